/*
 * Implements a WPF user control that displays a list of EventTracker entities bound through
 * DataContext and turns grid actions into two events. A selection change raises
 * EventTrackerSelected with the first newly selected item. A double-click raises
 * EventTrackerOpened with the item of the row that was clicked. Both events start with an empty
 * delegate, so they can be raised without a null check even when nothing has subscribed.
 */
using System;
using System.Collections.Generic;
using Microsoft.Practices.Prism.Events;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

using LANNERIX.Dratara.Modules.Framework.EventTracker.BusinessEntities;

namespace LANNERIX.Dratara.Modules.Framework.EventTracker
{
    public partial class EventTrackerListView : UserControl, IEventTrackerListView
    {
        #region - Constructors -
        public EventTrackerListView()
        {
            InitializeComponent();
        }
        #endregion

        #region - Public properties -
        public List<BusinessEntities.EventTracker> Model
        {
            // The as cast yields null when DataContext is unset or holds any other type.
            get { return DataContext as List<BusinessEntities.EventTracker>; }
            set { this.DataContext = value; }
        }
        #endregion

        #region - Private methods -
        private void EventTrackerList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (e.AddedItems.Count > 0)
            {
                var eventTracker = e.AddedItems[0] as BusinessEntities.EventTracker;
                if (eventTracker != null)
                {
                    EventTrackerSelected(this, new DataEventArgs<BusinessEntities.EventTracker>(eventTracker));
                }
            }
        }

        private void EventTrackerList_DblClick(object sender, MouseButtonEventArgs e)
        {
            DependencyObject dep = (DependencyObject)e.OriginalSource;

            // The click source is usually an inner element such as a cell or text block, so the
            // loop walks up the visual tree until it reaches the enclosing DataGridRow.
            while ((dep != null) && !(dep is DataGridRow))
            {
                dep = VisualTreeHelper.GetParent(dep);
            }

            // A click outside any row, such as on a header or empty space, reaches the tree root
            // and yields null, so no event is raised.
            if (dep == null)
                return;

            var eventTracker = (BusinessEntities.EventTracker)EventTrackerList.ItemContainerGenerator.ItemFromContainer(dep);
            if (eventTracker != null)
            {
                EventTrackerOpened(this, new DataEventArgs<BusinessEntities.EventTracker>(eventTracker));
            }
        }

        #endregion

        #region - Public events -
        public event EventHandler<DataEventArgs<BusinessEntities.EventTracker>> EventTrackerSelected = delegate { };
        public event EventHandler<DataEventArgs<BusinessEntities.EventTracker>> EventTrackerOpened = delegate { };
        #endregion
    }
}
