namespace Applicazione.Properties {
    
    
    /// <summary>
    /// Settings are accessed through the shared Default instance.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "17.8.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// Synchronized wraps the instance so it can be read and written from several threads.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        /// <summary>
        /// Address of the key-management service that activates and deactivates licences. It
        /// points at this machine, where no such service answers, so every request is refused.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://localhost/ws/gestionechiavi.asmx")]
        public string IndirizzoGestioneChiavi {
            get {
                return ((string)(this["IndirizzoGestioneChiavi"]));
            }
        }
        /// <summary>
        /// Whether the results tree (CtrlRiepilogo) offers its expand button.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool EspandiCutRaceEnabled {
            get {
                return ((bool)(this["EspandiCutRaceEnabled"]));
            }
        }

        /// <summary>
        /// Whether the results tree (CtrlRiepilogo) offers its collapse button.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool CollassaCutRaceEnabled {
            get {
                return ((bool)(this["CollassaCutRaceEnabled"]));
            }
        }

        /// <summary>
        /// Whether the results tree (CtrlRiepilogo) offers its export button.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool EsportaCutRaceEnabled {
            get {
                return ((bool)(this["EsportaCutRaceEnabled"]));
            }
        }

        /// <summary>
        /// Whether the results tree (CtrlRiepilogo) offers its print button.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool StampaCutRaceEnabled {
            get {
                return ((bool)(this["StampaCutRaceEnabled"]));
            }
        }
        
        /// <summary>
        /// When set, the wizard's cable pickers offer only single-colour cables.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ColoreCaviSingolo {
            get {
                return ((bool)(this["ColoreCaviSingolo"]));
            }
            set {
                this["ColoreCaviSingolo"] = value;
            }
        }
    }
}
