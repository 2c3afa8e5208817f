/*
 * Backs a details view for one XConfigValidationMandatoryFields entity, whose bound properties
 * pass straight through to the entity and raise PropertyChanged. The entity holds the module,
 * entity and field names, the validation type and three flags: mandatory, unique and unique in
 * combination. The nullable flags are shown as plain booleans. The constructor stores its
 * collaborators, builds the Save, Save-and-New and Close commands, gives itself to the view as
 * View.Model and announces the bound fields. Saving runs the entity's validator into MessageStack
 * and closes the view with true unless the result is Red. The IDataErrorInfo indexer reports
 * errors one property at a time.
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
    public class XConfigValidationMandatoryFieldsPresentationModel : INotifyPropertyChanged, IDataErrorInfo
    {
        private IUnityContainer container;
        private IRegionManager regionManager;
        public IModuleManagerService Service;
        /// <summary>
        /// Looked up once in the constructor from the entity, keyed by this module's name and the
        /// view name "XConfigValidationMandatoryFieldsDetailsView"; it is not refreshed later.
        /// </summary>
        public Dictionary<string, ControlRight> ControlRights;
        /// <summary>
        /// Begins as an empty stack so that Save can clear and fill it without MessageStack ever
        /// being set.
        /// </summary>
        protected P2MessageStack myMessageStack = new P2MessageStack();

        #region Constructors

        public XConfigValidationMandatoryFieldsPresentationModel(IXConfigValidationMandatoryFieldsDetailsView view,
                                                                          XConfigValidationMandatoryFields model,
                                                                          IModuleManagerService service,
                                                                          IUnityContainer container,
                                                                          IRegionManager regionManager)
        {
            // Exceptions are logged and swallowed, so a failing step leaves the rest undone; e.g.
            // a throw from GetControls leaves the commands null and the view without this model,
            // yet the constructor still returns.
            try
            {
                View = view;
                this.container = container;
                this.regionManager = regionManager;
                Model = model;
                Service = service;
                ControlRights = Model.GetControls(Settings.Default.ModuleName, "XConfigValidationMandatoryFieldsDetailsView");

                // The can-execute handlers all return true, so these commands never disable their
                // buttons.
                XConfigValidationMandatoryFieldsSaveCommand = new DelegateCommand<object>(OnXConfigValidationMandatoryFieldsSaveExecute, OnXConfigValidationMandatoryFieldsSaveCanExecute);
                XConfigValidationMandatoryFieldsCloseCommand = new DelegateCommand<object>(OnXConfigValidationMandatoryFieldsCloseExecute, OnXConfigValidationMandatoryFieldsCloseCanExecute);
                XConfigValidationMandatoryFieldsSaveAndNewCommand = new DelegateCommand<object>(OnXConfigValidationMandatoryFieldsSaveAndNewExecute, OnXConfigValidationMandatoryFieldsSaveAndNewCanExecute);
                IsSaveAndNew = false;

                // The view holds this instance before RefreshView raises its notifications.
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
        private IXConfigValidationMandatoryFieldsDetailsView _View;
        public IXConfigValidationMandatoryFieldsDetailsView View
        {
            get { return this._View; }
            set { this._View = value; }
        }

        private XConfigValidationMandatoryFields _Model;
        public XConfigValidationMandatoryFields Model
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
            // Assigning a new stack is announced, but Save only changes the current stack in
            // place, which raises nothing; RefreshView after a failed save announces it instead.
            set
            {
                myMessageStack = value;
                OnPropertyChanged("MessageStack");
            }
        }

        /// <summary>
        /// False after construction and set to true only by the Save-and-New handler before it
        /// closes the view; nothing here sets it back.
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
       /// RefreshView does not include ValidationId, so the view only hears about it through this
       /// setter.
       /// </summary>
       public int ValidationId
        {
            get { 
                return Model.ValidationId;
            }
            set
            {
                Model.ValidationId = value;
                OnPropertyChanged("ValidationId");
            }
        }

       /// <summary>
       /// Like the other pass-through properties, this keeps no copy: reads and writes go straight
       /// to the entity, and the setter raises a notification under its own name.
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

       public string FieldEntityName
       {
           get
           {
               return Model.FieldEntityName;
           }
           set
           {
               Model.FieldEntityName = value;
               OnPropertyChanged("FieldEntityName");
           }
       }

        public string FieldName
       {
           get
           {
               return Model.FieldName;
           }
           set
           {
               Model.FieldName = value;
               OnPropertyChanged("FieldName");
           }
       }

        public string ValidationType
       {
           get
           {
               return Model.ValidationType;
           }
           set
           {
               Model.ValidationType = value;
               OnPropertyChanged("ValidationType");
           }
       }

        /// <summary>
        /// The entity's flag can be null, and the getter reports null as false. The setter always
        /// writes a non-null bool, so any edit through this property turns null into true or false;
        /// e.g. null shows as unchecked, and checking then unchecking stores false.
        /// </summary>
        public bool IsMandatory
        {
            get { return Model.IsMandatory == null ? (bool)false : (bool)Model.IsMandatory; }
            set
            {
                Model.IsMandatory = value;
                OnPropertyChanged("IsMandatory");
            }
        }

        /// <summary>
        /// Same null-to-false mapping as IsMandatory, applied to the entity's IsUnique.
        /// </summary>
        public bool IsUnique
        {
            get { return Model.IsUnique == null ? (bool)false : (bool)Model.IsUnique; }
            set
            {
                Model.IsUnique = value;
                OnPropertyChanged("IsUnique");
            }
        }

        /// <summary>
        /// Same null-to-false mapping again, for IsUniqueInCombination.
        /// </summary>
        public bool IsUniqueInCombination
        {
            get { return Model.IsUniqueInCombination == null ? (bool)false : (bool)Model.IsUniqueInCombination; }
            set
            {
                Model.IsUniqueInCombination = value;
                OnPropertyChanged("IsUniqueInCombination");
            }
        }

        /// <summary>
        /// Read-only here and never announced; it just mirrors the entity's Modified flag.
        /// </summary>
        public bool ModelIsModified
        {
            get { return Model.Modified; }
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
        private DelegateCommand<object> _XConfigValidationMandatoryFieldsSaveCommand;
        public DelegateCommand<object> XConfigValidationMandatoryFieldsSaveCommand
        {
            get { return this._XConfigValidationMandatoryFieldsSaveCommand; }
            set { this._XConfigValidationMandatoryFieldsSaveCommand = value; }
        }

        /// <summary>
        /// UpdateFocusedControl runs first, so Save validates the view's state after that update. A
        /// passing result tells the entity all its properties changed and closes the view with
        /// true. A failing one announces the fields and MessageStack again so the messages appear.
        /// Exceptions here are not caught.
        /// </summary>
        private void OnXConfigValidationMandatoryFieldsSaveExecute(object sourceAccount)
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

        private bool OnXConfigValidationMandatoryFieldsSaveCanExecute(object sourceAccount)
        {
            return true;
        }
        #endregion

        #region Save and New Command
        private DelegateCommand<object> _XConfigValidationMandatoryFieldsSaveAndNewCommand;
        public DelegateCommand<object> XConfigValidationMandatoryFieldsSaveAndNewCommand
        {
            get { return this._XConfigValidationMandatoryFieldsSaveAndNewCommand; }
            set { this._XConfigValidationMandatoryFieldsSaveAndNewCommand = value; }
        }

        /// <summary>
        /// Same sequence as the Save handler, with IsSaveAndNew set to true before Close(true). Any
        /// exception is logged and not rethrown.
        /// </summary>
        private void OnXConfigValidationMandatoryFieldsSaveAndNewExecute(object sourceAccount)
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

        private bool OnXConfigValidationMandatoryFieldsSaveAndNewCanExecute(object sourceAccount)
        {
            return true;
        }

        #endregion

        #region Close Command
        private DelegateCommand<object> _XConfigValidationMandatoryFieldsCloseCommand;
        public DelegateCommand<object> XConfigValidationMandatoryFieldsCloseCommand
        {
            get { return _XConfigValidationMandatoryFieldsCloseCommand; }
            set { _XConfigValidationMandatoryFieldsCloseCommand = value; }
        }

        /// <summary>
        /// Closes with false and skips validation. Values the bound setters already wrote into the
        /// entity are left as they are.
        /// </summary>
        private void OnXConfigValidationMandatoryFieldsCloseExecute(object sourceAccount)
        {
            View.UpdateFocusedControl();
            View.Close(false);
        }

        private bool OnXConfigValidationMandatoryFieldsCloseCanExecute(object sourceAccount)
        {
            return true;
        }
        #endregion

        #endregion

        #region Methods

        /// <summary>
        /// Announces MessageStack and the text and flag properties so bindings read them again;
        /// ValidationId, ModelIsModified and ParentModule are left out.
        /// </summary>
        public void RefreshView()
        {
            OnPropertyChanged("MessageStack");
            OnPropertyChanged("ModuleName");
            OnPropertyChanged("FieldEntityName");
            OnPropertyChanged("FieldName");
            OnPropertyChanged("ValidationType");
            OnPropertyChanged("IsMandatory");
            OnPropertyChanged("IsUnique");
            OnPropertyChanged("IsUniqueInCombination");

        }

        /// <summary>
        /// This method validates the corresponding Domain Object against 
        /// a set of rules to insure that the Model being persisted is valid.
        /// </summary>
        /// <returns>true, if the Model is valid; otherwise false.</returns>
        public bool Save()
        {
            // Save validates and does not persist: it clears old messages, adds those from the
            // entity's validator, and returns false only for an overall Red status. Any other
            // status counts as valid. An exception is logged and also yields false.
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
            // The local copy keeps the null check and the call on the same delegate, even if the
            // last subscriber is removed concurrently.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
        /// <summary>
        /// Returns null every time, so only the per-property indexer ever reports an error.
        /// </summary>
        public string Error
        {
            get { return null; }
        }

        /// <summary>
        /// Binding asks once per property name. Only that property is validated, and null means
        /// there is nothing to show.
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
                            // Every message whose status is not exactly "green" (case-sensitive)
                            // is kept, and the texts are joined by newlines; e.g. statuses "red",
                            // "red" with texts "X", "Y" give "X\nY".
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
