/*
 * Caches person title rows from the XConfigPersonTitle table in memory for the whole process. Each
 * row is kept in a list and in a dictionary keyed by TitleID. GetList and GetItem both go through
 * LoadPersonTitles, which re-reads the table when nothing is cached or the last successful read is
 * over a minute old. PersonTitleCur maps P2Translator.CultureLanguageFU to the English, German or
 * Arabic title. Exceptions during loading are logged, not thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using system = System;
using reflection = System.Reflection.MethodBase;
using ef = System.Data.Objects;
using entities = System.Data.Objects.DataClasses;
using linq = System.Data.Linq;
using text = System.Text;
using col = System.Collections;
using xml = System.Xml;
using linqE = System.Data.Linq.ChangeAction;
using System.Data.SqlClient;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Framework.Helper.Configuration;
using LANNERIX.Dratara.Modules.SimpleCRM.CRContact.DAL;

namespace LANNERIX.Dratara.Modules.SimpleCRM.CRContact.BusinessEntities
{
    public class PersonTitle
    {
        /// <summary>
        /// Static and shared. GetList hands out this instance directly, so its contents change in
        /// place whenever the cache is rebuilt.
        /// </summary>
        private static List<PersonTitle> _personTitles = new List<PersonTitle>();

        /// <summary>
        /// Lookup by TitleID over the same objects the list holds. Both are rebuilt in the same
        /// pass.
        /// </summary>
        private static Dictionary<Int32, PersonTitle> _personTitleDictionary = new Dictionary<Int32, PersonTitle>();
        /// <summary>
        /// DateTime.MinValue forces a load on first use. Because it is updated only after the loop
        /// ends, an exception keeps it old and causes a retry on the next call.
        /// </summary>
        private static DateTime _lastCacheUpdate = DateTime.MinValue;

        #region Properties

           private Int32 _titleID;
           public Int32 TitleID
           {
               get
               {
                   return this._titleID;
               }
               set
               {
                   this._titleID = value;
               }
           }

           private String _titleEn;
           public String TitleEn
           {
               get
               {
                   return this._titleEn;
               }
               set
               {
                   this._titleEn = value;
               }
           }

           private String _titleDe;
           public String TitleDe
           {
               get
               {
                   return this._titleDe;
               }
               set
               {
                   this._titleDe = value;
               }
           }

           private String _titleAr;
           public String TitleAr
           {
               get
               {
                   return this._titleAr;
               }
               set
               {
                   this._titleAr = value;
               }
           }
        /// <summary>
        /// "En", "De" and "Ar" select the matching title. Every other value, null included, uses
        /// TitleEn.
        /// </summary>
        public string PersonTitleCur
        {
            get
            {
                switch (P2Translator.CultureLanguageFU)
                {
                    case "En":
                        return TitleEn;
                    case "De":
                        return TitleDe;
                    case "Ar":
                        return TitleAr;
                    default:
                        return TitleEn;
                }
            }
            set
            {
                // Mirrors the getter's choice of field, with the same English fallback for
                // unrecognised codes.
                switch (P2Translator.CultureLanguageFU)
                {
                    case "En":
                        TitleEn = value;
                        break;
                    case "De":
                        TitleDe = value;
                        break;
                    case "Ar":
                        TitleAr = value;
                        break;
                    default:
                        TitleEn = value;
                        break;
                }
            }
        }
      
   
        #endregion

        #region Methods

        private static void LoadPersonTitles()
        {
            try
            {
                // Reloads when the previous read is more than one minute back, for example a read
                // at t checked at t+61s. It also reloads whenever the list is empty, which happens
                // on every call if the table has no rows.
                if (_lastCacheUpdate < DateTime.Now.AddMinutes(-1) || _personTitles.Count == 0)
                {
                    // Clearing first drops titles deleted from the table. Readers during the loop
                    // may see an incomplete list.
                    _personTitleDictionary.Clear();
                    _personTitles.Clear();

                    string connectionString = ConfigurationSetUp.GetEntConnectionString("Business", Properties.Settings.Default.EntityResources);
                    using (CRContactDataContext context = new CRContactDataContext(connectionString))
                    {
                        var entities = from act
                                          in context.XConfigPersonTitle
                                       select act;
                        foreach (var entity in entities)
                        {
                            PersonTitle item = new PersonTitle
                            {
                                TitleID = entity.TitleID,
                                TitleEn = entity.TitleEn,
                                TitleDe = entity.TitleDe,
                                TitleAr = entity.TitleAr
                            };
                            _personTitles.Add(item);
                            // A repeated TitleID makes Add throw after the item was added to the
                            // list. The exception aborts the loop and is caught below.
                            _personTitleDictionary.Add(item.TitleID, item);
                        }
                        _lastCacheUpdate = DateTime.Now;
                    }
                }
            }
            catch (Exception exc)
            {
                // Logged with the context "PersonTitle.LoadPersonTitles" and then swallowed.
                P2ExceptionHandler.LogException(exc, String.Format("{0}.{1}", "PersonTitle", System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        public static List<PersonTitle> GetList
        {
            get
            {
                LoadPersonTitles();
                // Returns the live cached list, not a snapshot.
                return _personTitles;
            }
        }

        public static PersonTitle GetItem(Int32 ID)
        {
            LoadPersonTitles();
            // Returns null for an ID that is absent, including when loading failed.
            if (_personTitleDictionary.ContainsKey(ID))
                return _personTitleDictionary[ID];
            else
                return null;
        }
        #endregion

    }
}
