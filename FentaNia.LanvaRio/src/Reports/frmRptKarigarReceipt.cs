/*
 * Shows a Crystal report of karigar receipts for the chosen account, and runs it as soon as the
 * form loads. Callers set the public fields before showing the form. Load copies those fields into
 * the filter controls, and btnPrint_Click reads the controls back, queries KarigarIR and binds the
 * result with title, header, date and weight-format formulas. With ShowOnlyReport set, the filter
 * panel is hidden and an empty result closes the form. Keyboard shortcuts print, export, move
 * focus on Enter and close on Escape.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FentaNia.BLL;

namespace FentaNia.LanvaRio.Reports
{
    public partial class frmRptKarigarReceipt : Form
    {
        /// <summary>
        /// When true, Load hides the filter panel and applies the caller's dates and account, and
        /// an empty result closes the form.
        /// </summary>
        public bool ShowOnlyReport = false;
        public bool IsShowToolbar = false;
        public int ReportType = 0;
        public bool IncludeOpening = true;
        public long AccID = 0;
        public long BillID = 0;
        public DateTime? FromDate = null;
        public DateTime? ToDate = null;
        public int CustTypeID = 0;
        public int DetailType = 0;
        public bool WithSubTotal = true;
        public int Criteria = 0;
        string NoRecordMatcheswithSelectedCriteria = "";
        string ReportFormatNotAvailable = "";
        CrystalDecisions.CrystalReports.Engine.ReportDocument report = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
        /// <summary>
        /// Picks the label and message texts by GV.LanguageID: 0, 1 and 2 select the Gujarati,
        /// English and Hindi sets. Any other value leaves the designer texts and the two messages
        /// as first set. It must run before btnPrint_Click, which shows
        /// NoRecordMatcheswithSelectedCriteria.
        /// </summary>
        private void SetLabelText()
        {
            if (GV.LanguageID == 0)
            {
                lblAccountName.Text = GujaratiLabel._642;
                lblFromDate.Text = GujaratiLabel._101;
                lblToDate.Text = GujaratiLabel._102;
                NoRecordMatcheswithSelectedCriteria = GujaratiLabel._643;
                ReportFormatNotAvailable = GujaratiLabel._644;
            }
            else if (GV.LanguageID == 1)
            {
                lblAccountName.Text = EnglishLabel._642;
                lblFromDate.Text = EnglishLabel._101;
                lblToDate.Text = EnglishLabel._102;
                NoRecordMatcheswithSelectedCriteria = EnglishLabel._643;
                ReportFormatNotAvailable = EnglishLabel._644;
            }
            else if (GV.LanguageID == 2)
            {
                lblAccountName.Text = HindiLabel._642;
                lblFromDate.Text = HindiLabel._101;
                lblToDate.Text = HindiLabel._102;
                NoRecordMatcheswithSelectedCriteria = HindiLabel._643;
                ReportFormatNotAvailable = HindiLabel._644;
            }
        }

        public DataSet DS = new DataSet();
        public DataTable dtSummary = new DataTable();
        public DataTable dtReceipt = new DataTable();
        /// <summary>
        /// Format text for weights, passed as the WtDecimal formula. Load changes it to three
        /// decimal places when GV.IsMg is set.
        /// </summary>
        private String WtDecimal = "0";

        public frmRptKarigarReceipt()
        {
            InitializeComponent();
            FormClosed += (s, ev) => { report.Close(); report.Dispose(); };
        }

        public String AccountName = "", City = "ALL";
        public int Days = 1;

        private void frmRptKarigarReceipt_Load(object sender, EventArgs e)
        {
            pnlPrint.Visible = true;
            FillComboBoxes();
            // The combo must be filled before SelectedValue can be matched against AccID.
            cmbAccountName.SelectedValue = AccID;
            SetLabelText();
            lblFormCaption.Text = "Pending Stock Report";
            FentaNiaLib.Utilities.FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 146), GV.LanguageID);
            Location = new Point((Screen.PrimaryScreen.WorkingArea.Width - Width) / 2, (Screen.PrimaryScreen.WorkingArea.Height - Height) / 2);
            if (GV.IsMg)
            {
                WtDecimal = "0.000";
            }
            if (FromDate.HasValue)
            {
                dtFromDate.Checked = true;
                dtFromDate.Value = FromDate.Value;
            }
            else
            {
                dtFromDate.Checked = false;
                // An unchecked start picker still shows a value three months back.
                dtFromDate.Value = DateTime.Today.Date.AddMonths(-3);
            }
            // Today at 23:59:59, so an end date covers the whole day.
            dtToDate.Value = DateTime.Today.AddHours(23).AddMinutes(59).AddSeconds(59);
            rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            if (ShowOnlyReport)
            {
                pnlPrint.Visible = false;
                if (FromDate.HasValue)
                {
                    dtFromDate.Checked = true;
                    dtFromDate.Value = FromDate.Value;
                }
                if (ToDate.HasValue)
                {
                    dtToDate.Checked = true;
                    dtToDate.Value = ToDate.Value;
                }
                // Only this path can check the end picker, since the designer starts it unchecked.
                cmbAccountName.SelectedValue = AccID;
            }

            rptView.ShowLogo = false;
            // Runs the report at once through the same path the Print button uses.
            btnPrint_Click(null, null);
        }

        private void FillComboBoxes()
        {
            FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbAccountName, new ProcessMaster().GetKarigarListByProcessID(0, GV.CompanyID, GV.UserID), true, "CustName", "CustID");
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
        /// Rebuilds the report from the current controls. Each call creates and binds a new report
        /// object.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (!ShowOnlyReport)
            {
                FromDate = dtFromDate.Value;
                ToDate = dtToDate.Value;
            }
            // An unchecked picker clears the date even if the caller supplied it. In the normal
            // path ToDate therefore ends null, because the end picker starts unchecked.
            if (!dtFromDate.Checked)
            {
                FromDate = null;
            }
            if (!dtToDate.Checked)
            {
                ToDate = null;
            }
            this.Cursor = Cursors.Default;
            // When no item is chosen, SelectedIndex is -1 and 0 is sent instead of converting a
            // null SelectedValue.
            CustTypeID = Convert.ToInt32(cmbAccountName.SelectedIndex >= 0 ? cmbAccountName.SelectedValue : 0);
            KarigarIR objBillWise = new KarigarIR();
            // Only the account and company are passed to the query; FromDate and ToDate are not.
            dtSummary = objBillWise.GetKarigarReceiptReport(CustTypeID, GV.CompanyID);

            if (dtSummary.Rows.Count <= 0)
            {
                MessageBox.Show(NoRecordMatcheswithSelectedCriteria, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                if (ShowOnlyReport)
                {
                    // The flag is cleared before the form closes.
                    ShowOnlyReport = false;
                    imgClose_Click(null, null);
                }
                return;
            }
            // The previous report held in the field is closed and released before it is replaced.
            report.Close();
            report.Dispose();
            report = new FentaNia.Report.Reports.rptKarigarReceipt();
            rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;

            // Each value is wrapped in single quotes to form a Crystal string literal. For
            // example, WtDecimal 0.000 becomes the formula text '0.000', and an unchecked end
            // picker gives ''.
            report.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
            report.DataDefinition.FormulaFields["ToDate"].Text = "'" + (dtToDate.Checked ? dtToDate.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
            report.DataDefinition.FormulaFields["Header"].Text = "'" + (GV.BillTitle2 ?? "").Replace("'", "''") + "'";
            report.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
            report.SetDataSource(dtSummary);
            rptView.ReportSource = report;
        }

        /// <summary>
        /// KeyPreview lets the form see keys before its controls; character 27 is Escape, which
        /// closes the form.
        /// </summary>
        private void frmRptKarigarReceipt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 27)
            {
                imgClose_Click(sender, e);
            }
        }

        private void frmRptKarigarReceipt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.P)
            {
                rptView.PrintReport();
            }

            // Enter moves focus to the next tab stop, wrapping around at the end.
            if (e.Control && e.KeyCode == Keys.E)
            {
                rptView.ExportReport();
            }
            else if (e.KeyCode == Keys.Enter)
            {
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }

        private void cmbAccountName_KeyUp(object sender, KeyEventArgs e)
        {
            // Autocomplete runs only while the box holds typed text.
            if (((ComboBox)sender).Text == "") { return; }
            FentaNiaLib.Utilities.ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
        }
    }
}
