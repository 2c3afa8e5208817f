/*
 * Code-behind for a product list control that turns grid interaction into two events carrying the
 * chosen SCProduct. A selection change raises SCProductSelected with the first newly selected
 * item. A double-click walks up the visual tree from the clicked element to its DataGridRow and
 * raises SCProductOpened with that row's item. The bound product collection is exposed as Model
 * through the DataContext.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using LANNERIX.Dratara.Modules.SimpleSCM.SCProduct.BusinessEntities;
using System.Windows.Media;
using System.Windows.Input;
using Microsoft.Practices.Prism.Events;
using Application = System.Windows.Application;
using UserControl = System.Windows.Controls.UserControl;
using LANNERIX.Dratara.Modules.SimpleSCM.SCProduct;

namespace LANNERIX.Dratara.Modules.SimpleSCM.SCProduct
{
    /// <summary>
    /// Interaction logic for SCProductsListView.xaml
    /// </summary>
    public partial class SCProductsListView : UserControl, ISCProductsListView
    {
        public SCProductsListView() : base()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Gets or sets the data-bound ViewModel.
        /// </summary>
        /// <value>The model.</value>
        public ObservableCollection<BusinessEntities.SCProduct> Model
        {
            // Yields null when DataContext holds anything other than an ObservableCollection of
            // SCProduct.
            get { return this.DataContext as ObservableCollection<BusinessEntities.SCProduct>; }
            set { this.DataContext = value; }
        }

        /// <summary>
        /// The empty delegate lets the event be raised without a null check when nobody has
        /// subscribed.
        /// </summary>
        public event EventHandler<DataEventArgs<BusinessEntities.SCProduct>> SCProductSelected = delegate { };

        private void SCProductsList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // With several items added at once, only the first is reported. A change that only
            // deselects adds nothing and raises no event.
            if (e.AddedItems.Count > 0)
            {
                BusinessEntities.SCProduct selectedItem = e.AddedItems[0] as BusinessEntities.SCProduct;
                if (selectedItem != null)
                {
                    SCProductSelected(this, new DataEventArgs<BusinessEntities.SCProduct>(selectedItem));
                }
            }
        }

        public event EventHandler<DataEventArgs<BusinessEntities.SCProduct>> SCProductOpened = delegate { };

        private void SCProductsList_DblClick(object sender, MouseButtonEventArgs e)
        {

            //
            // Find the original clicked row in the grid
            //
            DependencyObject dep = (DependencyObject)e.OriginalSource;
            // Clicks on headers or empty space have no DataGridRow ancestor, so the walk ends at
            // null and the handler returns.
            while ((dep != null) && !(dep is DataGridRow))
            {
                dep = VisualTreeHelper.GetParent(dep);
            }
            if (dep == null) return;

            //
            // Retrieve the table item corresponding from the grid row
            //
            BusinessEntities.SCProduct item = (BusinessEntities.SCProduct)SCProductsList.ItemContainerGenerator.ItemFromContainer(dep);

            if (item != null)
            {
                SCProductOpened(this, new DataEventArgs<BusinessEntities.SCProduct>(item));
            }
        }
    }
}
