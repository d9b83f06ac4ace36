/*
 * Builds a two-sided trading statement for the chosen date range. On load the form applies user
 * rights, lays out the panel, sets the dates to the financial year and calls DisplayData.
 * DisplayData fetches two tables, filters them by Type, sums the Type 0 rows on each side and adds
 * one balancing row. It then binds the left grid to the first table and the right grid to the
 * second. Searching, Alt+F and toggling Show Details all rerun DisplayData, and double-clicking a
 * grouped row opens a modal account detail form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using frmAccountDetail = FentaNia.CymeTroSilverPro.frmAccountDetail;

namespace FentaNia.LanvaRio
{
    public partial class frmTrading : Form
    {
        #region "Decled"

        /// <summary>
        /// Holds the per-button rights that EnableDisableButtons copies in and that every
        /// EnableEditing call passes on, so it must be filled before those calls.
        /// </summary>
        private bool[] ButtonUserRights = new bool[4];
        private bool AddEdit = false;
        private int CompanyID = 0;
        private string PleaseSelectFromList = "";
        private String SearchingMSG;

        #endregion "Decled"

        public frmTrading()
        {
            InitializeComponent();
        }

        #region "Title Bar clickevents"

        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion "Title Bar clickevents"

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Turns editing off with the current rights and clears the add/edit flag.
            FentaNiaLib.Utilities.FormNavigation.EnableEditing(this, false, ButtonUserRights);
            AddEdit = false;
        }

        private void frmEATradingMgmt_Load(object sender, EventArgs e)
        {
            // SetBg and EnableDisableButtons run first because the EnableEditing call below reads
            // ButtonUserRights.
            FentaNiaLib.Utilities.FormBgSettings.SetBg(this, "Trading", FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 38));
            EnableDisableButtons(FentaNiaLib.Utilities.UserRightsMgmt.UserRights(FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 38)));

            FillComboBoxes();
            FentaNiaLib.Utilities.FormNavigation.EnableEditing(this, false, ButtonUserRights);

            // The designer leaves pnlSearch hidden, so pnlMain moves up into its place and gains
            // 30 pixels of height, and the Print button lines up with the date pickers.
            pnlMain.Top = pnlSearch.Top;
            pnlMain.Height += 30;
            pnlMain.Width = this.Width - 20;

            btnPrint.Top = dtpFromDate.Top;

            // The date range must be set before DisplayData, which reads both pickers.
            dtpFromDate.Value = GV.FinStartDate.Date;
            dtpToDate.Value = GV.FinEndDate;

            DisplayData();
        }

        /// <summary>
        /// Rebuilds both grids and totals on every call, with no caching between calls.
        /// </summary>
        public void DisplayData()
        {
            FentaNiaLib.Utilities.FormNavigation.EnableEditing(this, true, ButtonUserRights);
            FillComboBoxes();

            // Table 0 feeds the left (Income) grid and table 1 feeds the right (Expenses) grid.
            DataSet DS = new FentaNia.BLL.Customer2().GetDataForTrading(dtpFromDate.Value, dtpToDate.Value, GV.CompanyYearID, GV.CompanyID);
            decimal LeftTotalValue = 0;
            decimal RightTotalValue = 0;
            DataView DV = DS.Tables[0].DefaultView;
            // With Show Details off, only Type 0 rows are kept. With it on, all rows are kept, but
            // the loops below still add only Type 0 rows, so the totals do not change when the box
            // is toggled.
            DV.RowFilter = (chkShowDetails.Checked == true ? "" : "Type = 0");
            DataTable DTLeft = DV.ToTable();
            // ToTable copies the filtered rows into a new table, so the balancing row added later
            // never reaches the fetched DataSet. A DBNull SumOfAmt on a Type 0 row makes
            // Convert.ToDecimal throw.
            for (int i = 0; i < DTLeft.Rows.Count; i++)
            {
                if (DTLeft.Rows[i]["Type"].ToString() == "0")
                {
                    LeftTotalValue = LeftTotalValue + Convert.ToDecimal(DTLeft.Rows[i]["SumOfAmt"]);
                }
            }

            DataView DVRight = DS.Tables[1].DefaultView;
            DVRight.RowFilter = (chkShowDetails.Checked == true ? "" : "Type = 0");
            DataTable DTRight = DVRight.ToTable();
            for (int i = 0; i < DTRight.Rows.Count; i++)
            {
                if (DTRight.Rows[i]["Type"].ToString() == "0")
                {
                    RightTotalValue = RightTotalValue + Convert.ToDecimal(DTRight.Rows[i]["SumOfAmt"]);
                }
            }

            decimal diff = 0;
            // For example, left 1000 and right 700 give 300, while left 500 and right 800 give
            // -300.
            diff = LeftTotalValue - RightTotalValue;

            // A positive difference is added to the right side as Gross Profit. With 1000 against
            // 700, the right side gets a 300 row and its total becomes 1000.
            if (diff > 0)
            {
                DataRow DR = DTRight.NewRow();
                DR["GrpName"] = "Gross Profit";
                DR["SumOfAmt"] = diff;
                DR["GroupID"] = 0;
                DR["AccountId"] = 0;
                DR["Type"] = 0;
                DTRight.Rows.Add(DR);
                RightTotalValue = RightTotalValue + diff;
            }
            else
            {
                // A negative or zero difference is added to the left side as Gross Loss with its
                // sign flipped. With 500 against 800, the left side gets a 300 row and its total
                // becomes 800. When the sides are equal, a Gross Loss row of 0 is still added.
                DataRow DR = DTLeft.NewRow();
                DR["GrpName"] = "Gross Loss";
                DR["SumOfAmt"] = -diff;
                DR["GroupID"] = 0;
                DR["AccountId"] = 0;
                DR["Type"] = 0;
                DTLeft.Rows.Add(DR);
                LeftTotalValue = LeftTotalValue - diff;
            }

            // After either branch the two totals are equal, so both boxes show the same figure.
            txtLeftTotal.Text = LeftTotalValue.ToString();
            txtRightTotal.Text = LeftTotalValue.ToString();

            // Binding the copied tables means the balancing row appears as an ordinary last row,
            // with GroupID 0.
            grdLeft.DataSource = DTLeft;
            grdRight.DataSource = DTRight;
        }

        /// <summary>
        /// Copies the rights element by element into the four-slot array, so an input longer than
        /// four throws IndexOutOfRangeException.
        /// </summary>
        private void EnableDisableButtons(Boolean[] buttonEnable)
        {
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                ButtonUserRights[i] = buttonEnable[i];
            }
        }

        /// <summary>
        /// Replaces the IsActive text with an image by comparing the lowercased value with "true".
        /// Any other non-null value gets the inactive image; the two images are made once.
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
        /// Autocomplete runs only once the combo has text, so clearing it does nothing.
        /// </summary>
        private void ComboSearch_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                FentaNiaLib.Utilities.ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        /// <summary>
        /// When typed text cannot be matched to a list item, a message is shown and focus returns
        /// to the combo. Empty text passes without a check.
        /// </summary>
        private void ComboSerch_KeyLeave(Object sender, EventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                if (!FentaNiaLib.Utilities.ComboUtils.CanAutoCompleteCombo((ComboBox)sender))
                {
                    MessageBox.Show(PleaseSelectFromList, GV.MsgTitle, MessageBoxButtons.OK);
                    ((ComboBox)sender).Focus();
                }
            }
        }

        #region "Paint"

        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {
            FentaNiaLib.Utilities.FormBgSettings.SetMandatoryFields(this, e);
        }

        /// <summary>
        /// Refresh forces a repaint, which raises pnlMain_Paint and so calls SetMandatoryFields
        /// again.
        /// </summary>
        private void RefreshPanel(object sender, EventArgs e)
        {
            this.pnlMain.Refresh();
        }

        #endregion "Paint"

        private void SaveData()
        {
        }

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

        private void btnSearch_Click(object sender, EventArgs e)
        {
            DisplayData();
        }

        /// <summary>
        /// The form has KeyPreview set, so Escape (character 27) closes it from any control.
        /// </summary>
        private void frmEATrading_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)27)
            {
                imgClose_Click(sender, e);
            }
        }

        /// <summary>
        /// The GroupID &gt; 0 check stops the balancing row, whose GroupID is 0, from opening a
        /// detail form.
        /// </summary>
        private void grdRight_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                int GroupID = Convert.ToInt32(grdRight.Rows[e.RowIndex].Cells["gcID1"].Value);
                long AccountID = Convert.ToInt64(grdRight.Rows[e.RowIndex].Cells["gcRAccountId"].Value);

                if (GroupID > 0)
                {
                    AccountDetails(GroupID, AccountID);
                }
            }
        }

        /// <summary>
        /// Same logic as the right grid, but it reads the left grid's own column names.
        /// </summary>
        private void grdLeft_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                int GroupID = Convert.ToInt32(grdLeft.Rows[e.RowIndex].Cells["gclGroupID"].Value);
                long AccountID = Convert.ToInt64(grdLeft.Rows[e.RowIndex].Cells["gclAccountId"].Value);

                if (GroupID > 0)
                {
                    AccountDetails(GroupID, AccountID);
                }
            }
        }

        /// <summary>
        /// ShowDialog is modal, so the trading grids are not refreshed until the detail form closes
        /// and the user searches again.
        /// </summary>
        private void AccountDetails(int GroupID, long AccountId)
        {
            frmAccountDetail FD = new frmAccountDetail();

            FD.GroupID = GroupID;
            FD.AccountID = AccountId;
            FD.OntheFly = true;
            FD.ShowDialog();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
        }

        private bool DateValidation()
        {
            return true;
        }

        /// <summary>
        /// Rebuilds the grids right away, so the rows shown switch between Type 0 only and all
        /// rows.
        /// </summary>
        private void chkShowDetails_CheckedChanged(object sender, EventArgs e)
        {
            DisplayData();
        }

        /// <summary>
        /// Type 1 rows, which appear only when Show Details is checked, are green when their amount
        /// is above zero and red when it is zero or below. All other rows are blue-violet, and
        /// every row gets the same background.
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
        /// Colours the left grid by the same rules, using its own Type and amount columns.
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

        private void dtpFromDate_Leave(object sender, EventArgs e)
        {
            DateValidation();
        }

        private void dtpToDate_Leave(object sender, EventArgs e)
        {
            DateValidation();
        }

        /// <summary>
        /// Alt+F searches and Ctrl+P prints, each only while its button is enabled, so shortcuts
        /// keep to the same rights as the buttons.
        /// </summary>
        private void frmEATrading_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Alt == true && e.KeyCode == Keys.F)
            {
                if (btnSearch.Enabled == true)
                {
                    btnSearch_Click(sender, e);
                }
            }
            else
            {
                if (e.Control == true && e.KeyCode == Keys.P)
                {
                    if (btnPrint.Enabled == true)
                    {
                        btnPrint_Click(sender, e);
                    }
                }
            }
        }
    }
}
