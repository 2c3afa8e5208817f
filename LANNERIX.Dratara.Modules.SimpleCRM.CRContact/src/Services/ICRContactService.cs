using System.Collections.ObjectModel;

namespace LANNERIX.Dratara.Modules.SimpleCRM.CRContact.Services
{
    /// <summary>
    /// Loads contacts from the database for the list screen and the details dialog.
    /// </summary>
    public interface ICRContactService
    {
        ObservableCollection<BusinessEntities.CRContact> RetrieveCRContacts();

        /// <summary>
        /// Contacts matching the search criteria held by the template.
        /// </summary>
        ObservableCollection<BusinessEntities.CRContact> RetrieveCRContacts(BusinessEntities.CRContact templateContact);
    }
}
