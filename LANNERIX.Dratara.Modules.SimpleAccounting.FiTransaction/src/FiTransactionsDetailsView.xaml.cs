/*
 * Provides the window logic for editing a financial transaction, which has separate debit and
 * credit item grids and a cheque list. The window's DataContext holds a
 * FiTransactionsDetailsPresentationModel. Add, switch and double-click handlers pass the selected
 * grid row to the model's EditTransactionItem or SwitchTransactionItem, with true for credit and
 * false for debit. Delete handlers remove the row directly from the underlying entity's
 * collections. Before the window closes, AskSave pushes the focused text box's pending value into
 * its binding and offers to save unsaved changes; Window_Closing cancels the close when AskSave
 * returns false.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using LANNERIX.Dratara.Framework.Helper;
using System.Windows;
using System.Windows.Threading;
using Microsoft.Practices.Prism.Commands;
using Unity;
using System.Windows.Input;
using System.Transactions;
using System.ComponentModel;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiTransaction.BusinessEntities;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiTransaction
{
	/// <summary>
	/// Interaction logic for FiTransactionsDetailsView.xaml
	/// </summary>
	public partial class FiTransactionsDetailsView : Window, IFiTransactionsDetailsView
	{

		public FiTransactionsDetailsView()
		{
			InitializeComponent();
		}

		public FiTransactionsDetailsPresentationModel Model
		{
			get { return this.DataContext as FiTransactionsDetailsPresentationModel; }
			// A null assignment is ignored, so the previous model stays bound. The getter reads
			// DataContext back, so FiCheques is taken from the new value.
			set
			{
				if (value != null)
				{
					this.DataContext = value;
                    if (Model.FiCheques != null)
                    {
                        FiChequeList.ItemsSource = Model.FiCheques;
                    }
					

				}
			}
		}
			
		private void AddDebitBtn_Click(object sender, RoutedEventArgs e)
		{
				// A null item asks the model for a new item; false marks it as debit, matching the
				// true passed for credit in AddCreditBtn_Click.
				Model.EditTransactionItem(null,false);
		}

        private void SwitchDebitBtn_Click(object sender, RoutedEventArgs e)
        {
            FiTransactionItem item = (FiTransactionItem)FiTransactionItemDebitList.SelectedItem;
            // An unselected grid gives a null item here, which is passed on to the model as is.
            Model.SwitchTransactionItem(item, false);
        }
        private void SwitchCreditBtn_Click(object sender, RoutedEventArgs e)
        {
            FiTransactionItem item = (FiTransactionItem)FiTransactionItemCreditList.SelectedItem;
            Model.SwitchTransactionItem(item, true);
        }


        

		/// <summary>
		/// Focuses the first cell of the row given as sender. If that cell's container has not been
		/// generated yet, the debit grid is scrolled to the row and first column and the lookup is
		/// retried. After focusing, the method detaches itself from the row's Loaded event so it
		/// runs once per row. Any failure, such as a missing presenter or cell, is logged instead
		/// of being thrown.
		/// </summary>
		public void CellFocusable(object sender, RoutedEventArgs e)
		{
			try
			{
				DataGridRow Row = (DataGridRow)sender;
				DataGridCellsPresenter Presenter = GeneralHelper.GetVisualChild<DataGridCellsPresenter>(Row);
				DataGridCell Cell = (DataGridCell)Presenter.ItemContainerGenerator.ContainerFromIndex(0);
				if (Cell == null)
				{
					FiTransactionItemDebitList.ScrollIntoView(Row, FiTransactionItemDebitList.Columns[0]);
					Cell = (DataGridCell)Presenter.ItemContainerGenerator.ContainerFromIndex(0);
				}

				Cell.Focus();

				((DataGridRow)sender).Loaded -= CellFocusable;
			}
			catch (Exception ex)
			{
				P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", this.GetType().Name, MethodBase.GetCurrentMethod().Name));
			}
		}

		private void DeleteDebitBtn_Click(object sender, RoutedEventArgs e)
		{
			if (FiTransactionItemDebitList.SelectedItem != null)
			{
				FiTransactionItem item = (FiTransactionItem)FiTransactionItemDebitList.SelectedItem;
				// Removes the item from the entity's debit collection directly, without going
				// through a presentation-model method.
				Model.Model.DebitTransactionItems.Remove(item);
			}
		}

		private void AddCreditBtn_Click(object sender, RoutedEventArgs e)
		{
			Model.EditTransactionItem(null, true);
		}

		public FiTransactionItem SelectedCreditItem
		{
			get
			{
				if (FiTransactionItemCreditList.SelectedItem != null)
				{
					return (FiTransactionItem)FiTransactionItemCreditList.SelectedItem;
				}
				else return null;
			}
		}

		
		public FiTransactionItem SelectedDebitItem
		{
			get
			{
				if (FiTransactionItemDebitList.SelectedItem != null)
				{
					return (FiTransactionItem)FiTransactionItemDebitList.SelectedItem;
				}
				else return null;
			}
		}
		
		private void DeleteCreditBtn_Click(object sender, RoutedEventArgs e)
		{
			if (FiTransactionItemCreditList.SelectedItem != null)
			{
				FiTransactionItem item = (FiTransactionItem)FiTransactionItemCreditList.SelectedItem;
				Model.Model.CreditTransactionItems.Remove(item);
			}
		}
		/// <summary>
		/// A TextBox Text binding normally updates its source on LostFocus, so the value being
		/// typed has not reached the model yet. This forces the update so that a modified check or
		/// a save sees it. The method does nothing when focus is not on a bound TextBox.
		/// </summary>
		public void UpdateFocusedControl()
		{
			try
			{

				TextBox txt = Keyboard.FocusedElement as TextBox;
				if (txt == null) return;

				BindingExpression x = txt.GetBindingExpression(TextBox.TextProperty);
				if (x == null) return;


				x.UpdateSource();

			}
			catch (Exception ex)
			{
				P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
			}
		}

		private void FiTransactionItemDebitList_MouseDoubleClick(object sender, MouseButtonEventArgs e)
		{
			// Double-click editing only works while the document status is Entered or Returned;
			// for any other status the double-click is ignored.
			if (FiTransactionItemDebitList.SelectedItem != null && (Model.Model.StatusID == (int)GeneralEnums.ReservedDocumentStatus.Entered 
                || Model.Model.StatusID==(int)GeneralEnums.ReservedDocumentStatus.Returned))
			{
				FiTransactionItem item = (FiTransactionItem)FiTransactionItemDebitList.SelectedItem;
				Model.EditTransactionItem(item, false);
			}
		}

		private void FiTransactionItemCreditList_MouseDoubleClick(object sender, MouseButtonEventArgs e)
		{
			if (FiTransactionItemCreditList.SelectedItem != null && (Model.Model.StatusID == (int)GeneralEnums.ReservedDocumentStatus.Entered
                || Model.Model.StatusID == (int)GeneralEnums.ReservedDocumentStatus.Returned))
			{
				FiTransactionItem item = (FiTransactionItem)FiTransactionItemCreditList.SelectedItem;
				Model.EditTransactionItem(item, true);
			}
		}

        private void FiChequeList_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            FiCheque item = (FiCheque)FiChequeList.SelectedItem;
            if (item == null) return;
            // The cheque's ID, not the cheque object, is the command parameter.
            Model.AddChequeCommand.Execute(item.FiChequeID);
            
        }

		private void Window_Loaded(object sender, RoutedEventArgs e)
		{
			// Pushes the three header controls' values into their sources once on load; a control
			// without that binding would make GetBindingExpression return null and this line
			// throw.
			BookingDescription.GetBindingExpression(TextBox.TextProperty).UpdateSource();
			DocumentNo.GetBindingExpression(TextBox.TextProperty).UpdateSource();
			BookingDate.GetBindingExpression(DatePicker.SelectedDateProperty).UpdateSource();
		}

		/// <summary>
		/// Returns true (the window may close) when the model is read-only or unmodified, when the
		/// user answers No, or when the user answers Yes and the save leaves the status strip
		/// "green". Cancel, an unsuccessful save or an exception returns false.
		/// </summary>
		public bool AskSave()
		{
			try
			{
				UpdateFocusedControl();
				if (!Model.IsReadOnly && Model.ModelIsModified)
				{
					MessageBoxOptions Options = MessageBoxOptions.None;
					// In right-to-left layouts the message box text is shown reading right to
					// left.
					if (FlowDirection == FlowDirection.RightToLeft) Options = MessageBoxOptions.RtlReading;

					switch (MessageBox.Show(
						P2Translator.GetResource("fiTransactionNotSaved"),
						P2Translator.GetResource("fiTransactionNotSavedCaption"),
						MessageBoxButton.YesNoCancel,
						MessageBoxImage.Warning,
                        MessageBoxResult.Cancel, Options))
					{
						case MessageBoxResult.Cancel:
							break;
						case MessageBoxResult.No:
							return true;
						case MessageBoxResult.Yes:
							Model.Save();
							// A save counts as successful only when the status strip reads
							// "green"; any other status keeps the window open.
							if (StatusStrip.Status == "green") return true;
							break;
					}

					return false;
				}
				else return true;
			}
			catch (Exception ex)
			{
				P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", this.GetType().Name, MethodBase.GetCurrentMethod().Name));
				return false;
			}
		}


		/// <summary>
		/// Yes returns true; any other result returns false.
		/// </summary>
		public bool YellowStatusWarning(string MessageText, string CaptionText)
		{
			MessageBoxOptions Options = MessageBoxOptions.None;
			if (FlowDirection == FlowDirection.RightToLeft) Options = MessageBoxOptions.RtlReading;

			switch (MessageBox.Show(
				MessageText,
				CaptionText,
				MessageBoxButton.YesNo,
				MessageBoxImage.Warning,
				MessageBoxResult.Cancel, Options))
			{
				case MessageBoxResult.Cancel:
					break;
				case MessageBoxResult.No:
					return false;
				case MessageBoxResult.Yes:
					return true;
			}

			return false;
		}

		private void Window_Closing(object sender, CancelEventArgs e)
		{
			// The close is cancelled whenever AskSave returns false, including after a logged
			// exception.
			e.Cancel = !AskSave();
		}

        private void FiTransactionItemTab_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Rebinds the cheque list to the model's current FiCheques, so a collection instance
            // assigned after the Model setter ran is picked up.
            FiChequeList.ItemsSource = Model.FiCheques;
        }

	}
}
