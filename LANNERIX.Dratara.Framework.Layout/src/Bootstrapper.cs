using System;
using System.Collections.Generic;
using System.Linq;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Framework.Infrastructure;
using LANNERIX.Dratara.Framework.Security;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.Prism.Regions;
using Unity;

namespace LANNERIX.Dratara.Framework.Layout
{
    /// <summary>
    /// Builds the program: the container with the shell's regions and event aggregator, then each
    /// module of the list, initialized. Switches the module shown.
    /// </summary>
    public static class Bootstrapper
    {
        /// <summary>
        /// The modules of the program, in menu order.
        /// </summary>
        public static readonly Type[] ModuleTypes =
        {
            typeof(Modules.Altatec.BedList.BedListModule),
            typeof(Modules.Altatec.CCPatient.CCPatientModule),
            typeof(Modules.Altatec.CCPatientVisit.CCPatientVisitModule),
            typeof(Modules.Framework.ApplicationConfigurator.ApplicationConfiguratorModule),
            typeof(Modules.Framework.EventTracker.EventTrackerModule),
            typeof(Modules.Framework.HistoryTracker.HistoryTrackerModule),
            typeof(Modules.Framework.LocalDrataraReport.LocalDrataraReportModule),
            typeof(Modules.Framework.ModuleManager.ModuleManagerModule),
            typeof(Modules.Framework.User.UserModule),
            typeof(Modules.Framework.UserGroup.UserGroupModule),
            typeof(Modules.RealEstate.REPlot.REPlotModule),
            typeof(Modules.SimpleAccounting.Empty.EmptyModule),
            typeof(Modules.SimpleAccounting.FiAccount.FiAccountModule),
            typeof(Modules.SimpleAccounting.FiAccountingReport.FiAccountingReportModule),
            typeof(Modules.SimpleAccounting.FiCheque.FiChequeModule),
            typeof(Modules.SimpleAccounting.FiFiscalYear.FiFiscalYearModule),
            typeof(Modules.SimpleAccounting.FiTransaction.FiTransactionModule),
            typeof(Modules.SimpleAccounting.HREmployee.HREmployeeModule),
            typeof(Modules.SimpleAccounting.HRPayroll.HRPayrollModule),
            typeof(Modules.SimpleAccounting.HRPayrollCode.HRPayrollCodeModule),
            typeof(Modules.SimpleCRM.CRContact.CRContactModule),
            typeof(Modules.SimpleCRM.CRCorrespondence.CRCorrespondenceModule),
            typeof(Modules.SimpleCRM.CROrganisation.CROrganisationModule),
            typeof(Modules.SimpleSCM.SCProduct.SCProductModule),
            typeof(Modules.SimpleSCM.SCSupplierInvoice.SCSupplierInvoiceModule),
        };

        public static IUnityContainer Run()
        {
            var container = new UnityContainer();
            var regionManager = new RegionManager();
            regionManager.Regions.Add(new Region(RegionNames.FindRegion));
            regionManager.Regions.Add(new Region(RegionNames.MainRegion));
            container.RegisterInstance<IRegionManager>(regionManager);
            container.RegisterInstance<IEventAggregator>(new EventAggregator());
            foreach (Type moduleType in ModuleTypes)
                ((IModule)container.Resolve(moduleType)).Initialize();
            return container;
        }

        /// <summary>
        /// One entry of the main menu per module; the text is the module name translated.
        /// </summary>
        public static List<MenuSubMenuItem> MenuItems()
        {
            return ModuleRepository.Modules.Keys.Select((name, index) => new MenuSubMenuItem
            {
                ModuleName = name,
                MenuItemText = P2Translator.GetResource(name),
                SortOrder = index,
                IconItemName = "Module.png"
            }).ToList();
        }

        /// <summary>
        /// Hides the module shown and shows the chosen one.
        /// </summary>
        public static void ShowModule(string moduleName)
        {
            IShowableModule shown;
            if (ModuleRepository.LoadedModule != null && ModuleRepository.Modules.TryGetValue(ModuleRepository.LoadedModule, out shown))
                shown.Hide();
            ModuleRepository.LoadedModule = moduleName;
            ModuleRepository.Modules[moduleName].Show();
        }
    }
}
