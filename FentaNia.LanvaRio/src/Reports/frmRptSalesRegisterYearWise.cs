/*
 * Shows sales totals per year in a grid and lets the user open a month-wise breakdown for one
 * year. On load the form selects the first year type, sets the end year, applies page 144's
 * background and user rights, and then runs a search. A search reads the year type and year range
 * from the panel, asks Bill.GetRegisterSummaryYear for rows with BillYear and TotalAmount columns,
 * binds them to grdYear, and appends a shaded "Total" row. Double-clicking any row except the
 * Total row opens frmRptSalesRegisterMonthWise as a modal dialog for that year.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using FentaNia.BLL;
using FentaNia.BOProperties;
using FentaNia.Report.Reports;
using FentaNiaLib.Utilities;
using FentaNia.CollapsiblePanel;
using Bill = FentaNia.BLL.Bill;
using UserMgmt = FentaNia.BLL.UserMgmt;

namespace FentaNia.LanvaRio.Reports
{
    public partial class frmRptSalesRegisterYearWise : Form
    {
        public long LotID = 0;
        /// <summary>
        /// Overwritten by every search with cmbYear's index, where 0 is "Calendar Year" and 1 is
        /// "Financial Year" in the designer's item order, and handed on to the month-wise form.
        /// </summary>
        public long YearType = 0;
        public string Title = "";
        public bool ShowOnlyReport;
        /// <summary>
        /// Sent unchanged as the bill type argument of every year summary query.
        /// </summary>
        public int BillType = 25;
        public bool IsShowToolbar = false;
        public bool IsPrintClosingBalance = false;
        public int ReportType = 0;
        public int NCType = 0;
        public Int64 YearID = 0;

        #region Constructors
        public frmRptSalesRegisterYearWise()
        {
            InitializeComponent();
        }
        #endregion Constructors

        #region Global Variables

        /// <summary>
        /// Holds four flags; EnableDisableButtons copies into it by index, so an input array longer
        /// than four would throw.
        /// </summary>
        private bool[] ButtonUserRights = new bool[4];
        private CrystalDecisions.CrystalReports.Engine.ReportDocument report = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
        private DataTable dtSaleItem = new DataTable();
        DataTable dtRegister = new DataTable();

        #endregion Global Variables

        #region Events

        private void frmRptSalesRegisterMonthWise_Load(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // The index has to be set before the search at the end of this method, because the
                // search reads it as the year type.
                cmbYear.SelectedIndex = 0;
                // Only the end picker is reset here, to December 31 of the current year; the start
                // picker keeps its designer value.
                dtpToDateSearch.Value = new DateTime(DateTime.Now.Year,12,31);
                FormBgSettings.SetBg(this, "Year Wise Sales Report", UserMgmt.GetUserRightsforPage(GV.UserRights, 144), GV.LanguageID);
                EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 144)));
                // Runs the first search at once with null arguments; errors inside it are shown by
                // its own catch block.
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

        private void imgClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        #endregion Events

        #region Methods

        private void EnableDisableButtons(bool[] buttonEnable)
        {
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                ButtonUserRights[i] = buttonEnable[i];
            }

        }

        /// <summary>
        /// Sums the TotalAmount cells of the rows already bound from dt, adds a row with BillYear
        /// "Total" to dt itself, and rebinds it. For example, year rows of 1200.50 and 800 give a
        /// Total row of 2000.50.
        /// </summary>
        private void CalcuLateTotal( DataTable dt)
        {
            if (grdYear.Rows.Count > 0)
            {
                decimal TotalAmount = 0;
                for (int i = 0; i <= grdYear.Rows.Count - 1; i++)
                {
                    TotalAmount = TotalAmount + Convert.ToDecimal(grdYear.Rows[i].Cells["gcTotalAmount"].Value);
                }

                DataRow dr = dt.NewRow();
                dr["TotalAmount"] = TotalAmount;
                dr["BillYear"] = "Total";
                dt.Rows.Add(dr);
                grdYear.DataSource = dt;
                // Shading is applied after rebinding, to the last row, which is the Total row just
                // added.
                grdYear.Rows[grdYear.Rows.Count - 1].DefaultCellStyle.BackColor = Color.FromArgb(210, 205, 188);
                grdYear.Refresh();
            }
        }
        #endregion Methods

        private void frmRptSalesRegisterMonthWise_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 27 is Escape, so Escape closes the form.
            if (e.KeyChar == 27)
            {
                this.Close();
            }
        }

        private void frmRptSalesRegisterMonthWise_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+E is handled first and does nothing here, so the Enter check below never sees
            // it.
            if (e.Control && e.KeyCode == Keys.E)
            {
                return;
            }

            if (e.KeyCode == Keys.Return)
            {
                // Enter moves focus to the next control in tab order, wrapping around at the end.
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                YearType = Convert.ToInt64(cmbYear.SelectedIndex);
                this.Cursor = Cursors.WaitCursor;
                DataTable dt = new DataTable();
                dt = new Bill().GetRegisterSummaryYear(BillType, GV.CompanyID, GV.UserID, YearType,dtpFromDateSearch.Value,dtpToDateSearch.Value);
                if (dt.Rows.Count == 0)
                {
                    // The empty table is still bound, so rows from an earlier search are cleared
                    // and no Total row is added.
                    grdYear.DataSource = dt;
                    MessageBox.Show("No Record Matches with Selected Criteria", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                grdYear.DataSource = dt;
                CalcuLateTotal(dt);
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

        private void grdYear_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The Total row is recognised only by the "Total" text that CalcuLateTotal writes
                // into the year cell.
                if (Convert.ToString(grdYear.CurrentRow.Cells["gcBillYear"].Value) == "Total")
                {
                    return;
                }
                // The using block disposes the month-wise form after its modal dialog closes.
                using (frmRptSalesRegisterMonthWise frmRptSalesRegisterMnthWise = new frmRptSalesRegisterMonthWise())
                {
                    frmRptSalesRegisterMnthWise.Year= grdYear.CurrentRow.Cells["gcBillYear"].Value.ToString();
                    frmRptSalesRegisterMnthWise.YeartType = YearType;
                    frmRptSalesRegisterMnthWise.OntheFly = true;
                    frmRptSalesRegisterMnthWise.ShowDialog();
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

        private void grdYear_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
    }
}
