namespace NorviVia.Erechnung.Properties {
    using NorviVia.Common.Logging;
    using System;
    using System.CodeDom.Compiler;
    using System.Configuration;
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "17.12.0.0")]
    public sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase, IApplicationConfig {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool AbschlagsRechnungenInEinerSumme {
            get {
                return ((bool)(this["AbschlagsRechnungenInEinerSumme"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SalesOrderReferenceAusgeben {
            get {
                return ((bool)(this["SalesOrderReferenceAusgeben"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool VerwendeNeueRechnungsTypen {
            get {
                return ((bool)(this["VerwendeNeueRechnungsTypen"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool TestFlagSetzen {
            get {
                return ((bool)(this["TestFlagSetzen"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("XRechnung2")]
        public MetadataType StandardMetadataType {
            get {
                return ((MetadataType)(this["StandardMetadataType"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool LangtextInDerPositionVerwenden {
            get {
                return ((bool)(this["LangtextInDerPositionVerwenden"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Info")]
        public global::NorviVia.Common.Logging.LogLevel LogLevel {
            get {
                return ((global::NorviVia.Common.Logging.LogLevel)(this["LogLevel"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("NorviVia.Erechnung")]
        public string LogFileName {
            get {
                return ((string)(this["LogFileName"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool PruefeAbschlagsRechnungsOptionen {
            get {
                return ((bool)(this["PruefeAbschlagsRechnungsOptionen"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"<?xml version=""1.0"" encoding=""utf-16""?>
<ArrayOfDecimal xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"">
  <decimal>0</decimal>
  <decimal>0</decimal>
</ArrayOfDecimal>")]
        public decimal[] UstIdHotfixFuerKundenAddressIds {
            get {
                return ((decimal[])(this["UstIdHotfixFuerKundenAddressIds"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool FoxProFehlerIgnorieren {
            get {
                return ((bool)(this["FoxProFehlerIgnorieren"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<TaxMapping>\r\n  <map Name=\"02\" Type=\"VAT\" Code=\"AA\" />\r\n</TaxMapping>")]
        public global::NorviVia.Erechnung.Schema.FoxProDataHelper.TaxMapping TaxMap {
            get {
                return ((global::NorviVia.Erechnung.Schema.FoxProDataHelper.TaxMapping)(this["TaxMap"]));
            }
        }
    }
}
