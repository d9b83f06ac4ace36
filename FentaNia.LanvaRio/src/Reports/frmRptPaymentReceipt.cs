/*
 * Builds a payment or receipt voucher for one record and shows it in a Crystal Reports viewer.
 * Callers set the public fields before showing the form. The Load handler checks rights and themes
 * the form, and when ShowOnlyReport is set it runs the print handler at once. That handler fetches
 * the voucher rows and the account's opening and closing balances, scales the amounts by
 * GV.AmountPer, picks a layout from GV.PayReceipt, GV.CompanyID and GV.IsCombinePaymentReceipt,
 * fills the layout's formula fields and binds it to the viewer. The chosen document is kept in
 * report so DirectExport can write it to PDF, and key handlers add Escape, Ctrl+P, Ctrl+E and
 * Enter shortcuts.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Drawing.Printing;
using FentaNia.BLL;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using FentaNia.Report.Reports;
using CrystalDecisions.Shared;
using System.Linq;
using FentaNiaLib.Utilities;

namespace FentaNia.LanvaRio.Reports
{
    public partial class frmRptPaymentReceipt : Form
    {
        /// <summary>
        /// Holds the document last bound to the viewer; the print handler replaces it on each run,
        /// and the PDF export step reads it after the layout branch.
        /// </summary>
        CrystalDecisions.CrystalReports.Engine.ReportDocument report = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
        /// <summary>
        /// Voucher ID used when cmbRecNo has no selection; it is narrowed to int for the query, so
        /// a value outside Int32 range throws OverflowException, which the print handler's catch
        /// shows as a message.
        /// </summary>
        public long RecID;
        /// <summary>
        /// Only the value 5 changes behaviour: it themes the form with GV.DbTerm instead of
        /// GV.CrTerm when vouchers are not combined.
        /// </summary>
        public byte PRType = 0;
        /// <summary>
        /// When true, Load hides the search panel and builds the voucher straight away without
        /// waiting for the button.
        /// </summary>
        public bool ShowOnlyReport = false;
        public bool IsShowToolbar = false;
        /// <summary>
        /// Passed to both balance formula fields; the print handler overwrites it from the
        /// opening-balance row's PrintBal unless OnTheFlyPaymentReceipt is set.
        /// </summary>
        public bool IsPrintClosingBalance = false;
        /// <summary>
        /// Keeps the caller's IsPrintClosingBalance instead of taking the per-account PrintBal
        /// flag.
        /// </summary>
        public bool OnTheFlyPaymentReceipt = false;
        /// <summary>
        /// After a non-empty result, also exports the bound document as PDF and records the path in
        /// FileName.
        /// </summary>
        public bool DirectExport = false;
        public string FileName = "";
        /// <summary>
        /// Base name, without extension, of the external .rpt layout used by the CommonPayReceipt
        /// combined branch; Load sets it from GV.PayRecFormat.
        /// </summary>
        public string ReportTxt = "";

        public frmRptPaymentReceipt()
        {
            InitializeComponent();
            FormClosed += delegate { GM.ShowReport(rptView, null); };
        }

        /// <summary>
        /// Runs once when the form is shown; callers must set the public fields beforehand, because
        /// ShowOnlyReport triggers the print handler from here.
        /// </summary>
        private void frmRptPaymentReceipt_Load(object sender, EventArgs e)
        {
            #region Check Rights
            // The rights string is read at character 15; when the fourth flag returned for it is
            // false, the form closes before any theming or data load happens.
            if (UserRightsMgmt.UserRights(GV.UserRights.Substring(15, 1))[3] == false) { Close(); return; }
            #endregion
            ReportTxt = GV.PayRecFormat;
            // WtDecimal feeds JamaUdarFine's format: with "0.000" a fine of 12.3456 prints as
            // 12.346, and with the default "0" it prints as 12.
            if (GV.IsMg)
            {
                WtDecimal = "0.000";
            }
            // The background caption follows the voucher kind: combined vouchers use "Voucher",
            // PRType 5 uses the debit term and all other types use the credit term.
            if (GV.IsCombinePaymentReceipt)
            {
                FentaNiaLib.Utilities.FormBgSettings.SetBg(this, "Voucher", FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 16));
            }
            else if (PRType == 5)
            {
                FentaNiaLib.Utilities.FormBgSettings.SetBg(this, GV.DbTerm, FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 16));
            }
            else
            {
                FentaNiaLib.Utilities.FormBgSettings.SetBg(this, GV.CrTerm, FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 16));
            }
            // The viewer takes over the hidden panel's space by moving up to the panel's top and
            // growing by its height; with the designer's 59-pixel panel, a 607-pixel viewer
            // becomes 666 pixels tall.
            if (ShowOnlyReport == true)
            {
                pnlPrint.Visible = false;
                rptView.Top = pnlPrint.Top;
                rptView.Height += pnlPrint.Height;
                // Called directly with null arguments; the handler ignores sender and event args,
                // so this just builds the voucher during Load.
                btnPrint_Click(null, null);
            }
            else
            {
                pnlPrint.Visible = true;
            }
            rptView.ToolPanelView = ToolPanelViewType.None;
            FillComboBoxes();
        }

        private void FillComboBoxes()
        {

        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Wired to the Print button and called from Load; every run rebuilds the voucher from
        /// scratch, rebinding the viewer and replacing report.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                DataTable dt = new DataTable();

                FentaNia.BLL.Receipt r = new FentaNia.BLL.Receipt();
                // When cmbRecNo has no selection (SelectedIndex -1), the caller's RecID is used;
                // the name text and date range are passed along with the current company.
                dt = r.GetReceiptForReport(Convert.ToInt32(cmbRecNo.SelectedIndex < 0 ? RecID : cmbRecNo.SelectedValue), cmbName.Text.Trim(), dtpFromDateSearch.Value, dtpToDateSearch.Value, GV.CompanyID);
                // An empty result only warns; the form stays open and nothing new is bound.
                if (dt.Rows.Count <= 0)
                {
                    MessageBox.Show("No Record Matches with Selected Criteria", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    decimal OpeningCashBal = 0, ClosingCashBal = 0;
                    decimal OpeningFineBal = 0, ClosingFineBal = 0;

                    // Balances are read for the date and account of the first row only.
                    DateTime Date = Convert.ToDateTime(dt.Rows[0]["Date"]);
                    long AccID = Convert.ToInt64(dt.Rows[0]["AccID"]);

                    // Expects two tables, the opening balance first and the closing balance
                    // second; fewer tables throw, and the catch shows the error.
                    DataSet DSAcc = new FentaNia.BLL.Customer().GetAccountSumByDateAndAccountID(Date, AccID, GV.CompanyID, GV.QtyUnitInAcc);
                    DataTable AccOpeningBal = DSAcc.Tables[0];
                    DataTable AccClosingBal = DSAcc.Tables[1];

                    // With no opening row, the balances stay 0 and IsPrintClosingBalance keeps its
                    // current value.
                    if (AccOpeningBal.Rows.Count > 0)
                    {
                        // Cash is scaled by GV.AmountPer as a percentage: 1000 with AmountPer 50
                        // gives 500, and an AmountPer of 100 leaves it unchanged.
                        OpeningCashBal = Convert.ToDecimal(AccOpeningBal.Rows[0]["Cash"]) * GV.AmountPer / 100;
                        OpeningFineBal = Convert.ToDecimal(AccOpeningBal.Rows[0]["Fine"]);
                        if (!OnTheFlyPaymentReceipt)
                        {
                            IsPrintClosingBalance = Convert.ToBoolean(AccOpeningBal.Rows[0]["PrintBal"]);
                        }
                    }
                    if (AccClosingBal.Rows.Count > 0)
                    {
                        ClosingCashBal = Convert.ToDecimal(AccClosingBal.Rows[0]["Cash"]) * GV.AmountPer / 100;
                        ClosingFineBal = Convert.ToDecimal(AccClosingBal.Rows[0]["Fine"]);
                    }
                    // Scales each row's Amount and KasarAmount in place by the same percentage
                    // before the table is bound, so the report shows scaled figures; a DBNull in
                    // either column throws InvalidCastException.
                    for (int i = 0; i <= dt.Rows.Count - 1; i++)
                    {
                        dt.Rows[i]["KasarAmount"] = Convert.ToDecimal(dt.Rows[i]["KasarAmount"]) * GV.AmountPer / 100;
                        dt.Rows[i]["Amount"] = Convert.ToDecimal(dt.Rows[i]["Amount"]) * GV.AmountPer / 100;
                    }

                    // A fresh empty document is set first, so report holds no layout from an
                    // earlier run when no branch below assigns one.
                    report = new ReportDocument();
                    // GV.PayReceipt picks the layout family; within "PayReceipt", a CompanyID of
                    // 6120 takes precedence over the combined setting.
                    if (GV.PayReceipt == "PayReceipt")
                    {
                        if (GV.CompanyID == 6120)
                        {
                            CrystalDecisions.CrystalReports.Engine.ReportDocument rptPayReceiptCombine = new rptPayReceiptCombine_For_Talrizo();
                            DSPayReceipt ds = new DSPayReceipt();
                            this.rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                            // Formula field values are Crystal string literals, so each value is
                            // wrapped in single quotes; a bool such as IsPrintClosingBalance
                            // becomes 'True' or 'False'.
                            rptPayReceiptCombine.DataDefinition.FormulaFields["Title"].Text = "'" + this.lblFormCaption.Text.Replace("'", "''") + "'";
                            rptPayReceiptCombine.DataDefinition.FormulaFields["Header"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";
                            // Balances reach the report as formatted text with a credit or debit
                            // suffix from JamaUdarAmount, not as numbers.
                            rptPayReceiptCombine.DataDefinition.FormulaFields["ClosingOpeningAmt"].Text = "'" + JamaUdarAmount(ClosingCashBal) + "'";
                            rptPayReceiptCombine.DataDefinition.FormulaFields["OpeningAmt"].Text = "'" + JamaUdarAmount(OpeningCashBal) + "'";
                            rptPayReceiptCombine.DataDefinition.FormulaFields["IsPrintLastBalance"].Text = "'" + IsPrintClosingBalance + "'";
                            rptPayReceiptCombine.DataDefinition.FormulaFields["IsPrintClosingBalance"].Text = "'" + IsPrintClosingBalance + "'";
                            rptPayReceiptCombine.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";
                            rptPayReceiptCombine.DataDefinition.FormulaFields["ShowTimeInReports"].Text = "'" + GV.ShowTimeInReports + "'";
                            rptPayReceiptCombine.SetDataSource(dt);
                            // Stored in report as well as bound to the viewer, so the DirectExport
                            // step below exports the same document.
                            report = rptPayReceiptCombine;
                            GM.ShowReport(rptView, rptPayReceiptCombine);
                        }
                        else if (GV.IsCombinePaymentReceipt)
                        {
                            // Same formula fields and data as the branch above, using the standard
                            // combined layout.
                            CrystalDecisions.CrystalReports.Engine.ReportDocument rptPayReceiptCombine = new rptPayReceiptCombine();
                            DSPayReceipt ds = new DSPayReceipt();
                            this.rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                            rptPayReceiptCombine.DataDefinition.FormulaFields["Title"].Text = "'" + this.lblFormCaption.Text.Replace("'", "''") + "'";
                            rptPayReceiptCombine.DataDefinition.FormulaFields["Header"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";
                            rptPayReceiptCombine.DataDefinition.FormulaFields["ClosingOpeningAmt"].Text = "'" + JamaUdarAmount(ClosingCashBal) + "'";
                            rptPayReceiptCombine.DataDefinition.FormulaFields["OpeningAmt"].Text = "'" + JamaUdarAmount(OpeningCashBal) + "'";
                            rptPayReceiptCombine.DataDefinition.FormulaFields["IsPrintLastBalance"].Text = "'" + IsPrintClosingBalance + "'";
                            rptPayReceiptCombine.DataDefinition.FormulaFields["IsPrintClosingBalance"].Text = "'" + IsPrintClosingBalance + "'";
                            rptPayReceiptCombine.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";
                            rptPayReceiptCombine.DataDefinition.FormulaFields["ShowTimeInReports"].Text = "'" + GV.ShowTimeInReports + "'";
                            rptPayReceiptCombine.SetDataSource(dt);
                            report = rptPayReceiptCombine;
                            GM.ShowReport(rptView, rptPayReceiptCombine);  
                        }
                        else
                        {
                            // Single-voucher layout, used when vouchers are not combined.
                            CrystalDecisions.CrystalReports.Engine.ReportDocument rptPayReceipt = new rptPayReceipt();
                            DSPayReceipt ds = new DSPayReceipt();
                            this.rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                            rptPayReceipt.DataDefinition.FormulaFields["Title"].Text = "'" + this.lblFormCaption.Text.Replace("'", "''") + "'";
                            rptPayReceipt.DataDefinition.FormulaFields["Header"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";
                            rptPayReceipt.DataDefinition.FormulaFields["ClosingOpeningAmt"].Text = "'" + JamaUdarAmount(ClosingCashBal) + "'";
                            rptPayReceipt.DataDefinition.FormulaFields["OpeningAmt"].Text = "'" + JamaUdarAmount(OpeningCashBal) + "'";
                            rptPayReceipt.DataDefinition.FormulaFields["IsPrintLastBalance"].Text = "'" + IsPrintClosingBalance + "'";
                            rptPayReceipt.DataDefinition.FormulaFields["IsPrintClosingBalance"].Text = "'" + IsPrintClosingBalance + "'";                            
                            rptPayReceipt.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";
                            rptPayReceipt.DataDefinition.FormulaFields["ShowTimeInReports"].Text = "'" + GV.ShowTimeInReports + "'";
                            rptPayReceipt.SetDataSource(dt);
                            report = rptPayReceipt;
                            GM.ShowReport(rptView, rptPayReceipt);
                        }
                    }
                    else if (GV.PayReceipt == "PayReceiptForVelveTia")
                    {
                        new CommonFunctions().Amt2Wrds(Math.Abs(ClosingCashBal));

                        // Fills the same fields as the other layouts, plus CompanyName.
                        CrystalDecisions.CrystalReports.Engine.ReportDocument rptPayReceiptCombine = new rptPayReceiptCombineForVelveTiaNew();
                        DSPayReceipt ds = new DSPayReceipt();
                        this.rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                        rptPayReceiptCombine.DataDefinition.FormulaFields["Title"].Text = "'" + this.lblFormCaption.Text.Replace("'", "''") + "'";
                        rptPayReceiptCombine.DataDefinition.FormulaFields["Header"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";
                        rptPayReceiptCombine.DataDefinition.FormulaFields["ClosingOpeningAmt"].Text = "'" + JamaUdarAmount(ClosingCashBal) + "'";
                        rptPayReceiptCombine.DataDefinition.FormulaFields["OpeningAmt"].Text = "'" + JamaUdarAmount(OpeningCashBal) + "'";
                        rptPayReceiptCombine.DataDefinition.FormulaFields["IsPrintLastBalance"].Text = "'" + IsPrintClosingBalance + "'";
                        rptPayReceiptCombine.DataDefinition.FormulaFields["IsPrintClosingBalance"].Text = "'" + IsPrintClosingBalance + "'";
                        rptPayReceiptCombine.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";
                        rptPayReceiptCombine.DataDefinition.FormulaFields["ShowTimeInReports"].Text = "'" + GV.ShowTimeInReports + "'";
                        rptPayReceiptCombine.DataDefinition.FormulaFields["CompanyName"].Text = "'" + ("" + GV.CompanyName).Replace("'", "''") + "'";
                        rptPayReceiptCombine.SetDataSource(dt);
                        report = rptPayReceiptCombine;
                        GM.ShowReport(rptView, rptPayReceiptCombine);
                    }
                    else if (GV.PayReceipt == "CommonPayReceipt")
                    {
                        if (GV.IsCombinePaymentReceipt)
                        {
                            // The layout is chosen at run time from an .rpt file named by
                            // ReportTxt; when the file is absent, no layout is assigned, no
                            // message is shown and the viewer keeps whatever source it had.
                            if (System.IO.File.Exists(ReportTxt + ".rpt"))
                            {
                                CrystalDecisions.CrystalReports.Engine.ReportDocument rptPayReceiptCombine = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                                DSPayReceipt ds = new DSPayReceipt();
                                this.rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                                // The load path is built from the application startup folder.
                                rptPayReceiptCombine.Load(System.Windows.Forms.Application.StartupPath + @"\" + ReportTxt + ".rpt");
                                rptPayReceiptCombine.DataDefinition.FormulaFields["Title"].Text = "'" + this.lblFormCaption.Text.Replace("'", "''") + "'";
                                rptPayReceiptCombine.DataDefinition.FormulaFields["Header"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";
                                rptPayReceiptCombine.DataDefinition.FormulaFields["ClosingOpeningAmt"].Text = "'" + JamaUdarAmount(ClosingCashBal) + "'";
                                rptPayReceiptCombine.DataDefinition.FormulaFields["OpeningAmt"].Text = "'" + JamaUdarAmount(OpeningCashBal) + "'";
                                rptPayReceiptCombine.DataDefinition.FormulaFields["IsPrintLastBalance"].Text = "'" + IsPrintClosingBalance + "'";
                                rptPayReceiptCombine.DataDefinition.FormulaFields["IsPrintClosingBalance"].Text = "'" + IsPrintClosingBalance + "'";
                                rptPayReceiptCombine.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";
                                rptPayReceiptCombine.DataDefinition.FormulaFields["ShowTimeInReports"].Text = "'" + GV.ShowTimeInReports + "'";
                                rptPayReceiptCombine.SetDataSource(dt);
                                report = rptPayReceiptCombine;
                                GM.ShowReport(rptView, rptPayReceiptCombine);
                            }
                        }
                        else
                        {
                            CrystalDecisions.CrystalReports.Engine.ReportDocument rptPayReceipt = new rptPayReceipt();
                            DSPayReceipt ds = new DSPayReceipt();
                            this.rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                            rptPayReceipt.DataDefinition.FormulaFields["Title"].Text = "'" + this.lblFormCaption.Text.Replace("'", "''") + "'";
                            rptPayReceipt.DataDefinition.FormulaFields["Header"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";
                            rptPayReceipt.DataDefinition.FormulaFields["ClosingOpeningAmt"].Text = "'" + JamaUdarAmount(ClosingCashBal) + "'";
                            rptPayReceipt.DataDefinition.FormulaFields["OpeningAmt"].Text = "'" + JamaUdarAmount(OpeningCashBal) + "'";
                            rptPayReceipt.DataDefinition.FormulaFields["IsPrintLastBalance"].Text = "'" + IsPrintClosingBalance + "'";
                            rptPayReceipt.DataDefinition.FormulaFields["IsPrintClosingBalance"].Text = "'" + IsPrintClosingBalance + "'";
                            rptPayReceipt.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";
                            rptPayReceipt.DataDefinition.FormulaFields["ShowTimeInReports"].Text = "'" + GV.ShowTimeInReports + "'";
                            rptPayReceipt.SetDataSource(dt);
                            report = rptPayReceipt;
                            GM.ShowReport(rptView, rptPayReceipt);
                        }
                    }
                    else
                    {
                        // Any other GV.PayReceipt value shows this message and closes the form.
                        MessageBox.Show("Report Format Not Available", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.Close();
                    }
                    // FileName is set to the PDF path in the startup folder only after the export
                    // call returns; if the export throws, the catch shows the message and FileName
                    // is left unchanged.
                    if (DirectExport)
                    {
                        CommonFunctions.ExportToPDF(report, "" + @"\PaymentReceipt.pdf");
                        FileName = Application.StartupPath + @"\PaymentReceipt.pdf";
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in the query, balance lookup, scaling or layout setup ends up here
                // as a plain message, and the form stays open.
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                // Runs on every path, including the empty-result warning and errors, so the wait
                // cursor is always reset.
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Formats a cash balance with two decimals and a side label: zero and positive values get
        /// GV.CrTerm, and negatives are negated and get GV.DbTerm, so -250.5 gives "250.50 "
        /// followed by the debit term.
        /// </summary>
        private string JamaUdarAmount(decimal Cash)
        {
            if (Cash >= 0)
            {
                return Cash.ToString("0.00") + " " + GV.CrTerm;
            }
            else
            {
                return ((Cash * -1).ToString("0.00")) + " " + GV.DbTerm;
            }
        }
        /// <summary>
        /// Weight format for JamaUdarFine; Load switches it to three decimals when GV.IsMg is set.
        /// </summary>
        string WtDecimal = "0";
        /// <summary>
        /// Same sign rule as JamaUdarAmount, applied to fine balances with WtDecimal instead of two
        /// fixed decimals.
        /// </summary>
        private string JamaUdarFine(decimal Fine)
        {
            if (Fine >= 0)
            {
                return Fine.ToString(WtDecimal) + " " + GV.CrTerm;
            }
            else
            {
                return ((Fine * -1).ToString(WtDecimal)) + " " + GV.DbTerm;
            }
        }

        /// <summary>
        /// Shared KeyUp handler for cmbName and cmbRecNo; blank text is skipped, so clearing the
        /// box does not trigger auto-completion.
        /// </summary>
        private void cmbAuto_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (((ComboBox)sender).Text.Trim() != "")
                {
                    ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Shared Leave handler: text that ComboUtils cannot match to a list item shows a message
        /// and puts focus back on the combo, so the user is held there until the entry matches or
        /// is cleared.
        /// </summary>
        private void cmbAuto_Leave(object sender, EventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                if (ComboUtils.CanAutoCompleteCombo((ComboBox)sender) == false)
                {
                    MessageBox.Show("Please Select from List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ((ComboBox)sender).Focus();
                }
            }
        }

        private void frmRptPaymentReceipt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 27 is Escape and closes the form through the same path as the close image;
            // KeyPreview is set in the designer, so this fires whichever control has focus.
            if (e.KeyChar == 27)
            {
                imgClose_Click(sender, e);
            }
        }
        
        private void frmRptPaymentReceipt_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+P and Ctrl+E use the viewer's own print and export dialogs on whatever document
            // the viewer currently shows.
            if (e.Control && e.KeyCode == Keys.P)
            {
                rptView.PrintReport();
            }
            if (e.Control && e.KeyCode == Keys.E)
            {
                rptView.ExportReport();
            }
            else if (e.KeyCode == Keys.Enter)
            {
                // Enter moves focus to the next control in tab order and wraps at the end; this
                // branch is chained after the Ctrl+E test, but both tests cannot be true for the
                // same key.
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }

        public void PrintReport(string ReportName)
        {
        }
    }
}
