/*
 * Hint-text master screen that keeps a list of hint strings, each with a "used at" choice and an
 * active flag, for the current company. The search panel fills a grid through RefreshGridSearch.
 * Double-clicking a row, or pressing Enter on it, loads that record through FillControls into the
 * entry panel; double-clicking the status column instead switches the record's active flag. Add
 * New clears the entry panel for a new record with ID 0. Save runs ValidateData and then SaveData,
 * and ID, AddEdit and ButtonUserRights carry the state between these handlers. Alt shortcuts, Esc
 * and Enter are handled at form level because KeyPreview is on.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FentaNiaLib.Utilities;
using FentaNia.BLL;

namespace FentaNia.LanvaRio
{
    public partial class frmEAHintTextMaster : Form
    {
        /// <summary>
        /// True while a new record is being entered and false once a saved or loaded record is
        /// shown; IsDuplicateHintText passes it on to the duplicate check.
        /// </summary>
        private bool AddEdit;
        /// <summary>
        /// Key of the record in the entry panel, where 0 marks a new record; SaveData replaces it
        /// with the HintTextID left on the business object after saving.
        /// </summary>
        private long ID;
        /// <summary>
        /// Set by the caller before showing the form: Load then goes straight into Add New, and a
        /// save or cancel closes the form.
        /// </summary>
        public bool OnTheFly;
        /// <summary>
        /// Filled with the saved record's ID just before an on-the-fly save closes the form, so the
        /// caller can read it afterwards.
        /// </summary>
        public long OTFID;
        /// <summary>
        /// Four rights flags for this page; the code here reads index 0 to allow Save on a new
        /// record, index 1 to allow activate and edit-save, and index 2 to allow deactivate.
        /// </summary>
        readonly bool[] ButtonUserRights = new bool[4];

        public frmEAHintTextMaster()
        {
            InitializeComponent();
        }

        private void frmEAHintTextMaster_Load(object sender, EventArgs e)
        {
            try
            {

                Cursor = Cursors.WaitCursor;
                // Rights are looked up for page 6 both for the background setup and for the button
                // flags below.
                FormBgSettings.SetBg(this, "Hint Text Master", UserMgmt.GetUserRightsforPage(GV.UserRights, 6));
                EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 6)));
                FillComboBoxes();

                // Starts in view mode with the entry controls disabled, after the rights flags
                // have been filled, because EnableEditing receives them.
                FormNavigation.EnableEditing(this, false, ButtonUserRights);
                btnAddNew.Focus();

                KeyPreview = true;

                if (OnTheFly)
                {
                    // On-the-fly use opens straight into an empty entry, so the user can add a
                    // record at once.
                    btnAddNew_Click(sender, e);
                }
                else
                {
                    btnAddNew.Focus();
                }
            }
            catch (Exception _excep)
            {
                MessageBox.Show(_excep.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        private void Combo_KeyUp(object sender, KeyEventArgs e)
        {
            //Auto Complete Combo
            if (((ComboBox)sender).Text != "")
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
        }

        private void Combo_Leave(object sender, EventArgs e)
        {
            // Text typed into a combo must match one of its list items; otherwise the user is
            // warned and focus goes back to the combo.
            if (((ComboBox)sender).Text != "" && !ComboUtils.CanAutoCompleteCombo((ComboBox)sender))
            {
                MessageBox.Show("Please Select from the List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                ((ComboBox)sender).Focus();
            }
        }

        private void imgMin_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void EnableDisableButtons(bool[] buttonEnable)
        {
            // The field is readonly and cannot be reassigned, so the incoming flags are copied
            // element by element into the existing four-slot array.
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                ButtonUserRights[i] = buttonEnable[i];
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // When opened on the fly, cancel closes the form and leaves OTFID unset; the two lines
            // after the if still run in both cases.
            if (OnTheFly)
            {
                OnTheFly = false;
                Close();
            }

            FormNavigation.EnableEditing(this, false, ButtonUserRights);
            AddEdit = false;
        }

        // add grid cell images and colors
        private void grdSearch_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The IsActive column holds a boolean; its text form is compared case-insensitively,
            // so "True" shows the active icon and any other value shows the inactive one.
            if (grdSearch.Columns[e.ColumnIndex].Name == "gcIsActive" && e.Value != null)
            {
                if ((e.Value.ToString().ToLower() == "true"))
                {
                    e.Value = GM.ActiveIcon;
                }
                else
                    e.Value = GM.InactiveIcon;
            }
        }

        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {
            // Redrawn on every paint of the entry panel, so the mandatory-field marking stays in
            // place after the panel is invalidated.
            FormBgSettings.SetMandatoryFields(this, e);
        }

        private void RefreshPanel(object sender, EventArgs e)
        {
            // Forces the entry panel to repaint, which calls pnlMain_Paint again.
            pnlMain.Refresh();
        }

        private void FillComboBoxes()
        {
            EAHintText eahint = new EAHintText();
            // Passes 2, the same value RefreshGridSearch sends for the "All" status, and binds
            // HintText as display text and HintTextID as value.
            ComboUtils.FillComboBox(cmbHintTextSearch, eahint.GetHintTextList(2,GV.CompanyID), true, "HintText", "HintTextID");
        }

        private void SaveData()
        {
            EAHintText eahint = new EAHintText();

            eahint.HintTextID = ID;
            eahint.HintText = txtHintText.Text.Trim();
            // UsedAt is stored as the combo's position: 0 All, 1 Voucher, 2 GST Expenses.
            // ValidateData has already rejected -1, so the conversion sees only valid indexes, and
            // FillControls maps the number back the same way.
            eahint.UsedAt = Convert.ToInt32(Convert.ToByte(cmbUsedAt.SelectedIndex));
            eahint.IsActive = Convert.ToBoolean(chkIsActive.Checked);
            eahint.CompanyID = GV.CompanyID;

            eahint.SaveRecord();
            // Reads the ID back after saving, so OTFID and any later save of the same entry use
            // the value SaveRecord leaves on the object.
            ID = eahint.HintTextID;
        }

        private bool IsDuplicateHintText()
        {
            EACommonFunctions CommonFunctions = new EACommonFunctions();
            // Compares the trimmed text within tblEAHintTextMaster for this company; the current
            // ID and the AddEdit flag go along with it.
            return CommonFunctions.CheckDuplicate(AddEdit, "tblEAHintTextMaster", "HintText", txtHintText.Text.Trim(), "HintTextID", ID, "CompanyID",  GV.CompanyID);
        }

        private bool ValidateData()
        {
            // The checks run in order and stop at the first failure, so the database duplicate
            // check is reached only when the text is filled and a "used at" is chosen.
            if (txtHintText.Text.Trim() == "")
            {
                MessageBox.Show("Please Enter HintText Name.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                txtHintText.Focus();
                return false;
            }
            if (cmbUsedAt.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Use", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cmbUsedAt.Focus();
                return false;
            }
            if (IsDuplicateHintText())
            {
                MessageBox.Show("This HintText is Already Exists.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                txtHintText.Focus();
                return false;
            }
            return true;
        }

        private void FillControls()
        {
            EAHintText eahint = new EAHintText();
            DataTable dt = eahint.GetHintTextByID(ID);
            // Only row 0 is read. If the ID finds no row, this throws, and the calling grid
            // handler shows the message in its catch.
            txtHintText.Text = dt.Rows[0]["HintText"].ToString();
            cmbUsedAt.SelectedIndex = Convert.ToInt32(Convert.ToByte(dt.Rows[0]["UsedAt"]));
            chkIsActive.Checked = Convert.ToBoolean(dt.Rows[0]["IsActive"]);
        }

        public void RefreshGridSearch()
        {
            DataTable dt = new DataTable();
            EAHintText eahint = new EAHintText();

            // Status combo index is mapped to a filter code: index 0 (Active) sends 1, index 1
            // (Inactive) sends 0, and "All" or no selection (-1) sends 2.
            dt = eahint.GetHintTextForSearch(cmbHintTextSearch.Text, Convert.ToByte(cmbStatusSearch.SelectedIndex == 0 ? 1 :cmbStatusSearch.SelectedIndex == 1? 0 : 2), GV.CompanyID);
            grdSearch.DataSource = dt;
        }

        #region Button-Grid Functions

        private void frmEAHintTextMaster_KeyPress(object sender, KeyPressEventArgs e)
        {
            //Esc
            if (e.KeyChar == 27 && btnCancel.Enabled == true)
            { btnCancel_Click(sender, e); }
            else if (e.KeyChar == 27 && btnExit.Enabled == true)
            { imgClose_Click(sender, e); }

            //Enter
            else if (e.KeyChar == 13)
            {
                // Enter moves focus to the next control in tab order, as Tab would.
                Control nextControl = GetNextControl(this.ActiveControl, true);
                if (nextControl != null) nextControl.Focus();
            }
        }

        private void btnAddNew_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // Clears the entry controls and reloads the search combo before editing starts; ID
                // 0 then marks the record as new for SaveData and the duplicate check.
                FormNavigation.ClearControls(pnlMain.Controls);
                FormNavigation.EnableEditing(this, true, ButtonUserRights);
                FillComboBoxes();
                ID = 0;

                txtHintText.Focus();
                // Save is enabled only when the user holds right 0.
                if (ButtonUserRights[0] == true) btnSave.Enabled = true;

                AddEdit = true;
            }
            catch (Exception _excep)
            {
                MessageBox.Show(_excep.Message, GV.MsgTitle, MessageBoxButtons.OK);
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
                if (ValidateData())
                {
                    Cursor = Cursors.WaitCursor;
                    SaveData();
                    // Reloads the search combo so a newly saved hint text can be picked from it.
                    FillComboBoxes();

                    // Passes this handler's own sender on. Unless that sender is the Search button
                    // itself, the no-criteria prompt in btnSearch_Click is skipped and the grid
                    // refreshes with no question.
                    btnSearch_Click(sender, e);
                    AddEdit = false;

                    FormNavigation.EnableEditing(this, false, ButtonUserRights);
                    MessageBox.Show("Record Saved Sucessfully.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);

                    if (OnTheFly)
                    {
                        OnTheFly = false;
                        // Hands the saved ID to the caller and closes the form.
                        OTFID = ID;
                        Close();
                    }
                    // Add New stays disabled after a save when the user lacks right 0.
                    if (ButtonUserRights[0] == false) btnAddNew.Enabled = false;
                }
            }
            catch (Exception _excep)
            {
                MessageBox.Show(_excep.Message, GV.MsgTitle, MessageBoxButtons.OK);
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

                //ask only when user clicks butoon
                if (sender.GetType().ToString() == "System.Windows.Forms.Button")
                    if (((Button)sender).Name == "btnSearch")
                        if (cmbStatusSearch.SelectedIndex < 0 && cmbHintTextSearch.Text.Trim() == "")
                            if (MessageBox.Show("Searching without criteria may result in to return large number of records. Do you want to proceed anyhow?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                                return;

                RefreshGridSearch();
                grdSearch.Focus();
            }
            catch (Exception _excep)
            {
                MessageBox.Show(_excep.Message, GV.MsgTitle, MessageBoxButtons.OK);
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

                if (e.RowIndex >= 0)
                {
                    // A double-click on the status column switches the active flag and does not
                    // open the record; the row used is the grid's current row.
                    if (e.ColumnIndex == grdSearch.Columns["gcIsActive"].Index)//Enable/Disable has been clicked 
                    {
                        if (Convert.ToBoolean(grdSearch.CurrentRow.Cells["gcIsActive"].Value) == true)
                        {
                            // Deactivating needs right 2 and a confirmation; afterwards the grid
                            // is reloaded so the icon matches the stored value.
                            if (ButtonUserRights[2] && MessageBox.Show("Are you sure, you want to Deactivate " + this.grdSearch.CurrentRow.Cells["gcCategoryName"].Value + "?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                CommonFunctions cf = new CommonFunctions();
                                cf.ActivateDeactivateRecord(false, "tblEAHintTextMaster", "HintTextID", Convert.ToInt32(grdSearch.CurrentRow.Cells["gcID"].Value.ToString()));
                                RefreshGridSearch();
                            }
                        }
                        else if (ButtonUserRights[1] && MessageBox.Show("Are you sure, you want to Activate " + this.grdSearch.CurrentRow.Cells["gcCategoryName"].Value + "?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            CommonFunctions cf = new CommonFunctions();
                            cf.ActivateDeactivateRecord(true, "tblEAHintTextMaster", "HintTextID", Convert.ToInt32(grdSearch.CurrentRow.Cells["gcID"].Value.ToString()));
                            RefreshGridSearch();
                        }

                    }
                    else
                    {
                        // Any other column loads the record for editing and collapses the search
                        // panel. Save is disabled without right 1, and AddEdit is false so the
                        // duplicate check treats the entry as an existing record.
                        FormNavigation.ClearControls(pnlMain.Controls);
                        ID = Convert.ToInt32(grdSearch.CurrentRow.Cells["gcID"].Value.ToString());
                        FillControls();
                        pnlSearch.Collapse = true;

                        FormNavigation.EnableEditing(this, true, ButtonUserRights);
                        if (ButtonUserRights[1] == false) btnSave.Enabled = false;

                        AddEdit = false;
                    }
                }

            }
            catch (Exception _excep)
            {
                MessageBox.Show(_excep.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }
        //Mouse Hover Functions

        private readonly ToolTip hoverToolTip = new ToolTip();

        /// <summary>
        /// One ToolTip instance is shared by all four hover handlers, and each sets the text for
        /// its own button.
        /// </summary>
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

        private void frmEAHintTextMaster_KeyDown(object sender, KeyEventArgs e)
        {
            // Screen-specific shortcuts are tried first. The checks below run only if none matched
            // and the search panel's height is exactly 27.
            bool accessKeyHandled = FunctionToAccessKeys(sender, e);

            if (pnlSearch.Height == 27 && !accessKeyHandled)//accesible only search panel is collapsed
            {
                if (e.Alt && e.KeyCode == Keys.A)
                { if (btnAddNew.Enabled == true) btnAddNew_Click(sender, e); }
                else if (e.Alt && e.KeyCode == Keys.S)
                { if (btnSave.Enabled == true) btnSave_Click(sender, e); }
                else if (e.Alt && e.KeyCode == Keys.C)
                { if (btnCancel.Enabled == true) btnCancel_Click(sender, e); }
                else if (e.Alt && e.KeyCode == Keys.E)
                { if (btnExit.Enabled == true) imgClose_Click(sender, e); }
            }
        }

        /// <summary>
        /// Runs the screen's Alt shortcut; true when the key was one of them (Alt+A/E on the search
        /// screen, Alt+S/C on the entry screen), whether or not its button was enabled.
        /// </summary>
        private bool FunctionToAccessKeys(object sender, KeyEventArgs e)
        {
            //search screen
            if (btnExit.Visible == true && btnExit.Enabled == true)
            {
                // Alt+A and Alt+E report the key as handled even when the button is disabled, so
                // the fallback in the KeyDown handler does not run them again.
                if (e.Alt && e.KeyCode == Keys.A)
                { if (btnAddNew.Enabled == true) btnAddNew_Click(sender, e); return true; }
                else if (e.Alt && e.KeyCode == Keys.E)
                { if (btnExit.Enabled == true) imgClose_Click(sender, e); return true; }
                else if (e.KeyCode == Keys.F3) { pnlSearch.Collapse = !pnlSearch.Collapse; }
            }
            //entry screen
            else if (btnCancel.Visible == true && btnCancel.Enabled == true)
            {
                // Entry screen: reached only when Exit is hidden or disabled and Cancel is visible
                // and enabled.
                if (e.Alt && e.KeyCode == Keys.S)
                { if (btnSave.Enabled == true) btnSave_Click(sender, e); return true; }
                else if (e.Alt && e.KeyCode == Keys.C)
                { if (btnCancel.Enabled == true) btnCancel_Click(sender, e); return true; }
            }
            // F3 also returns false here after toggling the search panel; the KeyDown fallback
            // tests only Alt keys, so it does nothing more with F3.
            return false;
        }
        private void grdSearch_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter opens the current row for editing in the same way as the double-click
                // handler.
                if (e.KeyCode == Keys.Enter)
                {
                    if (grdSearch.CurrentRow != null)
                    {
                        FormNavigation.ClearControls(pnlMain.Controls);
                        ID = Convert.ToInt32(grdSearch.CurrentRow.Cells["gcID"].Value.ToString());
                        FillControls();
                        pnlSearch.Collapse = true;

                        FormNavigation.EnableEditing(this, true, ButtonUserRights);
                        if (ButtonUserRights[1] == false) btnSave.Enabled = false;

                        AddEdit = false;
                    }
                    // Suppressing the key press stops it from reaching the form's KeyPress
                    // handler, which would otherwise move focus away from the grid.
                    e.SuppressKeyPress = true;
                }
            }
            catch (Exception _excep)
            {
                MessageBox.Show(_excep.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                // The cursor is reset here even though this handler never sets the wait cursor.
                Cursor = Cursors.Arrow;
            }
        }

        private void btnLoadMore_Click(object sender, EventArgs e)
        {
        }

        #endregion
    }
}
