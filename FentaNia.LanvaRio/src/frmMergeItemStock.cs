/*
 * Lets the user build a stock merge in two in-memory tables and then submit both tables at once.
 * The issue table collects existing lots. Choosing an item fills the lot list, leaving the lot
 * list loads that lot's weights, packs and units into the inputs, and the add button validates the
 * inputs and then appends or overwrites a row. Each change to the issue table totals its rows into
 * the return inputs, so the combined lot starts as the sum of its parts, and the return add button
 * appends it to the return table. Save turns every row of both tables into ItemStock objects and
 * passes them, with the chosen date, to MergeItem.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FentaNiaLib.Utilities;
using FentaNia.BLL;

namespace FentaNia.LanvaRio
{
    public partial class frmMergeItemStock : Form
    {
        #region Private Fields
        /// <summary>
        /// Rows for the lots being taken out of stock. The column names (ISID, Gross, Less, Net,
        /// Pack, PackUnitID, QtyPerPack, Qty, QtyUnitID, ItemName and so on) come from
        /// GetItemStockForMerge. The grid binding, validation, totals and SaveData all read the
        /// columns by these names.
        /// </summary>
        private DataTable dtDetailsIssue = new DataTable();
        /// <summary>
        /// Rows for the combined lots being put back. It has the same column layout as
        /// dtDetailsIssue, but rows added here always carry ISID 0 and UnitID 0.
        /// </summary>
        private DataTable dtDetailsReturn = new DataTable();

        bool AddEdit = false;
        int CompanyID = 0;
        /// <summary>
        /// Index of the issue row being edited, or -1 when the next add should append. A
        /// double-click on a grid row sets it, and it returns to -1 once FillItemStockGrid writes
        /// that row back.
        /// </summary>
        private int EditRowID = -1;
        /// <summary>
        /// Same role as EditRowID, but for the return table. It is set by
        /// grdItemStockReturn_CellDoubleClick and reset by FillItemStockGridReturn.
        /// </summary>
        private int EditReturnRowID = -1;
        /// <summary>
        /// Format string used to display weights and packs. It stays "0" (whole numbers, so 12.345
        /// shows as 12) unless SetWtDecimals switches it to "0.000".
        /// </summary>
        string WtDecimal = "0";
        /// <summary>
        /// Cost unit of the lot last loaded by cmbMetalTrans_Leave. It is reset to 0 on each leave
        /// and copied into the UnitID column of the issue row being added or edited.
        /// </summary>
        private int IssueUnitID = 0;
        /// <summary>
        /// The opener sets this before showing the form. When true, Load runs Add New at once, the
        /// issue table is preloaded from ISIDs, and Save or Cancel close the form instead of
        /// returning to browse mode.
        /// </summary>
        public bool OnTheFlyAdd = false;
        /// <summary>
        /// Lot key list passed unchanged as the second argument of GetItemStockForMerge when
        /// OnTheFlyAdd is true.
        /// </summary>
        public string ISIDs = "";
        #endregion
        /// <summary>
        /// Rights flags copied from the page rights on load. Index 0 gates Save after Add New and
        /// Add New after a save. Index 1 gates Save after a search row is loaded, and also the
        /// Activate action. Index 2 gates Deactivate.
        /// </summary>
        bool[] ButtonUserRights = new bool[4];
        #region Constructor

        public frmMergeItemStock()
        {
            InitializeComponent();

        }
        #endregion
		#region Form Events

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
            // Cancel asks for confirmation first; answering No leaves every entered row in place.
            if (MessageBox.Show("Are you sure you want to Cancel?", "Confirm exit", MessageBoxButtons.YesNo,MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }

            // In on-the-fly mode the form exists only for this merge, so cancel closes it.
            // Otherwise it only switches the controls back to browse mode and does not clear the
            // tables.
            if (OnTheFlyAdd)
            {
                OnTheFlyAdd = false;
                this.Close();
            }
            else
                FormNavigation.EnableEditing(this, false, ButtonUserRights);
        }

        private void frmItem2MergeMgmt_Load(object sender, EventArgs e)
        {
            try
            {
                // Rights for page 110 are looked up twice: once for the caption and background
                // setup, and once to fill ButtonUserRights. ButtonUserRights must be filled before
                // any EnableEditing call below reads the flags.
                FormBgSettings.SetBg(this, "Merge Item Stock",
                FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 110));
                EnableDisableButtons(UserRightsMgmt.UserRights(FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 110)));

               
                // Both fields receive the same table instance here, the one returned for item 0
                // and an empty key list, so both grids start bound to one table. btnAddNew_Click
                // later fetches a separate table for each grid.
                dtDetailsIssue = dtDetailsReturn = new FentaNia.BLL.ItemMaster().GetItemStockForMerge(0,"");
                grdItemStockIssue.DataSource = dtDetailsIssue;
                grdItemStockReturn.DataSource = dtDetailsReturn;

                // If any step from here to the end of the try throws, the message is shown and the
                // remaining setup steps are skipped, leaving the form open.
                FillComboBoxes();
                SetWtDecimals();

                FormNavigation.EnableEditing(this, false, ButtonUserRights);
                // The merge date defaults to exactly one day before now, time included. SaveData
                // stamps this value on every row and also passes it to MergeItem.
                dtpDate.Value = DateTime.Now.AddDays(-1);
                // This must come last, because Add New relies on ButtonUserRights and on the
                // combos filled above.
                if (OnTheFlyAdd)
                    btnAddNew_Click(null, null);

            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                // The cursor is reset to the arrow even when setup fails.
                this.Cursor = Cursors.Arrow;
            }
        }

        void SetWtDecimals()
        {
            // Only Load calls this method, so the grid formats follow GV.IsMg as it was when the
            // form loaded, and WtDecimal only ever changes from "0" to "0.000".
            if (GV.IsMg)
                WtDecimal = "0.000";

            // These formats affect display only. The DataTable keeps full precision, so SaveData
            // sends unrounded values.
            grdItemStockIssue.Columns["gcGross"].DefaultCellStyle.Format = WtDecimal;
            grdItemStockIssue.Columns["gcLess"].DefaultCellStyle.Format = WtDecimal;
            grdItemStockIssue.Columns["gcNet"].DefaultCellStyle.Format = WtDecimal;
            // Quantity columns always show whole numbers, whatever GV.IsMg is.
            grdItemStockIssue.Columns["gcQty"].DefaultCellStyle.Format = "0";

            grdItemStockReturn.Columns["gcGrossR"].DefaultCellStyle.Format = WtDecimal;
            grdItemStockReturn.Columns["gcLessR"].DefaultCellStyle.Format = WtDecimal;
            grdItemStockReturn.Columns["gcNetR"].DefaultCellStyle.Format = WtDecimal;
            grdItemStockReturn.Columns["gcQtyR"].DefaultCellStyle.Format = "0";
        }
        /// <summary>
        /// Important Function to Set Authentication for this page.
        /// </summary>
        /// <param name="buttonEnable"></param>
        private void EnableDisableButtons(bool[] buttonEnable)
        {
            // Copies element by element into the fixed four-slot array. An input longer than four
            // throws IndexOutOfRangeException. A shorter input leaves the remaining slots at their
            // earlier values, which start as false.
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                ButtonUserRights[i] = buttonEnable[i];
            }

        }
        #endregion

	
        #region Search
        /// <summary>
        /// Grid Cell Formatting to display the respective images for Active and
        /// Inactive in grdSearch Is Active Column.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdSearch_CellFormatting(object sender,
            DataGridViewCellFormattingEventArgs e)
        {
            // Only the gcIsActive column is converted. A null value is left untouched; otherwise
            // the value is compared case-insensitively to "true", so a boolean true or the string
            // "True" shows the active image and anything else shows the inactive one.
            if (grdSearch.Columns[e.ColumnIndex].Name == "gcIsActive")
            {
                if (e.Value == null)
                {
                }
                else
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

        /// <summary>
        /// This method is used to search data for combos when key is up.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ComboSearch_KeyUp(object sender, KeyEventArgs e)
        {
            // Autocomplete runs only when the combo has text, so a combo emptied with Backspace
            // triggers no lookup.
            if (((ComboBox)sender).Text != "")
            {
                FentaNiaLib.Utilities.ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        /// <summary>
        /// This method is used to check wether item present in the combo box
        /// or else focus that control.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ComboSearch_KeyLeave(object sender, EventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                // Non-empty text that ComboUtils.CanAutoCompleteCombo does not match to a list
                // entry blocks the leave: the message is shown and focus is pushed back to the
                // combo.
                if (!ComboUtils.CanAutoCompleteCombo((ComboBox)sender))
                {
                    MessageBox.Show("Please Select From List", GV.MsgTitle,
                        MessageBoxButtons.OK);
                    ((ComboBox)sender).Focus();
                }
            }
        }
        #endregion

        #region Functions
        /// <summary>
        /// It sets Mandatory Fields Bacground Color.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {
            // Redraws the mandatory-field highlight through FormBgSettings on every paint of
            // pnlMain.
            FormBgSettings.SetMandatoryFields(this, e);
        }
        /// <summary>
        /// This method refreshes the panel for setting Back Ground Colour.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RefreshPanel(object sender, EventArgs e)
        {
            // Forces pnlMain to repaint, which runs pnlMain_Paint again and redraws the mandatory
            // fields.
            pnlMain.Refresh();
        }

        private void SaveData()
        {
            // Both lists are built from the DataTables, not the grids. Hidden columns such as
            // ISID, UnitID and the unit IDs therefore reach MergeItem even though the grids do not
            // show them.
            List<ItemStock> lstItemStockIssue = new List<ItemStock>();
            List<ItemStock> lstItemStockReturn = new List<ItemStock>();
            for (int i=0;i< dtDetailsIssue.Rows.Count;i++)
            {
                ItemStock isISD = new ItemStock();

                // Convert.ToInt64 and Convert.ToDecimal throw InvalidCastException on a DBNull
                // cell, so every numeric column must hold a value. Rows added by FillItemStockGrid
                // always do, because blank inputs are stored as 0.
                isISD.ISID = Convert.ToInt64(dtDetailsIssue.Rows[i]["ISID"]);
                isISD.Gross = Convert.ToDecimal(dtDetailsIssue.Rows[i]["Gross"]);
                isISD.Less = Convert.ToDecimal(dtDetailsIssue.Rows[i]["Less"]);
                isISD.Net = Convert.ToDecimal(dtDetailsIssue.Rows[i]["Net"]);

                isISD.ItemID = Convert.ToInt64(dtDetailsIssue.Rows[i]["ItemID"]);
                // The table's UnitID column becomes CostUnitID. For issue rows this value came
                // from IssueUnitID at the moment the row was added.
                isISD.CostUnitID = Convert.ToInt32(dtDetailsIssue.Rows[i]["UnitID"]);

                isISD.Pack = Convert.ToDecimal(dtDetailsIssue.Rows[i]["Pack"]);
                isISD.PackUnitID = Convert.ToInt32(dtDetailsIssue.Rows[i]["PackUnitID"]);

                isISD.QtyPerPack = Convert.ToDecimal(dtDetailsIssue.Rows[i]["QtyPerPack"]);
                isISD.Qty = Convert.ToInt64(dtDetailsIssue.Rows[i]["Qty"]);
                isISD.QtyUnitID = Convert.ToInt32(dtDetailsIssue.Rows[i]["QtyUnitID"]);

                // Every row gets the form's date and GV.CompanyID; no per-row value overrides
                // them.
                isISD.Date = dtpDate.Value;
                isISD.CompID = GV.CompanyID;

                isISD.ItemName = dtDetailsIssue.Rows[i]["ItemName"].ToString();

                lstItemStockIssue.Add(isISD);
            }
            for (int i = 0; i < dtDetailsReturn.Rows.Count; i++)
            {
                ItemStock isISD = new ItemStock();

                // Return rows carry the ISID 0 and UnitID 0 written by FillItemStockGridReturn, so
                // these fields reach MergeItem as zero for every combined lot.
                isISD.ISID = Convert.ToInt64(dtDetailsReturn.Rows[i]["ISID"]);
                isISD.Gross = Convert.ToDecimal(dtDetailsReturn.Rows[i]["Gross"]);
                isISD.Less = Convert.ToDecimal(dtDetailsReturn.Rows[i]["Less"]);
                isISD.Net = Convert.ToDecimal(dtDetailsReturn.Rows[i]["Net"]);

                isISD.ItemID = Convert.ToInt64(dtDetailsReturn.Rows[i]["ItemID"]);
                isISD.CostUnitID = Convert.ToInt32(dtDetailsReturn.Rows[i]["UnitID"]);

                isISD.Pack = Convert.ToDecimal(dtDetailsReturn.Rows[i]["Pack"]);
                isISD.PackUnitID = Convert.ToInt32(dtDetailsReturn.Rows[i]["PackUnitID"]);

                isISD.QtyPerPack = Convert.ToDecimal(dtDetailsReturn.Rows[i]["QtyPerPack"]);
                isISD.Qty = Convert.ToInt64(dtDetailsReturn.Rows[i]["Qty"]);
                isISD.QtyUnitID = Convert.ToInt32(dtDetailsReturn.Rows[i]["QtyUnitID"]);

                isISD.Date = dtpDate.Value;
                isISD.CompID = GV.CompanyID;

                isISD.ItemName = dtDetailsReturn.Rows[i]["ItemName"].ToString();

                lstItemStockReturn.Add(isISD);
            }

            // The whole merge goes out in one call with both lists, the date and GV.UserFullName.
            // Any exception propagates to btnSave_Click, which shows it and skips the success
            // steps.
            new FentaNia.BLL.ItemStock().MergeItem(lstItemStockIssue, lstItemStockReturn, dtpDate.Value, GV.UserFullName);
        }

        private void FillControls()
        {

        }

        private void FillComboBoxes()
        {
            FentaNia.BLL.ItemMaster itemMaster = new FentaNia.BLL.ItemMaster();

            //...............Issue Item Stock............
            DataTable dtItemIn = GM.GetItemListByCatIDs(2, "", "", -1);

            // Each combo gets its own Copy of the lookup table, so no two combos share a data
            // source. The same item list serves both the issue and the return item combos.
            FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbItemIn, dtItemIn.Copy(), true, "ItemName", "ItemID");

            //...............Return Item Stock............
            FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbItemOut, dtItemIn.Copy(), true, "ItemName", "ItemID");

            // One unit list (argument 0) feeds all four unit combos, again through separate
            // copies.
            DataTable dtMUList = GM.GetMUList(0);

            FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbPackUnit, dtMUList.Copy(), true, "MUName", "MUID");
            FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbPackUnitR, dtMUList.Copy(), true, "MUName", "MUID");

            FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbQtyPerPackUnit, dtMUList.Copy(), true, "MUName", "MUID");
            FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbQtyPerPackUnitR, dtMUList.Copy(), true, "MUName", "MUID");
        }

        private bool ValidateData()
        {
            // Counts grid rows, not table rows. Saving is refused only when both grids are empty,
            // so a merge with only issue rows or only return rows passes this check.
            if ((grdItemStockIssue.Rows.Count == 0)&& (grdItemStockReturn.Rows.Count == 0))
            {
                MessageBox.Show("Please Enter At Least One Record To Save", GV.MsgTitle,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbItemIn.Focus();
                return false;
            }
            return true;
        }

        #endregion
        #region Form Button Events
        private void btnAddNew_Click(object sender, EventArgs e)
        {
            try
            {
                // Order matters here. Controls are cleared and editing is enabled before
                // FillComboBoxes reloads the lists, and both tables are replaced afterwards, so no
                // row from an earlier merge survives Add New.
                FormNavigation.ClearControls(pnlMain.Controls);
                FormNavigation.EnableEditing(this, true, ButtonUserRights);
                FillComboBoxes();
                cmbItemIn.Focus();

                if (OnTheFlyAdd)
                {
                    // In on-the-fly mode the issue table comes back already filled with the lots
                    // in ISIDs. CalculateSentReceivedTouch then copies their totals into the
                    // return inputs.
                    dtDetailsIssue = new FentaNia.BLL.ItemMaster().GetItemStockForMerge(0, ISIDs);

                    grdItemStockIssue.DataSource = dtDetailsIssue;

                    CalculateSentReceivedTouch();
                }
                else
                {
                    dtDetailsIssue = new FentaNia.BLL.ItemMaster().GetItemStockForMerge(0,"");
                    grdItemStockIssue.DataSource = dtDetailsIssue;
                }

                // The return table is always fetched fresh and separately from the issue table,
                // which ends the table sharing set up in Load.
                dtDetailsReturn = new FentaNia.BLL.ItemMaster().GetItemStockForMerge(0,"");
                grdItemStockReturn.DataSource = dtDetailsReturn;
                EditRowID = -1;
                EditReturnRowID = -1;
                // Save is switched on only when rights index 0 is set; otherwise it keeps the
                // state EnableEditing gave it.
                if (ButtonUserRights[0])
                {
                    btnSave.Enabled = true;
                }
                AddEdit = false;
               
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the both-empty check runs here; the row-level checks ran when each row was
                // added.
                if (ValidateData())
                {
                    this.Cursor = Cursors.WaitCursor;
                    string rMessage = string.Empty;

                    // SaveData runs before any UI change. If MergeItem throws, the catch shows the
                    // message and the form stays in edit mode with every row intact.
                    SaveData();

                    MessageBox.Show("Item Stock Update Successfully", GV.MsgTitle,
                        MessageBoxButtons.OK, MessageBoxIcon.Information);

                    FormNavigation.EnableEditing(this, false, ButtonUserRights);
                    AddEdit = false;
                    if (!ButtonUserRights[0])
                    {
                        btnAddNew.Enabled = false;
                    }
                    // Raises the shared GV.IsChangeStock flag after a successful merge.
                    GV.IsChangeStock = true;

                   

                    // After a save only the issue table is emptied, and the grid is bound again to
                    // that same, now empty, table.
                    dtDetailsIssue.Rows.Clear();
                    grdItemStockIssue.DataSource = dtDetailsIssue;
                    // For an on-the-fly caller, the form closes right after a successful save.
                    if (OnTheFlyAdd)
                    {
                        OnTheFlyAdd = false;
                        this.Close();
                    }
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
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
                if ((sender.GetType().ToString() == "System.Windows.Forms.Button") &&
                  ((Button)sender).Name == "btnSearch")
                {
                    if (cmbCompanySearch.Text.Trim() == "")
                    {
                    }
                }
                DataTable dtEmpSearch = new DataTable();

                grdSearch.DataSource = dtEmpSearch;
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }
        private void grdSearch_CellDoubleClick(object sender,
            DataGridViewCellEventArgs e)
        {
            try
            {
                // Header double-clicks (RowIndex -1) are ignored. Column 0 loads the row for
                // editing, and column 2 toggles the active flag after confirmation.
                if (e.RowIndex >= 0)
                {
                    if (e.ColumnIndex == 0)
                    {
                        FormNavigation.ClearControls(pnlMain.Controls);
                        this.CompanyID = Convert.ToInt32(grdSearch.
                            CurrentRow.Cells["gcUserID"].Value.ToString());
                        FillControls();
                        pnlSearch.Collapse = true;
                        FormNavigation.EnableEditing(this, true, ButtonUserRights);
                        // After a row is loaded, Save stays available only when rights index 1 is
                        // set.
                        if (!ButtonUserRights[1])
                        {
                            btnSave.Enabled = false;
                        }
                        AddEdit = true;
                    }
                    else if (e.ColumnIndex == 2)
                    {
                        if (Convert.ToBoolean(grdSearch.CurrentRow.Cells["gcIsActive"].Value))
                        {
                            // Deactivating needs rights index 2 and activating needs index 1. Both
                            // write through ActivateDeactivateRecord on tblCompany by CompID, then
                            // run the search again to refresh the grid.
                            if (this.ButtonUserRights[2])
                            {
                                if (MessageBox.Show("Are you sure, you want to Deactivate " +
                                    grdSearch.CurrentRow.Cells["gcResourceName"].Value.ToString()
                                        + "?", GV.MsgTitle, MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    FentaNia.BLL.CommonFunctions cm = new FentaNia.BLL.CommonFunctions();
                                    cm.ActivateDeactivateRecord(false, "tblCompany", "CompID",
                                        Convert.ToInt32(grdSearch.CurrentRow.Cells["gcUserID"]
                                        .Value.ToString()));
                                    btnSearch_Click(sender, e);
                                }

                            }
                        }
                        else if (this.ButtonUserRights[1])
                        {
                            if (MessageBox.Show("Are you sure, you want to Activate " +
                                grdSearch.CurrentRow.Cells["gcResourceName"].Value.ToString()
                                    + "?", GV.MsgTitle, MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                FentaNia.BLL.CommonFunctions cm = new FentaNia.BLL.CommonFunctions();
                                cm.ActivateDeactivateRecord(true, "tblCompany",
                                    "CompID",
                                    Convert.ToInt32(grdSearch.CurrentRow.Cells["gcUserID"].
                                    Value.ToString()));
                                btnSearch_Click(sender, e);

                            }
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
        }


        #endregion

        #region AddDetails

        private void cmbItem_Leave(object sender, EventArgs e)
        {
            // Runs when focus leaves the item combo. With no item chosen, the lot list is left as
            // it was.
            if (cmbItemIn.SelectedIndex >= 0)
            {
                long ItemID = Convert.ToInt64(cmbItemIn.SelectedValue);
                // GV.SubType picks the lookup. When it is 5, lots are listed from
                // GetItemStockForMerge with ISID as the value; for any other value they come from
                // GetItemStockForMergePro with ItemID as the value. cmbMetalTrans_Leave branches
                // on the same test when it reads the chosen lot.
                if (GV.SubType == 5)
                {
                    FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbItemStock, 
                        new FentaNia.BLL.ItemMaster().GetItemStockForMerge(ItemID,""), 
                        true, "ItemStockName", "ISID");
                }
                else
                {
                    FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbItemStock,
                        new FentaNia.BLL.ItemMaster().GetItemStockForMergePro(ItemID, ""), 
                        true, "ItemStockName", "ItemID");
                }
            }
        }

        private bool ValidateDetails()
        {
            if (cmbItemIn.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Item.", Program.MsgTitle,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                cmbItemIn.Focus();
                return false;
            }
            if (cmbItemStock.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Stock Item.", Program.MsgTitle,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                cmbItemStock.Focus();
                return false;
            }
            // Blank boxes count as 0. The row is refused only when Gross, Less, Net, Qty and Pack
            // are all zero, so Qty 5 with every weight at 0 passes. Non-numeric text makes
            // Convert.ToDecimal throw, and btnAddDetail_Click shows that message.
            if ((txtGross.Text.Trim()==""?0:Convert.ToDecimal(txtGross.Text.Trim())) == 0 &&
                (txtLess.Text.Trim() == "" ? 0 : Convert.ToDecimal(txtLess.Text.Trim())) == 0 &&
                (txtNet.Text.Trim() == "" ? 0 : Convert.ToDecimal(txtNet.Text.Trim())) == 0 &&
                (txtQty.Text.Trim() == "" ? 0 : Convert.ToDecimal(txtQty.Text.Trim())) == 0 &&
                (txtPack.Text.Trim() == "" ? 0 : Convert.ToDecimal(txtPack.Text.Trim())) == 0 
                )
            {
                MessageBox.Show("Please Enter Issued Gross Or Less Or Net Or Qty Or Pack", Program.MsgTitle,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtGross.Focus();
                return false;
            }
           

            // Both unit combos are required, even when Pack or Qty is zero.
            if (cmbPackUnit.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Pack Unit From List", GV.MsgTitle,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbPackUnit.Focus();
                return false;
            }
            if (cmbQtyPerPackUnit.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Qty Unit From List", GV.MsgTitle,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbQtyPerPackUnit.Focus();
                return false;
            }

            // Rejects a lot that is already in the issue table; a blank ISID cell counts as 0. The
            // row being edited is exempt. For example, with rows holding ISIDs 101 and 205 and
            // EditRowID 1, picking 205 passes but picking 101 fails at row 0.
            for (int i = 0; i <= dtDetailsIssue.Rows.Count - 1; i++)
            {
                if (Convert.ToInt64(cmbItemStock.SelectedValue) == Convert.ToInt64((dtDetailsIssue.Rows[i]["ISID"].ToString() == "" ?
                                "0" : dtDetailsIssue.Rows[i]["ISID"])))
                {
                    if (this.EditRowID != i)
                    {
                        MessageBox.Show("Item Stock Already Added.", GV.MsgTitle,
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        cmbItemStock.Focus();
                        return false;
                    }
                }
            }
            
            return true;
        }

        private bool ValidateDetailsReturn()
        {
            if (cmbItemOut.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Item.", Program.MsgTitle,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                cmbItemOut.Focus();
                return false;
            }
            // Same all-zero rule as ValidateDetails. The return side has no lot combo and no
            // duplicate check, so the same item can be added twice.
            if ((txtRetGross.Text.Trim() == "" ? 0 : Convert.ToDecimal(txtRetGross.Text.Trim())) == 0 &&
                (txtRetLess.Text.Trim() == "" ? 0 : Convert.ToDecimal(txtRetLess.Text.Trim())) == 0 &&
                (txtRetNet.Text.Trim() == "" ? 0 : Convert.ToDecimal(txtRetNet.Text.Trim())) == 0 &&
                (txtRetQty.Text.Trim() == "" ? 0 : Convert.ToDecimal(txtRetQty.Text.Trim())) == 0 &&
                (txtRetPack.Text.Trim() == "" ? 0 : Convert.ToDecimal(txtRetPack.Text.Trim())) == 0
                )
            {
                MessageBox.Show("Please Enter Issued Gross Or Less Or Net Or Qty Or Pack", Program.MsgTitle,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtRetGross.Focus();
                return false;
            }


            // As on the issue side, both unit selections are mandatory before a return row is
            // written.
            if (cmbPackUnitR.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Pack Unit From List", GV.MsgTitle,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbPackUnitR.Focus();
                return false;
            }
            if (cmbQtyPerPackUnitR.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Qty Unit From List", GV.MsgTitle,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbQtyPerPackUnitR.Focus();
                return false;
            }

           

            return true;
        }

        private void btnAddDetail_Click(object sender, EventArgs e)
        {
            try
            {
                // Validation, the row write and the new totals run in this order. If validation
                // fails nothing changes. Any exception is shown and leaves the table as far as it
                // got.
                if (ValidateDetails())
                {
                    FillItemStockGrid();
                    CalculateSentReceivedTouch();
                    cmbItemIn.Focus();
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        void FillItemStockGrid()
        {
            // When EditRowID is -1 a new row is appended. Otherwise the row at that index is
            // overwritten in place, and EditRowID returns to -1 so the next add appends again.
            if (EditRowID == -1)
            {
                DataRow newRow = dtDetailsIssue.NewRow();

                newRow["ItemID"] = Convert.ToInt64(cmbItemIn.SelectedValue);
                newRow["ItemName"] = cmbItemIn.Text;

                newRow["ISID"] = Convert.ToInt64(cmbItemStock.SelectedValue);
                // UnitID comes from IssueUnitID, so it reflects the lot last left in cmbItemStock,
                // not a grid or combo value.
                newRow["UnitID"] = IssueUnitID;
                newRow["ItemStockName"] = cmbItemStock.Text;

                // Blank text is stored as 0, so the columns SaveData converts never get DBNull
                // from this path.
                newRow["Gross"] = txtGross.Text.Trim() == "" ? 0 : Convert.ToDecimal(txtGross.Text.Trim());
                newRow["Less"] = txtLess.Text.Trim() == "" ? 0 : Convert.ToDecimal(txtLess.Text.Trim());
                newRow["Net"] = txtNet.Text.Trim() == "" ? 0 : Convert.ToDecimal(txtNet.Text.Trim());

                newRow["Pack"] = txtPack.Text.Trim() == "" ? 0 : Convert.ToDecimal(txtPack.Text.Trim());
                newRow["PackUnitID"] = Convert.ToInt32(cmbPackUnit.SelectedValue);
                newRow["PackUnit"] = cmbPackUnit.Text.Trim();

                newRow["QtyPerPack"] = txtQtyPerPack.Text.Trim() == "" ? 0 : Convert.ToDecimal(txtQtyPerPack.Text.Trim());

                // Qty is parsed as Int64, so an entry such as 2.5 makes Convert.ToInt64 throw
                // FormatException. TextBox_KeyPressForInt limits txtQty to integer keys.
                newRow["Qty"] = txtQty.Text.Trim() == "" ? 0 : Convert.ToInt64(txtQty.Text.Trim());
                newRow["QtyUnitID"] = Convert.ToInt32(cmbQtyPerPackUnit.SelectedValue);
                newRow["QtyUnit"] = cmbQtyPerPackUnit.Text.Trim();

                dtDetailsIssue.Rows.Add(newRow);
                grdItemStockIssue.DataSource = dtDetailsIssue;
            }
            else
            {
                dtDetailsIssue.Rows[EditRowID]["ItemID"] = cmbItemIn.SelectedValue;
                dtDetailsIssue.Rows[EditRowID]["ItemName"] = cmbItemIn.Text;

                dtDetailsIssue.Rows[EditRowID]["ISID"] = cmbItemStock.SelectedValue;
                dtDetailsIssue.Rows[EditRowID]["UnitID"] = IssueUnitID;
                dtDetailsIssue.Rows[EditRowID]["ItemStockName"] = cmbItemStock.Text;

                dtDetailsIssue.Rows[EditRowID]["Gross"] = txtGross.Text.Trim() == "" ? 0 : Convert.ToDecimal(txtGross.Text.Trim());
                dtDetailsIssue.Rows[EditRowID]["Less"] = txtLess.Text.Trim() == "" ? 0 : Convert.ToDecimal(txtLess.Text.Trim());
                dtDetailsIssue.Rows[EditRowID]["Net"] = txtNet.Text.Trim() == "" ? 0 : Convert.ToDecimal(txtNet.Text.Trim());

                dtDetailsIssue.Rows[EditRowID]["Pack"] = txtPack.Text.Trim() == "" ? 0 : Convert.ToDecimal(txtPack.Text.Trim());
                dtDetailsIssue.Rows[EditRowID]["PackUnitID"] = Convert.ToInt32(cmbPackUnit.SelectedValue);
                dtDetailsIssue.Rows[EditRowID]["PackUnit"] = cmbPackUnit.Text.Trim();

                dtDetailsIssue.Rows[EditRowID]["QtyPerPack"] = txtQtyPerPack.Text.Trim() == "" ? 0 : Convert.ToDecimal(txtQtyPerPack.Text.Trim());

                dtDetailsIssue.Rows[EditRowID]["Qty"] = txtQty.Text.Trim() == "" ? 0 : Convert.ToInt64(txtQty.Text.Trim());
                dtDetailsIssue.Rows[EditRowID]["QtyUnitID"] = Convert.ToInt32(cmbQtyPerPackUnit.SelectedValue);
                dtDetailsIssue.Rows[EditRowID]["QtyUnit"] = cmbQtyPerPackUnit.Text.Trim();

                EditRowID = -1;
                grdItemStockIssue.DataSource = dtDetailsIssue;
            }

            // Hands the item just added, and its Qty/Pack, to the return inputs so the combined
            // lot defaults to the same item. It then resets the issue inputs to "0" and clears the
            // lot and unit selections for the next lot.
            cmbItemOut.SelectedValue = cmbItemIn.SelectedValue;
            txtRetQtyPerPack.Text = txtQtyPerPack.Text;
            cmbItemStock.SelectedIndex = -1;
            cmbQtyPerPackUnit.SelectedIndex = -1;
            cmbPackUnit.SelectedIndex = -1;

            txtGross.Text = "0";
            txtLess.Text = "0";
            txtNet.Text = "0";
            txtPack.Text = "0";
            txtQtyPerPack.Text = "0";
            txtQty.Text = "0";
        }

         void FillItemStockGridReturn()
        {
            // Mirrors FillItemStockGrid for the return table. When EditReturnRowID is -1 a row is
            // appended; any other value overwrites that row and resets EditReturnRowID.
            if (EditReturnRowID == -1)
            {
                DataRow newRow = dtDetailsReturn.NewRow();

                newRow["ItemID"] = Convert.ToInt64(cmbItemOut.SelectedValue);
                newRow["ItemName"] = cmbItemOut.Text;

                // A combined lot has no existing lot key, so ISID and UnitID are written as 0 and
                // the item name also serves as ItemStockName.
                newRow["ISID"] = 0;
                newRow["UnitID"] = 0;
                newRow["ItemStockName"] = cmbItemOut.Text;

                newRow["Gross"] = txtRetGross.Text.Trim() == "" ? 0 : Convert.ToDecimal(txtRetGross.Text.Trim());
                newRow["Less"] = txtRetLess.Text.Trim() == "" ? 0 : Convert.ToDecimal(txtRetLess.Text.Trim());
                newRow["Net"] = txtRetNet.Text.Trim() == "" ? 0 : Convert.ToDecimal(txtRetNet.Text.Trim());

                newRow["Pack"] = txtRetPack.Text.Trim() == "" ? 0 : Convert.ToDecimal(txtRetPack.Text.Trim());
                newRow["PackUnitID"] = Convert.ToInt32(cmbPackUnitR.SelectedValue);
                newRow["PackUnit"] = cmbPackUnitR.Text.Trim();

                newRow["QtyPerPack"] = txtRetQtyPerPack.Text.Trim() == "" ? 0 : Convert.ToDecimal(txtRetQtyPerPack.Text.Trim());

                newRow["Qty"] = txtRetQty.Text.Trim() == "" ? 0 : Convert.ToInt64(txtRetQty.Text.Trim());
                newRow["QtyUnitID"] = Convert.ToInt32(cmbQtyPerPackUnitR.SelectedValue);
                newRow["QtyUnit"] = cmbQtyPerPackUnitR.Text.Trim();

                dtDetailsReturn.Rows.Add(newRow);
                grdItemStockReturn.DataSource = dtDetailsReturn;
            }
            else
            {

                dtDetailsReturn.Rows[EditReturnRowID]["ItemID"] = cmbItemOut.SelectedValue;
                dtDetailsReturn.Rows[EditReturnRowID]["ItemName"] = cmbItemOut.Text;

                dtDetailsReturn.Rows[EditReturnRowID]["ISID"] = 0;
                dtDetailsReturn.Rows[EditReturnRowID]["UnitID"] = 0;
                dtDetailsReturn.Rows[EditReturnRowID]["ItemStockName"] = cmbItemOut.Text;

                dtDetailsReturn.Rows[EditReturnRowID]["Gross"] = txtRetGross.Text.Trim() == "" ? 0 : Convert.ToDecimal(txtRetGross.Text.Trim());
                dtDetailsReturn.Rows[EditReturnRowID]["Less"] = txtRetLess.Text.Trim() == "" ? 0 : Convert.ToDecimal(txtRetLess.Text.Trim());
                dtDetailsReturn.Rows[EditReturnRowID]["Net"] = txtRetNet.Text.Trim() == "" ? 0 : Convert.ToDecimal(txtRetNet.Text.Trim());

                dtDetailsReturn.Rows[EditReturnRowID]["Pack"] = txtRetPack.Text.Trim() == "" ? 0 : Convert.ToDecimal(txtRetPack.Text.Trim());
                dtDetailsReturn.Rows[EditReturnRowID]["PackUnitID"] = Convert.ToInt32(cmbPackUnitR.SelectedValue);
                dtDetailsReturn.Rows[EditReturnRowID]["PackUnit"] = cmbPackUnitR.Text.Trim();

                dtDetailsReturn.Rows[EditReturnRowID]["QtyPerPack"] = txtRetQtyPerPack.Text.Trim() == "" ? 0 : Convert.ToDecimal(txtRetQtyPerPack.Text.Trim());

                dtDetailsReturn.Rows[EditReturnRowID]["Qty"] = txtRetQty.Text.Trim() == "" ? 0 : Convert.ToInt64(txtRetQty.Text.Trim());
                dtDetailsReturn.Rows[EditReturnRowID]["QtyUnitID"] = Convert.ToInt32(cmbQtyPerPackUnitR.SelectedValue);
                dtDetailsReturn.Rows[EditReturnRowID]["QtyUnit"] = cmbQtyPerPackUnitR.Text.Trim();

                EditReturnRowID = -1;
                grdItemStockReturn.DataSource = dtDetailsReturn;
            }

            // Clears the return inputs afterwards. Unlike the issue side, the unit combos keep
            // their selection.
            cmbItemOut.SelectedIndex = -1;

            txtRetGross.Text = "0";
            txtRetLess.Text = "0";
            txtRetNet.Text = "0";
            txtRetPack.Text = "0";
            txtRetQtyPerPack.Text = "0";
            txtRetQty.Text = "0";
        }

        void CalculateSentReceivedTouch()
        {
            // Sums every issue row and writes the totals into the return inputs, overwriting
            // anything typed there. For example, rows with Gross 10.500 and 4.250 give 14.750
            // under "0.000" but "15" under "0", because the format rounds. Pack also uses
            // WtDecimal; Qty always uses "0".
            decimal Gross = 0;
            decimal Less = 0;
            decimal Net = 0;
            decimal Pack = 0;
            Int64 Qty = 0;
            for (int i = 0; i < dtDetailsIssue.Rows.Count; i++)
            {
                Gross += Convert.ToDecimal(dtDetailsIssue.Rows[i]["Gross"]);
                Less += Convert.ToDecimal(dtDetailsIssue.Rows[i]["Less"]);
                Net += Convert.ToDecimal(dtDetailsIssue.Rows[i]["Net"]);

                Pack += Convert.ToDecimal(dtDetailsIssue.Rows[i]["Pack"]); 
                // Qty accumulates as Int64, matching how FillItemStockGrid stores it.
                Qty += Convert.ToInt64(dtDetailsIssue.Rows[i]["Qty"]);
            }

            txtRetGross.Text = Gross.ToString(WtDecimal);
            txtRetLess.Text = Less.ToString(WtDecimal);
            txtRetNet.Text = Net.ToString(WtDecimal);

            txtRetPack.Text = Pack.ToString(WtDecimal);
            txtRetQty.Text = Qty.ToString("0");

            
        }
        #endregion

 

        private void cmbMetalTrans_Leave(object sender, EventArgs e)
        {
            // IssueUnitID is reset first. If no lot is chosen, or the chosen lot is not found, the
            // next add gets UnitID 0.
            IssueUnitID = 0;

            if (cmbItemStock.SelectedIndex >= 0)
            {
                DataTable dtIssueEntry = new DataTable();
                
                // The lookup mirrors cmbItem_Leave. When SubType is 5, the lot is read by ISID
                // through ProcessNew.GetItemStockByID; otherwise GetItemStockForMergePro is
                // queried with the selected lot as its lot list.
                if (GV.SubType == 5)
                    dtIssueEntry = new FentaNia.BLL.ProcessNew().GetItemStockByID(Convert.ToInt64(cmbItemStock.SelectedValue), null);
                else
                    dtIssueEntry = new FentaNia.BLL.ItemMaster().GetItemStockForMergePro(0, Convert.ToString(cmbItemStock.SelectedValue));

                // Only the first returned row is used, and it fills every input and both unit
                // combos. When nothing comes back, the numeric inputs go to 0 but the unit combos
                // keep their previous selection.
                if (dtIssueEntry.Rows.Count > 0)
                {
                    IssueUnitID = Convert.ToInt32(dtIssueEntry.Rows[0]["CostUnitID"]);
                    txtGross.Text = dtIssueEntry.Rows[0]["Gross"].ToString();
                    txtLess.Text = dtIssueEntry.Rows[0]["Less"].ToString();
                    txtNet.Text = dtIssueEntry.Rows[0]["Net"].ToString();

                    txtPack.Text = dtIssueEntry.Rows[0]["Pack"].ToString();

                    txtQtyPerPack.Text = dtIssueEntry.Rows[0]["QtyPerPack"].ToString();
                    txtQty.Text = dtIssueEntry.Rows[0]["Qty"].ToString();

                    cmbPackUnit.SelectedValue = Convert.ToInt32(dtIssueEntry.Rows[0]["PackUnitID"]);
                    cmbQtyPerPackUnit.SelectedValue = Convert.ToInt32(dtIssueEntry.Rows[0]["QtyUnitID"]);
                }
                else
                {
                    txtGross.Text = "0";
                    txtNet.Text = "0";
                    txtLess.Text = "0";

                    txtPack.Text = "0";

                    txtQtyPerPack.Text = "0";
                    txtQty.Text = "0";
                }
            }
        }

        private void CalculateQty()
        {
            try
            {
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }

        }

        #region KeyPress
        private void TextBox_KeyPressForTwoDigit(object sender, KeyPressEventArgs e)
        {
            // Char 13 is Enter. It bypasses the filter, so Enter is never blocked. Every other key
            // is limited to a decimal with at most two places.
            if (e.KeyChar != 13)
            {
                NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 2);
            }

        }
         
        private void TextBox_KeyPressForInt(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != 13)
            {
                NumChecking.HandleKeyPressForInteger(e);
            }
        }

        private void TextBox_KeyPressForThreeDigit(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != 13)
            {
                // When GV.IsMg is set, keys are limited to a decimal with up to three places;
                // otherwise only integer keys are allowed. This matches the "0.000" or "0" display
                // format that SetWtDecimals chooses. The three named boxes get an extra true
                // argument.
                if (GV.IsMg)
                {
                    if (((TextBox)sender).Name == "txtKasarFine" || ((TextBox)sender).Name == "txtWeightSilver" || ((TextBox)sender).Name == "txtRateCutFine")
                    {
                        NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 3, true);
                    }
                    else
                    {
                        NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 3);
                    }
                }
                else
                {
                    if (((TextBox)sender).Name == "txtKasarFine" || ((TextBox)sender).Name == "txtWeightSilver" || ((TextBox)sender).Name == "txtRateCutFine")
                    {
                        NumChecking.HandleKeyPressForInteger((TextBox)sender, e, ((TextBox)sender).Text, true);
                    }
                    else
                    {
                        NumChecking.HandleKeyPressForInteger(e);
                    }
                }
            }
        }
		 
        #endregion

        private void grdTouchLab_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Column 0 acts as the delete column only if it is named gcDelete; confirming
                // removes the row and recomputes the return totals. A double-click on any other
                // column loads that row into the issue inputs and sets EditRowID, so the next add
                // overwrites that row.
                if (e.ColumnIndex == 0)
                {
                    if (grdItemStockIssue.Columns[e.ColumnIndex].Name == "gcDelete")
                    {
                        if (MessageBox.Show("Are you sure you want to Delete this item?", GV.MsgTitle,
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            dtDetailsIssue.Rows.RemoveAt(e.RowIndex);
                            EditRowID = -1;
                            grdItemStockIssue.DataSource = dtDetailsIssue;
                            CalculateSentReceivedTouch();
                        }
                    }
                }
                else
                {
                    EditRowID = e.RowIndex;

                    // Setting cmbItemIn here does not raise its Leave event, so the lot list is
                    // not reloaded. cmbItemStock is matched against whatever list it already
                    // holds.
                    cmbItemIn.SelectedValue = Convert.ToInt64(dtDetailsIssue.Rows[EditRowID]["ItemID"]);

                    cmbItemStock.SelectedValue = Convert.ToInt64(dtDetailsIssue.Rows[EditRowID]["ISID"]);

                    txtGross.Text = dtDetailsIssue.Rows[EditRowID]["Gross"].ToString().Trim() == "" ? "0" : dtDetailsIssue.Rows[EditRowID]["Gross"].ToString().Trim();
                    txtLess.Text = dtDetailsIssue.Rows[EditRowID]["Less"].ToString().Trim() == "" ? "0" : dtDetailsIssue.Rows[EditRowID]["Less"].ToString().Trim();
                    txtNet.Text = dtDetailsIssue.Rows[EditRowID]["Net"].ToString().Trim() == "" ? "0" : dtDetailsIssue.Rows[EditRowID]["Net"].ToString().Trim();

                    txtPack.Text = dtDetailsIssue.Rows[EditRowID]["Pack"].ToString().Trim() == "" ? "0" : dtDetailsIssue.Rows[EditRowID]["Pack"].ToString().Trim();

                    txtQtyPerPack.Text = dtDetailsIssue.Rows[EditRowID]["QtyPerPack"].ToString().Trim() == "" ? "0" : dtDetailsIssue.Rows[EditRowID]["QtyPerPack"].ToString().Trim();

                    // Unit combos and IssueUnitID are not restored here. The edited row takes
                    // whichever units and IssueUnitID are current when it is written back.
                    txtQty.Text = dtDetailsIssue.Rows[EditRowID]["Qty"].ToString().Trim() == "" ? "0" : dtDetailsIssue.Rows[EditRowID]["Qty"].ToString().Trim();
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }
 
        /// <summary>
        /// Reformats the weight through CommonFunctions.FormatWt using GV.IsMg, treating blank text
        /// as 0. The designer wires this handler to the Leave event of txtNet.
        /// </summary>
        private void txtGross_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = CommonFunctions.FormatWt(Convert.ToDecimal(((TextBox)sender).Text == "" ? "0" : ((TextBox)sender).Text), GV.IsMg);
        }

        /// <summary>
        /// Same reformatting, wired to the Leave event of txtRetNet.
        /// </summary>
        private void txtRetGross_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = CommonFunctions.FormatWt(Convert.ToDecimal(((TextBox)sender).Text == "" ? "0" : ((TextBox)sender).Text), GV.IsMg);
        }

        private readonly ToolTip hoverToolTip = new ToolTip();

        private void btnSearch_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(btnSearch, "Search(Alt+F)");
        }

        private void frmItem2Merge_Activated(object sender, EventArgs e)
        {
            // Processes pending window messages each time the form is activated.
            Application.DoEvents();
        }

        private void cmbItemOut_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                FentaNiaLib.Utilities.ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        private void cmbItemStock_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                FentaNiaLib.Utilities.ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        private void label6_Click(object sender, EventArgs e)
        {

        }

        private void frmMergeItemStock_KeyDown(object sender, KeyEventArgs e)
        {
            FunctionToAccessKeys(sender, e);
        }

        private void FunctionToAccessKeys(object sender, KeyEventArgs e)
        {
            // Which shortcuts apply depends on the mode. While Exit is visible and enabled, the
            // browse shortcuts work; otherwise, while Cancel is visible and enabled, the edit
            // shortcuts work. KeyPreview on the form lets this run before the focused control sees
            // the key.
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
                    // F3 expands or collapses the search panel.
                    pnlSearch.Collapse = !pnlSearch.Collapse;
                }
                else if (e.Alt && e.KeyCode == Keys.F)
                {
                    // Alt+F always ends in a search; if the panel is collapsed, it is expanded
                    // first.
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
                    imgClose_Click(sender, e);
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
                else if (e.Alt && e.KeyCode == Keys.Return)
                {
                    // Alt+Enter adds only to the issue table; the return row has no shortcut.
                    btnAddDetail_Click(sender, e);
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
                    btnCancel_Click(sender, e);
                }
                else if (e.KeyCode == Keys.Return)
                {
                    // Plain Enter moves focus forward in tab order, including nested controls, and
                    // wraps from the last control to the first.
                    SelectNextControl(ActiveControl, true, true, true, true);
                }
            }
        }


        #region DcumentsDetails
        #region DcumentDetailsTouch
        private void cmbItem_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                FentaNiaLib.Utilities.ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }


        private void cmbItemIn_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter on an empty item combo skips the issue lot fields and jumps to the return
            // item. With an item selected, it moves to the lot combo.
            if (e.KeyChar == 13)
            {
                if (cmbItemIn.Text.Trim() == "")
                {
                    cmbItemOut.Focus();
                }
                else
                {
                    cmbItemStock.Focus();
                }
            }
        }


        #endregion
        #region DcumentDetailsClaim

        private void txtRetLess_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = CommonFunctions.FormatWt(Convert.ToDecimal(((TextBox)sender).Text == "" ? "0" : ((TextBox)sender).Text), GV.IsMg);
        }

        /// <summary>
        /// Pack is reformatted with the weight formatter FormatWt, and then CalculateQty runs.
        /// </summary>
        private void txtRetPack_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = CommonFunctions.FormatWt(Convert.ToDecimal(((TextBox)sender).Text == "" ? "0" : ((TextBox)sender).Text), GV.IsMg);
            CalculateQty();
        }

        private void txtRetQtyPerPack_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = CommonFunctions.FormatWt(Convert.ToDecimal(((TextBox)sender).Text == "" ? "0" : ((TextBox)sender).Text), GV.IsMg);
            CalculateQty();
        }
 
        private void txtRetGross_Leave_1(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = CommonFunctions.FormatWt(Convert.ToDecimal(((TextBox)sender).Text == "" ? "0" : ((TextBox)sender).Text), GV.IsMg);
        }

        private void btnAddDetailReturn_Click(object sender, EventArgs e)
        {
            try
            {
                // The return row is written as entered; it is not compared with the issue totals.
                if (ValidateDetailsReturn())
                {
                    FillItemStockGridReturn();

                    cmbItemOut.Focus();
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }
        #endregion

        private void grdItemStockReturn_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Same delete/edit split as the issue grid, but checking for gcDeleteR. Deleting
                // here leaves the return inputs and issue totals untouched.
                if (e.ColumnIndex == 0)
                {
                    if (grdItemStockReturn.Columns[e.ColumnIndex].Name == "gcDeleteR")
                    {
                        if (MessageBox.Show("Are you sure you want to Delete this item?", GV.MsgTitle,
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            dtDetailsReturn.Rows.RemoveAt(e.RowIndex);
                            EditReturnRowID = -1;
                            grdItemStockReturn.DataSource = dtDetailsReturn;
                        }
                    }
                }
                else
                { 
                    EditReturnRowID = e.RowIndex;

                    // Only the item and the numeric fields are restored. The unit combos keep
                    // their current selection and are written back on the next return add.
                    cmbItemOut.SelectedValue = Convert.ToInt64(dtDetailsReturn.Rows[EditReturnRowID]["ItemID"]);

                    txtRetGross.Text = dtDetailsReturn.Rows[EditReturnRowID]["Gross"].ToString().Trim() == "" ? "0" : dtDetailsReturn.Rows[EditReturnRowID]["Gross"].ToString().Trim();
                    txtRetLess.Text = dtDetailsReturn.Rows[EditReturnRowID]["Less"].ToString().Trim() == "" ? "0" : dtDetailsReturn.Rows[EditReturnRowID]["Less"].ToString().Trim();
                    txtRetNet.Text = dtDetailsReturn.Rows[EditReturnRowID]["Net"].ToString().Trim() == "" ? "0" : dtDetailsReturn.Rows[EditReturnRowID]["Net"].ToString().Trim();

                    txtRetPack.Text = dtDetailsReturn.Rows[EditReturnRowID]["Pack"].ToString().Trim() == "" ? "0" : dtDetailsReturn.Rows[EditReturnRowID]["Pack"].ToString().Trim();
                    txtRetQtyPerPack.Text = dtDetailsReturn.Rows[EditReturnRowID]["QtyPerPack"].ToString().Trim() == "" ? "0" : dtDetailsReturn.Rows[EditReturnRowID]["QtyPerPack"].ToString().Trim();
                    txtRetQty.Text = dtDetailsReturn.Rows[EditReturnRowID]["Qty"].ToString().Trim() == "" ? "0" : dtDetailsReturn.Rows[EditReturnRowID]["Qty"].ToString().Trim();
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }
        #endregion

        private void cmbItemOut_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter on an empty return item combo jumps straight to Save.
            if (e.KeyChar == 13 && cmbItemOut.Text.Trim() == "")
            {
                btnSave.Focus();
            }
        }
    }
}
