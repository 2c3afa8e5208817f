/*
 * Reads bed list rows through an entity data context and returns them as business-entity copies in
 * an observable collection. Both methods build the connection string from the "Altatec"
 * configuration and the entity resources setting, open a new context per call, and copy every row
 * before the context is disposed. The filtered overload narrows the query with optional criteria
 * from a template entity; on any exception it logs under the class and method name and returns
 * null instead of throwing.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Framework.Helper.Configuration;
using LANNERIX.Dratara.Modules.Altatec.BedList.BusinessEntities;
using LANNERIX.Dratara.Modules.Altatec.BedList.DAL;

namespace LANNERIX.Dratara.Modules.Altatec.BedList.Services
{
    public class BedListService : IBedListService
    {
        /// <summary>
        /// Returns every row unfiltered; unlike the overload below, exceptions here reach the
        /// caller.
        /// </summary>
        public ObservableCollection<BusinessEntities.BedList> RetrieveBedLists()
        {
            var bedLists = new ObservableCollection<BusinessEntities.BedList>();
            var entConnectionString = ConfigurationSetUp.GetEntConnectionString("Altatec",
                                                                                Properties.Settings.Default.
                                                                                    EntityResources);
            using (BedListDataContext db = new BedListDataContext(entConnectionString))
            {
                var results = from xItem in db.BedList select xItem;

                foreach (DAL.BedList resultItem in results)
                {
                    bedLists.Add(new BusinessEntities.BedList(resultItem));
                }
            }

            return bedLists;
        }

        /// <summary>
        /// Each non-empty text field of the template adds a substring match and a non-negative
        /// StatusID adds an equality match, all combined with AND. For example, Room "12" and
        /// StatusID 3 keep only rows whose room contains "12" and whose status id is 3. Empty
        /// strings and -1 values return every row; a null template fails inside the try and yields
        /// null.
        /// </summary>
        public ObservableCollection<BusinessEntities.BedList> RetrieveBedLists(BusinessEntities.BedList templateEntity)
        {
            try
            {
                var bedLists = new ObservableCollection<BusinessEntities.BedList>();
                var entConnectionString = ConfigurationSetUp.GetEntConnectionString("Altatec",
                                                                                    Properties.Settings.Default.
                                                                                        EntityResources);
                using (var db = new BedListDataContext(entConnectionString))
                {

                    // The filters below are appended to this query and run on the database only
                    // when it is enumerated.
                    IQueryable<DAL.BedList> results = db.BedList;

                    if (!string.IsNullOrEmpty(templateEntity.Room))
                        results = results.Where(t => t.Room.Contains(templateEntity.Room));

                    if (!string.IsNullOrEmpty(templateEntity.Status))
                        results = results.Where(t => t.Status.Contains(templateEntity.Status));

                    if (!string.IsNullOrEmpty(templateEntity.Category))
                        results = results.Where(t => t.Category.Contains(templateEntity.Category));

                    // A null or negative account number means "any".
                    if (templateEntity.AccountNr != null && templateEntity.AccountNr > -1)
                        results = results.Where(t => t.AccountNr == templateEntity.AccountNr);

                    if (templateEntity.StatusID > -1)
                        results = results.Where(t => t.StatusID == templateEntity.StatusID);

                    results = from xItem in results select xItem;
                    foreach (DAL.BedList resultItem in results)
                    {
                        bedLists.Add(new BusinessEntities.BedList(resultItem));
                    }
                }

                return bedLists;
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex,
                                                String.Format("{0}.{1}", this.GetType().Name,
                                                              MethodBase.GetCurrentMethod().Name));

                // Callers must check for null, which marks a failure as distinct from an empty
                // collection.
                return null;
            }
        }
    }
}
