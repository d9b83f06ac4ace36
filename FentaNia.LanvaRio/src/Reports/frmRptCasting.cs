/*
 * Builds and shows a printable voucher for one casting record in a Crystal Reports viewer, and can
 * also save it as a PDF. The caller sets CastID, CastingType and the option flags before showing
 * the form. Load then sets the weight format and caption, and either waits for the Print button
 * or, with ShowOnlyReport, builds the report at once. btnPrint_Click fetches a five-table DataSet
 * and copies it into the typed DSCasting. It then passes the balances, formatted by JamaUdarAmount
 * and JamaUdarFine, and the title fields into report formulas.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using FentaNia.Report.Reports;
using FentaNia.BLL;
using FentaNiaLib.Utilities;

namespace FentaNia.LanvaRio.Reports
{
    public partial class frmRptCasting : Form
    {
        /// <summary>
        /// Holds the most recently built report, which is the one DirectExport writes to PDF; it is
        /// replaced on every print.
        /// </summary>
        private CrystalDecisions.CrystalReports.Engine.ReportDocument report = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
        public long CastID = 0;
        /// <summary>
        /// A value of 7 selects the issue caption and the CastingIssue page rights; any other value
        /// selects the receipt ones.
        /// </summary>
        public byte CastingType = 7;

        public bool ShowOnlyReport = false;
        public bool OnTheFlyFromBill = false;
        public bool IsShowToolbar = false;
        public bool IsPrintClosingBalance = false;
        public bool DirectExport = false;
        /// <summary>
        /// Format string for fine-metal weights. It is "0" (whole units) unless Load switches it to
        /// "0.000", so the fine text depends on Load having run before printing.
        /// </summary>
        private string WtDecimal = "0";
        /// <summary>
        /// Set only after a DirectExport run, so the caller can locate the exported file; it stays
        /// empty otherwise.
        /// </summary>
        public string FileName = "";

        public frmRptCasting()
        {
            InitializeComponent();
        }

        private void frmRptCasting_Load(object sender, EventArgs e)
        {
            if (GV.IsMg)
            {
                WtDecimal = "0.000";
            }
            if (CastingType == 7)
            {
                FormBgSettings.SetBg(this, "Casting Issue", FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, PageTypes.CastingIssue));
            }
            else
            {
                FormBgSettings.SetBg(this, "Casting Receipt", FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, PageTypes.CastingReceipt));
            }
            FillComboBoxes();
            // Hides the search panel and stretches the viewer up into its space. For example, the
            // viewer moves from top 87 to 26 and grows by the panel's height of 59, then the
            // report is built immediately.
            if (ShowOnlyReport == true)
            {
                pnlPrint.Visible = false;
                rptView.Top = pnlPrint.Top;
                rptView.Height = rptView.Height + pnlPrint.Height;
                btnPrint_Click(null, null);
            }
            else
            {
                pnlPrint.Visible = true;
            }
            rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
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

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                DataSet dsReceipt = new DataSet();
                Casting objCasting = new Casting();

                // The result is read by position: 0 is the voucher header, 1 the items, 2 the
                // opening balance, 3 the closing balance and 4 the metal lines.
                dsReceipt = objCasting.GetCastingByIDForReport(CastID, GV.IsMg, GV.RoundOffBase);

                // An empty header table means no voucher, so only the message is shown and the
                // viewer keeps whatever it showed before.
                if (dsReceipt.Tables[0].Rows.Count == 0)
                {
                    MessageBox.Show("No Record Matches with Selected Criteria", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    decimal OCash = 0;
                    decimal OFine = 0;

                    decimal CCash = 0;
                    decimal CFine = 0;
                    DataTable dtOpening = dsReceipt.Tables[2];
                    DataTable dtClosing = dsReceipt.Tables[3];
                    DataTable dtCastingSilver = dsReceipt.Tables[4];
                    if (dtOpening.Rows.Count > 0)
                    {
                        OCash = Convert.ToDecimal(dtOpening.Rows[0]["Cash"]);
                        OFine = Convert.ToDecimal(dtOpening.Rows[0]["Fine"]);
                        // A caller coming from a bill keeps its own IsPrintClosingBalance choice
                        // instead of the stored PrintBal flag. The flag is then cleared, so a
                        // later reprint reads PrintBal again.
                        if (!OnTheFlyFromBill)
                        {
                            IsPrintClosingBalance = Convert.ToBoolean(dtOpening.Rows[0]["PrintBal"]);
                        }
                        OnTheFlyFromBill = false;
                    }

                    if (dtClosing.Rows.Count > 0)
                    {
                        CCash = Convert.ToDecimal(dtClosing.Rows[0]["Cash"]);
                        CFine = Convert.ToDecimal(dtClosing.Rows[0]["Fine"]);
                    }

                    CrystalDecisions.CrystalReports.Engine.ReportDocument previousReport = report;
                    report = new CrystalDecisions.CrystalReports.Engine.ReportDocument();

                    rptCasting objRpt = new rptCasting();
                    DSCasting ds = new DSCasting();

                    // Merge with preserveChanges false copies the fetched rows into the typed
                    // tables that the report layout is bound to.
                    ds.Casting.Merge(dsReceipt.Tables[0], false);
                    ds.CastingDetails.Merge(dsReceipt.Tables[1], false);
                    ds.CastingSilver.Merge(dtCastingSilver, false);

                    rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;

                    // Each value is wrapped in single quotes so that the formula evaluates as a
                    // Crystal string literal.
                    objRpt.DataDefinition.FormulaFields["Title"].Text = "'" + this.lblFormCaption.Text + "'";
                    objRpt.DataDefinition.FormulaFields["Header"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";
                    objRpt.DataDefinition.FormulaFields["ClosingOpeningAmt"].Text = "'" + JamaUdarAmount(CCash) + "'";
                    objRpt.DataDefinition.FormulaFields["ClosingOpeningFine"].Text = "'" + JamaUdarFine(CFine) + "'";
                    objRpt.DataDefinition.FormulaFields["OpeningAmt"].Text = "'" + JamaUdarAmount(OCash) + "'";
                    objRpt.DataDefinition.FormulaFields["OpeningFine"].Text = "'" + JamaUdarFine(OFine) + "'";
                    objRpt.DataDefinition.FormulaFields["IsPrintLastBalance"].Text = "'" + IsPrintClosingBalance + "'";
                    // The same flag drives both the IsPrintLastBalance and IsPrintClosingBalance
                    // formulas.
                    objRpt.DataDefinition.FormulaFields["IsPrintClosingBalance"].Text = "'" + IsPrintClosingBalance + "'";
                    objRpt.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";                    
                    objRpt.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";
                    objRpt.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl.Replace("'", "''") + "'";
                    objRpt.DataDefinition.FormulaFields["ShowTimeInReports"].Text = "'" + GV.ShowTimeInReports + "'";
                    objRpt.SetDataSource(ds);

                    this.rptView.ReportSource = objRpt;
                    report.Close();
                    report.Dispose();
                    report = objRpt;
                    if (previousReport != null && previousReport != objRpt)
                    {
                        previousReport.Close();
                        previousReport.Dispose();
                    }
                    // Only after the report has been assigned is it exported. The stored path is
                    // built from the application startup folder and the same file name.
                    if(DirectExport)
                    {
                        CommonFunctions.ExportToPDF(report, "\\Casting.pdf");
                        FileName = System.Windows.Forms.Application.StartupPath + "\\Casting.pdf";
                    }
                }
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

        /// <summary>
        /// Zero or positive amounts get GV.CrTerm; negative ones are flipped positive and get
        /// GV.DbTerm. For example, -1250.6 rounds to "1251" followed by DbTerm.
        /// </summary>
        private string JamaUdarAmount(decimal Cash)
        {
            if (Cash >= 0)
            {
                return Cash.ToString("0") + " " + GV.CrTerm;
            }
            else
            {
                return (Cash * -1).ToString("0") + " " + GV.DbTerm;
            }
        }

        /// <summary>
        /// Uses the same sign rule as JamaUdarAmount but with the WtDecimal format. For example,
        /// -2.3456 in mg mode becomes "2.346" followed by DbTerm.
        /// </summary>
        private string JamaUdarFine(decimal Fine)
        {
            if (Fine >= 0)
            {
                return Fine.ToString(WtDecimal) + " " + GV.CrTerm;
            }
            else
            {
                return (Fine * -1).ToString(WtDecimal) + " " + GV.DbTerm;
            }
        }

        private void cmbAuto_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                // Auto-completion runs only once something other than spaces has been typed.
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

        private void cmbAuto_Leave(object sender, EventArgs e)
        {
            // Non-empty text that matches no list entry keeps focus in the combo until a list
            // value is chosen or the text is cleared.
            if (((ComboBox)sender).Text != "" && ComboUtils.CanAutoCompleteCombo((ComboBox)sender) == false)
            {
                MessageBox.Show("Please Select from List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                ((ComboBox)sender).Focus();
            }
        }

        private void frmRptCasting_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Escape)
            {
                imgClose_Click(sender, e);
            }
        }

        private void frmRptCasting_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Alt && e.KeyCode == Keys.P)
            {
                btnPrint_Click(null, null);
            }
            else if (e.KeyCode == Keys.Return)
            {
                this.SelectNextControl(ActiveControl, true, true, true, true);
            }
        }

        /// <summary>
        /// KeyPreview lets the form see these keys before the viewer does. Ctrl+P and Ctrl+E act on
        /// whatever report the viewer currently holds.
        /// </summary>
        private void frmRptCasting_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.P)
            {
                this.rptView.PrintReport();
            }
            else if (e.Control && e.KeyCode == Keys.E)
            {
                this.rptView.ExportReport();
            }
        }
    }
}
