using System;
using System.Reflection;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;
using Unity;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Modules.SimpleAccounting.HREmployee.Events;
using LANNERIX.Dratara.Modules.SimpleAccounting.HREmployee.Services;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.HREmployee
{
    /// <summary>
    /// Fills the list with the service's result for each published search template and opens a
    /// employee in the details dialog on double-click or Add.
    /// </summary>
    public class HREmployeesListPresenter : IHREmployeesListPresenter
    {
        private IHREmployeeService hrEmployeeService;
        private IEventAggregator _eventAggregator;
        private IUnityContainer container;
        private IRegionManager regionManager;
        private static SubscriptionToken findSubscriptionToken;
        private static SubscriptionToken addSubscriptionToken;

        public HREmployeesListPresenter(IHREmployeesListView view, IHREmployeeService service, IEventAggregator eventAggregator,
            IUnityContainer container, IRegionManager regionManager)
        {
            try
            {
                View = view;
                _eventAggregator = eventAggregator;
                this.container = container;
                this.regionManager = regionManager;
                hrEmployeeService = service;

                FindHREmployeeEvent findEvent = _eventAggregator.GetEvent<FindHREmployeeEvent>();
                if (findSubscriptionToken != null) findEvent.Unsubscribe(findSubscriptionToken);
                findSubscriptionToken = findEvent.Subscribe(FindHREmployee);
                AddHREmployeeEvent addEvent = _eventAggregator.GetEvent<AddHREmployeeEvent>();
                if (addSubscriptionToken != null) addEvent.Unsubscribe(addSubscriptionToken);
                addSubscriptionToken = addEvent.Subscribe(OpenHREmployee);

                View.HREmployeeSelected += delegate { };
                View.HREmployeeOpened += OnHREmployeeOpened;
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }

        public IHREmployeesListView View { get; set; }

        public void OnHREmployeeOpened(object sender, DataEventArgs<BusinessEntities.HREmployee> e)
        {
            OpenHREmployee(e.Value);
        }

        public void FindHREmployee(BusinessEntities.HREmployee hrEmployee)
        {
            View.Model = hrEmployeeService.RetrieveHREmployees(hrEmployee);
        }

        public void OpenHREmployee(BusinessEntities.HREmployee hrEmployee)
        {
            try
            {
                // The dialog edits a fresh copy loaded by ID; the list item changes only through the
                // reload below.
                var employee = new BusinessEntities.HREmployee(hrEmployee.EmployeeID);
                IHREmployeesDetailsView view = container.Resolve<IHREmployeesDetailsView>();
                var model = new HREmployeesDetailsPresentationModel(view, employee, hrEmployeeService);

                view.FlowDirection = P2Translator.Culture.TextInfo.IsRightToLeft ? System.Windows.FlowDirection.RightToLeft : System.Windows.FlowDirection.LeftToRight;
                view.ShowDialog();
                model.Dispose();

                hrEmployee.FillMyObject();
                hrEmployee.OnAllPropertiesChanged();
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }
    }
}
