/*
 * Shows a screen for editing per-customer special item rates: the user picks either an item or a
 * customer, loads matching rates into a grid, ticks rows, and applies a fixed, amount or
 * percentage change. The rows live in one shared DataTable, DtCustRate, which is built empty at
 * load, replaced by each search, changed in place by Select All and Apply, and read back through
 * the grid on Save. Save serialises the ticked non-zero rows to JSON and sends them in one call,
 * then runs the search again so the grid shows the stored rates. Callers can set the public
 * on-the-fly fields before showing the form to preselect an item, rate and customer; the form then
 * closes itself after a successful save.
 */
using FentaNia.LanvaRio.Reports;
using FentaNia.BLL;
using FentaNiaLib.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Newtonsoft.Json;
using FentaNia.BOProperties;
using UserMgmt = FentaNia.BLL.UserMgmt;

namespace FentaNia.LanvaRio
{
    public partial class frmUpdateSpecialRateNew : Form
    {
        /// <summary>
        /// When a caller sets this before showing the form, Load preselects OntheFlyItemID,
        /// OntheFlyRate, GrpID and CustName, and Save closes the form afterwards.
        /// </summary>
        public bool OntheFly = false;
        public long GrpID = 0;
        public long OntheFlyItemID;
        public string CustName="";
        public string OntheFlyRate="";
        #region Public Variables
        /// <summary>
        /// Four permission flags copied from the user's rights for this page and passed to
        /// FormNavigation.EnableEditing.
        /// </summary>
        bool[] ButtonUserRights = new bool[4];
        /// <summary>
        /// Grid data source; its IsActive, CRate and NewRate columns are what Select All, Apply and
        /// Save work on.
        /// </summary>
        DataTable DtCustRate = new DataTable();
        #endregion

        #region Public Methods
        public frmUpdateSpecialRateNew()
        {
            InitializeComponent();
        }

        # endregion

