using System;
using System.Reflection;
using LANNERIX.Dratara.Framework.Helper;
using Microsoft.Practices.Prism.Regions;
using Unity;

namespace LANNERIX.Dratara.Modules.Altatec.CCPatient
{
    /// <summary>
    /// Main patient screen: puts the list presenter's view into the main view's header.
    /// </summary>
    public class CCPatientsPresenter
    {
        private IUnityContainer container;
        private IRegionManager regionManager;
        private ICCPatientsListPresenter listPresenter;

        public CCPatientsPresenter(ICCPatientsView view, ICCPatientsListPresenter listPresenter, IUnityContainer container, IRegionManager regionManager)
        {
            try
            {
                this.container = container;
                this.regionManager = regionManager;
                this.View = view;
                this.listPresenter = listPresenter;
                this.View.SetHeader(this.listPresenter.View);
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }

        public ICCPatientsView View { get; set; }
    }
}
