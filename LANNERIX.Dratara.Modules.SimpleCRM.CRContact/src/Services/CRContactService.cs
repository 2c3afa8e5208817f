/*
 * Loads contacts from the business database through a data context built from a configured
 * connection string. Each data row is turned into a business-entity contact, and the results come
 * back in an observable collection ordered by date of birth, newest first. One overload returns
 * every contact; the other filters by a template contact's search text, status, organisation and
 * relation type. Each call opens and disposes its own context, so calls share no state.
 */
using System.Collections.ObjectModel;
using System.Linq;
using LANNERIX.Dratara.Framework.Helper.Configuration;
using LANNERIX.Dratara.Modules.SimpleCRM.CRContact.BusinessEntities;
using LANNERIX.Dratara.Modules.SimpleCRM.CRContact.DAL;

namespace LANNERIX.Dratara.Modules.SimpleCRM.CRContact.Services
{
    public class CRContactService : ICRContactService
    {
        public ObservableCollection<BusinessEntities.CRContact> RetrieveCRContacts()
        {
            ObservableCollection<BusinessEntities.CRContact> returnValue = new ObservableCollection<BusinessEntities.CRContact>();

            string strConnectionstring = ConfigurationSetUp.GetEntConnectionString("Business", Properties.Settings.Default.EntityResources);
            // The context is disposed at the end of this block, so the query must be fully
            // enumerated inside it, which the foreach does before returning.
            using (DAL.CRContactDataContext context = new DAL.CRContactDataContext(strConnectionstring))
            {
                // Newest-born first: a contact born 1990 comes before one born 1985.
                var result = from cr in context.CRContact orderby cr.DateOfBirth descending select cr;

                foreach (DAL.CRContact contact in result)
                {
                    // Each data row is converted through the business-entity constructor before it
                    // is added.
                    var returnContact = new BusinessEntities.CRContact(contact);
                    returnValue.Add(returnContact);
                }
            }

            return returnValue;
        }

      /// <summary>
      /// templateContact is read without a null check, so it must not be null. A StatusID of zero
      /// or less, or a null OrganisationID or RelationTypeID, turns that criterion off. For
      /// example, a template with StatusID 2 and a null OrganisationID returns contacts with status
      /// 2 in any organisation.
      /// </summary>
      public ObservableCollection<BusinessEntities.CRContact> RetrieveCRContacts(BusinessEntities.CRContact templateContact)
        {
            ObservableCollection<BusinessEntities.CRContact> returnValue = new ObservableCollection<BusinessEntities.CRContact>();

                string strConnectionstring = ConfigurationSetUp.GetEntConnectionString("Business", Properties.Settings.Default.EntityResources);
                using (DAL.CRContactDataContext context = new DAL.CRContactDataContext(strConnectionstring))
                {

                    // Only FirstNameEn of the template is used as a search term, matched
                    // case-insensitively as a substring against several English and Arabic name
                    // fields; an empty term matches every contact.
                    var result = from cr in context.CRContact
                                 where
                                        ((string.IsNullOrEmpty(templateContact.FirstNameEn) || cr.FirstNameEn.ToLower().Contains(templateContact.FirstNameEn.ToLower())
                                            || cr.FirstNameAr.ToLower().Contains(templateContact.FirstNameEn.ToLower()) 
                                            || cr.MiddleNameEn.ToLower().Contains(templateContact.FirstNameEn.ToLower()) 
                                            || cr.MiddleNameAr.ToLower().Contains(templateContact.FirstNameEn.ToLower())
                                            || cr.LastNameEn.ToLower().Contains(templateContact.FirstNameEn.ToLower())
                                            || cr.LastNameAr.ToLower().Contains(templateContact.FirstNameEn.ToLower())) &&
                                        (templateContact.StatusID <= 0 || templateContact.StatusID == cr.StatusID) &&
                                        (templateContact.OrganisationID == null || templateContact.OrganisationID == cr.OrganisationID) &&
                                        (templateContact.RelationTypeID == null || templateContact.RelationTypeID == cr.RelationTypeID))
                                 orderby cr.DateOfBirth descending
                                 select cr;

                    foreach (DAL.CRContact contact in result)
                    {
                        var returnContact = new BusinessEntities.CRContact(contact);
                        returnValue.Add(returnContact);
                    }
                }

            // When nothing matches, an empty collection is returned, not null.
            return returnValue;
        }
    }
}
