/*
 * Handles the bill form's secondary actions: reloading detail rows from a chosen bill, reading
 * weight from a serial scale on a timer, an in-form item search panel, the print and sticker
 * menus, WhatsApp sending, and the pop-out total panels. Most print menu items set the
 * IsPrintWithBarcode and IsPrintA4 fields and then call btnPrint_Click or cmPrintThisKOT_Click, so
 * those fields carry the chosen layout from the menu click to the print routine. WhatsApp sending
 * exports a report through frmRptBill with DirectExport set, reads its WhatsappFileName and passes
 * it to CommonFunctions.WhatsAppSingleMessage; BothMessage decides whether a text goes along with
 * the file. Several handlers check OntheFly or OntheFlyAdd after printing and then close the form.
 * Opening one of the GST, TCS, balance or transport panels first hides every panel listed in
 * HideAllPanel.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using FentaNia.BLL;
using FentaNia.LanvaRio.Reports;
using FentaNiaLib.Utilities;
using System.IO;
using System.Management;
using WhatsApp;
using Point = System.Drawing.Point;
using ListSortDirection = System.ComponentModel.ListSortDirection;
using Size = System.Drawing.Size;
using Path = System.IO.Path;
using Newtonsoft.Json;
using static System.Collections.Specialized.BitVector32;

namespace FentaNia.LanvaRio
{
    public partial class frmBill : Form
    {
        /// <summary>
        /// Replaces the detail grid with the rows of the bill picked in cmbBTNo, then recomputes
        /// totals. Nothing happens when no entry is selected (SelectedIndex -1).
        /// </summary>
        private void cmbBTNo_Leave(object sender, EventArgs e)
        {
            
            try
            {
                
                if (cmbBTNo.SelectedIndex >= 0)
                {
                    // GetBillByID returns a DataSet whose second table (index 1) is used as the
                    // detail rows; the first table is not read here.
                    DataSet dsDetails = new Bill().GetBillByID(Convert.ToInt64(cmbBTNo.SelectedValue), GV.RoundOffBase, IsRawMaterial);
                    dtDetails = dsDetails.Tables[1];
                    // Without pack mode, TotalQty and Unit trade places. With TotalQty at 5,
                    // another column at 6 and Unit at 7, TotalQty.SetOrdinal(7) shifts Unit to 6.
                    // Unit.SetOrdinal(5) then gives Unit 5, the other column 6 and TotalQty 7, so
                    // the two swap and the column between keeps its place. Oldindex must be saved
                    // first because the first SetOrdinal changes TotalQty's ordinal.
                    if (!GV.WithPack)
                    {
                        int Oldindex = 0;
                        Oldindex = dtDetails.Columns["TotalQty"].Ordinal;
                        dtDetails.Columns["TotalQty"].SetOrdinal(dtDetails.Columns["Unit"].Ordinal);
                        dtDetails.Columns["Unit"].SetOrdinal(Oldindex);
                    }
                    grdDetails.DataSource = dtDetails;
                    if (!GV.WithPack)
                    {
                        // Puts the delete column at the last display position after rebinding;
                        // with 12 grid columns it gets DisplayIndex 11.
                        grdDetails.Columns["gcDelete"].DisplayIndex = grdDetails.Columns.Count - 1;
                    }
                    CalculateTotal();
                    CalculateFinalTotal();
                }
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                // The cursor is reset in finally, so it returns to the arrow even when loading the
                // bill throws.
                this.Cursor = Cursors.Arrow;
            }
        }
        /// <summary>
        /// Although named for the labor box, this reads and rewrites txtRate and shows its amount
        /// in words in lblAmtInWord. A lone "." becomes "0." and an empty box counts as 0, so
        /// Convert.ToDecimal gets parsable text; other non-numeric text makes Convert.ToDecimal
        /// throw.
        /// </summary>
        private void txtLabor_TextChanged(object sender, EventArgs e)
        {
            if (txtRate.Text.Trim() == ".")
                txtRate.Text = "0.";
            lblAmtInWord.Text = new CommonFunctions().Amt2Wrds(Convert.ToDecimal(txtRate.Text.Trim() == "" ? "0" : txtRate.Text.Trim()));

            // Assigning Text moves the caret to the start, so it is put back at the end to let
            // typing continue.
            txtRate.SelectionStart = txtRate.Text.Length;
            txtRate.SelectionLength = 0;
        }
        private void txtItemName_KeyUp(object sender, KeyEventArgs e)
        {
            // Each key release refilters the item search grid with the current text.
            LocalSearch();
        }

        private void txtItemName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter is also handled in KeyDown below, which additionally selects the first result
            // row.
            if (e.KeyChar == '\r')
            {
                grdItemSearch.Focus();
            }
        }

        private void txtItemName_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter or Down arrow leaves the search box for the result grid and selects its first
            // row when there are results, so a following Enter can pick it at once.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                grdItemSearch.Focus();
                if (grdItemSearch.Rows.Count > 0)
                {
                    grdItemSearch.Rows[0].Selected = true;
                }
            }
        }

        private void grdItemSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Also called from grdItemSearch_KeyDown with null arguments; only CurrentRow is used,
            // so the null event args are never touched. The gcItemID value becomes cmbItemName's
            // selected value, and the search panel closes.
            if (grdItemSearch.CurrentRow == null) return;
            cmbItemName.SelectedValue = Convert.ToInt64(grdItemSearch.CurrentRow.Cells["gcItemID"].Value.ToString());
            cmbItemName.Focus();
            pnlSearchItem.Visible = false;
        }

        private void grdItemSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // SuppressKeyPress stops the grid's own Enter handling, which would move the
                // current row down before the pick is read.
                e.SuppressKeyPress = true;
                grdItemSearch_CellDoubleClick(null, null);
            }
        }
        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {

        }
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Runs only while IsComAvailable. Every tick closes and disposes the previous port,
            // builds a fresh one from Port, BitRate, Bit and the parity text, reads one line and
            // closes it again, so the port is not held open between ticks.
            if (IsComAvailable)
            {
                try
                {
                    if (_serialPort != null && _serialPort.IsOpen) _serialPort.Close();
                    if (_serialPort != null) _serialPort.Dispose();
                    // Parity is chosen by its text. Any value other than "Odd", "Mark", "Even" or
                    // "Space", including null, falls to Parity.None. Stop bits are always one.
                    if (parity == "Odd")
                    {
                        _serialPort = new System.IO.Ports.SerialPort(Port, BitRate, System.IO.Ports.Parity.Odd, Bit, System.IO.Ports.StopBits.One);

                    }
                    else if (parity == "Mark")
                    {
                        _serialPort = new System.IO.Ports.SerialPort(Port, BitRate, System.IO.Ports.Parity.Mark, Bit, System.IO.Ports.StopBits.One);
                    }
                    else if (parity == "Even")
                    {
                        _serialPort = new System.IO.Ports.SerialPort(Port, BitRate, System.IO.Ports.Parity.Even, Bit, System.IO.Ports.StopBits.One);
                    }
                    else if (parity == "Space")
                    {
                        _serialPort = new System.IO.Ports.SerialPort(Port, BitRate, System.IO.Ports.Parity.Space, Bit, System.IO.Ports.StopBits.One);
                    }
                    else
                    {
                        _serialPort = new System.IO.Ports.SerialPort(Port, BitRate, System.IO.Ports.Parity.None, Bit, System.IO.Ports.StopBits.One);
                    }
                    _serialPort.Close();
                    // The read timeout equals the timer interval in milliseconds. A scale that
                    // sends nothing makes ReadLine throw a TimeoutException within about one tick,
                    // and the catch below then stops polling.
                    _serialPort.ReadTimeout = timer1.Interval;
                    _serialPort.Open();
                    string Weight = _serialPort.ReadLine().Trim();
                    // Characters outside ASCII 46 to 57 ('.' through '9') are replaced with '0'
                    // before parsing; for example "12.5kg" becomes "12.500". Replace changes every
                    // occurrence of that character at once.
                    char[] c = Weight.ToCharArray();
                    for (int i = 0; i < c.Length; i++)
                    {
                        if (c[i] < 46 || c[i] > 57)
                        {
                            Weight = Weight.Replace(c[i].ToString(), "0");
                        }
                    }
                    // When inKg is "1", the three-decimal reading is multiplied by 1000 and
                    // formatted with WtDecimal, so "1.250" gives 1250. Otherwise the formatted
                    // reading is shown as is.
                    if (inKg == "1")
                        txtQtyPerPack.Text = (Convert.ToDecimal(NumChecking.GetFormattedValue(Weight, 3)) * 1000).ToString(WtDecimal);
                    else
                        txtQtyPerPack.Text = NumChecking.GetFormattedValue(Weight, 3);
                    _serialPort.Close();
                }
                catch (Exception ex)
                {
                    // Any failure stops polling for good: the timer is disabled and IsComAvailable
                    // is cleared, so later ticks do nothing. txtQtyPerPack is then enabled and
                    // focused for manual entry.
                    timer1.Enabled = false;
                    if (_serialPort != null && _serialPort.IsOpen) _serialPort.Close();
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

        private void cmbRateUnit_Leave(object sender, EventArgs e)
        {
            CalculateAmount();
        }

        /// <summary>
        /// The menu handlers below set print flags and then call the shared print routine. Any flag
        /// a handler does not set keeps the value an earlier print left on the form; this item and
        /// the next leave IsPrintA4 unchanged.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            IsPrintWithBarcode = false;
            btnPrint_Click(null, null);
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            IsPrintWithBarcode = true;
            btnPrint_Click(null, null);
        }

        private void btnPrint_Click_1(object sender, EventArgs e)
        {
            // Chooses which print menu opens at the mouse position. BillType 21 gets the purchase
            // menus. For the two listed company IDs, cmPrintPurchase or cmPrintA4 is used instead.
            if (BillType == 21)
            {
                this.Cursor = Cursors.WaitCursor;
                if (GV.CompanyID == 5062 || GV.CompanyID == 4021) // A4 Only Print
                {
                    cmPrintPurchase.Show(Control.MousePosition);
                }
                else
                {
                    cmPrint.Show(Control.MousePosition);
                }
                this.Cursor = Cursors.Arrow;
            }
            else
            {
                // For other bill types the barcode flag is cleared first. Then either a menu opens
                // or, when DirectPrint is set, btnPrint_Click runs at once with no menu.
                IsPrintWithBarcode = false;
                this.Cursor = Cursors.WaitCursor;
                if (GV.CompanyID == 5062 || GV.CompanyID == 4021) // A4 Only Print
                {
                    cmPrintA4.Show(Control.MousePosition);
                }
                else if (!DirectPrint)
                {
                    // With double-entry accounting the cmPrintEasy menu is shown, otherwise
                    // cmPrintSrNo.
                    if (GV.IsDoubleEntryAccounting)
                        cmPrintEasy.Show(Control.MousePosition);
                    else // Normal Print
                        cmPrintSrNo.Show(Control.MousePosition);
                }
                else
                {
                    btnPrint_Click(null, null);
                }
                this.Cursor = Cursors.Arrow;
            }
        }

        private void printWithBarcodeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IsPrintWithBarcode = true;
            // Follows the same flag pattern as the print menus, but goes to cmPrintThisKOT_Click.
            cmPrintThisKOT_Click(null, null);
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            btnPrint_Click(null, null);
        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            // Builds one sticker row per detail grid row and passes the table to the sticker
            // dialog. gcSrNo is stored in the MRP column and gcMark in DesignNo. Quantity and rate
            // are zero, and every row is pre-checked with one page.
            // printSrNoWiseStickerToolStripMenuItem_Click builds the same table.
            dtSrNoWiseSticker.Rows.Clear();

            for (int k = 0; k <= grdDetails.Rows.Count - 1; k++)
            {
                DataRow dr1 = dtSrNoWiseSticker.NewRow();
                dr1["IsChk"] = true;
                dr1["NoOfPages"] = 1;
                dr1["PackingID"] = 0;
                dr1["PackingNo"] = "";
                dr1["ItemName"] = grdDetails.Rows[k].Cells["gcItemName"].Value.ToString();
                dr1["PackingDate"] = DateTime.Now;
                dr1["Info"] = "";
                dr1["Qty"] = 0;
                dr1["MUName"] = "";
                dr1["Rate"] = 0;
                dr1["MRP"] = grdDetails.Rows[k].Cells["gcSrNo"].Value.ToString();
                dr1["IsPrinted"] = false;
                dr1["DesignNo"] = grdDetails.Rows[k].Cells["gcMark"].Value.ToString();
                dtSrNoWiseSticker.Rows.Add(dr1);
            }

            // The dialog opens only when the grid had at least one row.
            if (dtSrNoWiseSticker.Rows.Count > 0)
            {

                new frmRptPrintBarcodeItemWiseSingle
                {
                    OnTheFlyFromBill = true,
                    dtDetails = dtSrNoWiseSticker
                }.ShowDialog();

            }
        }

        private void txtDiscPer_Leave(object sender, EventArgs e)
        {
            // Both discount fields set IsCalcTCSBase to true before recomputing the final total
            // when focus leaves them.
            IsCalcTCSBase = true;
            CalculateFinalTotal();
        }

        private void txtDiscount_Leave(object sender, EventArgs e)
        {
            IsCalcTCSBase = true;
            CalculateFinalTotal();
        }

        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            // This handler and the next three cover all four combinations of IsPrintWithBarcode
            // and IsPrintA4, each then calling btnPrint_Click.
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

        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            // Opens the sticker dialog with BillID set to this bill's ID and ItemId and Qty zero.
            // After it closes, a form opened in on-the-fly mode clears both flags and closes
            // itself.
            try
            {
                this.Cursor = Cursors.WaitCursor;
                new frmRptPrintBarcodeItemWiseSingle
                {
                    ItemId = 0,
                    BillID = ID,
                    Qty = 0,
                    OnTheFly = true
                }.ShowDialog();
                if (OntheFly || OntheFlyAdd)
                {
                    OntheFly = false;
                    OntheFlyAdd = false;
                    Close();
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

        private void toolStripMenuItem8_Click(object sender, EventArgs e)
        {
            // Shows the saved bill's report only when ID is positive, so an unsaved bill opens
            // nothing; the on-the-fly close below runs either way. The report here gets IsPrintA4
            // true.
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (ID > 0)
                {
                    this.Cursor = Cursors.WaitCursor;
                    frmRptBill objRpt = new frmRptBill();
                    // The report title comes from the form caption, except that types 25 and 45
                    // are titled "Sales Estimate" and 21 "Purchase Estimate".
                    objRpt.BillType = lblFormCaption.Text.Trim();
                    if (BillType == 25 || BillType == 45)
                        objRpt.BillType = "Sales Estimate";
                    else if (BillType == 21)
                        objRpt.BillType = "Purchase Estimate";

                    objRpt.BillID = ID;
                    objRpt.ShowOnlyReport = true;
                    objRpt.OnTheFlyBill = true;
                    objRpt.IsPrintWithBarcode = false;
                    objRpt.IsPrintA4 = true;
                    // IsGridToReport lets the customer's stored PrintBal setting drive the
                    // closing-balance checkbox once. The flag is then cleared, so later prints
                    // keep whatever the user sets. The first row of the first table is read, so a
                    // customer lookup with no rows throws and lands in the catch.
                    if (IsGridToReport)
                    {
                        IsGridToReport = false;
                        DataSet dsCustomer = new Customer().getCustomerByID(CustID, GV.CompanyID, GV.ParentCompID);
                        chkPrintClosingBalance.Checked = Convert.ToBoolean(dsCustomer.Tables[0].Rows[0]["PrintBal"]);
                    }
                    // PrintClosingBal is set to 1 only when the box is checked; otherwise the
                    // report keeps its own value.
                    if (chkPrintClosingBalance.Checked)
                        objRpt.PrintClosingBal = 1;

                    objRpt.ShowDialog();
                    this.Cursor = Cursors.Arrow;

                }
                // A form opened in on-the-fly mode closes after the report, clearing OntheFly and
                // OntheFlyAdd first.
                if (OntheFly || OntheFlyAdd)
                {
                    OntheFly = false;
                    OntheFlyAdd = false;
                    Close();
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

        private void toolStripMenuItem9_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Works the same as toolStripMenuItem8_Click, except the report gets IsPrintA4
                // false.
                if (ID > 0)
                {
                    this.Cursor = Cursors.WaitCursor;
                    frmRptBill objRpt = new frmRptBill();
                    objRpt.BillType = lblFormCaption.Text.Trim();
                    if (BillType == 25 || BillType == 45)
                        objRpt.BillType = "Sales Estimate";
                    else if (BillType == 21)
                        objRpt.BillType = "Purchase Estimate";

                    objRpt.BillID = ID;
                    objRpt.ShowOnlyReport = true;
                    objRpt.OnTheFlyBill = true;
                    objRpt.IsPrintWithBarcode = false;
                    objRpt.IsPrintA4 = false;
                    if (IsGridToReport)
                    {
                        IsGridToReport = false;
                        DataSet dsCustomer = new Customer().getCustomerByID(CustID, GV.CompanyID, GV.ParentCompID);
                        chkPrintClosingBalance.Checked = Convert.ToBoolean(dsCustomer.Tables[0].Rows[0]["PrintBal"]);
                    }
                    if (chkPrintClosingBalance.Checked)
                        objRpt.PrintClosingBal = 1;
                    objRpt.ShowDialog();
                    this.Cursor = Cursors.Arrow;
                }
                if (OntheFly || OntheFlyAdd)
                {
                    OntheFly = false;
                    OntheFlyAdd = false;
                    Close();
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

        /// <summary>
        /// Builds the same table and opens the same dialog as toolStripMenuItem4_Click.
        /// </summary>
        private void printSrNoWiseStickerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dtSrNoWiseSticker.Rows.Clear();

            for (int k = 0; k <= grdDetails.Rows.Count - 1; k++)
            {


                DataRow dr1 = dtSrNoWiseSticker.NewRow();
                dr1["IsChk"] = true;
                dr1["NoOfPages"] = 1;
                dr1["PackingID"] = 0;
                dr1["PackingNo"] = "";
                dr1["ItemName"] = grdDetails.Rows[k].Cells["gcItemName"].Value.ToString();
                dr1["PackingDate"] = DateTime.Now;
                dr1["Info"] = "";
                dr1["Qty"] = 0;
                dr1["MUName"] = "";
                dr1["Rate"] = 0;
                dr1["MRP"] = grdDetails.Rows[k].Cells["gcSrNo"].Value.ToString();
                dr1["IsPrinted"] = false;
                dr1["DesignNo"] = grdDetails.Rows[k].Cells["gcMark"].Value.ToString();
                dtSrNoWiseSticker.Rows.Add(dr1);
            }

            if (dtSrNoWiseSticker.Rows.Count > 0)
            {

                new frmRptPrintBarcodeItemWiseSingle
                {
                    OnTheFlyFromBill = true,
                    dtDetails = dtSrNoWiseSticker
                }.ShowDialog();

            }
        }

        private void cmbOrderNo_Leave(object sender, EventArgs e)
        {

        }

        private void cmbUnitP_SelectedIndexChanged(object sender, EventArgs e)
        {
            CalculateParcelCharge();
        }

        private void pnlBarcode_Paint(object sender, PaintEventArgs e)
        {

        }
        private void cmbPayMode_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        private void chkBilled_CheckedChanged(object sender, EventArgs e)
        {
        }
        private void cmbBoxUnit_Leave(object sender, EventArgs e)
        {
            // When detail quantities may not be edited in the bill, the total quantity box is
            // locked. Then total quantity and amount are recalculated, in that order.
            if (!GV.DetailsQtyEditableInBill)
            {
                txtTotalQty.Enabled = false;
                txtTotalQty.ReadOnly = true;
            }
            CalTotalQty();
            CalculateAmount();
        }

        private void grdItemMultipleStock_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Copies pack count, pack unit, per-pack quantity and its unit, rate and rate unit
                // from the double-clicked stock row into the entry fields. Header clicks (RowIndex
                // -1) are ignored.
                if (e.RowIndex >= 0)
                {
                    txtPack.Text = grdItemMultipleStock.Rows[e.RowIndex].Cells["gcPack"].Value.ToString();
                    cmbPackUnit.SelectedValue = Convert.ToInt32(grdItemMultipleStock.Rows[e.RowIndex].Cells["gcPackUnitID"].Value);
                    txtQtyPerPack.Text = grdItemMultipleStock.Rows[e.RowIndex].Cells["gcQtyPerPack"].Value.ToString(); 
                    cmbQtyPerPackUnit.SelectedValue = Convert.ToInt32(grdItemMultipleStock.Rows[e.RowIndex].Cells["gcQtyPerPackUnitID"].Value);
                    // The rate gets as many decimals as the GV.RateDigit pattern: "0.00" gives 2,
                    // "0.0000" gives 4, and any pattern not listed gives 0.
                    txtRate.Text = NumChecking.GetFormattedValue(grdItemMultipleStock.Rows[e.RowIndex].Cells["gcRate1"].Value.ToString(), GV.RateDigit == "0.0000" ? 4 : GV.RateDigit == "0.000" ? 3 : GV.RateDigit == "0.00" ? 2 : GV.RateDigit == "0.0" ? 1 : 0);
                    cmbRatePer.SelectedValue = Convert.ToInt32(grdItemMultipleStock.Rows[e.RowIndex].Cells["gcRateUnitID"].Value);
                    // Focus goes to the first visible box among gross, pack and total quantity,
                    // checked in that order.
                    if (this.txtGross.Visible)
                        this.txtGross.Focus();
                    else if (this.txtPack.Visible)
                        this.txtPack.Focus();
                    else if (this.txtTotalQty.Visible)
                        this.txtTotalQty.Focus();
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

        private void cmbRatePer_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void cmbRatePer_Leave(object sender, EventArgs e)
        {
            CalculateAmount();
        }
        private void btnWhatsapp_Click(object sender, EventArgs e)
        {
            // The only check is a length of exactly ten characters after trimming; only then does
            // the WhatsApp menu open.
            if (MobileNumber.Trim().Length == 10)
            {
                this.Cursor = Cursors.WaitCursor;
                cmSendWhatsApp.Show(Control.MousePosition);
                this.Cursor = Cursors.Arrow;
                return;
            }

            MessageBox.Show("Mobile Number is not valid", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
      
        private void toolStripMenuSMS_Click(object sender, EventArgs e)
        {
            // Sends the bill as WhatsApp text only, with an empty file path. Nothing is sent for a
            // bill whose ID is not positive.
            this.Cursor = Cursors.WaitCursor;
            try
            {
                if (MobileNumber.Trim().Length == 10)
                {  if (ID > 0)
                    {
                        decimal AmountFor = 0;
                        // When GV.AmountPer is 10, the message carries ten percent of the balance
                        // instead of the full balance; a balance of 2500 gives 250.
                        // txtBalanceAmount must hold a decimal, or Convert.ToDecimal throws into
                        // the catch.
                        if (GV.AmountPer == 10)
                        {
                            AmountFor =  (Convert.ToDecimal(txtBalanceAmount.Text) * 10) / 100;
                        }
                        CommonFunctions objSms = new CommonFunctions();
                        string msg = GV.GetSMSMessage(BillType, txtNo.Text, dtpDate.Text, "0", "0", "0", GV.AmountPer == 10 ? Convert.ToString(AmountFor) : this.txtBalanceAmount.Text, 1, 0);
                        objSms.WhatsAppSingleMessage(MobileNumber, msg, "");

                    }
                }
                else
                    MessageBox.Show("Mobile Number is not valid", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The add-new checkbox state is saved to GV. If this send came from the post-save
                // popup and the box is checked, a new bill is started; this runs even when the
                // number was invalid.
                GV.IsCheckedForClickAddNewButtonAfterSavePopup = chkAddNew.Checked;
                if (AddNewFromPopup && chkAddNew.Checked)
                    btnAddNew_Click(null, null);
                AddNewFromPopup = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }
        /// <summary>
        /// Exports the bill report to a file and sends it by WhatsApp. It passes the form's current
        /// IsPrintWithBarcode and IsPrintA4 values and does not set ShowOnlyReport.
        /// </summary>
        private void toolStripMenuPDF_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                if (MobileNumber.Trim().Length == 10)
                {
                    if (ID > 0)
                    {
                        frmRptBill objRpt = new frmRptBill();
                        objRpt.BillType = lblFormCaption.Text.Trim();
                        if ((BillType == 25) || (BillType == 45))
                            objRpt.BillType = "Sales Estimate";
                        else if (BillType == 21)
                            objRpt.BillType = "Purchase Estimate";
                        objRpt.BillID = ID;
                        objRpt.OnTheFlyBill = true;
                        objRpt.IsPrintWithBarcode = IsPrintWithBarcode;
                        objRpt.IsPrintA4 = IsPrintA4;
                        if (IsGridToReport)
                        {
                            IsGridToReport = false;
                            DataSet dsCustomer = new Customer().getCustomerByID(CustID, GV.CompanyID, GV.ParentCompID);
                            chkPrintClosingBalance.Checked = Convert.ToBoolean(dsCustomer.Tables[0].Rows[0]["PrintBal"]);
                        }
                        if (chkPrintClosingBalance.Checked)
                            objRpt.PrintClosingBal = 1;
                        // The report is never opened with ShowDialog here. Its btnPrint_Click is
                        // called with DirectExport set, and WhatsappFileName is read into FileName
                        // before the report is disposed.
                        objRpt.DirectExport = true;
                        objRpt.btnPrint_Click(null, null);                        
                        FileName = objRpt.WhatsappFileName;
                        objRpt.Dispose();
                        this.Cursor = Cursors.WaitCursor;

                            CommonFunctions cmf = new CommonFunctions();
                            string msg = "";
                            // Text is added only when BothMessage is set; otherwise msg stays
                            // empty and only the file is sent. This text uses the full balance
                            // whatever GV.AmountPer is.
                            if (BothMessage)
                            {
                                msg = GV.GetSMSMessage(BillType, txtNo.Text, dtpDate.Text, "0", "0", "0", this.txtBalanceAmount.Text, 1, 0);
                            }
                            cmf.WhatsAppSingleMessage(MobileNumber, msg, FileName);

                            BothMessage = false;
                    }
                    // Here the add-new step runs only for a valid number, whether or not a bill
                    // was sent.
                    GV.IsCheckedForClickAddNewButtonAfterSavePopup = chkAddNew.Checked;
                    if (AddNewFromPopup && chkAddNew.Checked)
                        btnAddNew_Click(null, null);

                    AddNewFromPopup = false;
                }
                else
                    MessageBox.Show("Mobile Number is not valid", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
                // BothMessage is cleared again in finally, so a failed send cannot leave it set
                // for the next send.
                BothMessage = false;

            }
        }
        private void SetWhatsAppButton()
        {
            // Types 21, 24, 22 and 54 follow the purchase WhatsApp setting; every other type
            // follows the sale setting. The button takes the print button's top and size. It sits
            // 5 pixels right of the SMS button when the SMS service is on, else right of the print
            // button; with btnPrint.Right at 400, its Left becomes 405.
            if (this.BillType==21 || this.BillType==24 || this.BillType==22 || this.BillType==54)
            {
                this.btnWhatsapp.Visible = GV.WhatsAppInPurchase;
                this.btnWhatsapp.Top = this.btnPrint.Top;
                this.btnWhatsapp.Size = this.btnPrint.Size;
                if (GV.SMSService)
                {                    
                    this.btnWhatsapp.Left = this.btnSendSMS.Right + 5;
                }
                else
                {
                    this.btnWhatsapp.Left = this.btnPrint.Right + 5;
                }
            }
            else
            {
                this.btnWhatsapp.Visible = GV.WhatsAppInSale;
                this.btnWhatsapp.Top = this.btnPrint.Top;
                this.btnWhatsapp.Size = this.btnPrint.Size;
                if (GV.SMSService)
                {
                    this.btnWhatsapp.Left = this.btnSendSMS.Right + 5;
                }
                else
                {
                    this.btnWhatsapp.Left = this.btnPrint.Right + 5;
                }
            }
        }

        private void OpenItemSearchPanel()
        {
            // Opens the search panel at a fixed position, seeded with the item combo's text. The
            // search runs at once, so the grid already shows matches.
            txtItemName.Text = cmbItemName.Text.Trim();
            pnlSearchItem.BringToFront();
            pnlSearchItem.Location = new Point(11, 290);
            pnlSearchItem.Visible = true;
            txtItemName.Focus();
            LocalSearch();
        }

        private void LocalSearch()
        {
            // Builds one LIKE condition per visible search column, joins them with OR and applies
            // them as a RowFilter on dtItem, so a row matches when any visible column contains the
            // text. Each column is converted to a string so numeric columns can be matched too.
            DataView dv = new DataView(dtItem);
            string filter = "";
            for (int i = 0; i < grdItemSearch.ColumnCount; i++)
            {
                if (grdItemSearch.Columns[i].Visible == true)
                {
                    // With visible columns ItemName and Code, the trimmed filter is
                    // "CONVERT(ItemName,'System.String') like '%{0}%'or
                    // CONVERT(Code,'System.String') like '%{0}%'", and string.Format puts the
                    // escaped text into every {0}.
                    filter = filter + "CONVERT(" + Convert.ToString(grdItemSearch.Columns[i].DataPropertyName) + ",'System.String') like '%{0}%'or ";
                }
            }
            // length - 3 will remove last 'or ' fromstring filter
            filter = filter.Remove(filter.Length - 3);
            string searchFilter = "";
            searchFilter = string.Format(filter, EscapeLikeValue(txtItemName.Text.Trim()));
            dv.RowFilter = searchFilter;

            // to remove extra columns from table which not in gridview
            DataTable dt = dv.ToTable();
            // The filtered copy is cut down to the grid's columns before binding. dtItem itself is
            // not changed, so each search starts from the full list.
            GM.RemoveExtraColumnsFromDataTableByGridView(dt, grdItemSearch);
            grdItemSearch.DataSource = dt;
        }

        /// <summary>
        /// Escapes text for a DataView LIKE pattern. '[', ']', '*' and '%' are wrapped in brackets
        /// so they match literally, and a single quote is doubled to stay inside the quoted
        /// pattern; "10% O'Neil" becomes "10[%] O''Neil".
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char ch in value)
            {
                if (ch == '[' || ch == ']' || ch == '*' || ch == '%')
                    sb.Append('[').Append(ch).Append(']');
                else if (ch == '\'')
                    sb.Append("''");
                else
                    sb.Append(ch);
            }
            return sb.ToString();
        }

        private void imgClosePnlItem_Click(object sender, EventArgs e)
        {
            pnlSearchItem.Visible = false;
        }

        /// <summary>
        /// Asks whether to send the bill on WhatsApp and, on Yes, sends it. Sale types 25, 45, 26,
        /// 23 and 53 need the sale setting, and purchase types 21, 22, 54 and 24 need the purchase
        /// setting; the two sets share no type, so at most one prompt appears.
        /// GV.WhatsAppMessageTypeID picks the kind: 0 sends file and text through BothMessage, 1
        /// text only, 2 file only, and any other value asks nothing.
        /// </summary>
        private void SetWhatsAppButtonEnableDisable()
        {
            if (GV.WhatsAppInSale)
            {
                if (BillType == 25 || BillType == 45 || BillType == 26 || BillType == 23 || BillType == 53)
                {
                    // Both    
                    if (GV.WhatsAppMessageTypeID == 0)
                    {
                        if (MessageBox.Show("Do You Want To Send Whatsapp SMS And File ?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        {
                            BothMessage = true;
                            toolStripMenuPDF_Click(null, null);
                        }
                    }
                    // SMS
                    if (GV.WhatsAppMessageTypeID == 1)
                    {
                        if (MessageBox.Show("Do You Want To Send Whatsapp SMS ?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        {
                            toolStripMenuSMS_Click(null, null);
                        }
                    }
                    // Pdf
                    if (GV.WhatsAppMessageTypeID == 2)
                    {
                        if (MessageBox.Show("Do You Want To Send Whatsapp Pdf ?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        {
                            toolStripMenuPDF_Click(null, null);
                        }
                    }
                }
            }
            if (GV.WhatsAppInPurchase)
            {
                if (BillType == 21 || BillType == 22 || BillType == 54 || BillType == 24)
                {
                    // Both    
                    if (GV.WhatsAppMessageTypeID == 0)
                    {
                        if (MessageBox.Show("Do You Want To Send Whatsapp SMS And File ?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        {
                            BothMessage = true;
                            toolStripMenuPDF_Click(null, null);
                        }
                    }
                    // SMS
                    if (GV.WhatsAppMessageTypeID == 1)
                    {
                        if (MessageBox.Show("Do You Want To Send Whatsapp SMS ?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        {
                            toolStripMenuSMS_Click(null, null);
                        }
                    }
                    // Pdf
                    if (GV.WhatsAppMessageTypeID == 2)
                    {
                        if (MessageBox.Show("Do You Want To Send Whatsapp Pdf ?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        {
                            toolStripMenuPDF_Click(null, null);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Hides every pop-out panel, so each toggle below leaves only its own panel showing.
        /// </summary>
        private void HideAllPanel()
        {
            pnlDiscount.Visible = false;
            pnlGST.Visible = false;
            pnlTCS.Visible = false;
            pnlTransport.Visible = false;
            pnlPayRec.Visible = false;
            pnlKasar.Visible = false;
            pnlBalance.Visible = false;
        }

        private void btnTaxAmt_Click(object sender, EventArgs e)
        {
            // Clicking again while the GST panel is open closes it. Otherwise the other panels are
            // hidden, and this one is sized 385 by 90 and aligned with the top of pnlPaidReceived,
            // its right edge meeting that panel's left edge; with pnlPaidReceived.Left at 600, its
            // Left is 215. The TCS and transport buttons follow the same pattern.
            if (pnlGST.Visible)
            {
                pnlGST.Visible = false;
            }
            else
            {
                HideAllPanel();
                pnlGST.Width = 385;
                pnlGST.Height = 90;

                pnlGST.Top = pnlPaidReceived.Top;
                pnlGST.Left = pnlPaidReceived.Left - pnlGST.Width;

                pnlGST.Visible = true;
                cmbGSTMain.Focus();
            }
        }

        private void btnTCSAmt_Click(object sender, EventArgs e)
        {
            if (pnlTCS.Visible)
            {
                pnlTCS.Visible = false;
            }
            else
            {
                HideAllPanel();
                pnlTCS.Width = 385;
                pnlTCS.Height = 90;

                pnlTCS.Top = pnlPaidReceived.Top;
                pnlTCS.Left = pnlPaidReceived.Left - pnlTCS.Width;

                pnlTCS.Visible = true;
                chkIsTCS.Focus();
            }
        }

        private void btnGTot_Click(object sender, EventArgs e)
        {
            if (pnlBalance.Visible)
            {
                pnlBalance.Visible = false;
            }
            else
            {
                HideAllPanel();
                // Width is 385 with double-entry accounting and 145 without, and is copied to
                // ImgBalance too. Height grows from 80 to 105 when GV.BalancebiFurcation is set.
                pnlBalance.Width = ImgBalance.Width = GV.IsDoubleEntryAccounting ? 385 : 145;
                pnlBalance.Height = GV.BalancebiFurcation ? 105 : 80;

                pnlBalance.Top = pnlPaidReceived.Top;
                pnlBalance.Left = pnlPaidReceived.Left - pnlBalance.Width;

                pnlBalance.Visible = true;
                txtCashBal.Focus();
            }
        }

        private void btnTransportAdd_Click(object sender, EventArgs e)
        {
            if (pnlTransport.Visible)
            {
                pnlTransport.Visible = false;
            }
            else
            {
                HideAllPanel();
                pnlTransport.Width = 245;
                pnlTransport.Height = 220;

                pnlTransport.Top = pnlPaidReceived.Top;
                pnlTransport.Left = pnlPaidReceived.Left - pnlTransport.Width;

                pnlTransport.Visible = true;
                cmbTransporterName.Focus();
            }
        }
    }
}
