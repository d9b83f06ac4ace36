/*
 * Shows a ledger or account-summary report for one account over a date range in a ReportViewer.
 * Load points the viewer at the ledger report and fills the account list. If ShowOnlyReport is
 * true, the caller must set FromDate, ToDate and AccountID before the form loads; the form then
 * switches to the account-summary report, hides the input panel and prints at once. Otherwise the
 * pickers default to the company year and printing waits for the user. btnPrint_Click checks both
 * dates, fetches the summary table, binds it with the report parameters and refreshes the viewer,
 * while key handlers step focus, print on Alt+P and close on Esc.
 */
using System;
using System.Windows.Forms;
using System.Data;
using FentaNia.BLL;
using FentaNiaLib.Utilities;
using Microsoft.Reporting.WinForms;
using FentaNia.BOProperties;

namespace FentaNia.LanvaRio.Account.Report
{
    public partial class frmEARptAccSummary : Form
    {
        #region "Field"
        /// <summary>
        /// When true, Load prints at once using the FromDate, ToDate and AccountID fields below
        /// instead of waiting for input.
        /// </summary>
        public bool ShowOnlyReport = false;
        public long DepositID = 0;
        public int CustomerID = 0;
        public int DepositType = 0;
        public int AccountID = 0;
        public DateTime FromDate;
        public DateTime ToDate;
        /// <summary>
        /// Sent as the WtDecimal report parameter; Load replaces it with "0.000" when GV.IsMg is
        /// set.
        /// </summary>
        public string WtDecimal = "0";
        /// <summary>
        /// Sent unchanged as the IsDuplicate report parameter.
        /// </summary>
        public string Dupl = "Original";
        private string PageName = "ECR Report";
        /// <summary>
        /// Set in Load to "Ledger" or "Account Summary" and sent as the Title report parameter.
        /// </summary>
        private string Title = "";
        #endregion
        public frmEARptAccSummary()
        {
            InitializeComponent();
        }

