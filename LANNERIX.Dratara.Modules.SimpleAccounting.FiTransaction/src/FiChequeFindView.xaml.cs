using System;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiTransaction.BusinessEntities;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiTransaction
{
    /// <summary>
    /// Dialog to pick a cheque; the list is the presentation model's fichquesList.
    /// </summary>
    public partial class FiChequeFindView : Window, IFiChequeFindView
    {
        public FiChequeFindView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Setting it again shows the model's current list.
        /// </summary>
        public FiTransactionFindFiChequePresentationModel Model
        {
            get { return DataContext as FiTransactionFindFiChequePresentationModel; }
            set
            {
                DataContext = value;
                ChequeList.ItemsSource = value == null ? null : value.fichquesList;
            }
        }

        public BusinessEntities.FiCheque SelectedItem
        {
            get { return ChequeList.SelectedItem as BusinessEntities.FiCheque; }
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

        private void FiChequeNoOrBankName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
                Model.FiChequeFindCommand.Execute(null);
        }

        private void ChequeList_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            Model.FiChequeSelectCommand.Execute(null);
        }
    }
}
