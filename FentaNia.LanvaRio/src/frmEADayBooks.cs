/*
 * Shows a day book report for one account between two dates that must lie within the company's
 * financial year. On load the form applies its background and user rights, fills the account combo
 * from EAAccounts.GetAccountList, and sets the pickers to the year's start and end. Print, from
 * the button or Alt+P, validates the dates, takes the first table of the DataSet returned by
 * GetDayBookReport, and binds it with 24 parameters to an embedded RDLC report in rptView. Enter
 * moves to the next control and Escape closes the form.
 */
using FentaNia.BLL;
using FentaNia.BOProperties;
using FentaNiaLib.Utilities;
using Microsoft.Reporting.WinForms;
using System;
using System.Data;
using System.Windows.Forms;
using EAAccounts = FentaNia.BLL.EAAccounts;
using EAUserMgmt = FentaNia.BLL.EAUserMgmt;

namespace FentaNia.LanvaRio
{
    public partial class frmEADayBooks : Form
    {
        #region Form Level Declarations
        /// <summary>
        /// Starts all false; EnableDisableButtons overwrites it and btnCancel_Click passes it to
        /// FormNavigation.EnableEditing.
        /// </summary>
        private bool[] ButtonUserRights = new bool[4] { false, false, false, false };
        /// <summary>
        /// Cleared by btnCancel_Click.
        /// </summary>
        private bool AddEdit = false; //boolean variable which determines whether user is in add or edit mode
        private int CompanyID;
        #endregion

        #region Reserve
        public frmEADayBooks()
        {
            InitializeComponent();
        }

        #endregion

