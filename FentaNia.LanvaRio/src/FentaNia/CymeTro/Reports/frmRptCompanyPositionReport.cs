/*
 * Builds a company position report and shows it in the embedded report viewer. Load sets up the
 * window and then runs the same routine as the Print button. That routine fetches a two-table data
 * set for the chosen company, date range, price list and user, and copies it into a typed report
 * data set. It then fills the report's formula fields and binds the report to the viewer. The
 * caller must set the public fields before the form loads, because the first build runs inside
 * Load. Keyboard shortcuts print, export, move focus or close the form, and closing disposes the
 * viewer.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using FentaNia.BLL;
using System.IO;
using FentaNiaLib.Utilities;
using FentaNia.LanvaRio;
using FentaNia.Report.Reports;
namespace FentaNia.CymeTro.Reports
{
    public partial class frmRptCompanyPositionReport : System.Windows.Forms.Form
    {
        #region | Variable |

        /// <summary>
        /// When true, Load hides the print panel and stretches the viewer over the space it used.
        /// </summary>
        public bool ShowOnlyReport;
        public bool IsShowToolbar;

        public long FineItemID = 2;

        private CrystalDecisions.CrystalReports.Engine.ReportDocument report = new CrystalDecisions.CrystalReports.Engine.ReportDocument();

        string NoRecordMatcheswithSelectedCriteria;
        string ReportFormatNotAvailable;

        /// <summary>
        /// Number pattern handed as quoted text to the main report and both subreports; it stays
        /// "0" unless GV.IsMg is set when Load runs.
        /// </summary>
        string WtDecimal = "0";
        string Title = "Credit Report";

        public bool IsGold;

        /// <summary>
        /// Both dates go to the data query and are also printed in dd/MM/yyyy form on the report.
        /// </summary>
        public DateTime FromDate;
        public DateTime ToDate;
        /// <summary>
        /// Used only as a query argument; the rate and profit fields below are not sent to the
        /// query, they are just displayed.
        /// </summary>
        public int PriceListID;
        /// <summary>
        /// Decimal-to-string concatenation uses the current culture, so 65000.50m becomes
        /// '65000.50', or '65000,50' under a comma-decimal culture.
        /// </summary>
        public decimal RateFrom;
        public decimal RateTo;
        public decimal ProfitAmt;
        public decimal ProfitFine;
        /// <summary>
        /// Captions for the profit figures; each is wrapped in single quotes to form a report
        /// string literal, so the text must not itself contain a single quote.
        /// </summary>
        public string lblFine = "Profit In Fine";
        public string lblAmt = "Profit In Amt";
        #endregion

        #region | Constructor |
        public frmRptCompanyPositionReport()
        {
            InitializeComponent();
        }
        #endregion
        private void SetLabelText()
        {
            if (GV.LanguageID == (int)ELanguage.English)
            {
                return;
            }
            else if (GV.LanguageID == (int)ELanguage.Hindi)
            {
                return;
            }
            else if (GV.LanguageID == (int)ELanguage.Gujarati)
            {
                return;
            }
        }

        #region | Events |
        private void frmRptCompanyPositionReport_Load(object sender, EventArgs e)
        {
            // Passes the page caption and this user's rights for the company position page to the
            // shared window styling.
            FormBgSettings.SetBg(this, "Company Position Report", BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, (int)EnumPages.CompanyPositionReport));

            pnlPrint.Visible = true;
            if (ShowOnlyReport == true)
            {
                pnlPrint.Visible = false;
                // Moves the viewer up from 78 to the panel's top at 26 and grows it from 638 to
                // 708 so it fills the freed space.
                rptView.Top = pnlPrint.Top;
                rptView.Height = rptView.Height + 70;
            }
            rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;

            // Must run before the report is built, because the build reads WtDecimal.
            if (GV.IsMg == true)
            {
                WtDecimal = "0.000";
            }

            // Builds the report straight away with a null sender, so the screen opens already
            // filled.
            btnPrint_Click(null, null);
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void imgMin_Click(object sender, System.EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                DataTable dtECR;
                ItemStock objECR;
                dtECR = new DataTable();
                objECR = new ItemStock();

                this.Cursor = Cursors.WaitCursor;
                // Hidden on every build; because Load already builds once, the Print panel is
                // never visible after the form opens.
                pnlPrint.Visible = false;
                DataSet DS = new DataSet();

                // The result must hold at least two tables; if it has fewer, indexing Tables[1]
                // throws and the catch block shows the message.
                DS = new ItemStock().GetDataForCompanyPositionReport(FentaNia.LanvaRio.GV.CompanyID, FromDate, ToDate, PriceListID, FentaNia.LanvaRio.GV.UserID);

                if (DS.Tables[0].Rows.Count > 0 || DS.Tables[1].Rows.Count > 0)
                {
                    // A relative path resolves against the process's current directory, so a
                    // layout file placed there overrides the compiled-in report.
                    if (File.Exists("rptCompanyPositionReport.rpt") == true)
                    {
                        DSCompanyPositionReport dsLocal = new DSCompanyPositionReport();
                        // Merging with preserveChanges false copies the rows into the typed tables
                        // that the report layout is bound to.
                        dsLocal.tbl1.Merge(DS.Tables[0], false);
                        dsLocal.tbl2.Merge(DS.Tables[1], false);

                        CrystalDecisions.CrystalReports.Engine.ReportDocument Rpt1 = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                        Rpt1.Load("rptCompanyPositionReport.rpt");


                        rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                        // Formula text is a quoted string literal, so the report treats each value
                        // as text, not as an expression.
                        Rpt1.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text.Replace("'", "''") + "'";
                        Rpt1.DataDefinition.FormulaFields["Header"].Text = "'" + (GV.BillTitle ?? "").Replace("'", "''") + "'";
                        Rpt1.DataDefinition.FormulaFields["ToDate"].Text = "'" + ToDate.ToString("dd/MM/yyyy") + "'";
                        Rpt1.DataDefinition.FormulaFields["FromDate"].Text = "'" + FromDate.ToString("dd/MM/yyyy") + "'";
                        Rpt1.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                        // Each subreport has its own formula collection, so the decimal pattern
                        // has to be set on rptFrom and rptTo separately.
                        Rpt1.Subreports["rptFrom"].DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                        Rpt1.Subreports["rptTo"].DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";

                        Rpt1.DataDefinition.FormulaFields["FromRate"].Text = "'" + RateFrom + "'";
                        Rpt1.DataDefinition.FormulaFields["ToRate"].Text = "'" + RateTo + "'";

                        Rpt1.DataDefinition.FormulaFields["ProfitFine"].Text = "'" + ProfitFine + "'";
                        Rpt1.DataDefinition.FormulaFields["ProfitAmt"].Text = "'" + ProfitAmt + "'";

                        Rpt1.DataDefinition.FormulaFields["lblFine"].Text = "'" + lblFine + "'";
                        Rpt1.DataDefinition.FormulaFields["lblAmt"].Text = "'" + lblAmt + "'";


                        // The data source is attached after the formulas are set; once
                        // ReportSource is assigned, the viewer holds the report, so clearing the
                        // local variable does not unload it.
                        Rpt1.SetDataSource(dsLocal);
                        GM.ShowReport(rptView, Rpt1);
                        Rpt1 = null;
                    }
                    else
                    {
                        DSCompanyPositionReport dsLocal = new DSCompanyPositionReport();
                        dsLocal.tbl1.Merge(DS.Tables[0], false);
                        dsLocal.tbl2.Merge(DS.Tables[1], false);
                        // Compiled report class used when no layout file exists; its formula
                        // assignments must be kept identical to the file branch.
                        rptCompanyPositionReport Rpt1 = new rptCompanyPositionReport();


                        rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                        Rpt1.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text.Replace("'", "''") + "'";

                        Rpt1.DataDefinition.FormulaFields["Header"].Text = "'" + (GV.BillTitle ?? "").Replace("'", "''") + "'";
                        Rpt1.DataDefinition.FormulaFields["ToDate"].Text = "'" + ToDate.ToString("dd/MM/yyyy") + "'";
                        Rpt1.DataDefinition.FormulaFields["FromDate"].Text = "'" + FromDate.ToString("dd/MM/yyyy") + "'";
                        Rpt1.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                        Rpt1.Subreports["rptFrom"].DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                        Rpt1.Subreports["rptTo"].DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";

                        Rpt1.DataDefinition.FormulaFields["FromRate"].Text = "'" + RateFrom + "'";
                        Rpt1.DataDefinition.FormulaFields["ToRate"].Text = "'" + RateTo + "'";

                        Rpt1.DataDefinition.FormulaFields["ProfitFine"].Text = "'" + ProfitFine + "'";
                        Rpt1.DataDefinition.FormulaFields["ProfitAmt"].Text = "'" + ProfitAmt + "'";
                        Rpt1.DataDefinition.FormulaFields["lblFine"].Text = "'" + lblFine + "'";
                        Rpt1.DataDefinition.FormulaFields["lblAmt"].Text = "'" + lblAmt + "'";


                        Rpt1.SetDataSource(dsLocal);
                        GM.ShowReport(rptView, Rpt1);
                        Rpt1 = null;
                    }

                }
                else
                {
                    MessageBox.Show(NoRecordMatcheswithSelectedCriteria, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    if (ShowOnlyReport == true)
                        imgClose_Click(null, null);
                }
            }
            catch (Exception ex)
            {
                // Any failure during fetching, merging or formula setup ends up here as a plain
                // message; the finally block always restores the cursor.
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        private void cmbAuto_Leave(object sender, EventArgs e)
        {
            // Empty text is allowed; non-empty text must match a list entry, otherwise focus
            // returns to the combo.
            if (((ComboBox)sender).Text != "")
            {
                if (ComboUtils.CanAutoCompleteCombo((ComboBox)sender) == false)
                {
                    MessageBox.Show("Please Select from List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    ((ComboBox)sender).Focus();
                }
            }
        }
        private void frmRptCompanyPositionReport_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // KeyPreview is on, so Escape closes the form even while a child control has focus.
            if (e.KeyChar == (char)(Keys.Escape))//ESC
            {
                imgClose_Click(sender, e);
            }
        }
        private void frmRptCompanyPositionReport_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+P and Ctrl+E call the viewer's own print and export dialogs for whatever report
            // is loaded.
            if (e.Control == true && e.KeyCode == Keys.P)
            {
                rptView.PrintReport();
            }
            if (e.Control == true && e.KeyCode == Keys.E)
            {
                rptView.ExportReport();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                // Enter moves focus to the next tab stop, including nested controls, and wraps
                // around at the end.
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }
        private void cmbItemNameSearch_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                // Autocomplete runs on every key release but only while the combo has text.
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }
        private void chkCheckAll_CheckedChanged(object sender, EventArgs e)
        {
        }
        private void chkCheckAll_CheckStateChanged(object sender, EventArgs e)
        {
        }
        private void frmRptCompanyPositionReport_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Disposes the viewer before the form is torn down and forces a collection so the
            // report's memory is released at once.
            CrystalDecisions.CrystalReports.Engine.ReportDocument current = rptView.ReportSource as CrystalDecisions.CrystalReports.Engine.ReportDocument;
            if (current != null)
            {
                current.Close();
                current.Dispose();
            }
            report.Dispose();
            rptView.Dispose();
            GC.Collect();
        }
        #endregion
    }
}
