/*
 * Lets a user create, edit, search and activate or deactivate account groups, each with a name, a
 * parent group and an active flag. Load sets the language captions, copies the user's rights for
 * this page into ButtonUserRights and fills the parent-group list. FormNavigation.EnableEditing
 * then switches the form between browsing and editing using those rights. Add New, or a
 * double-click on a grid edit cell, enters editing and sets AcTypeID. Save validates, stores
 * through the business layer and runs the search again, while Cancel returns to browsing. When
 * IsAccLedger is set, the form opens straight into adding and closes after one save or cancel.
 */
using System;
using System.Windows.Forms;
using System.Data;
using FentaNia.BLL;
using FentaNia.BOProperties;
using FentaNia.LanvaRio.Properties;
using System.Drawing;
using FentaNiaLib.Utilities;
using UserMgmt = FentaNia.BLL.UserMgmt;

namespace FentaNia.LanvaRio
{
    public partial class frmAccountGroup : Form
    {
        #region Declaration
        /// <summary>
        /// True only while a row picked from the grid is being edited; Add New, Save and Cancel set
        /// it back to false.
        /// </summary>
        private bool AddEdit = false;
        private int CompanyID;
        /// <summary>
        /// Identity of the group on screen, with 0 meaning a new group. SaveData overwrites it with
        /// the value the save returns, and IsDuplicate then reads that result.
        /// </summary>
        public int AcTypeID = 0;
        /// <summary>
        /// When true the form acts as a single-entry dialog: Load starts Add New and disables its
        /// button, and both Save and Cancel close the form.
        /// </summary>
        public bool IsAccLedger = false;

        /// <summary>
        /// Shared instance used only for reads (the grid list and the single-row fetch); SaveData
        /// builds its own instance for each save.
        /// </summary>
        FentaNia.BLL.AccountGroup objAcGroup = new FentaNia.BLL.AccountGroup();

        /// <summary>
        /// Four rights flags for this page. The code uses slot 0 to allow saving a new group, slot
        /// 1 to allow saving edits and reactivating, and slot 2 to allow deactivating.
        /// </summary>
        bool[] ButtonUserRights = new bool[4];
        private ToolTip tpButtons = new ToolTip();
        #endregion

