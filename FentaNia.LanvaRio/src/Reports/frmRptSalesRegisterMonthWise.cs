/*
 * Shows sales totals at three drill-down levels on one form: month totals for a year, day totals
 * for one month, and the separate bills of one day. Only one of grdYear, grdDate and grdBill is
 * visible at a time. btnSearch_Click picks its Bill query from whichever grid is visible, so every
 * handler that switches levels must set visibility and the date pickers before calling it.
 * Double-clicking a row moves one level down, Escape moves one level up, and double-clicking a
 * bill opens frmBill. YeartType, Year, Year2, MainMonth and date carry the selection between
 * levels, and each grid ends with a shaded Total row.
 */
namespace FentaNia.LanvaRio.Reports
{
    using FentaNia.BLL;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using Microsoft.Reporting.WinForms;
    using Microsoft.Win32;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using System.Data.SqlClient;
    using System.Collections.Generic;

    public class frmRptSalesRegisterMonthWise : Form
    {
        public long LotID;
        /// <summary>
        /// 0 selects calendar years and 1 selects financial years; it sets cmbYear's index and
        /// decides how month numbers map to calendar years.
        /// </summary>
        public long YeartType = 0;
        public bool OntheFly;
        public bool ShowOnlyReport;
        public bool IsShowToolbar;
        public bool IsPrintClosingBalance;
        public int ReportType;
        public int NCType;
        /// <summary>
        /// Month number of the row chosen in grdYear. In financial mode, a value of 3 or less means
        /// that month falls in the calendar year after Year2.
        /// </summary>
        public long MainMonth = 0;
        /// <summary>
        /// Four-digit year that month and day ranges are built from; in financial mode it is the
        /// year in which the April-to-March span starts.
        /// </summary>
        public long Year2 = 0;
        /// <summary>
        /// Day chosen in grdDate; the bill-level query covers this day up to the next one.
        /// </summary>
        public DateTime date;
        private IContainer components;
        private BindingSource dtECRBindingSource;
        public string Title = "";
        private CrystalDecisions.CrystalReports.Engine.ReportDocument report = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
        private PictureBox imgMin;
        private PictureBox imgIcon;
        private Label lblFormCaption;
        private PictureBox imgBottomLine;
        private PictureBox imgRightLine;
        private PictureBox imgBottomRightCorner;
        private PictureBox imgBottomLeftCorner;
        private PictureBox imgLeftLine;
        private PictureBox imgClose;
        private PictureBox imgTitle;
        private Panel pnl;
        private BindingSource tableBindingSource;
        /// <summary>
        /// Passed unchanged to all three Bill summary queries.
        /// </summary>
        public int BillType = 25;
        /// <summary>
        /// Holds four entries, so the array given to EnableDisableButtons must not be longer.
        /// </summary>
        private bool[] ButtonUserRights = new bool[4];
        private DataTable dtSaleItem = new DataTable();
        private DataTable dtRegister = new DataTable();
        /// <summary>
        /// When the form is opened with OntheFly, this must begin with a four-digit year.
        /// grdYear_CellDoubleClick later overwrites it with the chosen month number as text.
        /// </summary>
        public String Year = "";
        private Label lblType;
        private Label label1;
        private FentaNia.Report.Reports.rptPayReceipt rptPayReceipt1;
        private FentaNia.Report.Reports.rptPayReceipt rptPayReceipt2;
        private FentaNia.Report.Reports.rptPayReceipt rptPayReceipt3;
        private FentaNia.Report.Reports.rptPayReceipt rptPayReceipt4;
        private FentaNia.Report.Reports.rptPayReceipt rptPayReceipt5;
        private FentaNia.Report.Reports.rptKarigarIR rptKarigarIR1;
        private Button btnSearch;
        private DataGridView grdYear;
        private ComboBox cmbYear;
        private Label label3;
        private DateTimePicker dtpYear;
        private DateTimePicker dtpToMonth;
        private DateTimePicker dtpFromMonth;
        private DataGridViewTextBoxColumn gcBillMonth;
        private DataGridViewTextBoxColumn gcMainMonth;
        private DataGridViewTextBoxColumn gcTotalAmount;
        private DataGridView grdDate;
        private DataGridViewTextBoxColumn gcBillDate;
        private DataGridViewTextBoxColumn gcTotalAmountDate;
        private DateTimePicker dtpToDate;
        private DateTimePicker dtpFromDate;
        private Label label2;
        private Label label4;
        private DataGridView grdBill;
        private DataGridViewTextBoxColumn gcBillNo;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn gcName;
        private DataGridViewTextBoxColumn gcTotalAmountBill;
        private DataGridViewTextBoxColumn gcID;
        #region Constructor event handler


