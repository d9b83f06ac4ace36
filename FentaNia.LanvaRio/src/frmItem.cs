/*
 * Drives an item master screen that lists items in a search grid and edits one item at a time in
 * the main panel. The grid is filled by RefreshGrid. Double-clicking a row dispatches on the
 * column name to print, delete, toggle active, or load the row into the panel through EditRecord
 * and FillControls. The field ID carries the current item between these paths, with 0 meaning a
 * new item. btnSave_Click runs ValidateData and then SaveData, which copies every control into the
 * shared objItem before persisting it. For a new item, one save is made per checked category in
 * the multi-category list, and each name gets that category's prefix.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using FentaNia.BLL;
using FentaNiaLib.Utilities;
using System.ComponentModel;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using FentaNia.LanvaRio.Reports;
using frmCategory = FentaNia.CymeTroSilverPro.frmCategory;

namespace FentaNia.LanvaRio
{
    public partial class frmItem : Form
    {

        #region Messages
        /// <summary>
        /// Set true by btnAddNew_Click and false after a save, a cancel or loading a record for
        /// edit.
        /// </summary>
        private bool AddEdit;
        /// <summary>
        /// These message fields stay at their defaults until SetLabelText fills them for the active
        /// language; Load calls it first.
        /// </summary>
        private string SaveMsg = "";
        private string SearchMsg = "";
        /// <summary>
        /// The grid's deactivate and activate prompts are built as this prefix, the item name,
        /// QuestionMark and the matching ...Last suffix. A field left null adds nothing to the
        /// concatenated text.
        /// </summary>
        private string AreyousureyouwantoDeactivate;
        private string AreyousureyouwanttoActivate;
        private string AreyousureyouwanttoDeactivateLast;
        private string AreyousureyouwanttoActivatelast;
        /// <summary>
        /// Assigned only in the English branch; in the other languages it stays null and
        /// contributes nothing to the prompts.
        /// </summary>
        private string QuestionMark;
        private string PleaseEnterItemName;
        private string PleaseSelectItemCategory;
        private string NoRecordsFound;
        private string DuplicateItemNameNotAllowed;
        private string PleaseSelecttheItemtoDelete;
        private string AtleastOne;
        private string ExistsForThisItem;
        private string cannotbedeleted;
        /// <summary>
        /// The delete prompt is Areyousure + "  " + youwanttoDelete + " " + item name + " " +
        /// QueMark. In Gujarati and Hindi, QueMark already carries the delete phrase and the
        /// question mark, and youwanttoDelete is left null.
        /// </summary>
        private string Areyousure;
        private string youwanttoDelete;
        private string QueMark;
        /// <summary>
        /// Picks the label class by GV.LanguageID: 0 Gujarati, 1 English, 2 Hindi. Any other value
        /// leaves the designer texts and the null message fields as they are. It indexes grid
        /// columns by the names "gcItemName" and "gcCategory", so renaming those columns in the
        /// designer makes this throw during Load.
        /// </summary>
        private void SetLabelText()
        {
            if (GV.LanguageID == 0)
        {
        lblFormCaption.Text = GujaratiLabel.ItemMaster;
        // The chained assignment gives the edit label, the search label and the grid header the
        // same text.
        lblItemName.Text= lblItemNameSrch.Text = grdSearch.Columns["gcItemName"].HeaderText = GujaratiLabel.ItemName;
        lblCategory.Text = lblCategorySrch.Text = grdSearch.Columns["gcCategory"].HeaderText = GujaratiLabel.Category;
        // Only this branch sets a header on the delete column; the designer leaves it empty.
        grdSearch.Columns["gcDel"].HeaderText = GujaratiLabel.Delete;
        chkIsActive.Text = GujaratiLabel.IsActive;
        gbOpening.Text = GujaratiLabel.OpeningStock;
        lblOpeningDt.Text = GujaratiLabel.OpeningDt;
        gbProfit.Text = GujaratiLabel.Profit;
        lblPaidLabor.Text = GujaratiLabel.PaidLabor;
        pnlSearch.HeaderText = GujaratiLabel.Search;
        lblStatusSrch.Text = GujaratiLabel.Status;

        SaveMsg = GujaratiLabel.RecordSaved;
        SearchMsg = GujaratiLabel.SearchCompleted;
        AreyousureyouwantoDeactivate = GujaratiLabel.Areyousureyouwantto;
        AreyousureyouwanttoDeactivateLast = GujaratiLabel.Deactivatethisrecord;
        AreyousureyouwanttoActivate = GujaratiLabel.Areyousureyouwantto;
        AreyousureyouwanttoActivatelast = GujaratiLabel.Activatethisrecord;
        AtleastOne = GujaratiLabel.ThereShouldBeAtLeastOne;
        ExistsForThisItem = GujaratiLabel.ExistForThisItem;
        cannotbedeleted = GujaratiLabel.CannotbeDeleted;
        Areyousure = GujaratiLabel.Areyousureyouwantto;
        // The two parts are joined with two spaces, so QueMark holds both the delete phrase and
        // the question mark.
        QueMark = GujaratiLabel.youwanttoDelete + "  " + GujaratiLabel.QuestionMark;
        PleaseEnterItemName = GujaratiLabel.PleaseEnterItemName;
        PleaseSelectItemCategory = GujaratiLabel.PleaseSelectItemCategory;
        NoRecordsFound = GujaratiLabel.NoRecordFound;
        DuplicateItemNameNotAllowed = GujaratiLabel.DuplicateItemNameNotAllowed;
        PleaseSelecttheItemtoDelete = GujaratiLabel.PleaseSelecttheItemtoDelete;
            }
            else if (GV.LanguageID == 1)
            {
        lblFormCaption.Text = EnglishLabel.ItemMaster;
        lblItemName.Text = lblItemNameSrch.Text = grdSearch.Columns["gcItemName"].HeaderText = EnglishLabel.ItemName;
        lblCategory.Text = lblCategorySrch.Text = grdSearch.Columns["gcCategory"].HeaderText = EnglishLabel.Category;
        chkIsActive.Text = EnglishLabel.IsActive;
        gbOpening.Text = EnglishLabel.OpeningStock;
        lblOpeningDt.Text = EnglishLabel.OpeningDt;
        gbProfit.Text = EnglishLabel.Profit;
        lblPaidLabor.Text = EnglishLabel.PaidLabor;
        pnlSearch.HeaderText = EnglishLabel.Search;
        lblStatusSrch.Text = EnglishLabel.Status;
        SaveMsg = EnglishLabel.RecordSaved;
        SearchMsg = EnglishLabel.SearchCompleted;
        // In English the whole sentence is built into this prefix, and the separate ...Last suffix
        // fields stay unset.
        AreyousureyouwantoDeactivate = EnglishLabel.Areyousureyouwantto + EnglishLabel.Deactivatethisrecord;
        AreyousureyouwanttoActivate = EnglishLabel.Areyousureyouwantto + EnglishLabel.Activatethisrecord;
        QuestionMark = EnglishLabel.QuestionMark;
        PleaseEnterItemName = EnglishLabel.PleaseEnterItemName;
        PleaseSelectItemCategory = EnglishLabel.PleaseSelectItemCategory;
        NoRecordsFound = EnglishLabel.NoRecordFound;
        DuplicateItemNameNotAllowed = EnglishLabel.DuplicateItemNameNotAllowed;
        PleaseSelecttheItemtoDelete = EnglishLabel.PleaseSelecttheItemtoDelete;
        AtleastOne = EnglishLabel.ThereShouldBeAtLeastOne;
        ExistsForThisItem = EnglishLabel.ExistForThisItem;
        cannotbedeleted = EnglishLabel.CannotbeDeleted;
        Areyousure = EnglishLabel.Areyousureyouwantto;
        youwanttoDelete = EnglishLabel.youwanttoDelete;
        // Unlike the other branches, English keeps youwanttoDelete and QueMark separate, and the
        // delete prompt joins them.
        QueMark = EnglishLabel.QuestionMark;
    }
            else if (GV.LanguageID == 2)
            {
                lblFormCaption.Text = HindiLabel.ItemMaster;
                lblItemName.Text = lblItemNameSrch.Text = grdSearch.Columns["gcItemName"].HeaderText = HindiLabel.ItemName;
                lblCategory.Text = lblCategorySrch.Text = grdSearch.Columns["gcCategory"].HeaderText = HindiLabel.Category;
                chkIsActive.Text = HindiLabel.IsActive;
                gbOpening.Text = HindiLabel.OpeningStock;
                lblOpeningDt.Text = HindiLabel.OpeningDt;
                gbProfit.Text = HindiLabel.Profit;
                lblPaidLabor.Text = HindiLabel.PaidLabor;
                pnlSearch.HeaderText = HindiLabel.Search;
                lblStatusSrch.Text = HindiLabel.Status;

                SaveMsg = HindiLabel.RecordSaved;
                SearchMsg = HindiLabel.SearchCompleted;
                AreyousureyouwantoDeactivate = HindiLabel.Areyousureyouwantto;
                AreyousureyouwanttoDeactivateLast = HindiLabel.Deactivatethisrecord;
                AreyousureyouwanttoActivate = HindiLabel.Areyousureyouwantto;
                AreyousureyouwanttoActivatelast = HindiLabel.Activatethisrecord;
                AtleastOne = HindiLabel.ThereShouldBeAtLeastOne;
                ExistsForThisItem = HindiLabel.ExistForThisItem;
                cannotbedeleted = HindiLabel.CannotbeDeleted;
                Areyousure = HindiLabel.Areyousureyouwantto;
                QueMark = HindiLabel.youwanttoDelete + "  " + HindiLabel.QuestionMark;
                PleaseEnterItemName = HindiLabel.PleaseEnterItemName;
                PleaseSelectItemCategory = HindiLabel.PleaseSelectItemCategory;
                NoRecordsFound = HindiLabel.NoRecordFound;
                DuplicateItemNameNotAllowed = HindiLabel.DuplicateItemNameNotAllowed;
                PleaseSelecttheItemtoDelete = HindiLabel.PleaseSelecttheItemtoDelete;

            }
        }
        #endregion

        #region Variable Declaration
        /// <summary>
        /// A caller may preset this before showing the form for an on-the-fly add. Load copies it
        /// into txtItemName and then clears it.
        /// </summary>
        public string ItemName = "";
        /// <summary>
        /// 0 means a new item. A nonzero value is the record that FillControls loads, SaveData
        /// updates, and printing or the rate update act on. After each save it is replaced by the
        /// value SaveItem returns.
        /// </summary>
        public long ID;
        DataTable dtItemList = new DataTable();
        /// <summary>
        /// When true, Load opens the form straight into add mode, and a save or a cancel closes the
        /// form.
        /// </summary>
        public bool OnTheFlyAdd;
        /// <summary>
        /// One instance is reused for every save, including each pass of the multi-category loop.
        /// SaveData overwrites the fields it sets on every call.
        /// </summary>
        ItemMaster objItem = new ItemMaster();
        public bool IsEdit;
        /// <summary>
        /// Four flags copied from the rights for page 3. Index 0 gates Save for a new item and Add
        /// New after saving. Index 1 gates editing a row, Save on a loaded record, and activating.
        /// Index 2 gates deleting and deactivating.
        /// </summary>
        private bool[] ButtonUserRights = new bool[4];
        /// <summary>
        /// When true, Load calls FillControls to open the record already placed in ID, and a save
        /// or a cancel closes the form.
        /// </summary>
        public bool OnTheFly;
        /// <summary>
        /// "0" by default; SetDecimals changes it to "0.000" when GV.IsMg is true.
        /// </summary>
        private string WtDecimal = "0";
        /// <summary>
        /// Chooses the default category in Load for an on-the-fly add; 0 picks none.
        /// </summary>
        public int OntheFlyAddRefType;
        private int PageNo;
        public bool IsAcc;
        public bool IsRefFlag;
        /// <summary>
        /// OpeningOldAmount, OldQtyTotal and OldCustomer are taken from the grid row's labor,
        /// quantity and name before an edit or delete. They are handed to SaveItem or
        /// GetItemListForDelete as the previous values, and they keep the last captured values
        /// afterwards.
        /// </summary>
        private decimal OpeningOldAmount;
        private long OldQtyTotal;
        private string OldCustomer = "";
        /// <summary>
        /// Holds every category returned by FillComboBoxes and backs cmbCategory.
        /// </summary>
        private DataTable dtCategory = new DataTable();
        /// <summary>
        /// Holds only the categories with a non-empty Prefix, in the same row order as
        /// chkCategoryList. btnSave_Click reads Rows[i] for checked index i, so the two must be
        /// filled from the same table.
        /// </summary>
        private DataTable dtCategoryWithSuffix = new DataTable();
        #endregion

        #region Constructor
        public frmItem()
        {
       InitializeComponent();
        }
        #endregion

        #region Event Handlers
        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }
        /// <summary>
        /// Also wired to btnExit in the designer, and called by the Escape key and Alt+E.
        /// </summary>
        private void imgClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// The confirmation text here is fixed English, unlike the other messages.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to Cancel?", "Confirm exit", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // A form opened on the fly closes on cancel and clears its flags so a reused
                // instance starts clean.
                if (OnTheFlyAdd || OnTheFly)
                {
                    OnTheFlyAdd = false;
                    OnTheFly = false;
                    OntheFlyAddRefType = 0;
                    Close();
                }
                // Otherwise the panel goes back to the non-editing state, using the same rights
                // array.
                FormNavigation.EnableEditing(this, false, ButtonUserRights);
                AddEdit = false;
            }
        }
        /// <summary>
        /// The order matters. Labels are set before FormBgSettings.SetBg reads lblFormCaption.Text.
        /// The rights are copied before EnableEditing reads ButtonUserRights. The combos are filled
        /// before default categories or units are selected.
        /// </summary>
        private void frmItemMgmt_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
            // Runs before anything reads the caption or the translated message fields.
            SetLabelText();
                // The Rate group starts hidden in the designer and is shown only when GV.SubType
                // is 5.
                if (GV.SubType == 5)
                {
                    gbRate.Visible = true;
                }
                // Page 3's rights feed both the background setup and the four-flag array.
                FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 3), GV.LanguageID);
                EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 3)));
                SetDecimals();
                FormNavigation.EnableEditing(this, false, ButtonUserRights);
                dtpOpeningDt.Value = DateTime.Now;
            // Index 2 is "All" in the designer's Active, Inactive, All list. RefreshGrid maps it
            // to status 2.
            cmbStatus.SelectedIndex = 2;
            // btnAddNew_Click also fills every combo, so the category choices below have values to
            // match. For example, ref type 7 selects category value 10, and ref type 11 selects
            // category 11.
            if (OnTheFlyAdd || IsEdit)
            {
                btnAddNew_Click(null, null);
                txtItemName.Text = ItemName;
                ItemName = "";
                // Each group of ref types maps to one fixed category value. A type in no group
                // leaves the category unselected.
                if (OntheFlyAddRefType == 5 || OntheFlyAddRefType == 6 || OntheFlyAddRefType == 21 || OntheFlyAddRefType == 22 || OntheFlyAddRefType == 23 || OntheFlyAddRefType == 24 || OntheFlyAddRefType == 25 || OntheFlyAddRefType == 26)
                {
                    cmbCategory.SelectedValue = 1;
                }
                else if (OntheFlyAddRefType == 7 || OntheFlyAddRefType == 15 || OntheFlyAddRefType == 8 || OntheFlyAddRefType == 9 || OntheFlyAddRefType == 16 || OntheFlyAddRefType == 17 || OntheFlyAddRefType == 38)
                {
                        cmbCategory.SelectedValue = 10;
                }
                else if (OntheFlyAddRefType == 11 || OntheFlyAddRefType == 12)
                {
                    // For 11 and 12, the ref type number itself is used as the category ID.
                    cmbCategory.SelectedValue = OntheFlyAddRefType;
                }
            }
            else
            {
                // A normal open fills the lists and defaults without entering add mode.
                FillComboBoxes();
                SetInitialValue();
            }
            // chkBranchList is filled by FillComboBoxes on both paths. The branch panel appears
            // only when more than one branch was loaded.
            if (chkBranchList.Items.Count > 1)
            {
                pnlBranch.Visible = true;
            }
            // An on-the-fly edit expects the caller to have set ID before showing the form.
            if (OnTheFly)
            {
                FillControls();
            }
            }
            catch (Exception ex)
            {
                // Any failure during load is shown as a message, and the form stays open.
                MessageBox.Show(ex.Message,GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }
        /// <summary>
        /// Only switches WtDecimal to three decimals when GV.IsMg is true; otherwise it stays "0".
        /// </summary>
        private void SetDecimals()
        {
            if (GV.IsMg) WtDecimal = "0.000";
        }
        /// <summary>
        /// Enter (char 13) is not passed to the filter, so the form-level Return handling can still
        /// move focus. Every other key goes to the integer filter. Used by txtQty and txtPc.
        /// </summary>
        private void TextBox_KeyPressForInt(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)13)
            {
                NumChecking.HandleKeyPressForInteger(e);
            }
        }
        /// <summary>
        /// Copies element by element into the fixed four-slot array. An input longer than four
        /// throws IndexOutOfRangeException, and a shorter one leaves the remaining slots false.
        /// </summary>
        private void EnableDisableButtons(bool[] buttonEnable)
        {
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                ButtonUserRights[i] = buttonEnable[i];
            }
        }
        /// <summary>
        /// Swaps the bound IsActive value for an icon at display time only. The cell's Value stays
        /// the original boolean, which is why the double-click handler can still convert it with
        /// Convert.ToBoolean.
        /// </summary>
        private void grdSearch_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if ((this.grdSearch.Columns[e.ColumnIndex].Name == "gcIsActive") && (e.Value != null))
            {
                // Comparing the lower-cased text matches both a bool True and the string "true".
                // Any other non-null value shows the inactive icon.
                if (e.Value.ToString().ToLower() == "true")
                {
                    e.Value = GM.ActiveIcon;
                }
                else
                {
                    e.Value = GM.InactiveIcon;
                }
            }
            // Copies the column tooltip onto each cell of the icon columns so it shows when
            // hovering over a row.
            if (grdSearch.Columns[e.ColumnIndex].Name == "gcItemRegister" || grdSearch.Columns[e.ColumnIndex].Name == "gcIsActive" || grdSearch.Columns[e.ColumnIndex].Name == "gcEdit" || grdSearch.Columns[e.ColumnIndex].Name == "gcPrint")
            {
                grdSearch.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = grdSearch.Columns[e.ColumnIndex].ToolTipText;
            }

        }
        private void ComboSearch_KeyLeave(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Each repaint of the main panel has FormBgSettings mark the mandatory fields.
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

        #region Procedures & Functions
        /// <summary>
        /// Points all four unit combos at GV.LabourUnitID. The combos must already be filled, or
        /// the SelectedValue has nothing to match.
        /// </summary>
        private void SetInitialValue()
        {
            cmbMaxQtyUnit.SelectedValue = GV.LabourUnitID;
            cmbSaleLaborUnit.SelectedValue = GV.LabourUnitID;
            cmbCostUnitID.SelectedValue = GV.LabourUnitID;
            cmbStockUnit.SelectedValue = GV.LabourUnitID;
            // For GV.SubType 1 or 2, the opening stock group is hidden and the Profit group moves
            // up to its Top (194 in the designer).
            if (GV.SubType == 1 || GV.SubType == 2)
            {
                gbOpening.Visible = false;
                gbProfit.Top = gbOpening.Top;
            }
            dtpOpeningDt.Value = DateTime.Now;
        }
        /// <summary>
        /// Has no catch, only a finally to reset the cursor. A Convert failure on non-numeric text,
        /// or a save or file copy exception, reaches the caller's catch in btnSave_Click. Empty
        /// text boxes become zero, and combos with no selection become 0.
        /// </summary>
        private void SaveData()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                objItem.ItemID = ID;
                objItem.ItemName = txtItemName.Text.Trim();
                // SelectedIndex < 0 covers both an empty list and typed text that matched no
                // entry.
                objItem.CatID = Convert.ToInt32(cmbCategory.SelectedIndex < 0 ? 0 : cmbCategory.SelectedValue);
                objItem.PurLaborRs = Convert.ToDecimal(txtLaborCharge.Text.Trim() == "" ? "0.00" : txtLaborCharge.Text.Trim());
                objItem.PurMUID = Convert.ToInt16(cmbMaxQtyUnit.SelectedIndex < 0 ? 0 : cmbMaxQtyUnit.SelectedValue);
                objItem.LaborRs = Convert.ToDecimal(txtSalesLaborCharge.Text.Trim() == "" ? "0.00" : txtSalesLaborCharge.Text.Trim());
                objItem.MUID = Convert.ToInt16(cmbSaleLaborUnit.SelectedIndex < 0 ? 0 : cmbSaleLaborUnit.SelectedValue);
                // PaidLabor is parsed as an integer, which fits the zero-decimal format
                // txtPaidLabor_Leave applies. The same text is parsed again as a decimal for Rate
                // below.
                objItem.PaidLabor = Convert.ToInt32(txtPaidLabor.Text.Trim() == "" ? "0" : txtPaidLabor.Text.Trim());
                objItem.MinRate = Convert.ToDecimal(txtMinRate.Text.Trim() == "" ? "0.00" : txtMinRate.Text.Trim());
                objItem.PcRate = Convert.ToDecimal(txtPcRate.Text.Trim() == "" ? "0.00" : txtPcRate.Text.Trim());
                objItem.IsActive = chkIsActive.Checked;
                objItem.IsSystem = false;
                objItem.CompID = GV.CompanyID;
                objItem.ParentCompID = GV.ParentCompID;
                // Builds the branch ID string from whichever branches are checked in
                // chkBranchList.
                objItem.CompIDs = ComboUtils.GetIDStringFromChkList(chkBranchList);
                objItem.Qty = Convert.ToInt64(txtQty.Text.Trim() == "" ? "0" : txtQty.Text.Trim());
                objItem.Pc = Convert.ToInt64(txtPc.Text.Trim() == "" ? "0" : txtPc.Text.Trim());
                objItem.Value = Convert.ToInt64(txtValue.Text.Trim() == "" ? "0" : txtValue.Text.Trim());
                objItem.Weight = 0;
                objItem.Box = 0;
                objItem.Rate = Convert.ToDecimal(txtPaidLabor.Text.Trim() == "" ? "0.000" : txtPaidLabor.Text.Trim());
                objItem.CostUnitID = Convert.ToInt32(cmbCostUnitID.SelectedIndex < 0 ? 0 : cmbCostUnitID.SelectedValue);
                objItem.StockUnitID = Convert.ToInt32(cmbStockUnit.SelectedIndex < 0 ? 0 : cmbStockUnit.SelectedValue);
                // A null ImageLocation means no picture, so an empty name is stored. button2_Click
                // and btnAddNew_Click both reset it to null.
                if (pbItemImage.ImageLocation == null)
                {
                    objItem.ImageName = string.Empty;
                }
                else
                {
                    // Invalid file-name characters are split out and the pieces joined with
                    // underscores. For example, company 3, item "Ring/Big" and the file "a.jpg"
                    // give "ITEM_IMG_3_Ring_Big.jpg".
                    objItem.ImageName = "ITEM_IMG_" + GV.CompanyID + "_" + string.Join("_", objItem.ItemName.Split(Path.GetInvalidFileNameChars())) + Path.GetExtension(pbItemImage.ImageLocation);
                }
                // When no stock unit is chosen, the cost unit is used in its place.
                if (objItem.StockUnitID == 0)
                {
                    objItem.StockUnitID = objItem.CostUnitID;
                }
                objItem.dtOpeningDate = dtpOpeningDt.Value;
                objItem.MinimumStock = Convert.ToDecimal(txtMinimumStock.Text.Trim() == "" ? "0.00" : txtMinimumStock.Text.Trim());
                objItem.MinUID = Convert.ToInt16(cmbMinStock.SelectedIndex < 0 ? 0 : cmbMinStock.SelectedValue);
                objItem.MaximumStock = Convert.ToDecimal(txtMaximumStock.Text.Trim() == "" ? "0.00" : txtMaximumStock.Text.Trim());
                objItem.MaxUID = Convert.ToInt16(cmbMaxStock.SelectedIndex < 0 ? 0 : cmbMaxStock.SelectedValue);
                objItem.UserFullName = GV.UserFullName;
                string LogNote = lblFormCaption.Text.Trim() + ",: " + txtItemName.Text.Trim();
                objItem.OldCustomer = OldCustomer;
                objItem.LogNote = LogNote;
                // The new amount is taken from the sale rate box, which matches the grid's
                // gcLaborChrg (LaborRs) column captured as OpeningOldAmount.
                objItem.OpeningNewAmount = Convert.ToDecimal(txtSalesLaborCharge.Text.Trim() == "" ? "0.000" : txtSalesLaborCharge.Text.Trim());
                objItem.OpeningOldAmount = OpeningOldAmount;
                objItem.NewQtyTotal = Convert.ToInt64(txtQty.Text.Trim() == "" ? "0" : txtQty.Text.Trim());
                objItem.OldQtyTotal = OldQtyTotal;
                // The returned ID is stored both on the form and in objItem. The multi-category
                // loop in btnSave_Click resets ID to 0 before each call, so every pass is saved as
                // a new item.
                ID = objItem.ItemID = objItem.SaveItem(objItem);
                // The image is copied only after the record is saved, so a copy failure still
                // leaves the saved record.
                if (pbItemImage.ImageLocation != null)
                {
                    // When editing with an unchanged picture, ImageLocation already equals the
                    // stored path built in FillControls, so no copy is made. Otherwise the folder
                    // is created if needed and the file is overwritten.
                    if (pbItemImage.ImageLocation != GV.ImagesPath + "\\" + objItem.ImageName)
                    {
                        if (!Directory.Exists(GV.ImagesPath))
                        {
                            Directory.CreateDirectory(GV.ImagesPath);
                        }
                        string path = Path.Combine(GV.ImagesPath, objItem.ImageName);
                        File.Copy(pbItemImage.ImageLocation, path, true);
                    }
                }
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }
        /// <summary>
        /// Loads the row for ID, passing the current opening-date picker value. If no row comes
        /// back, the fields stay as they were and only the Update Rate button is shown. Errors are
        /// reported in a message.
        /// </summary>
        private void FillControls()
        {
            try
            {
                ItemMaster objItemMgmt = new ItemMaster();
                // dtpOpeningDt.Value is read before it is overwritten from the row, so the
                // caller's date at this moment is what gets sent.
                DataTable dtbl = objItemMgmt.GetItemByID(ID, GV.CompanyID, dtpOpeningDt.Value);
                if (dtbl.Rows.Count > 0)
                {
                    cmbCategory.SelectedValue = Convert.ToInt32(dtbl.Rows[0]["CatID"]);
                    txtItemName.Text = dtbl.Rows[0]["ItemName"].ToString();
                    txtLaborCharge.Text = dtbl.Rows[0]["PurLaborRs"].ToString();
                    cmbMaxQtyUnit.SelectedValue = Convert.ToInt32(dtbl.Rows[0]["PurMUID"]);
                    txtSalesLaborCharge.Text = dtbl.Rows[0]["LaborRs"].ToString();
                    cmbSaleLaborUnit.SelectedValue = Convert.ToInt32(dtbl.Rows[0]["MUID"]);
                    txtPaidLabor.Text = dtbl.Rows[0]["PaidLabor"].ToString();
                    txtMinRate.Text = dtbl.Rows[0]["MinRate"].ToString();
                    txtPcRate.Text = dtbl.Rows[0]["PcRate"].ToString();
                    // An empty CompIDs leaves the branch checks as they were. FillComboBoxes
                    // checks them all.
                    var CompIDs = dtbl.Rows[0]["CompIDs"].ToString();
                    if (CompIDs.Length > 0)
                    {
                        ComboUtils.CheckAllItems(this.chkBranchList, false);
                        ComboUtils.CheckItemsInListBoxByIDs(this.chkBranchList, CompIDs);
                    }
                    chkIsActive.Checked = Convert.ToBoolean(dtbl.Rows[0]["IsActive"]);
                    // Qty, Pc and Value are shown as whole numbers. A DBNull converts to ""
                    // through ToString and so shows as "0".
                    txtQty.Text = (Convert.ToInt64(dtbl.Rows[0]["Qty"].ToString() == "" ? "0" : dtbl.Rows[0]["Qty"].ToString())).ToString("0");
                    txtPc.Text = (Convert.ToInt64(dtbl.Rows[0]["Pc"].ToString() == "" ? "0" : dtbl.Rows[0]["Pc"].ToString())).ToString("0");
                    txtValue.Text = (Convert.ToInt64(dtbl.Rows[0]["Value"].ToString() == "" ? "0" : dtbl.Rows[0]["Value"].ToString())).ToString("0");
                    cmbCostUnitID.SelectedValue = Convert.ToInt32(dtbl.Rows[0]["CostUnitID"]);
                    cmbStockUnit.SelectedValue = Convert.ToInt32(dtbl.Rows[0]["StockUnitID"]);
                    dtpOpeningDt.Value = Convert.ToDateTime(dtbl.Rows[0]["OpeningDate"]);
                    txtMinimumStock.Text = Convert.ToDecimal(dtbl.Rows[0]["MinimumStock"]).ToString("0.000");
                    cmbMinStock.SelectedValue = Convert.ToInt32(dtbl.Rows[0]["MinUID"]);
                    txtMaximumStock.Text = Convert.ToDecimal(dtbl.Rows[0]["MaximumStock"]).ToString("0.000");
                    cmbMaxStock.SelectedValue = Convert.ToInt32(dtbl.Rows[0]["MaxUID"]);
                    // The search panel is collapsed so the loaded record is in view.
                    pnlSearch.Collapse = true;
                    var ImageName = dtbl.Rows[0]["ImageName"].ToString();
                    // The stored path is built as GV.ImagesPath + "\\" + name, the same form
                    // SaveData compares against to skip copying again.
                    if (ImageName == "")
                    {
                        pbItemImage.ImageLocation = null;
                    }
                    else
                    {
                        pbItemImage.ImageLocation = GV.ImagesPath + "\\" + ImageName;
                    }
                    FormNavigation.EnableEditing(this, true, ButtonUserRights);
                    // Editing is switched on, but Save stays disabled without rights index 1.
                    if (!ButtonUserRights[1])
                    {
                        btnSave.Enabled = false;
                    }
                    AddEdit = false;
                    txtItemName.Focus();
                }
                // Update Rate needs a saved item ID; btnAddNew_Click hides it again.
                btnUpdateRate.Visible = true;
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
        /// Refills every list from the database. btnAddNew_Click calls it on each add, so newly
        /// created categories and units appear.
        /// </summary>
        private void FillComboBoxes()
        {
            Category objCat = new Category();
            dtCategory = objCat.GetCategory(0, GV.CompanyID, 1, GV.WithMfg, "0");
            ItemMaster objItemMgmt = new ItemMaster();
            DataTable dtMU = objItemMgmt.GetMUList(0);
            // Only categories with a non-empty Prefix can be used for multi-category saving. If
            // there are none, dtCategoryWithSuffix and chkCategoryList are left unchanged.
            DataRow[] prefixRows = dtCategory.Select("Prefix <> ''");
            if (prefixRows.Length != 0)
            {
                dtCategoryWithSuffix = dtCategory.Select("Prefix <> ''").CopyToDataTable();
                ComboUtils.FillCheckListBox(chkCategoryList, dtCategoryWithSuffix.Copy(), true, "CatName", "CatID");
            }
            // Each combo gets its own table copy. WinForms controls bound to the same DataTable
            // share one CurrencyManager, so their selections would move together.
            ComboUtils.FillComboBox(cmbCategory, dtCategory.Copy(), true, "CatName", "CatID");
            // This combo takes the original unit table, and each of the others gets its own copy.
            ComboUtils.FillComboBox(cmbMaxQtyUnit, dtMU, true, "MUName", "MUID");
            ComboUtils.FillComboBox(cmbSaleLaborUnit, dtMU.Copy(), true, "MUName", "MUID");
            ComboUtils.FillComboBox(cmbCostUnitID, dtMU.Copy(), true, "MUName", "MUID");
            ComboUtils.FillComboBox(cmbMinStock, dtMU.Copy(), true, "MUName", "MUID");
            ComboUtils.FillComboBox(cmbMaxStock, dtMU.Copy(), true, "MUName", "MUID");
            ComboUtils.FillComboBox(cmbStockUnit, dtMU.Copy(), true, "MUName", "MUID");
            ComboUtils.FillCheckListBox(chkBranchList, GM.GetBranchList(), true, "CompName", "CompID");
            // By default every branch is checked, so a new item is saved for all of them unless
            // some are unchecked.
            ComboUtils.CheckAllItems(this.chkBranchList, true);
            RefreshCombo();
        }
        /// <summary>
        /// Rebuilds both search combos. The delete path calls it so a removed item drops out of the
        /// search list.
        /// </summary>
        private void RefreshCombo()
        {
            ItemMaster objItemMgmt = new ItemMaster();
            // The item search list comes from GM.GetItemListByCatIDs with the arguments 2, "" and
            // "".
            ComboUtils.FillComboBox(cmbItemSearch, GM.GetItemListByCatIDs(2, "", ""), true, "ItemName", "ItemID");
            ComboUtils.FillComboBox(cmbCategorySearch, new Category().GetCategory(0, GV.CompanyID, 1, GV.WithMfg, "0"), true, "CatName", "CatID");
        }
        /// <summary>
        /// Checks ItemMaster for another row with the same trimmed name, excluding the current ID,
        /// within the company scope.
        /// </summary>
        private bool IsDuplicateItem()
        {
            CommonFunctions objCommon = new CommonFunctions();
            // The scope is GV.ParentCompID when it is nonzero, otherwise GV.CompanyID. For
            // example, parent 0 and company 4 check within company 4.
            return (objCommon.CheckDuplicate("ItemMaster", "ItemName", txtItemName.Text.Trim(), "ItemID", ID, "CompID", GV.ParentCompID == 0 ? GV.CompanyID : GV.ParentCompID));
        }
        /// <summary>
        /// Returns false, after showing a message and focusing the field, on the first failed
        /// check. The checks run in this order: name, category, category when editing, then
        /// duplicate name.
        /// </summary>
        private bool ValidateData()
        {
            if (txtItemName.Text.Trim() == "")
            {
                MessageBox.Show(PleaseEnterItemName, GV.MsgTitle, MessageBoxButtons.OK , MessageBoxIcon.Error);
                txtItemName.Focus();
                return false;
            }
            // A new item passes with no combo selection if at least one category is checked in the
            // multi-category list.
            if (cmbCategory.SelectedIndex < 0 && ComboUtils.GetIDStringFromChkList(chkCategoryList) == "")
            {
                MessageBox.Show("Please Select Category From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbCategory.Focus();
                return false;
            }
            // When editing (ID > 0), the combo itself must hold a category, because
            // btnMultiCategory_Click opens the checked list only for new items.
            if (cmbCategory.SelectedIndex < 0 && ID > 0)
            {
                MessageBox.Show("Please Select Category From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbCategory.Focus();
                return false;
            }
            // The duplicate check here runs only when the combo has a selection. The
            // multi-category path checks each suffixed name in btnSave_Click.
            if (IsDuplicateItem() && cmbCategory.SelectedIndex >= 0)
            {
                MessageBox.Show("Duplicate Item Name Not Allowed", GV.MsgTitle, MessageBoxButtons.OK);
                txtItemName.Focus();
                return false;
            }
            // Non-numeric purchase rate text is reset to "0" rather than rejected.
            if (!NumChecking.IsNumeric(txtLaborCharge.Text)) { txtLaborCharge.Text = "0"; }
            return true;
        }
        /// <summary>
        /// Clearing the panel first means fields missing from the loaded row don't keep the
        /// previous item's values.
        /// </summary>
        private void EditRecord()
        {
            FormNavigation.ClearControls(pnlMain.Controls);
            FillControls();
            
        }

        #endregion

        /// <summary>
        /// Escape (char 27) cancels when Cancel is enabled, otherwise closes the form.
        /// </summary>
        private void frmItem_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)27)
            {
                if (btnCancel.Enabled == true)
                {
                    btnCancel_Click(sender, e);
                }
                else if (btnExit.Enabled == true)
                {
                    imgClose_Click(sender, e);
                }
            }
        }

        private void pnlSearch_Enter(object sender, EventArgs e)
        {
        }

        private void pnlSearch_Leave(object sender, EventArgs e)
        {
            // Restores KeyPreview so the form-level shortcuts work again after focus leaves the
            // search panel.
            this.KeyPreview = true;
        }

        private void frmItem_KeyDown(object sender, KeyEventArgs e)
        {
            FunctionToAccessKeys(sender,e);
        }

        /// <summary>
        /// The two shortcut sets are chosen by which button is usable. While Exit is visible and
        /// enabled, only the browsing shortcuts apply. Otherwise, when Cancel is usable, the
        /// editing shortcuts apply.
        /// </summary>
        private void FunctionToAccessKeys(object sender, KeyEventArgs e)
        {
            // Browsing shortcuts: Alt+A adds, Alt+E exits, F3 toggles the search panel, Alt+F
            // searches.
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
                    // Focus moves to the item search combo before the panel is toggled.
                    cmbItemSearch.Focus();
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
                // Alt+S shows the duplicate-name message before saving. btnSave_Click then
                // validates again.
                if (e.Alt == true && e.KeyCode == Keys.S)
                {
                    btnSave.Focus();
                    if (btnSave.Enabled == true && IsDuplicateItem() == true)
                    {
                        MessageBox.Show(DuplicateItemNameNotAllowed, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txtItemName.Focus();
                    }
                    else if (btnSave.Enabled == true)
                    {
                        btnSave_Click(sender, e);
                    }
                }
                else if (e.Alt == true && e.KeyCode == Keys.M)
                {
                    btnMultiCategory_Click(null, null);
                }
                else if (e.Alt == true && e.KeyCode == Keys.C)
                {
                    if (btnCancel.Enabled == true)
                    {
                        btnCancel_Click(sender, e);
                    }
                }
                else if (e.KeyCode == Keys.Return)
                {
                    // Return moves to the next tab stop, wrapping at the end, so Enter works like
                    // Tab while editing.
                    this.SelectNextControl(this.ActiveControl, true, true, true, true);
                }
            }
        }

        /// <summary>
        /// 27 is the panel's collapsed height in the designer, so collapsing it sends focus to Add
        /// New.
        /// </summary>
        private void pnlSearch_SizeChanged(object sender, EventArgs e)
        {

            if (pnlSearch.Height <= 27)
            {
                btnAddNew.Focus();
            }
        }

        /// <summary>
        /// Clears and enables the panel and resets ID to 0. It refills the lists and applies the
        /// unit and date defaults. Load also calls this for on-the-fly adds.
        /// </summary>
        private void btnAddNew_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                FormNavigation.ClearControls(pnlMain.Controls);
                FormNavigation.EnableEditing(this, true, ButtonUserRights);
                ID = 0;
                // Update Rate needs a saved ID, so it is hidden for a new item.
                btnUpdateRate.Visible = false;
                FillComboBoxes();
                SetInitialValue();
                txtItemName.Focus();
                // For an on-the-fly add the caller supplies the name, so focus goes to the
                // category instead.
                if (OnTheFlyAdd)
                {
                    cmbCategory.Focus();
                }
                chkIsActive.Checked = true;

                // Save is enabled only when rights index 0 allows adding.
                if (ButtonUserRights[0])
                {
                    btnSave.Enabled = true;
                }
                AddEdit = true;
                // With no image location, SaveData stores an empty image name.
                pbItemImage.ImageLocation = null;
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
        /// For a new item, the number of checked categories decides between one save and a loop of
        /// suffixed saves. An existing item is saved once. All paths then refresh the shared state,
        /// and on-the-fly forms close.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateData() == true)
                {
                    Cursor = Cursors.WaitCursor;
                    string msg = string.Empty;
                    string dmsg = "";
                    // The checked-category list is used only for new items. An edit always saves
                    // the single record.
                    if (ID == 0)
                    {
                        int ctr = 0;
                        // Counts the checked categories and sets the combo to each one in turn.
                        // With one checked, that category is the one saved.
                        for (int i = 0; i < chkCategoryList.Items.Count; i++)
                        {
                            if (chkCategoryList.GetItemChecked(i))
                            {
                                ctr = ctr + 1;
                                cmbCategory.SelectedValue = dtCategoryWithSuffix.Rows[i]["CatID"];
                            }
                        }
                        // Zero or one checked category means a single save under the current combo
                        // value.
                        if (ctr <= 1)
                        {
                            if (IsDuplicateItem() == false)
                            {
                                SaveData();
                            }
                            else
                            {
                                // A duplicate in the single-save path shows the name and returns
                                // early. It skips the success message and leaves the form in
                                // editing state.
                                if (dmsg == "")
                                {
                                    dmsg ="Item Already Exists: "+ txtItemName.Text.Trim();
                                }
                                else
                                {
                                    dmsg = dmsg + "," + Environment.NewLine + txtItemName.Text.Trim();
                                }
                                MessageBox.Show(dmsg, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }
                        }
                        else
                        {
                            // The base name is kept so each pass appends one prefix to it, not to
                            // the previous pass's result. For example, "Chain" with prefixes "A"
                            // and "B" saves "Chain A" and "Chain B" as two new items.
                            var _ItemName = txtItemName.Text.Trim();
                            for (int i = 0; i < chkCategoryList.Items.Count; i++)
                            {
                                if (chkCategoryList.GetItemChecked(i))
                                { 
                                    // Resetting ID makes each pass an insert, and it also lets
                                    // IsDuplicateItem check against all existing rows.
                                    ID = 0;
                                    cmbCategory.SelectedValue = dtCategoryWithSuffix.Rows[i]["CatID"];
                                    // txtItemName keeps the last suffixed name after the loop.
                                    txtItemName.Text= _ItemName + " "+ dtCategoryWithSuffix.Rows[i]["Prefix"].ToString();
                                    if (IsDuplicateItem() == false)
                                    {
                                        SaveData();
                                    }
                                    else
                                    {
                                        // Duplicates don't stop the loop. Their names are gathered
                                        // one per line and shown once after the loop.
                                        if (dmsg == "")
                                        {
                                            dmsg = "Item Name Already Exists: " + txtItemName.Text.Trim();
                                        }
                                        else
                                        {
                                            dmsg = dmsg + "," + Environment.NewLine + txtItemName.Text.Trim();
                                        }
                                    }
                                }
                            }
                        }
                        
                    }
                    else
                    {
                        SaveData();
                    }
                    // Sets GV.IsChangeStock and then calls GM.RefreshInitialTable with the same
                    // arguments the delete path uses.
                    GV.IsChangeStock = true;
                    AddEdit = false;
                    if (dmsg != "")
                    {
                        MessageBox.Show(dmsg , GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }                   
                    // This message follows any duplicate list, including in the multi-category
                    // path when every name was a duplicate.
                    MessageBox.Show("Record Saved Successfully", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    GM.RefreshInitialTable(false, true, false, false, false);
                    // On-the-fly forms clear their flags and close right after saving, before the
                    // grid state is touched.
                    if (OnTheFlyAdd || OnTheFly)
                    {
                        OnTheFlyAdd = false;
                        OnTheFly = false;
                        OntheFlyAddRefType = 0;
                        Close();
                        return;
                    }
                    FormNavigation.EnableEditing(this, false, ButtonUserRights);
                    if (!ButtonUserRights[0])
                    {
                        btnAddNew.Enabled = false;
                    }
                    btnAddNew.Focus();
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
        /// <summary>
        /// Reloads the grid. If rows come back, the first is selected and the grid focused;
        /// otherwise the no-records message shows.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                RefreshGrid();
                // Focusing the grid lets Enter in grdSearch_KeyDown open the selected row straight
                // away.
                if (grdSearch.Rows.Count > 0)
                {
                    grdSearch.Rows[0].Selected = true;
                    grdSearch.Focus();
                }
                else
                {
                    MessageBox.Show(NoRecordsFound, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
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
        /// The cursor set here is reset by the caller's finally block.
        /// </summary>
        private void RefreshGrid()
        {
            Cursor = Cursors.WaitCursor;
            DataTable dt = new DataTable();
            // Status index 0 (Active) is sent as 1, index 1 (Inactive) as 0, and index 2 (All) as
            // 2. The name and category are sent as the typed text, not as IDs.
            dt = new ItemMaster().GetItemForSearch(Convert.ToByte(cmbStatus.SelectedIndex == 0 ? 1 : (cmbStatus.SelectedIndex == 1 ? 0 : 2)), cmbItemSearch.Text.Trim(), cmbCategorySearch.Text.Trim(), GV.CompanyID, GV.ParentCompID);
            grdSearch.DataSource = dt;
        }
        /// <summary>
        /// One shared ToolTip serves every hover handler below, so each button only registers its
        /// own text.
        /// </summary>
        private readonly ToolTip hoverToolTip = new ToolTip();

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
        /// <summary>
        /// Dispatches on the clicked column's name. Print, delete and active toggle each act on the
        /// current row. Any other column opens the row for editing when rights index 1 allows.
        /// </summary>
        private void grdSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // Header double-clicks have RowIndex -1 and are ignored.
                if (e.RowIndex >= 0)
                {
                    // ID is swapped to the row's item only for the report, then restored, so an
                    // item open for editing keeps its ID.
                    if (grdSearch.Columns[e.ColumnIndex].Name == "gcPrint")
                    {
                        long editID = ID;
                        ID = Convert.ToInt64(grdSearch.CurrentRow.Cells["gcID"].Value.ToString());
                        btnPrint_Click(sender, e);
                        ID = editID;
                    }
                    else if (grdSearch.Columns[e.ColumnIndex].Name == "gcDel")
                    {
                        // Rows whose category text is "SILVER" are ignored here, and so is
                        // everything without rights index 2. No message is shown in either case.
                        if (grdSearch.CurrentRow.Cells["gcCategory"].Value.ToString() != "SILVER" && ButtonUserRights[2] == true)
                        {
                            if (MessageBox.Show(Areyousure + "  " + youwanttoDelete + " " + grdSearch.CurrentRow.Cells["gcItemName"].Value.ToString() + " " + QueMark, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                DataTable dt = new DataTable();
                                ItemMaster itemMgmt = new ItemMaster();
                                itemMgmt.CompID = GV.CompanyID;
                                var LogNote = "Item " + grdSearch.CurrentRow.Cells["gcItemName"].Value.ToString();
                                OldCustomer = grdSearch.CurrentRow.Cells["gcItemName"].Value.ToString();
                                OpeningOldAmount = Convert.ToDecimal(grdSearch.CurrentRow.Cells["gcLaborChrg"].Value.ToString());
                                OldQtyTotal = Convert.ToInt64(grdSearch.CurrentRow.Cells["gcQty"].Value.ToString());
                                // Passes the row's name, amount and quantity as prior values. A
                                // non-empty result means the item is used, and the first row's
                                // TransType is named in the refusal.
                                dt = new ItemMaster().GetItemListForDelete(Convert.ToInt64(grdSearch.CurrentRow.Cells["gcID"].Value), OldCustomer, OpeningOldAmount, OldQtyTotal, LogNote, GV.UserFullName, GV.CompanyID);
                                if (dt.Rows.Count > 0)
                                {
                                    MessageBox.Show(grdSearch.CurrentRow.Cells["gcItemName"].Value.ToString() + " Is Already Used In " + dt.Rows[0]["TransType"].ToString() + " , You Can Not Delete  " + grdSearch.CurrentRow.Cells["gcItemName"].Value.ToString(), GV.MsgTitle, MessageBoxButtons.OK);
                                }
                                else
                                {
                                    // After deleting, the search combos, grid, shared table and
                                    // stock flag are refreshed in turn, so the item disappears
                                    // everywhere.
                                    new ItemMaster().DeleteItemsFromDetails(Convert.ToInt64(grdSearch.CurrentRow.Cells["gcID"].Value));
                                    RefreshCombo();
                                    btnSearch_Click(sender, e);
                                    GM.RefreshInitialTable(false, true, false, false, false);
                                    GV.IsChangeStock = true;
                                }
                            }
                            else
                            {
                                // This message is shown when the user answers No to the delete
                                // prompt.
                                MessageBox.Show(PleaseSelecttheItemtoDelete, GV.MsgTitle, MessageBoxButtons.OK);
                            }
                        }
                    }
                    else if (grdSearch.Columns[e.ColumnIndex].Name == "gcIsActive")
                    {
                        // "SILVER" rows can't be toggled. The cell still holds the bound boolean,
                        // not the icon shown by CellFormatting.
                        if (grdSearch.CurrentRow.Cells["gcCategory"].Value.ToString() != "SILVER")
                        {
                            if (Convert.ToBoolean(grdSearch.CurrentRow.Cells["gcIsActive"].Value) == true)
                            {
                                // Deactivating needs rights index 2, while activating below needs
                                // index 1.
                                if (ButtonUserRights[2] == true)
                                {
                                    if (MessageBox.Show(AreyousureyouwantoDeactivate + "  " + grdSearch.CurrentRow.Cells["gcItemName"].Value.ToString() + " " + QuestionMark + " " + AreyousureyouwanttoDeactivateLast, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                    {
                                        CommonFunctions objCommon = new CommonFunctions();
                                        objCommon.ActivateDeactivateRecord(false, "ItemMaster", "ItemID", Convert.ToInt32(grdSearch.CurrentRow.Cells["gcID"].Value.ToString()));
                                        btnSearch_Click(sender, e);
                                        GV.IsChangeStock = true;
                                    }
                                }
                            }
                            else
                            {
                                // Activating needs rights index 1, the same right that allows
                                // editing.
                                if (ButtonUserRights[1] == true)
                                {
                                    if (MessageBox.Show(AreyousureyouwanttoActivate + "  " + grdSearch.CurrentRow.Cells["gcItemName"].Value.ToString() + " " + QuestionMark + " " + AreyousureyouwanttoActivatelast, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                    {
                                        CommonFunctions objCommon = new CommonFunctions();
                                        objCommon.ActivateDeactivateRecord(true, "ItemMaster", "ItemID", Convert.ToInt32(grdSearch.CurrentRow.Cells["gcID"].Value.ToString()));
                                        btnSearch_Click(sender, e);
                                        GV.IsChangeStock = true;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Every other column opens the row for editing. The old name, amount and
                        // quantity are captured first so SaveData can pass them with the new
                        // values.
                        if (ButtonUserRights[1])
                        {
                            ID = Convert.ToInt32(grdSearch.CurrentRow.Cells["gcID"].Value.ToString());
                            var LogNote = "Item " + grdSearch.CurrentRow.Cells["gcItemName"].Value.ToString();
                            // OldCustomer holds the item name, and SaveData passes it on as the
                            // previous value.
                            OldCustomer = grdSearch.CurrentRow.Cells["gcItemName"].Value.ToString();
                            OpeningOldAmount = Convert.ToDecimal(grdSearch.CurrentRow.Cells["gcLaborChrg"].Value.ToString());
                            OldQtyTotal = Convert.ToInt64(grdSearch.CurrentRow.Cells["gcQty"].Value.ToString());
                            EditRecord();
                            AddEdit = false;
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
        /// <summary>
        /// Enter on a row opens it for editing. This path has no rights check and does not refresh
        /// the captured old name, amount or quantity, so those keep the values from the last row
        /// that was captured.
        /// </summary>
        private void grdSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (grdSearch.CurrentRow != null)
                {
                    // The ID is read from the hidden gcID column of the current row.
                    ID = Convert.ToInt64(grdSearch.CurrentRow.Cells["gcID"].Value);
                    EditRecord();
                }
                // Suppressing the key stops the grid's own Enter handling from moving to the next
                // row.
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Enter jumps to the category; every other key goes through the title-case handler.
        /// </summary>
        private void txtItemName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                    cmbCategory.Focus();
            }
            else
            {
                // The sender cast assumes this handler is attached only to TextBoxes.
                NumChecking.HandleKeyPressForTitleCase(e, (TextBox)sender);
            }
        }
        /// <summary>
        /// Returns the fine as text for three WGF modes; any other WGF returns "0". For NetWt 10,
        /// Touch 90, Wastage 5: mode 0 gives 10*(90+5)/100 = 9.5; mode 1 gives (10+10*5/1000)*0.9 =
        /// 9.045; mode 2 gives Wastage itself.
        /// </summary>
        private string CalculateFine(decimal NetWt, decimal Touch, decimal Wastage, int WGF)
        {
            decimal Fine = 0;
            if (WGF == 0)
            {
                // In mode 0, wastage is added to touch as a percentage.
                Fine = ((NetWt) * (Touch + Wastage)) / 100;
            }
            else if (WGF == 1)
            {
                // In mode 1, wastage is per thousand of the net weight and is added before touch
                // is applied.
                Fine = ((NetWt + (NetWt * Wastage / 1000)) * (Touch / 100));
            }
            else if (WGF == 2)
            {
                // In mode 2, Wastage is already the fine.
                Fine = Wastage;
            }
            return Fine.ToString();
        }
        /// <summary>
        /// Same WGF modes as CalculateFine. For NetWt 10, Touch 90, Wastage 5: mode 0 gives
        /// 10*5/100 = 0.5; mode 1 uses the same formula as CalculateFine's mode 1 and gives 9.045;
        /// mode 2 returns Wastage.
        /// </summary>
        private string CalculateWastage(decimal NetWt, decimal Touch, decimal Wastage, int WGF)
        {
            decimal WastageWt = 0;
            if (WGF == 0)
            {
                // In mode 0, wastage is a percentage of the net weight.
                WastageWt = NetWt * Wastage / 100;
            }
            else if (WGF == 1)
            {
                WastageWt = ((NetWt + (NetWt * Wastage / 1000)) * (Touch / 100));
            }
            else if (WGF == 2)
            {
                WastageWt = Wastage;
            }
            return WastageWt.ToString();
        }

        /// <summary>
        /// Wired to txtQty; it clears the focus highlight set on Enter.
        /// </summary>
        private void txtGrossWeight_Leave(object sender, EventArgs e)
        {
            txtQty.BackColor = Color.White;
        }
        /// <summary>
        /// Reformats the sender's text to two decimals before calling CalFine.
        /// </summary>
        private void txtPurchaseTouch_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 2);
            
            CalFine();
        }
        private void txtPurchaseWastage_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 2);
            
            CalFine();
        }
        public void CalFine()
        {
        }

        /// <summary>
        /// Enter is let through untouched. Other keys are checked against the box's current text
        /// with a two-decimal limit. Used by the rate and labor boxes.
        /// </summary>
        private void TextBox_KeyPressForTwoDigit(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)13)
            {
                NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 2);
            }
        }
        /// <summary>
        /// Used by txtValue. It allows three decimals when GV.IsMg is true, and whole numbers
        /// otherwise.
        /// </summary>
        private void TextBox_KeyPressForThreeDigit(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)13)
            {
                // Must match how the value is parsed on save: SaveData reads txtValue with
                // Convert.ToInt64.
                if (GV.IsMg == true)
            {
                    NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 3);
                }
                else
                {
                    NumChecking.HandleKeyPressForInteger(e);
                }
            }
        }
        private void TextBox_LeaveForTwoDigit(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 2);
        }
        private void TextBox_LeaveForThreeDigit(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs only when the combo has text. Return searches, and any other key goes to the
        /// autocomplete helper.
        /// </summary>
        private void cmbItemSearch_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                if (e.KeyCode == Keys.Return)
                {
                    btnSearch_Click(sender, e);
                }
                else
                {
                    ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
                }
            }
        }

        /// <summary>
        /// Reformats to zero decimals so SaveData's integer parse of PaidLabor sees a whole number,
        /// then clears the highlight.
        /// </summary>
        private void txtPaidLabor_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 0);
            txtPaidLabor.BackColor = Color.White;
        }

        /// <summary>
        /// A decimal limit of 0 restricts typing to whole numbers while Enter passes through.
        /// </summary>
        private void txtPaidLabor_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)13)
            {
                NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 0);
            }
        }

        /// <summary>
        /// Opens the category form in item mode. A positive ID on return means a category was
        /// created, so the combo is refilled and the new one selected.
        /// </summary>
        private void btnPopUpAddNewGroup_Click(object sender, EventArgs e)
        {
            frmCategory objCategory = new frmCategory();
            objCategory.IsItem = true;
            objCategory.ShowDialog();
            if (objCategory.ID > 0)
            {
                Category objCategoryMgmt = new Category();
                // The last argument is built as GV.RubberCatID + "," + GV.WaxCatID, for example
                // "5,6", where FillComboBoxes passes "0".
                ComboUtils.FillComboBox(cmbCategory, objCategoryMgmt.GetCategory(0, GV.CompanyID, 1, GV.WithMfg, Convert.ToString(GV.RubberCatID + "," + GV.WaxCatID)), true, "CatName", "CatID");
                cmbCategory.SelectedValue = Convert.ToInt32(objCategory.ID);
            }
        }

        /// <summary>
        /// Shared by the three search fields. Return moves to the next control. While the search
        /// panel is collapsed, any other key sends focus to Add New. F3 collapses the panel.
        /// </summary>
        private void cmbItemSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
            else if (pnlSearch.Collapse == true)
            {
                // This check comes before the F3 test, so F3 reaches the next branch only while
                // the panel is open.
                btnAddNew.Focus();
            }
            else if (e.KeyCode == Keys.F3)
            {
                pnlSearch.Collapse = true;
            }
        }

        /// <summary>
        /// Shows the item list report for ID. From the grid, ID is temporarily the row's item;
        /// otherwise it is whatever is loaded, including 0.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
            frmRptItemList objRpt = new frmRptItemList();
            objRpt.ID = ID;
            objRpt.ShowOnlyReport = true;
                objRpt.ShowDialog();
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
        /// F2 opens the add-category dialog; other keys autocomplete while the combo has text.
        /// </summary>
        private void cmbCategory_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                btnPopUpAddNewGroup_Click(sender, e);
            }
            else if (((ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        /// <summary>
        /// F3 on the Search button collapses the search panel.
        /// </summary>
        private void btnSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                pnlSearch.Collapse = true;
            }
        }

        /// <summary>
        /// Leaving the Search button sends focus back to the item search combo, so tabbing cycles
        /// within the search fields.
        /// </summary>
        private void btnSearch_Leave(object sender, EventArgs e)
        {
            cmbItemSearch.Focus();
        }

        /// <summary>
        /// A decimal limit of 0 allows only whole numbers, with Enter let through.
        /// </summary>
        private void txtPaidFine_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)13)
            {
                NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 0);
            }
        }
        private void cmbMakingChargeUnit_Leave(object sender, EventArgs e)
        {
            CalFine();
        }
        private void btnSearch_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(this.btnSearch, "Search(Alt+F)");
        }

        /// <summary>
        /// The focused field is tinted pink (255,192,192) and set back to white on Leave; the other
        /// Enter/Leave pairs below follow the same pattern.
        /// </summary>
        private void txtItemName_Enter(object sender, EventArgs e)
        {
            txtItemName.BackColor = Color.FromArgb(255, 192, 192);
        }

        private void txtItemName_Leave(object sender, EventArgs e)
        {
            txtItemName.BackColor = Color.White;
        }

        private void cmbCategory_Leave(object sender, EventArgs e)
        {
            cmbCategory.BackColor = Color.White;
        }

        private void cmbCategory_Enter(object sender, EventArgs e)
        {
            cmbCategory.BackColor = Color.FromArgb(255, 192, 192);
        }

        private void txtPurchaseTouch_Enter(object sender, EventArgs e)
        {
        }

        private void txtPurchaseWastage_Enter(object sender, EventArgs e)
        {
        }

        private void txtLaborCharge_Enter(object sender, EventArgs e)
        {
            txtLaborCharge.BackColor = Color.FromArgb(255, 192, 192);
        }

        private void txtDiamondRate_Enter(object sender, EventArgs e)
        {
        }

        private void txtSalesWast_Enter(object sender, EventArgs e)
        {
        }

        private void txtSalesLaborCharge_Enter(object sender, EventArgs e)
        {
            txtSalesLaborCharge.BackColor = Color.FromArgb(255, 192, 192);
        }

        private void txtSalesDiamondRate_Enter(object sender, EventArgs e)
        {
        }

        private void txtGrossWeight_Enter(object sender, EventArgs e)
        {
            txtQty.BackColor = Color.FromArgb(255, 192, 192);
        }

        private void txtStockFine_Enter(object sender, EventArgs e)
        {
        }

        private void txtPaidFine_Leave(object sender, EventArgs e)
        {
        }

        private void txtPaidFine_Enter(object sender, EventArgs e)
        {
            
        }

        private void txtPaidLabor_Enter(object sender, EventArgs e)
        {
            txtPaidLabor.BackColor = Color.FromArgb(255, 192, 192);
        }

        private void txtSalesLaborCharge_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 2);
            txtSalesLaborCharge.BackColor = Color.White;
        }

        /// <summary>
        /// Reformats the purchase rate, then overwrites the sale rate with GM.CalSaleRate of it at
        /// two decimals. Any sale rate typed earlier is replaced.
        /// </summary>
        private void txtLaborCharge_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 2);
            txtLaborCharge.BackColor = Color.White;
            // Parses the text after it has been reformatted.
            decimal PurLabourRs = Convert.ToDecimal(txtLaborCharge.Text.Trim());
            txtSalesLaborCharge.Text = GM.CalSaleRate(PurLabourRs).ToString("0.00");
        }

        /// <summary>
        /// Treats empty text as 0 before formatting with CommonFunctions.FormatWt and GV.IsMg.
        /// </summary>
        private void txtWeight_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = CommonFunctions.FormatWt(Convert.ToDecimal(((TextBox)sender).Text == "" ? "0" : ((TextBox)sender).Text), GV.IsMg);
        }

        private void txtMinRate_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 2);
            txtMinRate.BackColor = Color.White;
        }

        private void txtPcRate_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 2);
            txtPcRate.BackColor = Color.White;
        }

        private void txtMinRate_Enter(object sender, EventArgs e)
        {
            txtMinRate.BackColor = Color.FromArgb(255, 192, 192);
        }

        private void txtPcRate_Enter(object sender, EventArgs e)
        {
            txtPcRate.BackColor = Color.FromArgb(255, 192, 192);
        }

        /// <summary>
        /// Only the path is stored on the PictureBox, which loads the file. SaveData later copies
        /// it into GV.ImagesPath under the generated name.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            // The filter accepts only .jpg, .jpeg and .gif files.
            dlg.Filter = "Image Files (*.jpg;*.jpeg;*.gif;)|*.jpg;*.jpeg;*.gif";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                pbItemImage.ImageLocation = dlg.FileName;
            }
        }

        /// <summary>
        /// Disposes the loaded bitmap and clears the location so SaveData stores an empty image
        /// name. Nothing happens when no image is loaded.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (pbItemImage.Image != null)
            {
                pbItemImage.Image.Dispose();
                pbItemImage.Image = null;
                pbItemImage.ImageLocation = null;
            }
        }

        /// <summary>
        /// Opens the special rate form for the current ID and passes the current sale rate text.
        /// The button is visible only after a record is loaded.
        /// </summary>
        private void btnUpdateRate_Click(object sender, EventArgs e)
        {
            var _frm = new frmUpdateSpecialRate();
            _frm.OntheFly = true;
            _frm.OntheFlyID = ID;
            _frm.OntheFlyRate = txtSalesLaborCharge.Text.Trim();
            _frm.ShowDialog();
        }

        /// <summary>
        /// Toggles the category checklist. It opens only for a new item (ID 0), because
        /// btnSave_Click reads the checklist only in that case; for an existing item it stays
        /// closed and focus goes to the purchase rate.
        /// </summary>
        private void btnMultiCategory_Click(object sender, EventArgs e)
        {
            if (pnlCategory.Visible == true)
            {
                pnlCategory.Visible = false;
                txtLaborCharge.Focus();
            }
            else
            {
                // For an existing item the panel stays hidden, which matches ValidateData
                // requiring the combo when ID > 0.
                if(ID == 0)
                {
                    pnlCategory.Visible = true;
                    chkCategoryList.Focus();
                    // If nothing is checked yet, the combo's current category is checked, or "0"
                    // when the combo has no selection. For example, a combo value of 7 checks
                    // category 7.
                    if (ComboUtils.GetIDStringFromChkList(chkCategoryList) == "")
                    {
                        ComboUtils.CheckItemsInListBoxByIDs(chkCategoryList, Convert.ToInt32(cmbCategory.SelectedIndex < 0 ? 0 : cmbCategory.SelectedValue).ToString());
                    }
                }
                else
                {
                    pnlCategory.Visible = false;
                    txtLaborCharge.Focus();
                }
            }
        }

        /// <summary>
        /// Closes the checklist and keeps the checks, which btnSave_Click reads on save.
        /// </summary>
        private void btnDone_Click(object sender, EventArgs e)
        {
            pnlCategory.Visible = false;
            txtLaborCharge.Focus();
        }

        /// <summary>
        /// The header checkbox checks or unchecks every category in the list.
        /// </summary>
        private void chkCategorySelect_CheckedChanged(object sender, EventArgs e)
        {
            ComboUtils.CheckAllItems(chkCategoryList, chkCategorySelect.Checked);

        }
    }
}
