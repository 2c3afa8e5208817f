namespace LANNERIX.Dratara.Modules.SimpleCRM.CRContact
{
    /// <summary>
    /// Outer contacts view that places the list view as its header.
    /// </summary>
    public interface ICRContactsView
    {
        void SetHeader(ICRContactsListView crContactsListView);
    }
}
