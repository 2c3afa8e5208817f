/*
 * Dialog window for searching a product list and picking one product. Assigning Model sets the
 * DataContext and binds the list to the model's FilteredSCProducts, and the Find button swaps in a
 * filtered list. A double-click, or Enter on the list with an item selected, runs the model's
 * SCProductSelectCommand, and Escape closes the window with a false result. SelectedItem exposes
 * the current list selection.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using LANNERIX.Dratara.Modules.SimpleSCM.SCProduct.BusinessEntities;
using LANNERIX.Dratara.Framework.Helper;
using System.Linq;
using System.Reflection;

namespace LANNERIX.Dratara.Modules.SimpleSCM.SCSupplierInvoice
{
    using SCProduct = LANNERIX.Dratara.Modules.SimpleSCM.SCProduct.BusinessEntities.SCProduct;

    public partial class SCSupplierInvoiceFindProductView : Window, ISCSupplierInvoiceFindSCProductView
    {
        public SCSupplierInvoiceFindProductView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The getter returns null when the DataContext is not this presentation model type. The
        /// setter reads FilteredSCProducts from the value, so it must not be assigned null.
        /// </summary>
        public SCSupplierInvoiceFindSCProductPresentationModel Model
        {
            get { return this.DataContext as SCSupplierInvoiceFindSCProductPresentationModel; }
            set
            {
                this.DataContext = value;
                SCProductList.ItemsSource = value.FilteredSCProducts;
            }
        }

        private void SCProductList_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Without a selection the double-click is ignored, so the select command never runs
            // with nothing chosen.
            if (SCProductList.SelectedItem != null)
            {
                Model.SCProductSelectCommand.Execute(null);
            }
        }

        private void FindButton_Click(object sender, RoutedEventArgs e)
        {
            // Replaces the bound FilteredSCProducts with a snapshot list. Matching is
            // case-insensitive on code or name, and empty text matches every product. ProductCode
            // and ProductNameCur must not be null.
            SCProductList.ItemsSource = Model.AvailableSCProducts.Where(
            a => a.ProductCode.ToLower().Contains(ProductNameOrNo.Text.ToLower()) || a.ProductNameCur.ToLower().Contains(ProductNameOrNo.Text.ToLower())
            ).Select(c => c).ToList();
        }

        public SCProduct SelectedItem
        {
            // Returns null when nothing is selected; a selected item that is not an SCProduct
            // makes the cast throw.
            get { if (SCProductList.SelectedItem != null) return (SCProduct)SCProductList.SelectedItem; else return null; }
        }
       
        public void Close(bool dialogResult)
        {
            // Setting DialogResult needs the window to have been opened with ShowDialog; otherwise
            // WPF throws InvalidOperationException.
            this.DialogResult = dialogResult;
            base.Close();
        }

        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs FindButton's Command only when one is set; the FindButton_Click handler
            // is not called from here.
            if (e.Key == Key.Return && FindButton.Command != null)
            {
                FindButton.Command.Execute(null);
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
                // Focus that is not on a TextBox, or a Text property with no binding, leaves
                // nothing to update.
                var focused = Keyboard.FocusedElement as TextBox;
                if (focused != null)
                {
                    // Writes the box's current text to its bound source now, so the model sees
                    // text the binding has not yet committed.
                    var binding = focused.GetBindingExpression(TextBox.TextProperty);
                    if (binding != null) binding.UpdateSource();
                }
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }

        private void SCProductList_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter selects only when FindButton has a Command and a list item is selected;
                // Escape closes with a false result either way.
                if (e.Key == Key.Return && FindButton.Command != null)
                {
                    if (SCProductList.SelectedItem != null)
                    {
                        Model.SCProductSelectCommand.Execute(null);
                    }
                }

                if (e.Key == Key.Escape)
                {
                    Close(false);
                }

            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }

        private void Image_ImageFailed(object sender, ExceptionRoutedEventArgs e)
        {
        }
    }
}
