/*
 * Contract for the outer users view, which hosts the list view as its header.
 */
namespace LANNERIX.Dratara.Modules.Framework.User
{
    public interface IUsersView
    {
        void SetHeader(IUsersListView crContactsListView);
    }
}
