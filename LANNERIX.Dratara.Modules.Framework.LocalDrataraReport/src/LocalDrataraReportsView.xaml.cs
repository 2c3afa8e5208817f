/*
 * Lists the local reports of one category for the current access-permissions user and opens a
 * details view when one is picked. SetPage loads the reports from the DAL, keeps those whose
 * CategoryID matches its argument and binds them to ReportList. Selecting an entry in that list
 * then fires ReportList_SelectionChanged, which relies on every bound item being an LCReport.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Controls;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Framework.Security;
using LANNERIX.Dratara.Modules.Framework.LocalDrataraReport.BusinessEntities;
using LANNERIX.Dratara.Modules.Framework.LocalDrataraReport.DAL;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling;

namespace LANNERIX.Dratara.Modules.Framework.LocalDrataraReport
{
    /// <summary>
    /// Interaction logic for LocalDrataraReportsView.xaml
    /// </summary>
    public partial class LocalDrataraReportsView : UserControl, ILocalDrataraReportsView
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public LocalDrataraReportsView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// sets the page
        /// </summary>
        public void SetPage(int URL)
        {
            try
            {
                List<LCReport> lstReports = new List<LCReport>();
                AccessPermissions objAccessPermission = new AccessPermissions();
                // The DAL query is keyed by the UserID of a newly constructed AccessPermissions,
                // and every category's reports come back before filtering.
                List<LCReport> alstReports = LocalDrataraReportDAL.GetCYLocalDrataraReports(objAccessPermission.UserID);
                // For example, URL 3 keeps only reports whose CategoryID is 3. If nothing matches,
                // the list is empty and ReportList shows no rows.
                lstReports = alstReports.Where(r => r.CategoryID == URL).ToList();

                this.ReportList.ItemsSource = lstReports;
            }
            catch (System.Exception ex)
            {
                // On failure the error is only logged, so ReportList keeps whatever ItemsSource it
                // had before.
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// reportlist view selection changed
        /// </summary>
        private void ReportList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                // SelectedItem can be null when the selection is cleared, and that case opens
                // nothing.
                if (this.ReportList.SelectedItem != null)
                {
                    LCReport item = (LCReport)this.ReportList.SelectedItem;
                    LocalDrataraReportsDetailsView objLocalDrataraReportsDetailsView = new LocalDrataraReportsDetailsView(item);
                    // Every selection change builds and shows a new details view.
                    objLocalDrataraReportsDetailsView.Show();

                }
            }
            catch (Exception ex)
            {
                // The error is shown to the user under a translated title before it goes to the
                // "Default Policy" handler.
                P2Validator.YellowErrorDialog.Confirm(P2Translator.GetResource("LocalDrataraReportError"), ex.Message, null, null, null);
                ExceptionPolicy.HandleException(ex, "Default Policy");
            }
        }
    }
}
