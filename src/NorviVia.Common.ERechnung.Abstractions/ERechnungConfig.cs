namespace NorviVia.Common.ERechnung.Abstractions;

/// <summary>
/// Export settings for one run. The defaults set here apply when a caller leaves a property
/// untouched.
/// </summary>
public sealed class ERechnungConfig
{
    /// <summary>
    /// In ZUGFeRD: Bei Abschlagsrechnungen im ZUGFeRD Format die Abzüge einzeln oder in einer Summe
    /// </summary>
    public bool AbschlagsRechnungenInEinerSumme { get; set; }

    /// <summary>
    /// Wenn zugeordnetes Materialkunden-Projekt > 0: SalesOrderReference ausgeben
    /// </summary>
    public bool SalesOrderReferenceAusgeben { get; set; }

    /// <summary>
    /// Langtext in der Position verwenden
    /// </summary>
    public bool LangtextInDerPositionVerwenden { get; set; }

    /// <summary>
    /// Damit soll verhindert werden, dass an einen Rechnungsempfänger der mit der neuen eRechnung-Funktionalität angebunden wird,
    /// die eRechnungstypen verwendet werden, die er nicht verwenden soll, weil davon eine Gutschrift abgeleitet ist.
    /// </summary>
    public bool VerwendeNeueRechnungsTypen { get; set; } = true;

    public bool PruefeAbschlagsRechnungsOptionen { get; set; } = true;

    /// <summary>
    /// Starts as an array of one element, so it is never empty by default and that element is zero.
    /// </summary>
    public decimal[] UstIdHotfixFuerKundenAddressIds { get; set; } = new decimal[1];

    /// <summary>
    /// Gibt an ob Exceptions ignoriert werden sollen bzw. bei true auch nach außen geworfen werden.
    /// </summary>
    public bool IgnoreError { get; set; } = true;
    /// <summary>
    /// The description and version are plain strings. Nothing here checks their format.
    /// </summary>
    public string ApplicationDescription { get; set; } = "Office eRechnung-Modul";

    public string ApplicationSemanticVersion { get; set; } = "2.0.0.0";

    /// <summary>
    /// Starts as an empty map, never null. Keys and values are strings in both directions.
    /// </summary>
    public Dictionary<string, string> TaxMap { get; set; } = [];
}
