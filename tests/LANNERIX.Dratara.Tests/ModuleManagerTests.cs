using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows.Input;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Modules.Framework.ModuleManager;
using LANNERIX.Dratara.Modules.Framework.ModuleManager.BusinessEntities;
using LANNERIX.Dratara.Modules.Framework.ModuleManager.DAL;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.Prism.Regions;
using Unity;
using Xunit;
using ModuleBO = LANNERIX.Dratara.Modules.Framework.ModuleManager.BusinessEntities.Module;

namespace LANNERIX.Dratara.Tests
{
    public class ModuleManagerTests
    {
        class FakeModulesView : IModulesView
        {
            public IModulesListView Header;
            public void SetHeader(IModulesListView listView) { Header = listView; }
        }

        class FakeModulesListView : IModulesListView
        {
            public event EventHandler<DataEventArgs<ModuleBO>> ModuleSelected = delegate { };
            public event EventHandler<DataEventArgs<ModuleBO>> ModuleOpened = delegate { };
            public ModulesListPresenter Model { get; set; }
        }

        class FakeModulesFindView : IModulesFindView
        {
            public IModulesFindPresenter Presenter { get; set; }
            public bool DisplayError(string text, string caption) { return false; }
            public void UpdateFocusedControl() { }
        }

        class OtherModule : IModule, IShowableModule
        {
            public string ModuleName { get { return "Other"; } }
            public void Initialize() { }
            public void Show() { }
            public void Hide() { }
        }

        private readonly UnityContainer container = new UnityContainer();
        private readonly RegionManager regions = new RegionManager();
        private readonly ModuleManagerModule module;

        public ModuleManagerTests()
        {
            regions.Regions.Add(new Region("MainRegion"));
            regions.Regions.Add(new Region("FindRegion"));
            container.RegisterInstance<IRegionManager>(regions);
            container.RegisterInstance<IEventAggregator>(new EventAggregator());
            ModuleRepository.Modules.Remove("ModuleManager");
            MonoHost.SkipWpfTypes(typeof(ModuleManagerModule).Assembly);
            module = new ModuleManagerModule(container, regions);
            module.Initialize();
            container.RegisterType<IModulesView, FakeModulesView>();
            container.RegisterType<IModulesListView, FakeModulesListView>();
            container.RegisterType<IModulesFindView, FakeModulesFindView>();
        }

        private ModulesListPresenter ShownList()
        {
            module.Show();
            return ((FakeModulesListView)((FakeModulesView)regions.Regions["MainRegion"].GetView("ModulesView")).Header).Model;
        }

        [Fact]
        public void ShowPutsTheModuleViewsIntoTheRegionsAndHideRemovesThem()
        {
            module.Show();
            Assert.IsType<FakeModulesView>(regions.Regions["MainRegion"].GetView("ModulesView"));
            Assert.NotNull(((FakeModulesFindView)regions.Regions["FindRegion"].GetView("ModulesFindView")).Presenter);

            module.Hide();
            Assert.Empty(regions.Regions["MainRegion"].Views);
            Assert.Empty(regions.Regions["FindRegion"].Views);
        }

        [Fact]
        public void TheListShowsTheLoadedModulesAndFindReloadsIt()
        {
            ModulesListPresenter list = ShownList();
            ModuleBO self = list.Model.Single(m => m.ModuleName == "ModuleManager");
            Assert.Equal(typeof(ModuleManagerModule).Assembly.GetName().Version.ToString(), self.Version);

            ModuleRepository.Modules.Remove("Other");
            ModuleRepository.Modules.Add("Other", new OtherModule());
            try
            {
                IModulesFindPresenter find = ((FakeModulesFindView)regions.Regions["FindRegion"].GetView("ModulesFindView")).Presenter;
                ((ICommand)find.GetType().GetProperty("ModuleFindCommand").GetValue(find, null)).Execute(find);

                Assert.Contains(list.Model, m => m.ModuleName == "Other");
            }
            finally
            {
                ModuleRepository.Modules.Remove("Other");
            }
        }

        private static ModulesImport Package()
        {
            string folder = Path.Combine(Path.GetTempPath(), "ModuleManagerTests");
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "Create Table.xml"), "<Schema><Tables><Create><Table Name=\"SCSample\" /></Create>"
                + "<Alter><Table Name=\"SCOld\" /></Alter></Tables><Views><View Name=\"vSample\" /></Views></Schema>");
            File.WriteAllText(Path.Combine(folder, "Update Table.xml"), "<Data><Insert><Table Name=\"SCSample\" /></Insert></Data>");
            var import = new ModulesImport();
            import.ProcessCreateXMLFile(Path.Combine(folder, "Create Table.xml"));
            import.ProcessUpdateXMLFile(Path.Combine(folder, "Update Table.xml"));
            return import;
        }

        [Fact]
        public void APackageIsListedUnderTheKeysTheUploadLooksUp()
        {
            // The import dialog's presentation model holds a WPF type, so the package model runs alone.
            ModulesImport import = Package();

            Assert.Equal(new[] { "SCSampleCreate", "SCOldAlter", "vSample", "SCSampleInsertData" }, import.ImportList.Select(i => i.ItemKey).ToArray());
        }

        [Fact]
        public void ValidationWithoutTheDatabaseFailsAndLeavesThePartsUnchecked()
        {
            ModulesImport import = Package();
            bool anyError;

            Assert.False(import.PerformValidations(out anyError));
            Assert.All(import.ImportList, i => Assert.Equal(ImportItemStatus.NotValidated, i.ItemValidationStatus));
        }

        [Fact]
        public void ValidationFlagsPartsThatChangeAMissingTableAndObjectsAlreadyThere()
        {
            Assert.Equal(ImportItemStatus.TableDoesNotExists, ModulesImport.Validate(ImportItemType.TableAlter, false));
            Assert.Equal(ImportItemStatus.TableDoesNotExists, ModulesImport.Validate(ImportItemType.DataInsert, false));
            Assert.Equal(ImportItemStatus.AlreadyExists, ModulesImport.Validate(ImportItemType.Table, true));
            Assert.Equal(ImportItemStatus.Valid, ModulesImport.Validate(ImportItemType.View, false));
        }

        [Fact]
        public void AMovedSubMenuIsAChangeThatAFailedSaveKeeps()
        {
            var service = container.Resolve<LANNERIX.Dratara.Modules.Framework.ModuleManager.Services.IModuleManagerService>();
            var details = new ModulesDetailsPresentationModel(null, new ModuleBO("ModuleManager", module), service, container, regions);
            Assert.False(details.ModelIsModified);

            var subMenu = new MenuSubMenu { SubMenuItemID = 5, MainMenuItemID = 1 };
            details.MoveSubMenuToNewMenu(new MenuMainMenu { MenuItemID = 2 }, subMenu);

            Assert.True(details.ModelIsModified);
            Assert.Equal(2, details.MainMenuOf(subMenu));
            Assert.False(details.Save());
            Assert.Equal(P2ValidationStatus.Red, details.MessageStack.StatusMessage.MessageStatus);
            Assert.True(details.ModelIsModified);
        }
    }
}
