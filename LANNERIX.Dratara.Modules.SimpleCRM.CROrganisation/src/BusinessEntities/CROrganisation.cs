using System;
using System.ComponentModel;
using System.Linq;
using System.Transactions;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Framework.Security;
using LANNERIX.Dratara.Framework.Helper.Workflows;
using LANNERIX.Dratara.Modules.SimpleCRM.CROrganisation.DAL;

namespace LANNERIX.Dratara.Modules.SimpleCRM.CROrganisation.BusinessEntities
{
    /// <summary>
    /// An organisation (customer, supplier, ...) with its address and phone numbers. A negative
    /// OrganisationID marks a record not yet saved.
    /// </summary>
    public class CROrganisation : LANNERIX.Dratara.Framework.BOLBase.BizObject, INotifyPropertyChanged
    {
        #region Members

        private int _organisationID = -1;
        private string _organisationNameEn = string.Empty;
        private string _organisationNameDe = string.Empty;
        private string _organisationNameAr = string.Empty;
        private string _phone = string.Empty;
        private string _fax = string.Empty;
        private string _otherPhone = string.Empty;
        private string _street = string.Empty;
        private string _zipCode = string.Empty;
        private string _city = string.Empty;
        private string _eMail = string.Empty;
        private string _note = string.Empty;
        private string _webSite = string.Empty;
        private int? _countryID = null;
        private int? _organisationTypeID = null;

        #endregion

        #region Properties for table 'CROrganisation'

        public int OrganisationID
        {
            get { return _organisationID; }
            protected set { _organisationID = value; }
        }

        public string OrganisationNameEn
        {
            get { return _organisationNameEn; }
            set
            {
                if (_organisationNameEn != value)
                {
                    _organisationNameEn = value;
                    Modified = true;
                }
            }
        }

        public string OrganisationNameDe
        {
            get { return _organisationNameDe; }
            set
            {
                if (_organisationNameDe != value)
                {
                    _organisationNameDe = value;
                    Modified = true;
                }
            }
        }

        public string OrganisationNameAr
        {
            get { return _organisationNameAr; }
            set
            {
                if (_organisationNameAr != value)
                {
                    _organisationNameAr = value;
                    Modified = true;
                }
            }
        }

        public string Phone
        {
            get { return _phone; }
            set
            {
                if (_phone != value)
                {
                    _phone = value;
                    Modified = true;
                }
            }
        }

        public string Fax
        {
            get { return _fax; }
            set
            {
                if (_fax != value)
                {
                    _fax = value;
                    Modified = true;
                }
            }
        }

