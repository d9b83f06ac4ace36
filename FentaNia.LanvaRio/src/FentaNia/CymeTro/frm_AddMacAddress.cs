/*
 * Maintains the list of machines allowed to run the application: a record of owner name, MAC
 * address and UUID is typed into pnlMain, validated and saved, while pnlSearch lists records by
 * owner for editing or deleting. The field ID links the two halves: Add New sets it to 0, a grid
 * double-click sets it to the chosen record's AMID, and the duplicate check and the save both read
 * it. ButtonUserRights is filled once at load from the user's page rights and decides whether Save
 * and Add New stay enabled after each state change. Keyboard shortcuts for both halves are routed
 * through one form-level handler.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FentaNiaLib.Utilities;
using FentaNia.BLL;
using FentaNia.CymeTroSilverPro;
using FentaNia.LanvaRio;

namespace FentaNia.CymeTro
{
    public partial class frm_AddMacAddress : Form
    {
        FentaNia.BLL.AddMacAddress objForName =new AddMacAddress();
        public string MacID;
        string MacAdd = "";
        /// <summary>
        /// Filled position by position in EnableDisableButtons at load and passed to every
        /// FormNavigation.EnableEditing call; index 0 gates Save after Add New and Add New after a
        /// save, index 1 gates Save after a record is loaded.
        /// </summary>
        private bool[] ButtonUserRights = new bool[4];// 0-save,1-Edit,2-Delete,3-Search
        /// <summary>
        /// Key of the record being edited: 0 after Add New, the row's AMID after a grid
        /// double-click; FillControls, IsDuplicate and SaveData all read it.
        /// </summary>
        long ID;
        AddMacAddress obj = new AddMacAddress();
        public DataTable dsSearch = new DataTable();
        private System.Windows.Forms.ToolTip ToolTip1;

        public frm_AddMacAddress()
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
            FormNavigation.EnableEditing(this, false, ButtonUserRights);
        }
        /// <summary>
        /// Rights must be copied into ButtonUserRights before the final EnableEditing call, which
        /// receives that array; the owner combo is filled here so a search can run before any save.
        /// </summary>
        private void frmSampleMgmt_Load(object sender, EventArgs e)
        {
            FormBgSettings.SetBg(this,"Add Mac Address", UserMgmt.GetUserRightsforPage(GV.UserRights, 2));
            EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 2)));
            FillComboBoxes();
            FormNavigation.EnableEditing(this, false, ButtonUserRights);
        }
        public void btnPrintclick(object sender, EventArgs e)
        {
            MessageBox.Show(((ToolStripMenuItem)sender).Tag.ToString());

        }
        /// <summary>
        /// Copies flags by position instead of replacing the field, so the field stays the
        /// four-element array declared above; an input shorter than four leaves the remaining
        /// rights false.
        /// </summary>
        private void EnableDisableButtons(bool[] buttonEnable)
        {
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                ButtonUserRights[i] = buttonEnable[i];
            }
        }
        private void ComboSearch_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }
        /// <summary>
        /// Leaving the combo with text that matches no list entry shows a prompt and puts focus
        /// back on the combo.
        /// </summary>
        private void ComboSearch_KeyLeave(object sender, EventArgs e)
        {
            if (((ComboBox)sender).Text != "" && !ComboUtils.CanAutoCompleteCombo((ComboBox)sender))
            {
                MessageBox.Show("Please Select From List", GV.MsgTitle, MessageBoxButtons.OK);
                ((ComboBox)sender).Focus();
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
        /// <summary>
        /// Builds a fresh business object from the trimmed text boxes and hands it to its own save
        /// method; AMID carries ID, which is 0 for a record started with Add New and the loaded
        /// AMID otherwise.
        /// </summary>
        void SaveData()
        {
            AddMacAddress obj = new AddMacAddress();
            obj.MacID = txtMacAddress.Text.Trim();
            obj.NameOfOwner = txtNameOfOwner.Text.Trim();
            obj.UUID = txtUUID.Text.Trim();
            obj.AMID = ID;
            obj.SaveAddMacAddress(obj);
            MacAdd = "";
        }
        /// <summary>
        /// Loads the record whose key is in ID and reads the first row of the first table, so an
        /// empty result throws, which the double-click handler shows as a message. After filling,
        /// editing is switched on, and Save is turned off again when the edit right (index 1) is
        /// missing.
        /// </summary>
        private void FillControls()
        {
            DataSet ds = new DataSet();
            ds = new AddMacAddress().GetAddMacAddressByMacID(ID);
            txtMacAddress.Text = ds.Tables[0].Rows[0]["MacID"].ToString();
            ID=Convert.ToInt64(ds.Tables[0].Rows[0]["AMID"].ToString());
            txtUUID.Text = ds.Tables[0].Rows[0]["UUID"].ToString();
            txtNameOfOwner.Text = ds.Tables[0].Rows[0]["NameOfOwner"].ToString();
            FormNavigation.EnableEditing(this, true, ButtonUserRights);
            if (!ButtonUserRights[1]) { btnSave.Enabled = false; }
            txtMacAddress.Focus();
        }
        private void FillComboBoxes()
        {
            ComboUtils.FillComboBox(cmbNameOfOwnerSearch, objForName.GetNameOfOwnerList(),
               true, "NameOfOwner", "AMID");
        }

       /// <summary>
       /// Asks CommonFunctions whether tblAdminMac already holds the trimmed MAC in column MacID,
       /// passing the key column AMID and the current ID alongside the value; the last two
       /// arguments are null.
       /// </summary>
       private bool IsDuplicate()
        {
            CommonFunctions objcom = new CommonFunctions();
            bool duplicate = objcom.CheckDuplicate("tblAdminMac", "MacID", txtMacAddress.Text.Trim(), "AMID", this.ID, null, null);
            return duplicate;

        }
        /// <summary>
        /// Checks run in the order MAC, owner, duplicate and stop at the first failure, focusing
        /// the field concerned; the duplicate query only runs once both text fields are filled, and
        /// the UUID may be left empty.
        /// </summary>
        private bool ValidateData()
        {
            if (txtMacAddress.Text.Trim() == "")
            {
                MessageBox.Show("please enter Mac Address ", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtMacAddress.Focus();
                return false;
            }
            if (txtNameOfOwner.Text.Trim() == "")
            {
                MessageBox.Show("please enter Name Of Owner", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtNameOfOwner.Focus();
                return false;
            }
            if (IsDuplicate())
            {
                MessageBox.Show("Duplicate Mac Address Not Allow", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtMacAddress.Focus();
                return false;
            }
         
            return true;
        }
     
        /// <summary>
        /// Clears the entry panel, switches on editing and reloads the owner combo; resetting ID to
        /// 0 makes the next save and duplicate check treat the entry as a new record.
        /// </summary>
        private void btnAddNew_Click(object sender, EventArgs e)
        {
            FormNavigation.ClearControls(this.pnlMain.Controls);
            FormNavigation.EnableEditing(this, true, ButtonUserRights, ID);
            this.FillComboBoxes();
            MacAdd = "";
            ID = 0;
            txtMacAddress.Focus();
            if (ButtonUserRights[0]) { btnSave.Enabled = true; }
        }
        /// <summary>
        /// The grid and owner combo are reloaded whether or not validation passed, so a newly saved
        /// owner name shows in the search list at once. Any exception, from the duplicate query or
        /// from saving, is shown as its message, and the finally block restores the cursor in every
        /// case.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateData())
                {
                    Cursor = Cursors.WaitCursor;
                    SaveData();
                    MessageBox.Show("Record save successfully ", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Leaves editing mode; without the add right (index 0) Add New is disabled
                    // afterwards.
                    FormNavigation.EnableEditing(this, false, ButtonUserRights, ID);
                    if (!ButtonUserRights[0]) { btnAddNew.Enabled = false; }

                }
                Refereshgrid();
                FillComboBoxes();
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
        /// Replaces the grid's data source with the search result for the trimmed owner text; the
        /// grid's bound columns read AMID, NameOfOwner, MacID, UUID and IsActive from that table.
        /// </summary>
        private void Refereshgrid()
        {
            AddMacAddress colobj = new AddMacAddress();
            DataTable ds = new DataTable();
            ds = colobj.GetAddMacAddressForSearch(cmbNameOfOwnerSearch.Text.Trim());
            grdSearch.DataSource = ds;
        }
        private void btnSearch_Click(object sender, EventArgs e)
        {
                Refereshgrid();
        }

        private void grdSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }
        /// <summary>
        /// Advertises the Alt+F shortcut that FunctionToAccessKeys maps to a search.
        /// </summary>
        private void btnSearch_MouseHover(object sender, EventArgs e)
        {
            if (ToolTip1 == null) { ToolTip1 = new System.Windows.Forms.ToolTip(); }
            ToolTip1.SetToolTip(this.btnSearch, "Search(Alt+F)");

        }
        private void btnPrint_Click(object sender, EventArgs e)
        {

        }
        
        /// <summary>
        /// Only letters, digits and backspace (character 8) get through; every other typed
        /// character is swallowed, including the control characters that Ctrl+V and Ctrl+C produce,
        /// which is why the key handlers below paste and copy by hand.
        /// </summary>
        private void txtMacAddress_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsLetterOrDigit(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }

        }

        /// <summary>
        /// Pasting is done here because the KeyPress filter swallows the Ctrl+V character; text
        /// inserted this way does not pass through that filter.
        /// </summary>
        private void txtMacAddress_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.V && e.Modifiers == Keys.Control)
            {
                (sender as TextBox).Paste();   
            }
        }

        /// <summary>
        /// Same filter as the MAC box, so paste and copy here also go through the KeyDown and KeyUp
        /// handlers.
        /// </summary>
        private void txtUUID_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsLetterOrDigit(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }

        }

        private void txtUUID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.V && e.Modifiers == Keys.Control)
            {
                (sender as TextBox).Paste();
            }
        }

        /// <summary>
        /// The form has KeyPreview on, so this sees keys before the focused control and the
        /// shortcuts work from any field.
        /// </summary>
        private void frm_AddMacAddress_KeyDown(object sender, KeyEventArgs e)
        {
            FunctionToAccessKeys(sender, e);
        }
        /// <summary>
        /// Picks a key map by btnExit.Visible: while it is visible and enabled the browse keys
        /// apply (Alt+A add, Alt+E or Escape close, F3 toggle the search panel, Alt+F search);
        /// otherwise, when Cancel is visible and enabled, the editing keys apply (Alt+S save, Alt+C
        /// or Escape cancel, Enter next field). Add and Save check their own button's Enabled state
        /// first, so a button disabled for lack of rights is not triggered by its shortcut.
        /// </summary>
        private void FunctionToAccessKeys(object sender, KeyEventArgs e)
        {

            if (btnExit.Visible)
            {
                if (btnExit.Enabled)
                {
                    if (e.Alt && e.KeyCode == Keys.A)
                    {
                        if (btnAddNew.Enabled)
                        {
                            btnAddNew_Click(sender, e);
                        }
                    }
                    else if (e.Alt && e.KeyCode == Keys.E)
                    {
                        if (btnExit.Enabled)
                        {
                            imgClose_Click(sender, e);
                           
                        }
                    }
                    else if (e.KeyCode == Keys.F3)
                    {
                        // F3 only toggles the panel and focuses the owner combo; it does not
                        // search.
                        pnlSearch.Collapse = !pnlSearch.Collapse;
                        cmbNameOfOwnerSearch.Focus();
                    }
                    else if (e.Alt && e.KeyCode == Keys.F)
                    {
                        // Alt+F opens a collapsed panel first so the results are visible, then
                        // searches in either case.
                        if (pnlSearch.Collapse)
                        {
                            pnlSearch.Collapse = !pnlSearch.Collapse;
                            btnSearch_Click(sender, e);
                    }
                        else
                        {
                            btnSearch_Click(sender, e);
                }
                    }
                    else if (e.KeyCode == Keys.Escape)
                    {
                        if (btnExit.Enabled)
                        {
                            imgClose_Click(sender, e);
                            
                        }
                    }
                }
            }
            else
            {
                if (btnCancel.Visible)
                {
                    if (btnCancel.Enabled)
                    {
                        if (e.Alt && e.KeyCode == Keys.S)
                        {
                            if (btnSave.Enabled)
                            {
                                btnSave_Click(sender, e);
                            }
                        }
                        else if (e.Alt && e.KeyCode == Keys.C)
                        {
                            if (btnCancel.Enabled)
                            {
                                btnCancel_Click(sender, e);
                            }
                        }
                        else if (e.KeyCode == Keys.Escape)
                        {
                            btnCancel_Click(sender, e);
                        }
                        else if (e.KeyCode == Keys.Return)
                        {
                            SelectNextControl(this.ActiveControl, true, true, true, true); //this will send the cursor to the next control.
                        }
                    }
                }
            }
        }

        private void grdSearch_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// The first loop only asks whether any row is checked and stops at the first one; the
        /// second collects every checked row's AMID into a comma-separated list, for example
        /// checked AMIDs 4 and 9 give "4,9," trimmed to "4,9", sent in one delete call. An empty
        /// grid does nothing and shows no message.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            string strQueryIDs = "";
            bool chkStatus = false;
            if (grdSearch.Rows.Count > 0)
            {
                for (int j = 0; j < grdSearch.Rows.Count; j++)
                {
                    chkStatus = Convert.ToBoolean(grdSearch.Rows[j].Cells["gcchk"].Value);
                    if (chkStatus)
                    {
                        break;
                    }
                }
                if (chkStatus)
                {
                    if (MessageBox.Show("Are you sure you want to Delete ?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        for (int i = 0; i < grdSearch.Rows.Count; i++)
                        {
                            if (Convert.ToBoolean(grdSearch.Rows[i].Cells["gcchk"].Value) == true)
                            {
                                strQueryIDs = strQueryIDs + grdSearch.Rows[i].Cells["gcAMID"].Value + ",";
                            }
                        }
                        strQueryIDs = strQueryIDs.TrimEnd(new char[] { ',' });
                        obj.DeleteMacAddress(strQueryIDs);
                        // Clearing chkAll runs its handler, which unchecks every row before the
                        // grid is reloaded.
                        chkAll.Checked = false;
                        btnSearch_Click(sender, e);
                    }
                }
                else
                {
                    MessageBox.Show("Please Select Atleast One Record !!", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Row index -1 is the header, so header double-clicks are ignored; the key comes from the
        /// hidden gcAMID column of the current row.
        /// </summary>
        private void grdSearch_CellDoubleClick_1(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                {
                    ID = Convert.ToInt64(grdSearch.CurrentRow.Cells["gcAMID"].Value.ToString());
                    FillControls();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Only clicks on the image column gcDelete act here; the row is removed by its AMID alone,
        /// without touching ID or the entry fields, and the grid is then reloaded.
        /// </summary>
        private void grdSearch_CellContentClick_1(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                if (grdSearch.Columns[e.ColumnIndex].Name == "gcDelete")
                {
                    if (MessageBox.Show("Are you sure you want to Delete " + grdSearch.CurrentRow.Cells["gcNameOfOwner"].Value.ToString() + " MAC OR UUID ?",
                            GV.MsgTitle,
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        AddMacAddress objCommon = new AddMacAddress();
                        objCommon.DeleteAddMacAddressForUpdate(grdSearch.CurrentRow.Cells["gcAMID"].Value.ToString());
                        btnSearch_Click(sender, e);
                    }
                }
            }
        }

        /// <summary>
        /// Sets every row's check cell to match chkAll; rows loaded by a later search take their
        /// check state from the bound IsActive column instead.
        /// </summary>
        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAll.Checked)
            {
                foreach (DataGridViewRow dr in grdSearch.Rows)
                {
                    ((DataGridViewCheckBoxCell)dr.Cells["gcchk"]).Value = (chkAll.Checked = true);
                }
            }
            else
            {
                foreach (DataGridViewRow dr in grdSearch.Rows)
                {
                    ((DataGridViewCheckBoxCell)dr.Cells["gcchk"]).Value = (chkAll.Checked = false);
                }
            }
        }

        /// <summary>
        /// Copying is done here because the KeyPress filter swallows the Ctrl+C character.
        /// </summary>
        private void txtMacAddress_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.C && e.Modifiers == Keys.Control)
            {
                (sender as TextBox).Copy();
            }
        }

        private void txtUUID_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.C && e.Modifiers == Keys.Control)
            {
                (sender as TextBox).Copy();
            }
        }
    }
}
