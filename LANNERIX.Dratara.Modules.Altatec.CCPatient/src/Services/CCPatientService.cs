/*
 * Loads patient rows through CCPatientDataContext and wraps each one in a business-layer CCPatient
 * inside an ObservableCollection. Each call opens its own context from the configured "Business"
 * connection string, runs the query, copies the rows while the context is still open, then
 * disposes the context. One overload returns every patient; the other narrows the rows by a
 * template patient's fields.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Collections.ObjectModel;
using LANNERIX.Dratara.Modules.Altatec.CCPatient.BusinessEntities;
using LANNERIX.Dratara.Modules.Altatec.CCPatient.DAL;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Framework.Helper.Configuration;

namespace LANNERIX.Dratara.Modules.Altatec.CCPatient.Services
{
    public class CCPatientService : ICCPatientService
    {

        /// <summary>
        /// Unlike the filtered overload, errors here are not caught and reach the caller.
        /// </summary>
        public ObservableCollection<BusinessEntities.CCPatient> RetrievePatients()
        {
            ObservableCollection<BusinessEntities.CCPatient> entities = new ObservableCollection<BusinessEntities.CCPatient>();
            string connectionString = ConfigurationSetUp.GetEntConnectionString("Business",
                Properties.Settings.Default.EntityResources);

            using (CCPatientDataContext dbContext = new CCPatientDataContext(connectionString))
            {

                // Sorted by DateOfBirth descending, so the most recently born patient comes first.
                var dalEntities = from xItem in dbContext.CCPatient orderby xItem.DateOfBirth descending select xItem;

                // The query only runs when enumerated here, so this loop must stay inside the
                // using block; enumerating after disposal would throw.
                foreach (DAL.CCPatient dalItem in dalEntities)
                    entities.Add(new BusinessEntities.CCPatient(dalItem));
            }

            return entities;
        }


        public ObservableCollection<BusinessEntities.CCPatient> RetrievePatients(BusinessEntities.CCPatient templateEntity)
        {
            try
            {
                ObservableCollection<BusinessEntities.CCPatient> entities = new ObservableCollection<BusinessEntities.CCPatient>();

                string connectionString = ConfigurationSetUp.GetEntConnectionString("Business",
                    Properties.Settings.Default.EntityResources);

                using (CCPatientDataContext dbContext = new CCPatientDataContext(connectionString))
                {
                    var dalEntities = (from xItem in dbContext.CCPatient select xItem);

                    // Each non-empty text field adds a case-insensitive substring filter, and the
                    // filters combine with AND: City "ber" plus Street "main" keeps only rows
                    // matching both.
                    if (!string.IsNullOrEmpty(templateEntity.FirstNameEn))
                        dalEntities = dalEntities.Where(t =>
                          t.FirstNameEn.ToLower().Contains(templateEntity.FirstNameEn.ToLower()));

                    if (!string.IsNullOrEmpty(templateEntity.Street))
                        dalEntities = dalEntities.Where(t =>
                          t.Street.ToLower().Contains(templateEntity.Street.ToLower()));

                    if (!string.IsNullOrEmpty(templateEntity.City))
                        dalEntities = dalEntities.Where(t =>
                          t.City.ToLower().Contains(templateEntity.City.ToLower()));

                    // A StatusID of -1 leaves status unfiltered; 0 or above must match exactly.
                    if (templateEntity.StatusID > -1)
                        dalEntities = dalEntities.Where(t =>
                          t.StatusID == templateEntity.StatusID);

                    dalEntities = from xItem in dalEntities select xItem;

                    foreach (DAL.CCPatient dalItem in dalEntities)
                        entities.Add(new BusinessEntities.CCPatient(dalItem));
                }

                return entities;
            }
            catch (Exception exc)
            {
                // Any failure, including a null templateEntity, is logged with the type and method
                // name and yields null rather than an empty collection, so callers must check for
                // null.
                P2ExceptionHandler.LogException(exc,
                    string.Format("{0}.{1}", GetType().Name, MethodInfo.GetCurrentMethod().Name));

                return null;
            }
        }
    }
}
