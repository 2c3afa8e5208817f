namespace LANNERIX.Dratara.Modules.SimpleAccounting.HREmployee.DAL
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    /// <summary>
    /// Stored EnterpriseDepartment row; the first property is the key.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="HREmployeeDataModel", Name="EnterpriseDepartment")]
    public partial class EnterpriseDepartment : EntityObject
    {
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int DepartmentID
        {
            get { return this._DepartmentID; }
            set
            {
                if (this._DepartmentID != value)
                {
                    this.ReportPropertyChanging("DepartmentID");
                    this._DepartmentID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("DepartmentID");
                }
            }
        }
        private int _DepartmentID;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string DepartmentNameEn
        {
            get { return this._DepartmentNameEn; }
            set
            {
                this.ReportPropertyChanging("DepartmentNameEn");
                this._DepartmentNameEn = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("DepartmentNameEn");
            }
        }
        private string _DepartmentNameEn;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string DepartmentNameAr
        {
            get { return this._DepartmentNameAr; }
            set
            {
                this.ReportPropertyChanging("DepartmentNameAr");
                this._DepartmentNameAr = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("DepartmentNameAr");
            }
        }
        private string _DepartmentNameAr;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string DepartmentNameDe
        {
            get { return this._DepartmentNameDe; }
            set
            {
                this.ReportPropertyChanging("DepartmentNameDe");
                this._DepartmentNameDe = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("DepartmentNameDe");
            }
        }
        private string _DepartmentNameDe;
    }
}
