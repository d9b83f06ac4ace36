/*
 * Event handlers for the bill invoice form. They choose and open bill and barcode print dialogs,
 * and save a single item barcode. They keep the rate and total boxes formatted and recalculated,
 * and drive the item search panel. They also rebuild the per-item box summary, verify scanned
 * barcodes against the data layer, and read weights from a serial-port scale on a timer. The print
 * button only opens a context menu chosen by bill type, company ID and global settings. Its menu
 * items set IsPrintWithBarcode and IsPrintA4 and then call btnPrint_Click or cmPrintThisKOT_Click,
 * so the flags must be set before that call. The handlers that open reports close the form
 * afterwards when OntheFly or OntheFlyAdd is set.
 */
using System;
using System.Data;
using System.IO.Ports;
using System.Windows.Forms;
using FentaNia.LanvaRio.Reports;
using FentaNia.BLL;
using FentaNia.BOProperties;
using FentaNiaLib.Utilities;
using System.Data.SqlClient;
using Bill = FentaNia.BLL.Bill;
using Packing = FentaNia.BLL.Packing;


namespace FentaNia.LanvaRio
{
    public partial class frmBillInvoice : Form
    {

        #region Menu Events

        /// <summary>
        /// Opens the bill report for the saved bill as a modal dialog, only when ID is above 0, and
        /// passes it the barcode and A4 flags the caller set beforehand. The report title starts as
        /// the form caption. Bill types 25, 45, 23 and 26 replace it with the sales estimate title,
        /// and type 21 with the purchase estimate title.
        /// </summary>
        private void cmPrintThisKOT_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (ID > 0)
                {
                    this.Cursor = Cursors.WaitCursor;
                    frmRptBill ObjList = new frmRptBill();
                    ObjList.BillType = lblFormCaption.Text.Trim();
                    if (BillType == 25 || BillType == 45 || BillType == 23 || BillType == 26)
                    {
                        ObjList.BillType = "Sales Estimate";
                    }
                    else if (BillType == 21)
                    {
                        ObjList.BillType = "Purchase Estimate";
                    }
                    ObjList.BillID = ID;

                    ObjList.ShowOnlyReport = true;
                    ObjList.OnTheFlyBill = true;
                    ObjList.IsPrintWithBarcode = IsPrintWithBarcode;
                    ObjList.IsPrintA4 = IsPrintA4;
                    // IsGridToReport works once: it is cleared before the customer lookup for
                    // CustID, so the lookup runs a single time per setting of the flag, and always
                    // before the dialog opens.
                    if (IsGridToReport)
                    {
                        IsGridToReport = false;
                        new FentaNia.BLL.Customer().getCustomerByID(CustID, GV.CompanyID, GV.ParentCompID);
                    }
                    ObjList.ShowDialog();
                    ObjList.Dispose();
                    this.Cursor = Cursors.Arrow;

                }
                // ShowDialog blocks, so this runs only after the report is closed. A form opened
                // on the fly is closed after one print, and this also happens when ID is 0 and
                // nothing was printed.
                if (OntheFly || OntheFlyAdd)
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
            finally { this.Cursor = Cursors.Arrow; }        }