        public frmRptSalesRegisterMonthWise()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets the year type, page rights and the month range, then runs the first month-level
        /// search. With OntheFly the year comes from Year and the year controls are locked;
        /// otherwise the current year is used.
        /// </summary>
        private void frmRptSalesRegisterMonthWise_Load(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Index 0 is "Calendar Year" and index 1 is "Financial Year"; the index is also
                // sent to the queries as the year type.
                if (YeartType == 0) { cmbYear.SelectedIndex = 0; } else { cmbYear.SelectedIndex = 1; }
                FentaNiaLib.Utilities.FormBgSettings.SetBg(this, "Month Wise Sales Report", FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 144), GV.LanguageID);
                EnableDisableButtons(FentaNiaLib.Utilities.UserRightsMgmt.UserRights(FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 144)));
                btnSearch.Focus();
                if (OntheFly)
                {
                    // Only the first four characters are read; a Year beginning with "2023" gives
                    // Year2 = 2023.
                    String year = Year.Substring(0, 4);
                    Year2 = Convert.ToInt64(year);
                    cmbYear.Enabled = false;
                    dtpYear.Enabled = false;
                    label3.Enabled = false;
                    // A financial year runs from April to the following March, so Year2 = 2023
                    // limits both month pickers to 1 Apr 2023 through 31 Mar 2024.
                    if (YeartType == 1)
                    {
                        dtpYear.Value = new DateTime(Convert.ToInt16(Year2), 1, 1);
                        dtpFromMonth.MinDate = new DateTime(Convert.ToInt16(Year2), 4, 1);
                        dtpFromMonth.MaxDate = new DateTime(Convert.ToInt16(Year2) + 1, 3, 31);
                        dtpToMonth.MinDate = new DateTime(Convert.ToInt16(Year2), 4, 1);
                        dtpToMonth.MaxDate = new DateTime(Convert.ToInt16(Year2) + 1, 3, 31);
                        dtpFromMonth.Value = new DateTime(Convert.ToInt16(Year2), 4, 1);
                        dtpToMonth.Value = new DateTime(Convert.ToInt16(Year2) + 1, 3, 31);
                    }
                    else
                    {
                        // A calendar year limits both month pickers to 1 Jan through 31 Dec of
                        // Year2.
                        dtpYear.Value = new DateTime(Convert.ToInt16(Year2), 1, 1);
                        dtpFromMonth.MinDate = new DateTime(Convert.ToInt16(Year2), 1, 1);
                        dtpFromMonth.MaxDate = new DateTime(Convert.ToInt16(Year2), 12, 31);
                        dtpToMonth.MinDate = new DateTime(Convert.ToInt16(Year2), 1, 1);
                        dtpToMonth.MaxDate = new DateTime(Convert.ToInt16(Year2), 12, 31);
                        dtpFromMonth.Value = new DateTime(Convert.ToInt16(Year2), 1, 1);
                        dtpToMonth.Value = new DateTime(Convert.ToInt16(Year2), 12, 31);
                    }
                }
                else
                {
                    dtpYear.Value = new DateTime(Convert.ToInt16(System.DateTime.Today.Year), 1, 1);
                    cmbYear.Visible = false;
                    // dtpYear_Leave sets the January-to-December range and runs a search itself,
                    // so in this path the month query runs here and again below.
                    dtpYear_Leave(null, null);
                }
                btnSearch_Click(null, null);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally { this.Cursor = Cursors.Arrow; }
        }

        #endregion

        #region Close
        private void imgClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Copies the rights flags from the page-rights lookup into ButtonUserRights, index by
        /// index.
        /// </summary>
        private void EnableDisableButtons(bool[] buttonEnable)
        {
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                ButtonUserRights[i] = buttonEnable[i];
            }
        }

        private void frmRptSalesRegisterMonthWise_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPreview lets the form see Escape before the focused control. Escape closes the
            // form at month level and otherwise returns one level up. The previous grid keeps its
            // old rows, because no new search is run.
            if (e.KeyChar == (char)Keys.Escape)
            {
                // Returning to month level restores the month pickers and re-enables the year
                // controls only when the form was not opened with OntheFly.
                if (grdYear.Visible) { this.Close(); return; }
                else if (grdDate.Visible) { grdDate.Visible = false; grdYear.Visible = true; lblType.Visible = true; label1.Visible = true; dtpFromMonth.Visible = true; dtpToMonth.Visible = true; label2.Visible = label4.Visible = dtpToDate.Visible = dtpFromDate.Visible = false; cmbYear.Enabled = dtpYear.Enabled = label3.Enabled = !OntheFly; }
                else if (grdBill.Visible) { grdBill.Visible = false; grdDate.Visible = true; dtpToDate.Enabled = dtpFromDate.Enabled = true; }
            }
        }

        #endregion

        #region Enable Key Enter
        private void frmRptSalesRegisterMonthWise_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+E is passed over here, so it never reaches the Enter handling below.
            if (e.Control && e.KeyCode == Keys.E)
            {
                return;
            }
            if (e.KeyCode == Keys.Enter)
            {
                // Enter moves focus to the next tab stop, wrapping at the end, as Tab does.
                SelectNextControl(ActiveControl, true, true, true, true);
            }
        }

        /// <summary>
        /// Sums the TotalAmount values now shown in grdDate and appends them to dt as a row whose
        /// BillDate reads "Total", then rebinds and shades that last row. The grid must already be
        /// bound to dt, because the sum is read from the grid rows. With no rows, nothing is added.
        /// </summary>
        private void CalcuLateTotalDate(DataTable dt)
        {
            if (grdDate.Rows.Count > 0)
            {
                Decimal Amount = 0;
                Int32 i;
                for (i = 0; i <= (grdDate.Rows.Count - 1); i++)
                {
                    Amount = Amount + Convert.ToDecimal(grdDate.Rows[i].Cells["gcTotalAmountDate"].Value);
                }
                DataRow objrow = dt.NewRow();
                objrow["TotalAmount"] = Amount;
                objrow["BillDate"] = "Total";
                dt.Rows.Add(objrow);
                grdDate.DataSource = dt;
                grdDate.Rows[(grdDate.Rows.Count - 1)].DefaultCellStyle.BackColor = Color.FromArgb(210, 205, 188);
                grdDate.Refresh();
            }
        }

        /// <summary>
        /// Works like CalcuLateTotalDate for grdBill, writing "Total" into Name. It has no
        /// row-count check, so an empty result still gets a Total row with an amount of 0.
        /// </summary>
        private void CalcuLateTotalBill(DataTable dt)
        {
            {
                Decimal Amount = 0;
                Int32 i;
                for (i = 0; i <= (grdBill.Rows.Count - 1); i++)
                {
                    Amount = Amount + Convert.ToDecimal(grdBill.Rows[i].Cells["gcTotalAmountBill"].Value);
                }
                DataRow objrow = dt.NewRow();
                objrow["TotalAmount"] = Amount;
                objrow["Name"] = "Total";
                dt.Rows.Add(objrow);
                grdBill.DataSource = dt;
                grdBill.Rows[(grdBill.Rows.Count - 1)].DefaultCellStyle.BackColor = Color.FromArgb(210, 205, 188);
                grdBill.Refresh();
            }
        }

        /// <summary>
        /// Sums the month totals shown in grdYear and appends a "Total" row to dt. For example,
        /// months of 100.50 and 200 produce a Total row of 300.50. Because the row goes into dt, it
        /// is part of the bound data and is counted on any later pass over the grid.
        /// </summary>
        private void CalcuLateTotal(DataTable dt)
        {
            if (grdYear.Rows.Count > 0)
            {
                Decimal Amount = 0;
                Int32 i;
                for (i = 0; i <= (grdYear.Rows.Count - 1); i++)
                {
                    Amount = Amount + Convert.ToDecimal(grdYear.Rows[i].Cells["gcTotalAmount"].Value);
                }
                DataRow objrow = dt.NewRow();
                objrow["TotalAmount"] = Amount;
                objrow["BillMonth"] = "Total";
                dt.Rows.Add(objrow);
                grdYear.DataSource = dt;
                grdYear.Rows[(grdYear.Rows.Count - 1)].DefaultCellStyle.BackColor = Color.FromArgb(210, 205, 188);
                grdYear.Refresh();
            }
        }

        /// <summary>
        /// Loads whichever level is visible. Each branch binds the result before calling its total
        /// helper, because the helpers read amounts back from the grid. Any exception is shown in a
        /// message box, and the cursor is reset in finally.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                if (grdYear.Visible == true)
                {
                    this.Cursor = Cursors.WaitCursor;
                    DataTable dtOustStatment = new DataTable();
                    // The month level sends the year type from cmbYear and the From/To month
                    // pickers' dates.
                    dtOustStatment = new Bill().GetRegisterSummaryMonth(BillType, GV.CompanyID, GV.UserID,Convert.ToInt64(cmbYear.SelectedIndex),dtpFromMonth.Value,dtpToMonth.Value);
                    // An empty result still gets bound, which clears the previous rows. The total
                    // helper then adds nothing, because the grid has no rows.
                    if (dtOustStatment.Rows.Count == 0)
                    {
                        MessageBox.Show("No Record Matches with Selected Criteria", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        grdYear.DataSource = dtOustStatment;
                        CalcuLateTotal(dtOustStatment);
                    }
                    else
                    {
                        grdYear.DataSource = dtOustStatment;
                        CalcuLateTotal(dtOustStatment);
                    }
                }
                else if (grdDate.Visible == true)
                {
                    this.Cursor = Cursors.WaitCursor;
                    DataTable dtOustStatment = new DataTable();
                    dtOustStatment = new Bill().GetRegisterSummaryDate(BillType,GV.CompanyID, GV.UserID,Convert.ToInt64(cmbYear.SelectedIndex), dtpFromDate.Value, dtpToDate.Value);
                    if (dtOustStatment.Rows.Count == 0)
                    {
                        MessageBox.Show("No Record Matches with Selected Criteria", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        grdDate.DataSource = dtOustStatment;
                        CalcuLateTotalDate(dtOustStatment);
                    }
                    else
                    {
                        grdDate.DataSource = dtOustStatment;
                        CalcuLateTotalDate(dtOustStatment);
                    }
                }
                else if (grdBill.Visible == true)
                {
                    this.Cursor = Cursors.WaitCursor;
                    DataTable dtOustStatment = new DataTable();
                    // The bill level has no empty-result message; its range runs from date to date
                    // plus one day.
                    dtOustStatment = new Bill().GetRegisterSummaryDay(BillType,GV.CompanyID, GV.UserID,Convert.ToInt64(cmbYear.SelectedIndex), date,date.AddDays(1));
                        grdBill.DataSource = dtOustStatment;
                        CalcuLateTotalBill(dtOustStatment);
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally { this.Cursor = Cursors.Arrow; }
        }

        #endregion

        /// <summary>
        /// Drills from a month row into that month's days. It switches the visible grid and labels
        /// first, then sets the day pickers' range to the whole month, then searches.
        /// </summary>
        private void grdYear_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The Total row has no MainMonth value, so it converts to an empty string and is
            // ignored here.
            if (grdYear.CurrentRow == null || Convert.ToString(grdYear.CurrentRow.Cells["gcMainMonth"].Value) == "") { return; }
            grdYear.Visible = false;
            grdDate.Visible = true;
            grdDate.Top = grdYear.Top;
            // Year now holds the month number, such as "7", not a year.
            Year = grdYear.CurrentRow.Cells["gcMainMonth"].Value.ToString();
            MainMonth = Convert.ToInt64(grdYear.CurrentRow.Cells["gcMainMonth"].Value.ToString()); ;
            // dtpYear still holds the base year here, because it is only moved to the chosen month
            // further down.
            Year2 = Convert.ToInt64(dtpYear.Value.Year);
            lblType.Visible = false; label1.Visible = false; dtpFromMonth.Visible = false; dtpToMonth.Visible = false; label2.Visible = label4.Visible = dtpToDate.Visible = dtpFromDate.Visible = true;
            cmbYear.Enabled = false;
            dtpYear.Enabled = false;
            label3.Enabled = false;
            // dtpYear keeps Year2 and moves to the first of the chosen month.
            dtpYear.Value = new DateTime(Convert.ToInt16(Year2), Convert.ToInt16(Year), 1);
            cmbYear.Enabled = false;
            dtpYear.Enabled = false;
            label3.Enabled = false;
            dtpYear.Value = new DateTime(Convert.ToInt16(Year2), Convert.ToInt16(Year), 1);
            if (YeartType == 0) { cmbYear.SelectedIndex = 0; } else { cmbYear.SelectedIndex = 1; }
            if (YeartType == 1)
            {
                // Opening the bounds first stops a new MinDate from landing above the old MaxDate,
                // which DateTimePicker rejects with an exception.
                dtpFromDate.MaxDate = DateTimePicker.MaximumDateTime;
                dtpToDate.MinDate = DateTimePicker.MinimumDateTime;
                // Months 1 to 3 of a financial year belong to the next calendar year. With Year2 =
                // 2023 and month 2, the range is 1 to 29 Feb 2024, since DaysInMonth gives 29.
                if (MainMonth <= 3)
                {
                    dtpFromDate.MinDate = new DateTime(Convert.ToInt16(Year2+1), Convert.ToInt16(Year), 1);
                    dtpFromDate.MaxDate = new DateTime(Convert.ToInt16(Year2 + 1), Convert.ToInt16(Year), DateTime.DaysInMonth(Convert.ToInt16(Year2 + 1), Convert.ToInt16(Year)));
                    dtpToDate.MaxDate = new DateTime(Convert.ToInt16(Year2 + 1), Convert.ToInt16(Year), DateTime.DaysInMonth(Convert.ToInt16(Year2 + 1), Convert.ToInt16(Year)));
                    dtpToDate.MinDate = new DateTime(Convert.ToInt16(Year2+1), Convert.ToInt16(Year), 1);
                    dtpFromDate.Value = new DateTime(Convert.ToInt16(Year2 + 1), Convert.ToInt16(Year), 1);
                    dtpToDate.Value = new DateTime(Convert.ToInt16(Year2 + 1), Convert.ToInt16(Year), DateTime.DaysInMonth(Convert.ToInt16(Year2 + 1), Convert.ToInt16(Year)));
                }
                else
                {
                    dtpFromDate.MinDate = new DateTime(Convert.ToInt16(Year2), Convert.ToInt16(Year), 1);
                    dtpFromDate.MaxDate = new DateTime(Convert.ToInt16(Year2), Convert.ToInt16(Year), DateTime.DaysInMonth(Convert.ToInt16(Year2), Convert.ToInt16(Year)));
                    dtpToDate.MaxDate = new DateTime(Convert.ToInt16(Year2), Convert.ToInt16(Year), DateTime.DaysInMonth(Convert.ToInt16(Year2), Convert.ToInt16(Year)));
                    dtpToDate.MinDate = new DateTime(Convert.ToInt16(Year2), Convert.ToInt16(Year), 1);
                    dtpFromDate.Value = new DateTime(Convert.ToInt16(Year2), Convert.ToInt16(Year), 1);
                    dtpToDate.Value = new DateTime(Convert.ToInt16(Year2), Convert.ToInt16(Year), DateTime.DaysInMonth(Convert.ToInt16(Year2), Convert.ToInt16(Year)));
                }
            }
            else
            {
                // Setting MinDate first fails when the new month lies after the current MaxDate.
                // The catch then sets the MaxDates before the MinDates, so a move in either
                // direction ends with valid bounds.
                try
                {
                    dtpFromDate.MinDate = new DateTime(Convert.ToInt16(Year2), Convert.ToInt16(Year), 1);
                    dtpToDate.MinDate = new DateTime(Convert.ToInt16(Year2), Convert.ToInt16(Year), 1);
                    dtpFromDate.MaxDate = new DateTime(Convert.ToInt16(Year2), Convert.ToInt16(Year), DateTime.DaysInMonth(Convert.ToInt16(Year2), Convert.ToInt16(Year)));
                    dtpToDate.MaxDate = new DateTime(Convert.ToInt16(Year2), Convert.ToInt16(Year), DateTime.DaysInMonth(Convert.ToInt16(Year2), Convert.ToInt16(Year)));
                    dtpFromDate.Value = new DateTime(Convert.ToInt16(Year2), Convert.ToInt16(Year), 1);
                    dtpToDate.Value = new DateTime(Convert.ToInt16(Year2), Convert.ToInt16(Year), DateTime.DaysInMonth(Convert.ToInt16(Year2), Convert.ToInt16(Year)));
                }
                catch (Exception err)
                {
                    dtpToDate.MaxDate = new DateTime(Convert.ToInt16(Year2), Convert.ToInt16(Year), DateTime.DaysInMonth(Convert.ToInt16(Year2), Convert.ToInt16(Year)));
                    dtpFromDate.MaxDate = new DateTime(Convert.ToInt16(Year2), Convert.ToInt16(Year), DateTime.DaysInMonth(Convert.ToInt16(Year2), Convert.ToInt16(Year)));
                    dtpToDate.MinDate = new DateTime(Convert.ToInt16(Year2), Convert.ToInt16(Year), 1);
                    dtpFromDate.MinDate = new DateTime(Convert.ToInt16(Year2), Convert.ToInt16(Year), 1);
                    dtpFromDate.Value = new DateTime(Convert.ToInt16(Year2), Convert.ToInt16(Year), 1);
                    dtpToDate.Value = new DateTime(Convert.ToInt16(Year2), Convert.ToInt16(Year), DateTime.DaysInMonth(Convert.ToInt16(Year2), Convert.ToInt16(Year)));
                }
            }
            btnSearch_Click(null, null);
        }

        private void pnl_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Resets both month pickers to January through December of the year in dtpYear and
        /// searches again.
        /// </summary>
        private void dtpYear_Leave(object sender, EventArgs e)
        {
            try
            {
                // MaxDate is set first, which works when moving to a later year. Moving to an
                // earlier year puts the new MaxDate below the old MinDate and throws, so the catch
                // sets MinDate first.
                dtpFromMonth.MaxDate = new DateTime(dtpYear.Value.Year, 12, 31);
                dtpFromMonth.MinDate = new DateTime(dtpYear.Value.Year, 1, 1);
                dtpToMonth.MaxDate = new DateTime(dtpYear.Value.Year, 12, 31);
                dtpToMonth.MinDate = new DateTime(dtpYear.Value.Year, 1, 1);
                dtpFromMonth.Value = new DateTime(dtpYear.Value.Year, 1, 1);
                dtpToMonth.Value = new DateTime(dtpYear.Value.Year, 12, 31);
                btnSearch_Click(null, null);
            }
            catch (Exception err)
            {
                dtpFromMonth.MinDate = new DateTime(dtpYear.Value.Year, 1, 1);
                dtpToMonth.MinDate = new DateTime(dtpYear.Value.Year, 1, 1);
                dtpFromMonth.MaxDate = new DateTime(dtpYear.Value.Year, 12, 31);
                dtpToMonth.MaxDate = new DateTime(dtpYear.Value.Year, 12, 31);
                dtpFromMonth.Value = new DateTime(dtpYear.Value.Year, 1, 1);
                dtpToMonth.Value = new DateTime(dtpYear.Value.Year, 12, 31);
                btnSearch_Click(null, null);
            }
        }

        private void grdYear_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Drills from a day row into that day's bills. The date pickers are disabled while the
        /// bill level is shown.
        /// </summary>
        private void grdDate_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Skips the appended Total row, which cannot be read as a date.
            if (grdDate.CurrentRow == null || Convert.ToString(grdDate.CurrentRow.Cells["gcBillDate"].Value) == "Total") { return; }
            grdDate.Visible = false;
            grdBill.Visible = true;
            grdBill.Top = grdYear.Top;
            // The cell text is parsed with the current culture's date rules.
            date = Convert.ToDateTime(grdDate.CurrentRow.Cells["gcBillDate"].Value.ToString());
            dtpFromDate.Enabled = false;
            dtpToDate.Enabled = false;
            btnSearch_Click(null, null);
        }

        /// <summary>
        /// Opens the selected bill in a modal frmBill with bill type 25, and disposes it once the
        /// dialog closes.
        /// </summary>
        private void grdBill_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The Total row has no ID, so it converts to an empty string and is ignored.
            if (grdBill.CurrentRow == null || Convert.ToString(grdBill.CurrentRow.Cells["gcID"].Value) == "") { return; }
            frmBill frm = new frmBill();
            frm.ID = Convert.ToInt64(grdBill.CurrentRow.Cells["gcID"].Value.ToString());
            frm.BillType = 25;
            frm.OntheFly = true;
            frm.ShowDialog();
            frm.Dispose();
        }

        #region Dispose
        /// <summary>
        /// Disposes the components container, which holds the two BindingSources, before the base
        /// form releases its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the layout: the three grids share the area below the filter panel, and only
        /// grdYear starts visible. Column DataPropertyNames tie the grids to the BillMonth,
        /// MainMonth, TotalAmount, BillDate, Name and ID fields that the totals and double-click
        /// handlers read. The gcMainMonth and gcID columns are hidden. cmbYear's item order sets
        /// the 0 = calendar, 1 = financial mapping, and KeyPreview routes keys to the form's
        /// handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRptSalesRegisterMonthWise));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pnl = new System.Windows.Forms.Panel();
            this.dtpToDate = new System.Windows.Forms.DateTimePicker();
            this.dtpFromDate = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.dtpToMonth = new System.Windows.Forms.DateTimePicker();
            this.dtpFromMonth = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpYear = new System.Windows.Forms.DateTimePicker();
            this.cmbYear = new System.Windows.Forms.ComboBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.lblType = new System.Windows.Forms.Label();
            this.imgMin = new System.Windows.Forms.PictureBox();
            this.imgIcon = new System.Windows.Forms.PictureBox();
            this.lblFormCaption = new System.Windows.Forms.Label();
            this.imgBottomLine = new System.Windows.Forms.PictureBox();
            this.imgRightLine = new System.Windows.Forms.PictureBox();
            this.imgBottomRightCorner = new System.Windows.Forms.PictureBox();
            this.imgBottomLeftCorner = new System.Windows.Forms.PictureBox();
            this.imgLeftLine = new System.Windows.Forms.PictureBox();
            this.imgClose = new System.Windows.Forms.PictureBox();
            this.imgTitle = new System.Windows.Forms.PictureBox();
            this.dtECRBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.grdYear = new System.Windows.Forms.DataGridView();
            this.gcBillMonth = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcMainMonth = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTotalAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdDate = new System.Windows.Forms.DataGridView();
            this.gcBillDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTotalAmountDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdBill = new System.Windows.Forms.DataGridView();
            this.gcBillNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTotalAmountBill = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.tableBindingSource)).BeginInit();
            this.pnl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgRightLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomRightCorner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLeftCorner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtECRBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdBill)).BeginInit();
            this.SuspendLayout();
            // 
            // tableBindingSource
            // 
            this.tableBindingSource.DataMember = "table";
            // 
            // pnl
            // 
            this.pnl.Controls.Add(this.dtpToDate);
            this.pnl.Controls.Add(this.dtpFromDate);
            this.pnl.Controls.Add(this.label2);
            this.pnl.Controls.Add(this.label4);
            this.pnl.Controls.Add(this.dtpToMonth);
            this.pnl.Controls.Add(this.dtpFromMonth);
            this.pnl.Controls.Add(this.label3);
            this.pnl.Controls.Add(this.dtpYear);
            this.pnl.Controls.Add(this.cmbYear);
            this.pnl.Controls.Add(this.btnSearch);
            this.pnl.Controls.Add(this.label1);
            this.pnl.Controls.Add(this.lblType);
            this.pnl.Location = new System.Drawing.Point(5, 26);
            this.pnl.Name = "pnl";
            this.pnl.Size = new System.Drawing.Size(1164, 79);
            this.pnl.TabIndex = 1;
            this.pnl.Paint += new System.Windows.Forms.PaintEventHandler(this.pnl_Paint);
            // 
            // dtpToDate
            // 
            this.dtpToDate.Cursor = System.Windows.Forms.Cursors.Default;
            this.dtpToDate.CustomFormat = "dd/MM/yyyy";
            this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDate.Location = new System.Drawing.Point(819, 27);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new System.Drawing.Size(155, 20);
            this.dtpToDate.TabIndex = 316;
            this.dtpToDate.Visible = false;
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.CustomFormat = "dd/MM/yyyy";
            this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDate.Location = new System.Drawing.Point(537, 27);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new System.Drawing.Size(156, 20);
            this.dtpFromDate.TabIndex = 315;
            this.dtpFromDate.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(733, 31);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 13);
            this.label2.TabIndex = 314;
            this.label2.Text = "To Date :";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label2.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(440, 31);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 13);
            this.label4.TabIndex = 313;
            this.label4.Text = "From Date:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label4.Visible = false;
            // 
            // dtpToMonth
            // 
            this.dtpToMonth.Cursor = System.Windows.Forms.Cursors.Default;
            this.dtpToMonth.CustomFormat = "MM/yyyy";
            this.dtpToMonth.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToMonth.Location = new System.Drawing.Point(809, 27);
            this.dtpToMonth.Name = "dtpToMonth";
            this.dtpToMonth.Size = new System.Drawing.Size(121, 20);
            this.dtpToMonth.TabIndex = 312;
            // 
            // dtpFromMonth
            // 
            this.dtpFromMonth.CustomFormat = "MM/yyyy";
            this.dtpFromMonth.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromMonth.Location = new System.Drawing.Point(526, 27);
            this.dtpFromMonth.Name = "dtpFromMonth";
            this.dtpFromMonth.Size = new System.Drawing.Size(121, 20);
            this.dtpFromMonth.TabIndex = 311;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(244, 31);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 13);
            this.label3.TabIndex = 310;
            this.label3.Text = "Year :";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // dtpYear
            // 
            this.dtpYear.CustomFormat = "yyyy";
            this.dtpYear.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpYear.Location = new System.Drawing.Point(313, 27);
            this.dtpYear.Name = "dtpYear";
            this.dtpYear.ShowUpDown = true;
            this.dtpYear.Size = new System.Drawing.Size(95, 20);
            this.dtpYear.TabIndex = 309;
            this.dtpYear.Value = new System.DateTime(2022, 7, 14, 19, 37, 24, 0);
            this.dtpYear.Leave += new System.EventHandler(this.dtpYear_Leave);
            // 
            // cmbYear
            // 
            this.cmbYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbYear.FormattingEnabled = true;
            this.cmbYear.Items.AddRange(new object[] {
            "Calendar Year",
            "Financial Year"});
            this.cmbYear.Location = new System.Drawing.Point(69, 27);
            this.cmbYear.Name = "cmbYear";
            this.cmbYear.Size = new System.Drawing.Size(156, 21);
            this.cmbYear.TabIndex = 308;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(996, 26);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(107, 23);
            this.btnSearch.TabIndex = 5;
            this.btnSearch.Tag = "3";
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(716, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 13);
            this.label1.TabIndex = 306;
            this.label1.Text = "To Month :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.Location = new System.Drawing.Point(426, 31);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(66, 13);
            this.lblType.TabIndex = 303;
            this.lblType.Text = "From Month:";
            this.lblType.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // imgMin
            // 
            this.imgMin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgMin.Location = new System.Drawing.Point(73, 1);
            this.imgMin.Margin = new System.Windows.Forms.Padding(0);
            this.imgMin.Name = "imgMin";
            this.imgMin.Size = new System.Drawing.Size(23, 23);
            this.imgMin.TabIndex = 68;
            this.imgMin.TabStop = false;
            this.imgMin.Click += new System.EventHandler(this.imgMin_Click);
            // 
            // imgIcon
            // 
            this.imgIcon.Image = ((System.Drawing.Image)(resources.GetObject("imgIcon.Image")));
            this.imgIcon.Location = new System.Drawing.Point(0, 1);
            this.imgIcon.Margin = new System.Windows.Forms.Padding(0);
            this.imgIcon.Name = "imgIcon";
            this.imgIcon.Size = new System.Drawing.Size(23, 23);
            this.imgIcon.TabIndex = 65;
            this.imgIcon.TabStop = false;
            // 
            // lblFormCaption
            // 
            this.lblFormCaption.AutoSize = true;
            this.lblFormCaption.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFormCaption.ForeColor = System.Drawing.Color.White;
            this.lblFormCaption.Image = ((System.Drawing.Image)(resources.GetObject("lblFormCaption.Image")));
            this.lblFormCaption.Location = new System.Drawing.Point(27, 5);
            this.lblFormCaption.Name = "lblFormCaption";
            this.lblFormCaption.Size = new System.Drawing.Size(52, 16);
            this.lblFormCaption.TabIndex = 0;
            this.lblFormCaption.Text = "label8";
            this.lblFormCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // imgBottomLine
            // 
            this.imgBottomLine.Location = new System.Drawing.Point(9, 12);
            this.imgBottomLine.Margin = new System.Windows.Forms.Padding(0);
            this.imgBottomLine.Name = "imgBottomLine";
            this.imgBottomLine.Size = new System.Drawing.Size(5, 5);
            this.imgBottomLine.TabIndex = 73;
            this.imgBottomLine.TabStop = false;
            // 
            // imgRightLine
            // 
            this.imgRightLine.Location = new System.Drawing.Point(12, 2);
            this.imgRightLine.Margin = new System.Windows.Forms.Padding(0);
            this.imgRightLine.Name = "imgRightLine";
            this.imgRightLine.Size = new System.Drawing.Size(5, 23);
            this.imgRightLine.TabIndex = 72;
            this.imgRightLine.TabStop = false;
            // 
            // imgBottomRightCorner
            // 
            this.imgBottomRightCorner.Location = new System.Drawing.Point(23, 12);
            this.imgBottomRightCorner.Margin = new System.Windows.Forms.Padding(0);
            this.imgBottomRightCorner.Name = "imgBottomRightCorner";
            this.imgBottomRightCorner.Size = new System.Drawing.Size(5, 5);
            this.imgBottomRightCorner.TabIndex = 71;
            this.imgBottomRightCorner.TabStop = false;
            // 
            // imgBottomLeftCorner
            // 
            this.imgBottomLeftCorner.Location = new System.Drawing.Point(0, 12);
            this.imgBottomLeftCorner.Margin = new System.Windows.Forms.Padding(0);
            this.imgBottomLeftCorner.Name = "imgBottomLeftCorner";
            this.imgBottomLeftCorner.Size = new System.Drawing.Size(5, 5);
            this.imgBottomLeftCorner.TabIndex = 70;
            this.imgBottomLeftCorner.TabStop = false;
            // 
            // imgLeftLine
            // 
            this.imgLeftLine.Location = new System.Drawing.Point(0, 2);
            this.imgLeftLine.Margin = new System.Windows.Forms.Padding(0);
            this.imgLeftLine.Name = "imgLeftLine";
            this.imgLeftLine.Size = new System.Drawing.Size(5, 23);
            this.imgLeftLine.TabIndex = 69;
            this.imgLeftLine.TabStop = false;
            // 
            // imgClose
            // 
            this.imgClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgClose.Location = new System.Drawing.Point(94, 1);
            this.imgClose.Margin = new System.Windows.Forms.Padding(0);
            this.imgClose.Name = "imgClose";
            this.imgClose.Size = new System.Drawing.Size(23, 23);
            this.imgClose.TabIndex = 67;
            this.imgClose.TabStop = false;
            this.imgClose.Click += new System.EventHandler(this.imgClose_Click);
            // 
            // imgTitle
            // 
            this.imgTitle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.imgTitle.ErrorImage = ((System.Drawing.Image)(resources.GetObject("imgTitle.ErrorImage")));
            this.imgTitle.Location = new System.Drawing.Point(23, 1);
            this.imgTitle.Margin = new System.Windows.Forms.Padding(0);
            this.imgTitle.Name = "imgTitle";
            this.imgTitle.Size = new System.Drawing.Size(335, 23);
            this.imgTitle.TabIndex = 66;
            this.imgTitle.TabStop = false;
            // 
            // dtECRBindingSource
            // 
            this.dtECRBindingSource.DataMember = "dsECR";
            // 
            // grdYear
            // 
            this.grdYear.AllowUserToAddRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdYear.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdYear.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdYear.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcBillMonth,
            this.gcMainMonth,
            this.gcTotalAmount});
            this.grdYear.Location = new System.Drawing.Point(5, 110);
            this.grdYear.Name = "grdYear";
            this.grdYear.ReadOnly = true;
            this.grdYear.RowHeadersVisible = false;
            this.grdYear.Size = new System.Drawing.Size(1163, 581);
            this.grdYear.TabIndex = 75;
            this.grdYear.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdYear_CellContentClick);
            this.grdYear.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdYear_CellDoubleClick);
            // 
            // gcBillMonth
            // 
            this.gcBillMonth.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcBillMonth.DataPropertyName = "BillMonth";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.gcBillMonth.DefaultCellStyle = dataGridViewCellStyle2;
            this.gcBillMonth.HeaderText = "Bill Month";
            this.gcBillMonth.Name = "gcBillMonth";
            this.gcBillMonth.ReadOnly = true;
            // 
            // gcMainMonth
            // 
            this.gcMainMonth.DataPropertyName = "MainMonth";
            this.gcMainMonth.HeaderText = "Main Month";
            this.gcMainMonth.Name = "gcMainMonth";
            this.gcMainMonth.ReadOnly = true;
            this.gcMainMonth.Visible = false;
            // 
            // gcTotalAmount
            // 
            this.gcTotalAmount.DataPropertyName = "TotalAmount";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.gcTotalAmount.DefaultCellStyle = dataGridViewCellStyle3;
            this.gcTotalAmount.FillWeight = 500F;
            this.gcTotalAmount.HeaderText = "Total Amount";
            this.gcTotalAmount.Name = "gcTotalAmount";
            this.gcTotalAmount.ReadOnly = true;
            this.gcTotalAmount.Width = 600;
            // 
            // grdDate
            // 
            this.grdDate.AllowUserToAddRows = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdDate.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grdDate.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdDate.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcBillDate,
            this.gcTotalAmountDate});
            this.grdDate.Location = new System.Drawing.Point(6, 132);
            this.grdDate.Name = "grdDate";
            this.grdDate.ReadOnly = true;
            this.grdDate.RowHeadersVisible = false;
            this.grdDate.Size = new System.Drawing.Size(1163, 581);
            this.grdDate.TabIndex = 313;
            this.grdDate.Visible = false;
            this.grdDate.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDate_CellDoubleClick);
            // 
            // gcBillDate
            // 
            this.gcBillDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcBillDate.DataPropertyName = "BillDate";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.gcBillDate.DefaultCellStyle = dataGridViewCellStyle5;
            this.gcBillDate.HeaderText = "Bill Date";
            this.gcBillDate.Name = "gcBillDate";
            this.gcBillDate.ReadOnly = true;
            // 
            // gcTotalAmountDate
            // 
            this.gcTotalAmountDate.DataPropertyName = "TotalAmount";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.gcTotalAmountDate.DefaultCellStyle = dataGridViewCellStyle6;
            this.gcTotalAmountDate.FillWeight = 500F;
            this.gcTotalAmountDate.HeaderText = "Total Amount";
            this.gcTotalAmountDate.Name = "gcTotalAmountDate";
            this.gcTotalAmountDate.ReadOnly = true;
            this.gcTotalAmountDate.Width = 600;
            // 
            // grdBill
            // 
            this.grdBill.AllowUserToAddRows = false;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdBill.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.grdBill.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdBill.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcBillNo,
            this.dataGridViewTextBoxColumn1,
            this.gcName,
            this.gcTotalAmountBill,
            this.gcID});
            this.grdBill.Location = new System.Drawing.Point(5, 157);
            this.grdBill.Name = "grdBill";
            this.grdBill.ReadOnly = true;
            this.grdBill.RowHeadersVisible = false;
            this.grdBill.Size = new System.Drawing.Size(1163, 581);
            this.grdBill.TabIndex = 314;
            this.grdBill.Visible = false;
            this.grdBill.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdBill_CellDoubleClick);
            // 
            // gcBillNo
            // 
            this.gcBillNo.DataPropertyName = "BillNo";
            this.gcBillNo.HeaderText = "Bill No";
            this.gcBillNo.Name = "gcBillNo";
            this.gcBillNo.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "BillDate";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridViewTextBoxColumn1.HeaderText = "Bill Date";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // gcName
            // 
            this.gcName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcName.DataPropertyName = "Name";
            this.gcName.HeaderText = "Name";
            this.gcName.Name = "gcName";
            this.gcName.ReadOnly = true;
            // 
            // gcTotalAmountBill
            // 
            this.gcTotalAmountBill.DataPropertyName = "TotalAmount";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.gcTotalAmountBill.DefaultCellStyle = dataGridViewCellStyle9;
            this.gcTotalAmountBill.FillWeight = 500F;
            this.gcTotalAmountBill.HeaderText = "Total Amount";
            this.gcTotalAmountBill.Name = "gcTotalAmountBill";
            this.gcTotalAmountBill.ReadOnly = true;
            // 
            // gcID
            // 
            this.gcID.DataPropertyName = "ID";
            this.gcID.HeaderText = "ID";
            this.gcID.Name = "gcID";
            this.gcID.ReadOnly = true;
            this.gcID.Visible = false;
            // 
            // frmRptSalesRegisterMonthWise
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1171, 695);
            this.Controls.Add(this.grdBill);
            this.Controls.Add(this.grdDate);
            this.Controls.Add(this.pnl);
            this.Controls.Add(this.imgMin);
            this.Controls.Add(this.imgIcon);
            this.Controls.Add(this.lblFormCaption);
            this.Controls.Add(this.imgBottomLine);
            this.Controls.Add(this.imgRightLine);
            this.Controls.Add(this.imgBottomRightCorner);
            this.Controls.Add(this.imgBottomLeftCorner);
            this.Controls.Add(this.imgLeftLine);
            this.Controls.Add(this.imgClose);
            this.Controls.Add(this.imgTitle);
            this.Controls.Add(this.grdYear);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "frmRptSalesRegisterMonthWise";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmRptECR";
            this.Load += new System.EventHandler(this.frmRptSalesRegisterMonthWise_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmRptSalesRegisterMonthWise_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmRptSalesRegisterMonthWise_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.tableBindingSource)).EndInit();
            this.pnl.ResumeLayout(false);
            this.pnl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgRightLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomRightCorner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLeftCorner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtECRBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdBill)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
