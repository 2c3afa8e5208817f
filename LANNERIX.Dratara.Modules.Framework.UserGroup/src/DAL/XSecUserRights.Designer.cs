using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

// EF4 maps the attributed entity classes of this assembly.
[assembly: EdmSchemaAttribute()]

namespace LANNERIX.Dratara.Modules.Framework.UserGroup.DAL
{
    /// <summary>
    /// The access right of a user group on a module (table XSecUserRights).
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="LANNERIX.Dratara.Modules.Framework.UseGroupr.DAL", Name="XSecUserRight")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class XSecUserRight : EntityObject
    {
        public static XSecUserRight CreateXSecUserRight(global::System.Int32 userGroupID, global::System.String moduleName, global::System.Int32 accessRight)
        {
            return new XSecUserRight { UserGroupID = userGroupID, ModuleName = moduleName, AccessRight = accessRight };
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 UserGroupID
        {
            get { return _UserGroupID; }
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
        private global::System.Int32 _UserGroupID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ModuleName
        {
            get { return _ModuleName; }
            set
            {
                if (_ModuleName != value)
                {
                    ReportPropertyChanging("ModuleName");
                    _ModuleName = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ModuleName");
                }
            }
        }
        private global::System.String _ModuleName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 AccessRight
        {
            get { return _AccessRight; }
            set
            {
                ReportPropertyChanging("AccessRight");
                _AccessRight = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AccessRight");
            }
        }
        private global::System.Int32 _AccessRight;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> CreatedOn
        {
            get { return _CreatedOn; }
            set
            {
                ReportPropertyChanging("CreatedOn");
                _CreatedOn = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreatedOn");
            }
        }
        private global::System.Nullable<global::System.DateTime> _CreatedOn;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CreatedBy
        {
            get { return _CreatedBy; }
            set
            {
                ReportPropertyChanging("CreatedBy");
                _CreatedBy = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CreatedBy");
            }
        }
        private global::System.String _CreatedBy;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> EditedOn
        {
            get { return _EditedOn; }
            set
            {
                ReportPropertyChanging("EditedOn");
                _EditedOn = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EditedOn");
            }
        }
        private global::System.Nullable<global::System.DateTime> _EditedOn;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EditedBy
        {
            get { return _EditedBy; }
            set
            {
                ReportPropertyChanging("EditedBy");
                _EditedBy = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EditedBy");
            }
        }
        private global::System.String _EditedBy;
    }

    /// <summary>
    /// The right of a user group on one control of a dialog in one workflow status (table XSecUserRightsSpecial).
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="LANNERIX.Dratara.Modules.Framework.UseGroupr.DAL", Name="XSecUserRightsSpecial")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class XSecUserRightsSpecial : EntityObject
    {
        public static XSecUserRightsSpecial CreateXSecUserRightsSpecial(global::System.Int32 userGroupID, global::System.String moduleName, global::System.String dialogName, global::System.String controlName, global::System.Int32 statusID)
        {
            return new XSecUserRightsSpecial { UserGroupID = userGroupID, ModuleName = moduleName, DialogName = dialogName, ControlName = controlName, StatusID = statusID };
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 UserGroupID
        {
            get { return _UserGroupID; }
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
        private global::System.Int32 _UserGroupID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ModuleName
        {
            get { return _ModuleName; }
            set
            {
                if (_ModuleName != value)
                {
                    ReportPropertyChanging("ModuleName");
                    _ModuleName = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ModuleName");
                }
            }
        }
        private global::System.String _ModuleName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String DialogName
        {
            get { return _DialogName; }
            set
            {
                if (_DialogName != value)
                {
                    ReportPropertyChanging("DialogName");
                    _DialogName = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("DialogName");
                }
            }
        }
        private global::System.String _DialogName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ControlName
        {
            get { return _ControlName; }
            set
            {
                if (_ControlName != value)
                {
                    ReportPropertyChanging("ControlName");
                    _ControlName = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ControlName");
                }
            }
        }
        private global::System.String _ControlName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ControlType
        {
            get { return _ControlType; }
            set
            {
                ReportPropertyChanging("ControlType");
                _ControlType = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ControlType");
            }
        }
        private global::System.String _ControlType;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> AccessRight
        {
            get { return _AccessRight; }
            set
            {
                ReportPropertyChanging("AccessRight");
                _AccessRight = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AccessRight");
            }
        }
        private global::System.Nullable<global::System.Int32> _AccessRight;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> CreatedOn
        {
            get { return _CreatedOn; }
            set
            {
                ReportPropertyChanging("CreatedOn");
                _CreatedOn = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreatedOn");
            }
        }
        private global::System.Nullable<global::System.DateTime> _CreatedOn;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CreatedBy
        {
            get { return _CreatedBy; }
            set
            {
                ReportPropertyChanging("CreatedBy");
                _CreatedBy = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CreatedBy");
            }
        }
        private global::System.String _CreatedBy;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> EditedOn
        {
            get { return _EditedOn; }
            set
            {
                ReportPropertyChanging("EditedOn");
                _EditedOn = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EditedOn");
            }
        }
        private global::System.Nullable<global::System.DateTime> _EditedOn;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EditedBy
        {
            get { return _EditedBy; }
            set
            {
                ReportPropertyChanging("EditedBy");
                _EditedBy = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EditedBy");
            }
        }
        private global::System.String _EditedBy;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 StatusID
        {
            get { return _StatusID; }
            set
            {
                if (_StatusID != value)
                {
                    ReportPropertyChanging("StatusID");
                    _StatusID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("StatusID");
                }
            }
        }
        private global::System.Int32 _StatusID;
    }
}
