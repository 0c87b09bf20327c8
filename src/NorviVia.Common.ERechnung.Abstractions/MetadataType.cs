/*
 * Metadata kinds; Standard sits at int.MaxValue, apart from the numbered variants.
 */
namespace NorviVia.Common.ERechnung.Abstractions;

public enum MetadataType
{
    XRechnung = 0,

    XRechnung2 = 1,

    Standard = int.MaxValue,
}
