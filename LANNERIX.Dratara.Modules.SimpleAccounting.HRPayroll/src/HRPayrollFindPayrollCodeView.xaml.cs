using System;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using LANNERIX.Dratara.Framework.Helper;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.HRPayroll
{
    /// <summary>
    /// Code picker. FilteredPayrollCodes is a field of the model, so the list is set in code each
    /// time the model is handed in.
    /// </summary>
    public partial class HRPayrollFindPayrollCodeView : Window, IHRPayrollFindPayrollCodeView
    {
        public HRPayrollFindPayrollCodeView()
        {
            InitializeComponent();
        }

        public HRPayrollFindHRPayrollCodePresentationModel Model
        {
            get { return DataContext as HRPayrollFindHRPayrollCodePresentationModel; }
            set
            {
                DataContext = value;
                PayrollCodeList.ItemsSource = value == null ? null : value.FilteredPayrollCodes;
            }
        }

        public HRPayrollCode.BusinessEntities.HRPayrollCode SelectedItem
        {
            get { return PayrollCodeList.SelectedItem as HRPayrollCode.BusinessEntities.HRPayrollCode; }
        }

        public void Close(bool dialogStatus)
        {
            DialogResult = dialogStatus;
            Close();
        }

        public void UpdateFocusedControl()
        {
            try
            {
                TextBox textBox = Keyboard.FocusedElement as TextBox;
                if (textBox == null) return;
                var be = textBox.GetBindingExpression(TextBox.TextProperty);
                if (be != null) be.UpdateSource();
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Enter filters the list.
        /// </summary>
        private void HRPayrollCodeNameOrNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return && Model != null)
                Model.HRPayrollCodeFindCommand.Execute(null);
        }

        private void PayrollCodeList_DblClick(object sender, MouseButtonEventArgs e)
        {
            if (Model != null && SelectedItem != null)
                Model.HRPayrollCodeSelectCommand.Execute(null);
        }

        bool? IHRPayrollFindPayrollCodeView.ShowDialog()
        {
            return ShowDialog();
        }
    }
}
