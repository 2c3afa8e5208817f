namespace LANNERIX.Dratara.Modules.SimpleCRM.CRContact
{
    /// <summary>
    /// The list presenter's contract: it owns the list view.
    /// </summary>
    public interface ICRContactsListPresenter
    {
        ICRContactsListView View { get; set; }
    }
}
