namespace LANNERIX.Dratara.Modules.Altatec.CCPatientVisit
{
    /// <summary>
    /// Find view, holding a back reference to its presenter.
    /// </summary>
    public interface ICCPatientVisitsFindView
    {
        ICCPatientVisitsFindPresenter Presenter { get; set; }
        bool DisplayError(string MessageText,string CaptionText);
        void UpdateFocusedControl();
    }
}
