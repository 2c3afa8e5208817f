/*
 * View contract that receives a list view to place as its header.
 */
namespace LANNERIX.Dratara.Modules.Framework.ApplicationConfigurator
{
    public interface IApplicationConfiguratorView
    {
        void SetHeader(IApplicationConfiguratorListView ApplicationConfiguratorListView);
    }
}
