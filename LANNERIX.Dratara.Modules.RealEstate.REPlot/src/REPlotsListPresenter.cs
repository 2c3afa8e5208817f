using System;
using System.Reflection;
using System.Windows;
using Microsoft.Practices.Prism.Events;
using Unity;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Modules.RealEstate.REPlot.Events;
using LANNERIX.Dratara.Modules.RealEstate.REPlot.Services;

namespace LANNERIX.Dratara.Modules.RealEstate.REPlot
{
    /// <summary>
    /// Fills the list view on each FindREPlotEvent and opens a plot in the details dialog on a
    /// double-click or an AddREPlotEvent.
    /// </summary>
    public class REPlotsListPresenter : IREPlotsListPresenter
    {
        private IREPlotService rePlotService;
        private IEventAggregator _eventAggregator;
        private IUnityContainer container;

        /// <summary>
        /// Shared by all instances, so each event reaches only the newest presenter.
        /// </summary>
        private static SubscriptionToken findSubscriptionToken = null;
        private static SubscriptionToken addSubscriptionToken = null;

        public REPlotsListPresenter(IREPlotsListView view, IREPlotService rePlotService, IEventAggregator eventAggregator, IUnityContainer container)
        {
            this.View = view;
            this._eventAggregator = eventAggregator;
            this.container = container;
            this.rePlotService = rePlotService;

            FindREPlotEvent findEvent = _eventAggregator.GetEvent<FindREPlotEvent>();
            if (findSubscriptionToken != null) findEvent.Unsubscribe(findSubscriptionToken);
            findSubscriptionToken = findEvent.Subscribe(FindREPlot);

            AddREPlotEvent addEvent = _eventAggregator.GetEvent<AddREPlotEvent>();
            if (addSubscriptionToken != null) addEvent.Unsubscribe(addSubscriptionToken);
            addSubscriptionToken = addEvent.Subscribe(OpenREPlot);

            this.View.REPlotOpened += (sender, e) => OpenREPlot(e.Value);
        }

        public IREPlotsListView View { get; set; }

        public void FindREPlot(BusinessEntities.REPlot rePlot)
        {
            View.Model = rePlotService.RetrieveREPlots(rePlot);
        }

        /// <summary>
        /// Opens a fresh copy of the plot in the modal details dialog, then reloads the plot in the
        /// list. Errors are logged so the list stays usable.
        /// </summary>
        public void OpenREPlot(BusinessEntities.REPlot rePlot)
        {
            try
            {
                var plot = new BusinessEntities.REPlot(rePlot.PlotID);
                IREPlotsDetailsView viewDetail = container.Resolve<IREPlotsDetailsView>();
                var presenterDetail = new REPlotsDetailsPresentationModel(viewDetail, plot, container.Resolve<IREPlotService>());
                viewDetail.FlowDirection = P2Translator.Culture.TextInfo.IsRightToLeft ? FlowDirection.RightToLeft : FlowDirection.LeftToRight;
                viewDetail.ShowDialog();
                presenterDetail.Dispose();

                rePlot.FillMyObject();
                rePlot.OnAllPropertiesChanged();
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }
    }
}
