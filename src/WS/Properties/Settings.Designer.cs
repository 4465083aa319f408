namespace WS.Properties
{
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://lisans.vendor.example/lisans.asmx")]
        public string VallaRo_LisansKontrol_DepologiLisans {
            get {
                return ((string)(this["VallaRo_LisansKontrol_DepologiLisans"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://webservices.yurticikargo.com:8080/KOPSWebServices/ShippingOrderDispatcherSe" +
            "rvices")]
        public string VallaRo_YurticiKargo_KOPSWebServices {
            get {
                return ((string)(this["VallaRo_YurticiKargo_KOPSWebServices"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://v17.vendor.example/WSOtomasyonV17V2/WebService.asmx")]
        public string VallaRo_WSOtomasyon_WebService {
            get {
                return ((string)(this["VallaRo_WSOtomasyon_WebService"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://v17.vendor.example/WSOtomasyonV17OFFLINE/webService.asmx")]
        public string VallaRo_WSOtomasyonOffline_WebService {
            get {
                return ((string)(this["VallaRo_WSOtomasyonOffline_WebService"]));
            }
        }
    }
}
