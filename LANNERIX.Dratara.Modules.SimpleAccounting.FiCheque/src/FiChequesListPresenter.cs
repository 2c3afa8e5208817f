using System;
using System.Reflection;
using System.Windows;
using Microsoft.Practices.Prism.Events;
using Unity;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiCheque.BusinessEntities;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiCheque.Events;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiCheque.Services;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiCheque
{
    /// <summary>
    /// Fills the list view on each FindFiChequeEvent, passes the view's select and open events on
    /// under its own names, and opens a cheque in the details dialog when opened or added.
    /// </summary>
    public class FiChequesListPresenter : IFiChequesListPresenter
    {
        private IFiChequeService chequeService;
        private IEventAggregator _eventAggregator;
        private IUnityContainer container;

        /// <summary>
        /// Shared by all instances, so each event reaches only the newest presenter.
        /// </summary>
        private static SubscriptionToken findSubscriptionToken = null;
        private static SubscriptionToken addSubscriptionToken = null;

        public event EventHandler<DataEventArgs<BusinessEntities.FiCheque>> FiChequeSelected = delegate { };
        public event EventHandler<DataEventArgs<BusinessEntities.FiCheque>> FiChequeOpened = delegate { };

        public FiChequesListPresenter(IFiChequesListView view, IFiChequeService chequeService, IEventAggregator eventAggregator, IUnityContainer container)
        {
            View = view;
            _eventAggregator = eventAggregator;
            this.container = container;
            this.chequeService = chequeService;

            FindFiChequeEvent findEvent = _eventAggregator.GetEvent<FindFiChequeEvent>();
            if (findSubscriptionToken != null) findEvent.Unsubscribe(findSubscriptionToken);
            findSubscriptionToken = findEvent.Subscribe(FindCheque);

            AddFiChequeEvent addEvent = _eventAggregator.GetEvent<AddFiChequeEvent>();
            if (addSubscriptionToken != null) addEvent.Unsubscribe(addSubscriptionToken);
            addSubscriptionToken = addEvent.Subscribe(OpenCheque);

            View.ChequeSelected += (sender, e) => FiChequeSelected(sender, e);
            View.ChequeOpened += (sender, e) => FiChequeOpened(sender, e);
            FiChequeOpened += (sender, e) => OpenCheque(e.Value);
        }

        public IFiChequesListView View { get; set; }

        public void FindCheque(FiChequeQuery fiCheque)
        {
            View.Model = chequeService.RetrieveCheques(fiCheque);
        }

        /// <summary>
        /// Opens the cheque in the modal details dialog, then reloads it in the list so unsaved
        /// edits are dropped. Errors are logged so the list stays usable.
        /// </summary>
        public void OpenCheque(BusinessEntities.FiCheque cheque)
        {
            try
            {
                IFiChequesDetailsView viewDetail = container.Resolve<IFiChequesDetailsView>();
                var presenterDetail = new FiChequesDetailsPresentationModel(viewDetail, cheque);
                viewDetail.FlowDirection = P2Translator.Culture.TextInfo.IsRightToLeft ? FlowDirection.RightToLeft : FlowDirection.LeftToRight;
                viewDetail.ShowDialog();
                presenterDetail.Dispose();

                cheque.FillMyObject();
                cheque.OnAllPropertiesChanged();
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }
    }
}
