/*
 * Shows a date-range sales register in a grid with a shaded total row, and opens any listed bill
 * on double-click. On load it applies the background and rights for page 144 and sets the
 * year-type combo from YeartType. When OntheFly is set, it fixes the date pickers from the
 * caller's fields and locks them. It then runs the search once. Callers must set the public fields
 * before showing the form, because Load reads them.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using FentaNia.LanvaRio;
using FentaNia.BLL;
using FentaNiaLib.Utilities;
using FentaNia.Report.Reports;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
namespace FentaNia.LanvaRio.Reports
{
    public partial class frmRptSalesRegisterDayWise : Form
    {
        private ReportDocument report = new ReportDocument();
        public long LotID = 0;
        public string Title = "";
        public long YeartType = 0;
        public bool OntheFly = false, ShowOnlyReport = false;
        public bool IsShowToolbar = false;
        public bool IsPrintClosingBalance = false;
        public int BillType = 25;
        public int ReportType;
        public int NCType;
        public long MainMonth;
        public long Year2;
        public string Year = "";
        /// <summary>
        /// Four rights flags, filled by EnableDisableButtons.
        /// </summary>
        bool[] ButtonUserRights = new bool[4];
        DataTable dtSaleItem = new DataTable();
        DataTable dtRegister = new DataTable();
        public DateTime date;
        public frmRptSalesRegisterDayWise()
        {
            InitializeComponent();
        }

        private void frmRptSalesRegisterDayWise_Load(object sender, EventArgs e)
        {
            try
            {

                FormBgSettings.SetBg(this, "Date Wise Sales Report", UserMgmt.GetUserRightsforPage(GV.UserRights, 144), GV.LanguageID);
                EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 144)));
                btnSearch.Focus();
                // YeartType 0 selects "Calendar Year" (index 0) and any other value selects
                // "Financial Year" (index 1); btnSearch_Click passes that index to the query.
                if (YeartType == 0)
                {
                    cmbYear.SelectedIndex = 0;
                }
                else
                {
                    cmbYear.SelectedIndex = 1;
                }
                // Year2 is used as the year and Year as the month, e.g. Year2 = 2023 and Year =
                // "5" give 1 May 2023. A non-numeric or empty Year throws here, the message box
                // shows it, and the search at the end of the try block is skipped.
                if (OntheFly == true)
                {
                    this.dtpMonth.Value = new DateTime(Convert.ToInt16(Year2), Convert.ToInt16(Year), 1);
                    cmbYear.Enabled = false;
                    this.dtpYear.Enabled = false;
                    this.label3.Enabled = false;
                    this.dtpMonth.Enabled = false;
                    this.dtpYear.Value = new DateTime(Convert.ToInt16(Year2), Convert.ToInt16(Year), 1);
                    if (YeartType == 1)
                    {
                        // In the second year type, MainMonth 1 to 3 uses a one-day span from date
                        // to date plus one day instead of the whole month.
                        if (MainMonth <= 3)
                        {
                            this.dtpFromDate.Value = date;
                            this.dtpToDate.Value = date.AddDays(1);

                        }
                        else
                        {
                            // The bounds are set before the values, so the values fall inside the
                            // month. For example, Year2 = 2024 and Year = "2" give 1 Feb to 29 Feb
                            // 2024.
                            this.dtpFromDate.MinDate = new DateTime(Convert.ToInt16(Year2), Convert.ToInt16(Year), 1);
                            this.dtpFromDate.MaxDate = new DateTime(Convert.ToInt16(Year2), Convert.ToInt16(Year), DateTime.DaysInMonth(Convert.ToInt16(Year2), Convert.ToInt16(Year)));
                            this.dtpToDate.MaxDate = new DateTime(Convert.ToInt16(Year2), Convert.ToInt16(Year), DateTime.DaysInMonth(Convert.ToInt16(Year2), Convert.ToInt16(Year)));
                            this.dtpToDate.MinDate = new DateTime(Convert.ToInt16(Year2), Convert.ToInt16(Year), 1);
                            this.dtpFromDate.Value = new DateTime(Convert.ToInt16(Year2), Convert.ToInt16(Year), 1);
                            this.dtpToDate.Value = new DateTime(Convert.ToInt16(Year2), Convert.ToInt16(Year), DateTime.DaysInMonth(Convert.ToInt16(Year2), Convert.ToInt16(Year)));
                        }
                    }
                    else
                    {
                        this.dtpFromDate.Value = date;
                        this.dtpToDate.Value = date.AddDays(1);
                    }
                    // The pickers are locked so the range the caller chose stays fixed.
                    this.dtpToDate.Enabled = false;
                    this.dtpFromDate.Enabled = false;
                }
                btnSearch_Click(null, null);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Sums the Total Amount cells of every grid row, then appends a row named "Total" to dt,
        /// rebinds and shades it. AllowUserToAddRows is false, so Rows.Count counts only data rows.
        /// For example, 100.50 and 200 give 300.50. If the grid is empty, no total row is added.
        /// </summary>
        void CalcuLateTotal(DataTable dt)
        {
            if (grdDate.Rows.Count > 0)
            {
                decimal Amt = 0;
                for (int i = 0; i <= grdDate.Rows.Count - 1; i++)
                {
                    Amt = Amt + Convert.ToDecimal(grdDate.Rows[i].Cells["gcTotalAmount"].Value);
                }

                DataRow drLast = dt.NewRow();
                drLast["TotalAmount"] = Amt;
                drLast["Name"] = "Total";
                dt.Rows.Add(drLast);
                grdDate.DataSource = dt;
                grdDate.Rows[grdDate.Rows.Count - 1].DefaultCellStyle.BackColor = Color.FromArgb(210, 205, 188);
                this.grdDate.Refresh();
            }
        }

        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// buttonEnable must hold at most four entries, the size of ButtonUserRights.
        /// </summary>
        private void EnableDisableButtons(bool[] buttonEnable)
        {
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                ButtonUserRights[i] = buttonEnable[i];
            }
        }

        private void frmRptSalesRegisterDayWise_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 27 is Escape.
            if (e.KeyChar == 27)
            {
                this.Close();
            }

        }

        private void frmRptSalesRegisterDayWise_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control == true)
            {
                Keys key = e.KeyCode;
            }
            // Ctrl+E returns before the Enter handling below.
            if ((e.Control == true) && (e.KeyCode == Keys.E))
            {
                return;
            }
            if (e.KeyCode == Keys.Enter)
            {
                // Enter moves focus to the next control in tab order, wrapping at the end.
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }

        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                DataTable dt = new DataTable();
                // Passes the bill type, the company, the user, the year-type combo index and both
                // picker dates to the query.
                dt = new Bill().GetRegisterSummaryDay(BillType, GV.CompanyID, GV.UserID, Convert.ToInt64(cmbYear.SelectedIndex), this.dtpFromDate.Value, this.dtpToDate.Value);
                grdDate.DataSource = dt;
                // This must run after binding because it reads the grid rows and adds its total to
                // the same table.
                CalcuLateTotal(dt);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void grdYear_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void pnl_Paint(object sender, PaintEventArgs e)
        {

        }

        private void grdSummary_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void grdDate_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the column header give a RowIndex of -1.
            if (e.RowIndex < 0 || this.grdDate.CurrentRow == null)
                return;
            // Rows with no ID are ignored, such as the appended Total row, whose ID cell is DBNull
            // and converts to "".
            if (Convert.ToString(this.grdDate.CurrentRow.Cells["gcID"].Value) == "")
                return;

            frmBill frm = new frmBill();

            frm.ID = Convert.ToInt64(this.grdDate.CurrentRow.Cells["gcID"].Value.ToString());

            // The bill form always opens with type 25, not the form's BillType field.
            frm.BillType = 25;

            frm.OntheFly = true;

            frm.ShowDialog();
            // Forms shown with ShowDialog are not disposed on close, so this one is disposed here.
            frm.Dispose();
        }
    }
}
