/*
 * Runs the master-piece stock screen. On load it sets the labels for the chosen language, copies
 * the page rights into ButtonUserRights and fills the artisan and category lists. Add New, or a
 * double-click on a grid row, puts the entry panel into edit mode. Save checks the entry, passes
 * it to the business layer and then reloads the grid. The shared ID field links these steps: 0
 * marks a new entry, a double-click sets it to the chosen row, and SaveData stores whatever the
 * save returns. Keyboard shortcuts choose browse or edit behaviour by checking whether Exit or
 * Cancel is enabled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNia.BOProperties;
using FentaNiaLib.Utilities;
using UserMgmt = FentaNia.BLL.UserMgmt;

namespace FentaNia.LanvaRio
{
    public partial class frmMasterPieceStock : Form
    {
        Boolean AddEdit = false;
        /// <summary>
        /// The opening form sets this before showing. When true, the screen starts straight in Add
        /// New with Add New disabled, and it closes itself after a successful save or a confirmed
        /// cancel.
        /// </summary>
        public bool IsItem;
        private int PageNo;
        /// <summary>
        /// Key of the entry in the panel, 0 while adding. A grid double-click sets it before
        /// EditRecord reads it, and SaveData replaces it with the value returned by the save.
        /// </summary>
        public long ID = 0;
        /// <summary>
        /// Set after each successful save, so the calling form can check it once this form closes.
        /// </summary>
        public bool IsSave = false;
        String SaveMsg;
        private String SearchMsg;
        private String AreyousureyouwantoDeactivate;
        private String AreyousureyouwanttoActivate;
        private String AreyousureyouwanttoDeactivateLast;
        private String AreyousureyouwanttoActivatelast;
        private String QuestionMark;

        #region "Set Label"
        /// <summary>
        /// Picks the label set by GV.LanguageID (0, 1 or 2). It also fills the message fields that
        /// the save and activation prompts use later; any other ID leaves the designer text and
        /// those fields unset.
        /// </summary>
        private void SetLabelText()
        {

            if (GV.LanguageID == 0)
            {
                lblFormCaption.Text = GujaratiLabel._451;
                // The chained assignment gives the same text to the Process label and to the
                // grid's process-type column header.
                lblType.Text = grdSearch.Columns["gcProcessType"].HeaderText = GujaratiLabel._27;
                pnlSearch.HeaderText = GujaratiLabel._85;
                lblStatusSearch.Text = GujaratiLabel._44;
                SaveMsg = GujaratiLabel._32;
                SearchMsg = GujaratiLabel._137;
                AreyousureyouwantoDeactivate = GujaratiLabel._96;
                AreyousureyouwanttoDeactivateLast = GujaratiLabel._97;
                AreyousureyouwanttoActivate = GujaratiLabel._96;
                AreyousureyouwanttoActivatelast = GujaratiLabel._434;
            }
            else if (GV.LanguageID == 1)
            {
                lblFormCaption.Text = "Master Piece Stock";
                lblType.Text = grdSearch.Columns["gcProcessType"].HeaderText = EnglishLabel._27;
                pnlSearch.HeaderText = EnglishLabel._85;
                lblStatusSearch.Text = EnglishLabel._44;
                SaveMsg = EnglishLabel._32;
                SearchMsg = EnglishLabel._137;
                AreyousureyouwantoDeactivate = EnglishLabel._96 + EnglishLabel._97;
                AreyousureyouwanttoActivate = EnglishLabel._96 + EnglishLabel._434;
                QuestionMark = EnglishLabel._605;
            }
            else if (GV.LanguageID == 2)
            {
                lblFormCaption.Text = HindiLabel._451;
                lblType.Text = grdSearch.Columns["gcProcessType"].HeaderText = HindiLabel._27;
                pnlSearch.HeaderText = HindiLabel._85;
                lblStatusSearch.Text = HindiLabel._44;
                SaveMsg = HindiLabel._32;
                SearchMsg = HindiLabel._137;
                AreyousureyouwantoDeactivate = HindiLabel._96;
                AreyousureyouwanttoDeactivateLast = HindiLabel._97;
                AreyousureyouwanttoActivate = HindiLabel._96;
                AreyousureyouwanttoActivatelast = HindiLabel._434;
            }
        }

        #endregion
        /// <summary>
        /// Four permission flags for this page. Index 0 allows saving a new entry, index 1 allows
        /// saving an edit and activating a row, and index 2 allows deactivating one.
        /// </summary>
        bool[] ButtonUserRights = new bool[4];
        /// <summary>
        /// Format for weight and amount text. It stays "0" (whole numbers) unless SetWtDecimals
        /// switches it to three decimals.
        /// </summary>
        string WtDecimal = "0";

        #region Constructor
        public frmMasterPieceStock()
        {
            InitializeComponent();
        }

        #endregion Constructor

        #region "Set Decimals"
        /// <summary>
        /// Uses three-decimal weights when GV.IsMg is set and applies the formats to the grid
        /// columns. The same WtDecimal also formats the weight and amount text boxes in EditRecord
        /// and CalculateTotalIssueRubberAmount.
        /// </summary>
        private void SetWtDecimals()
        {
            if (GV.IsMg)
            {
                WtDecimal = "0.000";
            }
            grdSearch.Columns["gcIssWt"].DefaultCellStyle.Format = WtDecimal;
            grdSearch.Columns["gcIssRate"].DefaultCellStyle.Format = "0";
            grdSearch.Columns["gcIssAmount"].DefaultCellStyle.Format = "0";
        }
        #endregion
        #region Button Click Event

        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Asks for confirmation first; No leaves the entry untouched. Otherwise the panel goes
        /// back to read-only, and an embedded form (IsItem) is also closed.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to Cancel?", "Confirm exit", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
            {
                return;
            }
            if (IsItem)
            {
                Close();
            }
            FormNavigation.EnableEditing(this, false, ButtonUserRights);
            AddEdit = false;
        }

        #endregion button Click Event

        #region "Page Load"
        /// <summary>
        /// The order matters. SetLabelText must run first, because SetBg takes the caption it sets.
        /// The rights for page 151 must be copied into ButtonUserRights before EnableEditing reads
        /// them.
        /// </summary>
        private void frmMasterPieceStockGroupMgmt_Load(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                SetLabelText();
                SetWtDecimals();

                FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 151), GV.LanguageID);
                EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 151)));

                FillComboBoxes();
                FormNavigation.EnableEditing(this, false, ButtonUserRights);
                // Index 2 is "All" in the designer list, so the first search returns both active
                // and inactive entries.
                cmbStatusSearch.SelectedIndex = (int)Enumerations.ComboCategory.All;
                if (IsItem)   //When Add button is click from other form
                {
                    btnAddNew_Click(sender, e);
                    btnAddNew.Enabled = false;
                    cmbKarigar.Focus();
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        #endregion Page Load

        #region "Enable Disable Button"

        /// <summary>
        /// Copies the flags into the existing four-slot array instead of replacing it, so the same
        /// array keeps being handed to FormNavigation. The incoming array must hold at most four
        /// flags.
        /// </summary>
        private void EnableDisableButtons(bool[] buttonEnable)
        {
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                ButtonUserRights[i] = buttonEnable[i];
            }
        }

        #endregion

        #region Grid Event

        /// <summary>
        /// Swaps the IsActive value of each row for a status picture at display time. Any value
        /// whose text is not "true" (case ignored) shows the inactive picture; null values are left
        /// as they are.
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
        #endregion

        #region "Validation on panel"

        /// <summary>
        /// Every repaint of the entry panel hands the mandatory-field markers to FormBgSettings,
        /// and RefreshPanel forces such a repaint.
        /// </summary>
        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {
            FormBgSettings.SetMandatoryFields(this, e);
        }

        private void RefreshPanel(object sender, EventArgs e)
        {
            pnlMain.Refresh();
        }

        #endregion

        #region "Save Data"
        /// <summary>
        /// Builds the property object from the panel and saves it; it runs only after ValidateData
        /// has passed. The process choice decides which global item and category IDs go with the
        /// entry.
        /// </summary>
        private void SaveData()
        {
            FentaNia.BLL.MasterPieceStock masterPieceStock = new FentaNia.BLL.MasterPieceStock();
            FentaNia.BOProperties.MasterPieceStock masterPieceStockProperty = new FentaNia.BLL.MasterPieceStock();

            masterPieceStockProperty.ID = ID;
            // Process index 0 maps to RubberCuttingIssue; any other index maps to WaxCuttingIssue.
            masterPieceStockProperty.ProcessTypeID = Convert.ToInt32(cmbProcessType.SelectedIndex == 0 ? FentaNia.BLL.Enumerations.ProcessType.RubberCuttingIssue : FentaNia.BLL.Enumerations.ProcessType.WaxCuttingIssue);
            masterPieceStockProperty.AccountID = Convert.ToInt64((cmbKarigar.SelectedValue));
            if (masterPieceStockProperty.ProcessTypeID == (int)FentaNia.BLL.Enumerations.ProcessType.RubberCuttingIssue)
            {
                masterPieceStockProperty.ItemID = GV.RubberItemID;
                masterPieceStockProperty.CatID = GV.RubberCatID;
            }
            else
            {
                masterPieceStockProperty.ItemID = GV.WaxItemID;
                masterPieceStockProperty.CatID = GV.WaxCatID;
            }
            // Blank boxes count as 0. The values are sent negated: weight 250, rate 40 and amount
            // 10 go out as -250, -40 and -10. Non-numeric text throws a FormatException, which
            // btnSave_Click shows as a message.
            masterPieceStockProperty.IssWt = (-1) * Convert.ToDecimal(txtIssRubberWt.Text.Trim() == "" ? "0" : txtIssRubberWt.Text.Trim());
            masterPieceStockProperty.IssRate = (-1) * Convert.ToDecimal(txtIssRubberRate.Text.Trim() == "" ? "0" : txtIssRubberRate.Text.Trim());
            masterPieceStockProperty.IssAmount = (-1) * Convert.ToDecimal(txtIssRubberAmt.Text.Trim() == "" ? "0" : txtIssRubberAmt.Text.Trim());
            masterPieceStockProperty.CompID = GV.CompanyID;
            masterPieceStockProperty.CreatedBy = GV.UserID;
            // The value returned by the save replaces ID, so the form then holds the key of the
            // row just written.
            ID = masterPieceStock.SaveMasterPieceStock(masterPieceStockProperty);
        }

        #endregion

        #region "Set ComboBox"

        /// <summary>
        /// Fills the artisan list, passing process 0 to GetKarigarListByProcessID, then rebuilds
        /// the search category list.
        /// </summary>
        private void FillComboBoxes()
        {
            FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbKarigar, new FentaNia.BLL.ProcessMaster().GetKarigarListByProcessID(0, GV.CompanyID, GV.UserID), true, "CustName", "CustID");
            RefreshCombo();
        }


        private void RefreshCombo()
        {
            // Limits the search categories to the two IDs joined with a comma; rubber ID 3 and wax
            // ID 8 would give "3,8".
            FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbCategoryNameSearch, new FentaNia.BLL.Category().GetCategory(0, GV.CompanyID, 1, GV.WithMfg, GV.RubberCatID + "," + GV.WaxCatID, ""), true, "CatName", "CatID");
        }

        #endregion

        #region Control Validation
        /// <summary>
        /// Checks only that an artisan and a process are selected. Weight and rate are not checked
        /// here, and SaveData treats blanks as 0.
        /// </summary>
        private Boolean ValidateData()
        {
            if (cmbKarigar.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Karigar From The List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbKarigar.Focus();
                return false;
            }
            if (cmbProcessType.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Process From The List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbProcessType.Focus();
                return false;
            }
            return true;
        }

        #endregion Control Validation

        #region "Function Key"
        private void frmMasterPieceStock_KeyDown(object sender, KeyEventArgs e)
        {
            FunctionToAccessKeys(sender, e);
        }

        /// <summary>
        /// When Exit is enabled the form is browsing: Alt+A adds, Alt+E closes, F3 toggles the
        /// search panel and Alt+F searches. When Cancel is enabled the form is editing: Alt+S
        /// saves, Alt+C cancels and Enter moves to the next field.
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
                    // Toggles the search panel open or shut and puts the cursor in the category
                    // filter.
                    pnlSearch.Collapse = !pnlSearch.Collapse;
                    cmbCategoryNameSearch.Focus();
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
                else if (e.KeyCode == Keys.Enter)
                {
                    // Enter works like Tab, so data entry can continue without the mouse.
                    this.SelectNextControl(this.ActiveControl, true, true, true, true);
                }
            }
        }
        #endregion Function

        /// <summary>
        /// Escape cancels an edit when Cancel is enabled; otherwise, if Exit is enabled, it closes
        /// the form.
        /// </summary>
        private void frmMasterPieceStock_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)System.Windows.Forms.Keys.Escape && btnCancel.Enabled)
            {
                btnCancel_Click(sender, e);
            }
            else if (e.KeyChar == (char)Keys.Escape && btnExit.Enabled)
            {
                imgClose_Click(sender, e);
            }
        }

        #region "AddNewClick"

        /// <summary>
        /// Clears the panel, enables editing and reloads the lists. Save is re-enabled only when
        /// flag 0 allows it. ID is reset to 0 so the next save is a new entry.
        /// </summary>
        private void btnAddNew_Click(object sender, EventArgs e)
        {
            FormNavigation.ClearControls(pnlMain.Controls);
            FormNavigation.EnableEditing(this, true, ButtonUserRights);
            FillComboBoxes();
            if (ButtonUserRights[0]) btnSave.Enabled = true;
            AddEdit = false;

            ID = 0;
            cmbKarigar.Focus();
        }
        #endregion "AddNewClick"

        #region "Save Click"
        /// <summary>
        /// Stops at the first failed check. After a save, an embedded form closes; otherwise the
        /// form returns to browse mode and reloads both the lists and the grid.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateData())
                {
                    this.Cursor = Cursors.WaitCursor;

                    SaveData();

                    FormNavigation.EnableEditing(this, false, ButtonUserRights);
                    IsSave = true;
                    MessageBox.Show(SaveMsg, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    if (IsItem)
                    {
                        this.Close();
                    }
                    else
                    {
                        AddEdit = false;
                        // Keeps Add New disabled for users who lack the right to add.
                        if (!ButtonUserRights[0])
                        {
                            btnAddNew.Enabled = false;
                        }
                        RefreshCombo();
                        RefreshGrid();
                    }
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }
        #endregion button save


        #region "Rate Search Data"
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                RefreshGrid();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }
        #endregion button search Click Event

        /// <summary>
        /// Loads the grid with one query. The query gets the category text, or "" when nothing is
        /// selected, a status code mapped from the status combo index, and the company.
        /// </summary>
        private void RefreshGrid()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                DataTable dt = new DataTable();
                FentaNia.BLL.MasterPieceStock masterPieceStock = new FentaNia.BLL.MasterPieceStock();

                dt = masterPieceStock.GetMasterPieceStockForSearch(cmbCategoryNameSearch.SelectedIndex < 0 ? "" : cmbCategoryNameSearch.Text.Trim(), Convert.ToByte(cmbStatusSearch.SelectedIndex == (int)Enumerations.ComboCategory.Active ? (int)Enumerations.Status.Active : cmbStatusSearch.SelectedIndex == (int)Enumerations.ComboCategory.Inactive ? (int)Enumerations.Status.Inactive : (int)Enumerations.Status.Both), GV.CompanyID);
                grdSearch.DataSource = dt;
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }
        /// <summary>
        /// Fills the panel from the stored row and then enables editing. If no row is found,
        /// editing is still enabled with the panel left cleared.
        /// </summary>
        private void EditRecord()
        {
            FentaNia.BLL.MasterPieceStock masterPieceStock = new FentaNia.BLL.MasterPieceStock();

            DataTable dt = new DataTable();
            dt = masterPieceStock.GetMasterPieceStockByID(ID);
            if (dt.Rows.Count > 0)
            {
                cmbKarigar.SelectedValue = Convert.ToInt64(dt.Rows[0]["AccountID"]);
                int ProcessTypeID = Convert.ToInt32(dt.Rows[0]["ProcessTypeID"]);
                // A stored RubberCuttingIssue (24) selects the first process item; every other ID selects
                // the second.
                if (ProcessTypeID == (int)FentaNia.BLL.Enumerations.ProcessType.RubberCuttingIssue)
                {
                    cmbProcessType.SelectedIndex = 0;
                }
                else
                {
                    cmbProcessType.SelectedIndex = 1;
                }
                txtIssRubberWt.Text = Convert.ToDecimal(dt.Rows[0]["IssWt"]).ToString(WtDecimal);
                txtIssRubberAmt.Text = Convert.ToDecimal(dt.Rows[0]["Amount"]).ToString("0");
                txtIssRubberRate.Text= Convert.ToDecimal(dt.Rows[0]["IssRate"]).ToString("0");
                // Recomputes the amount from the loaded weight and rate, which replaces the stored
                // Amount just shown.
                CalculateTotalIssueRubberAmount();

            }

            FormNavigation.EnableEditing(this, true, ButtonUserRights);
            // An edit can be viewed without flag 1, but it cannot be saved.
            if (!ButtonUserRights[1])
                btnSave.Enabled = false;

            cmbKarigar.Focus();
        }

        /// <summary>
        /// A double-click on the status column toggles the row's active state, provided the user
        /// has the matching right and confirms. A double-click on any other column, the edit icon
        /// included, loads that row for editing. Header clicks (row -1) are ignored.
        /// </summary>
        private void grdSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                {
                    if (grdSearch.Columns[e.ColumnIndex].Name == "gcIsActive")
                    {
                        // An active row can be deactivated only with flag 2; an inactive row can
                        // be activated only with flag 1.
                        if (Convert.ToBoolean(grdSearch.CurrentRow.Cells["gcIsActive"].Value))
                        {
                            if (ButtonUserRights[2])
                            {
                                if (MessageBox.Show(AreyousureyouwantoDeactivate + "  " + grdSearch.CurrentRow.Cells["gcKarigarName"].Value.ToString() + " " + QuestionMark + " " + AreyousureyouwanttoDeactivateLast, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    FentaNia.BLL.CommonFunctions commonFunctions = new FentaNia.BLL.CommonFunctions();
                                    commonFunctions.ActivateDeactivateRecord(false, "tblMasterPieceStock", "ID", Convert.ToInt32(grdSearch.CurrentRow.Cells["gcID"].Value.ToString()));
                                    // Reruns the search so the grid shows the new status picture.
                                    btnSearch_Click(sender, e);
                                }
                            }
                        }
                        else
                        {
                            if (ButtonUserRights[1])
                            {
                                if (MessageBox.Show(AreyousureyouwanttoActivate + "  " + grdSearch.CurrentRow.Cells["gcKarigarName"].Value.ToString() + " " + QuestionMark + " " + AreyousureyouwanttoActivatelast, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    FentaNia.BLL.CommonFunctions commonFunctions = new FentaNia.BLL.CommonFunctions();
                                    commonFunctions.ActivateDeactivateRecord(true, "tblMasterPieceStock", "ID", Convert.ToInt32(grdSearch.CurrentRow.Cells["gcID"].Value.ToString()));
                                    btnSearch_Click(sender, e);
                                }
                            }
                        }
                    }
                    else
                    {
                        // Clears the panel first, so fields the stored row lacks do not keep
                        // values from the last entry.
                        FormNavigation.ClearControls(pnlMain.Controls);
                        ID = Convert.ToInt64(grdSearch.CurrentRow.Cells["gcID"].Value.ToString());
                        EditRecord();
                    }
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
        }

        #region Button Event
        private readonly ToolTip hoverToolTip = new ToolTip();

        /// <summary>
        /// Each hover attaches the shortcut text that matches the keys handled in
        /// FunctionToAccessKeys.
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
            hoverToolTip.SetToolTip(btnExit, "Exit(Alt+E)");
        }
        private void btnCancel_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(btnCancel, "Cancel(Alt+C)");
        }
        #endregion Button Event

        /// <summary>
        /// Shared by the category and status filters. Enter moves to the next field; any other key
        /// sends focus to Add New while the search panel is collapsed.
        /// </summary>
        private void cmbCategoryNameSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
            else
            {
                if (pnlSearch.Collapse == true)
                    btnAddNew.Focus();
            }
        }

        /// <summary>
        /// Sends the cursor back to the category filter, so tabbing cycles within the search
        /// controls.
        /// </summary>
        private void btnSearch_Leave(object sender, EventArgs e)
        {
            cmbCategoryNameSearch.Focus();
        }
        private void btnSearch_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(btnSearch, "Search(Alt+F)");
        }

        /// <summary>
        /// Runs autocomplete only when the combo has text, so an empty box keeps its plain list
        /// behaviour.
        /// </summary>
        private void cmbCategoryType_KeyUp(object sender, KeyEventArgs e)
        {
            if (((System.Windows.Forms.ComboBox)sender).Text != "")
                FentaNiaLib.Utilities.ComboUtils.AutoCompleteCombo((System.Windows.Forms.ComboBox)sender, e);
        }

        private void cmbCategoryNameSearch_KeyUp(object sender, KeyEventArgs e)
        {
            if (((System.Windows.Forms.ComboBox)sender).Text != "")
                FentaNiaLib.Utilities.ComboUtils.AutoCompleteCombo((System.Windows.Forms.ComboBox)sender, e);
        }

        private void txtIssRubberWt_Leave(object sender, EventArgs e)
        {
            CalculateTotalIssueRubberAmount();
        }

        /// <summary>
        /// Amount is weight times rate divided by 1000. Blank boxes fall back to the WtDecimal
        /// text, which parses as zero. The result uses the weight format.
        /// </summary>
        private void CalculateTotalIssueRubberAmount()
        {
            decimal rubberWt, rubberRate, rubberAmt;
            rubberWt = Convert.ToDecimal(txtIssRubberWt.Text.Trim() == "" ? WtDecimal : txtIssRubberWt.Text.Trim());
            rubberRate= Convert.ToDecimal(txtIssRubberRate.Text.Trim() == "" ? WtDecimal : txtIssRubberRate.Text.Trim());
            // With weight 250 and rate 40, 10000 / 1000 gives 10, shown as "10", or as "10.000" in
            // three-decimal mode. A weight of 125 at rate 30 gives 3.75, which the "0" format
            // rounds to "4".
            rubberAmt = rubberWt * rubberRate/1000;
            txtIssRubberAmt.Text = rubberAmt.ToString(WtDecimal);
        }

        /// <summary>
        /// Leaving either the rate or the weight box recalculates, so the amount follows whichever
        /// value was changed last.
        /// </summary>
        private void txtIssRubberRate_Leave(object sender, EventArgs e)
        {
            CalculateTotalIssueRubberAmount();
        }
    }
}
