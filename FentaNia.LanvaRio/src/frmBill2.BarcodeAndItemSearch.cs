/*
 * Handles the barcode, item-search and rate-update parts of the bill form. A scanned or typed
 * barcode becomes a filled item line, scanned codes are collected in their own grid, rates can be
 * edited once per item, and packing barcodes are created and printed. Data moves through
 * form-level tables: a price-list lookup fills dtPriceList, bill lines live in dtDetails, scanned
 * codes in dtBarcodes, and dtUpdateRate holds one summary row per item built from dtDetails. Rate
 * edits in the summary grid are pushed back into every matching dtDetails row before totals are
 * recalculated. The print actions close the form when it was opened on the fly.
 */
using FentaNia.LanvaRio.Reports;
using FentaNia.BLL;
using FentaNiaLib.Utilities;
using System;
using System.Data;
using System.Windows.Forms;

namespace FentaNia.LanvaRio
{
    public partial class frmBill2 : Form
    {
        /// <summary>
        /// When focus leaves the barcode box, an empty box only steers focus to the next field to
        /// fill. Otherwise the code must be exactly 8 characters with chkIsBarcode ticked, and the
        /// first row of the purchase price list for it fills the item, packets, quantity, units and
        /// rates. Any exception is shown as a message rather than thrown, so the form stays usable.
        /// </summary>
        private void cmbBarcode_Leave(object sender, EventArgs e)
        {
            try
            {
                // Empty barcode: the next field depends on what is still missing, the name first,
                // then the order number when that box is shown, else the category.
                if (this.cmbBarcode.Text.Trim() == "")
                {
                    if (this.cmbName.SelectedIndex < 0)
                    {
                        this.cmbName.Focus();
                    }
                    else if (this.cmbOrderNo.Visible)
                    {
                        this.cmbOrderNo.Focus();
                    }
                    else
                    {
                        this.cmbCategory.Focus();
                    }
                }
                else
                {
                    // The text is normalised to trimmed upper case before the length test and
                    // lookup, so the lookup receives the same text the user now sees.
                    this.cmbBarcode.Text = this.cmbBarcode.Text.Trim().ToUpper();
                    // Only an 8-character code is looked up, and only when chkIsBarcode is ticked;
                    // a 7-character code, or any code with the box unticked, goes to the "Please
                    // Enter Valid Barcode" branch.
                    if (this.cmbBarcode.Text.Trim().Length == 8 && this.chkIsBarcode.Checked)
                    {
                        // The price list is looked up by customer, barcode and bill date, with an
                        // item ID of 0 and the company, parent company and rate-source settings
                        // passed through; only the first table of the result is kept.
                        this.dtPriceList = new Bill().GetPriceListForPurchase(this.CustID, this.cmbBarcode.Text.Trim(), 0L, GV.CompanyID, this.dtpDate.Value, BillType, GV.ParentCompID, GV.BarcodeRateFromItemMater).Tables[0];
                        if (this.dtPriceList.Rows.Count > 0)
                        {
                            // PackingID and StockValue are kept on the form; a returned row whose
                            // PackingID is 0 is still reported as an unknown barcode.
                            this.PackingID = Convert.ToInt64(this.dtPriceList.Rows[0]["PackingID"]);
                            this.StockValue = Convert.ToDecimal(this.dtPriceList.Rows[0]["StockValue"]);
                            if (this.PackingID == 0L)
                            {
                                MessageBox.Show("Barcode Does Not Exists", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            }
                            else
                            {
                                this.cmbItemName.SelectedValue = Convert.ToInt64(this.dtPriceList.Rows[0]["ItemID"]);
                                // With item-wise barcodes each scan counts as one packet;
                                // otherwise the packet count and design number come from the
                                // price-list row.
                                if (GV.IsItemWiseBarcode)
                                {
                                    this.txtPacket.Text = "1";
                                }
                                else
                                {
                                    // Box is formatted with no decimals, so a stored 3.000 shows
                                    // as "3".
                                    this.txtPacket.Text = Convert.ToDecimal(this.dtPriceList.Rows[0]["Box"]).ToString("0");
                                    this.cmbCategory.Text = this.dtPriceList.Rows[0]["DesignNo"].ToString();
                                }
                                this.txtQtyPerPkt.Text = Convert.ToDecimal(this.dtPriceList.Rows[0]["Qty"]).ToString("0");
                                // Quantity and rate units are both set from CostUnitID.
                                // CalTotalQty runs before the rates are filled and CalculateAmount
                                // after, so the amount step sees both the new quantity and the new
                                // rate.
                                this.cmbQtyUnit.SelectedValue = Convert.ToInt32(this.dtPriceList.Rows[0]["CostUnitID"]);
                                this.cmbRateUnit.SelectedValue = Convert.ToInt32(this.dtPriceList.Rows[0]["CostUnitID"]);
                                this.CalTotalQty();
                                // Rate and sale rate use three or two decimals according to the
                                // global setting, so 12.5 shows as 12.500 or 12.50.
                                if (GV.IsDisplayRateWithThreeDigit)
                                {
                                    this.txtRate.Text = Convert.ToDecimal(this.dtPriceList.Rows[0]["Rate"]).ToString("0.000");
                                    this.txtSaleRate.Text = Convert.ToDecimal(this.dtPriceList.Rows[0]["SaleRate"]).ToString("0.000");
                                }
                                else
                                {
                                    this.txtRate.Text = Convert.ToDecimal(this.dtPriceList.Rows[0]["Rate"]).ToString("0.00");
                                    this.txtSaleRate.Text = Convert.ToDecimal(this.dtPriceList.Rows[0]["SaleRate"]).ToString("0.00");
                                }
                                this.CalculateAmount();
                                // With direct entry the line is added at once by calling the Add
                                // button handler with null arguments; otherwise focus goes to
                                // packets for item-wise barcodes, or to rate.
                                if (this.chkDirectEntry.Checked)
                                {
                                    this.btnAdd_Click(null, null);
                                }
                                else if (GV.IsItemWiseBarcode)
                                {
                                    this.txtPacket.Focus();
                                }
                                else
                                {
                                    this.txtRate.Focus();
                                }
                            }
                            // Last-sale details are fetched whenever the price list returned rows,
                            // including the case where PackingID was 0.
                            this.GetItemLastSale();
                        }
                        else
                        {
                            // No price-list rows: the user is told and kept in the barcode box.
                            MessageBox.Show("Barcode Does Not Exists", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            this.cmbBarcode.Focus();
                        }
                    }
                    else
                    {
                        MessageBox.Show("Please Enter Valid Barcode", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        this.cmbBarcode.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                // The cursor is reset to the arrow on every path, including after an error.
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Enter in the item combo skips to discount percent when no item name is entered, else to
        /// the packet count.
        /// </summary>
        private void cmbItemName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                if (this.cmbItemName.Text.Trim() == "")
                {
                    this.txtDiscPer.Focus();
                }
                else
                {
                    this.txtPacket.Focus();
                }
            }
        }

        private void txtParcelWt_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Restricts typing in the sender text box to a decimal with 2 or 3 fraction digits,
        /// matching the rate display setting. The sender is cast to TextBox, so this handler only
        /// works on text boxes.
        /// </summary>
        private void txtLabor_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!GV.IsDisplayRateWithThreeDigit)
            {
                NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 2);
            }
            else
            {
                NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 3);
            }
        }

        /// <summary>
        /// Creates one packing record per box for each bill line once the bill has an ID, so a line
        /// with Box 3 yields three packings. Each packing records the bill ID, the line's barcode
        /// serial, item, design mark, per-box quantity and unit, a quantity of 1 and the line's
        /// sale rate.
        /// </summary>
        private void SaveBarcods()
        {
            // An ID of 0 means the bill is not saved, so no packings are created.
            if (this.ID != 0)
            {
                // Rows are counted from grdDetails but read from dtDetails at the same index, so
                // the two must line up row for row.
                for (int i = 0; i < this.grdDetails.Rows.Count; i++)
                {
                    for (int j = 0; j < Convert.ToInt32(this.dtDetails.Rows[i]["Box"]); j++)
                    {
                        Packing packing = new Packing();
                        // A new packing number is requested for each box, just before that box is
                        // saved.
                        packing.PackingNo = new Packing().MaxPackNo(GV.Prefix, GV.CompanyID, null);
                        packing.DesignNo = this.dtDetails.Rows[i]["Mark"].ToString();
                        packing.BillID = this.ID;
                        packing.SrNo = Convert.ToInt32(this.dtDetails.Rows[i]["SrNoBarcode"]);
                        packing.PackingDate = this.dtpDate.Value;
                        packing.ItemID = Convert.ToInt64(this.dtDetails.Rows[i]["ItemNameID"]);
                        // Qty text has ".000" removed and empty text read as 0, so "5.000" becomes
                        // 5 and "" becomes 0; any other text goes to Convert.ToDecimal as it is.
                        packing.QtyInfo = Convert.ToDecimal((this.dtDetails.Rows[i]["Qty"].ToString().Trim().Replace(".000", "") == "") ? "0" : this.dtDetails.Rows[i]["Qty"].ToString().Trim().Replace(".000", ""));
                        packing.CostUnitIDInfo = Convert.ToInt32(this.dtDetails.Rows[i]["MUID"]);
                        // The packing itself is one unit with the fixed unit ID 12, while QtyInfo
                        // and CostUnitIDInfo hold the line's per-box quantity and unit.
                        packing.Qty = 1;
                        packing.CostUnitID = 12;
                        packing.Rate = Convert.ToDecimal(this.dtDetails.Rows[i]["SaleRate"]);
                        packing.CompID = GV.CompanyID;
                        new Packing().PackingItem(packing, null, null, null);
                    }
                }
            }
        }

        /// <summary>
        /// The box count is formatted with no decimals, then total quantity and amount are
        /// recomputed in that order.
        /// </summary>
        private void txtBox_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 0);
            this.CalTotalQty();
            this.CalculateAmount();
        }

