/*
 * Read-only settings. Main.Config supplies flags of these names to the creator, which uses them to
 * sum down-payment invoices into one line, check their deduction options and write the sales order
 * reference.
 */
using NorviVia.Common.Logging;
using NorviVia.Erechnung.Schema;

namespace NorviVia.Erechnung.Properties
{
    public interface IApplicationConfig
    {
        bool AbschlagsRechnungenInEinerSumme { get; }
        bool SalesOrderReferenceAusgeben { get; }
        bool VerwendeNeueRechnungsTypen { get; }
        bool TestFlagSetzen { get; }
        MetadataType StandardMetadataType { get; }
        bool LangtextInDerPositionVerwenden { get; }
        LogLevel LogLevel { get; }
        string LogFileName { get; }
        bool PruefeAbschlagsRechnungsOptionen { get; }
        decimal[] UstIdHotfixFuerKundenAddressIds { get; }
        bool FoxProFehlerIgnorieren { get; }
        FoxProDataHelper.TaxMapping TaxMap { get; }
    }
}
