namespace LANNERIX.Dratara.Modules.Framework.User.DAL
{
    using System;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="P2DrataraModel", Name="XSecUserGroup")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class XSecUserGroup : EntityObject
    {
        public static XSecUserGroup CreateXSecUserGroup(global::System.Int32 userGroupID)
        {
            return new XSecUserGroup
                       {
                           UserGroupID = userGroupID
                       };
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 UserGroupID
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
        private Int32 _UserGroupID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String UserGroupName
        {
            get { return _UserGroupName; }
            set
            {
                ReportPropertyChanging("UserGroupName");
                _UserGroupName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UserGroupName");
            }
        }
        private String _UserGroupName;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String UserGroupDescription
        {
            get { return _UserGroupDescription; }
            set
            {
                ReportPropertyChanging("UserGroupDescription");
                _UserGroupDescription = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UserGroupDescription");
            }
        }
        private String _UserGroupDescription;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Boolean> Active
        {
            get { return _Active; }
            set
            {
                ReportPropertyChanging("Active");
                _Active = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Active");
            }
        }
        private Nullable<Boolean> _Active;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> CreatedOn
        {
            get { return _CreatedOn; }
            set
            {
                ReportPropertyChanging("CreatedOn");
                _CreatedOn = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreatedOn");
            }
        }
        private Nullable<DateTime> _CreatedOn;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String CreatedBy
        {
            get { return _CreatedBy; }
            set
            {
                ReportPropertyChanging("CreatedBy");
                _CreatedBy = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CreatedBy");
            }
        }
        private String _CreatedBy;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> EditedOn
        {
            get { return _EditedOn; }
            set
            {
                ReportPropertyChanging("EditedOn");
                _EditedOn = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EditedOn");
            }
        }
        private Nullable<DateTime> _EditedOn;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String EditedBy
        {
            get { return _EditedBy; }
            set
            {
                ReportPropertyChanging("EditedBy");
                _EditedBy = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EditedBy");
            }
        }
        private String _EditedBy;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Byte[] TStamp
        {
            get { return StructuralObject.GetValidValue(_TStamp); }
            set
            {
                ReportPropertyChanging("TStamp");
                _TStamp = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TStamp");
            }
        }
        private Byte[] _TStamp;
    }
}
