using System;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

[assembly: EdmSchemaAttribute()]
namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiTransaction.DAL
{
    #region Entities

    #region FiTransactionItem

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="P2SimpleAccounting2Model", Name="FiTransactionItem")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class FiTransactionItem : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new FiTransactionItem object.
        /// </summary>
        /// <param name="fiTransactionItemID">Initial value of the FiTransactionItemID property.</param>
        /// <param name="fiscalYearID">Initial value of the FiscalYearID property.</param>
        public static Modules.SimpleAccounting.FiTransaction.DAL.FiTransactionItem CreateFiTransactionItem(global::System.Int32 fiTransactionItemID, global::System.Int32 fiscalYearID)
        {
            Modules.SimpleAccounting.FiTransaction.DAL.FiTransactionItem fiTransactionItem = new Modules.SimpleAccounting.FiTransaction.DAL.FiTransactionItem();
            fiTransactionItem.FiTransactionItemID = fiTransactionItemID;
            fiTransactionItem.FiscalYearID = fiscalYearID;
            return fiTransactionItem;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 FiTransactionItemID
        {
            get
            {
                return _FiTransactionItemID;
            }
            set
            {
                if (_FiTransactionItemID != value)
                {
                    OnFiTransactionItemIDChanging(value);
                    ReportPropertyChanging("FiTransactionItemID");
                    _FiTransactionItemID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("FiTransactionItemID");
                    OnFiTransactionItemIDChanged();
                }
            }
        }
        private Int32 _FiTransactionItemID;
        partial void OnFiTransactionItemIDChanging(Int32 value);
        partial void OnFiTransactionItemIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 FiscalYearID
        {
            get
            {
                return _FiscalYearID;
            }
            set
            {
                OnFiscalYearIDChanging(value);
                ReportPropertyChanging("FiscalYearID");
                _FiscalYearID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FiscalYearID");
                OnFiscalYearIDChanged();
            }
        }
        private Int32 _FiscalYearID;
        partial void OnFiscalYearIDChanging(Int32 value);
        partial void OnFiscalYearIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> FiTransactionHeaderID
        {
            get
            {
                return _FiTransactionHeaderID;
            }
            set
            {
                OnFiTransactionHeaderIDChanging(value);
                ReportPropertyChanging("FiTransactionHeaderID");
                _FiTransactionHeaderID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FiTransactionHeaderID");
                OnFiTransactionHeaderIDChanged();
            }
        }
        private Nullable<Int32> _FiTransactionHeaderID;
        partial void OnFiTransactionHeaderIDChanging(Nullable<Int32> value);
        partial void OnFiTransactionHeaderIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> FiAccountID
        {
            get
            {
                return _FiAccountID;
            }
            set
            {
                OnFiAccountIDChanging(value);
                ReportPropertyChanging("FiAccountID");
                _FiAccountID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FiAccountID");
                OnFiAccountIDChanged();
            }
        }
        private Nullable<Int32> _FiAccountID;
        partial void OnFiAccountIDChanging(Nullable<Int32> value);
        partial void OnFiAccountIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> FiAccountAmountDebit
        {
            get
            {
                return _FiAccountAmountDebit;
            }
            set
            {
                OnFiAccountAmountDebitChanging(value);
                ReportPropertyChanging("FiAccountAmountDebit");
                _FiAccountAmountDebit = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FiAccountAmountDebit");
                OnFiAccountAmountDebitChanged();
            }
        }
        private Nullable<Decimal> _FiAccountAmountDebit;
        partial void OnFiAccountAmountDebitChanging(Nullable<Decimal> value);
        partial void OnFiAccountAmountDebitChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> FiAccountAmountCredit
        {
            get
            {
                return _FiAccountAmountCredit;
            }
            set
            {
                OnFiAccountAmountCreditChanging(value);
                ReportPropertyChanging("FiAccountAmountCredit");
                _FiAccountAmountCredit = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FiAccountAmountCredit");
                OnFiAccountAmountCreditChanged();
            }
        }
        private Nullable<Decimal> _FiAccountAmountCredit;
        partial void OnFiAccountAmountCreditChanging(Nullable<Decimal> value);
        partial void OnFiAccountAmountCreditChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String BookingDescription
        {
            get
            {
                return _BookingDescription;
            }
            set
            {
                OnBookingDescriptionChanging(value);
                ReportPropertyChanging("BookingDescription");
                _BookingDescription = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BookingDescription");
                OnBookingDescriptionChanged();
            }
        }
        private String _BookingDescription;
        partial void OnBookingDescriptionChanging(String value);
        partial void OnBookingDescriptionChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> ValueDate
        {
            get
            {
                return _ValueDate;
            }
            set
            {
                OnValueDateChanging(value);
                ReportPropertyChanging("ValueDate");
                _ValueDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ValueDate");
                OnValueDateChanged();
            }
        }
        private Nullable<DateTime> _ValueDate;
        partial void OnValueDateChanging(Nullable<DateTime> value);
        partial void OnValueDateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            set
            {
                OnCreatedOnChanging(value);
                ReportPropertyChanging("CreatedOn");
                _CreatedOn = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreatedOn");
                OnCreatedOnChanged();
            }
        }
        private Nullable<DateTime> _CreatedOn;
        partial void OnCreatedOnChanging(Nullable<DateTime> value);
        partial void OnCreatedOnChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String CreatedBy
        {
            get
            {
                return _CreatedBy;
            }
            set
            {
                OnCreatedByChanging(value);
                ReportPropertyChanging("CreatedBy");
                _CreatedBy = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CreatedBy");
                OnCreatedByChanged();
            }
        }
        private String _CreatedBy;
        partial void OnCreatedByChanging(String value);
        partial void OnCreatedByChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> EditedOn
        {
            get
            {
                return _EditedOn;
            }
            set
            {
                OnEditedOnChanging(value);
                ReportPropertyChanging("EditedOn");
                _EditedOn = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EditedOn");
                OnEditedOnChanged();
            }
        }
        private Nullable<DateTime> _EditedOn;
        partial void OnEditedOnChanging(Nullable<DateTime> value);
        partial void OnEditedOnChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String EditedBy
        {
            get
            {
                return _EditedBy;
            }
            set
            {
                OnEditedByChanging(value);
                ReportPropertyChanging("EditedBy");
                _EditedBy = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EditedBy");
                OnEditedByChanged();
            }
        }
        private String _EditedBy;
        partial void OnEditedByChanging(String value);
        partial void OnEditedByChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Byte[] TStamp
        {
            get
            {
                return StructuralObject.GetValidValue(_TStamp);
            }
            set
            {
                OnTStampChanging(value);
                ReportPropertyChanging("TStamp");
                _TStamp = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TStamp");
                OnTStampChanged();
            }
        }
        private Byte[] _TStamp;
        partial void OnTStampChanging(Byte[] value);
        partial void OnTStampChanged();

        #endregion
    

    }
    
    #endregion
    
    
    #region XConfigCurrency

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="P2SimpleAccounting2Model", Name="XConfigCurrency")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class XConfigCurrency : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new XConfigCurrency object.
        /// </summary>
        /// <param name="currencyID">Initial value of the CurrencyID property.</param>
        public static Modules.SimpleAccounting.FiTransaction.DAL.XConfigCurrency CreateXConfigCurrency(global::System.Int32 currencyID)
        {
            Modules.SimpleAccounting.FiTransaction.DAL.XConfigCurrency xConfigCurrency = new Modules.SimpleAccounting.FiTransaction.DAL.XConfigCurrency();
            xConfigCurrency.CurrencyID = currencyID;
            return xConfigCurrency;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 CurrencyID
        {
            get
            {
                return _CurrencyID;
            }
            set
            {
                if (_CurrencyID != value)
                {
                    OnCurrencyIDChanging(value);
                    ReportPropertyChanging("CurrencyID");
                    _CurrencyID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CurrencyID");
                    OnCurrencyIDChanged();
                }
            }
        }
        private Int32 _CurrencyID;
        partial void OnCurrencyIDChanging(Int32 value);
        partial void OnCurrencyIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String CurrencyCode
        {
            get
            {
                return _CurrencyCode;
            }
            set
            {
                OnCurrencyCodeChanging(value);
                ReportPropertyChanging("CurrencyCode");
                _CurrencyCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CurrencyCode");
                OnCurrencyCodeChanged();
            }
        }
        private String _CurrencyCode;
        partial void OnCurrencyCodeChanging(String value);
        partial void OnCurrencyCodeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String CurrencyNameEn
        {
            get
            {
                return _CurrencyNameEn;
            }
            set
            {
                OnCurrencyNameEnChanging(value);
                ReportPropertyChanging("CurrencyNameEn");
                _CurrencyNameEn = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CurrencyNameEn");
                OnCurrencyNameEnChanged();
            }
        }
        private String _CurrencyNameEn;
        partial void OnCurrencyNameEnChanging(String value);
        partial void OnCurrencyNameEnChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String CurrencyNameDe
        {
            get
            {
                return _CurrencyNameDe;
            }
            set
            {
                OnCurrencyNameDeChanging(value);
                ReportPropertyChanging("CurrencyNameDe");
                _CurrencyNameDe = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CurrencyNameDe");
                OnCurrencyNameDeChanged();
            }
        }
        private String _CurrencyNameDe;
        partial void OnCurrencyNameDeChanging(String value);
        partial void OnCurrencyNameDeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String CurrencyNameAr
        {
            get
            {
                return _CurrencyNameAr;
            }
            set
            {
                OnCurrencyNameArChanging(value);
                ReportPropertyChanging("CurrencyNameAr");
                _CurrencyNameAr = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CurrencyNameAr");
                OnCurrencyNameArChanged();
            }
        }
        private String _CurrencyNameAr;
        partial void OnCurrencyNameArChanging(String value);
        partial void OnCurrencyNameArChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String CurrencySymbol
        {
            get
            {
                return _CurrencySymbol;
            }
            set
            {
                OnCurrencySymbolChanging(value);
                ReportPropertyChanging("CurrencySymbol");
                _CurrencySymbol = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CurrencySymbol");
                OnCurrencySymbolChanged();
            }
        }
        private String _CurrencySymbol;
        partial void OnCurrencySymbolChanging(String value);
        partial void OnCurrencySymbolChanged();

        #endregion
    

    }
    
    #endregion
    

    #endregion
    
}
