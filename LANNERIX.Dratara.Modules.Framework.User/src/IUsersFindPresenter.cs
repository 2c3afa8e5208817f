/*
 * Contract pairing a find view with a single User model, and the find view holds a reference back
 * to this presenter.
 */
using LANNERIX.Dratara.Modules.Framework.User.BusinessEntities;

namespace LANNERIX.Dratara.Modules.Framework.User
{
    public interface IUsersFindPresenter
    {
        IUsersFindView View { get; set; }
        BusinessEntities.User Model { get; set; }
    }
}
