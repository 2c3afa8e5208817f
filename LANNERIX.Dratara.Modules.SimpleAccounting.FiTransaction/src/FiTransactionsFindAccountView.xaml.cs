using System;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using LANNERIX.Dratara.Framework.Helper;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiTransaction
{
    /// <summary>
    /// Dialog to pick an account from a list; FilteredAccounts is a field of the model, so the
    /// list is set here each time the model is set.
    /// </summary>
    public partial class FiTransactionsFindAccountView : Window, IFiTransactionsFindAccountView
    {
        public FiTransactionsFindAccountView()
        {
            InitializeComponent();
        }

        public FiTransactionFindAccountPresentationModel Model
        {
            get { return DataContext as FiTransactionFindAccountPresentationModel; }
            set
            {
                DataContext = value;
                AccountList.ItemsSource = value == null ? null : value.FilteredAccounts;
            }
        }

        public FiAccount.BusinessEntities.FiAccount SelectedItem
        {
            get { return AccountList.SelectedItem as FiAccount.BusinessEntities.FiAccount; }
        }

        public void Close(bool dialogStatus)
        {
            DialogResult = dialogStatus;
        }

        public void UpdateFocusedControl()
        {
            try
            {
                var textBox = Keyboard.FocusedElement as TextBox;
                if (textBox == null) return;
                var expression = textBox.GetBindingExpression(TextBox.TextProperty);
                if (expression != null) expression.UpdateSource();
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }

        private void FiAccountNameOrNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
                Model.FiAccountFindCommand.Execute(null);
        }

        private void AccountList_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            Model.FiAccountSelectCommand.Execute(null);
        }
    }
}
