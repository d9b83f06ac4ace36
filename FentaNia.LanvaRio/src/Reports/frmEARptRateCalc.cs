/*
 * Shows a rate-calculation report for the current company in a borderless window that draws its
 * own caption, with images for close and minimize. On load the form applies its background with
 * the user's rights for the page and picks the WtDecimal string. It then either fills the date
 * pickers with the financial-year bounds or, when ShowOnlyReport is set, hides the date panel and
 * builds the report at once. btnPrint_Click fetches the rows for GV.CompanyID, binds them as
 * DataSet1 of an embedded RDLC and passes 25 parameters; the dates reach the report only as text.
 * Leaving either date picker runs the financial-year range check, and Escape closes the form
 * through imgClose_Click.
 */
using Microsoft.Reporting.WinForms;
using FentaNiaLib.Utilities;
using System;
using System.Windows.Forms;

namespace FentaNia.LanvaRio.Reports
{
    public partial class frmEARptRateCalc : Form
    {
        /// <summary>
        /// When true, Load hides the date panel, enlarges the viewer and builds the report
        /// immediately instead of seeding the pickers.
        /// </summary>
        public bool ShowOnlyReport;
        public DateTime FromDate;
        public DateTime ToDate;
        public int CustomerID;

        /// <summary>
        /// Sent to the report as the WtDecimal parameter; Load overwrites it with "0.000" when
        /// GV.IsMg is set, so a caller's value survives only when that flag is false.
        /// </summary>
        public string WtDecimal = "0";
        string PageName = "ECR Report";

        public bool IsCustomerCopy = true;
       

        public frmEARptRateCalc()
        {
            InitializeComponent();
        }        
       
        /// <summary>
        /// Checks each picker against the inclusive financial-year bounds in GV, From first. On the
        /// first failure it shows an error, moves focus to that picker and returns false, so at
        /// most one message appears per call. A value equal to either bound passes.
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
            try
            {
                // The finally block restores the arrow cursor on every exit, including the early
                // return on an empty table and any caught exception.
                Cursor = Cursors.WaitCursor;

                // The query is keyed only on the company, so the chosen dates do not filter the
                // rows.
                var dt = new BLL.EasyAccount.EARateCalc().GetRateCalcByCompanyID(GV.CompanyID);
               
                if (dt.Rows.Count <=0)
                {
                    MessageBox.Show("No Record Matches with Selected Criteria", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Replaces the resource and the two data sources set in InitializeComponent; the
                // single source is added under the name DataSet1, which is the name the RDLC sees.
                rptView.LocalReport.ReportEmbeddedResource = "FentaNia.LanvaRio.EasyAccount.Report.RptRateCalc.rdlc";
                rptView.LocalReport.DataSources.Clear();
                ReportDataSource rptsrc = new ReportDataSource("DataSet1", dt);
                rptView.LocalReport.DataSources.Add(rptsrc);

                int i = 0;

                // The array holds exactly the 25 parameters set below. Adding one means growing
                // the size; otherwise i runs past the end and throws IndexOutOfRangeException,
                // which the catch turns into a message box.
                ReportParameter[] parameters = new ReportParameter[25];
                parameters[i++] = new ReportParameter("Title", "Rate Calculations");
                parameters[i++] = new ReportParameter("CompanyName", GV.CompanyName);
                parameters[i++] = new ReportParameter("Header", GV.HeaderText);
                parameters[i++] = new ReportParameter("Address", GV.CompanyAddress);

                parameters[i++] = new ReportParameter("GSTNo", GV.GSTIN);
                parameters[i++] = new ReportParameter("GSTShowHide", GV.GST.ToString());
                parameters[i++] = new ReportParameter("PANNo", GV.PAN);
                parameters[i++] = new ReportParameter("State", " STATECODE:" + GV.StateCode + "-" + GV.StateName);
                parameters[i++] = new ReportParameter("Footer1", GV.Footer1);
                parameters[i++] = new ReportParameter("Footer2", GV.Footer2);
                parameters[i++] = new ReportParameter("Footer3", GV.Footer3);
                parameters[i++] = new ReportParameter("Footer4", GV.Footer4);
                parameters[i++] = new ReportParameter("Footer5", GV.Footer5);
                parameters[i++] = new ReportParameter("HeaderHeight", "1.00");
                parameters[i++] = new ReportParameter("FooterHeight", "0.50");
                parameters[i++] = new ReportParameter("HeaderShowHide", "True");
                parameters[i++] = new ReportParameter("FooterShowHide", "True");
                parameters[i++] = new ReportParameter("AmtInWord", "-");
                parameters[i++] = new ReportParameter("IsDuplicate", "");
                // Dates are passed as dd/MM/yyyy text, the same custom format the pickers display.
                parameters[i++] = new ReportParameter("FromDate", dtFromDate.Value.ToString("dd/MM/yyyy"));
                parameters[i++] = new ReportParameter("ToDate", dtToDate.Value.ToString("dd/MM/yyyy"));
                parameters[i++] = new ReportParameter("AccountName", "");
                parameters[i++] = new ReportParameter("AccountID", "");
                parameters[i++] = new ReportParameter("NetProfit", "0");
                parameters[i++] = new ReportParameter("WtDecimal", WtDecimal);

                this.rptView.LocalReport.SetParameters(parameters);


                this.rptView.RefreshReport();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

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
            if (((ComboBox)sender).Text != "" && ComboUtils.CanAutoCompleteCombo((ComboBox)sender) == false)
            {
                MessageBox.Show("Please Select from the List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                ((ComboBox)sender).Focus();
            }
        }

        private void frmRptECR_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Releases the sandbox app domain the local report uses, so closing the form frees it.
            this.rptView.LocalReport.ReleaseSandboxAppDomain();
        }

        private void cmbInvoiceT_Leave(object sender, EventArgs e)
        {

        }

        private void frmEARptRateCalc_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyChar 27 is Escape; with KeyPreview on, the form sees it before the focused
            // control does.
            if (e.KeyChar == 27)
            {
                this.imgClose_Click(sender, e);
            }
        }

        private void frmEARptRateCalc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Alt == true && e.KeyCode == Keys.P)
            {
                btnPrint_Click(null, null);
            }

        }

