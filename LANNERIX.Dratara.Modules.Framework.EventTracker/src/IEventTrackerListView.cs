/*
 * Contract for a list view that exposes a settable list of EventTracker entities as its model and
 * raises two events, for selecting and for opening an entry. Each event carries one entity.
 */
using System.Collections.Generic;
using Microsoft.Practices.Prism.Events;
using LANNERIX.Dratara.Modules.Framework.EventTracker.BusinessEntities;

namespace LANNERIX.Dratara.Modules.Framework.EventTracker
{
    public interface IEventTrackerListView
    {
        #region - Public properties -
        List<BusinessEntities.EventTracker> Model { get; set; }
        #endregion

        #region - Public events -
        event System.EventHandler<DataEventArgs<BusinessEntities.EventTracker>> EventTrackerSelected;
        event System.EventHandler<DataEventArgs<BusinessEntities.EventTracker>> EventTrackerOpened;
        #endregion
    }
}
