using System;
using System.Collections.ObjectModel;
using Microsoft.Practices.Prism.Events;
using LANNERIX.Dratara.Modules.Framework.ModuleManager.BusinessEntities;

namespace LANNERIX.Dratara.Modules.Framework.ModuleManager
{
    /// <summary>
    /// The module list: it fills itself from the service and relays the view's select and open.
    /// </summary>
    public interface IModulesListPresenter
    {
        IModulesListView View { get; set; }
        ObservableCollection<BusinessEntities.Module> Model { get; set; }
        event EventHandler<DataEventArgs<BusinessEntities.Module>> ModuleSelected;
        event EventHandler<DataEventArgs<BusinessEntities.Module>> ModuleOpened;
        void FindModule(BusinessEntities.Module module);
    }

    public interface IModulesListView
    {
        event EventHandler<DataEventArgs<BusinessEntities.Module>> ModuleSelected;
        event EventHandler<DataEventArgs<BusinessEntities.Module>> ModuleOpened;

        /// <summary>
        /// Set by the list presenter to itself; the view binds to its Model collection.
        /// </summary>
        ModulesListPresenter Model { get; set; }
    }
}
