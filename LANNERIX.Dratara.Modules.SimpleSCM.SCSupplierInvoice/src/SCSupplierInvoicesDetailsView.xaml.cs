/*
 * Provides a WPF window for editing one supplier invoice, bound to a
 * SCSupplierInvoicesDetailsPresentationModel that the Model property stores as the DataContext.
 * The buttons and a double click on the item grid pass adding, editing, saving and supplier lookup
 * to that model. Deleting removes the selected item directly from Model.Model.PayrollItems. On
 * load, the header field bindings push their control values into the model, and the booking date
 * is copied into the date picker. Every close goes through AskSave, which first commits the
 * focused text box and then asks what to do with unsaved changes.
 */
namespace LANNERIX.Dratara.Modules.SimpleSCM.SCSupplierInvoice
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Data;
    using System.Reflection;
    using System.Windows.Input;
    using LANNERIX.Dratara.Modules.SimpleSCM.SCSupplierInvoice.BusinessEntities;
    using LANNERIX.Dratara.Framework.Helper;
    using LANNERIX.Dratara.Framework.Helper.Configuration;

    public partial class SCSupplierInvoicesDetailsView : Window, ISCSupplierInvoicesDetailsView
    {
        public SCSupplierInvoicesDetailsView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The getter yields null when the DataContext is of another type. The setter ignores null,
        /// so this property never clears the DataContext. Handlers below use Model without null
        /// checks, so it must be set before the window loads.
        /// </summary>
        public SCSupplierInvoicesDetailsPresentationModel Model
        {
            get { return DataContext as SCSupplierInvoicesDetailsPresentationModel; }
            set { if (value != null) DataContext = value; }
        }

       
        private void PrintBtn_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The path is the "ReportLocation" setting, then a fixed name, then the culture
                // suffix, then ".rdlc". For example, a suffix X gives
                // ...PrintSCSupplierInvoicesDetailsX.rdlc.
                var rptLocation = ConfigurationSetUp.GetAppConfigValue("ReportLocation") + "PrintSCSupplierInvoicesDetails" + P2Translator.CultureLanguageFU + ".rdlc";

                // The keys are the report's data source names, and SortedList throws on a
                // duplicate key.
                System.Collections.SortedList dataSources = new System.Collections.SortedList();
                dataSources.Add("SCSupplierInvoice", Model.Model);
                dataSources.Add("PayrollItem", Model.Model.PayrollItems);

                var sampleReport = new LANNERIX.Dratara.Framework.Helper.P2ReportViewer(rptLocation, dataSources, "Transaction Print");
                sampleReport.Show();

            }
            catch (Exception ex)
            {
                // Any failure here, including a missing report or a null Model, goes to the
                // "Default Policy" handler and is then shown to the user with the exception
                // message.
                Microsoft.Practices.EnterpriseLibrary.ExceptionHandling.ExceptionPolicy.HandleException(ex, "Default Policy");
                LANNERIX.Dratara.Framework.Helper.P2Validator.YellowErrorDialog.Confirm(LANNERIX.Dratara.Framework.Helper.P2Translator.GetResource("Report error"), ex.Message);
            }

        }

        private void AddPayrollItemBtn_Click(object sender, RoutedEventArgs e)
        {
            // The add button passes null, while a double click passes the selected item.
            this.Model.EditTransactionItem(null);
        }

        /// <summary>
        /// Handles a row's Loaded event and moves focus to the row's first cell. If that cell has
        /// no container yet, the row and first column are scrolled into view and the lookup is
        /// repeated. The handler detaches only after Focus succeeds, so a caught exception leaves
        /// it subscribed.
        /// </summary>
        public void CellFocusable(object sender, RoutedEventArgs e)
        {
            try
            {
                var rowToWorkWith = (DataGridRow)sender;

                DataGridCellsPresenter presenter = GeneralHelper.GetVisualChild<DataGridCellsPresenter>(rowToWorkWith);
                DataGridCell cellSample = (DataGridCell)presenter.ItemContainerGenerator.ContainerFromIndex(0);
                if (cellSample == null)
                {
                    this.SCSupplierInvoiceItemList.ScrollIntoView(rowToWorkWith, this.SCSupplierInvoiceItemList.Columns[0]);
                    cellSample = (DataGridCell)presenter.ItemContainerGenerator.ContainerFromIndex(0);
                }
                cellSample.Focus();

                ((DataGridRow)sender).Loaded -= CellFocusable;
            }
            catch (Exception ex) { P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name)); }
        }

        private void DeletePayrollItemBtn_Click(object sender, RoutedEventArgs e)
        {
            // With no selection, nothing happens; a selection of another type makes the cast
            // throw.
            if (SCSupplierInvoiceItemList.SelectedItem != null)
            {

                SCSupplierInvoiceItem trp = (SCSupplierInvoiceItem)SCSupplierInvoiceItemList.SelectedItem;

                Model.Model.PayrollItems.Remove(trp);

            }
        }

        /// <summary>
        /// Returns the grid's selection or null; the cast throws for a non-item selection.
        /// </summary>
        public SCSupplierInvoiceItem SelectedPayrollItem
        {
            get
            {
                if (SCSupplierInvoiceItemList.SelectedItem != null)
                {

                    return (SCSupplierInvoiceItem)SCSupplierInvoiceItemList.SelectedItem;
                }
                else return null;

            }
        }

        /// <summary>
        /// TextBox.Text bindings normally write back on lost focus, so text still being typed is
        /// not yet in the model. This pushes it there so saving and the modified check see it.
        /// Focused controls other than text boxes are ignored, and errors are only logged.
        /// </summary>
        public void UpdateFocusedControl()
        {
            try
            {
                TextBox txt = Keyboard.FocusedElement as TextBox;
                if (txt == null) return;
                BindingExpression be = txt.GetBindingExpression(TextBox.TextProperty);
                if (be == null) { return; }
                else
                {
                    be.UpdateSource();
                }
            }
            catch (Exception ex) { P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name)); }
        }

        private void SCSupplierInvoiceItemList_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // With no selection, cls is null and the call behaves like the add button.
            SCSupplierInvoiceItem cls = (SCSupplierInvoiceItem)SCSupplierInvoiceItemList.SelectedItem;

            Model.EditTransactionItem(cls);
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Each UpdateSource writes the control's current value into its bound source, and each
            // line throws if that control has no binding on the named property.
            DocumentNo.GetBindingExpression(TextBox.TextProperty).UpdateSource();
            SupplierInvoiceNo.GetBindingExpression(TextBox.TextProperty).UpdateSource();
            SupplierReceiptDate.GetBindingExpression(DatePicker.SelectedDateProperty).UpdateSource();
            BookingDate.GetBindingExpression(DatePicker.SelectedDateProperty).UpdateSource();
            Note.GetBindingExpression(TextBox.TextProperty).UpdateSource();
            // Only fetches the expression; no value is written.
            FiscalYear.GetBindingExpression(ComboBox.SelectedValueProperty);

            DocumentNo.Text = Model.DocumentNo;
            // A new invoice has no booking date yet.
            if (Model.Model.BookingDate.HasValue) BookingDate.Text = Model.Model.BookingDate.Value.ToShortDateString();
            // Assigned even when null, which leaves the picker empty for an invoice without a
            // booking date.
            BookingDate.SelectedDate = Model.Model.BookingDate;
            SupplierNameCur.GetBindingExpression(TextBox.TextProperty).UpdateSource();
            SCSupplierInvoiceHeaderID.GetBindingExpression(TextBox.TextProperty).UpdateSource();
        }

        /// <summary>
        /// Returns true when the window may close. Read-only or unmodified models close at once and
        /// No discards changes. Yes saves and closes only if the status strip then reads "green".
        /// Cancel, a failed save or an exception returns false and keeps the window open.
        /// </summary>
        public bool AskSave()
        {
            try
            {
                UpdateFocusedControl();
                if (!Model.IsReadOnly && Model.ModelIsModified)
                {
                    MessageBoxOptions messageBoxOption = MessageBoxOptions.None;
                    // Right-to-left windows get right-to-left message box text.
                    if (FlowDirection == System.Windows.FlowDirection.RightToLeft) messageBoxOption = MessageBoxOptions.RtlReading;
                    switch (MessageBox.Show(P2Translator.GetResource("scSupplierInvoiceHeaderNotSaved"), P2Translator.GetResource("scSupplierInvoiceHeaderNotSavedCaption"), MessageBoxButton.YesNoCancel, MessageBoxImage.Exclamation, MessageBoxResult.Cancel, messageBoxOption))
                    {
                        case MessageBoxResult.Cancel: break;
                        case MessageBoxResult.No: return true;
                        case MessageBoxResult.Yes:
                            {
                                Model.Save();
                                if (StatusStrip.Status == "green") return true;
                                break;
                            }
                    }
                    return false;
                }
                return true;
            }
            catch (Exception ex) { P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name)); return false; }
        }

        public bool YellowStatusWarning(string MessageText, string CaptionText)
        {
            MessageBoxOptions messageBoxOption = MessageBoxOptions.None;
            if (FlowDirection == System.Windows.FlowDirection.RightToLeft) messageBoxOption = MessageBoxOptions.RtlReading;
            // Only Yes yields true; every other result falls through to false.
            switch (MessageBox.Show(MessageText, CaptionText, MessageBoxButton.YesNo, MessageBoxImage.Exclamation, MessageBoxResult.Cancel, messageBoxOption))
            {
                case MessageBoxResult.Cancel: break;
                case MessageBoxResult.No: return false;
                case MessageBoxResult.Yes:
                    {
                        return true;
                    }
            }
            return false;

        }

        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Setting Cancel to true keeps the window open when AskSave returns false.
            e.Cancel = !AskSave();
        }

        private void SaveBtn_Click(object sender, RoutedEventArgs e)
        {
            // Committing the focused text box first makes sure an edit in progress is part of the
            // save.
            UpdateFocusedControl();
            Model.Save();
        }

        private void CloseBtn_Click(object sender, RoutedEventArgs e)
        {
            // Window_Closing asks to save.
            Close();
        }

        private void FindButton_Click(object sender, RoutedEventArgs e)
        {
            // The supplier search is handled entirely by the presentation model.
            Model.FindSupplier();
        }

    }
}
