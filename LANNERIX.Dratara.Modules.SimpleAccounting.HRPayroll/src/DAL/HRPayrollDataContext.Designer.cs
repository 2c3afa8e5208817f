namespace LANNERIX.Dratara.Modules.SimpleAccounting.HRPayroll.DAL
{
    
    
    /// <summary>
    /// There are no comments for HRPayrollDataContext in the schema.
    /// </summary>
    public partial class HRPayrollDataContext : global::System.Data.Objects.ObjectContext
    {
        /// <summary>
        /// Initializes a new HRPayrollDataContext object using the connection string found in the 'HRPayrollDataContext' section of the application configuration file.
        /// </summary>
        public HRPayrollDataContext() : 
                base("name=HRPayrollDataContext", "HRPayrollDataContext")
        {
            this.OnContextCreated();
        }
        
        /// <summary>
        /// Initialize a new HRPayrollDataContext object.
        /// </summary>
        public HRPayrollDataContext(string connectionString) : 
                base(connectionString, "HRPayrollDataContext")
        {
            this.OnContextCreated();
        }
        
        /// <summary>
        /// Initialize a new HRPayrollDataContext object.
        /// </summary>
        public HRPayrollDataContext(global::System.Data.EntityClient.EntityConnection connection) : 
                base(connection, "HRPayrollDataContext")
        {
            this.OnContextCreated();
        }
        
        partial void OnContextCreated();
        
        #region Entity Sets
        
        /// <summary>
        /// There are no comments for FiFiscalYear in the schema.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<FiFiscalYear> FiFiscalYear
        {
            get
            {
                if ((this._FiFiscalYear == null))
                {
                    this._FiFiscalYear = base.CreateObjectSet<FiFiscalYear>("FiFiscalYear");
                }
                return this._FiFiscalYear;
            }
        }
        private global::System.Data.Objects.ObjectSet<FiFiscalYear> _FiFiscalYear;
        
        /// <summary>
        /// There are no comments for HRPayrollItem in the schema.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<HRPayrollItem> HRPayrollItem
        {
            get
            {
                if ((this._HRPayrollItem == null))
                {
                    this._HRPayrollItem = base.CreateObjectSet<HRPayrollItem>("HRPayrollItem");
                }
                return this._HRPayrollItem;
            }
        }
        private global::System.Data.Objects.ObjectSet<HRPayrollItem> _HRPayrollItem;
        
        /// <summary>
        /// There are no comments for HREmployee in the schema.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<HREmployee> HREmployee
        {
            get
            {
                if ((this._HREmployee == null))
                {
                    this._HREmployee = base.CreateObjectSet<HREmployee>("HREmployee");
                }
                return this._HREmployee;
            }
        }
        private global::System.Data.Objects.ObjectSet<HREmployee> _HREmployee;
        
        /// <summary>
        /// There are no comments for HRPayrollHeader in the schema.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<HRPayrollHeader> HRPayrollHeader
        {
            get
            {
                if ((this._HRPayrollHeader == null))
                {
                    this._HRPayrollHeader = base.CreateObjectSet<HRPayrollHeader>("HRPayrollHeader");
                }
                return this._HRPayrollHeader;
            }
        }
        private global::System.Data.Objects.ObjectSet<HRPayrollHeader> _HRPayrollHeader;
        #endregion
        #region AddTo Methods
        
        /// <summary>
        /// Deprecated Method for adding a new object to the FiFiscalYear EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToFiFiscalYear(FiFiscalYear fiFiscalYear)
        {
            base.AddObject("FiFiscalYear", fiFiscalYear);
        }
        
        /// <summary>
        /// Deprecated Method for adding a new object to the HRPayrollItem EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToHRPayrollItem(HRPayrollItem hRPayrollItem)
        {
            base.AddObject("HRPayrollItem", hRPayrollItem);
        }
        
        /// <summary>
        /// Deprecated Method for adding a new object to the HREmployee EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToHREmployee(HREmployee hREmployee)
        {
            base.AddObject("HREmployee", hREmployee);
        }
        
        /// <summary>
        /// Deprecated Method for adding a new object to the HRPayrollHeader EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToHRPayrollHeader(HRPayrollHeader hRPayrollHeader)
        {
            base.AddObject("HRPayrollHeader", hRPayrollHeader);
        }
        #endregion
    }
}
