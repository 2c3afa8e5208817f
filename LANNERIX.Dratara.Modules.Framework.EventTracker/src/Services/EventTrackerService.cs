using System;
using System.Collections.Generic;
using System.Linq;
using LANNERIX.Dratara.Framework.Helper.Configuration;
using LANNERIX.Dratara.Modules.Framework.EventTracker.BusinessEntities;
using LANNERIX.Dratara.Modules.Framework.EventTracker.DAL;
using LANNERIX.Dratara.Modules.Framework.EventTracker.Properties;

namespace LANNERIX.Dratara.Modules.Framework.EventTracker.Services
{
    /// <summary>
    /// Providing services like retrieving the list of event tracker logs.
    /// </summary>
    public class EventTrackerService : IEventTrackerService
    {
        /// <summary>
        /// Returns the list of logs, newest first.
        /// </summary>
        /// <returns>List of event tracker objects</returns>
        public List<BusinessEntities.EventTracker> RetrieveEventTracker()
        {
            List<BusinessEntities.EventTracker> eventTrackerCollection = new List<BusinessEntities.EventTracker>();
            // The connection string is built from the "Business" entry and the module's entity
            // resources.
            string connectionString = ConfigurationSetUp.GetEntConnectionString("Business", Settings.Default.EntityResources);

            // The context is disposed when the block ends, so the returned objects are wrapped
            // copies, not tracked entities.
            using (EventTrackerDataContext eventTracker = new EventTrackerDataContext(connectionString))
            {
                // Ordering by descending LogID puts the newest entries first, on the assumption
                // that LogID grows with each new entry.
                var roles = from lx in eventTracker.XLogMSLog orderby lx.LogID descending select lx;
                // The query runs as this loop enumerates it, so every entry is read before the
                // context is disposed and no query is left pending.
                foreach (var role in roles)
                {
                    eventTrackerCollection.Add(new BusinessEntities.EventTracker(role));
                }
            }

            return eventTrackerCollection;
        }

        /// <summary>
        /// Returns the list of logs based on the filter search, newest first.
        /// </summary>
        /// <param name="templateUserLogs">The log search template.</param>
        /// <returns>
        /// List of event tracker objects
        /// </returns>
        public List<BusinessEntities.EventTracker> RetrieveEventTracker(BusinessEntities.EventTracker templateUserLogs)
        {
            List<BusinessEntities.EventTracker> eventTrackerCollection = new List<BusinessEntities.EventTracker>();
            string connectionString = ConfigurationSetUp.GetEntConnectionString("Business", Settings.Default.EntityResources);

            // The end date counts as a whole day.
            DateTime? logDateEnd = templateUserLogs.LogDateEnd.HasValue ? templateUserLogs.LogDateEnd.Value.Date.AddDays(1) : (DateTime?)null;

            using (EventTrackerDataContext eventTracker = new EventTrackerDataContext(connectionString))
            {
                // Each null or empty criterion disables its own filter, so an empty template
                // returns every entry. The template itself must not be null. Both sides are
                // lowered so the text match ignores case.
                var templateLogsToFind = from lx in eventTracker.XLogMSLog
                                         where (templateUserLogs.Priority == null || templateUserLogs.Priority == lx.Priority) &&
                                         (string.IsNullOrEmpty(templateUserLogs.Message) || lx.Message.ToLower().Contains(templateUserLogs.Message.ToLower())) &&
                                         (string.IsNullOrEmpty(templateUserLogs.MachineName) || lx.MachineName == templateUserLogs.MachineName) &&
                                         (string.IsNullOrEmpty(templateUserLogs.Severity) || lx.Severity == templateUserLogs.Severity) &&
                                         (templateUserLogs.LogDateStart == null || lx.Timestamp >= templateUserLogs.LogDateStart) &&
                                         (logDateEnd == null || lx.Timestamp < logDateEnd)
                                         orderby lx.LogID descending
                                         select lx;

                foreach (var templateLog in templateLogsToFind)
                {
                    eventTrackerCollection.Add(new BusinessEntities.EventTracker(templateLog));
                }
            }

            return eventTrackerCollection;
        }
    }
}
