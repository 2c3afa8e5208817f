/*
 * Fills a list view with accounts found by a search published through the Prism event aggregator,
 * and passes the view's select and open events on to this presenter's own subscribers. The
 * constructor subscribes FindAccount to FindFiAccountEvent and wires the forwarding. Each search
 * clears the view's current model and replaces it with the service's results. Exceptions in both
 * methods are logged with type and method name, then swallowed.
 */
using System;
using System.Windows.Controls;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount.Events;
using Microsoft.Practices.Prism.Events;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount.Services;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount.BusinessEntities;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount
{
    public class FiAccountsListPresenter : IFiAccountsListPresenter
    {
        private IFiAccountService accountService;
        private IEventAggregator _eventAggregator;

        private IFiAccountsListView _view;

        public IFiAccountsListView View
        {
            get { return _view; }
            set { _view = value; }
        }
        /// <summary>
        /// Both events start with an empty handler, so the forwarding lambdas can raise them
        /// without a null check.
        /// </summary>
        public event EventHandler<DataEventArgs<BusinessEntities.FiAccount>> FiAccountSelected = delegate { };

        public event EventHandler<DataEventArgs<BusinessEntities.FiAccount>> FiAccountOpened = delegate { };
        
        public FiAccountsListPresenter(IFiAccountsListView view,
            IFiAccountService fiAccountService, IEventAggregator eventAggregator)
        {          
            try
            {
                View = view;
                _eventAggregator = eventAggregator;

                FindFiAccountEvent findEvent = _eventAggregator.GetEvent<FindFiAccountEvent>();
                findEvent.Subscribe(FindAccount);

                View.FiAccountSelected += (sender, e) => FiAccountSelected(sender, e);
                View.FiAccountOpened += (sender, e) => FiAccountOpened(sender, e);

                accountService = fiAccountService;
            }
            catch (Exception e)
            {
                // The exception is not rethrown, so construction still completes, possibly with
                // some of the wiring missing.
                e.LogException(string.Format("{0}.{1}", GetType().Name, System.Reflection.MethodInfo.GetCurrentMethod().Name));
            }
        }

        public void FindAccount(BusinessEntities.FiAccount account)
        {
            try
            {
                // The model is null before the first search, hence the guard.
                if (View.Model != null) View.Model.Clear();
                View.Model = accountService.RetrieveFiAccounts(account);
                GC.Collect();
            }
            catch (Exception e)
            {
                e.LogException(string.Format("{0}.{1}", GetType().Name, System.Reflection.MethodInfo.GetCurrentMethod().Name));
            }
        }
    }
}
