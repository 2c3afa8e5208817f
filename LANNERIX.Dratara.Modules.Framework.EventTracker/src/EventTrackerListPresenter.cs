/*
 * Connects the event tracker list view to the tracker service: when a FindEventTrackerEvent is
 * published, the EventTracker it carries is passed to the service as search criteria and the
 * result replaces the view's model. The container supplies every collaborator through the
 * constructor, where the subscription is made, and the presenter keeps no search state of its own
 * between calls.
 */
using System;
using Unity;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;
using System.Windows.Controls;
using LANNERIX.Dratara.Modules.Framework.EventTracker.Services;
using LANNERIX.Dratara.Modules.Framework.EventTracker.Events;
using LANNERIX.Dratara.Framework.Helper;

namespace LANNERIX.Dratara.Modules.Framework.EventTracker
{
    public class EventTrackerListPresenter : IEventTrackerListPresenter
    {
        private IEventTrackerService historyTrackerService;
        private IEventAggregator _eventAggregator;
        private IUnityContainer container;
        private IRegionManager regionManager;

        public EventTrackerListPresenter(IEventTrackerListView view, IEventTrackerService EventTrackerService,
            IEventAggregator eventAggregator, IUnityContainer container, IRegionManager regionManager)
        {
            View = view;
            this._eventAggregator = eventAggregator;
            this.container = container;
            this.regionManager = regionManager;


            // Prism's default Subscribe runs FindEventTracker on the publisher's thread, once for
            // each Publish call.
            FindEventTrackerEvent findEventTrackerEvent = _eventAggregator.GetEvent<FindEventTrackerEvent>();
            findEventTrackerEvent.Subscribe(FindEventTracker);

            AddEventTrackerEvent addEventTrackerEvent = _eventAggregator.GetEvent<AddEventTrackerEvent>();

            // Selection and open events are given empty handlers, so raising them never fails for
            // lack of a subscriber. Through the selection handler the view keeps this presenter
            // alive; the event aggregator holds it only weakly.
            View.EventTrackerSelected += OnEventTrackerSelected;

            View.EventTrackerOpened += delegate(object sender, DataEventArgs<LANNERIX.Dratara.Modules.Framework.EventTracker.BusinessEntities.EventTracker> e)
            {
            };

            // FindEventTracker depends on this field, so it must stay set for as long as the
            // subscription can fire.
            this.historyTrackerService = EventTrackerService;

        }

        public IEventTrackerListView View
        {
            get;
            set;

        }

        public void OnEventTrackerSelected(object sender, DataEventArgs<LANNERIX.Dratara.Modules.Framework.EventTracker.BusinessEntities.EventTracker> e)
        {

        }


        public void FindEventTracker(LANNERIX.Dratara.Modules.Framework.EventTracker.BusinessEntities.EventTracker userLog)
        {
            // The whole model is replaced on each search, and no results are merged in, so the
            // view shows only the latest search.
            View.Model = historyTrackerService.RetrieveEventTracker(userLog);

        }

    }
}
