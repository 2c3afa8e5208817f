using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace LANNERIX.Dratara.Modules.Framework.ModuleManager.DAL {
    /// <summary>
    /// There are no comments for XAppResources in the schema.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="P2DrataraModel", Name="XAppResources")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class XAppResources : EntityObject {
        /// <summary>
        /// Create a new XAppResources object.
        /// </summary>
        /// <param name="moduleName">Initial value of the ModuleName property.</param>
        /// <param name="resourceName">Initial value of the ResourceName property.</param>
        /// <param name="resourceLanguage">Initial value of the ResourceLanguage property.</param>
        public static XAppResources CreateXAppResources(string moduleName, string resourceName, string resourceLanguage) {
            XAppResources xAppResources = new XAppResources();
            xAppResources.ModuleName = moduleName;
            xAppResources.ResourceName = resourceName;
            xAppResources.ResourceLanguage = resourceLanguage;
            return xAppResources;
        }
        #region Primitive Properties
        /// <summary>
        /// There are no comments for Property ModuleName in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string ModuleName {
            get {
                return _ModuleName;
            }
            set {
                if (_ModuleName != value) {
                    OnModuleNameChanging(value);
                    ReportPropertyChanging("ModuleName");
                    _ModuleName = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ModuleName");
                    OnModuleNameChanged();
                }
            }
        }
        private string _ModuleName;
        partial void OnModuleNameChanging(string value);
        partial void OnModuleNameChanged();

        /// <summary>
        /// There are no comments for Property ResourceName in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string ResourceName {
            get {
                return _ResourceName;
            }
            set {
                if (_ResourceName != value) {
                    OnResourceNameChanging(value);
                    ReportPropertyChanging("ResourceName");
                    _ResourceName = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ResourceName");
                    OnResourceNameChanged();
                }
            }
        }
        private string _ResourceName;
        partial void OnResourceNameChanging(string value);
        partial void OnResourceNameChanged();

        /// <summary>
        /// There are no comments for Property ResourceLanguage in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string ResourceLanguage {
            get {
                return _ResourceLanguage;
            }
            set {
                if (_ResourceLanguage != value) {
                    OnResourceLanguageChanging(value);
                    ReportPropertyChanging("ResourceLanguage");
                    _ResourceLanguage = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ResourceLanguage");
                    OnResourceLanguageChanged();
                }
            }
        }
        private string _ResourceLanguage;
        partial void OnResourceLanguageChanging(string value);
        partial void OnResourceLanguageChanged();

        /// <summary>
        /// There are no comments for Property ResourceText in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ResourceText {
            get {
                return _ResourceText;
            }
            set {
                OnResourceTextChanging(value);
                ReportPropertyChanging("ResourceText");
                _ResourceText = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ResourceText");
                OnResourceTextChanged();
            }
        }
        private string _ResourceText;
        partial void OnResourceTextChanging(string value);
        partial void OnResourceTextChanged();

        /// <summary>
        /// There are no comments for Property CreatedOn in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> CreatedOn {
            get {
                return _CreatedOn;
            }
            set {
                OnCreatedOnChanging(value);
                ReportPropertyChanging("CreatedOn");
                _CreatedOn = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreatedOn");
                OnCreatedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _CreatedOn;
        partial void OnCreatedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnCreatedOnChanged();

        /// <summary>
        /// There are no comments for Property CreatedBy in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CreatedBy {
            get {
                return _CreatedBy;
            }
            set {
                OnCreatedByChanging(value);
                ReportPropertyChanging("CreatedBy");
                _CreatedBy = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CreatedBy");
                OnCreatedByChanged();
            }
        }
        private string _CreatedBy;
        partial void OnCreatedByChanging(string value);
        partial void OnCreatedByChanged();

        /// <summary>
        /// There are no comments for Property EditedOn in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> EditedOn {
            get {
                return _EditedOn;
            }
            set {
                OnEditedOnChanging(value);
                ReportPropertyChanging("EditedOn");
                _EditedOn = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EditedOn");
                OnEditedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _EditedOn;
        partial void OnEditedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnEditedOnChanged();

        /// <summary>
        /// There are no comments for Property EditedBy in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string EditedBy {
            get {
                return _EditedBy;
            }
            set {
                OnEditedByChanging(value);
                ReportPropertyChanging("EditedBy");
                _EditedBy = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EditedBy");
                OnEditedByChanged();
            }
        }
        private string _EditedBy;
        partial void OnEditedByChanging(string value);
        partial void OnEditedByChanged();

        /// <summary>
        /// There are no comments for Property TStamp in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public byte[] TStamp {
            get {
                return StructuralObject.GetValidValue(_TStamp);
            }
            set {
                OnTStampChanging(value);
                ReportPropertyChanging("TStamp");
                _TStamp = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TStamp");
                OnTStampChanged();
            }
        }
        private byte[] _TStamp;
        partial void OnTStampChanging(byte[] value);
        partial void OnTStampChanged();
        #endregion
    
    }
    
    /// <summary>
    /// There are no comments for XConfigUIControls in the schema.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="P2DrataraModel", Name="XConfigUIControls")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class XConfigUIControls : EntityObject {
        /// <summary>
        /// Create a new XConfigUIControls object.
        /// </summary>
        /// <param name="moduleName">Initial value of the ModuleName property.</param>
        /// <param name="dialogName">Initial value of the DialogName property.</param>
        /// <param name="controlName">Initial value of the ControlName property.</param>
        public static XConfigUIControls CreateXConfigUIControls(string moduleName, string dialogName, string controlName) {
            XConfigUIControls xConfigUIControls = new XConfigUIControls();
            xConfigUIControls.ModuleName = moduleName;
            xConfigUIControls.DialogName = dialogName;
            xConfigUIControls.ControlName = controlName;
            return xConfigUIControls;
        }
        #region Primitive Properties
        /// <summary>
        /// There are no comments for Property ModuleName in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string ModuleName {
            get {
                return _ModuleName;
            }
            set {
                if (_ModuleName != value) {
                    OnModuleNameChanging(value);
                    ReportPropertyChanging("ModuleName");
                    _ModuleName = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ModuleName");
                    OnModuleNameChanged();
                }
            }
        }
        private string _ModuleName;
        partial void OnModuleNameChanging(string value);
        partial void OnModuleNameChanged();

        /// <summary>
        /// There are no comments for Property DialogName in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string DialogName {
            get {
                return _DialogName;
            }
            set {
                if (_DialogName != value) {
                    OnDialogNameChanging(value);
                    ReportPropertyChanging("DialogName");
                    _DialogName = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("DialogName");
                    OnDialogNameChanged();
                }
            }
        }
        private string _DialogName;
        partial void OnDialogNameChanging(string value);
        partial void OnDialogNameChanged();

        /// <summary>
        /// There are no comments for Property ControlName in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string ControlName {
            get {
                return _ControlName;
            }
            set {
                if (_ControlName != value) {
                    OnControlNameChanging(value);
                    ReportPropertyChanging("ControlName");
                    _ControlName = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ControlName");
                    OnControlNameChanged();
                }
            }
        }
        private string _ControlName;
        partial void OnControlNameChanging(string value);
        partial void OnControlNameChanged();

        /// <summary>
        /// There are no comments for Property ControlType in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ControlType {
            get {
                return _ControlType;
            }
            set {
                OnControlTypeChanging(value);
                ReportPropertyChanging("ControlType");
                _ControlType = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ControlType");
                OnControlTypeChanged();
            }
        }
        private string _ControlType;
        partial void OnControlTypeChanging(string value);
        partial void OnControlTypeChanged();

        /// <summary>
        /// There are no comments for Property IsActive in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> IsActive {
            get {
                return _IsActive;
            }
            set {
                OnIsActiveChanging(value);
                ReportPropertyChanging("IsActive");
                _IsActive = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsActive");
                OnIsActiveChanged();
            }
        }
        private Nullable<global::System.Boolean> _IsActive;
        partial void OnIsActiveChanging(Nullable<global::System.Boolean> value);
        partial void OnIsActiveChanged();

        /// <summary>
        /// There are no comments for Property CreatedOn in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> CreatedOn {
            get {
                return _CreatedOn;
            }
            set {
                OnCreatedOnChanging(value);
                ReportPropertyChanging("CreatedOn");
                _CreatedOn = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreatedOn");
                OnCreatedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _CreatedOn;
        partial void OnCreatedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnCreatedOnChanged();

        /// <summary>
        /// There are no comments for Property CreatedBy in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CreatedBy {
            get {
                return _CreatedBy;
            }
            set {
                OnCreatedByChanging(value);
                ReportPropertyChanging("CreatedBy");
                _CreatedBy = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CreatedBy");
                OnCreatedByChanged();
            }
        }
        private string _CreatedBy;
        partial void OnCreatedByChanging(string value);
        partial void OnCreatedByChanged();

        /// <summary>
        /// There are no comments for Property EditedOn in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> EditedOn {
            get {
                return _EditedOn;
            }
            set {
                OnEditedOnChanging(value);
                ReportPropertyChanging("EditedOn");
                _EditedOn = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EditedOn");
                OnEditedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _EditedOn;
        partial void OnEditedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnEditedOnChanged();

        /// <summary>
        /// There are no comments for Property EditedBy in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string EditedBy {
            get {
                return _EditedBy;
            }
            set {
                OnEditedByChanging(value);
                ReportPropertyChanging("EditedBy");
                _EditedBy = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EditedBy");
                OnEditedByChanged();
            }
        }
        private string _EditedBy;
        partial void OnEditedByChanging(string value);
        partial void OnEditedByChanged();

        /// <summary>
        /// There are no comments for Property TStamp in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public byte[] TStamp {
            get {
                return StructuralObject.GetValidValue(_TStamp);
            }
            set {
                OnTStampChanging(value);
                ReportPropertyChanging("TStamp");
                _TStamp = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TStamp");
                OnTStampChanged();
            }
        }
        private byte[] _TStamp;
        partial void OnTStampChanging(byte[] value);
        partial void OnTStampChanged();
        #endregion
    
    }
}
