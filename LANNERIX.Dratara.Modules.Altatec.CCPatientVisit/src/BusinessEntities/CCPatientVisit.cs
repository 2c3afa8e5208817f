using System;
using System.ComponentModel;
using System.Linq;
using System.Transactions;
using LANNERIX.Dratara.Framework.BOLBase;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Framework.Helper.Configuration;
using LANNERIX.Dratara.Framework.Helper.Workflows;
using LANNERIX.Dratara.Framework.Security;

namespace LANNERIX.Dratara.Modules.Altatec.CCPatientVisit.BusinessEntities
{
    /// <summary>
    /// A visit of a patient: bed, category, times, contractor and diagnosis, with workflow status
    /// and change log from BizObject. A negative VisitID marks a visit not yet saved.
    /// </summary>
    public class CCPatientVisit : BizObject, INotifyPropertyChanged
    {
        #region Fields
        private int _visitID = -1;
        private int _patientID = 0;
        private int? _bedID = null;
        private int? _visitCategoryID = null;
        private DateTime? _openingTime = null;
        private DateTime? _closingTime = null;
        private int? _contractor = null;
        private string _leavingStatus = string.Empty;
        private string _diagnosis = string.Empty;
        private string _therapyDuration = string.Empty;
        private string _note = string.Empty;

        public int VisitID
        {
            get { return _visitID; }
            protected set { _visitID = value; }
        }

        public int PatientID
        {
            get { return _patientID; }
            set { if (_patientID != value) { _patientID = value; Modified = true; } }
        }

        public int? BedID
        {
            get { return _bedID; }
            set { if (_bedID != value) { _bedID = value; Modified = true; } }
        }

        public int? VisitCategoryID
        {
            get { return _visitCategoryID; }
            set { if (_visitCategoryID != value) { _visitCategoryID = value; Modified = true; } }
        }

        public DateTime? OpeningTime
        {
            get { return _openingTime; }
            set { if (_openingTime != value) { _openingTime = value; Modified = true; } }
        }

        public DateTime? ClosingTime
        {
            get { return _closingTime; }
            set { if (_closingTime != value) { _closingTime = value; Modified = true; } }
        }

        public int? Contractor
        {
            get { return _contractor; }
            set { if (_contractor != value) { _contractor = value; Modified = true; } }
        }

        public string LeavingStatus
        {
            get { return _leavingStatus; }
            set { if (_leavingStatus != value) { _leavingStatus = value; Modified = true; } }
        }

        public string Diagnosis
        {
            get { return _diagnosis; }
            set { if (_diagnosis != value) { _diagnosis = value; Modified = true; } }
        }

        public string TherapyDuration
        {
            get { return _therapyDuration; }
            set { if (_therapyDuration != value) { _therapyDuration = value; Modified = true; } }
        }

        public string Note
        {
            get { return _note; }
            set { if (_note != value) { _note = value; Modified = true; } }
        }
        #endregion

        #region Constructors
        public CCPatientVisit()
        {
            Modified = false;
        }

        /// <summary>
        /// Loads the row; a negative ID gives an empty visit.
        /// </summary>
        public CCPatientVisit(int keyVisitID)
        {
            _visitID = keyVisitID;
            FillMyObject();
            Modified = false;
        }

        public CCPatientVisit(DAL.CCPatientVisit visit)
        {
            Load(visit);
        }
        #endregion

        #region Load
        public void Load(DAL.CCPatientVisit sourceEntity)
        {
            if (sourceEntity != null)
            {
                VisitID = sourceEntity.VisitID;
                PatientID = sourceEntity.PatientID;
                BedID = sourceEntity.BedID;
                VisitCategoryID = sourceEntity.VisitCategoryID;
                OpeningTime = sourceEntity.OpeningTime;
                ClosingTime = sourceEntity.ClosingTime;
                Contractor = sourceEntity.Contractor;
                LeavingStatus = sourceEntity.LeavingStatus;
                Diagnosis = sourceEntity.Diagnosis;
                TherapyDuration = sourceEntity.TherapyDuration;
                Note = sourceEntity.Note;
                CreatedBy = sourceEntity.CreatedBy;
                CreatedOn = sourceEntity.CreatedOn;
                EditedBy = sourceEntity.EditedBy;
                EditedOn = sourceEntity.EditedOn;
                Timestamp = sourceEntity.TStamp;
                StatusID = sourceEntity.StatusID.GetValueOrDefault(WorkflowStatus.GetInitialStatus(EntityName).StatusID);
            }
            else
            {
                VisitID = -1;
                PatientID = 0;
                BedID = null;
                VisitCategoryID = null;
                OpeningTime = null;
                ClosingTime = null;
                Contractor = null;
                LeavingStatus = string.Empty;
                Diagnosis = string.Empty;
                TherapyDuration = string.Empty;
                Note = string.Empty;
                CreatedBy = string.Empty;
                EditedBy = string.Empty;
                StatusID = WorkflowStatus.GetInitialStatus(EntityName).StatusID;
            }
            Modified = false;
        }

