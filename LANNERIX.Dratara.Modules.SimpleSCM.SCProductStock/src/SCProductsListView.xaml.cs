/*
 * Code-behind for a product list whose DataContext is an ObservableCollection of SCProduct,
 * exposed through Model. Selecting a row raises SCProductSelected, and double-clicking a row
 * raises SCProductOpened, each carrying the product in DataEventArgs. Both events start with an
 * empty handler, so they can be raised without a null check.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Collections.ObjectModel;
using Microsoft.Practices.Prism.Events;
using LANNERIX.Dratara.Modules.SimpleSCM.SCProductStock.BusinessEntities;

namespace LANNERIX.Dratara.Modules.SimpleSCM.SCProductStock
{
    /// <summary>
    /// Interaction logic for SCProductsListView.xaml
    /// </summary>
    public partial class SCProductsListView : UserControl, ISCProductsListView
    {
        public SCProductsListView()
        {
            InitializeComponent();
        }

        public ObservableCollection<SCProduct> Model
        {
            get { return this.DataContext as ObservableCollection<SCProduct>; }
            set { this.DataContext = value; }
        }

        // Raise events for the clicked SCProducts.
        public event EventHandler<DataEventArgs<SCProduct>> SCProductSelected = delegate { };
        public event EventHandler<DataEventArgs<SCProduct>> SCProductOpened = delegate { };

        private void SCProductsList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Only the first newly added item is reported; a change that only removes items raises
            // nothing.
            if (e.AddedItems.Count > 0)
            {
                SCProduct SCProduct = e.AddedItems[0] as SCProduct;
                if (SCProduct != null)
                {
                    SCProductSelected(this, new DataEventArgs<SCProduct>(SCProduct));
                }
            }
        }

        void SCProductsList_DblClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            var item = (DependencyObject)e.OriginalSource;
            // Climbs the visual tree from the clicked element to its DataGridRow; a click outside
            // any row, such as on a header, reaches null and is ignored.
            while (item != null && !(item is DataGridRow))
                item = VisualTreeHelper.GetParent(item);

            if (item == null) return;
            // Maps the row container back to the bound product item.
            var model = (SCProduct)SCProductsList.ItemContainerGenerator.ItemFromContainer(item);
            if (model != null)
            {
                SCProductOpened(this, new DataEventArgs<SCProduct>(model));
            }
        }
    }
}
