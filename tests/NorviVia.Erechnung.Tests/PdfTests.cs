/*
 * Checks Main's PDF output. The constructor resets the settings and creates XRechnung2 metadata
 * from the host XML, so each test starts with two written e-invoice files. GenerateZugferdPdf
 * embeds those files into an existing PDF in place, and GenerateOnePdf writes a new target from a
 * source PDF together with any added documents. EmbeddedFiles reads the embedded files back so
 * their bytes can be compared.
 */
using System;
using System.Collections.Generic;
using System.IO;
using NorviVia.Common.ERechnung.Abstractions;
using NorviVia.Common.ERechnung.Abstractions.Schema;
using PdfSharp.Pdf;
using PdfSharp.Pdf.Advanced;
using PdfSharp.Pdf.IO;
using Xunit;

namespace NorviVia.Erechnung.Tests
{
    [Collection("Module")]
    public class PdfTests
    {
        private readonly Main _module;

        public PdfTests(ModuleFixture fixture)
        {
            ModuleFixture.ResetSettings();
            _module = fixture.Module;
            Assert.True(_module.CreateMetadata(ModuleFixture.SampleXml, MetadataType.XRechnung2), _module.ErrorMessage);
        }

        [Fact]
        public void GenerateZugferdPdfEmbedsTheEInvoiceXmlInPlace()
        {
            var pdf = Path.Combine(Path.GetTempPath(), "zugferd-test.pdf");
            // The in-place change works on a copy, so the shipped PDF stays unchanged for other
            // tests.
            File.Copy("sample-invoice.pdf", pdf, true);

            Assert.True(_module.GenerateZugferdPdf(pdf), _module.ErrorMessage);

            var files = EmbeddedFiles(pdf);
            // Embedded names are numbered from 1 in metadata order: index 0 becomes factur-x-1.xml
            // and index 1 becomes factur-x-2.xml.
            Assert.Equal(File.ReadAllBytes(_module.GetMetadata(0).FileName), files["factur-x-1.xml"]);
            Assert.Equal(File.ReadAllBytes(_module.GetMetadata(1).FileName), files["factur-x-2.xml"]);
        }

        [Fact]
        public void GenerateOnePdfWritesTargetWithXmlAndAddedDocument()
        {
            var document = Path.Combine(Path.GetTempPath(), "Aufmass.txt");
            File.WriteAllText(document, "Aufmaß Fassade");
            // The document must be added before GenerateOnePdf, which embeds it next to the XML.
            Assert.True(_module.AddDocumentToMetadata(document, DocumentType.AdditionalPdf), _module.ErrorMessage);
            var target = Path.Combine(Path.GetTempPath(), "one-test.pdf");
            // Deleting first ensures the checks read a file written by this call.
            File.Delete(target);

            Assert.True(_module.GenerateOnePdf(target, Path.GetFullPath("sample-invoice.pdf")), _module.ErrorMessage);

            var files = EmbeddedFiles(target);
            Assert.Equal(File.ReadAllBytes(_module.GetMetadata(0).FileName), files["factur-x-1.xml"]);
            Assert.Equal(File.ReadAllBytes(document), files["Aufmass.txt"]);
        }

        [Fact]
        public void MissingSourcePdfEndsInErrorMessage()
        {
            // GetTempFileName creates an empty target, and the source path does not exist, so the
            // error message has to name that path.
            Assert.False(_module.GenerateOnePdf(Path.GetTempFileName(), "/nonexistent/rechnung.pdf"));
            Assert.Contains("/nonexistent/rechnung.pdf", _module.ErrorMessage);
        }

        /// <summary>
        /// Reads the EmbeddedFiles name tree of the PDF: file name to content.
        /// </summary>
        private static Dictionary<string, byte[]> EmbeddedFiles(string pdf)
        {
            var files = new Dictionary<string, byte[]>();
            // Import mode opens the file for reading; the using block closes it before the
            // dictionary is returned.
            using (var document = PdfReader.Open(pdf, PdfDocumentOpenMode.Import))
            {
                // Reads the root /Names array of the EmbeddedFiles name tree in the catalog.
                var names = document.Internals.Catalog.Elements.GetDictionary("/Names").Elements.GetDictionary("/EmbeddedFiles").Elements.GetArray("/Names");
                // The array alternates between a name string and a reference to its file
                // specification, hence the step of 2.
                for (var i = 0; i < names.Elements.Count; i += 2)
                {
                    var fileSpecification = (PdfDictionary)((PdfReference)names.Elements[i + 1]).Value;
                    // UnfilteredValue gives the stream bytes after decoding, so they compare equal
                    // to the file on disk; a repeated name overwrites the earlier entry.
                    files[names.Elements.GetString(i)] = fileSpecification.Elements.GetDictionary("/EF").Elements.GetDictionary("/F").Stream.UnfilteredValue;
                }
            }

            return files;
        }
    }
}
