using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;
using Unity;

namespace LANNERIX.Dratara.Modules.Framework.LocalDrataraReport
{
    /// <summary>
    /// Holds the reports view that Show places in the main region.
    /// </summary>
    public class LocalDrataraReportsPresenter
    {
        private readonly IUnityContainer container;
        private readonly IRegionManager regionManager;
        private ILocalDrataraReportsView view;
        public ILocalDrataraReportsView View
        {
            get { return view; }
            set { view = value; }
        }

        public LocalDrataraReportsPresenter(ILocalDrataraReportsView view, IUnityContainer container, IRegionManager regionManager)
        {
            this.container = container;
            this.regionManager = regionManager;
            View = view;
        }

        /// <summary>
        /// Handler for the find view's CYLocalDrataraReportSelect event; the event's integer value
        /// is passed straight to the view as the page to turn to.
        /// </summary>
        public void OnCYLocalDrataraReportSelected(object sender, DataEventArgs<int> e)
        {
            View.SetPage(e.Value);
        }
    }
}
