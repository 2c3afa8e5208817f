using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace LANNERIX.Dratara.Framework.Helper.DAL
{
    /// <summary>
    /// One monitored field: changes to FieldName of EntityName in ModuleName go to the change log.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [EdmEntityType(NamespaceName = "LANNERIX.Dratara.Framework.Helper.LoggingModel", Name = "XConfigLogFields")]
    public partial class XConfigLogFields : EntityObject
    {
        private string _ModuleName;
        private string _EntityName;
        private string _FieldName;

        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember]
        public string ModuleName
        {
            get { return _ModuleName; }
            set
            {
                ReportPropertyChanging("ModuleName");
                _ModuleName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ModuleName");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember]
        public string EntityName
        {
            get { return _EntityName; }
            set
            {
                ReportPropertyChanging("EntityName");
                _EntityName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("EntityName");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember]
        public string FieldName
        {
            get { return _FieldName; }
            set
            {
                ReportPropertyChanging("FieldName");
                _FieldName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("FieldName");
            }
        }
    }
}
