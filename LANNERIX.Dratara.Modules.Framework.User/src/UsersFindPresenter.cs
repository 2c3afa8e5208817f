using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using static LANNERIX.Dratara.Framework.Security.User;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Modules.Framework.User.Events;
using LANNERIX.Dratara.Modules.Framework.User.Properties;
using UserBO = LANNERIX.Dratara.Modules.Framework.User.BusinessEntities.User;
using XSecUserGroup = LANNERIX.Dratara.Modules.Framework.User.DAL.XSecUserGroup;

namespace LANNERIX.Dratara.Modules.Framework.User
{
    /// <summary>
    /// Holds the user search criteria, publishes the search, clears the criteria and starts new
    /// users, with adding gated by control rights.
    /// </summary>
    public class UsersFindPresenter : IUsersFindPresenter, INotifyPropertyChanged
    {
        private readonly IEventAggregator eventAggregator;
        public Dictionary<string, ControlRight> ControlRights;

        public UsersFindPresenter(IUsersFindView view, IEventAggregator eventAggregator)
        {
            try
            {
                this.eventAggregator = eventAggregator;
                View = view;
                // The template the search is made with.
                Model = new UserBO();
                UserGroups = UserBO.GetUserGroups;
                UserFindCommand = new DelegateCommand<object>(OnUserFindExecute, OnUserFindCanExecute);
                UserClrCommand = new DelegateCommand<object>(OnUserClrExecute, OnUserClrCanExecute);
                UserAddCommand = new DelegateCommand<object>(OnUserAddExecute, OnUserAddCanExecute);
                ControlRights = Model.GetControls(Settings.Default.ModuleName, "UsersFindView");
                View.Presenter = this;
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, String.Format("{0}.{1}", GetType().Name, MethodInfo.GetCurrentMethod().Name));
            }
        }

        #region Model handlers
        public string UserID
        {
            get { return Model.UserID; }
            set
            {
                if (Model.UserID != value) { Model.UserID = value; OnPropertyChanged("UserID"); }
            }
        }

        public int? UserGroupID
        {
            get { return Model.UserGroupID; }
            set
            {
                if (Model.UserGroupID != value) { Model.UserGroupID = value; OnPropertyChanged("UserGroupID"); }
            }
        }

        public List<XSecUserGroup> UserGroups { get; set; }
        #endregion

        #region Commands
        public DelegateCommand<object> UserFindCommand { get; set; }
        public DelegateCommand<object> UserClrCommand { get; set; }
        public DelegateCommand<object> UserAddCommand { get; set; }

        private void OnUserFindExecute(object sourceItem)
        {
            // Pushes the focused box's text into Model before the search is published.
            View.UpdateFocusedControl();
            eventAggregator.GetEvent<FindUserEvent>().Publish(Model);
        }

        private bool OnUserFindCanExecute(object sourceItem)
        {
            return true;
        }

        private void OnUserClrExecute(object sourceItem)
        {
            UserID = "";
            UserGroupID = null;
        }

        private bool OnUserClrCanExecute(object sourceItem)
        {
            return true;
        }

        private void OnUserAddExecute(object sourceItem)
        {
            try
            {
                eventAggregator.GetEvent<AddUserEvent>().Publish(new UserBO());
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, String.Format("{0}.{1}", GetType().Name, MethodInfo.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Adding is allowed only when an active "UserAddBtn" right exists.
        /// </summary>
        private bool OnUserAddCanExecute(object sourceItem)
        {
            ControlRight controlRight;
            if (ControlRights != null && ControlRights.TryGetValue("UserAddBtn", out controlRight))
                return controlRight.IsActive;
            return false;
        }
        #endregion

        public IUsersFindView View { get; set; }

        public UserBO Model { get; set; }

        #region NotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }
}
