/*
 * Presents a list of payroll headers: it runs searches through the payroll service when a
 * FindHRPayrollEvent arrives, and opens a modal details dialog for a header when the view reports
 * one opened or an AddHRPayrollEvent is published. The subscription tokens are static, so each new
 * presenter drops the handlers of the one before it. Errors during construction and while opening
 * a header are logged, not rethrown.
 */
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;
using Unity;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Framework.Helper.Workflows;
using LANNERIX.Dratara.Modules.SimpleAccounting.HRPayroll.BusinessEntities;
using LANNERIX.Dratara.Modules.SimpleAccounting.HRPayroll.Events;
using LANNERIX.Dratara.Modules.SimpleAccounting.HRPayroll.Services;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Reflection;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.HRPayroll
{
    public class HRPayrollsListPresenter : IHRPayrollsListPresenter
    {
        private IHRPayrollService hrPayrollService;
        private IEventAggregator _eventAggregator;
        private IUnityContainer container;
        private IRegionManager regionManager;

        public HRPayrollsListPresenter(IHRPayrollsListView view, IHRPayrollService service, IEventAggregator eventAggregator,
            IUnityContainer container, IRegionManager regionManager)
        {
            try
            {
                View = view;
                _eventAggregator = eventAggregator;
                this.container = container;
                this.regionManager = regionManager;

                FindHRPayrollEvent findAssessmentEvent = _eventAggregator.GetEvent<FindHRPayrollEvent>();
                // The token is static, so this removes the subscription made by any earlier
                // presenter instance and only the newest receives find events; the add event below
                // follows the same pattern.
                if (findSubscriptionToken != null) findAssessmentEvent.Unsubscribe(findSubscriptionToken);
                findSubscriptionToken = findAssessmentEvent.Subscribe(FindHRPayroll);

                AddHRPayrollEvent addHRPayrollEvent = _eventAggregator.GetEvent<AddHRPayrollEvent>();
                if (addSubscriptionToken != null) addHRPayrollEvent.Unsubscribe(addSubscriptionToken);
                addSubscriptionToken = addHRPayrollEvent.Subscribe(OpenHRPayroll);

                WorkflowStatusses = WorkflowStatus.GetStatusListForObject("HRPayrollHeader");

                // Selection has no effect; only opening a row does anything.
                View.HRPayrollSelected += (sender, e) =>
                {
                };
                View.HRPayrollOpened += (sender, e) =>
                {
                    OnHRPayrollOpened(sender, e);
                };
                hrPayrollService = service;
                // Starts empty until the first find event; the view is given the presenter itself
                // as its model and reaches the rows through Model.
                Model = new ObservableCollection<HRPayrollHeader>();
                view.Model = this;
            }
            catch (Exception ex)
            {
                // A failure is logged and construction still completes, leaving the later steps
                // undone.
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", this.GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }

        #region IHRPayrollsListPresenter Members
        public IHRPayrollsListView View
        {
            get;
            set;
        }

        public ObservableCollection<HRPayrollHeader> Model
        {
            get;
            set;
        }

        public List<WorkflowStatus> WorkflowStatusses
        {
            get;
            set;
        }

        public void OnHRPayrollSelected(object sender, DataEventArgs<HRPayrollHeader> e)
        {
        }

        public void OnHRPayrollOpened(object sender, DataEventArgs<HRPayrollHeader> e)
        {
            OpenHRPayroll(e.Value);
        }

        public void FindHRPayroll(HRPayrollQuery hrPayrollQuery)
        {
            // Model is replaced with a new collection rather than filled, so View.Model is set
            // again to hand the view the presenter with the new rows.
            Model = hrPayrollService.RetrieveHRPayrolls(hrPayrollQuery);
            View.Model = this;
        }

        public void OpenHRPayroll(HRPayrollHeader hrPayroll)
        {
            try
            {
                // Details are edited on a separate header built from the ID, not on the list's own
                // object; a null argument throws here and is logged by the catch.
                HRPayrollHeader hrPayrollHeaderConcat = new HRPayrollHeader(hrPayroll.HRPayrollHeaderID);
                IHRPayrollsDetailsView view = container.Resolve<IHRPayrollsDetailsView>();
                IHRPayrollService service = container.Resolve<IHRPayrollService>();

                HRPayrollsDetailsPresentationModel controller = new HRPayrollsDetailsPresentationModel(view, hrPayrollHeaderConcat, 
                    service, container, regionManager);

                // Matches the dialog's layout direction to the current culture's text direction.
                view.FlowDirection = P2Translator.Culture.TextInfo.IsRightToLeft ? System.Windows.FlowDirection.RightToLeft : System.Windows.FlowDirection.LeftToRight;
                // ShowDialog blocks until the dialog closes; only then is the controller disposed
                // and the list row refreshed.
                view.ShowDialog();
                controller.Dispose();
                controller = null;
                view = null;

                //The details view may have changed the record, so refresh the original header
                hrPayroll.FillMyObject();
                // Raises change notification for every property so bindings on the list row show
                // the reloaded values.
                hrPayroll.OnAllPropertiesChanged();
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", this.GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }

        #endregion

        #region Non-public members

        /// <summary>
        /// Static so they outlive any one presenter; the constructor uses them to unsubscribe the
        /// previous instance.
        /// </summary>
        private static SubscriptionToken findSubscriptionToken = null;
        private static SubscriptionToken addSubscriptionToken = null;

        #endregion //Non-public members
    }
}
