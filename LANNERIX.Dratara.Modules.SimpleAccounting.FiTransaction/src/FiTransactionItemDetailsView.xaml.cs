using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using LANNERIX.Dratara.Framework.Helper;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiTransaction
{
    /// <summary>
    /// Dialog for one debit or credit line; OK returns true from ShowDialog.
    /// </summary>
    public partial class FiTransactionItemDetailsView : Window, IFiTransactionItemDetailsView
    {
        public FiTransactionItemDetailsView()
        {
            InitializeComponent();
        }

        public FiTransactionItemDetailsPresentationModel Model
        {
            get { return DataContext as FiTransactionItemDetailsPresentationModel; }
            set { DataContext = value; }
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

        /// <summary>
        /// True when the dialog may close: nothing changed, No, or Yes with a green save.
        /// </summary>
        public bool AskSave()
        {
            try
            {
                UpdateFocusedControl();
                if (Model.IsReadOnly || !Model.ModelIsModified)
                    return true;
                var options = FlowDirection == FlowDirection.RightToLeft ? MessageBoxOptions.RtlReading : MessageBoxOptions.None;
                switch (MessageBox.Show(P2Translator.GetResource("fiTransactionItemNotSaved"), P2Translator.GetResource("fiTransactionNotSavedCaption"),
                    MessageBoxButton.YesNoCancel, MessageBoxImage.Exclamation, MessageBoxResult.Cancel, options))
                {
                    case MessageBoxResult.No:
                        return true;
                    case MessageBoxResult.Yes:
                        Model.Save();
                        return StatusStrip.Status == "green";
                }
                return false;
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
                return false;
            }
        }

        public bool YellowStatusWarning(string MessageText, string CaptionText)
        {
            var options = FlowDirection == FlowDirection.RightToLeft ? MessageBoxOptions.RtlReading : MessageBoxOptions.None;
            return MessageBox.Show(MessageText, CaptionText, MessageBoxButton.YesNo, MessageBoxImage.Exclamation, MessageBoxResult.Cancel, options) == MessageBoxResult.Yes;
        }

        public void Close(bool dialogStatus)
        {
            DialogResult = dialogStatus;
        }

        private void Window_Closing(object sender, CancelEventArgs e)
        {
            e.Cancel = !AskSave();
        }
    }
}
