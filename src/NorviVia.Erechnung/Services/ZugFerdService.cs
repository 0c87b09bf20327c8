/*
 * Forwards the two PDF requests to the helper with their file names as JSON fields; each method
 * returns once the helper reports success, and an error status surfaces as an exception from
 * CommunicationService.
 */
namespace NorviVia.Erechnung.Services
{
    public class ZugFerdService
    {
        public void GenerateOnePdf(string fileNameZiel, string fileNamesQuelle)
        {
            CommunicationService.ExecuteCommand("Command/GenerateOnePdf",
                                                new { fileNameZiel, fileNamesQuelle });
        }

        public void GenerateZugferdPdf(string fileName)
        {
            CommunicationService.ExecuteCommand("Command/GenerateZugferdPdf",
                                                new { fileName });
        }
    }
}
