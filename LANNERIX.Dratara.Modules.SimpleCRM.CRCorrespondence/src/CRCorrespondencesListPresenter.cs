#pragma warning disable 1591
using System;
using System.Windows;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;
using Unity;
using LANNERIX.Dratara.Modules.SimpleCRM.CRCorrespondence.Events;
using LANNERIX.Dratara.Modules.SimpleCRM.CRCorrespondence.Services;
using LANNERIX.Dratara.Framework.Helper;
using System.Reflection;
using System.Diagnostics;


namespace LANNERIX.Dratara.Modules.SimpleCRM.CRCorrespondence
{
    using LANNERIX.Dratara.Modules.SimpleCRM.CRCorrespondence.BusinessEntities;

    public class CRCorrespondencesListPresenter : ICRCorrespondencesListPresenter
    {
        private ICRCorrespondenceService crCorrespondenceService;
        private IEventAggregator _eventAggregator;
        private IUnityContainer container;
        private IRegionManager regionManager;
#pragma warning restore 1591
        /// <summary>
        /// CRCorrespondencesListPresenter Constructor
        /// </summary>
        /// <param name="view">CRCorrespondencesListView View (injected property)</param>
        /// <param name="CRCorrespondenceService">CRCorrespondenceService (injected property)</param>
        /// <param name="eventAggregator">Event aggregator (injected property)</param>
        public CRCorrespondencesListPresenter(
            ICRCorrespondencesListView view,
            ICRCorrespondenceService CRCorrespondenceService,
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
            // "FindCRCorrespondenceEvent" event.
            FindCRCorrespondenceEvent findEvent = _eventAggregator.GetEvent<FindCRCorrespondenceEvent>();
           
            // The tokens are static, so a later instance first removes the earlier instance's
            // subscription and each event reaches only the newest presenter.
            if (findSubscriptionToken != null) findEvent.Unsubscribe(findSubscriptionToken);

            // The returned token is kept so that the next construction can unsubscribe this
            // handler.
            findSubscriptionToken = findEvent.Subscribe(FindCRCorrespondence);

             AddCRCorrespondenceEvent addEvent = _eventAggregator.GetEvent<AddCRCorrespondenceEvent>();

             if (addSubscriptionToken != null) addEvent.Unsubscribe(addSubscriptionToken);

             // An add request is handled the same way as opening an entry: the correspondence passed
             // with the event is shown in the details dialog.
             addSubscriptionToken = addEvent.Subscribe(OpenCRCorrespondence);

           // the "CRCorrespondenceSelected" event is received, 
            // but no action is taken
            this.View.CRCorrespondenceSelected += (sender, e) => {};

            // when "CRCorrespondenceOpened" event is received,
            // call OnCRCorrespondenceOpened to execute the related action
            this.View.CRCorrespondenceOpened += (sender, e) => { OnCRCorrespondenceOpened(sender, e); };

            // store a reference to the Service
            this.crCorrespondenceService = CRCorrespondenceService;
        


        }

        /// <summary>
        /// Destructor
        /// </summary>
        ~CRCorrespondencesListPresenter()
        {
            Debug.Print("CRCorrespondencesListPresenter destroyed");
        }

        /// <summary>
        /// The list view
        /// </summary>
        public ICRCorrespondencesListView View
        {
            get { return _view; }
            set { _view = value; }
        }

        #region Callbacks

        /// <summary>
        /// Function triggered when receiving the "CRCorrespondenceSelected" event
        /// </summary>
        /// <param name="sender">The source of the event</param>
        /// <param name="e">The event parameters</param>
        public void OnCRCorrespondenceSelected(object sender, DataEventArgs<CRCorrespondence> e)
        {
            
         }

        /// <summary>
        /// Function triggered when receiving the "CRCorrespondenceOpened" event
        /// </summary>
        /// <param name="sender">The source of the event</param>
        /// <param name="e">The event parameters</param>
        public void OnCRCorrespondenceOpened(object sender, DataEventArgs<CRCorrespondence> e)
        {
            OpenCRCorrespondence(e.Value);
        }

        #endregion

        #region Functions called by the Event Aggregator


        /// <summary>
        /// Function used to Find correspondences in the database
        /// </summary>
        /// <param name="crCorrespondence">The search criterium</param>
        public void FindCRCorrespondence(CRCorrespondence crCorrespondence)
        {
            View.Model = crCorrespondenceService.RetrieveCRCorrespondences(crCorrespondence);
        } 

        /// <summary>
        /// Function used to open a CRCorrespondence in a details dialog
        /// </summary>
        public void OpenCRCorrespondence(CRCorrespondence crCorrespondence)
        {
            // Any failure while opening the dialog or reloading the entry is logged and swallowed,
            // so the list screen stays usable.
            try
            {
                // Create a new CRCorrespondence for a specific CRCorrespondence and open it
                CRCorrespondence newCRCorrespondence = new CRCorrespondence(crCorrespondence.CorrespondenceID);

                // Instanciate view & presenter
                ICRCorrespondencesDetailsView viewDetail = container.Resolve<ICRCorrespondencesDetailsView>();
                // A separate service instance is resolved for the dialog instead of reusing the
                // list's service.
                ICRCorrespondenceService crCorrespondenceDetailService = container.Resolve<ICRCorrespondenceService>();
                CRCorrespondencesDetailsPresentationModel presenterDetail = new CRCorrespondencesDetailsPresentationModel(viewDetail, newCRCorrespondence, crCorrespondenceDetailService);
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
                crCorrespondence.FillMyObject();
                // The reload refills the existing object in place; raising change notification for
                // every property makes the list row redraw with the new values.
                crCorrespondence.OnAllPropertiesChanged();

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

        private ICRCorrespondencesListView _view;
        /// <summary>
        /// Shared across all instances on purpose, so only one subscription per event exists at a
        /// time.
        /// </summary>
        private static SubscriptionToken findSubscriptionToken = null;
        private static SubscriptionToken addSubscriptionToken = null;

    }
}
#pragma warning restore 1591
