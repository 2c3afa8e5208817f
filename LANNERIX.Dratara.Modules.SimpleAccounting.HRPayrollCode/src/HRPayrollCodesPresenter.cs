/*
 * Builds the module's outer view, which Show places in the main region. On construction the
 * presenter receives the outer view and the list presenter through injection. It then gives the
 * list presenter's view to the outer view as its header.
 */
using System.Reflection;
using LANNERIX.Dratara.Modules.SimpleAccounting.HRPayrollCode.BusinessEntities;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;
using Unity;
using System;
using LANNERIX.Dratara.Framework.Helper;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.HRPayrollCode
{
    
	public class HRPayrollCodesPresenter 
	{
        private IUnityContainer container;
        private IRegionManager regionManager;

        public HRPayrollCodesPresenter(IHRPayrollCodesView view, IHRPayrollCodesListPresenter listPresenter, IUnityContainer container, IRegionManager regionManager)
		{
		    // Construction never throws. If SetHeader fails, the exception is logged with the tag
		    // "HRPayrollCodesPresenter..ctor", because GetCurrentMethod names a constructor
		    // ".ctor". The presenter is still returned with View already set.
		    try
		    {
                // Inject Dependencies
                this.container = container;
                this.regionManager = regionManager;
		        View = view;
		        this.listPresenter = listPresenter;

                View.SetHeader(listPresenter.View);
		    }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
		}

        private IHRPayrollCodesListPresenter listPresenter;

        private IHRPayrollCodesView view;

        public IHRPayrollCodesView View
        {
            get
            {
                return view;
            }

            set
            {
                view = value;
            }
        }
	}
}
