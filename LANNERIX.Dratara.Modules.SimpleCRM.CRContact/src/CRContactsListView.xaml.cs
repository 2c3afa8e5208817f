using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Microsoft.Practices.Prism.Events;

namespace LANNERIX.Dratara.Modules.SimpleCRM.CRContact
{
    /// <summary>
    /// Interaction logic for CRContactsListView.xaml
    /// </summary>
    public partial class CRContactsListView : ICRContactsListView
    {

        public CRContactsListView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The grid binds to DataContext; any value that is not this collection type reads back as
        /// null.
        /// </summary>
        public ObservableCollection<BusinessEntities.CRContact> Model
        {
            get
            {
                return DataContext as ObservableCollection<BusinessEntities.CRContact>;
            }
            set
            {
                DataContext = value;
            }
        }

        /// <summary>
        /// Initialised with empty delegates so raising them needs no null check.
        /// </summary>
        public event EventHandler<DataEventArgs<BusinessEntities.CRContact>> CRContactSelected = delegate { };
        public event EventHandler<DataEventArgs<BusinessEntities.CRContact>> CRContactOpened = delegate { };

        private void CRContactsList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Only the first newly added item is reported; deselections raise nothing.
            if (e.AddedItems.Count > 0)
            {
                var selected = e.AddedItems[0] as BusinessEntities.CRContact;

                if (selected != null)
                {
                    CRContactSelected(this, new DataEventArgs<BusinessEntities.CRContact>(selected));
                }
            }
        }

        private void CRContactsList_DblClick(object sender, MouseButtonEventArgs e)
        {
            // The double-click source is usually a cell element, so walk up the visual tree to the
            // row that contains it.
            var clickedItem = (DependencyObject)e.OriginalSource;
            
            while (clickedItem !=null && !(clickedItem is DataGridRow))
            {
                clickedItem = VisualTreeHelper.GetParent(clickedItem);
            }
            
            // No row above the click, e.g. a header or empty area, so nothing is opened.
            if (clickedItem == null) return;

            var x = (BusinessEntities.CRContact)CRContactsList.ItemContainerGenerator.ItemFromContainer(clickedItem);
            
            if (x != null)
            {
                CRContactOpened(this, new DataEventArgs<BusinessEntities.CRContact>(x));
            }
        }

        private void UserControl_Unloaded(object sender, RoutedEventArgs e)
        {

        }
    }
}
