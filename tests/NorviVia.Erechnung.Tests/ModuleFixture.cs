using System;
using System.IO;
using System.Net;
using System.Threading;
using NorviVia.Go.Extensions.Abstractions.Config;
using Xunit;

namespace NorviVia.Erechnung.Tests
{
    /// <summary>
    /// One module, and so one helper process, for all tests of the collection; Dispose ends the
    /// helper. The first call is retried until the helper listens, as a host does.
    /// </summary>
    public sealed class ModuleFixture : IDisposable
    {
        public static readonly string IniFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UserSettings.ini");

        /// <summary>
        /// The folder the MAPI stand-in writes its messages to; the helper inherits the variable.
        /// </summary>
        public static readonly string Outbox = Path.Combine(Path.GetTempPath(), "NorviVia.Erechnung.Tests.Outbox");

        public ModuleFixture()
        {
            Directory.CreateDirectory(Outbox);
            Environment.SetEnvironmentVariable("MAPI_STUB_OUTBOX", Outbox);
            Module = new Main();
            for (var attempt = 1; ; attempt++)
            {
                try
                {
                    Module.HasMetadata();
                    return;
                }
                catch (WebException) when (attempt < 100)
                {
                    Thread.Sleep(200);
                }
            }
        }

        public Main Module { get; }

        public static string SampleXml => File.ReadAllText("sample-invoice.xml", Main.DefaultFoxProEncoding);

        /// <summary>
        /// Writes UserSettings.ini beside the module and creates a module that loads it.
        /// </summary>
        public static Main StartWithIni(params string[] lines)
        {
            File.WriteAllLines(IniFile, lines);
            return new Main();
        }

        public static void ResetSettings()
        {
            File.Delete(IniFile);
            Settings.Current = new Settings();
        }

        public void Dispose()
        {
            Module.Dispose();
        }
    }

    [CollectionDefinition("Module")]
    public class ModuleCollection : ICollectionFixture<ModuleFixture>
    {
    }
}
