using System;
using System.Reflection;
using System.Windows;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;
using Unity;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Modules.Framework.ModuleManager.Services;
using ModuleBO = LANNERIX.Dratara.Modules.Framework.ModuleManager.BusinessEntities.Module;

namespace LANNERIX.Dratara.Modules.Framework.ModuleManager
{
    /// <summary>
    /// Hosts the module list in the modules view, passes searches to it and opens a module's
    /// details.
    /// </summary>
    public class ModulesPresenter
    {
        private IUnityContainer container;
        private IRegionManager regionManager;
        private IModulesListPresenter listPresenter;

        public ModulesPresenter(IModulesView view, IModulesListPresenter listPresenter, IUnityContainer container, IRegionManager regionManager)
        {
            this.container = container;
            this.regionManager = regionManager;
            View = view;
            this.listPresenter = listPresenter;
            this.listPresenter.ModuleOpened += OnModuleOpened;
            View.SetHeader(listPresenter.View);
        }

        public IModulesView View { get; set; }

        /// <summary>
        /// Reloads the list; the criteria are not used.
        /// </summary>
        public void OnModuleFind(object sender, DataEventArgs<ModuleBO> e)
        {
            listPresenter.FindModule(e.Value);
        }

        /// <summary>
        /// Opens the module in the modal details dialog; a failure is logged and the list stays.
        /// </summary>
        public void OnModuleOpened(object sender, DataEventArgs<ModuleBO> e)
        {
            try
            {
                IModulesDetailsView dialog = container.Resolve<IModulesDetailsView>();
                IModuleManagerService service = container.Resolve<IModuleManagerService>();
                ModulesDetailsPresentationModel model = new ModulesDetailsPresentationModel(dialog, e.Value, service, container, regionManager);
                dialog.FlowDirection = P2Translator.Culture.TextInfo.IsRightToLeft ? FlowDirection.RightToLeft : FlowDirection.LeftToRight;
                dialog.ShowDialog();
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }
    }
}
