/*
 * Backs an account lookup dialog. It keeps the account list it is given, narrows it by a
 * case-insensitive substring match on account number or name, and can refill it from the
 * transaction service. After each change to the list it assigns itself to View.Model again so the
 * view re-reads FilteredAccounts. Selecting stores the chosen row's FiAccountID and closes the
 * view with true. Closing calls Close(false) and leaves FiAccountID unchanged from its starting -1
 * or from an earlier selection.
 */
using System;
using LANNERIX.Dratara.Framework.Helper;
using System.ComponentModel;
using Microsoft.Practices.Prism.Commands;
using Unity;
using Microsoft.Practices.Prism.Regions;
using System.Collections.Generic;
using System.Linq;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiTransaction.Services;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount.Services;



namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiTransaction
{
    public class FiTransactionFindAccountPresentationModel : INotifyPropertyChanged
    {
        private string _fiAccountNameOrNo = "";
        /// <summary>
        /// Stays -1 until a row is selected.
        /// </summary>
        private int _fiAccountID = -1;
        
        /// <summary>
        /// The same List instance the caller passed in, so the clear-and-refill in refresh changes
        /// the caller's list too.
        /// </summary>
        public List<LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount.BusinessEntities.FiAccount> AvailableAccounts;
        /// <summary>
        /// After a find, this holds a deferred LINQ query. It is evaluated only when enumerated,
        /// against AvailableAccounts and FiAccountNameOrNo as they are at that moment.
        /// </summary>
        public IEnumerable<LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount.BusinessEntities.FiAccount> FilteredAccounts;
        public List<LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount.BusinessEntities.FiAccount> AllAccounts;

        public IFiTransactionService Service;
        // Event Property Handling
        public event PropertyChangedEventHandler PropertyChanged;
        private void OnPropertyChanged(string propertyName)
        {
            // Copied to a local so a handler removed between the null check and the call cannot
            // cause a null invocation.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// View.Model is assigned last, after all four commands exist, so the view's bindings find
        /// them.
        /// </summary>
        public FiTransactionFindAccountPresentationModel(IFiTransactionsFindAccountView view, 
                                            IFiTransactionService service,
                                            List<LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount.BusinessEntities.FiAccount> accounts,
                                            IUnityContainer container,
                                            IRegionManager regionManager,
                                            int fiscalYearID)
        {
            FiscalYearID = fiscalYearID;
            AvailableAccounts = accounts;
            FilteredAccounts = accounts;
            View = view;
            Service = service;
            FiAccountFindCommand = new DelegateCommand<object>(OnFiAccountFindExecute, OnFiAccountFindCanExecute);
            FiAccountSelectCommand = new DelegateCommand<object>(OnFiAccountSelectExecute, OnFiAccountSelectCanExecute);
            FiAccountCloseCommand = new DelegateCommand<object>(OnFiAccountCloseExecute, OnFiAccountCloseCanExecute);
            FiAccountRefreshCommand = new DelegateCommand<object>(OnFiAccountRefreshExecute, OnFiAccountRefreshCanExecute);
            View.Model = this;
         }

        // Property Binding Support

        public string FiAccountNameOrNo
        {
            get { return _fiAccountNameOrNo; }
            set
            {
                if (_fiAccountNameOrNo != value)
                {
                    _fiAccountNameOrNo = value;
                    OnPropertyChanged("FiAccountNameOrNo");
                }
            }
        }
        public int FiAccountID
        {
            get { return _fiAccountID; }
            set
            {
                if (_fiAccountID != value)
                {
                    _fiAccountID = value;
                    OnPropertyChanged("FiAccountID");
                }
            }
        }
        
        private int FiscalYearID { get; set; }

        // Commands

        public DelegateCommand<object> FiAccountSelectCommand { get; set; }
        public DelegateCommand<object> FiAccountCloseCommand { get; set; }
        public DelegateCommand<object> FiAccountFindCommand { get; set; }
        public DelegateCommand<object> FiAccountRefreshCommand { get; set; }

        /// <summary>
        /// With no selected row this does nothing and the dialog stays open.
        /// </summary>
        private void OnFiAccountSelectExecute(object sourceAccount)
        {
            if (View.SelectedItem != null)
            {
                FiAccountID = View.SelectedItem.FiAccountID;
                View.Close(true);
            }
        }
        private bool OnFiAccountSelectCanExecute(object sourceAccount)
        {
            return true;
        }
        
        private void OnFiAccountFindExecute(object sourceAccount)
        {
            try
            {
                // Flushes the search box first so FiAccountNameOrNo holds what was typed.
                View.UpdateFocusedControl();
                // For a search of "10", both account number "1010" and name "Cash 10" match. An
                // empty search matches every account, because Contains("") is true.
                FilteredAccounts = AvailableAccounts.Where(a => a.FiAccountNo.ToLower().Contains(FiAccountNameOrNo.ToLower())
                                                              || a.FiAccountNameCur.ToLower().Contains(FiAccountNameOrNo.ToLower()));
                View.Model = this;
            }
            catch (Exception ex)
            {
                // Failures are logged as "ClassName.MethodName" and not rethrown, so the view
                // keeps its previous list.
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", this.GetType().Name, System.Reflection.MethodInfo.GetCurrentMethod().Name));
            }
        }
        private bool OnFiAccountFindCanExecute(object sourceAccount)
        {
            return true;
        }

        private void OnFiAccountCloseExecute(object sourceAccount)
        {
            View.Close(false);
        }
        private bool OnFiAccountCloseCanExecute(object sourceAccount)
        {
            return true;
        }

        /// <summary>
        /// Asks the service for chargeable accounts in this fiscal year, then keeps only the active
        /// ones. FilteredAccounts is reset to the full list, although the search text is left as it
        /// was.
        /// </summary>
        private void OnFiAccountRefreshExecute(object sourceAccount)
        {
            try
            {
                LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount.BusinessEntities.FiAccount filters = new LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount.BusinessEntities.FiAccount();
                filters.FiAccountFiscalYearID = FiscalYearID;
                filters.Chargeable = true;
                AvailableAccounts.Clear();
                AvailableAccounts.AddRange(Service.RetrieveFiAccounts(filters).Where(a => a.IsActive).ToList());
                FilteredAccounts = AvailableAccounts;
                View.Model = this;
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", this.GetType().Name, System.Reflection.MethodInfo.GetCurrentMethod().Name));
            }
        }
        private bool OnFiAccountRefreshCanExecute(object sourceAccount)
        {
            return true;
        }


        // View and Model Property 
        public IFiTransactionsFindAccountView View { get; set; }
        public LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount.BusinessEntities.FiAccount Model { get; set; }

    }
}
