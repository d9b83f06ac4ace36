/*
 * Shows a craftsman issue report in a Crystal Reports viewer. On load the form checks one user
 * right, fills the craftsman list, sets labels for the chosen language and builds the report at
 * once through btnPrint_Click. btnPrint_Click turns the combo and date pickers into the filter
 * fields, fetches a table from KarigarIR, and then either warns that nothing matched or binds the
 * report. A caller can preset AccID, FromDate and ToDate and set ShowOnlyReport before showing the
 * form, which hides the filter panel; an empty result then closes the form.
 */
using System;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.Shared;
using FentaNiaLib.Utilities;
using FentaNia.BLL;

namespace FentaNia.LanvaRio.Reports
{
    public partial class frmRptKarigarIssue : Form
    {
        /// <summary>
        /// When true at load, the filter panel is hidden and btnPrint_Click keeps the preset dates
        /// instead of reading them from the pickers.
        /// </summary>
        public bool ShowOnlyReport = false;

        public bool IsShowToolbar = false;
        public int ReportType;

        public bool IncludeOpening;
        public long AccID = 0;
        public long BillID = 0;

        /// <summary>
        /// A null date means that bound is not applied; btnPrint_Click sets a date to null whenever
        /// its picker is unchecked.
        /// </summary>
        public DateTime? FromDate;
        public DateTime? ToDate;
        public long CustID = 0;
        public int DetailType = 0;
        public bool WithSubTotal;
        public int Criteria = 0;

        private string NoRecordMatcheswithSelectedCriteria;
        private string ReportFormatNotAvailable;

        /// <summary>
        /// Picks the label set by GV.LanguageID (0, 1 or 2). Any other value leaves the designer
        /// text in place and the message strings null.
        /// </summary>
        private void SetLabelText()
        {
            if (GV.LanguageID == 0) //Gujarati
            {
                lblAccountName.Text = GujaratiLabel._642;
                lblFromDate.Text = GujaratiLabel._101;
                lblToDate.Text = GujaratiLabel._102;
                NoRecordMatcheswithSelectedCriteria = GujaratiLabel._643;
                ReportFormatNotAvailable = GujaratiLabel._644;
            }
            else if (GV.LanguageID == 1)//English
            {
                lblAccountName.Text = EnglishLabel._642;
                lblFromDate.Text = EnglishLabel._101;
                lblToDate.Text = EnglishLabel._102;
                NoRecordMatcheswithSelectedCriteria = EnglishLabel._643;
                ReportFormatNotAvailable = EnglishLabel._644;
            }
            else if (GV.LanguageID == 2)//Hindi
            {
                lblAccountName.Text = HindiLabel._642;
                lblFromDate.Text = HindiLabel._101;
                lblToDate.Text = HindiLabel._102;
                NoRecordMatcheswithSelectedCriteria = HindiLabel._643;
                ReportFormatNotAvailable = HindiLabel._644;
            }
        }
       
        ReportDocument report = new ReportDocument();
        public System.Data.DataSet DS = new System.Data.DataSet();
        public System.Data.DataTable dtSummary = new System.Data.DataTable();
        public System.Data.DataTable dtReceipt = new System.Data.DataTable();

        private string WtDecimal = "0";

        public string AccountName = "";
        public string City = "ALL";
        public int Days = 1;

        public frmRptKarigarIssue()
        {
            InitializeComponent();
            this.FormClosed += (s, ev) => ReleaseReport(rptView.ReportSource as ReportDocument);
        }

        private static void ReleaseReport(ReportDocument doc)
        {
            if (doc != null)
            {
                doc.Close();
                doc.Dispose();
            }
        }

        private void frmRptKarigarIssue_Load(object sender, EventArgs e)
        {
            // One character of the rights string, at position 116, is passed to UserRights; flag 3
            // of the result must be true, or the form closes before anything else runs.
            if (!FentaNiaLib.Utilities.UserRightsMgmt.UserRights(GV.UserRights.Substring(116, 1))[3])
            {
                this.Close();
                return;
            }

            pnlPrint.Visible = true;

            FillComboBoxes();
            // The list is filled first, so that AccID can match a CustID value in it.
            cmbAccountName.SelectedValue = AccID;

            // Must run before btnPrint_Click below, which may show the no-records message set
            // here.
            SetLabelText();
            lblFormCaption.Text = "Karigar Issue Report";
            FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 146), GV.LanguageID);
          
            // Centres the form on the primary working area; for example a 1920-pixel-wide area and
            // the 1182-pixel client width give x = 369.
            this.Location = new System.Drawing.Point((Screen.PrimaryScreen.WorkingArea.Width - this.Width) / 2, (Screen.PrimaryScreen.WorkingArea.Height - this.Height) / 2);

