/*
 * Contract for the patients view, which takes the list view.
 */
namespace LANNERIX.Dratara.Modules.Altatec.CCPatient
{
    public interface ICCPatientsView
    {
        void SetHeader(ICCPatientsListView crCCPatientsListView);
    }
}
