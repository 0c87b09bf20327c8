/*
 * Builds the text payload for a payment QR code from deserialized invoice data. CreatePayload
 * picks one of three builders by QrCodeType: Swiss QR bill, BezahlCode SEPA single payment, or
 * GiroCode version 1. Each builder reads the first invoice and its seller address from the
 * document and throws ArgumentException when either is missing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using NorviVia.Common.Extensions;
using NorviVia.Erechnung.Schema;
using QRCoder;
using static QRCoder.PayloadGenerator;

namespace NorviVia.Erechnung.Creators
{
    /// <summary>
    /// Klasse zum Erstellen einer Datei (QR-Code) für die Überweisung.
    /// </summary>
    public class QrCodeCreator : BaseCreator
    {
        /// <summary>
        /// Externe Schnittstelle zum erstellen des QR-Codes.
        /// </summary>
        /// <param name="document">Informationen aus der Input-Datei, die für die Erstellung des QR-Code relevant sind.</param>
        public string CreatePayload(FoxProData document, QrCodeType type, ref string referenz, ref string infoZeile1, ref string infoZeile2)
        {
            // Only SwissQrCode writes the ref outputs. The other builders, and an unrecognised
            // type that returns an empty string, leave referenz and both info lines as passed in.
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

        private string SwissQrCodePayload(FoxProData document, ref string referenz, ref string infoZeile1, ref string infoZeile2)
        {
            // Lokale Methode zum in Strings aufteilen
            IEnumerable<string> Split(string str, int chunkSize)
            {
                // Yields only whole chunks, str.Length / chunkSize of them; e.g. a 30-character
                // string with chunk size 5 gives six 5-character pieces.
                return Enumerable.Range(0, str.Length / chunkSize)
                    .Select(chunkIndex => str.Substring(chunkIndex * chunkSize, chunkSize));
            }

            // Only the first bank account and the first invoice are used, and an empty list raises
            // ArgumentException.
            var bank = document.BankAccounts.FirstOrDefault()
                       ?? throw new ArgumentException(@"Es wurde keine Bank ausgewählt", nameof(document));

            var rechnung = document.Invoices.FirstOrDefault()
                           ?? throw new ArgumentException(@"Es wurde keine Rechnung übergeben", nameof(document));

            // The seller address is required, while a missing buyer address is tolerated and makes
            // the debtor null below.
            var sender = document.Addresses.ToList().TryGetAddress(AddressType.Seller, rechnung.AddressId)
                ?? throw new ArgumentException("Es wurde keine Adresse für das eigene Unternehmen erfasst. Ändern Sie die Faktura Einstellungen oder die Adresse im Geschäftsbereich 1 der Rechnung.", nameof(document));
            var receiver = document.Addresses.ToList().TryGetAddress(AddressType.Buyer, rechnung.AddressId);

            // CurrencyKeyPrint has to parse into QRCoder's Swiss currency enum, otherwise no
            // payload is built.
            if (!Enum.TryParse(rechnung.CurrencyKeyPrint, out PayloadGenerator.SwissQrCode.Currency currency))
            {
                throw new ArgumentException($"Die Währung \"{rechnung.CurrencyKeyPrint}\" ist nicht möglich");
            }

            PayloadGenerator.SwissQrCode.Iban senderIban;

            // The QRCoder Iban constructor checks the value as a QR-IBAN. Any failure is rethrown
            // as ArgumentException naming the account, with the original as inner exception.
            try
            {
                senderIban = new PayloadGenerator.SwissQrCode.Iban(bank.qriban, PayloadGenerator.SwissQrCode.Iban.IbanType.QrIban);

            }
            catch (Exception e)
            {
                throw new ArgumentException($"Die QR-IBAN der Bank \"{bank.AccountName}\" ist nicht gültig!", e);
            }

            // Zusätzlich noch das Regex abfix raus schneiden
            var referenceMatch = Regex.Match(rechnung.bankrefnr, @"\>(.*?)\+");
            // Falls es kein Treffer gibt, wird nichts an die QR-Referenz übergeben
            var qrReference = referenceMatch.Success ? referenceMatch.Result("$1") : string.Empty;

            // The reference text is whatever lies between the first '>' and the next '+' in
            // bankrefnr; e.g. "A>123456+B" gives "123456", and no match leaves it empty.
            var swissReference = new PayloadGenerator.SwissQrCode.Reference(
                PayloadGenerator.SwissQrCode.Reference.ReferenceType.QRR,
                qrReference,
                PayloadGenerator.SwissQrCode.Reference.ReferenceTextType.QrReference);

            var creditor = PayloadGenerator.SwissQrCode.Contact.WithCombinedAddress(
                sender.AddressName,
                sender.CountryCode,
                sender.AddressLine1,
                $"{sender.ZipCode} {sender.City}");

            var debtor = receiver == null ? null :
                PayloadGenerator.SwissQrCode.Contact.WithCombinedAddress(
                    receiver.AddressName,
                    receiver.CountryCode,
                    receiver.AddressLine1,
                    $"{receiver.ZipCode} {receiver.City}");

            // The constructor takes the unstructured message first (null here) and the bill
            // information second. The bill information is the invoice reference, then "vom", then
            // the invoice date as dd.MM.yyyy, and infoZeile1 reads it back.
            var swissAdditionalInformation = new PayloadGenerator.SwissQrCode.AdditionalInformation(
                null,
                $"{rechnung.SimpleReference} vom {rechnung.RechnungsDatum:dd.MM.yyyy}");

            // The amount is GrossTotalBookingValue, not bruttoa as in the other two builders.
            var swissQrCode = new PayloadGenerator.SwissQrCode(
                senderIban, currency, creditor, swissReference, swissAdditionalInformation, debtor,
                rechnung.GrossTotalBookingValue);

            referenz = qrReference;
            // Three leading spaces make the first group hold two characters. E.g. a 27-digit
            // reference becomes 30 characters and splits into "   12" plus five 5-digit groups,
            // which Aggregate(" ") combines before Trim drops the leading blanks.
            if (qrReference.IsNotNullOrEmpty())
            {
                // Darstellung erstelle für die Qrcode Referenz
                referenz = Split($"   {qrReference}", 5).Aggregate(" ").Trim(); // Leerzeichen am Anfang sind wichtig, da sonst nur 4 Zeichen je String vorhanden sind
            }

            // Als Info die Rechnung ausgeben
            infoZeile1 = swissAdditionalInformation.BillInformation;
            // infoZeile2 gets the unstructured message, which was passed in as null.
            infoZeile2 = swissAdditionalInformation.UnstructureMessage;

            return swissQrCode.ToString();
        }

        /// <summary>
        /// Account holder, IBAN and BIC come from the seller address, not from BankAccounts.
        /// Besides them only bruttoa, rechnung.Reference and a fixed EUR currency are filled, and
        /// every other argument is an empty string, zero or null.
        /// </summary>
        private string BezahlcodePayload(FoxProData document)
        {
            var rechnung = document.Invoices.FirstOrDefault()
                           ?? throw new ArgumentException(@"Es wurde keine Rechnung übergeben", nameof(document));

            var sender = document.Addresses.ToList().TryGetAddress(AddressType.Seller, rechnung.AddressId)
                ?? throw new ArgumentException("Es wurde keine Adresse für das eigene Unternehmen erfasst. Ändern Sie die Faktura Einstellungen oder die Adresse im Geschäftsbereich 1 der Rechnung.", nameof(document));

            return new BezahlCode(
                BezahlCode.AuthorityType.singlepaymentsepa,
                sender.AddressName,
                sender.Internationalbankaccountno,
                sender.Bankidentifiercode,
                rechnung.bruttoa,
                "",
                0,
                null,
                null,
                "",
                "",
                null,
                rechnung.Reference,
                "",
                BezahlCode.Currency.EUR
                 ).ToString();
        }

        private string GirocodePayload(FoxProData document)
        {
            var rechnung = document.Invoices.FirstOrDefault()
                           ?? throw new ArgumentException(@"Es wurde keine Rechnung übergeben", nameof(document));

            var sender = document.Addresses.ToList().TryGetAddress(AddressType.Seller, rechnung.AddressId)
                ?? throw new ArgumentException("Es wurde keine Adresse für das eigene Unternehmen erfasst. Ändern Sie die Faktura Einstellungen oder die Adresse im Geschäftsbereich 1 der Rechnung.", nameof(document));

            // GiroCode version 1 with ISO-8859-1 encoding and rechnung.Reference as unstructured
            // remittance text. Bank data again comes from the seller address, and the amount comes
            // from bruttoa.
            return new Girocode(
                sender.Internationalbankaccountno,
                sender.Bankidentifiercode,
                sender.AddressName,
                rechnung.bruttoa,
                rechnung.Reference,
                Girocode.TypeOfRemittance.Unstructured,
                "",
                "",
                Girocode.GirocodeVersion.Version1,
                Girocode.GirocodeEncoding.ISO_8859_1
             ).ToString();
        }
    }
}
