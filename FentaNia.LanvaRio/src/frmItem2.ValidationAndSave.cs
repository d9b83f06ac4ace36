/*
 * Drives an item master form: it fills the lookup lists, validates input, and writes the form's
 * fields into the shared objItem1 object before saving it. FillComboBoxes loads every list once.
 * EditRecord clears the panels, resets the defaults and then loads the stored record. ValidateData
 * is meant to run before SaveData, which collects each control's value, saves the item, keeps the
 * returned ID and copies the chosen picture into the images folder. Key handlers work in two
 * modes: a browse mode when Exit is usable and an edit mode when Cancel is usable. Numeric text
 * boxes limit typing and reformat their value on leave.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNia.BOProperties;
using FentaNiaLib.Utilities;
using Microsoft.VisualBasic;
using System.Net.NetworkInformation;
using Microsoft.CSharp;
using Category = FentaNia.BLL.Category;
using ItemMaster2 = FentaNia.BLL.ItemMaster2;
using ItemType = FentaNia.BLL.ItemType;

namespace FentaNia.LanvaRio
{
    public partial class frmItem2 : Form
    {
        #region Fill ComboBoxes
        /// <summary>
        /// Loads every lookup list for the form. The unit table dtMU is fetched once and handed to
        /// many combos.
        /// </summary>
        private void FillComboBoxes()
        {
            // Kept in the dtMU field so the same unit list serves every unit combo below without
            // another query.
            dtMU = new ItemMaster2().GetMUList(0);

            ComboUtils.FillComboBox(cmbCategory,
                    new Category().GetCategory(0, GV.CompanyID, 1, GV.WithMfg, "0", ""), true,
                    "CatName", "CatID");
            ComboUtils.FillComboBox(cmbItemType,
                     new ItemType().GetItemTypeNameList(1, GV.CompanyID), true, "ItemTypeName", "ItemTypeID");
            ComboUtils.FillComboBox(cmbSupplierID,
                GM.GetCustomerList(33, 0, "", false, 0), true,
                "CustName", "CustID");
            // Each unit combo gets its own Copy() of dtMU. WinForms combos bound to the same
            // DataTable share one CurrencyManager, so without copies, picking a unit in one combo
            // would move all the others.
            ComboUtils.FillComboBox(cmbMinStock, dtMU.Copy(), true, "MUName", "MUID");
            ComboUtils.FillComboBox(cmbMaxStock, dtMU.Copy(), true, "MUName", "MUID");
            ComboUtils.FillComboBox(cmbStockUnit, dtMU.Copy(), true, "MUName", "MUID");
            ComboUtils.FillComboBox(cmbPurchasePack, dtMU.Copy(), true, "MUName", "MUID");
            ComboUtils.FillComboBox(cmbPurchaseQtyUnit, dtMU.Copy(), true, "MUName", "MUID");
            ComboUtils.FillComboBox(cmbSalePack, dtMU.Copy(), true, "MUName", "MUID");
            ComboUtils.FillComboBox(cmbSaleQtyUnit, dtMU.Copy(), true, "MUName", "MUID");
            ComboUtils.FillComboBox(CmbOpeningQty, dtMU.Copy(), true, "MUName", "MUID");
            // Both rate-per combos get the rate units with IDs 0 and 1. SetInitialValue relies on
            // ID 0 being in this list when it sets SelectedValue to 0.
            ComboUtils.FillComboBox(cmbPerchasePer, GM.FillRateUnitByIDs("0,1").Copy(), true, "RateUnit", "RateUnitID");
            ComboUtils.FillComboBox(cmbSalePer, GM.FillRateUnitByIDs("0,1").Copy(), true, "RateUnit", "RateUnitID");

            ComboUtils.FillComboBox(cmbLocation, new ItemMaster2().GetLocationList(GV.CompanyID), true, "Location", "LocationID");

            ComboUtils.FillCheckListBox(chkBranchList, GM.GetBranchList(), true, "CompName", "CompID");
            dtCategory = new Category().GetCategory(0, GV.CompanyID, 1, GV.WithMfg, "0", "");
            dtCategory.Select("Prefix <> ''");
            // New items start with every branch ticked. SaveData turns the ticked branches into
            // the CompIDs string, so an untouched list applies the item to all branches.
            ComboUtils.CheckAllItems(chkBranchList, true);
            // Search lists are filled last, after the editing combos.
            RefreshCombo();
            FillOrderTypeCombo();

        }

        /// <summary>
        /// Reloads the three search lists (item names, barcodes and categories) so they show
        /// records added or renamed since the form opened. EditRecord calls it before loading a
        /// record.
        /// </summary>
        private void RefreshCombo()
        {
            ItemMaster2 item = new ItemMaster2();
            ComboUtils.FillComboBox(cmbItemSearch, GM.GetItemListByCatIDs(2, "", "", -1), true, "ItemName", "ItemID");
            ComboUtils.FillComboBox(cmbBarcodeSearch, new ItemMaster2().GetBarcodeList(GV.CompanyID), true, "Barcode", "ItemID");
            ComboUtils.FillComboBox(cmbCategorySearch, new Category().GetCategory(0, GV.CompanyID, 1, GV.WithMfg, "0", ""), true, "CatName", "CatID");

        }
        #endregion

        #region Is Duplicate
        /// <summary>
        /// Asks CommonFunctions.CheckDuplicate about the ItemName column of ItemMaster. It passes
        /// the trimmed name, the ItemID column with the current ID, and the company ID as the
        /// scope. The keyboard save shortcut and ValidateData both use it.
        /// </summary>
        private bool IsDuplicateItem()
        {
            var objCmn = new CommonFunctions();
            return objCmn.CheckDuplicate("ItemMaster", "ItemName", txtItemName.Text.Trim(),
            "ItemID", ID, "CompID", GV.CompanyID);
        }

        /// <summary>
        /// Same check as IsDuplicateItem, but on the Barcode column with the trimmed barcode text.
        /// </summary>
        private bool IsDuplicateBarcode()
        {
            var objCmn = new CommonFunctions();
            return objCmn.CheckDuplicate("ItemMaster", "Barcode", txtBarcode.Text.Trim(),
            "ItemID", ID, "CompID", GV.CompanyID);
        }
        /// <summary>
        /// Same check as IsDuplicateItem, but on the ItemCode column with the trimmed item code
        /// text.
        /// </summary>
        private bool IsDuplicateItemCode()
        {
            var objCmn = new CommonFunctions();
            return objCmn.CheckDuplicate("ItemMaster", "ItemCode", txtItemCode.Text.Trim(),
            "ItemID", ID, "CompID", GV.CompanyID);
        }
        #endregion

        #region Edit record
        /// <summary>
        /// Prepares the form to show an existing record. The order matters: SetInitialValue must
        /// run before FillControls, or its defaults would overwrite the loaded values.
        /// </summary>
        private void EditRecord()
        {
            pnlMain.Controls.ClearControls();
            pnlExtraField.Controls.ClearControls();
            // Shows the add-button panel and the opening balance button for the edit view.
            pnlAddButton.BringToFront();
            btnOpeningBalance.Visible = true;
            RefreshCombo();
            SetInitialValue();
            FillControls();
            GetCategory();

        }
        #endregion

        /// <summary>
        /// Escape has layered behaviour. In edit mode it first only hides the pre-costing panel if
        /// that panel is open. A second Escape cancels the edit. In browse mode Escape closes the
        /// form.
        /// </summary>
        private void frmItem21_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Escape
                && (btnCancel.Enabled))
            {
                if (pnlPreCossting.Visible == true)
                {
                    pnlPreCossting.Visible = false;
                    // Returns here so one Escape press never both hides the panel and cancels the
                    // edit.
                    return;
                }
                btnCancel_Click(sender, e);

            }
            else if (e.KeyChar == (char)Keys.Escape
                && (btnExit.Enabled))
                imgClose_Click(sender, e);

        }

        /// <summary>
        /// Turns KeyPreview back on when focus leaves the search panel, so the form-level key
        /// handlers below see keystrokes again.
        /// </summary>
        private void pnlSearch_Leave(object sender, EventArgs e)
        {
            KeyPreview = true;
        }

        private void frmItem21_KeyDown(object sender, KeyEventArgs e)
        {
            FunctionToAccessKeys(sender, e);
        }

        /// <summary>
        /// Picks the shortcut set from which button is usable. Exit usable means browse mode: Alt+A
        /// adds, Alt+E exits, F3 toggles the search panel, Alt+F searches. Cancel usable means edit
        /// mode: Alt+S saves, Alt+C cancels, Alt+M opens multi-category. In both modes Enter moves
        /// to the next control.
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
                        btnAddNew_Click(sender, e);
                    }
                }
                else if (e.Alt && e.KeyCode == Keys.E)
                {
                    if (btnExit.Enabled)
                        imgClose_Click(sender, e);
                }
                else if (e.KeyCode == Keys.F3)
                {
                    cmbItemSearch.Focus();
                    // F3 focuses the item search box and flips the panel's Collapse state.
                    // pnlSearch_SizeChanged then reacts to the new height.
                    pnlSearch.Collapse = !pnlSearch.Collapse;
                }
                else if (e.Alt && e.KeyCode == Keys.F)
                {
                    if (btnSearch.Enabled)
                        btnSearch_Click(sender, e);
                }
                else if (e.KeyCode == Keys.Return)
                    this.SelectNextControl(ActiveControl, true, true, true, true);
            }
            else if (btnCancel.Visible && btnCancel.Enabled)
            {

                if (e.Alt && e.KeyCode == Keys.S)
                {
                    // Focus moves to Save first so the current field's Leave handler runs and
                    // reformats its value before saving.
                    btnSave.Focus();
                    // The keyboard save checks for a duplicate name before calling btnSave_Click.
                    // When Save is enabled and the name already exists in the company, it shows
                    // the message and returns focus to the name box.
                    if (btnSave.Enabled && IsDuplicateItem())
                    {
                        MessageBox.Show(DuplicateItemNameNotAllowed, GV.MsgTitle,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txtItemName.Focus();
                        return;
                    }
                    if (btnSave.Enabled)
                        btnSave_Click(sender, e);
                }
                else if (e.Alt && e.KeyCode == Keys.C)
                {
                    if (btnCancel.Enabled)
                        btnCancel_Click(sender, e);
                }
                else if (e.Alt && e.KeyCode == Keys.M)
                {
                    // Passes null for sender and event args, so the handler must not depend on
                    // them.
                    btnMultiCategory_Click(null, null);
                }
                else if (e.KeyCode == Keys.Return)
                    this.SelectNextControl(ActiveControl, true, true, true, true);
            }
        }

        /// <summary>
        /// A panel height of 27 or less is treated as collapsed, and focus goes back to Add New.
        /// Any taller height means the search panel is open, and the catalog button is hidden.
        /// </summary>
        private void pnlSearch_SizeChanged(object sender, EventArgs e)
        {
            if (pnlSearch.Height <= 27)
            {

                btnAddNew.Focus();

            }
            else
            {
                btnCatalogItem.Visible = false;
            }
        }

        #region Validate Data
        /// <summary>
        /// Checks run in a fixed order and stop at the first failure. Each failure shows a message
        /// and focuses the field at fault. Checked in turn: name present, category chosen, name not
        /// duplicated, barcode not duplicated, item code not duplicated.
        /// </summary>
        private bool ValidateData()
        {
            if (txtItemName.Text.Trim() == "")
            {
                MessageBox.Show("Please Enter " + lblItemName.Text, GV.MsgTitle,
                MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtItemName.Focus();
                return false;
            }
            if (cmbCategory.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select " + lblItemCategory.Text + " From List", GV.MsgTitle,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbCategory.Focus();
                return false;
            }
            if (cmbCategory.SelectedIndex < 0 && ID > 0)
            {
                MessageBox.Show("Please Select " + lblItemCategory.Text + " From List", GV.MsgTitle,
                MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbCategory.Focus();
                return false;
            }
            // The duplicate name check applies to whichever category is selected.
            if (IsDuplicateItem() == true)
            {
                MessageBox.Show("Duplicate " + lblItemName.Text + " Not Allowed", GV.MsgTitle, MessageBoxButtons.OK);
                txtItemName.Focus();
                return false;
            }
            // IsDuplicateBarcode is evaluated before the length test, so the database check runs
            // even for an empty barcode. Only a non-empty barcode can be rejected.
            if (IsDuplicateBarcode() == true && txtBarcode.Text.Length > 0)
            {
                MessageBox.Show("Duplicate " + GV.Barcode + " Not Allowed", GV.MsgTitle, MessageBoxButtons.OK);
                txtBarcode.Focus();
                return false;
            }
            // As with the barcode, an empty item code is never rejected, even though the lookup
            // still runs.
            if (IsDuplicateItemCode() == true && txtItemCode.Text.Length > 0)
            {
                MessageBox.Show("Duplicate Item Code Not Allowed", GV.MsgTitle, MessageBoxButtons.OK);
                txtItemCode.Focus();
                return false;
            }
            return true;
        }
        #endregion

        #region Set controls initial value
        /// <summary>
        /// Puts the editing controls back to their defaults. Most unit and pack combos go to their
        /// first entry, and both rate-per combos go to the rate unit with ID 0.
        /// </summary>
        private void SetInitialValue()
        {
            txtPreCostRate.Text = "";
            txtPreCostLabor.Text = "";
            txtPreCostCost.Text = "";
            cmbprofit.SelectedIndex = 0;
            cmbPerchasePer.SelectedValue = 0;
            cmbSalePer.SelectedValue = 0;

            cmbMinStock.SelectedIndex = 0;
            cmbMaxStock.SelectedIndex = 0;
            cmbPurchaseQtyUnit.SelectedIndex = 0;
            cmbSaleQtyUnit.SelectedIndex = 0;

            cmbPurchasePack.SelectedIndex = 0;
            cmbSalePack.SelectedIndex = 0;
            // Chained assignment: all three combos get index 0.
            cmbMinRate.SelectedIndex = cmbStockType.SelectedIndex = cmbStockUnit.SelectedIndex = 0;

            // Calls the Leave handlers directly with null arguments so the controls that depend on
            // these combos update as if the user had just left them. This must come after the
            // indexes above are set.
            cmbPurchasePack_Leave(null, null);
            cmbPurchaseQtyUnit_Leave(null, null);
            cmbSalePack_Leave(null, null);
            cmbSaleQtyUnit_Leave(null, null);
            cmbStockType_Leave(null, null);

            CmbOpeningQty.SelectedIndex = 0;
            // Opening stock is dated today unless the user changes it.
            dtpOpeningDt.Value = DateTime.Now;

        }
        #endregion

        /// <summary>
        /// Copies every control into objItem1, saves it, and copies the picture. Unselected combos
        /// mostly map to -1, though some map to 0. Blank numeric boxes map to 0, and blank size
        /// boxes map to 1.
        /// </summary>
        private void SaveData()
        {
            // Any text that fails to convert throws before SaveItem is reached, so nothing is
            // saved. The exception goes to btnSave_Click, which shows its message.
            try
            {
                Cursor = Cursors.WaitCursor;
                objItem1.ItemID = ID;
                objItem1.ItemName = txtItemName.Text.Trim();
                objItem1.CatID = Convert.ToInt32(cmbCategory.SelectedIndex < 0 ? -1 : cmbCategory.SelectedValue);
                objItem1.IsActive = chkIsActive.Checked;
                objItem1.CompID = GV.CompanyID;
                objItem1.ItemTypeID = Convert.ToInt64(cmbItemType.SelectedIndex < 0 ? -1 : cmbItemType.SelectedValue);
                objItem1.SupplierID = Convert.ToInt64(cmbSupplierID.SelectedIndex < 0 ? -1 : cmbSupplierID.SelectedValue);
                objItem1.Barcode = txtBarcode.Text.Trim();
                // Blank text boxes become 0, and anything else must parse as a decimal in the
                // current culture.
                objItem1.Profit = txtProfit.Text.Trim() == "" ? 0 : Convert.ToDecimal(txtProfit.Text.Trim());
                objItem1.ProfitPer = Convert.ToInt16(cmbprofit.SelectedIndex < 0 ? 0 : cmbprofit.SelectedValue);
                objItem1.PurPackUnitID = Convert.ToInt32(cmbPurchasePack.SelectedIndex < 0 ? -1 : cmbPurchasePack.SelectedValue);
                objItem1.PurQtyPerPack = txtPurchaseQtyPack.Text.Trim() == "" ? 0 : Convert.ToDecimal(txtPurchaseQtyPack.Text.Trim());
                objItem1.PurQtyUnitID = Convert.ToInt32(cmbPurchaseQtyUnit.SelectedIndex < 0 ? -1 : cmbPurchaseQtyUnit.SelectedValue);
                objItem1.PurRate = Convert.ToDecimal(txtPurcahseRate.Text.Trim() == "" ? "0.00" : txtPurcahseRate.Text.Trim());
                objItem1.PurPer = Convert.ToInt16(cmbPerchasePer.SelectedIndex < 0 ? 0 : cmbPerchasePer.SelectedValue);
                objItem1.CostUnitID = Convert.ToInt32(CmbOpeningQty.SelectedIndex < 0 ? -1 : CmbOpeningQty.SelectedValue);
                objItem1.SalePackUnitID = Convert.ToInt32(cmbSalePack.SelectedIndex < 0 ? -1 : cmbSalePack.SelectedValue);
                objItem1.SaleQtyPerPack = txtSaleQtyPack.Text == "" ? 0 : Convert.ToDecimal(txtSaleQtyPack.Text);
                objItem1.SaleQtyUnitID = Convert.ToInt32(cmbSaleQtyUnit.SelectedIndex < 0 ? -1 : cmbSaleQtyUnit.SelectedValue);
                objItem1.SaleRate = Convert.ToDecimal(txtSaleRate.Text.Trim() == "" ? "0.00" : txtSaleRate.Text.Trim());
                objItem1.SalePer = Convert.ToInt16(cmbSalePer.SelectedIndex < 0 ? 0 : cmbSalePer.SelectedValue);
                objItem1.StockUnitID = Convert.ToInt32(cmbStockUnit.SelectedIndex < 0 ? -1 : cmbStockUnit.SelectedValue);
                objItem1.OpeningPack = txtOpeningPack.Text.Trim() == "" ? 0 : Convert.ToDecimal(txtOpeningPack.Text.Trim());
                objItem1.QtyPerPack = txtQtyPerPack.Text.Trim() == "" ? 0 : Convert.ToDecimal(txtQtyPerPack.Text.Trim());
                objItem1.QtyN = txtQtyN.Text.Trim() == "" ? 0 : Convert.ToDecimal(txtQtyN.Text.Trim());
                objItem1.Amount = txtAmt.Text.Trim() == "" ? 0 : Convert.ToDecimal(txtAmt.Text.Trim());
                objItem1.dtOpeningDate = dtpOpeningDt.Value;
                objItem1.LocationID = Convert.ToInt64(cmbLocation.SelectedIndex < 0 ? 0 : cmbLocation.SelectedValue);
                objItem1.Location = cmbLocation.Text.Trim();
                objItem1.MinimumStock = Convert.ToDecimal(txtMinimumStock.Text.Trim() == "" ? "0.00" : txtMinimumStock.Text.Trim());
                objItem1.MinStockPer = Convert.ToInt16(cmbMinStock.SelectedIndex < 0 ? -1 : cmbMinStock.SelectedValue);
                objItem1.MaximumStock = Convert.ToDecimal(txtMaximumStock.Text.Trim() == "" ? "0.00" : txtMaximumStock.Text.Trim());
                objItem1.MaxStockPer = Convert.ToInt16(cmbMaxStock.SelectedIndex < 0 ? -1 : cmbMaxStock.SelectedValue);
                objItem1.ExtraField1 = txtExtraField1.Text.Trim();
                objItem1.ExtraField2 = txtExtraField2.Text.Trim();
                objItem1.ExtraField3 = txtExtraField3.Text.Trim();
                objItem1.ExtraField4 = txtExtraField4.Text.Trim();
                objItem1.HSN = txtHSN.Text.Trim();
                objItem1.GSTLocalID = Convert.ToInt32(cmbGSTLocal.SelectedIndex < 0 ? -1 : cmbGSTLocal.SelectedValue);
                objItem1.GSTOSID = Convert.ToInt32(cmbGstOs.SelectedIndex < 0 ? -1 : cmbGstOs.SelectedValue);
                objItem1.CompYearID = 0;
                // The purchase and sale rates, with their rate-per units, are copied into the
                // labour fields. A rate of 250 per unit 1 stores PurLaborRs 250 and PurMUID 1.
                objItem1.PurLaborRs = objItem1.PurRate;
                objItem1.PurMUID = objItem1.PurPer;
                objItem1.LaborRs = objItem1.SaleRate;
                objItem1.MUID = objItem1.SalePer;
                objItem1.PaidLabor = Convert.ToInt32(txtPaidLabor.Text.Trim() == "" ? "0" : txtPaidLabor.Text.Trim());
                objItem1.MinRate = Convert.ToDecimal(txtMinRate.Text.Trim() == "" ? "0.00" : txtMinRate.Text.Trim());
                objItem1.PcRate = Convert.ToDecimal(txtPcRate.Text.Trim() == "" ? "0.00" : txtPcRate.Text.Trim());
                objItem1.IsActive = chkIsActive.Checked;
                objItem1.IsSystem = false;
                objItem1.CompID = GV.CompanyID;
                objItem1.ParentCompID = GV.ParentCompID;
                objItem1.CompIDs = ComboUtils.GetIDStringFromChkList(chkBranchList);
                // Convert.ToInt64 on a decimal rounds half to even. Opening pack 2.5 becomes Qty
                // 2, and 3.5 becomes 4.
                objItem1.Qty = Convert.ToInt64(objItem1.OpeningPack);
                objItem1.Pc = Convert.ToInt64(objItem1.QtyPerPack);
                objItem1.Value = Convert.ToInt64(objItem1.Amount);
                objItem1.Weight = 0;
                objItem1.Box = 0;
                // StockUnitID is set again here with 0, not -1, for no selection. That lets the
                // fallback further down spot an unset stock unit.
                objItem1.StockUnitID = Convert.ToInt32(cmbStockUnit.SelectedIndex < 0 ? 0 : cmbStockUnit.SelectedValue);
                // These fields store the combo's list position (SelectedIndex), not a bound value.
                // Reordering the list items would change what is saved.
                objItem1.StockTypeID = Convert.ToInt32(cmbStockType.SelectedIndex < 0 ? 0 : cmbStockType.SelectedIndex);
                objItem1.MinRatePer = Convert.ToInt32(cmbMinRate.SelectedIndex < 0 ? 0 : cmbMinRate.SelectedIndex);
                objItem1.WithPack = chkWithPack.Visible ? chkWithPack.Checked : false;
                objItem1.WithLess = chkWithLess.Visible ? chkWithLess.Checked : false;
                objItem1.WithWeight = chkWithWeight.Visible ? chkWithWeight.Checked : false;
                objItem1.QtyStockC = Convert.ToInt64(txtQtyStockC.Text.Trim() == "" ? "0" : txtQtyStockC.Text.Trim());
                objItem1.WeightStockC = Convert.ToDecimal(txtWeightStockC.Text.Trim() == "" ? "0" : txtWeightStockC.Text.Trim());

                objItem1.WtPerQtyID = Convert.ToInt32(cmbWtPerQty.SelectedIndex < 0 ? 0 : cmbWtPerQty.SelectedIndex);
                objItem1.WtPerQty = Convert.ToDecimal(txtWtPerQty.Text.Trim() == "" ? "0" : txtWtPerQty.Text.Trim());

                objItem1.PreCostRate = Convert.ToDecimal(txtPreCostRate.Text.Trim() == "" ? "0" : txtPreCostRate.Text.Trim());
                objItem1.PreCostLabor = Convert.ToDecimal(txtPreCostLabor.Text.Trim() == "" ? "0" : txtPreCostLabor.Text.Trim());
                objItem1.PreCostCost = Convert.ToDecimal(txtPreCostCost.Text.Trim() == "" ? "0" : txtPreCostCost.Text.Trim());
                objItem1.PreCostRateUnit = Convert.ToInt32(cmbPreCostRateUnit.SelectedIndex < 0 ? 0 : cmbPreCostRateUnit.SelectedIndex);
                objItem1.PreCostLaborUnit = Convert.ToInt32(cmbPreCostLaborUnit.SelectedIndex < 0 ? 0 : cmbPreCostLaborUnit.SelectedIndex);
                objItem1.PreCostCostUnit = Convert.ToInt32(cmbPreCostCostUnit.SelectedIndex < 0 ? 0 : cmbPreCostCostUnit.SelectedIndex);
                // Pre-cost rate-per is always saved as 1 from this form.
                objItem1.PreCostRatePer = 1;

                // Blank size boxes default to 1, not 0.
                objItem1.Length = Convert.ToDecimal(txtLenght.Text.Trim() == "" ? "1" : txtLenght.Text.Trim());
                objItem1.Width = Convert.ToDecimal(txtWidth.Text.Trim() == "" ? "1" : txtWidth.Text.Trim());
                objItem1.Thickness = Convert.ToDecimal(txtThickness.Text.Trim() == "" ? "1" : txtThickness.Text.Trim());
                objItem1.ItemCode = txtItemCode.Text.Trim();

                // The stored picture name is built from company ID, item name and source
                // extension. Company 3, item "Ring" and a source ending ".jpg" give
                // "ITEM_IMG_3_Ring.jpg".
                if (pbItemImage.ImageLocation == null)
                    objItem1.ImageName = "";
                else
                    objItem1.ImageName = "ITEM_IMG_" + GV.CompanyID + "_" + string.Join("_", objItem1.ItemName.Split(Path.GetInvalidFileNameChars())) + Path.GetExtension(pbItemImage.ImageLocation);

                // With no stock unit chosen, the opening quantity unit (CostUnitID) is used
                // instead. Stock unit 0 with opening unit 5 saves 5.
                if (objItem1.StockUnitID == 0)
                    objItem1.StockUnitID = objItem1.CostUnitID;

                objItem1.MfgOrPurchaseLeadDays = Convert.ToInt32(txtPurLeadDays.Text.Trim() == "" ? "0" : txtPurLeadDays.Text.Trim());
                objItem1.WithQtyOnly = chkWithQtyOnly.Visible ? chkWithQtyOnly.Checked : false;

                objItem1.OrderTypeID = Convert.ToInt32(cmbOrderType.SelectedIndex < 0 ? 0 : cmbOrderType.SelectedValue);

                // The ID returned by SaveItem is kept in both ID and objItem1.ItemID, so a later
                // save of the same form goes through with the saved ID.
                ID = objItem1.ItemID = objItem1.SaveItem(objItem1);
                // The copy is skipped when the picture already sits at its destination path, so a
                // file is never copied onto itself.
                if (pbItemImage.ImageLocation != null && pbItemImage.ImageLocation != GV.ImagesPath + "\\" + objItem1.ImageName)
                {
                    if (!Directory.Exists(GV.ImagesPath))
                        Directory.CreateDirectory(GV.ImagesPath);
                    string strDestFileName = Path.Combine(GV.ImagesPath, objItem1.ImageName);
                    // Overwrite is true, so a picture saved earlier under the same name is
                    // replaced.
                    File.Copy(pbItemImage.ImageLocation, strDestFileName, true);
                }
            }
            finally
            {
                // The cursor is restored in finally, so it resets whether the save succeeds or
                // fails.
                Cursor = Cursors.Arrow;
            }
        }
        #region KeyPresses
        /// <summary>
        /// Enter is let through unchecked so the form's Enter navigation still works. Every other
        /// key goes through the integer-only filter.
        /// </summary>
        private void TextBox_KeyPressForInt(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Return)
                NumChecking.HandleKeyPressForInteger(e);
        }

        /// <summary>
        /// Lets the filter limit input to a number with at most 2 decimals, based on the box's
        /// current text.
        /// </summary>
        private void TextBox_KeyPressForTwoDigit(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Return)
                NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 2);
        }

        /// <summary>
        /// The number of decimals comes from settings. IsDisplayRateWithThreeDigit forces 3.
        /// Otherwise the RateDigit pattern "0.00" gives 2, "0.000" gives 3, "0.0000" gives 4 and "0.0" gives 1.
        /// Any other pattern allows whole numbers only.
        /// </summary>
        private void TextBox_KeyPressForThreeDigit(object sender, KeyPressEventArgs e)
        {
            if (GV.IsDisplayRateWithThreeDigit)
            {
                NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 3);
            }
            else
            {
                if (GV.RateDigit == "0.00")
                    NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 2);
                else if (GV.RateDigit == "0.000")
                    NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 3);
                else if (GV.RateDigit == "0.0000")
                    NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 4);
                else if (GV.RateDigit == "0.0")
                    NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 1);
                else
                    NumChecking.HandleKeyPressForInteger(e);
            }
        }

        /// <summary>
        /// Same as the two-digit filter, but allows up to 4 decimals.
        /// </summary>
        private void TextBox_KeyPressForFourDigit(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Return)
                NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 4);
        }

        #endregion

        #region Leaves
        /// <summary>
        /// On leave, the text is rewritten through GetFormattedValue with 3 decimals, so saved
        /// values carry a fixed scale.
        /// </summary>
        private void TextBox_LeaveForThreeDigit(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 3);
        }

        /// <summary>
        /// On leave, the text is rewritten through GetFormattedValue with 2 decimals.
        /// </summary>
        private void TextBox_LeaveForTwoDigit(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 2);
        }

        /// <summary>
        /// On leave, the text is rewritten through GetFormattedValue with 4 decimals.
        /// </summary>
        private void TextBox_LeaveForFourDigit(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 4);
        }
        #endregion
    }
}
