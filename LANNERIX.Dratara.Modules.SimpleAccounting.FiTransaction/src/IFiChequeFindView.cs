using System;
using System.Windows;
using System.Windows.Controls;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiTransaction.BusinessEntities;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiTransaction
{
    /// <summary>
    /// Modal picker for one cheque; the caller reads SelectedItem, and Close takes whether the user
    /// closed with Ok or Cancel.
    /// </summary>
    public interface IFiChequeFindView
    {
        /// <summary>
        /// The PresentationModel associated with this find view.
        /// </summary>
        FiTransactionFindFiChequePresentationModel Model { get; set; }

        /// <summary>
        /// Gets the item the user selected
        /// </summary>
        FiCheque SelectedItem { get; }

        /// <summary>
        /// gets the Controls DialogResult via ShowDialo() of the window
        /// </summary>
        Nullable<Boolean> ShowDialog();

        /// <summary>
        /// Gets or sets the layout orientation for the controls on the interface.
        /// </summary>
        FlowDirection FlowDirection { get; set; }

        /// <summary>
        /// Closes this window.
        /// </summary>
        /// <param name="dialogStatus">Whether the window was closed with Ok or Cancel.</param>
        void Close(Boolean dialogStatus);

        /// <summary>
        /// The edit and account-tree dialogs declare the same focus member.
        /// </summary>
        void UpdateFocusedControl();
    }
}
