/*
 * Exposes six entity sets of the accounting model through an Entity Framework ObjectContext, and
 * gives each set an add method. All three constructors pass the same container name to the base
 * class. The parameterless one looks up a connection string entry of that name in the application
 * configuration, while the others take a connection string or an open EntityConnection. Each
 * ObjectSet property creates its set on first read and keeps it in a private field, so later reads
 * on the same context get the same instance. The AddTo methods register a new entity with its
 * named set, and the row is written when the context saves.
 */
namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiTransaction.DAL
{
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    
    
    /// <summary>
    /// 没有元数据文档可用。
    /// </summary>
    public partial class FiTransactionDataModelDataContext : ObjectContext
    {
        #region 构造函数
    
        /// <summary>
        /// 初始化 FiTransactionDataModelDataContext 类的新实例。
        /// </summary>
        public FiTransactionDataModelDataContext()
            : base("name=FiTransactionDataModelDataContext", "FiTransactionDataModelDataContext")
        {
        }

        /// <summary>
        /// 初始化 FiTransactionDataModelDataContext 类的新实例。
        /// </summary>
        public FiTransactionDataModelDataContext(string connectionString)
            : base(connectionString, "FiTransactionDataModelDataContext")
        {
        }

        /// <summary>
        /// 初始化 FiTransactionDataModelDataContext 类的新实例。
        /// </summary>
        public FiTransactionDataModelDataContext(EntityConnection connection)
            : base(connection, "FiTransactionDataModelDataContext")
        {
        }

        #endregion

        #region ObjectSet 属性
    
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        public ObjectSet<FiFiscalYear> FiFiscalYear
        {
            // The getter creates the set lazily: the backing field is null until the first read,
            // and from then on the cached instance is returned for the life of this context.
            get
            {
                if ((_FiFiscalYear == null))
                {
                    // The string must match the entity set name defined in the model's container,
                    // because the base class resolves the set by that name.
                    _FiFiscalYear = base.CreateObjectSet<FiFiscalYear>("FiFiscalYear");
                }
                return _FiFiscalYear;
            }
        }
        /// <summary>
        /// Holds the set after its first access; nothing in this class sets it back to null.
        /// </summary>
        private ObjectSet<FiFiscalYear> _FiFiscalYear;

        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        public ObjectSet<FiTransactionItem> FiTransactionItem
        {
            get
            {
                if ((_FiTransactionItem == null))
                {
                    // Same lazy pattern as FiFiscalYear, with the set name spelled like the entity
                    // type.
                    _FiTransactionItem = base.CreateObjectSet<FiTransactionItem>("FiTransactionItem");
                }
                return _FiTransactionItem;
            }
        }
        private ObjectSet<FiTransactionItem> _FiTransactionItem;

        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        public ObjectSet<FiCheque> FiCheque
        {
            get
            {
                if ((_FiCheque == null))
                {
                    _FiCheque = base.CreateObjectSet<FiCheque>("FiCheque");
                }
                return _FiCheque;
            }
        }
        private ObjectSet<FiCheque> _FiCheque;

        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        public ObjectSet<XConfigCurrency> XConfigCurrency
        {
            get
            {
                if ((_XConfigCurrency == null))
                {
                    _XConfigCurrency = base.CreateObjectSet<XConfigCurrency>("XConfigCurrency");
                }
                return _XConfigCurrency;
            }
        }
        private ObjectSet<XConfigCurrency> _XConfigCurrency;

        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        public ObjectSet<FiChequeToFiTransactionItem> FiChequeToFiTransactionItem
        {
            get
            {
                if ((_FiChequeToFiTransactionItem == null))
                {
                    // The cheque-to-item link set follows the same pattern; its type and set name
                    // share one spelling, as in every property here.
                    _FiChequeToFiTransactionItem = base.CreateObjectSet<FiChequeToFiTransactionItem>("FiChequeToFiTransactionItem");
                }
                return _FiChequeToFiTransactionItem;
            }
        }
        private ObjectSet<FiChequeToFiTransactionItem> _FiChequeToFiTransactionItem;

        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        public ObjectSet<FiTransactionHeader> FiTransactionHeader
        {
            get
            {
                if ((_FiTransactionHeader == null))
                {
                    // If a set name string changes here, it must also change in the matching AddTo
                    // method below, since both refer to the same set by name.
                    _FiTransactionHeader = base.CreateObjectSet<FiTransactionHeader>("FiTransactionHeader");
                }
                return _FiTransactionHeader;
            }
        }
        private ObjectSet<FiTransactionHeader> _FiTransactionHeader;

        #endregion

        #region AddTo 方法
    
        /// <summary>
        /// 用于将新对象添加到 FiFiscalYear EntitySet 的弃用方法。请考虑改用关联的 ObjectSet&lt;T&gt; 属性的 .Add 方法。
        /// </summary>
        public void AddToFiFiscalYear(FiFiscalYear fiFiscalYear)
        {
            // AddObject puts the entity into the named set in the Added state; no database row
            // exists until SaveChanges runs on this context.
            base.AddObject("FiFiscalYear", fiFiscalYear);
        }
    
        /// <summary>
        /// 用于将新对象添加到 FiTransactionItem EntitySet 的弃用方法。请考虑改用关联的 ObjectSet&lt;T&gt; 属性的 .Add 方法。
        /// </summary>
        public void AddToFiTransactionItem(FiTransactionItem fiTransactionItem)
        {
            base.AddObject("FiTransactionItem", fiTransactionItem);
        }
    
        /// <summary>
        /// 用于将新对象添加到 FiCheque EntitySet 的弃用方法。请考虑改用关联的 ObjectSet&lt;T&gt; 属性的 .Add 方法。
        /// </summary>
        public void AddToFiCheque(FiCheque fiCheque)
        {
            // Works like the other AddTo methods; it has the same effect as calling Add on the
            // FiCheque property's set.
            base.AddObject("FiCheque", fiCheque);
        }
    
        /// <summary>
        /// 用于将新对象添加到 XConfigCurrency EntitySet 的弃用方法。请考虑改用关联的 ObjectSet&lt;T&gt; 属性的 .Add 方法。
        /// </summary>
        public void AddToXConfigCurrency(XConfigCurrency xConfigCurrency)
        {
            base.AddObject("XConfigCurrency", xConfigCurrency);
        }
    
        /// <summary>
        /// 用于将新对象添加到 FiChequeToFiTransactionItem EntitySet 的弃用方法。请考虑改用关联的 ObjectSet&lt;T&gt; 属性的 .Add 方法。
        /// </summary>
        public void AddToFiChequeToFiTransactionItem(FiChequeToFiTransactionItem fiChequeToFiTransactionItem)
        {
            // The link entity is added by set name alone, so its FiChequeID and FiscalYearID
            // values must already be set before saving.
            base.AddObject("FiChequeToFiTransactionItem", fiChequeToFiTransactionItem);
        }
    
        /// <summary>
        /// 用于将新对象添加到 FiTransactionHeader EntitySet 的弃用方法。请考虑改用关联的 ObjectSet&lt;T&gt; 属性的 .Add 方法。
        /// </summary>
        public void AddToFiTransactionHeader(FiTransactionHeader fiTransactionHeader)
        {
            // This is the last add method, and its set name string must match the one used by the
            // FiTransactionHeader property above.
            base.AddObject("FiTransactionHeader", fiTransactionHeader);
        }

        #endregion

    }
}