        /// <summary>
        /// Opens the barcode print report for the whole current bill. When item-wise barcodes are
        /// on, the item-wise single report opens with item 0 and quantity 0; otherwise the packing
        /// barcode report opens. After the dialog closes, a form opened on the fly clears both
        /// on-the-fly flags and closes itself.
        /// </summary>
        private void cmPrintAll_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (GV.IsItemWiseBarcode)
                {
                    frmRptPrintBarcodeItemWiseSingle frmRptPrintBarcodeItemWiseSingle = new frmRptPrintBarcodeItemWiseSingle();
                    frmRptPrintBarcodeItemWiseSingle.ItemId = 0;
                    frmRptPrintBarcodeItemWiseSingle.BillID = this.ID;
                    frmRptPrintBarcodeItemWiseSingle.Qty = 0;
                    frmRptPrintBarcodeItemWiseSingle.OnTheFly = true;
                    frmRptPrintBarcodeItemWiseSingle.ShowDialog();
                }
                else
                {
                    frmRptPrintBarcode frmRptPrintBarcode = new frmRptPrintBarcode();
                    frmRptPrintBarcode.OnTheFly = true;
                    frmRptPrintBarcode.BillID = this.ID;
                    frmRptPrintBarcode.ShowDialog();
                }
                if (this.OntheFly || this.OntheFlyAdd)
                {
                    this.OntheFly = false;
                    this.OntheFlyAdd = false;
                    base.Close();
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
        /// Prints the current bill through frmRptBill, but only once it has an ID above 0. The
        /// report title is the form caption, except bill types 25 and 45, shown as Sales Estimate,
        /// and 21, shown as Purchase Estimate.
        /// </summary>
        private void cmPrintThisKOT_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (this.ID > 0)
                {
                    this.Cursor = Cursors.WaitCursor;
                    frmRptBill frmRptBill = new frmRptBill();
                    frmRptBill.BillType = this.lblFormCaption.Text.Trim();
                    if (this.BillType == 25 || this.BillType == 45)
                    {
                        frmRptBill.BillType = "Sales Estimate";
                    }
                    else if (this.BillType == 21)
                    {
                        frmRptBill.BillType = "Purchase Estimate";
                    }
                    frmRptBill.BillID = this.ID;
                    frmRptBill.ShowOnlyReport = true;
                    frmRptBill.OnTheFlyBill = true;
                    frmRptBill.IsPrintWithBarcode = this.IsPrintWithBarcode;
                    frmRptBill.IsPrintA4 = this.IsPrintA4;
                    // IsGridToReport is used once and then cleared. The closing-balance box is
                    // then set from the customer's PrintBal value, read from the first row of the
                    // first table.
                    if (this.IsGridToReport)
                    {
                        this.IsGridToReport = false;
                        DataSet customerByID = new Customer().getCustomerByID(this.CustID, GV.CompanyID, GV.ParentCompID);
                        this.chkPrintClosingBalance.Checked = Convert.ToBoolean(customerByID.Tables[0].Rows[0]["PrintBal"]);
                    }
                    // PrintClosingBal is set to 1 only when the box is ticked; otherwise the
                    // report keeps its own value.
                    if (this.chkPrintClosingBalance.Checked)
                    {
                        frmRptBill.PrintClosingBal = 1;
                    }
                    frmRptBill.ShowDialog();
                    // The report form is disposed as soon as its modal dialog returns.
                    frmRptBill.Dispose();
                    this.Cursor = Cursors.Arrow;
                }
                // This close step also runs when ID is 0 and nothing was printed.
                if (this.OntheFly || this.OntheFlyAdd)
                {
                    this.OntheFly = false;
                    this.OntheFlyAdd = false;
                    base.Close();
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
        /// Reformats the sale rate with two or three decimals according to the global setting, the
        /// same digit count used when rates are filled from a barcode.
        /// </summary>
        private void txtSaleRate_Leave(object sender, EventArgs e)
        {
            if (!GV.IsDisplayRateWithThreeDigit)
            {
                ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 2);
            }
            else
            {
                ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 3);
            }
        }

