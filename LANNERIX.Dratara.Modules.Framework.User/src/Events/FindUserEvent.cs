/*
 * Declares the Prism event that carries a User as the search payload; UsersListPresenter
 * subscribes to it and answers with FindUser.
 */
using Microsoft.Practices.Prism.Events;
using UserBO = LANNERIX.Dratara.Modules.Framework.User.BusinessEntities.User;

namespace LANNERIX.Dratara.Modules.Framework.User.Events
{
    public class FindUserEvent : CompositePresentationEvent<UserBO>
    {
    }
}
