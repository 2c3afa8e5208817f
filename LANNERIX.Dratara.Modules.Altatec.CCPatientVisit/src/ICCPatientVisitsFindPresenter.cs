using LANNERIX.Dratara.Modules.Altatec.CCPatientVisit.BusinessEntities;

namespace LANNERIX.Dratara.Modules.Altatec.CCPatientVisit
{
    /// <summary>
    /// Pairs the find view with a single CCPatientVisit model.
    /// </summary>
    public interface ICCPatientVisitsFindPresenter
    {
        ICCPatientVisitsFindView View { get; set; }
        LANNERIX.Dratara.Modules.Altatec.CCPatientVisit.BusinessEntities.CCPatientVisit Model { get; set; }
    }
}
