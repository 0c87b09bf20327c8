/*
 * JSON reply of the helper's QR-code command, copied into the caller's ref strings.
 */
namespace NorviVia.Erechnung.Models
{
    public class GenerateQrCodeResponse
    {
        public string Referenz { get; set; }
        public string InfoZeile1 { get; set; }
        public string InfoZeile2 { get; set; }
    }
}
