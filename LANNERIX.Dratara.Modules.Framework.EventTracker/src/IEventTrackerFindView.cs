/*
 * Contract for a find view that links back to its presenter, shows a captioned error returning a
 * bool, and updates focus.
 */
using System.Windows;
namespace LANNERIX.Dratara.Modules.Framework.EventTracker
{
    public interface IEventTrackerFindView
    {
        IEventTrackerFindPresenter Presenter { get; set; }
        bool DisplayError(string MessageText, string CaptionText);
        void UpdateFocusedControl();
    }
}
