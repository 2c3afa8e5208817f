/*
 * Presenter side of the find screen, exposing the view it drives.
 */
namespace LANNERIX.Dratara.Modules.Framework.ApplicationConfigurator
{
    public interface IApplicationConfiguratorFindPresenter
    {

        IApplicationConfiguratorFindView View { get; set; }

    }
}
