/*
 * Holds a static, one-minute cache of relation types read from the CRRelationType table, reached
 * through GetList and GetItem. Each of them runs LoadRelationTypes first, which refills a list and
 * an ID-keyed dictionary side by side, so both collections always describe the same load and are
 * shared by all callers. RelationTypeCur maps the current translator language to one of the three
 * stored names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using LANNERIX.Dratara.Modules.SimpleCRM.CROrganisation.DAL;
using LANNERIX.Dratara.Framework.Helper;

namespace LANNERIX.Dratara.Modules.SimpleCRM.CROrganisation.BusinessEntities
{

	public class RelationType
    {
        /// <summary>
        /// The list GetList hands out; a reload clears and refills this same object instead of
        /// replacing it.
        /// </summary>
        private static List<RelationType> _relationTypes = new List<RelationType>();
        private static Dictionary<int, RelationType> _relationTypeDictionary = new Dictionary<int, RelationType>();
        /// <summary>
        /// Starting at MinValue forces a load on the first call.
        /// </summary>
        private static DateTime _lastCacheUpdate = DateTime.MinValue;

        public int RelationTypeID { get; set; }

        public string RelationTypeNameEn { get; set; }

        public string RelationTypeNameDe { get; set; }

        public string RelationTypeNameAr { get; set; }


        public string RelationTypeCur
        {
            get
            {
                // Only En, De and Ar select their own name; any other code returns the English
                // one, and the setter writes English likewise.
                switch (P2Translator.CultureLanguageFU)
                {
                    case "En": return RelationTypeNameEn;
                    case "De": return RelationTypeNameDe;
                    case "Ar": return RelationTypeNameAr;
                }

                return RelationTypeNameEn;

            }
            set
            {
                switch (P2Translator.CultureLanguageFU)
                {
                    case "En":
                        RelationTypeNameEn = value;
                        break;
                    case "De":
                        RelationTypeNameDe = value;
                        break;
                    case "Ar":
                        RelationTypeNameAr = value;
                        break;
                    default:
                        RelationTypeNameEn = value;
                        break;
                }
            }
        }

       

        private static void LoadRelationTypes()
        {
            try
            {
                // Example: after a load at t, calls before t+60s use the cache and later ones
                // reload; if the table has no rows, Count stays 0 and every call queries again.
                if (_lastCacheUpdate < DateTime.Now.AddMinutes(-1) || _relationTypes.Count == 0)
                {
                    // Both collections are emptied before the query, so a thrown exception leaves
                    // them empty or partly filled; it is logged, not rethrown, and the unchanged
                    // timestamp makes the next call retry.
                    _relationTypeDictionary.Clear();
                    _relationTypes.Clear();

                    var connection = Dratara.Framework.Helper.Configuration.ConfigurationSetUp.GetEntConnectionString("Business", Properties.Settings.Default.EntityResources);

                    using (CROrganisationDataContext c = new CROrganisationDataContext(connection))
                    {

                        List<CRRelationType> list = c.CRRelationType.Select(act => act).ToList();

                        foreach (CRRelationType row in list)
                        {
                            RelationType newRelationType = new RelationType
                            {
                                RelationTypeID = row.RelationTypeID,
                                RelationTypeNameEn = row.RelationTypeNameEn,
                                RelationTypeNameDe = row.RelationTypeNameDe,
                                RelationTypeNameAr = row.RelationTypeNameAr
                            };


                            _relationTypes.Add(newRelationType);
                            // A duplicate RelationTypeID throws here and ends the load through the
                            // catch below.
                            _relationTypeDictionary.Add(newRelationType.RelationTypeID, newRelationType);
                        }
                        _lastCacheUpdate = DateTime.Now;
                    }
                }

            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", typeof(RelationType).Name, MethodInfo.GetCurrentMethod().Name));
            }
        }



        /// <summary>
        /// Returns the result from a cached dictionary, if the list exists and has been updated within the last minute.
        /// If not, it reloads the list from the datasource and stores it in the cache.
        /// </summary>
        public static List<RelationType> GetList
        {
            get
            {
                LoadRelationTypes();
                return _relationTypes;
            }
        }

        public static RelationType GetItem(int ID)
        {
            LoadRelationTypes();
            // Missing IDs return null instead of throwing.
            if (_relationTypeDictionary.ContainsKey(ID))
                return _relationTypeDictionary[ID];
            return null;

        }
    }
}
