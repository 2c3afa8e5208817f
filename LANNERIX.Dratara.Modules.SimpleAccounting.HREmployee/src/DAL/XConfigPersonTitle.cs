namespace LANNERIX.Dratara.Modules.SimpleAccounting.HREmployee.DAL
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    /// <summary>
    /// Stored XConfigPersonTitle row; the first property is the key.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="HREmployeeDataModel", Name="XConfigPersonTitle")]
    public partial class XConfigPersonTitle : EntityObject
    {
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int PersonTitleID
        {
            get { return this._PersonTitleID; }
            set
            {
                if (this._PersonTitleID != value)
                {
                    this.ReportPropertyChanging("PersonTitleID");
                    this._PersonTitleID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("PersonTitleID");
                }
            }
        }
        private int _PersonTitleID;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string PersonTitleNameEn
        {
            get { return this._PersonTitleNameEn; }
            set
            {
                this.ReportPropertyChanging("PersonTitleNameEn");
                this._PersonTitleNameEn = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PersonTitleNameEn");
            }
        }
        private string _PersonTitleNameEn;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string PersonTitleNameAr
        {
            get { return this._PersonTitleNameAr; }
            set
            {
                this.ReportPropertyChanging("PersonTitleNameAr");
                this._PersonTitleNameAr = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PersonTitleNameAr");
            }
        }
        private string _PersonTitleNameAr;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string PersonTitleNameDe
        {
            get { return this._PersonTitleNameDe; }
            set
            {
                this.ReportPropertyChanging("PersonTitleNameDe");
                this._PersonTitleNameDe = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PersonTitleNameDe");
            }
        }
        private string _PersonTitleNameDe;
    }
}
