/*
 * Holds one UI control configuration row (module, dialog, control name, control type, active flag)
 * as an editable business object, and moves it to and from the XConfigUIControls set of
 * ModuleManagerDataContext. The static readers each open their own context from the "Business"
 * connection string: GetXConfigUIControls loads every row of a module, GetDialogNames lists that
 * module's distinct dialog names, and FillConfigUIControlsForSelectedDialog refills the module's
 * ConfigUIControls collection with one dialog's rows. Each property setter raises the Modified
 * flag, and Load, GetCopy and UpdateFrom set it back. InsertAndUpdate and Delete work on a context
 * the caller passes in, and GetCopy with UpdateFrom lets an edit be made on a snapshot and then
 * rolled back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Windows;
using LANNERIX.Dratara.Modules.Framework.ModuleManager.DAL;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Framework.Helper.Configuration;
using LANNERIX.Dratara.Framework.Helper.Workflows;
using LANNERIX.Dratara.Framework.BOLBase;
using LANNERIX.Dratara.Framework.Security;
using System.Collections.ObjectModel;
using System.Data.Objects;

namespace LANNERIX.Dratara.Modules.Framework.ModuleManager.BusinessEntities
{
    public class XConfigUIControls : BizObject, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing field for the PropertyChanged event; the custom add and remove accessors swap it
        /// atomically, and OnPropertyChanged reads it.
        /// </summary>
        private PropertyChangedEventHandler PropertyChanged_Delegates;
        private Module _xModule;
        private string _moduleName = string.Empty;
        private string _dialogName = string.Empty;
        private string _controlName = string.Empty;
        private string _controlType = string.Empty;
        /// <summary>
        /// Nullable, but it starts as false rather than null, so a new instance reads as inactive
        /// until it is loaded or set.
        /// </summary>
        private Nullable<bool> _isActive = false;
        

        #region constructors
        /// <summary>        
        /// LANNERIX Business object constructor
        /// </summary>
        public XConfigUIControls()
        {                        
            // Clears the flag after construction, so a freshly built empty object does not count
            // as edited.
            Modified = false;           
        }

        public XConfigUIControls(LANNERIX.Dratara.Modules.Framework.ModuleManager.DAL.XConfigUIControls configUIControls)
        {
            // Load copies the row through the property setters, which mark the object as modified;
            // Load clears the flag at its end, and the next line clears it again.
            Load(configUIControls);
            Modified = false;
        }
        #endregion constructors

        #region properties

        /// <summary>
        /// Like the other value properties, the setter only sets Modified when the value really
        /// changes and raises no PropertyChanged; the UI is refreshed through
        /// OnAllPropertiesChanged.
        /// </summary>
        public string ModuleName
        {
            get { return _moduleName; }
            set 
            {   if (value != _moduleName)
                {
                    _moduleName = value;
                    Modified = true;
                }                
            }
        }

        public string DialogName
        {
            get { return _dialogName; }
            set
            {
                if (value != _dialogName)
                {
                    _dialogName = value;
                    Modified = true;
                }
            }
        }

        public string ControlName
        {
            get { return _controlName; }
            set
            {
                if (value != _controlName)
                {
                    _controlName = value;
                    Modified = true;
                }
            }
        }

        public string ControlType
        {
            get { return _controlType; }
            set
            {
                if (value != _controlType)
                {
                    _controlType = value;
                    Modified = true;
                }
            }
        }

        public Nullable<bool> IsActive
        {
            get { return _isActive; }
            set
            {
                if (value != _isActive)
                {
                    _isActive = value;
                    Modified = true;
                }
            }
        }
        #endregion properties

        #region Parent
        /// <summary>
        /// ConfigUIControls
        /// </summary>
        public Module ParentModule
        {
            get { return _xModule; }
            set { _xModule = value; }
        }
        #endregion

        #region Load
        /// <summary>        
        /// Loads a new ConfigUIControls instance with data.
        /// </summary>
        /// <param name="sourceEntity"></param>
        public void Load(LANNERIX.Dratara.Modules.Framework.ModuleManager.DAL.XConfigUIControls sourceEntity)
        {
            try
            {
                if (sourceEntity != null)
                {
                    // Copies the values and audit fields of the row; CreatedOn set here is what
                    // later tells InsertAndUpdate to update instead of insert.
                    ModuleName = sourceEntity.ModuleName;
                    DialogName = sourceEntity.DialogName;
                    ControlName = sourceEntity.ControlName;
                    ControlType = sourceEntity.ControlType;
                    IsActive = sourceEntity.IsActive;


                    CreatedBy = sourceEntity.CreatedBy;
                    CreatedOn = sourceEntity.CreatedOn;
                    EditedBy = sourceEntity.EditedBy;
                    EditedOn = sourceEntity.EditedOn;
                    // The row's TStamp is kept as the concurrency token that InsertAndUpdate
                    // compares against the stored row.
                    Timestamp = sourceEntity.TStamp;
                    // The status is always the workflow's initial status for this entity, whatever
                    // the row holds.
                    StatusID = WorkflowStatus.GetInitialStatus(EntityName).StatusID;
                }
                else
                {
                    // With no source row, the fields are reset to empty values; CreatedOn,
                    // EditedOn and Timestamp are not touched here, so InsertAndUpdate sees
                    // whatever value CreatedOn already holds.
                    ModuleName = string.Empty;
                    DialogName = string.Empty;
                    ControlName = string.Empty;
                    ControlType = string.Empty;
                    IsActive = false;


                    CreatedBy = string.Empty;
                    EditedBy = string.Empty;

                    WorkflowStatus wfs = WorkflowStatus.GetInitialStatus(EntityName);
                    StatusID = wfs.StatusID;
                }
                // Resets the flag that the setter calls above just raised, so loaded data counts
                // as unchanged.
                Modified = false;
            }
            catch (Exception err)
            {
                // The exception is logged and swallowed, so a failed load can leave the object
                // partly filled and with Modified still true.
                P2ExceptionHandler.LogException(err, string.Format("{0}.{1}", GetType().Name, System.Reflection.MethodInfo.GetCurrentMethod().Name));
            }
        }
        #endregion Load

        #region Get
        /// <summary>        
        /// Get the ConfigUIControls for a parent Module
        /// </summary>
        /// <param name="xMod">Module xMod</param>
        /// <returns></returns>               
        public static ObservableCollection<XConfigUIControls> GetXConfigUIControls(Module xMod, PropertyChangedEventHandler onChange)
        {
            ObservableCollection<XConfigUIControls> lic;
            try
            {
                lic = new ObservableCollection<XConfigUIControls>();
                string entConnString = ConfigurationSetUp.GetEntConnectionString("Business", Properties.Settings.Default.EntityResources);
                using (ModuleManagerDataContext db = new ModuleManagerDataContext(entConnString))
                {
                    // Rows are selected by module name alone, so every dialog of the module is
                    // included.
                    var r = from tranItem in db.XConfigUIControls where (tranItem.ModuleName == xMod.ModuleName) select tranItem;
                    if (r.Count() > 0)
                    {
                        foreach (LANNERIX.Dratara.Modules.Framework.ModuleManager.DAL.XConfigUIControls config in r)
                        {
                            // Each loaded item gets the given module as its parent, so later edits
                            // can reach back to it.
                            lic.Add(new XConfigUIControls(config) { ParentModule = xMod});
                        }
                    }
                }
                // An empty collection means the module has no rows; null, from the catch below,
                // means the query failed.
                return lic;
            }
            catch (Exception err)
            {
                P2ExceptionHandler.LogException(err, string.Format("{0}.{1}", nameof(XAppResources), System.Reflection.MethodInfo.GetCurrentMethod().Name));
                return null;
            }
        }
        #endregion Get

        /// <summary>
        /// Returns one XDialogName per distinct dialog name that the module's rows use, an empty
        /// list when it has none, or null on error.
        /// </summary>
        public static IList<XDialogName> GetDialogNames(Module module)
        {
            IList<XDialogName> dialogNameCol;
            try
            {
                dialogNameCol = new List<XDialogName>();
                string entConnString = ConfigurationSetUp.GetEntConnectionString("Business", Properties.Settings.Default.EntityResources);
                using (ModuleManagerDataContext db = new ModuleManagerDataContext(entConnString))
                {
                    // Only the DialogName column is projected and Distinct is applied, so a dialog
                    // with many controls appears once.
                    var r = 
                        (from tran in db.XConfigUIControls where (module.ModuleName == tran.ModuleName)
                        orderby tran.DialogName
                        select tran.DialogName).Distinct();

                    if (r.Count() > 0)
                    {
                        foreach (string rw in r)
                        {
                            dialogNameCol.Add(new XDialogName() { DialogName = rw });
                        }
                    }
                }
                return dialogNameCol;
            }
            catch (Exception err)
            {
                P2ExceptionHandler.LogException(err, string.Format("{0}.{1}", nameof(XAppResources), System.Reflection.MethodInfo.GetCurrentMethod().Name));
                return null;
            }
        }

        public static void FillConfigUIControlsForSelectedDialog(Module xMod, XDialogName dialogName)
        {
            try
            {
                // Clears the module's collection before querying, so on a failure it is left empty
                // or partly filled, and the error is only logged.
                xMod.ConfigUIControls.Clear();
                string entConnString = ConfigurationSetUp.GetEntConnectionString("Business", Properties.Settings.Default.EntityResources);
                using (ModuleManagerDataContext db = new ModuleManagerDataContext(entConnString))
                {
                    // Rows of this module's dialog only, as GetDialogNames lists them.
                    var r = from tranItem in db.XConfigUIControls where (tranItem.ModuleName == xMod.ModuleName && tranItem.DialogName == dialogName.DialogName) select tranItem;
                    if (r.Count() > 0)
                    {
                        foreach (LANNERIX.Dratara.Modules.Framework.ModuleManager.DAL.XConfigUIControls config in r)
                        {
                            // Each new item is tied to the module it is added to.
                            xMod.ConfigUIControls.Add(new XConfigUIControls(config) { ParentModule = xMod });
                        }
                    }
                }
            }
            catch (Exception err)
            {
                P2ExceptionHandler.LogException(err, string.Format("{0}.{1}", nameof(XAppResources), System.Reflection.MethodInfo.GetCurrentMethod().Name));
            }
        }

        #region InsertAndUpdate
        /// <summary>
        /// Inserts a new / updates a modified row
        /// </summary>
        /// <param name="db"></param>
        /// <returns></returns>
        public P2MessageStack InsertAndUpdate(ModuleManagerDataContext db)
        {
            // Errors are reported through this message stack instead of being thrown; an empty
            // stack means no problem was found.
            P2MessageStack msgs = new P2MessageStack();
            try
            {
                // ensure we dont have an empty or null string - also required for data concurrency checks on empty string
                if (string.IsNullOrEmpty(CreatedBy)) CreatedBy = User.Current.UserID;

                // update the "created by" and "edited by" user properties
                EditedBy = User.Current.UserID;

                // Check to see if its a new record - if so, create a DAL instance, set the values, and insert
                if (CreatedOn == null)
                {
                    LANNERIX.Dratara.Modules.Framework.ModuleManager.DAL.XConfigUIControls dalconfigUIControls = new LANNERIX.Dratara.Modules.Framework.ModuleManager.DAL.XConfigUIControls()
                    {
                        ModuleName = this.ModuleName,
                        DialogName = this.DialogName,
                        ControlName = this.ControlName,
                        ControlType = this.ControlType,
                        IsActive = this.IsActive,
                        CreatedBy = User.Current.UserID,
                        CreatedOn = DateTime.Now,
                        EditedBy = User.Current.UserID,
                        EditedOn = DateTime.Now
                    };
                    // The row is only added to the context here; this method never calls
                    // SaveChanges, so the caller must save the context to persist it.
                    db.AddToXConfigUIControls(dalconfigUIControls);
                }
                else
                {
                    // Otherwise it is a modified record - load the DAL instance, set the values, and update 
                    var dalconfigUIControls = (from ti in db.XConfigUIControls where ti.ModuleName == this.ModuleName && ti.DialogName == this.DialogName && ti.ControlName == this.ControlName select ti).First();
                    // Check the TStamp - if the timestamp is different, someone else has updated the record
                    if (dalconfigUIControls.TStamp == Timestamp)
                    {
                        // Update
                        dalconfigUIControls.ModuleName = ModuleName;
                        dalconfigUIControls.DialogName = DialogName;
                        dalconfigUIControls.ControlName = ControlName;
                        dalconfigUIControls.ControlType = ControlType;
                        dalconfigUIControls.IsActive = IsActive;
                        dalconfigUIControls.EditedBy = User.Current.UserID;
                        // Changes are made on the tracked entity only; as with inserts, saving is
                        // left to the caller.
                        dalconfigUIControls.EditedOn = DateTime.Now;
                    }
                    else
                    {
                        // The message text comes from the resource key shown, translated through
                        // P2Translator.
                        msgs.Add(new P2TransactionMessage("red", P2Translator.GetResource("TMsg_PaymentNotUpdated")));
                    }
                }
            }
            catch (Exception err)
            {
                // Any exception becomes a red translated error message and is logged, so callers
                // must check the returned stack to detect failure.
                msgs.Add(new P2TransactionMessage("red", P2Translator.GetResource("Error_Error")));
                P2ExceptionHandler.LogException(err, string.Format("{0}.{1}", this.GetType().Name, System.Reflection.MethodInfo.GetCurrentMethod().Name));
            }
            return msgs;
        }
        #endregion InsertAndUpdate

        #region Delete
        /// <summary>
        /// Delete this XConfigUIControls
        /// </summary>
        /// <returns></returns>
        public void Delete(ModuleManagerDataContext db)
        {
            // Runs only when all three key fields are non-empty; otherwise the call does nothing.
            if (this.ModuleName != string.Empty && this.DialogName != string.Empty && this.ControlName != string.Empty)
            {
                // First throws when no row matches, and this method has no catch, so the exception
                // reaches the caller.
                var configUIControls = (from ti in db.XConfigUIControls where this.ModuleName == ti.ModuleName && this.DialogName == ti.DialogName && this.ControlName == ti.ControlName select ti).First();
                db.DeleteObject(configUIControls);
                // Unlike InsertAndUpdate, this saves the context at once, which also commits any
                // other change pending in it.
                db.SaveChanges();
            }
        }
        #endregion Delete

        #region GetCopy
        /// <summary>        
        /// Get a copy of this XConfigUIControls
        /// </summary>
        /// <returns></returns>
        public XConfigUIControls GetCopy()
        {
            try
            {
                // The initializer runs the property setters, which raise Modified; Modified is
                // assigned last so the copy ends up with the source's flag.
                return new XConfigUIControls()
                {                    
                    ParentModule = this.ParentModule,
                    ModuleName = this.ModuleName,
                    DialogName = this.DialogName,
                    ControlName = this.ControlName,
                    ControlType = this.ControlType,
                    IsActive = this.IsActive,
                    Timestamp = this.Timestamp,
                    Modified = this.Modified
                };
            }
            catch (Exception err)
            {
                P2ExceptionHandler.LogException(err, string.Format("{0}.{1}", this.GetType().Name, System.Reflection.MethodInfo.GetCurrentMethod().Name));
                return null;
            }
        }
        #endregion GetCopy

        #region UpdateFrom
        /// <summary>
        /// Update this XConfigUIControls from another one - used to "cancel" an edited item
        /// </summary>
        /// <param name="sourceItem"></param>
        public void UpdateFrom(XConfigUIControls sourceItem)
        {
            try
            {
                // Copies the snapshot back field by field, with Modified assigned last so the
                // setter calls above do not leave it raised.
                ParentModule = sourceItem.ParentModule;
                ModuleName = sourceItem.ModuleName;
                DialogName = sourceItem.DialogName;
                ControlName = sourceItem.ControlName;
                ControlType = sourceItem.ControlType;
                IsActive = sourceItem.IsActive;
                Timestamp = sourceItem.Timestamp;
                Modified = sourceItem.Modified;
            }
            catch (Exception err)
            {
                // On failure the exception is only logged, so the item may be left half restored.
                P2ExceptionHandler.LogException(err, string.Format("{0}.{1}", this.GetType().Name, System.Reflection.MethodInfo.GetCurrentMethod().Name));
            }
        }             
        #endregion

        #region PropertyChanged
        /// <summary>        
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                // This event may be subscribed from different threads;
                // this code is to make it thread-safe.
                PropertyChangedEventHandler eventHandler = PropertyChanged_Delegates;
                // Holds the delegate value this attempt expects to replace.
                PropertyChangedEventHandler eventHandler2;
                do
                {
                    eventHandler2 = eventHandler;
                    PropertyChangedEventHandler proposed = (PropertyChangedEventHandler)Delegate.Combine(eventHandler2, value);
                    // The new list is stored only if the field still holds eventHandler2; if
                    // another thread changed it in between, CompareExchange returns that newer
                    // value and the loop tries again with it.
                    eventHandler = System.Threading.Interlocked.CompareExchange
                        <PropertyChangedEventHandler>(ref PropertyChanged_Delegates, proposed, eventHandler2);
                } while (eventHandler != eventHandler2);
            }
            remove
            {
                // This event may be subscribed from different threads;
                // this code is to make it thread-safe.
                PropertyChangedEventHandler eventHandler = PropertyChanged_Delegates;
                PropertyChangedEventHandler eventHandler2;
                do
                {
                    eventHandler2 = eventHandler;
                    // Same retry loop as add, but Delete.Remove builds the list without the
                    // handler, and yields null once the last handler is removed.
                    PropertyChangedEventHandler proposed = (PropertyChangedEventHandler)Delegate.Remove(eventHandler2, value);
                    eventHandler = System.Threading.Interlocked.CompareExchange
                        <PropertyChangedEventHandler>(ref PropertyChanged_Delegates, proposed, eventHandler2);
                } while (eventHandler != eventHandler2);
            }
        }
        private void OnPropertyChanged(string propertyName)
        {
            // The field is read into a local once, so a handler removed on another thread between
            // the null test and the call cannot cause a null call.
            PropertyChangedEventHandler eventHandler = PropertyChanged_Delegates;
            if (eventHandler != null)
                eventHandler(this, new PropertyChangedEventArgs(propertyName));
        }
        /// <summary>
        /// Call this method for this object to notify all properties are changed,
        /// useful for refresh this instance in the UI.
        /// </summary>
        public void OnAllPropertiesChanged()
        {
            // Raises one notification per value property; ParentModule is not included.
            OnPropertyChanged("ModuleName");
            OnPropertyChanged("DialogName");
            OnPropertyChanged("ControlName");
            OnPropertyChanged("ControlType");
            OnPropertyChanged("IsActive");
        }
        #endregion PropertyChanged

        #region Validation
       
        /// <summary>        
        /// Validation facility for an instance of XConfigUIControls
        /// </summary>
        public override P2Validator Validator
        {
            get
            {
                // Built once on first use and then reused; the field comes from the base class.
                if (null == _validator)
                {
                    // Passes the module name from settings, this entity's name, the string
                    // "DialogName" and this instance to the validator.
                    _validator = new P2Validator(Properties.Settings.Default.ModuleName, this.EntityName, "DialogName", this);
                }
                return _validator;
            }
        }
        #endregion Validation
    }
}
