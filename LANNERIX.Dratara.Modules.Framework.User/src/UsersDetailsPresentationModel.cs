namespace LANNERIX.Dratara.Modules.Framework.User
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Linq;
    using Microsoft.Practices.Prism.Commands;
    using static LANNERIX.Dratara.Framework.Security.User;
    using LANNERIX.Dratara.Framework.Helper;
    using LANNERIX.Dratara.Modules.Framework.User.Services;
    using LANNERIX.Dratara.Modules.Framework.User.Properties;
    using BE = LANNERIX.Dratara.Modules.Framework.User.BusinessEntities;
    using XSecUserGroup = LANNERIX.Dratara.Modules.Framework.User.DAL.XSecUserGroup;

    /// <summary>
    /// Presentation model of the user details dialog: the fields of one login, its save, delete
    /// and info commands, gated by the control rights of "UsersDetailsView".
    /// </summary>
    public class UsersDetailsPresentationModel : INotifyPropertyChanged, IDisposable
    {
        public IUserService Service;
        public Dictionary<string, ControlRight> ControlRights;
        protected P2MessageStack _myMessageStack = new P2MessageStack();

        #region Constructor
        public UsersDetailsPresentationModel(IUsersDetailsView view, BE.User model, IUserService service)
        {
            try
            {
                this.View = view;
                this.Model = model;
                this.Service = service;
                this.UserGroups = BE.User.GetUserGroups;

                ControlRights = Model.GetControls(Settings.Default.ModuleName, "UsersDetailsView");

                this.UserSaveCommand = new DelegateCommand<object>(this.OnUserSaveExecute, this.OnUserSaveCanExecute);
                this.UserDeleteCommand = new DelegateCommand<object>(this.OnUserDeleteExecute, this.OnUserDeleteCanExecute);
                this.InfoCommand = new DelegateCommand<object>(this.OnInfoExecute, this.OnInfoCanExecute);

                // The view gets this model only after the commands and rights exist, because its
                // bindings read them straight away.
                View.Model = this;
                RefreshView();
            }
            catch (Exception exc)
            {
                P2ExceptionHandler.LogException(exc, string.Format("{0}.{1}", GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }
        #endregion

        #region User Properties

        public string UserID
        {
            get { return Model.UserID; }
            set { Model.UserID = value; OnPropertyChanged("UserID"); }
        }

        public int? UserGroupID
        {
            get { return Model.UserGroupID; }
            set { Model.UserGroupID = value; OnPropertyChanged("UserGroupID"); }
        }

        public bool Active
        {
            get { return Model.Active; }
            set { Model.Active = value; OnPropertyChanged("Active"); }
        }

        public string PW
        {
            get { return Model.PW; }
            set { Model.PW = value; OnPropertyChanged("PW"); }
        }

        public int? EmployeeID
        {
            get { return Model.EmployeeID; }
            set { Model.EmployeeID = value; OnPropertyChanged("EmployeeID"); }
        }

        public string Details
        {
            get { return Model.Details; }
            set { Model.Details = value; OnPropertyChanged("Details"); }
        }

        public string Note
        {
            get { return Model.Note; }
            set { Model.Note = value; OnPropertyChanged("Note"); }
        }

        /// <summary>
        /// The login is the row's key: it can be typed for a new user only.
        /// </summary>
        public bool UserIDReadOnly
        {
            get { return IsReadOnly || Model.IsStored; }
        }

        /// <summary>
        /// Follows the save button's right; a missing entry makes the dialog read-only.
        /// </summary>
        public bool IsReadOnly
        {
            get
            {
                ControlRight cr;
                if (ControlRights != null && ControlRights.TryGetValue("UserSaveBtn", out cr))
                    return !cr.IsActive;
                return true;
            }
        }

        public bool ModelIsModified
        {
            get { return Model.Modified; }
        }

        public IUsersDetailsView View { get; set; }
        public BE.User Model { get; set; }
        public List<XSecUserGroup> UserGroups { get; set; }

        /// <summary>
        /// The list the dialog was opened from; a saved new user is added to it, a deleted one
        /// removed.
        /// </summary>
        public ObservableCollection<BE.User> ParentList { get; set; }

        public P2MessageStack MessageStack
        {
            get { return _myMessageStack; }
            set
            {
                _myMessageStack = value;
                OnPropertyChanged("MessageStack");
            }
        }

        #endregion User Properties

        #region User Commands
        public DelegateCommand<object> UserSaveCommand { get; set; }
        public DelegateCommand<object> UserDeleteCommand { get; set; }
        public DelegateCommand<object> InfoCommand { get; set; }

        private void OnUserSaveExecute(object sourceItem)
        {
            try
            {
                View.UpdateFocusedControl();
                Save();
            }
            catch (Exception exc)
            {
                P2ExceptionHandler.LogException(exc, string.Format("{0}.{1}", GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        private bool OnUserSaveCanExecute(object sourceItem)
        {
            return !IsReadOnly;
        }

        private void OnUserDeleteExecute(object sourceItem)
        {
            try
            {
                // Only an explicit Yes deletes; the dialog closes when the delete succeeded.
                if (View.YellowStatusWarning(P2Translator.GetResource("UserDeletionConfirmation"), P2Translator.GetResource("UserDeletionHeader")))
                {
                    if (Delete())
                    {
                        if (ParentList != null)
                        {
                            BE.User listed = ParentList.FirstOrDefault(u => u.UserID == Model.UserID);
                            if (listed != null)
                                ParentList.Remove(listed);
                        }
                        View.Close();
                    }
                }
            }
            catch (Exception exc)
            {
                P2ExceptionHandler.LogException(exc, string.Format("{0}.{1}", GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        private bool OnUserDeleteCanExecute(object sourceItem)
        {
            ControlRight cr;
            if (ControlRights != null && Model.IsStored && ControlRights.TryGetValue("UserDeleteBtn", out cr))
                return cr.IsActive;
            return false;
        }

        private void OnInfoExecute(object sourceItem)
        {
            Model.GetObjectInfo();
        }

        private bool OnInfoCanExecute(object sourceItem)
        {
            return true;
        }
        #endregion User Commands

        #region User Event Handling
        public void RefreshView()
        {
            ControlRights = Model.GetControls(Settings.Default.ModuleName, "UsersDetailsView");

            this.OnPropertyChanged("UserID");
            this.OnPropertyChanged("UserGroupID");
            this.OnPropertyChanged("Active");
            this.OnPropertyChanged("PW");
            this.OnPropertyChanged("EmployeeID");
            this.OnPropertyChanged("Details");
            this.OnPropertyChanged("Note");
            this.OnPropertyChanged("UserIDReadOnly");
            this.OnPropertyChanged("IsReadOnly");
            this.OnPropertyChanged("MessageStack");
            this.UserSaveCommand.RaiseCanExecuteChanged();
            this.UserDeleteCommand.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Saves the user; true when no red message came back. A saved new user joins the parent
        /// list.
        /// </summary>
        public bool Save()
        {
            try
            {
                MessageStack.Clear();
                MessageStack.AddRange(Model.InsertAndUpdate());
                bool saved = MessageStack.StatusMessage.MessageStatus < P2ValidationStatus.Red;
                if (saved && ParentList != null && !ParentList.Any(u => u.UserID == Model.UserID))
                    ParentList.Add(Model);
                RefreshView();
                return saved;
            }
            catch (Exception exc)
            {
                P2ExceptionHandler.LogException(exc, string.Format("{0}.{1}", GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name));
                return false;
            }
        }

        public bool Delete()
        {
            MessageStack.Clear();
            MessageStack.AddRange(Model.DeletefromDB());
            OnPropertyChanged("MessageStack");
            return MessageStack.StatusMessage.MessageStatus < P2ValidationStatus.Red;
        }

        /// <summary>
        /// Lets go of the view once the dialog is closed.
        /// </summary>
        public void Dispose()
        {
            if (View != null)
                View.Model = null;
            View = null;
            ParentList = null;
        }
        #endregion User Event Handling

        #region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
}
