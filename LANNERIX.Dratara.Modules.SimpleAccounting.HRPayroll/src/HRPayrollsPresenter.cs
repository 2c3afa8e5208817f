/*
 * Builds the payroll screen by placing the list presenter's view in this view's header, then
 * responds to two events: an opened payroll header is shown in a modal details dialog, and a query
 * is passed to the list presenter to search.
 */
using System;
using System.Reflection;
using System.Windows;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Modules.SimpleAccounting.HRPayroll.BusinessEntities;
using LANNERIX.Dratara.Modules.SimpleAccounting.HRPayroll.Services;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;
using Unity;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.HRPayroll
{
	public class HRPayrollsPresenter
	{
		private IUnityContainer container;
		private IRegionManager regionManager;
		private IHRPayrollsListPresenter listPresenter;
		private IHRPayrollsView view;

		public HRPayrollsPresenter(IHRPayrollsView view, IHRPayrollsListPresenter listPresenter,
		                       IUnityContainer container, IRegionManager regionManager)
		{
			this.container = container;
			this.regionManager = regionManager;
			this.View = view;
			this.listPresenter = listPresenter;
			// The list view is placed at construction, so listPresenter cannot be null here,
			// unlike the later check in OnHRPayrollFind.
			this.View.SetHeader(listPresenter.View);
		}

		public IHRPayrollsView View
		{
			get { return this.view; }
			set { this.view = value; }
		}

		public void OnHRPayrollOpened(object sender, DataEventArgs<BusinessEntities.HRPayrollHeader> e)
		{
			try
			{
               
				IHRPayrollsDetailsView hRPayrollsDetailsView = container.Resolve<IHRPayrollsDetailsView>();
				e.Value.FillMyObject();
				IHRPayrollService hRPayrollService = container.Resolve<IHRPayrollService>();
				HRPayrollsDetailsPresentationModel hRPayrollsDetailsPresentationModel =
					new HRPayrollsDetailsPresentationModel(hRPayrollsDetailsView, e.Value, hRPayrollService, container, regionManager);
				// Right-to-left cultures in P2Translator mirror the dialog layout.
				hRPayrollsDetailsView.FlowDirection = (P2Translator.Culture.TextInfo.IsRightToLeft) ? FlowDirection.RightToLeft : FlowDirection.LeftToRight;
				// ShowDialog blocks until the dialog closes; only then are the references dropped
				// and a collection forced.
				hRPayrollsDetailsView.ShowDialog();
                hRPayrollsDetailsPresentationModel = null;
                hRPayrollsDetailsView = null;
                GC.Collect();
			}
			catch (Exception ex)
			{
				// Errors are logged under "TypeName.MethodName" and not rethrown, so the event
				// raiser never sees them.
				P2ExceptionHandler.LogException(ex,string.Format("{0}.{1}",GetType().Name,MethodInfo.GetCurrentMethod().Name));
			}

			
		}
		public void OnHRPayrollFind(object sender, DataEventArgs<BusinessEntities.HRPayrollQuery> e)
		{
			if (listPresenter != null)
				listPresenter.FindHRPayroll(e.Value);
		}        
	}
}
