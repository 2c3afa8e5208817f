namespace LANNERIX.Dratara.Modules.SimpleAccounting.Empty
{
    /// <summary>
    /// Holds the search entity the find panel edits; the view gets this presenter as its DataContext.
    /// </summary>
    public class EmptyFindPresenter : IEmptyFindPresenter
    {
        public EmptyFindPresenter(IEmptyFindView view)
        {
            View = view;
            Model = new BusinessEntities.Empty();
            View.Presenter = this;
        }

        public IEmptyFindView View { get; set; }

        public BusinessEntities.Empty Model { get; set; }
    }
}
