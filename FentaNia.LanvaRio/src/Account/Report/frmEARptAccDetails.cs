/*
 * Shows a report of account detail rows for one chosen account over a date range inside the
 * company financial year held in GV. Load fills the account combo and sets both pickers to the
 * year bounds. When ShowOnlyReport is true, it applies the caller's FromDate, ToDate and
 * AccountID, runs the print handler at once and hides the filter panel. Printing validates the
 * dates, fetches rows through EAAccountDetails and binds them with 24 parameters to an embedded
 * RDLC in the viewer. Enter moves focus from the account combo to From, then To, then Print; Alt+P
 * prints and Esc closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using FentaNiaLib.Utilities;
using FentaNia.BLL;

using Microsoft.Reporting.WinForms;
using System.Resources;

namespace FentaNia.LanvaRio.Account.Report
{
    public partial class frmEARptAccDetails : Form
    {
        /// <summary>
        /// Sent unchanged as the IsDuplicate report parameter.
        /// </summary>
        public string Dupl = "Original";
        /// <summary>
        /// Set by the caller before showing the form; only then are FromDate, ToDate and AccountID
        /// read, all in the load handler.
        /// </summary>
        public bool ShowOnlyReport = false;
        public long DepositID = 0;
        public int CustomerID = 0;
        public int DepositType = 0;
        public int AccountID = 0;
        public DateTime FromDate;
        public DateTime ToDate;
        /// <summary>
        /// Decimal format passed as the WtDecimal report parameter; load switches it to three
        /// places when GV.IsMg is true.
        /// </summary>
        public string WtDecimal = "0";

        private string PageName = "ECR Report";
        public frmEARptAccDetails()
        {
            InitializeComponent();
        }


        private void frmRptECR_Load(object sender, EventArgs e)
        {
            // The form has no border, so background, caption and the user's rights for the page
            // come from this helper.
            FormBgSettings.SetBg(this, "Account Detail", EAUserMgmt.GetUserRightsforPage(GV.UserRights, 83));
            // A timestamp prefix to the second gives each run its own display name, which the
            // viewer can use as the name of an exported file.
            this.rptView.LocalReport.DisplayName = System.DateTime.Now.ToString("yyyyMMddHHmmss") + " Account Detail";
            KeyPreview = true;
            // Also resets both pickers to the year bounds, so the caller's dates below must be
            // applied after this call, not before.
            FillComboBoxes();
            if (GV.IsMg == true)
            {
                WtDecimal = "0.000";
            }
            if (ShowOnlyReport == true)
            {
                pnlPrint.Visible = false;
                dtFromDate.Value = FromDate;
                dtToDate.Value = ToDate;
                // Matches against the ACCOUNTID value member the combo was filled with.
                cmbAccountName.SelectedValue = AccountID;
                // Validation still runs here, so caller dates outside the financial year give an
                // error box instead of a report.
                btnPrint_Click(sender, e);
                // Gives the hidden panel's space to the viewer, e.g. top 100 moves to 34 and
                // height 551 grows by 60 to 611.
                rptView.Top = pnlPrint.Top;
                rptView.Height = rptView.Height + pnlPrint.Height;
            }
            else
            {
                dtFromDate.Value = GV.CompanyYearStartDate.Date;
                dtToDate.Value = GV.CompanyYearEndDate;
            }



        }

        /// <summary>
        /// Bounds are inclusive and checked in order; the first failure shows its message, focuses
        /// that picker and returns false.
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
            dtFromDate.Value = GV.CompanyYearStartDate.Date;
            dtToDate.Value = GV.CompanyYearEndDate;
            EAFineDeposit FB = new EAFineDeposit();
            EAAccounts EAmt = new EAAccounts();
           
            System.Data.DataTable dtCustomer = new System.Data.DataTable();
            // The copy handed to the combo uses ACCOUNTNAME as display text and ACCOUNTID as
            // value.
            dtCustomer = EAmt.GetAccountList(2, 0, GV.CompanyID);
            ComboUtils.FillComboBox(cmbAccountName, dtCustomer.Copy(), true, "ACCOUNTNAME", "ACCOUNTID");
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
                    DataTable dtSnap = new DataTable();
                    // Only the first table of the returned set is used; Convert.ToInt32 turns a
                    // null SelectedValue into 0.
                    dtSnap = new  EAAccountDetails().GetAccountDetailsForReport(dtFromDate.Value, dtToDate.Value, Convert.ToInt32(cmbAccountName.SelectedValue), GV.CompanyID, GV.CompanyYearID).Tables[0];

                    // With no rows, the viewer keeps whatever report it showed before.
                    if (dtSnap.Rows.Count <= 0)
                    {
                        MessageBox.Show("No Record Matches with Selected Criteria", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        // The definition is set first because the data source name and the
                        // parameter names below must match what this RDLC declares.
                        rptView.LocalReport.ReportEmbeddedResource = "FentaNia.LanvaRio.EasyAccount.Report.RptAccDetail.rdlc";
                        this.rptView.LocalReport.DataSources.Clear();
                        // "DataSet1" must equal the dataset name inside the RDLC.
                        var rptSource1 = new ReportDataSource("DataSet1", dtSnap);
                        this.rptView.LocalReport.DataSources.Add(rptSource1);

                        // Every slot from 0 to 23 is filled; adding a parameter means growing this
                        // size too.
                        ReportParameter[] parm = new ReportParameter[24];
                        parm[0] = new ReportParameter("Title", "Account Detail");
                        parm[1] = new ReportParameter("CompanyName", GV.CompanyName);
                        parm[2] = new ReportParameter("Header", GV.HeaderText);
                        parm[3] = new ReportParameter("Address", GV.CompanyAddress);
                        parm[4] = new ReportParameter("GSTNo", GV.GSTIN);
                        parm[5] = new ReportParameter("GSTShowHide", GV.GST.ToString());
                        parm[6] = new ReportParameter("PANNo", GV.PAN);
                        parm[7] = new ReportParameter("State", " STATECODE:" + GV.StateCode + "-" + GV.StateName);
                        parm[8] = new ReportParameter("Footer1", GV.Footer1);
                        parm[9] = new ReportParameter("Footer2", GV.Footer2);
                        parm[10] = new ReportParameter("Footer3", GV.Footer3);
                        parm[11] = new ReportParameter("Footer4", GV.Footer4);
                        parm[12] = new ReportParameter("Footer5", GV.Footer5);
                        parm[13] = new ReportParameter("HeaderHeight", "1.00");
                        parm[14] = new ReportParameter("FooterHeight", "0.50");
                        parm[15] = new ReportParameter("HeaderShowHide", "True");
                        parm[16] = new ReportParameter("FooterShowHide", "True");
                        parm[17] = new ReportParameter("AmtInWord", "-");
                        parm[18] = new ReportParameter("IsDuplicate", Dupl);
                        // Same dd/MM/yyyy pattern as the pickers display, so the header matches
                        // the screen.
                        parm[19] = new ReportParameter("FromDate", this.dtFromDate.Value.ToString("dd/MM/yyyy"));
                        parm[20] = new ReportParameter("ToDate", this.dtToDate.Value.ToString("dd/MM/yyyy"));
                        parm[21] = new ReportParameter("AccountName", cmbAccountName.Text.Trim());
                        parm[22] = new ReportParameter("AccountID", Convert.ToString(cmbAccountName.SelectedValue));
                        parm[23] = new ReportParameter("WtDecimal", WtDecimal);

                        this.rptView.LocalReport.SetParameters(parm);
                        this.rptView.RefreshReport();
                    }
                }
                catch (Exception ex)
                {
                    // Catches failures from the data fetch and from report setup alike; the
                    // finally block restores the cursor in every case.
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
                // Blank text skips autocomplete, so clearing the combo raises nothing here.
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

        private void cECRFrom_Leave(object sender, EventArgs e)
        {
            // Non-empty text that matches no list entry keeps the user in the combo; empty text is
            // let through.
            if (((ComboBox)sender).Text != "" && (ComboUtils.CanAutoCompleteCombo((ComboBox)sender) == false))
            {
                MessageBox.Show("Please Select from the List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                ((ComboBox)sender).Focus();
                return;
            }
        }

        private void frmRptECR_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Frees the sandbox domain the local report runs in as the form closes.
            rptView.LocalReport.ReleaseSandboxAppDomain();
        }

        private void cmbInvoiceT_Leave(object sender, EventArgs e)
        {

        }

        private void frmEARptAccSummary_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 27 is Escape, routed through the close handler.
            if (e.KeyChar == 27)
            {
                imgClose_Click(sender, e);
            }
        }

        private void frmEARptAccSummary_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see Alt+P from any child control; the print handler ignores
            // the null sender and args.
            if (e.Alt == true)
            {
                if (e.KeyCode == Keys.P)
                {
                    btnPrint_Click(null, null);
                }
            }
        }

        private void cmbInvoiceT_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void cmbAccountName_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void cmbIncoiceFrom_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cmbAccountName.Focus();
            }
        }

        /// <summary>
        /// Wired to the account combo's KeyDown, so Enter there moves focus to the From date.
        /// </summary>
        private void cmbInvoiceTo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                dtFromDate.Focus();
            }
        }

        private void dtFromDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                dtToDate.Focus();
            }
        }

        private void dtToDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnPrint.Focus();
            }
        }

        private void dtFromDate_ValueChanged(object sender, EventArgs e)
        {

        }

        private void dtToDate_ValueChanged(object sender, EventArgs e)
        {

        }


        private void dtFromDate_Layout(object sender, LayoutEventArgs e)
        {
        }

        /// <summary>
        /// Wired to Leave of both pickers, so leaving either one rechecks both dates and may focus
        /// the other picker.
        /// </summary>
        private void dtFromDate_Leave(object sender, EventArgs e)
        {
            DateValidation();
        }
    }
}
