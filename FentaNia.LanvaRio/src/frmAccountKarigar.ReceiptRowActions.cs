/*
 * Opens the record behind a double-clicked row of the receipt grid, either as a report for
 * printing or as its entry form for viewing or deleting. A single handler reads the row's
 * transaction type from the gcRRefType cell and walks an else-if chain of types. Each matching
 * branch builds one report or entry form, passes it the record ID from gcRRecID, and shows it
 * modally. Two form fields steer the choice: IsPrint, which is raised here when the print column
 * is double-clicked, and IsDelete, which this code only reads and clears. Both act as one-shot
 * flags that the matching branch resets before its form opens. A finally block restores the cursor
 * on every exit.
 */
using CrystalDecisions.Shared;
using Microsoft.Reporting.WinForms;
using System;
using System.Data;
using System.Windows.Forms;

namespace FentaNia.LanvaRio
{
    public partial class frmAccountKarigar : Form
    {
        /// <summary>
        /// Handles a double-click on any grdReceipt cell. A header click, where the row index is
        /// below zero, leaves at once. Otherwise the handler records the row index, decides whether
        /// this is a print request, and opens at most one form chosen by transaction type. All
        /// record data is read from grdReceipt.CurrentRow, not from row e.RowIndex, so the cells
        /// used are those of the grid's current row. Any exception thrown after the print check is
        /// shown to the user in a message box instead of propagating.
        /// </summary>
        private void grdReceipt_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The wait cursor is set before the header check, so even the early return below
                // passes through the finally block, which puts the arrow back.
                this.Cursor = Cursors.WaitCursor;
                // A double-click on the column header row arrives with RowIndex -1, and nothing is
                // opened for it. A null e skips this test and instead fails on the next read of
                // e.RowIndex, which the inner catch swallows.
                if (e != null && e.RowIndex < 0)
                    return;
                // Failures while reading the clicked position are swallowed here. These include a
                // null e, or a column index of -1 from a row-header double-click. In that case
                // IsPrint simply keeps its previous value, and dispatch still runs on the current
                // row.
                try
                {
                    // The row index is kept in the form-level field rowIndex; nothing in this
                    // handler reads it back.
                    rowIndex = e.RowIndex;
                    // Only a double-click on the gcRPrint column turns the action into printing.
                    // OntheFlyIsPrint is raised together with IsPrint, but unlike IsPrint it is
                    // never cleared in this handler.
                    if (grdReceipt.Columns[e.ColumnIndex].Name == "gcRPrint")
                    {
                        IsPrint = true;
                        OntheFlyIsPrint = true;
                    }
                }
                catch (Exception)
                {

                }
                // The type code is converted with Convert.ToByte and re-read for each else-if
                // test. A null cell converts to 0, while a DBNull cell or a value above 255
                // throws, and the outer catch reports that in a message box. PaymentMemo rows have
                // three outcomes: a payment report when printing, the receipt form without a type
                // when GV.IsCombinePaymentReceipt is set, or the receipt form fixed to payment
                // mode.
                if (Convert.ToByte(grdReceipt.CurrentRow.Cells["gcRRefType"].Value) == (byte)AEConstant.TransactionTypes.PaymentMemo)
                {
                    // IsPrint is checked before any other mode, so a print request wins over a
                    // pending IsDelete. The print path leaves IsDelete untouched, so it stays set
                    // for a later double-click.
                    if (IsPrint == true)
                    {
                        // The flag is consumed before the report opens, so the next double-click
                        // on any other column opens the entry form again.
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        // frmRptPaymentReceipt is shown with ShowOnlyReport set. PRType 6 here
                        // matches the code passed to frmReceipt in the non-combined payment branch
                        // below.
                        var frm2 = new FentaNia.LanvaRio.Reports.frmRptPaymentReceipt();
                        frm2.RecID = Convert.ToInt64(grdReceipt.CurrentRow.Cells["gcRRecID"].Value);
                        frm2.PRType = 6;
                        frm2.ShowOnlyReport = true;
                        FentaNia.BLL.Customer objCust = new FentaNia.BLL.Customer();
                        DataSet ds = new DataSet();
                        // The customer record for AccID within GV.CompanyID and GV.ParentCompID is
                        // fetched only to read its PrintBal setting.
                        ds = objCust.getCustomerByID(AccID, GV.CompanyID, GV.ParentCompID);
                        // PrintBal is taken from the first row of the first table. An empty result
                        // raises an index error, and a DBNull value cannot be converted to bool;
                        // either one ends in the outer catch's message box without showing the
                        // report.
                        frm2.IsPrintClosingBalance = Convert.ToBoolean(ds.Tables[0].Rows[0]["PrintBal"]);
                        // ShowDialog blocks until the report closes, so the arrow cursor on the
                        // next line comes back only afterwards.
                        frm2.ShowDialog();
                        this.Cursor = Cursors.Arrow;
                    }
                    else if (GV.IsCombinePaymentReceipt == true)
                    {
                        // In combined mode frmReceipt gets no PRType. This branch is identical for
                        // PaymentMemo and ReceiptMemo rows apart from the record ID.
                        frmReceipt frm = new frmReceipt();
                        frm.OntheFly = true;
                        // Delete mode clears the on-the-fly flag and sets OntheFlyDelete instead.
                        // The text of gcRNarration is passed as the receipt number, and IsDelete
                        // is cleared so the request applies to this one opening only.
                        if (IsDelete == true)
                        {
                            frm.OntheFly = false;
                            IsDelete = false;
                            frm.RecNo = grdReceipt.CurrentRow.Cells["gcRNarration"].Value.ToString();
                            frm.OntheFlyDelete = true;
                        }
                        // In every branch the record ID is assigned after the mode flags, just
                        // before the modal ShowDialog.
                        frm.ID = Convert.ToInt64(grdReceipt.CurrentRow.Cells["gcRRecID"].Value);
                        frm.ShowDialog();
                    }
                    else
                    {
                        frmReceipt frm = new frmReceipt();
                        // PRType 6 opens frmReceipt as a payment; the ReceiptMemo branch below
                        // passes 5 instead.
                        frm.PRType = 6;
                        frm.OntheFly = true;
                        if (IsDelete == true)
                        {
                            frm.OntheFly = false;
                            IsDelete = false;
                            frm.RecNo = grdReceipt.CurrentRow.Cells["gcRNarration"].Value.ToString();
                            frm.OntheFlyDelete = true;
                        }
                        frm.ID = Convert.ToInt64(grdReceipt.CurrentRow.Cells["gcRRecID"].Value);
                        frm.ShowDialog();
                    }
                }
                else if (Convert.ToByte(grdReceipt.CurrentRow.Cells["gcRRefType"].Value) == (byte)AEConstant.TransactionTypes.ReceiptMemo)
                {
                    // ReceiptMemo rows mirror the PaymentMemo branch, using PRType 5 in place of 6
                    // for both the report and the non-combined receipt form.
                    if (IsPrint == true)
                    {
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        var frm2 = new FentaNia.LanvaRio.Reports.frmRptPaymentReceipt();
                        frm2.RecID = Convert.ToInt64(grdReceipt.CurrentRow.Cells["gcRRecID"].Value);
                        frm2.PRType = 5;
                        frm2.ShowOnlyReport = true;
                        FentaNia.BLL.Customer objCust = new FentaNia.BLL.Customer();
                        DataSet ds = new DataSet();
                        // This is the same customer lookup as in the payment branch, and it fails
                        // the same way when the account has no row.
                        ds = objCust.getCustomerByID(AccID, GV.CompanyID, GV.ParentCompID);
                        frm2.IsPrintClosingBalance = Convert.ToBoolean(ds.Tables[0].Rows[0]["PrintBal"]);
                        frm2.ShowDialog();
                        this.Cursor = Cursors.Arrow;
                    }
                    else if (GV.IsCombinePaymentReceipt == true)
                    {
                        // Combined mode opens the same typeless receipt form that a combined
                        // PaymentMemo row opens.
                        frmReceipt frm = new frmReceipt();
                        frm.OntheFly = true;
                        if (IsDelete == true)
                        {
                            frm.OntheFly = false;
                            IsDelete = false;
                            frm.RecNo = grdReceipt.CurrentRow.Cells["gcRNarration"].Value.ToString();
                            frm.OntheFlyDelete = true;
                        }
                        frm.ID = Convert.ToInt64(grdReceipt.CurrentRow.Cells["gcRRecID"].Value);
                        frm.ShowDialog();
                    }
                    else
                    {
                        frmReceipt frm = new frmReceipt();
                        // PRType 5 sets the receipt form to receipt mode rather than payment mode.
                        frm.PRType = 5;
                        frm.OntheFly = true;
                        if (IsDelete == true)
                        {
                            frm.OntheFly = false;
                            IsDelete = false;
                            frm.RecNo = grdReceipt.CurrentRow.Cells["gcRNarration"].Value.ToString();
                            frm.OntheFlyDelete = true;
                        }
                        frm.ID = Convert.ToInt64(grdReceipt.CurrentRow.Cells["gcRRecID"].Value);
                        frm.ShowDialog();
                    }
                }
                else if (Convert.ToByte(grdReceipt.CurrentRow.Cells["gcRRefType"].Value) == (byte)AEConstant.TransactionTypes.PurchaseEstimate)
                {
                    // Purchase estimates print through the bill report and edit through frmBill.
                    // The report takes the type as a string, "Purchase Estimate", while frmBill
                    // takes the byte code from AEConstant.TransactionTypes.
                    if (IsPrint == true)
                    {
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        var frm2 = new FentaNia.LanvaRio.Reports.frmRptBill();
                        frm2.BillType = "Purchase Estimate";
                        frm2.BillID = Convert.ToInt64(grdReceipt.CurrentRow.Cells["gcRRecID"].Value);
                        frm2.ShowOnlyReport = true;
                        FentaNia.BLL.Customer objCust = new FentaNia.BLL.Customer();
                        DataSet ds = new DataSet();
                        ds = objCust.getCustomerByID(AccID, GV.CompanyID, GV.ParentCompID);
                        // For bill reports PrintBal goes through Convert.ToInt32 rather than
                        // Convert.ToBoolean, so a boolean true arrives as 1 and false as 0.
                        frm2.PrintClosingBal = Convert.ToInt32(ds.Tables[0].Rows[0]["PrintBal"]);
                        frm2.ShowDialog();
                        this.Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        frmBill frm = new frmBill();
                        // frmBill serves several transaction types, and BillType tells it which
                        // one this record is: purchase estimate, bill, sales return or purchase
                        // return.
                        frm.BillType = (byte)AEConstant.TransactionTypes.PurchaseEstimate;
                        frm.OntheFly = true;
                        if (IsDelete == true)
                        {
                            frm.OntheFly = false;
                            IsDelete = false;
                            // In delete mode the narration cell becomes the bill number, just as
                            // receipts use it as the receipt number.
                            frm.BillNo = grdReceipt.CurrentRow.Cells["gcRNarration"].Value.ToString();
                            frm.OntheFlyDelete = true;
                        }
                        frm.ID = Convert.ToInt64(grdReceipt.CurrentRow.Cells["gcRRecID"].Value);
                        frm.ShowDialog();
                    }
                }
                else if(Convert.ToByte(grdReceipt.CurrentRow.Cells["gcRRefType"].Value) == (byte)AEConstant.TransactionTypes.Bill)
                {
                    // Sales bills follow the purchase estimate pattern, with "Bill" as the
                    // report's BillType string and TransactionTypes.Bill as the form's type code.
                    if (IsPrint == true)
                    {
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        var frm2 = new FentaNia.LanvaRio.Reports.frmRptBill();
                        frm2.BillType = "Bill";
                        frm2.BillID = Convert.ToInt64(grdReceipt.CurrentRow.Cells["gcRRecID"].Value);
                        frm2.ShowOnlyReport = true;
                        FentaNia.BLL.Customer objCust = new FentaNia.BLL.Customer();
                        DataSet ds = new DataSet();
                        ds = objCust.getCustomerByID(AccID, GV.CompanyID, GV.ParentCompID);
                        // Bills read the closing-balance setting from the same customer row, again
                        // as an int.
                        frm2.PrintClosingBal = Convert.ToInt32(ds.Tables[0].Rows[0]["PrintBal"]);
                        frm2.ShowDialog();
                        this.Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        frmBill frm = new frmBill();
                        frm.BillType = (byte)AEConstant.TransactionTypes.Bill;
                        frm.OntheFly = true;
                        if (IsDelete == true)
                        {
                            frm.OntheFly = false;
                            IsDelete = false;
                            frm.BillNo = grdReceipt.CurrentRow.Cells["gcRNarration"].Value.ToString();
                            frm.OntheFlyDelete = true;
                        }
                        frm.ID = Convert.ToInt64(grdReceipt.CurrentRow.Cells["gcRRecID"].Value);
                        frm.ShowDialog();
                    }
                }
                else if (Convert.ToByte(grdReceipt.CurrentRow.Cells["gcRRefType"].Value) == (byte)AEConstant.TransactionTypes.SalesCasting)
                {
                    // Sales castings print through frmRptCasting and edit through frmCasting. Both
                    // take their type from AEConstant.CastingType rather than from
                    // TransactionTypes.
                    if (IsPrint == true)
                    {
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        var frm2 = new FentaNia.LanvaRio.Reports.frmRptCasting();
                        frm2.CastingType = (byte)AEConstant.CastingType.SalesCasting;
                        frm2.CastID = Convert.ToInt64(grdReceipt.CurrentRow.Cells["gcRRecID"].Value);
                        frm2.ShowOnlyReport = true;
                        // Casting reports skip the customer lookup and pass no closing-balance
                        // setting. OnTheFlyFromBill is set false for an opening from this grid.
                        frm2.OnTheFlyFromBill = false;
                        frm2.ShowDialog();
                        this.Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        frmCasting frm = new frmCasting();
                        frm.CastingType = (byte)AEConstant.CastingType.SalesCasting;
                        frm.OntheFly = true;
                        if (IsDelete == true)
                        {
                            frm.OntheFly = false;
                            IsDelete = false;
                            // The narration text is passed as the casting number when deleting.
                            frm.CastNo = grdReceipt.CurrentRow.Cells["gcRNarration"].Value.ToString();
                            frm.OntheFlyDelete = true;
                        }
                        frm.ID = Convert.ToInt64(grdReceipt.CurrentRow.Cells["gcRRecID"].Value);
                        frm.ShowDialog();
                    }
                }
                else if (Convert.ToByte(grdReceipt.CurrentRow.Cells["gcRRefType"].Value) == (byte)AEConstant.TransactionTypes.PurchaseCasting)
                {
                    // Purchase castings differ from sales castings only in the CastingType value
                    // passed to both forms.
                    if (IsPrint == true)
                    {
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        var frm2 = new FentaNia.LanvaRio.Reports.frmRptCasting();
                        frm2.CastingType = (byte)AEConstant.CastingType.PurchaseCasting;
                        frm2.CastID = Convert.ToInt64(grdReceipt.CurrentRow.Cells["gcRRecID"].Value);
                        frm2.ShowOnlyReport = true;
                        frm2.OnTheFlyFromBill = false;
                        frm2.ShowDialog();
                        this.Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        frmCasting frm = new frmCasting();
                        frm.CastingType = (byte)AEConstant.CastingType.PurchaseCasting;
                        frm.OntheFly = true;
                        if (IsDelete == true)
                        {
                            frm.OntheFly = false;
                            IsDelete = false;
                            frm.CastNo = grdReceipt.CurrentRow.Cells["gcRNarration"].Value.ToString();
                            frm.OntheFlyDelete = true;
                        }
                        frm.ID = Convert.ToInt64(grdReceipt.CurrentRow.Cells["gcRRecID"].Value);
                        frm.ShowDialog();
                    }
                }
                else if (Convert.ToInt32(grdReceipt.CurrentRow.Cells["gcRRefType"].Value) == (int)AEConstant.TransactionTypes.StockIn)
                {
                    // Stock-in rows compare the type as an int. Printing opens frmMasterPieceStock
                    // with only the record ID, and editing opens frmMasterPiece.
                    if (IsPrint == true)
                    {
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        // frmMasterPieceStock gets no ShowOnlyReport or closing-balance setting,
                        // unlike the other report forms in this handler.
                        var frm = new frmMasterPieceStock();
                        frm.ID = Convert.ToInt64(grdReceipt.CurrentRow.Cells["gcRRecID"].Value);
                        frm.ShowDialog();
                        this.Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        frmMasterPiece frm = new frmMasterPiece();
                        // The row's own transaction type code becomes ProcessTypeID. This branch
                        // and the PurchaseMasterPiece branch below open the same form with
                        // different values.
                        frm.ProcessTypeID = Convert.ToInt32(grdReceipt.CurrentRow.Cells["gcRRefType"].Value);
                        frm.OntheFly = true;
                        // A pending delete is cleared but not passed on: no OntheFlyDelete flag or
                        // number is set. The form therefore opens in the same on-the-fly mode as a
                        // plain double-click.
                        if (IsDelete == true)
                        {
                            IsDelete = false;
                        }
                        frm.ID = Convert.ToInt64(grdReceipt.CurrentRow.Cells["gcRRecID"].Value);
                        frm.ShowDialog();
                    }
                }
                else if (Convert.ToInt32(grdReceipt.CurrentRow.Cells["gcRRefType"].Value) == (int)AEConstant.TransactionTypes.PurchaseMasterPiece)
                {
                    // Purchase master pieces are handled exactly like stock-in rows and differ
                    // only in the type code that reaches ProcessTypeID.
                    if (IsPrint == true)
                    {
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        var frm = new frmMasterPieceStock();
                        frm.ID = Convert.ToInt64(grdReceipt.CurrentRow.Cells["gcRRecID"].Value);
                        frm.ShowDialog();
                        this.Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        frmMasterPiece frm = new frmMasterPiece();
                        frm.ProcessTypeID = Convert.ToInt32(grdReceipt.CurrentRow.Cells["gcRRefType"].Value);
                        frm.OntheFly = true;
                        if (IsDelete == true)
                        {
                            IsDelete = false;
                        }
                        frm.ID = Convert.ToInt64(grdReceipt.CurrentRow.Cells["gcRRecID"].Value);
                        frm.ShowDialog();
                    }
                }
                else if (Convert.ToByte(grdReceipt.CurrentRow.Cells["gcRRefType"].Value) == (byte)AEConstant.TransactionTypes.PukhtaKarigarIR
                    || Convert.ToByte(grdReceipt.CurrentRow.Cells["gcRRefType"].Value) == (byte)AEConstant.TransactionTypes.KachaKarigarIR)
                {
                    // PukhtaKarigarIR and KachaKarigarIR rows share one branch. Printing always
                    // uses frmRptKarigarIR, while editing picks one of three forms from the
                    // gcRPRTypeID cell.
                    if (IsPrint == true)
                    {
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        FentaNia.LanvaRio.Reports.frmRptKarigarIR frm1 = new FentaNia.LanvaRio.Reports.frmRptKarigarIR();
                        frm1.KarigarIRID = Convert.ToInt64(grdReceipt.CurrentRow.Cells["gcRRecID"].Value);
                        frm1.ShowOnlyReport = true;
                        // The closing balance is always requested for this report, without the
                        // customer lookup that the bill and receipt reports make.
                        frm1.IsPrintClosingBalance = true;
                        frm1.ShowDialog();
                        this.Cursor = Cursors.Arrow;
                    }
                    else if (Convert.ToInt32(grdReceipt.CurrentRow.Cells["gcRPRTypeID"].Value.ToString()) == 1)
                    {
                        // Reached when gcRPRTypeID, read as text and parsed, equals 1. A null cell
                        // or non-numeric text throws into the outer catch before any form opens.
                        frmKarigarIR frm = new frmKarigarIR();
                        frm.OntheFly = true;
                        // The type ID passed to the form is not the cell value in every case. A
                        // cell value of 1 gives KarigarIRTypeID 1 here, but the next branch turns
                        // 2 into 0.
                        frm.KarigarIRTypeID = 1;
                        if (IsDelete == true)
                        {
                            frm.OntheFly = false;
                            IsDelete = false;
                            frm.KarigarIRNo = grdReceipt.CurrentRow.Cells["gcRNarration"].Value.ToString();
                            frm.OntheFlyDelete = true;
                        }
                        frm.ID = Convert.ToInt64(grdReceipt.CurrentRow.Cells["gcRRecID"].Value);
                        frm.ShowDialog();
                    }
                    else if (Convert.ToInt32(grdReceipt.CurrentRow.Cells["gcRPRTypeID"].Value.ToString()) == 2)
                    {
                        // A gcRPRTypeID of 2 opens the same form with KarigarIRTypeID 0. For
                        // example, a row holding "2" yields type 0, not 2.
                        frmKarigarIR frm = new frmKarigarIR();
                        frm.OntheFly = true;
                        frm.KarigarIRTypeID = 0;
                        if (IsDelete == true)
                        {
                            frm.OntheFly = false;
                            IsDelete = false;
                            frm.KarigarIRNo = grdReceipt.CurrentRow.Cells["gcRNarration"].Value.ToString();
                            frm.OntheFlyDelete = true;
                        }
                        frm.ID = Convert.ToInt64(grdReceipt.CurrentRow.Cells["gcRRecID"].Value);
                        frm.ShowDialog();
                    }
                    else 
                    {
                        // Any other parsed value, such as 0 or 3, opens frmKarigarIRCombine, which
                        // is given no type ID at all.
                        frmKarigarIRCombine frm = new frmKarigarIRCombine();
                        frm.OntheFly = true;
                        if (IsDelete == true)
                        {
                            frm.OntheFly = false;
                            IsDelete = false;
                            frm.KarigarIRNo = grdReceipt.CurrentRow.Cells["gcRNarration"].Value.ToString();
                            frm.OntheFlyDelete = true;
                        }
                        frm.ID = Convert.ToInt64(grdReceipt.CurrentRow.Cells["gcRRecID"].Value);
                        frm.ShowDialog();
                    }
                }
                else if (Convert.ToByte(grdReceipt.CurrentRow.Cells["gcRRefType"].Value) == (byte)AEConstant.TransactionTypes.Melting)
                {

                    // Melting rows print by lot through frmRptMelting with the closing balance
                    // always on. They edit through frmMelting, whose delete mode takes the
                    // narration as the lot number.
                    if (IsPrint == true)
                    {
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        FentaNia.LanvaRio.Reports.frmRptMelting frm1 = new FentaNia.LanvaRio.Reports.frmRptMelting();
                        frm1.LotID = Convert.ToInt64(grdReceipt.CurrentRow.Cells["gcRRecID"].Value);
                        frm1.ShowOnlyReport = true;
                        frm1.IsPrintClosingBalance = true;
                        frm1.ShowDialog();
                        this.Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        frmMelting frm = new frmMelting();
                        frm.OntheFly = true;
                        if (IsDelete == true)
                        {
                            frm.OntheFly = false;
                            IsDelete = false;
                            frm.LotNo = grdReceipt.CurrentRow.Cells["gcRNarration"].Value.ToString();
                            frm.OntheFlyDelete = true;
                        }
                        frm.ID = Convert.ToInt64(grdReceipt.CurrentRow.Cells["gcRRecID"].Value);
                        frm.ShowDialog();
                    }
                }
                else if (Convert.ToByte(grdReceipt.CurrentRow.Cells["gcRRefType"].Value) == (byte)AEConstant.TransactionTypes.Vibrator
                    || Convert.ToByte(grdReceipt.CurrentRow.Cells["gcRRefType"].Value) == (byte)AEConstant.TransactionTypes.VibratorNew)
                {
                    // Vibrator and VibratorNew rows share one branch. Both print through
                    // frmRptVibratore with the closing balance on, and both edit through
                    // frmVibrator.
                    if (IsPrint == true)
                    {
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        FentaNia.LanvaRio.Reports.frmRptVibratore frm1 = new FentaNia.LanvaRio.Reports.frmRptVibratore();
                        frm1.VibratoreID = Convert.ToInt64(grdReceipt.CurrentRow.Cells["gcRRecID"].Value);
                        frm1.ShowOnlyReport = true;
                        frm1.IsPrintClosingBalance = true;
                        frm1.ShowDialog();
                        this.Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        frmVibrator frm = new frmVibrator();
                        frm.OntheFly = true;
                        if (IsDelete == true)
                        {
                            frm.OntheFly = false;
                            IsDelete = false;
                            // The narration text is passed as the vibrator number when deleting.
                            frm.VibratorNo = grdReceipt.CurrentRow.Cells["gcRNarration"].Value.ToString();
                            frm.OntheFlyDelete = true;
                        }
                        frm.ID = Convert.ToInt64(grdReceipt.CurrentRow.Cells["gcRRecID"].Value);
                        frm.ShowDialog();
                    }
                }
                else if (Convert.ToByte(grdReceipt.CurrentRow.Cells["gcRRefType"].Value) == (byte)AEConstant.TransactionTypes.SalesReturn)
                {
                    // Sales returns reuse the bill report and frmBill. The report's BillType
                    // string is "Bill Return", while frmBill gets TransactionTypes.SalesReturn.
                    if (IsPrint == true)
                    {
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        var frm2 = new FentaNia.LanvaRio.Reports.frmRptBill();
                        frm2.BillType = "Bill Return";
                        frm2.BillID = Convert.ToInt64(grdReceipt.CurrentRow.Cells["gcRRecID"].Value);
                        frm2.ShowOnlyReport = true;
                        FentaNia.BLL.Customer objCust = new FentaNia.BLL.Customer();
                        DataSet ds = new DataSet();
                        ds = objCust.getCustomerByID(AccID, GV.CompanyID, GV.ParentCompID);
                        frm2.PrintClosingBal = Convert.ToInt32(ds.Tables[0].Rows[0]["PrintBal"]);
                        frm2.ShowDialog();
                        this.Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        frmBill frm = new frmBill();
                        frm.BillType = (byte)AEConstant.TransactionTypes.SalesReturn;
                        frm.OntheFly = true;
                        if (IsDelete == true)
                        {
                            frm.OntheFly = false;
                            IsDelete = false;
                            frm.BillNo = grdReceipt.CurrentRow.Cells["gcRNarration"].Value.ToString();
                            frm.OntheFlyDelete = true;
                        }
                        frm.ID = Convert.ToInt64(grdReceipt.CurrentRow.Cells["gcRRecID"].Value);
                        frm.ShowDialog();
                    }
                }
                else if (Convert.ToByte(grdReceipt.CurrentRow.Cells["gcRRefType"].Value) == (byte)AEConstant.TransactionTypes.PurchaseReturn)
                {
                    // Purchase returns follow the same pattern, with "Purchase Return" as the
                    // report string and TransactionTypes.PurchaseReturn as the form's type.
                    if (IsPrint == true)
                    {
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        var frm2 = new FentaNia.LanvaRio.Reports.frmRptBill();
                        frm2.BillType = "Purchase Return";
                        frm2.BillID = Convert.ToInt64(grdReceipt.CurrentRow.Cells["gcRRecID"].Value);
                        frm2.ShowOnlyReport = true;
                        FentaNia.BLL.Customer objCust = new FentaNia.BLL.Customer();
                        DataSet ds = new DataSet();
                        ds = objCust.getCustomerByID(AccID, GV.CompanyID, GV.ParentCompID);
                        frm2.PrintClosingBal = Convert.ToInt32(ds.Tables[0].Rows[0]["PrintBal"]);
                        frm2.ShowDialog();
                        this.Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        frmBill frm = new frmBill();
                        frm.BillType = (byte)AEConstant.TransactionTypes.PurchaseReturn;
                        frm.OntheFly = true;
                        if (IsDelete == true)
                        {
                            frm.OntheFly = false;
                            IsDelete = false;
                            frm.BillNo = grdReceipt.CurrentRow.Cells["gcRNarration"].Value.ToString();
                            frm.OntheFlyDelete = true;
                        }
                        frm.ID = Convert.ToInt64(grdReceipt.CurrentRow.Cells["gcRRecID"].Value);
                        frm.ShowDialog();
                    }
                }
                else if (Convert.ToByte(grdReceipt.CurrentRow.Cells["gcRRefType"].Value) == (byte)AEConstant.TransactionTypes.StockTransferSoldMemo)
                {
                    // Stock transfer sold memos clear both flags without reading them. A print or
                    // delete request on such a row is dropped, and frmCustomer2 opens on the fly.
                    IsPrint = false;
                    IsDelete = false;
                    frmCustomer2 frm = new frmCustomer2();
                    // AccountTypeID comes from the form's own AccTypeID, narrowed to a byte, and
                    // not from the grid row.
                    frm.AccountTypeID = (byte)AccTypeID;
                    frm.OnTheFly = true;
                    frm.ID = Convert.ToInt64(grdReceipt.CurrentRow.Cells["gcRRecID"].Value);
                    frm.ShowDialog();
                }
                else if (Convert.ToByte(grdReceipt.CurrentRow.Cells["gcRRefType"].Value) == (byte)AEConstant.TransactionTypes.NewProcess)
                {
                    // New-process rows load their stored process header before dispatch. Its
                    // ProcessTypeID picks the form, and its RefID feeds the retail-order report.
                    int Status = 0, ProcessType = 0;
                    long RefID = 0;
                    DataSet ds = new DataSet();
                    FentaNia.BLL.ProcessNew obj = new FentaNia.BLL.ProcessNew();
                    // The lookup runs before the print check, so it happens for printing and
                    // editing alike.
                    ds = obj.GetProcessNewByID(Convert.ToInt64(grdReceipt.CurrentRow.Cells["gcRRecID"].Value), false);
                    DataTable dt = ds.Tables[0];
                    // Both values are parsed from the text of the first row. A missing row or an
                    // empty or non-numeric value throws, and the outer catch reports it before
                    // anything opens.
                    ProcessType = Convert.ToInt32(dt.Rows[0]["ProcessTypeID"].ToString());
                    // RefID is parsed as a 32-bit integer and then held in a long.
                    RefID = Convert.ToInt32(dt.Rows[0]["RefID"].ToString());
                    // AdvMelting processes print through the shared frmRptNewProcess and edit
                    // through frmAdvMelting.
                    if (ProcessType == (int)AEConstant.ProcessType.AdvMelting)
                    {
                        if (IsPrint == true)
                        {
                            IsPrint = false;
                            this.Cursor = Cursors.WaitCursor;
                            FentaNia.LanvaRio.Reports.frmRptNewProcess frm1 = new FentaNia.LanvaRio.Reports.frmRptNewProcess();
                            frm1.ProcessID = Convert.ToInt64(grdReceipt.CurrentRow.Cells["gcRRecID"].Value);
                            frm1.ShowOnlyReport = true;
                            frm1.IsPrintClosingBalance = true;
                            frm1.ShowDialog();
                            this.Cursor = Cursors.Arrow;
                        }
                        else
                        {
                            // Status is read only when an entry form is about to open. It is
                            // passed to that form together with the process type.
                            Status = Convert.ToInt32(dt.Rows[0]["Status"].ToString());
                            frmAdvMelting frm = new frmAdvMelting();
                            frm.OnTheFly = true;
                            frm.ProcessTypeID = ProcessType;
                            frm.StatusID = Status;
                            // This form names its on-the-fly flag OnTheFly but its delete flag
                            // OntheFlyDelete, and both are used as they stand. Delete mode passes
                            // the narration as the process number.
                            if (IsDelete == true)
                            {
                                frm.OnTheFly = false;
                                IsDelete = false;
                                frm.ProcessNo = grdReceipt.CurrentRow.Cells["gcRNarration"].Value.ToString();
                                frm.OntheFlyDelete = true;
                            }
                            frm.ID = Convert.ToInt64(grdReceipt.CurrentRow.Cells["gcRRecID"].Value);
                            frm.ShowDialog();
                        }
                    }
                    else if (ProcessType == (int)AEConstant.ProcessType.IssueRetailOrder)
                    {
                        // IssueRetailOrder is the only process type whose report also receives
                        // RefID, taken from the loaded header.
                        if (IsPrint == true)
                        {
                            IsPrint = false;
                            this.Cursor = Cursors.WaitCursor;
                            FentaNia.LanvaRio.Reports.frmRptNewProcess frm1 = new FentaNia.LanvaRio.Reports.frmRptNewProcess();
                            frm1.ProcessID = Convert.ToInt64(grdReceipt.CurrentRow.Cells["gcRRecID"].Value);
                            frm1.RefID = RefID;
                            frm1.ShowOnlyReport = true;
                            frm1.IsPrintClosingBalance = true;
                            frm1.ShowDialog();
                            this.Cursor = Cursors.Arrow;
                        }
                        else
                        {
                            Status = Convert.ToInt32(dt.Rows[0]["Status"].ToString());
                            frmProcessNew frm = new frmProcessNew();
                            frm.OnTheFly = true;
                            frm.ProcessTypeID = ProcessType;
                            frm.StatusID = Status;
                            if (IsDelete == true)
                            {
                                frm.OnTheFly = false;
                                IsDelete = false;
                                frm.ProcessNo = grdReceipt.CurrentRow.Cells["gcRNarration"].Value.ToString();
                                frm.OntheFlyDelete = true;
                            }
                            frm.ID = Convert.ToInt64(grdReceipt.CurrentRow.Cells["gcRRecID"].Value);
                            frm.ShowDialog();
                        }
                    }
                    else if (ProcessType == (int)AEConstant.ProcessType.VibratorProcess)
                    {
                        // VibratorProcess edits through frmVibratorProcess. Its report call is the
                        // same as the one for AdvMelting.
                        if (IsPrint == true)
                        {
                            IsPrint = false;
                            this.Cursor = Cursors.WaitCursor;
                            FentaNia.LanvaRio.Reports.frmRptNewProcess frm1 = new FentaNia.LanvaRio.Reports.frmRptNewProcess();
                            frm1.ProcessID = Convert.ToInt64(grdReceipt.CurrentRow.Cells["gcRRecID"].Value);
                            frm1.ShowOnlyReport = true;
                            frm1.IsPrintClosingBalance = true;
                            frm1.ShowDialog();
                            this.Cursor = Cursors.Arrow;
                        }
                        else
                        {
                            Status = Convert.ToInt32(dt.Rows[0]["Status"].ToString());
                            frmVibratorProcess frm = new frmVibratorProcess();
                            frm.OnTheFly = true;
                            frm.ProcessTypeID = ProcessType;
                            frm.StatusID = Status;
                            if (IsDelete == true)
                            {
                                frm.OnTheFly = false;
                                IsDelete = false;
                                frm.ProcessNo = grdReceipt.CurrentRow.Cells["gcRNarration"].Value.ToString();
                                frm.OntheFlyDelete = true;
                            }
                            frm.ID = Convert.ToInt64(grdReceipt.CurrentRow.Cells["gcRRecID"].Value);
                            frm.ShowDialog();
                        }
                    }
                    else
                    {
                        // Every other process type falls back to frmProcessNew, the same form used
                        // for retail orders, with the loaded process type and status passed in.
                        if (IsPrint == true)
                        {
                            IsPrint = false;
                            this.Cursor = Cursors.WaitCursor;
                            FentaNia.LanvaRio.Reports.frmRptNewProcess frm1 = new FentaNia.LanvaRio.Reports.frmRptNewProcess();
                            frm1.ProcessID = Convert.ToInt64(grdReceipt.CurrentRow.Cells["gcRRecID"].Value);
                            frm1.ShowOnlyReport = true;
                            frm1.IsPrintClosingBalance = true;
                            frm1.ShowDialog();
                            this.Cursor = Cursors.Arrow;
                        }
                        else
                        {
                            Status = Convert.ToInt32(dt.Rows[0]["Status"].ToString());
                            frmProcessNew frm = new frmProcessNew();
                            frm.OnTheFly = true;
                            frm.ProcessTypeID = ProcessType;
                            frm.StatusID = Status;
                            if (IsDelete == true)
                            {
                                frm.OnTheFly = false;
                                IsDelete = false;
                                frm.ProcessNo = grdReceipt.CurrentRow.Cells["gcRNarration"].Value.ToString();
                                frm.OntheFlyDelete = true;
                            }
                            frm.ID = Convert.ToInt64(grdReceipt.CurrentRow.Cells["gcRRecID"].Value);
                            frm.ShowDialog();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from the type tests, lookups, parsing or form setup is shown with
                // GV.MsgTitle as the caption. After the return only the finally block still runs.
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
                return;
            }
            finally
            {
                // This runs on every exit, including the header-row return and the catch, so the
                // wait cursor set at the start is never left in place.
                this.Cursor = Cursors.Arrow;
            }
        }
    }
}
