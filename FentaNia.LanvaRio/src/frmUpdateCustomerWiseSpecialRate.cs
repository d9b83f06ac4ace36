/*
 * Lets the user pick an entry in cmbItem, load its rate rows into a DataTable shown in
 * grdCustRates, compute a new rate for every row from a typed value and a rate mode, and save the
 * checked rows in one call. The text box and the rate-mode combo recompute the NewRate column in
 * place, while the search box and group combo only swap the grid's source for a filtered DataView
 * over the same table. Choosing an entry (or the on-the-fly path at load) replaces DtCustRate
 * entirely, so the filter and the check marks start over after each load or save.
 */
using System;
using System.Data;
using System.Windows.Forms;

using FentaNia.BLL;
using FentaNia.BOProperties;
using FentaNiaLib.Utilities;
using System.Collections.Generic;
using Newtonsoft.Json;
using CustRate = FentaNia.BLL.CustRate;
using ItemMaster = FentaNia.BLL.ItemMaster;
using UserMgmt = FentaNia.BLL.UserMgmt;

namespace FentaNia.LanvaRio
{
    public partial class frmUpdateCustomerWiseSpecialRate : Form
    {
        /// <summary>
        /// Set by the opening form before Show; when true, Load preselects OntheFlyItemID, puts
        /// OntheFlyRate into txtRate and loads the rows, and a successful update closes the form.
        /// </summary>
        public bool OntheFly = false;
        public long OntheFlyItemID = 0;

        #region Global Variable
        /// <summary>
        /// Four rights flags copied in by EnableDisableButtons and handed to
        /// FormNavigation.EnableEditing during Load.
        /// </summary>
        bool[] ButtonUserRights = new bool[4];
        /// <summary>
        /// Backing table for the grid; replaced by a new table every time cmbItem_Leave runs, so
        /// code must read the field, not a cached reference.
        /// </summary>
        DataTable DtCustRate = new DataTable();
        public String OntheFlyRate = "";
        #endregion

        #region "LabelText Culture"
        private void SetLabelText()
        {
            // Picks a branch by GV.LanguageID; any value other than 0 or 1 falls into the last
            // branch.
            if (GV.LanguageID == 0)
            {//= Language.English
            }
            else if (GV.LanguageID == 1)
            {//= Language.Gujrathi
            }
            else
            {//= Language.Hindi
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor for the Form.
        /// </summary>
        public frmUpdateCustomerWiseSpecialRate()
        {
            InitializeComponent();
        }//End Constructor
        #endregion

        #region Form Events
        /// <summary>
        /// Form Load: applies the background settings and user rights,
        /// builds the rate table and fills the combo boxes.
        /// </summary>
        private void frmUpdateCustRate_Load(object sender, EventArgs e)
        {
            SetLabelText();
            // Rights for page 5 are read twice from GV.UserRights: once for the background helper
            // and once to fill ButtonUserRights.
            FormBgSettings.SetBg(this, "Update Special Rate", UserMgmt.GetUserRightsforPage(GV.UserRights, 5));
            EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 5)));
            //Functions entered here will happen while form is being loaded.
            MakeCustRateTable();
            FillComboBoxes();
            // Formats are set after binding so both rate columns show two decimals, e.g. 105 shows
            // as 105.00.
            this.grdCustRates.Columns["gcCRate"].DefaultCellStyle.Format = "0.00";
            this.grdCustRates.Columns["gcNewRate"].DefaultCellStyle.Format = "0.00";
            // Setting the index fires cmbRateUnit_SelectedIndexChanged, which runs
            // CalculateNewRate over the still-empty table and so changes nothing.
            cmbRateUnit.SelectedIndex = 0;
            cmbItem.Focus();
            FormNavigation.EnableEditing(this, false, this.ButtonUserRights);//To Disable All Control
            if (OntheFly == true)
            {
                // Selecting programmatically never raises Leave, so cmbItem_Leave is called
                // directly to load the rows with the passed-in rate already in txtRate.
                cmbItem.SelectedValue = OntheFlyItemID;
                txtRate.Text = OntheFlyRate;
                cmbItem_Leave(null, null);
            }
        }//End Form Load
        #endregion Form Events

