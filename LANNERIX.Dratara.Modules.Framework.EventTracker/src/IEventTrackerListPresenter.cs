/*
 * Contract for a list presenter that holds a settable list view and exposes FindEventTracker,
 * which takes a single EventTracker entity as its argument.
 */
using LANNERIX.Dratara.Modules.Framework.EventTracker.BusinessEntities;

namespace LANNERIX.Dratara.Modules.Framework.EventTracker
{
    public interface IEventTrackerListPresenter
    {
        #region - Public Properties -
        IEventTrackerListView View { get; set; }
        #endregion

        #region - Public Methods -
        void FindEventTracker(BusinessEntities.EventTracker userLog);
        #endregion
    }
}
