namespace LANNERIX.Dratara.Modules.SimpleCRM.CRContact
{
    /// <summary>
    /// The find panel's view, linked back to its presenter.
    /// </summary>
    public interface ICRContactsFindView
    {
        ICRContactsFindPresenter Presenter { get; set; }

        void UpdateFocusedControl();
    }
}
