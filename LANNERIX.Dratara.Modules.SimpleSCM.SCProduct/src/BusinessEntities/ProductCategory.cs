/*
 * Loads product categories from the database into a static list and an ID-keyed dictionary shared
 * by every caller, and serves them through GetList and GetItem. Both accessors call
 * LoadProductCategorys first, which rebuilds the whole cache when the last load is over one minute
 * old or the list is empty. Each entity holds names in three languages, and CategoryNameCur reads
 * or writes the one chosen by P2Translator.CultureLanguageFU.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Framework.Helper.Configuration;
using LANNERIX.Dratara.Modules.SimpleSCM.SCProduct.DAL;

namespace LANNERIX.Dratara.Modules.SimpleSCM.SCProduct.BusinessEntities
{
    public class ProductCategory
    {
        private int _productCategoryID;
        private string _categoryNameEn;
        private string _categoryNameDe;
        private string _categoryNameAr;

        /// <summary>
        /// The list and the dictionary are cleared and refilled together, so they hold the same
        /// entries.
        /// </summary>
        static List<ProductCategory> _productCategorys = new List<ProductCategory>();
        static Dictionary<int, ProductCategory> _productCategoryDictionary = new Dictionary<int, ProductCategory>();

        /// <summary>
        /// Starts at MinValue so the first call always loads, and is set only after a load finishes
        /// without an exception.
        /// </summary>
        static DateTime _lastCacheUpdate = DateTime.MinValue;

        #region Public Properties
        public int ProductCategoryID
        {
            get { return _productCategoryID; }
            set { this._productCategoryID = value; }
        }
        public string CategoryNameEn
        {
            get { return _categoryNameEn; }
            set { this._categoryNameEn = value; }
        }
        public string CategoryNameDe
        {
            get { return _categoryNameDe; }
            set { this._categoryNameDe = value; }
        }

        public string CategoryNameAr
        {
            get { return _categoryNameAr; }
            set { this._categoryNameAr = value; }
        }

        public string CategoryNameCur
        {
            get
            {
                // For example, "De" returns CategoryNameDe, and any value other than En, De or Ar
                // falls back to the English name.
                switch (P2Translator.CultureLanguageFU)
                {
                    case "En":
                        return CategoryNameEn;
                    case "De":
                        return CategoryNameDe;
                    case "Ar":
                        return CategoryNameAr;
                    default:
                        return CategoryNameEn;
                }
            }
            set
            {
                // Mirrors the getter, so an unmatched language writes to CategoryNameEn.
                switch (P2Translator.CultureLanguageFU)
                {
                    case "En":
                        CategoryNameEn = value;
                        break;
                    case "De":
                        CategoryNameDe = value;
                        break;
                    case "Ar":
                        CategoryNameAr = value;
                        break;
                    default:
                        CategoryNameEn = value;
                        break;
                }
            }
        }
        #endregion
        #region Methods

        static void LoadProductCategorys()
        {
            try
            {
                // If the table has no rows, the list stays empty and every later call queries the
                // database again.
                if (_lastCacheUpdate < DateTime.Now.AddMinutes(-1) || _productCategorys.Count == 0)
                {
                    _productCategoryDictionary.Clear();
                    _productCategorys.Clear();


                    string _connString = ConfigurationSetUp.GetEntConnectionString("Business", Properties.Settings.Default.EntityResources);

                    using (SCProductDataContext dataContext = new SCProductDataContext(_connString))
                    {
                        var productCategorys = from act in dataContext.SCProductCategory
                                           select act;

                        foreach (DAL.SCProductCategory dbProductCategory in productCategorys)
                        {
                            ProductCategory bzProductCategory = new ProductCategory()
                            {
                                ProductCategoryID = dbProductCategory.ProductCategoryID,
                                CategoryNameEn = dbProductCategory.CategoryNameEn,
                                CategoryNameDe = dbProductCategory.CategoryNameDe,
                                CategoryNameAr = dbProductCategory.CategoryNameAr

                            };

                            _productCategorys.Add(bzProductCategory);
                            // Add throws on a duplicate ProductCategoryID, which stops the load at
                            // that row and goes to the catch below.
                            _productCategoryDictionary.Add(bzProductCategory.ProductCategoryID, bzProductCategory);

                        }

                        _lastCacheUpdate = DateTime.Now;
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and not rethrown, so callers get whatever the
                // collections hold, possibly a partial set. Because _lastCacheUpdate is not
                // advanced, the next access tries the load again.
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", "ProductCategory", System.Reflection.MethodInfo.GetCurrentMethod().Name));
            }
        }
        #endregion
        #region Static methods

        static public List<ProductCategory> GetList
        {
            get
            {
                LoadProductCategorys();
                // Returns the cache list itself, not a copy, so a later refresh clears and refills
                // the very instance the caller holds.
                return ProductCategory._productCategorys;
            }
        }

        /// <summary>
        /// Returns null when no cached category has this ID, including when a failed load left it
        /// out.
        /// </summary>
        static public ProductCategory GetItem(int ID)
        {
            LoadProductCategorys();
            if (_productCategoryDictionary.ContainsKey(ID))
                return _productCategoryDictionary[ID];
            else return null;

        }



        #endregion
    }



}
