/*
 * Runs the design-code screen: one grid lists the stored designs, and one panel edits the series,
 * the number and the active flag of a single design. Load sets the language, copies the user's
 * page rights into ButtonUserRights, fills the design filter combo and starts in browse mode. Add
 * New or a double-click on a grid row switches to edit mode, and Save or Cancel returns to browse
 * mode. ID is shared between these paths and tells SaveData which record it is writing.
 * Double-clicking the status icon flips a record's active flag, and double-clicking the print icon
 * opens a barcode label for that row.
 */
using FentaNia.BLL;
using FentaNia.BOProperties;
using FentaNiaLib.Utilities;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using UserMgmt = FentaNia.BLL.UserMgmt;

namespace FentaNia.LanvaRio
{
    public partial class frmDesignMaster : Form
    {
        private bool AddEdit = false;

        /// <summary>
        /// When true, the form opens straight into add mode with Add New disabled, and it closes
        /// after a save or a confirmed cancel.
        /// </summary>
        public bool IsItem;
        private int PageNo;
        /// <summary>
        /// DesignID handed to SaveData: 0 after Add New, otherwise the gcDesignID of the grid row
        /// last opened for editing.
        /// </summary>
        public long ID = 0;
        /// <summary>
        /// Public flag set to true after any successful save; nothing in this form resets it.
        /// </summary>
        public bool IsSave;
        /// <summary>
        /// The message strings below are filled only by SetLabelText, so they hold text only after
        /// Load has run, and only for language IDs 0, 1 and 2.
        /// </summary>
        string SaveMsg;
        string SearchMsg;
        string AreyousureyouwantoDeactivate;
        string AreyousureyouwanttoActivate;
        string AreyousureyouwanttoDeactivateLast;
        string AreyousureyouwanttoActivatelast;
        string QuestionMark;
        string PleaseSelectTypeFromList;
        string PleaseEnterCategoryName;

        /// <summary>
        /// Picks the label set from GV.LanguageID (0, 1 or 2); any other ID leaves the designer
        /// texts and the message strings as they are. The English branch sets no lblNumber or
        /// gcType header text and fills QuestionMark, while the other two fill the separate
        /// "...Last" strings instead.
        /// </summary>
        private void SetLabelText()
        {
            if (GV.LanguageID == 0)//GUJARATI
            {
                lblFormCaption.Text = GujaratiLabel._451;
                lblNumber.Text = grdSearch.Columns["gcType"].HeaderText = GujaratiLabel._27;
                chkIsActive.Text = GujaratiLabel._30;
                pnlSearch.HeaderText = GujaratiLabel._85;
                lblStatusSearch.Text = GujaratiLabel._44;
                SaveMsg = GujaratiLabel._32;
                SearchMsg = GujaratiLabel._137;
                AreyousureyouwantoDeactivate = GujaratiLabel._96;
                AreyousureyouwanttoDeactivateLast = GujaratiLabel._97;
                AreyousureyouwanttoActivate = GujaratiLabel._96;
                AreyousureyouwanttoActivatelast = GujaratiLabel._434;
                PleaseSelectTypeFromList = GujaratiLabel._66;
                PleaseEnterCategoryName = GujaratiLabel._453;
            }
            else if (GV.LanguageID == 1)//ENGLISH
            {
                lblFormCaption.Text = "Design Master";
                chkIsActive.Text = EnglishLabel._30;
                pnlSearch.HeaderText = EnglishLabel._85;
                lblStatusSearch.Text = EnglishLabel._44;
                SaveMsg = EnglishLabel._32;
                SearchMsg = EnglishLabel._137;
                AreyousureyouwantoDeactivate = EnglishLabel._96 + EnglishLabel._97;
                AreyousureyouwanttoActivate = EnglishLabel._96 + EnglishLabel._434;
                QuestionMark = EnglishLabel._605;
                PleaseSelectTypeFromList = EnglishLabel._66;
                PleaseEnterCategoryName = EnglishLabel._453;
            }
            else if (GV.LanguageID == 2)//HINDI
            {
                lblFormCaption.Text = HindiLabel._451;
                lblNumber.Text = grdSearch.Columns["gcType"].HeaderText = HindiLabel._27;
                chkIsActive.Text = HindiLabel._30;
                pnlSearch.HeaderText = HindiLabel._85;
                lblStatusSearch.Text = HindiLabel._44;
                SaveMsg = HindiLabel._32;
                SearchMsg = HindiLabel._137;
                AreyousureyouwantoDeactivate = HindiLabel._96;
                AreyousureyouwanttoDeactivateLast = HindiLabel._97;
                AreyousureyouwanttoActivate = HindiLabel._96;
                AreyousureyouwanttoActivatelast = HindiLabel._434;
                PleaseSelectTypeFromList = HindiLabel._66;
                PleaseEnterCategoryName = HindiLabel._453;
            }
        }

