/*
 * Business object for one bed record, read from and written to a database through a LINQ data
 * context whose connection string is obtained for "Altatec". An instance is filled either from a
 * DAL entity through Load or by bed number through FillMyObject, which queries the table and loads
 * the match. Property setters only set the Modified flag, and Load and a completed save clear it.
 * InsertAndUpdate validates first, then inside a transaction inserts a row when BedNr is empty or
 * updates the stored row when its timestamp still matches, and then reloads the object.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.SqlTypes;
using System.Transactions;
using LANNERIX.Dratara.Framework.BOLBase;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Framework.Helper.Workflows;
using LANNERIX.Dratara.Framework.Helper.Configuration;
using LANNERIX.Dratara.Framework.Security;
using LANNERIX.Dratara.Modules.Altatec.BedList;

namespace LANNERIX.Dratara.Modules.Altatec.BedList.BusinessEntities
{
    /// <summary>
    /// A description of the BedList class.
    /// </summary>
    public class BedList : BizObject, INotifyPropertyChanged
    {
        // Private fields
        private int _bedID = -1;
        /// <summary>
        /// An empty bed number marks an object without a stored row; Load, FillMyObject and
        /// InsertAndUpdate each test for it.
        /// </summary>
        private string _bedNr = string.Empty;
        private string _room = string.Empty;
        private string _status = string.Empty;
        private string _category = string.Empty;
        private int? _accountNr = null;
        private bool _companion = false;
        private int? _stockNr = null;
        private int? _floor = null;

        // Constructors
        public BedList()
        {
            Modified = false;
        }
        public BedList(string keyBedNr)
        {
            // The key goes straight into the field, bypassing the setter, before FillMyObject
            // queries the row; Modified is cleared afterwards because loading assigns through the
            // setters.
            _bedNr = keyBedNr;
            FillMyObject();
            Modified = false;
        }
        public BedList(DAL.BedList beDList)
        {
            // Load clears Modified itself, so the new object starts unmodified.
            Load(beDList);
        }
        #region Methods

        /// <summary>
        /// Load an existing BedList, or load an empty object
        /// </summary>
        /// <param name="keyBedNr">Key BedNr</param>
        public void Load(string keyBedNr)
        {
            BedNr = keyBedNr;
            
            // An empty key resets the object to defaults without querying; any other key is looked
            // up, and if no row matches, the other fields keep their current values.
            if (keyBedNr != "")
                FillMyObject();
            else
            {
                Load((DAL.BedList)null);
            }
            Modified = false;
        }

        public void Load(DAL.BedList sourceEntity)
        {
            if (sourceEntity != null)
            {
                BedID      = sourceEntity.BedID;
                BedNr      = sourceEntity.BedNr;
                Room        = sourceEntity.Room;
                Status        = sourceEntity.Status;
                Category    = sourceEntity.Category;
                AccountNr   = sourceEntity.AccountNr;
                Companion   = sourceEntity.Companion;
                StockNr     = sourceEntity.StockNr;
                Floor       = sourceEntity.Floor;
                CreatedBy = sourceEntity.CreatedBy;
                CreatedOn = sourceEntity.CreatedOn;
                EditedBy = sourceEntity.EditedBy;
                EditedOn = sourceEntity.EditedOn;
                Timestamp       = sourceEntity.TStamp;
                // A null StatusID in the row falls back to the initial workflow status for this
                // entity.
                StatusID        = sourceEntity.StatusID ?? WorkflowStatus.GetInitialStatus(EntityName).StatusID;
            }
            else
            {
                // The reset clears the business fields and sets the initial workflow status, but
                // BedID, Timestamp, CreatedOn and EditedOn keep their previous values.
                BedNr      = "";
                Room        = string.Empty;
                Status        = string.Empty;
                Category    = string.Empty;
                AccountNr   = null;
                Companion   = false;
                StockNr     = null;
                Floor       = null;
                CreatedBy = string.Empty;
                EditedBy = string.Empty;
                WorkflowStatus wfStatus = WorkflowStatus.GetInitialStatus(EntityName);
                StatusID   = wfStatus.StatusID;
            }
            // The setters used above set Modified, so the flag is cleared last.
            Modified = false;
        }

        /// <summary>
        /// Fill the object with the data retreived from the persistent layer
        /// </summary>
        internal P2TransactionMessage FillMyObject()
        {
            P2TransactionMessage transStatus = new P2TransactionMessage();
            // For an empty key the returned message has no status set and is not added to
            // MessageStack.
            if (_bedNr == "")
            {
                Load((DAL.BedList)null);
                return transStatus;
            }

            try
            {
                string connectionString = ConfigurationSetUp.GetEntConnectionString("Altatec", Properties.Settings.Default.EntityResources);
                using (DAL.BedListDataContext dataContext = new DAL.BedListDataContext(connectionString))
                {
                    // Each matching row is loaded in turn, so with several matches the last one
                    // wins; with none the object is unchanged but the message is still green.
                    var i = from xElement in dataContext.BedList where xElement.BedNr == _bedNr select xElement;
                    foreach (DAL.BedList xItem in i)
                    {
                        Load(xItem);
                    }
                }
                transStatus.TransactionStatus = "green";
                transStatus.MessageText = "TMsg_FillMyObjectSuceeded";
            }
            catch (Exception ex)
            {
                // Errors become a red message carrying the exception text and are logged, not
                // rethrown.
                transStatus.TransactionStatus = "red";
                transStatus.MessageText = "Error_Error";
                transStatus.MessageFreeText = ex.Message;
                P2ExceptionHandler.LogException(ex, this);
            }
            // Both outcomes are pushed onto the object's MessageStack as well as returned.
            MessageStack.Add(transStatus);
            return transStatus; 
        }

        /// <summary>
        /// Validation results are added to the caller's stack first, and the stack's overall status
        /// then decides whether anything is written.
        /// </summary>
        public P2MessageStack InsertAndUpdate(P2MessageStack MessageStack, bool checkDoublicate)
        {
            // Check problem(s) for the whole class
            MessageStack.AddRange(Validator.Validate(this));

            try
            {
                // red blocks the save; yellow saves only when the user agrees
                if (MessageStack.StatusMessage.MessageStatus < P2ValidationStatus.Yellow ||
                    (MessageStack.StatusMessage.MessageStatus == P2ValidationStatus.Yellow && P2Validator.YellowErrorDialog.AskSave(MessageStack)))
                {
                    // Validation messages are dropped once the save is allowed, so a Red status
                    // after this point can only come from the timestamp check below.
                    MessageStack.Clear();
                    string connectionString = ConfigurationSetUp.GetEntConnectionString("Altatec", Properties.Settings.Default.EntityResources);
                    using (DAL.BedListDataContext dataContext = new DAL.BedListDataContext(connectionString))
                    {
                        // If Complete is not reached, disposing the scope rolls back the ambient
                        // transaction.
                        using (TransactionScope ts = new TransactionScope())
                        {
                            // Set fields common on new and modified data:
                            if (StatusID == -1) StatusID = 3001;
                            // CreatedBy is kept when already set, so an update preserves the
                            // original creator while EditedBy becomes the current user.
                            if (string.IsNullOrEmpty(CreatedBy)) CreatedBy = User.Current.UserID;
                            EditedBy = User.Current.UserID;

                            DAL.BedList xItem;
                            // An empty BedNr selects the insert path; the new row is given no
                            // BedNr here, and the stored value is read back from xItem after
                            // saving.
                            if (BedNr == "")
                            {
                                xItem = new DAL.BedList()
                                {
                                    Room = this.Room,
                                    Status = this.Status,
                                    Category = this.Category,
                                    AccountNr = this.AccountNr,
                                    Companion = this.Companion,
                                    StockNr = this.StockNr,
                                    Floor = this.Floor,
                                    CreatedBy = User.Current.UserID,
                                    CreatedOn = DateTime.Now,
                                    EditedBy = User.Current.UserID,
                                    EditedOn = DateTime.Now,
                                    StatusID = StatusID
                                };
                                dataContext.AddToBedList(xItem);
                            }
                            else
                            {
                                // First throws when no row has this BedNr, and the catch below
                                // turns that into a red message.
                                xItem = dataContext.BedList.Where(bedItem => bedItem.BedNr == this.BedNr).First();
                                // The row is changed only when its stored timestamp equals the one
                                // loaded into this object; if the row's TStamp has changed since
                                // this object was loaded, this branch is skipped.
                                if (xItem.TStamp == Timestamp)
                                {
                                    // Note: The key will never change!
                                    // Set all fields only needed on edited records
                                    xItem.Room = this.Room;
                                    xItem.Status = this.Status;
                                    xItem.Category = this.Category;
                                    xItem.AccountNr = this.AccountNr;
                                    xItem.Companion = this.Companion;
                                    xItem.StockNr = this.StockNr;
                                    xItem.Floor = this.Floor;
                                    xItem.EditedBy = User.Current.UserID;
                                    xItem.EditedOn = DateTime.Now;
                                    xItem.StatusID = StatusID;
                                    // The change log is written only on the update path, inside
                                    // the same transaction scope and before SaveChanges.
                                    SaveChangeLog(this.BedID);
                                }
                                else
                                {
                                    // This red message makes the check below skip SaveChanges and
                                    // Complete, so nothing is written.
                                    MessageStack.Add(new P2TransactionMessage("red", P2Translator.GetResource("TMsg_AccountNotUpdated")));
                                }
                            }

                            if (MessageStack.StatusMessage.MessageStatus != P2ValidationStatus.Red)
                            {
                                dataContext.SaveChanges();
                                ts.Complete();

                                // For an insert, BedNr is still empty here; it selects the message
                                // and is then set from the saved row.
                                if (BedNr == "")
                                {
                                    MessageStack.Add(new P2TransactionMessage("green", P2Translator.GetResource("TMsg_BedListAdded")));
                                    BedNr = xItem.BedNr;
                                }
                                else
                                    MessageStack.Add(new P2TransactionMessage("green", P2Translator.GetResource("TMsg_BedListUpdated")));
                            }
                        }
                    }

                    // The object is reloaded after either outcome. This refreshes Timestamp for
                    // the next save, and after a timestamp conflict it replaces local edits with
                    // the stored values.
                    FillMyObject();
                    Modified = false;
                }
            }
            catch (Exception eX)
            {
                // Any exception, including one from SaveChanges, adds a red message to the
                // returned stack and is logged; the object is not reloaded then.
                MessageStack.Add(new P2TransactionMessage("red", P2Translator.GetResource("Error_Error")));
                P2ExceptionHandler.LogException(eX, this);
            }

            return MessageStack;
        }

        #endregion

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// generates an event which tells the consumer that the property has been changed
        /// </summary>
        /// <param name="propertyName">Name of the property changed</param>
        private void OnPropertyChanged(string propertyName)
        {
            // Raising a change notification also marks the object modified.
            Modified = true;
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Generates several events telling the consumer that all properties have been changed
        /// </summary>
        public void OnAllPropertiesChanged()
        {
            // The property setters do not raise PropertyChanged, so this method is how listeners
            // learn of new values; it also sets Modified, and BedID and Timestamp are not
            // announced.
            OnPropertyChanged("BedNr");
            OnPropertyChanged("Room");
            OnPropertyChanged("Status");
            OnPropertyChanged("Category");
            OnPropertyChanged("AccountNr");
            OnPropertyChanged("Companion");
            OnPropertyChanged("StockNr");
            OnPropertyChanged("Floor");
            OnPropertyChanged("StatusName");
            OnPropertyChanged("StatusID");
            
        }

        #endregion
        #region Properties

        public int BedID
        {
            get { return _bedID; }
            protected set
            {
                // Unlike the other setters, changing BedID does not set Modified.
                if (_bedID != value)
                {
                    _bedID = value ;
                }
            }
        }
        
        public string BedNr
        {
            get { return _bedNr; }
            protected set
            {
                // The setter is protected, so outside the class hierarchy BedNr changes only
                // through Load, FillMyObject or InsertAndUpdate.
                if (_bedNr != value)
                {
                    _bedNr = value ;
                    Modified = true;
                }
            }
        }
        
        public string Room
        {
            get { return _room; }
            set
            {
                // Each setter marks Modified only when the value actually changes, so assigning
                // the same value leaves an unmodified object unmodified.
                if (value != _room)
                {
                    _room = value ;
                    Modified = true;
                }
            }
        }
        
        public string Status
        {
            get { return _status; }
            set
            {
                if (value != _status)
                {
                    _status = value ;
                    Modified = true;
                }
            }
        }
        
        public string Category
        {
            get { return _category; }
            set
            {
                if (value != _category)
                {
                    _category = value ;
                    Modified = true;
                }
            }
        }
        
        public int? AccountNr
        {
            get { return _accountNr; }
            set
            {
                if (value != _accountNr)
                {
                    _accountNr = value ;
                    Modified = true;
                }
            }
        }
        
        public bool Companion
        {
            get { return _companion; }
            set
            {
                if (value != _companion)
                {
                    _companion = value ;
                    Modified = true;
                }
            }
        }
        
        public int? StockNr
        {
            get { return _stockNr; }
            set
            {
                if (value != _stockNr)
                {
                    _stockNr = value ;
                    Modified = true;
                }
            }
        }
        
        public int? Floor
        {
            get { return _floor; }
            set
            {
                if (value != _floor)
                {
                    _floor = value ;
                    Modified = true;
                }
            }
        }
        
        public override P2Validator Validator
        {
            get
            {
                // The validator is created on first use and cached, and it receives the module and
                // entity names, the "BedNr" string and this object.
                if (_validator == null)
                    _validator = new P2Validator(Properties.Settings.Default.ModuleName, EntityName, "BedNr", this);
                return _validator;
            }
        }
   
        #endregion
    }
}
