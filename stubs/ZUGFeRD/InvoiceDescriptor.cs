// Stand-in for the s2industries.ZUGFeRD library (not served by any registry here), written from
// NorviVia.Common.ERechnung's calls. It holds the values of one invoice and writes them as a
// UN/CEFACT Cross Industry Invoice (see CiiWriter).

using System;
using System.Collections.Generic;
using System.IO;

namespace s2industries.ZUGFeRD
{
    /// <summary>
    /// Holds one invoice's values. The Set and Add methods fill its properties and lists, and the
    /// party methods create Buyer or Seller on first use, so they can be called in any order. Save
    /// opens the file and hands this object and the profile to CiiWriter.Write.
    /// </summary>
    public class InvoiceDescriptor
    {
        public string InvoiceNo { get; set; }
        public DateTime InvoiceDate { get; set; }
        public CurrencyCodes Currency { get; set; }
        public InvoiceType Type { get; set; } = InvoiceType.Invoice;
        public string BusinessProcess { get; set; }
        /// <summary>The buyer reference (BT-10).</summary>
        public string ReferenceOrderNo { get; set; }
        public string OrderNo { get; set; }
        public SpecifiedProcuringProject SpecifiedProcuringProject { get; set; }
        public ContractReferencedDocument ContractReferencedDocument { get; set; }
        public DateTime? BillingPeriodStart { get; set; }
        public DateTime? BillingPeriodEnd { get; set; }
        public string PaymentReference { get; set; }

        public List<string> Notes { get; } = new List<string>();
        public Party Buyer { get; set; }
        public Party Seller { get; set; }
        public Contact SellerContact { get; set; }
        public PaymentMeansTypeCodes? PaymentMeansTypeCode { get; set; }
        public string PaymentMeansInformation { get; set; }
        public List<FinancialAccount> CreditorBankAccounts { get; } = new List<FinancialAccount>();
        public List<PaymentTerms> PaymentTerms { get; } = new List<PaymentTerms>();
        public List<TradeLineItem> TradeLineItems { get; } = new List<TradeLineItem>();
        public List<TradeAllowanceCharge> TradeAllowanceCharges { get; } = new List<TradeAllowanceCharge>();
        public List<Tax> Taxes { get; } = new List<Tax>();
        public List<AdditionalReferencedDocument> AdditionalReferencedDocuments { get; } = new List<AdditionalReferencedDocument>();

        public decimal? LineTotalAmount { get; set; }
        public decimal? ChargeTotalAmount { get; set; }
        public decimal? AllowanceTotalAmount { get; set; }
        public decimal? TaxBasisAmount { get; set; }
        public decimal? TaxTotalAmount { get; set; }
        public decimal? RoundingAmount { get; set; }
        public decimal? GrandTotalAmount { get; set; }
        public decimal? TotalPrepaidAmount { get; set; }
        public decimal? DuePayableAmount { get; set; }

        /// <summary>
        /// The reference becomes the PaymentReference.
        /// </summary>
        public static InvoiceDescriptor CreateInvoice(string invoiceNo, DateTime invoiceDate, CurrencyCodes currency, string invoiceNoAsReference = "")
        {
            return new InvoiceDescriptor
            {
                InvoiceNo = invoiceNo,
                InvoiceDate = invoiceDate,
                Currency = currency,
                PaymentReference = invoiceNoAsReference
            };
        }

        public void AddNote(string note) => Notes.Add(note);

        public void SetBuyer(string name, string postcode, string city, string street, CountryCodes country) =>
            SetAddress(Buyer = Buyer ?? new Party(), name, postcode, city, street, country);

        public void SetSeller(string name, string postcode, string city, string street, CountryCodes country) =>
            SetAddress(Seller = Seller ?? new Party(), name, postcode, city, street, country);

        public void SetBuyerElectronicAddress(string address, ElectronicAddressSchemeIdentifiers scheme) =>
            SetElectronicAddress(Buyer = Buyer ?? new Party(), address, scheme);

        public void SetSellerElectronicAddress(string address, ElectronicAddressSchemeIdentifiers scheme) =>
            SetElectronicAddress(Seller = Seller ?? new Party(), address, scheme);

        public void SetSellerContact(string name = "", string orgunit = "", string emailAddress = "", string phoneno = "", string faxno = "")
        {
            SellerContact = new Contact { Name = name, OrgUnit = orgunit, EmailAddress = emailAddress, PhoneNo = phoneno, FaxNo = faxno };
        }

        public void AddSellerTaxRegistration(string no, TaxRegistrationSchemeID schemeId) =>
            (Seller = Seller ?? new Party()).TaxRegistrations.Add(new TaxRegistration { No = no, SchemeID = schemeId });

