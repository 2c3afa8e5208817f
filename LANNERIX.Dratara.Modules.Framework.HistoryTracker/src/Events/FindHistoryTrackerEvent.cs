/*
 * A Prism event that carries a HistoryTracker as search criteria from the find presenter to the
 * list presenter.
 */
using LANNERIX.Dratara.Modules.Framework.HistoryTracker.BusinessEntities; 
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Commands;

namespace LANNERIX.Dratara.Modules.Framework.HistoryTracker.Events
{
    public class FindHistoryTrackerEvent : CompositePresentationEvent<BusinessEntities.HistoryTracker>
    {
    }
}
