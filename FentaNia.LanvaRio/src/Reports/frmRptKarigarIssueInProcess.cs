/*
 * Builds and shows a Crystal report of metal issued in production processes when the form loads,
 * with no user input needed. Callers set the public fields (dates, account, ShowOnlyReport,
 * ProcessTypeIDs) before showing the form. Load seeds the hidden filter controls from those fields
 * and then calls btnPrint_Click. That method fetches the rows and fills the report's title, date,
 * header and weight-format formulas. Form-level key handlers give Escape to close, Ctrl+P to
 * print, Ctrl+E to export and Enter to move focus.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using FentaNiaLib.Utilities;
using FentaNia.BLL;
using FentaNia.Report.Reports;

namespace FentaNia.LanvaRio.Reports
{
    public partial class frmRptKarigarIssueInProcess : Form
    {
        /// <summary>
        /// When true, the caller's FromDate, ToDate and AccID take precedence over the picker
        /// defaults, and btnPrint_Click does not overwrite the dates from the pickers.
        /// </summary>
        public bool ShowOnlyReport = false;
        public bool IsShowToolbar = false;
        public int ReportType = 0;
        public bool IncludeOpening = false;
        public long AccID = 0;
        public long BillID = 0;
        public DateTime? FromDate, ToDate;
        public int CustTypeID = 0;
        public int DetailType = 0;
        public bool WithSubTotal = false;
        public int Criteria = 0;
        public int SubTypeID = 0;

        #region report objects
        private ReportDocument report = new ReportDocument();
        public DataSet DS = new DataSet();
        public DataTable dtSummary = new DataTable();
        public DataTable dtReceipt = new DataTable();
        /// <summary>
        /// Number format passed to the report for weights: "0" by default, "0.000" when GV.IsMg is
        /// set during Load.
        /// </summary>
        private string WtDecimal = "0";
        public string AccountName = "";
        public string City = "ALL";
        public int Days = 1;
        /// <summary>
        /// Passed unchanged to the data query and is the only caller-set filter that reaches it.
        /// </summary>
        public string ProcessTypeIDs = "";

        #endregion

        private string NoRecordMatcheswithSelectedCriteria, ReportFormatNotAvailable;

        public frmRptKarigarIssueInProcess()
        {
            InitializeComponent();
        }

        private void frmRptKarigarIssueInProcess_Load(object sender, EventArgs e)
        {
            this.pnlPrint.Visible = false;

            FillComboBoxes();
            cmbAccountName.SelectedValue = this.AccID;

            SetLabelText();

            FormBgSettings.SetBg(this, "Karigar Issue In Process", UserMgmt.GetUserRightsforPage(GV.UserRights, 154), GV.LanguageID);

            // Centres the form on the primary screen's working area, e.g. a 1920-wide area and a
            // 1182-wide form give x = (1920 - 1182) / 2 = 369.
            this.Location = new System.Drawing.Point((Screen.PrimaryScreen.WorkingArea.Width - this.Width) / 2, (Screen.PrimaryScreen.WorkingArea.Height - this.Height) / 2);
            if (GV.IsMg) {
                WtDecimal = "0.000";
            }
            if (this.FromDate.HasValue) {
                dtFromDate.Checked = true;
                dtFromDate.Value = this.FromDate.Value;
            } else {
                dtFromDate.Checked = false;
                // Unchecked, so btnPrint_Click turns it into a null FromDate even though a value
                // three months back is shown.
                dtFromDate.Value = DateTime.Today.Date.AddMonths(-3);
            }

            // Ends at 23:59:59 so the whole of today falls inside the range, but the picker stays
            // unchecked unless ShowOnlyReport supplies ToDate, leaving the ToDate heading blank.
            dtToDate.Value = DateTime.Today.AddHours(23).AddMinutes(59).AddSeconds(59);

            rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            if (this.ShowOnlyReport) {
                this.pnlPrint.Visible = false;
                if (this.FromDate.HasValue) {
                    dtFromDate.Checked = true;
                    dtFromDate.Value = this.FromDate.Value;
                }
                if (this.ToDate.HasValue) {
                    dtToDate.Checked = true;
                    dtToDate.Value = this.ToDate.Value;
                }
                cmbAccountName.SelectedValue = this.AccID;
            }

            rptView.ShowLogo = false;
            // Runs the report straight away so the form opens showing it.
            this.btnPrint_Click(null, null);
        }

        private void SetLabelText()
        {
            
        }

        private void FillComboBoxes()
        {
            ComboUtils.FillComboBox(cmbAccountName, GM.GetCustomerList(0, 0, "", GV.ShowCityWithAccName, 0), true, "CustName", "CustID");
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (!ShowOnlyReport) {
                FromDate = dtFromDate.Value;
                ToDate = dtToDate.Value;
            }
            // An unchecked picker always yields null, whether the value came from the caller or
            // the picker.
            if (!dtFromDate.Checked)
                FromDate = null;
            if (!dtToDate.Checked)
                ToDate = null;

            this.Cursor = Cursors.Default;
            // Falls back to 0 when no account is selected.
            CustTypeID = Convert.ToInt32(cmbAccountName.SelectedIndex < 0 ? 0 : cmbAccountName.SelectedValue);

            // Only company, language and ProcessTypeIDs are passed, so the dates and account
            // gathered above do not filter the rows.
            dtSummary = new ProcessNew().GetIssueMetalByProcessID(0, 0, GV.CompanyID, GV.LanguageID, ProcessTypeIDs);

            if (dtSummary.Rows.Count == 0) {
                MessageBox.Show(NoRecordMatcheswithSelectedCriteria, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                if (this.ShowOnlyReport) {
                    this.ShowOnlyReport = false;
                    imgClose_Click(null, null);
                    return;
                }
            } else {
                if  (SubTypeID == 8) {

                } else if(SubTypeID == 9) {

                } else if (SubTypeID == 10) {

                } else {
                    rptKarigarIssueForUlti rpt = new rptKarigarIssueForUlti();
                    rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                    // Crystal formula text must be a string literal, so each value is wrapped in
                    // single quotes.
                    rpt.DataDefinition.FormulaFields["Title"].Text = "'" + "Karigar Issue In Process" + "'";
                    // Printed as dd/MM/yyyy, or as an empty string when the to-date is unchecked.
                    rpt.DataDefinition.FormulaFields["ToDate"].Text = "'" + (dtToDate.Checked ? dtToDate.Value.Date.ToString("dd/MM/yyyy") : "") + "'" ;
                    rpt.DataDefinition.FormulaFields["Header"].Text = "'" + (GV.BillTitle2 ?? "").Replace("'", "''") + "'";
                    rpt.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                    rpt.SetDataSource(dtSummary);
                    rptView.ReportSource = rpt;
                }
            }
        }

        private void frmRptKarigarIssueInProcess_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 27 is the Escape character, so Escape closes the form.
            if ((e.KeyChar == 27)) {
                imgClose_Click(sender, e);
            }
        }

        private void frmRptKarigarIssueInProcess_KeyDown(object sender, KeyEventArgs e)
        {
            // These shortcuts reach the form first because KeyPreview is true. Enter moves focus
            // only when Ctrl+E is not pressed.
            if (e.Control & e.KeyCode == Keys.P) {
                rptView.PrintReport();
            }
            if (e.Control & e.KeyCode == Keys.E) {
                rptView.ExportReport();
            } else if (e.KeyCode == Keys.Enter) {
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }

        private void cmbAccountName_KeyUp(object sender, KeyEventArgs e)
        {
            // Autocomplete runs only once the user has typed something, so an empty box is left
            // alone.
            if (((ComboBox)sender).Text != "") {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

    }
}
