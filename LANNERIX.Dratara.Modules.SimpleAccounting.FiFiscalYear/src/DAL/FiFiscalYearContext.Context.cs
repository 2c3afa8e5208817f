[assembly: System.Data.Objects.DataClasses.EdmSchema]
#pragma warning disable 1591

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiFiscalYear.DAL
{
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Linq;

    
    /// <summary>
    /// Typed context over the fiscal-year model; every set name used below must match an entity set
    /// in the container named in the constructors, or CreateObjectSet and AddObject fail at run
    /// time.
    /// </summary>
    public class FiFiscalYearDataContext : ObjectContext
    {
    	#region ObjectSet backing fields
    
    	/// <summary>
    	/// Backing fields start null and are filled on first access by the matching property, so
    	/// each set is built at most once per context instance.
    	/// </summary>
    	private ObjectSet<FiAccountBalanceType> _FiAccountBalanceType;
    	private ObjectSet<FiAccountCategory> _FiAccountCategory;
    	private ObjectSet<FiAccountPostingType> _FiAccountPostingType;
    	private ObjectSet<FiAccountType> _FiAccountType;
    	private ObjectSet<FiFiscalYear> _FiFiscalYear;
    	private ObjectSet<FiTransactionHeader> _FiTransactionHeader;
    	private ObjectSet<FiTransactionItem> _FiTransactionItem;
    	private ObjectSet<FiAccount> _FiAccount;
    
    	#endregion
        #region Constructors
    
        /// <summary>
        /// Initializes a new instance of the FiFiscalYearDataContext class.
        /// The connection string is retrieved from the application configuration file (app.config).
        /// </summary>
        public FiFiscalYearDataContext()
            : base("name=FiFiscalYearDataContext", "FiFiscalYearDataContext")
        {
        }
    
        /// <summary>
        /// Initializes a new instance of the FiFiscalYearDataContext class.
        /// </summary>
        /// <param name="connectionString">The connection string to be used to connect to the data source.</param>
        public FiFiscalYearDataContext(string connectionString)
            : base(connectionString, "FiFiscalYearDataContext")
        {
        }
    
        /// <summary>
        /// Initialize a new instance of the FiFiscalYearDataContext class.
        /// </summary>
        /// <param name="connection">The connection to be used to connect to the data source.</param>
        public FiFiscalYearDataContext(EntityConnection connection)
            : base(connection, "FiFiscalYearDataContext")
        {
        }

        #endregion
        #region ObjectSet Properties
    
        public ObjectSet<FiAccountBalanceType> FiAccountBalanceType
        {
            get
            {
                // Lazy creation keeps the constructors cheap; the check is not locked, so a
                // context instance is meant to be used from one thread.
                if ((_FiAccountBalanceType == null))
                {
                    // The string is the entity set name, not the table name; renaming the set in
                    // the model without changing this literal breaks the property.
                    _FiAccountBalanceType = base.CreateObjectSet<FiAccountBalanceType>("FiAccountBalanceType");
                }
                return _FiAccountBalanceType;
            }
        }
    
        public ObjectSet<FiAccountCategory> FiAccountCategory
        {
            get
            {
                if ((_FiAccountCategory == null))
                {
                    _FiAccountCategory = base.CreateObjectSet<FiAccountCategory>("FiAccountCategory");
                }
                return _FiAccountCategory;
            }
        }
    
        public ObjectSet<FiAccountPostingType> FiAccountPostingType
        {
            get
            {
                if ((_FiAccountPostingType == null))
                {
                    _FiAccountPostingType = base.CreateObjectSet<FiAccountPostingType>("FiAccountPostingType");
                }
                return _FiAccountPostingType;
            }
        }
    
        public ObjectSet<FiAccountType> FiAccountType
        {
            get
            {
                if ((_FiAccountType == null))
                {
                    _FiAccountType = base.CreateObjectSet<FiAccountType>("FiAccountType");
                }
                return _FiAccountType;
            }
        }
    
        public ObjectSet<FiFiscalYear> FiFiscalYear
        {
            get
            {
                if ((_FiFiscalYear == null))
                {
                    // The property shares its name with the FiFiscalYear entity type, so inside
                    // this class the type is written in the generic argument and the set name as a
                    // string.
                    _FiFiscalYear = base.CreateObjectSet<FiFiscalYear>("FiFiscalYear");
                }
                return _FiFiscalYear;
            }
        }
    
        public ObjectSet<FiTransactionHeader> FiTransactionHeader
        {
            get
            {
                if ((_FiTransactionHeader == null))
                {
                    _FiTransactionHeader = base.CreateObjectSet<FiTransactionHeader>("FiTransactionHeader");
                }
                return _FiTransactionHeader;
            }
        }
    
        public ObjectSet<FiTransactionItem> FiTransactionItem
        {
            get
            {
                if ((_FiTransactionItem == null))
                {
                    _FiTransactionItem = base.CreateObjectSet<FiTransactionItem>("FiTransactionItem");
                }
                return _FiTransactionItem;
            }
        }
    
        public ObjectSet<FiAccount> FiAccount
        {
            get
            {
                if ((_FiAccount == null))
                {
                    // Same lazy pattern as the other sets; the returned ObjectSet is tied to this
                    // context and must not be used after the context is disposed.
                    _FiAccount = base.CreateObjectSet<FiAccount>("FiAccount");
                }
                return _FiAccount;
            }
        }

        #endregion
    	#region AddTo Methods
    
        /// <summary>
        /// Deprecated Method for adding a new object to the FiAccountBalanceType EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToFiAccountBalanceType(FiAccountBalanceType fiAccountBalanceType)
        {
            // AddObject marks the entity as Added under the named set; nothing reaches the
            // database until SaveChanges is called on this context.
            base.AddObject("FiAccountBalanceType", fiAccountBalanceType);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the FiAccountCategory EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToFiAccountCategory(FiAccountCategory fiAccountCategory)
        {
            base.AddObject("FiAccountCategory", fiAccountCategory);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the FiAccountPostingType EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToFiAccountPostingType(FiAccountPostingType fiAccountPostingType)
        {
            base.AddObject("FiAccountPostingType", fiAccountPostingType);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the FiAccountType EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToFiAccountType(FiAccountType fiAccountType)
        {
            base.AddObject("FiAccountType", fiAccountType);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the FiFiscalYear EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToFiFiscalYear(FiFiscalYear fiFiscalYear)
        {
            // Adding an entity whose key already exists in the context for this set raises an
            // exception rather than replacing the tracked object.
            base.AddObject("FiFiscalYear", fiFiscalYear);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the FiTransactionHeader EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToFiTransactionHeader(FiTransactionHeader fiTransactionHeader)
        {
            base.AddObject("FiTransactionHeader", fiTransactionHeader);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the FiTransactionItem EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToFiTransactionItem(FiTransactionItem fiTransactionItem)
        {
            base.AddObject("FiTransactionItem", fiTransactionItem);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the FiAccount EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToFiAccount(FiAccount fiAccount)
        {
            // The set name must match the one used by the FiAccount property, otherwise the object
            // is attached to a different set than the one queried.
            base.AddObject("FiAccount", fiAccount);
        }

        #endregion
    }
}

#pragma warning restore 1591
