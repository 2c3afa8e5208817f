namespace LANNERIX.Dratara.Modules.Altatec.CCPatientVisit
{
    using LANNERIX.Dratara.Modules.Altatec.CCPatientVisit.BusinessEntities;

    /// <summary>
    /// Implemented by CCPatientVisitsListPresenter, as registered in CCPatientVisitModule.
    /// </summary>
    public interface ICCPatientVisitsListPresenter
    {
        ICCPatientVisitsListView View { get; set; }
        void FindCCPatientVisit(CCPatientVisit ccPatientVisit);
    }
}
