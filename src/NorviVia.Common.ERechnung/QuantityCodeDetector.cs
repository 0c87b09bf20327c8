/*
 * Maps an item's free-text unit to a ZUGFeRD quantity code in three stages. First comes an exact,
 * case-sensitive enum name such as "HUR", then a list of lower-cased German and English aliases,
 * then suffix rules for abbreviations the list misses. Anything still unmatched becomes Unknown,
 * and nothing is logged.
 */
using System;
using NorviVia.Common.ERechnung.Abstractions.Schema;
using s2industries.ZUGFeRD;

namespace NorviVia.Common.ERechnung
{
    public sealed class QuantityCodeDetector
    {
        public QuantityCodes GetUnitCode(InvoiceItem invoiceItem)
        {
            // A missing einheit gives Unknown.
            if (Enum.TryParse<QuantityCodes>(invoiceItem.einheit?.Trim(), out var codes))
            {
                return codes;
            }

            // Lower-casing happens only here, so "Std" or "STD" reach the alias "std" and give
            // HUR, although the enum match above ignores them.
            var unit = invoiceItem.einheit?.Trim().ToLowerInvariant() ?? string.Empty;
            switch (unit)
            {
                case "woche" or "weeks" or "wochen" or "week":
                    return QuantityCodes.WEE; // Woche
                case "tage" or "days" or "tag" or "day":
                    return QuantityCodes.DAY; // Tag
                case "monat" or "month" or "monate" or "mon":
                    return QuantityCodes.MON; // Monat
                case "stück" or "stck" or "st":
                    return QuantityCodes.C62; // Stueck
                case "std" or "h":
                    return QuantityCodes.HUR; // Stunde
                case "pausch" or "psch":
                    return QuantityCodes.SET; // Pauschal
                case "qm" or "m²":
                    return QuantityCodes.MTK; // Quadratmeter
                case "m³":
                    return QuantityCodes.MTQ; // Kubikmeter
                case "%":
                    return QuantityCodes.P1; // Percent
                case "stgm" or "lfdm" or "m":
                    return QuantityCodes.MTR; // Meter
                default:
                    // Suffixes are tried in this order, so "arbtg" gives DAY and "5kw" gives WEE.
                    // A unit ending in "mt", such as "3mt", gives MON, even though plain "m" gives
                    // MTR above.
                    if (unit.EndsWith("tg"))
                    {
                        return QuantityCodes.DAY; // Tag
                    }
                    if (unit.EndsWith("wo") || unit.EndsWith("kw"))
                    {
                        return QuantityCodes.WEE; // Woche
                    }
                    if (unit.EndsWith("mt"))
                    {
                        return QuantityCodes.MON; // Monat
                    }
                    return QuantityCodes.Unknown;
            }
        }
    }
}
