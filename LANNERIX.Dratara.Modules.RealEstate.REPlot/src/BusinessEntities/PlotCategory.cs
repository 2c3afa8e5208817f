using System;
using System.Collections.Generic;
using System.Linq;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Framework.Helper.Configuration;
using LANNERIX.Dratara.Modules.RealEstate.REPlot.DAL;

namespace LANNERIX.Dratara.Modules.RealEstate.REPlot.BusinessEntities
{
    /// <summary>
    /// A plot category (REPlotCategory), cached for a minute for the combo boxes.
    /// </summary>
    public class PlotCategory
    {
        static List<PlotCategory> _plotCategorys = new List<PlotCategory>();
        static Dictionary<int, PlotCategory> _plotCategoryDictionary = new Dictionary<int, PlotCategory>();
        static DateTime _lastCacheUpdate = DateTime.MinValue;

        #region Public Properties
        public int PlotCategoryID { get; set; }

        public string CategoryNameEn { get; set; }

        public string CategoryNameDe { get; set; }

        public string CategoryNameAr { get; set; }

        /// <summary>
        /// The name in the current UI language; any other language reads English.
        /// </summary>
        public string PlotCategoryNameCur
        {
            get
            {
                switch (P2Translator.CultureLanguageFU)
                {
                    case "De":
                        return CategoryNameDe;
                    case "Ar":
                        return CategoryNameAr;
                    default:
                        return CategoryNameEn;
                }
            }
        }
        #endregion

        #region Methods
        static void LoadPlotCategorys()
        {
            try
            {
                if (_lastCacheUpdate < DateTime.Now.AddMinutes(-1) || _plotCategorys.Count == 0)
                {
                    _plotCategoryDictionary.Clear();
                    _plotCategorys.Clear();

                    string connString = ConfigurationSetUp.GetEntConnectionString("Business", Properties.Settings.Default.EntityResources);
                    using (REPlotDataContext dataContext = new REPlotDataContext(connString))
                    {
                        foreach (REPlotCategory dbCategory in dataContext.REPlotCategory)
                        {
                            PlotCategory category = new PlotCategory()
                            {
                                PlotCategoryID = dbCategory.PlotCategoryID,
                                CategoryNameEn = dbCategory.CategoryNameEn,
                                CategoryNameDe = dbCategory.CategoryNameDe,
                                CategoryNameAr = dbCategory.CategoryNameAr
                            };
                            _plotCategorys.Add(category);
                            _plotCategoryDictionary.Add(category.PlotCategoryID, category);
                        }
                        _lastCacheUpdate = DateTime.Now;
                    }
                }
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", "PlotCategory", System.Reflection.MethodInfo.GetCurrentMethod().Name));
            }
        }
        #endregion

        #region Static methods
        static public List<PlotCategory> GetList
        {
            get
            {
                LoadPlotCategorys();
                return _plotCategorys;
            }
        }

        /// <summary>
        /// Returns null when the ID is unknown.
        /// </summary>
        static public PlotCategory GetItem(int ID)
        {
            LoadPlotCategorys();
            PlotCategory category;
            return _plotCategoryDictionary.TryGetValue(ID, out category) ? category : null;
        }
        #endregion
    }
}
