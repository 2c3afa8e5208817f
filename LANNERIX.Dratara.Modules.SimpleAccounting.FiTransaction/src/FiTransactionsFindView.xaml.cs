/*
 * Provides the logic for a transaction search panel whose DataContext is the find presenter. Enter
 * runs the find button's command and Escape runs the clear button's command. UpdateFocusedControl
 * flushes pending input into the bindings, and DisplayError shows an error box.
 */
using System;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Markup;
using Microsoft.Practices.Prism.Commands;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount;


namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiTransaction
{
	/// <summary>
	/// Interaction logic for FiTransactionsFindView.xaml
	/// </summary>
	public partial class FiTransactionsFindView : UserControl, IFiTransactionsFindView
	{

		public FiTransactionsFindView()
		{
			InitializeComponent();
		}

		public IFiTransactionsFindPresenter Presenter
		{
			get { return (IFiTransactionsFindPresenter)this.DataContext; }
			set { this.DataContext = value; }
		}

		private void Control_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Key == Key.Return)
			{				
                // The command is executed directly, without checking CanExecute, and the presenter
                // is passed as its parameter.
                btnFiTransactionFind.Command.Execute(Presenter);
			}
			if (e.Key == Key.Escape)
			{
                btnFiTransactionClr.Command.Execute(Presenter);
			}
		}

		/// <summary>
		/// Always returns false; the user's click is not used.
		/// </summary>
		public bool DisplayError(string MessageText, string CaptionText)
		{
			MessageBoxOptions Options = MessageBoxOptions.None;
			if (FlowDirection == FlowDirection.RightToLeft) Options = MessageBoxOptions.RtlReading;

			MessageBoxResult Result = MessageBox.Show(MessageText, CaptionText, MessageBoxButton.OK, MessageBoxImage.Error, MessageBoxResult.OK, Options);
			return false;
		}

		public void UpdateFocusedControl()
		{
			try
			{

				// Both date pickers are flushed every time, whether or not they have focus, and
				// then the focused text box, if it has a binding.
				BindingExpression x = BookingDateStart.GetBindingExpression(DatePicker.SelectedDateProperty);
				if (x != null) x.UpdateSource();

				x = BookingDateEnd.GetBindingExpression(DatePicker.SelectedDateProperty);
				if (x != null) x.UpdateSource();

				TextBox txt = Keyboard.FocusedElement as TextBox;
				if (txt == null) return;

				x = txt.GetBindingExpression(TextBox.TextProperty);
				if (x == null) return;


				x.UpdateSource();

			}
			catch (Exception ex)
			{
				P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
			}
		}
        
	}
}
