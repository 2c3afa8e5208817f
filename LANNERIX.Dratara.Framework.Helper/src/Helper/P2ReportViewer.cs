using System;
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms.Integration;
using Microsoft.Reporting.WinForms;

namespace LANNERIX.Dratara.Framework.Helper
{
    /// <summary>
    /// A window with a report viewer: a local RDLC report with its data sources by name, or a
    /// report server's URL-access link in a browser.
    /// </summary>
    public class P2ReportViewer : Window
    {
        public P2ReportViewer(string rdlcPath, SortedList dataSources, string title)
        {
            var viewer = new ReportViewer();
            viewer.ProcessingMode = ProcessingMode.Local;
            viewer.LocalReport.ReportPath = rdlcPath;
            // A data source takes a list: a single object is handed in as a one-item list.
            foreach (DictionaryEntry source in dataSources)
                viewer.LocalReport.DataSources.Add(new ReportDataSource((string)source.Key,
                    source.Value is IEnumerable ? source.Value : new ArrayList { source.Value }));
            Open(title, new WindowsFormsHost { Child = viewer });
            viewer.RefreshReport();
        }

        // A report server's URL-access link renders in a browser.
        public P2ReportViewer(string url, string title)
        {
            Open(title, new WebBrowser { Source = new Uri(url) });
        }

        private void Open(string title, object content)
        {
            Title = title;
            Width = 900;
            Height = 700;
            Content = content;
        }
    }
}