        #region "Methods And Procedures"
        private void frmRptECR_Load(object sender, EventArgs e)
        {
            // The ledger caption, name and report are set first; the ShowOnlyReport branch below
            // overwrites all three.
            FentaNiaLib.Utilities.FormBgSettings.SetBg(this, "Ledger", BLL.EAUserMgmt.GetUserRightsforPage(GV.UserRights, 85));
            this.rptView.LocalReport.DisplayName = DateTime.Now.ToString("yyyyMMddHHmmss") + " Ledger";
            this.rptView.LocalReport.ReportEmbeddedResource = "FentaNia.LanvaRio.EasyAccount.Report.RptLedger.rdlc";
            Title = "Ledger";
            KeyPreview = true;
            // Runs before the ShowOnlyReport branch so the combo already has items when
            // SelectedValue is set from AccountID.
            FillComboBoxes();
            if (GV.IsMg) { this.WtDecimal = "0.000"; }
            if (ShowOnlyReport)
            {
                FentaNiaLib.Utilities.FormBgSettings.SetBg(this, "Account Summary", BLL.EAUserMgmt.GetUserRightsforPage(GV.UserRights, 85));
                this.rptView.LocalReport.DisplayName = DateTime.Now.ToString("yyyyMMddHHmmss") + " Account Summary";
                this.rptView.LocalReport.ReportEmbeddedResource = "FentaNia.LanvaRio.EasyAccount.Report.RptAccSummary.rdlc";
                Title = "Account Summary";
                pnlPrint.Visible = false;
                this.dtFromDate.Value = this.FromDate;
                this.dtToDate.Value = this.ToDate;
                cmbAccountName.SelectedValue = this.AccountID;
                // Printing goes through DateValidation, so passed dates outside the company year
                // show an error and no report, yet the panel is still hidden.
                btnPrint_Click(sender,  e);
                // Moves the viewer up into the hidden panel's space; with the designer sizes
                // (panel top 34, height 60, viewer height 559) the viewer ends at top 34, height
                // 619.
                rptView.Top = pnlPrint.Top;
                rptView.Height = rptView.Height + pnlPrint.Height;
            }
            else
            {
                dtFromDate.Value = GV.CompanyYearStartDate.Date;
                dtToDate.Value = GV.CompanyYearEndDate;
            }
        }
        private bool DateValidation()
        {
            // Each bound is inclusive; the first picker that fails gets focus and false is
            // returned, so btnPrint_Click skips the report.
            if (this.dtFromDate.Value < GV.CompanyYearStartDate || this.dtFromDate.Value > GV.CompanyYearEndDate)
            {
                MessageBox.Show("Please Enter From Date Between Financial Year Start Date And Financial Year End Date", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.dtFromDate.Focus();
                return false;
            }
            if (this.dtToDate.Value < GV.CompanyYearStartDate || this.dtToDate.Value > GV.CompanyYearEndDate)
            {
                MessageBox.Show("Please Enter To Date Between Financial Year Start Date And Financial Year End Date", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.dtToDate.Focus();
                return false;
            }
            return true;
        }
        private void FillComboBoxes()
        {
            BLL.EAFineDeposit objFineDep = new BLL.EAFineDeposit();
            DataTable dt = new BLL.EAAccounts().GetAccountList(AEAccounttypes.YourParties, 0, GV.CompanyID);
            // The account list is limited to AEAccounttypes.YourParties for the current company;
            // names are shown and ACCOUNTID is the selected value.
            ComboUtils.FillComboBox(cmbAccountName, dt.Copy(), true, "ACCOUNTNAME", "ACCOUNTID");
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
            if (DateValidation())
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    DataTable tblResult = new DataTable();
                    // Convert.ToInt32 turns a null SelectedValue into 0; any failure from the
                    // query is caught and shown as a message below.
                    tblResult = new EAAccountDetails().GetAccountSummaryForReport(dtFromDate.Value, dtToDate.Value,Convert.ToInt32(cmbAccountName.SelectedValue), GV.CompanyID, GV.CompanyYearID).Tables[0];
                    if (tblResult.Rows.Count > 0)
                    {
                        // Clearing first keeps repeated prints from stacking old data sources on
                        // the report.
                        this.rptView.LocalReport.DataSources.Clear();
                        // "DataSet1" must match the dataset name inside the embedded report
                        // definition.
                        ReportDataSource dataSource = new ReportDataSource("DataSet1", tblResult);
                        this.rptView.LocalReport.DataSources.Add(dataSource);
                        int index = 0;
                        // The array holds exactly the 21 parameters set below; adding one without
                        // enlarging it throws IndexOutOfRangeException.
                        ReportParameter[] parameters = new ReportParameter[21];
                        parameters[index++] = new ReportParameter("Title", Title);
                        parameters[index++] = new ReportParameter("CompanyName", GV.CompanyName);
                        parameters[index++] = new ReportParameter("Address", GV.CompanyAddress);
                        parameters[index++] = new ReportParameter("GSTNo", GV.GSTIN);
                        parameters[index++] = new ReportParameter("GSTShowHide", GV.GST.ToString());
                        parameters[index++] = new ReportParameter("PANNo", GV.PAN);
                        parameters[index++] = new ReportParameter("State", " STATECODE:" + GV.StateCode + "-" + GV.StateName);
                        parameters[index++] = new ReportParameter("Footer1", GV.Footer1);
                        parameters[index++] = new ReportParameter("Footer2", GV.Footer2);
                        parameters[index++] = new ReportParameter("Footer3", GV.Footer3);
                        parameters[index++] = new ReportParameter("Footer4", GV.Footer4);
                        parameters[index++] = new ReportParameter("Footer5", GV.Footer5);
                        parameters[index++] = new ReportParameter("HeaderHeight", "1.00");
                        parameters[index++] = new ReportParameter("FooterHeight", "0.50");
                        parameters[index++] = new ReportParameter("HeaderShowHide", "True");
                        parameters[index++] = new ReportParameter("FooterShowHide", "True");
                        parameters[index++] = new ReportParameter("AmtInWord", "-");
                        parameters[index++] = new ReportParameter("IsDuplicate", Dupl);
                        // Dates are sent as dd/MM/yyyy strings, the same format the pickers
                        // display.
                        parameters[index++] = new ReportParameter("FromDate", dtFromDate.Value.ToString("dd/MM/yyyy"));
                        parameters[index++] = new ReportParameter("ToDate", dtToDate.Value.ToString("dd/MM/yyyy"));
                        parameters[index++] = new ReportParameter("WtDecimal", WtDecimal);
                        this.rptView.LocalReport.SetParameters(parameters);
                        this.rptView.RefreshReport();
                    }
                    else
                        MessageBox.Show("No Record Matches with Selected Criteria", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                catch (Exception ex)
                {
                    // The finally block restores the cursor after an error, an empty result or a
                    // successful print.
                    MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
                }
                finally
                {
                    this.Cursor = Cursors.Arrow;
                }
        }

        private void cECRFrom_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Autocomplete runs only when the combo holds non-blank text.
                if (((ComboBox)sender).Text.Trim() != "")
                {
                    FentaNiaLib.Utilities.ComboUtils.AutoCompleteCombo(((ComboBox)sender), e);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
        }

        private void cECRFrom_Leave(object sender, EventArgs e)
        {
            // Typed text that does not match a list entry shows a message and keeps focus in the
            // combo; empty text is allowed.
            if (((ComboBox)sender).Text != "" && !FentaNiaLib.Utilities.ComboUtils.CanAutoCompleteCombo(((ComboBox)sender)))
            {
                MessageBox.Show("Please Select from the List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                ((ComboBox)sender).Focus();
            }
        }
        #endregion

        private void frmRptECR_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Releases the local report's sandbox app domain when the form closes.
            this.rptView.LocalReport.ReleaseSandboxAppDomain();
        }

        private void cmbInvoiceT_Leave(object sender, EventArgs e)
        {

        }
        #region "General Control"
        private void frmEARptAccDetails_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 27 is Escape; it closes the form through the same handler as the close
            // image.
            if (e.KeyChar == (char)27)//escape
            {
                this.imgClose_Click(sender, e);
            }
        }

        private void frmEARptAccDetails_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Alt == true && e.KeyCode == Keys.P)//alt+p
            {
                // Passes null sender and args; btnPrint_Click does not read them.
                this.btnPrint_Click(null, null);
            }
        }
        #endregion

        private void cmbInvoiceT_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void cmbAccountName_KeyDown(object sender, KeyEventArgs e)
        {
        }
        #region "Key Down"
        private void cmbIncoiceFrom_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            { this.cmbAccountName.Focus(); }
        }

        /// <summary>
        /// Wired to the account combo's KeyDown, so Enter there moves focus to the From Date
        /// picker.
        /// </summary>
        private void cmbInvoiceTo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            { this.dtFromDate.Focus(); }
        }

        /// <summary>
        /// Enter in From Date moves to To Date.
        /// </summary>
        private void dtFromDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            { this.dtToDate.Focus(); }
        }

        /// <summary>
        /// Enter in To Date moves to the Print button, so Enter steps from account through both
        /// dates to Print.
        /// </summary>
        private void dtToDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            { this.btnPrint.Focus(); }
        }

        /// <summary>
        /// Wired to the Leave event of both date pickers, so leaving either one checks both dates
        /// and may show a message.
        /// </summary>
        private void dtFromDate_Leave(object sender, EventArgs e)
        {
            DateValidation();
        }
        #endregion
    }
}