            if (GV.IsMg)
                WtDecimal = "0.000";

            if (FromDate != null)
            {
                dtFromDate.Checked = true;
                dtFromDate.Value = FromDate.Value;
            }
            else
            {
                dtFromDate.Checked = false;
                // The unchecked picker still shows a value three months back, for example 15 Feb
                // when today is 15 May, but btnPrint_Click ignores it.
                dtFromDate.Value = DateTime.Today.Date.AddMonths(-3);
            }

            // Set to 23:59:59 today so that, if checked, the whole of today falls inside the
            // range.
            dtToDate.Value = DateTime.Today.AddHours(23).AddMinutes(59).AddSeconds(59);
            
            rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;

            // The pickers are checked here so that btnPrint_Click does not null the preset dates;
            // ToDate is only applied in this mode.
            if (ShowOnlyReport)
            {
                pnlPrint.Visible = false;

                if (FromDate != null)
                {
                    dtFromDate.Checked = true;
                    dtFromDate.Value = (DateTime)FromDate;
                }
                if (ToDate != null)
                {
                    dtToDate.Checked = true;
                    dtToDate.Value = (DateTime)ToDate;
                }
                cmbAccountName.SelectedValue = AccID;
            }
            rptView.ShowLogo = false;
            btnPrint_Click(null, null);
        }

        private void FillComboBoxes()
        {
            // Lists craftsmen for process 0 in the current company and user, showing CustName with
            // CustID as the value.
            ComboUtils.FillComboBox(cmbAccountName, new ProcessMaster().GetKarigarListByProcessID(0, GV.CompanyID, GV.UserID), true, "CustName", "CustID");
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
            // Even in ShowOnlyReport mode, an unchecked picker below still clears its date.
            if (!ShowOnlyReport)
            {
                FromDate = dtFromDate.Value;
                ToDate = dtToDate.Value;
            }

            if (!dtFromDate.Checked)
                FromDate = null;

            if (!dtToDate.Checked)
                ToDate = null;

            this.Cursor = Cursors.Default;

            // With no selection (SelectedIndex -1) CustID becomes 0.
            CustID = Convert.ToInt32(cmbAccountName.SelectedIndex >= 0 ? cmbAccountName.SelectedValue : 0);
            KarigarIR BO = new KarigarIR();
            dtSummary = BO.GetKarigarIssueReport(CustID,GV.CompanyID,FromDate,ToDate);

            if (dtSummary.Rows.Count <= 0)
            {
                MessageBox.Show(NoRecordMatcheswithSelectedCriteria, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // The flag is cleared before closing, and the form closes instead of showing an
                // empty viewer.
                if (ShowOnlyReport)
                {
                    ShowOnlyReport = false;
                    imgClose_Click(null, null);
                }
            }
            else
            {
                FentaNia.Report.Reports.rptKarigarIssue Report = new FentaNia.Report.Reports.rptKarigarIssue();


                    rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                    // Each formula is given a quoted string literal. ToDate is blank when its
                    // picker is unchecked and otherwise uses dd/MM/yyyy, for example '05/03/2024'.
                    Report.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
                    Report.DataDefinition.FormulaFields["ToDate"].Text = "'" + (dtToDate.Checked ? dtToDate.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                    Report.DataDefinition.FormulaFields["Header"].Text = "'" + (GV.BillTitle2 ?? "").Replace("'", "''") + "'";
                    Report.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";

                    Report.SetDataSource(dtSummary);
                    ReportDocument previousReport = rptView.ReportSource as ReportDocument;
                    rptView.ReportSource = Report;
                    ReleaseReport(previousReport);
            }
        }

        private void frmRptKarigarIssue_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key character 27 is Escape.
            if (e.KeyChar == 27)
                imgClose_Click(sender, e);
        }

        private void frmRptKarigarIssue_KeyDown(object sender, KeyEventArgs e)
        {
            // The form's KeyPreview is on, so these shortcuts work whichever control has focus.
            if (e.Control && e.KeyCode == Keys.P)
            {
                rptView.PrintReport();
            }
            else if (e.Control && e.KeyCode == Keys.E)
            {
                rptView.ExportReport();
            }
            else if (e.KeyCode == Keys.Enter)
            {
                // Enter moves to the next tab stop, wrapping around at the end.
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }

        private void cmbAccountName_KeyUp(object sender, KeyEventArgs e)
        {
            // Autocomplete runs only when the combo text is not empty.
            if (((ComboBox)sender).Text != "")
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
        }
    }
}
