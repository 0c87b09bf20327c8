namespace NorviVia.Erechnung.Services
{
    /// <summary>
    /// Both methods return true once the helper accepts the request; failures arrive as exceptions
    /// from CommunicationService.
    /// </summary>
    public class MapiService
    {
        /// <summary>
        /// Hängt die Datei als natives MAPI-Attachment an das derzeit offene Outlook-E-Mail an.
        /// </summary>
        /// <param name="filename">Die zu attachende Datei.</param>
        public static bool AddAttachment(string filename)
        {
            CommunicationService.ExecuteCommand("Command/AddMapiAttachment",
                                                new { filename });
            return true;
        }

        public static bool SendMapiMail(string subject, string to)
        {
            CommunicationService.ExecuteCommand("Command/SendMapiMail",
                                                new { subject, to });
            return true;
        }
    }
}
