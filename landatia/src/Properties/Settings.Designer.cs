namespace landatia.Properties {
    
    
    /// <summary>
    /// Addresses of the outside servers, read from the applicationSettings section of landatia.exe.config
    /// (landatia/app.config); a missing setting gives the real server's address.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.10.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("https://bridge3.belrifen.com/Main.asmx")]
        public string landatia_com_belrifen_bridge3_bridge3 {
            get {
                return ((string)(this["landatia_com_belrifen_bridge3_bridge3"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://secure.amazon.com")]
        public string amazon_seller_upload_server {
            get {
                return ((string)(this["amazon_seller_upload_server"]));
            }
        }
    }
}
