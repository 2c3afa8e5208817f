/*
 * Outer presenter for the history screen. The container supplies its view and a list presenter,
 * and the constructor embeds the list view into the outer view through SetHeader.
 * HistoryTrackerModule.Show then adds View to "MainRegion". If construction throws, the exception
 * is only logged, and View may be set even though the list view was never embedded.
 */
using System;
using Microsoft.Practices.Prism.Events;
using LANNERIX.Dratara.Modules.Framework.HistoryTracker.BusinessEntities;
using LANNERIX.Dratara.Modules.Framework.HistoryTracker.Events;
using Microsoft.Practices.Prism.Regions;
using Unity;
using LANNERIX.Dratara.Framework.Helper;

namespace LANNERIX.Dratara.Modules.Framework.HistoryTracker
{
    public class HistoryTrackerPresenter
    {
        // Properties
        private IUnityContainer container;
        private IRegionManager regionManager;
        /// <summary>
        /// This field holds a strong reference to the list presenter, so its weakly referenced
        /// find-event subscription stays alive while this presenter does.
        /// </summary>
        private IHistoryTrackerListPresenter listPresenter;
        private IHistoryTrackerView _view;

        public HistoryTrackerPresenter(IHistoryTrackerView view, IHistoryTrackerListPresenter listPresenter, IUnityContainer container,
            IRegionManager regionManager)
        {
            try
            {
                this.container = container;
                this.regionManager = regionManager;
                this.View = view;

                this.listPresenter = listPresenter;
                // add listview to the header
                View.SetHeader(listPresenter.View);
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, String.Format("{0}.{1}", GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name));
            }

        }

        #region Properties
        // View
        public IHistoryTrackerView View
        {
            get { return _view; }
            set { _view = value; }
        }
        #endregion
    }
}
