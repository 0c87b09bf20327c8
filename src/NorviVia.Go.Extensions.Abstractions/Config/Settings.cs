using System.Collections.Generic;

namespace NorviVia.Go.Extensions.Abstractions.Config {
    public class Settings {
        public bool AbschlagsRechnungenInEinerSumme { get; set; }
        public bool SalesOrderReferenceAusgeben { get; set; }
        public bool VerwendeNeueRechnungsTypen { get; set; } = true;
        public bool PruefeAbschlagsRechnungsOptionen { get; set; } = true;
        public string LogFileName { get; set; } = "GoExtensions.log";
        /// <summary>
        /// Starts with one element rather than empty, so the default list is never zero-length.
        /// </summary>
        public decimal[] UstIdHotfixFuerKundenAddressIds { get; set; } = new decimal[1];
        public Dictionary<string, string> TaxMap { get; set; } = new Dictionary<string, string>();
        public bool LangtextInDerPositionVerwenden { get; set; }
        public bool FoxProFehlerIgnorieren { get; set; }
        /// <summary>
        /// One shared instance read by every caller; assigning a new Settings replaces all options
        /// at once, including the true defaults above.
        /// </summary>
        public static Settings Current { get; set; } = new Settings();
    }
}
