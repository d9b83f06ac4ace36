/*
 * Lists print formats in a grid and edits one format at a time in the lower panel. On load it sets
 * captions by language, copies the page's user rights into ButtonUserRights, fills the grid
 * through RefreshGrid, copies that table into dtCategory1 to fill the name combo, and locks the
 * panel. Add New clears the panel and sets ID to 0. A grid double-click or Enter sets ID from the
 * row and loads it through EditRecord. Save runs ValidateData, then SaveData, then reloads grid
 * and combo. ID must be set before EditRecord or SaveData run, because both work from it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FentaNia.BLL;
using System.Drawing;
using FentaNia.BOProperties;
using FentaNiaLib.Utilities;
namespace FentaNia.LanvaRio
{
    public partial class frmReportMaster : System.Windows.Forms.Form
    {
        #region variable declaration
        /// <summary>
        /// dtCategory always holds the latest search result and is the grid's data source; the two
        /// copies below feed the name combo, so binding the combo never shares the grid's table.
        /// </summary>
        public DataTable dtCategory = new DataTable();
        public DataTable dtCategory1 = new DataTable();
        public DataTable dtCategory2 = new DataTable();

        private Boolean AddEdit;
        /// <summary>
        /// Four flags passed whole to EnableEditing; index 0 allows Save on a new record and keeps
        /// Add New enabled after a save, index 1 allows Save on an existing record.
        /// </summary>
        private Boolean[] ButtonUserRights = new Boolean[4];
        /// <summary>
        /// When true, the form opens straight into add mode with Add New disabled, and it closes
        /// after a save or a confirmed cancel.
        /// </summary>
        public Boolean IsItem = false;
        private int PageNo = 0;
        /// <summary>
        /// Set to the name loaded by EditRecord and sent as BO.OldCustomer on every save.
        /// </summary>
        private String OldCustomer = "";
        /// <summary>
        /// 0 after Add New; otherwise the ReportID of the loaded row. SaveData overwrites it with
        /// the value SaveFormat returns.
        /// </summary>
        public Int64 ID;
        /// <summary>
        /// Set true after any successful save and never reset here, so a caller can read it once
        /// the form closes.
        /// </summary>
        public Boolean IsSave = false;
        private string SaveMsg;
        private string SearchMsg;
        private string AreyousureyouwantoDeactivate;
        private string AreyousureyouwanttoActivate;
        private string AreyousureyouwanttoDeactivateLast;
        private string AreyousureyouwanttoActivatelast;
        private string QuestionMark;
        private string PleaseSelectTypeFromList;
        private string PleaseEnterCategoryName;
        string NoRecordsFound = "No Records Found";
        #endregion

        #region GujaratiCaptions
        /// <summary>
        /// Chooses caption and message strings by GV.LanguageID 0, 1 or 2; any other value leaves
        /// the message fields null and the caption as the designer set it.
        /// </summary>
        private void SetLabelText()
        {
            if (GV.LanguageID == 0)
            {
                lblFormCaption.Text = "Format Master";
                pnlSearch.HeaderText = GujaratiLabel._85;
                SaveMsg = GujaratiLabel._32;
                SearchMsg = GujaratiLabel._137;
                AreyousureyouwantoDeactivate = GujaratiLabel._96;
                AreyousureyouwanttoDeactivateLast = GujaratiLabel._97;
                AreyousureyouwanttoActivate = GujaratiLabel._96;
                AreyousureyouwanttoActivatelast = GujaratiLabel._434;
                PleaseSelectTypeFromList = GujaratiLabel._66;
                PleaseEnterCategoryName = GujaratiLabel._453;

            }
            else if (GV.LanguageID == 1)
            {
                lblFormCaption.Text = "Format Master";
                pnlSearch.HeaderText = EnglishLabel._85;
                SaveMsg = EnglishLabel._32;
                SearchMsg = EnglishLabel._137;
                // The English branch joins the two parts into one message, while branches 0 and 2
                // keep the second part in the separate ...Last fields.
                AreyousureyouwantoDeactivate = EnglishLabel._96 + EnglishLabel._97;
                AreyousureyouwanttoActivate = EnglishLabel._96 + EnglishLabel._434;
                QuestionMark = EnglishLabel._605;
                PleaseSelectTypeFromList = EnglishLabel._66;
                PleaseEnterCategoryName = EnglishLabel._453;
            }
            else if (GV.LanguageID == 2)
            {
                lblFormCaption.Text = "Format Master";
                pnlSearch.HeaderText = HindiLabel._85;
                SaveMsg = HindiLabel._32;
                SearchMsg = HindiLabel._137;
                AreyousureyouwantoDeactivate = HindiLabel._96;
                AreyousureyouwanttoDeactivateLast = HindiLabel._97;
                AreyousureyouwanttoActivate = HindiLabel._96;
                AreyousureyouwanttoActivatelast = HindiLabel._434;
                PleaseSelectTypeFromList = HindiLabel._66;
                PleaseEnterCategoryName = HindiLabel._453;
            }
        #endregion
        }
        public frmReportMaster()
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
            // Answering No leaves the panel and its contents as they are.
            if (MessageBox.Show("Are you sure you want to Cancel?", "Confirm exit", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) { return; }
            // Close does not leave this method, so the panel is still locked and AddEdit reset
            // afterwards.
            if (IsItem) { this.Close(); }
            FentaNiaLib.Utilities.FormNavigation.EnableEditing(this, false, ButtonUserRights);
            AddEdit = false;
        }

        private void frmReportMasterGroupMgmt_Load(object sender, EventArgs e)
        {
            try
            {
                // The order matters: RefreshGrid must run before the copy into dtCategory1,
                // because FillComboBoxes reads that copy. On first load the search boxes are empty
                // and Is Local is unchecked, so that is the query the grid starts with.
                this.Cursor = Cursors.WaitCursor;
                SetLabelText();
                FentaNiaLib.Utilities.FormBgSettings.SetBg(this, "Format Master", FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 4), GV.LanguageID);
                // The same rights are read twice: once for SetBg and once, converted to flags, for
                // ButtonUserRights.
                EnableDisableButtons(FentaNiaLib.Utilities.UserRightsMgmt.UserRights(FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 4)));
                RefreshGrid();
                dtCategory1 = dtCategory.Copy();
                FillComboBoxes();
                FentaNiaLib.Utilities.FormNavigation.EnableEditing(this, false, ButtonUserRights);
                if (IsItem)
                {
                    btnAddNew_Click(sender, e);
                    this.btnAddNew.Enabled = false;
                    this.txtReportName.Focus();
                }
                // Runs last, so even in IsItem add mode the type combo starts at its first item,
                // Bill.
                cmbType.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }


        }

        /// <summary>
        /// The incoming array must have no more than four entries, the size of ButtonUserRights; a
        /// shorter one leaves the remaining flags false.
        /// </summary>
        private void EnableDisableButtons(Boolean[] buttonEnable)
        {
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                ButtonUserRights[i] = buttonEnable[i];
            }
        }

        private void grdSearch_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Turns the IsActive value into an icon. Only the text "true" in any case shows the
            // active image; false, an empty cell or any other value shows the inactive one, and a
            // null value is left unformatted.
            if ((this.grdSearch.Columns[e.ColumnIndex].Name == "gcIsActive") && (e.Value != null))
                if (e.Value.ToString().ToLower() == "true")
                {
                    e.Value = GM.ActiveIcon;
                }
                else
                {
                    e.Value = GM.InactiveIcon;
                }
        }

        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {
            // This part is to Highlight the BackColor of Mandatory Fields
            FentaNiaLib.Utilities.FormBgSettings.SetMandatoryFields(this, e);
        }

        private void RefreshPanel(object sender, EventArgs e)
        {
            pnlMain.Refresh();
        }

        /// <summary>
        /// Copies the trimmed panel fields into the business object. CompID is the parent company
        /// when GV.ParentCompID is above 0, otherwise GV.CompanyID. IsActive is always sent as
        /// true.
        /// </summary>
        private void SaveData()
        {
            FentaNia.BLL.ReportMaster BLL = new FentaNia.BLL.ReportMaster();
            FentaNia.BOProperties.ReportMaster BO = new FentaNia.BOProperties.ReportMaster();

            BO.ReportID = ID;
            BO.ReportName = this.txtReportName.Text.Trim();
            BO.ReportDescription = this.txtReportDescription.Text.Trim();
            BO.ReportType = this.cmbType.Text.Trim();
            BO.PreviewImage = "";
            BO.FileName = this.txtFileName.Text.Trim();
            BO.IsLocal = chkIsLocal.Checked;
            BO.CompID = (GV.ParentCompID > 0) ? GV.ParentCompID : GV.CompanyID;
            BO.UserFullName = GV.UserFullName;
            string fldFormCaption = this.lblFormCaption.Text +
            ", Format is: ," + txtReportName.Text.Trim() + "File Is: " + txtFileName.Text.Trim();
            BO.OldCustomer = OldCustomer.Trim();
            BO.SameAsPurchase = chkSameAsPurchase.Checked;
            BO.IsActive = true;

            // Because ID takes the returned value, a second Save without Add New goes out with
            // that ID instead of 0.
            ID = BLL.SaveFormat(BO);


        }
        /// <summary>
        /// Binds the name combo to dtCategory1, showing ReportName with ReportID as the value;
        /// callers must refresh dtCategory1 first or the list stays stale.
        /// </summary>
        private void FillComboBoxes()
        {
            // Fill combo boxes

            ComboUtils.FillComboBox(this.cmbReportName, dtCategory1, true, "ReportName", "ReportID");

        }

        private void RefreshCombo()
        {

        }

        /// <summary>
        /// Checks run in order name, type, file name, then duplicate. The first failure shows a
        /// message, focuses that field and returns false. Type is checked only for text, so a typed
        /// value outside the list passes. CheckDuplicate is only reached once all three fields are
        /// filled.
        /// </summary>
        private bool ValidateData()
        {
            // Validate data for null values
            if (this.txtReportName.Text.Trim() == "")
            {
                MessageBox.Show("Please Enter Format Name", GV.MsgTitle, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.txtReportName.Focus();
                return false;
            }
            if(cmbType.Text.Trim()=="")
            {
                MessageBox.Show("Please Enter Report Type", GV.MsgTitle, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cmbType.Focus();
                return false;
            }
            if(txtFileName.Text.Trim()=="")
            {
                MessageBox.Show("Please Enter File Name", GV.MsgTitle, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Hand);
                txtFileName.Focus();
                return false;
            }
            if (IsDuplicateItem())
            {
                System.Windows.Forms.MessageBox.Show("Duplicate Format Not Allowed", GV.MsgTitle, MessageBoxButtons.OK);
                this.txtReportName.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Looks for another ReportName in PrintFormatmaster, passing the ReportID column with the
        /// current ID and a condition limiting the match to the same type. A name can therefore
        /// repeat across types. Quotes are doubled, so type Bill gives ReportType='Bill' and O'Neil
        /// gives ReportType='O''Neil'.
        /// </summary>
        private bool IsDuplicateItem()
        {
            CommonFunctions BLL = new CommonFunctions();
            return BLL.CheckDuplicate("PrintFormatmaster", "ReportName", this.txtReportName.Text.Trim(), "ReportID", this.ID, "", 0,"ReportType='" + cmbType.Text.Trim().Replace("'", "''") + "'");
        }
        private bool IsDuplicateItemForFileName()
        {
            CommonFunctions BLL = new CommonFunctions();
            return BLL.CheckDuplicate("PrintFormatmaster", "FileName", this.txtFileName.Text.Trim(), "ReportID", this.ID, "", 0, "ReportType='" + cmbType.Text.Trim().Replace("'", "''") + "'");
        }

        private void frmReportMaster_KeyDown(object sender, KeyEventArgs e)
        {
            FunctionToAccessKeys(sender, e);
        }

        /// <summary>
        /// Two key sets, chosen by which button is usable. When Exit is visible and enabled, Alt+A,
        /// Alt+E, F3, Alt+F and Enter are handled. Otherwise, when Cancel is visible and enabled,
        /// Alt+S, Alt+C and Enter are handled. Exit is tested first, so if both are enabled the
        /// edit shortcuts never fire.
        /// </summary>
        private void FunctionToAccessKeys(object sender, KeyEventArgs e)
        {
            if (btnExit.Visible && btnExit.Enabled)
            {
                if (e.Alt && e.KeyCode == Keys.A)
                {
                    if (btnAddNew.Enabled)
                    {
                        this.btnAddNew.Focus();
                        btnAddNew_Click(sender, e);
                    }
                }
                else if (e.Alt && e.KeyCode == Keys.E)
                {
                    if (this.btnExit.Enabled)
                    {
                        imgClose_Click(sender, e);
                    }
                }
                else if (e.KeyCode == Keys.F3)
                {
                    // Both branches toggle the search panel. Focus goes to the name combo when the
                    // grid has no current row, and to the grid otherwise.
                    if (this.grdSearch.CurrentRow == null) { cmbReportName.Focus(); pnlSearch.Collapse = !pnlSearch.Collapse; }
                    else if (this.grdSearch.CurrentRow != null) { grdSearch.Focus(); pnlSearch.Collapse = !pnlSearch.Collapse; }
                }
                else if (e.Alt && e.KeyCode == Keys.F)
                {
                    if (btnSearch.Enabled)
                    {
                        btnSearch_Click(sender, e);
                    }
                }
                else if (e.KeyCode == Keys.Return)
                {
                    // Moves forward through tab-stop controls, including nested ones, and wraps
                    // from the last control back to the first.
                    this.SelectNextControl(ActiveControl, true, true, true, true);
                }
            }
            else if (btnCancel.Visible && btnCancel.Enabled)
            {
                if (e.Alt && e.KeyCode == Keys.S)
                {
                    this.btnSave.Focus();
                    if (this.btnSave.Enabled)
                    {
                        btnSave_Click(sender, e);
                    }
                }
                else if (e.Alt && e.KeyCode == Keys.C)
                {
                    if (this.btnCancel.Enabled)
                    {
                        btnCancel_Click(sender, e);
                    }
                }
                else if (e.KeyCode == Keys.Return)
                {
                    this.SelectNextControl(ActiveControl, true, true, true, true);
                }
            }
        }

        private void frmReportMaster_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Escape cancels the edit when Cancel is enabled; only otherwise does it close the
            // form through Exit's handler.
            if (e.KeyChar == 27 && btnCancel.Enabled)
            {
                btnCancel_Click(sender, e);
            }
            else if (e.KeyChar == 27 && btnExit.Enabled)
            {
                imgClose_Click(sender, e);
            }
        }

        private void btnAddNew_Click(object sender, EventArgs e)
        {
            // Clearing comes before enabling so the new record starts from an empty panel. Is
            // Local then defaults to checked.
            FentaNiaLib.Utilities.FormNavigation.ClearControls(this.pnlMain.Controls);
            FentaNiaLib.Utilities.FormNavigation.EnableEditing(this, true, ButtonUserRights);
            FillComboBoxes();
            if(ButtonUserRights[0])
            {
                btnSave.Enabled = true;
            }
            AddEdit = false;
            chkIsLocal.Checked = true;
            // ID 0 marks the next save as a new record. Same As Purchase is shown here only,
            // because EditRecord hides it.
            this.ID = 0;
            chkSameAsPurchase.Visible = true;
            this.txtReportName.Focus();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // If SaveData throws, the catch shows the message and the panel stays editable,
                // since locking comes after the save.
                if (ValidateData())
                {
                    this.Cursor = Cursors.WaitCursor;

                    string SourceCatName = string.Empty;
                    this.SaveData();
                    FentaNiaLib.Utilities.FormNavigation.EnableEditing(this, false, ButtonUserRights);
                    this.IsSave = true;
                    MessageBox.Show(SaveMsg, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                   
                    // In IsItem mode the form closes here, but the refresh below still runs,
                    // because Close does not leave the method.
                    if (this.IsItem) { this.Close(); }
                    AddEdit = false;
                    if (!ButtonUserRights[0])
                    {
                        btnAddNew.Enabled = false;
                    }
                    // The first refill uses the old dtCategory1. Only after RefreshGrid and the
                    // new copy does the second refill show the saved name. The grid reloads with
                    // the current search filters.
                    FillComboBoxes();
                    RefreshGrid();
                    dtCategory1 = dtCategory.Copy();
                    FillComboBoxes();
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }
        /// <summary>
        /// Also called after delete and activate changes to reload the grid, with the grid as
        /// sender.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (sender.GetType().ToString() == "System.Windows.Forms.Button")
                {
                    Button btn = (Button)sender;
                    if (btn.Name == "btnSearch")
                    { if (cmbReportName.Text.Trim() == "") { } }
                }

                RefreshGrid();
                // The name combo is rebound to a copy of the new result, so its list matches the
                // rows in the grid.
                dtCategory2 = dtCategory.Copy();
                ComboUtils.FillComboBox(this.cmbReportName, dtCategory2, true, "ReportName", "ReportID");
                // With rows found, the first row is selected and the grid focused; an empty result
                // only shows NoRecordsFound.
                if (grdSearch.Rows.Count > 0)
                {
                    this.grdSearch.Rows[0].Selected = true;
                    this.grdSearch.Focus();
                }
                else { MessageBox.Show(NoRecordsFound, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Queries with the trimmed name and type text and the Is Local flag, then replaces
        /// dtCategory and rebinds the grid. This drops any RowFilter set by the key-up handlers. On
        /// an exception the message is shown and dtCategory keeps its previous table, so callers go
        /// on with that.
        /// </summary>
        private void RefreshGrid()
        {
            try
            {
                // The finally block sets the Arrow cursor, which also ends the wait cursor a
                // caller set before calling this.
                this.Cursor = Cursors.WaitCursor;
                FentaNia.BLL.ReportMaster BLL = new FentaNia.BLL.ReportMaster();
                dtCategory = BLL.GetFormatForSearch(cmbReportName.Text.Trim(),cmbReportType.Text.Trim(),chkSearchIsLocal.Checked);
                this.grdSearch.DataSource = dtCategory;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, System.Windows.Forms.MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        private void EditRecord()
        {
            FentaNia.BLL.ReportMaster BLL = new FentaNia.BLL.ReportMaster();
            DataTable dtTable = new DataTable();
            // Loads by the ID the caller set. Only the first row is used, and its name is kept in
            // OldCustomer for the save.
            dtTable = BLL.GetFormatByID(this.ID);
            if (dtTable.Rows.Count > 0)
            {
                OldCustomer = dtTable.Rows[0]["ReportName"].ToString();
                this.txtReportName.Text = dtTable.Rows[0]["ReportName"].ToString();
                this.txtReportDescription.Text = dtTable.Rows[0]["ReportDescription"].ToString();
                cmbType.Text = dtTable.Rows[0]["ReportType"].ToString();
                txtFileName.Text = dtTable.Rows[0]["FileName"].ToString();
                chkIsLocal.Checked = Convert.ToBoolean(dtTable.Rows[0]["IsLocal"]);
                chkSameAsPurchase.Visible = false;
            }
            // The panel is unlocked even when no row is found; callers clear it first, so it is
            // then empty.
            FentaNiaLib.Utilities.FormNavigation.EnableEditing(this, true, ButtonUserRights);
            // Without right 1 an existing record can be viewed but not saved.
            if (!ButtonUserRights[1])
            {
                btnSave.Enabled = false;
            }
            this.txtReportName.Focus();
        }

        /// <summary>
        /// Clicks on the header row (index -1) are ignored. Otherwise the action depends on the
        /// column: edit, delete after confirmation, toggle active, or edit for any other column.
        /// Every branch reads the row through CurrentRow, not e.RowIndex.
        /// </summary>
        private void grdSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                {
                    if (this.grdSearch.Columns[e.ColumnIndex].Name == "gcEdit")
                    {
                        FentaNiaLib.Utilities.FormNavigation.ClearControls(this.pnlMain.Controls);
                        this.ID = Convert.ToInt64(this.grdSearch.CurrentRow.Cells["gcReportID"].Value.ToString());
                        this.EditRecord();
                    }
                    else if (this.grdSearch.Columns[e.ColumnIndex].Name == "gcDelete")
                    {
                        FentaNiaLib.Utilities.FormNavigation.ClearControls(this.pnlMain.Controls);
                        this.ID = Convert.ToInt64(this.grdSearch.CurrentRow.Cells["gcReportID"].Value.ToString());
                        if (MessageBox.Show("Are You Sure To Delete This Record ?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            FentaNia.BLL.ReportMaster BLL = new FentaNia.BLL.ReportMaster();
                            BLL.DeleteReportFormat(ID);
                            // Reruns the search so the deleted row disappears; if none remain, No
                            // Records Found is shown.
                            btnSearch_Click(sender, e);
                            if (!ButtonUserRights[1])
                            {
                                btnSave.Enabled = false;
                            }
                        }
                    }
                        
                    else if (this.grdSearch.Columns[e.ColumnIndex].Name == "gcIsActive")
                    {

                        // The toggle sends the opposite of the current flag. An active row asks to
                        // deactivate and passes false; an inactive row asks to activate and passes
                        // true. Either way the search reruns afterwards.
                        if (Convert.ToBoolean(grdSearch.CurrentRow.Cells["gcIsActive"].Value) == true)
                        {
                            if (MessageBox.Show("Are you sure, you want to Deactivate " + this.grdSearch.CurrentRow.Cells["gcReportName"].Value.ToString() + "?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                FentaNia.BLL.CommonFunctions objCmn = new FentaNia.BLL.CommonFunctions();
                                objCmn.ActivateDeactivateRecord(false, "PrintFormatMaster", "ReportID", Convert.ToInt32(grdSearch.CurrentRow.Cells["gcReportID"].Value.ToString()));
                                btnSearch_Click(sender, e);
                            }
                        }
                        else
                        {
                            if (MessageBox.Show("Are you sure, you want to Activate " + grdSearch.CurrentRow.Cells["gcReportName"].Value.ToString() + "?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                FentaNia.BLL.CommonFunctions objCmn = new FentaNia.BLL.CommonFunctions();
                                objCmn.ActivateDeactivateRecord(true, "PrintFormatMaster", "ReportID", Convert.ToInt32(grdSearch.CurrentRow.Cells["gcReportID"].Value.ToString()));
                                btnSearch_Click(sender, e);

                            }
                        }
                    }
                    else
                    {
                        FentaNiaLib.Utilities.FormNavigation.ClearControls(this.pnlMain.Controls);
                        this.ID = Convert.ToInt64(this.grdSearch.CurrentRow.Cells["gcReportID"].Value.ToString());
                        this.EditRecord();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
        }

        private readonly ToolTip hoverToolTip = new ToolTip();

        /// <summary>
        /// The tooltip text shows the Alt key handled in FunctionToAccessKeys.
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

        private void cmbCategoryNameSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.SelectNextControl(ActiveControl, true, true, true, true);
            }
            else
            {
                if (pnlSearch.Collapse) { btnAddNew.Focus(); }
            }
        }

        private void btnSearch_Leave(object sender, EventArgs e)
        {
            // Leaving the search button moves focus to the results grid.
            this.grdSearch.Focus();
        }

        private void btnSearch_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(this.btnSearch, "Search(Alt+F)");
        }

        private void cmbCategoryNameSearch_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "") { FentaNiaLib.Utilities.ComboUtils.AutoCompleteCombo((ComboBox)sender, e); }
        }

        private void grdSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter loads the current row for editing, like the edit icon.
            if (e.KeyCode == Keys.Return)
            {
                if (this.grdSearch.CurrentRow != null)
                {
                    FentaNiaLib.Utilities.FormNavigation.ClearControls(this.pnlMain.Controls);
                    this.ID = Convert.ToInt64(this.grdSearch.CurrentRow.Cells["gcReportID"].Value.ToString());
                    this.EditRecord();
                }
                // Marks Enter as handled and suppresses its KeyPress, even when there is no
                // current row.
                e.SuppressKeyPress = true;
            }
        }

        private void pnlSearch_Leave(object sender, EventArgs e)
        {
            // Keeps form-level shortcuts and Escape working once focus leaves the search panel.
            this.KeyPreview = true;
        }

        private void btnSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // The form sees F3 first through KeyPreview and may toggle the panel; setting Collapse
            // here means F3 pressed on this button always ends with the panel collapsed.
            if (e.KeyCode == Keys.F3)
            {
                pnlSearch.Collapse = true;
            }
        }

        private void txtCategoryName_Leave(object sender, EventArgs e)
        {
        }

        private void txtCategoryName_TextChanged(object sender, EventArgs e)
        {
        }

        private void textBox4_TextChanged(object sender, EventArgs e)
        {

        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
      
        }

        private void textBox2_TextChanged(object sender, EventArgs e)
        {

        }

        private void pnlSearch_Paint(object sender, PaintEventArgs e)
        {

        }

        private void cmbReportName_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Filters the grid's table view by name prefix on every key. Quotes are doubled, so typing
        /// Jo's gives ReportName like 'Jo''s%', and empty text gives like '%', which shows all
        /// rows. Setting RowFilter replaces any type filter, so only one filter applies at a time.
        /// </summary>
        private void cmbReportName_KeyUp(object sender, KeyEventArgs e)
        {

            (grdSearch.DataSource as DataTable).DefaultView.RowFilter =  string.Format("ReportName like '{0}%' ", GM.LikeValue(cmbReportName.Text));
            if (((ComboBox)sender).Text != "") { FentaNiaLib.Utilities.ComboUtils.AutoCompleteCombo((ComboBox)sender, e); }
        }

        /// <summary>
        /// Same prefix filter on ReportType; it replaces any name filter from the other combo.
        /// </summary>
        private void cmbReportType_KeyUp(object sender, KeyEventArgs e)
        {
            (grdSearch.DataSource as DataTable).DefaultView.RowFilter = string.Format("ReportType like '{0}%' ", GM.LikeValue(cmbReportType.Text));
            if (((ComboBox)sender).Text != "") { FentaNiaLib.Utilities.ComboUtils.AutoCompleteCombo((ComboBox)sender, e); }
        }
    }
}
