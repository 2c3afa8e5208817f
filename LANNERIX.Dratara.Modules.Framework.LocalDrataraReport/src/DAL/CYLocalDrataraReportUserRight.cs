/*
 * Holds one access-right row tying a report to a user group as an Entity Framework entity, keyed
 * by the pair ReportID and UserGroupID. Each property setter wraps its field write between
 * ReportPropertyChanging and ReportPropertyChanged so the object context tracking the entity sees
 * the edit. The DataContract and Serializable attributes let the same object be serialized. New
 * rows are built through the static factory, which fills only the two key columns.
 */
namespace LANNERIX.Dratara.Modules.Framework.LocalDrataraReport.DAL
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// Maps the class to the CYLocalDrataraReportUserRight entity type in the named conceptual
    /// model namespace, and these names must match the model for query results to be materialized
    /// into this type. IsReference=true makes the data contract serializer keep object identity
    /// instead of writing a shared instance more than once.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="LANNERIX.Dratara.Models.Framework.LocalDrataraReport.DAL", Name="CYLocalDrataraReportUserRight")]
    [Serializable()]
    [DataContract(IsReference=true)]
    public class CYLocalDrataraReportUserRight : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new CYLocalDrataraReportUserRight object.
        /// </summary>
        /// <param name="reportID">Initial value of the ReportID property.</param>
        /// <param name="userGroupID">Initial value of the UserGroupID property.</param>
        public static CYLocalDrataraReportUserRight CreateCYLocalDrataraReportUserRight(int reportID, int userGroupID)
        {
            // Only the two non-nullable key columns are set, and AccessRight, the audit dates and
            // the user names stay null until assigned. For example,
            // CreateCYLocalDrataraReportUserRight(3, 7) yields a row with ReportID 3 and
            // UserGroupID 7 and no access right value.
            CYLocalDrataraReportUserRight cYLocalDrataraReportUserRight = new CYLocalDrataraReportUserRight();
            cYLocalDrataraReportUserRight.ReportID = reportID;
            cYLocalDrataraReportUserRight.UserGroupID = userGroupID;
            return cYLocalDrataraReportUserRight;
        }

        #endregion
        #region Primitive Properties
    
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        public int ReportID
        {
            get
            {
                return _ReportID;
            }
            set
            {
                // Key setters skip notification when the value is unchanged. Assigning the current
                // key again, such as passing 0 to the factory on a fresh object whose field
                // already holds 0, raises no change events.
                if (_ReportID != value)
                {
                    ReportPropertyChanging("ReportID");
                    _ReportID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ReportID");
                }
            }
        }
        private int _ReportID;
    
        /// <summary>
        /// This is the second half of the composite key. A row is identified only by ReportID and
        /// UserGroupID together, so each report and user group pair maps to at most one row.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int UserGroupID
        {
            get
            {
                return _UserGroupID;
            }
            set
            {
                if (_UserGroupID != value)
                {
                    ReportPropertyChanging("UserGroupID");
                    _UserGroupID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("UserGroupID");
                }
            }
        }
        private int _UserGroupID;
    
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> AccessRight
        {
            get
            {
                return _AccessRight;
            }
            set
            {
                // Unlike the key setters, non-key setters report a change on every assignment,
                // even when the new value equals the old one.
                ReportPropertyChanging("AccessRight");
                _AccessRight = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AccessRight");
            }
        }
        private Nullable<int> _AccessRight;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<System.DateTime> CreatedOn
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
        private Nullable<System.DateTime> _CreatedOn;
    
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public string CreatedBy
        {
            get
            {
                return _CreatedBy;
            }
            set
            {
                ReportPropertyChanging("CreatedBy");
                // The true argument tells SetValidValue that the column is nullable, so a null
                // name is accepted rather than rejected.
                _CreatedBy = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CreatedBy");
            }
        }
        private string _CreatedBy;
    
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<System.DateTime> EditedOn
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
        private Nullable<System.DateTime> _EditedOn;
    
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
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

        #endregion

    }
}
