#pragma warning disable 1591

namespace LANNERIX.Dratara.Modules.SimpleSCM.SCSupplierInvoice.DAL {
	using System.Data.Objects;
	
	/// <summary>
	/// All three constructors pass "SCSupplierInvoiceDataContext" as the default container name, so
	/// entity set names used below are resolved against that container.
	/// </summary>
	public class SCSupplierInvoiceDataContext : System.Data.Objects.ObjectContext {
		/// <summary>
        /// Initializes a new SCSupplierInvoiceDataContext object using the connection string found in the 'SCSupplierInvoiceDataContext' section of the application configuration file.
        /// </summary>
        public SCSupplierInvoiceDataContext() : 
                base("name=SCSupplierInvoiceDataContext", "SCSupplierInvoiceDataContext") {
        }
        /// <summary>
        /// Initialize a new SCSupplierInvoiceDataContext object.
        /// </summary>
        public SCSupplierInvoiceDataContext(string connectionString) : 
                base(connectionString, "SCSupplierInvoiceDataContext") {
        }
        /// <summary>
        /// Initialize a new SCSupplierInvoiceDataContext object.
        /// </summary>
        public SCSupplierInvoiceDataContext(System.Data.EntityClient.EntityConnection connection) : 
                base(connection, "SCSupplierInvoiceDataContext") {
        }

        #region ObjectSet Properties
        /// <summary>
        /// Each ObjectSet is created on first read and cached in its field, so every later read of
        /// the property on this context returns the same set. The lazy check is not locked, so a
        /// context shared across threads could create the set twice.
        /// </summary>
        ObjectSet<FiFiscalYear> _FiFiscalYear;
        public ObjectSet<FiFiscalYear> FiFiscalYear {
            // The string passed to CreateObjectSet must match the entity set name in the model
            // under the "SCSupplierInvoiceDataContext" container. Renaming the property does not
            // rename the set, and a mismatch fails only when the property is first read.
            get { if ((_FiFiscalYear == null)) { _FiFiscalYear = CreateObjectSet<FiFiscalYear>("FiFiscalYear"); } return _FiFiscalYear; }
        }

        ObjectSet<CROrganisation> _CROrganisation;
        public ObjectSet<CROrganisation> CROrganisation {
            get { if ((_CROrganisation == null)) { _CROrganisation = CreateObjectSet<CROrganisation>("CROrganisation"); } return _CROrganisation; }
        }

        ObjectSet<SCProduct> _SCProduct;
        public ObjectSet<SCProduct> SCProduct {
            get { if ((_SCProduct == null)) { _SCProduct = CreateObjectSet<SCProduct>("SCProduct"); } return _SCProduct; }
        }

        ObjectSet<SCSupplierInvoiceHeader> _SCSupplierInvoiceHeader;
        public ObjectSet<SCSupplierInvoiceHeader> SCSupplierInvoiceHeader {
            get { if ((_SCSupplierInvoiceHeader == null)) { _SCSupplierInvoiceHeader = CreateObjectSet<SCSupplierInvoiceHeader>("SCSupplierInvoiceHeader"); } return _SCSupplierInvoiceHeader; }
        }

        ObjectSet<SCSupplierInvoiceItem> _SCSupplierInvoiceItem;
        public ObjectSet<SCSupplierInvoiceItem> SCSupplierInvoiceItem {
            get { if ((_SCSupplierInvoiceItem == null)) { _SCSupplierInvoiceItem = CreateObjectSet<SCSupplierInvoiceItem>("SCSupplierInvoiceItem"); } return _SCSupplierInvoiceItem; }
        }

        ObjectSet<SCSupplierPriceList> _SCSupplierPriceList;
        public ObjectSet<SCSupplierPriceList> SCSupplierPriceList {
            get { if ((_SCSupplierPriceList == null)) { _SCSupplierPriceList = CreateObjectSet<SCSupplierPriceList>("SCSupplierPriceList"); } return _SCSupplierPriceList; }
        }
        #endregion
        #region AddTo Methods
        /// <summary>
        /// Deprecated Method for adding a new object to the FiFiscalYear EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToFiFiscalYear(FiFiscalYear fiFiscalYear) {
            // AddObject only marks the entity as Added in this context. Nothing is written until
            // SaveChanges runs, and adding an entity already tracked by another context throws.
            base.AddObject("FiFiscalYear", fiFiscalYear);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the CROrganisation EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToCROrganisation(CROrganisation cROrganisation) {
            base.AddObject("CROrganisation", cROrganisation);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the SCProduct EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToSCProduct(SCProduct sCProduct) {
            base.AddObject("SCProduct", sCProduct);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the SCSupplierInvoiceHeader EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToSCSupplierInvoiceHeader(SCSupplierInvoiceHeader sCSupplierInvoiceHeader) {
            // Items added for a new header are inserted in the same SaveChanges call, so the
            // header and its items are saved together or not at all.
            base.AddObject("SCSupplierInvoiceHeader", sCSupplierInvoiceHeader);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the SCSupplierInvoiceItem EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToSCSupplierInvoiceItem(SCSupplierInvoiceItem sCSupplierInvoiceItem) {
            base.AddObject("SCSupplierInvoiceItem", sCSupplierInvoiceItem);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the SCSupplierPriceList EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToSCSupplierPriceList(SCSupplierPriceList sCSupplierPriceList) {
            // The set name here must stay in step with the one used by the SCSupplierPriceList
            // property, or adds and queries would target different sets.
            base.AddObject("SCSupplierPriceList", sCSupplierPriceList);
        }
        #endregion
    }
}
#pragma warning restore 1591
