using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;

namespace LANNERIX.Dratara.Modules.SimpleCRM.CRContact.Properties
{
    [CompilerGenerated()]
    [GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed partial class Settings : System.Configuration.ApplicationSettingsBase
    {
        
        private static Settings defaultInstance = ((Settings)(System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }
        
        [System.Configuration.ApplicationScopedSettingAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Configuration.DefaultSettingValueAttribute("res://*/DAL.CRContactDataModel.csdl|res://*/DAL.CRContactDataModel.ssdl|res://*/DAL.CRContac" +
            "tDataModel.msl")]
        public string EntityResources
        {
            get
            {
                return ((string)(this["EntityResources"]));
            }
        }
        
        [System.Configuration.ApplicationScopedSettingAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Configuration.DefaultSettingValueAttribute("CRContact")]
        public string ModuleName
        {
            get
            {
                return ((string)(this["ModuleName"]));
            }
        }
    }
}
