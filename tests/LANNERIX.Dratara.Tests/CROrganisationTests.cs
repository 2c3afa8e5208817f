using System;
using System.Collections.ObjectModel;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Modules.SimpleCRM.CROrganisation;
using LANNERIX.Dratara.Modules.SimpleCRM.CROrganisation.Services;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;
using Unity;
using Xunit;
using Organisation = LANNERIX.Dratara.Modules.SimpleCRM.CROrganisation.BusinessEntities.CROrganisation;

namespace LANNERIX.Dratara.Tests
{
    public class CROrganisationTests
    {
        private class FakeView : ICROrganisationsView
        {
            public ICROrganisationsListView Header;
            public void SetHeader(ICROrganisationsListView listView) { Header = listView; }
        }

        private class FakeListView : ICROrganisationsListView
        {
            public ObservableCollection<Organisation> Model { get; set; }
            public event EventHandler<DataEventArgs<Organisation>> CROrganisationSelected = delegate { };
            public event EventHandler<DataEventArgs<Organisation>> CROrganisationOpened = delegate { };
        }

        private class FakeFindView : ICROrganisationsFindView
        {
            public ICROrganisationsFindPresenter Presenter { get; set; }
            public bool DisplayError(string MessageText, string CaptionText) { return false; }
            public void UpdateFocusedControl() { }
        }

        private class FakeService : ICROrganisationService
        {
            public static Organisation Asked;
            public static readonly ObservableCollection<Organisation> Found = new ObservableCollection<Organisation> { new Organisation() };
            public ObservableCollection<Organisation> RetrieveCROrganisations() { return Found; }
            public ObservableCollection<Organisation> RetrieveCROrganisations(Organisation template) { Asked = template; return Found; }
        }

        private readonly RegionManager regions = new RegionManager();
        private readonly CROrganisationModule module;

        public CROrganisationTests()
        {
            var container = new UnityContainer();
            regions.Regions.Add(new Region("MainRegion"));
            regions.Regions.Add(new Region("FindRegion"));
            container.RegisterInstance<IRegionManager>(regions);
            container.RegisterInstance<IEventAggregator>(new EventAggregator());
            ModuleRepository.Modules.Remove("CROrganisation");
            MonoHost.SkipWpfTypes(typeof(CROrganisationModule).Assembly);
            module = new CROrganisationModule(container, regions);
            module.Initialize();
            container.RegisterType<ICROrganisationsView, FakeView>();
            container.RegisterType<ICROrganisationsListView, FakeListView>();
            container.RegisterType<ICROrganisationsFindView, FakeFindView>();
            container.RegisterType<ICROrganisationService, FakeService>();
        }

        private ICROrganisationsFindPresenter FindPresenter
        {
            get { return ((FakeFindView)regions.Regions["FindRegion"].GetView("CROrganisationsFindView")).Presenter; }
        }

        // The find presenter is internal; the view reaches its commands by binding, the test by name.
        private DelegateCommand<object> Command(string name)
        {
            object presenter = FindPresenter;
            return (DelegateCommand<object>)presenter.GetType().GetProperty(name).GetValue(presenter, null);
        }

        [Fact]
        public void ShowPutsListAndFindPanelIntoTheRegionsAndHideRemovesThem()
        {
            Assert.Same(module, ModuleRepository.Modules["CROrganisation"]);
            module.Show();
            var main = (FakeView)regions.Regions["MainRegion"].GetView("CROrganisationsView");
            Assert.IsType<FakeListView>(main.Header);
            Assert.NotNull(FindPresenter);

            module.Hide();
            Assert.Empty(regions.Regions["MainRegion"].Views);
            Assert.Empty(regions.Regions["FindRegion"].Views);
        }

        [Fact]
        public void FindSendsTheCriteriaToTheServiceAndFillsTheList()
        {
            module.Show();
            FindPresenter.Model.OrganisationNameEn = "Lannerix";
            FindPresenter.Model.CountryID = 49;

            Command("CROrganisationFindCommand").Execute(null);

            Assert.Equal("Lannerix", FakeService.Asked.OrganisationNameEn);
            Assert.Equal(49, FakeService.Asked.CountryID);
            var main = (FakeView)regions.Regions["MainRegion"].GetView("CROrganisationsView");
            Assert.Same(FakeService.Found, main.Header.Model);
        }

        [Fact]
        public void ClearSetsTheCriteriaTheServiceReadsAsAny()
        {
            module.Show();
            FindPresenter.Model.OrganisationNameEn = "Lannerix";
            FindPresenter.Model.OrganisationTypeID = 3;
            FindPresenter.Model.StatusID = 5;

            Command("CROrganisationClrCommand").Execute(null);

            Organisation criteria = FindPresenter.Model;
            Assert.Equal("", criteria.OrganisationNameEn);
            Assert.True(criteria.OrganisationTypeID < 0 && criteria.CountryID < 0 && criteria.StatusID <= 0);
        }

        [Fact]
        public void AddIsRefusedWithoutTheAddRight()
        {
            // No rights can be read here (no database), so the right "CROrganisationAddBtn" is missing.
            module.Show();
            Assert.False(Command("CROrganisationAddCommand").CanExecute(null));
        }

        [Fact]
        public void SaveOfAValidOrganisationGoesToTheStoreAndReportsItsFailure()
        {
            // Validation finds nothing, so the save is tried; without a database it ends red.
            var organisation = new Organisation { OrganisationNameEn = "Lannerix" };
            P2MessageStack stack = organisation.InsertAndUpdate(new P2MessageStack(), true);
            Assert.Equal(P2ValidationStatus.Red, stack.StatusMessage.MessageStatus);
            Assert.True(organisation.Modified);
        }
    }
}
