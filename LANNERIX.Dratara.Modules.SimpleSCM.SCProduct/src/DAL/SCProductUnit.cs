[assembly: System.Data.Objects.DataClasses.EdmSchemaAttribute()]

namespace LANNERIX.Dratara.Modules.SimpleSCM.SCProduct.DAL
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    /// <summary>
    /// Unit a product is bought in (piece, box, kg ...), named in three languages.
    /// </summary>
    [DataContract(IsReference = true)]
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="SCProductDataModel", Name="SCProductUnit")]
    public class SCProductUnit : EntityObject
    {
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int ProductUnitID
        {
            get { return _ProductUnitID; }
            set
            {
                if (_ProductUnitID != value)
                {
                    ReportPropertyChanging("ProductUnitID");
                    _ProductUnitID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ProductUnitID");
                }
            }
        }
        private int _ProductUnitID;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string ProductUnitNameEn
        {
            get { return _ProductUnitNameEn; }
            set
            {
                ReportPropertyChanging("ProductUnitNameEn");
                _ProductUnitNameEn = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ProductUnitNameEn");
            }
        }
        private string _ProductUnitNameEn;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string ProductUnitNameDe
        {
            get { return _ProductUnitNameDe; }
            set
            {
                ReportPropertyChanging("ProductUnitNameDe");
                _ProductUnitNameDe = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ProductUnitNameDe");
            }
        }
        private string _ProductUnitNameDe;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string ProductUnitNameAr
        {
            get { return _ProductUnitNameAr; }
            set
            {
                ReportPropertyChanging("ProductUnitNameAr");
                _ProductUnitNameAr = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ProductUnitNameAr");
            }
        }
        private string _ProductUnitNameAr;
    }
}
