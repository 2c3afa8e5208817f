/*
 * Maps a stored module record to an Entity Framework object. Its single key is the module name,
 * and it also holds a file name, a version string and the assembly's raw bytes, all required, plus
 * nullable audit columns. Each setter reports its write to the tracker before and after changing
 * the backing field. The factory demands all four required values, since none of them accepts
 * null.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace LANNERIX.Dratara.Framework.Helper.DAL
{
    [Serializable()]
    [DataContract(IsReference = true)]
    [EdmEntityType(NamespaceName = "LANNERIX.Dratara.Framework.Helper.Model", Name = "XConfigModules")]
    public partial class XConfigModules : EntityObject
    {
        /// <summary>
        /// Each argument passes through its setter, so a null file name, version or byte array
        /// throws before the object is returned. For example, CreateXConfigModules("Reports",
        /// "Reports.dll", "1.2", bytes) gives an object whose four audit fields are null.
        /// </summary>
        public static XConfigModules CreateXConfigModules(global::System.String moduleName, global::System.String fileName, global::System.String version, byte[] assemblyContent)
        {
            return new XConfigModules()
            {
                ModuleName = moduleName,
                FileName = fileName,
                Version = version,
                AssemblyContent = assemblyContent
            };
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
                // Only the key is guarded against re-assigning its current value. A different name
                // on an attached object goes to the tracker, which does not accept key changes.
                if (_ModuleName != value)
                {
                    ReportPropertyChanging("ModuleName");
                    _ModuleName = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ModuleName");
                }
            }
        }

        private global::System.String _FileName;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public global::System.String FileName
        {
            get
            {
                return _FileName;
            }
            set
            {
                // FileName and Version are required but sit outside the key, so they notify on
                // every assignment and may be changed on a tracked object.
                ReportPropertyChanging("FileName");
                _FileName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("FileName");
            }
        }

        private global::System.String _Version;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public global::System.String Version
        {
            get
            {
                return _Version;
            }
            set
            {
                ReportPropertyChanging("Version");
                // Version is plain text and is never parsed here, so "1.10" and "1.9" are just two
                // different strings with no ordering between them.
                _Version = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Version");
            }
        }

        private byte[] _AssemblyContent;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public byte[] AssemblyContent
        {
            get
            {
                // Each read returns a fresh copy of the stored bytes, so repeated reads of a large
                // assembly allocate a new array every time.
                return StructuralObject.GetValidValue(_AssemblyContent);
            }
            set
            {
                ReportPropertyChanging("AssemblyContent");
                // Unlike the TStamp members of the other entities, this array is mandatory. A null
                // value throws after ReportPropertyChanging has already fired.
                _AssemblyContent = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("AssemblyContent");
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
                // Audit timestamps are stored as given, null included. Nothing here fills them in.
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
                ReportPropertyChanging("EditedBy");
                _EditedBy = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EditedBy");
            }
        }
    }
}
