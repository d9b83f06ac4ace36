/*
 * Handles a double-click on a row of the account's transaction detail grid. The row's gcDRefType1
 * voucher type decides which entry form or report opens for the record ID in gcDRecID; for some
 * types gcPrTypeID1, gcPDataType or a looked-up process type refines the choice. One dispatch
 * serves three modes. Double-clicking the gcPDPrint column sets IsPrint so a report opens. An
 * IsDelete flag already set opens the entry form in delete mode, with a caption built from
 * gcRecNo1. Otherwise the entry form opens for viewing or editing. OntheFlyIsPrint tells the
 * form's Activated handler to skip its reload after a print.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FentaNia.LanvaRio.Reports;
using FentaNia.BLL;


namespace FentaNia.LanvaRio
{
    public partial class frmAccountKarigar : Form
    {
        #region Events--------------------------

        /// <summary>
        /// The whole dispatch runs inside one try. A missing cell, a failed lookup or an exception
        /// from a child form ends in a message box instead of escaping the event handler.
        /// </summary>
        private void grdPaymentDetail_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The wait cursor is set first. The outer finally sets the arrow back on every
                // exit path, including the early return for header clicks.
                Cursor = Cursors.WaitCursor;
                // Clicks on the column header row (RowIndex -1) do nothing. A null e passes this
                // check, and the method then acts on CurrentRow.
                if (e != null && e.RowIndex < 0)
                    return;
                // Print-column detection has its own empty catch. With a null e, reading
                // e.RowIndex throws; with a row-header double-click, ColumnIndex is -1 and
                // Columns[-1] throws. Either way the exception is swallowed, IsPrint keeps its
                // value, and dispatch goes on with CurrentRow.
                try
                {
                    // rowIndex is the same field grdCustomer_SelectionChanged writes, so after
                    // this it holds a detail-grid index.
                    rowIndex = e.RowIndex;
                    if (grdPaymentDetail.Columns[e.ColumnIndex].Name == "gcPDPrint")
                    {
                        // IsPrint selects the report paths below. OntheFlyIsPrint is read by
                        // frmAccountKarigar_Activated, which skips one reload when the report
                        // closes.
                        IsPrint = true;
                        OntheFlyIsPrint = true;
                    }
                }
                catch (Exception)
                {
                }
                // The branches are tested in order and the first match wins. Each test reads
                // CurrentRow again, so a current row must exist. A row that matches no condition
                // opens nothing and leaves IsPrint and IsDelete as they are.
                if (Convert.ToByte(grdPaymentDetail.CurrentRow.Cells["gcDRefType1"].Value) == (byte) MyVoucherType.Payment)
                {
                    // Print path for a payment. The customer record is fetched only to read its
                    // PrintBal column, converted to bool for IsPrintClosingBalance. Tables[0] must
                    // contain at least one row, or Rows[0] throws.
                    if (IsPrint)
                    {
                        // The flag is cleared before the report opens, so the next double-click
                        // takes the edit path even if this report throws.
                        IsPrint = false;

                        DataSet dsBank = new Customer().getCustomerByID(AccID, GV.CompanyID, GV.ParentCompID);

                        Cursor = Cursors.WaitCursor;
                        frmRptPaymentReceipt stkreport = new frmRptPaymentReceipt();
                        stkreport.RecID = Convert.ToInt64(grdPaymentDetail.CurrentRow.Cells["gcDRecID"].Value);
                        stkreport.PRType = (byte) MyVoucherType.Payment;
                        stkreport.ShowOnlyReport = true;
                        stkreport.IsPrintClosingBalance = Convert.ToBoolean(dsBank.Tables[0].Rows[0]["PrintBal"]);
                        stkreport.ShowDialog();
                        Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        // With combined payment/receipt entry, only the ID and mode flags are
                        // passed. Otherwise PRType is set to Payment explicitly.
                        if (GV.IsCombinePaymentReceipt == true)
                        {
                            frmReceipt frm = new frmReceipt();
                            frm.OntheFly = true;
                            // Delete mode turns OntheFly off in favour of OntheFlyDelete and sets
                            // a caption of 'Pay No. ' plus the gcRecNo1 value. Clearing IsDelete
                            // makes the request apply to this one row only.
                            if (IsDelete == true)
                            {
                                frm.OntheFly = false;
                                IsDelete = false;
                                frm.RecNo = "Pay No. " + grdPaymentDetail.CurrentRow.Cells["gcRecNo1"].Value.ToString();
                                frm.OntheFlyDelete = true;
                            }
                            // The record ID is set after the mode flags, just before the modal
                            // ShowDialog. When the dialog closes, the form's Activated handler
                            // reloads the detail.
                            frm.ID = Convert.ToInt64(grdPaymentDetail.CurrentRow.Cells["gcDRecID"].Value);
                            frm.ShowDialog();
                        }
                        else
                        {
                            frmReceipt frm = new frmReceipt();
                            frm.PRType = (byte) MyVoucherType.Payment;
                            frm.OntheFly = true;
                            if (IsDelete == true)
                            {
                                frm.OntheFly = false;
                                IsDelete = false;
                                frm.RecNo = "Pay No. " + grdPaymentDetail.CurrentRow.Cells["gcRecNo1"].Value.ToString();
                                frm.OntheFlyDelete = true;
                            }
                            frm.ID = Convert.ToInt64(grdPaymentDetail.CurrentRow.Cells["gcDRecID"].Value);
                            frm.ShowDialog();
                        }
                    }
                }
                else if (Convert.ToByte(grdPaymentDetail.CurrentRow.Cells["gcDRefType1"].Value) == (byte) MyVoucherType.Receipt)
                {
                    // Receipt rows follow the payment logic with the Receipt type for the report
                    // and for the separate-entry form. The delete caption uses the same 'Pay No. '
                    // prefix.
                    if (IsPrint)
                    {
                        IsPrint = false;

                        DataSet dsBank = new Customer().getCustomerByID(AccID, GV.CompanyID, GV.ParentCompID);

                        Cursor = Cursors.WaitCursor;
                        frmRptPaymentReceipt stkreport = new frmRptPaymentReceipt();
                        stkreport.RecID = Convert.ToInt64(grdPaymentDetail.CurrentRow.Cells["gcDRecID"].Value);
                        stkreport.PRType = (byte) MyVoucherType.Receipt;
                        stkreport.ShowOnlyReport = true;
                        stkreport.IsPrintClosingBalance = Convert.ToBoolean(dsBank.Tables[0].Rows[0]["PrintBal"]);
                        stkreport.ShowDialog();
                        Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        if (GV.IsCombinePaymentReceipt == true)
                        {
                            frmReceipt frm = new frmReceipt();
                            frm.OntheFly = true;
                            if (IsDelete == true)
                            {
                                frm.OntheFly = false;
                                IsDelete = false;
                                frm.RecNo = "Pay No. " + grdPaymentDetail.CurrentRow.Cells["gcRecNo1"].Value.ToString();
                                frm.OntheFlyDelete = true;
                            }
                            frm.ID = Convert.ToInt64(grdPaymentDetail.CurrentRow.Cells["gcDRecID"].Value);
                            frm.ShowDialog();
                        }
                        else
                        {
                            frmReceipt frm = new frmReceipt();
                            frm.PRType = (byte) MyVoucherType.Receipt;
                            frm.OntheFly = true;
                            if (IsDelete == true)
                            {
                                frm.OntheFly = false;
                                IsDelete = false;
                                frm.RecNo = "Pay No. " + grdPaymentDetail.CurrentRow.Cells["gcRecNo1"].Value.ToString();
                                frm.OntheFlyDelete = true;
                            }
                            frm.ID = Convert.ToInt64(grdPaymentDetail.CurrentRow.Cells["gcDRecID"].Value);
                            frm.ShowDialog();
                        }
                    }
                }
                else if (Convert.ToByte(grdPaymentDetail.CurrentRow.Cells["gcDRefType1"].Value) == (byte) MyVoucherType.PurEstimate)
                {
                    // Purchase estimate rows print through frmRptBill, which identifies the bill
                    // kind by a text label. PrintClosingBal is an Int32 converted from the
                    // customer's PrintBal column, not a bool as on the receipt report.
                    if (IsPrint)
                    {
                        IsPrint = false;

                        DataSet dsPurBill = new BLL.Customer().getCustomerByID(AccID, GV.CompanyID, GV.ParentCompID);

                        Cursor = Cursors.WaitCursor;
                        frmRptBill stkreport = new frmRptBill();
                        stkreport.BillType = "Purchase Estimate";
                        stkreport.BillID = Convert.ToInt64(grdPaymentDetail.CurrentRow.Cells["gcDRecID"].Value);
                        stkreport.ShowOnlyReport = true;
                        stkreport.PrintClosingBal = Convert.ToInt32(dsPurBill.Tables[0].Rows[0]["PrintBal"]);
                        stkreport.ShowDialog();
                        Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        // The edit path gives frmBill the numeric voucher type as its BillType.
                        // The delete caption starts with 'Pur No. '.
                        frmBill frm = new frmBill();
                        frm.BillType = (byte) MyVoucherType.PurEstimate;
                        frm.OntheFly = true;
                        if (IsDelete == true)
                        {
                            frm.OntheFly = false;
                            IsDelete = false;
                            frm.BillNo = "Pur No. " + grdPaymentDetail.CurrentRow.Cells["gcRecNo1"].Value.ToString();
                            frm.OntheFlyDelete = true;
                        }
                        frm.ID = Convert.ToInt64(grdPaymentDetail.CurrentRow.Cells["gcDRecID"].Value);
                        frm.ShowDialog();
                    }
                }
                else if (Convert.ToByte(grdPaymentDetail.CurrentRow.Cells["gcDRefType1"].Value) == (byte) MyVoucherType.SalesEstimate)
                {
                    // Sales estimate rows work like purchase estimate rows, with the 'Sales
                    // Estimate' report label and a 'Bill No. ' delete caption.
                    if (IsPrint)
                    {
                        IsPrint = false;

                        DataSet dsPurBill = new BLL.Customer().getCustomerByID(AccID, GV.CompanyID, GV.ParentCompID);

                        Cursor = Cursors.WaitCursor;
                        frmRptBill stkreport = new frmRptBill();
                        stkreport.BillType = "Sales Estimate";
                        stkreport.BillID = Convert.ToInt64(grdPaymentDetail.CurrentRow.Cells["gcDRecID"].Value);
                        stkreport.ShowOnlyReport = true;
                        stkreport.PrintClosingBal = Convert.ToInt32(dsPurBill.Tables[0].Rows[0]["PrintBal"]);
                        stkreport.ShowDialog();
                        Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        frmBill frm = new frmBill();
                        frm.BillType = (byte) MyVoucherType.SalesEstimate;
                        frm.OntheFly = true;
                        if (IsDelete == true)
                        {
                            frm.OntheFly = false;
                            IsDelete = false;
                            frm.BillNo = "Bill No. " + grdPaymentDetail.CurrentRow.Cells["gcRecNo1"].Value.ToString();
                            frm.OntheFlyDelete = true;
                        }
                        frm.ID = Convert.ToInt64(grdPaymentDetail.CurrentRow.Cells["gcDRecID"].Value);
                        frm.ShowDialog();
                    }
                }
                else if (Convert.ToByte(grdPaymentDetail.CurrentRow.Cells["gcDRefType1"].Value) == (byte) MyVoucherType.Casting)
                {
                    // Casting rows need no customer lookup. The report gets the casting type and
                    // the ID, and OnTheFlyFromBill false, since it is opened from this screen
                    // rather than from a bill.
                    if (IsPrint)
                    {
                        IsPrint = false;
                        Cursor = Cursors.WaitCursor;

                        frmRptCasting frmReport = new frmRptCasting();
                        frmReport.CastingType = (byte) MyVoucherType.Casting;

                        frmReport.CastID = Convert.ToInt64(grdPaymentDetail.CurrentRow.Cells["gcDRecID"].Value);
                        frmReport.ShowOnlyReport = true;
                        frmReport.OnTheFlyFromBill = false;
                        frmReport.ShowDialog();
                        Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        // frmCasting receives the same CastingType as the report. Its delete
                        // caption starts with 'Casting No. '.
                        frmCasting frm = new frmCasting();
                        frm.CastingType = (byte) MyVoucherType.Casting;
                        frm.OntheFly = true;

                        if (IsDelete == true)
                        {
                            frm.OntheFly = false;
                            IsDelete = false;
                            frm.CastNo = "Casting No. " + grdPaymentDetail.CurrentRow.Cells["gcRecNo1"].Value.ToString();
                            frm.OntheFlyDelete = true;
                        }

                        frm.ID = Convert.ToInt64(grdPaymentDetail.CurrentRow.Cells["gcDRecID"].Value);
                        frm.ShowDialog();
                    }
                }
                else if (Convert.ToByte(grdPaymentDetail.CurrentRow.Cells["gcDRefType1"].Value) == (byte) MyVoucherType.DiamondCasting)
                {
                    // Diamond casting rows share frmRptCasting and frmCasting with plain casting.
                    // Only the CastingType passed differs.
                    if (IsPrint)
                    {
                        IsPrint = false;
                        Cursor = Cursors.WaitCursor;

                        frmRptCasting frmReport = new frmRptCasting();
                        frmReport.CastingType = (byte) MyVoucherType.DiamondCasting;

                        frmReport.CastID = Convert.ToInt64(grdPaymentDetail.CurrentRow.Cells["gcDRecID"].Value);
                        frmReport.ShowOnlyReport = true;
                        frmReport.OnTheFlyFromBill = false;
                        frmReport.ShowDialog();
                        Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        frmCasting frm = new frmCasting();
                        frm.CastingType = (byte) MyVoucherType.DiamondCasting;
                        frm.OntheFly = true;

                        if (IsDelete == true)
                        {
                            frm.OntheFly = false;
                            IsDelete = false;
                            frm.CastNo = "Casting No. " + grdPaymentDetail.CurrentRow.Cells["gcRecNo1"].Value.ToString();
                            frm.OntheFlyDelete = true;
                        }

                        frm.ID = Convert.ToInt64(grdPaymentDetail.CurrentRow.Cells["gcDRecID"].Value);
                        frm.ShowDialog();
                    }
                }
                else if (Convert.ToByte(grdPaymentDetail.CurrentRow.Cells["gcDRefType1"].Value) == (byte) MyVoucherType.KarigarIR)
                {
                    // KarigarIR rows: the report always prints the closing balance
                    // (IsPrintClosingBalance true) without a customer lookup. The edit path picks
                    // a form by the material type in gcPrTypeID1.
                    if (IsPrint)
                    {
                        IsPrint = false;
                        Cursor = Cursors.WaitCursor;
                        frmRptKarigarIR Stkreport = new frmRptKarigarIR();
                        Stkreport.KarigarIRID = Convert.ToInt64(grdPaymentDetail.CurrentRow.Cells["gcDRecID"].Value);
                        Stkreport.ShowOnlyReport = true;
                        Stkreport.IsPrintClosingBalance = true;
                        Stkreport.ShowDialog();
                        Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        // gcPrTypeID1 is converted to text and parsed, so the cell must hold a
                        // number. Gold opens frmKarigarIR with Gold as KarigarIRTypeID, Silver
                        // opens it with 0, and any other value opens frmKarigarIRCombine, which
                        // takes no type.
                        if (Convert.ToInt32(grdPaymentDetail.CurrentRow.Cells["gcPrTypeID1"].Value.ToString()) ==
                            (byte) MyMaterialType.Gold)
                        {
                            frmKarigarIR frm = new frmKarigarIR();
                            frm.OntheFly = true;
                            frm.KarigarIRTypeID = (byte) MyMaterialType.Gold;
                            if (IsDelete == true)
                            {
                                frm.OntheFly = false;
                                IsDelete = false;
                                frm.KarigarIRNo = "KarIR No. " + grdPaymentDetail.CurrentRow.Cells["gcRecNo1"].Value.ToString();
                                frm.OntheFlyDelete = true;
                            }
                            frm.ID = Convert.ToInt64(grdPaymentDetail.CurrentRow.Cells["gcDRecID"].Value);
                            frm.ShowDialog();
                        }
                        else if (Convert.ToInt32(grdPaymentDetail.CurrentRow.Cells["gcPrTypeID1"].Value.ToString()) ==
                                 (byte) MyMaterialType.Silver)
                        {
                            frmKarigarIR frm = new frmKarigarIR();
                            frm.OntheFly = true;
                            frm.KarigarIRTypeID = 0;
                            if (IsDelete == true)
                            {
                                frm.OntheFly = false;
                                IsDelete = false;
                                frm.KarigarIRNo = "KarIR No. " + grdPaymentDetail.CurrentRow.Cells["gcRecNo1"].Value.ToString();
                                frm.OntheFlyDelete = true;
                            }
                            frm.ID = Convert.ToInt64(grdPaymentDetail.CurrentRow.Cells["gcDRecID"].Value);
                            frm.ShowDialog();
                        }
                        else
                        {
                            // Rows of any other material go to frmKarigarIRCombine, with the same
                            // 'KarIR No. ' delete caption.
                            frmKarigarIRCombine frm = new frmKarigarIRCombine();
                            frm.OntheFly = true;
                            if (IsDelete == true)
                            {
                                frm.OntheFly = false;
                                IsDelete = false;
                                frm.KarigarIRNo = "KarIR No. " + grdPaymentDetail.CurrentRow.Cells["gcRecNo1"].Value.ToString();
                                frm.OntheFlyDelete = true;
                            }
                            frm.ID = Convert.ToInt64(grdPaymentDetail.CurrentRow.Cells["gcDRecID"].Value);
                            frm.ShowDialog();
                        }
                    }
                }
                else if (Convert.ToByte(grdPaymentDetail.CurrentRow.Cells["gcDRefType1"].Value) == (byte) MyVoucherType.KarigarReceipt)
                {
                    // KarigarReceipt rows use the same report and the same material-based choice
                    // of form as KarigarIR rows.
                    if (IsPrint)
                    {
                        IsPrint = false;
                        Cursor = Cursors.WaitCursor;
                        frmRptKarigarIR Stkreport = new frmRptKarigarIR();
                        Stkreport.KarigarIRID = Convert.ToInt64(grdPaymentDetail.CurrentRow.Cells["gcDRecID"].Value);
                        Stkreport.ShowOnlyReport = true;
                        Stkreport.IsPrintClosingBalance = true;
                        Stkreport.ShowDialog();
                        Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        if (Convert.ToInt32(grdPaymentDetail.CurrentRow.Cells["gcPrTypeID1"].Value.ToString()) ==
                            (byte) MyMaterialType.Gold)
                        {
                            frmKarigarIR frm = new frmKarigarIR();
                            frm.OntheFly = true;
                            frm.KarigarIRTypeID = (byte) MyMaterialType.Gold;
                            if (IsDelete == true)
                            {
                                frm.OntheFly = false;
                                IsDelete = false;
                                frm.KarigarIRNo = "KarIR No. " + grdPaymentDetail.CurrentRow.Cells["gcRecNo1"].Value.ToString();
                                frm.OntheFlyDelete = true;
                            }
                            frm.ID = Convert.ToInt64(grdPaymentDetail.CurrentRow.Cells["gcDRecID"].Value);
                            frm.ShowDialog();
                        }
                        else if (Convert.ToInt32(grdPaymentDetail.CurrentRow.Cells["gcPrTypeID1"].Value.ToString()) ==
                                 (byte) MyMaterialType.Silver)
                        {
                            frmKarigarIR frm = new frmKarigarIR();
                            frm.OntheFly = true;
                            frm.KarigarIRTypeID = 0;
                            if (IsDelete == true)
                            {
                                frm.OntheFly = false;
                                IsDelete = false;
                                frm.KarigarIRNo = "KarIR No. " + grdPaymentDetail.CurrentRow.Cells["gcRecNo1"].Value.ToString();
                                frm.OntheFlyDelete = true;
                            }
                            frm.ID = Convert.ToInt64(grdPaymentDetail.CurrentRow.Cells["gcDRecID"].Value);
                            frm.ShowDialog();
                        }
                        else
                        {
                            frmKarigarIRCombine frm = new frmKarigarIRCombine();
                            frm.OntheFly = true;
                            if (IsDelete == true)
                            {
                                frm.OntheFly = false;
                                IsDelete = false;
                                frm.KarigarIRNo = "KarIR No. " + grdPaymentDetail.CurrentRow.Cells["gcRecNo1"].Value.ToString();
                                frm.OntheFlyDelete = true;
                            }
                            frm.ID = Convert.ToInt64(grdPaymentDetail.CurrentRow.Cells["gcDRecID"].Value);
                            frm.ShowDialog();
                        }
                    }
                }
                else if (Convert.ToByte(grdPaymentDetail.CurrentRow.Cells["gcDRefType1"].Value) == (byte) MyVoucherType.Melting)
                {
                    // Melting rows print through frmRptMelting by LotID, with the closing balance.
                    // They edit in frmMelting with a 'Lot No. ' delete caption.
                    if (IsPrint)
                    {
                        IsPrint = false;
                        Cursor = Cursors.WaitCursor;
                        frmRptMelting frmReport = new frmRptMelting();
                        frmReport.LotID = Convert.ToInt64(grdPaymentDetail.CurrentRow.Cells["gcDRecID"].Value);
                        frmReport.ShowOnlyReport = true;
                        frmReport.IsPrintClosingBalance = true;
                        frmReport.ShowDialog();
                        Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        frmMelting frm = new frmMelting();
                        frm.OntheFly = true;

                        if (IsDelete == true)
                        {
                            frm.OntheFly = false;
                            IsDelete = false;
                            frm.LotNo = "Lot No. " + grdPaymentDetail.CurrentRow.Cells["gcRecNo1"].Value.ToString();
                            frm.OntheFlyDelete = true;
                        }
                        frm.ID = Convert.ToInt64(grdPaymentDetail.CurrentRow.Cells["gcDRecID"].Value);
                        frm.ShowDialog();
                    }
                }
                else if (Convert.ToInt32(grdPaymentDetail.CurrentRow.Cells["gcPDataType"].Value) == 2)
                {
                    // The gcPDataType 2 test comes only after every ref-type test above, so a row
                    // whose gcDRefType1 already matched one of those is never routed here. For
                    // these rows the print column opens frmMasterPieceStock instead of a report.
                    if (IsPrint)
                    {
                        IsPrint = false;
                        Cursor = Cursors.WaitCursor;
                        frmMasterPieceStock frm = new frmMasterPieceStock();
                        frm.ID = Convert.ToInt64(grdPaymentDetail.CurrentRow.Cells["gcDRecID"].Value);
                        frm.ShowDialog();
                        Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        // The data type itself goes to frmMasterPiece as ProcessTypeID.
                        frmMasterPiece frm = new frmMasterPiece();
                        frm.ProcessTypeID = Convert.ToInt32(grdPaymentDetail.CurrentRow.Cells["gcPDataType"].Value);
                        frm.OntheFly = true;
                        // A pending delete request is cleared without passing any delete flag, so
                        // frmMasterPiece opens in its normal OntheFly mode.
                        if (IsDelete == true)
                        {
                            IsDelete = false;
                        }
                        frm.ID = Convert.ToInt64(grdPaymentDetail.CurrentRow.Cells["gcDRecID"].Value);
                        frm.ShowDialog();
                    }
                }
                else if (Convert.ToInt32(grdPaymentDetail.CurrentRow.Cells["gcPDataType"].Value) == 3)
                {
                    // Data type 3 is handled the same way as 2, and the value 3 reaches
                    // frmMasterPiece through ProcessTypeID. Like type 2, this test runs before the
                    // Vibration and later ref-type tests.
                    if (IsPrint)
                    {
                        IsPrint = false;
                        Cursor = Cursors.WaitCursor;
                        frmMasterPieceStock frm = new frmMasterPieceStock();
                        frm.ID = Convert.ToInt64(grdPaymentDetail.CurrentRow.Cells["gcDRecID"].Value);
                        frm.ShowDialog();
                        Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        frmMasterPiece frm = new frmMasterPiece();
                        frm.ProcessTypeID = Convert.ToInt32(grdPaymentDetail.CurrentRow.Cells["gcPDataType"].Value);
                        frm.OntheFly = true;
                        if (IsDelete == true)
                        {
                            IsDelete = false;
                        }
                        frm.ID = Convert.ToInt64(grdPaymentDetail.CurrentRow.Cells["gcDRecID"].Value);
                        frm.ShowDialog();
                    }
                }
                else if (Convert.ToByte(grdPaymentDetail.CurrentRow.Cells["gcDRefType1"].Value) == (byte) MyVoucherType.Vibration)
                {
                    // Vibration rows print through frmRptVibratore by VibratoreID with the closing
                    // balance. They edit in frmVibrator with a 'Lot No. ' delete caption.
                    if (IsPrint)
                    {
                        IsPrint = false;
                        Cursor = Cursors.WaitCursor;
                        frmRptVibratore frmReport = new frmRptVibratore();
                        frmReport.VibratoreID = Convert.ToInt64(grdPaymentDetail.CurrentRow.Cells["gcDRecID"].Value);
                        frmReport.ShowOnlyReport = true;
                        frmReport.IsPrintClosingBalance = true;
                        frmReport.ShowDialog();
                        Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        frmVibrator frm = new frmVibrator();
                        frm.OntheFly = true;

                        if (IsDelete == true)
                        {
                            frm.OntheFly = false;
                            IsDelete = false;
                            frm.VibratorNo = "Lot No. " + grdPaymentDetail.CurrentRow.Cells["gcRecNo1"].Value.ToString();
                            frm.OntheFlyDelete = true;
                        }
                        frm.ID = Convert.ToInt64(grdPaymentDetail.CurrentRow.Cells["gcDRecID"].Value);
                        frm.ShowDialog();
                    }
                }
                else if (Convert.ToByte(grdPaymentDetail.CurrentRow.Cells["gcDRefType1"].Value) == (byte) MyVoucherType.VibratorIssue)
                {
                    // VibratorIssue rows differ from Vibration rows only in their delete caption,
                    // 'Vibratore No. '.
                    if (IsPrint)
                    {
                        IsPrint = false;
                        Cursor = Cursors.WaitCursor;
                        frmRptVibratore frmReport = new frmRptVibratore();
                        frmReport.VibratoreID = Convert.ToInt64(grdPaymentDetail.CurrentRow.Cells["gcDRecID"].Value);
                        frmReport.ShowOnlyReport = true;
                        frmReport.IsPrintClosingBalance = true;
                        frmReport.ShowDialog();
                        Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        frmVibrator frm = new frmVibrator();
                        frm.OntheFly = true;

                        if (IsDelete == true)
                        {
                            frm.OntheFly = false;
                            IsDelete = false;
                            frm.VibratorNo = "Vibratore No. " + grdPaymentDetail.CurrentRow.Cells["gcRecNo1"].Value.ToString();
                            frm.OntheFlyDelete = true;
                        }
                        frm.ID = Convert.ToInt64(grdPaymentDetail.CurrentRow.Cells["gcDRecID"].Value);
                        frm.ShowDialog();
                    }
                }
                else if (Convert.ToByte(grdPaymentDetail.CurrentRow.Cells["gcDRefType1"].Value) == (byte) MyVoucherType.SalesReturn)
                {
                    // Sales return rows print through frmRptBill labelled 'Sales Return', with
                    // PrintClosingBal from the customer record. They edit in frmBill with the
                    // SalesReturn type and a 'Bill Ret No. ' caption.
                    if (IsPrint)
                    {
                        IsPrint = false;

                        DataSet dsPurBill = new BLL.Customer().getCustomerByID(AccID, GV.CompanyID, GV.ParentCompID);

                        Cursor = Cursors.WaitCursor;
                        frmRptBill stkreport = new frmRptBill();
                        stkreport.BillType = "Sales Return";
                        stkreport.BillID = Convert.ToInt64(grdPaymentDetail.CurrentRow.Cells["gcDRecID"].Value);
                        stkreport.ShowOnlyReport = true;
                        stkreport.PrintClosingBal = Convert.ToInt32(dsPurBill.Tables[0].Rows[0]["PrintBal"]);
                        stkreport.ShowDialog();
                        Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        frmBill frm = new frmBill();
                        frm.BillType = (byte) MyVoucherType.SalesReturn;
                        frm.OntheFly = true;
                        if (IsDelete == true)
                        {
                            frm.OntheFly = false;
                            IsDelete = false;
                            frm.BillNo = "Bill Ret No. " + grdPaymentDetail.CurrentRow.Cells["gcRecNo1"].Value.ToString();
                            frm.OntheFlyDelete = true;
                        }
                        frm.ID = Convert.ToInt64(grdPaymentDetail.CurrentRow.Cells["gcDRecID"].Value);
                        frm.ShowDialog();
                    }
                }
                else if (Convert.ToByte(grdPaymentDetail.CurrentRow.Cells["gcDRefType1"].Value) == (byte) MyVoucherType.PurReturn)
                {
                    // Purchase return rows follow the same pattern, labelled 'Purchase Return',
                    // with a 'Bill No. ' delete caption.
                    if (IsPrint)
                    {
                        IsPrint = false;

                        DataSet dsPurBill = new BLL.Customer().getCustomerByID(AccID, GV.CompanyID, GV.ParentCompID);

                        Cursor = Cursors.WaitCursor;
                        frmRptBill stkreport = new frmRptBill();
                        stkreport.BillType = "Purchase Return";
                        stkreport.BillID = Convert.ToInt64(grdPaymentDetail.CurrentRow.Cells["gcDRecID"].Value);
                        stkreport.ShowOnlyReport = true;
                        stkreport.PrintClosingBal = Convert.ToInt32(dsPurBill.Tables[0].Rows[0]["PrintBal"]);
                        stkreport.ShowDialog();
                        Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        frmBill frm = new frmBill();
                        frm.BillType = (byte) MyVoucherType.PurReturn;
                        frm.OntheFly = true;
                        if (IsDelete == true)
                        {
                            frm.OntheFly = false;
                            IsDelete = false;
                            frm.BillNo = "Bill No. " + grdPaymentDetail.CurrentRow.Cells["gcRecNo1"].Value.ToString();
                            frm.OntheFlyDelete = true;
                        }
                        frm.ID = Convert.ToInt64(grdPaymentDetail.CurrentRow.Cells["gcDRecID"].Value);
                        frm.ShowDialog();
                    }
                }
                else if (Convert.ToByte(grdPaymentDetail.CurrentRow.Cells["gcDRefType1"].Value) ==
                    (byte) MyVoucherType.JournalEntry && Convert.ToByte(grdPaymentDetail.CurrentRow.Cells["gcPrTypeID1"].Value) !=
                    (byte) MyLedgerVoucherType.OpeningEntry)
                {
                    // Journal entries other than opening entries open the account master
                    // (frmCustomer2) for gcDRecID, with no print or delete mode. Both flags are
                    // cleared so neither carries over to the next row. An opening entry skips this
                    // branch, and only the Process test remains after it.
                    IsPrint = false;
                    IsDelete = false;
                    frmCustomer2 frmCustomer = new frmCustomer2();
                    frmCustomer.AccountTypeID = (byte) AccTypeID;
                    frmCustomer.OnTheFly = true;
                    frmCustomer.ID = Convert.ToInt64(grdPaymentDetail.CurrentRow.Cells["gcDRecID"].Value);
                    frmCustomer.ShowDialog();
                }
                else if (Convert.ToByte(grdPaymentDetail.CurrentRow.Cells["gcDRefType1"].Value) == (byte) MyVoucherType.Process)
                {
                    // Process rows load the process record by gcDRecID and read ProcessTypeID and
                    // RefID from its first row, so the first table must have a row. The process
                    // type then picks the form. RefID is parsed with Convert.ToInt32 before
                    // widening to long, so a value above Int32.MaxValue throws OverflowException.
                    DataSet dsPro = new DataSet();
                    ProcessNew objPro = new ProcessNew();
                    dsPro = objPro.GetProcessNewByID(Convert.ToInt64(grdPaymentDetail.CurrentRow.Cells["gcDRecID"].Value), false);
                    DataTable dtPro = dsPro.Tables[0];
                    int ProcessType = Convert.ToInt32(dtPro.Rows[0]["ProcessTypeID"].ToString());
                    long RefID = Convert.ToInt32(dtPro.Rows[0]["RefID"].ToString());
                    // AdvMelting processes print through frmRptNewProcess and edit in
                    // frmAdvMelting.
                    if (ProcessType == (byte) MyProcessType.AdvMelting)
                    {
                        if (IsPrint == true)
                        {
                            IsPrint = false;
                            Cursor = Cursors.WaitCursor;
                            frmRptNewProcess frmReport = new frmRptNewProcess();
                            frmReport.ProcessID = Convert.ToInt64(grdPaymentDetail.CurrentRow.Cells["gcDRecID"].Value);
                            frmReport.ShowOnlyReport = true;
                            frmReport.IsPrintClosingBalance = true;
                            frmReport.ShowDialog();
                            Cursor = Cursors.Arrow;
                        }
                        else
                        {
                            // Status is read only on the edit path and passed to the form together
                            // with the process type. The delete caption here is the raw gcRecNo1
                            // value with no prefix.
                            int Status = Convert.ToInt32(dtPro.Rows[0]["Status"].ToString());
                            frmAdvMelting frm = new frmAdvMelting();
                            frm.OnTheFly = true;
                            frm.ProcessTypeID = ProcessType;
                            frm.StatusID = Status;
                            if (IsDelete == true)
                            {
                                frm.OnTheFly = false;
                                IsDelete = false;
                                frm.ProcessNo = grdPaymentDetail.CurrentRow.Cells["gcRecNo1"].Value.ToString();
                                frm.OntheFlyDelete = true;
                            }
                            frm.ID = Convert.ToInt64(grdPaymentDetail.CurrentRow.Cells["gcDRecID"].Value);
                            frm.ShowDialog();
                        }
                    }
                    else if (ProcessType == (byte) MyProcessType.KarigarReceipt)
                    {
                        // KarigarReceipt processes are the only ones whose report also receives
                        // the RefID read above.
                        if (IsPrint)
                        {
                            IsPrint = false;
                            Cursor = Cursors.WaitCursor;
                            frmRptNewProcess frmReport = new frmRptNewProcess();
                            frmReport.ProcessID = Convert.ToInt64(grdPaymentDetail.CurrentRow.Cells["gcDRecID"].Value);
                            frmReport.RefID = RefID;
                            frmReport.ShowOnlyReport = true;
                            frmReport.IsPrintClosingBalance = true;
                            frmReport.ShowDialog();
                            Cursor = Cursors.Arrow;
                        }
                        else
                        {
                            int Status = Convert.ToInt32(dtPro.Rows[0]["Status"].ToString());
                            frmProcessNew frm = new frmProcessNew();
                            frm.OnTheFly = true;
                            frm.ProcessTypeID = ProcessType;
                            frm.StatusID = Status;
                            if (IsDelete == true)
                            {
                                frm.OnTheFly = false;
                                IsDelete = false;
                                frm.ProcessNo = grdPaymentDetail.CurrentRow.Cells["gcRecNo1"].Value.ToString();
                                frm.OntheFlyDelete = true;
                            }
                            frm.ID = Convert.ToInt64(grdPaymentDetail.CurrentRow.Cells["gcDRecID"].Value);
                            frm.ShowDialog();
                        }
                    }
                    else if (ProcessType == (byte) MyProcessType.VibratorIssue)
                    {
                        // VibratorIssue processes use the generic report and edit in
                        // frmVibratorProcess.
                        if (IsPrint)
                        {
                            IsPrint = false;
                            Cursor = Cursors.WaitCursor;
                            frmRptNewProcess frmReport = new frmRptNewProcess();
                            frmReport.ProcessID = Convert.ToInt64(grdPaymentDetail.CurrentRow.Cells["gcDRecID"].Value);
                            frmReport.ShowOnlyReport = true;
                            frmReport.IsPrintClosingBalance = true;
                            frmReport.ShowDialog();
                            Cursor = Cursors.Arrow;
                        }
                        else
                        {
                            int Status = Convert.ToInt32(dtPro.Rows[0]["Status"].ToString());
                            frmVibratorProcess frm = new frmVibratorProcess();
                            frm.OnTheFly = true;
                            frm.ProcessTypeID = ProcessType;
                            frm.StatusID = Status;
                            if (IsDelete == true)
                            {
                                frm.OnTheFly = false;
                                IsDelete = false;
                                frm.ProcessNo = grdPaymentDetail.CurrentRow.Cells["gcRecNo1"].Value.ToString();
                                frm.OntheFlyDelete = true;
                            }
                            frm.ID = Convert.ToInt64(grdPaymentDetail.CurrentRow.Cells["gcDRecID"].Value);
                            frm.ShowDialog();
                        }
                    }
                    else
                    {
                        // Every other process type uses the generic frmRptNewProcess report and
                        // the frmProcessNew form.
                        if (IsPrint)
                        {
                            IsPrint = false;
                            Cursor = Cursors.WaitCursor;
                            frmRptNewProcess frmReport = new frmRptNewProcess();
                            frmReport.ProcessID = Convert.ToInt64(grdPaymentDetail.CurrentRow.Cells["gcDRecID"].Value);
                            frmReport.ShowOnlyReport = true;
                            frmReport.IsPrintClosingBalance = true;
                            frmReport.ShowDialog();
                            Cursor = Cursors.Arrow;
                        }
                        else
                        {
                            int Status = Convert.ToInt32(dtPro.Rows[0]["Status"].ToString());
                            frmProcessNew frm = new frmProcessNew();
                            frm.OnTheFly = true;
                            frm.ProcessTypeID = ProcessType;
                            frm.StatusID = Status;
                            if (IsDelete == true)
                            {
                                frm.OnTheFly = false;
                                IsDelete = false;
                                frm.ProcessNo = grdPaymentDetail.CurrentRow.Cells["gcRecNo1"].Value.ToString();
                                frm.OntheFlyDelete = true;
                            }
                            frm.ID = Convert.ToInt64(grdPaymentDetail.CurrentRow.Cells["gcDRecID"].Value);
                            frm.ShowDialog();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from the lookups, the cell reads or a child form is shown as a
                // message. A flag already cleared before the failure stays cleared.
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        #endregion

    }
}
