using System.Collections.Generic;
using System.Linq;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiTransaction.Services;
using Microsoft.Practices.Prism.Commands;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiTransaction
{
    /// <summary>
    /// Backs the account tree dialog: the accounts of a fiscal year, parents before children.
    /// FiAccountID is the account shown selected, and the one picked on OK.
    /// </summary>
    public class FiTransactionFindAccountTreeViewPresentationModel
    {
        public FiTransactionFindAccountTreeViewPresentationModel(IFiTransactionsFindAccountTreeView view, IFiTransactionService service,
            int fiscalYearID, int fiAccountID)
        {
            View = view;
            FiAccountID = fiAccountID;
            AccountsTree = service.RetrieveFiAccounts(new FiAccount.BusinessEntities.FiAccount { FiAccountFiscalYearID = fiscalYearID })
                .OrderBy(a => a.FiAccountLevel).ToList();
            FiAccountSelectCommand = new DelegateCommand<object>(OnFiAccountSelectExecute, o => true);
            View.Model = this;
            View.RefreshTreeView();
        }

        public IFiTransactionsFindAccountTreeView View { get; set; }

        public IEnumerable<FiAccount.BusinessEntities.FiAccount> AccountsTree { get; set; }

        public int FiAccountID { get; set; }

        public DelegateCommand<object> FiAccountSelectCommand { get; set; }

        /// <summary>
        /// Only a chargeable, active account can be picked; otherwise the dialog stays open.
        /// </summary>
        private void OnFiAccountSelectExecute(object source)
        {
            FiAccount.BusinessEntities.FiAccount account = View.SelectedItem;
            if (account == null || !account.IsActive || !account.Chargeable.GetValueOrDefault(false))
                return;
            FiAccountID = account.FiAccountID;
            View.Close(true);
        }
    }
}
