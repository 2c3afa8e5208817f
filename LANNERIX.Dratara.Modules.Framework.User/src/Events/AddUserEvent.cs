using Microsoft.Practices.Prism.Events;
using UserBO = LANNERIX.Dratara.Modules.Framework.User.BusinessEntities.User;

namespace LANNERIX.Dratara.Modules.Framework.User.Events
{
    /// <summary>
    /// Published with a new user; its subscriber opens the user in the details dialog.
    /// </summary>
    public class AddUserEvent : CompositePresentationEvent<UserBO>
    {
    }
}
