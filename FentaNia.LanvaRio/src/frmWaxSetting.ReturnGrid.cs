/*
 * Keeps the return grid's totals and the process cost in step with its rows, and handles
 * double-clicks on the return and search grids. CalculateTotalReturn re-adds every return row by
 * return type. It first removes the return share it added to ProcessCostAmount last time, so
 * repeated calls do not pile up, and then calls CalculateFinal. Double-clicking a return row opens
 * its order, deletes it, prints barcodes or loads it for editing; SetReturnOrderLayout switches
 * the order panel between issue-side and return-side labels and editing rights. Double-clicking a
 * search row prints, deletes or opens a saved process by pointing ID at it, either briefly or for
 * good.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNiaLib.Utilities;
using System.Linq;
using FentaNia.LanvaRio.Reports;


namespace FentaNia.LanvaRio
{
 public partial class frmWaxSetting : Form
    {
        #region *** Methods ***

        /// <summary>
        /// Added on 03-Feb-18 for Calculate Total of grid at each changed value
        /// </summary>
        private void CalculateTotalReturn()
        {
            //'CALCULATE TOTAL-------------------
            IsNextProcess = false;
            try
            {
                // SrNoBarcode restarts at 1 and ends the pass as one more than the highest barcode
                // serial on any row; for example, rows holding 3 and 5 leave it at 6.
                SrNoBarcode = 1;
                txtTotalGrossR.Text = "";
                txtTotalNetR.Text = "";
                txtTotalPack.Text = "";
                txtTotalPcR.Text = "";
                txtTotalAPcR.Text = "";
                txtTotalGhatR.Text = "";
                txtTotalAmountR.Text = "";
                txtTotalItemWeight.Text = "";
                txtTotalScrap.Text = "";
                txtTotalExReturnWeight.Text = "";
                txtTotalRepairWeight.Text = "";
                txtTotalADScrap.Text = "";
                txtTotalLoss.Text = "";
                txtTotalReturnWeight.Text = "";

                // Each accumulator starts at zero and is written to its total textbox only after
                // the whole loop.
                decimal aTotalGrossR;
                aTotalGrossR = 0;
                decimal aTotalNetR;
                aTotalNetR = 0;
                decimal aTotalPack;
                aTotalPack = 0;
                decimal aTotalPcR;
                aTotalPcR = 0;
                decimal aTotalAPcR;
                aTotalAPcR = 0;
                decimal aTotalGhatR;
                aTotalGhatR = 0;
                decimal aTotalAmountR;
                aTotalAmountR = 0;


                decimal aTotalLoss;
                aTotalLoss = 0;
                decimal aTotalItemWeight;
                aTotalItemWeight = 0;
                decimal aTotalScrap;
                aTotalScrap = 0;
                decimal aTotalExReturnWeight;
                aTotalExReturnWeight = 0;
                decimal aTotalRepairWeight;
                aTotalRepairWeight = 0;
                decimal aTotalADScrap;
                aTotalADScrap = 0;
                // TotalReturnCost and TotalExRetCost are rebuilt from zero on every call.
                TotalReturnCost = 0;
                TotalExRetCost = 0;
                // The return rows are counted afresh on the issue rows' cost.
                ProcessCostAmount -= ReturnCostAmount;
                // IssueCostAmount holds the cost before any return row and is used after the loop
                // to measure this pass's return share. For example, ProcessCostAmount 1000 with a
                // previous ReturnCostAmount of 200 gives 800 here. A type 0 row of amount 150 and
                // a metal scrap row of net 2 at stock value 30 then leave 800 + 150 - 60 = 890,
                // and ReturnCostAmount becomes 90, so the next call starts again from 800.
                decimal IssueCostAmount = ProcessCostAmount;

                for (int i = 0; i <= grdReturn.Rows.Count - 1; i++)
                {
                    // Serial numbers are rewritten as 1..n on every pass, so deleting a row closes
                    // the gap.
                    dtReturn.Rows[i]["SRNo"] = i + 1;

                    // Stock type 1 marks metal, which is valued by net weight in the scrap and
                    // extra-return branches; other stock types are valued by pieces.
                    int itemType = Convert.ToInt32(GM.GetItemDetailsByItemID(Convert.ToInt64(grdReturn.Rows[i].Cells["gcItemIDR"].Value)).Rows[0]["StockTypeID"]);

                    // Gross, net, packs, pieces, extra pieces, ghat and amount are added up over
                    // every row, whatever its return type.
                    aTotalGrossR = aTotalGrossR + Convert.ToDecimal(grdReturn.Rows[i].Cells["gcGrossR"].Value);
                    aTotalNetR = aTotalNetR + Convert.ToDecimal(grdReturn.Rows[i].Cells["gcNetR"].Value);
                    aTotalPack = aTotalPack + Convert.ToDecimal(grdReturn.Rows[i].Cells["gcPack"].Value);
                    aTotalPcR = aTotalPcR + Convert.ToDecimal(grdReturn.Rows[i].Cells["gcPcsR"].Value);
                    aTotalAPcR = aTotalAPcR + Convert.ToDecimal(grdReturn.Rows[i].Cells["gcAPcsR"].Value);
                    aTotalGhatR = aTotalGhatR + Convert.ToDecimal(grdReturn.Rows[i].Cells["gcGhatR"].Value);
                    aTotalAmountR = aTotalAmountR + Convert.ToDecimal(grdReturn.Rows[i].Cells["gcAmountR"].Value);

                    // Return type 0 counts as item weight and adds its amount both to
                    // TotalReturnCost and to the process cost. IsNextProcess becomes true only
                    // when this is the only row in the grid.
                    if (Convert.ToInt32(grdReturn.Rows[i].Cells["gcRetTypeIDR"].Value) == 0)
                    {
                        if (grdReturn.Rows.Count == 1)
                        {
                            IsNextProcess = true;
                        }
                        aTotalItemWeight = aTotalItemWeight + Convert.ToDecimal(grdReturn.Rows[i].Cells["gcGrossR"].Value);  //Issue
                        TotalReturnCost = TotalReturnCost + Convert.ToDecimal(grdReturn.Rows[i].Cells["gcAmountR"].Value);
                        ProcessCostAmount = ProcessCostAmount + Convert.ToDecimal(grdReturn.Rows[i].Cells["gcAmountR"].Value);
                    }
                    else if (Convert.ToInt32(grdReturn.Rows[i].Cells["gcRetTypeIDR"].Value) == 1)//SCRAP
                    {
                        // Scrap takes the returned stock's value off the process cost: net times
                        // stock value for metal, pieces times stock value otherwise. For example,
                        // net 2.5 at 40 takes off 100.
                        if (itemType == 1) //METAL
                        {
                            ProcessCostAmount = ProcessCostAmount - (Convert.ToDecimal(grdReturn.Rows[i].Cells["gcNetR"].Value) * Convert.ToDecimal(grdReturn.Rows[i].Cells["gcStockValueR"].Value));
                        }
                        else //STONE/STONE COLLECTION/KARIGAR ITEM
                        {
                            ProcessCostAmount = ProcessCostAmount - (Convert.ToDecimal(grdReturn.Rows[i].Cells["gcPcsR"].Value) * Convert.ToDecimal(grdReturn.Rows[i].Cells["gcStockValueR"].Value));
                        }
                        aTotalScrap = aTotalScrap + Convert.ToDecimal(grdReturn.Rows[i].Cells["gcGrossR"].Value);
                    }
                    else if (Convert.ToInt32(grdReturn.Rows[i].Cells["gcRetTypeIDR"].Value) == 2)//ADDITIONAL SCRAP
                    {
                        // Additional scrap is costed the same way as scrap and added to the same
                        // scrap total.
                        if (itemType == 1) //METAL
                        {
                            ProcessCostAmount = ProcessCostAmount - (Convert.ToDecimal(grdReturn.Rows[i].Cells["gcNetR"].Value) * Convert.ToDecimal(grdReturn.Rows[i].Cells["gcStockValueR"].Value));
                        }
                        else //STONE/STONE COLLECTION/KARIGAR ITEM
                        {
                            ProcessCostAmount = ProcessCostAmount - (Convert.ToDecimal(grdReturn.Rows[i].Cells["gcPcsR"].Value) * Convert.ToDecimal(grdReturn.Rows[i].Cells["gcStockValueR"].Value));
                        }
                        aTotalScrap = aTotalScrap + Convert.ToDecimal(grdReturn.Rows[i].Cells["gcGrossR"].Value);
                    }
                    else if (Convert.ToInt32(grdReturn.Rows[i].Cells["gcRetTypeIDR"].Value) == 3)//EXTRA RETURN
                    {
                        // Extra returns take their stock value off the process cost in the same
                        // way as scrap.
                        if (itemType == 1) //METAL
                        {
                            ProcessCostAmount = ProcessCostAmount - (Convert.ToDecimal(grdReturn.Rows[i].Cells["gcNetR"].Value) * Convert.ToDecimal(grdReturn.Rows[i].Cells["gcStockValueR"].Value));
                        }
                        else //STONE/STONE COLLECTION/KARIGAR ITEM
                        {
                            ProcessCostAmount = ProcessCostAmount - (Convert.ToDecimal(grdReturn.Rows[i].Cells["gcPcsR"].Value) * Convert.ToDecimal(grdReturn.Rows[i].Cells["gcStockValueR"].Value));
                        }
                        aTotalExReturnWeight = aTotalExReturnWeight + Convert.ToDecimal(grdReturn.Rows[i].Cells["gcGrossR"].Value);
                        // Extra-return cost uses net when the row's stock unit is 4 and pieces
                        // otherwise. This choice is separate from the metal check used just above
                        // for the process cost.
                        decimal valueExt = (Convert.ToInt32(grdReturn.Rows[i].Cells["gcStockMUIDR"].Value) == 4 ? Convert.ToDecimal(grdReturn.Rows[i].Cells["gcNetR"].Value) : Convert.ToDecimal(grdReturn.Rows[i].Cells["gcPcsR"].Value)) * Convert.ToDecimal(grdReturn.Rows[i].Cells["gcStockValueR"].Value);
                        TotalExRetCost = TotalExRetCost + valueExt;
                    }
                    else if (Convert.ToInt32(grdReturn.Rows[i].Cells["gcRetTypeIDR"].Value) == 4)//REPAIR RETURN
                    {
                        // Repair returns only add to their weight total; they leave every cost
                        // untouched.
                        aTotalRepairWeight = aTotalRepairWeight + Convert.ToDecimal(grdReturn.Rows[i].Cells["gcGrossR"].Value);
                    }
                    else if (Convert.ToInt32(grdReturn.Rows[i].Cells["gcRetTypeIDR"].Value) == 5)//ADDITIONAL RETURN
                    {
                        // Type 5 only adds to the additional scrap weight total.
                        aTotalADScrap = aTotalADScrap + Convert.ToDecimal(grdReturn.Rows[i].Cells["gcGrossR"].Value);
                    }
                    else if (Convert.ToInt32(grdReturn.Rows[i].Cells["gcRetTypeIDR"].Value) == 6)//GENERAL RETURN
                    {
                        // General returns (type 6) count as item weight and add their amount to
                        // the process cost, but not to TotalReturnCost.
                        aTotalItemWeight = aTotalItemWeight + Convert.ToDecimal(grdReturn.Rows[i].Cells["gcGrossR"].Value);  //Issue
                        ProcessCostAmount = ProcessCostAmount + Convert.ToDecimal(grdReturn.Rows[i].Cells["gcAmountR"].Value);
                    }
                    //CHECK FOR SR NO OF BARCODE
                    if (Convert.ToInt32(grdReturn.Rows[i].Cells["gcSrNoBarcode"].Value) > SrNoBarcode)
                    {
                        SrNoBarcode = Convert.ToInt32(grdReturn.Rows[i].Cells["gcSrNoBarcode"].Value);
                    }
                }
                // Stores this pass's net effect, so the next call can take it back off before
                // re-adding the rows.
                ReturnCostAmount = ProcessCostAmount - IssueCostAmount;

                SrNoBarcode = SrNoBarcode + 1;

                // The table is rebound so the rewritten serial numbers show in the grid.
                grdReturn.DataSource = dtReturn;
                txtTotalGrossR.Text = (aTotalGrossR).ToString(WtDecimal);
                txtTotalNetR.Text = aTotalNetR.ToString(WtDecimal);
                txtTotalPack.Text = aTotalPack.ToString("0");
                txtTotalPcR.Text = aTotalPcR.ToString("0");
                txtTotalAPcR.Text = aTotalAPcR.ToString("0");
                txtTotalGhatR.Text = (aTotalGhatR).ToString(WtDecimal);
                txtTotalAmountR.Text = aTotalAmountR.ToString("0");
                txtTotalItemWeight.Text = aTotalItemWeight.ToString(WtDecimal); //Issue
                txtTotalScrap.Text = aTotalScrap.ToString(WtDecimal);
                txtTotalExReturnWeight.Text = aTotalExReturnWeight.ToString(WtDecimal);
                txtTotalRepairWeight.Text = aTotalRepairWeight.ToString(WtDecimal);
                txtTotalADScrap.Text = aTotalADScrap.ToString(WtDecimal);
                // The return weight total shows the net sum, and the return quantity shows the
                // pieces sum.
                txtTotalReturnWeight.Text = aTotalNetR.ToString(WtDecimal);
                txtTotalReturnQty.Text = aTotalPcR.ToString("0");
                txtTotalLoss.Text = aTotalLoss.ToString(WtDecimal);

                // CalculateFinal runs last, once every total textbox is filled.
                CalculateFinal();
                return;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Added on 03-Feb-18 for Validate Return
        /// </summary>
        /// <returns></returns>
        private bool ValidateReturn()
        {
            // Checks type, item and unit in that order, showing a message, focusing the first one
            // missing and returning false. Type position 5 is the only type that may be saved
            // without an item.
            if (cmbTypeR.SelectedIndex == -1)
            {
                MessageBox.Show("Please Select Type From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cmbTypeR.Focus();
                return false;
            }
            if (cmbItemNameR.SelectedIndex == -1 && cmbTypeR.SelectedIndex != 5)
            {
                MessageBox.Show("Please Select Item From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cmbItemNameR.Focus();
                return false;
            }
            if (cmbUnitR.SelectedIndex == -1)
            {
                MessageBox.Show("Please Select Unit From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cmbUnitR.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Return-grid counterpart of the issue double-click. gcOrderR shows the line's order,
        /// gcDeleteR removes the line, gcPrintBarcode prints its labels, the pieces column does
        /// nothing, and any other column loads the line into the return entry controls for editing.
        /// Errors are shown in a message box, and the cursor is reset.
        /// </summary>
        private void grdReturn_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                {
                    if (grdReturn.Columns[e.ColumnIndex].Name == "gcOrderR")//ORDER
                    {
                        if (grdReturn.CurrentRow.Cells["gcOrderDetailsR"].Value.ToString() != "")
                        {
                            // With IsOrderFromIssue false, SetReturnOrderLayout shows the
                            // return-side labels (issued and used) and locks the recipe item
                            // fields.
                            IsOrderFromIssue = false;
                            RecipeSrNoReturn = Convert.ToInt32(grdReturn.CurrentRow.Cells["gcRecipeSrNoR"].Value);
                            OrderDetailsReturn = grdReturn.CurrentRow.Cells["gcOrderDetailsR"].Value.ToString();
                            RecipeTypeIDReturn = Convert.ToInt32(grdReturn.CurrentRow.Cells["gcRecipeTypeIDR"].Value);
                            RecipeItemIDReturn = Convert.ToInt64(grdReturn.CurrentRow.Cells["gcRecipeItemIDR"].Value);
                            RecipePcReturn = Convert.ToInt64(grdReturn.CurrentRow.Cells["gcRecipePcR"].Value);
                            RecipeWtReturn = Convert.ToDecimal(grdReturn.CurrentRow.Cells["gcRecipeWtR"].Value);
                            IssueRecipeOnReturn = Convert.ToInt32(grdReturn.CurrentRow.Cells["gcIssueRecipeOnR"].Value);
                            ReturnItemIDReturn = Convert.ToInt64(grdReturn.CurrentRow.Cells["gcReturnItemIDR"].Value);
                            ReturnPcReturn = Convert.ToInt64(grdReturn.CurrentRow.Cells["gcReturnPcR"].Value);
                            ReturnWtReturn = Convert.ToDecimal(grdReturn.CurrentRow.Cells["gcReturnWtR"].Value);
                            ReturnRecipeOnReturn = Convert.ToInt32(grdReturn.CurrentRow.Cells["gcReturnRecipeOnR"].Value);

                            // RecipeTypeIDReturn 0 selects the lot-item radio button; any other
                            // value selects the selected-item one.
                            if (RecipeTypeIDReturn == 0)
                            { rbLotItem.Checked = true; }
                            else
                            { rbSelectedItem.Checked = true; }

                            cmbItemNameOrder.SelectedValue = RecipeItemIDReturn;
                            txtPcOrder.Text = RecipePcReturn.ToString();
                            txtWeightOrder.Text = RecipeWtReturn.ToString();
                            cmbRecipeOn.SelectedIndex = IssueRecipeOnReturn;

                            cmbItemNameOrderReturn.SelectedValue = ReturnItemIDReturn;
                            txtPcOrderReturn.Text = ReturnPcReturn.ToString();
                            txtWeightOrderReturn.Text = ReturnWtReturn.ToString();
                            cmbRecipeOnReturn.SelectedIndex = ReturnRecipeOnReturn;

                            // The layout is set before the order string is rebuilt into the table,
                            // and the panel is then placed like the issue-side one: 900 wide, 20
                            // pixels inside pnlMain's right edge.
                            SetReturnOrderLayout();
                            MakeOrderStingToTable();
                            pnlOrder.Visible = true;
                            pnlOrder.Height = 300;
                            pnlOrder.Width = 900;
                            pnlOrder.Top = 150;
                            pnlOrder.Left = pnlMain.Right - pnlOrder.Width - 20;
                            pnlOrder.BringToFront();

                            // GridIndexOrderIR stores the grid row index of the line whose order
                            // is open.
                            IsEditOrderIR = true;
                            GridIndexOrderIR = e.RowIndex;
                        }
                    }
                    else if (grdReturn.Columns[e.ColumnIndex].Name == "gcDeleteR")
                    {
                        if (MessageBox.Show("Are You Sure, You Want To Delete " + grdReturn.CurrentRow.Cells["gcItemNameR"].Value.ToString() + " ?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        {
                            // As on the issue side, the grid row is mapped to its dtReturn index,
                            // and GridReturnIndex is shifted down or the edit cancelled so it
                            // keeps pointing at the same line.
                            int i = dtReturn.Rows.IndexOf(((DataRowView)grdReturn.Rows[e.RowIndex].DataBoundItem).Row);
                            dtReturn.Rows.RemoveAt(i);
                            if (IsEditReturn && GridReturnIndex == i)
                                IsEditReturn = false;
                            else if (IsEditReturn && GridReturnIndex > i)
                                GridReturnIndex--;
                            grdReturn.DataSource = dtReturn;

                            // The totals and process cost are recalculated from the remaining
                            // rows, which also renumbers them.
                            CalculateTotalReturn();
                            if (dtReturn.Rows.Count == 0)
                            {
                                IsEditReturn = false;
                            }
                        }
                    }
                    else if (grdReturn.Columns[e.ColumnIndex].Name == "gcPrintBarcode")
                    {
                        // The barcode form opens as a dialog for this item, with BillID 0, the
                        // line's pack count as Qty and its quantity per pack.
                        frmRptPrintBarcodeItemWiseSingle frm = new frmRptPrintBarcodeItemWiseSingle();
                        frm.ItemId = Convert.ToInt64(grdReturn.CurrentRow.Cells["gcItemIDR"].Value);
                        frm.BillID = 0;
                        frm.Qty = Convert.ToInt32(grdReturn.CurrentRow.Cells["gcPack"].Value);
                        frm.QtyPerPack = Convert.ToDecimal(grdReturn.CurrentRow.Cells["gcQtyPerPack"].Value);
                        frm.OnTheFly = true;
                        frm.ShowDialog();
                    }
                    else
                    {
                        // Double-clicking the pieces column does nothing.
                        if (grdReturn.Columns[e.ColumnIndex].Name == "gcPcsR") { return; }
                        if (IsEditIssue == false)
                        {
                            long itemId;
                            itemId = Convert.ToInt64(grdReturn.CurrentRow.Cells["gcItemIDR"].Value);
                            // When issue and receipt share one item list, the line's item is added
                            // to DtMetalReturn with zero quantities if it is missing, so the combo
                            // can select it. The combo is then refilled from a copy, keyed by
                            // ItemID.
                            if (IsSameIssueReceipt)
                            {
                                DataRow[] foundRows;
                                foundRows = DtMetalReturn.Select("ItemID = '" + itemId + "'");
                                if (foundRows.Count() == 0)
                                {
                                    DtMetalReturn.Rows.Add(0, grdReturn.CurrentRow.Cells["gcItemNameR"].Value, 0, 0, 0, grdReturn.CurrentRow.Cells["gcItemIDR"].Value);
                                }
                                ComboUtils.FillComboBox(cmbItemNameR, DtMetalReturn.Copy(), true, "MetalFrom", "ItemID");


                            }
                        }
                        dtpDateR.Value = Convert.ToDateTime(grdReturn.CurrentRow.Cells["gcIRDateR"].Value);
                        // The stored return type ID is used directly as the combo position.
                        cmbTypeR.SelectedIndex = Convert.ToInt32(grdReturn.CurrentRow.Cells["gcRetTypeIDR"].Value.ToString());
                        // Type position 3 selects the item by its ISID and keeps the item ID in
                        // txtItemIDR; other types select by item ID and set txtItemIDR to 0.
                        if (cmbTypeR.SelectedIndex == 3)
                        {
                            cmbItemNameR.SelectedValue = Convert.ToInt64(grdReturn.CurrentRow.Cells["gcISIDR"].Value);
                            txtItemIDR.Text = grdReturn.CurrentRow.Cells["gcItemIDR"].Value.ToString();
                        }
                        else
                        {
                            cmbItemNameR.SelectedValue = Convert.ToInt64(grdReturn.CurrentRow.Cells["gcItemIDR"].Value);
                            txtItemIDR.Text = "0";
                        }
                        // The Leave handler sets the layout and recalculates from partly loaded
                        // controls. The stored values written after it then replace whatever it
                        // worked out.
                        cmbItemNameR_Leave(null, null);
                        txtGrossR.Text = NumChecking.GetFormattedValue(grdReturn.CurrentRow.Cells["gcGrossR"].Value, WtDecimal == "0" ? 0 : 3);
                        txtBagWtR.Text = NumChecking.GetFormattedValue(grdReturn.CurrentRow.Cells["gcLessR"].Value, WtDecimal == "0" ? 0 : 3);
                        ReturnLessString = grdReturn.CurrentRow.Cells["gcLessStringR"].Value.ToString();
                        txtNetR.Text = NumChecking.GetFormattedValue(grdReturn.CurrentRow.Cells["gcNetR"].Value, WtDecimal == "0" ? 0 : 3);
                        txtPack.Text = grdReturn.CurrentRow.Cells["gcPack"].Value.ToString();
                        // Pack unit, ghat unit and labour-per are chosen by the IDs stored on the
                        // line.
                        cmbPackUnit.SelectedValue = Convert.ToInt32(grdReturn.CurrentRow.Cells["gcPkgUnitID"].Value.ToString());
                        txtQtyPerPack.Text = grdReturn.CurrentRow.Cells["gcQtyPerPack"].Value.ToString();
                        txtPcR.Text = grdReturn.CurrentRow.Cells["gcPcsR"].Value.ToString();
                        txtAPcR.Text = grdReturn.CurrentRow.Cells["gcAPcsR"].Value.ToString();
                        txtGhatInMgR.Text = grdReturn.CurrentRow.Cells["gcGhatInMLR"].Value.ToString();
                        txtGhatR.Text = grdReturn.CurrentRow.Cells["gcGhatR"].Value.ToString();
                        cmbGhatUnitR.SelectedValue = Convert.ToInt32(grdReturn.CurrentRow.Cells["gcUnitIDR"].Value.ToString());

                        txtLaborR.Text = grdReturn.CurrentRow.Cells["gcLabourR"].Value.ToString();
                        cmbLaborPerR.SelectedValue = Convert.ToInt32(grdReturn.CurrentRow.Cells["gcLabourPerIDR"].Value.ToString());
                        txtAmountR.Text = grdReturn.CurrentRow.Cells["gcAmountR"].Value.ToString();
                        txtCatIDR.Text = grdReturn.CurrentRow.Cells["gcCatIDR"].Value.ToString();

                        cmbUnitR.SelectedValue = Convert.ToInt32(grdReturn.CurrentRow.Cells["gcCostUnitIDR"].Value);

                        // Stock value, stock unit and the multiple-labour string come from the
                        // line rather than the item master, so the line keeps the values it was
                        // saved with.
                        StockValueR = Convert.ToDecimal(grdReturn.CurrentRow.Cells["gcStockValueR"].Value);
                        StockMUIDR = Convert.ToInt32(grdReturn.CurrentRow.Cells["gcStockMUIDR"].Value);
                        MulLabourString = grdReturn.CurrentRow.Cells["gcMulLabourStringR"].Value.ToString();
                        //------------------For Order-------------------------

                        IsOrderFromIssue = false;
                        // The return-side order fields are reloaded from the line even when it has
                        // no order details, replacing anything left from an earlier line.
                        RecipeSrNoReturn = Convert.ToInt32(grdReturn.CurrentRow.Cells["gcRecipeSrNoR"].Value);
                        OrderDetailsReturn = grdReturn.CurrentRow.Cells["gcOrderDetailsR"].Value.ToString();
                        RecipeTypeIDReturn = Convert.ToInt32(grdReturn.CurrentRow.Cells["gcRecipeTypeIDR"].Value);
                        RecipeItemIDReturn = Convert.ToInt64(grdReturn.CurrentRow.Cells["gcRecipeItemIDR"].Value);
                        RecipePcReturn = Convert.ToInt64(grdReturn.CurrentRow.Cells["gcRecipePcR"].Value);
                        RecipeWtReturn = Convert.ToDecimal(grdReturn.CurrentRow.Cells["gcRecipeWtR"].Value);
                        IssueRecipeOnReturn = Convert.ToInt32(grdReturn.CurrentRow.Cells["gcIssueRecipeOnR"].Value);
                        ReturnItemIDReturn = Convert.ToInt64(grdReturn.CurrentRow.Cells["gcReturnItemIDR"].Value);
                        ReturnPcReturn = Convert.ToInt64(grdReturn.CurrentRow.Cells["gcReturnPcR"].Value);
                        ReturnWtReturn = Convert.ToDecimal(grdReturn.CurrentRow.Cells["gcReturnWtR"].Value);
                        ReturnRecipeOnReturn = Convert.ToInt32(grdReturn.CurrentRow.Cells["gcReturnRecipeOnR"].Value);

                        IsEditReturn = true;
                        // GridReturnIndex holds the dtReturn index, matching the adjustment made
                        // on delete.
                        GridReturnIndex = dtReturn.Rows.IndexOf(((DataRowView)grdReturn.Rows[e.RowIndex].DataBoundItem).Row);
                        // A line with a multiple-labour breakdown keeps its labour rate visible
                        // but read-only, and its per-unit choice locked.
                        if (MulLabourString != "")
                        {
                            txtLaborR.Enabled = true;
                            txtLaborR.ReadOnly = true;
                            cmbLaborPerR.Enabled = false;
                        }

                        cmbItemNameR.Focus();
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

        private void SetReturnOrderLayout()
        {
            // The issue-side order controls are visible only when the order was opened from an
            // issue row. These are the lot/selected radio buttons, the return item, pieces, weight
            // and recipe-on fields, and the update, add-issue and load-recipe buttons.
            rbLotItem.Visible = rbSelectedItem.Visible = lblItemNameOrderReturn.Visible = cmbItemNameOrderReturn.Visible = lblPcOrderReturn.Visible = txtPcOrderReturn.Visible = lblWeightOrderReturn.Visible = txtWeightOrderReturn.Visible = lblRecipeOnReturn.Visible = cmbRecipeOnReturn.Visible = btnOrderUpdateAndSave.Visible = btnAddIssueFromOrder.Visible = btnLoadRecipe.Visible = IsOrderFromIssue;
            // From an issue, totals and issue quantities keep their own labels, issue fields are
            // read-only, extra-return columns are hidden, and the recipe item and quantity fields
            // are editable. From a return, the same columns are relabelled as issued and used,
            // used quantities become editable, the extra-return columns and chkAutoExR appear, and
            // the recipe item and quantity fields are locked.
            if (IsOrderFromIssue)
            {
                txtIssuePcO.ReadOnly = true;
                txtIssuePcO.Enabled = false;
                txtIssueWeightO.ReadOnly = true;
                txtIssueWeightO.Enabled = false;
                lblTotalQtyO.Text = "Total Qty";
                lblTotalWeightO.Text = "Total Wt";
                grdOrder.Columns["gcTotalPcO"].HeaderText = "T Qty";
                grdOrder.Columns["gcTotalWeightO"].HeaderText = "T Wt";
                lblIssuePcO.Text = "Iss Qty";
                lblIssueWeightO.Text = "Iss Wt";
                grdOrder.Columns["gcIssuePcO"].HeaderText = "Iss Qty";
                grdOrder.Columns["gcIssueWeightO"].HeaderText = "Iss Wt";
                grdOrder.Columns["gcIssuePcO"].ReadOnly = true;
                grdOrder.Columns["gcIssueWeightO"].ReadOnly = true;
                grdOrder.Columns["gcExRQtyO"].Visible = false;
                grdOrder.Columns["gcExRWtO"].Visible = false;
                // The detail box is narrower when the extra-return columns are hidden.
                txtDetailO.Width = 115;

                cmbItemNameOrder.Enabled = true;
                chkAutoExR.Visible = false;
                cmbCategoryO.Enabled = true;
                cmbItemNameO.Enabled = true;
                txtPcO.Enabled = true;
                txtWeightO.Enabled = true;
                txtPcO.ReadOnly = false;
                txtWeightO.ReadOnly = false;

                grdOrder.Columns["gcPcO"].ReadOnly = false;
                grdOrder.Columns["gcWeightO"].ReadOnly = false;
            }
            else
            {
                txtIssuePcO.ReadOnly = false;
                txtIssuePcO.Enabled = true;
                txtIssueWeightO.ReadOnly = false;
                txtIssueWeightO.Enabled = true;
                lblTotalQtyO.Text = "Iss Qty";
                lblTotalWeightO.Text = "Iss Wt";
                grdOrder.Columns["gcTotalPcO"].HeaderText = "Iss Qty";
                grdOrder.Columns["gcTotalWeightO"].HeaderText = "Iss Wt";
                lblIssuePcO.Text = "Used Qty";
                lblIssueWeightO.Text = "Used Wt";
                grdOrder.Columns["gcIssuePcO"].HeaderText = "Used Qty";
                grdOrder.Columns["gcIssueWeightO"].HeaderText = "Used Wt";
                grdOrder.Columns["gcIssuePcO"].ReadOnly = false;
                grdOrder.Columns["gcIssueWeightO"].ReadOnly = false;
                grdOrder.Columns["gcExRQtyO"].Visible = true;
                grdOrder.Columns["gcExRWtO"].Visible = true;
                txtDetailO.Width = 140;

                cmbItemNameOrder.Enabled = false;
                chkAutoExR.Visible = true;
                cmbCategoryO.Enabled = false;
                cmbItemNameO.Enabled = false;
                txtPcO.Enabled = false;
                txtWeightO.Enabled = false;
                txtPcO.ReadOnly = true;
                txtWeightO.ReadOnly = true;

                grdOrder.Columns["gcPcO"].ReadOnly = true;
                grdOrder.Columns["gcWeightO"].ReadOnly = true;


            }
        }

        #endregion

        //----------- For Kasar Value------------------
        private void txtKasar_Leave(object sender, EventArgs e)
        {
            // Kasar weight is normalised like other weights, with non-numeric text becoming a
            // formatted zero, before the final totals are recalculated.
            if (NumChecking.IsNumeric(((TextBox)sender).Text))
            {
                ((TextBox)sender).Text = CommonFunctions.FormatWt(Convert.ToDecimal(((TextBox)sender).Text), GV.IsMg);
            }
            else
            {
                ((TextBox)sender).Text = CommonFunctions.FormatWt(0, GV.IsMg);
            }
            CalculateFinal();
        }

        //----------- For Vadharo Value------------------
        private void txtVadharo_Leave(object sender, EventArgs e)
        {
            // Vadharo weight goes through the same formatting and then the final recalculation.
            if (NumChecking.IsNumeric(((TextBox)sender).Text))
            {
                ((TextBox)sender).Text = CommonFunctions.FormatWt(Convert.ToDecimal(((TextBox)sender).Text), GV.IsMg);
            }
            else
            {
                ((TextBox)sender).Text = CommonFunctions.FormatWt(0, GV.IsMg);
            }
            CalculateFinal();
        }


        //----------------SEARCH GRID DOUBLE CLICK----------------

        private void grdSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Acts only on real rows. The print and delete columns act on the clicked process
                // without leaving it open; any other column opens it for editing. Errors are shown
                // in a message box.
                if (e.RowIndex >= 0)
                {
                    if (grdSearch.Columns[e.ColumnIndex].Name == "gcPrint")
                    {
                        // ID points at the clicked process only while btnPrint_Click runs and is
                        // then restored, so the entry being edited keeps its ID.
                        long editID = ID;
                        ID = Convert.ToInt64(grdSearch.CurrentRow.Cells["gcProcessID"].Value.ToString());
                        btnPrint_Click(sender, e);
                        ID = editID;
                    }
                    else if (grdSearch.Columns[e.ColumnIndex].Name == "gcDeleteSearch")
                    {
                        // As for print, ID points at the clicked entry only while it is deleted, so
                        // a later save still writes the entry being edited.
                        long editID = ID;
                        ID = Convert.ToInt64(grdSearch.CurrentRow.Cells["gcProcessID"].Value.ToString());

                        // Deleting needs ButtonUserRights[2]. With GV.DblConfDel set, the user
                        // confirms twice; otherwise once.
                        if (ButtonUserRights[2])
                        {
                            if
                           (
                               MessageBox.Show("Are You Sure, You Want To Delete " + grdSearch.CurrentRow.Cells["gcProcessNo"].Value.ToString() + " ?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                                == System.Windows.Forms.DialogResult.Yes
                           )
                            {
                                if (GV.DblConfDel)
                                {
                                    if (MessageBox.Show("Are You Sure, You Want To Delete " + grdSearch.CurrentRow.Cells["gcProcessNo"].Value.ToString() + " ?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                                    {
                                        ProcessNew pr = new ProcessNew();
                                        int statusID;
                                        statusID = Convert.ToInt32(grdSearch.CurrentRow.Cells["gcStatusID"].Value.ToString());

                                        string fullName;
                                        fullName = lblFormCaption.Text + ", Karigar: " + grdSearch.CurrentRow.Cells["gcName"].Value.ToString();

                                        // The row's name and total amount are kept in OldCustomer
                                        // and OldTotalAmount and passed to DeleteProcessNew, along
                                        // with a description built from the form caption and the
                                        // karigar name.
                                        OldCustomer = grdSearch.CurrentRow.Cells["gcName"].Value.ToString();
                                        OldTotalAmount = Convert.ToDecimal(grdSearch.CurrentRow.Cells["gcTotalAmount"].Value.ToString());

                                        pr.DeleteProcessNew(ID, 38, statusID, grdSearch.CurrentRow.Cells["gcProcessNo"].Value.ToString(),
                                            Convert.ToDateTime(grdSearch.CurrentRow.Cells["gcProcessDate"].Value.ToString()), fullName,
                                            OldCustomer, OldTotalAmount, GV.UserFullName, GV.CompanyID);

                                        // The search grid is refreshed so the deleted process
                                        // disappears.
                                        RefreshGrid();

                                        // Without ButtonUserRights[1], Save is disabled after the
                                        // delete.
                                        if (!ButtonUserRights[1]) { btnSave.Enabled = false; }
                                    }
                                }
                                else
                                {
                                    ProcessNew pr = new ProcessNew();
                                    int statusID;
                                    statusID = Convert.ToInt32(grdSearch.CurrentRow.Cells["gcStatusID"].Value.ToString());

                                    string fullName;
                                    fullName = lblFormCaption.Text + ", Karigar: " + grdSearch.CurrentRow.Cells["gcName"].Value.ToString();

                                    OldCustomer = grdSearch.CurrentRow.Cells["gcName"].Value.ToString();
                                    OldTotalAmount = Convert.ToDecimal(grdSearch.CurrentRow.Cells["gcTotalAmount"].Value.ToString());

                                    pr.DeleteProcessNew(ID, 38, statusID, grdSearch.CurrentRow.Cells["gcProcessNo"].Value.ToString(),
                                        Convert.ToDateTime(grdSearch.CurrentRow.Cells["gcProcessDate"].Value.ToString()), fullName,
                                        OldCustomer, OldTotalAmount, GV.UserFullName, GV.CompanyID);

                                    RefreshGrid();

                                    if (!ButtonUserRights[1]) { btnSave.Enabled = false; }
                                }
                            }
                        }
                        // ID is restored whether or not the delete went ahead.
                        ID = editID;
                    }
                    else
                    {
                        // Opening a process clears pnlMain's controls first and then switches ID
                        // for good.
                        FormNavigation.ClearControls(pnlMain.Controls);
                        ID = Convert.ToInt64(grdSearch.CurrentRow.Cells["gcProcessID"].Value.ToString());
                        OldCustomer = grdSearch.CurrentRow.Cells["gcName"].Value.ToString();
                        OldTotalAmount = Convert.ToDecimal(grdSearch.CurrentRow.Cells["gcTotalAmount"].Value.ToString());
                        // The saved net is issue weight minus return weight; for example, 500 -
                        // 480 gives 20.
                        OldTotalNet = Convert.ToDecimal(grdSearch.CurrentRow.Cells["gcTotalIssueWt"].Value.ToString()) - Convert.ToDecimal(grdSearch.CurrentRow.Cells["gcTotalRetWt"].Value.ToString());

                        // FillControls loads the process into the cleared controls using the new
                        // ID.
                        FillControls();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
        }

        //---Added on 08/03/2017--
        private void txtIssueWtPerBagsLess_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Filters keystrokes through NumChecking with a decimal limit of 3, the same 3 places
            // used when weights are formatted.
            NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 3);
        }

        //---Added on 08/03/2017--
        private void txtReturnWtPerBagsLess_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The per-bag less weight on the return side uses the same 3-place keystroke filter.
            NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 3);
        }
    }
}
