namespace LANNERIX.Dratara.Modules.Altatec.BedList
{
    /// <summary>
    /// Implemented by BedListsView, which receives the list view through SetHeader.
    /// </summary>
    public interface IBedListsView
    {
        void SetHeader(IBedListsListView crBedListsListView);
    }
}
