/*
 * Contract for a list presenter: it holds the list view, and FindUser fills that view from a User
 * template.
 */
using Microsoft.Practices.Prism.Events;
using LANNERIX.Dratara.Modules.Framework.User.BusinessEntities;

namespace LANNERIX.Dratara.Modules.Framework.User
{
    public interface IUsersListPresenter
    {
        IUsersListView View { get; set; }
        void FindUser(LANNERIX.Dratara.Modules.Framework.User.BusinessEntities.User crContact);
    }
}
