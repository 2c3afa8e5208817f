/*
 * Declares the callbacks a controller receives when a user group is selected or opened, or when a
 * group's special right is opened.
 */
using Unity;
using Microsoft.Practices.Prism.Events;

using LANNERIX.Dratara.Modules.Framework.UserGroup.BusinessEntities;
using LANNERIX.Dratara.Modules.Framework.UserGroup.Services;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Framework.Helper.Workflows;



namespace LANNERIX.Dratara.Modules.Framework.UserGroup.Controllers
{
    public interface IUserGroupsController
    {
        void OnUserGroupSelected(BusinessEntities.UserGroup UserGroup);
        void OnUserGroupOpened(BusinessEntities.UserGroup UserGroup);
        /// <summary>
        /// Takes the single right itself rather than the group it belongs to.
        /// </summary>
        void OnUserGroupSpecialRightOpened(UserGroupRight UserGroupRight);
    }
}
