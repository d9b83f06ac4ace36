/*
 * Shows the payment analysis rows supplied by the caller in a Crystal Reports viewer. The caller
 * sets the public fields before showing the window, then the Load handler styles the window and
 * calls btnPrint_Click itself, which builds a typed dataset from dtMain and binds it to a report.
 * That report comes from a layout file in the working directory if one exists, or from the
 * built-in report class otherwise. Both paths fill the same formula fields and can write a PDF
 * when DirectExport is set. CalculateTotal and CalculatePendingAndDays share the EffectiveT sum,
 * so the first must run before the second.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using FentaNia.BLL;
using CrystalDecisions.CrystalReports.Engine;
using FentaNia.Report.Reports;
using FentaNia.CymeTroSilverPro;
using FentaNiaLib.Utilities;
using Microsoft.Reporting.WinForms;
using FentaNia.LanvaRio;

namespace FentaNia.CymeTro.Reports
{
    public partial class frmRptPaymentAnalysysReport : Form
    {
        /// <summary>
        /// Holds the report most recently bound by btnPrint_Click, whether it came from the layout
        /// file or the built-in class.
        /// </summary>
        private ReportDocument report = new ReportDocument();
        /// <summary>
        /// When true, Load hides the print panel and gives its space to the viewer, and an empty
        /// result closes the window instead of leaving it open.
        /// </summary>
        public bool ShowOnlyReport = false;
        public bool IsShowToolbar = false;
        public bool IsGold = false;
        public long FineItemID = 2;
        public DataSet dsFromTo;
        public int CompID = 0;
        public long AccountID = 0;
        public int CreditDays = 0;
        public int ROIPer = 0;
        public DateTime? FromDate = null;
        public DateTime ToDate = DateTime.Now;
        public int Type = 0;
        public decimal FineRate = 0;
        string WtDecimal = "0";
        /// <summary>
        /// Rows to display, supplied by the caller. btnPrint_Click removes the last row of this
        /// same table before merging, so the caller's table loses that row.
        /// </summary>
        public DataTable dtMain = new DataTable();
        public DateTime ReportDate = DateTime.Now;
        /// <summary>
        /// Set only when DirectExport is true: the startup folder joined with the same file name
        /// that was passed to the PDF export.
        /// </summary>
        public string WhatsAppFileName = "";
        /// <summary>
        /// Running sum of the Effective column of table 0. It is never reset, so each call to
        /// CalculateTotal adds the full sum again.
        /// </summary>
        private decimal EffectiveT = 0;
        public string TotalIntrestString = "";
        public string Name = "";
        string Title = "RGP Credit Report";
        public decimal TotalEffective = 0;
        public decimal Effective = 0, Days = 0;
        public string Receiptlbl = "", Paymentlbl = "";
        /// <summary>
        /// When true, btnPrint_Click writes a PDF of the bound report right after binding it.
        /// </summary>
        public bool DirectExport = false;
        public string AccName = "", TotalFineBilled = "", TouchDifferenceWhileSale = "";
        public decimal TotalInterestTouch = 0, TotalIntrest = 0, RateOfIntrest = 0;
        public string TotalDebitExpance = "", GrossProfit = "", TotalDebitExpenseAmountFine = "";
        string NoRecordMatcheswithSelectedCriteria = "No Record Matches with Selected Criteria";
        string ReportFormatNotAvailable = "Report Format Not Available";
        public frmRptPaymentAnalysysReport()
        {
            InitializeComponent();
        }
        void SetLabelText()
        {
            if (GV.LanguageID == LgID.English)
            {

            }
            else if (GV.LanguageID == LgID.Hindi)
            {

            }
            else if (GV.LanguageID == LgID.Marathi)
            {

            }
            else if (GV.LanguageID == LgID.Kannad)
            {

            }
        }
        public void frmRptPaymentAnalysysReport_Load(object sender, EventArgs e)
        {
            SetLabelText();
            FormBgSettings.SetBg(this, "Payment Analysis Report", UserMgmt.GetUserRightsforPage(GV.UserRights, 97));
            pnlPrint.Visible = true;
            // The viewer moves up to the panel's top and grows by 70 pixels to fill the space the
            // hidden panel leaves.
            if (ShowOnlyReport)
            {
                pnlPrint.Visible = false;
                rptView.Top = pnlPrint.Top;
                rptView.Height = rptView.Height + 70;
            }
            rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            FillComboBoxes();
            // With the button hidden, the report is rendered only by the direct call at the end of
            // Load.
            btnSearch.Visible = false;
            // Weight format string passed to the report's WtDecimal formula. It is "0" by default
            // and "0.000" when GV.IsMg is set.
            if (GV.IsMg)
            {
                WtDecimal = "0.000";
            }
            // Renders the report immediately, with null sender and args, once the fields set by
            // the caller are in place.
            btnPrint_Click(null, null);
        }

        private void FillComboBoxes()
        {
        }


        #region Control Events


        private void imgClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }


        /// <summary>
        /// Adds every Effective value in dsFromTo table 0 into EffectiveT. A null or non-numeric
        /// cell makes Convert.ToDecimal throw, and the exception is rethrown to the caller.
        /// </summary>
        public void CalculateTotal()
        {
            try
            {
                for (int i = 0; i <= dsFromTo.Tables[0].Rows.Count - 1; i++)
                {
                    EffectiveT = EffectiveT + (Convert.ToDecimal(dsFromTo.Tables[0].Rows[i]["Effective"]));
                }
            }
            catch (Exception d)
            {
                throw d;
            }
        }

        /// <summary>
        /// Walks dsFromTo table 1 in row order and writes a running Pending balance that starts
        /// from EffectiveT. Example: EffectiveT 100 and Effective values -30 and -90 give Pending
        /// 70, then -20. The Effective values become 30 and 90. Only the second row gets Days,
        /// because only its Pending is negative.
        /// </summary>
        public void CalculatePendingAndDays()
        {
            for (int j = 0; j <= dsFromTo.Tables[1].Rows.Count - 1; j++)
            {
                // The first row seeds the running balance from the table 0 total. Each later row
                // adds its own Effective to the Pending already written on the row before it.
                if (j == 0)
                {
                    dsFromTo.Tables[1].Rows[j]["Pending"] = Convert.ToDecimal(EffectiveT + (Convert.ToDecimal(dsFromTo.Tables[1].Rows[j]["Effective"])));
                }
                else
                {
                    dsFromTo.Tables[1].Rows[j]["Pending"] = Convert.ToDecimal(dsFromTo.Tables[1].Rows[j - 1]["Pending"]) + (Convert.ToDecimal(dsFromTo.Tables[1].Rows[j]["Effective"]));
                }
                // The sign flip must come after Pending is computed, because Pending needs the
                // original sign of Effective.
                dsFromTo.Tables[1].Rows[j]["Effective"] = Convert.ToDecimal(dsFromTo.Tables[1].Rows[j]["Effective"]) * (-1);
                // Days is written only while the balance is negative. Other rows keep whatever
                // Days value they already had.
                if (Convert.ToDecimal(dsFromTo.Tables[1].Rows[j]["Pending"]) < 0)
                {
                    // Counts whole days from the row's Date up to ReportDate. Example: a row dated
                    // the 1st and a ReportDate of the 11th give (1 − 11) × −1 = 10.
                    dsFromTo.Tables[1].Rows[j]["Days"] = (Convert.ToDateTime(dsFromTo.Tables[1].Rows[j]["Date"]).Date - Convert.ToDateTime(ReportDate).Date).TotalDays * (-1);
                }
            }
        }

        /// <summary>
        /// Builds and binds the report from dtMain. Exceptions are shown in a message box and not
        /// rethrown, and the finally block always restores the arrow cursor.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                // Zero rows only shows a message. In report-only mode the window then closes,
                // because there is nothing to display.
                if (dtMain.Rows.Count <= 0)
                {
                    MessageBox.Show(NoRecordMatcheswithSelectedCriteria, GV.MsgTitle, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    if (ShowOnlyReport)
                    {
                        imgClose_Click(null, null);
                    }
                }
                else
                {
                    // The last row is dropped on every call, so a second call would remove another
                    // row.
                    dtMain.Rows.RemoveAt(dtMain.Rows.Count - 1);
                    FentaNia.Report.Reports.DSPaymentAnalysysReport dsPaymentAnalysysReport = new Report.Reports.DSPaymentAnalysysReport();
                    // Copies the caller's rows into the typed Main table that both report layouts
                    // are bound to.
                    dsPaymentAnalysysReport.Main.Merge(dtMain, false);
                    // A relative path, so File.Exists checks the process's current working
                    // directory. A file found there replaces the built-in layout.
                    if (File.Exists("PaymentAnalysisReport.rpt"))
                    {
                        ReportDocument rptExternal = new ReportDocument();
                        rptExternal.Load("PaymentAnalysisReport.rpt");
                        rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                        // Every value is put between single quotes, so the report receives it as a
                        // text literal in its formula. Both branches must set the same formula
                        // names, because a name the layout lacks cannot be found.
                        rptExternal.DataDefinition.FormulaFields["Title"].Text = "'Payment Analysis Report'";
                        rptExternal.DataDefinition.FormulaFields["Header"].Text = "'" + ("" + GV.BillTitle).Replace("'", "''") + "'";
                        rptExternal.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                        rptExternal.DataDefinition.FormulaFields["ToDate"].Text = "'" + ToDate.ToString("dd/MM/yyyy") + "'";
                        // A null FromDate gives an empty string. A set FromDate uses the default
                        // DateTime format, not dd/MM/yyyy like the other dates.
                        rptExternal.DataDefinition.FormulaFields["FromDate"].Text = "'" + FromDate.ToString() + "'";
                        rptExternal.DataDefinition.FormulaFields["ReportDate"].Text = "'" + ReportDate.ToString("dd/MM/yyyy") + "'";
                        rptExternal.DataDefinition.FormulaFields["CreditDays"].Text = "'" + CreditDays + "'";
                        rptExternal.DataDefinition.FormulaFields["Name"].Text = "'" + ("" + Name).Replace("'", "''") + "'";
                        rptExternal.DataDefinition.FormulaFields["Header2"].Text = "'" + ("" + GV.BillTitle2).Replace("'", "''") + "'";
                        rptExternal.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl.Replace("'", "''") + "'";
                        rptExternal.DataDefinition.FormulaFields["NetWt"].Text = "'" + GV.Net + "'";
                        rptExternal.DataDefinition.FormulaFields["FineRate"].Text = "'" + FineRate + "'";
                        rptExternal.DataDefinition.FormulaFields["Receiptlbl"].Text = "'" + Receiptlbl + "'";
                        rptExternal.DataDefinition.FormulaFields["Paymentlbl"].Text = "'" + Paymentlbl + "'";
                        rptExternal.DataDefinition.FormulaFields["TotalInterestTouch"].Text = "'" + TotalInterestTouch + "'";
                        rptExternal.DataDefinition.FormulaFields["TotalIntrest"].Text = "'" + TotalIntrest + "'";
                        rptExternal.DataDefinition.FormulaFields["RateOfIntrest"].Text = "'" + RateOfIntrest + "'";
                        rptExternal.DataDefinition.FormulaFields["ROIPer"].Text = "'" + ROIPer + "'";
                        rptExternal.DataDefinition.FormulaFields["TotalIntrestString"].Text = "'" + TotalIntrestString + "'";
                        rptExternal.DataDefinition.FormulaFields["TotalFineBilled"].Text = "'" + TotalFineBilled + "'";
                        rptExternal.DataDefinition.FormulaFields["TouchDifferenceWhileSale"].Text = "'" + TouchDifferenceWhileSale + "'";
                        rptExternal.DataDefinition.FormulaFields["TotalDebitExpance"].Text = "'" + TotalDebitExpance + "'";
                        rptExternal.DataDefinition.FormulaFields["GrossProfit"].Text = "'" + GrossProfit + "'";
                        rptExternal.DataDefinition.FormulaFields["TotalDebitExpenseAmountFine"].Text = "'" + TotalDebitExpenseAmountFine + "'";
                        // The data source is attached after the formulas and before the report
                        // goes to the viewer and the export.
                        rptExternal.SetDataSource(dsPaymentAnalysysReport);
                        rptView.ReportSource = rptExternal;
                        report.Close();
                        report.Dispose();
                        report = rptExternal;
                        // The PDF is written from the report just bound, so it carries the same
                        // formulas and rows as the viewer.
                        if (DirectExport)
                        {
                            CommonFunctions.ExportToPDF(report, "\\Payment Analysis Report Of " + Name + ".pdf");
                            WhatsAppFileName = System.Windows.Forms.Application.StartupPath + "\\Payment Analysis Report Of " + Name + ".pdf";
                        }
                        // This clears only the local variable. The viewer and the report field
                        // still hold the document.
                        rptExternal = null;
                    }
                    else
                    {
                        // Fallback when no layout file exists: the compiled report class gets the
                        // same formula set and the same dataset.
                        RptPaymentAnalysisReport rpt = new RptPaymentAnalysisReport();
                        rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                        rpt.DataDefinition.FormulaFields["Title"].Text = "'Payment Analysis Report'";
                        rpt.DataDefinition.FormulaFields["Header"].Text = "'" + ("" + GV.BillTitle).Replace("'", "''") + "'";
                        rpt.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                        rpt.DataDefinition.FormulaFields["ToDate"].Text = "'" + ToDate.ToString("dd/MM/yyyy") + "'";
                        rpt.DataDefinition.FormulaFields["FromDate"].Text = "'" + FromDate.ToString() + "'";
                        rpt.DataDefinition.FormulaFields["ReportDate"].Text = "'" + ReportDate.ToString("dd/MM/yyyy") + "'";
                        rpt.DataDefinition.FormulaFields["CreditDays"].Text = "'" + CreditDays + "'";
                        rpt.DataDefinition.FormulaFields["Name"].Text = "'" + ("" + Name).Replace("'", "''") + "'";
                        rpt.DataDefinition.FormulaFields["Header2"].Text = "'" + ("" + GV.BillTitle2).Replace("'", "''") + "'";
                        rpt.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl.Replace("'", "''") + "'";
                        rpt.DataDefinition.FormulaFields["NetWt"].Text = "'" + GV.Net + "'";
                        rpt.DataDefinition.FormulaFields["FineRate"].Text = "'" + FineRate + "'";
                        rpt.DataDefinition.FormulaFields["Receiptlbl"].Text = "'" + Receiptlbl + "'";
                        rpt.DataDefinition.FormulaFields["Paymentlbl"].Text = "'" + Paymentlbl + "'";
                        rpt.DataDefinition.FormulaFields["TotalInterestTouch"].Text = "'" + TotalInterestTouch + "'";
                        rpt.DataDefinition.FormulaFields["TotalIntrest"].Text = "'" + TotalIntrest + "'";
                        rpt.DataDefinition.FormulaFields["RateOfIntrest"].Text = "'" + RateOfIntrest + "'";
                        rpt.DataDefinition.FormulaFields["ROIPer"].Text = "'" + ROIPer + "'";
                        rpt.DataDefinition.FormulaFields["TotalIntrestString"].Text = "'" + TotalIntrestString + "'";
                        rpt.DataDefinition.FormulaFields["TotalFineBilled"].Text = "'" + TotalFineBilled + "'";
                        rpt.DataDefinition.FormulaFields["TouchDifferenceWhileSale"].Text = "'" + TouchDifferenceWhileSale + "'";
                        rpt.DataDefinition.FormulaFields["TotalDebitExpance"].Text = "'" + TotalDebitExpance + "'";
                        rpt.DataDefinition.FormulaFields["GrossProfit"].Text = "'" + GrossProfit + "'";
                        rpt.DataDefinition.FormulaFields["TotalDebitExpenseAmountFine"].Text = "'" + TotalDebitExpenseAmountFine + "'";
                        rpt.SetDataSource(dsPaymentAnalysysReport);
                        rptView.ReportSource = rpt;
                        report.Close();
                        report.Dispose();
                        report = rpt;
                        if (DirectExport)
                        {
                            CommonFunctions.ExportToPDF(report, "\\Payment Analysis Report Of " + Name + ".pdf");
                            WhatsAppFileName = System.Windows.Forms.Application.StartupPath + "\\Payment Analysis Report Of " + Name + ".pdf";
                        }
                        rpt = null;
                    }
                }
             }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, System.Windows.Forms.MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Arrow;
            }
        }

        private void cmbAuto_Leave(object sender, EventArgs e)
        {
        }

        private void frmRptPaymentAnalysysReport_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Escape closes the window. KeyPreview is on, so the form sees the key even while a
            // child control has focus.
            if (e.KeyChar == (int)(Keys.Escape))
            {
                imgClose_Click(sender, e);
            }
        }

        /// <summary>
        /// Ctrl+P prints and Ctrl+E opens the viewer's export, both working on whatever report is
        /// bound.
        /// </summary>
        private void frmRptPaymentAnalysysReport_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.P) //"Ctrl + P" code 
            {
                rptView.PrintReport();
            }
            // The Enter branch pairs with this Ctrl+E check, so pressing Enter moves focus only
            // when Ctrl+E was not pressed.
            if (e.Control && e.KeyCode == Keys.E) //"Ctrl + E" code 
            {
               rptView.ExportReport();
            }
            else if (e.KeyCode == Keys.Enter)
            {
                // Moves focus forward in tab order, wrapping past the last control and into nested
                // controls.
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }

        private void cmbItemNameSearch_KeyUp(object sender, KeyEventArgs e)
        {
        }
        #endregion

        private void chkCheckAll_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void chkCheckAll_CheckStateChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The viewer is disposed before the form closes, then a collection is forced to release
        /// the report engine's memory.
        /// </summary>
        private void frmRptPaymentAnalysysReport_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.rptView.Dispose();
            report.Close();
            report.Dispose();
            GC.Collect();
        }



 
    }
}
