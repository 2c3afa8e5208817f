/*
 * Code-behind for the patient details window, whose data context is a
 * CCPatientsDetailsPresentationModel. Before anything reads the model, UpdateFocusedControl pushes
 * the focused text box's pending text into its bound property, so the save button and the close
 * check both work on current values. Closing the window runs AskSave. AskSave uses the model's
 * IsReadOnly and ModelIsModified flags and the status strip to decide whether the window may
 * close.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

using LANNERIX.Dratara.Framework.Helper;

namespace LANNERIX.Dratara.Modules.Altatec.CCPatient
{
  public partial class CCPatientsDetailsView : ICCPatientsDetailsView
  {
    #region Constructor ========================================================  
    public CCPatientsDetailsView()
    {
      this.InitializeComponent();
    }
    #endregion
    
    #region Methods ============================================================  
    /// <summary>
    /// Reads the model back from DataContext, so it is null if the context holds some other type.
    /// </summary>
    public CCPatientsDetailsPresentationModel Model
    {
      get { return this.DataContext as CCPatientsDetailsPresentationModel; }
      set
      {
        // A null assignment is ignored and leaves the previous context in place; a non-null model
        // also sorts the CountryID list ascending by XConfigCountryCur.
        if(null != value)
        {
          this.DataContext = value;
          CountryID.Items.SortDescriptions.Add(new SortDescription("XConfigCountryCur", ListSortDirection.Ascending));
        }
      }
    }

    /// <summary>
    /// Update the binding source.  Any time a binding is performed on <see cref="System.Windows.Controls.TextBox.Text"/>
    /// this method should be called.
    /// </summary>
    public void UpdateFocusedControl()
    {
      //Update the bindingsource, to update the databinding on the buttons
      try
      {
        // A TextBox Text binding updates its source on lost focus by default, so text typed in the
        // focused box has not reached the model yet.
        TextBox TextBox = Keyboard.FocusedElement as TextBox;
        if(null == TextBox) return;
        BindingExpression be = TextBox.GetBindingExpression(TextBox.TextProperty);
        if(null == be) return;
        be.UpdateSource();
      }
      catch(Exception ex)
      {
        // Errors are logged under a "TypeName.MethodName" context string and are not rethrown.
        P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", this.GetType().Name, MethodBase.GetCurrentMethod().Name));
      }
    }

    private void SaveBtn_Click(object sender, RoutedEventArgs e)
    {
      // Only flushes the focused text box into the model; this handler does not call Model.Save.
      UpdateFocusedControl();
    }

    private void CloseBtn_Click(object sender, RoutedEventArgs e)
    {
      // Window_Closing asks to save.
      Close();
    }

    private void PrintBtn_Click(object sender, RoutedEventArgs e)
    {
    }

    private void Window_Closing(object sender, CancelEventArgs e)
    {
      //Only close if there is no unsaved work or the user confirms
      e.Cancel = !AskSave();
    }

    /// <summary>
    /// Check if the model is modified and will ask the user for confirmation
    /// </summary>
    /// <returns>True if confirmed</returns>
    public bool AskSave()
    {
      UpdateFocusedControl();

      // Read-only or unmodified models skip the prompt and allow the close.
      if (!Model.IsReadOnly && Model.ModelIsModified)
      {
        MessageBoxOptions Options = MessageBoxOptions.None;
        // In a right-to-left layout the message box is mirrored to match.
        if (this.FlowDirection == FlowDirection.RightToLeft) Options = MessageBoxOptions.RtlReading;

        MessageBoxResult MsgResult = MessageBox.Show(
        LANNERIX.Dratara.Framework.Helper.P2Translator.GetResource("ccPatientNotSaved"),
        LANNERIX.Dratara.Framework.Helper.P2Translator.GetResource("CCPatientNotSavedCaption"),
        MessageBoxButton.YesNoCancel, MessageBoxImage.Exclamation, MessageBoxResult.Cancel, Options);

        switch (MsgResult)
        {
          // Cancel falls through to return false, so the window stays open.
          case MessageBoxResult.Cancel: break;
          case MessageBoxResult.No: return true;
          case MessageBoxResult.Yes:
          Model.Save();
          // After Yes, the close is allowed only if the save leaves the status strip "green"; any
          // other status keeps the window open.
          if (StatusStrip.Status == "green") return true;
          break;
        }
        return false;
      }
      else
      {
        return true;
      }
    }

    /// <summary>
    /// Asks a Yes/No question with the given texts; Yes gives true, and any other result gives
    /// false.
    /// </summary>
    public bool YellowStatusWarning(string MessageText, string CaptionText)
    {
      MessageBoxOptions Options = MessageBoxOptions.None;
      if (this.FlowDirection == FlowDirection.RightToLeft) Options = MessageBoxOptions.RtlReading;

      MessageBoxResult MsgResult = MessageBox.Show(
          MessageText, CaptionText,
            MessageBoxButton.YesNo, MessageBoxImage.Exclamation, MessageBoxResult.Cancel, Options);

      switch (MsgResult)
      {
        case MessageBoxResult.Cancel: break;
        case MessageBoxResult.No: return false;
        case MessageBoxResult.Yes: return true;
      }
      return false;
    }

    #endregion


    #region ICCPatientsDetailsView Members
    bool? ICCPatientsDetailsView.ShowDialog()
    {
      // Forwards the interface call to the class's own ShowDialog.
      return this.ShowDialog();
    }
    #endregion
  }
}
