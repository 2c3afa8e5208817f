using System;
using System.ComponentModel;
using System.Linq;
using System.Transactions;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Framework.Security;
using LANNERIX.Dratara.Framework.Helper.Workflows;
using LANNERIX.Dratara.Modules.SimpleCRM.CRContact.DAL;

namespace LANNERIX.Dratara.Modules.SimpleCRM.CRContact.BusinessEntities
{
    /// <summary>
    /// A contact person with names in English and Arabic, address, phones and the organisation it
    /// belongs to. A negative ContactID marks a record not yet saved.
    /// </summary>
    public class CRContact : LANNERIX.Dratara.Framework.BOLBase.BizObject, INotifyPropertyChanged
    {
        #region Members

        private int _contactID = -1;
        private string _firstNameEn = string.Empty;
        private string _middleNameEn = string.Empty;
        private string _lastNameEn = string.Empty;
        private string _firstNameAr = string.Empty;
        private string _middleNameAr = string.Empty;
        private string _lastNameAr = string.Empty;
        private string _street = string.Empty;
        private string _zIPCode = string.Empty;
        private string _city = string.Empty;
        private string _eMail = string.Empty;
        private string _phoneMobile = string.Empty;
        private string _phoneHome = string.Empty;
        private string _phoneOffice = string.Empty;
        private string _salutation = string.Empty;
        private string _position = string.Empty;
        private string _jobTitle = string.Empty;
        private string _note = string.Empty;
        private int? _countryID = null;
        private int? _titleID = null;
        private int? _genderID = null;
        private int? _maritalStatusID = null;
        private int? _organisationID = null;
        private int? _relationTypeID = null;
        private DateTime? _dateOfBirth = null;

        #endregion

        #region Properties for table 'CRContact'

        public int ContactID
        {
            get { return _contactID; }
            protected set { _contactID = value; }
        }

        public string FirstNameEn
        {
            get { return _firstNameEn; }
            set
            {
                if (_firstNameEn != value)
                {
                    _firstNameEn = value;
                    Modified = true;
                }
            }
        }

        public string MiddleNameEn
        {
            get { return _middleNameEn; }
            set
            {
                if (_middleNameEn != value)
                {
                    _middleNameEn = value;
                    Modified = true;
                }
            }
        }

        public string LastNameEn
        {
            get { return _lastNameEn; }
            set
            {
                if (_lastNameEn != value)
                {
                    _lastNameEn = value;
                    Modified = true;
                }
            }
        }

        public string FirstNameAr
        {
            get { return _firstNameAr; }
            set
            {
                if (_firstNameAr != value)
                {
                    _firstNameAr = value;
                    Modified = true;
                }
            }
        }

        public string MiddleNameAr
        {
            get { return _middleNameAr; }
            set
            {
                if (_middleNameAr != value)
                {
                    _middleNameAr = value;
                    Modified = true;
                }
            }
        }

        public string LastNameAr
        {
            get { return _lastNameAr; }
            set
            {
                if (_lastNameAr != value)
                {
                    _lastNameAr = value;
                    Modified = true;
                }
            }
        }

        public string Street
        {
            get { return _street; }
            set
            {
                if (_street != value)
                {
                    _street = value;
                    Modified = true;
                }
            }
        }

        public string ZIPCode
        {
            get { return _zIPCode; }
            set
            {
                if (_zIPCode != value)
                {
                    _zIPCode = value;
                    Modified = true;
                }
            }
        }

        public string City
        {
            get { return _city; }
            set
            {
                if (_city != value)
                {
                    _city = value;
                    Modified = true;
                }
            }
        }

        public string EMail
        {
            get { return _eMail; }
            set
            {
                if (_eMail != value)
                {
                    _eMail = value;
                    Modified = true;
                }
            }
        }

        public string PhoneMobile
        {
            get { return _phoneMobile; }
            set
            {
                if (_phoneMobile != value)
                {
                    _phoneMobile = value;
                    Modified = true;
                }
            }
        }

        public string PhoneHome
        {
            get { return _phoneHome; }
            set
            {
                if (_phoneHome != value)
                {
                    _phoneHome = value;
                    Modified = true;
                }
            }
        }

        public string PhoneOffice
        {
            get { return _phoneOffice; }
            set
            {
                if (_phoneOffice != value)
                {
                    _phoneOffice = value;
                    Modified = true;
                }
            }
        }

        public string Salutation
        {
            get { return _salutation; }
            set
            {
                if (_salutation != value)
                {
                    _salutation = value;
                    Modified = true;
                }
            }
        }

