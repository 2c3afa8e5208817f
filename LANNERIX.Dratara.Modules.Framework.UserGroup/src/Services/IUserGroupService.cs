/*
 * Fetches user groups into observable collections, with an overload that takes a UserGroupQuery as
 * a template.
 */
using System.Collections.ObjectModel;
using System.Linq.Expressions;

using BusEntities = LANNERIX.Dratara.Modules.Framework.UserGroup.BusinessEntities;

namespace LANNERIX.Dratara.Modules.Framework.UserGroup.Services
{
    public interface IUserGroupService
    {
        ObservableCollection<BusEntities.UserGroup> RetrieveUserGroups();
        ObservableCollection<BusEntities.UserGroup> RetrieveUserGroups(BusEntities.UserGroupQuery templateUserGroupQuery);
    }
}
