namespace LANNERIX.Dratara.Modules.RealEstate.REPlot
{
    public interface IREPlotsListPresenter
    {
        IREPlotsListView View { get; set; }

        void FindREPlot(BusinessEntities.REPlot rePlot);
    }
}
