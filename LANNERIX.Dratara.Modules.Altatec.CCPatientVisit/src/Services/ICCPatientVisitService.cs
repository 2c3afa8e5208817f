/*
 * Service contract that returns patient visits as observable collections, either with no arguments
 * or based on a template visit.
 */
using System.Collections.ObjectModel;

namespace LANNERIX.Dratara.Modules.Altatec.CCPatientVisit.Services
{
    using LANNERIX.Dratara.Modules.Altatec.CCPatientVisit.BusinessEntities;

    public interface ICCPatientVisitService
    {
        ObservableCollection<CCPatientVisit> RetrievePatientVisits();

        ObservableCollection<CCPatientVisit> RetrievePatientVisits(CCPatientVisit templatePatientVisit);
    }
}
