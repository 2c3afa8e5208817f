namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiAccountingReport.Properties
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

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("FiAccountingReport")]
        public string ModuleName
        {
            get
            {
                return ((string)(this["ModuleName"]));
            }
        }

        [global::System.Configuration.UserScopedSetting()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("res://*/DAL.FiAccountingReportDataModel.csdl|res://*/DAL.FiAccountingReportDataModel" +
            ".ssdl|res://*/DAL.FiAccountingReportDataModel.msl")]
        public string EntityResources
        {
            get
            {
                return ((string)(this["EntityResources"]));
            }
            set
            {
                this["EntityResources"] = value;
            }
        }
    }
}
