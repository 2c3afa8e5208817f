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

        // Show builds the WPF find view itself, which Mono can't load: the presenters are
        // resolved with view doubles as Show does, their views put under Show's names.
        [Fact]
        public void PresentersWireViews_HideEmptiesRegions()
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

            var list = container.Resolve<EmptyListPresenter>();
            var find = container.Resolve<EmptyFindPresenter>();
            Assert.Same(list, list.View.Model);
            Assert.Same(find, find.View.Presenter);
            Assert.NotNull(find.Model);

            regions.Regions["MainRegion"].Add(list.View, "EmptyListView");
            regions.Regions["FindRegion"].Add(find.View, "EmptyFindView");
            module.Hide();
            Assert.Empty(((Region)regions.Regions["MainRegion"]).Views);
            Assert.Empty(((Region)regions.Regions["FindRegion"]).Views);
            module.Hide();
        }
    }
}
