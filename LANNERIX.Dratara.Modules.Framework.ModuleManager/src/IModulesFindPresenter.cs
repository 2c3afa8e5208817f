using System;
using Microsoft.Practices.Prism.Events;

namespace LANNERIX.Dratara.Modules.Framework.ModuleManager
{
    /// <summary>
    /// The find panel: it reports a search and starts the import of a module package.
    /// </summary>
    public interface IModulesFindPresenter
    {
        IModulesFindView View { get; set; }
        BusinessEntities.Module Model { get; set; }
        event EventHandler<DataEventArgs<BusinessEntities.Module>> ModuleFind;
        event EventHandler<DataEventArgs<BusinessEntities.Module>> ModuleAdd;
    }

    public interface IModulesFindView
    {
        IModulesFindPresenter Presenter { get; set; }
        bool DisplayError(string MessageText, string CaptionText);
        void UpdateFocusedControl();
    }
}
