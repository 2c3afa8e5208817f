using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Microsoft.Practices.Prism.Events;

namespace LANNERIX.Dratara.Modules.SimpleCRM.CRCorrespondence
{
    /// <summary>
    /// Interaction logic for CRCorrespondencesListView.xaml
    /// </summary>
    public partial class CRCorrespondencesListView : ICRCorrespondencesListView
    {

        public CRCorrespondencesListView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The grid binds to DataContext; any value that is not this collection type reads back as
        /// null.
        /// </summary>
        public ObservableCollection<BusinessEntities.CRCorrespondence> Model
        {
            get
            {
                return DataContext as ObservableCollection<BusinessEntities.CRCorrespondence>;
            }
            set
            {
                DataContext = value;
            }
        }

        /// <summary>
        /// Initialised with empty delegates so raising them needs no null check.
        /// </summary>
        public event EventHandler<DataEventArgs<BusinessEntities.CRCorrespondence>> CRCorrespondenceSelected = delegate { };
        public event EventHandler<DataEventArgs<BusinessEntities.CRCorrespondence>> CRCorrespondenceOpened = delegate { };

        private void CRCorrespondencesList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Only the first newly added item is reported; deselections raise nothing.
            if (e.AddedItems.Count > 0)
            {
                var selected = e.AddedItems[0] as BusinessEntities.CRCorrespondence;

                if (selected != null)
                {
                    CRCorrespondenceSelected(this, new DataEventArgs<BusinessEntities.CRCorrespondence>(selected));
                }
            }
        }

        private void CRCorrespondencesList_DblClick(object sender, MouseButtonEventArgs e)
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

            var x = (BusinessEntities.CRCorrespondence)CRCorrespondencesList.ItemContainerGenerator.ItemFromContainer(clickedItem);
            
            if (x != null)
            {
                CRCorrespondenceOpened(this, new DataEventArgs<BusinessEntities.CRCorrespondence>(x));
            }
        }

        private void UserControl_Unloaded(object sender, RoutedEventArgs e)
        {

        }
    }
}
