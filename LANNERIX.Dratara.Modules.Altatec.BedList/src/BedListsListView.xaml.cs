/*
 * Code-behind for the grid that lists bed lists: it exposes the bound collection as Model and
 * turns grid interaction into two events, BedListSelected when a row becomes selected and
 * BedListOpened when a row is double-clicked, each carrying that row's BedList.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using LANNERIX.Dratara.Modules.Altatec.BedList.BusinessEntities;
using Microsoft.Practices.Prism.Events;

using LANNERIX.Dratara.Framework.Helper;

namespace LANNERIX.Dratara.Modules.Altatec.BedList
{
    /// <summary>
    /// Interaction logic in LANNERIX.Dratara.Modules.Altatec.BedList/Views/BedListsListView/BedListsListView.xaml
    /// </summary>
    public partial class BedListsListView : UserControl, IBedListsListView
    {
        public BedListsListView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Model is just the DataContext; the getter yields null when the DataContext is unset or
        /// is not an ObservableCollection of BedList.
        /// </summary>
        public ObservableCollection<LANNERIX.Dratara.Modules.Altatec.BedList.BusinessEntities.BedList> Model
        {
            get
            {
                return this.DataContext as ObservableCollection<LANNERIX.Dratara.Modules.Altatec.BedList.BusinessEntities.BedList>;
            }
            set
            {
                this.DataContext = value;
            }
        }

        /// <summary>
        /// Both events start with an empty handler, so they can be raised without a null check even
        /// when nobody has subscribed.
        /// </summary>
        public event EventHandler<DataEventArgs<LANNERIX.Dratara.Modules.Altatec.BedList.BusinessEntities.BedList>> BedListSelected = delegate { };
        public event EventHandler<DataEventArgs<LANNERIX.Dratara.Modules.Altatec.BedList.BusinessEntities.BedList>> BedListOpened = delegate { };

        private void BedListsList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // A change that only deselects has no added items and raises nothing; when several
            // items are added, only the first is reported.
            if (e.AddedItems.Count > 0)
            {
                LANNERIX.Dratara.Modules.Altatec.BedList.BusinessEntities.BedList model = e.AddedItems[0] as LANNERIX.Dratara.Modules.Altatec.BedList.BusinessEntities.BedList;
                if (model != null)
                {
                    this.BedListSelected(this, new DataEventArgs<LANNERIX.Dratara.Modules.Altatec.BedList.BusinessEntities.BedList>(model));
                }
            }
        }

        private void BedListsList_DblClick(object sender, MouseButtonEventArgs e)
        {
            DependencyObject depObj = (DependencyObject)e.OriginalSource;
            // The double-click may land on an element inside a cell, so the walk climbs the visual
            // tree to the enclosing row; a click on a header or empty space finds no row and is
            // ignored.
            while (depObj != null && !(depObj is DataGridRow))
            {
                depObj = VisualTreeHelper.GetParent(depObj);
            }
            if (depObj == null) return;

            LANNERIX.Dratara.Modules.Altatec.BedList.BusinessEntities.BedList model = 
                                            (LANNERIX.Dratara.Modules.Altatec.BedList.BusinessEntities.BedList) 
                                            BedListsList.ItemContainerGenerator.ItemFromContainer(depObj);
            if (model != null)
            {
                this.BedListOpened(this, new DataEventArgs<LANNERIX.Dratara.Modules.Altatec.BedList.BusinessEntities.BedList>(model));
            }
        }
    }
}
