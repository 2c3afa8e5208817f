/*
 * Prism module that registers the plot service and view types in the Unity container and puts the
 * plot views into the shell's regions or takes them out. The constructor adds the instance to
 * ModuleRepository under the configured name. Initialize registers the interface mappings, and
 * Show resolves presenters through that same container. Show adds their views to "MainRegion" and
 * "FindRegion" under fixed names, and Hide removes them by those names.
 */
using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.Prism.Regions;
using Unity;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Modules.RealEstate.REPlot.Properties;
using LANNERIX.Dratara.Modules.RealEstate.REPlot.Services;
using LANNERIX.Dratara.Modules.RealEstate.REPlot;

namespace LANNERIX.Dratara.Modules.RealEstate.REPlot
{
    /// <summary>
    /// Implementation of the <see cref="IModule"/> interface for the REPlot module.
    /// </summary>
    public class REPlotModule : IModule, IShowableModule
    {
        public string ModuleName
        {
            get
            {
                // Read from settings; this value is also the key used for
                // ModuleRepository.Modules.
                return Settings.Default.ModuleName;
            }
        }

        #region //*****************CONSTRUCTORS********************
        public REPlotModule(IUnityContainer container, IRegionManager regionManager)
        {
            this.container = container;
            this.regionManager = regionManager;
            // Adds this instance to ModuleRepository.Modules, keyed by ModuleName.
            ModuleRepository.Modules.Add(ModuleName, this);
        }

        #endregion

        #region //*****************PRIVATE FIELDS******************
        private readonly IUnityContainer container;
        private readonly IRegionManager regionManager;
        #endregion

        #region //*****************PUBLIC METHODS******************
        public void Initialize()
        {
            RegisterViewsAndServices();
        }

        public void Show()
        {
            // The presenters are not registered here, so Unity builds new instances on every Show.
            REPlotsPresenter mPresenter = container.Resolve<REPlotsPresenter>();
            REPlotsFindPresenter mFindPresenter = container.Resolve<REPlotsFindPresenter>();

            IRegion mainRegion = regionManager.Regions["MainRegion"];
            IRegion findRegion = regionManager.Regions["FindRegion"];

            // "REPlotsView" and "REPlotsFindView" must match the names Hide passes to GetView.
            mainRegion.Add(mPresenter.View, "REPlotsView");
            findRegion.Add(mFindPresenter.View, "REPlotsFindView");
        }

        public void Hide()
        {
            IRegion mainRegion = regionManager.Regions["MainRegion"];
            IRegion findRegion = regionManager.Regions["FindRegion"];

            try
            {
                // Any exception from lookup or removal is ignored; if the first removal throws,
                // the find view is not removed.
                mainRegion.Remove(mainRegion.GetView("REPlotsView"));
                findRegion.Remove(findRegion.GetView("REPlotsFindView"));
            }
            catch (System.Exception)
            { 
            }
        }
        #endregion

        #region //*****************PRIVATE METHODS******************

        protected void RegisterViewsAndServices()
        {
            // No lifetime manager is given, so each resolve creates a new REPlotService.
            container.RegisterType<IREPlotService, REPlotService>();

            #region ***REPLOTS***

            container.RegisterType<IREPlotsView, REPlotsView>();
            container.RegisterType<IREPlotsListView, REPlotsListView>();
            container.RegisterType<IREPlotsListPresenter, REPlotsListPresenter>();
            container.RegisterType<IREPlotsFindView, REPlotsFindView>();
            container.RegisterType<IREPlotsDetailsView, REPlotsDetailsView>();

            #endregion
        }
        
        #endregion
    }
}
