/*
 * Declares what a find view must offer its presenter: a link back to that presenter, error display
 * and focus updates.
 */
#region Using Directives

using System.Windows;
using LANNERIX.Dratara.Framework.Infrastructure;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiTransaction.BusinessEntities;

#endregion

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiTransaction
{
    public interface IFiTransactionsFindView
    {
        /// <summary>
        /// Settable, so the presenter can be assigned or replaced from outside the view.
        /// </summary>
        IFiTransactionsFindPresenter Presenter { get; set; }

        bool DisplayError(string MessageText, string CaptionText);
        void UpdateFocusedControl();
    }
}
