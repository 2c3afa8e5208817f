/*
 * Code-behind for a list of CROrganisation items that turns grid interaction into two events:
 * choosing a row raises CROrganisationSelected and double-clicking a row raises
 * CROrganisationOpened, each carrying the organisation.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Microsoft.Practices.Prism.Events;

namespace LANNERIX.Dratara.Modules.SimpleCRM.CROrganisation
{
    /// <summary>
    /// Interaction logic for CROrganisationsListView.xaml
    /// </summary>
    public partial class CROrganisationsListView : ICROrganisationsListView
    {

        public CROrganisationsListView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The collection lives in the control's DataContext; the getter returns null when
        /// DataContext holds anything of another type.
        /// </summary>
        public ObservableCollection<BusinessEntities.CROrganisation> Model
        {
            get
            {
                return DataContext as ObservableCollection<BusinessEntities.CROrganisation>;
            }
            set
            {
                DataContext = value;
            }
        }

        /// <summary>
        /// The empty delegate lets the events be raised without a null check when nobody
        /// subscribes.
        /// </summary>
        public event EventHandler<DataEventArgs<BusinessEntities.CROrganisation>> CROrganisationSelected = delegate { };
        public event EventHandler<DataEventArgs<BusinessEntities.CROrganisation>> CROrganisationOpened = delegate { };

        private void CROrganisationsList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Only the first newly selected item is reported; a pure deselection leaves AddedItems
            // empty and raises nothing.
            if (e.AddedItems.Count > 0)
            {
                var selected = e.AddedItems[0] as BusinessEntities.CROrganisation;

                if (selected != null)
                {
                    CROrganisationSelected(this, new DataEventArgs<BusinessEntities.CROrganisation>(selected));
                }
            }
        }

        private void CROrganisationsList_DblClick(object sender, MouseButtonEventArgs e)
        {
            var clickedItem = (DependencyObject)e.OriginalSource;
            
            // Walk up the visual tree from the clicked element to its DataGridRow; clicks on
            // headers or blank space reach the root and give null, so nothing is raised.
            while (clickedItem !=null && !(clickedItem is DataGridRow))
            {
                clickedItem = VisualTreeHelper.GetParent(clickedItem);
            }
            
            if (clickedItem == null) return;

            var x = (BusinessEntities.CROrganisation)CROrganisationsList.ItemContainerGenerator.ItemFromContainer(clickedItem);
            
            if (x != null)
            {
                CROrganisationOpened(this, new DataEventArgs<BusinessEntities.CROrganisation>(x));
            }
        }

        private void UserControl_Unloaded(object sender, RoutedEventArgs e)
        {

        }
    }
}
