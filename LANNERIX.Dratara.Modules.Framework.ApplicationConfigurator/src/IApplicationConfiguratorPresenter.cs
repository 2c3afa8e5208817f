namespace LANNERIX.Dratara.Modules.Framework.ApplicationConfigurator
{
    public interface IApplicationConfiguratorPresenter
    {
        /// <summary>
        /// The list view ModulesPresenter places as the header of the main view.
        /// </summary>
        IApplicationConfiguratorListView View { get; set; }
    }
}
