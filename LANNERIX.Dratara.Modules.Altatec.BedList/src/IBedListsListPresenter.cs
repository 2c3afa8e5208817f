namespace LANNERIX.Dratara.Modules.Altatec.BedList
{
    using LANNERIX.Dratara.Modules.Altatec.BedList.BusinessEntities;

    /// <summary>
    /// Implemented by BedListsListPresenter, as registered in BedListModule.
    /// </summary>
    public interface IBedListsListPresenter
    {
        IBedListsListView View { get; set; }
        void FindBedList(BedList bedList);
    }
}
