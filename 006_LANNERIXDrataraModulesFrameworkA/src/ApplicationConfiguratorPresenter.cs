namespace LANNERIX.Dratara.Modules.Framework.ApplicationConfigurator
{
    /// <summary>
    /// Holds no state. ModulesPresenter receives it through IApplicationConfiguratorPresenter.
    /// </summary>
    public class ApplicationConfiguratorPresenter : IApplicationConfiguratorPresenter
    {
        public ApplicationConfiguratorPresenter()
        {
        }
    }
}