        /// <summary>
        /// Follows the same flow as cmPrintThisKOT_Click, but it never sets the report's IsPrintA4
        /// and skips the IsGridToReport customer lookup, so only the barcode flag is passed on.
        /// </summary>
        private void DirectPrint_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (ID > 0)
                {
                    this.Cursor = Cursors.WaitCursor;
                    frmRptBill ObjList = new frmRptBill();
                    ObjList.BillType = lblFormCaption.Text.Trim();
                    if (BillType == 25 || BillType == 45 || BillType == 23 || BillType == 26)
                    {
                        ObjList.BillType = "Sales Estimate";
                    }
                    else if (BillType == 21)
                    {
                        ObjList.BillType = "Purchase Estimate";
                    }
                    ObjList.BillID = ID;

                    ObjList.ShowOnlyReport = true;
                    ObjList.OnTheFlyBill = true;
                    ObjList.IsPrintWithBarcode = IsPrintWithBarcode;

                    ObjList.ShowDialog();
                    ObjList.Dispose();
                    this.Cursor = Cursors.Arrow;

                }
                if (OntheFly || OntheFlyAdd)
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
            finally { this.Cursor = Cursors.Arrow; }
        }

        #endregion

        #region Dynamic Settings

        /// <summary>
        /// Shared Leave handler that reformats whichever TextBox raised it, so one method can serve
        /// several rate boxes. GV.IsDisplayRateWithThreeDigit selects 3 decimal places, otherwise
        /// 2, and the formatted text replaces what was typed.
        /// </summary>
        private void txtSaleRate_Leave(object sender, EventArgs e)
        {
            if (GV.IsDisplayRateWithThreeDigit)
            {
                ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 3);
            }
            else
            {
                ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 2);
            }
        }

        /// <summary>
        /// Recalculates the final total passing true, whereas the discount Leave handlers further
        /// down pass false.
        /// </summary>
        private void txtTaxtAmount_Leave(object sender, EventArgs e)
        {
            CalculateFinalTotal(true);
        }

        private void grdUpdateRate_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Rebuilds the box count per item in dtUpdateRate from dtDetails. Every existing summary
        /// row's Box is first set to 0, then each detail row adds its Box to the summary row with
        /// the same item ID, or creates that row. Summary rows for items no longer in dtDetails
        /// remain with Box 0. Example: an empty dtUpdateRate and detail rows (item 5, 2 boxes),
        /// (item 5, 3 boxes), (item 9, 1 box) give item 5 with 5 boxes and item 9 with 1.
        /// </summary>
        private void FilldtUpdateRate()
        {
            for (int i = 0; i < dtUpdateRate.Rows.Count; i++)
            {
                dtUpdateRate.Rows[i]["Box"] = 0;
                
            }
            for (int i = 0; i < dtDetails.Rows.Count; i++)
            {
                Int64 _ItemId = Convert.ToInt64(dtDetails.Rows[i]["ItemNameID"]);
                // Linear search through dtUpdateRate; the break means only the first row with a
                // matching ItemID receives the boxes.
                bool _notInList = true;
                for (int j = 0; j < dtUpdateRate.Rows.Count; j++)
                {
                    Int64 _ItemId1 = Convert.ToInt64(dtUpdateRate.Rows[j]["ItemID"]);
                    if (_ItemId == _ItemId1)
                    {
                        dtUpdateRate.Rows[j]["Box"] = Convert.ToInt64(dtUpdateRate.Rows[j]["Box"]) + Convert.ToInt64(dtDetails.Rows[i]["Box"]);
                        _notInList = false;
                        break;
                    }
                }
                if (_notInList)
                {
                    DataRow dr1 = dtUpdateRate.NewRow();
                    dr1["ItemID"] = _ItemId;
                    // A new summary row takes the detail row's SrNoItemWise when it is nonzero.
                    // Otherwise it takes the form-level counter, writes that value back into the
                    // detail row so both tables agree, and advances the counter. Only the first
                    // detail row of each item reaches this branch.
                    if (Convert.ToInt32(dtDetails.Rows[i]["SrNoItemWise"]) != 0)
                    {
                        dr1["SrNoItem"] = Convert.ToInt32(dtDetails.Rows[i]["SrNoItemWise"]);
                    }
                    else
                    {
                        dr1["SrNoItem"] = SrNoItemWise;
                        dtDetails.Rows[i]["SrNoItemWise"] = SrNoItemWise;
                        SrNoItemWise++;
                    }
                    dr1["ItemName"] = dtDetails.Rows[i]["ItemName"];
                    dr1["Box"] = Convert.ToInt64(dtDetails.Rows[i]["Box"]);
                    // For bill types 25, 45, 23 and 26 the summary rate comes from the detail
                    // Labor column, and for every other type from SaleRate. Either way it is read
                    // from the item's first detail row only.
                    if (BillType == 25 || BillType == 45 || BillType == 23 || BillType == 26)
                    {
                        dr1["Rate"] = dtDetails.Rows[i]["Labor"];
                    }
                    else
                    {
                        dr1["Rate"] = dtDetails.Rows[i]["SaleRate"];
                    }
                    dtUpdateRate.Rows.Add(dr1);
                    dtUpdateRate.EndInit();
                }
            }
        }

        /// <summary>
        /// Clicking the barcode image or the close button hides the barcode panel without saving
        /// anything.
        /// </summary>
        private void imgBarcode_Click(object sender, EventArgs e)
        {
            pnlBarcode.Visible = false;
        }

        private void btnBarcodeClose_Click(object sender, EventArgs e)
        {
            pnlBarcode.Visible = false;
        }

        /// <summary>
        /// Validates and saves one new item barcode, then opens single-item barcode printing for
        /// it. The duplicate lookup runs before the length test, but the length check is reported
        /// first: the trimmed text must be exactly 8 characters, and only then does a non-empty
        /// duplicate result block the save. Any exception, such as non-numeric quantity or rate
        /// text, is shown in a message box, and finally restores the cursor.
        /// </summary>
        private void btnBarcodeSave_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                DataTable Dt = new Packing().CheckDuplicateBarcode(txtBarcodeNew.Text.Trim(), Convert.ToInt64(cmbItemNameBarcode.SelectedValue), GV.CompanyID);
                if (txtBarcodeNew.Text.Trim().Length != 8)
                {
                    MessageBox.Show("Barcode Must In 8 Characters", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtBarcodeNew.Focus();
                }
                else if (Dt.Rows.Count > 0)
                {
                    MessageBox.Show("Duplicate Barcode Not Allow", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtBarcodeNew.Focus();
                }
                else
                {

                    // The packing record is tied to no bill (BillID and SrNo 0) and has no design
                    // number. Qty and QtyInfo, and CostUnitID and CostUnitIDInfo, are filled from
                    // the same inputs, and blank quantity or rate text becomes 0 instead of
                    // failing conversion.
                    Packing ObjPack = new Packing();
                    ObjPack.PackingNo = txtBarcodeNew.Text.Trim();
                    ObjPack.PackingNoUpdate = txtBarcodeNew.Text.Trim();
                    ObjPack.DesignNo = "";
                    ObjPack.BillID = 0;
                    ObjPack.SrNo = 0;
                    ObjPack.PackingDate = dtpDate.Value;
                    ObjPack.ItemID = Convert.ToInt64(cmbItemNameBarcode.SelectedValue);
                    ObjPack.QtyInfo = Convert.ToDecimal(txtQtyBarcode.Text.Trim() == "" ? "0" : txtQtyBarcode.Text.Trim());
                    ObjPack.CostUnitIDInfo = Convert.ToInt32(cmbUnitBarcode.SelectedValue);
                    ObjPack.Qty = Convert.ToDecimal(txtQtyBarcode.Text.Trim() == "" ? "0" : txtQtyBarcode.Text.Trim());
                    ObjPack.CostUnitID = Convert.ToInt32(cmbUnitBarcode.SelectedValue);
                    ObjPack.Rate = Convert.ToDecimal(txtRateBarcode.Text.Trim() == "" ? "0" : txtRateBarcode.Text.Trim());
                    ObjPack.Info = txtInfoBarcode.Text.Trim();
                    ObjPack.CompID = GV.CompanyID;
                    new Packing().PackingItemForItemWiseBarcode(ObjPack, null, null);
                    pnlBarcode.Visible = false;
                    // The print form gets the item and the total quantity converted to Int32.
                    // Blank text means 0, but text such as 2.5 throws a FormatException that ends
                    // in the catch, after the barcode has already been saved.
                    frmRptPrintBarcodeItemWiseSingle ObjBarProcess = new frmRptPrintBarcodeItemWiseSingle();
                    ObjBarProcess.ItemId = Convert.ToInt64(cmbItemNameBarcode.SelectedValue);
                    ObjBarProcess.Qty = Convert.ToInt32(txtTotalQtyBarcode.Text.Trim() == "" ? "0" : txtTotalQtyBarcode.Text.Trim());
                    ObjBarProcess.OnTheFly = true;
                    ObjBarProcess.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally { this.Cursor = Cursors.Arrow; }
        }

        /// <summary>
        /// This handler and the five below turn Enter into a Tab keystroke, so pressing Enter moves
        /// through the barcode panel's fields in tab order.
        /// </summary>
        private void cmbItemNameBarcode_KeyDown(object sender, KeyEventArgs e)
        {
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
        /// Drops the item combo's list open on entry, but only when the combo already has text,
        /// GV.AutoFillItem is on and GV.AdvanceSearchItemInBill is off.
        /// </summary>
        private void cmbItemName_Enter_1(object sender, EventArgs e)
        {
            if (((ComboBox)sender).Text != "" && GV.AutoFillItem == true && GV.AdvanceSearchItemInBill == false)
            {
                ((ComboBox)sender).DroppedDown = true;
            }
        }

        /// <summary>
        /// Copies txtRate's text into txtSaleRate on every text change while GV.RateIsSaleRate is
        /// true; the labor box's own text is not read.
        /// </summary>
        private void txtLabor_TextChanged(object sender, EventArgs e)
        {
            if( GV.RateIsSaleRate == true )
            {
                txtSaleRate.Text = txtRate.Text;
            }
        }

        /// <summary>
        /// Reruns LocalSearch on every key release, so the search results follow each character
        /// typed.
        /// </summary>
        private void txtItemName_KeyUp(object sender, KeyEventArgs e)
        {
            LocalSearch();
        }

        /// <summary>
        /// Enter moves focus to the results grid. KeyDown, which fires before KeyPress, also
        /// handles Enter.
        /// </summary>
        private void txtItemName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                grdItemSearch.Focus();
            }
        }

        /// <summary>
        /// Enter or Down Arrow hands focus to the results grid and highlights its first row when
        /// the grid has any rows.
        /// </summary>
        private void txtItemName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                grdItemSearch.Focus();
                if (grdItemSearch.Rows.Count > 0)
                {
                    grdItemSearch.Rows[0].Selected = true;
                }
            }
        }
        /// <summary>
        /// Takes the item from the grid's current row. The gcItemID cell value is converted through
        /// ToString and Int32 into cmbItemName.SelectedValue, then focus returns to the combo and
        /// the search panel hides. The arguments are never read, which lets grdItemSearch_KeyDown
        /// call it with nulls. With no current row it does nothing.
        /// </summary>
        private void grdItemSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (grdItemSearch.CurrentRow == null)
            {
                return;
            }
            cmbItemName.SelectedValue = Convert.ToInt32(grdItemSearch.CurrentRow.Cells["gcItemID"].Value.ToString());
            cmbItemName.Focus();
            pnlSearchItem.Visible = false;
        }

        private void grdItemSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Marks Enter as handled and suppresses its KeyPress, then chooses the current row
                // as if it had been double-clicked.
                e.SuppressKeyPress = true;
                grdItemSearch_CellDoubleClick(null, null);
            }
        }

        /// <summary>
        /// Looks up each scanned barcode whose PackingID is still 0 and merges the results into
        /// dtBarcodes. Each returned row overwrites every row with the same PackingNo, and a
        /// returned PackingNo not yet present is appended. SrNo is then renumbered from 1,
        /// DtFilterBarcode is pointed at dtBarcodes and totals are recomputed. ShowMsg only
        /// controls the success message. An empty dtBarcodes shows an error and queries nothing.
        /// </summary>
        private void VeryfyBarcodes(bool ShowMsg)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (dtBarcodes.Rows.Count > 0)
                {
                    // Example: rows A (PackingID 0), B (PackingID 7) and C (PackingID 0) give the
                    // list "A,C"; B counts as already verified and is not sent.
                    string _BarcodeList = "";
                    for (int j = 0; j < dtBarcodes.Rows.Count; j++)
                    {
                        if (Convert.ToInt32(dtBarcodes.Rows[j]["PackingID"]) == 0)
                        {
                            if (_BarcodeList == "")
                            {
                                _BarcodeList = dtBarcodes.Rows[j]["PackingNo"].ToString();
                            }
                            else
                            {
                                _BarcodeList = _BarcodeList + "," + dtBarcodes.Rows[j]["PackingNo"].ToString();
                            }
                        }
                    }
                    // The lookup also receives CustID and the bill type narrowed to Int16, and its
                    // result replaces dtSubDetails.
                    dtSubDetails = new Bill().GetBarcodeDetailsByBarcodeList(_BarcodeList, GV.CompanyID, CustID, 0, Convert.ToInt16(BillType));
                    for (int i = 0; i < dtSubDetails.Rows.Count; i++)
                    {
                        bool _NotFound = true;
                        // No break, so every dtBarcodes row with the matching PackingNo is
                        // refreshed, and NewBox is reset to 0 on each.
                        for (int j = 0; j < dtBarcodes.Rows.Count; j++)
                        {
                            if (dtSubDetails.Rows[i]["PackingNo"].ToString() == dtBarcodes.Rows[j]["PackingNo"].ToString())
                            {
                                _NotFound = false;
                                dtBarcodes.Rows[j]["PackingID"] = dtSubDetails.Rows[i]["PackingID"];
                                dtBarcodes.Rows[j]["PackingNo"] = dtSubDetails.Rows[i]["PackingNo"];
                                dtBarcodes.Rows[j]["ItemNameID"] = dtSubDetails.Rows[i]["ItemNameID"];
                                dtBarcodes.Rows[j]["ItemName"] = dtSubDetails.Rows[i]["ItemName"];
                                dtBarcodes.Rows[j]["Mark"] = dtSubDetails.Rows[i]["Mark"];
                                dtBarcodes.Rows[j]["Box"] = dtSubDetails.Rows[i]["Box"];
                                dtBarcodes.Rows[j]["NewBox"] = 0;
                                dtBarcodes.Rows[j]["Qty"] = dtSubDetails.Rows[i]["Qty"];
                                dtBarcodes.Rows[j]["MUID"] = dtSubDetails.Rows[i]["MUID"];
                                dtBarcodes.Rows[j]["Unit"] = dtSubDetails.Rows[i]["Unit"];
                                dtBarcodes.Rows[j]["TotalQty"] = dtSubDetails.Rows[i]["TotalQty"];
                                dtBarcodes.Rows[j]["Labor"] = dtSubDetails.Rows[i]["Labor"];
                                dtBarcodes.Rows[j]["PerID"] = dtSubDetails.Rows[i]["PerID"];
                                dtBarcodes.Rows[j]["Per"] = dtSubDetails.Rows[i]["Per"];
                                dtBarcodes.Rows[j]["StockValue"] = dtSubDetails.Rows[i]["StockValue"];
                                dtBarcodes.Rows[j]["Amount"] =dtSubDetails.Rows[i]["Amount"];
                                dtBarcodes.Rows[j]["SaleRate"] = dtSubDetails.Rows[i]["SaleRate"];
                            }
                        }
                        if (_NotFound == true)
                        {
                            DataRow dr1 = dtBarcodes.NewRow();
                            // This SrNo is only provisional, because the loop after the merge
                            // renumbers every row from 1.
                            dr1["SrNo"] = (i + 1);
                            dr1["PackingID"] = dtSubDetails.Rows[i]["PackingID"];
                            dr1["PackingNo"] = dtSubDetails.Rows[i]["PackingNo"];
                            dr1["ItemNameID"] = dtSubDetails.Rows[i]["ItemNameID"];
                            dr1["ItemName"] = dtSubDetails.Rows[i]["ItemName"];
                            dr1["Mark"] = dtSubDetails.Rows[i]["Mark"];
                            dr1["Box"] = dtSubDetails.Rows[i]["Box"];
                            dr1["NewBox"] = 0;
                            dr1["Qty"] = dtSubDetails.Rows[i]["Qty"];
                            dr1["MUID"] = dtSubDetails.Rows[i]["MUID"];
                            dr1["Unit"] = dtSubDetails.Rows[i]["Unit"];
                            dr1["TotalQty"] = dtSubDetails.Rows[i]["TotalQty"];
                            dr1["Labor"] = dtSubDetails.Rows[i]["Labor"];
                            dr1["PerID"] = dtSubDetails.Rows[i]["PerID"];
                            dr1["Per"] = dtSubDetails.Rows[i]["Per"];
                            dr1["StockValue"] = dtSubDetails.Rows[i]["StockValue"];
                            dr1["Amount"] = dtSubDetails.Rows[i]["Amount"];
                            dr1["SaleRate"] = dtSubDetails.Rows[i]["SaleRate"];
                            dtBarcodes.Rows.Add(dr1);
                        }
                    }
                    for (int i = 0; i < dtBarcodes.Rows.Count; i++)
                    {
                        dtBarcodes.Rows[i]["SrNo"] = (i + 1);
                    }
                    // Both names now refer to the same DataTable instance, so a change made
                    // through either one is seen through the other.
                    DtFilterBarcode = dtBarcodes;
                    CalculateTotalBarcode();
                    if (ShowMsg == true)
                    {
                        MessageBox.Show("Barcodes Verified Successfully,You Can Save Now", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    MessageBox.Show("Please Add At Least One Barcode", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally { this.Cursor = Cursors.Arrow; }
        }

        /// <summary>
        /// Sums Box as decimal, and TotalQty and Amount after Int64 conversion, over every
        /// DtFilterBarcode row. Convert.ToInt64 rounds half to even, so a TotalQty of 2.5 adds 2.
        /// DtFilterBarcode must be set before this runs, which VeryfyBarcodes does.
        /// </summary>
        private void CalculateTotalBarcode()
        {
            decimal _TotalBox = 0;
            Int64 _TotalWt = 0;
            decimal _Amt = 0;
            for (int i = 0; i <= DtFilterBarcode.Rows.Count - 1; i++)
            {
                _TotalBox = _TotalBox + Convert.ToDecimal(DtFilterBarcode.Rows[i]["Box"]);
                _TotalWt = _TotalWt + Convert.ToInt64(DtFilterBarcode.Rows[i]["TotalQty"]);
                _Amt += Convert.ToInt64(DtFilterBarcode.Rows[i]["Amount"]);
            }
        }

        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Polls a serial scale once per tick while IsComAvailable is true. The previous port is
        /// closed and disposed, and a new one is built from Port, BitRate, the parity name, Bit
        /// data bits and one stop bit. One line is then read into txtQtyPerPack. Any failure,
        /// including a read timeout, disables the timer, clears IsComAvailable and gives the weight
        /// box back to manual entry, so polling stays off until other code turns it on again.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (IsComAvailable == true)
            {
                try
                {
                    if (_serialPort != null && _serialPort.IsOpen)
                    {
                        _serialPort.Close();
                    }
                    if (_serialPort != null)
                    {
                        _serialPort.Dispose();
                    }
                    // Any parity name other than Odd, Mark, Even or Space, null included, falls
                    // through to no parity.
                    if (parity == "Odd")
                    {
                        _serialPort = new SerialPort(Port, BitRate, Parity.Odd, Bit, StopBits.One);
                    }
                    else if (parity == "Mark")
                    {
                        _serialPort = new SerialPort(Port, BitRate, Parity.Mark, Bit, StopBits.One);
                    }
                    else if (parity == "Even")
                    {
                        _serialPort = new SerialPort(Port, BitRate, Parity.Even, Bit, StopBits.One);
                    }
                    else if (parity == "Space")
                    {
                        _serialPort = new SerialPort(Port, BitRate, Parity.Space, Bit, StopBits.One);
                    }
                    else
                    {

                        _serialPort = new SerialPort(Port, BitRate, Parity.None, Bit, StopBits.One);
                    }
                    _serialPort.Close();
                    // The read timeout equals the timer interval in milliseconds, so ReadLine
                    // waits at most one tick for a newline before throwing TimeoutException into
                    // the catch.
                    _serialPort.ReadTimeout = timer1.Interval;
                    _serialPort.Open();
                    string ComData = _serialPort.ReadLine().Trim();
                    char[] str = (ComData.ToCharArray());
                    // Each character with a code below 46 or above 57, that is outside '.' to '9',
                    // is replaced by '0' at every occurrence. This keeps digits, the decimal point
                    // and '/'. Example: "+01.250kg" becomes "001.25000".
                    for (int gg = 0; gg < str.Length; gg++)
                    {
                        if (str[gg] < 46 || str[gg] > 57)
                        {
                            ComData = ComData.Replace(str[gg].ToString(), "0");
                        }
                    }
                    // When inKg is "1", the reading formatted to 3 places is multiplied by 1000
                    // and written with the WtDecimal format; a formatted 1.250 becomes 1250.
                    // Otherwise the formatted reading is shown unchanged.
                    if (inKg == "1")
                    {
                        decimal w = (Convert.ToDecimal(NumChecking.GetFormattedValue(ComData, 3))*1000);
                        txtQtyPerPack.Text = w.ToString(WtDecimal);
                    }
                    else
                    {
                        txtQtyPerPack.Text = NumChecking.GetFormattedValue(ComData, 3);
                    }
                    _serialPort.Close();
                }
                catch (Exception ex)
                {
                    timer1.Enabled = false;
                    if (_serialPort != null && _serialPort.IsOpen)
                    {
                        _serialPort.Close();
                    }
                    MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtQtyPerPack.Enabled = true;
                    txtQtyPerPack.Focus();
                    IsComAvailable = false;
                }
            }
        }

        private void cmbRateUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Recalculates the line amount when focus leaves the rate unit combo rather than on each
        /// selection change.
        /// </summary>
        private void cmbRateUnit_Leave(object sender, EventArgs e)
        {
            CalculateAmount();
        }

        /// <summary>
        /// This menu item and the next set IsPrintWithBarcode before calling btnPrint_Click, so the
        /// print path sees the chosen flag. IsPrintA4 keeps whatever value an earlier choice left.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, System.EventArgs e)
        {
            IsPrintWithBarcode = false;
            btnPrint_Click(null, null);
        }

        private void toolStripMenuItem2_Click(object sender, System.EventArgs e)
        {
            IsPrintWithBarcode = true;
            btnPrint_Click(null, null);
        }

        /// <summary>
        /// Shows one of the print context menus at the mouse position; printing happens only when a
        /// menu item is clicked. Bill types other than 21 with item-wise barcodes get cmPrintA4 for
        /// company IDs 5062 and 4021 and cmPrintSrNo otherwise. Without item-wise barcodes they get
        /// cmPrint or cmPrintBarcode, depending on GV.IsBarcodeForSale. Type 21 gets
        /// cmPrintPurchase for those two companies and cmPrint otherwise.
        /// </summary>
        private void btnPrint_Click_1(object sender, System.EventArgs e)
        {
            if (BillType != 21)
            {
                if (GV.IsItemWiseBarcode == true)
                {
                    // In item-wise barcode mode the barcode flag is cleared first, so a menu item
                    // that does not set it prints without barcodes.
                    IsPrintWithBarcode = false;
                    this.Cursor = Cursors.WaitCursor;
                    if (GV.CompanyID == 5062 || GV.CompanyID == 4021)
                    {
                        cmPrintA4.Show(Cursor.Position);
                    }
                    else
                    {
                        cmPrintSrNo.Show(Cursor.Position);
                    }
                    this.Cursor = Cursors.Arrow;
                }
                else
                {
                    this.Cursor = Cursors.WaitCursor;
                    if (GV.IsBarcodeForSale == false)
                        cmPrint.Show(Cursor.Position);
                    else
                        cmPrintBarcode.Show(Cursor.Position);
                    this.Cursor = Cursors.Arrow;
                }
            }
            else
            {
                this.Cursor = Cursors.WaitCursor;
                if (GV.CompanyID == 5062 || GV.CompanyID == 4021)
                {
                    cmPrintPurchase.Show(Cursor.Position);
                }
                else
                {
                    cmPrint.Show(Cursor.Position);
                }
                this.Cursor = Cursors.Arrow;
            }
            

        }
        /// <summary>
        /// Sets only the barcode flag; IsPrintA4 keeps its earlier value, and cmPrintThisKOT_Click
        /// passes both flags to the report.
        /// </summary>
        private void printWithBarcodeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IsPrintWithBarcode = true;
            cmPrintThisKOT_Click(null, null);
        }

        /// <summary>
        /// Prints through btnPrint_Click with both flags left as they are.
        /// </summary>
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            btnPrint_Click(null, null);
        }

        /// <summary>
        /// Rebuilds dtSrNoWiseSticker with one row per grid row and, when there are any rows, opens
        /// the sticker print form on it. Each row starts checked, with one page and no packing,
        /// quantity or rate. The grid's serial number goes into the MRP column and Mark into
        /// DesignNo, and PackingDate is the current time.
        /// </summary>
        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            dtSrNoWiseSticker.Rows.Clear();
            for (int i = 0; i <= grdDetails.Rows.Count - 1; i++)
            {
                DataRow drow1 = dtSrNoWiseSticker.NewRow();
                drow1["IsChk"] = true;
                drow1["NoOfPages"] = 1;
                drow1["PackingID"] = 0;
                drow1["PackingNo"] = "";
                drow1["ItemName"] = grdDetails.Rows[i].Cells["gcItemName"].Value.ToString();
                drow1["PackingDate"] = DateTime.Now;
                drow1["Info"] = "";
                drow1["Qty"] = 0;
                drow1["MUName"] = "";
                drow1["Rate"] = 0;
                drow1["MRP"] = grdDetails.Rows[i].Cells["gcSrNo"].Value.ToString();
                drow1["IsPrinted"] =false;
                drow1["DesignNo"] = grdDetails.Rows[i].Cells["gcMark"].Value.ToString();
                dtSrNoWiseSticker.Rows.Add(drow1);
            }
            if (dtSrNoWiseSticker.Rows.Count > 0)
            {
                frmRptPrintBarcodeItemWiseSingle objPrnt = new frmRptPrintBarcodeItemWiseSingle();
                objPrnt.OnTheFlyFromBill = true;
                objPrnt.dtDetails = dtSrNoWiseSticker;
                objPrnt.ShowDialog();
                objPrnt.Dispose();
            }
        }

        /// <summary>
        /// Leaving the discount percentage or the discount amount box recalculates the final total
        /// passing false.
        /// </summary>
        private void txtDiscPer_Leave(object sender, EventArgs e)
        {
            CalculateFinalTotal(false);
        }

        private void txtDiscount_Leave(object sender, EventArgs e)
        {
            CalculateFinalTotal(false);
        }

        /// <summary>
        /// This handler and the three below set each combination of the barcode and A4 flags before
        /// calling btnPrint_Click.
        /// </summary>
        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            IsPrintWithBarcode = false;
            IsPrintA4 = true;
            btnPrint_Click(null, null);
        }

        private void printA42ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IsPrintWithBarcode = false;
            IsPrintA4 = false;
            btnPrint_Click(null, null);
        }

        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            IsPrintWithBarcode = true;
            IsPrintA4 = true;
            btnPrint_Click(null, null);
        }

        private void printWithBarcodeA42ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IsPrintWithBarcode = true;
            IsPrintA4 = false;
            btnPrint_Click(null, null);
        }

        /// <summary>
        /// Opens barcode printing for the whole bill ID. In item-wise mode it uses the single-item
        /// form with ItemId and Qty 0, otherwise frmRptPrintBarcode. It runs for any ID, 0
        /// included, and an on-the-fly form closes afterwards.
        /// </summary>
        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (GV.IsItemWiseBarcode == true)
                {
                    frmRptPrintBarcodeItemWiseSingle ObjBarProcess = new frmRptPrintBarcodeItemWiseSingle();
                    ObjBarProcess.ItemId = 0;
                    ObjBarProcess.BillID = ID;
                    ObjBarProcess.Qty = 0;
                    ObjBarProcess.OnTheFly = true;
                    ObjBarProcess.ShowDialog();
                }
                else
                {
                    frmRptPrintBarcode ObjBarProcess = new frmRptPrintBarcode();
                    ObjBarProcess.OnTheFly = true;
                    ObjBarProcess.BillID = ID;
                    ObjBarProcess.ShowDialog();
                }
                if (OntheFly || OntheFlyAdd)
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
            finally { this.Cursor = Cursors.Arrow; }
        }

        /// <summary>
        /// Fixed form of cmPrintThisKOT_Click that always prints A4 without barcodes, whatever the
        /// form's flags are. Only bill types 25 and 45 get the sales estimate title here; types 23
        /// and 26 keep the caption text.
        /// </summary>
        private void toolStripMenuItem8_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (ID > 0)
                {
                    this.Cursor = Cursors.WaitCursor;
                    frmRptBill ObjList = new frmRptBill();
                    ObjList.BillType = lblFormCaption.Text.Trim();
                    if (BillType == 25 || BillType == 45)
                    {
                        ObjList.BillType = "Sales Estimate";
                    }
                    else if (BillType == 21)
                    {
                        ObjList.BillType = "Purchase Estimate";
                    }
                    ObjList.BillID = ID;

                    ObjList.ShowOnlyReport = true;
                    ObjList.OnTheFlyBill = true;
                    ObjList.IsPrintWithBarcode = false;
                    ObjList.IsPrintA4 = true;
                    if (IsGridToReport)
                    {
                        IsGridToReport = false;
                        new FentaNia.BLL.Customer().getCustomerByID(CustID, GV.CompanyID, GV.ParentCompID);
                    }
                    ObjList.ShowDialog();
                    ObjList.Dispose();
                    this.Cursor = Cursors.Arrow;

                }
                if (OntheFly || OntheFlyAdd)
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
            finally { this.Cursor = Cursors.Arrow; }        }

        /// <summary>
        /// Same as the handler above, except that IsPrintA4 is false.
        /// </summary>
        private void toolStripMenuItem9_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (ID > 0)
                {
                    this.Cursor = Cursors.WaitCursor;
                    frmRptBill ObjList = new frmRptBill();
                    ObjList.BillType = lblFormCaption.Text.Trim();
                    if (BillType == 25 || BillType == 45)
                    {
                        ObjList.BillType = "Sales Estimate";
                    }
                    else if (BillType == 21)
                    {
                        ObjList.BillType = "Purchase Estimate";
                    }
                    ObjList.BillID = ID;
                   
                    ObjList.ShowOnlyReport = true;
                    ObjList.OnTheFlyBill = true;
                    ObjList.IsPrintWithBarcode = false;
                    ObjList.IsPrintA4 = false;
                    if (IsGridToReport)
                    {
                        IsGridToReport = false;
                        new FentaNia.BLL.Customer().getCustomerByID(CustID, GV.CompanyID, GV.ParentCompID);
                    }
                    ObjList.ShowDialog();
                    ObjList.Dispose();
                    this.Cursor = Cursors.Arrow;
                    
                }
                if (OntheFly || OntheFlyAdd)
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
            finally { this.Cursor = Cursors.Arrow; }
        }

        /// <summary>
        /// Sets the barcode flag, with A4 here and without A4 in the next handler, then runs
        /// cmPrintThisKOT_Click, which passes both flags to the report.
        /// </summary>
        private void printWithBarcodeA4ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IsPrintWithBarcode = true;
            IsPrintA4 = true;
            cmPrintThisKOT_Click(null, null);
        }

        private void printWithBarcodeA42ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            IsPrintWithBarcode = true;
            IsPrintA4 = false;
            cmPrintThisKOT_Click(null, null);
        }
        #endregion

    }
}
