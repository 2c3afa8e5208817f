namespace LANNERIX.Dratara.Modules.Framework.ApplicationConfigurator
{
    public interface IApplicationConfiguratorListView
    {
        /// <summary>
        /// The presenter the list binds to.
        /// </summary>
        ApplicationConfiguratorPresenter Model { get; set; }
    }
}
