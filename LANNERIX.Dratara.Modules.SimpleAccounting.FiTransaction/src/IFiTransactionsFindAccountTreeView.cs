using System;
using System.Windows;
using System.Windows.Controls;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiTransaction.BusinessEntities;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiTransaction
{
	/// <summary>
	/// Modal picker for an account from a tree; SelectedItem is an FiAccount from the account
	/// module, not a transaction entity.
	/// </summary>
	public interface IFiTransactionsFindAccountTreeView
	{
		/// <summary>
		/// The PresentationModel associated with this find view.
		/// </summary>
		FiTransactionFindAccountTreeViewPresentationModel Model { get; set; }

		/// <summary>
		/// Gets the item the user selected
		/// </summary>
		LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount.BusinessEntities.FiAccount SelectedItem { get; }

		/// <summary>
		/// gets the Controls DialogResult via ShowDialo() of the window
		/// </summary>
		Nullable<Boolean> ShowDialog();

		/// <summary>
		/// Gets or sets the layout orientation for the controls on the interface.
		/// </summary>
		FlowDirection FlowDirection { get; set; }
        
        /// <summary>
        /// Same focus member as the cheque dialogs; the two refresh members below are the ones that
        /// handle added or removed accounts.
        /// </summary>
        void UpdateFocusedControl();

        /// <summary>
        /// Closes this window.
        /// </summary>
        /// <param name="dialogStatus">Whether the window was closed with Ok or Cancel.</param>
        void Close(Boolean dialogStatus);

        /// <summary>
		/// Refreshes the accounttree with added/removed items
		/// </summary>
		void RefreshTreeView();

        /// <summary>
        /// Refreshesthe SelectedItem with added/removed items
        /// </summary>
        void RefreshSelectedItem();
	}
}
