/*
 * Code-behind for a payroll item detail dialog: the presentation model is the window's
 * DataContext, the Save and Close buttons end the dialog with true or false, and the interface
 * members let the model show the dialog, ask yes/no questions and close it. Before saving, the
 * text box with keyboard focus pushes its text into its binding so the model sees the last edit.
 */
using System;
using System.Windows;
using System.Windows.Controls;

using System.Reflection;
using System.Windows.Input;
using LANNERIX.Dratara.Framework.Helper;
using MessageBox = System.Windows.MessageBox;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.HRPayroll
{
  /// <summary>
  ///  Interaction logic for HRPayrollItemsDetailsView.xaml
  /// </summary>
  public partial class HRPayrollItemsDetailsView : IHRPayrollItemsDetailsView
  {







    public HRPayrollItemsDetailsView()
    {
      InitializeComponent();
    }

    #region IHRPayrollItemDetailsView Members

    /// <summary>
    /// Setting a non-null model shows the payment amount label and box; a null model leaves their
    /// visibility unchanged.
    /// </summary>
    public HRPayrollItemDetailsPresentationModel Model
    {
      get
      {
        return this.DataContext as HRPayrollItemDetailsPresentationModel;
      }
      set
      {
        this.DataContext = value;
        if (value != null)
        {
          PaymentAmountL.Visibility = System.Windows.Visibility.Visible;
          PaymentAmount.Visibility = System.Windows.Visibility.Visible;
        }
      }
    }

    #endregion

    #region ўзёЁѓгиЁ ° ўѕд≠и «ЁЕ«г…

    /// <summary>
    /// The focused box is committed first because its binding may only update on lost focus; the
    /// dialog closes with true only when Save succeeds, otherwise it stays open.
    /// </summary>
    private void SaveBtn_Click(object sender, RoutedEventArgs e)
    {
      UpdateFocusedControl();
      if (Model.Save())
      {
        this.DialogResult = true;
        this.Close();
      }
    }





    private void CloseBtn_Click(object sender, RoutedEventArgs e)
    {
      this.DialogResult = false;
      this.Close();
    }
    #endregion

    #region UpdateFocusedControl()

    /// <summary>
    /// Updates the value of the currently focused control in case of the current data transfer have been initiated by
    /// hotkeys or toolbars, and not by LostFocus event or some other event that would normally cause it. Wrapped in try-catch
    /// to supress all errors while data update.
    /// </summary>
    public void UpdateFocusedControl()
    {
      try
      {
        // Getting current focus.
        var txtB = Keyboard.FocusedElement as TextBox;
        // Only text boxes are committed; any other focused control is left alone.
        if ((object)txtB == null)
          return;

        // Getting the binding expression.
        var txtBE = txtB.GetBindingExpression(TextBox.TextProperty);
        // Updating the source.
        if (txtBE != null)
          txtBE.UpdateSource();
      }
      catch (Exception f)
      {
        P2ExceptionHandler.LogException(f, string.Format("{0}.{1}", this.GetType().Name, MethodInfo.GetCurrentMethod().Name));
      }
    }
    #endregion


    #region  Field validation

    private void PaymentAmount_GotFocus(object sender, RoutedEventArgs e)
    {
      PaymentAmount.SelectAll();
    }
    #endregion

    #region Interface implementation

    /// <summary>
    /// Commits the focused edit and always allows saving.
    /// </summary>
    public bool AskSave()
    {
      UpdateFocusedControl();
      return true;
    }

    /// <summary>
    /// Shows a Yes/No warning, read right-to-left when the window flows that way; only Yes returns
    /// true, any other result returns false.
    /// </summary>
    public bool YellowStatusWarning(string MessageText, string CaptionText)
    {

      MessageBoxOptions msgBoxOptions = MessageBoxOptions.None;
      if (this.FlowDirection == FlowDirection.RightToLeft) msgBoxOptions = MessageBoxOptions.RtlReading;
      MessageBoxResult result = MessageBox.Show(MessageText, CaptionText, MessageBoxButton.YesNo, MessageBoxImage.Warning, MessageBoxResult.Cancel, msgBoxOptions);
      switch (result)
      {
        case MessageBoxResult.Cancel:
          return false;
        case MessageBoxResult.No:
          return false;
        case MessageBoxResult.Yes:
          return true;
      }
      return false;
    }

    public void Close(bool dialogResult)
    {
      this.DialogResult = dialogResult;
      this.Close();
    }

    #endregion




    /// <summary>
    /// Forwards the interface call to the window's modal ShowDialog.
    /// </summary>
    bool? IHRPayrollItemsDetailsView.ShowDialog()
    {
      return ShowDialog();
    }

    FlowDirection IHRPayrollItemsDetailsView.FlowDirection
    {
      get
      {
        return this.FlowDirection;
      }
      set
      {
        this.FlowDirection = value;
      }
    }

    /// <summary>
    /// Pushes the initial text of the payment amount and code boxes into the model when the window
    /// loads, so it holds them even if the user never edits these boxes.
    /// </summary>
    private void Window_Loaded(object sender, RoutedEventArgs e)
    {
      PaymentAmount.GetBindingExpression(TextBox.TextProperty).UpdateSource();
      PayrollCodeNo.GetBindingExpression(TextBox.TextProperty).UpdateSource();
    }



  }
}
