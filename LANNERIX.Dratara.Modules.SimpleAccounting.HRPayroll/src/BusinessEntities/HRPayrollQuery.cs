using System;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.HRPayroll.BusinessEntities
{
    /// <summary>
    /// Search criteria of the find panel. Empty texts, null dates and IDs of zero or below switch
    /// their filter off.
    /// </summary>
    public class HRPayrollQuery
    {
        public HRPayrollQuery()
        {
            PaymentNo = string.Empty;
            PaymentDescription = string.Empty;
            FiscalYearID = -1;
            StatusID = -1;
        }

        public string PaymentNo { get; set; }
        public int FiscalYearID { get; set; }
        public string PaymentDescription { get; set; }
        public DateTime? PaymentDateStart { get; set; }
        public DateTime? PaymentDateEnd { get; set; }
        public int StatusID { get; set; }
    }
}