        #region EVENTS

        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            FormNavigation.EnableEditing(this, false, ButtonUserRights);
            AddEdit = false;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // DateValidation reports the failing date itself and focuses that picker, so nothing
            // more happens here when it returns false.
            if (DateValidation())
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    // Only Tables[0] is used, and GV.CompanyID is passed as well as the year. A
                    // null SelectedValue becomes 0 through Convert.ToInt32, and the To date is
                    // pushed to 23:59:59 on its own day so that whole day is included.
                    DataTable dtReport = new EAAccounts().GetDayBookReport(Convert.ToInt32(cmbAccountName.SelectedValue), this.dtpFromDate.Value.Date, this.dtpToDate.Value.Date.AddDays(1).AddSeconds(-1), GV.CompanyYearID, GV.CompanyID).Tables[0];
                    bool OnlyOneGroup = false;
                    // With no rows, a warning shows and rptView keeps its previous content.
                    if (dtReport.Rows.Count <= 0)
                    {
                        MessageBox.Show("No Record Matches with Selected Criteria", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        // Only the first and last rows are compared, so one row, or two rows on
                        // the same date, gives true.
                        if (Convert.ToDateTime(dtReport.Rows[0]["TransDt"]) == Convert.ToDateTime(dtReport.Rows[dtReport.Rows.Count - 1]["TransDt"]))
                        {
                            OnlyOneGroup = true;
                        }                       
                        // The resource name has to match an RDLC embedded in this assembly
                        // exactly, and "DataSet1" has to match the dataset declared in that
                        // report.
                        rptView.LocalReport.ReportEmbeddedResource = "FentaNia.AEJewelSilverPro.EasyAccount.Report.RptDayBooks.rdlc";
                        // Without this clear, each print would add another data source to the same
                        // LocalReport.
                        rptView.LocalReport.DataSources.Clear();
                        ReportDataSource rds = new ReportDataSource("DataSet1", dtReport);
                        rptView.LocalReport.DataSources.Add(rds);

                        int i = 0;
                        // There are exactly 24 assignments below; adding one without enlarging the
                        // array throws IndexOutOfRangeException.
                        ReportParameter[] reportParameters = new ReportParameter[24];
                        reportParameters[i++] = new ReportParameter("Title", "Day Book");
                        reportParameters[i++] = new ReportParameter("CompanyName", GV.CompanyName);
                        reportParameters[i++] = new ReportParameter("Header", GV.HeaderText);
                        reportParameters[i++] = new ReportParameter("Address", GV.CompanyAddress);
                        reportParameters[i++] = new ReportParameter("GSTNo", GV.GSTIN);
                        reportParameters[i++] = new ReportParameter("GSTShowHide", GV.GST.ToString());
                        reportParameters[i++] = new ReportParameter("PANNo", GV.PAN);
                        // StateCode and StateName are joined with a hyphen after a leading space,
                        // e.g. " STATECODE:24-X".
                        reportParameters[i++] = new ReportParameter("State", " STATECODE:" + GV.StateCode + "-" + GV.StateName);
                        reportParameters[i++] = new ReportParameter("Footer1", GV.Footer1);
                        reportParameters[i++] = new ReportParameter("Footer2", GV.Footer2);
                        reportParameters[i++] = new ReportParameter("Footer3", GV.Footer3);
                        reportParameters[i++] = new ReportParameter("Footer4", GV.Footer4);
                        reportParameters[i++] = new ReportParameter("Footer5", GV.Footer5);
                        reportParameters[i++] = new ReportParameter("HeaderHeight", "1.00");
                        reportParameters[i++] = new ReportParameter("FooterHeight", "0.50");
                        reportParameters[i++] = new ReportParameter("HeaderShowHide", "True");
                        reportParameters[i++] = new ReportParameter("FooterShowHide", "True");
                        reportParameters[i++] = new ReportParameter("AmtInWord", "-");
                        reportParameters[i++] = new ReportParameter("IsDuplicate", "");
                        // Both dates use dd/MM/yyyy, with "/" rendered as the current culture's
                        // date separator.
                        reportParameters[i++] = new ReportParameter("FromDate", this.dtpFromDate.Value.ToString("dd/MM/yyyy"));
                        reportParameters[i++] = new ReportParameter("ToDate", this.dtpToDate.Value.ToString("dd/MM/yyyy"));
                        // The report gets blank account fields; the selected account affects only
                        // the query.
                        reportParameters[i++] = new ReportParameter("AccountName", "");
                        reportParameters[i++] = new ReportParameter("AccountID", "");
                        reportParameters[i++] = new ReportParameter("OnlyOneGroup", OnlyOneGroup.ToString());
                        rptView.LocalReport.SetParameters(reportParameters);
                        rptView.RefreshReport();
                    }
                }
                catch (Exception ex)
                {
                    // Shown without an icon, and the cursor is reset in finally whatever the
                    // outcome.
                    MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
                }
                finally
                {
                    this.Cursor = Cursors.Arrow;
                }
            }
        }

        private void EnableDisableButtons(bool[] buttonEnable)
        {
            // Copies by the input's length, so an array longer than four throws and a shorter one
            // leaves the remaining rights as they were.
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                ButtonUserRights[i] = buttonEnable[i];
            }
        }

        #endregion

        #region Methods
        private void FillComboBoxes()
        {
            EAAccounts daAccountsList = new EAAccounts();
            // The list is scoped to GV.CompanyID; the combo displays AccountName and holds
            // AccountID as the value that print converts.
            ComboUtils.FillComboBox(cmbAccountName, daAccountsList.GetAccountList(1, 3, GV.CompanyID), true, "AccountName", "AccountID");
        }
        #endregion

        private void frmEADayBooks_Load(object sender, EventArgs e)
        {
            // Looks up rights for page 82 from GV.UserRights and hands them to SetBg with the
            // caption "Day Book".
            FormBgSettings.SetBg(this, "Day Book", EAUserMgmt.GetUserRightsforPage(GV.UserRights, 82));
            // The timestamp prefix makes the report's default export name differ every second.
            rptView.LocalReport.DisplayName = DateTime.Now.ToString("yyyyMMddHHmmss") + " Day Book";
            FillComboBoxes();
            // The To picker keeps any time part of the year end, but print drops it with .Date.
            dtpFromDate.Value = GV.CompanyYearStartDate.Date;
            dtpToDate.Value = GV.CompanyYearEndDate;

            // Moves the panel 5 pixels below the caption and adds 40 pixels to its height.
            pnlMain.Top = lblFormCaption.Bottom + 5;
            pnlMain.Height = pnlMain.Height + 40;
        }

        private bool DateValidation()
        {
            // Each bound is inclusive. The From date is checked first, so at most one message
            // shows, and the two dates are never compared with each other.
            if (this.dtpFromDate.Value < GV.CompanyYearStartDate || this.dtpFromDate.Value > GV.CompanyYearEndDate)
            {
                MessageBox.Show("Please Enter From Date Between Financial Year Start Date And Financial Year End Date", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.dtpFromDate.Focus();
                return false;
            }
            if (this.dtpToDate.Value < GV.CompanyYearStartDate || this.dtpToDate.Value > GV.CompanyYearEndDate)
            {
                MessageBox.Show("Please Enter To Date Between Financial Year Start Date And Financial Year End Date", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.dtpToDate.Focus();
                return false;
            }
            return true;
        }

        private void frmEADayBooks_KeyDown(object sender, KeyEventArgs e)
        {
            // Alt+P calls print directly; its sender and args are unused, so null is passed.
            if (e.Alt == true && e.KeyCode == Keys.P)
            {
                this.btnPrint_Click(null, null);
            }
            else if (e.KeyCode == Keys.Return)
            {
                // Return steps through tab-stop controls, wrapping and including nested ones.
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }

        private void frmEADayBooks_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Escape reuses the close image's handler.
            if (e.KeyChar == (char)Keys.Escape)
            {
                this.imgClose_Click(sender, e);
            }
        }

        private void dtpFromDate_Leave(object sender, EventArgs e)
        {
            // Leaving the From picker shows the message on an out-of-year date and puts focus back
            // on it; the bool result is ignored.
            this.DateValidation();
        }
    }
}
