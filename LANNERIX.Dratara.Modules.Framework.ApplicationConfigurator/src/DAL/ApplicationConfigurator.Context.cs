/*
 * Defines an Entity Framework entity for the XAppResources type of the P2DrataraEntityModel
 * conceptual model, holding one ResourceText per module name, resource name and language, plus
 * audit fields and a binary timestamp. ModuleName, ResourceName and ResourceLanguage together form
 * the entity key and reject null, while the other properties accept null. Every setter runs the
 * same sequence: a partial Changing hook, ReportPropertyChanging, the store through
 * StructuralObject.SetValidValue, ReportPropertyChanged, then a partial Changed hook. This lets
 * the change tracker and any bound control see each edit. The class is also marked for binary and
 * data-contract serialization, the latter preserving object references.
 */
using System;

namespace LANNERIX.Dratara.Modules.Framework.ApplicationConfigurator.DAL
{
    [System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="P2DrataraEntityModel", Name="XAppResources")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class XAppResources : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new XAppResources object.
        /// </summary>
        /// <param name="moduleName">Initial value of the ModuleName property.</param>
        /// <param name="resourceName">Initial value of the ResourceName property.</param>
        /// <param name="resourceLanguage">Initial value of the ResourceLanguage property.</param>
        public static XAppResources CreateXAppResources(global::System.String moduleName, global::System.String resourceName, global::System.String resourceLanguage)
        {
            // Sets only the three key properties; text, audit fields and TStamp stay null until
            // assigned. A null argument throws a ConstraintException from the key setter, for
            // example CreateXAppResources("Core", null, "en") fails on ResourceName.
            XAppResources xAppResources = new XAppResources();
            xAppResources.ModuleName = moduleName;
            xAppResources.ResourceName = resourceName;
            xAppResources.ResourceLanguage = resourceLanguage;
            return xAppResources;
        }

        #endregion
        #region Primitive Properties
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ModuleName
        {
            get
            {
                return _ModuleName;
            }
            set
            {
                // Key setters store and report only when the value really differs, using ordinal
                // string comparison. Reassigning the current key on an entity attached to a
                // context therefore passes silently instead of being reported as a key change,
                // which the change tracker refuses for tracked entities.
                if (_ModuleName != value)
                {
                    OnModuleNameChanging(value);
                    // Reporting before the store lets the tracker capture the old value, and
                    // reporting after marks the property modified and raises PropertyChanged, so
                    // the pair must stay around the assignment in this order.
                    ReportPropertyChanging("ModuleName");
                    // The false argument declares the value non-nullable, so null throws here,
                    // after the Changing report has already been made.
                    _ModuleName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ModuleName");
                    OnModuleNameChanged();
                }
            }
        }
        private global::System.String _ModuleName;
        /// <summary>
        /// Partial hooks: a call to a partial method with no implementing declaration in any part
        /// of the class is removed entirely, so these cost nothing until a body is supplied.
        /// </summary>
        partial void OnModuleNameChanging(global::System.String value);
        partial void OnModuleNameChanged();
    
        /// <summary>
        /// Second key column, with the same unchanged-value guard and null rejection as ModuleName.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ResourceName
        {
            get
            {
                return _ResourceName;
            }
            set
            {
                if (_ResourceName != value)
                {
                    OnResourceNameChanging(value);
                    ReportPropertyChanging("ResourceName");
                    _ResourceName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ResourceName");
                    OnResourceNameChanged();
                }
            }
        }
        private global::System.String _ResourceName;
        partial void OnResourceNameChanging(global::System.String value);
        partial void OnResourceNameChanged();
    
        /// <summary>
        /// Third key column, completing the composite key with ModuleName and ResourceName.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ResourceLanguage
        {
            get
            {
                return _ResourceLanguage;
            }
            set
            {
                if (_ResourceLanguage != value)
                {
                    OnResourceLanguageChanging(value);
                    ReportPropertyChanging("ResourceLanguage");
                    _ResourceLanguage = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ResourceLanguage");
                    OnResourceLanguageChanged();
                }
            }
        }
        private global::System.String _ResourceLanguage;
        partial void OnResourceLanguageChanging(global::System.String value);
        partial void OnResourceLanguageChanged();
    
        /// <summary>
        /// Nullable and outside the key, so it can change freely on a tracked entity.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ResourceText
        {
            get
            {
                return _ResourceText;
            }
            set
            {
                // Non-key setters have no equality guard, so every assignment, including of the
                // current value, runs both hooks and both reports.
                OnResourceTextChanging(value);
                ReportPropertyChanging("ResourceText");
                // True allows null, matching IsNullable=true on the attribute.
                _ResourceText = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ResourceText");
                OnResourceTextChanged();
            }
        }
        private global::System.String _ResourceText;
        partial void OnResourceTextChanging(global::System.String value);
        partial void OnResourceTextChanged();
    
        /// <summary>
        /// This and the audit properties below follow the same unguarded, nullable pattern as
        /// ResourceText.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            set
            {
                OnCreatedOnChanging(value);
                ReportPropertyChanging("CreatedOn");
                // The Nullable<DateTime> overload takes no nullability flag, and null passes
                // through as is.
                _CreatedOn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreatedOn");
                OnCreatedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _CreatedOn;
        partial void OnCreatedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnCreatedOnChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _CreatedBy = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CreatedBy");
                OnCreatedByChanged();
            }
    	}
        private global::System.String _CreatedBy;
        partial void OnCreatedByChanging(global::System.String value);
        partial void OnCreatedByChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> EditedOn
        {
            get
            {
                return _EditedOn;
            }
            set
            {
                OnEditedOnChanging(value);
                ReportPropertyChanging("EditedOn");
                _EditedOn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EditedOn");
                OnEditedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _EditedOn;
        partial void OnEditedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnEditedOnChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _EditedBy = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EditedBy");
                OnEditedByChanged();
            }
        }
        private global::System.String _EditedBy;
        partial void OnEditedByChanging(global::System.String value);
        partial void OnEditedByChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] TStamp
        {
            get
            {
                // The byte-array overloads of GetValidValue and SetValidValue return and store
                // copies. Changing an array a caller received or passed in therefore does not
                // alter the stored stamp without going through this setter.
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_TStamp);
            }
            set
            {
                OnTStampChanging(value);
                ReportPropertyChanging("TStamp");
                _TStamp = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TStamp");
                OnTStampChanged();
            }
        }
        /// <summary>
        /// Backing array, read only through GetValidValue in the getter above.
        /// </summary>
        private byte[] _TStamp;
        partial void OnTStampChanging(byte[] value);
        partial void OnTStampChanged();
        #endregion
    }
    
}
