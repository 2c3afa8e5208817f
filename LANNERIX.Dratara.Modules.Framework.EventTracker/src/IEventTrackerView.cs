/*
 * Contract for a view whose SetHeader method takes a list view.
 */
namespace LANNERIX.Dratara.Modules.Framework.EventTracker
{
    public interface IEventTrackerView
    {
        void SetHeader(IEventTrackerListView userLogsListView);
    }
}
