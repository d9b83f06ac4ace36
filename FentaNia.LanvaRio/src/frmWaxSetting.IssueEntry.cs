/*
 * Builds the issue side of the wax-setting form and the figures that compare issue against return.
 * btnAddDetails_Click validates the issue inputs and then edits or appends a dtIssue row. After
 * that, CalculateTotalIssue re-sums the issue grid, adds the issue costs onto the return share
 * kept in ReturnCostAmount, and refreshes the CatID 0 entries in dtReturnItem. Those entries are
 * what cmbTypeR_SelectedIndexChanged lists for the return item combo. CalculateFinal then derives
 * loss and difference figures purely from the totals text boxes, so it must run after both the
 * issue and return totals are written. MakeOrderTableToString flattens dtOrder into the '|'/'#'
 * string stored in the OrderDetails column of the issue or return row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FentaNiaLib.Utilities;
using System.Collections.Generic;
using FentaNia.BLL;

namespace FentaNia.LanvaRio
{
    public partial class frmWaxSetting : Form
    {
        // The return rows' share of ProcessCostAmount at their last count; the rest is the issue rows'.
        decimal ReturnCostAmount = 0;

        /// <summary>
        /// Recomputes every issue total from grdIssue, renumbers the issue rows, rebuilds the
        /// issue-item entries that the return combo can list, and then chains into CalculateFinal
        /// and the return-type refresh.
        /// </summary>
        private void CalculateTotalIssue()
        {
            try
            {
                txtTotalGrossI.Text = "";
                txtTotalNetI.Text = "";
                txtTotalPcI.Text = "";
                txtTotalBags.Text = "";
                txtTotalIssueWeight.Text = "";
                txtTotalAmountI.Text = "";
                decimal totalGross = 0,
                    totalNet = 0,
                    totalPcs = 0,
                    totalBag = 0,
                    totalAmountI = 0;
                TotalIssueCost = 0;
                // Starting from ReturnCostAmount instead of zero means only the issue part is
                // recomputed here while the return part is carried over.
                ProcessCostAmount = ReturnCostAmount;

                // The grid row index is also used to index dtIssue, so the grid must show
                // dtIssue's rows in the same order with no extra rows.
                for (int i = 0; i <= grdIssue.Rows.Count - 1; i++)
                {
                    // Serial numbers are rewritten 1..n on every pass, so a deleted or reordered
                    // row leaves no gap.
                    dtIssue.Rows[i]["SRNo"] = (i + 1);
                    int sTypeID = 1;
                    // An item with no details row keeps stock type 1. When details exist, the same
                    // lookup is run a second time to read StockTypeID.
                    if (GM.GetItemDetailsByItemID(Convert.ToInt64(grdIssue.Rows[i].Cells["gcItemIDI"].Value)).Rows.Count > 0)
                    {
                        sTypeID = Convert.ToInt32(GM.GetItemDetailsByItemID(Convert.ToInt64(grdIssue.Rows[i].Cells["gcItemIDI"].Value)).Rows[0]["StockTypeID"]);
                    }

                    // Stock type 1 is costed by net weight, any other type by pieces. For example,
                    // net 10.5 at stock value 60 adds 630. The row's Amount is then added on top.
                    if (sTypeID == 1)
                    {
                        ProcessCostAmount = ProcessCostAmount + (Convert.ToDecimal(grdIssue.Rows[i].Cells["gcNetI"].Value) * Convert.ToDecimal(grdIssue.Rows[i].Cells["gcStockValueI"].Value));
                    }
                    else
                    {
                        ProcessCostAmount = ProcessCostAmount + (Convert.ToDecimal(grdIssue.Rows[i].Cells["gcPcsI"].Value) * Convert.ToDecimal(grdIssue.Rows[i].Cells["gcStockValueI"].Value)); 
                    }
                    ProcessCostAmount = ProcessCostAmount + Convert.ToDecimal(grdIssue.Rows[i].Cells["gcAmountI"].Value);
                    totalGross = totalGross + Convert.ToDecimal(grdIssue.Rows[i].Cells["gcGrossI"].Value);
                    totalNet = totalNet + Convert.ToDecimal(grdIssue.Rows[i].Cells["gcNetI"].Value);
                    totalPcs = totalPcs + Convert.ToDecimal(grdIssue.Rows[i].Cells["gcPcsI"].Value);
                    totalAmountI = totalAmountI + Convert.ToDecimal(grdIssue.Rows[i].Cells["gcAmountI"].Value);

                    // TotalIssueCost decides weight or pieces by StockMUID == 4 instead of by
                    // StockTypeID. For example, 12 pcs at 5 with StockMUID 2 adds 60.
                    decimal totalCost = ((Convert.ToInt32(grdIssue.Rows[i].Cells["gcStockMUIDI"].Value) == 4) ? Convert.ToDecimal(grdIssue.Rows[i].Cells["gcNetI"].Value) : Convert.ToDecimal(grdIssue.Rows[i].Cells["gcPcsI"].Value)) * Convert.ToDecimal(grdIssue.Rows[i].Cells["gcStockValueI"].Value);
                    TotalIssueCost = TotalIssueCost + totalCost;
                    long ISID = Convert.ToInt64(grdIssue.Rows[i].Cells["gcISIDI"].Value);
                    // The loop walks backwards so that RemoveAt does not shift rows that are still
                    // to be checked. It removes the previous CatID 0 entry for this ISID, so each
                    // recount leaves one entry per ISID.
                    for (int j = dtReturnItem.Rows.Count - 1; j >= 0; j--)
                    {
                        if (Convert.ToInt64(dtReturnItem.Rows[j]["ItemID"].ToString()) == ISID && Convert.ToInt64(dtReturnItem.Rows[j]["CatID"].ToString()) == 0)
                        {
                            dtReturnItem.Rows.RemoveAt(j);
                        }
                    }
                    // The entry's ItemID column holds the issue row's ISID and MetalFrom holds its
                    // item name; CatID 0 marks it as built from the issue grid.
                    DataRow drReturn = dtReturnItem.NewRow();
                    drReturn["ItemID"] = ISID;
                    drReturn["MetalFrom"] = grdIssue.Rows[i].Cells["gcItemNameI"].Value.ToString();
                    drReturn["CatID"] = 0;
                    // Inserting at position 0 puts the issue entries ahead of the other entries in
                    // dtReturnItem.
                    dtReturnItem.Rows.InsertAt(drReturn, 0);

                    // Calculate Less 
                    string LSS = grdIssue.Rows[i].Cells["gcLessStringI"].Value.ToString();
                    // The less string is split on '|' and '#' into groups of three, and the first
                    // token of each group is added to the bag count. For example,
                    // "2|1.5|3.0#1|0.5|0.5" gives 6 tokens, 2 groups, and 2 + 1 = 3 bags. Leftover
                    // tokens past a full group are ignored, and a non-integer first token makes
                    // Convert.ToInt64 throw.
                    if (LSS != "")
                    {
                        string[] Less = LSS.Split('|', '#');
                        int ints = 0;
                        int intTotalLessItem = 0;
                        intTotalLessItem = Less.Length / 3;
                        if (intTotalLessItem != 0)
                        {
                            for (int j = 0; j < intTotalLessItem; j++)
                            {
                                totalBag = totalBag + Convert.ToInt64(Less[ints]);
                                ints = ints + 3;
                            }
                        }
                    }
                }

                // Rebinding shows the rewritten SRNo values.
                grdIssue.DataSource = dtIssue;
                txtTotalGrossI.Text = totalGross.ToString(WtDecimal);
                txtTotalNetI.Text = totalNet.ToString(WtDecimal);
                txtTotalPcI.Text = totalPcs.ToString("0");
                txtTotalBags.Text = totalBag.ToString("0");
                txtTotalAmountI.Text = totalAmountI.ToString(WtDecimal);
                // The issue weight and quantity boxes repeat the net and piece totals;
                // CalculateFinal reads its issue figures from these boxes.
                txtTotalIssueWeight.Text = totalNet.ToString(WtDecimal);
                txtTotalIssueQty.Text = totalPcs.ToString("0");
                // CalculateFinal reads only text boxes, so it has to run after all of them are
                // written above.
                CalculateFinal();
                // Re-running the type handler with null arguments refills cmbItemNameR from the
                // updated dtReturnItem. It also clears the item text, except for type 5.
                cmbTypeR_SelectedIndexChanged(null, null);
            }
            catch (Exception ex)
            {
                // Unlike CalculateFinal, any error here is passed on to the caller instead of
                // being shown.
                throw ex;
            }
        }

        /// <summary>
        /// Derives the loss and difference boxes from the totals already shown. Loss is the ghat
        /// total plus kasar weight. The weight difference is issue minus return minus loss, and the
        /// quantity difference is issue pcs minus return pcs minus kasar qty. Example: issue
        /// 100.000, return 92.500, ghat 1.200 and kasar 0.300 give loss 1.500 and difference 6.000.
        /// </summary>
        private void CalculateFinal()
        {
            try
            {
                // An empty box falls back to WtDecimal, the string also used to format these
                // weights; a box holding non-numeric text makes the conversion throw into the
                // catch below.
                decimal totalIssueWeight = Convert.ToDecimal(txtTotalIssueWeight.Text.Trim() == "" ? WtDecimal : txtTotalIssueWeight.Text.Trim());
                decimal totalIssuePcs = Convert.ToDecimal(txtTotalPcI.Text.Trim() == "" ? WtDecimal : txtTotalPcI.Text.Trim());
                decimal totalReturnWeight = Convert.ToDecimal(txtTotalReturnWeight.Text.Trim() == "" ? WtDecimal : txtTotalReturnWeight.Text.Trim());
                decimal totalReturnPcs = Convert.ToDecimal(txtTotalPcR.Text.Trim() == "" ? WtDecimal : txtTotalPcR.Text.Trim());
                decimal kasarWeight = Convert.ToDecimal(txtKasarWt.Text.Trim() == "" ? WtDecimal : txtKasarWt.Text.Trim());
                // Kasar quantity and the two amount totals fall back to "0".
                decimal kasarQty = Convert.ToDecimal(txtKasarQty.Text.Trim() == "" ? "0" : txtKasarQty.Text.Trim());
                decimal totalGhatAmount = Convert.ToDecimal(txtTotalGhatR.Text.Trim() == "" ? WtDecimal : txtTotalGhatR.Text.Trim()) + kasarWeight;
                decimal totalIssueAmount = Convert.ToDecimal(txtTotalAmountI.Text.Trim() == "" ? "0" : txtTotalAmountI.Text.Trim());
                decimal totalReturnAmount = Convert.ToDecimal(txtTotalAmountR.Text.Trim() == "" ? "0" : txtTotalAmountR.Text.Trim());
                // lessWeight is fixed at 0, so it does not change weightDiff.
                decimal lessWeight = 0;
                decimal weightDiff = totalIssueWeight - totalReturnWeight - totalGhatAmount - lessWeight;
                decimal QtyDiff = totalIssuePcs - totalReturnPcs - kasarQty;

                txtTotalLoss.Text = (totalGhatAmount).ToString(WtDecimal);
                txtWeightDiff.Text = (weightDiff).ToString(WtDecimal);
                txtQtyDiff.Text = (QtyDiff).ToString("0");
                // The amount is return minus issue, shown with no decimals; for example, 250.60 -
                // 100.20 shows "150".
                txtTotalAmount.Text = (totalReturnAmount - totalIssueAmount).ToString("0");

            }
            catch (Exception ex)
            {
                // Errors are shown to the user instead of thrown, so callers continue after a
                // failed calculation.
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                // The cursor is set back to the arrow whether or not the calculation failed.
                Cursor = Cursors.Arrow;

            }
        }

        /// <summary>
        /// Serialises every dtOrder row into one string: 18 columns joined by '|' and rows joined
        /// by '#'. Before joining, '|' and '#' inside ItemName and Detail are replaced by spaces so
        /// they cannot break the split. IsOrderFromIssue picks whether the result goes to
        /// OrderDetailsIssue or OrderDetailsReturn; an empty dtOrder yields "".
        /// </summary>
        private void MakeOrderTableToString()
        {
            if (IsOrderFromIssue)
            {
                OrderDetailsIssue = "";
                for (int i = 0; i < dtOrder.Rows.Count; i++)
                {
                    // The '#' separator is written only before the second and later rows, so two
                    // rows give "row1#row2" with no leading or trailing '#'.
                    if (OrderDetailsIssue != "")
                    {
                        OrderDetailsIssue = OrderDetailsIssue + '#' + dtOrder.Rows[i]["ItemID"].ToString() + '|' + dtOrder.Rows[i]["ItemName"].ToString().Replace("|", " ").Replace("#", " ") + '|' + dtOrder.Rows[i]["Pc"].ToString() + '|' + dtOrder.Rows[i]["Weight"].ToString() + '|' + dtOrder.Rows[i]["TotalPc"].ToString() + '|' + dtOrder.Rows[i]["TotalWeight"].ToString() + '|' + dtOrder.Rows[i]["IssuePc"].ToString() + '|' + dtOrder.Rows[i]["IssueWeight"].ToString() + '|' + dtOrder.Rows[i]["Detail"].ToString().Replace("|", " ").Replace("#", " ") + '|' + dtOrder.Rows[i]["RecipeSrNo"].ToString() + '|' + dtOrder.Rows[i]["IRTypeID"].ToString() + '|' + dtOrder.Rows[i]["QtyStockC"].ToString() + '|' + dtOrder.Rows[i]["WeightStockC"].ToString() + '|' + dtOrder.Rows[i]["WtPerQtyID"].ToString() + '|' + dtOrder.Rows[i]["WtPerQty"].ToString() + '|' + dtOrder.Rows[i]["ExRQty"].ToString() + '|' + dtOrder.Rows[i]["ExRWt"].ToString() + '|' + dtOrder.Rows[i]["AutoExR"].ToString();
                    }
                    else
                    {
                        OrderDetailsIssue = dtOrder.Rows[i]["ItemID"].ToString() + '|' + dtOrder.Rows[i]["ItemName"].ToString().Replace("|", " ").Replace("#", " ") + '|' + dtOrder.Rows[i]["Pc"].ToString() + '|' + dtOrder.Rows[i]["Weight"].ToString() + '|' + dtOrder.Rows[i]["TotalPc"].ToString() + '|' + dtOrder.Rows[i]["TotalWeight"].ToString() + '|' + dtOrder.Rows[i]["IssuePc"].ToString() + '|' + dtOrder.Rows[i]["IssueWeight"].ToString() + '|' + dtOrder.Rows[i]["Detail"].ToString().Replace("|", " ").Replace("#", " ") + '|' + dtOrder.Rows[i]["RecipeSrNo"].ToString() + '|' + dtOrder.Rows[i]["IRTypeID"].ToString() + '|' + dtOrder.Rows[i]["QtyStockC"].ToString() + '|' + dtOrder.Rows[i]["WeightStockC"].ToString() + '|' + dtOrder.Rows[i]["WtPerQtyID"].ToString() + '|' + dtOrder.Rows[i]["WtPerQty"].ToString() + '|' + dtOrder.Rows[i]["ExRQty"].ToString() + '|' + dtOrder.Rows[i]["ExRWt"].ToString() + '|' + dtOrder.Rows[i]["AutoExR"].ToString();
                    }
                }
            }
            else
            {
                // The return side uses exactly the same column order and separators as the issue
                // side.
                OrderDetailsReturn = "";
                for (int i = 0; i < dtOrder.Rows.Count; i++)
                {
                    if (OrderDetailsReturn != "")
                    {
                        OrderDetailsReturn = OrderDetailsReturn + '#' + dtOrder.Rows[i]["ItemID"].ToString() + '|' + dtOrder.Rows[i]["ItemName"].ToString().Replace("|", " ").Replace("#", " ") + '|' + dtOrder.Rows[i]["Pc"].ToString() + '|' + dtOrder.Rows[i]["Weight"].ToString() + '|' + dtOrder.Rows[i]["TotalPc"].ToString() + '|' + dtOrder.Rows[i]["TotalWeight"].ToString() + '|' + dtOrder.Rows[i]["IssuePc"].ToString() + '|' + dtOrder.Rows[i]["IssueWeight"].ToString() + '|' + dtOrder.Rows[i]["Detail"].ToString().Replace("|", " ").Replace("#", " ") + '|' + dtOrder.Rows[i]["RecipeSrNo"].ToString() + '|' + dtOrder.Rows[i]["IRTypeID"].ToString() + '|' + dtOrder.Rows[i]["QtyStockC"].ToString() + '|' + dtOrder.Rows[i]["WeightStockC"].ToString() + '|' + dtOrder.Rows[i]["WtPerQtyID"].ToString() + '|' + dtOrder.Rows[i]["WtPerQty"].ToString() + '|' + dtOrder.Rows[i]["ExRQty"].ToString() + '|' + dtOrder.Rows[i]["ExRWt"].ToString() + '|' + dtOrder.Rows[i]["AutoExR"].ToString();
                    }
                    else
                    {
                        OrderDetailsReturn = dtOrder.Rows[i]["ItemID"].ToString() + '|' + dtOrder.Rows[i]["ItemName"].ToString().Replace("|", " ").Replace("#", " ") + '|' + dtOrder.Rows[i]["Pc"].ToString() + '|' + dtOrder.Rows[i]["Weight"].ToString() + '|' + dtOrder.Rows[i]["TotalPc"].ToString() + '|' + dtOrder.Rows[i]["TotalWeight"].ToString() + '|' + dtOrder.Rows[i]["IssuePc"].ToString() + '|' + dtOrder.Rows[i]["IssueWeight"].ToString() + '|' + dtOrder.Rows[i]["Detail"].ToString().Replace("|", " ").Replace("#", " ") + '|' + dtOrder.Rows[i]["RecipeSrNo"].ToString() + '|' + dtOrder.Rows[i]["IRTypeID"].ToString() + '|' + dtOrder.Rows[i]["QtyStockC"].ToString() + '|' + dtOrder.Rows[i]["WeightStockC"].ToString() + '|' + dtOrder.Rows[i]["WtPerQtyID"].ToString() + '|' + dtOrder.Rows[i]["WtPerQty"].ToString() + '|' + dtOrder.Rows[i]["ExRQty"].ToString() + '|' + dtOrder.Rows[i]["ExRWt"].ToString() + '|' + dtOrder.Rows[i]["AutoExR"].ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Sets up the return entry for the chosen type. The type decides the CatID filter applied
        /// to dtReturnItem for the item list, and which less, ghat and labour inputs are enabled.
        /// With no selection (index -1) nothing changes. CalculateTotalIssue also calls this
        /// handler directly to refresh the list.
        /// </summary>
        private void cmbTypeR_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbTypeR.SelectedIndex >= 0)
            {
                // catID is inserted into a DataView "CatID in (...)" filter, so it must stay a
                // valid number list.
                string catID = "0";
                if (cmbTypeR.SelectedIndex == 0)//Gold
                {
                    catID = "10";
                    txtLessR.Enabled = true;
                    txtGhatInMgR.Enabled = true;
                    cmbGhatUnitR.Enabled = true;
                    txtLaborR.Enabled = true;
                    cmbLaborPerR.Enabled = true;
                }
                else if (cmbTypeR.SelectedIndex == 1)//Wax
                {
                    catID = "2";
                    txtLessR.Enabled = false;
                    txtGhatInMgR.Enabled = false;
                    cmbGhatUnitR.Enabled = false;
                    txtLaborR.Enabled = false;
                    cmbLaborPerR.Enabled = false;
                }
                else if (cmbTypeR.SelectedIndex == 2)//Tree
                {
                    catID = "2";
                    txtLessR.Enabled = false;
                    txtGhatInMgR.Enabled = false;
                    cmbGhatUnitR.Enabled = false;
                    txtLaborR.Enabled = false;
                    cmbLaborPerR.Enabled = false;
                }
                else if (cmbTypeR.SelectedIndex == 3)//Gold Scrap
                {
                    // Filter 0 selects the issue entries that CalculateTotalIssue adds to
                    // dtReturnItem; only txtLessR stays editable for this type.
                    catID = "0";
                    txtLessR.Enabled = true;
                    txtGhatInMgR.Enabled = false;
                    cmbGhatUnitR.Enabled = false;
                    txtLaborR.Enabled = false;
                    cmbLaborPerR.Enabled = false;
                }
                else if (cmbTypeR.SelectedIndex == 4)//Gold Scrap
                {
                    catID = "10";
                    txtLessR.Enabled = false;
                    txtGhatInMgR.Enabled = false;
                    cmbGhatUnitR.Enabled = false;
                    txtLaborR.Enabled = false;
                    cmbLaborPerR.Enabled = false;
                }
                else if (cmbTypeR.SelectedIndex == 5)//AD
                {
                    catID = "-1";
                    txtLessR.Enabled = false;
                    txtGhatInMgR.Enabled = false;
                    cmbGhatUnitR.Enabled = false;
                    txtLaborR.Enabled = false;
                    cmbLaborPerR.Enabled = false;
                }
                else if (cmbTypeR.SelectedIndex == 6)//Silver
                {
                    catID = "1";
                    txtLessR.Enabled = true;
                    txtGhatInMgR.Enabled = true;
                    cmbGhatUnitR.Enabled = true;
                    txtLaborR.Enabled = true;
                    cmbLaborPerR.Enabled = true;
                }
                else if (cmbTypeR.SelectedIndex == 7) // Polish
                {
                    catID = "91";
                    txtLessR.Enabled = true;
                    txtGhatInMgR.Enabled = true;
                    cmbGhatUnitR.Enabled = true;
                    txtLaborR.Enabled = true;
                    cmbLaborPerR.Enabled = true;
                }
                else if (cmbTypeR.SelectedIndex == 8) // Hardner
                {
                    catID = "12";
                    txtLessR.Enabled = true;
                    txtGhatInMgR.Enabled = true;
                    cmbGhatUnitR.Enabled = true;
                    txtLaborR.Enabled = true;
                    cmbLaborPerR.Enabled = true;
                }
                DataTable dtTmpR = new DataTable();
                // The filtered view is copied into its own table, so later changes to dtReturnItem
                // do not alter the combo's list until this handler runs again.
                dtTmpR = new DataView(dtReturnItem) { RowFilter = "(CatID in (" + catID + "))" }.ToTable();
                // The combo shows MetalFrom and uses ItemID as its value; for the CatID 0 entries
                // that value is an issue ISID.
                ComboUtils.FillComboBox(cmbItemNameR, dtTmpR.Copy(), true, "MetalFrom", "ItemID");
                // With IsSameIssueReceipt, types 3 and 4 list category "10" items and type 6 lists
                // category "1" items from GM.GetItemListByCatIDs, replacing the filtered list and
                // using ItemName for display.
                if (IsSameIssueReceipt)
                {
                    if (cmbTypeR.SelectedIndex == 3 || cmbTypeR.SelectedIndex == 4)
                    {
                        ComboUtils.FillComboBox(cmbItemNameR, GM.GetItemListByCatIDs(2, "10", "", -1), true, "ItemName", "ItemID");
                    }
                    if (cmbTypeR.SelectedIndex == 6)
                    {
                        ComboUtils.FillComboBox(cmbItemNameR, GM.GetItemListByCatIDs(2, "1", "", -1), true, "ItemName", "ItemID");
                    }
                }
                // Type 5 locks the item combo with fixed text, so btnAddReturn_Click stores "AD
                // SCRAP" as the item name.
                if (cmbTypeR.SelectedIndex == 5)//AD
                {
                    cmbItemNameR.SelectedValue = -1;
                    cmbItemNameR.Enabled = false;
                    cmbItemNameR.Text = "AD SCRAP";
                }
                else
                {
                    // Every other type unlocks the combo and clears its text, so a name from the
                    // previous type is not kept.
                    cmbItemNameR.Enabled = true;
                    cmbItemNameR.Text = "";
                }
            }
        }

        /// <summary>
        /// Scrolls the grid so that the second-to-last row is the first one displayed; with 10 rows
        /// that is index 8. With two or fewer rows the scroll position is left unchanged.
        /// </summary>
        public void DisplayLastRow(DataGridView grd)
        {
            int i = grd.Rows.Count;
            if (i > (2))
            {
                grd.FirstDisplayedScrollingRowIndex = i - 2;
            }
        }

        /// <summary>
        /// Always returns true, so btnAddDetails_Click always takes the add path.
        /// </summary>
        bool canIssue()
        {
            return true;
        }

        /// <summary>
        /// Handles the issue Add button. It refreshes net and fine, validates, then updates the row
        /// at GridIssueIndex (edit) or appends a new dtIssue row. It clears the issue inputs and
        /// finally recomputes all issue totals.
        /// </summary>
        private void btnAddDetails_Click(object sender, EventArgs e)
        {
            if (canIssue() == true)
            {
                CalculateNetI();
                CalculateFineI();
                if (ValidateIssue())
                {
                    if (IsEditIssue)
                    {
                        dtIssue.Rows[GridIssueIndex]["IRDate"] = dtpDateI.Value;
                        // On the issue side the combo's value is stored as ISID and ItemID comes
                        // from txtItemIDI; the return side's default does the reverse.
                        dtIssue.Rows[GridIssueIndex]["ISID"] = Convert.ToInt64(cmbItemNameI.SelectedIndex < 0 ? 0 : cmbItemNameI.SelectedValue);
                        // Issue rows always carry type id 0 with an empty type name.
                        dtIssue.Rows[GridIssueIndex]["IssueTypeID"] = 0;
                        dtIssue.Rows[GridIssueIndex]["IssueTypeName"] = "";
                        dtIssue.Rows[GridIssueIndex]["ItemID"] = Convert.ToInt64(txtItemIDI.Text.Trim() == "" ? "0" : txtItemIDI.Text.Trim());
                        dtIssue.Rows[GridIssueIndex]["ItemName"] = cmbItemNameI.Text.Trim();
                        dtIssue.Rows[GridIssueIndex]["Gross"] = Convert.ToDecimal(txtGrossI.Text.Trim() == "" ? WtDecimal : txtGrossI.Text.Trim());
                        dtIssue.Rows[GridIssueIndex]["Less"] = Convert.ToDecimal(txtBagWtI.Text.Trim() == "" ? WtDecimal : txtBagWtI.Text.Trim());
                        dtIssue.Rows[GridIssueIndex]["LessString"] = IssueLessString;
                        dtIssue.Rows[GridIssueIndex]["Net"] = Convert.ToDecimal(txtNetI.Text.Trim() == "" ? WtDecimal : txtNetI.Text.Trim());
                        dtIssue.Rows[GridIssueIndex]["Pcs"] = Convert.ToInt64(txtPcI.Text.Trim() == "" ? "0" : txtPcI.Text.Trim());
                        dtIssue.Rows[GridIssueIndex]["Amount"] = Convert.ToDecimal(txtAmountI.Text.Trim() == "" ? "0" : txtAmountI.Text.Trim());
                        dtIssue.Rows[GridIssueIndex]["OrderDetails"] = OrderDetailsIssue;
                        dtIssue.Rows[GridIssueIndex]["Note"] = txtRemarkI.Text.Trim();
                        // An empty CPG falls back to "0.000000".
                        dtIssue.Rows[GridIssueIndex]["CPG"] = Convert.ToDecimal(txtCpgI.Text.Trim() == "" ? "0.000000" : txtCpgI.Text.Trim());
                        dtIssue.Rows[GridIssueIndex]["CatID"] = Convert.ToInt32(txtCatIDI.Text.Trim() == "" ? "0" : txtCatIDI.Text.Trim());

                        dtIssue.Rows[GridIssueIndex]["StockValue"] = StockValueI;
                        dtIssue.Rows[GridIssueIndex]["StockMUID"] = StockMUIDI;
                        dtIssue.Rows[GridIssueIndex]["CostUnitID"] = Convert.ToInt32(cmbUnitI.SelectedIndex < 0 ? 4 : cmbUnitI.SelectedValue);
                        dtIssue.Rows[GridIssueIndex]["CostUnit"] = cmbUnitI.Text.Trim();

                        dtIssue.Rows[GridIssueIndex]["RecipeSrNo"] = RecipeSrNoIssue;
                        dtIssue.Rows[GridIssueIndex]["RecipeTypeID"] = RecipeTypeIDIssue;
                        dtIssue.Rows[GridIssueIndex]["RecipeItemID"] = RecipeItemIDIssue;
                        dtIssue.Rows[GridIssueIndex]["RecipePc"] = RecipePcIssue;
                        dtIssue.Rows[GridIssueIndex]["RecipeWt"] = RecipeWtIssue;
                        dtIssue.Rows[GridIssueIndex]["IssueRecipeOn"] = IssueRecipeOnIssue;

                        dtIssue.Rows[GridIssueIndex]["ReturnItemID"] = ReturnItemIDIssue;
                        dtIssue.Rows[GridIssueIndex]["ReturnPc"] = ReturnPcIssue;
                        dtIssue.Rows[GridIssueIndex]["ReturnWt"] = ReturnWtIssue;
                        dtIssue.Rows[GridIssueIndex]["ReturnRecipeOn"] = ReturnRecipeOnIssue;

                        // Clearing the flag makes the next Add append a new row.
                        IsEditIssue = false;
                    }
                    else
                    {
                        ProcessNew bll = new ProcessNew();
                        DataTable dt = new DataTable();
                        dt = bll.GetItemStockByID(Convert.ToInt64(cmbItemNameI.SelectedValue), dtpDate.Value);

                        DataRow dr;
                        // The new row is filled while detached and is only attached to dtIssue
                        // once every column is set.
                        dr = dtIssue.NewRow();

                        dr["IRDate"] = dtpDateI.Value;
                        dr["ISID"] = Convert.ToInt64(cmbItemNameI.SelectedIndex < 0 ? 0 : cmbItemNameI.SelectedValue);
                        dr["IssueTypeID"] = 0;
                        dr["IssueTypeName"] = "";
                        dr["ItemID"] = Convert.ToInt64(txtItemIDI.Text.Trim() == "" ? "0" : txtItemIDI.Text.Trim());
                        dr["ItemName"] = cmbItemNameI.Text.Trim();
                        dr["Gross"] = Convert.ToDecimal(txtGrossI.Text.Trim() == "" ? WtDecimal : txtGrossI.Text.Trim());
                        dr["Less"] = Convert.ToDecimal(txtBagWtI.Text.Trim() == "" ? WtDecimal : txtBagWtI.Text.Trim());
                        dr["LessString"] = IssueLessString;
                        dr["Net"] = Convert.ToDecimal(txtNetI.Text.Trim() == "" ? WtDecimal : txtNetI.Text.Trim());
                        dr["Pcs"] = Convert.ToInt64(txtPcI.Text.Trim() == "" ? "0" : txtPcI.Text.Trim());
                        dr["Amount"] = Convert.ToDecimal(txtAmountI.Text.Trim() == "" ? "0" : txtAmountI.Text.Trim());
                        dr["OrderDetails"] = OrderDetailsIssue;
                        dr["Note"] = txtRemarkI.Text.Trim();
                        dr["CPG"] = Convert.ToDecimal(txtCpgI.Text.Trim() == "" ? "0.000000" : txtCpgI.Text.Trim());
                        dr["CatID"] = Convert.ToInt32(txtCatIDI.Text.Trim() == "" ? "0" : txtCatIDI.Text.Trim());

                        dr["StockValue"] = StockValueI;
                        dr["StockMUID"] = StockMUIDI;
                        dr["CostUnitID"] = Convert.ToInt32(cmbUnitI.SelectedIndex < 0 ? 4 : cmbUnitI.SelectedValue);
                        dr["CostUnit"] = cmbUnitI.Text.Trim();

                        dr["RecipeSrNo"] = RecipeSrNoIssue;
                        dr["RecipeTypeID"] = RecipeTypeIDIssue;
                        dr["RecipeItemID"] = RecipeItemIDIssue;
                        dr["RecipePc"] = RecipePcIssue;
                        dr["RecipeWt"] = RecipeWtIssue;
                        dr["IssueRecipeOn"] = IssueRecipeOnIssue;

                        dr["ReturnItemID"] = ReturnItemIDIssue;
                        dr["ReturnPc"] = ReturnPcIssue;
                        dr["ReturnWt"] = ReturnWtIssue;
                        dr["ReturnRecipeOn"] = ReturnRecipeOnIssue;

                        // The row goes to the end of dtIssue and is given its SRNo by
                        // CalculateTotalIssue.
                        dtIssue.Rows.Add(dr);
                    }
                    // After rebinding, the inputs are cleared. OrderDetailsIssue and StockValueI
                    // are reset so the next issue line does not inherit them.
                    grdIssue.DataSource = dtIssue;
                    cmbItemNameI.SelectedValue = -1;
                    txtItemIDI.Text = "";
                    txtGrossI.Text = "";
                    txtBagWtI.Text = "";
                    IssueLessString = "";
                    txtNetI.Text = "";
                    txtPcI.Text = "";
                    OrderDetailsIssue = "";
                    txtRemarkI.Text = "";
                    txtPcI.Text = "";
                    txtAmountI.Text = "";
                    cmbItemNameI.Focus();
                    StockValueI = 0;
                }
                // These run even when validation fails, so the scroll position and all
                // issue-derived figures are refreshed on every click.
                DisplayLastRow(grdIssue);
                CalculateTotalIssue();
            }
            else
            {
                // Shown only when canIssue returns false.
                MessageBox.Show("You can not issue item beacause your return item has Labour / Ghat on Issue Weight.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Checks only that an issue item is selected. On failure it shows an error, moves focus to
        /// the item combo, and returns false, so the caller keeps the entered values and writes
        /// nothing.
        /// </summary>
        bool ValidateIssue()
        {
            if (cmbItemNameI.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Item From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbItemNameI.Focus();
                return false;
            }
            return true;
        }
    }
}
