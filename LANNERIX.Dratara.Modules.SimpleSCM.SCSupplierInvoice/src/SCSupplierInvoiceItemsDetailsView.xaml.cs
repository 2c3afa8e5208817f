using System;
using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Threading;
using LANNERIX.Dratara.Framework.Helper;
using System.Reflection;

namespace LANNERIX.Dratara.Modules.SimpleSCM.SCSupplierInvoice {
    [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
    public partial class SCSupplierInvoiceItemsDetailsView : Window, ISCSupplierInvoiceItemsDetailsView {

        public SCSupplierInvoiceItemsDetailsView() {
            this.InitializeComponent();
        }

        public SCSupplierInvoiceItemDetailsPresentationModel Model {
            get {
                return this.DataContext as SCSupplierInvoiceItemDetailsPresentationModel;
            }

            set {
                this.DataContext = value;

                if (value != null) {
                    PricePerUnitL.Visibility = Visibility.Visible;
                    PricePerUnit.Visibility = Visibility.Visible;
                }
            }
        }

        private void SaveBtn_Click(object sender, RoutedEventArgs e) {
            
            this.UpdateFocusedControl();

            if (this.Model.Save()) {
                this.DialogResult = true;
                this.Close();
            }
        }

        private void CloseBtn_Click(object sender, RoutedEventArgs e) {
            this.DialogResult = false;
            this.Close();
        }

        public void UpdateFocusedControl() {
            try {
                TextBox textBox = Keyboard.FocusedElement as TextBox;
                if (textBox == null)
                    return;

                BindingExpression bindingExpression = textBox.GetBindingExpression(TextBox.TextProperty);
                if (bindingExpression == null)
                    return;

                bindingExpression.UpdateSource();
            }
            catch (Exception exception) {
                P2ExceptionHandler.LogException(exception, string.Format("{0}.{1}", this.GetType().Name, MethodInfo.GetCurrentMethod().Name));
            }
        }

        private void PricePerUnit_GotFocus(object sender, RoutedEventArgs e) {
            PricePerUnit.SelectAll();
        }

        public bool AskSave() {
            this.UpdateFocusedControl();
            return true;
        }

        public bool YellowStatusWarning(string MessageText, string CaptionText) {
            
            MessageBoxOptions messageBoxOptions = MessageBoxOptions.None;

            if (this.FlowDirection == FlowDirection.RightToLeft)
                messageBoxOptions = MessageBoxOptions.RtlReading;

            MessageBoxResult messageBoxResult = MessageBox.Show(
                MessageText, CaptionText,
                MessageBoxButton.YesNo,
                MessageBoxImage.Exclamation,
                MessageBoxResult.Cancel, messageBoxOptions);
            switch (messageBoxResult) {
                case MessageBoxResult.Cancel:
                    break;
                case MessageBoxResult.No:
                    return false;
                case MessageBoxResult.None:
                    break;
                case MessageBoxResult.OK:
                    break;
                case MessageBoxResult.Yes:
                    return true;
                default:
                    break;
            }
            return false;
        }

        public void Close(bool dialogResult) {
            this.DialogResult = dialogResult;
            this.Close();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e) {
            BindingExpression PricePerUnitBindingExpression = PricePerUnit.GetBindingExpression(TextBox.TextProperty);
            PricePerUnitBindingExpression.UpdateSource();

            BindingExpression ProductCodeBindingExpression = ProductCode.GetBindingExpression(TextBox.TextProperty);
            ProductCodeBindingExpression.UpdateSource();

            BindingExpression QuantityBindingExpression = Quantity.GetBindingExpression(TextBox.TextProperty);
            QuantityBindingExpression.UpdateSource();

            BindingExpression PositionBindingExpression = Position.GetBindingExpression(TextBox.TextProperty);
            PositionBindingExpression.UpdateSource();

            BindingExpression VatPercentBindingExpression = VATPercent.GetBindingExpression(TextBox.TextProperty);
            VatPercentBindingExpression.UpdateSource();

            BindingExpression ExpiryDateExpiryDateExpression = ExpiryDate.GetBindingExpression(DatePicker.SelectedDateProperty);
            ExpiryDateExpiryDateExpression.UpdateSource();
        }
    }
}
