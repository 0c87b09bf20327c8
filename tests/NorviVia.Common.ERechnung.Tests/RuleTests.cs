/*
 * Tests the rules that turn the invoice schema into ZUGFeRD values: AllowanceAndChargeProcessor
 * adding header and discount-line entries to an InvoiceDescriptor, the tax, unit and country code
 * detectors, and AddressDetector picking buyer and seller. Error cases expect a
 * NotSupportedException, and a TaxMap value that does not parse expects a FormatException.
 */
using System;
using System.Linq;
using Microsoft.Extensions.Logging.Abstractions;
using NorviVia.Common.ERechnung.Abstractions.Schema;
using s2industries.ZUGFeRD;
using Xunit;

namespace NorviVia.Common.ERechnung.Tests
{
    public class RuleTests
    {
        /// <summary>Runs AllowanceAndChargeProcessor on amounts whose texts are set, but the one named.</summary>
        private static (decimal Discounts, decimal Charges) Allowances(InvoiceDescriptor desc, int zadm1, int zadm2, int sinetto, string missingText = null, params InvoiceItem[] positions) =>
            new AllowanceAndChargeProcessor(new CurrencyCodeDetector(), new TaxInfoDetector(TestInvoice.Config()), TestInvoice.Config(), NullLogger.Instance)
                .GetAndAddAllowanceAndCharge(new Invoice
                {
                    CurrencyKeyPrint = "EUR", steuerschl = "02", VatPercentage = 19, VatTotalBookingValue = 171, zanetto1 = 1000, zanetto2 = 2000, nettoa1 = 900,
                    zadm1 = zadm1, zadm2 = zadm2, sinetto = sinetto,
                    zatext1 = missingText == "zatext1" ? null : "Nachlass", zatext2 = missingText == "zatext2" ? null : "Aufschlag",
                    sitext = missingText == "sitext" ? null : "Einbehalt"
                }, desc, positions);

        // Entries are written as "A" (allowance) or "C" (charge) with amount and basis.
        [Theory]
        [InlineData(-50, 0, 0, 50, 0, "A 50 1000")]
        [InlineData(0, 30, 0, 0, 30, "C 30 2000")]
        [InlineData(0, 0, -20, 20, 0, "A 20 900")]
        [InlineData(-50, 30, 20, 50, 50, "A 50 1000|C 30 2000|C 20 900")]
        public void AllowancesChargesAndRetentionGoIntoTheDescriptor(int zadm1, int zadm2, int sinetto, int discounts, int charges, string entries)
        {
            var desc = InvoiceDescriptor.CreateInvoice("1", DateTime.Today, CurrencyCodes.EUR);

            // Header amounts go in by sign. zadm1 -50 becomes an allowance of 50 on zanetto1
            // (1000), zadm2 30 a charge on zanetto2 (2000), and sinetto -20 or 20 an allowance or
            // charge on nettoa1 (900). In the last row the sums are 50 of discounts and 30 + 20 =
            // 50 of charges.
            var sums = Allowances(desc, zadm1, zadm2, sinetto);

            Assert.Equal(((decimal)discounts, (decimal)charges), sums);
            // The format 0 prints whole numbers, so 50.00 matches as 50.
            Assert.Equal(entries, string.Join("|", desc.TradeAllowanceCharges.Select(c => $"{(c.ChargeIndicator ? "C" : "A")} {c.ActualAmount:0} {c.BasisAmount:0}")));
        }

        [Fact]
        public void EachDiscountGroupTakesItsPercentagesOfItsOwnHeader()
        {
            var desc = InvoiceDescriptor.CreateInvoice("1", DateTime.Today, CurrencyCodes.EUR);
            // Builds a discount line. ZS lines carry a subtotal in TotalPrice, and NL lines carry
            // a percentage in zuschlagp, negative for an allowance.
            InvoiceItem Item(string type, decimal total, decimal percent, string text) =>
                new InvoiceItem { IsDiscount = true, ItemType = type, TotalPrice = total, zuschlagp = percent, ktext = text };

            var sums = Allowances(desc, 0, 0, 0, null,
                Item("ZS", 1000, 0, "Zwischensumme"), Item("NL", 0, -10, "Rabatt"), Item("NL", 0, -2.5m, "Skonto"),
                Item("ZS", 500, 0, "Zwischensumme"), Item("NL", 0, 5, "Zuschlag"));

            // Each NL percentage applies to the latest ZS. 10% and 2.5% of 1000 give allowances of
            // 100 and 25, and 5% of 500 gives a charge of 25, so discounts are 125 and charges 25.
            // Each entry carries the header's 19% rate.
            Assert.Equal((125m, 25m), sums);
            Assert.Equal("A 100.00 1000 19|A 25.00 1000 19|C 25.00 500 19",
                string.Join("|", desc.TradeAllowanceCharges.Select(c => $"{(c.ChargeIndicator ? "C" : "A")} {c.ActualAmount:0.00} {c.BasisAmount:0} {c.Tax.Percent}")));
        }

        [Theory]
        [InlineData("zatext1")]
        [InlineData("zatext2")]
        [InlineData("sitext")]
        public void AmountWithoutTextLogsAnError(string missingText)
        {
            // The amounts -1, 1 and -1 make all three header amounts nonzero, so only the text
            // left null in each row can cause the exception.
            Assert.Throws<NotSupportedException>(() => Allowances(InvoiceDescriptor.CreateInvoice("1", DateTime.Today, CurrencyCodes.EUR), -1, 1, -1, missingText));
        }

