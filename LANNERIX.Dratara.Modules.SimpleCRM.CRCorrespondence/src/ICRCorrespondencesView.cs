namespace LANNERIX.Dratara.Modules.SimpleCRM.CRCorrespondence
{
    /// <summary>
    /// Outer correspondences view that places the list view as its header.
    /// </summary>
    public interface ICRCorrespondencesView
    {
        void SetHeader(ICRCorrespondencesListView crCorrespondencesListView);
    }
}
