/*
 * Holds product type names in English, German and Arabic. It also caches every row of the
 * SCProductType table in static members shared by the whole process. GetList and GetItem both run
 * LoadProductTypes before reading, and it refreshes the list and the ID dictionary as a pair
 * whenever the cache is empty or older than a minute. ProductTypeCur routes reads and writes to
 * the name field for the current culture language from P2Translator, with English as the fallback.
 */
namespace LANNERIX.Dratara.Modules.SimpleSCM.SCProduct.BusinessEntities
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using LANNERIX.Dratara.Framework.Helper;
    using LANNERIX.Dratara.Framework.Helper.Configuration;
    using LANNERIX.Dratara.Modules.SimpleSCM.SCProduct.DAL;

    public class ProductType
    {
        #region Properties

        #region ProductTypeID
        private int _ProductTypeID;
        public int ProductTypeID
        {
            get { return _ProductTypeID; }
            set { _ProductTypeID = value; }
        }
        #endregion

        #region ProductTypeNameEn
        private string _ProductTypeNameEn;
        public string ProductTypeNameEn
        {
            get { return _ProductTypeNameEn; }
            set { _ProductTypeNameEn = value; }
        }
        #endregion

        #region ProductTypeNameDe
        private string _ProductTypeNameDe;
        public string ProductTypeNameDe
        {
            get { return _ProductTypeNameDe; }
            set { _ProductTypeNameDe = value; }
        }
        #endregion

        #region ProductTypeNameAr
        private string _ProductTypeNameAr;
        public string ProductTypeNameAr
        {
            get { return _ProductTypeNameAr; }
            set { _ProductTypeNameAr = value; }
        }
        #endregion

        #region ProductTypeCur
        /// <summary>
        /// The switch on P2Translator.CultureLanguageFU picks the field for both get and set: "De"
        /// uses ProductTypeNameDe, "Ar" uses ProductTypeNameAr, and "En" or any unlisted value uses
        /// ProductTypeNameEn. A value set under one culture is therefore read back under that same
        /// culture.
        /// </summary>
        public string ProductTypeCur
        {
            get
            {
                switch (P2Translator.CultureLanguageFU)
                {
                    case "En":
                        return ProductTypeNameEn;
                    case "De":
                        return ProductTypeNameDe;
                    case "Ar":
                        return ProductTypeNameAr;

                    default:
                        return ProductTypeNameEn;
                }    
            }
            set 
            {
                switch (P2Translator.CultureLanguageFU)
                {
                    case "En":
                        ProductTypeNameEn = value;
                        break;
                    case "De":
                        ProductTypeNameDe = value;
                        break;
                    case "Ar":
                        ProductTypeNameAr = value;
                        break;

                    default:
                        ProductTypeNameEn = value;
                        break;
                }    
            }
        }
        #endregion

        #endregion




        #region Static

        /// <summary>
        /// DateTime.MinValue makes the first call count as stale. The timestamp advances only when
        /// a full load has finished.
        /// </summary>
        private static DateTime _lastCacheUpdate = DateTime.MinValue;
        private static List<ProductType> _productTypes = new List<ProductType>();
        private static Dictionary<int, ProductType> _productTypeDictionary = new Dictionary<int, ProductType>();

        private static void LoadProductTypes()
        {
            try
            {
                // A reload happens if the cache is empty or the last load is more than one minute
                // ago. For a load at 09:30:00, a call at 09:30:50 checks against 09:29:50 and
                // reuses the cache, while a call at 09:31:10 checks against 09:30:10 and reloads.
                if (_lastCacheUpdate < DateTime.Now.AddMinutes(-1) || _productTypes.Count == 0)
                {
                    // The dictionary and list are cleared together before reading, so they stay in
                    // step. After a failed read they keep only the rows already added, and the old
                    // timestamp forces a retry on the next access.
                    _productTypeDictionary.Clear();
                    _productTypes.Clear();

                    string ConnectionString = ConfigurationSetUp.GetEntConnectionString("Business", Properties.Settings.Default.EntityResources);
                    using (SCProductDataContext ctx = new SCProductDataContext(ConnectionString))
                    {
                        var pp = from act in ctx.SCProductType
                                 select act;

                        foreach (SCProductType dm in pp)
                        {
                            ProductType Item = new ProductType()
                            {
                                ProductTypeID = Convert.ToInt32(dm.ProductTypeID),
                                ProductTypeNameEn = dm.ProductTypeNameEn,
                                ProductTypeNameDe = dm.ProductTypeNameDe,
                                ProductTypeNameAr = dm.ProductTypeNameAr,
                            };

                            _productTypes.Add(Item);
                            // A duplicate ProductTypeID makes Dictionary.Add throw, stopping the
                            // load and passing control to the catch.
                            _productTypeDictionary.Add(Item.ProductTypeID, Item);
                        }

                        _lastCacheUpdate = DateTime.Now;
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is only logged, so GetList and GetItem still return normally, with
                // an empty or partial cache.
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", "ProductType", MethodBase.GetCurrentMethod().Name));
            }
        }

        public static List<ProductType> GetList
        {
            get
            {
                LoadProductTypes();

                // Callers receive the cached list instance itself, which the next reload clears
                // and refills.
                return _productTypes;

            }
        }

        public static ProductType GetItem(int ID)
        {
            LoadProductTypes();

            // An ID missing from the cache, for example after a failed load, yields null.
            if (_productTypeDictionary.ContainsKey(ID))
                return _productTypeDictionary[ID];

            return null;
        }
        #endregion
    }
}
