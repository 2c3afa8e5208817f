/*
 * Stores the Unity container and Prism region manager it is given, and exposes virtual handlers
 * for user groups being selected or opened and for a group's special right being opened. Every
 * handler body is empty, so calls do nothing unless a subclass overrides them.
 */
using Microsoft.Practices.Prism.Regions;
using Unity;
using LANNERIX.Dratara.Modules.Framework.UserGroup.BusinessEntities;


namespace LANNERIX.Dratara.Modules.Framework.UserGroup.Controllers
{
    public class UserGroupsController : IUserGroupsController
    {
        private IUnityContainer container;
        private IRegionManager regionManager;

        /// <summary>
        /// Both dependencies are kept as given, with no null check.
        /// </summary>
        public UserGroupsController(IUnityContainer container, IRegionManager regionManager)
        {
            this.container = container;
            this.regionManager = regionManager;
        }

        #region UserGroup

        /// <summary>
        /// The body is empty and the method is virtual, so a derived controller supplies any
        /// reaction.
        /// </summary>
        public virtual void OnUserGroupSelected(BusinessEntities.UserGroup UserGroup)
        {
        }

        public virtual void OnUserGroupOpened(BusinessEntities.UserGroup UserGroup)
        {
        }
        #endregion


        #region UserGroupRight

        public virtual void OnUserGroupSpecialRightOpened(BusinessEntities.UserGroupRight UserGroupRight)
        {
        }
        #endregion


    }
}
