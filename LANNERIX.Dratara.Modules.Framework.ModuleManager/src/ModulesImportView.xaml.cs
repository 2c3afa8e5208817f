/*
 * Code-behind for a WPF window that shows a ModulesImportPresentationModel held as the window's
 * DataContext. A row Loaded handler moves keyboard focus into the row's first cell, scrolling the
 * row into view when that cell has not been generated yet. Closing is never blocked and AskSave
 * always agrees, while YellowStatusWarning shows a yes/no exclamation box and turns the answer
 * into a bool.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using LANNERIX.Dratara.Framework.Helper;

namespace LANNERIX.Dratara.Modules.Framework.ModuleManager
{
	public partial class ModulesImportView : IModulesImportView
	{
		public ModulesImportView()
		{
			InitializeComponent();
		}

		#region for view interface

		/// <summary>
		/// Data (the main parameter that will be passed until this view)
		/// </summary>
		public ModulesImportPresentationModel Model
		{
			get
			{
				// Returns null when the DataContext holds anything other than this model type.
				return DataContext as ModulesImportPresentationModel;
			}
			set
			{
				DataContext = value;
			}
		}

		#endregion

		#region get update

		public void CellFocusable(object sender, RoutedEventArgs e)
		{
			try
			{
				var row = (DataGridRow)sender;
				var presenter = GeneralHelper.GetVisualChild<DataGridCellsPresenter>(row);
				var cell = (DataGridCell)presenter.ItemContainerGenerator.ContainerFromIndex(0);

				// On the first generation the cell may not exist yet unless the row is scrolled into view;
				// the second call works fine
				if (cell == null)
				{
					ApplicationResourceList.ScrollIntoView(row, ApplicationResourceList.Columns[0]);
					cell = (DataGridCell)presenter.ItemContainerGenerator.ContainerFromIndex(0);
				}
				// The handler detaches itself after focusing, so a row takes focus only on its
				// first load; if a step throws first, the error is logged and the handler stays
				// attached.
				cell.Focus();

				((DataGridRow)sender).Loaded -= CellFocusable;
			}
			catch (Exception exception)
			{
				P2ExceptionHandler.LogException(exception,
												string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
			}
		}

		public void UpdateFocusedControl()
		{
			try
			{
				var focussedTextBox = Keyboard.FocusedElement as TextBox;
				if (focussedTextBox != null)
				{
					// TextBox text normally reaches its source only when focus is lost, so this
					// pushes a pending edit into the model while focus is still in the box; any
					// failure is ignored without logging.
					var bindEx = focussedTextBox.GetBindingExpression(TextBox.TextProperty);
					if (bindEx != null)
						bindEx.UpdateSource();
				}
			}
			catch (Exception)
			{
			}
		}

		#endregion

		#region Close
		private void CloseBtn_Click(object sender, RoutedEventArgs e)
		{
			Close();
		}

		private void Window_Closing(object sender, CancelEventArgs e)
		{
			// Closing is always allowed; no unsaved-change check runs here.
			e.Cancel = false;
		}

		public bool AskSave()
		{
			return true;
		}

		#endregion

		public bool YellowStatusWarning(string MessageText, string CaptionText)
		{
			var msgOpt = MessageBoxOptions.None;
			// Right-to-left windows get right-to-left reading order in the message box.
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

			// Cancel, or any result other than Yes and No, yields false, the same as No.
			return false;
		}
	}
}
