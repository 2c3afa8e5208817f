namespace LANNERIX.Dratara.Modules.Framework.ModuleManager
{
    /// <summary>
    /// Outer modules view that hosts the module list.
    /// </summary>
    public interface IModulesView
    {
        void SetHeader(IModulesListView modulesListView);
    }
}
