/*
 * Holds the state and many handlers of the process entry form, where issue lines (dtIssue) and
 * return lines (dtReturn) are entered for a karigar and saved as one entry. Side panels edit small
 * tables for bag deductions, multiple labour, order details, lots and recipe stock. Each table is
 * packed into a string with '|' between fields and '#' between records and unpacked when its panel
 * opens. Entry boxes feed the net, ghat and amount calculations, a line is added to its table, and
 * the total methods then update costs carried between calls. The search grid loads, prints or
 * deletes an entry by setting ID.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNia.LanvaRio.Reports;
using FentaNiaLib.Utilities;
using Newtonsoft.Json;

namespace FentaNia.LanvaRio
{
    // Members of frmProcessNew: the fields its other files and its callers use, and the methods and handlers that the
    // designer parts wire or its other files call.
    partial class frmProcessNew
    {
        // Set by the screens that open an entry (frmMainPro, reports, account ledgers).
        public int ProcessTypeID = 0;
        /// <summary>
        /// 0 marks a new entry, and a positive ID is an entry loaded by FillControls. Print, PDF,
        /// SMS and WhatsApp actions do nothing, or refuse, while it is 0. grdSearch_CellDoubleClick
        /// swaps it briefly to print or delete another entry and then puts it back.
        /// </summary>
        public long ID = 0;
        public int StatusID = 0;
        /// <summary>
        /// The three on-the-fly flags mark an entry opened from another screen. After a save they
        /// keep Add New disabled and lead to SetWhatsAppEnableDisableButton, which can close the
        /// form. btnExit_Click clears them before closing.
        /// </summary>
        public bool OnTheFly = false;
        public bool OnTheFlyReceipt = false;
        public bool OnTheFlyIssue = false;
        public bool OntheFlyDelete = false;
        public long RefLotID = 0;
        /// <summary>
        /// Set to each ISID in turn while btnAddNew_Click adds the rows of DtIssueOnTheFly.
        /// AddRecipeToDetail declares a local variable of the same name, which hides this field
        /// there.
        /// </summary>
        public long IssueItemID = 0;
        /// <summary>
        /// When the caller fills DtIssueOnTheFly, btnAddNew_Click sets the karigar to CustID, locks
        /// it, and adds one issue line per ISID through the normal entry handlers.
        /// </summary>
        public DataTable DtIssueOnTheFly = null;
        public DataTable DtReceiptOnTheFly = null;

        /// <summary>
        /// The lot being edited in the lot panel; 0 means a new lot. btnLotSave_Click passes it to
        /// SaveLotSeriesForKarigarIR and to IsDuplicateLotNo, then sets it back to 0 after a
        /// successful save.
        /// </summary>
        long LotID = 0;
        /// <summary>
        /// True when issue and receipt are the same. In that case FillControls passes it to
        /// GetProcessNewByID and forces Return on, FillComboBoxes fills the return, order and lot
        /// combos from stock table 0, and grdReturn_CellDoubleClick adds missing items to
        /// DtMetalReturn.
        /// </summary>
        bool IsSameIssueReceipt = false;
        /// <summary>
        /// Each IsEdit flag pairs with an index field nearby: while the flag is set, the next add
        /// overwrites the row at that index instead of appending. The delete handlers of the order,
        /// return, deduction and labour grids clear the flag when they remove the edited row, and
        /// move the index down when they remove an earlier one.
        /// </summary>
        bool IsEditIssue = false;
        bool IsEditReturn = false;
        bool IsEditOrder = false;
        bool IsEditOrderIR = false;
        /// <summary>
        /// While true, a change in cmbItemStock does not re-filter the recipe grid.
        /// SetOrderToIssuePanel sets it, and the recipe panel's close button and close image clear
        /// it.
        /// </summary>
        bool OrderToIssue = false;
        /// <summary>
        /// Row indexes into the matching tables. They mean something only while their edit flag is
        /// set, and they start at -1.
        /// </summary>
        int GridIssueIndex = -1;
        int GridReturnIndex = -1;
        int GridIndexOrderIR = -1;
        /// <summary>
        /// Filled by GetProcessRecipe. Table 0 holds recipe rows per stock item and is filtered
        /// into dtFilter. Table 1 holds each item's required UsedWeight and UsedQty and also fills
        /// cmbItemStock.
        /// </summary>
        DataSet DsProcessRecipe = new DataSet();
        /// <summary>
        /// Issue stock rows keyed by ISID. cmbItemNameI_Leave takes Gross and Pcs from the row that
        /// matches the selected ISID.
        /// </summary>
        DataTable DtMetal = new DataTable();
        /// <summary>
        /// Recipe rows of the item chosen in cmbItemStock, bound to grdRecipe so that row i of each
        /// refers to the same recipe line when rows are coloured.
        /// </summary>
        DataTable dtFilter = new DataTable();
        int GridOrderIndex = -1;
        int GridReturnLessIndex = -1;
        int GridIssueLessIndex = -1;
        bool IsEditDetailsIssueLess = false;
        bool IsEditDetailsReturnLess = false;
        int MulLabourIndex = -1;
        bool IsEditDetailsMulLabour = false;
        /// <summary>
        /// A copy of stock table 0, used as the return item list in same-issue-receipt mode. Items
        /// of loaded return rows are appended to it when missing, so the return combo can show
        /// them.
        /// </summary>
        DataTable DtMetalReturn = new DataTable();
        /// <summary>
        /// Gross weight of the selected issue stock row. It is cleared when the issue combo is
        /// entered and again at the start of its Leave handler.
        /// </summary>
        decimal availableWeight = 0;
        /// <summary>
        /// Set by CalculateTotalReturn only when the grid holds exactly one return row and that row
        /// is of type 0. For a Return entry of any type but 15, btnSave_Click requires it before
        /// SetWhatsAppEnableDisableButton runs.
        /// </summary>
        bool IsNextProcess = false;
        /// <summary>
        /// True only while btnAddItemNewLot_Click's item dialog is open.
        /// </summary>
        public bool FromTheFly = false;
        /// <summary>
        /// The karigar selected and locked when the form is opened with DtIssueOnTheFly.
        /// </summary>
        public long CustID = 0;
        /// <summary>
        /// The stock gross at which the saved deductions were taken, and the gross now being
        /// issued. GetMetalCpg scales the stored bag counts by the ratio of the two.
        /// </summary>
        decimal ProcessGrossI = 0;
        decimal CurrentGrossI = 0;
        decimal TotalIssueCost = 0;
        /// <summary>
        /// TotalReturnCost sums the amounts of type 0 return rows, and TotalExRetCost sums the
        /// stock value of extra returns. CalculateTotalReturn rebuilds both from zero on each call.
        /// </summary>
        decimal TotalReturnCost = 0;
        decimal TotalExRetCost = 0;
        /// <summary>
        /// The running cost of the entry. CalculateTotalReturn first removes the previous
        /// ReturnCostAmount and then adds or subtracts each return row, so calling it twice in a
        /// row gives the same result.
        /// </summary>
        decimal ProcessCostAmount = 0;
        /// <summary>
        /// The amount and net difference of the entry as the search grid listed them, captured
        /// before it is loaded or deleted. The delete call receives the old name and amount.
        /// </summary>
        decimal OldTotalAmount = 0;
        decimal OldTotalNet = 0;
        /// <summary>
        /// Stock rate and stock unit of the chosen issue and return items. With unit 4 (the gram),
        /// an extra return is valued as net weight times rate; otherwise it is valued as pieces
        /// times rate.
        /// </summary>
        decimal StockValueI = 0;
        decimal StockValueR = 0;
        int StockMUIDI = 0;
        int StockMUIDR = 0;

        // The recipe (order) figures of the issue line and of the return line being entered.
        int RecipeSrNoIssue = 0;
        int RecipeTypeIDIssue = 0;
        long RecipeItemIDIssue = 0;
        long RecipePcIssue = 0;
        decimal RecipeWtIssue = 0;
        int IssueRecipeOnIssue = 0;
        long ReturnItemIDIssue = 0;
        long ReturnPcIssue = 0;
        decimal ReturnWtIssue = 0;
        int ReturnRecipeOnIssue = 0;
        /// <summary>
        /// Stock figures of an order row: quantity, weight, weight-per-quantity unit and value.
        /// They are cached when a row is opened and written back into dtOrder by
        /// btnAddDetail_Click.
        /// </summary>
        long QtyStockCIssue = 0;
        decimal WeightStockCIssue = 0;
        int WtPerQtyIDIssue = 0;
        decimal WtPerQtyIssue = 0;

        int RecipeSrNoReturn = 0;
        int RecipeTypeIDReturn = 0;
        long RecipeItemIDReturn = 0;
        long RecipePcReturn = 0;
        decimal RecipeWtReturn = 0;
        int IssueRecipeOnReturn = 0;
        long ReturnItemIDReturn = 0;
        long ReturnPcReturn = 0;
        decimal ReturnWtReturn = 0;
        int ReturnRecipeOnReturn = 0;
        long QtyStockCReturn = 0;
        decimal WeightStockCReturn = 0;
        int WtPerQtyIDReturn = 0;
        decimal WtPerQtyReturn = 0;
        /// <summary>
        /// Excess-return quantity and weight of the order row in hand. OrderToExRetEntry creates a
        /// return line from them when either one is non-zero.
        /// </summary>
        long ExRQtyReturn = 0;
        decimal ExRWtReturn = 0;

        // Unit numbers (MUID) that the unit combos hold: 4 is the gram, as the cost unit "Gm" and StockMUID 4 (stock by weight) are.
        enum WeightUnit { Piece = 1, Gram = 4 }
        // The process type whose returns print barcodes; no menu of the main forms opens it yet.
        enum ProcessType { Sampling = 32 }

        /// <summary>
        /// Turns each ticked recipe row into an issue line by driving the issue controls as a user
        /// would. It selects the row's ISID, runs the Leave handler to load the stock figures, and
        /// overwrites gross, deduction, net and pieces with the recipe's values. It then clears the
        /// order string and calls btnAddDetails_Click. The issue item chosen before the call is
        /// restored at the end.
        /// </summary>
        private void AddRecipeToDetail()
        {
            try
            {
                // The current selection is saved first because the loop changes cmbItemNameI for
                // every ticked row. This local variable hides the field of the same name.
                long IssueItemID = Convert.ToInt64(cmbItemNameI.SelectedIndex < 0 ? 0 : cmbItemNameI.SelectedValue);
                for (int i = 0; i < grdRecipe.Rows.Count; i++)
                {

                    bool Check = Convert.ToBoolean(grdRecipe.Rows[i].Cells["gcChk"].Value);
                    if (Check == true)
                    {
                        cmbItemNameI.SelectedValue = Convert.ToInt64(grdRecipe.Rows[i].Cells["gcISID"].Value);
                        // Setting SelectedValue to an ISID that the combo does not list leaves the
                        // value null. A ticked row whose item has no stock is therefore reported
                        // and skipped.
                        if (cmbItemNameI.SelectedValue == null)
                        {
                            MessageBox.Show(grdRecipe.Rows[i].Cells["gcItemName"].Value.ToString() + " Not Available In Stock", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            continue;
                        }
                        cmbItemNameI_Leave(null, null);
                        txtGrossI.Text = grdRecipe.Rows[i].Cells["gcGross1"].Value.ToString();
                        txtBagWtI.Text = grdRecipe.Rows[i].Cells["gcLess"].Value.ToString();
                        txtNetI.Text = grdRecipe.Rows[i].Cells["gcGross1"].Value.ToString();
                        txtPcI.Text = grdRecipe.Rows[i].Cells["gcUsedQty"].Value.ToString();
                        // The order string is cleared so the new line does not carry the details
                        // of the order being worked on.
                        OrderDetailsIssue = "";
                        btnAddDetails_Click(null, null);
                    }
                }
                cmbItemNameI.SelectedValue = IssueItemID;
                // The Leave handler runs again only if the old item is still in the list, which
                // reloads its stock figures into the boxes.
                if (cmbItemNameI.SelectedIndex >= 0)
                {
                    cmbItemNameI_Leave(null, null);
                }
                // Issued pieces and weights in dtOrder are recomputed to include the lines just
                // added.
                CalculateIssueToOrder();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        private void CalculateFineI()
        {
            try
            {
                decimal Wt = Convert.ToDecimal((txtNetI.Text.Trim() == "" ? WtDecimal : txtNetI.Text.Trim()));               
            }
            catch (Exception ex)
            {
                throw ex;
            }            
        }

        /// <summary>
        /// Net is gross minus the bag deduction, formatted with WtDecimal: 12.500 − 0.750 gives
        /// 11.750. Blank boxes read as the WtDecimal text, and a parse failure is shown in a
        /// message box rather than thrown to the caller.
        /// </summary>
        private void CalculateNetI()
        {
            try
            {
                decimal TotalWeight = Convert.ToDecimal(txtGrossI.Text.Trim() == "" ? WtDecimal : txtGrossI.Text.Trim());
                decimal WtLess = Convert.ToDecimal(txtBagWtI.Text.Trim() == "" ? WtDecimal : txtBagWtI.Text.Trim());
                decimal NetW = TotalWeight - WtLess;
                txtNetI.Text = NetW.ToString(WtDecimal);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, GV.MsgTitle, System.Windows.Forms.MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = System.Windows.Forms.Cursors.Arrow;
            }
        }

        /// <summary>
        /// The same calculation for the return entry: txtGrossR minus txtBagWtR goes into txtNetR,
        /// with the same blank handling and the same message on error.
        /// </summary>
        private void CalculateNetR()
        {
            try
            {
                decimal TotalWeight = Convert.ToDecimal(txtGrossR.Text.Trim() == "" ? WtDecimal : txtGrossR.Text.Trim());
                decimal WtLess = Convert.ToDecimal(txtBagWtR.Text.Trim() == "" ? WtDecimal : txtBagWtR.Text.Trim());
                decimal NetW = TotalWeight - WtLess;
                txtNetR.Text = NetW.ToString(WtDecimal);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, GV.MsgTitle, System.Windows.Forms.MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = System.Windows.Forms.Cursors.Arrow;
            }
        }

        /// <summary>
        /// Compares the recipe rows of the stock item chosen in cmbItemStock with that item's
        /// requirement. It colours grdRecipe and fills the requirement, total and difference boxes.
        /// </summary>
        private void CalculateTotalRecipe()
        {
            //CalculateTotal
            lblReqWtText.Text="0.000";
            lblReqQtyText.Text="0";
            decimal totalweightReq = 0;
            Int64 totalQtyReq = 0;
            decimal totalweight = 0;
            Int64 totalQty = 0;
            decimal difreq = 0;
            Int64 difqtyreq = 0;
            if (dtFilter != null)
            {
                // The requirement is summed over every table 1 row of the selected item. With
                // nothing selected, the comparison is made with item 0.
                for (int i = 0; i < DsProcessRecipe.Tables[1].Rows.Count; i++)
                {
                    if (Convert.ToInt32(DsProcessRecipe.Tables[1].Rows[i]["ItemID"]) == Convert.ToInt64(cmbItemStock.SelectedIndex < 0 ? 0 : cmbItemStock.SelectedValue))
                    {
                        totalweightReq += Convert.ToDecimal(DsProcessRecipe.Tables[1].Rows[i]["UsedWeight"]);
                        totalQtyReq += Convert.ToInt64(DsProcessRecipe.Tables[1].Rows[i]["UsedQty"]);
                    }
                }

                // grdRecipe must show dtFilter's rows in the same order and number, because grid
                // row i is coloured from table row i.
                for (int i = 0; i < dtFilter.Rows.Count; i++)
                {
                    if (Convert.ToInt32(dtFilter.Rows[i]["IsActive"]) == 1)
                    {
                        totalweight += Convert.ToDecimal(dtFilter.Rows[i]["UsedWeight"]);
                        totalQty += Convert.ToInt64(dtFilter.Rows[i]["UsedQty"]);
                    }
                    // The difference is a running one, updated after each row. A row turns red
                    // once the running use passes the requirement in weight or in quantity.
                    // Example: a requirement of 5.000 with active rows of 3.000 and 2.500 leaves
                    // 2.000 after the first row (white) and -0.500 after the second (red).
                    // Inactive rows always stay white.
                    difreq = totalweightReq - totalweight;
                    difqtyreq = totalQtyReq - totalQty;
                    if (difreq < 0 || difqtyreq < 0)
                    {
                        if (Convert.ToInt32(dtFilter.Rows[i]["IsActive"]) == 1)
                        {
                            grdRecipe.Rows[i].DefaultCellStyle.BackColor = Color.Red;
                            continue;
                        }
                    }
                    grdRecipe.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }
            }
            // When dtFilter is null, all totals stay 0. The difference shown is the one left after
            // the last row, or 0 when there are no rows.
            lblReqWtText.Text = totalweightReq.ToString(WtDecimal);
            lblReqQtyText.Text = totalQtyReq.ToString("0");
            txtTotalWeight.Text = totalweight.ToString(WtDecimal);
            txtTotalQty.Text = totalQty.ToString("0");
            txtDifferenceWt.Text = difreq.ToString(WtDecimal);
            txtDifferenceQty.Text = difqtyreq.ToString("0");
            
        }

        /// <summary>
        /// Colours the recipe rows in the order-to-issue flow. The requirement is read back from
        /// the labels that SetOrderToIssuePanel filled, with blank labels counting as 0, and the
        /// used figures come from dtOrderToIssue. Weights here always use three decimals rather
        /// than WtDecimal.
        /// </summary>
        private void CalculateTotalRecipeForOrderToIssue()
        {
            //CalculateTotal
            decimal totalweightReq =Convert.ToDecimal( lblReqWtText.Text=="" ? "0":lblReqWtText.Text);
            Int64 totalQtyReq = Convert.ToInt64(lblReqQtyText.Text == "" ? "0" : lblReqQtyText.Text);
            decimal totalweight = 0;
            Int64 totalQty = 0;
            decimal difreq = 0;
            Int64 difqtyreq = 0;
            if (dtOrderToIssue != null)
            {

                // grdRecipe.Rows[i] is coloured from dtOrderToIssue.Rows[i], so the grid must list
                // that table's rows in the same order.
                for (int i = 0; i < dtOrderToIssue.Rows.Count; i++)
                {
                    if (Convert.ToInt32(dtOrderToIssue.Rows[i]["IsActive"]) == 1)
                    {
                        totalweight += Convert.ToDecimal(dtOrderToIssue.Rows[i]["UsedWeight"]);
                        totalQty += Convert.ToInt64(dtOrderToIssue.Rows[i]["UsedQty"]);
                    }
                    difreq = totalweightReq - totalweight;
                    difqtyreq = totalQtyReq - totalQty;
                    if ((difreq < 0 || difqtyreq < 0) )
                    {
                        if (Convert.ToInt32(dtOrderToIssue.Rows[i]["IsActive"]) == 1)
                        {
                            grdRecipe.Rows[i].DefaultCellStyle.BackColor = Color.Red;
                            continue;
                        }
                    }
                    grdRecipe.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }
            }
            txtTotalWeight.Text = totalweight.ToString("0.000");
            txtTotalQty.Text = totalQty.ToString("0");
            txtDifferenceWt.Text = difreq.ToString("0.000");
            txtDifferenceQty.Text = difqtyreq.ToString("0");

        }

        /// <summary>
        /// Walks every return row to renumber it, sum its columns into totals grouped by type, and
        /// rebuild the return part of ProcessCostAmount. It then fills the total boxes and calls
        /// CalculateFinal.
        /// </summary>
        private void CalculateTotalReturn()
        {
            //'CALCULATE TOTAL-------------------
            IsNextProcess = false;
            try
            {
                // SrNoBarcode starts at 1 and ends one above the highest serial found. Rows with
                // serials 1, 2 and 5 give 6; with no rows, or none above 1, it ends at 2.
                SrNoBarcode = 1;
                // The boxes are blanked first, so if a row throws part way through, the totals
                // stay empty rather than half updated.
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
                TotalReturnCost = 0;
                TotalExRetCost = 0;
                // The return rows are counted afresh on the issue rows' cost.
                ProcessCostAmount -= ReturnCostAmount;
                // Worked example: with an issue cost of 1000 and a previous ReturnCostAmount of
                // 200, ProcessCostAmount drops from 1200 to 1000. A type 0 row with amount 150 and
                // a metal scrap of net 2.000 at stock value 10 bring it to 1130. ReturnCostAmount
                // then becomes 130, and a second run lands on 1130 again.
                decimal IssueCostAmount = ProcessCostAmount;

                // Rows are read from grdReturn and renumbered in dtReturn by the same index, so
                // the grid must show the table's rows in table order.
                for (int i = 0; i <= grdReturn.Rows.Count - 1; i++)
                {
                    // SRNo is rewritten as 1, 2, 3 and so on, so it follows the current row order
                    // after any delete.
                    dtReturn.Rows[i]["SRNo"] = i + 1;

                    // One item lookup is made per row, and the item must exist because row 0 of
                    // the result is read. StockTypeID 1 marks metal, which is costed by net
                    // weight; other items are costed by pieces.
                    int itemType = Convert.ToInt32(GM.GetItemDetailsByItemID(Convert.ToInt64(grdReturn.Rows[i].Cells["gcItemIDR"].Value)).Rows[0]["StockTypeID"]);

                    // Every row adds to the gross, net, pack, pieces, extra pieces, ghat and
                    // amount totals whatever its type. The type only decides which weight group
                    // the row joins and how it affects the cost.
                    aTotalGrossR = aTotalGrossR + Convert.ToDecimal(grdReturn.Rows[i].Cells["gcGrossR"].Value);
                    aTotalNetR = aTotalNetR + Convert.ToDecimal(grdReturn.Rows[i].Cells["gcNetR"].Value);
                    aTotalPack = aTotalPack + Convert.ToDecimal(grdReturn.Rows[i].Cells["gcPack"].Value);
                    aTotalPcR = aTotalPcR + Convert.ToDecimal(grdReturn.Rows[i].Cells["gcPcsR"].Value);
                    aTotalAPcR = aTotalAPcR + Convert.ToDecimal(grdReturn.Rows[i].Cells["gcAPcsR"].Value);
                    aTotalGhatR = aTotalGhatR + Convert.ToDecimal(grdReturn.Rows[i].Cells["gcGhatR"].Value);
                    aTotalAmountR = aTotalAmountR + Convert.ToDecimal(grdReturn.Rows[i].Cells["gcAmountR"].Value);

                    // Type 0 counts as item weight, and its amount is added both to
                    // TotalReturnCost and to the process cost.
                    if (Convert.ToInt32(grdReturn.Rows[i].Cells["gcRetTypeIDR"].Value) == 0)
                    {
                        // IsNextProcess needs a single return row of type 0. Any other row count
                        // leaves it false, as reset at the top.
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
                        // Scrap reduces the process cost by its stock value. A metal scrap of net
                        // 2.000 at value 50 takes off 100, and a stone scrap of 4 pieces at 25
                        // also takes off 100.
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
                        if (itemType == 1) //METAL
                        {
                            ProcessCostAmount = ProcessCostAmount - (Convert.ToDecimal(grdReturn.Rows[i].Cells["gcNetR"].Value) * Convert.ToDecimal(grdReturn.Rows[i].Cells["gcStockValueR"].Value));
                        }
                        else //STONE/STONE COLLECTION/KARIGAR ITEM
                        {
                            ProcessCostAmount = ProcessCostAmount - (Convert.ToDecimal(grdReturn.Rows[i].Cells["gcPcsR"].Value) * Convert.ToDecimal(grdReturn.Rows[i].Cells["gcStockValueR"].Value));
                        }
                        aTotalExReturnWeight = aTotalExReturnWeight + Convert.ToDecimal(grdReturn.Rows[i].Cells["gcGrossR"].Value);
                        // The extra-return value goes by the row's stock unit, not its item type:
                        // unit 4 (the gram) multiplies net weight, and any other unit multiplies
                        // pieces. A net of 1.500 at value 60 adds 90 to TotalExRetCost.
                        decimal valueExt = (Convert.ToInt32(grdReturn.Rows[i].Cells["gcStockMUIDR"].Value) == 4 ? Convert.ToDecimal(grdReturn.Rows[i].Cells["gcNetR"].Value) : Convert.ToDecimal(grdReturn.Rows[i].Cells["gcPcsR"].Value)) * Convert.ToDecimal(grdReturn.Rows[i].Cells["gcStockValueR"].Value);
                        TotalExRetCost = TotalExRetCost + valueExt;
                    }
                    else if (Convert.ToInt32(grdReturn.Rows[i].Cells["gcRetTypeIDR"].Value) == 4)//REPAIR RETURN
                    {
                        // Repair and additional returns only add to their own weight totals and
                        // leave the cost unchanged.
                        aTotalRepairWeight = aTotalRepairWeight + Convert.ToDecimal(grdReturn.Rows[i].Cells["gcGrossR"].Value);
                    }
                    else if (Convert.ToInt32(grdReturn.Rows[i].Cells["gcRetTypeIDR"].Value) == 5)//ADDITIONAL RETURN
                    {
                        aTotalADScrap = aTotalADScrap + Convert.ToDecimal(grdReturn.Rows[i].Cells["gcGrossR"].Value);
                    }
                    else if (Convert.ToInt32(grdReturn.Rows[i].Cells["gcRetTypeIDR"].Value) == 6)//GENERAL RETURN
                    {
                        // General returns count as item weight and add their amount to the process
                        // cost, but not to TotalReturnCost.
                        aTotalItemWeight = aTotalItemWeight + Convert.ToDecimal(grdReturn.Rows[i].Cells["gcGrossR"].Value);  //Issue
                        ProcessCostAmount = ProcessCostAmount + Convert.ToDecimal(grdReturn.Rows[i].Cells["gcAmountR"].Value);
                    }
                    //CHECK FOR SR NO OF BARCODE
                    if (Convert.ToInt32(grdReturn.Rows[i].Cells["gcSrNoBarcode"].Value) > SrNoBarcode)
                    {
                        SrNoBarcode = Convert.ToInt32(grdReturn.Rows[i].Cells["gcSrNoBarcode"].Value);
                    }
                }
                // The difference is stored so that the next call can take exactly this amount off
                // again before re-adding the rows.
                ReturnCostAmount = ProcessCostAmount - IssueCostAmount;

                SrNoBarcode = SrNoBarcode + 1;

                // Rebinding refreshes the grid so it shows the SRNo values just written.
                grdReturn.DataSource = dtReturn;
                txtTotalGrossR.Text = (aTotalGrossR).ToString(WtDecimal);
                txtTotalNetR.Text = aTotalNetR.ToString(WtDecimal);
                txtTotalPack.Text = aTotalPack.ToString("0");
                txtTotalPcR.Text = aTotalPcR.ToString("0");
                txtTotalAPcR.Text = aTotalAPcR.ToString("0");
                txtTotalGhatR.Text = (aTotalGhatR).ToString(WtDecimal);
                // The amount total is shown without decimals. The return-weight box shows the net
                // total, not the gross.
                txtTotalAmountR.Text = aTotalAmountR.ToString("0");
                txtTotalItemWeight.Text = aTotalItemWeight.ToString(WtDecimal); //Issue
                txtTotalScrap.Text = aTotalScrap.ToString(WtDecimal);
                txtTotalExReturnWeight.Text = aTotalExReturnWeight.ToString(WtDecimal);
                txtTotalRepairWeight.Text = aTotalRepairWeight.ToString(WtDecimal);
                txtTotalADScrap.Text = aTotalADScrap.ToString(WtDecimal);
                txtTotalReturnWeight.Text = aTotalNetR.ToString(WtDecimal);
                txtTotalReturnQty.Text = aTotalPcR.ToString("0");
                txtTotalLoss.Text = aTotalLoss.ToString(WtDecimal);

                // CalculateFinal runs last, so it sees the rebuilt ProcessCostAmount and
                // ReturnCostAmount.
                CalculateFinal();
                return;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Works out an order line's total weight and pieces from the recipe's order figures
        /// (PcOrder, WeightOrder) and the line's own per-unit figures (PcO, WeightO). It is static
        /// and touches no form state, so it can be used from any handler.
        /// </summary>
        private static void CalculateTotalWeightAndPcInOrder(string PcOrder, string WeightOrder, string PcO, string WeightO, int RecipeOn, out string RetTotalWeight, out string RetTotalPc)
        {
            decimal Pc;
            decimal PoPc;
            decimal Wt;
            decimal PoWt;
            // Blank texts count as 0. Any non-numeric text makes Convert.ToDecimal throw to the
            // caller.
            Pc = Convert.ToDecimal((PcOrder == "" ? "0" : PcOrder));
            Wt = Convert.ToDecimal((WeightOrder == "" ? "0.000" : WeightOrder));
            PoPc = Convert.ToDecimal((PcO == "" ? "0" : PcO));
            PoWt = Convert.ToDecimal((WeightO == "" ? "0.000" : WeightO));
            int R = RecipeOn;
            decimal TotalWeight = 0;
            decimal TotalPc = 0;
            // With RecipeOn 0 both totals are scaled by the order figure divided by 1000. WeightO
            // 2.5 with WeightOrder 400 gives 2.5 × 400 / 1000 = 1.000. PcO 3 with PcOrder 400
            // gives 1.2, which the "0" format shows as 1.
            if (R == 0)    //Order/Purchase, Mg
            {
                TotalWeight = ((PoWt * Wt) / Convert.ToDecimal(1000));
                TotalPc = ((PoPc * Pc) / Convert.ToDecimal(1000));
            }
            else   //Multiply By Qty
            {
                // Any other RecipeOn, including -1 when cmbRecipeOn has no selection, multiplies
                // by the order piece count. WeightO 2.5 with PcOrder 4 gives 10.000, and PcO 3
                // gives 12. WeightOrder is not used on this path.
                TotalWeight = (PoWt * Pc);
                TotalPc = (PoPc * Pc);
            }

            // Totals come back as text, weight with three decimals and pieces with none, ready to
            // be written into the total boxes.
            RetTotalWeight = TotalWeight.ToString("0.000");
            RetTotalPc = TotalPc.ToString("0");
        }

        /// <summary>
        /// Fills every list on the form for the current ProcessTypeID. btnAddNew_Click calls it for
        /// each new entry, so items or karigars added since the last entry appear.
        /// </summary>
        private void FillComboBoxes()
        {
            //Fill Karigar ComboBox
            if (GV.SubType == 3)
            {
                // With GV.SubType 3, the karigar list is a customer list of account type 44 or 33,
                // chosen by GV.WithMfg. Otherwise it lists the karigars linked to this process for
                // the company and user.
                if (GV.WithMfg)
                {
                    DataTable dtAccount = GM.GetCustomerList(44, 0, "", false, 0);
                    ComboUtils.FillComboBox(cmbKarigar, dtAccount.Copy(), true, "CustName", "CustID");
                }
                else
                {
                    DataTable dtCustomer = GM.GetCustomerList(33, 0, "", false, 0);
                    ComboUtils.FillComboBox(cmbKarigar, dtCustomer.Copy(), true, "CustName", "CustID");
                }
            }
            else
            {
                ComboUtils.FillComboBox(cmbKarigar, new ProcessMaster().GetKarigarListByProcessID(ProcessTypeID, GV.CompanyID, GV.UserID), true, "CustName", "CustID");
            }
            // The two order item combos each get their own fetch of the same item list, so they do
            // not share one table.
            ComboUtils.FillComboBox(cmbItemNameOrder, GM.GetItemListByCatIDs(1, "", "", -1), true, "ItemName", "ItemID");
            ComboUtils.FillComboBox(cmbItemNameOrderReturn, GM.GetItemListByCatIDs(1, "", "", -1), true, "ItemName", "ItemID");
            ComboUtils.FillComboBox(cmbCategoryO, new Category().GetCategory(0, GV.CompanyID, 1, GV.WithMfg, "0", ""), true, "CatName", "CatID");

            ComboUtils.FillComboBox(cmbLotNo, new LotSeries().GetMainLotList(GV.CompanyID), true, "LotNo", "LotID");

            // Status names come in the user's language and are keyed by StatusID.
            ComboUtils.FillComboBox(cmbStatus, new ProcessNew().GetProcessStatus(Convert.ToInt32(GV.LanguageID)), true, "Status", "StatusID");

            //Fill Unit ComboBoxes
            DataTable dtMeasurementUnit = GM.GetMUList(0);
            // Each unit combo gets its own Copy, so no two combos are bound to the same DataTable
            // instance.
            ComboUtils.FillComboBox(cmbUnitI, dtMeasurementUnit.Copy(), true, "MUName", "MUID");
            ComboUtils.FillComboBox(cmbUnitR, dtMeasurementUnit.Copy(), true, "MUName", "MUID");
            ComboUtils.FillComboBox(cmbPackUnit, dtMeasurementUnit.Copy(), true, "MUName", "MUID");

            // The ghat-unit and labour-per combos share one unit list read through ItemMaster,
            // each bound to its own copy. cmbMLPer is bound to GM's unit list directly, without a
            // copy.
            DataTable dtMUList = new ItemMaster().GetMUList(1);
            ComboUtils.FillComboBox(cmbGhatUnitR, dtMUList.Copy(), true, "MUName", "MUID");
            ComboUtils.FillComboBox(cmbLaborPerR, dtMUList.Copy(), true, "MUName", "MUID");
            ComboUtils.FillComboBox(cmbMLPer, GM.GetMUList(0), true, "MUName", "MUID");


            CastingProcess CP = new CastingProcess();
            // Table 0 lists issue stock keyed by ISID. Table 1, when present, lists items keyed by
            // ItemID for the return, order and lot combos.
            DataSet ds = CP.GetItemStockListForProcess(0, GV.CompanyID, this.ProcessTypeID, 0, GV.ParentCompID);

            // DtMetal keeps the uncopied stock table 0 for use outside the combos.
            DtMetal = ds.Tables[0];

            ComboUtils.FillComboBox(cmbItemNameI, ds.Tables[0].Copy(), true, "MetalFrom", "ISID");
            // The return and lot item combos are filled only when the stock dataset has a second
            // table. This holds even in same-issue-receipt mode, which reads only table 0.
            if (ds.Tables.Count > 1)
            {
                if (IsSameIssueReceipt)
                {
                    // In same-issue-receipt mode, the return side offers the issue stock items
                    // keyed by ItemID. DtMetalReturn keeps a copy that grdReturn_CellDoubleClick
                    // can extend.
                    ComboUtils.FillComboBox(cmbItemNameO, ds.Tables[0].Copy(), true, "MetalFrom", "ItemID");
                    DtMetalReturn = ds.Tables[0].Copy();

                    // dtReturnItem keeps its own copy of the return item list, separate from the
                    // combo bindings.
                    dtReturnItem = ds.Tables[0].Copy();
                    ComboUtils.FillComboBox(cmbItemNameR, ds.Tables[0].Copy(), true, "MetalFrom", "ItemID");

                    //For Lot
                    ComboUtils.FillComboBox(cmbItemNameLot, ds.Tables[0].Copy(), true, "MetalFrom", "ItemID");
                    ComboUtils.FillComboBox(cmbItemNameNewLot, ds.Tables[0].Copy(), true, "MetalFrom", "ItemID");

                }
                else
                {
                    ComboUtils.FillComboBox(cmbItemNameO, ds.Tables[1].Copy(), true, "MetalFrom", "ItemID");
                    dtReturnItem = ds.Tables[1].Copy();
                    ComboUtils.FillComboBox(cmbItemNameR, ds.Tables[1].Copy(), true, "MetalFrom", "ItemID");

                    //For Lot
                    ComboUtils.FillComboBox(cmbItemNameLot, ds.Tables[1].Copy(), true, "MetalFrom", "ItemID");
                    ComboUtils.FillComboBox(cmbItemNameNewLot, ds.Tables[1].Copy(), true, "MetalFrom", "ItemID");

                }

            }



            // Every real item in the ML item list has a positive ID. The rows added below use IDs
            // of zero and below so they can be told apart.
            DataTable dt = GM.GetItemListByCatIDs(1, "4", "91", -1).Copy();

            // Each pseudo row goes in at index 0, so the last one inserted ends up first. The
            // final order is MANUAL (0), TOTAL ISSUE NET (-1), ITEM ISSUE NET (-2), TOTAL ISSUE PC
            // (-3), ITEM ISSUE PC (-4), then the real items. The table must have the CatID,
            // CatType and IsActive columns, or the assignments throw.
            DataRow dr1 = dt.NewRow();
            dr1["ItemID"] = "-4";
            dr1["ItemName"] = "ITEM ISSUE PC";
            dr1["CatID"] = "0";
            dr1["CatType"] = "0";
            dr1["IsActive"] = true;
            dt.Rows.InsertAt(dr1, 0);


            DataRow dr2 = dt.NewRow();
            dr2["ItemID"] = "-3";
            dr2["ItemName"] = "TOTAL ISSUE PC";
            dr2["CatID"] = "0";
            dr2["CatType"] = "0";
            dr2["IsActive"] = true;
            dt.Rows.InsertAt(dr2, 0);

            DataRow dr3 = dt.NewRow();
            dr3["ItemID"] = "-2";
            dr3["ItemName"] = "ITEM ISSUE NET";
            dr3["CatID"] = "0";
            dr3["CatType"] = "0";
            dr3["IsActive"] = true;
            dt.Rows.InsertAt(dr3, 0);

            DataRow dr4 = dt.NewRow();
            dr4["ItemID"] = "-1";
            dr4["ItemName"] = "TOTAL ISSUE NET";
            dr4["CatID"] = "0";
            dr4["CatType"] = "0";
            dr4["IsActive"] = true;
            dt.Rows.InsertAt(dr4, 0);

            DataRow dr5 = dt.NewRow();
            dr5["ItemID"] = "0";
            dr5["ItemName"] = "MANUAL";
            dr5["CatID"] = "0";
            dr5["CatType"] = "0";
            dr5["IsActive"] = true;
            dt.Rows.InsertAt(dr5, 0);


            // cmbMLItemName_Leave fills the labour quantity from the issue grid when one of the
            // negative pseudo IDs is chosen.
            ComboUtils.FillComboBox(cmbMLItemName, dt.Copy(), true, "ItemName", "ItemID");
        }

        /// <summary>
        /// Loads the entry whose ID has been set: its master fields, issue and return tables, lot,
        /// karigar and status. It then reruns the handlers and totals that depend on them. The
        /// search grid calls it after setting ID.
        /// </summary>
        private void FillControls()
        {
            // SetInitialValue runs first, so every value set afterwards comes from the loaded
            // entry.
            SetInitialValue();

            DataSet ds = new DataSet();
            ProcessNew PN = new ProcessNew();

            // Table 0 holds the master row, table 1 the issue lines and table 2 the return lines.
            // The master must have a row, because row 0 is read without a check.
            ds = PN.GetProcessNewByID(this.ID, IsSameIssueReceipt);


            DataTable dtMaster;
            dtMaster = ds.Tables[0];
            // dtIssue and dtReturn stay bound to the grids. ValidateData later counts the rows of
            // these same tables, so added lines reach validation through them.
            dtIssue = ds.Tables[1];
            dtReturn = ds.Tables[2];

            grdIssue.DataSource = dtIssue;
            grdReturn.DataSource = dtReturn;


            // WhatsApp needs a saved entry, and a loaded entry is one.
            btnWhatsapp.Enabled = true;

            txtProcessNo.Text = dtMaster.Rows[0]["ProcessNo"].ToString();
            dtpDate.Value = Convert.ToDateTime(dtMaster.Rows[0]["ProcessDate"]);

            txtDueDays.Text = dtMaster.Rows[0]["DueDays"].ToString();

            // Before RefLotID is selected, the lot combo is refilled from GetProcessLotList for
            // that lot. The selection is then made against this list, not the main lot list that
            // FillComboBoxes loaded.
            ComboUtils.FillComboBox(cmbLotNo, new LotSeries().GetProcessLotList(GV.CompanyID, Convert.ToInt64(dtMaster.Rows[0]["RefLotID"].ToString()), 0), true, "LotNo", "LotID");
            cmbLotNo.SelectedValue = Convert.ToInt64(dtMaster.Rows[0]["RefLotID"]);


            // The karigar is selected before Return is set further down, because
            // chkReturn_CheckedChanged unticks the box and shows a message when no karigar is
            // selected.
            cmbKarigar.SelectedValue = Convert.ToInt64(dtMaster.Rows[0]["AccountID"]);
            // Kasar weight uses the shared WtDecimal format string. Kasar pieces use "0", so a
            // stored 3.0 shows as 3.
            txtKasarWt.Text = Convert.ToDecimal(dtMaster.Rows[0]["KasarWt"]).ToString(WtDecimal);
            txtKasarQty.Text = Convert.ToDecimal(dtMaster.Rows[0]["KasarPcs"]).ToString("0");

            cmbStatus.SelectedValue = Convert.ToInt32(dtMaster.Rows[0]["Status"]);
            txtRemarks.Text = dtMaster.Rows[0]["Remarks"].ToString();

            chkReturn.Checked = Convert.ToBoolean(dtMaster.Rows[0]["IsReturned"]);
            // AmountPer is stored as the combo's index, not as a value. The order of
            // cmbAmountPer's items must therefore match the stored numbers.
            cmbAmountPer.SelectedIndex = Convert.ToInt32(dtMaster.Rows[0]["AmountPer"].ToString());
            chkIsProcessFinish.Checked = Convert.ToBoolean(dtMaster.Rows[0]["IsProcessFinish"]);

            // The leave handlers are called with null arguments to rerun their logic on the loaded
            // data. CalculateFinal runs after both totals. cmbKarigar_Leave runs with ID > 0, so
            // it may fall back to the customer record for the mobile number.
            cmbLotNo_Leave(null, null);
            CalculateTotalIssue();
            CalculateTotalReturn();
            CalculateFinal();
            cmbKarigar_Leave(null, null);


            // When issue and receipt are the same, the return box is forced on whatever IsReturned
            // holds. That raises chkReturn_CheckedChanged, which locks the karigar combo if a
            // karigar is selected.
            if (IsSameIssueReceipt)
            {
                chkReturn.Checked = true;
            }


            // Rights index 1 governs saving an existing record, and index 0 governs new ones in
            // btnAddNew_Click. An inactive record can be viewed but not saved.
            FormNavigation.EnableEditing(this, true, ButtonUserRights);
            if (!ButtonUserRights[1] || !Convert.ToBoolean(dtMaster.Rows[0]["IsActive"]))
            {
                btnSave.Enabled = false;
            }
            // Focus lands on the return type, so a receipt can be entered straight away.
            cmbTypeR.Focus();
        }

        /// <summary>
        /// Reads the order string of the side chosen by IsOrderFromIssue into dtOrder and writes it
        /// back through MakeOrderTableToString, recomputing excess returns on the way. With an
        /// empty string it only clears dtOrder.
        /// </summary>
        private void MakeOrderStingIssueToReturn()
        {
            dtOrder.Rows.Clear();
            string _OrderDetails = IsOrderFromIssue ? OrderDetailsIssue : OrderDetailsReturn;
            if (_OrderDetails != "")
            {
                string[] strStrings;
                int I;
                int Counter;

                // Both separators are split alike, so a '|' or '#' inside a field would shift
                // every later token.
                strStrings = _OrderDetails.Split(new char[] { '|', '#' });
                I = 0;
                // Each record is 18 tokens: 36 tokens give 2 records, and an incomplete trailing
                // record is dropped.
                Counter = strStrings.Length / 18;

                if (Counter != 0)
                {
                    for (int i = 0; i <= Counter - 1; i++)
                    {
                        DataRow NewRow = dtOrder.NewRow();
                        NewRow["ItemID"] = Convert.ToInt64(strStrings[I]);
                        NewRow["ItemName"] = strStrings[I + 1].ToString();
                        NewRow["Pc"] = Convert.ToInt64((strStrings[I + 2] == "" ? "0" : strStrings[I + 2]));
                        NewRow["Weight"] = Convert.ToDecimal((strStrings[I + 3] == "" ? "0" : strStrings[I + 3]));
                        // Unlike MakeOrderStingToTable, tokens 6–7 go to TotalPc and TotalWeight
                        // and tokens 4–5 go to IssuePc and IssueWeight, so the two pairs trade
                        // places when the table is written back.
                        NewRow["TotalPc"] = Convert.ToInt64((strStrings[I + 6] == "" ? "0" : strStrings[I + 6]));
                        NewRow["TotalWeight"] = Convert.ToDecimal((strStrings[I + 7] == "" ? "0" : strStrings[I + 7]));
                        NewRow["IssuePc"] = Convert.ToInt64((strStrings[I + 4] == "" ? "0" : strStrings[I + 4]));
                        NewRow["IssueWeight"] = Convert.ToDecimal((strStrings[I + 5] == "" ? "0" : strStrings[I + 5]));
                        NewRow["Detail"] = strStrings[I + 8].ToString();
                        // Only tokens 2 to 7 fall back to 0 when empty. The later numeric tokens
                        // must hold numbers, or the conversion throws.
                        NewRow["RecipeSrNo"] = Convert.ToInt32(strStrings[I + 9]);
                        NewRow["IRTypeID"] = Convert.ToInt32(strStrings[I + 10]);
                        NewRow["QtyStockC"] = Convert.ToInt64(strStrings[I + 11]);
                        NewRow["WeightStockC"] = Convert.ToDecimal(strStrings[I + 12]);
                        NewRow["WtPerQtyID"] = Convert.ToInt32(strStrings[I + 13]);
                        NewRow["WtPerQty"] = Convert.ToDecimal(strStrings[I + 14]);
                        NewRow["ExRQty"] = Convert.ToDecimal(strStrings[I + 15]);
                        NewRow["ExRWt"] = Convert.ToDecimal(strStrings[I + 16]);
                        NewRow["AutoExR"] = Convert.ToDecimal(strStrings[I + 17]);
                        /*Automatic Qty/Wt Calculation based on ISSUE / Return / Outstanding*/
                        if (Convert.ToInt32(strStrings[I + 17]) == 1 && !IsOrderFromIssue)  //Change/Modify/Sales Return
                        {
                            // TotalPc 10 with IssuePc 7 gives an excess quantity of 3, and
                            // TotalWeight 5.000 with IssueWeight 3.200 gives an excess weight of
                            // 1.800.
                            NewRow["ExRQty"] = Convert.ToInt64(NewRow["TotalPc"]) - Convert.ToInt64(NewRow["IssuePc"]);
                            NewRow["ExRWt"] = Convert.ToDecimal(NewRow["TotalWeight"]) - Convert.ToDecimal(NewRow["IssueWeight"]);
                        }
                        dtOrder.Rows.Add(NewRow);
                        I = I + 18;
                    }
                }
                MakeOrderTableToString();
            }
        }

        /// <summary>
        /// Rebuilds dtOrder from the order string of the active side and rebinds grdOrder. An empty
        /// string leaves the grid empty.
        /// </summary>
        private void MakeOrderStingToTable()
        {
            dtOrder.Rows.Clear();
            grdOrder.DataSource = dtOrder;
            string _OrderDetails = IsOrderFromIssue ? OrderDetailsIssue : OrderDetailsReturn;
            if (_OrderDetails != "")
            {
                string[] strStrings;
                int I;
                int Counter;
                strStrings = _OrderDetails.Split(new char[] { '|', '#' });
                I = 0;
                // Token layout per record: 0 ItemID, 1 ItemName, 2–3 Pc and Weight, 4–5 TotalPc
                // and TotalWeight, 6–7 IssuePc and IssueWeight, 8 Detail, 9 RecipeSrNo, 10
                // IRTypeID, 11–14 the stock figures, 15–16 the excess quantity and weight, 17
                // AutoExR.
                Counter = strStrings.Length / 18;

                if (Counter != 0)
                {
                    for (int i = 0; i <= Counter - 1; i++)
                    {
                        DataRow NewRow = dtOrder.NewRow();
                        NewRow["ItemID"] = Convert.ToInt64(strStrings[I]);
                        NewRow["ItemName"] = strStrings[I + 1].ToString();
                        NewRow["Pc"] = Convert.ToInt64((strStrings[I + 2] == "" ? "0" : strStrings[I + 2]));
                        NewRow["Weight"] = Convert.ToDecimal((strStrings[I + 3] == "" ? "0" : strStrings[I + 3]));
                        NewRow["TotalPc"] = Convert.ToInt64((strStrings[I + 4] == "" ? "0" : strStrings[I + 4]));
                        NewRow["TotalWeight"] = Convert.ToDecimal((strStrings[I + 5] == "" ? "0" : strStrings[I + 5]));
                        NewRow["IssuePc"] = Convert.ToInt64((strStrings[I + 6] == "" ? "0" : strStrings[I + 6]));
                        NewRow["IssueWeight"] = Convert.ToDecimal((strStrings[I + 7] == "" ? "0" : strStrings[I + 7]));
                        NewRow["Detail"] = strStrings[I + 8].ToString();
                        NewRow["RecipeSrNo"] = Convert.ToInt32(strStrings[I + 9]);
                        NewRow["IRTypeID"] = Convert.ToInt32(strStrings[I + 10]);
                        NewRow["QtyStockC"] = Convert.ToInt64(strStrings[I + 11]);
                        NewRow["WeightStockC"] = Convert.ToDecimal(strStrings[I + 12]);
                        NewRow["WtPerQtyID"] = Convert.ToInt32(strStrings[I + 13]);
                        NewRow["WtPerQty"] = Convert.ToDecimal(strStrings[I + 14]);
                        NewRow["ExRQty"] = Convert.ToInt64(strStrings[I + 15]);
                        NewRow["ExRWt"] = Convert.ToDecimal(strStrings[I + 16]);
                        NewRow["AutoExR"] = Convert.ToInt32(strStrings[I + 17]);
                        /*Automatic Qty/Wt Calculation based on ISSUE / Return / Outstanding*/
                        if (Convert.ToInt32(strStrings[I + 17]) == 1 && !IsOrderFromIssue)  //Change/Modify/Sales Return
                        {
                            NewRow["ExRQty"] = Convert.ToInt64(NewRow["TotalPc"]) - Convert.ToInt64(NewRow["IssuePc"]);
                            NewRow["ExRWt"] = Convert.ToDecimal(NewRow["TotalWeight"]) - Convert.ToDecimal(NewRow["IssueWeight"]);
                        }
                        dtOrder.Rows.Add(NewRow);
                        I = I + 18;
                    }
                }
            }
            // Rebinding after the rows are added makes the grid show them.
            grdOrder.DataSource = dtOrder;
        }

        private void ReceipeItemFilter()
        {
            // Nothing happens unless recipe rows exist and a stock item is chosen. In that case
            // dtFilter and the grid keep the previous item's rows.
            long ItemID = Convert.ToInt64(cmbItemStock.SelectedIndex < 0 ? 0 : cmbItemStock.SelectedValue);
            if (DsProcessRecipe.Tables[0].Rows.Count > 0 && ItemID > 0)
            {

                // ItemID must be an Int64 column for Field<Int64>. CopyToDataTable throws
                // InvalidOperationException when no row matches, so the chosen item needs at least
                // one recipe row.
                dtFilter = (from r in DsProcessRecipe.Tables[0].AsEnumerable()
                            where (r.Field<Int64>("ItemID") == ItemID)
                            select r).CopyToDataTable();
                // The grid rows follow dtFilter's order. CalculateTotalRecipe relies on this when
                // it colours grdRecipe.Rows[i] by dtFilter.Rows[i].
                grdRecipe.DataSource = dtFilter;
                CalculateTotalRecipe();

            }
        }

        /// <summary>
        /// Closes the order panel after storing its details. In issue mode they go onto the issue
        /// line found for the order. In return mode, excess-return lines are added and then a
        /// return line is added, or the edited one is updated.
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
                // The return recipe-on value is taken from cmbRecipeOn, the same index that the
                // issue recipe-on uses.
                ReturnRecipeOnIssue = cmbRecipeOn.SelectedIndex;
                // MakeOrderTableToString turns dtOrder into OrderDetailsIssue, which the matching
                // issue row receives below.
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
                    // btnAddReturn_Click builds the return line from the return entry boxes, which
                    // must pass ValidateReturn. It copies OrderDetailsReturn and the recipe fields
                    // just set.
                    btnAddReturn_Click(null, null);
                }
            }
        }

        /// <summary>
        /// Opens the recipe stock panel for one order item with its required weight and pieces,
        /// after snapshotting the issue-side recipe inputs.
        /// </summary>
        private void SetOrderToIssuePanel(Int64 ItemID, String ReqWt, String ReqPc)
        {
            // ItemID 0 means the order row has no item, so the panel is not opened and focus goes
            // to the order item combo.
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

            // OrderToIssue stops cmbItemStock's value-change handler from re-filtering while the
            // combo is refilled. The panel's close handlers reset it.
            OrderToIssue = true;

            // The Issue popup button stays hidden until the panel is closed.
            btnIssuePopup.Visible = false;
            // The panel is brought to the front and placed at a fixed Top of 250 before it is made
            // visible.
            pnlReceipe.BringToFront();
            pnlReceipe.Top = 250;
            pnlReceipe.Left = this.Left;
            pnlReceipe.Visible = true;

            lblLotItem.Text = cmbItemNameOrder.Text;
            lblLotWeightText.Text = txtWeightOrder.Text;
            lblLotQtyText.Text = txtPcOrder.Text;
            // These labels hold the requirement that CalculateTotalRecipeForOrderToIssue reads
            // back.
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

        /// <summary>
        /// Proposes a number only for a new entry (ID 0); a loaded entry keeps its own number.
        /// </summary>
        private void SetProcessNo()
        {
            CommonFunctions CF = new CommonFunctions();

            if (ID == 0)
            {
                // Type 16 uses the prefix PK1, and other types use the prefix of their entry in
                // GV.CompProcessList, which must exist. The filter compares the first three
                // characters of ProcessNo with the prefix, so only a three-character prefix can
                // match.
                if (ProcessTypeID == 16)
                {
                    txtProcessNo.Text = CF.SetCode("PK1", "tblProcessNew", "ProcessNo", "CompID=" + GV.CompanyID + " AND Left(tblProcessNew.ProcessNo,3)='PK1'");
                }
                else
                {
                    txtProcessNo.Text = CF.SetCode(GV.CompProcessList.Where(m => m.ProcessTypeID == this.ProcessTypeID).FirstOrDefault().Prefix, "tblProcessNew", "ProcessNo",
                                                   "CompID=" + GV.CompanyID + " AND Left(tblProcessNew.ProcessNo,3)='" + GV.CompProcessList.Where(m => m.ProcessTypeID == this.ProcessTypeID).FirstOrDefault().Prefix + "'");
                }
            }
        }

        private void SetReturnOrderLayout()
        {
            // One chained assignment shows the issue-only controls exactly when IsOrderFromIssue
            // is true. These are the recipe choice, return item, pieces, weight and recipe-on
            // controls, and the update, add-issue and load-recipe buttons.
            rbLotItem.Visible = rbSelectedItem.Visible = lblItemNameOrderReturn.Visible = cmbItemNameOrderReturn.Visible = lblPcOrderReturn.Visible = txtPcOrderReturn.Visible = lblWeightOrderReturn.Visible = txtWeightOrderReturn.Visible = lblRecipeOnReturn.Visible = cmbRecipeOnReturn.Visible = btnOrderUpdateAndSave.Visible = btnAddIssueFromOrder.Visible = btnLoadRecipe.Visible = IsOrderFromIssue;
            if (IsOrderFromIssue)
            {
                // In issue mode the issued columns are read-only, because CalculateIssueToOrder
                // fills them from the issue lines. Item and quantity entry stays open.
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
                // In return mode the labels move one step: the totals become issued figures and
                // the issue columns become editable used figures. The excess-return columns
                // appear, and the item and quantity inputs are locked.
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

        /// <summary>
        /// Enter passes through untouched. txtKasarTotalLabor gets the integer overload that also
        /// takes its text and a true flag; other boxes get the plain integer check.
        /// </summary>
        private void TextBox_KeyPressForInt(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
                return;

            if (((TextBox)sender).Name == "txtKasarTotalLabor")
                NumChecking.HandleKeyPressForInteger((TextBox)sender, e, ((TextBox)sender).Text, true);

            else
                NumChecking.HandleKeyPressForInteger(e);
        }

        /// <summary>
        /// With GV.IsMg set, these boxes accept up to three decimals; otherwise they accept whole
        /// numbers only. txtKasarWt and txtWeightSilver use the overloads that also take the
        /// current text and a true flag.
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

        /// <summary>
        /// Type and cost unit are always required, and the item only when the type index is not 5.
        /// Type 5 stores cost unit 4 whatever cmbUnitR holds, but a cmbUnitR entry must still be
        /// chosen.
        /// </summary>
        private bool ValidateReturn()
        {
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
        /// Sends one WhatsApp text with issue, receipt and difference figures. The mobile number
        /// must be exactly 10 characters after trimming. With ID 0 nothing is sent and no message
        /// appears.
        /// </summary>
        private void bothToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                if (MobileNumber.Trim().Length == 10)
                {
                    if (ID > 0)
                    {
                        CommonFunctions objcom = new CommonFunctions();
                        // The gross difference is issue minus receipt, with blanks read as 0.
                        // Issue 25.000 and receipt 24.350 give 0.650, so the text part reads
                        // (I:25.000 R:24.350 D:0.650).
                        string GrossDiff = (Convert.ToDecimal(txtTotalGrossI.Text.Trim() == "" ? "0" : txtTotalGrossI.Text.Trim()) - Convert.ToDecimal(txtTotalGrossR.Text.Trim() == "" ? "0" : txtTotalGrossR.Text.Trim())).ToString(WtDecimal);
                        string sAdsd = "(I:" + txtTotalGrossI.Text + " R:" + txtTotalGrossR.Text + " D:" + GrossDiff + ")";
                        string NetDiff = "(I:" + txtTotalNetI.Text + " R:" + txtTotalNetR.Text + " D:" + txtWeightDiff.Text + ")";
                        string AmountDiff = "(I:0 R:0 D:" + txtTotalAmount.Text + ")";
                        // Mode 3 asks GV.GetSMSMessage for the combined text. The issue-only
                        // senders pass 1 and the receipt-only senders pass 2.
                        string cmdText = GV.GetSMSMessage((int)GV.RefTypes.ProcessIssue, txtProcessNo.Text, dtpDate.Text, sAdsd, NetDiff, "0", AmountDiff, 3, ProcessTypeID);
                        objcom.WhatsAppSingleMessage(MobileNumber, cmdText, "", "");
                    }
                }
                else
                {
                    MessageBox.Show("Mobile Number is not valid", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        private void btnAddDetail_Click(object sender, EventArgs e)
        {
            // ValidateOrder checks only that an item is selected. Quantities and weights are not
            // range-checked, so zero or empty values are stored as they are.
            if (ValidateOrder() == true)
            {
                if (IsEditOrder == true)
                {
                    // GridOrderIndex is set by the double-click handler to the dtOrder row behind
                    // the clicked grid row. Writing in place keeps the row's position.
                    dtOrder.Rows[GridOrderIndex]["ItemID"] = Convert.ToInt64(cmbItemNameO.SelectedValue);
                    // ItemID comes straight from SelectedValue. ValidateOrder has already made
                    // sure an item is chosen.
                    dtOrder.Rows[GridOrderIndex]["ItemName"] = cmbItemNameO.Text.Trim();
                    // Blank piece boxes read as 0, and blank weight boxes read as the WtDecimal
                    // text.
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
            // The grid scrolls to its last row even when validation failed.
            DisplayLastRow(grdOrder);
        }

        /// <summary>
        /// Toggles the lot panel just below cmbLotNo. When the panel opens while LotID is above 0,
        /// its fields are filled from that saved lot.
        /// </summary>
        private void btnAddItemLot_Click(object sender, EventArgs e)
        {
            pnlLot.Top = cmbLotNo.Bottom + 2;
            pnlLot.Left = cmbLotNo.Left;

            if (pnlLot.Visible)
            {
                pnlLot.Visible = false;
                cmbLotNo.Focus();
            }
            else
            {
                pnlLot.Visible = true;
                pnlLot.BringToFront();


                if (LotID > 0)
                {
                    DataTable dt = new LotSeries().GetLotByLotID(LotID);

                    if (dt.Rows.Count > 0)
                    {
                        txtLotNo.Text = dt.Rows[0]["LotNo"].ToString();
                        // The lot's item is selected in both lot item combos.
                        cmbItemNameNewLot.SelectedValue = Convert.ToInt64(dt.Rows[0]["ItemID"]);
                        txtWeightLotNew.Text = dt.Rows[0]["Weight"].ToString();

                        cmbItemNameLot.SelectedValue = Convert.ToInt64(dt.Rows[0]["ItemID"]);
                        txtQtyLotNew.Text = dt.Rows[0]["LotQty"].ToString();
                    }
                }

                txtLotNo.Focus();
            }
        }

        /// <summary>
        /// Opens the item form to add an item named as typed in the new-lot combo. FromTheFly is
        /// true only while the dialog is open.
        /// </summary>
        private void btnAddItemNewLot_Click(object sender, EventArgs e)
        {
            frmItem2 frm = new frmItem2();
            frm.OnTheFlyAdd = true;
            frm.ItemName = cmbItemNameNewLot.Text.Trim();
            frm.OntheFlyAddRefType = 25;
            FromTheFly = true;
            frm.ShowDialog();
            if (frm.ID > 0)
            {
                // The new item appears only after the stock lists are fetched again. The item of
                // cmbItemNameLot, or 0 when none is chosen, is passed as the lot argument.
                DataSet ds = new BLL.ProcessNew().GetItemStockListForProcess(0, GV.CompanyID, ProcessTypeID, Convert.ToInt64(cmbItemNameLot.SelectedIndex < 0 ? 0 : cmbItemNameLot.SelectedValue), GV.ParentCompID);
                if (ds.Tables.Count > 1)
                {
                    ComboUtils.FillComboBox(cmbItemNameO, ds.Tables[1].Copy(), true, "MetalFrom", "ItemID");
                    dtReturnItem = ds.Tables[1].Copy();
                    ComboUtils.FillComboBox(cmbItemNameR, ds.Tables[1].Copy(), true, "MetalFrom", "ItemID");
                    ComboUtils.FillComboBox(cmbItemNameLot, ds.Tables[1].Copy(), true, "MetalFrom", "ItemID");
                    // Unlike GetIssueItem, this refresh leaves cmbItemNameI alone and also refills
                    // both lot item combos, so the new item can be selected in them next.
                    ComboUtils.FillComboBox(cmbItemNameNewLot, ds.Tables[1].Copy(), true, "MetalFrom", "ItemID");
                }
                cmbItemNameNewLot.SelectedValue = frm.ID;
                cmbItemNameLot.SelectedValue = frm.ID;
                // Focus moves to the weight field so the user can go on filling in the new lot.
                txtWeightLotNew.Focus();
            }
            // Reset whether or not an item was added.
            FromTheFly = false;
        }

        private void btnAddItem_Click_1(object sender, EventArgs e)
        {
            try
            {
                // With an item chosen, the item form opens to edit that item. Otherwise it opens
                // to add one under the typed name, with ref type 9.
                if (cmbItemNameR.SelectedIndex >= 0)
                {
                    frmItem2 frm = new frmItem2();
                    frm.OnTheFly = true;
                    // The item ID is narrowed to Int32 for the form.
                    frm.ID = Convert.ToInt32(cmbItemNameR.SelectedValue);
                    frm.ShowDialog();
                    if (frm.ID > 0)
                    {
                        cmbItemNameR.SelectedValue = frm.ID;
                        // Passing null for sender and args runs the Leave logic as if focus had
                        // left the combo, so the item's dependent fields follow the new selection.
                        cmbItemNameR_Leave(null, null);
                    }
                }
                else
                {
                    frmItem2 frm = new frmItem2();
                    frm.OnTheFlyAdd = true;
                    frm.ItemName = cmbItemNameR.Text.Trim();
                    frm.OntheFlyAddRefType = 9;
                    frm.ShowDialog();
                    if (frm.ID > 0)
                    {

                        // The ID of the item in cmbItemNameLot, or 0 when none is selected, is
                        // passed as the lot argument of the stock query.
                        DataSet ds = new BLL.ProcessNew().GetItemStockListForProcess(0, GV.CompanyID, ProcessTypeID, Convert.ToInt64(cmbItemNameLot.SelectedIndex < 0 ? 0 : cmbItemNameLot.SelectedValue), GV.ParentCompID);                        
                        // The second table holds the return-side items; when the result has only
                        // one table, all four combos keep their old lists. Each combo gets its own
                        // copy, so their bindings and selections stay independent.
                        if (ds.Tables.Count > 1)
                        {
                            ComboUtils.FillComboBox(cmbItemNameO, ds.Tables[1].Copy(), true, "MetalFrom", "ItemID");
                            dtReturnItem = ds.Tables[1].Copy();
                            ComboUtils.FillComboBox(cmbItemNameR, ds.Tables[1].Copy(), true, "MetalFrom", "ItemID");
                            ComboUtils.FillComboBox(cmbItemNameLot, ds.Tables[1].Copy(), true, "MetalFrom", "ItemID");
                            ComboUtils.FillComboBox(cmbItemNameNewLot, ds.Tables[1].Copy(), true, "MetalFrom", "ItemID");
                        }
                        // The type handler runs on the refreshed lists before the new item is
                        // selected, so the selection is made last.
                        cmbTypeR_SelectedIndexChanged(null, null);
                        cmbItemNameR.SelectedValue = frm.ID;
                        cmbItemNameR_Leave(null, null);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Adds a return bag-deduction row, or overwrites the one picked by a double-click. BagWt
        /// is taken from the computed box. ReturnLessString and txtBagWtR change only when the
        /// panel's Save runs.
        /// </summary>
        private void btnAddLessReturn_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                if (ValidateReturnLess())
                {
                    if (IsEditDetailsReturnLess)
                    {
                        // Empty boxes store 0 and 0.000 instead of making the conversion throw.
                        // Validation has already refused an empty or "0" bag count.
                        dtReturnLess.Rows[GridReturnLessIndex]["Bags"] = Convert.ToDecimal((txtReturnBagsLess.Text.Trim() == "" ? "0" : txtReturnBagsLess.Text.Trim()));
                        dtReturnLess.Rows[GridReturnLessIndex]["WtPerBag"] = Convert.ToDecimal((txtReturnWtPerBagsLess.Text.Trim() == "" ? "0.000" : txtReturnWtPerBagsLess.Text.Trim()));
                        dtReturnLess.Rows[GridReturnLessIndex]["BagWt"] = Convert.ToDecimal((txtReturnBagWtLess.Text.Trim() == "" ? "0.000" : txtReturnBagWtLess.Text.Trim()));
                        IsEditDetailsReturnLess = false;
                    }
                    else
                    {
                        DataRow NewRow = dtReturnLess.NewRow();
                        NewRow["Bags"] = Convert.ToDecimal((txtReturnBagsLess.Text.Trim() == "" ? "0" : txtReturnBagsLess.Text.Trim()));
                        NewRow["WtPerBag"] = Convert.ToDecimal((txtReturnWtPerBagsLess.Text.Trim() == "" ? "0.000" : txtReturnWtPerBagsLess.Text.Trim()));
                        NewRow["BagWt"] = Convert.ToDecimal((txtReturnBagWtLess.Text.Trim() == "" ? "0.000" : txtReturnBagWtLess.Text.Trim()));
                        dtReturnLess.Rows.Add(NewRow);
                    }
                    // The boxes are cleared only after a valid entry, so a rejected one stays in
                    // place for correction.
                    txtReturnBagsLess.Text = "";
                    txtReturnWtPerBagsLess.Text = "";
                    txtReturnBagWtLess.Text = "";
                    grdReturnLess.DataSource = dtReturnLess;
                }
                // Scrolling and focus happen even after a failed validation.
                DisplayLastRow(grdReturnLess);
                txtReturnBagsLess.Focus();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, GV.MsgTitle, System.Windows.Forms.MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = System.Windows.Forms.Cursors.Arrow;
            }
        }

        /// <summary>
        /// Adds a multiple-labour row or overwrites the one picked for editing. The table changes
        /// at once, but MulLabourString and txtLaborR follow only when the panel's Save (button1)
        /// runs.
        /// </summary>
        private void btnAddML_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                if (ValidateMulLabour() == true)
                {
                    if (IsEditDetailsMulLabour == false)
                    {
                        DataRow dr = dtMulLabour.NewRow();
                        dr["ItemID"] = Convert.ToInt64(cmbMLItemName.SelectedIndex < 0 ? 0 : cmbMLItemName.SelectedValue);
                        dr["ItemName"] = cmbMLItemName.Text.Trim();
                        dr["Qty"] = Convert.ToDecimal(txtMLQty.Text.Trim() == "" ? "0" : txtMLQty.Text.Trim());
                        dr["Point"] = Convert.ToDecimal(txtMLPoint.Text.Trim() == "" ? "0" : txtMLPoint.Text.Trim());
                        dr["Rate"] = Convert.ToDecimal(txtMLRate.Text.Trim() == "" ? "0" : txtMLRate.Text.Trim());
                        dr["PerID"] = Convert.ToInt32(cmbMLPer.SelectedIndex < 0 ? 0 : cmbMLPer.SelectedValue);
                        dr["Per"] = cmbMLPer.Text.Trim();
                        dr["Amount"] = Convert.ToDecimal(txtMLAmount.Text.Trim() == "" ? "0" : txtMLAmount.Text.Trim());
                        dtMulLabour.Rows.Add(dr);
                    }

                    else
                    {
                        dtMulLabour.Rows[MulLabourIndex]["ItemID"] = Convert.ToInt64(cmbMLItemName.SelectedIndex < 0 ? 0 : cmbMLItemName.SelectedValue);
                        dtMulLabour.Rows[MulLabourIndex]["ItemName"] = cmbMLItemName.Text.Trim();
                        dtMulLabour.Rows[MulLabourIndex]["Qty"] = Convert.ToDecimal(txtMLQty.Text.Trim() == "" ? "0" : txtMLQty.Text.Trim());
                        dtMulLabour.Rows[MulLabourIndex]["Point"] = Convert.ToDecimal(txtMLPoint.Text.Trim() == "" ? "0" : txtMLPoint.Text.Trim());
                        dtMulLabour.Rows[MulLabourIndex]["Rate"] = Convert.ToDecimal(txtMLRate.Text.Trim() == "" ? "0.000" : txtMLRate.Text.Trim());
                        dtMulLabour.Rows[MulLabourIndex]["PerID"] = Convert.ToInt32(cmbMLPer.SelectedIndex < 0 ? 0 : cmbMLPer.SelectedValue);
                        dtMulLabour.Rows[MulLabourIndex]["Per"] = cmbMLPer.Text.Trim();
                        dtMulLabour.Rows[MulLabourIndex]["Amount"] = Convert.ToDecimal(txtMLAmount.Text.Trim() == "" ? "0.000" : txtMLAmount.Text.Trim());
                        IsEditDetailsMulLabour = false;
                        MulLabourIndex = -1;
                    }

                    // -10 matches no entry of cmbMLItemName, whose pseudo rows stop at -4 and
                    // whose real items are positive.
                    cmbMLItemName.SelectedValue = -10;
                    txtMLQty.Text = "";
                    txtMLPoint.Text = "";
                    txtMLRate.Text = "";
                    txtMLAmount.Text = "";
                    grdMulLabour.DataSource = dtMulLabour;
                }
                // The labour total is recomputed even when validation fails.
                CalMLTotalLabour();
                DisplayLastRow(grdMulLabour);
                cmbMLItemName.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Toggles the labour panel. Either way the table is rebuilt from MulLabourString, so rows
        /// added but not saved through button1 are dropped.
        /// </summary>
        private void btnAddMulLab_Click(object sender, EventArgs e)
        {
            if (pnlMulLabour.Visible == true)
            {
                pnlMulLabour.Visible = false;
                btnAddReturn.Focus();
            }
            else
            {
                pnlMulLabour.Visible = true;
                cmbMLItemName.Focus();
            }
            MakeMulLabourStingToTable();
        }

        private void btnAddNew_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // Both panels are cleared before the lists are refilled and the tables recreated
                // for the new entry.
                FormNavigation.ClearControls(pnlMain.Controls);
                FormNavigation.ClearControls(pnlExternal.Controls);

                FormNavigation.EnableEditing(this, true, ButtonUserRights);

                pnlReceipe.Visible = false;

                btnWhatsapp.Enabled= false; 
                cmbKarigar.Focus();
                cmbKarigar.Enabled = true;
                // FillComboBoxes reloads every list, so items, lots or karigars added since the
                // last entry are offered.
                FillComboBoxes();


                // ID must be 0 before SetProcessNo is called, because SetProcessNo proposes a
                // number only for a new entry.
                SetDataTables();
                ID = 0;
                SetProcessNo();
                SetInitialValue();



                // Save is enabled here only with the add right, index 0.
                if (ButtonUserRights[0])
                {
                    btnSave.Enabled = true;
                }

                // Both cost fields restart at 0, so the first CalculateTotalReturn has nothing to
                // take off.
                ProcessCostAmount = ReturnCostAmount = 0;


                // Unticking Return raises chkReturn_CheckedChanged when the box was ticked, which
                // disables the return group and hides the finish box.
                chkReturn.Checked = false;
                chkIsProcessFinish.Visible = false;

                // The return type defaults to index 0, so the first return line is of type 0
                // unless the user changes it.
                cmbTypeR.SelectedIndex = 0;
                cmbGhatUnitR.SelectedIndex = 0;
                cmbLaborPerR.SelectedIndex = 0;
                cmbMLPer.SelectedValue = 2;

                cmbAmountPer.SelectedIndex = 0;

                cmbStatus.SelectedIndex = 0;


                // For every type except 16, due days come from the company's process list. If that
                // list has no entry for ProcessTypeID, FirstOrDefault returns null and this line
                // throws into the catch below.
                if (ProcessTypeID != 16)
                {
                    txtDueDays.Text = GV.CompProcessList.Where(m => m.ProcessTypeID == this.ProcessTypeID).FirstOrDefault().DueDays.ToString();

                }


                // When the form was opened with rows to issue, the karigar is fixed to CustID.
                // Each ISID is then selected and added through the same leave and add-details
                // handlers a user would trigger. Cancel is disabled afterwards, so the prefilled
                // entry cannot be cancelled.
                if (DtIssueOnTheFly != null)
                {
                    cmbKarigar.SelectedValue = this.CustID;
                    cmbKarigar.Enabled = false;
                    cmbTypeR.SelectedIndex = 0;


                    for (int i = 0; i < DtIssueOnTheFly.Rows.Count; i++)
                    {
                        this.IssueItemID = Convert.ToInt64(DtIssueOnTheFly.Rows[i]["ISID"]);
                        cmbItemNameI.SelectedValue = this.IssueItemID;
                        cmbItemNameI_Leave(null, null);
                        btnAddDetails_Click(null, null);
                    }
                    btnCancel.Enabled = false;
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

        private void btnAddRetWt_Click(System.Object sender, System.EventArgs e)
        {
            // The button toggles the return deduction panel. Either way the grid is rebuilt from
            // ReturnLessString, so rows added since the last Save are dropped.
            if (pnlReturnLess.Visible == true)
            {
                pnlReturnLess.Visible = false;
            }
            else
            {
                pnlReturnLess.Visible = true;
                txtReturnBagsLess.Focus();
            }
            MakeReturnLessStingToTable();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            if (OnTheFly || OnTheFlyIssue || OnTheFlyReceipt)
            {
                this.OnTheFly = false;
                this.OnTheFlyIssue = false;
                this.OnTheFlyReceipt = false;
            }

            Close();
        }

        /// <summary>
        /// A lot must be chosen first. The button toggles the recipe panel. On opening, it copies
        /// the lot's item, weight (WtDecimal, blank as 0) and quantity into the labels and loads
        /// the recipe for that lot.
        /// </summary>
        private void btnIssuePopup_Click(object sender, EventArgs e)
        {
            if (cmbLotNo.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Lot From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbLotNo.Focus();
                return;
            }
            if (pnlReceipe.Visible == true)
            {
                pnlReceipe.Visible = false;
            }
            else
            {
                lblLotItem.Text = "";
                lblLotWeightText.Text = "";
                lblLotQtyText.Text = "";
                if (txtWeightLotNew.Text == "")
                {
                    lblLotWeightText.Text = WtDecimal;
                }
                if (txtQtyLotNew.Text == "")
                {
                    lblLotQtyText.Text = "0";
                }
                lblLotItem.Text = cmbItemNameNewLot.Text;
                // A blank lot weight shows as zero in the WtDecimal format.
                decimal Weight1 = Convert.ToDecimal(txtWeightLotNew.Text == "" ? "0" : txtWeightLotNew.Text);
                lblLotWeightText.Text = Weight1.ToString(WtDecimal);
                lblLotQtyText.Text = txtQtyLotNew.Text;
                pnlReceipe.Visible = true;
                cmbItemStock.Focus();
                // GetProcessRecipe fills cmbItemStock and selects its first item, which filters
                // grdRecipe for that item.
                GetProcessRecipe();
            }
        }

        /// <summary>
        /// Undoes what SetOrderToIssuePanel set: order-to-issue is switched off, the Issue popup is
        /// shown, and the stock combo is enabled again. imgItemStock_Click does the same.
        /// </summary>
        private void btnItemStockClose_Click(object sender, EventArgs e)
        {
            pnlReceipe.Visible = false;
            OrderToIssue = false;
            btnIssuePopup.Visible = true;
            cmbItemStock.Enabled = true;
        }

        /// <summary>
        /// Adds the ticked recipe rows as issue lines, then moves to the next order row and reopens
        /// the panel for it. After the last row the panel is left as it is. With 3 order rows at
        /// index 0, the index becomes 1 and row 1 opens.
        /// </summary>
        private void btnItemStockSave_Click(object sender, EventArgs e)
        {
            AddRecipeToDetail();
            OrderToIssueGridIndex = OrderToIssueGridIndex + 1;
            if (grdOrder.Rows.Count > OrderToIssueGridIndex)
            {
                OpenOrderToIssue();
            }
        }

        private void btnLotClose_Click(object sender, EventArgs e)
        {
            pnlLot.Visible = false;
            cmbLotNo.Focus();
        }

        private void btnLotSave_Click(object sender, EventArgs e)
        {
            // A lot number is required and must not already exist for the company. Both checks
            // leave the panel open with focus on the number box.
            if (txtLotNo.Text.Trim() == "")
            {
                MessageBox.Show("Please Enter Lot No.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtLotNo.Focus();
                return;
            }
            if (IsDuplicateLotNo())
            {
                MessageBox.Show("Duplicate Lot No Not Allowed", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtLotNo.Focus();
                return;
            }
            // Blank weight and quantity are saved as 0. The lot's item is taken from
            // cmbItemNameNewLot and must be selected, because its value is converted directly.
            LotID = new BLL.LotSeries().SaveLotSeriesForKarigarIR(LotID, txtLotNo.Text.Trim(), Convert.ToInt64(cmbItemNameNewLot.SelectedValue), Convert.ToDecimal(txtWeightLotNew.Text.Trim() == "" ? "0" : txtWeightLotNew.Text.Trim()), dtpLotDate.Value, 0, GV.CompanyID, Convert.ToInt64(txtQtyLotNew.Text.Trim() == "" ? "0" : txtQtyLotNew.Text.Trim()), null, chkAuto.Checked);

            // A returned ID above 0 means the save succeeded. The lot list is then reloaded for
            // this process type, the saved lot is selected, and the panel is hidden and cleared.
            // LotID goes back to 0, so the next save does not carry this lot's ID. On 0, the panel
            // stays open with its values.
            if (LotID > 0)
            {
                ComboUtils.FillComboBox(cmbLotNo, new BLL.LotSeries().GetProcessLotList(GV.CompanyID, 0, ProcessTypeID), true, "LotNo", "LotID");
                cmbLotNo.SelectedValue = LotID;
                pnlLot.Visible = false;
                cmbLotNo.Focus();
                LotID = 0;
                txtLotNo.Text = "";
                cmbItemNameNewLot.SelectedValue = -1;
                txtWeightLotNew.Text = "";
                txtQtyLotNew.Text = "";
            }
        }

        private void btnOrderSave_Click(object sender, EventArgs e)
        {
            // The save button does nothing beyond SaveAndClose.
            SaveAndClose();
        }

        /// <summary>
        /// Prints only a saved entry, in a modal report dialog. grdSearch_CellDoubleClick sets ID
        /// to another entry around this call to print that entry instead.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                if (ID > 0)
                {
                    frmRptNewProcess frm = new frmRptNewProcess();
                    frm.ProcessID = ID;
                    frm.ShowOnlyReport = true;
                    frm.IsPrintClosingBalance = true;
                    frm.ShowDialog();
                }


                this.Cursor = Cursors.Arrow;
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
        /// Closes the panel without packing the rows into ReturnLessString, so txtBagWtR keeps its
        /// previous total.
        /// </summary>
        private void btnReturnLessWtClose_Click(System.Object sender, System.EventArgs e)
        {
            pnlReturnLess.Visible = false;
            if (pnlPack.Enabled && pnlPack.Visible)
            {
                txtPack.Focus();
            }
            else
            {
                txtPcR.Focus();
            }
        }

        /// <summary>
        /// Packs the rows into ReturnLessString and txtBagWtR, then recomputes net, ghat, fine and
        /// amount. Net comes first, so it uses the new deduction total.
        /// </summary>
        private void btnReturnLessWtSave_Click(System.Object sender, System.EventArgs e)
        {
            pnlReturnLess.Visible = false;
            MakeReturnLessTableToString();
            CalculateNetR();
            CalculateGhatR();
            CalculateFineR();
            CalculateAmountR();
            // Focus goes to the pack box when it is usable, otherwise to return pieces.
            if (txtPack.Enabled && pnlPack.Visible)
            {
                txtPack.Focus();
            }
            else
            {
                txtPcR.Focus();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {

            try
            {


                // ValidateData needs a karigar, at least one issue line and, when Return is
                // ticked, at least one return line. On failure nothing is saved.
                if (ValidateData())
                {
                    this.Cursor = Cursors.WaitCursor;

                    SaveData();
                    btnWhatsapp.Enabled = true;

                    // With GV.IsPrintAfterSave set the user is asked whether to print; otherwise a
                    // plain confirmation appears.
                    if (GV.IsPrintAfterSave)
                    {
                        if (MessageBox.Show("Save Record Successfully, You Want To Print This ?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            this.btnPrint_Click(null, null);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Save Record Successfully", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }


                    // Both global flags are set only after a save succeeds.
                    GV.IsChangeStock = true;
                    GV.IsChangeReminder = true;

                    // After saving, the form returns to read-only. Add New stays off without the
                    // add right, and whenever the form was opened in any on-the-fly mode.
                    FormNavigation.EnableEditing(this, false, ButtonUserRights);
                    if (!ButtonUserRights[0])
                    {
                        btnAddNew.Enabled = false;
                    }

                    if (this.OnTheFly || this.OnTheFlyReceipt || this.OnTheFlyIssue)
                    {
                        btnAddNew.Enabled = false;
                    }

                    // The WhatsApp buttons are updated only for on-the-fly modes. When Return is
                    // checked and the type is not 15, IsNextProcess must also be true.
                    if (chkReturn.Checked && ProcessTypeID != 15)
                    {
                        if (IsNextProcess && (OnTheFly || OnTheFlyReceipt || OnTheFlyIssue))
                            SetWhatsAppEnableDisableButton();

                    }
                    else if (this.OnTheFly || this.OnTheFlyReceipt || this.OnTheFlyIssue)
                    {
                        SetWhatsAppEnableDisableButton();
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
        /// Shows the SMS context menu at the mouse position.
        /// </summary>
        private void btnSendSMS_Click(object sender, EventArgs e)
        {
            cmSMS.Show(Control.MousePosition);

        }

        /// <summary>
        /// The WhatsApp menu opens only for a 10-character mobile number.
        /// </summary>
        private void btnWhatsapp_Click(object sender, EventArgs e)
        {
            if (MobileNumber.Trim().Length == 10)
            {
                Cursor = Cursors.WaitCursor;
                cmSendWhatsApp.Show(MousePosition);
                Cursor = Cursors.Arrow;
            }
            else
            {
                MessageBox.Show("Mobile Number is not valid", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnpopupLesswt_Click(object sender, EventArgs e)
        {
            // A second click closes the order panel and returns focus to the remarks box.
            if (pnlOrder.Visible)
            {
                pnlOrder.Visible = false;
                txtRemarkI.Focus();
                return;
            }

            // IsOrderFromIssue makes the panel use the issue-side order string and layout.
            IsOrderFromIssue = true;
            
            #region identify Current Order Sr No in Issue Edit/Normal Mode
            // A new issue gets the next recipe serial: the highest RecipeSrNo already in dtIssue
            // plus one. Rows with 1 and 3 give 4, and an empty table gives 1.
            if (!IsEditIssue)
            {
                RecipeSrNoIssue = 0;
                for (int i = 0; i <= dtIssue.Rows.Count - 1; i++)
                {
                    if ((Convert.ToInt32(dtIssue.Rows[i]["RecipeSrNo"]) > RecipeSrNoIssue))
                    {
                        RecipeSrNoIssue = Convert.ToInt32(dtIssue.Rows[i]["RecipeSrNo"]);
                    }
                }
                RecipeSrNoIssue = RecipeSrNoIssue + 1;
            }
            else
            {
                #region Set Issue And Return Order Items for Issue Edit Mode
                // In edit mode the saved recipe settings are put back into both the issue and the
                // return order controls before the panel is shown.
                if (RecipeTypeIDIssue == 0)
                {
                    rbLotItem.Checked = true;
                }
                else
                {
                    rbSelectedItem.Checked =true;
                }

                cmbItemNameOrder.SelectedValue = RecipeItemIDIssue;
                txtPcOrder.Text = RecipePcIssue.ToString();
                txtWeightOrder.Text = RecipeWtIssue.ToString();
                cmbRecipeOn.SelectedIndex = IssueRecipeOnIssue;

                cmbItemNameOrderReturn.SelectedValue = ReturnItemIDIssue;
                txtPcOrderReturn.Text = ReturnPcIssue.ToString();
                txtWeightOrderReturn.Text = ReturnWtIssue.ToString();
                cmbRecipeOnReturn.SelectedIndex = ReturnRecipeOnIssue;
                #endregion
            }
            #endregion
            // The table is rebuilt and the layout set before the panel is shown, sized and placed
            // 20 pixels in from the right edge of pnlMain.
            MakeOrderStingToTable();
            SetReturnOrderLayout();
            pnlOrder.Visible = true;
            pnlOrder.Height = 300;
            pnlOrder.Width = 900;
            pnlOrder.Top = 150;
            pnlOrder.Left = pnlMain.Right - pnlOrder.Width-20;
            pnlOrder.BringToFront(); 
            DetailsByLotOrIssuedItem();
            cmbCategoryO.Focus();
        }

        /// <summary>
        /// Save of the multiple-labour panel. It packs the rows into MulLabourString, which also
        /// writes their rounded total into txtLaborR, sets labour-per to value 10 and recomputes
        /// the amount. With labour rows present, manual labour entry is locked; with none, it is
        /// opened again.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                pnlMulLabour.Visible = false;
                MakeMulLabourTableToString();
                cmbLaborPerR.SelectedValue = 10;
                CalculateAmountR();
                if (MulLabourString != "")
                {
                    txtLaborR.Enabled = false;
                    txtLaborR.ReadOnly = true;
                    cmbLaborPerR.Enabled = false;
                }
                else
                {
                    txtLaborR.Enabled = true;
                    txtLaborR.ReadOnly = false;
                    cmbLaborPerR.Enabled = true;
                }
                btnAddReturn.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        private void chkReturn_CheckedChanged(object sender, EventArgs e)
        {
            if (chkReturn.Checked)
            {
                // Without a karigar the tick is undone. Setting Checked to false raises this
                // handler again, which runs the else branch and disables the return group.
                if (cmbKarigar.SelectedIndex < 0)
                {
                    chkReturn.Checked = false;
                    chkIsProcessFinish.Visible = false;
                    MessageBox.Show("Please Select Karigar From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    cmbKarigar.Enabled = true;
                    cmbKarigar.Focus();
                    return;
                }

                // The karigar combo stays locked while Return is ticked, and unticking does not
                // unlock it.
                cmbKarigar.Enabled = false;
                grbReturn.Enabled = true;
                chkIsProcessFinish.Visible = true;
                cmbTypeR.Focus();
            }
            else
            {
                grbReturn.Enabled = false;
                chkIsProcessFinish.Visible = false;
            }
        }

        /// <summary>
        /// Sends the issue-only SMS (mode 1) with the issue gross and net totals. It needs a
        /// 10-character mobile and a saved entry, and it is refused when GV.RemainingMsg is below
        /// 1.
        /// </summary>
        private void cmOnlyIssue_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                if (MobileNumber.Trim().Length == 10)
                {
                    if (ID > 0)
                    {
                        BLL.CommonFunctions obj = new BLL.CommonFunctions();
                        // The message text is built before the pack check and sent with the entry
                        // number and form caption.
                        string SMS = GV.GetSMSMessage((int)GV.RefTypes.ProcessIssue, txtProcessNo.Text, dtpDate.Text, txtTotalGrossI.Text, txtTotalNetI.Text, "0", "0", 1, ProcessTypeID);
                        
                        if (GV.RemainingMsg < 1)
                        {
                            MessageBox.Show("Your SMS pack limit is over.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        obj.SendSMS(MobileNumber, SMS, txtProcessNo.Text, lblFormCaption.Text, GV.CompanyID, GV.UserID, true);
                        MessageBox.Show("SMS send successfully.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // The pack count is decremented only after SendSMS returns without
                        // throwing.
                        GV.RemainingMsg--;
                    }
                    else
                    {
                        MessageBox.Show("Please save " + lblFormCaption.Text + " then send SMS.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    MessageBox.Show("Mobile Number is not valid", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Receipt-only SMS (mode 2) with the return gross and net totals, with the same checks and
        /// counting as the issue-only one.
        /// </summary>
        private void cmOnlyReceipt_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                if (MobileNumber.Trim().Length == 10)
                {
                    if (ID > 0)
                    {
                        BLL.CommonFunctions obj = new BLL.CommonFunctions();
                        string SMS = GV.GetSMSMessage((int)GV.RefTypes.ProcessIssue, txtProcessNo.Text, dtpDate.Text, txtTotalGrossR.Text, txtTotalNetR.Text, "0", "0", 2, ProcessTypeID);
                        if (GV.RemainingMsg < 1)
                        {
                            MessageBox.Show("Your SMS pack limit is over.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        obj.SendSMS(MobileNumber, SMS, txtProcessNo.Text, lblFormCaption.Text, GV.CompanyID, GV.UserID, true);
                        MessageBox.Show("SMS send successfully.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        GV.RemainingMsg--;
                    }
                    else
                    {
                        MessageBox.Show("Please save " + lblFormCaption.Text + " then send SMS.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    MessageBox.Show("Mobile Number is not valid", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }

        }

        private void cmbItemNameI_Leave(System.Object sender, System.EventArgs e)
        {
            try
            {
                // An empty item ends issue entry, so focus jumps to the Return box and nothing
                // else runs.
                if (cmbItemNameI.Text.Trim() == "")
                {                
                    chkReturn.Focus();
                    return;
                }

                availableWeight = 0;

                if (cmbItemNameI.SelectedIndex >=0)
                {
                    // Stock gross and pieces are loaded only for a new line. While editing, the
                    // boxes keep the line's saved figures.
                    if (!IsEditIssue)
                    {
                        if (DtMetal.Rows.Count > 0)
                        {
                            // The loop does not stop at the first match, so if several rows share
                            // an ISID the last one wins.
                            foreach (System.Data.DataRow dr in DtMetal.Rows)
                            {
                                if (Convert.ToInt64(dr["ISID"]) == Convert.ToInt32((cmbItemNameI.SelectedValue)))
                                {
                                    availableWeight = Convert.ToDecimal(dr["Gross"].ToString());
                                    txtGrossI.Text = dr["Gross"].ToString();
                                    txtPcI.Text = dr["Pcs"].ToString();
                                }
                            }
                        }
                    }
                    // GetMetalCpg runs after txtGrossI is filled, because it reads that gross to
                    // rescale the deduction bags.
                    GetMetalCpg();
                    CalculateNetI();
                    CalculateFineI();
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, GV.MsgTitle, System.Windows.Forms.MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = System.Windows.Forms.Cursors.Arrow;
            }
        }

        /// <summary>
        /// F2 adds a new item for the lot, F3 is ignored, and other keys autocomplete when
        /// GV.AutoFillItem is set.
        /// </summary>
        private void cmbItemNameNewLot_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                btnAddItemNewLot_Click(sender, e);
                return;
            }
            else if (e.KeyCode == Keys.F3)
            {
                return;
            }
            else
            {
                if (((ComboBox)sender).Text != "" && GV.AutoFillItem)
                    ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        /// <summary>
        /// Autocompletes whenever text is present, without the GV.AutoFillItem check that the other
        /// item combos use.
        /// </summary>
        private void cmbItemNameO_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
        }

        /// <summary>
        /// Opens the list as soon as the combo gets focus.
        /// </summary>
        private void cmbItemNameR_Enter(object sender, EventArgs e)
        {
            ((ComboBox)sender).DroppedDown = true;
        }

        /// <summary>
        /// F2 opens the item form, to edit the chosen item or add a new one. Other keys
        /// autocomplete when GV.AutoFillItem allows it.
        /// </summary>
        private void cmbItemNameR_KeyUp(object sender, KeyEventArgs e)
        {
            
            if (e.KeyCode == Keys.F2)
            {
                btnAddItem_Click_1(sender,e);
                return;
            }
            else
            {
                if (((ComboBox)sender).Text != "" && GV.AutoFillItem)
                    ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        /// <summary>
        /// Item changes re-filter the recipe grid only outside the order-to-issue flow.
        /// </summary>
        private void cmbItemStock_SelectedValueChanged(object sender, EventArgs e)
        {
            if (OrderToIssue == false)
            {
                ReceipeItemFilter();
            }
        }

        /// <summary>
        /// Opens the karigar list as soon as the combo gets focus.
        /// </summary>
        private void cmbKarigar_Enter(object sender, EventArgs e)
        {
            ((ComboBox)sender).DroppedDown = true;
        }

        /// <summary>
        /// F2 opens the karigar form to add one. Other keys autocomplete when allowed.
        /// </summary>
        private void cmbKarigar_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                btnAddKarigar_Click(sender, e);
            }
            else
            {
                if (((ComboBox)sender).Text != "" && GV.AutoFillItem)
                    ComboUtils.AutoCompleteCombo((ComboBox)sender, e);

            }
        }

        /// <summary>
        /// Finds the karigar's mobile number from the account summary at the entry date. If that
        /// gives no number and the entry is saved, the customer record is tried. With no karigar
        /// selected, MobileNumber keeps its previous value.
        /// </summary>
        private void cmbKarigar_Leave(object sender, EventArgs e)
        {
            if (cmbKarigar.SelectedIndex >= 0)
            {
                DataSet ds = new Customer().GetAccountSumByDateAndAccountID(dtpDate.Value, Convert.ToInt64(cmbKarigar.SelectedValue), GV.CompanyID, GV.QtyUnitInAcc);

                DataTable dt = ds.Tables[0];

                MobileNumber = "";
                if (dt.Rows.Count > 0)
                {
                    // Only the first account row is used.
                    MobileNumber = dt.Rows[0]["Mobile"].ToString();
                }


                if (MobileNumber == "" && ID > 0)
                {
                    DataTable dtCust = GM.GetCustomerListByID(Convert.ToInt32(cmbKarigar.SelectedValue));

                    if (dtCust.Rows.Count > 0)
                    {
                        MobileNumber = dtCust.Rows[0]["Mobile"].ToString();
                    }

                }
            }
        }

        /// <summary>
        /// Enter on an empty item jumps to the panel's Save button; otherwise it moves to the
        /// quantity box.
        /// </summary>
        private void cmbMLItemName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (cmbMLItemName.Text.Trim() == "")
                {
                    button1.Focus();
                    return;
                }
                txtMLQty.Focus();
            }
        }

        private void cmbMLItemName_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
        }

        /// <summary>
        /// Prefills the labour quantity from the issue side when a pseudo item is chosen. This
        /// happens only when adding a row, not while editing one.
        /// </summary>
        private void cmbMLItemName_Leave(object sender, EventArgs e)
        {
            if ((IsEditDetailsMulLabour) == false)
            {
                long Itemid = Convert.ToInt64(cmbItemNameR.SelectedIndex < 0 ? 0 : cmbItemNameR.SelectedValue);
                long MLItemid = Convert.ToInt64(cmbMLItemName.SelectedIndex < 0 ? 0 : cmbMLItemName.SelectedValue);
                decimal MLGrossWt = 0;
                decimal MLQty = 0;
                if (MLItemid == -1)
                {
                    txtMLQty.Text = txtTotalNetI.Text.Trim();
                    return;
                }

                else if (MLItemid == -2)
                {
                    // -2 and -4 sum the issue lines whose item equals the return item in
                    // cmbItemNameR. Issue nets of 2.000 and 1.500 for that item give 3.500.
                    for (int i = 0; i <= grdIssue.Rows.Count - 1; i++)
                    {
                        if (Itemid == Convert.ToDecimal(grdIssue.Rows[i].Cells["gcItemIDI"].Value))
                        {
                            MLGrossWt = MLGrossWt + Convert.ToDecimal(grdIssue.Rows[i].Cells["gcNetI"].Value);
                        }
                    }
                    txtMLQty.Text = MLGrossWt.ToString();
                    return;
                }
                else if (MLItemid == -3)
                {
                    txtMLQty.Text = txtTotalPcI.Text.Trim();
                    return;
                }
                else if (MLItemid == -4)
                {
                    for (int i = 0; i <= grdIssue.Rows.Count - 1; i++)
                    {
                        if (Itemid == Convert.ToDecimal(grdIssue.Rows[i].Cells["gcItemIDI"].Value))
                        {
                            MLQty = MLQty + Convert.ToDecimal(grdIssue.Rows[i].Cells["gcPcsI"].Value);
                        }
                    }
                    txtMLQty.Text = MLQty.ToString();
                    return;
                }
                else
                {
                    // MANUAL (0) and real items set the quantity to 0 for the user to type.
                    txtMLQty.Text = "0";
                    return;
                }
            }
        }

        private void cmbMLPer_SelectedIndexChanged(object sender, EventArgs e)
        {
            CalculateMultipleAmount();
        }

        private void cmbUnitR_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F4)
            {
                PcToDozConvert();
            }
        }

        private void forParcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                if (MobileNumber.Trim().Length == 10)
                {
                    if (ID > 0)
                    {
                        BLL.CommonFunctions obj = new BLL.CommonFunctions();
                        // The gross difference is issue minus receipt, with blank boxes read as 0.
                        // For example, 10.500 issued and 9.800 received gives 0.700, formatted
                        // with WtDecimal.
                        decimal WD = Convert.ToDecimal(txtTotalGrossI.Text.Trim() == "" ? "0" : txtTotalGrossI.Text.Trim()) - Convert.ToDecimal(txtTotalGrossR.Text.Trim() == "" ? "0" : txtTotalGrossR.Text.Trim());
                        string strWtDiff = WD.ToString(WtDecimal);
                        string strI = "(I:" + txtTotalGrossI.Text + " R:" + txtTotalGrossR.Text + " D:" + strWtDiff + ")";
                        // The net difference is taken from txtWeightDiff as shown, not recomputed.
                        // The amount part has zero issue and receipt figures and the total amount
                        // as its difference.
                        string strN = "(I:" + txtTotalNetI.Text + " R:" + txtTotalNetR.Text + " D:" + txtWeightDiff.Text + ")";
                        string strA = "(I:0" + " R:0" + " D:" + txtTotalAmount.Text + ")";

                        string SMS = GV.GetSMSMessage((int)GV.RefTypes.ProcessIssue, txtProcessNo.Text, dtpDate.Text, strI, strN, "0", strA, 3, ProcessTypeID);
                        if (GV.RemainingMsg < 1)
                        {
                            MessageBox.Show("Your SMS pack limit is over.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        obj.SendSMS(MobileNumber, SMS, txtProcessNo.Text, lblFormCaption.Text, GV.CompanyID, GV.UserID, true);
                        MessageBox.Show("SMS send successfully.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        GV.RemainingMsg--;
                    }
                    else
                    {
                        MessageBox.Show("Please save " + lblFormCaption.Text + " then send SMS.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    MessageBox.Show("Mobile Number is not valid", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Passes key presses to FunctionToAccessKeys for the shortcut keys.
        /// </summary>
        private void frmItem2Group_KeyDown(object sender, KeyEventArgs e)
        {
            //'This will called function to handle shortkey events
            FunctionToAccessKeys(sender, e);
        }

        /// <summary>
        /// Esc (character 27) cancels the edit when Cancel is enabled; otherwise it closes the form
        /// through imgClose_Click when Exit is enabled.
        /// </summary>
        private void frmItem2Group_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 27 && btnCancel.Enabled)
            {
                btnCancel_Click(sender, e);
                return;
            }
            if (e.KeyChar == 27 && btnExit.Enabled)
            {
                imgClose_Click(sender, e);
                return;
            }
        }

        private void grdMulLabour_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                if (e.RowIndex >= 0)
                {
                    if (grdMulLabour.Columns[e.ColumnIndex].Name == "gcDeleteMulLabour")
                    {
                        // The row index is taken from the bound DataRow, so it still points at the
                        // right row after the grid is sorted.
                        int i = dtMulLabour.Rows.IndexOf(((DataRowView)grdMulLabour.Rows[e.RowIndex].DataBoundItem).Row);
                        dtMulLabour.Rows.RemoveAt(i);
                        if (IsEditDetailsMulLabour && MulLabourIndex == i)
                            IsEditDetailsMulLabour = false;
                        else if (IsEditDetailsMulLabour && MulLabourIndex > i)
                            MulLabourIndex--;
                        grdMulLabour.DataSource = dtMulLabour;
                        CalMLTotalLabour();
                        // Unlike adding a row, a delete repacks MulLabourString and txtLaborR
                        // straight away.
                        MakeMulLabourTableToString();
                        if (dtMulLabour.Rows.Count == 0)
                        {
                            IsEditDetailsMulLabour = false;
                        }
                    }
                    else
                    {
                        // Any other column loads the row into the boxes for editing and keeps its
                        // index for btnAddML_Click.
                        MulLabourIndex = dtMulLabour.Rows.IndexOf(((DataRowView)grdMulLabour.Rows[e.RowIndex].DataBoundItem).Row);
                        cmbMLItemName.SelectedValue = Convert.ToInt64(dtMulLabour.Rows[MulLabourIndex]["ItemID"]);
                        txtMLQty.Text = dtMulLabour.Rows[MulLabourIndex]["Qty"].ToString();
                        txtMLPoint.Text = dtMulLabour.Rows[MulLabourIndex]["Point"].ToString();
                        txtMLRate.Text = dtMulLabour.Rows[MulLabourIndex]["Rate"].ToString();
                        cmbMLPer.SelectedValue = Convert.ToInt32(dtMulLabour.Rows[MulLabourIndex]["PerID"]);
                        txtMLAmount.Text = dtMulLabour.Rows[MulLabourIndex]["Amount"].ToString();
                        IsEditDetailsMulLabour = true;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        private void grdOrder_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // RowIndex is -1 for a header double-click, which is ignored.
                if (e.RowIndex >= 0)
                {
                    if (grdOrder.Columns[e.ColumnIndex].Name == "gcDeleteO")
                    {
                        // This removes the dtOrder row behind the clicked grid row, which a sort
                        // by a header may have moved. Deleting the row in edit
                        // cancels edit mode, and deleting an earlier row moves the edit index up.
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
                        // current. The saved index is that row's place in dtOrder.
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

        private void grdReturnLess_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                {
                    if (grdReturnLess.Columns[e.ColumnIndex].Name == "gcDeleteReturnLess")
                    {
                        int i = dtReturnLess.Rows.IndexOf(((DataRowView)grdReturnLess.Rows[e.RowIndex].DataBoundItem).Row);
                        dtReturnLess.Rows.RemoveAt(i);
                        if (IsEditDetailsReturnLess && GridReturnLessIndex == i)
                            IsEditDetailsReturnLess = false;
                        else if (IsEditDetailsReturnLess && GridReturnLessIndex > i)
                            GridReturnLessIndex--;
                        grdReturnLess.DataSource = dtReturnLess;
                        // A delete repacks ReturnLessString and txtBagWtR at once, but the return
                        // net is recomputed only when the panel is saved.
                        MakeReturnLessTableToString();
                        if (dtReturnLess.Rows.Count == 0)
                        {
                            IsEditDetailsReturnLess = false;
                        }
                    }
                    else
                    {
                        // Other columns load the row for editing and keep its table index for
                        // btnAddLessReturn_Click.
                        txtReturnBagsLess.Text = grdReturnLess.CurrentRow.Cells["gcBagsLessReturn"].Value.ToString();
                        txtReturnWtPerBagsLess.Text = grdReturnLess.CurrentRow.Cells["gcWtPerBagLessReturn"].Value.ToString();
                        txtReturnBagWtLess.Text = grdReturnLess.CurrentRow.Cells["gcBagWtLessReturn"].Value.ToString();
                        IsEditDetailsReturnLess = true;
                        GridReturnLessIndex = dtReturnLess.Rows.IndexOf(((DataRowView)grdReturnLess.Rows[e.RowIndex].DataBoundItem).Row);
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, GV.MsgTitle, System.Windows.Forms.MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = System.Windows.Forms.Cursors.Arrow;
            }
        }

        private void grdReturn_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                {
                    // The table index comes from the bound row, so edits and deletes reach the
                    // right row even after sorting.
                    int i = dtReturn.Rows.IndexOf(((DataRowView)grdReturn.Rows[e.RowIndex].DataBoundItem).Row);
                    if (grdReturn.Columns[e.ColumnIndex].Name == "gcOrderR")//ORDER
                    {
                        // The order column opens the order panel in return mode only for a row
                        // that has order details. It restores that row's recipe settings into the
                        // panel.
                        if (grdReturn.CurrentRow.Cells["gcOrderDetailsR"].Value.ToString() != "")
                        {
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

                            SetReturnOrderLayout();
                            MakeOrderStingToTable();
                            pnlOrder.Visible = true;
                            pnlOrder.Height = 300;
                            pnlOrder.Width = 900;
                            pnlOrder.Top = 150;
                            pnlOrder.Left = pnlMain.Right - pnlOrder.Width - 20;
                            pnlOrder.BringToFront();

                            // IsEditOrderIR and GridIndexOrderIR make SaveAndClose update this
                            // return row instead of adding a new one.
                            IsEditOrderIR = true;
                            GridIndexOrderIR = i;
                        }
                    }
                    else if (grdReturn.Columns[e.ColumnIndex].Name == "gcDeleteR")
                    {
                        // Deleting asks for confirmation, then adjusts the edit index and
                        // recalculates the return totals.
                        if (MessageBox.Show("Are You Sure, You Want To Delete " + grdReturn.CurrentRow.Cells["gcItemNameR"].Value.ToString() + " ?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        {
                            dtReturn.Rows.RemoveAt(i);
                            if (IsEditReturn && GridReturnIndex == i)
                                IsEditReturn = false;
                            else if (IsEditReturn && GridReturnIndex > i)
                                GridReturnIndex--;
                            grdReturn.DataSource = dtReturn;

                            CalculateTotalReturn();
                            if (dtReturn.Rows.Count == 0)
                            {
                                IsEditReturn = false;
                            }
                        }
                    }
                    else if (grdReturn.Columns[e.ColumnIndex].Name == "gcPrintBarcode")
                    {
                        // Prints barcodes for the row's item, using the pack count as the quantity
                        // and QtyPerPack for each pack.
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
                        if (grdReturn.Columns[e.ColumnIndex].Name == "gcPcsR") { return; }
                        if (IsEditIssue == false)
                        {
                            long itemId;
                            itemId = Convert.ToInt64(grdReturn.CurrentRow.Cells["gcItemIDR"].Value);
                            if (IsSameIssueReceipt)
                            {
                                DataRow[] foundRows;
                                // In same-issue-receipt mode the return list comes from issue
                                // stock, so a returned item may be missing from it. A row is added
                                // positionally, with the name second and ItemID last, so
                                // DtMetalReturn's column order must match.
                                foundRows = DtMetalReturn.Select("ItemID = '" + itemId + "'");
                                if (foundRows.Count() == 0)
                                {
                                    DtMetalReturn.Rows.Add(0, grdReturn.CurrentRow.Cells["gcItemNameR"].Value, 0, 0, 0, grdReturn.CurrentRow.Cells["gcItemIDR"].Value);
                                }
                                // The combo is refilled from a copy after the possible addition.
                                ComboUtils.FillComboBox(cmbItemNameR, DtMetalReturn.Copy(), true, "MetalFrom", "ItemID");


                            }
                        }
                        dtpDateR.Value = Convert.ToDateTime(grdReturn.CurrentRow.Cells["gcIRDateR"].Value);
                        // Type 3 rows are selected by ISID and the others by ItemID; txtItemIDR
                        // holds the real item only for type 3.
                        cmbTypeR.SelectedIndex = Convert.ToInt32(grdReturn.CurrentRow.Cells["gcRetTypeIDR"].Value.ToString());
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
                        // The Leave handler runs before the boxes are filled, so the row's own
                        // figures replace whatever it loads.
                        cmbItemNameR_Leave(null, null);
                        // Weights show no decimals when WtDecimal is "0" and three decimals
                        // otherwise.
                        txtGrossR.Text = NumChecking.GetFormattedValue(grdReturn.CurrentRow.Cells["gcGrossR"].Value, WtDecimal == "0" ? 0 : 3);
                        txtBagWtR.Text = NumChecking.GetFormattedValue(grdReturn.CurrentRow.Cells["gcLessR"].Value, WtDecimal == "0" ? 0 : 3);
                        ReturnLessString = grdReturn.CurrentRow.Cells["gcLessStringR"].Value.ToString();
                        txtNetR.Text = NumChecking.GetFormattedValue(grdReturn.CurrentRow.Cells["gcNetR"].Value, WtDecimal == "0" ? 0 : 3);
                        txtPack.Text = grdReturn.CurrentRow.Cells["gcPack"].Value.ToString();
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

                        // Stock value, unit and labour string come back from the row, so
                        // btnAddReturn_Click writes them back unchanged when the edit is saved.
                        StockValueR = Convert.ToDecimal(grdReturn.CurrentRow.Cells["gcStockValueR"].Value);
                        StockMUIDR = Convert.ToInt32(grdReturn.CurrentRow.Cells["gcStockMUIDR"].Value);
                        MulLabourString = grdReturn.CurrentRow.Cells["gcMulLabourStringR"].Value.ToString();
                        //------------------For Order-------------------------

                        IsOrderFromIssue = false;
                        // The order fields are reloaded from the row as well, so the order panel
                        // and the save both see this row's details.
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

                        // Edit mode begins only after every cell has loaded. An error above leaves
                        // the form adding a new row.
                        IsEditReturn = true;
                        GridReturnIndex = i;
                        // When the row's labour came from the labour panel, the labour box becomes
                        // read-only and its per-unit combo is locked.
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

        private void grdReturn_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Recomputes the edited row in place: net is gross minus less (10.000 − 0.500 gives
            // 9.500), then ghat and labour amount, then the return totals.
            decimal GrossWtR= Convert.ToDecimal(grdReturn.CurrentRow.Cells["gcGrossR"].Value);
            decimal LessWtR = Convert.ToDecimal(grdReturn.CurrentRow.Cells["gcLessR"].Value);
            decimal NetWtR = GrossWtR - LessWtR;
            grdReturn.CurrentRow.Cells["gcNetR"].Value = NetWtR.ToString(WtDecimal);

            // Labour on net weight reads back the value just written, so it uses the net rounded
            // to WtDecimal.
            decimal NetWtRComm = Convert.ToDecimal(grdReturn.CurrentRow.Cells["gcNetR"].Value);
            lblGhatSujj.Text = "";

            decimal GhatR = Convert.ToDecimal(grdReturn.CurrentRow.Cells["gcGhatInMLR"].Value == "" ? "0" : grdReturn.CurrentRow.Cells["gcGhatInMLR"].Value);
            decimal LW = Convert.ToDecimal(txtWeightDiff.Text.Trim() == "" ? WtDecimal : txtWeightDiff.Text.Trim());
            // Ghat and labour use the current index of the entry combos cmbGhatUnitR and
            // cmbLaborPerR, not the row's own UnitID and LabourPerID.
            decimal GhatDifference = 0;
            // Remain is the weight difference minus this row's gross, shown as a whole number in
            // lblGhatSujj as a suggested fixed value.
            decimal Remain = LW - GrossWtR;
            // Despite its name, DiffWt holds the row's piece count, which is used for per-piece
            // ghat and labour.
            decimal DiffWt = Convert.ToDecimal(grdReturn.CurrentRow.Cells["gcPcsR"].Value);

            // Ghat by the cmbGhatUnitR index: 0 and 1 both take GhatR times the gross weight over
            // 1000, rounded to a whole number with Math.Round's round-to-even rule (5 on 250 gives
            // 1.25, stored as 1). Index 2 is GhatR as a fixed amount, and 3 is GhatR times the
            // pieces in gcPcsR. Any other index leaves 0.
            if (cmbGhatUnitR.SelectedIndex == 0)
                GhatDifference = Math.Round(GhatR * GrossWtR / 1000);
            else if (cmbGhatUnitR.SelectedIndex == 1)
                GhatDifference = Math.Round(GhatR * GrossWtR / 1000);
            else if (cmbGhatUnitR.SelectedIndex == 3)
                GhatDifference = GhatR * DiffWt;
            else if (cmbGhatUnitR.SelectedIndex == 2)
                GhatDifference = GhatR;
            lblGhatSujj.Text = Remain.ToString("0") + " As Fix";
            grdReturn.CurrentRow.Cells["gcGhatR"].Value = GhatDifference.ToString(WtDecimal);
            decimal Labour = Convert.ToDecimal(grdReturn.CurrentRow.Cells["gcLabourR"].Value == "" ? "0" : grdReturn.CurrentRow.Cells["gcLabourR"].Value);
            decimal LabourAmount = 0;
            // Labour by the cmbLaborPerR index: 0 charges Labour per 1000 of gross, 1 per 1000 of
            // net, 2 a flat Labour and 3 Labour per piece. For example, 200 on a net of 150 with
            // index 1 gives 30. The amount is stored rounded to a whole number.
            if (cmbLaborPerR.SelectedIndex == 0)
            {
                LabourAmount = Labour * GrossWtR / 1000;
            }
            else if (cmbLaborPerR.SelectedIndex == 1)
            {
                LabourAmount = Labour * NetWtRComm / 1000;
            }
            else if (cmbLaborPerR.SelectedIndex == 3)
                LabourAmount = Labour * DiffWt;
            else if (cmbLaborPerR.SelectedIndex == 2)
                LabourAmount = Labour;
            grdReturn.CurrentRow.Cells["gcAmountR"].Value = LabourAmount.ToString("0");
            // The totals then follow the edited row.
            CalculateTotalReturn();
        }

        private void grdSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                {
                    if (grdSearch.Columns[e.ColumnIndex].Name == "gcPrint")
                    {
                        // Print runs for the clicked entry with its ID swapped in, and the entry
                        // being edited is restored afterwards.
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

                        // Delete needs rights index 2, and with GV.DblConfDel the user must
                        // confirm twice. The delete call gets the listed status, number and date,
                        // the caption with the karigar as description, and the karigar name and
                        // amount as OldCustomer and OldTotalAmount.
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

                                        OldCustomer = grdSearch.CurrentRow.Cells["gcName"].Value.ToString();
                                        OldTotalAmount = Convert.ToDecimal(grdSearch.CurrentRow.Cells["gcTotalAmount"].Value.ToString());

                                        pr.DeleteProcessNew(ID, (int)GV.RefTypes.ProcessIssue, statusID, grdSearch.CurrentRow.Cells["gcProcessNo"].Value.ToString(),
                                            Convert.ToDateTime(grdSearch.CurrentRow.Cells["gcProcessDate"].Value.ToString()), fullName,
                                            OldCustomer, OldTotalAmount, GV.UserFullName, GV.CompanyID);

                                        // The list is refreshed after the delete. The entry loaded
                                        // in the form stays as it is, because ID is restored
                                        // afterwards.
                                        RefreshGrid();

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

                                    pr.DeleteProcessNew(ID, (int)GV.RefTypes.ProcessIssue, statusID, grdSearch.CurrentRow.Cells["gcProcessNo"].Value.ToString(),
                                        Convert.ToDateTime(grdSearch.CurrentRow.Cells["gcProcessDate"].Value.ToString()), fullName,
                                        OldCustomer, OldTotalAmount, GV.UserFullName, GV.CompanyID);

                                    RefreshGrid();

                                    if (!ButtonUserRights[1]) { btnSave.Enabled = false; }
                                }
                            }
                        }
                        ID = editID;
                    }
                    else
                    {
                        // Any other column loads the entry. OldTotalNet is issue weight minus
                        // return weight from the list, so 50.000 and 48.250 give 1.750.
                        FormNavigation.ClearControls(pnlMain.Controls);
                        ID = Convert.ToInt64(grdSearch.CurrentRow.Cells["gcProcessID"].Value.ToString());
                        OldCustomer = grdSearch.CurrentRow.Cells["gcName"].Value.ToString();
                        OldTotalAmount = Convert.ToDecimal(grdSearch.CurrentRow.Cells["gcTotalAmount"].Value.ToString());
                        OldTotalNet = Convert.ToDecimal(grdSearch.CurrentRow.Cells["gcTotalIssueWt"].Value.ToString()) - Convert.ToDecimal(grdSearch.CurrentRow.Cells["gcTotalRetWt"].Value.ToString());

                        FillControls();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
        }

        private void imgItemStock_Click(object sender, EventArgs e)
        {
            pnlReceipe.Visible = false;
            OrderToIssue = false;
            btnIssuePopup.Visible = true;
            cmbItemStock.Enabled = true;

        }

        /// <summary>
        /// Sends the issue-only figures (mode 1) by WhatsApp, only for a 10-character mobile and a
        /// saved entry.
        /// </summary>
        private void onlyIssueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                if (MobileNumber.Trim().Length == 10)
                {
                    if (ID > 0)
                    {
                        CommonFunctions objcom = new CommonFunctions();
                        string cmdText = GV.GetSMSMessage((int)GV.RefTypes.ProcessIssue, txtProcessNo.Text, dtpDate.Text, txtTotalGrossI.Text, txtTotalNetI.Text, "0", "0", 1, ProcessTypeID);
                        objcom.WhatsAppSingleMessage(MobileNumber, cmdText, "", "");
                        MessageBox.Show("SMS send successfully.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    MessageBox.Show("Mobile Number is not valid", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }

        }

        /// <summary>
        /// Sends the receipt-only figures (mode 2) by WhatsApp, with the same checks.
        /// </summary>
        private void onlyReceiptToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                if (MobileNumber.Trim().Length == 10)
                {
                    if (ID > 0)
                    {
                        CommonFunctions objcom = new CommonFunctions();
                        string cmdText = GV.GetSMSMessage((int)GV.RefTypes.ProcessIssue, txtProcessNo.Text, dtpDate.Text, txtTotalGrossR.Text, txtTotalNetR.Text, "0", "0", 2, ProcessTypeID);
                        objcom.WhatsAppSingleMessage(MobileNumber, cmdText, "", "");
                    }
                }
                else
                {
                    MessageBox.Show("Mobile Number is not valid", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        private void pnlMain_Paint_1(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Exports the report to a file by showing and hiding the report form with DirectExport
        /// set. It takes the form's FileName and disposes the form, then sends that file over
        /// WhatsApp.
        /// </summary>
        private void toolStripMenuPDF_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                if (ID > 0)
                {
                    var objRptNewProcess = new frmRptNewProcess { ProcessID = ID, ShowOnlyReport = true, IsPrintClosingBalance = true, DirectExport = true };
                    objRptNewProcess.Show();
                    objRptNewProcess.Hide();
                    FileName = objRptNewProcess.FileName;
                    objRptNewProcess.Dispose();
                    Cursor = Cursors.WaitCursor;
                    CommonFunctions objcom = new CommonFunctions();
                    objcom.WhatsAppSingleMessage(MobileNumber, "", FileName, "");
                    Cursor = Cursors.Arrow;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// F2 toggles the labour panel, and each time rebuilds its rows from MulLabourString and
        /// recomputes their total.
        /// </summary>
        private void txtLaborR_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                if (pnlMulLabour.Visible == true)
                {
                    pnlMulLabour.Visible = false;
                    txtLaborR.Focus();
                }
                else
                {
                    pnlMulLabour.Visible = true;
                    cmbMLItemName.Focus();
                }
                MakeMulLabourStingToTable();
                CalMLTotalLabour();
            }
        }

        private void txtMLPoint_Leave(object sender, EventArgs e)
        {
            CalculateMultipleAmount();
        }

        private void txtMLQty_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != Convert.ToChar(13))
            {
                NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 3);
            }
        }

        /// <summary>
        /// Quantity and rate are formatted to three decimals on leaving, and then the amount is
        /// recomputed.
        /// </summary>
        private void txtMLQty_Leave(Object sender, EventArgs e)
        {
            txtMLQty.Text = NumChecking.GetFormattedValue(txtMLQty.Text, 3);
            CalculateMultipleAmount();
        }

        private void txtMLRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != Convert.ToChar(13))
            {
                NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 3);
            }
        }

        private void txtMLRate_Leave(Object sender, EventArgs e)
        {
            txtMLRate.Text = NumChecking.GetFormattedValue(txtMLRate.Text, 3);
            CalculateMultipleAmount();
        }

        private void txtPcR_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F4)
            {
                PcToDozConvert();
            }
        }

        private void txtReturnBagsLess_Leave(object sender, System.EventArgs e)
        {
            if (txtReturnBagsLess.Text.Trim() == "")
            {
                btnReturnLessWtSave.Focus();
                return;
            }
            ((TextBox) sender).Text = FentaNiaLib.Utilities.NumChecking.GetFormattedValue(((TextBox) sender).Text, 0);
            // The bag count has just been formatted to zero decimals before the bag weight is
            // recomputed from it.
            CalculateBagWtLessReturn();
        }

        private void txtReturnWtPerBagsLess_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 3);
        }

        private void txtReturnWtPerBagsLess_Leave(object sender, System.EventArgs e)
        {
            ((TextBox) sender).Text = FentaNiaLib.Utilities.NumChecking.GetFormattedValue(((TextBox) sender).Text, 3);
            CalculateBagWtLessReturn();
        }

        /// <summary>
        /// Formats the weight, then works out the order line's totals from the recipe inputs and
        /// this line's pieces and weight. Changing only the pieces box does not update the totals.
        /// </summary>
        private void txtWeightO_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = FentaNiaLib.Utilities.NumChecking.GetFormattedValue(((TextBox)sender).Text, 3);
            string _TotalWeight;
            string _TotalPc;
            CalculateTotalWeightAndPcInOrder(txtPcOrder.Text, txtWeightOrder.Text, txtPcO.Text, txtWeightO.Text,cmbRecipeOn.SelectedIndex, out _TotalWeight, out _TotalPc);
            txtTotalWeightO.Text = _TotalWeight;
            txtTotalPcO.Text = _TotalPc;
        }

        private void CalculateMultipleAmount()
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                decimal Qty = Convert.ToDecimal(txtMLQty.Text.Trim() == "" ? "0" : txtMLQty.Text.Trim());
                // A Per value of 3 takes the quantity per thousand, so 250 becomes 0.25.
                int Per = Convert.ToInt32(cmbMLPer.SelectedIndex < 0 ? "0" : cmbMLPer.SelectedValue);
                if (Per == 3)
                {
                    Qty = Qty / 1000;
                }
                // Point must be a whole number (Int64). Blank counts as 1 and 0 is treated as 1,
                // so it only changes the amount when set to some other value.
                decimal Point = Convert.ToInt64(txtMLPoint.Text.Trim() == "" ? "1" : txtMLPoint.Text.Trim());
                decimal Rate = Convert.ToDecimal(txtMLRate.Text.Trim() == "" ? "0" : txtMLRate.Text.Trim());
                // The amount is quantity × point × rate, rounded to 2 places and shown with
                // WtDecimal. 0.25 × 2 × 400 gives 200.
                txtMLAmount.Text = Math.Round(Qty * (Point == 0 ? 1 : Point) * Rate, 2).ToString(WtDecimal);
                txtMLRate.BackColor = Color.White;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Searches by the typed process number and karigar text within the date range, for this
        /// process type, company and user, and binds the result in place of the previous one.
        /// </summary>
        private void RefreshGrid()
        {
            try
            {



                DataTable dt = new DataTable();


                dt = new ProcessNew().GetProcessForSearch(cmbProcessNoSearch.Text.Trim(), cmbKarigarSearch.Text.Trim(), ProcessTypeID, dtpFromDateSearch.Value, dtpToDateSearch.Value, Convert.ToInt32(GV.LanguageID), GV.CompanyID, GV.UserID, 0);


                grdSearch.DataSource = dt;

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
        /// For each order row, sums pieces and net weight of the issue lines with the same item and
        /// the current RecipeSrNoIssue into IssuePc and IssueWeight. Two lines of one item in the
        /// current recipe with nets 1.200 and 0.800 give 2.000. The local ID hides the form's ID
        /// field.
        /// </summary>
        private void CalculateIssueToOrder()
        {
            long Pcs = 0;
            decimal Weight = 0;
            if (dtOrder.Rows.Count > 0)
            {
                for (int i = 0; i < dtOrder.Rows.Count; i++)
                {
                    long ID = Convert.ToInt64(dtOrder.Rows[i]["ItemID"]);
                    Pcs = 0;
                    Weight = 0;
                    for (int x = 0; x < dtIssue.Rows.Count; x++)
                    {
                        if (Convert.ToInt64(dtIssue.Rows[x]["ItemID"]) == ID && Convert.ToInt32(dtIssue.Rows[x]["RecipeSrNo"]) == RecipeSrNoIssue)
                        {
                            Pcs = Pcs + Convert.ToInt64(dtIssue.Rows[x]["Pcs"]);
                            Weight = Weight + Convert.ToDecimal(dtIssue.Rows[x]["Net"]);
                        }
                    }
                    dtOrder.Rows[i]["IssuePc"] = Pcs;
                    dtOrder.Rows[i]["IssueWeight"] = Weight;
                }
            }
        }

        /// <summary>
        /// Sums the labour rows' amounts into txtMLTotalLabour with default formatting.
        /// </summary>
        private void CalMLTotalLabour()
        {
            try
            {
                decimal Amount = 0;
                for (int i = 0; i < dtMulLabour.Rows.Count; i++)
                {
                    Amount = Amount + Convert.ToDecimal(dtMulLabour.Rows[i]["Amount"]);
                }
                txtMLTotalLabour.Text = Amount.ToString();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Ends an on-the-fly entry after saving. With GV.WhatsAppInKarigar set, Yes keeps the form
        /// open for sending and No clears the flags and closes the form; without that setting the
        /// form closes at once. For other entries nothing happens.
        /// </summary>
        private void SetWhatsAppEnableDisableButton()
        {
            if (OnTheFly == true || OnTheFlyReceipt == true || OnTheFlyIssue == true)
            {
                if (GV.WhatsAppInKarigar == true)
                {
                    if ((MessageBox.Show("Do You Want To Send What's App Message?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes))
                    {
                    }
                    else
                    {
                        OnTheFly = false;
                        OnTheFlyReceipt = false;
                        OnTheFlyIssue = false;
                        Close();
                    }
                }
                else
                {
                    OnTheFly = false;
                    OnTheFlyReceipt = false;
                    OnTheFlyIssue = false;
                    Close();
                }
            }
        }

        /// <summary>
        /// Runs on F4 in the return pieces or unit. For type 3, the pieces become the remainder
        /// after whole groups of 12 (unit value 6) or 6 (unit value 14), and the unit is set to
        /// value 2. For other types they become the number of whole groups: 30 with unit value 6
        /// gives 6 for type 3 and 2 otherwise.
        /// </summary>
        private void PcToDozConvert()
        {
            if (cmbTypeR.SelectedIndex == 3)
            {
                if (Convert.ToInt32(cmbUnitR.SelectedValue) == 6)
                {
                    txtPcR.Text = (Convert.ToInt64(txtPcR.Text.Trim() == "" ? "0" : txtPcR.Text.Trim()) % 12).ToString("0");
                }
                if (Convert.ToInt32(cmbUnitR.SelectedValue) == 14)
                {
                    txtPcR.Text = (Convert.ToInt64(txtPcR.Text.Trim() == "" ? "0" : txtPcR.Text.Trim()) % 6).ToString("0");
                }
                cmbUnitR.SelectedValue = 2;
            }
            else
            {
                if (Convert.ToInt32(cmbUnitR.SelectedValue) == 6)
                {
                    txtPcR.Text = (Convert.ToInt64(txtPcR.Text.Trim() == "" ? "0" : txtPcR.Text.Trim()) / 12).ToString("0");
                }
                if (Convert.ToInt32(cmbUnitR.SelectedValue) == 14)
                {
                    txtPcR.Text = (Convert.ToInt64(txtPcR.Text.Trim() == "" ? "0" : txtPcR.Text.Trim()) / 6).ToString("0");
                }
            }
        }

        private void OrderToExRetEntry()
        {
            // The order row is read by grid index, so OrderToExReGridIndex must be a valid row
            // index of grdOrder.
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
                    // The line takes the date, pack unit, ghat unit, labour-per and cost unit
                    // currently set in the return entry controls.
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
        /// Opens the recipe panel for the order row at OrderToIssueGridIndex. Its stock figures go
        /// into the issue fields, and its item, total weight (three decimals) and total pieces
        /// become the requirement.
        /// </summary>
        private void OpenOrderToIssue()
        {
            QtyStockCIssue = Convert.ToInt64(grdOrder.Rows[OrderToIssueGridIndex].Cells["gcQtyStockCO"].Value.ToString());
            WeightStockCIssue = Convert.ToDecimal(grdOrder.Rows[OrderToIssueGridIndex].Cells["gcWeightStockCO"].Value.ToString());
            WtPerQtyIDIssue = Convert.ToInt32(grdOrder.Rows[OrderToIssueGridIndex].Cells["gcWtPerQtyIDO"].Value.ToString());
            WtPerQtyIssue = Convert.ToDecimal(grdOrder.Rows[OrderToIssueGridIndex].Cells["gcWtPerQtyO"].Value.ToString());
            // The panel's Save button is shown; it adds the recipe rows and moves on to the next
            // order row.
            btnItemStockSave.Visible = true;
            SetOrderToIssuePanel(Convert.ToInt64(grdOrder.Rows[OrderToIssueGridIndex].Cells["gcItemIDO"].Value.ToString()), NumChecking.GetFormattedValue(grdOrder.Rows[OrderToIssueGridIndex].Cells["gcTotalWeightO"].Value, 3), grdOrder.Rows[OrderToIssueGridIndex].Cells["gcTotalPcO"].Value.ToString());
        }

        /// <summary>
        /// Packs the return deductions as Bags|WtPerBag|BagWt records joined by '#' and writes
        /// their total to txtBagWtR. Rows 2, 0.250, 0.500 and 1, 0.300, 0.300 give
        /// "2|0.250|0.500#1|0.300|0.300" and a total of 0.800.
        /// </summary>
        private void MakeReturnLessTableToString()
        {
            decimal BagWt = 0;
            ReturnLessString = "";
            for (int i = 0; i <= dtReturnLess.Rows.Count - 1; i++)
            {
                if (!(ReturnLessString == ""))
                {
                    ReturnLessString = ReturnLessString + "#" + dtReturnLess.Rows[i]["Bags"] + "|" + dtReturnLess.Rows[i]["WtPerBag"] + "|" + dtReturnLess.Rows[i]["BagWt"];
                }
                else
                {
                    ReturnLessString = dtReturnLess.Rows[i]["Bags"] + "|" + dtReturnLess.Rows[i]["WtPerBag"] + "|" + dtReturnLess.Rows[i]["BagWt"];
                }
                BagWt = BagWt + Convert.ToDecimal(dtReturnLess.Rows[i]["BagWt"]);
            }
            txtBagWtR.Text = BagWt.ToString("0.000");
        }

        // A '|' or '#' in a labour item's name is written as a space, since the reading splits on both.
        private void MakeMulLabourTableToString()
        {
            decimal AmountR = 0;
            MulLabourString = "";
            for (int i = 0; i < dtMulLabour.Rows.Count; i++)
            {
                if (MulLabourString != "")
                {
                    // Field order is ItemID, ItemName, Qty, Rate, Amount, Point, PerID, Per,
                    // matching the indexes MakeMulLabourStingToTable reads.
                    MulLabourString = MulLabourString + "#" + dtMulLabour.Rows[i]["ItemID"]
                                                      + "|" + dtMulLabour.Rows[i]["ItemName"].ToString().Replace("|", " ").Replace("#", " ")
                                                      + "|" + dtMulLabour.Rows[i]["Qty"]
                                                      + "|" + dtMulLabour.Rows[i]["Rate"]
                                                      + "|" + dtMulLabour.Rows[i]["Amount"]
                                                      + "|" + dtMulLabour.Rows[i]["Point"]
                                                      + "|" + dtMulLabour.Rows[i]["PerID"]
                                                      + "|" + dtMulLabour.Rows[i]["Per"];
                }
                else
                {
                    MulLabourString = dtMulLabour.Rows[i]["ItemID"]
                                                      + "|" + dtMulLabour.Rows[i]["ItemName"].ToString().Replace("|", " ").Replace("#", " ")
                                                      + "|" + dtMulLabour.Rows[i]["Qty"]
                                                      + "|" + dtMulLabour.Rows[i]["Rate"]
                                                      + "|" + dtMulLabour.Rows[i]["Amount"]
                                                      + "|" + dtMulLabour.Rows[i]["Point"]
                                                      + "|" + dtMulLabour.Rows[i]["PerID"]
                                                      + "|" + dtMulLabour.Rows[i]["Per"];
                }

                AmountR = AmountR + Convert.ToDecimal(dtMulLabour.Rows[i]["Amount"]);
            }
            // The labour box gets the total rounded to a whole number, so 120.40 and 80.35 give
            // 201.
            txtLaborR.Text = AmountR.ToString("0");
        }

        private void MakeMulLabourStingToTable()
        {
            dtMulLabour.Rows.Clear();
            if (MulLabourString != "")
            {
                // Records are split on '#' and fields on '|', and each record needs all 8 fields.
                // ItemID is stored as its text token, blank figures read as the WtDecimal text,
                // and a blank Per becomes a single space.
                foreach (var item in MulLabourString.Split('#'))
                {
                    string[] arrstr = item.Split('|');
                    DataRow dr = dtMulLabour.NewRow();
                    dr["ItemID"] = arrstr[0];
                    dr["ItemName"] = arrstr[1];
                    dr["Qty"] = Convert.ToDecimal(arrstr[2] == "" ? WtDecimal : arrstr[2]);
                    dr["Rate"] = Convert.ToDecimal(arrstr[3] == "" ? WtDecimal : arrstr[3]);
                    dr["Amount"] = Convert.ToDecimal(arrstr[4] == "" ? WtDecimal : arrstr[4]);
                    dr["Point"] = Convert.ToDecimal(arrstr[5] == "" ? WtDecimal : arrstr[5]);
                    dr["PerID"] = Convert.ToInt32(arrstr[6] == "" ? "0" : arrstr[6]);
                    dr["Per"] = Convert.ToString(arrstr[7] == "" ? " " : arrstr[7]);
                    dtMulLabour.Rows.Add(dr);
                }
            }
            grdMulLabour.DataSource = dtMulLabour;
        }

        /// <summary>
        /// Bag weight is bags × weight per bag, to three decimals: 4 × 0.125 gives 0.500. Errors
        /// are shown, not thrown.
        /// </summary>
        private void CalculateBagWtLessReturn()
        {
            try
            {
                decimal Bags = Convert.ToDecimal(txtReturnBagsLess.Text.Trim() == "" ? "0" : txtReturnBagsLess.Text.Trim());
                decimal WtPerBag = Convert.ToDecimal(txtReturnWtPerBagsLess.Text.Trim() == "" ? "0.000" : txtReturnWtPerBagsLess.Text.Trim());
                decimal BagWt = Bags * WtPerBag;
                txtReturnBagWtLess.Text = BagWt.ToString("0.000");
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, GV.MsgTitle, System.Windows.Forms.MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = System.Windows.Forms.Cursors.Arrow;
            }
        }

        private void cmbLotNo_Leave(object sender, EventArgs e)
        {
            // With no lot chosen the lookup uses 0. If no row comes back, the lot fields keep
            // their earlier values.
            DataTable dt = new BLL.LotSeries().GetLotByLotID(Convert.ToInt64(cmbLotNo.SelectedIndex < 0 ? 0 : cmbLotNo.SelectedValue));
            if (dt.Rows.Count > 0)
            {
                cmbItemNameLot.SelectedValue = Convert.ToInt64(dt.Rows[0]["ItemID"]);
                cmbItemNameNewLot.SelectedValue = Convert.ToInt64(dt.Rows[0]["ItemID"]);
                txtWeightLotNew.Text = dt.Rows[0]["Weight"].ToString();
                txtQtyLotNew.Text = dt.Rows[0]["LotQty"].ToString();
                // DetailsByLotOrIssuedItem then works from the lot just loaded.
                DetailsByLotOrIssuedItem();                
            }
        }

        private void btnAddKarigar_Click(object sender, EventArgs e)
        {
            try
            {
                frmCustomer2 frm = new frmCustomer2();

                frm.OnTheFlyAdd = true;
                // New karigars are added as account type 44 for this process. After a save the
                // list is fetched again and the new karigar selected, which also loads its mobile
                // number.
                frm.AccountTypeID = Convert.ToByte(44);
                frm.OntheFlyAddProcessID = ProcessTypeID;

                frm.ShowDialog();

                if (frm.ID > 0)
                {
                    ComboUtils.FillComboBox(cmbKarigar, new ProcessMaster().GetKarigarListByProcessID(ProcessTypeID, GV.CompanyID, GV.UserID), true, "CustName", "CustID");
                    cmbKarigar.SelectedValue = frm.ID;
                    cmbKarigar_Leave(null, null);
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
        /// Both checks compare text: the bag count must not be blank or "0", and the weight must
        /// not be blank or equal to the WtDecimal text.
        /// </summary>
        private bool ValidateReturnLess()
        {
                if (txtReturnBagsLess.Text.Trim() == "" || txtReturnBagsLess.Text.Trim() == "0")
                {
                    System.Windows.Forms.MessageBox.Show("Please Enter Bags", GV.MsgTitle, System.Windows.Forms.MessageBoxButtons.OK,MessageBoxIcon.Hand);
                    txtReturnBagsLess.Focus();
                    return false;
                }
                if (txtReturnWtPerBagsLess.Text.Trim() == "" || txtReturnWtPerBagsLess.Text.Trim() == WtDecimal)
                {
                    System.Windows.Forms.MessageBox.Show("Please Enter Weight",GV.MsgTitle,System.Windows.Forms.MessageBoxButtons.OK,MessageBoxIcon.Hand);
                    txtReturnWtPerBagsLess.Focus();
                    return false;
                }
                return true;
        }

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

        private bool ValidateMulLabour()
        {
            if (cmbMLItemName.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Item From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbMLItemName.Focus();
                return false;
            }
            // A row needs a quantity or a point, so both zero or blank is refused. Point is read
            // as Int64, so a decimal point in it throws.
            if (Convert.ToDecimal(txtMLQty.Text.Trim() == "" ? "0" : txtMLQty.Text.Trim()) == 0)
            {
                if (Convert.ToInt64(txtMLPoint.Text.Trim() == "" ? "0" : txtMLPoint.Text.Trim()) == 0)
                {
                    MessageBox.Show("Please Enter Qty/Wt Or Point", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtMLQty.Focus();
                    return false;
                }
            }
            // The rate check is by text, so only blank, the WtDecimal text and "0" count as
            // missing.
            if (txtMLRate.Text.Trim() == "" || txtMLRate.Text.Trim() == WtDecimal || txtMLRate.Text.Trim() == "0")
            {
                MessageBox.Show("Please Enter Rate", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtMLRate.Focus();
                return false;
            }
            if (cmbMLPer.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Rate Per From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbMLPer.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Checks run in order and stop at the first failure, with focus on that control.
        /// </summary>
        bool ValidateData()
        {
            if (cmbKarigar.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Karigar From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbKarigar.Focus();
                return false;
            }

            if (dtIssue.Rows.Count == 0)
            {
                MessageBox.Show("Please Add At Least One Item To Issue", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbItemNameI.Focus();
                return false;
            }

            if (chkReturn.Checked)
            {
                if (dtReturn.Rows.Count == 0)
                {
                    MessageBox.Show("Please Add At Least One Item To Return", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    cmbTypeR.Focus();
                    return false;
                }
            }
            return true;
        }

        private void MakeReturnLessStingToTable()
        {
            dtReturnLess.Rows.Clear();
            if (ReturnLessString != "")
            {
                string[] strStrings;
                int I;
                int Counter;
                strStrings = ReturnLessString.Split(new Char[] { '|', '#' });
                I = 0;
                // Integer division drops an incomplete trailing group. Seven tokens still give two
                // rows.
                Counter = strStrings.Length / 3;
                if (Counter != 0)
                {
                    for (int i = 0; i <= Counter - 1; i++)
                    {
                        DataRow NewRow = dtReturnLess.NewRow();
                        // Bags must parse as a whole number; a decimal token such as "2.0" throws
                        // here. Empty weight tokens fall back to the WtDecimal text.
                        NewRow["Bags"] = Convert.ToInt64(strStrings[I]);
                        NewRow["WtPerBag"] = Convert.ToDecimal((strStrings[I + 1] == "" ? WtDecimal : strStrings[I + 1]));
                        NewRow["BagWt"] = Convert.ToDecimal((strStrings[I + 2] == "" ? WtDecimal : strStrings[I + 2]));
                        dtReturnLess.Rows.Add(NewRow);
                        I = I + 3;
                    }
                }
            }
            grdReturnLess.DataSource = dtReturnLess;
        }

        /// <summary>
        /// Asks CheckDuplicate whether the typed lot number already exists in tblLotSeries for the
        /// company, passing LotID as the lot's own ID.
        /// </summary>
        private bool IsDuplicateLotNo()
        {
            BLL.CommonFunctions objcommon = new BLL.CommonFunctions();
            return objcommon.CheckDuplicate("tblLotSeries", "LotNo", txtLotNo.Text.Trim(), "LotID", LotID, "CompanyID", GV.CompanyID);
        }

        private void GetProcessRecipe()
        {

            // A blank weight reads as the GV.WtDecimalPlaces text and a blank quantity as 0. Both
            // go to the query together with the lot item.
            decimal WtReq = Convert.ToDecimal(txtWeightLotNew.Text.Trim() == "" ? GV.WtDecimalPlaces : txtWeightLotNew.Text.Trim());
            long QtyReq = Convert.ToInt64(txtQtyLotNew.Text.Trim() == "" ? "0" : txtQtyLotNew.Text.Trim());
            
            DsProcessRecipe = new BLL.ProcessNew().GetItemStockListForProcessNew(0, GV.CompanyID, ProcessTypeID, Convert.ToInt64(cmbItemNameNewLot.SelectedIndex < 0 ? 0 : cmbItemNameNewLot.SelectedValue), GV.ParentCompID, 0, WtReq, QtyReq);
            // Table 1 must exist. Selecting index 0 raises cmbItemStock's value change, which
            // filters the recipe grid for the first item unless OrderToIssue is set.
            if (DsProcessRecipe.Tables[1].Rows.Count > 0)
            {
                // The stock combo lists table 1's items by ItemName, keyed by ItemID.
                ComboUtils.FillComboBox(cmbItemStock, DsProcessRecipe.Tables[1].Copy(), true, "ItemName", "ItemID");
                cmbItemStock.SelectedIndex = 0;
            }
        }

        private void GetMetalCpg()
        {
            try
            {
                ProcessNew obj= new ProcessNew();
                // The stock row for the chosen ISID is read as of the issue date. The result must
                // have a row, because row 0 is read directly.
                DataTable dt = obj.GetItemStockByID(Convert.ToInt64(cmbItemNameI.SelectedValue),dtpDateI.Value);

                    // CPG, item, category and the stock value and unit are refreshed on every item
                    // change, including in edit mode.
                    txtCpgI.Text = dt.Rows[0]["CPG"].ToString();
                    txtItemIDI.Text = dt.Rows[0]["ItemID"].ToString();
                    txtCatIDI.Text = dt.Rows[0]["CatID"].ToString();
                    StockValueI = Convert.ToDecimal(dt.Rows[0]["StockValue"]);
                    StockMUIDI = Convert.ToInt32(dt.Rows[0]["StockUnitID"]);

                #region Get Less Details From Stock
                // Only a new issue takes deductions from stock. In edit mode the saved
                // IssueLessString and unit are left unchanged.
                if (!IsEditIssue)
                {
                    // The issue unit is set to value 1, which is WeightUnit.Piece.
                    cmbUnitI.SelectedValue = 1;
                    IssueLessString = dt.Rows[0]["LessString"].ToString();
                    ProcessGrossI = Convert.ToDecimal(dt.Rows[0]["ProcessGross"].ToString());
                    CurrentGrossI = Convert.ToDecimal(txtGrossI.Text.Trim() == "" ? "0" : txtGrossI.Text.Trim());
                    dtIssueLess.Rows.Clear();

                    if (IssueLessString != "")
                    {
                        string[] strStrings;
                        int I; int Counter;
                        strStrings = IssueLessString.Split(new char[] { '|', '#' });
                        I = 0;
                        // Same three-token record layout as the return string. The stored BagWt
                        // token is not read; it is recomputed from the rescaled bags.
                        Counter = strStrings.Length / 3;
                        if (Counter != 0)
                        {
                            for (int i = 0; i <= Counter - 1; i++)
                            {
                                DataRow NewRow = dtIssueLess.NewRow();
                                // Bags are rescaled in proportion to the gross being issued: 10
                                // stored bags with ProcessGross 200 and current gross 100 give 10
                                // × 100 / 200 = 5, formatted to zero decimals. A ProcessGross of 0
                                // divides by 1 instead.
                                NewRow["Bags"] = Convert.ToInt32(FentaNiaLib.Utilities.NumChecking.GetFormattedValue(((Convert.ToInt64(strStrings[I]) * CurrentGrossI) / (ProcessGrossI == 0 ? Convert.ToInt64(1) : ProcessGrossI)).ToString(), 0));
                                NewRow["WtPerBag"] = Convert.ToDecimal((strStrings[I + 1] == "" ? WtDecimal : strStrings[I + 1]));
                                // BagWt is rebuilt as the rescaled bags times the stored weight
                                // per bag: 5 × 0.200 = 1.000.
                                NewRow["BagWt"] = Convert.ToDecimal(NewRow["Bags"]) * Convert.ToDecimal(NewRow["WtPerBag"]);
                                dtIssueLess.Rows.Add(NewRow);
                                I = I + 3;
                            }                            
                        }
                    }
                    grdIssueLess.DataSource = dtIssueLess;
                    // Serializing here sets txtBagWtI so that the following net calculation uses
                    // the rescaled deductions.
                    MakeIssueLessTableToString();
                    CalculateNetI();
                }
                #endregion
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, GV.MsgTitle, System.Windows.Forms.MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = System.Windows.Forms.Cursors.Arrow;
            }
        }

        /// <summary>
        /// Which shortcuts apply depends on the buttons. With Exit usable, the form is on its main
        /// page and Alt+A, Alt+E, F3 and Alt+F work. Otherwise, with Cancel usable, an entry is
        /// open and Alt+S, Alt+C, Alt+Enter and Enter work.
        /// </summary>
        private void FunctionToAccessKeys(object sender, KeyEventArgs e)
        {
            //' We can specify function keys here
            if (btnExit.Visible && btnExit.Enabled)
            {
                //' Alt + <key> or <key> functions will be accessible only from main page
                if (e.Alt && e.KeyCode == Keys.A)
                {
                    if (btnAddNew.Enabled)
                    {
                        // Alt+A starts a new entry only when Add New is enabled.
                        btnAddNew_Click(sender, e);
                        return;
                    }
                }
                else if (e.Alt && e.KeyCode == Keys.E)
                {
                    if (btnExit.Enabled)
                    {
                        imgClose_Click(sender, e);
                        return;
                    }
                }
                else if (e.KeyCode == Keys.F3)
                {
                    // F3 toggles the search panel whether or not the search button is enabled.
                    pnlSearch.Collapse = !pnlSearch.Collapse;
                    return;
                }
                else if (e.Alt && e.KeyCode == Keys.F)
                {
                    if (btnSearch.Enabled)
                    {
                        btnSearch_Click(sender, e);
                        return;
                    }
                }
            }
            else if (btnCancel.Visible && btnCancel.Enabled)
            {
                //' These functions are required when panel is visible for change in existing record
                if (e.Alt && e.KeyCode == Keys.S)
                {
                    if (btnSave.Enabled)
                    {
                        //'Duplicate Item Checking
                        if (IsDuplicateItem())
                        {
                            MessageBox.Show(" ", GV.MsgTitle, MessageBoxButtons.OK);
                            return;
                        }

                        btnSave_Click(sender, e);
                        return;
                    }
                }
                else if (e.Alt && e.KeyCode == Keys.C)
                {
                    if (btnCancel.Enabled)
                    {
                        btnCancel_Click(sender, e);
                        return;
                    }
                }
                else if (e.Alt && e.KeyCode == Keys.Return)
                {
                    // Alt+Enter adds a line only while Add New is disabled, that is, during
                    // editing. The line goes to whichever group holds the focus. A return line is
                    // added only when Return is checked.
                    if (!btnAddNew.Enabled)
                    {
                        if (grbIssue.ContainsFocus)
                        {
                            this.btnAddDetails_Click(sender, e);
                            return;
                        }
                        else if (grbReturn.ContainsFocus)
                        {
                            if (chkReturn.Checked)
                            {
                                this.btnAddReturn_Click(sender, e);
                                return;
                            }
                        }
                    }
                }
                else if (e.KeyCode == Keys.Return)
                {
                    // A plain Enter moves forward to the next tab-stop control, including nested
                    // ones, and wraps from the last control to the first.
                    this.SelectNextControl(this.ActiveControl, true, true, true, true);
                }
            }
        }

        private void MakeIssueLessTableToString()
        {
            decimal BagWt = 0;
            IssueLessString = "";
            for (int i = 0; i <= dtIssueLess.Rows.Count - 1; i++)
            {
                // Only the first record is written without a leading '#', so the string never
                // starts or ends with a separator. An empty table gives an empty string.
                if (!(IssueLessString == ""))
                {
                    IssueLessString = IssueLessString + "#" + dtIssueLess.Rows[i]["Bags"] + "|" + dtIssueLess.Rows[i]["WtPerBag"] + "|" + dtIssueLess.Rows[i]["BagWt"];
                }
                else
                {
                    IssueLessString = dtIssueLess.Rows[i]["Bags"] + "|" + dtIssueLess.Rows[i]["WtPerBag"] + "|" + dtIssueLess.Rows[i]["BagWt"];
                }
                BagWt = BagWt + Convert.ToDecimal(dtIssueLess.Rows[i]["BagWt"]);
            }
            // The total is written with three decimals, so 1.250 shows as 1.250. CalculateNetI reads this
            // box and subtracts it from gross.
            txtBagWtI.Text = BagWt.ToString("0.000");
        }

        bool IsDuplicateItem()
        {
            bool functionReturnValue = false;

            return functionReturnValue;
        }

        /// <summary>
        /// Toggles the issue deduction panel. Either way the rows are rebuilt from IssueLessString,
        /// so rows not saved are dropped.
        /// </summary>
        private void btnAddIssueWt_Click(object sender, EventArgs e)
        {
            if (pnlIssueBagWt.Visible)
            {
                pnlIssueBagWt.Visible = false;
                txtPcI.Focus();
            }
            else
            {
                pnlIssueBagWt.Visible = true;
                txtIssueBagsLess.Focus();
            }

            MakeIssueLessStingToTable();


        }

        private void btnAddLessI_Click(System.Object sender, System.EventArgs e)
        {
            // Adds a deduction row, or overwrites the row chosen by a double-click on the grid
            // when IsEditDetailsIssueLess is set. GridIssueLessIndex must still point at a row of
            // dtIssueLess, so the edit flag is cleared right after the overwrite. The row's BagWt
            // is taken from the typed bag-weight box and is not recomputed here.
            if (ValidateIssueLess())
            {
                if (IsEditDetailsIssueLess)
                {
                    // Empty boxes are stored as zero instead of making Convert.ToDecimal throw.
                    // Validation has already rejected an empty or zero bag count.
                    dtIssueLess.Rows[GridIssueLessIndex]["Bags"] = Convert.ToDecimal((txtIssueBagsLess.Text.Trim() == "" ? "0" : txtIssueBagsLess.Text.Trim()));
                    dtIssueLess.Rows[GridIssueLessIndex]["WtPerBag"] = Convert.ToDecimal((txtIssueWtPerBagsLess.Text.Trim() == "" ? "0.000" : txtIssueWtPerBagsLess.Text.Trim()));
                    dtIssueLess.Rows[GridIssueLessIndex]["BagWt"] = Convert.ToDecimal((txtIssueBagWtLess.Text.Trim() == "" ? "0.000" : txtIssueBagWtLess.Text.Trim()));
                    IsEditDetailsIssueLess = false;
                    txtIssueBagsLess.Text = "";
                    txtIssueWtPerBagsLess.Text = "";
                    txtIssueBagWtLess.Text = "";
                }
                else
                {
                    DataRow NewRow = dtIssueLess.NewRow();
                    NewRow["Bags"] = Convert.ToDecimal((txtIssueBagsLess.Text.Trim() == "" ? "0" : txtIssueBagsLess.Text.Trim()));
                    NewRow["WtPerBag"] = Convert.ToDecimal((txtIssueWtPerBagsLess.Text.Trim() == "" ? "0.000" : txtIssueWtPerBagsLess.Text.Trim()));
                    NewRow["BagWt"] = Convert.ToDecimal((txtIssueBagWtLess.Text.Trim() == "" ? "0.000" : txtIssueBagWtLess.Text.Trim()));
                    dtIssueLess.Rows.Add(NewRow);
                    txtIssueBagsLess.Text = "";
                    txtIssueWtPerBagsLess.Text = "";
                    txtIssueBagWtLess.Text = "";
                }
                // Rebinding the same table makes the grid pick up a newly added row. The string
                // form and txtBagWtI stay unchanged until the panel's Save button runs.
                grdIssueLess.DataSource = dtIssueLess;
            }

            // Focus and scrolling to the last row happen whether or not validation passed, so a
            // rejected entry leaves the user back at the bag count.
            txtIssueBagsLess.Focus();           
            DisplayLastRow(grdIssueLess);
        }

        /// <summary>
        /// Closing without Save leaves IssueLessString and the net as they were.
        /// </summary>
        private void btnILessBagWtClose_Click(System.Object sender, System.EventArgs e)
        {
            pnlIssueBagWt.Visible = false;
            txtPcI.Focus();
        }

        /// <summary>
        /// Packs the deductions into IssueLessString and txtBagWtI, then recomputes net from them.
        /// </summary>
        private void btnILessBagWtSave_Click(System.Object sender, System.EventArgs e)
        {
            pnlIssueBagWt.Visible = false;
            MakeIssueLessTableToString();
            CalculateNetI();
            txtPcI.Focus();
        }

        private void cmbItemNameI_Enter(System.Object sender, System.EventArgs e)
        {
            availableWeight = 0;           
        }

        /// <summary>
        /// F2 adds an item with the ProcessIssue ref type and fetches issue stock again into
        /// DtMetal and the combo. Other keys autocomplete.
        /// </summary>
        private void cmbItemNameI_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                frmItem2 frm = new frmItem2();
                frm.OnTheFlyAdd = true;
                frm.ItemName = cmbItemNameI.Text.Trim();
                frm.OntheFlyAddRefType = (int)GV.RefTypes.ProcessIssue;
                frm.ShowDialog();
                if (frm.ID > 0)
                {
                    // This refresh passes 0 as the lot item, unlike the return-side refreshes,
                    // which pass the item of cmbItemNameLot.
                    DataSet ds = new BLL.CastingProcess().GetItemStockListForProcess(0, GV.CompanyID, ProcessTypeID, 0, GV.ParentCompID);
                    DtMetal = ds.Tables[0];
                    // The combo is bound to a copy, so it does not share the DataTable that
                    // DtMetal now holds.
                    ComboUtils.FillComboBox(cmbItemNameI, ds.Tables[0].Copy(), true, "MetalFrom", "ISID");
                }
            }
            else
            {
                if (((ComboBox)sender).Text != "")
                    ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        private void grdILess_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                {
                    if (grdIssueLess.Columns[e.ColumnIndex].Name == "gcDeleteIssueLess")
                    {
                        // After a delete the string and txtBagWtI are rebuilt straight away, so
                        // the saved deduction total follows the grid without pressing Save.
                        int i = dtIssueLess.Rows.IndexOf(((DataRowView)grdIssueLess.Rows[e.RowIndex].DataBoundItem).Row);
                        dtIssueLess.Rows.RemoveAt(i);
                        if (IsEditDetailsIssueLess && GridIssueLessIndex == i)
                            IsEditDetailsIssueLess = false;
                        else if (IsEditDetailsIssueLess && GridIssueLessIndex > i)
                            GridIssueLessIndex--;
                        grdIssueLess.DataSource = dtIssueLess;
                        MakeIssueLessTableToString();
                        // When the last row is deleted, edit mode is cleared so that a stale
                        // GridIssueLessIndex cannot be used on an empty table.
                        if (dtIssueLess.Rows.Count == 0)
                        {
                            IsEditDetailsIssueLess = false;
                        }
                    }
                    else
                    {
                        // The values are read from CurrentRow. The double-clicked row is normally
                        // current, and its index is kept in GridIssueLessIndex for the later
                        // overwrite.
                        txtIssueBagsLess.Text = grdIssueLess.CurrentRow.Cells["gcBagsLessIssue"].Value.ToString();
                        txtIssueWtPerBagsLess.Text = grdIssueLess.CurrentRow.Cells["gcWtPerBagLessIssue"].Value.ToString();
                        txtIssueBagWtLess.Text = grdIssueLess.CurrentRow.Cells["gcBagWtLessIssue"].Value.ToString();
                        IsEditDetailsIssueLess = true;
                        GridIssueLessIndex = dtIssueLess.Rows.IndexOf(((DataRowView)grdIssueLess.Rows[e.RowIndex].DataBoundItem).Row);
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, GV.MsgTitle, System.Windows.Forms.MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = System.Windows.Forms.Cursors.Arrow;
            }
        }

        /// <summary>
        /// Numeric text is reformatted through FormatWt by GV.IsMg, and anything else becomes a
        /// formatted zero. Net and fine are then recomputed.
        /// </summary>
        private void txtGrossI_Leave(object sender, System.EventArgs e)
        {            
            if (FentaNiaLib.Utilities.NumChecking.IsNumeric(((TextBox) sender).Text))
            {
                ((TextBox) sender).Text = FentaNia.BLL.CommonFunctions.FormatWt(Convert.ToDecimal(((TextBox) sender).Text), GV.IsMg);
            }
            else
            {
                ((TextBox) sender).Text = FentaNia.BLL.CommonFunctions.FormatWt((0), GV.IsMg);
            }
            CalculateNetI();
            CalculateFineI();
        }

        /// <summary>
        /// An empty bag count sends focus to the panel's Save button. Otherwise the count is
        /// formatted to a whole number and the bag weight recomputed.
        /// </summary>
        private void txtIssueBagsLess_Leave(object sender, EventArgs e)
        {
            if (txtIssueBagsLess.Text.Trim() == "")
            {
                btnIssueLessBagWtSave.Focus();
                return;
            }

            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 0);


            CalculateBagWtLessIssue();
        }

        private void txtIssueWtPerBagsLess_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 3);
        }

        /// <summary>
        /// The weight per bag is formatted to three decimals before the bag weight is recomputed.
        /// </summary>
        private void txtIssueWtPerBagsLess_Leave(object sender, EventArgs e)
        {
            try
            {
                ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 3);

                CalculateBagWtLessIssue();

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
        /// Kasar boxes are reformatted the same way, and the final figures are recomputed.
        /// </summary>
        private void txtKasar_Leave(object sender, EventArgs e)
        {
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

        private void txtStockValueI_KeyPress(object sender, KeyPressEventArgs e)
        {
           
        }

        private void txtStockValueI_Leave(object sender, EventArgs e)
        {
          
        }


        /// <summary>
        /// Activation processes pending window messages.
        /// </summary>
        private void frmProcessNew_Activated(object sender, EventArgs e)
        {
            Application.DoEvents();
        }

        /// <summary>
        /// Bag weight is bags × weight per bag, so 3 × 0.150 gives 0.450. Errors are shown in a
        /// message box.
        /// </summary>
        private void CalculateBagWtLessIssue()
        {
            try
            {
                decimal lBags = Convert.ToDecimal(txtIssueBagsLess.Text.Trim() == "" ? "0" : txtIssueBagsLess.Text.Trim());
                decimal lIssueWtPerBags = Convert.ToDecimal(txtIssueWtPerBagsLess.Text.Trim() == "" ? "0.000" : txtIssueWtPerBagsLess.Text.Trim());


                decimal lBagWt = lBags * lIssueWtPerBags;

                txtIssueBagWtLess.Text = lBagWt.ToString("0.000");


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

        private bool ValidateIssueLess()
        {
            if (txtIssueBagsLess.Text.Trim() == "" || txtIssueBagsLess.Text.Trim() == "0")
            {
                System.Windows.Forms.MessageBox.Show("Please Enter Bags", GV.MsgTitle, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Hand);
                txtIssueBagsLess.Focus();
                return false;
            }
            // WtDecimal is compared against the raw text here, so a zero weight is caught only
            // when it is typed in exactly that form.
            if (txtIssueWtPerBagsLess.Text.Trim() == "" || txtIssueWtPerBagsLess.Text.Trim() == WtDecimal)
            {
                System.Windows.Forms.MessageBox.Show("Please Enter Weight", GV.MsgTitle, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Hand);
                txtIssueWtPerBagsLess.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Rebuilds the issue deduction rows from IssueLessString. Bags must be a whole number, and
        /// blank weights read as the WtDecimal text. An empty string leaves the grid empty.
        /// </summary>
        private void MakeIssueLessStingToTable()
        {

            dtIssueLess.Rows.Clear();





            if (IssueLessString != "")
            {
                // Both separators are split alike, three tokens per record, so ten tokens give
                // three records.
                string[] lTmpIssueLessArray = IssueLessString.Split(new char[] { '|', '#' });


                int i = 0;

                int lRowCnt = 0;

                lRowCnt = lTmpIssueLessArray.Length / 3;
                if (lRowCnt != 0)
                {
                    for (int lRow = 0; lRow < lRowCnt; lRow++)
                    {

                        DataRow drRow = dtIssueLess.NewRow();

                        drRow["Bags"] = Convert.ToInt64(lTmpIssueLessArray[i]);
                        drRow["WtPerBag"] = Convert.ToDecimal(lTmpIssueLessArray[i + 1] == "" ? WtDecimal : lTmpIssueLessArray[i + 1]);
                        drRow["BagWt"] = Convert.ToDecimal(lTmpIssueLessArray[i + 2] == "" ? WtDecimal : lTmpIssueLessArray[i + 2]);
                       

                        dtIssueLess.Rows.Add(drRow);

                        i += 3;
                    }
                }

            }



            grdIssueLess.DataSource = dtIssueLess;


        }

    }
}
