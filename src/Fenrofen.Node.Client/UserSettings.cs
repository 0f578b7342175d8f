/*
 * Exposes per-user settings as typed properties over the name-keyed store of
 * ApplicationSettingsBase. Each getter reads the entry named after its property and casts it, each
 * setter writes it back, and an entry with no stored value falls back to the text in its
 * DefaultSettingValueAttribute, converted to the property's type. The settings hold saved
 * credentials, the MDI window's size, position and state, HTTP proxy details, a service endpoint,
 * a location picker address and an argument history. All callers share the Default instance, and
 * changes stay in memory until the base class's Save is called.
 */
namespace Fenrofen.Node.Client {
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0." +
        "0.0")]
    internal sealed class UserSettings : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// Synchronized wraps the single instance so it can be read and written from several
        /// threads, and every use of UserSettings.Default sees the same values.
        /// </summary>
        private static UserSettings defaultInstance = ((UserSettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new UserSettings())));
        
        public static UserSettings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string NAAS_USERNAME {
            get {
                // The key string must match the property name exactly, because the base class
                // looks settings up by that name. Renaming the property without the key makes the
                // indexer throw for that key.
                return ((string)(this["NAAS_USERNAME"]));
            }
            set {
                this["NAAS_USERNAME"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string NAAS_PASSWORD {
            get {
                return ((string)(this["NAAS_PASSWORD"]));
            }
            set {
                this["NAAS_PASSWORD"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("750")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int MDI_SIZE_WIDTH {
            get {
                // The cast relies on the stored value being an int. The default text 750 is
                // converted to int by the base class before it reaches this getter.
                return ((int)(this["MDI_SIZE_WIDTH"]));
            }
            set {
                this["MDI_SIZE_WIDTH"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("580")]
        public int MDI_SIZE_HEIGHT {
            get {
                return ((int)(this["MDI_SIZE_HEIGHT"]));
            }
            set {
                this["MDI_SIZE_HEIGHT"] = value;
            }
        }
        
        /// <summary>
        /// Together with MDI_LOCATION_Y this defaults to the point 0, 0 until a position is stored.
        /// </summary>
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int MDI_LOCATION_X {
            get {
                return ((int)(this["MDI_LOCATION_X"]));
            }
            set {
                this["MDI_LOCATION_X"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int MDI_LOCATION_Y {
            get {
                return ((int)(this["MDI_LOCATION_Y"]));
            }
            set {
                this["MDI_LOCATION_Y"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string MID_STATE {
            get {
                return ((string)(this["MID_STATE"]));
            }
            set {
                this["MID_STATE"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string HTTP_PROXY_URL {
            get {
                return ((string)(this["HTTP_PROXY_URL"]));
            }
            set {
                this["HTTP_PROXY_URL"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string HTTP_PROXY_USERNAME {
            get {
                return ((string)(this["HTTP_PROXY_USERNAME"]));
            }
            set {
                this["HTTP_PROXY_USERNAME"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string HTTP_PROXY_PASSWORD {
            get {
                return ((string)(this["HTTP_PROXY_PASSWORD"]));
            }
            set {
                this["HTTP_PROXY_PASSWORD"] = value;
            }
        }
        
        /// <summary>
        /// The proxy on/off flag is stored apart from the URL, username, password and port, and the
        /// text False in the attribute becomes its boolean default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool HTTP_PROXY_YES {
            get {
                return ((bool)(this["HTTP_PROXY_YES"]));
            }
            set {
                this["HTTP_PROXY_YES"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://discovery.epacdxnode.net/Node.asmx")]
        public string ENDS_ENDPOINT {
            get {
                return ((string)(this["ENDS_ENDPOINT"]));
            }
            set {
                this["ENDS_ENDPOINT"] = value;
            }
        }
        
        /// <summary>
        /// Unlike every other setting here, this one has no DefaultSettingValueAttribute, so code
        /// reading it should be ready for null until a collection has been assigned.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection ARG_HISTORY {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["ARG_HISTORY"]));
            }
            set {
                this["ARG_HISTORY"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("http://maps.example/map/index.html")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string GEO_LOC_PICKER {
            get {
                return ((string)(this["GEO_LOC_PICKER"]));
            }
            set {
                this["GEO_LOC_PICKER"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("8080")]
        public decimal HTTP_PROXY_PORT {
            get {
                return ((decimal)(this["HTTP_PROXY_PORT"]));
            }
            set {
                this["HTTP_PROXY_PORT"] = value;
            }
        }
    }
}
