/*
 * Shows a due list for the chosen account, date range, minimum days and sale or purchase type in a
 * Crystal Reports viewer. Load checks the user's rights, fills the account list, sets the filters
 * from the caller's public fields and then runs btnPrint_Click once, so the form opens with a
 * report already shown. btnPrint_Click reads the filters back into FromDate, ToDate and
 * CustTypeID. It fetches the rows through Bill.GetDueListForReport and binds them to a new
 * rptDueList. Callers set the public fields before showing the form.
 */
using System;
using System.Windows.Forms;
using FentaNiaLib.Utilities;

namespace FentaNia.LanvaRio.Reports
{
    public partial class frmRptDueListReport : Form
    {
        /// <summary>
        /// When true, the filter panel is hidden and the report uses FromDate, ToDate and AccID as
        /// the caller set them, not the picker values.
        /// </summary>
        public bool ShowOnlyReport;
        public bool IsShowToolbar;
        public int ReportType;
        public bool IncludeOpening = false;
        public long AccID;
        public long BillID;
        /// <summary>
        /// Null when the matching date picker is unchecked at the time the report is built.
        /// </summary>
        public DateTime? FromDate;
        public DateTime? ToDate;

        public int CustTypeID = 0;
        public int DetailType = 0;
        public bool WithSubTotal = false;
        public int Criteria = 0;

        /// <summary>
        /// Picks the label set by GV.LanguageID: 0, 1 or 2. Any other value leaves the designer
        /// texts and both message strings as they were.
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

        CrystalDecisions.CrystalReports.Engine.ReportDocument report = new CrystalDecisions.CrystalReports.Engine.ReportDocument();

        public System.Data.DataSet DS = new System.Data.DataSet();
        public System.Data.DataTable dtSummary = new System.Data.DataTable();
        public System.Data.DataTable dtReceipt = new System.Data.DataTable();
        private string NoRecordMatcheswithSelectedCriteria, ReportFormatNotAvailable;
        string WtDecimal = "0";


        public string AccountName = "";

        public string City = "ALL";
        public int Days = 1;

        public frmRptDueListReport()
        {
            InitializeComponent();
        }

        private void frmRptDueListReport_Load(object sender, EventArgs e)
        {
            // Closes before anything is loaded when the rights check returns false for this form's
            // flag.
            if (UserRightsMgmt.UserRights(GV.UserRights.Substring(43, 1))[3] == false)
            {
                Close();
                return;
            }

            this.FormClosed += (s, args) => GM.ShowReport(rptView, null);
            pnlPrint.Visible = true;
            // The list must be filled before SelectedValue is set, or AccID has no item to match.
            FillComboBoxes();
            cmbAccountName.SelectedValue = AccID;


            SetLabelText();
            lblFormCaption.Text = "Due Report";

            FormBgSettings.SetBg(this, lblFormCaption.Text, FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 44), GV.LanguageID);
            this.Location = new System.Drawing.Point((Screen.PrimaryScreen.WorkingArea.Width - this.Width) / 2, (Screen.PrimaryScreen.WorkingArea.Height - this.Height) / 2);

            if (GV.IsMg)
                WtDecimal = "0.000";

            if (FromDate.HasValue)
            {
                dtFromDate.Checked = true;
                dtFromDate.Value = FromDate.Value;
            }
            else
            {
                dtFromDate.Checked = false;
                dtFromDate.Value = DateTime.Today.Date.AddMonths(-3);
            }
            // End of today, 23:59:59, so entries made later today still fall inside the range.
            dtToDate.Value = DateTime.Today.AddHours(23).AddMinutes(59).AddSeconds(59);

            rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            cmbSPType.SelectedIndex = 0;
            // Applies the caller's dates again and checks the pickers. ToDate is applied only in
            // this mode.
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
                cmbAccountName.SelectedValue = AccID;
            }

            rptView.ShowLogo = false;
            // Must be set before btnPrint_Click, which parses this text into the days filter.
            txtDays.Text = "0";
            btnPrint_Click(null, null);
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
            WindowState = FormWindowState.Minimized;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // In normal mode the pickers are the source of the dates. Either way, an unchecked
            // picker then clears its date. Example: From checked on 01/04 and To unchecked gives
            // FromDate 01/04 and ToDate null.
            if (ShowOnlyReport == false)
            {
                this.FromDate = dtFromDate.Value;
                this.ToDate = dtToDate.Value;
            }

            if (dtFromDate.Checked == false)
                this.FromDate = null;
            if (dtToDate.Checked == false)
                this.ToDate = null;
            this.Cursor = Cursors.Default;
            // With nothing selected (index -1), 0 is passed as the account.
            this.CustTypeID = Convert.ToInt32(cmbAccountName.SelectedIndex >= 0  ? cmbAccountName.SelectedValue : 0);
            // A blank days box becomes 0. Text that is not a whole number makes Convert.ToInt32
            // throw. The type index is 0 for Sale and 1 for Purchase, and no selection is sent as
            // 0.
            dtSummary = new FentaNia.BLL.Bill().GetDueListForReport(this.CustTypeID, this.FromDate, this.ToDate, GV.CompanyID, Convert.ToInt32(txtDays.Text.Trim()=="" ? "0" : txtDays.Text.Trim()), GV.UserID, Convert.ToInt32(cmbSPType.SelectedIndex<0 ? 0: cmbSPType.SelectedIndex));
            // With the filters shown, Load's own first run shows an empty list without the warning.
            if (dtSummary.Rows.Count == 0 && (sender != null || ShowOnlyReport))
            {
                MessageBox.Show(this.NoRecordMatcheswithSelectedCriteria, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                if (ShowOnlyReport)
                {
                    ShowOnlyReport = false;
                    imgClose_Click(null, null);
                }
                return;
            }

            GM.ShowReport(rptView, null);
            Report.Reports.rptDueList report = new FentaNia.Report.Reports.rptDueList();
            rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            // The values are wrapped in single quotes so the Crystal formula reads them as string
            // literals.
            report.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
            report.DataDefinition.FormulaFields["Header"].Text = "'" + (GV.BillTitle2 ?? "").Replace("'", "''") + "'";
            report.SetDataSource(dtSummary);

            rptView.ReportSource = report;
        }

        private void frmRptDueListReport_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 27 is Escape, which closes the form.
            if (e.KeyChar == 27)
            {
                imgClose_Click(sender, e);
            }
        }

        private void frmRptDueListReport_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.P)
                rptView.PrintReport();

            // This else belongs only to the Ctrl+E test. Enter moves focus to the next control in
            // tab order, wrapping at the end.
            if (e.Control && e.KeyCode == Keys.E)
                rptView.ExportReport();
            else
            if (e.KeyCode == Keys.Return)
            {
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }

        private void cmbAccountName_KeyUp(object sender, KeyEventArgs e)
        {
            // Auto-completion runs only when the combo has some text.
            if (((ComboBox)sender).Text != "")
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
        }
    }
}