        [Theory]
        [InlineData("02", null, TaxCategoryCodes.S)]
        [InlineData("22", null, TaxCategoryCodes.E)]
        [InlineData("01", null, TaxCategoryCodes.AE)]
        [InlineData("93", null, TaxCategoryCodes.Z)]
        [InlineData("02", "VAT,Z", TaxCategoryCodes.S)] // fixed keys win over TaxMap
        [InlineData("77", "VAT,E", TaxCategoryCodes.E)]
        [InlineData("77", null, null)]
        public void TaxInfoDetectorMapsFixedKeysThenTaxMap(string key, string mapped, TaxCategoryCodes? category)
        {
            var config = TestInvoice.Config();
            // A TaxMap value is a tax type and a category separated by a comma. A key that is in
            // neither the fixed set nor TaxMap, such as 77 without a mapping, gives null for both.
            if (mapped != null) config.TaxMap[key] = mapped;

            var (type, code) = new TaxInfoDetector(config).TryGetTaxMap(key);

            Assert.Equal(category, code);
            Assert.Equal(category == null ? (TaxTypes?)null : TaxTypes.VAT, type);
        }

        [Theory]
        [InlineData("GST,S")]
        [InlineData("VAT,XX")]
        public void TaxInfoDetectorRejectsABadTaxMapValue(string mapped)
        {
            var config = TestInvoice.Config();
            config.TaxMap["77"] = mapped;

            // GST is no TaxTypes member and XX is no TaxCategoryCodes member, so each half of the
            // value must parse.
            Assert.Throws<FormatException>(() => new TaxInfoDetector(config).TryGetTaxMap("77"));
        }

        [Theory]
        [InlineData("C62", QuantityCodes.C62)]
        [InlineData(" Stück ", QuantityCodes.C62)]
        [InlineData("Std", QuantityCodes.HUR)]
        [InlineData("Tage", QuantityCodes.DAY)]
        [InlineData("Wochen", QuantityCodes.WEE)]
        [InlineData("Psch", QuantityCodes.SET)]
        [InlineData("m²", QuantityCodes.MTK)]
        [InlineData("%", QuantityCodes.P1)]
        [InlineData("lfdm", QuantityCodes.MTR)]
        [InlineData("Arbeitstg", QuantityCodes.DAY)]
        [InlineData("Mietwo", QuantityCodes.WEE)]
        [InlineData("KW", QuantityCodes.WEE)]
        [InlineData("Mietmt", QuantityCodes.MON)]
        [InlineData("Karton", QuantityCodes.Unknown)]
        public void QuantityCodeDetectorMapsNamesAliasesAndSuffixes(string unit, QuantityCodes code)
        {
            // Padding is trimmed, as with " Stück ". A unit with no match gives
            // QuantityCodes.Unknown instead of throwing, unlike the country code detector.
            Assert.Equal(code, new QuantityCodeDetector().GetUnitCode(new InvoiceItem { einheit = unit }));
        }

        [Theory]
        [InlineData("D", CountryCodes.DE)]
        [InlineData("ch", CountryCodes.CH)]
        [InlineData("AT", CountryCodes.AT)]
        public void CountryCodeDetectorMapsCodes(string country, CountryCodes code)
        {
            // Both the one-letter code D and lower case are accepted.
            Assert.Equal(code, new CountryCodeDetector(TestInvoice.Config(), NullLogger.Instance).GetCountryCode(new Address { CountryCode = country }));
        }

        [Fact]
        public void CountryCodeDetectorLogsAnErrorForAnUnknownCode()
        {
            Assert.Throws<NotSupportedException>(() =>
                new CountryCodeDetector(TestInvoice.Config(), NullLogger.Instance).GetCountryCode(new Address { CountryCode = "XY" }));
        }

        [Fact]
        public void AddressDetectorChoosesBuyerByInvoiceAddressIdAndSellerByAnotherId()
        {
            // Reversing puts the seller first, so a match cannot come from the list order.
            var addresses = TestInvoice.Create().Addresses.Reverse().ToList(); // seller first
            var detector = new AddressDetector(TestInvoice.Config(), NullLogger.Instance);

            // Both calls pass the buyer's id: the buyer is the address with that id, and the
            // seller is one with another id. With the fourth argument false, an id that matches
            // nothing gives null rather than the NotSupportedException that the next test expects
            // with true.
            Assert.Equal("MUELLER", detector.TryGetAddress(addresses, AddressType.Buyer, TestInvoice.BuyerId, true, true).Matchcode);
            Assert.Equal("NORVI", detector.TryGetAddress(addresses, AddressType.Seller, TestInvoice.BuyerId, true, true).Matchcode);
            Assert.Null(detector.TryGetAddress(addresses, AddressType.Buyer, 555, false, true));
            // Without the check, an address without tax ids is returned.
            addresses[0].ustid = addresses[0].steuernr = null;
            Assert.Equal("NORVI", detector.TryGetAddress(addresses, AddressType.Seller, TestInvoice.BuyerId, true, false).Matchcode);
        }

        [Theory]
        [InlineData(AddressType.Buyer, 555, false)]   // buyer missing
        [InlineData(AddressType.Seller, 1, false)]    // only the buyer's own address
        [InlineData(AddressType.Buyer, 100, true)]    // buyer without ustid and steuernr
        public void AddressDetectorLogsAnErrorForAMissingAddressOrTaxId(AddressType type, int addressId, bool noTaxIds)
        {
            // For a buyer, all addresses stay. For a seller only address 1 is kept, so with
            // addressId 1 as the buyer's, no other address is left for the seller.
            var addresses = TestInvoice.Create().Addresses.Where(a => type == AddressType.Buyer || a.AddressId == 1).ToList();
            if (noTaxIds) addresses.ForEach(a => a.ustid = a.steuernr = null);

            Assert.Throws<NotSupportedException>(() =>
                new AddressDetector(TestInvoice.Config(), NullLogger.Instance).TryGetAddress(addresses, type, addressId, true, true));
        }
    }
}
