/*
 * Shows bill-wise sales totals in a grid. The caller fills the public fields before showing the
 * form. On load, the form fills the state list, copies the caller's dates, state and city into the
 * filter controls, and runs the search at once. Each search asks Bill.GetRegisterSummaryBillWise
 * for rows matching the filters, binds them to grdYear and appends a highlighted total row.
 * Double-clicking a bill row opens that bill in frmBill as a modal dialog.
 */
using System;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.Drawing;
using FentaNiaLib.Utilities;
using System.Data;
using FentaNia.BLL;
using FentaNia.BOProperties;
using FentaNia.Report.Reports;
using Bill = FentaNia.BLL.Bill;
using CustomerMasterExte = FentaNia.BLL.CustomerMasterExte;
using UserMgmt = FentaNia.BLL.UserMgmt;

namespace FentaNia.LanvaRio.Reports
{
    public partial class frmRptSalesRegisterBillWise : Form
    {
        #region Global Variable
        private ReportDocument report = new ReportDocument();
        public long LotID = 0;
        public long YearType = 0;
        /// <summary>
        /// Holds four flags that EnableDisableButtons copies from the rights looked up for page 144
        /// when the form loads.
        /// </summary>
        private bool[] ButtonUserRights = new bool[4];
        public bool ShowOnlyReport = false;
        public bool IsShowToolbar = false;
        public bool IsPrintClosingBalance = false;
        public int ReportType = 0;
        public int NCType = 0;

        /// <summary>
        /// Of these caller-set fields, Load copies FromDate, ToDate, StateID and City into the
        /// filter controls. CustID and BillType go straight into every search.
        /// </summary>
        public long YearID = 0;
        public long StateID = 0;
        public long CustID = 0;
        public int BillType = 25;
        public DateTime FromDate;
        public DateTime ToDate;
        public bool OntheFly;
        public string Title = "";

        DataTable dtSaleItem = new DataTable();
        DataTable dtRegister = new DataTable();

        public string City = "";
        #endregion

        #region Constructor
        public frmRptSalesRegisterBillWise()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods

        private void FillComboBoxes()
        {
            DataTable dt = new DataTable();

            CustomerMasterExte oSup = new CustomerMasterExte();

            dt = oSup.GetState();

            ComboUtils.FillComboBox(cmbState, dt.Copy(), true, "STATENAME", "STATEID");
        }

        #endregion

        private void frmRptECR_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                FormBgSettings.SetBg(this, "Bill Wise Sales Report", UserMgmt.GetUserRightsforPage(GV.UserRights, 144), GV.LanguageID);

                EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 144)));
                FillComboBoxes();

                // These values must be set before btnSearch_Click runs below, because the search
                // reads the controls, not the fields. An unset DateTime is below the picker's
                // minimum, so it throws, and the catch shows the message without searching.
                dtpToDate.Value = ToDate;
                dtpFromDate.Value = FromDate;
                cmbState.SelectedValue = StateID;
                cmbCity.Text = City;

                // The handler ignores its arguments, so null sender and args are enough.
                btnSearch_Click(null,null);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void imgMin_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        #region Functions

        /// <summary>
        /// Copies the flags element by element into ButtonUserRights.
        /// </summary>
        private void EnableDisableButtons(bool[] buttonEnable)
        {
            for (int i = 0; i < buttonEnable.Length; i++)
                ButtonUserRights[i] = buttonEnable[i];
        }


        #endregion

        #region Utility
        /// <summary>
        /// Sums the gcAmt cells of every grid row and appends a row with BillNo "Total" and that
        /// sum to the bound table. For example, bills of 100.50 and 200 give a Total row of 300.50.
        /// </summary>
        private void CalcuLateTotal(DataTable dt)
        {
            if (grdYear.Rows.Count > 0)
            {

                decimal totAmt = 0;

                for (int i = 0; i <= grdYear.Rows.Count - 1; i++)
                {
                    totAmt = totAmt + Convert.ToDecimal(grdYear.Rows[i].Cells["gcAmt"].Value);
                }

                DataRow row = dt.NewRow();

                row["Amt"] = totAmt;

                row["BillNo"] = "Total";

                dt.Rows.Add(row);

                grdYear.DataSource = dt;

                // AllowUserToAddRows is false, so the last grid row is the total row just added,
                // not a placeholder.
                grdYear.Rows[grdYear.Rows.Count - 1].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(210, 205, 188);

                grdYear.Refresh();
            }
        }
        #endregion




        private void frmRptECR_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 27 is Escape.
            if (e.KeyChar == 27) { Close(); }
        }

        private void frmRptECR_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.E)
            {
                return;
            }

            if (e.KeyCode == Keys.Return)
            {
                // KeyPreview is true, so the form sees Enter before the focused control and moves
                // focus forward, wrapping at the end.
                this.SelectNextControl(ActiveControl, true, true, true, true);
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                DataTable dt = new DataTable();

                // When no state is selected, SelectedIndex is -1 and 0 is sent as the state.
                dt = new Bill().GetRegisterSummaryBillWise(BillType, GV.CompanyID, GV.UserID, Convert.ToInt32(cmbState.SelectedIndex >= 0 ? cmbState.SelectedValue : 0), dtpFromDate.Value, dtpToDate.Value, cmbCity.Text.Trim(), Convert.ToInt32(CustID));

                if (dt.Rows.Count == 0)
                {
                    // The empty table is still bound so rows from an earlier search are cleared
                    // before the warning.
                    grdYear.DataSource = dt;
                    MessageBox.Show("No Record Matches with Selected Criteria", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                grdYear.DataSource = dt;

                CalcuLateTotal(dt);

            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        private void grdYear_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The total row has no BillID, so Convert.ToString gives an empty string and
                // double-clicking it opens nothing.
                if (string.IsNullOrEmpty(Convert.ToString(grdYear.CurrentRow.Cells["gcBillID"].Value)))
                    return;

                frmBill frm = new frmBill();

                frm.ID = Convert.ToInt64(grdYear.CurrentRow.Cells["gcBillID"].Value.ToString());
                frm.BillType = 25;
                frm.OntheFly = true;

                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here after the dialog returns.
                frm.ShowDialog();
                frm.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        private void grdYear_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
    }
}