        public string Position
        {
            get { return _position; }
            set
            {
                if (_position != value)
                {
                    _position = value;
                    Modified = true;
                }
            }
        }

        public string JobTitle
        {
            get { return _jobTitle; }
            set
            {
                if (_jobTitle != value)
                {
                    _jobTitle = value;
                    Modified = true;
                }
            }
        }

        public string Note
        {
            get { return _note; }
            set
            {
                if (_note != value)
                {
                    _note = value;
                    Modified = true;
                }
            }
        }

        public int? CountryID
        {
            get { return _countryID; }
            set
            {
                if (_countryID != value)
                {
                    _countryID = value;
                    Modified = true;
                }
            }
        }

        public int? TitleID
        {
            get { return _titleID; }
            set
            {
                if (_titleID != value)
                {
                    _titleID = value;
                    Modified = true;
                }
            }
        }

        public int? GenderID
        {
            get { return _genderID; }
            set
            {
                if (_genderID != value)
                {
                    _genderID = value;
                    Modified = true;
                }
            }
        }

        public int? MaritalStatusID
        {
            get { return _maritalStatusID; }
            set
            {
                if (_maritalStatusID != value)
                {
                    _maritalStatusID = value;
                    Modified = true;
                }
            }
        }

        public int? OrganisationID
        {
            get { return _organisationID; }
            set
            {
                if (_organisationID != value)
                {
                    _organisationID = value;
                    Modified = true;
                }
            }
        }

        public int? RelationTypeID
        {
            get { return _relationTypeID; }
            set
            {
                if (_relationTypeID != value)
                {
                    _relationTypeID = value;
                    Modified = true;
                }
            }
        }

        public DateTime? DateOfBirth
        {
            get { return _dateOfBirth; }
            set
            {
                if (_dateOfBirth != value)
                {
                    _dateOfBirth = value;
                    Modified = true;
                }
            }
        }

        #endregion

        public CRContact()
        {
            Modified = false;
        }

        /// <summary>
        /// Loads the row from the database. Modified is reset afterwards because Load's property
        /// setters raise it.
        /// </summary>
        public CRContact(int keyContactID)
        {
            _contactID = keyContactID;
            FillMyObject();
            Modified = false;
        }

        public CRContact(DAL.CRContact contact)
        {
            Load(contact);
        }

        public void Load(int keyContactID)
        {
            ContactID = keyContactID;

            // Negative keys reset the fields to defaults without querying the database.
            if (keyContactID >= 0)
            {
                FillMyObject();
            }
            else Load((DAL.CRContact)null);

            Modified = false;
        }

        public void Load(DAL.CRContact sourceEntity)
        {
            if (sourceEntity != null)
            {
                ContactID = sourceEntity.ContactID;
                FirstNameEn = sourceEntity.FirstNameEn;
                MiddleNameEn = sourceEntity.MiddleNameEn;
                LastNameEn = sourceEntity.LastNameEn;
                FirstNameAr = sourceEntity.FirstNameAr;
                MiddleNameAr = sourceEntity.MiddleNameAr;
                LastNameAr = sourceEntity.LastNameAr;
                Street = sourceEntity.Street;
                ZIPCode = sourceEntity.ZIPCode;
                City = sourceEntity.City;
                EMail = sourceEntity.EMail;
                PhoneMobile = sourceEntity.PhoneMobile;
                PhoneHome = sourceEntity.PhoneHome;
                PhoneOffice = sourceEntity.PhoneOffice;
                Salutation = sourceEntity.Salutation;
                Position = sourceEntity.Position;
                JobTitle = sourceEntity.JobTitle;
                Note = sourceEntity.Note;
                CountryID = sourceEntity.CountryID;
                TitleID = sourceEntity.TitleID;
                GenderID = sourceEntity.GenderID;
                MaritalStatusID = sourceEntity.MaritalStatusID;
                OrganisationID = sourceEntity.OrganisationID;
                RelationTypeID = sourceEntity.RelationTypeID;
                DateOfBirth = sourceEntity.DateOfBirth;
                CreatedBy = sourceEntity.CreatedBy;
                CreatedOn = sourceEntity.CreatedOn;
                EditedBy = sourceEntity.EditedBy;
                EditedOn = sourceEntity.EditedOn;
                Timestamp = (System.Data.Linq.Binary)sourceEntity.TStamp;
                StatusID = sourceEntity.StatusID.GetValueOrDefault(WorkflowStatus.GetInitialStatus(EntityName).StatusID);
            }
            else
            {
                ContactID = -1;
                FirstNameEn = string.Empty;
                MiddleNameEn = string.Empty;
                LastNameEn = string.Empty;
                FirstNameAr = string.Empty;
                MiddleNameAr = string.Empty;
                LastNameAr = string.Empty;
                Street = string.Empty;
                ZIPCode = string.Empty;
                City = string.Empty;
                EMail = string.Empty;
                PhoneMobile = string.Empty;
                PhoneHome = string.Empty;
                PhoneOffice = string.Empty;
                Salutation = string.Empty;
                Position = string.Empty;
                JobTitle = string.Empty;
                Note = string.Empty;
                CountryID = null;
                TitleID = null;
                GenderID = null;
                MaritalStatusID = null;
                OrganisationID = null;
                RelationTypeID = null;
                DateOfBirth = null;
                CreatedBy = string.Empty;
                EditedBy = string.Empty;
                StatusID = WorkflowStatus.GetInitialStatus(EntityName).StatusID;
            }
            Modified = false;
        }

