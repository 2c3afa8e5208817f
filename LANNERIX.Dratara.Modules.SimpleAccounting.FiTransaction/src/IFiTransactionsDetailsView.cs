#region Using Directives

using System.Windows;
using LANNERIX.Dratara.Framework.Infrastructure;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiTransaction.BusinessEntities;

#endregion

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiTransaction
{
    /// <summary>
    /// Declare members for the FiTransactionsDetails view.
    /// </summary>
    public interface IFiTransactionsDetailsView
    {
        #region Properties

        /// <summary>
        /// Gets or sets the presentation model for this view.
        /// </summary>
        FiTransactionsDetailsPresentationModel Model { get; set; }

        /// <summary>
        /// Null means the dialog closed without an explicit result, so callers should test for true
        /// rather than for not false.
        /// </summary>
        bool? ShowDialog();

        FlowDirection FlowDirection { get; set; }

        void UpdateFocusedControl();

        /// <summary>
        /// The return value carries the user's answer, so callers should act on it instead of
        /// ignoring it.
        /// </summary>
        bool YellowStatusWarning(string MessageText, string CaptionText);

        bool AskSave();

        void Close();

        /// <summary>
        /// Debit and credit lines are picked separately, and either may have no selection.
        /// </summary>
        FiTransactionItem SelectedCreditItem { get; }

        /// <summary>
        /// Read by the presenter when a debit line is edited or removed.
        /// </summary>
        FiTransactionItem SelectedDebitItem { get; }
        #endregion
    }
}
