/*
 * Runs the account sub-group screen from load to save. On load it applies the chosen language,
 * draws the window frame, records the user's rights for the page, fills the sub group search list
 * and leaves the form in browse mode. Search criteria become one business-layer call whose table
 * is bound to grdSearch. Double-clicking a row either flips its active flag or loads the record
 * into pnlMain for editing. Save validates the input, writes it, then reloads the lists and the
 * grid. The methods share ID and ButtonUserRights, and keyboard shortcuts are routed by whether
 * Exit or Cancel is showing.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using FentaNia.BLL;

using FentaNiaLib.Utilities;
namespace FentaNia.LanvaRio
{
    public partial class frmAccountSubGroup : Form
    {
        /// <summary>
        /// Per-page permission flags copied in by EnableDisableButtons. In the shown code index 0
        /// gates Save on Add New, index 1 gates activating a row and saving an edit, and index 2
        /// gates deactivating a row.
        /// </summary>
        private bool[] ButtonUserRights = new bool[4];
        DataTable dtItemList = new DataTable();

        /// <summary>
        /// Key of the record last loaded from the grid. SaveData writes it into the saved object,
        /// and IsDuplicate passes it together with the key column name.
        /// </summary>
        public long ID;
        public bool AddEdit = false;
        private ToolTip toolTip = new ToolTip();

        #region Constructor
        public frmAccountSubGroup()
        {
            InitializeComponent();
            this.Disposed += delegate { toolTip.Dispose(); };
        }
        #endregion

        #region[Form Event]
        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Leaves edit mode and shows Exit again. FunctionToAccessKeys relies on Exit being visible
        /// to treat later keys as browse-mode shortcuts.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            FormNavigation.EnableEditing(this, false, ButtonUserRights);
            btnExit.Visible = true;
        }
        /// <summary>
        /// SetLabelText must run before SetBg, because SetBg receives the translated caption from
        /// lblFormCaption.Text. The rights array has to be copied before the closing EnableEditing
        /// call, which reads ButtonUserRights.
        /// </summary>
        private void frmAccountSubGroupMgmt_Load(object sender, EventArgs e)
        {
            try
            { 
                this.Cursor = Cursors.WaitCursor;
                SetLabelText();
                FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 2), GV.LanguageID);
                bool[] RightArry = UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 2));
                EnableDisableButtons(RightArry);
                FillComboBoxes();
                // Index 2 is "All", so the first search returns active and inactive rows unless
                // the user changes it.
                cmbStatusSrch.SelectedIndex = 2;
                FormNavigation.EnableEditing(this, false, ButtonUserRights);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                // Runs whether loading succeeds or fails, so the wait cursor is always cleared.
                this.Cursor = Cursors.Arrow;
            }
        }
        /// <summary>
        /// Message texts filled by SetLabelText for the current language. SaveMsg has no
        /// initializer and stays null if no language branch matches, while the others start as
        /// empty strings.
        /// </summary>
        string SaveMsg, SearchMsg = "", AreyousureyouwantoDeactivate = "", AreyousureyouwanttoActivate = "", AreyousureyouwanttoDeactivateLast = "", AreyousureyouwanttoActivatelast = "", QuestionMark = "",PleaseSelectAccountGroup="",PleaseEnterSubGroup="",SubGroupNameIsAlreadyExists="";
        /// <summary>
        /// Picks one label set by GV.LanguageID: 0, 1 or 2. Any other value changes nothing, so the
        /// designer's English texts remain and the message strings keep their initial values.
        /// </summary>
        void SetLabelText()
        {
            if (GV.LanguageID == 0)
            {
                lblFormCaption.Text = GujaratiLabel._463;
                // Chained assignment gives the edit label, the search label and the grid column
                // header the same translated text.
                lblAccountGroup.Text = lblAccountGroupSrch.Text = grdSearch.Columns["gcAccountGroup"].HeaderText = GujaratiLabel._223;
                lblSubGroup.Text = lblSubGroupSrch.Text = grdSearch.Columns["gcSubGroup"].HeaderText = GujaratiLabel._606;
                chkIsActive.Text = GujaratiLabel._30;
                pnlSearch.HeaderText = GujaratiLabel._85;
                lblStatusSrch.Text = GujaratiLabel._44;
                SaveMsg = GujaratiLabel._32;
                SearchMsg = GujaratiLabel._137;
                AreyousureyouwantoDeactivate = GujaratiLabel._96;
                AreyousureyouwanttoDeactivateLast = GujaratiLabel._97;
                AreyousureyouwanttoActivate = GujaratiLabel._96;
                AreyousureyouwanttoActivatelast = GujaratiLabel._434;
                PleaseSelectAccountGroup = GujaratiLabel._464;
                PleaseEnterSubGroup = GujaratiLabel._464;
                SubGroupNameIsAlreadyExists = GujaratiLabel._466;
            }
            else if (GV.LanguageID == 1)
            {
                lblFormCaption.Text = EnglishLabel._463;
                lblAccountGroup.Text = lblAccountGroupSrch.Text = grdSearch.Columns["gcAccountGroup"].HeaderText = EnglishLabel._223;
                lblSubGroup.Text = lblSubGroupSrch.Text = grdSearch.Columns["gcSubGroup"].HeaderText = EnglishLabel._606;
                chkIsActive.Text = EnglishLabel._30;
                pnlSearch.HeaderText = EnglishLabel._85;
                lblStatusSrch.Text = EnglishLabel._44;
                SaveMsg = EnglishLabel._32;
                SearchMsg = EnglishLabel._137;
                // In this branch the prefix already joins both label parts, and the "Last" strings
                // are never set, so they stay empty. The confirmation dialogs therefore end with
                // QuestionMark and a blank suffix.
                AreyousureyouwantoDeactivate = EnglishLabel._96 + EnglishLabel._97;
                AreyousureyouwanttoActivate = EnglishLabel._96 + EnglishLabel._434;
                // QuestionMark is set only in this branch, so in the other two languages it adds
                // nothing between the sub group name and the suffix.
                QuestionMark = EnglishLabel._605;
                PleaseSelectAccountGroup = EnglishLabel._464;
                PleaseEnterSubGroup = EnglishLabel._464;
                SubGroupNameIsAlreadyExists = EnglishLabel._466;
            }
            else if (GV.LanguageID == 2)
            {
                lblFormCaption.Text = HindiLabel._463;
                lblAccountGroup.Text = lblAccountGroupSrch.Text = grdSearch.Columns["gcAccountGroup"].HeaderText = HindiLabel._223;
                lblSubGroup.Text = lblSubGroupSrch.Text = grdSearch.Columns["gcSubGroup"].HeaderText = HindiLabel._606;
                chkIsActive.Text = HindiLabel._30;
                pnlSearch.HeaderText = HindiLabel._85;
                lblStatusSrch.Text = HindiLabel._44;
                SaveMsg = HindiLabel._32;
                SearchMsg = HindiLabel._137;
                AreyousureyouwantoDeactivate = HindiLabel._96;
                AreyousureyouwanttoDeactivateLast = HindiLabel._97;
                AreyousureyouwanttoActivate = HindiLabel._96;
                AreyousureyouwanttoActivatelast = HindiLabel._434;
                PleaseSelectAccountGroup = HindiLabel._464;
                PleaseEnterSubGroup = HindiLabel._464;
                SubGroupNameIsAlreadyExists = HindiLabel._466;
            }
        }

        private void frmAccountSubGroup_KeyDown(object sender, KeyEventArgs e)
        {
            FunctionToAccessKeys(sender, e);
        }

        /// <summary>
        /// Copies the flags element by element into the fixed four-slot array. An input longer than
        /// four throws IndexOutOfRangeException. A shorter input leaves the remaining slots false.
        /// </summary>
        void EnableDisableButtons(bool[] buttonEnable)
        {
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                ButtonUserRights[i] = buttonEnable[i];
            }
        }

        /// <summary>
        /// Replaces the raw IsActive value with an icon before it is drawn. A value whose text is
        /// "true" in any letter case gets the active image. Any other non-null value, such as
        /// "False", gets the inactive image. A null value is left as it is. The two images are made
        /// once and shared.
        /// </summary>
        private void grdSearch_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (grdSearch.Columns[e.ColumnIndex].Name == "gcIsActive")
            {
                if (e.Value != null)
                {
                    if (e.Value.ToString().ToLower() == "true")
                        e.Value = GM.ActiveIcon;
                    else
                        e.Value = GM.InactiveIcon;
                }
            }
        }

       
        /// <summary>
        /// Runs on every repaint of pnlMain and hands the paint arguments to SetMandatoryFields, so
        /// whatever that method draws is redrawn each time.
        /// </summary>
        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {
            FormBgSettings.SetMandatoryFields(this, e);
        }
        /// <summary>
        /// Refresh invalidates and repaints pnlMain at once, which runs pnlMain_Paint again.
        /// </summary>
        private void RefreshPanel(object sender, EventArgs e)
        {
            pnlMain.Refresh();
        }
        #endregion

        #region[Database Operations]
        /// <summary>
        /// Copies the edit controls into a business object and saves it in one call. The group key
        /// comes from SelectedValue, and ValidateData has already ensured an item is selected. The
        /// name is trimmed in the same way IsDuplicate trims it, so both see the same text.
        /// </summary>
        void SaveData()
        {
            AccountSubGroup oAccountSubGroup = new AccountSubGroup();
            FentaNia.BOProperties.AccountSubGroup oBOAccountSubGroup = new AccountSubGroup();
            oBOAccountSubGroup.AccSubGroupID = ID;
            oBOAccountSubGroup.GrpID = Convert.ToInt32(cmbAccountGroup.SelectedValue);
            oBOAccountSubGroup.SubGroup = txtSubGroup.Text.Trim();
            oBOAccountSubGroup.IsActive = Convert.ToBoolean(chkIsActive.Checked);
            oBOAccountSubGroup.CompID = GV.CompanyID;
          
            oAccountSubGroup.SaveAccountSubGroup(oBOAccountSubGroup);
           
        }
      
        void FillComboBoxes()
        {
            FentaNia.BLL.Account objAccount = new FentaNia.BLL.Account();
            AccountSubGroup objAccountSubGroup = new AccountSubGroup();
            ComboUtils.FillComboBox(cmbAccountGroup, GM.GetCustomerTypeByTypeID(GV.WithMfg, GV.BranchEnabled), true, "AcTypeNm", "AcTypeID");
            ComboUtils.FillComboBox(cmAccountGroupSrch, GM.GetCustomerTypeByTypeID(GV.WithMfg, GV.BranchEnabled), true, "AcTypeNm", "AcTypeID");
            RefreshCombo();
        }
     
        /// <summary>
        /// Loads the sub group search combo with a list that does not depend on any account group
        /// (group argument 0). It uses SubGroupName for display and SubGroupID as the value.
        /// </summary>
        void RefreshCombo()
        {
            AccountSubGroup objAccountSubGroup = new AccountSubGroup();
            ComboUtils.FillComboBox(cmbSubGroupSrch, objAccountSubGroup.GetAccountSubGroupList(2, 0, GV.CompanyID), true, "SubGroupName", "SubGroupID");
        }
     
        /// <summary>
        /// Checks in order: account group chosen, name not blank after trimming, then name not
        /// already used. It stops at the first failure, shows that message and focuses the control
        /// at fault.
        /// </summary>
        bool ValidateData()
        {
            if (cmbAccountGroup.SelectedIndex < 0)
            { 
                MessageBox.Show(PleaseSelectAccountGroup, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand); 
                cmbAccountGroup.Focus(); return false; 
            }
            if (txtSubGroup.Text.Trim() == "")
            { 
                MessageBox.Show(PleaseEnterSubGroup, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand); 
                txtSubGroup.Focus(); return false; 
            }
            if (IsDuplicate())
            { 
                MessageBox.Show(SubGroupNameIsAlreadyExists, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand); 
                txtSubGroup.Focus(); return false; 
            }
            return true;
        }
        /// <summary>
        /// Replaces the sub group search list with one fetched for the selected account group. When
        /// nothing is selected (index -1) the current list is kept.
        /// </summary>
        void SetSubGroup()
        {
            if (cmAccountGroupSrch.SelectedIndex >= 0)
                ComboUtils.FillComboBox(cmbSubGroupSrch, new AccountSubGroup().GetAccountSubGroupList(1,Convert.ToInt32(cmAccountGroupSrch.SelectedValue),GV.CompanyID), true, "SubGroupName", "SubGroupID");
        }
        #endregion

        #region[Utility Function]
        /// <summary>
        /// Passes the table, the name column, the trimmed name, the key column with the current ID,
        /// and the company column with GV.CompanyID to CheckDuplicate, so the lookup is limited to
        /// the signed-in company.
        /// </summary>
        bool IsDuplicate()
        {
            CommonFunctions objCommon = new CommonFunctions();
            return objCommon.CheckDuplicate("tblAccountSubGroup", "SubGroup", txtSubGroup.Text.Trim(), "AccSubGroupID", ID, "CompID", GV.CompanyID);
        }

        /// <summary>
        /// Called for every key the form sees, since KeyPreview is on. Exit being visible and
        /// enabled means browse mode, with Alt+A, Alt+E, F3 and Escape. Otherwise, Cancel being
        /// visible and enabled means edit mode, with Alt+S, Alt+F, Alt+C, Escape and Enter. In any
        /// other state keys are ignored.
        /// </summary>
        void FunctionToAccessKeys(object sender, KeyEventArgs e)
        {
            if (btnExit.Visible && btnExit.Enabled)
            {
                if ((e.Alt == true) && (e.KeyCode == Keys.A))
                {
                    if (btnAddNew.Enabled == true)
                    {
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
                    // F3 toggles the search panel and puts focus on the account group search box.
                    pnlSearch.Collapse = !pnlSearch.Collapse;
                    cmAccountGroupSrch.Focus();
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    if (btnExit.Enabled == true)
                    {
                        imgClose_Click(sender, e);
                    }
                }
            }
            else if (btnCancel.Visible && btnCancel.Enabled)
            {
                if ((e.Alt == true) && (e.KeyCode == Keys.S))
                {
                    btnSave.Focus();
                    if (btnSave.Enabled == true)
                    {
                        // Alt+S checks for a duplicate name before calling btnSave_Click, whose
                        // ValidateData runs the same check again.
                        if (IsDuplicate())
                        {
                            MessageBox.Show(SubGroupNameIsAlreadyExists, GV.MsgTitle, MessageBoxButtons.OK);
                            txtSubGroup.Focus();
                        }
                        else
                            btnSave_Click(sender, e);
                    }
                }
                else if ((e.Alt == true) && (e.KeyCode == Keys.F))
                {
                    // Alt+F expands a collapsed search panel and then searches. The sender is not
                    // the Search button, so btnSearch_Click skips its empty-criteria prompt.
                    if (pnlSearch.Collapse == true)
                    {
                        pnlSearch.Collapse = !pnlSearch.Collapse;
                        btnSearch_Click(sender, e);
                    }
                    else
                        btnSearch_Click(sender, e);
                }
                else if (e.Alt && e.KeyCode == Keys.C)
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
                else if (e.KeyCode == Keys.Return)
                {
                    this.SelectNextControl(this.ActiveControl, true, true, true, true);
                }
            }
        }
        /// <summary>
        /// Starts a new entry: clears the edit panel, switches to edit mode and reloads the lists.
        /// Save is enabled only with add rights (index 0), and new records default to active. ID is
        /// reset so the entry is saved as a new one.
        /// </summary>
        void btnAddNew_Click(object sender, EventArgs e)
        {
            ID = 0;
            FormNavigation.ClearControls(pnlMain.Controls);
            FormNavigation.EnableEditing(this, true, ButtonUserRights);
            FillComboBoxes();
            if (ButtonUserRights[0])
            {
                btnSave.Enabled = true;
            }
            chkIsActive.Checked = true;
            cmbAccountGroup.Focus();
        }
        /// <summary>
        /// After a successful save the form returns to browse mode before the message shows. The
        /// lists and the grid are then reloaded so the saved name appears in both. Any exception is
        /// shown in a message box, and the finally block restores the cursor.
        /// </summary>
        void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateData())
                {
                    this.Cursor = Cursors.WaitCursor;
                    string strMessage = String.Empty;
                    SaveData();
                    FormNavigation.EnableEditing(this, false, ButtonUserRights);
                    MessageBox.Show(SaveMsg, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    if (!ButtonUserRights[0])
                    {
                        btnAddNew.Enabled = false;
                    }
                    FillComboBoxes();
                    RefreshCombo();
                    RefreshGrid();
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
        void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // The prompt appears only for a real click on btnSearch while both search boxes
                // are blank. Calls from the grid or from Alt+F pass another sender and search
                // without asking.
                if ((sender.GetType().ToString() == "System.Windows.Forms.Button" && ((Button)sender).Name == "btnSearch") && (cmAccountGroupSrch.Text.Trim() == "" && cmbSubGroupSrch.Text.Trim() == ""))
                {
                    if (MessageBox.Show(SearchMsg, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        return;
                    }
                }
                RefreshGrid();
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
        /// <summary>
        /// Maps the screen into the search call. No group selected becomes 0. No sub group selected
        /// becomes "". Status list index 0 (Active) becomes 1, 1 (Inactive) becomes 0, and 2 (All)
        /// becomes 2. The wait cursor set here is reset only by the callers' finally blocks.
        /// </summary>
        void RefreshGrid()
        {
            this.Cursor = Cursors.WaitCursor;
            DataTable dt = new DataTable();
         
            dt = new AccountSubGroup().GetAccountSubGroupNameForSearch(Convert.ToInt32(cmAccountGroupSrch.SelectedIndex == -1 ? 0 : cmAccountGroupSrch.SelectedValue), 
                cmbSubGroupSrch.SelectedIndex < 0 ? "" : cmbSubGroupSrch.Text.Trim(), Convert.ToByte(cmbStatusSrch.SelectedIndex == 0 ? 1 : cmbStatusSrch.SelectedIndex == 1 ? 0 : 2), GV.CompanyID);
            grdSearch.DataSource = dt;
        }
        /// <summary>
        /// Fills the edit controls from the row stored under ID. If no row comes back the controls
        /// keep whatever the caller left, which is cleared values when called from the grid.
        /// </summary>
        void EditRecord()
        {
            AccountSubGroup oAccountSubGroup = new AccountSubGroup();
            DataTable dt = oAccountSubGroup.GetAccountSubGroupByID(ID);
            if (dt.Rows.Count > 0)
            {
                cmbAccountGroup.SelectedValue = Convert.ToInt32(dt.Rows[0]["GrpID"]);
                
                txtSubGroup.Text = dt.Rows[0]["SubGroup"].ToString();
                chkIsActive.Checked = Convert.ToBoolean(dt.Rows[0]["IsActive"]);
            }
        }

        private void grdSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A row index of -1 is the header row, which is ignored. The record is read from
                // CurrentRow.
                if (e.RowIndex >= 0)
                {
                    if (grdSearch.Columns[e.ColumnIndex].Name == "gcIsActive")
                    {
                        // Clicking the status icon asks to deactivate an active row (needs right
                        // index 2) or to activate an inactive one (needs right index 1). Without
                        // the right, nothing happens.
                        if (Convert.ToBoolean(grdSearch.CurrentRow.Cells["gcIsActive"].Value))
                        {
                            if (ButtonUserRights[2] == true)
                            {
                                // The question is built as prefix, two spaces, sub group name,
                                // space, QuestionMark, space, suffix. For example, with the
                                // English texts and the name "Cash" it reads prefix + "  Cash " +
                                // QuestionMark + " ".
                                if (MessageBox.Show(AreyousureyouwantoDeactivate + "  " + grdSearch.CurrentRow.Cells["gcSubGroup"].Value.ToString() + " " + QuestionMark + " " + AreyousureyouwanttoDeactivateLast, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                                {
                                    CommonFunctions objCommon = new CommonFunctions();
                                    objCommon.ActivateDeactivateRecord(false, "tblAccountSubGroup", "AccSubGroupID", Convert.ToInt32(grdSearch.CurrentRow.Cells["gcAccSubGroupID"].Value.ToString()));
                                    // Runs the search again with the grid as sender. This skips
                                    // the empty-criteria prompt and redraws the row with its new
                                    // status.
                                    btnSearch_Click(sender, e);
                                }
                            }
                        }
                        else
                        {
                            if (ButtonUserRights[1] == true)
                            {
                                if (MessageBox.Show(AreyousureyouwanttoActivate + "  " + grdSearch.CurrentRow.Cells["gcSubGroup"].Value.ToString() + " " + QuestionMark + " " + AreyousureyouwanttoActivatelast, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                                {
                                    CommonFunctions objCommon = new CommonFunctions();
                                    objCommon.ActivateDeactivateRecord(true, "tblAccountSubGroup", "AccSubGroupID", Convert.ToInt32(grdSearch.CurrentRow.Cells["gcAccSubGroupID"].Value.ToString()));
                                    btnSearch_Click(sender, e);
                                }
                            }
                        }
                    }
                    else
                    {
                        // Any other cell opens the record for editing: the panel is cleared, ID is
                        // taken from the hidden key column, the stored values are loaded, and Save
                        // is disabled unless the user holds right index 1.
                        FormNavigation.ClearControls(pnlMain.Controls);
                        ID = Convert.ToInt64(grdSearch.CurrentRow.Cells["gcAccSubGroupID"].Value.ToString());
                        EditRecord();
                        FormNavigation.EnableEditing(this, true, ButtonUserRights);
                        if (!ButtonUserRights[1])
                        {
                            btnSave.Enabled = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
        }
        #endregion

        /// <summary>
        /// Binds the shortcut hint to the button through the form's one ToolTip.
        /// </summary>
        private void btnAddNew_MouseHover(object sender, EventArgs e)
        {
            toolTip.SetToolTip(btnAddNew, "Add New(Alt+A)");
        }
        private void btnSave_MouseHover(object sender, EventArgs e)
        {
            toolTip.SetToolTip(btnSave, "Save(Alt+S)");
        }

        private void btnExit_MouseHover(object sender, EventArgs e)
        {
            toolTip.SetToolTip(btnExit, "Exit(Alt+E)");
        }

        private void btnCancel_MouseHover(object sender, EventArgs e)
        {
            toolTip.SetToolTip(btnCancel, "Cancel(Alt+C)");
        }

        /// <summary>
        /// Sends focus back to the first search box whenever it leaves Search, so tabbing past
        /// Search wraps to the account group search box.
        /// </summary>
        private void btnSearch_Leave(object sender, EventArgs e)
        {
            cmAccountGroupSrch.Focus();
        }

        /// <summary>
        /// Shared by all three search combos. Enter moves to the next control. Any other key while
        /// the search panel is collapsed moves focus to Add New.
        /// </summary>
        private void cmAccountSubGroupSrch_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Return)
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

        /// <summary>
        /// Changing the account group filter reloads the sub group search list for that group.
        /// </summary>
        private void cmAccountGroupSrch_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetSubGroup();
        }

        private void btnSearch_MouseHover(object sender, EventArgs e)
        {
            toolTip.SetToolTip(btnSearch, "Search(Alt+F)");
        }
    }
}
