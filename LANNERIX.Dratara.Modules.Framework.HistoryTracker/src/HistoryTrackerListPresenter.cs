/*
 * Presenter for the result list. The constructor subscribes to FindHistoryTrackerEvent. Each
 * published HistoryTracker goes to the service's RetrieveHistoryTracker, and the returned list
 * becomes the list view's Model, which is its DataContext.
 */
using System;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;
using Unity;
using LANNERIX.Dratara.Modules.Framework.HistoryTracker.Services;
using LANNERIX.Dratara.Modules.Framework.HistoryTracker.BusinessEntities;
using LANNERIX.Dratara.Modules.Framework.HistoryTracker.Events;

namespace LANNERIX.Dratara.Modules.Framework.HistoryTracker
{
    public class HistoryTrackerListPresenter : IHistoryTrackerListPresenter
    {
        private IHistoryTrackerService historyTrackerService;

        private IEventAggregator _eventAggregator;
        private IUnityContainer container;
        private IRegionManager regionManager;

        public HistoryTrackerListPresenter(IHistoryTrackerListView view, IHistoryTrackerService HistoryTrackerService, IEventAggregator eventAggregator, 
               IUnityContainer container, IRegionManager regionManager)
        {
            this.View = view;
            this._eventAggregator = eventAggregator;
            this.container = container;
            this.regionManager = regionManager;
            
            FindHistoryTrackerEvent svtEvent = this._eventAggregator.GetEvent<FindHistoryTrackerEvent>();
            // With Prism defaults the handler runs on the publishing thread, and the event keeps
            // only a weak reference to it. The subscription therefore lasts only while something
            // else still references this presenter.
            svtEvent.Subscribe(this.FindHistoryTracker);

            AddHistoryTrackerEvent arcsEvent = this._eventAggregator.GetEvent<AddHistoryTrackerEvent>();

            View.HistoryTrackerSelected += OnHistoryTrackerSelected;
            View.HistoryTrackerOpened += delegate { };
            
            this.historyTrackerService = HistoryTrackerService;
        }

        #region IHistoryTrackerListPresenter
        public IHistoryTrackerListView View { get; set; }

        public void OnHistoryTrackerSelected(object sender, Microsoft.Practices.Prism.Events.DataEventArgs<BusinessEntities.HistoryTracker> e)
        {
        }

        /// <summary>
        /// Each search replaces the whole displayed list. The criteria object is passed to the
        /// service unchanged.
        /// </summary>
        public void FindHistoryTracker(BusinessEntities.HistoryTracker userLog)
        {
            this.View.Model = historyTrackerService.RetrieveHistoryTracker(userLog);
        }
        #endregion

    }
}
