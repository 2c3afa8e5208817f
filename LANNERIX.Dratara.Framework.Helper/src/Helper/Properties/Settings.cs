namespace LANNERIX.Dratara.Framework.Helper.Properties
{
    /// <summary>
    /// EF metadata of the framework's own models, embedded in this assembly.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("res://*/DAL.LoggingModel.csdl|res://*/DAL.LoggingModel.ssdl|res://*/DAL.LoggingModel.msl")]
        public string EntityResourcesLogging
        {
            get { return ((string)(this["EntityResourcesLogging"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("res://*/DAL.WorkflowModel.csdl|res://*/DAL.WorkflowModel.ssdl|res://*/DAL.WorkflowModel.msl")]
        public string EntityResourcesWorkflow
        {
            get { return ((string)(this["EntityResourcesWorkflow"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("res://*/DAL.SecurityModel.csdl|res://*/DAL.SecurityModel.ssdl|res://*/DAL.SecurityModel.msl")]
        public string EntityResourcesSecurity
        {
            get { return ((string)(this["EntityResourcesSecurity"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("res://*/DAL.ValidationModel.csdl|res://*/DAL.ValidationModel.ssdl|res://*/DAL.ValidationModel.msl")]
        public string EntityResourcesValidation
        {
            get { return ((string)(this["EntityResourcesValidation"])); }
        }
    }
}
