/*
 * Code-behind for the supplier-invoice search panel, whose DataContext is the presenter exposed as
 * Presenter. Enter and Escape are routed to the find and clear buttons' commands, with the
 * presenter as the parameter. UpdateFocusedControl commits pending date and text input so that a
 * search reads current values, and DisplayError shows a modal error box that follows right-to-left
 * layout.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Data;
using Microsoft.Practices.Prism;
using Microsoft.Practices.Prism.Regions;
using LANNERIX.Dratara.Modules.SimpleSCM.SCSupplierInvoice.PresentationModels;
using LANNERIX.Dratara.Modules.SimpleSCM.SCSupplierInvoice;
using LANNERIX.Dratara.Modules.SimpleSCM.SCSupplierInvoice.BusinessEntities;
using Microsoft.Practices.Prism.Events;
using System.Windows.Threading;

using LANNERIX.Dratara.Framework.Helper;
using System.Reflection;
using LANNERIX.Dratara.Modules.SimpleSCM.SCSupplierInvoice.Services;

namespace LANNERIX.Dratara.Modules.SimpleSCM.SCSupplierInvoice
{
    /// <summary>
    /// Interaction logic for SCSupplierInvoicesFindView.xaml
    /// </summary>    
    public partial class SCSupplierInvoicesFindView : UserControl, ISCSupplierInvoicesFindView
    {
        public SCSupplierInvoicesFindView()
        {
            InitializeComponent();
        }
                
        public ISCSupplierInvoicesFindPresenter Presenter
        {
            // A direct cast, so a DataContext of another non-null type throws InvalidCastException
            // instead of returning null.
            get { return (ISCSupplierInvoicesFindPresenter)this.DataContext; }
            set { this.DataContext = value; }
        }

        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                // The presenter itself is passed as the command parameter to both buttons'
                // commands.
                btnSCSupplierInvoiceFind.Command.Execute(Presenter);
            }

            if (e.Key == Key.Escape)
            {
                btnSCSupplierInvoiceClr.Command.Execute(Presenter);
            }
        }

        #region ISCSupplierInvoicesFindView Members

        /// <summary>
        /// Always returns false once the user dismisses the box; RtlReading is added when this
        /// control flows right to left.
        /// </summary>
        public bool DisplayError(string MessageText, string CaptionText)
        {
            MessageBoxOptions options = MessageBoxOptions.None;

            if (FlowDirection == FlowDirection.RightToLeft)
                options = MessageBoxOptions.RtlReading;

            MessageBoxResult messageBoxResult = MessageBox.Show(MessageText, CaptionText, MessageBoxButton.OK, MessageBoxImage.Hand, MessageBoxResult.OK, options);
            return false;
        }

        public void UpdateFocusedControl()
        {
            try
            {
                // Both date pickers are committed whether or not they have focus, then the focused
                // TextBox if there is one; any failure is logged rather than thrown.
                BindingExpression be = SupplierReceiptDateStart.GetBindingExpression(DatePicker.SelectedDateProperty);

                if (be != null)
                    be.UpdateSource();

                be = SupplierReceiptDateEnd.GetBindingExpression(DatePicker.SelectedDateProperty);

                if (be != null)
                    be.UpdateSource();

                if (Keyboard.FocusedElement is System.Windows.Controls.TextBox)
                {
                    be = ((System.Windows.Controls.TextBox)Keyboard.FocusedElement).GetBindingExpression(System.Windows.Controls.TextBox.TextProperty);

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

        #endregion

        private void btnSCSupplierInvoiceFind_Click(object sender, RoutedEventArgs e)
        {

        }        

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {            
        }
    }
}
