/*
 * Contract for the search presenter: its view and the HistoryTracker used as search template.
 */
using LANNERIX.Dratara.Modules.Framework.HistoryTracker.BusinessEntities;

namespace LANNERIX.Dratara.Modules.Framework.HistoryTracker
{
    public interface IHistoryTrackerFindPresenter
    {
        IHistoryTrackerFindView View { get; set; }
        BusinessEntities.HistoryTracker Model { get; set; }
    }
}
