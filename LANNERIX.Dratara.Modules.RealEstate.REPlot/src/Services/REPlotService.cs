using System;
using System.Collections.ObjectModel;
using System.Linq;
using LANNERIX.Dratara.Framework.Helper.Configuration;
using LANNERIX.Dratara.Modules.RealEstate.REPlot.DAL;

namespace LANNERIX.Dratara.Modules.RealEstate.REPlot.Services
{
    /// <summary>
    /// Reads plots through a short-lived data context per call.
    /// </summary>
    public class REPlotService : IREPlotService
    {
        public ObservableCollection<BusinessEntities.REPlot> RetrieveREPlots()
        {
            return RetrieveREPlots(new BusinessEntities.REPlot());
        }

        public ObservableCollection<BusinessEntities.REPlot> RetrieveREPlots(BusinessEntities.REPlot templatePlot)
        {
            var plots = new ObservableCollection<BusinessEntities.REPlot>();
            string plotNo = templatePlot.PlotNo;
            int? categoryID = templatePlot.PlotCategoryID == -1 ? null : templatePlot.PlotCategoryID;
            int statusID = templatePlot.StatusID;
            string connectionString = ConfigurationSetUp.GetEntConnectionString("Business", Properties.Settings.Default.EntityResources);
            using (REPlotDataContext dataContext = new REPlotDataContext(connectionString))
            {
                var query = from p in dataContext.REPlot
                            where (String.IsNullOrEmpty(plotNo) || p.PlotNo.Contains(plotNo)) &&
                                  (categoryID == null || p.PlotCategoryID == categoryID) &&
                                  (statusID <= 0 || p.StatusID == statusID)
                            select p;
                foreach (var plot in query)
                {
                    plots.Add(new BusinessEntities.REPlot(plot));
                }
            }
            return plots;
        }
    }
}
