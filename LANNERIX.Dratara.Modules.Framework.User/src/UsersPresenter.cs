/*
 * Composes the users screen: it keeps the container, the region manager and the list presenter,
 * and puts the list presenter's view into the outer view's header.
 */
using System;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;
using Unity;
using LANNERIX.Dratara.Framework.Helper;
using System.Windows.Controls;
using LANNERIX.Dratara.Modules.Framework.User.BusinessEntities;
using LANNERIX.Dratara.Modules.Framework.User.Services;
using LANNERIX.Dratara.Modules.Framework.User.Properties;
using System.Reflection;

namespace LANNERIX.Dratara.Modules.Framework.User
{
    public class UsersPresenter
    {
        private IUnityContainer container;
        private IRegionManager regionManager;
        private IUsersListPresenter listPresenter;

        public UsersPresenter(
            IUsersView view,
            IUsersListPresenter listPresenter,
            IUnityContainer container,
            IRegionManager regionManager)
        {
            try
            {
                this.container = container;
                this.regionManager = regionManager;
                View = view;
                this.listPresenter = listPresenter;
                // This call needs the list presenter's View to be set already, so listPresenter
                // has to arrive fully built.
                View.SetHeader(listPresenter.View);
            }
            catch (Exception exception)
            {
                // In a constructor GetCurrentMethod().Name is ".ctor", so the key reads
                // "UsersPresenter..ctor". The exception is swallowed, and construction still
                // completes with whatever fields were assigned before the failure.
                P2ExceptionHandler.LogException(exception, string.Format("{0}.{1}", GetType().Name, MethodInfo.GetCurrentMethod().Name));
            }
        }

        public IUsersView View { get; set; }

    }
}
