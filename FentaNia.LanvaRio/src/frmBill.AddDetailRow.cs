/*
 * Adds or updates one bill line from the entry fields and then checks it. btnAdd_Click first
 * decides whether the line counts by weight or by packs and clears the other fields. It then
 * recalculates the line and calls ValidateDetails, which checks the selections, the credit limit,
 * stock and the minimum rate. If the line passes, it overwrites the row being edited in dtDetails,
 * adds its quantities to an identical existing row, or appends a new row. After that it resets the
 * entry fields and focus. The merge and numbering loops read grdDetails row i and write dtDetails
 * row i, so the grid must show dtDetails rows in the same order.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.Drawing.Imaging;
using FentaNiaLib;
using Newtonsoft.Json;
using System.Security.Policy;
using System.IO.Compression;
using PdfSharp.Pdf;
using PdfSharp.Drawing;
using PdfSharp.Pdf.IO;
using System.Collections.Generic;
using System.Security.Cryptography;

namespace FentaNia.LanvaRio
{
    public partial class frmBill : Form
    {
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // A nonzero gross weight makes this a weight line, so the pack count and qty per pack
            // are zeroed. Otherwise a nonzero pack count makes it a pack line, so gross, less and
            // net are zeroed. For example, gross 10 with packs 5 keeps the weight and clears the
            // packs. If both are zero, nothing is cleared.
            if(Convert.ToDecimal(txtGross.Text.Trim() == "" ? "0" : txtGross.Text.Trim()) != 0)
            {
                txtPack.Text = "0";
                txtQtyPerPack.Text = "0";
            }
            else if (Convert.ToDecimal(txtPack.Text.Trim() == "" ? "0" : txtPack.Text.Trim()) != 0)
            {
                txtGross.Text = "0";
                txtLess.Text = "0";
                txtNet.Text = "0";
            }
            // These run after the clearing and before ValidateDetails and the copying below, which
            // read txtNet, txtTotalQty and txtAmount.
            CalculateNet();
            CalTotalQty();
            CalculateAmount();
            // On a failed check nothing in dtDetails changes, but DisplayLastRow and
            // CalculateTotal at the end still run.
            if(ValidateDetails())
            {
                // Edit mode: the row at GridDetailsIndex is overwritten in place, and its SrNo is
                // reset to its position plus one.
                if(IsEditDetails)
                {
                    // An item or unit combo with no selection stores id 0. Every blank text box is
                    // stored as 0.
                    long itemId = Convert.ToInt64(cmbItemName.SelectedIndex < 0 ? 0 : cmbItemName.SelectedValue);
                    dtDetails.Rows[GridDetailsIndex]["SrNo"] = GridDetailsIndex + 1;
                    dtDetails.Rows[GridDetailsIndex]["PackingID"] = 0;
                    dtDetails.Rows[GridDetailsIndex]["PackingNo"] = cmbBarcode.Text.Trim();
                    dtDetails.Rows[GridDetailsIndex]["ItemNameID"] = itemId;
                    dtDetails.Rows[GridDetailsIndex]["ItemName"] = cmbItemName.Text.Trim();
                    dtDetails.Rows[GridDetailsIndex]["Mark"] = cmbCategory.Text.Trim();
                    dtDetails.Rows[GridDetailsIndex]["Gross"] = Convert.ToDecimal(txtGross.Text.Trim() == "" ? "0" : txtGross.Text.Trim());
                    dtDetails.Rows[GridDetailsIndex]["Less"] = Convert.ToDecimal(txtLess.Text.Trim() == "" ? "0" : txtLess.Text.Trim());
                    dtDetails.Rows[GridDetailsIndex]["Net"] = Convert.ToDecimal(txtNet.Text.Trim() == "" ? "0" : txtNet.Text.Trim());
                    dtDetails.Rows[GridDetailsIndex]["Qty"] = Convert.ToDecimal(txtQtyPerPack.Text.Trim() == "" ? "0" : txtQtyPerPack.Text.Trim());
                    dtDetails.Rows[GridDetailsIndex]["PkgUnitID"] = Convert.ToInt32(cmbPackUnit.SelectedIndex < 0 ? 0 : cmbPackUnit.SelectedValue);
                    dtDetails.Rows[GridDetailsIndex]["PkgUnit"] = cmbPackUnit.Text.Trim();
                    dtDetails.Rows[GridDetailsIndex]["MUID"] = Convert.ToInt32(cmbQtyPerPackUnit.SelectedIndex < 0 ? 0 : cmbQtyPerPackUnit.SelectedValue);
                    dtDetails.Rows[GridDetailsIndex]["Unit"] = cmbQtyPerPackUnit.Text.Trim();
                    dtDetails.Rows[GridDetailsIndex]["Labor"] = Convert.ToDecimal(txtRate.Text.Trim() == "" ? "0.00" : txtRate.Text.Trim());
                    dtDetails.Rows[GridDetailsIndex]["PerID"] = 0;
                    dtDetails.Rows[GridDetailsIndex]["Per"] = cmbRatePer.Text.Trim();
                    dtDetails.Rows[GridDetailsIndex]["StockValue"] = StockValue;
                    dtDetails.Rows[GridDetailsIndex]["RatePer"] = Convert.ToInt32(cmbRatePer.SelectedIndex < 0 ? 0 : cmbRatePer.SelectedValue);
                    dtDetails.Rows[GridDetailsIndex]["ItemAmount"] = Convert.ToDecimal(txtAmount.Text.Trim() == "" ? "0.00" : txtAmount.Text.Trim());
                    dtDetails.Rows[GridDetailsIndex]["Amount"] = Convert.ToDecimal(txtAmount.Text.Trim() == "" ? "0.00" : txtAmount.Text.Trim());
                    dtDetails.Rows[GridDetailsIndex]["Narration"] = txtNarration.Text.Trim();
                    dtDetails.Rows[GridDetailsIndex]["Box"] = Convert.ToDecimal(txtPack.Text.Trim() == "" ? "0" : txtPack.Text.Trim());
                    dtDetails.Rows[GridDetailsIndex]["Length"] = Convert.ToDecimal(txtLenght.Text.Trim() == "" ? "0" : txtLenght.Text.Trim());
                    dtDetails.Rows[GridDetailsIndex]["Width"] = Convert.ToDecimal(txtWidth.Text.Trim() == "" ? "0" : txtWidth.Text.Trim());
                    dtDetails.Rows[GridDetailsIndex]["Thickness"] = Convert.ToDecimal(txtThickness.Text.Trim() == "" ? "0" : txtThickness.Text.Trim());
                    
                    // Rows with IsEdit false (new rows are created with 0) keep the whole pack
                    // count as NewBox. Rows with IsEdit true store only the change from OldBox.
                    // With OldBox 8, packs 10 gives NewBox 2, and packs 5 gives -3.
                    if(!Convert.ToBoolean(dtDetails.Rows[GridDetailsIndex]["IsEdit"]))
                    {
                        dtDetails.Rows[GridDetailsIndex]["NewBox"] = Convert.ToDecimal(txtPack.Text.Trim() == "" ? "0" : txtPack.Text.Trim());
                    }
                    else
                    {
                        NewBox = 0;
                        dtDetails.Rows[GridDetailsIndex]["NewBox"] = Convert.ToDecimal(txtPack.Text.Trim() == "" ? "0" : txtPack.Text.Trim()) - OldBox;
                    }

                    dtDetails.Rows[GridDetailsIndex]["TotalQty"] = Convert.ToDecimal(txtTotalQty.Text.Trim() == "" ? "0" : txtTotalQty.Text.Trim());
                    dtDetails.Rows[GridDetailsIndex]["ItemAmount"] = 0;
                    dtDetails.Rows[GridDetailsIndex]["DiscPer"] = 0;
                    dtDetails.Rows[GridDetailsIndex]["DiscAmt"] = 0;
                    dtDetails.Rows[GridDetailsIndex]["TaxGroupID"] = 0;
                    dtDetails.Rows[GridDetailsIndex]["TaxPer"] = 0;
                    dtDetails.Rows[GridDetailsIndex]["TaxAmt"] = 0;
                    dtDetails.Rows[GridDetailsIndex]["LocationID"] = 0;
                    dtDetails.Rows[GridDetailsIndex]["SerialNo"] = "";
                    dtDetails.Rows[GridDetailsIndex]["BatchNo"] = "";
                    // The bill date is written into ExpDate.
                    dtDetails.Rows[GridDetailsIndex]["ExpDate"] = dtpDate.Value;
                    dtDetails.Rows[GridDetailsIndex]["MRP"] = 0;
                    dtDetails.Rows[GridDetailsIndex]["ExFld1"] = "";
                    dtDetails.Rows[GridDetailsIndex]["ExFld2"] = "";
                    dtDetails.Rows[GridDetailsIndex]["ExFld3"] = "";
                    dtDetails.Rows[GridDetailsIndex]["SalesManID"] = 0;
                    dtDetails.Rows[GridDetailsIndex]["LaborString"] = LaborString;
                    dtDetails.Rows[GridDetailsIndex]["IsCloseOrder"] = IsCloseOrder;
                    // Leaving edit mode here makes the next Add append or merge instead of
                    // overwrite.
                    IsEditDetails = false;
                }
                else
                {
                    // These are the key values a new line must match for merging. SelectedValue is
                    // converted without an index check, so a null selection becomes 0.
                    string category = cmbCategory.Text.Trim();
                    long itemId = Convert.ToInt64(cmbItemName.SelectedValue);
                    int pkgId = Convert.ToInt32(cmbPackUnit.SelectedValue);
                    decimal qty = Convert.ToDecimal(txtQtyPerPack.Text.Trim() == "" ? "0" : txtQtyPerPack.Text.Trim());
                    int muid = Convert.ToInt32(cmbQtyPerPackUnit.SelectedValue);
                    decimal rate = Convert.ToDecimal(txtRate.Text.Trim() == "" ? "0" : txtRate.Text.Trim());
                    int ratePer = Convert.ToInt32(cmbRatePer.SelectedValue);
                    string narration = txtNarration.Text.Trim();
                    bool isItemFound = false;

                    // Unless GV.StopSameDetailsMergeInBill is set, an existing line with the same
                    // mark, item, pack unit, qty per pack, qty unit, rate, rate per and narration
                    // absorbs the new line. For example, Box 4 and Net 20 plus Box 3 and Net 15
                    // give Box 7 and Net 35. The loop does not stop at a match, so every matching
                    // row receives the added quantities.
                    if (!GV.StopSameDetailsMergeInBill)
                    {
                        for (int i = 0; i < grdDetails.Rows.Count; i++)
                        {
                            // The match is tested on grid cells, but the sums are written to
                            // dtDetails row i.
                            if (category == grdDetails.Rows[i].Cells["gcMark"].Value.ToString() && itemId == Convert.ToInt64(grdDetails.Rows[i].Cells["gcItemNameID"].Value) && pkgId == Convert.ToInt32(grdDetails.Rows[i].Cells["gcPkgUnitID"].Value)
                                && qty == Convert.ToDecimal(grdDetails.Rows[i].Cells["gcQty"].Value) && muid == Convert.ToInt32(grdDetails.Rows[i].Cells["gcMUID"].Value) && rate == Convert.ToDecimal(grdDetails.Rows[i].Cells["gcLabor"].Value)
                                && ratePer == Convert.ToInt32(grdDetails.Rows[i].Cells["gcRatePer"].Value) && narration == Convert.ToString(grdDetails.Rows[i].Cells["gcNarration"].Value))
                            {
                                dtDetails.Rows[i]["Gross"] = Convert.ToDecimal(dtDetails.Rows[i]["Gross"]) + Convert.ToDecimal(txtGross.Text.Trim() == "" ? "0" : txtGross.Text.Trim());
                                dtDetails.Rows[i]["Less"] = Convert.ToDecimal(dtDetails.Rows[i]["Less"]) + Convert.ToDecimal(txtLess.Text.Trim() == "" ? "0" : txtLess.Text.Trim());
                                dtDetails.Rows[i]["Net"] = Convert.ToDecimal(dtDetails.Rows[i]["Net"]) + Convert.ToDecimal(txtNet.Text.Trim() == "" ? "0" : txtNet.Text.Trim());
                                dtDetails.Rows[i]["ItemAmount"] = Convert.ToDecimal(dtDetails.Rows[i]["ItemAmount"]);
                                dtDetails.Rows[i]["Amount"] = Convert.ToDecimal(dtDetails.Rows[i]["Amount"]) + Convert.ToDecimal(txtAmount.Text.Trim() == "" ? "0" : txtAmount.Text.Trim());
                                dtDetails.Rows[i]["Box"] = Convert.ToDecimal(dtDetails.Rows[i]["Box"]) + Convert.ToDecimal(txtPack.Text.Trim() == "" ? "0" : txtPack.Text.Trim());
                                dtDetails.Rows[i]["Length"] = Convert.ToDecimal(dtDetails.Rows[i]["Length"]) + Convert.ToDecimal(txtLenght.Text.Trim() == "" ? "0" : txtLenght.Text.Trim());
                                dtDetails.Rows[i]["Width"] = Convert.ToDecimal(dtDetails.Rows[i]["Width"]) + Convert.ToDecimal(txtWidth.Text.Trim() == "" ? "0" : txtWidth.Text.Trim());
                                dtDetails.Rows[i]["Thickness"] = Convert.ToDecimal(dtDetails.Rows[i]["Thickness"]) + Convert.ToDecimal(txtThickness.Text.Trim() == "" ? "0" : txtThickness.Text.Trim());
                                dtDetails.Rows[i]["NewBox"] = Convert.ToDecimal(dtDetails.Rows[i]["NewBox"]) + Convert.ToDecimal(txtPack.Text.Trim() == "" ? "0" : txtPack.Text.Trim());
                                dtDetails.Rows[i]["TotalQty"] = Convert.ToDecimal(dtDetails.Rows[i]["TotalQty"]) + Convert.ToDecimal(txtTotalQty.Text.Trim() == "" ? "0" : txtTotalQty.Text.Trim());
                                dtDetails.Rows[i]["DiscAmt"] = Convert.ToDecimal(dtDetails.Rows[i]["DiscAmt"]);
                                dtDetails.Rows[i]["TaxAmt"] = Convert.ToDecimal(dtDetails.Rows[i]["TaxAmt"]);
                                dtDetails.Rows[i]["MRP"] = Convert.ToDecimal(dtDetails.Rows[i]["MRP"]);
                                isItemFound = true;
                            }
                        }
                    }

                    // No line absorbed the entry, so a new row is appended. Its SrNo is the new
                    // row count.
                    if (!isItemFound)
                    {
                        DataRow dr = dtDetails.NewRow();
                        dr["SrNo"] = dtDetails.Rows.Count + 1;
                        dr["SrNoBarcode"] = SrNoBarcode;
                        // SrNoItemWise starts at 1 and rises to one more than the highest value
                        // met in the grid. When GV.BillGroupBySrNo is set, the first earlier row
                        // of the same item stops the search, and its number is reused. For
                        // example, rows numbered 1, 2 and 2 with no match give 3. With grouping
                        // and the item on the second row, the result is 2.
                        dr["SrNoItemWise"] = 1;
                        for (int i = 0; i < grdDetails.Rows.Count; i++)
                        {
                            if (GV.BillGroupBySrNo && itemId == Convert.ToInt64(grdDetails.Rows[i].Cells["gcItemNameID"].Value))
                            {
                                dr["SrNoItemWise"] = Convert.ToInt32(dtDetails.Rows[i]["SrNoItemWise"]);
                                break;
                            }
                            else if (Convert.ToInt32(dr["SrNoItemWise"]) <= Convert.ToInt32(grdDetails.Rows[i].Cells["gcSrNoItemWise"].Value))
                            {
                                dr["SrNoItemWise"] = Convert.ToInt32(grdDetails.Rows[i].Cells["gcSrNoItemWise"].Value) + 1;
                            }
                        }
                        dr["PackingID"] = 0;
                        dr["PackingNo"] = cmbBarcode.Text.Trim();
                        // OrderID and OrderSrNo link the line to the order picked for it. They are
                        // reset to 0 after the add, so the next line does not inherit them.
                        dr["OrderID"] = OrderID;
                        dr["ItemNameID"] = Convert.ToInt64(cmbItemName.SelectedIndex < 0 ? 0 : cmbItemName.SelectedValue);
                        dr["ItemName"] = cmbItemName.Text.Trim();
                        dr["Mark"] = cmbCategory.Text.Trim();
                        dr["Gross"] = Convert.ToDecimal(txtGross.Text.Trim() == "" ? "0" : txtGross.Text.Trim());
                        dr["Less"] = Convert.ToDecimal(txtLess.Text.Trim() == "" ? "0" : txtLess.Text.Trim());
                        dr["Net"] = Convert.ToDecimal(txtNet.Text.Trim() == "" ? "0" : txtNet.Text.Trim());
                        dr["Length"] = Convert.ToDecimal(txtLenght.Text.Trim() == "" ? "0" : txtLenght.Text.Trim());
                        dr["Width"] = Convert.ToDecimal(txtWidth.Text.Trim() == "" ? "0" : txtWidth.Text.Trim());
                        dr["Thickness"] = Convert.ToDecimal(txtThickness.Text.Trim() == "" ? "0" : txtThickness.Text.Trim());
                        dr["Box"] = Convert.ToDecimal(txtPack.Text.Trim() == "" ? "0" : txtPack.Text.Trim());
                        dr["NewBox"] = Convert.ToDecimal(txtPack.Text.Trim() == "" ? "0" : txtPack.Text.Trim());
                        // 0 marks a row that is not yet saved. That decides how NewBox is worked
                        // out when the row is edited later.
                        dr["IsEdit"] = 0;
                        dr["Qty"] = Convert.ToDecimal(txtQtyPerPack.Text.Trim() == "" ? "0" : txtQtyPerPack.Text.Trim());
                        dr["PkgUnitID"] = Convert.ToInt32(cmbPackUnit.SelectedIndex < 0 ? 0 : cmbPackUnit.SelectedValue);
                        dr["PkgUnit"] = cmbPackUnit.Text.Trim();
                        dr["MUID"] = Convert.ToInt32(cmbQtyPerPackUnit.SelectedIndex < 0 ? 0 : cmbQtyPerPackUnit.SelectedValue);
                        dr["Unit"] = cmbQtyPerPackUnit.Text.Trim();
                        dr["TotalQty"] = Convert.ToDecimal(txtTotalQty.Text.Trim() == "" ? "0" : txtTotalQty.Text.Trim());
                        dr["Labor"] = Convert.ToDecimal(txtRate.Text.Trim() == "" ? "0.00" : txtRate.Text.Trim());
                        dr["PerID"] = 0;
                        dr["Per"] = cmbRatePer.Text.Trim();
                        dr["StockValue"] = StockValue;
                        dr["ItemAmount"] = Convert.ToDecimal(txtAmount.Text.Trim() == "" ? "0.00" : txtAmount.Text.Trim());
                        dr["Amount"] = Convert.ToDecimal(txtAmount.Text.Trim() == "" ? "0" : txtAmount.Text.Trim());
                        dr["RatePer"] = Convert.ToInt32(cmbRatePer.SelectedIndex < 0 ? 0 : cmbRatePer.SelectedValue);
                        dr["Narration"] = txtNarration.Text.Trim();
                        dr["ItemAmount"] = 0;
                        dr["DiscPer"] = 0;
                        dr["DiscAmt"] = 0;
                        dr["TaxGroupID"] = 0;
                        dr["TaxPer"] = 0;
                        dr["TaxAmt"] = 0;
                        dr["OrderSrNo"] = OrderSrNo;
                        dr["LocationID"] = 0;
                        dr["SerialNo"] = "";
                        dr["BatchNo"] = "";
                        dr["ExpDate"] = dtpDate.Value;
                        dr["MRP"] = 0;
                        dr["ExFld1"] = "";
                        dr["ExFld2"] = "";
                        dr["ExFld3"] = "";
                        dr["SalesManID"] = 0;
                        dr["LaborString"] = LaborString;
                        dr["IsCloseOrder"] = IsCloseOrder;
                        dtDetails.Rows.Add(dr);
                    }
                }
                // From here on, the code runs after any successful add, merge or edit. The grid is
                // rebound to dtDetails and the entry controls are re-enabled. The unit combos stay
                // as they are when GV.DoNotChangeQtyAndPackUnitInBill is set.
                SrNoBarcodeEdit = 0;
                grdDetails.Columns["gcLabor"].DefaultCellStyle.Format = GV.RateDigit;
                grdDetails.DataSource = dtDetails;
                cmbBarcode.Enabled = true;
                cmbItemName.Enabled = true;
                btnAddItem.Enabled = true;
                cmbCategory.Enabled = true;
                if (!GV.DoNotChangeQtyAndPackUnitInBill)
                {
                    cmbQtyPerPackUnit.Enabled = true;
                    cmbPackUnit.Enabled = true;
                }
                txtQtyPerPack.Enabled = true;
                txtRate.Enabled = true;
                txtNarration.Enabled = true;
                txtGross.Enabled = true;
                txtGross.ReadOnly = false;
                txtLess.Enabled = true;
                txtLess.ReadOnly = false;
                txtPack.Enabled = true;
                txtPack.ReadOnly = false;
                // Clears the entry for the next line. Length, width and thickness go back to 1 and
                // every other value field goes to blank.
                cmbItemName.SelectedValue = -1;
                txtLenght.Text = "1";
                txtWidth.Text = "1";
                txtThickness.Text = "1";
                txtGross.Text = "";
                txtLess.Text = "";
                txtNet.Text = "";
                txtPack.Text = "";
                txtQtyPerPack.Text = "";
                txtTotalQty.Text = "";
                txtRate.Text = "";
                txtAmount.Text = "";
                txtNarration.Text = "";
                lblAmtInWord.Text = "";
                pnlItemStock.Visible = false;
                pnlLWT.Visible = false;
                grdItemMultipleStock.Visible = false;
                // Clears the per-line state so the next line does not carry over this line's
                // packing, order, stock value or labor string.
                PackingID = 0;
                OrderID = 0;
                OrderSrNo = 0;
                StockValue = 0;
                LaborString = "";
                // Focus goes to the barcode box when barcode entry is checked. Otherwise it goes
                // to the category when that is shown and not set to come after the item, and in
                // every other case to the item name.
                if (cmbBarcode.Visible)
                {
                    if (chkIsBarcode.Checked)
                    {
                        cmbBarcode.Text = "";
                        cmbBarcode.Focus();
                    }
                    else if (cmbCategory.Visible && !GV.CategoryAfterItemInBill)
                    {
                        cmbCategory.Focus();
                    }
                    else
                    {
                        cmbItemName.Focus();
                    }
                }
                else if (cmbCategory.Visible && !GV.CategoryAfterItemInBill)
                {
                    cmbCategory.Focus();
                }
                else
                {
                    cmbItemName.Focus();
                }
                // Clears the edit-tracking values used by the NewBox calculation and edit mode, so
                // the next edit starts fresh.
                NewBox = 0;
                OldBox = 0;
                IsEditOld = false;
                OldItemID = 0;
                OldCatID = 0;
                OldBarcode = "";
                IsCalcTCSBase = true;
            }
            // These run whether or not validation passed.
            DisplayLastRow(grdDetails);
            CalculateTotal();
        }
        /// <summary>
        /// Runs the checks in order. The first failure shows a message, usually focuses the control
        /// to fix and returns false. The credit limit and minimum rate checks ask Yes/No instead,
        /// and Yes lets the line through.
        /// </summary>
        private bool ValidateDetails()
        {
            // The credit limit comes from the first row of GV.dsInitial.Tables[0] whose Custid
            // matches the selected name. If no row matches, the limit stays 0 and the credit check
            // is skipped.
            int custId_ = Convert.ToInt32(cmbName.SelectedValue);
            DataTable dtcheckcustlimit = GV.dsInitial.Tables[0];
            DataView dvcheckcustlimit = new DataView(dtcheckcustlimit);
            dvcheckcustlimit.RowFilter = "(Custid=" + custId_ + ")";
            dtcheckcustlimit = dvcheckcustlimit.ToTable();
            {
                decimal custlimit_ = 0;
                if (dtcheckcustlimit.Rows.Count > 0)
                {
                    custlimit_ = Convert.ToDecimal(dtcheckcustlimit.Rows[0]["CreditLimit"]);
                }
                if (cmbName.SelectedIndex < 0)
                {
                    MessageBox.Show("Please Select Name From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    cmbName.Focus();
                    return false;
                }
                if (cmbItemName.SelectedIndex < 0)
                {
                    MessageBox.Show("Please Select " + GV.Item + " From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    cmbItemName.Focus();
                    return false;
                }
                if (cmbQtyPerPackUnit.SelectedIndex < 0 && cmbQtyPerPackUnit.Visible)
                {
                    MessageBox.Show("Please Select " + GV.QtyUnit + " From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    cmbQtyPerPackUnit.Focus();
                    return false;
                }
                if (cmbRatePer.SelectedIndex < 0)
                {
                    MessageBox.Show("Please Select Rate Unit From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    cmbRatePer.Focus();
                    return false;
                }
                // The projected balance is RunningCashCL, minus this row's old amount when
                // editing, plus the new amount. With limit 10000, running 9500, old 300 and new
                // 900, the projection is 10100, which triggers the prompt. The prompt appears only
                // for bill types 25 and 23.
                if (custlimit_ != 0)
                {
                    if (custlimit_ < (RunningCashCL - (IsEditDetails ? Convert.ToDecimal(dtDetails.Rows[GridDetailsIndex]["Amount"]) : 0) + (Convert.ToDecimal(txtAmount.Text.Trim() == "" ? "0" : txtAmount.Text.Trim()))))
                    {
                        if (BillType == 25 || BillType == 23)
                        {
                            if (MessageBox.Show("Credit limit is over.Are you sure you want to continue?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                            {
                                cmbItemName.Focus();
                                return false;
                            }
                        }
                    }
                }
                // All stock checks apply only to bill type 25.
                if (BillType == 25)
                {
                    Stock = 0;
                    string msgStockShortCategory = "";

                    // This pack-stock check applies only when ItemEntryType is 0 and the option is
                    // set. The entered qty per pack is rounded to a whole number by
                    // Convert.ToInt64 and matched against grdItemStock's QtyPerPack.
                    if (GV.QtyPerPackNegativeStockNotAllowInBill && ItemEntryType==0)
                    {
                        // For ID 0, available packs come from gcItemGross of the last matching
                        // stock row. Packs already on other lines for the same item and qty are
                        // subtracted, leaving out the row being edited. With 20 in stock and other
                        // lines of 5 and 3, 12 remain, so 15 packs is refused.
                        if (ID == 0)
                        {
                            long ItemStock = 0;
                            long Qty = Convert.ToInt64(Convert.ToDecimal(txtQtyPerPack.Text.Trim() == "" ? "0" : txtQtyPerPack.Text.Trim()));
                            for (int i = 0; i < grdItemStock.Rows.Count; i++)
                            {
                                if (Convert.ToInt64(grdItemStock.Rows[i].Cells["QtyPerPack"].Value) == Qty)
                                {
                                    ItemStock = Convert.ToInt64(grdItemStock.Rows[i].Cells["gcItemGross"].Value);
                                }
                            }
                            for (int i = 0; i < grdDetails.Rows.Count; i++)
                            {
                                if (Convert.ToInt64(grdDetails.Rows[i].Cells["gcItemNameID"].Value) == Convert.ToInt64(cmbItemName.SelectedIndex < 0 ? 0 : cmbItemName.SelectedValue)
                                    && Convert.ToInt64(grdDetails.Rows[i].Cells["gcQty"].Value) == Qty)
                                {
                                    if (!IsEditDetails || GridDetailsIndex != i)
                                    {
                                        ItemStock -= Convert.ToInt64(grdDetails.Rows[i].Cells["gcBox"].Value);
                                    }
                                }
                            }
                            decimal tmpStock = Convert.ToDecimal(txtPack.Text.Trim() == "" ? "0" : txtPack.Text.Trim());
                            if (ItemStock < tmpStock)
                            {
                                if (ItemStock == 0)
                                {
                                    MessageBox.Show(msgStockShortCategory + cmbItemName.Text.Trim() + "Qty Per Pack stock Is Zero", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                                else
                                {
                                    MessageBox.Show("You are allowed only " + ItemStock + " Of " + cmbItemName.Text.Trim() + msgStockShortCategory, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                                return false;
                            }
                        }
                        else
                        {
                            // For a nonzero ID, dtDetails2 rows for the same item and qty adjust
                            // the stock. The row being edited gets back the sum of their Box
                            // values. Every other matching line uses only its boxes beyond the
                            // last matching dtDetails2 Box. With stock 10, a dtDetails2 Box of 4
                            // and another line of 6, 10 - (6 - 4) = 8 remain.
                            long ItemStock = 0;
                            long Qty = Convert.ToInt64(Convert.ToDecimal(txtQtyPerPack.Text.Trim() == "" ? "0" : txtQtyPerPack.Text.Trim()));
                            for (int i = 0; i < grdItemStock.Rows.Count; i++)
                            {
                                if (Convert.ToInt64(grdItemStock.Rows[i].Cells["QtyPerPack"].Value) == Qty)
                                {
                                    ItemStock = Convert.ToInt64(grdItemStock.Rows[i].Cells["gcItemGross"].Value);
                                }
                            }
                            for (int i = 0; i < grdDetails.Rows.Count; i++)
                            {
                                if (Convert.ToInt64(grdDetails.Rows[i].Cells["gcItemNameID"].Value) == Convert.ToInt64(cmbItemName.SelectedIndex < 0 ? 0 : cmbItemName.SelectedValue) && Convert.ToInt64(grdDetails.Rows[i].Cells["gcQty"].Value) == Qty)
                                {
                                    if (IsEditDetails && GridDetailsIndex == i)
                                    {
                                        for (int j = 0; j < dtDetails2.Rows.Count; j++)
                                        {
                                            if (Convert.ToInt64(dtDetails2.Rows[j]["ItemNameID"]) == Convert.ToInt64(cmbItemName.SelectedIndex < 0 ? 0 : cmbItemName.SelectedValue) && Convert.ToInt64(dtDetails2.Rows[j]["Qty"]) == Qty)
                                            {
                                                ItemStock += Convert.ToInt64(dtDetails2.Rows[j]["Box"]);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        long qtyy = 0;
                                        for (int j = 0; j < dtDetails2.Rows.Count; j++)
                                        {
                                            if (Convert.ToInt64(dtDetails2.Rows[j]["ItemNameID"]) == Convert.ToInt64(cmbItemName.SelectedIndex < 0 ? 0 : cmbItemName.SelectedValue) && Convert.ToInt64(dtDetails2.Rows[j]["Qty"]) == Qty)
                                            {
                                                qtyy = Convert.ToInt64(dtDetails2.Rows[j]["Box"]);
                                            }
                                        }
                                        ItemStock -= (Convert.ToInt64(grdDetails.Rows[i].Cells["gcBox"].Value) - qtyy);
                                    }
                                }
                            }
                            decimal tmpStock = Convert.ToDecimal(txtPack.Text.Trim() == "" ? "0" : txtPack.Text.Trim());
                            if (ItemStock < tmpStock)
                            {
                                if (ItemStock == 0)
                                {
                                    MessageBox.Show(msgStockShortCategory + cmbItemName.Text.Trim() + "Qty Per Pack stock Is Zero", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                                else
                                {
                                    MessageBox.Show("You are allowed only " + ItemStock + " Of " + cmbItemName.Text.Trim() + msgStockShortCategory, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                                return false;
                            }
                        }

                    }

                    // Checks total qty against txtItemStockQtyTotal. When editing a line of a bill
                    // with a nonzero ID, that line's own TotalQty is added back first. Stock of 0
                    // or less gives an out-of-stock message; otherwise the message states the
                    // amount allowed.
                    if (GV.QtyNegativeStockNotAllowBill)
                    {
                        Stock = Convert.ToDecimal(txtItemStockQtyTotal.Text.Trim() == "" ? "0" : txtItemStockQtyTotal.Text.Trim());
                        if (IsEditDetails && ID > 0)
                        {
                            Stock += Convert.ToDecimal(grdDetails.Rows[GridDetailsIndex].Cells["gcTotalQty"].Value);
                        }
                        decimal Qty_ = Convert.ToDecimal(txtTotalQty.Text.Trim());
                        if (Stock < Qty_)
                        {
                            if (Stock <= 0)
                            {
                                MessageBox.Show(msgStockShortCategory + cmbItemName.Text.Trim() + " is out of stock", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            else
                            {
                                MessageBox.Show("You are allowed only " + Stock + " Of " + cmbItemName.Text.Trim() + msgStockShortCategory, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            return false;
                        }
                    }
                    // Checks net weight the same way against txtItemStockTotal. When editing with
                    // a nonzero ID, the edited row's stored Net is added back first.
                    if (GV.WeightNegativeStockNotAllowBill)
                    {
                        Stock = Convert.ToDecimal(txtItemStockTotal.Text.Trim() == "" ? "0" : txtItemStockTotal.Text.Trim());
                        if (IsEditDetails && ID > 0)
                        {
                            Stock += Convert.ToDecimal(dtDetails.Rows[GridDetailsIndex]["Net"]);
                        }
                        decimal Qty_ = Convert.ToDecimal(txtNet.Text.Trim());
                        if (Stock < Qty_)
                        {
                            if (Stock <= 0)
                            {
                                MessageBox.Show(msgStockShortCategory + cmbItemName.Text.Trim() + " is out of stock", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            else
                            {
                                MessageBox.Show("You are allowed only " + Stock + " Of " + cmbItemName.Text.Trim() + msgStockShortCategory, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            return false;
                        }
                    }
                }
                // The minimum-rate warning covers bill types 25, 22 and 23, and only when the rate
                // box is visible. A rate of 0 skips the prompt. Answering No focuses the
                // multi-labor button if it is shown, otherwise the rate box.
                if (BillType == 25 || BillType == 22 || BillType == 23)
                {
                    if (GV.WithMinimumRateWarningInBill)
                    {
                        if (Convert.ToDecimal(txtRate.Text.Trim() == "" ? "0" : txtRate.Text.Trim()) < MinRate && txtRate.Visible)
                        {
                            if (Convert.ToDecimal(txtRate.Text.Trim() == "" ? "0" : txtRate.Text.Trim()) != 0 && MessageBox.Show("Sales Rate is Below Minimum Limit. Are You Sure to Proceed Further?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                            {
                                if (btnAddMulLab.Visible)
                                {
                                    btnAddMulLab.Focus();
                                }
                                else
                                {
                                    txtRate.Focus();
                                }
                                return false;
                            }
                        }
                    }
                }

                // Every check passed, or each prompt was answered Yes.
                return true;
            }
        }
    }
}
