/*
 * Contract for the list presenter, which takes a HistoryTracker template through
 * FindHistoryTracker.
 */
using LANNERIX.Dratara.Modules.Framework.HistoryTracker.BusinessEntities;

namespace LANNERIX.Dratara.Modules.Framework.HistoryTracker
{
    public interface IHistoryTrackerListPresenter
    {
        IHistoryTrackerListView View { get; set; }

        void FindHistoryTracker(BusinessEntities.HistoryTracker userLog);
    }
}
