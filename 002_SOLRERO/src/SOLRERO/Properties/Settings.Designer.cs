namespace SOLRERO.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.6.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        // Read from the applicationSettings section "SOLRERO.Properties.Settings" of the running
        // program's .config file; the default below applies when the file does not set it.
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("https://www.zalbezo.example/LicenseService/Service.asmx")]
        public string CADEARTH91_LicenseService_LicenseServiceClass {
            get {
                return ((string)(this["CADEARTH91_LicenseService_LicenseServiceClass"]));
            }
        }

        // The elevation web service that CE_GetGPXZTerrainPointsElevations asks; its address and
        // key are not part of the code, so the program's .config gives them.
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ElevationServiceUrl {
            get {
                return ((string)(this["ElevationServiceUrl"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ElevationServiceApiKey {
            get {
                return ((string)(this["ElevationServiceApiKey"]));
            }
        }

        // The passwords of the mail accounts the add-in sends from, given by the program's .config
        // so that they are not part of the code: the admin account (Interface.SendMail), the
        // error report account (frmError), the support request account (frmSupport) and the
        // support@ account (frmRequestFeature).
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string AdminMailPassword {
            get {
                return ((string)(this["AdminMailPassword"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ErrorReportMailPassword {
            get {
                return ((string)(this["ErrorReportMailPassword"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SupportRequestMailPassword {
            get {
                return ((string)(this["SupportRequestMailPassword"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SupportMailPassword {
            get {
                return ((string)(this["SupportMailPassword"]));
            }
        }
    }
}
