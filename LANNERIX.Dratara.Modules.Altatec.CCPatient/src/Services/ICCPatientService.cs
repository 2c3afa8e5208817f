/*
 * Patient retrieval contract: all patients, or those matching a template patient's filled-in
 * values.
 */
using System.Collections.ObjectModel;

namespace LANNERIX.Dratara.Modules.Altatec.CCPatient.Services
{
    using LANNERIX.Dratara.Modules.Altatec.CCPatient.BusinessEntities;

    public interface ICCPatientService
    {
        ObservableCollection<CCPatient> RetrievePatients();
        ObservableCollection<CCPatient> RetrievePatients(CCPatient templatePatient);
    }
}
