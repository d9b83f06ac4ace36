/*
 * Shows a Crystal Reports slip for one lot. The caller sets the public fields. Load then picks the
 * caption and page rights from NCType. The print handler fetches three tables for LotID, merges
 * them into the typed report dataset, fills the report's formula fields and hands the report to
 * the viewer. When ShowOnlyReport is set, Load hides the panel with the Print button and calls the
 * print handler itself. Key handlers give Escape to close, Ctrl+P to print, Ctrl+E to export and
 * Enter to move focus.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNiaLib.Utilities;

namespace FentaNia.LanvaRio.Reports
{
    public partial class frmRptNachak : Form
    {
        public frmRptNachak() { InitializeComponent(); this.FormClosed += (s, e) => GM.ShowReport(rptView, null); }
        CrystalDecisions.CrystalReports.Engine.ReportDocument report = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
        /// <summary>
        /// A .NET numeric format string for weights: "0" rounds 12.3456 to "12", while "0.000"
        /// gives "12.346".
        /// </summary>
        private string WtDecimal = "0";
        /// <summary>
        /// Load and the print handler read these public fields, so the caller must set them before
        /// the form is shown.
        /// </summary>
        public long LotID;
        public bool ShowOnlyReport;
        public bool IsShowToolbar;
        public bool IsPrintClosingBalance;
        public int NCType;
        private void frmRptNachak_Load(object sender, EventArgs e)
        {
            // This must come before the print call below, because the ShowOnlyReport path prints
            // straight from Load.
            if (GV.IsMg) { WtDecimal = "0.000"; }
            // Only NCType 32 gives the Nachak caption and rights page 150; every other value gives
            // Cutting Slip and page 151. The caption also becomes the report title, so it must be
            // set before printing.
            if (NCType == 32)
            {
                lblFormCaption.Text = "Nachak Slip";
                FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 150));
            }
            else { lblFormCaption.Text = "Cutting Slip"; FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 151)); }
            // The viewer takes the hidden panel's space: with the designer sizes, Top moves from
            // 87 to 26 and the height grows from 607 to 666 (607 + 59).
            if (ShowOnlyReport) { pnlPrint.Visible = false; rptView.Top = pnlPrint.Top; rptView.Height = rptView.Height + pnlPrint.Height; btnPrint_Click(null, null); }
            else { pnlPrint.Visible = true; }
            rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            FillComboBoxes();
        }
        private void FillComboBoxes()
        {
        }

        private void imgClose_Click(object sender, EventArgs e) { this.Close(); }
        private void imgMin_Click(object sender, EventArgs e) { this.WindowState = FormWindowState.Minimized; }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                DataSet ds = new DataSet();
                Nachak obj = new Nachak();
                // Table 0 holds the header, table 1 the issues and table 2 the returns, going by
                // the merges below.
                ds = obj.GetNachakForReport(LotID, GV.IsMg, GV.RoundOffBase);
                // When the header table is empty, a message shows and the viewer keeps its
                // previous report; the finally block still restores the cursor.
                if (ds.Tables[0].Rows.Count == 0)
                {

                    MessageBox.Show("No Record Matches with Selected Criteria", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation); return;
                }
                else
                {

                    FentaNia.Report.Reports.DSNachak dpNachak = new FentaNia.Report.Reports.DSNachak();
                    // Merging with preserveChanges false copies the fetched rows into the typed
                    // tables that the report layout is bound to.
                    dpNachak.Nachak.Merge(ds.Tables[0], false);
                    dpNachak.NachakIssue.Merge(ds.Tables[1], false);
                    dpNachak.NachakReturn.Merge(ds.Tables[2], false);
                    FentaNia.Report.Reports.rptNachak rpt = new FentaNia.Report.Reports.rptNachak();
                    rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                    // Each formula text is wrapped in single quotes so that Crystal reads it as a
                    // string literal; a bool becomes 'True' or 'False'.
                    rpt.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
                    rpt.DataDefinition.FormulaFields["Header"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";
                    // The four opening and closing amount fields are always given empty strings
                    // here.
                    rpt.DataDefinition.FormulaFields["ClosingOpeningAmt"].Text = "''";
                    rpt.DataDefinition.FormulaFields["ClosingOpeningFine"].Text = "''";
                    rpt.DataDefinition.FormulaFields["OpeningAmt"].Text = "''";
                    rpt.DataDefinition.FormulaFields["OpeningFine"].Text = "''";
                    rpt.DataDefinition.FormulaFields["IsPrintLastBalance"].Text = "'" + this.IsPrintClosingBalance + "'";
                    rpt.DataDefinition.FormulaFields["IsPrintClosingBalance"].Text = "'" + this.IsPrintClosingBalance + "'";
                    rpt.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                    rpt.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'"; rpt.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl.Replace("'", "''") + "'";
                    // The data source is set after the formulas, and assigning the report to the
                    // viewer displays it.
                    rpt.SetDataSource(dpNachak);
                    CrystalDecisions.CrystalReports.Engine.ReportDocument oldRpt = rptView.ReportSource as CrystalDecisions.CrystalReports.Engine.ReportDocument;
                    rptView.ReportSource = rpt;
                    if (oldRpt != null && oldRpt != rpt) { oldRpt.Close(); oldRpt.Dispose(); }
                }

            }
            catch (Exception es)
            {
                // A failure in the fetch, the merge or a formula lookup only shows its message;
                // the viewer is left as it was.
                MessageBox.Show(es.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }



        private string JamaUdarAmount(decimal Cash)
        {
            if (Cash >= 0)
                return Cash.ToString("0") + " " + GV.CrTerm;
            else
                return (Cash * (-1)).ToString("0") + " " + GV.DbTerm;
        }

        private string JamaUdarFine(decimal Fine)
        {
            if (Fine >= 0)
                return Fine.ToString(WtDecimal) + " " + GV.CrTerm;
            else
                return (Fine * (-1)).ToString(WtDecimal) + " " + GV.DbTerm;
        }


        private void cmbAuto_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Blank text skips auto-completion.
                if (((ComboBox)sender).Text.Trim() != "")
                    ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
        }

        private void cmbAuto_Leave(object sender, EventArgs e)
        {
            // Non-empty text that matches no list item pulls focus back to the box; blank text may
            // leave.
            if (((ComboBox)sender).Text != "" && !ComboUtils.CanAutoCompleteCombo((ComboBox)sender))
            {
                MessageBox.Show("Please Select from List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); ((ComboBox)sender).Focus();
            }
        }

        private void frmRptNachak_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 27 is Escape. KeyPreview, set in the designer, lets the form see keys
            // before its controls do.
            if (e.KeyChar == 27)
                imgClose_Click(sender, e);
        }

        private void frmRptNachak_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+P and Ctrl+E act on whatever report the viewer holds. Enter belongs to the else
            // of the Ctrl+E check, so it only moves focus when Ctrl+E did not match.
            if (e.Control && e.KeyCode == Keys.P)
                this.rptView.PrintReport();
            if (e.Control && e.KeyCode == Keys.E)
                this.rptView.ExportReport();
            else if (e.KeyCode == Keys.Enter)
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
        }
    }
}
