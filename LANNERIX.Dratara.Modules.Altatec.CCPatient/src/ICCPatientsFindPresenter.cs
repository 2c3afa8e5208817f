/*
 * Contract pairing the patient find view with the single CCPatient used as its model.
 */
using LANNERIX.Dratara.Modules.Altatec.CCPatient.BusinessEntities;

namespace LANNERIX.Dratara.Modules.Altatec.CCPatient
{
    public interface ICCPatientsFindPresenter
    {
        ICCPatientsFindView View { get; set; }
        LANNERIX.Dratara.Modules.Altatec.CCPatient.BusinessEntities.CCPatient Model { get; set; }
    }
}
