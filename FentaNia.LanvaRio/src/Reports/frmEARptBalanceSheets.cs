/*
 * A balance sheet report window: the user picks a From and To date inside the company's financial
 * year, and Print loads rows from EAAccounts into the ReportViewer with an embedded report and 24
 * parameters. On load the form either shows the date panel with the year's dates as defaults, or,
 * when a caller sets ShowOnlyReport with FromDate and ToDate, hides the panel and renders at once.
 * Leaving either date box, and pressing Print, both run the same date range check; Enter moves
 * focus from From to To to Print, and Escape closes the form.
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

namespace FentaNia.LanvaRio.Reports
{
    public partial class frmEARptBalanceSheets : Form
    {
        public frmEARptBalanceSheets()
        {
            InitializeComponent();
        }

        private string PageName = "ECR Report";

        public bool ShowOnlyReport;
        /// <summary>
        /// FromDate and ToDate are copied into the pickers only when ShowOnlyReport is true;
        /// otherwise the pickers default to the company year.
        /// </summary>
        public DateTime FromDate;
        public DateTime ToDate;
        
        public int CustomerID;
        /// <summary>
        /// Number format handed to the report as WtDecimal; Load widens it to three decimals when
        /// GV.IsMg is set.
        /// </summary>
        public string WtDecimal = "0";

        public bool IsCustomerCopy = true;

        private void frmRptECR_Load(object sender, EventArgs e)
        {
            // Applies the shared window styling, caption and the user's rights looked up for this
            // page.
            FormBgSettings.SetBg(this, "Balance Sheet", EAUserMgmt.GetUserRightsforPage(GV.UserRights, 83));

            rptView.LocalReport.DisplayName = " Balance Sheet";

            if (GV.IsMg)
            {
                WtDecimal = "0.000";
            }
            if (ShowOnlyReport)
            {
                pnlPrint.Visible = false;                

                // The pickers must be filled before btnPrint_Click runs, because that method
                // validates and reads the pickers, not the FromDate and ToDate fields.
                dtFromDate.Value = FromDate;
                dtToDate.Value = ToDate;
                
                btnPrint_Click(sender, e);

                // With the panel hidden, the viewer moves up to the panel's top and grows by the
                // panel's 33 pixel height, so it fills the freed space.
                rptView.Top = pnlPrint.Top;
                rptView.Height = rptView.Height + pnlPrint.Height;
            }
            else
            {
                FillComboBoxes();

                dtFromDate.Value = GV.CompanyYearStartDate.Date;
                dtToDate.Value = GV.CompanyYearEndDate;                
            }
        }

        /// <summary>
        /// Both dates must lie within the company year start and end, inclusive; the first date
        /// outside shows a stop message, takes focus and returns false, so the To date is checked
        /// only once the From date passes.
        /// </summary>
        bool DateValidation()
        {
            if (dtFromDate.Value < GV.CompanyYearStartDate || dtFromDate.Value > GV.CompanyYearEndDate)
            {
                MessageBox.Show("Please Enter From Date Between Financial Year Start Date And Financial Year End Date", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                dtFromDate.Focus();
                return false;
            }
            if (dtToDate.Value < GV.CompanyYearStartDate || dtToDate.Value > GV.CompanyYearEndDate)
            {
                MessageBox.Show("Please Enter To Date Between Financial Year Start Date And Financial Year End Date", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                dtToDate.Focus();
                return false;
            }
            return true;
        }

        private void FillComboBoxes()
        {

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

            if (!DateValidation())
                return;

            try
            {
                Cursor = Cursors.WaitCursor;

                // The query runs from GV.FinStartDate to the To date; the From date only reaches
                // the report as a printed parameter.
                DataTable dt = new EAAccounts().GetDataForBalanceSheet(GV.FinStartDate, dtToDate.Value, GV.CompanyYearID, GV.CompanyID);


                // With no rows the message is shown and the viewer keeps whatever it displayed
                // before.
                if (dt.Rows.Count <= 0)
                {

                    MessageBox.Show("No Record Matches with Selected Criteria", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {

                    // Replaces the report resource set in the designer, so the data source and
                    // parameters below must match this report's definitions.
                    this.rptView.LocalReport.ReportEmbeddedResource = "FentaNia.AEJewelSilverPro.EasyAccount.Report.RptBalanceSheets.rdlc";

                    // Clearing first drops the DataSet1 source added in InitializeComponent,
                    // leaving exactly one source under that name.
                    this.rptView.LocalReport.DataSources.Clear();
                    ReportDataSource reportDataSource = new ReportDataSource("DataSet1", dt);
                    this.rptView.LocalReport.DataSources.Add(reportDataSource);
                                        
                    int Index = 0;
                    // Exactly 24 parameters fill this array, leaving Index at 24; adding one
                    // without enlarging the array throws IndexOutOfRangeException, which the catch
                    // below shows as a message.
                    ReportParameter[] parameter = new ReportParameter[24];
                    parameter[Index++] = new ReportParameter("Title", "Balance Sheet");
                    parameter[Index++] = new ReportParameter("CompanyName", GV.CompanyName);
                    parameter[Index++] = new ReportParameter("Header", GV.HeaderText);
                    parameter[Index++] = new ReportParameter("Address", GV.CompanyAddress);
                    parameter[Index++] = new ReportParameter("GSTNo", GV.GSTIN);
                    parameter[Index++] = new ReportParameter("GSTShowHide", GV.GST.ToString());
                    parameter[Index++] = new ReportParameter("PANNo", GV.PAN);
                    parameter[Index++] = new ReportParameter("State", " STATECODE:" + GV.StateCode + "-" + GV.StateName);
                    parameter[Index++] = new ReportParameter("Footer1", GV.Footer1);
                    parameter[Index++] = new ReportParameter("Footer2", GV.Footer2);
                    parameter[Index++] = new ReportParameter("Footer3", GV.Footer3);
                    parameter[Index++] = new ReportParameter("Footer4", GV.Footer4);
                    parameter[Index++] = new ReportParameter("Footer5", GV.Footer5);

                    parameter[Index++] = new ReportParameter("HeaderHeight", "1.00");
                    parameter[Index++] = new ReportParameter("FooterHeight", "0.50");
                    parameter[Index++] = new ReportParameter("HeaderShowHide", "True");
                    parameter[Index++] = new ReportParameter("FooterShowHide", "True");
                   
                    parameter[Index++] = new ReportParameter("AmtInWord", "-");
                    parameter[Index++] = new ReportParameter("IsDuplicate", "");

                    // Same dd/MM/yyyy pattern as the pickers' custom format, so the printed dates
                    // read as on screen.
                    parameter[Index++] = new ReportParameter("FromDate", dtFromDate.Value.ToString("dd/MM/yyyy"));
                    parameter[Index++] = new ReportParameter("ToDate", dtToDate.Value.ToString("dd/MM/yyyy"));

                    parameter[Index++] = new ReportParameter("AccountName", "");
                    parameter[Index++] = new ReportParameter("AccountID", "");


                    parameter[Index++] = new ReportParameter("WtDecimal", WtDecimal);

                    this.rptView.LocalReport.SetParameters(parameter);

                    rptView.RefreshReport();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                // Runs after success, the no-rows message or an error, so the wait cursor never
                // stays set.
                Cursor = Cursors.Arrow;
            }            

        }

        /// <summary>
        /// Autocompletes the combo's text against its items only when the text is not blank.
        /// </summary>
        private void cECRFrom_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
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
            // Non-empty text that matches no list item is rejected and focus returns to the combo,
            // so the user cannot leave it holding free text.
            if (((ComboBox)sender).Text != "" && !ComboUtils.CanAutoCompleteCombo((ComboBox)sender))
            {
                MessageBox.Show("Please Select from the List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                ((ComboBox)sender).Focus();
            }
        }

        private void frmRptECR_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Releases the sandbox AppDomain the local report uses, so it does not stay loaded
            // after the form closes.
            rptView.LocalReport.ReleaseSandboxAppDomain();
        }

        private void cmbInvoiceT_Leave(object sender, EventArgs e)
        {         
        }

        private void frmEARptBalanceSheetss_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 27 is Escape; it closes the form the same way the close image does.
            if (e.KeyChar == (char)27)
            {
                imgClose_Click(sender, e);

            }
        }

        private void frmEARptBalanceSheetss_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Alt && e.KeyCode == Keys.P)
            {
                // Null arguments are fine because btnPrint_Click never reads its sender or event
                // args.
                btnPrint_Click(null,null);                
            }
        }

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

        private void rptView_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// KeyPreview is set in the designer, so this form level handler sees Escape even while a
        /// child control has focus.
        /// </summary>
        private void frmEARptBalanceSheets_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)27)
            {
                imgClose_Click(sender, e);

            }
        }

        /// <summary>
        /// Wired to the Leave event of both pickers; the result is ignored, and the check's message
        /// and refocus are the only effect.
        /// </summary>
        private void dtFromDate_Leave(object sender, EventArgs e)
        {
            DateValidation();

        }

    }
}
