namespace LANNERIX.Dratara.Modules.Altatec.BedList
{
    /// <summary>
    /// Find view, holding a back reference to its presenter.
    /// </summary>
    public interface IBedListsFindView
    {
        IBedListsFindPresenter Presenter { get; set; }
        bool DisplayError(string MessageText,string CaptionText);
        void UpdateFocusedControl();
    }
}
