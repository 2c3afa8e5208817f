/*
 * Lets a view take the list view as its header.
 */
namespace LANNERIX.Dratara.Modules.Framework.UserGroup
{
    public interface IUserGroupsView
    {
        void SetHeader(IUserGroupsListView UserGroupsListView);
    }
}
