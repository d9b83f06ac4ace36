/*
 * Handles the return side of the wax setting entry. Double-clicking an issue row prefills a return
 * line, opens the row's order panel, deletes the row, or loads it back into the issue controls for
 * editing. When focus leaves the return item combo, its handler checks the item, lays out the row
 * for process type 16, then runs PriceList and the ghat, net, fine and amount calculations.
 * SeControlsFromItem switches the line between weight entry and pack entry, and CalTotalQty works
 * out pieces from packs when gross is disabled. The calculations read each other's textboxes, so
 * the order of the calls decides which values each step sees.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using FentaNiaLib.Utilities;
using FentaNia.BLL;
using FentaNia.BOProperties;
using FentaNia.Report;
using ItemMaster = FentaNia.BLL.ItemMaster;

namespace FentaNia.LanvaRio
{
    public partial class frmWaxSetting : Form
    {
        /// <summary>
        /// Acts only on real rows, since a header click gives RowIndex -1. The clicked column
        /// decides the action: gcRetI starts a return from this issue row, gcOrderI opens its order
        /// details, gcDeleteI removes it, and any other column loads the row into the issue entry
        /// controls for editing. Any exception, such as a cell that fails to convert, is shown in a
        /// message box, and the cursor is reset to the arrow.
        /// </summary>
        private void grdIssue_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {

                if (e.RowIndex >= 0)
                {
                    if (grdIssue.Columns[e.ColumnIndex].Name == "gcRetI")
                    {
                        // A return started from an issue row works on the return side of the order
                        // data, so IsOrderFromIssue is cleared and the return checkbox is ticked.
                        IsOrderFromIssue = false;
                        chkReturn.Checked = true;
                        // The return type comes from the issue row's category: category 1 selects
                        // type position 6, and any other category selects position 0.
                        if (Convert.ToInt32(grdIssue.CurrentRow.Cells["gcCatIDI"].Value.ToString()) == 1)
                        {
                            cmbTypeR.SelectedIndex = 6;
                        }
                        else
                        {
                            cmbTypeR.SelectedIndex = 0;
                        }
                        // The type handler is called directly, so its effects are in place before
                        // the item is chosen below.
                        cmbTypeR_SelectedIndexChanged(null, null);
                        // A row with order details returns its recipe's return item, weight and
                        // pieces. A plain row returns its own item with its own gross, net and
                        // pieces.
                        if (grdIssue.CurrentRow.Cells["gcOrderDetailsI"].Value.ToString() != "")
                        {
                            cmbItemNameR.SelectedValue = Convert.ToInt64(grdIssue.CurrentRow.Cells["gcReturnItemIDI"].Value);
                            // cmbItemNameR_Leave runs PriceList, which may copy weight and pieces
                            // from dtOrderAll into txtGrossR and txtPcR. The row's values are
                            // written after it, so they replace whatever it filled in.
                            cmbItemNameR_Leave(null, null);

                            // Weights are formatted with 0 decimals when WtDecimal is "0" and with
                            // 3 otherwise.
                            txtGrossR.Text = NumChecking.GetFormattedValue(
                                grdIssue.CurrentRow.Cells["gcReturnWtI"].Value, WtDecimal == "0" ? 0 : 3);

                            // Bag weight is zeroed, so gross and net both start from the recipe's
                            // return weight.
                            txtBagWtR.Text = "0";

                            txtNetR.Text = NumChecking.GetFormattedValue(
                            grdIssue.CurrentRow.Cells["gcReturnWtI"].Value, WtDecimal == "0" ? 0 : 3);

                            CalculateNetR();
                            txtPcR.Text = grdIssue.CurrentRow.Cells["gcReturnPcI"].Value.ToString();
                            txtGrossR.Focus();
                            RecipeSrNoReturn = Convert.ToInt32(grdIssue.CurrentRow.Cells["gcRecipeSrNoI"].Value);
                            OrderDetailsReturn = grdIssue.CurrentRow.Cells["gcOrderDetailsI"].Value.ToString();
                            MakeOrderStingIssueToReturn();
                            // The return-side recipe fields are filled from the issue row's return
                            // recipe. RecipeTypeIDReturn is fixed at 1, and both the Recipe* and
                            // Return* item, pieces and weight are read from the same gcReturn*
                            // cells.
                            RecipeTypeIDReturn = 1;
                            RecipeItemIDReturn = Convert.ToInt64(grdIssue.CurrentRow.Cells["gcReturnItemIDI"].Value);
                            RecipePcReturn = Convert.ToInt64(grdIssue.CurrentRow.Cells["gcReturnPcI"].Value);
                            RecipeWtReturn = Convert.ToDecimal(grdIssue.CurrentRow.Cells["gcReturnWtI"].Value);
                            IssueRecipeOnReturn = Convert.ToInt32(grdIssue.CurrentRow.Cells["gcReturnRecipeOnI"].Value);
                            ReturnItemIDReturn = Convert.ToInt64(grdIssue.CurrentRow.Cells["gcReturnItemIDI"].Value);
                            ReturnPcReturn = Convert.ToInt64(grdIssue.CurrentRow.Cells["gcReturnPcI"].Value);
                            ReturnWtReturn = Convert.ToDecimal(grdIssue.CurrentRow.Cells["gcReturnWtI"].Value);
                            ReturnRecipeOnReturn = Convert.ToInt32(grdIssue.CurrentRow.Cells["gcReturnRecipeOnI"].Value);
                        }
                        else
                        {
                            cmbItemNameR.SelectedValue = Convert.ToInt64(grdIssue.CurrentRow.Cells["gcItemIDI"].Value);
                            cmbItemNameR_Leave(null, null);

                            txtGrossR.Text = NumChecking.GetFormattedValue(
                                grdIssue.CurrentRow.Cells["gcGrossI"].Value, WtDecimal == "0" ? 0 : 3);

                            txtBagWtR.Text = "0";

                            txtNetR.Text = NumChecking.GetFormattedValue(
                                grdIssue.CurrentRow.Cells["gcNetI"].Value, WtDecimal == "0" ? 0 : 3);

                            CalculateNetR();
                            txtPcR.Text = grdIssue.CurrentRow.Cells["gcPcsI"].Value.ToString();
                            txtGrossR.Focus();
                            // An empty OrderDetailsReturn marks this return line as having no
                            // order attached.
                            OrderDetailsReturn = "";
                        }
                    }
                    else if (grdIssue.Columns[e.ColumnIndex].Name == "gcOrderI")
                    {
                        // Only rows with order details open the panel. IsOrderFromIssue is set
                        // first because SetReturnOrderLayout reads it to show the issue-side
                        // controls.
                        if (grdIssue.CurrentRow.Cells["gcOrderDetailsI"].Value.ToString() != "")
                        {
                            IsOrderFromIssue = true;
                            RecipeSrNoIssue = Convert.ToInt32(grdIssue.CurrentRow.Cells["gcRecipeSrNoI"].Value);
                            OrderDetailsIssue = grdIssue.CurrentRow.Cells["gcOrderDetailsI"].Value.ToString();
                            RecipeTypeIDIssue = Convert.ToInt32(grdIssue.CurrentRow.Cells["gcRecipeTypeIDI"].Value);
                            RecipeItemIDIssue = Convert.ToInt64(grdIssue.CurrentRow.Cells["gcRecipeItemIDI"].Value);
                            RecipePcIssue = Convert.ToInt64(grdIssue.CurrentRow.Cells["gcRecipePcI"].Value);
                            RecipeWtIssue = Convert.ToDecimal(grdIssue.CurrentRow.Cells["gcRecipeWtI"].Value);
                            IssueRecipeOnIssue = Convert.ToInt32(grdIssue.CurrentRow.Cells["gcIssueRecipeOnI"].Value);
                            ReturnItemIDIssue = Convert.ToInt64(grdIssue.CurrentRow.Cells["gcReturnItemIDI"].Value);
                            ReturnPcIssue = Convert.ToInt64(grdIssue.CurrentRow.Cells["gcReturnPcI"].Value);
                            ReturnWtIssue = Convert.ToDecimal(grdIssue.CurrentRow.Cells["gcReturnWtI"].Value);
                            ReturnRecipeOnIssue = Convert.ToInt32(grdIssue.CurrentRow.Cells["gcReturnRecipeOnI"].Value);

                            // RecipeTypeIDIssue 0 selects the lot-item radio button; any other
                            // value selects the selected-item one.
                            if (RecipeTypeIDIssue == 0)
                            {
                                rbLotItem.Checked = true;
                            }
                            else
                            {
                                rbSelectedItem.Checked = true;
                            }

                            // The recipe item, pieces, weight and recipe-on position are shown on
                            // the left of the panel, and the return recipe values next to them.
                            cmbItemNameOrder.SelectedValue = RecipeItemIDIssue;
                            txtPcOrder.Text = RecipePcIssue.ToString();
                            txtWeightOrder.Text = RecipeWtIssue.ToString();
                            cmbRecipeOn.SelectedIndex = IssueRecipeOnIssue;

                            cmbItemNameOrderReturn.SelectedValue = ReturnItemIDIssue;
                            txtPcOrderReturn.Text = ReturnPcIssue.ToString();
                            txtWeightOrderReturn.Text = ReturnWtIssue.ToString();
                            cmbRecipeOnReturn.SelectedIndex = ReturnRecipeOnIssue;

                            MakeOrderStingToTable();
                            SetReturnOrderLayout();
                            // GridIndexOrderIR stores the grid's row index, not the table index,
                            // for the row whose order is being edited.
                            IsEditOrderIR = true;
                            GridIndexOrderIR = e.RowIndex;
                            pnlOrder.Visible = true;

                            pnlOrder.Height = 300;
                            pnlOrder.Width = 900;
                            pnlOrder.Top = 150;
                            // The panel is 900 wide, and its right edge sits 20 pixels inside
                            // pnlMain's right edge. For example, pnlMain.Right 1200 gives Left
                            // 280.
                            pnlOrder.Left = pnlMain.Right - pnlOrder.Width - 20;

                            pnlOrder.BringToFront();
                        }
                    }
                    else if (grdIssue.Columns[e.ColumnIndex].Name == "gcDeleteI")
                    {
                        if (MessageBox.Show("Are You Sure, You Want To Delete "
                            + grdIssue.CurrentRow.Cells["gcItemNameI"].Value.ToString() + " ?",
                            GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // The grid may be sorted differently from the table, so the bound
                            // DataRowView is mapped back to its index in dtIssue before the row is
                            // removed.
                            int i = dtIssue.Rows.IndexOf(((DataRowView)grdIssue.Rows[e.RowIndex].DataBoundItem).Row);
                            dtIssue.Rows.RemoveAt(i);
                            // Keeps the edit pointer on the same row. Deleting the row being
                            // edited ends the edit, and deleting an earlier row shifts the pointer
                            // down; for example, editing index 3 and deleting index 1 leaves
                            // GridIssueIndex at 2. Deleting a later row leaves it unchanged.
                            if (IsEditIssue && GridIssueIndex == i)
                                IsEditIssue = false;
                            else if (IsEditIssue && GridIssueIndex > i)
                                GridIssueIndex--;
                            grdIssue.DataSource = dtIssue;
                            // The issue totals are recalculated from the remaining rows after the
                            // rebind.
                            CalculateTotalIssue();
                            // With no issue rows left, both the issue edit and the order edit are
                            // cancelled.
                            if (dtIssue.Rows.Count == 0)
                            {
                                IsEditIssue = false;
                                IsEditOrderIR = false;
                            }
                        }
                    }
                    else
                    {
                        // On the first click of an edit, the row's quantity is handed back to
                        // DtMetal, the source list for cmbItemNameI, so the item can be chosen
                        // again. The guard stops a second click during the same edit from adding
                        // it twice.
                        if (!IsEditIssue)
                        {
                            Int64 ISID = Convert.ToInt64(grdIssue.CurrentRow.Cells["gcISIDI"].Value);
                            decimal iGross = Convert.ToDecimal(grdIssue.CurrentRow.Cells["gcGrossI"].Value);
                            Int64 iPcs = Convert.ToInt64(grdIssue.CurrentRow.Cells["gcPcsI"].Value);
                            // The Select only checks whether a stock line with this ISID exists;
                            // the loop below does the updating.
                            DataRow[] dr = DtMetal.Select("ISID = '" + ISID + "'");
                            if (dr.Length > 0)
                            {
                                // Every DtMetal row with this ISID gets the issue row's gross and
                                // pieces added back. For example, a line holding 40.000 gross and
                                // 2 pcs becomes 52.500 and 5 after taking back a 12.500 gross, 3
                                // pc issue.
                                foreach (DataRow row in DtMetal.Rows)
                                {
                                    if (Convert.ToInt64(row["ISID"]) == ISID)
                                    {
                                        row["Gross"] = Convert.ToDecimal(row["Gross"]) + iGross;
                                        row["Pcs"] = Convert.ToInt64(row["Pcs"]) + iPcs;
                                    }
                                }
                            }
                            else
                            {
                                // If the stock line is missing, it is recreated from the issue
                                // row's ISID, name, gross, less, pieces and item ID, with the last
                                // column set to 0.
                                DtMetal.Rows.Add(grdIssue.CurrentRow.Cells["gcISIDI"].Value,
                                grdIssue.CurrentRow.Cells["gcItemNameI"].Value,
                                grdIssue.CurrentRow.Cells["gcGrossI"].Value,
                                grdIssue.CurrentRow.Cells["gcLessI"].Value,
                                grdIssue.CurrentRow.Cells["gcPcsI"].Value,
                                grdIssue.CurrentRow.Cells["gcItemIDI"].Value, 0);
                            }
                            // The combo is refilled from a copy of DtMetal, so later changes to
                            // DtMetal only show after another refill.
                            ComboUtils.FillComboBox(cmbItemNameI, DtMetal.Copy(),
                           true, "MetalFrom", "ISID");
                        }
                        // Every stored field of the row is loaded back into the issue entry
                        // controls, with weights formatted to 0 or 3 decimals as WtDecimal
                        // decides.
                        dtpDateI.Value = Convert.ToDateTime(grdIssue.CurrentRow.Cells["gcIRDateI"].Value);
                        cmbItemNameI.SelectedValue = Convert.ToInt64(grdIssue.CurrentRow.Cells["gcISIDI"].Value);
                        txtItemIDI.Text = grdIssue.CurrentRow.Cells["gcItemIDI"].Value.ToString();

                        txtGrossI.Text = NumChecking.GetFormattedValue(
                            grdIssue.CurrentRow.Cells["gcGrossI"].Value, WtDecimal == "0" ? 0 : 3);

                        txtBagWtI.Text = NumChecking.GetFormattedValue(
                            grdIssue.CurrentRow.Cells["gcLessI"].Value, WtDecimal == "0" ? 0 : 3);

                        // The less breakdown string is kept together with the bag weight it
                        // produced.
                        IssueLessString = grdIssue.CurrentRow.Cells["gcLessStringI"].Value.ToString();

                        txtNetI.Text = NumChecking.GetFormattedValue(
                            grdIssue.CurrentRow.Cells["gcNetI"].Value, WtDecimal == "0" ? 0 : 3);

                        txtPcI.Text = grdIssue.CurrentRow.Cells["gcPcsI"].Value.ToString();
                        cmbUnitI.SelectedValue = Convert.ToInt32(grdIssue.CurrentRow.Cells["gcCostUnitIDI"].Value);

                        txtRemarkI.Text = grdIssue.CurrentRow.Cells["gcNoteI"].Value.ToString();
                        txtCpgI.Text = grdIssue.CurrentRow.Cells["gcCPGI"].Value.ToString();
                        txtCatIDI.Text = grdIssue.CurrentRow.Cells["gcCatIDI"].Value.ToString();
                        // Stock value and stock unit come from the row, not the item master, so
                        // the edited line keeps the values it was entered with.
                        StockValueI = Convert.ToDecimal(grdIssue.CurrentRow.Cells["gcStockValueI"].Value);
                        StockMUIDI = Convert.ToInt32(grdIssue.CurrentRow.Cells["gcStockMUIDI"].Value);

                        // The issue-side order fields are reloaded from this row even when it has
                        // no order details, replacing anything left from an earlier row.
                        IsOrderFromIssue = true;
                        RecipeSrNoIssue = Convert.ToInt32(grdIssue.CurrentRow.Cells["gcRecipeSrNoI"].Value);
                        OrderDetailsIssue = grdIssue.CurrentRow.Cells["gcOrderDetailsI"].Value.ToString();
                        RecipeTypeIDIssue = Convert.ToInt32(grdIssue.CurrentRow.Cells["gcRecipeTypeIDI"].Value);
                        RecipeItemIDIssue = Convert.ToInt64(grdIssue.CurrentRow.Cells["gcRecipeItemIDI"].Value);
                        RecipePcIssue = Convert.ToInt64(grdIssue.CurrentRow.Cells["gcRecipePcI"].Value);
                        RecipeWtIssue = Convert.ToDecimal(grdIssue.CurrentRow.Cells["gcRecipeWtI"].Value);
                        IssueRecipeOnIssue = Convert.ToInt32(grdIssue.CurrentRow.Cells["gcIssueRecipeOnI"].Value);
                        ReturnItemIDIssue = Convert.ToInt64(grdIssue.CurrentRow.Cells["gcReturnItemIDI"].Value);
                        ReturnPcIssue = Convert.ToInt64(grdIssue.CurrentRow.Cells["gcReturnPcI"].Value);
                        ReturnWtIssue = Convert.ToDecimal(grdIssue.CurrentRow.Cells["gcReturnWtI"].Value);
                        ReturnRecipeOnIssue = Convert.ToInt32(grdIssue.CurrentRow.Cells["gcReturnRecipeOnI"].Value);

                        // GridIssueIndex holds the dtIssue index rather than the grid index, which
                        // matches the adjustment made on delete.
                        IsEditIssue = true;
                        GridIssueIndex = dtIssue.Rows.IndexOf(((DataRowView)grdIssue.Rows[e.RowIndex].DataBoundItem).Row);
                        cmbItemNameI.Focus();
                    }
                }


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally { Cursor = Cursors.Arrow; }
        }
        /// <summary>
        /// Checks the typed item, adjusts the return layout for process type 16, then recalculates
        /// the return line. The recalculation at the end runs on every path, including an unknown
        /// or blank item.
        /// </summary>
        private void cmbItemNameR_Leave(object sender, EventArgs e)
        {
            if (cmbItemNameR.Text.Trim() != "")
            {
                // Text that matches no list entry leaves SelectedIndex at -1, and the user is
                // offered the add-item dialog.
                if (cmbItemNameR.SelectedIndex < 0)
                {
                    if (MessageBox.Show("Item does not Exist Do you want to Add ?", GV.MsgTitle,
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        btnAddItem_Click_1(null, null);
                    }
                }
                else
                {
                    // Layout changes apply only when ProcessTypeID is 16. Other process types keep
                    // their current layout and go straight to the recalculation.
                    if (ProcessTypeID == 16)
                    {
                        // Type position 6 shows the pack panel and the pack total. The row is laid
                        // out left to right with 2-pixel gaps: item, gross, add-weight button, bag
                        // weight, net, pack panel, unit, pieces, then the external panel.
                        if (cmbTypeR.SelectedIndex == 6)
                        {
                            txtTotalPack.Visible = true;
                            pnlPack.Visible = true;

                            cmbItemNameR.Width = 285;
                            txtGrossR.Left = cmbItemNameR.Right + 2;
                            btnAddRetWt.Left = txtGrossR.Right + 2;
                            txtBagWtR.Left = btnAddRetWt.Right + 2;
                            txtNetR.Left = txtBagWtR.Right + 2;

                            pnlPack.Top = lblNet.Top - 5;
                            pnlPack.Left = txtNetR.Right;
                            cmbUnitR.Left = pnlPack.Right;
                            txtPcR.Left = cmbUnitR.Right + 2;

                            // The tab order follows the visual order: unit is tab stop 8, then
                            // pieces is 9.
                            cmbUnitR.TabIndex = 8;
                            txtPcR.TabIndex = 9;

                            pnlExternal.Left = txtPcR.Right;

                            SeControlsFromItem();
                            SeControlsFromItem();

                            // Labels are moved after their boxes, so each one sits over its box's
                            // new position.
                            GM.LablePosition(lblUnit, cmbUnitR, 0);
                            GM.LablePosition(lblPcR, txtPcR, 0);
                            GM.LablePosition(lblRetWeight, txtGrossR, 0);
                            GM.LablePosition(lblRetBagWt, txtBagWtR, 0);
                            GM.LablePosition(lblNet, txtNetR, 0);
                        }
                        else
                        {
                            // Other types go back to the default packing layout and put focus on
                            // gross.
                            PackingReturnDefaultLayout();
                            txtGrossR.Focus();
                        }
                        // The totals are repositioned after either layout, because the row's width
                        // may have changed.
                        SetTotalsLocation();
                    }
                }
            }
            else
            {
                // A blank item moves focus straight to txtKasarWt.
                txtKasarWt.Focus();
            }
            // PriceList runs first because it may replace gross, pieces and stock values. The
            // ghat, net, fine and amount steps then read the updated textboxes.
            PriceList();
            CalculateGhatR();
            CalculateNetR();
            CalculateFineR();
            CalculateAmountR();
        }
        /// <summary>
        /// Switches the entry by the item's entry type. Types 2 and 1 take gross weight and typed
        /// pieces, with pieces placed before the unit; type 2 also enables the extra-weight button,
        /// while type 1 disables it and clears bag weight and its less string. Any other type takes
        /// packs and quantity per pack, disables and clears gross, and makes pieces read-only with
        /// the unit placed first.
        /// </summary>
        private void SeControlsFromItem()
        {
            int ItemEntryType = GM.GetItemEntryTypeByItemID(Convert.ToInt64(cmbItemNameR.SelectedValue));

            if (ItemEntryType == 2)
            {
                txtGrossR.Enabled = true;
                txtGrossR.ReadOnly = false;

                btnAddRetWt.Enabled = true;

                txtPack.Enabled = false;
                txtPack.ReadOnly = true;

                cmbPackUnit.Enabled = false;

                txtQtyPerPack.Enabled = false;
                txtQtyPerPack.ReadOnly = true;

                txtPack.Text = "";
                txtQtyPerPack.Text = "";

                txtPcR.Enabled = true;
                txtPcR.ReadOnly = false;

                // In weight entry, pieces sit right after the pack panel and the unit follows,
                // with the tab order swapped to match.
                txtPcR.Left = pnlPack.Right;
                cmbUnitR.Left = txtPcR.Right + 2;

                cmbUnitR.TabIndex = 9;
                txtPcR.TabIndex = 8;

                pnlExternal.Left = cmbUnitR.Right;

                // Weight entry resets the pack unit to 4 and the cost unit to 1.
                cmbPackUnit.SelectedValue = 4;
                cmbUnitR.SelectedValue = 1;
                txtGrossR.Focus();
            }
            else if (ItemEntryType == 1)
            {
                txtGrossR.Enabled = true;
                txtGrossR.ReadOnly = false;

                btnAddRetWt.Enabled = false;
                txtBagWtR.Text = "";
                ReturnLessString = "";

                txtPack.Enabled = false;
                txtPack.ReadOnly = true;

                cmbPackUnit.Enabled = false;

                txtQtyPerPack.Enabled = false;
                txtQtyPerPack.ReadOnly = true;

                txtPack.Text = "";
                txtQtyPerPack.Text = "";

                txtPcR.Enabled = true;
                txtPcR.ReadOnly = false;

                txtPcR.Left = pnlPack.Right;
                cmbUnitR.Left = txtPcR.Right + 2;

                cmbUnitR.TabIndex = 9;
                txtPcR.TabIndex = 8;

                pnlExternal.Left = cmbUnitR.Right;

                cmbPackUnit.SelectedValue = 4;
                cmbUnitR.SelectedValue = 1;
                txtGrossR.Focus();
            }
            else
            {
                // Pack entry disables gross, so CalTotalQty takes this branch and works out pieces
                // from the pack fields.
                txtGrossR.Enabled = false;
                txtGrossR.ReadOnly = true;
                txtGrossR.Text = "";

                btnAddRetWt.Enabled = false;
                txtBagWtR.Text = "";
                ReturnLessString = "";

                txtPack.Enabled = true;
                txtPack.ReadOnly = false;

                cmbPackUnit.Enabled = true;

                txtQtyPerPack.Enabled = true;
                txtQtyPerPack.ReadOnly = false;

                // Pieces become read-only here because their value is derived from packs times
                // quantity per pack.
                txtPcR.Enabled = false;
                txtPcR.ReadOnly = true;

                cmbUnitR.Left = pnlPack.Right;
                txtPcR.Left = cmbUnitR.Right + 2;

                cmbUnitR.TabIndex = 8;
                txtPcR.TabIndex = 9;

                pnlExternal.Left = txtPcR.Right;

                // Pack entry uses pack unit 12 and moves focus to the pack count.
                cmbPackUnit.SelectedValue = 12;
                cmbUnitR.SelectedValue = 1;
                txtPack.Focus();
            }
        }
        /// <summary>
        /// Only in pack entry, where gross is disabled, pieces equal packs times quantity per pack,
        /// with blank fields counting as 0. For example, 4 packs of 12.5 give 50, and 3 × 2.5 = 7.5
        /// is shown as 8.
        /// </summary>
        private void CalTotalQty()
        {
            if (!txtGrossR.Enabled)
            {
                decimal p = Convert.ToDecimal(txtPack.Text.Trim() == "" ? "0" : txtPack.Text.Trim());
                decimal q = Convert.ToDecimal(txtQtyPerPack.Text.Trim() == "" ? "0" : txtQtyPerPack.Text.Trim());
                txtPcR.Text = (p * q).ToString("0");
            }
        }
        /// <summary>
        /// Works out the labour amount from the cmbLaborPerR position. Position 0 charges per 1000
        /// of the total issue gross, 1 per 1000 of this line's net, 3 per piece, and 2 a fixed sum;
        /// any other position gives 0. For example, labour 250 at position 0 with total gross 2000
        /// gives 250 × 2000 / 1000 = 500, and at position 3 with 12 pieces it gives 3000.
        /// </summary>
        private void CalculateAmountR()
        {
            try
            {
                decimal Labor = Convert.ToDecimal(txtLaborR.Text.Trim() == "" ? "0" : txtLaborR.Text.Trim());
                decimal Amont = 0;

                if (cmbLaborPerR.SelectedIndex == 0) //Per KG
                {
                    decimal Gross = Convert.ToDecimal(txtTotalGrossI.Text.Trim() == "" ? "0" : txtTotalGrossI.Text.Trim());
                    Amont = (Labor * Gross) / 1000;
                }
                else if (cmbLaborPerR.SelectedIndex == 1)//Per KG Net
                {
                    decimal Net = Convert.ToDecimal(txtNetR.Text.Trim() == "" ? "0" : txtNetR.Text.Trim());
                    Amont = (Labor * Net) / 1000;
                }
                else if (cmbLaborPerR.SelectedIndex == 3)//Per Pc
                {
                    decimal Qty = Convert.ToDecimal(txtPcR.Text.Trim() == "" ? "0" : txtPcR.Text.Trim());
                    Amont = Labor * Qty;
                }
                else if (cmbLaborPerR.SelectedIndex == 2)//Fix
                {
                    Amont = Labor;
                }
                // The amount is shown with no decimals.
                txtAmountR.Text = Amont.ToString("0");
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally { Cursor = Cursors.Arrow; }
        }
        /// <summary>
        /// Works out the ghat from the cmbGhatUnitR position. Position 0 is per 1000 of the total
        /// issue gross and position 1 per 1000 of this line's gross, both rounded to a whole number
        /// using Math.Round's default to-even rule. Position 3 is per piece and position 2 a fixed
        /// value. For example, 15 at position 1 on gross 2300 gives 34.5, which rounds to 34.
        /// </summary>
        private void CalculateGhatR()
        {
            try
            {
                lblGhatSujj.Text = "";
                decimal Ghat = Convert.ToDecimal(txtGhatInMgR.Text.Trim() == "" ? "0" : txtGhatInMgR.Text.Trim());
                // Blank weight boxes fall back to parsing WtDecimal, the same string used as the
                // weight display format.
                decimal IssueNet = Convert.ToDecimal(txtWeightDiff.Text.Trim() == "" ? WtDecimal : txtWeightDiff.Text.Trim());
                decimal Pcs = Convert.ToDecimal(txtPcR.Text.Trim() == "" ? "0" : txtPcR.Text.Trim());
                decimal Gross = Convert.ToDecimal(txtGrossR.Text.Trim() == "" ? WtDecimal : txtGrossR.Text.Trim());
                decimal TotalGhat = 0;
                decimal WeightDiff = IssueNet - Gross;

                if (cmbGhatUnitR.SelectedIndex == 0)
                {
                    decimal TotalGross = Convert.ToDecimal(txtTotalGrossI.Text.Trim() == "" ? "0" : txtTotalGrossI.Text.Trim());
                    TotalGhat = Math.Round(Ghat * TotalGross / 1000);
                }
                else if (cmbGhatUnitR.SelectedIndex == 1)
                {
                    TotalGhat = Math.Round(Ghat * Gross / 1000);
                }
                else if (cmbGhatUnitR.SelectedIndex == 3) // Per Pc
                {
                    TotalGhat = Ghat * Pcs;
                }
                else if (cmbGhatUnitR.SelectedIndex == 2)
                {
                    TotalGhat = Ghat;
                }
                // The hint shows txtWeightDiff minus this line's gross whatever ghat unit is
                // selected; for example, 120 - 95 gives "25 As Fix".
                lblGhatSujj.Text = WeightDiff.ToString("0") + " As Fix";
                // The ghat is written with the weight format, so CalculateFineR reads it from
                // txtGhatR.
                txtGhatR.Text = TotalGhat.ToString(WtDecimal);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally { Cursor = Cursors.Arrow; }
        }
        /// <summary>
        /// Adds the ghat to the net, both read from their textboxes, so it depends on
        /// CalculateGhatR and CalculateNetR having written them. Errors are passed on to the caller
        /// instead of being shown here.
        /// </summary>
        private void CalculateFineR()
        {
            try
            {
                decimal Net = Convert.ToDecimal(txtNetR.Text.Trim() == "" ? WtDecimal : txtNetR.Text.Trim());
                decimal Ghat = Convert.ToDecimal(txtGhatR.Text.Trim() == "" ? WtDecimal : txtGhatR.Text.Trim());
                decimal Fine = Ghat + Net;
            }
            catch (Exception err)
            {
                throw err;
            }
        }
        /// <summary>
        /// Fills the return fields for the chosen item once both the item and the karigar are
        /// selected. For a new line, gross and pieces come from dtOrderAll rows with the same
        /// ItemID, and the last match wins. For type position 3, txtItemIDR comes from the dtIssue
        /// row whose ISID equals the selected value. The item master for the return date then
        /// supplies the category, stock value and stock unit.
        /// </summary>
        private void PriceList()
        {
            try
            {
                if (cmbItemNameR.SelectedIndex >= 0 && cmbKarigar.SelectedIndex >= 0)
                {
                    // ISID and ItemID both take the same selected value of cmbItemNameR.
                    Int64 ISID = Convert.ToInt64(cmbItemNameR.SelectedValue);
                    Int64 ItemID = Convert.ToInt64(cmbItemNameR.SelectedValue);
                    // While a return line is being edited, nothing is copied from the order or
                    // issue tables.
                    if (!IsEditReturn)
                    {
                        for (int i = 0; i <= dtOrderAll.Rows.Count - 1; i++)
                        {
                            if (Convert.ToInt64(dtOrderAll.Rows[i]["ItemID"].ToString()) == ItemID)
                            {
                                txtGrossR.Text = dtOrderAll.Rows[i]["Weight"].ToString();
                                txtPcR.Text = dtOrderAll.Rows[i]["Pc"].ToString();
                            }
                        }
                        if (cmbTypeR.SelectedIndex == 3) // IF Old
                        {
                            for (int i = 0; i <= dtIssue.Rows.Count - 1; i++)
                            {
                                if (Convert.ToInt64(dtIssue.Rows[i]["ISID"].ToString()) == ISID)
                                {
                                    txtItemIDR.Text = dtIssue.Rows[i]["ItemID"].ToString();
                                }
                            }
                        }
                    }
                    // The lookup uses the return date, so stock value and unit are those in force
                    // on that date.
                    DataTable dt = new ItemMaster().GetItemByID(ItemID, GV.CompanyID, dtpDateR.Value);
                    if (dt.Rows.Count > 0)
                    {
                        // The category ID is stored as a whole number, and the cost unit is reset
                        // to 1.
                        txtCatIDR.Text = Convert.ToDecimal(dt.Rows[0]["CatID"]).ToString("0");
                        cmbUnitR.SelectedValue = 1;
                        StockValueR = Convert.ToDecimal(dt.Rows[0]["StockValue"]);
                        StockMUIDR = Convert.ToInt32(dt.Rows[0]["StockUnitID"]);
                    }
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }
        /// <summary>
        /// Formats gross through CommonFunctions.FormatWt with GV.IsMg, turning non-numeric text
        /// into a formatted zero, then reruns the calculations.
        /// </summary>
        private void txtGrossR_Leave(object sender, EventArgs e)
        {
            if (NumChecking.IsNumeric(((TextBox)sender).Text) == true)
            {
                ((TextBox)sender).Text = CommonFunctions.
                    FormatWt(Convert.ToDecimal(((TextBox)sender).Text), GV.IsMg);
            }
            else
            {
                ((TextBox)sender).Text = CommonFunctions.FormatWt(0, GV.IsMg);
            }
            CalculateNetR();
            CalculateGhatR();
            CalculateFineR();
            CalculateAmountR();
        }
        /// <summary>
        /// Touch has no formatting of its own; leaving it just reruns the calculations.
        /// </summary>
        private void txtTouchR_Leave(object sender, EventArgs e)
        {
            CalculateNetR();
            CalculateGhatR();
            CalculateFineR();
            CalculateAmountR();
        }
        private void txtPcR_Leave(object sender, EventArgs e)
        {
            // Pieces are reformatted with 0 decimals before the calculations read them.
            txtPcR.Text = NumChecking.GetFormattedValue(txtPcR.Text, 0);
            CalculateNetR();
            CalculateGhatR();
            CalculateFineR();
            CalculateAmountR();
        }
        private void txtGhatInMgR_Leave(object sender, EventArgs e)
        {
            // The ghat rate is kept to 0 decimals.
            txtGhatInMgR.Text = NumChecking.GetFormattedValue(txtGhatInMgR.Text, 0);
            CalculateNetR();
            CalculateGhatR();
            CalculateFineR();
            CalculateAmountR();
        }
        /// <summary>
        /// Leaving the ghat unit or labour-per combo reruns the same calculations, so a changed
        /// position takes effect at once.
        /// </summary>
        private void cmbGhatUnitR_Leave(object sender, EventArgs e)
        {
            CalculateNetR();
            CalculateGhatR();
            CalculateFineR();
            CalculateAmountR();
        }
        private void txtLaborR_Leave(object sender, EventArgs e)
        {
            // The labour rate is kept to 2 decimals before the amount is recalculated from it.
            txtLaborR.Text = NumChecking.GetFormattedValue(txtLaborR.Text, 2);
            CalculateNetR();
            CalculateFineR();
            CalculateGhatR();
            CalculateAmountR();
        }
        private void cmbLaborPerR_Leave(object sender, EventArgs e)
        {
            CalculateNetR();
            CalculateFineR();
            CalculateGhatR();
            CalculateAmountR();
        }
    }
}
