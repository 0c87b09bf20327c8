/*
 * Sends invoice data, QR-code type and target file name to the helper and copies the three strings
 * of its reply into the caller's ref parameters. It returns true whenever the request succeeds;
 * failures arrive as exceptions.
 */
using NorviVia.Common.ERechnung.Abstractions;
using NorviVia.Common.ERechnung.Abstractions.Schema;
using NorviVia.Erechnung.Models;

namespace NorviVia.Erechnung.Services
{
    public class QrCodeService
    {
        public bool CreateQrCode(EInvoiceData data, QrCodeType type, string fileName, ref string referenz, ref string infoZeile1, ref string infoZeile2)
        {
            var response = CommunicationService.ExecuteCommand<GenerateQrCodeResponse>("Command/CreateQrCode", new { data, type, fileName });
            referenz = response.Referenz;
            infoZeile1 = response.InfoZeile1;
            infoZeile2 = response.InfoZeile2;
            return true;
        }
    }
}
