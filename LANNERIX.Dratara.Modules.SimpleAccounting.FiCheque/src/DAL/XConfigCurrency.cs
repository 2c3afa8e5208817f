/*
 * Defines a change-tracked Entity Framework entity for a currency, keyed by an integer CurrencyID,
 * with a nullable code, symbol and three name strings. The factory sets only the key. Each setter
 * reports the edit to the object context before and after it stores the validated value. Unlike
 * the two entities above, this one has no audit columns and no stamp.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiCheque.DAL
{
    /// <summary>
    /// Maps this class to the XConfigCurrency entity type in the P2DrataraModel namespace. The Name
    /// value must match the model for rows to load into this class.
    /// </summary>
    [DataContract(IsReference = true)]
    [EdmEntityType(NamespaceName="P2DrataraModel", Name="XConfigCurrency")]
    [Serializable()]
    public class XConfigCurrency : EntityObject
    {
        /// <summary>
        /// CreateXConfigCurrency(3) returns an instance with CurrencyID 3 and every string property
        /// null.
        /// </summary>
        public static XConfigCurrency CreateXConfigCurrency(global::System.Int32 currencyID)
        {
            XConfigCurrency xConfigCurrency = new XConfigCurrency();
            xConfigCurrency.CurrencyID = currencyID;
            return xConfigCurrency;
        }
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 CurrencyID
        {
            get
            {
                return _CurrencyID;
            }
            set
            {
                // Only the key setter skips unchanged values, so assigning the same CurrencyID
                // raises no notifications.
                if (_CurrencyID != value)
                {
                    ReportPropertyChanging("CurrencyID");
                    _CurrencyID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CurrencyID");
                }
            }
        }
        private global::System.Int32 _CurrencyID;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String CurrencyCode
        {
            get
            {
                return _CurrencyCode;
            }
            // Every string setter in this class passes true, so null is stored as given. No length
            // or format check is made on the code here.
            set
            {
                ReportPropertyChanging("CurrencyCode");
                _CurrencyCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CurrencyCode");
            }
        }
        private global::System.String _CurrencyCode;
        /// <summary>
        /// CurrencyNameEn, CurrencyNameDe and CurrencyNameAr are separate nullable columns with
        /// identical setters. Each getter returns only its own field, so none of them falls back to
        /// another when it is null.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String CurrencyNameEn
        {
            get
            {
                return _CurrencyNameEn;
            }
            set
            {
                ReportPropertyChanging("CurrencyNameEn");
                _CurrencyNameEn = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CurrencyNameEn");
            }
        }
        private global::System.String _CurrencyNameEn;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String CurrencyNameDe
        {
            get
            {
                return _CurrencyNameDe;
            }
            set
            {
                ReportPropertyChanging("CurrencyNameDe");
                _CurrencyNameDe = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CurrencyNameDe");
            }
        }
        private global::System.String _CurrencyNameDe;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String CurrencyNameAr
        {
            get
            {
                return _CurrencyNameAr;
            }
            set
            {
                ReportPropertyChanging("CurrencyNameAr");
                _CurrencyNameAr = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CurrencyNameAr");
            }
        }
        private global::System.String _CurrencyNameAr;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String CurrencySymbol
        {
            get
            {
                return _CurrencySymbol;
            }
            set
            {
                ReportPropertyChanging("CurrencySymbol");
                _CurrencySymbol = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CurrencySymbol");
            }
        }
        private global::System.String _CurrencySymbol;
    }
}
