/*
 * A Windows Forms screen for searching, creating and editing tax records, where each record is a
 * header (name, active flag, effective tax) plus an ordered list of account lines. The shared
 * DataTable dtDetails holds those lines. It is bound to grdDetails, edited through the account
 * entry controls, summed by CalculateEffectiveTax, and turned into EATaxDetails objects on save.
 * Load must run first: it copies the user's rights, fills the combos and gives dtDetails its
 * columns. After that, Add New starts an empty record and a double-click in the search grid loads
 * an existing one. Add To List then appends or overwrites lines, and Save validates the name and
 * writes the header with all its lines.
 */
using FentaNia.BLL;
using FentaNiaLib.Utilities;
using System;
using System.Data;

using System.Drawing;
using System.Windows.Forms;

namespace FentaNia.LanvaRio
{
    public partial class frmEATax : Form
    {
        /// <summary>
        /// True after Add New (a new record) and false after a record is loaded, saved or
        /// cancelled; passed with ID to the duplicate-name check.
        /// </summary>
        bool AddEdit;
        /// <summary>
        /// When set before the form loads, the form opens straight into Add New and closes itself
        /// after a successful save or a cancel; the flag is cleared before closing.
        /// </summary>
        public bool OnTheFly;
        /// <summary>
        /// Shared instance used to fill the tax combo, to load a record by ID and as the object
        /// passed to SaveTaxWithDetails; SaveData overwrites its fields on each save.
        /// </summary>
        EATax objTax = new EATax();
        /// <summary>
        /// TaxID of the record being edited, or 0 for a new record (set in Load and Add New,
        /// replaced when a search row is opened).
        /// </summary>
        int ID;
        /// <summary>
        /// When nonzero at load time, this tax is preselected in the search combo and the combo is
        /// locked.
        /// </summary>
        public int PopupAccID;
        /// <summary>
        /// True while a detail line copied into the entry controls by a double-click is being
        /// edited; Add To List then overwrites that line instead of appending and clears the flag.
        /// </summary>
        bool IsEditTaxDetails=false;
        /// <summary>
        /// Index into dtDetails.Rows (not the grid row) of the line being edited; shifted down when
        /// an earlier line is deleted so it keeps pointing at the same line.
        /// </summary>
        int GridTaxDetailsIndex=0;
        DataTable dtDetails;
        /// <summary>
        /// Four permission flags copied from the user's rights. Here index 0 gates Save after Add
        /// New and Add New after a save, index 1 gates Save when editing an existing record and
        /// activating one, index 2 gates deactivating.
        /// </summary>
        bool[] ButtonUserRights = new bool[4];

        public frmEATax()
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

        /// <summary>
        /// Leaves add/edit mode without saving; the detail lines stay in dtDetails until Add New or
        /// opening a record replaces them.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            FormNavigation.EnableEditing(this, false, ButtonUserRights);
            AddEdit = false;
            if (OnTheFly == true)
            {
                OnTheFly = false;
                imgClose_Click(sender, e);
            }
        }

        private void frmEATaxMasterMgmt_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // Rights for page 6 are read from the global user rights both to style the form
                // and, on the next line, to fill ButtonUserRights before EnableEditing uses it.
                FormBgSettings.SetBg(this, "Tax", EAUserMgmt.GetUserRightsforPage(GV.UserRights,  6), GV.LanguageID);
                EnableDisableButtons(UserRightsMgmt.UserRights(EAUserMgmt.GetUserRightsforPage(GV.UserRights, 6)));
                // Combos are filled before PopupAccID is applied, because SelectedValue can only
                // pick an item that is already in the list.
                FillComboBoxes();
                if (PopupAccID != 0)
                {
                    cmbTaxSearch.SelectedValue = PopupAccID;
                    cmbTaxSearch.Enabled = false;
                }
                FormNavigation.EnableEditing(this, false, ButtonUserRights);
                this.KeyPreview = true;
                ID = 0;
                // Loading ID 0 gives dtDetails its column layout, which Add New relies on when it
                // clears the rows and Add To List when it calls NewRow.
                dtDetails = new EATax().GetTaxByID(ID).Tables[1];
                // Runs after editing was turned off, so in on-the-fly mode the form ends up in
                // edit mode on an empty record.
                if (OnTheFly == true)
                {
                    btnAddNew_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, System.Windows.Forms.MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Copies element by element: a shorter array leaves the remaining flags false, and more
        /// than four elements would throw IndexOutOfRangeException.
        /// </summary>
        private void EnableDisableButtons(bool[] buttonEnable)
        {
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                ButtonUserRights[i] = buttonEnable[i];
            }
        }

