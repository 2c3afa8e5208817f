using LANNERIX.Dratara.Framework.Helper;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.HRPayrollCode
{
    /// <summary>
    /// Interaction logic for HRPayrollCodesListView.xaml
    /// </summary>
    public partial class HRPayrollCodesListView : UserControl, IHRPayrollCodesListView
    {
        public HRPayrollCodesListView()
        {
            InitializeComponent();
        }

        public List<BusinessEntities.HRPayrollCode> Model
        {
            get
            {
                // Returns null when the DataContext holds anything other than a list of
                // HRPayrollCode entries.
                return this.DataContext as List<BusinessEntities.HRPayrollCode>;
            }
            set
            {
                this.DataContext = value;
            }
        }

        /// <summary>
        /// Both events start with an empty handler, so they can be raised without a null check even
        /// when nothing has subscribed.
        /// </summary>
        public event EventHandler<DataEventArgs<BusinessEntities.HRPayrollCode>> HRPayrollCodeSelected = delegate { };
        public event EventHandler<DataEventArgs<BusinessEntities.HRPayrollCode>> HRPayrollCodeOpened = delegate { };


        /// <summary>
        /// View changed
        /// </summary>
        private void HRPayrollCodeList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Only the first newly selected item is reported. A pure deselection has no added
            // items and raises nothing.
            if (e.AddedItems.Count > 0)
            {
                BusinessEntities.HRPayrollCode stype = e.AddedItems[0] as BusinessEntities.HRPayrollCode;
                if (stype != null)
                {
                    HRPayrollCodeSelected(this, new DataEventArgs<BusinessEntities.HRPayrollCode>(stype));
                }
            }
        }

        /// <summary>
        /// View dbl clicked
        /// </summary>
        private void HRPayrollCodeList_DblClick(object sender, MouseButtonEventArgs e)
        {
            DependencyObject dep = (DependencyObject)e.OriginalSource;

            // iteratively traverse the visual tree
            while ((dep != null) && !(dep is DataGridRow)) dep = System.Windows.Media.VisualTreeHelper.GetParent(dep);
            // A double-click outside any row, such as on a header or empty space, finds no
            // DataGridRow and is ignored.
            if (dep == null) return;

            // Maps the row container back to the HRPayrollCode entry bound to it.
            BusinessEntities.HRPayrollCode stype = (BusinessEntities.HRPayrollCode)HRPayrollCodeList.ItemContainerGenerator.ItemFromContainer(dep);
            if (stype != null)
            {
                HRPayrollCodeOpened(this, new DataEventArgs<BusinessEntities.HRPayrollCode>(stype));
            } 
        }
    }
}
