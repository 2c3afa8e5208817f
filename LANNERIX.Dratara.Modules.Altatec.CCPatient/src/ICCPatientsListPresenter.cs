/*
 * Contract for the list presenter: its view, and a search by example patient.
 */
namespace LANNERIX.Dratara.Modules.Altatec.CCPatient
{
    using LANNERIX.Dratara.Modules.Altatec.CCPatient.BusinessEntities;

    public interface ICCPatientsListPresenter
    {
        ICCPatientsListView View { get; set; }
        void FindCCPatient(CCPatient ccPatient);
    }
}
