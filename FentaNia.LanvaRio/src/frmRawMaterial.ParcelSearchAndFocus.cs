/*
 * Drives a bill-entry form's side actions. It prints the current bill, reopens records from the
 * history grid, works the parcel-charge popup, highlights fields while they have focus, sends an
 * SMS for a saved bill, searches items, and scans barcodes into a popup list. The handlers share
 * the form's ID, BillType and CustID with the data tables dtDetails, dtBarcodes, DtFilterBarcode
 * and dtUpdateRate. Many handlers finish by calling CalculateAmount, CalculateTotal or
 * CalculateFinalTotal, so a field edit reaches the totals. The parcel popup has a set order:
 * weight and rate fill a preview charge, and only Save copies it into the bill and recalculates
 * the final total.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FentaNia.BLL;
using System.Data.SqlClient;
using FentaNia.LanvaRio.Reports;
using FentaNiaLib.Utilities;

namespace FentaNia.LanvaRio
{
    public partial class frmRawMaterial : Form
    {
        /// <summary>
        /// Opens the bill report for the bill now loaded; when ID is 0 or less (an unsaved bill)
        /// nothing is shown. The report title comes from the form caption, except BillBill and
        /// BillM types, which are titled as sales or purchase estimates.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                if (ID > 0)
                {
                    Cursor = Cursors.WaitCursor;
                    frmRptBill f = new frmRptBill();
                    f.BillType = lblFormCaption.Text.Trim();
                    if (BillType == (int)GV.EditType.BillBill)
                        f.BillType = "Sales Estimate";
                    else if (BillType == (int)GV.EditType.BillM)
                        f.BillType = "Purchase Estimate";
                    f.BillID = ID;
                    f.ShowOnlyReport = true;
                    f.OnTheFlyBill = true;
                    // IsGridToReport works once: it is cleared first, then the customer's stored
                    // PrintBal value overwrites the checkbox. Later prints keep whatever the user
                    // sets. If the customer lookup returns no row, Rows[0] throws and the catch
                    // below shows the message.
                    if (IsGridToReport)
                    {
                        IsGridToReport = false;
                        DataSet DS1 = new DataSet();
                        DS1 = new BLL.Customer().getCustomerByID(CustID, GV.CompanyID, GV.ParentCompID);
                        chkPrintClosingBalance.Checked = Convert.ToBoolean(DS1.Tables[0].Rows[0]["PrintBal"]);
                    }
                    // PrintClosingBal is only ever set to 1 here; when the box is unchecked the
                    // report keeps its own default.
                    if (chkPrintClosingBalance.Checked)
                        f.PrintClosingBal = 1;
                    f.ShowDialog();
                    Cursor = Cursors.Arrow;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK );
            }
            finally
            {
                // The cursor is reset here too, so it returns to normal when ID is 0 or when the
                // report or lookup throws.
                Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Refills the bill-number combo with the bills for the chosen name, the current BillType
        /// and company. With no name selected, 0 is passed as the name ID. BillNo is passed for
        /// both column names.
        /// </summary>
        private void cmbNameSearch_Leave(object sender, EventArgs e)
        {
            ComboUtils.FillComboBox( cmbNoSearch, new Bill().GetBillList(Convert.ToInt64(cmbNameSearch.SelectedIndex < 0 ? 0 : cmbNameSearch.SelectedValue), BillType, GV.CompanyID), true, "BillNo", "BillNo" );
        }

        /// <summary>
        /// Opening figures are recomputed from the new date only while no customer is chosen
        /// (CustID is 0).
        /// </summary>
        private void dtpDate_Leave(object sender, EventArgs e)
        {
            if (CustID == 0)
                CalculateOpeningFineAndCash();
        }

        /// <summary>
        /// Enter moves focus forward in tab order (tab stops only, nested controls, wrapping) and
        /// returns before the panel check. Any other key sends focus to btnAddNew when pnlSearch is
        /// collapsed.
        /// </summary>
        private void cmbNameSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SelectNextControl(this.ActiveControl, true, true, true, true);
                return;
            }
            if (pnlSearch.Collapse)
                btnAddNew.Focus();
        }

        /// <summary>
        /// The total is recomputed before the highlight that the Enter handler set is cleared.
        /// </summary>
        private void txtKasarAmount_Leave(object sender, EventArgs e)
        {
            CalculateFinalTotal();
            txtKasarAmount.BackColor = Color.White;
        }

        /// <summary>
        /// Double-clicking the print column of a history row opens what that row refers to, chosen
        /// by gcRefType: the customer form, a payment/receipt report, or a bill report. The local
        /// CustID hides the form's CustID field, so these lookups leave the form's customer
        /// unchanged. Row index -1 (the header) is ignored.
        /// </summary>
        private void grdHistory_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            long printID = 0;
            int printType = 0;
            long CustID = 0;
            try
            {
                if (e.RowIndex >= 0 && grdHistory.Columns[e.ColumnIndex].Name == "gcPrintHistory")
                {
                    printID = Convert.ToInt64(grdHistory.CurrentRow.Cells["gcRefID"].Value.ToString());
                    printType = Convert.ToInt32(grdHistory.CurrentRow.Cells["gcRefType"].Value.ToString());
                    if (printType == (int)GV.EditType.CustomerMaster)
                    {
                        frmCustomer2 f = new frmCustomer2();
                        f.ID = printID;
                        f.OnTheFly = true;
                        f.ShowDialog();
                    }
                    else if (printType == (int)GV.EditType.Receipt || printType == (int)GV.EditType.Payment)
                    {
                        frmRptPaymentReceipt f = new frmRptPaymentReceipt();
                        f.RecID = printID;
                        // The reference type is narrowed to a byte for the report.
                        f.PRType = ((byte)printType) ;
                        f.ShowOnlyReport = true;
                        DataSet DS = new DataSet();
                        Receipt R = new Receipt();
                        // The customer comes from the first row of the receipt's first table, and
                        // that customer's PrintBal decides whether the closing balance is printed.
                        // An empty table throws into the catch below.
                        DS = R.GetReceiptByID(printID);
                        CustID = Convert.ToInt64(DS.Tables[0].Rows[0]["CustID"]);
                        DataSet DS1 = new DataSet();
                        DS1 = new BLL.Customer().getCustomerByID(CustID, GV.CompanyID, GV.ParentCompID);
                        f.IsPrintClosingBalance = Convert.ToBoolean(DS1.Tables[0].Rows[0]["PrintBal"]);
                        f.ShowDialog();
                    }
                    else if (printType == (int)GV.EditType.BillM || printType == (int)GV.EditType.BillR || printType == (int)GV.EditType.BillT || printType == (int)GV.EditType.BillBi || printType == (int)GV.EditType.BillBill || printType == (int)GV.EditType.BillSalesReturn)
                    {
                        // The report title is chosen by the reference type; a type with no
                        // matching branch leaves frmRptBill's own BillType.
                        frmRptBill f = new frmRptBill();
                        if (printType == (int)GV.EditType.BillM)
                            f.BillType = "Purchase";
                        else if (printType == (int)GV.EditType.BillR)
                            f.BillType = "Purchase Return";
                        else if (printType == (int)GV.EditType.BillT)
                            f.BillType = "Branch Transfer";
                        else if (printType == (int)GV.EditType.BillBi)
                            f.BillType = "Branch Purchase";

                        else if (printType == (int)GV.EditType.BillBITransferRM)
                            f.BillType = "Branch Transfer RM";
                        else if (printType == (int)GV.EditType.BillBIPurchaseRM)
                            f.BillType = "Branch Purchase RM";

                        else if (printType == (int)GV.EditType.BillBill)
                            f.BillType = "Bill";
                        else if (printType == (int)GV.EditType.BillSalesReturn)
                            f.BillType = "Sales Return";
                        f.BillID = printID;
                        f.ShowOnlyReport = true;
                        DataSet DS = new DataSet();
                        Bill B = new Bill();
                        // The bill is loaded with GV.RoundOffBase and this form's IsRawMaterial
                        // flag only to read its CustID from the first row.
                        DS = B.GetBillByID(printID, GV.RoundOffBase, IsRawMaterial);
                        CustID = Convert.ToInt64(DS.Tables[0].Rows[0]["CustID"]);
                        DataSet DS1 = new DataSet();
                        DS1 = new BLL.Customer().getCustomerByID(CustID, GV.CompanyID, GV.ParentCompID);
                        // Here PrintBal is passed straight through as an integer, unlike the
                        // receipt branch, which converts it to a bool.
                        f.PrintClosingBal = Convert.ToInt32(DS1.Tables[0].Rows[0]["PrintBal"]);
                        f.ShowDialog();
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
        /// Runs on every activation, so focus is placed again after any dialog closes. This only
        /// happens for on-the-fly adds not opened from a bill. Focus goes to the date when
        /// GV.FocusOnDate is set, else to the item when a name is already chosen, else to the name
        /// combo.
        /// </summary>
        private void frmRawMaterial_Activated(object sender, EventArgs e)
        {
            if (OntheFlyAdd && !OntheFlyAddFromBill)
            {
                if (GV.FocusOnDate)
                {
                    dtpDate.Focus();
                    return;
                }
                if (cmbName.SelectedIndex >= 0)
                    cmbItemName.Focus();
                else
                    cmbName.Focus();
            }
        }

        /// <summary>
        /// Hides the parcel popup without copying the preview into txtParcelCharge, so the bill's
        /// parcel charge is unchanged.
        /// </summary>
        private void imgParcelCharge_Click(object sender, EventArgs e)
        {
            pnlParcel.Visible = false;
        }

        /// <summary>
        /// Closes the popup the same way, leaving the bill's parcel charge as it was, and moves on
        /// to the tax field.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            pnlParcel.Visible = false;
            txtTaxAmount.Focus();
        }

        /// <summary>
        /// The weight is formatted to three decimals first, so the charge is computed from the
        /// value the user sees.
        /// </summary>
        private void txtParcelWt_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 3);
            CalculateParcelCharge();
            txtParcelWt.BackColor = Color.White;
        }

        /// <summary>
        /// Computes the popup's preview charge as weight times rate, with a blank field counted as
        /// 0. Text that is not a number makes Convert.ToDecimal throw. Math.Round on a decimal
        /// rounds halves to even, e.g. 0.500 × 4.69 = 2.345 gives 2.34, and 12.345 × 4.50 = 55.5525
        /// gives 55.55.
        /// </summary>
        private void CalculateParcelCharge()
        {
            decimal ParcelWt = 0;
            decimal ParcelRate = 0;
            decimal ParcelChargeP = 0;

            ParcelWt = Convert.ToDecimal(txtParcelWt.Text.Trim() == "" ? "0" : txtParcelWt.Text.Trim());
            ParcelRate = Convert.ToDecimal(txtParcelRate.Text.Trim() == "" ? "0" : txtParcelRate.Text.Trim());

            ParcelChargeP = ParcelWt * ParcelRate;
            txtParcelChargeP.Text = Math.Round(ParcelChargeP, 2).ToString();
        }

        private void txtParcelRate_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The rate is formatted to two decimals before the preview charge is recomputed.
        /// </summary>
        private void txtParcelRate_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 2);
            CalculateParcelCharge();
            txtParcelRate.BackColor = Color.White;
        }

        /// <summary>
        /// Copies the preview into the bill's parcel charge and closes the popup. The final total
        /// is recalculated last, so it includes the new charge.
        /// </summary>
        private void btnParcelSave_Click(object sender, EventArgs e)
        {
            txtParcelCharge.Text = txtParcelChargeP.Text;
            pnlParcel.Visible = false;
            txtTaxAmount.Focus();
            CalculateFinalTotal();
        }

        /// <summary>
        /// Works as a toggle. While the popup is hidden it opens only when the bill's parcel charge
        /// is blank or 0, placed 140 pixels above pnlMain's bottom edge and 140 to the right of
        /// pnlPaidReceived. A non-zero charge skips on to tax. While it is shown, the button closes
        /// it.
        /// </summary>
        private void btnParcelAdd_Click(object sender, EventArgs e)
        {
            if (!pnlParcel.Visible)
            {
                if (Convert.ToDecimal(txtParcelCharge.Text.Trim() == "" ? "0" : txtParcelCharge.Text.Trim()) == 0)
                {
                    pnlParcel.Visible = true;
                    pnlParcel.Top = pnlMain.Bottom - pnlParcel.Height - 140;
                    pnlParcel.Left = pnlPaidReceived.Left + 140;
                    txtParcelWt.Focus();
                }
                else
                    txtTaxAmount.Focus();
            }
            else
            {
                pnlParcel.Visible = false;
                txtTaxAmount.Focus();
            }
        }

        /// <summary>
        /// Leaving the button moves to tax only while the popup is hidden, so an open popup keeps
        /// focus on its own fields.
        /// </summary>
        private void btnParcelAdd_Leave(object sender, EventArgs e)
        {
            if (!pnlParcel.Visible)
                txtTaxAmount.Focus();
        }

        /// <summary>
        /// One ToolTip instance is shared, and each hover sets its text again for btnSearch.
        /// </summary>
        private readonly ToolTip hoverToolTip = new ToolTip();

        private void btnSearch_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(btnSearch, "Search(Alt+F)");
        }

        /// <summary>
        /// Entry colours follow BillType: BillBill and BillR get pink (255,192,192), BillM and
        /// BillSalesReturn get green (192,255,192), and any other type keeps the current colour.
        /// The same pattern repeats in the Enter handlers below, and the matching Leave handlers
        /// set the colour back to white.
        /// </summary>
        private void cmbName_Enter(object sender, EventArgs e)
        {
            if (BillType == (int)GV.EditType.BillBill || BillType == (int)GV.EditType.BillR)
                cmbName.BackColor = Color.FromArgb(255, 192, 192);
            else if (BillType == (int)GV.EditType.BillM || BillType == (int)GV.EditType.BillSalesReturn)
                cmbName.BackColor = Color.FromArgb(192, 255, 192);
        }

        private void cmbMark_Enter(object sender, EventArgs e)
        {
            if (BillType == (int)GV.EditType.BillBill || BillType == (int)GV.EditType.BillR)
                cmbMark.BackColor = Color.FromArgb(255, 192, 192);
            else if (BillType == (int)GV.EditType.BillM || BillType == (int)GV.EditType.BillSalesReturn)
                cmbMark.BackColor = Color.FromArgb(192, 255, 192);
        }

        private void txtLabor_Enter(object sender, EventArgs e)
        {
            if (BillType == (int)GV.EditType.BillBill || BillType == (int)GV.EditType.BillR)
                txtLabor.BackColor = Color.FromArgb(255, 192, 192);
            else if (BillType == (int)GV.EditType.BillM || BillType == (int)GV.EditType.BillSalesReturn)
                txtLabor.BackColor = Color.FromArgb(192, 255, 192);
        }

        /// <summary>
        /// This handler colours cmbPer, not a control named after cmbUnit.
        /// </summary>
        private void cmbUnit_Enter(object sender, EventArgs e)
        {
            if (BillType == (int)GV.EditType.BillBill || BillType == (int)GV.EditType.BillR)
                cmbPer.BackColor = Color.FromArgb(255, 192, 192);
            else if (BillType == (int)GV.EditType.BillM || BillType == (int)GV.EditType.BillSalesReturn)
                cmbPer.BackColor = Color.FromArgb(192, 255, 192);
        }

        private void txtNarration_Enter(object sender, EventArgs e)
        {
            if (BillType == (int)GV.EditType.BillBill || BillType == (int)GV.EditType.BillR)
                txtNarration.BackColor = Color.FromArgb(255, 192, 192);
            else if (BillType == (int)GV.EditType.BillM || BillType == (int)GV.EditType.BillSalesReturn)
                txtNarration.BackColor = Color.FromArgb(192, 255, 192);
        }

        /// <summary>
        /// Besides clearing the highlight, leaving the narration always jumps to btnAdd.
        /// </summary>
        private void txtNarration_Leave(object sender, EventArgs e)
        {
            txtNarration.BackColor = Color.White;
            btnAdd.Focus();
        }

        /// <summary>
        /// Decimal places are 3 when GV.IsDisplayRateWithThreeDigit is set. Otherwise they come
        /// from the GV.RateDigit pattern: "0.0"→1, "0.00"→2, "0.000"→3, "0.0000"→4, anything
        /// else→0. CalSaleRate runs before CalculateAmount, so the amount uses the new sale rate.
        /// </summary>
        private void txtLabor_Leave_1(object sender, EventArgs e)
        {
            if (GV.IsDisplayRateWithThreeDigit)
                ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 3);
            else
                ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, GV.RateDigit == "0.000" ? 3 : GV.RateDigit == "0.00" ? 2 : GV.RateDigit == "0.0" ? 1 : GV.RateDigit == "0.0000" ? 4 : 0);

            CalSaleRate();
            CalculateAmount();
            txtLabor.BackColor = Color.White;
        }

        private void txtRemarks_Enter(object sender, EventArgs e)
        {
            if (BillType == (int)GV.EditType.BillBill || BillType == (int)GV.EditType.BillR)
                txtRemarks.BackColor = Color.FromArgb(255, 192, 192);
            else if (BillType == (int)GV.EditType.BillM || BillType == (int)GV.EditType.BillSalesReturn)
                txtRemarks.BackColor = Color.FromArgb(192, 255, 192);
        }

        private void txtKasarAmount_Enter(object sender, EventArgs e)
        {
            if (BillType == (int)GV.EditType.BillBill || BillType == (int)GV.EditType.BillR)
                txtKasarAmount.BackColor = Color.FromArgb(255, 192, 192);
            else if (BillType == (int)GV.EditType.BillM || BillType == (int)GV.EditType.BillSalesReturn)
                txtKasarAmount.BackColor = Color.FromArgb(192, 255, 192);
        }

        private void txtParcelCharge_Enter(object sender, EventArgs e)
        {
            if (BillType == (int)GV.EditType.BillBill || BillType == (int)GV.EditType.BillR)
                txtParcelCharge.BackColor = Color.FromArgb(255, 192, 192);
            else if (BillType == (int)GV.EditType.BillM || BillType == (int)GV.EditType.BillSalesReturn)
                txtParcelCharge.BackColor = Color.FromArgb(192, 255, 192);
        }

        private void txtPaidAmount_Enter(object sender, EventArgs e)
        {
            if (BillType == (int)GV.EditType.BillBill || BillType == (int)GV.EditType.BillR)
                txtPaidAmount.BackColor = Color.FromArgb(255, 192, 192);
            else if (BillType == (int)GV.EditType.BillM || BillType == (int)GV.EditType.BillSalesReturn)
                txtPaidAmount.BackColor = Color.FromArgb(192, 255, 192);
        }

        private void txtRemarks_Leave(object sender, EventArgs e)
        {
            txtRemarks.BackColor = Color.White;
        }

        private void txtParcelWt_Enter(object sender, EventArgs e)
        {
            if (BillType == (int)GV.EditType.BillBill || BillType == (int)GV.EditType.BillR)
                txtParcelWt.BackColor = Color.FromArgb(255, 192, 192);
            else if (BillType == (int)GV.EditType.BillM || BillType == (int)GV.EditType.BillSalesReturn)
                txtParcelWt.BackColor = Color.FromArgb(192, 255, 192);
        }

        private void txtParcelRate_Enter(object sender, EventArgs e)
        {
            if (BillType == (int)GV.EditType.BillBill || BillType == (int)GV.EditType.BillR)
                txtParcelRate.BackColor = Color.FromArgb(255, 192, 192);
            else if (BillType == (int)GV.EditType.BillM || BillType == (int)GV.EditType.BillSalesReturn)
                txtParcelRate.BackColor = Color.FromArgb(192, 255, 192);
        }

        /// <summary>
        /// Sends an SMS only when the trimmed MobileNumber is 10 characters, the bill is saved (ID
        /// &gt; 0) and GV.RemainingMsg is at least 1. The message is built from the bill type,
        /// number, date and total. The counter drops only after SendSMS returns without throwing.
        /// </summary>
        private void btnSendSMS_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                if (MobileNumber.Trim().Length == 10)
                {
                    if (ID > 0)
                    {
                        CommonFunctions c = new CommonFunctions();
                        string Message = GV.GetSMSMessage(BillType, txtNo.Text, dtpDate.Text, "0", "0", "0", txtTotalAmt.Text, 1, 0);
                        if (GV.RemainingMsg < 1)
                            MessageBox.Show("Your SMS pack limit is over.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        else
                        {
                            c.SendSMS(MobileNumber, Message, txtNo.Text, lblFormCaption.Text, GV.CompanyID, GV.UserID, true);
                            MessageBox.Show("SMS send successfully.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            GV.RemainingMsg--;
                        }
                    }
                    else
                        MessageBox.Show("Please save " + lblFormCaption.Text + " then send SMS.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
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
                Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Enter (char 13) in the item combo goes to the reference number when no item is typed,
        /// else on to the mark.
        /// </summary>
        private void cmbItemName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                if (cmbItemName.Text.Trim() == "")
                    txtRefNo.Focus();
                else
                    cmbMark.Focus();
            }
        }

        private void txtParcelWt_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Limits typed decimals with the same digit rule txtLabor_Leave_1 uses when formatting, so
        /// typing and formatting agree.
        /// </summary>
        private void txtLabor_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (GV.IsDisplayRateWithThreeDigit)
                NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 3);
            else
                NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, GV.RateDigit == "0.000" ? 3 : GV.RateDigit == "0.00" ? 2 : GV.RateDigit == "0.0" ? 1 : GV.RateDigit == "0.0000" ? 4 : 0);
        }

        /// <summary>
        /// Opens barcode printing for the current ID; this handler has no ID &gt; 0 check.
        /// </summary>
        private void cmPrintAll_Click(object sender, EventArgs e)
        {
            frmRptPrintBarcode f = new frmRptPrintBarcode();
            f.OnTheFly = true;
            f.BillID = ID;
            f.ShowDialog();
        }

        /// <summary>
        /// Same steps as btnPrint_Click: the report needs ID &gt; 0, the estimate titles are the
        /// same, and IsGridToReport is used once for PrintBal.
        /// </summary>
        private void cmPrintThisKOT_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                if (ID > 0)
                {
                    Cursor = Cursors.WaitCursor;
                    frmRptBill f = new frmRptBill();
                    f.BillType = lblFormCaption.Text.Trim();
                    if (BillType == (int)GV.EditType.BillBill)
                        f.BillType = "Sales Estimate";
                    else if (BillType == (int)GV.EditType.BillM)
                        f.BillType = "Purchase Estimate";
                    f.BillID = ID;
                    f.ShowOnlyReport = true;
                    f.OnTheFlyBill = true;
                    if (IsGridToReport)
                    {
                        IsGridToReport = false;
                        DataSet DS1 = new DataSet();
                        DS1 = new BLL.Customer().getCustomerByID(CustID, GV.CompanyID, GV.ParentCompID);
                        chkPrintClosingBalance.Checked = Convert.ToBoolean(DS1.Tables[0].Rows[0]["PrintBal"]);
                    }
                    if (chkPrintClosingBalance.Checked)
                        f.PrintClosingBal = 1;
                    f.ShowDialog();
                    Cursor = Cursors.Arrow;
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
        /// The sale rate uses 3 decimals or else 2, and does not read GV.RateDigit as the labour
        /// field does.
        /// </summary>
        private void txtSaleRate_Leave(object sender, EventArgs e)
        {
            if (GV.IsDisplayRateWithThreeDigit)
                ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 3);
            else
                ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 2);
        }

        private void txtTaxtAmount_Leave(object sender, EventArgs e)
        {
            CalculateFinalTotal();
        }

        private void grdUpdateRate_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Rebuilds per-item box counts in dtUpdateRate from dtDetails. Every Box is first set to
        /// 0, then each detail row's Box is added to the row with the same ItemID. An item with no
        /// row gets a new one. E.g. details (item 7, 2 boxes), (7, 3), (9, 1) give 7→5 and 9→1.
        /// Rows whose item left the details keep Box 0.
        /// </summary>
        private void FilldtUpdateRate()
        {
            for (int r = 0; r < dtUpdateRate.Rows.Count; r++)
            {
                dtUpdateRate.Rows[r]["Box"] = 0;
            }

            for (int r = 0; r < dtDetails.Rows.Count; r++)
            {
                Int64 ItemID = Convert.ToInt64(dtDetails.Rows[r]["ItemNameID"]);
                // Found stays true when no matching ItemID exists; that is the case that appends a
                // new row.
                bool Found = true;
                for (int i = 0; i < dtUpdateRate.Rows.Count; i++)
                {
                    Int64 CompareItemID = Convert.ToInt64(dtUpdateRate.Rows[i]["ItemID"]);
                    if (ItemID == CompareItemID)
                    {
                        dtUpdateRate.Rows[i]["Box"] = Convert.ToInt64(dtUpdateRate.Rows[i]["Box"]) + Convert.ToInt64(dtDetails.Rows[r]["Box"]);
                        Found = false;
                        break;
                    }
                }

                if (Found)
                {
                    DataRow DR = dtUpdateRate.NewRow();
                    DR["ItemID"] = ItemID;
                    // A detail row's own SrNoItemWise is kept. A 0 takes the next counter value
                    // and writes it back into dtDetails, so the same row keeps that number on
                    // later rebuilds.
                    if (Convert.ToInt32(dtDetails.Rows[r]["SrNoItemWise"]) != 0)
                        DR["SrNoItem"] = Convert.ToInt32(dtDetails.Rows[r]["SrNoItemWise"]);
                    else
                    {
                        DR["SrNoItem"] = SrNoItemWise;
                        dtDetails.Rows[r]["SrNoItemWise"] = SrNoItemWise;
                        SrNoItemWise++;
                    }
                    DR["ItemName"] = dtDetails.Rows[r]["ItemName"];
                    DR["Box"] = Convert.ToInt64( dtDetails.Rows[r]["Box"]);
                    // The rate shown comes from Labor for BillBill, BillT and BillBITransferRM,
                    // and from SaleRate for all other types.
                    if (BillType == (int)GV.EditType.BillBill || BillType == (int)GV.EditType.BillT || BillType == (int)GV.EditType.BillBITransferRM)
                        DR["Rate"] = dtDetails.Rows[r]["Labor"];
                    else
                        DR["Rate"] = dtDetails.Rows[r]["SaleRate"];
                    dtUpdateRate.Rows.Add(DR);
                    dtUpdateRate.EndInit();
                }
            }
        }

        /// <summary>
        /// Opens the dropdown as soon as the item combo gets focus.
        /// </summary>
        private void cmbItemName_Enter_1(object sender, EventArgs e)
        {
            ((ComboBox)sender).DroppedDown = true;
        }

        /// <summary>
        /// Loads the selected bill and replaces the form's detail and barcode tables with its
        /// tables 1 and 2. The grids are rebound to them before totals and final total are
        /// recalculated in that order. With nothing selected, nothing changes.
        /// </summary>
        private void cmbBTNo_Leave(object sender, EventArgs e)
        {
            try
            {
                if (cmbBTNo.SelectedIndex >= 0)
                {
                    Bill B = new Bill();
                    DataSet DS = new DataSet();
                    DS = B.GetBillByID(Convert.ToInt64(cmbBTNo.SelectedValue), GV.RoundOffBase, IsRawMaterial);
                    grdDetails.DataSource = dtDetails = DS.Tables[1];
                    grdBarcode.DataSource = dtBarcodes = DS.Tables[2];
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
                Cursor = Cursors.Arrow;
            }
        }

        private void grdUpdateRate_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void txtLabor_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Filters the item grid to names containing the typed text on each key release. The text
        /// goes through GM.LikeValue before it is put into the LIKE pattern.
        /// </summary>
        private void txtItemName_KeyUp(object sender, KeyEventArgs e)
        {
            ((DataTable)grdItemSearch.DataSource).DefaultView.RowFilter = string.Format("ItemName like '%{0}%' ", GM.LikeValue(txtItemName.Text.Trim()));
        }

        /// <summary>
        /// Enter hands focus to the result grid so a row can be picked with the keyboard.
        /// </summary>
        private void txtItemName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                grdItemSearch.Focus();
            }
        }

        private void txtItemName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                grdItemSearch.Focus();
            }
        }

        /// <summary>
        /// Picks the current grid row into the item combo and closes the search panel, but only
        /// when ComboSelect is 1 and a row is current. The event arguments are not read, which lets
        /// the key handler below pass nulls. The selection is cleared either way.
        /// </summary>
        private void grdItemSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (ComboSelect == 1 && grdItemSearch.CurrentRow != null)
            {
                cmbItemName.SelectedValue = Convert.ToInt64(grdItemSearch.CurrentRow.Cells["gcItemID"].Value.ToString());
                cmbItemName.Focus();
                pnlSearchItem.Visible = false;
            }
            grdItemSearch.ClearSelection();
        }

        /// <summary>
        /// SuppressKeyPress stops the grid's own Enter handling from moving to the next row before
        /// the current one is picked.
        /// </summary>
        private void grdItemSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                grdItemSearch_CellDoubleClick(null, null);
            }
        }

        /// <summary>
        /// Sizes the barcode panel to end 5 pixels past grdBarcode's right edge and centres it
        /// across pnlMain. DtFilterBarcode is pointed at the same table as dtBarcodes before the
        /// totals are counted. Save is disabled, and imgSubDetail_Click only hides the panel.
        /// </summary>
        private void btnDetails_Click(object sender, EventArgs e)
        {
            pnlBarcodeDetail.Visible = true;
            lblSubDetail.Width = pnlBarcodeDetail.Width = grdBarcode.Right + 5;
            imgSubDetail.Left = lblSubDetail.Right - imgSubDetail.Width - 5;
            pnlBarcodeDetail.Left = (pnlMain.Width / 2) - (pnlBarcodeDetail.Width / 2);
            txtBarcode.Focus();

            DtFilterBarcode = dtBarcodes;
            CalculateTotalBarcode();

            btnSave.Enabled = false;
        }

        private void imgSubDetail_Click(object sender, EventArgs e)
        {
            pnlBarcodeDetail.Visible = false;
        }

        private void btnSubDetailsClose_Click(object sender, EventArgs e)
        {
            imgSubDetail_Click(null, null);
        }

        /// <summary>
        /// Checks a scanned barcode when the field loses focus. A blank field does nothing. The
        /// text is trimmed and uppercased and must be exactly 8 characters. A PackingNo already in
        /// the table is reported and not added. A new code is added as a placeholder row with
        /// PackingID 0, NewBox 1 and other values zero or empty, and focus returns for the next
        /// scan.
        /// </summary>
        private void txtBarcode_Leave(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                if (txtBarcode.Text.Trim() != "")
                {
                    txtBarcode.Text = txtBarcode.Text.Trim().ToUpper();
                    if (txtBarcode.Text.Trim().Length != 8)
                    {
                        MessageBox.Show("Please Enter Valid Barcode", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txtBarcode.Focus();
                    }
                    else
                    {
                        bool IfAdded = false;

                        // The loop does not stop at a match, so the duplicate message shows once
                        // per matching row.
                        for (int i = 0; i < dtBarcodes.Rows.Count; i++)
                        {
                            if (dtBarcodes.Rows[i]["PackingNo"].ToString() == txtBarcode.Text.Trim())
                            {
                                IfAdded = true;
                                MessageBox.Show("Barcode Already Added", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                txtBarcode.Focus();
                            }
                        }

                        if (!IfAdded)
                        {
                            DataRow DR = dtBarcodes.NewRow();
                            // SrNo is counted before the add, so the first row gets 1 and the row
                            // count stays in step with SrNo while nothing is deleted.
                            DR["SrNo"] = dtBarcodes.Rows.Count + 1; ;
                            DR["PackingID"] = 0;
                            DR["PackingNo"] = txtBarcode.Text.Trim();
                            DR["ItemNameID"] = 0;
                            DR["ItemName"] = "";
                            DR["Mark"] = "";
                            DR["Box"] = 0;
                            DR["NewBox"] = 1;
                            DR["Qty"] = 0;
                            DR["MUID"] = 0;
                            DR["Unit"] = "";
                            DR["TotalQty"] = 0;
                            DR["Labor"] = 0;
                            DR["StockValue"] = 0;
                            DR["Amount"] = 0;
                            DR["SaleRate"] = 0;
                            dtBarcodes.Rows.Add(DR);
                            txtBarcode.Text = "";
                        }
                    }
                    txtBarcode.Focus();
                    DisplayLastRow(grdBarcode);
                    // The total shown is the count of all barcode rows, not only the rows the
                    // current filter shows.
                    txtTotalBarcode.Text = dtBarcodes.Rows.Count.ToString("0");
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

        /// <summary>
        /// Double-clicking the gcDeleteS column removes that barcode row from the bound table, and
        /// AcceptChanges commits the removal. DtFilterBarcode is then reset to the full table. The
        /// item-name filter is applied again first, else the design filter, else the totals are
        /// simply recounted.
        /// </summary>
        private void grdSubDetails_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && grdBarcode.Columns[e.ColumnIndex].Name == "gcDeleteS")
            {
                grdBarcode.Rows.RemoveAt(e.RowIndex);
                dtBarcodes = (DataTable)grdBarcode.DataSource;
                dtBarcodes.AcceptChanges();
                DtFilterBarcode.AcceptChanges();

                DtFilterBarcode = dtBarcodes;
                if (txtItemNameFilter.Text.Trim() != "")
                    txtItemNameFilter_KeyUp(null, null);
                else if (txtDesignFilter.Text.Trim() != "")
                    txtDesignFilter_KeyUp(null, null);
                else
                    CalculateTotalBarcode();
            }
        }

        /// <summary>
        /// Clears the item-name row filter on the barcode grid before checking, then calls
        /// VeryfyBarcodes with true.
        /// </summary>
        private void btnGetSubDetails_Click(object sender, EventArgs e)
        {
            try
            {
                ((DataTable)grdBarcode.DataSource).DefaultView.RowFilter = string.Format("ItemName like '%{0}%' ", "");
                Cursor = Cursors.WaitCursor;
                VeryfyBarcodes(true);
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
    }
}
