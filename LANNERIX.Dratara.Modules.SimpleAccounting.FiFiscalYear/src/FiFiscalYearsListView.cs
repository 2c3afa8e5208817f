/*
 * Grid of fiscal years that keeps its observable collection in the view's DataContext and turns
 * user actions into events for listeners. A selection change raises FiFiscalYearSelected with the
 * first newly selected entity. A double-click on a row raises FiFiscalYearOpened with that row's
 * entity, and a double-click outside any row raises nothing.
 */
using System;
using System.Reflection;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Input;
using Microsoft.Practices.Prism.Events;
using Unity;
using Microsoft.Practices.Prism.ViewModel;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiFiscalYear.BusinessEntities;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiFiscalYear.Services;
using LANNERIX.Dratara.Framework.Helper;
using System.Reflection;
using System.Windows.Controls;
using System.Windows.Media;


namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiFiscalYear
{
    public partial class FiFiscalYearsListView : IFiFiscalYearsListView
    {
        public FiFiscalYearsListView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The collection lives in DataContext, so XAML bindings see it directly. The getter
        /// returns null when DataContext holds anything other than this collection type.
        /// </summary>
        public ObservableCollection<LANNERIX.Dratara.Modules.SimpleAccounting.FiFiscalYear.BusinessEntities.FiFiscalYear> Model
        {
            get
            {
                return DataContext as ObservableCollection<LANNERIX.Dratara.Modules.SimpleAccounting.FiFiscalYear.BusinessEntities.FiFiscalYear>;
            }
            set
            {
                DataContext = value;
            }
        }

        public event EventHandler<DataEventArgs<LANNERIX.Dratara.Modules.SimpleAccounting.FiFiscalYear.BusinessEntities.FiFiscalYear>> FiFiscalYearSelected = delegate { };
        public event EventHandler<DataEventArgs<LANNERIX.Dratara.Modules.SimpleAccounting.FiFiscalYear.BusinessEntities.FiFiscalYear>> FiFiscalYearOpened = delegate { };


        private void FiFiscalYearsList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Only the first added item is reported. A change that only removes items leaves
            // AddedItems empty, so no event is raised.
            if (e.AddedItems.Count > 0)
            {
                LANNERIX.Dratara.Modules.SimpleAccounting.FiFiscalYear.BusinessEntities.FiFiscalYear fiFiscalYear = e.AddedItems[0] as LANNERIX.Dratara.Modules.SimpleAccounting.FiFiscalYear.BusinessEntities.FiFiscalYear;
                if (fiFiscalYear != null)
                {
                    this.FiFiscalYearSelected(this, new DataEventArgs<LANNERIX.Dratara.Modules.SimpleAccounting.FiFiscalYear.BusinessEntities.FiFiscalYear>(fiFiscalYear));
                }
            }
        }
        
        private void FiFiscalYearsList_DblClick(object sender, MouseButtonEventArgs e)
        {
            try
            {
                DependencyObject dep = (DependencyObject)e.OriginalSource;

                // The click usually lands on an inner element such as a cell's text. The loop
                // therefore climbs the visual tree until it reaches the enclosing DataGridRow or
                // runs out of parents.
                while ((dep != null) && !(dep is DataGridRow))
                {
                    dep = VisualTreeHelper.GetParent(dep);
                }

                // Null means the click was outside any row, for example on a column header or on
                // empty space below the rows.
                if (dep == null)
                    return;

                // ItemFromContainer maps the row back to its bound data item. If that item is not
                // a FiFiscalYear, the cast throws and the catch below logs it.
                LANNERIX.Dratara.Modules.SimpleAccounting.FiFiscalYear.BusinessEntities.FiFiscalYear fiFiscalYear = (LANNERIX.Dratara.Modules.SimpleAccounting.FiFiscalYear.BusinessEntities.FiFiscalYear)FiFiscalYearsList.ItemContainerGenerator.ItemFromContainer(dep);
                if (fiFiscalYear != null)
                {
                    this.FiFiscalYearOpened(this, new DataEventArgs<LANNERIX.Dratara.Modules.SimpleAccounting.FiFiscalYear.BusinessEntities.FiFiscalYear>(fiFiscalYear));
                }
                
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, String.Format("{0}.{1}", this.GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }
    }
}
