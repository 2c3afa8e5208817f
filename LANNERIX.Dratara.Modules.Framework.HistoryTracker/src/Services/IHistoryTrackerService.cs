/*
 * Service contract for fetching history entries, either all of them or those matching a template's
 * filters.
 */
using System.Collections.Generic;

namespace LANNERIX.Dratara.Modules.Framework.HistoryTracker.Services
{
    public interface IHistoryTrackerService
    {
        List<BusinessEntities.HistoryTracker> RetrieveHistoryTracker();

        List<BusinessEntities.HistoryTracker> RetrieveHistoryTracker(BusinessEntities.HistoryTracker templateUserLog);     
    }
}
