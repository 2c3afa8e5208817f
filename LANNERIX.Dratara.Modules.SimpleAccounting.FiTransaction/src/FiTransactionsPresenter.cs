using System;
using System.Reflection;
using System.Windows;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiTransaction.BusinessEntities;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiTransaction.Services;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;
using Unity;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiTransaction
{
    /// <summary>
    /// Puts the list view into the main view's header, passes find requests to the list and opens
    /// the details dialog for a transaction added or opened in the list.
    /// </summary>
    public class FiTransactionsPresenter
    {
        private readonly IUnityContainer container;
        private readonly IRegionManager regionManager;
        private readonly IEventAggregator eventAggregator;
        private readonly IFiTransactionsListPresenter listPresenter;

        public FiTransactionsPresenter(IFiTransactionsView view, IFiTransactionsListPresenter listPresenter,
            IUnityContainer container, IRegionManager regionManager, IEventAggregator eventAggregator)
        {
            this.container = container;
            this.regionManager = regionManager;
            this.eventAggregator = eventAggregator;
            this.listPresenter = listPresenter;
            View = view;
            listPresenter.FiTransactionOpened += OnFiTransactionOpened;
            View.SetHeader(listPresenter.View);
        }

        public IFiTransactionsView View { get; set; }

        public void OnFiTransactionOpened(object sender, DataEventArgs<FiTransactionHeader> e)
        {
            try
            {
                IFiTransactionsDetailsView view = container.Resolve<IFiTransactionsDetailsView>();
                IFiTransactionService service = container.Resolve<IFiTransactionService>();
                var model = new FiTransactionsDetailsPresentationModel(view, e.Value, service, container, regionManager, eventAggregator);
                view.FlowDirection = P2Translator.Culture.TextInfo.IsRightToLeft ? FlowDirection.RightToLeft : FlowDirection.LeftToRight;
                view.ShowDialog();
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }

        public void OnFiTransactionFind(object sender, DataEventArgs<FiTransactionQuery> e)
        {
            if (listPresenter != null)
                listPresenter.FindFiTransaction(e.Value);
        }
    }
}