        /// <summary>
        /// Reloads the object from the database by its ID; errors come back as a red message.
        /// </summary>
        public P2TransactionMessage FillMyObject()
        {
            P2TransactionMessage messageStackItem = new P2TransactionMessage();

            // No database access for an unsaved record; the fields are reset instead.
            if (_contactID < 0) { Load(_contactID); return messageStackItem; }

            try
            {
                string entityConn = LANNERIX.Dratara.Framework.Helper.Configuration.ConfigurationSetUp.GetEntConnectionString("Business", Properties.Settings.Default.EntityResources);

                using (CRContactDataContext context = new CRContactDataContext(entityConn))
                {
                    var contacts = from cr in context.CRContact
                                   where cr.ContactID == _contactID
                                   select cr;

                    foreach (DAL.CRContact contact in contacts)
                    {
                        Load(contact);
                    }
                }
                messageStackItem.TransactionStatus = "green";
                messageStackItem.MessageText = "TMsg_FillMyObjectSuceeded";
            }
            catch (Exception ex)
            {
                messageStackItem.TransactionStatus = "red";
                messageStackItem.MessageText = "Error_Error";
                messageStackItem.MessageFreeText = ex.Message;
                P2ExceptionHandler.LogException(ex, this);
            }

            MessageStack.Add(messageStackItem);

            return messageStackItem;
        }

