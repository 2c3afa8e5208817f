/*
 * Entity Framework entity object for one account row, mapped to the FiAccount type of the model
 * namespace. Every property setter wraps its assignment in ReportPropertyChanging and
 * ReportPropertyChanged, so the owning ObjectContext's change tracker records the new value. Each
 * value also passes through StructuralObject.SetValidValue on the way in. FiAccountID is the only
 * entity key, and it and FiAccountFiscalYearID are the only non-nullable columns. The DataContract
 * and DataMember attributes let the entity be serialized with its property values.
 */
namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount.DAL
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// IsReference=true makes the data contract serializer keep object references, so an account
    /// reached twice in one graph is written once.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount.Model", Name="FiAccount")]
    public class FiAccount : EntityObject
    {
        /// <summary>
        /// Fills only the two non-nullable columns. Every other property is left null until set.
        /// </summary>
        public static FiAccount CreateFiAccount(int fiAccountID, int fiAccountFiscalYearID)
        {
            FiAccount FiAccount = new FiAccount();
            FiAccount.FiAccountID = fiAccountID;
            FiAccount.FiAccountFiscalYearID = fiAccountFiscalYearID;
            return FiAccount;
        }

    	/// <summary>
    	/// Backing field of the entity key. The context identifies the tracked row by this value.
    	/// </summary>
    	private int _FiAccountID;
    	[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
    	[DataMember()]
    	public int FiAccountID
    	{
    	    get
    	    {
    	        return _FiAccountID;
    	    }
    	    set
    	    {
    	        // Only the key setter compares first, so assigning the key its current value sends
    	        // no change notifications.
    	        if (_FiAccountID != value)
    	        {
    	            this.ReportPropertyChanging("FiAccountID");
    	            // The int overload of SetValidValue has no null check to make and stores the
    	            // value as given.
    	            _FiAccountID = StructuralObject.SetValidValue(value);
    	            this.ReportPropertyChanged("FiAccountID");
    	        }
    	    }
    	}
    
    	private string _FiAccountNo;
    	[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    	[DataMember()]
    	public string FiAccountNo
    	{
    	    get
    	    {
    	        return _FiAccountNo;
    	    }
    	    set
    	    {
    	        // The non-key setters notify on every assignment, even when the new value equals
    	        // the old one.
    	        this.ReportPropertyChanging("FiAccountNo");
    	        // The true argument marks the column as nullable, so SetValidValue accepts null
    	        // here. With false, it would raise a ConstraintException on null.
    	        _FiAccountNo = StructuralObject.SetValidValue(value, true);
    	        this.ReportPropertyChanged("FiAccountNo");
    	    }
    	}
    
    	private int _FiAccountFiscalYearID;
    	[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
    	[DataMember()]
    	public int FiAccountFiscalYearID
    	{
    	    get
    	    {
    	        return _FiAccountFiscalYearID;
    	    }
    	    set
    	    {
    	        this.ReportPropertyChanging("FiAccountFiscalYearID");
    	        // Non-nullable int column, so the overload without a nullability flag is used.
    	        _FiAccountFiscalYearID = StructuralObject.SetValidValue(value);
    	        this.ReportPropertyChanged("FiAccountFiscalYearID");
    	    }
    	}
    
    	/// <summary>
    	/// Nullable byte, so the level holds 0 to 255 or null.
    	/// </summary>
    	private Nullable<byte> _FiAccountLevel;
    	[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    	[DataMember()]
    	public Nullable<byte> FiAccountLevel
    	{
    	    get
    	    {
    	        return _FiAccountLevel;
    	    }
    	    set
    	    {
    	        this.ReportPropertyChanging("FiAccountLevel");
    	        _FiAccountLevel = StructuralObject.SetValidValue(value);
    	        this.ReportPropertyChanged("FiAccountLevel");
    	    }
    	}
    
    	private string _FiAccountNameEn;
    	[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    	[DataMember()]
    	public string FiAccountNameEn
    	{
    	    get
    	    {
    	        return _FiAccountNameEn;
    	    }
    	    set
    	    {
    	        this.ReportPropertyChanging("FiAccountNameEn");
    	        // Each language name uses the nullable string overload, so any of the three names
    	        // may be null.
    	        _FiAccountNameEn = StructuralObject.SetValidValue(value, true);
    	        this.ReportPropertyChanged("FiAccountNameEn");
    	    }
    	}
    
    	private string _FiAccountNameDe;
    	[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    	[DataMember()]
    	public string FiAccountNameDe
    	{
    	    get
    	    {
    	        return _FiAccountNameDe;
    	    }
    	    set
    	    {
    	        this.ReportPropertyChanging("FiAccountNameDe");
    	        _FiAccountNameDe = StructuralObject.SetValidValue(value, true);
    	        this.ReportPropertyChanged("FiAccountNameDe");
    	    }
    	}
    
    	private string _FiAccountNameAr;
    	[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    	[DataMember()]
    	public string FiAccountNameAr
    	{
    	    get
    	    {
    	        return _FiAccountNameAr;
    	    }
    	    set
    	    {
    	        this.ReportPropertyChanging("FiAccountNameAr");
    	        _FiAccountNameAr = StructuralObject.SetValidValue(value, true);
    	        this.ReportPropertyChanged("FiAccountNameAr");
    	    }
    	}
    
    	/// <summary>
    	/// Nullable int column, stored as given.
    	/// </summary>
    	private Nullable<int> _ParentFiAccountID;
    	[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    	[DataMember()]
    	public Nullable<int> ParentFiAccountID
    	{
    	    get
    	    {
    	        return _ParentFiAccountID;
    	    }
    	    set
    	    {
    	        this.ReportPropertyChanging("ParentFiAccountID");
    	        _ParentFiAccountID = StructuralObject.SetValidValue(value);
    	        this.ReportPropertyChanged("ParentFiAccountID");
    	    }
    	}
    
    	private Nullable<int> _SortingPosition;
    	[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    	[DataMember()]
    	public Nullable<int> SortingPosition
    	{
    	    get
    	    {
    	        return _SortingPosition;
    	    }
    	    set
    	    {
    	        this.ReportPropertyChanging("SortingPosition");
    	        _SortingPosition = StructuralObject.SetValidValue(value);
    	        this.ReportPropertyChanged("SortingPosition");
    	    }
    	}
    
    	private Nullable<int> _FiAccountTypeID;
    	[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    	[DataMember()]
    	public Nullable<int> FiAccountTypeID
    	{
    	    get
    	    {
    	        return _FiAccountTypeID;
    	    }
    	    set
    	    {
    	        this.ReportPropertyChanging("FiAccountTypeID");
    	        // Nullable int columns go through the Nullable<int> overload of SetValidValue and
    	        // keep null as null.
    	        _FiAccountTypeID = StructuralObject.SetValidValue(value);
    	        this.ReportPropertyChanged("FiAccountTypeID");
    	    }
    	}
    
    	private Nullable<bool> _Chargeable;
    	[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    	[DataMember()]
    	public Nullable<bool> Chargeable
    	{
    	    get
    	    {
    	        return _Chargeable;
    	    }
    	    set
    	    {
    	        this.ReportPropertyChanging("Chargeable");
    	        // Nullable bool column, so it has three states: true, false or null.
    	        _Chargeable = StructuralObject.SetValidValue(value);
    	        this.ReportPropertyChanged("Chargeable");
    	    }
    	}
    
    	private Nullable<int> _StatusID;
    	[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    	[DataMember()]
    	public Nullable<int> StatusID
    	{
    	    get
    	    {
    	        return _StatusID;
    	    }
    	    set
    	    {
    	        this.ReportPropertyChanging("StatusID");
    	        _StatusID = StructuralObject.SetValidValue(value);
    	        this.ReportPropertyChanged("StatusID");
    	    }
    	}
    
    	private Nullable<System.DateTime> _CreatedOn;
    	[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    	[DataMember()]
    	public Nullable<System.DateTime> CreatedOn
    	{
    	    get
    	    {
    	        return _CreatedOn;
    	    }
    	    set
    	    {
    	        this.ReportPropertyChanging("CreatedOn");
    	        // CreatedOn and EditedOn are nullable DateTime values, and CreatedBy and EditedBy
    	        // are nullable strings.
    	        _CreatedOn = StructuralObject.SetValidValue(value);
    	        this.ReportPropertyChanged("CreatedOn");
    	    }
    	}
    
    	private string _CreatedBy;
    	[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    	[DataMember()]
    	public string CreatedBy
    	{
    	    get
    	    {
    	        return _CreatedBy;
    	    }
    	    set
    	    {
    	        this.ReportPropertyChanging("CreatedBy");
    	        _CreatedBy = StructuralObject.SetValidValue(value, true);
    	        this.ReportPropertyChanged("CreatedBy");
    	    }
    	}
    
    	private Nullable<System.DateTime> _EditedOn;
    	[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    	[DataMember()]
    	public Nullable<System.DateTime> EditedOn
    	{
    	    get
    	    {
    	        return _EditedOn;
    	    }
    	    set
    	    {
    	        this.ReportPropertyChanging("EditedOn");
    	        _EditedOn = StructuralObject.SetValidValue(value);
    	        this.ReportPropertyChanged("EditedOn");
    	    }
    	}
    
    	private string _EditedBy;
    	[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    	[DataMember()]
    	public string EditedBy
    	{
    	    get
    	    {
    	        return _EditedBy;
    	    }
    	    set
    	    {
    	        this.ReportPropertyChanging("EditedBy");
    	        _EditedBy = StructuralObject.SetValidValue(value, true);
    	        this.ReportPropertyChanged("EditedBy");
    	    }
    	}
    
    	/// <summary>
    	/// Byte array column. Arrays are reference types, so they are handled by the byte[]
    	/// overloads below.
    	/// </summary>
    	private byte[] _TStamp;
    	[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    	[DataMember()]
    	public byte[] TStamp
    	{
    	    get
    	    {
    	        // GetValidValue returns a copy of the stored array, so changing the returned bytes
    	        // does not change the entity's value.
    	        return StructuralObject.GetValidValue(_TStamp);
    	    }
    	    set
    	    {
    	        this.ReportPropertyChanging("TStamp");
    	        // The true flag allows a null array to be stored.
    	        _TStamp = StructuralObject.SetValidValue(value, true);
    	        this.ReportPropertyChanged("TStamp");
    	    }
    	}
    }
}
