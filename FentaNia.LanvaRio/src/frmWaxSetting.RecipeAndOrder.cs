/*
 * Drives the recipe and order panels of the wax-setting form: event handlers push edits from the
 * item-stock picker, the recipe grid (grdRecipe) and the order grid (grdOrder) into shared form
 * state. Two flags steer most paths. OrderToIssue picks between the filtered recipe table dtFilter
 * and the issued-stock table dtOrderToIssue. IsOrderFromIssue picks whether dtOrder rows receive
 * TotalWeight/TotalPc or IssueWeight/IssuePc, and whether loaded stock-conversion values go to the
 * Issue or the Return fields. Every per-row total comes from CalculateTotalWeightAndPcInOrder, fed
 * the order pieces, order weight and cmbRecipeOn index, so a change to any of those needs a pass
 * over dtOrder; Alt+W or Alt+Q opens frmRecipeCalC to convert pieces and weight.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FentaNiaLib.Utilities;
using FentaNia.BLL;
using FentaNia.BOProperties;
using Newtonsoft.Json;
using ProcessNew = FentaNia.BLL.ProcessNew;
using ProcessRecipe = FentaNia.BLL.ProcessRecipe;
using ProcessRecipeDetail = FentaNia.BLL.ProcessRecipeDetail;

namespace FentaNia.LanvaRio
{
    public partial class frmWaxSetting : Form
    {
        /// <summary>
        /// Outside order-to-issue mode the recipe filter is applied; in that mode dtOrderToIssue is
        /// rebuilt from the DtMetal rows for the chosen item and bound to grdRecipe.
        /// </summary>
        private void cmbItemStock_Leave(object sender, EventArgs e)
        {
            if (!OrderToIssue)
            {
                ReceipeItemFilter();
            }
            else
            {
                // A null SelectedValue converts to 0, so the filter then matches only rows whose
                // ItemID is 0.
                long ItemID = Convert.ToInt64(cmbItemStock.SelectedValue);
                // The view wraps DtMetal itself; RowFilter only hides rows, and ToTable below
                // gives a separate table holding just the matches.
                DataView dv = new DataView(DtMetal);
                string expression = "(ItemID =  " + ItemID.ToString() + ")";
                dv.RowFilter = expression;
                DataTable dtFilterSelect = dv.ToTable();
                // Cleared before filling, so leaving the combo again replaces the rows rather than
                // adding a second set.
                dtOrderToIssue.Rows.Clear();
                if (dtFilterSelect.Rows.Count > 0)
                {
                    for (int i = 0; i < dtFilterSelect.Rows.Count; i++)
                    {
                        DataRow drow = dtOrderToIssue.NewRow();
                        // New rows start unticked, so nothing counts toward the totals until the
                        // user clicks gcChk.
                        drow["IsActive"] = 0;
                        drow["ISID"] = dtFilterSelect.Rows[i]["ISID"];
                        drow["ItemID"] = dtFilterSelect.Rows[i]["ItemID"];
                        // The display name comes from the MetalFrom column, not from an item-name
                        // column.
                        drow["ItemName"] = dtFilterSelect.Rows[i]["MetalFrom"];
                        drow["Gross"] = dtFilterSelect.Rows[i]["Gross"];
                        drow["Pcs"] = dtFilterSelect.Rows[i]["Pcs"];
                        drow["Less"] = dtFilterSelect.Rows[i]["Less"];
                        drow["CatID"] = dtFilterSelect.Rows[i]["CatID"];
                        // Used weight and quantity start as the stock row's full Gross and Pcs;
                        // the user narrows them in the grid.
                        drow["UsedWeight"] = dtFilterSelect.Rows[i]["Gross"];
                        drow["UsedQty"] = dtFilterSelect.Rows[i]["Pcs"];
                        drow["Color"] = "G";
                        drow["UnitID"] = 1;
                        dtOrderToIssue.Rows.Add(drow);
                    }
                }
                grdRecipe.DataSource = dtOrderToIssue;
            }
        }
        /// <summary>
        /// Only clicks in the gcChk column do anything; each click flips IsActive between 0 and 1
        /// and recomputes the totals for the active mode.
        /// </summary>
        private void grdRecipe_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && grdRecipe.Columns[e.ColumnIndex].Name == "gcChk")
            {
                if (!OrderToIssue)
                {
                    // The grid row index is used directly as the dtFilter row index; these line up
                    // because the grid shows dtFilter itself.
                    dtFilter.Rows[e.RowIndex]["IsActive"] = Convert.ToBoolean(dtFilter.Rows[e.RowIndex]["IsActive"]) == true ? 0 : 1;
                    // The grid is bound to the dtFilter field itself, so the flipped value shows and
                    // later edits in the grid reach that table.
                    grdRecipe.DataSource = dtFilter;
                    CalculateTotalRecipe();
                }
                else
                {
                    // In order-to-issue mode the grid is bound to dtOrderToIssue itself, so the
                    // flip shows without a rebind.
                    dtOrderToIssue.Rows[e.RowIndex]["IsActive"] = Convert.ToBoolean(dtOrderToIssue.Rows[e.RowIndex]["IsActive"]) == true ? 0 : 1;
                    CalculateTotalRecipeForOrderToIssue();
                }
            }
        }
        /// <summary>
        /// Keeps a row's used quantity and gross in the same ratio as the required quantity to the
        /// required weight, then recomputes totals.
        /// </summary>
        private void grdRecipe_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                {

                    // Both labels must hold numbers; a conversion failure drops to the catch and
                    // is shown as a message.
                    decimal ReqWeight = Convert.ToDecimal(lblReqWtText.Text.Trim());
                    Int64 ReqQty = Convert.ToInt64(lblReqQtyText.Text.Trim());
                    // When either requirement is zero, no cross-conversion happens and only the
                    // totals are refreshed.
                    if (ReqQty > 0 && ReqWeight > 0)
                    {
                        // Example: ReqWeight 12.5 and ReqQty 50; entering UsedQty 20 sets gross to
                        // 12.5 × 20 / 50 = 5.
                        if (grdRecipe.Columns[e.ColumnIndex].Name == "gcUsedQty")
                        {
                            grdRecipe.CurrentRow.Cells["gcGross1"].Value = ReqQty == 0 ? 0 : ReqWeight * Convert.ToDecimal(grdRecipe.CurrentRow.Cells["gcUsedQty"].Value) / ReqQty;
                        }
                        else
                        {
                            grdRecipe.CurrentRow.Cells["gcUsedQty"].Value = ReqWeight == 0 ? 0 : ReqQty * Convert.ToDecimal(grdRecipe.CurrentRow.Cells["gcGross1"].Value) / ReqWeight;
                        }
                    }
                    if (!OrderToIssue)
                    {
                        CalculateTotalRecipe();
                    }
                    else
                    {
                        CalculateTotalRecipeForOrderToIssue();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                // Runs on success and failure alike, so the cursor is always reset.
                this.Cursor = Cursors.Arrow;
            }
        }
        /// <summary>
        /// Commits the stock panel: the recipe goes to detail first, then in order-to-issue mode,
        /// when not editing, the detail row is added.
        /// </summary>
        private void btnItemStockSaveAndClose_Click(object sender, EventArgs e)
        {
            AddRecipeToDetail();
            if (OrderToIssue && !IsEditOrder)
            {
                btnAddDetail_Click(null, null);
            }
            // The flags are cleared only after both calls, so those calls still see the mode that
            // was active.
            IsEditOrder = false;
            pnlReceipe.Visible = false;
            OrderToIssue = false;
            btnIssuePopup.Visible = true;
            cmbItemStock.Enabled = true;
        }
        /// <summary>
        /// Pack count, pack unit and quantity per pack each recompute the total quantity when focus
        /// leaves them.
        /// </summary>
        private void txtPack_Leave(object sender, EventArgs e)
        {
            CalTotalQty();
        }
        private void cmbPackUnit_Leave(object sender, EventArgs e)
        {
            CalTotalQty();
        }
        private void txtQtyPerPack_Leave(object sender, EventArgs e)
        {
            CalTotalQty();
        }
        /// <summary>
        /// The weight and multiplier boxes share one key filter, called with the box's current text
        /// and 3.
        /// </summary>
        private void txtWeightO_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox textBox = (sender as TextBox);
            NumChecking.HandleKeyPressForFloatDecimal(textBox, e, textBox.Text, 3);
        }
        private void txtMultiplierO_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox textBox = (sender as TextBox);
            NumChecking.HandleKeyPressForFloatDecimal(textBox, e, textBox.Text, 3);
        }
        /// <summary>
        /// Recomputes the totals for the single recipe line being entered from the order pieces and
        /// weight, this line's pieces and weight, and the recipe-on index.
        /// </summary>
        private void txtPcO_Leave(object sender, EventArgs e)
        {
            string TotWt;
            string TotPc;
            CalculateTotalWeightAndPcInOrder(txtPcOrder.Text, txtWeightOrder.Text, txtPcO.Text, txtWeightO.Text, cmbRecipeOn.SelectedIndex, out TotWt, out TotPc);
            txtTotalWeightO.Text = TotWt;
            txtTotalPcO.Text = TotPc;
        }
        /// <summary>
        /// With rows already in dtOrder, only their totals are recomputed; otherwise the saved
        /// recipe for the order item is loaded and each detail row goes through the input boxes
        /// into btnAddDetail_Click.
        /// </summary>
        private void btnLoadRecipe_Click(object sender, EventArgs e)
        {
            if (dtOrder.Rows.Count > 0)
            {
                for (int i = 0; i < dtOrder.Rows.Count; i++)
                {
                    string TotWt; string TotPc;
                    CalculateTotalWeightAndPcInOrder(txtPcOrder.Text, txtWeightOrder.Text, dtOrder.Rows[i]["Pc"].ToString(), dtOrder.Rows[i]["Weight"].ToString(), cmbRecipeOn.SelectedIndex, out TotWt, out TotPc);
                    dtOrder.Rows[i]["TotalWeight"] = TotWt;
                    dtOrder.Rows[i]["TotalPc"] = TotPc;
                }
            }
            else
            {
                // An unselected order item is passed as 0; the loop below reads recipe rows from
                // the second table of the result.
                DsProcessRecipe = new ProcessNew().GetItemStockListForProcessNew(0, GV.CompanyID, ProcessTypeID,
                    Convert.ToInt64(cmbItemNameOrder.SelectedIndex < 0 ? 0 : cmbItemNameOrder.SelectedValue), GV.ParentCompID, 0, 0, 0);
                if (DsProcessRecipe.Tables.Count > 0)
                {
                    for (int i = 0; i < DsProcessRecipe.Tables[1].Rows.Count; i++)
                    {
                        // UnitID is used as the combo index, which matches SaveOrUpdateRecipe
                        // saving cmbRecipeOn.SelectedIndex as UnitID.
                        cmbRecipeOn.SelectedIndex = Convert.ToInt32(DsProcessRecipe.Tables[1].Rows[i]["UnitID"].ToString());
                        cmbRecipeOnReturn.SelectedIndex = Convert.ToInt32(DsProcessRecipe.Tables[1].Rows[i]["UnitID"].ToString());
                        cmbItemNameO.SelectedValue = Convert.ToInt64(DsProcessRecipe.Tables[1].Rows[i]["ItemID"]);
                        txtPcO.Text = DsProcessRecipe.Tables[1].Rows[i]["UsedQty"].ToString();
                        txtWeightO.Text = DsProcessRecipe.Tables[1].Rows[i]["UsedWeight"].ToString();
                        string TotWt; string TotPc;
                        CalculateTotalWeightAndPcInOrder(txtPcOrder.Text, txtWeightOrder.Text, txtPcO.Text, txtWeightO.Text, cmbRecipeOn.SelectedIndex, out TotWt, out TotPc);
                        txtTotalWeightO.Text = TotWt;
                        txtTotalPcO.Text = TotPc;
                        txtDetailO.Text = DsProcessRecipe.Tables[1].Rows[i]["Remark"].ToString();
                        // The mode decides which set of conversion fields receives the row's stock
                        // values. On the return path the line is a new order row (this branch runs
                        // only while the order table is empty): it starts with no extra return and
                        // takes the auto flag as the box stands, as a line added by hand does.
                        if (IsOrderFromIssue)
                        {
                            QtyStockCIssue = Convert.ToInt64(DsProcessRecipe.Tables[1].Rows[i]["QtyStockC"].ToString());
                            WeightStockCIssue = Convert.ToDecimal(DsProcessRecipe.Tables[1].Rows[i]["WeightStockC"].ToString());
                            WtPerQtyIDIssue = Convert.ToInt32(DsProcessRecipe.Tables[1].Rows[i]["WtPerQtyID"].ToString());
                            WtPerQtyIssue = Convert.ToDecimal(DsProcessRecipe.Tables[1].Rows[i]["WtPerQty"].ToString());
                        }
                        else
                        {
                            QtyStockCReturn = Convert.ToInt64(DsProcessRecipe.Tables[1].Rows[i]["QtyStockC"].ToString());
                            WeightStockCReturn = Convert.ToDecimal(DsProcessRecipe.Tables[1].Rows[i]["WeightStockC"].ToString());
                            WtPerQtyIDReturn = Convert.ToInt32(DsProcessRecipe.Tables[1].Rows[i]["WtPerQtyID"].ToString());
                            WtPerQtyReturn = Convert.ToDecimal(DsProcessRecipe.Tables[1].Rows[i]["WtPerQty"].ToString());
                            ExRQtyReturn = 0;
                            ExRWtReturn = 0;
                        }
                        // Called once per recipe row, after every input box for that row is
                        // filled, because it reads those boxes.
                        btnAddDetail_Click(null, null);
                    }
                }
            }
        }
        /// <summary>
        /// Autocomplete runs only when the combo has text.
        /// </summary>
        private void cmbCategory_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
        }
        /// <summary>
        /// Both radio buttons raise CheckedChanged on a switch, so the fill below runs twice; it
        /// gives the same result each time.
        /// </summary>
        private void rbLotItem_CheckedChanged(object sender, EventArgs e)
        {
            DetailsByLotOrIssuedItem();
        }
        private void rbSelectedItem_CheckedChanged(object sender, EventArgs e)
        {
            DetailsByLotOrIssuedItem();
        }
        /// <summary>
        /// Lot mode copies the new lot's item, pieces and weight into the order fields; issued-item
        /// mode copies the issued pieces and net weight and leaves the order item unchanged.
        /// </summary>
        private void DetailsByLotOrIssuedItem()
        {
            if (rbLotItem.Checked)
            {
                cmbItemNameOrder.SelectedValue = Convert.ToInt64(cmbItemNameNewLot.SelectedIndex < 0 ? 0 : cmbItemNameNewLot.SelectedValue);
                txtPcOrder.Text = txtQtyLotNew.Text;
                txtWeightOrder.Text = txtWeightLotNew.Text;
            }
            else
            {
                txtPcOrder.Text = txtPcI.Text;
                txtWeightOrder.Text = txtNetI.Text;
            }
        }
        private void btnOrderUpdateAndSave_Click(object sender, EventArgs e)
        {
            SaveOrUpdateRecipe();
        }
        /// <summary>
        /// Saves the order grid as a recipe for the selected order item, one detail per grid row,
        /// then closes via SaveAndClose.
        /// </summary>
        private void SaveOrUpdateRecipe()
        {
            // With no item selected this returns before anything is built or saved.
            if (Convert.ToInt64(cmbItemNameOrder.SelectedIndex < 0 ? 0 : cmbItemNameOrder.SelectedValue) == 0)
            {
                MessageBox.Show("Recipe Item Not Found", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            ProcessRecipe objM = new ProcessRecipe();
            // Header and detail rows all go out with PRID 0.
            objM.PRID = 0;
            objM.ItemID = Convert.ToInt64(cmbItemNameOrder.SelectedIndex < 0 ? 0 : cmbItemNameOrder.SelectedValue);
            objM.IsActive = true;
            objM.CompID = GV.CompanyID;
            // The recipe-on combo index is stored as the unit, which btnLoadRecipe_Click reads
            // back as a SelectedIndex.
            objM.UnitID = cmbRecipeOn.SelectedIndex;
            List<ProcessRecipeDetail> objMD = new List<ProcessRecipeDetail>();
            for (int i = 0; i < grdOrder.Rows.Count; i++)
            {
                ProcessRecipeDetail objRD = new ProcessRecipeDetail();
                objRD.PRID = 0;
                objRD.ProcessID = ProcessTypeID;
                objRD.IRTypeID = 0;
                objRD.ItemID = Convert.ToInt64(grdOrder.Rows[i].Cells["gcItemIDO"].Value);
                objRD.Weight = Convert.ToDecimal(grdOrder.Rows[i].Cells["gcWeightO"].Value);
                objRD.Pc = Convert.ToInt64(grdOrder.Rows[i].Cells["gcPcO"].Value);
                // An empty remark cell is saved as an empty string rather than null.
                objRD.Remark = grdOrder.Rows[i].Cells["gcDetailO"].Value == null ? "" : grdOrder.Rows[i].Cells["gcDetailO"].Value.ToString();
                // The stock-conversion columns carry the values set through frmRecipeCalC, so a
                // reloaded recipe restores them.
                objRD.QtyStockC = Convert.ToInt64(grdOrder.Rows[i].Cells["gcQtyStockCO"].Value);
                objRD.WeightStockC = Convert.ToDecimal(grdOrder.Rows[i].Cells["gcWeightStockCO"].Value);
                objRD.WtPerQtyID = Convert.ToInt32(grdOrder.Rows[i].Cells["gcWtPerQtyIDO"].Value);
                objRD.WtPerQty = Convert.ToDecimal(grdOrder.Rows[i].Cells["gcWtPerQtyO"].Value);
                objMD.Add(objRD);
            }
            string JSON = JsonConvert.SerializeObject(objMD);
            objM.SaveRecord(objMD);
            SaveAndClose();
        }
        /// <summary>
        /// Refills the recipe item list for the chosen category, passing "0" when no category is
        /// selected.
        /// </summary>
        private void cmbCategoryO_Leave(object sender, EventArgs e)
        {
            ComboUtils.FillComboBox(cmbItemNameO, GM.GetItemListByCatIDs(1, (cmbCategoryO.SelectedIndex < 0 ? 0 : cmbCategoryO.SelectedValue).ToString(), "", -1), true, "ItemName", "ItemID");
        }
        /// <summary>
        /// Every column except the free-text gcDetailO is numeric, so bad input there gets a
        /// digits-only message.
        /// </summary>
        private void grdOrder_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            if (grdOrder.Columns[e.ColumnIndex].Name != "gcDetailO")
            {
                MessageBox.Show("Please Enter Only Digits", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Only in issue mode, recomputes TotalWeight and TotalPc for every order row; e is not
        /// read, so grdOrder_KeyUp calls it with nulls.
        /// </summary>
        private void grdOrder_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (IsOrderFromIssue)
            {
                for (int i = 0; i < dtOrder.Rows.Count; i++)
                {
                    string TotWt; string TotPc;
                    CalculateTotalWeightAndPcInOrder(txtPcOrder.Text, txtWeightOrder.Text, dtOrder.Rows[i]["Pc"].ToString(), dtOrder.Rows[i]["Weight"].ToString(), cmbRecipeOn.SelectedIndex, out TotWt, out TotPc);
                    dtOrder.Rows[i]["TotalWeight"] = TotWt;
                    dtOrder.Rows[i]["TotalPc"] = TotPc;
                }
            }
        }
        /// <summary>
        /// Only the two numeric recipe columns report bad input.
        /// </summary>
        private void grdRecipe_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            if (grdRecipe.Columns[e.ColumnIndex].Name == "gcGross1" || grdRecipe.Columns[e.ColumnIndex].Name == "gcUsedQty")
            {
                MessageBox.Show("Please Enter Only Digits", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        private void cmbItemNameOrderReturn_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
        }
        /// <summary>
        /// Changing the order pieces rescales every order row.
        /// </summary>
        private void txtPcOrder_Leave(object sender, EventArgs e)
        {
            RecalculateOrder();
        }
        /// <summary>
        /// In issue mode each row gets its scaled totals; in return mode the same figures become
        /// the issue values, and rows marked AutoExR get extra return = total − issue.
        /// </summary>
        private void RecalculateOrder()
        {
            if (dtOrder.Rows.Count > 0)
            {
                for (int i = 0; i < dtOrder.Rows.Count; i++)
                {
                    string TotWt; string TotPc;
                    CalculateTotalWeightAndPcInOrder(txtPcOrder.Text, txtWeightOrder.Text, dtOrder.Rows[i]["Pc"].ToString(), dtOrder.Rows[i]["Weight"].ToString(), cmbRecipeOn.SelectedIndex, out TotWt, out TotPc);
                    if (IsOrderFromIssue)
                    {
                        dtOrder.Rows[i]["TotalWeight"] = TotWt;
                        dtOrder.Rows[i]["TotalPc"] = TotPc;
                    }
                    else
                    {
                        dtOrder.Rows[i]["IssueWeight"] = TotWt;
                        dtOrder.Rows[i]["IssuePc"] = TotPc;
                        // Example: TotalPc 120 and IssuePc 100 give ExRQty 20; TotalWeight 30.5
                        // and IssueWeight 25 give ExRWt 5.5. A larger issue gives a negative
                        // result, as nothing limits it.
                        if (Convert.ToInt32(dtOrder.Rows[i]["AutoExR"]) == 1)
                        {
                            dtOrder.Rows[i]["ExRQty"] = Convert.ToInt64(dtOrder.Rows[i]["TotalPc"]) - Convert.ToInt64(dtOrder.Rows[i]["IssuePc"]);
                            dtOrder.Rows[i]["ExRWt"] = Convert.ToDecimal(dtOrder.Rows[i]["TotalWeight"]) - Convert.ToDecimal(dtOrder.Rows[i]["IssueWeight"]);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Runs on the weight box's Layout event and writes TotalWeight/TotalPc only when
        /// IsOrderFromIssue is set.
        /// </summary>
        private void txtWeightOrder_Layout(object sender, LayoutEventArgs e)
        {
            if (IsOrderFromIssue && dtOrder.Rows.Count > 0)
            {
                for (int i = 0; i < dtOrder.Rows.Count; i++)
                {
                    string TotWt; string TotPc;
                    CalculateTotalWeightAndPcInOrder(txtPcOrder.Text, txtWeightOrder.Text, dtOrder.Rows[i]["Pc"].ToString(), dtOrder.Rows[i]["Weight"].ToString(), cmbRecipeOn.SelectedIndex, out TotWt, out TotPc);
                    dtOrder.Rows[i]["TotalWeight"] = TotWt;
                    dtOrder.Rows[i]["TotalPc"] = TotPc;
                }
            }
        }
        /// <summary>
        /// A different recipe-on unit changes how every row scales, so all rows are recomputed.
        /// </summary>
        private void cmbRecipeOn_Leave(object sender, EventArgs e)
        {
            RecalculateOrder();
        }
        /// <summary>
        /// Alt+F fills pieces from the issued gross weight; the conversion gets quantity 0, the
        /// weight and final argument 0.
        /// </summary>
        private void txtPcI_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Alt && e.KeyCode == Keys.F)
            {
                // Empty boxes count as 0, and the conversion is skipped unless item and weight are
                // both non-zero.
                long ItemID = Convert.ToInt64(txtItemIDI.Text.Trim() == "" ? "0" : txtItemIDI.Text.Trim());
                Decimal Weight = Convert.ToDecimal(txtGrossI.Text.Trim() == "" ? "0" : txtGrossI.Text.Trim());
                if (ItemID != 0 && Weight != 0)
                {
                    // Format "0" drops decimals, so 12.6 shows as 13.
                    txtPcI.Text = GM.GetStockCovertionByItemID(ItemID, 0, Weight, 0).ToString("0");
                }
            }
        }
        /// <summary>
        /// Reverse of txtPcI_KeyUp: Alt+F fills gross from pieces, passing quantity, weight 0 and
        /// final argument 1; the result is shown in the company's weight format (WtDecimal).
        /// </summary>
        private void txtGrossI_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Alt && e.KeyCode == Keys.F)
            {
                long ItemID = Convert.ToInt64(txtItemIDI.Text.Trim() == "" ? "0" : txtItemIDI.Text.Trim());
                long Qty = Convert.ToInt64(txtPcI.Text.Trim() == "" ? "0" : txtPcI.Text.Trim());
                if (ItemID != 0 && Qty != 0)
                {
                    txtGrossI.Text = GM.GetStockCovertionByItemID(ItemID, Qty, 0, 1).ToString(WtDecimal);
                }
            }
        }
        private void cmbItemNameOrder_Leave(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Hides the stock save button and opens the order-to-issue panel for the recipe line's
        /// item, total weight and total pieces.
        /// </summary>
        private void btnAddIssueFromOrder_Click(object sender, EventArgs e)
        {
            btnItemStockSave.Visible = false;
            SetOrderToIssuePanel(Convert.ToInt64(cmbItemNameO.SelectedIndex < 0 ? 0 : cmbItemNameO.SelectedValue), txtTotalWeightO.Text.Trim(), txtTotalPcO.Text.Trim());
        }
        /// <summary>
        /// &amp;&amp; binds tighter than ||, so this is Alt+W or Alt+Q.
        /// </summary>
        private void txtPcO_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Alt && e.KeyCode == Keys.W || e.Alt && e.KeyCode == Keys.Q)
            {
                // The calculator needs an item, so focus goes back to the item list instead.
                if (cmbItemNameO.SelectedIndex < 0)
                {
                    MessageBox.Show("Please Select Item From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    cmbItemNameO.Focus();
                    return;
                }
                frmRecipeCalC objRC = new frmRecipeCalC();
                objRC.ItemID = Convert.ToInt64(cmbItemNameO.SelectedIndex < 0 ? 0 : cmbItemNameO.SelectedValue);
                objRC.QtyStockC = QtyStockCIssue;
                objRC.WeightStockC = WeightStockCIssue;
                // Pieces 0 gives 1; otherwise weight 0 gives 0; otherwise the stored
                // WtPerQtyIDIssue. Example: 0 pcs and 2.5 wt give 1, 10 pcs and 0 wt give 0.
                objRC.WtPerQtyID = Convert.ToInt64(txtPcO.Text.Trim() == "" ? "0" : txtPcO.Text.Trim()) == 0 ? 1 : (Convert.ToDecimal(txtWeightO.Text.Trim() == "" ? "0" : txtWeightO.Text.Trim()) == 0 ? 0 : WtPerQtyIDIssue);
                objRC.Qty = Convert.ToInt64(txtPcO.Text.Trim() == "" ? "0" : txtPcO.Text.Trim());
                objRC.Weight = Convert.ToDecimal(txtWeightO.Text.Trim() == "" ? "0" : txtWeightO.Text.Trim());
                // The dialog is modal, so the values below are read only after it closes.
                objRC.ShowDialog();
                // Results are taken only when the dialog sets IsReturn; it is reset after reading.
                if (objRC.IsReturn)
                {
                    objRC.IsReturn = false;
                    QtyStockCIssue = objRC.QtyStockC;
                    WeightStockCIssue = objRC.WeightStockC;
                    WtPerQtyIDIssue = objRC.WtPerQtyID;
                    WtPerQtyIssue = objRC.WtPerQty;
                    txtPcO.Text = objRC.Qty.ToString();
                    txtWeightO.Text = objRC.Weight.ToString();
                }
            }
        }
        /// <summary>
        /// Same as txtPcO_KeyUp for the weight box; both always use the Issue conversion fields,
        /// even in return mode.
        /// </summary>
        private void txtWeightO_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Alt && e.KeyCode == Keys.W || e.Alt && e.KeyCode == Keys.Q)
            {
                if (cmbItemNameO.SelectedIndex < 0)
                {
                    MessageBox.Show("Please Select Item From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    cmbItemNameO.Focus();
                    return;
                }
                frmRecipeCalC objRC = new frmRecipeCalC();
                objRC.ItemID = Convert.ToInt64(cmbItemNameO.SelectedIndex < 0 ? 0 : cmbItemNameO.SelectedValue);
                objRC.QtyStockC = QtyStockCIssue;
                objRC.WeightStockC = WeightStockCIssue;
                objRC.WtPerQtyID = Convert.ToInt64(txtPcO.Text.Trim() == "" ? "0" : txtPcO.Text.Trim()) == 0 ? 1 : (Convert.ToDecimal(txtWeightO.Text.Trim() == "" ? "0" : txtWeightO.Text.Trim()) == 0 ? 0 : WtPerQtyIDIssue);
                objRC.Qty = Convert.ToInt64(txtPcO.Text.Trim() == "" ? "0" : txtPcO.Text.Trim());
                objRC.Weight = Convert.ToDecimal(txtWeightO.Text.Trim() == "" ? "0" : txtWeightO.Text.Trim());
                objRC.ShowDialog();
                if (objRC.IsReturn)
                {
                    objRC.IsReturn = false;
                    QtyStockCIssue = objRC.QtyStockC;
                    WeightStockCIssue = objRC.WeightStockC;
                    WtPerQtyIDIssue = objRC.WtPerQtyID;
                    WtPerQtyIssue = objRC.WtPerQty;
                    txtPcO.Text = objRC.Qty.ToString();
                    txtWeightO.Text = objRC.Weight.ToString();
                }
            }
        }
        /// <summary>
        /// Issue mode only: runs the calculator on the current order row, feeding it that row's
        /// cells and writing results back into them.
        /// </summary>
        private void grdOrder_KeyUp(object sender, KeyEventArgs e)
        {
            if (IsOrderFromIssue)
            {
                if (e.Alt && e.KeyCode == Keys.W || e.Alt && e.KeyCode == Keys.Q)
                {
                    frmRecipeCalC objRC = new frmRecipeCalC();
                    objRC.ItemID = Convert.ToInt64(grdOrder.CurrentRow.Cells["gcItemIDO"].Value.ToString());
                    objRC.QtyStockC = Convert.ToInt64(grdOrder.CurrentRow.Cells["gcQtyStockCO"].Value.ToString());
                    objRC.WeightStockC = Convert.ToDecimal(grdOrder.CurrentRow.Cells["gcWeightStockCO"].Value.ToString());
                    // Same rule as the input boxes: pieces 0 gives 1, weight 0 gives 0, otherwise
                    // the row's stored WtPerQtyID.
                    objRC.WtPerQtyID = Convert.ToInt64(grdOrder.CurrentRow.Cells["gcPcO"].Value.ToString()) == 0 ? 1 : (Convert.ToDecimal(grdOrder.CurrentRow.Cells["gcWeightO"].Value.ToString()) == 0 ? 0 : Convert.ToInt32(grdOrder.CurrentRow.Cells["gcWtPerQtyIDO"].Value.ToString()));
                    objRC.Qty = Convert.ToInt64(grdOrder.CurrentRow.Cells["gcPcO"].Value.ToString());
                    objRC.Weight = Convert.ToDecimal(grdOrder.CurrentRow.Cells["gcWeightO"].Value.ToString());
                    objRC.ShowDialog();
                    if (objRC.IsReturn)
                    {
                        objRC.IsReturn = false;
                        grdOrder.CurrentRow.Cells["gcQtyStockCO"].Value = objRC.QtyStockC;
                        grdOrder.CurrentRow.Cells["gcWeightStockCO"].Value = objRC.WeightStockC;
                        grdOrder.CurrentRow.Cells["gcWtPerQtyIDO"].Value = objRC.WtPerQtyID;
                        grdOrder.CurrentRow.Cells["gcWtPerQtyO"].Value = objRC.WtPerQty;
                        grdOrder.CurrentRow.Cells["gcPcO"].Value = objRC.Qty.ToString();
                        grdOrder.CurrentRow.Cells["gcWeightO"].Value = objRC.Weight.ToString();
                    }
                    // Row totals are recomputed whether or not the dialog returned values.
                    grdOrder_CellEndEdit(null, null);
                }
            }
        }
        private void grdRecipe_KeyUp(object sender, KeyEventArgs e)
        {

        }
        /// <summary>
        /// Toggles the order panel for a return; it opens only when OrderDetailsReturn holds text,
        /// otherwise nothing happens.
        /// </summary>
        private void btnAddRecipeR_Click(object sender, EventArgs e)
        {
            if (pnlOrder.Visible)
            {
                pnlOrder.Visible = false;
            }
            else
            {
                if (OrderDetailsReturn != "")
                {
                    // Set first, so every recalculation below takes the return branch.
                    IsOrderFromIssue = false;
                    // Checking this radio runs DetailsByLotOrIssuedItem, which copies issued
                    // figures into the order boxes; the next two lines then overwrite them with
                    // the return pieces and net weight, so they must stay after it.
                    rbSelectedItem.Checked = true;
                    cmbItemNameOrder.SelectedValue = RecipeItemIDReturn;
                    txtPcOrder.Text = txtPcR.Text.Trim();
                    txtWeightOrder.Text = txtNetR.Text.Trim();
                    cmbRecipeOn.SelectedIndex = IssueRecipeOnReturn;
                    cmbItemNameOrderReturn.SelectedValue = ReturnItemIDReturn;
                    txtPcOrderReturn.Text = ReturnPcReturn.ToString();
                    txtWeightOrderReturn.Text = ReturnWtReturn.ToString();
                    cmbRecipeOnReturn.SelectedIndex = ReturnRecipeOnReturn;
                    SetReturnOrderLayout();
                    // The order table is built before recalculating, so RecalculateOrder has rows
                    // to work on.
                    MakeOrderStingToTable();
                    pnlOrder.Visible = true;
                    pnlOrder.Height = 300;
                    pnlOrder.Width = 900;
                    pnlOrder.Top = 150;
                    // The panel's right edge sits 20 pixels inside pnlMain's right edge.
                    pnlOrder.Left = pnlMain.Right - pnlOrder.Width - 20;
                    pnlOrder.BringToFront();
                    // Runs last, so every row gets its issue figures and, when AutoExR is set, its
                    // extra-return values for the current inputs.
                    RecalculateOrder();
                }
            }
        }
    }
}