        private void dSFromDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.dtToDate.Focus();
            }
        }

        private void dSToDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.btnPrint.Focus();
            }
        }

        private void pnlPrint_Paint(object sender, PaintEventArgs e)
        {

        }

        private void frmEARptRateCalc_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 27)
            {
                this.imgClose_Click(sender, e);
            }
        }

        /// <summary>
        /// Wired to the Leave event of both pickers. The bool result is dropped, so leaving a bad
        /// date only warns and refocuses; it does not block printing.
        /// </summary>
        private void dtFromDate_Leave(object sender, EventArgs e)
        {
            DateValidation();
        }

        private void frmEARptRateCalc_Load(object sender, EventArgs e)
        {
            FormBgSettings.SetBg(this, "Rate Calculation", FentaNia.BLL.EAUserMgmt.GetUserRightsforPage(GV.UserRights, 83));

            // The yyyyMMddHHmmss timestamp prefix gives each load a distinct display name, which
            // the viewer uses when naming exported files.
            rptView.LocalReport.DisplayName = DateTime.Now.ToString("yyyyMMddHHmmss") + " Rate Calculation";
            if (GV.IsMg)
            {
                WtDecimal = "0.000";
            }
            if (ShowOnlyReport)
            {
                pnlPrint.Visible = false;
                // Example: with the designer layout, the viewer moves up to Top 34 and grows from
                // 507 to 507 + 33 + 5 = 545 pixels, taking over the hidden panel's space.
                rptView.Top = pnlPrint.Top;
                rptView.Height = rptView.Height + pnlPrint.Height + 5;
                btnPrint_Click(sender, e);
            }
            else
            {
                FillComboBoxes();
                // Seeds the pickers with the financial-year bounds so DateValidation passes by
                // default; Date drops any time part from the start value.
                dtFromDate.Value = GV.CompanyYearStartDate.Date;
                dtToDate.Value = GV.CompanyYearEndDate;
            }

         
        }
    }
}
