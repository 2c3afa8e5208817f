using System;
using System.Collections.Generic;
using System.Linq;

namespace LANNERIX.Dratara.Modules.SimpleCRM.CRCorrespondence.BusinessEntities
{
    /// <summary>
    /// Contact lookup backed by a static cache that all callers share.
    /// </summary>
    public class Contact
    {
        public int ContactID { get; set; }
        public int? OrganisationID { get; set; }
        public string FirstNameEn { get; set; }
        public string MiddleNameEn { get; set; }
        public string LastNameEn { get; set; }
        public string FirstNameAr { get; set; }
        public string MiddleNameAr { get; set; }
        public string LastNameAr { get; set; }

        /// <summary>
        /// The full name in Arabic for "Ar", otherwise in English.
        /// </summary>
        public string ContactNameCur
        {
            get
            {
                if (Framework.Helper.P2Translator.CultureLanguageFU == "Ar")
                    return FirstNameAr + " " + MiddleNameAr + " " + LastNameAr;
                return FirstNameEn + " " + MiddleNameEn + " " + LastNameEn;
            }
        }

        private static List<Contact> _contacts = new List<Contact>();
        private static Dictionary<int, Contact> _contactDictionary = new Dictionary<int, Contact>();
        private static DateTime _lastCacheUpdate = DateTime.MinValue;

        private static void LoadContacts()
        {
            try
            {
                // Reloads when the cache is over one minute old or empty.
                if (_lastCacheUpdate < DateTime.Now.AddMinutes(-1) || _contacts.Count == 0)
                {
                    _contactDictionary.Clear();
                    _contacts.Clear();

                    string entityConn = Framework.Helper.Configuration.ConfigurationSetUp.GetEntConnectionString("Business", Properties.Settings.Default.EntityResources);

                    using (DAL.CRCorrespondenceDataContext asCorr = new DAL.CRCorrespondenceDataContext(entityConn))
                    {
                        foreach (DAL.CRContact row in asCorr.CRContact)
                        {
                            Contact contact = new Contact()
                                                  {
                                                      ContactID = row.ContactID,
                                                      OrganisationID = row.OrganisationID,
                                                      FirstNameEn = row.FirstNameEn,
                                                      MiddleNameEn = row.MiddleNameEn,
                                                      LastNameEn = row.LastNameEn,
                                                      FirstNameAr = row.FirstNameAr,
                                                      MiddleNameAr = row.MiddleNameAr,
                                                      LastNameAr = row.LastNameAr
                                                  };
                            _contacts.Add(contact);
                            _contactDictionary.Add(contact.ContactID, contact);
                        }
                        // Set only after a full load, so a failed load is retried on the next call.
                        _lastCacheUpdate = DateTime.Now;
                    }
                }
            }
            catch (Exception ex)
            {
                Framework.Helper.P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", "Contact", System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        public static List<Contact> GetList
        {
            get
            {
                LoadContacts();
                return _contacts;
            }
        }

        public static Contact GetItem(int ID)
        {
            LoadContacts();
            // Returns null for an unknown ID, including the -1 used when no contact is set.
            if (_contactDictionary.ContainsKey(ID)) return _contactDictionary[ID];
            else return null;
        }
    }
}
