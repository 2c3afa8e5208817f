using System;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiCheque.BusinessEntities
{
    /// <summary>
    /// Search criteria of the cheque find panel. Unset ranges and texts add no filter; FiscalYearID,
    /// CurrencyID and StatusID of -1 mean any.
    /// </summary>
    public class FiChequeQuery
    {
        public FiChequeQuery()
        {
            FiscalYearID = -1;
            StatusID = -1;
        }

        public int FiscalYearID { get; set; }

        public decimal? ChequeNoFrom { get; set; }

        public decimal? ChequeNoTo { get; set; }

        public string Bank { get; set; }

        public string MyBank { get; set; }

        public DateTime? ValueDateFrom { get; set; }

        public DateTime? ValueDateTo { get; set; }

        public decimal? AmountFrom { get; set; }

        public decimal? AmountTo { get; set; }

        public int? CurrencyID { get; set; }

        public int StatusID { get; set; }
    }
}
