/*
 * Builds and shows a credit statement for one account. btnPrint_Click also runs on load and
 * fetches a two-table DataSet: table 0 holds opening entries and table 1 the dated transactions.
 * CalculateTotal must run before CalculatePendingAndDays, because table 1's running Pending starts
 * from the opening sum EffectiveT. The rows, or only the still-pending ones when PrintType is not
 * 0, are merged into a typed dataset and bound to a Crystal report. That report is loaded from an
 * .rpt file in the working directory if one is present, and otherwise from the built-in class.
 * Callers set the public fields before showing the form, because loading starts the report at
 * once.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Data.SqlClient;
using FentaNiaLib.Utilities;
using FentaNia.BLL;
using System.Data;
using FentaNia.BOProperties;
using CrystalDecisions.CrystalReports.Engine;
using FentaNia.LanvaRio;
using UserMgmt = FentaNia.BLL.UserMgmt;

namespace FentaNia.CymeTro.Reports
{
    public partial class frmRptCreditReportRGP : Form
    {
        #region Variables
        /// <summary>
        /// ShowOnlyReport hides the print panel and enlarges the viewer on load, and makes the form
        /// close itself when there is nothing to show; IsGold is passed through to the data query.
        /// </summary>
        public bool ShowOnlyReport = false, IsShowToolbar = false, IsGold = false;
        public int CompID = 0;
        /// <summary>
        /// AccountID picks the account whose transactions are fetched, while the company passed to
        /// the query is GV.CompanyID.
        /// </summary>
        public long AccountID = 0;
        /// <summary>
        /// CreditDays is only printed on the report through its formula field; the Days column is
        /// computed without it.
        /// </summary>
        public int CreditDays = 0;
        /// <summary>
        /// FromDate may be null, and concatenated into the formula it then yields an empty quoted
        /// string; otherwise it is printed with the default DateTime formatting rather than
        /// dd/MM/yyyy.
        /// </summary>
        public DateTime? FromDate;
        public DateTime ToDate;
        /// <summary>
        /// Type and FineRate are passed unchanged to GetAccTransForCreditReport; FineRate is also
        /// printed on the report.
        /// </summary>
        public int Type = 0;
        public Decimal FineRate = 0;
        public long FineItemID = 2;
        /// <summary>
        /// Weight format string handed to the report: "0" by default and "0.000" when GV.IsMg is
        /// set at load.
        /// </summary>
        string WtDecimal = "0";
        /// <summary>
        /// dsFromTo is replaced by each print run; ReportDate is the day against which overdue Days
        /// are counted, and it is printed as dd/MM/yyyy.
        /// </summary>
        public DataSet dsFromTo = new DataSet(); public DateTime ReportDate;
        /// <summary>
        /// dtMain is filled only when PrintType is 1, with the pending rows of table 1; otherwise
        /// it stays the empty table created here.
        /// </summary>
        DataTable dtMain = new DataTable();
        /// <summary>
        /// Full path of the PDF written by a direct export; it stays empty unless such an export
        /// runs.
        /// </summary>
        public string WhatsAppFileName = "";

        /// <summary>
        /// Sums of the Effective column of table 0 and table 1. CalculateTotal adds onto the
        /// current values rather than starting from zero, so they hold the totals of every call
        /// made on this instance.
        /// </summary>
        Decimal EffectiveT = 0, EffectiveF = 0;
        public Decimal TotalEffective = 0, Effective = 0, Days = 0;
        public string Name = "";
        /// <summary>
        /// When true, each print run also exports the shown report to a PDF named after Name.
        /// </summary>
        public bool DirectExport = false;
        /// <summary>
        /// 0 prints every transaction and 1 keeps only rows whose running Pending is below zero.
        /// Any other value takes the pending path with an empty dtMain and so shows the no-record
        /// message.
        /// </summary>
        public int PrintType = 0;

        /// <summary>
        /// Amount owed shown on the report: the last row's Pending with its sign flipped, formatted
        /// to two decimals.
        /// </summary>
        public Decimal TotalUdhar = 0;
        #endregion

        public frmRptCreditReportRGP()
        {
            InitializeComponent();
        }


        #region Language
        string Title = "RGP Credit Report";
        string NoRecordMatcheswithSelectedCriteria;
        string ReportFormatNotAvailable;
        public string Receiptlbl = "", Paymentlbl = "", AccName = "";

        /// <summary>
        /// Sets the caption and message texts only for LanguageID 1. For 0 it returns at once and
        /// for 2 and 3 the branches are empty, so the caption keeps its existing text and both
        /// message strings stay null.
        /// </summary>
        private void SetLabelText()
        {
            if (GV.LanguageID == 0)
                return;
            else if (GV.LanguageID == 1) //English
            {
                lblFormCaption.Text = "Credit Report"; //For Form Caption
                NoRecordMatcheswithSelectedCriteria = "No Record Matches with Selected Criteria";
                ReportFormatNotAvailable = "Report Format Not Available";
            }
            else if (GV.LanguageID == 2)    //Gujrati
            { }

            else if (GV.LanguageID == 3)    //Hindi
            { }

        }
        #endregion

        #region Form events
        /// <summary>
        /// Holds the report last bound to the viewer, which is what ExportToPDF receives; some
        /// print branches declare a local with the same name, so the field is reached as
        /// this.report.
        /// </summary>
        ReportDocument report = new ReportDocument();
        public void frmRptCreditReportRGP_Load(object sender, EventArgs e)
        {
            // Labels are set first because the Title formula field is filled from
            // lblFormCaption.Text when the report runs below.
            SetLabelText();
            FormBgSettings.SetBg(this, "Credit Report", UserMgmt.GetUserRightsforPage(GV.UserRights, (int)AppModule.CreditReport));

            pnlPrint.Visible = true;
            // With the panel hidden, the viewer moves up to the panel's top and grows by 70 pixels
            // to use the freed space.
            if (ShowOnlyReport)
            {
                this.pnlPrint.Visible = false;
                this.rptView.Top = pnlPrint.Top;
                this.rptView.Height = this.rptView.Height + 70;
            }
            rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            FillComboBoxes();

            // The weight format switches to three decimals before the report is built, since
            // btnPrint_Click reads WtDecimal.
            if (GV.IsMg)
                WtDecimal = "0.000";

            // The report is produced as soon as the form loads; the Print button on pnlPrint runs
            // the same handler again.
            btnPrint_Click(null, null);
        }

        private void FillComboBoxes()
        {


        }

        #endregion

        #region Controls Events
        private void imgClose_Click(object sender, EventArgs e)
        {
            
            this.Close();
        }

        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }
        #endregion

        #region Methods

        /// <summary>
        /// Totals the Effective column of each table into EffectiveT and EffectiveF;
        /// Convert.ToDecimal throws on a DBNull cell, and the catch only rethrows to the caller.
        /// </summary>
        public void CalculateTotal()
        {
            try
            {
                //T

                for (int i = 0; i <= dsFromTo.Tables[0].Rows.Count - 1; i++)
                {
                    EffectiveT = EffectiveT + Convert.ToDecimal(dsFromTo.Tables[0].Rows[i]["Effective"]);
                }
                //F
                for (int i = 0; i <= dsFromTo.Tables[1].Rows.Count - 1; i++)
                {
                    EffectiveF = EffectiveF + Convert.ToDecimal(dsFromTo.Tables[1].Rows[i]["Effective"]);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Walks table 1 in row order, so the balance follows whatever order the rows arrive in.
        /// Pending is the running balance seeded with EffectiveT: with EffectiveT -1000 and
        /// Effective values -500 and +300, Pending becomes -1500 then -1200. Each row's Effective
        /// is then negated for display, giving 500 and -300. Days is set only where Pending is
        /// below zero.
        /// </summary>
        public void CalculatePendingAndDays()
        {
            //NORMAL
            for (int i = 0; i <= dsFromTo.Tables[1].Rows.Count - 1; i++)
            {
                if (i == 0)
                {
                    // The first row has no previous Pending, so it starts from the opening total
                    // EffectiveT instead.
                    dsFromTo.Tables[1].Rows[i]["Pending"] = Convert.ToDecimal(EffectiveT + Convert.ToDecimal(dsFromTo.Tables[1].Rows[i]["Effective"]));
                }
                else
                {
                    dsFromTo.Tables[1].Rows[i]["Pending"] = Convert.ToDecimal(dsFromTo.Tables[1].Rows[i - 1]["Pending"]) + Convert.ToDecimal(dsFromTo.Tables[1].Rows[i]["Effective"]);                    
                }

                //Effective
                dsFromTo.Tables[1].Rows[i]["Effective"] = Convert.ToDecimal(dsFromTo.Tables[1].Rows[i]["Effective"]) * -1;

                //Days
                if (Convert.ToDecimal(dsFromTo.Tables[1].Rows[i]["Pending"]) < 0)
                {
                    // Days equals ReportDate minus the entry date, both taken at midnight: an
                    // entry dated 30 days before ReportDate gives -30 times -1, so 30. Rows with
                    // Pending zero or above keep whatever Days value the query returned.
                    dsFromTo.Tables[1].Rows[i]["Days"] = (Convert.ToDateTime(dsFromTo.Tables[1].Rows[i]["Date"]).Date - (Convert.ToDateTime(ReportDate.Date))).TotalDays * (-1);
                }
            }

            // Builds dtMain from a copy of table 1 and removes every row whose Pending is zero or
            // more, keeping only the still-owed entries.
            if (PrintType == 1)
            {
                dtMain = dsFromTo.Tables[1].Copy();

                for (int i = 0; i <= dsFromTo.Tables[1].Rows.Count - 1; i++)
                {
                    // Delete only marks a row that is not in the Added state, so index i keeps
                    // pointing at the same row in the copy as in the source until AcceptChanges
                    // below removes the marked rows.
                    if (Convert.ToDecimal(dsFromTo.Tables[1].Rows[i]["Pending"]) >= 0)
                    {
                        DataRow DR = dtMain.Rows[i];
                        DR.Delete();
                    }
                }
                dtMain.AcceptChanges();
            }
        }

        /// <summary>
        /// Runs the whole report in order: fetch, calculate, merge into DSCreditReportRGP, choose
        /// the report, set formula fields, bind to the viewer and optionally export. Any exception
        /// is shown in a message box, and the cursor is restored in finally.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                BLL.ItemStock objItemStock = new BLL.ItemStock();
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                // pnlPrint is hidden for the run and is not shown again here.
                this.pnlPrint.Visible = false;

                if (this.report != null)
                {
                    rptView.ReportSource = null;
                    this.report.Close();
                    this.report.Dispose();
                    this.report = null;
                }

                // Only table 0 and table 1 of the result are read below; AccountID, the company,
                // the date range, FineRate, Type and IsGold shape the query.
                dsFromTo = objItemStock.GetAccTransForCreditReport(AccountID, GV.CompanyID, FromDate, ToDate, true, true, FineRate, Type, IsGold);

                if (dsFromTo.Tables[0].Rows.Count == 0 && dsFromTo.Tables[1].Rows.Count == 0)
                {
                    MessageBox.Show(NoRecordMatcheswithSelectedCriteria, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    if (ShowOnlyReport)
                        imgClose_Click(null, null);
                }
                else
                {
                    // Both calculations and TotalUdhar run only when table 1 has rows; otherwise
                    // TotalUdhar keeps its earlier value, zero on the first run, and dtMain stays
                    // empty.
                    if (dsFromTo.Tables[1].Rows.Count > 0)
                    {
                        CalculateTotal();
                        CalculatePendingAndDays();
                        // With the example Pending of -1200 on the last row, TotalUdhar becomes
                        // 1200.
                        TotalUdhar = Convert.ToDecimal(dsFromTo.Tables[1].Rows[dsFromTo.Tables[1].Rows.Count - 1]["Pending"]);
                        TotalUdhar = TotalUdhar * -1;
                    }

                    DSCreditReportRGP dsCreditRGP = new DSCreditReportRGP();
                    // Constraints are turned off so rows merged from the untyped query tables are
                    // not checked against the typed dataset's keys and rules while being copied.
                    dsCreditRGP.EnforceConstraints = false;

                    // Merge with preserveChanges false copies the rows into tbl1 and tbl2; on the
                    // pending path only rows still in dtMain after AcceptChanges reach tbl2.
                    dsCreditRGP.tbl1.Merge(dsFromTo.Tables[0], false);

                    if (PrintType == 0)
                        dsCreditRGP.tbl2.Merge(dsFromTo.Tables[1], false);
                    else
                        dsCreditRGP.tbl2.Merge(dtMain, false);

                    if (PrintType == 0)
                    {
                        // A CreditReport.rpt file in the current directory is used in place of the
                        // built-in rptCreditReportRGP class, and both receive the same formula
                        // values.
                        if (File.Exists("CreditReport.rpt"))
                        {
                            ReportDocument report = new ReportDocument();
                            report.Load("CreditReport.rpt");

                            rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                            // Each formula field gets a quoted string literal, so every value,
                            // numbers and dates included, reaches the report as text.
                            report.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
                            report.DataDefinition.FormulaFields["Header"].Text = "'" + ("" + GV.BillTitle).Replace("'", "''") + "'";
                            report.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                            report.DataDefinition.FormulaFields["ToDate"].Text = "'" + ToDate.ToString("dd/MM/yyyy") + "'";
                            report.DataDefinition.FormulaFields["FromDate"].Text = "'" + FromDate + "'";
                            report.DataDefinition.FormulaFields["ReportDate"].Text = "'" + ReportDate.ToString("dd/MM/yyyy") + "'";
                            report.DataDefinition.FormulaFields["CreditDays"].Text = "'" + CreditDays + "'";
                            report.DataDefinition.FormulaFields["Name"].Text = "'" + ("" + Name).Replace("'", "''") + "'";
                            report.DataDefinition.FormulaFields["Header2"].Text = "'" + ("" + GV.BillTitle2).Replace("'", "''") + "'";
                            report.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl.Replace("'", "''") + "'";
                            report.DataDefinition.FormulaFields["FineRate"].Text = "'" + FineRate + "'";
                            report.DataDefinition.FormulaFields["Receiptlbl"].Text = "'" + Receiptlbl + "'";
                            report.DataDefinition.FormulaFields["Paymentlbl"].Text = "'" + Paymentlbl + "'";

                            report.DataDefinition.FormulaFields["Total Udhar"].Text = "'" + TotalUdhar.ToString("0.00") + "'";

                            // The data source is set after the formula fields and before the
                            // viewer gets the report.
                            report.SetDataSource(dsCreditRGP);
                            rptView.ReportSource = report;

                            this.report = report;

                            if (DirectExport)
                            {
                                // The name passed begins with a backslash; WhatsAppFileName joins
                                // Application.StartupPath with that same name to record where the
                                // file is expected.
                                CommonFunctions.ExportToPDF(this.report, "\\Credit Report Of " + Name + ".pdf");
                                WhatsAppFileName = Application.StartupPath + "\\Credit Report Of " + Name + ".pdf";
                            }
                            // Clearing the local leaves the report still referenced by this.report
                            // and the viewer.
                            report = null;
                        }
                        else
                        {
                            // Built-in report class, used when no external file is found.
                            Report.Reports.rptCreditReportRGP rpt = new Report.Reports.rptCreditReportRGP();

                            rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                            rpt.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
                            rpt.DataDefinition.FormulaFields["Header"].Text = "'" + ("" + GV.BillTitle).Replace("'", "''") + "'";
                            rpt.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                            rpt.DataDefinition.FormulaFields["ToDate"].Text = "'" + ToDate.ToString("dd/MM/yyyy") + "'";
                            rpt.DataDefinition.FormulaFields["FromDate"].Text = "'" + FromDate + "'";
                            rpt.DataDefinition.FormulaFields["ReportDate"].Text = "'" + ReportDate.ToString("dd/MM/yyyy") + "'";
                            rpt.DataDefinition.FormulaFields["CreditDays"].Text = "'" + CreditDays + "'";
                            rpt.DataDefinition.FormulaFields["Name"].Text = "'" + ("" + Name).Replace("'", "''") + "'";
                            rpt.DataDefinition.FormulaFields["Header2"].Text = "'" + ("" + GV.BillTitle2).Replace("'", "''") + "'";
                            rpt.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl.Replace("'", "''") + "'";
                            rpt.DataDefinition.FormulaFields["FineRate"].Text = "'" + FineRate + "'";
                            rpt.DataDefinition.FormulaFields["Receiptlbl"].Text = "'" + Receiptlbl + "'";
                            rpt.DataDefinition.FormulaFields["Paymentlbl"].Text = "'" + Paymentlbl + "'";

                            rpt.DataDefinition.FormulaFields["Total Udhar"].Text = "'" + TotalUdhar.ToString("0.00") + "'";

                            rpt.SetDataSource(dsCreditRGP);
                            rptView.ReportSource = rpt;
                            this.report = rpt;

                            if (DirectExport)
                            {
                                CommonFunctions.ExportToPDF(this.report, "\\Credit Report Of " + Name + ".pdf");
                                WhatsAppFileName = Application.StartupPath + "\\Credit Report Of " + Name + ".pdf";
                            }
                            rpt = null;
                        }
                    }
                    else if (dtMain.Rows.Count == 0)
                    {
                        MessageBox.Show(NoRecordMatcheswithSelectedCriteria, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        if (ShowOnlyReport)
                            imgClose_Click(null, null);
                    }
                    else
                    {
                        // The only-pending layout uses CreditReportOnlyPending.rpt when that file
                        // exists in the current directory, with the same formula fields as the
                        // full statement.
                        if (File.Exists("CreditReportOnlyPending.rpt"))
                        {
                            ReportDocument report = new ReportDocument();
                            report.Load("CreditReportOnlyPending.rpt");

                            rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                            report.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
                            report.DataDefinition.FormulaFields["Header"].Text = "'" + ("" + GV.BillTitle).Replace("'", "''") + "'";
                            report.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                            report.DataDefinition.FormulaFields["ToDate"].Text = "'" + ToDate.ToString("dd/MM/yyyy") + "'";
                            report.DataDefinition.FormulaFields["FromDate"].Text = "'" + FromDate + "'";
                            report.DataDefinition.FormulaFields["ReportDate"].Text = "'" + ReportDate.ToString("dd/MM/yyyy") + "'";
                            report.DataDefinition.FormulaFields["CreditDays"].Text = "'" + CreditDays + "'";
                            report.DataDefinition.FormulaFields["Name"].Text = "'" + ("" + Name).Replace("'", "''") + "'";
                            report.DataDefinition.FormulaFields["Header2"].Text = "'" + ("" + GV.BillTitle2).Replace("'", "''") + "'";
                            report.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl.Replace("'", "''") + "'";
                            report.DataDefinition.FormulaFields["FineRate"].Text = "'" + FineRate + "'";
                            report.DataDefinition.FormulaFields["Receiptlbl"].Text = "'" + Receiptlbl + "'";
                            report.DataDefinition.FormulaFields["Paymentlbl"].Text = "'" + Paymentlbl + "'";

                            report.DataDefinition.FormulaFields["Total Udhar"].Text = "'" + TotalUdhar.ToString("0.00") + "'";

                            report.SetDataSource(dsCreditRGP);
                            rptView.ReportSource = report;

                            this.report = report;

                            if (DirectExport)
                            {
                                CommonFunctions.ExportToPDF(this.report, "\\Credit Report Of " + Name + ".pdf");
                                WhatsAppFileName = Application.StartupPath + "\\Credit Report Of " + Name + ".pdf";
                            }
                            report = null;
                        }
                        else
                        {
                            // Built-in only-pending report class, filled the same way as the
                            // file-based one.
                            Report.Reports.rptCreditReportRGPOnlyPending rpt = new Report.Reports.rptCreditReportRGPOnlyPending();

                            rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                            rpt.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
                            rpt.DataDefinition.FormulaFields["Header"].Text = "'" + ("" + GV.BillTitle).Replace("'", "''") + "'";
                            rpt.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                            rpt.DataDefinition.FormulaFields["ToDate"].Text = "'" + ToDate.ToString("dd/MM/yyyy") + "'";
                            rpt.DataDefinition.FormulaFields["FromDate"].Text = "'" + FromDate + "'";
                            rpt.DataDefinition.FormulaFields["ReportDate"].Text = "'" + ReportDate.ToString("dd/MM/yyyy") + "'";
                            rpt.DataDefinition.FormulaFields["CreditDays"].Text = "'" + CreditDays + "'";
                            rpt.DataDefinition.FormulaFields["Name"].Text = "'" + ("" + Name).Replace("'", "''") + "'";
                            rpt.DataDefinition.FormulaFields["Header2"].Text = "'" + ("" + GV.BillTitle2).Replace("'", "''") + "'";
                            rpt.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl.Replace("'", "''") + "'";
                            rpt.DataDefinition.FormulaFields["FineRate"].Text = "'" + FineRate + "'";
                            rpt.DataDefinition.FormulaFields["Receiptlbl"].Text = "'" + Receiptlbl + "'";
                            rpt.DataDefinition.FormulaFields["Paymentlbl"].Text = "'" + Paymentlbl + "'";

                            rpt.DataDefinition.FormulaFields["Total Udhar"].Text = "'" + TotalUdhar.ToString("0.00") + "'";

                            rpt.SetDataSource(dsCreditRGP);
                            rptView.ReportSource = rpt;
                            this.report = rpt;

                            if (DirectExport)
                            {
                                CommonFunctions.ExportToPDF(this.report, "\\Credit Report Of " + Name + ".pdf");
                                WhatsAppFileName = Application.StartupPath + "\\Credit Report Of " + Name + ".pdf";
                            }
                            rpt = null;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from the query, the calculations or report loading all end here, and the
                // form stays open.
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }
        #endregion

        #region Other Events

        /// <summary>
        /// Refuses to leave a ComboBox whose text is not an item ComboUtils accepts; senders that
        /// are not ComboBoxes, or have empty text, pass without a check.
        /// </summary>
        private void cmbAuto_Leave(object sender, EventArgs e)
        {
            if (sender is ComboBox && ((ComboBox)sender).Text != "")
            {
                if (!ComboUtils.CanAutoCompleteCombo(((ComboBox)sender)))
                {
                    MessageBox.Show("Please Select from List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ((ComboBox)sender).Focus();
                }
            }
        }

        private void frmRptCreditReportRGP_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 27 is Escape, which closes the form; KeyPreview is on, so the form sees it
            // before the focused control.
            if (e.KeyChar == 27)
            {
                imgClose_Click(sender, e);
            }
        }

        private void frmRptCreditReportRGP_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+P prints and Ctrl+E opens the export of whatever report the viewer currently
            // shows; Enter moves focus to the next tab stop.
            if (e.Control == true && e.KeyCode == Keys.P)
            {
                this.rptView.PrintReport();
            }
            else if (e.Control == true && e.KeyCode == Keys.E)
                this.rptView.ExportReport();
            else if (e.KeyCode == Keys.Enter)
            {
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }

        /// <summary>
        /// Only acts when the sender is a ComboBox with text, handing the key to ComboUtils for
        /// autocomplete.
        /// </summary>
        private void cmbItemNameSearch_KeyUp(object sender, KeyEventArgs e)
        {
            if (sender is ComboBox && ((ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo(((ComboBox)sender), e);
            }
        }

        /// <summary>
        /// Disposes the report viewer and forces a collection as the form closes.
        /// </summary>
        private void frmRptCreditReportRGP_FormClosing(object sender, FormClosingEventArgs e)
        {
            rptView.Dispose();
            if (report != null)
            {
                report.Close();
                report.Dispose();
            }
            GC.Collect();
        }
        #endregion
    }
}