        public void AddBuyerTaxRegistration(string no, TaxRegistrationSchemeID schemeId) =>
            (Buyer = Buyer ?? new Party()).TaxRegistrations.Add(new TaxRegistration { No = no, SchemeID = schemeId });

        public void SetPaymentMeans(PaymentMeansTypeCodes paymentCode, string information = "")
        {
            PaymentMeansTypeCode = paymentCode;
            PaymentMeansInformation = information;
        }

        public void AddCreditorFinancialAccount(string iban, string bic = null, string bankName = null) =>
            CreditorBankAccounts.Add(new FinancialAccount { IBAN = iban, BIC = bic, BankName = bankName });

        public void AddTradePaymentTerms(string description, DateTime? dueDate = null) =>
            PaymentTerms.Add(new PaymentTerms { Description = description, DueDate = dueDate });

        public TradeLineItem AddTradeLineItem(string name, decimal netUnitPrice, decimal billedQuantity, QuantityCodes unitCode,
            TaxTypes taxType, TaxCategoryCodes taxCategoryCode, decimal taxPercent,
            string description = null, decimal? grossUnitPrice = null, string sellerAssignedID = null)
        {
            var item = new TradeLineItem
            {
                SellerAssignedID = sellerAssignedID,
                Name = name,
                Description = description,
                GrossUnitPrice = grossUnitPrice,
                NetUnitPrice = netUnitPrice,
                BilledQuantity = billedQuantity,
                UnitCode = unitCode,
                TaxType = taxType,
                TaxCategoryCode = taxCategoryCode,
                TaxPercent = taxPercent
            };
            TradeLineItems.Add(item);
            return item;
        }

        public void AddTradeAllowanceCharge(bool isDiscount, decimal? basisAmount, CurrencyCodes currency, decimal actualAmount,
            string reason, TaxTypes taxTypeCode, TaxCategoryCodes taxCategoryCode, decimal taxPercent)
        {
            TradeAllowanceCharges.Add(new TradeAllowanceCharge
            {
                ChargeIndicator = !isDiscount,
                Currency = currency,
                BasisAmount = basisAmount,
                ActualAmount = actualAmount,
                Reason = reason,
                Tax = new Tax { TypeCode = taxTypeCode, CategoryCode = taxCategoryCode, Percent = taxPercent }
            });
        }

        public void AddApplicableTradeTax(decimal basisAmount, decimal percent, decimal taxAmount, TaxTypes type, TaxCategoryCodes categoryCode) =>
            Taxes.Add(new Tax { BasisAmount = basisAmount, Percent = percent, TaxAmount = taxAmount, TypeCode = type, CategoryCode = categoryCode });

        public void SetTotals(decimal lineTotalAmount, decimal chargeTotalAmount, decimal allowanceTotalAmount, decimal taxBasisAmount,
            decimal taxTotalAmount, decimal grandTotalAmount, decimal totalPrepaidAmount, decimal duePayableAmount, decimal? roundingAmount = null)
        {
            LineTotalAmount = lineTotalAmount;
            ChargeTotalAmount = chargeTotalAmount;
            AllowanceTotalAmount = allowanceTotalAmount;
            TaxBasisAmount = taxBasisAmount;
            TaxTotalAmount = taxTotalAmount;
            GrandTotalAmount = grandTotalAmount;
            TotalPrepaidAmount = totalPrepaidAmount;
            DuePayableAmount = duePayableAmount;
            RoundingAmount = roundingAmount;
        }

        public void AddAdditionalReferencedDocument(string id, AdditionalReferencedDocumentTypeCode typeCode, string name = null,
            byte[] attachmentBinary = null, string filename = null)
        {
            AdditionalReferencedDocuments.Add(new AdditionalReferencedDocument
            {
                ID = id, TypeCode = typeCode, Name = name, AttachmentBinaryObject = attachmentBinary, Filename = filename
            });
        }

        /// <summary>
        /// Writes the invoice as CII; only version 2.3 and the formats and profiles in the enums exist.
        /// </summary>
        public void Save(string fileName, ZUGFeRDVersion version, Profile profile, ZUGFeRDFormats format)
        {
            // In this stub the version and format arguments are ignored and CiiWriter always
            // writes the file. The library chooses its writer from them, for example a UBL writer
            // for a UBL format.
            using (var stream = new FileStream(fileName, FileMode.Create, FileAccess.Write))
            {
                CiiWriter.Write(this, stream, profile);
            }
        }

        private static void SetAddress(Party party, string name, string postcode, string city, string street, CountryCodes country)
        {
            party.Name = name;
            party.Postcode = postcode;
            party.City = city;
            party.Street = street;
            party.Country = country;
        }

        private static void SetElectronicAddress(Party party, string address, ElectronicAddressSchemeIdentifiers scheme)
        {
            party.ElectronicAddress = address;
            party.ElectronicAddressScheme = scheme;
        }
    }
}
