/*
 * Service contract for reading accounts, account types and fiscal years; accounts are fetched all
 * at once, by a fiscal year ID, or matched to a template account.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount.BusinessEntities;


namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount.Services
{
    public interface IFiAccountService
    {
        List<BusinessEntities.FiAccount> RetrieveFiAccounts();
        List<BusinessEntities.FiAccount> RetrieveFiAccountsByLevel(int FiscalYearID);
        List<BusinessEntities.FiAccount> RetrieveFiAccounts(BusinessEntities.FiAccount templateAccount);
        List<BusinessEntities.FiAccountType> RetrieveFiAccountTypes();
        /// <summary>
        /// Takes a list of integer statuses and returns fiscal years in an ObservableCollection,
        /// unlike the List results above.
        /// </summary>
        ObservableCollection<FiFiscalYear> RetrieveFiFiscalYears(List<int> statusses);
    }
}
