/*
 * Acts on a double-clicked row of the receipt detail grid by opening the matching entry form or
 * print report, each shown modally. The handler reads the row's reference type, and in some cases
 * its data type and a process type loaded from the database, to choose among payment, receipt,
 * bill, casting, karigar, melting, vibrator, customer, master-piece and process forms. Two form
 * fields act as one-shot modes shared with the rest of the class: IsPrint makes a branch open a
 * report, and IsDelete opens the entry form in delete mode. Each branch clears the flag it acts on
 * so that the next double-click opens normally. Any exception is reported in a message box and the
 * cursor is restored in finally.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FentaNia.BLL;

namespace FentaNia.LanvaRio
{
    public partial class frmAccountKarigar : Form
    {
       
        #region Events

       

        /// <summary>
        /// Chooses the target from the current row's cells: gcRecID is the record passed as ID,
        /// gcRecNo feeds the delete label, gcPRTypeID picks sub-forms, and gcDRefType and
        /// gcRDataType pick the branch. Reference-type tests run first, in order, and the data-type
        /// tests follow them, so the first match wins.
        /// </summary>
        private void grdReceiptDetail_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Set before any check, because the finally block resets the cursor on every exit,
                // including the early return and errors.
                Cursor = Cursors.WaitCursor;
                // Column-header double-clicks give RowIndex -1 and stop here. A row-header
                // double-click has ColumnIndex -1, so the column lookup after this throws inside
                // its own empty catch; rowIndex is then already stored and IsPrint is left as it
                // was.
                if (e != null && e.RowIndex < 0)
                    return;
                //Saving Row And Column Index, so that later we could spefic row and column
                try { rowIndex = e.RowIndex; if (grdReceiptDetail.Columns[e.ColumnIndex].Name == "gcRDPrint") { IsPrint = true; OntheFlyIsPrint = true; } }
                catch (Exception) { }

                //Payment/Receipt
                if (6 == Convert.ToByte(grdReceiptDetail.CurrentRow.Cells["gcDRefType"].Value)) // Payment
                {
                    // IsPrint is true after the gcRDPrint column was double-clicked. It is cleared
                    // before the report opens so a later plain double-click edits instead of
                    // printing again.
                    if (IsPrint)
                    {
                        IsPrint = false;
                        Cursor = Cursors.WaitCursor;
                        Reports.frmRptPaymentReceipt Rpt = new Reports.frmRptPaymentReceipt();

                        // The report receives the record ID and PRType 6, the same code that
                        // selected this branch.
                        Rpt.RecID = Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcRecID"].Value);
                        Rpt.PRType = 6;
                        Rpt.ShowOnlyReport = true;
                        // Loads the current account (AccID) with the company IDs from GV to read
                        // its PrintBal setting. Only row 0 of the first table is read, and an
                        // empty result throws into the message box handler.
                        DataSet dsCustomer = new Customer().getCustomerByID(AccID, GV.CompanyID, GV.ParentCompID);
                        // PrintBal is converted to bool for the payment/receipt report, while the
                        // bill branches convert the same column to int.
                        Rpt.IsPrintClosingBalance = Convert.ToBoolean(dsCustomer.Tables[0].Rows[0]["PrintBal"]);

                        Rpt.ShowDialog();
                        Cursor = Cursors.Arrow;
                    }
                    else if (GV.IsCombinePaymentReceipt)
                    {
                        // With the combined payment/receipt setting, frmReceipt is opened without
                        // a PRType. The non-combined branch below passes 6 explicitly.
                        frmReceipt frmp = new frmReceipt();
                        frmp.OntheFly = true;
                        // Delete mode turns OntheFly off and OntheFlyDelete on, and passes a
                        // readable number. IsDelete is cleared first so only this one open runs in
                        // delete mode.
                        if (IsDelete)
                        {
                            frmp.OntheFly = false;
                            IsDelete = false;
                            // Builds the label from the row's number, for example a gcRecNo of 42
                            // gives "Rec No. 42".
                            frmp.RecNo ="Rec No. "+ grdReceiptDetail.CurrentRow.Cells["gcRecNo"].Value.ToString();
                            frmp.OntheFlyDelete = true;
                        }
                        // The ID is set after the mode flags in both the view and delete paths.
                        frmp.ID = Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcRecID"].Value);
                        frmp.ShowDialog();
                    }
                    else
                    {
                        // Without the combined setting, the form is told the entry is a payment
                        // through PRType 6.
                        frmReceipt frm = new frmReceipt();
                        frm.PRType = 6;
                        frm.OntheFly = true;
                        if (IsDelete)
                        {
                            frm.OntheFly = false;
                            IsDelete = false;
                            frm.RecNo ="Rec No. "+ grdReceiptDetail.CurrentRow.Cells["gcRecNo"].Value.ToString();
                            frm.OntheFlyDelete = true;
                        }
                        frm.ID = Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcRecID"].Value);
                        frm.ShowDialog();
                    }
                }
                else if (5 == Convert.ToByte(grdReceiptDetail.CurrentRow.Cells["gcDRefType"].Value)) // Receipt
                {
                    // Receipts (reference type 5) follow the payment branch step by step, with
                    // PRType 5 in place of 6.
                    if (IsPrint)
                    {
                        IsPrint = false;
                        Cursor = Cursors.WaitCursor;
                        Reports.frmRptPaymentReceipt Rpt = new Reports.frmRptPaymentReceipt();

                        Rpt.RecID = Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcRecID"].Value);
                        Rpt.PRType = 5;
                        Rpt.ShowOnlyReport = true;
                        // The same PrintBal lookup as for payments, again read from row 0 and
                        // converted to bool.
                        DataSet dsCustomer = new Customer().getCustomerByID(AccID, GV.CompanyID, GV.ParentCompID);
                        Rpt.IsPrintClosingBalance = Convert.ToBoolean(dsCustomer.Tables[0].Rows[0]["PrintBal"]);

                        Rpt.ShowDialog();
                        Cursor = Cursors.Arrow;
                    }
                    else if (GV.IsCombinePaymentReceipt)
                    {
                        // Combined mode again leaves PRType unset on the receipt form.
                        frmReceipt frmr = new frmReceipt();
                        frmr.OntheFly = true;
                        if (IsDelete)
                        {
                            frmr.OntheFly = false;
                            IsDelete = false;
                            frmr.RecNo = "Rec No. " + grdReceiptDetail.CurrentRow.Cells["gcRecNo"].Value.ToString();
                            frmr.OntheFlyDelete = true;
                        }
                        frmr.ID = Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcRecID"].Value);
                        frmr.ShowDialog();
                    }
                    else
                    {
                        // Non-combined receipt entry passes PRType 5.
                        frmReceipt frm = new frmReceipt();
                        frm.PRType = 5;
                        frm.OntheFly = true;
                        if (IsDelete)
                        {
                            frm.OntheFly = false;
                            IsDelete = false;
                            frm.RecNo = "Rec No. " + grdReceiptDetail.CurrentRow.Cells["gcRecNo"].Value.ToString();
                            frm.OntheFlyDelete = true;
                        }
                        frm.ID = Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcRecID"].Value);
                        frm.ShowDialog();
                    }
                }
                ////---------------Purchase Estimate-----------------////
                else if (21 == Convert.ToByte(grdReceiptDetail.CurrentRow.Cells["gcDRefType"].Value)) // Purchase Estimate
                {
                    // Purchase estimate (21). The bill report is selected by the text "Purchase
                    // Estimate", while the entry form below uses the numeric BillType 21.
                    if (IsPrint)
                    {
                        IsPrint = false;
                        Cursor = Cursors.WaitCursor;
                        Reports.frmRptBill Rpt = new Reports.frmRptBill();
                        Rpt.BillType = "Purchase Estimate";
                        Rpt.BillID = Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcRecID"].Value);
                        Rpt.ShowOnlyReport = true;
                        DataSet dsCustomer = new Customer().getCustomerByID(AccID, GV.CompanyID, GV.ParentCompID);
                        // PrintBal from the account row is passed to the bill report as an int.
                        Rpt.PrintClosingBal = Convert.ToInt32(dsCustomer.Tables[0].Rows[0]["PrintBal"]);

                        Rpt.ShowDialog();
                        Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        // frmBill takes the same number as the reference type, 21, as its
                        // BillType.
                        frmBill frm = new frmBill();
                        frm.BillType = 21;
                        frm.OntheFly = true;
                        if (IsDelete)
                        {
                            frm.OntheFly = false;
                            IsDelete = false;
                            // The delete label uses the "Pur No. " prefix for this bill type.
                            frm.BillNo = "Pur No. " + grdReceiptDetail.CurrentRow.Cells["gcRecNo"].Value.ToString();
                            frm.OntheFlyDelete = true;
                        }
                        frm.ID = Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcRecID"].Value);
                        frm.ShowDialog();
                    }
                }
                ////---------------Sales Estimate--------------------////
                else if (25 == Convert.ToByte(grdReceiptDetail.CurrentRow.Cells["gcDRefType"].Value)) // Sales Estimate
                {
                    // Sales estimate (25) mirrors the purchase-estimate branch, with the report
                    // text "Sales Estimate" and BillType 25.
                    if (IsPrint)
                    {
                        IsPrint = false;
                        Cursor = Cursors.WaitCursor;
                        Reports.frmRptBill Rpt = new Reports.frmRptBill();
                        Rpt.BillType = "Sales Estimate";
                        Rpt.BillID = Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcRecID"].Value);
                        Rpt.ShowOnlyReport = true;
                        // The closing-balance flag is again read from the account's PrintBal
                        // column.
                        DataSet dsCustomer = new Customer().getCustomerByID(AccID, GV.CompanyID, GV.ParentCompID);
                        Rpt.PrintClosingBal = Convert.ToInt32(dsCustomer.Tables[0].Rows[0]["PrintBal"]);

                        Rpt.ShowDialog();
                        Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        // Entry form for the sales estimate; its delete label uses "Bill No. ".
                        frmBill frm = new frmBill();
                        frm.BillType = 25;
                        frm.OntheFly = true;
                        if (IsDelete)
                        {
                            frm.OntheFly = false;
                            IsDelete = false;
                            frm.BillNo = "Bill No. " + grdReceiptDetail.CurrentRow.Cells["gcRecNo"].Value.ToString();
                            frm.OntheFlyDelete = true;
                        }
                        frm.ID = Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcRecID"].Value);
                        frm.ShowDialog();
                    }
                }
                ////---------------Metal Purchase--------------------////
                else if (7 == Convert.ToByte(grdReceiptDetail.CurrentRow.Cells["gcDRefType"].Value)) //Purchase
                {
                    // Metal purchase (7) prints through the casting report with CastingType 7. No
                    // account lookup is made, so PrintBal plays no part here.
                    if (IsPrint)
                    {
                        IsPrint = false;
                        Cursor = Cursors.WaitCursor;
                        Reports.frmRptCasting frm = new Reports.frmRptCasting();
                        frm.CastingType = 7;
                        frm.CastID = Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcRecID"].Value);
                        frm.ShowOnlyReport = true;
                        // The report is told it was not opened from a bill.
                        frm.OnTheFlyFromBill = false;
                        frm.ShowDialog();
                        Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        // The casting entry form takes the same type 7, so one form serves both
                        // purchase and casting entries.
                        frmCasting frm = new frmCasting();
                        frm.CastingType = 7;
                        frm.OntheFly = true;
                        if (IsDelete)
                        {
                            frm.OntheFly = false;
                            IsDelete = false;
                            frm.CastNo = "Casting No. " + grdReceiptDetail.CurrentRow.Cells["gcRecNo"].Value.ToString();
                            frm.OntheFlyDelete = true;
                        }
                        frm.ID = Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcRecID"].Value);
                        frm.ShowDialog();
                    }
                }
                ////---------------Casting---------------------------////
                else if (15 == Convert.ToByte(grdReceiptDetail.CurrentRow.Cells["gcDRefType"].Value)) //Casting
                {
                    // Casting (15) uses the same report and form as metal purchase, with type 15.
                    if (IsPrint)
                    {
                        IsPrint = false;
                        Cursor = Cursors.WaitCursor;
                        Reports.frmRptCasting frm = new Reports.frmRptCasting();
                        frm.CastingType = 15;
                        frm.CastID = Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcRecID"].Value);
                        frm.ShowOnlyReport = true;
                        frm.OnTheFlyFromBill = false;
                        frm.ShowDialog();
                        Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        // Casting entry form with type 15; its delete label uses "Casting No. ".
                        frmCasting frm = new frmCasting();
                        frm.CastingType = 15;
                        frm.OntheFly = true;
                        if (IsDelete)
                        {
                            frm.OntheFly = false;
                            IsDelete = false;
                            frm.CastNo = "Casting No. " + grdReceiptDetail.CurrentRow.Cells["gcRecNo"].Value.ToString();
                            frm.OntheFlyDelete = true;
                        }
                        frm.ID = Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcRecID"].Value);
                        frm.ShowDialog(); //Use this instead of show, if we have to show it in all list
                    }
                }
                ////---------------Karigar IR------------------------////
                else if (9 == Convert.ToByte(grdReceiptDetail.CurrentRow.Cells["gcDRefType"].Value))
                {
                    // Karigar IR (9). The report always prints the closing balance instead of
                    // reading the account's PrintBal.
                    if (IsPrint)
                    {
                        IsPrint = false;
                        Cursor = Cursors.WaitCursor;
                        Reports.frmRptKarigarIR frm = new Reports.frmRptKarigarIR();
                        frm.KarigarIRID = Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcRecID"].Value);
                        frm.ShowOnlyReport = true;
                        frm.IsPrintClosingBalance = true;
                        frm.ShowDialog();
                        Cursor = Cursors.Arrow;
                    }
                    else
                    {
                       
                        // gcPRTypeID picks the form: 1 opens frmKarigarIR with KarigarIRTypeID 1,
                        // 2 opens it with type 0, and any other value opens frmKarigarIRCombine.
                        // The cell is read through ToString, so a non-numeric value throws into
                        // the message box.
                        if (Convert.ToInt32(grdReceiptDetail.CurrentRow.Cells["gcPRTypeID"].Value.ToString()) == 1)
                        {
                            frmKarigarIR frm = new frmKarigarIR();
                            frm.OntheFly = true;
                            frm.KarigarIRTypeID = 1;
                            if (IsDelete)
                            {
                                frm.OntheFly = false;
                                IsDelete = false;
                                frm.KarigarIRNo = "KarIR No. " + grdReceiptDetail.CurrentRow.Cells["gcRecNo"].Value.ToString();
                                frm.OntheFlyDelete = true;
                            }
                            frm.ID = Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcRecID"].Value);
                            frm.ShowDialog();

                        }
                       else if (Convert.ToInt32(grdReceiptDetail.CurrentRow.Cells["gcPRTypeID"].Value.ToString()) == 2)
                        {
                            // A PR type of 2 is passed on as KarigarIRTypeID 0, not 2.
                            frmKarigarIR frm = new frmKarigarIR();
                            frm.OntheFly = true;
                            frm.KarigarIRTypeID = 0;
                            if (IsDelete)
                            {
                                frm.OntheFly = false;
                                IsDelete = false;
                                frm.KarigarIRNo = "KarIR No. " + grdReceiptDetail.CurrentRow.Cells["gcRecNo"].Value.ToString();
                                frm.OntheFlyDelete = true;
                            }
                            frm.ID = Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcRecID"].Value);
                            frm.ShowDialog();
                        }
                        else
                        {
                            // The combined form takes no type ID; it only gets the mode flags, the
                            // label and the record ID.
                            frmKarigarIRCombine frm = new frmKarigarIRCombine();
                            frm.OntheFly = true;
                            if (IsDelete)
                            {
                                frm.OntheFly = false;
                                IsDelete = false;
                                frm.KarigarIRNo = "KarIR No. " + grdReceiptDetail.CurrentRow.Cells["gcRecNo"].Value.ToString();
                                frm.OntheFlyDelete = true;
                            }
                            frm.ID = Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcRecID"].Value);
                            frm.ShowDialog();
                        }
                    }
                }
                ////---------------Karigar--------------------------////
                else if (8 == Convert.ToByte(grdReceiptDetail.CurrentRow.Cells["gcDRefType"].Value))
                {
                    // Reference type 8 is handled exactly like 9, with the same report and the
                    // same three-way choice on gcPRTypeID.
                    if (IsPrint)
                    {
                        IsPrint = false;
                        Cursor = Cursors.WaitCursor;
                        Reports.frmRptKarigarIR frm = new Reports.frmRptKarigarIR();
                        frm.KarigarIRID = Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcRecID"].Value);
                        frm.ShowOnlyReport = true;
                        frm.IsPrintClosingBalance = true;
                        frm.ShowDialog();
                        Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        // Example: a row with gcDRefType 8 and gcPRTypeID 1 opens frmKarigarIR
                        // with KarigarIRTypeID 1; with gcPRTypeID 5 it opens frmKarigarIRCombine.
                        if (Convert.ToInt32(grdReceiptDetail.CurrentRow.Cells["gcPRTypeID"].Value.ToString()) == 1)
                        {
                            frmKarigarIR frm = new frmKarigarIR();
                            frm.OntheFly = true;
                            frm.KarigarIRTypeID = 1;

                            if (IsDelete)
                            {
                                frm.OntheFly = false;
                                IsDelete = false;
                                frm.KarigarIRNo = "KarIR No. " + grdReceiptDetail.CurrentRow.Cells["gcRecNo"].Value.ToString();
                                frm.OntheFlyDelete = true;
                            }
                            frm.ID = Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcRecID"].Value);
                            frm.ShowDialog();
                        }
                        else if (Convert.ToInt32(grdReceiptDetail.CurrentRow.Cells["gcPRTypeID"].Value.ToString()) == 2)
                        {
                            // PR type 2 again maps to KarigarIRTypeID 0.
                            frmKarigarIR frm = new frmKarigarIR();
                            frm.OntheFly = true; 
                            frm.KarigarIRTypeID = 0;
                            if (IsDelete)
                            {
                                frm.OntheFly = false;
                                IsDelete = false;
                                frm.KarigarIRNo = "KarIR No. " + grdReceiptDetail.CurrentRow.Cells["gcRecNo"].Value.ToString();
                                frm.OntheFlyDelete = true;
                            }
                            frm.ID = Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcRecID"].Value);
                            frm.ShowDialog();
                        }

                        else
                        {
                            // Fallback for any PR type other than 1 or 2.
                            frmKarigarIRCombine frm = new frmKarigarIRCombine();
                            frm.OntheFly = true;
                            if (IsDelete)
                            {
                                frm.OntheFly = false;
                                IsDelete = false;
                                frm.KarigarIRNo = "KarIR No. " + grdReceiptDetail.CurrentRow.Cells["gcRecNo"].Value.ToString();
                                frm.OntheFlyDelete = true;
                            }
                            frm.ID = Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcRecID"].Value);
                            frm.ShowDialog();
                        }
                       
                    }
                  
                }
                ////---------------Melting--------------------------////
                else if (12 == Convert.ToByte(grdReceiptDetail.CurrentRow.Cells["gcDRefType"].Value)) //Melting
                {
                    // Melting (12). The record ID is passed to the report as LotID, and the
                    // closing balance is always printed.
                    if (IsPrint)
                    {
                        IsPrint = false;
                        Cursor = Cursors.WaitCursor;
                        Reports.frmRptMelting frm = new Reports.frmRptMelting();
                        frm.LotID = Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcRecID"].Value);
                        frm.ShowOnlyReport = true;
                        frm.IsPrintClosingBalance = true;
                        frm.ShowDialog();
                        Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        // Melting entry form; its delete label uses the "Lot No. " prefix.
                        frmMelting frm = new frmMelting();
                        frm.OntheFly = true;
                        if (IsDelete)
                        {
                            frm.OntheFly = false;
                            IsDelete = false;
                            frm.LotNo = "Lot No. " + grdReceiptDetail.CurrentRow.Cells["gcRecNo"].Value.ToString();
                            frm.OntheFlyDelete = true;
                        }
                        frm.ID = Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcRecID"].Value);
                        frm.ShowDialog();
                    }
                }
                ////---------------Vibrator-------------------------//// 
                else if (17 == Convert.ToByte(grdReceiptDetail.CurrentRow.Cells["gcDRefType"].Value))
                {
                    // Reference type 17 prints through the vibrator report, keyed by VibratoreID.
                    if (IsPrint)
                    {
                        IsPrint = false;
                        Cursor = Cursors.WaitCursor;
                        Reports.frmRptVibratore frm = new Reports.frmRptVibratore();
                        frm.VibratoreID = Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcRecID"].Value);
                        frm.ShowOnlyReport = true;
                        frm.IsPrintClosingBalance = true;
                        frm.ShowDialog();
                        Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        // Entry form for type 17; its delete label uses "Lot No. ".
                        frmVibrator frm = new frmVibrator();
                        frm.OntheFly = true;
                        if (IsDelete)
                        {
                            frm.OntheFly = false;
                            IsDelete = false;
                            frm.VibratorNo = "Lot No. " + grdReceiptDetail.CurrentRow.Cells["gcRecNo"].Value.ToString();
                            frm.OntheFlyDelete = true;
                        }
                        frm.ID = Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcRecID"].Value);
                        frm.ShowDialog();
                    }
                }
                ////---------------Vibrator-------------------------////
                else if (16 == Convert.ToByte(grdReceiptDetail.CurrentRow.Cells["gcDRefType"].Value))
                {
                    // Reference type 16 opens the same report and form as 17. The two differ only
                    // in the delete label, which here is "Vibratore No. ".
                    if (IsPrint)
                    {
                        IsPrint = false;
                        Cursor = Cursors.WaitCursor;
                        Reports.frmRptVibratore frm = new Reports.frmRptVibratore();
                        frm.VibratoreID = Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcRecID"].Value);
                        frm.ShowOnlyReport = true;
                        frm.IsPrintClosingBalance = true;
                        frm.ShowDialog();
                        Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        frmVibrator frm = new frmVibrator();
                        frm.OntheFly = true;
                        if (IsDelete)
                        {
                            frm.OntheFly = false;
                            IsDelete = false;
                            frm.VibratorNo = "Vibratore No. " + grdReceiptDetail.CurrentRow.Cells["gcRecNo"].Value.ToString();
                            frm.OntheFlyDelete = true;
                        }
                        frm.ID = Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcRecID"].Value);
                        frm.ShowDialog();
                    }
                }

                ////---------------Sales Return Bill------------------////
                else if (26 == Convert.ToByte(grdReceiptDetail.CurrentRow.Cells["gcDRefType"].Value)) // Sales Return Bill
                {
                    // Sales return (26). The bill report is chosen by the text "Sales Return" and
                    // the entry form by BillType 26.
                    if (IsPrint)
                    {
                        IsPrint = false;
                        Cursor = Cursors.WaitCursor;
                        Reports.frmRptBill Rpt = new Reports.frmRptBill();
                        Rpt.BillType = "Sales Return";
                        Rpt.BillID = Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcRecID"].Value);
                        Rpt.ShowOnlyReport = true;
                        DataSet dsCustomer = new Customer().getCustomerByID(AccID, GV.CompanyID, GV.ParentCompID);
                        // Closing-balance setting taken from the account's PrintBal as an int.
                        Rpt.PrintClosingBal = Convert.ToInt32(dsCustomer.Tables[0].Rows[0]["PrintBal"]);

                        Rpt.ShowDialog();
                        Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        // Return entry form; its delete label uses the "Bill Ret No. " prefix.
                        frmBill frm = new frmBill();
                        frm.BillType = 26;
                        frm.OntheFly = true;
                        if (IsDelete)
                        {
                            frm.OntheFly = false;
                            IsDelete = false;
                            frm.BillNo = "Bill Ret No. " + grdReceiptDetail.CurrentRow.Cells["gcRecNo"].Value.ToString();
                            frm.OntheFlyDelete = true;
                        }
                        frm.ID = Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcRecID"].Value);
                        frm.ShowDialog();
                    }
                }
                ////---------------Purchase Return Bill---------------////
                else if (22 == Convert.ToByte(grdReceiptDetail.CurrentRow.Cells["gcDRefType"].Value)) // Purchase Return Bill
                {
                    // Purchase return (22), shown with the bill report under the text "Purchase
                    // Return" or with frmBill as BillType 22.
                    if (IsPrint)
                    {
                        IsPrint = false;
                        Cursor = Cursors.WaitCursor;
                        Reports.frmRptBill Rpt = new Reports.frmRptBill();
                        Rpt.BillType = "Purchase Return";
                        Rpt.BillID = Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcRecID"].Value);
                        Rpt.ShowOnlyReport = true;
                        DataSet dsCustomer = new Customer().getCustomerByID(AccID, GV.CompanyID, GV.ParentCompID);
                        Rpt.PrintClosingBal = Convert.ToInt32(dsCustomer.Tables[0].Rows[0]["PrintBal"]);

                        Rpt.ShowDialog();
                        Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        // Entry form for the purchase return; its delete label uses "Bill No. ".
                        frmBill frm = new frmBill();
                        frm.BillType = 22;
                        frm.OntheFly = true;
                        if (IsDelete)
                        {
                            frm.OntheFly = false;
                            IsDelete = false;
                            frm.BillNo = "Bill No. " + grdReceiptDetail.CurrentRow.Cells["gcRecNo"].Value.ToString();
                            frm.OntheFlyDelete = true;
                        }
                        frm.ID = Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcRecID"].Value);
                        frm.ShowDialog();
                    }
                }
                //Update Customer
                else if (13 == Convert.ToByte(grdReceiptDetail.CurrentRow.Cells["gcDRefType"].Value) && (Convert.ToByte(grdReceiptDetail.CurrentRow.Cells["gcPRTypeID"].Value) != 0))
                {
                    // Reached only for reference type 13 with a non-zero gcPRTypeID; with a PR
                    // type of 0 the row falls through to the data-type tests below. This branch
                    // has no print or delete mode, so both flags are cleared before the customer
                    // form opens.
                    IsPrint = false;
                    IsDelete = false;
                    frmCustomer2 frmc = new frmCustomer2();
                    // The customer form is told the account type of this screen, narrowed to a
                    // byte.
                    frmc.AccountTypeID = (byte)AccTypeID;
                    frmc.OnTheFly = true;
                    frmc.ID = Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcRecID"].Value);
                    frmc.ShowDialog();
                }
                else if (2 == Convert.ToInt32(grdReceiptDetail.CurrentRow.Cells["gcRDataType"].Value))//Material Issue
                {
                    // Data type 2 is tested only after every reference-type test above has failed,
                    // so it catches rows whose reference type matched none of them. Print mode
                    // here opens the master-piece stock form instead of a report.
                    if (IsPrint)
                    {
                        IsPrint = false;
                        Cursor = Cursors.WaitCursor;
                        frmMasterPieceStock frm = new frmMasterPieceStock();
                        frm.ID = Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcRecID"].Value);
                        frm.ShowDialog();
                        Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        frmMasterPiece frm = new frmMasterPiece();
                        // The process type is copied from gcRDataType, so it is 2 in this branch.
                        frm.ProcessTypeID = Convert.ToInt32(grdReceiptDetail.CurrentRow.Cells["gcRDataType"].Value);
                        frm.OntheFly = true;
                        if (IsDelete)
                        {
                            // IsDelete is cleared so it does not carry into the next double-click;
                            // this form is given no delete settings.
                            IsDelete = false;
                        }
                        frm.ID = Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcRecID"].Value);
                        frm.ShowDialog();
                    }
                }
                else if (3 == Convert.ToInt32(grdReceiptDetail.CurrentRow.Cells["gcRDataType"].Value))//Material Receive
                {
                    // Data type 3 takes the same two paths as data type 2.
                    if (IsPrint)
                    {
                        IsPrint = false;
                        Cursor = Cursors.WaitCursor;
                        frmMasterPieceStock frm = new frmMasterPieceStock();
                        frm.ID = Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcRecID"].Value);
                        frm.ShowDialog();
                        Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        frmMasterPiece frm = new frmMasterPiece();
                        // ProcessTypeID is 3 here, again taken from gcRDataType.
                        frm.ProcessTypeID = Convert.ToInt32(grdReceiptDetail.CurrentRow.Cells["gcRDataType"].Value);
                        frm.OntheFly = true;
                        if (IsDelete)
                        {
                            // The delete flag is only cleared; the form opens with OntheFly set as
                            // usual.
                            IsDelete = false;
                        }
                        frm.ID = Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcRecID"].Value);
                        frm.ShowDialog();
                    }
                }
                else if (38 == Convert.ToByte(grdReceiptDetail.CurrentRow.Cells["gcDRefType"].Value))//New Processes
                {
                    
                    // Reference type 38 loads the process record by ID, with false as the second
                    // argument, to learn its type. The data-type tests run first, so a type-38 row
                    // whose gcRDataType is 2 or 3 goes to the master-piece forms instead. An empty
                    // result throws at Rows[0] and ends in the message box.
                    DataSet dsNewProcess = new DataSet();
                    ProcessNew objNewProcesses = new ProcessNew();
                    dsNewProcess = objNewProcesses.GetProcessNewByID(Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcRecID"].Value), false);
                    DataTable dt = dsNewProcess.Tables[0];
                    // ProcessTypeID and RefID are read from the first row through ToString before
                    // conversion, so a DBNull value becomes an empty string and fails to convert.
                    int ProcessTypeID = Convert.ToInt32(dt.Rows[0]["ProcessTypeID"].ToString());
                    long RefID = Convert.ToInt32(dt.Rows[0]["RefID"].ToString());
                    // Process type 4 opens frmAdvMelting for editing, while printing uses the
                    // common new-process report.
                    if (ProcessTypeID == 4)
                    {
                        if (IsPrint)
                        {
                            IsPrint = false;
                            Cursor = Cursors.WaitCursor;
                            Reports.frmRptNewProcess Rpt = new Reports.frmRptNewProcess();
                            Rpt.ProcessID = Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcRecID"].Value);
                            Rpt.ShowOnlyReport = true;
                            Rpt.IsPrintClosingBalance = true;
                            Rpt.ShowDialog();
                            Cursor = Cursors.Arrow;
                        }
                        else
                        {
                            // The status is read only when a form will open, and it is passed to
                            // that form with the process type.
                            int StatusID = Convert.ToInt32(dt.Rows[0]["Status"].ToString());
                            frmAdvMelting frm = new frmAdvMelting();
                            frm.OnTheFly = true;
                            frm.ProcessTypeID = ProcessTypeID;
                            frm.StatusID = StatusID;
                            if (IsDelete)
                            {
                                
                                frm.OnTheFly = false;
                                IsDelete = false;
                                // Unlike the other branches, the process number is passed without
                                // a label prefix.
                                frm.ProcessNo = grdReceiptDetail.CurrentRow.Cells["gcRecNo"].Value.ToString();
                                frm.OntheFlyDelete = true;
                            }
                            frm.ID = Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcRecID"].Value);
                            frm.ShowDialog();
                        }
                    }
                    else if (ProcessTypeID == 13)
                    {
                        // Process type 13 is the only one whose report also receives the RefID
                        // loaded above.
                        if (IsPrint)
                        {
                            IsPrint = false;
                            Cursor = Cursors.WaitCursor;
                            Reports.frmRptNewProcess Rpt = new Reports.frmRptNewProcess();
                            Rpt.ProcessID = Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcRecID"].Value);
                            Rpt.RefID = RefID;
                            Rpt.ShowOnlyReport = true;
                            Rpt.IsPrintClosingBalance = true;
                            Rpt.ShowDialog();
                            Cursor = Cursors.Arrow;
                        }
                        else
                        {
                            // Type 13 entries are edited in frmProcessNew, the same form as the
                            // fallback below.
                            int StatusID = Convert.ToInt32(dt.Rows[0]["Status"].ToString());
                            frmProcessNew frm = new frmProcessNew();
                            frm.OnTheFly = true;
                            frm.ProcessTypeID = ProcessTypeID;
                            frm.StatusID = StatusID;
                            if (IsDelete)
                            {
                                frm.OnTheFly = false;
                                IsDelete = false;
                                frm.ProcessNo = grdReceiptDetail.CurrentRow.Cells["gcRecNo"].Value.ToString();
                                frm.OntheFlyDelete = true;
                            }
                            frm.ID = Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcRecID"].Value);
                            frm.ShowDialog();
                        }
                    }
                    else if (ProcessTypeID == 15)
                    {
                        // Process type 15 is edited in frmVibratorProcess; its report call matches
                        // type 4.
                        if (IsPrint)
                        {
                            IsPrint = false;
                            Cursor = Cursors.WaitCursor;
                            Reports.frmRptNewProcess Rpt = new Reports.frmRptNewProcess();
                            Rpt.ProcessID = Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcRecID"].Value);
                            Rpt.ShowOnlyReport = true;
                            Rpt.IsPrintClosingBalance = true;
                            Rpt.ShowDialog();
                            Cursor = Cursors.Arrow;
                        }
                        else
                        {
                            int StatusID = Convert.ToInt32(dt.Rows[0]["Status"].ToString());
                            frmVibratorProcess frm = new frmVibratorProcess();
                            frm.OnTheFly = true;
                            frm.ProcessTypeID = ProcessTypeID;
                            frm.StatusID = StatusID;
                            if (IsDelete)
                            {
                                frm.OnTheFly = false;
                                IsDelete = false;
                                frm.ProcessNo = grdReceiptDetail.CurrentRow.Cells["gcRecNo"].Value.ToString();
                                frm.OntheFlyDelete = true;
                            }
                            frm.ID = Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcRecID"].Value);
                            frm.ShowDialog();
                        }
                    }
                    else
                    {
                        // Every other process type prints without RefID and is edited in
                        // frmProcessNew, so the type and status passed in decide how that form
                        // behaves.
                        if (IsPrint)
                        {
                            IsPrint = false;
                            Cursor = Cursors.WaitCursor;
                            Reports.frmRptNewProcess Rpt = new Reports.frmRptNewProcess();
                            Rpt.ProcessID = Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcRecID"].Value);
                            Rpt.ShowOnlyReport = true;
                            Rpt.IsPrintClosingBalance = true;
                            Rpt.ShowDialog();
                            Cursor = Cursors.Arrow;
                        }
                        else
                        {
                            int StatusID = Convert.ToInt32(dt.Rows[0]["Status"].ToString());
                            frmProcessNew frm = new frmProcessNew();
                            frm.OnTheFly = true;
                            frm.ProcessTypeID = ProcessTypeID;
                            frm.StatusID = StatusID;
                            if (IsDelete)
                            {
                                frm.OnTheFly = false;
                                IsDelete = false;
                                frm.ProcessNo = grdReceiptDetail.CurrentRow.Cells["gcRecNo"].Value.ToString();
                                frm.OntheFlyDelete = true;
                            }
                            frm.ID = Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcRecID"].Value);
                            frm.ShowDialog();
                        }
                    }
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK); }
            finally { Cursor = Cursors.Arrow; }
        }

        #endregion

    }
}
