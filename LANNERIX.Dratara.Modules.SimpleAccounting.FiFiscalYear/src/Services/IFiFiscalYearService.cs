using System.Collections.ObjectModel;
using LANNERIX.Dratara.Framework.Helper;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiFiscalYear.Services
{
    using FiFiscalYear = LANNERIX.Dratara.Modules.SimpleAccounting.FiFiscalYear.BusinessEntities.FiFiscalYear;

    public interface IFiFiscalYearService
    {
        ObservableCollection<FiFiscalYear> RetrieveFiFiscalYears();

        /// <summary>
        /// Search by example: a name part ("" = any) and a status (-1 = any).
        /// </summary>
        ObservableCollection<FiFiscalYear> RetrieveFiFiscalYears(FiFiscalYear template);

        /// <summary>
        /// True when a transaction of the year is still Entered or Returned, i.e. not booked.
        /// </summary>
        bool HasOpenedTransactions(FiFiscalYear fiscalYear);

        /// <summary>
        /// True when the debit and credit totals of the year's transaction items differ.
        /// </summary>
        bool HasTransactionTotals(FiFiscalYear fiscalYear);

        /// <summary>
        /// The account of a year with this number, or null.
        /// </summary>
        DAL.FiAccount RetrieveFiAccount(int fiscalYearID, string fiAccountNo);

        /// <summary>
        /// Copies the chart of accounts of source into destination and books the opening
        /// transaction of destination.
        /// </summary>
        void CopyAccounts(P2MessageStack messageStack, FiFiscalYear source, FiFiscalYear destination, int fiAccountIDPL,
            string openingTransactionDescription);
    }
}
