/*
 * Code-behind for the result grid. Model reads and writes the control's DataContext as a list of
 * HistoryTracker. Selection changes raise HistoryTrackerSelected with the first newly selected
 * item. A double-click walks up from the clicked element to its DataGridRow and raises
 * HistoryTrackerOpened with that row's item.
 */
using LANNERIX.Dratara.Modules.Framework.HistoryTracker.BusinessEntities;
using LANNERIX.Dratara.Framework.Helper;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;

namespace LANNERIX.Dratara.Modules.Framework.HistoryTracker
{
    /// <summary>
    /// Interaction logic for HistoryTrackerListView.xaml
    /// </summary>
    public partial class HistoryTrackerListView : UserControl, IHistoryTrackerListView
    {
        public HistoryTrackerListView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The getter uses an as-cast, so it returns null whenever DataContext holds anything else,
        /// including a value inherited from a parent element.
        /// </summary>
        public List<Framework.HistoryTracker.BusinessEntities.HistoryTracker> Model
        {
            get
            {
                return this.DataContext as List<Framework.HistoryTracker.BusinessEntities.HistoryTracker>;
            }
            set
            {
                this.DataContext = value;
            }
        }

        /// <summary>
        /// Both events start with empty delegates, so they can be raised without a null check.
        /// </summary>
        public event EventHandler<DataEventArgs<Framework.HistoryTracker.BusinessEntities.HistoryTracker>> HistoryTrackerSelected = delegate { };
        public event EventHandler<DataEventArgs<Framework.HistoryTracker.BusinessEntities.HistoryTracker>> HistoryTrackerOpened = delegate { };


        /// <summary>
        /// View changed
        /// </summary>
        private void HistoryTrackerList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Only the first newly selected item is reported. A pure deselection adds no items and
            // raises nothing.
            if (e.AddedItems.Count > 0)
            {
                Framework.HistoryTracker.BusinessEntities.HistoryTracker stype = e.AddedItems[0] as Framework.HistoryTracker.BusinessEntities.HistoryTracker;
                if (stype != null)
                {
                    HistoryTrackerSelected(this, new DataEventArgs<Framework.HistoryTracker.BusinessEntities.HistoryTracker>(stype));
                }
            }
        }

        /// <summary>
        /// View dbl clicked
        /// </summary>
        private void HistoryTrackerList_DblClick(object sender, MouseButtonEventArgs e)
        {
            DependencyObject dep = (DependencyObject)e.OriginalSource;

            // iteratively traverse the visual tree
            while ((dep != null) && !(dep is DataGridRow)) dep = System.Windows.Media.VisualTreeHelper.GetParent(dep);
            // A double-click outside any row, such as on a header or an empty area, reaches the
            // top of the tree as null and raises nothing.
            if (dep == null) return;

            // Maps the row container back to the data item it displays.
            Framework.HistoryTracker.BusinessEntities.HistoryTracker stype = (Framework.HistoryTracker.BusinessEntities.HistoryTracker)HistoryTrackerList.ItemContainerGenerator.ItemFromContainer(dep);
            if (stype != null)
            {
                HistoryTrackerOpened(this, new DataEventArgs<Framework.HistoryTracker.BusinessEntities.HistoryTracker>(stype));
            } 
        }
    }
}
