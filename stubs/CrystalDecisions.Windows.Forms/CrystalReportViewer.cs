// Stand-in for CrystalDecisions.Windows.Forms.CrystalReportViewer of the Crystal Reports runtime: shows the report's
// formula texts and each data table in a plain grid (no layout is rendered); prints and exports through the ReportDocument.
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

namespace CrystalDecisions.Windows.Forms
{
    public enum ToolPanelViewType
    {
        None,
        GroupTree,
        ParameterPanel
    }

    public class CrystalReportViewer : UserControl
    {
        private readonly TabControl tabs = new TabControl();
        private object reportSource;

        public CrystalReportViewer()
        {
            tabs.Dock = DockStyle.Fill;
            Controls.Add(tabs);
        }

        /// <summary>
        /// These only store their values in this stub; in Crystal Reports they set the side panel
        /// shown, its width, the status bar and the logo.
        /// </summary>
        public ToolPanelViewType ToolPanelView { get; set; }
        public int ToolPanelWidth { get; set; }
        public int ActiveViewIndex { get; set; }
        public bool DisplayStatusBar { get; set; }
        public bool ShowLogo { get; set; }

        /// <summary>A ReportDocument, or an ICachedReport that makes one.</summary>
        public object ReportSource
        {
            get { return reportSource; }
            set
            {
                ICachedReport cached = value as ICachedReport;
                // A path string, which Crystal Reports loads as a report file, is kept as it is
                // here and leaves the viewer empty.
                reportSource = cached != null ? cached.CreateReport() : value;
                RefreshReport();
            }
        }

        private ReportDocument Report { get { return reportSource as ReportDocument; } }

        public void RefreshReport()
        {
            tabs.TabPages.Clear();
            ReportDocument report = Report;
            if (report == null)
                return;
            DataTable formulas = new DataTable(report.ReportName);
            formulas.Columns.Add("Formula");
            formulas.Columns.Add("Text");
            foreach (FormulaFieldDefinition f in report.DataDefinition.FormulaFields.Items)
                formulas.Rows.Add(f.Name, f.Text);
            AddGrid(formulas);
            foreach (DataTable table in report.Tables)
                AddGrid(table);
            if (report.Tables.Count > 0)
                tabs.SelectedIndex = 1;
        }

        private void AddGrid(DataTable table)
        {
            DataGridView grid = new DataGridView();
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.DataSource = table;
            TabPage page = new TabPage(table.TableName);
            page.Controls.Add(grid);
            tabs.TabPages.Add(page);
        }

        public void PrintReport()
        {
            if (Report == null)
                return;
            using (PrintDialog dialog = new PrintDialog())
            {
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                Report.PrintOptions.PrinterName = dialog.PrinterSettings.PrinterName;
                Report.PrintToPrinter(dialog.PrinterSettings.Copies, dialog.PrinterSettings.Collate, 0, 0);
            }
        }

        public void ExportReport()
        {
            if (Report == null)
                return;
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = "PDF (*.pdf)|*.pdf";
                dialog.FileName = Report.ReportName + ".pdf";
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    Report.ExportToDisk(ExportFormatType.PortableDocFormat, dialog.FileName);
            }
        }
    }
}
