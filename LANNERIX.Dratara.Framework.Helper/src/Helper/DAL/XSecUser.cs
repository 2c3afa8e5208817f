/*
 * Represents a user record as an Entity Framework entity keyed by a string user ID. It holds a
 * required Active flag, an optional group number, optional PW, employee number, details and note
 * text, and audit columns. Setters notify the tracker around each write, and only the key setter
 * skips notifications when the value is unchanged. The factory sets the two members the model
 * marks as non-nullable.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace LANNERIX.Dratara.Framework.Helper.DAL
{
    [Serializable()]
    [DataContract(IsReference = true)]
    [EdmEntityType(NamespaceName = "LANNERIX.Dratara.Framework.Helper.Model", Name = "XSecUser")]
    public partial class XSecUser : EntityObject
    {
        /// <summary>
        /// UserID passes through its guard first. Active is then assigned even when false, and
        /// because that setter has no guard it raises both notifications although the field already
        /// held false.
        /// </summary>
        public static XSecUser CreateXSecUser(global::System.String userID, global::System.Boolean active)
        {
            return new XSecUser()
            {
                UserID = userID,
                Active = active
            };
        }

        private global::System.String _UserID;

        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember()]
        public global::System.String UserID
        {
            get
            {
                return _UserID;
            }
            set
            {
                // The comparison is ordinal, so "User1" and "user1" are different values. An
                // unchanged ID raises nothing, which avoids a key-change report on an attached
                // object.
                if (_UserID != value)
                {
                    ReportPropertyChanging("UserID");
                    // A null user ID throws here, after ReportPropertyChanging, and the old ID is
                    // kept.
                    _UserID = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("UserID");
                }
            }
        }

        /// <summary>
        /// The group number is a plain nullable int with no group object attached in this class.
        /// Null means no number is recorded, and no check ties a value to an existing group.
        /// </summary>
        private Nullable<global::System.Int32> _UserGroupID;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<global::System.Int32> UserGroupID
        {
            get
            {
                return _UserGroupID;
            }
            set
            {
                ReportPropertyChanging("UserGroupID");
                _UserGroupID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UserGroupID");
            }
        }

        private global::System.Boolean _Active;

        /// <summary>
        /// Active is a non-nullable bool, so unlike the nullable flags in the other entities it is
        /// always true or false, and a new object starts at false.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public global::System.Boolean Active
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

        private global::System.String _PW;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public global::System.String PW
        {
            get
            {
                return _PW;
            }
            set
            {
                ReportPropertyChanging("PW");
                _PW = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PW");
            }
        }

        /// <summary>
        /// EmployeeID is an optional number, stored as given with no lookup.
        /// </summary>
        private Nullable<global::System.Int32> _EmployeeID;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<global::System.Int32> EmployeeID
        {
            get
            {
                return _EmployeeID;
            }
            set
            {
                ReportPropertyChanging("EmployeeID");
                _EmployeeID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EmployeeID");
            }
        }

        /// <summary>
        /// Details and Note are both optional free text with the same null-allowing handling.
        /// </summary>
        private global::System.String _Details;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public global::System.String Details
        {
            get
            {
                return _Details;
            }
            set
            {
                ReportPropertyChanging("Details");
                _Details = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Details");
            }
        }

        private global::System.String _Note;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public global::System.String Note
        {
            get
            {
                return _Note;
            }
            set
            {
                ReportPropertyChanging("Note");
                _Note = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Note");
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
                // The caller supplies the audit values; the setter stores them without adding a
                // time of its own.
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
                // Every assignment raises both notifications, even when the text is unchanged.
                ReportPropertyChanging("EditedBy");
                _EditedBy = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EditedBy");
            }
        }
    }
}
