// Stand-in for the s2industries.ZUGFeRD library (not served by any registry here), written from
// NorviVia.Common.ERechnung's calls. Only the members that NorviVia.Common.ERechnung names.

namespace s2industries.ZUGFeRD
{
    /// <summary>UNTDID 5153 tax type.</summary>
    public enum TaxTypes
    {
        VAT
    }

    /// <summary>UNTDID 5305 tax category; Reverse_Charge is another name for AE.</summary>
    public enum TaxCategoryCodes
    {
        S,
        E,
        AE,
        Z,
        Reverse_Charge = AE
    }

    /// <summary>UNTDID 1001 document type; the value is the code.</summary>
    public enum InvoiceType
    {
        Invoice = 380,
        PartialInvoice = 326,
        PartialConstructionInvoice = 875,
        PartialFinalConstructionInvoice = 876,
        FinalConstructionInvoice = 877
    }

    /// <summary>UNTDID 4461 payment means; the value is the code.</summary>
    public enum PaymentMeansTypeCodes
    {
        SEPACreditTransfer = 58
    }

    /// <summary>EAS scheme of an electronic address.</summary>
    public enum ElectronicAddressSchemeIdentifiers
    {
        /// <summary>Written as scheme "EM".</summary>
        SMTP
    }

    /// <summary>VA: VAT identifier, FC: tax number.</summary>
    public enum TaxRegistrationSchemeID
    {
        VA,
        FC
    }

    /// <summary>UNTDID 1001 code of an additional document; the value is the code.</summary>
    public enum AdditionalReferencedDocumentTypeCode
    {
        PriceSalesCatalogueResponse = 50,
        ReferenceDocument = 916
    }

    public enum Profile
    {
        Comfort,
        XRechnung
    }

    public enum ZUGFeRDVersion
    {
        Version23
    }

    public enum ZUGFeRDFormats
    {
        CII
    }

    /// <summary>UN/ECE Recommendation 20 unit codes; Unknown is written without a unit code.</summary>
    public enum QuantityCodes
    {
        Unknown,
        C62, // one (piece)
        DAY,
        HUR,
        MON,
        MTK,
        MTQ,
        MTR,
        P1, // percent
        SET,
        WEE,
        ZZ // mutually defined
    }
}
