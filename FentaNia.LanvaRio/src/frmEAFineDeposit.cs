/*
 * Runs the fine deposit entry screen, in issue or receipt mode chosen from AccFlag at load, where
 * a deposit header (number, date, account, narration) carries a list of issued items and one
 * returnable item. Issued rows are edited in the controls above grdIssue and kept in the shared
 * DataTable dtDetails. Each add, edit or delete reruns CalculateTotal, which sums the rows into
 * the hidden returnable weight, touch, fine and value boxes that SaveData sends with the header.
 * The search panel lists saved deposits through RefreshGrid, and opening one loads it by ID
 * through FillControls. ID is the shared key: zero marks an unsaved deposit, SaveData sets it from
 * the save call, and the print handlers refuse to run while it is zero.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using FentaNia.Report;
using FentaNia.BLL;
using System.Collections.Generic;
using FentaNiaLib.Utilities;

namespace FentaNia.LanvaRio
{
    public partial class frmEAFineDeposit : Form
    {

       /// <summary>
       /// Picks the five user messages from the Gujarati, English or Hindi label class for
       /// GV.LanguageID 0, 1 or 2. Any other value leaves them null, and btnSave_Click shows
       /// SaveMsg as it is.
       /// </summary>
       void SetLabelText()
        {
            if (GV.LanguageID == 0)
            {
                SaveMsg = GujaratiLabel._32;
                DeleteMsg = GujaratiLabel._145;
                DuplicateMsg = GujaratiLabel._51;
                EnterItemMsg = GujaratiLabel._41;
                NoRecordMsg = GujaratiLabel._134;
            }

            if (GV.LanguageID == 1)
            {
                SaveMsg = EnglishLabel._32;
                DeleteMsg = EnglishLabel._145;
                DuplicateMsg = EnglishLabel._51;
                EnterItemMsg = EnglishLabel._41;
                NoRecordMsg = EnglishLabel._134;
            }

            if (GV.LanguageID == 2)
            {
                SaveMsg = HindiLabel._32;
                DeleteMsg = HindiLabel._145;
                DuplicateMsg = HindiLabel._51;
                EnterItemMsg = HindiLabel._41;
                NoRecordMsg = HindiLabel._134;
            }
        }

        /// <summary>
        /// Rights flags copied in by EnableDisableButtons and passed whole to
        /// FormNavigation.EnableEditing. Index 0 re-enables Save after Add New and keeps Add New
        /// enabled after a save. Index 1 keeps Save enabled when an existing deposit is opened.
        /// Index 2 allows deletion from the search grid.
        /// </summary>
        bool[] ButtonUserRights = new bool[4];
        /// <summary>
        /// Set true when an existing deposit is opened for editing, and false for a new one, after
        /// a save or on cancel.
        /// </summary>
        bool AddEdit = false;
        /// <summary>
        /// Key of the deposit on screen: 0 for a new one. It is set from the search grid or from
        /// SaveData's returned id, and printing, deleting and FillControls use it.
        /// </summary>
        public long ID = 0;
        EAItemMaster objItem = new EAItemMaster();
        /// <summary>
        /// Issued-item rows bound to grdIssue. Its columns ItemID, ItemName, Weight, Touch, Fine,
        /// StockValue, PerID and Per are written by btnAddDetails_Click and read back by SaveData.
        /// </summary>
        DataTable dtDetails = new DataTable();
        DataTable dtItemList = new DataTable();
        /// <summary>
        /// Row of dtDetails being edited while IsEditDetails is true. grdRet_CellDoubleClick keeps
        /// it in step when an earlier row is deleted.
        /// </summary>
        int GridDetailsIndex;
        bool IsEditDetails;
        /// <summary>
        /// Format for weight and fine: "0" (whole units) unless SetWtDecimals switches it to
        /// "0.000" when GV.IsMg is set. It also serves as the blank-weight fallback in
        /// CalculateFine and as a zero test in ValidateDetails.
        /// </summary>
        string WtDecimal = "0";

        public int ItemGroupID;
        int PageNo = 0;
        public bool IsSave = false;
        public bool IsItem = false;
        /// <summary>
        /// Set by the caller before showing the form: 17 opens the issue screen and 16 the receipt
        /// screen. It is also passed to the prefix lookup in SetCode and to the account popup.
        /// </summary>
        public int AccFlag = 0;
        /// <summary>
        /// 1 for issue and 2 for receipt, set from AccFlag at load. It picks the account and
        /// deposit-number lists, the item unit column and the number series.
        /// </summary>
        public int DepositType = 0;
        /// <summary>
        /// When set, load starts a new deposit with AccID preselected, and save or cancel closes
        /// the form.
        /// </summary>
        public bool OnTheFly = false;

        public long AccID;
        string ItemName, PurchaseTouch, PurchaseWastage, SaleTouch, SaleWastage;
        string TouchMsgFor50, TouchMsgFor100, WastageMsgFor100, SaveMsg, ActiveMsg, DeactiveMsg, DeleteMsg, DuplicateMsg,
               SelectFromListMsg, EnterItemMsg, SearchMsg, Stock, Profit, LastSaleDate, No, NoRecordMsg;


        public frmEAFineDeposit()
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

        /// <summary>
        /// Turns editing off without saving anything. In OnTheFly mode the form is closed first.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (OnTheFly)
            {
                this.Close();
            }
            AddEdit = false;
            FormNavigation.EnableEditing(this, false, ButtonUserRights);
        }

        /// <summary>
        /// AccFlag is read first because the DepositType it sets steers FillComboBoxes and
        /// RefreshComboBoxes. With any AccFlag other than 16 or 17, DepositType stays 0 and neither
        /// account list is filled.
        /// </summary>
        private void frmEAFineDepositReceiptMgmt_Load(object sender, EventArgs e)
        {
            try
            {
                 if (AccFlag == 17) // Fine Deposit Issue
                 {
                     FormBgSettings.SetBg(this, "Fine Deposit Issue", EAUserMgmt.GetUserRightsforPage(GV.UserRights, 46));
                     EnableDisableButtons(UserRightsMgmt.UserRights(EAUserMgmt.GetUserRightsforPage(GV.UserRights, 46)));
                     DepositType = 1;
                 }
                 else if (AccFlag == 16)  // Fine Deposit Receipt
                 {
                     FormBgSettings.SetBg(this, "Fine Deposit Receipt", EAUserMgmt.GetUserRightsforPage(GV.UserRights, 27));
                     EnableDisableButtons(UserRightsMgmt.UserRights(EAUserMgmt.GetUserRightsforPage(GV.UserRights, 27)));
                     DepositType = 2;
                 }

                this.Cursor = Cursors.WaitCursor;
                SetLabelText();
                SetDataTables();
                SetWtDecimals();
                FillComboBoxes();
                dtpFrom.Value = GV.CompanyYearStartDate.Date;
                dtpTo.Value = GV.CompanyYearEndDate;
                dtpDate.Value = DateTime.Now;
                FormNavigation.EnableEditing(this, false, ButtonUserRights);
                // KeyPreview lets the form's KeyDown handler see keys before the focused control
                // does, which the shortcuts in FunctionToAccessKeys rely on.
                KeyPreview = true;
                // Opened from another screen for a given account: a new deposit is started at once
                // with that account selected.
                if (OnTheFly)
                {
                    btnAddNew_Click(sender, e);
                    cmbName.SelectedValue = AccID;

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
        /// Checks the From date, the To date and then the deposit date against the company year,
        /// and reports and focuses the first one out of range. It compares full DateTime values, so
        /// dtpDate, which load and Add New set to DateTime.Now, fails if the current moment is past
        /// CompanyYearEndDate until another date is picked. Save and search both call it, so a bad
        /// deposit date also blocks searching.
        /// </summary>
        private bool DateValidation()
        {
            if (dtpFrom.Value < GV.CompanyYearStartDate || dtpFrom.Value > GV.CompanyYearEndDate)
            {
                MessageBox.Show("Please Enter From Date Between Financial Year Start Date And Financial Year End Date", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                dtpFrom.Focus();
                return false;
            }

            if (dtpTo.Value < GV.CompanyYearStartDate || dtpTo.Value > GV.CompanyYearEndDate)
            {
                MessageBox.Show("Please Enter To Date Between Financial Year Start Date And Financial Year End Date", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                dtpTo.Focus();
                return false;
            }

            if (dtpDate.Value < GV.CompanyYearStartDate || dtpDate.Value > GV.CompanyYearEndDate)
            {
                MessageBox.Show("Please Enter Date Between Financial Year Start Date And Financial Year End Date", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                dtpDate.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Weight and fine columns show three decimals in milligram mode and whole numbers
        /// otherwise. CalculateTotal always formats touch and value as "0.00".
        /// </summary>
        private void SetWtDecimals()
        {
            if (GV.IsMg)
            {
                WtDecimal = "0.000";
            }
            grdIssue.Columns["gcGross"].DefaultCellStyle.Format = WtDecimal;
            grdIssue.Columns["gcFine"].DefaultCellStyle.Format = WtDecimal;
        }

        /// <summary>
        /// Loads deposit 0 and takes Tables[1] as dtDetails, bound to grdIssue. The grid and
        /// btnAddDetails_Click then work on the column layout the data layer returns.
        /// </summary>
        private void SetDataTables()
        {
            DataSet ds = new DataSet();
            EAFineDeposit objItemAssem = new EAFineDeposit();
            ds = objItemAssem.GetFineDepositByID(0);
            dtDetails = ds.Tables[1];
            grdIssue.DataSource = dtDetails;
        }

        /// <summary>
        /// Copies the given rights into ButtonUserRights one element at a time; that array has room
        /// for four entries.
        /// </summary>
        private void EnableDisableButtons(bool[] buttonEnable)
        {
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                ButtonUserRights[i] = buttonEnable[i];
            }
        }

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
            FentaNiaLib.Utilities.FormBgSettings.SetMandatoryFields(this, e);
        }

        /// <summary>
        /// Builds the header from the form and one detail object per issued row, then saves them in
        /// one call. The header's weight, touch, fine and rate come from the hidden returnable
        /// boxes that CalculateTotal fills. Weight and fine are also sent as the remaining amounts.
        /// </summary>
        private void SaveData()
        {
            EAFineDeposit objFD = new EAFineDeposit();
            objFD.DepositID = ID;
            objFD.DepositNo = txtDepositNo.Text.Trim();
            objFD.DepositType = DepositType;
            objFD.DepositDate = dtpDate.Value;
            objFD.AccountID = Convert.ToInt64(cmbName.SelectedValue);
            // The header's ItemID comes from the first issued row, and ValidateData requires at
            // least one row.
            objFD.ItemID = Convert.ToInt64(dtDetails.Rows[0]["ItemID"]);
            objFD.RetItemID = Convert.ToInt64(cmbRetItem.SelectedValue);
            // CalculateTotal refills these boxes after every row change. Convert.ToDecimal throws
            // on an empty box, and btnSave_Click catches and shows that error.
            objFD.Weight = Convert.ToDecimal(txtRetWt.Text.Trim());
            objFD.RemainWeight = Convert.ToDecimal(txtRetWt.Text.Trim());
            objFD.Touch = Convert.ToDecimal(txtRetTouch.Text.Trim());
            objFD.Fine = Convert.ToDecimal(txtRetFine.Text.Trim());
            objFD.RemainFine = Convert.ToDecimal(txtRetFine.Text.Trim());
            objFD.IssRate = Convert.ToDecimal(txtRetValue.Text.Trim());
            objFD.Narration = txtNarration.Text.Trim();
            objFD.CreatedBy = GV.UserID;
            objFD.CompanyID = GV.CompanyID;
            objFD.CompanyYearID = GV.CompanyYearID;

            List<EAFineDepositDetails> objList = new List<EAFineDepositDetails>();
            // grdIssue has AllowUserToAddRows off, so its row count equals dtDetails.Rows.Count
            // and i indexes the table directly.
            for (int i = 0; i < grdIssue.Rows.Count; i++)
            {
                EAFineDepositDetails objDetails = new EAFineDepositDetails();
                objDetails.DepositID = ID;
                objDetails.ItemID = Convert.ToInt64(dtDetails.Rows[i]["ItemID"]);
                objDetails.Weight = Convert.ToDecimal(dtDetails.Rows[i]["Weight"]);
                objDetails.Touch = Convert.ToDecimal(dtDetails.Rows[i]["Touch"]);
                objDetails.Fine = Convert.ToDecimal(dtDetails.Rows[i]["Fine"]);
                objDetails.StockValue = Convert.ToDecimal(dtDetails.Rows[i]["StockValue"]);
                objDetails.PerID = Convert.ToInt32(dtDetails.Rows[i]["PerID"]);
                objList.Add(objDetails);
            }
            // Keeping the returned id lets the print menu work right after saving.
            this.ID = objFD.SaveRecord(objList);
        }

        /// <summary>
        /// Loads deposit ID. Tables[0] holds the header row, and Tables[1] holds the issued rows,
        /// which replace dtDetails and are rebound. IsEditDetails is cleared so the next add
        /// appends instead of writing over an old index.
        /// </summary>
        private void FillControls()
        {
            DataSet ds = new DataSet();
            EAFineDeposit objFD = new EAFineDeposit();
            ds = objFD.GetFineDepositByID(ID);
            DataTable dtDetail = ds.Tables[0];
            dtDetails = ds.Tables[1];
            grdIssue.DataSource = dtDetails;
            IsEditDetails = false;

            txtDepositNo.Text = dtDetail.Rows[0]["DepositNo"].ToString();
            dtpDate.Value = Convert.ToDateTime(dtDetail.Rows[0]["DepositDate"]);
            cmbName.SelectedValue = Convert.ToInt32(dtDetail.Rows[0]["AccountID"]);
            cmbRetItem.SelectedValue = Convert.ToInt64(dtDetail.Rows[0]["RetItemID"]);
            txtNarration.Text = dtDetail.Rows[0]["Narration"].ToString();
            // CalculateTotal rewrites all four returnable boxes from the rows, and the next line
            // then puts the stored touch in place of the computed one.
            CalculateTotal();
            txtRetTouch.Text = dtDetail.Rows[0]["Touch"].ToString();
            // Null arguments are passed because the handler reads only cmbRetItem. It sets
            // cmbRetPer to the returnable item's unit.
            cmbRetItem_Leave_1(null, null);
        }

        /// <summary>
        /// Account lists depend on DepositType. One item list is loaded and a copy is bound to each
        /// item combo; the unit list is handled the same way for the two unit combos.
        /// </summary>
        private void FillComboBoxes()
        {
            if (DepositType == 1)
            {
               ComboUtils.FillComboBox(cmbName, EAGM.GetCustomerList("33"), true, "ACCOUNTNAME", "ACCOUNTID");
            }
            else if (DepositType == 2)
            {
                ComboUtils.FillComboBox(cmbName, EAGM.GetCustomerList("34"), true, "ACCOUNTNAME", "ACCOUNTID");
            }

            DataTable dt = EAGM.GetItemListByCatIDs(2);
            ComboUtils.FillComboBox(cmbItemName, dt.Copy(), true, "ItemName", "ItemID");
            ComboUtils.FillComboBox(cmbRetItem, dt.Copy(), true, "ItemName", "ItemID");

            DataTable dtMU = EAGM.GetMUList();
            ComboUtils.FillComboBox(cmbPer, dtMU.Copy(), true, "MUName", "MUID");
            ComboUtils.FillComboBox(cmbRetPer, dtMU.Copy(), true, "MUName", "MUID");

            RefreshComboBoxes();
        }

        /// <summary>
        /// Resets the search range to the company year and reloads the search name list and this
        /// type's deposit-number list. Save and delete call it so that new or removed numbers show
        /// in the list.
        /// </summary>
        private void RefreshComboBoxes()
        {
            dtpFrom.Value = GV.CompanyYearStartDate.Date;
            dtpTo.Value = GV.CompanyYearEndDate;
            if (DepositType == 1)
            {
                ComboUtils.FillComboBox(cmbNameSearch, EAGM.GetCustomerList("33"), true, "ACCOUNTNAME", "ACCOUNTID");
            }
            else if (DepositType == 2)
            {
                ComboUtils.FillComboBox(cmbNameSearch, EAGM.GetCustomerList("34"), true, "ACCOUNTNAME", "ACCOUNTID");
            }
            EAFineDeposit objDeposit = new EAFineDeposit();
            ComboUtils.FillComboBox(cmbDepositNo, objDeposit.GetDepositListByType(DepositType, GV.CompanyID, GV.CompanyYearID), true, "DepositNo", "DepositID");
        }

        /// <summary>
        /// Checks, in order, the account, at least one issued row, the returnable item and then the
        /// dates. The first failure shows a message, focuses the control and stops the save. A
        /// SelectedIndex below 0 means no list entry is selected.
        /// </summary>
        private bool ValidateData()
        {
            if (cmbName.SelectedIndex < 0)
            {
                MessageBox.Show("Select Name From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cmbName.Focus();
                return false;
            }

            // This test holds only when the grid has no rows.
            if (grdIssue.Rows.Count - 1 < 0)
            {
                MessageBox.Show("Please Add At Least One Item", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cmbItemName.Focus();
                return false;
            }

            if (cmbRetItem.SelectedIndex < 0)
            {
                MessageBox.Show("Select Returnable Item From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cmbRetItem.Focus();
                return false;
            }
           
            if (!DateValidation())
            {
                return false;
            }
            return true;
        }

        private void frmEAFineDepositReceipt_KeyPress(object sender, KeyPressEventArgs e)
        {
            
        }

        private void frmEAFineDepositReceipt_KeyDown(object sender, KeyEventArgs e)
        {
            FunctionToAccessKeys(sender, e);
        }

        /// <summary>
        /// Clears the entry panel, turns editing on, reloads the lists and binds a new detail
        /// table. It then sets ID to 0 and draws the next deposit number, with DepositType already
        /// in effect from load.
        /// </summary>
        private void btnAddNew_Click(object sender, EventArgs e)
        {
            FormNavigation.ClearControls(pnlMain.Controls);
            FormNavigation.EnableEditing(this, true, ButtonUserRights);
            FillComboBoxes();
            SetDataTables();
            ID = 0;
            IsEditDetails = false;
            cmbName.Focus();
            SetCode();
            dtpDate.Value = DateTime.Now;

            // Save is re-enabled only with rights index 0; otherwise it stays as EnableEditing
            // left it.
            if (ButtonUserRights[0] == true)     //checkRight Save
            { btnSave.Enabled = true; }

            AddEdit = false;
        }

        /// <summary>
        /// Fills txtDepositNo with the next number. A prefix row for this company and AccFlag
        /// supplies the prefix and its starting number. The filter then limits the search to this
        /// company, year and DepositType, and to numbers that begin with that prefix. With no
        /// prefix row, the fixed FDI or FDR series starting at 1 is used, matched on the first
        /// three characters without a DepositType filter.
        /// </summary>
        private void SetCode()
        {
            EACommonFunctions objCommon = new EACommonFunctions();

            DataTable dtPrefix = new DataTable();
            EAPrefixMaster PM = new EAPrefixMaster();

            dtPrefix = PM.GetPrefixMasterByCompanyID(GV.CompanyID, AccFlag);

            if (dtPrefix.Rows.Count > 0)
            {
                string Prefix = dtPrefix.Rows[0]["Prefix"].ToString();
                // Single quotes in the prefix are doubled so it stays inside its SQL string
                // literal. Left(DepositNo, prefix length) compares only the leading characters;
                // for example, prefix "FD/" matches "FD/0007".
                txtDepositNo.Text = new EACommonFunctions().SetCodeForVoucherAndInvoice(Prefix, Convert.ToInt32(dtPrefix.Rows[0]["FNo"]), "tblEAFineDeposit", "DepositNo", "CompanyID=" + GV.CompanyID + "AND Left(" + "tblEAFineDeposit.DepositNo" + "," + Prefix.Length + " ) = '" + Prefix.Replace("'", "''") + "'" + "  and tblEAFineDeposit.CompanyYearID=" + GV.CompanyYearID + "  and tblEAFineDeposit.DepositType= " + this.DepositType + "", GV.PrefixLength);
            }
            else
            {
                if (DepositType == 1)
                {
                    txtDepositNo.Text = objCommon.SetCodeForVoucherAndInvoice("FDI", 1, "tblEAFineDeposit", "DepositNo", "CompanyID=" + GV.CompanyID + "AND Left(" + "tblEAFineDeposit.DepositNo" + ", 3) = 'FDI' and tblEAFineDeposit.CompanyYearID=" + GV.CompanyYearID + "", GV.PrefixLength);
                }
                else if (DepositType == 2)
                {
                    txtDepositNo.Text = objCommon.SetCodeForVoucherAndInvoice("FDR", 1, "tblEAFineDeposit", "DepositNo", "CompanyID=" + GV.CompanyID + "AND Left(" + "tblEAFineDeposit.DepositNo" + ", 3) = 'FDR' and tblEAFineDeposit.CompanyYearID=" + GV.CompanyYearID + "", GV.PrefixLength);
                }
            }
        }

        /// <summary>
        /// On valid input it saves, reloads the search lists and grid so the new number appears,
        /// then confirms. In OnTheFly mode the form closes after the message. An exception from the
        /// data layer is shown, and editing stays on because the lines after SaveData are skipped.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateData() == true)
                {
                    this.Cursor = Cursors.WaitCursor;
                    SaveData();
                    RefreshComboBoxes();
                    RefreshGrid();

                    MessageBox.Show(SaveMsg, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    if (OnTheFly)
                    {
                        OnTheFly = false;
                        this.Close();
                    }
                    FormNavigation.EnableEditing(this, false, ButtonUserRights);
                    AddEdit = false;

                    // Without rights index 0, Add New is disabled after saving.
                    if (ButtonUserRights[0] == false)     //checkRight Save
                    { btnAddNew.Enabled = false; }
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
        /// Searches by the name and deposit-number text as typed, the deposit type and the date
        /// range with times dropped, within the current company and year. Invalid dates stop it
        /// before the query, and query errors are shown here instead of being thrown to the caller.
        /// </summary>
        private void RefreshGrid()
        {
            if (!DateValidation())
            {
                return;
            }

            try
            {
                DataTable dtDeposit = new DataTable();

                dtDeposit = new EAFineDeposit().GetFineDepositForSearch(Convert.ToString(cmbNameSearch.Text.Trim()), Convert.ToString(cmbDepositNo.Text.Trim()), DepositType, dtpFrom.Value.Date, dtpTo.Value.Date, GV.CompanyYearID, GV.CompanyID);

                grdSearch.DataSource = dtDeposit;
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
        /// In the print column, a double-click sets ID and opens the print menu. In any other
        /// column, the handler first asks the data layer whether the deposit can still be changed.
        /// If it can, the delete column removes it after a rights and confirmation check, and other
        /// columns load it for editing.
        /// </summary>
        private void grdSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                {
                    if (grdSearch.Columns[e.ColumnIndex].Name == "gcPrint")
                    {
                        ID = Convert.ToInt64(grdSearch.CurrentRow.Cells["gcDepositID"].Value.ToString());
                        btnPrint_Click(sender, e);
                    }
                    else
                    {
                        // A deposit used elsewhere is neither deleted nor opened: ID goes back to the
                        // deposit being edited, so a later save does not write over the used one.
                        long editID = ID;
                        ID = Convert.ToInt64(grdSearch.CurrentRow.Cells["gcDepositID"].Value.ToString());
                        DataTable dtChange = new EAFineDeposit().GetFineDepositDetailsForChange(ID);
                        // IsEditable in the first row of the change check decides whether the
                        // delete or the open may go ahead.
                        if (Convert.ToBoolean(dtChange.Rows[0]["IsEditable"]) == true)
                        {
                            if (grdSearch.Columns[e.ColumnIndex].Name == "gcDel")
                            {
                                // The entry panel is cleared before the rights check, so it is
                                // empty even when the delete is refused or cancelled.
                                FormNavigation.ClearControls(pnlMain.Controls);
                                if (ButtonUserRights[2] == true)     //checkRight Delete
                                {
                                    if (MessageBox.Show("Are You Sure To Delete " + grdSearch.CurrentRow.Cells["gcDepositNo"].Value.ToString() + " ?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                    {

                                        // After the delete, the grid and the deposit-number list
                                        // are reloaded so the number drops out of both.
                                        new EAFineDeposit().DeleteFineDepositByID(ID, GV.CompanyYearID);
                                        RefreshGrid();
                                        RefreshComboBoxes();
                                        if (ButtonUserRights[1] == false)     //checkRight Save
                                        { btnSave.Enabled = false; }
                                    }
                                }
                            }
                            else
                            {
                                // Clearing first keeps values from the previous deposit out of
                                // fields that FillControls does not set, such as the issued-item
                                // entry boxes.
                                FormNavigation.ClearControls(pnlMain.Controls);
                                FillControls();
                                FormNavigation.EnableEditing(this, true, ButtonUserRights);
                                if (ButtonUserRights[1] == false)     //checkRight Save
                                { btnSave.Enabled = false; }
                                AddEdit = true;
                            }
                        }
                        else
                        {
                            MessageBox.Show("Unable to Perform Operation on Fine Deposit No- " + grdSearch.CurrentRow.Cells["gcDepositNo"].Value.ToString() + " SomeWhere Fine Deposit Used.", GV.MsgTitle, MessageBoxButtons.OKCancel);
                            ID = editID;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Enter on a search row loads it for editing straight away and collapses the search panel.
        /// SuppressKeyPress stops the grid from also moving down a row.
        /// </summary>
        private void grdSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (grdSearch.CurrentRow != null)
                {
                    ID = Convert.ToInt64(grdSearch.CurrentRow.Cells["gcDepositID"].Value.ToString());
                    FillControls();
                    pnlSearch.Collapse = true; // KeyDown Event      
                    FormNavigation.EnableEditing(this, true, ButtonUserRights);
                    if (ButtonUserRights[1] == false)     //checkRight Save
                    { btnSave.Enabled = false; }
                    AddEdit = true;
                }
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Mode is read from the buttons. While Exit is visible and enabled, Alt+A adds, Alt+E or
        /// Esc closes, F3 toggles the search panel and Alt+F searches. Otherwise, while Cancel is
        /// visible and enabled, Alt+S saves, Alt+C or Esc cancels, Alt+Enter adds the issued row
        /// and Enter moves on.
        /// </summary>
        private void FunctionToAccessKeys(object sender, KeyEventArgs e)
        {
            if (btnExit.Visible == true && btnExit.Enabled == true)
            {
                if (e.Alt && e.KeyCode == Keys.A)
                {
                    if (btnAddNew.Enabled == true)
                    {
                        btnAddNew_Click(sender, e);
                        return;
                    }
                }

                if (e.Alt && e.KeyCode == Keys.E)
                {
                    if (btnExit.Enabled == true)
                    {
                        imgClose_Click(sender, e);
                        return;
                    }
                }

                if (e.KeyCode == Keys.F3)
                {
                    pnlSearch.Collapse = !pnlSearch.Collapse; // KeyDown Event
                    cmbDepositNo.Focus();
                    this.KeyPreview = true;
                    return;
                }
                if (e.Alt && e.KeyCode == Keys.F)
                {
                    if (btnSearch.Enabled == true)
                    {
                        btnSearch_Click(sender, e);
                        return;
                    }
                }
                if (e.KeyCode == Keys.Escape)
                {
                    if (btnExit.Enabled == true)
                    {
                        imgClose_Click(sender, e);
                        return;
                    }
                }
            }
            else if (btnCancel.Visible == true && btnCancel.Enabled == true)
            {
                if (e.Alt && e.KeyCode == Keys.S)
                {
                    if (btnSave.Enabled == true)
                    {
                        btnSave_Click(sender, e);
                        return;
                    }
                }
                if (e.Alt && e.KeyCode == Keys.C)
                {
                    if (btnCancel.Enabled == true)
                    {
                        btnCancel_Click(sender, e);
                        return;
                    }
                }

                if (e.KeyCode == Keys.Escape)
                {
                    if (btnCancel.Enabled == true)
                    {
                        btnCancel_Click(sender, e);
                        return;
                    }
                }

                // KeyCode leaves out modifiers, so plain Enter would also match Alt+Enter. Testing
                // Alt+Enter first makes that key add the row instead of moving focus.
                if (e.Alt && e.KeyCode == Keys.Enter)
                {
                    btnAddDetails_Click(sender, e);
                    return;
                }
                if (e.KeyCode == Keys.Enter)
                {
                    // Moves through the tab order, entering nested containers and wrapping at the
                    // end.
                    this.SelectNextControl(this.ActiveControl, true, true, true, true);
                }
            }
        }

        private void cmbItemSearch_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnSearch_Click(sender, e);
                return;
            }
            if (((ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        private void cmbItemSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                btnSearch_Click(sender, e);
                return;
            }
        }

        /// <summary>
        /// Opens the account form modally in OnTheFly mode with this form's AccFlag. It then
        /// reloads the account list so a new account appears, and selects it when the popup reports
        /// a non-zero OTFID. F2 in cmbName or cmbRetItem also reaches it, since both share
        /// cmbName_KeyUp.
        /// </summary>
        private void btnPopUpAddNewGroup_Click(object sender, EventArgs e)
        {
            frmEAAccounts ObjPopUpAddNew = new frmEAAccounts();
            ObjPopUpAddNew.AccFlag = AccFlag;
            ObjPopUpAddNew.OnTheFly = true;
            ObjPopUpAddNew.ShowDialog();
            if (DepositType == 1)
            {
                ComboUtils.FillComboBox(cmbName, EAGM.GetCustomerList("33"), true, "ACCOUNTNAME", "ACCOUNTID");
            }
            else if (DepositType == 2)
            {
                ComboUtils.FillComboBox(cmbName, EAGM.GetCustomerList("34"), true, "ACCOUNTNAME", "ACCOUNTID");
            }
            if (ObjPopUpAddNew.OTFID != 0)
            {
                cmbName.SelectedValue = Convert.ToInt32(ObjPopUpAddNew.OTFID);
            }
        }

        private void txtFineWt_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = FentaNiaLib.Utilities.NumChecking.GetFormattedValue(((TextBox)sender).Text, 3);
        }

        /// <summary>
        /// Rounds the touch to two decimals and recomputes the row's fine from it.
        /// </summary>
        private void txtTouch_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = FentaNiaLib.Utilities.NumChecking.GetFormattedValue(((TextBox)sender).Text, 2);
            CalculateFine();
        }

        /// <summary>
        /// Writes the entry fields into dtDetails, over row GridDetailsIndex when a row was picked
        /// for editing and as a new row otherwise. The fields are then cleared, the grid rebound
        /// and the returnable totals recomputed. Every numeric field goes through
        /// Convert.ToDecimal. cmbIssuedItem_Leave fills touch and value, and the weight box's leave
        /// handler fills fine.
        /// </summary>
        private void btnAddDetails_Click(object sender, EventArgs e)
        {

            if (ValidateDetails())
            {
                if (IsEditDetails)
                {
                    dtDetails.Rows[GridDetailsIndex]["ItemID"] = Convert.ToInt64(cmbItemName.SelectedValue);
                    dtDetails.Rows[GridDetailsIndex]["ItemName"] = Convert.ToString(cmbItemName.Text.Trim());
                    dtDetails.Rows[GridDetailsIndex]["Weight"] = Convert.ToDecimal(txtWeight.Text.Trim());
                    dtDetails.Rows[GridDetailsIndex]["Touch"] = Convert.ToDecimal(txtTouch.Text.Trim());
                    dtDetails.Rows[GridDetailsIndex]["Fine"] = Convert.ToDecimal(txtFine.Text.Trim());
                    dtDetails.Rows[GridDetailsIndex]["StockValue"] = Convert.ToDecimal(txtValue.Text.Trim());
                    dtDetails.Rows[GridDetailsIndex]["PerID"] = Convert.ToInt32(cmbPer.SelectedValue);
                    dtDetails.Rows[GridDetailsIndex]["Per"] = Convert.ToString(cmbPer.Text.Trim());
                    // Clearing the flag makes the next add append again.
                    IsEditDetails = false;
                }
                else
                {
                    DataRow dr = dtDetails.NewRow();
                    dr["ItemID"] = Convert.ToInt64(cmbItemName.SelectedValue);
                    dr["ItemName"] = cmbItemName.Text.Trim();
                    dr["Weight"] = Convert.ToDecimal(txtWeight.Text.Trim());
                    dr["Touch"] = Convert.ToDecimal(txtTouch.Text.Trim());
                    dr["Fine"] = Convert.ToDecimal(txtFine.Text.Trim());
                    dr["StockValue"] = Convert.ToDecimal(txtValue.Text.Trim());
                    dr["PerID"] = Convert.ToInt32(cmbPer.SelectedValue);
                    dr["Per"] = cmbPer.Text.Trim();
                    dtDetails.Rows.Add(dr);
                }
                cmbItemName.SelectedValue = false;
                txtWeight.Text = "";
                txtTouch.Text = "";
                txtFine.Text = "";
                txtValue.Text = "";
                cmbPer.SelectedValue = false;

                grdIssue.DataSource = dtDetails;
                cmbItemName.Focus();
                CalculateTotal();
            }
        }

        /// <summary>
        /// Formats every issued row in place, then sums weight, fine and value into the returnable
        /// boxes. Touch is fine over weight as a percentage, or 0 when the weight is 0. For
        /// example, with "0.000", rows of 10.000/9.000 and 5.000/4.000 give weight 15.000, fine
        /// 13.000 and touch 13/15×100 = 86.67.
        /// </summary>
        private void CalculateTotal()
        {
            try
            {
                txtRetWt.Text = "";
                txtRetTouch.Text = "";
                txtRetFine.Text = "";
                txtRetValue.Text = "";
                decimal totalWt = 0;
                decimal totalFine = 0;
                decimal totalValue = 0;

                decimal RetWt = 0;
                decimal RetTouch = 0;
                decimal RetFine = 0;
                decimal RetValue = 0;


                for (int i = 0; i <= grdIssue.Rows.Count - 1; i++)
                {
                    // The sums use the rounded text written here, so with WtDecimal "0" a weight
                    // of 10.4 counts as 10.
                    grdIssue.Rows[i].Cells["gcGross"].Value = Convert.ToDecimal(grdIssue.Rows[i].Cells["gcGross"].Value).ToString(WtDecimal);
                    grdIssue.Rows[i].Cells["gcTouch"].Value = Convert.ToDecimal(grdIssue.Rows[i].Cells["gcTouch"].Value).ToString("0.00");
                    grdIssue.Rows[i].Cells["gcFine"].Value = Convert.ToDecimal(grdIssue.Rows[i].Cells["gcFine"].Value).ToString(WtDecimal);
                    grdIssue.Rows[i].Cells["gcStockValue"].Value = Convert.ToDecimal(grdIssue.Rows[i].Cells["gcStockValue"].Value).ToString("0.00");

                    totalWt = totalWt + Convert.ToDecimal(grdIssue.Rows[i].Cells["gcGross"].Value);
                    totalFine = totalFine + Convert.ToDecimal(grdIssue.Rows[i].Cells["gcFine"].Value);                    
                    totalValue = totalValue + Convert.ToDecimal(grdIssue.Rows[i].Cells["gcStockValue"].Value);
                }

                RetWt = totalWt;
                RetTouch = totalWt == 0 ? 0 : (totalFine / totalWt) * 100;
                RetFine = totalFine;
                RetValue = totalValue;

                txtRetWt.Text = RetWt.ToString(WtDecimal);
                txtRetTouch.Text = RetTouch.ToString("0.00");
                txtRetFine.Text = RetFine.ToString(WtDecimal);
                txtRetValue.Text = RetValue.ToString("0.00");
                grdIssue.DataSource = dtDetails;
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }

        /// <summary>
        /// An item must be selected. The weight must not be blank, "0" or exactly the WtDecimal
        /// zero text ("0" or "0.000").
        /// </summary>
        private bool ValidateDetails()
        {

            if (cmbItemName.SelectedIndex < 0)
            {
                MessageBox.Show("Select Item From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cmbItemName.Focus();
                return false;
            }
            
            if (txtWeight.Text.Trim() == "" || txtWeight.Text.Trim() == "0" || txtWeight.Text.Trim() == WtDecimal)
            {
                MessageBox.Show("Enter Proper Weight", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                txtWeight.Focus();
                return false;
            }
            return true;
        }

        private void txtIssuedWt_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = FentaNiaLib.Utilities.NumChecking.GetFormattedValue(((TextBox)sender).Text, 3);
            CalculateFine();
        }

        private void txtIssuedTouch_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = FentaNiaLib.Utilities.NumChecking.GetFormattedValue(((TextBox)sender).Text, 2);
            CalculateFine();
        }

        /// <summary>
        /// Wired to txtWeight. Non-numeric text becomes a formatted zero, and numeric text is
        /// formatted by FormatWt for the milligram setting. The row's fine is then recalculated.
        /// </summary>
        private void txtRetWt_Leave(object sender, EventArgs e)
        {
            if (FentaNiaLib.Utilities.NumChecking.IsNumeric(((TextBox)sender).Text))
            {
                ((TextBox)sender).Text = FentaNia.BLL.CommonFunctions.FormatWt(Convert.ToDecimal(((TextBox)sender).Text), GV.IsMg);
            }
            else
            {
                ((TextBox)sender).Text = FentaNia.BLL.CommonFunctions.FormatWt(0, GV.IsMg);
            }
            CalculateFine();
        }

        private void txtRetTouch_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = FentaNiaLib.Utilities.NumChecking.GetFormattedValue(((TextBox)sender).Text, 2);
            CalculateFine();
        }

        /// <summary>
        /// Puts the fine for the current weight and touch into txtFine, formatted with WtDecimal. A
        /// blank weight counts as zero and a blank touch as 0.00. EACalculation.CalculateFine does
        /// the arithmetic.
        /// </summary>
        private void CalculateFine()
        {
            try
            {
                txtFine.Text = EACalculation.CalculateFine(Convert.ToDecimal(string.IsNullOrWhiteSpace(txtWeight.Text.Trim()) == true ? WtDecimal : txtWeight.Text.Trim()), Convert.ToDecimal(string.IsNullOrWhiteSpace(txtTouch.Text.Trim()) == true ? "0.00" : txtTouch.Text.Trim())).ToString(WtDecimal);
            }
            catch (Exception error)
            {
                throw error;
            }
        }

        /// <summary>
        /// In the delete column, the bound DataRow is found through DataBoundItem and removed, so a
        /// sorted grid still loses the right row. Other columns copy the row into the entry fields
        /// and mark it for editing. Totals are recomputed afterwards in every case, header clicks
        /// included.
        /// </summary>
        private void grdRet_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                if (grdIssue.Columns[e.ColumnIndex].Name == "gcDelete")
                {
                    DataRow delRow = ((DataRowView)grdIssue.Rows[e.RowIndex].DataBoundItem).Row;
                    int delIndex = dtDetails.Rows.IndexOf(delRow);
                    dtDetails.Rows.Remove(delRow);
                    grdIssue.DataSource = dtDetails;
                    // Deleting the edited row, or emptying the table, drops edit mode. Deleting an
                    // earlier row shifts the edited index down; for example, editing index 3 and
                    // deleting index 1 leaves index 2.
                    if (dtDetails.Rows.Count == 0 || delIndex == GridDetailsIndex)
                    {
                        IsEditDetails = false;
                    }
                    else if (delIndex < GridDetailsIndex)
                    {
                        GridDetailsIndex--;
                    }
                }
                else
                {
                    cmbItemName.SelectedValue = grdIssue.CurrentRow.Cells["gcItemID"].Value;
                    txtWeight.Text = grdIssue.CurrentRow.Cells["gcGross"].Value.ToString();
                    txtTouch.Text = grdIssue.CurrentRow.Cells["gcTouch"].Value.ToString();
                    txtFine.Text = grdIssue.CurrentRow.Cells["gcFine"].Value.ToString();
                    txtValue.Text = grdIssue.CurrentRow.Cells["gcStockValue"].Value.ToString();
                    cmbPer.SelectedValue = grdIssue.CurrentRow.Cells["gcPerID"].Value;
                    IsEditDetails = true;
                    // The index is taken from the table and not the grid, because
                    // btnAddDetails_Click writes to dtDetails.Rows[GridDetailsIndex].
                    GridDetailsIndex = dtDetails.Rows.IndexOf(((DataRowView)grdIssue.Rows[e.RowIndex].DataBoundItem).Row);
                }
            }
            CalculateTotal();
        }

        /// <summary>
        /// When the issued-item combo has a match, it loads that item as of the deposit date and
        /// fills value, touch and unit. Type 1 takes LaborRsUnit and other types take
        /// PurchaseLaborRsUnit. With no match, blank text jumps to the returnable item and other
        /// text jumps to the weight box.
        /// </summary>
        private void cmbIssuedItem_Leave(object sender, EventArgs e)
        {
            if (cmbItemName.SelectedIndex >= 0)
            {
                DataTable dtItem = new EAItem().GetItemByID(Convert.ToInt64(cmbItemName.SelectedValue), GV.CompanyYearID, Convert.ToDateTime(dtpDate.Value), null);
                txtValue.Text = dtItem.Rows[0]["CurrentStockValue"].ToString();
                txtTouch.Text = dtItem.Rows[0]["PurchaseTouch"].ToString();
                if(DepositType == 1)
                {
                    cmbPer.SelectedValue = Convert.ToInt32(dtItem.Rows[0]["LaborRsUnit"]);
                }
                else
                {
                    cmbPer.SelectedValue = Convert.ToInt32(dtItem.Rows[0]["PurchaseLaborRsUnit"]);
                }
            }
            else
            {
                if (cmbItemName.Text.Trim() == "")
                {
                    cmbRetItem.Focus();
                }
                else
                {
                    txtWeight.Focus();
                }
            }
        }

        /// <summary>
        /// Shared by the search fields. Enter moves to the next control, and any other key moves
        /// focus to Add New while the search panel is collapsed.
        /// </summary>
        private void cmbDepositNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
                return;
            }
            if (pnlSearch.Collapse == true)
            {
                btnAddNew.Focus();
            }
        }

        /// <summary>
        /// F2 opens the account popup, and other keys autocomplete the typed text unless the box is
        /// empty.
        /// </summary>
        private void cmbName_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                btnPopUpAddNewGroup_Click(sender, e);
                return;
            }
            if (((ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        private void cmbIssuedItem_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        /// <summary>
        /// Also wired to cmbItemName.
        /// </summary>
        private void cmbNameSearch_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        private void cmbDepositNo_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        /// <summary>
        /// Shows the Original/Duplicate menu at the mouse pointer. The grid's print column also
        /// reaches it after setting ID.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            cmPrint.Show(Control.MousePosition);
        }

        /// <summary>
        /// Opens the report for the deposit in ID marked Original, and refuses unsaved deposits (ID
        /// 0).
        /// </summary>
        private void cmPrintAll_Click(object sender, EventArgs e)
        {
            if (ID == 0)
            {
                MessageBox.Show("You Can Print Only Saved Records", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            this.Cursor = Cursors.WaitCursor;
            new frmEARptCrysFineDeposite() { DepositID = ID, DepositType = DepositType, Dupl = "Original", ShowOnlyReport = true }.ShowDialog();
            this.Cursor = Cursors.Arrow;
        }

        private void TextBox_KeyPressForInt(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
                return;
            FentaNiaLib.Utilities.NumChecking.HandleKeyPressForInteger(e);
        }

        /// <summary>
        /// Enter is let through for the form's Enter navigation; other keys are limited to decimal
        /// input with two places.
        /// </summary>
        private void TextBox_KeyPressForTwoDigit(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
                return;
            FentaNiaLib.Utilities.NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 2);
        }

        /// <summary>
        /// Allowed input depends on GV.IsMg: three decimal places in milligram mode, whole numbers
        /// otherwise. txtWeight and txtFine get the extra true argument of each handler.
        /// </summary>
        private void TextBox_KeyPressForThreeDigit(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
                return;
            if (GV.IsMg)
            {
                if (((TextBox)sender).Name == "txtWeight" || ((TextBox)sender).Name == "txtFine")
                {
                    FentaNiaLib.Utilities.NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 3, true);
                }
                else
                {
                    FentaNiaLib.Utilities.NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 3);
                }
            }
            else
            {
                if (((TextBox)sender).Name == "txtWeight" || ((TextBox)sender).Name == "txtFine")
                {
                    FentaNiaLib.Utilities.NumChecking.HandleKeyPressForInteger((TextBox)sender, e, ((TextBox)sender).Text, true);
                }
                else
                {
                    FentaNiaLib.Utilities.NumChecking.HandleKeyPressForInteger(e);
                }
            }
        }

        private void TextBox_LeaveForTwoDigit(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = FentaNiaLib.Utilities.NumChecking.GetFormattedValue(((TextBox)sender).Text, 2);
        }

        private void TextBox_LeaveForThreeDigit(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = FentaNiaLib.Utilities.NumChecking.GetFormattedValue(((TextBox)sender).Text, 3);
        }



        /// <summary>
        /// Same as cmPrintAll_Click, but the report is marked Duplicate.
        /// </summary>
        private void cmPrintThisKOT_Click(object sender, EventArgs e)
        {
            if (ID == 0)
            {
                MessageBox.Show("You Can Print Only Saved Records", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            this.Cursor = Cursors.WaitCursor;
            new frmEARptCrysFineDeposite() { DepositID = ID, DepositType = DepositType, ShowOnlyReport = true, Dupl = "Duplicate" }.ShowDialog();
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Sets the returnable unit from the returnable item as of the deposit date, choosing the
        /// column by DepositType as for issued items. FillControls also calls it.
        /// </summary>
        private void cmbRetItem_Leave_1(object sender, EventArgs e)
        {
            if (cmbRetItem.SelectedIndex >= 0)
            {
                DataTable dtItem = new EAItem().GetItemByID(Convert.ToInt64(cmbRetItem.SelectedValue), GV.CompanyYearID, dtpDate.Value, null);
                if (DepositType == 1)
                {
                    cmbRetPer.SelectedValue = Convert.ToInt32(dtItem.Rows[0]["LaborRsUnit"]);
                }
                else
                {
                    cmbRetPer.SelectedValue = Convert.ToInt32(dtItem.Rows[0]["PurchaseLaborRsUnit"]);
                }
            }
        }

        /// <summary>
        /// Tabbing out of Search sends focus back to the deposit-number search box, which has tab
        /// index 0.
        /// </summary>
        private void btnSearch_Leave(object sender, EventArgs e)
        {
            cmbDepositNo.Focus();
        }

        /// <summary>
        /// Warns as soon as the date is left. The result is not used here, because save and search
        /// check again.
        /// </summary>
        private void dtpDate_Leave(object sender, EventArgs e)
        {
            DateValidation();
        }

        /// <summary>
        /// Shared by both search date pickers.
        /// </summary>
        private void dtpFrom_Leave(object sender, EventArgs e)
        {
            DateValidation();
        }
    }
}
