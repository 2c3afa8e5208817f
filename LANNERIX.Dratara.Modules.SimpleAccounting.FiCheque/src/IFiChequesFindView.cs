/*
 * A search view contract that links back to its presenter, shows captioned error messages and
 * refreshes focus.
 */
using System.Windows;
using Unity;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiCheque
{
    public interface IFiChequesFindView
    {
        IFiChequesFindPresenter Presenter { get; set; }
        bool DisplayError(string MessageText, string CaptionText);

        void UpdateFocusedControl();
        

    }
}
