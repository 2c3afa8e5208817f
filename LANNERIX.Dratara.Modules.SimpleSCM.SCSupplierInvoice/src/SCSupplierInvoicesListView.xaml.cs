using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using LANNERIX.Dratara.Modules.SimpleSCM.SCSupplierInvoice.BusinessEntities;
using Microsoft.Practices.Prism.Events;

namespace LANNERIX.Dratara.Modules.SimpleSCM.SCSupplierInvoice
{
    /// <summary>
    /// Interaction logic for SCSupplierInvoicesListView.xaml
    /// </summary>
    public partial class SCSupplierInvoicesListView : UserControl, ISCSupplierInvoicesListView
    {
        public SCSupplierInvoicesListView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The list presenter; the grid binds to its Model.
        /// </summary>
        public ISCSupplierInvoicesListPresenter Model
        {
            get { return DataContext as ISCSupplierInvoicesListPresenter; }
            set
            {
                // The presenter hands itself in again after a find; reset so the grid rebinds.
                DataContext = null;
                DataContext = value;
            }
        }

        public event EventHandler<DataEventArgs<SCSupplierInvoiceHeader>> SCSupplierInvoiceSelected = delegate { };

        public event EventHandler<DataEventArgs<SCSupplierInvoiceHeader>> SCSupplierInvoiceOpened = delegate { };

        private void SCSupplierInvoicesList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (e.AddedItems.Count > 0 && e.AddedItems[0] is SCSupplierInvoiceHeader)
                SCSupplierInvoiceSelected(this, new DataEventArgs<SCSupplierInvoiceHeader>((SCSupplierInvoiceHeader)e.AddedItems[0]));
        }

        private void SCSupplierInvoicesList_DblClick(object sender, MouseButtonEventArgs e)
        {
            // Only a double-click on a row opens it; headers and empty space do nothing.
            DependencyObject dep = (DependencyObject)e.OriginalSource;
            while (dep != null && !(dep is DataGridRow))
                dep = VisualTreeHelper.GetParent(dep);
            if (dep == null) return;

            SCSupplierInvoiceHeader item = SCSupplierInvoicesList.ItemContainerGenerator.ItemFromContainer(dep) as SCSupplierInvoiceHeader;
            if (item != null)
                SCSupplierInvoiceOpened(this, new DataEventArgs<SCSupplierInvoiceHeader>(item));
        }
    }
}
