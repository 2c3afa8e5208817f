namespace LANNERIX.Dratara.Modules.RealEstate.REPlot
{
    public interface IREPlotsFindView
    {
        IREPlotsFindPresenter Presenter { get; set; }

        void UpdateFocusedControl();
    }
}
