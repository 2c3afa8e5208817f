namespace LANNERIX.Dratara.Modules.SimpleSCM.SCProduct.DAL
{
    using System.Data.Objects;
    using System.Data.EntityClient;

    /// <summary>
    /// Object context over the catalogue entity sets; every constructor names
    /// "SCProductDataContext" as the default container, so entity set names below resolve inside
    /// it.
    /// </summary>
    public class SCProductDataContext : ObjectContext
    {
        #region Constructors
    
        /// <summary>
        /// Reads the connection string named "SCProductDataContext" from the application
        /// configuration; a missing entry fails at construction.
        /// </summary>
        public SCProductDataContext()
            : base("name=SCProductDataContext", "SCProductDataContext")
        {
        }

        /// <summary>
        /// Accepts either a full entity connection string or a "name=..." reference to a configured
        /// one.
        /// </summary>
        public SCProductDataContext(string connectionString)
            : base(connectionString, "SCProductDataContext")
        {
        }
    
        /// <summary>
        /// The connection object is supplied by the caller, so the context does not build it from
        /// configuration.
        /// </summary>
        public SCProductDataContext(EntityConnection connection)
            : base(connection, "SCProductDataContext")
        {
        }

        #endregion

        #region ObjectSet Properties

        /// <summary>
        /// Each set is created once on first access and reused for the life of this context; the
        /// string must match the entity set name in the model.
        /// </summary>
        public ObjectSet<FiVATCategory> FiVATCategory
        {
            get
            {
                if ((_FiVATCategory == null))
                {
                    _FiVATCategory = CreateObjectSet<FiVATCategory>("FiVATCategory");
                }
                return _FiVATCategory;
            }
        }
        private ObjectSet<FiVATCategory> _FiVATCategory;

        public ObjectSet<SCProduct> SCProduct
        {
            get
            {
                if ((_SCProduct == null))
                {
                    _SCProduct = CreateObjectSet<SCProduct>("SCProduct");
                }
                return _SCProduct;
            }
        }
        private ObjectSet<SCProduct> _SCProduct;

        public ObjectSet<SCProductCategory> SCProductCategory
        {
            get
            {
                if ((_SCProductCategory == null))
                {
                    _SCProductCategory = CreateObjectSet<SCProductCategory>("SCProductCategory");
                }
                return _SCProductCategory;
            }
        }
        private ObjectSet<SCProductCategory> _SCProductCategory;
    
        public ObjectSet<SCProductType> SCProductType
        {
            get
            {
                if ((_SCProductType == null))
                {
                    _SCProductType = CreateObjectSet<SCProductType>("SCProductType");
                }
                return _SCProductType;
            }
        }
        private ObjectSet<SCProductType> _SCProductType;
    
        public ObjectSet<SCProductUnit> SCProductUnit
        {
            get
            {
                if ((_SCProductUnit == null))
                {
                    _SCProductUnit = CreateObjectSet<SCProductUnit>("SCProductUnit");
                }
                return _SCProductUnit;
            }
        }
        private ObjectSet<SCProductUnit> _SCProductUnit;
    
        public ObjectSet<XConfigCurrency> XConfigCurrency
        {
            get
            {
                if ((_XConfigCurrency == null))
                {
                    _XConfigCurrency = CreateObjectSet<XConfigCurrency>("XConfigCurrency");
                }
                return _XConfigCurrency;
            }
        }
        private ObjectSet<XConfigCurrency> _XConfigCurrency;

        #endregion

        #region AddTo Methods

        /// <summary>
        /// Attaches a new entity in the Added state; it is inserted only when SaveChanges runs.
        /// </summary>
        public void AddToFiVATCategory(FiVATCategory fiVATCategory)
        {
            // The set name passed here must match the one used by the matching ObjectSet property,
            // or the entity lands in an unknown set.
            base.AddObject("FiVATCategory", fiVATCategory);
        }
    
        public void AddToSCProduct(SCProduct sCProduct)
        {
            base.AddObject("SCProduct", sCProduct);
        }

        public void AddToSCProductCategory(SCProductCategory sCProductCategory)
        {
            base.AddObject("SCProductCategory", sCProductCategory);
        }
    
        public void AddToSCProductType(SCProductType sCProductType)
        {
            base.AddObject("SCProductType", sCProductType);
        }
    
        public void AddToSCProductUnit(SCProductUnit sCProductUnit)
        {
            base.AddObject("SCProductUnit", sCProductUnit);
        }
    
        public void AddToXConfigCurrency(XConfigCurrency xConfigCurrency)
        {
            base.AddObject("XConfigCurrency", xConfigCurrency);
        }

        #endregion
    }
}
