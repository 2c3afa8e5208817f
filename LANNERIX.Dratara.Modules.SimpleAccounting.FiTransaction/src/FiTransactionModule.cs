/*
 * Plugs the financial transaction screens into a Prism shell. The constructor stores the
 * container, region manager and event aggregator, and registers the instance in ModuleRepository
 * under the configured module name. Initialize then registers the services and views with Unity
 * and subscribes to P2Event. Show places the list and find views into MainRegion and FindRegion
 * and links the find presenter's events to the list presenter, while Hide removes those views
 * again by the same names. Initialize has to run before Show or the event handler, because both
 * resolve interfaces that only RegisterViewsAndServices maps to classes.
 */
namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiTransaction
{
    #region using
    using System;
    using System.Reflection;
    using System.Windows;

    using LANNERIX.Dratara.Framework.Helper;
    using LANNERIX.Dratara.Framework.Infrastructure;
    using LANNERIX.Dratara.Modules.SimpleAccounting.FiTransaction.BusinessEntities;
    using LANNERIX.Dratara.Modules.SimpleAccounting.FiTransaction.Services;

    using Microsoft.Practices.Prism.Events;
    using Microsoft.Practices.Prism.Modularity;
    using Microsoft.Practices.Prism.Regions;
    using Unity;
    #endregion

    public class FiTransactionModule : IModule, IShowableModule
    {
        #region Variables

        private readonly IUnityContainer container;

        private readonly IRegionManager regionManager;

        private readonly IEventAggregator eventAggregator;

        #endregion

        #region Properties

        public string ModuleName
        {
            // The name comes from the application settings rather than from code, and it is also
            // the key under which the constructor registers this module.
            get { return Properties.Settings.Default.ModuleName; }
        }

        #endregion

        #region Construct

        public FiTransactionModule(IUnityContainer container, IRegionManager regionManager, IEventAggregator eventAggregator)
        {
            this.container = container;
            this.regionManager = regionManager;
            this.eventAggregator = eventAggregator;

            // The entry is made in the constructor, before Initialize runs, so the module can be
            // found in ModuleRepository.Modules as soon as Prism creates it.
            ModuleRepository.Modules.Add(ModuleName, this);
        }

        #endregion

        #region IModule Member

        /// <summary>
        /// Notifies the module that it has be initialized.
        /// </summary>
        public void Initialize()
        {
            RegisterViewsAndServices();

            //-- Events
            var p2Event = eventAggregator.GetEvent<P2Event>();
            // Every published P2Event reaches P2EventHandler, which ignores any parameter whose
            // Name it does not recognise.
            p2Event.Subscribe(P2EventHandler);
        }

        private void P2EventHandler(P2EventParameter parameter)
        {
            if (parameter != null)
            {
                // Only the open-transaction request is handled. It carries the item id as text
                // under "FiTransactionItemID", and a non-numeric value makes int.Parse throw,
                // which this handler does not catch.
                if (parameter.Name == "FiTransactionItem_OpenTransaction")
                {
                    var fiTransactionService = container.Resolve<IFiTransactionService>();
                    var record = fiTransactionService.RetrieveFiTransactionForTransactionItemId(int.Parse(parameter.Parameters["FiTransactionItemID"]));

                    // When no transaction belongs to the item id, nothing is shown.
                    if (record != null)
                    {
                        IFiTransactionsDetailsView view = container.Resolve<IFiTransactionsDetailsView>();
                        var presenter = new FiTransactionsDetailsPresentationModel(view, record, fiTransactionService, container, regionManager, eventAggregator);

                        // The layout follows the current translation culture: a right-to-left
                        // culture gives RightToLeft and any other culture gives LeftToRight. It is
                        // set before ShowDialog so the dialog opens already in that direction.
                        view.FlowDirection = P2Translator.Culture.TextInfo.IsRightToLeft ? FlowDirection.RightToLeft : FlowDirection.LeftToRight;
                        view.ShowDialog();
                    }

                }
            }
        }

        #endregion

        /// <summary>
        /// RegisterType without a lifetime manager makes Unity build a new instance on every
        /// Resolve, so each opened dialog and each Show gets its own service and view objects.
        /// </summary>
        protected void RegisterViewsAndServices()
        {
            //-- Services
            container.RegisterType<IFiTransactionService, FiTransactionService>();
            container.RegisterType<IFiChequeService, FiChequeService>();

            //-- Views
            container.RegisterType<IFiTransactionsView, FiTransactionsView>();
            container.RegisterType<IFiTransactionsListView, FiTransactionsListView>();
            container.RegisterType<IFiTransactionsListPresenter, FiTransactionsListPresenter>();
            container.RegisterType<IFiChequeFindView, FiChequeFindView>();
            container.RegisterType<IFiChequeEditDetailsView, FiChequeEditDetailsView>();
            container.RegisterType<IFiTransactionsFindView, FiTransactionsFindView>();
            container.RegisterType<IFiTransactionsDetailsView, FiTransactionsDetailsView>();
            container.RegisterType<IFiTransactionItemDetailsView, FiTransactionItemDetailsView>();
            container.RegisterType<IFiTransactionsFindAccountView, FiTransactionsFindAccountView>();
            container.RegisterType<IFiTransactionsFindAccountTreeView, FiTransactionsFindAccountTreeView>();
        }

        #region IShowableModule Member

        /// <summary>
        /// Show User Interface Of Module
        /// </summary>
        public void Show()
        {
            try
            {
                FiTransactionsPresenter presenter = container.Resolve<FiTransactionsPresenter>();
                FiTransactionsFindPresenter findPresenter = container.Resolve<FiTransactionsFindPresenter>();

                IRegion mainRegion = regionManager.Regions["MainRegion"];
                IRegion findRegion = regionManager.Regions["FindRegion"];
                // The names given here are the keys Hide passes to GetView, so both methods must
                // keep them identical.
                mainRegion.Add(presenter.View, "FiTransactionsView");
                findRegion.Add(findPresenter.View, "FiTransactionsFindView");
                // Searches and add requests raised in the find panel are handled by the list
                // presenter shown in the main region.
                findPresenter.FiTransactionFind += presenter.OnFiTransactionFind;
                findPresenter.FiTransactionAdd += presenter.OnFiTransactionOpened;
            }
            catch (Exception exception)
            {
                // The error is logged instead of rethrown, tagged with the runtime class name and
                // the method name, such as "FiTransactionModule.Show", so it does not propagate to
                // the caller.
                P2ExceptionHandler.LogException(exception, string.Format("{0}.{1}", GetType().Name, MethodInfo.GetCurrentMethod().Name));
            }
        }

        public void Hide()
        {
            try
            {
                IRegion mainRegion = regionManager.Regions["MainRegion"];
                IRegion findRegion = regionManager.Regions["FindRegion"];
                mainRegion.Remove(mainRegion.GetView("FiTransactionsView"));
                findRegion.Remove(findRegion.GetView("FiTransactionsFindView"));
            }
            catch (Exception exception)
            {
                P2ExceptionHandler.LogException(exception, string.Format("{0}.{1}", GetType().Name, MethodInfo.GetCurrentMethod().Name));
            }
        }

        #endregion
    }
}
