using System;
using System.Linq;
using System.Transactions;
using LANNERIX.Dratara.Framework.BOLBase;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Framework.Helper.Configuration;
using LANNERIX.Dratara.Framework.Security;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiFiscalYear.DAL;
using Settings = LANNERIX.Dratara.Modules.SimpleAccounting.FiFiscalYear.Properties.Settings;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiFiscalYear.BusinessEntities
{
    /// <summary>
    /// A fiscal year. Its workflow runs New - Open - Locked (while it is being closed) - Closed;
    /// Lock, Open and Close report their outcome in the message stack: DataNew when the year is
    /// opened, DataClosed when it is locked or closed, DataError when the step failed.
    /// </summary>
    public class FiFiscalYear : BizObject
    {
        // Statuses of the "FiFiscalYear" workflow; 173102 (open) is the find panel's default.
        public const int StatusNew = 173101;
        public const int StatusOpen = 173102;
        public const int StatusLocked = 173103;
        public const int StatusClosed = 173104;

        private int _fiscalYearID = -1;
        private string _fiscalYearName;
        private DateTime _fiscalYearStartDate = new DateTime(DateTime.Today.Year, 1, 1);
        private DateTime _fiscalYearEndDate = new DateTime(DateTime.Today.Year, 12, 31);

        #region Constructors

        public FiFiscalYear()
        {
            Modified = false;
        }

        public FiFiscalYear(DAL.FiFiscalYear fiscalYear)
        {
            Load(fiscalYear);
        }

        #endregion

        #region Properties

        public int FiscalYearID
        {
            get { return _fiscalYearID; }
            set { _fiscalYearID = value; }
        }

        public string FiscalYearName
        {
            get { return _fiscalYearName; }
            set { if (_fiscalYearName != value) { _fiscalYearName = value; Modified = true; } }
        }

        public DateTime FiscalYearStartDate
        {
            get { return _fiscalYearStartDate; }
            set { if (_fiscalYearStartDate != value) { _fiscalYearStartDate = value; Modified = true; } }
        }

        public DateTime FiscalYearEndDate
        {
            get { return _fiscalYearEndDate; }
            set { if (_fiscalYearEndDate != value) { _fiscalYearEndDate = value; Modified = true; } }
        }

        public int? NextYearID { get; set; }

        #endregion

        #region Load and save

        public void Load(DAL.FiFiscalYear fiscalYear)
        {
            _fiscalYearID = fiscalYear.FiscalYearID;
            FiscalYearName = fiscalYear.FiscalYearName;
            if (fiscalYear.FiscalYearStartDate.HasValue) FiscalYearStartDate = fiscalYear.FiscalYearStartDate.Value;
            if (fiscalYear.FiscalYearEndDate.HasValue) FiscalYearEndDate = fiscalYear.FiscalYearEndDate.Value;
            NextYearID = fiscalYear.NextYearID;
            StatusID = fiscalYear.StatusID.GetValueOrDefault(-1);
            CreatedBy = fiscalYear.CreatedBy;
            CreatedOn = fiscalYear.CreatedOn;
            EditedBy = fiscalYear.EditedBy;
            EditedOn = fiscalYear.EditedOn;
            Timestamp = fiscalYear.TStamp;
            Modified = false;
        }

        /// <summary>
        /// Rereads the row of FiscalYearID.
        /// </summary>
        public void FillMyObject()
        {
            try
            {
                string connectionString = ConfigurationSetUp.GetEntConnectionString("Business", Settings.Default.EntityResources);
                using (var db = new FiFiscalYearDataContext(connectionString))
                {
                    foreach (DAL.FiFiscalYear row in db.FiFiscalYear.Where(fy => fy.FiscalYearID == _fiscalYearID))
                        Load(row);
                }
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, this);
            }
        }

        /// <summary>
        /// Validates, then inserts or updates the row. A validation or concurrency failure is a
        /// DataError message; with checkDoublicate another year of the same name is one too.
        /// </summary>
        public P2MessageStack InsertAndUpdate(P2MessageStack messageStack, bool checkDoublicate)
        {
            P2MessageStack validation = Validator.Validate(this);
            if (validation.StatusMessage.MessageStatus >= P2ValidationStatus.Red)
            {
                messageStack.AddRange(validation);
                messageStack.Add(new P2TransactionMessage(P2ValidationStatus.DataError, P2Translator.GetResource("fiFiscalYearNotSaved")));
                return messageStack;
            }
            if (validation.StatusMessage.MessageStatus == P2ValidationStatus.Yellow && !P2Validator.YellowErrorDialog.AskSave(validation))
                return messageStack;
            try
            {
                string connectionString = ConfigurationSetUp.GetEntConnectionString("Business", Settings.Default.EntityResources);
                using (var db = new FiFiscalYearDataContext(connectionString))
                using (var tran = new TransactionScope())
                {
                    if (checkDoublicate && db.FiFiscalYear.Any(fy => fy.FiscalYearName == FiscalYearName && fy.FiscalYearID != FiscalYearID))
                    {
                        messageStack.Add(new P2TransactionMessage(P2ValidationStatus.DataError, P2Translator.GetResource("fiFiscalYearNameExists")));
                        return messageStack;
                    }
                    DAL.FiFiscalYear row;
                    if (FiscalYearID < 0)
                    {
                        row = new DAL.FiFiscalYear { CreatedBy = User.Current.UserID, CreatedOn = DateTime.Now };
                        if (StatusID == -1) StatusID = StatusNew;
                        db.AddToFiFiscalYear(row);
                    }
                    else
                    {
                        row = db.FiFiscalYear.First(fy => fy.FiscalYearID == FiscalYearID);
                        if (row.TStamp != Timestamp)
                        {
                            messageStack.Add(new P2TransactionMessage(P2ValidationStatus.DataError, P2Translator.GetResource("TMsg_FiscalYearNotUpdated")));
                            return messageStack;
                        }
                    }
                    row.FiscalYearName = FiscalYearName;
                    row.FiscalYearStartDate = FiscalYearStartDate;
                    row.FiscalYearEndDate = FiscalYearEndDate;
                    row.NextYearID = NextYearID;
                    row.StatusID = StatusID;
                    row.EditedBy = User.Current.UserID;
                    row.EditedOn = DateTime.Now;
                    db.SaveChanges();
                    tran.Complete();
                    if (FiscalYearID >= 0)
                        SaveChangeLog(FiscalYearID);
                    _fiscalYearID = row.FiscalYearID;
                    messageStack.Add(new P2TransactionMessage(P2ValidationStatus.Success, P2Translator.GetResource("fiFiscalYearSaved")));
                }
                FillMyObject();
                Modified = false;
            }
            catch (Exception ex)
            {
                messageStack.Add(new P2TransactionMessage(P2ValidationStatus.DataError, P2Translator.GetResource("Error_Error")));
                P2ExceptionHandler.LogException(ex, this);
            }
            return messageStack;
        }

        #endregion

        #region Workflow

        /// <summary>
        /// Locks the year for closing; a closed year cannot be locked.
        /// </summary>
        public void Lock(P2MessageStack messageStack)
        {
            if (StatusID == StatusClosed)
                messageStack.Add(new P2TransactionMessage(P2ValidationStatus.DataError, P2Translator.GetResource("fiFiscalYearIsClosed")));
            else
                ChangeStatus(messageStack, StatusLocked, P2ValidationStatus.DataClosed, "fiFiscalYearLocked");
        }

        public void Open(P2MessageStack messageStack)
        {
            ChangeStatus(messageStack, StatusOpen, P2ValidationStatus.DataNew, "fiFiscalYearOpened");
        }

        public void Close(P2MessageStack messageStack)
        {
            ChangeStatus(messageStack, StatusClosed, P2ValidationStatus.DataClosed, "fiFiscalYearClosed");
        }

        /// <summary>
        /// Writes the new status to the row; on failure the status stays and a DataError is given.
        /// </summary>
        private void ChangeStatus(P2MessageStack messageStack, int statusID, P2ValidationStatus outcome, string resourceKey)
        {
            try
            {
                string connectionString = ConfigurationSetUp.GetEntConnectionString("Business", Settings.Default.EntityResources);
                using (var db = new FiFiscalYearDataContext(connectionString))
                {
                    DAL.FiFiscalYear row = db.FiFiscalYear.First(fy => fy.FiscalYearID == FiscalYearID);
                    row.StatusID = statusID;
                    row.EditedBy = User.Current.UserID;
                    row.EditedOn = DateTime.Now;
                    db.SaveChanges();
                    StatusID = statusID;
                }
                FillMyObject();
                messageStack.Add(new P2TransactionMessage(outcome, P2Translator.GetResource(resourceKey)));
            }
            catch (Exception ex)
            {
                messageStack.Add(new P2TransactionMessage(P2ValidationStatus.DataError, P2Translator.GetResource("Error_Error")));
                P2ExceptionHandler.LogException(ex, this);
            }
        }

        #endregion

        #region Validation

        public override P2Validator Validator
        {
            get
            {
                if (_validator == null)
                    _validator = new P2Validator(Settings.Default.ModuleName, EntityName, "FiscalYearID", this);
                return _validator;
            }
        }

        #endregion
    }
}
