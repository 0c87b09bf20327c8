/*
 * Maps an invoice's tax key to a VAT tax type and tax category code. A fixed set of keys is
 * matched first. Any other key is looked up in the configuration's tax map, whose values hold two
 * comma-separated enum names. TaxType and TaxCategory both go through TryGetTaxMap.
 */
namespace NorviVia.Common.ERechnung;

using NorviVia.Common.ERechnung.Abstractions;
using NorviVia.Common.ERechnung.Abstractions.Schema;

using s2industries.ZUGFeRD;

using System;

public sealed class TaxInfoDetector
{
    private readonly ERechnungConfig _config;
    public TaxInfoDetector(ERechnungConfig config)
    {
        _config = config;
    }
    public TaxTypes TaxType(Invoice invoice)
    {
        var taxMap = TryGetTaxMap(invoice.steuerschl);
        // A null from TryGetTaxMap becomes the enum's default value, so an unknown key cannot be
        // told apart from that member.
        return taxMap.TaxType ?? default;
    }

    public TaxCategoryCodes TaxCategory(Invoice invoice)
    {
        var taxMap = TryGetTaxMap(invoice.steuerschl);
        return taxMap.TaxCategory ?? default;
    }

    /// <summary>
    /// For a key that is neither fixed nor configured, both parts of the returned tuple are null.
    /// </summary>
    public (TaxTypes? TaxType, TaxCategoryCodes? TaxCategory) TryGetTaxMap(string steuerschl)
    {
        switch (steuerschl)
        {
            case "02":
            case "08":
            case "21":
            case "23":
                return (TaxTypes.VAT, TaxCategoryCodes.S);

            case "22":
            case "03":
            case "05":
            case "07":
            case "09":
            case "20":
                return (TaxTypes.VAT, TaxCategoryCodes.E);

            case "01":
                return (TaxTypes.VAT, TaxCategoryCodes.AE);

            case "33":
            case "93":
                return (TaxTypes.VAT, TaxCategoryCodes.Z);

            default:
                {
                    // A configured value such as "VAT,S" is split at commas, and its first and
                    // second parts are parsed as TaxTypes and TaxCategoryCodes. If either part
                    // fails to parse, a FormatException is thrown that names the value and the
                    // key.
                    if (_config.TaxMap.TryGetValue(steuerschl, out var value))
                    {
                        var values = value.Split(',');

                        if (!Enum.TryParse(values[0], out TaxTypes taxType))
                        {
                            throw new FormatException($"Wert {value} ist ungültig (Key: {steuerschl})");
                        }

                        if (!Enum.TryParse(values[1], out TaxCategoryCodes taxCategory))
                        {
                            throw new FormatException($"Wert {value} ist ungültig (Key: {steuerschl})");
                        }

                        return (taxType, taxCategory);
                    }
                    break;
                }
        }
        return (default, default);
    }
}
