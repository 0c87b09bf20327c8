/*
 * Runs XRechnungCreator on TestInvoice data, loads each written CII file into an XmlDocument and
 * checks the text at XPaths. Create records every written file name, and Dispose deletes those
 * files; xUnit makes a new instance for each test and disposes it afterwards. Cii binds the rsm
 * and ram prefixes that all the XPaths below use. The tests cover the split into one file per
 * invoice number, tax registrations, the tax breakdown, attached documents, type codes and the
 * handling of logged errors.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using Microsoft.Extensions.Logging.Abstractions;
using NorviVia.Common.ERechnung.Abstractions;
using NorviVia.Common.ERechnung.Abstractions.Schema;
using Xunit;

namespace NorviVia.Common.ERechnung.Tests
{
    public sealed class XRechnungCreatorTests : IDisposable
    {
        /// <summary>
        /// Absolute path to the children of ExchangedDocument; callers append an element name such
        /// as "ID" or "TypeCode".
        /// </summary>
        private const string Id = "/rsm:CrossIndustryInvoice/rsm:ExchangedDocument/ram:";
        /// <summary>
        /// Uses the descendant axis, so it matches the settlement element wherever it sits in the
        /// tree.
        /// </summary>
        private const string Settlement = "//ram:ApplicableHeaderTradeSettlement/ram:";
        /// <summary>
        /// Built on Settlement, so the header sums are found under the same settlement element.
        /// </summary>
        private const string Sums = Settlement + "SpecifiedTradeSettlementHeaderMonetarySummation/ram:";

        /// <summary>A written CII file; the indexer gives the text at an XPath.</summary>
        private sealed class Cii
        {
            private readonly XmlDocument _doc = new XmlDocument();
            private readonly XmlNamespaceManager _ns;

            public Cii(IBaseMetadata metadata)
            {
                // Reads the file named in the metadata from disk, so the creator must already have
                // written it.
                _doc.Load(metadata.FileName);
                // The prefixes have to be registered here, because an XPath with an undeclared
                // prefix makes SelectSingleNode throw.
                _ns = new XmlNamespaceManager(_doc.NameTable);
                _ns.AddNamespace("rsm", "urn:un:unece:uncefact:data:standard:CrossIndustryInvoice:100");
                _ns.AddNamespace("ram", "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:100");
            }

            /// <summary>
            /// Returns null when nothing matches, so a missing element fails the assertion as null
            /// instead of throwing.
            /// </summary>
            public string this[string xpath] => _doc.SelectSingleNode(xpath, _ns)?.InnerText;

            public IEnumerable<string> All(string xpath) => _doc.SelectNodes(xpath, _ns).Cast<XmlNode>().Select(n => n.Value ?? n.InnerText);
        }

        private readonly List<string> _files = new List<string>();

        /// <summary>
        /// File.Delete does not throw for a file that is already gone.
        /// </summary>
        public void Dispose() => _files.ForEach(File.Delete);

        private static XRechnungCreator Creator(ERechnungConfig config = null) =>
            new XRechnungCreator(config ?? TestInvoice.Config(), NullLogger.Instance);

        /// <summary>
        /// ToList runs the creator at once, so the files exist before their names are recorded for
        /// deletion.
        /// </summary>
        private List<IBaseMetadata> Create(EInvoiceData data, MetadataType type = MetadataType.XRechnung, ERechnungConfig config = null)
        {
            var files = Creator(config).CreateInvoices(data, type, true).ToList();
            _files.AddRange(files.Select(f => f.FileName));
            return files;
        }

        [Theory]
        [InlineData(MetadataType.XRechnung, "urn:cen.eu:en16931:2017#compliant#urn:xeinkauf.de:kosit:xrechnung_3.0")]
        [InlineData(MetadataType.XRechnung2, "urn:cen.eu:en16931:2017")]
        public void CreateInvoicesWritesOneFilePerInvoiceNumberWithItsValues(MetadataType type, string guideline)
        {
            // The number 20240017 appears twice, yet only two files are expected: one per distinct
            // number.
            var files = Create(TestInvoice.Create(20240017, 20240017, 20240018), type);

            Assert.Equal(2, files.Count);
            Assert.All(files, f => Assert.Equal(type, f.MetadataType));
            var xml = new Cii(files[0]);
            Assert.Equal(guideline, xml["//ram:GuidelineSpecifiedDocumentContextParameter/ram:ID"]);
            Assert.Equal("20240017", xml[Id + "ID"]);
            Assert.Equal("991-12345-67", xml["//ram:BuyerReference"]);
            Assert.Equal("Müller Gerüstbau GmbH", xml["//ram:BuyerTradeParty/ram:Name"]);
            // The buyer's stored "de 123 456 789" is expected uppercased and without spaces.
            Assert.Equal("DE123456789", xml["//ram:BuyerTradeParty/ram:SpecifiedTaxRegistration/ram:ID[@schemeID='VA']"]);
            Assert.Equal("Norvi Gerüste GmbH", xml["//ram:SellerTradeParty/ram:Name"]);
            Assert.Equal("DE987654321", xml["//ram:SellerTradeParty/ram:SpecifiedTaxRegistration/ram:ID[@schemeID='VA']"]);
            Assert.Equal("12/345/67890", xml["//ram:SellerTradeParty/ram:SpecifiedTaxRegistration/ram:ID[@schemeID='FC']"]);
            Assert.Equal(TestInvoice.Iban, xml["//ram:PayeePartyCreditorFinancialAccount/ram:IBANID"]);
            // The <<faellig>> placeholder in PaymentTerm is expected to be replaced by the DueDate
            // in the current culture's short date format.
            Assert.Equal("Zahlbar bis " + new DateTime(2024, 4, 14).ToShortDateString(), xml["//ram:SpecifiedTradePaymentTerms/ram:Description"]);
            Assert.Equal(new[] { "Gerüst stellen", "Gerüstmiete" }, xml.All("//ram:SpecifiedTradeProduct/ram:Name"));
            // The units "Std" and "Woche" of the two items are expected as the codes HUR and WEE.
            Assert.Equal(new[] { "HUR", "WEE" }, xml.All("//ram:BilledQuantity/@unitCode"));
            // Line total 1000 is the sum of the two 500 items, the allowance shows as a positive
            // 100 from zadm1 = -100, and 1000 - 100 = 900 is the basis.
            Assert.Equal(new[] { "1000.00", "100.00", "900.00", "171.00", "1071.00", "1071.00" },
                new[] { "LineTotalAmount", "AllowanceTotalAmount", "TaxBasisTotalAmount", "TaxTotalAmount", "GrandTotalAmount", "DuePayableAmount" }.Select(s => xml[Sums + s]));
            // Derived from the lines alone, the breakdown would say 190.00; XRechnungCreator copies the total in.
            Assert.Equal(xml[Sums + "TaxTotalAmount"], xml[Settlement + "ApplicableTradeTax/ram:CalculatedAmount"]);
            // The second file carries the other distinct number.
            Assert.Equal("20240018", new Cii(files[1])[Id + "ID"]);
        }

        [Fact]
        public void BuyerWithoutVatIdGetsOnlyItsTaxNumber()
        {
            var data = TestInvoice.Create();
            var buyer = data.Addresses.First(a => a.AddressId == TestInvoice.BuyerId);
            buyer.ustid = null;
            // With ustid null, the buyer has only this tax number left to write.
            buyer.steuernr = "27/111/22222";

            var xml = new Cii(Create(data).Single());

            // All without a schemeID filter has to return exactly one ID, so no empty VAT
            // registration may be written.
            Assert.Equal(new[] { "27/111/22222" }, xml.All("//ram:BuyerTradeParty/ram:SpecifiedTaxRegistration/ram:ID"));
        }

        [Fact]
        public void TaxBreakdownBasisIsTheTaxBasisTotal()
        {
            var xml = new Cii(Create(TestInvoice.Create()).Single());

            // Both values come from the same 900 net, once in the sums and once in the VAT
            // breakdown.
            Assert.Equal(xml[Sums + "TaxBasisTotalAmount"], xml[Settlement + "ApplicableTradeTax/ram:BasisAmount"]);
        }

        [Fact]
        public void AddDocumentsToInvoiceFileWritesTheDocumentsIntoTheFile()
        {
            var metadata = Create(TestInvoice.Create()).Single();
            // Arbitrary bytes; the test only checks that they come back unchanged after the Base64
            // round trip.
            byte[] pdf = { 0x25, 0x50, 0x44, 0x46, 0x00, 0xFF }, csv = { 0x61, 0x3B, 0x62 };

            // The first document has no Type set and the second one does, so the two type codes
            // below differ.
            var result = Creator().AddDocumentsToInvoiceFile(metadata,
                new DocumentMetadata { Name = "Aufmaß", FileName = "aufmass.pdf", BinaryContent = pdf },
                new DocumentMetadata { Name = "Preise", FileName = "preise.csv", BinaryContent = csv, Type = DocumentType.PriceSalesCatalogueResponse });

            // The documents go into the same file, not a new one.
            Assert.Equal(metadata.FileName, result.FileName);
            var xml = new Cii(result);
            const string Doc = "//ram:AdditionalReferencedDocument/ram:";
            Assert.Equal(new[] { "Aufmaß", "Preise" }, xml.All(Doc + "Name"));
            // 916 comes from the document left at the default type, 50 from
            // PriceSalesCatalogueResponse.
            Assert.Equal(new[] { "916", "50" }, xml.All(Doc + "TypeCode"));
            Assert.Equal(new[] { "aufmass.pdf", "preise.csv" }, xml.All(Doc + "AttachmentBinaryObject/@filename"));
            // Decodes each attachment's Base64 text; Assert.Equal compares the byte arrays element
            // by element.
            Assert.Equal(new[] { pdf, csv }, xml.All(Doc + "AttachmentBinaryObject").Select(Convert.FromBase64String));
            Assert.Equal("20240017", xml[Id + "ID"]); // the invoice is still there
        }

        [Fact]
        public void AddDocumentsToInvoiceFileRejectsOtherMetadata()
        {
            // A plain BaseMetadata is not creator output, so it is rejected before any file is
            // touched.
            Assert.Throws<ArgumentException>(() => Creator().AddDocumentsToInvoiceFile(new BaseMetadata(), new DocumentMetadata()));
        }

        /// <summary>
        /// Without the new types, arnum 5 gives 326 and both 0 and 99 give 380; with them, 0, 98
        /// and 99 give 875, 876 and 877.
        /// </summary>
        [Theory]
        [InlineData(false, 0, "380")]
        [InlineData(false, 5, "326")]
        [InlineData(false, 99, "380")]
        [InlineData(true, 0, "875")]
        [InlineData(true, 98, "876")]
        [InlineData(true, 99, "877")]
        public void InvoiceTypeFollowsArnumAndVerwendeNeueRechnungsTypen(bool newTypes, int arnum, string typeCode)
        {
            var data = TestInvoice.Create();
            data.Head().arnum = arnum;
            var config = TestInvoice.Config();
            config.VerwendeNeueRechnungsTypen = newTypes;
            // Switched off in every case, so only arnum and VerwendeNeueRechnungsTypen vary
            // between cases.
            config.PruefeAbschlagsRechnungsOptionen = false;

            Assert.Equal(typeCode, new Cii(Create(data, config: config).Single())[Id + "TypeCode"]);
        }

        [Theory]
        [InlineData("PaymentTerm", false, "Zahlungsbedingungen")]
        [InlineData("Belegdatum", false, "Belegdatum")]
        [InlineData("Belegdatum", true, null)]
        [InlineData("PaymentTerm", true, null)]
        [InlineData("ktext", true, null)]
        public void LoggedErrorEndsTheRunUnlessIgnoreError(string missing, bool ignoreError, string message)
        {
            var data = TestInvoice.Create();
            // One field is blanked per case: PaymentTerm, the first item's ktext, or
            // belegdatumSpecified.
            if (missing == "PaymentTerm") data.Head().PaymentTerm = null;
            else if (missing == "ktext") data.InvoiceItems.First().ktext = null;
            else data.Head().belegdatumSpecified = false;
            var config = TestInvoice.Config(ignoreError);

            // With IgnoreError the file is still written; the ktext case only runs this branch.
            if (ignoreError)
            {
                Assert.Single(Create(data, config: config));
            }
            else
            {
                // Without IgnoreError the logged error ends the run as NotSupportedException, and
                // its message has to contain the expected German text.
                Assert.Contains(message, Assert.Throws<NotSupportedException>(() => Create(data, config: config)).Message);
            }
        }
    }
}
