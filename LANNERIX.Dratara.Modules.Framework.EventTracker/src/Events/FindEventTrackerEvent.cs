/*
 * A Prism event with an EventTracker payload; the list presenter subscribes to it and runs a
 * search with that payload.
 */
using Microsoft.Practices.Prism.Events;
using LANNERIX.Dratara.Modules.Framework.EventTracker.BusinessEntities;

namespace LANNERIX.Dratara.Modules.Framework.EventTracker.Events
{
    public class FindEventTrackerEvent : CompositePresentationEvent<LANNERIX.Dratara.Modules.Framework.EventTracker.BusinessEntities.EventTracker>
    {

    }
}
