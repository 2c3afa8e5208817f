using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Modules.Framework.ApplicationConfigurator;
using Microsoft.Practices.Prism.Regions;
using Unity;
using Xunit;

namespace LANNERIX.Dratara.Tests
{
    public class ApplicationConfiguratorTests
    {
        private class FakeView : IApplicationConfiguratorView
        {
            public IApplicationConfiguratorListView Header;
            public void SetHeader(IApplicationConfiguratorListView listView) { Header = listView; }
        }

        private class FakeListView : IApplicationConfiguratorListView
        {
            public ApplicationConfiguratorPresenter Model { get; set; }
        }

        private class FakeFindView : IApplicationConfiguratorFindView
        {
            public IApplicationConfiguratorFindPresenter Presenter { get; set; }
            public bool DisplayError(string MessageText, string CaptionText) { return false; }
            public void UpdateFocusedControl() { }
        }

        private readonly RegionManager regions = new RegionManager();
        private readonly ApplicationConfiguratorModule module;

        public ApplicationConfiguratorTests()
        {
            var container = new UnityContainer();
            regions.Regions.Add(new Region("MainRegion"));
            regions.Regions.Add(new Region("FindRegion"));
            container.RegisterInstance<IRegionManager>(regions);
            ModuleRepository.Modules.Remove("ApplicationConfigurator");
            MonoHost.SkipWpfTypes(typeof(ApplicationConfiguratorModule).Assembly);
            module = new ApplicationConfiguratorModule(container, regions);
            module.Initialize();
            container.RegisterType<IApplicationConfiguratorView, FakeView>();
            container.RegisterType<IApplicationConfiguratorListView, FakeListView>();
            container.RegisterType<IApplicationConfiguratorFindView, FakeFindView>();
        }

        [Fact]
        public void ShowPutsTheViewWithItsListHeaderAndTheFindPanelIntoTheRegionsAndHideRemovesThem()
        {
            Assert.Same(module, ModuleRepository.Modules["ApplicationConfigurator"]);
            module.Show();
            var main = (FakeView)regions.Regions["MainRegion"].GetView("ApplicationConfiguratorView");
            Assert.NotNull(((FakeListView)main.Header).Model);
            var find = (FakeFindView)regions.Regions["FindRegion"].GetView("ApplicationConfiguratorFindView");
            Assert.IsType<ApplicationConfiguratorFindPresenter>(find.Presenter);

            module.Hide();
            Assert.Empty(regions.Regions["MainRegion"].Views);
            Assert.Empty(regions.Regions["FindRegion"].Views);
        }

        [Fact]
        public void FindWaitsForTheRightToAddModules()
        {
            module.Show();
            var find = (ApplicationConfiguratorFindPresenter)((FakeFindView)regions.Regions["FindRegion"].GetView("ApplicationConfiguratorFindView")).Presenter;
            // Without a database the user has no right on the module.
            Assert.False(find.ModuleFindCommand.CanExecute(null));
        }
    }
}
