/*
 * Find view contract, paired with IApplicationConfiguratorFindPresenter through mutual Presenter
 * and View references, with error display and edit flushing.
 */
using System.Windows;

namespace LANNERIX.Dratara.Modules.Framework.ApplicationConfigurator
{

    public interface IApplicationConfiguratorFindView
    {
        IApplicationConfiguratorFindPresenter Presenter { get; set; }

        bool DisplayError(string MessageText, string CaptionText);

        void UpdateFocusedControl();
    }
}
