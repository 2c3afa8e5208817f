/*
 * Code-behind for the modal supplier picker, whose DataContext is the presentation model reached
 * through Model. Pressing Enter in the filter runs the find command and rebinds the grid, and the
 * find button filters the model's SupplierList directly. A double-click, or Enter on a selected
 * row, runs the select command. Close sets DialogResult before closing, so the opener learns
 * whether a supplier was chosen; Escape closes with false.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Reflection;
using System.Linq;

using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Modules.SimpleSCM.SCSupplierInvoice.BusinessEntities;
using LANNERIX.Dratara.Modules.SimpleSCM.SCSupplierInvoice.PresentationModels;


namespace LANNERIX.Dratara.Modules.SimpleSCM.SCSupplierInvoice
{
    /// <summary>
    /// Interaction logic for SCSupplierInvoiceFindSCSupplierView.xaml
    /// </summary>
    public partial class SCSupplierInvoiceFindSCSupplierView : Window, Views.SCSupplierInvoicesFindSCSupplierView.ISCSupplierInvoiceFindSCSupplierView
    {
        public SCSupplierInvoiceFindSCSupplierView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns null if the DataContext is not this presentation model type, in which case the
        /// handlers below that use Model throw NullReferenceException.
        /// </summary>
        public SCSupplierInvoiceFindSCSupplierPresentationModel Model
        {
            get { return this.DataContext as SCSupplierInvoiceFindSCSupplierPresentationModel; }
            set { this.DataContext = value; }
        }

        private void SCSupplierList_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (SCSupplierList.SelectedItem != null)
            {
                // Sets the command's IsActive flag before executing it; the Enter key path on the
                // grid executes the command without this step.
                Model.SCSupplierSelectCommand.IsActive = true;
                Model.SCSupplierSelectCommand.Execute(null);                
            }
        }

        private void FindButton_Click(object sender, RoutedEventArgs e)
        {
            // Filters the model's SupplierList using the TextBox text directly rather than
            // SCSupplierNamecur, so the binding need not be committed first; the match is
            // case-insensitive and skips null names.
            SCSupplierList.ItemsSource = Model.SupplierList.Where(a => a.OrganisationNameCur != null && a.OrganisationNameCur.ToLower().Contains(SCSupplierNamecur.Text.ToLower())
                                                                                    ).Select(c => c).ToList();
        }

          
        public CROrganisation SelectedItem
        {
            get
            {
                if (SCSupplierList.SelectedItem != null)
                {
                    // The cast throws InvalidCastException if the grid holds items of another
                    // type.
                    return (CROrganisation)SCSupplierList.SelectedItem;
                }
                return null;
            }
        }

        #region ISCSupplierInvoiceFindSCSupplierView Members

        public void Close(bool dialogResult)
        {
            // This value is what ShowDialog returns to the opener: true after a selection, false
            // from the close command or Escape.
            DialogResult = dialogResult;
            this.Close();
        }

        #endregion

        #region Keyboard shortcuts
        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return && FindButton.Command != null)
            {
                FindButton.Command.Execute(null);
                // FilteredSCSuppliers raises no notification, so the grid is rebound after the
                // command has replaced it.
                SCSupplierList.ItemsSource = Model.FilteredSCSuppliers;
            }

            if (e.Key == Key.Escape)
            {
                Close(false);
            }
        }

        public void UpdateFocusedControl()
        {
            try
            {
                // Only a focused TextBox is handled; when focus is elsewhere, no binding is
                // updated.
                if (Keyboard.FocusedElement is System.Windows.Controls.TextBox)
                {
                    BindingExpression be = ((TextBox)Keyboard.FocusedElement).GetBindingExpression(TextBox.TextProperty);

                    if (be != null)
                        be.UpdateSource();
                }
            }
            catch (Exception exception)
            {
                P2ExceptionHandler.LogException(exception
                    , string.Format("{0}.{1}", this.GetType().Name, MethodInfo.GetCurrentMethod().Name));
            }
        }

        private void SCSupplierList_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter selects only when the find button has a command and a row is selected;
                // with no selection it does nothing.
                if (e.Key == Key.Return && FindButton.Command != null)
                {
                    if (SCSupplierList.SelectedItem != null)
                    {
                        Model.SCSupplierSelectCommand.Execute(null);
                    }
                }

                if (e.Key == Key.Escape)
                {
                    Close(false);
                }
            }

            catch (Exception exception)
            {
                P2ExceptionHandler.LogException(exception
                    , string.Format("{0}.{1}", this.GetType().Name, MethodInfo.GetCurrentMethod().Name));
            }
        }
        #endregion

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // The initial rows come from whatever FilteredSCSuppliers holds when the window first
            // loads.
            SCSupplierList.ItemsSource = Model.FilteredSCSuppliers;
        }
    }  
}
