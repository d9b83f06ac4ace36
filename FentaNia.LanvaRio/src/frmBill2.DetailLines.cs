/*
 * Manages the line items of a bill. The entry controls are read by btnAdd_Click, which first has
 * ValidateDetails check them, then either writes them back into the dtDetails row picked earlier
 * (IsEditDetails and GridDetailsIndex) or merges or appends a row. After each change
 * CalculateTotal recomputes the totals and the next barcode and item-wise serials. Double-clicking
 * grdDetails deletes a line (with its barcodes for some sale and transfer types), opens the
 * barcode panel, or loads the line back into the entry controls for editing. Double-clicking
 * grdSearch prints, deletes or opens a saved bill. The handlers share dtDetails, dtBarcodes,
 * dtUpdateRate, ID and the OldBox/NewBox pair.
 */
using FentaNia.BLL;
using FentaNiaLib.Utilities;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace FentaNia.LanvaRio
{
    public partial class frmBill2 : Form
    {
        /// <summary>
        /// Saves the entry controls as a detail line, then clears them for the next one. Whether or
        /// not validation passes, the grid still scrolls to its last row, totals are recomputed and
        /// the rate-update grid is refreshed.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Runs before validation and before any column is written, so txtAmount holds the
            // amount for the current quantity, rate and unit.
            CalculateAmount();
            if (ValidateDetails())
            {
                // Edit mode: a double-click on grdDetails set IsEditDetails and GridDetailsIndex.
                // The edited values overwrite that row in place and its position is kept.
                if (IsEditDetails)
                {
                    long ItemNameID = Convert.ToInt64(cmbItemName.SelectedIndex < 0 ? 0 : cmbItemName.SelectedValue);
                    dtDetails.Rows[GridDetailsIndex]["SrNo"] = GridDetailsIndex + 1;
                    // With item-wise barcodes a line carries no packing, so PackingID 0 and an
                    // empty PackingNo are stored. Otherwise the barcode chosen in cmbBarcode is
                    // kept.
                    if (GV.IsItemWiseBarcode)
                    {
                        dtDetails.Rows[GridDetailsIndex]["PackingID"] = 0;
                        dtDetails.Rows[GridDetailsIndex]["PackingNo"] = "";
                    }
                    else
                    {
                        dtDetails.Rows[GridDetailsIndex]["PackingID"] = PackingID;
                        dtDetails.Rows[GridDetailsIndex]["PackingNo"] = cmbBarcode.Text.Trim();
                    }
                    dtDetails.Rows[GridDetailsIndex]["OrderID"] = Convert.ToInt64(cmbOrderNo.SelectedIndex < 0 ? 0 : cmbOrderNo.SelectedValue);
                    dtDetails.Rows[GridDetailsIndex]["ItemNameID"] = ItemNameID;
                    dtDetails.Rows[GridDetailsIndex]["ItemName"] = cmbItemName.Text.Trim();
                    dtDetails.Rows[GridDetailsIndex]["Mark"] = cmbCategory.Text.Trim();
                    dtDetails.Rows[GridDetailsIndex]["Qty"] = Convert.ToDecimal((txtQtyPerPkt.Text.Trim() == "") ? "0" : txtQtyPerPkt.Text.Trim());
                    dtDetails.Rows[GridDetailsIndex]["MUID"] = Convert.ToInt32(cmbQtyUnit.SelectedIndex < 0 ? 0 : cmbQtyUnit.SelectedValue);
                    dtDetails.Rows[GridDetailsIndex]["Unit"] = cmbQtyUnit.Text.Trim();
                    dtDetails.Rows[GridDetailsIndex]["Labor"] = Convert.ToDecimal((txtRate.Text.Trim() == "") ? "0.00" : txtRate.Text.Trim());
                    dtDetails.Rows[GridDetailsIndex]["PerID"] = Convert.ToInt32(cmbRateUnit.SelectedIndex < 0 ? 0 : cmbRateUnit.SelectedValue);
                    dtDetails.Rows[GridDetailsIndex]["Per"] = cmbRateUnit.Text.Trim();
                    dtDetails.Rows[GridDetailsIndex]["StockValue"] = StockValue;
                    dtDetails.Rows[GridDetailsIndex]["Amount"] = Convert.ToDecimal((txtAmount.Text.Trim() == "") ? "0.00" : txtAmount.Text.Trim());
                    dtDetails.Rows[GridDetailsIndex]["Narration"] = txtNarration.Text.Trim();
                    dtDetails.Rows[GridDetailsIndex]["Box"] = Convert.ToDecimal((txtPacket.Text.Trim() == "") ? "0" : txtPacket.Text.Trim());
                    // IsEdit false means the row was added in this session, so NewBox is the full
                    // box count. For a row loaded from a saved bill, NewBox holds only the added
                    // boxes: OldBox 5 and 8 entered give 3.
                    if (!Convert.ToBoolean(dtDetails.Rows[GridDetailsIndex]["IsEdit"]))
                    {
                        dtDetails.Rows[GridDetailsIndex]["NewBox"] = Convert.ToDecimal((txtPacket.Text.Trim() == "") ? "0" : txtPacket.Text.Trim());
                    }
                    else
                    {
                        NewBox = Convert.ToInt64((txtPacket.Text.Trim() == "") ? "0" : txtPacket.Text.Trim());
                        dtDetails.Rows[GridDetailsIndex]["NewBox"] = NewBox - OldBox;
                    }
                    dtDetails.Rows[GridDetailsIndex]["TotalQty"] = Convert.ToDecimal((txtQty.Text.Trim() == "") ? "0" : txtQty.Text.Trim());
                    dtDetails.Rows[GridDetailsIndex]["SaleRate"] = Convert.ToDecimal((txtSaleRate.Text.Trim() == "") ? "0" : txtSaleRate.Text.Trim());
                    // For sales (25, 45) without item-wise barcodes, the user may copy the new
                    // rate to every line of the same item. Each such line gets the rate and has
                    // its Amount recomputed from its own TotalQty, formatted to two decimals.
                    if (BillType == 25 || BillType == 45)
                    {
                        if (!GV.IsItemWiseBarcode)
                        {
                            if (MessageBox.Show("Do you want update same rate in all " + cmbItemName.Text.Trim() + "?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                for (int i = 0; i < dtDetails.Rows.Count; i++)
                                {
                                    if (Convert.ToInt64(dtDetails.Rows[i]["ItemNameID"].ToString()) == ItemNameID)
                                    {
                                        dtDetails.Rows[i]["Labor"] = Convert.ToDecimal((txtRate.Text.Trim() == "") ? "0.00" : txtRate.Text.Trim());
                                        decimal Rate = Convert.ToDecimal((dtDetails.Rows[i]["Labor"].ToString() == "") ? "0.00" : dtDetails.Rows[i]["Labor"].ToString());
                                        decimal Qty = Convert.ToDecimal((dtDetails.Rows[i]["TotalQty"].ToString() == "") ? "0.00" : dtDetails.Rows[i]["TotalQty"].ToString());
                                        dtDetails.Rows[i]["Amount"] = new CommonFunctions().CalculateAmount(Qty, Rate, GV.RoundOffBase, 0, 0).ToString("0.00");
                                    }
                                }
                            }
                        }
                    }
                    // Leaves edit mode, so the next Add appends instead of overwriting
                    // GridDetailsIndex.
                    IsEditDetails = false;
                }
                else
                {
                    // ValidateDetails has already rejected a negative SelectedIndex, so
                    // SelectedValue can be converted directly here.
                    long ItemNameID = Convert.ToInt64(cmbItemName.SelectedValue);
                    decimal Rate = Convert.ToDecimal((txtRate.Text.Trim() == "") ? "0" : txtRate.Text.Trim());
                    // Parsed with Convert.ToInt64, so txtQtyPerPkt must hold a whole number.
                    // txtQty_Leave formats it with no decimals.
                    long QtyPerPkt = Convert.ToInt64((txtQtyPerPkt.Text.Trim() == "") ? "0" : txtQtyPerPkt.Text.Trim());
                    string Narration = txtNarration.Text.Trim();
                    bool IsDataExists = false;
                    // With item-wise barcodes, a new entry is merged into an existing line when
                    // item, quantity per packet, rate and narration all match. Its TotalQty and
                    // Box are added to that line, and the Amount is recomputed using the rate
                    // divided by GV.AmountDivideBy. Grid row i is matched to dtDetails row i, so
                    // the grid must show dtDetails rows in their table order.
                    if (GV.IsItemWiseBarcode)
                    {
                        for (int i = 0; i < grdDetails.Rows.Count; i++)
                        {
                            if (ItemNameID == Convert.ToInt64(grdDetails.Rows[i].Cells["gcItemNameID"].Value) && QtyPerPkt == Convert.ToInt64(grdDetails.Rows[i].Cells["gcQty"].Value) && Rate == Convert.ToDecimal(grdDetails.Rows[i].Cells["gcLabor"].Value) && Narration == Convert.ToString(grdDetails.Rows[i].Cells["gcNarration"].Value))
                            {
                                dtDetails.Rows[i]["TotalQty"] = Convert.ToDecimal(dtDetails.Rows[i]["TotalQty"]) + Convert.ToDecimal((txtQty.Text.Trim() == "") ? "0" : txtQty.Text.Trim());
                                dtDetails.Rows[i]["Box"] = Convert.ToDecimal(dtDetails.Rows[i]["Box"]) + Convert.ToDecimal((txtPacket.Text.Trim() == "") ? "0" : txtPacket.Text.Trim());
                                decimal LaborRate = Convert.ToDecimal(dtDetails.Rows[i]["Labor"]) / GV.AmountDivideBy;
                                dtDetails.Rows[i]["Amount"] = new CommonFunctions().CalculateAmount(Convert.ToDecimal(dtDetails.Rows[i]["TotalQty"]), LaborRate, GV.RoundOffBase, 0, 0).ToString("0.00");
                                IsDataExists = true;
                            }
                        }
                    }
                    // No matching line, or merging not in use, so a new row is appended.
                    if (!IsDataExists)
                    {
                        DataRow dtRow = dtDetails.NewRow();
                        // SrNo and SrNoItemWise take the next position. SrNoBarcode comes from the
                        // counter that CalculateTotal keeps one above the highest barcode serial
                        // in the grid.
                        dtRow["SrNo"] = dtDetails.Rows.Count + 1;
                        dtRow["SrNoBarcode"] = SrNoBarcode;
                        dtRow["SrNoItemWise"] = dtDetails.Rows.Count + 1;
                        if (GV.IsItemWiseBarcode)
                        {
                            dtRow["PackingID"] = 0;
                            dtRow["PackingNo"] = "";
                        }
                        else
                        {
                            dtRow["PackingID"] = PackingID;
                            dtRow["PackingNo"] = cmbBarcode.Text.Trim();
                        }
                        dtRow["OrderID"] = Convert.ToInt64(cmbOrderNo.SelectedIndex < 0 ? 0 : cmbOrderNo.SelectedValue);
                        dtRow["ItemNameID"] = Convert.ToInt64(cmbItemName.SelectedIndex < 0 ? 0 : cmbItemName.SelectedValue);
                        dtRow["ItemName"] = cmbItemName.Text.Trim();
                        dtRow["Mark"] = cmbCategory.Text.Trim();
                        dtRow["Box"] = Convert.ToDecimal((txtPacket.Text.Trim() == "") ? "0" : txtPacket.Text.Trim());
                        dtRow["NewBox"] = Convert.ToDecimal((txtPacket.Text.Trim() == "") ? "0" : txtPacket.Text.Trim());
                        // IsEdit 0 marks a row not yet saved, so a later edit stores its full box
                        // count in NewBox instead of a difference.
                        dtRow["IsEdit"] = 0;
                        dtRow["Qty"] = Convert.ToDecimal((txtQtyPerPkt.Text.Trim() == "") ? "0" : txtQtyPerPkt.Text.Trim());
                        dtRow["MUID"] = Convert.ToInt32(cmbQtyUnit.SelectedIndex < 0 ? 0 : cmbQtyUnit.SelectedValue);
                        dtRow["Unit"] = cmbQtyUnit.Text.Trim();
                        dtRow["TotalQty"] = Convert.ToDecimal((txtQty.Text.Trim() == "") ? "0" : txtQty.Text.Trim());
                        dtRow["Labor"] = Convert.ToDecimal((txtRate.Text.Trim() == "") ? "0.00" : txtRate.Text.Trim());
                        dtRow["PerID"] = Convert.ToInt32(cmbRateUnit.SelectedIndex < 0 ? 0 : cmbRateUnit.SelectedValue);
                        dtRow["Per"] = cmbRateUnit.Text.Trim();
                        dtRow["StockValue"] = StockValue;
                        dtRow["Amount"] = Convert.ToDecimal((txtAmount.Text.Trim() == "") ? "0" : txtAmount.Text.Trim());
                        dtRow["SaleRate"] = Convert.ToDecimal((txtSaleRate.Text.Trim() == "") ? "0" : txtSaleRate.Text.Trim());
                        dtRow["Narration"] = txtNarration.Text.Trim();
                        dtDetails.Rows.Add(dtRow);
                    }
                }
                // Clears the barcode serial that the edit double-click stored for this line.
                SrNoBarcodeEdit = 0;
                grdDetails.DataSource = dtDetails;
                // Re-enables the controls that a purchase-line edit or a sales-line edit may have
                // disabled or made read-only.
                cmbBarcode.Enabled = true;
                cmbItemName.Enabled = true;
                btnAddItem.Enabled = true;
                cmbCategory.Enabled = true;
                txtQtyPerPkt.Enabled = true;
                cmbQtyUnit.Enabled = true;
                cmbRateUnit.Enabled = true;
                txtRate.Enabled = true;
                txtSaleRate.Enabled = true;
                txtNarration.Enabled = true;
                txtPacket.Enabled = true;
                txtPacket.ReadOnly = false;
                // Setting SelectedValue to -1 clears the item selection so the next line starts
                // empty.
                cmbItemName.SelectedValue = -1;
                txtPacket.Text = "";
                txtQtyPerPkt.Text = "";
                txtQty.Text = "";
                txtRate.Text = "";
                txtAmount.Text = "";
                txtSaleRate.Text = "";
                txtNarration.Text = "";
                lblAmtInWord.Text = "";
                pnlItemStock.Visible = false;
                PackingID = 0;
                // Focus goes to the barcode box when barcode entry is visible and switched on,
                // otherwise to the category box.
                if (cmbBarcode.Visible)
                {
                    if (chkIsBarcode.Checked)
                    {
                        cmbBarcode.Text = "";
                        cmbBarcode.Focus();
                    }
                    else
                    {
                        cmbCategory.Focus();
                    }
                }
                else
                {
                    cmbCategory.Focus();
                }
                // Clears the old and new box counts and the old-row flag, so the next line's
                // validation does not compare against this one.
                NewBox = 0;
                OldBox = 0;
                IsEditOld = false;
            }
            DisplayLastRow(grdDetails);
            CalculateTotal();
            if (grdUpdateRate.Visible)
            {
                FilldtUpdateRate();
            }
        }

        /// <summary>
        /// Checks the entry controls in order and stops at the first failure, showing a message and
        /// usually moving focus to the field at fault. Returns true only when every check passes.
        /// </summary>
        private bool ValidateDetails()
        {
            // Looks up the selected customer's credit limit in the first table of GV.dsInitial,
            // filtered by Custid. If no row matches, creditLimit stays 0 and the credit check
            // below is skipped.
            int id = Convert.ToInt32(cmbName.SelectedValue);
            DataTable dtFilterCustomer = GV.dsInitial.Tables[0];
            DataView myDataView = new DataView(dtFilterCustomer);
            myDataView.RowFilter = "(Custid=" + id + ")";
            dtFilterCustomer = myDataView.ToTable();
            decimal creditLimit = 0;
            if (dtFilterCustomer.Rows.Count > 0)
            {
                creditLimit = Convert.ToDecimal(dtFilterCustomer.Rows[0]["CreditLimit"]);
            }
            if (cmbName.SelectedIndex < 0)
            {
                MessageBox.Show(PleaseSelectNameFromList, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cmbName.Focus();
                return false;
            }
            if (cmbItemName.SelectedIndex < 0)
            {
                MessageBox.Show(PleaseSelectItemNameFromList, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cmbItemName.Focus();
                return false;
            }
            // Rejects the line only when both the packet count and the quantity per packet are
            // blank or zero. Either one alone is enough.
            if (Convert.ToDecimal((txtPacket.Text.Trim() == "") ? "0" : txtPacket.Text.Trim()) == 0)
            {
                if (Convert.ToDecimal((txtQtyPerPkt.Text.Trim() == "") ? "0" : txtQtyPerPkt.Text.Trim()) == 0)
                {
                    MessageBox.Show("Please Enter " + lblPacket.Text + " Or " + lblQtyPerPkt.Text, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    txtPacket.Focus();
                    return false;
                }
            }
            // Both units are required only for raw-material bills.
            if (cmbQtyUnit.SelectedIndex < 0 && IsRawMaterial)
            {
                MessageBox.Show(PleaseSelectUnitFromList, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cmbQtyUnit.Focus();
                return false;
            }
            if (cmbRateUnit.SelectedIndex < 0 && IsRawMaterial)
            {
                MessageBox.Show(PleaseSelectUnitFromList, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cmbRateUnit.Focus();
                return false;
            }
            // When editing a saved purchase line (BillType 21, no item-wise barcodes), boxes may
            // only be added. Entering fewer than OldBox is refused, which keeps NewBox in
            // btnAdd_Click from going negative.
            if (Convert.ToInt64((txtPacket.Text.Trim() == "") ? "0" : txtPacket.Text.Trim()) < OldBox && IsEditOld && BillType == 21 && !GV.IsItemWiseBarcode)
            {
                MessageBox.Show("Please Enter Box Qty More Then Current Old Qty", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            // For sales (25) with a non-zero limit, a RunningCashCL above the limit asks for
            // confirmation. With a limit of 50000 and RunningCashCL of 62000, the prompt appears
            // and answering No stops the line.
            if (creditLimit != 0 && creditLimit < RunningCashCL && BillType == 25 && MessageBox.Show("Credit limit is over.Are you sure you want to continue?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                txtAmount.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Recomputes the displayed totals and serial counters from the grid, then the final bill
        /// total. Rows are read from grdDetails cells but SrNo is written into dtDetails by the
        /// same index, so the grid is expected to list dtDetails rows in order.
        /// </summary>
        private void CalculateTotal()
        {
            try
            {
                // The counters start at 1 and 0 and are raised to the highest serial found. For
                // barcode serials 1, 3 and 2, SrNoBarcode becomes 3 and then 4 after the
                // increment, ready for the next new line.
                SrNoBarcode = 1;
                SrNoItemWise = 0;
                txtTotalAmt.Text = "";
                txtTotalPacket.Text = "";
                txtTotalQty.Text = "";
                decimal Box = 0;
                decimal Qty = 0;
                decimal Amount = 0;
                for (int i = 0; i <= grdDetails.Rows.Count - 1; i++)
                {
                    // Renumbers SrNo from 1 on every pass, so deleting a line closes the gap.
                    dtDetails.Rows[i]["SrNo"] = i + 1;
                    Amount += Convert.ToDecimal(grdDetails.Rows[i].Cells["gcAmount"].Value);
                    Box += Convert.ToDecimal(grdDetails.Rows[i].Cells["gcPacket"].Value);
                    Qty += Convert.ToDecimal(grdDetails.Rows[i].Cells["gcTotalQty"].Value);
                    grdDetails.Rows[i].Selected = false;
                    if (Convert.ToInt32(grdDetails.Rows[i].Cells["gcSrNoBarcode"].Value) > SrNoBarcode)
                    {
                        SrNoBarcode = Convert.ToInt32(grdDetails.Rows[i].Cells["gcSrNoBarcode"].Value);
                    }
                    if (Convert.ToInt32(grdDetails.Rows[i].Cells["gcSrNoItemWise"].Value) > SrNoItemWise)
                    {
                        SrNoItemWise = Convert.ToInt32(grdDetails.Rows[i].Cells["gcSrNoItemWise"].Value);
                    }
                }
                SrNoBarcode++;
                SrNoItemWise++;
                grdDetails.DataSource = dtDetails;
                txtTotalAmt.Text = Amount.ToString("0.00");
                txtTotalPacket.Text = Box.ToString("0");
                txtTotalQty.Text = Qty.ToString("0");
                // The final total depends on txtTotalAmt, so it runs after the sums are written.
                CalculateFinalTotal(true);
                cmbAccountType.Enabled = true;
                if (dtDetails.Rows.Count > 0)
                {
                    grdDetails.Rows[grdDetails.Rows.Count - 1].Selected = true;
                }
                // Drops rate-update rows whose item no longer appears in any detail line. After
                // RemoveAt, j is moved back so the row that shifted into position j is checked
                // too.
                for (int j = 0; j <= dtUpdateRate.Rows.Count - 1; j++)
                {
                    long ItemID = Convert.ToInt64(dtUpdateRate.Rows[j]["ItemID"]);
                    DataRow[] dr = dtDetails.Select("ItemNameID = '" + ItemID + "'");
                    if (dr.Length == 0)
                    {
                        dtUpdateRate.Rows.RemoveAt(j);
                        j--;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Handles double-clicks on grdDetails in three ways, picked by column: delete, open the
        /// barcode panel, or load the row for editing.
        /// </summary>
        private void grdDetails_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                if (grdDetails.Columns[e.ColumnIndex].Name == "gcDelete")
                {
                    bool IsBarcodeDetail = false;
                    // For sale and transfer types 25, 45 and 23 without item-wise barcodes,
                    // deleting a line also removes every barcode row with the same ItemNameID and
                    // MUID, after a confirmation. Answering No leaves both tables untouched,
                    // because IsBarcodeDetail is already true.
                    if (BillType == 25 || BillType == 45 || BillType == 23)
                    {
                        if (!GV.IsItemWiseBarcode)
                        {
                            IsBarcodeDetail = true;
                            DialogResult result = MessageBox.Show("Barcodes Of This Detail Will Be Deleted,Are You Sure Want To Delete This Detail ?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (result == DialogResult.Yes)
                            {
                                string itemNameID = grdDetails.CurrentRow.Cells["gcItemNameID"].Value.ToString();
                                string muid = grdDetails.CurrentRow.Cells["gcMUID"].Value.ToString();
                                DataRow[] drItemWise = dtBarcodes.Select("ItemNameID =" + itemNameID + " AND MUID =" + muid);
                                foreach (DataRow row in drItemWise)
                                {
                                    row.Delete();
                                }
                                // AcceptChanges removes the rows marked deleted from dtBarcodes
                                // before it is rebound to the grid.
                                dtBarcodes.AcceptChanges();
                                grdBarcode.DataSource = dtBarcodes;
                                dtDetails.Rows.RemoveAt(e.RowIndex);
                                grdDetails.DataSource = dtDetails;
                                CalculateTotal();
                                if (dtDetails.Rows.Count == 0)
                                {
                                    IsEditDetails = false;
                                }
                            }
                        }
                    }
                    // Other bill types, or item-wise barcode mode, delete the line without asking.
                    if (!IsBarcodeDetail)
                    {
                        dtDetails.Rows.RemoveAt(e.RowIndex);
                        grdDetails.DataSource = dtDetails;
                        CalculateTotal();
                        // Once the grid is empty there is no row left to overwrite, so edit mode
                        // is dropped.
                        if (dtDetails.Rows.Count == 0)
                        {
                            IsEditDetails = false;
                        }
                    }
                    if (grdUpdateRate.Visible)
                    {
                        FilldtUpdateRate();
                    }
                }
                else if (grdDetails.Columns[e.ColumnIndex].Name == "gcPrintBarcode")
                {
                    // A second click on the barcode column hides the panel without reloading it.
                    if (pnlBarcode.Visible)
                    {
                        pnlBarcode.Visible = false;
                        return;
                    }
                    try
                    {
                        Cursor = Cursors.WaitCursor;
                        cmbItemNameBarcode.SelectedValue = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcItemNameID"].Value.ToString());
                        txtQtyBarcode.Text = grdDetails.CurrentRow.Cells["gcQty"].Value.ToString();
                        cmbUnitBarcode.SelectedValue = grdDetails.CurrentRow.Cells["gcMUID"].Value;
                        txtRateBarcode.Text = grdDetails.CurrentRow.Cells["gcLabor"].Value.ToString();
                        txtTotalQtyBarcode.Text = grdDetails.CurrentRow.Cells["gcBox"].Value.ToString();
                        // Uses the packing already stored for this item when there is one.
                        // Otherwise it proposes the next packing number from MaxPackNo for the
                        // company prefix and leaves Info blank.
                        DataTable dtInfo = new Packing().GetPackingDetailsByItemID(Convert.ToInt64(cmbItemNameBarcode.SelectedValue));
                        if (dtInfo.Rows.Count > 0)
                        {
                            txtInfoBarcode.Text = dtInfo.Rows[0]["Info"].ToString();
                            txtBarcodeNew.Text = dtInfo.Rows[0]["PackingNo"].ToString();
                        }
                        else
                        {
                            txtBarcodeNew.Text = new Packing().MaxPackNo(GV.Prefix, GV.CompanyID);
                            txtInfoBarcode.Text = "";
                        }
                        pnlBarcode.Visible = true;
                        txtInfoBarcode.Focus();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, GV.MsgTitle);
                    }
                    finally
                    {
                        Cursor = Cursors.Arrow;
                    }
                }
                else
                {
                    // Any other column loads the line into the entry controls. The next Add then
                    // overwrites row GridDetailsIndex instead of adding a row.
                    long OrderID;
                    OrderID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcOrderID"].Value.ToString());
                    lblOrderNo.Visible = false;
                    cmbOrderNo.Visible = false;
                    // For sales, when barcode entry is hidden and the line came from an order, the
                    // pending-order combo is refilled and shown only if orders remain. It is
                    // hidden otherwise.
                    if (BillType == 25 || BillType == 45)
                    {
                        if (cmbBarcode.Visible == false && OrderID != 0)
                        {
                            DataTable dtOrder = new Order().GetPendingOrderNoList(BillType, CustID, ID);
                            ComboUtils.FillComboBox(cmbOrderNo, dtOrder.Copy(), true, "OrderNo", "OrderID");
                            if (dtOrder.Rows.Count > 0)
                            {
                                lblOrderNo.Visible = true;
                                cmbOrderNo.Visible = true;
                            }
                        }
                    }
                    cmbOrderNo.SelectedValue = OrderID;
                    cmbItemName.SelectedValue = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcItemNameID"].Value.ToString());
                    // Runs the item's leave logic before the remaining fields are filled, so the
                    // values left in the controls are the row's own.
                    cmbItemName_Leave(null, null);
                    cmbCategory.Text = grdDetails.CurrentRow.Cells["gcMark"].Value.ToString();
                    txtQtyPerPkt.Text = grdDetails.CurrentRow.Cells["gcQty"].Value.ToString();
                    SrNoBarcodeEdit = Convert.ToInt32(grdDetails.CurrentRow.Cells["gcSrNoBarcode"].Value.ToString());
                    txtPacket.Text = NumChecking.GetFormattedValue(grdDetails.CurrentRow.Cells["gcBox"].Value, 0);
                    // OldBox and IsEditOld record the box count and saved state of the line, which
                    // ValidateDetails and btnAdd_Click later use to allow only increases and to
                    // store the difference.
                    OldBox = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcBox"].Value);
                    IsEditOld = Convert.ToBoolean(grdDetails.CurrentRow.Cells["gcIsEdit"].Value);
                    cmbQtyUnit.SelectedValue = grdDetails.CurrentRow.Cells["gcMUID"].Value;
                    cmbRateUnit.SelectedValue = grdDetails.CurrentRow.Cells["gcPerID"].Value;
                    txtRate.Text = grdDetails.CurrentRow.Cells["gcLabor"].Value.ToString();
                    txtQty.Text = grdDetails.CurrentRow.Cells["gcTotalQty"].Value.ToString();
                    CalSaleRate();
                    txtAmount.Text = grdDetails.CurrentRow.Cells["gcAmount"].Value.ToString();
                    lblAmtInWord.Text = new CommonFunctions().Amt2Wrds(Convert.ToDecimal((txtAmount.Text.Trim() == "") ? "0" : txtAmount.Text.Trim()));
                    txtNarration.Text = grdDetails.CurrentRow.Cells["gcNarration"].Value.ToString();
                    IsEditDetails = true;
                    GridDetailsIndex = e.RowIndex;
                    // A saved purchase line can only have its box count changed, so every other
                    // entry control is disabled and focus moves to the packets.
                    if (IsEditOld && BillType == 21 && !GV.IsItemWiseBarcode)
                    {
                        cmbBarcode.Enabled = false;
                        cmbItemName.Enabled = false;
                        btnAddItem.Enabled = false;
                        cmbCategory.Enabled = false;
                        txtQtyPerPkt.Enabled = false;
                        cmbQtyUnit.Enabled = false;
                        cmbRateUnit.Enabled = false;
                        txtRate.Enabled = false;
                        txtSaleRate.Enabled = false;
                        txtNarration.Enabled = false;
                        txtPacket.Focus();
                    }
                    // For sales without item-wise barcodes the box count is fixed while editing,
                    // because the line's barcodes hold that count.
                    if (BillType == 25 || BillType == 45)
                    {
                        if (!GV.IsItemWiseBarcode)
                        {
                            txtPacket.Enabled = false;
                            txtPacket.ReadOnly = true;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Formats the quantity per packet as a whole number, then recomputes the total quantity
        /// before the amount.
        /// </summary>
        private void txtQty_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 0);
            CalTotalQty();
            CalculateAmount();
            txtQtyPerPkt.BackColor = Color.White;
        }

        private void cmbUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            CalculateAmount();
        }
        /// <summary>
        /// Recomputes the total quantity and the amount when the unit box loses focus.
        /// </summary>
        private void cmbUnit_Leave(object sender, EventArgs e)
        {
            CalTotalQty();
            CalculateAmount();
            cmbQtyUnit.BackColor = Color.White;
        }
        /// <summary>
        /// Recomputes the final total when the transport amount changes.
        /// </summary>
        private void txtParcelCharge_Leave(object sender, EventArgs e)
        {
            CalculateFinalTotal(true);
            decimal transportAmt = Convert.ToDecimal((txtTransportAmt.Text.Trim() == "") ? "0" : txtTransportAmt.Text.Trim());
            txtTransportAmt.BackColor = Color.White;
        }
        /// <summary>
        /// Recomputes the final total when the received amount changes.
        /// </summary>
        private void txtPaidAmount_Leave(object sender, EventArgs e)
        {
            CalculateFinalTotal(true);
            txtReceivedAmount.BackColor = Color.White;
        }
        /// <summary>
        /// Handles double-clicks on the bill search grid: print, delete, or open the bill for
        /// editing, picked by column. Any exception is shown in a message box.
        /// </summary>
        private void grdSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                {
                    if (grdSearch.Columns[e.ColumnIndex].Name == "gcPrint")
                    {
                        // Loads the bill only to get its customer, then sets IsGridToReport and
                        // calls the print handler for the bill in ID.
                        ID = Convert.ToInt64(grdSearch.CurrentRow.Cells["gcBillID"].Value.ToString());
                        DataSet dsTemp = new DataSet();
                        Bill objbill = new Bill();
                        dsTemp = objbill.GetBillByID(ID, GV.RoundOffBase, IsRawMaterial);
                        CustID = Convert.ToInt64(dsTemp.Tables[0].Rows[0]["CustID"]);
                        IsGridToReport = true;
                        btnPrint_Click_1(sender, e);
                    }
                    else if (grdSearch.Columns[e.ColumnIndex].Name == "gcDeleteSearch")
                    {
                        // ID points at the clicked bill only while it is deleted, so a later save
                        // still writes the bill being edited.
                        long editID = ID;
                        // Deleting needs the right in slot 2 of ButtonUserRights and an IsEdit
                        // flag on the bill. A bill with IsEdit false is refused, and ID is
                        // restored before returning.
                        ID = Convert.ToInt64(grdSearch.CurrentRow.Cells["gcBillID"].Value.ToString());
                        if (ButtonUserRights[2])
                        {
                            DataSet dsEdit = new Bill().GetBillByID(ID, GV.RoundOffBase, false);
                            bool IsEdit = true;
                            if (dsEdit.Tables[0].Rows.Count > 0)
                            {
                                IsEdit = Convert.ToBoolean(dsEdit.Tables[0].Rows[0]["IsEdit"]);
                                if (!IsEdit)
                                {
                                    MessageBox.Show("You can not delete this record.", GV.MsgTitle, MessageBoxButtons.OK);
                                    ID = editID;
                                    return;
                                }
                            }
                            // The confirmation text is built from the form's prompt parts and the
                            // bill number in the clicked row.
                            if (MessageBox.Show(AreYouSurePrefix + "  " + youwanttoDelete + " " + BillNoDisplay + " " + grdSearch.CurrentRow.Cells["gcBillNoSearch"].Value.ToString() + " " + QuestionMark, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                Bill objBill = new Bill();
                                objBill.CompID = GV.CompanyID;
                                string DeleteNarration = Narration + "Of " + grdSearch.CurrentRow.Cells["gcNameSearch"].Value.ToString();
                                OldCustomer = grdSearch.CurrentRow.Cells["gcNameSearch"].Value.ToString();
                                DateTime BillDate = Convert.ToDateTime(grdSearch.CurrentRow.Cells["gcBillDate"].Value.ToString());
                                OldQtyTotal = Convert.ToInt64(grdSearch.CurrentRow.Cells["gcQtyTotal"].Value.ToString());
                                // Deletes the bill, passing along its number, date, customer name,
                                // quantity total and a narration naming the customer.
                                objBill.DeleteBill(ID, BillType, grdSearch.CurrentRow.Cells["gcBillNoSearch"].Value.ToString(), Convert.ToDateTime(grdSearch.CurrentRow.Cells["gcBillDate"].Value.ToString()), DeleteNarration, OldCustomer, BillDate, OldQtyTotal, GV.UserFullName, GV.CompanyID, GV.StockOnlyInPcAndGm);
                                RefreshGrid();
                                // Without the rights in slot 1, saving stays disabled after the
                                // refresh.
                                if (!ButtonUserRights[1])
                                {
                                    btnSave.Enabled = false;
                                }
                                // Raises the change flags for the sales side (25, 22, 23) or the
                                // purchase side (21, 26, 24), and always for reminders, rate cuts
                                // and stock.
                                if (BillType == 25 || BillType == 22 || BillType == 23)
                                {
                                    GV.IsChangeSales = true;
                                }
                                if (BillType == 21 || BillType == 26 || BillType == 24)
                                {
                                    GV.IsChangePurchase = true;
                                }
                                GV.IsChangeReminder = true;
                                GV.IsChangeRateCut = true;
                                GV.IsChangeStock = true;
                            }
                        }
                        ID = editID;
                    }
                    else
                    {
                        // Opening a bill first clears the main panel and resets defaults, so
                        // nothing is left from the previous bill. The old customer, quantity total
                        // and amount are recorded before FillControls loads the bill whose ID is
                        // set here.
                        FormNavigation.ClearControls(pnlMain.Controls);
                        SetInitialValues();
                        ID = Convert.ToInt64(grdSearch.CurrentRow.Cells["gcBillID"].Value.ToString());
                        OldCustomer = grdSearch.CurrentRow.Cells["gcNameSearch"].Value.ToString();
                        Convert.ToDateTime(grdSearch.CurrentRow.Cells["gcBillDate"].Value.ToString());
                        OldQtyTotal = Convert.ToInt64(grdSearch.CurrentRow.Cells["gcQtyTotal"].Value.ToString());
                        OldTotalAmount = Convert.ToDecimal(grdSearch.CurrentRow.Cells["gcTotalAmountSearch"].Value.ToString());
                        FillControls();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
        }

    }
}
