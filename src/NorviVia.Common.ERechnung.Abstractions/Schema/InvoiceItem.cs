namespace NorviVia.Common.ERechnung.Abstractions.Schema;

/// <summary>
/// One invoice line. Dates come in threes as on the invoice: the ...Internal string, the DateTime
/// and its Specified flag.
/// </summary>
public class InvoiceItem
{
    /// <remarks/>
    public bool mark { get; set; }

    /// <remarks/>
    public bool markSpecified { get; set; }

    /// <remarks/>
    public decimal InvoiceNo { get; set; }

    /// <remarks/>
    public decimal jahr { get; set; }

    /// <remarks/>
    public decimal lfdnr { get; set; }

    /// <remarks/>
    public decimal posnr { get; set; }

    /// <remarks/>
    public string? ItemNo { get; set; }

    /// <remarks/>
    public bool keinposnr { get; set; }

    /// <remarks/>
    public string? newfld { get; set; }

    /// <remarks/>
    public string? kundposnr { get; set; } // this is the user defined lv!

    /// <remarks/>
    public decimal uebertyp { get; set; }

    /// <remarks/>
    public string? doc_key { get; set; }

    /// <remarks/>
    public decimal aufpos { get; set; }

    /// <remarks/>
    public decimal auflfdnr { get; set; }

    /// <remarks/>
    public decimal auftyp { get; set; }

    /// <remarks/>
    public string? auftyptext { get; set; }

    /// <remarks/>
    public bool mietpos { get; set; }

    /// <remarks/>
    public string? mietezupos { get; set; }

    /// <remarks/>
    public decimal gvh { get; set; }

    /// <remarks/>
    public decimal gvhtyp { get; set; }

    /// <remarks/>
    public decimal Quantity { get; set; }

    /// <remarks/>
    public decimal numenge { get; set; }

    /// <remarks/>
    public decimal menks { get; set; }

    /// <remarks/>
    public string? mekett { get; set; }

    /// <remarks/>
    public string? einheit { get; set; }

    /// <remarks/>
    public string? lvpos { get; set; }

    /// <remarks/>
    public string? ktext { get; set; }

    /// <remarks/>
    public string? ltext { get; set; }

    /// <remarks/>
    public string? ltextrtf { get; set; }

    /// <remarks/>
    public decimal ap { get; set; }

    /// <remarks/>
    public decimal proz { get; set; }

    /// <remarks/>
    public decimal UnitPrice { get; set; }

    /// <remarks/>
    public decimal TotalPrice { get; set; }

    /// <remarks/>
    public decimal lohn { get; set; }

    /// <remarks/>
    public decimal loauf { get; set; }

    /// <remarks/>
    public decimal loab { get; set; }

    /// <remarks/>
    public decimal reiselohn { get; set; }

    /// <remarks/>
    public decimal tarzu { get; set; }

    /// <remarks/>
    public decimal miete { get; set; }

    /// <remarks/>
    public decimal fremdk { get; set; }

    /// <remarks/>
    public decimal nusum { get; set; }

    /// <remarks/>
    public string? angpos { get; set; }

    /// <remarks/>
    public string? vhvonInternal { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public DateTime vhvon { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool vhvonSpecified { get; set; }

    /// <remarks/>
    public string? vhbisInternal { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public DateTime vhbis { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool vhbisSpecified { get; set; }

    /// <remarks/>
    public decimal az { get; set; }

    /// <remarks/>
    /// text, if fertany then the code is set, if you want to change the ItemType! you have to change the fertany as well!!!!
    public string? ItemType { get; set; }

    /// <remarks/>
    public decimal SurchargeTotal { get; set; }

    /// <remarks/>
    public decimal zuschlagp { get; set; }

    /// <remarks/>
    public bool bezuschlagen { get; set; }

    /// <remarks/>
    public decimal znr { get; set; }

    /// <remarks/>
    public string? sortnr { get; set; }

    /// <remarks/>
    public decimal aufproz2 { get; set; }

    /// <remarks/>
    public decimal abproz2 { get; set; }

    /// <remarks/>
    public bool lvposisatk { get; set; }

    /// <remarks/>
    public string? zuschpos { get; set; }

    /// <remarks/>
    public int lvid { get; set; }

    /// <remarks/>
    public int lvsource { get; set; }

    /// <remarks/>
    public bool IsDiscount { get; set; }

    /// <remarks/>
    public int invoiceitemid { get; set; }

    /// <remarks/>
    public int invoiceid { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool invoiceidSpecified { get; set; }

    /// <remarks/>
    public string? timestamp { get; set; }

    /// <remarks/>
    public string? zuschposzeile { get; set; }

    /// <remarks/>
    public string? zuschposimport { get; set; }

    /// <remarks/>
    public string? posnrimport { get; set; }
}
