/*
 * Plugs the HR payroll code screens into a Prism shell backed by a Unity container. The
 * constructor registers the module in ModuleRepository under its configured name. Initialize maps
 * the view, list presenter and service interfaces to their implementations. Show and Hide then add
 * and remove the main view and the find view in two named regions. Show relies on Initialize
 * having run first, because the presenter it resolves takes those registered interfaces in its
 * constructor.
 */
using System;
using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.Prism.Regions;
using Unity;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Modules.SimpleAccounting.HRPayrollCode.Services;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.HRPayrollCode
{
    
    public class HRPayrollCodeModule : IModule, IShowableModule
    {
        private readonly IUnityContainer container;
        private readonly IRegionManager regionManager;

        /// <summary>
        /// This string represents the name of the Module
        /// </summary>
        public string ModuleName
        {
            get { return Properties.Settings.Default.ModuleName; }
        }
        
        /// <summary>
        /// Default Constructor
        /// </summary>
        /// <param name="container"></param>
        /// <param name="regionManager"></param>
        public HRPayrollCodeModule(IUnityContainer container, IRegionManager regionManager)
        {
            this.container = container;
            this.regionManager = regionManager;

            // Registration happens at construction, before Initialize, keyed by the name read from
            // the module's settings.
            ModuleRepository.Modules.Add(ModuleName, this);
        }

        /// <summary>
        /// This operation is called by the ModuleManager class to
        /// initialize the module.
        /// </summary>
        public void Initialize()
        {
            RegisterViewsAndServices();
        }

        /// <summary>
        /// Shows the Module
        /// </summary>
        public void Show()
        {
            // Neither presenter is registered here; Unity builds concrete classes on demand,
            // filling constructor parameters from the interface mappings made in
            // RegisterViewsAndServices.
            var presenter = container.Resolve<HRPayrollCodesPresenter>();
            var findPresenter = container.Resolve<HRPayrollCodesFindPresenter>();

            var mainRegion = regionManager.Regions["MainRegion"];
            var findRegion = regionManager.Regions["FindRegion"];
            // The names given here are the ones Hide passes to GetView, so both places must change
            // together.
            mainRegion.Add(presenter.View, "HRPayrollCodesView");
            findRegion.Add(findPresenter.View, "HRPayrollCodesFindView");
        }

        /// <summary>
        /// Hides the Module
        /// </summary>
        public void Hide()
        {
            var mainRegion = regionManager.Regions["MainRegion"];
            var findRegion = regionManager.Regions["FindRegion"];

            // Any failure during removal is swallowed, so Hide can be called even when the views
            // are not present in the regions.
            try
            {
                mainRegion.Remove(mainRegion.GetView("HRPayrollCodesView"));
                findRegion.Remove(findRegion.GetView("HRPayrollCodesFindView"));
            }
            catch (Exception)
            {
                // ignored
            }
        }

        protected void RegisterViewsAndServices()
        {
            // Without a lifetime manager Unity's RegisterType is transient, so each Resolve of
            // these interfaces yields a new instance.
            container.RegisterType<IHRPayrollCodeService, HRPayrollCodeService>();

            container.RegisterType<IHRPayrollCodesView, HRPayrollCodesView>();
			container.RegisterType<IHRPayrollCodesListView, HRPayrollCodesListView>();
            container.RegisterType<IHRPayrollCodesListPresenter, HRPayrollCodesListPresenter>();
            container.RegisterType<IHRPayrollCodesFindView, HRPayrollCodesFindView>();
            container.RegisterType<IHRPayrollCodesDetailsView, HRPayrollCodesDetailsView>();
        }
    }
}
