/*
 * Builds the outer event tracker view and places the list presenter's view inside it through
 * SetHeader. Any exception during construction is logged and swallowed, so a presenter can come
 * back with some fields or View still unset.
 */
using System;

using Unity;
using Microsoft.Practices.Prism.Regions;
using System.Windows.Controls;
using System.Reflection;

using LANNERIX.Dratara.Modules.Framework.EventTracker.Services;
using LANNERIX.Dratara.Framework.Helper;

namespace LANNERIX.Dratara.Modules.Framework.EventTracker
{
    public class EventTrackerPresenter
    {
        private IUnityContainer container;
        private IRegionManager regionManager;
        private IEventTrackerListPresenter listPresenter;

        public EventTrackerPresenter(IEventTrackerView view, IEventTrackerListPresenter listPresenter,
            IUnityContainer container, IRegionManager regionManager)
        {
            try
            {
                this.container = container;
                this.regionManager = regionManager;
                View = view;
                this.listPresenter = listPresenter;
                View.SetHeader(listPresenter.View);

            }
            catch (Exception ex)
            {
                // In a constructor GetCurrentMethod().Name is ".ctor", so the logged source reads
                // "EventTrackerPresenter..ctor".
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", this.GetType().Name, MethodInfo.GetCurrentMethod().Name));
            }

        }


        public IEventTrackerView View
        {
            get;
            set;

        }

    }
}
