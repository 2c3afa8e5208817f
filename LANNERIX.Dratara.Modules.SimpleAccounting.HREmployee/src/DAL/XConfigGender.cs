namespace LANNERIX.Dratara.Modules.SimpleAccounting.HREmployee.DAL
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    /// <summary>
    /// Stored XConfigGender row; the first property is the key.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="HREmployeeDataModel", Name="XConfigGender")]
    public partial class XConfigGender : EntityObject
    {
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int GenderID
        {
            get { return this._GenderID; }
            set
            {
                if (this._GenderID != value)
                {
                    this.ReportPropertyChanging("GenderID");
                    this._GenderID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("GenderID");
                }
            }
        }
        private int _GenderID;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string GenderNameEn
        {
            get { return this._GenderNameEn; }
            set
            {
                this.ReportPropertyChanging("GenderNameEn");
                this._GenderNameEn = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("GenderNameEn");
            }
        }
        private string _GenderNameEn;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string GenderNameAr
        {
            get { return this._GenderNameAr; }
            set
            {
                this.ReportPropertyChanging("GenderNameAr");
                this._GenderNameAr = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("GenderNameAr");
            }
        }
        private string _GenderNameAr;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string GenderNameDe
        {
            get { return this._GenderNameDe; }
            set
            {
                this.ReportPropertyChanging("GenderNameDe");
                this._GenderNameDe = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("GenderNameDe");
            }
        }
        private string _GenderNameDe;
    }
}
