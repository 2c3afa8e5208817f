/*
 * Serves the user list: it searches through IUserService whenever FindUserEvent fires, and it
 * opens a modal details dialog on AddUserEvent or when the view raises UserOpened. Event
 * subscriptions are kept in static tokens, so only the most recently built presenter receives find
 * and add events. Opening a user builds a details presentation model around a new User made from
 * the ID, shows the dialog, disposes the model, then refreshes the original item.
 */
using System;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;
using Unity;
using LANNERIX.Dratara.Framework.Helper;
using UserBO = LANNERIX.Dratara.Modules.Framework.User.BusinessEntities.User;
using LANNERIX.Dratara.Modules.Framework.User.Services;
using System.Reflection;
using LANNERIX.Dratara.Modules.Framework.User.Events;

namespace LANNERIX.Dratara.Modules.Framework.User
{
    public class UsersListPresenter : IUsersListPresenter
    {
        private IUserService crContactService;
        private IEventAggregator _eventAggregator;
        private IUnityContainer container;
        private IRegionManager regionManager;

        private static SubscriptionToken findSubscriptionToken;
        private static SubscriptionToken addSubscriptionToken;

        /// <summary>
        /// Subscribes to find and add requests. Show and Hide build new presenters, so the tokens
        /// are static and the newest one replaces the earlier subscription.
        /// </summary>
        public UsersListPresenter(
            IUsersListView view,
            IUserService UserService,
            IEventAggregator eventAggregator,
            IUnityContainer container,
            IRegionManager regionManager)
        {
            View = view;
            _eventAggregator = eventAggregator;
            this.container = container;
            this.regionManager = regionManager;

            FindUserEvent findUserEvent = _eventAggregator.GetEvent<FindUserEvent>();
            // The old subscription is removed first, so one find event never runs FindUser on
            // several presenter instances.
            if (findSubscriptionToken != null) findUserEvent.Unsubscribe(findSubscriptionToken);
            findSubscriptionToken = findUserEvent.Subscribe(FindUser);

            AddUserEvent addUserEvent = _eventAggregator.GetEvent<AddUserEvent>();
            if (addSubscriptionToken != null) addUserEvent.Unsubscribe(addSubscriptionToken);
            // Add requests go through the same path as opening an existing user.
            addSubscriptionToken = addUserEvent.Subscribe(OpenUser);

            View.UserSelected += delegate(object sender, DataEventArgs<UserBO> e) 
            {
            };

            View.UserOpened += (sender, e) => OnUserOpened(sender, e);

            // The service is assigned after the subscriptions, so FindUser depends on the
            // constructor having finished.
            crContactService = UserService;
        }

        public IUsersListView View { get; set; }

        public void OnUserSelected(object sender, DataEventArgs<UserBO> e)
        {

        }

        public void OnUserOpened(object sender, DataEventArgs<UserBO> e)
        {
            OpenUser(e.Value);
        }

        /// <summary>
        /// Replaces the whole collection instead of changing it in place. Anything holding the old
        /// collection, such as a ParentList handed out earlier, keeps the old results.
        /// </summary>
        public void FindUser(UserBO crContact)
        {
            View.Model = crContactService.RetrieveUsers(crContact);
        }

        public void OpenUser(UserBO crContact)
        {
            try
            {
                // The dialog edits this new instance, built from crContact's UserID alone, and not
                // the item shown in the list.
                UserBO cotactContainer = new UserBO(crContact.UserID);

                IUsersDetailsView detailsView = this.container.Resolve<IUsersDetailsView>();
                IUserService UserService = this.container.Resolve<IUserService>();

                UsersDetailsPresentationModel model = new UsersDetailsPresentationModel(detailsView, cotactContainer, UserService);
                // The dialog model gets the list's current collection as its ParentList.
                model.ParentList = View.Model;

                // Right-to-left cultures of the translator make the dialog mirror its layout.
                detailsView.FlowDirection = LANNERIX.Dratara.Framework.Helper.P2Translator.Culture.TextInfo.IsRightToLeft ? System.Windows.FlowDirection.RightToLeft : System.Windows.FlowDirection.LeftToRight;
                detailsView.ShowDialog();

                model.Dispose();
                model = null;
                detailsView = null;

                // These calls run only after the modal dialog returns, so the list item reflects
                // whatever the dialog did.
                crContact.FillMyObject();
                crContact.OnAllPropertiesChanged();
            }
            catch (Exception ex)
            {
                // Failures are logged under a key such as "UsersListPresenter.OpenUser" and
                // swallowed, so the list stays usable.
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodInfo.GetCurrentMethod().Name));
            }
        }
    }
}