        #region Form
        public frmAccountGroup()
        {
            InitializeComponent();
            this.Disposed += delegate { tpButtons.Dispose(); };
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
        /// Routes shortcuts by mode. A usable Exit button means browsing: Alt+A adds, Alt+E exits,
        /// F3 toggles the search panel and Alt+F searches. Otherwise a usable Cancel button means
        /// editing: Alt+S saves, Alt+C cancels and Enter moves on. Apart from F3, each key acts
        /// only if its button is enabled, so the rights applied to buttons also govern the keys.
        /// </summary>
        private void FunctionToAccessKeys(object sender, KeyEventArgs e)
        {
            if (btnExit.Visible == true && btnExit.Enabled == true)
            {
                if (e.Alt == true && e.KeyCode == Keys.A)
                {
                    if (btnAddNew.Enabled == true)
                    {
                        btnAddNew.Focus();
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
                    cmbNameSearch.Focus();
                    pnlSearch.Collapse = !pnlSearch.Collapse;
                }
                else if (e.Alt == true && e.KeyCode == Keys.F)
                {
                    if (btnSearch.Enabled == true)
                    {
                        btnSearch_Click(sender, e);
                    }
                }
            }
            else if (btnCancel.Visible == true && btnCancel.Enabled == true)
            {
                if (e.Alt == true && e.KeyCode == Keys.S)
                {
                    btnSave.Focus();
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
                else if (e.KeyCode == System.Windows.Forms.Keys.Return)
                {
                    // Moves to the next tab stop, looking inside nested containers and wrapping
                    // from the last control to the first.
                    this.SelectNextControl(this.ActiveControl, true, true, true, true);
                }
            }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Answering No leaves the form as it is, still in editing mode.
            if (MessageBox.Show("Are you sure you want to Cancel?", "Confirm exit", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;
            if (IsAccLedger == true)
            {
                Close();
                return;
            }
            FormNavigation.EnableEditing(this, false, ButtonUserRights);
            AddEdit = false;
        }
        /// <summary>
        /// Rights must be copied into ButtonUserRights before EnableEditing and Add New read them,
        /// so this order matters. Any exception is shown in a message box, and the cursor is
        /// restored in every case.
        /// </summary>
        private void frmAccountGroupMgmt_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                SetLabelText(Convert.ToByte(GV.LanguageID));
                FormBgSettings.SetBg(this, this.lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 10), Convert.ToByte(GV.LanguageID));

                EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 10)));
                FillComboBoxes();
                FormNavigation.EnableEditing(this, false, ButtonUserRights);

                if (IsAccLedger == true)
                {
                    btnAddNew_Click(sender, e);
                    btnAddNew.Enabled = false;
                }
                // Lets the form's KeyDown and KeyPress handlers see keys before the focused
                // control does, so the shortcuts work from any field.
                this.KeyPreview = true;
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
        /// Takes captions from the label set for the given language; any other ID keeps the
        /// designer texts. Only Gujarati also relabels the search panel, the status label and the
        /// grid headers, so English and Hindi keep the designer's texts there.
        /// </summary>
        private void SetLabelText(byte LanguageID)
        {
            if (LanguageID == (byte)LanguageOption.Guj)
            {
                lblFormCaption.Text = GujaratiLabel._223;
                lblUnderGroup.Text = GujaratiLabel._841;
                lblName.Text = GujaratiLabel._47;
                chkIsActive.Text = GujaratiLabel._30;
                pnlSearch.HeaderText = GujaratiLabel._85;
                lblNameSearch.Text = GujaratiLabel._19;
                lblStatus.Text = GujaratiLabel._44;
                grdSearch.Columns["gcAcTypeName"].HeaderText = GujaratiLabel._839;
                grdSearch.Columns["gcUnderGroupName"].HeaderText = GujaratiLabel._841;
            }
            else if (LanguageID == (byte)LanguageOption.Eng)
            {
                lblFormCaption.Text = EnglishLabel._223;
                lblUnderGroup.Text = EnglishLabel._222;
                lblName.Text = EnglishLabel._47;
                chkIsActive.Text = EnglishLabel._30;

            }
            else if (LanguageID == (byte)LanguageOption.Hin)
            {
                lblFormCaption.Text = HindiLabel._223;
                lblUnderGroup.Text = HindiLabel._222;
                lblName.Text = HindiLabel._47;
                chkIsActive.Text = HindiLabel._30;
            }
        }
        /// <summary>
        /// Copies the flags one by one. An input longer than four entries would throw, and a
        /// shorter one leaves the remaining flags false.
        /// </summary>
        private void EnableDisableButtons(bool[] buttonEnable)
        {
            for (int i = 0; i < buttonEnable.Length; i++)
                ButtonUserRights[i] = buttonEnable[i];
        }
        /// <summary>
        /// Shows an image in place of the bound IsActive value. Text equal to "true" in any case
        /// shows the active image; a Boolean true prints as "True" and matches. Every other
        /// non-null value shows the inactive image, and null is left untouched.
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
        private void ComboSearch_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }
        /// <summary>
        /// On leaving a search combo whose text CanAutoCompleteCombo rejects, this warns and
        /// returns focus, so the user must pick a listed entry or clear the text.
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
        #endregion
        #region Private Methods
        /// <summary>
        /// Runs after SaveData. A zero AcTypeID coming back from the save is reported as an
        /// existing group, focus goes to the name, and the save flow stops.
        /// </summary>
        private bool IsDuplicate()
        {
            if (AcTypeID == 0)
            {
                MessageBox.Show("This Group Already exists!", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtName.Focus();
                return true;
            }
            return false;
        }
        /// <summary>
        /// Builds a fresh business object from the screen fields and saves it. The returned ID
        /// replaces AcTypeID, and btnSave_Click relies on that to detect duplicates.
        /// </summary>
        private void SaveData()
        {
            FentaNia.BLL.AccountGroup objAcTypeInfo = new FentaNia.BLL.AccountGroup();
            objAcTypeInfo.CompID = GV.CompanyID;
            objAcTypeInfo.AcTypeID = AcTypeID;
            objAcTypeInfo.AcTypeName = txtName.Text.Trim();
            objAcTypeInfo.UnderGroup = Convert.ToInt64(cmbUnderGroup.SelectedValue);
            objAcTypeInfo.IsActive = chkIsActive.Checked;
            objAcTypeInfo.AcTypeNickName = cmbUnderGroup.Text;
            // With nothing selected, SelectedIndex is -1, so 0 is passed to
            // GetCustomerGroupTypeTypeID instead of a null value.
            objAcTypeInfo.AcTypeIDEasy = GM.GetCustomerGroupTypeTypeID(Convert.ToInt32(cmbUnderGroup.SelectedIndex < 0 ? 0 : cmbUnderGroup.SelectedValue));
            AcTypeID = objAcTypeInfo.SaveAccountGroupType();
        }
        /// <summary>
        /// Reads only the first row returned for AcTypeID. An empty result throws, and the caller's
        /// catch shows the message.
        /// </summary>
        private void FillControls()
        {
            DataTable dtAcGroup = new DataTable();
            dtAcGroup = objAcGroup.GetAccountGroupNameListByID(GV.CompanyID, AcTypeID);
            txtName.Text = dtAcGroup.Rows[0]["AcTypeNm"].ToString();
            // Selecting by value needs the parent list to be filled already; Load fills it, and so
            // does Add New.
            cmbUnderGroup.SelectedValue = Convert.ToInt32(dtAcGroup.Rows[0]["UnderGroup"]);
            chkIsActive.Checked = Convert.ToBoolean(dtAcGroup.Rows[0]["IsActive"]);
        }
        /// <summary>
        /// Binds the parent-group list, showing AcTypeNm with AcTypeID as the value. The rows come
        /// from GM.GetCustomerTypeByTypeID for the current GV.WithMfg and GV.BranchEnabled
        /// settings.
        /// </summary>
        private void FillComboBoxes()
        {
            ComboUtils.FillComboBox(cmbUnderGroup, GM.GetCustomerTypeByTypeID(GV.WithMfg, GV.BranchEnabled), true, "AcTypeNm", "AcTypeID");
        }
        private void RefreshCombo()
        {
        }
        /// <summary>
        /// Requires a non-blank name and a selected parent group. On the first failure it shows a
        /// message, focuses that field and returns false, so SaveData is never reached.
        /// </summary>
        private bool ValidateData()
        {
            if (txtName.Text.Trim() == "")
            {
                MessageBox.Show("Please Enter Name.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtName.Focus();
                return false;
            }
            if (cmbUnderGroup.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Group.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbUnderGroup.Focus();
                return false;
            }
            return true;
        }
        private void RefreshGrid()
        {
            DataTable dtPayTerm = new DataTable();
            // The status combo index is mapped to the value sent: Active (0) sends 1, Inactive (1)
            // sends 0, and All (2) or no selection (-1) sends 2. A null name selection converts to
            // 0.
            dtPayTerm = objAcGroup.GetAccountGroupNameList(GV.CompanyID, Convert.ToInt64(cmbNameSearch.SelectedValue), Convert.ToByte(cmbStatusSearch.SelectedIndex == 0 ? 1 : cmbStatusSearch.SelectedIndex == 1 ? 0 : 2));
            grdSearch.DataSource = dtPayTerm;
        }
        private void frmAccountGroup_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Escape cancels an edit first, and closes the form only when Cancel is disabled.
            if (e.KeyChar == (char)Keys.Escape && btnCancel.Enabled == true)
            {
                btnCancel_Click(sender, e);
            }
            else if (e.KeyChar == (char)Keys.Escape && btnExit.Enabled == true)
            {
                imgClose_Click(sender, e);
            }
        }
        private void frmAccountGroup_KeyDown(object sender, KeyEventArgs e)
        {
            // 27 is the search panel's height in the designer, where it starts collapsed. At that
            // height Alt+S and Alt+C drive the edit panel, while a taller, expanded panel takes
            // Alt+F as a search.
            if (pnlSearch.Height == 27)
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
            }
            else if (pnlSearch.Height > 27)
            {
                if (e.Alt == true && e.KeyCode == Keys.F)
                {
                    if (btnSearch.Enabled == true)
                    {
                        btnSearch_Click(sender, e);
                    }
                }
            }
            else
            {
                // Reached only when the panel is shorter than 27. Alt+F expands a collapsed panel
                // before searching.
                if (e.Alt == true && e.KeyCode == Keys.F)
                {
                    if (pnlSearch.Collapse == true)
                    {
                        pnlSearch.Collapse = !pnlSearch.Collapse;
                        btnSearch_Click(sender, e);
                    }
                    else
                    {
                        btnSearch_Click(sender, e);
                    }
                }
            }
        }
        #endregion
        #region Key Press
        private void cmbUnderGroup_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                txtName.Focus();
            }
        }
        private void txtName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                chkIsActive.Focus();
            }
        }
        #endregion
        #region Button Clicks
        /// <summary>
        /// Clears and enables the edit panel and reloads the parent list, then sets the defaults
        /// for a new group. The active box is checked and AcTypeID is set to 0.
        /// </summary>
        private void btnAddNew_Click(object sender, EventArgs e)
        {
            FormNavigation.ClearControls(pnlMain.Controls);
            FormNavigation.EnableEditing(this, true, ButtonUserRights);
            FillComboBoxes();
            if (ButtonUserRights[0] == true)
            {
                btnSave.Enabled = true;
            }
            AddEdit = false;
            chkIsActive.Checked = true;
            AcTypeID = 0;
            cmbUnderGroup.Focus();
        }
        /// <summary>
        /// Validate, save, then check the returned ID. Only a non-zero ID leads to leaving edit
        /// mode, the success message and the cache refresh. In single-entry mode the form then
        /// closes; otherwise the search runs again so the saved group appears.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                if (ValidateData() == true)
                {
                    int prevAcTypeID = AcTypeID;
                    SaveData();
                    if (IsDuplicate())
                    {
                        AcTypeID = prevAcTypeID;
                        return;
                    }
                    RefreshCombo();
                    FormNavigation.EnableEditing(this, false, ButtonUserRights);
                    MessageBox.Show("Record saved successfully", Program.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    GM.RefreshInitialTable(false, false, true, false, false, false);
                    if (IsAccLedger == true)
                    {
                        Close();
                        return;
                    }
                    AddEdit = false;
                    // Without the add right, Add New stays disabled once the form is back to
                    // browsing.
                    if (ButtonUserRights[0] != true)
                    {
                        btnAddNew.Enabled = false;
                    }
                    btnSearch_Click(sender, e);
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
        /// Reloads the grid with the current filters, then selects and focuses the first row, or
        /// reports that nothing matched.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                RefreshGrid();
                if (grdSearch.Rows.Count > 0)
                {
                    grdSearch.Rows[0].Selected = true;
                    grdSearch.Focus();
                }
                else
                {
                    MessageBox.Show("No Records Found", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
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
        /// The edit column loads the row into the edit panel, and the status column flips the
        /// active flag after a confirmation. Header double-clicks have row index -1 and are
        /// ignored.
        /// </summary>
        private void grdSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                if (e.RowIndex >= 0)
                {
                    if (grdSearch.Columns[e.ColumnIndex].Name == "gcEdit")
                    {
                        FormNavigation.ClearControls(pnlMain.Controls);
                        // AcTypeID must be set before FillControls, which reads it.
                        AcTypeID = Convert.ToInt32(grdSearch.Rows[e.RowIndex].Cells["gcAcTypeID"].Value);
                        FillControls();
                        FormNavigation.EnableEditing(this, true, ButtonUserRights);
                        // Without the edit right the fields still open, but Save is disabled, so
                        // changes cannot be stored.
                        if (ButtonUserRights[1] != true)
                        {
                            btnSave.Enabled = false;
                        }
                        AddEdit = true;
                    }
                    else if (grdSearch.Columns[e.ColumnIndex].Name == "gcIsActive")
                    {
                        // The bound flag decides the direction. Deactivating needs right slot 2
                        // and activating needs slot 1; without the right, nothing happens and no
                        // message appears.
                        if (Convert.ToBoolean(grdSearch.CurrentRow.Cells["gcIsActive"].Value) == true)
                        {
                            if (ButtonUserRights[2] == true && MessageBox.Show("Are you sure, you want to Deactivate " + grdSearch.CurrentRow.Cells["gcAcTypeName"].Value.ToString() + "?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                CommonFunctions objcf = new CommonFunctions();
                                objcf.ActivateDeactivateRecord(false, "AcType", "AcTypeID", Convert.ToInt32(grdSearch.CurrentRow.Cells["gcAcTypeID"].Value.ToString()));
                                // Searching again redraws the status icon and applies the status
                                // filter to the changed row.
                                btnSearch_Click(sender, e);
                            }
                        }
                        else
                        {
                            if (ButtonUserRights[1] == true && MessageBox.Show("Are you sure, you want to Activate " + grdSearch.CurrentRow.Cells["gcAcTypeName"].Value.ToString() + "?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                CommonFunctions objcf = new CommonFunctions();
                                objcf.ActivateDeactivateRecord(true, "AcType", "AcTypeID", Convert.ToInt32(grdSearch.CurrentRow.Cells["gcAcTypeID"].Value.ToString()));
                                btnSearch_Click(sender, e);
                            }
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
        #endregion

        #region ButtonMouseOver
        /// <summary>
        /// Each hover attaches a tooltip that names the shortcut the key handlers give this button.
        /// </summary>
        private void btnSave_MouseHover(object sender, EventArgs e)
        {
            tpButtons.SetToolTip(btnSave, "Save(Alt+S)");
        }
        private void btnCancel_MouseHover(object sender, EventArgs e)
        {
            tpButtons.SetToolTip(btnCancel, "Cancel(Alt+C)");
        }
        private void btnAddNew_MouseHover(object sender, EventArgs e)
        {
            tpButtons.SetToolTip(btnAddNew, "AddNew(Alt+A)");
        }
        private void btnExit_MouseHover(object sender, EventArgs e)
        {
            tpButtons.SetToolTip(btnExit, "Exit(Alt+E)");
        }
        private void btnSearch_MouseHover(object sender, EventArgs e)
        {
            tpButtons.SetToolTip(btnSearch, "Search(Alt+F)");
        }
        #endregion
    }
}
