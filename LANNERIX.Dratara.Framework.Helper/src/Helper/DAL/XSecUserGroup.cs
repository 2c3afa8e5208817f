/*
 * Represents a user group as an Entity Framework entity keyed by an integer. It holds an optional
 * name and description, a three-state Active flag, audit columns and a byte-array stamp. The
 * integer key uses the same unchanged-value guard as the string keys in the other entities, and
 * every non-key setter notifies the tracker on each assignment. The TStamp getter returns a copy
 * of the stored bytes.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace LANNERIX.Dratara.Framework.Helper.DAL
{
    [Serializable()]
    [DataContract(IsReference = true)]
    [EdmEntityType(NamespaceName = "LANNERIX.Dratara.Framework.Helper.Model", Name = "XSecUserGroup")]
    public partial class XSecUserGroup : EntityObject
    {
        /// <summary>
        /// A fresh object already holds 0, so CreateXSecUserGroup(0) hits the guard and raises no
        /// notification, while CreateXSecUserGroup(5) raises both. Either way, every other member
        /// is left null.
        /// </summary>
        public static XSecUserGroup CreateXSecUserGroup(global::System.Int32 userGroupID)
        {
            return new XSecUserGroup()
            {
                UserGroupID = userGroupID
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
                // This is a plain Int32 equality test with no range check, so zero and negative
                // IDs are accepted like any other.
                if (_UserGroupID != value)
                {
                    ReportPropertyChanging("UserGroupID");
                    // The int overload of SetValidValue has no null case to check and returns the
                    // value unchanged.
                    _UserGroupID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("UserGroupID");
                }
            }
        }

        private global::System.String _UserGroupName;

        /// <summary>
        /// The name and description accept null, and nothing here checks that group names are
        /// unique.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public global::System.String UserGroupName
        {
            get
            {
                return _UserGroupName;
            }
            set
            {
                ReportPropertyChanging("UserGroupName");
                _UserGroupName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UserGroupName");
            }
        }

        private global::System.String _UserGroupDescription;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public global::System.String UserGroupDescription
        {
            get
            {
                return _UserGroupDescription;
            }
            set
            {
                ReportPropertyChanging("UserGroupDescription");
                _UserGroupDescription = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UserGroupDescription");
            }
        }

        private Nullable<global::System.Boolean> _Active;

        /// <summary>
        /// Unlike XSecUser.Active, this flag is nullable, so null, true and false are three
        /// distinct states that callers must each handle.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<global::System.Boolean> Active
        {
            get
            {
                return _Active;
            }
            set
            {
                ReportPropertyChanging("Active");
                _Active = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Active");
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
                ReportPropertyChanging("CreatedOn");
                // Audit values are stored as the caller gives them, null included.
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
                ReportPropertyChanging("EditedBy");
                _EditedBy = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EditedBy");
            }
        }

        private byte[] _TStamp;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public byte[] TStamp
        {
            get
            {
                // The getter returns a copy, so changing the returned array leaves the held stamp
                // as it was.
                return StructuralObject.GetValidValue(_TStamp);
            }
            set
            {
                ReportPropertyChanging("TStamp");
                // A null stamp is allowed, and objects made by the factory start without one.
                _TStamp = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TStamp");
            }
        }
    }
}
