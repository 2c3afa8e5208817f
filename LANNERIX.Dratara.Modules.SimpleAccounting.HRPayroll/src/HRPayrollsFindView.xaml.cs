/*
 * Provides the WPF search form for payroll records, bound to its presenter through DataContext.
 * Enter runs the find button's command and Escape runs the clear button's command, each with the
 * presenter as the parameter. Errors appear in a message box that reads right to left when the
 * view does. UpdateFocusedControl copies pending date-picker and focused text-box values into
 * their bound sources.
 */
namespace LANNERIX.Dratara.Modules.SimpleAccounting.HRPayroll
{
    using System;
    using System.Reflection;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;
    using System.Windows.Input;

    using LANNERIX.Dratara.Framework.Helper;

    public partial class HRPayrollsFindView : UserControl, IHRPayrollsFindView
    {
        public HRPayrollsFindView()
        {
            this.InitializeComponent();
        }

        public IHRPayrollsFindPresenter Presenter
        {
            // The cast returns null when DataContext is unset and throws if DataContext holds some
            // other type.
            get { return (IHRPayrollsFindPresenter)DataContext; }
            set { DataContext = value; }
        }
 
        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            // کلید اینتر جستجو را برای برگشت لیست فرمان اجرا می کند
            if (e.Key == Key.Return)
                btnHRPayrollFind.Command.Execute(Presenter);

            // کلید ایسکیپ نتایج جستجو را خالی کرده و فرم را برای جستجوی مجدد آماده می سازد
            if (e.Key == Key.Escape)
                btnHRPayrollClr.Command.Execute(Presenter);
        }

        #region IHRPayrollsFindView Members
        public bool DisplayError(string MessageText, string CaptionText)
        {
            MessageBoxOptions messageBoxOptions = MessageBoxOptions.None;
            // Matches the message box reading order to the view so right-to-left text displays
            // correctly.
            if (this.FlowDirection == FlowDirection.RightToLeft)
                messageBoxOptions = MessageBoxOptions.RtlReading;

            MessageBoxResult result = System.Windows.MessageBox.Show(
                 MessageText, CaptionText, MessageBoxButton.OK, MessageBoxImage.Error, MessageBoxResult.OK, messageBoxOptions);
            // Always returns false whatever the user clicks, so callers can return this value
            // directly as a failure result.
            return false;
        }

        public void UpdateFocusedControl()
        {
            try
            {
                // Both date pickers are copied every time because the focused-element check below
                // only handles text boxes.
                BindingExpression expressionPaymentDateStart = PaymentDateStart.GetBindingExpression(DatePicker.SelectedDateProperty);
                if (expressionPaymentDateStart != null)
                    expressionPaymentDateStart.UpdateSource();

                BindingExpression expressionPaymentDateEnd = PaymentDateEnd.GetBindingExpression(DatePicker.SelectedDateProperty);
                if (expressionPaymentDateEnd != null)
                    expressionPaymentDateEnd.UpdateSource();

                // The focused text box may hold typed text not yet copied to its source, so it is
                // pushed explicitly.
                var textBox = Keyboard.FocusedElement as System.Windows.Controls.TextBox;
                if (textBox == null)
                    return;
                var expression = textBox.GetBindingExpression(TextBox.TextProperty);
                if (expression == null)
                    return;
                expression.UpdateSource();
            }
            catch (Exception e)
            {
                // Exceptions are logged, not rethrown, under a tag such as
                // "HRPayrollsFindView.UpdateFocusedControl".
                P2ExceptionHandler.LogException(e, String.Format("{0}.{1}", this.GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }
        #endregion
    }
}
