#pragma warning disable 1591
using System;
using System.Windows;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;
using Unity;
using LANNERIX.Dratara.Modules.SimpleCRM.CROrganisation.Events;
using LANNERIX.Dratara.Modules.SimpleCRM.CROrganisation.Services;
using LANNERIX.Dratara.Framework.Helper;
using System.Reflection;
using System.Diagnostics;


namespace LANNERIX.Dratara.Modules.SimpleCRM.CROrganisation
{
    using LANNERIX.Dratara.Modules.SimpleCRM.CROrganisation.BusinessEntities;

    public class CROrganisationsListPresenter : ICROrganisationsListPresenter
    {
        private ICROrganisationService crOrganisationService;
        private IEventAggregator _eventAggregator;
        private IUnityContainer container;
        private IRegionManager regionManager;
#pragma warning restore 1591
        /// <summary>
        /// CROrganisationsListPresenter Constructor
        /// </summary>
        /// <param name="view">CROrganisationsListView View (injected property)</param>
        /// <param name="CROrganisationService">CROrganisationService (injected property)</param>
        /// <param name="eventAggregator">Event aggregator (injected property)</param>
        public CROrganisationsListPresenter(
            ICROrganisationsListView view,
            ICROrganisationService CROrganisationService,
            IEventAggregator eventAggregator,
            IUnityContainer container,
            IRegionManager regionManager)
        {
            this.View = view;
            
            // Store a reference to the Event Aggregator for later use.
            this._eventAggregator = eventAggregator;
            this.container = container;
            this.regionManager = regionManager;

           
            // Subscribe through the passed in event aggregator to a
            // "FindCROrganisationEvent" event.
            FindCROrganisationEvent findEvent = _eventAggregator.GetEvent<FindCROrganisationEvent>();
           
            // The tokens are static, so a later instance first removes the earlier instance's
            // subscription and each event reaches only the newest presenter.
            if (findSubscriptionToken != null) findEvent.Unsubscribe(findSubscriptionToken);

            // The returned token is kept so that the next construction can unsubscribe this
            // handler.
            findSubscriptionToken = findEvent.Subscribe(FindCROrganisation);

             AddCROrganisationEvent addEvent = _eventAggregator.GetEvent<AddCROrganisationEvent>();

             if (addSubscriptionToken != null) addEvent.Unsubscribe(addSubscriptionToken);

             // An add request is handled the same way as opening an entry: the organisation passed
             // with the event is shown in the details dialog.
             addSubscriptionToken = addEvent.Subscribe(OpenCROrganisation);

           // the "CROrganisationSelected" event is received, 
            // but no action is taken
            this.View.CROrganisationSelected += (sender, e) => {};

            // when "CROrganisationOpened" event is received,
            // call OnCROrganisationOpened to execute the related action
            this.View.CROrganisationOpened += (sender, e) => { OnCROrganisationOpened(sender, e); };

            // store a reference to the Service
            this.crOrganisationService = CROrganisationService;
        


        }

        /// <summary>
        /// Destructor
        /// </summary>
        ~CROrganisationsListPresenter()
        {
            Debug.Print("CROrganisationsListPresenter destroyed");
        }

        /// <summary>
        /// The list view
        /// </summary>
        public ICROrganisationsListView View
        {
            get { return _view; }
            set { _view = value; }
        }

        #region Callbacks

        /// <summary>
        /// Function triggered when receiving the "CROrganisationSelected" event
        /// </summary>
        /// <param name="sender">The source of the event</param>
        /// <param name="e">The event parameters</param>
        public void OnCROrganisationSelected(object sender, DataEventArgs<CROrganisation> e)
        {
            
         }

        /// <summary>
        /// Function triggered when receiving the "CROrganisationOpened" event
        /// </summary>
        /// <param name="sender">The source of the event</param>
        /// <param name="e">The event parameters</param>
        public void OnCROrganisationOpened(object sender, DataEventArgs<CROrganisation> e)
        {
            OpenCROrganisation(e.Value);
        }

        #endregion

        #region Functions called by the Event Aggregator


        /// <summary>
        /// Function used to Find organisations in the database
        /// </summary>
        /// <param name="crOrganisation">The search criterium</param>
        public void FindCROrganisation(CROrganisation crOrganisation)
        {
            View.Model = crOrganisationService.RetrieveCROrganisations(crOrganisation);
        } 

        /// <summary>
        /// Function used to open a CROrganisation in a details dialog
        /// </summary>
        public void OpenCROrganisation(CROrganisation crOrganisation)
        {
            // Any failure while opening the dialog or reloading the entry is logged and swallowed,
            // so the list screen stays usable.
            try
            {
                // Create a new CROrganisation for a specific CROrganisation and open it
                CROrganisation newCROrganisation = new CROrganisation(crOrganisation.OrganisationID);

                // Instanciate view & presenter
                ICROrganisationsDetailsView viewDetail = container.Resolve<ICROrganisationsDetailsView>();
                // A separate service instance is resolved for the dialog instead of reusing the
                // list's service.
                ICROrganisationService crOrganisationDetailService = container.Resolve<ICROrganisationService>();
                CROrganisationsDetailsPresentationModel presenterDetail = new CROrganisationsDetailsPresentationModel(viewDetail, newCROrganisation, crOrganisationDetailService);
                // The dialog follows the text direction of the current translation culture.
                viewDetail.FlowDirection = P2Translator.Culture.TextInfo.IsRightToLeft ? FlowDirection.RightToLeft : FlowDirection.LeftToRight;

                // Show view as dialog window - Modal dialog box
                viewDetail.ShowDialog();

                // ShowDialog blocks until the dialog closes, so the presenter is disposed only
                // after the user has finished editing.
                presenterDetail.Dispose();
                presenterDetail = null;
                viewDetail = null;

                // apply the possible modifications to the organisa in the list
                crOrganisation.FillMyObject();
                // The reload refills the existing object in place; raising change notification for
                // every property makes the list row redraw with the new values.
                crOrganisation.OnAllPropertiesChanged();

                // Garbage the memory
                GC.Collect();
                // Waiting for finalizers after the collection lets the dialog's presenter and view
                // be finalized before the method returns.
                GC.WaitForPendingFinalizers();
            }
            catch (Exception ex)
            {
                // The log entry is tagged with the class and method name.
                P2ExceptionHandler.LogException(ex, string.Format ("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
   
            }
        }

        #endregion

        private ICROrganisationsListView _view;
        /// <summary>
        /// Shared across all instances on purpose, so only one subscription per event exists at a
        /// time.
        /// </summary>
        private static SubscriptionToken findSubscriptionToken = null;
        private static SubscriptionToken addSubscriptionToken = null;

    }
}
#pragma warning restore 1591
