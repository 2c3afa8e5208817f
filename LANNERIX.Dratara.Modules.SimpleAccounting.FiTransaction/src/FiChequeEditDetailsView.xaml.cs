/*
 * A WPF dialog for editing a cheque, driven by a FiChequeEditDetailsPresentationModel assigned
 * through Model, which becomes the DataContext and, for an existing cheque, the source of the
 * debit and credit item grids. Checkbox handlers on each grid flag the clicked row's item and
 * recompute that grid's total from every flagged item. Window_Closing cancels the close unless
 * AskSave agrees, and AskSave first pushes any text still being typed into its binding so
 * ModelIsModified reflects it before asking Yes/No/Cancel. The remaining handlers select a
 * textbox's whole text on focus or click.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using Microsoft.Practices.Prism.Events;
using System.Windows.Input;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiTransaction.BusinessEntities;


namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiTransaction
{
    public partial class FiChequeEditDetailsView : Window, IFiChequeEditDetailsView
    {

        public FiChequeEditDetailsView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The getter reads DataContext, so the setter must assign DataContext first; the checks
        /// that follow then see the new model.
        /// </summary>
        public FiChequeEditDetailsPresentationModel Model
        {
            get { return DataContext as FiChequeEditDetailsPresentationModel; }
            set
            {
                this.DataContext = value;
                // Sorts the currency list ascending by XConfigCurrencyCur.
                CurrencyID.Items.SortDescriptions.Add(new System.ComponentModel.SortDescription("XConfigCurrencyCur", System.ComponentModel.ListSortDirection.Ascending));
                // Only a cheque with an ID above zero gets its item grids bound here; for an ID of
                // zero or less the grids keep whatever ItemsSource they had.
                if ((Model != null) && (Model.ChequeID > 0))
                {
                    this.UpdateFocusedControl();
                    FiChequeFiTransactionItemCreditList.ItemsSource = Model.FiChequeCreditTransactionItems;
                    FiChequeFiTransactionItemDebitList.ItemsSource = Model.FiChequeDebitTransactionItems;
                }
            }
        }
        /// <summary>
        /// Pushes the focused TextBox's Text into its bound source so an edit in progress reaches
        /// the model. It returns quietly when focus is not on a TextBox or the Text has no binding,
        /// and any exception is swallowed.
        /// </summary>
        public void UpdateFocusedControl()
        {
            try
            {
                TextBox target = Keyboard.FocusedElement as TextBox;
                if (target == null) return;
                System.Windows.Data.BindingExpression bindingExpression = target.GetBindingExpression(TextBox.TextProperty);
                if (bindingExpression == null) return;
                bindingExpression.UpdateSource();
            }
            catch (Exception)
            {
            }
        }
        private void SaveBtn_Click(object sender, RoutedEventArgs e)
        {
            UpdateFocusedControl();
        }
        private void CloseBtn_Click(object sender, RoutedEventArgs e)
        {
            // Window_Closing asks to save.
            this.Close();
        }
        private void PrintBtn_Click(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Setting Cancel keeps the window open whenever AskSave returns false.
        /// </summary>
        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = !AskSave();
        }

        /// <summary>
        /// Returns true when the window may close: the model is unmodified, the user answers No, or
        /// the user answers Yes and the status strip reads "green" afterwards. Cancel, a Yes whose
        /// save leaves another status, or any other result returns false.
        /// </summary>
        public bool AskSave()
        {
            UpdateFocusedControl();
            if (Model.ModelIsModified)
            {
                // Right-to-left windows get RtlReading so the message text runs in the same
                // direction as the layout.
                System.Windows.MessageBoxOptions options = System.Windows.MessageBoxOptions.None;
                if (this.FlowDirection == System.Windows.FlowDirection.RightToLeft) options = MessageBoxOptions.RtlReading;
                MessageBoxResult result = System.Windows.MessageBox.Show(P2Translator.GetResource("fiChequeNotSaved"),
                                                                  P2Translator.GetResource("ChequeNotSavedCaption"),
                                                                  MessageBoxButton.YesNoCancel,
                                                                  MessageBoxImage.Exclamation,
                                                                  MessageBoxResult.Cancel, options);
                switch (result)
                {
                    case MessageBoxResult.Cancel:
                        break;
                    case MessageBoxResult.No:
                        return true;
                    case MessageBoxResult.Yes:
                        Model.FiChequeSaveCommand.Execute(null);
                        // The status strip is the only success signal checked after the save
                        // command runs.
                        if (StatusStrip.Status == "green") return true;
                        break;
                    default:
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
        /// Asks a Yes/No question and returns true only for Yes; every other result returns false.
        /// </summary>
        public bool YellowStatusWarning(string MessageText, string CaptionText)
        {
            System.Windows.MessageBoxOptions options = System.Windows.MessageBoxOptions.None;
            if (this.FlowDirection == System.Windows.FlowDirection.RightToLeft) options = MessageBoxOptions.RtlReading;
            MessageBoxResult result = System.Windows.MessageBox.Show(MessageText,
                                                                  CaptionText,
                                                                  MessageBoxButton.YesNo,
                                                                  MessageBoxImage.Exclamation,
                                                                  MessageBoxResult.Cancel, options);
            switch (result)
            {
                case MessageBoxResult.Cancel:
                    break;
                case MessageBoxResult.No:
                    return false;
                case MessageBoxResult.Yes:
                    return true;
                default:
                    break;
            }
            return false;
        }

        private void Grid_Loaded(object sender, RoutedEventArgs e)
        {
        }

        private void FiChequeFiTransactionItemDebitList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }

        /// <summary>
        /// The sender's DataContext is taken to be the row's FiTransactionItem. After flagging it,
        /// the debit total is rebuilt from every flagged item, e.g. debits 100, 250 and 40 with the
        /// first two flagged show "350".
        /// </summary>
        private void checked_Checked(object sender, RoutedEventArgs e)
        {
            decimal DebitSum = 0;
            // The row whose checkbox raised the event is flagged directly, in addition to the checkbox binding.
            var item = ((FrameworkElement)sender).DataContext;
            if (item != null)
            {
                ((FiTransactionItem)(item)).FiTransactionItemAdd = true;
            }
            for (int i = 0; i < Model.FiChequeDebitTransactionItems.Count; i++)
            {
                if (Model.FiChequeDebitTransactionItems[i].FiTransactionItemAdd)
                {
                    DebitSum += Model.FiChequeDebitTransactionItems[i].FiAccountAmountDebit;
                }
            }
            DebitTotal.Text = DebitSum.ToString();
            FiChequeFiTransactionItemDebitList.ItemsSource = Model.FiChequeDebitTransactionItems;
        }
        /// <summary>
        /// Mirror of checked_Checked: the row is unflagged, then the total is rebuilt, so with
        /// nothing flagged DebitTotal shows "0".
        /// </summary>
        private void checked_Unchecked(object sender, RoutedEventArgs e)
        {
            decimal DebitSum = 0;
            var item = ((FrameworkElement)sender).DataContext;
            if(item != null){
                ((FiTransactionItem)(item)).FiTransactionItemAdd = false;
            }
            for (int i = 0; i < Model.FiChequeDebitTransactionItems.Count; i++)
            {
                if (Model.FiChequeDebitTransactionItems[i].FiTransactionItemAdd)
                {
                    DebitSum += Model.FiChequeDebitTransactionItems[i].FiAccountAmountDebit;
                }
            }
            DebitTotal.Text = DebitSum.ToString();
            FiChequeFiTransactionItemDebitList.ItemsSource = Model.FiChequeDebitTransactionItems;
        }
        /// <summary>
        /// Same pattern as the debit handlers, summing FiAccountAmountCredit into CreditTotal.
        /// </summary>
        private void creditcheck_Checked(object sender, RoutedEventArgs e)
        {
            decimal CreditSum = 0;
            var item = ((FrameworkElement)sender).DataContext;
            if (item != null)
            {
                ((FiTransactionItem)(item)).FiTransactionItemAdd = true;
            }
            for (int i = 0; i < Model.FiChequeCreditTransactionItems.Count; i++)
            {
                if (Model.FiChequeCreditTransactionItems[i].FiTransactionItemAdd)
                {
                    CreditSum += Model.FiChequeCreditTransactionItems[i].FiAccountAmountCredit;
                }
            }
            CreditTotal.Text = CreditSum.ToString();
            FiChequeFiTransactionItemCreditList.ItemsSource = Model.FiChequeCreditTransactionItems;
        }
        private void creditcheck_Unchecked(object sender, RoutedEventArgs e)
        {
            decimal CreditSum = 0;
            var item = ((FrameworkElement)sender).DataContext;
            if (item != null)
            {
                ((FiTransactionItem)(item)).FiTransactionItemAdd = false;
            }
            for (int i = 0; i < Model.FiChequeCreditTransactionItems.Count; i++)
            {
                if (Model.FiChequeCreditTransactionItems[i].FiTransactionItemAdd)
                {
                    CreditSum += Model.FiChequeCreditTransactionItems[i].FiAccountAmountCredit;
                }
            }
            CreditTotal.Text = CreditSum.ToString();
            FiChequeFiTransactionItemCreditList.ItemsSource = Model.FiChequeCreditTransactionItems;
        }

        /// <summary>
        /// Uses OriginalSource rather than sender, so it also works when the event is routed up
        /// from a TextBox nested inside the control that handles it.
        /// </summary>
        private static void SelectAllText(object sender, RoutedEventArgs e)
        {
            TextBox tb = e.OriginalSource as TextBox;
            if (tb != null)
                tb.SelectAll();
        }

        /// <summary>
        /// Selects the whole Amount text on focus, so typing replaces it.
        /// </summary>
        private void Amount_GotFocus(object sender, RoutedEventArgs e)
        {
            Amount.SelectAll();
        }

        /// <summary>
        /// Only acts when the box does not yet have keyboard focus. The first click selects
        /// everything and marks the event handled so the mouse press does not place a caret and
        /// drop the selection; later clicks in an already focused box behave normally.
        /// </summary>
        private void SelectAll(object sender, MouseButtonEventArgs e)
        {
            var tb = sender as TextBox;
            if (tb == null)
            {
                return;
            }
            if (!tb.IsKeyboardFocusWithin)
            {
                tb.SelectAll();
                e.Handled = true;
                tb.Focus();
            }
        }
    }
}
