namespace LANNERIX.Dratara.Modules.RealEstate.REPlot
{
    /// <summary>
    /// The find panel's presenter; its Model holds the search criteria.
    /// </summary>
    public interface IREPlotsFindPresenter
    {
        IREPlotsFindView View { get; set; }

        BusinessEntities.REPlot Model { get; set; }
    }
}
