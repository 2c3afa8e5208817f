/*
 * Reads history log entries through the Entity Framework context and wraps each row in a
 * HistoryTracker business object. Both overloads build the connection string from configuration,
 * open a new context per call and dispose it before returning. The second overload also filters in
 * the query by user ID and field name.
 */
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;

using LANNERIX.Dratara.Framework.BOLBase;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Framework.Helper.Configuration;
using LANNERIX.Dratara.Modules.Framework.HistoryTracker.BusinessEntities;
using LANNERIX.Dratara.Modules.Framework.HistoryTracker.DAL;

namespace LANNERIX.Dratara.Modules.Framework.HistoryTracker.Services
{
    public class HistoryTrackerService : IHistoryTrackerService
    {
        #region IHistoryTrackerService Members
	public List<BusinessEntities.HistoryTracker> RetrieveHistoryTracker()
        {
            List<BusinessEntities.HistoryTracker> userLogs = new List<BusinessEntities.HistoryTracker>();

            //Retrieving Connection String from Configuration
            string entityConnectionString = ConfigurationSetUp.GetEntConnectionString("Business", Properties.Settings.Default.EntityResources);

            // The query is deferred, so it must be enumerated inside this using block; iterating
            // after disposal would fail.
            using (HistoryTrackerDataContext context = new HistoryTrackerDataContext(entityConnectionString))
            {
                var linqUserLogs = from lx in context.XLogUserProcessLogging
                                   select lx;

                foreach (XLogUserProcessLogging uLog in linqUserLogs)
                {
                    // Copies each row into a new business object, so the results are separate from
                    // the disposed context.
                    userLogs.Add(new BusinessEntities.HistoryTracker(uLog));
                }
            }
            return userLogs;
        }

        /// <summary>
        /// UserID and EntityFieldName are the filters taken from the template. A null or empty
        /// filter matches all entries. Contains matches a substring, so "ann" matches "joanna". The
        /// template itself must not be null.
        /// </summary>
        public List<BusinessEntities.HistoryTracker> RetrieveHistoryTracker(BusinessEntities.HistoryTracker templateUserLogs)
        {
            List<BusinessEntities.HistoryTracker> userLogs = new List<BusinessEntities.HistoryTracker>();

            //Retrieving Connection String from Configuration
            string entityConnectionString = ConfigurationSetUp.GetEntConnectionString("Business", Properties.Settings.Default.EntityResources);
            using (HistoryTrackerDataContext context = new HistoryTrackerDataContext(entityConnectionString))
            {
                // The template checks become part of the store query, so filtering runs in the
                // database. The two conditions are joined with AND. For example, a template with
                // UserID "ann" and an empty EntityFieldName returns every entry whose user ID
                // contains "ann".
                var linqUserLogs = from lx in context.XLogUserProcessLogging
                                   where (string.IsNullOrEmpty(templateUserLogs.UserID) || lx.UserID.Contains(templateUserLogs.UserID))
                                         && (string.IsNullOrEmpty(templateUserLogs.EntityFieldName) || lx.EntityFieldName.Contains(templateUserLogs.EntityFieldName))
                                   select lx;

                foreach (XLogUserProcessLogging uLog in linqUserLogs)
                {
                    userLogs.Add(new BusinessEntities.HistoryTracker(uLog));
                }
            } 

            // An empty list when nothing matches, never null.
            return userLogs;
        }
        #endregion
    }
}
