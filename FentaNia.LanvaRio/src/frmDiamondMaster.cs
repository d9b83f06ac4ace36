/*
 * Runs the diamond master screen: a collapsible search panel with name and status filters over a
 * grid, and a main panel where one diamond's name, weight and opening gross weight are entered.
 * Load sets the language strings, copies the page rights into ButtonUserRights, fills the combos
 * and leaves the form browsing. Add New or a double-click on a grid row switches to editing, and
 * Save or Cancel returns to browsing. The public ID field carries the record being edited through
 * these steps, with 0 meaning new, and SaveData writes the id returned by the save back into it.
 * Double-clicking the status icon flips a record between active and inactive and then re-runs the
 * search.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNiaLib.Utilities;
using FentaNia.LanvaRio.Properties;

namespace FentaNia.LanvaRio
{
    public partial class frmDiamondMaster : Form
    {
        #region Declarations

        /// <summary>
        /// Id of the record in the main panel; 0 means a new record. It is set from the grid's
        /// hidden gcDiamID column before EditRecord, reset to 0 by Add New, and replaced by the
        /// value SaveDiam returns.
        /// </summary>
        public long ID = 0;
        public long CustID = 0;
        public long ProcessID = 0;
        private DataTable dtDetails;
        private bool IsEditDetails = false;
        private int GridDetailsIndex = 0;
        /// <summary>
        /// Four permission flags filled by EnableDisableButtons from the page rights. Index 0 is
        /// checked before Save is enabled for a new record, index 1 for saving an edit and for
        /// activating, and index 2 for deactivating.
        /// </summary>
        bool[] ButtonUserRights = new bool[4];
        /// <summary>
        /// Numeric format string for weights; it stays "0" unless SetWtDecimals sees GV.IsMg and
        /// switches it to three decimals.
        /// </summary>
        string WtDecimal = "0";
        /// <summary>
        /// Item link of the loaded diamond; EditRecord reads it from the row and SaveData sends it
        /// back.
        /// </summary>
        private long ItemID = 0;
        public string LotNo = "";

        public bool IsItem = false;
        /// <summary>
        /// When the caller sets this, Cancel closes the form instead of returning it to browsing.
        /// </summary>
        public bool OntheFly = false;
        /// <summary>
        /// Opens the form straight in add mode (see Load), and a successful save or a cancel closes
        /// it.
        /// </summary>
        public bool OntheFlyAdd = false;
        public bool OntheFlyDelete = false;


        /// <summary>
        /// One business object reused for every save; SaveData overwrites each field it sends
        /// before calling SaveDiam.
        /// </summary>
        DiamMaster objDia = new DiamMaster();
        #endregion
        #region Global String for Language

        /// <summary>
        /// Prompt texts filled per language by SetLabelText; a field that a language branch does
        /// not assign stays null.
        /// </summary>
        string SaveMsg;
        string RecordSavedSuccessfully;
        string AreyousureyouwanttoActivate;
        string AreyousureyouwantoDeactivate;
        string AreyousureyouwanttoDeactivateLast;
        string AreyousureyouwanttoActivatelast;
        string QuestionMark;
        string SearchMsg;
        string PleaseEnterRequireTouch;
        string PleaseEnterTargetGross;
        string PleaseSelectKarigarNameFromList;
        string PleaseEnterAtLeastOneRecordToSave;
        string PleaseSelectTypeFromList;
        string PleaseEnterFine;
        string PleaseEnterCopperTouchtoCalculateWeight;
        string PleaseEnterRequiredTouchtoCalculateWeight;
        string PleaseEnterEitherWeightorPerofZinc;
        string Areyousure;
        string youwanttoDelete;
        string QueMark;
        #endregion
        #region Constructor


        public frmDiamondMaster()
        {
            InitializeComponent();
        }

        #endregion
        #region Set Text

        /// <summary>
        /// Picks strings from the label class that matches GV.LanguageID: 0 Gujarati, 1 English, 2
        /// Hindi. Any other value leaves the designer's English captions in place and every message
        /// field null.
        /// </summary>
        private void SetLabelText()
        {
            if (GV.LanguageID == 0)
            {
                SaveMsg = GujaratiLabel._32;
                SearchMsg = GujaratiLabel._137;
                AreyousureyouwantoDeactivate = GujaratiLabel._96;
                AreyousureyouwanttoDeactivateLast = GujaratiLabel._97;
                AreyousureyouwanttoActivate = GujaratiLabel._96;
                AreyousureyouwanttoActivatelast = GujaratiLabel._434;
                PleaseEnterRequireTouch = GujaratiLabel._722;
                PleaseEnterTargetGross = GujaratiLabel._723;
                PleaseSelectKarigarNameFromList = GujaratiLabel._724;
                PleaseEnterAtLeastOneRecordToSave = GujaratiLabel._91;
                PleaseSelectTypeFromList = GujaratiLabel._66;
                PleaseEnterFine = GujaratiLabel._69;
                PleaseEnterRequiredTouchtoCalculateWeight = GujaratiLabel._727;
                PleaseEnterCopperTouchtoCalculateWeight = GujaratiLabel._728;
                PleaseEnterEitherWeightorPerofZinc = EnglishLabel._733;
                Areyousure = GujaratiLabel._96;
                QueMark = GujaratiLabel._446 + "  " + GujaratiLabel._605;

                //pnlgrd
                lblDiamondName.Text = grdSearch.Columns["gcDiamondName"].HeaderText = GujaratiLabel._770;
                // The chained assignment gives the edit label and the grid column header the same
                // text.
                lblWeight.Text = grdSearch.Columns["gcDiaWt"].HeaderText = GujaratiLabel._274;
                chkIsActive.Text = GujaratiLabel._30;

                //pnlSearch
                lblDiamNameSearch.Text = GujaratiLabel._47;
                lblStatusSrch.Text = GujaratiLabel._44;
                pnlSearch.HeaderText = GujaratiLabel._85;
                // Only the Gujarati branch retitles the search panel and the opening gross label;
                // the other languages keep the designer text for both.
                lblOpeningGross.Text = GujaratiLabel._845;
            }
            if (GV.LanguageID == 1)
            {
                lblFormCaption.Text = EnglishLabel._281;

                SaveMsg = EnglishLabel._32;
                SearchMsg = EnglishLabel._137;
                // In English each prompt is joined from two labels here, and the ...Last fields
                // stay null. When the grid prompt later concatenates those fields, C# treats the
                // null as an empty string, so the message still reads as one piece.
                AreyousureyouwantoDeactivate = EnglishLabel._96 + EnglishLabel._97;
                AreyousureyouwanttoActivate = EnglishLabel._96 + EnglishLabel._434;
                QuestionMark = EnglishLabel._605;
                PleaseEnterRequireTouch = EnglishLabel._722;
                PleaseEnterTargetGross = EnglishLabel._723;
                PleaseSelectKarigarNameFromList = EnglishLabel._724;
                PleaseEnterAtLeastOneRecordToSave = EnglishLabel._91;
                PleaseSelectTypeFromList = EnglishLabel._66;
                PleaseEnterFine = EnglishLabel._69;
                PleaseEnterRequiredTouchtoCalculateWeight = EnglishLabel._727;
                PleaseEnterCopperTouchtoCalculateWeight = EnglishLabel._728;
                PleaseEnterEitherWeightorPerofZinc = EnglishLabel._733;
                Areyousure = EnglishLabel._96;
                youwanttoDelete = EnglishLabel._446;
                QueMark = EnglishLabel._605;


                //pnlGrd
                lblDiamondName.Text = grdSearch.Columns["gcDiamondName"].HeaderText = EnglishLabel._770;
                lblWeight.Text = grdSearch.Columns["gcDiaWt"].HeaderText = EnglishLabel._274;
                chkIsActive.Text = EnglishLabel._30;

                lblDiamNameSearch.Text = EnglishLabel._47;
                lblStatusSrch.Text = EnglishLabel._44;
            }
            if (GV.LanguageID == 2)
            {
                lblFormCaption.Text = HindiLabel._281;

                SaveMsg = HindiLabel._32;
                SearchMsg = HindiLabel._137;
                AreyousureyouwantoDeactivate = HindiLabel._96;
                AreyousureyouwanttoDeactivateLast = HindiLabel._97;
                AreyousureyouwanttoActivate = HindiLabel._96;
                AreyousureyouwanttoActivatelast = HindiLabel._434;
                PleaseEnterRequireTouch = HindiLabel._722;
                PleaseEnterTargetGross = HindiLabel._723;
                PleaseSelectKarigarNameFromList = HindiLabel._724;
                PleaseEnterAtLeastOneRecordToSave = HindiLabel._91;
                PleaseSelectTypeFromList = HindiLabel._66;
                PleaseEnterFine = HindiLabel._69;
                PleaseEnterCopperTouchtoCalculateWeight = HindiLabel._728;
                PleaseEnterRequiredTouchtoCalculateWeight = HindiLabel._727;
                PleaseEnterEitherWeightorPerofZinc = HindiLabel._733;
                Areyousure = HindiLabel._96;
                QueMark = HindiLabel._446 + "  " + HindiLabel._605;
                //pnlGrd
                lblDiamondName.Text = grdSearch.Columns["gcDiamondName"].HeaderText = HindiLabel._770;
                lblWeight.Text = grdSearch.Columns["gcDiaWt"].HeaderText = HindiLabel._274;
                chkIsActive.Text = HindiLabel._30;

                lblDiamNameSearch.Text = HindiLabel._47;
                lblStatusSrch.Text = HindiLabel._44;
            }
        }
        #endregion
        #region Form Load Event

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
            // Answering No returns at once and leaves the form as it was, with any typed values
            // kept.
            if (MessageBox.Show("Are you sure you want to Cancel?", "Confirm exit", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }

            // When the form was opened for a quick add from elsewhere, both flags are cleared and
            // the form closes instead of going back to browsing.
            if (OntheFly || OntheFlyAdd)
            {
                OntheFly = false;
                OntheFlyAdd = false;
                this.Close();
                return;
            }
            // Returns to browsing; this overload also receives the current ID.
            FormNavigation.EnableEditing(this, false, ButtonUserRights, this.ID);
        }

        private void frmDiamondMasterMgmt_Load(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Order matters: the labels must be set before the grid headers are used, and the
                // rights must be copied into ButtonUserRights before EnableEditing and
                // btnAddNew_Click read them.
                SetLabelText();
                FormBgSettings.SetBg(this, "Diamond Master", UserMgmt.GetUserRightsforPage(GV.UserRights, 8), GV.LanguageID);
                EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 8)));
                FillComboBoxes();
                FormNavigation.EnableEditing(this, false, ButtonUserRights);

                // Index 2 is "All" in the designer's list, so the first search returns both active
                // and inactive records.
                cmbStatus.SelectedIndex = 2;
                // A caller that sets IsItem or OntheFlyAdd before showing the form goes straight
                // to add mode, with Add New disabled and focus in the name box.
                if (IsItem || OntheFlyAdd)
                {
                    btnAddNew_Click(sender, e);
                    btnAddNew.Enabled = false;
                    txtDiamondName.Focus();
                }
                // cmbCategory is hidden in the designer; SaveData takes the category from this
                // combo's SelectedIndex and SelectedValue.
                cmbCategory.Text = "Diamond";
            }
            catch (Exception ex)
            {
                // A failure during load is shown in a message box and the form stays open.
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        private void SetWtDecimals()
        {
            if (GV.IsMg == true)
            {
                WtDecimal = "0.000";
            }

            this.grdSearch.Columns["gcReqTouch"].DefaultCellStyle.Format = "0.00";
            this.grdSearch.Columns["gcReqWeight"].DefaultCellStyle.Format = WtDecimal;
        }

        #endregion
        #region Control Events

        private void MakeDataTables()
        {
            // Asks the melting service for id 0 and keeps the second table of the result in
            // dtDetails.
            DataSet ds = new Melting().GetMeltingByID(0, GV.RoundOffBase);
            dtDetails = ds.Tables[1];
        }
        /// <summary>
        /// Change Button User Rights as passed
        /// </summary>
        /// <param name="buttonEnable"></param>
        private void EnableDisableButtons(bool[] buttonEnable)
        {
            // Copies element by element into the four-slot array, so the rights array passed in
            // must have no more than four entries.
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                ButtonUserRights[i] = buttonEnable[i];
            }
        }

        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {
            // Runs on every repaint of the main panel and passes the paint arguments on; both
            // weight boxes carry Tag "*" in the designer.
            FormBgSettings.SetMandatoryFields(this, e);
        }
        private void RefreshPanel(object sender, EventArgs e)
        {
            pnlMain.Refresh();
        }
        /// <summary>
        /// Search Control
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ComboSearch_KeyUp(object sender, KeyEventArgs e)
        {
            // Auto-complete runs only once the combo holds some text.
            if (((ComboBox)sender).Text != "")
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
        }

        private void TextBox_KeyPressForInt(object sender, KeyPressEventArgs e)
        {
            // Enter (13) passes through unfiltered; in edit mode the form's KeyDown handler uses
            // it to move to the next control.
            if (e.KeyChar != 13)
            {
                // A box with this name gets the overload that also receives the box and its
                // current text; every other box uses the plain integer filter.
                if (((TextBox)sender).Name == "txtKasarAmount")
                {
                    NumChecking.HandleKeyPressForInteger((TextBox)sender, e, ((TextBox)sender).Text, true);
                    return;
                }
                NumChecking.HandleKeyPressForInteger(e);
            }
        }
        private void TextBox_KeyPressForTwoDigit(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != 13)
            {
                NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 2);
            }
        }
        private void TextBox_KeyPressForThreeDigit(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != 13)
            {
                // Passes 4 as the decimal count to the key filter; both txtDiaWeight and
                // txtGrossWt use this handler for key presses.
                NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 4);
            }
        }

        private void TextBox_LeaveForTwoDigit(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 2);
        }
        /// <summary>
        /// Wired to txtDiaWeight's Leave event; the text is reformatted with 4 decimals, the same
        /// count as its key filter.
        /// </summary>
        private void TextBox_LeaveForThreeDigit(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 4);
        }
        /// <summary>
        /// save method
        /// </summary>
        private void SaveData()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                objDia.DiamID = ID;
                objDia.Name = txtDiamondName.Text.Trim();
                // A blank box becomes zero: "" is replaced by "0.000", which converts to 0m. Any
                // other text goes through Convert.ToDecimal, so text that is not a number throws
                // and lands in the catch below.
                objDia.DiaGrossWt = Convert.ToDecimal((txtGrossWt.Text.Trim() == "") ? "0.000" : txtGrossWt.Text.Trim());
                objDia.DiaWt = Convert.ToDecimal((txtDiaWeight.Text.Trim() == "") ? "0.0000" : txtDiaWeight.Text.Trim());
                objDia.IsActive = chkIsActive.Checked;
                objDia.CompID = GV.CompanyID;
                // With no category selected, SelectedIndex is -1 and 0 is sent; otherwise the
                // selected CatID value is converted.
                objDia.CategoryID =  Convert.ToInt32(cmbCategory.SelectedIndex < 0 ? 0 : cmbCategory.SelectedValue);
                objDia.ItemID = ItemID;
                // The returned id goes into both the object and the form's ID, so a new record
                // saved with ID 0 comes back holding the id it was given.
                ID = objDia.DiamID = objDia.SaveDiam(objDia);
            }
            catch (Exception)
            {
                // Errors are passed on to btnSave_Click, which shows them.
                throw;
            }
            finally
            {
                 this.Cursor = Cursors.Arrow;
            }
            
        }

        private void FillControls()
        {
            // Loads melting data for the current ID; the first table goes into a local and the
            // second into dtDetails.
            DataSet ds = new DataSet();
            Melting mlt = new Melting();
            ds = mlt.GetMeltingByID(ID, GV.RoundOffBase);
            DataTable dtMaster = new DataTable();
            dtMaster = ds.Tables[0];
            dtDetails = ds.Tables[1];
        }
        private void FillComboBoxes()
        {
            // Fills the category list for the company, passing GV.WithMfg and the rubber and wax
            // category ids joined by a comma. The list shows CatName and holds CatID as its value,
            // and RefreshCombo then reloads the search names.
            ComboUtils.FillComboBox(cmbCategory, new Category().GetCategory(0, GV.CompanyID, 0, GV.WithMfg, GV.RubberCatID + "," + GV.WaxCatID.ToString(), ""), true, "CatName", "CatID");

            RefreshCombo();
        }

        private void RefreshCombo()
        {
            // Fills the search names for the company with 1 as the second argument; the list shows
            // Name and holds ItemID. RefreshGrid reads only the combo's typed text, not this
            // value.
            ComboUtils.FillComboBox(cmbNameSearch, new DiamMaster().GetDiamList(GV.CompanyID, 1), true, "Name", "ItemID");
        }

        /// <summary>
        /// validation
        /// </summary>
        /// <returns></returns>
        private bool ValidateData()
        {
            // The name is the only required field, and a name of only spaces counts as empty.
            // Blank weights pass and are saved as 0.
            if (this.txtDiamondName.Text.Trim() == "")
            {
               MessageBox.Show("Please Enter Diamond Name", GV.MsgTitle , MessageBoxButtons.OK, MessageBoxIcon.Hand);
                txtDiamondName.Focus();
                return false;
            }
            return true;
        }

        private bool IsDuplicateItem()
        {
            return false;
        }

        #endregion
        #region FORM LEVEL SHORTCUT KEYS

        private void frmItem2Group_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Esc (27) goes to Cancel while it is enabled, which still asks for confirmation;
            // otherwise it closes the form if Exit is enabled.
            if (e.KeyChar == 27 && btnCancel.Enabled)
            {
                this.btnCancel_Click(sender, e);
                return;
            }
            if (e.KeyChar == 27 && btnExit.Enabled)
            {
                this.imgClose_Click(sender, e);
                return;
            }
        }

        private void frmItem2Group_KeyDown(object sender, KeyEventArgs e)
        {
            // The designer sets KeyPreview, so the form sees these keys before the control that
            // has focus.
            FunctionToAccessKeys(sender, e);
        }

        private void FunctionToAccessKeys(object sender, KeyEventArgs e)
        {
            //This keys Will Access at time of Search Panel and Exit Button only
            if (btnExit.Visible && btnExit.Enabled)
            {
                //For Add New Button
                if (e.Alt && e.KeyCode == Keys.A)
                {
                    if (btnAddNew.Enabled)
                    {
                        // Giving focus to the button first fires the Leave handler of the box
                        // being edited, so its text is reformatted before the click runs.
                        this.btnAddNew.Focus();
                        btnAddNew_Click(sender, e);
                        return;
                    }
                }
                //For Exit Button
                else if (e.Alt && e.KeyCode == Keys.E)
                {
                    if (btnExit.Enabled)
                    {
                        imgClose_Click(sender, e);
                        return;
                    }
                }
                //For Expand Serach Panel
                else if (e.KeyCode == Keys.F3)
                {
                    // F3 needs no Alt: it opens or closes the search panel and puts the cursor in
                    // the name box.
                    pnlSearch.Collapse = !pnlSearch.Collapse;
                    cmbNameSearch.Focus();
                    return;
                }
                //For Search Button
                else if (e.Alt && e.KeyCode == Keys.F)
                {
                    if (btnSearch.Enabled)
                    {
                        this.btnSearch_Click(sender, e);
                        return;
                    }
                }
            }

            //This Keys Will Access at time of Add New / Edit Mode
            else if (btnCancel.Visible && btnCancel.Enabled)
            {
                //For Save 
                if (e.Alt && e.KeyCode == Keys.S)
                {
                    // Focus moves to Save before the rights check, so the current weight box's
                    // Leave handler reformats its text before SaveData reads it.
                    this.btnSave.Focus();
                    if (btnSave.Enabled)
                    {
                        btnSave_Click(sender, e);
                        return;
                    }

                }
                //For Cancel
                else if (e.Alt && e.KeyCode == Keys.C)
                {
                    if (btnCancel.Enabled)
                    {
                        btnCancel_Click(sender, e);
                        return;
                    }
                }
                //For Tab Order
                else if (e.KeyCode == Keys.Return)
                {
                    // In edit mode Enter acts like Tab, moving through nested containers and
                    // wrapping round at the end.
                    this.SelectNextControl(this.ActiveControl, true, true, true, true);
                }
            }
        }
        #endregion
        #region General Button Events
        /// <summary>
        /// Enable all the controls
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>/// 
        private void btnAddNew_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // Clears and enables the main panel first, then reloads the combos so the lists
                // include records saved since the last load.
                FormNavigation.ClearControls(pnlMain.Controls);
                FormNavigation.EnableEditing(this, true, ButtonUserRights);

                FillComboBoxes();
                // Zero marks a new record for the save call, and it must be set before SaveData
                // reads ID.
                ID = 0;
                ItemID = 0;
                SetCode();
                MakeDataTables();

                // A new record can be saved only with right 0; EditRecord checks right 1 for
                // existing records.
                if (ButtonUserRights[0])
                {
                    btnSave.Enabled = true;
                }

                // New records start as active.
                chkIsActive.Checked = true;
                txtDiamondName.Focus();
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

        private void SetCode()
        {
            if (ID == 0)//Its for New Mode
            {
                CommonFunctions objLot = new CommonFunctions();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                
                if (ValidateData())
                {
                    SaveData();
                    MessageBox.Show("Record Saved Successfully", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);


                    // After a good save the panel is cleared and returned to browsing. A quick add
                    // then closes the form; otherwise the search names and the grid are reloaded
                    // so the new or changed record shows up.
                    FormNavigation.ClearControls(pnlMain.Controls);
                    FormNavigation.EnableEditing(this, false, ButtonUserRights);
                    if (OntheFlyAdd)
                    {
                        OntheFlyAdd = false;
                        this.Close();
                    }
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

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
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
        private void RefreshGrid()
        {
            DataTable dt = new DataTable();
            string status;
            // Maps the combo index to a status code: 0 (Active) gives "1", 1 (Inactive) gives "0",
            // and anything else, including All or -1 when nothing is selected, gives "2". For
            // example, choosing Inactive sends byte 0.
            status = (cmbStatus.SelectedIndex == 0) ? "1" : (cmbStatus.SelectedIndex == 1) ? "0" : "2";
            // The name filter is the combo's trimmed text, so an empty string is passed when
            // nothing has been typed.
            dt = new DiamMaster().GetDiamForSearch(Convert.ToByte(status), cmbNameSearch.Text.Trim(), GV.CompanyID);
            // Binding replaces every row; the designer columns pick their fields by
            // DataPropertyName, with DiamID in a hidden column.
            grdSearch.DataSource = dt;
        }

        #endregion
        #region Select Grid Data and Edit

        private void grdSearch_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Swaps the boolean in the status column for an icon each time a cell is formatted.
            // The value is lower-cased first, so both "True" and "true" show the active icon, any
            // other non-null value shows the inactive one, and a null value is left as it is.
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

        private void EditRecord()
        {
            DiamMaster objDiamond = new DiamMaster();
            // Only the first row is read. If none comes back, the boxes keep the values left by
            // the caller's clear, but editing is still turned on.
            DataTable dt = objDiamond.GetDiamondByID(ID);
            if (dt.Rows.Count > 0)
            {
                txtDiamondName.Text = dt.Rows[0]["Name"].ToString();
                txtDiaWeight.Text = dt.Rows[0]["DiaWt"].ToString();
                txtGrossWt.Text = dt.Rows[0]["DiaGrossWt"].ToString();
                chkIsActive.Checked = Convert.ToBoolean(dt.Rows[0]["IsActive"]);
                cmbCategory.Text = "Diamond";
                // A DBNull ItemID becomes 0.
                ItemID = Convert.ToInt32(dt.Rows[0]["ItemID"] == DBNull.Value ? 0 : dt.Rows[0]["ItemID"]);
            }
            FormNavigation.EnableEditing(this, true, ButtonUserRights);
            // Editing an existing record needs right 1; without it the fields can still be edited
            // but Save stays disabled.
            if (!ButtonUserRights[1])
            {
                btnSave.Enabled = false;
            }
            txtDiamondName.Focus();
        }

        private void grdSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // RowIndex -1 is the header row, so clicks on headers are ignored.
                if (e.RowIndex >= 0)
                {

                    //Checking For Is Active
                    if (grdSearch.Columns[e.ColumnIndex].Name == "gcIsActive")
                    {
                        // The current value decides the direction: an active row can be
                        // deactivated with right 2, and an inactive row activated with right 1.
                        // Without the matching right the double-click does nothing.
                        if (Convert.ToBoolean(grdSearch.CurrentRow.Cells["gcIsActive"].Value))
                        {
                            //For Deactivate
                            if (ButtonUserRights[2])
                            {
                                // The prompt is built as prefix, then the diamond name,
                                // QuestionMark and the suffix; any of these fields that is null
                                // for the current language adds nothing.
                                if (MessageBox.Show(AreyousureyouwantoDeactivate + "  " + grdSearch.CurrentRow.Cells["gcDiamondName"].Value.ToString() + " " + QuestionMark + " " + AreyousureyouwanttoDeactivateLast, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    CommonFunctions objCMF = new CommonFunctions();
                                    // Sets the IsActive flag of this DiamID row in DiamMaster
                                    // through the shared helper, then re-runs the search with the
                                    // current filters so the icon updates.
                                    objCMF.ActivateDeactivateRecord(false, "DiamMaster", "DiamID", Convert.ToInt32(grdSearch.CurrentRow.Cells["gcDiamID"].Value.ToString()));

                                    this.btnSearch_Click(sender, e);
                                }
                            }
                        }
                        else
                        {
                            //For Activate
                            if (ButtonUserRights[1])
                            {
                                if (MessageBox.Show(AreyousureyouwanttoActivate + "  " + grdSearch.CurrentRow.Cells["gcDiamondName"].Value.ToString() + " " + QuestionMark + " " + AreyousureyouwanttoActivatelast, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    CommonFunctions objCMF = new CommonFunctions();
                                    objCMF.ActivateDeactivateRecord(true, "DiamMaster", "DiamID", Convert.ToInt32(grdSearch.CurrentRow.Cells["gcDiamID"].Value.ToString()));
                                    this.btnSearch_Click(sender, e);
                                }
                            }
                        }

                    }
                    else
                    {
                        // Any other column opens the row for editing. The panel is cleared first
                        // so that fields not set by EditRecord do not keep old values, and the ID
                        // is read from the hidden gcDiamID column.
                        FormNavigation.ClearControls(this.pnlMain.Controls);
                        ID = Convert.ToInt64(grdSearch.CurrentRow.Cells["gcDiamID"].Value.ToString());
                        EditRecord();
                    }
                }


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
        }

        #endregion

        private void btnPrint_Click(object sender, EventArgs e)
        {
        }
        private void label1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Wired to txtGrossWt's Leave event; the text is reformatted with 3 decimals, while its
        /// key filter passes 4.
        /// </summary>
        private void textBox1_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 3);
        }
    }
}
