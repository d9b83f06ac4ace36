/*
 * Shows a two-column profit and loss statement. On load it applies the page's user rights,
 * stretches the main panel over the hidden search panel, sets both date pickers to the financial
 * year and calls DisplayData. DisplayData fetches an income table and an expense table for the
 * range, sums the group rows, and appends a Net Profit or Net Loss row so both sides total the
 * same before binding each table to its grid. Search, Add New, Alt+F and the Show Details checkbox
 * all rerun DisplayData. The RowPrePaint handlers colour rows by Type, and double-clicking a row
 * opens account details or the trading form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using FentaNiaLib.Utilities;
using FentaNia.BLL;
using FentaNia.Report;
using FentaNia.LanvaRio;
using frmAccountDetail = FentaNia.CymeTroSilverPro.frmAccountDetail;

namespace FentaNia.AlveVoPro
{
    public partial class frmProfitLoss : Form
    {
        private Boolean AddEdit;
        private int CompanyID;
        /// <summary>
        /// Four button-right flags filled by EnableDisableButtons and passed to every
        /// FormNavigation.EnableEditing call, so they must be filled before the first such call.
        /// </summary>
        private bool[] ButtonUserRights = new bool[4];
        public frmProfitLoss()
        {
            InitializeComponent();
        }

        private void imgMin_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            FormNavigation.EnableEditing(this, false, ButtonUserRights);
            AddEdit = false;
        }

        private void frmEAProfitLossMgmt_Load(object sender, EventArgs e)
        {
            // The rights for page 39 are read twice: once for the background and once to fill
            // ButtonUserRights, which must happen before EnableEditing below reads that array.
            FormBgSettings.SetBg(this, "Profit and Loss", UserMgmt.GetUserRightsforPage(GV.UserRights, 39));

            EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 39)));

            FillComboBoxes();

            FormNavigation.EnableEditing(this, false, ButtonUserRights);

            // The designer hides the search panel, so the main panel takes over its top position
            // and gains 30 pixels of height.
            pnlMain.Top = pnlSearch.Top;
            pnlMain.Height = pnlMain.Height + 30;

            pnlMain.Width = this.Width - 20;   
            
            btnPrint.Top = dtpFromDate.Top;

            // The dates are set before DisplayData so that the first query covers the whole
            // financial year.
            dtpFromDate.Value = GV.CompanyYearStartDate.Date;
            dtpToDate.Value = GV.CompanyYearEndDate;

            DisplayData();
        }

        /// <summary>
        /// Checks each picker against the financial-year bounds, including time of day. On the
        /// first failure it shows an error, moves focus to that picker and returns false. The Leave
        /// events of both pickers run it.
        /// </summary>
        private bool DateValidation()
        {
            if (dtpFromDate.Value < GV.CompanyYearStartDate || dtpFromDate.Value > GV.CompanyYearEndDate)
            {
                MessageBox.Show("Please Enter From Date Between Financial Year Start Date And Financial Year End Date", (GV.MsgTitle), MessageBoxButtons.OK, MessageBoxIcon.Error);
                dtpFromDate.Focus();
                return false;
            }
            if (dtpToDate.Value < GV.CompanyYearStartDate || dtpToDate.Value > GV.CompanyYearEndDate)
            {
                MessageBox.Show("Please Enter To Date Between Financial Year Start Date And Financial Year End Date", (GV.MsgTitle), MessageBoxButtons.OK, MessageBoxIcon.Error);
                dtpToDate.Focus();
                return false;

            }
            return true;
        }
        /// <summary>
        /// Copies the rights flags into ButtonUserRights; an input with more than four entries
        /// would run past the end of the array.
        /// </summary>
        private void EnableDisableButtons(bool[] buttonEnable)
        {
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                ButtonUserRights[i] = buttonEnable[i];
            }
        }

        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {
            FormBgSettings.SetMandatoryFields(this, e);
        }

        private void SaveData()
        {
           
        }
        private void FillControls()
        {
            
        }

        private void FillComboBoxes()
        {
           
        }

        private Boolean ValidateData()
        {
            return true;
        }

        private void btnAddNew_Click(object sender, EventArgs e)
        {
            DisplayData();
        }

        public void DisplayData()
        {
            FormNavigation.EnableEditing(this, true, ButtonUserRights);
            FillComboBoxes();

            FentaNia.BLL.Customer2 rpt = new FentaNia.BLL.Customer2();
            // Table 0 holds the income rows and table 1 the expense rows. Each needs GrpName,
            // SumOfAmt, GroupID, AccountID and Type columns, because the balancing row below
            // writes to them.
            DataSet dsProftLoss = rpt.GetDataForProfitLoss(dtpFromDate.Value, dtpToDate.Value, GV.CompanyYearID, GV.CompanyID);

            decimal Expense = 0, Income = 0;
            
            DataView dv = dsProftLoss.Tables[0].DefaultView;
            // Without Show Details, only group rows (Type 0) remain; with it, every row is shown,
            // including the detail rows.
            dv.RowFilter = chkShowDetails.Checked ? "" : "Type = 0";
            DataTable IncomeTbl = dv.ToTable();

            // Only Type 0 rows are summed, so the detail rows shown under Show Details are never
            // counted twice.
            for (int i = 0; i < IncomeTbl.Rows.Count; i++)
            {
                if (IncomeTbl.Rows[i]["Type"].ToString() == "0")
                {
                    Income += Convert.ToDecimal(IncomeTbl.Rows[i]["SumOfAmt"]);
                }
            }

            dv = dsProftLoss.Tables[1].DefaultView;
            dv.RowFilter = chkShowDetails.Checked ? "" : "Type = 0";
            DataTable ExpenseTbl = dv.ToTable();

            for (int i = 0; i < ExpenseTbl.Rows.Count; i++)
            {
                if (ExpenseTbl.Rows[i]["Type"].ToString() == "0")
                {
                    Expense += Convert.ToDecimal(ExpenseTbl.Rows[i]["SumOfAmt"]);
                }
            }

            // Example: income 500 and expense 300 give a profit of 200, which is added as a Net
            // Profit row on the expense side, so both totals read 500.
            decimal Profit = Income - Expense;
            if (Profit > 0)
            {
                DataRow dr = ExpenseTbl.NewRow();
                dr["GrpName"] = "Net Profit";
                dr["SumOfAmt"] = Profit;
                // GroupID 0 marks the balancing row; double-clicking it opens the trading form
                // instead of account details.
                dr["GroupID"] = 0;
                dr["AccountID"] = 0;
                dr["Type"] = 0;
                ExpenseTbl.Rows.Add(dr);
                Expense += Profit;
            }
            else
            {
                // A zero or negative result lands here. Example: income 300 and expense 500 give
                // -200. The Net Loss row carries 200, while the income total rises by 200 to 500
                // and matches the expense total.
                DataRow dr = IncomeTbl.NewRow();
                dr["GrpName"] = "Net Loss";
                dr["SumOfAmt"] = -Profit;
                dr["GroupID"] = 0;
                dr["AccountID"] = 0;
                dr["Type"] = 0;
                IncomeTbl.Rows.Add(dr);
                Income += (-Profit);
            }

            // The totals use default decimal formatting, not the grids' N2 format.
            txtLeftTotal.Text = Income.ToString();
            txtRightTotal.Text = Expense.ToString();

            grdLeft.DataSource = IncomeTbl;
            grdRight.DataSource = ExpenseTbl;

        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            DisplayData();
        }
        /// <summary>
        /// Type 1 rows are painted green when the amount is above zero and red otherwise; rows of
        /// any other Type are painted violet. Every row gets the same background.
        /// </summary>
        private void grdRight_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            for (int i = 0; i < grdRight.Rows.Count; i++)
            {
                if (Convert.ToInt32(grdRight.Rows[e.RowIndex].Cells["gcRType"].Value) == 1)
                {
                    if (Convert.ToDecimal(grdRight.Rows[e.RowIndex].Cells["gcRSumOfAmt"].Value) > 0)
                    {
                        grdRight.Rows[e.RowIndex].DefaultCellStyle.ForeColor = Color.MediumSeaGreen;
                    }
                    else
                    {
                        grdRight.Rows[e.RowIndex].DefaultCellStyle.ForeColor = Color.IndianRed;
                    }
                }
                else
                {
                    grdRight.Rows[e.RowIndex].DefaultCellStyle.ForeColor = Color.BlueViolet;
                }

                grdRight.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.BlanchedAlmond;
            }
        }
        /// <summary>
        /// Uses the same colouring as the expense grid, reading the income grid's own type and
        /// amount columns.
        /// </summary>
        private void grdLeft_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {

            for (int i = 0; i < grdLeft.Rows.Count; i++)
            {
                if (Convert.ToInt32(grdLeft.Rows[e.RowIndex].Cells["gcIType"].Value) == 1)
                {
                    if (Convert.ToDecimal(grdLeft.Rows[e.RowIndex].Cells["gclSumOfAmount"].Value) > 0)
                    {
                        grdLeft.Rows[e.RowIndex].DefaultCellStyle.ForeColor = Color.MediumSeaGreen;
                    }
                    else
                    {
                        grdLeft.Rows[e.RowIndex].DefaultCellStyle.ForeColor = Color.IndianRed;
                    }
                }
                else
                {
                    grdLeft.Rows[e.RowIndex].DefaultCellStyle.ForeColor = Color.BlueViolet;
                }

                grdLeft.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.BlanchedAlmond;
            }
        }

        private void frmEAProfitLoss_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 27 is Escape, which closes the form through the same handler as the close
            // image.
            if (e.KeyChar == 27)
            {
                imgClose_Click(sender, e);
            }
        }

        private void grdRight_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative row index means the header was double-clicked, so nothing opens.
            if (e.RowIndex >= 0)
            {
                int GroupID = Convert.ToInt32(grdRight.Rows[e.RowIndex].Cells["gcID1"].Value);
                long AccountId = Convert.ToInt64(grdRight.Rows[e.RowIndex].Cells["gcRAccountId"].Value);
                // A positive group ID opens account details and zero opens the trading form; a
                // negative ID does nothing.
                if (GroupID > 0)
                {
                    AccountDetails(GroupID, AccountId);
                    return;
                }
                else if (GroupID == 0)
                {
                    frmTrading objfrmTrading = new frmTrading();
                    objfrmTrading.ShowDialog();
                }
            }
        }

        private void grdLeft_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                // Mirrors the expense grid handler, reading the income grid's hidden GroupID and
                // AccountId columns.
                int GroupID = Convert.ToInt32(grdLeft.Rows[e.RowIndex].Cells["gclGroupID"].Value);
                long AccountId = Convert.ToInt64(grdLeft.Rows[e.RowIndex].Cells["gclAccountId"].Value);
                if (GroupID > 0)
                {
                    AccountDetails(GroupID, AccountId);
                    return;
                }
                else if (GroupID == 0)
                {
                    frmTrading objfrmTrading = new frmTrading();
                    objfrmTrading.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Opens the account detail form modally for the clicked group and account, with OntheFly
        /// set. Control returns here only after that form closes.
        /// </summary>
        private void AccountDetails(int GroupID, long AccountId)
        {
            frmAccountDetail ObjfrmAccountDetail = new frmAccountDetail();
            ObjfrmAccountDetail.GroupID = GroupID;
            ObjfrmAccountDetail.AccountID = AccountId;
            ObjfrmAccountDetail.OntheFly = true;
            ObjfrmAccountDetail.ShowDialog();
        }
      

        private void btnPrint_Click(object sender, EventArgs e)
        {
        }

        private void dtpFromDate_ValueChanged(object sender, EventArgs e)
        {
        }
        private void dtpToDate_ValueChanged(object sender, EventArgs e)
        {
        }

        private void dtpFromDate_Leave(object sender, EventArgs e)
        {
            DateValidation();
        }

        /// <summary>
        /// Toggling the checkbox rebuilds both tables, so the filter and the totals always follow
        /// its state.
        /// </summary>
        private void chkShowDetails_CheckedChanged(object sender, EventArgs e)
        {
            DisplayData();
        }

        private void frmEAProfitLoss_KeyDown(object sender, KeyEventArgs e)
        {
            // Each shortcut acts only while its button is enabled, so a disabled button can't be
            // reached from the keyboard.
            if (e.Alt == true && e.KeyCode == Keys.F)
            {
                if(btnSearch.Enabled)
                {
                    btnSearch_Click(sender, e);
                }
            }
            else if (e.Control == true && e.KeyCode == Keys.P)
            {
                if (btnPrint.Enabled)
                {
                    btnPrint_Click(sender, e);
                }
            }
        }        
    }
}
