using System;
using System.Collections;
using System.Windows;
using System.Windows.Forms.Integration;
using Microsoft.Reporting.WinForms;

namespace LANNERIX.Dratara.Framework.Helper
{
    /// <summary>
    /// A window with a report viewer: a local RDLC report with its data sources by name, or a
    /// report server's URL.
    /// </summary>
    public class P2ReportViewer : Window
    {
        private readonly ReportViewer viewer = new ReportViewer();

        public P2ReportViewer(string rdlcPath, SortedList dataSources, string title)
        {
            viewer.ProcessingMode = ProcessingMode.Local;
            viewer.LocalReport.ReportPath = rdlcPath;
            foreach (DictionaryEntry source in dataSources)
                viewer.LocalReport.DataSources.Add(new ReportDataSource((string)source.Key, source.Value));
            Open(title);
        }

        public P2ReportViewer(string url, string title)
        {
            viewer.ProcessingMode = ProcessingMode.Remote;
            viewer.ServerReport.ReportServerUrl = new Uri(url);
            Open(title);
        }

        private void Open(string title)
        {
            Title = title;
            Width = 900;
            Height = 700;
            Content = new WindowsFormsHost { Child = viewer };
            viewer.RefreshReport();
        }
    }
}
