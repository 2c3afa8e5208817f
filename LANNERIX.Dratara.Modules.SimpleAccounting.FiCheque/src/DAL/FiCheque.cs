namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiCheque.DAL
    {
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="P2DrataraModel", Name="FiCheque")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class FiCheque : global::System.Data.Objects.DataClasses.EntityObject
      {
        public static FiCheque CreateFiCheque(int fiChequeID, int fiscalYearID)
            {
            return new FiCheque
                       {
                           FiChequeID = fiChequeID,
                           FiscalYearID = fiscalYearID,
                       };
            }

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int FiChequeID
            {
            get
                {
                return _FiChequeID;
                }
            set
                {
                if (_FiChequeID != value)
                    {
                    this.ReportPropertyChanging("FiChequeID");
                    this._FiChequeID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("FiChequeID");
                    }
                }
            }

        private int _FiChequeID;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int FiscalYearID
            {
            get
                {
                return _FiscalYearID;
                }
            set
                {
                this.ReportPropertyChanging("FiscalYearID");
                this._FiscalYearID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FiscalYearID");
                }
            }

        private int _FiscalYearID;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> ChequeNo
            {
            get
                {
                return _ChequeNo;
                }
            set
                {
                this.ReportPropertyChanging("ChequeNo");
                this._ChequeNo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ChequeNo");
                }
            }

        private global::System.Nullable<decimal> _ChequeNo;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Bank
            {
            get
                {
                return _Bank;
                }
            set
                {
                this.ReportPropertyChanging("Bank");
                this._Bank = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Bank");
                }
            }

        private string _Bank;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MyBank
            {
            get
                {
                return _MyBank;
                }
            set
                {
                this.ReportPropertyChanging("MyBank");
                this._MyBank = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MyBank");
                }
            }

        private string _MyBank;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> ValueDate
            {
            get
                {
                return _ValueDate;
                }
            set
                {
                this.ReportPropertyChanging("ValueDate");
                this._ValueDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ValueDate");
                }
            }

        private global::System.Nullable<global::System.DateTime> _ValueDate;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Amount
            {
            get
                {
                return _Amount;
                }
            set
                {
                this.ReportPropertyChanging("Amount");
                this._Amount = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Amount");
                }
            }

        private global::System.Nullable<decimal> _Amount;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CurrencyID
            {
            get
                {
                return _CurrencyID;
                }
            set
                {
                this.ReportPropertyChanging("CurrencyID");
                this._CurrencyID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CurrencyID");
                }
            }

        private global::System.Nullable<int> _CurrencyID;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> FiTransactionID
            {
            get
                {
                return _FiTransactionID;
                }
            set
                {
                this.ReportPropertyChanging("FiTransactionID");
                this._FiTransactionID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FiTransactionID");
                }
            }

        private global::System.Nullable<int> _FiTransactionID;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Note
            {
            get
                {
                return _Note;
                }
            set
                {
                this.ReportPropertyChanging("Note");
                this._Note = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Note");
                }
            }

        private string _Note;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> StatusID
            {
            get
                {
                return _StatusID;
                }
            set
                {
                this.ReportPropertyChanging("StatusID");
                this._StatusID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("StatusID");
                }
            }

        private global::System.Nullable<int> _StatusID;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> CreatedOn
            {
            get
                {
                return _CreatedOn;
                }
            set
                {
                this.ReportPropertyChanging("CreatedOn");
                this._CreatedOn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CreatedOn");
                }
            }

        private global::System.Nullable<global::System.DateTime> _CreatedOn;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CreatedBy
            {
            get
                {
                return _CreatedBy;
                }
            set
                {
                this.ReportPropertyChanging("CreatedBy");
                this._CreatedBy = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CreatedBy");
                }
            }

        private string _CreatedBy;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> EditedOn
            {
            get
                {
                return _EditedOn;
                }
            set
                {
                this.ReportPropertyChanging("EditedOn");
                this._EditedOn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EditedOn");
                }
            }

        private global::System.Nullable<global::System.DateTime> _EditedOn;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EditedBy
            {
            get
                {
                return _EditedBy;
                }
            set
                {
                this.ReportPropertyChanging("EditedBy");
                this._EditedBy = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("EditedBy");
                }
            }

        private string _EditedBy;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] TStamp
            {
            get
                {
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_TStamp);
                }
            set
                {
                this.ReportPropertyChanging("TStamp");
                this._TStamp = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TStamp");
                }
            }

        private byte[] _TStamp;
      }
    }
