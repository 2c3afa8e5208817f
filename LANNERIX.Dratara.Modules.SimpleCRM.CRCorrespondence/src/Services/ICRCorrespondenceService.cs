using System.Collections.ObjectModel;
using System.Linq;


namespace LANNERIX.Dratara.Modules.SimpleCRM.CRCorrespondence.Services
{
    using LANNERIX.Dratara.Modules.SimpleCRM.CRCorrespondence.BusinessEntities;

    /// <summary>
    /// Loads correspondences from the database for the list screen and the details dialog.
    /// </summary>
    public interface ICRCorrespondenceService
    {
        /// <summary>
        /// retrieve all correspondences from the database
        /// </summary>
        ObservableCollection<CRCorrespondence> RetrieveCRCorrespondences();

        /// <summary>
        /// search and retrieve CRCorrespondences from the database,
        /// based on a search criterium (CRCorrespondence object with non null properties)
        ///  </summary>
        /// <param name="templateCorrespondence">search criterium</param>
        ObservableCollection<CRCorrespondence> RetrieveCRCorrespondences(CRCorrespondence templateCorrespondence);

     
    }
}
