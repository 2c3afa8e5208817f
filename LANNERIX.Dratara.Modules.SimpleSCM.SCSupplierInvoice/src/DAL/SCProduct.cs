/*
 * Defines an Entity Framework entity for a product record, mapped to the SCProduct type of the
 * SCSupplierInvoiceDataModel conceptual model. Every column is a public property over a private
 * backing field, and every setter follows the same sequence: report the pending change to the
 * EntityObject base, validate and store the value with StructuralObject.SetValidValue, then report
 * the completed change. The ObjectContext that tracks the instance relies on these calls to mark
 * properties modified before saving. The static factory builds an instance with the key and the
 * two non-nullable flags set, leaving every other property null. The attributes on the class let
 * the same instance be used with binary serialization and with data-contract serialization.
 */
using System;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.EntityClient;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace LANNERIX.Dratara.Modules.SimpleSCM.SCSupplierInvoice.DAL
{
    #region Entities
	
    /// <summary>
    /// The EDM attribute links this CLR class to the SCProduct entity type in the
    /// SCSupplierInvoiceDataModel namespace, so renaming either string breaks the mapping.
    /// IsReference=true makes the data-contract serializer preserve object identity, so one product
    /// referenced twice in a graph is written once and read back as one instance.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="SCSupplierInvoiceDataModel", Name="SCProduct")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class SCProduct : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Takes exactly the properties whose attributes say IsNullable=false: the key and the two
        /// booleans. For example, CreateSCProduct(5, true, false) yields ProductID 5, InventoryItem
        /// true and Active false, with every string, ID, price, weight, date and TStamp left null.
        /// </summary>
        public static SCProduct CreateSCProduct(global::System.Int32 productID, global::System.Boolean inventoryItem, global::System.Boolean active)
        {
            // The object initializer assigns through the public setters, so each assignment goes
            // through ReportPropertyChanging and ReportPropertyChanged. With productID 0, the
            // ProductID setter sees no difference from the field's default of 0 and reports
            // nothing.
            return new SCProduct()
            {
                ProductID = productID,
                InventoryItem = inventoryItem,
                Active = active
            };            
        }
        #endregion
        #region Simple Properties
        
        /// <summary>
        /// EntityKeyProperty=true marks this as the entity's key. The context uses this value to
        /// identify the row and to tell two attached instances apart.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ProductID
        {
            get
            {
                return _ProductID;
            }
            set
            {
                // Only this setter has an equality guard. Assigning the current key again
                // therefore raises no notification and does not mark the key as modified, whereas
                // every other setter reports a change on every assignment, even one that repeats
                // the current value.
                if (_ProductID != value)
                {
                    // Reporting before the assignment lets the change tracker read the old value
                    // while it is still in the field. Reporting after the assignment signals that
                    // the new value is in place, so the two calls must stay on either side of the
                    // store.
                    base.ReportPropertyChanging("ProductID");
                    // For an Int32 there is nothing to check, so the value is stored as given.
                    _ProductID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    base.ReportPropertyChanged("ProductID");
                }
            }
        }
        /// <summary>
        /// Starts at 0 until the factory or the setter assigns a key.
        /// </summary>
        private global::System.Int32 _ProductID;
        
        /// <summary>
        /// All string properties use the same two-argument SetValidValue call. Its second argument
        /// must agree with IsNullable in the attribute above it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ProductCode
        {
            get
            {
                return _ProductCode;
            }
            set
            {
                // There is no comparison with the current value here, so assigning the same string
                // again still flags the property as modified on a tracked entity.
                base.ReportPropertyChanging("ProductCode");
                // Passing true allows null to be stored. If this argument were false, assigning
                // null would throw a ConstraintException instead of clearing the column.
                _ProductCode = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                base.ReportPropertyChanged("ProductCode");
            }
        }
        private global::System.String _ProductCode;
        
        /// <summary>
        /// Nullable&lt;Int32&gt;, so null means no category is recorded. This class holds only the
        /// number and has no navigation property that resolves it to another entity.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ProductCategoryID
        {
            get
            {
                return _ProductCategoryID;
            }
            set
            {
                base.ReportPropertyChanging("ProductCategoryID");
                // SetValidValue stores a null Nullable<Int32> as null and passes any other value
                // through unchanged.
                _ProductCategoryID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                base.ReportPropertyChanged("ProductCategoryID");
            }
        }
        private Nullable<global::System.Int32> _ProductCategoryID;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ProductTypeID
        {
            get
            {
                return _ProductTypeID;
            }
            set
            {
                base.ReportPropertyChanging("ProductTypeID");
                _ProductTypeID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                base.ReportPropertyChanged("ProductTypeID");
            }
        }
        private Nullable<global::System.Int32> _ProductTypeID;
        
        /// <summary>
        /// The three name properties are independent columns. Nothing here falls back from one to
        /// another, so a null name is returned as null even when another name is set.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ProductNameEn
        {
            get
            {
                return _ProductNameEn;
            }
            set
            {
                base.ReportPropertyChanging("ProductNameEn");
                _ProductNameEn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                base.ReportPropertyChanged("ProductNameEn");
            }
        }
        private global::System.String _ProductNameEn;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ProductNameDe
        {
            get
            {
                return _ProductNameDe;
            }
            set
            {
                base.ReportPropertyChanging("ProductNameDe");
                _ProductNameDe = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                base.ReportPropertyChanged("ProductNameDe");
            }
        }
        private global::System.String _ProductNameDe;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ProductNameAr
        {
            get
            {
                return _ProductNameAr;
            }
            set
            {
                base.ReportPropertyChanging("ProductNameAr");
                _ProductNameAr = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                base.ReportPropertyChanged("ProductNameAr");
            }
        }
        private global::System.String _ProductNameAr;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Description
        {
            get
            {
                return _Description;
            }
            set
            {
                base.ReportPropertyChanging("Description");
                // No length limit is enforced by this class, so any length restriction would come
                // from the database when changes are saved.
                _Description = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                base.ReportPropertyChanged("Description");
            }
        }
        private global::System.String _Description;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Note
        {
            get
            {
                return _Note;
            }
            set
            {
                base.ReportPropertyChanging("Note");
                _Note = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                base.ReportPropertyChanged("Note");
            }
        }
        private global::System.String _Note;
        
        /// <summary>
        /// Decimal prices are stored exactly as assigned. No range check is made, so zero or
        /// negative values are accepted here and null means no price is recorded.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> PurchasePrice
        {
            get
            {
                return _PurchasePrice;
            }
            set
            {
                base.ReportPropertyChanging("PurchasePrice");
                _PurchasePrice = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                base.ReportPropertyChanged("PurchasePrice");
            }
        }
        private Nullable<global::System.Decimal> _PurchasePrice;
        
        /// <summary>
        /// Nothing ties SellingPrice to PurchasePrice. Each price is validated and stored on its
        /// own.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> SellingPrice
        {
            get
            {
                return _SellingPrice;
            }
            set
            {
                base.ReportPropertyChanging("SellingPrice");
                _SellingPrice = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                base.ReportPropertyChanged("SellingPrice");
            }
        }
        private Nullable<global::System.Decimal> _SellingPrice;
        
        /// <summary>
        /// Both unit IDs are plain nullable integers. Nothing in this class requires PurchaseUnitID
        /// and SellingUnitID to differ or both to be set.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> PurchaseUnitID
        {
            get
            {
                return _PurchaseUnitID;
            }
            set
            {
                base.ReportPropertyChanging("PurchaseUnitID");
                _PurchaseUnitID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                base.ReportPropertyChanged("PurchaseUnitID");
            }
        }
        private Nullable<global::System.Int32> _PurchaseUnitID;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> SellingUnitID
        {
            get
            {
                return _SellingUnitID;
            }
            set
            {
                base.ReportPropertyChanging("SellingUnitID");
                _SellingUnitID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                base.ReportPropertyChanged("SellingUnitID");
            }
        }
        private Nullable<global::System.Int32> _SellingUnitID;
        
        /// <summary>
        /// This class only stores the rate and never applies it to prices, weights or units. Any
        /// conversion that uses it happens in the code that reads it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> UnitExchangeRate
        {
            get
            {
                return _UnitExchangeRate;
            }
            set
            {
                base.ReportPropertyChanging("UnitExchangeRate");
                _UnitExchangeRate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                base.ReportPropertyChanged("UnitExchangeRate");
            }
        }
        private Nullable<global::System.Decimal> _UnitExchangeRate;
        
        /// <summary>
        /// Non-nullable: an instance created with new rather than the factory holds false until it
        /// is assigned.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean InventoryItem
        {
            get
            {
                return _InventoryItem;
            }
            set
            {
                base.ReportPropertyChanging("InventoryItem");
                // For a Boolean, SetValidValue returns its argument, so this line only stores the
                // value.
                _InventoryItem = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                base.ReportPropertyChanged("InventoryItem");
            }
        }
        private global::System.Boolean _InventoryItem;
        
        /// <summary>
        /// The EAN strings are stored as text with no format or check-digit validation, so any
        /// string or null is accepted.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PurchaseUnitEAN
        {
            get
            {
                return _PurchaseUnitEAN;
            }
            set
            {
                base.ReportPropertyChanging("PurchaseUnitEAN");
                _PurchaseUnitEAN = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                base.ReportPropertyChanged("PurchaseUnitEAN");
            }
        }
        private global::System.String _PurchaseUnitEAN;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SellingUnitEAN
        {
            get
            {
                return _SellingUnitEAN;
            }
            set
            {
                base.ReportPropertyChanging("SellingUnitEAN");
                _SellingUnitEAN = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                base.ReportPropertyChanged("SellingUnitEAN");
            }
        }
        private global::System.String _SellingUnitEAN;
        
        /// <summary>
        /// All weight properties are independent nullable decimals. No relation between net and
        /// gross weight, or between purchase and selling units, is enforced here.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> PurchaseUnitGrossWeight
        {
            get
            {
                return _PurchaseUnitGrossWeight;
            }
            set
            {
                base.ReportPropertyChanging("PurchaseUnitGrossWeight");
                _PurchaseUnitGrossWeight = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                base.ReportPropertyChanged("PurchaseUnitGrossWeight");
            }
        }
        private Nullable<global::System.Decimal> _PurchaseUnitGrossWeight;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> SellingUnitNetWeight
        {
            get
            {
                return _SellingUnitNetWeight;
            }
            set
            {
                base.ReportPropertyChanging("SellingUnitNetWeight");
                _SellingUnitNetWeight = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                base.ReportPropertyChanged("SellingUnitNetWeight");
            }
        }
        private Nullable<global::System.Decimal> _SellingUnitNetWeight;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> SellingUnitGrossWeight
        {
            get
            {
                return _SellingUnitGrossWeight;
            }
            set
            {
                base.ReportPropertyChanging("SellingUnitGrossWeight");
                _SellingUnitGrossWeight = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                base.ReportPropertyChanged("SellingUnitGrossWeight");
            }
        }
        private Nullable<global::System.Decimal> _SellingUnitGrossWeight;
        
        /// <summary>
        /// Kept as a string rather than a number, so leading zeros and non-digit characters survive
        /// unchanged.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FiAccountNo
        {
            get
            {
                return _FiAccountNo;
            }
            set
            {
                base.ReportPropertyChanging("FiAccountNo");
                _FiAccountNo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                base.ReportPropertyChanged("FiAccountNo");
            }
        }
        private global::System.String _FiAccountNo;
        
        /// <summary>
        /// The purchase and selling currencies are separate nullable IDs. Nothing here checks that
        /// they match or that both are set.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> PurchaseCurrencyID
        {
            get
            {
                return _PurchaseCurrencyID;
            }
            set
            {
                base.ReportPropertyChanging("PurchaseCurrencyID");
                _PurchaseCurrencyID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                base.ReportPropertyChanged("PurchaseCurrencyID");
            }
        }
        private Nullable<global::System.Int32> _PurchaseCurrencyID;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> SellingCurrencyID
        {
            get
            {
                return _SellingCurrencyID;
            }
            set
            {
                base.ReportPropertyChanging("SellingCurrencyID");
                _SellingCurrencyID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                base.ReportPropertyChanged("SellingCurrencyID");
            }
        }
        private Nullable<global::System.Int32> _SellingCurrencyID;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> VATCategoryID
        {
            get
            {
                return _VATCategoryID;
            }
            set
            {
                base.ReportPropertyChanging("VATCategoryID");
                _VATCategoryID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                base.ReportPropertyChanged("VATCategoryID");
            }
        }
        private Nullable<global::System.Int32> _VATCategoryID;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DescriptionDocumentLink
        {
            get
            {
                return _DescriptionDocumentLink;
            }
            set
            {
                base.ReportPropertyChanging("DescriptionDocumentLink");
                _DescriptionDocumentLink = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                base.ReportPropertyChanged("DescriptionDocumentLink");
            }
        }
        private global::System.String _DescriptionDocumentLink;
        
        /// <summary>
        /// The second non-nullable flag. Like InventoryItem, it defaults to false when not set
        /// explicitly.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean Active
        {
            get
            {
                return _Active;
            }
            set
            {
                base.ReportPropertyChanging("Active");
                _Active = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                base.ReportPropertyChanged("Active");
            }
        }
        private global::System.Boolean _Active;
        
        /// <summary>
        /// A nullable ID stored as given. Nothing in this class checks StatusID against Active, so
        /// the two can hold any combination.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> StatusID
        {
            get
            {
                return _StatusID;
            }
            set
            {
                base.ReportPropertyChanging("StatusID");
                _StatusID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                base.ReportPropertyChanged("StatusID");
            }
        }
        private Nullable<global::System.Int32> _StatusID;
        
        /// <summary>
        /// The audit dates and user names are never filled in by this class itself. Callers must
        /// set CreatedOn, CreatedBy, EditedOn and EditedBy, or they stay null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            set
            {
                base.ReportPropertyChanging("CreatedOn");
                _CreatedOn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                base.ReportPropertyChanged("CreatedOn");
            }
        }
        private Nullable<global::System.DateTime> _CreatedOn;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CreatedBy
        {
            get
            {
                return _CreatedBy;
            }
            set
            {
                base.ReportPropertyChanging("CreatedBy");
                _CreatedBy = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                base.ReportPropertyChanged("CreatedBy");
            }
        }
        private global::System.String _CreatedBy;
        
        /// <summary>
        /// Assigning EditedOn reports a change even when the value is unchanged, because this
        /// setter has no equality guard.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> EditedOn
        {
            get
            {
                return _EditedOn;
            }
            set
            {
                base.ReportPropertyChanging("EditedOn");
                _EditedOn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                base.ReportPropertyChanged("EditedOn");
            }
        }
        private Nullable<global::System.DateTime> _EditedOn;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EditedBy
        {
            get
            {
                return _EditedBy;
            }
            set
            {
                base.ReportPropertyChanging("EditedBy");
                _EditedBy = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                base.ReportPropertyChanged("EditedBy");
            }
        }
        private global::System.String _EditedBy;
        
        /// <summary>
        /// A byte-array column, nullable like the other reference-typed properties.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] TStamp
        {
            get
            {
                // Only this getter routes through StructuralObject.GetValidValue instead of
                // returning the field directly. Writing into the array's elements never passes
                // through the setter, so to record a different TStamp, assign a new array through
                // the setter.
                return StructuralObject.GetValidValue(_TStamp);
            }
            set
            {
                base.ReportPropertyChanging("TStamp");
                // The true argument permits null, matching IsNullable=true in the attribute.
                _TStamp = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                base.ReportPropertyChanged("TStamp");
            }
        }
        /// <summary>
        /// Null until the value is assigned, either by a caller or when the entity is loaded.
        /// </summary>
        private global::System.Byte[] _TStamp;
    
        #endregion
    
    }
	
    #endregion
}
