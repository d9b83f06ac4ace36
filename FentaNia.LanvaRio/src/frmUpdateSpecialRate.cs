/*
 * Loads the current special rates for one contact or one item into an editable grid. The user
 * filters and ticks rows, computes new rates for them in bulk, and saves the ticked rows in one
 * call. Type decides the direction: 0 loads a contact's rates across items, and any other value
 * loads an item's rates across contacts; the labels and combo sources change to match. Leaving
 * cmbName or cmbNameCopy replaces DtCustRate and rebinds the grid. GridFilter narrows the visible
 * rows, Set Rate and Clear Rate edit NewRate in DtCustRate, and Save (wired to btnUpdate_Click)
 * reads the visible grid rows into a JSON batch. In OntheFly mode a caller presets the ID and
 * rate, Load presses Add New itself, and the form closes after a save or a cancel.
 */
using FentaNia.BLL;
using FentaNiaLib.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace FentaNia.LanvaRio
{
    public partial class frmUpdateSpecialRate : Form
    {
        /// <summary>
        /// LanguageID 0 keeps the designer captions, 1 prefixes the rate caption with GV.SaleTerm,
        /// and any other value changes nothing.
        /// </summary>
        private void SetLabelText()
        {
            if (GV.LanguageID == 0)
                return;
            if (GV.LanguageID == 1)
            {
                this.lblSaleLabourRs.Text = GV.SaleTerm + " Rate";
            }
        }
        //-------------------------------------------------------------------
        public bool OntheFly = false;
        /// <summary>
        /// Preselected in cmbName by btnAddNew_Click when OntheFly is set; cmbName is then locked.
        /// </summary>
        public long OntheFlyID = 0;
        public int OntheGroupID = 0;
        /// <summary>
        /// 0 selects contact mode and anything else item mode. It is read by Load, FillComboBoxes
        /// and ValidateData, and it is passed as the last argument of every rate load.
        /// </summary>
        public int Type = 0;
        /// <summary>
        /// Used only on an on-the-fly load: 1 renames the rate caption to Purchase Rate and
        /// preselects filter value 33, and any other value preselects 34.
        /// </summary>
        public int OntheFlyFor = 1;
        //-------------------------------------------------------------------
        private bool[] ButtonUserRights = new bool[4];
        /// <summary>
        /// Grid source that is replaced wholesale on every load, so the grid's DataSource has to be
        /// reassigned each time. Select-all, Set Rate and Clear Rate change this table, while Save
        /// reads the grid rows.
        /// </summary>
        DataTable DtCustRate = new DataTable();
        /// <summary>
        /// Copied into txtRate by btnAddNew_Click in on-the-fly mode.
        /// </summary>
        public string OntheFlyRate = "";
        //-------------------------------------------------------------------

        public frmUpdateSpecialRate()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The rights must be copied into ButtonUserRights before EnableEditing reads them. The
        /// grid formats use the GV.RateDigit pattern so current and new rates show the same number
        /// of decimals.
        /// </summary>
        private void frmUpdateCustRate_Load(object sender, EventArgs e)
        {

            SetLabelText();
            FormBgSettings.SetBg(this, "Update Special Rate", UserMgmt.GetUserRightsforPage(GV.UserRights, 5));
            EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 5)));
            MakeCustRateTable();
            FillComboBoxes();
            grdCustRates.Columns["gcCRate"].DefaultCellStyle.Format = GV.RateDigit;
            grdCustRates.Columns["gcNewRate"].DefaultCellStyle.Format = GV.RateDigit;
            cmbRateUnit.SelectedIndex = 0;
            FormNavigation.EnableEditing(this, false, ButtonUserRights);
            DtCustRate = new DataTable();
            if (Type == 0)
            {
                lblTypeName.Text = "Contact";
                lblName.Text = "Search By Item";
                lblAccountType.Text = "Search By Category";
            }
            else
            {
                lblTypeName.Text = "Item";
                lblName.Text = "Search By Contact";
                lblAccountType.Text = "Search By Group";
            }
            // Add New is run directly so that editing is enabled and the preset ID's rates are
            // loaded before the filter value is chosen. The Leave handler is then called to apply
            // that filter to the loaded rows.
            if (OntheFly == true)
            {
                txtRate.Focus();
                this.btnAddNew_Click(null, null);
                if (OntheFlyFor == 1)
                {
                    lblSaleLabourRs.Text = "Purchase Rate";
                    cmbAccountType.SelectedValue = 33;
                    cmbAccountType_Leave(null, null);
                }
                else
                {
                    cmbAccountType.SelectedValue = 34;
                    cmbAccountType_Leave(null, null);

                }
            }
            cmbNameCopy.SelectedValue = 0;
            btnExit.Visible = false;
            btnSave.Visible = true;
            // Right-aligns the buttons against the panel: at the designer width of 761 the panel
            // is 741 wide, and Cancel sits 115 in from the panel's right edge and Save 215 in.
            pnlMain.Width = this.Width - 20;
            btnCancel.Left = btnExit.Left = pnlMain.Right - (btnExit.Width + 20);
            btnSave.Left = pnlMain.Right - (btnSave.Width + 120);
        }
        /// <summary>
        /// Enter is passed through untouched so the form's KeyDown can move focus to the next
        /// control.
        /// </summary>
        private void TextBox_KeyPressForInt(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
                return;
            NumChecking.HandleKeyPressForInteger(e);
        }
        /// <summary>
        /// Lets through only keystrokes that keep the text a number with at most two decimals; the
        /// three-digit variant below allows three.
        /// </summary>
        private void TextBox_KeyPressForTwoDigit(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
                return;
            NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 2);
        }
        private void TextBox_KeyPressForThreeDigit(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
                return;
            NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 3);
        }
        /// <summary>
        /// Rewrites the text to two decimals when focus leaves; the next handler does the same with
        /// three.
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
        /// Builds the empty schema whose column names match the grid columns' DataPropertyName
        /// values, plus the Barcode column that GridFilter reads, then binds it. Adding a column
        /// name twice throws DuplicateNameException, so this runs only once, from Load.
        /// </summary>
        public void MakeCustRateTable()
        {
            DtCustRate.Columns.Add("IsActive", typeof(bool));
            DtCustRate.Columns.Add("CustTypeID", typeof(int));
            DtCustRate.Columns.Add("CustID", typeof(long));
            DtCustRate.Columns.Add("CustName", typeof(string));
            DtCustRate.Columns.Add("CRate", typeof(decimal));
            DtCustRate.Columns.Add("NewRate", typeof(decimal));
            DtCustRate.Columns.Add("Per", typeof(string));
            DtCustRate.Columns.Add("Barcode", typeof(string));
            grdCustRates.DataSource = DtCustRate;
        }

        /// <summary>
        /// Prepends an ALL row with ID 0 to each filter source, because GridFilter treats 0 as
        /// "match any type". Contact mode lists contacts and categories; item mode lists items and
        /// account types. It runs on Load and again on every Add New, which rebinds the combos each
        /// time.
        /// </summary>
        private void FillComboBoxes()
        {
            DataTable dtAccType = GM.GetCustomerTypeByTypeID(GV.WithMfg, GV.BranchEnabled);
            DataRow drac = dtAccType.NewRow();
            drac["AcTypeID"] = "0";
            drac["AcTypeNm"] = "ALL";
            dtAccType.Rows.InsertAt(drac, 0);
            if (Type == 0)
            {
                // Each combo gets its own table, via a separate query or Copy(), so the two combos
                // never share one data source.
                ComboUtils.FillComboBox(cmbName, GM.GetCustomerList(0, 0, "", false, 0), true, "CustName", "CustID");
                ComboUtils.FillComboBox(cmbNameCopy, GM.GetCustomerList(0, 0, "", false, 0), true, "CustName", "CustID");
                DataTable dt = new Category().GetCategory(0, GV.CompanyID, 1, GV.WithMfg, "0", "");
                DataRow dr = dt.NewRow();
                dr["CatID"] = "0";
                dr["CatName"] = "ALL";
                dt.Rows.InsertAt(dr, 0);
                ComboUtils.FillComboBox(cmbAccountType, dt.Copy(), true, "CatName", "CatID");
            }
            else
            {
                ItemMaster im = new ItemMaster();
                DataTable dt1 = (GM.GetItemListByCatIDs(1, "", "91", -1));
                ComboUtils.FillComboBox(cmbName, dt1.Copy(), true, "ItemName", "ItemID");
                ComboUtils.FillComboBox(cmbNameCopy, dt1.Copy(), true, "ItemName", "ItemID");
                ComboUtils.FillComboBox(cmbAccountType, dtAccType.Copy(), true, "AcTypeNm", "AcTypeID");
            }
        }
        /// <summary>
        /// Copies the rights flags in order. An array longer than four throws
        /// IndexOutOfRangeException, and a shorter one leaves the remaining flags false.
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
        private bool Validation()
        {
            return true;
        }
        /// <summary>
        /// On confirmation, on-the-fly mode resets its flag and closes; otherwise the controls go
        /// back to the non-editing state.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to Cancel?", "Confirm exit", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            if (OntheFly == true)
            {
                OntheFly = false;
                this.Close();
            }
            FormNavigation.EnableEditing(this, false, ButtonUserRights);
        }
        private readonly ToolTip hoverToolTip = new ToolTip();

        private void btnCancel_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(btnCancel, "Cancel(Alt+C)");
        }
        /// <summary>
        /// Works because KeyPreview is set: Enter moves to the next control in tab order, wrapping
        /// past the last one; Escape is left to the KeyPress handler, which asks before cancelling.
        /// </summary>
        private void frmUpdateCustRate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SelectNextControl(this.ActiveControl, true, true, true, true);
                return;
            }
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Only checks that something is selected in cmbName; the message says Contact or Item
        /// according to Type.
        /// </summary>
        private bool ValidateData()
        {
            string itemname = Type == 0 ? "Contact" : "Item";
            if (cmbName.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select " + itemname + " From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cmbName.Focus();
                return false;
            }
            return true;

        }
        /// <summary>
        /// Autocomplete runs only while the combo has text, so clearing the box does not trigger a
        /// lookup.
        /// </summary>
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
        /// Loops over DtCustRate.Rows, not the filtered view, so rows hidden by the filter are
        /// ticked or unticked as well. AcceptChanges leaves every row Unchanged afterwards.
        /// </summary>
        private void chkSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            Cursor = Cursors.Arrow;
            try
            {
                for (int i = 0; i < DtCustRate.Rows.Count; i++)
                {
                    if (chkSelectAll.Checked)
                        DtCustRate.Rows[i]["IsActive"] = 1;
                    else
                        DtCustRate.Rows[i]["IsActive"] = 0;
                }
                DtCustRate.AcceptChanges();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        private void cmbAccountType_KeyUp(object sender, KeyEventArgs e)
        {
            GridFilter();
        }

        /// <summary>
        /// A row stays visible when its name or barcode contains the search text, or the text is
        /// empty, and its CustTypeID equals the selected filter value, or that value is 0. For
        /// example, text ab with filter 5 gives (CustName LIKE '%' + 'ab' + '%' or Barcode LIKE ...
        /// or 'ab'='') and (CustTypeID= 5 or 5 =0). With no selection the filter value counts as 0.
        /// </summary>
        private void GridFilter()
        {
            string searchText = EscapeFilterValue(txtName.Text.Trim());
            (grdCustRates.DataSource as DataTable).DefaultView.RowFilter = "(CustName LIKE '%' + '" + searchText + "' + '%' or  Barcode LIKE '%' + '" + searchText + "' + '%' or '" + searchText + "'='') and (CustTypeID= " + Convert.ToInt32(cmbAccountType.SelectedIndex == -1 ? 0 : cmbAccountType.SelectedValue) + " or " + Convert.ToInt32(cmbAccountType.SelectedIndex == -1 ? 0 : cmbAccountType.SelectedValue) + " =0)";
            DtCustRate.AcceptChanges();
        }
        /// <summary>
        /// Wraps [, ], * and % in brackets so LIKE matches them literally, and doubles single
        /// quotes so the value cannot end the string literal; for example 50%'s becomes 50[%]''s.
        /// </summary>
        private static string EscapeFilterValue(string value)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in value)
            {
                if (c == '[' || c == ']' || c == '*' || c == '%')
                    sb.Append('[').Append(c).Append(']');
                else if (c == '\'')
                    sb.Append("''");
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }
        /// <summary>
        /// Runs only when the selected value converts to a number above 0; a null SelectedValue
        /// converts to 0 and loads nothing. The selected ID is passed twice, with the company and
        /// Type. The new table drops earlier ticks and edits, then editing is enabled, Save is
        /// turned off without right 1, and Clear is enabled.
        /// </summary>
        private void cmbItem_Leave(object sender, EventArgs e)
        {
            if (Convert.ToInt32(cmbName.SelectedValue) > 0)
            {
                DtCustRate = new Customer().GetCustRateForUpdateSpecialRate(Convert.ToInt64(cmbName.SelectedIndex < 0 ? 0 : cmbName.SelectedValue), GV.CompanyID, Convert.ToInt64(cmbName.SelectedIndex < 0 ? 0 : cmbName.SelectedValue), Type);
                grdCustRates.DataSource = this.DtCustRate;
                DtCustRate.AcceptChanges();
                FormNavigation.EnableEditing(this, true, ButtonUserRights);
                if (ButtonUserRights[1] == false)
                    btnSave.Enabled = false;
                btnClear.Enabled = true;
            }
        }

        private void cmbAccountType_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void txtName_KeyUp(object sender, KeyEventArgs e)
        {
            GridFilter();
        }

        /// <summary>
        /// Maps the GV.RateDigit pattern to a decimal count: 0.0000 gives 4, 0.000 gives 3, 0.00
        /// gives 2, 0.0 gives 1, and any other pattern gives 0.
        /// </summary>
        private void txtRate_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, GV.RateDigit == "0.0000" ? 4 : GV.RateDigit == "0.000" ? 3 : GV.RateDigit == "0.00" ? 2 : GV.RateDigit == "0.0" ? 1 : 0);
        }

        /// <summary>
        /// Rewrites NewRate on every ticked row of DtCustRate, including rows hidden by the filter,
        /// using the cmbRateUnit index. A blank or zero entry leaves NewRate untouched in every
        /// mode. Text that is not a number, or a null CRate, throws a FormatException that is shown
        /// in a message; rows already changed keep their new values.
        /// </summary>
        private void CalculateNewRate()
        {
            Cursor = Cursors.Arrow;
            try
            {
                int cnt = DtCustRate.Rows.Count;
                for (int i = 0; i < cnt; i++)
                {
                    if (Convert.ToBoolean(DtCustRate.Rows[i]["IsActive"]) == true)
                    {
                        // With CRate 200 and an entry of 5, the indexes 0 to 4 give Fix 5, Rs+
                        // 205, %+ 210, Rs− 195 and %− 190.
                        if (cmbRateUnit.SelectedIndex == 0)
                        {
                            if ((Convert.ToDecimal(txtRate.Text.Trim() == "" ? "0" : txtRate.Text.Trim()) != 0))
                                DtCustRate.Rows[i]["NewRate"] = (Convert.ToDecimal(txtRate.Text.Trim() == "" ? "0" : txtRate.Text.Trim()));
                        }
                        else if (cmbRateUnit.SelectedIndex == 1)
                        {
                            if ((Convert.ToDecimal(txtRate.Text.Trim() == "" ? "0" : txtRate.Text.Trim()) != 0))
                                DtCustRate.Rows[i]["NewRate"] = (Convert.ToDecimal(DtCustRate.Rows[i]["CRate"].ToString()) + Convert.ToDecimal(txtRate.Text.Trim() == "" ? "0" : txtRate.Text.Trim()));
                        }
                        else if (cmbRateUnit.SelectedIndex == 2)
                        {
                            if ((Convert.ToDecimal(txtRate.Text.Trim() == "" ? "0" : txtRate.Text.Trim()) != 0))
                                DtCustRate.Rows[i]["NewRate"] = (Convert.ToDecimal(DtCustRate.Rows[i]["CRate"].ToString()) + (Convert.ToDecimal(DtCustRate.Rows[i]["CRate"].ToString()) * Convert.ToDecimal(txtRate.Text.Trim() == "" ? "0" : txtRate.Text.Trim())) / 100);
                        }
                        else if (cmbRateUnit.SelectedIndex == 3)
                        {
                            if ((Convert.ToDecimal(txtRate.Text.Trim() == "" ? "0" : txtRate.Text.Trim()) != 0))
                                DtCustRate.Rows[i]["NewRate"] = (Convert.ToDecimal(DtCustRate.Rows[i]["CRate"].ToString()) - Convert.ToDecimal(txtRate.Text.Trim() == "" ? "0" : txtRate.Text.Trim()));
                        }
                        else if (cmbRateUnit.SelectedIndex == 4)
                        {
                            if ((Convert.ToDecimal(txtRate.Text.Trim() == "" ? "0" : txtRate.Text.Trim()) != 0))
                                DtCustRate.Rows[i]["NewRate"] = (Convert.ToDecimal(DtCustRate.Rows[i]["CRate"].ToString()) - (Convert.ToDecimal(DtCustRate.Rows[i]["CRate"].ToString()) * Convert.ToDecimal(txtRate.Text.Trim() == "" ? "0" : txtRate.Text.Trim())) / 100);
                        }
                    }
                }
                DtCustRate.AcceptChanges();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }
        /// <summary>
        /// Wired to Save. It reads grid rows, and a bound grid shows only rows that pass the
        /// current filter, so ticked rows hidden by the filter are not saved even though Set Rate
        /// changed them.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateData())
                {
                    Cursor = Cursors.WaitCursor;
                    CustRate custRateBLL = new CustRate();
                    List<CustRate> lstCust = new List<CustRate>();
                    // Builds the log as Item:, the cmbName text, then Name: and the ticked names
                    // joined by commas; for example Item:Ring,Name:A,B.
                    string logText = "Item:" + cmbName.Text.Trim() + ",Name:";
                    for (int i = 0; i < grdCustRates.Rows.Count; i++)
                    {
                        if (Convert.ToBoolean(grdCustRates.Rows[i].Cells["gcIsActive"].Value) == true)
                        {

                            // lstCust is still empty when the first name is added, so only the
                            // first name goes in without a leading comma.
                            if (lstCust.Count == 0)
                                logText += (grdCustRates.Rows[i].Cells["gcCustName"].Value).ToString();
                            else
                                logText += "," + (grdCustRates.Rows[i].Cells["gcCustName"].Value).ToString();

                            // The new rate travels in Labor. Touch, Wastage, WastType and DiaRate
                            // are always sent as 0, and the company comes from GV.
                            CustRate cr = new CustRate();
                            cr.CustID = Convert.ToInt64(grdCustRates.Rows[i].Cells["gcCustID"].Value);
                            cr.ItemID = Convert.ToInt64(grdCustRates.Rows[i].Cells["gcItemID"].Value);
                            cr.Labor = Convert.ToDecimal(grdCustRates.Rows[i].Cells["gcNewRate"].Value);
                            cr.Touch = 0;
                            cr.Wastage = 0;
                            cr.WastType = 0;
                            // Pack is sent as 0, Weight as 2 and Fix as 3; Qty, a blank value or
                            // any other text is sent as 1.
                            string sel = Convert.ToString(grdCustRates.Rows[i].Cells["gcPer"].Value);
                            if (sel == "Pack")
                                cr.CustRatePer = 0;
                            else if (sel == "Weight")
                                cr.CustRatePer = 2;
                            else if (sel == "Fix")
                                cr.CustRatePer = 3;
                            else
                                cr.CustRatePer = 1;
                            cr.DiaRate = 0;
                            cr.CompID = GV.CompanyID;
                            lstCust.Add(cr);
                        }
                    }
                    // With nothing ticked the method warns and returns; the finally block still
                    // resets the cursor.
                    if (lstCust.Count == 0)
                    {
                        MessageBox.Show("Please Select At Least One Name To Update Rate", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }

                    // The whole list is serialized with Json.NET's default settings and sent in
                    // one call with the company, the user's name and the log text.
                    string jsonStr = Newtonsoft.Json.JsonConvert.SerializeObject(lstCust);
                    custRateBLL.UpdateCustRateALL(jsonStr, GV.CompanyID, GV.UserFullName, logText);
                    MessageBox.Show("Rate Update Successfully", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // On-the-fly mode closes after saving. Otherwise the form leaves edit mode,
                    // clears the panel, and re-enables Add New only when right 0 is set.
                    if (OntheFly == true)
                    {
                        OntheFly = false;
                        this.Close();
                    }
                    FormNavigation.EnableEditing(this, false, ButtonUserRights);
                    btnSave.Enabled = false;
                    FormNavigation.ClearControls(pnlMain.Controls);
                    btnAddNew.Enabled = true;
                    if (ButtonUserRights[0] == false)
                        btnAddNew.Enabled = false;
                    btnAddNew.Focus();

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }
        private void cmbNameCopy_SelectedValueChanged(object sender, EventArgs e)
        {
        }

        private void grdCustRates_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Errors in the Per column, such as a value that is not Pack, Qty, Weight or Fix, are
        /// dropped silently. Any other column shows a message. Handling this event stops the grid's
        /// default error dialog.
        /// </summary>
        private void grdCustRates_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            switch (grdCustRates.Columns[e.ColumnIndex].Name)
            {
                case "gcPer":
                    {
                        break;
                    }
                default:
                    {
                        MessageBox.Show("Please Enter Proper Data", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        break;
                    }
            }
        }

        private void grdCustRates_Enter(object sender, EventArgs e)
        {

        }

        private void grdCustRates_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void grdCustRates_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Enables editing, clears the panel, refills the combos and resets the unit to Fix. In
        /// on-the-fly mode it then selects and locks OntheFlyID, presets the rate text, and loads
        /// the rates by calling the Leave handler directly.
        /// </summary>
        private void btnAddNew_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                FormNavigation.EnableEditing(this, true, ButtonUserRights);
                FormNavigation.ClearControls(pnlMain.Controls);
                // Save here depends on right 0, while a rates load checks right 1.
                if (ButtonUserRights[0] == true)
                    btnSave.Enabled = true;
                FillComboBoxes();
                cmbRateUnit.SelectedIndex = 0;
                if (OntheFly == true)
                {
                    cmbName.SelectedValue = OntheFlyID;
                    cmbName.Enabled = false;
                    txtRate.Text = OntheFlyRate;
                    this.cmbItem_Leave(null, null);
                }
                cmbNameCopy.SelectedValue = 0;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
            // Runs after the finally block, so cmbName gets focus even when something above
            // failed.
            cmbName.Focus();
        }

        private void btnExit_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(btnExit, "Exit(Alt+E)");
        }

        /// <summary>
        /// Character 27 is Escape: it cancels when Cancel is enabled, and otherwise closes when
        /// Exit is enabled.
        /// </summary>
        private void frmUpdateSpecialRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 27 && btnCancel.Enabled == true)
            {
                btnCancel_Click(sender, e);
                return;
            }
            if (e.KeyChar == 27 && btnExit.Enabled == true)
                imgClose_Click(sender, e);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmbAccountType_Leave(object sender, EventArgs e)
        {
            GridFilter();
        }

        /// <summary>
        /// Loads another contact's or item's rates with the same call as cmbItem_Leave, but leaves
        /// cmbName as it is. Save takes CustID and ItemID from the grid rows, so the rows' own
        /// contact (Type 0) or item (any other Type) is set to cmbName's, whose rates are saved
        /// and whose text the log names.
        /// </summary>
        private void cmbNameCopy_Leave(object sender, EventArgs e)
        {
            if (Convert.ToInt32(cmbNameCopy.SelectedValue) > 0)
            {
                DtCustRate = new Customer().GetCustRateForUpdateSpecialRate(Convert.ToInt64(cmbNameCopy.SelectedIndex < 0 ? 0 : cmbNameCopy.SelectedValue), GV.CompanyID, Convert.ToInt64(cmbNameCopy.SelectedIndex < 0 ? 0 : cmbNameCopy.SelectedValue), Type);
                foreach (DataRow dr in DtCustRate.Rows)
                    dr[Type == 0 ? "CustID" : "ItemID"] = Convert.ToInt64(cmbName.SelectedIndex < 0 ? 0 : cmbName.SelectedValue);
                grdCustRates.DataSource = DtCustRate;
                DtCustRate.AcceptChanges();
                // Puts the RateDigit pattern itself, such as 0.00, into the rate box; it parses as
                // zero, so Set Rate changes nothing until a rate is typed.
                txtRate.Text = GV.RateDigit;
            }
        }

        /// <summary>
        /// Hands every repaint of the panel to FormBgSettings.SetMandatoryFields.
        /// </summary>
        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {
            FormBgSettings.SetMandatoryFields(this, e);
        }

        /// <summary>
        /// On confirmation, resets the rate box to the RateDigit pattern and sets NewRate to 0 on
        /// every ticked row, including rows hidden by the filter; the text 0.00 is stored as
        /// decimal 0.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to Set Clear Rate In Selected Records?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            Cursor = Cursors.Arrow;
            try
            {
                txtRate.Text = GV.RateDigit;
                int cnt = DtCustRate.Rows.Count;
                for (int i = 0; i < cnt; i++)
                {
                    if (Convert.ToBoolean(DtCustRate.Rows[i]["IsActive"]) == true)
                    {
                        DtCustRate.Rows[i]["NewRate"] = "0.00";
                    }
                }
                DtCustRate.AcceptChanges();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }

        }

        /// <summary>
        /// The Set Rate button: it asks for confirmation before CalculateNewRate overwrites the
        /// ticked rows.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to Set New Rate In Selected Records?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            CalculateNewRate();
        }

        /// <summary>
        /// Uses the same RateDigit-to-decimals mapping as txtRate_Leave, so typing cannot add more
        /// decimals than the box later keeps.
        /// </summary>
        private void txtRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
                return;
            NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, GV.RateDigit == "0.0000" ? 4 : GV.RateDigit == "0.000" ? 3 : GV.RateDigit == "0.00" ? 2 : GV.RateDigit == "0.0" ? 1 : 0);
        }
    }
}
