// Stand-in for Microsoft.Reporting.WinForms (ReportViewer, LocalReport and their data sources and parameters). No .rdlc
// layout is rendered: the local report keeps its data sources and parameters, and the viewer shows them in plain grids.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public class ReportViewer : UserControl
    {
        private readonly TabControl tabs = new TabControl();
        private LocalReport localReport = new LocalReport();

        public ReportViewer()
        {
            tabs.Dock = DockStyle.Fill;
            Controls.Add(tabs);
        }

        public LocalReport LocalReport { get { return localReport; } }

        /// <summary>Shows the parameters, then each data source, one grid each.</summary>
        public void RefreshReport()
        {
            tabs.TabPages.Clear();
            DataTable parameters = new DataTable(localReport.DisplayName ?? localReport.ReportEmbeddedResource ?? "Report");
            parameters.Columns.Add("Parameter");
            parameters.Columns.Add("Value");
            foreach (ReportParameter p in localReport.Parameters)
                parameters.Rows.Add(p.Name, string.Join(", ", p.Values));
            AddGrid(parameters.TableName, parameters);
            foreach (ReportDataSource source in localReport.DataSources)
                AddGrid(source.Name, source.Value);
            foreach (ReportDataSource source in localReport.ProcessSubreport())
                AddGrid(source.Name, source.Value);
            if (localReport.DataSources.Count > 0)
                tabs.SelectedIndex = 1;
        }

        private void AddGrid(string title, object data)
        {
            DataGridView grid = new DataGridView();
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.DataSource = data;
            TabPage page = new TabPage(title ?? "");
            page.Controls.Add(grid);
            tabs.TabPages.Add(page);
        }

        public void Reset()
        {
            localReport = new LocalReport();
            tabs.TabPages.Clear();
        }
    }

    public class LocalReport
    {
        private readonly ReportDataSourceCollection dataSources = new ReportDataSourceCollection();
        internal readonly List<ReportParameter> Parameters = new List<ReportParameter>();

        public string ReportEmbeddedResource { get; set; }
        public string DisplayName { get; set; }
        public bool EnableExternalImages { get; set; }
        public bool EnableHyperlinks { get; set; }
        public bool ShowDetailedSubreportMessages { get; set; }
        public ReportDataSourceCollection DataSources { get { return dataSources; } }

        public event SubreportProcessingEventHandler SubreportProcessing;

        /// <summary>Keeps each parameter; a later value replaces one of the same name.</summary>
        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            // Any name is kept; the real LocalReport throws for a parameter the report does not
            // define.
            foreach (ReportParameter p in parameters)
            {
                Parameters.RemoveAll(x => x.Name == p.Name);
                Parameters.Add(p);
            }
        }

        /// <summary>Asks the program for the sub-report's data, as rendering a layout with a sub-report does.</summary>
        internal ReportDataSourceCollection ProcessSubreport()
        {
            // Raised once per refresh with empty arguments, without report path or parameters,
            // even for a report with no sub-report; the real event comes once per sub-report
            // instance while rendering.
            SubreportProcessingEventArgs e = new SubreportProcessingEventArgs();
            if (SubreportProcessing != null)
                SubreportProcessing(this, e);
            return e.DataSources;
        }

        /// <summary>
        /// Does nothing here; the real call releases the sandbox app domain in which report
        /// expressions run.
        /// </summary>
        public void ReleaseSandboxAppDomain()
        {
        }
    }

    public class ReportDataSourceCollection : Collection<ReportDataSource>
    {
    }

    public class ReportDataSource
    {
        public ReportDataSource()
        {
        }

        public ReportDataSource(string name, object dataSourceValue)
        {
            Name = name;
            Value = dataSourceValue;
        }

        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class ReportParameter
    {
        public ReportParameter(string name, string value)
        {
            Name = name;
            Values = new List<string> { value };
        }

        public string Name { get; set; }
        public List<string> Values { get; private set; }
    }

    public delegate void SubreportProcessingEventHandler(object sender, SubreportProcessingEventArgs e);

    public class SubreportProcessingEventArgs : EventArgs
    {
        private readonly ReportDataSourceCollection dataSources = new ReportDataSourceCollection();
        public ReportDataSourceCollection DataSources { get { return dataSources; } }
    }
}
