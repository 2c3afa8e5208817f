/*
 * Holds one correspondence record in memory and moves it to and from the CRCorrespondence table
 * through a DAL data context created per call. Reading goes from the id constructor or Load(int)
 * into FillMyObject, which queries the row and copies it in through Load(entity); a negative id
 * resets every field to its default instead. Property setters raise the inherited Modified flag,
 * and every load path clears it again at the end. Saving goes through InsertAndUpdate, which
 * validates, writes inside a transaction (insert for a negative id, timestamp-guarded update
 * otherwise) and then reloads the stored row. The linked organisation and contact are looked up by
 * id on each read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Data.SqlClient;
using System.Transactions;
using System.Data.Objects;
using System.Linq.Expressions;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Framework.Security;
using System.Data.Linq;
using LANNERIX.Dratara.Framework.Helper.Workflows;
using LANNERIX.Dratara.Modules.SimpleCRM.CRCorrespondence.DAL;

namespace LANNERIX.Dratara.Modules.SimpleCRM.CRCorrespondence.BusinessEntities
{
    /// <summary>
    /// This class holds properties that we be used in a business objects instance
    /// </summary>
    public class CRCorrespondence : LANNERIX.Dratara.Framework.BOLBase.BizObject, INotifyPropertyChanged
    {
        #region Members, inital values or Defualts of properties

        /// <summary>
        /// -1 marks a record not yet stored; Load, FillMyObject and InsertAndUpdate all branch on a
        /// negative id to choose between defaults or insert and a database read or update.
        /// </summary>
        private int _correspondenceID = -1;
        private string _documentName = string.Empty;
        private string _documentType = string.Empty;
        private string _subject =  string.Empty;
        private string _documentDescription =  string.Empty;
        /// <summary>
        /// A new record defaults to the moment the object is created; Load(null) resets it the same
        /// way.
        /// </summary>
        private DateTime _documentDate = DateTime.Now;
        private int? _organisationID = null;
        private int? _contactID = null;
   
        #endregion

        #region  Properties for table 'CRCorrespondence'  with ColumnNames, DB-DataType and CSharp-DataType

        /// <summary>
        /// Gets
        /// </summary>
        /// <value>The CorrespondenceID property represents the  CorrespondenceID field, using a DB datatype of int with a CSharp datatype of int.</value>
        public int CorrespondenceID 
        {
            get { return _correspondenceID; }
            // The setter is protected and does not touch Modified, because the key is only set
            // while loading or after an insert, never as a user edit.
            protected set
            {
                if (_correspondenceID != value)
                {
                    _correspondenceID = value;
                }
            }
        }
        /// <summary>
        /// Gets or sets
        /// </summary>
        /// <value>The DocumentName property represents the  DocumentName field, using a DB datatype of varchar with a CSharp datatype of string.</value>
        public string DocumentName 
        {
            get { return _documentName; }
            set
            {
                if (_documentName != value)
                {
                    _documentName = value;
                    Modified = true;
                }
            }
        }
        /// <summary>
        /// Gets or sets
        /// </summary>
        /// <value>The DocumentType property represents the  DocumentType field, using a DB datatype of varchar with a CSharp datatype of string.</value>
        public string DocumentType 
        {
            get { return _documentType; }
            set
            {
                if (_documentType != value)
                {
                    _documentType = value;
                    Modified = true;
                }
            }
        }
        /// <summary>
        /// Gets or sets
        /// </summary>
        /// <value>The Subject property represents the  Subject field, using a DB datatype of varchar with a CSharp datatype of string.</value>
        public string Subject 
        {
            get { return _subject; }
            set
            {
                if (_subject != value)
                {
                    _subject = value;
                    Modified = true;
                }
            }
        }
        /// <summary>
        /// Gets or sets
        /// </summary>
        /// <value>The DocumentDescription property represents the  DocumentDescription field, using a DB datatype of text with a CSharp datatype of string.</value>
        public string DocumentDescription 
        {
            get { return _documentDescription; }
            set
            {
                if (_documentDescription != value)
                {
                    _documentDescription = value;
                    Modified = true;
                }
            }
        }
        /// <summary>
        /// Gets or sets
        /// </summary>
        /// <value>The DocumentDate property represents the  DocumentDate field, using a DB datatype of datetime with a CSharp datatype of DateTime.</value>
        public DateTime DocumentDate 
        {
            get { return _documentDate; }
            set 
            {
                if (value != _documentDate)
                {
                    _documentDate = value;
                    Modified = true;
                }
            }
        }
        /// <summary>
        /// Gets or sets
        /// </summary>
        /// <value>The OrganisationID property represents the  OrganisationID field, using a DB datatype of int with a CSharp datatype of int?.</value>
        public int? OrganisationID 
        {
            get { return _organisationID; }
            set
            {
                if (value != _organisationID) _organisationID = value;
                Modified = true;
            }
        }

        public Organisation Organisation
        {
            // A null OrganisationID is turned into -1 and passed to the cached lookup, which
            // returns null for any id it does not hold; the lookup may refresh the organisation
            // cache on this read.
            get { return Organisation.GetItem(OrganisationID.GetValueOrDefault(-1)); }
        }

        /// <summary>
        /// Gets or sets
        /// </summary>
        /// <value>The ContactID property represents the  ContactID field, using a DB datatype of int with a CSharp datatype of int?.</value>
        public int? ContactID 
        {
            get { return _contactID; }
            set
            {
                if (value != _contactID) _contactID = value;
                Modified = true;
            }
        }

        public Contact Contact
        {
            // A null ContactID is passed on as -1 rather than skipping the lookup.
            get { return Contact.GetItem(ContactID.GetValueOrDefault(-1)); }
        }
	
        #endregion

        public CRCorrespondence()
        {
            // Clears the flag so a freshly constructed default object does not count as edited.
            Modified = false;
        }

        public CRCorrespondence(int keyCorrespondenceID)
        {
            _correspondenceID = keyCorrespondenceID;
            // For a negative key this ends in Load(null), so the object gets default values rather
            // than a database read.
            FillMyObject();
            Modified = false;
        }

        public CRCorrespondence(DAL.CRCorrespondence correspondence)
        {
            // Load(entity) clears Modified itself, so this constructor needs no extra reset.
            Load(correspondence);
        }

        public void Load(int keyCorrespondenceID)
        {
            CorrespondenceID = keyCorrespondenceID;

            // Zero counts as a real key and is looked up; only negative ids skip the database.
            if (keyCorrespondenceID >= 0)
            {
                FillMyObject();
            }
            else Load((DAL.CRCorrespondence)null);

            Modified = false;
        }

        /// <summary>
        /// Each assignment goes through a setter that may set Modified, so the flag is cleared at
        /// the end to mark the loaded state as unedited.
        /// </summary>
        public void Load(DAL.CRCorrespondence sourceEntity)
        {
            if (sourceEntity != null)
            {
                CorrespondenceID = sourceEntity.CorrespondenceID;
                DocumentName = sourceEntity.DocumentName;
                DocumentType = sourceEntity. DocumentType;
                Subject = sourceEntity.Subject;
                DocumentDescription = sourceEntity.DocumentDescription;
                // A null date in the row becomes DateTime.MinValue here, not the current time.
                DocumentDate = sourceEntity.DocumentDate.GetValueOrDefault();
                OrganisationID = sourceEntity.OrganisationID;
                ContactID = sourceEntity.ContactID;
                CreatedBy = sourceEntity.CreatedBy;
                CreatedOn = sourceEntity.CreatedOn;
                EditedBy = sourceEntity.EditedBy;
                EditedOn = sourceEntity.EditedOn;
                // The row version is kept so InsertAndUpdate can tell whether someone else changed
                // the row after this load.
                Timestamp = (System.Data.Linq.Binary)sourceEntity.TStamp;
                // Rows without a status get the workflow's initial status for this entity.
                StatusID = sourceEntity.StatusID.GetValueOrDefault(WorkflowStatus.GetInitialStatus(EntityName).StatusID);
            }
            else
            {
                // CreatedOn, EditedOn and Timestamp are not reset in this branch and keep whatever
                // they held before.
                CorrespondenceID = -1;
                DocumentName = string.Empty;
                DocumentType = string.Empty;
                Subject = string.Empty;
                DocumentDescription = string.Empty;
                DocumentDate = DateTime.Now;
                OrganisationID = default(int?);
                ContactID = default(int?);
                CreatedBy = string.Empty;
                EditedBy = string.Empty;
                WorkflowStatus ws = WorkflowStatus.GetInitialStatus(EntityName);
                StatusID = ws.StatusID;
            }
            Modified = false;
        }

        internal P2TransactionMessage FillMyObject()  // Load data from database
        {
            P2TransactionMessage messageStackItem = new P2TransactionMessage();

            // Returns an empty message that is not added to MessageStack, after resetting the
            // object to defaults through Load(int).
            if (_correspondenceID < 0) { Load(_correspondenceID); return messageStackItem; }

            try
            {
                string entityConn = Framework.Helper.Configuration.ConfigurationSetUp.GetEntConnectionString("Business", Properties.Settings.Default.EntityResources);

                using (DAL.CRCorrespondenceDataContext asCorr = new DAL.CRCorrespondenceDataContext(entityConn))
                {
                    // Uses the backing field, so the id set by the constructor or Load(int) is the
                    // one searched for.
                    var correspondences = from empl in asCorr.CRCorrespondence
                                    where empl.CorrespondenceID == _correspondenceID
                                    select empl;
                
                    // If no row matches, Load is never called and the object keeps its current
                    // values while the result is still reported as success.
                    foreach (DAL.CRCorrespondence correspondecne in correspondences)
                    {
                        Load(correspondecne);
                    }
                }
                messageStackItem.TransactionStatus = "green";
                messageStackItem.MessageText = "TMsg_FillMyObjectSuceeded";
            }
            catch (Exception ex)
            {
                // Errors are reported through the returned message and the log rather than thrown,
                // so callers must inspect TransactionStatus.
                messageStackItem.TransactionStatus = "red";
                messageStackItem.MessageText = "Error_Error";
                messageStackItem.MessageFreeText = ex.Message;
                P2ExceptionHandler.LogException(ex, this);
            }

            // Goes to the instance's own MessageStack member, not to any stack passed to
            // InsertAndUpdate.
            MessageStack.Add(messageStackItem);

            return messageStackItem;
        }

        /// <summary>
        /// The MessageStack parameter hides the member of the same name, so everything in this
        /// method reports to the caller's stack; checkDoublicate is not read here.
        /// </summary>
        public P2MessageStack InsertAndUpdate(P2MessageStack MessageStack, bool checkDoublicate)
        {
            MessageStack.AddRange(Validator.Validate(this));

            try
            {
                // Saving goes ahead on Hand or Green, or on Yellow once the user confirms in the
                // dialog; AskSave is only shown for Yellow, and Red skips the save entirely.
                if (MessageStack.StatusMessage.MessageStatus == P2ValidationStatus.Hand ||
                    MessageStack.StatusMessage.MessageStatus == P2ValidationStatus.Green ||
                    (MessageStack.StatusMessage.MessageStatus == P2ValidationStatus.Yellow
                     && P2Validator.YellowErrorDialog.AskSave(MessageStack)))
                {
                    // Validation messages are dropped once saving is allowed, so the Red check
                    // further down sees only messages raised during the save itself.
                    MessageStack.Clear();

                    string entityConn = Framework.Helper.Configuration.ConfigurationSetUp.GetEntConnectionString("Business", Properties.Settings.Default.EntityResources);

                    using (DAL.CRCorrespondenceDataContext asCorr = new DAL.CRCorrespondenceDataContext(entityConn))
                    {
                        // The scope is only completed after SaveChanges succeeds; an exception or
                        // a conflict leaves it uncompleted, so nothing is committed.
                        using (TransactionScope scope = new TransactionScope())
                        {
                            if (StatusID == -1) StatusID = 110301; // Initial status

                            DAL.CRCorrespondence ent;

                            // A negative id means insert; the audit fields are filled from the
                            // current user and clock, not from this object's properties.
                            if (_correspondenceID < 0)
                            {
                                ent = new DAL.CRCorrespondence
                                          {
                                              DocumentName = DocumentName,
                                              DocumentType = DocumentType,
                                              Subject = Subject,
                                              DocumentDescription = DocumentDescription,
                                              DocumentDate = DocumentDate,
                                              OrganisationID = OrganisationID,
                                              ContactID = ContactID,
                                              CreatedBy = User.Current.UserID,
                                              CreatedOn = DateTime.Now,
                                              EditedBy = User.Current.UserID,
                                              EditedOn = DateTime.Now,
                                              StatusID = StatusID
                                          };

                                asCorr.AddToCRCorrespondence(ent);
                            }
                            else
                            {
                                // First() throws if the row has since been deleted; the outer
                                // catch turns that into an Error_Error message.
                                ent = asCorr.CRCorrespondence.Where(fy => fy.CorrespondenceID == _correspondenceID).First();

                                // The update only runs when the stored row version still equals
                                // the one read at load time; otherwise a red message is added and
                                // the row is left unchanged.
                                if ((System.Data.Linq.Binary)ent.TStamp == Timestamp)
                                {
                                    ent.DocumentName = DocumentName;
                                    ent.DocumentType = DocumentType;
                                    ent.Subject = Subject;
                                    ent.DocumentDescription = DocumentDescription;
                                    ent.DocumentDate = DocumentDate;
                                    ent.OrganisationID = OrganisationID;
                                    ent.ContactID = ContactID;
                                    ent.EditedBy = User.Current.UserID;
                                    ent.EditedOn = DateTime.Now;
                                    ent.StatusID = StatusID;

                                    // Writes the change log before SaveChanges, inside the same
                                    // transaction scope.
                                    SaveChangeLog(_correspondenceID);
                                }
                                else
                                {
                                    MessageStack.Add(new P2TransactionMessage("red", P2Translator.GetResource("TMsg_AccountNotUpdated")));
                                }
                            }

                            // Only a timestamp conflict adds a red message at this point, so this
                            // condition decides between committing and leaving the transaction
                            // open to roll back.
                            if (MessageStack.StatusMessage.MessageStatus != P2ValidationStatus.Red)
                            {
                                asCorr.SaveChanges();
                                scope.Complete();

                                // The id is checked before it is overwritten, so the
                                // added-or-updated message is chosen correctly; the new key is
                                // read back from the entity after SaveChanges.
                                if (_correspondenceID < 0) { MessageStack.Add(new P2TransactionMessage("green", P2Translator.GetResource("TMsg_CRCorrespondenceAdded"))); CorrespondenceID = ent.CorrespondenceID; }
                                else MessageStack.Add(new P2TransactionMessage("green", P2Translator.GetResource("TMsg_CRCorrespondenceUpdated")));
                            }
                        }
                    }

                    // Runs after the transaction ends, even after a timestamp conflict, so
                    // in-memory edits are replaced by the stored row; its status message goes to
                    // the member stack, not the returned one.
                    FillMyObject();
                    Modified = false;
                }
            }
            catch (Exception ex)
            {
                MessageStack.Add(new P2TransactionMessage("red", P2Translator.GetResource("Error_Error")));
                P2ExceptionHandler.LogException(ex, this);
            }

            return MessageStack;
        }

        #region INPC stuff

        /// <summary>
        /// PropertyChangedEventHandler that we need to be able to notify any subscribers we've changed our property.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Calls PropertyChanged.
        /// </summary> 
        private void OnPropertyChanged(string propertyName)
        {
            // Even a purely notifying call marks the object as edited.
            Modified = true;
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Use this method to explicitly notify that all properties have changed.
        /// </summary>
        public void OnAllPropertiesChanged()
        {
            // The property setters above do not raise PropertyChanged, so bound views only refresh
            // when this method is called; it also sets Modified as a side effect.
            OnPropertyChanged("CorrespondenceID");
            OnPropertyChanged("DocumentName");
            OnPropertyChanged("DocumentType");
            OnPropertyChanged("Subject");
            OnPropertyChanged("DocumentDescription");
            OnPropertyChanged("DocumentDate");
            OnPropertyChanged("OrganisationID");
            OnPropertyChanged("ContactID");
            OnPropertyChanged("StatusName");
            OnPropertyChanged("StatusID");
        }

        #endregion

        public override P2Validator Validator
        {
            get
            {
                // Built lazily on first use and cached in the inherited field, keyed on module
                // name, entity name and CorrespondenceID as the key property.
                if (_validator == null) _validator = new P2Validator(Properties.Settings.Default.ModuleName, EntityName, "CorrespondenceID", this);
                return _validator;
            }
        }
    }
}
