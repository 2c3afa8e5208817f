/*
 * Records one access-right number for one user group on one module, as an Entity Framework entity
 * whose key combines the integer group ID and the module name. AccessRight is a required integer
 * outside the key, and the remaining members are nullable audit columns. Key setters skip
 * notifications for unchanged values, and the other setters report every assignment to the
 * tracker.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace LANNERIX.Dratara.Framework.Helper.DAL
{
    [Serializable()]
    [DataContract(IsReference = true)]
    [EdmEntityType(NamespaceName = "LANNERIX.Dratara.Framework.Helper.Model", Name = "XSecUserRights")]
    public partial class XSecUserRights : EntityObject
    {
        /// <summary>
        /// Sets both key members and AccessRight. For example, (3, "Orders", 7) gives a row for
        /// group 3 on module Orders with right 7. A null moduleName throws, and any Int32 is
        /// accepted for the two numbers.
        /// </summary>
        public static XSecUserRights CreateXSecUserRights(global::System.Int32 userGroupID, global::System.String moduleName, global::System.Int32 accessRight)
        {
            return new XSecUserRights()
            {
                UserGroupID = userGroupID,
                ModuleName = moduleName,
                AccessRight = accessRight
            };
        }

        private global::System.Int32 _UserGroupID;

        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember()]
        public global::System.Int32 UserGroupID
        {
            get
            {
                return _UserGroupID;
            }
            set
            {
                // On a new object, a group ID of 0 equals the default, so no notification is
                // raised; any other value raises both.
                if (_UserGroupID != value)
                {
                    ReportPropertyChanging("UserGroupID");
                    _UserGroupID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("UserGroupID");
                }
            }
        }

        private global::System.String _ModuleName;

        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember()]
        public global::System.String ModuleName
        {
            get
            {
                return _ModuleName;
            }
            set
            {
                // The string half of the key uses an ordinal compare and rejects null in
                // SetValidValue.
                if (_ModuleName != value)
                {
                    ReportPropertyChanging("ModuleName");
                    _ModuleName = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ModuleName");
                }
            }
        }

        private global::System.Int32 _AccessRight;

        /// <summary>
        /// AccessRight sits outside the key, so each pair of group and module holds a single
        /// number. This setter checks no range or pattern of values.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public global::System.Int32 AccessRight
        {
            get
            {
                return _AccessRight;
            }
            set
            {
                ReportPropertyChanging("AccessRight");
                // The int overload passes the value through unchanged, and both notifications fire
                // even when the number is the same.
                _AccessRight = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AccessRight");
            }
        }

        private Nullable<global::System.DateTime> _CreatedOn;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<global::System.DateTime> CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            set
            {
                // Audit timestamps are taken as given, null included.
                ReportPropertyChanging("CreatedOn");
                _CreatedOn = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreatedOn");
            }
        }

        private global::System.String _CreatedBy;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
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

        private Nullable<global::System.DateTime> _EditedOn;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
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

        private global::System.String _EditedBy;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public global::System.String EditedBy
        {
            get
            {
                return _EditedBy;
            }
            set
            {
                // As with the other audit members, the caller supplies this text and it is stored
                // unchanged.
                ReportPropertyChanging("EditedBy");
                _EditedBy = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EditedBy");
            }
        }
    }
}
