using System;
using LANNERIX.Dratara.Modules.Altatec.CCPatientVisit.Services;
using Microsoft.Practices.Prism.Events;
using Unity;
using LANNERIX.Dratara.Modules.Altatec.CCPatientVisit.Events;
using Microsoft.Practices.Prism.Regions;
using LANNERIX.Dratara.Framework.Helper;
using System.Reflection;

namespace LANNERIX.Dratara.Modules.Altatec.CCPatientVisit
{
    public class CCPatientVisitsListPresenter : ICCPatientVisitsListPresenter
    {
        private ICCPatientVisitService ccPatientVisitService;
        private IEventAggregator _eventAggregator;
        private IUnityContainer container;
        private IRegionManager regionManager;
        private static SubscriptionToken findSubscriptionToken;
        private static SubscriptionToken addSubscriptionToken;

        /// <summary>
        /// Any exception during wiring is only logged, so a failure can leave the presenter
        /// half-subscribed, for example with no service set.
        /// </summary>
        public CCPatientVisitsListPresenter(ICCPatientVisitsListView view, ICCPatientVisitService PatientVisitService, IEventAggregator eventAggregator, IUnityContainer container, IRegionManager regionManager)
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
                FindCCPatientVisitEvent eFindVisit;
                eFindVisit = _eventAggregator.GetEvent<FindCCPatientVisitEvent>();
                if (findSubscriptionToken != null) eFindVisit.Unsubscribe(findSubscriptionToken);
                findSubscriptionToken = eFindVisit.Subscribe(FindCCPatientVisit);

                AddCCPatientVisitEvent eAddVisit;
                eAddVisit = _eventAggregator.GetEvent<AddCCPatientVisitEvent>();
                if (addSubscriptionToken != null) eAddVisit.Unsubscribe(addSubscriptionToken);
                addSubscriptionToken = eAddVisit.Subscribe(OpenCCPatientVisit);


                // An empty handler keeps the selection event non-null; selection itself does
                // nothing.
                View.CCPatientVisitSelected += delegate { };

                View.CCPatientVisitOpened += OnCCPatientVisitOpened;

                ccPatientVisitService = PatientVisitService;
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", this.GetType().Name, MethodBase.GetCurrentMethod().Name));
            }


        }



        private ICCPatientVisitsListView _view;
        public ICCPatientVisitsListView View
        {
            get { return _view; }
            set { _view = value; }
        }

        public void OnCCPatientVisitSelected(object sender, Microsoft.Practices.Prism.Events.DataEventArgs<BusinessEntities.CCPatientVisit> e)
        {
        }

        public void OnCCPatientVisitOpened(object sender, Microsoft.Practices.Prism.Events.DataEventArgs<BusinessEntities.CCPatientVisit> e)
        {
            OpenCCPatientVisit(e.Value);
        }

        public void FindCCPatientVisit(BusinessEntities.CCPatientVisit ccPatientVisit)
        {
            // Replaces the whole list model with the service result for the given criteria.
            View.Model = ccPatientVisitService.RetrievePatientVisits(ccPatientVisit);
        }


        public void OpenCCPatientVisit(BusinessEntities.CCPatientVisit ccPatientVisit)
        {
            try
            {
                // The dialog edits a fresh copy loaded by VisitID, so the list item changes only
                // through the reload below.
                BusinessEntities.CCPatientVisit _ccPatientVisit = new BusinessEntities.CCPatientVisit(ccPatientVisit.VisitID);

                ICCPatientVisitsDetailsView view = container.Resolve<ICCPatientVisitsDetailsView>();


                ICCPatientVisitService PatientVisitService = container.Resolve<ICCPatientVisitService>();
                CCPatientVisitsDetailsPresentationModel ccPatientVisitsDetailsPresenter = new CCPatientVisitsDetailsPresentationModel(view, _ccPatientVisit, PatientVisitService);

                // Flow direction follows the current translation culture so right-to-left
                // languages lay out correctly.
                view.FlowDirection = P2Translator.Culture.TextInfo.IsRightToLeft ? System.Windows.FlowDirection.RightToLeft : System.Windows.FlowDirection.LeftToRight;
                // Blocks until the dialog closes; the steps after it run only once editing is
                // finished.
                view.ShowDialog();

                ccPatientVisitsDetailsPresenter.Dispose();
                ccPatientVisitsDetailsPresenter = null;
                view = null;

                // Reloads the list item and raises change notifications for every property so
                // bindings show the saved values.
                ccPatientVisit.FillMyObject();
                ccPatientVisit.OnAllPropertiesChanged();
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", this.GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }





    }
}
