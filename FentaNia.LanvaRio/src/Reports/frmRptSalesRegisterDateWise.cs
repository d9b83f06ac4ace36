/*
 * Shows per-date sales totals for a date range in a grid, with a Total row added at the end, and
 * lets the user open one day's detail. On load, the form applies background settings and user
 * rights and sets cmbYear from YeartType. When OntheFly is set, it locks the date pickers to a
 * single month, built from Year as the month number and Year2 as the year, and then runs the
 * search. btnSearch_Click fetches rows from Bill.GetRegisterSummaryDate, binds them and calls
 * CalcuLateTotal. Double-clicking a dated row opens frmRptSalesRegisterDayWise for that date and
 * passes on the month and year fields.
 */
using FentaNia.BLL;
using System;
using System.Data;
using System.Windows.Forms;

namespace FentaNia.LanvaRio.Reports
{
    public partial class frmRptSalesRegisterDateWise : Form
    {
        CrystalDecisions.CrystalReports.Engine.ReportDocument report = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
        public string Title = "";
        /// <summary>
        /// Passed unchanged as the first argument of GetRegisterSummaryDate.
        /// </summary>
        public int BillType = 25; 
        /// <summary>
        /// Filled by EnableDisableButtons.
        /// </summary>
        bool[] ButtonUserRights = new bool[4];

        DataTable dtSaleItem = new DataTable();
        DataTable dtRegister = new DataTable();

        public long LotID = 0;

        /// <summary>
        /// Zero selects cmbYear index 0 and any other value selects index 1. In on-the-fly mode,
        /// the value 1 together with a MainMonth of 3 or less moves the range into the following
        /// year.
        /// </summary>
        public long YeartType = 0;
        public bool OntheFly = false;
        public string Year = "";
        public bool ShowOnlyReport = false;
        public bool IsShowToolbar = false;
        public bool IsPrintClosingBalance = false;
        public int ReportType = 0;
        public int NCType = 0;
        /// <summary>
        /// Only compared with 3 during load and passed on to the day-wise form.
        /// </summary>
        public long MainMonth = 0;
        public long Year2 = 0;

        public frmRptSalesRegisterDateWise()
        {
            InitializeComponent();

        }

        private void frmRptSalesRegisterDateWise_Load(object sender, EventArgs e)
        {
            try
            {
                FentaNiaLib.Utilities.FormBgSettings.SetBg(this, "Date Wise Sales Report", UserMgmt.GetUserRightsforPage(GV.UserRights, 144), GV.LanguageID); //DateWise Sales Report

                EnableDisableButtons(FentaNiaLib.Utilities.UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 144)));

                btnSearch.Focus();

                if (YeartType == 0)
                {
                    cmbYear.SelectedIndex = 0;
                }
                else
                {
                    cmbYear.SelectedIndex = 1;
                }

                // Convert.ToInt16 throws on an empty or non-numeric Year. The catch below then
                // shows the message, and the search at the end of the try is skipped.
                if (OntheFly == true)
                {
                    dtpMonth.Value = new DateTime(Convert.ToInt16(Year2), Convert.ToInt16(Year), 01);

                    cmbYear.Enabled = false;
                    dtpYear.Enabled = false;
                    label3.Enabled = false;
                    dtpMonth.Enabled = false;

                    dtpYear.Value = new DateTime(Convert.ToInt16(Year2), Convert.ToInt16(Year), 01);

                    // Example: Year2 = 2022, Year = "2", MainMonth = 2 gives a range of 1 Feb 2023
                    // to 28 Feb 2023. With MainMonth = 5 the range stays in 2022.
                    if (YeartType == 1)
                    {
                        if (MainMonth <= 3)
                        {
                            // Both pickers are bounded to the first and last day of the month, so
                            // the user cannot widen the range. DaysInMonth accounts for leap
                            // years, giving 29 for February 2024.
                            dtpFromDate.MinDate = new DateTime(Convert.ToInt16(Year2 + 1), Convert.ToInt16(Year), 01);
                            dtpFromDate.MaxDate = new DateTime(Convert.ToInt16(Year2 + 1), Convert.ToInt16(Year), DateTime.DaysInMonth(Convert.ToInt16(Year2 + 1), Convert.ToInt16(Year)));

                            dtpToDate.MaxDate = new DateTime(Convert.ToInt16(Year2 + 1), Convert.ToInt16(Year), DateTime.DaysInMonth(Convert.ToInt16(Year2 + 1), Convert.ToInt16(Year)));
                            dtpToDate.MinDate = new DateTime(Convert.ToInt16(Year2 + 1), Convert.ToInt16(Year), 01);

                            dtpFromDate.Value = new DateTime(Convert.ToInt16(Year2 + 1), Convert.ToInt16(Year), 01);
                            dtpToDate.Value = new DateTime(Convert.ToInt16(Year2 + 1), Convert.ToInt16(Year), DateTime.DaysInMonth(Convert.ToInt16(Year2 + 1), Convert.ToInt16(Year)));
                        }
                        else
                        {
                            dtpFromDate.MinDate = new DateTime(Convert.ToInt16(Year2), Convert.ToInt16(Year), 01);
                            dtpFromDate.MaxDate = new DateTime(Convert.ToInt16(Year2), Convert.ToInt16(Year), DateTime.DaysInMonth(Convert.ToInt16(Year2), Convert.ToInt16(Year)));

                            dtpToDate.MaxDate = new DateTime(Convert.ToInt16(Year2), Convert.ToInt16(Year), DateTime.DaysInMonth(Convert.ToInt16(Year2), Convert.ToInt16(Year)));
                            dtpToDate.MinDate = new DateTime(Convert.ToInt16(Year2), Convert.ToInt16(Year), 01);

                            dtpFromDate.Value = new DateTime(Convert.ToInt16(Year2), Convert.ToInt16(Year), 01);
                            dtpToDate.Value = new DateTime(Convert.ToInt16(Year2), Convert.ToInt16(Year), DateTime.DaysInMonth(Convert.ToInt16(Year2), Convert.ToInt16(Year)));
                        }
                    }
                    else
                    {
                        // For any YeartType other than 1, the month's range uses Year2 as the
                        // year.
                        dtpFromDate.MinDate = new DateTime(Convert.ToInt16(Year2), Convert.ToInt16(Year), 01);
                        dtpFromDate.MaxDate = new DateTime(Convert.ToInt16(Year2), Convert.ToInt16(Year), DateTime.DaysInMonth(Convert.ToInt16(Year2), Convert.ToInt16(Year)));

                        dtpToDate.MaxDate = new DateTime(Convert.ToInt16(Year2), Convert.ToInt16(Year), DateTime.DaysInMonth(Convert.ToInt16(Year2), Convert.ToInt16(Year)));
                        dtpToDate.MinDate = new DateTime(Convert.ToInt16(Year2), Convert.ToInt16(Year), 01);

                        dtpFromDate.Value = new DateTime(Convert.ToInt16(Year2), Convert.ToInt16(Year), 01);
                        dtpToDate.Value = new DateTime(Convert.ToInt16(Year2), Convert.ToInt16(Year), DateTime.DaysInMonth(Convert.ToInt16(Year2), Convert.ToInt16(Year)));
                    }
                }

