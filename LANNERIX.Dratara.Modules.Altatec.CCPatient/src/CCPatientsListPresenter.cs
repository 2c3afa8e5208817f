/*
 * Keeps a patient list view in step with search and add requests published through the event
 * aggregator. A find event replaces the view's model with the service's results for the given
 * criteria patient. An add event and the view's opened event both go to OpenCCPatient, which
 * builds a details view and presentation model from the container and shows them as a modal
 * dialog. It then disposes them and reloads the original patient so the list reflects any edits.
 */
using System;
using LANNERIX.Dratara.Modules.Altatec.CCPatient.Services;
using Microsoft.Practices.Prism.Events;
using Unity;
using LANNERIX.Dratara.Modules.Altatec.CCPatient.Events;
using Microsoft.Practices.Prism.Regions;
using LANNERIX.Dratara.Framework.Helper;
using System.Reflection;

namespace LANNERIX.Dratara.Modules.Altatec.CCPatient
{
    public class CCPatientsListPresenter : ICCPatientsListPresenter
    {
        private ICCPatientService ccPatientService;
        private IEventAggregator _eventAggregator;
        private IUnityContainer container;
        private IRegionManager regionManager;
        /// <summary>
        /// Shared by every instance, it holds the current find subscription so the next presenter
        /// can remove it before subscribing.
        /// </summary>
        private static SubscriptionToken findSubscriptionToken;
        private static SubscriptionToken addSubscriptionToken;

        /// <summary>
        /// Exceptions are logged and swallowed, so any steps after a failing one are skipped and
        /// the presenter may be left partly wired.
        /// </summary>
        public CCPatientsListPresenter(ICCPatientsListView view, ICCPatientService PatientService, IEventAggregator eventAggregator, IUnityContainer container, IRegionManager regionManager)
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
                FindCCPatientEvent eFindPatient;
                eFindPatient = _eventAggregator.GetEvent<FindCCPatientEvent>();
                if (findSubscriptionToken != null) eFindPatient.Unsubscribe(findSubscriptionToken);
                findSubscriptionToken = eFindPatient.Subscribe(FindCCPatient);

                AddCCPatientEvent eAddPatient;
                eAddPatient = _eventAggregator.GetEvent<AddCCPatientEvent>();
                if (addSubscriptionToken != null) eAddPatient.Unsubscribe(addSubscriptionToken);
                addSubscriptionToken = eAddPatient.Subscribe(OpenCCPatient);


                // The attached handler is empty, so selecting a row has no effect here.
                View.CCPatientSelected += delegate { };

                View.CCPatientOpened += OnCCPatientOpened;

                // FindCCPatient depends on this service being set.
                ccPatientService = PatientService;
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", this.GetType().Name, MethodBase.GetCurrentMethod().Name));
            }


        }



        private ICCPatientsListView _view;
        public ICCPatientsListView View
        {
            get { return _view; }
            set { _view = value; }
        }

        public void OnCCPatientSelected(object sender, Microsoft.Practices.Prism.Events.DataEventArgs<BusinessEntities.CCPatient> e)
        {
        }

        public void OnCCPatientOpened(object sender, Microsoft.Practices.Prism.Events.DataEventArgs<BusinessEntities.CCPatient> e)
        {
            // Opening a row in the view follows the same path as an add request.
            OpenCCPatient(e.Value);
        }

        public void FindCCPatient(BusinessEntities.CCPatient ccPatient)
        {
            // The whole model is replaced on each search, and service exceptions are not caught
            // here.
            View.Model = ccPatientService.RetrievePatients(ccPatient);
        }


        public void OpenCCPatient(BusinessEntities.CCPatient ccPatient)
        {
            try
            {
                // The dialog works on a fresh instance built from the ID alone, not on the list's
                // object.
                BusinessEntities.CCPatient _ccPatient = new BusinessEntities.CCPatient(ccPatient.PatientID);

                // A new view and service are resolved for each open, so no dialog state carries
                // over.
                ICCPatientsDetailsView view = container.Resolve<ICCPatientsDetailsView>();


                ICCPatientService PatientService = container.Resolve<ICCPatientService>();
                CCPatientsDetailsPresentationModel ccPatientsDetailsPresenter = new CCPatientsDetailsPresentationModel(view, _ccPatient, PatientService);

                view.FlowDirection = P2Translator.Culture.TextInfo.IsRightToLeft ? System.Windows.FlowDirection.RightToLeft : System.Windows.FlowDirection.LeftToRight;
                // This blocks until the dialog closes, so the cleanup and refresh below run only
                // after the user is done.
                view.ShowDialog();

                ccPatientsDetailsPresenter.Dispose();
                ccPatientsDetailsPresenter = null;
                view = null;

                // Reloads the list's own object and raises change notifications for all its
                // properties, so bound rows show the saved changes.
                ccPatient.FillMyObject();
                ccPatient.OnAllPropertiesChanged();
            }
            catch (Exception ex)
            {
                // If any step fails, the error is logged and the list object is not refreshed.
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", this.GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }





    }
}
