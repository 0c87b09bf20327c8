// Stand-in for the s2industries.ZUGFeRD library (not served by any registry here), written from
// NorviVia.Common.ERechnung's calls. Plain holders of the values that InvoiceDescriptor writes.

using System;
using System.Collections.Generic;

namespace s2industries.ZUGFeRD
{
    /// <summary>
    /// Holders of auto-properties with no checks. Each list property starts empty and has no
    /// setter, so callers add to it. TradeLineItem's only method appends a line-level allowance or
    /// charge with a calculation percent and no Tax.
    /// </summary>
    public class SpecifiedProcuringProject
    {
        public string ID { get; set; }
        public string Name { get; set; }
    }

    public class ContractReferencedDocument
    {
        public string ID { get; set; }
    }

    public class Party
    {
        public string Name { get; set; }
        public string Postcode { get; set; }
        public string City { get; set; }
        public string Street { get; set; }
        public CountryCodes Country { get; set; }
        public string ElectronicAddress { get; set; }
        public ElectronicAddressSchemeIdentifiers ElectronicAddressScheme { get; set; }
        public List<TaxRegistration> TaxRegistrations { get; } = new List<TaxRegistration>();
    }

    public class Contact
    {
        public string Name { get; set; }
        public string OrgUnit { get; set; }
        public string EmailAddress { get; set; }
        public string PhoneNo { get; set; }
        public string FaxNo { get; set; }
    }

    public class TaxRegistration
    {
        public string No { get; set; }
        public TaxRegistrationSchemeID SchemeID { get; set; }
    }

    public class FinancialAccount
    {
        public string IBAN { get; set; }
        public string BIC { get; set; }
        public string BankName { get; set; }
    }

    public class PaymentTerms
    {
        public string Description { get; set; }
        public DateTime? DueDate { get; set; }
    }

    public class TradeAllowanceCharge
    {
        public bool ChargeIndicator { get; set; }
        public CurrencyCodes Currency { get; set; }
        public decimal? BasisAmount { get; set; }
        public decimal ActualAmount { get; set; }
        public decimal? CalculationPercent { get; set; }
        public string Reason { get; set; }
        /// <summary>Null on line level, where no tax is given.</summary>
        public Tax Tax { get; set; }
    }

    public class Tax
    {
        public TaxTypes TypeCode { get; set; }
        public TaxCategoryCodes CategoryCode { get; set; }
        public decimal Percent { get; set; }
        public decimal BasisAmount { get; set; }
        public decimal TaxAmount { get; set; }
    }

    public class AdditionalReferencedDocument
    {
        public string ID { get; set; }
        public AdditionalReferencedDocumentTypeCode TypeCode { get; set; }
        public string Name { get; set; }
        public byte[] AttachmentBinaryObject { get; set; }
        public string Filename { get; set; }
    }

    public class TradeLineItem
    {
        public string SellerAssignedID { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public decimal? GrossUnitPrice { get; set; }
        public decimal NetUnitPrice { get; set; }
        public decimal BilledQuantity { get; set; }
        public QuantityCodes UnitCode { get; set; }
        public TaxTypes TaxType { get; set; }
        public TaxCategoryCodes TaxCategoryCode { get; set; }
        public decimal TaxPercent { get; set; }
        /// <summary>When not set, NetUnitPrice times BilledQuantity, rounded to 2 decimals.</summary>
        public decimal? LineTotalAmount { get; set; }
        public List<TradeAllowanceCharge> TradeAllowanceCharges { get; } = new List<TradeAllowanceCharge>();

        public void AddSpecifiedTradeAllowanceCharge(bool isDiscount, CurrencyCodes currency, decimal? basisAmount, decimal actualAmount,
            decimal? calculationPercent = null, string reason = null)
        {
            TradeAllowanceCharges.Add(new TradeAllowanceCharge
            {
                ChargeIndicator = !isDiscount,
                Currency = currency,
                BasisAmount = basisAmount,
                ActualAmount = actualAmount,
                CalculationPercent = calculationPercent,
                Reason = reason
            });
        }
    }
}
