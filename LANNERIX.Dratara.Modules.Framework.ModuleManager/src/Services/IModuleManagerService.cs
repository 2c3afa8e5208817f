using System.Collections.ObjectModel;
using BE = LANNERIX.Dratara.Modules.Framework.ModuleManager.BusinessEntities;

namespace LANNERIX.Dratara.Modules.Framework.ModuleManager.Services
{
    /// <summary>
    /// Modules loaded in the program and the configuration rows kept for them.
    /// </summary>
    public interface IModuleManagerService
    {
        ObservableCollection<BE.Module> RetrieveModules();

        ObservableCollection<BE.XAppResources> RetrieveApplicationResouces(BE.XAppResources templateAppRessource);

        ObservableCollection<BE.XConfigValidationMandatoryFields> RetrieveConfigValidationMandatoryFields(BE.XConfigValidationMandatoryFields templateConfigValidationMandatoryFields);
    }
}
