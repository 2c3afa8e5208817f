using LANNERIX.Dratara.Modules.Altatec.BedList.BusinessEntities;

namespace LANNERIX.Dratara.Modules.Altatec.BedList
{
    /// <summary>
    /// Pairs the find view with a single BedList model.
    /// </summary>
    public interface IBedListsFindPresenter
    {
        IBedListsFindView View { get; set; }
        LANNERIX.Dratara.Modules.Altatec.BedList.BusinessEntities.BedList Model { get; set; }
    }
}
