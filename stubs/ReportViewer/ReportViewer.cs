// Stand-in for Microsoft.Reporting.WinForms (ReportViewer is a renderer, not served): it keeps
// the report, its parameters and data sources as set, and renders nothing.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public enum ProcessingMode
    {
        Local,
        Remote
    }

    public abstract class Report
    {
        private readonly List<ReportParameter> parameters = new List<ReportParameter>();

        public IList<ReportParameter> Parameters
        {
            get { return parameters; }
        }

        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            foreach (ReportParameter parameter in parameters)
            {
                this.parameters.RemoveAll(p => p.Name == parameter.Name);
                this.parameters.Add(parameter);
            }
        }
    }

    public class LocalReport : Report
    {
        private readonly Collection<ReportDataSource> dataSources = new Collection<ReportDataSource>();

        public bool EnableHyperlinks { get; set; }
        public string ReportPath { get; set; }
        public string ReportEmbeddedResource { get; set; }

        public Collection<ReportDataSource> DataSources
        {
            get { return dataSources; }
        }
    }

    public class ServerReport : Report
    {
        public Uri ReportServerUrl { get; set; }
        public string ReportPath { get; set; }
    }

    public class ReportDataSource
    {
        public ReportDataSource()
        {
        }

        public ReportDataSource(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class ReportParameter
    {
        public ReportParameter(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }
        public string Value { get; set; }
    }

    public class DrillthroughEventArgs : EventArgs
    {
        public DrillthroughEventArgs(Report report)
        {
            Report = report;
        }

        public Report Report { get; private set; }
    }

    public delegate void DrillthroughEventHandler(object sender, DrillthroughEventArgs e);

    public class ReportViewer : Control
    {
        public ReportViewer()
        {
            LocalReport = new LocalReport();
            ServerReport = new ServerReport();
        }

        public ProcessingMode ProcessingMode { get; set; }
        public LocalReport LocalReport { get; private set; }
        public ServerReport ServerReport { get; private set; }

        public event DrillthroughEventHandler Drillthrough;

        // Nothing is rendered.
        public void RefreshReport()
        {
        }
    }
}
