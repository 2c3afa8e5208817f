[assembly: System.Data.Objects.DataClasses.EdmSchemaAttribute()]

namespace LANNERIX.Dratara.Modules.SimpleSCM.SCSupplierInvoice.DAL
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    /// <summary>
    /// Header row of a supplier invoice: numbers, dates, supplier (CROrganisation) and fiscal year.
    /// </summary>
    [DataContract(IsReference = true)]
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="SCSupplierInvoiceDataModel", Name="SCSupplierInvoiceHeader")]
    public class SCSupplierInvoiceHeader : EntityObject
    {
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int SCSupplierInvoiceHeaderID
        {
            get { return _SCSupplierInvoiceHeaderID; }
            set
            {
                if (_SCSupplierInvoiceHeaderID != value)
                {
                    ReportPropertyChanging("SCSupplierInvoiceHeaderID");
                    _SCSupplierInvoiceHeaderID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("SCSupplierInvoiceHeaderID");
                }
            }
        }
        private int _SCSupplierInvoiceHeaderID;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public int? FiscalYearID
        {
            get { return _FiscalYearID; }
            set
            {
                ReportPropertyChanging("FiscalYearID");
                _FiscalYearID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FiscalYearID");
            }
        }
        private int? _FiscalYearID;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string SupplierInvoiceNo
        {
            get { return _SupplierInvoiceNo; }
            set
            {
                ReportPropertyChanging("SupplierInvoiceNo");
                _SupplierInvoiceNo = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SupplierInvoiceNo");
            }
        }
        private string _SupplierInvoiceNo;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string DocumentNo
        {
            get { return _DocumentNo; }
            set
            {
                ReportPropertyChanging("DocumentNo");
                _DocumentNo = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DocumentNo");
            }
        }
        private string _DocumentNo;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public DateTime? BookingDate
        {
            get { return _BookingDate; }
            set
            {
                ReportPropertyChanging("BookingDate");
                _BookingDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BookingDate");
            }
        }
        private DateTime? _BookingDate;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public DateTime? SupplierReceiptDate
        {
            get { return _SupplierReceiptDate; }
            set
            {
                ReportPropertyChanging("SupplierReceiptDate");
                _SupplierReceiptDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SupplierReceiptDate");
            }
        }
        private DateTime? _SupplierReceiptDate;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public int? SupplierID
        {
            get { return _SupplierID; }
            set
            {
                ReportPropertyChanging("SupplierID");
                _SupplierID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SupplierID");
            }
        }
        private int? _SupplierID;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Note
        {
            get { return _Note; }
            set
            {
                ReportPropertyChanging("Note");
                _Note = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Note");
            }
        }
        private string _Note;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public int? StatusID
        {
            get { return _StatusID; }
            set
            {
                ReportPropertyChanging("StatusID");
                _StatusID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("StatusID");
            }
        }
        private int? _StatusID;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public DateTime? CreatedOn
        {
            get { return _CreatedOn; }
            set
            {
                ReportPropertyChanging("CreatedOn");
                _CreatedOn = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreatedOn");
            }
        }
        private DateTime? _CreatedOn;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string CreatedBy
        {
            get { return _CreatedBy; }
            set
            {
                ReportPropertyChanging("CreatedBy");
                _CreatedBy = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CreatedBy");
            }
        }
        private string _CreatedBy;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public DateTime? EditedOn
        {
            get { return _EditedOn; }
            set
            {
                ReportPropertyChanging("EditedOn");
                _EditedOn = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EditedOn");
            }
        }
        private DateTime? _EditedOn;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string EditedBy
        {
            get { return _EditedBy; }
            set
            {
                ReportPropertyChanging("EditedBy");
                _EditedBy = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EditedBy");
            }
        }
        private string _EditedBy;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public byte[] TStamp
        {
            get { return _TStamp; }
            set
            {
                ReportPropertyChanging("TStamp");
                _TStamp = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TStamp");
            }
        }
        private byte[] _TStamp;
    }

    /// <summary>
    /// One product line of a supplier invoice, keyed to its header by SCSupplierInvoiceHeaderID.
    /// </summary>
    [DataContract(IsReference = true)]
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="SCSupplierInvoiceDataModel", Name="SCSupplierInvoiceItem")]
    public class SCSupplierInvoiceItem : EntityObject
    {
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int SCSupplierInvoiceItemID
        {
            get { return _SCSupplierInvoiceItemID; }
            set
            {
                if (_SCSupplierInvoiceItemID != value)
                {
                    ReportPropertyChanging("SCSupplierInvoiceItemID");
                    _SCSupplierInvoiceItemID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("SCSupplierInvoiceItemID");
                }
            }
        }
        private int _SCSupplierInvoiceItemID;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int SCSupplierInvoiceHeaderID
        {
            get { return _SCSupplierInvoiceHeaderID; }
            set
            {
                ReportPropertyChanging("SCSupplierInvoiceHeaderID");
                _SCSupplierInvoiceHeaderID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SCSupplierInvoiceHeaderID");
            }
        }
        private int _SCSupplierInvoiceHeaderID;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public int? ProductID
        {
            get { return _ProductID; }
            set
            {
                ReportPropertyChanging("ProductID");
                _ProductID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ProductID");
            }
        }
        private int? _ProductID;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public int? Position
        {
            get { return _Position; }
            set
            {
                ReportPropertyChanging("Position");
                _Position = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Position");
            }
        }
        private int? _Position;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public decimal? Quantity
        {
            get { return _Quantity; }
            set
            {
                ReportPropertyChanging("Quantity");
                _Quantity = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Quantity");
            }
        }
        private decimal? _Quantity;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public decimal? PricePerUnit
        {
            get { return _PricePerUnit; }
            set
            {
                ReportPropertyChanging("PricePerUnit");
                _PricePerUnit = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PricePerUnit");
            }
        }
        private decimal? _PricePerUnit;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public decimal? ServiceCharge
        {
            get { return _ServiceCharge; }
            set
            {
                ReportPropertyChanging("ServiceCharge");
                _ServiceCharge = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ServiceCharge");
            }
        }
        private decimal? _ServiceCharge;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public decimal? VATPercent
        {
            get { return _VATPercent; }
            set
            {
                ReportPropertyChanging("VATPercent");
                _VATPercent = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VATPercent");
            }
        }
        private decimal? _VATPercent;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public DateTime? ExpiryDate
        {
            get { return _ExpiryDate; }
            set
            {
                ReportPropertyChanging("ExpiryDate");
                _ExpiryDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ExpiryDate");
            }
        }
        private DateTime? _ExpiryDate;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public DateTime? CreatedOn
        {
            get { return _CreatedOn; }
            set
            {
                ReportPropertyChanging("CreatedOn");
                _CreatedOn = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreatedOn");
            }
        }
        private DateTime? _CreatedOn;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string CreatedBy
        {
            get { return _CreatedBy; }
            set
            {
                ReportPropertyChanging("CreatedBy");
                _CreatedBy = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CreatedBy");
            }
        }
        private string _CreatedBy;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public DateTime? EditedOn
        {
            get { return _EditedOn; }
            set
            {
                ReportPropertyChanging("EditedOn");
                _EditedOn = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EditedOn");
            }
        }
        private DateTime? _EditedOn;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string EditedBy
        {
            get { return _EditedBy; }
            set
            {
                ReportPropertyChanging("EditedBy");
                _EditedBy = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EditedBy");
            }
        }
        private string _EditedBy;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public byte[] TStamp
        {
            get { return _TStamp; }
            set
            {
                ReportPropertyChanging("TStamp");
                _TStamp = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TStamp");
            }
        }
        private byte[] _TStamp;
    }

    /// <summary>
    /// Price a supplier asks for a product.
    /// </summary>
    [DataContract(IsReference = true)]
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="SCSupplierInvoiceDataModel", Name="SCSupplierPriceList")]
    public class SCSupplierPriceList : EntityObject
    {
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int SupplierPriceListID
        {
            get { return _SupplierPriceListID; }
            set
            {
                if (_SupplierPriceListID != value)
                {
                    ReportPropertyChanging("SupplierPriceListID");
                    _SupplierPriceListID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("SupplierPriceListID");
                }
            }
        }
        private int _SupplierPriceListID;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public int? SupplierID
        {
            get { return _SupplierID; }
            set
            {
                ReportPropertyChanging("SupplierID");
                _SupplierID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SupplierID");
            }
        }
        private int? _SupplierID;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public int? ProductID
        {
            get { return _ProductID; }
            set
            {
                ReportPropertyChanging("ProductID");
                _ProductID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ProductID");
            }
        }
        private int? _ProductID;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public decimal? PricePerUnit
        {
            get { return _PricePerUnit; }
            set
            {
                ReportPropertyChanging("PricePerUnit");
                _PricePerUnit = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PricePerUnit");
            }
        }
        private decimal? _PricePerUnit;
    }
}
