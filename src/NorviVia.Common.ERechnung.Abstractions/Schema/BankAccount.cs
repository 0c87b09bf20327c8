/*
 * Holds one bank account record as plain settable properties with no logic: a BankId marked
 * unique, account and bank names, IBAN and BIC, the bank's postal code and town, and further text,
 * number and flag fields kept under their short names.
 */
namespace NorviVia.Common.ERechnung.Abstractions.Schema;

/// <summary>
/// Nothing is checked here. The Max:1500 limit on BankName and the uniqueness of BankId are only
/// notes, so callers must keep them. Unset properties stay null, zero or false.
/// </summary>
public class BankAccount
{
    /// <summary>
    /// [Unique]
    /// </summary>
    public decimal BankId { get; set; }

    /// <remarks/>
    public string? AccountName { get; set; }

    /// <summary>
    /// [Max:1500]
    /// </summary>
    public string? BankName { get; set; }

    /// <remarks/>
    public string? blz { get; set; }

    /// <remarks/>
    public string? kontonr { get; set; }

    /// <remarks/>
    public string? inhaber { get; set; }

    /// <remarks/>
    public string? kontoza { get; set; }

    /// <remarks/>
    public string? kontoze { get; set; }

    /// <remarks/>
    public bool useza { get; set; }

    /// <remarks/>
    public bool useze { get; set; }

    /// <remarks/>
    public string? kontobuch { get; set; }

    /// <remarks/>
    public decimal sort { get; set; }

    /// <remarks/>
    public bool kasse { get; set; }

    /// <remarks/>
    public string? InternationalBankAccountNo { get; set; }

    /// <remarks/>
    public string? BankIdentifierCode { get; set; }

    /// <remarks/>
    public decimal dispo { get; set; }

    /// <remarks/>
    public bool liquiditaet { get; set; }

    /// <remarks/>
    public decimal besrid { get; set; }

    /// <remarks/>
    public decimal esrteilnr { get; set; }

    /// <remarks/>
    public string? bankplz { get; set; }

    /// <remarks/>
    public string? bankort { get; set; }

    /// <remarks/>
    public string? qriban { get; set; }
}
