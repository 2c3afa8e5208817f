using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Microsoft.Practices.Prism.Events;
using LANNERIX.Dratara.Modules.SimpleAccounting.HRPayroll.BusinessEntities;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.HRPayroll
{
    /// <summary>
    /// Interaction logic for HRPayrollsListView.xaml
    /// </summary>
    public partial class HRPayrollsListView : UserControl, IHRPayrollsListView
    {
        public HRPayrollsListView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The presenter replaces its collection on each search and hands itself in again, so the
        /// DataContext is reset to make the grid rebind.
        /// </summary>
        public IHRPayrollsListPresenter Model
        {
            get { return DataContext as IHRPayrollsListPresenter; }
            set
            {
                DataContext = null;
                DataContext = value;
            }
        }

        public event EventHandler<DataEventArgs<HRPayrollHeader>> HRPayrollSelected = delegate { };
        public event EventHandler<DataEventArgs<HRPayrollHeader>> HRPayrollOpened = delegate { };

        private void HRPayrollList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (e.AddedItems.Count > 0)
            {
                HRPayrollHeader header = e.AddedItems[0] as HRPayrollHeader;
                if (header != null)
                    HRPayrollSelected(this, new DataEventArgs<HRPayrollHeader>(header));
            }
        }

        /// <summary>
        /// A double-click outside any row finds no DataGridRow and is ignored.
        /// </summary>
        private void HRPayrollList_DblClick(object sender, MouseButtonEventArgs e)
        {
            DependencyObject dep = (DependencyObject)e.OriginalSource;
            while ((dep != null) && !(dep is DataGridRow)) dep = VisualTreeHelper.GetParent(dep);
            if (dep == null) return;

            HRPayrollHeader header = HRPayrollList.ItemContainerGenerator.ItemFromContainer(dep) as HRPayrollHeader;
            if (header != null)
                HRPayrollOpened(this, new DataEventArgs<HRPayrollHeader>(header));
        }
    }
}
