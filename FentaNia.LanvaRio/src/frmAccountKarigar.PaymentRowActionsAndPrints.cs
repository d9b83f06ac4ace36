/*
 * Opens, prints or deletes the ledger entry a user double-clicks in the payment grid of this
 * account form, and runs account summary reports from menu items. The double-click handler reads
 * the row's reference type and record ID from grid cells, then picks an editor form or a report
 * form for that type. The form fields IsPrint and IsDelete choose the mode for the next
 * double-click, and the handler clears whichever flag it uses. A print request for a receipt,
 * payment or bill also looks up the account's PrintBal setting first. The three menu handlers
 * differ mainly in ReportType, account ID and customer type, and all turn the two date pickers
 * into an optional from/to range.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FentaNia.LanvaRio.Reports;

namespace FentaNia.LanvaRio
{
    public partial class frmAccountKarigar : Form
    {
        #region Function

        /// <summary>
        /// Handles a double-click on a payment-grid row by opening the matching form modally. It
        /// reads the current row's gcPRefType to pick a branch and gcPRecID to pick the record.
        /// IsPrint switches the branch to a report-only viewer, and IsDelete opens the editor in
        /// delete mode with the entry number from gcPNarration. A reference type with no branch
        /// opens nothing. Any failure, such as a missing customer row or an empty cell, shows its
        /// message in a box, and the cursor is reset in the finally block.
        /// </summary>
        private void grdPayment_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Shows the wait cursor for the whole handler; the finally block at the end puts
                // the arrow back on every exit path.
                this.Cursor = Cursors.WaitCursor;

                // A double-click on the header row has a negative row index and opens nothing;
                // this return still passes through the finally block, so the cursor is reset.
                if (e != null && e.RowIndex < 0)
                    return;

                // This inner block swallows its own errors. If the column lookup throws, for
                // example on a row-header double-click where the column index is -1, the flags
                // keep their old values and the row still opens in whatever mode they already
                // hold.
                try
                {
                    // Stores the clicked row index in the form field before the column check, so
                    // the index is recorded even when the column lookup fails.
                    rowIndex = e.RowIndex;
                    if (grdPayment.Columns[e.ColumnIndex].Name == "gcPPrint")
                    {
                        // A double-click on the print column turns on print mode for this call
                        // only, because every print branch below clears IsPrint before it shows
                        // its report. OntheFlyIsPrint is set together with it and is not cleared
                        // in this handler.
                        IsPrint = true;
                        OntheFlyIsPrint = true;
                    }
                }
                catch (Exception)
                {

                }

                // Each condition in this chain reads and converts gcPRefType from the current row
                // again, so the row's type decides the branch. The first match wins, and a value
                // that matches no branch falls through without opening any form.
                if (Convert.ToByte(grdPayment.CurrentRow.Cells["gcPRefType"].Value) == (byte)RefTypes.Receipt)
                {

                    // IsPrint is cleared before the report opens, so the next double-click on an
                    // ordinary cell opens the editor instead of printing again.
                    if (IsPrint)
                    {
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;

                        // The report viewer gets the record ID and a receipt PRType, and
                        // ShowOnlyReport is set so it only displays the report.
                        frmRptPaymentReceipt frmRptPaymentReceiptLocal = new frmRptPaymentReceipt();
                        frmRptPaymentReceiptLocal.RecID = Convert.ToInt64(grdPayment.CurrentRow.Cells["gcPRecID"].Value);
                        frmRptPaymentReceiptLocal.PRType = (byte)RefTypes.Receipt;
                        frmRptPaymentReceiptLocal.ShowOnlyReport = true;

                        // Looks up the account by AccID, company and parent company to read its
                        // PrintBal flag. If the lookup returns no row, Rows[0] throws, the outer
                        // catch shows the message, and the report is not shown.
                        BLL.Customer cust = new BLL.Customer();
                        DataSet ds1 = cust.getCustomerByID(AccID, GV.CompanyID, GV.ParentCompID);
                        // PrintBal is converted to a boolean for the receipt report. A DBNull
                        // value there would throw an InvalidCastException, which ends in the outer
                        // message box.
                        frmRptPaymentReceiptLocal.IsPrintClosingBalance = Convert.ToBoolean(ds1.Tables[0].Rows[0]["PrintBal"]);
                        

                        // The dialog is modal, so the cursor is set back to the arrow only after
                        // the user closes the report.
                        frmRptPaymentReceiptLocal.ShowDialog();
                        this.Cursor = Cursors.Arrow;

                    }
                    else
                    {
                        // With combined payment/receipt entry turned on, the editor gets only the
                        // ID and the on-the-fly flags; PRType is not set in this branch.
                        if (GV.IsCombinePaymentReceipt == true)
                        {
                            frmReceipt frmReceiptLocal = new frmReceipt();
                            frmReceiptLocal.OntheFly = true;
                            // Delete mode: OntheFly is turned off, IsDelete is cleared so it
                            // applies to this one row, RecNo comes from the narration cell, and
                            // OntheFlyDelete asks the form to delete. A null narration value would
                            // throw at ToString and end in the outer catch.
                            if (IsDelete)
                            {
                                frmReceiptLocal.OntheFly = false;
                                IsDelete = false;
                                frmReceiptLocal.RecNo = grdPayment.CurrentRow.Cells["gcPNarration"].Value.ToString();
                                frmReceiptLocal.OntheFlyDelete = true;
                            }

                            // The record ID is assigned after the mode flags, just before the form
                            // is shown, in every editor branch.
                            frmReceiptLocal.ID = Convert.ToInt64(grdPayment.CurrentRow.Cells["gcPRecID"].Value);

                            frmReceiptLocal.ShowDialog();
                        }
                        else
                        {
                            // With separate entry forms, the same receipt editor is given PRType
                            // Receipt so it knows which kind of record it is opening.
                            frmReceipt frmReceiptLocal = new frmReceipt();
                            frmReceiptLocal.PRType = (byte)RefTypes.Receipt;
                            frmReceiptLocal.OntheFly = true;
                            if (IsDelete)
                            {
                                frmReceiptLocal.OntheFly = false;
                                IsDelete = false;
                                frmReceiptLocal.RecNo = grdPayment.CurrentRow.Cells["gcPNarration"].Value.ToString();
                                frmReceiptLocal.OntheFlyDelete = true;
                            }

                            frmReceiptLocal.ID = Convert.ToInt64(grdPayment.CurrentRow.Cells["gcPRecID"].Value);

                            frmReceiptLocal.ShowDialog();
                        }
                    }
                }
                else if (Convert.ToByte(grdPayment.CurrentRow.Cells["gcPRefType"].Value) == (byte)RefTypes.Payment)
                {
                    // Payment rows follow the receipt path step for step; only the PRType passed
                    // to the report or editor changes to Payment.
                    if (IsPrint)
                    {
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        frmRptPaymentReceipt frmRptPaymentReceiptLocal = new frmRptPaymentReceipt();
                        frmRptPaymentReceiptLocal.RecID = Convert.ToInt64(grdPayment.CurrentRow.Cells["gcPRecID"].Value);
                        frmRptPaymentReceiptLocal.PRType = (byte)RefTypes.Payment;
                        frmRptPaymentReceiptLocal.ShowOnlyReport = true;
                        BLL.Customer cust = new BLL.Customer();
                        DataSet ds1 = cust.getCustomerByID(AccID, GV.CompanyID, GV.ParentCompID);
                        frmRptPaymentReceiptLocal.IsPrintClosingBalance = Convert.ToBoolean(ds1.Tables[0].Rows[0]["PrintBal"]);

                        frmRptPaymentReceiptLocal.ShowDialog();
                        this.Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        // Payment rows take the same combined-entry path as receipts, with no
                        // PRType, so in that mode the two types reach the editor the same way.
                        if (GV.IsCombinePaymentReceipt == true)
                        {

                            frmReceipt frmReceiptLocal = new frmReceipt();
                            frmReceiptLocal.OntheFly = true;
                            if (IsDelete)
                            {
                                frmReceiptLocal.OntheFly = false;
                                IsDelete = false;
                                frmReceiptLocal.RecNo = grdPayment.CurrentRow.Cells["gcPNarration"].Value.ToString();
                                frmReceiptLocal.OntheFlyDelete = true;
                            }

                            frmReceiptLocal.ID = Convert.ToInt64(grdPayment.CurrentRow.Cells["gcPRecID"].Value);
                            
                            frmReceiptLocal.ShowDialog();
                        }
                        else
                        {

                            // Without combined entry, the payment is opened in the receipt editor
                            // class with PRType Payment.
                            frmReceipt frmReceiptLocal = new frmReceipt();
                            frmReceiptLocal.PRType = (byte)RefTypes.Payment;
                            frmReceiptLocal.OntheFly = true;
                            if (IsDelete)
                            {
                                frmReceiptLocal.OntheFly = false;
                                IsDelete = false;
                                frmReceiptLocal.RecNo = grdPayment.CurrentRow.Cells["gcPNarration"].Value.ToString();
                                frmReceiptLocal.OntheFlyDelete = true;
                            }

                            frmReceiptLocal.ID = Convert.ToInt64(grdPayment.CurrentRow.Cells["gcPRecID"].Value);
                            frmReceiptLocal.ShowDialog();
                        }
                    }
                }
                else if (Convert.ToByte(grdPayment.CurrentRow.Cells["gcPRefType"].Value) == (byte)RefTypes.PurchaseEstimate)
                {
                    // Purchase estimates print through the bill report, which takes a text
                    // BillType, while the bill editor below takes the numeric reference type.
                    if (IsPrint)
                    {
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        frmRptBill frmRptBillLocal = new frmRptBill();
                        frmRptBillLocal.BillType = "Purchase Estimate";
                        frmRptBillLocal.BillID = Convert.ToInt64(grdPayment.CurrentRow.Cells["gcPRecID"].Value);
                        frmRptBillLocal.ShowOnlyReport = true;
                        BLL.Customer cust = new BLL.Customer();
                        DataSet ds1 = cust.getCustomerByID(AccID, GV.CompanyID, GV.ParentCompID);
                        // For bill reports, PrintBal is converted to an integer and passed as
                        // PrintClosingBal, unlike the boolean used by the receipt report.
                        frmRptBillLocal.PrintClosingBal = Convert.ToInt32(ds1.Tables[0].Rows[0]["PrintBal"]);
                        frmRptBillLocal.ShowDialog();
                        this.Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        // The bill editor is given the PurchaseEstimate type so the same form
                        // class can serve sale bills, returns and estimates.
                        frmBill frmBillLocal = new frmBill();
                        frmBillLocal.BillType = (byte)RefTypes.PurchaseEstimate;
                        frmBillLocal.OntheFly = true;
                        if (IsDelete)
                        {
                            frmBillLocal.OntheFly = false;
                            IsDelete = false;
                            frmBillLocal.BillNo = grdPayment.CurrentRow.Cells["gcPNarration"].Value.ToString();
                            frmBillLocal.OntheFlyDelete = true;
                        }

                        frmBillLocal.ID = Convert.ToInt64(grdPayment.CurrentRow.Cells["gcPRecID"].Value);
                        frmBillLocal.ShowDialog();
                    }
                }
                else if (Convert.ToByte(grdPayment.CurrentRow.Cells["gcPRefType"].Value) == (byte)RefTypes.SaleBill)
                {
                    // Sale bills use the same bill report and editor as estimates, with report
                    // type text "Bill" and the SaleBill reference type.
                    if (IsPrint)
                    {
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        frmRptBill frmRptBillLocal = new frmRptBill();
                        frmRptBillLocal.BillType = "Bill";
                        frmRptBillLocal.BillID = Convert.ToInt64(grdPayment.CurrentRow.Cells["gcPRecID"].Value);
                        frmRptBillLocal.ShowOnlyReport = true;

                        BLL.Customer cust = new BLL.Customer();
                        DataSet ds1 = cust.getCustomerByID(AccID, GV.CompanyID, GV.ParentCompID);
                        frmRptBillLocal.PrintClosingBal = Convert.ToInt32(ds1.Tables[0].Rows[0]["PrintBal"]);

                        frmRptBillLocal.ShowDialog();
                        this.Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        frmBill frmBillLocal = new frmBill();
                        frmBillLocal.BillType = (byte)RefTypes.SaleBill;
                        frmBillLocal.OntheFly = true;
                        if (IsDelete)
                        {
                            frmBillLocal.OntheFly = false;
                            IsDelete = false;
                            frmBillLocal.BillNo = grdPayment.CurrentRow.Cells["gcPNarration"].Value.ToString();
                            frmBillLocal.OntheFlyDelete = true;
                        }
                        frmBillLocal.ID = Convert.ToInt64(grdPayment.CurrentRow.Cells["gcPRecID"].Value);
                        frmBillLocal.ShowDialog();
                    }
                }
                else if (Convert.ToByte(grdPayment.CurrentRow.Cells["gcPRefType"].Value) == (byte)RefTypes.Casting)//Casting
                {
                    // Casting rows print without a customer lookup. OnTheFlyFromBill is false
                    // because the report is opened from this ledger and not from a bill.
                    if (IsPrint)
                    {
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        frmRptCasting frmRptCastingLocal = new frmRptCasting();
                        frmRptCastingLocal.CastingType = (byte)RefTypes.Casting;
                        frmRptCastingLocal.CastID = Convert.ToInt64(grdPayment.CurrentRow.Cells["gcPRecID"].Value);
                        frmRptCastingLocal.ShowOnlyReport = true;
                        frmRptCastingLocal.OnTheFlyFromBill = false;
                        frmRptCastingLocal.ShowDialog();
                        this.Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        // The casting editor is told the casting type; in delete mode the casting
                        // number comes from the narration cell.
                        frmCasting frmCastingLocal = new frmCasting();
                        frmCastingLocal.CastingType = (byte)RefTypes.Casting;
                        frmCastingLocal.OntheFly = true;
                        if (IsDelete)
                        {
                            frmCastingLocal.OntheFly = false;
                            IsDelete = false;
                            frmCastingLocal.CastNo = grdPayment.CurrentRow.Cells["gcPNarration"].Value.ToString();
                            frmCastingLocal.OntheFlyDelete = true;
                        }
                        frmCastingLocal.ID = Convert.ToInt64(grdPayment.CurrentRow.Cells["gcPRecID"].Value);
                        frmCastingLocal.ShowDialog();
                    }
                }
                else if (Convert.ToByte(grdPayment.CurrentRow.Cells["gcPRefType"].Value) == (byte)RefTypes.MakingCasting)//Making Casting
                {
                    // Making-casting rows share the casting report and editor, and differ only in
                    // the CastingType value passed.
                    if (IsPrint)
                    {
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        frmRptCasting frmRptCastingLocal = new frmRptCasting();
                        frmRptCastingLocal.CastingType = (byte)RefTypes.MakingCasting;
                        frmRptCastingLocal.CastID = Convert.ToInt64(grdPayment.CurrentRow.Cells["gcPRecID"].Value);
                        frmRptCastingLocal.ShowOnlyReport = true;
                        frmRptCastingLocal.OnTheFlyFromBill = false;
                        frmRptCastingLocal.ShowDialog();
                        this.Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        frmCasting frmCastingLocal = new frmCasting();
                        frmCastingLocal.CastingType = (byte)RefTypes.MakingCasting;
                        frmCastingLocal.OntheFly = true;
                        if (IsDelete)
                        {
                            frmCastingLocal.OntheFly = false;
                            IsDelete = false;
                            frmCastingLocal.CastNo = grdPayment.CurrentRow.Cells["gcPNarration"].Value.ToString();
                            frmCastingLocal.OntheFlyDelete = true;
                        }
                        frmCastingLocal.ID = Convert.ToInt64(grdPayment.CurrentRow.Cells["gcPRecID"].Value);
                        frmCastingLocal.ShowDialog();
                    }
                }
                else if (Convert.ToByte(grdPayment.CurrentRow.Cells["gcPRefType"].Value) == (byte)RefTypes.KarigarIssueUnfinished ||
                         Convert.ToByte(grdPayment.CurrentRow.Cells["gcPRefType"].Value) == (byte)RefTypes.KarigarReceiveFinedGold)
                {
                    // Both karigar issue-unfinished and receive-fined-gold rows share one report
                    // and one editor-selection rule.
                    if (IsPrint)
                    {
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        frmRptKarigarIR frmRptKarigarIRLocal = new frmRptKarigarIR();
                        frmRptKarigarIRLocal.KarigarIRID = Convert.ToInt64(grdPayment.CurrentRow.Cells["gcPRecID"].Value);
                        frmRptKarigarIRLocal.ShowOnlyReport = true;
                        // The closing balance is always printed here; unlike the bill and receipt
                        // branches, PrintBal is not looked up.
                        frmRptKarigarIRLocal.IsPrintClosingBalance = true;
                        frmRptKarigarIRLocal.ShowDialog();
                        this.Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        // gcPPRTypeID chooses the editor: 1 opens frmKarigarIR with
                        // KarigarIRTypeID 1, 2 opens it with KarigarIRTypeID 0, and any other
                        // value opens frmKarigarIRCombine. A null cell throws at ToString, and
                        // non-numeric text throws a FormatException; both end in the outer catch.
                        if (Convert.ToInt32(grdPayment.CurrentRow.Cells["gcPPRTypeID"].Value.ToString()) == 1)
                        {
                            frmKarigarIR frmKarigarIRLocal = new frmKarigarIR();
                            frmKarigarIRLocal.OntheFly = true;
                            frmKarigarIRLocal.KarigarIRTypeID = 1;
                            if (IsDelete)
                            {
                                frmKarigarIRLocal.OntheFly = false;
                                IsDelete = false;
                                frmKarigarIRLocal.KarigarIRNo = grdPayment.CurrentRow.Cells["gcPNarration"].Value.ToString();
                                frmKarigarIRLocal.OntheFlyDelete = true;
                            }

                            frmKarigarIRLocal.ID = Convert.ToInt64(grdPayment.CurrentRow.Cells["gcPRecID"].Value);
                            frmKarigarIRLocal.ShowDialog();
                        }
                        else if (Convert.ToInt32(grdPayment.CurrentRow.Cells["gcPPRTypeID"].Value.ToString()) == 2)
                        {
                            frmKarigarIR frmKarigarIRLocal = new frmKarigarIR();
                            frmKarigarIRLocal.OntheFly = true;
                            // The mapping is not one-to-one: a row whose gcPPRTypeID is 2 opens
                            // the form with KarigarIRTypeID 0.
                            frmKarigarIRLocal.KarigarIRTypeID = 0;
                            if (IsDelete)
                            {
                                frmKarigarIRLocal.OntheFly = false;
                                IsDelete = false;
                                frmKarigarIRLocal.KarigarIRNo = grdPayment.CurrentRow.Cells["gcPNarration"].Value.ToString();
                                frmKarigarIRLocal.OntheFlyDelete = true;
                            }

                            frmKarigarIRLocal.ID = Convert.ToInt64(grdPayment.CurrentRow.Cells["gcPRecID"].Value);
                            frmKarigarIRLocal.ShowDialog();
                        }
                        else
                        {
                            // The combined karigar form takes no type ID, only the on-the-fly or
                            // delete flags and the record ID.
                            frmKarigarIRCombine frmKarigarIRLocal = new frmKarigarIRCombine();
                            frmKarigarIRLocal.OntheFly = true;
                            if (IsDelete)
                            {
                                frmKarigarIRLocal.OntheFly = false;
                                IsDelete = false;
                                frmKarigarIRLocal.KarigarIRNo = grdPayment.CurrentRow.Cells["gcPNarration"].Value.ToString();
                                frmKarigarIRLocal.OntheFlyDelete = true;
                            }
                            frmKarigarIRLocal.ID = Convert.ToInt64(grdPayment.CurrentRow.Cells["gcPRecID"].Value);
                            frmKarigarIRLocal.ShowDialog();
                        }
                    }
                }
                else if (Convert.ToByte(grdPayment.CurrentRow.Cells["gcPRefType"].Value) == (byte)RefTypes.MeltingIssue)
                {
                    // Melting issue rows pass gcPRecID as the report's LotID and always print the
                    // closing balance.
                    if (IsPrint)
                    {
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        frmRptMelting frmRptMeltingLocal = new frmRptMelting();
                        frmRptMeltingLocal.LotID = Convert.ToInt64(grdPayment.CurrentRow.Cells["gcPRecID"].Value);
                        frmRptMeltingLocal.ShowOnlyReport = true;
                        frmRptMeltingLocal.IsPrintClosingBalance = true;
                        frmRptMeltingLocal.ShowDialog();
                        this.Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        // In delete mode the melting editor gets its lot number from the narration
                        // cell.
                        frmMelting frmMeltingLocal = new frmMelting();
                        frmMeltingLocal.OntheFly = true;
                        if (IsDelete)
                        {
                            frmMeltingLocal.OntheFly = false;
                            IsDelete = false;
                            frmMeltingLocal.LotNo = grdPayment.CurrentRow.Cells["gcPNarration"].Value.ToString();
                            frmMeltingLocal.OntheFlyDelete = true;
                        }

                        frmMeltingLocal.ID = Convert.ToInt64(grdPayment.CurrentRow.Cells["gcPRecID"].Value);
                        frmMeltingLocal.ShowDialog();
                    }
                }
                else if (Convert.ToInt32(grdPayment.CurrentRow.Cells["gcPRefType"].Value) == (byte)RefTypes.MasterPieceStockSale)
                {
                    // In print mode, master-piece stock sale rows open frmMasterPieceStock with
                    // the record ID, not a report viewer, and ShowOnlyReport is not set.
                    if (IsPrint)
                    {
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        frmMasterPieceStock frm = new frmMasterPieceStock();
                        frm.ID = Convert.ToInt64(grdPayment.CurrentRow.Cells["gcPRecID"].Value);
                        frm.ShowDialog();
                        this.Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        frmMasterPiece frmMasterPieceLocal = new frmMasterPiece();
                        // ProcessTypeID for a stock sale is taken from gcPRefType, the same column
                        // used to pick this branch.
                        frmMasterPieceLocal.ProcessTypeID = Convert.ToInt32(grdPayment.CurrentRow.Cells["gcPRefType"].Value);
                        frmMasterPieceLocal.OntheFly = true;
                        // IsDelete is only cleared here; no delete mode is passed, so a delete
                        // request on this row opens the editor normally.
                        if (IsDelete)
                        {
                            IsDelete = false;
                        }
                        frmMasterPieceLocal.ID = Convert.ToInt64(grdPayment.CurrentRow.Cells["gcPRecID"].Value);
                        frmMasterPieceLocal.ShowDialog();
                    }
                }
                else if (Convert.ToInt32(grdPayment.CurrentRow.Cells["gcPRefType"].Value) == (byte)RefTypes.MasterPieceStockPurchase)
                {
                    if (IsPrint)
                    {
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        frmMasterPieceStock frm = new frmMasterPieceStock();
                        frm.ID = Convert.ToInt64(grdPayment.CurrentRow.Cells["gcPRecID"].Value);
                        frm.ShowDialog();
                        this.Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        frmMasterPiece frmMasterPieceLocal = new frmMasterPiece();
                        // For stock purchases, ProcessTypeID comes from gcPPRTypeID instead of
                        // gcPRefType as in the sale branch.
                        frmMasterPieceLocal.ProcessTypeID = Convert.ToInt32(grdPayment.CurrentRow.Cells["gcPPRTypeID"].Value);
                        frmMasterPieceLocal.OntheFly = true;
                        // As in the sale branch, a pending delete is dropped and the master-piece
                        // form opens in normal on-the-fly mode.
                        if (IsDelete)
                        {
                            IsDelete = false;
                        }
                        frmMasterPieceLocal.ID = Convert.ToInt64(grdPayment.CurrentRow.Cells["gcPRecID"].Value);
                        frmMasterPieceLocal.ShowDialog();
                    }
                }
                
                else if (Convert.ToByte(grdPayment.CurrentRow.Cells["gcPRefType"].Value) == (byte)RefTypes.VibratorIssue || Convert.ToByte(grdPayment.CurrentRow.Cells["gcPRefType"].Value) == (byte)RefTypes.VibratorReceiveFinedGold)
                {
                    // Vibrator issue and vibrator receive-fined-gold rows share the vibrator
                    // report and the vibrator editor.
                    if (IsPrint)
                    {
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        frmRptVibratore frmRptVibratoreLocal = new frmRptVibratore();
                        frmRptVibratoreLocal.VibratoreID = Convert.ToInt64(grdPayment.CurrentRow.Cells["gcPRecID"].Value);
                        frmRptVibratoreLocal.ShowOnlyReport = true;
                        frmRptVibratoreLocal.IsPrintClosingBalance = true;
                        frmRptVibratoreLocal.ShowDialog();
                        this.Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        // In delete mode the vibrator editor takes its number from the narration
                        // cell, as in the other editor branches.
                        frmVibrator frmVibratorLocal = new frmVibrator();
                        frmVibratorLocal.OntheFly = true;
                        if (IsDelete)
                        {
                            frmVibratorLocal.OntheFly = false;
                            IsDelete = false;
                            frmVibratorLocal.VibratorNo = grdPayment.CurrentRow.Cells["gcPNarration"].Value.ToString();
                            frmVibratorLocal.OntheFlyDelete = true;
                        }

                        frmVibratorLocal.ID = Convert.ToInt64(grdPayment.CurrentRow.Cells["gcPRecID"].Value);
                        frmVibratorLocal.ShowDialog();
                    }
                }
                else if (Convert.ToByte(grdPayment.CurrentRow.Cells["gcPRefType"].Value) == (byte)RefTypes.SaleReturn)
                {
                    // Sale returns use the bill report with the text "Bill Return" and the bill
                    // editor with the SaleReturn type.
                    if (IsPrint)
                    {
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        frmRptBill frmRptBillLocal = new frmRptBill();
                        frmRptBillLocal.BillType = "Bill Return";
                        frmRptBillLocal.BillID = Convert.ToInt64(grdPayment.CurrentRow.Cells["gcPRecID"].Value);
                        frmRptBillLocal.ShowOnlyReport = true;

                        // Sale returns read PrintBal for the account just as sale bills do.
                        BLL.Customer cust = new BLL.Customer();
                        DataSet ds1 = cust.getCustomerByID(AccID, GV.CompanyID, GV.ParentCompID);
                        frmRptBillLocal.PrintClosingBal = Convert.ToInt32(ds1.Tables[0].Rows[0]["PrintBal"]);

                        frmRptBillLocal.ShowDialog();
                        this.Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        frmBill frmBillLocal = new frmBill();
                        frmBillLocal.BillType = (byte)RefTypes.SaleReturn;
                        frmBillLocal.OntheFly = true;
                        if (IsDelete)
                        {
                            frmBillLocal.OntheFly = false;
                            IsDelete = false;
                            frmBillLocal.BillNo = grdPayment.CurrentRow.Cells["gcPNarration"].Value.ToString();
                            frmBillLocal.OntheFlyDelete = true;
                        }
                        frmBillLocal.ID = Convert.ToInt64(grdPayment.CurrentRow.Cells["gcPRecID"].Value);
                        frmBillLocal.ShowDialog();
                    }
                }
                else if (Convert.ToByte(grdPayment.CurrentRow.Cells["gcPRefType"].Value) == (byte)RefTypes.PurchaseReturn)
                {
                    // Purchase returns use the bill report with the text "Purchase Return" and the
                    // bill editor with the PurchaseReturn type.
                    if (IsPrint)
                    {
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        frmRptBill frmRptBillLocal = new frmRptBill();
                        frmRptBillLocal.BillType = "Purchase Return";
                        frmRptBillLocal.BillID = Convert.ToInt64(grdPayment.CurrentRow.Cells["gcPRecID"].Value);
                        frmRptBillLocal.ShowOnlyReport = true;
                        BLL.Customer cust = new BLL.Customer();
                        DataSet ds1 = cust.getCustomerByID(AccID, GV.CompanyID, GV.ParentCompID);
                        frmRptBillLocal.PrintClosingBal = Convert.ToInt32(ds1.Tables[0].Rows[0]["PrintBal"]);
                        frmRptBillLocal.ShowDialog();
                        this.Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        frmBill frmBillLocal = new frmBill();
                        frmBillLocal.BillType = (byte)RefTypes.PurchaseReturn;
                        frmBillLocal.OntheFly = true;
                        if (IsDelete)
                        {
                            frmBillLocal.OntheFly = false;
                            IsDelete = false;
                            frmBillLocal.BillNo = grdPayment.CurrentRow.Cells["gcPNarration"].Value.ToString();
                            frmBillLocal.OntheFlyDelete = true;
                        }
                        frmBillLocal.ID = Convert.ToInt64(grdPayment.CurrentRow.Cells["gcPRecID"].Value);
                        frmBillLocal.ShowDialog();
                    }
                }
                else if (Convert.ToByte(grdPayment.CurrentRow.Cells["gcPRefType"].Value) == (byte)RefTypes.AccountOpening)
                {
                    // Opening-balance rows have no print or delete path, so both flags are cleared
                    // and the account's customer form opens instead.
                    IsPrint = false;
                    IsDelete = false;
                    frmCustomer2 frmCustomerLocal = new frmCustomer2();
                    // AccTypeID is cast to a byte for the customer form.
                    frmCustomerLocal.AccountTypeID = (byte)AccTypeID;
                    frmCustomerLocal.OnTheFly = true;
                    frmCustomerLocal.ID = Convert.ToInt64(grdPayment.CurrentRow.Cells["gcPRecID"].Value);
                    frmCustomerLocal.ShowDialog();
                }
                else if (Convert.ToByte(grdPayment.CurrentRow.Cells["gcPRefType"].Value) == (byte)RefTypes.TourIssue)
                {
                    // Tour rows clear both flags, and IRType is given the row's own reference
                    // type, so one tour form serves issue, receive and return.
                    IsPrint = false;
                    IsDelete = false;
                    frmTourIR frmTourIRLocal = new frmTourIR();
                    frmTourIRLocal.OntheFly = true;
                    frmTourIRLocal.IRType = Convert.ToByte(grdPayment.CurrentRow.Cells["gcPRefType"].Value);
                    frmTourIRLocal.ID = Convert.ToInt64(grdPayment.CurrentRow.Cells["gcPRecID"].Value);
                    frmTourIRLocal.ShowDialog();
                }
                else if (Convert.ToByte(grdPayment.CurrentRow.Cells["gcPRefType"].Value) == (byte)RefTypes.TourReceive)
                {
                    // Same as the tour-issue branch; only the reference type passed as IRType
                    // differs.
                    IsPrint = false;
                    IsDelete = false;
                    frmTourIR frmTourIRLocal = new frmTourIR();
                    frmTourIRLocal.OntheFly = true;
                    frmTourIRLocal.IRType = Convert.ToByte(grdPayment.CurrentRow.Cells["gcPRefType"].Value);
                    frmTourIRLocal.ID = Convert.ToInt64(grdPayment.CurrentRow.Cells["gcPRecID"].Value);
                    frmTourIRLocal.ShowDialog();
                }
                else if (Convert.ToByte(grdPayment.CurrentRow.Cells["gcPRefType"].Value) == (byte)RefTypes.TourReturn)
                {
                    // Same as the other tour branches, with the return reference type passed as
                    // IRType.
                    IsPrint = false;
                    IsDelete = false;
                    frmTourIR frmTourIRLocal = new frmTourIR();
                    frmTourIRLocal.OntheFly = true;
                    frmTourIRLocal.IRType = Convert.ToByte(grdPayment.CurrentRow.Cells["gcPRefType"].Value);
                    frmTourIRLocal.ID = Convert.ToInt64(grdPayment.CurrentRow.Cells["gcPRecID"].Value);
                    frmTourIRLocal.ShowDialog();
                }
                else if (Convert.ToByte(grdPayment.CurrentRow.Cells["gcPRefType"].Value) == (byte)RefTypes.Process)
                {
                    // Process rows need the stored process record to pick a form, because the grid
                    // row does not carry the process type.
                    DataSet dsProcess = new DataSet();
                    BLL.ProcessNew objProcessNew = new BLL.ProcessNew();
                    // The process is loaded by the row's record ID, with false as the second
                    // argument.
                    dsProcess = objProcessNew.GetProcessNewByID(Convert.ToInt64(grdPayment.CurrentRow.Cells["gcPRecID"].Value), false);
                    DataTable dtProcess = dsProcess.Tables[0];

                    // ProcessTypeID and RefID are read from the first row of the first table; a
                    // missing row throws, and the outer catch shows the error.
                    int processTypeID = Convert.ToInt32(dtProcess.Rows[0]["ProcessTypeID"].ToString());
                    long refID = Convert.ToInt32(dtProcess.Rows[0]["RefID"].ToString());
                    // ProcessTypeID selects the form: 4 opens frmAdvMelting, 13 and any unlisted
                    // value open frmProcessNew, and 15 opens frmVibratorProcess. All of them print
                    // through frmRptNewProcess.
                    if (processTypeID == 4)
                    {
                        if (IsPrint)
                        {
                            IsPrint = false;
                            this.Cursor = Cursors.WaitCursor;
                            frmRptNewProcess frmRptNewProcessLocal = new frmRptNewProcess();
                            frmRptNewProcessLocal.ProcessID = Convert.ToInt64(grdPayment.CurrentRow.Cells["gcPRecID"].Value);
                            frmRptNewProcessLocal.ShowOnlyReport = true;
                            frmRptNewProcessLocal.IsPrintClosingBalance = true;

                            frmRptNewProcessLocal.ShowDialog();
                            this.Cursor = Cursors.Arrow;
                        }
                        else
                        {
                            // Status is read only in the edit path and passed to the editor as
                            // StatusID next to the process type.
                            int stausID = Convert.ToInt32(dtProcess.Rows[0]["Status"].ToString());
                            frmAdvMelting frmMeltingLocal = new frmAdvMelting();
                            frmMeltingLocal.OnTheFly = true;
                            frmMeltingLocal.ProcessTypeID = processTypeID;
                            frmMeltingLocal.StatusID = stausID;

                            // In delete mode the process number comes from the narration cell, and
                            // OnTheFly is turned off.
                            if (IsDelete)
                            {
                                frmMeltingLocal.OnTheFly = false;
                                IsDelete = false;
                                frmMeltingLocal.ProcessNo = grdPayment.CurrentRow.Cells["gcPNarration"].Value.ToString();
                                frmMeltingLocal.OntheFlyDelete = true;
                            }

                            frmMeltingLocal.ID = Convert.ToInt64(grdPayment.CurrentRow.Cells["gcPRecID"].Value);
                            frmMeltingLocal.ShowDialog();
                        }
                    }
                    else if (processTypeID == 13)
                    {
                        // Type 13 is the only process branch that passes RefID to the report.
                        if (IsPrint)
                        {
                            IsPrint = false;
                            this.Cursor = Cursors.WaitCursor;
                            frmRptNewProcess frmRptNewProcessLocal = new frmRptNewProcess();
                            frmRptNewProcessLocal.ProcessID = Convert.ToInt64(grdPayment.CurrentRow.Cells["gcPRecID"].Value);
                            frmRptNewProcessLocal.RefID = refID;
                            frmRptNewProcessLocal.ShowOnlyReport = true;
                            frmRptNewProcessLocal.IsPrintClosingBalance = true;
                            frmRptNewProcessLocal.ShowDialog();
                            this.Cursor = Cursors.Arrow;
                        }
                        else
                        {
                            // Type 13 edits in frmProcessNew, the same form as the default branch,
                            // with the type and status set on it.
                            int stausID = Convert.ToInt32(dtProcess.Rows[0]["Status"].ToString());
                            frmProcessNew frmProcessNewLocal = new frmProcessNew();
                            frmProcessNewLocal.OnTheFly = true;
                            frmProcessNewLocal.ProcessTypeID = processTypeID;
                            frmProcessNewLocal.StatusID = stausID;
                            if (IsDelete)
                            {
                                frmProcessNewLocal.OnTheFly = false;
                                IsDelete = false;
                                frmProcessNewLocal.ProcessNo = grdPayment.CurrentRow.Cells["gcPNarration"].Value.ToString();
                                frmProcessNewLocal.OntheFlyDelete = true;
                            }

                            frmProcessNewLocal.ID = Convert.ToInt64(grdPayment.CurrentRow.Cells["gcPRecID"].Value);
                            frmProcessNewLocal.ShowDialog();
                        }
                    }
                    else if (processTypeID == 15)
                    {
                        // Type 15 prints like the other process types, but edits in
                        // frmVibratorProcess.
                        if (IsPrint)
                        {
                            IsPrint = false;
                            this.Cursor = Cursors.WaitCursor;
                            frmRptNewProcess frmRptNewProcessLocal = new frmRptNewProcess();
                            frmRptNewProcessLocal.ProcessID = Convert.ToInt64(grdPayment.CurrentRow.Cells["gcPRecID"].Value);
                            frmRptNewProcessLocal.ShowOnlyReport = true;
                            frmRptNewProcessLocal.IsPrintClosingBalance = true;
                            frmRptNewProcessLocal.ShowDialog();
                            this.Cursor = Cursors.Arrow;
                        }
                        else
                        {
                            int stausID = Convert.ToInt32(dtProcess.Rows[0]["Status"].ToString());
                            frmVibratorProcess frmVibratorProcessLocal = new frmVibratorProcess();
                            frmVibratorProcessLocal.OnTheFly = true;
                            frmVibratorProcessLocal.ProcessTypeID = processTypeID;
                            frmVibratorProcessLocal.StatusID = stausID;
                            if (IsDelete)
                            {
                                frmVibratorProcessLocal.OnTheFly = false;
                                IsDelete = false;
                                frmVibratorProcessLocal.ProcessNo = grdPayment.CurrentRow.Cells["gcPNarration"].Value.ToString();
                                frmVibratorProcessLocal.OntheFlyDelete = true;
                            }

                            frmVibratorProcessLocal.ID = Convert.ToInt64(grdPayment.CurrentRow.Cells["gcPRecID"].Value);
                            frmVibratorProcessLocal.ShowDialog();
                        }
                    }
                    else
                    {
                        // Any other process type uses the general process report and frmProcessNew
                        // editor.
                        if (IsPrint)
                        {
                            IsPrint = false;
                            this.Cursor = Cursors.WaitCursor;
                            frmRptNewProcess frmRptNewProcessLocal = new frmRptNewProcess();
                            frmRptNewProcessLocal.ProcessID = Convert.ToInt64(grdPayment.CurrentRow.Cells["gcPRecID"].Value);
                            frmRptNewProcessLocal.ShowOnlyReport = true;
                            frmRptNewProcessLocal.IsPrintClosingBalance = true;
                            frmRptNewProcessLocal.ShowDialog();
                            this.Cursor = Cursors.Arrow;
                        }
                        else
                        {
                            int stausID = Convert.ToInt32(dtProcess.Rows[0]["Status"].ToString());
                            frmProcessNew frmProcessNewLocal = new frmProcessNew();
                            frmProcessNewLocal.OnTheFly = true;
                            frmProcessNewLocal.ProcessTypeID = processTypeID;
                            frmProcessNewLocal.StatusID = stausID;
                            if (IsDelete)
                            {
                                frmProcessNewLocal.OnTheFly = false;
                                IsDelete = false;
                                frmProcessNewLocal.ProcessNo = grdPayment.CurrentRow.Cells["gcPNarration"].Value.ToString();
                                frmProcessNewLocal.OntheFlyDelete = true;
                            }

                            frmProcessNewLocal.ID = Convert.ToInt64(grdPayment.CurrentRow.Cells["gcPRecID"].Value);
                            frmProcessNewLocal.ShowDialog();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from a lookup, conversion or child form ends here as a message box
                // with the application's title.
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                // Runs after every path, including the early return and the print branches, so the
                // wait cursor never stays on.
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Reloads the account detail each time focus leaves the from-date picker, so the grid
        /// follows a changed start date.
        /// </summary>
        private void dtpFromDate_Leave(object sender, EventArgs e)
        {
            try
            {
                // A failure while binding is shown to the user, and the cursor is reset in the
                // finally block.
                BindAccountDetail();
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
        /// Opens the account summary report with ReportType 0 for the date range set on this form.
        /// </summary>
        private void summaryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmRptAccountSummary frmRptAccountSummaryLocal = new frmRptAccountSummary();
            frmRptAccountSummaryLocal.ShowOnlyReport = true;
            // Customer type 3 is passed on only for account type 3; any other type, for example 1,
            // sends 0.
            frmRptAccountSummaryLocal.CustTypeID = AccTypeID==3?3:0;
            frmRptAccountSummaryLocal.ReportType = 0;
            // AccID 0 is sent in place of the open account, and IncludeOpening and WithSubTotal
            // are not set in this handler.
            frmRptAccountSummaryLocal.AccID = 0;
            // An unchecked from-date picker sends null, so the report gets no lower date bound.
            if (dtpFromDate.Checked == true)
            {
                frmRptAccountSummaryLocal.FromDate = dtpFromDate.Value.Date;
            }
            else
            {
                frmRptAccountSummaryLocal.FromDate = null;
            }

            if (dtpToDate.Checked == true)
            {
                // The to-date is moved to the last second of the picked day: midnight plus one day
                // minus one second gives 23:59:59 of that day, so entries later that day are
                // included.
                frmRptAccountSummaryLocal.ToDate = dtpToDate.Value.Date.AddDays(1).AddSeconds(-1); ;
            }
            else
            {
                frmRptAccountSummaryLocal.ToDate = null;
            }
            // IsBranch is set only in this summary handler.
            frmRptAccountSummaryLocal.IsBranch = true;
            frmRptAccountSummaryLocal.ShowDialog();
        }

        /// <summary>
        /// Opens the compact report for the open account with ReportType 1, honoring the
        /// include-opening check box.
        /// </summary>
        private void selectedAccountCompactToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmRptAccountSummary frmRptAccountSummaryLocal = new frmRptAccountSummary();
            frmRptAccountSummaryLocal.ShowOnlyReport = true;
            frmRptAccountSummaryLocal.ReportType = 1;
            // While the search panel is visible, the customer type comes from the type combo box
            // instead of from this account.
            if (pnlSearch.Visible==true)
            {
                // With no combo item selected, SelectedIndex is -1 and 0 is sent; otherwise the
                // selected value is converted to an integer.
                frmRptAccountSummaryLocal.CustTypeID = Convert.ToInt32(cmbType.SelectedIndex >= 0 ? cmbType.SelectedValue : 0);
            }
            else
            {
                // Same rule as the summary: account type 3 sends 3, any other sends 0.
                frmRptAccountSummaryLocal.CustTypeID = AccTypeID == 3 ? 3 : 0;
            }
            frmRptAccountSummaryLocal.AccID = AccID;
            frmRptAccountSummaryLocal.IncludeOpening = chkIncludeOpening.Checked;
            if (dtpFromDate.Checked == true)
            {
                frmRptAccountSummaryLocal.FromDate = dtpFromDate.Value.Date;
            }
            else
            {
                frmRptAccountSummaryLocal.FromDate = null;
            }

            // The to-date bound is widened to 23:59:59 of the picked day, or left null when the
            // picker is unchecked.
            if (dtpToDate.Checked == true)
            {
                frmRptAccountSummaryLocal.ToDate = dtpToDate.Value.Date.AddDays(1).AddSeconds(-1); ;
            }
            else
            {
                frmRptAccountSummaryLocal.ToDate = null;
            }
            frmRptAccountSummaryLocal.ShowDialog();
        } 

        /// <summary>
        /// Opens the date-wise detail report for the open account with ReportType 2 and DetailType
        /// 4.
        /// </summary>
        private void dateWisePrintAllAccount_Click(object sender, EventArgs e)
        {
            frmRptAccountSummary frmRptAccountSummaryLocal = new frmRptAccountSummary();
            frmRptAccountSummaryLocal.ShowOnlyReport = true;
            frmRptAccountSummaryLocal.ReportType = 2;
            frmRptAccountSummaryLocal.DetailType = 4;
            // The subtotal and include-opening check boxes are passed through as they are.
            frmRptAccountSummaryLocal.WithSubTotal = chkWithSubTotal.Checked;
            // Unlike the other two handlers, this one passes AccTypeID unchanged and also sends
            // the account name.
            frmRptAccountSummaryLocal.CustTypeID = AccTypeID;
            frmRptAccountSummaryLocal.AccountName = AccountName;
            frmRptAccountSummaryLocal.IncludeOpening = chkIncludeOpening.Checked;
            frmRptAccountSummaryLocal.AccID = AccID;
            if (dtpFromDate.Checked == true)
            {
                frmRptAccountSummaryLocal.FromDate = dtpFromDate.Value.Date;
            }
            else
            {
                frmRptAccountSummaryLocal.FromDate = null;
            }

            // The date range is built the same way as in the other handlers: null for an unchecked
            // picker, and the end of the day for the to-date.
            if (dtpToDate.Checked == true)
            {
                frmRptAccountSummaryLocal.ToDate = dtpToDate.Value.Date.AddDays(1).AddSeconds(-1); ;
            }
            else
            {
                frmRptAccountSummaryLocal.ToDate = null;
            }
            frmRptAccountSummaryLocal.ShowDialog();
        }
        #endregion
    }
}
