using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Microsoft.Practices.Prism.Events;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount
{
    public partial class FiAccountsListView : UserControl, IFiAccountsListView
    {
        public FiAccountsListView()
        {
            InitializeComponent();
        }

        public List<BusinessEntities.FiAccount> Model
        {
            get { return DataContext as List<BusinessEntities.FiAccount>; }
            set { DataContext = value; }
        }

        public event EventHandler<DataEventArgs<BusinessEntities.FiAccount>> FiAccountSelected = delegate { };
        public event EventHandler<DataEventArgs<BusinessEntities.FiAccount>> FiAccountOpened = delegate { };

        private void FiAccountsList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (e.AddedItems.Count > 0)
            {
                var selected = e.AddedItems[0] as BusinessEntities.FiAccount;
                if (selected != null)
                    FiAccountSelected(this, new DataEventArgs<BusinessEntities.FiAccount>(selected));
            }
        }

        private void FiAccountsList_DblClick(object sender, MouseButtonEventArgs e)
        {
            // Walk up from the clicked element to its row; a click outside the rows opens nothing.
            var clickedItem = e.OriginalSource as DependencyObject;
            while (clickedItem != null && !(clickedItem is DataGridRow))
                clickedItem = VisualTreeHelper.GetParent(clickedItem);
            if (clickedItem == null) return;

            var account = FiAccountsList.ItemContainerGenerator.ItemFromContainer(clickedItem) as BusinessEntities.FiAccount;
            if (account != null)
                FiAccountOpened(this, new DataEventArgs<BusinessEntities.FiAccount>(account));
        }
    }
}
