/*
 * Contract for the host view that receives the list view.
 */
namespace LANNERIX.Dratara.Modules.Framework.HistoryTracker
{
public interface IHistoryTrackerView
    {
        void SetHeader(IHistoryTrackerListView userLogsListView); 
    }
}
