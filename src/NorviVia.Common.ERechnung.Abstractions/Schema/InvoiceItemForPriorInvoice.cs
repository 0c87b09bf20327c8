/*
 * Mutable property bag with no logic: every member is a public auto-property, mostly decimals,
 * strings and bools, with no validation and no defaults beyond the language's.
 */
namespace NorviVia.Common.ERechnung.Abstractions.Schema;

public class InvoiceItemForPriorInvoice
{
    public decimal rechnr { get; set; }

    public decimal jahr { get; set; }

    public decimal lfdnr { get; set; }

    public decimal posnr { get; set; }

    public string posnum { get; set; }

    public bool keinposnr { get; set; }

    public string newfld { get; set; }

    public string kundposnr { get; set; }

    /// <summary>
    /// uebertyp and gvhtyp (below) are decimals here but ints on ProjectFiscalYear, so copying a
    /// value across needs an explicit cast, which truncates fractions.
    /// </summary>
    public decimal uebertyp { get; set; }

    public string doc_key { get; set; }

    public decimal aufpos { get; set; }

    public decimal auflfdnr { get; set; }

    public decimal auftyp { get; set; }

    public string auftyptext { get; set; }

    public bool mietpos { get; set; }

    public string mietezupos { get; set; }

    public decimal gvh { get; set; }

    public decimal gvhtyp { get; set; }

    public decimal menge { get; set; }

    public decimal numenge { get; set; }

    public decimal menks { get; set; }

    public string mekett { get; set; }

    public string einheit { get; set; }

    public string lvpos { get; set; }

    public string ktext { get; set; }

    public string ltext { get; set; }

    public string ltextrtf { get; set; }

    public decimal ap { get; set; }

    public decimal proz { get; set; }

    public decimal ep { get; set; }

    public decimal gp { get; set; }

    public decimal lohn { get; set; }

    public decimal loauf { get; set; }

    public decimal loab { get; set; }

    public decimal reiselohn { get; set; }

    public decimal tarzu { get; set; }

    public decimal miete { get; set; }

    public decimal fremdk { get; set; }

    public decimal nusum { get; set; }

    public string angpos { get; set; }

    /// <summary>
    /// vhvonInternal, vhvon and vhvonSpecified describe one date as a string, a DateTime and a
    /// flag; no code keeps them in step, and an untouched vhvon is DateTime.MinValue with its flag
    /// false.
    /// </summary>
    public string vhvonInternal { get; set; }
    
    public System.DateTime vhvon { get; set; }
    
    public bool vhvonSpecified { get; set; }
    
    /// <summary>
    /// Same trio for vhbis; change all three together.
    /// </summary>
    public string vhbisInternal { get; set; }
    
    public System.DateTime vhbis { get; set; }
    
    public bool vhbisSpecified { get; set; }

    public decimal az { get; set; }

    public string postyp { get; set; }

    public decimal zuschlags { get; set; }

    public decimal zuschlagp { get; set; }

    public bool bezuschlagen { get; set; }

    public decimal znr { get; set; }

    public string sortnr { get; set; }

    public decimal aufproz2 { get; set; }

    public decimal abproz2 { get; set; }

    public bool lvposisatk { get; set; }

    public string zuschpos { get; set; }

    public int lvid { get; set; }

    public int lvsource { get; set; }

    public bool istnachlass { get; set; }

    public int invoiceitemid { get; set; }

    /// <summary>
    /// invoiceid defaults to 0, so invoiceidSpecified is what separates unset from 0; invoiceitemid
    /// has no such flag.
    /// </summary>
    public int invoiceid { get; set; }

    public bool invoiceidSpecified { get; set; }

    /// <summary>
    /// A string here but a byte[] on ProjectFiscalYear, so mapping between the two needs a
    /// conversion.
    /// </summary>
    public string timestamp { get; set; }
}
