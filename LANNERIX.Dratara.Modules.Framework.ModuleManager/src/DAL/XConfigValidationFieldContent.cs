/*
 * Describes one row of per-field validation settings for an Entity Framework ObjectContext model:
 * which module, entity and field it applies to, plus optional rules such as a control type, a
 * regular expression, date, integer and text-length bounds, a validation type, audit stamps and a
 * byte-array timestamp. Each property setter reports the change to the EntityObject base before
 * and after storing the new value, so the change tracker sees every assignment. Instances are made
 * through the static factory or by setting properties directly. The class is serializable both by
 * the binary formatter and by data-contract serializers.
 */
namespace LANNERIX.Dratara.Modules.Framework.ModuleManager.DAL
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [Serializable]
	[DataContract(IsReference = true)]
    [EdmEntityType(NamespaceName="P2DrataraModel", Name="XConfigValidationFieldContent")]
    public partial class XConfigValidationFieldContent : EntityObject
    {
        /// <summary>
        /// Sets exactly the four non-nullable columns, so a new instance satisfies the model's
        /// required fields; every other property stays null. Example:
        /// CreateXConfigValidationFieldContent(7, "Sales", "Order", "Total") yields ValidationID 7
        /// with ControlType, RegEx and the bounds all null.
        /// </summary>
        public static XConfigValidationFieldContent CreateXConfigValidationFieldContent(int validationID, string moduleName, string entityName, string fieldName)
        {
            // The initializer runs the setters in the listed order, so a null moduleName throws
            // before EntityName or FieldName is assigned.
            return new XConfigValidationFieldContent
            {
                ValidationID = validationID, ModuleName = moduleName, EntityName = entityName, FieldName = fieldName
            };
        }
        /// <summary>
        /// Entity key of this row. Only this property is marked as the key, so the validation ID
        /// alone identifies the entity.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember]
        public int ValidationID
        {
            get
            {
                return _ValidationID;
            }
            set
            {
                // Assigning the value the key already holds raises no notifications. For example,
                // passing 0 to the factory leaves the default 0 untouched and reports nothing.
                if (_ValidationID != value)
                {
                    // Changing must be reported before the field is written and Changed after it,
                    // because the base class pairs the two calls around one property name.
                    ReportPropertyChanging("ValidationID");
                    _ValidationID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ValidationID");
                }
            }
        }
        private int _ValidationID;

        /// <summary>
        /// ModuleName, EntityName and FieldName are the required text columns that place this rule
        /// on one field of one entity in one module.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public string ModuleName
        {
            get
            {
                return _ModuleName;
            }
            set
            {
                // Unlike the key, this setter has no equality check, so assigning the same string
                // again still raises both notifications.
                ReportPropertyChanging("ModuleName");
                // Passing false marks the column as non-nullable, so
                // StructuralObject.SetValidValue rejects null with an exception and the old value
                // stays in place.
                _ModuleName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ModuleName");
            }
        }
        private string _ModuleName;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public string EntityName
        {
            get
            {
                return _EntityName;
            }
            set
            {
                ReportPropertyChanging("EntityName");
                _EntityName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("EntityName");
            }
        }
        private string _EntityName;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public string FieldName
        {
            get
            {
                return _FieldName;
            }
            set
            {
                ReportPropertyChanging("FieldName");
                _FieldName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("FieldName");
            }
        }
        private string _FieldName;

        /// <summary>
        /// This column and the other nullable strings below pass true to SetValidValue, so null is
        /// stored as given and means the setting is absent.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string ControlType
        {
            get
            {
                return _ControlType;
            }
            set
            {
                ReportPropertyChanging("ControlType");
                _ControlType = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ControlType");
            }
        }
        private string _ControlType;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string ControlContentType
        {
            get
            {
                return _ControlContentType;
            }
            set
            {
                ReportPropertyChanging("ControlContentType");
                _ControlContentType = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ControlContentType");
            }
        }
        private string _ControlContentType;

        /// <summary>
        /// The pattern is kept as plain text; nothing here compiles it or checks its syntax, so a
        /// malformed pattern is stored unchanged.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string RegEx
        {
            get
            {
                return _RegEx;
            }
            set
            {
                ReportPropertyChanging("RegEx");
                _RegEx = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RegEx");
            }
        }
        private string _RegEx;

        /// <summary>
        /// MinDateTime and MaxDateTime are set independently and never compared here, so a minimum
        /// later than the maximum is stored as given.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public global::System.Nullable<global::System.DateTime> MinDateTime
        {
            get
            {
                return _MinDateTime;
            }
            set
            {
                ReportPropertyChanging("MinDateTime");
                _MinDateTime = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MinDateTime");
            }
        }
        private global::System.Nullable<global::System.DateTime> _MinDateTime;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public global::System.Nullable<global::System.DateTime> MaxDateTime
        {
            get
            {
                return _MaxDateTime;
            }
            set
            {
                ReportPropertyChanging("MaxDateTime");
                _MaxDateTime = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MaxDateTime");
            }
        }
        private global::System.Nullable<global::System.DateTime> _MaxDateTime;

        /// <summary>
        /// MinInt and MaxInt are also set independently with no ordering check between them. A null
        /// on either side leaves that end of the range unset.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public global::System.Nullable<int> MinInt
        {
            get
            {
                return _MinInt;
            }
            set
            {
                ReportPropertyChanging("MinInt");
                _MinInt = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MinInt");
            }
        }
        private global::System.Nullable<int> _MinInt;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public global::System.Nullable<int> MaxInt
        {
            get
            {
                return _MaxInt;
            }
            set
            {
                ReportPropertyChanging("MaxInt");
                _MaxInt = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MaxInt");
            }
        }
        private global::System.Nullable<int> _MaxInt;

        /// <summary>
        /// MinText and MaxText are held as nullable integers rather than strings, and no check
        /// keeps them non-negative or ordered.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public global::System.Nullable<int> MinText
        {
            get
            {
                return _MinText;
            }
            set
            {
                ReportPropertyChanging("MinText");
                _MinText = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MinText");
            }
        }
        private global::System.Nullable<int> _MinText;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public global::System.Nullable<int> MaxText
        {
            get
            {
                return _MaxText;
            }
            set
            {
                ReportPropertyChanging("MaxText");
                _MaxText = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MaxText");
            }
        }
        private global::System.Nullable<int> _MaxText;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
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

        /// <summary>
        /// The audit columns CreatedOn, CreatedBy, EditedOn and EditedBy are plain nullable values;
        /// this class never fills them, so the calling code must set them.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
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

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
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

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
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

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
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
        /// TStamp is the row-version byte array. It is nullable, so a new instance starts with null
        /// until a value is assigned.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public byte[] TStamp
        {
            get
            {
                // Unlike the other getters, this one returns the stored array through
                // StructuralObject.GetValidValue instead of returning the field directly.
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
    }
}
