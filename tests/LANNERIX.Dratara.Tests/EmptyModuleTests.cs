using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Modules.SimpleAccounting.Empty;
using Microsoft.Practices.Prism.Regions;
using Unity;
using Xunit;

namespace LANNERIX.Dratara.Tests
{
    public class EmptyModuleTests
    {
        class FakeListView : IEmptyListView { public IEmptyListPresenter Model { get; set; } }
        class FakeFindView : IEmptyFindView
        {
            public IEmptyFindPresenter Presenter { get; set; }
            public void UpdateFocusedControl() { }
        }

        [Fact]
        public void ShowPutsTheListAndFindViewsIntoTheRegionsAndHideRemovesThem()
        {
            ModuleRepository.Modules.Remove("Empty");
            var container = new UnityContainer();
            var regions = new RegionManager();
            regions.Regions.Add(new Region("MainRegion"));
            regions.Regions.Add(new Region("FindRegion"));
            MonoHost.SkipWpfTypes(typeof(EmptyModule).Assembly);
            var module = new EmptyModule(container, regions);
            Assert.Same(module, ModuleRepository.Modules["Empty"]);
            module.Initialize();
            container.RegisterType<IEmptyListView, FakeListView>();
            container.RegisterType<IEmptyFindView, FakeFindView>();
            // Show also resolves the WPF find view class itself and drops it; Mono can't build
            // it, so it comes back empty.
            container.RegisterFactory(typeof(EmptyModule).Assembly.GetType(typeof(EmptyModule).Namespace + ".EmptyFindView"), c => null);

            module.Show();
            var list = (FakeListView)regions.Regions["MainRegion"].GetView("EmptyListView");
            var find = (FakeFindView)regions.Regions["FindRegion"].GetView("EmptyFindView");
            Assert.IsType<EmptyListPresenter>(list.Model);
            Assert.NotNull(((EmptyFindPresenter)find.Presenter).Model);

            module.Hide();
            Assert.Empty(((Region)regions.Regions["MainRegion"]).Views);
            Assert.Empty(((Region)regions.Regions["FindRegion"]).Views);
            module.Hide();
        }
    }
}
