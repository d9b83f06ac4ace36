/*
 * Event handlers for the bill entry form, sharing the form's state: the current BillType, the
 * saved bill ID, the on-the-fly flags, OldBarcode, the dtDetails and dtUpdateRate tables and the
 * SrNoItemWise counter. Entry fields get a light red tint on focus for sales bills and purchase
 * returns, and a light green tint for purchases and sales returns. On leave they are reformatted
 * to the configured number of decimals, and the parcel charge, the line amount or the final total
 * is recalculated. Leaving the barcode box turns a scanned code into an item, either by item code
 * with optional quantity, rate, pack and gross parts, or through a price-list lookup; with direct
 * entry on, the line is added at once. The print handlers open the bill report for the saved bill
 * and then close the form if it was opened on the fly. FilldtUpdateRate folds the detail lines
 * into one row per item for the rate-update table.
 */
namespace FentaNia.LanvaRio
{
    #region "Using"
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using FentaNiaLib.Utilities;
    using FentaNia.BOProperties;


    #endregion

    public partial class frmBill : Form
    {
        /// <summary>
        /// Acts only on a double-click in a data row of the gcPrintHistory column. RefType is
        /// compared with FormName values to pick the viewer: the customer form, the payment receipt
        /// report or the bill report. Any failure is shown in a message box and the form stays
        /// open; this includes an empty cell, a record with no rows, or a customer row without
        /// PrintBal.
        /// </summary>
        private void grdHistory_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            long RefID = 0;
            int RefType = 0;
            long CustID = 0;
            try
            {
                // Header cells report a RowIndex of -1, so this check keeps header double-clicks
                // from reading row values.
                if (e.RowIndex >= 0)
                {
                    if (this.grdHistory.Columns[e.ColumnIndex].Name == "gcPrintHistory")
                    {
                        // The values are read from CurrentRow, not from e.RowIndex. Each cell goes
                        // through ToString before conversion, so a null cell throws here and ends
                        // in the catch.
                        RefID = Convert.ToInt64(this.grdHistory.CurrentRow.Cells["gcRefID"].Value.ToString());
                        RefType = Convert.ToInt32(this.grdHistory.CurrentRow.Cells["gcRefType"].Value.ToString());
                        if (RefType == (int)FormName.frmCustomer)
                        {
                            // A customer reference opens the customer form as a modal dialog,
                            // loaded by RefID and flagged as opened on the fly.
                            frmCustomer2 fC2 = new frmCustomer2() { ID = RefID, OnTheFly = true };
                            fC2.ShowDialog();
                        }
                        else if (RefType == (int)FormName.frmPaymentReceipt || RefType == (int)FormName.frmPaymentReceiptEntryOrder)
                        {
                            // Both receipt kinds share one report, and PRType tells them apart by
                            // passing the FormName value narrowed to a byte.
                            FentaNia.LanvaRio.Reports.frmRptPaymentReceipt fPR = new FentaNia.LanvaRio.Reports.frmRptPaymentReceipt();
                            fPR.RecID = RefID;
                            fPR.PRType = (byte)RefType;
                            fPR.ShowOnlyReport = true;
                            DataSet dsSelectRec = new DataSet();
                            FentaNia.BLL.Receipt BLLRec = new FentaNia.BLL.Receipt();
                            dsSelectRec = BLLRec.GetReceiptByID(RefID);
                            // The receipt is loaded only to find its customer, whose PrintBal
                            // setting decides whether the report prints the closing balance.
                            // Rows[0] assumes the receipt exists; if it does not, the resulting
                            // exception is caught below.
                            CustID = Convert.ToInt64(dsSelectRec.Tables[0].Rows[0]["CustID"]);
                            DataSet dsCustomer = new FentaNia.BLL.Customer().getCustomerByID(CustID, GV.CompanyID, GV.ParentCompID);
                            // PrintBal is converted to a bool here, but to an int for the bill
                            // report further down.
                            fPR.IsPrintClosingBalance = Convert.ToBoolean(dsCustomer.Tables[0].Rows[0]["PrintBal"]);
                            fPR.ShowDialog();
                        }
                        else if (RefType == (int)FormName.frmPurchase || RefType == (int)FormName.frmPurchaseReturn || RefType == (int)FormName.frmBranchTransfer
                            || RefType == (int)FormName.frmBranchTransferReturn
                            || RefType == (int)FormName.frmSalesBill || RefType == (int)FormName.frmEstimate || RefType == (int)FormName.frmSalesReturn )
                        {
                            // All stock documents use one report form. Only the BillType text set
                            // below differs, mapped one to one from RefType, e.g.
                            // frmPurchaseReturn becomes "Purchase Return" and frmSalesBill becomes
                            // "Bill".
                            FentaNia.LanvaRio.Reports.frmRptBill BillStock = new FentaNia.LanvaRio.Reports.frmRptBill();
                            if (RefType == (int)FormName.frmPurchase)
                            {
                                BillStock.BillType = "Purchase";
                            }
                            else if (RefType == (int)FormName.frmPurchaseReturn)
                            {
                                BillStock.BillType = "Purchase Return";
                            }
                            else if (RefType == (int)FormName.frmBranchTransfer)
                            {
                                BillStock.BillType = "Branch Transfer";
                            }
                            else if (RefType == (int)FormName.frmBranchTransferReturn)
                            {
                                BillStock.BillType = "Branch Transfer Return";
                            }
                            else if (RefType == (int)FormName.frmSalesBill)
                            {
                                BillStock.BillType = "Bill";
                            }
                            else if (RefType == (int)FormName.frmEstimate)
                            {
                                BillStock.BillType = "Sales Estimate";
                            }
                            else if (RefType == (int)FormName.frmSalesReturn)
                            {
                                BillStock.BillType = "Sales Return";
                            }
                            BillStock.BillID = RefID;
                            BillStock.ShowOnlyReport = true;
                            DataSet dsSelectStockOut = new DataSet();
                            FentaNia.BLL.Bill BLLBillStock = new FentaNia.BLL.Bill();
                            // The bill is reloaded with the form's RoundOffBase and IsRawMaterial
                            // values only to read its CustID for the closing-balance flag.
                            dsSelectStockOut = BLLBillStock.GetBillByID(RefID, GV.RoundOffBase, IsRawMaterial);
                            CustID = Convert.ToInt64(dsSelectStockOut.Tables[0].Rows[0]["CustID"]);
                            DataSet dsCustomer = new FentaNia.BLL.Customer().getCustomerByID(CustID, GV.CompanyID, GV.ParentCompID);
                            // The report takes PrintClosingBal as an int, so PrintBal is passed
                            // through as a number rather than a bool.
                            BillStock.PrintClosingBal = Convert.ToInt32(dsCustomer.Tables[0].Rows[0]["PrintBal"]);
                            BillStock.ShowDialog();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
        }

        private void pnlSearch_Paint(object sender, PaintEventArgs e)
        {

        }

        private void grdDetails_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Sets the starting focus only when the form was opened for an on-the-fly add that did not
        /// come from another bill. The date picker gets focus when GV.FocusOnDate is set.
        /// Otherwise, if a customer is already selected, focus goes to the barcode box when it is
        /// usable, then the category when it comes before the item, then the item name. With no
        /// customer, focus goes to the customer combo.
        /// </summary>
        private void frmBill_Activated(object sender, EventArgs e)
        {
            if (OntheFlyAdd && !OntheFlyAddFromBill)
            {
                if (GV.FocusOnDate)
                {
                    dtpDate.Focus();
                }
                else
                {
                    if (cmbName.SelectedIndex >= 0)
                    {
                        if (cmbBarcode.Visible && cmbBarcode.Enabled)
                            cmbBarcode.Focus();
                        else if (cmbCategory.Visible && GV.CategoryAfterItemInBill == false)
                            cmbCategory.Focus();
                        else
                            cmbItemName.Focus();
                    }
                    else
                        cmbName.Focus();
                }
            }
        }

        /// <summary>
        /// Parcel weight is kept as a whole number (0 decimals) before the charge is recomputed.
        /// The background goes back to white, undoing the tint from txtParcelWt_Enter.
        /// </summary>
        private void txtParcelWt_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 0);
            CalculateParcelCharge();
            txtParcelWt.BackColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// Recomputes the main discount amount from the percentage, but only when the percentage is
        /// non-zero, so an amount typed in directly survives while the percentage is 0 or blank.
        /// Example: total 1250 at 8% gives 100.00. At 12.5% of 999 the raw 124.875 becomes 124.88
        /// through Math.Round to 2 places.
        /// </summary>
        private void CalculateDiscount()
        {
            // Blank text counts as "0". Text that Convert.ToDecimal cannot parse throws, and there
            // is no catch in this method.
            if (Convert.ToDecimal((txtDiscPerMain.Text.Trim() == "" ? "0" : txtDiscPerMain.Text.Trim())) != 0)
            {
                decimal Disc = 0;
                decimal DiscPer = 0;
                decimal TotalAmt = 0;
                TotalAmt = Convert.ToDecimal(txtTotalAmt.Text.Trim() == "" ? "0" : txtTotalAmt.Text.Trim());
                DiscPer = Convert.ToDecimal(txtDiscPerMain.Text.Trim() == "" ? "0" : txtDiscPerMain.Text.Trim());
                // Disc = TotalAmt * DiscPer / 100, e.g. 480 * 2.5 / 100 = 12.
                Disc = (TotalAmt * DiscPer) / 100;
                txtDiscountAmtMain.Text = Math.Round(Disc, 2).ToString("0.00");
            }
        }

        /// <summary>
        /// The parcel charge depends on the unit chosen in cmbUnitP. Index 0 charges by weight,
        /// with the rate per 1000 weight units. Index 1 charges by quantity. Any other index,
        /// including -1 for no selection, leaves the charge at 0.00. Blank inputs count as 0.
        /// </summary>
        private void CalculateParcelCharge()
        {
            decimal ParcelCharge = 0;
            decimal Wt = 0;
            decimal Qty = 0;
            decimal Rate = 0;

            Wt = Convert.ToDecimal(txtParcelWt.Text.Trim() == "" ? "0" : txtParcelWt.Text.Trim());
            Qty = Convert.ToDecimal(txtParcelQty.Text.Trim() == "" ? "0" : txtParcelQty.Text.Trim());
            Rate = Convert.ToDecimal(txtParcelRate.Text.Trim() == "" ? "0" : txtParcelRate.Text.Trim());

            if (cmbUnitP.SelectedIndex == 0)
            {
                // Weight mode, e.g. weight 2500 at rate 40 gives 2500 * 40 / 1000 = 100.00.
                ParcelCharge = Convert.ToDecimal(((Wt * Rate) / 1000));
            }
            else if (cmbUnitP.SelectedIndex == 1)
            {
                // Quantity mode, e.g. 3 parcels at rate 45.50 gives 136.50; the weight field is
                // ignored.
                ParcelCharge = Convert.ToDecimal(Qty * Rate);
            }
            txtParcelChargeP.Text = ParcelCharge.ToString("0.00");
        }

        private void txtParcelRate_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The rate is normalised to 2 decimals before recalculation, so CalculateParcelCharge
        /// always parses a formatted number. The tint from txtParcelRate_Enter is then cleared.
        /// </summary>
        private void txtParcelRate_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 2);
            CalculateParcelCharge();
            txtParcelRate.BackColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// Created lazily on the first hover over btnSearch and reused afterwards.
        /// </summary>
        private ToolTip btnSearchToolTip;

        private void btnSearch_MouseHover(object sender, EventArgs e)
        {
            if (btnSearchToolTip == null)
            {
                btnSearchToolTip = new ToolTip();
                // The dispose hook sits inside the null check, so it is attached only once even
                // though hover fires many times.
                this.Disposed += (s, a) => btnSearchToolTip.Dispose();
            }
            btnSearchToolTip.SetToolTip(this.btnSearch, "Search(Alt+F)");
        }

        /// <summary>
        /// Sales bills and purchase returns tint the customer combo light red; purchases and sales
        /// returns tint it light green. Other bill types, such as estimates and branch transfers,
        /// keep the current colour. The same scheme repeats in the Enter handlers below.
        /// </summary>
        private void cmbName_Enter(object sender, EventArgs e)
        {
            if (BillType == (int)FormName.frmSalesBill || BillType == (int)FormName.frmPurchaseReturn)
            {
                cmbName.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            }
            else if (BillType == (int)FormName.frmPurchase || BillType == (int)FormName.frmSalesReturn)
            {
                cmbName.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            }
        }

        /// <summary>
        /// Despite the handler name, this tints cmbCategory, using the same red/green split by
        /// BillType.
        /// </summary>
        private void cmbMark_Enter(object sender, EventArgs e)
        {
            if (BillType == (int)FormName.frmSalesBill || BillType == (int)FormName.frmPurchaseReturn)
            {
                cmbCategory.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            }
            else if (BillType == (int)FormName.frmPurchase || BillType == (int)FormName.frmSalesReturn)
            {
                cmbCategory.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            }
        }

        /// <summary>
        /// Tints txtQtyPerPack rather than the sender. For raw-material purchases with the
        /// weight-scale setting on, it also enables timer1 each time the field is entered.
        /// </summary>
        private void txtQty_Enter(object sender, EventArgs e)
        {
            if (BillType == (int)FormName.frmSalesBill || BillType == (int)FormName.frmPurchaseReturn)
            {
                txtQtyPerPack.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            }
            else if (BillType == (int)FormName.frmPurchase || BillType == (int)FormName.frmSalesReturn)
            {
                txtQtyPerPack.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            }
            if (IsRawMaterial && GV.IsWeightScaleInBill && BillType == (int)FormName.frmPurchase)
            {
                try
                {
                    timer1.Enabled = true;
                }
                catch (Exception exc)
                {
                    throw exc;
                }
            }
        }

        /// <summary>
        /// Tints txtRate, the field that txtLabor_Leave_1 later resets to white.
        /// </summary>
        private void txtLabor_Enter(object sender, EventArgs e)
        {
            if (BillType == (int)FormName.frmSalesBill || BillType == (int)FormName.frmPurchaseReturn)
            {
                txtRate.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            }
            else if (BillType == (int)FormName.frmPurchase || BillType == (int)FormName.frmSalesReturn)
            {
                txtRate.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            }
        }

        /// <summary>
        /// Tints the quantity-per-pack unit combo with the same bill-type colours.
        /// </summary>
        private void cmbUnit_Enter(object sender, EventArgs e)
        {

            if (BillType == (int)FormName.frmSalesBill || BillType == (int)FormName.frmPurchaseReturn)
            {
                cmbQtyPerPackUnit.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            }
            else if (BillType == (int)FormName.frmPurchase || BillType == (int)FormName.frmSalesReturn)
            {
                cmbQtyPerPackUnit.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            }
        }

        /// <summary>
        /// The narration box gets the same colour, and txtNarration_Leave below resets it.
        /// </summary>
        private void txtNarration_Enter(object sender, EventArgs e)
        {
            if (BillType == (int)FormName.frmSalesBill || BillType == (int)FormName.frmPurchaseReturn)
            {
                txtNarration.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            }
            else if (BillType == (int)FormName.frmPurchase || BillType == (int)FormName.frmSalesReturn)
            {
                txtNarration.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            }
        }

        private void txtNarration_Leave(object sender, EventArgs e)
        {
            txtNarration.BackColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// Formats the rate on leave. With three-digit display on, it always uses 3 decimals.
        /// Otherwise the GV.RateDigit pattern sets the count: "0.000"→3, "0.00"→2, "0.0"→1,
        /// "0.0000"→4, and any other pattern→0. The line amount is then recalculated and txtRate's
        /// tint cleared.
        /// </summary>
        private void txtLabor_Leave_1(object sender, EventArgs e)
        {
            if (GV.IsDisplayRateWithThreeDigit)
            {
                ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 3);
            }
            else
            {
                ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, GV.RateDigit == "0.000" ? 3 : GV.RateDigit == "0.00" ? 2 : GV.RateDigit == "0.0" ? 1 : GV.RateDigit == "0.0000" ? 4 : 0);
            }
            CalculateAmount();
            txtRate.BackColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// Remarks are tinted like the other entry fields; txtRemarks_Leave restores white.
        /// </summary>
        private void txtRemarks_Enter(object sender, EventArgs e)
        {
            if (BillType == (int)FormName.frmSalesBill || BillType == (int)FormName.frmPurchaseReturn)
            {
                txtRemarks.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            }
            else if (BillType == (int)FormName.frmPurchase || BillType == (int)FormName.frmSalesReturn)
            {
                txtRemarks.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            }
        }

        private void txtKasarAmount_Enter(object sender, EventArgs e)
        {
            if (BillType == (int)FormName.frmSalesBill || BillType == (int)FormName.frmPurchaseReturn)
            {
                txtKasarAmount.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            }
            else if (BillType == (int)FormName.frmPurchase || BillType == (int)FormName.frmSalesReturn)
            {
                txtKasarAmount.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            }
        }

        /// <summary>
        /// Tints the transport amount box with the bill-type colours.
        /// </summary>
        private void txtParcelCharge_Enter(object sender, EventArgs e)
        {
            if (BillType == (int)FormName.frmSalesBill || BillType == (int)FormName.frmPurchaseReturn)
            {
                txtTrasportAmount.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            }
            else if (BillType == (int)FormName.frmPurchase || BillType == (int)FormName.frmSalesReturn)
            {
                txtTrasportAmount.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            }
        }

        /// <summary>
        /// Tints the received amount box, not the sender, using the same red/green rule.
        /// </summary>
        private void txtPaidAmount_Enter(object sender, EventArgs e)
        {
            if (BillType == (int)FormName.frmSalesBill || BillType == (int)FormName.frmPurchaseReturn)
            {
                txtReceivedAmount.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            }
            else if (BillType == (int)FormName.frmPurchase || BillType == (int)FormName.frmSalesReturn)
            {
                txtReceivedAmount.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            }
        }

        private void txtRemarks_Leave(object sender, EventArgs e)
        {
            txtRemarks.BackColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// Tinted on entry; txtParcelWt_Leave resets it after formatting.
        /// </summary>
        private void txtParcelWt_Enter(object sender, EventArgs e)
        {
            if (BillType == (int)FormName.frmSalesBill || BillType == (int)FormName.frmPurchaseReturn)
            {
                txtParcelWt.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            }
            else if (BillType == (int)FormName.frmPurchase || BillType == (int)FormName.frmSalesReturn)
            {
                txtParcelWt.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            }
        }

        private void txtParcelRate_Enter(object sender, EventArgs e)
        {
            if (BillType == (int)FormName.frmSalesBill || BillType == (int)FormName.frmPurchaseReturn)
            {
                txtParcelRate.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            }
            else if (BillType == (int)FormName.frmPurchase || BillType == (int)FormName.frmSalesReturn)
            {
                txtParcelRate.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            }
        }

        /// <summary>
        /// Sending needs three things in order. The trimmed mobile number must be 10 characters
        /// long; only length is checked, not the characters. The bill must be saved (ID &gt; 0).
        /// GV.RemainingMsg must be at least 1. Each failure shows its own error message. The wait
        /// cursor is always restored in finally.
        /// </summary>
        private void btnSendSMS_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                if (MobileNumber.Trim().Length == 10)
                {
                    if (ID <= 0)
                    {
                        MessageBox.Show("Please save " + lblFormCaption.Text + " then send SMS.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        FentaNia.BLL.CommonFunctions comFun = new FentaNia.BLL.CommonFunctions();
                        // The message is built from the bill type, bill number, date text and
                        // balance amount before the quota check, so it is built even when sending
                        // is then refused.
                        string MessageBody = GV.GetSMSMessage(BillType, this.txtNo.Text, this.dtpDate.Text, "0", "0", "0", this.txtBalanceAmount.Text, 1, 0);
                        if (GV.RemainingMsg < 1)
                        {
                            MessageBox.Show("Your SMS pack limit is over.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            // The success message and the quota decrement are reached only if
                            // SendSMS returns without throwing. An exception skips both and is
                            // shown by the catch.
                            comFun.SendSMS(MobileNumber, MessageBody, this.txtNo.Text, lblFormCaption.Text, GV.CompanyID, GV.UserID, true);
                            MessageBox.Show("SMS send successfully.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // Only the in-memory counter is lowered here, one per sent message.
                            GV.RemainingMsg--;
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Mobile Number is not valid", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Checking enables and focuses the barcode box. Unchecking clears and disables it, and
        /// cmbBarcode_Leave's lookup also requires the box to be checked.
        /// </summary>
        private void chkIsBarcode_CheckedChanged(object sender, EventArgs e)
        {
            if (chkIsBarcode.Checked)
            {
                cmbBarcode.Enabled = true;
                cmbBarcode.Focus();
            }
            else
            {
                cmbBarcode.Text = "";
                cmbBarcode.Enabled = false;
            }
        }

        /// <summary>
        /// Runs a lookup only when the trimmed text differs from OldBarcode, ignoring case. A blank
        /// barcode just moves focus on: to the customer if none is chosen, else to the category
        /// when it comes before the item, else to the item name. A non-blank barcode is resolved by
        /// item code or by price list, depending on GV.SearchWithItemCodeUsingBarcodeInBill. Errors
        /// are shown in a message box.
        /// </summary>
        private void cmbBarcode_Leave(object sender, EventArgs e)
        {
            DataSet dS;
            try
            {
                if (OldBarcode.ToUpper() != cmbBarcode.Text.Trim().ToUpper())
                {
                    if (cmbBarcode.Text.Trim() == "")
                    {
                        if (cmbName.SelectedIndex < 0)
                        {
                            cmbName.Focus();
                        }
                        else if (cmbCategory.Visible && GV.CategoryAfterItemInBill == false)
                        {
                            cmbCategory.Focus();
                        }
                        else
                        {
                            cmbItemName.Focus();
                        }
                    }
                    else
                    {
                        // The box is rewritten as trimmed upper case, so later comparisons and
                        // lookups use that form.
                        cmbBarcode.Text = cmbBarcode.Text.Trim().ToUpper();
                        if (cmbBarcode.Text.Trim().Length > 0 && this.chkIsBarcode.Checked == true)
                        {
                            // Item-code mode splits the scanned text on every character of
                            // GV.QtyPerPackSeparator. Part 0 is the item code; parts 1 to 4, when
                            // present, fill qty per pack, rate, pack and gross. With '*' as
                            // separator, "AB12*2.5*120*4" selects AB12 and sets qty per pack 2.5,
                            // rate 120 and pack 4, leaving gross as it was.
                            if (GV.SearchWithItemCodeUsingBarcodeInBill)
                            {
                                string BarcodeWeight = this.cmbBarcode.Text.Trim();
                                string[] StrBarcode = BarcodeWeight.Split(GV.QtyPerPackSeparator.ToCharArray());
                                string RealBarcode = StrBarcode[0].ToString();
                                if (GM.GetItemDetailsByItemCode(RealBarcode).Rows.Count > 0)
                                {
                                    long mItemID = Convert.ToInt64(GM.GetItemDetailsByItemCode(RealBarcode).Rows[0]["ItemID"]);
                                    // Selecting by ItemID drives the item combo. cmbItemName_Leave
                                    // is then called with the barcode box blanked, and the code is
                                    // restored afterwards.
                                    this.cmbItemName.SelectedValue = mItemID;
                                    cmbBarcode.Text = "";

                                    cmbItemName_Leave(null, null);

                                    // OldBarcode is not updated in this branch, so leaving again
                                    // with the same code repeats the item-code lookup.
                                    cmbBarcode.Text = RealBarcode;
                                    string Val = "";
                                    if (StrBarcode.Length > 1)
                                    {
                                        Val = "";
                                        // Only digits and '.' are kept, so "2.5kg" gives "2.5". An
                                        // empty or zero result leaves txtQtyPerPack unchanged. A
                                        // part such as "1.2.3" fails conversion and lands in the
                                        // catch.
                                        for (int i = 0; i < StrBarcode[1].Length; i++)
                                        {
                                            if (char.IsDigit(StrBarcode[1][i]) || StrBarcode[1][i].ToString() == ".")
                                            {
                                                Val = Val + StrBarcode[1][i];
                                            }
                                        }
                                        if (Convert.ToDecimal(Val == "" ? "0" : Val) != 0)
                                        {
                                            txtQtyPerPack.Text = Val;
                                        }
                                    }
                                    if (StrBarcode.Length > 2)
                                    {
                                        Val = "";
                                        // Same filtering for the rate part; a zero rate is not
                                        // written over the rate that cmbItemName_Leave set.
                                        for (int i = 0; i < StrBarcode[2].Length; i++)
                                        {
                                            if (char.IsDigit(StrBarcode[2][i]) || StrBarcode[2][i].ToString() == ".")
                                            {
                                                Val = Val + StrBarcode[2][i];
                                            }
                                        }
                                        if (Convert.ToDecimal(Val == "" ? "0" : Val) != 0)
                                        {
                                            txtRate.Text = Val;
                                        }
                                    }

                                    if (StrBarcode.Length > 3)
                                    {
                                        Val = "";
                                        // Same filtering for the pack count in part 3.
                                        for (int i = 0; i < StrBarcode[3].Length; i++)
                                        {
                                            if (char.IsDigit(StrBarcode[3][i]) || StrBarcode[3][i].ToString() == ".")
                                            {
                                                Val = Val + StrBarcode[3][i];
                                            }
                                        }
                                        if (Convert.ToDecimal(Val == "" ? "0" : Val) != 0)
                                        {
                                            txtPack.Text = Val;
                                        }
                                    }
                                    if (StrBarcode.Length > 4)
                                    {
                                        Val = "";
                                        // Same filtering for the gross value in part 4.
                                        for (int i = 0; i < StrBarcode[4].Length; i++)
                                        {
                                            if (char.IsDigit(StrBarcode[4][i]) || StrBarcode[4][i].ToString() == ".")
                                            {
                                                Val = Val + StrBarcode[4][i];
                                            }
                                        }
                                        if (Convert.ToDecimal(Val == "" ? "0" : Val) != 0)
                                        {
                                            txtGross.Text = Val;
                                        }
                                    }
                                    // With direct entry on, the total quantity is computed first
                                    // and then the line is added at once, with no further
                                    // keystroke.
                                    if (chkDirectEntry.Checked == true)
                                    {
                                        CalTotalQty();
                                        btnAdd_Click(null, null);
                                    }
                                }
                                else
                                {
                                    // An unknown item code keeps focus in the barcode box so it
                                    // can be corrected.
                                    MessageBox.Show("Please Enter Valid Barcode", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    cmbBarcode.Focus();
                                }
                            }
                            else
                            {
                                // Price-list mode looks up the barcode for this customer, company,
                                // bill type and bill date.
                                dS = new FentaNia.BLL.Bill().GetPriceListByBarcodeOrItem(CustID, cmbBarcode.Text.Trim(), 0, GV.CompanyID, BillType, GV.ParentCompID, dtpDate.Value);
                                // OldBarcode is recorded before the result is checked. Leaving
                                // again with the same text, found or not, therefore skips the
                                // lookup.
                                OldBarcode = cmbBarcode.Text.Trim().ToUpper();

                                if (dS.Tables[0].Rows.Count > 0)
                                {
                                    // On a hit, the entry controls are filled from the price list
                                    // and the detail panel is redrawn. Stock is fetched only for
                                    // bill types that send goods out (sales, estimate, branch
                                    // transfer, purchase return), while the last sale is always
                                    // fetched. Focus then moves to the first visible of gross,
                                    // pack and total qty.
                                    SetControlsByPriceList(dS, true);
                                    EntryControlSetByItem();

                                    EntryControlSetByItem();

                                    pnlDetail.Refresh();

                                    if (BillType == (int)FormName.frmSalesBill || BillType == (int)FormName.frmEstimate || BillType == (int)FormName.frmBranchTransfer || BillType == (int)FormName.frmPurchaseReturn)
                                    {
                                        GetItemStock();
                                    }
                                    GetItemLastSale();
                                    if (txtGross.Visible == true)
                                    {
                                        txtGross.Focus();
                                    }
                                    else if (txtPack.Visible == true)
                                    {
                                        txtPack.Focus();
                                    }
                                    else if (txtTotalQty.Visible == true)
                                    {
                                        txtTotalQty.Focus();
                                    }
                                    // With direct entry on, the matched line is added at once, as
                                    // in item-code mode.
                                    if (chkDirectEntry.Checked == true)
                                    {
                                        CalTotalQty();
                                        btnAdd_Click(null, null);
                                    }
                                }
                                else
                                {
                                    // No price-list row for this barcode; focus returns for
                                    // re-entry.
                                    MessageBox.Show("Please Enter Valid Barcode", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    cmbBarcode.Focus();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }


        /// <summary>
        /// On Enter with a blank item name, focus goes to the search text if the search panel is
        /// showing. Otherwise it jumps to the first usable footer field in this order: discount %,
        /// GST, TCS, transport, received amount, kasar. Text that matches no item, with advanced
        /// search on, opens the multiple-item search or the item search panel depending on
        /// GV.IsCreateMultipleItems. A matched item moves focus to the first visible of gross, pack
        /// and total qty.
        /// </summary>
        private void cmbItemName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                if (cmbItemName.Text.Trim() == "")
                {
                    if (pnlSearchItem.Visible == true)
                    {
                        txtItemName.Focus();
                    }
                    else
                    {
                        if (GV.DiscountInBill == true)
                        {
                            txtDiscPerMain.Focus();
                        }
                        else if (GV.TaxInBill == true && txtGSTAmountMain.Enabled == true)
                        {
                            txtGSTAmountMain.Focus();
                        }
                        else if (GV.TCSInBill == true && txtTCSAmount.Enabled == true)
                        {
                            txtTCSAmount.Focus();
                        }
                        else if (GV.TransportInBill == true && txtTrasportAmount.Enabled == true)
                        {
                            txtTrasportAmount.Focus();
                        }
                        else if (txtReceivedAmount.Enabled == true && txtReceivedAmount.Visible == true)
                        {
                            txtReceivedAmount.Focus();
                        }
                        else
                            txtKasarAmount.Focus();
                    }
                }
                else if (cmbItemName.SelectedIndex < 0 && GV.AdvanceSearchItemInBill == true && cmbItemName.Text.Trim() != "")
                {
                    // This branch runs only for typed text that selected no entry.
                    if (GV.IsCreateMultipleItems)
                        OpenMultipleItemSearch();
                    else
                        OpenItemSearchPanel();

                }
                else
                {
                    if (txtGross.Visible == true)
                    {
                        txtGross.Focus();
                    }
                    else if (txtPack.Visible == true)
                    {
                        txtPack.Focus();
                    }
                    else if (txtTotalQty.Visible == true)
                    {
                        txtTotalQty.Focus();
                    }
                }
            }
        }

        private void txtParcelWt_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Limits keystrokes in the rate box using the same RateDigit mapping as txtLabor_Leave_1,
        /// so typing and leave formatting agree. For example, with "0.00" a third decimal is not
        /// accepted, and an unknown pattern allows integers only.
        /// </summary>
        private void txtLabor_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (GV.IsDisplayRateWithThreeDigit)
            {
                NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 3);
            }
            else
            {
                if (GV.RateDigit == "0.00")
                {
                    NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 2);
                }
                else if (GV.RateDigit == "0.000")
                    NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 3);
                else if (GV.RateDigit == "0.0000")
                {
                    NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 4);
                }
                else if (GV.RateDigit == "0.0")
                    NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 1);
                else
                    NumChecking.HandleKeyPressForInteger(e);
            }
        }

        /// <summary>
        /// Box counts take 4 decimals when length/width/thickness entry is on. Otherwise
        /// GV.PackDigit sets the count: "0.000"→3, "0.00"→2, "0.0"→1, anything else→0; unlike the
        /// rate mapping there is no 4-decimal pattern here. The total quantity is then
        /// recalculated, followed by the amount.
        /// </summary>
        private void txtBox_Leave(object sender, EventArgs e)
        {
            if (GV.WithLengthWidthThickness == true)
            {
                ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 4);
            }
            else
            {
                ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, GV.PackDigit == "0.000" ? 3 : GV.PackDigit == "0.00" ? 2 : GV.PackDigit == "0.0" ? 1 : 0);
            }
            CalTotalQty();
            CalculateAmount();
        }

        /// <summary>
        /// Opens the item-wise barcode print report for the current bill, passing ItemId and Qty as
        /// 0. After the dialog closes, a form opened on the fly clears both on-the-fly flags and
        /// closes itself.
        /// </summary>
        private void cmPrintAll_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                FentaNia.LanvaRio.Reports.frmRptPrintBarcodeItemWiseSingle frmRpBarcode = new Reports.frmRptPrintBarcodeItemWiseSingle() { ItemId = 0, BillID = this.ID, Qty = 0, OnTheFly = true };
                frmRpBarcode.ShowDialog();
                if (OntheFly == true || this.OntheFlyAdd == true)
                {
                    OntheFly = false;
                    OntheFlyAdd = false;
                    this.Close();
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
        /// Prints only a saved bill (ID &gt; 0). The report title starts as the form caption. It is
        /// then set to "Sales Estimate" for sales bills, estimates, branch transfers and sales
        /// returns, or "Purchase Estimate" for purchases; other types, such as purchase returns,
        /// keep the caption. An on-the-fly form closes afterwards even when nothing was printed.
        /// </summary>
        private void cmPrintThisKOT_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (this.ID > 0)
                {
                    this.Cursor = Cursors.WaitCursor;
                    FentaNia.LanvaRio.Reports.frmRptBill BillStock = new FentaNia.LanvaRio.Reports.frmRptBill();
                    BillStock.BillType = lblFormCaption.Text.Trim();
                    if (this.BillType == (int)FormName.frmSalesBill || this.BillType == (int)FormName.frmEstimate || this.BillType == (int)FormName.frmBranchTransfer || this.BillType == (int)FormName.frmSalesReturn)
                        BillStock.BillType = "Sales Estimate";
                    else if (this.BillType == (int)FormName.frmPurchase)
                        BillStock.BillType = "Purchase Estimate";
                    BillStock.BillID = this.ID;
                    BillStock.ShowOnlyReport = true;
                    BillStock.OnTheFlyBill = true;
                    BillStock.DirectPrint = DirectPrint;
                    BillStock.IsPrintWithBarcode = IsPrintWithBarcode;
                    BillStock.IsPrintA4 = this.IsPrintA4;

                    // IsGridToReport is a one-shot flag. It is cleared here and the
                    // closing-balance checkbox is reloaded from the customer's PrintBal before
                    // printing.
                    if (IsGridToReport == true)
                    {
                        IsGridToReport = false;
                        DataSet dsCustomer = new FentaNia.BLL.Customer().getCustomerByID(CustID, GV.CompanyID, GV.ParentCompID);
                        chkPrintClosingBalance.Checked = Convert.ToBoolean(dsCustomer.Tables[0].Rows[0]["PrintBal"]);
                    }

                    // PrintClosingBal is set to 1 only when the box is checked; otherwise the
                    // report keeps its own value.
                    if (this.chkPrintClosingBalance.Checked == true)
                        BillStock.PrintClosingBal = 1;
                    BillStock.ShowDialog();
                    this.Cursor = Cursors.Arrow;
                }
                if (OntheFly == true || this.OntheFlyAdd == true)
                {
                    OntheFly = false;
                    OntheFlyAdd = false;
                    this.Close();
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
        /// Like cmPrintThisKOT_Click, but it passes the current OnTheFlyBill value instead of true
        /// and does not pass DirectPrint or IsPrintA4. It also does not reload the closing-balance
        /// setting from the customer.
        /// </summary>
        public void DirectPrint_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (this.ID > 0)
                {
                    this.Cursor = Cursors.WaitCursor;
                    FentaNia.LanvaRio.Reports.frmRptBill BillStock = new FentaNia.LanvaRio.Reports.frmRptBill();
                    BillStock.BillType = lblFormCaption.Text.Trim(); ;
                    if (this.BillType == (int)FormName.frmSalesBill || this.BillType == (int)FormName.frmEstimate || this.BillType == (int)FormName.frmBranchTransfer || this.BillType == (int)FormName.frmSalesReturn)
                        BillStock.BillType = "Sales Estimate";
                    else if (this.BillType == (int)FormName.frmPurchase)
                        BillStock.BillType = "Purchase Estimate";
                    BillStock.BillID = this.ID;
                    BillStock.ShowOnlyReport = true;
                    BillStock.OnTheFlyBill = OnTheFlyBill;
                    BillStock.IsPrintWithBarcode = IsPrintWithBarcode;
                    if (chkPrintClosingBalance.Checked == true)
                        BillStock.PrintClosingBal = 1;
                    BillStock.ShowDialog();
                    this.Cursor = Cursors.Arrow;
                    // After the first print, OnTheFlyBill is set to true, so every later call
                    // passes true to the report.
                    OnTheFlyBill = true;
                }
                if (OntheFly == true || this.OntheFlyAdd == true)
                {
                    OntheFly = false;
                    OntheFlyAdd = false;
                    this.Close();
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
        /// Recomputes the final total, then moves focus to the tax button when the GST amount is
        /// zero or blank and the button is visible.
        /// </summary>
        private void txtTaxtAmount_Leave(object sender, EventArgs e)
        {
            CalculateFinalTotal();
            if (Convert.ToDecimal(txtGSTAmountMain.Text.Trim() == "" ? "0" : txtGSTAmountMain.Text.Trim()) == 0)
            {
                if (btnTaxAmount.Visible == true)
                    btnTaxAmount.Focus();
            }
        }

        private void grdUpdateRate_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Rebuilds dtUpdateRate as one row per ItemID with the summed Box count. Existing rows are
        /// zeroed first, so items no longer in dtDetails keep their row with Box 0. Example: detail
        /// lines (item 5, 2 boxes), (item 7, 1), (item 5, 3) give item 5 → 5 and item 7 → 1.
        /// </summary>
        private void FilldtUpdateRate()
        {
            for (int j = 0; j < dtUpdateRate.Rows.Count; j++)
            {
                dtUpdateRate.Rows[j]["Box"] = 0;
            }

            for (int i = 0; i < dtDetails.Rows.Count; i++)
            {
                long ItemID = Convert.ToInt64(dtDetails.Rows[i]["ItemNameID"]);
                bool bItemAdd = true;
                // Linear search for an existing row for this item; the first match takes the boxes
                // and stops the search.
                for (int k = 0; k < dtUpdateRate.Rows.Count; k++)
                {
                    long UpdItem = Convert.ToInt64(dtUpdateRate.Rows[k]["ItemID"]);
                    if (ItemID == UpdItem)
                    {
                        dtUpdateRate.Rows[k]["Box"] = Convert.ToInt64(dtUpdateRate.Rows[k]["Box"]) + Convert.ToInt64(dtDetails.Rows[i]["Box"]);
                        bItemAdd = false;
                        break;
                    }
                }
                if (bItemAdd == true)
                {
                    DataRow Dr = dtUpdateRate.NewRow();
                    Dr["ItemID"] = ItemID;
                    // A detail line that already has an item-wise serial keeps it. Otherwise it
                    // takes the next SrNoItemWise value, which is also written back to the detail
                    // row so later rebuilds reuse it.
                    if (Convert.ToInt32(dtDetails.Rows[i]["SrNoItemWise"]) != 0)
                    {
                        Dr["SrNoItem"] = Convert.ToInt32(dtDetails.Rows[i]["SrNoItemWise"]);
                    }
                    else
                    {
                        Dr["SrNoItem"] = SrNoItemWise;
                        dtDetails.Rows[i]["SrNoItemWise"] = SrNoItemWise;
                        SrNoItemWise++;
                    }
                    Dr["ItemName"] = dtDetails.Rows[i]["ItemName"];
                    Dr["Box"] = Convert.ToInt64(dtDetails.Rows[i]["Box"]);
                    // The rate is copied from the Labor column only for sales-side bill types; for
                    // others the Rate column is left unset.
                    if (BillType == (int)FormName.frmSalesBill || BillType == (int)FormName.frmEstimate || BillType == (int)FormName.frmBranchTransfer || BillType == (int)FormName.frmSalesReturn)
                    {
                        Dr["Rate"] = dtDetails.Rows[i]["Labor"];
                    }
                    dtUpdateRate.Rows.Add(Dr);
                    dtUpdateRate.EndInit();
                }
            }
        }

        /// <summary>
        /// Opens the item dropdown on entry only when the box already has text, auto-fill is on and
        /// advanced search is off.
        /// </summary>
        private void cmbItemName_Enter_1(object sender, EventArgs e)
        {
            if(((ComboBox)sender).Text !="" && GV.AutoFillItem && !GV.AdvanceSearchItemInBill)
            {
                ((ComboBox)sender).DroppedDown = true;
            }
        }
    }
}
