/*
 * Contract for a view that takes a patient visits list view as its header.
 */
namespace LANNERIX.Dratara.Modules.Altatec.CCPatientVisit
{
    public interface ICCPatientVisitsView
    {
        void SetHeader(ICCPatientVisitsListView crCCPatientVisitsListView);
    }
}
