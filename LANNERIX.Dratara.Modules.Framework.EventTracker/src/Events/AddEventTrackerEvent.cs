/*
 * Declares a Prism composite presentation event whose payload is one EventTracker entity and which
 * adds nothing to its base class.
 */
using LANNERIX.Dratara.Modules.Framework.EventTracker.BusinessEntities;
using Microsoft.Practices.Prism.Events;

namespace LANNERIX.Dratara.Modules.Framework.EventTracker.Events
{
    public class AddEventTrackerEvent : CompositePresentationEvent<BusinessEntities.EventTracker>
    {
        #region - Constructors -
        public AddEventTrackerEvent()
        { }
        #endregion
    }
}
