using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using NorviVia.Common.ERechnung;
using NorviVia.Common.ERechnung.Abstractions;
using NorviVia.Common.ERechnung.Abstractions.Schema;
using Newtonsoft.Json;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;

namespace NorviVia.Go.Extensions.App
{
    /// <summary>
    /// The helper process of the module: it listens on the loopback port given as its only argument
    /// and serves the module's JSON commands one after the other until the module ends it. The
    /// metadata of the last CreateInvoices are the current metadata of all later commands, and the
    /// documents added to them since go into the PDFs too.
    /// </summary>
    internal static class Program
    {
        private static readonly StandardErrorLogger Logger = new StandardErrorLogger();
        private static ERechnungConfig _config = new ERechnungConfig();
        private static List<IBaseMetadata> _metadata = new List<IBaseMetadata>();
        private static readonly List<DocumentMetadata> Documents = new List<DocumentMetadata>();
        private static readonly List<string> MapiAttachments = new List<string>();

        private static void Main(string[] args)
        {
            var listener = new HttpListener();
            listener.Prefixes.Add($"http://localhost:{args[0]}/");
            listener.Start();
            Console.Error.WriteLine($"NorviVia.Go.Extensions.App listening on port {args[0]}");

            while (true)
            {
                Serve(listener.GetContext());
            }
        }

        /// <summary>
        /// Answers the command's result as JSON, or status 500 with the ServerError body that the
        /// module turns into a ServerException.
        /// </summary>
        private static void Serve(HttpListenerContext context)
        {
            object reply;
            try
            {
                string body;
                using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                {
                    body = reader.ReadToEnd();
                }

                reply = Execute(context.Request.Url.AbsolutePath.Trim('/'), JsonConvert.DeserializeObject<CommandRequest>(body));
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex);
                context.Response.StatusCode = 500;
                reply = new { ex.Message, ex.StackTrace, ExceptionType = ex.GetType().FullName };
            }

            var response = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(reply));
            context.Response.ContentType = "application/json";
            context.Response.ContentLength64 = response.Length;
            context.Response.OutputStream.Write(response, 0, response.Length);
            context.Response.Close();
        }

        private static object Execute(string command, CommandRequest request)
        {
            switch (command)
            {
                case "Command/CreateInvoices":
                    _config = request.Config ?? new ERechnungConfig();
                    _metadata = new XRechnungCreator(_config, Logger).CreateInvoices(request.Data, request.Metadata, request.CheckTaxIdFields).ToList();
                    Documents.Clear();
                    return null;

                case "Command/GetMetadata":
                    return _metadata.Select(m => new { m.MetadataType, m.FileName });

                case "Command/AddDocumentsToInvoiceFile":
                    var creator = new XRechnungCreator(_config, Logger);
                    _metadata = _metadata.Select(m => creator.AddDocumentsToInvoiceFile(m, request.Documents)).ToList();
                    Documents.AddRange(request.Documents);
                    return null;

                case "Command/CreateQrCode":
                    string referenz = null, infoZeile1 = null, infoZeile2 = null;
                    new QrCodeCreator(_config, Logger).CreateQrCode(request.Data, request.Type, request.FileName, ref referenz, ref infoZeile1, ref infoZeile2);
                    return new { Referenz = referenz, InfoZeile1 = infoZeile1, InfoZeile2 = infoZeile2 };

                case "Command/GenerateZugferdPdf":
                    SavePdf(request.FileName, request.FileName, EInvoiceFiles());
                    return null;

                case "Command/GenerateOnePdf":
                    SavePdf(request.FileNamesQuelle, request.FileNameZiel, EInvoiceFiles().Concat(Documents.Select(d => (d.FileName, d.BinaryContent))));
                    return null;

                case "Command/AddMapiAttachment":
                    MapiAttachments.Add(request.FileName);
                    return null;

                case "Command/SendMapiMail":
                    SimpleMapi.SendMail(request.Subject, request.To, MapiAttachments);
                    MapiAttachments.Clear();
                    return null;

                default:
                    throw new NotSupportedException($"Der Befehl \"{command}\" wird nicht unterstützt.");
            }
        }

        /// <summary>
        /// The current e-invoice XML files: factur-x.xml, or numbered when there are several.
        /// </summary>
        private static IEnumerable<(string Name, byte[] Content)> EInvoiceFiles()
        {
            if (_metadata.Count == 0)
            {
                throw new InvalidOperationException("Es gibt keine aktuellen Metadaten: die E-Rechnung muss zuerst erstellt werden.");
            }

            return _metadata.Select((m, i) => (_metadata.Count == 1 ? "factur-x.xml" : $"factur-x-{i + 1}.xml", File.ReadAllBytes(m.FileName)));
        }

        /// <summary>
        /// Embeds the files into the source PDF and saves it as the target, which may be the source.
        /// </summary>
        private static void SavePdf(string source, string target, IEnumerable<(string Name, byte[] Content)> files)
        {
            if (!File.Exists(source))
            {
                throw new FileNotFoundException($"Die PDF-Datei \"{source}\" wurde nicht gefunden.", source);
            }

            using (var document = PdfReader.Open(source, PdfDocumentOpenMode.Modify))
            {
                foreach (var file in files)
                {
                    document.AddEmbeddedFile(file.Name, new MemoryStream(file.Content));
                }

                document.Save(target);
            }
        }

        /// <summary>
        /// The fields of all commands' payloads; JSON names match case-insensitively, so "filename"
        /// and "fileName" both fill FileName.
        /// </summary>
        private sealed class CommandRequest
        {
            public EInvoiceData Data { get; set; }
            public MetadataType Metadata { get; set; }
            public bool CheckTaxIdFields { get; set; }
            public ERechnungConfig Config { get; set; }
            public DocumentMetadata[] Documents { get; set; }
            public QrCodeType Type { get; set; }
            public string FileName { get; set; }
            public string FileNameZiel { get; set; }
            public string FileNamesQuelle { get; set; }
            public string Subject { get; set; }
            public string To { get; set; }
        }
    }
}
