/*
 * Stores one record per ValidationID holding module, entity and field name strings, a RegEx
 * string, and paired minimum and maximum values for dates, for integers and for MinText and
 * MaxText. It also holds two control type strings, a ValidationType string, audit columns and a
 * TStamp byte array. Instances come from the static factory or from the validation context, whose
 * AddToXConfigValidationFieldContent adds them to the entity set of the same name. Each setter
 * calls a Changing hook, reports the change, stores the value through
 * StructuralObject.SetValidValue, reports again and calls a Changed hook. Only the ValidationID
 * setter first checks whether the value actually differs.
 */
using System;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace LANNERIX.Dratara.Framework.Helper.DAL
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="LANNERIX.Dratara.Framework.Helper.ValidationModel", Name="XConfigValidationFieldContent")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class XConfigValidationFieldContent : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new XConfigValidationFieldContent object.
        /// </summary>
        /// <param name="validationID">Initial value of the ValidationID property.</param>
        /// <param name="moduleName">Initial value of the ModuleName property.</param>
        /// <param name="entityName">Initial value of the EntityName property.</param>
        /// <param name="fieldName">Initial value of the FieldName property.</param>
        public static XConfigValidationFieldContent CreateXConfigValidationFieldContent(global::System.Int32 validationID, global::System.String moduleName, global::System.String entityName, global::System.String fieldName)
        {
            // The factory sets the key and the three strings declared non-nullable; every other
            // property stays null. These three setters have no guard, so even passing null for
            // moduleName runs the full sequence, with false passed as the nullability flag.
            XConfigValidationFieldContent xConfigValidationFieldContent = new XConfigValidationFieldContent();
            xConfigValidationFieldContent.ValidationID = validationID;
            xConfigValidationFieldContent.ModuleName = moduleName;
            xConfigValidationFieldContent.EntityName = entityName;
            xConfigValidationFieldContent.FieldName = fieldName;
            return xConfigValidationFieldContent;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ValidationID
        {
            get
            {
                return _ValidationID;
            }
            set
            {
                // Only the key setter has an equality guard. Assigning the current ValidationID,
                // such as 7 when it is already 7, skips both hooks and both notifications.
                if (_ValidationID != value)
                {
                    OnValidationIDChanging(value);
                    ReportPropertyChanging("ValidationID");
                    // Int32 cannot be null, so SetValidValue takes no nullability flag here.
                    _ValidationID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ValidationID");
                    OnValidationIDChanged();
                }
            }
        }
        /// <summary>
        /// This is the backing field for the only key member. The setter above is its only writer
        /// in this class.
        /// </summary>
        private global::System.Int32 _ValidationID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ModuleName
        {
            get
            {
                return _ModuleName;
            }
            set
            {
                // ModuleName is required but is not a key member here. Unlike the key property of
                // the same name in XConfigWorkflowUIControls, it reports a change even when the
                // new value equals the old one.
                OnModuleNameChanging(value);
                ReportPropertyChanging("ModuleName");
                // Passing false matches IsNullable=false on this property. EntityName and
                // FieldName use the same flag.
                _ModuleName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ModuleName");
                OnModuleNameChanged();
            }
        }
        private global::System.String _ModuleName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String EntityName
        {
            get
            {
                return _EntityName;
            }
            set
            {
                // ModuleName, EntityName and FieldName are stored as given. None of them is
                // checked against the others or against any existing entity here.
                OnEntityNameChanging(value);
                ReportPropertyChanging("EntityName");
                _EntityName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("EntityName");
                OnEntityNameChanged();
            }
        }
        private global::System.String _EntityName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String FieldName
        {
            get
            {
                return _FieldName;
            }
            set
            {
                OnFieldNameChanging(value);
                ReportPropertyChanging("FieldName");
                // FieldName passes false like ModuleName and EntityName, so all three are declared
                // non-nullable, while ValidationID remains the only key member.
                _FieldName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("FieldName");
                OnFieldNameChanged();
            }
        }
        private global::System.String _FieldName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ControlType
        {
            get
            {
                return _ControlType;
            }
            set
            {
                OnControlTypeChanging(value);
                ReportPropertyChanging("ControlType");
                // The optional type strings pass true, matching IsNullable=true, so null is a
                // declared value for ControlType.
                _ControlType = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ControlType");
                OnControlTypeChanged();
            }
        }
        private global::System.String _ControlType;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ControlContentType
        {
            get
            {
                return _ControlContentType;
            }
            set
            {
                OnControlContentTypeChanging(value);
                ReportPropertyChanging("ControlContentType");
                // ControlContentType is stored separately from ControlType, and neither setter
                // reads the other.
                _ControlContentType = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ControlContentType");
                OnControlContentTypeChanged();
            }
        }
        private global::System.String _ControlContentType;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RegEx
        {
            get
            {
                return _RegEx;
            }
            set
            {
                OnRegExChanging(value);
                ReportPropertyChanging("RegEx");
                // RegEx is kept as a plain string. This setter neither compiles nor tests the
                // pattern, so any text is stored exactly as given.
                _RegEx = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RegEx");
                OnRegExChanged();
            }
        }
        private global::System.String _RegEx;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> MinDateTime
        {
            get
            {
                return _MinDateTime;
            }
            set
            {
                OnMinDateTimeChanging(value);
                ReportPropertyChanging("MinDateTime");
                // MinDateTime and MaxDateTime are independent nullable values. No setter compares
                // a minimum with its maximum.
                _MinDateTime = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MinDateTime");
                OnMinDateTimeChanged();
            }
        }
        private Nullable<global::System.DateTime> _MinDateTime;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> MaxDateTime
        {
            get
            {
                return _MaxDateTime;
            }
            set
            {
                OnMaxDateTimeChanging(value);
                ReportPropertyChanging("MaxDateTime");
                _MaxDateTime = StructuralObject.SetValidValue(value);
                // A null MaxDateTime is stored as null, not as DateTime.MaxValue. Readers of this
                // entity see the null and must choose their own meaning for it.
                ReportPropertyChanged("MaxDateTime");
                OnMaxDateTimeChanged();
            }
        }
        private Nullable<global::System.DateTime> _MaxDateTime;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> MinInt
        {
            get
            {
                return _MinInt;
            }
            set
            {
                // MinInt and MaxInt follow the same pattern. For example, MinInt 10 and MaxInt 5
                // are both stored as given, because each setter sees only its own value.
                OnMinIntChanging(value);
                ReportPropertyChanging("MinInt");
                _MinInt = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MinInt");
                OnMinIntChanged();
            }
        }
        private Nullable<global::System.Int32> _MinInt;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> MaxInt
        {
            get
            {
                return _MaxInt;
            }
            set
            {
                OnMaxIntChanging(value);
                ReportPropertyChanging("MaxInt");
                // Setting MaxInt runs only the MaxInt hooks; OnMinIntChanging is not called. A
                // hook that needs both bounds must read MinInt from the entity itself.
                _MaxInt = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MaxInt");
                OnMaxIntChanged();
            }
        }
        private Nullable<global::System.Int32> _MaxInt;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> MinText
        {
            get
            {
                return _MinText;
            }
            set
            {
                // MinText and MaxText are nullable Int32 values, like MinInt and MaxInt, and use
                // the same unguarded sequence.
                OnMinTextChanging(value);
                ReportPropertyChanging("MinText");
                // A MinText of 0 and a null MinText are different stored values: 0 is a number
                // held by the Nullable Int32, while null means no value is set.
                _MinText = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MinText");
                OnMinTextChanged();
            }
        }
        private Nullable<global::System.Int32> _MinText;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> MaxText
        {
            get
            {
                return _MaxText;
            }
            set
            {
                OnMaxTextChanging(value);
                ReportPropertyChanging("MaxText");
                _MaxText = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MaxText");
                OnMaxTextChanged();
            }
        }
        private Nullable<global::System.Int32> _MaxText;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ValidationType
        {
            get
            {
                return _ValidationType;
            }
            set
            {
                OnValidationTypeChanging(value);
                ReportPropertyChanging("ValidationType");
                // ValidationType is a free string. Nothing in this class restricts it to a fixed
                // set of values.
                _ValidationType = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ValidationType");
                OnValidationTypeChanged();
            }
        }
        private global::System.String _ValidationType;
    
        /// <summary>
        /// No Metadata Documentation available.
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
                OnCreatedOnChanging(value);
                ReportPropertyChanging("CreatedOn");
                // No other setter in this class writes the audit columns CreatedOn, CreatedBy,
                // EditedOn or EditedBy. Changing RegEx or a bound leaves them as they were.
                _CreatedOn = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreatedOn");
                OnCreatedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _CreatedOn;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                OnCreatedByChanging(value);
                ReportPropertyChanging("CreatedBy");
                _CreatedBy = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CreatedBy");
                OnCreatedByChanged();
            }
        }
        private global::System.String _CreatedBy;
    
        /// <summary>
        /// No Metadata Documentation available.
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
                OnEditedOnChanging(value);
                ReportPropertyChanging("EditedOn");
                // EditedOn has no guard, so assigning the same DateTime twice reports two changes.
                _EditedOn = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EditedOn");
                OnEditedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _EditedOn;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                OnEditedByChanging(value);
                ReportPropertyChanging("EditedBy");
                // The true flag declares null allowed for EditedBy. Clearing it with null still
                // runs the full notification sequence.
                _EditedBy = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EditedBy");
                OnEditedByChanged();
            }
        }
        private global::System.String _EditedBy;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] TStamp
        {
            get
            {
                // TStamp's getter is the only one that goes through
                // StructuralObject.GetValidValue; the other getters return their fields directly.
                return StructuralObject.GetValidValue(_TStamp);
            }
            set
            {
                OnTStampChanging(value);
                ReportPropertyChanging("TStamp");
                // The true flag declares TStamp nullable. It is null on every entity the factory
                // creates, because the factory does not set it.
                _TStamp = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TStamp");
                OnTStampChanged();
            }
        }
        private global::System.Byte[] _TStamp;
        #endregion
    
    
        #region Extensibility Method Definitions
    
        /// <summary>
        /// A partial hook with no body in any part of the class is removed by the compiler,
        /// together with the calls to it inside each setter.
        /// </summary>
        partial void OnLoaded();
        /// <summary>
        /// Because of the guard, OnValidationIDChanging runs only for a new value. The hooks of
        /// every other property run on each assignment.
        /// </summary>
        partial void OnValidationIDChanging(global::System.Int32 value);
        partial void OnValidationIDChanged();
        partial void OnModuleNameChanging(global::System.String value);
        partial void OnModuleNameChanged();
        partial void OnEntityNameChanging(global::System.String value);
        partial void OnEntityNameChanged();
        partial void OnFieldNameChanging(global::System.String value);
        partial void OnFieldNameChanged();
        partial void OnControlTypeChanging(global::System.String value);
        partial void OnControlTypeChanged();
        partial void OnControlContentTypeChanging(global::System.String value);
        partial void OnControlContentTypeChanged();
        partial void OnRegExChanging(global::System.String value);
        partial void OnRegExChanged();
        /// <summary>
        /// The date and integer hooks take Nullable values, so an implementation must handle null
        /// bounds as well as set ones.
        /// </summary>
        partial void OnMinDateTimeChanging(Nullable<global::System.DateTime> value);
        partial void OnMinDateTimeChanged();
        partial void OnMaxDateTimeChanging(Nullable<global::System.DateTime> value);
        partial void OnMaxDateTimeChanged();
        partial void OnMinIntChanging(Nullable<global::System.Int32> value);
        partial void OnMinIntChanged();
        partial void OnMaxIntChanging(Nullable<global::System.Int32> value);
        partial void OnMaxIntChanged();
        partial void OnMinTextChanging(Nullable<global::System.Int32> value);
        partial void OnMinTextChanged();
        partial void OnMaxTextChanging(Nullable<global::System.Int32> value);
        partial void OnMaxTextChanged();
        partial void OnValidationTypeChanging(global::System.String value);
        partial void OnValidationTypeChanged();
        partial void OnCreatedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnCreatedOnChanged();
        partial void OnCreatedByChanging(global::System.String value);
        partial void OnCreatedByChanged();
        partial void OnEditedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnEditedOnChanged();
        partial void OnEditedByChanging(global::System.String value);
        partial void OnEditedByChanged();
        partial void OnTStampChanging(global::System.Byte[] value);
        partial void OnTStampChanged();
        #endregion
    
    }
    #endregion
}
