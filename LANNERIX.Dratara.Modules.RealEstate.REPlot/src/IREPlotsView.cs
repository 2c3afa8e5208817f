namespace LANNERIX.Dratara.Modules.RealEstate.REPlot
{
    /// <summary>
    /// Outer plots view that places the list view as its header.
    /// </summary>
    public interface IREPlotsView
    {
        void SetHeader(IREPlotsListView rePlotsListView);
    }
}
