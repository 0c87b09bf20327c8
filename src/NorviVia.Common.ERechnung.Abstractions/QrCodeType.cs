/*
 * QR code kinds start at 1, so the default value 0 is unnamed.
 */
namespace NorviVia.Common.ERechnung.Abstractions;

public enum QrCodeType
{
    SwissQrCode = 1,

    Bezahlcode = 2,

    GirocodeV1 = 3,

    Standard = int.MaxValue
}
