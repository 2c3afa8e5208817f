namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiTransaction.Properties
{


    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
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
        [global::System.Configuration.DefaultSettingValueAttribute("FiTransaction")]
        public string ModuleName
        {
            get
            {
                return ((string)(this["ModuleName"]));
            }
        }

        [global::System.Configuration.DefaultSettingValueAttribute("res://*/DAL.FiTransactionDataModel2.csdl|res://*/DAL.FiTransactionDataModel2.ssdl|re" +
            "s://*/DAL.FiTransactionDataModel2.msl")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string EntityResources
        {
            get
            {
                return ((string)(this["EntityResources"]));
            }
        }
    }
}
