using System;
using System.IO;
using System.Net;
using System.Threading;
using NorviVia.Common.ERechnung.Abstractions;
using NorviVia.Common.ERechnung.Abstractions.Schema;
using NorviVia.Erechnung;

// Does the desktop host's part: it creates the COM object and calls it as the host does.
// Arguments: the host's invoice XML and, optionally, a document to attach, the invoice PDF ("-" for
// none), and a mail subject and address.
internal static class Program
{
    private static void Main(string[] args)
    {
        using (var module = new Main())
        {
            Console.WriteLine("ModuleVersion: " + module.ModuleVersion);
            Console.WriteLine("LogFile: " + module.LogFile);
            if (module.HasErrors())
            {
                Console.WriteLine("ErrorMessage: " + module.ErrorMessage);
            }

            if (args.Length == 0)
            {
                return;
            }

            var invoiceXml = File.ReadAllText(args[0], NorviVia.Erechnung.Main.DefaultFoxProEncoding);
            WaitForHelper(module);

            foreach (var type in new[] { MetadataType.XRechnung, MetadataType.XRechnung2 })
            {
                Report(module, $"CreateMetadata({type})", module.CreateMetadata(invoiceXml, type));
                PrintMetadata(module);
            }

            if (args.Length > 1)
            {
                Report(module, "AddDocumentToMetadata", module.AddDocumentToMetadata(Path.GetFullPath(args[1]), DocumentType.AdditionalPdf));
                PrintMetadata(module);
            }

            // The mail carries the ZUGFeRD PDF, or the e-invoice XML when no PDF is given.
            var eInvoiceFile = module.GetMetadata(0).FileName;
            if (args.Length > 2 && args[2] != "-")
            {
                // GenerateZugferdPdf embeds into the printed PDF in place, so it gets a copy.
                var zugferdPdf = Path.Combine(Path.GetTempPath(), "zugferd.pdf");
                File.Copy(args[2], zugferdPdf, true);
                if (Report(module, "GenerateZugferdPdf", module.GenerateZugferdPdf(zugferdPdf)))
                {
                    Console.WriteLine("  " + zugferdPdf);
                    eInvoiceFile = zugferdPdf;
                }

                var onePdf = Path.Combine(Path.GetTempPath(), "one.pdf");
                if (Report(module, "GenerateOnePdf", module.GenerateOnePdf(onePdf, Path.GetFullPath(args[2]))))
                {
                    Console.WriteLine("  " + onePdf);
                }
            }

            if (args.Length > 4)
            {
                Report(module, $"AddMapiAttachment({eInvoiceFile})", module.AddMapiAttachment(eInvoiceFile));
                Report(module, $"SendMapiMail({args[3]}, {args[4]})", module.SendMapiMail(args[3], args[4]));
            }

            foreach (var type in new[] { QrCodeType.SwissQrCode, QrCodeType.Bezahlcode, QrCodeType.GirocodeV1 })
            {
                string referenz = null, infoZeile1 = null, infoZeile2 = null;
                var fileName = Path.Combine(Path.GetTempPath(), $"qr-{type}.png");
                if (Report(module, $"GenerateQrCode({type})", module.GenerateQrCode(invoiceXml, type, fileName, ref referenz, ref infoZeile1, ref infoZeile2)))
                {
                    Console.WriteLine($"  {fileName}, Referenz: {referenz}, InfoZeile1: {infoZeile1}, InfoZeile2: {infoZeile2}");
                }
            }
        }
    }

    /// <summary>
    /// The helper needs a moment to start after new Main(): the first call is retried briefly.
    /// </summary>
    private static void WaitForHelper(Main module)
    {
        for (var attempt = 1; ; attempt++)
        {
            try
            {
                module.HasMetadata();
                return;
            }
            catch (WebException) when (attempt < 50)
            {
                Thread.Sleep(200);
            }
        }
    }

    private static bool Report(Main module, string call, bool result)
    {
        Console.WriteLine($"{call}: {result}");
        if (!result)
        {
            Console.WriteLine(module.ErrorMessage);
        }

        return result;
    }

    private static void PrintMetadata(Main module)
    {
        Console.WriteLine("HasMetadata: " + module.HasMetadata());
        for (var number = 0; ; number++)
        {
            var metadata = module.GetMetadata(number);
            if (metadata.FileName == null)
            {
                return;
            }

            Console.WriteLine($"  GetMetadata({number}): {metadata.MetadataType}, {metadata.FileName}");
        }
    }
}
