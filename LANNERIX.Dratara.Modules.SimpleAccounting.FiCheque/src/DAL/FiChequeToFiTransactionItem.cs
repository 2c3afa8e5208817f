/*
 * Defines a change-tracked Entity Framework entity that links a transaction item to a cheque and a
 * fiscal year by integer IDs, with audit columns and a byte-array stamp. The static factory fills
 * the three non-nullable IDs, and every other property keeps its default until it is set. Each
 * setter wraps its write between ReportPropertyChanging and ReportPropertyChanged so that an
 * owning object context records the edit, and StructuralObject checks the value on the way in.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiCheque.DAL
{
    /// <summary>
    /// IsReference=true makes the data contract serializer keep object identity, so an instance
    /// reached twice in a graph is written once and then referenced instead of duplicated;
    /// Serializable also allows binary serialization.
    /// </summary>
    [DataContract(IsReference = true)]
    [EdmEntityType(NamespaceName="P2DrataraModel", Name="FiChequeToFiTransactionItem")]
    [Serializable()]
    public class FiChequeToFiTransactionItem : EntityObject
    {
        /// <summary>
        /// Sets only the non-nullable columns. For example, CreateFiChequeToFiTransactionItem(5,
        /// 12, 3) yields FiTransactionItemID 5, FiChequeID 12 and FiscalYearID 3, with CreatedOn,
        /// CreatedBy, EditedOn, EditedBy and TStamp left null. It assigns through the public
        /// setters, so the same change notifications fire as for any later assignment.
        /// </summary>
        public static FiChequeToFiTransactionItem CreateFiChequeToFiTransactionItem(global::System.Int32 fiTransactionItemID, global::System.Int32 fiChequeID, global::System.Int32 fiscalYearID)
        {
            FiChequeToFiTransactionItem fiChequeToFiTransactionItem = new FiChequeToFiTransactionItem();
            fiChequeToFiTransactionItem.FiTransactionItemID = fiTransactionItemID;
            fiChequeToFiTransactionItem.FiChequeID = fiChequeID;
            fiChequeToFiTransactionItem.FiscalYearID = fiscalYearID;
            return fiChequeToFiTransactionItem;
        }
        /// <summary>
        /// FiTransactionItemID is the only entity-key column, so within one object context a given
        /// FiTransactionItemID identifies at most one tracked link; FiChequeID and FiscalYearID are
        /// ordinary columns and may repeat across links.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 FiTransactionItemID
        {
            get
            {
                return _FiTransactionItemID;
            }
            set
            {
                // Assigning the value already held does nothing and raises no notifications; only
                // a different key goes through the change-tracking calls.
                if (_FiTransactionItemID != value)
                {
                    ReportPropertyChanging("FiTransactionItemID");
                    _FiTransactionItemID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("FiTransactionItemID");
                }
            }
        }
        private global::System.Int32 _FiTransactionItemID;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 FiChequeID
        {
            get
            {
                return _FiChequeID;
            }
            // Unlike the key setter, this setter has no equality check, so assigning the same
            // value still raises both change notifications.
            set
            {
                ReportPropertyChanging("FiChequeID");
                _FiChequeID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FiChequeID");
            }
        }
        private global::System.Int32 _FiChequeID;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 FiscalYearID
        {
            get
            {
                return _FiscalYearID;
            }
            set
            {
                ReportPropertyChanging("FiscalYearID");
                _FiscalYearID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FiscalYearID");
            }
        }
        private global::System.Int32 _FiscalYearID;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            set
            {
                ReportPropertyChanging("CreatedOn");
                _CreatedOn = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreatedOn");
            }
        }
        private Nullable<global::System.DateTime> _CreatedOn;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String CreatedBy
        {
            get
            {
                return _CreatedBy;
            }
            // The true argument to SetValidValue lets a null string through, which matches
            // IsNullable=true on the attribute; with false, a null value would throw.
            set
            {
                ReportPropertyChanging("CreatedBy");
                _CreatedBy = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CreatedBy");
            }
        }
        private global::System.String _CreatedBy;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> EditedOn
        {
            get
            {
                return _EditedOn;
            }
            set
            {
                ReportPropertyChanging("EditedOn");
                _EditedOn = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EditedOn");
            }
        }
        private Nullable<global::System.DateTime> _EditedOn;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String EditedBy
        {
            get
            {
                return _EditedBy;
            }
            set
            {
                ReportPropertyChanging("EditedBy");
                _EditedBy = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EditedBy");
            }
        }
        private global::System.String _EditedBy;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Byte[] TStamp
        {
            // The getter passes the field through StructuralObject.GetValidValue instead of
            // returning it directly, which no other getter in this class does.
            get
            {
                return StructuralObject.GetValidValue(_TStamp);
            }
            set
            {
                ReportPropertyChanging("TStamp");
                _TStamp = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TStamp");
            }
        }
        private global::System.Byte[] _TStamp;
    }
}
