/*
 * Serves as the COM-facing entry point of the e-invoice module: construction starts the shared
 * helper process, and each host call becomes a request to that helper through the service classes,
 * with invoice XML first deserialized by FoxProDataSerializer. The invoice, PDF, QR-code and
 * mail-sending operations follow one pattern: clear ErrorMessage, run the request, and on an
 * exception optionally launch the debugger, append a formatted report to ErrorMessage and return
 * false. The host therefore checks the bool or HasErrors and reads ErrorMessage instead of
 * catching exceptions. The class also subclasses a tree-view and a rich-text child window so that
 * left clicks are replayed as synthetic clicks.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading.Tasks;
using NorviVia.Common.ERechnung.Abstractions;
using NorviVia.Common.ERechnung.Abstractions.Extensions;
using NorviVia.Common.ERechnung.Abstractions.Schema;
using NorviVia.Erechnung.Extensions;
using NorviVia.Erechnung.Interfaces;
using NorviVia.Erechnung.Models;
using NorviVia.Erechnung.Serializer;
using NorviVia.Erechnung.Services;
using NorviVia.Go.Extensions.Abstractions.Config;
using NorviVia.Go.Extensions.Mapping;
using static NorviVia.Erechnung.Services.WinApiService;
using DocumentMetadata = NorviVia.Erechnung.Models.DocumentMetadata;

namespace NorviVia.Erechnung
{
    /// <summary>
    /// Registered for COM under a fixed GUID, which is the identity the host uses to create the
    /// class, so changing it breaks existing registrations.
    /// </summary>
    [ComVisible(true),
     Guid("6D0DA817-0F65-4BFE-9B3F-D8E07A196534")]
    public class Main : IMain, IDisposable
    {
        /// <summary>
        /// Windows-1252 code page, used both to write the host's invoice XML for deserialization
        /// and to write the log file.
        /// </summary>
        public static readonly Encoding DefaultFoxProEncoding = Encoding.GetEncoding(1252);

        /// <summary>
        /// Log folder under the current user's roaming application-data folder; Log creates it on
        /// demand.
        /// </summary>
        private readonly static string GoExtensionsLogPath = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
            "Example Vendor",
            "Gerüstbau Office 3 - Erweiterungsmodule");

        /// <summary>
        /// Kept in a static field so the delegate handed to SetWindowSubclass stays reachable while
        /// comctl32 still calls it; a collected delegate would leave a dangling function pointer in
        /// the subclassed windows.
        /// </summary>
        private static WinApiService.SUBCLASSPROC _handleUserInteractionsProc = new WinApiService.SUBCLASSPROC(HandleUserInteractionsWndProc);

        /// <summary>
        /// Set by RegisterCallback.
        /// </summary>
        private IFoxProCallBoyService _foxCallback;
        private IntPtr _treeViewHandle;
        private IntPtr _rtfControlHandle;

        /// <summary>
        /// Writes to the console, then appends the timestamp, the message and the exception text
        /// (empty when there is none) to the log file; an I/O failure is thrown to the caller.
        /// </summary>
        private void Log(string message, Exception error = null)
        {
            Console.WriteLine(message);

            // CreateDirectory does nothing when the folder exists, so calling it on every write
            // also recreates a deleted folder.
            Directory.CreateDirectory(GoExtensionsLogPath);
            File.AppendAllText(Path.Combine(GoExtensionsLogPath, LogFile), $"{DateTime.Now}: {message}{Environment.NewLine}{error}", DefaultFoxProEncoding);
        }

        /// <summary>
        /// The two steps are guarded separately, so a failed helper start still lets the settings
        /// load; nothing resets ErrorMessage between them, so both reports accumulate.
        /// </summary>
        public Main()
        {
            try
            {
                // Set before the first Log call because Log combines the folder with LogFile, and
                // Path.Combine rejects a null part.
                LogFile = "GoExtensions.log";
                Log("*** Modul eRechnung initialisiert.");

                ResetError();
                // CommunicationService is static, so all instances share one helper process, and a
                // second instance reuses a running one.
                CommunicationService.RunExtensionsService(Log);
            }
            catch (Exception ex)
            {
                // The constructor runs before the host can set this property, so here it is always
                // false.
                if (EnterDebuggerOnError)
                {
                    Debugger.Launch();
                }

                HandleError("Fehler beim Initialisieren des Moduls eRechnung", ex);
            }

            try
            {
                UserSettings.SetApplicationSettingsFromIniFile("UserSettings.ini");
                // Switches logging to the configured file name; if loading fails, logging stays on
                // GoExtensions.log.
                LogFile = Settings.Current.LogFileName;
            }
            catch (Exception ex)
            {
                if (EnterDebuggerOnError)
                {
                    Debugger.Launch();
                }

                HandleError("Fehler bei der Übernahme der Benutzereinstellungen aus \"UserSettings.ini\"", ex);
            }
        }

        /// <summary>
        /// Appends to ErrorMessage the caller's text, each distinct message of the inner-exception
        /// chain (indented), then the log path and version. A wrapper that repeats its inner
        /// message shows that message once.
        /// </summary>
        private void HandleError(string errorMessage, Exception error)
        {
            var message = new StringBuilder();
            message.Append(errorMessage);
            message.AppendLine();
            var errors = new List<string> { "  " + error.Message };
            for (var current = error.InnerException; current != null; current = current.InnerException)
            {
                errors.Add("  " + current.Message);
            }
            // Example: an exception "A" wrapping "A" wrapping "B" yields the lines "  A" and "
            // B".
            foreach (var err in errors.Distinct())
            {
                message.AppendLine(err);
            }

            message.AppendLine();
            message.AppendLine("----");
            message.AppendLine();

            message.AppendLine("  - LogFile: " + Path.Combine(GoExtensionsLogPath, LogFile));
            message.AppendLine("  - Version: " + ModuleVersion);

            // Appended rather than assigned, so reports accumulate until the next ResetError.
            ErrorMessage += message.ToString();
            try
            {
                // The log gets the caller's short text with the full exception, not the formatted
                // report.
                Log(errorMessage, error);
            }
            catch { } // Logging fehlgeschlagen, also nix machen
        }

        private void ResetError()
        {
            ErrorMessage = null;
        }

        /// <summary>
        /// Checked by every catch block in this class, before the error is recorded.
        /// </summary>
        public bool EnterDebuggerOnError { get; set; }

        /// <summary>
        /// Null after ResetError; otherwise holds one or more formatted reports.
        /// </summary>
        public string ErrorMessage { get; private set; }

        public string LogFile { get; private set; }

        /// <summary>
        /// Read from the file version resource of this assembly's file and printed in every error
        /// report.
        /// </summary>
        public string ModuleVersion => FileVersionInfo.GetVersionInfo(typeof(Main).Assembly.Location).ProductVersion;

        public bool HasErrors()
        {
            return !string.IsNullOrEmpty(ErrorMessage);
        }

        /// <summary>
        /// Kills the shared helper process, which also ends it for any other instance in the
        /// process.
        /// </summary>
        public void Dispose()
        {
            Log("*** Modul eRechnung - Kill extension service.");
            CommunicationService.KillExtensionService();
        }

        /// <summary>
        /// Fügt die angegebene Datei als natives MAPI-Attachment an das aktuelle E-Mail.
        /// </summary>
        public bool AddMapiAttachment(string filename)
        {
            // Unlike the guarded operations, this neither clears ErrorMessage nor catches: a
            // failed request reaches the host as an exception, and otherwise the result is true.
            return MapiService.AddAttachment(filename);
        }

        /// <summary>
        /// Sendet ein per MAPI vorbereitetes E-Mail an den Empfänger.
        /// </summary>
        public bool SendMapiMail(string subject, string to)
        {
            ResetError();

            try
            {
                return MapiService.SendMapiMail(subject, to);
            }
            catch (Exception ex)
            {
                if (EnterDebuggerOnError)
                {
                    Debugger.Launch();
                }

                HandleError("Fehler beim Versenden der E-Mail", ex);
            }

            return false;
        }

        /// <summary>
        /// Returns true once the helper accepts the request; an error status from the helper gives
        /// false plus a report in ErrorMessage.
        /// </summary>
        public bool GenerateOnePdf(string fileNameZiel, string fileNamesQuelle)
        {
            ResetError();

            try
            {
                var pdfService = new ZugFerdService();
                pdfService.GenerateOnePdf(fileNameZiel, fileNamesQuelle);
                return true;
            }
            catch (Exception ex)
            {
                if (EnterDebuggerOnError)
                {
                    Debugger.Launch();
                }

                HandleError("Fehler beim Erzeugen der PDF", ex);
            }

            return false;
        }

        public bool GenerateZugferdPdf(string fileName)
        {
            ResetError();

            try
            {
                var pdfService = new ZugFerdService();
                pdfService.GenerateZugferdPdf(fileName);
                return true;
            }
            catch (Exception ex)
            {
                if (EnterDebuggerOnError)
                {
                    Debugger.Launch();
                }

                HandleError("Fehler beim Erzeugen der PDF", ex);
            }

            return false;
        }

        /// <summary>
        /// A type of Standard (int.MaxValue) means "not set" by the host and is rejected. The three
        /// ref strings are overwritten with the helper's reply.
        /// </summary>
        public bool GenerateQrCode(string invoiceXml, QrCodeType type, string fileName, ref string referenz, ref string infoZeile1, ref string infoZeile2)
        {
            ResetError();

            try
            {
                // Logged before validation, so a rejected Standard type still appears in the log.
                Log($"QrCodeType {type} wird für FoxProXml-string erstellt.");

                if (type == QrCodeType.Standard)
                {
                    throw new ArgumentException("QrCodeType muss definiert werden.", nameof(type));
                }

                // Malformed XML surfaces as an ArgumentException carrying the parser's message.
                var invoiceData = FoxProDataSerializer.DeserializeFoxProXml(invoiceXml, DefaultFoxProEncoding);

                var qrCodeService = new QrCodeService();
                // The ref strings change only after the helper answers; on any failure they keep
                // the caller's values.
                return qrCodeService.CreateQrCode(invoiceData, type, fileName, ref referenz, ref infoZeile1, ref infoZeile2);
            }
            catch (Exception ex)
            {
                if (EnterDebuggerOnError)
                {
                    Debugger.Launch();
                }

                HandleError("Fehler beim Erzeugen des QR-Codes", ex);
            }

            return false;
        }

        public void RegisterCallback(object callback)
        {
            // Accepts any object; its ExecuteCommand method is resolved only when a command is
            // sent.
            _foxCallback = new FoxProCallBoyService(callback);
        }

        /// <summary>
        /// Replaces a real left-button press with a synthetic press and release marked by the
        /// MK_XBUTTON1 bit, and drops the real release. Example: a plain click arrives with wParam
        /// 0x0001, so keyFlags is 1 and the marker is clear; the press returns 0 without reaching
        /// the control, and a worker sends down and, 25 ms later, up with wParam 0x0021, which
        /// carry the marker and fall through to DefSubclassProc.
        /// </summary>
        private static IntPtr HandleUserInteractionsWndProc(IntPtr hWnd, uint uMsg, IntPtr wParam, IntPtr lParam, UIntPtr uIdSubclass, UIntPtr dwRefData)
        {
            // The low word of wParam holds the MK_ key-state flags.
            int keyFlags = (int)wParam & 0xffff;

            switch (uMsg)
            {
                case WM_LBUTTONDOWN:
                    if ((keyFlags & MK_XBUTTON1) == 0)
                    {
                        // SendMessage from the worker blocks until the window's own thread has
                        // handled each message, so the press is processed before the delay starts.
                        Task.Run(async () =>
                        {
                            WinApiService.SendMessage(hWnd, WM_LBUTTONDOWN, (IntPtr)(keyFlags | MK_XBUTTON1), lParam);
                            await Task.Delay(25);

                            WinApiService.SendMessage(hWnd, WM_LBUTTONUP, (IntPtr)(keyFlags | MK_XBUTTON1), lParam);
                        });

                        return IntPtr.Zero;
                    }
                    break;

                case WM_LBUTTONUP:
                    // A real release without the marker is dropped, since the synthetic pair
                    // already delivered one.
                    if ((keyFlags & MK_XBUTTON1) == 0)
                    {
                        return IntPtr.Zero;
                    }
                    break;
            }

            // All other messages, marked ones included, go on to the next handler in the subclass
            // chain.
            return DefSubclassProc(hWnd, uMsg, wParam, lParam);
        }

        /// <summary>
        /// Subclasses the first descendant of class TreeView20WndClass under the given window;
        /// returns 0 when none is found, otherwise the handle as an int.
        /// </summary>
        public int RegisterTreeviewOcx(int handleId)
        {
            var treeHwnd = WinApiService.GetSubWindowHandleByClassName((IntPtr)handleId, "TreeView20WndClass");
            if (treeHwnd == IntPtr.Zero)
            {
                Log("TreeView not found.");
                return (int)treeHwnd;
            }

            _treeViewHandle = treeHwnd;
            // HandleUserInteractionsWndProc ignores the reference data, so zero is passed.
            WinApiService.SetWindowSubclass(treeHwnd, _handleUserInteractionsProc, (UIntPtr)1, UIntPtr.Zero);

            return (int)treeHwnd;
        }

        /// <summary>
        /// Same lookup and subclassing as RegisterTreeviewOcx, for the first RichTextWndClass
        /// descendant.
        /// </summary>
        public int RegisterRtfCtrlOcx(int handleId)
        {
            var rtfControlHwnd = WinApiService.GetSubWindowHandleByClassName((IntPtr)handleId, "RichTextWndClass");
            if (rtfControlHwnd == IntPtr.Zero)
            {
                Log("RTF control not found.");
                return (int)rtfControlHwnd;
            }

            _rtfControlHandle = rtfControlHwnd;
            WinApiService.SetWindowSubclass(rtfControlHwnd, _handleUserInteractionsProc, (UIntPtr)1, UIntPtr.Zero);

            return (int)rtfControlHwnd;
        }

        /// <summary>
        /// Fetches the helper's whole metadata list on every call. Example: with two entries,
        /// number 1 returns the second and number 2 an empty FoxProMetaData.
        /// </summary>
        public IMetadata GetMetadata(int number)
        {
            var data = CommunicationService.ExecuteCommand<MetaDataDto[]>("Command/GetMetadata", null);
            if (number >= data.Length)
            {
                return new FoxProMetaData();
            }

            return new FoxProMetaData(data[number]);
        }

        public bool HasMetadata()
        {
            // A separate round trip to the helper; the list is not cached.
            var data = CommunicationService.ExecuteCommand<MetaDataDto[]>("Command/GetMetadata", null);

            return data.Length > 0;
        }

        /// <summary>
        /// The default Standard (int.MaxValue) means "not given" and falls back to XRechnung2.
        /// </summary>
        public bool CreateMetadata(string invoiceXml, MetadataType metadata = MetadataType.Standard, bool checkTaxIdFields = true)
        {
            ResetError();

            try
            {
                Log($"MetadataType {metadata} wird für FoxProXml-string erstellt.");

                if (metadata == MetadataType.Standard)
                {
                    metadata = MetadataType.XRechnung2;
                }

                var invoiceData = FoxProDataSerializer.DeserializeFoxProXml(invoiceXml, DefaultFoxProEncoding);

                // The config built from the current settings travels in the request's config
                // field.
                var config = ConfigMapper.MapConfig(Settings.Current);
                var xInvoiceService = new XInvoiceService(config);
                xInvoiceService.CreateInvoices(invoiceData, metadata, checkTaxIdFields);

                return true;
            }
            catch (Exception ex)
            {
                if (EnterDebuggerOnError)
                {
                    Debugger.Launch();
                }

                HandleError("Fehler beim Erzeugen der Metadaten", ex);
            }

            return false;
        }

        /// <summary>
        /// The file is read here, before AddDocumentsToMetadata enters its try block, so a read
        /// error is handled here. With an empty id, nothing extra is logged.
        /// </summary>
        public bool AddDocumentToMetadata(string filename, DocumentType type, string id = null)
        {
            try
            {
                Log($"Füge {type} {(id.IsNotNullOrEmpty() ? "mit ID" : "")}{id} ({filename}) " + "den aktuellen Metadaten hinzu.");
                // The helper gets one document with Path left null; AddDocumentsToMetadata catches
                // its own failures and returns false, so this catch sees failures raised before
                // that call, such as a missing file.
                return AddDocumentsToMetadata(new[]
                {
                    new DocumentMetadata
                    {
                        Id = id,
                        Type = type,
                        FileName = Path.GetFileName(filename),
                        Name = Path.GetFileNameWithoutExtension(filename),
                        BinaryContent = File.ReadAllBytes(filename)
                    }
                });
            }
            catch (Exception ex)
            {
                if (EnterDebuggerOnError)
                {
                    Debugger.Launch();
                }

                // This path never reached AddDocumentsToMetadata's reset, so earlier reports are
                // cleared here before the new one is recorded.
                ResetError();
                HandleError("Fehler beim Hinzufügen von Anhängen", ex);
            }

            return false;
        }

        /// <summary>
        /// Copies the COM-visible models field by field into the shared abstraction type. A null
        /// array makes Select throw ArgumentNullException, reported like any other failure; an
        /// empty array is sent as an empty list and returns true.
        /// </summary>
        public bool AddDocumentsToMetadata(DocumentMetadata[] documents)
        {
            ResetError();

            try
            {
                var xInvoiceService = new XInvoiceService(ConfigMapper.MapConfig(Settings.Current));
                xInvoiceService.AddDocumentsToInvoiceFile(documents
                                                              .Select(d => new NorviVia.Common.ERechnung.Abstractions.DocumentMetadata
                                                               {
                                                                   BinaryContent = d.BinaryContent,
                                                                   FileName = d.FileName,
                                                                   Id = d.Id,
                                                                   Name = d.Name,
                                                                   Path = d.Path,
                                                                   Type = d.Type
                                                               })
                                                              .ToArray());
                Log("Anhänge wurden hinzugefügt.");
                return true;
            }
            catch (Exception ex)
            {
                if (EnterDebuggerOnError)
                {
                    Debugger.Launch();
                }

                HandleError("Fehler beim Hinzufügen von Anhängen", ex);
            }

            return false;
        }
    }
}
