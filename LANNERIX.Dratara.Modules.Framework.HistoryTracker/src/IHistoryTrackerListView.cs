/*
 * Contract for the list view: the list of entries it shows, and two events that each carry one
 * HistoryTracker in DataEventArgs, for an entry opened or selected.
 */
using System;
using System.Collections.Generic;
using Microsoft.Practices.Prism.Events;
using LANNERIX.Dratara.Modules.Framework.HistoryTracker.BusinessEntities;

namespace LANNERIX.Dratara.Modules.Framework.HistoryTracker
{
    public interface IHistoryTrackerListView
    {
        event EventHandler<DataEventArgs<BusinessEntities.HistoryTracker>> HistoryTrackerOpened;
        event EventHandler<DataEventArgs<BusinessEntities.HistoryTracker>> HistoryTrackerSelected;

        List<BusinessEntities.HistoryTracker> Model { get; set; }
    }
}
