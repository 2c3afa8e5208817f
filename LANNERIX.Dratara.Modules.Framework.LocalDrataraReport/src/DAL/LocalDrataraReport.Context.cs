/*
 * Defines the ObjectContext that exposes four entity sets (report categories, report user rights,
 * reports and fiscal years) and gives each one a lazily created ObjectSet and an AddTo method.
 * Every constructor turns on lazy loading. LocalDrataraReportDAL builds one context per call from
 * its connection string and disposes it with a using block.
 */
namespace LANNERIX.Dratara.Modules.Framework.LocalDrataraReport.DAL
{
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    
    /// <summary>
    /// Its second base-constructor argument is the default container name, which lets entity set
    /// names such as "CYLocalDrataraReports" resolve without a container prefix.
    /// </summary>
    public class LocalDrataraReportDataModel : ObjectContext
    {
        /// <summary>
        /// Reads the connection from the configuration entry named LocalDrataraReportDataModel.
        /// </summary>
        public LocalDrataraReportDataModel()
            : base("name=LocalDrataraReportDataModel", "LocalDrataraReportDataModel")
        {
    		// Lazy loading makes related objects load on first access. Those loads need the
    		// context to still be alive.
    		ContextOptions.LazyLoadingEnabled = true;
        }
        /// <summary>
        /// Takes an entity connection string directly, in the form produced by the DAL's static
        /// initializer.
        /// </summary>
        public LocalDrataraReportDataModel(string connectionString)
            : base(connectionString, "LocalDrataraReportDataModel")
        {
    		ContextOptions.LazyLoadingEnabled = true;
        }
        /// <summary>
        /// Uses an existing EntityConnection instead of building one from a string.
        /// </summary>
        public LocalDrataraReportDataModel(EntityConnection connection)
            : base(connection, "LocalDrataraReportDataModel")
        {
    		ContextOptions.LazyLoadingEnabled = true;
        }
    
        #region ObjectSet Properties
        public ObjectSet<CYLocalDrataraReportCategory> CYLocalDrataraReportCategories
        {
            // The ObjectSet is created on first access and cached, so later reads on the same
            // context return the same instance.
            get  { return _CYLocalDrataraReportCategories  ?? (_CYLocalDrataraReportCategories = CreateObjectSet<CYLocalDrataraReportCategory>("CYLocalDrataraReportCategories")); }
        }
        private ObjectSet<CYLocalDrataraReportCategory> _CYLocalDrataraReportCategories;
        
        public ObjectSet<CYLocalDrataraReportUserRight> CYLocalDrataraReportUserRights
        {
            get  { return _CYLocalDrataraReportUserRights  ?? (_CYLocalDrataraReportUserRights = CreateObjectSet<CYLocalDrataraReportUserRight>("CYLocalDrataraReportUserRights")); }
        }
        private ObjectSet<CYLocalDrataraReportUserRight> _CYLocalDrataraReportUserRights;
        
        public ObjectSet<CYLocalDrataraReport> CYLocalDrataraReports
        {
            get  { return _CYLocalDrataraReports  ?? (_CYLocalDrataraReports = CreateObjectSet<CYLocalDrataraReport>("CYLocalDrataraReports")); }
        }
        private ObjectSet<CYLocalDrataraReport> _CYLocalDrataraReports;
        
        /// <summary>
        /// This entity set's name is singular, unlike the other three, and AddToFiFiscalYear has to
        /// use the same string.
        /// </summary>
        public ObjectSet<FiFiscalYear> FiFiscalYear
        {
            get  { return _FiFiscalYear  ?? (_FiFiscalYear = CreateObjectSet<FiFiscalYear>("FiFiscalYear")); }
        }
        private ObjectSet<FiFiscalYear> _FiFiscalYear;

        #endregion
        #region AddTo Methods
    
        /// <summary>
        /// AddObject attaches the entity in the Added state. It is inserted only when SaveChanges
        /// runs on this context.
        /// </summary>
        public void AddToCYLocalDrataraReportCategories(CYLocalDrataraReportCategory cYLocalDrataraReportCategory)
        {
            base.AddObject("CYLocalDrataraReportCategories", cYLocalDrataraReportCategory);
        }
        
        public void AddToCYLocalDrataraReportUserRights(CYLocalDrataraReportUserRight cYLocalDrataraReportUserRight)
        {
            base.AddObject("CYLocalDrataraReportUserRights", cYLocalDrataraReportUserRight);
        }
        
        public void AddToCYLocalDrataraReports(CYLocalDrataraReport cYLocalDrataraReport)
        {
            base.AddObject("CYLocalDrataraReports", cYLocalDrataraReport);
        }
        
        public void AddToFiFiscalYear(FiFiscalYear fiFiscalYear)
        {
            base.AddObject("FiFiscalYear", fiFiscalYear);
        }

        #endregion
    }
}
