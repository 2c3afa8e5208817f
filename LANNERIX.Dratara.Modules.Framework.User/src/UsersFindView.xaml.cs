/*
 * Code-behind for the user search panel, whose DataContext is the IUsersFindPresenter. The Return
 * and Escape keys run the find and clear buttons' commands with the presenter as parameter, so the
 * keyboard mirrors those two buttons.
 */
using System;
using System.Reflection;
using System.Windows.Input;
using LANNERIX.Dratara.Framework.Helper;

namespace LANNERIX.Dratara.Modules.Framework.User
{
  public partial class UsersFindView : IUsersFindView
  {
    public UsersFindView()
    {
      InitializeComponent();
    }

    public IUsersFindPresenter Presenter
    {
      get { return (IUsersFindPresenter)DataContext; }
      set { DataContext = value; }
    }

    private void Control_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.Key == Key.Return) { btnUserFind.Command.Execute(Presenter); }
      if (e.Key == Key.Escape) { btnUserClr.Command.Execute(Presenter); }
    }

    public bool DisplayError(string MessageText, string CaptionText)
    {
      var Options = System.Windows.MessageBoxOptions.None;
      if (FlowDirection == System.Windows.FlowDirection.RightToLeft)
        Options = System.Windows.MessageBoxOptions.RtlReading;
      // The result is not used; the method returns false after the user dismisses the box.
      var Result = System.Windows.MessageBox.Show(MessageText, CaptionText, System.Windows.MessageBoxButton.OK, 
                                            System.Windows.MessageBoxImage.Hand, System.Windows.MessageBoxResult.OK, Options);
      return false;
    }

    public void UpdateFocusedControl()
    {
      // Enable FocusedTextbox Source Update for Saving
      try
      {
        // Pushes the focused TextBox's uncommitted text into its binding source; failures are
        // logged under this type and method name instead of propagating.
        if (!(Keyboard.FocusedElement is System.Windows.Controls.TextBox FocusedTextbox))
          return;
        var Expression = FocusedTextbox.GetBindingExpression(System.Windows.Controls.TextBox.TextProperty);
        if (Expression == null)
          return;
        Expression.UpdateSource();
      }
      catch (Exception ex) { P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodInfo.GetCurrentMethod().Name)); }
    }
  }
}
