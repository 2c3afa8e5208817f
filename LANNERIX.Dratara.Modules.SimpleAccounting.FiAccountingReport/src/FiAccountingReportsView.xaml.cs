/*
 * Loads the report list for one category and opens the chosen report in a viewer. SetPage fetches
 * reports for the current user's ID, keeps those whose CategoryID matches the argument, and binds
 * them to ReportList. Selecting an entry builds the viewer address from the report's URL and
 * Parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Framework.Security;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiAccountingReport.BusinessEntities;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiAccountingReport.DAL;
using System.Windows.Controls;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiAccountingReport
{
    /// <summary>
    /// Interaction logic for FiAccountingReportsView.xaml
    /// </summary>
    public partial class FiAccountingReportsView : UserControl, IFiAccountingReportsView
    {
        public FiAccountingReportsView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Method used to load fi report from Database.
        /// </summary>
        /// <param name="URL">Passing URL Parameter to filter the data.</param>
        public void SetPage(int URL)
        {
            try
            {               
                var LstReport = new List<Report>();
                AccessPermissions objAccess = new AccessPermissions();
                var reports = FiAccountingReportDAL.GetFiReports(objAccess.UserID);
                // Despite its name, URL is compared with CategoryID, so SetPage(3) shows only
                // reports in category 3.
                LstReport = reports.Where(r => r.CategoryID == URL).ToList();

                ReportList.ItemsSource = LstReport;
            }
            catch (Exception ex)
            {
                // A failure is only logged, so ReportList keeps whatever ItemsSource it had
                // before.
                LANNERIX.Dratara.Framework.Helper.P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        private void ReportList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                string title = "Dratara Report";

                // SelectedItem is null when the selection is cleared, for example after SetPage
                // replaces ItemsSource.
                if (ReportList.SelectedItem != null)
                {
                    Report report = (Report) ReportList.SelectedItem;
                    // Parameters is appended with no separator, so it must already carry any
                    // leading characters it needs.
                    new P2ReportViewer(report.URL + report.Parameters, title).Show();
                }
            }
            catch (Exception ex)
            {
                P2Validator.YellowErrorDialog.Confirm(P2Translator.GetResource("FiAccountingReportError"), ex.Message, null, null, null);
                Microsoft.Practices.EnterpriseLibrary.ExceptionHandling.ExceptionPolicy.HandleException(ex, "Default Policy");
            }
        }
    }
}
