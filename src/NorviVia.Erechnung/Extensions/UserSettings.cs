namespace NorviVia.Erechnung.Extensions
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using NorviVia.Go.Extensions.Abstractions.Config;

    public static class UserSettings
    {
        /// <summary>
        /// Liest die Einstellungen aus einer angegebenen INI-Datei und wendet sie auf die aktuelle Anwendung an.
        /// </summary>
        /// <param name="fileName">Der Name der INI-Datei, die die Einstellungen enthält.</param>
        /// <remarks>
        /// Diese Methode sucht zuerst nach der angegebenen INI-Datei im aktuellen Arbeitsverzeichnis.
        /// Wenn die Datei nicht gefunden wird, wird nach einer Datei mit dem gleichen Namen im ausführbaren Verzeichnis gesucht.
        /// Nachdem die Datei gefunden wurde, werden die Einstellungen aus der Datei gelesen und dann auf die aktuellen Anwendungseinstellungen angewendet.
        /// </remarks>
        /// <example>
        /// Verwendung:
        /// <code>
        /// UserSettings.SetApplicationSettingsFromIniFile("NorviVia.Erechnung.Invoice.ini");
        /// </code>
        /// </example>
        /// <exception cref="FormatException">Wird geworfen, wenn ein Wert für UstIdHotfixFuerKundenAddressIds ungültig ist.</exception>
        public static void SetApplicationSettingsFromIniFile(string fileName)
        {
            // Lookup order: the given name as passed (relative to the working directory or
            // absolute), then only its file name beside this assembly. If neither exists, the
            // method returns silently and no setting is changed.
            string fileNamePfad;
            if (File.Exists(fileName))
            {
                fileNamePfad = fileName;
            }
            else
            {
                var path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) ?? string.Empty;
                if (string.IsNullOrEmpty(path))
                {
                    // An empty assembly location (for example when the assembly was loaded from
                    // bytes) leaves no fallback directory, so nothing is read.
                    return;
                }

                fileNamePfad = Path.Combine(path, Path.GetFileName(fileName));
                if (!File.Exists(fileNamePfad))
                {
                    return;
                }
            }

            // Datei einlesen und auf Key=Value-Einträge prüfen; the value is everything after the
            // first '=', and a key given twice takes its last value.
            var iniFileData = File.ReadAllLines(fileNamePfad)
                .Where(line => line.Contains("="))
                .Select(line => line.Split(new[] { '=' }, 2))
                .GroupBy(keyValue => keyValue[0])
                .ToDictionary(group => group.Key, group => group.Last()[1]);

            // Einträge prüfen
            foreach (var entry in iniFileData)
            {
                // Keys may carry a suffix after an underscore. Only the part before the first
                // underscore selects the setting, so "TaxMap_19" is handled as "TaxMap".
                var key = entry.Key;
                if (key.Contains("_"))
                {
                    key = key.Split('_')[0];
                }

                // Unknown keys are ignored. bool.Parse throws FormatException on anything but
                // "true" or "false" (case-insensitive), which aborts the remaining entries.
                switch (key)
                {
                    case "UstIdHotfixFuerKundenAddressIds":
                        Settings.Current.UstIdHotfixFuerKundenAddressIds = entry.Value
                            .Split(',')
                            .Select(s =>
                            {
                                // decimal.TryParse uses the current culture, so a value like "1.5"
                                // may parse differently under a German locale. Any bad item
                                // rejects the whole list.
                                if (!decimal.TryParse(s, out var d))
                                {
                                    throw new FormatException($"Wert {entry.Value} ist ungültig (Key: {entry.Key})");
                                }

                                return d;
                            })
                            .ToArray();
                        break;
                    case "TaxMap":
                        // The text after "TaxMap_" becomes the map key. For example, "TaxMap_19=S"
                        // stores TaxMap["19"] = "S".
                        var steuerCode = entry.Key.Replace("TaxMap_", string.Empty);
                        Settings.Current.TaxMap[steuerCode] = entry.Value;
                        break;
                    case "AbschlagsRechnungenInEinerSumme":
                        Settings.Current.AbschlagsRechnungenInEinerSumme = bool.Parse(entry.Value);
                        break;
                    case "LangtextInDerPositionVerwenden":
                        Settings.Current.LangtextInDerPositionVerwenden = bool.Parse(entry.Value);
                        break;
                    case "PruefeAbschlagsRechnungsOptionen":
                        Settings.Current.PruefeAbschlagsRechnungsOptionen = bool.Parse(entry.Value);
                        break;
                    case "SalesOrderReferenceAusgeben":
                        Settings.Current.SalesOrderReferenceAusgeben = bool.Parse(entry.Value);
                        break;
                    case "VerwendeNeueRechnungsTypen":
                        Settings.Current.VerwendeNeueRechnungsTypen = bool.Parse(entry.Value);
                        break;
                    case "FoxProFehlerIgnorieren":
                        Settings.Current.FoxProFehlerIgnorieren = bool.Parse(entry.Value);
                        break;
                    case "LogFileName":
                        Settings.Current.LogFileName = entry.Value;
                        break;

                }
            }
        }
    }
}
