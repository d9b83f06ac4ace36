/*
 * Handles the order-line part of the wax-setting form, with dtOrder as the shared table behind
 * grdOrder. Rows are added or edited from the entry boxes, then double-clicked to be deleted,
 * reloaded for editing, or passed to the issue panel or the excess-return rows. IsOrderFromIssue
 * chooses between two sets of cached fields, the *Issue and the *Return ones, and every add, edit
 * and save reads the set it names. IsEditOrder with GridOrderIndex, and IsEditOrderIR with
 * GridIndexOrderIR, say which row a later save should overwrite. SaveAndClose ends the flow by
 * writing the recipe values and order details back into dtIssue or dtReturn.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using FentaNiaLib.Utilities;

namespace FentaNia.LanvaRio
{
    public partial class frmWaxSetting : Form
    {
        /// <summary>
        /// Adds or updates a dtOrder row, but only when ValidateOrder passes. In edit mode it
        /// overwrites the row at GridOrderIndex in place; otherwise it appends a new row. Blank
        /// piece boxes become "0" and blank weight boxes become WtDecimal before Convert.ToDecimal
        /// runs. Text that is not a number throws here, because this handler has no try block.
        /// DisplayLastRow runs even when validation fails.
        /// </summary>
        private void btnAddDetail_Click(object sender, EventArgs e)
        {
            // ValidateOrder checks only that an item is selected. Quantities and weights are not
            // range-checked, so zero or empty values are stored as they are.
            if (ValidateOrder() == true)
            {
                if (IsEditOrder == true)
                {
                    // GridOrderIndex is the dtOrder index of the row the double-click handler
                    // loaded. Writing in place keeps the row's position.
                    dtOrder.Rows[GridOrderIndex]["ItemID"] = Convert.ToInt64(cmbItemNameO.SelectedValue);
                    dtOrder.Rows[GridOrderIndex]["ItemName"] = cmbItemNameO.Text.Trim();
                    dtOrder.Rows[GridOrderIndex]["Pc"] = Convert.ToDecimal(txtPcO.Text.Trim() == "" ? "0" : txtPcO.Text.Trim());
                    dtOrder.Rows[GridOrderIndex]["Weight"] = Convert.ToDecimal(txtWeightO.Text.Trim() == "" ? WtDecimal : txtWeightO.Text.Trim());
                    dtOrder.Rows[GridOrderIndex]["TotalPc"] = Convert.ToDecimal(txtTotalPcO.Text.Trim() == "" ? "0" : txtTotalPcO.Text.Trim());
                    dtOrder.Rows[GridOrderIndex]["TotalWeight"] = Convert.ToDecimal(txtTotalWeightO.Text.Trim() == "" ? WtDecimal : txtTotalWeightO.Text.Trim());
                    dtOrder.Rows[GridOrderIndex]["IssuePc"] = Convert.ToDecimal(txtIssuePcO.Text.Trim() == "" ? "0" : txtIssuePcO.Text.Trim());
                    dtOrder.Rows[GridOrderIndex]["IssueWeight"] = Convert.ToDecimal(txtIssueWeightO.Text.Trim() == "" ? WtDecimal : txtIssueWeightO.Text.Trim());
                    dtOrder.Rows[GridOrderIndex]["Detail"] = txtDetailO.Text.Trim();
                    // Issue-origin rows get IRTypeID 0 and the cached Issue stock values. Their
                    // excess-return columns are zeroed, so OrderToExRetEntry would never create a
                    // return row for them.
                    if (IsOrderFromIssue == true)
                    {
                        dtOrder.Rows[GridOrderIndex]["RecipeSrNo"] = RecipeSrNoIssue;
                        dtOrder.Rows[GridOrderIndex]["IRTypeID"] = 0;
                        dtOrder.Rows[GridOrderIndex]["QtyStockC"] = QtyStockCIssue;
                        dtOrder.Rows[GridOrderIndex]["WeightStockC"] = WeightStockCIssue;
                        dtOrder.Rows[GridOrderIndex]["WtPerQtyID"] = WtPerQtyIDIssue;
                        dtOrder.Rows[GridOrderIndex]["WtPerQty"] = WtPerQtyIssue;
                        dtOrder.Rows[GridOrderIndex]["ExRQty"] = 0;
                        dtOrder.Rows[GridOrderIndex]["ExRWt"] = 0;
                        dtOrder.Rows[GridOrderIndex]["AutoExR"] = 0;
                    }
                    else
                    {
                        // Return-origin rows get IRTypeID 1 and carry ExRQtyReturn and
                        // ExRWtReturn. OrderToExRetEntry later reads these values back from the
                        // grid.
                        dtOrder.Rows[GridOrderIndex]["RecipeSrNo"] = RecipeSrNoReturn;
                        dtOrder.Rows[GridOrderIndex]["IRTypeID"] = 1;
                        dtOrder.Rows[GridOrderIndex]["QtyStockC"] = QtyStockCReturn;
                        dtOrder.Rows[GridOrderIndex]["WeightStockC"] = WeightStockCReturn;
                        dtOrder.Rows[GridOrderIndex]["WtPerQtyID"] = WtPerQtyIDReturn;
                        dtOrder.Rows[GridOrderIndex]["WtPerQty"] = WtPerQtyReturn;
                        dtOrder.Rows[GridOrderIndex]["ExRQty"] = ExRQtyReturn;
                        dtOrder.Rows[GridOrderIndex]["ExRWt"] = ExRWtReturn;
                        // The checkbox is stored as 0 or 1. The double-click handler turns it back
                        // into a bool with Convert.ToBoolean.
                        dtOrder.Rows[GridOrderIndex]["AutoExR"] = Convert.ToInt32(chkAutoExR.Checked);
                    }
                    // Clearing the flag makes the next click append a new row instead of
                    // overwriting the one just edited.
                    IsEditOrder = false;
                }
                else
                {
                    // NewRow takes dtOrder's columns, but the row belongs to the table only after
                    // Rows.Add below.
                    DataRow dRow = dtOrder.NewRow();
                    dRow["ItemID"] = Convert.ToInt64(cmbItemNameO.SelectedValue);
                    dRow["ItemName"] = cmbItemNameO.Text.Trim();
                    dRow["Pc"] = Convert.ToDecimal(txtPcO.Text.Trim() == "" ? "0" : txtPcO.Text.Trim());
                    dRow["Weight"] = Convert.ToDecimal(txtWeightO.Text.Trim() == "" ? WtDecimal : txtWeightO.Text.Trim());
                    dRow["TotalPc"] = Convert.ToDecimal(txtTotalPcO.Text.Trim() == "" ? "0" : txtTotalPcO.Text.Trim());
                    dRow["TotalWeight"] = Convert.ToDecimal(txtTotalWeightO.Text.Trim() == "" ? WtDecimal : txtTotalWeightO.Text.Trim());
                    dRow["IssuePc"] = Convert.ToDecimal(txtIssuePcO.Text.Trim() == "" ? "0" : txtIssuePcO.Text.Trim());
                    dRow["IssueWeight"] = Convert.ToDecimal(txtIssueWeightO.Text.Trim() == "" ? WtDecimal : txtIssueWeightO.Text.Trim());
                    dRow["Detail"] = txtDetailO.Text.Trim();
                    if (IsOrderFromIssue == true)
                    {
                        dRow["RecipeSrNo"] = RecipeSrNoIssue;
                        dRow["IRTypeID"] = 0;
                        dRow["QtyStockC"] = QtyStockCIssue;
                        dRow["WeightStockC"] = WeightStockCIssue;
                        dRow["WtPerQtyID"] = WtPerQtyIDIssue;
                        dRow["WtPerQty"] = WtPerQtyIssue;
                        dRow["ExRQty"] = 0;
                        dRow["ExRWt"] = 0;
                        dRow["AutoExR"] = 0;
                    }
                    else
                    {
                        dRow["RecipeSrNo"] = RecipeSrNoReturn;
                        dRow["IRTypeID"] = 1;
                        dRow["QtyStockC"] = QtyStockCReturn;
                        dRow["WeightStockC"] = WeightStockCReturn;
                        dRow["WtPerQtyID"] = WtPerQtyIDReturn;
                        dRow["WtPerQty"] = WtPerQtyReturn;
                        dRow["ExRQty"] = ExRQtyReturn;
                        dRow["ExRWt"] = ExRWtReturn;
                        dRow["AutoExR"] = Convert.ToInt32(chkAutoExR.Checked);
                    }
                    dtOrder.Rows.Add(dRow);
                }
                // The entry boxes are cleared only after a successful add or edit. A failed
                // validation leaves the user's input in place.
                cmbItemNameO.SelectedValue = -1;
                txtWeightO.Text = "";
                txtPcO.Text = "";
                txtTotalWeightO.Text = "";
                txtTotalPcO.Text = "";
                txtIssueWeightO.Text = "";
                txtIssuePcO.Text = "";
                txtDetailO.Text = "";
                // Recalculation runs after the table has changed, so it sees the new or edited
                // row. Rebinding then refreshes grdOrder.
                CalculateIssueToOrder();
                grdOrder.DataSource = dtOrder;
                cmbCategoryO.Focus();
            }
            DisplayLastRow(grdOrder);
        }

        /// <summary>
        /// Returns false and moves focus back to the item list when nothing is selected. Otherwise
        /// it returns true.
        /// </summary>
        private bool ValidateOrder()
        {
            if (cmbItemNameO.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Item From List", GV.MsgTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                cmbItemNameO.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Dispatches on the clicked column. gcDeleteO removes the row, gcAddO sends the row on to
        /// the issue panel or the excess return, and any other column loads the row into the entry
        /// boxes for editing. Any exception, such as a cell value that does not convert, is shown
        /// in a message box. The finally block restores the cursor.
        /// </summary>
        private void grdOrder_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // RowIndex is -1 for a header double-click, which is ignored.
                if (e.RowIndex >= 0)
                {
                    if (grdOrder.Columns[e.ColumnIndex].Name == "gcDeleteO")
                    {
                        // This removes the dtOrder row behind the clicked grid row, so a sorted
                        // grid removes the row clicked. Edit mode is cancelled when the edited
                        // row goes or the table becomes empty; an earlier row's removal moves the
                        // edited row's index up by one.
                        int i = dtOrder.Rows.IndexOf(((DataRowView)grdOrder.Rows[e.RowIndex].DataBoundItem).Row);
                        dtOrder.Rows.RemoveAt(i);
                        if (IsEditOrder && GridOrderIndex == i)
                            IsEditOrder = false;
                        else if (IsEditOrder && GridOrderIndex > i)
                            GridOrderIndex--;
                        grdOrder.DataSource = dtOrder;
                        if (dtOrder.Rows.Count == 0)
                        {
                            IsEditOrder = false;
                        }
                    }
                    else if (grdOrder.Columns[e.ColumnIndex].Name == "gcAddO")
                    {
                        // In issue mode, both IsEditOrder and OrderToIssueGridIndex must be set
                        // before OpenOrderToIssue, because that method reads the row through the
                        // index.
                        if (IsOrderFromIssue == true)
                        {
                            IsEditOrder = true;
                            OrderToIssueGridIndex = e.RowIndex;
                            OpenOrderToIssue();
                        }
                        else
                        {
                            // In return mode, the excess return for this one row is created right
                            // away. The ISID check inside OrderToExRetEntry stops a second row for
                            // the same issue entry.
                            OrderToExReGridIndex = e.RowIndex;
                            OrderToExRetEntry();
                        }
                    }
                    else
                    {
                        // The category is cleared and its Leave handler is run before the item is
                        // selected by the ItemID held in the hidden cell.
                        cmbCategoryO.SelectedIndex = -1;
                        cmbCategoryO_Leave(null, null);
                        // The cells are read from CurrentRow, which the double-click has made
                        // current. The saved index is that row's dtOrder index.
                        cmbItemNameO.SelectedValue = Convert.ToInt64(grdOrder.CurrentRow.Cells["gcItemIDO"].Value.ToString());
                        txtPcO.Text = grdOrder.CurrentRow.Cells["gcPcO"].Value.ToString();
                        // Weights go through NumChecking.GetFormattedValue with 3, while piece
                        // counts are copied as plain text.
                        txtWeightO.Text = NumChecking.GetFormattedValue(grdOrder.CurrentRow.Cells["gcWeightO"].Value, 3);
                        txtTotalPcO.Text = grdOrder.CurrentRow.Cells["gcTotalPcO"].Value.ToString();
                        txtTotalWeightO.Text = NumChecking.GetFormattedValue(grdOrder.CurrentRow.Cells["gcTotalWeightO"].Value, 3);
                        txtIssuePcO.Text = grdOrder.CurrentRow.Cells["gcIssuePcO"].Value.ToString();
                        txtIssueWeightO.Text = NumChecking.GetFormattedValue(grdOrder.CurrentRow.Cells["gcIssueWeightO"].Value, 3);
                        txtDetailO.Text = grdOrder.CurrentRow.Cells["gcDetailO"].Value.ToString();

                        // The cached stock fields are restored from the row. This lets
                        // btnAddDetail_Click write them back unchanged when the edit is saved.
                        if (IsOrderFromIssue == true)
                        {
                            QtyStockCIssue = Convert.ToInt64(grdOrder.CurrentRow.Cells["gcQtyStockCO"].Value.ToString());
                            WeightStockCIssue = Convert.ToDecimal(grdOrder.CurrentRow.Cells["gcWeightStockCO"].Value.ToString());
                            WtPerQtyIDIssue = Convert.ToInt32(grdOrder.CurrentRow.Cells["gcWtPerQtyIDO"].Value.ToString());
                            WtPerQtyIssue = Convert.ToDecimal(grdOrder.CurrentRow.Cells["gcWtPerQtyO"].Value.ToString());
                        }
                        else
                        {
                            QtyStockCReturn = Convert.ToInt64(grdOrder.CurrentRow.Cells["gcQtyStockCO"].Value.ToString());
                            WeightStockCReturn = Convert.ToDecimal(grdOrder.CurrentRow.Cells["gcWeightStockCO"].Value.ToString());
                            WtPerQtyIDReturn = Convert.ToInt32(grdOrder.CurrentRow.Cells["gcWtPerQtyIDO"].Value.ToString());
                            WtPerQtyReturn = Convert.ToDecimal(grdOrder.CurrentRow.Cells["gcWtPerQtyO"].Value.ToString());
                            ExRQtyReturn = Convert.ToInt64(grdOrder.CurrentRow.Cells["gcExRQtyO"].Value.ToString());
                            ExRWtReturn = Convert.ToDecimal(grdOrder.CurrentRow.Cells["gcExRWtO"].Value.ToString());
                            chkAutoExR.Checked = Convert.ToBoolean(grdOrder.CurrentRow.Cells["gcAutoExRO"].Value);
                        }
                        // Edit mode is switched on only after every cell has loaded. If any
                        // conversion above throws, the form stays in add mode.
                        IsEditOrder = true;
                        GridOrderIndex = dtOrder.Rows.IndexOf(((DataRowView)grdOrder.Rows[e.RowIndex].DataBoundItem).Row);
                        txtWeightO.Focus();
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

        /// <summary>
        /// Handles one order row, chosen by OrderToExReGridIndex. It loads the row's return caches
        /// and looks up the issue ISID that has the same ItemID. It adds an "Ex.Ret." row to
        /// dtReturn only when that ISID exists, has no return row yet, and the excess quantity or
        /// weight is non-zero. Example: ExRQty 2 with ExRWt 0.5 gives Pcs 2 and Gross and Net of
        /// 0.5.
        /// </summary>
        private void OrderToExRetEntry()
        {
            QtyStockCReturn = Convert.ToInt64(grdOrder.Rows[OrderToExReGridIndex].Cells["gcQtyStockCO"].Value.ToString());
            WeightStockCReturn = Convert.ToDecimal(grdOrder.Rows[OrderToExReGridIndex].Cells["gcWeightStockCO"].Value.ToString());
            WtPerQtyIDReturn = Convert.ToInt32(grdOrder.Rows[OrderToExReGridIndex].Cells["gcWtPerQtyIDO"].Value.ToString());
            WtPerQtyReturn = Convert.ToDecimal(grdOrder.Rows[OrderToExReGridIndex].Cells["gcWtPerQtyO"].Value.ToString());
            ExRQtyReturn = Convert.ToInt64(grdOrder.Rows[OrderToExReGridIndex].Cells["gcExRQtyO"].Value.ToString());
            ExRWtReturn = Convert.ToDecimal(grdOrder.Rows[OrderToExReGridIndex].Cells["gcExRWtO"].Value.ToString());
            chkAutoExR.Checked = Convert.ToBoolean(grdOrder.Rows[OrderToExReGridIndex].Cells["gcAutoExRO"].Value);

            // The item ID is the only link between an order row and an issue row. ISID stays 0
            // when no issue row has this item.
            Int64 ItemID = Convert.ToInt64(grdOrder.Rows[OrderToExReGridIndex].Cells["gcItemIDO"].Value.ToString());
            Int64 ISID = 0;

            // The loop does not break, so when several issue rows share the item, the ISID of the
            // last one is used.
            for (int i = 0; i < dtIssue.Rows.Count; i++)
            {
                if (Convert.ToInt64(dtIssue.Rows[i]["ItemID"]) == ItemID)
                {
                    ISID = Convert.ToInt64(dtIssue.Rows[i]["ISID"]);
                }
            }

            if (ISID > 0)
            {
                // If any return row already carries this ISID, ISID is reset to 0. This allows at
                // most one automatic return per issue entry, however often the method runs.
                for (int i = 0; i < dtReturn.Rows.Count; i++)
                {
                    if (Convert.ToInt64(dtReturn.Rows[i]["ISID"]) == ISID)
                    {
                        ISID = 0;
                    }
                }
            }

            if (ISID > 0)
            {
                // When both excess values are zero, no row is added, even though the issue entry
                // qualified.
                if ((ExRQtyReturn != 0) || (ExRWtReturn != 0))
                {
                    DataRow dRow = dtReturn.NewRow();
                    dRow["IRDate"] = dtpDateR.Value;
                    // RetTypeID 3 with the text "Ex.Ret." marks this row as an excess return in
                    // dtReturn.
                    dRow["RetTypeID"] = 3;
                    dRow["RetTypeName"] = "Ex.Ret.";
                    dRow["ItemID"] = ItemID;
                    dRow["ISID"] = ISID;
                    dRow["ItemName"] = Convert.ToString(grdOrder.Rows[OrderToExReGridIndex].Cells["gcItemNameO"].Value.ToString());
                    // The whole excess weight is both Gross and Net, with nothing deducted.
                    // Labour, amount and stock-value columns are all zero.
                    dRow["Gross"] = ExRWtReturn;
                    dRow["Less"] = 0;
                    dRow["LessString"] = "";
                    dRow["Net"] = ExRWtReturn;
                    dRow["Pack"] = 0;
                    dRow["PkgUnit"] = cmbPackUnit.Text;
                    // When a combo has no selection, fixed IDs are used: 4 for pack unit and cost
                    // unit, and 0 for ghat unit and labour-per.
                    dRow["PkgUnitID"] = Convert.ToInt32(cmbPackUnit.SelectedIndex < 0 ? 4 : cmbPackUnit.SelectedValue);
                    dRow["QtyPerPack"] = 0;
                    dRow["Pcs"] = ExRQtyReturn;
                    dRow["APcs"] = 0;
                    dRow["GhatInML"] = 0;
                    dRow["UnitID"] = Convert.ToInt32(cmbGhatUnitR.SelectedIndex < 0 ? 0 : cmbGhatUnitR.SelectedValue);
                    dRow["Unit"] = cmbGhatUnitR.Text;
                    dRow["Ghat"] = 0;
                    dRow["Labour"] = 0;
                    dRow["LabourPerID"] = Convert.ToInt32(cmbLaborPerR.SelectedIndex < 0 ? 0 : cmbLaborPerR.SelectedValue);
                    dRow["LabourPer"] = cmbLaborPerR.Text;
                    dRow["Amount"] = 0;
                    dRow["UsedWt"] = 0;
                    dRow["CPG"] = 0;
                    dRow["CatID"] = 0;
                    dRow["CostUnitID"] = Convert.ToInt32(cmbUnitR.SelectedIndex < 0 ? 4 : cmbUnitR.SelectedValue);
                    dRow["CostUnit"] = cmbUnitR.Text.Trim();
                    dRow["MetalTypeID"] = 1;
                    dRow["StockValue"] = 0;
                    dRow["StockMUID"] = 0;
                    // The recipe columns copy the shared *Return fields as they stand when this
                    // method is called.
                    dRow["SrNoBarcode"] = SrNoBarcode;
                    dRow["MulLabourString"] = "";
                    dRow["OrderDetails"] = "";
                    dRow["RecipeSrNo"] = RecipeSrNoReturn;
                    dRow["RecipeTypeID"] = RecipeTypeIDReturn;
                    dRow["RecipeItemID"] = RecipeItemIDReturn;
                    dRow["RecipePc"] = RecipePcReturn;
                    dRow["RecipeWt"] = RecipeWtReturn;
                    dRow["IssueRecipeOn"] = ReturnRecipeOnReturn;
                    dRow["ReturnItemID"] = ReturnItemIDReturn;
                    dRow["ReturnPc"] = ReturnPcReturn;
                    dRow["ReturnWt"] = ReturnWtReturn;
                    dRow["ReturnRecipeOn"] = ReturnRecipeOnReturn;
                    dtReturn.Rows.Add(dRow);
                    grdReturn.DataSource = dtReturn;
                    // Rebinding and recalculating happen for each added row, so totals are up to
                    // date even when this runs inside the SaveAndClose loop.
                    CalculateTotalReturn();
                }
            }
        }

        /// <summary>
        /// Loads the Issue stock caches from the row at OrderToIssueGridIndex and shows the stock
        /// save button. It then opens the panel with that row's item, its TotalWeight (formatted
        /// with 3) and its TotalPc as the required amounts.
        /// </summary>
        private void OpenOrderToIssue()
        {
            QtyStockCIssue = Convert.ToInt64(grdOrder.Rows[OrderToIssueGridIndex].Cells["gcQtyStockCO"].Value.ToString());
            WeightStockCIssue = Convert.ToDecimal(grdOrder.Rows[OrderToIssueGridIndex].Cells["gcWeightStockCO"].Value.ToString());
            WtPerQtyIDIssue = Convert.ToInt32(grdOrder.Rows[OrderToIssueGridIndex].Cells["gcWtPerQtyIDO"].Value.ToString());
            WtPerQtyIssue = Convert.ToDecimal(grdOrder.Rows[OrderToIssueGridIndex].Cells["gcWtPerQtyO"].Value.ToString());
            btnItemStockSave.Visible = true;
            SetOrderToIssuePanel(Convert.ToInt64(grdOrder.Rows[OrderToIssueGridIndex].Cells["gcItemIDO"].Value.ToString()), NumChecking.GetFormattedValue(grdOrder.Rows[OrderToIssueGridIndex].Cells["gcTotalWeightO"].Value, 3), grdOrder.Rows[OrderToIssueGridIndex].Cells["gcTotalPcO"].Value.ToString());
        }

        /// <summary>
        /// Rejects ItemID 0 with a message. Otherwise it snapshots the current recipe inputs into
        /// the Issue fields, sets OrderToIssue, shows pnlReceipe with the lot and required values
        /// in its labels, and locks cmbItemStock to the given item.
        /// </summary>
        private void SetOrderToIssuePanel(Int64 ItemID, String ReqWt, String ReqPc)
        {
            if (ItemID == 0)
            {
                MessageBox.Show("Please Select Item From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cmbItemNameO.Focus();
                return;
            }
            // RecipeTypeIDIssue is 1 when rbSelectedItem is checked and 0 when it is not. Blank
            // piece and weight boxes become 0, and an empty item combo gives 0.
            RecipeTypeIDIssue = Convert.ToInt32(rbSelectedItem.Checked);
            RecipeItemIDIssue = Convert.ToInt64(cmbItemNameOrder.SelectedIndex < 0 ? 0 : cmbItemNameOrder.SelectedValue);
            RecipePcIssue = Convert.ToInt64(txtPcOrder.Text.Trim() == "" ? "0" : txtPcOrder.Text.Trim());
            RecipeWtIssue = Convert.ToDecimal(txtWeightOrder.Text.Trim() == "" ? "0" : txtWeightOrder.Text.Trim());
            // Both the issue and return recipe-on values come from the same cmbRecipeOn index.
            // That index is -1 when nothing is selected.
            IssueRecipeOnIssue = cmbRecipeOn.SelectedIndex;

            ReturnItemIDIssue = Convert.ToInt64(cmbItemNameOrderReturn.SelectedIndex < 0 ? 0 : cmbItemNameOrderReturn.SelectedValue);
            ReturnPcIssue = Convert.ToInt64(txtPcOrderReturn.Text.Trim() == "" ? "0" : txtPcOrderReturn.Text.Trim());
            ReturnWtIssue = Convert.ToDecimal(txtWeightOrderReturn.Text.Trim() == "" ? "0" : txtWeightOrderReturn.Text.Trim());
            ReturnRecipeOnIssue = cmbRecipeOn.SelectedIndex;

            OrderToIssue = true;

            btnIssuePopup.Visible = false;
            // The panel is brought to the front and placed at a fixed Top of 250 before it is made
            // visible.
            pnlReceipe.BringToFront();
            pnlReceipe.Top = 250;
            pnlReceipe.Left = 0;
            pnlReceipe.Visible = true;

            lblLotItem.Text = cmbItemNameOrder.Text;
            lblLotWeightText.Text = txtWeightOrder.Text;
            lblLotQtyText.Text = txtPcOrder.Text;
            lblReqWtText.Text = ReqWt;
            lblReqQtyText.Text = ReqPc;

            // The stock combo is refilled each time the panel opens, showing ItemName with ItemID
            // as the value. The fill must come before SelectedValue is set, or the item could not
            // be found.
            FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbItemStock, GM.GetItemListByCatIDs(1, "", "", -1), true, "ItemName", "ItemID");

            // The combo is disabled so the item cannot be changed. Its Leave handler is called
            // directly, because focus never enters or leaves it.
            cmbItemStock.Enabled = false;
            cmbItemStock.SelectedValue = ItemID;
            cmbItemStock_Leave(null, null);
        }

        private void btnOrderSave_Click(object sender, EventArgs e)
        {
            // The save button does nothing beyond SaveAndClose.
            SaveAndClose();
        }

        /// <summary>
        /// Finishes the order entry and hides pnlOrder. In issue mode it stores the built order
        /// details and recipe values on the matching dtIssue row, or on the row being edited. In
        /// return mode it first runs the excess return for every order row, then updates the edited
        /// return row or adds a new one through btnAddReturn_Click.
        /// </summary>
        private void SaveAndClose()
        {
            if (IsOrderFromIssue == true)
            {
                // The totals are recalculated and the recipe inputs snapshotted before the details
                // string is built. This makes the string and the stored fields reflect the final
                // state of the panel.
                CalculateIssueToOrder();
                RecipeTypeIDIssue = Convert.ToInt32(rbSelectedItem.Checked);
                RecipeItemIDIssue = Convert.ToInt64(cmbItemNameOrder.SelectedIndex < 0 ? 0 : cmbItemNameOrder.SelectedValue);
                RecipePcIssue = Convert.ToInt64(txtPcOrder.Text.Trim() == "" ? "0" : txtPcOrder.Text.Trim());
                RecipeWtIssue = Convert.ToDecimal(txtWeightOrder.Text.Trim() == "" ? "0" : txtWeightOrder.Text.Trim());
                IssueRecipeOnIssue = cmbRecipeOn.SelectedIndex;
                ReturnItemIDIssue = Convert.ToInt64(cmbItemNameOrderReturn.SelectedIndex < 0 ? 0 : cmbItemNameOrderReturn.SelectedValue);
                ReturnPcIssue = Convert.ToInt64(txtPcOrderReturn.Text.Trim() == "" ? "0" : txtPcOrderReturn.Text.Trim());
                ReturnWtIssue = Convert.ToDecimal(txtWeightOrderReturn.Text.Trim() == "" ? "0" : txtWeightOrderReturn.Text.Trim());
                ReturnRecipeOnIssue = cmbRecipeOn.SelectedIndex;
                MakeOrderTableToString();
                pnlOrder.Visible = false;
                txtRemarkI.Focus();

                // Only the first order row's ItemID, together with RecipeSrNoIssue, is used to
                // find the issue row, and the last match wins. GridIndex stays -1 when there are
                // no order rows or no match.
                Int32 GridIndex = -1;
                if (dtOrder.Rows.Count > 0)
                {
                    Int64 ItemID = Convert.ToInt64(dtOrder.Rows[0]["ItemID"]);
                    for (int i = 0; i < dtIssue.Rows.Count; i++)
                    {
                        if (Convert.ToInt64(dtIssue.Rows[i]["ItemID"]) == ItemID && Convert.ToInt32(dtIssue.Rows[i]["RecipeSrNo"]) == RecipeSrNoIssue)
                        {
                            GridIndex = i;
                        }
                    }
                }

                if (GridIndex > -1)
                {
                    // When an earlier issue row was being edited, its OrderDetails is blanked
                    // first. This moves the details to the matched row instead of leaving them on
                    // two rows.
                    if (IsEditOrderIR == true)
                    {
                        dtIssue.Rows[GridIndexOrderIR]["OrderDetails"] = "";
                        IsEditOrderIR = false;
                    }
                    dtIssue.Rows[GridIndex]["OrderDetails"] = OrderDetailsIssue;
                    dtIssue.Rows[GridIndex]["RecipeTypeID"] = RecipeTypeIDIssue;
                    dtIssue.Rows[GridIndex]["RecipeItemID"] = RecipeItemIDIssue;
                    dtIssue.Rows[GridIndex]["RecipePc"] = RecipePcIssue;
                    dtIssue.Rows[GridIndex]["RecipeWt"] = RecipeWtIssue;
                    dtIssue.Rows[GridIndex]["IssueRecipeOn"] = IssueRecipeOnIssue;
                    dtIssue.Rows[GridIndex]["ReturnItemID"] = ReturnItemIDIssue;
                    dtIssue.Rows[GridIndex]["ReturnPc"] = ReturnPcIssue;
                    dtIssue.Rows[GridIndex]["ReturnWt"] = ReturnWtIssue;
                    dtIssue.Rows[GridIndex]["ReturnRecipeOn"] = ReturnRecipeOnIssue;
                    grdIssue.DataSource = dtIssue;
                    // The details string is cleared once stored, so the next order starts empty.
                    // The issue totals are then recalculated.
                    OrderDetailsIssue = "";
                    CalculateTotalIssue();
                }
                else
                {
                    // With no matching issue row, the details go to the edited row at
                    // GridIndexOrderIR. If no edit is in progress, no row is written.
                    if (IsEditOrderIR == true)
                    {
                        dtIssue.Rows[GridIndexOrderIR]["OrderDetails"] = OrderDetailsIssue;
                        dtIssue.Rows[GridIndexOrderIR]["RecipeTypeID"] = RecipeTypeIDIssue;
                        dtIssue.Rows[GridIndexOrderIR]["RecipeItemID"] = RecipeItemIDIssue;
                        dtIssue.Rows[GridIndexOrderIR]["RecipePc"] = RecipePcIssue;
                        dtIssue.Rows[GridIndexOrderIR]["RecipeWt"] = RecipeWtIssue;
                        dtIssue.Rows[GridIndexOrderIR]["IssueRecipeOn"] = IssueRecipeOnIssue;
                        dtIssue.Rows[GridIndexOrderIR]["ReturnItemID"] = ReturnItemIDIssue;
                        dtIssue.Rows[GridIndexOrderIR]["ReturnPc"] = ReturnPcIssue;
                        dtIssue.Rows[GridIndexOrderIR]["ReturnWt"] = ReturnWtIssue;
                        dtIssue.Rows[GridIndexOrderIR]["ReturnRecipeOn"] = ReturnRecipeOnIssue;
                        grdIssue.DataSource = dtIssue;
                        IsEditOrderIR = false;
                        OrderDetailsIssue = "";
                        CalculateTotalIssue();
                    }
                    else
                    {
                        // With no match and no edit, OrderDetailsIssue is left holding the built
                        // string.
                        OrderDetailsIssue = OrderDetailsIssue;
                    }
                }
            }
            else
            {
                // Every order row is offered for excess return. Rows already handled through the
                // gcAddO column are skipped by the ISID check in OrderToExRetEntry.
                for (int i = 0; i < dtOrder.Rows.Count; i++)
                {
                    OrderToExReGridIndex = i;
                    OrderToExRetEntry();
                }

                // The return recipe fields are snapshotted after the loop, the same way as in
                // issue mode, just before the details string is built.
                RecipeTypeIDReturn = Convert.ToInt32(rbSelectedItem.Checked);
                RecipeItemIDReturn = Convert.ToInt64(cmbItemNameOrder.SelectedIndex < 0 ? 0 : cmbItemNameOrder.SelectedValue);
                RecipePcReturn = Convert.ToInt64(txtPcOrder.Text.Trim() == "" ? "0" : txtPcOrder.Text.Trim());
                RecipeWtReturn = Convert.ToDecimal(txtWeightOrder.Text.Trim() == "" ? "0" : txtWeightOrder.Text.Trim());
                IssueRecipeOnReturn = cmbRecipeOn.SelectedIndex;
                ReturnItemIDReturn = Convert.ToInt64(cmbItemNameOrderReturn.SelectedIndex < 0 ? 0 : cmbItemNameOrderReturn.SelectedValue);
                ReturnPcReturn = Convert.ToInt64(txtPcOrderReturn.Text.Trim() == "" ? "0" : txtPcOrderReturn.Text.Trim());
                ReturnWtReturn = Convert.ToDecimal(txtWeightOrderReturn.Text.Trim() == "" ? "0" : txtWeightOrderReturn.Text.Trim());
                ReturnRecipeOnReturn = cmbRecipeOn.SelectedIndex;
                MakeOrderTableToString();
                pnlOrder.Visible = false;

                // In edit mode the row at GridIndexOrderIR is overwritten in place and the return
                // totals are recalculated. Otherwise the work is handed to btnAddReturn_Click with
                // null sender and args.
                if (IsEditOrderIR == true)
                {
                    dtReturn.Rows[GridIndexOrderIR]["OrderDetails"] = OrderDetailsReturn;
                    dtReturn.Rows[GridIndexOrderIR]["RecipeTypeID"] = RecipeTypeIDReturn;
                    dtReturn.Rows[GridIndexOrderIR]["RecipeItemID"] = RecipeItemIDReturn;
                    dtReturn.Rows[GridIndexOrderIR]["RecipePc"] = RecipePcReturn;
                    dtReturn.Rows[GridIndexOrderIR]["RecipeWt"] = RecipeWtReturn;
                    dtReturn.Rows[GridIndexOrderIR]["IssueRecipeOn"] = IssueRecipeOnReturn;
                    dtReturn.Rows[GridIndexOrderIR]["ReturnItemID"] = ReturnItemIDReturn;
                    dtReturn.Rows[GridIndexOrderIR]["ReturnPc"] = ReturnPcReturn;
                    dtReturn.Rows[GridIndexOrderIR]["ReturnWt"] = ReturnWtReturn;
                    dtReturn.Rows[GridIndexOrderIR]["ReturnRecipeOn"] = ReturnRecipeOnReturn;
                    grdReturn.DataSource = dtReturn;
                    IsEditOrderIR = false;
                    OrderDetailsReturn = "";
                    CalculateTotalReturn();
                }
                else
                {
                    btnAddReturn_Click(null, null);
                }
            }
        }

        /// <summary>
        /// Filters key presses for number boxes. Enter always passes through. When GV.IsMg is true,
        /// keys go to the decimal handler with 3; otherwise they go to the integer handler.
        /// txtKasarWt and txtWeightSilver get an extra true argument in both modes, while every
        /// other box uses the plain overloads.
        /// </summary>
        private void TextBox_KeyPressForThreeDigit(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Enter)
            {
                if (GV.IsMg == true)
                {
                    if (((TextBox)sender).Name == "txtKasarWt" || ((TextBox)sender).Name == "txtWeightSilver")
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
                    if (((TextBox)sender).Name == "txtKasarWt" || ((TextBox)sender).Name == "txtWeightSilver")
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
    }
}
