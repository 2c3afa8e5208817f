using System;
using System.Collections.ObjectModel;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Modules.SimpleCRM.CRContact;
using LANNERIX.Dratara.Modules.SimpleCRM.CRContact.Services;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;
using Unity;
using Xunit;
using Contact = LANNERIX.Dratara.Modules.SimpleCRM.CRContact.BusinessEntities.CRContact;

namespace LANNERIX.Dratara.Tests
{
    public class CRContactTests
    {
        private class FakeView : ICRContactsView
        {
            public ICRContactsListView Header;
            public void SetHeader(ICRContactsListView listView) { Header = listView; }
        }

        private class FakeListView : ICRContactsListView
        {
            public ObservableCollection<Contact> Model { get; set; }
            public event EventHandler<DataEventArgs<Contact>> CRContactSelected = delegate { };
            public event EventHandler<DataEventArgs<Contact>> CRContactOpened = delegate { };
        }

        private class FakeFindView : ICRContactsFindView
        {
            public ICRContactsFindPresenter Presenter { get; set; }
            public void UpdateFocusedControl() { }
        }

        private class FakeService : ICRContactService
        {
            public static Contact Asked;
            public static readonly ObservableCollection<Contact> Found = new ObservableCollection<Contact> { new Contact() };
            public ObservableCollection<Contact> RetrieveCRContacts() { return Found; }
            public ObservableCollection<Contact> RetrieveCRContacts(Contact template) { Asked = template; return Found; }
        }

        private readonly RegionManager regions = new RegionManager();
        private readonly CRContactModule module;

        public CRContactTests()
        {
            var container = new UnityContainer();
            regions.Regions.Add(new Region("MainRegion"));
            regions.Regions.Add(new Region("FindRegion"));
            container.RegisterInstance<IRegionManager>(regions);
            container.RegisterInstance<IEventAggregator>(new EventAggregator());
            ModuleRepository.Modules.Remove("CRContact");
            MonoHost.SkipWpfTypes(typeof(CRContactModule).Assembly);
            module = new CRContactModule(container, regions);
            module.Initialize();
            container.RegisterType<ICRContactsView, FakeView>();
            container.RegisterType<ICRContactsListView, FakeListView>();
            container.RegisterType<ICRContactsFindView, FakeFindView>();
            container.RegisterType<ICRContactService, FakeService>();
        }

        private CRContactsFindPresenter FindPresenter
        {
            get { return (CRContactsFindPresenter)((FakeFindView)regions.Regions["FindRegion"].GetView("CRContactsFindView")).Presenter; }
        }

        private ICRContactsListView ListView
        {
            get { return ((FakeView)regions.Regions["MainRegion"].GetView("CRContactsView")).Header; }
        }

        [Fact]
        public void ShowPutsListAndFindPanelIntoTheRegionsAndHideRemovesThem()
        {
            Assert.Same(module, ModuleRepository.Modules["CRContact"]);
            module.Show();
            Assert.IsType<FakeListView>(ListView);
            Assert.NotNull(FindPresenter);

            module.Hide();
            Assert.Empty(regions.Regions["MainRegion"].Views);
            Assert.Empty(regions.Regions["FindRegion"].Views);
        }

        [Fact]
        public void FindSendsTheCriteriaToTheServiceAndFillsTheList()
        {
            module.Show();
            FindPresenter.FirstNameEn = "Sami";
            FindPresenter.OrganisationID = 7;
            FindPresenter.RelationTypeID = 2;

            FindPresenter.CRContactFindCommand.Execute(null);

            Assert.Equal("Sami", FakeService.Asked.FirstNameEn);
            Assert.Equal(7, FakeService.Asked.OrganisationID);
            Assert.Equal(2, FakeService.Asked.RelationTypeID);
            Assert.Same(FakeService.Found, ListView.Model);
        }

        [Fact]
        public void OnlyTheListOfTheLastShowAnswersAFind()
        {
            module.Show();
            ICRContactsListView first = ListView;
            module.Hide();
            module.Show();

            FindPresenter.CRContactFindCommand.Execute(null);

            Assert.Null(first.Model);
            Assert.Same(FakeService.Found, ListView.Model);
        }

        [Fact]
        public void ClearSetsTheCriteriaTheServiceReadsAsAny()
        {
            module.Show();
            FindPresenter.FirstNameEn = "Sami";
            FindPresenter.StatusID = 4;
            FindPresenter.OrganisationID = 7;

            FindPresenter.CRContactClrCommand.Execute(null);

            Contact criteria = FindPresenter.Model;
            Assert.Equal("", criteria.FirstNameEn);
            Assert.True(criteria.StatusID <= 0);
            Assert.Null(criteria.OrganisationID);
            Assert.Null(criteria.RelationTypeID);
        }

        [Fact]
        public void AddIsRefusedWithoutTheAddRight()
        {
            module.Show();
            Assert.False(FindPresenter.CRContactAddCommand.CanExecute(null));
        }

        [Fact]
        public void SaveOfAValidContactGoesToTheStoreAndReportsItsFailure()
        {
            // Validation finds nothing, so the save is tried; without a database it ends red.
            var contact = new Contact { FirstNameEn = "Sami" };
            P2MessageStack stack = contact.InsertAndUpdate(new P2MessageStack(), true);
            Assert.Equal(P2ValidationStatus.Red, stack.StatusMessage.MessageStatus);
            Assert.True(contact.Modified);
        }
    }
}
