/*
 * Maps one bed row of the CCBed entity set for an Entity Framework object context. The row holds
 * the BedID key, a bed number, room and floor, and optional category, visit and status ids. It
 * also holds a companion flag, audit fields and a TStamp byte array. Every property setter wraps
 * its field write in ReportPropertyChanging and ReportPropertyChanged, so the owning context's
 * change tracker sees each edit and knows which columns to save. CreateCCBed fills the three
 * non-nullable members, and the rest keep null or their type defaults until set.
 */
namespace LANNERIX.Dratara.Modules.Altatec.CCPatientVisit.DAL
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [DataContract(IsReference=true)]
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="P2DrataraModel", Name="CCBed")]
    public class CCBed : EntityObject
    {
        #region Private Fields
    	private int _BedID;
    	private string _BedNr;
    	private string _Room;
    	private Nullable<int> _Floor;
    	private Nullable<int> _CategoryID;
    	private Nullable<int> _VisitID;
    	private bool _Companion;
    	private Nullable<int> _StatusID;
    	private Nullable<System.DateTime> _CreatedOn;
    	private string _CreatedBy;
    	private Nullable<System.DateTime> _EditedOn;
    	private string _EditedBy;
    	/// <summary>
    	/// Backing field for TStamp; unlike the other fields, it is read back through GetValidValue
    	/// rather than returned directly.
    	/// </summary>
    	private byte[] _TStamp;

	#endregion

        #region Factory Method
    
    	/// <summary>
    	/// Create a new CCBed object.
    	/// </summary>
    	/// <param name="bedID">Initial value of the BedID property.</param>
    	/// <param name="bedNr">Initial value of the BedNr property.</param>
    	/// <param name="companion">Initial value of the Companion property.</param>
    	public static CCBed CreateCCBed(int bedID, string bedNr, bool companion)
    	{
    		// The factory assigns through the properties, not the fields, so new beds pass the
    		// same validation as later edits. For example, CreateCCBed(5, null, false) reaches
    		// BedNr's SetValidValue with nullability false, so the null number is rejected there.
    		CCBed cCBed = new CCBed();
    		cCBed.BedID = bedID;
    		cCBed.BedNr = bedNr;
    		cCBed.Companion = companion;
    		return cCBed;
    	}

	#endregion
	#region EntityGeneric Properties
    
        /// <summary>
        /// BedID is the entity key (EntityKeyProperty=true) and is not nullable, so it is the value
        /// the context uses to tell one bed from another.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
    	public int BedID
    	{
    		get
    		{
    			return _BedID;
    		}
    		set
    		{
    			// Unlike the other setters, this one skips both notifications when the new value
    			// equals the current one, so reassigning the same key reports no change.
    			if (_BedID != value)
    			{
    			    // Changing is reported before the write and Changed after it, so the tracker
    			    // can note the old value first and then mark the property modified.
    			    ReportPropertyChanging("BedID");
    				_BedID = StructuralObject.SetValidValue(value);
    				ReportPropertyChanged("BedID");
    			}
    		}
    	}
    	
    	[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
    	public string BedNr
    	{
    		get
    		{
    			return _BedNr;
    		}
    		set
    		{
                ReportPropertyChanging("BedNr");
    			// Nullability false matches IsNullable=false on the attribute, so a null bed
    			// number is rejected instead of stored.
    			_BedNr = StructuralObject.SetValidValue(value, false);
    			ReportPropertyChanged("BedNr");
    		}
    	}
    	
    	[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
    	public string Room
    	{
    		get
    		{
    			return _Room;
    		}
    		set
    		{
                ReportPropertyChanging("Room");
    			// Passing true lets Room hold null, which matches its IsNullable=true attribute;
    			// CreatedBy and EditedBy follow the same pattern.
    			_Room = StructuralObject.SetValidValue(value, true);
    			ReportPropertyChanged("Room");
    		}
    	}
    	
    	[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
    	public Nullable<int> Floor
    	{
    		get
    		{
    			return _Floor;
    		}
    		set
    		{
                ReportPropertyChanging("Floor");
    			// The nullable int overload passes any value through, null included, so there is
    			// no range check on floor, category, visit or status ids.
    			_Floor = StructuralObject.SetValidValue(value);
    			ReportPropertyChanged("Floor");
    		}
    	}
    	
    	[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
    	public Nullable<int> CategoryID
    	{
    		get
    		{
    			return _CategoryID;
    		}
    		set
    		{
                ReportPropertyChanging("CategoryID");
    			_CategoryID = StructuralObject.SetValidValue(value);
    			ReportPropertyChanged("CategoryID");
    		}
    	}
    	
    	[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
    	public Nullable<int> VisitID
    	{
    		get
    		{
    			return _VisitID;
    		}
    		set
    		{
                ReportPropertyChanging("VisitID");
    			_VisitID = StructuralObject.SetValidValue(value);
    			ReportPropertyChanged("VisitID");
    		}
    	}
    	
    	[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
    	public bool Companion
    	{
    		get
    		{
    			return _Companion;
    		}
    		set
    		{
                // Companion is a plain bool, so it always has a value; a bed built without the
                // factory starts with false.
                ReportPropertyChanging("Companion");
    			_Companion = StructuralObject.SetValidValue(value);
    			ReportPropertyChanged("Companion");
    		}
    	}
    	
    	[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
    	public Nullable<int> StatusID
    	{
    		get
    		{
    			return _StatusID;
    		}
    		set
    		{
                ReportPropertyChanging("StatusID");
    			_StatusID = StructuralObject.SetValidValue(value);
    			ReportPropertyChanged("StatusID");
    		}
    	}
    	
    	[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
    	public Nullable<System.DateTime> CreatedOn
    	{
    		get
    		{
    			return _CreatedOn;
    		}
    		set
    		{
                ReportPropertyChanging("CreatedOn");
    			// Nothing in this class fills CreatedOn, CreatedBy, EditedOn or EditedBy, so
    			// callers must set the audit fields themselves before saving.
    			_CreatedOn = StructuralObject.SetValidValue(value);
    			ReportPropertyChanged("CreatedOn");
    		}
    	}
    	
    	[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
    	public string CreatedBy
    	{
    		get
    		{
    			return _CreatedBy;
    		}
    		set
    		{
                ReportPropertyChanging("CreatedBy");
    			_CreatedBy = StructuralObject.SetValidValue(value, true);
    			ReportPropertyChanged("CreatedBy");
    		}
    	}
    	
    	[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
    	public Nullable<System.DateTime> EditedOn
    	{
    		get
    		{
    			return _EditedOn;
    		}
    		set
    		{
                ReportPropertyChanging("EditedOn");
    			_EditedOn = StructuralObject.SetValidValue(value);
    			ReportPropertyChanged("EditedOn");
    		}
    	}
    	
    	[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
    	public string EditedBy
    	{
    		get
    		{
    			return _EditedBy;
    		}
    		set
    		{
                ReportPropertyChanging("EditedBy");
    			_EditedBy = StructuralObject.SetValidValue(value, true);
    			ReportPropertyChanged("EditedBy");
    		}
    	}
    	
    	[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
    	public byte[] TStamp
    	{
    		get
    		{
    			// This is the only getter that goes through GetValidValue instead of returning its
    			// field.
    			return StructuralObject.GetValidValue(_TStamp);
    		}
    		set
    		{
                ReportPropertyChanging("TStamp");
    			// Passing true allows a null TStamp, in line with its IsNullable=true attribute.
    			_TStamp = StructuralObject.SetValidValue(value, true);
    			ReportPropertyChanged("TStamp");
    		}
    	}

	#endregion

    }
}
