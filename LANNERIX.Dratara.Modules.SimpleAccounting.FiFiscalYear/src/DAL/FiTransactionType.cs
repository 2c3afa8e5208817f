/*
 * Defines an Entity Framework entity for a transaction type row, with an integer key and three
 * optional name strings. Each property setter stores its value between a changing and a changed
 * notification, so the object context sees the change. The static factory fills only the key, and
 * the name properties start out null.
 */
namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiFiscalYear.DAL
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="P2DrataraModel", Name="FiTransactionType")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class FiTransactionType : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Backing field for the entity key; it stays 0 until the factory or the setter assigns it.
        /// </summary>
        private int _FiTransactionTypeID;
    
        /// <summary>
        /// Create a new FiTransactionType object.
        /// </summary>
        /// <param name="fiTransactionTypeID">Initial value of the FiTransactionTypeID property.</param>
        public static FiTransactionType CreateFiTransactionType(int fiTransactionTypeID)
        {
            // Only the key is required, so the three name properties stay null, which their
            // IsNullable=true mapping allows.
            return new FiTransactionType() { FiTransactionTypeID = fiTransactionTypeID, };
        }
    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int FiTransactionTypeID
        {
            get
            {
                return _FiTransactionTypeID;
            }
            set
            {
                // Assigning the key it already holds does nothing, so no change notifications are
                // raised for it.
                if (_FiTransactionTypeID != value)
                {
                    // The changing notice must come before the field is written and the changed
                    // notice after it, so the tracker can record the old value and then the new
                    // one.
                    ReportPropertyChanging("FiTransactionTypeID");
                    // For an int this returns the value as given, since an int can never be null.
                    _FiTransactionTypeID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("FiTransactionTypeID");
                }
            }
        }
        private string _FiTransactionTypeNameEn;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FiTransactionTypeNameEn
        {
            get
            {
                return _FiTransactionTypeNameEn;
            }
            set
            {
                // Unlike the key, this setter does not compare values, so assigning the same
                // string again still raises both notifications.
                ReportPropertyChanging("FiTransactionTypeNameEn");
                // The true argument allows null; with false, a null value would throw instead of
                // being stored.
                _FiTransactionTypeNameEn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FiTransactionTypeNameEn");
            }
        }
        private string _FiTransactionTypeNameDe;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FiTransactionTypeNameDe
        {
            get
            {
                return _FiTransactionTypeNameDe;
            }
            set
            {
                ReportPropertyChanging("FiTransactionTypeNameDe");
                // Same notify-and-validate pattern as the En name, and null is also allowed here.
                _FiTransactionTypeNameDe = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FiTransactionTypeNameDe");
            }
        }
        private string _FiTransactionTypeNameAr;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FiTransactionTypeNameAr
        {
            get
            {
                return _FiTransactionTypeNameAr;
            }
            set
            {
                ReportPropertyChanging("FiTransactionTypeNameAr");
                // Same notify-and-validate pattern as the En name, and null is also allowed here.
                _FiTransactionTypeNameAr = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FiTransactionTypeNameAr");
            }
        }

        #endregion

    
    }
}
