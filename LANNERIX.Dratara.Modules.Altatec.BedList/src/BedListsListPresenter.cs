using System;
using LANNERIX.Dratara.Modules.Altatec.BedList.Services;
using Microsoft.Practices.Prism.Events;
using Unity;
using LANNERIX.Dratara.Modules.Altatec.BedList.Events;
using Microsoft.Practices.Prism.Regions;
using LANNERIX.Dratara.Framework.Helper;
using System.Reflection;

namespace LANNERIX.Dratara.Modules.Altatec.BedList
{
    public class BedListsListPresenter : IBedListsListPresenter
    {
        private IBedListService bedListService;
        private IEventAggregator _eventAggregator;
        private IUnityContainer container;
        private IRegionManager regionManager;
        private static SubscriptionToken findSubscriptionToken;
        private static SubscriptionToken addSubscriptionToken;

        /// <summary>
        /// Any exception during wiring is only logged, so a failure can leave the presenter
        /// half-subscribed, for example with no service set.
        /// </summary>
        public BedListsListPresenter(IBedListsListView view, IBedListService BedListService, IEventAggregator eventAggregator, IUnityContainer container, IRegionManager regionManager)
        {
            try
            {
                View = view;
                _eventAggregator = eventAggregator;
                this.container = container;
                this.regionManager = regionManager;

                // Subscribing here ties search and add requests to this presenter. Show and Hide
                // build new presenters, so the tokens are static and the newest one replaces the
                // earlier subscription (one Add opens one dialog).
                FindBedListEvent eFindBed;
                eFindBed = _eventAggregator.GetEvent<FindBedListEvent>();
                if (findSubscriptionToken != null) eFindBed.Unsubscribe(findSubscriptionToken);
                findSubscriptionToken = eFindBed.Subscribe(FindBedList);

                AddBedListEvent eAddBed;
                eAddBed = _eventAggregator.GetEvent<AddBedListEvent>();
                if (addSubscriptionToken != null) eAddBed.Unsubscribe(addSubscriptionToken);
                addSubscriptionToken = eAddBed.Subscribe(OpenBedList);


                // An empty handler keeps the selection event non-null; selection itself does
                // nothing.
                View.BedListSelected += delegate { };

                View.BedListOpened += OnBedListOpened;

                bedListService = BedListService;
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", this.GetType().Name, MethodBase.GetCurrentMethod().Name));
            }


        }



        private IBedListsListView _view;
        public IBedListsListView View
        {
            get { return _view; }
            set { _view = value; }
        }

        public void OnBedListSelected(object sender, Microsoft.Practices.Prism.Events.DataEventArgs<BusinessEntities.BedList> e)
        {
        }

        public void OnBedListOpened(object sender, Microsoft.Practices.Prism.Events.DataEventArgs<BusinessEntities.BedList> e)
        {
            OpenBedList(e.Value);
        }

        public void FindBedList(BusinessEntities.BedList bedList)
        {
            // Replaces the whole list model with the service result for the given criteria.
            View.Model = bedListService.RetrieveBedLists(bedList);
        }


        public void OpenBedList(BusinessEntities.BedList bedList)
        {
            try
            {
                // The dialog edits a fresh copy loaded by BedNr, so the list item changes only
                // through the reload below.
                BusinessEntities.BedList _bedList = new BusinessEntities.BedList(bedList.BedNr);

                IBedListsDetailsView view = container.Resolve<IBedListsDetailsView>();


                IBedListService BedListService = container.Resolve<IBedListService>();
                BedListsDetailsPresentationModel bedListsDetailsPresenter = new BedListsDetailsPresentationModel(view, _bedList, BedListService);

                // Flow direction follows the current translation culture so right-to-left
                // languages lay out correctly.
                view.FlowDirection = P2Translator.Culture.TextInfo.IsRightToLeft ? System.Windows.FlowDirection.RightToLeft : System.Windows.FlowDirection.LeftToRight;
                // Blocks until the dialog closes; the steps after it run only once editing is
                // finished.
                view.ShowDialog();

                bedListsDetailsPresenter.Dispose();
                bedListsDetailsPresenter = null;
                view = null;

                // Reloads the list item and raises change notifications for every property so
                // bindings show the saved values.
                bedList.FillMyObject();
                bedList.OnAllPropertiesChanged();
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", this.GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }





    }
}
