using System;
using System.IO;
using NorviVia.Erechnung;
using NorviVia.Go.Extensions.Abstractions.Config;
using NorviVia.Go.Extensions.Mapping;
using Xunit;

namespace NorviVia.Erechnung.Tests
{
    [Collection("Module")]
    public class ModuleStartTests : IDisposable
    {
        private static readonly string IniFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UserSettings.ini");

        public ModuleStartTests()
        {
            Settings.Current = new Settings();
        }

        public void Dispose()
        {
            File.Delete(IniFile);
            Settings.Current = new Settings();
        }

        [Fact]
        public void NewMainLoadsUserSettingsIniIntoSettingsAndConfig()
        {
            File.WriteAllLines(IniFile, new[]
            {
                "FoxProFehlerIgnorieren=true",
                "TaxMap_77=VAT,S",
                "UstIdHotfixFuerKundenAddressIds=1001,1002",
                "LogFileName=Test.log"
            });

            var module = new Main();

            Assert.True(Settings.Current.FoxProFehlerIgnorieren);
            Assert.Equal("Test.log", module.LogFile);
            var config = ConfigMapper.MapConfig(Settings.Current);
            Assert.True(config.IgnoreError);
            Assert.Equal("VAT,S", config.TaxMap["77"]);
            Assert.Equal(new[] { 1001m, 1002m }, config.UstIdHotfixFuerKundenAddressIds);
        }

        [Fact]
        public void BadUstIdHotfixItemEndsInErrorMessage()
        {
            File.WriteAllText(IniFile, "UstIdHotfixFuerKundenAddressIds=1001,x");

            var module = new Main();

            Assert.True(module.HasErrors());
            Assert.Contains("Wert 1001,x ist ungültig", module.ErrorMessage);
        }
    }
}
