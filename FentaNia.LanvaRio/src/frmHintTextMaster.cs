/*
 * Lets a user search, add, edit, activate and deactivate hint text records for the current
 * company. Reads and writes go through the BLL HintText class, and CommonFunctions handles
 * duplicate checks and status changes. Two pieces of state are shared by every step: ID holds the
 * record in the editor (0 for a new one), and ButtonUserRights holds the permissions read at load,
 * which add, save and activation all consult. A record reaches the editor by double-click or Enter
 * in the search grid, passes ValidateData before SaveData, and after saving the form returns to
 * read-only mode and reloads the search combo. Opened with OnTheFly set, the form starts in add
 * mode and closes after one save or cancel, leaving the saved key in OTFID.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNiaLib.Utilities;
using FentaNia.BOProperties;
using FentaNia.LanvaRio.Properties;
using FentaNia.Report;
using UserMgmt = FentaNia.BLL.UserMgmt;

namespace FentaNia.LanvaRio
{
    public partial class frmHintTextMaster : Form
    {
        /// <summary>
        /// Set to true when a new record is started and back to false on save, cancel or when an
        /// existing row is loaded.
        /// </summary>
        bool AddEdit;
        /// <summary>
        /// Key of the record in the editor: 0 after Add New, the grid's gcID value after a row is
        /// opened, and the key returned by SaveRecord after a save.
        /// </summary>
        long ID;
        /// <summary>
        /// Permission flags indexed by ButtonFunctionalities values (AddNew, Modify, Activate,
        /// Deactivate are the ones read here), filled once at load and handed to every
        /// FormNavigation.EnableEditing call.
        /// </summary>
        readonly bool[] ButtonUserRights = new bool[4];
        /// <summary>
        /// Set by the caller before showing the form to open it straight into add mode; cleared
        /// again before the form closes itself.
        /// </summary>
        public bool OnTheFly;
        /// <summary>
        /// Receives ID after an on-the-fly save so the caller can read the new record's key once
        /// the form has closed.
        /// </summary>
        public long OTFID;


        public frmHintTextMaster()
        {
            InitializeComponent();
        }

        public void SetLableText()
        {
        }

        private void frmHintTextMaster_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // Rights are looked up in GV.UserRights under the FormFunctionalities.HintTextMaster
                // page entry, and the same lookup feeds both the background setup and the button
                // flags.
                FormBgSettings.SetBg(this, "Hint Text Master", UserMgmt.GetUserRightsforPage(GV.UserRights, (int)FormFunctionalities.HintTextMaster));
                EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, (int)FormFunctionalities.HintTextMaster)));
                SetLableText();
                FillComboBoxes();
              
                // Runs after EnableDisableButtons because it needs ButtonUserRights already
                // filled; the form opens in read-only mode.
                FormNavigation.EnableEditing(this, false, ButtonUserRights);

                btnAddNew.Focus();

                // With KeyPreview on, the form's KeyDown and KeyPress handlers see keys before the
                // focused control does, which the shortcuts in FunctionToAccessKeys rely on.
                KeyPreview = true;
                if (OnTheFly)
                {
                    // On-the-fly callers skip the search step and land directly in an empty
                    // editor.
                    btnAddNew_Click(sender, e);
                }
                else
                {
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

        private void Combo_KeyUp(object sender, KeyEventArgs e)
        {
            // Autocomplete runs only once something has been typed, so clearing the combo does not
            // trigger a lookup.
            if ((sender as ComboBox).Text != "")
            {
                ComboUtils.AutoCompleteCombo(sender as ComboBox, e);

            }
        }

        /// <summary>
        /// Part of a fixed focus chain through the search panel: hint text combo, then status
        /// combo, then Search button, then grid.
        /// </summary>
        private void Combo_Leave(object sender, EventArgs e)
        {
            cmbStatusSearch.Focus();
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
        /// Copies the rights array element by element into the readonly field; the input is
        /// expected to hold at most four entries, the field's length.
        /// </summary>
        private void EnableDisableButtons(bool[] buttonEnable)
        {
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                ButtonUserRights[i] = buttonEnable[i];
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // An on-the-fly form ends on cancel rather than returning to browse mode.
            if (OnTheFly)
            {
                OnTheFly = false;
                Close();
            }
            FormNavigation.EnableEditing(this, false, ButtonUserRights);
            AddEdit = false;
        }

        /// <summary>
        /// The IsActive column is bound to a boolean; its text form is compared case-insensitively
        /// and swapped for an active or inactive icon, so a true value shows Resources.IsActive.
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

        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {
            // Marks mandatory fields every time the editor panel paints, so RefreshPanel forcing a
            // repaint redraws those marks.
            FormBgSettings.SetMandatoryFields(this, e);
        }

        private void RefreshPanel(object sender, EventArgs e)
        {
            pnlMain.Refresh();
        }

        /// <summary>
        /// Reloads the search combo's items (display HintText, value HintTextID) for the current
        /// company; it is called again after each save so a new text appears there.
        /// </summary>
        private void FillComboBoxes()
        {
            HintText BL = new HintText();
            ComboUtils.FillComboBox(cmbHintTextSearch, BL.GetHintTextList(2, GV.CompanyID), true, "HintText",
                "HintTextID");
        }

        /// <summary>
        /// Builds a BLL record from the editor controls and saves it; ID goes in so the BLL can
        /// tell a new record (0) from an existing one.
        /// </summary>
        private void SaveData()
        {
            FentaNia.BLL.HintText BL = new FentaNia.BLL.HintText();
            BL.HintTextID = ID;
            BL.HintText = txtHintText.Text.Trim();
            // UsedAt is the combo position: 0 All, 1 Voucher, 2 GST Expenses, so choosing Voucher
            // stores 1.
            BL.UsedAt = Convert.ToByte(cmbUsedAt.SelectedIndex);
            BL.IsActive = Convert.ToBoolean(chkIsActive.Checked);
            BL.CompanyID = GV.CompanyID;
            BL.SaveRecord();
            // Reads the key back after SaveRecord so a just-inserted record can be reported
            // through OTFID.
            ID = BL.HintTextID;
        }

        /// <summary>
        /// Asks CheckDuplicate about the trimmed text in tblHintTextMaster, scoped by CompanyID and
        /// passing the current ID along with the HintTextID column name.
        /// </summary>
        private bool IsDuplicateHintText()
        {
            CommonFunctions CmnFunc = new CommonFunctions();
           

            return CmnFunc.CheckDuplicate("tblHintTextMaster", "HintText", (txtHintText.Text.Trim()), "HintTextID", ID,
                    "CompanyID", GV.CompanyID, "1=1");

        }

        /// <summary>
        /// Checks run in order (empty text, no UsedAt selection, duplicate), and the first failure
        /// shows a message, focuses the offending control and stops; the duplicate query is reached
        /// only when the cheap checks pass.
        /// </summary>
        private bool ValidateData()
        {
            if (txtHintText.Text.Trim() == "")
            {
                MessageBox.Show("Please Enter HintText Name.", GV.MsgTitle, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                txtHintText.Focus();
                return false;
            }
            if (cmbUsedAt.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Use", GV.MsgTitle, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                cmbUsedAt.Focus();
                return false;
            }
            if (IsDuplicateHintText())
            {
                MessageBox.Show("This HintText is Already Exists.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtHintText.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Loads the record for ID and copies its first row into the editor; an empty result makes
        /// dt.Rows[0] throw, and the calling handlers show that in a message box.
        /// </summary>
        private void FillControls()
        {
            FentaNia.BLL.HintText BL = new FentaNia.BLL.HintText();
            DataTable dt = BL.GetHintTextByID(ID);

            txtHintText.Text = dt.Rows[0]["HintText"].ToString();
            // The stored UsedAt byte becomes the combo position directly, so it has to lie within
            // 0 to 2, matching the three items.
            cmbUsedAt.SelectedIndex = Convert.ToByte(dt.Rows[0]["UsedAt"]);
            chkIsActive.Checked = Convert.ToBoolean(dt.Rows[0]["IsActive"]);
        }

        /// <summary>
        /// Runs the search with the combo text and a status code for the current company, then
        /// binds the result to the grid, whose columns read HintTextID, IsActive, HintText and
        /// UsedAt.
        /// </summary>
        public void RefreshGridSearch()
        {
            DataTable dt = new DataTable();

            FentaNia.BLL.HintText BL = new FentaNia.BLL.HintText();
            // Status position maps to a code: Active (0) sends 1, Inactive (1) sends 0, and All
            // (2) or no selection (-1) sends 2.
            dt = BL.GetHintTextForSearch(cmbHintTextSearch.Text, Convert.ToByte(cmbStatusSearch.SelectedIndex == 0 ? 1 : cmbStatusSearch.SelectedIndex == 1 ? 0 : 2), GV.CompanyID);

            grdSearch.DataSource = dt;
        }


        /// <summary>
        /// Escape cancels editing when Cancel is enabled and otherwise closes the form if Exit is
        /// enabled; Enter moves focus to the next control in tab order.
        /// </summary>
        private void frmHintTextMaster_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Escape && btnCancel.Enabled)
                btnCancel_Click(sender, e);
            else if (e.KeyChar == (char)Keys.Escape && btnExit.Enabled)
                imgClose_Click(sender, e);
            else if (e.KeyChar == '\r' && GetNextControl(ActiveControl, true) != null)
                GetNextControl(ActiveControl, true).Focus();
        }

        /// <summary>
        /// Clears the editor and switches it to edit mode for a new record, with Save enabled only
        /// when the user holds the AddNew right.
        /// </summary>
        private void btnAddNew_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                FormNavigation.ClearControls(pnlMain.Controls);
                FormNavigation.EnableEditing(this, true, ButtonUserRights);
                FillComboBoxes();
                // Resetting ID here keeps a previously opened record's key out of the duplicate
                // check and the save.
                ID = 0;
                txtHintText.Focus();
                if (ButtonUserRights[(int)ButtonFunctionalities.AddNew])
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

        /// <summary>
        /// Nothing is saved or refreshed unless ValidateData passes; after a save the form goes
        /// back to read-only mode before the confirmation is shown.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateData())
                {
                    Cursor = Cursors.WaitCursor;
                    SaveData();
                    FillComboBoxes();
                    AddEdit = false;
                    FormNavigation.EnableEditing(this, false, ButtonUserRights);
                    MessageBox.Show("Record Saved Sucessfully.", GV.MsgTitle, MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                    // On-the-fly use hands the saved key back through OTFID and closes instead of
                    // staying open.
                    if (OnTheFly)
                    {
                        OnTheFly = false;
                        OTFID = ID;
                        Close();
                    }
                    // Keeps Add New disabled after the save for users who lack the AddNew right.
                    if (!ButtonUserRights[(int)ButtonFunctionalities.AddNew])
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

        /// <summary>
        /// Refreshes the grid and moves focus into it; any exception is reported in a message box.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                // The large-result prompt appears only for a real click on btnSearch with no
                // status chosen and an empty text; Alt+F passes the form as sender, so it searches
                // without asking.
                if (sender.GetType().ToString() == "System.Windows.Forms.Button" &&
                    (sender as Button).Name == "btnSearch" && cmbStatusSearch.SelectedIndex < 0 && cmbHintTextSearch.Text.Trim() == "")
                {
                    if (
                        MessageBox.Show(
                            "Searching without criteria may result in to return large number of records. Do you want to proceed anyhow?",
                            GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        return;
                    }
                }

                RefreshGridSearch();
                grdSearch.Focus();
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
        /// Double-clicking the active column (index 2) toggles the row's active state within the user's rights;
        /// any other column opens the row in the editor. Header clicks (RowIndex -1) are ignored.
        /// </summary>
        private void grdSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                if (e.RowIndex >= 0)
                {
                    if (e.ColumnIndex == 2)
                    {
                        // The current state decides the direction: an active row can only be
                        // deactivated and an inactive one only activated, each after a Yes answer.
                        if (Convert.ToBoolean(grdSearch.CurrentRow.Cells["gcIsActive"].Value))
                        {
                            if (ButtonUserRights[(int)ButtonFunctionalities.Deactivate])
                            {
                                if (
                                    MessageBox.Show(
                                        "Are you sure, you want to Deactivate " +
                                        grdSearch.CurrentRow.Cells["gcCategoryName"].Value + "?", GV.MsgTitle,
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    var CF = new CommonFunctions();
                                    // The status change is written by key from the hidden gcID
                                    // column, and the grid is reloaded so the icon reflects it.
                                    CF.ActivateDeactivateRecord(false, "tblHintTextMaster", "HintTextID", Convert.ToInt32(grdSearch.CurrentRow.Cells["gcID"].Value.ToString()));
                                    RefreshGridSearch();
                                }
                            }
                        }
                        else
                        {
                            if (ButtonUserRights[(int)ButtonFunctionalities.Activate])
                            {
                                if (
                                    MessageBox.Show(
                                        "Are you sure, you want to Activate " +
                                        grdSearch.CurrentRow.Cells["gcCategoryName"].Value + "?", GV.MsgTitle,
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    var CF = new CommonFunctions();
                                    CF.ActivateDeactivateRecord(true, "tblHintTextMaster", "HintTextID", Convert.ToInt32(grdSearch.CurrentRow.Cells["gcID"].Value.ToString()));
                                    RefreshGridSearch();
                                }
                            }
                        }
                    }
                    else
                    {
                        // Opening a row clears the editor, loads it by ID, collapses the search
                        // panel and enables editing, with Save switched off for users without the
                        // Modify right.
                        FormNavigation.ClearControls(pnlMain.Controls);
                        ID = Convert.ToInt32(grdSearch.CurrentRow.Cells["gcID"].Value.ToString());
                        FillControls();
                        pnlSearch.Collapse = true;
                        FormNavigation.EnableEditing(this, true, ButtonUserRights);
                        if (!ButtonUserRights[(int)ButtonFunctionalities.Modify])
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

        private readonly ToolTip hoverToolTip = new ToolTip();

        /// <summary>
        /// Shows the shortcut that FunctionToAccessKeys maps to this button.
        /// </summary>
        private void btnAddNew_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(btnAddNew, "Add New(Alt+A)");
        }

        private void btnSave_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(btnSave, "Save(Alt+S)");
        }

        private void btnExit_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(btnExit, "Exit(Escape)");
        }

        private void btnCancel_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(btnCancel, "Cancel(Alt+C)");
        }

        /// <summary>
        /// Every key press on the form is routed through the shortcut handler, which KeyPreview
        /// makes possible.
        /// </summary>
        private void frmHintTextMaster_KeyDown(object sender, KeyEventArgs e)
        {
            FunctionToAccessKeys(sender, e);
        }

        #region Function to access keyboard for editing datas in forms

        /// <summary>
        /// Picks the shortcut set by button state: while Exit is visible and enabled it handles
        /// Alt+A, F3, Alt+F and Escape; otherwise, while Cancel is visible and enabled, it handles
        /// Alt+S, Alt+C, Escape and Enter; failing both, only Alt+F4.
        /// </summary>
        private void FunctionToAccessKeys(object sender, KeyEventArgs e)
        {
            if (btnExit.Visible && btnExit.Enabled)
            {
                if (e.Alt && e.KeyCode == Keys.A)
                {
                    if (btnAddNew.Enabled)
                    {

                        btnAddNew_Click(sender, e);
                    }
                }
                else if (e.KeyCode == Keys.F3)
                {
                    // F3 toggles the search panel and focuses the hint text combo when the grid
                    // has no current cell, or the grid itself when it has a row.
                    if (grdSearch.CurrentCell == null)
                    {
                        cmbHintTextSearch.Focus();
                        pnlSearch.Collapse = !pnlSearch.Collapse;
                    }
                    else if (grdSearch.CurrentRow != null)
                    {
                        grdSearch.Focus();
                        pnlSearch.Collapse = !pnlSearch.Collapse;
                    }
                }
                else if (e.Alt && e.KeyCode == Keys.F)
                {
                    // Runs the search only if the Search button is enabled, so shortcuts keep the
                    // same limits as clicks.
                    if (btnSearch.Enabled)
                    {
                        btnSearch_Click(sender, e);
                    }
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    if (btnExit.Enabled)
                        imgClose_Click(sender, e);
                }
                else if (e.KeyCode == Keys.Enter)
                {

                }
            }
            else if (btnCancel.Visible && btnCancel.Enabled)
            {
                // Shortcuts call the same handlers as the buttons, but only while the matching
                // button is enabled.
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
                    if (btnExit.Enabled)
                        imgClose_Click(sender, e);
                }
                else if (e.KeyCode == Keys.Enter)
                {
                    SelectNextControl(ActiveControl, true, true, true, true);
                    e.SuppressKeyPress = true;
                }
            }
            else
            {
                // Alt+F4 closes the form only when Add New is disabled and Save is enabled.
                if (!btnAddNew.Enabled && btnSave.Enabled && e.Alt && e.KeyCode == Keys.F4)
                {
                    imgClose_Click(sender, e);
                }
            }
        }
        #endregion Function to access keyboard for editing datas in forms

        /// <summary>
        /// Enter in the grid opens the current row in the editor exactly as a double-click on a
        /// non-activation column does.
        /// </summary>
        private void grdSearch_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    if (grdSearch.CurrentRow != null)
                    {
                        FormNavigation.ClearControls(pnlMain.Controls);
                        ID = Convert.ToInt32(grdSearch.CurrentRow.Cells["gcID"].Value.ToString());
                        FillControls();
                        pnlSearch.Collapse = true;
                        FormNavigation.EnableEditing(this, true, ButtonUserRights);
                        if (!ButtonUserRights[(int)ButtonFunctionalities.Modify])
                        {
                            btnSave.Enabled = false;
                        }
                        AddEdit = false;
                    }
                    // Suppressing the key stops the grid from moving to the next row and keeps the
                    // form's KeyPress handler from also treating it as Enter.
                    e.SuppressKeyPress = true;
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
        private void btnLoadMore_Click(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Leaving Search sends focus to the grid, the last step of the search panel's focus chain.
        /// </summary>
        private void btnSearch_Leave(object sender, EventArgs e)
        {
            grdSearch.Focus();
        }

        /// <summary>
        /// Leaving the status combo sends focus to the Search button.
        /// </summary>
        private void cmbStatusSearch_Leave(object sender, EventArgs e)
        {
            btnSearch.Focus();
        }
    }
}
