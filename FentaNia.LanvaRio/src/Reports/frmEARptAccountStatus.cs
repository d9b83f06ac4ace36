/*
 * Displays an account status report from a DataTable that the caller fills before showing the
 * form; the form itself never loads rows into it. In report-only mode, Load copies the caller's
 * dates and account name into the controls, prints at once and hides the filter panel. Otherwise
 * the user picks dates inside the financial year and presses Print. btnPrint_Click checks the
 * dates, optionally drops zero-amount rows, binds the result as "DataSet1" and sets 23 report
 * parameters before refreshing the viewer.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using FentaNia.BLL;
using FentaNiaLib.Utilities;
using FentaNia.LanvaRio.Reports;


namespace FentaNia.LanvaRio.Reports
{
    public partial class frmEARptAccountStatus : Form
    {
        #region "Global Variables"

            public string VoucherNo = "";
            public byte VoucherType = 1;
            private string PageName = "ECR Report";
            /// <summary>
            /// Rows for the report, filled by the caller; if it is left empty, Print only shows a
            /// "no record" warning.
            /// </summary>
            public DataTable dt = new DataTable();
            /// <summary>
            /// When false, Print filters out rows whose Amount column is zero.
            /// </summary>
            public bool ShowAllAccounts = true;

            /// <summary>
            /// Set by the caller before Show to skip the filter panel and render straight away from
            /// FromDate, ToDate and AccountName.
            /// </summary>
            public bool ShowOnlyReport = false;
            public string AccountName = "";
            public int CustomerID = 0;
            /// <summary>
            /// The report's DateFrom and ToDate parameters are taken from these two fields, not
            /// from the pickers, so the caller must set them in either mode.
            /// </summary>
            public DateTime FromDate;
            public DateTime ToDate;
            public int AccountID = 0;

            /// <summary>
            /// Format string handed to the report as the WtDecimal parameter; Load widens it to
            /// three decimals when GV.IsMg is set.
            /// </summary>
            public string WtDecimal = "0";
        #endregion

        public frmEARptAccountStatus()
        {
            InitializeComponent();
        }

        private void frmRptECR_Load(object sender, EventArgs e)
        {
            FormBgSettings.SetBg(this, "Account Status", EAUserMgmt.GetUserRightsforPage(GV.UserRights, 83));
            // The timestamp prefix gives each run's report its own display name.
            rptView.LocalReport.DisplayName = DateTime.Now.ToString("yyyyMMddHHmmss") + " Account Status";
            this.KeyPreview = true;
            // Replaces the embedded report resource assigned in InitializeComponent, so this name
            // is the one that renders.
            rptView.LocalReport.ReportEmbeddedResource = "FentaNia.LanvaRio.EasyAccount.Report.rptAccountStatus.rdlc";
    
            if (GV.IsMg) { WtDecimal = "0.000"; };

            if (ShowOnlyReport)
            {
                pnlPrint.Visible = false;
                // The pickers get the caller's dates before printing because btnPrint_Click
                // validates the picker values, not the fields.
                this.dtFromDate.Value = FromDate;
                this.dtToDate.Value = ToDate;
                this.cmbName.Text = AccountName;
                btnPrint_Click(sender, e);
                // The viewer takes the hidden panel's space: with the designer sizes it moves from
                // top 149 to 34 and grows from 504 to 614 pixels high.
                rptView.Top = pnlPrint.Top;
                rptView.Height = rptView.Height + pnlPrint.Height;
            }
            else
            {
                FillComboBoxes();
                // Interactive mode starts with the whole financial year selected, so validation
                // passes until the user changes a date.
                this.dtFromDate.Value = GV.CompanyYearStartDate.Date;
                this.dtToDate.Value = GV.CompanyYearEndDate;
            }
        }

        /// <summary>
        /// Returns false and focuses the offending picker when either date falls outside the
        /// company financial year, checking the from date first. It does not check that the from
        /// date is before the to date.
        /// </summary>
        private bool DateValidation()
        {
            if (dtFromDate.Value < GV.CompanyYearStartDate || dtFromDate.Value > GV.CompanyYearEndDate)
            {
                MessageBox.Show("Please Enter From Date Between Financial Year Start Date And Financial Year End Date", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                dtFromDate.Focus();
                return false;
            }
            if (dtToDate.Value < GV.CompanyYearStartDate || dtToDate.Value > GV.CompanyYearEndDate)
            {
                MessageBox.Show("Please Enter To Date Between Financial Year Start Date And Financial Year End Date", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                dtToDate.Focus();
                return false;
            }
            return true;
        }

        private void FillComboBoxes()
        {
            EAVoucher BolEAVoucher = new EAVoucher();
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
            if (DateValidation() == true)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    // The count is taken before any filtering, so a table whose rows all have zero
                    // Amount still renders an empty report when ShowAllAccounts is false.
                    if (dt.Rows.Count <= 0)
                    {
                        MessageBox.Show("No Record Matches with Selected Criteria", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        DataView dtFilter = new DataView(dt);
                        if (ShowAllAccounts == false) { dtFilter.RowFilter = "(Amount <> 0)"; }

                        // Clearing first drops the binding set up in InitializeComponent; the name
                        // "DataSet1" must match the dataset name inside the report definition.
                        rptView.LocalReport.DataSources.Clear();
                        ReportDataSource objDataSet = new ReportDataSource("DataSet1", dtFilter);
                        rptView.LocalReport.DataSources.Add(objDataSet);
                        int i = 0;
                        // The array length must equal the number of assignments below (23); adding
                        // a parameter without resizing it throws IndexOutOfRangeException, which
                        // the catch shows as a message.
                        ReportParameter[] param = new ReportParameter[23];
                        param[i++] = new ReportParameter("DateFrom", FromDate.ToString("dd/MM/yyyy"));
                        param[i++] = new ReportParameter("ToDate", ToDate.ToString("dd/MM/yyyy"));
                        param[i++] = new ReportParameter("AccountName", this.cmbName.Text); 
                        param[i++] = new ReportParameter("Title", "-");
                        param[i++] = new ReportParameter("CompanyName", GV.CompanyName);
                        param[i++] = new ReportParameter("Header", GV.HeaderText);
                        param[i++] = new ReportParameter("Address", GV.CompanyAddress);
                        param[i++] = new ReportParameter("GSTNo", GV.GSTIN);
                        param[i++] = new ReportParameter("GSTShowHide", GV.GST.ToString());
                        param[i++] = new ReportParameter("PANNo", GV.PAN);
                        param[i++] = new ReportParameter("State", " STATECODE:" + GV.StateCode + "-" + GV.StateName);
                        param[i++] = new ReportParameter("Footer1", GV.Footer1);
                        param[i++] = new ReportParameter("Footer2", GV.Footer2);
                        param[i++] = new ReportParameter("Footer3", GV.Footer3);
                        param[i++] = new ReportParameter("Footer4", GV.Footer4);
                        param[i++] = new ReportParameter("Footer5", GV.Footer5);
                        param[i++] = new ReportParameter("HeaderHeight", "1.00");
                        param[i++] = new ReportParameter("FooterHeight", "0.50");
                        param[i++] = new ReportParameter("HeaderShowHide", "True");
                        param[i++] = new ReportParameter("FooterShowHide", "True");
                        param[i++] = new ReportParameter("AmtInWord", "-");
                        param[i++] = new ReportParameter("IsDuplicate", "Orignel");
                        param[i++] = new ReportParameter("WtDecimal", WtDecimal);
                        // SetParameters throws if a name here is not defined in the report
                        // definition; the catch reports it and the finally restores the cursor.
                        rptView.LocalReport.SetParameters(param);
                        rptView.RefreshReport();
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
        }

        private void cECRFrom_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (((ComboBox)sender).Text.Trim() != "")
                {
                    // Auto-completion runs only when the combo holds non-blank text.
                    ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
        }

        private void cECRFrom_Leave(object sender, EventArgs e)
        {
            // A non-empty entry that matches no list item is rejected, and focus is kept on the
            // combo until the user picks from the list.
            if (((ComboBox)sender).Text != "" && ComboUtils.CanAutoCompleteCombo((ComboBox)sender) == false)
            {
                MessageBox.Show("Please Select from the List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                ((ComboBox)sender).Focus();
            }
        }

        private void frmRptECR_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Releases the sandbox AppDomain the local report used for rendering when the form
            // closes.
            rptView.LocalReport.ReleaseSandboxAppDomain();
        }

        private void cmbInvoiceT_Leave(object sender, System.EventArgs e)
        {

        }

        private void cmbInvoiceT_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void cmbAccountName_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void frmEARptAccountStatus_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see Alt+P from any child control; it calls Print with null
            // arguments, which btnPrint_Click never reads.
            if (e.Alt == true && e.KeyCode == Keys.P) btnPrint_Click(null, null);
        }

        private void frmEARptAccountStatus_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 27 is Escape, which closes the form.
            if (e.KeyChar == 27) imgClose_Click(sender, e);
        }

        private void cmbIncoiceFrom_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Enter moves focus through the filters in a fixed order: estimate type radio buttons,
        /// Estimate To, Name, Estimate No, Status, From Date, To Date, then the Print button.
        /// </summary>
        private void cmbEstimateTo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) cmbName.Focus();
        }

        private void cmbName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) cmbEstimateNo.Focus();
        }

        private void cmbEstimateNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) cmbStatus.Focus();
        }

        private void cmbStatus_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) dtFromDate.Focus();
        }

        private void dtFromDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) dtToDate.Focus();
        }

        private void dtToDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) btnPrint.Focus();
        }

        private void rbSales_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) cmbEstimateTo.Focus();
        }

        private void rbRepairing_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) cmbEstimateTo.Focus();
        }

        /// <summary>
        /// Both date pickers use this handler on Leave, so leaving either one re-runs validation
        /// for both dates and can pull focus back to the from date.
        /// </summary>
        private void dtFromDate_Leave(object sender, EventArgs e)
        {
            DateValidation();
        }
    }
}
