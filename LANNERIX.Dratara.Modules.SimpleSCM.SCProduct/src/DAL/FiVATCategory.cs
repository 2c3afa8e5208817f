namespace LANNERIX.Dratara.Modules.SimpleSCM.SCProduct.DAL
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    /// <summary>
    /// IsReference keeps object identity across WCF serialization, so entities reachable twice are
    /// written once and shared graphs survive.
    /// </summary>
    [DataContract(IsReference = true)]
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="SCProductDataModel", Name="FiVATCategory")]
    public class FiVATCategory : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Only the key is set; every other property is nullable and stays null until assigned.
        /// </summary>
        public static FiVATCategory CreateFiVATCategory(int vATCategoryID)
        {
            return new FiVATCategory
            {
                VATCategoryID = vATCategoryID
            };
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// Entity key: changing it on an attached entity is rejected by the state manager, so set
        /// it before attaching.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int VATCategoryID
        {
            get
            {
                return _VATCategoryID;
            }
            set
            {
                // Equal values are skipped so change tracking does not mark the key as modified.
                if (_VATCategoryID != value)
                {
                    ReportPropertyChanging("VATCategoryID");
                    _VATCategoryID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("VATCategoryID");
                }
            }
        }
        private int _VATCategoryID;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string VATCategoryNameEn
        {
            get
            {
                return _VATCategoryNameEn;
            }
            set
            {
                // Unlike the key, this setter always reports a change, even when the same value is
                // assigned, which marks the property modified.
                ReportPropertyChanging("VATCategoryNameEn");
                // The true argument allows null; passing false would throw on a null name.
                _VATCategoryNameEn = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("VATCategoryNameEn");
            }
        }
        private string _VATCategoryNameEn;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string VATCategoryNameDe
        {
            get
            {
                return _VATCategoryNameDe;
            }
            set
            {
                ReportPropertyChanging("VATCategoryNameDe");
                _VATCategoryNameDe = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("VATCategoryNameDe");
            }
        }
        private string _VATCategoryNameDe;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string VATCategoryNameAr
        {
            get
            {
                return _VATCategoryNameAr;
            }
            set
            {
                ReportPropertyChanging("VATCategoryNameAr");
                _VATCategoryNameAr = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("VATCategoryNameAr");
            }
        }
        private string _VATCategoryNameAr;

        /// <summary>
        /// Null means no percentage recorded, which is distinct from zero.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<decimal> VATPercentage
        {
            get
            {
                return _VATPercentage;
            }
            set
            {
                ReportPropertyChanging("VATPercentage");
                _VATPercentage = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VATPercentage");
            }
        }
        private Nullable<decimal> _VATPercentage;

        /// <summary>
        /// Nullable, so callers filtering on active records must decide how to treat null as well
        /// as false.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<bool> Active
        {
            get
            {
                return _Active;
            }
            set
            {
                ReportPropertyChanging("Active");
                _Active = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Active");
            }
        }
        private Nullable<bool> _Active;

        /// <summary>
        /// Audit fields are plain nullable columns; nothing in this class fills them, so callers
        /// must set them on create and edit.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            set
            {
                ReportPropertyChanging("CreatedOn");
                _CreatedOn = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreatedOn");
            }
        }
        private Nullable<global::System.DateTime> _CreatedOn;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
        private string _CreatedBy;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> EditedOn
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
        private Nullable<global::System.DateTime> _EditedOn;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
        private string _EditedBy;

        /// <summary>
        /// Row-version bytes read back from the database, used to detect concurrent edits when the
        /// model maps it for concurrency checks.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public byte[] TStamp
        {
            get
            {
                // GetValidValue returns a copy, so changing the returned array does not alter the
                // tracked value; assign a new array through the setter instead.
                return StructuralObject.GetValidValue(_TStamp);
            }
            set
            {
                ReportPropertyChanging("TStamp");
                _TStamp = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TStamp");
            }
        }
        private byte[] _TStamp;

        #endregion
    }
}
