/*
 * Describes which field of which entity and module carries uniqueness and mandatory flags, as an
 * Entity Framework entity keyed by a validation ID. Each setter reports the change to the
 * EntityObject base around the assignment, so the change tracker records edits. Every column
 * except the key accepts null, so the factory needs only the ID. The class is serializable by the
 * binary formatter and by data-contract serializers.
 */
namespace LANNERIX.Dratara.Modules.Framework.ModuleManager.DAL
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [Serializable]
	[DataContract(IsReference = true)]
    [EdmEntityType(NamespaceName="P2DrataraModel", Name="XConfigValidationMandatoryFields")]
    public partial class XConfigValidationMandatoryFields : EntityObject
    {
        /// <summary>
        /// Only the key is required, so the factory sets ValidationID and leaves every flag, name
        /// and audit value null. Example: CreateXConfigValidationMandatoryFields(3) has IsMandatory
        /// null, not false.
        /// </summary>
        public static XConfigValidationMandatoryFields CreateXConfigValidationMandatoryFields(int validationID)
        {
            return new XConfigValidationMandatoryFields { ValidationID = validationID };
        }
        /// <summary>
        /// Entity key of the row. It is the only non-nullable column in this class.
        /// </summary>
        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        public int ValidationID
        {
            get
            {
                return _ValidationID;
            }
            set
            {
                // Assigning the key's current value is skipped with no notifications, while every
                // other setter here reports even an unchanged value.
                if (_ValidationID != value)
                {
                    ReportPropertyChanging("ValidationID");
                    _ValidationID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ValidationID");
                }
            }
        }
        private int _ValidationID;

        /// <summary>
        /// Unlike the field-content entity, EntityName, FieldName and ModuleName are nullable here,
        /// so a row can exist without naming its target.
        /// </summary>
        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public string EntityName
        {
            get
            {
                return _EntityName;
            }
            set
            {
                ReportPropertyChanging("EntityName");
                // Passing true lets StructuralObject.SetValidValue accept null for this column
                // instead of throwing.
                _EntityName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EntityName");
            }
        }
        private string _EntityName;

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public string FieldName
        {
            get
            {
                return _FieldName;
            }
            set
            {
                ReportPropertyChanging("FieldName");
                _FieldName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FieldName");
            }
        }
        private string _FieldName;

        /// <summary>
        /// IsMandatory, IsUnique and IsUniqueInCombination are nullable booleans, so each can be
        /// true, false or null. Code reading them must treat null apart from false.
        /// </summary>
        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public global::System.Nullable<global::System.Boolean> IsMandatory
        {
            get
            {
                return _IsMandatory;
            }
            set
            {
                ReportPropertyChanging("IsMandatory");
                _IsMandatory = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsMandatory");
            }
        }
        private global::System.Nullable<global::System.Boolean> _IsMandatory;

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public global::System.Nullable<global::System.Boolean> IsUnique
        {
            get
            {
                return _IsUnique;
            }
            set
            {
                ReportPropertyChanging("IsUnique");
                _IsUnique = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsUnique");
            }
        }
        private global::System.Nullable<global::System.Boolean> _IsUnique;

        /// <summary>
        /// Nothing in this class checks this flag against IsUnique; any combination of the three
        /// flags is stored as given.
        /// </summary>
        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public global::System.Nullable<global::System.Boolean> IsUniqueInCombination
        {
            get
            {
                return _IsUniqueInCombination;
            }
            set
            {
                ReportPropertyChanging("IsUniqueInCombination");
                _IsUniqueInCombination = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsUniqueInCombination");
            }
        }
        private global::System.Nullable<global::System.Boolean> _IsUniqueInCombination;

        /// <summary>
        /// A free-form string with no set of allowed values enforced here; null is accepted.
        /// </summary>
        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public string ValidationType
        {
            get
            {
                return _ValidationType;
            }
            set
            {
                ReportPropertyChanging("ValidationType");
                _ValidationType = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ValidationType");
            }
        }
        private string _ValidationType;

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public string ModuleName
        {
            get
            {
                return _ModuleName;
            }
            set
            {
                ReportPropertyChanging("ModuleName");
                _ModuleName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ModuleName");
            }
        }
        private string _ModuleName;

        /// <summary>
        /// CreatedOn, CreatedBy, EditedOn and EditedBy are plain nullable audit values that this
        /// class never sets on its own.
        /// </summary>
        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public global::System.Nullable<global::System.DateTime> CreatedOn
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
        private global::System.Nullable<global::System.DateTime> _CreatedOn;

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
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

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public global::System.Nullable<global::System.DateTime> EditedOn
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
        private global::System.Nullable<global::System.DateTime> _EditedOn;

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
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
        /// Row-version byte array, nullable like every other non-key column. The getter goes
        /// through StructuralObject.GetValidValue rather than returning the field directly.
        /// </summary>
        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public byte[] TStamp
        {
            get
            {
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

        /// <summary>
        /// EntityTableName is stored separately from EntityName, and no code here keeps the two in
        /// step.
        /// </summary>
        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public string EntityTableName
        {
            get
            {
                return _EntityTableName;
            }
            set
            {
                ReportPropertyChanging("EntityTableName");
                _EntityTableName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EntityTableName");
            }
        }
        private string _EntityTableName;
    }
}
