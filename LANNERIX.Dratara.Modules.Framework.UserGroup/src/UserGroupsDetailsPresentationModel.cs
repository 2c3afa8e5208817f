namespace LANNERIX.Dratara.Modules.Framework.UserGroup
{
    using System;
    using System.Windows;
    using Microsoft.Practices.Prism.Commands;
    using static LANNERIX.Dratara.Framework.Security.User;
    using LANNERIX.Dratara.Framework.Helper;
    using System.Collections.ObjectModel;
    using LANNERIX.Dratara.Modules.Framework.UserGroup.Services;
    using System.ComponentModel;
    using Unity;
    using Microsoft.Practices.Prism.Regions;
    using BE = LANNERIX.Dratara.Modules.Framework.UserGroup.BusinessEntities;
    using System.Collections.Generic;
    using Microsoft.Practices.Prism.Events;

    using LANNERIX.Dratara.Modules.Framework.UserGroup.Properties;
    
    #region UserGroup Presentation Model Class
    /// <summary>
    /// Presentation Model of UserGroup
    /// </summary>
    public class UserGroupsDetailsPresentationModel : INotifyPropertyChanged, IDataErrorInfo
    {
        private IUnityContainer container;
        private IRegionManager regionManager;
        public IUserGroupService Service;
        /// <summary>
        /// This maps control names to rights and is rebuilt on every RefreshView. The CanExecute
        /// methods return false for a missing key, so a button without an entry stays disabled.
        /// </summary>
        public Dictionary<string, ControlRight> ControlRights;
        
        private bool gridOpen = true;

        /// <summary>
        /// This starts non-null, so Save and Delete can clear it and append to it before anyone
        /// assigns it. The setter raises a change so the view rebinds to a replaced stack.
        /// </summary>
        protected P2MessageStack _myMessageStack = new P2MessageStack();

        #region Constructor
        /// <summary>
        /// Default constructor
        /// </summary>
        /// <param name="view">View Interface</param>
        /// <param name="model">Model Object</param>
        /// <param name="service">Service Object</param>
        /// <param name="container">Passed in container from the Module</param>
        /// <param name="regionManager">Passed in regionManager from the Module</param>
        public UserGroupsDetailsPresentationModel(IUserGroupsDetailsView view, BE.UserGroup model, IUserGroupService service, IUnityContainer container, IRegionManager regionManager, object sender)
        {
            try
            {
                this.View = view;
                // The subscription is made before the model is assigned. The handler uses only the
                // container and region manager, which are set a few lines below.
                this.View.UserGroupSpecialRightOpened += new EventHandler<DataEventArgs<BE.UserGroupRight>>(OnUserGroupSpecialRightOpened); 
                this.Model = model;
                this.Service = service;
                this.container = container;
                this.regionManager = regionManager;


                this.UserGroupIds = BE.UserGroup.GetUserGroupIDs;
                // The active flag is offered as text choices, while the Active property itself is
                // a nullable bool.
                this.Activelist = new List<string>();
                this.Activelist.Add("True");
                this.Activelist.Add("False"); 

                // GridOpen is an auto-property and raises no change notification. It must
                // therefore get its final value before View.Model is assigned below. Changing it
                // later won't reach a binding that has already read it.
                GridOpen = true;
                // Check if lock flag is set to true to close the grid
                if (Model.IsGridLocked)
                {
                    GridOpen = false;
                }

                // Returns all controls and the flag if whether they should be clickable/accessible
                ControlRights = Model.GetControls(Settings.Default.ModuleName, "UserGroupsDetailsView"); 
                 

                // Assign Commands
                // Save Command
                this.UserGroupSaveCommand = new DelegateCommand<object>(
                    this.OnUserGroupSaveExecute,
                    this.OnUserGroupSaveCanExecute);

                // Close shares the save button's right, because it saves before closing.
                this.UserGroupCloseCommand = new DelegateCommand<object>(
                    this.OnUserGroupCloseExecute,
                    this.OnUserGroupCloseCanExecute);

                // Cancel Command
                this.UserGroupCancelCommand = new DelegateCommand<object>(
                    this.OnUserGroupCancelExecute,
                    this.OnUserGroupCancelCanExecute);

                // Delete Command
                this.UserGroupDeleteCommand = new DelegateCommand<object>(
                    this.OnUserGroupDeleteExecute,
                    this.OnUserGroupDeleteCanExecute);

                this.InfoCommand = new DelegateCommand<object>(
                    this.OnInfoExecute,
                    this.OnInfoCanExecute);

                this.HistoryCommand = new DelegateCommand<object>(
                    this.OnHistoryExecute,
                    this.OnHistoryCanExecute);

                //Writeable property
                if (sender != null)
                {
                    writeable = true;
                }
                else
                {
                    writeable = true;
                }

                // The view gets this model only after the commands and rights exist, because its
                // bindings read them straight away. RefreshView then raises change and CanExecute
                // notifications.
                View.Model = this;
                RefreshView();
            }

            catch (Exception exc)
            {
                // The exception is logged and not rethrown, so the constructor always returns.
                // Members meant to be assigned after the failing step stay unset.
                P2ExceptionHandler.LogException(exc, string.Format("{0}.{1}", GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }
        #endregion

        #region UserGroup Properties

        public int UserGroupID
        {
            get { return Model.UserGroupID; }
        }

        public string UserGroupName
        {
            get
            {
                return Model.UserGroupName;
            }


            set
            {
                Model.UserGroupName = value;
                OnPropertyChanged("UserGroupName");
            }
        }

        public string UserGroupDescription
        {
            get
            {
                return Model.UserGroupDescription; 
            }


            set
            {
                Model.UserGroupDescription = value;
                OnPropertyChanged("UserGroupDescription");
            }
        }

        public bool? Active
        {
            get
            {
                return Model.Active;
            }

            set
            {
                Model.Active = value;
               OnPropertyChanged("Active");
            }
        }


        public bool GridOpen { get; set; }

        public string StatusName
        {
            // The status name is always empty for user groups.
            get { return ""; }
        }

        public bool ModelIsModified
        {
            get { return Model.Modified; }
        }
       

        /// <summary>
        /// This follows the save button's right. A missing entry gives false here, so the name
        /// stays editable even though saving is disabled.
        /// </summary>
        public bool NameReadOnly
        {
            get
            {
                ControlRight cr;
                if (ControlRights.TryGetValue("UserGroupSaveBtn", out cr))
                    return !(cr.IsActive);
                return false;
            }
        }
        public bool NameEnabled
        {
            get
            {
                return !NameReadOnly;
            }
        }
        
        public IUserGroupsDetailsView View { get; set; }
        public BE.UserGroup Model { get; set; }
        public List<int?> UserGroupIds { get; set; }
        public List<string> Activelist { get; set; }
        /// <summary>
        /// This class never assigns it. Save leaves it alone while it is null; the caller must set
        /// it before delete runs, otherwise the Remove call throws and the handler's catch logs
        /// the exception.
        /// </summary>
        public ObservableCollection<BE.UserGroup> ParentList { get; set; }

        //Presentational Model Properties
        public ObservableCollection<BE.UserGroupRight> UserGroupModuleList
        {
            get
            {
                // This returns the model's own collection, so changes to it appear directly in the
                // bound list.
                return Model.UserGroupRightItems;

            }
        }

        public ObservableCollection<BE.UserGroupSpecialRight> UserGroupSpecialRightsList { get; set; }


        public bool writeable { get; set; }
        
        public P2MessageStack MessageStack        {
            get { return _myMessageStack; }
            set
            {
                _myMessageStack = value;
                OnPropertyChanged("MessageStack");
            }
        }

        #endregion UserGroup Properties

        #region UserGroup Commands
        /// <summary>
        /// Save command
        /// </summary>
        public DelegateCommand<object> UserGroupSaveCommand { get; set; }
        /// <summary>
        /// Close Command
        /// </summary>
        public DelegateCommand<object> UserGroupCloseCommand { get; set; }
        /// <summary>
        /// Cancel Command
        /// </summary>
        public DelegateCommand<object> UserGroupCancelCommand { get; set; }
        /// <summary>
        /// Delete UserGroup Command
        /// </summary>
        public DelegateCommand<object> UserGroupDeleteCommand { get; set; }
        /// <summary>
        /// Command activated when a special right should be added to UserGroup.
        /// </summary>
        public DelegateCommand<object> UserGroupSpecialRightAddCommand { get; set; }
        /// <summary>
        /// Command activated when a special right should be deleted from a UserGroup.
        /// </summary>
        public DelegateCommand<object> UserGroupSpecialRightDeleteCommand { get; set; }
        /// <summary>
        /// Command activated when a UserGroup should be printed.
        /// </summary>
        public DelegateCommand<object> UserGroupPrintCommand { get; set; }
        /// <summary>
        /// Command activated when information should be displayed about the UserGroup.
        /// </summary>
        public DelegateCommand<object> InfoCommand { get; set; }
        /// <summary>
        /// Command activated when the History of changes should be displayed about the UserGroup.
        /// </summary>
        public DelegateCommand<object> HistoryCommand { get; set; }

        /// <summary>
        /// event to add UserGroup rights to UserGroup model when they are opened from the view
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void OnUserGroupSpecialRightOpened(object sender, DataEventArgs<BE.UserGroupRight> e)
        {
            try
            {
                
                // A new view, service and presenter are resolved from the container each time a
                // right is opened.
                IUserGroupSpecialRightView viewUserGroupSpecialRight = container.Resolve<IUserGroupSpecialRightView>();
                // This is called on the selected right before the presenter is constructed, so the
                // presenter receives the object after the call.
                e.Value.FillMyObject();

                IUserGroupService serviceUserGroupSpecialRight = container.Resolve<IUserGroupService>();
                UserGroupsSpecialRightPresenter userGroupsSpecialRightPresentationModel = new UserGroupsSpecialRightPresenter(viewUserGroupSpecialRight, e.Value, serviceUserGroupSpecialRight, container, regionManager);

                // The layout direction follows the translator's current culture and is set before
                // the dialog opens, so right-to-left languages appear mirrored.
                viewUserGroupSpecialRight.FlowDirection = LANNERIX.Dratara.Framework.Helper.P2Translator.Culture.TextInfo.IsRightToLeft ? FlowDirection.RightToLeft : FlowDirection.LeftToRight;
                // The dialog is modal, so this call blocks until the user closes the special-right
                // dialog.
                viewUserGroupSpecialRight.ShowDialog();
                viewUserGroupSpecialRight = null;
                // The dialog reference is released and a collection is forced once the modal
                // dialog has returned.
                GC.Collect();
            }
            catch (Exception exc)
            {
                P2ExceptionHandler.LogException(exc, string.Format("{0}.{1}", GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        private void OnUserGroupSpecialRightAddExecute(object sourceAccount)
        {
        }

        /// <summary>
        /// Execute handling of the UserGroupSaveCommand. Raised by the UI-Button.
        /// This method saves the UserGroup and refreshes the view.
        /// </summary>
        /// <param name="sourceAccount"></param>
        private void OnUserGroupSaveExecute(object sourceAccount)
        {
            try
            {
                // This is called before saving, so the focused control is handled by the view
                // before the model is written.
                View.UpdateFocusedControl();
                // Save adds a new group to the parent list.
                this.Save();
                // This runs whatever Save returned, so the messages from this attempt and the
                // reloaded rights always reach the view.
                RefreshView();
            }

            catch (Exception exc)
            {
                P2ExceptionHandler.LogException(exc, string.Format("{0}.{1}", GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Determines whether the selected Save command can be executed or not.
        /// </summary>
        /// <param name="sourceAccount"></param>
        /// <returns></returns>
        private bool OnUserGroupSaveCanExecute(object sourceAccount)
        {
            try
            {
                ControlRight cr;
                if (ControlRights.TryGetValue("UserGroupSaveBtn", out cr))
                    return cr.IsActive;
                return false;
            }

            catch (Exception exc)
            {
                P2ExceptionHandler.LogException(exc, string.Format("{0}.{1}", GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name));
                return false;
            }

        }

        /// <summary>
        /// Execute handling of the UserGroupDeleteCommand. Raised by the UI-Button.
        /// This method deletes the UserGroup.
        /// </summary>
        /// <param name="sourceAccount"></param>
        private void OnUserGroupDeleteExecute(object sourceAccount)
        {
            try
            {
                // Only an explicit Yes continues. No, or closing the box, leaves the group
                // untouched.
                MessageBoxResult result = MessageBox.Show(P2Translator.GetResource("UserGroupDeletionConfirmation"), P2Translator.GetResource("UserGroupDeletionHeader"), MessageBoxButton.YesNo);
                if (result == MessageBoxResult.Yes)
                {
                    View.UpdateFocusedControl();
                    if (Delete())
                    {
                        // The group leaves the parent list and the dialog closes only when Delete
                        // returns true. Otherwise the dialog stays open with its messages.
                        ParentList.Remove(Model);
                        View.Close();
                    }
                }
            }

            catch (Exception exc)
            {
                P2ExceptionHandler.LogException(exc, string.Format("{0}.{1}", GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Determines whether the selected Delete command can be executed or not.
        /// </summary>
        /// <param name="sourceAccount"></param>
        /// <returns></returns>
        private bool OnUserGroupDeleteCanExecute(object sourceAccount)
        {
            try
            {
                ControlRight cr;
                if (ControlRights.TryGetValue("UserGroupDeleteBtn", out cr))
                    return cr.IsActive;
                return false;
            }

            catch (Exception exc)
            {
                P2ExceptionHandler.LogException(exc, string.Format("{0}.{1}", GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name));
                return false;
            }

        }

        /// <summary>
        /// Execute handling of the UserGroupCloseCommand. Raised by the UI-Button.
        /// This method saves the UserGroup and closes the view.
        /// </summary>
        /// <param name="sourceAccount"></param>
        private void OnUserGroupCloseExecute(object sourceAccount)
        {
            try
            {
                // This follows the same order as save: the focused control is handled first, then
                // the model is saved.
                View.UpdateFocusedControl();
                if (this.Save())
                {
                    // The dialog closes only when Save returns true, so otherwise it stays open
                    // and shows the messages.
                    View.Close();
                }
            }
                
            catch (Exception exc)
            {
                P2ExceptionHandler.LogException(exc, string.Format("{0}.{1}", GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Determines whether the selected Close command can be executed or not.
        /// </summary>
        /// <param name="sourceAccount"></param>
        /// <returns></returns>
        private bool OnUserGroupCloseCanExecute(object sourceAccount)
        {
            try
            {
                ControlRight cr;
                if (ControlRights.TryGetValue("UserGroupSaveBtn", out cr))
                    return cr.IsActive;
                return false;
            }


            catch (Exception exc)
            {
                P2ExceptionHandler.LogException(exc, string.Format("{0}.{1}", GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name));
                return false;
            }
        }
            private bool OnUserGroupBookCanExecute(object sourceAccount)
        {
            ControlRight cr;
            if (ControlRights.TryGetValue("UserGroupBookBtn", out cr))
                return cr.IsActive;
            return false;
        }

        /// <summary>
        /// Execute handling of the UserGroupCancelCommand. Raised by the UI-Button.
        /// This method cancels the changes of the UserGroup and refreshes the view.
        /// </summary>
        /// <param name="sourceAccount"></param>
        private void OnUserGroupCancelExecute(object sourceAccount)
        {
            try
            {
                View.UpdateFocusedControl();
                MessageStack.Clear();
                // Nothing is saved first: Model.Cancel reloads the stored group, which drops the
                // edits. It runs only when the user confirms the warning. The view is refreshed
                // in either case.
                if (View.YellowStatusWarning(P2Translator.GetResource("UserGroupCancelConfirmation"),
                                             P2Translator.GetResource("TMsg_Warning")))
                    this.Cancel();
                RefreshView();
            }

            catch (Exception exc)
            {
                P2ExceptionHandler.LogException(exc, string.Format("{0}.{1}", GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Determines whether the selected Cancel command can be executed or not.
        /// </summary>
        /// <param name="sourceAccount"></param>
        /// <returns></returns>
        private bool OnUserGroupCancelCanExecute(object sourceAccount)
        {
            try
            {
                ControlRight cr;
                if (ControlRights.TryGetValue("UserGroupCancelBtn", out cr))
                    return cr.IsActive;
                return false;
            }


            catch (Exception exc)
            {
                P2ExceptionHandler.LogException(exc, string.Format("{0}.{1}", GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name));
                return false;
            }

        }

        private void OnUserGroupAddDebitExecute(object sourceAccount)
        {
        }

        /// <summary>
        /// Determines whether the selected UserGroupAdd command can be executed or not.
        /// </summary>
        /// <param name="sourceAccount"></param>
        /// <returns></returns>
        private bool OnUserGroupAddDebitCanExecute(object sourceAccount)
        {
            try
            {
                ControlRight cr;
                if (UserGroupID > -1 && ControlRights.TryGetValue("UserGroupSaveBtn", out cr))
                    return cr.IsActive;
                return false;
            }

            catch (Exception exc)
            {
                P2ExceptionHandler.LogException(exc, string.Format("{0}.{1}", GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name));
                return false;
            }
        }

        /// <summary>
        /// Execute handling of the UserGroupInfoCommand. Raised by the UI-Button.
        /// This displays the info audit panel for the UserGroup
        /// </summary>
        /// <param name="sourceItem"></param>
        private void OnInfoExecute(object sourceItem)
        {
            Model.GetObjectInfo();
        }

        /// <summary>
        /// Determines whether the History command can be executed or not.
        /// </summary>
        /// <param name="sourceItem"></param>
        private bool OnHistoryCanExecute(object sourceItem)
        {
            return true;
        }

        /// <summary>
        /// Execute handling of the UserGroupHistoryCommand. Raised by the UI-Button.
        /// This displays the history panel for the UserGroup
        /// </summary>
        /// <param name="sourceItem"></param>
        private void OnHistoryExecute(object sourceItem)
        {
            // History is requested by two name arguments plus this group's ID.
            Model.GetObjectHistory("UserGroup", "UserGroup", Model.UserGroupID);
        }

        /// <summary>
        /// Determines whether the Info command can be executed or not.
        /// </summary>
        /// <param name="sourceItem"></param>
        private bool OnInfoCanExecute(object sourceItem)
        {
            return true;
        }
        #endregion UserGroup Commands


        #region UserGroup Event Handling
        /// <summary>
        /// The rights are reloaded first, because NameReadOnly and every CanExecute read
        /// ControlRights, and the CanExecuteChanged calls below make the buttons query them again.
        /// </summary>
        public void RefreshView()
        {
            // Returns all controls and the flag if whether they should be clickable/accessible
            ControlRights = Model.GetControls(Settings.Default.ModuleName, "UserGroupsDetailsView");

            // Each bound field is notified so the view rereads values that save or cancel may have
            // changed in the model.
            this.OnPropertyChanged("UserGroupID");
            this.OnPropertyChanged("UserGroupName");
            this.OnPropertyChanged("UserGroupDescription");
            this.OnPropertyChanged("Active"); 
            this.OnPropertyChanged("MessageStack");
            // The rights were reloaded by the save; the list binds to the new collection.
            this.OnPropertyChanged("UserGroupModuleList");
            this.UserGroupCancelCommand.RaiseCanExecuteChanged();
            this.UserGroupCloseCommand.RaiseCanExecuteChanged();
            this.UserGroupSaveCommand.RaiseCanExecuteChanged();
        }


        /// <summary>
        /// Executed when save button is pressed.
        /// </summary>
        public bool Save()
        {
            try
            {
                // The stack is cleared so that only the messages from this insert or update are
                // evaluated and shown.
                MessageStack.Clear();

                MessageStack.AddRange(Model.InsertAndUpdate(true));
                if (MessageStack.StatusMessage.MessageStatus < P2ValidationStatus.Red)
                {
                    // The model is added only when it isn't already in the list, so saving an
                    // existing group again doesn't create a duplicate row.
                    if (ParentList != null && !ParentList.Contains(Model))
                        ParentList.Add(Model);
                    return true;
                }

                return false;
            }

            catch (Exception exc)
            {
                P2ExceptionHandler.LogException(exc, string.Format("{0}.{1}", GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name));
                return false;
            }


        }

            #region INotifyPropertyChanged Members

            
            public event PropertyChangedEventHandler PropertyChanged;

            private void OnPropertyChanged(string propertyName)
            {
                // The handler is copied to a local first, so a listener that unsubscribes between
                // the null check and the call can't cause a null invocation.
                PropertyChangedEventHandler handler = this.PropertyChanged;
                if (handler != null)
                {
                    handler(this, new PropertyChangedEventArgs(propertyName));
                }
            }
            #endregion

            #region IDataErrorInfo Members

            public string Error
            {
                get { throw new System.NotImplementedException(); }
            }

            /// <summary>
            /// WPF reads this indexer for each bound property with validation turned on. It
            /// validates only the named property through the model's validator. It joins the text
            /// of every message whose status isn't "green", one per line. For example, two
            /// non-green messages "A" and "B" give "A\nB". If there are none, it returns null,
            /// which WPF treats as no error.
            /// </summary>
            public string this[string columnName]
            {
                get
                {
                    string newString = null;
                    P2MessageStack tempStack = Model.Validator.ValidateProperty(Model, columnName);
                    // A null stack or an empty stack leaves the result null, so the field shows no
                    // error.
                    if (tempStack != null)
                    {
                        if (tempStack.Count > 0)
                        {
                            foreach (P2TransactionMessage ptm in tempStack)
                            {
                                if (ptm.TransactionStatus != "green")
                                {
                                    if (newString == null)
                                    {
                                        newString = ptm.MessageText;
                                    }
                                    else
                                    {
                                        newString = newString + "\n" + ptm.MessageText;
                                    }
                                }
                            }
                        }
                    }
                    
                    return newString;
                }
            }

            #endregion


        #endregion UserGroup Event Handling



        #region UserGroup Database Interactions
        /// <summary>
        /// Executed when delete button is pressed.
        /// </summary>
        public bool Delete()
        {
            try
            {
                MessageStack.Clear();
                MessageStack.AddRange(Model.DeletefromDB());
                OnPropertyChanged("MessageStack");
                if (MessageStack.StatusMessage.MessageStatus < P2ValidationStatus.Red)
                    return true;

                return false;
            }

            catch (Exception exc)
            {
                P2ExceptionHandler.LogException(exc, string.Format("{0}.{1}", GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name));
                return false;
            }
            
        }
            

        /// <summary>
        /// Cancels the changes of the model.
        /// </summary>
        internal void Cancel()
        {
            Model.Cancel();
        }
        #endregion UserGroup Database Interactions

    }
    #endregion UserGroup Presentation Model Class
}
