using System;
using System.Collections.ObjectModel;
using System.Linq;
using LANNERIX.Dratara.Modules.Framework.UserGroup.DAL;
using LANNERIX.Dratara.Modules.Framework.UserGroup.Properties;
using ConfigurationSetUp = LANNERIX.Dratara.Framework.Helper.Configuration.ConfigurationSetUp;
using BusEntities = LANNERIX.Dratara.Modules.Framework.UserGroup.BusinessEntities;

namespace LANNERIX.Dratara.Modules.Framework.UserGroup.Services
{
    /// <summary>
    /// Loads user groups from the database as business entities, always sorted by name.
    /// </summary>
    public class UserGroupService : IUserGroupService
    {
        /// <summary>
        /// The name the find panel offers for "no name filter".
        /// </summary>
        public const string ShowAll = "--Show All --";

        public ObservableCollection<BusEntities.UserGroup> RetrieveUserGroups()
        {
            return RetrieveUserGroups(null);
        }

        /// <summary>
        /// A null query, or a name that is empty or the show-all label, leaves the name filter off;
        /// name and description match as case-insensitive parts; a null Active matches both.
        /// </summary>
        public ObservableCollection<BusEntities.UserGroup> RetrieveUserGroups(BusEntities.UserGroupQuery templateUserGroupQuery)
        {
            ObservableCollection<BusEntities.UserGroup> userGroupList = new ObservableCollection<BusEntities.UserGroup>();
            string name = templateUserGroupQuery == null || templateUserGroupQuery.UserGroupName == ShowAll || string.IsNullOrEmpty(templateUserGroupQuery.UserGroupName)
                ? null : templateUserGroupQuery.UserGroupName.ToLower().Trim();
            string description = templateUserGroupQuery == null || string.IsNullOrEmpty(templateUserGroupQuery.UserGroupDescription)
                ? null : templateUserGroupQuery.UserGroupDescription.ToLower().Trim();
            bool? active = templateUserGroupQuery == null ? null : templateUserGroupQuery.Active;

            string connString = ConfigurationSetUp.GetEntConnectionString("Business", Settings.Default.EntityResources);
            using (UserGroupDataContext dbEntityModel = new UserGroupDataContext(connString))
            {
                var results = from xGroup in dbEntityModel.XSecUserGroups
                              where (name == null || xGroup.UserGroupName.ToLower().Contains(name))
                                 && (description == null || xGroup.UserGroupDescription.ToLower().Contains(description))
                                 && (active == null || xGroup.Active == active)
                              orderby xGroup.UserGroupName
                              select xGroup;

                foreach (XSecUserGroup xGroup in results)
                {
                    userGroupList.Add(new BusEntities.UserGroup(xGroup));
                }
            }
            return userGroupList;
        }
    }
}
