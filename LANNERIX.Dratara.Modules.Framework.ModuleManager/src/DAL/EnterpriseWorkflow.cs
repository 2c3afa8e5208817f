/*
 * Defines a workflow record as an Entity Framework entity object, mapped to the EnterpriseWorkflow
 * type of the P2DrataraModel conceptual model. Each property wraps a private backing field, and
 * its setter wraps the store in ReportPropertyChanging and ReportPropertyChanged so the base
 * EntityObject can track edits. WorkflowID is the entity key and the only scalar declared
 * non-nullable; every other property accepts null. The static factory returns a new instance with
 * only the key set, and the other fields are filled afterwards through their setters.
 */
using System.Data.Objects.DataClasses;
namespace LANNERIX.Dratara.Modules.Framework.ModuleManager.DAL
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference = true), global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="P2DrataraModel", Name="EnterpriseWorkflow")]
    public class EnterpriseWorkflow : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new EnterpriseWorkflow object.
        /// </summary>
        /// <param name="workflowID">Initial value of the WorkflowID property.</param>
        public static EnterpriseWorkflow CreateEnterpriseWorkflow(global::System.Int32 workflowID)
        {
            // The parameterless constructor leaves every field at its default, so strings and
            // dates start as null and the key as 0 until the next line assigns it.
            EnterpriseWorkflow enterpriseWorkflow = new EnterpriseWorkflow();
            // Going through the setter rather than the field means the key assignment is reported;
            // with workflowID 0 the setter sees no difference from the default 0 and reports
            // nothing.
            enterpriseWorkflow.WorkflowID = workflowID;
            return enterpriseWorkflow;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 WorkflowID
        {
            get
            {
                return _WorkflowID;
            }
            set
            {
                // Unlike the other setters, the key setter skips notification when the value is
                // unchanged, so assigning 7 to an entity already holding 7 raises neither the
                // changing nor the changed report.
                if (_WorkflowID != value)
                {
                    // The changing report comes before the store and the changed report after it,
                    // so tracking sees the old value before it is overwritten.
                    ReportPropertyChanging("WorkflowID");
                    // Int32 cannot be null, so this overload takes no nullability flag.
                    _WorkflowID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("WorkflowID");
                }
            }
        }
        /// <summary>
        /// Backing store for the key; within this class only the WorkflowID setter writes it.
        /// </summary>
        private global::System.Int32 _WorkflowID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String WorkflowName
        {
            get
            {
                return _WorkflowName;
            }
            set
            {
                // This setter reports a change on every assignment, even when the new name equals
                // the current one.
                ReportPropertyChanging("WorkflowName");
                // The true argument marks the value as nullable, matching IsNullable=true on the
                // attribute, so a null name is accepted.
                _WorkflowName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("WorkflowName");
            }
        }
        private global::System.String _WorkflowName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Description
        {
            get
            {
                return _Description;
            }
            set
            {
                ReportPropertyChanging("Description");
                _Description = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Description");
            }
        }
        private global::System.String _Description;
    
        /// <summary>
        /// No Metadata Documentation available.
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
                ReportPropertyChanging("CreatedOn");
                // The nullable overload accepts a missing date, so CreatedOn stays null until
                // something sets it; nothing in this class fills it automatically.
                _CreatedOn = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreatedOn");
            }
        }
        private global::System.Nullable<global::System.DateTime> _CreatedOn;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                ReportPropertyChanging("CreatedBy");
                _CreatedBy = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CreatedBy");
            }
        }
        private global::System.String _CreatedBy;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                ReportPropertyChanging("EditedOn");
                // EditedOn and EditedBy are plain settable values like their Created counterparts;
                // this class does not update them when other properties change.
                _EditedOn = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EditedOn");
            }
        }
        private global::System.Nullable<global::System.DateTime> _EditedOn;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                ReportPropertyChanging("EditedBy");
                _EditedBy = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EditedBy");
            }
        }
        private global::System.String _EditedBy;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte[] TStamp
        {
            get
            {
                // Unlike the other getters, the byte array is read through GetValidValue rather
                // than returned straight from the field.
                return StructuralObject.GetValidValue(_TStamp);
            }
            set
            {
                ReportPropertyChanging("TStamp");
                // Null is allowed here as well, so an entity can have no TStamp value until one is
                // assigned.
                _TStamp = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TStamp");
            }
        }
        private global::System.Byte[] _TStamp;
        #endregion
    
    }
}
