namespace LANNERIX.Dratara.Modules.SimpleCRM.CRCorrespondence
{
    /// <summary>
    /// The find screen's view, linked back to its presenter.
    /// </summary>
    public interface ICRCorrespondencesFindView
    {
        ICRCorrespondencesFindPresenter Presenter { get; set; }

        bool DisplayError(string MessageText, string CaptionText);

        void UpdateFocusedControl();

   
    }
}
