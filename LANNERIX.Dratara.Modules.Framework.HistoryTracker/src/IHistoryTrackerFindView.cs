/*
 * What the search form offers its presenter: back reference, error display, binding flush.
 */
namespace LANNERIX.Dratara.Modules.Framework.HistoryTracker
{
    public interface IHistoryTrackerFindView
    {
        IHistoryTrackerFindPresenter Presenter { get; set; }

        bool DisplayError(string MessageText, string CaptionText);
        void UpdateFocusedControl();
    }
}
