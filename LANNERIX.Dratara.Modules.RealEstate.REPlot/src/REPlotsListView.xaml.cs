using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Microsoft.Practices.Prism.Events;

namespace LANNERIX.Dratara.Modules.RealEstate.REPlot
{
    public partial class REPlotsListView : UserControl, IREPlotsListView
    {
        public REPlotsListView()
        {
            InitializeComponent();
        }

        public ObservableCollection<BusinessEntities.REPlot> Model
        {
            get { return DataContext as ObservableCollection<BusinessEntities.REPlot>; }
            set { DataContext = value; }
        }

        public event EventHandler<DataEventArgs<BusinessEntities.REPlot>> REPlotSelected = delegate { };
        public event EventHandler<DataEventArgs<BusinessEntities.REPlot>> REPlotOpened = delegate { };

        private void REPlotsList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (e.AddedItems.Count > 0)
            {
                var selected = e.AddedItems[0] as BusinessEntities.REPlot;
                if (selected != null)
                    REPlotSelected(this, new DataEventArgs<BusinessEntities.REPlot>(selected));
            }
        }

        /// <summary>
        /// Walks up from the clicked element to its row; a click outside any row opens nothing.
        /// </summary>
        private void REPlotsList_DblClick(object sender, MouseButtonEventArgs e)
        {
            var clickedItem = (DependencyObject)e.OriginalSource;
            while (clickedItem != null && !(clickedItem is DataGridRow))
                clickedItem = VisualTreeHelper.GetParent(clickedItem);
            if (clickedItem == null) return;

            var plot = REPlotsList.ItemContainerGenerator.ItemFromContainer(clickedItem) as BusinessEntities.REPlot;
            if (plot != null)
                REPlotOpened(this, new DataEventArgs<BusinessEntities.REPlot>(plot));
        }
    }
}
