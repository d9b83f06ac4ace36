/*
 * Shows a Crystal Reports transport register for a date range from rows the caller supplies. The
 * caller fills dt, FromDate, Todate and optionally WtDecimal, then shows the form. Load sets the
 * caption and calls btnPrint_Click, which merges dt into the typed dataset, fills the report's
 * formula fields and binds the report to the viewer. The hidden Print button runs the same
 * handler.
 */
using System;
using System.Windows.Forms;
using System.Data;
using FentaNiaLib.Utilities;
using FentaNia.BLL;
using FentaNia.Report.Reports;
using CrystalDecisions.CrystalReports.Engine;

namespace FentaNia.LanvaRio.Reports
{
    public partial class frmRptRegisterForTransportRegister : Form
    {
        ReportDocument report = new ReportDocument();
        /// <summary>
        /// Must be filled before the form is shown, because Load builds the report from it straight
        /// away.
        /// </summary>
        public DataTable dt = new DataTable();
        public string FromDate = "";
        public string Todate = "";
        DSTransportRegister dsobj = new DSTransportRegister();
        /// <summary>
        /// Number format for the report's WtDecimal formula; it becomes "0.000" when GV.IsMg is
        /// set, so weights show three decimals.
        /// </summary>
        public string WtDecimal = "0";
        public frmRptRegisterForTransportRegister()
        {
            InitializeComponent();
            FormClosed += delegate { GM.ShowReport(rptView, null); };
        }

        private void frmRptRegisterForTransportRegister_Load(object sender, EventArgs e)
        {
            pnlPrint.Visible = true;
            FormBgSettings.SetBg(this, "Transportation Register", UserMgmt.GetUserRightsforPage(GV.UserRights, 69), GV.LanguageID);
            // Set before btnPrint_Click runs, because that method copies this caption into the
            // Title formula.
            lblFormCaption.Text = "Transportation Register";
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
                // The report is bound to this dataset, not to dt, so the caller's rows reach the
                // report only through this merge.
                dsobj.tblTransporterforRegister.Merge(dt, false);
                RptTransportRegister report = new RptTransportRegister();
                rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;

                report.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text.Replace("'", "''") + "'";
                // Formula fields take Crystal formula text, so each value is wrapped in single
                // quotes to make a string literal; a null date becomes ''.
                report.DataDefinition.FormulaFields["FromDate"].Text = "'" + (FromDate == null ? "" : FromDate) + "'";
                report.DataDefinition.FormulaFields["ToDate"].Text = "'" + (Todate == null ? "" : Todate) + "'";
                report.DataDefinition.FormulaFields["CompanyName"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";
                report.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                report.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";
                report.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl.Replace("'", "''") + "'";
                report.SetDataSource(dsobj);
                rptView.BackColor = System.Drawing.Color.Red;
                GM.ShowReport(rptView, report);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }
    }
}
