/*
 * Runs the price list screen: it lists saved price lists, edits one list's header and item rows,
 * and saves them. The item rows live in the shared DataTable dtDetails, which grdDetails is bound
 * to; loading, adding, copying and editing all replace it, rate changes write into it, and
 * SaveData reads it back. The shared ID field picks the record: grid double-clicks and on-the-fly
 * callers set it, EditRecord and btnPrint_Click read it, and a save sets it again.
 * ButtonUserRights is filled on Load, before any handler checks it to enable Save, Add New,
 * activation or deactivation.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FentaNiaLib.Utilities;
using FentaNia.BLL;
using FentaNia.BOProperties;
using System.Data.SqlClient;
using FentaNia.LanvaRio.Reports;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json;
using Category = FentaNia.BLL.Category;
using PriceList = FentaNia.BLL.PriceList;
using PriceListDetails = FentaNia.BLL.PriceListDetails;
using UserMgmt = FentaNia.BLL.UserMgmt;

namespace FentaNia.LanvaRio
{
    public partial class frmPriceListNew : Form
    {
        /// <summary>
        /// When true, Load opens the list held in ID with PriceListName shown, and a successful
        /// save closes the form.
        /// </summary>
        public bool OnTheFly = false;
        /// <summary>
        /// When true, Load opens a blank new list, and a successful save closes the form.
        /// </summary>
        public bool OnTheFlyAdd = false;

        /// <summary>
        /// Key of the price list being edited or printed; 0 while a new list is being entered.
        /// </summary>
        public int ID = 0;
        /// <summary>
        /// Four rights flags copied from the user's page rights: index 0 enables Save on add and
        /// Add New after a save, index 1 allows activation and Save on edit, index 2 allows
        /// deactivation.
        /// </summary>
        bool[] ButtonUserRights = new bool[4];
        /// <summary>
        /// Message strings set by SetLabelText for the current language; a language ID other than
        /// 0, 1 or 2 leaves them null.
        /// </summary>
        string SaveMsg;
        string SearchMsg;
        string AreyousureyouwantoDeactivate;
        string AreyousureyouwanttoActivate;
        string AreyousureyouwanttoDeactivateLast;
        string AreyousureyouwanttoActivatelast;
        string QuestionMark;
        string PleaseEnterNameOfPriceList;
        /// <summary>
        /// Item rows of the list on screen, bound to grdDetails; grid edits and btnAddRate_Click
        /// change this same table, and SaveData reads it.
        /// </summary>
        DataTable dtDetails = new DataTable();
        /// <summary>
        /// Name of the list to open when OnTheFly is set; after a save it holds the saved name.
        /// </summary>
        public string PriceListName = "";


        public frmPriceListNew()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Picks the label set by GV.LanguageID (0, 1 or 2) and applies it to captions, column
        /// headers and message strings; any other ID keeps the designer text.
        /// </summary>
        private void SetLabelText()
        {
            if (GV.LanguageID == 0)
            {
                lblFormCaption.Text = GujaratiLabel._461;
                lblPriceListName.Text = lblPriceListSrch.Text = grdSearch.Columns["gcPriceListName"].HeaderText = GujaratiLabel._460;
                gbPriceList.Text = GujaratiLabel._461;
                chkIsActive.Text = GujaratiLabel._30;
                pnlSearch.HeaderText = GujaratiLabel._85;
                lblStatusSearch.Text = GujaratiLabel._44;
                grdDetails.Columns["gcItemName"].HeaderText = GujaratiLabel._36;
                grdDetails.Columns["gcTouch"].HeaderText = GujaratiLabel._53;
                grdDetails.Columns["gcWastage"].HeaderText = GujaratiLabel._54;
                grdDetails.Columns["gcLabor"].HeaderText = GujaratiLabel._433;
                grdDetails.Columns["gcPer"].HeaderText = GujaratiLabel._276;
                SaveMsg = GujaratiLabel._32;
                SearchMsg = GujaratiLabel._137;
                AreyousureyouwantoDeactivate = GujaratiLabel._96;
                AreyousureyouwanttoDeactivateLast = GujaratiLabel._97;
                AreyousureyouwanttoActivate = GujaratiLabel._96;
                AreyousureyouwanttoActivatelast = GujaratiLabel._434;
                PleaseEnterNameOfPriceList = GujaratiLabel._462;
            }
            else if (GV.LanguageID == 1)
            {
                lblFormCaption.Text = EnglishLabel._461;
                lblPriceListName.Text = lblPriceListSrch.Text = grdSearch.Columns["gcPriceListName"].HeaderText = EnglishLabel._460;
                gbPriceList.Text = EnglishLabel._461;
                chkIsActive.Text = EnglishLabel._30;
                pnlSearch.HeaderText = EnglishLabel._85;
                lblStatusSearch.Text = EnglishLabel._44;
                grdDetails.Columns["gcItemName"].HeaderText = EnglishLabel._36;
                grdDetails.Columns["gcTouch"].HeaderText = EnglishLabel._53;
                grdDetails.Columns["gcWastage"].HeaderText = EnglishLabel._54;
                grdDetails.Columns["gcLabor"].HeaderText = EnglishLabel._433;
                grdDetails.Columns["gcPer"].HeaderText = EnglishLabel._276;
                SaveMsg = EnglishLabel._32;
                SearchMsg = EnglishLabel._137;
                // The English branch joins the two halves of each confirmation into one string and
                // is the only branch that sets QuestionMark.
                AreyousureyouwantoDeactivate = EnglishLabel._96 + " " + EnglishLabel._97;
                AreyousureyouwanttoActivate = EnglishLabel._96 + " " + EnglishLabel._434;
                QuestionMark = EnglishLabel._605;
                PleaseEnterNameOfPriceList = EnglishLabel._462;
            }
            else if (GV.LanguageID == 2)
            {
                lblFormCaption.Text = HindiLabel._461;
                lblPriceListName.Text = lblPriceListSrch.Text = grdSearch.Columns["gcPriceListName"].HeaderText = HindiLabel._460;
                gbPriceList.Text = HindiLabel._461;
                chkIsActive.Text = HindiLabel._30;
                pnlSearch.HeaderText = HindiLabel._85;
                lblStatusSearch.Text = HindiLabel._44;
                grdDetails.Columns["gcItemName"].HeaderText = HindiLabel._36;
                grdDetails.Columns["gcTouch"].HeaderText = HindiLabel._53;
                grdDetails.Columns["gcWastage"].HeaderText = HindiLabel._54;
                grdDetails.Columns["gcLabor"].HeaderText = HindiLabel._433;
                grdDetails.Columns["gcPer"].HeaderText = HindiLabel._276;
                SaveMsg = HindiLabel._32;
                SearchMsg = HindiLabel._137;
                AreyousureyouwantoDeactivate = HindiLabel._96;
                AreyousureyouwanttoDeactivateLast = HindiLabel._97;
                AreyousureyouwanttoActivate = HindiLabel._96;
                AreyousureyouwanttoActivatelast = HindiLabel._434;
                PleaseEnterNameOfPriceList = HindiLabel._462;
            }
        }

        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            Close();
        }


        /// <summary>
        /// Leaves edit mode and shows Exit again, which switches FunctionToAccessKeys back to its
        /// browsing keys.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            FormNavigation.EnableEditing(this, false, ButtonUserRights);
            btnExit.Visible = true;
        }

        /// <summary>
        /// Load order matters: labels come first because the caption text goes to SetBg, and the
        /// rights array is filled before EnableEditing and the on-the-fly paths read it.
        /// </summary>
        private void frmPriceListNew_Load(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                SetLabelText();
                // Sets each of the three rate combos to its first entry: "%", "Pack" and "None".
                cmbPer.SelectedIndex = cmbRate.SelectedIndex = cmbRoundOff.SelectedIndex = 0;
                FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 111), GV.LanguageID);
                EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 111)));
                FillComboBoxes();
                SetWtDecimals();
                // Index 2 is "All", so the first search returns both active and inactive lists.
                cmbStatus.SelectedIndex = 2;
                // ID 0 fetches a blank item list; table index 1 holds the item rows, table 0 the
                // header.
                dtDetails = new PriceList().GetPriceListDetailsByID(0, GV.CompanyID, GV.ParentCompID).Tables[1];
                grdDetails.DataSource = dtDetails;
                FormNavigation.EnableEditing(this, false, ButtonUserRights);

               

                // btnAddNew_Click keeps ID when OnTheFly is set, so EditRecord then loads the
                // caller's list; EditRecord replaces the name if a header row is found.
                if (OnTheFly)
                {
                    btnAddNew_Click(null, null);
                    txtPriceListName.Text=PriceListName;
                    EditRecord();
                }

                if (OnTheFlyAdd)
                {
                    btnAddNew_Click(null, null);
                }
                txtPriceListName.Focus();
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
        /// Applies the rate number format from GV.RateDigit to both price columns.
        /// </summary>
        void SetWtDecimals()
        {
            grdDetails.Columns["gcLabor"].DefaultCellStyle.Format = GV.RateDigit;
            grdDetails.Columns["gcNewPrice"].DefaultCellStyle.Format = GV.RateDigit;
        }
        /// <summary>
        /// Copies the rights flags into ButtonUserRights; the input must have at most four entries,
        /// the array's fixed size.
        /// </summary>
        private void EnableDisableButtons(bool[] buttonEnable)
        {
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                this.ButtonUserRights[i] = buttonEnable[i];
            }
        }

        /// <summary>
        /// Replaces the bound IsActive value in the search grid with an icon: "true" in any case
        /// gives the active image, any other value the inactive one, and a null value is left as it
        /// is.
        /// </summary>
        private void grdSearch_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (grdSearch.Columns[e.ColumnIndex].Name == "gcIsActive")
            {
                if (e.Value != null)
                {
                    if (Convert.ToString(e.Value).ToLower() == "true")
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


        /// <summary>
        /// Draws the mandatory-field marks on the main panel each time it repaints.
        /// </summary>
        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {
            FormBgSettings.SetMandatoryFields(this, e);
        }

        /// <summary>
        /// Forces pnlMain to repaint, which runs pnlMain_Paint again.
        /// </summary>
        private void RefreshPanel(object sender, System.EventArgs e)
        {
            pnlMain.Refresh();
        }

        /// <summary>
        /// Builds the header from the form and one detail per dtDetails row, serializes the details
        /// to JSON and saves both in one call; every row in the table is sent, whether or not it is
        /// checked or hidden by a filter.
        /// </summary>
        private void SaveData()
        {
            PriceList objPriceList = new PriceList();
            objPriceList.PriceListID = ID;
            objPriceList.PriceListName = txtPriceListName.Text.Trim();
            objPriceList.IsActive = chkIsActive.Checked;
            objPriceList.CreatedBy = GV.UserID;
            objPriceList.CompanyID = GV.CompanyID;
            List<PriceListDetails> AddItems = new List<PriceListDetails>();
            for (int i = 0; i < dtDetails.Rows.Count; i++)
            {
                PriceListDetails pi = new PriceListDetails();
                pi.ItemID = Convert.ToInt32(dtDetails.Rows[i]["ItemID"]);
                // Touch and wastage are always saved as zero; only the price and unit are taken
                // from the row.
                pi.Touch = 0;
                pi.Wastage = 0;
                pi.WastType = 0;
                // The saved price is the New Price column, not Current Price (Labor), so a row
                // must carry a NewPrice value for Convert.ToDecimal.
                pi.Labor = Convert.ToDecimal(dtDetails.Rows[i]["NewPrice"]);
                string MuName = dtDetails.Rows[i]["MUName"].ToString();
                // The unit text from the Per column decides MUID: "Pack" gives 0, "Qty/Pack" gives
                // 1, and any other text keeps the row's stored MUID.
                if (MuName == "Pack")
                {
                    pi.MUID = 0;
                }
                else
                    if (MuName == "Qty/Pack")
                {
                    pi.MUID = 1;
                }
                else
                {
                    pi.MUID = Convert.ToInt32(dtDetails.Rows[i]["MUID"]);
                }
                AddItems.Add(pi);
            }
            IsoDateTimeConverter timeConverter = new IsoDateTimeConverter();
            string details = JsonConvert.SerializeObject(AddItems, timeConverter);
            objPriceList.SaveDataWithDetails(details);
            // ID takes whatever PriceListID the object holds after the save, so a later save or
            // print in this session uses that value.
            ID = objPriceList.PriceListID;

        }

        private void FillComboBoxes()
        {
            RefreshCombo();
        }

        /// <summary>
        /// Loads the lists once and fills three combos: search, copy-from and the category filter.
        /// </summary>
        private void RefreshCombo()
        {
            DataTable dtPriceList;
            dtPriceList = new PriceList().GetPriceList(1, GV.CompanyID);
            // The search combo gets a copy taken before the two extra rows are added, so only real
            // lists appear there.
            ComboUtils.FillComboBox(cmbPriceListSearch, dtPriceList.Copy(), true, "PriceListName", "PriceListID");
            DataRow dr = dtPriceList.NewRow();
            dr["PriceListID"] = -1;
            dr["PriceListName"] = "Item Master";
            // Each row goes in at index 0, so the copy-from combo lists "Pre Costing" (-2) first,
            // then "Item Master" (-1), then the saved lists.
            dtPriceList.Rows.InsertAt(dr, 0);
            DataRow dr1 = dtPriceList.NewRow();
            dr1["PriceListID"] = -2;
            dr1["PriceListName"] = "Pre Costing";
            dtPriceList.Rows.InsertAt(dr1, 0);
            ComboUtils.FillComboBox(cmbCopyFrom, dtPriceList.Copy(), true, "PriceListName", "PriceListID");
            DataTable dtCategory = new Category().GetCategory(0, GV.CompanyID, 1, GV.WithMfg, "0", "");
            ComboUtils.FillComboBox(cmbItemFilter, dtCategory.Copy(), true, "CatName", "CatID");
        }

        /// <summary>
        /// The name is the only required field; a blank or spaces-only name shows a message,
        /// focuses the box and returns false.
        /// </summary>
        private bool ValidateData()
        {
            bool valid = false;
            if (this.txtPriceListName.Text.Trim() == "")
            {
                MessageBox.Show(PleaseEnterNameOfPriceList, GV.MsgTitle
                              , MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtPriceListName.Focus();
                valid = false;
            }
            else
            {
                valid = true;
            }
            return valid;
        }


        private void frmItem2Group_KeyDown(object sender, KeyEventArgs e)
        {
            FunctionToAccessKeys(sender, e);
        }


        /// <summary>
        /// Clears the panel, enters edit mode, reloads the combos and binds a fresh blank item
        /// table from ID 0.
        /// </summary>
        private void btnAddNew_Click(object sender, EventArgs e)
        {
            FormNavigation.ClearControls(pnlMain.Controls);
            FormNavigation.EnableEditing(this, true, ButtonUserRights);
            this.cmbPer.SelectedIndex = this.cmbRate.SelectedIndex = this.cmbRoundOff.SelectedIndex = 0;
            FillComboBoxes();
            // Save is enabled only when the user holds right 0.
            if (ButtonUserRights[0]) btnSave.Enabled = true;
            chkIsActive.Checked = true;
            txtPriceListName.Focus();
            grdDetails.DataSource = dtDetails = new PriceList().GetPriceListDetailsByID(0, GV.CompanyID, GV.ParentCompID).Tables[1];
            // ID is reset to 0 only outside on-the-fly mode, so an on-the-fly caller's ID survives
            // for EditRecord.
            if (OnTheFly == false) ID = 0;
        }

        /// <summary>
        /// Validates, saves, returns to browse mode, refreshes combos and the search grid, and
        /// closes the form if it was opened on the fly; any exception is shown in a message box and
        /// the cursor is reset.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateData())
                {
                    this.Cursor = Cursors.WaitCursor;

                    SaveData();
                    // Remembers the saved name for the caller that opened the form.
                    PriceListName = txtPriceListName.Text;

                    FormNavigation.EnableEditing(this, false, ButtonUserRights);
                    MessageBox.Show(SaveMsg, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    if (!ButtonUserRights[0]) btnAddNew.Enabled = false;
                    FillComboBoxes();
                    RefreshCombo();
                    RefreshGrid();

                    if (OnTheFly == true || OnTheFlyAdd == true)
                    {
                        OnTheFly = false;
                        OnTheFlyAdd = false;
                        this.Close();
                    }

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

        /// <summary>
        /// Rebinds the search grid from the typed name and the status combo: index 0 (Active) sends
        /// 1, index 1 (Inactive) sends 0, index 2 (All) sends 2.
        /// </summary>
        private void RefreshGrid()
        {
            this.Cursor = Cursors.WaitCursor;
            DataTable dtbl = new DataTable();
            dtbl = new PriceList().GetPriceListForSearch(cmbPriceListSearch.Text,
                Convert.ToByte(cmbStatus.SelectedIndex == 0 ? "1" : cmbStatus.SelectedIndex == 1 ? "0" : "2"),
                 GV.CompanyID);
            grdSearch.DataSource = dtbl;
        }

        /// <summary>
        /// Loads the header and item rows of the list in ID.
        /// </summary>
        private void EditRecord()
        {
            PriceList objPriceList = new PriceList();
            DataSet ds = objPriceList.GetPriceListDetailsByID(ID, GV.CompanyID, GV.ParentCompID);
            if (ds.Tables[0].Rows.Count > 0)
            {
                txtPriceListName.Text = ds.Tables[0].Rows[0]["PriceListName"].ToString();
                chkIsActive.Checked = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsActive"]);
            }

            grdDetails.DataSource = dtDetails = ds.Tables[1];


        }

        /// <summary>
        /// Routes a double-click on a data row by column: the print icon prints that list, the
        /// status icon switches it on or off after a confirmation, and any other cell opens it for
        /// editing.
        /// </summary>
        private void grdSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A negative row index is the header row, which is ignored.
                if (e.RowIndex >= 0)
                {
                    if (grdSearch.Columns[e.ColumnIndex].Name == "gcPrint")
                    {
                        #region Print
                        // The list being edited keeps its ID.
                        int editID = ID;
                        ID = Convert.ToInt32(grdSearch.CurrentRow.Cells["gcPriceListID1"].Value.ToString());
                        try
                        {
                            this.btnPrint_Click(sender, e);
                        }
                        finally
                        {
                            ID = editID;
                        }
                        #endregion
                    }
                    else if (grdSearch.Columns[e.ColumnIndex].Name == "gcIsActive")
                    {
                        #region Activate/Deactivate Record
                        // An active row is offered for deactivation, which needs right 2; an
                        // inactive row is offered for activation, which needs right 1.
                        if (Convert.ToBoolean(grdSearch.CurrentRow.Cells["gcIsActive"].Value))
                        {
                            if (ButtonUserRights[2])
                            {
                                if (MessageBox.Show(this.AreyousureyouwantoDeactivate + "  "
                                    + grdSearch.CurrentRow.Cells["gcPriceListName"].Value.ToString() + " "
                                    + QuestionMark + " " + this.AreyousureyouwanttoDeactivateLast
                                    , GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                                    == DialogResult.Yes)
                                {
                                    CommonFunctions objCom = new CommonFunctions();
                                    objCom.ActivateDeactivateRecord(false, "tblPriceList", "PriceListID"
                                        , Convert.ToInt32(grdSearch.CurrentRow.Cells["gcPriceListID1"].Value.ToString()));
                                    // Re-runs the search so the status icon shows the new state.
                                    btnSearch_Click(sender, e);

                                }
                            }
                        }
                        else
                        {
                            if (ButtonUserRights[1])
                            {
                                if (MessageBox.Show(this.AreyousureyouwanttoActivate + "  " + grdSearch.CurrentRow.Cells["gcPriceListName"].Value.ToString()
                                   + " " + QuestionMark + " " + AreyousureyouwanttoActivatelast
                                   , GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                                   == DialogResult.Yes)
                                {
                                    CommonFunctions objCom = new CommonFunctions();
                                    objCom.ActivateDeactivateRecord(true, "tblPriceList", "PriceListID"
                                       , Convert.ToInt32(grdSearch.CurrentRow.Cells["gcPriceListID1"].Value.ToString()));
                                    btnSearch_Click(sender, e);
                                }
                            }
                        }
                        #endregion
                    }
                    else
                    {
                        #region Edit
                        // Clears the panel before loading so fields from a previous list do not
                        // remain, then loads by the row's hidden ID.
                        FormNavigation.ClearControls(pnlMain.Controls);
                        ID = Convert.ToInt32(grdSearch.CurrentRow.Cells["gcPriceListID1"].Value.ToString());
                        EditRecord();
                        FormNavigation.EnableEditing(this, true, ButtonUserRights);
                        this.cmbPer.SelectedIndex = this.cmbRate.SelectedIndex = this.cmbRoundOff.SelectedIndex = 0;
                        // Editing an existing list needs right 1 to keep Save enabled.
                        if (!ButtonUserRights[1]) btnSave.Enabled = false;
                        #endregion
                    }

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }

        }

        /// <summary>
        /// Chooses a key set by mode: when Exit is visible and enabled, Alt+A, Alt+E, F3, Alt+F and
        /// Escape drive browsing; otherwise, when Cancel is visible and enabled, Alt+S, Alt+C,
        /// Escape and Enter drive editing.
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
                else if (e.Alt && e.KeyCode == Keys.E)
                {
                    if (btnExit.Enabled)
                    {
                        imgClose_Click(sender, e);
                    }
                }
                else if (e.KeyCode == Keys.F3)
                {
                    // F3 toggles the search panel and puts focus on the name search box.
                    pnlSearch.Collapse = !pnlSearch.Collapse;
                    cmbPriceListSearch.Focus();
                }
                else if (e.Alt && e.KeyCode == Keys.F)
                {
                    // Alt+F opens the panel if it is collapsed and then always runs the search.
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
                else if (e.KeyCode == Keys.Escape)
                {
                    if (btnExit.Enabled)
                    {
                        imgClose_Click(sender, e);
                    }
                }
            }
            else if (btnCancel.Visible && btnCancel.Enabled)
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
                        btnCancel_Click_1(sender, e);
                    }
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    btnCancel_Click_1(sender, e);
                }
                else if (e.KeyCode == Keys.Return)
                {
                    // Enter moves focus to the next control in tab order.
                    this.SelectNextControl(this.ActiveControl, true, true, true, true);
                }
            }
        }

        /// <summary>
        /// Enter moves to the next control; any other key moves focus to Add New when the search
        /// panel is collapsed.
        /// </summary>
        private void cmbCategoryNameSearch_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
            else
            {
                if (pnlSearch.Collapse == true) btnAddNew.Focus();
            }
        }

        private void frmPriceListNew_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private readonly ToolTip hoverToolTip = new ToolTip();

        /// <summary>
        /// Each hover sets the form's one ToolTip to show the keyboard shortcut.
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


        private void cmbStatus_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
            else
            {
                if (pnlSearch.Collapse == true) btnAddNew.Focus();
            }
        }

        /// <summary>
        /// After a Yes to the confirmation this closes the whole form; a No keeps the form and the
        /// edit open.
        /// </summary>
        private void btnCancel_Click_1(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to Cancel?", "Confirm exit",
              MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;
            else
                Close();
        }

        /// <summary>
        /// Leaving the Search button sends focus back to the name search box.
        /// </summary>
        private void btnSearch_Leave(object sender, EventArgs e)
        {
            cmbPriceListSearch.Focus();
        }

        private void btnSearch_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(this.btnSearch, "Search(Alt+F)");
        }

        /// <summary>
        /// Filters the visible item rows by category and text; no selection or a category value of
        /// 0 makes the category test true for every row. For category 5 and text "ring" the filter
        /// is "(CatID = 5 OR 5 = 0 ) AND ItemName like '%ring%' or Barcode like '%ring%'".
        /// </summary>
        private void txtItemFilter_KeyUp(object sender, KeyEventArgs e)
        {
            // Single quotes in the typed text are doubled so they stay inside the filter's string
            // literal.
            string rf1 = string.Format("(CatID = " + Convert.ToInt64(cmbItemFilter.SelectedIndex < 0 ? 0 : cmbItemFilter.SelectedValue) + " OR "
                + Convert.ToInt64(cmbItemFilter.SelectedIndex < 0 ? 0 : cmbItemFilter.SelectedValue) + " = 0 ) AND ItemName like '%{0}%' or Barcode like '%{0}%'", (txtItemFilter.Text.Trim().Replace("'", "''")));
            ((DataTable)grdDetails.DataSource).DefaultView.RowFilter = rf1;
        }

        /// <summary>
        /// Opens the report form modally for the list in ID.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            frmRptIPriceList frmTemp = new frmRptIPriceList();
            frmTemp.ID = ID;
            frmTemp.ShowOnlyReport = true;
            frmTemp.ShowDialog();
        }

        /// <summary>
        /// Loads the items of the chosen source list, or of the pseudo-entries -1 and -2, into the
        /// grid; no selection sends 0, and an empty result keeps the current rows.
        /// </summary>
        private void btnAddCopyFrom_Click(object sender, EventArgs e)
        {
            PriceList cInfo = new PriceList();
            DataSet dsDetails = cInfo.GetPriceListDetailsForCopyFor(  Convert.ToInt64(cmbCopyFrom.SelectedIndex<0?0:cmbCopyFrom.SelectedValue), GV.CompanyID, GV.ParentCompID);
            if (dsDetails.Tables[1].Rows.Count > 0)
            {
                grdDetails.DataSource = dtDetails = dsDetails.Tables[1];
            }
        }

        /// <summary>
        /// Sets each row's check box to the Select All box's state.
        /// </summary>
        private void chkSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            foreach (DataGridViewRow item in grdDetails.Rows)
            {
                DataGridViewCheckBoxCell chk = (DataGridViewCheckBoxCell)item.Cells["chkItem"];
                chk.Value = chkSelectAll.Checked;

            }
        }

        /// <summary>
        /// Applies the typed rate to every checked row, writing the result to NewPrice and the
        /// chosen unit to the Per columns; unchecked rows are untouched.
        /// </summary>
        private void btnAddRate_Click(object sender, EventArgs e)
        {
            // Commits pending changes in dtDetails so every row is in the Unchanged state before
            // new values are written.
            dtDetails.AcceptChanges();
            string strPer = "Pack";
            int intPer = 0;
            // A blank rate counts as 0; the rate is then rounded to the decimals in GV.RateDigit:
            // "0" gives 0, "0.0" gives 1, "0.00" gives 2, "0.000" gives 3, and any other format
            // gives 4.
            decimal Rate = Convert.ToDecimal(NumChecking.GetFormattedValue(Convert.ToDecimal(txtRate.Text=="" ? "0" : txtRate.Text), GV.RateDigit == "0" ? 0 : GV.RateDigit == "0.0" ? 1 : GV.RateDigit == "0.00" ? 2 : GV.RateDigit == "0.000" ? 3 : 4));
            // Index 1 of the unit combo selects "Qty/Pack" (MUID 1); otherwise the rows get "Pack"
            // (MUID 0).
            if (cmbRate.SelectedIndex == 1)
            {
                strPer = "Qty/Pack";
                intPer = 1;
            }
            for (int i = 0; i < dtDetails.Rows.Count; i++)
            {
                if (Convert.ToBoolean(dtDetails.Rows[i]["IsChek"]))
                {
                    decimal NewRate = 0;
                    decimal oldRate = Convert.ToDecimal(dtDetails.Rows[i]["Labor"]);

                    // "%" raises the current price by a percentage, "Fix" adds an amount: from 200
                    // with rate 10, "%" gives 220 and "Fix" gives 210.
                    if (cmbPer.SelectedIndex == 0)//%
                    {
                        NewRate = oldRate + ((oldRate * Rate) / 100);
                    }
                    else
                    {
                        NewRate = oldRate + Rate;
                    }
                    // The round-off combo index is the method number; no selection counts as 0,
                    // which leaves the value unrounded.
                    NewRate = CalItemSaleRate(NewRate, Convert.ToInt32(cmbRoundOff.SelectedIndex < 0 ? 0 : cmbRoundOff.SelectedIndex));

                    dtDetails.Rows[i]["NewPrice"] = NewRate;
                    dtDetails.Rows[i]["MUName"] = strPer;
                    dtDetails.Rows[i]["MUID"] = intPer;
                }
            }
        }

        #region method CalItemSaleRate
        /// <summary>
        /// Rounds a rate by method: 0 returns it unchanged, 1 rounds the fraction to tenths, 2 to
        /// quarters, 3 to halves, 4 to a whole number, and any other number returns it unchanged.
        /// Math.Round here uses round-half-to-even, so ties go to the even step.
        /// </summary>
        public static decimal CalItemSaleRate(decimal Rate
            , int ItemRateRoundOffMethodID)
        {
            decimal SaleRate = Rate;
            if (ItemRateRoundOffMethodID == 1)
            {
                decimal amount = SaleRate;
                // Only the fraction is rounded and then added back to the whole part: 12.37 gives
                // fraction 0.37, which rounds to 0.4, so 12.4.
                decimal a = amount - Math.Floor(amount);
                decimal b = Math.Round(a, 1);
                amount = Math.Floor(amount) + b;
                SaleRate = amount;
            }

            else if (ItemRateRoundOffMethodID == 2) // Round Off Method .00 to .25 
            {
                decimal amount = SaleRate;
                decimal a = amount - Math.Floor(amount);
                // The fraction is scaled by 4, rounded and scaled back: 12.37 gives 1.48, then 1,
                // then 0.25, so 12.25; a fraction of 0.125 scales to 0.5, which rounds to 0, so it
                // drops to .00.
                decimal b = Math.Round(a * 4, 0) / 4;
                amount = Math.Floor(amount) + b;
                SaleRate = amount;
            }

            else if (ItemRateRoundOffMethodID == 3) // Round Off Method .00 to .50
            {
                decimal amount = SaleRate;
                decimal a = amount - Math.Floor(amount);
                // Same as the quarter step with a factor of 2: 12.37 gives 0.74, then 1, then 0.5,
                // so 12.5.
                decimal b = Math.Round(a * 2, 0) / 2;
                amount = Math.Floor(amount) + b;
                SaleRate = amount;
            }

            else if (ItemRateRoundOffMethodID == 4) // Round Off Method 1 to .00
            {
                decimal amount = SaleRate;
                // Round-half-to-even applies to whole numbers too: 12.5 becomes 12 and 13.5
                // becomes 14.
                SaleRate = Math.Round(amount, 0);
            }

            return SaleRate;
        }
        #endregion

        private void txtItemFilter_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Re-applies the category and name filter when the category combo loses focus; unlike the
        /// key-up filter it does not match on barcode.
        /// </summary>
        private void cmbItemFilter_Leave(object sender, EventArgs e)
        {
            // The grid must be bound to a DataTable for this cast; single quotes in the text are
            // doubled for the filter literal.
            string rf1 = string.Format("(CatID = " + Convert.ToInt64(cmbItemFilter.SelectedIndex < 0 ? 0 : cmbItemFilter.SelectedValue) + " OR "
                    + Convert.ToInt64(cmbItemFilter.SelectedIndex < 0 ? 0 : cmbItemFilter.SelectedValue) + " = 0 ) AND ItemName like '%{0}%'", (txtItemFilter.Text.Trim().Replace("'", "''")));
            ((DataTable)grdDetails.DataSource).DefaultView.RowFilter = rf1;
        }

        /// <summary>
        /// Limits what can be typed into the rate box: three decimals when rates show three digits,
        /// otherwise 1, 2, 3 or 4 decimals by GV.RateDigit ("0.0" to "0.0000"), and whole numbers
        /// only for any other format.
        /// </summary>
        private void txtRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (GV.IsDisplayRateWithThreeDigit == true)
            {
                NumChecking.HandleKeyPressForFloatDecimal((System.Windows.Forms.TextBox)sender, e,
            ((System.Windows.Forms.TextBox)sender).Text, 3);
            }
            else
            {
                if (GV.RateDigit == "0.00")
                {
                    NumChecking.HandleKeyPressForFloatDecimal((System.Windows.Forms.TextBox)sender, e,
                ((System.Windows.Forms.TextBox)sender).Text, 2);
                }
                else if (GV.RateDigit == "0.000")
                {
                    NumChecking.HandleKeyPressForFloatDecimal((System.Windows.Forms.TextBox)sender, e,
                ((System.Windows.Forms.TextBox)sender).Text, 3);
                }
                else if (GV.RateDigit == "0.0000")
                {
                    NumChecking.HandleKeyPressForFloatDecimal((System.Windows.Forms.TextBox)sender, e,
                ((System.Windows.Forms.TextBox)sender).Text, 4);
                }
                else if (GV.RateDigit == "0.0")
                {
                    NumChecking.HandleKeyPressForFloatDecimal((System.Windows.Forms.TextBox)sender, e,
                ((System.Windows.Forms.TextBox)sender).Text, 1);
                }
                else
                {
                    NumChecking.HandleKeyPressForInteger(e);
                }
            }
        }

        /// <summary>
        /// Reformats a non-blank rate to the current decimals when the box loses focus: three when
        /// rates show three digits, otherwise the count from GV.RateDigit, 0 if no pattern matches;
        /// a blank box is left blank.
        /// </summary>
        private void txtRate_Leave(object sender, EventArgs e)
        {
            if (txtRate.Text.Trim() != "")
            {
                if (GV.IsDisplayRateWithThreeDigit == true)
                {
                    TextBox_LeaveForThreeDigit(sender, e);
                }
                else
                {
                    ((System.Windows.Forms.TextBox)sender).Text = NumChecking.GetFormattedValue
                    (((System.Windows.Forms.TextBox)sender).Text,
                          GV.RateDigit == "0.0000" ? 4 : GV.RateDigit == "0.000" ? 3 : GV.RateDigit == "0.00" ? 2 : GV.RateDigit == "0.0" ? 1 : 0);
                }
            }
        }
        /// <summary>
        /// Reformats the sender's text to three decimals.
        /// </summary>
        private void TextBox_LeaveForThreeDigit(object sender, EventArgs e)
        {
            ((System.Windows.Forms.TextBox)sender).Text = NumChecking.GetFormattedValue(((System.Windows.Forms.TextBox)sender).Text, 3);
        }
    }
}
