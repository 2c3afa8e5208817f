using System.Collections.ObjectModel;

namespace LANNERIX.Dratara.Modules.RealEstate.REPlot.Services
{
    /// <summary>
    /// Loads plots from the database for the list screen and the details dialog.
    /// </summary>
    public interface IREPlotService
    {
        ObservableCollection<BusinessEntities.REPlot> RetrieveREPlots();

        /// <summary>
        /// Plots matching a template: PlotNo part of the number, PlotCategoryID null or -1 and
        /// StatusID 0 or less mean any.
        /// </summary>
        ObservableCollection<BusinessEntities.REPlot> RetrieveREPlots(BusinessEntities.REPlot templatePlot);
    }
}
