/*
 * Shows a list of user groups. The constructor wires the presenter to its view and re-raises the
 * view's selection and open events as its own. FindUserGroup asks the service for groups matching
 * a query, replaces Model with the result and hands the presenter to the view again.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using LANNERIX.Dratara.Modules.Framework.UserGroup.Services;
using Microsoft.Practices.Prism.Events;
using LANNERIX.Dratara.Modules.Framework.UserGroup.BusinessEntities;
using System.Reflection;

using LANNERIX.Dratara.Framework.Helper.Workflows;
using LANNERIX.Dratara.Framework.Helper;

namespace LANNERIX.Dratara.Modules.Framework.UserGroup
{
    public class UserGroupsListPresenter : IUserGroupsListPresenter
    {
        private IUserGroupService UserGroupService;

        public UserGroupsListPresenter(IUserGroupsListView view
                                        , IUserGroupService service)
        {
            // A failure during setup is logged with the type and method name and then swallowed,
            // so the presenter can come out only partly initialised.
            try
            {
                View = view;

                WorkflowStatusses = WorkflowStatus.GetStatusListForObject("UserGroup");

                // The lambdas read the presenter's event when the view raises it, so handlers
                // added later still get the view's events. The empty default delegates keep the
                // call from failing when nothing is attached.
                View.UserGroupSelected += (sender, e) => UserGroupSelected(sender, e);
                View.UserGroupOpened += (sender, e) => UserGroupOpened(sender, e);

                UserGroupService = service; 
                Model = new ObservableCollection<BusinessEntities.UserGroup>(); 
                view.Model = this;
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", this.GetType().Name, MethodInfo.GetCurrentMethod().Name));
            }

        }

        public IUserGroupsListView View { get; set; }
        public ObservableCollection<BusinessEntities.UserGroup> Model { get; set; }
        public List<WorkflowStatus> WorkflowStatusses { get; set; }
        public event EventHandler<DataEventArgs<BusinessEntities.UserGroup>> UserGroupSelected = delegate { };
        public event EventHandler<DataEventArgs<BusinessEntities.UserGroup>> UserGroupOpened = delegate { };

        public void FindUserGroup(BusinessEntities.UserGroupQuery UserGroupQuery)
        {
            // The collection is replaced rather than refilled, so code still holding the old Model
            // keeps the old list.
            this.Model = UserGroupService.RetrieveUserGroups(UserGroupQuery);
            Model.CollectionChanged += new System.Collections.Specialized.NotifyCollectionChangedEventHandler(UserGroupColectionUpdated);
            this.View.Model = this;
        }


        private void UserGroupColectionUpdated(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {

        }
    }
}
