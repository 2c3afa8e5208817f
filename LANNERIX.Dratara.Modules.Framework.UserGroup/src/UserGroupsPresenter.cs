using System;
using System.Windows;
using System.Windows.Controls;
using System.Reflection;
using Unity;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;
using Microsoft.Practices.Prism.Commands;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Modules.Framework.UserGroup.Services;
using LANNERIX.Dratara.Modules.Framework.UserGroup.BusinessEntities;


namespace LANNERIX.Dratara.Modules.Framework.UserGroup
{
    /// <summary>
    /// The Presenter for the interface for managing user groups.
    /// </summary>
    public class UserGroupsPresenter
    {
        private IUnityContainer container;
        private IRegionManager regionManager;
        private IUserGroupsListPresenter listPresenter;

        /// <summary>
        /// Initializes a new instance of the <see cref="UserGroupsPresenter"/> class.
        /// </summary>
        /// <param name="view">The view that the controller is associated with.</param>
        /// <param name="listPresenter">The presenter of the user group list.</param>
        /// <param name="container">The container that was configured to get instances of parts.</param>
        /// <param name="regionManager">The region where the user interface needs to be shown.</param>
        public UserGroupsPresenter(IUserGroupsView view, IUserGroupsListPresenter listPresenter, IUnityContainer container, IRegionManager regionManager)
        {
            this.container = container;
            this.regionManager = regionManager;
            View = view;
            this.listPresenter = listPresenter;

            // Subscribing in the constructor means this presenter lives as long as the list
            // presenter holds these delegates.
            this.listPresenter.UserGroupSelected += this.OnUserGroupSelected;
            this.listPresenter.UserGroupOpened += this.OnUserGroupOpened;
            // The list view is placed in this view's header, so the list must be built before this
            // presenter.
            View.SetHeader(listPresenter.View);
        }

        #region Properties

        public IUserGroupsView View { get; set; }

        #endregion

        #region Private Methods

        public void OnUserGroupSelected(object sender, DataEventArgs<BusinessEntities.UserGroup> e)
        {
        }

        /// <summary>
        /// Opens the group in a modal editor; any failure is logged here and not rethrown, so the
        /// list stays usable.
        /// </summary>
        public void OnUserGroupOpened(object sender, DataEventArgs<BusinessEntities.UserGroup> e)
        {
            try
            {
                IUserGroupsDetailsView dialog = container.Resolve<IUserGroupsDetailsView>();
                // Filled before the model is built, so the editor starts from the loaded data.
                e.Value.FillMyObject();
                IUserGroupService service = container.Resolve<IUserGroupService>();
                UserGroupsDetailsPresentationModel model = new UserGroupsDetailsPresentationModel(dialog, e.Value, service, container, regionManager, sender);
                // The editor gets the list's own collection, not a copy of it.
                model.ParentList=listPresenter.View.Model.Model;
                // The dialog takes its direction from the translator culture, not from the host
                // window.
                dialog.FlowDirection = P2Translator.Culture.TextInfo.IsRightToLeft ? FlowDirection.RightToLeft : FlowDirection.LeftToRight;
                // Blocks until the editor closes; the lines below run only after that.
                dialog.ShowDialog();
                model=null;
                dialog=null;
                // Runs a full collection after every dialog closes, which costs a pause on each
                // open.
                GC.Collect();
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Forwards the query to the list; if there is no list presenter it does nothing.
        /// </summary>
        public void OnUserGroupFind(object sender, DataEventArgs<UserGroupQuery> e)
        {
            if (listPresenter != null)
            {
                listPresenter.FindUserGroup(e.Value);
            }
        }

        #endregion

    }
}
