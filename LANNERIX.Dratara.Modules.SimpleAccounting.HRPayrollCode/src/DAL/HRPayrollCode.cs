/*
 * Entity Framework entity for one payroll-code row in the HRPayrollCodeDataModel model. It carries
 * an integer key, a code number, three name columns, a status id, audit fields and a byte-array
 * stamp. Each property setter wraps the field write in ReportPropertyChanging and
 * ReportPropertyChanged, so the owning ObjectContext's change tracker records the edit. The
 * attributes map each property to the conceptual model and to data-contract serialization.
 * Instances come from HRPayrollCodeDataContext queries or from the CreateHRPayrollCode factory.
 */
namespace LANNERIX.Dratara.Modules.SimpleAccounting.HRPayrollCode.DAL
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// IsReference=true makes the data-contract serializer keep object identity, so an entity
    /// reached twice in one graph is written once and referenced after that.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="HRPayrollCodeDataModel", Name="HRPayrollCode")]
    public class HRPayrollCode : EntityObject
    {
    	/// <summary>
    	/// Builds a new entity with only the key set; every other property stays null until it is
    	/// assigned, which all the non-key columns allow.
    	/// </summary>
    	public static HRPayrollCode CreateHRPayrollCode(int payrollCodeID)
        {
            return new HRPayrollCode {PayrollCodeID = payrollCodeID};
        }
		
		/// <summary>
		/// Entity key column, declared not nullable; the key and the entity set together identify
		/// the tracked object inside its context.
		/// </summary>
		[DataMember()]
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        public int PayrollCodeID
        {
            get
            {
                return this._PayrollCodeID;
            }
            set
            {
                // Unlike the other setters, this one skips notification when the value is
                // unchanged, so assigning the same key again raises no change events.
                if ((this._PayrollCodeID != value))
                {
                    // The changing notice comes before the field write and the changed notice
                    // after it, so the tracker sees the old and the new value in that order.
                    this.ReportPropertyChanging("PayrollCodeID");
                    this._PayrollCodeID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("PayrollCodeID");
                }
            }
        }
        /// <summary>
        /// Backing field for the key; it holds 0 until the factory, a query or the setter assigns
        /// it.
        /// </summary>
        private int _PayrollCodeID;
    	[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string PayrollCodeNameEn
        {
            get
            {
                return this._PayrollCodeNameEn;
            }
            set
            {
                this.ReportPropertyChanging("PayrollCodeNameEn");
                // The true argument marks the property as nullable, so null is accepted; the same
                // pair of notices frames every string setter in this class.
                this._PayrollCodeNameEn = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PayrollCodeNameEn");
            }
        }
        private string _PayrollCodeNameEn;
    	[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string PayrollCodeNo
        {
            get
            {
                return this._PayrollCodeNo;
            }
            set
            {
                this.ReportPropertyChanging("PayrollCodeNo");
                this._PayrollCodeNo = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PayrollCodeNo");
            }
        }
        private string _PayrollCodeNo;
    	
		[DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> StatusID
        {
            get
            {
                return this._StatusID;
            }
            set
            {
                this.ReportPropertyChanging("StatusID");
                this._StatusID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("StatusID");
            }
        }
        private Nullable<int> _StatusID;
    	[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> CreatedOn
        {
            get
            {
                return this._CreatedOn;
            }
            set
            {
                this.ReportPropertyChanging("CreatedOn");
                this._CreatedOn = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CreatedOn");
            }
        }
        private Nullable<global::System.DateTime> _CreatedOn;
    	
		[DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string CreatedBy
        {
            get
            {
                return this._CreatedBy;
            }
            set
            {
                this.ReportPropertyChanging("CreatedBy");
                this._CreatedBy = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CreatedBy");
            }
        }
        private string _CreatedBy;
    	[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> EditedOn
        {
            get
            {
                return this._EditedOn;
            }
            set
            {
                this.ReportPropertyChanging("EditedOn");
                this._EditedOn = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EditedOn");
            }
        }
        private Nullable<global::System.DateTime> _EditedOn;
    	
		[DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string EditedBy
        {
            get
            {
                return this._EditedBy;
            }
            set
            {
                this.ReportPropertyChanging("EditedBy");
                this._EditedBy = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("EditedBy");
            }
        }
        private string _EditedBy;
    	
		[DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Byte[] TStamp
        {
            get
            {
                return StructuralObject.GetValidValue(this._TStamp);
            }
            set
            {
                this.ReportPropertyChanging("TStamp");
                this._TStamp = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TStamp");
            }
        }
        private byte[] _TStamp;
    	
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string PayrollCodeNameDe
        {
            get
            {
                return this._PayrollCodeNameDe;
            }
            set
            {
                this.ReportPropertyChanging("PayrollCodeNameDe");
                this._PayrollCodeNameDe = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PayrollCodeNameDe");
            }
        }
        private string _PayrollCodeNameDe;
    	
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string PayrollCodeNameAr
        {
            get
            {
                return this._PayrollCodeNameAr;
            }
            set
            {
                this.ReportPropertyChanging("PayrollCodeNameAr");
                this._PayrollCodeNameAr = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PayrollCodeNameAr");
            }
        }
        private string _PayrollCodeNameAr;
    	
    }
}
