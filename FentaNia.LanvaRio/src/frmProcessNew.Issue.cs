/*
 * Keeps the issue side of the process screen in step with what the user enters: the issue entry
 * row is written into dtIssue, and each Add click reruns the totals. CalculateTotalIssue walks the
 * issue grid to rebuild the weight, piece, bag and amount totals and the running process cost. It
 * also lists each issued item in dtReturnItem under CatID 0, so that item can be picked on the
 * return side. It then calls CalculateFinal, which reads those totals back from the text boxes
 * along with the return and kasar boxes to show the differences, and refreshes the return item
 * list through cmbTypeR_SelectedIndexChanged. MakeOrderTableToString flattens dtOrder into the
 * '#'/'|' text held in OrderDetailsIssue or OrderDetailsReturn.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNiaLib.Utilities;
using Microsoft.VisualBasic;
using DataColumn = System.Data.DataColumn;
using FentaNia.LanvaRio;

namespace FentaNia.LanvaRio
{
    public partial class frmProcessNew : Form
    {
        // The return rows' share of ProcessCostAmount at their last count; the rest is the issue rows'.
        decimal ReturnCostAmount = 0;

        /// <summary>
        /// Rebuilds every issue total from scratch on each call, so editing or adding a row never
        /// double-counts. The totals go into text boxes, and CalculateFinal later parses those same
        /// boxes, so they must be filled before it runs.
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
                decimal TotalGross = 0;
                decimal TotalNet = 0;
                decimal TotalNetWast = 0;
                decimal TotalPc = 0;
                decimal TotalBags = 0;
                decimal TotalAmount = 0;
                TotalIssueCost = 0;
                // The process cost restarts from the return rows' share, and each issue row's cost
                // is added on top below. Running this twice therefore gives the same figure rather
                // than a growing one.
                ProcessCostAmount = ReturnCostAmount;

                // Grid row i and dtIssue row i are treated as the same row, so the grid must stay
                // bound to dtIssue in its own order.
                for (int i = 0; i <= grdIssue.Rows.Count - 1; i++)
                {
                    dtIssue.Rows[i]["SRNo"] = i + 1;

                    // The item's StockTypeID decides how its cost is measured. When the lookup
                    // finds no item, StockMUID stays 1 and the row is costed by weight.
                    int StockMUID = 1;
                    if (GM.GetItemDetailsByItemID(Convert.ToInt64(grdIssue.Rows[i].Cells["gcItemIDI"].Value)).Rows.Count > 0)
                    {
                        StockMUID = Convert.ToInt32(GM.GetItemDetailsByItemID(Convert.ToInt64(grdIssue.Rows[i].Cells["gcItemIDI"].Value)).Rows[0]["StockTypeID"]);
                    }

                    // Type 1 is costed on net weight and any other type on pieces, both at the
                    // row's StockValue. For example, net 2.5 at StockValue 100 adds 250, and the
                    // row's Amount is then added as well.
                    if (StockMUID == 1)
                    {
                        ProcessCostAmount += Convert.ToDecimal(grdIssue.Rows[i].Cells["gcNetI"].Value) * Convert.ToDecimal(grdIssue.Rows[i].Cells["gcStockValueI"].Value);
                    }
                    else
                    {
                        ProcessCostAmount += Convert.ToDecimal(grdIssue.Rows[i].Cells["gcPcsI"].Value) * Convert.ToDecimal(grdIssue.Rows[i].Cells["gcStockValueI"].Value);
                    }
                    ProcessCostAmount += Convert.ToDecimal(grdIssue.Rows[i].Cells["gcAmountI"].Value);


                    TotalGross += Convert.ToDecimal(grdIssue.Rows[i].Cells["gcGrossI"].Value);
                    TotalNet += Convert.ToDecimal(grdIssue.Rows[i].Cells["gcNetI"].Value);
                    TotalPc += Convert.ToDecimal(grdIssue.Rows[i].Cells["gcPcsI"].Value);
                    TotalAmount += Convert.ToDecimal(grdIssue.Rows[i].Cells["gcAmountI"].Value);
                    // TotalIssueCost picks weight or pieces from the row's own StockMUID column,
                    // not from the looked-up StockTypeID. With StockMUID 4 it takes net weight,
                    // otherwise pieces; the result is multiplied by StockValue.
                    decimal TotalIssueCost1 = Convert.ToInt32(grdIssue.Rows[i].Cells["gcStockMUIDI"].Value) == 4 ? Convert.ToDecimal(grdIssue.Rows[i].Cells["gcNetI"].Value) : Convert.ToDecimal(grdIssue.Rows[i].Cells["gcPcsI"].Value);
                    TotalIssueCost1 = (TotalIssueCost1 * Convert.ToDecimal(grdIssue.Rows[i].Cells["gcStockValueI"].Value));
                    TotalIssueCost += TotalIssueCost1;
                    if (Convert.ToInt64(grdIssue.Rows[i].Cells["gcCatIDI"].Value) != 5)
                    {
                        TotalNetWast += Convert.ToDecimal(grdIssue.Rows[i].Cells["gcNetI"].Value);
                    }

                    long ISID = Convert.ToInt64(grdIssue.Rows[i].Cells["gcISIDI"].Value);
                    long ItemID = Convert.ToInt64(grdIssue.Rows[i].Cells["gcItemIDI"].Value);

                    // Before adding this item, removes every CatID 0 entry that has the same
                    // ItemID. The j-- re-checks the row that shifted into slot j after RemoveAt;
                    // without it, two adjacent matches would leave one behind.
                    for (int j = 0; j <= dtReturnItem.Rows.Count - 1; j++)
                    {
                        if (Convert.ToInt64(dtReturnItem.Rows[j]["ItemID"].ToString()) == ISID && Convert.ToInt64(dtReturnItem.Rows[j]["CatID"].ToString()) == 0)
                        {
                            dtReturnItem.Rows.RemoveAt(j);
                            j--;
                        }
                    }

                    // Inserted at the top, so issue items appear first in the return list. If an
                    // ISID occurs on several issue rows, only one entry survives, named after the
                    // last of those rows.
                    DataRow dr1 = dtReturnItem.NewRow();

                    dr1["ItemID"] = ISID;
                    dr1["MetalFrom"] = grdIssue.Rows[i].Cells["gcItemNameI"].Value.ToString();
                    dr1["CatID"] = 0;
                    dtReturnItem.Rows.InsertAt(dr1, 0);
                    

                    // LessString holds groups of three fields separated by '|' and '#'; the first
                    // field of each group is added to the bag count. For "2|0.5|1.0#3|0.2|0.6"
                    // there are six parts, so n is 2 and 2 + 3 = 5 bags. Leftover parts that do
                    // not fill a whole group are ignored.
                    string ws = grdIssue.Rows[i].Cells["gcLessStringI"].Value.ToString();

                    if (ws != "")
                    {
                        string[] v = ws.Split('|', '#');
                        int k = 0;
                        int n = 0;
                        n = v.Length / (3);

                        if (n != 0)
                        {
                            for (int j = 0; j < n; j++)
                            {
                                DataRow dr = dtIssueLess.NewRow();
                                TotalBags += Convert.ToInt64(v[k]);
                                k = k + (3);
                            }
                        }
                    }
                }

                // Both the issue weight and the issue quantity boxes reuse the net and piece sums.
                grdIssue.DataSource = dtIssue;
                txtTotalGrossI.Text = TotalGross.ToString(WtDecimal);
                txtTotalNetI.Text = TotalNet.ToString(WtDecimal);
                txtTotalPcI.Text = TotalPc.ToString("0");
                txtTotalBags.Text = TotalBags.ToString("0");
                txtTotalAmountI.Text = TotalAmount.ToString(WtDecimal);
                txtTotalIssueWeight.Text = TotalNet.ToString(WtDecimal);
                txtTotalIssueQty.Text = TotalPc.ToString("0");
                // CalculateFinal must run after the boxes above are set, because it reads its
                // inputs from them.
                CalculateFinal();
                // Called directly with null arguments so that the return item combo reloads from
                // the dtReturnItem rows just rebuilt. The handler ignores its arguments.
                cmbTypeR_SelectedIndexChanged(null, null);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Works only from the text boxes, so it reflects whatever the totals routines last wrote.
        /// An empty box is replaced by WtDecimal, or by "0" for the quantity and amount boxes.
        /// WtDecimal must therefore parse as a decimal as well as serve as the format string. Any
        /// parse failure is shown in a message box instead of being thrown, and the cursor is
        /// always reset.
        /// </summary>
        private void CalculateFinal()
        {
            try
            {
                try
                {
                    decimal TotalIssueWeight = Convert.ToDecimal(txtTotalIssueWeight.Text.Trim() == "" ? WtDecimal : txtTotalIssueWeight.Text.Trim());
                    decimal TotalIssueQty = Convert.ToDecimal(txtTotalPcI.Text.Trim() == "" ? WtDecimal : txtTotalPcI.Text.Trim());

                    decimal TotalReturnWeight = Convert.ToDecimal(txtTotalReturnWeight.Text.Trim() == "" ? WtDecimal : txtTotalReturnWeight.Text.Trim());
                    decimal TotalReturnQty = Convert.ToDecimal(txtTotalPcR.Text.Trim() == "" ? WtDecimal : txtTotalPcR.Text.Trim());

                    decimal KasarWeight = Convert.ToDecimal(txtKasarWt.Text.Trim() == "" ? WtDecimal : txtKasarWt.Text.Trim());
                    decimal KasarQty = Convert.ToDecimal(txtKasarQty.Text.Trim() == "" ? "0" : txtKasarQty.Text.Trim());

                    decimal TotalLoss = Convert.ToDecimal(txtTotalGhatR.Text.Trim() == "" ? WtDecimal : txtTotalGhatR.Text.Trim());
                    // Total loss is the return ghat total plus the kasar weight.
                    TotalLoss = TotalLoss + KasarWeight;

                    decimal TotalIssueAmount = Convert.ToDecimal(txtTotalAmountI.Text.Trim() == "" ? "0" : txtTotalAmountI.Text.Trim());
                    decimal TotalReceiptAmount = Convert.ToDecimal(txtTotalAmountR.Text.Trim() == "" ? "0" : txtTotalAmountR.Text.Trim());

                    // For example, issue 10.000, return 9.200, ghat 0.300 and kasar 0.100 give a
                    // loss of 0.400 and a weight difference of 0.400.
                    decimal WeightDiff = (TotalIssueWeight - TotalReturnWeight - TotalLoss);

                    txtTotalLoss.Text = TotalLoss.ToString(WtDecimal);
                    txtWeightDiff.Text = WeightDiff.ToString(WtDecimal);
                    // Kasar pieces count as accounted for, the same way kasar weight does on the
                    // weight side.
                    decimal QtyDiff = TotalIssueQty - (TotalReturnQty + KasarQty);
                    txtQtyDiff.Text = QtyDiff.ToString("0");
                    // This is receipt amount minus issue amount. The "0" format rounds it to a
                    // whole number for display.
                    txtTotalAmount.Text = (TotalReceiptAmount - TotalIssueAmount).ToString("0");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
                }
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        // A '|' or '#' in an order line's item name or detail is written as a space, since the reading splits on both.
        private void MakeOrderTableToString()
        {
            // IsOrderFromIssue decides which of the two strings is rebuilt; the other string is
            // left untouched. Each row becomes 18 '|'-separated fields in a fixed order, and rows
            // are joined with '#'. An empty dtOrder yields an empty string.
            if (IsOrderFromIssue)
            {
                OrderDetailsIssue = "";
                for (int i = 0; i < dtOrder.Rows.Count; i++)
                {
                    // A separator is added only once the string already holds a row, so the text
                    // never starts with '#'.
                    if (OrderDetailsIssue != "")
                    {
                        OrderDetailsIssue = OrderDetailsIssue + "#" + dtOrder.Rows[i]["ItemID"] + "|" + dtOrder.Rows[i]["ItemName"].ToString().Replace("|", " ").Replace("#", " ") + "|" + dtOrder.Rows[i]["Pc"] + "|" + dtOrder.Rows[i]["Weight"] + "|" + dtOrder.Rows[i]["TotalPc"] + "|" + dtOrder.Rows[i]["TotalWeight"] + "|" +
                           dtOrder.Rows[i]["IssuePc"] + "|" + dtOrder.Rows[i]["IssueWeight"] + "|" + dtOrder.Rows[i]["Detail"].ToString().Replace("|", " ").Replace("#", " ") + "|" + dtOrder.Rows[i]["RecipeSrNo"] + "|" +
                           dtOrder.Rows[i]["IRTypeID"] + "|" + dtOrder.Rows[i]["QtyStockC"] + "|" + dtOrder.Rows[i]["WeightStockC"] + "|" + dtOrder.Rows[i]["WtPerQtyID"] + "|" +
                           dtOrder.Rows[i]["WtPerQty"] + "|" + dtOrder.Rows[i]["ExRQty"] + "|" + dtOrder.Rows[i]["ExRWt"] + "|" + dtOrder.Rows[i]["AutoExR"];
                    }
                    else
                    {
                        OrderDetailsIssue = dtOrder.Rows[i]["ItemID"] + "|" + dtOrder.Rows[i]["ItemName"].ToString().Replace("|", " ").Replace("#", " ") + "|" + dtOrder.Rows[i]["Pc"] + "|" + dtOrder.Rows[i]["Weight"] + "|" + dtOrder.Rows[i]["TotalPc"] + "|" + dtOrder.Rows[i]["TotalWeight"] + "|" +
                           dtOrder.Rows[i]["IssuePc"] + "|" + dtOrder.Rows[i]["IssueWeight"] + "|" + dtOrder.Rows[i]["Detail"].ToString().Replace("|", " ").Replace("#", " ") + "|" + dtOrder.Rows[i]["RecipeSrNo"] + "|" +
                           dtOrder.Rows[i]["IRTypeID"] + "|" + dtOrder.Rows[i]["QtyStockC"] + "|" + dtOrder.Rows[i]["WeightStockC"] + "|" + dtOrder.Rows[i]["WtPerQtyID"] + "|" +
                           dtOrder.Rows[i]["WtPerQty"] + "|" + dtOrder.Rows[i]["ExRQty"] + "|" + dtOrder.Rows[i]["ExRWt"] + "|" + dtOrder.Rows[i]["AutoExR"];
                    }
                }
            }
            else
            {
                OrderDetailsReturn = "";
                for (int i = 0; i < dtOrder.Rows.Count; i++)
                {
                    if (OrderDetailsReturn != "")
                    {
                        OrderDetailsReturn = OrderDetailsReturn + "#" + dtOrder.Rows[i]["ItemID"] + "|" + dtOrder.Rows[i]["ItemName"].ToString().Replace("|", " ").Replace("#", " ") + "|" + dtOrder.Rows[i]["Pc"] + "|" + dtOrder.Rows[i]["Weight"] + "|" + dtOrder.Rows[i]["TotalPc"] + "|" + dtOrder.Rows[i]["TotalWeight"] + "|" +
                           dtOrder.Rows[i]["IssuePc"] + "|" + dtOrder.Rows[i]["IssueWeight"] + "|" + dtOrder.Rows[i]["Detail"].ToString().Replace("|", " ").Replace("#", " ") + "|" + dtOrder.Rows[i]["RecipeSrNo"] + "|" +
                           dtOrder.Rows[i]["IRTypeID"] + "|" + dtOrder.Rows[i]["QtyStockC"] + "|" + dtOrder.Rows[i]["WeightStockC"] + "|" + dtOrder.Rows[i]["WtPerQtyID"] + "|" +
                           dtOrder.Rows[i]["WtPerQty"] + "|" + dtOrder.Rows[i]["ExRQty"] + "|" + dtOrder.Rows[i]["ExRWt"] + "|" + dtOrder.Rows[i]["AutoExR"];
                    }
                    else
                    {
                        OrderDetailsReturn = dtOrder.Rows[i]["ItemID"] + "|" + dtOrder.Rows[i]["ItemName"].ToString().Replace("|", " ").Replace("#", " ") + "|" + dtOrder.Rows[i]["Pc"] + "|" + dtOrder.Rows[i]["Weight"] + "|" + dtOrder.Rows[i]["TotalPc"] + "|" + dtOrder.Rows[i]["TotalWeight"] + "|" +
                           dtOrder.Rows[i]["IssuePc"] + "|" + dtOrder.Rows[i]["IssueWeight"] + "|" + dtOrder.Rows[i]["Detail"].ToString().Replace("|", " ").Replace("#", " ") + "|" + dtOrder.Rows[i]["RecipeSrNo"] + "|" +
                           dtOrder.Rows[i]["IRTypeID"] + "|" + dtOrder.Rows[i]["QtyStockC"] + "|" + dtOrder.Rows[i]["WeightStockC"] + "|" + dtOrder.Rows[i]["WtPerQtyID"] + "|" +
                           dtOrder.Rows[i]["WtPerQty"] + "|" + dtOrder.Rows[i]["ExRQty"] + "|" + dtOrder.Rows[i]["ExRWt"] + "|" + dtOrder.Rows[i]["AutoExR"];
                    }
                }
            }
        }

        /// <summary>
        /// Maps the return type index to the CatID filter applied to dtReturnItem and to which of
        /// the less, ghat and labor inputs are enabled. Index 0 gives 10 with all inputs on; 1 and
        /// 2 give 2 with all off; 3 gives 0 with only less on; 4 gives 10 with all off; 5 gives -1
        /// with all off; 6 gives 1 with all on. An index above 6 filters on 0 and leaves the inputs
        /// as they were. With no selection nothing changes.
        /// </summary>
        private void cmbTypeR_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbTypeR.SelectedIndex >= 0)
            {
                string CatIDs = "0";
                if (cmbTypeR.SelectedIndex == 0)
                {
                    CatIDs = "10";
                    txtLessR.Enabled = true;
                    txtGhatInMgR.Enabled = true;
                    cmbGhatUnitR.Enabled = true;
                    txtLaborR.Enabled = true;
                    cmbLaborPerR.Enabled = true;
                }
                else if (cmbTypeR.SelectedIndex == 1)
                {
                    CatIDs = "2";
                    txtLessR.Enabled = false;
                    txtGhatInMgR.Enabled = false;
                    cmbGhatUnitR.Enabled = false;
                    txtLaborR.Enabled = false;
                    cmbLaborPerR.Enabled = false;
                }
                else if (cmbTypeR.SelectedIndex == 2)
                {
                    CatIDs = "2";
                    txtLessR.Enabled = false;
                    txtGhatInMgR.Enabled = false;
                    cmbGhatUnitR.Enabled = false;
                    txtLaborR.Enabled = false;
                    cmbLaborPerR.Enabled = false;
                }

                else if (cmbTypeR.SelectedIndex == 3)
                {
                    CatIDs = "0";
                    txtLessR.Enabled = true;
                    txtGhatInMgR.Enabled = false;
                    cmbGhatUnitR.Enabled = false;
                    txtLaborR.Enabled = false;
                    cmbLaborPerR.Enabled = false;
                }
                else if (cmbTypeR.SelectedIndex == 4)
                {
                    CatIDs = "10";
                    txtLessR.Enabled = false;
                    txtGhatInMgR.Enabled = false;
                    cmbGhatUnitR.Enabled = false;
                    txtLaborR.Enabled = false;
                    cmbLaborPerR.Enabled = false;
                }
                else if (cmbTypeR.SelectedIndex == 5)
                {
                    CatIDs = "-1";
                    txtLessR.Enabled = false;
                    txtGhatInMgR.Enabled = false;
                    cmbGhatUnitR.Enabled = false;
                    txtLaborR.Enabled = false;
                    cmbLaborPerR.Enabled = false;
                }
                else if (cmbTypeR.SelectedIndex == 6)
                {
                    CatIDs = "1";
                    txtLessR.Enabled = true;
                    txtGhatInMgR.Enabled = true;
                    cmbGhatUnitR.Enabled = true;
                    txtLaborR.Enabled = true;
                    cmbLaborPerR.Enabled = true;
                }

                // CatIDs goes straight into an IN clause, so it must hold a comma-separated list
                // of numbers. The view is turned into a new table so the combo is bound to a
                // snapshot rather than to dtReturnItem itself.
                DataTable dtLot;
                DataView dv = new DataView(dtReturnItem);
                dv.RowFilter = "(CatID in (" + CatIDs + "))";
                dtLot = dv.ToTable();
                ComboUtils.FillComboBox(cmbItemNameR, dtLot.Copy(), true, "MetalFrom", "ItemID");

                // When the issue and receipt are the same, types 3, 4 and 6 are filled from the
                // item master by category, replacing the filtered list loaded just above.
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

                // Type 5 uses no item: the combo is cleared, locked and shows fixed text. Every
                // other type unlocks it and clears the typed text.
                if (cmbTypeR.SelectedIndex == 5)
                {
                    cmbItemNameR.SelectedValue = -1;
                    cmbItemNameR.Enabled = false;
                    cmbItemNameR.Text = "AD SCRAP";
                }
                else
                {
                    cmbItemNameR.Enabled = true;
                    cmbItemNameR.Text = "";
                }
            }
        }

        /// <summary>
        /// Scrolls so the last two rows are visible. For example, with 5 rows the first displayed
        /// row becomes index 3. Grids with two rows or fewer are left as they are.
        /// </summary>
        public void DisplayLastRow(DataGridView grd)
        {
            int RowC = grd.Rows.Count;
            if (RowC > 2)
            {
                grd.FirstDisplayedScrollingRowIndex = RowC - 2;
            }
        }


        /// <summary>
        /// Returns true on every call, so btnAddDetails_Click always goes on to the validation
        /// step.
        /// </summary>
        private bool canIssue()
        {
            bool Ret = true;
            return Ret;
        }

        
        /// <summary>
        /// Updates the row at GridIssueIndex when IsEditIssue is set, and appends a new row
        /// otherwise. The entry fields are then cleared and the totals rebuilt.
        /// </summary>
        private void btnAddDetails_Click(object sender, EventArgs e)
        {
            if (canIssue())
            {
                // Net and fine are recalculated before validating, so the stored Net reflects the
                // latest gross and bag weight even if the user never left those boxes.
                CalculateNetI();
                CalculateFineI();
                if (ValidateIssue())
                {
                    // IsEditIssue is reset only after a successful update, so a failed validation
                    // keeps the form in edit mode on the same row.
                    if (IsEditIssue)
                    {
                        dtIssue.Rows[GridIssueIndex]["IRDate"] = dtpDateI.Value;
                        // An empty numeric box falls back to WtDecimal or "0", and CPG falls back
                        // to six zero decimals. When no unit is picked, CostUnitID defaults to 4.
                        // The new-row branch below applies the same defaults.
                        dtIssue.Rows[GridIssueIndex]["ISID"] = Convert.ToInt64(cmbItemNameI.SelectedIndex < 0 ? 0 : cmbItemNameI.SelectedValue);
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
                        IsEditIssue = false;
                    }
                    else
                    {
                        DataTable dtStock;
                        ProcessNew objProcessNew = new ProcessNew();
                        dtStock = objProcessNew.GetItemStockByID(Convert.ToInt64(cmbItemNameI.SelectedValue), dtpDate.Value);
                        DataRow dr = dtIssue.NewRow();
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
                        dtIssue.Rows.Add(dr);
                    }
                    // The entry row is cleared only after a valid add or update, so a rejected
                    // entry keeps what the user typed. OrderDetailsIssue and IssueLessString are
                    // cleared here so the next row does not carry over this row's order or bag
                    // details.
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
                // Runs even when validation fails, so the grid scroll and the totals are refreshed
                // on every click.
                DisplayLastRow(grdIssue);
                CalculateTotalIssue();
            }
            else
            {
                MessageBox.Show("You can not issue item beacause your return item has Labour / Ghat on Issue Weight.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// An item must be chosen from the list. Typed text that matches no list entry leaves
        /// SelectedIndex at -1 and is rejected.
        /// </summary>
        private bool ValidateIssue()
        {
            if (cmbItemNameI.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Item From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cmbItemNameI.Focus();
                return false;
            }
            long ItemID = Convert.ToInt64(cmbItemNameI.SelectedValue);
            return true;
        }
    }
}
