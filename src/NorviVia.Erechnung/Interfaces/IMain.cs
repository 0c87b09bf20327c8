namespace NorviVia.Erechnung.Interfaces
{
    using System.Runtime.InteropServices;
    using NorviVia.Common.ERechnung.Abstractions;
    using NorviVia.Common.ERechnung.Abstractions.Schema;
    using DocumentMetadata = NorviVia.Erechnung.Models.DocumentMetadata;

    /// <summary>
    /// Hauptschnittstelle zur Bereitstellung für AddOns.
    /// </summary>
    [Guid("C5F96AD9-E1BB-487F-82E6-E2A86C0AA5B4")]
    [ComVisible(true)]
    public interface IMain
    {
        /// <summary>
        /// Registriert ein Rückruf-Objekt.
        /// </summary>
        /// <param name="callback">Das Rückruf-Objekt.</param>
        void RegisterCallback(object callback);

        /// <summary>
        /// Registriert einen Handel auf einen FoxPro-TreeView-OCX für eine etwaige Folgebehandlung.
        /// </summary>
        /// <param name="handleId">Window-Handle-Id des TreeView-Controls.</param>
        /// <returns>1=Erfolgreich</returns>
        int RegisterTreeviewOcx(int handleId);

        /// <summary>
        /// Registriert einen Handel auf einen FoxPro-RtfCtrl.OCX für eine etwaige Folgebehandlung.
        /// </summary>
        /// <param name="handleId">Window-Handle-Id des RtfCtrl-Controls.</param>
        /// <returns>1=Erfolgreich</returns>
        int RegisterRtfCtrlOcx(int handleId);

        /// <summary>
        /// Setzt den Wert, ob beim Auftreten eines Fehlers die Ausführung unterbrochen und in den Debugger von VisualStudio gesprungen werden soll.
        /// </summary>
        bool EnterDebuggerOnError { get; set; }

        /// <summary>
        /// Liefert eine Fehlermeldung (sofern sie beim letzen Aufruf entstanden ist).
        /// </summary>
        string ErrorMessage { get; }

        /// <summary>
        /// Liefert einen Dateinamen einer Logdatei.
        /// </summary>
        string LogFile { get; }

        /// <summary>
        /// Liefert die Modul-Version.
        /// </summary>
        string ModuleVersion { get; }

        /// <summary>
        /// Liefert Wert, ob ein Hinweis existiert, dass ein Fehler während des Hostings aufgetreten ist.
        /// </summary>
        /// <returns>True=Es gibt einen Fehler, ansonsten false.</returns>
        bool HasErrors();

        /// <summary>
        /// Liefert die Metadaten-Information des letzten Aufrufs.
        /// </summary>
        /// <param name="number">Nummer des letzten Aufrufs.</param>
        /// <returns>Informationen zu den Metadaten des letzten Aufrufs.</returns>
        IMetadata GetMetadata(int number);

        /// <summary>
        /// Liefert einen Wert, ob das Metadaten-Objekt erstellt wurde.
        /// </summary>
        /// <returns>True=Das MetadateType-Objekt existiert, ansonsten false.</returns>
        bool HasMetadata();

        /// <summary>
        /// Erstellt eine Metadaten-Datei, entsprechend den Vorgaben zur PDF-Anreicherung.
        /// </summary>
        /// <param name="invoiceXml">Die String-Repräsentation der XML-Datei.</param>
        /// <param name="metadata">Welche Metadaten-Daten sollen benutzt werden? Formate, Versionen.</param>
        /// <param name="checkTaxIdFields">
        /// Fehlende Rechnungsdaten überprüfen und mit reservierten Platzhaltern versehen?
        /// </param>
        /// <returns>Wahr, wenn die Metadaten-Datei erfolgreich erstellt wurde, ansonsten falsch.</returns>
        bool CreateMetadata(string invoiceXml, MetadataType metadata = MetadataType.Standard, bool checkTaxIdFields = true);

        /// <summary>
        /// Fügt die Dateidaten der genannten Datei den Metadaten-Informationen hinzu.
        /// </summary>
        /// <param name="filename">Der Dateiname mit absolutem Pfad.</param>
        /// <param name="type">Der Dokumenttyp.</param>
        /// <param name="id">Die Id-Daten optional.</param>
        /// <returns>
        /// True, wenn die Dateiinformation in die Metadaten übernommen wurden, ansonsten false.
        /// </returns>
        bool AddDocumentToMetadata(string filename, DocumentType type, string id = null);

        /// <summary>
        /// Fügt die Dateidaten den Metadaten-Informationen hinzu.
        /// </summary>
        /// <param name="documents">Die hinzuzufügenen Dateien.</param>
        /// <returns>
        /// True, wenn die Dateiinformationen in die Metadaten übernommen wurden, ansonsten false.
        /// </returns>
        bool AddDocumentsToMetadata(DocumentMetadata[] documents);

        /// <summary>
        /// Generiert ein QR-Code aus der übergebenen XML-Rechnung.
        /// </summary>
        /// <param name="invoiceXml">Die XML-Rechnungsdaten.</param>
        /// <param name="type">Der anzufügende QR-Code-Type.</param>
        /// <param name="fileName">Die Datei des generierten QR-Codes (optional - für Debugging-Zwecke).</param>
        /// <param name="referenz">
        /// Die Referenz in der Abschlagsrechnung.
        /// Oder jeweils der ArtOfInvoice
        /// </param>
        /// <param name="infoZeile1">
        /// Die Informationszeile 1.
        /// Entweder der Betrag im Offenen-Posten der Schlussrechnung erfassten Betrag.
        /// </param>
        /// <param name="infoZeile2">
        /// Die Informationszeile 2 - nur bei der 23f-Abschlagsrechnung angegeben.
        /// </param>
        /// <returns>Wahr, wenn der QR-Code richtig generiert wurde, ansonsten falsch.</returns>
        bool GenerateQrCode(string invoiceXml, QrCodeType type, string fileName, ref string referenz, ref string infoZeile1, ref string infoZeile2);

        /// <summary>
        /// Erstellt ein PDF/UA aus einem angegebenen Quell-PDF.
        /// Optional MailE-Metadaten, ZugFerd-Daten, EinvoiceXml, Anlagen lt. Metadatenfile oder AuftragsPdf.
        /// </summary>
        /// <param name="fileNameZiel">Die Ziel-PDf-Datei, also wird das eine generiertes PDF/UA mit Anlagen.</param>
        /// <param name="fileNamesQuelle">Die Quelldateideien, also das eine PDF-File, welches angereichert wird.</param>
        /// <returns>Wahr, wenn das PDF/UA erstellt wurde, ansonsten falsch.</returns>
        bool GenerateOnePdf(string fileNameZiel, string fileNamesQuelle);

        /// <summary>
        /// Erstellt ein ZugFerd-fähiges PDF/A-3u  aus der übergebenen XRechnung.
        /// </summary>
        /// <param name="fileName">Die ZugFerd-PDF-Datei.</param>
        /// <returns>Wahr, wenn das ZugFerd-PDF/A-3u-Dokument erstellt wurde, ansonsten falsch.</returns>
        bool GenerateZugferdPdf(string fileName);

        /// <summary>
        /// Fügt ein hinzuzufügendes Attachment dem Mapibasierten-E-Mail zu, welches beim Aufruf SendMapiMail mit angegeben wird.
        /// </summary>
        /// <param name="filename">Der absolute Dateiname.</param>
        /// <returns>Wahr, wenn das Attachment an das E-Mail-Dokument angehangen wurde, ansonsten falsch.</returns>
        bool AddMapiAttachment(string filename);

        /// <summary>
        /// Versendet eine E-Mail über die Mapi-Schnittstelle.
        /// </summary>
        /// <param name="subject">Der E-Mail-Betreff.</param>
        /// <param name="to">Die E-Mail-Adresse des Empfängers.</param>
        /// <returns>Wahr, wenn das E-Mail abgesetzt wurde, ansonsten falsch.</returns>
        bool SendMapiMail(string subject, string to);
    }
}
