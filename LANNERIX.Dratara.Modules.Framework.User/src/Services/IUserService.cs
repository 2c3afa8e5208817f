/*
 * Contract for reading users as observable collections of User business objects, either every user
 * or only those matching a template.
 */
using System.Collections.ObjectModel;
using LANNERIX.Dratara.Modules.Framework.User.BusinessEntities;

namespace LANNERIX.Dratara.Modules.Framework.User.Services
{
    public interface IUserService
    {

        System.Collections.ObjectModel.ObservableCollection<LANNERIX.Dratara.Modules.Framework.User.BusinessEntities.User> RetrieveUsers();

        System.Collections.ObjectModel.ObservableCollection<LANNERIX.Dratara.Modules.Framework.User.BusinessEntities.User> RetrieveUsers(LANNERIX.Dratara.Modules.Framework.User.BusinessEntities.User templateContact);

    }
}
