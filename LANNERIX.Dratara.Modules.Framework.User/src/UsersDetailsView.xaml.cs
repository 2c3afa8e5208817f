/*
 * Code-behind for the window that edits one user: it binds to a UsersDetailsPresentationModel
 * through DataContext and guards closing with a save prompt. Both the save button and AskSave
 * first push the focused TextBox's pending text into its binding source, so an edit not yet
 * committed still counts toward ModelIsModified and gets saved. Window_Closing cancels the close
 * whenever AskSave returns false.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using LANNERIX.Dratara.Framework.Helper;

namespace LANNERIX.Dratara.Modules.Framework.User
{
  /// <summary>
  /// Interaction logic for UsersDetailsView.xaml
  /// </summary>
  public partial class UsersDetailsView : IUsersDetailsView
  {
    public UsersDetailsView()
    {
      InitializeComponent();
    }

    public UsersDetailsPresentationModel Model
    {
      get { return DataContext as UsersDetailsPresentationModel; }
      set { DataContext = value; }
    }

    public void UpdateFocusedControl()
    {
      // Enable FocusedTextbox Source Update for Saving
      try
      {
        // WPF TextBox bindings commit on focus loss by default, so the focused box may hold text
        // the model has not seen yet; any exception here is ignored and the caller continues.
        var FocusedTextbox = Keyboard.FocusedElement as TextBox;
        if (FocusedTextbox == null)
          return;
        System.Windows.Data.BindingExpression Expression = FocusedTextbox.GetBindingExpression(TextBox.TextProperty);
        if (Expression == null)
          return;
        Expression.UpdateSource();
      }
      catch (Exception) { }
    }

    private void SaveBtn_Click(object sender, RoutedEventArgs e)
    {
      UpdateFocusedControl();
    }

    private void CloseBtn_Click(object sender, RoutedEventArgs e)
    {
      // Window_Closing asks to save.
      Close();
    }

    private void PrintBtn_Click(object sender, RoutedEventArgs e) { }

    private void Window_Closing(object sender, CancelEventArgs e)
    {
      e.Cancel = !AskSave();
    }

    public Boolean AskSave()
    {
      UpdateFocusedControl();
      // Read-only or unchanged models allow the close at once; otherwise Cancel keeps the window
      // open, No discards the edits, and Yes allows the close only if StatusStrip.Status reads
      // "green" after Model.Save.
      if (!Model.IsReadOnly && Model.ModelIsModified)
      {
        var Options = MessageBoxOptions.None;
        if (FlowDirection == FlowDirection.RightToLeft) Options = MessageBoxOptions.RtlReading;
        switch (MessageBox.Show(P2Translator.GetResource("crPWtSaved"), P2Translator.GetResource("UserNotSavedCaption"), MessageBoxButton.YesNoCancel, MessageBoxImage.Exclamation, MessageBoxResult.Cancel, Options))
        {
          case MessageBoxResult.Cancel: break;
          case MessageBoxResult.No: return true;
          case MessageBoxResult.Yes:
            Model.Save();
            if (StatusStrip.Status == "green") return true;
            break;
        }
        return false;
      }
      return true;
    }

    public bool YellowStatusWarning(string MessageText, string CaptionText)
    {
      var Options = MessageBoxOptions.None;
      // Yes returns true and every other result returns false; the box reads right to left when
      // the window flows right to left.
      if (FlowDirection == FlowDirection.RightToLeft) Options = MessageBoxOptions.RtlReading;
      switch (MessageBox.Show(MessageText, CaptionText, MessageBoxButton.YesNo, MessageBoxImage.Exclamation, MessageBoxResult.Cancel, Options))
      {
        case MessageBoxResult.Cancel: break;
        case MessageBoxResult.No: return false;
        case MessageBoxResult.Yes: return true;
      }
      return false;
    }
  }
}
