/*
 * Code-behind for a list control that keeps an ObservableCollection of HREmployee entities as its
 * DataContext. Its handlers turn grid interaction into two events carrying an entity: selection
 * raises HREmployeeSelected, and a double click raises HREmployeeOpened for the row under the
 * pointer.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using LANNERIX.Dratara.Modules.SimpleAccounting.HREmployee.BusinessEntities;
using Microsoft.Practices.Prism.Events;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.HREmployee
{
    /// <summary>
    /// Interaction logic for HREmployeesListView.xaml
    /// </summary>
    public partial class HREmployeesListView : UserControl, IHREmployeesListView
    {
        #region Ctor
        public HREmployeesListView()
        {
            InitializeComponent();
        }
        #endregion       

        #region IHREmployeesListView Members

        public ObservableCollection<BusinessEntities.HREmployee> Model
        {
            get { return this.DataContext as ObservableCollection<BusinessEntities.HREmployee>; }
            set { this.DataContext = value; }
        }

        /// <summary>
        /// Both events start with an empty delegate, so the handlers below can raise them without
        /// subscribers or a null check.
        /// </summary>
        public event System.EventHandler<DataEventArgs<BusinessEntities.HREmployee>> HREmployeeSelected = delegate { };
        public event System.EventHandler<DataEventArgs<BusinessEntities.HREmployee>> HREmployeeOpened = delegate { };
        #endregion

        private void HREmployeesList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // A change that only deselects adds nothing and raises no event; when several items
            // are added at once, only the first is reported.
            if (e.AddedItems.Count > 0)
            {
                BusinessEntities.HREmployee hrEmployee = e.AddedItems[0] as BusinessEntities.HREmployee;
                if (hrEmployee != null)
                {
                    HREmployeeSelected(this, new DataEventArgs<BusinessEntities.HREmployee>(hrEmployee));
                }
            }
        }

        private void HREmployeesList_DblClick(object sender, MouseButtonEventArgs e)
        {
            var clickedRow = (DependencyObject)e.OriginalSource;
            // The original source is usually an element inside a cell, so parents are followed
            // until a DataGridRow is reached; a click outside any row climbs past the root to null
            // and is ignored.
            while (clickedRow != null)
            {
                if (clickedRow is DataGridRow) break;
                clickedRow = VisualTreeHelper.GetParent(clickedRow);
            }
            if (clickedRow == null) return;

            var clickedEntity = (BusinessEntities.HREmployee)HREmployeesList.ItemContainerGenerator.ItemFromContainer(clickedRow);
            if (clickedEntity != null)
            {
                HREmployeeOpened(this, new DataEventArgs<BusinessEntities.HREmployee>(clickedEntity));
            }
        }
    }
}
