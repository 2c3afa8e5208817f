namespace LANNERIX.Dratara.Modules.SimpleSCM.SCProduct.BusinessEntities
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using LANNERIX.Dratara.Framework.Helper;
    using LANNERIX.Dratara.Framework.Helper.Configuration;
    using LANNERIX.Dratara.Modules.SimpleSCM.SCProduct.DAL;

    /// <summary>
    /// Product unit names in three languages, plus a static cache of all units that is reloaded
    /// after one minute (as ProductType).
    /// </summary>
    public class ProductUnit
    {
        public int ProductUnitID { get; set; }
        public string ProductUnitNameEn { get; set; }
        public string ProductUnitNameDe { get; set; }
        public string ProductUnitNameAr { get; set; }

        public string ProductUnitNameCur
        {
            get
            {
                switch (P2Translator.CultureLanguageFU)
                {
                    case "De":
                        return ProductUnitNameDe;
                    case "Ar":
                        return ProductUnitNameAr;
                    default:
                        return ProductUnitNameEn;
                }
            }
        }

        #region Static

        private static DateTime _lastCacheUpdate = DateTime.MinValue;
        private static List<ProductUnit> _productUnits = new List<ProductUnit>();
        private static Dictionary<int, ProductUnit> _productUnitDictionary = new Dictionary<int, ProductUnit>();

        private static void LoadProductUnits()
        {
            try
            {
                if (_lastCacheUpdate < DateTime.Now.AddMinutes(-1) || _productUnits.Count == 0)
                {
                    _productUnitDictionary.Clear();
                    _productUnits.Clear();

                    string ConnectionString = ConfigurationSetUp.GetEntConnectionString("Business", Properties.Settings.Default.EntityResources);
                    using (SCProductDataContext ctx = new SCProductDataContext(ConnectionString))
                    {
                        foreach (SCProductUnit dm in ctx.SCProductUnit)
                        {
                            ProductUnit Item = new ProductUnit()
                            {
                                ProductUnitID = dm.ProductUnitID,
                                ProductUnitNameEn = dm.ProductUnitNameEn,
                                ProductUnitNameDe = dm.ProductUnitNameDe,
                                ProductUnitNameAr = dm.ProductUnitNameAr,
                            };
                            _productUnits.Add(Item);
                            _productUnitDictionary.Add(Item.ProductUnitID, Item);
                        }
                        _lastCacheUpdate = DateTime.Now;
                    }
                }
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", "ProductUnit", MethodBase.GetCurrentMethod().Name));
            }
        }

        public static List<ProductUnit> GetList
        {
            get
            {
                LoadProductUnits();
                return _productUnits;
            }
        }

        /// <summary>
        /// Returns null for an ID not in the cache.
        /// </summary>
        public static ProductUnit GetItem(int ID)
        {
            LoadProductUnits();
            ProductUnit item;
            return _productUnitDictionary.TryGetValue(ID, out item) ? item : null;
        }
        #endregion
    }
}
