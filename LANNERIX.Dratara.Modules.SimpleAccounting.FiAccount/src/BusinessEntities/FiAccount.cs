using System;
using System.Linq;
using System.Transactions;
using LANNERIX.Dratara.Framework.BOLBase;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Framework.Helper.Configuration;
using LANNERIX.Dratara.Framework.Helper.Workflows;
using LANNERIX.Dratara.Framework.Security;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount.DAL;
using Settings = LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount.Properties.Settings;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount.BusinessEntities
{
    /// <summary>
    /// An account of the chart of accounts. A new or template account has the ID -1 and -1 for
    /// type and parent, which the services read as "no filter".
    /// </summary>
    public class FiAccount : BizObject
    {
        /// <summary>
        /// Status of an active account (the status the services offer for posting).
        /// </summary>
        public const int ActiveStatusID = 1002;

        private int _fiAccountID = -1;
        private string _fiAccountNo;
        private string _fiAccountNameEn;
        private string _fiAccountNameDe;
        private string _fiAccountNameAr;
        private int _fiAccountFiscalYearID = -1;
        private int _fiAccountTypeID = -1;
        private bool? _chargeable;
        private byte? _fiAccountLevel;
        private int _parentFiAccountID = -1;
        private int? _sortingPosition;

        #region Constructors

        public FiAccount()
        {
            Modified = false;
        }

        public FiAccount(DAL.FiAccount account)
        {
            Load(account);
        }

        /// <summary>
        /// Loads the account with this ID; a negative ID gives a new account.
        /// </summary>
        public FiAccount(int fiAccountID)
        {
            _fiAccountID = fiAccountID;
            if (fiAccountID < 0)
                Load((DAL.FiAccount)null);
            else
                FillMyObject();
            Modified = false;
        }

        #endregion

        #region Properties

        public int FiAccountID
        {
            get { return _fiAccountID; }
            set { _fiAccountID = value; }
        }

        public string FiAccountNo
        {
            get { return _fiAccountNo; }
            set { if (_fiAccountNo != value) { _fiAccountNo = value; Modified = true; } }
        }

        public string FiAccountNameEn
        {
            get { return _fiAccountNameEn; }
            set { if (_fiAccountNameEn != value) { _fiAccountNameEn = value; Modified = true; } }
        }

        public string FiAccountNameDe
        {
            get { return _fiAccountNameDe; }
            set { if (_fiAccountNameDe != value) { _fiAccountNameDe = value; Modified = true; } }
        }

        public string FiAccountNameAr
        {
            get { return _fiAccountNameAr; }
            set { if (_fiAccountNameAr != value) { _fiAccountNameAr = value; Modified = true; } }
        }

        /// <summary>
        /// The name in the current language; other languages fall back to English.
        /// </summary>
        public string FiAccountNameCur
        {
            get
            {
                switch (P2Translator.CultureLanguageFU)
                {
                    case "De": return FiAccountNameDe;
                    case "Ar": return FiAccountNameAr;
                }
                return FiAccountNameEn;
            }
            set
            {
                switch (P2Translator.CultureLanguageFU)
                {
                    case "De": FiAccountNameDe = value; break;
                    case "Ar": FiAccountNameAr = value; break;
                    default: FiAccountNameEn = value; break;
                }
            }
        }

        public int FiAccountFiscalYearID
        {
            get { return _fiAccountFiscalYearID; }
            set { if (_fiAccountFiscalYearID != value) { _fiAccountFiscalYearID = value; Modified = true; } }
        }

        public int FiAccountTypeID
        {
            get { return _fiAccountTypeID; }
            set { if (_fiAccountTypeID != value) { _fiAccountTypeID = value; Modified = true; } }
        }

        public bool? Chargeable
        {
            get { return _chargeable; }
            set { if (_chargeable != value) { _chargeable = value; Modified = true; } }
        }

        public byte? FiAccountLevel
        {
            get { return _fiAccountLevel; }
            set { if (_fiAccountLevel != value) { _fiAccountLevel = value; Modified = true; } }
        }

        /// <summary>
        /// -1 for an account without parent (a root account).
        /// </summary>
        public int ParentFiAccountID
        {
            get { return _parentFiAccountID; }
            set { if (_parentFiAccountID != value) { _parentFiAccountID = value; Modified = true; } }
        }

        public int? SortingPosition
        {
            get { return _sortingPosition; }
            set { if (_sortingPosition != value) { _sortingPosition = value; Modified = true; } }
        }

        public bool IsActive
        {
            get { return StatusID == ActiveStatusID; }
        }

        public FiAccountType AccountType
        {
            get { return FiAccountType.GetItem(FiAccountTypeID); }
        }

        #endregion

        #region Load and save

        /// <summary>
        /// Copies a row into this object; a null row gives a new account with the initial status.
        /// </summary>
        public void Load(DAL.FiAccount account)
        {
            if (account != null)
            {
                _fiAccountID = account.FiAccountID;
                FiAccountNo = account.FiAccountNo;
                FiAccountNameEn = account.FiAccountNameEn;
                FiAccountNameDe = account.FiAccountNameDe;
                FiAccountNameAr = account.FiAccountNameAr;
                FiAccountFiscalYearID = account.FiAccountFiscalYearID;
                FiAccountTypeID = account.FiAccountTypeID.GetValueOrDefault(-1);
                Chargeable = account.Chargeable;
                FiAccountLevel = account.FiAccountLevel;
                ParentFiAccountID = account.ParentFiAccountID.GetValueOrDefault(-1);
                SortingPosition = account.SortingPosition;
                StatusID = account.StatusID.GetValueOrDefault(-1);
                CreatedBy = account.CreatedBy;
                CreatedOn = account.CreatedOn;
                EditedBy = account.EditedBy;
                EditedOn = account.EditedOn;
                Timestamp = account.TStamp;
            }
            else
            {
                _fiAccountID = -1;
                FiAccountNo = string.Empty;
                FiAccountNameEn = string.Empty;
                FiAccountNameDe = string.Empty;
                FiAccountNameAr = string.Empty;
                StatusID = WorkflowStatus.GetInitialStatus(EntityName).StatusID;
            }
            Modified = false;
        }

        /// <summary>
        /// Reads the row of FiAccountID. Errors are logged and returned as a red message.
        /// </summary>
        public P2TransactionMessage FillMyObject()
        {
            var transMessage = new P2TransactionMessage();
            try
            {
                string connectionString = ConfigurationSetUp.GetEntConnectionString("Business", Settings.Default.EntityResources);
                using (var db = new FiAccountDataModelDataContext(connectionString))
                {
                    foreach (DAL.FiAccount account in db.FiAccount.Where(a => a.FiAccountID == _fiAccountID))
                        Load(account);
                }
                transMessage.TransactionStatus = "green";
                transMessage.MessageText = "TMsg_FillMyObjectSuceeded";
            }
            catch (Exception ex)
            {
                transMessage.TransactionStatus = "red";
                transMessage.MessageText = "Error_Error";
                transMessage.MessageFreeText = ex.Message;
                P2ExceptionHandler.LogException(ex, this);
            }
            MessageStack.Add(transMessage);
            return transMessage;
        }

        /// <summary>
        /// Validates, then inserts or updates the row in one transaction. Writes on no or green
        /// messages, or on yellow when the user confirms; a changed TStamp stops the update.
        /// </summary>
        public P2MessageStack InsertAndUpdate(P2MessageStack messageStack, bool checkDoublicate)
        {
            messageStack.AddRange(Validator.Validate(this));
            try
            {
                P2ValidationStatus status = messageStack.StatusMessage.MessageStatus;
                if (status < P2ValidationStatus.Yellow ||
                    (status == P2ValidationStatus.Yellow && P2Validator.YellowErrorDialog.AskSave(messageStack)))
                {
                    messageStack.Clear();
                    string connectionString = ConfigurationSetUp.GetEntConnectionString("Business", Settings.Default.EntityResources);
                    using (var db = new FiAccountDataModelDataContext(connectionString))
                    using (var tran = new TransactionScope())
                    {
                        DAL.FiAccount account;
                        if (FiAccountID < 0)
                        {
                            account = new DAL.FiAccount { CreatedBy = User.Current.UserID, CreatedOn = DateTime.Now };
                            db.AddToFiAccount(account);
                        }
                        else
                        {
                            account = db.FiAccount.First(a => a.FiAccountID == FiAccountID);
                            if (account.TStamp != Timestamp)
                                messageStack.Add(new P2TransactionMessage("red", P2Translator.GetResource("TMsg_AccountNotUpdated")));
                        }
                        if (messageStack.StatusMessage.MessageStatus != P2ValidationStatus.Red)
                        {
                            account.FiAccountNo = FiAccountNo;
                            account.FiAccountNameEn = FiAccountNameEn;
                            account.FiAccountNameDe = FiAccountNameDe;
                            account.FiAccountNameAr = FiAccountNameAr;
                            account.FiAccountFiscalYearID = FiAccountFiscalYearID;
                            account.FiAccountTypeID = FiAccountTypeID < 0 ? (int?)null : FiAccountTypeID;
                            account.Chargeable = Chargeable;
                            account.FiAccountLevel = FiAccountLevel;
                            account.ParentFiAccountID = ParentFiAccountID < 0 ? (int?)null : ParentFiAccountID;
                            account.SortingPosition = SortingPosition;
                            account.StatusID = StatusID;
                            account.EditedBy = User.Current.UserID;
                            account.EditedOn = DateTime.Now;
                            db.SaveChanges();
                            tran.Complete();
                            if (FiAccountID < 0)
                                messageStack.Add(new P2TransactionMessage("green", P2Translator.GetResource("TMsg_FiAccountAdded")));
                            else
                            {
                                SaveChangeLog(FiAccountID);
                                messageStack.Add(new P2TransactionMessage("green", P2Translator.GetResource("TMsg_FiAccountUpdated")));
                            }
                            _fiAccountID = account.FiAccountID;
                        }
                    }
                    // Reload so Timestamp and the fields match the stored row.
                    FillMyObject();
                    Modified = false;
                }
            }
            catch (Exception ex)
            {
                messageStack.Add(new P2TransactionMessage("red", P2Translator.GetResource("Error_Error")));
                P2ExceptionHandler.LogException(ex, this);
            }
            return messageStack;
        }

        #endregion

        #region Validation

        public override P2Validator Validator
        {
            get
            {
                if (_validator == null)
                    _validator = new P2Validator(Settings.Default.ModuleName, EntityName, "FiAccountID", this);
                return _validator;
            }
        }

        #endregion
    }
}
