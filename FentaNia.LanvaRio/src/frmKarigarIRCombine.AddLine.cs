/*
 * Turns the detail entry fields into a line in one of two in-memory tables and keeps the form's
 * totals and balances in step with them. btnAddDetail_Click first recalculates the derived fields
 * and validates. It then either overwrites the row being edited or appends a new one: to
 * dtDetailsUdhar when cmbType has index 1, otherwise to dtDetailsJama. After clearing the entry
 * fields and the bag-less list it calls CalculateTotal, which renumbers both tables, sums each
 * side, works out ProcessCostAmount, the date range and the Udhar-minus-Jama differences, and sets
 * closing figures from the opening ones before CalculateClosing. An edit overwrites the row at the
 * stored GridDetailsIndex only while the matching IsEditDetails flag is true.
 */
using FentaNia.BLL;
using FentaNia.BOProperties;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace FentaNia.LanvaRio
{
    public partial class frmKarigarIRCombine : Form
    {
        /// <summary>
        /// Adds or updates one detail line from the entry fields. The three Calculate calls run
        /// before ValidateDetails, so net weight, quantity and amount come from the current inputs
        /// and the row stores those values rather than stale ones.
        /// </summary>
        private void btnAddDetail_Click(object sender, EventArgs e)
        {
            CalculateNetWt();
            CalculateQty();
            CalculateAmount();
            if (ValidateDetails())
            {
                // A line with no packs (empty or zero Pack) keeps no per-pack quantity, so
                // QtyPerPack is forced to 0 before it is copied into the row. Pack text that is
                // not a number makes Convert.ToDecimal throw.
                if (Convert.ToDecimal(txtPack.Text.Trim() == "" ? "0" : txtPack.Text.Trim()) == 0)
                {
                    txtQtyPerPack.Text = "0";
                }
                // Index 1 of cmbType sends the line to the Udhar table and every other index goes
                // to Jama. The index itself is stored as TypeID, which CalculateTotal later reads
                // to decide how a Jama line affects ProcessCostAmount.
                if (cmbType.SelectedIndex == 1)
                {
                    // Edit mode overwrites the row at GridDetailsIndexUdhar in place and restores
                    // its serial number from GridEditSrNo instead of appending a row.
                    if (IsEditDetailsUdhar == true)
                    {
                        dtDetailsUdhar.Rows[GridDetailsIndexUdhar]["SrNo"] = GridEditSrNo;
                        dtDetailsUdhar.Rows[GridDetailsIndexUdhar]["TypeID"] = Convert.ToInt32(cmbType.SelectedIndex);
                        dtDetailsUdhar.Rows[GridDetailsIndexUdhar]["Type"] = cmbType.Text.Trim();
                        dtDetailsUdhar.Rows[GridDetailsIndexUdhar]["KarigarIRDate"] = dtpDateDetails.Value;
                        dtDetailsUdhar.Rows[GridDetailsIndexUdhar]["ItemID"] = Convert.ToInt64(cmbItemName.SelectedIndex < 0 ? 0 : cmbItemName.SelectedValue);
                        dtDetailsUdhar.Rows[GridDetailsIndexUdhar]["ItemName"] = cmbItemName.Text.Trim();
                        // An empty weight box falls back to the WtDecimal format string itself,
                        // for example "0.000", which parses to zero. This works only while
                        // WtDecimal is a plain numeric pattern.
                        dtDetailsUdhar.Rows[GridDetailsIndexUdhar]["Gross"] = Convert.ToDecimal(txtGross.Text.Trim() == "" ? WtDecimal : txtGross.Text.Trim());
                        dtDetailsUdhar.Rows[GridDetailsIndexUdhar]["BagWt"] = Convert.ToDecimal(txtBagWt.Text.Trim() == "" ? WtDecimal : txtBagWt.Text.Trim());
                        dtDetailsUdhar.Rows[GridDetailsIndexUdhar]["NetWt"] = Convert.ToDecimal(txtNetWt.Text.Trim() == "" ? WtDecimal : txtNetWt.Text.Trim());
                        dtDetailsUdhar.Rows[GridDetailsIndexUdhar]["UnitID"] = Convert.ToInt32(cmbUnit.SelectedIndex < 0 ? 0 : cmbUnit.SelectedValue);
                        dtDetailsUdhar.Rows[GridDetailsIndexUdhar]["Unit"] = cmbUnit.Text.Trim();
                        // Pc and Qty go through Convert.ToInt64, so they must hold whole numbers;
                        // text such as "2.5" throws a FormatException before any field is written.
                        dtDetailsUdhar.Rows[GridDetailsIndexUdhar]["Pc"] = Convert.ToInt64(txtPc.Text.Trim() == "" ? "0" : txtPc.Text.Trim());
                        dtDetailsUdhar.Rows[GridDetailsIndexUdhar]["Weight"] = Convert.ToDecimal(txtWeight.Text.Trim() == "" ? WtDecimal : txtWeight.Text.Trim());
                        dtDetailsUdhar.Rows[GridDetailsIndexUdhar]["Qty"] = Convert.ToInt64(txtQty.Text.Trim() == "" ? "0" : txtQty.Text.Trim());
                        dtDetailsUdhar.Rows[GridDetailsIndexUdhar]["Labor"] = Convert.ToDecimal(txtLabor.Text.Trim() == "" ? "0.000" : txtLabor.Text.Trim());
                        dtDetailsUdhar.Rows[GridDetailsIndexUdhar]["LaborPerID"] = Convert.ToInt32(cmbLabourPer.SelectedIndex < 0 ? 0 : cmbLabourPer.SelectedValue);
                        dtDetailsUdhar.Rows[GridDetailsIndexUdhar]["LaborPer"] = cmbLabourPer.Text.Trim();
                        dtDetailsUdhar.Rows[GridDetailsIndexUdhar]["Amount"] = Convert.ToDecimal(txtAmount.Text.Trim() == "" ? "0.00" : txtAmount.Text.Trim());
                        dtDetailsUdhar.Rows[GridDetailsIndexUdhar]["StockValue"] = Convert.ToDecimal(txtStockValue.Text.Trim() == "" ? "0.000" : txtStockValue.Text.Trim());
                        dtDetailsUdhar.Rows[GridDetailsIndexUdhar]["Remarks"] = txtRemark.Text.Trim();
                        // BagInfo and MulLabourString are copied as strings into the row and are
                        // reset to empty once the line is added, so each line carries only its own
                        // details.
                        dtDetailsUdhar.Rows[GridDetailsIndexUdhar]["BagInfo"] = BagInfo;
                        dtDetailsUdhar.Rows[GridDetailsIndexUdhar]["MulLabourString"] = MulLabourString;
                        dtDetailsUdhar.Rows[GridDetailsIndexUdhar]["Pack"] = Convert.ToDecimal(txtPack.Text.Trim() == "" ? "0" : txtPack.Text.Trim());
                        dtDetailsUdhar.Rows[GridDetailsIndexUdhar]["PackUnitID"] = Convert.ToInt32(cmbPackUnit.SelectedIndex < 0 ? 0 : cmbPackUnit.SelectedValue);
                        dtDetailsUdhar.Rows[GridDetailsIndexUdhar]["QtyPerPack"] = Convert.ToDecimal(txtQtyPerPack.Text.Trim() == "" ? "0" : txtQtyPerPack.Text.Trim());
                        dtDetailsUdhar.Rows[GridDetailsIndexUdhar]["QtyPerPackID"] = Convert.ToInt32(cmbQtyPerPackUnit.SelectedIndex < 0 ? 0 : cmbQtyPerPackUnit.SelectedValue);
                        // Leaving edit mode here means the next click appends a new line instead
                        // of overwriting this one.
                        IsEditDetailsUdhar = false;
                        GridEditSrNo = 0;
                    }
                    else
                    {
                        // A new Udhar row takes the next number in its own table: 3 existing rows
                        // give SrNo 4. CalculateTotal renumbers all rows afterwards anyway.
                        DataRow dtRowUdhar = dtDetailsUdhar.NewRow();
                        dtRowUdhar["SrNo"] = dtDetailsUdhar.Rows.Count + 1;
                        dtRowUdhar["TypeID"] = Convert.ToInt32(cmbType.SelectedIndex);
                        dtRowUdhar["Type"] = cmbType.Text.Trim();
                        dtRowUdhar["KarigarIRDate"] = dtpDateDetails.Value;
                        dtRowUdhar["ItemID"] = Convert.ToInt64(cmbItemName.SelectedIndex < 0 ? 0 : cmbItemName.SelectedValue);
                        dtRowUdhar["ItemName"] = cmbItemName.Text.Trim();
                        dtRowUdhar["Gross"] = Convert.ToDecimal(txtGross.Text.Trim() == "" ? WtDecimal : txtGross.Text.Trim());
                        dtRowUdhar["BagWt"] = Convert.ToDecimal(txtBagWt.Text.Trim() == "" ? WtDecimal : txtBagWt.Text.Trim());
                        dtRowUdhar["NetWt"] = Convert.ToDecimal(txtNetWt.Text.Trim() == "" ? WtDecimal : txtNetWt.Text.Trim());
                        dtRowUdhar["UnitID"] = Convert.ToInt32(cmbUnit.SelectedIndex < 0 ? 0 : cmbUnit.SelectedValue);
                        dtRowUdhar["Unit"] = cmbUnit.Text.Trim();
                        dtRowUdhar["Pc"] = Convert.ToInt64(txtPc.Text.Trim() == "" ? "0" : txtPc.Text.Trim());
                        dtRowUdhar["Weight"] = Convert.ToDecimal(txtWeight.Text.Trim() == "" ? WtDecimal : txtWeight.Text.Trim());
                        dtRowUdhar["Qty"] = Convert.ToInt64(txtQty.Text.Trim() == "" ? "0" : txtQty.Text.Trim());
                        dtRowUdhar["Labor"] = Convert.ToDecimal(txtLabor.Text.Trim() == "" ? "0.000" : txtLabor.Text.Trim());
                        dtRowUdhar["LaborPerID"] = Convert.ToInt32(cmbLabourPer.SelectedIndex < 0 ? 0 : cmbLabourPer.SelectedValue);
                        dtRowUdhar["LaborPer"] = cmbLabourPer.Text.Trim();
                        dtRowUdhar["Amount"] = Convert.ToDecimal(txtAmount.Text.Trim() == "" ? "0.00" : txtAmount.Text.Trim());
                        dtRowUdhar["StockValue"] = Convert.ToDecimal(txtStockValue.Text.Trim() == "" ? "0.000" : txtStockValue.Text.Trim());
                        dtRowUdhar["Remarks"] = txtRemark.Text.Trim();
                        dtRowUdhar["BagInfo"] = BagInfo;
                        dtRowUdhar["MulLabourString"] = MulLabourString;
                        dtRowUdhar["Pack"] = Convert.ToDecimal(txtPack.Text.Trim() == "" ? "0" : txtPack.Text.Trim());
                        dtRowUdhar["PackUnitID"] = Convert.ToInt32(cmbPackUnit.SelectedIndex < 0 ? 0 : cmbPackUnit.SelectedValue);
                        dtRowUdhar["QtyPerPack"] = Convert.ToDecimal(txtQtyPerPack.Text.Trim() == "" ? "0" : txtQtyPerPack.Text.Trim());
                        dtRowUdhar["QtyPerPackID"] = Convert.ToInt32(cmbQtyPerPackUnit.SelectedIndex < 0 ? 0 : cmbQtyPerPackUnit.SelectedValue);
                        dtDetailsUdhar.Rows.Add(dtRowUdhar);
                    }
                    // Rebinding the grid to the table makes the added or changed row appear.
                    grdDetailsUdhar.DataSource = dtDetailsUdhar;
                    // The entry fields, the bag-less list and its grid are cleared so the next
                    // line starts empty. On this Udhar path the item stock panel is hidden as
                    // well.
                    cmbItemName.SelectedValue = -1;
                    txtGross.Text = ""; txtBagWt.Text = ""; txtNetWt.Text = ""; txtWeight.Text = "";
                    txtPc.Text = ""; txtQty.Text = ""; txtLabor.Text = ""; txtAmount.Text = "";
                    txtStockValue.Text = ""; txtRemark.Text = "";
                    pnllessBagWt.Visible = false; pnlItemStock.Visible = false;
                    BagInfo = ""; MulLabourString = "";
                    txtPack.Text = "";
                    txtQtyPerPack.Text = "";
                    LessList.Clear();
                    // Rows are removed from the front one at a time until the bag-less grid is
                    // empty.
                    if (grdBagWtLess.Rows.Count > 0)
                        while (grdBagWtLess.Rows.Count > 0)
                        {
                            grdBagWtLess.Rows.RemoveAt(0);
                        }
                    cmbType.Focus();
                }
                else
                {
                    // Jama edit mode overwrites the row at GridDetailsIndexJama in place, keeping
                    // its serial number from GridEditSrNo.
                    if (IsEditDetailsJama == true)
                    {
                        dtDetailsJama.Rows[GridDetailsIndexJama]["SrNo"] = GridEditSrNo;
                        dtDetailsJama.Rows[GridDetailsIndexJama]["TypeID"] = Convert.ToInt32(cmbType.SelectedIndex);
                        dtDetailsJama.Rows[GridDetailsIndexJama]["Type"] = cmbType.Text.Trim();
                        dtDetailsJama.Rows[GridDetailsIndexJama]["KarigarIRDate"] = dtpDateDetails.Value;
                        dtDetailsJama.Rows[GridDetailsIndexJama]["ItemID"] = Convert.ToInt64(cmbItemName.SelectedIndex < 0 ? 0 : cmbItemName.SelectedValue);
                        dtDetailsJama.Rows[GridDetailsIndexJama]["ItemName"] = cmbItemName.Text.Trim();
                        dtDetailsJama.Rows[GridDetailsIndexJama]["Gross"] = Convert.ToDecimal(txtGross.Text.Trim() == "" ? WtDecimal : txtGross.Text.Trim());
                        dtDetailsJama.Rows[GridDetailsIndexJama]["BagWt"] = Convert.ToDecimal(txtBagWt.Text.Trim() == "" ? WtDecimal : txtBagWt.Text.Trim());
                        dtDetailsJama.Rows[GridDetailsIndexJama]["NetWt"] = Convert.ToDecimal(txtNetWt.Text.Trim() == "" ? WtDecimal : txtNetWt.Text.Trim());
                        dtDetailsJama.Rows[GridDetailsIndexJama]["UnitID"] = Convert.ToInt32(cmbUnit.SelectedIndex < 0 ? 0 : cmbUnit.SelectedValue);
                        dtDetailsJama.Rows[GridDetailsIndexJama]["Unit"] = cmbUnit.Text.Trim();
                        dtDetailsJama.Rows[GridDetailsIndexJama]["Pc"] = Convert.ToInt64(txtPc.Text.Trim() == "" ? "0" : txtPc.Text.Trim());
                        dtDetailsJama.Rows[GridDetailsIndexJama]["Weight"] = Convert.ToDecimal(txtWeight.Text.Trim() == "" ? WtDecimal : txtWeight.Text.Trim());
                        dtDetailsJama.Rows[GridDetailsIndexJama]["Qty"] = Convert.ToInt64(txtQty.Text.Trim() == "" ? "0" : txtQty.Text.Trim());
                        dtDetailsJama.Rows[GridDetailsIndexJama]["Labor"] = Convert.ToDecimal(txtLabor.Text.Trim() == "" ? "0.000" : txtLabor.Text.Trim());
                        dtDetailsJama.Rows[GridDetailsIndexJama]["LaborPerID"] = Convert.ToInt32(cmbLabourPer.SelectedIndex < 0 ? 0 : cmbLabourPer.SelectedValue);
                        dtDetailsJama.Rows[GridDetailsIndexJama]["LaborPer"] = cmbLabourPer.Text.Trim();
                        dtDetailsJama.Rows[GridDetailsIndexJama]["Amount"] = Convert.ToDecimal(txtAmount.Text.Trim() == "" ? "0.00" : txtAmount.Text.Trim());
                        dtDetailsJama.Rows[GridDetailsIndexJama]["StockValue"] = Convert.ToDecimal(txtStockValue.Text.Trim() == "" ? "0.000" : txtStockValue.Text.Trim());
                        dtDetailsJama.Rows[GridDetailsIndexJama]["Remarks"] = txtRemark.Text.Trim();
                        dtDetailsJama.Rows[GridDetailsIndexJama]["BagInfo"] = BagInfo;
                        dtDetailsJama.Rows[GridDetailsIndexJama]["MulLabourString"] = MulLabourString;
                        dtDetailsJama.Rows[GridDetailsIndexJama]["Pack"] = Convert.ToDecimal(txtPack.Text.Trim() == "" ? "0" : txtPack.Text.Trim());
                        dtDetailsJama.Rows[GridDetailsIndexJama]["PackUnitID"] = Convert.ToInt32(cmbPackUnit.SelectedIndex < 0 ? 0 : cmbPackUnit.SelectedValue);
                        dtDetailsJama.Rows[GridDetailsIndexJama]["QtyPerPack"] = Convert.ToDecimal(txtQtyPerPack.Text.Trim() == "" ? "0" : txtQtyPerPack.Text.Trim());
                        dtDetailsJama.Rows[GridDetailsIndexJama]["QtyPerPackID"] = Convert.ToInt32(cmbQtyPerPackUnit.SelectedIndex < 0 ? 0 : cmbQtyPerPackUnit.SelectedValue);
                        IsEditDetailsJama = false;
                        GridEditSrNo = 0;
                    }
                    else
                    {
                        DataRow dtRowJama = dtDetailsJama.NewRow();
                        // Jama serial numbers continue after the Udhar lines. With 3 Udhar rows
                        // and 2 Jama rows the new row gets 6, which matches the numbering
                        // CalculateTotal applies.
                        dtRowJama["SrNo"] = (dtDetailsUdhar.Rows.Count + dtDetailsJama.Rows.Count) + 1;
                        dtRowJama["TypeID"] = Convert.ToInt32(cmbType.SelectedIndex);
                        dtRowJama["Type"] = cmbType.Text.Trim();
                        dtRowJama["KarigarIRDate"] = dtpDateDetails.Value;
                        dtRowJama["ItemID"] = Convert.ToInt64(cmbItemName.SelectedIndex < 0 ? 0 : cmbItemName.SelectedValue);
                        dtRowJama["ItemName"] = cmbItemName.Text.Trim();
                        dtRowJama["Gross"] = Convert.ToDecimal(txtGross.Text.Trim() == "" ? WtDecimal : txtGross.Text.Trim());
                        dtRowJama["BagWt"] = Convert.ToDecimal(txtBagWt.Text.Trim() == "" ? WtDecimal : txtBagWt.Text.Trim());
                        dtRowJama["NetWt"] = Convert.ToDecimal(txtNetWt.Text.Trim() == "" ? WtDecimal : txtNetWt.Text.Trim());
                        dtRowJama["UnitID"] = Convert.ToInt32(cmbUnit.SelectedIndex < 0 ? 0 : cmbUnit.SelectedValue);
                        dtRowJama["Unit"] = cmbUnit.Text.Trim();
                        dtRowJama["Pc"] = Convert.ToInt64(txtPc.Text.Trim() == "" ? "0" : txtPc.Text.Trim());
                        dtRowJama["Weight"] = Convert.ToDecimal(txtWeight.Text.Trim() == "" ? WtDecimal : txtWeight.Text.Trim());
                        dtRowJama["Qty"] = Convert.ToInt64(txtQty.Text.Trim() == "" ? "0" : txtQty.Text.Trim());
                        dtRowJama["Labor"] = Convert.ToDecimal(txtLabor.Text.Trim() == "" ? "0.000" : txtLabor.Text.Trim());
                        dtRowJama["LaborPerID"] = Convert.ToInt32(cmbLabourPer.SelectedIndex < 0 ? 0 : cmbLabourPer.SelectedValue);
                        dtRowJama["LaborPer"] = cmbLabourPer.Text.Trim();
                        dtRowJama["Amount"] = Convert.ToDecimal(txtAmount.Text.Trim() == "" ? "0.00" : txtAmount.Text.Trim());
                        dtRowJama["StockValue"] = Convert.ToDecimal(txtStockValue.Text.Trim() == "" ? "0.000" : txtStockValue.Text.Trim());
                        dtRowJama["Remarks"] = txtRemark.Text.Trim();
                        dtRowJama["BagInfo"] = BagInfo;
                        dtRowJama["MulLabourString"] = MulLabourString;
                        dtRowJama["Pack"] = Convert.ToDecimal(txtPack.Text.Trim() == "" ? "0" : txtPack.Text.Trim());
                        dtRowJama["PackUnitID"] = Convert.ToInt32(cmbPackUnit.SelectedIndex < 0 ? 0 : cmbPackUnit.SelectedValue);
                        dtRowJama["QtyPerPack"] = Convert.ToDecimal(txtQtyPerPack.Text.Trim() == "" ? "0" : txtQtyPerPack.Text.Trim());
                        dtRowJama["QtyPerPackID"] = Convert.ToInt32(cmbQtyPerPackUnit.SelectedIndex < 0 ? 0 : cmbQtyPerPackUnit.SelectedValue);
                        dtDetailsJama.Rows.Add(dtRowJama);
                    }
                    grdDetailsJama.DataSource = dtDetailsJama;
                    cmbItemName.SelectedValue = -1;
                    txtGross.Text = ""; txtBagWt.Text = ""; txtNetWt.Text = ""; txtWeight.Text = "";
                    txtPc.Text = ""; txtQty.Text = ""; txtLabor.Text = ""; txtAmount.Text = "";
                    txtStockValue.Text = ""; txtRemark.Text = "";
                    // Unlike the Udhar path, this one leaves the item stock panel's visibility
                    // unchanged.
                    pnllessBagWt.Visible = false;
                    BagInfo = ""; MulLabourString = "";
                    txtPack.Text = "";
                    txtQtyPerPack.Text = "";
                    LessList.Clear();
                    if (grdBagWtLess.Rows.Count > 0)
                        while (grdBagWtLess.Rows.Count > 0)
                        {
                            grdBagWtLess.Rows.RemoveAt(0);
                        }
                    cmbType.Focus();
                }
                // Both edit flags are cleared whichever table was touched, so an edit started in
                // the other grid does not carry over to the next click.
                IsEditDetailsUdhar = false;
                IsEditDetailsJama = false;
                // Totals, differences and closing figures are recomputed after every accepted add
                // or edit.
                CalculateTotal();

                // ItemID is reset to 0 after each accepted line.
                ItemID = 0;
            }
            // This runs even when validation fails. It scrolls the Jama grid so that its last rows
            // are in view.
            DisplayLastRow(grdDetailsJama);
        }

        /// <summary>
        /// Recomputes every total from the grids. The displayed totals, ProcessCostAmount, the Diff
        /// fields and FirstDate are reset first, so repeated calls never accumulate. Any exception
        /// is passed on to the caller.
        /// </summary>
        private void CalculateTotal()
        {
            try
            {
                txtTotalUdharGross.Text = ""; txtTotalUdharNet.Text = ""; txtTotalUdharQty.Text = ""; txtTotalUdharAmount.Text = "";
                txtTotalJamaGross.Text = ""; txtTotalJamaNet.Text = ""; txtTotalJamaQty.Text = ""; txtTotalJamaAmount.Text = "";
                txtDiffGross.Text = ""; txtDiffNet.Text = ""; txtDiffQty.Text = ""; txtDiffAmount.Text = "";
                decimal decTotalUdharGross = 0;
                decimal decTotalUdharNet = 0;
                Int64 intTotalUdharQty = 0;
                decimal decTotalUdharAmount = 0;
                decimal decTotalJamaGross = 0;
                decimal decTotalJamaNet = 0;
                Int64 intTotalJamaQty = 0;
                decimal decTotalJamaAmount = 0;
                // ProcessCostAmount adds up the stock value and amount of each Udhar line. Jama
                // lines of type 2 or 3 subtract their stock value, and Jama lines of type 0 add
                // their amount.
                ProcessCostAmount = 0;
                DiffGross = 0;
                DiffNet = 0;
                DiffQty = 0;
                DiffAmount = 0;
                // FirstDate starts as null, so the first row of either grid sets both ends of the
                // date range.
                FirstDate = null;

                //U - Udhar | J - Jama
                //Gross - Gross | Net - NetWt | Qty - Qty | Amount - Amount
                for (int i = 0; i <= grdDetailsUdhar.Rows.Count - 1; i++)
                {
                    // Grid row i and table row i are treated as the same line, so the grid must
                    // show the table's rows in their stored order. Rows are renumbered 1 to n,
                    // which closes any gaps in SrNo.
                    grdDetailsUdhar.Rows[i].Selected = false;
                    dtDetailsUdhar.Rows[i]["SrNo"] = i + 1;

                    decTotalUdharGross += Convert.ToDecimal(grdDetailsUdhar.Rows[i].Cells["gcGrossU"].Value);
                    decTotalUdharNet += Convert.ToDecimal(grdDetailsUdhar.Rows[i].Cells["gcNetWtU"].Value);
                    intTotalUdharQty += Convert.ToInt64(grdDetailsUdhar.Rows[i].Cells["gcQtyU"].Value);
                    decTotalUdharAmount += Convert.ToDecimal(grdDetailsUdhar.Rows[i].Cells["gcAmountU"].Value);

                    // FirstDate and LastDate track the earliest and latest line date across both
                    // grids. The Jama loop below widens the range started here.
                    if (FirstDate == null)
                    {
                        FirstDate = Convert.ToDateTime(grdDetailsUdhar.Rows[i].Cells["gcKarigarIRDateU"].Value);
                        LastDate = Convert.ToDateTime(grdDetailsUdhar.Rows[i].Cells["gcKarigarIRDateU"].Value);
                    }
                    if (Convert.ToDateTime(grdDetailsUdhar.Rows[i].Cells["gcKarigarIRDateU"].Value) > LastDate)
                    {
                        LastDate = Convert.ToDateTime(grdDetailsUdhar.Rows[i].Cells["gcKarigarIRDateU"].Value);
                    }
                    if (Convert.ToDateTime(grdDetailsUdhar.Rows[i].Cells["gcKarigarIRDateU"].Value) < FirstDate)
                    {
                        FirstDate = Convert.ToDateTime(grdDetailsUdhar.Rows[i].Cells["gcKarigarIRDateU"].Value);
                    }
                    // Each row makes its own lookup of its item to read StockTypeID. An item with
                    // no details row makes Rows[0] throw, which aborts the whole calculation.
                    Int32 intItemStock = Convert.ToInt32(GM.GetItemDetailsByItemID
                        (Convert.ToInt64(grdDetailsUdhar.Rows[i].Cells["gcItemIDU"].Value)).Rows[0]["StockTypeID"]);
                    // Stock type 1 values the line by net weight, and any other type by quantity.
                    // Example: net 10, stock value 50 and amount 100 add 10 × 50 + 100 = 600.
                    if (intItemStock == 1)
                    {
                        ProcessCostAmount += Convert.ToDecimal(grdDetailsUdhar.Rows[i].Cells["gcNetWtU"].Value) * Convert.ToDecimal(grdDetailsUdhar.Rows[i].Cells["gcStockValueU"].Value);
                    }
                    else
                    {
                        ProcessCostAmount += Convert.ToDecimal(grdDetailsUdhar.Rows[i].Cells["gcQtyU"].Value) * Convert.ToDecimal(grdDetailsUdhar.Rows[i].Cells["gcStockValueU"].Value);
                    }
                    // The line amount is added for every Udhar row, whatever its stock type.
                    ProcessCostAmount += Convert.ToDecimal(grdDetailsUdhar.Rows[i].Cells["gcAmountU"].Value);
                }
                // Rebinding and refreshing make the renumbered SrNo values visible.
                grdDetailsUdhar.DataSource = dtDetailsUdhar;
                grdDetailsUdhar.Refresh();
                txtTotalUdharGross.Text = decTotalUdharGross.ToString(WtDecimal);
                txtTotalUdharNet.Text = decTotalUdharNet.ToString(WtDecimal);
                txtTotalUdharQty.Text = intTotalUdharQty.ToString("0");
                // The amount total is formatted with GV.AmountDigit, while the quantity totals use
                // whole numbers.
                txtTotalUdharAmount.Text = decTotalUdharAmount.ToString(GV.AmountDigit);

                for (int i = 0; i <= grdDetailsJama.Rows.Count - 1; i++)
                {
                    Int32 intJamaType = Convert.ToInt32(grdDetailsJama.Rows[i].Cells["gcTypeIDJ"].Value);
                    grdDetailsJama.Rows[i].Selected = false;
                    // Jama serial numbers follow the Udhar ones: with 3 Udhar rows the first Jama
                    // row becomes 4.
                    dtDetailsJama.Rows[i]["SrNo"] = dtDetailsUdhar.Rows.Count + (i + 1);

                    decTotalJamaGross += Convert.ToDecimal(grdDetailsJama.Rows[i].Cells["gcGrossJ"].Value);
                    decTotalJamaNet += Convert.ToDecimal(grdDetailsJama.Rows[i].Cells["gcNetWtJ"].Value);
                    intTotalJamaQty += Convert.ToInt64(grdDetailsJama.Rows[i].Cells["gcQtyJ"].Value);
                    decTotalJamaAmount += Convert.ToDecimal(grdDetailsJama.Rows[i].Cells["gcAmountJ"].Value);

                    if (FirstDate == null)
                    {
                        FirstDate = Convert.ToDateTime(grdDetailsJama.Rows[i].Cells["gcKarigarIRDateJ"].Value);
                        LastDate = Convert.ToDateTime(grdDetailsJama.Rows[i].Cells["gcKarigarIRDateJ"].Value);
                    }
                    if (Convert.ToDateTime(grdDetailsJama.Rows[i].Cells["gcKarigarIRDateJ"].Value) > LastDate)
                    {
                        LastDate = Convert.ToDateTime(grdDetailsJama.Rows[i].Cells["gcKarigarIRDateJ"].Value);
                    }

                    if (Convert.ToDateTime(grdDetailsJama.Rows[i].Cells["gcKarigarIRDateJ"].Value) < FirstDate)
                    {
                        FirstDate = Convert.ToDateTime(grdDetailsJama.Rows[i].Cells["gcKarigarIRDateJ"].Value);
                    }
                    // Types 2 and 3 take their stock value back out of ProcessCostAmount, type 0
                    // adds its amount, and any other type changes only the Jama totals.
                    if (intJamaType == 3 || intJamaType == 2)
                    {
                        Int32 intItemStock = Convert.ToInt32(GM.GetItemDetailsByItemID(Convert.ToInt64(grdDetailsJama.Rows[i].Cells["gcItemIDJ"].Value)).Rows[0]["StockTypeID"]);
                        if (intItemStock == 1)
                        {
                            ProcessCostAmount -= Convert.ToDecimal(grdDetailsJama.Rows[i].Cells["gcNetWtJ"].Value) * Convert.ToDecimal(grdDetailsJama.Rows[i].Cells["gcStockValueJ"].Value);
                        }
                        else
                        {
                            ProcessCostAmount -= Convert.ToDecimal(grdDetailsJama.Rows[i].Cells["gcQtyJ"].Value) * Convert.ToDecimal(grdDetailsJama.Rows[i].Cells["gcStockValueJ"].Value);
                        }
                    }
                    else if (intJamaType == 0)
                    {
                        ProcessCostAmount += Convert.ToDecimal(grdDetailsJama.Rows[i].Cells["gcAmountJ"].Value);
                    }
                }
                grdDetailsJama.DataSource = dtDetailsJama;
                grdDetailsJama.Refresh();
                txtTotalJamaGross.Text = decTotalJamaGross.ToString(WtDecimal);
                txtTotalJamaNet.Text = decTotalJamaNet.ToString(WtDecimal);
                txtTotalJamaQty.Text = intTotalJamaQty.ToString("0");
                txtTotalJamaAmount.Text = decTotalJamaAmount.ToString(GV.AmountDigit);

                DiffGross = decTotalUdharGross - decTotalJamaGross;
                // Kasar net and quantity count with the Jama side, so each difference is Udhar
                // less Jama less kasar. Example: Udhar net 100, Jama net 95 and kasar 2 give
                // DiffNet 3. Empty kasar boxes count as zero, and text that is not a number
                // throws.
                DiffNet = decTotalUdharNet - (decTotalJamaNet + Convert.ToDecimal(txtKasarNet.Text.Trim() == "" ? "0" : txtKasarNet.Text.Trim()));
                DiffQty = intTotalUdharQty - (intTotalJamaQty + Convert.ToInt64(txtKasarQty.Text.Trim() == "" ? "0" : txtKasarQty.Text.Trim()));
                // Kasar amount is added rather than subtracted: Udhar 500, Jama 300 and kasar 20
                // give DiffAmount 220.
                DiffAmount = decTotalUdharAmount - decTotalJamaAmount + Convert.ToDecimal(txtKasarAmount.Text.Trim() == "" ? "0" : txtKasarAmount.Text.Trim());

                txtDiffGross.Text = DiffGross.ToString(WtDecimal);
                txtDiffNet.Text = DiffNet.ToString(WtDecimal);
                txtDiffQty.Text = DiffQty.ToString("0");
                txtDiffAmount.Text = DiffAmount.ToString(GV.AmountDigit);

                // Closing balances move opposite to the differences: opening cash 1000 with
                // DiffAmount 220 closes at 780. The bank balance carries over unchanged, and the
                // gross closing is moved by DiffNet, not DiffGross.
                ClosingCash = OpeningCash + (DiffAmount * -1);
                ClosingBank = OpeningBank;
                ClosingAmount = OpeningAmount + (DiffAmount * -1);
                ClosingGross = OpeningGross + (DiffNet * -1);
                ClosingQty = OpeningQty + (DiffQty * -1);
                // CalculateClosing is called only after every closing field above has been set.
                CalculateClosing();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
