namespace LANNERIX.Dratara.Modules.SimpleAccounting.HREmployee.DAL
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    /// <summary>
    /// Stored XConfigMaritalStatus row; the first property is the key.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="HREmployeeDataModel", Name="XConfigMaritalStatus")]
    public partial class XConfigMaritalStatus : EntityObject
    {
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int MaritalStatusID
        {
            get { return this._MaritalStatusID; }
            set
            {
                if (this._MaritalStatusID != value)
                {
                    this.ReportPropertyChanging("MaritalStatusID");
                    this._MaritalStatusID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("MaritalStatusID");
                }
            }
        }
        private int _MaritalStatusID;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string MaritalStatusNameEn
        {
            get { return this._MaritalStatusNameEn; }
            set
            {
                this.ReportPropertyChanging("MaritalStatusNameEn");
                this._MaritalStatusNameEn = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MaritalStatusNameEn");
            }
        }
        private string _MaritalStatusNameEn;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string MaritalStatusNameAr
        {
            get { return this._MaritalStatusNameAr; }
            set
            {
                this.ReportPropertyChanging("MaritalStatusNameAr");
                this._MaritalStatusNameAr = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MaritalStatusNameAr");
            }
        }
        private string _MaritalStatusNameAr;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string MaritalStatusNameDe
        {
            get { return this._MaritalStatusNameDe; }
            set
            {
                this.ReportPropertyChanging("MaritalStatusNameDe");
                this._MaritalStatusNameDe = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MaritalStatusNameDe");
            }
        }
        private string _MaritalStatusNameDe;
    }
}
