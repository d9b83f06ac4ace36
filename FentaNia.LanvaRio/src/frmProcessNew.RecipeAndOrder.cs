/*
 * Event handlers for the process form's recipe, order and issue panels. They move values between
 * text boxes, combo boxes and the three working tables: dtFilter for recipe mode, dtOrderToIssue
 * for order-to-issue mode, and dtOrder for the order grid. Two shared flags pick the branch in
 * most handlers: OrderToIssue chooses between recipe-grid mode and order-to-issue mode, and
 * IsOrderFromIssue chooses whether order totals are written as issue totals or as return issue
 * figures. Per-item stock conversion values are kept in separate Issue and Return field sets,
 * filled from a loaded recipe or from the calculator dialog. btnAddDetail_Click is also called
 * directly with null arguments to add rows from code.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNiaLib.Utilities;
using Newtonsoft.Json;

namespace FentaNia.LanvaRio
{
    public partial class frmProcessNew : Form
    {
        /// <summary>
        /// When the stock item combo loses focus, the recipe grid is refilled for the chosen item,
        /// either through the recipe filter or by rebuilding the order-to-issue table from the
        /// metal stock lines.
        /// </summary>
        private void cmbItemStock_Leave(object sender, EventArgs e)
        {
            if (OrderToIssue == false) {
                ReceipeItemFilter();
            } else {
                Int64 ItemID = Convert.ToInt64(cmbItemStock.SelectedValue);
                // The DataView filter and ToTable below build a new table, so DtMetal itself is
                // neither filtered nor changed.
                DataView dvCopy = new DataView(DtMetal);
                // The item ID is a number, so it is concatenated with no quotes; an ItemID of 42
                // gives "(ItemID =  42)". The local dtFilter declared below hides the dtFilter
                // field inside this method.
                string Filter = "(ItemID =  " + ItemID + ")";
                dvCopy.RowFilter = Filter;
                DataTable dtFilter = dvCopy.ToTable();
                // Rows are cleared first, so leaving the combo again replaces the lines instead of
                // adding duplicates.
                dtOrderToIssue.Rows.Clear();
                if (dtFilter.Rows.Count > 0) {
                    for (int i = 0; i < dtFilter.Rows.Count; i++) {
                        DataRow drowd = dtOrderToIssue.NewRow();
                        // Every line starts unticked; the gcChk column in grdRecipe_CellClick
                        // toggles it.
                        drowd["IsActive"] = 0;
                        drowd["ISID"] = dtFilter.Rows[i]["ISID"];
                        drowd["ItemID"] = dtFilter.Rows[i]["ItemID"];
                        drowd["ItemName"] = dtFilter.Rows[i]["MetalFrom"];
                        drowd["Gross"] = dtFilter.Rows[i]["Gross"];
                        drowd["Pcs"] = dtFilter.Rows[i]["Pcs"];
                        drowd["Less"] = dtFilter.Rows[i]["Less"];
                        drowd["CatID"] = dtFilter.Rows[i]["CatID"];
                        // Used weight and quantity start at the full gross and pieces of the stock
                        // line, so ticking a line without editing it takes the whole line.
                        drowd["UsedWeight"] = dtFilter.Rows[i]["Gross"];
                        drowd["UsedQty"] = dtFilter.Rows[i]["Pcs"];
                        drowd["Color"] = "G";
                        drowd["UnitID"] = 1; //PC
                        dtOrderToIssue.Rows.Add(drowd);
                    }
                }
                grdRecipe.DataSource = dtOrderToIssue;
            }
        }

        /// <summary>
        /// Only clicks on the gcChk column do anything. The IsActive flag is flipped in whichever
        /// table the current mode uses, and the totals are then recalculated.
        /// </summary>
        private void grdRecipe_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && grdRecipe.Columns[e.ColumnIndex].Name == "gcChk") {
                if (OrderToIssue == false) {
                    // Convert.ToBoolean turns 1 into true, which writes 0, and turns 0 into false,
                    // which writes 1.
                    dtFilter.Rows[(e.RowIndex)]["IsActive"] = Convert.ToBoolean(dtFilter.Rows[e.RowIndex]["IsActive"]) == true ? 0 : 1;
                    // The grid is bound to the dtFilter field itself, so the flipped value shows and
                    // later edits in the grid reach that table.
                    grdRecipe.DataSource = dtFilter;
                    CalculateTotalRecipe();
                } else {
                    // In order-to-issue mode the grid is bound straight to dtOrderToIssue, so the
                    // change shows without rebinding.
                    dtOrderToIssue.Rows[(e.RowIndex)]["IsActive"] = Convert.ToBoolean(dtOrderToIssue.Rows[e.RowIndex]["IsActive"]) == true ? 0 : 1;
                    CalculateTotalRecipeForOrderToIssue();
                }
            }
        }

        /// <summary>
        /// Keeps a row's used quantity and gross weight in proportion to the required totals on the
        /// labels, then recalculates the mode's totals. Both values are written to the current row.
        /// </summary>
        private void grdRecipe_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try {
                if (e.RowIndex >= 0) {
                    // The label text must parse as a number. If it does not, Convert throws, and
                    // the catch below shows the message.
                    decimal ReqWt = Convert.ToDecimal(lblReqWtText.Text.Trim());
                    Int64 ReqQty = Convert.ToInt64(lblReqQtyText.Text.Trim());
                    // The proportion is applied only when both required totals are positive;
                    // otherwise the edited value stays as typed.
                    if (ReqQty > 0 && ReqWt > 0) {
                        if (grdRecipe.Columns[e.ColumnIndex].Name == "gcUsedQty") {
                            // Gross = ReqWt × UsedQty / ReqQty. With ReqWt 50, ReqQty 100 and
                            // UsedQty 20, the gross is 10.
                            grdRecipe.CurrentRow.Cells["gcGross1"].Value = ReqQty == 0 ? 0 : ReqWt * Convert.ToDecimal(grdRecipe.CurrentRow.Cells["gcUsedQty"].Value) / ReqQty;
                        } else {
                            // Every column other than gcUsedQty, including gcGross1, takes this
                            // branch: UsedQty = ReqQty × Gross / ReqWt. A gross of 10 with the
                            // numbers above gives 20.
                            grdRecipe.CurrentRow.Cells["gcUsedQty"].Value = ReqWt == 0 ? 0 : ReqQty * Convert.ToDecimal(grdRecipe.CurrentRow.Cells["gcGross1"].Value) / ReqWt;
                        }
                    }
                    if (OrderToIssue == false) {
                        CalculateTotalRecipe();
                    } else {
                        CalculateTotalRecipeForOrderToIssue();
                    }
                }
            } catch (Exception Ex) {
                MessageBox.Show(Ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            } finally {
                Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// AddRecipeToDetail runs before the flags are reset, because the check below still reads
        /// OrderToIssue and IsEditOrder.
        /// </summary>
        private void btnItemStockSaveAndClose_Click(object sender, EventArgs e)
        {
            AddRecipeToDetail();
            if (OrderToIssue == true && IsEditOrder == false) {
                // A new order-to-issue selection is also added as a detail line; editing an
                // existing one skips this step.
                btnAddDetail_Click(null, null);
            }
            IsEditOrder = false;
            pnlReceipe.Visible = false;
            // Clearing OrderToIssue returns cmbItemStock_Leave and the recipe grid handlers to
            // recipe mode for the next use.
            OrderToIssue = false;
            btnIssuePopup.Visible = true;
            cmbItemStock.Enabled = true;
        }

        /// <summary>
        /// The total quantity is recalculated when any one of the three pack inputs loses focus.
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

        private void txtWeightO_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The weight box and the multiplier box use the same key filter with the same
            // argument, 3.
            NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 3);
        }
        private void txtMultiplierO_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 3);
        }

        private void txtPcO_Leave(object sender, EventArgs e)
        {
            String TotWt, TotPc;
            // Passes the lot pieces and weight, this line's pieces and weight, and the recipe unit
            // index; the two results fill the line's totals.
            CalculateTotalWeightAndPcInOrder(txtPcOrder.Text, txtWeightOrder.Text, txtPcO.Text, txtWeightO.Text, cmbRecipeOn.SelectedIndex, out TotWt, out TotPc);
            txtTotalWeightO.Text = TotWt;
            txtTotalPcO.Text = TotPc;
        }

        /// <summary>
        /// Works in one of two ways. If order rows already exist, their totals are recalculated in
        /// place. Otherwise the saved recipe for the chosen item is fetched, and each of its lines
        /// is put through the single-line editor fields and added.
        /// </summary>
        private void btnLoadRecipe_Click(object sender, EventArgs e)
        {
            if (dtOrder.Rows.Count > 0) {
                for (int i = 0; i < dtOrder.Rows.Count; i++) {
                    String TotWt, TotPc;
                    CalculateTotalWeightAndPcInOrder(txtPcOrder.Text, txtWeightOrder.Text, dtOrder.Rows[i]["Pc"].ToString(), dtOrder.Rows[i]["Weight"].ToString(), cmbRecipeOn.SelectedIndex, out TotWt, out TotPc);
                    dtOrder.Rows[i]["TotalWeight"] = TotWt;
                    dtOrder.Rows[i]["TotalPc"] = TotPc;
                }
            } else {
                // The recipe lines are read from the second table of the returned DataSet.
                DsProcessRecipe = new ProcessNew().GetItemStockListForProcessNew(0, GV.CompanyID, ProcessTypeID,
                                                                         Convert.ToInt64(cmbItemNameOrder.SelectedIndex < 0 ? 0 : cmbItemNameOrder.SelectedValue),
                                                                        GV.ParentCompID, 0, 0, 0);
                if (DsProcessRecipe.Tables.Count > 0) {
                    for (int i = 0; i < DsProcessRecipe.Tables[1].Rows.Count; i++) {
                        // The stored UnitID is used as the combo index, so the order of the combo
                        // items must match the UnitID values; SaveOrUpdateRecipe writes the index
                        // back the same way.
                        cmbRecipeOn.SelectedIndex = Convert.ToInt32(DsProcessRecipe.Tables[1].Rows[i]["UnitID"].ToString());
                        cmbRecipeOnReturn.SelectedIndex = Convert.ToInt32(DsProcessRecipe.Tables[1].Rows[i]["UnitID"].ToString());
                        cmbItemNameO.SelectedValue = Convert.ToInt64(DsProcessRecipe.Tables[1].Rows[i]["ItemID"]);
                        // These editor fields must be filled before btnAddDetail_Click runs at the
                        // end of the loop, because that handler adds the line from the form's
                        // current values.
                        txtPcO.Text = DsProcessRecipe.Tables[1].Rows[i]["UsedQty"].ToString();
                        txtWeightO.Text = DsProcessRecipe.Tables[1].Rows[i]["UsedWeight"].ToString();
                        String TotWt, TotPc;
                        CalculateTotalWeightAndPcInOrder(txtPcOrder.Text, txtWeightOrder.Text, txtPcO.Text, txtWeightO.Text, cmbRecipeOn.SelectedIndex, out TotWt, out TotPc);
                        txtTotalWeightO.Text = TotWt;
                        txtTotalPcO.Text = TotPc;
                        txtDetailO.Text = DsProcessRecipe.Tables[1].Rows[i]["Remark"].ToString();
                        // Stock conversion values go to the Issue or the Return field set,
                        // depending on which side opened the order panel.
                        if (IsOrderFromIssue == true) {
                            QtyStockCIssue = Convert.ToInt64(DsProcessRecipe.Tables[1].Rows[i]["QtyStockC"].ToString());
                            WeightStockCIssue = Convert.ToDecimal(DsProcessRecipe.Tables[1].Rows[i]["WeightStockC"].ToString());
                            WtPerQtyIDIssue = Convert.ToInt32(DsProcessRecipe.Tables[1].Rows[i]["WtPerQtyID"].ToString());
                            WtPerQtyIssue = Convert.ToDecimal(DsProcessRecipe.Tables[1].Rows[i]["WtPerQty"].ToString());
                        } else {
                            QtyStockCReturn = Convert.ToInt64(DsProcessRecipe.Tables[1].Rows[i]["QtyStockC"].ToString());
                            WeightStockCReturn = Convert.ToDecimal(DsProcessRecipe.Tables[1].Rows[i]["WeightStockC"].ToString());
                            WtPerQtyIDReturn = Convert.ToInt32(DsProcessRecipe.Tables[1].Rows[i]["WtPerQtyID"].ToString());
                            WtPerQtyReturn = Convert.ToDecimal(DsProcessRecipe.Tables[1].Rows[i]["WtPerQty"].ToString());
                            // On the return side the line is a new order row (this branch runs
                            // only while the order table is empty): it starts with no extra return
                            // and takes the auto flag as the box stands, as a line added by hand does.
                            ExRQtyReturn = 0;
                            ExRWtReturn = 0;
                        }
                        // Each recipe line is added through the same handler as a manual add, with
                        // null arguments.
                        btnAddDetail_Click(null, null);
                    }
                }
            }
        }

        private void cmbCategory_KeyUp(object sender, KeyEventArgs e)
        {
            // Autocomplete runs only when the combo has text.
            if (((ComboBox)sender).Text != "")
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
        }

        private void rbLotItem_CheckedChanged(object sender, EventArgs e)
        {
            DetailsByLotOrIssuedItem();
        }

        private void rbSelectedItem_CheckedChanged(object sender, EventArgs e)
        {
            DetailsByLotOrIssuedItem();
        }

        /// <summary>
        /// Fills the order header's item, pieces and weight from the new lot when the lot option is
        /// checked, or from the issued item's pieces and net weight otherwise. Both radio handlers
        /// call it, and it reads only which button is checked now.
        /// </summary>
        private void DetailsByLotOrIssuedItem()
        {
            if (rbLotItem.Checked) {
                // Without a selected lot item, the ID is set to 0.
                cmbItemNameOrder.SelectedValue = Convert.ToInt64(cmbItemNameNewLot.SelectedIndex < 0 ? 0 : cmbItemNameNewLot.SelectedValue);
                txtPcOrder.Text = txtQtyLotNew.Text;
                txtWeightOrder.Text = txtWeightLotNew.Text;
            } else {
                txtPcOrder.Text = txtPcI.Text;
                txtWeightOrder.Text = txtNetI.Text;
            }
        }

        private void btnOrderUpdateAndSave_Click(object sender, EventArgs e)
        {
            SaveOrUpdateRecipe();
        }

        private void SaveOrUpdateRecipe()
        {
            // An ID of 0, which also stands for no selection, stops the save with an error.
            if (Convert.ToInt64(cmbItemNameOrder.SelectedIndex < 0 ? 0 : cmbItemNameOrder.SelectedValue) == 0) {
                MessageBox.Show("Recipe Item Not Found", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            ProcessRecipe ObjPR = new ProcessRecipe();
            ObjPR.PRID = 0;
            ObjPR.ItemID = Convert.ToInt64(cmbItemNameOrder.SelectedIndex < 0 ? 0 : cmbItemNameOrder.SelectedValue);
            ObjPR.IsActive = true;
            ObjPR.CompID = GV.CompanyID;
            // The unit is stored as the recipe combo's index, the same value that
            // btnLoadRecipe_Click uses again as an index.
            ObjPR.UnitID = cmbRecipeOn.SelectedIndex;
            List<ProcessRecipeDetail> Details = new List<ProcessRecipeDetail>();
            // One detail is built for every order grid row; the hidden columns supply the item ID
            // and the stock conversion values.
            for (int i = 0; i < grdOrder.Rows.Count; i++) {
                ProcessRecipeDetail objPRD = new ProcessRecipeDetail();
                objPRD.PRID = 0;
                objPRD.ProcessID = ProcessTypeID;
                objPRD.IRTypeID = 0;
                objPRD.ItemID = Convert.ToInt64(grdOrder.Rows[i].Cells["gcItemIDO"].Value);
                objPRD.Weight = Convert.ToDecimal(grdOrder.Rows[i].Cells["gcWeightO"].Value);
                objPRD.Pc = Convert.ToInt64(grdOrder.Rows[i].Cells["gcPcO"].Value);
                objPRD.Remark = grdOrder.Rows[i].Cells["gcDetailO"].Value.ToString();
                objPRD.QtyStockC = Convert.ToInt64(grdOrder.Rows[i].Cells["gcQtyStockCO"].Value);
                objPRD.WeightStockC = Convert.ToDecimal(grdOrder.Rows[i].Cells["gcWeightStockCO"].Value);
                objPRD.WtPerQtyID = Convert.ToInt32(grdOrder.Rows[i].Cells["gcWtPerQtyIDO"].Value);
                objPRD.WtPerQty = Convert.ToDecimal(grdOrder.Rows[i].Cells["gcWtPerQtyO"].Value);
                Details.Add(objPRD);
            }
            var jsonDetails = JsonConvert.SerializeObject(Details);
            ObjPR.SaveRecord(Details);
            // SaveAndClose runs only after SaveRecord has returned.
            SaveAndClose();
        }

        /// <summary>
        /// Refills the item list with the chosen category's items; with no category selected, 0 is
        /// passed as the category.
        /// </summary>
        private void cmbCategoryO_Leave(object sender, EventArgs e)
        {
            ComboUtils.FillComboBox(cmbItemNameO, GM.GetItemListByCatIDs(1, (cmbCategoryO.SelectedIndex < 0 ? 0 : cmbCategoryO.SelectedValue).ToString(), "", -1), true, "ItemName", "ItemID");
        }

        private void grdOrder_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // The digits-only message is shown for a bad value in any column except the free-text
            // detail column.
            if (grdOrder.Columns[e.ColumnIndex].Name != "gcDetailO") {
                MessageBox.Show("Please Enter Only Digits", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Only in issue mode, recalculates every order row's totals after a cell edit. It uses
        /// neither argument, which lets grdOrder_KeyUp call it with nulls.
        /// </summary>
        private void grdOrder_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (IsOrderFromIssue == true) {
                if (dtOrder.Rows.Count > 0) {
                    for (int i = 0; i < dtOrder.Rows.Count; i++) {
                        String TotWt, TotPc;
                        CalculateTotalWeightAndPcInOrder(txtPcOrder.Text, txtWeightOrder.Text, dtOrder.Rows[i]["Pc"].ToString(), dtOrder.Rows[i]["Weight"].ToString(), cmbRecipeOn.SelectedIndex, out TotWt, out TotPc);
                        dtOrder.Rows[i]["TotalWeight"] = TotWt;
                        dtOrder.Rows[i]["TotalPc"] = TotPc;
                    }
                }
            }
        }

        private void grdRecipe_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            if (grdRecipe.Columns[e.ColumnIndex].Name == "gcGross1" || grdRecipe.Columns[e.ColumnIndex].Name == "gcUsedQty") {
                MessageBox.Show("Please Enter Only Digits", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cmbItemNameOrderReturn_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
        }

        private void txtPcOrder_Leave(object sender, EventArgs e)
        {
            RecalculateOrder();
        }

        /// <summary>
        /// Recalculates every order row from the header's pieces, weight and recipe unit. In issue
        /// mode the results are written to TotalWeight and TotalPc; in return mode they are written
        /// to IssueWeight and IssuePc.
        /// </summary>
        private void RecalculateOrder()
        {
            if (dtOrder.Rows.Count > 0) {
                for (int i = 0; i < dtOrder.Rows.Count; i++) {
                    String TotWt, TotPc;
                    CalculateTotalWeightAndPcInOrder(txtPcOrder.Text, txtWeightOrder.Text, dtOrder.Rows[i]["Pc"].ToString(), dtOrder.Rows[i]["Weight"].ToString(), cmbRecipeOn.SelectedIndex, out TotWt, out TotPc);
                    if (IsOrderFromIssue == true) {
                        dtOrder.Rows[i]["TotalWeight"] = TotWt;
                        dtOrder.Rows[i]["TotalPc"] = TotPc;
                    } else {
                        dtOrder.Rows[i]["IssueWeight"] = TotWt;
                        dtOrder.Rows[i]["IssuePc"] = TotPc;
                        if (Convert.ToInt32(dtOrder.Rows[i]["AutoExR"]) == 1) {
                            // With AutoExR set, extra return = total − issued. TotalPc 10 and
                            // IssuePc 8 give ExRQty 2; TotalWeight 5.5 and IssueWeight 4.25 give
                            // ExRWt 1.25. In return mode the totals are taken from the row as
                            // loaded, not recalculated here.
                            dtOrder.Rows[i]["ExRQty"] = Convert.ToInt64(dtOrder.Rows[i]["TotalPc"]) - Convert.ToInt64(dtOrder.Rows[i]["IssuePc"]);
                            dtOrder.Rows[i]["ExRWt"] = Convert.ToDecimal(dtOrder.Rows[i]["TotalWeight"]) - Convert.ToDecimal(dtOrder.Rows[i]["IssueWeight"]);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs the same recalculation as the issue branch of RecalculateOrder, writing TotalWeight
        /// and TotalPc only when IsOrderFromIssue is set.
        /// </summary>
        private void txtWeightOrder_Layout(object sender, LayoutEventArgs e)
        {
            if (IsOrderFromIssue && dtOrder.Rows.Count > 0) {
                for (int i = 0; i < dtOrder.Rows.Count; i++) {
                    String TotWt, TotPc;
                    CalculateTotalWeightAndPcInOrder(txtPcOrder.Text, txtWeightOrder.Text, dtOrder.Rows[i]["Pc"].ToString(), dtOrder.Rows[i]["Weight"].ToString(), cmbRecipeOn.SelectedIndex, out TotWt, out TotPc);
                    dtOrder.Rows[i]["TotalWeight"] = TotWt;
                    dtOrder.Rows[i]["TotalPc"] = TotPc;
                }
            }
        }

        private void cmbRecipeOn_Leave(object sender, EventArgs e)
        {
            RecalculateOrder();
        }

        /// <summary>
        /// Alt+F fills the pieces box from the gross weight of the issued item. An empty box counts
        /// as 0, and nothing happens unless both the item and the gross are non-zero.
        /// </summary>
        private void txtPcI_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Alt && e.KeyCode == Keys.F) {
                Int64 ItemID = Convert.ToInt64(txtItemIDI.Text.Trim()=="" ? "0" : txtItemIDI.Text.Trim());
                decimal Gross = Convert.ToDecimal(txtGrossI.Text.Trim() == "" ? "0" : txtGrossI.Text.Trim());
                if (ItemID != 0 && Gross != 0) {
                    // Passes the gross with a zero quantity and a last argument of 0. The "0"
                    // format rounds the result to a whole number.
                    txtPcI.Text = GM.GetStockCovertionByItemID(ItemID, 0, Gross, 0).ToString("0");
                }
            }
        }

        /// <summary>
        /// Alt+F works in the other direction: the quantity is passed with a last argument of 1.
        /// The weight is shown in the company's weight format (WtDecimal).
        /// </summary>
        private void txtGrossI_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Alt && e.KeyCode == Keys.F) {
                Int64 ItemID = Convert.ToInt64(txtItemIDI.Text.Trim() == "" ? "0" : txtItemIDI.Text.Trim());
                Int64 Qty = Convert.ToInt64(txtPcI.Text.Trim() == "" ? "0" : txtPcI.Text.Trim());
                if (ItemID != 0 && Qty != 0) {
                    txtGrossI.Text = GM.GetStockCovertionByItemID(ItemID, Qty, 0, 1).ToString(WtDecimal);
                }
            }
        }

        private void cmbItemNameOrder_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Hides the plain save button, then opens the order-to-issue panel for the selected recipe
        /// item with that line's total weight and pieces.
        /// </summary>
        private void btnAddIssueFromOrder_Click(object sender, EventArgs e)
        {
            btnItemStockSave.Visible = false;
            SetOrderToIssuePanel(Convert.ToInt64(cmbItemNameO.SelectedIndex < 0 ? 0 : cmbItemNameO.SelectedValue),
                                            txtTotalWeightO.Text.Trim(), txtTotalPcO.Text.Trim());
        }

        /// <summary>
        /// Alt+W or Alt+Q opens the recipe calculator for the single-line editor, seeded with the
        /// Issue conversion values and the current pieces and weight.
        /// </summary>
        private void txtPcO_KeyUp(object sender, KeyEventArgs e)
        {
            if ((e.Alt && e.KeyCode == Keys.W)||(e.Alt && e.KeyCode == Keys.Q)) {
                if (cmbItemNameO.SelectedIndex < 0) {
                    MessageBox.Show("Please Select Item From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    cmbItemNameO.Focus();
                    return;
                }
                var FrmRecipeCalC = new frmRecipeCalC();
                FrmRecipeCalC.ItemID = Convert.ToInt64(cmbItemNameO.SelectedIndex < 0 ? 0 : cmbItemNameO.SelectedValue);
                FrmRecipeCalC.QtyStockC = QtyStockCIssue;
                FrmRecipeCalC.WeightStockC = WeightStockCIssue;
                // Empty pieces give 1. Otherwise empty weight gives 0, and when both are filled
                // the stored WtPerQtyIDIssue is used. Pieces "" with weight 2.5 gives 1; pieces 4
                // with weight "" gives 0.
                FrmRecipeCalC.WtPerQtyID = Convert.ToInt64(txtPcO.Text.Trim() == "" ? "0" : txtPcO.Text.Trim()) == 0 ? 1 :
                                            Convert.ToDecimal(txtWeightO.Text.Trim() == "" ? "0" : txtWeightO.Text.Trim()) == 0 ? 0 : WtPerQtyIDIssue;
                FrmRecipeCalC.Qty = Convert.ToInt64(txtPcO.Text.Trim() == "" ? "0" : txtPcO.Text.Trim());
                FrmRecipeCalC.Weight = Convert.ToDecimal(txtWeightO.Text.Trim() == "" ? "0" : txtWeightO.Text.Trim());
                FrmRecipeCalC.ShowDialog();
                // Results are copied back only when the dialog sets IsReturn, which is then
                // cleared for the next opening.
                if (FrmRecipeCalC.IsReturn) {
                    FrmRecipeCalC.IsReturn = false;
                    QtyStockCIssue = FrmRecipeCalC.QtyStockC;
                    WeightStockCIssue = FrmRecipeCalC.WeightStockC;
                    WtPerQtyIDIssue = FrmRecipeCalC.WtPerQtyID;
                    WtPerQtyIssue = FrmRecipeCalC.WtPerQty;
                    txtPcO.Text = FrmRecipeCalC.Qty.ToString();
                    txtWeightO.Text = FrmRecipeCalC.Weight.ToString();
                }
            }
        }

        /// <summary>
        /// Works the same as the pieces box handler, so Alt+W or Alt+Q in either box opens the same
        /// calculator.
        /// </summary>
        private void txtWeightO_KeyUp(object sender, KeyEventArgs e)
        {
            if ((e.Alt && e.KeyCode == Keys.W) || (e.Alt && e.KeyCode == Keys.Q)) {
                if (cmbItemNameO.SelectedIndex < 0) {
                    MessageBox.Show("Please Select Item From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    cmbItemNameO.Focus();
                    return;
                }
                var FrmRecipeCalC = new frmRecipeCalC();
                FrmRecipeCalC.ItemID = Convert.ToInt64(cmbItemNameO.SelectedIndex < 0 ? 0 : cmbItemNameO.SelectedValue);
                FrmRecipeCalC.QtyStockC = QtyStockCIssue;
                FrmRecipeCalC.WeightStockC = WeightStockCIssue;
                FrmRecipeCalC.WtPerQtyID = Convert.ToInt64(txtPcO.Text.Trim() == "" ? "0" : txtPcO.Text.Trim()) == 0 ? 1 :
                                            Convert.ToDecimal(txtWeightO.Text.Trim() == "" ? "0" : txtWeightO.Text.Trim()) == 0 ? 0 : WtPerQtyIDIssue;
                FrmRecipeCalC.Qty = Convert.ToInt64(txtPcO.Text.Trim() == "" ? "0" : txtPcO.Text.Trim());
                FrmRecipeCalC.Weight = Convert.ToDecimal(txtWeightO.Text.Trim() == "" ? "0" : txtWeightO.Text.Trim());
                FrmRecipeCalC.ShowDialog();
                if (FrmRecipeCalC.IsReturn) {
                    FrmRecipeCalC.IsReturn = false;
                    QtyStockCIssue = FrmRecipeCalC.QtyStockC;
                    WeightStockCIssue = FrmRecipeCalC.WeightStockC;
                    WtPerQtyIDIssue = FrmRecipeCalC.WtPerQtyID;
                    WtPerQtyIssue = FrmRecipeCalC.WtPerQty;
                    txtPcO.Text = FrmRecipeCalC.Qty.ToString();
                    txtWeightO.Text = FrmRecipeCalC.Weight.ToString();
                }
            }
        }

        /// <summary>
        /// In issue mode, Alt+W or Alt+Q opens the calculator for the current order grid row. Its
        /// values come from that row's hidden columns, and the results are written back to the row.
        /// </summary>
        private void grdOrder_KeyUp(object sender, KeyEventArgs e)
        {
            if (IsOrderFromIssue == true) {
                if ((e.Alt && e.KeyCode == Keys.W) || (e.Alt && e.KeyCode == Keys.Q)) {
                    var FrmRecipeCalC = new frmRecipeCalC();
                    FrmRecipeCalC.ItemID = Convert.ToInt64(grdOrder.CurrentRow.Cells["gcItemIDO"].Value.ToString());
                    FrmRecipeCalC.QtyStockC = Convert.ToInt64(grdOrder.CurrentRow.Cells["gcQtyStockCO"].Value.ToString());
                    FrmRecipeCalC.WeightStockC = Convert.ToDecimal(grdOrder.CurrentRow.Cells["gcWeightStockCO"].Value.ToString());
                    // Uses the same rule for the unit ID as the single-line editor, applied to the
                    // row's pieces and weight cells.
                    FrmRecipeCalC.WtPerQtyID = Convert.ToInt64(grdOrder.CurrentRow.Cells["gcPcO"].Value.ToString()) == 0 ? 1 :
                                                Convert.ToDecimal(grdOrder.CurrentRow.Cells["gcWeightO"].Value.ToString()) == 0 ? 0 :
                                                Convert.ToInt32(grdOrder.CurrentRow.Cells["gcWtPerQtyIDO"].Value.ToString());
                    FrmRecipeCalC.Qty = Convert.ToInt64(grdOrder.CurrentRow.Cells["gcPcO"].Value.ToString());
                    FrmRecipeCalC.Weight = Convert.ToDecimal(grdOrder.CurrentRow.Cells["gcWeightO"].Value.ToString());
                    FrmRecipeCalC.ShowDialog();
                    if (FrmRecipeCalC.IsReturn) {
                        FrmRecipeCalC.IsReturn = false;
                        grdOrder.CurrentRow.Cells["gcQtyStockCO"].Value = FrmRecipeCalC.QtyStockC;
                        grdOrder.CurrentRow.Cells["gcWeightStockCO"].Value = FrmRecipeCalC.WeightStockC;
                        grdOrder.CurrentRow.Cells["gcWtPerQtyIDO"].Value = FrmRecipeCalC.WtPerQtyID;
                        grdOrder.CurrentRow.Cells["gcWtPerQtyO"].Value = FrmRecipeCalC.WtPerQty;
                        grdOrder.CurrentRow.Cells["gcPcO"].Value = FrmRecipeCalC.Qty.ToString();
                        grdOrder.CurrentRow.Cells["gcWeightO"].Value = FrmRecipeCalC.Weight.ToString();
                    }
                    // Totals are recalculated after the dialog closes, whether or not values came
                    // back.
                    grdOrder_CellEndEdit(null, null);
                }
            }
        }

        private void grdRecipe_KeyUp(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Toggles the order panel. It opens only when return order details exist, and it then
        /// loads the return header values.
        /// </summary>
        private void btnAddRecipeR_Click(object sender, EventArgs e)
        {
            if (pnlOrder.Visible) {
                pnlOrder.Visible = false;
            } else {
                if (OrderDetailsReturn != "") {
                    // The flag is cleared first so that RecalculateOrder below takes the return
                    // branch.
                    IsOrderFromIssue = false;
                    // Checking this option runs DetailsByLotOrIssuedItem, which copies the issue
                    // pieces and net weight. The two lines below then overwrite them with the
                    // return values, so this order of steps is needed.
                    rbSelectedItem.Checked = true;
                    cmbItemNameOrder.SelectedValue = RecipeItemIDReturn;
                    txtPcOrder.Text = txtPcR.Text.Trim();
                    txtWeightOrder.Text = txtNetR.Text.Trim();
                    // The issue and return recipe units are combo indexes, the same as everywhere
                    // else in the form.
                    cmbRecipeOn.SelectedIndex = IssueRecipeOnReturn;
                    cmbItemNameOrderReturn.SelectedValue=ReturnItemIDReturn;
                    txtPcOrderReturn.Text= ReturnPcReturn.ToString();
                    txtWeightOrderReturn.Text = ReturnWtReturn.ToString();
                    cmbRecipeOnReturn.SelectedIndex = ReturnRecipeOnReturn;
                    SetReturnOrderLayout();
                    // dtOrder must be built before RecalculateOrder, which loops over its rows.
                    MakeOrderStingToTable();
                    pnlOrder.Visible = true;
                    pnlOrder.Height = 300;
                    pnlOrder.Width = 900;
                    pnlOrder.Top = 150;
                    // Puts the panel's right edge 20 pixels inside the main panel's right edge;
                    // with pnlMain.Right at 1200 and a width of 900, Left is 280.
                    pnlOrder.Left = pnlMain.Right - pnlOrder.Width-20;
                    pnlOrder.BringToFront();
                    RecalculateOrder();
                }
            }
        }
    }
}
