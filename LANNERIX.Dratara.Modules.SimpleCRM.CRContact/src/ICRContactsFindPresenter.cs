namespace LANNERIX.Dratara.Modules.SimpleCRM.CRContact
{
    /// <summary>
    /// The find panel's presenter; its Model holds the search criteria.
    /// </summary>
    public interface ICRContactsFindPresenter
    {
        ICRContactsFindView View { get; set; }

        BusinessEntities.CRContact Model { get; set; }
    }
}