        /// <summary>
        /// Swaps the bound IsActive value for an icon at display time. The text form is compared
        /// case-insensitively, so "True" and "true" both show the active icon; any other non-null
        /// value shows the inactive icon and null is left alone.
        /// </summary>
        private void grdSearch_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (grdSearch.Columns[e.ColumnIndex].Name == "gcIsActive")
            {
                if (e.Value != null)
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
        }

        /// <summary>
        /// Auto-completion only runs once something is typed, so clearing the combo does not
        /// trigger a lookup.
        /// </summary>
        private void ComboSearch_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        /// <summary>
        /// When text is left in the combo that ComboUtils cannot match to the list, the user is
        /// warned and focus is pulled back; an empty combo is accepted.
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

        /// <summary>
        /// Marks mandatory fields on every repaint; RefreshPanel below forces that repaint when the
        /// tax name text changes so the marking follows the input.
        /// </summary>
        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {
            FormBgSettings.SetMandatoryFields(this, e);
        }

        private void RefreshPanel(object sender, EventArgs e)
        {
            pnlMain.Refresh();
        }

        private void TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Rounds the box to two decimals and then recomputes the effective tax from dtDetails.
        /// </summary>
        private void txtBaseTax_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text,2);
            CalculateEffectiveTax();
        }

        /// <summary>
        /// A blank box is left blank instead of being formatted, but the effective tax is
        /// recomputed either way.
        /// </summary>
        private void txtAdditionalTax_Leave(object sender, EventArgs e)
        {
            if (((TextBox)sender).Text.Trim() != "")
            {
                ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text,2);
            }
            CalculateEffectiveTax();
        }

        /// <summary>
        /// Copies the header into the shared objTax and saves it together with every line in
        /// dtDetails; ID 0 marks a new record.
        /// </summary>
        private void SaveData()
        {
            objTax.TaxID = ID;
            objTax.TaxName = txtTaxName.Text.Trim();
            // Non-numeric text falls back to zero, e.g. an empty box saves 0.00.
            objTax.EffectiveTax = Convert.ToDecimal(NumChecking.IsNumeric(txtEffectiveTax.Text) ? txtEffectiveTax.Text : "0.00");
            objTax.CompanyID = GV.CompanyID;
            objTax.UserID = GV.UserID;
            objTax.IsActive = chkIsActive.Checked;
            var objDetails = GetDetailsList();
            objTax.SaveTaxWithDetails(objTax, objDetails);
        }
        /// <summary>
        /// Builds one EATaxDetails per dtDetails row, in table order. Amount goes through ToString
        /// before Convert.ToDecimal, so it works whether the cell holds text from txtAmount or a
        /// number. A blank or non-numeric cell throws, and btnSave_Click reports the error.
        /// </summary>
        private System.Collections.Generic.List<BLL.EATaxDetails> GetDetailsList()
        {
            var objList = new System.Collections.Generic.List<BLL.EATaxDetails>();
            for (int i = 0; i < dtDetails.Rows.Count; i++)
            {
                var objDetails = new EATaxDetails();
                objDetails.AccountID = Convert.ToInt32(dtDetails.Rows[i]["AccountID"]);
                // Add To List stores 0 here when no RCM account was chosen, so the conversion does
                // not fail for lines without one.
                objDetails.RCMAccountID = Convert.ToInt32(dtDetails.Rows[i]["RCMAccountID"]);
                objDetails.AccountAlias = dtDetails.Rows[i]["AccountAlias"].ToString();
                objDetails.Amount = Convert.ToDecimal(dtDetails.Rows[i]["Amount"].ToString());
                objDetails.AmountType = Convert.ToInt32(dtDetails.Rows[i]["AmountType"]);
                objDetails.OperationType = Convert.ToInt32(dtDetails.Rows[i]["OperationType"]);
                objDetails.CalculationBase = Convert.ToInt32(dtDetails.Rows[i]["CalculationBase"]);
                objList.Add(objDetails);
            }
            return objList;
        }
        /// <summary>
        /// Fills the header controls from the loaded record. dtDetails must already hold that
        /// record's lines, because the effective tax shown is recalculated from them and replaces
        /// the stored value just written.
        /// </summary>
        private void FillControls(DataRow dr)
        {
            txtTaxName.Text =Convert.ToString(dr["TaxName"]);
            txtEffectiveTax.Text =dr["EffectiveTax"].ToString();
            chkIsActive.Checked = Convert.ToBoolean(dr["IsActive"]);
            CalculateEffectiveTax();
        }

        private void FillComboBoxes()
        {
            // Both account combos get the same list, filtered by the same argument.
            ComboUtils.FillComboBox(cmbMainAccounts, EAGM.GetCustomerList("14"), true, "AccountName", "AccountID");
            ComboUtils.FillComboBox(cmbRCMAccount, EAGM.GetCustomerList("14"), true, "AccountName", "AccountID");
            ComboUtils.FillComboBox(cmbTaxSearch, objTax.GetTaxByCompany(GV.CompanyID,0,2), true, "TaxName", "TaxID");
        }

        /// <summary>
        /// Checks the entry controls in order and stops at the first failure, showing a message and
        /// focusing the offending control. Only the account line is validated here; the header is
        /// checked by ValidateData at save time.
        /// </summary>
        private bool ValidateDetailsData()
        {
            if (cmbMainAccounts.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Account", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbMainAccounts.Focus();
                return false;
            }
            if (cmbAmountType.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Amount Type", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbAmountType.Focus();
                return false;
            }
            if (cmbOperationType.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Operation Type", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbOperationType.Focus();
                return false;
            }
            if (cmbCalculationBase.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Calculation Base", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbCalculationBase.Focus();
                return false;
            }
            // Indexes follow the combo's item order: 0 CUMULATIVE, 1 BASIC AMOUNT, 2 PREVIOUS.
            // Cumulative needs at least one earlier line and Previous at least two.
            if (cmbCalculationBase.SelectedIndex==0 && dtDetails.Rows.Count<1)
            {
                MessageBox.Show("You cannot select Cumulative Calculation Base.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbCalculationBase.Focus();
                return false;
            }
            if (cmbCalculationBase.SelectedIndex == 2 && dtDetails.Rows.Count < 2)
            {
                MessageBox.Show("You cannot select Previous Calculation Base.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbCalculationBase.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(txtAccountAlias.Text.Trim()))
            {
                MessageBox.Show("Please Enter Account Alias", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtAccountAlias.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(txtAmount.Text.Trim()))
            {
                MessageBox.Show("Please Enter Amount", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtAmount.Focus();
                return false;
            }
            // Skipped while editing a line, so the line's own account is not counted as a
            // duplicate of itself.
            if (IsDuplicate(Convert.ToInt32(cmbMainAccounts.SelectedValue)) && IsEditTaxDetails==false)
            {
                MessageBox.Show("Duplicate Item Cannot be Added", GV.MsgTitle, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbMainAccounts.Focus();
                return false;
            }
            return true;
        }
        /// <summary>
        /// Linear scan of dtDetails by AccountID that stops at the first match; an empty table
        /// returns false.
        /// </summary>
        private bool IsDuplicate(int AccountID)
        {
            bool result=false;
            for (int i = 0; i < dtDetails.Rows.Count; i++)
            {
                if (Convert.ToInt32(dtDetails.Rows[i]["AccountID"]) == AccountID)
                {
                    result = true;
                    break;
                }
            }
            return result;
        }
        /// <summary>
        /// Validates only the header name and its uniqueness; a tax with no detail lines can still
        /// be saved.
        /// </summary>
        private bool ValidateData()
        {
            if (string.IsNullOrEmpty(txtTaxName.Text.Trim()))
            {
                MessageBox.Show("Please Enter Tax Name", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtTaxName.Focus();
                return false;
            }
            if (IsDuplicateTax())
            {
                MessageBox.Show(txtTaxName.Text + " Already Exists", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtTaxName.Focus();
                return false;
            }
            return true;
        }
        /// <summary>
        /// Checks the trimmed name in tblEATax within the current company, passing ID and AddEdit
        /// so the check can tell a new record from an edit.
        /// </summary>
        private bool IsDuplicateTax()
        {
            var fn = new EACommonFunctions();
            return fn.CheckDuplicate(AddEdit,
                "tblEATax", "TaxName", txtTaxName.Text.Trim(), "TaxID", ID, "CompanyID", GV.CompanyID);
        }

        private void RefreshGrid()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                DataTable objTaxSetting = new DataTable();
                EATax objTaxGroup = new EATax();

                // With no tax selected the tax filter is 0. The status index is passed directly (0
                // Active, 1 Inactive, 2 All by the item order) and defaults to 2 when nothing is
                // chosen.
                objTaxSetting = objTaxGroup.GetTaxByCompanyForSearch(GV.CompanyID, Convert.ToInt32(cmbTaxSearch.SelectedIndex >= 0 ? cmbTaxSearch.SelectedValue : 0), cmbStatusSearch.SelectedIndex >= 0 ? cmbStatusSearch.SelectedIndex : 2);
                grdSearch.DataSource = objTaxSetting;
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
        /// Walks dtDetails in order with a running total starting at 0. CUMULATIVE (0) takes Amount
        /// percent of 100 plus the total so far. BASIC AMOUNT (1) adds Amount unchanged. PREVIOUS
        /// (2) takes Amount percent of 100 plus the total before the preceding line's addition,
        /// since AmountToAdd still holds that addition. Other base values are skipped. AmountType
        /// and OperationType are not read, so every line adds.
        /// </summary>
        private void CalculateEffectiveTax()
        {
            decimal TotalAmount = 0;
            decimal AmountToAdd = 0;
            for (int i = 0; i < dtDetails.Rows.Count; i++)
            {
                if (dtDetails.Rows[i]["CalculationBase"].ToString() == "0")
                {
                    AmountToAdd = ((TotalAmount + 100) * Convert.ToDecimal(dtDetails.Rows[i]["Amount"])) / 100;

                    TotalAmount = TotalAmount + AmountToAdd;
                }
                else if(dtDetails.Rows[i]["CalculationBase"].ToString() == "1")
                {
                    AmountToAdd = Convert.ToDecimal(dtDetails.Rows[i]["Amount"]);

                    TotalAmount = TotalAmount + AmountToAdd;
                }
                else if (dtDetails.Rows[i]["CalculationBase"].ToString() == "2")
                {
                    // Example: lines (base 1, 5), (base 0, 10), (base 2, 2) give 5, then
                    // (5+100)*10/100=10.5 for a total of 15.5, then (15.5-10.5+100)*2/100=2.1, so
                    // the box shows 17.60.
                    AmountToAdd = ((TotalAmount - AmountToAdd + 100) * Convert.ToDecimal(dtDetails.Rows[i]["Amount"])) / 100;

                    TotalAmount = TotalAmount + AmountToAdd;
                }
            }

            txtEffectiveTax.Text = TotalAmount.ToString("0.00");
        }

        /// <summary>
        /// Starts a new record. It clears the main panel, empties dtDetails while keeping its
        /// columns, and rebinds the grid. It then turns on editing and reloads the combos.
        /// </summary>
        private void btnAddNew_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                FormNavigation.ClearControls(pnlMain.Controls);
                dtDetails.Rows.Clear();
                grdDetails.DataSource = dtDetails;
                FormNavigation.EnableEditing(this, true, ButtonUserRights);
                FillComboBoxes();
                txtTaxName.Focus();
                ID = 0;
                // Save is enabled only when the user holds the first right, overriding whatever
                // EnableEditing set.
                if (ButtonUserRights[0] == true)
                {
                    btnSave.Enabled = true;
                }
                AddEdit = true;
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

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // A failed validation returns without saving and leaves the form in edit mode; a
                // save exception is shown and also leaves edit mode on so the user can retry.
                if (ValidateData())
                {
                    Cursor = Cursors.WaitCursor;
                    
                    SaveData();
                    // Combos and the search grid are refreshed so the saved name appears in both.
                    FillComboBoxes();
                    btnSearch_Click(sender, e);
                    FormNavigation.EnableEditing(this, false, ButtonUserRights);
                    MessageBox.Show("Record Saved Sucessfully.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    AddEdit = false;

                    // On-the-fly forms close right after saving and skip the Add New rights check
                    // below.
                    if (OnTheFly == true)
                    {
                        OnTheFly = false;
                        imgClose_Click(sender, e);
                        return;
                    }

                    if (ButtonUserRights[0] == false)
                    {
                        btnAddNew.Enabled = false;
                    }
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

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                RefreshGrid();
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

        private void grdSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // RowIndex -1 is the header row and is ignored.
                if (e.RowIndex >= 0)
                {
                    // Column 2 is gcIsActive (after the hidden gcID and gcEdit). A double-click
                    // there toggles the record's active state after confirmation: deactivating
                    // needs right 2 and activating right 1. Without the right, nothing happens.
                    if (e.ColumnIndex == 2)
                    {
                        if (Convert.ToBoolean(grdSearch.CurrentRow.Cells["gcIsActive"].Value) == true)
                        {
                            if (ButtonUserRights[2] == true)
                            {
                                if (System.Windows.Forms.MessageBox.Show("Are you sure, you want to Deactivate " + grdSearch.CurrentRow.Cells["gcTaxName"].Value.ToString() + "?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    var fn = new EACommonFunctions();
                                    fn.ActivateDeactivateRecord(false, "tblEATax",
                                        "TaxID", Convert.ToInt32(grdSearch.CurrentRow.Cells["gcID"].Value.ToString()));
                                    btnSearch_Click(sender, e);
                                }
                            }
                        }
                        else
                        {
                            if (ButtonUserRights[1] == true)
                            {
                                if (System.Windows.Forms.MessageBox.Show("Are you sure, you want to Activate " + grdSearch.CurrentRow.Cells["gcTaxName"].Value.ToString() + "?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    var fn = new EACommonFunctions();
                                    fn.ActivateDeactivateRecord(true, "tblEATax",
                                        "TaxID", Convert.ToInt32(grdSearch.CurrentRow.Cells["gcID"].Value.ToString()));
                                    btnSearch_Click(sender, e);
                                }
                            }
                        }
                    }
                    else
                    {
                        FormNavigation.ClearControls(pnlMain.Controls);
                        // Any other column opens the record; its TaxID comes from the hidden gcID
                        // cell.
                        ID = Convert.ToInt32(grdSearch.CurrentRow.Cells["gcID"].Value.ToString());

                        DataSet objTaxDetails = objTax.GetTaxByID(ID);
                        // The loaded set holds the header in table 0 and the lines in table 1;
                        // dtDetails is replaced by the loaded lines before FillControls
                        // recalculates from them. A missing header row throws and is reported
                        // below.
                        dtDetails = objTaxDetails.Tables[1];
                        grdDetails.DataSource = dtDetails;
                        DataRow dataRow = objTaxDetails.Tables[0].Rows[0];
                        FillControls(dataRow);
                        FormNavigation.EnableEditing(this, true, ButtonUserRights);
                        // Without right 1 the record opens read-only in effect, because Save stays
                        // disabled.
                        if (ButtonUserRights[1] == false)
                        {
                            btnSave.Enabled = false;
                        }
                        AddEdit = false;
                    }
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

        /// <summary>
        /// The form sees keys first because KeyPreview is on. The branch depends on which of Exit
        /// or Cancel is visible and enabled. With Exit available: Alt+A adds, Alt+E and Escape
        /// close, F3 toggles the search panel and Alt+F searches. With Cancel available: Alt+S
        /// saves, Alt+C and Escape cancel, and Enter moves to the next control.
        /// </summary>
        private void frmEATax_KeyDown(object sender, KeyEventArgs e)
        {
            if (btnExit.Visible == true && btnExit.Enabled == true)
            {
                if (e.Alt == true && e.KeyCode == Keys.A)
                {
                    if (btnAddNew.Enabled == true)
                    {
                        btnAddNew_Click(sender, e);
                    }
                }
                else if (e.Alt == true && e.KeyCode == Keys.E)
                {
                    if (btnExit.Enabled == true)
                    {
                        imgClose_Click(sender, e);
                    }
                }
                else if (e.KeyCode == Keys.F3)
                {
                    pnlSearch.Collapse = !pnlSearch.Collapse;
                    cmbTaxSearch.Focus();
                }
                else if (e.Alt == true && e.KeyCode == Keys.F)
                {
                    if (btnSearch.Enabled == true)
                    {
                        btnSearch_Click(sender, e);
                    }
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    imgClose_Click(sender, e);
                }
            }
            else if (btnCancel.Visible == true && btnCancel.Enabled == true)
            {
                if (e.Alt == true && e.KeyCode == Keys.S)
                {
                    if (btnSave.Enabled == true)
                    {
                        btnSave_Click(sender, e);
                    }
                }
                else if (e.Alt == true && e.KeyCode == Keys.C)
                {
                    if (btnCancel.Enabled == true)
                    {
                        btnCancel_Click(sender, e);
                    }
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    btnCancel_Click(sender, e);
                }
                else if (e.KeyCode == Keys.Enter)
                {
                    this.SelectNextControl(this.ActiveControl, true, true, true, true);
                }
            }
        }

        /// <summary>
        /// One ToolTip is shared by all buttons; each hover handler sets the text for its own
        /// button.
        /// </summary>
        private readonly ToolTip hoverToolTip = new ToolTip();

        private void btnAddNew_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(this.btnAddNew, "Add New(Alt+A)");
        }

        private void btnSave_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(this.btnSave, "Save(Alt+S)");
        }

        private void btnExit_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(this.btnExit, "Exit(Alt+E)");
        }

        private void btnCancel_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(this.btnCancel, "Cancel(Alt+C)");
        }

        /// <summary>
        /// After validation, overwrites the line at GridTaxDetailsIndex when a line is being edited
        /// and appends a new one otherwise. Type, operation and base are stored as combo indexes
        /// next to their display text, so the indexes must stay in the designer's item order. The
        /// entry controls are then cleared and the effective tax recomputed.
        /// </summary>
        private void btnAddToList_Click(object sender, EventArgs e)
        {
            if (ValidateDetailsData())
            {
                if (IsEditTaxDetails == true)
                {
                    dtDetails.Rows[GridTaxDetailsIndex]["AccountID"] = Convert.ToInt32(cmbMainAccounts.SelectedIndex < 0 ? 0 : cmbMainAccounts.SelectedValue);
                    dtDetails.Rows[GridTaxDetailsIndex]["AccountName"] = cmbMainAccounts.Text;
                    dtDetails.Rows[GridTaxDetailsIndex]["RCMAccountID"] = Convert.ToInt32(cmbRCMAccount.SelectedIndex < 0 ? 0 : cmbRCMAccount.SelectedValue);
                    dtDetails.Rows[GridTaxDetailsIndex]["RCMAccountName"] = cmbRCMAccount.Text;
                    dtDetails.Rows[GridTaxDetailsIndex]["AccountAlias"] = txtAccountAlias.Text.Trim();
                    dtDetails.Rows[GridTaxDetailsIndex]["Amount"] = txtAmount.Text.Trim();
                    dtDetails.Rows[GridTaxDetailsIndex]["AmountType"] = cmbAmountType.SelectedIndex;
                    dtDetails.Rows[GridTaxDetailsIndex]["AmountTypeName"] = cmbAmountType.Text;
                    dtDetails.Rows[GridTaxDetailsIndex]["OperationType"] = cmbOperationType.SelectedIndex;
                    dtDetails.Rows[GridTaxDetailsIndex]["OperationTypeName"] = cmbOperationType.Text;
                    dtDetails.Rows[GridTaxDetailsIndex]["CalculationBase"] = cmbCalculationBase.SelectedIndex;
                    dtDetails.Rows[GridTaxDetailsIndex]["CalculationBaseName"] = cmbCalculationBase.Text;

                    // Clearing the flag makes the next Add To List append again.
                    IsEditTaxDetails = false;
                }
                else
                {
                    DataRow dr = dtDetails.NewRow();
                    dr["AccountID"] = Convert.ToInt32(cmbMainAccounts.SelectedValue);
                    dr["AccountName"] = cmbMainAccounts.Text;
                    dr["RCMAccountID"] = Convert.ToInt32(cmbRCMAccount.SelectedIndex < 0 ? 0 : cmbRCMAccount.SelectedValue);
                    dr["RCMAccountName"] = cmbRCMAccount.Text;
                    dr["AccountAlias"] = txtAccountAlias.Text.Trim();
                    dr["Amount"] = txtAmount.Text.Trim();
                    dr["AmountType"] = cmbAmountType.SelectedIndex;
                    dr["AmountTypeName"] = cmbAmountType.Text;
                    dr["OperationType"] = cmbOperationType.SelectedIndex;
                    dr["OperationTypeName"] = cmbOperationType.Text;
                    dr["CalculationBase"] = cmbCalculationBase.SelectedIndex;
                    dr["CalculationBaseName"] = cmbCalculationBase.Text;
                    dtDetails.Rows.Add(dr);
                }
                grdDetails.DataSource = dtDetails;
                cmbMainAccounts.SelectedIndex = -1;
                cmbRCMAccount.SelectedIndex = -1;
                txtAccountAlias.Text = "";
                txtAmount.Text = "";
                cmbAmountType.SelectedIndex = -1;
                cmbOperationType.SelectedIndex = -1;
                cmbCalculationBase.SelectedIndex = -1;
                CalculateEffectiveTax();
            }
        }

        /// <summary>
        /// A double-click on the delete icon removes the line after confirmation. Any other cell
        /// copies the line into the entry controls for editing. The grid row is mapped to its
        /// DataRow through DataBoundItem, so the index used is the table index.
        /// </summary>
        private void grdDetails_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (grdDetails.CurrentRow != null && e.RowIndex >= 0)
                {
                    if (grdDetails.Columns[e.ColumnIndex].Name == "gcDelete")
                    {
                        if (System.Windows.Forms.MessageBox.Show("Are you sure, you want to Delete this " + grdDetails.CurrentRow.Cells["gcAccountName"].Value.ToString() + "?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            int i = dtDetails.Rows.IndexOf(((DataRowView)grdDetails.Rows[e.RowIndex].DataBoundItem).Row);
                            dtDetails.Rows.RemoveAt(i);
                            // Commits the removal so the table has no deleted rows left that would
                            // shift later indexes.
                            dtDetails.AcceptChanges();
                            // Keeps the edit state consistent: deleting the edited line ends
                            // editing, and deleting an earlier line moves the index down, e.g.
                            // editing index 3 and deleting index 1 leaves index 2.
                            if (IsEditTaxDetails && GridTaxDetailsIndex == i)
                                IsEditTaxDetails = false;
                            else if (IsEditTaxDetails && GridTaxDetailsIndex > i)
                                GridTaxDetailsIndex--;
                            CalculateEffectiveTax();
                        }
                    }
                    else
                    {
                        // These combos are drop-down lists, so setting Text selects the item whose
                        // text matches exactly.
                        cmbMainAccounts.Text = grdDetails.CurrentRow.Cells["gcAccountName"].Value.ToString();
                        cmbRCMAccount.Text = grdDetails.CurrentRow.Cells["gcRCMAccountName"].Value.ToString();
                        txtAccountAlias.Text = grdDetails.CurrentRow.Cells["TaxEnvAccAliasName"].Value.ToString();
                        txtAmount.Text = grdDetails.CurrentRow.Cells["Amount"].Value.ToString();
                        // The hidden AmountTypeName column is bound to AmountType and holds the
                        // index; gcOperationID and CalculationBaseID hold the other two indexes.
                        cmbAmountType.SelectedIndex = Convert.ToInt32(grdDetails.CurrentRow.Cells["AmountTypeName"].Value);
                        cmbOperationType.SelectedIndex = Convert.ToInt32(grdDetails.CurrentRow.Cells["gcOperationID"].Value);
                        cmbCalculationBase.SelectedIndex = Convert.ToInt32(grdDetails.CurrentRow.Cells["CalculationBaseID"].Value);
                        IsEditTaxDetails = true;
                        GridTaxDetailsIndex = dtDetails.Rows.IndexOf(((DataRowView)grdDetails.Rows[e.RowIndex].DataBoundItem).Row);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Copies the account name into the alias on every leave, overwriting an alias typed
        /// earlier, so the mandatory alias is prefilled.
        /// </summary>
        private void cmbMainAccounts_Leave(object sender, EventArgs e)
        {
            txtAccountAlias.Text = cmbMainAccounts.Text;
        }

        /// <summary>
        /// Shared by both search combos: Enter moves to the next control, and any other key moves
        /// focus to Add New while the search panel is collapsed.
        /// </summary>
        private void cmbTaxSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
            else
            {
                if (pnlSearch.Collapse == true)
                {
                    btnAddNew.Focus();
                }
            }
        }
        private void TextBox_KeyPressForInt(object sender, KeyPressEventArgs e)
        {
            // Enter is passed through unfiltered so the form's Enter navigation still works.
            if (e.KeyChar != '\r')
            {
                NumChecking.HandleKeyPressForInteger(e);
            }
        }
        /// <summary>
        /// Used by txtAmount to limit input to a number with at most two decimal places.
        /// </summary>
        private void TextBox_KeyPressForTwoDigit(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '\r')
            {
                NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 2);
            }
        }
        private void TextBox_KeyPressForThreeDigit(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '\r')
            {
                NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 3);
            }
        }
        /// <summary>
        /// Rewrites the box as a value with two decimals when focus leaves it.
        /// </summary>
        private void TextBox_LeaveForTwoDigit(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 2);
        }
        private void TextBox_LeaveForThreeDigit(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 3);
        }
    }
}
