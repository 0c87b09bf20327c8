/*
 * Checks that creating Main reads UserSettings.ini into Settings.Current, and that ConfigMapper
 * turns those settings into the creator config. Settings are reset before and after each test. The
 * class takes no fixture, but it sits in the "Module" collection, so it does not run in parallel
 * with other tests that use the ini file.
 */
using System;
using NorviVia.Go.Extensions.Abstractions.Config;
using NorviVia.Go.Extensions.Mapping;
using Xunit;

namespace NorviVia.Erechnung.Tests
{
    [Collection("Module")]
    public class ModuleStartTests : IDisposable
    {
        public ModuleStartTests()
        {
            ModuleFixture.ResetSettings();
        }

        public void Dispose()
        {
            ModuleFixture.ResetSettings();
        }

        [Fact]
        public void NewMainLoadsUserSettingsIniIntoSettingsAndConfig()
        {
            // LogFileName appears twice; the later line is expected to win.
            var module = ModuleFixture.StartWithIni(
                "FoxProFehlerIgnorieren=true",
                "TaxMap_77=VAT,S",
                "UstIdHotfixFuerKundenAddressIds=1001,1002",
                "LogFileName=Erst.log",
                "LogFileName=Test.log");

            Assert.False(module.HasErrors(), module.ErrorMessage);
            Assert.True(Settings.Current.FoxProFehlerIgnorieren);
            Assert.Equal("Test.log", module.LogFile);
            var config = ConfigMapper.MapConfig(Settings.Current);
            Assert.True(config.IgnoreError);
            // The key suffix after "TaxMap_" becomes the map key: TaxMap_77 gives TaxMap["77"].
            Assert.Equal("VAT,S", config.TaxMap["77"]);
            // The comma-separated list is parsed into decimal address IDs.
            Assert.Equal(new[] { 1001m, 1002m }, config.UstIdHotfixFuerKundenAddressIds);
        }

        [Fact]
        public void BadUstIdHotfixItemEndsInErrorMessage()
        {
            // The item "x" cannot be parsed, and the module records an error instead of throwing.
            var module = ModuleFixture.StartWithIni("UstIdHotfixFuerKundenAddressIds=1001,x");

            Assert.True(module.HasErrors());
            Assert.Contains("Wert 1001,x ist ungültig", module.ErrorMessage);
        }
    }
}
