/*
 * Keeps the item category list for the current company. The form adds or edits one category at a
 * time and lists existing categories in a collapsible search panel. On load it reads the user's
 * rights for this page into ButtonUserRights, fills the category-type and search combos, and
 * starts with editing switched off. A caller that sets IsItem or OnTheFlyAdd gets a form that is
 * already in add mode. The ID field ties the steps together: 0 means a new record, and a grid
 * double-click or a save sets it. SaveData, IsDuplicateItem and EditRecord all read ID, and
 * keyboard shortcuts are routed through the form's KeyDown, with a different key set depending on
 * which buttons are usable.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FentaNiaLib;
using FentaNiaLib.Utilities;
using FentaNia.BLL;
using FentaNia.Report;
using System.Xml.Serialization;
using System.Resources;
using System.Drawing.Imaging;
using Microsoft.Reporting.WinForms;

namespace FentaNia.LanvaRio
{
    public partial class frmItemCategory1 : Form
    {
        /// <summary>
        /// When the caller sets this, the form starts in add mode and closes itself after a save or
        /// a confirmed cancel.
        /// </summary>
        public bool IsItem = false;
        private int PageNo = 0;
        /// <summary>
        /// Holds four permission flags copied from the user's rights by EnableDisableButtons.
        /// Below, index 0 gates saving a new record and the Add New button, index 1 gates
        /// activating a category, and index 2 gates deactivating one.
        /// </summary>
        private bool[] ButtonUserRights = new bool[4];
        private bool AddEdit = false;
        /// <summary>
        /// Key of the category being edited, or 0 while adding. After SaveData it holds the key
        /// returned by SaveCategory.
        /// </summary>
        public long ID;
        /// <summary>
        /// Set to true after a successful save and never reset in this class; it is public so the
        /// opener can read it.
        /// </summary>
        public bool IsSave = false;
        /// <summary>
        /// Name written into the category name box when the form opens in add mode for a caller.
        /// </summary>
        public string CatName;

        /// <summary>
        /// Like IsItem, this opens the form in add mode, but a save does not close the form.
        /// </summary>
        public bool OnTheFlyAdd = false;

        /// <summary>
        /// Message shown when the Alt+S shortcut finds a duplicate name.
        /// </summary>
        private string DuplicateItemNameNotAllowed = "Duplicate Category NotAllowed";

        public frmItemCategory1()
        {
            InitializeComponent();
        }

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
            // Nothing changes unless the user answers Yes. A caller-opened form then closes;
            // editing is switched off through FormNavigation in every case.
            if (MessageBox.Show("Are you sure you want to Cancel?", "Confirm exit", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

            if (IsItem)
            {
                this.Close();
            }

            FormNavigation.EnableEditing(this, false, ButtonUserRights);

            AddEdit = false;

        }

        private void TextBox_KeyPressForInt(object sender, KeyPressEventArgs e)
        {
            // Enter (char 13) is skipped so FunctionToAccessKeys can use it to move to the next
            // control. Every other key goes to NumChecking for integer-only input.
            if (e.KeyChar != (char)13)
                NumChecking.HandleKeyPressForInteger(e);
        }

        private void TextBox_KeyPressForTwoDigit(object sender, KeyPressEventArgs e)
        {
            // Same as the integer handler, but NumChecking allows a decimal value with two places;
            // the next handler allows three.
            if (e.KeyChar != (char)13)
                NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 2);
        }

        private void TextBox_KeyPressForThreeDigit(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)13)
                NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 3);
        }

        /// <summary>
        /// On leaving, the text is rewritten by GetFormattedValue with two decimal places.
        /// </summary>
        private void TextBox_LeaveForTwoDigit(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 2);
        }

        private void TextBox_LeaveForThreeDigit(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 3);
        }

        private void frmEAItemCategory1_Load(object sender, EventArgs e)
        {
            // Both the background setup and the button rights read page 4 of GV.UserRights.
            FormBgSettings.SetBg(this, "Item category", UserMgmt.GetUserRightsforPage(GV.UserRights, 4), GV.LanguageID);
            EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 4)));
            FillComboBoxes();
            // Index 2 is "All" in the designer's list of Active, Inactive and All, so the first
            // search covers every status.
            cmbStatusSearch.SelectedIndex = 2;
            // KeyPreview lets the form's KeyDown see keys before the focused control does; the
            // shortcuts depend on this.
            this.KeyPreview = true;
            FormNavigation.EnableEditing(this, false, ButtonUserRights);
            // A caller-opened form goes straight into add mode with the passed name filled in, and
            // Add New is disabled afterwards.
            if (IsItem || OnTheFlyAdd)
            {
                btnAddNew_Click(sender, e);
                btnAddNew.Enabled = false;
                txtCatagoryName.Text = CatName;
                txtCatagoryName.Focus();
            }
        }

        private void EnableDisableButtons(bool[] buttonEnable)
        {
            // The loop runs over the length of the source array. An array longer than four entries
            // throws IndexOutOfRangeException, and a shorter one leaves the remaining flags false.
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                ButtonUserRights[i] = buttonEnable[i];
            }
        }

        private void ComboSearch_KeyUp(object sender, KeyEventArgs e)
        {
            // Autocomplete runs only when something has been typed.
            if (((ComboBox)sender).Text != "")
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
        }

        private void ComboSearch_KeyLeave(object sender, EventArgs e)
        {
            // An empty combo is accepted. If CanAutoCompleteCombo returns false for the typed
            // text, a message is shown and focus goes back to the combo.
            if (((ComboBox)sender).Text != "")
                if (!ComboUtils.CanAutoCompleteCombo((ComboBox)sender))
                {
                    MessageBox.Show("Please Select From List", GV.MsgTitle, MessageBoxButtons.OK);
                    ((ComboBox)sender).Focus();
                }
        }

        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {
            // FormBgSettings draws the mandatory-field marks each time the edit panel paints;
            // RefreshPanel forces such a repaint.
            FormBgSettings.SetMandatoryFields(this, e);
        }

        private void RefreshPanel(object sender, EventArgs e)
        {
            pnlMain.Refresh();
        }

        private void SaveData()
        {
            // One instance performs the save and the other carries the values. The name is
            // trimmed, the type key comes from the selected combo value, stock maintenance is
            // always false, and both company fields take the current company.
            ItemCategory2 objItemCategory = new ItemCategory2();
            ItemCategory2 objEntity = new ItemCategory2();

            objEntity.ID = ID;
            objEntity.CategoryName = txtCatagoryName.Text.Trim();

            objEntity.ParentCatID = Convert.ToInt64(cmbCategoryType.SelectedValue);
            objEntity.IsActive = chkIsActive.Checked;
            objEntity.IsStockMaintenance = false;
            objEntity.CompID = GV.CompanyID;
            objEntity.ParentCompID = GV.CompanyID;

            // The returned key replaces ID; btnSave_Click checks it to decide whether to show the
            // confirmation.
            ID = objItemCategory.SaveCategory(objEntity);
        }


        private void FillComboBoxes()
        {
            // Both combos show CategoryName and use CatID as the value; the search list call also
            // receives the current company ID.
            ComboUtils.FillComboBox(cmbCategoryType, new ItemCategory2().GetEACategoryTypeList(1), true, "CategoryName", "CatID");
            ComboUtils.FillComboBox(cmbCategorySearch, new ItemCategory2().GetEACategoryList(1, GV.CompanyID), true, "CategoryName", "CatID");
            RefreshCombo();
        }

        private void RefreshCombo()
        {
            ComboUtils.FillComboBox(cmbCategoryType, new ItemCategory2().GetEACategoryTypeList(1), true, "CategoryName", "CatID");
            ComboUtils.FillComboBox(cmbCategorySearch, new ItemCategory2().GetEACategoryList(1, GV.CompanyID), true, "CategoryName", "CatID");
        }


        private bool ValidateData()
        {
            // The checks run in the order name, type, duplicate and stop at the first failure, so
            // only one message appears. A name made only of spaces counts as blank.
            if (txtCatagoryName.Text.Trim() == "")
            {
                MessageBox.Show("Please Enter Category Name ", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtCatagoryName.Focus();
                return false;
            }
            // SelectedIndex -1 means no type is chosen. The combo is a drop-down list, so typed
            // text cannot stand in for a selection.
            if (cmbCategoryType.SelectedIndex == -1)
            {
                MessageBox.Show("Please Enter/Select CategoryType From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbCategoryType.Focus();
                return false;
            }
            if (IsDuplicateItem())
            {
                MessageBox.Show("Duplicate Category NotAllowed", GV.MsgTitle, MessageBoxButtons.OK);
                return false;
            }

            return true;
        }


        private bool IsDuplicateItem()
        {
            CommonFunctions objCommon = new CommonFunctions();

            // Sends the trimmed name, the current ID and the company ID to CheckDuplicate for the
            // Category table's CatName column. A true result blocks the save.
            return objCommon.CheckDuplicate("Category", "CatName", txtCatagoryName.Text.Trim(), "CatID", ID, "CompID", GV.CompanyID);
        }


        private void btnAddNew_Click(object sender, EventArgs e)
        {
            // ID 0 marks the record as new for both SaveData and IsDuplicateItem.
            ID = 0;
            FormNavigation.ClearControls(pnlMain.Controls);
            FormNavigation.EnableEditing(this, true, ButtonUserRights, ID);
            txtCatagoryName.Focus();
            // New categories default to active.
            chkIsActive.Checked = true;
            // The combos are refilled after ClearControls so the type list is current.
            FillComboBoxes();

            // Save is enabled explicitly when rights flag 0 is set; otherwise it stays as
            // EnableEditing left it.
            if (ButtonUserRights[0])
                btnSave.Enabled = true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {

            try
            {
                // ValidateData shows its own message, so a failed check simply leaves the form in
                // edit mode.
                if (ValidateData())
                {
                    Cursor = Cursors.WaitCursor;
                    SaveData();

                    // The confirmation appears only when SaveCategory returned a non-zero key.
                    if (ID != 0)
                    {
                        MessageBox.Show("Record Save Successfully.", "Conformation", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                    RefreshCombo();
                    FormNavigation.EnableEditing(this, false, ButtonUserRights);
                    IsSave = true;

                    // A caller-opened form closes after saving. Otherwise the form switches
                    // editing off and reloads both combos and the grid, so the saved category
                    // shows up in the list.
                    if (IsItem)
                    {
                        this.Close();
                    }
                    else
                    {
                        AddEdit = false;

                        // Without rights flag 0, Add New stays disabled after the save.
                        if (!ButtonUserRights[0])
                            btnAddNew.Enabled = false;
                        FillComboBoxes();
                        RefreshGrid();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from validating, saving or refreshing is shown as a message, and
                // the finally block always restores the arrow cursor.
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }
        private void RefreshGrid()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                DataTable dtGrid = new DataTable();
                // The name filter is empty whenever nothing from the list is selected, even if
                // text was typed. The status index maps to a byte: Active (0) sends 1, Inactive
                // (1) sends 0, and All (2) or no selection sends 2. For example, index 1 sends
                // byte 0.
                dtGrid = new ItemCategory2().GetCategoryForSearch(cmbCategorySearch.SelectedIndex < 0 ? "" : cmbCategorySearch.Text.Trim(),
                                                       Convert.ToByte(cmbStatusSearch.SelectedIndex == 0 ? 1 :
                                                                      cmbStatusSearch.SelectedIndex == 1 ? 0 : 2)
                                                       , GV.CompanyID);

                // Setting DataSource rebinds the grid, and each column finds its data through
                // DataPropertyName, such as CatID for gcID.
                grdSearch.DataSource = dtGrid;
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

        private void EditRecord()
        {
            ItemCategory2 objItemCategory2 = new ItemCategory2();
            // Loads the row for ID and the current company. If no row comes back, the fields stay
            // as they were, but the form still enters edit mode.
            DataTable dtItemCategory = objItemCategory2.GetCategoryByID(ID, GV.CompanyID);

            if (dtItemCategory.Rows.Count > 0)
            {
                txtCatagoryName.Text = dtItemCategory.Rows[0]["CategoryName"].ToString();
                cmbCategoryType.SelectedValue = dtItemCategory.Rows[0]["ParentCatID"].ToString();
                chkIsActive.Checked = Convert.ToBoolean(dtItemCategory.Rows[0]["IsActive"]);
            }

            // Collapses the search panel so the edit panel is in view.
            pnlSearch.Collapse = true;
            FormNavigation.EnableEditing(this, true, ButtonUserRights);
            if (ButtonUserRights[1])
                btnSave.Enabled = true;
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

        private readonly ToolTip hoverToolTip = new ToolTip();

        private void btnSearch_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(btnSearch, "Search(Alt+F)");
        }

        private void grdSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // Header cells have RowIndex -1 and are ignored.
                if (e.RowIndex >= 0)
                {
                    // Double-clicking the status icon switches the category on or off; any other
                    // cell opens the category for editing.
                    if (grdSearch.Columns[e.ColumnIndex].Name == "gcIsActive")
                    {
                        // Deactivating an active row needs rights flag 2, and activating an
                        // inactive row needs flag 1. Without the flag nothing happens, and after a
                        // confirmed change btnSearch_Click reloads the grid.
                        if (Convert.ToBoolean(grdSearch.CurrentRow.Cells["gcIsActive"].Value) == true)
                        {
                            if (ButtonUserRights[2])
                            {
                                if (MessageBox.Show("Are you sure you wan to Deactivate " + grdSearch.CurrentRow.Cells["gcCategory"].Value.ToString() + "?", "Conformation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    CommonFunctions objCommon = new CommonFunctions();
                                    objCommon.ActivateDeactivateRecord(false, "Category", "CatID", Convert.ToInt32(grdSearch.CurrentRow.Cells["gcID"].Value.ToString()));
                                    btnSearch_Click(sender, e);
                                }
                            }
                        }
                        else
                        {
                            if (ButtonUserRights[1])
                            {
                                if (MessageBox.Show("Are you sure you want to Activate " + grdSearch.CurrentRow.Cells["gcCategory"].Value.ToString() + "?", "Conformation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    CommonFunctions objCommon = new CommonFunctions();
                                    objCommon.ActivateDeactivateRecord(true, "Category", "CatID", Convert.ToInt32(grdSearch.CurrentRow.Cells["gcID"].Value.ToString()));
                                    btnSearch_Click(sender, e);
                                }
                            }
                        }
                    }
                    else
                    {
                        // ClearControls empties the edit panel before the row's data is loaded.
                        FormNavigation.ClearControls(pnlMain.Controls);
                        ID = Convert.ToInt32(grdSearch.CurrentRow.Cells["gcID"].Value.ToString());
                        Int32 CompID = Convert.ToInt32(grdSearch.CurrentRow.Cells["gcCompID"].Value.ToString());
                        // Rows whose hidden company column holds 0 are system categories and are
                        // not opened for editing.
                        if (CompID == 0)
                        {
                            MessageBox.Show("System Generated Category,can't update", "Warring", MessageBoxButtons.OK);
                        }
                        else
                        {
                            EditRecord();
                        }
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

        private void grdSearch_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The IsActive column is bound to a boolean, and its value is swapped for the active
            // or inactive image. The text is compared in lower case, so both True and true match.
            // Null cells keep the column's default image.
            if (grdSearch.Columns[e.ColumnIndex].Name == "gcIsActive" && e.Value != null)
            {
                if (e.Value.ToString().ToLower() == "true")
                    e.Value = GM.ActiveIcon;
                else
                    e.Value = GM.InactiveIcon;
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmEAItemCategory1_KeyDown(object sender, KeyEventArgs e)
        {
            FunctionToAccessKeys(sender, e);
        }

        private void FunctionToAccessKeys(object sender, KeyEventArgs e)
        {

            // The shortcut set depends on which button is usable. When Exit is visible and
            // enabled, the first set applies; otherwise, when Cancel is usable, the second set
            // applies. In both sets Enter moves focus to the next control.
            if (btnExit.Visible == true && btnExit.Enabled == true)
            {
                if (e.Alt && e.KeyCode == Keys.A)
                {
                    if (btnAddNew.Enabled == true)
                    {
                        btnAddNew.Focus();
                        btnAddNew_Click(sender, e);
                    }
                }
                else if (e.Alt && e.KeyCode == Keys.E)
                {
                    if (btnExit.Enabled == true)
                    {
                        imgClose_Click(sender, e);
                    }
                }
                else if (e.KeyCode == Keys.F3)
                {
                    // F3 puts focus on the category type combo and toggles the search panel open
                    // or closed.
                    cmbCategoryType.Focus();
                    pnlSearch.Collapse = !pnlSearch.Collapse;
                }
                else if (e.Alt && e.KeyCode == Keys.F)
                {
                    if (btnSearch.Enabled == true)
                    {
                        btnSearch_Click(sender, e);
                    }
                }
                else if (e.KeyCode == Keys.Enter)
                    this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
            else if (btnCancel.Visible == true && btnCancel.Enabled == true)
            {
                // Alt+S checks for a duplicate before calling btnSave_Click, which validates
                // again. A duplicate name is therefore reported here, and focus goes back to the
                // name box.
                if (e.Alt && e.KeyCode == Keys.S)
                {
                    btnSave.Focus();
                    if (btnSave.Enabled == true)
                    {
                        if (IsDuplicateItem())
                        {
                            MessageBox.Show(DuplicateItemNameNotAllowed, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            txtCatagoryName.Focus();
                        }
                        else
                        {
                            btnSave_Click(sender, e);
                        }
                    }
                }
                else if (e.Alt && e.KeyCode == Keys.C)
                {
                    if (btnCancel.Enabled == true)
                    {
                        btnCancel_Click(sender, e);
                    }
                }
                else if (e.KeyCode == Keys.Enter)
                    this.SelectNextControl(this.ActiveControl, true, true, true, true);
                else if (e.KeyCode == Keys.Escape)
                    imgClose_Click(sender, e);
            }
        }

        private void txtCatagoryName_Enter(object sender, EventArgs e)
        {
            // The name box turns pink while it has focus and white again when focus leaves.
            txtCatagoryName.BackColor = Color.FromArgb(255, 192, 192);
        }

        private void txtCatagoryName_Leave(object sender, EventArgs e)
        {
            txtCatagoryName.BackColor = Color.White;
        }
    }
}