                // Runs the search directly with null arguments. When OntheFly is false, the
                // pickers keep whatever values they start with.
                btnSearch_Click(null, null);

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

        /// <summary>
        /// Adds up gcTotalAmount over every grid row and appends a row with BillDate "Total" to the
        /// same table. The grid's AllowUserToAddRows is false, so Rows.Count covers data rows only.
        /// Example: rows of 100.50 and 200 give a Total of 300.50. An empty grid gets no total row.
        /// The BillDate column must accept the text "Total".
        /// </summary>
        private void CalcuLateTotal(DataTable dt)
        {
            if (grdDate.Rows.Count > 0)
            {
                decimal TotalAmount = 0;

                for (int i = 0; i <= grdDate.Rows.Count - 1; i++)
                {
                    TotalAmount = TotalAmount + Convert.ToDecimal(grdDate.Rows[i].Cells["gcTotalAmount"].Value);
                }

                DataRow dr = dt.NewRow();

                dr["TotalAmount"] = TotalAmount;
                dr["BillDate"] = "Total";

                dt.Rows.Add(dr);

                // After rebinding, the appended total row is the last grid row, which is then
                // shaded.
                grdDate.DataSource = dt;

                grdDate.Rows[grdDate.Rows.Count - 1].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(210, 205, 188);

                grdDate.Refresh();
            }
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Copies the rights flags in order. The input must have at most four entries, since
        /// ButtonUserRights holds four.
        /// </summary>
        private void EnableDisableButtons(bool[] buttonEnable)
        {
            for (int index = 0; index < buttonEnable.Length; index++)
            {
                ButtonUserRights[index] = buttonEnable[index];
            }
        }

        /// <summary>
        /// Escape closes the form. KeyPreview is set, so this works from any control.
        /// </summary>
        private void frmRptSalesRegisterDateWise_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Escape)
            {
                this.Close();
            }
        }


        /// <summary>
        /// Ctrl+E returns here before the Enter check.
        /// </summary>
        private void frmRptSalesRegisterDateWise_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.E)
            {
                return;
            }
            // Enter moves focus to the next control in tab order and wraps around at the end.
            if (e.KeyCode == Keys.Enter)
            {
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }

        /// <summary>
        /// The caller must set the pickers and cmbYear first. The selected index, 0 or 1 after
        /// load, is passed as the year-type argument.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;


                DataTable DataSource = new DataTable();
                Bill objBill = new Bill();

                DataSource = objBill.GetRegisterSummaryDate(BillType, GV.CompanyID, GV.UserID, Convert.ToInt64(cmbYear.SelectedIndex), dtpFromDate.Value, dtpToDate.Value);

                // Both branches bind the result. With zero rows, CalcuLateTotal adds nothing, so
                // the grid is left empty after the warning.
                if (DataSource.Rows.Count == 0)
                {
                    MessageBox.Show("No Record Matches with Selected Criteria", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    grdDate.DataSource = DataSource;
                    CalcuLateTotal(DataSource);

                }
                else
                {

                    grdDate.DataSource = DataSource;
                    CalcuLateTotal(DataSource);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK); ;
            }
            finally
            {
                // Restores the cursor even when the fetch throws.
                this.Cursor = Cursors.Arrow;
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
            int index = e.RowIndex;
        }

        /// <summary>
        /// Row index -1 is the header and is ignored. The Total row's "Total" fails the TryParse,
        /// so only dated rows open the detail.
        /// </summary>
        private void grdDate_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || grdDate.CurrentRow == null)
            {
                return;
            }

            DateTime billDate;
            // TryParse uses the current culture, so the BillDate text must be in a format that
            // culture can read.
            if (!DateTime.TryParse(Convert.ToString(grdDate.CurrentRow.Cells["gcBillDate"].Value), out billDate))
            {
                return;
            }

            // The day-wise form is shown modally and disposed by the using block after it closes.
            // OntheFly is always set to true on it.
            using (frmRptSalesRegisterDayWise obj = new frmRptSalesRegisterDayWise())
            {
                obj.date = billDate;
                obj.Year = Year;
                obj.MainMonth = MainMonth;
                obj.Year2 = Year2;
                obj.YeartType = YeartType;
                obj.OntheFly = true;
                obj.ShowDialog();
            }
        }
    }
}