        #region Event Handlers
        /// <summary>
        /// Rights must be copied into ButtonUserRights before EnableEditing reads them, and the
        /// table schema must be bound before the column formats are set.
        /// </summary>
        private void frmUpdateCustRate_Load(object sender, EventArgs e)
        {
            SetLabelText();
            FormBgSettings.SetBg(this, "Update Special Rate", UserMgmt.GetUserRightsforPage(GV.UserRights, 5));
            this.EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 5)));
            MakeCustRateTable();
            FillComboBoxes();


            // Shows current and new rates with three decimals, matching the three-decimal entry
            // filter on txtRate.
            grdCustRates.Columns["gcCRate"].DefaultCellStyle.Format = "0.000";
            grdCustRates.Columns["gcNewRate"].DefaultCellStyle.Format = "0.000";

            // Index 0 is "Fix", so a fresh screen replaces rates outright until the user picks a
            // difference mode.
            cmbRateUnit.SelectedIndex = 0;
            cmbItemGroup.Focus();
            FormNavigation.EnableEditing(this, false, ButtonUserRights);
            // On-the-fly launch: the item, typed rate, account type and customer text come from
            // the caller's public fields, and focus is left on the customer box.
            if (OntheFly)
            {
                cmbItem.SelectedValue= OntheFlyItemID;
                txtRate.Text = OntheFlyRate;
                cmbItem_Leave(null, null);
                cmbAccountType.SelectedValue = GrpID;
                cmbAccountType_Leave(null, null);
                // SelectedText writes into the editable text of the combo; it does not pick a list
                // entry by value.
                cmbAccount.SelectedText = CustName;
                cmbAccount.Focus();
            }
            
        }

        /// <summary>
        /// Return bypasses the filter; every other key goes to the integer key check.
        /// </summary>
        private void TextBox_KeyPressForInt(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Return)
            {
                NumChecking.HandleKeyPressForInteger(e);
            }
        }

        /// <summary>
        /// Same pattern as the integer filter, but allows up to two decimal places in the sender's
        /// current text.
        /// </summary>
        private void TextBox_KeyPressForTwoDigit(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Return)
                NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 2);
        }

        private void TextBox_KeyPressForThreeDigit(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Return)
                NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 3);
        }

        /// <summary>
        /// On leaving, the text is rewritten to two decimal places by NumChecking.
        /// </summary>
        private void TextBox_LeaveForTwoDigit(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 2);
        }

        private void TextBox_LeaveForThreeDigit(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 3);
        }



        /// <summary>
        /// Builds the empty schema bound before any search; btnSearch_Click later swaps in the
        /// table it gets back, so these columns matter only until the first search.
        /// </summary>
        public void MakeCustRateTable()
        {
            DtCustRate.Columns.Add("IsActive",typeof(bool));
            DtCustRate.Columns.Add("CustTypeID",typeof(int));
            DtCustRate.Columns.Add("CustID",typeof(long));
            DtCustRate.Columns.Add("CustName", typeof(string));
            DtCustRate.Columns.Add("CRate", typeof(decimal));
            DtCustRate.Columns.Add("CRatePer", typeof(string));
            DtCustRate.Columns.Add("NewRate",typeof(decimal));
            DtCustRate.Columns.Add("NewRatePer", typeof(string));
            grdCustRates.DataSource = DtCustRate;
        }
      

        /// <summary>
        /// Fills the item, account type and customer combos; the item list is handed over as a copy
        /// of the fetched table.
        /// </summary>
        private void FillComboBoxes()
        {
            DataTable dt = GM.GetItemListByCatIDs(1, "", "91", -1);
            ComboUtils.FillComboBox(cmbItem, dt.Copy(), true, "ItemName", "ItemID");

            DataTable dt1 = GM.GetCustomerTypeByTypeID(GV.WithMfg, GV.BranchEnabled);
            // An "ALL" entry with AcTypeID 0 is put at the top of the account type list.
            DataRow dr = dt1.NewRow();
            dr["AcTypeID"] = "0";
            dr["AcTypeNm"] = "ALL";
            dt1.Rows.InsertAt(dr, 0);
            ComboUtils.FillComboBox(cmbAccountType, dt1, true, "AcTypeNm", "AcTypeID");

            ComboUtils.FillComboBox(cmbAccount, GM.GetCustomerList(0,0,"",false,0), true, "CustName", "CustID");

        }

        /// <summary>
        /// buttonEnable may hold at most four flags, since ButtonUserRights has four slots; extra
        /// entries would index past its end.
        /// </summary>
        private void EnableDisableButtons(bool[] buttonEnable)
        {
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                ButtonUserRights[i] = buttonEnable[i];
            }
        }
        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// KeyPreview is on, so this sees keys before the focused control: Return moves focus
        /// forward, Escape and Alt+E close, Alt+S saves.
        /// </summary>
        private void frmUpdateCustRate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SelectNextControl(this.ActiveControl, true, true, true, true);
            }
            else if (e.KeyCode == Keys.Escape)
            {
                btnExit_Click(sender, e);
            }
            if ((e.Alt && e.KeyCode == Keys.S))
            {
                btnSave_Click(sender, e);
            }
            if((e.Alt && e.KeyCode == Keys.E))
            {
                btnExit_Click(sender, e);
            }
        }
        /// <summary>
        /// Returns false and moves focus to the item combo when no item is selected.
        /// </summary>
        private bool ValidateData()
        {
            if (cmbItem.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Item From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbItem.Focus();
                return false;
            }

            return true;
        }

        private void cmnItemToDelete_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
           
        }
        private void cmbItemToMerge_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            
        }
        /// <summary>
        /// Sets IsActive on every row of whatever table is bound now, so it acts on the latest
        /// search result.
        /// </summary>
        private void chkSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            Cursor = Cursors.Arrow;
            try
            {
                int rowscnt = DtCustRate.Rows.Count;
                for (int i = 0; i < rowscnt; i++)
                {
                    DtCustRate.Rows[i]["IsActive"] = chkSelectAll.Checked;
                }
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
        private void cmbItem_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only ticked rows change; unticked rows keep their NewRate. A blank rate box counts as 0.
        /// Example with CRate 250 and rate box 4: Fix gives 4, Rs Diff gives 254, % Diff gives 250
        /// + 250*4/100 = 260.
        /// </summary>
        private void CalculateNewRate()
        {
            Cursor = Cursors.Arrow;
            try
            {
                int rowscnt = DtCustRate.Rows.Count;
                for (int i = 0; i < rowscnt; i++)
                {
                    if (Convert.ToBoolean(DtCustRate.Rows[i]["IsActive"]) == true)
                    {
                        if (cmbRateUnit.SelectedIndex == 0)
                        {
                            // Fix: the entered value becomes the new rate, whatever the current
                            // rate is.
                            DtCustRate.Rows[i]["NewRate"] = Convert.ToDecimal(txtRate.Text.Trim() == "" ? "0" : txtRate.Text.Trim());
                        }
                        else if (cmbRateUnit.SelectedIndex == 1)
                        {
                            // Rs Diff: the entered amount is added to the current rate, and a
                            // negative amount lowers it.
                            DtCustRate.Rows[i]["NewRate"] = Convert.ToDecimal(DtCustRate.Rows[i]["CRate"].ToString()) + Convert.ToDecimal(txtRate.Text.Trim() == "" ? "0" : txtRate.Text.Trim());
                        }
                        else if (cmbRateUnit.SelectedIndex == 2)
                        {
                            // % Diff: the current rate grows by the entered percentage of itself.
                            DtCustRate.Rows[i]["NewRate"] = Convert.ToDecimal(DtCustRate.Rows[i]["CRate"].ToString()) + (Convert.ToDecimal(DtCustRate.Rows[i]["CRate"].ToString()) * Convert.ToDecimal(txtRate.Text.Trim() == "" ? "0" : txtRate.Text.Trim()) / 100);
                        }
                    }
                }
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
        private void cmbRateUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        private void btnApply_Click(object sender, EventArgs e)
        {
            CalculateNewRate();
        }


        /// <summary>
        /// When the cell being edited is in grid column index 7, the three-decimal key and leave
        /// handlers are attached to its editing control.
        /// </summary>
        private void grdCustRates_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.KeyPress -= new KeyPressEventHandler(TextBox_KeyPressForThreeDigit);
            e.Control.Leave -= new EventHandler(TextBox_LeaveForThreeDigit);
            if (grdCustRates.CurrentCell.RowIndex >= 0)
            {
                if (grdCustRates.CurrentCell.ColumnIndex == 7)
                {
                    e.Control.KeyPress += new KeyPressEventHandler(TextBox_KeyPressForThreeDigit);
                    e.Control.Leave += new EventHandler(TextBox_LeaveForThreeDigit);
                }
            }
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                FentaNia.BLL.CustRateNew CustRatebll = new FentaNia.BLL.CustRateNew();
                List<FentaNia.BLL.CustRateNew> lstCustRate = new List<FentaNia.BLL.CustRateNew>();
                // Reads through the grid cells, not DtCustRate, so any value typed into a cell and
                // committed to the grid is included.
                for (int i = 0; i < grdCustRates.Rows.Count; i++)
                {
                    // A row is sent only if it is ticked and its new rate is not zero; with a zero
                    // rate it is skipped even when ticked.
                    if ((Convert.ToBoolean(grdCustRates.Rows[i].Cells["gcIsActive"].Value) == true) && (Convert.ToDecimal(grdCustRates.Rows[i].Cells["gcNewRate"].Value) != 0))
                    {
                        FentaNia.BLL.CustRateNew CustRateProp = new FentaNia.BLL.CustRateNew();
                        CustRateProp.CustID = Convert.ToInt64(grdCustRates.Rows[i].Cells["gcCustID"].Value);
                        CustRateProp.ItemID = Convert.ToInt64(grdCustRates.Rows[i].Cells["gcItemID"].Value);
                        CustRateProp.Labor = Convert.ToDecimal(grdCustRates.Rows[i].Cells["gcNewRate"].Value);
                        // "Packet" maps to 0; any other unit text, such as "Qty/Unit", maps to 1.
                        CustRateProp.RatePer = Convert.ToInt16(grdCustRates.Rows[i].Cells["gcNewRatePer"].Value.ToString() == "Packet" ? 0 : 1);
                        CustRateProp.CompID = GV.CompanyID;
                        lstCustRate.Add(CustRateProp);
                    }
                }
                // When nothing qualifies, nothing is sent and the user is told to pick at least
                // one row.
                if (lstCustRate.Count == 0)
                {
                    MessageBox.Show("Please Select AtLeast One Name To Update Rate", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    // All qualifying rows go in a single JSON array through one UpdateCustRateALL
                    // call for the current company.
                    string jsonData = JsonConvert.SerializeObject(lstCustRate);
                    CustRatebll.UpdateCustRateALL(jsonData, GV.CompanyID);

                    MessageBox.Show("Rate Update Successfully", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    //fillgrid
                    btnSearch_Click(sender, e);
                    // Setting this to false fires CheckedChanged only if it was ticked, which then
                    // clears IsActive on the reloaded rows.
                    chkSelectAll.Checked = false;
                    btnPreview.Focus();
                    // An on-the-fly launch ends after one successful save.
                    if (OntheFly)
                    {
                        OntheFly = false;
                        Close();
                    }

                }

            }
            catch (Exception ec)
            {
                MessageBox.Show(ec.Message, GV.MsgTitle);
            }
            finally
            {
                Cursor = Cursors.Arrow;
                cmbItem_Leave(null, null);
            }
        }

        /// <summary>
        /// Uses the same rule as Search: exactly one of item or customer must be chosen, and the
        /// one not chosen is sent as 0.
        /// </summary>
        private void btnPreview_Click(object sender, EventArgs e)
        {
            if (cmbItem.SelectedIndex >= 0 && cmbAccount.SelectedIndex >= 0)
            {
                MessageBox.Show("Please Select either Item or Name, Not Both", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else if (cmbItem.SelectedIndex >= 0 || cmbAccount.SelectedIndex >= 0)
           {
                frmRptUpdateSpecialRate frmReports = new frmRptUpdateSpecialRate();
                frmReports.ItemID = Convert.ToInt64(cmbItem.SelectedIndex < 0 ? 0 : cmbItem.SelectedValue);
                frmReports.AccountID = Convert.ToInt64(cmbAccount.SelectedIndex < 0 ? 0 : cmbAccount.SelectedValue);
                frmReports.ShowDialog();
            }
            else
            {
                MessageBox.Show("Please Select atleast one Item or Name from list", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }
        private void cmbItemGroup_Leave(object sender, EventArgs e)
        {
           
        }
        private readonly ToolTip hoverToolTip = new ToolTip();

        private void btnSave_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(btnSav, "Search(Alt+S)");

        }

        private void btnExit_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(btnExit, "Search(Alt+E)");
        }

        private void cmbAccountType_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Exactly one of item or customer must be chosen; the one not chosen is passed as 0 to the
        /// rate query.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (cmbItem.SelectedIndex >= 0 && cmbAccount.SelectedIndex >= 0)
            {
                MessageBox.Show("Please Select either Item or Name, Not Both", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else if (cmbItem.SelectedIndex >= 0 || cmbAccount.SelectedIndex >= 0)
            {
                // Replaces the shared table, so later Select All, Apply and Save work on these
                // rows.
                DtCustRate = new Customer2().GetCustRateForUpdateSpecialRate1(Convert.ToInt64(cmbItem.SelectedIndex < 0 ? 0 : cmbItem.SelectedValue), GV.CompanyID, GV.SubType, GV.WithMfg, Convert.ToInt64(cmbAccount.SelectedIndex < 0 ? 0 : cmbAccount.SelectedValue));
                // When a customer is chosen, rows are per item, so item names show; when an item
                // is chosen, rows are per customer, so customer names show.
                if (cmbItem.SelectedIndex < 0)
                {
                    grdCustRates.Columns["gcItemName"].Visible = true;
                    grdCustRates.Columns["gcCustName"].Visible = false;
                }
                else
                {
                    grdCustRates.Columns["gcItemName"].Visible = false;
                    grdCustRates.Columns["gcCustName"].Visible = true;
                }
                    grdCustRates.DataSource = DtCustRate;
            }
            else
            {
                MessageBox.Show("Please Select atleast one Item or Name from list", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        /// <summary>
        /// Each supported language ID returns straight away, so labels keep the text set in the
        /// designer.
        /// </summary>
        private void SetLabelText()
        {
            if (GV.LanguageID == 0)
            {
                return;
            }
            else if (GV.LanguageID == 1)
            {
                return;
            }
            else if (GV.LanguageID == 2)
            {
                return;
            }
            else if (GV.LanguageID == 3)
            {
                return;
            }
        }
    }
}
