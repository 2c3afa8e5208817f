/*
 * Code-behind for a WPF dialog bound to an XConfigValidationMandatoryFieldsPresentationModel
 * through its DataContext. Saving first commits the focused text box's pending edit, then asks the
 * model to save, and closes with a true dialog result only when that succeeds. Cancelling, or
 * calling the Close(bool) overload, sets the dialog result and closes.
 */
using System;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using LANNERIX.Dratara.Framework.Helper;

namespace LANNERIX.Dratara.Modules.Framework.ModuleManager
{
	public partial class XConfigValidationMandatoryFieldsDetailsView : IXConfigValidationMandatoryFieldsDetailsView
	{
		public XConfigValidationMandatoryFieldsDetailsView()
		{
			InitializeComponent();
		}

		#region for view interface

		/// <summary>
		/// Data (the main parameter that will be passed until this view)
		/// </summary>
		public XConfigValidationMandatoryFieldsPresentationModel Model
		{
			get
			{
				return DataContext as XConfigValidationMandatoryFieldsPresentationModel;
			}
			set
			{
				DataContext = value;
			}
		}

		#endregion

		#region get update

		private void SaveBtn_Click(object sender, RoutedEventArgs e)
		{
			// Without this commit, text still being typed in the focused box would not yet be in
			// the model when Save runs.
			UpdateFocusedControl();
			// When Save returns false, the window stays open so the input can be corrected.
			if (Model.Save())
			{
				DialogResult = true;
				Close();
			}
		}



		private void CloseBtn_Click(object sender, RoutedEventArgs e)
		{
			DialogResult = false;
			Close();
		}

		#endregion

		public void UpdateFocusedControl()
		{
			try
			{
				var focussedTextBox = Keyboard.FocusedElement as TextBox;
				if (focussedTextBox != null)
				{
					var bindEx = focussedTextBox.GetBindingExpression(TextBox.TextProperty);
					if (bindEx != null)
						bindEx.UpdateSource();
				}
			}
			catch (Exception exception)
			{
				// Unlike the import view's version of this method, failures here are logged rather
				// than swallowed.
				P2ExceptionHandler.LogException(exception,
												string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
			}
		}

		public bool AskSave()
		{
			// AskSave never refuses; it only flushes the focused edit so the caller works with
			// current values.
			bool answer = true;

			UpdateFocusedControl();

			return answer;
		}

		public bool YellowStatusWarning(string MessageText, string CaptionText)
		{
			var msgOpt = MessageBoxOptions.None;
			if (FlowDirection == FlowDirection.RightToLeft) msgOpt = MessageBoxOptions.RtlReading;
			switch (MessageBox.Show(MessageText,
									CaptionText, MessageBoxButton.YesNo,
									MessageBoxImage.Exclamation,
									MessageBoxResult.Cancel, msgOpt))
			{
				case MessageBoxResult.Cancel:
					break;

				case MessageBoxResult.No:
					return false;

				case MessageBoxResult.Yes:
					return true;
			}

			// Any result other than Yes, including Cancel, is treated as No.
			return false;
		}

		public void Close(bool dialogResult)
		{
			DialogResult = dialogResult;
			Close();
		}

		private void Window_Loaded(object sender, RoutedEventArgs e)
		{
		}
	}
}