        public string OtherPhone
        {
            get { return _otherPhone; }
            set
            {
                if (_otherPhone != value)
                {
                    _otherPhone = value;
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

        public string ZipCode
        {
            get { return _zipCode; }
            set
            {
                if (_zipCode != value)
                {
                    _zipCode = value;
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

        public string WebSite
        {
            get { return _webSite; }
            set
            {
                if (_webSite != value)
                {
                    _webSite = value;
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

        public int? OrganisationTypeID
        {
            get { return _organisationTypeID; }
            set
            {
                if (_organisationTypeID != value)
                {
                    _organisationTypeID = value;
                    Modified = true;
                }
            }
        }

        /// <summary>
        /// The name in the current language; English for any other language.
        /// </summary>
        public string OrganisationNameCur
        {
            get
            {
                switch (P2Translator.CultureLanguageFU)
                {
                    case "De": return OrganisationNameDe;
                    case "Ar": return OrganisationNameAr;
                    default: return OrganisationNameEn;
                }
            }
        }

        #endregion

        public CROrganisation()
        {
            Modified = false;
        }

        /// <summary>
        /// Loads the row from the database. Modified is reset afterwards because Load's property
        /// setters raise it.
        /// </summary>
        public CROrganisation(int keyOrganisationID)
        {
            _organisationID = keyOrganisationID;
            FillMyObject();
            Modified = false;
        }

        public CROrganisation(DAL.CROrganisation organisation)
        {
            Load(organisation);
        }

        public void Load(int keyOrganisationID)
        {
            OrganisationID = keyOrganisationID;

            // Negative keys reset the fields to defaults without querying the database.
            if (keyOrganisationID >= 0)
            {
                FillMyObject();
            }
            else Load((DAL.CROrganisation)null);

            Modified = false;
        }

        public void Load(DAL.CROrganisation sourceEntity)
        {
            if (sourceEntity != null)
            {
                OrganisationID = sourceEntity.OrganisationID;
                OrganisationNameEn = sourceEntity.OrganisationNameEn;
                OrganisationNameDe = sourceEntity.OrganisationNameDe;
                OrganisationNameAr = sourceEntity.OrganisationNameAr;
                Phone = sourceEntity.Phone;
                Fax = sourceEntity.Fax;
                OtherPhone = sourceEntity.OtherPhone;
                Street = sourceEntity.Street;
                ZipCode = sourceEntity.ZipCode;
                City = sourceEntity.City;
                EMail = sourceEntity.EMail;
                Note = sourceEntity.Note;
                WebSite = sourceEntity.WebSite;
                CountryID = sourceEntity.CountryID;
                OrganisationTypeID = sourceEntity.OrganisationTypeID;
                CreatedBy = sourceEntity.CreatedBy;
                CreatedOn = sourceEntity.CreatedOn;
                EditedBy = sourceEntity.EditedBy;
                EditedOn = sourceEntity.EditedOn;
                Timestamp = (System.Data.Linq.Binary)sourceEntity.TStamp;
                StatusID = sourceEntity.StatusID.GetValueOrDefault(WorkflowStatus.GetInitialStatus(EntityName).StatusID);
            }
            else
            {
                OrganisationID = -1;
                OrganisationNameEn = string.Empty;
                OrganisationNameDe = string.Empty;
                OrganisationNameAr = string.Empty;
                Phone = string.Empty;
                Fax = string.Empty;
                OtherPhone = string.Empty;
                Street = string.Empty;
                ZipCode = string.Empty;
                City = string.Empty;
                EMail = string.Empty;
                Note = string.Empty;
                WebSite = string.Empty;
                CountryID = null;
                OrganisationTypeID = null;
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
            if (_organisationID < 0) { Load(_organisationID); return messageStackItem; }

            try
            {
                string entityConn = LANNERIX.Dratara.Framework.Helper.Configuration.ConfigurationSetUp.GetEntConnectionString("Business", Properties.Settings.Default.EntityResources);

                using (CROrganisationDataContext context = new CROrganisationDataContext(entityConn))
                {
                    var organisations = from org in context.CROrganisation
                                        where org.OrganisationID == _organisationID
                                        select org;

                    foreach (DAL.CROrganisation organisation in organisations)
                    {
                        Load(organisation);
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

                    using (CROrganisationDataContext context = new CROrganisationDataContext(entityConn))
                    {
                        using (TransactionScope scope = new TransactionScope())
                        {
                            DAL.CROrganisation ent;

                            if (_organisationID < 0)
                            {
                                ent = new DAL.CROrganisation
                                          {
                                              OrganisationNameEn = OrganisationNameEn,
                                              OrganisationNameDe = OrganisationNameDe,
                                              OrganisationNameAr = OrganisationNameAr,
                                              Phone = Phone,
                                              Fax = Fax,
                                              OtherPhone = OtherPhone,
                                              Street = Street,
                                              ZipCode = ZipCode,
                                              City = City,
                                              EMail = EMail,
                                              Note = Note,
                                              WebSite = WebSite,
                                              CountryID = CountryID,
                                              OrganisationTypeID = OrganisationTypeID,
                                              CreatedBy = User.Current.UserID,
                                              CreatedOn = DateTime.Now,
                                              EditedBy = User.Current.UserID,
                                              EditedOn = DateTime.Now,
                                              StatusID = StatusID
                                          };

                                context.AddToCROrganisation(ent);
                            }
                            else
                            {
                                ent = context.CROrganisation.Where(org => org.OrganisationID == _organisationID).First();

                                // The stored row version must still equal the one read at load;
                                // otherwise someone else saved in between and nothing is copied.
                                if ((System.Data.Linq.Binary)ent.TStamp == Timestamp)
                                {
                                    ent.OrganisationNameEn = OrganisationNameEn;
                                    ent.OrganisationNameDe = OrganisationNameDe;
                                    ent.OrganisationNameAr = OrganisationNameAr;
                                    ent.Phone = Phone;
                                    ent.Fax = Fax;
                                    ent.OtherPhone = OtherPhone;
                                    ent.Street = Street;
                                    ent.ZipCode = ZipCode;
                                    ent.City = City;
                                    ent.EMail = EMail;
                                    ent.Note = Note;
                                    ent.WebSite = WebSite;
                                    ent.CountryID = CountryID;
                                    ent.OrganisationTypeID = OrganisationTypeID;
                                    ent.EditedBy = User.Current.UserID;
                                    ent.EditedOn = DateTime.Now;
                                    ent.StatusID = StatusID;

                                    SaveChangeLog(_organisationID);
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

                                if (_organisationID < 0) { MessageStack.Add(new P2TransactionMessage("green", P2Translator.GetResource("TMsg_CROrganisationAdded"))); OrganisationID = ent.OrganisationID; }
                                else MessageStack.Add(new P2TransactionMessage("green", P2Translator.GetResource("TMsg_CROrganisationUpdated")));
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
            OnPropertyChanged("OrganisationID");
            OnPropertyChanged("OrganisationNameEn");
            OnPropertyChanged("OrganisationNameDe");
            OnPropertyChanged("OrganisationNameAr");
            OnPropertyChanged("Phone");
            OnPropertyChanged("Fax");
            OnPropertyChanged("OtherPhone");
            OnPropertyChanged("Street");
            OnPropertyChanged("ZipCode");
            OnPropertyChanged("City");
            OnPropertyChanged("EMail");
            OnPropertyChanged("Note");
            OnPropertyChanged("WebSite");
            OnPropertyChanged("CountryID");
            OnPropertyChanged("OrganisationTypeID");
            OnPropertyChanged("OrganisationNameCur");
            OnPropertyChanged("StatusName");
            OnPropertyChanged("StatusID");
        }

        #endregion

        public override P2Validator Validator
        {
            get
            {
                if (_validator == null) _validator = new P2Validator(Properties.Settings.Default.ModuleName, EntityName, "OrganisationID", this);
                return _validator;
            }
        }
    }
}
