/*
 * Loads organisation records through the entity data context and returns each one as a
 * business-entity CROrganisation in an ObservableCollection. Both methods build an entity
 * connection string from configuration, open a fresh context for the call, and read every row
 * before that context is disposed. The overload that takes a template narrows the query by name,
 * status, organisation type and country, and skips any criterion the template leaves unset.
 */
using System.Collections.ObjectModel;
using LANNERIX.Dratara.Framework.Helper.Configuration;
using System.Linq;
using System;
using LANNERIX.Dratara.Modules.SimpleCRM.CROrganisation.DAL;
using LANNERIX.Dratara.Modules.SimpleCRM.CROrganisation.BusinessEntities;
using CO = LANNERIX.Dratara.Modules.SimpleCRM.CROrganisation.Services;

namespace LANNERIX.Dratara.Modules.SimpleCRM.CROrganisation.Services
{
    /// <summary>
    /// Holds no state: each call creates and disposes its own data context, so no entity is shared
    /// between calls.
    /// </summary>
    public class CROrganisationService:ICROrganisationService
    {
        
        /// <summary>
        /// Gets all Organisations
        /// </summary>
        /// <returns>All Organisations</returns>
        public ObservableCollection<BusinessEntities.CROrganisation> RetrieveCROrganisations()
        {
            ObservableCollection<BusinessEntities.CROrganisation> lobjCROrganisations = new ObservableCollection<BusinessEntities.CROrganisation>();
            string lstrConnectionString = ConfigurationSetUp.GetEntConnectionString("Business", Properties.Settings.Default.EntityResources);
            // The query must be enumerated inside this block, because the context is disposed at
            // its end.
            using (CROrganisationDataContext lobjDataContext = new CROrganisationDataContext(lstrConnectionString))
            {
                //Parse into BusinessEntity
                var CROrganisations= from fy in lobjDataContext.CROrganisation
                                     select fy;


                foreach (var li in CROrganisations)
                {
                    // Each entity row is wrapped in its business-entity counterpart; an empty
                    // table yields an empty collection.
                    lobjCROrganisations.Add(new BusinessEntities.CROrganisation(li));    
                }
            }
            return  lobjCROrganisations;
        }

        /// <summary>
        /// Retrieve CROrganisations based on template passed
        /// </summary>
        /// <param name="templateOrganisation">templateOrganisation</param>
        /// <returns></returns>
        public ObservableCollection<BusinessEntities.CROrganisation> RetrieveCROrganisations(BusinessEntities.CROrganisation templateOrganisation)
        {
            // templateOrganisation must not be null, since its properties are read to build the
            // filter.
            ObservableCollection<BusinessEntities.CROrganisation> lobjCROrganisations = new ObservableCollection<BusinessEntities.CROrganisation>();
            string lstrConnectionString = ConfigurationSetUp.GetEntConnectionString("Business", Properties.Settings.Default.EntityResources);
            // A filter term is skipped when its template value is unset: an empty name, a StatusID
            // of zero or less, or a null or negative type or country ID. For example, StatusID 0
            // with CountryID 5 returns organisations of every status in country 5. The name is
            // matched against English names as given, and against Arabic and German names with
            // both sides lower-cased.
            using (CROrganisationDataContext lobjDataContext = new CROrganisationDataContext(lstrConnectionString))
            {
                //Create query based on template
                var CROrganisations = from fy in lobjDataContext.CROrganisation
                                      where (String.IsNullOrEmpty(templateOrganisation.OrganisationNameEn) || (fy.OrganisationNameEn.Contains(templateOrganisation.OrganisationNameEn) || fy.OrganisationNameAr.ToLower().Contains(templateOrganisation.OrganisationNameEn.ToLower()) || fy.OrganisationNameDe.ToLower().Contains(templateOrganisation.OrganisationNameEn.ToLower()))) &&
                                      (templateOrganisation.StatusID <= 0 || templateOrganisation.StatusID == fy.StatusID) &&
                                      (templateOrganisation.OrganisationTypeID == null || templateOrganisation.OrganisationTypeID < 0 || templateOrganisation.OrganisationTypeID == fy.OrganisationTypeID) &&
                                      (templateOrganisation.CountryID == null || templateOrganisation.CountryID < 0 || templateOrganisation.CountryID == fy.CountryID)
                                      select fy;
                                   
                //Parse into BusinessEntity
                foreach (var li in CROrganisations)
                {
                    lobjCROrganisations.Add(new BusinessEntities.CROrganisation(li));
                }
            }
            // If nothing matches the template, an empty collection is returned.
            return lobjCROrganisations;
        }     

    }
}
