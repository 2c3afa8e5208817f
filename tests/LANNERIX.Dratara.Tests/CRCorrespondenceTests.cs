using System;
using System.Collections.ObjectModel;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Modules.SimpleCRM.CRCorrespondence;
using LANNERIX.Dratara.Modules.SimpleCRM.CRCorrespondence.Services;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;
using Unity;
using Xunit;
using Correspondence = LANNERIX.Dratara.Modules.SimpleCRM.CRCorrespondence.BusinessEntities.CRCorrespondence;

namespace LANNERIX.Dratara.Tests
{
    public class CRCorrespondenceTests
    {
        private class FakeView : ICRCorrespondencesView
        {
            public ICRCorrespondencesListView Header;
            public void SetHeader(ICRCorrespondencesListView listView) { Header = listView; }
        }

        private class FakeListView : ICRCorrespondencesListView
        {
            public ObservableCollection<Correspondence> Model { get; set; }
            public event EventHandler<DataEventArgs<Correspondence>> CRCorrespondenceSelected = delegate { };
            public event EventHandler<DataEventArgs<Correspondence>> CRCorrespondenceOpened = delegate { };
        }

        private class FakeFindView : ICRCorrespondencesFindView
        {
            public ICRCorrespondencesFindPresenter Presenter { get; set; }
            public bool DisplayError(string MessageText, string CaptionText) { return false; }
            public void UpdateFocusedControl() { }
        }

        private class FakeService : ICRCorrespondenceService
        {
            public static Correspondence Asked;
            public static readonly ObservableCollection<Correspondence> Found = new ObservableCollection<Correspondence> { new Correspondence() };
            public ObservableCollection<Correspondence> RetrieveCRCorrespondences() { return Found; }
            public ObservableCollection<Correspondence> RetrieveCRCorrespondences(Correspondence template) { Asked = template; return Found; }
        }

        private readonly RegionManager regions = new RegionManager();
        private readonly CRCorrespondenceModule module;

        public CRCorrespondenceTests()
        {
            var container = new UnityContainer();
            regions.Regions.Add(new Region("MainRegion"));
            regions.Regions.Add(new Region("FindRegion"));
            container.RegisterInstance<IRegionManager>(regions);
            container.RegisterInstance<IEventAggregator>(new EventAggregator());
            ModuleRepository.Modules.Remove("CRCorrespondence");
            MonoHost.SkipWpfTypes(typeof(CRCorrespondenceModule).Assembly);
            module = new CRCorrespondenceModule(container, regions);
            module.Initialize();
            container.RegisterType<ICRCorrespondencesView, FakeView>();
            container.RegisterType<ICRCorrespondencesListView, FakeListView>();
            container.RegisterType<ICRCorrespondencesFindView, FakeFindView>();
            container.RegisterType<ICRCorrespondenceService, FakeService>();
        }

        private ICRCorrespondencesFindPresenter FindPresenter
        {
            get { return ((FakeFindView)regions.Regions["FindRegion"].GetView("CRCorrespondencesFindView")).Presenter; }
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
            Assert.Same(module, ModuleRepository.Modules["CRCorrespondence"]);
            module.Show();
            var main = (FakeView)regions.Regions["MainRegion"].GetView("CRCorrespondencesView");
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
            FindPresenter.Model.DocumentName = "Offer";
            FindPresenter.Model.StatusID = 110301;

            Command("CRCorrespondenceFindCommand").Execute(null);

            Assert.Equal("Offer", FakeService.Asked.DocumentName);
            Assert.Equal(110301, FakeService.Asked.StatusID);
            var main = (FakeView)regions.Regions["MainRegion"].GetView("CRCorrespondencesView");
            Assert.Same(FakeService.Found, main.Header.Model);
        }

        [Fact]
        public void ClearSetsTheCriteriaTheServiceReadsAsAny()
        {
            module.Show();
            FindPresenter.Model.DocumentName = "Offer";
            FindPresenter.Model.StatusID = 110301;

            Command("CRCorrespondenceClrCommand").Execute(null);

            Assert.Equal("", FindPresenter.Model.DocumentName);
            Assert.True(FindPresenter.Model.StatusID <= 0);
        }

        [Fact]
        public void AddIsRefusedWithoutTheAddRight()
        {
            // No rights can be read here (no database), so the right "CRCorrespondenceAddBtn" is missing.
            module.Show();
            Assert.False(Command("CRCorrespondenceAddCommand").CanExecute(null));
        }

        [Fact]
        public void SaveOfAValidCorrespondenceGoesToTheStoreAndReportsItsFailure()
        {
            // Validation finds nothing (an empty stack is None), so the save is tried; without a
            // database it ends red instead of doing nothing.
            var correspondence = new Correspondence { DocumentName = "Offer" };
            P2MessageStack stack = correspondence.InsertAndUpdate(new P2MessageStack(), true);
            Assert.Equal(P2ValidationStatus.Red, stack.StatusMessage.MessageStatus);
            Assert.True(correspondence.Modified);
        }
    }
}
