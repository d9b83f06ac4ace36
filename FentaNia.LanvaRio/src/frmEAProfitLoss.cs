/*
 * Shows a profit and loss view for the current company and financial year. On load, the user's
 * rights are copied into ButtonUserRights and the date pickers are set to the company year.
 * DisplayData then loads two tables from EAAccounts, totals them, and binds them to the Income
 * (left) and Expense (right) grids. Double-clicking a row opens an account detail dialog for that
 * row's group. Print validates the dates and the print right before opening the report form.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using FentaNia.BOProperties;
using FentaNia.BLL;
using FentaNiaLib.Utilities;
using FentaNia.LanvaRio.Properties;
using FentaNia.LanvaRio.Reports;
using EAAccounts = FentaNia.BLL.EAAccounts;
using EAUserMgmt = FentaNia.BLL.EAUserMgmt;


namespace FentaNia.LanvaRio
{
    public partial class frmEAProfitLoss : Form
    {
        public frmEAProfitLoss()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Four flags copied from the user's page rights on load. The whole array goes to
        /// FormNavigation.EnableEditing, and index 2 gates printing in btnPrint_Click.
        /// </summary>
        private bool[] ButtonUserRights = new bool[4];
        bool AddEdit;
        int CompanyID;

        #region Form, Button Events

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

        /// <summary>
        /// Rights must be copied before EnableEditing reads them, and the pickers must be set
        /// before DisplayData so the first query covers the full company year. pnlMain is moved up
        /// to the hidden search panel's top and grown by 30 pixels to fill that space.
        /// </summary>
        private void frmEAProfitLossMgmt_Load(object sender, EventArgs e)
        {
            FormBgSettings.SetBg(this, "Profit and Loss", EAUserMgmt.GetUserRightsforPage(GV.UserRights, 66));
            EnableDisableButtons(UserRightsMgmt.UserRights(EAUserMgmt.GetUserRightsforPage(GV.UserRights, 66)));
            FillComboBoxes();
            FormNavigation.EnableEditing(this, false, ButtonUserRights);
            pnlMain.Top = pnlSearch.Top;
            pnlMain.Height = pnlMain.Height + 30;
            pnlMain.Width = this.Width - 20;
            btnPrint.Top = dtpFromDate.Top;
            dtpFromDate.Value = GV.CompanyYearStartDate.Date;
            dtpToDate.Value = GV.CompanyYearEndDate;
            DisplayData();
        }

        /// <summary>
        /// Both bounds are inclusive. From Date is checked first, so at most one message appears
        /// and focus goes to the first picker found out of range. Returns true only when both
        /// values lie within the company year.
        /// </summary>
        private bool DateValidation()
        {
            if (dtpFromDate.Value < GV.CompanyYearStartDate || dtpFromDate.Value > GV.CompanyYearEndDate)
            {
                MessageBox.Show("Please Enter From Date Between Financial Year Start Date And Financial Year End Date", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                dtpFromDate.Focus();
                return false;
            }
            if (dtpToDate.Value < GV.CompanyYearStartDate || dtpToDate.Value  > GV.CompanyYearEndDate)
            {
                MessageBox.Show("Please Enter To Date Between Financial Year Start Date And Financial Year End Date", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                dtpToDate.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Copies entry by entry into the fixed four-slot array. Fewer than four entries leave the
        /// remaining slots false; more than four throws IndexOutOfRangeException.
        /// </summary>
        private void EnableDisableButtons(bool[] buttonEnable)
        {
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                ButtonUserRights[i] = buttonEnable[i];
            }
        }

        /// <summary>
        /// Swaps the bound IsActive value for an icon. Because the text is lowercased before
        /// comparing, "True" and "true" both give the active icon. Any other non-null value gives
        /// the inactive icon, and null is left untouched.
        /// </summary>
        private void grdSearch_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (grdSearch.Columns[e.ColumnIndex].Name == "gcIsActive" && e.Value != null)
            {
                if (e.Value.ToString().ToLower() == "true")
                {
                    e.Value = GM.ActiveIcon;
                }
                else
                {
                    e.Value = GM.InactiveIcon;
                }
            }
        }

        /// <summary>
        /// Autocompletes only when the combo has text, so clearing it does not trigger a lookup.
        /// </summary>
        private void ComboSearch_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        /// <summary>
        /// Empty text passes. Non-empty text that cannot be matched to a list item shows a warning
        /// and pulls focus back to the combo.
        /// </summary>
        private void ComboSerch_KeyLeave(object sender, EventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                if (ComboUtils.CanAutoCompleteCombo((ComboBox)sender) == false)
                {
                    MessageBox.Show("Please Select From List", GV.MsgTitle, MessageBoxButtons.OK);
                    ((ComboBox)sender).Focus();
                }
            }
        }

        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {
            FormBgSettings.SetMandatoryFields(this, e);
        }
        private void RefreshPanel(object sender, EventArgs e)
        {
            pnlMain.Refresh();
        }

        #endregion Form, Button Events
        #region Data Manipulation

        private void SaveData()
        {
        }

        #endregion Data Manipulation

        #region Methods

        private void FillControls()
        {
        }
        private void FillComboBoxes()
        {
        }

        private bool ValidateData()
        {
            return true;
        }

        #endregion Methods

        #region Change the details Events

        private void btnAddNew_Click(object sender, EventArgs e)
        {
            DisplayData();
        }

        /// <summary>
        /// Table 0 feeds the Income grid and table 1 the Expense grid, each summed over SumOfAmt. A
        /// DBNull amount makes Convert.ToDecimal throw. Example: incomes 1000 and 500 against
        /// expenses of 1200 give a left total of 1500, a right total of 1200, and a difference of
        /// 300, shown as "300.00".
        /// </summary>
        public void DisplayData()
        {
            FormNavigation.EnableEditing(this, true, ButtonUserRights);
            FillComboBoxes();

            DataSet ds = new EAAccounts().GetDataForProfitLoss(dtpFromDate.Value, dtpToDate.Value, GV.CompanyYearID, GV.CompanyID);
            decimal LeftAmt = 0;
            decimal RightAmt = 0;
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                LeftAmt = LeftAmt + Convert.ToDecimal(ds.Tables[0].Rows[i]["SumOfAmt"]);
            }
            for (int i = 0; i < ds.Tables[1].Rows.Count; i++)
            {
                RightAmt = RightAmt + Convert.ToDecimal(ds.Tables[1].Rows[i]["SumOfAmt"]);
            }

            txtLeftTotal.Text = LeftAmt.ToString();
            txtRightTotal.Text = LeftAmt.ToString();

            // Runs after both sums, so the added row never counts toward RightAmt. A negative
            // difference still produces a row labelled Net Profit, with a negative amount.
            if ((LeftAmt - RightAmt) != 0)
            {
                DataRow dr1;
                dr1 = ds.Tables[1].NewRow();
                dr1["GrpName"] = "Net Profit";
                dr1["SumOfAmt"] = LeftAmt - RightAmt;
                dr1["GroupID"] = 0;
                ds.Tables[1].Rows.Add(dr1);
            }
            
            // Binding happens after the extra row is added so the Expense grid shows it.
            grdLeft.DataSource = ds.Tables[0];
            grdRight.DataSource = ds.Tables[1];
            textBox1.Text = (LeftAmt - RightAmt).ToString("0.00");
        }

        #endregion Change the details Events

        private void btnSearch_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();

            // Set a data source for the grid
            grdSearch.DataSource = dt;
        }

        private void frmEAProfitLoss_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 27 is Escape. KeyPreview lets the form see it before focused controls do,
            // and it only closes the form while the Exit button is enabled.
            if ((e.KeyChar == 27) && btnExit.Enabled)
            {
                imgClose_Click(sender, e);
            }
        }

        /// <summary>
        /// RowIndex of -1 is the header row and is ignored. The Net Profit row carries GroupID 0,
        /// so double-clicking it opens the detail dialog with 0.
        /// </summary>
        private void grdRight_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                int lgroupid = Convert.ToInt32(grdRight.Rows[e.RowIndex].Cells["gcID1"].Value);
                AccountDetails(lgroupid);
            }
        }

        private void grdLeft_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                int lgroupid = Convert.ToInt32(grdLeft.Rows[e.RowIndex].Cells["gclGroupID"].Value);
                AccountDetails(lgroupid);
            }
        }

        /// <summary>
        /// ShowDialog blocks until the detail form closes; it is then disposed.
        /// </summary>
        private void AccountDetails(int GroupID)
        {
            frmEAAccountDetail frmAccount = new frmEAAccountDetail();
            frmAccount.GroupID = GroupID;
            frmAccount.ShowDialog();
            frmAccount.Dispose();

        }

        /// <summary>
        /// Opens the report modally with ShowOnlyReport set, then clears the flag once the dialog
        /// returns.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (DateValidation() && ButtonUserRights[2])
            {
                frmEARptProfit frmRpt = new frmEARptProfit();
                frmRpt.FromDate = Convert.ToDateTime(dtpFromDate.Value);
                frmRpt.ToDate = Convert.ToDateTime(dtpToDate.Value);
                frmRpt.ShowOnlyReport = true;
                frmRpt.ShowDialog();
                frmRpt.ShowOnlyReport = false;
                frmRpt.Dispose();
            }
        }

        private void dtpFromDate_ValueChanged(object sender, EventArgs e)
        {

        }

        private void dtpToDate_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Both pickers' Leave events share this handler, so leaving either one revalidates both
        /// dates.
        /// </summary>
        private void dtpFromDate_Leave(object sender, EventArgs e)
        {
            DateValidation();
        }

    }
}
