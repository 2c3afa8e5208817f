using System;
using System.Collections.ObjectModel;
using System.Globalization;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Modules.Altatec.CCPatient;
using LANNERIX.Dratara.Modules.Altatec.CCPatient.BusinessEntities;
using LANNERIX.Dratara.Modules.Altatec.CCPatient.Events;
using LANNERIX.Dratara.Modules.Altatec.CCPatient.Services;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;
using Unity;
using Xunit;
using Patient = LANNERIX.Dratara.Modules.Altatec.CCPatient.BusinessEntities.CCPatient;

namespace LANNERIX.Dratara.Tests
{
    public class CCPatientTests
    {
        private class FakeView : ICCPatientsView
        {
            public ICCPatientsListView Header;
            public void SetHeader(ICCPatientsListView listView) { Header = listView; }
        }

        private class FakeListView : ICCPatientsListView
        {
            public ObservableCollection<Patient> Model { get; set; }
            public event EventHandler<DataEventArgs<Patient>> CCPatientSelected = delegate { };
            public event EventHandler<DataEventArgs<Patient>> CCPatientOpened = delegate { };
        }

        private class FakeFindView : ICCPatientsFindView
        {
            public ICCPatientsFindPresenter Presenter { get; set; }
            public bool DisplayError(string MessageText, string CaptionText) { return false; }
            public void UpdateFocusedControl() { }
        }

        private class FakeService : ICCPatientService
        {
            public int Calls;
            public Patient Asked;
            public readonly ObservableCollection<Patient> Found = new ObservableCollection<Patient> { new Patient() };
            public ObservableCollection<Patient> RetrievePatients() { return Found; }
            public ObservableCollection<Patient> RetrievePatients(Patient template) { Calls++; Asked = template; return Found; }
        }

        private readonly RegionManager regions = new RegionManager();
        private readonly EventAggregator events = new EventAggregator();
        private readonly FakeService service = new FakeService();
        private readonly CCPatientModule module;

        public CCPatientTests()
        {
            var container = new UnityContainer();
            regions.Regions.Add(new Region("MainRegion"));
            regions.Regions.Add(new Region("FindRegion"));
            container.RegisterInstance<IRegionManager>(regions);
            container.RegisterInstance<IEventAggregator>(events);
            ModuleRepository.Modules.Remove("CCPatient");
            MonoHost.SkipWpfTypes(typeof(CCPatientModule).Assembly);
            module = new CCPatientModule(container, regions);
            module.Initialize();
            container.RegisterType<ICCPatientsView, FakeView>();
            container.RegisterType<ICCPatientsListView, FakeListView>();
            container.RegisterType<ICCPatientsFindView, FakeFindView>();
            container.RegisterInstance<ICCPatientService>(service);
        }

        private CCPatientsFindPresenter FindPresenter
        {
            get { return (CCPatientsFindPresenter)((FakeFindView)regions.Regions["FindRegion"].GetView("PatientsFindView")).Presenter; }
        }

        private FakeListView ListView
        {
            get { return (FakeListView)((FakeView)regions.Regions["MainRegion"].GetView("PatientsView")).Header; }
        }

        [Fact]
        public void ShowPutsListAndFindPanelIntoTheRegionsAndHideRemovesThem()
        {
            Assert.Same(module, ModuleRepository.Modules["CCPatient"]);
            module.Show();
            Assert.NotNull(ListView);
            Assert.Same(FindPresenter.View, regions.Regions["FindRegion"].GetView("PatientsFindView"));

            module.Hide();
            Assert.Empty(regions.Regions["MainRegion"].Views);
            Assert.Empty(regions.Regions["FindRegion"].Views);
        }

        [Fact]
        public void FindSendsTheCriteriaToTheServiceAndFillsTheList()
        {
            module.Show();
            FindPresenter.FirstNameEn = "Lina";
            FindPresenter.City = "Amman";

            FindPresenter.CCPatientFindCommand.Execute(null);

            Assert.Equal("Lina", service.Asked.FirstNameEn);
            Assert.Equal("Amman", service.Asked.City);
            Assert.Same(service.Found, ListView.Model);
        }

        [Fact]
        public void AfterHideAndShowAgainOneFindAsksTheServiceOnce()
        {
            module.Show();
            module.Hide();
            module.Show();

            FindPresenter.CCPatientFindCommand.Execute(null);

            Assert.Equal(1, service.Calls);
            Assert.Same(service.Found, ListView.Model);
        }

        [Fact]
        public void ClearResetsTheCriteriaToAny()
        {
            module.Show();
            FindPresenter.Street = "Main";
            FindPresenter.StatusID = 7;

            FindPresenter.CCPatientClrCommand.Execute(null);

            Assert.Equal("", FindPresenter.Model.Street);
            Assert.Equal(-1, FindPresenter.Model.StatusID);
        }

        [Fact]
        public void AddPublishesANewPatient()
        {
            // Not shown: the list presenter would open the WPF details dialog.
            var presenter = new CCPatientsFindPresenter(new FakeFindView(), service, events);
            Patient added = null;
            events.GetEvent<AddCCPatientEvent>().Subscribe(p => added = p);

            presenter.CCPatientAddCommand.Execute(null);

            Assert.Equal(-1, added.PatientID);
            Assert.False(presenter.CCPatientAddCommand.CanExecute(null)); // no right "CCPatientAddBtn" without the database
        }

        [Fact]
        public void SaveIsRefusedOnRedValidationAndTriedOtherwise()
        {
            var patient = new Patient { FirstNameEn = "Lina" };
            patient.Validator.PropertyValidators.Add(new P2ValidationItemDecimal { PropertyName = "CountryID", Mandatory = true, MaxValue = 999 });
            P2MessageStack refused = patient.InsertAndUpdate(new P2MessageStack(), true);
            Assert.Equal("CountryID", Assert.Single(refused).MessageFreeText);

            // Valid: the save goes to the store, which is missing here.
            patient.CountryID = 962;
            P2MessageStack tried = patient.InsertAndUpdate(new P2MessageStack(), true);
            Assert.Equal("Error_Error", Assert.Single(tried).MessageText);
            Assert.True(patient.Modified);
        }

        [Fact]
        public void CountryNameFollowsTheLanguage()
        {
            var country = new XConfigCountry { CountryNameEn = "Jordan", CountryNameDe = "Jordanien", CountryNameAr = "الأردن" };
            try
            {
                P2Translator.Culture = new CultureInfo("de-DE");
                Assert.Equal("Jordanien", country.XConfigCountryCur);
                P2Translator.Culture = new CultureInfo("ar-JO");
                Assert.Equal("الأردن", country.XConfigCountryCur);
            }
            finally
            {
                P2Translator.Culture = null;
            }
        }
    }
}
