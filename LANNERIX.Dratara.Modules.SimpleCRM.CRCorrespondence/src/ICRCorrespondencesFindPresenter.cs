namespace LANNERIX.Dratara.Modules.SimpleCRM.CRCorrespondence
{
    using LANNERIX.Dratara.Modules.SimpleCRM.CRCorrespondence.BusinessEntities;

    /// <summary>
    /// The find screen's presenter; its Model holds the search criteria.
    /// </summary>
    public interface ICRCorrespondencesFindPresenter
    {
        ICRCorrespondencesFindView View { get; set; }

        CRCorrespondence Model { get; set; }
    }
}
