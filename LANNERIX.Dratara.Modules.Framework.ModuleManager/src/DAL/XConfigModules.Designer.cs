using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

// EF4 maps the attributed entity classes of this assembly.
[assembly: EdmSchemaAttribute()]

namespace LANNERIX.Dratara.Modules.Framework.ModuleManager.DAL
{
    /// <summary>
    /// An installed module: its assembly file and version (table XConfigModules).
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="P2DrataraModel", Name="XConfigModules")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class XConfigModules : EntityObject
    {
        public static XConfigModules CreateXConfigModules(global::System.String moduleName, global::System.String fileName, global::System.String version, global::System.Byte[] assemblyContent)
        {
            return new XConfigModules { ModuleName = moduleName, FileName = fileName, Version = version, AssemblyContent = assemblyContent };
        }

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
        public global::System.String FileName
        {
            get { return _FileName; }
            set
            {
                ReportPropertyChanging("FileName");
                _FileName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("FileName");
            }
        }
        private global::System.String _FileName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Version
        {
            get { return _Version; }
            set
            {
                ReportPropertyChanging("Version");
                _Version = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Version");
            }
        }
        private global::System.String _Version;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte[] AssemblyContent
        {
            get { return StructuralObject.GetValidValue(_AssemblyContent); }
            set
            {
                ReportPropertyChanging("AssemblyContent");
                _AssemblyContent = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("AssemblyContent");
            }
        }
        private global::System.Byte[] _AssemblyContent;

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
    /// A module assembly kept before it was replaced (table XConfigModulesBackup).
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="P2DrataraModel", Name="XConfigModulesBackup")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class XConfigModulesBackup : EntityObject
    {
        public static XConfigModulesBackup CreateXConfigModulesBackup(global::System.String moduleName, global::System.String fileName, global::System.String version, global::System.Byte[] assemblyContent)
        {
            return new XConfigModulesBackup { ModuleName = moduleName, FileName = fileName, Version = version, AssemblyContent = assemblyContent };
        }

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
        public global::System.String FileName
        {
            get { return _FileName; }
            set
            {
                ReportPropertyChanging("FileName");
                _FileName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("FileName");
            }
        }
        private global::System.String _FileName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Version
        {
            get { return _Version; }
            set
            {
                ReportPropertyChanging("Version");
                _Version = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Version");
            }
        }
        private global::System.String _Version;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte[] AssemblyContent
        {
            get { return StructuralObject.GetValidValue(_AssemblyContent); }
            set
            {
                ReportPropertyChanging("AssemblyContent");
                _AssemblyContent = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("AssemblyContent");
            }
        }
        private global::System.Byte[] _AssemblyContent;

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
    /// A field whose changes are written to the change log (table XConfigLogFields).
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="P2DrataraModel", Name="XConfigLogFields")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class XConfigLogFields : EntityObject
    {
        public static XConfigLogFields CreateXConfigLogFields(global::System.String moduleName, global::System.String entityName, global::System.String fieldName)
        {
            return new XConfigLogFields { ModuleName = moduleName, EntityName = entityName, FieldName = fieldName };
        }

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
        public global::System.String EntityName
        {
            get { return _EntityName; }
            set
            {
                if (_EntityName != value)
                {
                    ReportPropertyChanging("EntityName");
                    _EntityName = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("EntityName");
                }
            }
        }
        private global::System.String _EntityName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String FieldName
        {
            get { return _FieldName; }
            set
            {
                if (_FieldName != value)
                {
                    ReportPropertyChanging("FieldName");
                    _FieldName = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("FieldName");
                }
            }
        }
        private global::System.String _FieldName;
    }
}
