using System;
using System.Collections.Generic;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiTransaction.BusinessEntities
{
    /// <summary>
    /// A cheque. Cheques entered for a transaction that is not stored yet carry an ID below -1 and
    /// stay in TemporaryStorage.
    /// </summary>
    public class FiCheque
    {
        private static readonly List<FiCheque> temporaryStorage = new List<FiCheque>();

        public FiCheque()
        {
            FiChequeID = -1;
            FiscalYearID = -1;
        }

        public FiCheque(DAL.FiCheque cheque)
        {
            FiChequeID = cheque.FiChequeID;
            FiscalYearID = cheque.FiscalYearID;
            ChequeNo = cheque.ChequeNo;
            Bank = cheque.Bank;
            MyBank = cheque.MyBank;
            ValueDate = cheque.ValueDate;
            Amount = cheque.Amount;
            CurrencyID = cheque.CurrencyID;
            FiTransactionID = cheque.FiTransactionID;
            Note = cheque.Note;
            StatusID = cheque.StatusID;
        }

        public static List<FiCheque> TemporaryStorage
        {
            get { return temporaryStorage; }
        }

        public int FiChequeID { get; set; }
        public int FiscalYearID { get; set; }
        public decimal? ChequeNo { get; set; }
        public string Bank { get; set; }
        public string MyBank { get; set; }
        public DateTime? ValueDate { get; set; }
        public decimal? Amount { get; set; }
        public int? CurrencyID { get; set; }
        public int? FiTransactionID { get; set; }
        public string Note { get; set; }
        public int? StatusID { get; set; }
    }
}
