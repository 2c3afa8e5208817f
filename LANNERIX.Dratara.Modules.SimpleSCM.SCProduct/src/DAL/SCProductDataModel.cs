#pragma warning disable 1591
using System;

namespace LANNERIX.Dratara.Modules.SimpleSCM.SCProduct.DAL
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="SCProductDataModel", Name="SCProduct")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class SCProduct : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new SCProduct object.
        /// </summary>
        /// <param name="productID">Initial value of the ProductID property.</param>
        /// <param name="inventoryItem">Initial value of the InventoryItem property.</param>
        /// <param name="active">Initial value of the Active property.</param>
        public static SCProduct CreateSCProduct(global::System.Int32 productID, global::System.Boolean inventoryItem, global::System.Boolean active)
        {
            // Entity for a product row in the SCProductDataModel model. The EdmEntityType
            // name and namespace above must keep matching the model, or the mapping fails; the C#
            // class name alone is not what binds it. IsReference=true lets data-contract
            // serialization keep shared references and cycles, instead of duplicating objects.
            SCProduct sCProduct = new SCProduct();
            // The ProductID setter returns early when the new value equals the current one, and a
            // fresh object's key field is 0. So CreateSCProduct(0, ...) leaves the key at 0
            // without any hook or report, while CreateSCProduct(42, ...) runs the full
            // changing/changed sequence and stores 42.
            sCProduct.ProductID = productID;
            // InventoryItem and Active have no equality check in their setters, so these two
            // assignments always run the hooks and change reports. That holds even for false,
            // which already equals the bool fields' default.
            sCProduct.InventoryItem = inventoryItem;
            sCProduct.Active = active;
            // The object was created with new and nothing here adds or attaches it to a context.
            // It is therefore not tracked and is saved only if the caller hands it to a context.
            return sCProduct;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ProductID
        {
            // Returns the backing field directly. Reading a property never raises notifications or
            // touches the change tracker; only setters do.
            get
            {
                return this._ProductID;
            }
            // This is the entity key, the single property with EntityKeyProperty=true on
            // SCProduct, so its setter is the one that compares values before doing any work.
            set
            {
                // When the value equals the stored key, no hook, report or assignment happens.
                // Example: with ProductID already 5, setting 5 is a no-op, while setting 7 runs
                // every step below and leaves 7 stored.
                if (this._ProductID != value)
                {
                    // The partial Changing hook gets the proposed value before anything else runs.
                    // If no other part of this partial class implements it, the call has no
                    // effect.
                    this.OnProductIDChanging(value);
                    // Must come before the field is overwritten, so the EntityObject base can
                    // record that ProductID is about to change while the old value is still in
                    // place. The string has to match the property name exactly, since that is how
                    // the edit is identified.
                    this.ReportPropertyChanging("ProductID");
                    // The value goes through StructuralObject.SetValidValue, the same helper every
                    // setter here uses. A non-nullable int has no null case to reject.
                    this._ProductID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    // Closes the pair opened by ReportPropertyChanging with the same property
                    // name, after the new value is stored, so listeners see the updated state.
                    this.ReportPropertyChanged("ProductID");
                    // The Changed hook runs last, after the field and all notifications are up to
                    // date, so an implementation reading ProductID sees the new key.
                    this.OnProductIDChanged();
                }
            }
        }
        /// <summary>
        /// Holds the key value; it is 0 on a new instance until the factory or a caller assigns a
        /// different number.
        /// </summary>
        private global::System.Int32 _ProductID;
        /// <summary>
        /// Optional hooks for other parts of this partial class. The Changing hook receives the
        /// incoming value, while the Changed hook takes no argument and must read the property to
        /// see the result.
        /// </summary>
        partial void OnProductIDChanging(global::System.Int32 value);
        partial void OnProductIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ProductCode
        {
            // Plain read of the stored string; null means the column has no value.
            get
            {
                return this._ProductCode;
            }
            // Unlike the key, this setter has no equality check. Assigning the same code again
            // still fires both hooks and both change reports.
            set
            {
                this.OnProductCodeChanging(value);
                this.ReportPropertyChanging("ProductCode");
                // The second argument true tells SetValidValue that null is acceptable, matching
                // IsNullable=true in the attribute. ProductCode = null therefore stores null
                // instead of failing.
                this._ProductCode = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ProductCode");
                this.OnProductCodeChanged();
            }
        }
        /// <summary>
        /// Starts as null on a new SCProduct, because the factory does not set it.
        /// </summary>
        private global::System.String _ProductCode;
        partial void OnProductCodeChanging(global::System.String value);
        partial void OnProductCodeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> ProductCategoryID
        {
            // A nullable int whose name matches the key of SCProductCategory. This class holds
            // only the number: nothing here loads, checks or follows the category row it may name.
            get
            {
                return this._ProductCategoryID;
            }
            // Assigning null clears the value; assigning the current value again still raises
            // reports, since no comparison is made.
            set
            {
                this.OnProductCategoryIDChanging(value);
                this.ReportPropertyChanging("ProductCategoryID");
                // SetValidValue receives a Nullable<int>, so both null and any int pass through as
                // given.
                this._ProductCategoryID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ProductCategoryID");
                this.OnProductCategoryIDChanged();
            }
        }
        /// <summary>
        /// Null on a new product, meaning no category until a caller sets one.
        /// </summary>
        private Nullable<global::System.Int32> _ProductCategoryID;
        partial void OnProductCategoryIDChanging(Nullable<global::System.Int32> value);
        partial void OnProductCategoryIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> ProductTypeID
        {
            // Same pattern as ProductCategoryID: a nullable int matching SCProductType's key name,
            // with nothing in this class resolving or validating it.
            get
            {
                return this._ProductTypeID;
            }
            // No equality check, so reassigning the same type ID still notifies the tracker and
            // fires both hooks.
            set
            {
                this.OnProductTypeIDChanging(value);
                this.ReportPropertyChanging("ProductTypeID");
                this._ProductTypeID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ProductTypeID");
                this.OnProductTypeIDChanged();
            }
        }
        private Nullable<global::System.Int32> _ProductTypeID;
        partial void OnProductTypeIDChanging(Nullable<global::System.Int32> value);
        partial void OnProductTypeIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ProductNameEn
        {
            // Each language's name is a separate nullable column with no fallback. If only
            // ProductNameEn is set, reading ProductNameDe returns null rather than the English
            // text.
            get
            {
                return this._ProductNameEn;
            }
            // Any string, including an empty one or null, is stored as given; no trimming or
            // length check happens in this setter.
            set
            {
                this.OnProductNameEnChanging(value);
                this.ReportPropertyChanging("ProductNameEn");
                this._ProductNameEn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ProductNameEn");
                this.OnProductNameEnChanged();
            }
        }
        private global::System.String _ProductNameEn;
        partial void OnProductNameEnChanging(global::System.String value);
        partial void OnProductNameEnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ProductNameDe
        {
            // German-suffixed counterpart of ProductNameEn, stored and reported independently of
            // the other two name columns.
            get
            {
                return this._ProductNameDe;
            }
            // Writing this name fires only the ProductNameDe hooks and reports; the other name
            // properties are untouched.
            set
            {
                this.OnProductNameDeChanging(value);
                this.ReportPropertyChanging("ProductNameDe");
                this._ProductNameDe = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ProductNameDe");
                this.OnProductNameDeChanged();
            }
        }
        private global::System.String _ProductNameDe;
        partial void OnProductNameDeChanging(global::System.String value);
        partial void OnProductNameDeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ProductNameAr
        {
            // Third independent name column; code that picks a display name must itself choose
            // among the three and handle nulls.
            get
            {
                return this._ProductNameAr;
            }
            // Null is allowed here too, through the true argument passed to SetValidValue below.
            set
            {
                this.OnProductNameArChanging(value);
                this.ReportPropertyChanging("ProductNameAr");
                this._ProductNameAr = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ProductNameAr");
                this.OnProductNameArChanged();
            }
        }
        private global::System.String _ProductNameAr;
        partial void OnProductNameArChanging(global::System.String value);
        partial void OnProductNameArChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Description
        {
            // Free-text column with IsNullable=true; the getter returns exactly what was last
            // stored or loaded.
            get
            {
                return this._Description;
            }
            // Stored as given with no length check, so any limit on the text comes from outside
            // this class.
            set
            {
                this.OnDescriptionChanging(value);
                this.ReportPropertyChanging("Description");
                this._Description = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Description");
                this.OnDescriptionChanged();
            }
        }
        private global::System.String _Description;
        partial void OnDescriptionChanging(global::System.String value);
        partial void OnDescriptionChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Note
        {
            // Another optional free-text column, independent of Description.
            get
            {
                return this._Note;
            }
            // No equality check: reassigning the same note still raises both change reports and
            // both hooks.
            set
            {
                this.OnNoteChanging(value);
                this.ReportPropertyChanging("Note");
                this._Note = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Note");
                this.OnNoteChanged();
            }
        }
        private global::System.String _Note;
        partial void OnNoteChanging(global::System.String value);
        partial void OnNoteChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> PurchasePrice
        {
            // Nullable decimal. Null and any decimal value, zero or negative included, are stored
            // as given, and nothing here relates it to SellingPrice.
            get
            {
                return this._PurchasePrice;
            }
            // No arithmetic or rounding happens on assignment; the exact decimal passed in is what
            // gets stored.
            set
            {
                this.OnPurchasePriceChanging(value);
                this.ReportPropertyChanging("PurchasePrice");
                this._PurchasePrice = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PurchasePrice");
                this.OnPurchasePriceChanged();
            }
        }
        private Nullable<global::System.Decimal> _PurchasePrice;
        partial void OnPurchasePriceChanging(Nullable<global::System.Decimal> value);
        partial void OnPurchasePriceChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> SellingPrice
        {
            // Kept independently of PurchasePrice. No margin or other derived price is computed by
            // this class.
            get
            {
                return this._SellingPrice;
            }
            // Setting SellingPrice to null clears it; the hooks and reports run on every
            // assignment, including a repeat of the current value.
            set
            {
                this.OnSellingPriceChanging(value);
                this.ReportPropertyChanging("SellingPrice");
                this._SellingPrice = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SellingPrice");
                this.OnSellingPriceChanged();
            }
        }
        private Nullable<global::System.Decimal> _SellingPrice;
        partial void OnSellingPriceChanging(Nullable<global::System.Decimal> value);
        partial void OnSellingPriceChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> PurchaseUnitID
        {
            // Nullable int ID held as a plain number; nothing here resolves it or ties it to
            // SellingUnitID.
            get
            {
                return this._PurchaseUnitID;
            }
            // No comparison against the current value is made, so every assignment raises the
            // PurchaseUnitID notifications.
            set
            {
                this.OnPurchaseUnitIDChanging(value);
                this.ReportPropertyChanging("PurchaseUnitID");
                this._PurchaseUnitID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PurchaseUnitID");
                this.OnPurchaseUnitIDChanged();
            }
        }
        private Nullable<global::System.Int32> _PurchaseUnitID;
        partial void OnPurchaseUnitIDChanging(Nullable<global::System.Int32> value);
        partial void OnPurchaseUnitIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SellingUnitID
        {
            // Separate from PurchaseUnitID: a product may name two different units or none, and
            // nothing here checks either value.
            get
            {
                return this._SellingUnitID;
            }
            // Assignment follows the same unconditional hook-report-store-report-hook order as the
            // other non-key setters.
            set
            {
                this.OnSellingUnitIDChanging(value);
                this.ReportPropertyChanging("SellingUnitID");
                this._SellingUnitID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SellingUnitID");
                this.OnSellingUnitIDChanged();
            }
        }
        private Nullable<global::System.Int32> _SellingUnitID;
        partial void OnSellingUnitIDChanging(Nullable<global::System.Int32> value);
        partial void OnSellingUnitIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> UnitExchangeRate
        {
            // Nullable decimal that this class only stores. No conversion between PurchaseUnitID
            // and SellingUnitID happens here; any use of the rate is up to the caller.
            get
            {
                return this._UnitExchangeRate;
            }
            // Null or any decimal is accepted; the class applies no check for zero or sign.
            set
            {
                this.OnUnitExchangeRateChanging(value);
                this.ReportPropertyChanging("UnitExchangeRate");
                this._UnitExchangeRate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("UnitExchangeRate");
                this.OnUnitExchangeRateChanged();
            }
        }
        private Nullable<global::System.Decimal> _UnitExchangeRate;
        partial void OnUnitExchangeRateChanging(Nullable<global::System.Decimal> value);
        partial void OnUnitExchangeRateChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean InventoryItem
        {
            // One of the three non-nullable SCProduct columns, which is why CreateSCProduct takes
            // it as a parameter. Unlike SCProductType.InventoryItem, it is a plain bool and can
            // never be null.
            get
            {
                return this._InventoryItem;
            }
            // Every assignment, even of the current value, fires the hooks and change reports.
            set
            {
                this.OnInventoryItemChanging(value);
                this.ReportPropertyChanging("InventoryItem");
                // A bool has no null case, so SetValidValue simply carries the value through this
                // common path.
                this._InventoryItem = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("InventoryItem");
                this.OnInventoryItemChanged();
            }
        }
        /// <summary>
        /// False on a new instance until the factory or a caller assigns it.
        /// </summary>
        private global::System.Boolean _InventoryItem;
        partial void OnInventoryItemChanging(global::System.Boolean value);
        partial void OnInventoryItemChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PurchaseUnitEAN
        {
            // Kept as a nullable string, so leading zeros survive. No format or length check
            // happens in this class.
            get
            {
                return this._PurchaseUnitEAN;
            }
            // The true argument passed below lets null clear the column without an error.
            set
            {
                this.OnPurchaseUnitEANChanging(value);
                this.ReportPropertyChanging("PurchaseUnitEAN");
                this._PurchaseUnitEAN = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PurchaseUnitEAN");
                this.OnPurchaseUnitEANChanged();
            }
        }
        private global::System.String _PurchaseUnitEAN;
        partial void OnPurchaseUnitEANChanging(global::System.String value);
        partial void OnPurchaseUnitEANChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SellingUnitEAN
        {
            // Separate from PurchaseUnitEAN; the two are not compared or kept consistent here.
            get
            {
                return this._SellingUnitEAN;
            }
            // Stored as given, with null accepted, like every string property in this file.
            set
            {
                this.OnSellingUnitEANChanging(value);
                this.ReportPropertyChanging("SellingUnitEAN");
                this._SellingUnitEAN = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("SellingUnitEAN");
                this.OnSellingUnitEANChanged();
            }
        }
        private global::System.String _SellingUnitEAN;
        partial void OnSellingUnitEANChanging(global::System.String value);
        partial void OnSellingUnitEANChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> PurchaseUnitGrossWeight
        {
            // Nullable decimal, stored exactly as assigned. No unit conversion or relation to the
            // selling-unit weights is applied.
            get
            {
                return this._PurchaseUnitGrossWeight;
            }
            // Every assignment raises the hooks and reports, even when the value does not change.
            set
            {
                this.OnPurchaseUnitGrossWeightChanging(value);
                this.ReportPropertyChanging("PurchaseUnitGrossWeight");
                this._PurchaseUnitGrossWeight = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PurchaseUnitGrossWeight");
                this.OnPurchaseUnitGrossWeightChanged();
            }
        }
        private Nullable<global::System.Decimal> _PurchaseUnitGrossWeight;
        partial void OnPurchaseUnitGrossWeightChanging(Nullable<global::System.Decimal> value);
        partial void OnPurchaseUnitGrossWeightChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> SellingUnitNetWeight
        {
            // Stored independently of SellingUnitGrossWeight. Nothing here checks how the net
            // weight compares with the gross weight.
            get
            {
                return this._SellingUnitNetWeight;
            }
            // Null clears the value; any decimal, including zero, is accepted.
            set
            {
                this.OnSellingUnitNetWeightChanging(value);
                this.ReportPropertyChanging("SellingUnitNetWeight");
                this._SellingUnitNetWeight = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SellingUnitNetWeight");
                this.OnSellingUnitNetWeightChanged();
            }
        }
        private Nullable<global::System.Decimal> _SellingUnitNetWeight;
        partial void OnSellingUnitNetWeightChanging(Nullable<global::System.Decimal> value);
        partial void OnSellingUnitNetWeightChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> SellingUnitGrossWeight
        {
            // Another independent nullable decimal, with no derived relation to the other weight
            // properties.
            get
            {
                return this._SellingUnitGrossWeight;
            }
            // Same unconditional setter sequence as the other scalar properties.
            set
            {
                this.OnSellingUnitGrossWeightChanging(value);
                this.ReportPropertyChanging("SellingUnitGrossWeight");
                this._SellingUnitGrossWeight = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SellingUnitGrossWeight");
                this.OnSellingUnitGrossWeightChanged();
            }
        }
        private Nullable<global::System.Decimal> _SellingUnitGrossWeight;
        partial void OnSellingUnitGrossWeightChanging(Nullable<global::System.Decimal> value);
        partial void OnSellingUnitGrossWeightChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FiAccountNo
        {
            // Kept as a nullable string, so its content and format are whatever the caller
            // supplies.
            get
            {
                return this._FiAccountNo;
            }
            // The true argument passed below allows null, so clearing the account number is an
            // ordinary assignment.
            set
            {
                this.OnFiAccountNoChanging(value);
                this.ReportPropertyChanging("FiAccountNo");
                this._FiAccountNo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FiAccountNo");
                this.OnFiAccountNoChanged();
            }
        }
        private global::System.String _FiAccountNo;
        partial void OnFiAccountNoChanging(global::System.String value);
        partial void OnFiAccountNoChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> PurchaseCurrencyID
        {
            // Nullable int ID held only as a number, with no lookup of the currency it may name.
            get
            {
                return this._PurchaseCurrencyID;
            }
            // No check is made that the purchase and selling currencies agree; each is stored on
            // its own.
            set
            {
                this.OnPurchaseCurrencyIDChanging(value);
                this.ReportPropertyChanging("PurchaseCurrencyID");
                this._PurchaseCurrencyID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PurchaseCurrencyID");
                this.OnPurchaseCurrencyIDChanged();
            }
        }
        private Nullable<global::System.Int32> _PurchaseCurrencyID;
        partial void OnPurchaseCurrencyIDChanging(Nullable<global::System.Int32> value);
        partial void OnPurchaseCurrencyIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SellingCurrencyID
        {
            // Independent of PurchaseCurrencyID; the two may differ or either may be null.
            get
            {
                return this._SellingCurrencyID;
            }
            // Every write, including a repeat of the stored value, notifies the change tracker.
            set
            {
                this.OnSellingCurrencyIDChanging(value);
                this.ReportPropertyChanging("SellingCurrencyID");
                this._SellingCurrencyID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SellingCurrencyID");
                this.OnSellingCurrencyIDChanged();
            }
        }
        private Nullable<global::System.Int32> _SellingCurrencyID;
        partial void OnSellingCurrencyIDChanging(Nullable<global::System.Int32> value);
        partial void OnSellingCurrencyIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> VATCategoryID
        {
            // Nullable int ID with no lookup or validation in this class; null means no category
            // is set.
            get
            {
                return this._VATCategoryID;
            }
            // Follows the same hook-report-store-report-hook order, with no equality check.
            set
            {
                this.OnVATCategoryIDChanging(value);
                this.ReportPropertyChanging("VATCategoryID");
                this._VATCategoryID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VATCategoryID");
                this.OnVATCategoryIDChanged();
            }
        }
        private Nullable<global::System.Int32> _VATCategoryID;
        partial void OnVATCategoryIDChanging(Nullable<global::System.Int32> value);
        partial void OnVATCategoryIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DescriptionDocumentLink
        {
            // A nullable string stored as given. Nothing here opens, checks or resolves what it
            // refers to.
            get
            {
                return this._DescriptionDocumentLink;
            }
            // Null is accepted through the true argument passed to SetValidValue.
            set
            {
                this.OnDescriptionDocumentLinkChanging(value);
                this.ReportPropertyChanging("DescriptionDocumentLink");
                this._DescriptionDocumentLink = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("DescriptionDocumentLink");
                this.OnDescriptionDocumentLinkChanged();
            }
        }
        private global::System.String _DescriptionDocumentLink;
        partial void OnDescriptionDocumentLinkChanging(global::System.String value);
        partial void OnDescriptionDocumentLinkChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean Active
        {
            // Non-nullable bool on SCProduct and required by CreateSCProduct. SCProductCategory
            // and SCProductType declare Active as bool? instead, so only those two can be null.
            get
            {
                return this._Active;
            }
            // No equality check, so toggling to the same value still raises change reports and
            // hooks.
            set
            {
                this.OnActiveChanging(value);
                this.ReportPropertyChanging("Active");
                this._Active = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Active");
                this.OnActiveChanged();
            }
        }
        /// <summary>
        /// False on a new instance until assigned; CreateSCProduct always assigns it.
        /// </summary>
        private global::System.Boolean _Active;
        partial void OnActiveChanging(global::System.Boolean value);
        partial void OnActiveChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> StatusID
        {
            // Nullable int status ID; this class neither interprets nor validates the number.
            get
            {
                return this._StatusID;
            }
            // Each assignment runs the full notification sequence, whether or not the value
            // changes.
            set
            {
                this.OnStatusIDChanging(value);
                this.ReportPropertyChanging("StatusID");
                this._StatusID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("StatusID");
                this.OnStatusIDChanged();
            }
        }
        private Nullable<global::System.Int32> _StatusID;
        partial void OnStatusIDChanging(Nullable<global::System.Int32> value);
        partial void OnStatusIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> CreatedOn
        {
            // No setter in this class fills CreatedOn, CreatedBy, EditedOn or EditedBy on its own.
            // These audit columns hold whatever a caller assigns, or null.
            get
            {
                return this._CreatedOn;
            }
            // A Nullable<DateTime> passes through SetValidValue, so null clears the timestamp.
            set
            {
                this.OnCreatedOnChanging(value);
                this.ReportPropertyChanging("CreatedOn");
                this._CreatedOn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CreatedOn");
                this.OnCreatedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _CreatedOn;
        partial void OnCreatedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnCreatedOnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CreatedBy
        {
            // String audit column, stored as given with null allowed; nothing here sets it from
            // the current user.
            get
            {
                return this._CreatedBy;
            }
            set
            {
                this.OnCreatedByChanging(value);
                this.ReportPropertyChanging("CreatedBy");
                this._CreatedBy = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CreatedBy");
                this.OnCreatedByChanged();
            }
        }
        private global::System.String _CreatedBy;
        partial void OnCreatedByChanging(global::System.String value);
        partial void OnCreatedByChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> EditedOn
        {
            // Not updated automatically when other properties change; a caller must assign it
            // explicitly for it to move.
            get
            {
                return this._EditedOn;
            }
            set
            {
                this.OnEditedOnChanging(value);
                this.ReportPropertyChanging("EditedOn");
                this._EditedOn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EditedOn");
                this.OnEditedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _EditedOn;
        partial void OnEditedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnEditedOnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String EditedBy
        {
            // Paired by name with EditedOn, but each is stored independently and neither setter
            // touches the other.
            get
            {
                return this._EditedBy;
            }
            set
            {
                this.OnEditedByChanging(value);
                this.ReportPropertyChanging("EditedBy");
                this._EditedBy = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("EditedBy");
                this.OnEditedByChanged();
            }
        }
        private global::System.String _EditedBy;
        partial void OnEditedByChanging(global::System.String value);
        partial void OnEditedByChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] TStamp
        {
            // TStamp is the only property in this file whose getter goes through
            // StructuralObject.GetValidValue instead of returning its field directly.
            get
            {
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(this._TStamp);
            }
            // Assigning an array raises the hooks and reports like any other property; null is
            // accepted through the true argument below.
            set
            {
                this.OnTStampChanging(value);
                this.ReportPropertyChanging("TStamp");
                // The byte[] overload of SetValidValue with true allows a null array to be stored.
                this._TStamp = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TStamp");
                this.OnTStampChanged();
            }
        }
        /// <summary>
        /// Null on a new instance until a value is assigned or loaded.
        /// </summary>
        private byte[] _TStamp;
        partial void OnTStampChanging(byte[] value);
        partial void OnTStampChanged();

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="SCProductDataModel", Name="SCProductCategory")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class SCProductCategory : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new SCProductCategory object.
        /// </summary>
        /// <param name="productCategoryID">Initial value of the ProductCategoryID property.</param>
        public static SCProductCategory CreateSCProductCategory(global::System.Int32 productCategoryID)
        {
            // ProductCategoryID is the only non-nullable column of SCProductCategory, so it is the
            // factory's only parameter; every other property starts as null.
            SCProductCategory sCProductCategory = new SCProductCategory();
            // Because the key setter skips equal values and the field starts at 0,
            // CreateSCProductCategory(0) raises no change reports at all.
            sCProductCategory.ProductCategoryID = productCategoryID;
            return sCProductCategory;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ProductCategoryID
        {
            // Plain read of the key field, with no side effects.
            get
            {
                return this._ProductCategoryID;
            }
            set
            {
                // Same key guard as SCProduct.ProductID: an equal value skips the hooks, reports
                // and assignment entirely.
                if (this._ProductCategoryID != value)
                {
                    // From here the order matches every other setter: hook with the proposed
                    // value, Changing report, store, Changed report, hook.
                    this.OnProductCategoryIDChanging(value);
                    this.ReportPropertyChanging("ProductCategoryID");
                    this._ProductCategoryID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ProductCategoryID");
                    this.OnProductCategoryIDChanged();
                }
            }
        }
        /// <summary>
        /// Key storage, 0 until assigned.
        /// </summary>
        private global::System.Int32 _ProductCategoryID;
        partial void OnProductCategoryIDChanging(global::System.Int32 value);
        partial void OnProductCategoryIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> ProductTypeID
        {
            // The category carries its own nullable type ID. Nothing here keeps it consistent with
            // the ProductTypeID of products that use this category.
            get
            {
                return this._ProductTypeID;
            }
            // No equality check, so repeat assignments still notify.
            set
            {
                this.OnProductTypeIDChanging(value);
                this.ReportPropertyChanging("ProductTypeID");
                this._ProductTypeID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ProductTypeID");
                this.OnProductTypeIDChanged();
            }
        }
        private Nullable<global::System.Int32> _ProductTypeID;
        partial void OnProductTypeIDChanging(Nullable<global::System.Int32> value);
        partial void OnProductTypeIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CategoryNameEn
        {
            // Three independent language columns, as on SCProduct; reading one never falls back to
            // another.
            get
            {
                return this._CategoryNameEn;
            }
            // Null and empty strings are both stored as given.
            set
            {
                this.OnCategoryNameEnChanging(value);
                this.ReportPropertyChanging("CategoryNameEn");
                this._CategoryNameEn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CategoryNameEn");
                this.OnCategoryNameEnChanged();
            }
        }
        private global::System.String _CategoryNameEn;
        partial void OnCategoryNameEnChanging(global::System.String value);
        partial void OnCategoryNameEnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CategoryNameDe
        {
            // Stored separately from the other two category names.
            get
            {
                return this._CategoryNameDe;
            }
            set
            {
                this.OnCategoryNameDeChanging(value);
                this.ReportPropertyChanging("CategoryNameDe");
                this._CategoryNameDe = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CategoryNameDe");
                this.OnCategoryNameDeChanged();
            }
        }
        private global::System.String _CategoryNameDe;
        partial void OnCategoryNameDeChanging(global::System.String value);
        partial void OnCategoryNameDeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CategoryNameAr
        {
            // Third independent category-name column, with its own hooks and reports.
            get
            {
                return this._CategoryNameAr;
            }
            set
            {
                this.OnCategoryNameArChanging(value);
                this.ReportPropertyChanging("CategoryNameAr");
                this._CategoryNameAr = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CategoryNameAr");
                this.OnCategoryNameArChanged();
            }
        }
        private global::System.String _CategoryNameAr;
        partial void OnCategoryNameArChanging(global::System.String value);
        partial void OnCategoryNameArChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Boolean> Active
        {
            // Nullable bool, so three states exist. With Active null, the C# test Active == true
            // is false, while Active != false is true, so callers must choose how null is treated.
            get
            {
                return this._Active;
            }
            // Assigning null is valid and raises the same reports as true or false.
            set
            {
                this.OnActiveChanging(value);
                this.ReportPropertyChanging("Active");
                this._Active = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Active");
                this.OnActiveChanged();
            }
        }
        private Nullable<global::System.Boolean> _Active;
        partial void OnActiveChanging(Nullable<global::System.Boolean> value);
        partial void OnActiveChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> CreatedOn
        {
            // Audit column, filled only by explicit assignment, as on SCProduct.
            get
            {
                return this._CreatedOn;
            }
            set
            {
                this.OnCreatedOnChanging(value);
                this.ReportPropertyChanging("CreatedOn");
                this._CreatedOn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CreatedOn");
                this.OnCreatedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _CreatedOn;
        partial void OnCreatedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnCreatedOnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CreatedBy
        {
            // Stored as given with null allowed; nothing here derives it.
            get
            {
                return this._CreatedBy;
            }
            set
            {
                this.OnCreatedByChanging(value);
                this.ReportPropertyChanging("CreatedBy");
                this._CreatedBy = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CreatedBy");
                this.OnCreatedByChanged();
            }
        }
        private global::System.String _CreatedBy;
        partial void OnCreatedByChanging(global::System.String value);
        partial void OnCreatedByChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> EditedOn
        {
            // Not touched when other category properties change; a caller must set it explicitly.
            get
            {
                return this._EditedOn;
            }
            set
            {
                this.OnEditedOnChanging(value);
                this.ReportPropertyChanging("EditedOn");
                this._EditedOn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EditedOn");
                this.OnEditedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _EditedOn;
        partial void OnEditedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnEditedOnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String EditedBy
        {
            // Independent of EditedOn; each setter changes only its own field.
            get
            {
                return this._EditedBy;
            }
            set
            {
                this.OnEditedByChanging(value);
                this.ReportPropertyChanging("EditedBy");
                this._EditedBy = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("EditedBy");
                this.OnEditedByChanged();
            }
        }
        private global::System.String _EditedBy;
        partial void OnEditedByChanging(global::System.String value);
        partial void OnEditedByChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] TStamp
        {
            // Returns through GetValidValue, as SCProduct.TStamp does, unlike the other getters in
            // this class.
            get
            {
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(this._TStamp);
            }
            set
            {
                this.OnTStampChanging(value);
                this.ReportPropertyChanging("TStamp");
                // The byte[] overload with true allows null.
                this._TStamp = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TStamp");
                this.OnTStampChanged();
            }
        }
        /// <summary>
        /// Null until assigned or loaded.
        /// </summary>
        private byte[] _TStamp;
        partial void OnTStampChanging(byte[] value);
        partial void OnTStampChanged();

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="SCProductDataModel", Name="SCProductType")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class SCProductType : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new SCProductType object.
        /// </summary>
        /// <param name="productTypeID">Initial value of the ProductTypeID property.</param>
        public static SCProductType CreateSCProductType(global::System.Int32 productTypeID)
        {
            // Only the key is required, since every other SCProductType column is nullable.
            SCProductType sCProductType = new SCProductType();
            // The key guard makes CreateSCProductType(0) a silent no-op for the key, because the
            // field is already 0.
            sCProductType.ProductTypeID = productTypeID;
            return sCProductType;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ProductTypeID
        {
            // Plain read of the key field.
            get
            {
                return this._ProductTypeID;
            }
            set
            {
                // An equal key skips all work, matching the other two entity keys in this file.
                if (this._ProductTypeID != value)
                {
                    // When the key differs, the usual ordered sequence runs: hook, Changing
                    // report, store, Changed report, hook.
                    this.OnProductTypeIDChanging(value);
                    this.ReportPropertyChanging("ProductTypeID");
                    this._ProductTypeID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ProductTypeID");
                    this.OnProductTypeIDChanged();
                }
            }
        }
        /// <summary>
        /// Key storage, 0 on a new instance.
        /// </summary>
        private global::System.Int32 _ProductTypeID;
        partial void OnProductTypeIDChanging(global::System.Int32 value);
        partial void OnProductTypeIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ProductTypeNameEn
        {
            // First of three independent type-name columns, with no fallback among them.
            get
            {
                return this._ProductTypeNameEn;
            }
            set
            {
                this.OnProductTypeNameEnChanging(value);
                this.ReportPropertyChanging("ProductTypeNameEn");
                this._ProductTypeNameEn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ProductTypeNameEn");
                this.OnProductTypeNameEnChanged();
            }
        }
        private global::System.String _ProductTypeNameEn;
        partial void OnProductTypeNameEnChanging(global::System.String value);
        partial void OnProductTypeNameEnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ProductTypeNameDe
        {
            // Stored separately; its setter touches only this field.
            get
            {
                return this._ProductTypeNameDe;
            }
            set
            {
                this.OnProductTypeNameDeChanging(value);
                this.ReportPropertyChanging("ProductTypeNameDe");
                this._ProductTypeNameDe = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ProductTypeNameDe");
                this.OnProductTypeNameDeChanged();
            }
        }
        private global::System.String _ProductTypeNameDe;
        partial void OnProductTypeNameDeChanging(global::System.String value);
        partial void OnProductTypeNameDeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ProductTypeNameAr
        {
            // Third type-name column, with its own hooks and reports.
            get
            {
                return this._ProductTypeNameAr;
            }
            set
            {
                this.OnProductTypeNameArChanging(value);
                this.ReportPropertyChanging("ProductTypeNameAr");
                this._ProductTypeNameAr = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ProductTypeNameAr");
                this.OnProductTypeNameArChanged();
            }
        }
        private global::System.String _ProductTypeNameAr;
        partial void OnProductTypeNameArChanging(global::System.String value);
        partial void OnProductTypeNameArChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Boolean> InventoryItem
        {
            // Here InventoryItem is bool?, while SCProduct.InventoryItem is bool. Copying one into
            // the other needs an explicit choice for null: GetValueOrDefault() turns null into
            // false.
            get
            {
                return this._InventoryItem;
            }
            // Null is accepted, so a type may leave the inventory flag unspecified.
            set
            {
                this.OnInventoryItemChanging(value);
                this.ReportPropertyChanging("InventoryItem");
                this._InventoryItem = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("InventoryItem");
                this.OnInventoryItemChanged();
            }
        }
        private Nullable<global::System.Boolean> _InventoryItem;
        partial void OnInventoryItemChanging(Nullable<global::System.Boolean> value);
        partial void OnInventoryItemChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> WarehouseID
        {
            // WarehouseID appears only on SCProductType. It is a nullable int that nothing here
            // resolves or checks.
            get
            {
                return this._WarehouseID;
            }
            // Every assignment raises the hooks and reports, including a repeat of the current
            // value.
            set
            {
                this.OnWarehouseIDChanging(value);
                this.ReportPropertyChanging("WarehouseID");
                this._WarehouseID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("WarehouseID");
                this.OnWarehouseIDChanged();
            }
        }
        private Nullable<global::System.Int32> _WarehouseID;
        partial void OnWarehouseIDChanging(Nullable<global::System.Int32> value);
        partial void OnWarehouseIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Boolean> Active
        {
            // Nullable bool, as on SCProductCategory, so null is distinct from false and callers
            // must decide how to treat it.
            get
            {
                return this._Active;
            }
            // Assigning null, true or false each runs the full notification sequence.
            set
            {
                this.OnActiveChanging(value);
                this.ReportPropertyChanging("Active");
                this._Active = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Active");
                this.OnActiveChanged();
            }
        }
        private Nullable<global::System.Boolean> _Active;
        partial void OnActiveChanging(Nullable<global::System.Boolean> value);
        partial void OnActiveChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> CreatedOn
        {
            // Audit column assigned only by callers, never derived here.
            get
            {
                return this._CreatedOn;
            }
            set
            {
                this.OnCreatedOnChanging(value);
                this.ReportPropertyChanging("CreatedOn");
                this._CreatedOn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CreatedOn");
                this.OnCreatedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _CreatedOn;
        partial void OnCreatedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnCreatedOnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CreatedBy
        {
            // Null-accepting string stored as given.
            get
            {
                return this._CreatedBy;
            }
            set
            {
                this.OnCreatedByChanging(value);
                this.ReportPropertyChanging("CreatedBy");
                this._CreatedBy = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CreatedBy");
                this.OnCreatedByChanged();
            }
        }
        private global::System.String _CreatedBy;
        partial void OnCreatedByChanging(global::System.String value);
        partial void OnCreatedByChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> EditedOn
        {
            // Does not change when other properties are edited; it must be set explicitly.
            get
            {
                return this._EditedOn;
            }
            set
            {
                this.OnEditedOnChanging(value);
                this.ReportPropertyChanging("EditedOn");
                this._EditedOn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EditedOn");
                this.OnEditedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _EditedOn;
        partial void OnEditedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnEditedOnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String EditedBy
        {
            // Stored independently of EditedOn.
            get
            {
                return this._EditedBy;
            }
            set
            {
                this.OnEditedByChanging(value);
                this.ReportPropertyChanging("EditedBy");
                this._EditedBy = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("EditedBy");
                this.OnEditedByChanged();
            }
        }
        private global::System.String _EditedBy;
        partial void OnEditedByChanging(global::System.String value);
        partial void OnEditedByChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] TStamp
        {
            // Goes through GetValidValue like the other two TStamp getters, unlike every other
            // getter in this class.
            get
            {
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(this._TStamp);
            }
            set
            {
                this.OnTStampChanging(value);
                this.ReportPropertyChanging("TStamp");
                // The true argument lets a null array be stored.
                this._TStamp = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TStamp");
                this.OnTStampChanged();
            }
        }
        /// <summary>
        /// Null until a value is assigned or loaded.
        /// </summary>
        private byte[] _TStamp;
        partial void OnTStampChanging(byte[] value);
        partial void OnTStampChanged();

        #endregion

    }

    #endregion

    
}
#pragma warning restore 1591
