using LANNERIX.Dratara.Modules.SimpleCRM.CRCorrespondence.BusinessEntities;
using LANNERIX.Dratara.Modules.SimpleCRM.CRCorrespondence.DAL;
using System;
using System.Reflection;


using LANNERIX.Dratara.Framework.Helper;
using Microsoft.Practices.Prism.Regions;
using Unity;

namespace LANNERIX.Dratara.Modules.SimpleCRM.CRCorrespondence
{
    /// <summary>
    /// Wires the correspondence screen to its list presenter; the list presenter's view becomes this
    /// screen's header.
    /// </summary>
    public class CRCorrespondencesPresenter
    {
        IUnityContainer container;
        IRegionManager regionManager;
        ICRCorrespondencesListPresenter listPresenter;

        public CRCorrespondencesPresenter(ICRCorrespondencesView view, ICRCorrespondencesListPresenter listPresenter, IUnityContainer container, IRegionManager regionManager)
        {
            // Construction failures are logged, not rethrown, so a failed SetHeader still yields a
            // presenter, possibly with View set.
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
                P2ExceptionHandler.LogException(ex,
                    string.Format("{0}.{1}", this.GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }
        public ICRCorrespondencesView View { get; set; }
    }
}
