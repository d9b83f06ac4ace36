/*
 * Handles the barcode, weighing and print-menu work of the bill form. Scanned packing numbers
 * collected in dtBarcodes are verified by VeryfyBarcodes, which fills in item, quantity and amount
 * data from a lookup. btnSubDetailsSave_Click then folds those barcode rows into dtDetails,
 * grouped by item, unit and rate-basis ID, and recalculates their amounts. DtFilterBarcode holds
 * whichever subset the filter boxes show, and CalculateTotalBarcode totals that subset. A timer
 * polls a serial scale into the per-packet quantity box, and the print handlers set
 * IsPrintWithBarcode and IsPrintA4 before calling the shared print routines or opening report and
 * sticker dialogs.
 */
using System;
using System.Data;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using FentaNia.BOProperties;
using FentaNia.LanvaRio.Reports;
using System.Configuration;
using FentaNia.Report;
using System.Runtime.Remoting.Channels;
using FentaNiaLib.Utilities;
using Microsoft.VisualBasic;
using Operators = Microsoft.VisualBasic.CompilerServices.Operators;

namespace FentaNia.LanvaRio
{
    public partial class frmBill2 : Form
    {
        /// <summary>
        /// Looks up every barcode row whose PackingID is still 0 by sending all their PackingNo
        /// values in one comma-separated list, then merges the returned rows back by matching
        /// PackingNo. ShowMsg only controls the success message; the save handler passes false so
        /// that verification runs silently. With no barcode rows at all it shows an error and
        /// returns focus to the barcode box.
        /// </summary>
        private void VeryfyBarcodes(bool ShowMsg)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                if (dtBarcodes.Rows.Count > 0)
                {
                    // Example: rows P1 and P3 with PackingID 0 and P2 already resolved give
                    // "P1,P3", so resolved rows are not looked up again.
                    string _BarcodeList = "";
                    for (int i = 0; i < dtBarcodes.Rows.Count; i++)
                    {
                        if (Convert.ToInt32(dtBarcodes.Rows[i]["PackingID"]) == 0)
                        {
                            if (_BarcodeList == "")
                                _BarcodeList = dtBarcodes.Rows[i]["PackingNo"].ToString();
                            else
                                _BarcodeList = _BarcodeList + "," + dtBarcodes.Rows[i]["PackingNo"].ToString();

                        }
                    }
                    BLL.Bill _Bill = new BLL.Bill();
                    // The lookup result replaces the form field dtSubDetails; each returned row
                    // either updates the matching barcode rows or is appended as a new one.
                    dtSubDetails = _Bill.GetBarcodeDetailsByBarcodeList(_BarcodeList, GV.CompanyID, CustID, 0, BillType);
                    for (int i = 0; i < dtSubDetails.Rows.Count; i++)
                    {
                        bool _IsAdd = true;
                        // Every barcode row with the same PackingNo is overwritten, so duplicate
                        // scans of one packing all receive the same data, and NewBox is reset to 0
                        // on each.
                        for (int j = 0; j < dtBarcodes.Rows.Count; j++)
                        {
                            if (dtSubDetails.Rows[i]["PackingNo"].ToString() == dtBarcodes.Rows[j]["PackingNo"].ToString())
                            {
                                _IsAdd = false;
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
                                dtBarcodes.Rows[j]["Amount"] = dtSubDetails.Rows[i]["Amount"];
                                dtBarcodes.Rows[j]["SaleRate"] = dtSubDetails.Rows[i]["SaleRate"];
                            }

                        }

                        // A returned packing with no scanned row of the same number is appended;
                        // its SrNo of i + 1 is provisional because the loop below renumbers all
                        // rows.
                        if (_IsAdd)
                        {
                            DataRow drNew1 = dtBarcodes.NewRow();
                            drNew1["SrNo"] = i + 1;
                            drNew1["PackingID"] = dtSubDetails.Rows[i]["PackingID"];
                            drNew1["PackingNo"] = dtSubDetails.Rows[i]["PackingNo"];
                            drNew1["ItemNameID"] = dtSubDetails.Rows[i]["ItemNameID"];
                            drNew1["ItemName"] = dtSubDetails.Rows[i]["ItemName"];
                            drNew1["Mark"] = dtSubDetails.Rows[i]["Mark"];
                            drNew1["Box"] = dtSubDetails.Rows[i]["Box"];
                            drNew1["NewBox"] = 0;
                            drNew1["Qty"] = dtSubDetails.Rows[i]["Qty"];
                            drNew1["MUID"] = dtSubDetails.Rows[i]["MUID"];
                            drNew1["Unit"] = dtSubDetails.Rows[i]["Unit"];
                            drNew1["TotalQty"] = dtSubDetails.Rows[i]["TotalQty"];
                            drNew1["Labor"] = dtSubDetails.Rows[i]["Labor"];
                            drNew1["PerID"] = dtSubDetails.Rows[i]["PerID"];
                            drNew1["Per"] = dtSubDetails.Rows[i]["Per"];
                            drNew1["StockValue"] = dtSubDetails.Rows[i]["StockValue"];
                            drNew1["Amount"] = dtSubDetails.Rows[i]["Amount"];
                            drNew1["SaleRate"] = dtSubDetails.Rows[i]["SaleRate"];
                            dtBarcodes.Rows.Add(drNew1);
                        }
                    }
                    //Reset Row No If Not In Squence
                    for (int i = 0; i < dtBarcodes.Rows.Count; i++)
                    {
                        // Renumbering gives SrNo 1..n in current row order, covering gaps left by
                        // appended rows.
                        dtBarcodes.Rows[i]["SrNo"] = i + 1;
                    }
                    grdBarcode.DataSource = dtBarcodes;
                    // DtFilterBarcode is pointed at the full table, so the totals below cover
                    // every barcode row rather than a filtered copy.
                    DtFilterBarcode = dtBarcodes;
                    CalculateTotalBarcode();
                    if (ShowMsg)
                    {
                        MessageBox.Show("Barcodes Verified Successfully,You Can Save Now", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    MessageBox.Show("Please Add At Least One Barcode", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtBarcode.Focus();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                // Rebinding here keeps the grid on dtBarcodes even when the lookup or the merge
                // throws.
                grdBarcode.DataSource = dtBarcodes;
                Cursor = Cursors.Arrow;
            }

        }
        /// <summary>
        /// Sums Box, TotalQty and Amount over DtFilterBarcode, so after a filter the totals cover
        /// only the matching rows. Example: Box 2 and 3, TotalQty 10.4 and 5.3, Amount 100 and
        /// 50.257 show 5 boxes, quantity 16 (the "0" format rounds 15.7) and amount 150.26. A
        /// DBNull in any of these cells makes Convert.ToDecimal throw.
        /// </summary>
        private void CalculateTotalBarcode()
        {
            decimal TotBox = 0;
            decimal TotQty = 0;
            decimal TotAmount = 0;

            for (int i = 0; i <= DtFilterBarcode.Rows.Count - 1; i++)
            {
                TotBox = TotBox + Convert.ToDecimal(DtFilterBarcode.Rows[i]["Box"]);
                TotQty = TotQty + Convert.ToDecimal(DtFilterBarcode.Rows[i]["TotalQty"]);
                TotAmount = TotAmount + Convert.ToDecimal(DtFilterBarcode.Rows[i]["Amount"]);
            }
                 
            // The barcode count is the number of rows in the filtered set, not in dtBarcodes.
            txtTotalBarcode.Text = DtFilterBarcode.Rows.Count.ToString("0");
            txtTotalBoxB.Text = TotBox.ToString("0");
            txtTotalQtyB.Text = TotQty.ToString("0");
            txtTotalAmountB.Text = TotAmount.ToString("0.00");
            DisplayLastRow(grdBarcode);
        }
        /// <summary>
        /// Commits the barcode list into the bill detail table. The order of steps matters: clear
        /// the grid filter, re-verify if any row still has Box 0, refuse the save while any row is
        /// unverified or has no item, zero the detail totals, re-accumulate them from the barcodes,
        /// then delete detail rows left with no boxes.
        /// </summary>
        private void btnSubDetailsSave_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                DataTable dt = (grdBarcode.DataSource as DataTable);
                // A LIKE '%%' filter matches every non-null ItemName, which undoes the text-box
                // filters on the grid's view before the rows are checked.
                dt.DefaultView.RowFilter = string.Format("ItemName like '%{0}%' ", "");
                bool _IsVerify = false;
                for (int i = 0; i < dtBarcodes.Rows.Count; i++)
                {
                    // Box 0 marks a row the lookup has not filled in, so one such row is enough to
                    // trigger a silent re-verification.
                    if (Convert.ToDecimal(dtBarcodes.Rows[i]["Box"]) == 0)
                    {
                        _IsVerify = true;
                    }
                }
                if (_IsVerify)
                {
                    VeryfyBarcodes(false);
                }
                // Rows still at Box 0 after verification were not found by the lookup; the save
                // stops at the first such row before dtDetails is touched.
                for (int i = 0; i < dtBarcodes.Rows.Count; i++)
                {
                    if (Convert.ToDecimal(dtBarcodes.Rows[i]["Box"]) == 0)
                    {
                        MessageBox.Show("Please Remove Unverifyed Barcode", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    if (Convert.ToInt64(dtBarcodes.Rows[i]["ItemNameID"]) == 0)
                    {
                        MessageBox.Show("Please Remove Barcodes Whose Item Not Found", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                // Totals are rebuilt from scratch, so every existing detail row is zeroed first;
                // rows that receive no barcodes keep Box 0 and are deleted further down.
                for (int i = 0; i < dtDetails.Rows.Count; i++)
                {
                    dtDetails.Rows[i]["Amount"] = 0;
                    dtDetails.Rows[i]["Box"] = 0;
                    dtDetails.Rows[i]["TotalQty"] = 0;
                }

                for (int i = 0; i < dtBarcodes.Rows.Count; i++)
                {
                    Int64 _ItemID = Convert.ToInt64(dtBarcodes.Rows[i]["ItemNameID"]);
                    Int64 _MUID = Convert.ToInt32(dtBarcodes.Rows[i]["MUID"]);
                    Int32 _PerID = Convert.ToInt32(dtBarcodes.Rows[i]["PerID"]);
                    // After RemoveAt the following rows shift up by one, so i is stepped back to
                    // avoid skipping the next row.
                    if (_ItemID == 0)
                    {
                        dtBarcodes.Rows.RemoveAt(i);
                        i--;
                        continue;
                    }
                    bool _IsSameItemFound = false;
                    decimal TotBox = 0;
                    decimal TotQty = 0;
                    decimal Labor = 0;
                    // A detail row matches only when item, unit and rate-basis ID all agree; the
                    // barcode's Box and TotalQty are added to it and the amount is recomputed from
                    // the new totals using the detail row's own Labor. Example: detail Box 2,
                    // TotalQty 20 plus barcode Box 1, TotalQty 9 gives Box 3, TotalQty 29.
                    for (int j = 0; j < dtDetails.Rows.Count; j++)
                    {
                        if (Convert.ToInt64(dtDetails.Rows[j]["ItemNameID"]) == _ItemID && Convert.ToInt32(dtDetails.Rows[j]["MUID"]) == _MUID && Convert.ToInt32(dtDetails.Rows[j]["PerID"])==_PerID)
                        {
                            dtDetails.Rows[j]["Box"] = TotBox = Convert.ToDecimal(dtDetails.Rows[j]["Box"]) + Convert.ToDecimal(dtBarcodes.Rows[i]["Box"]);
                            dtDetails.Rows[j]["TotalQty"] = TotQty = Convert.ToDecimal(dtDetails.Rows[j]["TotalQty"]) + Convert.ToDecimal(dtBarcodes.Rows[i]["TotalQty"]);
                            Labor = Convert.ToDecimal(dtDetails.Rows[j]["Labor"]);
                            // Amount is stored as a two-decimal string from
                            // CommonFunctions.CalculateAmount, which also receives
                            // GV.RoundOffBase, the box count truncated to a whole number and the
                            // rate-basis ID.
                            dtDetails.Rows[j]["Amount"] = new FentaNia.BLL.CommonFunctions().CalculateAmount(TotQty, Labor, GV.RoundOffBase, Convert.ToInt64(TotBox), _PerID).ToString("0.00");
                            _IsSameItemFound = true;
                        }
                    }
                    // With no matching detail row a new one is built from the barcode, provided
                    // its unit ID is not 0; SrNo continues from the current row count, and
                    // PackingID and PackingNo stay blank because a detail row can aggregate many
                    // packings.
                    if (!_IsSameItemFound && _ItemID != 0 && _MUID != 0)
                    {
                        DataRow drNew = dtDetails.NewRow();
                        drNew["SrNo"] = dtDetails.Rows.Count + 1;
                        drNew["SrNoBarcode"] = 0;
                        drNew["SrNoItemWise"] = 0;
                        drNew["PackingID"] = 0;
                        drNew["PackingNo"] = "";
                        drNew["ItemNameID"] = Convert.ToInt64(dtBarcodes.Rows[i]["ItemNameID"]);
                        drNew["ItemName"] = Convert.ToString(dtBarcodes.Rows[i]["ItemName"]);
                        drNew["Mark"] = Convert.ToString(dtBarcodes.Rows[i]["Mark"]);
                        drNew["Box"] = TotBox = Convert.ToDecimal(dtBarcodes.Rows[i]["Box"]);
                        drNew["NewBox"] = 0;
                        drNew["IsEdit"] = 0;
                        drNew["Qty"] = Convert.ToInt64(dtBarcodes.Rows[i]["Qty"]);
                        drNew["MUID"] = Convert.ToInt32(dtBarcodes.Rows[i]["MUID"]);
                        drNew["Unit"] = Convert.ToString(dtBarcodes.Rows[i]["Unit"]);
                        drNew["TotalQty"] = TotQty = Convert.ToDecimal(dtBarcodes.Rows[i]["TotalQty"]);
                        drNew["Labor"] = Labor = Convert.ToDecimal(dtBarcodes.Rows[i]["Labor"]);
                        drNew["PerID"] = Convert.ToInt32(dtBarcodes.Rows[i]["PerID"]);
                        drNew["Per"] = Convert.ToString(dtBarcodes.Rows[i]["Per"]);
                        drNew["StockValue"] = Convert.ToDecimal(dtBarcodes.Rows[i]["StockValue"]);
                        drNew["Amount"] = new FentaNia.BLL.CommonFunctions().CalculateAmount(TotQty, Labor, GV.RoundOffBase, Convert.ToInt64(TotBox), _PerID).ToString("0.00");
                        drNew["SaleRate"] = Convert.ToDecimal(dtBarcodes.Rows[i]["SaleRate"]);
                        drNew["Narration"] = "";
                        drNew["OrderID"] = 0;
                        dtDetails.Rows.Add(drNew);
                    }
                }
                // Detail rows that ended with zero boxes are the ones no barcode contributed to;
                // Delete marks them, and AcceptChanges below removes them and marks every
                // remaining row Unchanged.
                DataRow[] dr = dtDetails.Select("Box ='0'");
                foreach (var row in dr)
                {
                    row.Delete();
                }
                dtDetails.AcceptChanges();
                grdDetails.DataSource = dtDetails;
                // Hides the barcode panel and returns to the barcode button; the rate-update grid
                // is refilled only while it is visible.
                pnlBarcodeDetail.Visible = false;
                btnBarcode.Visible = true;
                btnBarcode.Focus();
                DisplayLastRow(grdDetails);
                CalculateTotal();
                if (grdUpdateRate.Visible == true)
                {
                    FilldtUpdateRate();
                }
                btnSave.Enabled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                grdBarcode.DataSource = dtBarcodes;
                Cursor = Cursors.Arrow;
            }
        }


        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {

        }

        private void txtItemNameFilter_KeyUp(object sender, KeyEventArgs e)
        {
            // Filters on the Mark column. DVBarcode works on a fresh copy of dtBarcodes so ToTable
            // yields only matching rows for DtFilterBarcode, while the grid's own view filter only
            // changes what is displayed; the typed text passes through GM.LikeValue before going
            // into the LIKE pattern. Each key press replaces any previous filter, including one
            // set from the design box.
            DVBarcode.Table = dtBarcodes.Copy();
            (grdBarcode.DataSource as DataTable).DefaultView.RowFilter = string.Format("Mark like '%{0}%' ", GM.LikeValue(txtItemNameFilter.Text.Trim()));
            DVBarcode.RowFilter = string.Format("Mark like '%{0}%' ", GM.LikeValue(txtItemNameFilter.Text.Trim()));
            DtFilterBarcode = DVBarcode.ToTable();
            CalculateTotalBarcode();
        }

        private void txtDesignFilter_KeyUp(object sender, KeyEventArgs e)
        {
            // Same as the Mark filter above but on ItemName, so the two boxes do not combine:
            // whichever was typed in last sets both the grid view and the totals.
            DVBarcode.Table = dtBarcodes.Copy();
            (grdBarcode.DataSource as DataTable).DefaultView.RowFilter = string.Format("ItemName like '%{0}%' ", GM.LikeValue(txtDesignFilter.Text.Trim()));
            DVBarcode.RowFilter = string.Format("ItemName like '%{0}%' ", GM.LikeValue(txtDesignFilter.Text.Trim()));
            DtFilterBarcode = DVBarcode.ToTable();
            CalculateTotalBarcode();
        }

        /// <summary>
        /// On each tick while IsComAvailable is set, recreates the serial port from the current
        /// settings, reads one line from the scale and writes the weight into txtQtyPerPkt. Any
        /// failure disables the timer and clears IsComAvailable, so polling stops and the box is
        /// re-enabled for manual entry.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (IsComAvailable)
            {
                //Read Weight From Machine Using Com And Com Settings In Machine Setting
                try
                {
                    // The port from the previous tick is closed and disposed before a new one is
                    // created, so the COM port is free to be opened again.
                    if (_serialPort != null && _serialPort.IsOpen == true)
                        _serialPort.Close();
                    if (_serialPort != null)
                        _serialPort.Dispose();
                    //Parity Value = Odd, Mark, Even, Space, None

                    if (parity == "Odd")
                        _serialPort = new SerialPort(Port, BitRate, Parity.Odd, Bit, StopBits.One);
                    else if (parity == "Mark")
                        _serialPort = new SerialPort(Port, BitRate, Parity.Mark, Bit, StopBits.One);
                    else if (parity == "Even")
                        _serialPort = new SerialPort(Port, BitRate, Parity.Even, Bit, StopBits.One);
                    else if (parity == "Space")
                        _serialPort = new SerialPort(Port, BitRate, Parity.Space, Bit, StopBits.One);
                    else
                        _serialPort = new SerialPort(Port, BitRate, Parity.None, Bit, StopBits.One);

                    _serialPort.Close();
                    // ReadTimeout is in milliseconds, like the timer interval, so a silent scale
                    // makes ReadLine throw within about one tick, which lands in the catch and
                    // stops polling.
                    _serialPort.ReadTimeout = timer1.Interval;
                    _serialPort.Open();
                    // ReadLine waits for the port's newline sequence; the reading is trimmed
                    // before cleaning.
                    string _Weight = _serialPort.ReadLine().Trim();

                    char[] _CharArray = _Weight.ToCharArray();
                    // Each character outside codes 46 to 57 ('.', '/' and '0' to '9') is replaced
                    // by '0' wherever it occurs, so the string keeps its length. Example: "ST
                    // 12.5kg" becomes "00012.500".
                    for (int i = 0; i < _CharArray.Length; i++)
                    {
                        if (_CharArray[i] < 46 || _CharArray[i] > 57)
                            _Weight = _Weight.Replace(_CharArray[i].ToString(), "0");
                    }
                    // When inKg is "1", the reading (formatted to three places) is multiplied by
                    // 1000 and formatted with WtDecimal, so 0.250 becomes 250 before formatting;
                    // otherwise the formatted reading is used as is.
                    if (inKg == "1")
                    {
                        txtQtyPerPkt.Text = (Convert.ToDecimal(NumChecking.GetFormattedValue(_Weight, 3)) * 1000).ToString(WtDecimal);
                    }
                    else
                    {
                        txtQtyPerPkt.Text = NumChecking.GetFormattedValue(_Weight, 3);
                    }

                    _serialPort.Close();
                }
                catch (Exception ex)
                {
                    // Disabling the timer first keeps further ticks from showing the same error
                    // again.
                    timer1.Enabled = false;
                    if (_serialPort != null && _serialPort.IsOpen)
                        _serialPort.Close();
                    MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtQtyPerPkt.Enabled = true;
                    txtQtyPerPkt.Focus();
                    IsComAvailable = false;
                }
            }
        }

        private void cmbRateUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Amount is recomputed both when the rate unit changes and when the box is left.
            CalculateAmount();

        }

        private void cmbRateUnit_Leave(object sender, EventArgs e)
        {
            CalculateAmount();
        }

        /// <summary>
        /// Print menu items set the shared IsPrintWithBarcode flag and then call btnPrint_Click
        /// with null sender and arguments, so that handler must not depend on either.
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

        /// <summary>
        /// Only chooses which print context menu to show at the mouse pointer; nothing is printed
        /// here. When BillType is not 21, GV.IsItemWiseBarcode picks the item-wise branch, which
        /// also clears IsPrintWithBarcode and chooses between cmPrintA4 and cmPrintSrNo by company
        /// ID; otherwise GV.IsBarcodeForSale chooses between cmPrint and cmPrintBarcode.
        /// </summary>
        private void btnPrint_Click_1(object sender, EventArgs e)
        {
            if (BillType != 21)
            {
                // Sales Issue
                if (GV.IsItemWiseBarcode == true)
                {
                    // If form setting item-wise print is true...
                    IsPrintWithBarcode = false;
                    Cursor = Cursors.WaitCursor;
                    if (GV.CompanyID == 5062 || GV.CompanyID == 4021)
                        cmPrintA4.Show(MousePosition);
                    else
                        cmPrintSrNo.Show(MousePosition);
                    Cursor = Cursors.Arrow;
                }
                else
                {
                    // If form-seeting item-wise print false...except above case
                    Cursor = Cursors.WaitCursor;
                    if (GV.IsBarcodeForSale == false)
                        cmPrint.Show(MousePosition);
                    else
                        cmPrintBarcode.Show(MousePosition);
                    Cursor = Cursors.Arrow;
                }
            }
            else
            {
                Cursor = Cursors.WaitCursor;
                // For BillType 21 only the two listed company IDs get cmPrintPurchase; every other
                // company gets cmPrint.
                if (GV.CompanyID == 5062 || GV.CompanyID == 4021)
                    cmPrintPurchase.Show(MousePosition);
                else
                    cmPrint.Show(MousePosition);
                Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Sets the barcode flag before calling cmPrintThisKOT_Click, leaving IsPrintA4 as last
        /// set.
        /// </summary>
        private void printWithBarcodeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IsPrintWithBarcode = true;
            cmPrintThisKOT_Click(null, null);
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            // No flag is changed, so this print uses whatever IsPrintWithBarcode and IsPrintA4
            // were last set to.
            btnPrint_Click(null, null);
        }

        /// <summary>
        /// Builds one sticker row per detail grid row, checked and set to one page, copying the
        /// item name, the mark into DesignNo and the grid's serial number into the MRP column, then
        /// opens the item-wise sticker dialog modally on that table. The table is cleared first so
        /// earlier stickers are not repeated.
        /// </summary>
        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            dtSrNoWiseSticker.Rows.Clear();
            for (int i = 0; i <= grdDetails.Rows.Count - 1; i++)
            {
                DataRow dr = dtSrNoWiseSticker.NewRow();
                dr["IsChk"] = true;
                dr["NoOfPages"] = 1;
                dr["PackingID"] = 0;
                dr["PackingNo"] = "";
                dr["ItemName"] = grdDetails.Rows[i].Cells["gcItemName"].Value.ToString();
                dr["PackingDate"] = DateTime.Now;
                dr["Info"] = "";
                dr["Qty"] = 0;
                dr["MUName"] = "";
                dr["Rate"] = 0;
                dr["MRP"] = grdDetails.Rows[i].Cells["gcSrNo"].Value.ToString();
                dr["IsPrinted"] = false;
                dr["DesignNo"] = grdDetails.Rows[i].Cells["gcMark"].Value.ToString();
                dtSrNoWiseSticker.Rows.Add(dr);
            }

            // The dialog opens only when the detail grid produced at least one row.
            if (dtSrNoWiseSticker.Rows.Count > 0)
            {
                frmRptPrintBarcodeItemWiseSingle frmSrNoWiseStickerrptfrm = new frmRptPrintBarcodeItemWiseSingle();
                frmSrNoWiseStickerrptfrm.OnTheFlyFromBill = true;
                frmSrNoWiseStickerrptfrm.dtDetails = dtSrNoWiseSticker;
                frmSrNoWiseStickerrptfrm.ShowDialog();
                frmSrNoWiseStickerrptfrm.Dispose();
            }
        }

        private void txtDiscPer_Leave(object sender, EventArgs e)
        {
            // Leaving either discount box recomputes the final total with false passed to
            // CalculateFinalTotal.
            CalculateFinalTotal(false);
        }

        private void txtDiscount_Leave(object sender, EventArgs e)
        {
            CalculateFinalTotal(false);
        }

        /// <summary>
        /// The four items from here set both flags together before the shared print call, so each
        /// one selects a single combination of A4 and barcode printing regardless of earlier
        /// choices.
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
        /// Opens the barcode print report for this bill's ID: the item-wise form with ItemId and
        /// Qty 0 when GV.IsItemWiseBarcode is set, otherwise the plain barcode form.
        /// </summary>
        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                if (GV.IsItemWiseBarcode == true)
                {
                    frmRptPrintBarcodeItemWiseSingle frmBarcodeItemWise = new frmRptPrintBarcodeItemWiseSingle();
                    frmBarcodeItemWise.ItemId = 0;
                    frmBarcodeItemWise.BillID = ID;
                    frmBarcodeItemWise.Qty = 0;
                    frmBarcodeItemWise.OnTheFly = true;
                    frmBarcodeItemWise.ShowDialog();
                }
                else
                {
                    frmRptPrintBarcode frmBarcode = new frmRptPrintBarcode();
                    frmBarcode.OnTheFly = true;
                    frmBarcode.BillID = ID;
                    frmBarcode.ShowDialog();
                }
                // When the bill form was opened on the fly, both flags are cleared and the form
                // closes itself once the report dialog returns.
                if (OntheFly == true || OntheFlyAdd == true)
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
                Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Shows the bill report in A4 layout without barcodes, only when the bill has an ID above
        /// 0. The report caption comes from the form label, except that BillType 25 or 45 uses
        /// "Sales Estimate" and 21 uses "Purchase Estimate".
        /// </summary>
        private void toolStripMenuItem8_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                if (ID > 0)
                {
                    Cursor = Cursors.WaitCursor;
                    frmRptBill _fl = new frmRptBill();
                    _fl.BillType = lblFormCaption.Text.Trim();
                    if (BillType == 25 || BillType == 45)
                    {
                        _fl.BillType = "Sales Estimate";
                    }
                    else if (BillType == 21)
                        _fl.BillType = "Purchase Estimate";
                    _fl.BillID = ID;
                    _fl.ShowOnlyReport = true;
                    _fl.OnTheFlyBill = true;
                    _fl.IsPrintWithBarcode = false;
                    _fl.IsPrintA4 = true;
                    if (IsGridToReport == true)
                    {
                        IsGridToReport = false;
                        // The first print after IsGridToReport is set copies the customer's
                        // PrintBal setting into the checkbox, and clearing the flag lets later
                        // prints keep the user's choice; if the lookup returns no customer row,
                        // Rows[0] throws and the catch shows the message.
                        DataSet dsCust = new BLL.Customer().getCustomerByID(CustID, GV.CompanyID, GV.ParentCompID);
                        chkPrintClosingBalance.Checked = Convert.ToBoolean(dsCust.Tables[0].Rows[0]["PrintBal"]);
                    }
                    if (chkPrintClosingBalance.Checked)
                    {
                        // PrintClosingBal is set only when the box is checked; otherwise the
                        // report keeps its own default.
                        _fl.PrintClosingBal = 1;
                    }
                    _fl.ShowDialog();
                    _fl.Dispose();
                    Cursor = Cursors.Arrow;
                }
                // This close runs even when ID is 0 and no report was shown.
                if (OntheFly == true || OntheFlyAdd == true)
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
                Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Same as the A4 report above, but with IsPrintA4 false.
        /// </summary>
        private void toolStripMenuItem9_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                if (ID > 0)
                {
                    Cursor = Cursors.WaitCursor;
                    frmRptBill _fl = new frmRptBill();
                    _fl.BillType = lblFormCaption.Text.Trim();
                    if (BillType == 25 || BillType == 45)
                    {
                        _fl.BillType = "Sales Estimate";
                    }
                    else if (BillType == 21)
                        _fl.BillType = "Purchase Estimate";
                    _fl.BillID = ID;
                    _fl.ShowOnlyReport = true;
                    _fl.OnTheFlyBill = true;
                    _fl.IsPrintWithBarcode = false;
                    _fl.IsPrintA4 = false;
                    if (IsGridToReport == true)
                    {
                        IsGridToReport = false;
                        DataSet dsCust = new BLL.Customer().getCustomerByID(CustID, GV.CompanyID, GV.ParentCompID);
                        chkPrintClosingBalance.Checked = Convert.ToBoolean(dsCust.Tables[0].Rows[0]["PrintBal"]);
                    }
                    if (chkPrintClosingBalance.Checked)
                    {
                        _fl.PrintClosingBal = 1;
                    }
                    _fl.ShowDialog();
                    _fl.Dispose();
                    Cursor = Cursors.Arrow;
                }
                if (OntheFly == true || OntheFlyAdd == true)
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
                Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Both flags are set before cmPrintThisKOT_Click, which takes no sender or arguments here.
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

        /// <summary>
        /// Builds the same serial-number stickers as toolStripMenuItem4_Click, one per detail grid
        /// row, and opens the same dialog.
        /// </summary>
        private void printSrNoWiseStickerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dtSrNoWiseSticker.Rows.Clear();
            for (int i = 0; i <= grdDetails.Rows.Count - 1; i++)
            {
                DataRow dr = dtSrNoWiseSticker.NewRow();
                dr["IsChk"] = true;
                dr["NoOfPages"] = 1;
                dr["PackingID"] = 0;
                dr["PackingNo"] = "";
                dr["ItemName"] = grdDetails.Rows[i].Cells["gcItemName"].Value.ToString();
                dr["PackingDate"] = DateTime.Now;
                dr["Info"] = "";
                dr["Qty"] = 0;
                dr["MUName"] = "";
                dr["Rate"] = 0;
                dr["MRP"] = grdDetails.Rows[i].Cells["gcSrNo"].Value.ToString();
                dr["IsPrinted"] = false;
                dr["DesignNo"] = grdDetails.Rows[i].Cells["gcMark"].Value.ToString();
                dtSrNoWiseSticker.Rows.Add(dr);
            }

            if (dtSrNoWiseSticker.Rows.Count > 0)
            {
                frmRptPrintBarcodeItemWiseSingle frmSrNoWiseStickerrptfrm = new frmRptPrintBarcodeItemWiseSingle();
                frmSrNoWiseStickerrptfrm.OnTheFlyFromBill = true;
                frmSrNoWiseStickerrptfrm.dtDetails = dtSrNoWiseSticker;
                frmSrNoWiseStickerrptfrm.ShowDialog();
                frmSrNoWiseStickerrptfrm.Dispose();
            }
        }

        /// <summary>
        /// Hides the order detail box, then, when a real order is selected, places it at
        /// grdHistory's position, sizes the inner grid to it with fixed margins and fills it from
        /// the second table of GetOrderByID. A SelectedIndex below 0 is treated as order 0, so
        /// nothing is loaded.
        /// </summary>
        private void cmbOrderNo_Leave(object sender, EventArgs e)
        {
            grbOrderDetail.Visible = false;
            if (Convert.ToInt64(cmbOrderNo.SelectedIndex < 0 ? 0 : cmbOrderNo.SelectedValue) > 0)
            {
                grbOrderDetail.Visible = true;
                grbOrderDetail.Left = grdHistory.Left;
                grbOrderDetail.Top = grdHistory.Top;
                grdOrderDetails.Height = grbOrderDetail.Height - 25;
                grdOrderDetails.Width = grbOrderDetail.Width - 15;
                DataSet ds = new DataSet();
                BLL.Order objOrd = new BLL.Order();
                ds = objOrd.GetOrderByID(Convert.ToInt64(cmbOrderNo.SelectedValue));
                grdOrderDetails.DataSource = ds.Tables[1];
            }
        }

        private void grdOrderDetails_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks have row index -1 and are ignored.
            if (e.RowIndex >= 0)
            {
                // The item is set and cmbItemName_Leave runs before the packet and per-packet
                // values are written, so those values are set after the item handler; CalTotalQty
                // and CalculateAmount then work on them, and focus ends on the add button.
                cmbItemName.SelectedValue = Convert.ToInt32(grdOrderDetails.CurrentRow.Cells["gcItemIDO"].Value);
                cmbItemName_Leave(null, null);
                txtPacket.Text = grdOrderDetails.CurrentRow.Cells["gcPWeightO"].Value.ToString();
                txtQtyPerPkt.Text = grdOrderDetails.CurrentRow.Cells["gcPQtyO"].Value.ToString();
                CalTotalQty();
                CalculateAmount();
                txtNarration.Text = grdOrderDetails.CurrentRow.Cells["gcRemarksO"].Value.ToString();
                btnAdd.Focus();
            }
        }

        private void grdUpdateRate_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void pnlBarcode_Paint(object sender, PaintEventArgs e)
        {

        }

        private void cmbPayMode_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void pnlParcel_Paint(object sender, PaintEventArgs e)
        {

        }

        private void chkBilled_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void panel2_Paint(object sender, PaintEventArgs e)
        {

        }

        private void chkIsTCS_CheckedChanged(object sender, EventArgs e)
        {
            
        }

        private void cmbUnitP_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void txtParcelWt_Enter(object sender, EventArgs e)
        {

        }

        private void txtParcelRate_Enter(object sender, EventArgs e)
        {

        }

        private void btnGSTAdd_Click(object sender, EventArgs e)
        {
            // Toggles the payment tabs on tab 0: hides them if tab 0 is already showing, otherwise
            // shows them on tab 0, so pressing this while tab 1 is open switches tabs instead of
            // hiding.
            if (tabControlPayment.Visible == true && tabControlPayment.SelectedIndex == 0)
            {
                tabControlPayment.Visible = false;
            }
            else
            {
                tabControlPayment.Visible = true;
                tabControlPayment.SelectedIndex = 0;
            }
        }

        private void btnTCSAdd_Click(object sender, EventArgs e)
        {
            // Same toggle as the GST button, but for tab 1.
            if (tabControlPayment.Visible == true && tabControlPayment.SelectedIndex == 1)
            {
                tabControlPayment.Visible = false;
            }
            else
            {
                tabControlPayment.Visible = true;
                tabControlPayment.SelectedIndex = 1;
            }
        }
    }
}
