/*
 * Shows a bank book report for one account over a date range that must fall inside the company's
 * financial year. On load the form applies its background and user rights, fills the account
 * combo, and sets the date pickers to the year's bounds. Print, by button or Alt+P, validates both
 * dates and fetches a DataTable from EAAccounts. It then binds that table to an embedded RDLC
 * report in rptView, together with 24 parameters taken mostly from GV. Enter moves focus to the
 * next control, and Escape closes the form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;


using FentaNia.BOProperties;
using FentaNia.BLL;
using FentaNiaLib.Utilities;
using EAAccounts = FentaNia.BLL.EAAccounts;
using EAUserMgmt = FentaNia.BLL.EAUserMgmt;


namespace FentaNia.LanvaRio
{
    public partial class frmEABankBooks : Form
    {
        private bool AddEdit = false;
        private int CompanyID;
        /// <summary>
        /// Four slots, filled by EnableDisableButtons and passed to FormNavigation.EnableEditing by
        /// btnCancel_Click.
        /// </summary>
        private bool[] ButtonUserRights = new bool[4];

        public frmEABankBooks()
        {
            InitializeComponent();
        }

        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            FormNavigation.EnableEditing(this, false, ButtonUserRights);
            AddEdit = false;
        }

        #region --User Defined Methods  


        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Validation runs before the try block, and DateValidation shows its own message, so a
            // failed check just returns.
            if (!DateValidation())
                return;

            try
            {
                Cursor = Cursors.WaitCursor;
                // Convert.ToInt32 turns a null SelectedValue into 0. The end date is stretched to
                // the last second of its day, so a To date of day D becomes D 23:59:59 and that
                // day's timed transactions are included.
                DataTable dt = new EAAccounts().GetBankBookReport(Convert.ToInt32(cmbAccountName.SelectedValue), dtpFromDate.Value.Date, dtpToDate.Value.Date.AddDays(1).AddSeconds(-1), GV.CompanyYearID);
                bool OnlyOneGroup = false;

                // On an empty result the viewer keeps whatever report it showed before.
                if (dt.Rows.Count <= 0)
                    MessageBox.Show("No Record Matches with Selected Criteria", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else
                {
                    // Only the first and last rows are compared, so a single-row table always sets
                    // OnlyOneGroup to true.
                    if (Convert.ToDateTime(dt.Rows[0]["TransDt"]) == Convert.ToDateTime(dt.Rows[dt.Rows.Count - 1]["TransDt"]))
                    {
                        OnlyOneGroup = true;
                    }

                    // This name must match an RDLC compiled into the assembly as an embedded
                    // resource, and "DataSet1" must match the dataset name inside that report.
                    rptView.LocalReport.ReportEmbeddedResource = "FentaNia.LanvaRio.EasyAccount.Report.RptBankBooks.rdlc";
                    // Clearing first stops repeated prints from piling up data sources on the same
                    // LocalReport.
                    rptView.LocalReport.DataSources.Clear();
                    Microsoft.Reporting.WinForms.ReportDataSource rpts = new Microsoft.Reporting.WinForms.ReportDataSource("DataSet1", dt);
                    rptView.LocalReport.DataSources.Add(rpts);
                    int i = 0;
                    // The array holds exactly the 24 assignments below, so any new parameter needs
                    // a larger size or the next i++ goes out of bounds.
                    Microsoft.Reporting.WinForms.ReportParameter[] Param = new Microsoft.Reporting.WinForms.ReportParameter[24];
                    Param[i++] = new Microsoft.Reporting.WinForms.ReportParameter("Title", "Bank Book");
                    Param[i++] = new Microsoft.Reporting.WinForms.ReportParameter("CompanyName", GV.CompanyName);
                    Param[i++] = new Microsoft.Reporting.WinForms.ReportParameter("Header", GV.HeaderText);
                    Param[i++] = new Microsoft.Reporting.WinForms.ReportParameter("Address", GV.CompanyAddress);
                    Param[i++] = new Microsoft.Reporting.WinForms.ReportParameter("GSTNo", GV.GSTIN);
                    Param[i++] = new Microsoft.Reporting.WinForms.ReportParameter("GSTShowHide", GV.GST.ToString());
                    Param[i++] = new Microsoft.Reporting.WinForms.ReportParameter("PANNo", GV.PAN);
                    // For example, code 24 and name X produce " STATECODE:24-X", including the
                    // leading space.
                    Param[i++] = new Microsoft.Reporting.WinForms.ReportParameter("State", " STATECODE:" + GV.StateCode + "-" + GV.StateName);
                    Param[i++] = new Microsoft.Reporting.WinForms.ReportParameter("Footer1", GV.Footer1);
                    Param[i++] = new Microsoft.Reporting.WinForms.ReportParameter("Footer2", GV.Footer2);
                    Param[i++] = new Microsoft.Reporting.WinForms.ReportParameter("Footer3", GV.Footer3);
                    Param[i++] = new Microsoft.Reporting.WinForms.ReportParameter("Footer4", GV.Footer4);
                    Param[i++] = new Microsoft.Reporting.WinForms.ReportParameter("Footer5", GV.Footer5);
                    Param[i++] = new Microsoft.Reporting.WinForms.ReportParameter("HeaderHeight", "1.00");
                    Param[i++] = new Microsoft.Reporting.WinForms.ReportParameter("FooterHeight", "0.50");
                    Param[i++] = new Microsoft.Reporting.WinForms.ReportParameter("HeaderShowHide", "True");
                    Param[i++] = new Microsoft.Reporting.WinForms.ReportParameter("FooterShowHide", "True");
                    Param[i++] = new Microsoft.Reporting.WinForms.ReportParameter("AmtInWord", "-");
                    Param[i++] = new Microsoft.Reporting.WinForms.ReportParameter("IsDuplicate", "");
                    // In a custom format, "/" is replaced by the current culture's date separator.
                    Param[i++] = new Microsoft.Reporting.WinForms.ReportParameter("FromDate", dtpFromDate.Value.ToString("dd/MM/yyyy"));
                    Param[i++] = new Microsoft.Reporting.WinForms.ReportParameter("ToDate", dtpToDate.Value.ToString("dd/MM/yyyy"));
                    // The chosen account only filters the query; the report receives blank account
                    // name and ID.
                    Param[i++] = new Microsoft.Reporting.WinForms.ReportParameter("AccountName", "");
                    Param[i++] = new Microsoft.Reporting.WinForms.ReportParameter("AccountID", "");
                    Param[i++] = new Microsoft.Reporting.WinForms.ReportParameter("OnlyOneGroup", OnlyOneGroup.ToString());
                    rptView.LocalReport.SetParameters(Param);
                    rptView.RefreshReport();
                }
            }
            catch (Exception ex)
            {
                // Errors show with no icon, and the finally block restores the cursor whether or
                // not an exception occurred.
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        private void EnableDisableButtons(bool[] buttonEnable)
        {
            // Loops over the input's length: more than four entries throws
            // IndexOutOfRangeException, and fewer leaves the later slots unchanged.
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                ButtonUserRights[i] = buttonEnable[i];
            }
        }

        void FillComboBoxes()
        {
            // The combo displays AccountName and holds AccountID as its value, which
            // btnPrint_Click reads as an int.
            ComboUtils.FillComboBox(cmbAccountName, EAGM.GetCustomerList("4"), true, "AccountName", "AccountID");
        }

        #endregion

        private void frmEABankBooks_Load(object sender, EventArgs e)
        {
            // User rights for page 84 are looked up from GV.UserRights and passed to SetBg along
            // with the caption.
            FormBgSettings.SetBg(this, "Bank Book", EAUserMgmt.GetUserRightsforPage(GV.UserRights, 84));
            // The report's DisplayName becomes the default export file name, so a fourteen-digit
            // timestamp prefix keeps file names distinct from one second to the next.
            rptView.LocalReport.DisplayName = DateTime.Now.ToString("yyyyMMddHHmmss") + " Bank Book";
            FillComboBoxes();
            // Only the From date drops its time part here; print applies .Date to both dates
            // anyway.
            dtpFromDate.Value = GV.CompanyYearStartDate.Date;
            dtpToDate.Value = GV.CompanyYearEndDate;

            // Places the panel 5 pixels below the caption and makes it 40 pixels taller.
            pnlMain.Top = lblFormCaption.Bottom + 5;
            pnlMain.Height = pnlMain.Height + 40;
        }

        bool DateValidation()
        {
            // Each date is checked only against the year bounds, not against the other date. The
            // From date is tested first, so only one message shows per call.
            if ((dtpFromDate.Value < GV.CompanyYearStartDate) || (dtpFromDate.Value > GV.CompanyYearEndDate))
            {
                MessageBox.Show("Please Enter From Date Between Financial Year Start Date And Financial Year End Date", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                dtpFromDate.Focus();
                return false;
            }
            if ((dtpToDate.Value < GV.CompanyYearStartDate) || (dtpToDate.Value > GV.CompanyYearEndDate))
            {
                MessageBox.Show("Please Enter To Date Between Financial Year Start Date And Financial Year End Date", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                dtpToDate.Focus();
                return false;
            }
            return true;
        }

        private void frmEABankBooks_KeyDown(object sender, KeyEventArgs e)
        {
            // Print is called directly with null arguments, which it doesn't read.
            if (e.KeyCode == Keys.P && e.Alt)
                btnPrint_Click(null, null);
            else if (e.KeyCode == Keys.Enter)
            {
                SelectNextControl(ActiveControl, true, true, true, true);
            }
        }

        private void frmEABankBooks_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Escape goes through the same path as the close image.
            if (e.KeyChar == (char)(Keys.Escape))
            {
                imgClose_Click(sender, e);
            }
        }

        private void dtpFromDate_Leave(object sender, EventArgs e)
        {
            // The result is discarded; on failure the message shows and focus returns to the
            // invalid picker, which can hold the user there until the date is corrected.
            DateValidation();
        }
    }
}
