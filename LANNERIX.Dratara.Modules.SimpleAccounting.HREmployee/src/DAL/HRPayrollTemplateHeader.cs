namespace LANNERIX.Dratara.Modules.SimpleAccounting.HREmployee.DAL
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    /// <summary>
    /// Stored HRPayrollTemplateHeader row; the first property is the key.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="HREmployeeDataModel", Name="HRPayrollTemplateHeader")]
    public partial class HRPayrollTemplateHeader : EntityObject
    {
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int HRPayrollTemplateHeaderID
        {
            get { return this._HRPayrollTemplateHeaderID; }
            set
            {
                if (this._HRPayrollTemplateHeaderID != value)
                {
                    this.ReportPropertyChanging("HRPayrollTemplateHeaderID");
                    this._HRPayrollTemplateHeaderID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("HRPayrollTemplateHeaderID");
                }
            }
        }
        private int _HRPayrollTemplateHeaderID;
    }
}
