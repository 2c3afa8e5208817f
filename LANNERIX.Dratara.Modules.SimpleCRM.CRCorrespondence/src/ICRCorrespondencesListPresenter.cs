namespace LANNERIX.Dratara.Modules.SimpleCRM.CRCorrespondence
{
    using LANNERIX.Dratara.Modules.SimpleCRM.CRCorrespondence.BusinessEntities;

    /// <summary>
    /// The list presenter's contract: it owns the list view and can fill it from a search template.
    /// </summary>
    public interface ICRCorrespondencesListPresenter
    {
        ICRCorrespondencesListView View { get; set; }

        /// <summary>
        /// The results replace the view's whole Model collection.
        /// </summary>
        void FindCRCorrespondence(CRCorrespondence crCorrespondence);
    }
}
