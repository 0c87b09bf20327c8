/*
 * Maps the invoice's trimmed currency key to a ZUGFeRD currency code. "EUR" is returned directly,
 * and any other key must match an enum name exactly. An unmatched key becomes Unknown without
 * logging anything.
 */
using System;
using NorviVia.Common.ERechnung.Abstractions;
using NorviVia.Common.ERechnung.Abstractions.Extensions;
using NorviVia.Common.ERechnung.Abstractions.Schema;
using s2industries.ZUGFeRD;

namespace NorviVia.Common.ERechnung
{
    public sealed class CurrencyCodeDetector
    {
        public CurrencyCodes GetCurrency(Invoice invoice)
        {
            if (invoice.CurrencyKeyPrint.Trim() == "EUR")
            {
                return CurrencyCodes.EUR;
            }

            return !Enum.TryParse<CurrencyCodes>(invoice.CurrencyKeyPrint.Trim(), out var currencyCodes)
                ? CurrencyCodes.Unknown
                : currencyCodes;
        }
    }
}
