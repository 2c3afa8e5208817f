using System;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiTransaction.BusinessEntities
{
    /// <summary>
    /// Criteria of the transaction search. Null, "" and -1 mean "any".
    /// </summary>
    public class FiTransactionQuery
    {
        public FiTransactionQuery()
        {
            Clear();
        }

        public int? FiBookingID { get; set; }
        public string DocumentNo { get; set; }
        public int FiscalYearID { get; set; }
        public string BookingDescription { get; set; }
        public DateTime? BookingDateStart { get; set; }
        public DateTime? BookingDateEnd { get; set; }

        /// <summary>
        /// An account the transaction must have a line on.
        /// </summary>
        public int? AccountID { get; set; }

        public decimal? TotalAmountStart { get; set; }
        public decimal? TotalAmountEnd { get; set; }
        public int StatusID { get; set; }

        public void Clear()
        {
            FiBookingID = null;
            DocumentNo = "";
            FiscalYearID = -1;
            BookingDescription = "";
            BookingDateStart = null;
            BookingDateEnd = null;
            AccountID = null;
            TotalAmountStart = null;
            TotalAmountEnd = null;
            StatusID = -1;
        }
    }
}
