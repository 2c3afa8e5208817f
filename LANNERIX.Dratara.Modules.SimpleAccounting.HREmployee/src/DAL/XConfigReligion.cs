namespace LANNERIX.Dratara.Modules.SimpleAccounting.HREmployee.DAL
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    /// <summary>
    /// Stored XConfigReligion row; the first property is the key.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="HREmployeeDataModel", Name="XConfigReligion")]
    public partial class XConfigReligion : EntityObject
    {
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int ReligionID
        {
            get { return this._ReligionID; }
            set
            {
                if (this._ReligionID != value)
                {
                    this.ReportPropertyChanging("ReligionID");
                    this._ReligionID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ReligionID");
                }
            }
        }
        private int _ReligionID;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string ReligionNameEn
        {
            get { return this._ReligionNameEn; }
            set
            {
                this.ReportPropertyChanging("ReligionNameEn");
                this._ReligionNameEn = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ReligionNameEn");
            }
        }
        private string _ReligionNameEn;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string ReligionNameAr
        {
            get { return this._ReligionNameAr; }
            set
            {
                this.ReportPropertyChanging("ReligionNameAr");
                this._ReligionNameAr = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ReligionNameAr");
            }
        }
        private string _ReligionNameAr;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string ReligionNameDe
        {
            get { return this._ReligionNameDe; }
            set
            {
                this.ReportPropertyChanging("ReligionNameDe");
                this._ReligionNameDe = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ReligionNameDe");
            }
        }
        private string _ReligionNameDe;
    }
}
