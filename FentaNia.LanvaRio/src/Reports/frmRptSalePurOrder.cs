/*
 * Shows a purchase order analysis report in Crystal Reports from rows the caller puts in dt. Load
 * sets the caption and calls btnPrint_Click. That handler merges dt into the typed dataset, fills
 * the title, company, header, logo and weight-format formula fields as quoted strings, and binds
 * the report to the viewer. The hidden Print button runs the same handler.
 */
using System;
using System.Windows.Forms;
using System.Data;
using FentaNiaLib.Utilities;
using FentaNia.BLL;
using FentaNia.Report.Reports;
using CrystalDecisions.CrystalReports.Engine;
using System.Drawing.Printing;

namespace FentaNia.LanvaRio.Reports
{
    public partial class frmRptSalePurOrder : Form
    {
        ReportDocument report = new ReportDocument();
        /// <summary>
        /// Must be filled before the form is shown, because Load builds the report from it at once.
        /// </summary>
        public DataTable dt = new DataTable();
        DSSalePurOrderAnalysis dsobj = new DSSalePurOrderAnalysis();
        /// <summary>
        /// Stays "0" unless GV.IsMg is set; then btnPrint_Click sets it to "0.000", so weights show
        /// three decimals.
        /// </summary>
        public string WtDecimal = "0";
        public frmRptSalePurOrder()
        {
            InitializeComponent();
            this.FormClosed += (s, a) => { report.Close(); report.Dispose(); };
        }

        private void frmRptSalePurOrder_Load(object sender, EventArgs e)
        {
            pnlPrint.Visible = true;
            FormBgSettings.SetBg(this, "Purchase Order Analysis", UserMgmt.GetUserRightsforPage(GV.UserRights, 69), GV.LanguageID);
            // Needed before btnPrint_Click, which copies this text into the Title formula.
            lblFormCaption.Text = "Purchase Order Analysis";
            btnPrint_Click(null, null);
            rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
        }
        private void imgClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                if (GV.IsMg) { WtDecimal = "0.000"; }
                Cursor = Cursors.WaitCursor;
                // Turns off the dataset's key, unique and non-null checks, so merged rows that
                // break its schema do not throw during Merge.
                dsobj.EnforceConstraints = false;
                dsobj.tbl_GetOrderDetailsForPurchaseOrderAnalysis.Merge(dt, false);
                report.Close();
                report.Dispose();
                report = new RptSalePurOrderAnalysis();
                rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;

                report.DataDefinition.FormulaFields["Title"].Text = "'" + ("" + lblFormCaption.Text).Replace("'", "''") + "'";
                report.DataDefinition.FormulaFields["CompanyName"].Text = "'" + ("" + GV.BillTitle).Replace("'", "''") + "'";
                report.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                report.DataDefinition.FormulaFields["Header2"].Text = "'" + ("" + GV.BillTitle2).Replace("'", "''") + "'";
                report.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + ("" + GV.LogoImgUrl).Replace("'", "''") + "'";
                report.SetDataSource(dsobj);
                rptView.BackColor = System.Drawing.Color.Red;
                rptView.ReportSource = report;

            }
            catch (Exception ex)
            {
                // Any failure is only reported in a message box; the finally block still restores
                // the cursor.
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }
    }
}
