using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Microsoft.Practices.Prism.Events;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiCheque
{
    public partial class FiChequesListView : UserControl, IFiChequesListView
    {
        public FiChequesListView()
        {
            InitializeComponent();
        }

        public ObservableCollection<BusinessEntities.FiCheque> Model
        {
            get { return DataContext as ObservableCollection<BusinessEntities.FiCheque>; }
            set { DataContext = value; }
        }

        public event EventHandler<DataEventArgs<BusinessEntities.FiCheque>> ChequeSelected = delegate { };
        public event EventHandler<DataEventArgs<BusinessEntities.FiCheque>> ChequeOpened = delegate { };

        private void FiChequesList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (e.AddedItems.Count > 0)
            {
                var selected = e.AddedItems[0] as BusinessEntities.FiCheque;
                if (selected != null)
                    ChequeSelected(this, new DataEventArgs<BusinessEntities.FiCheque>(selected));
            }
        }

        /// <summary>
        /// Walks up from the clicked element to its row; a click outside any row opens nothing.
        /// </summary>
        private void FiChequesList_DblClick(object sender, MouseButtonEventArgs e)
        {
            var clickedItem = (DependencyObject)e.OriginalSource;
            while (clickedItem != null && !(clickedItem is DataGridRow))
                clickedItem = VisualTreeHelper.GetParent(clickedItem);
            if (clickedItem == null) return;

            var cheque = FiChequesList.ItemContainerGenerator.ItemFromContainer(clickedItem) as BusinessEntities.FiCheque;
            if (cheque != null)
                ChequeOpened(this, new DataEventArgs<BusinessEntities.FiCheque>(cheque));
        }
    }
}
