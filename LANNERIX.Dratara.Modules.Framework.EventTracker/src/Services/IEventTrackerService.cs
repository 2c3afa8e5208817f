/*
 * Contract for a service that returns lists of EventTracker entities. One overload takes no
 * argument and the other takes an EventTracker template.
 */
using LANNERIX.Dratara.Modules.Framework.EventTracker.BusinessEntities;
using System.Collections.Generic;

namespace LANNERIX.Dratara.Modules.Framework.EventTracker.Services
{
    public interface IEventTrackerService
    {
        List<BusinessEntities.EventTracker> RetrieveEventTracker();

        List<BusinessEntities.EventTracker> RetrieveEventTracker(BusinessEntities.EventTracker templateUserLog);
    }
}