        /// <summary>
        /// Reads the row of VisitID again; a new visit is reset instead.
        /// </summary>
        internal P2TransactionMessage FillMyObject()
        {
            P2TransactionMessage tm = new P2TransactionMessage();
            if (_visitID < 0) { Load((DAL.CCPatientVisit)null); return tm; }
            try
            {
                string connectionString = ConfigurationSetUp.GetEntConnectionString("Business", Properties.Settings.Default.EntityResources);
                using (DAL.CCPatientVisitDataContext db = new DAL.CCPatientVisitDataContext(connectionString))
                {
                    foreach (DAL.CCPatientVisit visit in db.CCPatientVisit.Where(v => v.VisitID == _visitID))
                        Load(visit);
                }
                tm.TransactionStatus = "green";
                tm.MessageText = "TMsg_FillMyObjectSuceeded";
            }
            catch (Exception ex)
            {
                tm.TransactionStatus = "red";
                tm.MessageText = "Error_Error";
                tm.MessageFreeText = ex.Message;
                P2ExceptionHandler.LogException(ex, this);
            }
            MessageStack.Add(tm);
            return tm;
        }
        #endregion

        #region Save
        /// <summary>
        /// Validates, then inserts or updates in one transaction. Red validation saves nothing;
        /// yellow saves when the user agrees. An update needs the row version read at load.
        /// </summary>
        public P2MessageStack InsertAndUpdate(P2MessageStack MessageStack, bool checkDoublicate)
        {
            MessageStack.AddRange(Validator.Validate(this));
            try
            {
                if (MessageStack.StatusMessage.MessageStatus < P2ValidationStatus.Yellow ||
                    (MessageStack.StatusMessage.MessageStatus == P2ValidationStatus.Yellow && P2Validator.YellowErrorDialog.AskSave(MessageStack)))
                {
                    MessageStack.Clear();
                    string connectionString = ConfigurationSetUp.GetEntConnectionString("Business", Properties.Settings.Default.EntityResources);
                    using (DAL.CCPatientVisitDataContext db = new DAL.CCPatientVisitDataContext(connectionString))
                    {
                        using (TransactionScope scope = new TransactionScope())
                        {
                            DAL.CCPatientVisit ent;
                            if (_visitID < 0)
                            {
                                ent = new DAL.CCPatientVisit
                                {
                                    PatientID = PatientID,
                                    BedID = BedID,
                                    VisitCategoryID = VisitCategoryID,
                                    OpeningTime = OpeningTime,
                                    ClosingTime = ClosingTime,
                                    Contractor = Contractor,
                                    LeavingStatus = LeavingStatus,
                                    Diagnosis = Diagnosis,
                                    TherapyDuration = TherapyDuration,
                                    Note = Note,
                                    StatusID = StatusID == -1 ? (int?)null : StatusID,
                                    CreatedBy = User.Current.UserID,
                                    CreatedOn = DateTime.Now,
                                    EditedBy = User.Current.UserID,
                                    EditedOn = DateTime.Now
                                };
                                db.AddToCCPatientVisit(ent);
                            }
                            else
                            {
                                ent = db.CCPatientVisit.First(v => v.VisitID == _visitID);
                                if ((System.Data.Linq.Binary)ent.TStamp == Timestamp)
                                {
                                    ent.PatientID = PatientID;
                                    ent.BedID = BedID;
                                    ent.VisitCategoryID = VisitCategoryID;
                                    ent.OpeningTime = OpeningTime;
                                    ent.ClosingTime = ClosingTime;
                                    ent.Contractor = Contractor;
                                    ent.LeavingStatus = LeavingStatus;
                                    ent.Diagnosis = Diagnosis;
                                    ent.TherapyDuration = TherapyDuration;
                                    ent.Note = Note;
                                    ent.StatusID = StatusID == -1 ? (int?)null : StatusID;
                                    ent.EditedBy = User.Current.UserID;
                                    ent.EditedOn = DateTime.Now;
                                    SaveChangeLog(_visitID);
                                }
                                else
                                {
                                    MessageStack.Add(new P2TransactionMessage("red", P2Translator.GetResource("TMsg_AccountNotUpdated")));
                                }
                            }

                            if (MessageStack.StatusMessage.MessageStatus != P2ValidationStatus.Red)
                            {
                                db.SaveChanges();
                                scope.Complete();
                                if (_visitID < 0) { MessageStack.Add(new P2TransactionMessage("green", P2Translator.GetResource("TMsg_CCPatientVisitAdded"))); VisitID = ent.VisitID; }
                                else MessageStack.Add(new P2TransactionMessage("green", P2Translator.GetResource("TMsg_CCPatientVisitUpdated")));
                            }
                        }
                    }
                    // Reload for the new row version.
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
        #endregion

        #region INotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Tells every binding to read the visit again, e.g. after the details dialog reloaded it.
        /// </summary>
        public void OnAllPropertiesChanged()
        {
            OnPropertyChanged("VisitID");
            OnPropertyChanged("PatientID");
            OnPropertyChanged("BedID");
            OnPropertyChanged("VisitCategoryID");
            OnPropertyChanged("OpeningTime");
            OnPropertyChanged("ClosingTime");
            OnPropertyChanged("Contractor");
            OnPropertyChanged("LeavingStatus");
            OnPropertyChanged("Diagnosis");
            OnPropertyChanged("TherapyDuration");
            OnPropertyChanged("Note");
            OnPropertyChanged("StatusName");
            OnPropertyChanged("StatusID");
        }
        #endregion

        public override P2Validator Validator
        {
            get
            {
                if (_validator == null)
                    _validator = new P2Validator(Properties.Settings.Default.ModuleName, EntityName, "VisitID", this);
                return _validator;
            }
        }
    }
}
