/*
 * Extends UserGroup with a group ID, name, description and a nullable Active flag that can hold
 * true, false or no value.
 */
namespace LANNERIX.Dratara.Modules.Framework.UserGroup.BusinessEntities
{
    public class UserGroupQuery : LANNERIX.Dratara.Modules.Framework.UserGroup.BusinessEntities.UserGroup
    {
        #region "Properties"

        public int UserGroupID { get; set; }

        public string UserGroupName { get; set; }

        public string UserGroupDescription { get; set; }

        public bool? Active { get; set; }

        #endregion
    }
}
