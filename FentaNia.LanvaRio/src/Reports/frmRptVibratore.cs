/*
 * Builds and shows a Crystal Reports slip for one vibrator record, after a rights check on load.
 * The caller sets VibratoreID and the public flags before the form loads. The Load handler sets
 * the caption and weight format, then either waits for the Print button or, in ShowOnlyReport
 * mode, builds the slip at once through btnPrint_Click. That method fetches three tables, merges
 * them into DSVibratore, fills the report's formula fields, binds the report to the viewer and
 * keeps it in report for an optional PDF export.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FentaNia.Report.Reports;
using CrystalDecisions.CrystalReports.Engine;
using FentaNia.BLL;
using System.Collections.Generic;
using FentaNiaLib.Utilities;
namespace FentaNia.LanvaRio.Reports
{
    public partial class frmRptVibratore : Form
    {
        #region Variable
        /// <summary>
        /// Key passed to GetVibratoreForReport; with ShowOnlyReport it must be set before the form
        /// loads, since the slip is then built during Load.
        /// </summary>
        public long VibratoreID;
        public bool ShowOnlyReport;
        public bool IsShowToolbar;
        /// <summary>
        /// Sent as 'True' or 'False' text to both the IsPrintLastBalance and IsPrintClosingBalance
        /// formula fields.
        /// </summary>
        public bool IsPrintClosingBalance;
        public bool DirectExport;
        /// <summary>
        /// Holds the document bound to the viewer, so the PDF export uses that same document.
        /// </summary>
        ReportDocument report = new ReportDocument();
        /// <summary>
        /// Weight format: whole numbers by default, three decimals when GV.IsMg is set; read by
        /// JamaUdarFine and sent to the report.
        /// </summary>
        private string WtDecimal = "0";
        /// <summary>
        /// Set after a direct export so the caller can read the path once the form has run.
        /// </summary>
        public string FileName = "";
        #endregion

        #region Constructor


        public frmRptVibratore()
        {
            InitializeComponent();
            this.FormClosed += frmRptVibratore_FormClosed;
        }

        private void frmRptVibratore_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (report != null) { report.Close(); report.Dispose(); report = null; }
        }
        #endregion

        #region Events

        private void frmRptVibratore_Load(object sender, EventArgs e)
        {
            // Takes the character at position 91 of GV.UserRights, passes it to
            // UserRightsMgmt.UserRights and tests element 3 of the result; if that is false, the
            // form closes before any report is built.
            if (UserRightsMgmt.UserRights(GV.UserRights.Substring(91, 1))[3] == false)
            {
                this.Close(); return;
            }
            lblFormCaption.Text = "Vibrator Slip";
            // Set before the print below because btnPrint_Click sends WtDecimal to the report, and
            // the caption set above feeds the Title formula.
            if (GV.IsMg) { WtDecimal = "0.000"; }
            FormBgSettings.SetBg(this, lblFormCaption.Text, FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 92));

            // Hides the filter panel and grows the viewer into its space, then builds the slip at
            // once; btnPrint_Click never reads its null arguments.
            if (ShowOnlyReport == true)
            {
                this.pnlPrint.Visible = false;
                this.rptView.Top = this.pnlPrint.Top;
                this.rptView.Height = rptView.Height + pnlPrint.Height;
                btnPrint_Click(null, null);
            }
            else
            {
                this.pnlPrint.Visible = true;
            }

            this.rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            FillComboBoxes();
        }
        private void FillComboBoxes()
        {
          

        }
        private void imgClose_Click(object sender, EventArgs e)
        { Close(); }
        private void imgMin_Click(object sender, EventArgs e)
        { WindowState = FormWindowState.Minimized; }
        /// <summary>
        /// Errors are shown in a message box, and finally always restores the cursor.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                DataSet ds = new DataSet();
                FentaNia.BLL.Vibrator objVibrator = new FentaNia.BLL.Vibrator();
                ds = objVibrator.GetVibratoreForReport(VibratoreID, "", GV.CompanyID);

                if (report != null) { rptView.ReportSource = null; report.Close(); report.Dispose(); }
                report = new ReportDocument();

                if (ds.Tables[0].Rows.Count == 0)
                {
                    MessageBox.Show("No Record Matches with Selected Criteria", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {

                    DSVibratore OBJ = new DSVibratore();
                    // Tables 0, 1 and 2 fill Vibratore, Issue and Receipt in that order, so
                    // GetVibratoreForReport must return them in that order.
                    OBJ.Vibratore.Merge(ds.Tables[0]);
                    OBJ.Issue.Merge(ds.Tables[1]);
                    OBJ.Receipt.Merge(ds.Tables[2]);

                    rptVibratore objReport = new rptVibratore();

                    rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                    // Quotes make each value a string literal in the formula; for example,
                    // WtDecimal becomes '0.000' and a true flag becomes 'True'.
                    objReport.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
                    objReport.DataDefinition.FormulaFields["Header"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";
                    objReport.DataDefinition.FormulaFields["ClosingOpeningAmt"].Text = "''";
                    objReport.DataDefinition.FormulaFields["ClosingOpeningFine"].Text = "''";
                    objReport.DataDefinition.FormulaFields["OpeningAmt"].Text = "''";
                    objReport.DataDefinition.FormulaFields["OpeningFine"].Text = "''";
                    objReport.DataDefinition.FormulaFields["IsPrintLastBalance"].Text = "'" + IsPrintClosingBalance + "'";
                    objReport.DataDefinition.FormulaFields["IsPrintClosingBalance"].Text = "'" + IsPrintClosingBalance + "'";
                    objReport.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";

                    objReport.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";
                    objReport.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl + "'";
                    objReport.DataDefinition.FormulaFields["ShowTimeInReports"].Text = "'" + GV.ShowTimeInReports + "'";

                    objReport.SetDataSource(OBJ);
                    rptView.ReportSource = objReport;
                    report = objReport;
                }
                if (DirectExport == true && ds.Tables[0].Rows.Count > 0)
                {
                    CommonFunctions.ExportToPDF(report, "\\Vibrator.pdf");
                    // Built from Application.StartupPath and the same name that is passed to
                    // ExportToPDF.
                    FileName = Application.StartupPath + "\\Vibrator.pdf";
                }
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK); }
            finally { Cursor = Cursors.Arrow; }
        }

        /// <summary>
        /// Zero or above gets GV.CrTerm and below gets GV.DbTerm, with no decimals; for example,
        /// -1250.4 gives 1250 followed by GV.DbTerm.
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
        /// Same sign rule as JamaUdarAmount, but uses WtDecimal; with '0.000', -2.5 gives 2.500
        /// followed by GV.DbTerm.
        /// </summary>
        private string JamaUdarFine(decimal Fine)
        {
            if (Fine >= 0)
            {
                return Fine.ToString(this.WtDecimal) + " " + GV.CrTerm;
            }
            else
            {
                return (Fine * -1).ToString(this.WtDecimal) + " " + GV.DbTerm;
            }
        }

        private void cmbAuto_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Blank or space-only text skips auto-completion.
                if (((ComboBox)sender).Text.Trim() != "")
                {
                    ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
                }
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK); }
        }

        private void cmbAuto_Leave(object sender, EventArgs e)
        {
            // Any text, spaces included, that CanAutoCompleteCombo rejects brings up a message and
            // returns focus to the box.
            if (((ComboBox)sender).Text != "")
            {
                if (!ComboUtils.CanAutoCompleteCombo((ComboBox)sender))
                {
                    MessageBox.Show("Please Select from List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ((ComboBox)sender).Focus();
                }
            }
        }


        /// <summary>
        /// Character 27 is Escape; the designer sets KeyPreview, so the form sees keys before its
        /// child controls.
        /// </summary>
        private void frmRptVibratore_KeyPress(object sender, KeyPressEventArgs e)
        { if (e.KeyChar == (char)27) { imgClose_Click(sender, e); } }
        private void frmRptVibratore_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control == true && e.KeyCode == Keys.P)
            {
                rptView.PrintReport();
            }
            if (e.Control == true && e.KeyCode == Keys.E)
            {
                rptView.ExportReport();
            }
            if (e.KeyCode == Keys.Return)
            {
                // Moves to the next tab-stop control, wrapping after the last one.
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }

        #endregion
    }

}
