/*
 * Caller sets LotID, ShowOnlyReport and IsPrintClosingBalance before the form loads, because Load
 * reads them once. Load runs the rights check, fixes the weight format in WtDecimal, then either
 * builds the report at once or leaves the Print button to do it. btnPrint_Click fetches three
 * tables for the lot, copies them into the typed report dataset, fills the report's formula fields
 * and hands the report to the viewer. Key handlers work form-wide because the form previews
 * keystrokes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FentaNiaLib.Utilities;
using CrystalDecisions.CrystalReports.Engine;
using FentaNia.BLL;
using FentaNia.Report.Reports;

namespace FentaNia.LanvaRio.Reports {
    public partial class frmRptAdvMelting : Form {
        public long LotID;
        public bool ShowOnlyReport;
        public bool IsShowToolbar;
        public bool IsPrintClosingBalance;
        public frmRptAdvMelting() {
            InitializeComponent();
            this.FormClosed += (s, a) => {
                report.Close();
                report.Dispose();
                report = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
            };
        }
        private void frmRptAdvMelting_Load(object sender, EventArgs e) {
            // One character of the rights string is turned into flags; if flag 3 is false the form
            // closes before anything is loaded.
            if (UserRightsMgmt.UserRights(GV.UserRights.Substring(81, 1))[3] == false) {
                Close();
                return;
            }
            this.lblFormCaption.Text = "AdvMelting Slip";
            // Weights print with no decimals by default; under GV.IsMg, 12.3456 formats as
            // "12.346" instead of "12".
            if (GV.IsMg) WtDecimal = "0.000";
            FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 82));
            // Report-only mode hides the search panel and stretches the viewer up into its space,
            // then builds the report at once since no Print button is visible.
            if (ShowOnlyReport == true) {
                pnlPrint.Visible = false;
                rptView.Top = pnlPrint.Top;
                rptView.Height = rptView.Height + pnlPrint.Height;
                btnPrint_Click(null, null);
            } else {
                pnlPrint.Visible = true;
            }
            rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            FillComboBoxes();
        }
        private void FillComboBoxes() {
        }
        private void imgClose_Click(object sender, EventArgs e) { this.Close(); }
        private void imgMin_Click(object sender, EventArgs e) { this.WindowState = FormWindowState.Minimized; }
        private void btnPrint_Click(object sender, EventArgs e){
            try
            {
                this.Cursor = Cursors.WaitCursor;
                DataSet _dsAdvMelting = new DataSet();
                BLL.AdvMelting _objAdvMelting = new AdvMelting();
                // Expects three tables in order (slip, issues, orders); only the first is checked
                // for rows, and on empty the viewer keeps whatever it showed before.
                _dsAdvMelting = _objAdvMelting.GetAdvMeltingForReport(LotID, GV.IsMg, GV.RoundOffBase);
                if (_dsAdvMelting.Tables[0].Rows.Count == 0) {
                    MessageBox.Show("No Record Matches with Selected Criteria", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                DSAdvMelting dsAdvMelting = new DSAdvMelting();
                // Merging with preserveChanges false lets the fetched rows overwrite any matching
                // rows in the typed tables.
                dsAdvMelting.AdvMelting.Merge(_dsAdvMelting.Tables[0], false);
                dsAdvMelting.AdvMeltingIssue.Merge(_dsAdvMelting.Tables[1], false);
                dsAdvMelting.AdvMeltingOrder.Merge(_dsAdvMelting.Tables[2], false);

                FentaNia.Report.Reports.rptAdvMelting rpt = new FentaNia.Report.Reports.rptAdvMelting();
                rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                // Formula text must be a quoted literal, so each value is wrapped in single
                // quotes; the bool becomes 'True' or 'False'.
                rpt.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
                rpt.DataDefinition.FormulaFields["Header"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";
                // Opening and closing balance fields are always sent blank from this screen.
                rpt.DataDefinition.FormulaFields["ClosingOpeningAmt"].Text = "''";
                rpt.DataDefinition.FormulaFields["ClosingOpeningFine"].Text = "''";
                rpt.DataDefinition.FormulaFields["OpeningAmt"].Text = "''";
                rpt.DataDefinition.FormulaFields["OpeningFine"].Text = "''";
                rpt.DataDefinition.FormulaFields["IsPrintLastBalance"].Text = "'" + this.IsPrintClosingBalance + "'";
                rpt.DataDefinition.FormulaFields["IsPrintClosingBalance"].Text = "'" + this.IsPrintClosingBalance + "'";
                rpt.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                rpt.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";
                rpt.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl.Replace("'", "''") + "'";
                rpt.SetDataSource(dsAdvMelting);
                rptView.ReportSource = rpt;
                report.Close();
                report.Dispose();
                report = rpt;
            }catch (Exception ex){
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }finally{
                // Runs even after the empty-result return, so the cursor is always restored.
                this.Cursor = Cursors.Arrow;
            }            
        }        
        private CrystalDecisions.CrystalReports.Engine.ReportDocument report = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
        /// <summary>
        /// Numeric format string shared by the report and JamaUdarFine; Load may change it.
        /// </summary>
        string WtDecimal = "0";
        /// <summary>
        /// Zero and positive amounts get the credit term, negatives are flipped and get the debit
        /// term: -150.6 gives "151" followed by GV.DbTerm.
        /// </summary>
        private string JamaUdarAmount(decimal Cash) {
            if (Cash >= 0) return Cash.ToString("0") + " " + GV.CrTerm;
            return (Cash * -1).ToString("0") + " " + GV.DbTerm;
        }
        /// <summary>
        /// Same sign rule for weights, using WtDecimal: with three decimals, -2.5 gives "2.500"
        /// followed by GV.DbTerm.
        /// </summary>
        private string JamaUdarFine(decimal Fine) {
            if (Fine >= 0) return Fine.ToString(WtDecimal) + " " + GV.CrTerm;
            return (Fine * -1).ToString(WtDecimal) + " " + GV.DbTerm;
        }
        private void cmbAuto_KeyUp(object sender, KeyEventArgs e) {
            try {
                // Blank text skips autocomplete; any error is shown rather than thrown.
                if (((ComboBox)sender).Text.Trim() == "") return;
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, GV.MsgTitle, System.Windows.Forms.MessageBoxButtons.OK);
            }
        }
        private void cmbAuto_Leave(object sender, EventArgs e) {
            // An empty combo may be left; text that matches no list item keeps focus in the combo.
            if (((ComboBox)sender).Text == "") return;
            if (ComboUtils.CanAutoCompleteCombo((ComboBox)sender) == false) {
                MessageBox.Show("Please Select from List", GV.MsgTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                ((ComboBox)sender).Focus();
            }
        }
        /// <summary>
        /// Key char 27 is Escape, which closes the form like the close image.
        /// </summary>
        private void frmRptAdvMelting_KeyPress(object sender, KeyPressEventArgs e) { if (e.KeyChar == 27) imgClose_Click(sender, e); }
        private void frmRptAdvMelting_KeyDown(object sender, KeyEventArgs e) {
            // Ctrl+P prints and Ctrl+E exports the report in the viewer; Enter moves focus to the
            // next control in tab order.
            if (e.Control == true && e.KeyCode == Keys.P) rptView.PrintReport();
            if (e.Control == true && e.KeyCode == Keys.E) rptView.ExportReport();
            if (e.KeyCode == Keys.Enter) { this.SelectNextControl(this.ActiveControl, true, true, true, true); } 
        }
    }
}
