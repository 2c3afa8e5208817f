using System.Collections.ObjectModel;
using System.Linq;


namespace LANNERIX.Dratara.Modules.SimpleCRM.CROrganisation.Services
{
    using LANNERIX.Dratara.Modules.SimpleCRM.CROrganisation.BusinessEntities;

    /// <summary>
    /// Loads organisations from the database for the list screen and the details dialog.
    /// </summary>
    public interface ICROrganisationService
    {
        /// <summary>
        /// retrieve all organisations from the database
        /// </summary>
        ObservableCollection<CROrganisation> RetrieveCROrganisations();

        /// <summary>
        /// search and retrieve CROrganisations from the database,
        /// based on a search criterium (CROrganisation object with non null properties)
        ///  </summary>
        /// <param name="templateOrganisation">search criterium</param>
        ObservableCollection<CROrganisation> RetrieveCROrganisations(CROrganisation templateOrganisation);

     
    }
}
