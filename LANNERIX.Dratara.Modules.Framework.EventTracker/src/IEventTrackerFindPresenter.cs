/*
 * Contract for a find presenter that holds settable references to its find view and to one
 * EventTracker model.
 */
using LANNERIX.Dratara.Modules.Framework.EventTracker.BusinessEntities;

namespace LANNERIX.Dratara.Modules.Framework.EventTracker
{
    public interface IEventTrackerFindPresenter
    {
        IEventTrackerFindView View { get; set; }
        BusinessEntities.EventTracker Model { get; set; }
    }
}
