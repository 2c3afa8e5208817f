/*
 * Provides a WPF combo box that loads fiscal years from the "Business" entity connection when it
 * is constructed, showing each year's name while selecting by its ID. The constructor sets layout
 * and binding paths, then calls GetFiscalYears to fill a private dictionary keyed by FiscalYearID,
 * and only then binds that dictionary as ItemsSource. Rows are added in descending FiscalYearName
 * order. A load failure is logged, and the box keeps whatever entries were added before it.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Reflection;
using System.Windows;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Framework.Helper.Configuration;
using LANNERIX.Dratara.Modules.Framework.LocalDrataraReport.DAL;
using EntityDataModels = LANNERIX.Dratara.Modules.Framework.LocalDrataraReport.DAL;


namespace LANNERIX.Dratara.Modules.Framework.LocalDrataraReport.Controls
{
    class FiscalYearComboBox : System.Windows.Controls.ComboBox
    {
        private Dictionary<int, string> _fiFiscalYearDictionary = new Dictionary<int, string>();

        public FiscalYearComboBox(Thickness cbMargins, int cbWidth, int cbHight)
        {
            this.Name = "FiscalYear";
            this.Width = cbWidth;
            this.Height = cbHight;
            this.Margin = cbMargins;
            this.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
            this.VerticalAlignment = System.Windows.VerticalAlignment.Top;
            // Items are KeyValuePair<int, string>, so SelectedValue is the FiscalYearID and the
            // text shown is FiscalYearName.
            this.SelectedValuePath = @"Key";
            this.DisplayMemberPath = @"Value";
            this.GetFiscalYears();
            // Dictionary raises no change notifications, so the items shown are the ones loaded
            // before this binding.
            this.ItemsSource = _fiFiscalYearDictionary;

        }

        private void GetFiscalYears()
        {
            try
            {
                _fiFiscalYearDictionary.Clear();
                var conn = ConfigurationSetUp.GetEntConnectionString("Business", LANNERIX.Dratara.Modules.Framework.LocalDrataraReport.Properties.Settings.Default.EntityResources);
                using (var db = new LocalDrataraReportDataModel(conn))
                {
                    var fis = from fy in db.FiFiscalYear
                              orderby fy.FiscalYearName descending
                              select fy;

                    foreach (var fi in fis)
                    {
                        // A repeated FiscalYearID makes Add throw; the catch below then stops the
                        // load, and earlier rows stay.
                        this._fiFiscalYearDictionary.Add(
                            fi.FiscalYearID,
                            fi.FiscalYearName);

                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and not rethrown, so construction still succeeds,
                // possibly with an empty list.
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}",
                    "FiFiscalYear", MethodBase.GetCurrentMethod().Name));
            }
        }
    }
}
