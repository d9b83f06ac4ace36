/*
 * Checks scanned packing barcodes against stock, rolls them up into per-item detail rows, works
 * out net weight, reads a weighing scale on a timer and sends the bill over WhatsApp. Scanned rows
 * live in dtBarcodes, and VeryfyBarcodes fills in any row whose PackingID is still 0 from a Bill
 * lookup. The filter handlers copy the filtered rows into DtFilterBarcode, so the barcode totals
 * follow what the grid shows. Saving the barcode panel verifies, refuses while any row has Box 0,
 * then rebuilds dtDetails by ItemNameID and MUID and enables btnSave. The WhatsApp handlers need a
 * 10-character mobile number, and the PDF path renders the bill report hidden to get the file to
 * send.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Configuration;
using FentaNia.BOProperties;
using FentaNia.BLL;
using FentaNia.LanvaRio.Reports;
using System.Management;
using System.Linq;
using FentaNia.Report;
using Bill = FentaNia.BLL.Bill;
using Customer = FentaNia.BLL.Customer;

namespace FentaNia.LanvaRio
{
    public partial class frmRawMaterial : Form
    {
        #region Form Events

        /// <summary>
        /// Only rows with PackingID 0 are sent to the lookup. Each returned row overwrites every
        /// dtBarcodes row with the same PackingNo, and a returned row with no match is appended.
        /// ShowMsg only controls the success box; the save handler passes false so it can verify
        /// quietly.
        /// </summary>
        private void VeryfyBarcodes(Boolean ShowMsg)
        {
            if (dtBarcodes.Rows.Count > 0)
            {
                // Built as a comma-joined list, e.g. two pending scans A1 and B7 give "A1,B7".
                string BarcodeList = "";


                for (int i = 0; i < dtBarcodes.Rows.Count; i++)
                {
                    // Rows that already have a PackingID are skipped, so verifying again only
                    // queries newly scanned barcodes.
                    if (Convert.ToInt32(dtBarcodes.Rows[i]["PackingID"]) == 0)
                    {
                        if (BarcodeList == "")
                        {
                            BarcodeList = dtBarcodes.Rows[i]["PackingNo"].ToString();
                        }
                        else
                        {
                            BarcodeList = BarcodeList + "," + dtBarcodes.Rows[i]["PackingNo"].ToString();
                        }
                    }
                }

                // The result replaces dtSubDetails on every call and is matched back to dtBarcodes
                // by PackingNo below.
                dtSubDetails = new Bill().GetBarcodeDetailsByBarcodeList(BarcodeList, GV.CompanyID, CustID, 0, BillType);

                for (int i = 0; i < dtSubDetails.Rows.Count; i++)
                {
                    // The sense is inverted: Found stays true when no existing row matches, and
                    // true means the row must be appended.
                    bool Found = true;
                    for (int j = 0; j < dtBarcodes.Rows.Count; j++)
                    {
                        // PackingNo is compared as a string, and every matching row is updated, so
                        // the same barcode scanned twice gets filled in on both rows.
                        if (dtSubDetails.Rows[i]["PackingNo"].ToString() == dtBarcodes.Rows[j]["PackingNo"].ToString())
                        {
                            Found = false;

                            dtBarcodes.Rows[j]["PackingID"] = dtSubDetails.Rows[i]["PackingID"];
                            dtBarcodes.Rows[j]["PackingNo"] = dtSubDetails.Rows[i]["PackingNo"];
                            dtBarcodes.Rows[j]["ItemNameID"] = dtSubDetails.Rows[i]["ItemNameID"];
                            dtBarcodes.Rows[j]["ItemName"] = dtSubDetails.Rows[i]["ItemName"];
                            dtBarcodes.Rows[j]["Mark"] = dtSubDetails.Rows[i]["Mark"];
                            dtBarcodes.Rows[j]["Box"] = dtSubDetails.Rows[i]["Box"];
                            // NewBox is always reset to 0 for a row taken from the lookup.
                            dtBarcodes.Rows[j]["NewBox"] = 0;
                            dtBarcodes.Rows[j]["Qty"] = dtSubDetails.Rows[i]["Qty"];
                            dtBarcodes.Rows[j]["MUID"] = dtSubDetails.Rows[i]["MUID"];
                            dtBarcodes.Rows[j]["Unit"] = dtSubDetails.Rows[i]["Unit"];
                            dtBarcodes.Rows[j]["TotalQty"] = dtSubDetails.Rows[i]["TotalQty"];
                            dtBarcodes.Rows[j]["Labor"] = dtSubDetails.Rows[i]["Labor"];
                            dtBarcodes.Rows[j]["StockValue"] = dtSubDetails.Rows[i]["StockValue"];
                            dtBarcodes.Rows[j]["Amount"] = dtSubDetails.Rows[i]["Amount"];
                            dtBarcodes.Rows[j]["SaleRate"] = dtSubDetails.Rows[i]["SaleRate"];
                        }
                    }

                    // A lookup row that no scanned row matched is added as a new barcode row.
                    if (Found)
                    {
                        DataRow dr = dtBarcodes.NewRow();

                        // This SrNo is provisional; every row is renumbered in the loop below.
                        dr["SrNo"] = i + 1;
                        dr["PackingID"] = dtSubDetails.Rows[i]["PackingID"];
                        dr["PackingNo"] = dtSubDetails.Rows[i]["PackingNo"];
                        dr["ItemNameID"] = dtSubDetails.Rows[i]["ItemNameID"];
                        dr["ItemName"] = dtSubDetails.Rows[i]["ItemName"];
                        dr["Mark"] = dtSubDetails.Rows[i]["Mark"];
                        dr["Box"] = dtSubDetails.Rows[i]["Box"];
                        dr["NewBox"] = 0;
                        dr["Qty"] = dtSubDetails.Rows[i]["Qty"];
                        dr["MUID"] = dtSubDetails.Rows[i]["MUID"];
                        dr["Unit"] = dtSubDetails.Rows[i]["Unit"];
                        dr["TotalQty"] = dtSubDetails.Rows[i]["TotalQty"];
                        dr["Labor"] = dtSubDetails.Rows[i]["Labor"];
                        dr["StockValue"] = dtSubDetails.Rows[i]["StockValue"];
                        dr["Amount"] = dtSubDetails.Rows[i]["Amount"];
                        dr["SaleRate"] = dtSubDetails.Rows[i]["SaleRate"];
                        dtBarcodes.Rows.Add(dr);
                    }
                }

                // The rows are renumbered 1..n in table order so SrNo stays continuous after
                // appends.
                for (int i = 0; i < dtBarcodes.Rows.Count; i++)
                {
                    dtBarcodes.Rows[i]["SrNo"] = i + 1;
                }

                grdBarcode.DataSource = dtBarcodes;
                // DtFilterBarcode is set to the same table object, so the totals cover every row
                // until a filter handler replaces it with a filtered copy.
                DtFilterBarcode = dtBarcodes;
                CalculateTotalBarcode();

                if (ShowMsg)
                {
                    MessageBox.Show("Barcodes Verified Successfully,You Can Save Now", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                // With no scanned rows nothing is looked up; the user is told and the focus goes
                // back to the barcode box.
                MessageBox.Show("Please Add At Least One Barcode", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtBarcode.Focus();
            }
        }
        /// <summary>
        /// Sums Box, TotalQty and Amount over DtFilterBarcode, so after a filter only the visible
        /// rows count. For example, rows with Box 2 and 3 and TotalQty 10 and 15 show 5 boxes and
        /// 25 quantity. It then scrolls the grid to its last row.
        /// </summary>
        private void CalculateTotalBarcode()
        {
            long TotalBox = 0;
            long TotalQty = 0;
            decimal TotalAmt = 0;
            for (int i = 0; i <= DtFilterBarcode.Rows.Count - 1; i++)
            {
                TotalBox = TotalBox + Convert.ToInt64(DtFilterBarcode.Rows[i]["Box"]);
                TotalQty = TotalQty + Convert.ToInt64(DtFilterBarcode.Rows[i]["TotalQty"]);
                TotalAmt = TotalAmt + Convert.ToDecimal(DtFilterBarcode.Rows[i]["Amount"]);

            }
            // The barcode count is the number of rows in DtFilterBarcode, not in dtBarcodes.
            txtTotalBarcode.Text = DtFilterBarcode.Rows.Count.ToString("0");
            txtTotalBoxB.Text = TotalBox.ToString("0");
            txtTotalQtyB.Text = TotalQty.ToString("0");
            txtTotalAmountB.Text = TotalAmt.ToString("0.00");
            DisplayLastRow(grdBarcode);
        }

        /// <summary>
        /// Clears the grid filter, verifies if any row still has Box 0, and refuses to go on while
        /// one remains. It then rebuilds the quantities in dtDetails from the barcodes, drops
        /// detail rows left at Box 0, closes the panel and enables the main save.
        /// </summary>
        private void btnSubDetailsSave_Click(object sender, EventArgs e)
        {
            (grdBarcode.DataSource as DataTable).DefaultView.RowFilter = string.Format("ItemName like '%{0}%' ", "");
            // A Box of 0 marks a barcode the lookup has not filled in yet.
            Boolean IsNotVeryfy = false;
            for (int i = 0; i < dtBarcodes.Rows.Count; i++)
            {
                if (Convert.ToInt64(dtBarcodes.Rows[i]["Box"]) == 0)
                {
                    IsNotVeryfy = true;
                }
            }
            if (IsNotVeryfy)
            {
                VeryfyBarcodes(false);
            }

            // Rows that are still 0 after the lookup block the save, and the user has to remove
            // them by hand.
            for (int i = 0; i < dtBarcodes.Rows.Count; i++)
            {
                if (Convert.ToInt64(dtBarcodes.Rows[i]["Box"]) == 0)
                {
                    MessageBox.Show("Please Remove Unverifyed Barcode", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            // Box, TotalQty and Amount on existing detail rows are zeroed so the loop below
            // rebuilds them from the barcodes instead of adding to an earlier save.
            for (int i = 0; i < dtDetails.Rows.Count; i++)
            {
                dtDetails.Rows[i]["Amount"] = 0;
                dtDetails.Rows[i]["Box"] = 0;
                dtDetails.Rows[i]["TotalQty"] = 0;
            }

            for (int i = 0; i < dtBarcodes.Rows.Count; i++)
            {
                long ItemNameID = Convert.ToInt64(dtBarcodes.Rows[i]["ItemNameID"]);
                int MUID = Convert.ToInt32(dtBarcodes.Rows[i]["MUID"]);
                // A barcode row with ItemNameID 0 is removed from dtBarcodes.
                if (ItemNameID == 0)
                {
                    dtBarcodes.Rows.RemoveAt(i);
                    i--;
                    continue;
                }
                bool IsFound = false;
                for (int j = 0; j < dtDetails.Rows.Count; j++)
                {
                    // A detail row matches only on both ItemNameID and MUID, so the same item in
                    // another unit gets its own detail row.
                    if (Convert.ToInt64(dtDetails.Rows[j]["ItemNameID"]) == ItemNameID && Convert.ToInt32(dtDetails.Rows[j]["MUID"]) == MUID)
                    {
                        // The counts add up per item, e.g. a detail Box of 2 plus a barcode Box of
                        // 3 gives 5.
                        dtDetails.Rows[j]["Box"] = Convert.ToDecimal(dtDetails.Rows[j]["Box"]) + Convert.ToDecimal(dtBarcodes.Rows[i]["Box"]);
                        dtDetails.Rows[j]["TotalQty"] = Convert.ToDecimal(dtDetails.Rows[j]["TotalQty"]) + Convert.ToDecimal(dtBarcodes.Rows[i]["TotalQty"]);
                        // Amount is recomputed as the running TotalQty times this barcode's Labor.
                        // With TotalQty 25 after two barcodes and Labor 4, Amount becomes 100.
                        dtDetails.Rows[j]["Amount"] = Convert.ToDecimal(dtDetails.Rows[j]["TotalQty"]) * Convert.ToDecimal(dtBarcodes.Rows[i]["Labor"]);
                        IsFound = true;
                    }
                }
                // A new detail row is added only for an unmatched barcode whose ItemNameID and
                // MUID are both non-zero.
                if (IsFound == false && ItemNameID != 0 && MUID != 0)
                {
                    DataRow dr = dtDetails.NewRow();
                    // SrNo is taken as the count before the add, so it comes out as the row's
                    // 1-based position.
                    dr["SrNo"] = dtDetails.Rows.Count + 1;
                    dr["SrNoBarcode"] = 0;
                    dr["SrNoItemWise"] = 0;
                    // A detail row stands for an item and unit rather than one packing, so its
                    // packing fields stay empty.
                    dr["PackingID"] = 0;
                    dr["PackingNo"] = "";
                    dr["ItemNameID"] = Convert.ToInt64(dtBarcodes.Rows[i]["ItemNameID"]);
                    dr["ItemName"] = Convert.ToString(dtBarcodes.Rows[i]["ItemName"]);
                    dr["Mark"] = Convert.ToString(dtBarcodes.Rows[i]["Mark"]);
                    dr["Box"] = Convert.ToInt32(dtBarcodes.Rows[i]["Box"]);
                    dr["NewBox"] = 0;
                    dr["IsEdit"] = 0;
                    dr["Qty"] = Convert.ToInt64(dtBarcodes.Rows[i]["Qty"]);
                    dr["MUID"] = Convert.ToInt32(dtBarcodes.Rows[i]["MUID"]);
                    dr["Unit"] = Convert.ToString(dtBarcodes.Rows[i]["Unit"]);
                    dr["TotalQty"] = Convert.ToInt32(dtBarcodes.Rows[i]["TotalQty"]);
                    dr["Labor"] = Convert.ToDecimal(dtBarcodes.Rows[i]["Labor"]);
                    dr["StockValue"] = Convert.ToDecimal(dtBarcodes.Rows[i]["StockValue"]);
                    dr["Amount"] = Convert.ToDecimal(dtBarcodes.Rows[i]["Amount"]);
                    dr["SaleRate"] = Convert.ToDecimal(dtBarcodes.Rows[i]["SaleRate"]);
                    dr["Narration"] = "";
                    dtDetails.Rows.Add(dr);
                }
            }
            // Detail rows still at Box 0 received nothing from any barcode and are deleted.
            DataRow[] result = dtDetails.Select("Box ='0'");
            foreach (DataRow row in result)
            {
                row.Delete();
            }
            // AcceptChanges commits the deletions so the rows leave the table instead of staying
            // marked Deleted.
            dtDetails.AcceptChanges();

            grdDetails.DataSource = dtDetails;
            pnlBarcodeDetail.Visible = false;
            DisplayLastRow(grdDetails);
            CalculateTotal();
            btnSave.Enabled = true;
        }
        #endregion
        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Despite the handler's name, it filters on the Mark column. The grid's bound view is
        /// filtered in place, and a filtered copy becomes DtFilterBarcode so the totals match what
        /// is shown. GM.LikeValue quotes the typed text so it cannot break the filter
        /// expression.
        /// </summary>
        private void txtItemNameFilter_KeyUp(object sender, KeyEventArgs e)
        {
            // The view works on a copy, so ToTable below never changes dtBarcodes.
            DVBarcode.Table = dtBarcodes.Copy();

            (grdBarcode.DataSource as DataTable).DefaultView.RowFilter = string.Format("Mark like '%{0}%' ", GM.LikeValue(txtItemNameFilter.Text.Trim()));
            DVBarcode.RowFilter = string.Format("Mark like '%{0}%' ", GM.LikeValue(txtItemNameFilter.Text.Trim()));

            DtFilterBarcode = DVBarcode.ToTable();
            CalculateTotalBarcode();
        }

        /// <summary>
        /// Works the same way as the Mark filter, but matches on the ItemName column.
        /// </summary>
        private void txtDesignFilter_KeyUp(object sender, KeyEventArgs e)
        {
            DVBarcode.Table = dtBarcodes.Copy();

            (grdBarcode.DataSource as DataTable).DefaultView.RowFilter = string.Format("ItemName like '%{0}%' ", GM.LikeValue(txtDesignFilter.Text.Trim()));
            DVBarcode.RowFilter = string.Format("ItemName like '%{0}%' ", GM.LikeValue(txtDesignFilter.Text.Trim()));

            DtFilterBarcode = DVBarcode.ToTable();
            CalculateTotalBarcode();
        }

        #region Port Setting
        /// <summary>
        /// Runs only while IsComAvailable is set. Each tick closes and disposes the previous port
        /// and opens a new one from Port, BitRate, Bit and the parity text, always with one stop
        /// bit. ReadLine waits for a full line from the device, at most one timer interval. The
        /// reading (grams, or kilograms when inKg is "1") goes to Gross, and Net follows.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (IsComAvailable)
            {
                try
                {
                    if (_serialPort != null && _serialPort.IsOpen == true) _serialPort.Close();
                    if (_serialPort != null) _serialPort.Dispose();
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
                        // Parity text that matches none of the names above falls back to no
                        // parity.
                        _serialPort = new System.IO.Ports.SerialPort(Port, BitRate, System.IO.Ports.Parity.None, Bit, System.IO.Ports.StopBits.One);
                    }
                    _serialPort.Close();
                    _serialPort.ReadTimeout = timer1.Interval;
                    _serialPort.Open();
                    string strvalue = _serialPort.ReadLine().Trim();
                    char[] chars = strvalue.ToCharArray();
                    for (int i = 0; i < chars.Length; i++)
                    {
                        // Every character whose code falls outside 46 to 57 is replaced in the
                        // string by "0".
                        if (chars[i] < 46 || chars[i] > 57)
                        {
                            strvalue = strvalue.Replace(chars[i].ToString(), "0");
                        }
                    }
                    decimal Wt = Convert.ToDecimal(FentaNiaLib.Utilities.NumChecking.GetFormattedValue(strvalue, 3));
                    txtGross.Text = (inKg == "1" ? Wt * 1000 : Wt).ToString(WtDecimal);
                    CalculateNet();
                    _serialPort.Close();
                }
                catch (Exception ex)
                {
                    // Any failure stops the timer and clears IsComAvailable, so the error is shown
                    // once and the port is not tried again on later ticks.
                    timer1.Enabled = false;
                    if (_serialPort != null && _serialPort.IsOpen) _serialPort.Close();
                    MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    IsComAvailable = false;
                }
            }
        }
        #endregion
        /// <summary>
        /// Bill types 21, 24, 22 and 54 take their visibility from GV.WhatsAppInPurchase, and all
        /// others from GV.WhatsAppInSale. The button copies the print button's top and size. It
        /// sits 5 pixels right of the SMS button when GV.SMSService is on, otherwise right of the
        /// print button.
        /// </summary>
        private void SetWhatsAppButton()
        {
            if (BillType == 21 || BillType == 24 || BillType == 22 || BillType == 54)
            {
                btnWhatsapp.Visible = GV.WhatsAppInPurchase;
                btnWhatsapp.Top = this.btnPrint.Top;
                btnWhatsapp.Size = this.btnPrint.Size;
                if (GV.SMSService)
                {
                    btnWhatsapp.Left = this.btnSendSMS.Right + 5;
                }
                else
                {
                    btnWhatsapp.Left = this.btnPrint.Right + 5;
                }
            }
            else
            {
                btnWhatsapp.Visible = GV.WhatsAppInSale;
                btnWhatsapp.Top = this.btnPrint.Top;
                btnWhatsapp.Size = this.btnPrint.Size;
                if (GV.SMSService)
                {
                    btnWhatsapp.Left = this.btnSendSMS.Right + 5;
                }
                else
                {
                    btnWhatsapp.Left = this.btnPrint.Right + 5;
                }
            }
        }
        /// <summary>
        /// For a bill type whose WhatsApp setting is on, it asks whether to send. Yes returns and
        /// leaves the form open; No clears both OntheFly flags and closes it.
        /// </summary>
        private void SetWhatsAppButtonEnableDisable()
        {
            if (GV.WhatsAppInSale)
            {
                if (BillType == 25 || BillType == 45 || BillType == 26 || BillType == 23 || BillType == 53)
                {
                    if (MessageBox.Show("Do You Want To Send Whatsapp SMS ?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        return;
                    }
                    else
                    {
                        OntheFly = false;
                        OntheFlyAdd = false;
                        this.Close();
                        return;
                    }
                }
            }
            if (GV.WhatsAppInPurchase)
            {
                if (BillType == 21 || BillType == 22 || BillType == 54 || BillType == 24)
                {
                    if (MessageBox.Show("Do You Want To Send Whatsapp SMS ?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        return;
                    }
                    else
                    {
                        OntheFly = false;
                        OntheFlyAdd = false;
                        this.Close();
                        return;
                    }
                }
            }
            // Bill types not covered above, or with their WhatsApp setting off, close the form
            // without asking.
            OntheFly = false;
            OntheFlyAdd = false;
            this.Close();
        }
        #region Whatsapp Button Click
        /// <summary>
        /// The number must be exactly 10 characters after trimming. The context menu then opens at
        /// the mouse position to choose a text or a PDF.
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
        /// <summary>
        /// Sends a text built by GV.GetSMSMessage from the bill number, the date and the total.
        /// Nothing is sent and no message appears when ID is not above 0. Any exception is shown,
        /// and the cursor is restored in finally.
        /// </summary>
        private void toolStripMenuSMS_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                if (MobileNumber.Trim().Length == 10)
                {
                    if (ID > 0)
                    {
                        CommonFunctions objCF = new CommonFunctions();
                        string Message = GV.GetSMSMessage(BillType, txtNo.Text, dtpDate.Text, "0", "0", "0", txtTotalAmt.Text, 1, 0);
                        objCF.WhatsAppSingleMessage(MobileNumber, Message, "", "");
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
        private void toolStripMenuPDF_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                if (MobileNumber.Trim().Length == 10)
                {
                    if (ID > 0)
                    {
                        Reports.frmRptBill objRptBill = new Reports.frmRptBill();

                        // The report title starts from the form caption; bill type 25 is renamed
                        // "Sales Estimate" and 21 "Purchase Estimate".
                        objRptBill.BillType = lblFormCaption.Text.Trim();
                        if (BillType == 25)
                        {
                            objRptBill.BillType = "Sales Estimate";
                        }
                        else if (BillType == 21)
                        {
                            objRptBill.BillType = "Purchase Estimate";
                        }
                        // ID is passed to the report as BillID.
                        objRptBill.BillID = ID;
                        objRptBill.ShowOnlyReport = true;
                        objRptBill.OnTheFlyBill = true;
                        // IsGridToReport works once: the first time, the checkbox is set from the
                        // customer's PrintBal in the first row of the first table, and then the
                        // flag is cleared.
                        if (IsGridToReport)
                        {
                            IsGridToReport = false;
                            DataSet dsCustomer = new Customer().getCustomerByID(CustID, GV.CompanyID, GV.ParentCompID);
                            chkPrintClosingBalance.Checked = Convert.ToBoolean(dsCustomer.Tables[0].Rows[0]["PrintBal"]);
                        }
                        if (chkPrintClosingBalance.Checked)
                        {
                            objRptBill.PrintClosingBal = 1;
                        }
                        // With DirectExport set, the report form is shown and hidden at once. The
                        // exported file name is then read from WhatsappFileName and sent as an
                        // attachment with empty text.
                        objRptBill.DirectExport = true;
                        objRptBill.Show();
                        objRptBill.Hide();
                        FileName = objRptBill.WhatsappFileName;
                        objRptBill.Dispose();
                        Cursor = Cursors.WaitCursor;
                        CommonFunctions objCF = new CommonFunctions();
                        objCF.WhatsAppSingleMessage(MobileNumber, "", FileName, "");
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
        #endregion

        private void txtGross_Leave(object sender, EventArgs e)
        {
            CalculateNet();
        }
        /// <summary>
        /// Net is Gross minus Less, with blank boxes taken as 0, formatted as a whole number. For
        /// example, 105.6 - 5.2 = 100.4 shows "100". Text that is not a number makes
        /// Convert.ToDecimal throw.
        /// </summary>
        private void CalculateNet()
        {
            txtNet.Text = (Convert.ToDecimal(txtGross.Text.Trim() == "" ? "0" : txtGross.Text.Trim()) - Convert.ToDecimal(txtLess.Text.Trim() == "" ? "0" : txtLess.Text.Trim())).ToString("0");
        }

        private void txtLess_Leave(object sender, EventArgs e)
        {
            CalculateNet();
        }

        /// <summary>
        /// Disposes the form's components container when disposing is true, then lets the base Form
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
