namespace LANNERIX.Dratara.Modules.Framework.ModuleManager.DAL {
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="P2DrataraModel", Name="XConfigWorkflowUIControls")]
    [DataContractAttribute(IsReference=true)]
    [Serializable()]
    public class XConfigWorkflowUIControls : EntityObject {

        private int _StatusID;

        private string _ModuleName;

        private string _DialogName;

        private string _ControlName;

        private string _ControlType;

        private Nullable<bool> _IsActive;

        private Nullable<global::System.DateTime> _CreatedOn;

        private string _CreatedBy;

        private Nullable<global::System.DateTime> _EditedOn;

        private string _EditedBy;

        private byte[] _TStamp;

        #region Factory Method

        /// <summary>
        /// Create a new XConfigWorkflowUIControls object.
        /// </summary>
        /// <param name="statusID">Initial value of the StatusID property.</param>
        /// <param name="moduleName">Initial value of the ModuleName property.</param>
        /// <param name="dialogName">Initial value of the DialogName property.</param>
        /// <param name="controlName">Initial value of the ControlName property.</param>
        public static XConfigWorkflowUIControls CreateXConfigWorkflowUIControls(int statusID, string moduleName, string dialogName, string controlName) {
            XConfigWorkflowUIControls xConfigWorkflowUIControls = new XConfigWorkflowUIControls();
            xConfigWorkflowUIControls.StatusID = statusID;
            xConfigWorkflowUIControls.ModuleName = moduleName;
            xConfigWorkflowUIControls.DialogName = dialogName;
            xConfigWorkflowUIControls.ControlName = controlName;
            return xConfigWorkflowUIControls;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int StatusID {
            get {
                return _StatusID;
            }
            set {
                if (_StatusID != value) {
                    ReportPropertyChanging("StatusID");
                    _StatusID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("StatusID");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string ModuleName {
            get {
                return _ModuleName;
            }
            set {
                if (_ModuleName != value) {
                    ReportPropertyChanging("ModuleName");
                    _ModuleName = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ModuleName");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string DialogName {
            get {
                return _DialogName;
            }
            set {
                if (_DialogName != value) {
                    ReportPropertyChanging("DialogName");
                    _DialogName = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("DialogName");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string ControlName {
            get {
                return _ControlName;
            }
            set {
                if (_ControlName != value) {
                    ReportPropertyChanging("ControlName");
                    _ControlName = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ControlName");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ControlType {
            get {
                return _ControlType;
            }
            set {
                ReportPropertyChanging("ControlType");
                _ControlType = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ControlType");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> IsActive {
            get {
                return _IsActive;
            }
            set {
                ReportPropertyChanging("IsActive");
                _IsActive = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsActive");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> CreatedOn {
            get {
                return _CreatedOn;
            }
            set {
                ReportPropertyChanging("CreatedOn");
                _CreatedOn = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreatedOn");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CreatedBy {
            get {
                return _CreatedBy;
            }
            set {
                ReportPropertyChanging("CreatedBy");
                _CreatedBy = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CreatedBy");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> EditedOn {
            get {
                return _EditedOn;
            }
            set {
                ReportPropertyChanging("EditedOn");
                _EditedOn = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EditedOn");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string EditedBy {
            get {
                return _EditedBy;
            }
            set {
                ReportPropertyChanging("EditedBy");
                _EditedBy = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EditedBy");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public byte[] TStamp {
            get {
                return StructuralObject.GetValidValue(_TStamp);
            }
            set {
                ReportPropertyChanging("TStamp");
                _TStamp = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TStamp");
            }
        }
    
        #endregion
    }
}
