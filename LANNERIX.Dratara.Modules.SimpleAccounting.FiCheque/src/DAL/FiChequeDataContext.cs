using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;

[assembly: EdmSchema]

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiCheque.DAL
{
    /// <summary>
    /// The cheque model (P2DrataraModel): cheques, their links to transaction items, fiscal years
    /// and currencies.
    /// </summary>
    public partial class FiChequeDataContext : ObjectContext
    {
        public FiChequeDataContext(string connectionString)
            : base(connectionString, "FiChequeDataContext")
        {
        }

        public FiChequeDataContext(EntityConnection connection)
            : base(connection, "FiChequeDataContext")
        {
        }

        public ObjectSet<FiCheque> FiCheque
        {
            get { return _FiCheque ?? (_FiCheque = base.CreateObjectSet<FiCheque>("FiCheque")); }
        }
        private ObjectSet<FiCheque> _FiCheque;

        public ObjectSet<FiChequeToFiTransactionItem> FiChequeToFiTransactionItem
        {
            get { return _FiChequeToFiTransactionItem ?? (_FiChequeToFiTransactionItem = base.CreateObjectSet<FiChequeToFiTransactionItem>("FiChequeToFiTransactionItem")); }
        }
        private ObjectSet<FiChequeToFiTransactionItem> _FiChequeToFiTransactionItem;

        public ObjectSet<FiFiscalYear> FiFiscalYear
        {
            get { return _FiFiscalYear ?? (_FiFiscalYear = base.CreateObjectSet<FiFiscalYear>("FiFiscalYear")); }
        }
        private ObjectSet<FiFiscalYear> _FiFiscalYear;

        public ObjectSet<XConfigCurrency> XConfigCurrency
        {
            get { return _XConfigCurrency ?? (_XConfigCurrency = base.CreateObjectSet<XConfigCurrency>("XConfigCurrency")); }
        }
        private ObjectSet<XConfigCurrency> _XConfigCurrency;

        public void AddToFiCheque(FiCheque fiCheque)
        {
            base.AddObject("FiCheque", fiCheque);
        }
    }
}
