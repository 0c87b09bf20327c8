/*
 * Has QrCodeCreator write a PNG for each payment code type from the shared test invoice, then
 * decodes it with ZXing to check IBAN, amount and reference. For the Swiss QR-bill it also checks
 * the formatted reference, the info line and the rejected input. Every test gets its own temporary
 * folder, which Dispose deletes, and Create fails the test unless CreateQrCode returns true.
 */
using System;
using System.Drawing;
using System.IO;
using Microsoft.Extensions.Logging.Abstractions;
using NorviVia.Common.ERechnung.Abstractions;
using NorviVia.Common.ERechnung.Abstractions.Schema;
using Xunit;
using ZXing;

namespace NorviVia.Common.ERechnung.Tests
{
    public sealed class QrCodeCreatorTests : IDisposable
    {
        private readonly string _dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "qr-" + Guid.NewGuid().ToString("N"))).FullName;

        public void Dispose() => Directory.Delete(_dir, true);

        private (string File, string Referenz, string Info1) Create(EInvoiceData data, QrCodeType type)
        {
            string file = Path.Combine(_dir, type + ".png"), referenz = null, info1 = null, info2 = null;
            Assert.True(new QrCodeCreator(TestInvoice.Config(), NullLogger.Instance).CreateQrCode(data, type, file, ref referenz, ref info1, ref info2));
            return (file, referenz, info1);
        }

        /// <summary>
        /// The expected payloads differ by type. The Swiss code carries the QR-IBAN, an amount with
        /// a point and the 27-digit QR reference. Bezahlcode writes the amount with a comma and
        /// Girocode puts the currency before it, both with the invoice number as reference.
        /// </summary>
        [Theory]
        [InlineData(QrCodeType.SwissQrCode, TestInvoice.QrIban, "1071.00", "210000000003139471430009017")]
        [InlineData(QrCodeType.Bezahlcode, TestInvoice.Iban, "1071,00", "ER20240017-000")]
        [InlineData(QrCodeType.GirocodeV1, TestInvoice.Iban, "EUR1071.00", "ER20240017-000")]
        public void CreateQrCodeWritesAPngWithIbanAmountAndReference(QrCodeType type, string iban, string amount, string reference)
        {
            var file = Create(TestInvoice.Create(), type).File;

            string payload;
            using (var bitmap = new Bitmap(file))
            {
                payload = new BarcodeReader { Options = { TryHarder = true } }.Decode(bitmap)?.Text;
            }
            Assert.NotNull(payload);
            Assert.Contains(iban, payload);
            Assert.Contains(amount, payload);
            Assert.Contains(reference, payload);
        }

        [Fact]
        public void SwissQrBillReturnsTheReferenceInGroupsOfFiveAndTheInfoLine()
        {
            var result = Create(TestInvoice.Create(), QrCodeType.SwissQrCode);

            // The 27 digits are grouped in fives from the right, so the first group keeps the 2
            // digits left over.
            Assert.Equal("21 00000 00003 13947 14300 09017", result.Referenz);
            Assert.Equal("ER20240017 vom 15.03.2024", result.Info1);
        }

        [Theory]
        [InlineData("USD", TestInvoice.QrIban)]
        [InlineData("EUR", TestInvoice.Iban)] // an IBAN, but no QR-IBAN
        public void SwissQrBillRejectsAnUnknownCurrencyOrAnInvalidQrIban(string currency, string qrIban)
        {
            var data = TestInvoice.Create();
            data.Head().CurrencyKeyPrint = currency;
            // Every account gets the same value, so in the USD row only the currency is wrong, and
            // in the EUR row only the plain IBAN is.
            foreach (var bank in data.BankAccounts) bank.qriban = qrIban;

            Assert.Throws<ArgumentException>(() => Create(data, QrCodeType.SwissQrCode));
        }
    }
}
