/*
 * Drives a user-group search form by wrapping one UserGroupQuery model and exposing its criteria
 * as change-notifying properties for data binding. Three commands turn user actions into work.
 * Find hands the model to UserGroupFind subscribers, Add hands them a new grid-locked UserGroup
 * through UserGroupAdd, and Clear resets the criteria. The constructor builds the model, lists,
 * commands and control rights before registering with the view. Exceptions in the constructor and
 * in the Add and Clear handlers are logged and swallowed rather than rethrown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using Microsoft.Practices.Prism.Commands;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Framework.Helper.Workflows;
using static LANNERIX.Dratara.Framework.Security.User;
using LANNERIX.Dratara.Modules.Framework.UserGroup.BusinessEntities;
using LANNERIX.Dratara.Modules.Framework.UserGroup.Services;
using LANNERIX.Dratara.Modules.Framework.UserGroup.Properties;
using Microsoft.Practices.Prism.Events;

namespace LANNERIX.Dratara.Modules.Framework.UserGroup
{
    internal class UserGroupsFindPresenter : IUserGroupsFindPresenter, INotifyPropertyChanged
    {
        /// <summary>
        /// Composite fields
        /// </summary>
        #region Composite fields
        public IUserGroupService Service;
        public P2MessageStack MessageStack = new P2MessageStack();
        /// <summary>
        /// Keyed by control name and filled in the constructor for this module's
        /// "UserGroupsFindView"; the Add command reads the "UserGroupAddBtn" entry.
        /// </summary>
        public Dictionary<string, ControlRight> ControlRights;
        #endregion Composite fields

        /// <summary>
        /// 1. UserGroupsFindPresenter
        /// </summary>
        #region 1. UserGroupsFindPresenter
        public UserGroupsFindPresenter(IUserGroupsFindView view, IUserGroupService service)
        {
            // A failure part-way leaves the presenter half built; for example, if GetControls
            // throws, ControlRights stays null and View.Presenter is never set.
            try
            {
                View = view;
                Model = new UserGroupQuery();
                Service = service;
                // Needs Model to be assigned first, because the status list is looked up by the
                // model's EntityName.
                WorkflowStatusses = WorkflowStatus.GetStatusListForObject(Model.EntityName);
                // A copy, so the show-all label written by Clear stays out of the shared cache.
                UserGroupNames = new List<string>(BusinessEntities.UserGroup.GetUserGroupNames);
                // Goes through the property so Model.Active starts as true, the same value Clear
                // restores.
                Active = true;
                UserGroupAddCommand = new DelegateCommand<object>(OnUserGroupAddExecute, OnUserGroupAddCanExecute);
                UserGroupFindCommand = new DelegateCommand<object>(OnUserGroupFindExecute, OnUserGroupFindCanExecute);
                UserGroupClrCommand = new DelegateCommand<object>(OnUserGroupClrExecute, OnUserGroupClrCanExecute);
                // The commands already exist here, but their CanExecute checks read this
                // dictionary only when they are queried later.
                ControlRights = Model.GetControls(Settings.Default.ModuleName, "UserGroupsFindView");
                // Assigned last so the view only receives a presenter whose commands and lists are
                // set.
                View.Presenter = this;
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, String.Format("{0}.{1}", GetType().Name, MethodInfo.GetCurrentMethod().Name));
            }
        }
        #endregion 1. UserGroupsFindPresenter

        /// <summary>
        /// 2. Model handlers
        /// </summary>
        #region 2. Model handlers
        public int UserGroupID
        {
            get { return Model.UserGroupID; }
            set
            {
                // Assigning the current value raises no PropertyChanged, so bound controls are not
                // refreshed needlessly.
                if (Model.UserGroupID == value) return;
                Model.UserGroupID = value;
                OnPropertyChanged("UserGroupID");
            }
        }

        public string UserGroupName
        {
            get { return Model.UserGroupName; }
            set
            {
                if (Model.UserGroupName != value) { Model.UserGroupName = value; OnPropertyChanged("UserGroupName"); }
            }
        }

        public string UserGroupDescription
        {
            get { return Model.UserGroupDescription; }
            set
            {
                if (Model.UserGroupDescription != value) { Model.UserGroupDescription = value; OnPropertyChanged("UserGroupDescription"); }
            }
        }

        public bool? Active
        {
            get { return Model.Active; }
            set
            {
                // Nullable equality treats null == null as equal, so repeating null raises no
                // event.
                if (Model.Active == value) return;
                Model.Active = value;
                OnPropertyChanged("Active");
            }
        }

        public List<WorkflowStatus> WorkflowStatusses { get; set; }

        public List<string> UserGroupNames { get; set; }

        public List<string> Activelist { get; set; }
        #endregion 2. Model handlers

        /// <summary>
        /// 3. UserGroupAddCommand
        /// </summary>
        #region 3. UserGroupAddCommand
        public DelegateCommand<object> UserGroupAddCommand { get; set; }

        private void OnUserGroupAddExecute(object sourceAccount)
        {
            try
            {
                BusinessEntities.UserGroup model = new BusinessEntities.UserGroup();
                // The flag is set before the entity is handed to subscribers, so they receive it
                // already locked.
                model.IsGridLocked = true;
                if (UserGroupAdd != null)
                    UserGroupAdd(null, new DataEventArgs<BusinessEntities.UserGroup>(model));
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, String.Format("{0}.{1}", GetType().Name, MethodInfo.GetCurrentMethod().Name));
            }
        }

        private bool OnUserGroupAddCanExecute(object sourceAccount)
        {
            try
            {
                ControlRight controlRight;
                // A missing entry returns false, so the Add button stays disabled unless the
                // rights list it and mark it active.
                if (ControlRights.TryGetValue("UserGroupAddBtn", out controlRight))
                    return controlRight.IsActive;
                return false;
            }
            catch (Exception ex)
            {
                // This also covers a null ControlRights after a failed constructor; the
                // NullReferenceException is logged and the command reports false.
                P2ExceptionHandler.LogException(ex, String.Format("{0}.{1}", GetType().Name, MethodInfo.GetCurrentMethod().Name));
                return false;
            }
        }
        #endregion 3. UserGroupAddCommand

        /// <summary>
        /// 4. UserGroupFindCommand
        /// </summary>
        #region 4. UserGroupFindCommand
        public DelegateCommand<object> UserGroupFindCommand { get; set; }

        private void OnUserGroupFindExecute(object sourceAccount)
        {
            // Runs before the event is raised, so whatever it updates on the view is done before
            // subscribers read Model.
            View.UpdateFocusedControl();
            if (UserGroupFind != null)
                UserGroupFind(null, new DataEventArgs<UserGroupQuery>(Model));
        }

        private bool OnUserGroupFindCanExecute(object sourceAccount)
        {
            return true;//Allways visible
        }
        #endregion 4. UserGroupFindCommand

        /// <summary>
        /// 5. UserGroupClrCommand
        /// </summary>
        #region 5. UserGroupClrCommand
        public DelegateCommand<object> UserGroupClrCommand { get; set; }

        private void OnUserGroupClrExecute(object sourceAccount)
        {
            try
            {
                // Overwrites the first entry of this presenter's own list and selects it. For
                // example, ["A","B"] becomes ["--Show All --","B"] with the label chosen; an empty
                // list leaves the name as "".
                if (UserGroupNames.Count > 0) { UserGroupNames[0] = "--Show All --"; UserGroupName = UserGroupNames[0]; }
                else UserGroupName = "";
                // Reset through the properties so bound controls receive PropertyChanged.
                UserGroupDescription = "";
                Active = true;
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, String.Format("{0}.{1}", GetType().Name, MethodInfo.GetCurrentMethod().Name));
            }
        }

        private bool OnUserGroupClrCanExecute(object sourceAccount)
        {
            return true;//Allways visible
        }
        #endregion 5. UserGroupClrCommand

        /// <summary>
        /// 6. View
        /// </summary>
        #region 6. View
        public IUserGroupsFindView View { get; set; }
        #endregion 6. View
 
        /// <summary>
        /// 7. Model
        /// </summary>
        #region 7. Model
        public UserGroupQuery Model { get; set; }
        #endregion 7. Model
        
        /// <summary>
        /// 8. Events
        /// </summary>
        #region 8. Events
        public event EventHandler<DataEventArgs<UserGroupQuery>> UserGroupFind = delegate { };
        /// <summary>
        /// Both events start with a no-op delegate, so raising them without subscribers does not
        /// hit null.
        /// </summary>
        public event EventHandler<DataEventArgs<BusinessEntities.UserGroup>> UserGroupAdd = delegate { };
        #endregion 8. Events

        /// <summary>
        /// 9. NotifyPropertyChanged
        /// </summary>
        #region 9. NotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            // Copying to a local first means a handler removed between the null check and the call
            // cannot cause a null invocation.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion 9. NotifyPropertyChanged
    }
}
