using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Modules.Framework.LocalDrataraReport.BusinessEntities;
using LANNERIX.Dratara.Modules.Framework.LocalDrataraReport.Controls;
using LANNERIX.Dratara.Modules.Framework.LocalDrataraReport.DAL;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling;

namespace LANNERIX.Dratara.Modules.Framework.LocalDrataraReport
{
    /// <summary>
    /// Interaction logic for LocalDrataraReportsDetailsView.xaml: one filter control per report
    /// parameter; Run shows the report with the data for these values.
    /// </summary>
    public partial class LocalDrataraReportsDetailsView : Window
    {
        private readonly LCReport report;
        private readonly Dictionary<string, Control> parameterControls = new Dictionary<string, Control>();

        public LocalDrataraReportsDetailsView(LCReport report)
        {
            InitializeComponent();
            this.report = report;
            Title = report.Name;
            AddParameterControls();
        }

        /// <summary>
        /// DrataraReportParameter lists the parameter names, separated by ';' or ','. Each gets a
        /// translated label; "FiscalYear" is chosen from the fiscal years, any other is typed.
        /// </summary>
        private void AddParameterControls()
        {
            string[] names = (report.DrataraReportParameter ?? string.Empty).Split(new[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries);
            int top = 10;
            foreach (string item in names)
            {
                string name = item.Trim();
                ParameterGrid.Children.Add(new DrataraReportLabel(name, new Thickness(10, top, 0, 0), 150, 26));
                Control control;
                if (name == "FiscalYear")
                    control = new FiscalYearComboBox(new Thickness(170, top, 0, 0), 200, 26);
                else
                    control = new TextBox { Margin = new Thickness(170, top, 0, 0), Width = 200, Height = 26, HorizontalAlignment = HorizontalAlignment.Left, VerticalAlignment = VerticalAlignment.Top };
                ParameterGrid.Children.Add(control);
                parameterControls[name] = control;
                top += 30;
            }
        }

        private void RunBtn_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Dictionary<string, object> values = new Dictionary<string, object>();
                foreach (KeyValuePair<string, Control> parameter in parameterControls)
                {
                    ComboBox comboBox = parameter.Value as ComboBox;
                    values[parameter.Key] = comboBox != null ? comboBox.SelectedValue : ((TextBox)parameter.Value).Text;
                }

                SortedList dataSources = new SortedList();
                dataSources.Add(report.ReportDataSourceName, LocalDrataraReportDAL.GetReportData(report, values));
                new P2ReportViewer(report.ReportLocation, dataSources, report.Name).Show();
            }
            catch (Exception ex)
            {
                P2Validator.YellowErrorDialog.Confirm(P2Translator.GetResource("LocalDrataraReportError"), ex.Message, null, null, null);
                ExceptionPolicy.HandleException(ex, "Default Policy");
            }
        }
    }
}
