/*
 * Adds, edits, deletes and totals the return rows of the casting process form; the rows live in
 * dtReturn and are shown through grdReturn. Double-clicking a row copies it into the R input
 * controls, stores its table index in GridReturnIndex and sets IsEditReturn. The add button then
 * writes the controls back to that row or appends a new one. Adds and deletes end in
 * CalculateTotalReturn, which rebuilds the summary boxes, moves the return rows' share of
 * ProcessCostAmount and calls CalculateFinal. A row whose UsedWt is nonzero can't be deleted, and
 * its weight fields are locked while it is edited.
 */
using FentaNia.BLL;
using FentaNia.BOProperties;
using FentaNiaLib.Utilities;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace FentaNia.LanvaRio
{
    public partial class frmCastingProcess : Form
    {
        #region Events
        /// <summary>
        /// Saves the R input controls as a return row. With IsEditReturn set it overwrites row
        /// GridReturnIndex of dtReturn; otherwise it appends. DisplayLastRow and the totals run
        /// even when validation fails.
        /// </summary>
        private void btnAddReturn_Click(object sender, EventArgs e)
        {
            // These recalculations run before any box is read, so the Net, Ghat and Amount stored
            // below match what was just typed.
            CalculateNetR();
            CalculateFineR();
            CalculateGhatR();
            CalculateAmountR();

            if (ValidateReturn())
            {
                // Edit mode overwrites the existing row in place and never touches UsedWt, so the
                // row keeps its used weight. Only new rows are given UsedWt 0.
                if (IsEditReturn)
                {
                    dtReturn.Rows[GridReturnIndex]["IRDate"] = dtpDateR.Value;
                    // RetTypeID stores the combo's SelectedIndex itself, and the double-click
                    // handler puts it back into SelectedIndex. The order of cmbTypeR's entries
                    // therefore defines the type codes tested here and in CalculateTotalReturn.
                    dtReturn.Rows[GridReturnIndex]["RetTypeID"] = cmbTypeR.SelectedIndex;
                    dtReturn.Rows[GridReturnIndex]["RetTypeName"] = cmbTypeR.Text;

                    // Scrap types 1 and 2 take their item from GV's scrap item IDs, whatever the
                    // item combo shows. Every other type uses the combo's value, or 0 when nothing
                    // is selected.
                    if (cmbTypeR.SelectedIndex == 1)
                    {
                        dtReturn.Rows[GridReturnIndex]["ItemID"] = GV.ScrapItemID1;
                    }
                    else if (cmbTypeR.SelectedIndex == 2)
                    {
                        dtReturn.Rows[GridReturnIndex]["ItemID"] = GV.ScrapItemID2;
                    }
                    else
                    {
                        dtReturn.Rows[GridReturnIndex]["ItemID"] = Convert.ToInt64(cmbItemNameR.SelectedIndex < 0 ? 0 : cmbItemNameR.SelectedValue);
                    }

                    dtReturn.Rows[GridReturnIndex]["ItemName"] = cmbItemNameR.Text.Trim();
                    // An empty box falls back to WtDecimal, the string also used as the weight
                    // display format, parsed as a decimal. Text that is neither empty nor numeric
                    // makes Convert throw.
                    dtReturn.Rows[GridReturnIndex]["Gross"] = Convert.ToDecimal(txtGrossR.Text.Trim() == "" ? WtDecimal : txtGrossR.Text.Trim());
                    dtReturn.Rows[GridReturnIndex]["Less"] = Convert.ToDecimal(txtBagWtR.Text.Trim() == "" ? WtDecimal : txtBagWtR.Text.Trim());
                    // ReturnLessString is stored as it stands and is cleared after each add, so a
                    // row only carries the string built for it.
                    dtReturn.Rows[GridReturnIndex]["LessString"] = ReturnLessString;
                    dtReturn.Rows[GridReturnIndex]["Net"] = Convert.ToDecimal(txtNetR.Text.Trim() == "" ? WtDecimal : txtNetR.Text.Trim());
                    dtReturn.Rows[GridReturnIndex]["Pcs"] = Convert.ToInt64(txtPcR.Text.Trim() == "" ? "0" : txtPcR.Text.Trim());
                    dtReturn.Rows[GridReturnIndex]["GhatInML"] = Convert.ToDecimal(txtGhatInMgR.Text.Trim() == "" ? "0" : txtGhatInMgR.Text.Trim());
                    dtReturn.Rows[GridReturnIndex]["UnitID"] = Convert.ToInt32(cmbGhatUnitR.SelectedIndex < 0 ? 0 : cmbGhatUnitR.SelectedValue);
                    dtReturn.Rows[GridReturnIndex]["Unit"] = cmbGhatUnitR.Text;
                    dtReturn.Rows[GridReturnIndex]["Ghat"] = Convert.ToDecimal(txtGhatR.Text.Trim() == "" ? WtDecimal : txtGhatR.Text.Trim());
                    dtReturn.Rows[GridReturnIndex]["Labour"] = Convert.ToDecimal(txtLaborR.Text.Trim() == "" ? "0.00" : txtLaborR.Text.Trim());
                    dtReturn.Rows[GridReturnIndex]["LabourPerID"] = Convert.ToInt32(cmbLaborPerR.SelectedIndex < 0 ? 0 : cmbLaborPerR.SelectedValue);
                    dtReturn.Rows[GridReturnIndex]["LabourPer"] = cmbLaborPerR.Text;
                    dtReturn.Rows[GridReturnIndex]["Amount"] = Convert.ToDecimal(txtAmountR.Text.Trim() == "" ? WtDecimal : txtAmountR.Text.Trim());

                    // Category and cost unit follow the type. Types 0, 5 and 6 read the category
                    // from txtCatIDR, scrap types 1 and 2 get category 1 with cost unit 1, and
                    // types 3 and 4 get category 6. MetalTypeID is 1 except for scrap under a
                    // nonzero ProcessTypeID.
                    if (cmbTypeR.SelectedIndex == 0)
                    {
                        dtReturn.Rows[GridReturnIndex]["CPG"] = 0;
                        dtReturn.Rows[GridReturnIndex]["CatID"] = Convert.ToInt32(txtCatIDR.Text.Trim() == "" ? "0" : txtCatIDR.Text.Trim());
                        dtReturn.Rows[GridReturnIndex]["CostUnitID"] = 0;
                        dtReturn.Rows[GridReturnIndex]["MetalTypeID"] = 1;
                    }
                    else if (cmbTypeR.SelectedIndex == 1)
                    {
                        dtReturn.Rows[GridReturnIndex]["CPG"] = 0;
                        dtReturn.Rows[GridReturnIndex]["CatID"] = 1;
                        dtReturn.Rows[GridReturnIndex]["CostUnitID"] = 1;
                        if (ProcessTypeID == 0)
                        {
                            dtReturn.Rows[GridReturnIndex]["MetalTypeID"] = 1;
                        }
                        else
                        {
                            // For a nonzero ProcessTypeID, the scrap melting type comes from the
                            // first GV.CompProcessList entry with that ProcessTypeID.
                            dtReturn.Rows[GridReturnIndex]["MetalTypeID"] = GV.CompProcessList.Where(m => m.ProcessTypeID == ProcessTypeID).FirstOrDefault().Scrap1MeltingType;
                        }
                    }
                    else if (cmbTypeR.SelectedIndex == 2)
                    {
                        dtReturn.Rows[GridReturnIndex]["CPG"] = 0;
                        dtReturn.Rows[GridReturnIndex]["CatID"] = 1;
                        dtReturn.Rows[GridReturnIndex]["CostUnitID"] = 1;
                        if (ProcessTypeID == 0)
                        {
                            dtReturn.Rows[GridReturnIndex]["MetalTypeID"] = 1;
                        }
                        else
                        {
                            dtReturn.Rows[GridReturnIndex]["MetalTypeID"] = GV.CompProcessList.Where(m => m.ProcessTypeID == ProcessTypeID).FirstOrDefault().Scrap2MeltingType;
                        }
                    }
                    else if (cmbTypeR.SelectedIndex == 3)
                    {
                        dtReturn.Rows[GridReturnIndex]["CPG"] = 0;
                        dtReturn.Rows[GridReturnIndex]["CatID"] = 6;
                        dtReturn.Rows[GridReturnIndex]["CostUnitID"] = 0;
                        dtReturn.Rows[GridReturnIndex]["MetalTypeID"] = 1;
                    }
                    else if (cmbTypeR.SelectedIndex == 4)
                    {
                        dtReturn.Rows[GridReturnIndex]["CPG"] = 0;
                        dtReturn.Rows[GridReturnIndex]["CatID"] = 6;
                        dtReturn.Rows[GridReturnIndex]["CostUnitID"] = 0;
                        dtReturn.Rows[GridReturnIndex]["MetalTypeID"] = 1;
                    }
                    else if (cmbTypeR.SelectedIndex == 5)
                    {
                        dtReturn.Rows[GridReturnIndex]["CPG"] = 0;
                        dtReturn.Rows[GridReturnIndex]["CatID"] = Convert.ToInt32(txtCatIDR.Text.Trim() == "" ? "0" : txtCatIDR.Text.Trim());
                        dtReturn.Rows[GridReturnIndex]["CostUnitID"] = 0;
                        dtReturn.Rows[GridReturnIndex]["MetalTypeID"] = 1;
                    }
                    else if (cmbTypeR.SelectedIndex == 6)
                    {
                        dtReturn.Rows[GridReturnIndex]["CPG"] = 0;
                        dtReturn.Rows[GridReturnIndex]["CatID"] = Convert.ToInt32(txtCatIDR.Text.Trim() == "" ? "0" : txtCatIDR.Text.Trim());
                        dtReturn.Rows[GridReturnIndex]["CostUnitID"] = 0;
                        dtReturn.Rows[GridReturnIndex]["MetalTypeID"] = 1;
                    }
                    // StockValueR and StockMUIDR hold whatever was last assigned to them, for
                    // example by the double-click handler. CalculateTotalReturn multiplies
                    // StockValue by Net or Pcs to cost scrap rows.
                    dtReturn.Rows[GridReturnIndex]["StockValue"] = StockValueR;
                    dtReturn.Rows[GridReturnIndex]["StockMUID"] = StockMUIDR;

                    // Once edit mode ends, the next add appends a row unless another row is
                    // double-clicked first.
                    IsEditReturn = false;
                }
                else
                {
                    // The field mapping is the same as in the edit branch, plus UsedWt 0, so a new
                    // row can be deleted and fully edited.
                    DataRow NewR = dtReturn.NewRow();
                    NewR["IRDate"] = dtpDateR.Value;
                    NewR["RetTypeID"] = cmbTypeR.SelectedIndex;
                    NewR["RetTypeName"] = cmbTypeR.Text;
                    if (cmbTypeR.SelectedIndex == 1)
                    {
                        NewR["ItemID"] = GV.ScrapItemID1;
                    }
                    else if (cmbTypeR.SelectedIndex == 2)
                    {
                        NewR["ItemID"] = GV.ScrapItemID2;
                    }
                    else
                    {
                        NewR["ItemID"] = Convert.ToInt64(cmbItemNameR.SelectedIndex < 0 ? 0 : cmbItemNameR.SelectedValue);
                    }
                    NewR["ItemName"] = cmbItemNameR.Text.Trim();
                    NewR["Gross"] = Convert.ToDecimal(txtGrossR.Text.Trim() == "" ? WtDecimal : txtGrossR.Text.Trim());
                    NewR["Less"] = Convert.ToDecimal(txtBagWtR.Text.Trim() == "" ? WtDecimal : txtBagWtR.Text.Trim());
                    NewR["LessString"] = ReturnLessString;
                    NewR["Net"] = Convert.ToDecimal(txtNetR.Text.Trim() == "" ? WtDecimal : txtNetR.Text.Trim());
                    NewR["Pcs"] = Convert.ToInt64(txtPcR.Text.Trim() == "" ? "0" : txtPcR.Text.Trim());
                    NewR["GhatInML"] = Convert.ToDecimal(txtGhatInMgR.Text.Trim() == "" ? "0" : txtGhatInMgR.Text.Trim());
                    NewR["UnitID"] = Convert.ToInt32(cmbGhatUnitR.SelectedIndex < 0 ? 0 : cmbGhatUnitR.SelectedValue);
                    NewR["Unit"] = cmbGhatUnitR.Text;
                    NewR["Ghat"] = Convert.ToDecimal(txtGhatR.Text.Trim() == "" ? WtDecimal : txtGhatR.Text.Trim());
                    NewR["Labour"] = Convert.ToDecimal(txtLaborR.Text.Trim() == "" ? "0.00" : txtLaborR.Text.Trim());
                    NewR["LabourPerID"] = Convert.ToInt32(cmbLaborPerR.SelectedIndex < 0 ? 0 : cmbLaborPerR.SelectedValue);
                    NewR["LabourPer"] = cmbLaborPerR.Text;
                    NewR["Amount"] = Convert.ToDecimal(txtAmountR.Text.Trim() == "" ? WtDecimal : txtAmountR.Text.Trim());
                    NewR["UsedWt"] = 0;
                    if (cmbTypeR.SelectedIndex == 0)
                    {
                        NewR["CPG"] = 0;
                        NewR["CatID"] = Convert.ToInt32(txtCatIDR.Text.Trim() == "" ? "0" : txtCatIDR.Text.Trim());
                        NewR["CostUnitID"] = 0;
                        NewR["MetalTypeID"] = 1;
                    }
                    else if (cmbTypeR.SelectedIndex == 1)
                    {
                        NewR["CPG"] = 0;
                        NewR["CatID"] = 1;
                        NewR["CostUnitID"] = 1;
                        if (ProcessTypeID == 0)
                        {
                            NewR["MetalTypeID"] = 1;
                        }
                        else
                        {
                            NewR["MetalTypeID"] = GV.CompProcessList.Where(m => m.ProcessTypeID == ProcessTypeID).FirstOrDefault().Scrap1MeltingType;
                        }
                    }
                    else if (cmbTypeR.SelectedIndex == 2)
                    {
                        NewR["CPG"] = 0;
                        NewR["CatID"] = 1;
                        NewR["CostUnitID"] = 1;
                        if (ProcessTypeID == 0)
                        {
                            NewR["MetalTypeID"] = 1;
                        }
                        else
                        {
                            NewR["MetalTypeID"] = GV.CompProcessList.Where(m => m.ProcessTypeID == ProcessTypeID).FirstOrDefault().Scrap2MeltingType;
                        }
                    }
                    else if (cmbTypeR.SelectedIndex == 3)
                    {
                        NewR["CPG"] = 0;
                        NewR["CatID"] = 6;
                        NewR["CostUnitID"] = 0;
                        NewR["MetalTypeID"] = 1;
                    }
                    else if (cmbTypeR.SelectedIndex == 4)
                    {
                        NewR["CPG"] = 0;
                        NewR["CatID"] = 6;
                        NewR["CostUnitID"] = 0;
                        NewR["MetalTypeID"] = 1;
                    }
                    else if (cmbTypeR.SelectedIndex == 5)
                    {
                        NewR["CPG"] = 0;
                        NewR["CatID"] = Convert.ToInt32(txtCatIDR.Text.Trim() == "" ? "0" : txtCatIDR.Text.Trim());
                        NewR["CostUnitID"] = 0;
                        NewR["MetalTypeID"] = 1;
                    }
                    else if (cmbTypeR.SelectedIndex == 6)
                    {
                        NewR["CPG"] = 0;
                        NewR["CatID"] = Convert.ToInt32(txtCatIDR.Text.Trim() == "" ? "0" : txtCatIDR.Text.Trim());
                        NewR["CostUnitID"] = 0;
                        NewR["MetalTypeID"] = 1;
                    }
                    NewR["StockValue"] = StockValueR;
                    NewR["StockMUID"] = StockMUIDR;

                    dtReturn.Rows.Add(NewR);
                }
                // Re-enabling these controls undoes the locks that the double-click handler puts
                // on rows with nonzero UsedWt. The boxes are cleared, but the date, type, ghat
                // unit and labour-per choices stay for the next entry.
                grdReturn.DataSource = dtReturn;
                dtpDateR.Enabled = true;
                cmbTypeR.Enabled = true;
                cmbItemNameR.Enabled = true;
                txtGrossR.Enabled = true;
                txtLessR.Enabled = true;
                txtPcR.Enabled = true;
                cmbItemNameR.SelectedValue = -1;
                cmbItemNameR.Text = "";
                txtGrossR.Text = "";
                txtBagWtR.Text = "";
                ReturnLessString = "";
                txtNetR.Text = "";
                txtPcR.Text = "";
                txtGhatInMgR.Text = "";
                txtGhatR.Text = "";
                txtLaborR.Text = "";
                txtAmountR.Text = "";
                cmbTypeR.Focus();
            }
            // Both calls run whether or not the row passed validation.
            DisplayLastRow(grdReturn);
            CalculateTotalReturn();
        }
        // The return rows' share of ProcessCostAmount at their last count; the rest is the issue rows'.
        decimal ReturnCostAmount = 0;

        /// <summary>
        /// Rebuilds all return totals from the grid rows and replaces the return rows' earlier
        /// contribution to ProcessCostAmount with a fresh one. Because the old share is removed
        /// first, calling it repeatedly never counts a row twice.
        /// </summary>
        private void CalculateTotalReturn()
        {
            // IsNextProcess ends up true only when the grid holds exactly one row and that row is
            // type 0.
            IsNextProcess = false;
            try
            {
                txtTotalGrossR.Text = "";
                txtTotalNetR.Text = "";
                txtTotalPcR.Text = "";
                txtTotalGhatR.Text = "";
                txtTotalAmountR.Text = "";

                txtTotalItemWeight.Text = "";
                txtTotalScrap.Text = "";
                txtTotalExReturnWeight.Text = "";
                txtTotalRepairWeight.Text = "";
                txtTotalADScrap.Text = "";
                txtTotalLoss.Text = "";
                txtTotalReturnWeight.Text = "";
                decimal TotalGross = 0;
                decimal TotalNet = 0;
                decimal TotalPc = 0;
                decimal TotalGhat = 0;
                decimal TotalAmount = 0;
                decimal TotalItemWeight = 0;
                decimal TotalScrap = 0;
                decimal TotalExReturnWeight = 0;
                decimal TotalRepairWeight = 0;
                decimal TotalADScrap = 0;
                decimal TotalLoss = 0;
                // TotalReturnCost and TotalExRetCost are rebuilt from zero on every call.
                TotalReturnCost = 0;
                TotalExRetCost = 0;
                // Example: ProcessCostAmount 1000 with a stored ReturnCostAmount of 200 gives
                // IssueCostAmount 800. A type 0 row with Amount 300 and a type 1 row costing 50
                // then give 800 + 300 - 50 = 1050, and ReturnCostAmount becomes 250.
                ProcessCostAmount -= ReturnCostAmount;
                decimal IssueCostAmount = ProcessCostAmount;
                for (int RowCnt = 0; RowCnt < grdReturn.Rows.Count; RowCnt++)
                {
                    // The item's StockTypeID decides whether the scrap cost below uses Net
                    // (StockTypeID 1) or Pcs.
                    int StockTypeID = Convert.ToInt32(GM.GetItemDetailsByItemID(Convert.ToInt64(grdReturn.Rows[RowCnt].Cells["gcItemIDR"].Value)).Rows[0]["StockTypeID"]);
                    TotalGross = TotalGross + Convert.ToDecimal(grdReturn.Rows[RowCnt].Cells["gcGrossR"].Value);
                    TotalNet = TotalNet + Convert.ToDecimal(grdReturn.Rows[RowCnt].Cells["gcNetR"].Value);
                    TotalPc = TotalPc + Convert.ToDecimal(grdReturn.Rows[RowCnt].Cells["gcPcsR"].Value);
                    TotalGhat = TotalGhat + Convert.ToDecimal(grdReturn.Rows[RowCnt].Cells["gcGhatR"].Value);
                    TotalAmount = TotalAmount + Convert.ToDecimal(grdReturn.Rows[RowCnt].Cells["gcAmountR"].Value);
                    // Type 0 adds its gross to the item weight and its Amount to both
                    // TotalReturnCost and ProcessCostAmount.
                    if (Convert.ToInt32(grdReturn.Rows[RowCnt].Cells["gcRetTypeIDR"].Value) == 0)
                    {
                        if (grdReturn.Rows.Count == 1)
                        {
                            IsNextProcess = true;
                        }
                        TotalItemWeight = TotalItemWeight + Convert.ToDecimal(grdReturn.Rows[RowCnt].Cells["gcGrossR"].Value);
                        TotalReturnCost = TotalReturnCost + Convert.ToDecimal(grdReturn.Rows[RowCnt].Cells["gcAmountR"].Value);
                        ProcessCostAmount += Convert.ToDecimal(grdReturn.Rows[RowCnt].Cells["gcAmountR"].Value);
                    }
                    else if (Convert.ToInt32(grdReturn.Rows[RowCnt].Cells["gcRetTypeIDR"].Value) == 1)
                    {
                        // Types 1, 2 and 3 take the stock value of the returned material off
                        // ProcessCostAmount. Example: StockTypeID 1 with Net 2.5 and StockValue 40
                        // removes 100; any other StockTypeID with Pcs 3 removes 120.
                        if (StockTypeID == 1)
                        {
                            ProcessCostAmount -= Convert.ToDecimal(grdReturn.Rows[RowCnt].Cells["gcNetR"].Value) * Convert.ToDecimal(grdReturn.Rows[RowCnt].Cells["gcStockValueR"].Value);
                        }
                        else
                        {
                            ProcessCostAmount -= Convert.ToDecimal(grdReturn.Rows[RowCnt].Cells["gcPcsR"].Value) * Convert.ToDecimal(grdReturn.Rows[RowCnt].Cells["gcStockValueR"].Value);
                        }
                        TotalScrap = TotalScrap + Convert.ToDecimal(grdReturn.Rows[RowCnt].Cells["gcGrossR"].Value);
                    }
                    else if (Convert.ToInt32(grdReturn.Rows[RowCnt].Cells["gcRetTypeIDR"].Value) == 2)
                    {
                        if (StockTypeID == 1)
                        {
                            ProcessCostAmount -= Convert.ToDecimal(grdReturn.Rows[RowCnt].Cells["gcNetR"].Value) * Convert.ToDecimal(grdReturn.Rows[RowCnt].Cells["gcStockValueR"].Value);
                        }
                        else
                        {
                            ProcessCostAmount -= Convert.ToDecimal(grdReturn.Rows[RowCnt].Cells["gcPcsR"].Value) * Convert.ToDecimal(grdReturn.Rows[RowCnt].Cells["gcStockValueR"].Value);
                        }
                        TotalExReturnWeight = TotalExReturnWeight + Convert.ToDecimal(grdReturn.Rows[RowCnt].Cells["gcGrossR"].Value);

                        // TotalExRetCost uses Net only when CostUnitID is 4 and Pcs otherwise,
                        // whatever StockTypeID chose above. Example: CostUnitID 1, Pcs 2 and
                        // StockValue 50 add 100. Type 2 rows saved by the add button carry
                        // CostUnitID 1.
                        decimal ReturnAmount = (Convert.ToInt32(grdReturn.Rows[RowCnt].Cells["gcCostUnitIDR"].Value) == 4 ? Convert.ToDecimal(grdReturn.Rows[RowCnt].Cells["gcNetR"].Value) : Convert.ToDecimal(grdReturn.Rows[RowCnt].Cells["gcPcsR"].Value)) * Convert.ToDecimal(grdReturn.Rows[RowCnt].Cells["gcStockValueR"].Value);
                        TotalExRetCost = TotalExRetCost + ReturnAmount;
                    }
                    else if (Convert.ToInt32(grdReturn.Rows[RowCnt].Cells["gcRetTypeIDR"].Value) == 3)
                    {
                        if (StockTypeID == 1)
                        {
                            ProcessCostAmount -= Convert.ToDecimal(grdReturn.Rows[RowCnt].Cells["gcNetR"].Value) * Convert.ToDecimal(grdReturn.Rows[RowCnt].Cells["gcStockValueR"].Value);
                        }
                        else
                        {
                            ProcessCostAmount -= Convert.ToDecimal(grdReturn.Rows[RowCnt].Cells["gcPcsR"].Value) * Convert.ToDecimal(grdReturn.Rows[RowCnt].Cells["gcStockValueR"].Value);
                        }
                        TotalRepairWeight = TotalRepairWeight + Convert.ToDecimal(grdReturn.Rows[RowCnt].Cells["gcGrossR"].Value);
                    }
                    else if (Convert.ToInt32(grdReturn.Rows[RowCnt].Cells["gcRetTypeIDR"].Value) == 4)
                    {
                        TotalADScrap = TotalADScrap + Convert.ToDecimal(grdReturn.Rows[RowCnt].Cells["gcGrossR"].Value);
                    }
                    else if (Convert.ToInt32(grdReturn.Rows[RowCnt].Cells["gcRetTypeIDR"].Value) == 6)
                    {
                        // Type 6 adds its Amount and item weight as type 0 does, but not to
                        // TotalReturnCost, and it never sets IsNextProcess.
                        ProcessCostAmount += Convert.ToDecimal(grdReturn.Rows[RowCnt].Cells["gcAmountR"].Value);
                        TotalItemWeight = TotalItemWeight + Convert.ToDecimal(grdReturn.Rows[RowCnt].Cells["gcGrossR"].Value);
                    }
                }
                // This records the return rows' share so the next call can remove it before
                // recounting.
                ReturnCostAmount = ProcessCostAmount - IssueCostAmount;

                grdReturn.DataSource = dtReturn;
                txtTotalGrossR.Text = TotalGross.ToString(WtDecimal);
                txtTotalNetR.Text = TotalNet.ToString(WtDecimal);
                // The piece count is shown with no decimals and the amount with GV.AmountDigit;
                // every other total uses WtDecimal.
                txtTotalPcR.Text = TotalPc.ToString("0");
                txtTotalGhatR.Text = TotalGhat.ToString(WtDecimal);
                txtTotalAmountR.Text = TotalAmount.ToString(GV.AmountDigit);

                txtTotalItemWeight.Text = TotalItemWeight.ToString(WtDecimal);
                txtTotalScrap.Text = TotalScrap.ToString(WtDecimal);
                txtTotalExReturnWeight.Text = TotalExReturnWeight.ToString(WtDecimal);
                txtTotalRepairWeight.Text = TotalRepairWeight.ToString(WtDecimal);
                txtTotalADScrap.Text = TotalADScrap.ToString(WtDecimal);
                // The total return weight shows the Net summed across all types. TotalLoss stays 0
                // in this method.
                txtTotalReturnWeight.Text = TotalNet.ToString(WtDecimal);
                txtTotalLoss.Text = TotalLoss.ToString(WtDecimal);
                CalculateFinal();

            }
            catch (Exception ex)
            {
                // Exceptions reach the caller. The add button has no catch around this call, while
                // the delete path is inside the double-click handler's catch.
                throw ex;
            }
        }

        /// <summary>
        /// A type must be chosen. An item is required except for types 1, 2 and 5: types 1 and 2
        /// take their item from GV, and type 5 may be saved with ItemID 0.
        /// </summary>
        private bool ValidateReturn()
        {
            if (cmbTypeR.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Type From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cmbTypeR.Focus();
                return false;
            }
            else if (cmbItemNameR.SelectedIndex < 0 && cmbTypeR.SelectedIndex != 1 && cmbTypeR.SelectedIndex != 2 && cmbTypeR.SelectedIndex != 5)
            {
                MessageBox.Show("Please Select Item From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cmbItemNameR.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// The delete column removes a row. Any other cell loads that row into the R controls for
        /// editing. Header clicks (RowIndex below 0) are ignored.
        /// </summary>
        private void grdReturn_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                {
                    if (grdReturn.Columns[e.ColumnIndex].Name == "gcDeleteR")
                    {
                        // A row with nonzero UsedWt is left alone with no message; deletion also
                        // needs a Yes answer.
                        if (Convert.ToDecimal(grdReturn.CurrentRow.Cells["gcUsedWtR"].Value.ToString()) == 0)
                        {
                            if (MessageBox.Show("Are You Sure, You Want To Delete " + grdReturn.CurrentRow.Cells["gcItemNameR"].Value.ToString() + " ?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                // DataBoundItem maps the grid row to its table row, so the index
                                // stays correct even if the grid's order differs from dtReturn.
                                int i = dtReturn.Rows.IndexOf(((DataRowView)grdReturn.Rows[e.RowIndex].DataBoundItem).Row);
                                dtReturn.Rows.RemoveAt(i);
                                grdReturn.DataSource = dtReturn;
                                CalculateTotalReturn();
                                // Example: while row 4 is being edited, deleting row 1 moves
                                // GridReturnIndex to 3. Deleting row 4 itself ends edit mode, but
                                // the boxes keep its values, so the next add appends them as a new
                                // row.
                                if (dtReturn.Rows.Count == 0 || i == GridReturnIndex)
                                {
                                    IsEditReturn = false;
                                }
                                else if (i < GridReturnIndex)
                                {
                                    GridReturnIndex--;
                                }
                            }
                        }
                    }
                    else
                    {
                        if (!IsEditIssue)
                        {
                            // When no issue is being edited and IsSameIssueReceipt is set, the
                            // row's item is added to DtMetalReturn if missing, with zeros in the
                            // other columns. This lets SelectedValue below find it in the refilled
                            // combo.
                            long Value = Convert.ToInt64(grdReturn.CurrentRow.Cells["gcItemIDR"].Value);
                            if (IsSameIssueReceipt)
                            {
                                DataRow[] dRows = DtMetalReturn.Select("ItemID = '" + Value + "'");
                                if (dRows.Length == 0)
                                {
                                    DtMetalReturn.Rows.Add(new object[] { 0, grdReturn.CurrentRow.Cells["gcItemNameR"].Value, 0, 0, 0, grdReturn.CurrentRow.Cells["gcItemIDR"].Value });
                                }
                                // The combo is bound to a copy, so the rows it holds stay separate
                                // from the DtMetalReturn rows added to later.
                                ComboUtils.FillComboBox(cmbItemNameR, DtMetalReturn.Copy(), true, "MetalFrom", "ItemID");
                            }

                        }

                        dtpDateR.Value = Convert.ToDateTime(grdReturn.CurrentRow.Cells["gcIRDateR"].Value);
                        // Setting SelectedIndex from RetTypeID works because the add button stored
                        // the index itself.
                        cmbTypeR.SelectedIndex = Convert.ToInt32(grdReturn.CurrentRow.Cells["gcRetTypeIDR"].Value.ToString());
                        cmbItemNameR.SelectedValue = Convert.ToInt64(grdReturn.CurrentRow.Cells["gcItemIDR"].Value);
                        // Weights are shown with 0 decimals when WtDecimal is "0" and with 3
                        // otherwise.
                        txtGrossR.Text = NumChecking.GetFormattedValue(grdReturn.CurrentRow.Cells["gcGrossR"].Value, WtDecimal == "0" ? 0 : 3);
                        txtBagWtR.Text = NumChecking.GetFormattedValue(grdReturn.CurrentRow.Cells["gcLessR"].Value, WtDecimal == "0" ? 0 : 3);
                        ReturnLessString = grdReturn.CurrentRow.Cells["gcLessStringR"].Value.ToString();
                        txtNetR.Text = NumChecking.GetFormattedValue(grdReturn.CurrentRow.Cells["gcNetR"].Value, WtDecimal == "0" ? 0 : 3);
                        txtPcR.Text = grdReturn.CurrentRow.Cells["gcPcsR"].Value.ToString();
                        txtGhatInMgR.Text = grdReturn.CurrentRow.Cells["gcGhatInMLR"].Value.ToString();
                        txtGhatR.Text = grdReturn.CurrentRow.Cells["gcGhatR"].Value.ToString();
                        cmbGhatUnitR.SelectedValue = Convert.ToInt32(grdReturn.CurrentRow.Cells["gcUnitIDR"].Value.ToString());
                        txtLaborR.Text = grdReturn.CurrentRow.Cells["gcLabourR"].Value.ToString();
                        cmbLaborPerR.SelectedValue = Convert.ToInt32(grdReturn.CurrentRow.Cells["gcLabourPerIDR"].Value.ToString());
                        txtAmountR.Text = grdReturn.CurrentRow.Cells["gcAmountR"].Value.ToString();
                        txtCatIDR.Text = grdReturn.CurrentRow.Cells["gcCatIDR"].Value.ToString();
                        // txtCostUnitID is filled here, but the add button sets CostUnitID again
                        // from the type.
                        txtCostUnitID.Text = grdReturn.CurrentRow.Cells["gcCostUnitIDR"].Value.ToString();
                        StockValueR = Convert.ToDecimal(grdReturn.CurrentRow.Cells["gcStockValueR"].Value);
                        StockMUIDR = Convert.ToInt32(grdReturn.CurrentRow.Cells["gcStockMUIDR"].Value);

                        IsEditReturn = true;
                        // GridReturnIndex is the dtReturn index of the row, which the add button
                        // and the delete path both rely on.
                        GridReturnIndex = dtReturn.Rows.IndexOf(((DataRowView)grdReturn.Rows[e.RowIndex].DataBoundItem).Row);
                        // A row that has used weight keeps its date, type, item, gross, less and
                        // piece values fixed; the add button re-enables these controls.
                        if (Convert.ToDecimal(grdReturn.CurrentRow.Cells["gcUsedWtR"].Value.ToString()) != 0)
                        {
                            dtpDateR.Enabled = false;
                            cmbTypeR.Enabled = false;
                            cmbItemNameR.Enabled = false;
                            txtGrossR.Enabled = false;
                            txtLessR.Enabled = false;
                            txtPcR.Enabled = false;

                            txtGhatInMgR.Focus();
                        }
                        else
                        {
                            cmbItemNameR.Focus();
                        }
                    }
                }
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                // The cursor is reset whether the action succeeded or failed.
                Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Any TextBox wired to this handler is rewritten as a weight through FormatWt with
        /// GV.IsMg. Non-numeric text becomes the formatted 0, and the final figures are then
        /// recalculated.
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

        /// <summary>
        /// Same handling as txtKasar_Leave: the sender's text is normalised to a formatted weight,
        /// or to 0 when it is not numeric, and CalculateFinal follows.
        /// </summary>
        private void txtVadharo_Leave(object sender, EventArgs e)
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
        #endregion
    }
}
