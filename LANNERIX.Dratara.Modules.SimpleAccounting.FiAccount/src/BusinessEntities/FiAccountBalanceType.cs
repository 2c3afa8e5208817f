/*
 * Holds balance types with a name in each of three languages, and keeps a static in-memory cache
 * of every balance type read from the database through FiAccountDataModelDataContext. GetList and
 * GetItem both call LoadAccountBalanceTypes first. That method refills the shared list and the ID
 * dictionary when the cache is empty or was last filled more than a minute ago.
 * FiAccountBalanceTypeNameCur reads or writes the name that matches
 * P2Translator.CultureLanguageFU. A load failure is logged and not rethrown, so callers get
 * whatever the cache holds at that moment.
 */
#region using declarations
using System.Collections.Generic;

using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Entity.Design.PluralizationServices;
using System.Linq;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount.DAL;
using System;
using System.Collections.Generic;

using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Entity.Design.PluralizationServices;
using System.Linq;
using System.Reflection;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount.DAL;
#endregion

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount.BusinessEntities
{
    ///<Summary>
    /// Represents a C# class equivalent of the <c>Fi_AccountBalanceType</c> database entity object.
    ///</Summary>
    /// <remarks>This class holds data for a single FiAccountBalanceType.</remarks>
    internal class  FiAccountBalanceType 
    {
        #region Private Members

        private Int32 _intFiAccountBalanceTypeID;
        private String _strFiAccountBalanceTypeNameEn;
        private String _strFiAccountBalanceTypeNameDe;
        private String _strFiAccountBalanceTypeNameAr;

        #endregion


        public Int32 FiAccountBalanceTypeID
        {
            get { return _intFiAccountBalanceTypeID; }
            set { _intFiAccountBalanceTypeID = value; }
        } 

        public String FiAccountBalanceTypeNameEn
        {
            get { return _strFiAccountBalanceTypeNameEn; }
            set { _strFiAccountBalanceTypeNameEn = value; }
        }

        public String FiAccountBalanceTypeNameDe
        {
            get { return _strFiAccountBalanceTypeNameDe; }
            set { _strFiAccountBalanceTypeNameDe = value; }
        }

        public String FiAccountBalanceTypeNameAr
        {
            get { return _strFiAccountBalanceTypeNameAr; }
            set { _strFiAccountBalanceTypeNameAr = value; }
        }

        /// <summary>
        /// The default label shares the "En" branch, so any culture code other than "De" or "Ar"
        /// (for example "Fr") reads the English name. The setter uses the same switch, so a value
        /// written here is read back under the same culture.
        /// </summary>
        public String FiAccountBalanceTypeNameCur
        {
            get
            {
                switch (P2Translator.CultureLanguageFU)
                {
                    default:
                    case "En":
                        return FiAccountBalanceTypeNameEn;
                    case "De":
                        return FiAccountBalanceTypeNameDe;
                    case "Ar":
                        return FiAccountBalanceTypeNameAr;
                }
            }
            set
            {
                switch (P2Translator.CultureLanguageFU)
                {
                    default:
                    case "En":
                        FiAccountBalanceTypeNameEn = value;
                        break;
                    case "De":
                        FiAccountBalanceTypeNameDe = value;
                        break;
                    case "Ar":
                        FiAccountBalanceTypeNameAr = value;
                        break;
                }
            }
        }

        /// <summary>
        /// The list and the dictionary hold the same instances and are shared by every caller in
        /// the process. GetList hands out this list object itself.
        /// </summary>
        static List<FiAccountBalanceType> _fiAccountBalanceTypes = new List<FiAccountBalanceType>();
        static Dictionary<int, FiAccountBalanceType> _fiAccountBalanceTypeDictionary = new Dictionary<int, FiAccountBalanceType>();
        /// <summary>
        /// Starting at DateTime.MinValue makes the first call always pass the age test and load.
        /// </summary>
        static DateTime _lastCacheUpdate = DateTime.MinValue;

        private static void LoadAccountBalanceTypes()
        {
            try
            {
                // For example, with a last update at 10:00:00, a call at 10:00:30 compares against
                // 09:59:30 and skips the reload. A call at 10:01:05 compares against 10:00:05 and
                // reloads. An empty table leaves the list empty, so every call then queries again.
                if (_lastCacheUpdate < DateTime.Now.AddMinutes(-1) || _fiAccountBalanceTypes.Count == 0)
                {
                    // Both collections are emptied before reading so old and new rows never mix.
                    // If the query then fails, the cache stays empty or partly filled until the
                    // next reload.
                    _fiAccountBalanceTypeDictionary.Clear();
                    _fiAccountBalanceTypes.Clear();

                    // Builds the entity connection string from the "Business" entry and the
                    // module's EntityResources setting.
                    string _strEntityConnectionString = LANNERIX.Dratara.Framework.Helper.Configuration.ConfigurationSetUp.GetEntConnectionString("Business", LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount.Properties.Settings.Default.EntityResources);
                    var fiAccountDataModelDataContext = new FiAccountDataModelDataContext(_strEntityConnectionString);
                    using (fiAccountDataModelDataContext)
                    {
                        var query = from act in fiAccountDataModelDataContext.FiAccountBalanceType
                                    select act;
                        // The query runs while it is enumerated here, inside the using block,
                        // before the context is disposed.
                        foreach (DAL.FiAccountBalanceType fiAccountBalanceTypeDal in query)
                        {
                            var fiAccountBalanceType = new FiAccountBalanceType
                                                        {
                                                            FiAccountBalanceTypeID = fiAccountBalanceTypeDal.FiAccountBalanceTypeID,
                                                            FiAccountBalanceTypeNameEn = fiAccountBalanceTypeDal.FiAccountBalanceTypeNameEn,
                                                            FiAccountBalanceTypeNameDe = fiAccountBalanceTypeDal.FiAccountBalanceTypeNameDe,
                                                            FiAccountBalanceTypeNameAr = fiAccountBalanceTypeDal.FiAccountBalanceTypeNameAr
                                                        };
                            _fiAccountBalanceTypes.Add(fiAccountBalanceType);
                            // Dictionary.Add throws on a repeated ID. That ends the load in the
                            // catch block after the row has already been added to the list.
                            _fiAccountBalanceTypeDictionary.Add(fiAccountBalanceType.FiAccountBalanceTypeID, fiAccountBalanceType);
                        }
                        // Set only after every row is copied, so a load that throws does not push
                        // the next refresh back.
                        _lastCacheUpdate = DateTime.Now;
                    }
                }
            }
            catch (Exception GeneralException)
            {
                // Logs under the class and method name and swallows the exception.
                P2ExceptionHandler.LogException(GeneralException, string.Format("{0}.{1}", "FiAccountBalaceType", MethodBase.GetCurrentMethod().Name));
            }
        }

        public static List<FiAccountBalanceType> GetList
        {
            get
            {
                LoadAccountBalanceTypes();
                return _fiAccountBalanceTypes;
            }
        }

        /// <summary>
        /// Returns null for an ID that is not cached, which includes every ID when loading failed.
        /// </summary>
        public static FiAccountBalanceType GetItem(int ID)
        {
            LoadAccountBalanceTypes();
            if (_fiAccountBalanceTypeDictionary.ContainsKey(ID))
                return _fiAccountBalanceTypeDictionary[ID];
            else
                return null;
        }
    }
}
