namespace LANNERIX.Dratara.Modules.Framework.ApplicationConfigurator
{
    /// <summary>
    /// Presenter of the module list; it holds no module data. ModulesPresenter receives it through
    /// IApplicationConfiguratorPresenter.
    /// </summary>
    public class ApplicationConfiguratorPresenter : IApplicationConfiguratorPresenter
    {
        public ApplicationConfiguratorPresenter(IApplicationConfiguratorListView view)
        {
            View = view;
            View.Model = this;
        }

        public IApplicationConfiguratorListView View { get; set; }
    }
}
