using System;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Practices.Prism.Events;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiAccountingReport.BusinessEntities;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiAccountingReport.DAL;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiAccountingReport
{
    public partial class FiAccountingReportsFindView : UserControl, IFiAccountingReportsFindView
    {
        public event EventHandler<DataEventArgs<int>> FiReportCategorySelect = delegate { };

        public FiAccountingReportsFindView()
        {
            InitializeComponent();
            try
            {
                CategoryTree.ItemsSource = FiAccountingReportDAL.GetFiReportCategories();
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        private void CategoryTree_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            var category = e.NewValue as ReportCategory;
            if (category != null)
                FiReportCategorySelect(this, new DataEventArgs<int>(category.ID));
        }
    }
}
