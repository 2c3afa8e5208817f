using System;
using System.Linq;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Framework.Layout;
using Microsoft.Practices.Prism.Regions;
using Unity;
using Xunit;

namespace LANNERIX.Dratara.Tests
{
    public class StartTests
    {
        private class FakeModule : IShowableModule
        {
            public FakeModule(string name) { ModuleName = name; }
            public string ModuleName { get; private set; }
            public bool Shown { get; private set; }
            public void Show() { Shown = true; }
            public void Hide() { Shown = false; }
        }

        [Fact]
        public void StartInitializesEveryListedModuleAndOffersItInTheMenu()
        {
            ModuleRepository.Modules.Clear();
            foreach (Type moduleType in Bootstrapper.ModuleTypes)
                MonoHost.SkipWpfTypes(moduleType.Assembly);
            IUnityContainer container = Bootstrapper.Run();

            foreach (Type moduleType in Bootstrapper.ModuleTypes)
                Assert.Contains(ModuleRepository.Modules.Values, m => m.GetType() == moduleType);
            Assert.Equal(ModuleRepository.Modules.Keys.OrderBy(k => k), Bootstrapper.MenuItems().Select(m => m.ModuleName).OrderBy(k => k));
            Assert.Empty(container.Resolve<IRegionManager>().Regions["FindRegion"].Views);
            Assert.True(container.IsRegistered<Modules.Framework.HistoryTracker.Services.IHistoryTrackerService>());
        }

        [Fact]
        public void ChoosingAModuleHidesTheOneShown()
        {
            ModuleRepository.Modules.Clear();
            var first = new FakeModule("First");
            var second = new FakeModule("Second");
            ModuleRepository.Modules.Add(first.ModuleName, first);
            ModuleRepository.Modules.Add(second.ModuleName, second);

            Bootstrapper.ShowModule("First");
            Bootstrapper.ShowModule("Second");

            Assert.False(first.Shown);
            Assert.True(second.Shown);
            Assert.Equal("Second", ModuleRepository.LoadedModule);
            ModuleRepository.LoadedModule = null;
            ModuleRepository.Modules.Clear();
        }
    }
}