        private void txtTaxtAmount_Leave(object sender, EventArgs e)
        {
            // Leaving the tax amount recomputes the final total with IsCalKasar set to true.
            this.CalculateFinalTotal(IsCalKasar: true);
        }

        private void grdUpdateRate_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Rebuilds the per-item box totals in dtUpdateRate from dtDetails. Existing rows are
        /// zeroed, then each detail line either adds its boxes to the row with the same item ID or
        /// creates a new row. Two lines of item 7 with 2 and 3 boxes give one row for item 7 with
        /// Box 5. Rows whose item no longer appears in dtDetails stay in the table with Box 0.
        /// </summary>
        private void FilldtUpdateRate()
        {
            for (int i = 0; i < this.dtUpdateRate.Rows.Count; i++)
            {
                // Zeroing first means calling this method again does not double the counts.
                this.dtUpdateRate.Rows[i]["Box"] = 0;
            }
            for (int j = 0; j < this.dtDetails.Rows.Count; j++)
            {
                long num = Convert.ToInt64(this.dtDetails.Rows[j]["ItemNameID"]);
                bool flag = true;
                for (int k = 0; k < this.dtUpdateRate.Rows.Count; k++)
                {
                    long num2 = Convert.ToInt64(this.dtUpdateRate.Rows[k]["ItemID"]);
                    if (num == num2)
                    {
                        this.dtUpdateRate.Rows[k]["Box"] = Convert.ToInt64(this.dtUpdateRate.Rows[k]["Box"]) + Convert.ToInt64(this.dtDetails.Rows[j]["Box"]);
                        flag = false;
                        break;
                    }
                }
                if (flag)
                {
                    DataRow dataRow = this.dtUpdateRate.NewRow();
                    dataRow["ItemID"] = num;
                    // A new summary row keeps the line's own SrNoItemWise. A line with 0 gets the
                    // current counter value, which is written back to the line so later rebuilds
                    // reuse it, and the counter then advances.
                    if (Convert.ToInt32(this.dtDetails.Rows[j]["SrNoItemWise"]) != 0)
                    {
                        dataRow["SrNoItem"] = Convert.ToInt32(this.dtDetails.Rows[j]["SrNoItemWise"]);
                    }
                    else
                    {
                        dataRow["SrNoItem"] = this.SrNoItemWise;
                        this.dtDetails.Rows[j]["SrNoItemWise"] = this.SrNoItemWise;
                        this.SrNoItemWise++;
                    }
                    dataRow["ItemName"] = this.dtDetails.Rows[j]["ItemName"];
                    dataRow["Box"] = Convert.ToInt64(this.dtDetails.Rows[j]["Box"]);
                    // For bill types 25, 45, 23 and 26 the editable rate is the Labor column, for
                    // all others SaleRate; grdUpdateRate_CellEndEdit uses the same split when
                    // writing rates back.
                    if (this.BillType == 25 || this.BillType == 45 || this.BillType == 23 || this.BillType == 26)
                    {
                        dataRow["Rate"] = this.dtDetails.Rows[j]["Labor"];
                    }
                    else
                    {
                        dataRow["Rate"] = this.dtDetails.Rows[j]["SaleRate"];
                    }
                    this.dtUpdateRate.Rows.Add(dataRow);
                    this.dtUpdateRate.EndInit();
                }
                // The grid is rebound and scrolled to its last row inside the loop, once for each
                // detail line.
                this.grdUpdateRate.DataSource = this.dtUpdateRate;
                this.DisplayLastRow(this.grdUpdateRate);
            }
        }

