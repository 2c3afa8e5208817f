/*
 * Defines a list presenter and its view, both exposing UserGroupSelected and UserGroupOpened
 * events; the presenter runs queries through FindUserGroup.
 */
using System;

using Microsoft.Practices.Prism.Events;
using LANNERIX.Dratara.Modules.Framework.UserGroup.BusinessEntities;




namespace LANNERIX.Dratara.Modules.Framework.UserGroup
{
    public interface IUserGroupsListPresenter
    {

        event EventHandler<DataEventArgs<LANNERIX.Dratara.Modules.Framework.UserGroup.BusinessEntities.UserGroup>> UserGroupSelected;
        event EventHandler<DataEventArgs<LANNERIX.Dratara.Modules.Framework.UserGroup.BusinessEntities.UserGroup>> UserGroupOpened;


        IUserGroupsListView View { get; set; }
        void FindUserGroup(UserGroupQuery UserGroup);
    }

    public interface IUserGroupsListView
    {
        event EventHandler<DataEventArgs<LANNERIX.Dratara.Modules.Framework.UserGroup.BusinessEntities.UserGroup>> UserGroupOpened;
        event EventHandler<DataEventArgs<LANNERIX.Dratara.Modules.Framework.UserGroup.BusinessEntities.UserGroup>> UserGroupSelected;

        /// <summary>
        /// The view is handed the whole concrete presenter rather than only the list of groups.
        /// </summary>
        UserGroupsListPresenter Model { get; set; }

    }
}
