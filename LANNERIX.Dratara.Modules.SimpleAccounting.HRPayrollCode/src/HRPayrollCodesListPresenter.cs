using System;
using System.Reflection;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;
using Unity;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Modules.SimpleAccounting.HRPayrollCode.Events;
using LANNERIX.Dratara.Modules.SimpleAccounting.HRPayrollCode.Services;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.HRPayrollCode
{
    /// <summary>
    /// Fills the list with the service's result for each published search template and opens a
    /// payroll code in the details dialog on double-click or Add.
    /// </summary>
    public class HRPayrollCodesListPresenter : IHRPayrollCodesListPresenter
    {
        private IHRPayrollCodeService hrPayrollCodeService;
        private IEventAggregator _eventAggregator;
        private IUnityContainer container;
        private IRegionManager regionManager;
        private static SubscriptionToken findSubscriptionToken;
        private static SubscriptionToken addSubscriptionToken;

        public HRPayrollCodesListPresenter(IHRPayrollCodesListView view, IHRPayrollCodeService service, IEventAggregator eventAggregator,
            IUnityContainer container, IRegionManager regionManager)
        {
            try
            {
                View = view;
                _eventAggregator = eventAggregator;
                this.container = container;
                this.regionManager = regionManager;
                hrPayrollCodeService = service;

                FindHRPayrollCodeEvent findEvent = _eventAggregator.GetEvent<FindHRPayrollCodeEvent>();
                if (findSubscriptionToken != null) findEvent.Unsubscribe(findSubscriptionToken);
                findSubscriptionToken = findEvent.Subscribe(FindHRPayrollCode);
                AddHRPayrollCodeEvent addEvent = _eventAggregator.GetEvent<AddHRPayrollCodeEvent>();
                if (addSubscriptionToken != null) addEvent.Unsubscribe(addSubscriptionToken);
                addSubscriptionToken = addEvent.Subscribe(OpenHRPayrollCode);

                View.HRPayrollCodeSelected += delegate { };
                View.HRPayrollCodeOpened += OnHRPayrollCodeOpened;
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }

        public IHRPayrollCodesListView View { get; set; }

        public void OnHRPayrollCodeOpened(object sender, DataEventArgs<BusinessEntities.HRPayrollCode> e)
        {
            OpenHRPayrollCode(e.Value);
        }

        public void FindHRPayrollCode(BusinessEntities.HRPayrollCode hrPayrollCode)
        {
            View.Model = hrPayrollCodeService.RetrieveHRPayrollCodes(hrPayrollCode);
        }

        public void OpenHRPayrollCode(BusinessEntities.HRPayrollCode hrPayrollCode)
        {
            try
            {
                // The dialog edits a fresh copy loaded by ID; the list item changes only through the
                // reload below.
                var payrollCode = new BusinessEntities.HRPayrollCode(hrPayrollCode.PayrollCodeID);
                IHRPayrollCodesDetailsView view = container.Resolve<IHRPayrollCodesDetailsView>();
                var model = new HRPayrollCodesDetailsPresentationModel(view, payrollCode, hrPayrollCodeService);

                view.FlowDirection = P2Translator.Culture.TextInfo.IsRightToLeft ? System.Windows.FlowDirection.RightToLeft : System.Windows.FlowDirection.LeftToRight;
                view.ShowDialog();
                model.Dispose();

                hrPayrollCode.FillMyObject();
                hrPayrollCode.OnAllPropertiesChanged();
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }
    }
}
