using System;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Practices.Prism.Events;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Modules.Framework.LocalDrataraReport.BusinessEntities;

namespace LANNERIX.Dratara.Modules.Framework.LocalDrataraReport
{
    /// <summary>
    /// Interaction logic for LocalDrataraReportsFindView.xaml: the categories with their reports.
    /// </summary>
    public partial class LocalDrataraReportsFindView : UserControl, ILocalDrataraReportsFindView
    {
        public LocalDrataraReportsFindView()
        {
            InitializeComponent();
            try
            {
                CategoryTree.ItemsSource = new ListCategories();
            }
            catch (Exception ex)
            {
                // Without the report database the tree stays empty.
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }

        public event EventHandler<DataEventArgs<int>> CYLocalDrataraReportSelect = delegate { };

        private void CategoryTree_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            // Only a category lists reports; a report in the tree is just shown under it.
            Category category = e.NewValue as Category;
            if (category != null)
                CYLocalDrataraReportSelect(this, new DataEventArgs<int>(category.ID));
        }
    }
}
