/*
 * Holds a product category's names in English, German and Arabic, and serves all categories from a
 * static in-memory cache filled from the SCProductCategory table. GetList and GetItem both call
 * LoadProductCategorys first, which rebuilds the list and the ID dictionary together when the
 * cache is empty or over a minute old. CategoryNameCur reads or writes the name matching
 * P2Translator.CultureLanguageFU. Load errors are logged, not thrown, so callers get whatever the
 * cache holds afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Framework.Helper.Configuration;
using LANNERIX.Dratara.Modules.SimpleSCM.SCProductStock;
using LANNERIX.Dratara.Modules.SimpleSCM.SCProductStock.DAL;


namespace LANNERIX.Dratara.Modules.SimpleSCM.SCProductStock.BusinessEntities
{
    public class ProductCategory
    {

        #region Variables declaration
        private int _id;
        private string _nameEn;
        private string _nameDe;
        private string _nameAr;
        #endregion

        #region properties

        public int ProductCategoryID { get => _id; set => _id = value; }

        public string CategoryNameEn { get => _nameEn; set => _nameEn = value; }

        public string CategoryNameDe { get => _nameDe; set => _nameDe = value; }

        public string CategoryNameAr { get => _nameAr; set => _nameAr = value; }

        public string CategoryNameCur
        {
            get
            {
                // Picks the name by culture code; any code other than "En", "De" or "Ar", for
                // example "Fr", falls through to the English name below.
                switch (P2Translator.CultureLanguageFU)
                {
                    case "En":
                        return CategoryNameEn;
                    case "De":
                        return CategoryNameDe;
                    case "Ar":
                        return CategoryNameAr;
                }
                return CategoryNameEn;
            }
            set
            {
                // Writes only the field for the current culture, so setting this under "De" leaves
                // the English and Arabic names unchanged; unknown codes write English.
                switch (P2Translator.CultureLanguageFU)
                {
                    case "En":
                        CategoryNameEn = value;
                        return;
                    case "De":
                        CategoryNameDe = value;
                        return;
                    case "Ar":
                        CategoryNameAr = value;
                        return;
                }
                CategoryNameEn = value;
            }
        }
#endregion 

		private static void LoadProductCategorys()
		{
			try
			{
				// Reloads when nothing is cached or the last load is over a minute old: a load at
				// 0s is reused at 30s and refreshed at 65s. A failed first load leaves the time at
				// DateTime.MinValue, so the next call retries.
				if (_lastCacheUpdate < DateTime.Now.AddMinutes(-1) || _productCategorys.Count == 0)
				{
					_productCategoryDictionary.Clear();
					_productCategorys.Clear();
					string connectionString = ConfigurationSetUp.GetEntConnectionString("Business", SimpleSCM.SCProductStock.Properties.Settings.Default.EntityResources);
					using (SCProductStockDataContext dataContext = new SCProductStockDataContext(connectionString))
					{
						var q = from act in dataContext.SCProductCategory select act;
						foreach (SCProductCategory rst in q)
						{
							ProductCategory resCategory = new ProductCategory
							{
                                ProductCategoryID = rst.ProductCategoryID,
                                CategoryNameEn = rst.CategoryNameEn,
								CategoryNameDe = rst.CategoryNameDe,
								CategoryNameAr = rst.CategoryNameAr
							};
							_productCategorys.Add(resCategory);
                            // Dictionary.Add throws on a repeated ProductCategoryID; the catch
                            // below logs it and the cache keeps only the rows added before it.
                            _productCategoryDictionary.Add(resCategory.ProductCategoryID, resCategory);
						}
						_lastCacheUpdate = DateTime.Now;
					}
				}
			}
			catch (Exception ex)
			{
                string sSource = string.Format("{0}.{1}", "ProductCategory", MethodInfo.GetCurrentMethod().Name);
                P2ExceptionHandler.LogException(ex, sSource);
			}
		}

		#region data provider 

		static List<ProductCategory> _productCategorys = new List<ProductCategory>();

        static Dictionary<int, ProductCategory> _productCategoryDictionary = new Dictionary<int, ProductCategory>();

		static DateTime _lastCacheUpdate = DateTime.MinValue;

		public static List<ProductCategory> GetList
		{
			get
			{
				LoadProductCategorys();
				// Hands out the shared cached list itself, which the next reload clears and
				// refills in place.
				return _productCategorys;
			}
		}

		/// <param name="ID"></param>
		public static ProductCategory GetItem(int ID)
		{
			LoadProductCategorys();
			// An ID absent from the cache yields null rather than an exception.
			if (_productCategoryDictionary.ContainsKey(ID)) return _productCategoryDictionary[ID];
			return null;
		}

        #endregion data provider 
	}
}
