/*
 * Handles bill-form actions that run after a bill is loaded or saved: sticker printing, stock-row
 * selection, sending the bill, and item search. The sticker and send handlers read the current
 * grid, the bill ID, MobileNumber and BillType, then pass data to the barcode or bill report
 * forms. The send paths need a saved bill (ID above 0) and a mobile number of exactly ten
 * characters after trimming. The item search copies the combo text into a search box and rebuilds
 * a filtered copy of dtItem on each call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNia.BOProperties;
using FentaNiaLib.Utilities;
using FentaNia.LanvaRio.Reports;
using Customer = FentaNia.BLL.Customer;

namespace FentaNia.LanvaRio
{
    public partial class frmBillInvoice : Form
    {
        private void printSrNoWiseStickerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The table is cleared first, so printing again does not repeat rows from an earlier
            // run.
            dtSrNoWiseSticker.Rows.Clear();
            // Each bill grid row becomes one checked, one-page sticker row; only item name, serial
            // number and mark come from the grid, and every other column gets a fixed default.
            for (int i = 0; i <= grdDetails.Rows.Count - 1; i++)
            {
                DataRow dr = dtSrNoWiseSticker.NewRow();
                dr["IsChk"] = true;
                dr["NoOfPages"] = 1;
                dr["PackingID"] = 0;
                dr["PackingNo"] = "";
                dr["ItemName"] = grdDetails.Rows[i].Cells["gcItemName"].Value.ToString();
                dr["PackingDate"] = System.DateTime.Now;
                dr["Info"] = "";
                dr["Qty"] = 0;
                dr["MUName"] = "";
                dr["Rate"] = 0;
                // The serial number is stored in the MRP column, and the mark is stored in
                // DesignNo below.
                dr["MRP"] = grdDetails.Rows[i].Cells["gcSrNo"].Value.ToString();
                dr["IsPrinted"] = false;
                dr["DesignNo"] = grdDetails.Rows[i].Cells["gcMark"].Value.ToString();
                dtSrNoWiseSticker.Rows.Add(dr);

            }
            if (dtSrNoWiseSticker.Rows.Count > 0)
            {
                frmRptPrintBarcodeItemWiseSingle frmprnbrcd = new frmRptPrintBarcodeItemWiseSingle();
                frmprnbrcd.OnTheFlyFromBill = true;
                // The dialog gets a reference to the shared table and is shown modally, so this
                // handler waits until printing is closed.
                frmprnbrcd.dtDetails = dtSrNoWiseSticker;
                frmprnbrcd.ShowDialog();
                frmprnbrcd.Dispose();
            }
        }

        private void cmbBoxUnit_Leave(object sender, EventArgs e)
        {
            // The total quantity is recalculated before the amount whenever focus leaves the unit
            // box.
            CalTotalQty();
            CalculateAmount();
        }
        private void grdItemMultipleStock_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                // A header double-click gives RowIndex -1, so it is ignored.
                if (e.RowIndex >= 0) // When Row is selected...
                {
                    txtPack.Text = grdItemMultipleStock.Rows[e.RowIndex].Cells["gcPack"].Value.ToString();
                    // The pack and quantity unit values are assigned as strings, but the rate unit
                    // is converted to int before it is assigned.
                    cmbPackUnit.SelectedValue = grdItemMultipleStock.Rows[e.RowIndex].Cells["gcPackUnitID"].Value.ToString();

                    txtQtyPerPack.Text = grdItemMultipleStock.Rows[e.RowIndex].Cells["gcQtyPerPack"].Value.ToString();
                    cmbQtyPerPackUnit.SelectedValue = grdItemMultipleStock.Rows[e.RowIndex].Cells["gcQtyPerPackUnitID"].Value.ToString();

                    txtRate.Text = grdItemMultipleStock.Rows[e.RowIndex].Cells["gcRate1"].Value.ToString();
                    cmbRatePer.SelectedValue = Convert.ToInt32(grdItemMultipleStock.Rows[e.RowIndex].Cells["gcRateUnitID"].Value);
                    // Focus moves to the pack box so the copied values can be adjusted straight
                    // away.
                    txtPack.Focus();
                }
            }
            catch (Exception ex)
            {
                // A missing column or a null cell value throws here, and the message is shown
                // instead of crashing the form.
                MessageBox.Show(ex.Message, GV.MsgTitle, System.Windows.Forms.MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = Cursors.Arrow;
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
            // The check is on length only, so any ten characters pass, while "98765 4321" with an
            // inner space fails.
            if (MobileNumber.Trim().Length == 10)
            {
                Cursor = Cursors.WaitCursor;
                // The send menu opens at the pointer position. The wait cursor is only set around
                // showing it.
                cmSendWhatsApp.Show(MousePosition);
                Cursor = Cursors.Arrow;
            }
            else
            {
                MessageBox.Show("Mobile Number is not valid", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void toolStripMenuSMS_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                if (MobileNumber.Trim().Length == 10)
                {
                    // An unsaved bill (ID 0) is skipped without any message.
                    if (ID > 0)
                    {
                        CommonFunctions SendSMS = new CommonFunctions();
                        // The text is built from the bill type, bill number, displayed date and
                        // total. The zero arguments are passed as fixed values.
                        string Message = GV.GetSMSMessage(BillType, txtNo.Text, dtpDate.Text, "0", "0", "0", txtTotalAmt.Text, 1, 0);
                        // The message goes out as text only, with empty file arguments.
                        SendSMS.WhatsAppSingleMessage(MobileNumber, Message, "", "");
                        MessageBox.Show("SMS send successfully.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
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
            try
            {
                Cursor = Cursors.WaitCursor;

               

                if (MobileNumber.Trim().Length == 10)
                {
                    if (ID > 0)
                    {
                        frmRptBill frmrptsls = new frmRptBill();
                        // The form caption is the default label; bill types 25 and 45 replace it
                        // with "Sales Estimate" and type 21 with "Purchase Estimate".
                        frmrptsls.BillType = lblFormCaption.Text.Trim();
                        if (BillType == 25 || BillType == 45)
                        {
                            frmrptsls.BillType = "Sales Estimate";
                        }
                        else if (BillType == 21)
                        {
                            frmrptsls.BillType = "Purchase Estimate";
                        }
                        frmrptsls.BillID = ID;
                        frmrptsls.ShowOnlyReport = true;
                        frmrptsls.OnTheFlyBill = true;
                        frmrptsls.IsPrintWithBarcode = IsPrintWithBarcode;
                      
                        
                        frmrptsls.IsPrintA4 = IsPrintA4;
                        if (IsGridToReport)
                        {
                            // The flag is reset, so the customer lookup runs only once per
                            // grid-to-report request.
                            IsGridToReport = false;
                            Customer cust = new Customer();
                            cust.getCustomerByID(CustID, GV.CompanyID,GV.ParentCompID);
                        }
                        // With DirectExport set, the report form is shown and hidden straight away
                        // so that it runs and produces its export file; WhatsappFileName is read
                        // only after this.
                        frmrptsls.DirectExport = true;
                        frmrptsls.Show();
                        frmrptsls.Hide();
                        FileName = frmrptsls.WhatsappFileName;
                        frmrptsls.Dispose();
                        Cursor = Cursors.WaitCursor;
                        CommonFunctions SendSMS = new CommonFunctions();
                        // Unlike the SMS path, no text is sent, only the exported file.
                        SendSMS.WhatsAppSingleMessage(MobileNumber, "", FileName, "");
                        MessageBox.Show("File send successfully.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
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
        private void SetWhatsAppButton()
        {
            // Types 21, 22, 24 and 54 use the purchase WhatsApp setting; every other type uses the
            // sale setting.
            if (BillType == 21 || BillType == 24 || BillType == 22 || BillType == 54)//Purchase
            {
                btnWhatsapp.Visible = GV.WhatsAppInPurchase;
                // The button takes the print button's row and size. It sits 5 pixels right of the
                // SMS button when SMS service is on, otherwise 5 pixels right of the print button.
                btnWhatsapp.Top = btnPrint.Top;
                btnWhatsapp.Size = btnPrint.Size;
                if (GV.SMSService)
                {
                    btnWhatsapp.Left = btnSendSMS.Right + 5;
                }

                else
                {
                    btnWhatsapp.Left = btnPrint.Right + 5;
                }

            }
            else
            {
                btnWhatsapp.Visible = GV.WhatsAppInSale;
                btnWhatsapp.Top = btnPrint.Top;
                btnWhatsapp.Size = btnPrint.Size;
                if (GV.SMSService)
                {
                    btnWhatsapp.Left = btnSendSMS.Right + 5;
                }

                else
                {
                    btnWhatsapp.Left = btnPrint.Right + 5;

                }
            }
        }
        private void SetWhatsAppButtonEnableDisable()
        {
            // A Yes answer returns and leaves the form open for sending; a No answer, an unlisted
            // bill type or a disabled setting clears both on-the-fly flags and closes the form.
            if (GV.WhatsAppInSale)
            {
                // Sale types 25, 45, 26, 23 and 53 are asked here; for example, type 26 with the
                // sale setting off skips this block and reaches the purchase check.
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
                        Close();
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
                        Close();
                        return;
                    }

                }
            }

            // This is reached when neither prompt applies, so the form closes without asking.
            OntheFly = false;
            OntheFlyAdd = false;
            Close();


        }
        private void OpenItemSearchPanel()
        {
            txtItemName.Text = cmbItemName.Text.Trim();
            pnlSearchItem.BringToFront();
            // The panel is placed at a fixed position and brought to the front so it covers the
            // grid below.
            pnlSearchItem.Location = new Point(11, 290);
            pnlSearchItem.Visible = true;
            txtItemName.Focus();
            // Filtering runs at once, so the list opens already narrowed to the combo's text.
            LocalSearch();
        }
        private void LocalSearch()
        {

            // A new view over dtItem is filtered and copied with ToTable, so the grid is bound to
            // a snapshot and dtItem itself is not filtered.
            DataView dv = new DataView(dtItem);
            string rowfilter = "";

            for (int i = 0; i < grdItemSearch.ColumnCount; i++)
            {
                if (grdItemSearch.Columns[i].Visible == true)
                {
                    // One LIKE clause is added per visible column, each ending in "or ". With
                    // visible columns ItemName and Code, the result is
                    // "CONVERT(ItemName,'System.String') like '%{0}%'or CONVERT(Code,...) like
                    // '%{0}%'or ".
                    rowfilter = rowfilter + "CONVERT(" + Convert.ToString(grdItemSearch.Columns[i].DataPropertyName) + ",'System.String') like '%{0}%'or ";
                }
            }
            // Removing the last three characters drops the trailing "or ", so the filter ends at
            // the final clause.
            rowfilter = rowfilter.Remove(rowfilter.Length - 3);

            string result = "";
            // The search text fills every {0} slot, so one typed value is matched against all
            // visible columns.
            result = string.Format(rowfilter, EscapeLikeValue(txtItemName.Text.Trim()));
            dv.RowFilter = result;
            DataTable d = dv.ToTable();
            grdItemSearch.DataSource = d;

        }

        /// <summary>
        /// This makes typed text literal inside a DataView LIKE pattern: "50%" becomes "50[%]" and
        /// "O'Neil" becomes "O''Neil", so wildcards match literally and a quote does not end the
        /// string.
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in value)
            {
                if (c == '[' || c == ']' || c == '*' || c == '%')
                    sb.Append('[').Append(c).Append(']');
                else if (c == '\'')
                    sb.Append("''");
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }

        private void imgClosePnlItem_Click(object sender, EventArgs e)
        {
            // Only the panel is hidden; the filtered grid data and the search text stay as they
            // were.
            pnlSearchItem.Visible = false;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit dispose, not from the
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
