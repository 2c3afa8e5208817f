using System;
using System.Collections.ObjectModel;
using System.Linq;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Framework.Helper.Configuration;
using LANNERIX.Dratara.Modules.RealEstate.REPlot.DAL;

namespace LANNERIX.Dratara.Modules.RealEstate.REPlot.BusinessEntities
{
    /// <summary>
    /// A service booked on a plot (REPlotServiceItem), with the service's name from the cached
    /// REService list.
    /// </summary>
    public class REPlotServiceItem
    {
        public int PlotServiceItemID { get; set; }

        public int PlotID { get; set; }

        public int ServiceID { get; set; }

        public decimal? ServicePrice { get; set; }

        public string ServiceName
        {
            get
            {
                Service service = Service.GetItem(ServiceID);
                return service == null ? null : service.RelationTypeCur;
            }
        }

        /// <summary>
        /// The services of a plot; empty for a plot not yet stored or when reading fails (logged).
        /// </summary>
        public static ObservableCollection<REPlotServiceItem> GetContactsForPlot(REPlot plot)
        {
            var items = new ObservableCollection<REPlotServiceItem>();
            if (plot == null || plot.PlotID < 0)
                return items;
            try
            {
                string connString = ConfigurationSetUp.GetEntConnectionString("Business", Properties.Settings.Default.EntityResources);
                using (REPlotDataContext dataContext = new REPlotDataContext(connString))
                {
                    foreach (DAL.REPlotServiceItem dbItem in dataContext.REPlotServiceItem.Where(i => i.PlotID == plot.PlotID))
                    {
                        items.Add(new REPlotServiceItem
                        {
                            PlotServiceItemID = dbItem.PlotServiceItemID,
                            PlotID = dbItem.PlotID,
                            ServiceID = dbItem.ServiceID,
                            ServicePrice = dbItem.ServicePrice
                        });
                    }
                }
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", "REPlotServiceItem", System.Reflection.MethodInfo.GetCurrentMethod().Name));
            }
            return items;
        }
    }
}
