/*
 * Represents one debit or credit line of a financial transaction: its account, amounts,
 * description and value date, with dirty tracking through the inherited Modified flag. Rows come
 * from the data context through Load, either one at a time or as collections built by the header
 * query and the cheque query. Those queries also attach a display copy of the parent header, set
 * the credit side and set two highlighting flags. InsertAndUpdate only stages an insert or update
 * on a context passed in by the caller, while Delete saves at once. GetCopy and UpdateFrom move
 * values between in-memory instances, and OnAllPropertiesChanged refreshes bindings, since the
 * setters here raise no change events.
 */
using System;
using System.Windows;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using LANNERIX.Dratara.Framework.BOLBase;
using LANNERIX.Dratara.Framework.Helper.Workflows;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Framework.Security;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount.BusinessEntities;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiTransaction.BusinessEntities
{
    /// <summary>
    /// Class for implementing business logic for FiTransaction Items
    /// </summary>
    public class FiTransactionItem : BizObject, INotifyPropertyChanged
    {
        #region Class Variables

        /// <summary>
        /// -1 marks an item not yet stored; InsertAndUpdate inserts when the ID is below zero and
        /// updates the existing row otherwise.
        /// </summary>
        private int _FiTransactionItemID = -1;
        private int _FiscalYearID = -1;
        private int _FiTransactionHeaderID = -1;
        /// <summary>
        /// Nullable but starts at -1; Load stores null when given no source row, and
        /// SelectedAccount passes a null ID on as -1.
        /// </summary>
        private int? _FiAccountID = -1;
        private decimal _FiAccountAmountDebit = 0; 
        private decimal _FiAccountAmountCredit = 0;
        private string _BookingDescription = string.Empty;
        private string _BookingDescriptionItem = string.Empty;
        private DateTime? _ValueDate = null;

        // Others
        private bool _isCredit;
        /// <summary>
        /// Header this item is shown under, set by the loading queries and carried by GetCopy and
        /// UpdateFrom; DocumentNo and BookingDescriptionHeader read through it, and InsertAndUpdate
        /// never writes it.
        /// </summary>
        private FiTransactionHeader _parentFiTransaction;
        /// <summary>
        /// Only carried along by GetCopy and UpdateFrom; nothing in this class fills it from stored
        /// data.
        /// </summary>
        private int? _originalTransactionItemID;

        /// <summary>
        /// Set by the cheque query: true when the item is in the caller's list and already linked
        /// to the requested cheque.
        /// </summary>
        private bool _fiTransactionItemAdd; // for highlighting
        /// <summary>
        /// Set by the cheque query: true when no link from this item to another cheque was counted,
        /// false when one was or when the item came in only through the cheque.
        /// </summary>
        private bool _fiTransactionItemCheckForReadOnly; // for highlighting
        /// <summary>
        /// Cache behind SelectedAccount, rebuilt whenever its account ID no longer matches
        /// FiAccountID.
        /// </summary>
        private FiAccount.BusinessEntities.FiAccount _fiAccount = null;
        #endregion

        #region Constructor

        /// <summary>
        /// Starts a new, unsaved item with ID -1 and not dirty; CreatedOn is stamped now, and the
        /// insert path in InsertAndUpdate stores this time as the row's creation time.
        /// </summary>
        public FiTransactionItem()
        {
            Modified = false;
            CreatedOn = DateTime.Now;
        }
        /// <summary>
        /// Builds the item from a stored row; Load clears Modified at its end, so a freshly loaded
        /// item is not dirty.
        /// </summary>
        public FiTransactionItem(DAL.FiTransactionItem transactionItem)
        {
            Load(transactionItem);
        }

        #endregion

        #region Properties

        public int FiTransactionItemID
        {
            get
            {
                return _FiTransactionItemID;
            }
            // Protected so outside code can't reassign the key; Load, GetCopy and UpdateFrom set
            // it from inside the class.
            protected set
            {
                // Each setter of the stored fields flags Modified only when the value really
                // changes, so assigning an equal value leaves the item clean.
                if (value != _FiTransactionItemID)
                {
                    _FiTransactionItemID = value;
                    Modified = true;
                }
            }
        }

        public int FiscalYearID
        {
            get
            {
                return _FiscalYearID;
            }
            set
            {
                if (value != _FiscalYearID)
                {
                    _FiscalYearID = value;
                    Modified = true;
                }
            }
        }

        public int FiTransactionHeaderID
        {
            get
            {
                return _FiTransactionHeaderID;
            }
            set
            {
                if (value != _FiTransactionHeaderID)
                {
                    _FiTransactionHeaderID = value;
                    Modified = true; 
                }
            }
        }

        public int? FiAccountID
        {
            get
            {
                return _FiAccountID;
            }
            set
            {
                if (value != _FiAccountID)
                {
                    _FiAccountID = value;
                    Modified = true;
                }
            }
        }

        public decimal FiAccountAmountDebit
        {
            get
            {
                return _FiAccountAmountDebit;
            }
            set
            {
                if (value != FiAccountAmountDebit)
                {
                    _FiAccountAmountDebit = value;
                    Modified = true;
                }
            }
        }

        public decimal FiAccountAmountCredit
        {
            get
            {
                return _FiAccountAmountCredit;
            }
            set
            {
                if (value != _FiAccountAmountCredit)
                {
                    _FiAccountAmountCredit = value;
                    Modified = true;
                }
            }
        }

        public string BookingDescription
        {
            get
            {
                return _BookingDescription;
            }
            set
            {
                if (value != _BookingDescription)
                {
                    _BookingDescription = value;
                    Modified = true;
                }
            }
        }

        public string BookingDescriptionItem
        {
            get
            {
                return _BookingDescriptionItem;
            }
            set
            {
                if (value != _BookingDescriptionItem)
                {
                    _BookingDescriptionItem = value;
                    Modified = true;
                }
            }
        }

        public DateTime? ValueDate
        {
            get
            {
                return _ValueDate;
            }
            set
            {
                if (value != _ValueDate)
                {
                    _ValueDate = value;
                    Modified = true;
                }
            }
        }

        /// <summary>
        /// Decides which amount the Validator checks; like the other helper properties below, its
        /// setter does not flag Modified.
        /// </summary>
        public bool IsCredit
        {
            get { return _isCredit; }
            set { _isCredit = value; }
        }

        public FiTransactionHeader ParentFiTransaction
        {
            get { return _parentFiTransaction; }
            set { _parentFiTransaction = value; }
        }

        /// <summary>
        /// Lazily loads the account: a new FiAccount is built on first use and again whenever
        /// FiAccountID no longer matches the cached account's ID, with a null ID passed as -1.
        /// </summary>
        public FiAccount.BusinessEntities.FiAccount SelectedAccount
        {
            get
            {
                if (_fiAccount == null || _fiAccount.FiAccountID != FiAccountID)
                _fiAccount = new FiAccount.BusinessEntities.FiAccount(FiAccountID ?? -1);

                return _fiAccount;
            }
        }

        /// <summary>
        /// Reads through SelectedAccount, so the first read after an account change triggers a new
        /// account load.
        /// </summary>
        public string FiAccountNo
        {
            get { if (SelectedAccount != null) return SelectedAccount.FiAccountNo; else return ""; }
        }

        public string FiAccountNameCur
        {
            get { if (SelectedAccount != null) return SelectedAccount.FiAccountNameCur; else return ""; }
        }

        /// <summary>
        /// Header-derived values fall back to an empty string when no parent header is attached.
        /// </summary>
        public string DocumentNo
        {
            get { if (ParentFiTransaction != null) return ParentFiTransaction.DocumentNo; else return ""; }
        }
        public string BookingDescriptionHeader
        {
            get { if (ParentFiTransaction != null) return ParentFiTransaction.BookingDescriptionCur; else return ""; }
        }


        public int? OriginalFiTransactionItemID
        {
            get { return _originalTransactionItemID; }
            set { _originalTransactionItemID = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Load the values of one DataContext FiTransactionItem into this object
        /// </summary>
        /// <param name="sourceEntity"></param>
        public void Load(DAL.FiTransactionItem sourceEntity)
        {
            // Any failure is logged and swallowed, so fields assigned before the failure keep
            // their new values and Modified may stay true.
            try
            {
                if (sourceEntity != null)
                {
                    //Load these values in the class from the object.
                    FiTransactionItemID = sourceEntity.FiTransactionItemID;
                    // Nullable columns are mapped to this class's defaults: a missing header ID
                    // becomes -1 and missing amounts become 0.
                    FiTransactionHeaderID = sourceEntity.FiTransactionHeaderID ?? -1;
                    FiscalYearID = sourceEntity.FiscalYearID;
                    FiAccountID = sourceEntity.FiAccountID;
                    FiAccountAmountDebit = sourceEntity.FiAccountAmountDebit ?? 0;
                    FiAccountAmountCredit = sourceEntity.FiAccountAmountCredit ?? 0;
                    BookingDescription = sourceEntity.BookingDescription;
                    ValueDate = sourceEntity.ValueDate;

                    CreatedBy = sourceEntity.CreatedBy;
                    CreatedOn = sourceEntity.CreatedOn;
                    EditedBy = sourceEntity.EditedBy;
                    EditedOn = sourceEntity.EditedOn;
                    Timestamp = sourceEntity.TStamp;
                    // The status is not read from the row; every loaded item gets the initial
                    // workflow status of this entity.
                    StatusID = WorkflowStatus.GetInitialStatus(EntityName).StatusID;
                }
                else
                {
                    // Without a source row the item falls back to unsaved defaults, except that
                    // FiAccountID becomes null rather than -1; CreatedOn and EditedOn are left as
                    // they were.
                    FiTransactionItemID = -1;
                    FiTransactionHeaderID = -1;
                    FiscalYearID = -1;
                    FiAccountID = null;
                    FiAccountAmountDebit = 0;
                    FiAccountAmountCredit = 0;
                    BookingDescription = "";
                    ValueDate = null;
                    
                    CreatedBy = string.Empty;
                    EditedBy = string.Empty;

                    WorkflowStatus ws = WorkflowStatus.GetInitialStatus(EntityName);
                    StatusID = ws.StatusID;
                }
                // Cleared last because the setters above flag Modified for every value that
                // changed.
                Modified = false;

            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }
        

        /// <summary>
        /// Fill myself with the values from the database
        /// </summary>
        protected P2TransactionMessage FillMyObject()
        {
            // Reloads this item by its current _FiTransactionItemID; when no row matches, the
            // fields stay as they are and the result is still reported green.
            P2TransactionMessage ptm = new P2TransactionMessage();
            try
            {
                // Load specific transaction
                string currentConnectionString = Framework.Helper.Configuration.ConfigurationSetUp.GetEntConnectionString("Business", Properties.Settings.Default.EntityResources);
                // Each database call in this class opens its own context from the configured
                // Business connection string and disposes it when the using block ends.
                using (var datacontext = new DAL.FiTransactionDataModelDataContext(currentConnectionString))
                {
                    var fiTransactionItems = datacontext.FiTransactionItem.Where(tran => tran.FiTransactionItemID == _FiTransactionItemID);
                    // If several rows matched, Load would run once for each and the last row's
                    // values would remain.
                    if (fiTransactionItems.Count() > 0)
                    {
                        foreach (DAL.FiTransactionItem transactionItem in fiTransactionItems)
                        {
                            Load(transactionItem);
                        }
                    }
                }
                // Return success
                ptm.TransactionStatus = "green";
                ptm.MessageText = "TMsg_FillMyObjectSuceeded";
            }
            catch (Exception ex)
            {
                ptm.TransactionStatus = "red";
                ptm.MessageText = "Error_Error";
                ptm.MessageFreeText = ex.Message;
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
            // The same message is both pushed onto the inherited MessageStack and returned, on
            // success and on failure alike.
            MessageStack.Add(ptm);
            return ptm;
        }
        /// <summary>
        /// Get the transaction items for the transactionheader 
        /// </summary>
        /// <param name="fiTransaction"></param>
        /// <param name="credit">Items that are credit, or debit, or both if null</param>
        /// <param name="onChange">Event handler for changed items</param>
        /// <returns></returns>
        public static ObservableCollection<FiTransactionItem> GetTransactionItemsForHeader(FiTransactionHeader fiTransaction, bool? credit, PropertyChangedEventHandler onChange)
        {
            try
            {
                ObservableCollection<FiTransactionItem> lsTransactionItems = new ObservableCollection<FiTransactionItem>();
                string currentConnectionString = Framework.Helper.Configuration.ConfigurationSetUp.GetEntConnectionString("Business", Properties.Settings.Default.EntityResources);
                using (var datacontext = new DAL.FiTransactionDataModelDataContext(currentConnectionString))
                {
                    IQueryable<DAL.FiTransactionItem> fiTransactionItems;
                    // credit true keeps rows whose debit is 0, false keeps rows whose credit is 0;
                    // a row with both amounts 0 passes either filter and so appears on both sides.
                    if (credit != null)
                    {
                        if (credit.Value)
                            fiTransactionItems =
                                datacontext.FiTransactionItem.Where(
                                    tranItem =>
                                    tranItem.FiTransactionHeaderID == fiTransaction.FiTransactionHeaderID &&
                                    tranItem.FiAccountAmountDebit == 0);
                        else
                            fiTransactionItems =
                                datacontext.FiTransactionItem.Where(
                                    tranItem =>
                                    tranItem.FiTransactionHeaderID == fiTransaction.FiTransactionHeaderID &&
                                    tranItem.FiAccountAmountCredit == 0);

                        // An empty result simply returns an empty collection; the Count check only
                        // skips the loop.
                        if (fiTransactionItems.Count() > 0)
                        {
                            foreach (DAL.FiTransactionItem transactionItem in fiTransactionItems)
                            {
                                // IsCredit mirrors the filter used, which later decides whether
                                // the Validator checks the credit or the debit amount.
                                lsTransactionItems.Add(new FiTransactionItem(transactionItem)
                                                           {
                                                               ParentFiTransaction = fiTransaction,
                                                               IsCredit = credit.Value
                                                           });
                            }
                        }
                    }
                    else
                    {
                        // With credit null every item of the header is returned and IsCredit stays
                        // false, so these items are validated on their debit amount.
                        fiTransactionItems = datacontext.FiTransactionItem.Where(tranItem => tranItem.FiTransactionHeaderID == fiTransaction.FiTransactionHeaderID);
                        if (fiTransactionItems.Count() > 0)
                        {
                            foreach (DAL.FiTransactionItem transactionItem in fiTransactionItems)
                            {
                                lsTransactionItems.Add(new FiTransactionItem(transactionItem)
                                                           {
                                                               ParentFiTransaction = fiTransaction
                                                           });
                            }
                        }
                    }
                }
                return lsTransactionItems;
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", "FiTransactionItem", System.Reflection.MethodBase.GetCurrentMethod().Name));
                // On any failure the caller gets null instead of a collection and must check for
                // it.
                return null;
            }
        }

        public bool FiTransactionItemAdd
        {
            get { return _fiTransactionItemAdd; }
            set { _fiTransactionItemAdd = value; }
        }


        public bool FiTransactionItemCheckForReadOnly
        {
            get { return _fiTransactionItemCheckForReadOnly; }
            set { _fiTransactionItemCheckForReadOnly = value; }
        }

        /// <summary>
        /// Get the transaction items for a list of item IDs and a cheque
        /// </summary>
        /// <param name="FiTransactionItemID"></param>
        /// <param name="credit">Items that are credit, or debit</param>
        /// <param name="Chequeid"></param> 
        /// <returns></returns>
        public ObservableCollection<FiTransactionItem> GetTransactionItemsForHeaderusingCheque(List<int> FiTransactionItemID,bool? credit , int Chequeid)
        {
            try
            {
                //result
                ObservableCollection<FiTransactionItem> lsTransactionItems = new ObservableCollection<FiTransactionItem>();

                //connection
                string currentConnectionString = Framework.Helper.Configuration.ConfigurationSetUp.GetEntConnectionString("Business", Properties.Settings.Default.EntityResources);
                // When no cheque is given this is the caller's own list, so duplicate IDs in it
                // produce duplicate items.
                var lsTransactionItemID = FiTransactionItemID;

                //Get cheque to transactionItem here
                List<int> lsChequeItemID = new List<int>();
                // Adds items linked to the cheque but missing from the caller's list. Example:
                // list [10] and cheque 5 linked to items 10 and 20 give lsChequeItemID [20] and a
                // working list [10, 20].
                if (Chequeid > 0)
                {
                    using (var datacontextChequeToFiTransaction = new DAL.FiTransactionDataModelDataContext(currentConnectionString))
                    {
                        // Links whose item is already in the caller's list are excluded here, so
                        // lsChequeItemID holds only items reached through the cheque.
                        lsChequeItemID = datacontextChequeToFiTransaction.FiChequeToFiTransactionItem.Where(c => c.FiChequeID == Chequeid && FiTransactionItemID.Contains(c.FiTransactionItemID) == false).Select(c => c.FiTransactionItemID).ToList();

                        lsTransactionItemID = lsTransactionItemID.Union(lsChequeItemID).Distinct().ToList();
                    }
                }

                #region loop the tran items
     
                //get the transaction
                using (var datacontext = new DAL.FiTransactionDataModelDataContext(currentConnectionString))
                {
                    // One query per ID; an ID with no row, or whose row has a non-zero amount on
                    // the other side, adds nothing.
                    foreach (var lsTransactionItemID1 in lsTransactionItemID)
                    {
                        IQueryable<DAL.FiTransactionItem> fiTransactionItems;
                        // Items are added only in the credit true and false branches, so a null
                        // credit returns an empty collection.
                        if (credit != null)
                        {
                            if (credit.Value)
                            {
                                fiTransactionItems =
                                    datacontext.FiTransactionItem.Where(
                                        tranItem =>
                                        tranItem.FiTransactionItemID == lsTransactionItemID1 &&
                                        tranItem.FiAccountAmountDebit == 0);

                                if (fiTransactionItems.Count() > 0)
                                {
                                    foreach (DAL.FiTransactionItem transactionItem in fiTransactionItems)
                                    {
                                        // FirstOrDefault yields null when the header row is
                                        // missing; the property reads below then throw, and the
                                        // catch turns the whole call's result into null.
                                        DAL.FiTransactionHeader fiTran = datacontext.FiTransactionHeader.Where(c => c.FiTransactionHeaderID == transactionItem.FiTransactionHeaderID).Select(c => c).FirstOrDefault();

                                        // Only a display copy of the header: it gets no header ID,
                                        // and its StatusID and Modified are taken from the
                                        // instance this method runs on, not from the header row.
                                        FiTransactionHeader fiTransaction = new FiTransactionHeader()
                                        {
                                            DocumentNo = fiTran.DocumentNo,
                                            DocumentDate = fiTran.DocumentDate,
                                            BookingDescription = fiTran.BookingDescription,
                                            BookingID = fiTran.BookingID,
                                            Note = fiTran.Note,
                                            StatusID = this.StatusID,

                                            Timestamp = fiTran.TStamp == null ? null : fiTran.TStamp,
                                            TotalAmount = Convert.ToDecimal(fiTran.TotalAmount),
                                            Modified = this.Modified,

                                        };

                                        //check if tran items is in cheque
                                        var TransactionItemchequeitemID = datacontext.FiChequeToFiTransactionItem.Where(c => c.FiTransactionItemID == transactionItem.FiTransactionItemID && c.FiChequeID != Chequeid && FiTransactionItemID.Contains(transactionItem.FiTransactionItemID)).Select(c => c).Count();
                                        // The count above is of links from this item to other
                                        // cheques; this flag tells whether it is linked to the
                                        // requested cheque. Both stay zero or false unless the
                                        // item is in the caller's list.
                                        bool checkforaddtolist = datacontext.FiChequeToFiTransactionItem.Where(c => c.FiTransactionItemID == transactionItem.FiTransactionItemID && c.FiChequeID == Chequeid && FiTransactionItemID.Contains(transactionItem.FiTransactionItemID)).Select(c => c).Count() > 0;
                                        // Items that came in only through the cheque are treated
                                        // as linked elsewhere and not to be added. Continuing the
                                        // example: item 20 gets CheckForReadOnly false and Add
                                        // false; item 10, with no other cheque link but a link to
                                        // cheque 5, gets CheckForReadOnly true and Add true.
                                        if (lsChequeItemID.Contains(transactionItem.FiTransactionItemID))
                                        {
                                            TransactionItemchequeitemID = 1;
                                            checkforaddtolist = false;
                                        }

                                        // CheckForReadOnly is true only when no link to another
                                        // cheque was counted.
                                        lsTransactionItems.Add(new FiTransactionItem(transactionItem)
                                        {
                                            ParentFiTransaction = fiTransaction,
                                            IsCredit = credit.Value,
                                            FiTransactionItemCheckForReadOnly = TransactionItemchequeitemID > 0 ? false : true,
                                            FiTransactionItemAdd = checkforaddtolist
                                        });
                                    }
                                }
                            }
                            else
                            {
                                // Debit side: the same steps as the credit side, except that the
                                // header copy carries only the document number, date and booking
                                // description.
                                fiTransactionItems =
                                    datacontext.FiTransactionItem.Where(
                                        tranItem =>
                                        tranItem.FiTransactionItemID == lsTransactionItemID1 &&
                                        tranItem.FiAccountAmountCredit == 0);

                                if (fiTransactionItems.Count() > 0)
                                {
                                    foreach (DAL.FiTransactionItem transactionItem in fiTransactionItems)
                                    {
                                        DAL.FiTransactionHeader fiTran = datacontext.FiTransactionHeader.Where(c => c.FiTransactionHeaderID == transactionItem.FiTransactionHeaderID).Select(c => c).FirstOrDefault();
                                        FiTransactionHeader fiTransaction = new FiTransactionHeader()
                                        {
                                            DocumentNo = fiTran.DocumentNo,
                                            DocumentDate = fiTran.DocumentDate,
                                            BookingDescription = fiTran.BookingDescription
                                        };

                                        //check if tran items is in cheque
                                        var TransactionItemchequeitemID = datacontext.FiChequeToFiTransactionItem.Where(c => c.FiTransactionItemID == transactionItem.FiTransactionItemID && c.FiChequeID != Chequeid && FiTransactionItemID.Contains(transactionItem.FiTransactionItemID)).Select(c => c).Count();
                                        bool checkforaddtolist = datacontext.FiChequeToFiTransactionItem.Where(c => c.FiTransactionItemID == transactionItem.FiTransactionItemID && c.FiChequeID == Chequeid && FiTransactionItemID.Contains(transactionItem.FiTransactionItemID)).Select(c => c).Count() > 0;
                                        if (lsChequeItemID.Contains(transactionItem.FiTransactionItemID))
                                        {
                                            TransactionItemchequeitemID = 1;
                                            checkforaddtolist = false;
                                        }

                                        lsTransactionItems.Add(new FiTransactionItem(transactionItem)
                                        {
                                            ParentFiTransaction = fiTransaction,
                                            IsCredit = credit.Value,
                                            FiTransactionItemCheckForReadOnly = TransactionItemchequeitemID > 0 ? false : true,
                                            FiTransactionItemAdd = checkforaddtolist
                                        });
                                    }
                                }
                            }
                        }

                    }

                    return lsTransactionItems;
                }
                #endregion
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", "FiTransactionItem", System.Reflection.MethodBase.GetCurrentMethod().Name));
                return null;
            }
        }

        /// <summary>
        /// Inserts or updates a new FiTransactionItem
        /// </summary>
        public P2MessageStack InsertAndUpdate(DAL.FiTransactionDataModelDataContext db)
        {
            // Collects only error messages; an empty stack means the change was staged on db. This
            // method calls no save, so the caller must save the context for anything to be stored.
            P2MessageStack Msgstack = new P2MessageStack();
            
            try
            {
                // for setting created by and edited by
                if (string.IsNullOrEmpty(CreatedBy)) CreatedBy = User.Current.UserID; 
                // EditedBy is always stamped with the current user, while CreatedBy is set only
                // when still empty.
                EditedBy = User.Current.UserID;
                
            
                //Check if insert new FiTransactionItem or update
                if (FiTransactionItemID < 0)
                {
                    // Add to the database
                    DAL.FiTransactionItem newFiTransactionItem = new DAL.FiTransactionItem()
                    {
                        FiscalYearID = FiscalYearID,
                        FiTransactionHeaderID = FiTransactionHeaderID,
                        FiAccountID = FiAccountID,
                        FiAccountAmountDebit = FiAccountAmountDebit,
                        FiAccountAmountCredit = FiAccountAmountCredit,
                        BookingDescription = BookingDescription,
                        ValueDate = ValueDate,
                        
                        CreatedBy = User.Current.UserID,
                        CreatedOn = CreatedOn,
                        EditedBy = User.Current.UserID,
                        EditedOn = DateTime.Now

                    };
                    // The new row is only added to db, and its CreatedBy is the current user
                    // rather than the CreatedBy property; this method doesn't copy the generated
                    // ID back into this object.
                    db.AddToFiTransactionItem(newFiTransactionItem);
                }
                else
                {
                    // Modify the database
                    // locate  item
                    DAL.FiTransactionItem currentFiTransactionItem =
                        db.FiTransactionItem.Where(ti => ti.FiTransactionItemID == FiTransactionItemID).First();
                    {
                        // Concurrency check: fields are copied only when the row's TStamp still
                        // equals the Timestamp read by Load; otherwise a red message is returned
                        // and the row is left alone. When the row is gone, First() above throws,
                        // and the catch turns that into a red error message.
                        if (currentFiTransactionItem.TStamp == Timestamp)
                        {
                            currentFiTransactionItem.FiscalYearID = FiscalYearID;
                            currentFiTransactionItem.FiTransactionHeaderID = FiTransactionHeaderID;
                            currentFiTransactionItem.FiAccountID = FiAccountID;
                            currentFiTransactionItem.FiAccountAmountDebit = FiAccountAmountDebit;
                            currentFiTransactionItem.FiAccountAmountCredit = FiAccountAmountCredit;
                            currentFiTransactionItem.BookingDescription = BookingDescription;
                            currentFiTransactionItem.ValueDate = ValueDate;

                            currentFiTransactionItem.EditedBy = User.Current.UserID;
                            currentFiTransactionItem.EditedOn = DateTime.Now;
                            // The change log is written only on the update path, never for
                            // inserts.
                            SaveChangeLog(FiTransactionItemID);
                        }
                        else
                        {
                            Msgstack.Add(new P2TransactionMessage("red", P2Translator.GetResource("TMsg_DocumentNotUpdated")));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Msgstack.Add(new P2TransactionMessage("red", P2Translator.GetResource("Error_Error")));
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name));
            }

            return Msgstack;
        }

        /// <summary>
        /// Unlike InsertAndUpdate, this saves the context at once, which also saves any other
        /// changes pending on db. An ID of 0 or less is ignored, and a missing row makes First()
        /// throw straight to the caller, since this method has no catch.
        /// </summary>
        public void Delete(DAL.FiTransactionDataModelDataContext db)
        {
            if (FiTransactionItemID > 0)
            {
                DAL.FiTransactionItem currentFiTransactionItem = db.FiTransactionItem.Where(ti => FiTransactionItemID == ti.FiTransactionItemID).First();
                db.DeleteObject(currentFiTransactionItem);
                db.SaveChanges();
            }
        }
        /// <summary>
        /// Get a copy of me, with an ID of -1
        /// </summary>
        /// <returns></returns>
        public FiTransactionItem GetCopy(bool exactCopy)
        {
            try
            {
                // The copy gets its own CreatedOn from the constructor; CreatedBy, EditedBy,
                // StatusID and BookingDescriptionItem are not copied.
                FiTransactionItem newFiTransactionItem = new FiTransactionItem();

                newFiTransactionItem.FiTransactionHeaderID = this.FiTransactionHeaderID;
                // exactCopy keeps the database ID, so saving the copy updates the same row;
                // otherwise -1 makes InsertAndUpdate insert a new one.
                if (exactCopy)
                    newFiTransactionItem.FiTransactionItemID = this.FiTransactionItemID;
                else
                    newFiTransactionItem.FiTransactionItemID = -1;
                newFiTransactionItem.FiscalYearID = this.FiscalYearID;
                newFiTransactionItem.ParentFiTransaction = this.ParentFiTransaction;
                newFiTransactionItem.FiAccountID = this.FiAccountID;
                newFiTransactionItem.FiAccountAmountCredit = this.FiAccountAmountCredit;
                newFiTransactionItem.FiAccountAmountDebit = this.FiAccountAmountDebit;
                newFiTransactionItem.BookingDescription = this.BookingDescription;
                newFiTransactionItem.ValueDate = this.ValueDate;
                newFiTransactionItem.IsCredit = this.IsCredit;
                newFiTransactionItem.OriginalFiTransactionItemID = this.OriginalFiTransactionItemID;
                // Timestamp is carried over so that an exact copy still passes the concurrency
                // check in InsertAndUpdate.
                newFiTransactionItem.Timestamp = Timestamp;
                // The setters above mark the new item as Modified, so Modified is copied last to
                // mirror the source instead.
                newFiTransactionItem.Modified = Modified;
                return newFiTransactionItem;
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name));
                return null;
            }
        }

        /// <summary>
        /// Counterpart of GetCopy that overwrites this item in place from sourceItem, ID included;
        /// a null sourceItem throws on the first read, which is logged, and this item stays
        /// unchanged.
        /// </summary>
        public void UpdateFrom(FiTransactionItem sourceItem)
        {
            try
            {
                FiTransactionHeaderID = sourceItem.FiTransactionHeaderID;
                FiTransactionItemID = sourceItem.FiTransactionItemID;
                FiscalYearID = sourceItem.FiscalYearID;
                ParentFiTransaction = sourceItem.ParentFiTransaction;
                FiAccountID = sourceItem.FiAccountID;
                FiAccountAmountCredit = sourceItem.FiAccountAmountCredit;
                FiAccountAmountDebit = sourceItem.FiAccountAmountDebit;
                BookingDescription = sourceItem.BookingDescription;
                ValueDate = sourceItem.ValueDate;
                IsCredit = sourceItem.IsCredit;
                OriginalFiTransactionItemID = sourceItem.OriginalFiTransactionItemID;
                Timestamp = sourceItem.Timestamp;
                // Assigned last so that the source's dirty state replaces the flags set by the
                // setters above.
                Modified = sourceItem.Modified;
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        #endregion
        
        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            // The handler is copied to a local first, so it can't become null between the check
            // and the call.
            PropertyChangedEventHandler e = this.PropertyChanged;
            if (e != null)
                e(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Raise PropertyChanged events for all properties
        /// </summary>
        public void OnAllPropertiesChanged()
        {
            // The setters in this class raise no events, so bound views refresh only through this
            // call; BookingDescriptionItem, IsCredit and the header-derived properties are not in
            // the list.
            OnPropertyChanged("FiTransactionItemID");
            OnPropertyChanged("FiscalYearID");
            OnPropertyChanged("FiTransactionHeaderID");
            OnPropertyChanged("FiAccountID");
            OnPropertyChanged("FiAccountNo");
            OnPropertyChanged("FiAccountNameCur");
            OnPropertyChanged("FiAccountAmountDebit");
            OnPropertyChanged("FiAccountAmountCredit");
            OnPropertyChanged("BookingDescription");
            OnPropertyChanged("ValueDate");
        }

        #endregion

        #region Validation

        /// <summary>
        /// Built once on first access and then cached, so the amount rule follows IsCredit as it
        /// was at that moment; set IsCredit before the first validation, because later changes to
        /// it don't rebuild the validator.
        /// </summary>
        public override Framework.Helper.P2Validator Validator
        {
            get
            {
                if (_validator == null)
                {
                    // Create handler
                    _validator = new P2Validator(
                        Modules.SimpleAccounting.FiTransaction.Properties.Settings.Default.ModuleName,
                        EntityName,
                        "FiTransactionItemID",
                        this);

                    if (IsCredit)
                    {
                        // The credit amount must be present and non-zero; the allowed range is the
                        // full decimal range, so the sign is not restricted.
                        _validator.PropertyValidators.Add(new P2ValidationItemDecimal()
                        {
                            ClassName = "FiTransactionItem",
                            ValidationType = P2ValidationStatus.Property,
                            Mandatory = true,
                            MinValue = decimal.MinValue,
                            MaxValue = decimal.MaxValue,
                            PropertyName = "FiAccountAmountCredit",
                            NonZero = true,
                        });
                    }
                    else
                    {
                        // Debit items get the same rule applied to the debit amount.
                        _validator.PropertyValidators.Add(new P2ValidationItemDecimal()
                        {
                            ClassName = "FiTransactionItem",
                            ValidationType = P2ValidationStatus.Property,
                            Mandatory = true,
                            MinValue = decimal.MinValue,
                            MaxValue = decimal.MaxValue,
                            PropertyName = "FiAccountAmountDebit",
                            NonZero = true,
                        });
                    }
                }
                return _validator;
            }
        }
        


        #endregion
    }
}
