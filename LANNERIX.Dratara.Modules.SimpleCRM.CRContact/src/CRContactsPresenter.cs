/*
 * Presenter that receives its view, a list presenter, a Unity container and a Prism region manager
 * through its constructor. It places the list presenter's view into its own view's header. Any
 * exception during setup is logged and suppressed, so the object is still created.
 */
using System;
using system = System;
using reflection = System.Reflection.MethodBase;
using ef = System.Data.Objects;
using entities = System.Data.Objects.DataClasses;
using linq = System.Data.Linq;
using text = System.Text;
using col = System.Collections;
using xml = System.Xml;
using linqE = System.Data.Linq.ChangeAction;

using Microsoft.Practices.Prism.Regions;
using Unity;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Modules.SimpleCRM.CRContact.DAL;
using LANNERIX.Dratara.Modules.SimpleCRM.CRContact.BusinessEntities;
namespace LANNERIX.Dratara.Modules.SimpleCRM.CRContact
{
    public class CRContactsPresenter
    {
        private IUnityContainer container;

        private IRegionManager regionManager;


        private ICRContactsListPresenter listPresenter;


        private ICRContactsView _View;
        public ICRContactsView View
        {
            get { return _View; }
            set { _View = value; }
        }
        public CRContactsPresenter(ICRContactsView view, ICRContactsListPresenter listPresenter, IUnityContainer container, IRegionManager regionManager)
        {
            try
            {
                this.container = container;
                this.regionManager = regionManager;
                this.View = view;
                this.listPresenter = listPresenter;
                // Runs after every field is assigned, so a failure here still leaves the
                // dependencies stored. A null view throws here and is caught below.
                this.View.SetHeader(listPresenter.View);
            }
            catch (Exception exc)
            {
                // Logs under the runtime type name and ".ctor", then lets construction complete.
                P2ExceptionHandler.LogException(exc, String.Format("{0}.{1}", this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name));
            }

        }
    }

}
