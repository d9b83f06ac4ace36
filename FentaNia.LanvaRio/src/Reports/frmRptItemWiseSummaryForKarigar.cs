/*
 * Shows a Crystal Reports summary of issue and receipt rows for one account over a date range.
 * Callers set the public fields first (AccID, dates, AccountName, and either Ds or DirectExport,
 * plus ShowOnlyReport), then show the form. Load checks rights, picks the weight format and, in
 * show-only mode, copies the dates to the pickers and builds the report at once. btnPrint_Click
 * copies both tables into the typed dataset, fills the report headings and binds the report to the
 * viewer. With DirectExport it also writes a PDF and records its path.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNia.Report.Reports;
using FentaNiaLib.Utilities;
using CrystalDecisions.CrystalReports.Engine;
using FentaNia.LanvaRio.Properties;
using FentaNia.BOProperties;
using Microsoft.Reporting.WinForms;
using FentaNia.CollapsiblePanel;
using WhatsApp;
using PdfSharp;
using AccountMaster = FentaNia.BLL.AccountMaster;
using UserMgmt = FentaNia.BLL.UserMgmt;

namespace FentaNia.LanvaRio.Reports
{
    public partial class frmRptItemWiseSummaryForKarigar : Form
    {
        #region Global Variables
        /// <summary>
        /// Holds the report built by the latest btnPrint_Click run, which the PDF export uses.
        /// </summary>
        private ReportDocument report = new ReportDocument();
        public bool ShowOnlyReport = false;
        public bool IsShowToolbar = false;
        public bool DirectExport = false;
        public DateTime? FromDate = null;
        public DateTime? ToDate = null;
        public long AccID = 0;
        public string AccountName = "";
        public string Address1 = "", Address2 = "", Address3 = "", Mobile = "";

        /// <summary>
        /// Must hold issue rows in table 0 and receipt rows in table 1 before btnPrint_Click runs,
        /// unless DirectExport reloads it.
        /// </summary>
        public DataSet Ds = null;
        public DataSet dsAccountPrint = null;
        public string Net = "";
        public string NetCrDb = "";
        public string Qty = "";
        public string QtyCrDb = "";
        public string Cash = "";
        public string CashCrDb = "";
        private String NoRecordMatcheswithSelectedCriteria;

        private String ReportFormatNotAvailable;
        /// <summary>
        /// Stays "0" unless GV.IsMg is true, in which case Load sets "0.000".
        /// </summary>
        string WtDecimal = "0";

        //For WhatsApp
        public string WhatsappFileName = "";

        private string Title = "Item Wise Summary Report";

        #endregion

        #region Constructor

        public frmRptItemWiseSummaryForKarigar()
        {
            InitializeComponent();
        }
        public void frmRptItemWiseSummoryForKarigar_Load(object sender, EventArgs e)
        {
            // If this check fails, the form closes and returns before any setup or report
            // building.
            if (!(UserRightsMgmt.UserRights(GV.UserRights.Substring(117, 1))[3]))
            {
                Close();
                return;
            }
            FormBgSettings.SetBg(this, Title, UserMgmt.GetUserRightsforPage(GV.UserRights, 118));
            this.rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            if (GV.IsMg == true)
            {
                WtDecimal = "0.000";
            }
            // Hides the filter panel and builds immediately; a null FromDate or ToDate leaves that
            // picker unchanged.
            if (ShowOnlyReport == true)
            {
                pnlPrint.Visible = false;
                if (FromDate != null)
                {
                    dtpFromDateSearch.Value = (DateTime)FromDate;
                }
                if (ToDate != null)
                {
                    dtpToDateSearch.Value = (DateTime)ToDate;
                }
                btnPrint_Click(null, null);
            }
        }

        #endregion

        #region Form Event
        private void imgClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        #endregion

        #region Commont Function

        public void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // This path queries with AccID and the FromDate/ToDate fields rather than the
                // pickers, and stores the result in both dsAccountPrint and Ds.
                if (DirectExport == true)
                {
                    dsAccountPrint = new AccountMaster().GetItemWiseSummaryForKarigarForReport(GV.CompanyID, AccID, FromDate, ToDate, false);
                    Ds = dsAccountPrint;
                }

                DataTable dt = Ds.Tables[0];
                DataTable dt1 = Ds.Tables[1];
                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show("No Record Matches with Selected Criteria", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    if (ShowOnlyReport == true)
                    {
                        ShowOnlyReport = false;
                        imgClose_Click(null, null);
                    }
                    return;
                }
                // Cleared after the first build, so a later empty result from the Print button
                // shows the message without closing the form.
                ShowOnlyReport = false;
                DSItemWiseSummoryForKarigar objDS = new DSItemWiseSummoryForKarigar();
                // Merge adds any columns the typed table lacks, so a source column whose name
                // differs leaves the report's own field empty.
                objDS.DtIssue.Merge(dt, false);
                objDS.DtReceipt.Merge(dt1, false);

                rptItemWiseSummary rpt = new rptItemWiseSummary();
                this.rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;

                // Formula text is a Crystal expression, so each value is wrapped in single quotes
                // to form a string literal.
                rpt.DataDefinition.FormulaFields["Title"].Text = "'" + (lblFormCaption.Text ?? "").Replace("'", "''") + "'";
                rpt.DataDefinition.FormulaFields["Header"].Text = "'" + (GV.BillTitle ?? "").Replace("'", "''") + "'";
                rpt.DataDefinition.FormulaFields["CrText"].Text = "'" + GV.CrTerm + "'";
                rpt.DataDefinition.FormulaFields["DbText"].Text = "'" + GV.DbTerm + "'";
                // Embedded quotes are doubled, so an account named A'B becomes 'A''B'.
                rpt.DataDefinition.FormulaFields["AccountName"].Text = "'" + (AccountName ?? "").Replace("'", "''") + "'";
                // The heading dates come from the pickers, not from the FromDate/ToDate fields.
                rpt.DataDefinition.FormulaFields["FromDate"].Text = "'" + dtpFromDateSearch.Value.ToString("dd/MM/yyyy") + "'";
                rpt.DataDefinition.FormulaFields["ToDate"].Text = "'" + dtpToDateSearch.Value.ToString("dd/MM/yyyy") + "'";
                rpt.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                rpt.DataDefinition.FormulaFields["Header2"].Text = "'" + (GV.BillTitle2 ?? "").Replace("'", "''") + "'";
                rpt.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + (GV.LogoImgUrl) + "'";
                rpt.SetDataSource(objDS);

                rptView.ReportSource = rpt;
                if (report != null)
                {
                    report.Close();
                    report.Dispose();
                }
                report = rpt;

                if (DirectExport == true)
                {
                    // WhatsappFileName is built from the same trimmed caption, placed under
                    // Application.StartupPath.
                    CommonFunctions.ExportToPDF(report, "\\" + lblFormCaption.Text.Trim() + ".pdf");
                    WhatsappFileName = Application.StartupPath + "\\" + lblFormCaption.Text.Trim() + ".pdf";
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a null Ds or a missing table, ends here with only the
                // exception message shown.
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);

            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }
        #endregion

        /// <summary>
        /// This fires even when a child control has focus, because the designer sets KeyPreview on
        /// the form.
        /// </summary>
        private void frmRptItemWiseSummoryForKarigar_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Escape)
            {
                imgClose_Click(sender, e);
            }
        }

        /// <summary>
        /// These keys act on whatever the viewer holds, which is the designer's default report
        /// until btnPrint_Click has run.
        /// </summary>
        private void frmRptItemWiseSummoryForKarigar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control == true && e.KeyCode == Keys.P)
            {
                this.rptView.PrintReport();
            }
            if (e.Control == true && e.KeyCode == Keys.E)
            {
                this.rptView.ExportReport();
            }
        }
    }
}
