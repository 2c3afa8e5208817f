namespace LANNERIX.Dratara.Modules.SimpleAccounting.Empty
{
    /// <summary>
    /// Wires the list view to itself; the module adds View to the main region.
    /// </summary>
    public class EmptyListPresenter : IEmptyListPresenter
    {
        public EmptyListPresenter(IEmptyListView view)
        {
            View = view;
            View.Model = this;
        }

        public IEmptyListView View { get; set; }
    }
}
