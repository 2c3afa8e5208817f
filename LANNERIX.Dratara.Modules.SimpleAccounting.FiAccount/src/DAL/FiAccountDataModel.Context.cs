/*
 * Marks the assembly as holding EDM-attributed types, so Entity Framework can map the
 * EdmEntityType classes in this namespace. The ObjectContext below opens one unit of work against
 * the FiAccount model. It exposes one lazily created ObjectSet per entity for queries and one
 * AddTo method per entity for queuing inserts. All three constructors pass
 * "FiAccountDataModelDataContext" as the default container name, so entity set names such as
 * "FiAccountBalanceType" resolve inside that container. The context owns its connection and
 * tracked objects until it is disposed, as LoadAccountBalanceTypes does with a using block.
 */
[assembly: System.Data.Objects.DataClasses.EdmSchema]
namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount.DAL
{
    using System.Data.Objects;
    using System.Data.EntityClient;
    
    public class FiAccountDataModelDataContext : ObjectContext
    {
        /// <summary>
        /// The "name=" form makes the base class look up a connection string of that name in the
        /// application configuration.
        /// </summary>
        public FiAccountDataModelDataContext()
            : base("name=FiAccountDataModelDataContext", "FiAccountDataModelDataContext")
        {
    }


        /// <summary>
        /// Takes a full entity connection string, such as the one built by
        /// ConfigurationSetUp.GetEntConnectionString.
        /// </summary>
        public FiAccountDataModelDataContext(string connectionString)
            : base(connectionString, "FiAccountDataModelDataContext")
        {
    }


        /// <summary>
        /// Uses an EntityConnection that is already built.
        /// </summary>
        public FiAccountDataModelDataContext(EntityConnection connection)
            : base(connection, "FiAccountDataModelDataContext")
        {
    }

    	/// <summary>
    	/// Each set stays null until its property is first read.
    	/// </summary>
    	private ObjectSet<FiAccountBalanceType> _FiAccountBalanceType;
    	private ObjectSet<FiAccountCategory> _FiAccountCategory;
    	private ObjectSet<FiAccountPostingType> _FiAccountPostingType;
    	private ObjectSet<FiAccountType> _FiAccountType;
    	private ObjectSet<FiFiscalYear> _FiFiscalYear;
    	private ObjectSet<FiTransactionHeader> _FiTransactionHeader;
    	private ObjectSet<FiTransactionItem> _FiTransactionItem;
    	private ObjectSet<FiAccount> _FiAccount;

    	public ObjectSet<FiAccountBalanceType> FiAccountBalanceType
    	{
    	    get
    	    {
                // The first read creates the set, and later reads on the same context return that
                // same instance.
                if ((_FiAccountBalanceType == null))
                {
                    // The string passed here must equal the entity set name in the model
                    // container. Otherwise CreateObjectSet fails.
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
                    _FiAccount = base.CreateObjectSet<FiAccount>("FiAccount");
                }
                return _FiAccount;
            }
        }

        public void AddToFiAccountBalanceType(FiAccountBalanceType fiAccountBalanceType)
        {
            // AddObject attaches the entity in the Added state. It is inserted when SaveChanges is
            // called on this context.
            base.AddObject("FiAccountBalanceType", fiAccountBalanceType);
        }

        public void AddToFiAccountCategory(FiAccountCategory fiAccountCategory)
        {
            base.AddObject("FiAccountCategory", fiAccountCategory);
        }

        public void AddToFiAccountPostingType(FiAccountPostingType fiAccountPostingType)
        {
            base.AddObject("FiAccountPostingType", fiAccountPostingType);
        }

        public void AddToFiAccountType(FiAccountType fiAccountType)
        {
            base.AddObject("FiAccountType", fiAccountType);
        }

        public void AddToFiFiscalYear(FiFiscalYear fiFiscalYear)
        {
            base.AddObject("FiFiscalYear", fiFiscalYear);
        }

        public void AddToFiTransactionHeader(FiTransactionHeader fiTransactionHeader)
        {
            base.AddObject("FiTransactionHeader", fiTransactionHeader);
        }

        public void AddToFiTransactionItem(FiTransactionItem fiTransactionItem)
        {
            base.AddObject("FiTransactionItem", fiTransactionItem);
        }

        public void AddToFiAccount(FiAccount fiAccount)
        {
            // Uses the same "FiAccount" set name as the FiAccount property, so an added account
            // also shows up in that set's tracked entities.
            base.AddObject("FiAccount", fiAccount);
        }
    }
}
