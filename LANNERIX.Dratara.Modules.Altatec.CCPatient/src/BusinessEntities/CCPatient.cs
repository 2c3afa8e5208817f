using System;
using System.ComponentModel;
using System.Linq;
using System.Transactions;
using LANNERIX.Dratara.Framework.BOLBase;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Framework.Helper.Configuration;
using LANNERIX.Dratara.Framework.Helper.Workflows;
using LANNERIX.Dratara.Framework.Security;

namespace LANNERIX.Dratara.Modules.Altatec.CCPatient.BusinessEntities
{
    /// <summary>
    /// A patient: name, address and country, with workflow status and change log from BizObject.
    /// A negative PatientID marks a patient not yet saved.
    /// </summary>
    public class CCPatient : BizObject, INotifyPropertyChanged
    {
        #region Fields
        private int _patientID = -1;
        private string _firstNameEn = string.Empty;
        private string _middleNameEn = string.Empty;
        private string _lastNameEn = string.Empty;
        private string _street = string.Empty;
        private string _city = string.Empty;
        private int? _countryID = null;

        public int PatientID
        {
            get { return _patientID; }
            protected set { _patientID = value; }
        }

        public string FirstNameEn
        {
            get { return _firstNameEn; }
            set { if (_firstNameEn != value) { _firstNameEn = value; Modified = true; } }
        }

        public string MiddleNameEn
        {
            get { return _middleNameEn; }
            set { if (_middleNameEn != value) { _middleNameEn = value; Modified = true; } }
        }

        public string LastNameEn
        {
            get { return _lastNameEn; }
            set { if (_lastNameEn != value) { _lastNameEn = value; Modified = true; } }
        }

        public string Street
        {
            get { return _street; }
            set { if (_street != value) { _street = value; Modified = true; } }
        }

        public string City
        {
            get { return _city; }
            set { if (_city != value) { _city = value; Modified = true; } }
        }

        public int? CountryID
        {
            get { return _countryID; }
            set { if (_countryID != value) { _countryID = value; Modified = true; } }
        }
        #endregion

        #region Constructors
        public CCPatient()
        {
            Modified = false;
        }

        /// <summary>
        /// Loads the row; a negative ID gives an empty patient.
        /// </summary>
        public CCPatient(int keyPatientID)
        {
            _patientID = keyPatientID;
            FillMyObject();
            Modified = false;
        }

        public CCPatient(DAL.CCPatient patient)
        {
            Load(patient);
        }
        #endregion

        #region Load
        public void Load(DAL.CCPatient sourceEntity)
        {
            if (sourceEntity != null)
            {
                PatientID = sourceEntity.PatientID;
                FirstNameEn = sourceEntity.FirstNameEn;
                MiddleNameEn = sourceEntity.MiddleNameEn;
                LastNameEn = sourceEntity.LastNameEn;
                Street = sourceEntity.Street;
                City = sourceEntity.City;
                CountryID = sourceEntity.CountryID;
                CreatedBy = sourceEntity.CreatedBy;
                CreatedOn = sourceEntity.CreatedOn;
                EditedBy = sourceEntity.EditedBy;
                EditedOn = sourceEntity.EditedOn;
                Timestamp = sourceEntity.TStamp;
                StatusID = sourceEntity.StatusID.GetValueOrDefault(WorkflowStatus.GetInitialStatus(EntityName).StatusID);
            }
            else
            {
                PatientID = -1;
                FirstNameEn = string.Empty;
                MiddleNameEn = string.Empty;
                LastNameEn = string.Empty;
                Street = string.Empty;
                City = string.Empty;
                CountryID = null;
                CreatedBy = string.Empty;
                EditedBy = string.Empty;
                StatusID = WorkflowStatus.GetInitialStatus(EntityName).StatusID;
            }
            Modified = false;
        }

        /// <summary>
        /// Reads the row of PatientID again; a new patient is reset instead.
        /// </summary>
        internal P2TransactionMessage FillMyObject()
        {
            P2TransactionMessage tm = new P2TransactionMessage();
            if (_patientID < 0) { Load((DAL.CCPatient)null); return tm; }
            try
            {
                string connectionString = ConfigurationSetUp.GetEntConnectionString("Business", Properties.Settings.Default.EntityResources);
                using (DAL.CCPatientDataContext db = new DAL.CCPatientDataContext(connectionString))
                {
                    foreach (DAL.CCPatient patient in db.CCPatient.Where(p => p.PatientID == _patientID))
                        Load(patient);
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
                    using (DAL.CCPatientDataContext db = new DAL.CCPatientDataContext(connectionString))
                    {
                        using (TransactionScope scope = new TransactionScope())
                        {
                            DAL.CCPatient ent;
                            if (_patientID < 0)
                            {
                                ent = new DAL.CCPatient
                                {
                                    FirstNameEn = FirstNameEn,
                                    MiddleNameEn = MiddleNameEn,
                                    LastNameEn = LastNameEn,
                                    Street = Street,
                                    City = City,
                                    CountryID = CountryID,
                                    StatusID = StatusID == -1 ? (int?)null : StatusID,
                                    CreatedBy = User.Current.UserID,
                                    CreatedOn = DateTime.Now,
                                    EditedBy = User.Current.UserID,
                                    EditedOn = DateTime.Now
                                };
                                db.AddToCCPatient(ent);
                            }
                            else
                            {
                                ent = db.CCPatient.First(p => p.PatientID == _patientID);
                                if ((System.Data.Linq.Binary)ent.TStamp == Timestamp)
                                {
                                    ent.FirstNameEn = FirstNameEn;
                                    ent.MiddleNameEn = MiddleNameEn;
                                    ent.LastNameEn = LastNameEn;
                                    ent.Street = Street;
                                    ent.City = City;
                                    ent.CountryID = CountryID;
                                    ent.StatusID = StatusID == -1 ? (int?)null : StatusID;
                                    ent.EditedBy = User.Current.UserID;
                                    ent.EditedOn = DateTime.Now;
                                    SaveChangeLog(_patientID);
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
                                if (_patientID < 0) { MessageStack.Add(new P2TransactionMessage("green", P2Translator.GetResource("TMsg_CCPatientAdded"))); PatientID = ent.PatientID; }
                                else MessageStack.Add(new P2TransactionMessage("green", P2Translator.GetResource("TMsg_CCPatientUpdated")));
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
        /// Tells every binding to read the patient again, e.g. after the details dialog reloaded it.
        /// </summary>
        public void OnAllPropertiesChanged()
        {
            OnPropertyChanged("PatientID");
            OnPropertyChanged("FirstNameEn");
            OnPropertyChanged("MiddleNameEn");
            OnPropertyChanged("LastNameEn");
            OnPropertyChanged("Street");
            OnPropertyChanged("City");
            OnPropertyChanged("CountryID");
            OnPropertyChanged("StatusName");
            OnPropertyChanged("StatusID");
        }
        #endregion

        public override P2Validator Validator
        {
            get
            {
                if (_validator == null)
                    _validator = new P2Validator(Properties.Settings.Default.ModuleName, EntityName, "PatientID", this);
                return _validator;
            }
        }
    }
}
