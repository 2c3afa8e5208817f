/*
 * Holds a product type's names in English, German and Arabic, and serves all types from a static
 * cache loaded from the SCProductType table. Both GetList and GetItem run LoadProductTypes first,
 * which refills the list and the ID dictionary as a pair whenever the cache is empty or at least a
 * minute stale. ProductTypeCur maps to the name for P2Translator.CultureLanguageFU. Exceptions
 * during loading are logged and swallowed, leaving the cache as the failed load left it.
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
    public class ProductType
    {

        #region Variables declaration
        private int _id;
        private string _nameEn;
        private string _nameDe;
        private string _nameAr;
        #endregion

        #region properties

        public int ProductTypeID { get => _id; set => _id = value; }

        public string ProductTypeNameEn { get => _nameEn; set => _nameEn = value; }

        public string ProductTypeNameDe { get => _nameDe; set => _nameDe = value; }

        public string ProductTypeNameAr { get => _nameAr; set => _nameAr = value; }

        public string ProductTypeCur
        {
            get
            {
                // Only "En", "De" and "Ar" are matched; any other culture code returns the English
                // name.
                switch (P2Translator.CultureLanguageFU)
                {
                    case "En":
                        return ProductTypeNameEn;
                    case "De":
                        return ProductTypeNameDe;
                    case "Ar":
                        return ProductTypeNameAr;
                }
                return ProductTypeNameEn;
            }
            set
            {
                // Sets just the name of the current culture; other cultures' names keep their
                // values, and an unmatched code sets English.
                switch (P2Translator.CultureLanguageFU)
                {
                    case "En":
                        ProductTypeNameEn = value;
                        return;
                    case "De":
                        ProductTypeNameDe = value;
                        return;
                    case "Ar":
                        ProductTypeNameAr = value;
                        return;
                }
                ProductTypeNameEn = value;
            }
        }
#endregion 

		private static void LoadProductTypes()
		{
			try
			{
				// Refreshes if the cache is empty or last loaded over a minute ago, e.g. loaded at
				// 0s, reused at 45s, reloaded at 70s. _lastCacheUpdate is set only after a full
				// load, so a load that failed partway is retried on the next call.
				if (_lastCacheUpdate < DateTime.Now.AddMinutes(-1) || _productTypes.Count == 0)
				{
					_productTypeDictionary.Clear();
					_productTypes.Clear();
					string connectionString = ConfigurationSetUp.GetEntConnectionString("Business", SimpleSCM.SCProductStock.Properties.Settings.Default.EntityResources);
					using (SCProductStockDataContext dataContext = new SCProductStockDataContext(connectionString))
					{
						var q = from act in dataContext.SCProductType select act;
						foreach (SCProductType rst in q)
						{
							ProductType resType = new ProductType
							{
                                ProductTypeID = rst.ProductTypeID,
                                ProductTypeNameEn = rst.ProductTypeNameEn,
								ProductTypeNameDe = rst.ProductTypeNameDe,
								ProductTypeNameAr = rst.ProductTypeNameAr
							};
							_productTypes.Add(resType);
                            // A duplicate ProductTypeID makes Add throw; the exception is logged
                            // below and the rows read so far stay cached.
                            _productTypeDictionary.Add(resType.ProductTypeID, resType);
						}
						_lastCacheUpdate = DateTime.Now;
					}
				}
			}
			catch (Exception ex)
			{
                string sSource = string.Format("{0}.{1}", "ProductType", MethodInfo.GetCurrentMethod().Name);
                P2ExceptionHandler.LogException(ex, sSource);
			}
		}

		#region data provider 

		static List<ProductType> _productTypes = new List<ProductType>();

        static Dictionary<int, ProductType> _productTypeDictionary = new Dictionary<int, ProductType>();

		static DateTime _lastCacheUpdate = DateTime.MinValue;

		public static List<ProductType> GetList
		{
			get
			{
				LoadProductTypes();
				// Returns the live shared list, not a copy; a later reload empties and refills it.
				return _productTypes;
			}
		}

		/// <param name="ID"></param>
		public static ProductType GetItem(int ID)
		{
			LoadProductTypes();
			// Unknown IDs return null.
			if (_productTypeDictionary.ContainsKey(ID)) return _productTypeDictionary[ID];
			return null;
		}

        #endregion data provider 
	}
}
