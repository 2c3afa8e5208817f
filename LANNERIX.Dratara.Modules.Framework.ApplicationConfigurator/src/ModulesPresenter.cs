/*
 * Assembles the outer configurator view with the list presenter. The constructor keeps the
 * container and region manager, stores the outer view and the list presenter, and wires them
 * together before returning, so resolving this class yields a ready layout.
 */
using Microsoft.Practices.Prism.Regions;
using Unity;

namespace LANNERIX.Dratara.Modules.Framework.ApplicationConfigurator
{
    public class ModulesPresenter
    {
        private IUnityContainer container;
        private IRegionManager regionManager;
        private IApplicationConfiguratorPresenter listPresenter;

        /// <summary>
        /// Every argument comes from Unity, and the list presenter's view must already exist
        /// because it is used at once.
        /// </summary>
        public ModulesPresenter(IApplicationConfiguratorView view, IApplicationConfiguratorPresenter listPresenter, IUnityContainer container, IRegionManager regionManager)
        {
            this.container = container;
            this.regionManager = regionManager;
            View = view;
            this.listPresenter = listPresenter;
            // The list view is shown as this view's header.
            View.SetHeader(listPresenter.View);
        }

        private IApplicationConfiguratorView _View;
        public IApplicationConfiguratorView View
        {
            get { return _View; }
            set { _View = value; }
        }
    }
}
