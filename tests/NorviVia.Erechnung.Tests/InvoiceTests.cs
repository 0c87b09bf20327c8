/*
 * Drives the Main module through its public methods, using the shared instance from the "Module"
 * collection fixture. Settings are reset before and after each test, so a UserSettings.ini left by
 * another test does not leak in. CreateMetadata keeps the created metadata in the module,
 * GetMetadata reads it back by index, and AddDocumentToMetadata and the PDF methods work on that
 * kept list. Failures come back as a false result together with ErrorMessage, which the tests pass
 * as the assertion message.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using NorviVia.Common.ERechnung.Abstractions;
using NorviVia.Common.ERechnung.Abstractions.Schema;
using Xunit;

namespace NorviVia.Erechnung.Tests
{
    /// <summary>
    /// Tests in one xUnit collection share the fixture and do not run in parallel, which matters
    /// because they share the module and the ini file.
    /// </summary>
    [Collection("Module")]
    public class InvoiceTests : IDisposable
    {
        private readonly Main _module;

        public InvoiceTests(ModuleFixture fixture)
        {
            // Deletes the ini and replaces Settings.Current, so each test starts from default
            // settings.
            ModuleFixture.ResetSettings();
            _module = fixture.Module;
        }

        public void Dispose()
        {
            ModuleFixture.ResetSettings();
        }

        [Fact]
        public void CreateMetadataWritesOneXRechnungFilePerInvoiceNumber()
        {
            // Assert.True with a message prints ErrorMessage if the module reports failure.
            Assert.True(_module.CreateMetadata(ModuleFixture.SampleXml, MetadataType.XRechnung), _module.ErrorMessage);

            Assert.True(_module.HasMetadata());
            var first = _module.GetMetadata(0);
            var second = _module.GetMetadata(1);
            Assert.Equal(MetadataType.XRechnung, first.MetadataType);
            Assert.Equal(MetadataType.XRechnung, second.MetadataType);
            // An index past the list yields metadata with a null FileName instead of throwing.
            Assert.Null(_module.GetMetadata(2).FileName);
            var firstXml = File.ReadAllText(first.FileName);
            Assert.Contains("<ram:ID>20240017</ram:ID>", firstXml);
            Assert.Contains("Müller Gerüstbau GmbH", firstXml);
            Assert.Contains("Norvi Gerüste GmbH", firstXml);
            Assert.Contains("DE987654321", firstXml);
            Assert.Contains("1190.00", firstXml);
            Assert.Contains("<ram:ID>20240018</ram:ID>", File.ReadAllText(second.FileName));
        }

        [Fact]
        public void ConfigFromUserSettingsIniReachesTheCreator()
        {
            // The Main returned here is not kept; the check relies on the ini being loaded into
            // the shared Settings.Current, which the fixture's module then uses.
            ModuleFixture.StartWithIni("VerwendeNeueRechnungsTypen=false");
            Assert.True(_module.CreateMetadata(ModuleFixture.SampleXml, MetadataType.XRechnung), _module.ErrorMessage);
            Assert.Contains("<ram:TypeCode>380</ram:TypeCode>", File.ReadAllText(_module.GetMetadata(0).FileName));

            ModuleFixture.StartWithIni("VerwendeNeueRechnungsTypen=true");
            Assert.True(_module.CreateMetadata(ModuleFixture.SampleXml, MetadataType.XRechnung), _module.ErrorMessage);
            Assert.Contains("<ram:TypeCode>875</ram:TypeCode>", File.ReadAllText(_module.GetMetadata(0).FileName));
        }

        [Fact]
        public void AddDocumentToMetadataPutsTheFileIntoTheEInvoice()
        {
            var document = Path.Combine(Path.GetTempPath(), "Aufmass.txt");
            File.WriteAllText(document, "Aufmaß Fassade");
            // CreateMetadata must run first, because the document is added to the metadata it
            // kept.
            Assert.True(_module.CreateMetadata(ModuleFixture.SampleXml, MetadataType.XRechnung2), _module.ErrorMessage);

            Assert.True(_module.AddDocumentToMetadata(document, DocumentType.AdditionalPdf), _module.ErrorMessage);

            var xml = File.ReadAllText(_module.GetMetadata(0).FileName);
            // The attachment is expected in the XML under its file name and as the Base64 of its
            // bytes.
            Assert.Contains("Aufmass.txt", xml);
            Assert.Contains(Convert.ToBase64String(File.ReadAllBytes(document)), xml);
        }

        [Fact]
        public void GenerateQrCodeWritesImageAndReturnsSwissReference()
        {
            var fileName = Path.Combine(Path.GetTempPath(), "swiss-qr.png");
            // Deleting first means File.Exists can only pass if the call wrote the image again.
            File.Delete(fileName);
            // The three strings are outputs filled through ref.
            string referenz = null, infoZeile1 = null, infoZeile2 = null;

            Assert.True(_module.GenerateQrCode(ModuleFixture.SampleXml, QrCodeType.SwissQrCode, fileName, ref referenz, ref infoZeile1, ref infoZeile2), _module.ErrorMessage);

            Assert.True(File.Exists(fileName));
            // The reference comes back formatted in space-separated groups.
            Assert.Equal("21 00000 00003 13947 14300 09017", referenz);
            // The first info line is expected to combine the invoice number and its document date.
            Assert.Equal("ER20240017 vom 31.05.2024", infoZeile1);
        }

        [Fact]
        public void ErrorsOfTheHelperAndOfTheInputEndInErrorMessage()
        {
            // The non-greedy pattern removes each zahlbed element only up to its own closing tag.
            var withoutPaymentTerm = Regex.Replace(ModuleFixture.SampleXml, "<zahlbed>.*?</zahlbed>", string.Empty);
            Assert.False(_module.CreateMetadata(withoutPaymentTerm, MetadataType.XRechnung));
            Assert.Contains("Es muss ein Text für die Zahlungsbedingungen erfasst werden.", _module.ErrorMessage);

            // Malformed input is reported through the creator's generic message, not as an
            // exception.
            Assert.False(_module.CreateMetadata("<FoxProData><Invoice>", MetadataType.XRechnung));
            Assert.Contains("Fehler beim Erzeugen der Metadaten", _module.ErrorMessage);

            // The file does not exist, so adding it fails.
            Assert.False(_module.AddDocumentToMetadata(Path.Combine(Path.GetTempPath(), "fehlt.pdf"), DocumentType.AdditionalPdf));
            Assert.Contains("Fehler beim Hinzufügen von Anhängen", _module.ErrorMessage);

            string referenz = null, infoZeile1 = null, infoZeile2 = null;
            // Standard is rejected; only a defined QR code type passes.
            Assert.False(_module.GenerateQrCode(ModuleFixture.SampleXml, QrCodeType.Standard, "qr.png", ref referenz, ref infoZeile1, ref infoZeile2));
            Assert.Contains("QrCodeType muss definiert werden.", _module.ErrorMessage);
        }
    }
}
