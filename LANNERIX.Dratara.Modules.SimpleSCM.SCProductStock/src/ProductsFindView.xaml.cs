/*
 * Code-behind for the product find view. The presenter is stored as the DataContext, which the
 * XAML bindings use. Enter and Escape run the find and clear buttons' commands with the presenter
 * as their parameter. The view also shows error boxes that honour right-to-left layout, and it
 * commits the focused text box before a command runs.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using LANNERIX.Dratara.Framework.Helper;

namespace LANNERIX.Dratara.Modules.SimpleSCM.SCProductStock
{
    public partial class SCProductsFindView : UserControl, ISCProductsFindView
   {
      public SCProductsFindView()
      {
         InitializeComponent();
      }

      public ISCProductsFindPresenter Presenter
      {
          // The cast throws InvalidCastException if DataContext holds another type; a null
          // DataContext yields null.
          get { return (ISCProductsFindPresenter)DataContext; }
          set { DataContext = value; }
      }

      // Utility Functions

      private void Control_KeyDown(object sender, KeyEventArgs e)
      {
         // Both keys are checked independently; each runs its button's command directly without
         // asking CanExecute first.
         if (e.Key == Key.Return)
         {
            btnSCProductFind.Command.Execute(Presenter);
         }
         if (e.Key == Key.Escape)
         {
            btnSCProductClr.Command.Execute(Presenter);
         }
      }

      public bool DisplayError(string MessageText, string CaptionText)
      {
         // A new MessageBoxOptions is None; RtlReading is used only when the view's layout is
         // right-to-left.
         MessageBoxOptions _options = new MessageBoxOptions();
         if (this.FlowDirection == FlowDirection.RightToLeft)
            _options = MessageBoxOptions.RtlReading;

         MessageBoxResult _result = MessageBox.Show(MessageText, CaptionText, MessageBoxButton.OK, MessageBoxImage.Hand, MessageBoxResult.OK, _options);

         // Always returns false, whatever the user clicks.
         return false;
      }

      public void UpdateFocusedControl()
      {
         try
         {
            // A TextBox binding on Text updates its source on lost focus by default, so pressing
            // Enter would otherwise run the command before the typed value reaches the presenter.
            TextBox _TextBox = Keyboard.FocusedElement as TextBox;
            if (_TextBox == null) return;
            System.Windows.Data.BindingExpression _bindingExpression = _TextBox.GetBindingExpression(TextBox.TextProperty);
            if (_bindingExpression == null) return;
            _bindingExpression.UpdateSource();
         }
         catch (Exception ex)
         {

            P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name));
         }
      }
   }
}
