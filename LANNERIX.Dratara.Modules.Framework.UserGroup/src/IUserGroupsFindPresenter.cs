/*
 * Pairs a find presenter with its view: the presenter holds a UserGroupQuery as its model and
 * exposes events carrying either a query or a new group, while the view can show errors and push
 * pending edits from the focused control.
 */
using System;
using System.Windows;
using Microsoft.Practices.Prism.Events;

using LANNERIX.Dratara.Modules.Framework.UserGroup.BusinessEntities;
using LANNERIX.Dratara.Modules.Framework.UserGroup.Services;
using LANNERIX.Dratara.Framework.Helper;

namespace LANNERIX.Dratara.Modules.Framework.UserGroup
{
    public interface IUserGroupsFindPresenter
    {
        IUserGroupsFindView View { get; set; }
        UserGroupQuery Model { get; set; }
        event EventHandler<DataEventArgs<UserGroupQuery>> UserGroupFind ;
        event EventHandler<DataEventArgs<BusinessEntities.UserGroup>> UserGroupAdd ;

    }

    public interface IUserGroupsFindView
    {
        IUserGroupsFindPresenter Presenter { get; set; }
        bool DisplayError(string MessageText, string CaptionText);
        void UpdateFocusedControl();
    }
}
