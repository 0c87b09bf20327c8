/*
 * Turns the first invoice of an EInvoiceData into a payment QR code image, either a Swiss QR bill,
 * a BezahlCode or a GiroCode. CreateQrCode first has CreatePayload build the payload text through
 * one builder per type. It then renders that text with QRCoder at the error-correction level
 * chosen for the type and saves the bitmap to the given path. Each builder takes the first invoice
 * and uses AddressDetector to find the own company's address. When the invoice, the bank or that
 * address is missing, the builder throws ArgumentException. The Swiss builder alone also fills the
 * reference and info-line strings the caller prints.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using NorviVia.Common.ERechnung.Abstractions;
using NorviVia.Common.ERechnung.Abstractions.Extensions;
using NorviVia.Common.ERechnung.Abstractions.Schema;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;
using QRCoder;
using static QRCoder.PayloadGenerator;
using Address = NorviVia.Common.ERechnung.Abstractions.Schema.Address;
using AddressType = NorviVia.Common.ERechnung.Abstractions.Schema.AddressType;

namespace NorviVia.Common.ERechnung
{
    /// <summary>
    /// Holds only the address detector and the wrapped logger, both readonly, so an instance keeps
    /// no state between calls.
    /// </summary>
    public class QrCodeCreator
    {
        /// <summary>
        /// Picks the seller (own company) and the optional buyer out of document.Addresses.
        /// </summary>
        private readonly AddressDetector _addressDetector;
        /// <summary>
        /// Wraps the caller's logger in StrictFoxProLogger with the same config. The missing
        /// document date is reported through it.
        /// </summary>
        private readonly ILogger _logger;

        /// <summary>
        /// Uses a default config and NullLogger, so the wrapped logger writes nothing anywhere.
        /// </summary>
        public QrCodeCreator() : this(new ERechnungConfig(), NullLogger.Instance)
        {
        }

        /// <summary>
        /// Builds its own AddressDetector, passing it the same config and logger.
        /// </summary>
        public QrCodeCreator(ERechnungConfig config, ILogger logger)
        {
            this._addressDetector = new AddressDetector(config, logger);
            _logger = new StrictFoxProLogger(logger, config);
        }

        /// <summary>
        /// Takes an existing detector, for example one shared with other creators.
        /// </summary>
        public QrCodeCreator(AddressDetector addressDetector, ERechnungConfig config, ILogger logger)
        {
            this._addressDetector = addressDetector;
            _logger = new StrictFoxProLogger(logger, config);
        }

        /// <summary>
        /// Writes the QR image to fileName, overwriting an existing file, and returns the display
        /// strings through the ref parameters; these are set only for the Swiss QR bill.
        /// </summary>
        public bool CreateQrCode(
            EInvoiceData data,
            QrCodeType type,
            string fileName,
            ref string referenz,
            ref string infoZeile1,
            ref string infoZeile2)
        {
            // The payload is built before the switch, so a missing bank, invoice or seller address
            // throws before any file is touched.
            var payload = CreatePayload(data, type, ref referenz, ref infoZeile1, ref infoZeile2);

            switch (type)
            {
                case QrCodeType.SwissQrCode:
                    // The Swiss QR bill needs the Swiss cross in the centre, loaded from the
                    // application directory.
                    var swissCrossPath = Path.Combine(AppContext.BaseDirectory, "QrImages", "CH-Kreuz_7mm.png");
                    if (!File.Exists(swissCrossPath))
                    {
                        throw new FileNotFoundException("Das Bild \"CH-Kreuz_7mm.png\" konnte nicht gefunden werden.");
                    }

                    // ECC level M still leaves enough redundancy for the 14% icon covering the
                    // centre.
                    using (var fs = new FileStream(swissCrossPath, FileMode.Open, FileAccess.Read, FileShare.Read))
                    using (var icon = new Bitmap(fs))
                    using (var qrCode = new QRCoder.QRCode(new QRCodeGenerator().CreateQrCode(payload, QRCodeGenerator.ECCLevel.M)))
                    using (var imgBitmap = qrCode.GetGraphic(20, Color.Black, Color.White,
                               icon,
                               iconSizePercent: 14,
                               iconBorderWidth: 1,
                               drawQuietZones: true  // Quiet Zones (leerer Rand um QR-Code herum, lt. ISO)
                           ))
                    {
                        // The old file is deleted before Save, so if Save fails the previous image
                        // is already gone.
                        if (File.Exists(fileName)) File.Delete(fileName);
                        imgBitmap.Save(fileName);
                    }
                    return true;

                case QrCodeType.Bezahlcode:
                    // BezahlCode uses ECC level Q and no icon, at 20 pixels per module.
                    using (var qrCode = new QRCoder.QRCode(new QRCodeGenerator().CreateQrCode(payload, QRCodeGenerator.ECCLevel.Q)))
                    using (var imgBitmap = qrCode.GetGraphic(20))
                    {
                        if (File.Exists(fileName)) File.Delete(fileName);
                        imgBitmap.Save(fileName);
                    }
                    return true;

                case QrCodeType.GirocodeV1:
                    // GiroCode uses ECC level M without an icon.
                    using (var qrCode = new QRCoder.QRCode(new QRCodeGenerator().CreateQrCode(payload, QRCodeGenerator.ECCLevel.M)))
                    using (var imgBitmap = qrCode.GetGraphic(20))
                    {
                        if (File.Exists(fileName)) File.Delete(fileName);
                        imgBitmap.Save(fileName);
                    }
                    return true;

                // CreatePayload returns an empty string for an unknown type, so the exception is
                // only raised here, after that call.
                default:
                    throw new ArgumentException($"QrCodeType {type} ist unbekannt", nameof(type));
            }
        }

        /// <summary>
        /// Routes to the builder for the type. The ref parameters are passed on only to the Swiss
        /// builder.
        /// </summary>
        private string CreatePayload(EInvoiceData document, QrCodeType type, ref string referenz, ref string infoZeile1, ref string infoZeile2)
        {
            switch (type)
            {
                case QrCodeType.SwissQrCode:
                    return SwissQrCodePayload(document, ref referenz, ref infoZeile1, ref infoZeile2);
                case QrCodeType.Bezahlcode:
                    return BezahlcodePayload(document);
                case QrCodeType.GirocodeV1:
                    return GirocodePayload(document);
                default:
                    return string.Empty;
            }
        }

        private string SwissQrCodePayload(EInvoiceData document, ref string referenz, ref string infoZeile1, ref string infoZeile2)
        {
            // Integer division drops a trailing partial chunk, e.g. a length of 12 with size 5
            // gives two chunks and loses the last 2 characters.
            IEnumerable<string> Split(string str, int chunkSize)
            {
                // The number of chunks is str.Length / chunkSize, for example 30 / 5 = 6 chunks
                // starting at 0, 5, 10, 15, 20 and 25.
                return Enumerable.Range(0, str.Length / chunkSize)
                    .Select(chunkIndex => str.Substring(chunkIndex * chunkSize, chunkSize));
            }

            // Only the first bank account and the first invoice are used. An empty list leads to
            // ArgumentException instead of a null reference later.
            var bankAccountData = document.BankAccounts.FirstOrDefault() ?? throw new ArgumentException("Es wurde keine Bank ausgewählt", nameof(document));
            var invoice = document.Invoices.FirstOrDefault() ?? throw new ArgumentException("Es wurde keine Rechnung übergeben", nameof(document));

            // Here required is false, so the detector logs nothing for a missing seller. This line
            // throws with its own message instead. Missing tax IDs are still logged because
            // checkTaxIdFields is true.
            var ownerAddress = _addressDetector.TryGetAddress(document.Addresses, AddressType.Seller, invoice.AddressId, false, true) ?? throw new ArgumentException("Es wurde keine Adresse für das eigene Unternehmen erfasst. Ändern Sie die Faktura Einstellungen oder die Adresse im Geschäftsbereich 1 der Rechnung.", nameof(document));
            // The recipient is optional; without one the bill has no debtor.
            var invoiceAddress = _addressDetector.TryGetAddress(document.Addresses, AddressType.Buyer, invoice.AddressId, false, true);

            // The parse uses the raw, untrimmed key, so padded values such as "CHF " are rejected.
            if (!Enum.TryParse<SwissQrCode.Currency>(invoice.CurrencyKeyPrint, out var currency))
            {
                throw new ArgumentException($"Die Währung \"{invoice.CurrencyKeyPrint}\" ist nicht möglich");
            }

            // The Iban constructor checks the value as a QR-IBAN. Any exception it raises is
            // rethrown as ArgumentException naming the bank, with the original kept as the inner
            // exception.
            SwissQrCode.Iban iban;
            try
            {
                iban = new SwissQrCode.Iban(bankAccountData.qriban, SwissQrCode.Iban.IbanType.QrIban);
            }
            catch (Exception e)
            {
                throw new ArgumentException($"Die QR-IBAN der Bank \"{bankAccountData.AccountName}\" ist nicht gültig!", e);
            }

            // The QR reference is the text between '>' and the first following '+' in bankrefnr;
            // with no match, an empty reference is passed.
            var referenceMatch = Regex.Match(invoice.bankrefnr, @"\>(.*?)\+");
            // Result("$1") yields the first capture group, e.g. "X>12345+Y" gives "12345". The
            // lazy .*? stops at the first '+'.
            var qrReference = referenceMatch.Success ? referenceMatch.Result("$1") : string.Empty;
            // The reference type is always QRR, even when qrReference is empty.
            var reference = new SwissQrCode.Reference(SwissQrCode.Reference.ReferenceType.QRR, qrReference, SwissQrCode.Reference.ReferenceTextType.QrReference);

            // The creditor is the seller address. Zip code and city are joined with a space into
            // the combined second address line.
            var creditor = SwissQrCode.Contact.WithCombinedAddress(ownerAddress.AddressName, ownerAddress.CountryCode, ownerAddress.AddressLine1, ownerAddress.ZipCode + " " + ownerAddress.City);
            var debitor = invoiceAddress == null ? null : SwissQrCode.Contact.WithCombinedAddress(invoiceAddress.AddressName, invoiceAddress.CountryCode, invoiceAddress.AddressLine1, invoiceAddress.ZipCode + " " + invoiceAddress.City);

            // The date is read even when belegdatumSpecified is false. The check below then only
            // logs the problem.
            var belegDatum = invoice.DocumentDate;
            // With IgnoreError set, the missing date is only logged and the default DocumentDate
            // is still printed.
            if (!invoice.belegdatumSpecified)
            {
                _logger.LogError("Es muss ein Belegdatum für die Rechnung angegeben werden.");
            }

            // The unstructured message is passed as null. The bill information is the simple
            // reference followed by " vom " and the date as dd.MM.yyyy.
            var additionalInfo = new SwissQrCode.AdditionalInformation(
                null,
                $"{invoice.GetSimpleReference()} vom {belegDatum:dd.MM.yyyy}"
            );

            // The amount is the invoice's gross total booking value, and debitor may be null.
            SwissQrCode swissQrCode = new SwissQrCode(
                iban, currency,
                creditor,
                reference,
                additionalInfo,
                debitor,
                amount: invoice.GrossTotalBookingValue);

            // Without a reference, referenz is set to the empty string and returned ungrouped.
            referenz = qrReference;
            // A reference that is not 27 characters long loses characters through Split. For
            // example, 20 characters plus 3 spaces is 23, which gives 4 chunks and drops the last
            // 3.
            if (qrReference.IsNotNullOrEmpty())
            {
                // The three leading spaces make the 27-digit reference 30 characters, giving six
                // groups of 5: a first group of 2 digits, then five of 5.
                referenz = Split("   " + qrReference, 5).Aggregate(" ", false).Trim();
            }
            // The info lines get the bill information and the unstructured message, which is the
            // null passed above.
            infoZeile1 = additionalInfo.BillInformation;
            infoZeile2 = additionalInfo.UnstructureMessage;
            // ToString serializes the Swiss QR bill into the payload text that is encoded.
            return swissQrCode.ToString();
        }

        /// <summary>
        /// The IBAN and BIC come from the seller address, not from BankAccounts. The amount is
        /// bruttoa and the currency is always EUR.
        /// </summary>
        private string BezahlcodePayload(EInvoiceData document)
        {
            var invoice = document.Invoices.FirstOrDefault() ?? throw new ArgumentException("Es wurde keine Rechnung übergeben", nameof(document));
            // The seller lookup and its exception are the same as in the Swiss builder.
            var ownerAddress = _addressDetector.TryGetAddress(document.Addresses, AddressType.Seller, invoice.AddressId, false, true) ?? throw new ArgumentException("Es wurde keine Adresse für das eigene Unternehmen erfasst. Ändern Sie die Faktura Einstellungen oder die Adresse im Geschäftsbereich 1 der Rechnung.", nameof(document));

            var bezahlcode = new BezahlCode(
                BezahlCode.AuthorityType.singlepaymentsepa,
                ownerAddress.AddressName,
                ownerAddress.Internationalbankaccountno,
                ownerAddress.Bankidentifiercode,
                invoice.bruttoa,
                "",
                0,
                null,
                null,
                "",
                "",
                null,
                invoice.GetReference(),
                "",
                BezahlCode.Currency.EUR);
            return bezahlcode.ToString();
        }

        /// <summary>
        /// Like BezahlCode, this takes the seller's IBAN, BIC and name from the address, bruttoa as
        /// the amount and GetReference as the remittance text.
        /// </summary>
        private string GirocodePayload(EInvoiceData document)
        {
            var invoice = document.Invoices.FirstOrDefault() ?? throw new ArgumentException("Es wurde keine Rechnung übergeben", nameof(document));
            // A missing seller address throws the same ArgumentException as in the other builders.
            var ownerAddress = _addressDetector.TryGetAddress(document.Addresses, AddressType.Seller, invoice.AddressId, false, true) ?? throw new ArgumentException("Es wurde keine Adresse für das eigene Unternehmen erfasst. Ändern Sie die Faktura Einstellungen oder die Adresse im Geschäftsbereich 1 der Rechnung.", nameof(document));

            var girocode = new Girocode(
                ownerAddress.Internationalbankaccountno,
                ownerAddress.Bankidentifiercode,
                ownerAddress.AddressName,
                invoice.bruttoa,
                invoice.GetReference());

            return girocode.ToString();
        }
    }
}
