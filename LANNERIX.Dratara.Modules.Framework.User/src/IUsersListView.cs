/*
 * Contract for the user list view, which raises open and select events that each carry one User
 * and exposes the list as an observable collection.
 */
using System;
using System.Collections.ObjectModel;
using Microsoft.Practices.Prism.Events;
using LANNERIX.Dratara.Modules.Framework.User.BusinessEntities;

namespace LANNERIX.Dratara.Modules.Framework.User
{
    public interface IUsersListView
    {
        /// <summary>
        /// UsersListPresenter answers this event by opening the details dialog for e.Value.
        /// </summary>
        event EventHandler<DataEventArgs<LANNERIX.Dratara.Modules.Framework.User.BusinessEntities.User>> UserOpened;

        event EventHandler<DataEventArgs<LANNERIX.Dratara.Modules.Framework.User.BusinessEntities.User>> UserSelected;

        ObservableCollection<LANNERIX.Dratara.Modules.Framework.User.BusinessEntities.User> Model { get; set; }
    }
}
