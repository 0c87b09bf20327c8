/*
 * Mapperly generates the body of an extension method that turns user Settings into an
 * ERechnungConfig, copying properties with matching names plus one renamed pair.
 */
using NorviVia.Common.ERechnung.Abstractions;
using NorviVia.Go.Extensions.Abstractions.Config;
using Riok.Mapperly.Abstractions;

namespace NorviVia.Go.Extensions.Mapping
{
    [Mapper]
    public static partial class ConfigMapper
    {
        /// <summary>
        /// Sends the FoxProFehlerIgnorieren value into IgnoreError, because name matching alone
        /// would not pair these two differently named properties.
        /// </summary>
        [MapProperty(nameof(Settings.FoxProFehlerIgnorieren), nameof(ERechnungConfig.IgnoreError))]
        public static partial ERechnungConfig? MapConfig(this Settings? userSettings);
    }
}
