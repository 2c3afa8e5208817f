/*
 * Backs a list view of supplier invoice headers and opens a modal detail dialog for a chosen
 * header. The constructor subscribes to the event aggregator: find events replace Model with the
 * service's query result, and add events go to OpenSCSupplierInvoice, as do the view's open
 * events. Subscription tokens are static, so each new presenter drops the previous instance's
 * handlers before adding its own. After the dialog closes, the list's own header object is
 * refilled so its row can update.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Reflection;
using System.Windows;
using Microsoft.Practices.Prism.Events;
using Unity;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Framework.Helper.Workflows;
using LANNERIX.Dratara.Modules.SimpleSCM.SCSupplierInvoice.BusinessEntities;
using LANNERIX.Dratara.Modules.SimpleSCM.SCSupplierInvoice.Events;
using LANNERIX.Dratara.Modules.SimpleSCM.SCSupplierInvoice.Services;
using Microsoft.Practices.Prism.Regions;
using System.Transactions;

namespace LANNERIX.Dratara.Modules.SimpleSCM.SCSupplierInvoice
{
	public class SCSupplierInvoicesListPresenter : ISCSupplierInvoicesListPresenter
	{
		#region Variables and Delcarations
		private ISCSupplierInvoiceService scSupplierInvoiceServiceService;
		private IEventAggregator _eventAggregator;
		private IUnityContainer container;
		private IRegionManager regionManager;
		private ISCSupplierInvoicesListView _View;
		private ObservableCollection<SCSupplierInvoiceHeader> _Model;
		private List<WorkflowStatus> _WorkflowStatusses;
		/// <summary>
		/// Static so that only the most recently constructed presenter handles these events. The
		/// constructor unsubscribes the older token before storing a new one.
		/// </summary>
		private static SubscriptionToken findSubscriptionToken = null;
		private static SubscriptionToken addSubscriptionToken = null;
		#endregion

		#region Constructors

		public SCSupplierInvoicesListPresenter(ISCSupplierInvoicesListView view, ISCSupplierInvoiceService service, IEventAggregator eventAggregator, IUnityContainer container, IRegionManager regionManager)
		{
			// A failure here is logged and not rethrown, so the presenter can be left partly set
			// up. For example, if the status lookup throws, Model stays null and the view is never
			// given this presenter.
			try
			{
				View = view;
				_eventAggregator = eventAggregator;
				this.container = container;
				this.regionManager = regionManager;

				var findSCSupplierInvoiceEvent = _eventAggregator.GetEvent<FindSCSupplierInvoiceEvent>();
				if (findSubscriptionToken != null) findSCSupplierInvoiceEvent.Unsubscribe(findSubscriptionToken);
				findSubscriptionToken = findSCSupplierInvoiceEvent.Subscribe(FindSCSupplierInvoice);

				var addSCSupplierInvoiceEvent = _eventAggregator.GetEvent<AddSCSupplierInvoiceEvent>();
				if (addSubscriptionToken != null) addSCSupplierInvoiceEvent.Unsubscribe(addSubscriptionToken);
				// Add events carry a header and reuse the same dialog path as opening a row from
				// the view.
				addSubscriptionToken = addSCSupplierInvoiceEvent.Subscribe(OpenSCSupplierInvoice);

				WorkflowStatusses = WorkflowStatus.GetStatusListForObject("SCSupplierInvoiceHeader");
				View.SCSupplierInvoiceSelected += delegate { }; //In order that we know we've got something to subscribe to.
				View.SCSupplierInvoiceOpened += delegate(object sender, DataEventArgs<SCSupplierInvoiceHeader> e) { OnSCSupplierInvoiceOpened(sender, e); };

				scSupplierInvoiceServiceService = service;
				Model = new ObservableCollection<SCSupplierInvoiceHeader>();
				// Assigned last so the view binds only once Model, WorkflowStatusses and the
				// service are in place.
				view.Model = this;
			}
			catch (Exception exception)
			{
				P2ExceptionHandler.LogException(exception, string.Format("{0}.{1}", GetType().Name, MethodInfo.GetCurrentMethod().Name));
			}
		}

		#endregion

		#region Properties

		public ISCSupplierInvoicesListView View
		{
			get { return _View; }
			set { _View = value; }
		}

		public ObservableCollection<SCSupplierInvoiceHeader> Model
		{
			get { return _Model; }
			set { _Model = value; }
		}

		public List<WorkflowStatus> WorkflowStatusses
		{
			get { return _WorkflowStatusses; }
			set { _WorkflowStatusses = value; }
		}

		#endregion

		public void OnSCSupplierInvoiceSelected(object sender, DataEventArgs<SCSupplierInvoiceHeader> e)
		{
		}

		public void OnSCSupplierInvoiceOpened(object sender, DataEventArgs<SCSupplierInvoiceHeader> e)
		{
			OpenSCSupplierInvoice(e.Value);
		}

		public void FindSCSupplierInvoice(SCSupplierInvoiceQuery scSupplierInvoiceQuery)
		{
			// The whole collection is swapped rather than cleared, so the next line reassigns
			// View.Model to make the view rebind to the new instance.
			this.Model = scSupplierInvoiceServiceService.RetrieveSCSupplierInvoices(scSupplierInvoiceQuery);
			this.View.Model = this;
			return;
		}

		public void OpenSCSupplierInvoice(SCSupplierInvoiceHeader scSupplierInvoiceHeader)
		{
			try
			{
				// The dialog works on a new header built from the ID and fiscal year, so the
				// list's instance is not touched while the dialog is open.
				SCSupplierInvoiceHeader mySCSupplierInvoiceHeader = new SCSupplierInvoiceHeader(scSupplierInvoiceHeader.SCSupplierInvoiceHeaderID, scSupplierInvoiceHeader.FiscalYearID);

				var popup = container.Resolve<ISCSupplierInvoicesDetailsView>();
				ISCSupplierInvoiceService service = container.Resolve<ISCSupplierInvoiceService>();
				var presenter = new SCSupplierInvoicesDetailsPresentationModel(popup, mySCSupplierInvoiceHeader, service, container, regionManager);
				presenter.FiscalYearID = mySCSupplierInvoiceHeader.FiscalYearID;

				popup.FlowDirection = P2Translator.Culture.TextInfo.IsRightToLeft ? FlowDirection.RightToLeft : FlowDirection.LeftToRight;
				// ShowDialog blocks until the dialog closes, so disposal and the refresh below run
				// only after the user is done.
				popup.ShowDialog();

				presenter.Dispose();
				presenter = null;
				popup = null;

				// Called on the list's original object, not the dialog's copy, so the displayed
				// row is reloaded and its bindings are told every property changed.
				scSupplierInvoiceHeader.FillMyObject();
				scSupplierInvoiceHeader.OnAllPropertiesChanged();
			}
			catch (Exception exception)
			{
				P2ExceptionHandler.LogException(exception, string.Format("{0}.{1}", GetType().Name, MethodInfo.GetCurrentMethod().Name));
			}
		}
	}
}
