/*
 * Builds the employees screen. The constructor stores the container, region manager, main view and
 * list presenter, then passes the list presenter's view to the main view's SetHeader.
 */
using System;
using Microsoft.Practices.Prism.Regions;
using Unity;
using LANNERIX.Dratara.Modules.SimpleAccounting.HREmployee.BusinessEntities;
using LANNERIX.Dratara.Framework.Helper;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.HREmployee
{
    public class HREmployeesPresenter
    {
        #region Private Members

        IUnityContainer container;
        IRegionManager regionManager;
        IHREmployeesListPresenter listPresenter;
        private IHREmployeesView view; 
        #endregion

        #region Ctor
        public HREmployeesPresenter(IHREmployeesView view, IHREmployeesListPresenter listPresenter, IUnityContainer container,
            IRegionManager regionManager)
        {
            try
            {
                this.container = container;
                this.regionManager = regionManager;
                View = view;
                this.listPresenter = listPresenter;
                View.SetHeader(listPresenter.View);
            }
            catch (Exception ex)
            {
                // Any exception in construction is logged under a name such as
                // "HREmployeesPresenter..ctor" and swallowed, so the presenter can exist with the
                // fields after the failing step left unset.
                P2ExceptionHandler.LogException(ex, String.Format("{0}.{1}",GetType().Name,System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Gets or sets the view.
        /// </summary>
        /// <value>The view.</value>
        public IHREmployeesView View
        {
            get { return view; }
            set { view = value; }
        } 
        #endregion
    }
}
