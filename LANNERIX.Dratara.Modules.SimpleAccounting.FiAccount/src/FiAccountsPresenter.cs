using System;
using System.Reflection;
using System.Windows;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;
using Unity;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount.Events;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount.Services;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount
{
    /// <summary>
    /// Hosts the list view in the main view's header and opens the details window for an account
    /// opened in the list or added from the find panel.
    /// </summary>
    public class FiAccountsPresenter
    {
        private IUnityContainer container;
        private IRegionManager regionManager;
        private IFiAccountsListPresenter listPresenter;
        private static SubscriptionToken addSubscriptionToken;

        public FiAccountsPresenter(IFiAccountsView view, IFiAccountsListPresenter listPresenter, IUnityContainer container,
            IRegionManager regionManager, IEventAggregator eventAggregator)
        {
            try
            {
                this.container = container;
                this.regionManager = regionManager;
                View = view;
                this.listPresenter = listPresenter;

                this.listPresenter.FiAccountOpened += OnFiAccountOpened;
                AddFiAccountEvent addEvent = eventAggregator.GetEvent<AddFiAccountEvent>();
                if (addSubscriptionToken != null) addEvent.Unsubscribe(addSubscriptionToken);
                addSubscriptionToken = addEvent.Subscribe(OpenFiAccount);

                View.SetHeader(listPresenter.View);
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }

        public IFiAccountsView View { get; set; }

        /// <summary>
        /// The window edits a fresh copy of the row, so edits left with "No" stay off the list.
        /// </summary>
        public void OnFiAccountOpened(object sender, DataEventArgs<BusinessEntities.FiAccount> e)
        {
            OpenFiAccount(new BusinessEntities.FiAccount(e.Value.FiAccountID));
        }

        /// <summary>
        /// Shows the account in the modal details window; failures are logged.
        /// </summary>
        public void OpenFiAccount(BusinessEntities.FiAccount account)
        {
            try
            {
                IFiAccountsDetailsView dialog = container.Resolve<IFiAccountsDetailsView>();
                IFiAccountService service = container.Resolve<IFiAccountService>();
                var model = new FiAccountsDetailsPresentationModel(dialog, account, service, container, regionManager);
                dialog.FlowDirection = P2Translator.Culture.TextInfo.IsRightToLeft ? FlowDirection.RightToLeft : FlowDirection.LeftToRight;
                dialog.ShowDialog();
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }
    }
}
