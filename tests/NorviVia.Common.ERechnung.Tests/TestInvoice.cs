/*
 * Builds an in-memory EInvoiceData set for the creator tests from the invoice numbers it is given,
 * together with one buyer address, one seller address, one bank account and one project. Create is
 * the entry point, Head picks the first invoice record, and Config builds the creator settings.
 * The buyer is linked by AddressId and the seller is the address with AddressId 1.
 */
using System;
using System.Linq;
using NorviVia.Common.ERechnung.Abstractions;
using NorviVia.Common.ERechnung.Abstractions.Schema;

namespace NorviVia.Common.ERechnung.Tests
{
    /// <summary>
    /// One valid invoice per number: two lines of 500, an allowance of 100, net 900, VAT 171,
    /// gross 1071. Tests change the records they need.
    /// </summary>
    internal static class TestInvoice
    {
        /// <summary>
        /// The invoice's AddressId and the buyer address share this value, and tests use it to find
        /// the buyer record.
        /// </summary>
        public const decimal BuyerId = 100;
        /// <summary>
        /// Set on the seller address (AddressId 1); tests expect it back as the payee IBAN.
        /// </summary>
        public const string Iban = "DE89370400440532013000";
        /// <summary>
        /// Only set on the bank account record, as its qriban.
        /// </summary>
        public const string QrIban = "CH4431999123000889012";

        /// <summary>
        /// Invoice records follow the numbers one to one, but items are built per distinct number,
        /// so Create(20240017, 20240017, 20240018) gives three invoice records and four items.
        /// </summary>
        public static EInvoiceData Create(params decimal[] numbers)
        {
            // With no arguments one invoice numbered 20240017 is built.
            if (numbers.Length == 0) numbers = new[] { 20240017m };
            return new EInvoiceData
            {
                Invoices = numbers.Select(n => new Invoice
                {
                    InvoiceNo = n, belegdatumSpecified = true, DocumentDate = new DateTime(2024, 3, 15), DueDate = new DateTime(2024, 4, 14),
                    PaymentTerm = "Zahlbar bis <<faellig>>", CurrencyKeyPrint = "EUR", steuerschl = "02", VatPercentage = 19,
                    AddressId = BuyerId, AddressName = "Müller Gerüstbau GmbH", AddressLine1 = "Hafenstr. 1", AddressZipCode = "20457", AddressCity = "Hamburg",
                    zadm1 = -100, zatext1 = "Nachlass", zanetto1 = 1000, nettoa = 900, nettoa1 = 900, ustdma = 171, ustdma1 = 171,
                    bruttoa = 1071, GrossTotalBookingValue = 1071, bankrefnr = ">210000000003139471430009017+"
                }).ToList(),
                InvoiceItems = numbers.Distinct().SelectMany(n => new[]
                {
                    new InvoiceItem { InvoiceNo = n, ItemType = "POS", ItemNo = "01", ktext = "Gerüst stellen", einheit = "Std", Quantity = 10, UnitPrice = 50, TotalPrice = 500 },
                    new InvoiceItem { InvoiceNo = n, ItemType = "POS", ItemNo = "02", ktext = "Gerüstmiete", einheit = "Woche", Quantity = 5, UnitPrice = 100, TotalPrice = 500 }
                }).ToList(),
                Addresses = new[]
                {
                    new Address { AddressId = BuyerId, Matchcode = "MUELLER", AddressName = "Müller Gerüstbau GmbH", CountryCode = "DE", ustid = "de 123 456 789" },
                    new Address
                    {
                        AddressId = 1, Matchcode = "NORVI", AddressName = "Norvi Gerüste GmbH", AddressLine1 = "Ringstr. 5", ZipCode = "10115", City = "Berlin",
                        CountryCode = "DE", ustid = "DE987654321", steuernr = "12/345/67890", Internationalbankaccountno = Iban, Bankidentifiercode = "COBADEFFXXX"
                    }
                }.ToList(),
                BankAccounts = new[] { new BankAccount { BankId = 1, AccountName = "PostFinance", qriban = QrIban } }.ToList(),
                Projects = new[] { new ProjectFiscalYear { ProjectNo = 7, ProjectName = "Hafen", ReferenceOrderNo = "991-12345-67" } }.ToList()
            };
        }

        /// <summary>
        /// First throws if Invoices is empty, so this needs at least one invoice record.
        /// </summary>
        public static Invoice Head(this EInvoiceData data) => data.Invoices.First();

        /// <summary>
        /// Only IgnoreError is set; tests change the other config properties themselves.
        /// </summary>
        public static ERechnungConfig Config(bool ignoreError = false) => new ERechnungConfig { IgnoreError = ignoreError };
    }
}
