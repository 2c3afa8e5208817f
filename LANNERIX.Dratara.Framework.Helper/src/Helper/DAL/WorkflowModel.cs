/*
 * Defines two Entity Framework entity classes mapped to the WorkflowModel conceptual namespace.
 * EnterpriseWorkflowTransaction is keyed by TransactionID alone. XConfigWorkflowUIControls is
 * keyed by StatusID, ModuleName, DialogName and ControlName together. A static factory builds each
 * entity with its key values set and leaves every other property at its default. Every setter runs
 * the same sequence: a partial Changing hook, ReportPropertyChanging, the assignment through
 * StructuralObject.SetValidValue, ReportPropertyChanged and a partial Changed hook. Only key
 * setters skip that sequence when the new value equals the current one.
 */
using System;
using System.ComponentModel;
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
    [EdmEntityTypeAttribute(NamespaceName="LANNERIX.Dratara.Framework.Helper.WorkflowModel", Name="EnterpriseWorkflowTransaction")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class EnterpriseWorkflowTransaction : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new EnterpriseWorkflowTransaction object.
        /// </summary>
        /// <param name="transactionID">Initial value of the TransactionID property.</param>
        public static EnterpriseWorkflowTransaction CreateEnterpriseWorkflowTransaction(global::System.Int32 transactionID)
        {
            // The parameterless constructor leaves every field at its default, so only the key is
            // set here. With transactionID 0, the setter's guard sees 0 equal to 0 and raises no
            // notification, and the key simply stays 0.
            EnterpriseWorkflowTransaction enterpriseWorkflowTransaction = new EnterpriseWorkflowTransaction();
            enterpriseWorkflowTransaction.TransactionID = transactionID;
            return enterpriseWorkflowTransaction;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 TransactionID
        {
            get
            {
                return _TransactionID;
            }
            set
            {
                // This is the key property. The guard means that assigning the current value calls
                // neither hook nor either Report method. Only a different value runs the full
                // sequence.
                if (_TransactionID != value)
                {
                    OnTransactionIDChanging(value);
                    // ReportPropertyChanging comes before the field is overwritten and
                    // ReportPropertyChanged after it. A listener to both therefore sees the old
                    // value first and the new one second. Moving either call to the other side of
                    // the assignment would show it the new value both times.
                    ReportPropertyChanging("TransactionID");
                    // Int32 cannot be null, so the single-argument SetValidValue overload is used,
                    // in line with IsNullable=false on the attribute.
                    _TransactionID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("TransactionID");
                    OnTransactionIDChanged();
                }
            }
        }
        /// <summary>
        /// This backing field is written only by the setter above in this class. Writing it
        /// directly would bypass both hooks and change tracking.
        /// </summary>
        private global::System.Int32 _TransactionID;
        #endregion
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TransactionName
        {
            get
            {
                return _TransactionName;
            }
            set
            {
                // Unlike the key setter, this setter has no equality guard. Assigning the same
                // name again still calls both hooks and both Report methods.
                OnTransactionNameChanging(value);
                ReportPropertyChanging("TransactionName");
                // The second argument true matches IsNullable=true on the attribute, so null is a
                // declared value for TransactionName.
                _TransactionName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TransactionName");
                OnTransactionNameChanged();
            }
        }
        private global::System.String _TransactionName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> StartStatusID
        {
            get
            {
                return _StartStatusID;
            }
            set
            {
                // A nullable Int32 goes through the Nullable overload of SetValidValue. The
                // IsNullable=true attribute agrees with the type, so null is an ordinary value for
                // StartStatusID.
                OnStartStatusIDChanging(value);
                ReportPropertyChanging("StartStatusID");
                _StartStatusID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("StartStatusID");
                OnStartStatusIDChanged();
            }
        }
        private Nullable<global::System.Int32> _StartStatusID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> EndStatusID
        {
            get
            {
                return _EndStatusID;
            }
            set
            {
                // EndStatusID follows the same unguarded sequence as StartStatusID. The two values
                // are stored independently, and neither setter reads the other.
                OnEndStatusIDChanging(value);
                ReportPropertyChanging("EndStatusID");
                _EndStatusID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EndStatusID");
                OnEndStatusIDChanged();
            }
        }
        private Nullable<global::System.Int32> _EndStatusID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Description
        {
            get
            {
                return _Description;
            }
            set
            {
                OnDescriptionChanging(value);
                ReportPropertyChanging("Description");
                _Description = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Description");
                OnDescriptionChanged();
            }
        }
        private global::System.String _Description;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> WorkflowID
        {
            get
            {
                return _WorkflowID;
            }
            set
            {
                OnWorkflowIDChanging(value);
                ReportPropertyChanging("WorkflowID");
                // WorkflowID is a plain nullable number. This class declares no navigation
                // property, so any link to another entity exists only through this value.
                _WorkflowID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("WorkflowID");
                OnWorkflowIDChanged();
            }
        }
        private Nullable<global::System.Int32> _WorkflowID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ToolStripButtonName
        {
            get
            {
                return _ToolStripButtonName;
            }
            set
            {
                OnToolStripButtonNameChanging(value);
                ReportPropertyChanging("ToolStripButtonName");
                // ToolStripButtonName is stored as given, with null allowed. This class does not
                // check it against anything.
                _ToolStripButtonName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ToolStripButtonName");
                OnToolStripButtonNameChanged();
            }
        }
        private global::System.String _ToolStripButtonName;
    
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
                // CreatedOn is nullable, so an entity from the factory holds null until a caller
                // assigns a time. Nothing in this class fills it in automatically.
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
                // CreatedBy, EditedOn and EditedBy repeat the unguarded nullable pattern. These
                // audit fields therefore report a change on every assignment, even when the value
                // is unchanged.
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
                // No other setter here touches EditedOn or EditedBy. Changing TransactionName, for
                // example, leaves both as they were, so callers must set them themselves.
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
                // This is the only getter in this class that passes its field through
                // StructuralObject.GetValidValue; all the others return their field directly.
                return StructuralObject.GetValidValue(_TStamp);
            }
            set
            {
                OnTStampChanging(value);
                ReportPropertyChanging("TStamp");
                // The byte array is stored through the overload that takes true, so TStamp may be
                // null. It is null on every entity the factory creates, because the factory never
                // sets it.
                _TStamp = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TStamp");
                OnTStampChanged();
            }
        }
        private global::System.Byte[] _TStamp;
    
    
        #region Extensibility Method Definitions
    
        /// <summary>
        /// A partial method with no body in any part of the class is removed by the compiler, along
        /// with every call to it. These declarations therefore cost nothing unless another part of
        /// the class implements them.
        /// </summary>
        partial void OnLoaded();
        /// <summary>
        /// Each Changing hook receives the incoming value before ReportPropertyChanging runs and
        /// before the field changes. An implementation can therefore compare the current property
        /// with the proposed value.
        /// </summary>
        partial void OnTransactionIDChanging(global::System.Int32 value);
        partial void OnTransactionIDChanged();
        partial void OnTransactionNameChanging(global::System.String value);
        partial void OnTransactionNameChanged();
        partial void OnStartStatusIDChanging(Nullable<global::System.Int32> value);
        partial void OnStartStatusIDChanged();
        partial void OnEndStatusIDChanging(Nullable<global::System.Int32> value);
        partial void OnEndStatusIDChanged();
        partial void OnDescriptionChanging(global::System.String value);
        partial void OnDescriptionChanged();
        partial void OnWorkflowIDChanging(Nullable<global::System.Int32> value);
        partial void OnWorkflowIDChanged();
        partial void OnToolStripButtonNameChanging(global::System.String value);
        partial void OnToolStripButtonNameChanged();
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
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="LANNERIX.Dratara.Framework.Helper.WorkflowModel", Name="XConfigWorkflowUIControls")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class XConfigWorkflowUIControls : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new XConfigWorkflowUIControls object.
        /// </summary>
        /// <param name="statusID">Initial value of the StatusID property.</param>
        /// <param name="moduleName">Initial value of the ModuleName property.</param>
        /// <param name="dialogName">Initial value of the DialogName property.</param>
        /// <param name="controlName">Initial value of the ControlName property.</param>
        public static XConfigWorkflowUIControls CreateXConfigWorkflowUIControls(global::System.Int32 statusID, global::System.String moduleName, global::System.String dialogName, global::System.String controlName)
        {
            // All four factory arguments are key members, and each guarded setter compares against
            // the fresh entity's defaults. Passing null for a string key leaves that field null
            // and raises no notification, because null != null is false.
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
        public global::System.Int32 StatusID
        {
            get
            {
                return _StatusID;
            }
            set
            {
                // StatusID is one of the four key members. As with every key property in this
                // class, the guard skips the whole sequence when the value is unchanged.
                if (_StatusID != value)
                {
                    OnStatusIDChanging(value);
                    ReportPropertyChanging("StatusID");
                    // Int32 cannot be null, so SetValidValue needs no nullability flag here.
                    _StatusID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("StatusID");
                    OnStatusIDChanged();
                }
            }
        }
        private global::System.Int32 _StatusID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ModuleName
        {
            get
            {
                return _ModuleName;
            }
            set
            {
                // The != operator on strings compares their contents. A different string instance
                // with the same characters, such as "Sales" built at runtime against the literal
                // "Sales", counts as unchanged and raises nothing.
                if (_ModuleName != value)
                {
                    OnModuleNameChanging(value);
                    ReportPropertyChanging("ModuleName");
                    // Passing false matches IsNullable=false on this key column. The non-key
                    // string columns of this class pass true instead.
                    _ModuleName = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ModuleName");
                    OnModuleNameChanged();
                }
            }
        }
        private global::System.String _ModuleName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String DialogName
        {
            get
            {
                return _DialogName;
            }
            set
            {
                // Because the key is composite, two rows may share StatusID and ModuleName and
                // still differ in DialogName or ControlName. Only the full combination of four
                // values identifies a row.
                if (_DialogName != value)
                {
                    OnDialogNameChanging(value);
                    ReportPropertyChanging("DialogName");
                    _DialogName = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("DialogName");
                    OnDialogNameChanged();
                }
            }
        }
        private global::System.String _DialogName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ControlName
        {
            get
            {
                return _ControlName;
            }
            set
            {
                if (_ControlName != value)
                {
                    // OnControlNameChanging runs before ReportPropertyChanging. If that hook
                    // throws, the exception leaves both the field and the tracker untouched.
                    OnControlNameChanging(value);
                    ReportPropertyChanging("ControlName");
                    _ControlName = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ControlName");
                    OnControlNameChanged();
                }
            }
        }
        private global::System.String _ControlName;
    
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
                // ControlType is not part of the key and has no equality guard. Every assignment,
                // including one with the current value, reports a change.
                OnControlTypeChanging(value);
                ReportPropertyChanging("ControlType");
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
        public Nullable<global::System.Boolean> IsActive
        {
            get
            {
                return _IsActive;
            }
            set
            {
                // IsActive is a nullable Boolean, so it has three states: true, false and null. An
                // entity from the factory starts at null, and callers reading it must decide how
                // to treat null.
                OnIsActiveChanging(value);
                ReportPropertyChanging("IsActive");
                _IsActive = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsActive");
                OnIsActiveChanged();
            }
        }
        private Nullable<global::System.Boolean> _IsActive;
    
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
                // The audit columns that follow are each nullable and unguarded, like ControlType.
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
                _EditedBy = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EditedBy");
                OnEditedByChanged();
            }
        }
        private global::System.String _EditedBy;
    
    
        #endregion
        #region Extensibility Method Definitions
    
        /// <summary>
        /// These are the same kind of extensibility hooks as in the first entity, one
        /// Changing/Changed pair per property. The key pairs run only when their guarded setter
        /// sees a new value.
        /// </summary>
        partial void OnLoaded();
        partial void OnStatusIDChanging(global::System.Int32 value);
        partial void OnStatusIDChanged();
        partial void OnModuleNameChanging(global::System.String value);
        partial void OnModuleNameChanged();
        partial void OnDialogNameChanging(global::System.String value);
        partial void OnDialogNameChanged();
        partial void OnControlNameChanging(global::System.String value);
        partial void OnControlNameChanged();
        partial void OnControlTypeChanging(global::System.String value);
        partial void OnControlTypeChanged();
        /// <summary>
        /// The IsActive hooks take a Nullable Boolean, so an implementation must handle null as
        /// well as true and false.
        /// </summary>
        partial void OnIsActiveChanging(Nullable<global::System.Boolean> value);
        partial void OnIsActiveChanged();
        partial void OnCreatedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnCreatedOnChanged();
        partial void OnCreatedByChanging(global::System.String value);
        partial void OnCreatedByChanged();
        partial void OnEditedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnEditedOnChanged();
        partial void OnEditedByChanging(global::System.String value);
        partial void OnEditedByChanged();
        #endregion
    
    }
    #endregion
    
}
