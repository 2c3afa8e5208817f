using System;
using System.Collections.ObjectModel;
using Microsoft.Practices.Prism.Events;

namespace LANNERIX.Dratara.Modules.RealEstate.REPlot
{
    public interface IREPlotsListView
    {
        event EventHandler<DataEventArgs<BusinessEntities.REPlot>> REPlotSelected;
        event EventHandler<DataEventArgs<BusinessEntities.REPlot>> REPlotOpened;

        /// <summary>
        /// The presenter replaces the whole collection on each search.
        /// </summary>
        ObservableCollection<BusinessEntities.REPlot> Model { get; set; }
    }
}
