/*
 * Maps an address's country text to a ZUGFeRD country code. "DE", "D" and "CH" are matched in any
 * case, and any other text must match an enum name exactly. An unsupported value is logged as an
 * error.
 */
using System;
using NorviVia.Common.ERechnung.Abstractions;
using NorviVia.Common.ERechnung.Abstractions.Extensions;
using NorviVia.Common.ERechnung.Abstractions.Schema;
using s2industries.ZUGFeRD;
using Microsoft.Extensions.Logging;

namespace NorviVia.Common.ERechnung
{
    public sealed class CountryCodeDetector
    {
        private readonly ILogger _logger;

        public CountryCodeDetector(ERechnungConfig config, ILogger logger)
        {
            _logger = new StrictFoxProLogger(logger, config);
        }

        public CountryCodes GetCountryCode(Address address)
        {
            switch (address.CountryCode?.ToUpper() ?? string.Empty)
            {
                case "DE" or "D":
                    return CountryCodes.DE;
                case "CH":
                    return CountryCodes.CH;
                default:
                    // This parse gets the original text, not the upper-cased one, so it is
                    // case-sensitive: "at" fails. On failure, when errors are ignored, the default
                    // enum value is returned.
                    if (!Enum.TryParse<CountryCodes>(address.CountryCode, out var countryCode))
                    {
                        _logger.LogError("Das Landeskennzeichen '" + address.CountryCode + "' wird nicht unterstützt.");
                    }
                    return countryCode;
            }
        }
    }
}
