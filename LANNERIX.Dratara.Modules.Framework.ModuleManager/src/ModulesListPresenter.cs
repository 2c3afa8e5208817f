/*
 * Presenter that fills a module list view from the manager service and re-raises the view's
 * selection and open events to its own subscribers. The constructor wires the events, sets itself
 * as the view's model, then loads modules at once through FindModule.
 */
using System;
using System.Windows.Controls;
using LANNERIX.Dratara.Modules.Framework.ModuleManager.BusinessEntities;
using LANNERIX.Dratara.Modules.Framework.ModuleManager.Services;
using System.Collections.ObjectModel;
using Microsoft.Practices.Prism;
using Microsoft.Practices.Prism.Events;

namespace LANNERIX.Dratara.Modules.Framework.ModuleManager
{
    public class ModulesListPresenter : IModulesListPresenter
    {
        private IModuleManagerService ModuleService;

        private IModulesListView view;
        private ObservableCollection<Module> model;

        public IModulesListView View
        {
            get { return this.view; }
            set { this.view = value; }
        }
        public ObservableCollection<Module> Model
        {
            get
            {
                return this.model;
            }
            set
            {
                this.model = value;
            }
        }

        /// <summary>
        /// Both events start with an empty delegate, so they can be raised without checking for
        /// subscribers.
        /// </summary>
        public event EventHandler<DataEventArgs<Module>> ModuleSelected = delegate { };
        public event EventHandler<DataEventArgs<Module>> ModuleOpened = delegate { };

        public ModulesListPresenter(IModulesListView view, IModuleManagerService service)
        {
            View = view;
            // The view's sender and arguments pass through unchanged.
            View.ModuleSelected += (sender, e) => { this.ModuleSelected(sender, e); };            
            View.ModuleOpened += (sender, e) => { this.ModuleOpened(sender, e); };

            Model = new ObservableCollection<Module>();
            ModuleService = service;
            view.Model = this;
            this.FindModule(null);
        }

        #region METHODS

        public void FindModule(Module Module)
        {
            // Each call replaces the whole collection with the service's result. Swapping the
            // instance raises no change notification, so View.Model is reassigned to make the view
            // read the new list.
            this.Model = ModuleService.RetrieveModules();
            View.Model = this;
        }

        #endregion METHODS
    }
}
