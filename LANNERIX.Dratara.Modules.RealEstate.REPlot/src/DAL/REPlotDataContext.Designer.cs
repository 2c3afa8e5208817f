namespace LANNERIX.Dratara.Modules.RealEstate.REPlot.DAL
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public class REPlotDataContext : global::System.Data.Objects.ObjectContext
    {

        #region Constructors
    
        /// <summary>
        /// Initializes a new REPlotDataContext object using the connection string found in the 'REPlotDataContext' section of the application configuration file.
        /// </summary>
        public REPlotDataContext() : 
                base("name=REPlotDataContext", "REPlotDataContext")
        {
        }
    
        /// <summary>
        /// Initialize a new REPlotDataContext object.
        /// </summary>
        public REPlotDataContext(string connectionString) : 
                base(connectionString, "REPlotDataContext")
       {
        }
    
        /// <summary>
        /// Initialize a new REPlotDataContext object.
        /// </summary>
        public REPlotDataContext(global::System.Data.EntityClient.EntityConnection connection) : 
                base(connection, "REPlotDataContext")
        {
        }

        #endregion

        #region ObjectSet Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<REPlotCategory> REPlotCategory
        {
            get
            {
                if ((this._REPlotCategory == null))
                {
                    this._REPlotCategory = base.CreateObjectSet<REPlotCategory>("REPlotCategory");
                }
                return this._REPlotCategory;
            }
        }
        private global::System.Data.Objects.ObjectSet<REPlotCategory> _REPlotCategory;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<REPlot> REPlot
        {
            get
            {
                if ((this._REPlot == null))
                {
                    this._REPlot = base.CreateObjectSet<REPlot>("REPlot");
                }
                return this._REPlot;
            }
        }
        private global::System.Data.Objects.ObjectSet<REPlot> _REPlot;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<REPlotServiceItem> REPlotServiceItem
        {
            get
            {
                if ((this._REPlotServiceItem == null))
                {
                    this._REPlotServiceItem = base.CreateObjectSet<REPlotServiceItem>("REPlotServiceItem");
                }
                return this._REPlotServiceItem;
            }
        }
        private global::System.Data.Objects.ObjectSet<REPlotServiceItem> _REPlotServiceItem;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<REService> REService
        {
            get
            {
                if ((this._REService == null))
                {
                    this._REService = base.CreateObjectSet<REService>("REService");
                }
                return this._REService;
            }
        }
        private global::System.Data.Objects.ObjectSet<REService> _REService;

        #endregion

        #region AddTo Methods
    
        /// <summary>
        /// Deprecated Method for adding a new object to the REPlotCategory EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToREPlotCategory(REPlotCategory rEPlotCategory)
        {
            base.AddObject("REPlotCategory", rEPlotCategory);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the REPlot EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToREPlot(REPlot rEPlot)
        {
            base.AddObject("REPlot", rEPlot);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the REPlotServiceItem EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToREPlotServiceItem(REPlotServiceItem rEPlotServiceItem)
        {
            base.AddObject("REPlotServiceItem", rEPlotServiceItem);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the REService EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToREService(REService rEService)
        {
            base.AddObject("REService", rEService);
        }

        #endregion

    }
}
