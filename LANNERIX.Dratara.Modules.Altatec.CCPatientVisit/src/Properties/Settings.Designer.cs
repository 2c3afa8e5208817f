namespace LANNERIX.Dratara.Modules.Altatec.CCPatientVisit.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0" +
        ".0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CCPatientVisit")]
        public string ModuleName {
            get {
                return ((string)(this["ModuleName"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("res://*/DAL.CCPatientVisitDataModel.csdl|res://*/DAL.CCPatientVisitDataModel.ssdl|" +
            "res://*/DAL.CCPatientVisitDataModel.msl")]
        public string EntityResources {
            get {
                return ((string)(this["EntityResources"]));
            }
        }
    }
}
