/*
 * Holds one CRM contact's English and Arabic name parts, organisation ID and relation type ID,
 * filled from DAL.CRContact rows. Load copies a row into the properties, or resets them to
 * defaults when given null. The row-taking constructor and FillMyObject both go through Load.
 * FillMyObject reloads the contact by its current CRContactID and reports the outcome as a
 * P2TransactionMessage. GetContactsForOrganisation builds one CRContact per row of a given
 * organisation. The display properties pick the name or relation text for the current culture
 * language.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Collections.ObjectModel;

using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Modules.SimpleCRM.CROrganisation.DAL;
using LANNERIX.Dratara.Modules.SimpleCRM.CROrganisation.Properties;
using LANNERIX.Dratara.Framework.Helper.Configuration;

namespace LANNERIX.Dratara.Modules.SimpleCRM.CROrganisation.BusinessEntities
{
    public class CRContact
    {
        #region Fields (10) 

        /// <summary>
        /// -1 marks a contact not yet loaded from a row, and Load(null) resets it to -1. The setter
        /// is protected, so from outside only Load can change it.
        /// </summary>
        private int _CRContactID = -1;
        private string _firstNameEn = string.Empty;
        private string _middleNameEn = string.Empty;
        private string _lastNameEn = string.Empty;
        private string _firstNameAr = string.Empty;
        private string _middleNameAr = string.Empty;
        private string _lastNameAr = string.Empty;
        /// <summary>
        /// Starts at -1, but Load(null) sets it to null. RelationTypeNameCur looks up null as -1.
        /// </summary>
        private int? _RelationTypeID = -1;
        private int _OrganisationID = -1;

		private CROrganisation _parentCROrganisation;

		#endregion Fields 

        #region Constructors (2) 

        public CRContact()
        {
        }

        public CRContact(DAL.CRContact crContact)
        {
            this.Load(crContact);
        }

        #endregion Constructors 

        #region Properties (12) 

        public int CRContactID
        {
            get { return _CRContactID; }
            protected set
            {
                if (value != _CRContactID)
                {
                    _CRContactID = value;
                }
            }
        }

        public string FirstNameEn
        {
            get { return _firstNameEn; }
            set
            {
                // The inequality check only skips a redundant assignment. No change notification
                // is raised here or in the other setters.
                if (_firstNameEn != value)
                {
                    _firstNameEn = value;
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
                }
            }
        }


        public int? RelationTypeID
        {
            get { return _RelationTypeID; }
            set
            {
                if (value != _RelationTypeID)
                {
                    _RelationTypeID = value;
                }
            }
        }

        public int OrganisationID
        {
            get { return _OrganisationID; }
            set
            {
                if (value != _OrganisationID)
                {
                    _OrganisationID = value;
                }
            }
        }

        public string RelationTypeNameCur
        {
            get
            {
                // When RelationType.GetItem finds nothing, the property returns null rather than
                // an empty string.
                RelationType relationType = RelationType.GetItem(RelationTypeID ?? -1);
                return relationType != null ? relationType.RelationTypeCur : null;
            }
        }

        public CROrganisation ParentCROrganisation
		{
			get { return _parentCROrganisation; }
			set { _parentCROrganisation = value; }
		}

        public string ContactNameCur
        {
            get
            {
                // Only "En" and "Ar" are matched, and any other language falls back to the English
                // parts. Parts are joined with single spaces even when empty, so "John", "",
                // "Smith" gives "John  Smith" with two spaces.
                switch (P2Translator.CultureLanguageFU)
                {
                    case "En":
                        return FirstNameEn + " " + MiddleNameEn + " " + LastNameEn;
                    case "Ar":
                        return FirstNameAr + " " + MiddleNameAr + " " + LastNameAr;
                    default:
                        return FirstNameEn + " " + MiddleNameEn + " " + LastNameEn;
                }
            }
        }

        #endregion Properties 

        #region Methods (3) 


        /// <summary>
        /// Copies every column of the row. A null OrganisationID becomes -1, while RelationTypeID
        /// is copied as is, including null. Exceptions are logged and swallowed, so a failure can
        /// leave the object partly filled.
        /// </summary>
        public void Load(DAL.CRContact crContact)
        {
            try
            {
                if (crContact != null)
                {
                    CRContactID = crContact.ContactID;
                    OrganisationID = crContact.OrganisationID ?? -1;
                    RelationTypeID = crContact.RelationTypeID;
                    FirstNameEn = crContact.FirstNameEn;
                    MiddleNameEn = crContact.MiddleNameEn;
                    LastNameEn = crContact.LastNameEn;
                    FirstNameAr = crContact.FirstNameAr;
                    MiddleNameAr = crContact.MiddleNameAr;
                    LastNameAr = crContact.LastNameAr;
                }
                else
                {
                    CRContactID = -1;
                    OrganisationID = -1;
                    RelationTypeID = null;
                    FirstNameEn = string.Empty;
                    MiddleNameEn = string.Empty;
                    LastNameEn = string.Empty;
                    FirstNameAr = string.Empty;
                    MiddleNameAr = string.Empty;
                    LastNameAr = string.Empty;
                }
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex,
                    string.Format("{0}.{1}", this.GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }


    

		/// <summary>
		/// Uses the current _CRContactID as the key, so the ID must already be set. If no row
		/// matches, the fields stay unchanged and the result is still "green". If several rows
		/// match, each is loaded in turn and the last one wins.
		/// </summary>
		protected P2TransactionMessage FillMyObject()
		{
			P2TransactionMessage p2TransactionMessageReturn = new P2TransactionMessage();
			string connectionString;
			try
			{
				// The connection string is built from configuration for the "Business" entry and
				// the module's EntityResources setting.
				connectionString = ConfigurationSetUp.GetEntConnectionString("Business", Settings.Default.EntityResources);
				using (CROrganisationDataContext mydc = new CROrganisationDataContext(connectionString))
				{
                    var iq = from tran in mydc.CRContact where tran.ContactID == _CRContactID select tran;
                    if (iq.Count() > 0)
                    {
                        foreach (var itranItem in iq)
                        {
                            Load(itranItem);
                        }
                    }
				} 
				// Status and message are keys such as "green" and "TMsg_FillMyObjectSuceeded", not
				// display text.
				p2TransactionMessageReturn.TransactionStatus = "green";
				p2TransactionMessageReturn.MessageText = "TMsg_FillMyObjectSuceeded";
			}
			catch (Exception ex)
			{
				// On failure the raw exception message goes into MessageFreeText, next to the
				// generic "Error_Error" key.
				p2TransactionMessageReturn.TransactionStatus = "red";
				p2TransactionMessageReturn.MessageText = "Error_Error";
				p2TransactionMessageReturn.MessageFreeText = ex.Message;
				P2ExceptionHandler.LogException(ex,
					string.Format("{0}.{1}", this.GetType().Name, MethodBase.GetCurrentMethod().Name));
			}
			return p2TransactionMessageReturn;
		}

        /// <summary>
        /// Returns a new collection with one CRContact per DAL row whose OrganisationID equals the
        /// organisation's ID. ParentCROrganisation is not set on the created contacts.
        /// </summary>
        public static ObservableCollection<CRContact> GetContactsForOrganisation(CROrganisation organisation)
        {
            try
            {
                ObservableCollection<CRContact> colReturn = new ObservableCollection<CRContact>();
                string connectionString;
                connectionString = ConfigurationSetUp.GetEntConnectionString("Business", Settings.Default.EntityResources);
                using (CROrganisationDataContext mydc = new CROrganisationDataContext(connectionString))
                {
                    // A null organisation or an ID of 0 or less yields an empty collection without
                    // querying.
                    if (organisation != null && organisation.OrganisationID > 0)
                    {
                        var iq = from tranItem in mydc.CRContact where tranItem.OrganisationID == organisation.OrganisationID select tranItem;
                        if (iq.Count() > 0)
                        {
                            foreach (var itranItem 
                                in iq)
                            {
                                colReturn.Add(new CRContact(itranItem));
                            }
                        }
                    }
                }
                return colReturn;
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex,
                    string.Format("{0}.{1}", "CRContact", MethodBase.GetCurrentMethod().Name));
                // Returns null on failure, so callers must tell null (an error) apart from an
                // empty collection (no contacts).
                return null;
            }
        }

        #endregion Methods 
    }
}