        private void imgBarcode_Click(object sender, EventArgs e)
        {
            // Clicking the image hides the barcode panel, as the close button does.
            this.pnlBarcode.Visible = false;
        }

        private void btnBarcodeClose_Click(object sender, EventArgs e)
        {
            this.pnlBarcode.Visible = false;
        }

        /// <summary>
        /// Creates a single item-wise barcode entered by the user, then prints it. The duplicate
        /// query runs first; the code must then be exactly 8 characters, and the query for that
        /// code, item and company must return no rows. The packing is saved with BillID 0 and SrNo
        /// 0, and the same quantity, unit and rate go into both the info fields and the real
        /// fields. After saving, the panel is hidden and the item-wise report opens for this item,
        /// with the Total Qty box as its count.
        /// </summary>
        private void btnBarcodeSave_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                DataTable dataTable = new Packing().CheckDuplicateBarcode(this.txtBarcodeNew.Text.Trim(), Convert.ToInt64(this.cmbItemNameBarcode.SelectedValue), GV.CompanyID);
                if (this.txtBarcodeNew.Text.Trim().Length != 8)
                {
                    MessageBox.Show("Barcode Must In 8 Characters", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    this.txtBarcodeNew.Focus();
                }
                else if (dataTable.Rows.Count > 0)
                {
                    MessageBox.Show("Duplicate Barcode Not Allow", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    this.txtBarcodeNew.Focus();
                }
                else
                {
                    Packing packing = new Packing();
                    packing.PackingNo = this.txtBarcodeNew.Text.Trim();
                    packing.PackingNoUpdate = this.txtBarcodeNew.Text.Trim();
                    packing.DesignNo = "";
                    packing.BillID = 0L;
                    packing.SrNo = 0;
                    packing.PackingDate = this.dtpDate.Value;
                    packing.ItemID = Convert.ToInt64(this.cmbItemNameBarcode.SelectedValue);
                    // Empty quantity or rate boxes are read as 0; other non-numeric text throws,
                    // and the catch block shows the error.
                    packing.QtyInfo = Convert.ToDecimal((this.txtQtyBarcode.Text.Trim() == "") ? "0" : this.txtQtyBarcode.Text.Trim());
                    packing.CostUnitIDInfo = Convert.ToInt32(this.cmbUnitBarcode.SelectedValue);
                    packing.Qty = Convert.ToDecimal((this.txtQtyBarcode.Text.Trim() == "") ? "0" : this.txtQtyBarcode.Text.Trim());
                    packing.CostUnitID = Convert.ToInt32(this.cmbUnitBarcode.SelectedValue);
                    packing.Rate = Convert.ToDecimal((this.txtRateBarcode.Text.Trim() == "") ? "0" : this.txtRateBarcode.Text.Trim());
                    packing.Info = this.txtInfoBarcode.Text.Trim();
                    packing.CompID = GV.CompanyID;
                    new Packing().PackingItemForItemWiseBarcode(packing, null, null);
                    this.pnlBarcode.Visible = false;
                    frmRptPrintBarcodeItemWiseSingle frmRptPrintBarcodeItemWiseSingle = new frmRptPrintBarcodeItemWiseSingle();
                    frmRptPrintBarcodeItemWiseSingle.ItemId = Convert.ToInt64(this.cmbItemNameBarcode.SelectedValue);
                    // Total Qty goes through Convert.ToInt32 on the string, so a value such as 2.5
                    // throws a format error instead of being rounded.
                    frmRptPrintBarcodeItemWiseSingle.Qty = Convert.ToInt32((this.txtTotalQtyBarcode.Text.Trim() == "") ? "0" : this.txtTotalQtyBarcode.Text.Trim());
                    frmRptPrintBarcodeItemWiseSingle.OnTheFly = true;
                    frmRptPrintBarcodeItemWiseSingle.ShowDialog();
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

        private void cmbItemNameBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves to the next control in tab order by sending a Tab key; each barcode
            // panel field below uses the same pattern.
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
            }
        }

        private void txtQtyBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
            }
        }

        private void cmbUnitBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
            }
        }

        private void txtRateBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
            }
        }

        private void txtInfoBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
            }
        }

        private void txtTotalQtyBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// Entering the item combo opens its drop-down list straight away.
        /// </summary>
        private void cmbItemName_Enter_1(object sender, EventArgs e)
        {
            ((ComboBox)sender).DroppedDown = true;
        }

        /// <summary>
        /// When a bill number is selected, loads that bill. Table 1 of the result becomes the
        /// detail lines and table 2 the barcodes, and each is bound to its grid. Totals and the
        /// final total are recalculated, and the per-item rate grid is rebuilt only when it is
        /// visible.
        /// </summary>
        private void cmbBTNo_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.cmbBTNo.SelectedIndex >= 0)
                {
                    DataSet billByID = new Bill().GetBillByID(Convert.ToInt64(this.cmbBTNo.SelectedValue), GV.RoundOffBase, this.IsRawMaterial);
                    // The same table object is stored in the field and bound to the grid, so edits
                    // made through either are seen by both.
                    this.grdDetails.DataSource = (this.dtDetails = billByID.Tables[1]);
                    this.grdBarcode.DataSource = (this.dtBarcodes = billByID.Tables[2]);
                    this.CalculateTotal();
                    this.CalculateFinalTotal(IsCalKasar: true);
                    if (this.grdUpdateRate.Visible)
                    {
                        this.FilldtUpdateRate();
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

        /// <summary>
        /// After the rate cell in the summary grid is edited, the new rate is copied to every
        /// dtDetails line with the same item. Each of those lines gets Amount set to rate times
        /// TotalQty plus GV.RoundOffBase, rounded to 2 places, so rate 12.50 with TotalQty 4 and a
        /// base of 0 gives 50.00.
        /// </summary>
        private void grdUpdateRate_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && this.grdUpdateRate.Columns[e.ColumnIndex].Name == "gcRate")
            {
                this.grdUpdateRate.EndEdit();
                long num = Convert.ToInt64(this.grdUpdateRate.Rows[e.RowIndex].Cells["ItemID"].Value);
                decimal newValue = Convert.ToDecimal(this.grdUpdateRate.Rows[e.RowIndex].Cells["gcRate"].Value);
                for (int i = 0; i < this.dtDetails.Rows.Count; i++)
                {
                    if (Convert.ToInt64(this.dtDetails.Rows[i]["ItemNameID"].ToString()) == num)
                    {
                        decimal d = Convert.ToDecimal(this.dtDetails.Rows[i]["TotalQty"].ToString());
                        if (this.BillType == 25 || this.BillType == 45 || this.BillType == 23 || this.BillType == 26)
                        {
                            this.dtDetails.Rows[i]["Labor"] = newValue;
                        }
                        else
                        {
                            this.dtDetails.Rows[i]["SaleRate"] = newValue;
                        }
                        this.dtDetails.Rows[i]["Amount"] = Math.Round(newValue * d + GV.RoundOffBase, 2);
                    }
                }
                // Rebinding and CalculateTotal make the detail grid and totals show the changed
                // amounts.
                this.grdDetails.DataSource = this.dtDetails;
                this.CalculateTotal();
            }
        }

        /// <summary>
        /// With GV.RateIsSaleRate set, the rate box text is copied into the sale rate box; txtRate
        /// is read whichever box raised the event.
        /// </summary>
        private void txtLabor_TextChanged(object sender, EventArgs e)
        {
            if (GV.RateIsSaleRate)
            {
                this.txtSaleRate.Text = this.txtRate.Text;
            }
        }

        /// <summary>
        /// Filters the item search grid on each key release to names containing the typed text,
        /// after passing the text through GM.LikeValue. The grid's DataSource must be a DataTable
        /// for the cast to succeed.
        /// </summary>
        private void txtItemName_KeyUp(object sender, KeyEventArgs e)
        {
            ((DataTable)this.grdItemSearch.DataSource).DefaultView.RowFilter = $"ItemName like '%{GM.LikeValue(this.txtItemName.Text.Trim())}%' ";
        }

        private void txtItemName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter, like the Down arrow below, moves focus into the search results.
            if (e.KeyChar == '\r')
            {
                this.grdItemSearch.Focus();
            }
        }

        private void txtItemName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                this.grdItemSearch.Focus();
            }
        }

        /// <summary>
        /// Picking a row sets the item combo from the row's gcItemID, returns focus to it and hides
        /// the search panel, but only when ComboSelect is 1; the selection is cleared either way.
        /// CurrentRow is read instead of the event arguments, which lets the key handler below call
        /// this with nulls.
        /// </summary>
        private void grdItemSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.ComboSelect == 1)
            {
                this.cmbItemName.SelectedValue = Convert.ToInt32(this.grdItemSearch.CurrentRow.Cells["gcItemID"].Value.ToString());
                this.cmbItemName.Focus();
                this.pnlSearchItem.Visible = false;
            }
            this.grdItemSearch.ClearSelection();
        }

        private void grdItemSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // SuppressKeyPress keeps the grid's own Enter handling from running.
                e.SuppressKeyPress = true;
                this.grdItemSearch_CellDoubleClick(null, null);
            }
        }

        /// <summary>
        /// Opens the barcode detail panel and disables Save while it is shown. The panel and label
        /// are sized to the barcode grid's right edge plus 5 pixels, the close image sits 5 pixels
        /// inside the label's right edge, and the panel is centred in the main panel. The filter
        /// table is pointed at dtBarcodes and the barcode totals are recalculated.
        /// </summary>
        private void btnDetails_Click(object sender, EventArgs e)
        {
            this.pnlBarcodeDetail.Visible = true;
            this.btnBarcode.Visible = false;
            // A grid whose right edge is at 600 gives a width of 605; in a main panel 1000 wide
            // the panel's left is then 500 - 302 = 198.
            this.lblSubDetail.Width = (this.pnlBarcodeDetail.Width = this.grdBarcode.Right + 5);
            this.imgSubDetail.Left = this.lblSubDetail.Right - this.imgSubDetail.Width - 5;
            this.pnlBarcodeDetail.Left = this.pnlMain.Width / 2 - this.pnlBarcodeDetail.Width / 2;
            this.txtBarcode.Focus();
            this.DtFilterBarcode = this.dtBarcodes;
            this.CalculateTotalBarcode();
            this.btnSave.Enabled = false;
        }

        private void imgSubDetail_Click(object sender, EventArgs e)
        {
            this.pnlBarcodeDetail.Visible = false;
            this.btnBarcode.Visible = true;
            this.btnBarcode.Focus();
        }

        private void btnSubDetailsClose_Click(object sender, EventArgs e)
        {
            // The close button reuses the image handler.
            this.imgSubDetail_Click(null, null);
        }

        /// <summary>
        /// Adds a scanned barcode to dtBarcodes as a placeholder row: only the code, a serial and
        /// NewBox 1 are filled, with zeros and empty text elsewhere. The code must be 8 characters
        /// after trimming and upper-casing, and a code already in the table is reported and not
        /// added. When GV.IsBarcodeWithDetailsInBill is set, VeryfyBarcodes runs straight away
        /// without messages.
        /// </summary>
        private void txtBarcode_Leave(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (!(this.txtBarcode.Text.Trim() == ""))
                {
                    this.txtBarcode.Text = this.txtBarcode.Text.Trim().ToUpper();
                    if (this.txtBarcode.Text.Trim().Length != 8)
                    {
                        MessageBox.Show("Please Enter Valid Barcode", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        this.txtBarcode.Focus();
                    }
                    else
                    {
                        bool flag = false;
                        // Every row is compared, and the loop does not stop at a match, so the
                        // flag only records that at least one row matched.
                        for (int i = 0; i < this.dtBarcodes.Rows.Count; i++)
                        {
                            if (this.dtBarcodes.Rows[i]["PackingNo"].ToString() == this.txtBarcode.Text.Trim())
                            {
                                flag = true;
                                MessageBox.Show("Barcode Already Added", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                this.txtBarcode.Focus();
                            }
                        }
                        if (!flag)
                        {
                            DataRow dataRow = this.dtBarcodes.NewRow();
                            // The serial is the row count plus one, so with 4 rows present the new
                            // row gets SrNo 5.
                            dataRow["SrNo"] = this.dtBarcodes.Rows.Count + 1;
                            dataRow["PackingID"] = 0;
                            dataRow["PackingNo"] = this.txtBarcode.Text.Trim();
                            dataRow["ItemNameID"] = 0;
                            dataRow["ItemName"] = "";
                            dataRow["Mark"] = "";
                            dataRow["Box"] = 0;
                            dataRow["NewBox"] = 1;
                            dataRow["Qty"] = 0;
                            dataRow["MUID"] = 0;
                            dataRow["Unit"] = "";
                            dataRow["TotalQty"] = 0;
                            dataRow["Labor"] = 0;
                            dataRow["PerID"] = 0;
                            dataRow["Per"] = "";
                            dataRow["StockValue"] = 0;
                            dataRow["Amount"] = 0;
                            dataRow["SaleRate"] = 0;
                            this.dtBarcodes.Rows.Add(dataRow);
                            // The box is cleared for the next scan.
                            this.txtBarcode.Text = "";
                            if (GV.IsBarcodeWithDetailsInBill)
                            {
                                this.VeryfyBarcodes(ShowMsg: false);
                            }
                        }
                    }
                    // Whatever the outcome, focus returns to the box, the grid scrolls to its last
                    // row and the count box shows the table's row count.
                    this.txtBarcode.Focus();
                    this.DisplayLastRow(this.grdBarcode);
                    this.txtTotalBarcode.Text = this.dtBarcodes.Rows.Count.ToString("0");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        private void grdSubDetails_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on grdBarcode's gcDeleteS column asks for confirmation first. The row
            // is then removed through the grid, dtBarcodes is re-read from the grid's data source,
            // and AcceptChanges on both tables makes the deletion final.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && this.grdBarcode.Columns[e.ColumnIndex].Name == "gcDeleteS" && MessageBox.Show("Are You Sure, Want To Delete This  Barcode?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                this.grdBarcode.Rows.RemoveAt(e.RowIndex);
                this.dtBarcodes = (DataTable)this.grdBarcode.DataSource;
                this.dtBarcodes.AcceptChanges();
                this.DtFilterBarcode.AcceptChanges();
                this.DtFilterBarcode = this.dtBarcodes;
                // The item-name filter is re-applied if it has text, else the design filter;
                // totals are recalculated directly only when neither filter has text.
                if (this.txtItemNameFilter.Text.Trim() != "")
                {
                    this.txtItemNameFilter_KeyUp(null, null);
                }
                else if (this.txtDesignFilter.Text.Trim() != "")
                {
                    this.txtDesignFilter_KeyUp(null, null);
                }
                else
                {
                    this.CalculateTotalBarcode();
                }
            }
        }

        private void btnGetSubDetails_Click(object sender, EventArgs e)
        {
            try
            {
                ((DataTable)this.grdBarcode.DataSource).DefaultView.RowFilter = $"ItemName like '%{""}%' ";
                this.Cursor = Cursors.WaitCursor;
                this.VeryfyBarcodes(ShowMsg: true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }
    }
}