        /// <summary>
        /// Validates, then inserts or updates inside one transaction. Results are reported through
        /// the returned message stack, not by exceptions.
        /// </summary>
        public P2MessageStack InsertAndUpdate(P2MessageStack MessageStack, bool checkDoublicate)
        {
            MessageStack.AddRange(Validator.Validate(this));

            try
            {
                // Saving goes ahead when validation found nothing worse than a note; on Yellow only
                // if the user confirms in the dialog.
                if (MessageStack.StatusMessage.MessageStatus < P2ValidationStatus.Yellow ||
                    (MessageStack.StatusMessage.MessageStatus == P2ValidationStatus.Yellow
                     && P2Validator.YellowErrorDialog.AskSave(MessageStack)))
                {
                    MessageStack.Clear();

                    string entityConn = LANNERIX.Dratara.Framework.Helper.Configuration.ConfigurationSetUp.GetEntConnectionString("Business", Properties.Settings.Default.EntityResources);

                    using (CRContactDataContext context = new CRContactDataContext(entityConn))
                    {
                        using (TransactionScope scope = new TransactionScope())
                        {
                            DAL.CRContact ent;

                            if (_contactID < 0)
                            {
                                ent = new DAL.CRContact
                                          {
                                              FirstNameEn = FirstNameEn,
                                              MiddleNameEn = MiddleNameEn,
                                              LastNameEn = LastNameEn,
                                              FirstNameAr = FirstNameAr,
                                              MiddleNameAr = MiddleNameAr,
                                              LastNameAr = LastNameAr,
                                              Street = Street,
                                              ZIPCode = ZIPCode,
                                              City = City,
                                              EMail = EMail,
                                              PhoneMobile = PhoneMobile,
                                              PhoneHome = PhoneHome,
                                              PhoneOffice = PhoneOffice,
                                              Salutation = Salutation,
                                              Position = Position,
                                              JobTitle = JobTitle,
                                              Note = Note,
                                              CountryID = CountryID,
                                              TitleID = TitleID,
                                              GenderID = GenderID,
                                              MaritalStatusID = MaritalStatusID,
                                              OrganisationID = OrganisationID,
                                              RelationTypeID = RelationTypeID,
                                              DateOfBirth = DateOfBirth,
                                              CreatedBy = User.Current.UserID,
                                              CreatedOn = DateTime.Now,
                                              EditedBy = User.Current.UserID,
                                              EditedOn = DateTime.Now,
                                              StatusID = StatusID
                                          };

                                context.AddToCRContact(ent);
                            }
                            else
                            {
                                ent = context.CRContact.Where(cr => cr.ContactID == _contactID).First();

                                // The stored row version must still equal the one read at load;
                                // otherwise someone else saved in between and nothing is copied.
                                if ((System.Data.Linq.Binary)ent.TStamp == Timestamp)
                                {
                                    ent.FirstNameEn = FirstNameEn;
                                    ent.MiddleNameEn = MiddleNameEn;
                                    ent.LastNameEn = LastNameEn;
                                    ent.FirstNameAr = FirstNameAr;
                                    ent.MiddleNameAr = MiddleNameAr;
                                    ent.LastNameAr = LastNameAr;
                                    ent.Street = Street;
                                    ent.ZIPCode = ZIPCode;
                                    ent.City = City;
                                    ent.EMail = EMail;
                                    ent.PhoneMobile = PhoneMobile;
                                    ent.PhoneHome = PhoneHome;
                                    ent.PhoneOffice = PhoneOffice;
                                    ent.Salutation = Salutation;
                                    ent.Position = Position;
                                    ent.JobTitle = JobTitle;
                                    ent.Note = Note;
                                    ent.CountryID = CountryID;
                                    ent.TitleID = TitleID;
                                    ent.GenderID = GenderID;
                                    ent.MaritalStatusID = MaritalStatusID;
                                    ent.OrganisationID = OrganisationID;
                                    ent.RelationTypeID = RelationTypeID;
                                    ent.DateOfBirth = DateOfBirth;
                                    ent.EditedBy = User.Current.UserID;
                                    ent.EditedOn = DateTime.Now;
                                    ent.StatusID = StatusID;

                                    SaveChangeLog(_contactID);
                                }
                                else
                                {
                                    MessageStack.Add(new P2TransactionMessage("red", P2Translator.GetResource("TMsg_AccountNotUpdated")));
                                }
                            }

                            if (MessageStack.StatusMessage.MessageStatus != P2ValidationStatus.Red)
                            {
                                context.SaveChanges();
                                scope.Complete();

                                if (_contactID < 0) { MessageStack.Add(new P2TransactionMessage("green", P2Translator.GetResource("TMsg_CRContactAdded"))); ContactID = ent.ContactID; }
                                else MessageStack.Add(new P2TransactionMessage("green", P2Translator.GetResource("TMsg_CRContactUpdated")));
                            }
                        }
                    }

                    // Reloads to pick up the new row version, so the next save passes the check.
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

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Notifies that all properties have changed, e.g. after a reload.
        /// </summary>
        public void OnAllPropertiesChanged()
        {
            OnPropertyChanged("ContactID");
            OnPropertyChanged("FirstNameEn");
            OnPropertyChanged("MiddleNameEn");
            OnPropertyChanged("LastNameEn");
            OnPropertyChanged("FirstNameAr");
            OnPropertyChanged("MiddleNameAr");
            OnPropertyChanged("LastNameAr");
            OnPropertyChanged("Street");
            OnPropertyChanged("ZIPCode");
            OnPropertyChanged("City");
            OnPropertyChanged("EMail");
            OnPropertyChanged("PhoneMobile");
            OnPropertyChanged("PhoneHome");
            OnPropertyChanged("PhoneOffice");
            OnPropertyChanged("Salutation");
            OnPropertyChanged("Position");
            OnPropertyChanged("JobTitle");
            OnPropertyChanged("Note");
            OnPropertyChanged("CountryID");
            OnPropertyChanged("TitleID");
            OnPropertyChanged("GenderID");
            OnPropertyChanged("MaritalStatusID");
            OnPropertyChanged("OrganisationID");
            OnPropertyChanged("RelationTypeID");
            OnPropertyChanged("DateOfBirth");
            OnPropertyChanged("StatusName");
            OnPropertyChanged("StatusID");
        }

        #endregion

        public override P2Validator Validator
        {
            get
            {
                if (_validator == null) _validator = new P2Validator(Properties.Settings.Default.ModuleName, EntityName, "ContactID", this);
                return _validator;
            }
        }
    }
}
