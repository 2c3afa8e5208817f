/*
 * Backs a details view for one XAppResources entity, and the view binds to its string properties.
 * Each of those properties reads and writes straight through to the entity and raises
 * PropertyChanged. The constructor stores its collaborators, builds the Save, Save-and-New and
 * Close commands, hands itself to the view through View.Model and announces the bound fields. Save
 * and Save-and-New run the entity's validator into MessageStack and close the view with true only
 * when the result is not Red. Close shuts the view with false without validating. Per-field errors
 * come from the IDataErrorInfo indexer, which validates one property at a time.
 */
using System;
using System.Windows;
using System.ComponentModel;
using System.Reflection;
using System.Collections.Generic;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Regions;
using Unity;
using LANNERIX.Dratara.Framework.Security;
using LANNERIX.Dratara.Framework.Helper;
using static LANNERIX.Dratara.Framework.Security.User;
using LANNERIX.Dratara.Modules.Framework.ModuleManager.Properties;
using LANNERIX.Dratara.Modules.Framework.ModuleManager.Services;
using LANNERIX.Dratara.Modules.Framework.ModuleManager.BusinessEntities;

namespace LANNERIX.Dratara.Modules.Framework.ModuleManager
{
    public class XAppResourcesDetailsPresentationModel : INotifyPropertyChanged, IDataErrorInfo
    {

        private IUnityContainer container;
        private IRegionManager regionManager;
        public IModuleManagerService Service;
        /// <summary>
        /// Filled once in the constructor by asking the entity for the control rights of this
        /// module's name and the view name "XAppResourcesDetailsView"; nothing here refreshes it
        /// afterwards.
        /// </summary>
        public Dictionary<string, ControlRight> ControlRights;
        /// <summary>
        /// Starts as an empty stack, so Save can call Clear and AddRange on it even if MessageStack
        /// is never assigned.
        /// </summary>
        protected P2MessageStack myMessageStack = new P2MessageStack();

        #region Constructors