        /// <summary>
        /// Rights flags for this page; the code reads index 0 to allow Save on a new record, index
        /// 1 to allow Save on an edit and to activate, and index 2 to deactivate.
        /// </summary>
        bool[] ButtonUserRights = new bool[4];

        private readonly ToolTip buttonToolTip = new ToolTip();

        public frmDesignMaster()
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
            if (MessageBox.Show("Are you sure you want to Cancel?", "Confirm exit", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
            if (IsItem)
            {
                this.Close();
            }
            FormNavigation.EnableEditing(this, false, ButtonUserRights);
            AddEdit = false;
        }

        private void frmDesignMasterGroupMgmt_Load(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                SetLabelText();
                // Runs after SetLabelText because the caption text it passes must already be in
                // the chosen language.
                FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, GV.Pages.frmDesignMaster), GV.LanguageID);
                // Rights are copied before EnableEditing below, which receives ButtonUserRights
                // and so needs them filled first.
                EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, GV.Pages.frmDesignMaster)));
                FillComboBoxes();
                FormNavigation.EnableEditing(this, false, ButtonUserRights);
                // Index 2 is "All", so the first search lists both active and inactive designs.
                cmbStatusSearch.SelectedIndex = 2;
                if (IsItem)
                {
                    btnAddNew_Click(sender, e);
                    btnAddNew.Enabled = false;
                    txtSeries.Focus();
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

        private void TextBox_KeyPressForInt(object sender, KeyPressEventArgs e)
        {
            // Enter (13) is let through unchecked so the form's Enter handling can move focus;
            // every other key goes through NumChecking's integer filter.
            if (e.KeyChar != 13)
            {
                if (((TextBox)sender).Name == "txtKasarAmount" || ((TextBox)sender).Name == "txtPaidAmount")
                    NumChecking.HandleKeyPressForInteger((TextBox)sender, e, ((TextBox)sender).Text, true);
                else
                NumChecking.HandleKeyPressForInteger(e);
            }
        }

        /// <summary>
        /// Copies element by element into the fixed four-slot array, so the array passed in must
        /// hold no more than four flags or the copy throws IndexOutOfRangeException.
        /// </summary>
        private void EnableDisableButtons(bool[] buttonEnable)
        {
            for (int i = 0; i < buttonEnable.Length; i++)
                ButtonUserRights[i] = buttonEnable[i];
        }

        private void grdSearch_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The bound IsActive value is compared as lowercase text, so a boolean true ("True")
            // shows the active icon and any other non-null value shows the inactive one.
            if (grdSearch.Columns[e.ColumnIndex].Name == "gcIsActive" && e.Value != null)
            {
                if (e.Value.ToString().ToLower() == "true")
                    e.Value = GM.ActiveIcon;
                else
                    e.Value = GM.InactiveIcon;
            }
        }

        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {
            // Draws the mandatory-field markings on the main panel each time it repaints;
            // RefreshPanel forces that repaint.
            FormBgSettings.SetMandatoryFields(this, e);
        }

        private void RefreshPanel(object sender, System.EventArgs e)
        {
            pnlMain.Refresh();
        }

        #region ADD EDIT

        /// <summary>
        /// Builds one DesignMaster with the trimmed series and number, the checkbox state and the
        /// current company, and passes it to SaveDesign. It has no handler of its own, so a failure
        /// reaches btnSave_Click.
        /// </summary>
        private void SaveData()
        {
            FentaNia.BLL.DesignMaster clsMaster = new FentaNia.BLL.DesignMaster();
            FentaNia.BLL.DesignMaster MasterDT = new FentaNia.BLL.DesignMaster();
            MasterDT.DesignID = this.ID;
            MasterDT.Series= txtSeries.Text.Trim();
            MasterDT.No = txtNumber.Text.Trim();
            MasterDT .IsActive =Convert.ToBoolean(chkIsActive.Checked);
            MasterDT.CompID = GV.CompanyID;
            clsMaster.SaveDesign(MasterDT);
           
        }

        #endregion

        #region FillComboBox

        private void FillComboBoxes()
        {

            RefreshCombo();
        }

        private void RefreshCombo()
        {
            FentaNia.BLL.DesignMaster clsDesign = new FentaNia.BLL.DesignMaster();
             // Status code 2 (the same code RefreshGrid sends for "All") loads every design of the
             // company, showing the Design column and keeping DesignID as the value.
             ComboUtils.FillComboBox(cmbDesign, clsDesign.GetDesignList("",2,GV.CompanyID), true, "Design", "DesignID");
        }

        #endregion

        

        #region ValidateData

        /// <summary>
        /// Checks the series first and then the number, shows one message, and puts focus on the
        /// first field that fails.
        /// </summary>
        private bool ValidateData()
        {
            if (txtSeries.Text.Trim().Length<1)
            {
                MessageBox.Show("Please Enter Series Number",GV.MsgTitle,MessageBoxButtons.OK,MessageBoxIcon.Error);
                txtSeries.Focus();
                return false;
            }
            if (txtNumber.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Please Enter Number", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtNumber.Focus();
                return false;
            }
            
            return true;
        }

        #endregion

        #region Key Down

        private void frmDesignMaster_KeyDown(object sender, KeyEventArgs e)
        {
            FunctionToAccessKeys(sender, e);
        }

        /// <summary>
        /// KeyPreview is on, so the form sees these keys before its controls do. The handler tells
        /// browse mode (Exit live) from edit mode (Cancel live) and applies only the shortcuts of
        /// the current mode.
        /// </summary>
        private void FunctionToAccessKeys(object sender, KeyEventArgs e)
        {
            if (btnExit.Visible && btnExit.Enabled)
            {
                if (e.Alt && e.KeyCode == Keys.A)
                {
                    if (btnAddNew.Enabled)
                    {
                        btnAddNew.Focus();
                        this.btnAddNew_Click(sender, e);
                    }
                }
                else if (e.Alt && e.KeyCode == Keys.E)
                {
                    if (this.btnExit.Enabled)
                    {
                        this.imgClose_Click(sender, e);
                    }
                }
                else if (e.KeyCode == Keys.F3)
                {
                    // F3 opens or closes the search panel and puts the cursor in the design
                    // filter.
                    pnlSearch.Collapse = !pnlSearch.Collapse;
                    this.cmbDesign.Focus();
                }
                else if (e.Alt && e.KeyCode == Keys.F)
                {
                    if (btnSearch.Enabled)
                        this.btnSearch_Click(sender, e);
                }
            }
            else if (btnCancel.Visible && btnCancel.Enabled)
            {
                if (e.Alt && e.KeyCode == Keys.S)
                {
                    btnSave.Focus();
                    if (btnSave.Enabled)
                        this.btnSave_Click(sender, e);
                }
                else if (e.Alt && e.KeyCode == Keys.C)
                {
                    if (btnCancel.Enabled)
                        this.btnCancel_Click(sender, e);
                }
                else if (e.KeyCode == Keys.Enter)
                {
                    // In edit mode, Enter moves to the next tab stop instead of triggering a
                    // button.
                    this.SelectNextControl(this.ActiveControl, true, true, true, true);
                }
            }
        }

        #endregion

        private void frmDesignMaster_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Escape (27) cancels an edit when Cancel is enabled; otherwise it closes the form.
            if (e.KeyChar == 27)
            {
                if (btnCancel.Enabled)
                {
                    btnCancel_Click(sender, e);
                }
                else if (btnExit.Enabled)
                {
                    imgClose_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// Clears the edit panel, switches to edit mode and reloads the filter combo. Save is
        /// enabled only with the add right (index 0), the record defaults to active, and ID 0 marks
        /// the record as new.
        /// </summary>
        private void btnAddNew_Click(object sender, EventArgs e)
        {
            FentaNiaLib.Utilities.FormNavigation.ClearControls(pnlMain.Controls);
            FormNavigation.EnableEditing(this, true, ButtonUserRights);
           FillComboBoxes();
            if (ButtonUserRights[0])
            {
                btnSave.Enabled = true;
            }
            AddEdit = false;
            chkIsActive.Checked = true;
            ID = 0;
            txtSeries.Focus();
        }

        /// <summary>
        /// The save runs before the form leaves edit mode, so an exception from SaveData keeps the
        /// entered values on screen for another try. After success it reloads the filter combo and
        /// the grid so the new or changed design shows at once.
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
                        return;
                    }
                    AddEdit = false;
                    if (!ButtonUserRights[0])
                        btnAddNew.Enabled = false;
                    FillComboBoxes();
                    RefreshCombo();
                    RefreshGrid();
                }
            }
            catch (Exception a)
            {
                MessageBox.Show(a.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                RefreshGrid();

            }
            catch (Exception a)
            {
                MessageBox.Show(a.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        private void RefreshGrid()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                DataTable dtbl = new DataTable();
                // Status indexes map to codes: "Active" (0) sends 1, "Inactive" (1) sends 0 and
                // "All" (2) sends 2. When no design is selected in the list, an empty filter is
                // sent. For example, "Inactive" with no selection sends ("", 0, company).
                dtbl = new FentaNia.BLL.DesignMaster().GetDesignList(cmbDesign.SelectedIndex<0?"":cmbDesign.Text.Trim(), Convert.ToByte(cmbStatusSearch.SelectedIndex == 0 ? 1 : cmbStatusSearch.SelectedIndex == 1 ? 0 : 2), GV.CompanyID);
                grdSearch.DataSource = dtbl;
            }
            catch (Exception a)
            {
                MessageBox.Show(a.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Fills the fields from the first row GetDesignByID returns; when no row comes back, the
        /// fields stay as the caller cleared them. Edit mode is turned on either way, and Save is
        /// then disabled without the edit right (index 1).
        /// </summary>
        private void EditRecord()
        {
            FentaNia.BLL.DesignMaster DCM = new FentaNia.BLL.DesignMaster();
            DataTable table = DCM.GetDesignByID(ID);
            if (table.Rows.Count > 0)
            {

                txtSeries.Text = table.Rows[0]["Series"].ToString();
                txtNumber.Text = table.Rows[0]["No"].ToString();
                chkIsActive.Checked = Convert.ToBoolean(table.Rows[0]["IsActive"]);

            }

            FormNavigation.EnableEditing(this, true, ButtonUserRights);
            if (!ButtonUserRights[1])
                btnSave.Enabled = false;
            txtSeries.Focus();
        }

        #region ChangeStatus

        /// <summary>
        /// A RowIndex of -1 is the header row and is ignored. The handler acts on the clicked
        /// column: the status icon flips the active flag, the print icon prints, and any other
        /// column opens the row for editing. Values are read from CurrentRow, which full-row
        /// selection moves to the double-clicked row.
        /// </summary>
        private void grdSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                {
                    if (grdSearch.Columns[e.ColumnIndex].Name == "gcIsActive")
                    {
                        if (Convert.ToBoolean(grdSearch.CurrentRow.Cells["gcIsActive"].Value))
                        {
                            // Deactivation needs right index 2. After a confirmed change,
                            // btnSearch_Click reloads the grid so the icon shows the new state.
                            if (ButtonUserRights[2])
                            {
                                if (MessageBox.Show(AreyousureyouwantoDeactivate + "  " + grdSearch.CurrentRow.Cells["gcDesign"].Value.ToString() + " " + QuestionMark + " " + AreyousureyouwanttoDeactivateLast , GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    CommonFunctions obj = new CommonFunctions();
                                    obj.ActivateDeactivateRecord(false, "tblDesignMaster", "DesignID", Convert.ToInt32(grdSearch.CurrentRow.Cells["gcDesignID"].Value.ToString()));
                                    btnSearch_Click(sender, e);
                                }
                            }
                        }
                        else
                        {
                            // Activation needs right index 1, the same right that allows editing.
                            if (ButtonUserRights[1])
                            {
                                if (MessageBox.Show(AreyousureyouwanttoActivate + "  " + grdSearch.CurrentRow.Cells["gcDesign"].Value.ToString() + " " + QuestionMark + " " + AreyousureyouwanttoActivatelast, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    CommonFunctions obj = new CommonFunctions();
                                    obj.ActivateDeactivateRecord(true, "tblDesignMaster", "DesignID", Convert.ToInt32(grdSearch.CurrentRow.Cells["gcDesignID"].Value.ToString()));
                                    btnSearch_Click(sender, e);
                                }
                            }
                        }
                    }
                    else if (grdSearch.Columns[e.ColumnIndex].Name == "gcPrint")
                    {
                        // The label is printed from the row's Design column text as it is shown in
                        // the grid.
                        string BarCode = grdSearch.CurrentRow.Cells["gcDesign"].Value.ToString();
                            Print(BarCode);
                       
                    }
                    else
                    {
                        FentaNiaLib.Utilities.FormNavigation.ClearControls(pnlMain.Controls);
                        ID = Convert.ToInt64(grdSearch.CurrentRow.Cells["gcDesignID"].Value.ToString());
                        EditRecord();
                    }
                }
            }
            catch (Exception a)
            {
                MessageBox.Show(a.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }

        }

        #endregion

        #region Mouse Hover

        private void btnAddNew_MouseHover(object sender, EventArgs e)
        {
            // Sets the hover hint with the matching Alt shortcut handled in FunctionToAccessKeys.
            buttonToolTip.SetToolTip(this.btnAddNew, "Add New(Alt+A)");

        }

        private void btnSave_MouseHover(object sender, EventArgs e)
        {
            buttonToolTip.SetToolTip(this.btnSave, "Save(Alt+S)");
        }

        private void btnExit_MouseHover(object sender, EventArgs e)
        {
            buttonToolTip.SetToolTip(this.btnExit, "Exit(Alt+E)");
        }

        private void btnCancel_MouseHover(object sender, EventArgs e)
        {
            buttonToolTip.SetToolTip(this.btnCancel, "Cancel(Alt+C)");
        }

        #endregion

        #region Search Panel Events

        /// <summary>
        /// Wired to both search combos. Enter moves to the next control; any other key while the
        /// search panel is collapsed sends focus to Add New.
        /// </summary>
        private void cmbCategoryNameSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
                return;
            }
            if (pnlSearch.Collapse)
            {
                btnAddNew.Focus();
            }
        }

        private void btnSearch_Leave(object sender, EventArgs e)
        {
            // Keeps focus inside the search panel by returning it to the design filter after the
            // Search button.
            cmbDesign.Focus();
        }

        private void btnSearch_MouseHover(object sender, EventArgs e)
        {
            buttonToolTip.SetToolTip(this.btnSearch, "Search(Alt+F)");
        }
        #region Print
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Joins the series and the number exactly as typed, with no trimming and no separator;
            // for example "AB" and "123" give "AB123".
            string BarCode = txtSeries.Text + txtNumber.Text;
            Print(BarCode);
        }
        /// <summary>
        /// Opens the barcode report as a modal dialog with the given text and OnTheFly set. Any
        /// exception is shown as a message, so a print failure never reaches the caller.
        /// </summary>
        public void Print(string Barcode)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                FentaNia.LanvaRio.Reports.frmRptDesignBarcode obj = new LanvaRio.Reports.frmRptDesignBarcode();
                obj.Barcode = Barcode;
                obj.OnTheFly = true;
                obj.ShowDialog();
            }
            catch (Exception a)
            {
                MessageBox.Show(a.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }

        }
        #endregion
        #endregion


    }

   
}