        #region TextBox Events
        private void TextBox_KeyPressForInt(object sender, KeyPressEventArgs e)
        {
            // Enter (char 13) is let through untouched so the form-level KeyDown, seen first
            // because KeyPreview is on, can move focus.
            if (e.KeyChar != (char)13)
            {
                NumChecking.HandleKeyPressForInteger(e);
            }
        }
        private void TextBox_KeyPressForTwoDigit(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)13)
            {
                // Allows at most two decimal places in the box being typed into.
                NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 2);
            }
        }
        private void TextBox_KeyPressForThreeDigit(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)13)
            {
                NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 3);
            }
        }
        private void TextBox_LeaveForTwoDigit(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 2);
        }
        private void TextBox_LeaveForThreeDigit(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 3);
        }
        #endregion TextBox Events

        #region Custom Functions
        /// <summary>
        /// Make Table for Update Cust Rates
        /// </summary>
        public void MakeCustRateTable()
        {
            // Columns match the DataPropertyName values of the grid columns so the binding fills
            // them by name.
            DtCustRate.Columns.Add("IsActive", typeof(bool));
            DtCustRate.Columns.Add("CustTypeID", typeof(int));
            DtCustRate.Columns.Add("CustID", typeof(Int64));
            DtCustRate.Columns.Add("CustName", typeof(string));
            DtCustRate.Columns.Add("CRate", typeof(decimal));
            DtCustRate.Columns.Add("NewRate", typeof(decimal));
            grdCustRates.DataSource = DtCustRate;
        }
        /// <summary>
        /// FIll All Comboboxes
        /// </summary>
        private void FillComboBoxes()
        {
            ItemMaster IM = new ItemMaster();
            DataTable dtecs = GM.GetItemListByCatIDs(EnumItemType.Metal, "", "91");
            // cmbItem is filled from the customer list, showing CustName and holding CustID as its
            // value.
            ComboUtils.FillComboBox(cmbItem, GM.GetCustomerList(0, 0, "", GV.ShowCityWithAccName, 0), true, "CustName", "CustID");

            DataTable DT = GM.GetCustomerTypeByTypeID(GV.WithMfg, GV.BranchEnabled);
            DataRow dr = DT.NewRow();
            // An extra row with id 0 named ALL is put first; GridFilter reads index 0 as 0, which
            // turns the group test off.
            dr["AcTypeID"] = "0";
            dr["AcTypeNm"] = "ALL";
            DT.Rows.InsertAt(dr, 0);
            ComboUtils.FillComboBox(cmbAccountType, DT, true, "AcTypeNm", "AcTypeID");

        }//end 
        /// <summary>
        /// To Enable/Disable Buttons Based On Rights Of User
        /// </summary>
        /// <param name="buttonEnable">Array of Button Visibility</param>
        private void EnableDisableButtons(bool[] buttonEnable)
        {
            // Copies each flag by position into the four-slot ButtonUserRights array.
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                ButtonUserRights[i] = buttonEnable[i];
            }
        }
        /// <summary>
        /// PictureBox click event to Minimize the Form
        /// </summary>
        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }
        /// <summary>
        /// PictureBox click event to Close the Form
        /// </summary>
        private void imgClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Validation
        /// </summary>
        /// <returns></returns>
        private bool Validation()
        {
            return true;
        }
        #endregion


        #region Button Events
        private void btnCancel_Click(object sender, EventArgs e)
        {
        }
        private void btnSave_MouseHover(object sender, EventArgs e)
        {
        }//End btnSave MouseHover
        private readonly System.Windows.Forms.ToolTip hoverToolTip = new System.Windows.Forms.ToolTip();

        /// <summary>
        /// This event will h=be fired when cursor hovers over this button
        /// this is used to show tool tip
        /// </summary>
        private void btnCancel_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(this.btnCancel, "Cancel(Alt+C)");
        }//End btnCancel MouseHover
        #endregion Button Events

        #region Key Board Shortcuts
        /// <summary>
        /// This Key_Down event is applied on form Level
        /// this is used to use tab fincuonality of tab key to switch the control 
        /// like enter key will work as tab key 
        /// </summary>
        private void frmUpdateCustRate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                // Enter acts as Tab: moves forward through tab-stop controls, including nested
                // ones, and wraps around after the last.
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                this.Close();
            }

        }//End of formKeyDown
        private void btnSave_Click(object sender, EventArgs e)
        {
        }
        #endregion Key Board Shortcuts


        private Boolean ValidateData()
        {
            // SelectedIndex is -1 when the typed text matches no list entry.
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
            // Autocompletion is skipped while the combo text is empty.
            if (((ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }

        }
        private void cmbItemToMerge_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }
        private void chkSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Arrow;

            try
            {

                // Works on DtCustRate itself, so rows hidden by the current DataView filter are
                // checked or unchecked too.
                Int32 rowCount = DtCustRate.Rows.Count;
                for (int loop = 0; loop < rowCount; loop++)
                {
                    DtCustRate.Rows[loop]["IsActive"] = chkSelectAll.Checked;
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
        private void cmbAccountType_KeyUp(object sender, KeyEventArgs e)
        {
            GridFilter();
        }
        private void GridFilter()
        {
            // The view wraps the same table, so later edits by CalculateNewRate and btnClear_Click
            // show through it.
            DataTable dt = DtCustRate;
            DataView dv = new DataView(dt);
            // Single quotes are doubled so a name like O'Neil stays inside the filter's string
            // literal.
            string SearchName = txtName.Text.Trim().Replace("'", "''");
            // Example: search "ab" with the group at value 3 gives "(CustName LIKE '%' + 'ab' +
            // '%' or 'ab'='') and (CustTypeID= 3 or 3 =0)"; an empty search makes the first test
            // true through ''='', and index 0 (ALL) gives "0 =0", so every row passes.
            string Filter = "(CustName LIKE '%' + '" + SearchName + "' + '%' or '" + SearchName + "'='') and (CustTypeID= " + Convert.ToInt32(cmbAccountType.SelectedIndex == 0 ? 0 : cmbAccountType.SelectedValue) + " or " + Convert.ToInt32(cmbAccountType.SelectedIndex == 0 ? 0 : cmbAccountType.SelectedValue) + " =0)";
            dv.RowFilter = Filter;
            grdCustRates.DataSource = dv;
        }
        private void cmbItem_Leave(object sender, EventArgs e)
        {
            // Loads rows for the selected entry, or for 0 when none is selected; binding the new
            // table also drops any filter until GridFilter runs again.
            DtCustRate = GM.GetCustRateForUpdateSpecialRateNew(cmbItem.SelectedIndex < 0 ? 0 : Convert.ToInt64(cmbItem.SelectedValue), GV.CompanyID);
            grdCustRates.DataSource = DtCustRate;
            // Recomputes NewRate at once, so the freshly loaded rows already reflect whatever is
            // in txtRate and cmbRateUnit.
            CalculateNewRate();
            btnClear.Enabled = true;
        }
        private void cmbAccountType_SelectedIndexChanged(object sender, EventArgs e)
        {
            GridFilter();
        }
        private void txtName_KeyUp(object sender, KeyEventArgs e)
        {
            GridFilter();
        }
        private void txtRate_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 2);
            CalculateNewRate();
        }
        private void CalculateNewRate()
        {
            this.Cursor = Cursors.Arrow;
            try
            {
                // Every row of the table is recomputed, visible or filtered out; an empty txtRate
                // counts as 0, and text that is not a number raises an exception that is shown in
                // a message box.
                Int32 rowCount = DtCustRate.Rows.Count;
                for (int loop = 0; loop < rowCount; loop++)
                {
                    if (cmbRateUnit.SelectedIndex == 0)
                    {
                        // Fix mode: every row gets the typed value, e.g. 10 gives NewRate 10
                        // whatever CRate is.
                        DtCustRate.Rows[loop]["NewRate"] = Convert.ToDecimal(txtRate.Text.Trim() == "" ? "0" : txtRate.Text.Trim());
                    }
                    else if (cmbRateUnit.SelectedIndex == 1)
                    {
                        // Rs Diff mode adds the typed amount: CRate 200 and 10 give 210; a
                        // negative amount lowers the rate.
                        DtCustRate.Rows[loop]["NewRate"] = Convert.ToDecimal(DtCustRate.Rows[loop]["CRate"].ToString()) + Convert.ToDecimal(txtRate.Text.Trim() == "" ? "0" : txtRate.Text.Trim());
                    }
                    else if (cmbRateUnit.SelectedIndex == 2)
                    {
                        // % Diff mode adds that percent of CRate: CRate 200 and 10 give 200 +
                        // 200*10/100 = 220.
                        DtCustRate.Rows[loop]["NewRate"] = Convert.ToDecimal(DtCustRate.Rows[loop]["CRate"].ToString()) + (Convert.ToDecimal(DtCustRate.Rows[loop]["CRate"].ToString()) * Convert.ToDecimal(txtRate.Text.Trim() == "" ? "0" : txtRate.Text.Trim()) / 100);
                    }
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
        private void cmbRateUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            CalculateNewRate();
        }
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                CustRate CR = new CustRate();
                List<CustRate> CustRateList = new List<CustRate>();

                // Builds a log text such as "Item:<combo text>,Name:A,B", adding names in grid
                // order and putting a comma only before the second and later names.
                string UserActivityDetails = "Item:" + cmbItem.Text.Trim() + ",Name:";
                //Save details in CustRate table
                for (int i = 0; (i < grdCustRates.Rows.Count); i++)
                {
                    if (Convert.ToBoolean(grdCustRates.Rows[i].Cells["gcIsActive"].Value) == true)
                    {
                        if (CustRateList.Count == 0)
                        {
                            UserActivityDetails = UserActivityDetails + grdCustRates.Rows[i].Cells["gcCustName"].Value.ToString();
                        }
                        else
                        {
                            UserActivityDetails = UserActivityDetails + "," + grdCustRates.Rows[i].Cells["gcCustName"].Value.ToString();
                        }

                        CustRate CRAdd = new CustRate();
                        // Every record takes CustID from the cmbItem selection and ItemID from the
                        // row's hidden ItemID column, and stores the row's NewRate as Labor, with
                        // the other rate fields set to 0.
                        CRAdd.CustID = Convert.ToInt64(cmbItem.SelectedValue);
                        CRAdd.ItemID = Convert.ToInt64(grdCustRates.Rows[i].Cells["gcItemID"].Value);
                        CRAdd.Labor = Convert.ToDecimal(grdCustRates.Rows[i].Cells["gcNewRate"].Value);
                        CRAdd.Touch = 0;
                        CRAdd.Wastage = 0;
                        CRAdd.WastType = 0;
                        CRAdd.DiaRate = 0;
                        CRAdd.CompID = GV.CompanyID;
                        CustRateList.Add(CRAdd);
                    }
                }
                // Nothing is sent when no visible row is checked.
                if (CustRateList.Count <= 0)
                {
                    MessageBox.Show("Please Select At Least One Name To Update Rate", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    // All checked rows go to UpdateCustRateALL as one JSON array in a single call.
                    string JsonString = JsonConvert.SerializeObject(CustRateList);
                    CR.UpdateCustRateALL(JsonString, GV.CompanyID, GV.UserFullName, UserActivityDetails);
                    MessageBox.Show("Rate Update Successfully", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // On the on-the-fly path the flag is cleared before Close.
                    if (OntheFly == true)
                    {
                        OntheFly = false;
                        Close();
                    }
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
            // Runs after the try block whether the save worked, failed or was skipped, reloading
            // the rows and recomputing NewRate from the current txtRate and mode.
            cmbItem_Leave(null, null);
        }
        private void btnClear_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Arrow;

            try
            {
                // Nothing changes unless the user answers Yes.
                if (MessageBox.Show("Are you sure, you want to Clear Rates ?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    txtRate.Text = "0.00";
                    Int32 rowCount = DtCustRate.Rows.Count;
                    for (int loop = 0; loop < rowCount; loop++)
                    {
                        // Only checked rows are zeroed, including those hidden by the filter; the
                        // change stays in memory, as no save call is made here.
                        if (Convert.ToBoolean(DtCustRate.Rows[loop]["IsActive"]))
                        {
                            DtCustRate.Rows[loop]["NewRate"] = "0.00";
                            DtCustRate.Rows[loop]["CRate"] = "0.00";
                        }
                    }
                    // Marks the zeroed rows as unchanged in the in-memory table.
                    DtCustRate.AcceptChanges();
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

    }
}