        public XAppResourcesDetailsPresentationModel(IXAppResourcesDetailsView view,
                                                                          XAppResources model,
                                                                          IModuleManagerService service,
                                                                          IUnityContainer container,
                                                                          IRegionManager regionManager)
        {
            // Any exception is logged and swallowed, so construction still returns an instance,
            // but the steps after the failing one are skipped; e.g. if GetControls throws, the
            // commands stay null and the view never receives this model.
            try
            {
                View = view;
                this.container = container;
                this.regionManager = regionManager;
                Model = model;
                Service = service;
                ControlRights = Model.GetControls(Settings.Default.ModuleName, "XAppResourcesDetailsView");

                // Each command pairs its execute handler with a can-execute handler that returns
                // true, so all three are always enabled.
                XAppResourceSaveCommand = new DelegateCommand<object>(OnXAppResourceSaveExecute, OnXAppResourceSaveCanExecute);
                XAppResourceCloseCommand = new DelegateCommand<object>(OnXAppResourceCloseExecute, OnXAppResourceCloseCanExecute);
                XAppResourceSaveAndNewCommand = new DelegateCommand<object>(OnXAppResourceSaveAndNewExecute, OnXAppResourceSaveAndNewCanExecute);
                IsSaveAndNew = false;

                // The view receives this instance before RefreshView runs, so the notifications
                // raised next come after the view already holds its model.
                View.Model = this;

                RefreshView();
            }
            catch (Exception theException)
            {
                P2ExceptionHandler.LogException(theException, String.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }
        #endregion

        #region Views
        private IXAppResourcesDetailsView _View;
        public IXAppResourcesDetailsView View
        {
            get { return this._View; }
            set { this._View = value; }
        }

        private XAppResources _Model;
        public XAppResources Model
        {
            get { return this._Model; }
            set { this._Model = value; }
        }

        /// <summary>
        /// Message Stack
        /// </summary>
        public P2MessageStack MessageStack
        {
            get
            {
                return myMessageStack;
            }
            // Replacing the stack raises a notification, but Save changes the existing stack in
            // place through Clear and AddRange, which raises none; the RefreshView call after a
            // failed save covers that.
            set
            {
                myMessageStack = value;
                OnPropertyChanged("MessageStack");
            }
        }

        /// <summary>
        /// False after construction; only the Save-and-New handler sets it to true, just before
        /// closing the view, and nothing in this class resets it.
        /// </summary>
        private bool _IsSaveAndNew;
        /// <summary>
        /// Determines whether or not the Save and New button on the detail view has been selected.
        /// </summary>
        public bool IsSaveAndNew
        {
            get { return this._IsSaveAndNew; }
            set { this._IsSaveAndNew = value; }
        }

        /// <summary>
        /// These pass-through properties hold no copy of their own: they read and write the entity
        /// directly, so the entity holds whatever the view has entered, and each setter raises a
        /// notification under its own property name.
        /// </summary>
        public string ModuleName
        {
            get { 
                return Model.ModuleName;
            }
            set
            {
                Model.ModuleName = value;
                OnPropertyChanged("ModuleName");
            }
        }

       public string ResourceName
        {
            get { 
                return Model.ResourceName;
            }
            set
            {
                Model.ResourceName = value;
                OnPropertyChanged("ResourceName");
            }
        }

       public string ResourceLanguage
        {
            get { 
                return Model.ResourceLanguage;
            }
            set
            {
                Model.ResourceLanguage = value;
                OnPropertyChanged("ResourceLanguage");
            }
        }

       public string ResourceText
        {
            get { 
                return Model.ResourceText;
            }
            set
            {
                Model.ResourceText = value;
                OnPropertyChanged("ResourceText");
            }
        }

        /// <summary>
        /// Exposes the entity's Modified flag in both directions without raising PropertyChanged,
        /// and RefreshView does not announce it either.
        /// </summary>
        public bool ModelIsModified
        {
            get { return Model.Modified; }
            set { Model.Modified = value; }
        }

        public BusinessEntities.Module ParentModule
        {
            get
            {
                return Model.ParentModule;
            }
        }

        #endregion

        #region Commands

        #region Save Command
        private DelegateCommand<object> _XAppResourceSaveCommand;
        public DelegateCommand<object> XAppResourceSaveCommand
        {
            get { return this._XAppResourceSaveCommand; }
            set { this._XAppResourceSaveCommand = value; }
        }

        /// <summary>
        /// UpdateFocusedControl runs before Save, so validation sees the view's state after that
        /// update. On success the entity is told all its properties changed and the view closes
        /// with true. On failure the fields and MessageStack are announced again so the view can
        /// show the new messages. This handler has no try/catch, so an exception from the view
        /// calls reaches the command's caller.
        /// </summary>
        private void OnXAppResourceSaveExecute(object sourceAccount)
        {
            View.UpdateFocusedControl();
            if (Save())
            {
                Model.OnAllPropertiesChanged();
                View.Close(true);
            }
            else
            {
                RefreshView();
            }
        }

        private bool OnXAppResourceSaveCanExecute(object sourceAccount)
        {
            return true;
        }
        #endregion

        #region Save and New Command
        private DelegateCommand<object> _XAppResourceSaveAndNewCommand;
        public DelegateCommand<object> XAppResourceSaveAndNewCommand
        {
            get { return this._XAppResourceSaveAndNewCommand; }
            set { this._XAppResourceSaveAndNewCommand = value; }
        }

        /// <summary>
        /// Follows the Save handler's steps, but sets IsSaveAndNew to true before Close(true), so
        /// code reading it once the view closes can tell the two buttons apart. Exceptions are
        /// logged and not rethrown.
        /// </summary>
        private void OnXAppResourceSaveAndNewExecute(object sourceAccount)
        {
            try
            {
                View.UpdateFocusedControl();
                if (Save())
                {
                    Model.OnAllPropertiesChanged();
                    IsSaveAndNew = true;
                    View.Close(true);
                }
                else
                {
                    RefreshView();
                }
            }
            catch (Exception theException)
            {
                P2ExceptionHandler.LogException(theException, String.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }

        private bool OnXAppResourceSaveAndNewCanExecute(object sourceAccount)
        {
            return true;
        }

        #endregion

        #region Close Command
        private DelegateCommand<object> _XAppResourceCloseCommand;
        public DelegateCommand<object> XAppResourceCloseCommand
        {
            get { return _XAppResourceCloseCommand; }
            set { _XAppResourceCloseCommand = value; }
        }

        /// <summary>
        /// Runs no validation and closes with false. Nothing here undoes values the bound setters
        /// have already written into the entity.
        /// </summary>
        private void OnXAppResourceCloseExecute(object sourceAccount)
        {
            View.UpdateFocusedControl();
            View.Close(false);
        }

        private bool OnXAppResourceCloseCanExecute(object sourceAccount)
        {
            return true;
        }
        #endregion

        #endregion

        #region Methods

        /// <summary>
        /// Raises PropertyChanged for MessageStack and the four text fields so bindings read them
        /// again; ModelIsModified and ParentModule are not announced.
        /// </summary>
        public void RefreshView()
        {
            OnPropertyChanged("MessageStack");
            OnPropertyChanged("ModuleName");
            OnPropertyChanged("ResourceName");
            OnPropertyChanged("ResourceLanguage");
            OnPropertyChanged("ResourceText");
        }

        /// <summary>
        /// This method validates the corresponding Domain Object against 
        /// a set of rules to insure that the Model being persisted is valid.
        /// </summary>
        /// <returns>true, if the Model is valid; otherwise false.</returns>
        public bool Save()
        {
            // Save only validates and writes nothing through Service. The stack is cleared first
            // so messages from an earlier attempt don't remain. The result is false only when the
            // stack's overall status is Red, so any other status counts as valid. An exception is
            // logged and treated like a failed validation.
            try
            {
                MessageStack.Clear();
                MessageStack.AddRange(Model.Validator.Validate(Model));
                if (MessageStack.StatusMessage.MessageStatus == P2ValidationStatus.Red)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception theException)
            {
                P2ExceptionHandler.LogException(theException, String.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
                return false;
            }

        }

        #endregion

        #region IDataErrorInfo Members

        #region INotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;
        private void OnPropertyChanged(string propertyName)
        {
            // Copying the delegate to a local before the null check means a subscriber removed on
            // another thread between the check and the call cannot cause a NullReferenceException.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
        /// <summary>
        /// Always null: no object-level error is ever reported, only per-field errors through the
        /// indexer.
        /// </summary>
        public string Error
        {
            get { return null; }
        }

        /// <summary>
        /// WPF binding calls this with each bound property name. It validates only that property
        /// and returns null when there is nothing to report, which the binding treats as valid.
        /// </summary>
        public string this[string columnName]
        {
            get
            {
                string result = null;
                P2MessageStack messages = this.Model.Validator.ValidateProperty(Model, columnName);
                if (messages != null && messages.Count > 0)
                {
                    foreach (P2TransactionMessage theMessage in messages)
                    {
                        //If this is not a success message, then we should generate and error.
                        if (theMessage.TransactionStatus != "green")
                        {
                            // Messages whose status isn't "green" are joined with a newline in the
                            // validator's order; e.g. texts "A", "B", "C" with statuses "red",
                            // "green", "red" give "A\nC". The test is an exact, case-sensitive
                            // string comparison.
                            if (result == null)
                                result = theMessage.MessageText;
                            else
                                result = result + "\n" + theMessage.MessageText;
                        }
                    }
                }
                return result;
            }
        }

        #endregion
    }
}
