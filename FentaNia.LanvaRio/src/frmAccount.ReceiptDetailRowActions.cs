/*
 * Handles a double-click on a row of the account form's receipt detail grid by printing, opening
 * or deleting the document that the row refers to. The row's gcDRefType value picks the kind of
 * document. The form's IsPrint and IsDelete flags pick the action: a report dialog, a delete done
 * here through a business-layer class, or an entry form opened on the record, sometimes with its
 * own delete flags set. Before branching, the handler copies the row's ID, number, type and date
 * into the DeleteRef fields, which the inline deletes and their prompts read. After an inline
 * delete it raises shared GV change flags and calls RefreshData, and every path ends with IsPrint
 * cleared and the cursor restored.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FentaNiaLib.Utilities;
using FentaNia.BOProperties;
using FentaNia.BLL;
using WhatsApp;
using Bill = FentaNia.BLL.Bill;
using Casting = FentaNia.BLL.Casting;
using Melting = FentaNia.BLL.Melting;
using Receipt = FentaNia.BLL.Receipt;
using Vibrator = FentaNia.BLL.Vibrator;

namespace FentaNia.LanvaRio
{
    public partial class frmAccount : Form
    {
        /// <summary>
        /// Double-click handler for grdReceiptDetail. All the work runs inside one try, and its
        /// catch shows the exception text. A missing column, a null cell, an empty result table or
        /// a failing business call therefore ends the action with a message box instead of an
        /// unhandled error. The finally block clears IsPrint and restores the arrow cursor even
        /// after the early returns inside the branches.
        /// </summary>
        private void grdReceiptDetail_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The wait cursor goes on before any lookup. Print branches put the arrow back
                // themselves once their report closes, while every other path keeps the wait
                // cursor until the finally block.
                this.Cursor = Cursors.WaitCursor;
                // A negative row index means the header row was double-clicked, so nothing is done
                // and only the finally block runs. When e is null the condition is false and
                // execution goes on; reading e.RowIndex in the inner try then throws, the throw is
                // swallowed, and the current row is used as it is.
                if (e != null && e.RowIndex < 0)
                    return;
                // This inner try swallows any failure from reading the clicked column, so the
                // handler carries on with whatever value IsPrint already held.
                try
                {
                    // Stores the clicked row's index in the rowIndex field. Every cell value below
                    // is read from CurrentRow, not from e.RowIndex.
                    rowIndex = e.RowIndex;
                    // Double-clicking the gcRDPrint column turns this action into printing:
                    // IsPrint sends each branch below to its report dialog. OntheFlyIsPrint is
                    // also set, but this handler never reads it and the finally block does not
                    // clear it.
                    if (grdReceiptDetail.Columns[e.ColumnIndex].Name == "gcRDPrint")
                    {
                        IsPrint = true;
                        OntheFlyIsPrint = true;
                    }
                }
                catch (Exception)
                {
                }
                // The four DeleteRef fields are captured from the current row before any
                // branching, because the inline delete calls and their confirmation texts further
                // down read these fields rather than the grid. A DBNull or unconvertible cell
                // makes these conversions throw, and a null gcRecNo value fails on ToString; the
                // outer catch reports both.
                DeleteRefID = Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcRecID"].Value);
                DeleteRefNo = grdReceiptDetail.CurrentRow.Cells["gcRecNo"].Value.ToString();
                DeleteRefType = Convert.ToByte(grdReceiptDetail.CurrentRow.Cells["gcDRefType"].Value);
                DeleteRefDate = Convert.ToDateTime(grdReceiptDetail.CurrentRow.Cells["gcRecDate"].Value);

                // Dispatch on gcDRefType. Each else-if reads and converts the cell again, the
                // first matching value wins, and a value that matches no branch does nothing
                // beyond the finally block. Convert.ToByte throws an OverflowException for values
                // outside 0 to 255, and the outer catch reports it. This first branch handles type
                // 6, which its comment marks as receipt.
                if (6 == (Convert.ToByte(grdReceiptDetail.CurrentRow.Cells["gcDRefType"].Value)))
                {
                    // Receipt REPORT And Delete
                    if (IsPrint)
                    {
                        // IsPrint is cleared before the report opens, so the next double-click
                        // does not print again. The finally block clears it as well.
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        // The payment/receipt report opens in report-only mode for the record in
                        // gcRecID, with PRType 6, the same code that selected this branch.
                        FentaNia.LanvaRio.Reports.frmRptPaymentReceipt obj = new FentaNia.LanvaRio.Reports.frmRptPaymentReceipt();
                        obj.RecID = Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcRecID"].Value);
                        obj.PRType = 6;
                        obj.ShowOnlyReport = true;
                        // Whether the closing balance is printed comes from the PrintBal column of
                        // the first row of the customer record. That record is looked up by the
                        // form's AccID and the company IDs in GV. If the table has no rows,
                        // Rows[0] throws and no report is shown.
                        DataSet dsCust = new FentaNia.BLL.Customer().getCustomerByID(AccID, GV.CompanyID, GV.ParentCompID);
                        obj.IsPrintClosingBalance = Convert.ToBoolean(dsCust.Tables[0].Rows[0]["PrintBal"]);
                        obj.ShowDialog();
                        // The arrow cursor comes back only after the modal report closes, because
                        // ShowDialog blocks until then.
                        this.Cursor = Cursors.Arrow;
                    }
                    else if (GV.IsCombinePaymentReceipt == true)
                    {
                        if (IsDelete)
                        {
                            // IsDelete is reset as soon as this branch is chosen, so it covers
                            // exactly one double-click, even when the rights check, the stored
                            // flag or the confirmation then stops the delete.
                            IsDelete = false;
                            // One character at index 15 of GV.UserRights is passed to
                            // UserRightsMgmt.UserRights, and the delete goes ahead only when
                            // element 2 of the result is true. Without that right nothing happens
                            // and no message is shown.
                            if (UserRightsMgmt.UserRights(GV.UserRights.Substring(15, 1))[2] == true)
                            {
                                // This local bool, read from the IsDelete column of the stored
                                // receipt, hides the IsDelete field inside this block; the field
                                // was already cleared above. Convert.ToBoolean parses the column's
                                // text, so the column must hold True or False text. An empty
                                // result table throws at Rows[0].
                                bool IsDelete = Convert.ToBoolean(new Receipt().GetReceiptByID(DeleteRefID).Tables[0].Rows[0]["IsDelete"].ToString());
                                if (IsDelete == false)
                                {
                                    // When the stored record does not allow deletion, the method
                                    // stops here with a message; the return still runs the finally
                                    // block.
                                    MessageBox.Show("You can not delete this record.", GV.MsgTitle, MessageBoxButtons.OK);
                                    return;
                                }
                                // Nothing is deleted unless the user answers Yes. DeleteRefNo puts
                                // the voucher number into the prompt.
                                if (MessageBox.Show("Are you sure,you want to Delete Voucher No." + DeleteRefNo, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    // DeleteReceipt receives, in this order: the captured ID and
                                    // type, the constants 5 and 6, the combine setting, the
                                    // captured number and date, a description naming the voucher,
                                    // an empty string, the user's full name and the company ID.
                                    // All four receipt and payment delete calls in this method use
                                    // this same argument layout.
                                    new Receipt().DeleteReceipt(DeleteRefID, DeleteRefType, 5, 6, GV.IsCombinePaymentReceipt, DeleteRefNo, DeleteRefDate, "Delete Voucher No." + DeleteRefNo + " From Account", "", GV.UserFullName, GV.CompanyID);
                                    // Only on the Yes path are the payment, receipt, rate-cut and
                                    // stock change flags in GV raised, after which RefreshData is
                                    // called.
                                    GV.IsChangePayment = true;
                                    GV.IsChangeReceipt = true;
                                    GV.IsChangeRateCut = true;
                                    GV.IsChangeStock = true;
                                    RefreshData();
                                }
                            }
                        }
                        else
                        {
                            // Without delete mode, the receipt entry form opens modally on this
                            // record with OntheFly set. In combined mode no PRType is passed,
                            // unlike the separate-mode branch below.
                            new frmReceipt { OntheFly = true, ID = Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcRecID"].Value) }.ShowDialog();

                        }
                    }
                    else if (IsDelete)
                    {
                        // Separate (non-combined) mode with delete requested. The flag is cleared
                        // first, then the same rights character, stored-flag check and
                        // confirmation are applied as in combined mode.
                        IsDelete = false;
                        if (UserRightsMgmt.UserRights(GV.UserRights.Substring(15, 1))[2] == true)
                        {

                            // Same stored-record lookup as in the combined branch: the stored
                            // IsDelete value must be true before the user is even asked to
                            // confirm.
                            bool IsDelete = Convert.ToBoolean(new Receipt().GetReceiptByID(DeleteRefID).Tables[0].Rows[0]["IsDelete"].ToString());
                            if (IsDelete == false)
                            {
                                MessageBox.Show("You can not delete this record.", GV.MsgTitle, MessageBoxButtons.OK);
                                return;
                            }
                            // In separate mode the prompt and description name a Receipt No.
                            // instead of a Voucher No.
                            if (MessageBox.Show("Are you sure,you want to Delete Receipt No." + DeleteRefNo, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                // The arguments match the combined-mode call. The combine setting
                                // passed here is always false, since this path is reached only
                                // when GV.IsCombinePaymentReceipt is not true.
                                new Receipt().DeleteReceipt(DeleteRefID, DeleteRefType, 5, 6, GV.IsCombinePaymentReceipt, DeleteRefNo, DeleteRefDate, "Delete Receipt No." + DeleteRefNo + " From Account", "", GV.UserFullName, GV.CompanyID);
                                GV.IsChangePayment = true;
                                GV.IsChangeReceipt = true;
                                GV.IsChangeRateCut = true;
                                GV.IsChangeStock = true;
                                RefreshData();
                            }
                        }
                    }
                    else
                    {
                        // Outside delete mode, the entry form opens with PRType 6, the branch's
                        // type code, alongside OntheFly and the record ID.
                        new frmReceipt { PRType = 6, OntheFly = true, ID = Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcRecID"].Value) }.ShowDialog();
                    }
                }
                else if (5 == (Convert.ToByte(grdReceiptDetail.CurrentRow.Cells["gcDRefType"].Value)))
                {
                    // Payment REPORT And Delete
                    if (IsPrint)
                    {
                        // Payment branch, type 5. It mirrors the receipt branch line for line,
                        // passing PRType 5 to the report and to the entry form, and its
                        // separate-mode texts say Payment.
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        FentaNia.LanvaRio.Reports.frmRptPaymentReceipt obj = new FentaNia.LanvaRio.Reports.frmRptPaymentReceipt();
                        obj.RecID = Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcRecID"].Value);
                        // PRType 5 is passed to the shared payment/receipt report, matching the
                        // code that selected this branch.
                        obj.PRType = 5;
                        obj.ShowOnlyReport = true;
                        // Same PrintBal lookup as in the receipt branch. An account without a
                        // customer row makes Rows[0] throw before the report opens.
                        DataSet dsCust = new FentaNia.BLL.Customer().getCustomerByID(AccID, GV.CompanyID, GV.ParentCompID);
                        obj.IsPrintClosingBalance = Convert.ToBoolean(dsCust.Tables[0].Rows[0]["PrintBal"]);
                        obj.ShowDialog();
                        this.Cursor = Cursors.Arrow;
                    }
                    else if (GV.IsCombinePaymentReceipt == true)
                    {
                        // In combined mode the payment delete is word for word the receipt delete,
                        // Voucher texts included, so type 5 and type 6 rows are removed the same
                        // way.
                        if (IsDelete)
                        {
                            IsDelete = false;
                            // The rights character at index 15 is the same one checked for
                            // receipts, so one right governs deleting both kinds from this grid.
                            if (UserRightsMgmt.UserRights(GV.UserRights.Substring(15, 1))[2] == true)
                            {
                                bool IsDelete = Convert.ToBoolean(new Receipt().GetReceiptByID(DeleteRefID).Tables[0].Rows[0]["IsDelete"].ToString());
                                if (IsDelete == false)
                                {
                                    MessageBox.Show("You can not delete this record.", GV.MsgTitle, MessageBoxButtons.OK);
                                    return;
                                }
                                if (MessageBox.Show("Are you sure,you want to Delete Voucher No." + DeleteRefNo, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    // DeleteRefType holds 5 in this branch. The constants 5 and 6
                                    // are passed exactly as in the receipt branch.
                                    new Receipt().DeleteReceipt(DeleteRefID, DeleteRefType, 5, 6, GV.IsCombinePaymentReceipt, DeleteRefNo, DeleteRefDate, "Delete Voucher No." + DeleteRefNo + " From Account", "", GV.UserFullName, GV.CompanyID);
                                    GV.IsChangePayment = true;
                                    GV.IsChangeReceipt = true;
                                    GV.IsChangeRateCut = true;
                                    GV.IsChangeStock = true;
                                    RefreshData();
                                }
                            }
                        }
                        else
                        {
                            // Opened without a PRType, as in the combined receipt branch.
                            new frmReceipt { OntheFly = true, ID = Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcRecID"].Value) }.ShowDialog();
                        }
                    }
                    else if (IsDelete)
                    {
                        // Separate-mode payment delete. The flag is cleared at once, and the same
                        // checks as for receipts follow.
                        IsDelete = false;
                        if (UserRightsMgmt.UserRights(GV.UserRights.Substring(15, 1))[2] == true)
                        {

                            bool IsDelete = Convert.ToBoolean(new Receipt().GetReceiptByID(DeleteRefID).Tables[0].Rows[0]["IsDelete"].ToString());
                            if (IsDelete == false)
                            {
                                MessageBox.Show("You can not delete this record.", GV.MsgTitle, MessageBoxButtons.OK);
                                return;
                            }
                            // In this branch the prompt and the description say Payment No.
                            if (MessageBox.Show("Are you sure,you want to Delete Payment No." + DeleteRefNo, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                new Receipt().DeleteReceipt(DeleteRefID, DeleteRefType, 5, 6, GV.IsCombinePaymentReceipt, DeleteRefNo, DeleteRefDate, "Delete Payment No." + DeleteRefNo + " From Account", "", GV.UserFullName, GV.CompanyID);
                                GV.IsChangePayment = true;
                                GV.IsChangeReceipt = true;
                                GV.IsChangeRateCut = true;
                                GV.IsChangeStock = true;
                                RefreshData();
                            }
                        }
                    }
                    else
                    {
                        // Outside delete mode, the entry form opens with PRType 5 for this record.
                        new frmReceipt { PRType = 5, OntheFly = true, ID = Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcRecID"].Value) }.ShowDialog();
                    }
                }
                else if (21 == (Convert.ToByte(grdReceiptDetail.CurrentRow.Cells["gcDRefType"].Value)))
                {
                    // Credit Note REPORT And Delete
                    if (IsPrint)
                    {
                        // Type 21 branch, marked Credit Note by its comment. The report is
                        // frmRptBill, given the BillType text Purchase Estimate and the record ID
                        // from gcRecID.
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        FentaNia.LanvaRio.Reports.frmRptBill obj = new FentaNia.LanvaRio.Reports.frmRptBill();
                        obj.BillType = "Purchase Estimate";
                        obj.BillID = Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcRecID"].Value);
                        obj.ShowOnlyReport = true;
                        DataSet dsCust = new FentaNia.BLL.Customer().getCustomerByID(AccID, GV.CompanyID, GV.ParentCompID);
                        // Bill reports take PrintBal converted to an int for PrintClosingBal,
                        // while the payment/receipt report takes the same column as a bool. Both
                        // values come from the same customer lookup.
                        obj.PrintClosingBal = Convert.ToInt32(dsCust.Tables[0].Rows[0]["PrintBal"]);
                        obj.ShowDialog();
                        this.Cursor = Cursors.Arrow;

                    }
                    else if (IsDelete)
                    {
                        // IsDelete is cleared first; this type's delete is then gated by the
                        // rights character at index 12.
                        IsDelete = false;
                        if (UserRightsMgmt.UserRights(GV.UserRights.Substring(12, 1))[2] == true)
                        {
                            // The bill is loaded with GV.RoundOffBase and false so that its IsEdit
                            // flag can be read. If the table is empty, IsIREdit stays true and the
                            // user is still asked to confirm; only a row whose IsEdit is false
                            // blocks the delete. For example, a bill row with IsEdit 0 shows the
                            // refusal and returns, while a bill with no row goes straight to the
                            // prompt.
                            DataSet dsBill = new Bill().GetBillByID(DeleteRefID, GV.RoundOffBase, false);
                            Boolean IsIREdit = true;
                            if (dsBill.Tables[0].Rows.Count > 0)
                            {
                                IsIREdit = Convert.ToBoolean(dsBill.Tables[0].Rows[0]["IsEdit"]);
                                if (IsIREdit == false)
                                {
                                    MessageBox.Show("You can not delete this record.", GV.MsgTitle, MessageBoxButtons.OK);
                                    return;
                                }
                            }
                            if (MessageBox.Show("Are you sure,you want to Delete Pur No. " + DeleteRefNo, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                // DeleteBill receives the captured ID, type, number and date, a
                                // description naming the Pur No., an empty string, the date again,
                                // zero, the user, the company and GV.StockOnlyInPcAndGm.
                                // Afterwards the sales, purchase, reminder, rate-cut and stock
                                // flags are raised. This is a different set from the one the
                                // receipt deletes raise.
                                new Bill().DeleteBill(DeleteRefID, DeleteRefType, DeleteRefNo, DeleteRefDate, "Delete Pur No. " + DeleteRefNo + " From Account", "", DeleteRefDate, 0, GV.UserFullName, GV.CompanyID, GV.StockOnlyInPcAndGm);
                                GV.IsChangeSales = true;
                                GV.IsChangePurchase = true;
                                GV.IsChangeReminder = true;
                                GV.IsChangeRateCut = true;
                                GV.IsChangeStock = true;
                                RefreshData();
                            }
                        }
                    }
                    else
                    {
                        // Outside delete mode, the bill entry form opens with BillType 21, the
                        // branch's type code.
                        new frmBill { BillType = 21, OntheFly = true, ID = Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcRecID"].Value) }.ShowDialog();
                    }
                }
                else if (25 == (Convert.ToByte(grdReceiptDetail.CurrentRow.Cells["gcDRefType"].Value)))
                {
                    // Debit Note Report And Delete
                    if (IsPrint)
                    {
                        // Type 25 branch, marked Debit Note. The bill report gets the BillType
                        // text Sales Estimate.
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        FentaNia.LanvaRio.Reports.frmRptBill obj = new FentaNia.LanvaRio.Reports.frmRptBill();
                        obj.BillType = "Sales Estimate";
                        obj.BillID = Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcRecID"].Value);
                        obj.ShowOnlyReport = true;
                        DataSet dsCust = new FentaNia.BLL.Customer().getCustomerByID(AccID, GV.CompanyID, GV.ParentCompID);
                        obj.PrintClosingBal = Convert.ToInt32(dsCust.Tables[0].Rows[0]["PrintBal"]);
                        obj.ShowDialog();
                        this.Cursor = Cursors.Arrow;
                    }
                    else if (IsDelete)
                    {
                        IsDelete = false;
                        // Gated by the rights character at index 21. The IsEdit check and the
                        // DeleteBill call match the type 21 branch, with Bill No. in the texts.
                        if (UserRightsMgmt.UserRights(GV.UserRights.Substring(21, 1))[2] == true)
                        {
                            DataSet dsBill = new Bill().GetBillByID(DeleteRefID, GV.RoundOffBase, false);
                            Boolean IsIREdit = true;
                            if (dsBill.Tables[0].Rows.Count > 0)
                            {
                                IsIREdit = Convert.ToBoolean(dsBill.Tables[0].Rows[0]["IsEdit"]);
                                if (IsIREdit == false)
                                {
                                    MessageBox.Show("You can not delete this record.", GV.MsgTitle, MessageBoxButtons.OK);
                                    return;
                                }
                            }
                            if (MessageBox.Show("Are you sure,you want to Delete Bill No. " + DeleteRefNo, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                new Bill().DeleteBill(DeleteRefID, DeleteRefType, DeleteRefNo, DeleteRefDate, "Delete Bill No. " + DeleteRefNo + " From Account", "", DeleteRefDate, 0, GV.UserFullName, GV.CompanyID, GV.StockOnlyInPcAndGm);
                                GV.IsChangeSales = true;
                                GV.IsChangePurchase = true;
                                GV.IsChangeReminder = true;
                                GV.IsChangeRateCut = true;
                                GV.IsChangeStock = true;
                                RefreshData();
                            }
                        }
                    }
                    else
                    {
                        // Outside delete mode, the bill form opens with BillType 25.
                        new frmBill { BillType = 25, OntheFly = true, ID = Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcRecID"].Value) }.ShowDialog();
                    }
                }
                else if (7 == (Convert.ToByte(grdReceiptDetail.CurrentRow.Cells["gcDRefType"].Value)))
                {
                    // Casting issue Report And Delete
                    if (IsPrint)
                    {
                        // Type 7 branch, marked casting issue. The casting report opens directly
                        // with CastingType 7 and OnTheFlyFromBill false. No customer lookup is
                        // made, because no closing-balance setting is passed.
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        new FentaNia.LanvaRio.Reports.frmRptCasting { CastingType = 7, CastID = Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcRecID"].Value), ShowOnlyReport = true, OnTheFlyFromBill = false }.ShowDialog();
                        this.Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        // Unlike the bill branches, this branch loads the casting record before
                        // choosing between delete and open, so even opening the form needs the
                        // record. Table 1 must have a row for Gross, Amount and Pairs, and table 0
                        // a row for CastID, or Rows[0] throws and the outer catch shows the
                        // message.
                        DataSet ds = new DataSet();
                        FentaNia.BLL.Casting objCast = new FentaNia.BLL.Casting();
                        ds = objCast.GetCastingByID(DeleteRefID, GV.RoundOffBase);
                        DataTable dtDetails1 = new DataTable();
                        // dtDetails is a form field, so this replaces whatever table the form held
                        // there. dtDetails1 is local to this branch.
                        dtDetails = ds.Tables[1];
                        dtDetails1 = ds.Tables[0];
                        // Gross, Amount and Pairs are read as text from the first detail row only
                        // and converted to decimal for DeleteCasting. For example, a first row of
                        // Gross 250.5, Amount 1200 and Pairs 4 gives totalGrwt 250.5, cashamt 1200
                        // and pcs 4, whatever the later rows hold.
                        decimal totalGrwt = Convert.ToDecimal(dtDetails.Rows[0]["Gross"].ToString());
                        decimal cashamt = Convert.ToDecimal(dtDetails.Rows[0]["Amount"].ToString());
                        decimal pcs = Convert.ToDecimal(dtDetails.Rows[0]["Pairs"].ToString());
                        int castingid = Convert.ToInt32(dtDetails1.Rows[0]["CastID"].ToString());
                        if (IsDelete)
                        {
                            IsDelete = false;
                            // The rights test (index 26) and the confirmation are joined by &&, so
                            // a user without the right sees no prompt at all. No stored-record
                            // check comes before this delete.
                            if (UserRightsMgmt.UserRights(GV.UserRights.Substring(26, 1))[2] && MessageBox.Show("Are you sure,you want to Delete Casting Issue No. " + DeleteRefNo, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                // DeleteCasting receives GV.SilverItemID and GV.RoundOffBase along
                                // with the captured fields, plus the three values read from the
                                // first detail row. Only the reminder, rate-cut and stock flags
                                // are raised afterwards.
                                new Casting().DeleteCasting(DeleteRefID, DeleteRefType, GV.SilverItemID, GV.RoundOffBase, DeleteRefNo, DeleteRefDate, "Delete Casting Issue No. " + DeleteRefNo + " From Account", GV.UserFullName, GV.CompanyID, totalGrwt, cashamt, pcs);
                                GV.IsChangeReminder = true;
                                GV.IsChangeRateCut = true;
                                GV.IsChangeStock = true;
                                RefreshData();
                            }
                        }
                        else
                        {
                            // Outside delete mode, the casting form opens on the record with
                            // CastingType 7.
                            new frmCasting { CastingType = 7, OntheFly = true, ID = Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcRecID"].Value) }.ShowDialog();
                        }
                    }
                }
                else if (15 == (Convert.ToByte(grdReceiptDetail.CurrentRow.Cells["gcDRefType"].Value)))
                {
                    // Professional Caster Receipt Report And Delete
                    if (IsPrint)
                    {
                        // Type 15 branch, marked professional caster receipt. It has the same
                        // structure as type 7, with CastingType 15 for both the report and the
                        // form.
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        new FentaNia.LanvaRio.Reports.frmRptCasting { CastingType = 15, CastID = Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcRecID"].Value), ShowOnlyReport = true, OnTheFlyFromBill = false }.ShowDialog();
                        this.Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        // As for type 7, the record is loaded first, and its first detail and
                        // header rows must exist before either the delete or the open path can
                        // run.
                        DataSet ds = new DataSet();
                        FentaNia.BLL.Casting objCast = new FentaNia.BLL.Casting();
                        ds = objCast.GetCastingByID(DeleteRefID, GV.RoundOffBase);
                        DataTable dtDetails1 = new DataTable();
                        dtDetails = ds.Tables[1];
                        dtDetails1 = ds.Tables[0];
                        decimal totalGrwt = Convert.ToDecimal(dtDetails.Rows[0]["Gross"].ToString());
                        decimal cashamt = Convert.ToDecimal(dtDetails.Rows[0]["Amount"].ToString());
                        decimal pcs = Convert.ToDecimal(dtDetails.Rows[0]["Pairs"].ToString());
                        int castingid = Convert.ToInt32(dtDetails1.Rows[0]["CastID"].ToString());
                        if (IsDelete)
                        {
                            IsDelete = false;
                            // This delete is gated by the rights character at index 14, and the
                            // prompt and description name a Casting Receipt No.
                            if (UserRightsMgmt.UserRights(GV.UserRights.Substring(14, 1))[2] && MessageBox.Show("Are you sure,you want to Delete Casting Receipt No. " + DeleteRefNo, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                new Casting().DeleteCasting(DeleteRefID, DeleteRefType, GV.SilverItemID, GV.RoundOffBase, DeleteRefNo, DeleteRefDate, "Delete Casting Receipt No. " + DeleteRefNo + " From Account", GV.UserFullName, GV.CompanyID, totalGrwt, cashamt, pcs);
                                GV.IsChangeReminder = true;
                                GV.IsChangeRateCut = true;
                                GV.IsChangeStock = true;
                                RefreshData();
                            }
                        }
                        else
                        {
                            // Outside delete mode, the casting form opens with CastingType 15.
                            new frmCasting { CastingType = 15, OntheFly = true, ID = Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcRecID"].Value) }.ShowDialog();
                        }
                    }
                }
                else if (9 == (Convert.ToByte(grdReceiptDetail.CurrentRow.Cells["gcDRefType"].Value)))
                {
                    // Karigar Issue Receipt Report And Delete
                    if (IsPrint)
                    {
                        // Type 9 branch, marked Karigar issue receipt. The report always prints
                        // the closing balance: IsPrintClosingBalance is fixed to true instead of
                        // being read from the customer record.
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        new FentaNia.LanvaRio.Reports.frmRptKarigarIR { KarigarIRID = Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcRecID"].Value), ShowOnlyReport = true, IsPrintClosingBalance = true }.ShowDialog();
                        this.Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        // gcPRTypeID picks the form. A value of 1 opens frmKarigarIR with
                        // KarigarIRTypeID 1, a value of 2 opens it with KarigarIRTypeID 0, and any
                        // other value opens frmKarigarIRCombine. The cell goes through ToString,
                        // so a null value throws, and a DBNull value gives an empty string that
                        // Convert.ToInt32 rejects.
                        if ((System.Convert.ToInt32(grdReceiptDetail.CurrentRow.Cells["gcPRTypeID"].Value.ToString())) == 1)
                        {
                            frmKarigarIR objForm = new frmKarigarIR();
                            objForm.OntheFly = true;
                            objForm.KarigarIRTypeID = 1;
                            // No rights check, prompt or delete call runs in this handler for this
                            // type. In delete mode the form gets OntheFly off, OntheFlyDelete on,
                            // and KarigarIRNo set to the row's number prefixed with KarIR No.
                            if (IsDelete)
                            {
                                objForm.OntheFly = false;
                                IsDelete = false;
                                objForm.KarigarIRNo = "KarIR No. " + grdReceiptDetail.CurrentRow.Cells["gcRecNo"].Value.ToString();
                                objForm.OntheFlyDelete = true;
                            }
                            // ID is assigned after the mode flags, from gcRecID, and then the form
                            // is shown modally.
                            objForm.ID = System.Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcRecID"].Value);
                            objForm.ShowDialog();
                        }
                        else if ((System.Convert.ToInt32(grdReceiptDetail.CurrentRow.Cells["gcPRTypeID"].Value.ToString())) == 2)
                        {
                            frmKarigarIR objForm = new frmKarigarIR();
                            objForm.OntheFly = true;
                            // A gcPRTypeID of 2 maps to KarigarIRTypeID 0, not 2.
                            objForm.KarigarIRTypeID = 0;
                            if (IsDelete)
                            {
                                objForm.OntheFly = false;
                                IsDelete = false;
                                objForm.KarigarIRNo = "KarIR No. " + grdReceiptDetail.CurrentRow.Cells["gcRecNo"].Value.ToString();
                                objForm.OntheFlyDelete = true;
                            }
                            objForm.ID = Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcRecID"].Value);
                            objForm.ShowDialog();
                        }
                        else
                        {
                            // Any other gcPRTypeID, 0 included, goes to the combined form, which
                            // takes no KarigarIRTypeID but the same delete flags.
                            frmKarigarIRCombine objForm = new frmKarigarIRCombine();
                            objForm.OntheFly = true;
                            if (IsDelete)
                            {
                                objForm.OntheFly = false;
                                IsDelete = false;
                                objForm.KarigarIRNo = "KarIR No. " + grdReceiptDetail.CurrentRow.Cells["gcRecNo"].Value.ToString();
                                objForm.OntheFlyDelete = true;
                            }
                            objForm.ID = Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcRecID"].Value);
                            objForm.ShowDialog();
                        }
                    }
                }
                else if (24 == (Convert.ToByte(grdReceiptDetail.CurrentRow.Cells["gcDRefType"].Value)))
                {
                    // Branch Bill Report And Delete
                    if (IsPrint)
                    {
                        // Type 24 branch, marked branch bill. The bill report gets the text Branch
                        // Purchase.
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        FentaNia.LanvaRio.Reports.frmRptBill obj = new FentaNia.LanvaRio.Reports.frmRptBill();
                        obj.BillType = "Branch Purchase";
                        obj.BillID = Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcRecID"].Value);
                        obj.ShowOnlyReport = true;
                        DataSet dsCust = new FentaNia.BLL.Customer().getCustomerByID(AccID, GV.CompanyID, GV.ParentCompID);
                        obj.PrintClosingBal = Convert.ToInt32(dsCust.Tables[0].Rows[0]["PrintBal"]);
                        obj.ShowDialog();
                        this.Cursor = Cursors.Arrow;

                    }
                    else if (IsDelete)
                    {
                        IsDelete = false;
                        // Gated by the rights character at index 17, which type 54 also uses,
                        // followed by the same IsEdit check and DeleteBill call as the other bill
                        // branches.
                        if (UserRightsMgmt.UserRights(GV.UserRights.Substring(17, 1))[2] == true)
                        {
                            DataSet dsBill = new Bill().GetBillByID(DeleteRefID, GV.RoundOffBase, false);
                            Boolean IsIREdit = true;
                            if (dsBill.Tables[0].Rows.Count > 0)
                            {
                                IsIREdit = Convert.ToBoolean(dsBill.Tables[0].Rows[0]["IsEdit"]);
                                if (IsIREdit == false)
                                {
                                    MessageBox.Show("You can not delete this record.", GV.MsgTitle, MessageBoxButtons.OK);
                                    return;
                                }
                            }
                            if (MessageBox.Show("Are you sure,you want to Delete Bill No. " + DeleteRefNo, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                new Bill().DeleteBill(DeleteRefID, DeleteRefType, DeleteRefNo, DeleteRefDate, "Delete Bill No. " + DeleteRefNo + " From Account", "", DeleteRefDate, 0, GV.UserFullName, GV.CompanyID, GV.StockOnlyInPcAndGm);
                                GV.IsChangeSales = true;
                                GV.IsChangePurchase = true;
                                GV.IsChangeReminder = true;
                                GV.IsChangeRateCut = true;
                                GV.IsChangeStock = true;
                                RefreshData();
                            }
                        }
                    }
                    else
                    {
                        // Outside delete mode, the bill form opens with BillType 24.
                        new frmBill { BillType = 24, OntheFly = true, ID = Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcRecID"].Value) }.ShowDialog();
                    }
                }
                else if (23 == (Convert.ToByte(grdReceiptDetail.CurrentRow.Cells["gcDRefType"].Value)))
                {
                    // Branch Transfer Report And Delete
                    if (IsPrint)
                    {
                        // Type 23 branch, marked branch transfer. The bill report gets the text
                        // Branch Transfer.
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        FentaNia.LanvaRio.Reports.frmRptBill obj = new FentaNia.LanvaRio.Reports.frmRptBill();
                        obj.BillType = "Branch Transfer";
                        obj.BillID = Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcRecID"].Value);
                        obj.ShowOnlyReport = true;
                        DataSet dsCust = new FentaNia.BLL.Customer().getCustomerByID(AccID, GV.CompanyID, GV.ParentCompID);
                        obj.PrintClosingBal = Convert.ToInt32(dsCust.Tables[0].Rows[0]["PrintBal"]);
                        obj.ShowDialog();
                        this.Cursor = Cursors.Arrow;

                    }
                    else
                    {
                        // The type 23 delete is not done here. The bill form is opened with
                        // BillType 23, OntheFly off, OntheFlyDelete on, and BillNo prefixed with
                        // Branch No.; this handler runs no rights check and no prompt for it.
                        frmBill objForm = new frmBill();
                        objForm.BillType = 23;
                        objForm.OntheFly = true;
                        if (IsDelete)
                        {
                            objForm.OntheFly = false;
                            IsDelete = false;
                            objForm.BillNo = "Branch No. " + grdReceiptDetail.CurrentRow.Cells["gcRecNo"].Value.ToString();
                            objForm.OntheFlyDelete = true;
                        }
                        objForm.ID = Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcRecID"].Value);
                        objForm.ShowDialog();
                    }
                }
                else if (54 == (Convert.ToByte(grdReceiptDetail.CurrentRow.Cells["gcDRefType"].Value)))
                {
                    // Branch Bill Report And Delete
                    if (IsPrint)
                    {
                        // Type 54 is handled like type 24, except that the report text is Branch
                        // Purchase RM and the entry form is frmRawMaterial.
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        FentaNia.LanvaRio.Reports.frmRptBill obj = new FentaNia.LanvaRio.Reports.frmRptBill();
                        obj.BillType = "Branch Purchase RM";
                        obj.BillID = Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcRecID"].Value);
                        obj.ShowOnlyReport = true;
                        DataSet dsCust = new FentaNia.BLL.Customer().getCustomerByID(AccID, GV.CompanyID, GV.ParentCompID);
                        obj.PrintClosingBal = Convert.ToInt32(dsCust.Tables[0].Rows[0]["PrintBal"]);
                        obj.ShowDialog();
                        this.Cursor = Cursors.Arrow;

                    }
                    else if (IsDelete)
                    {
                        // Same rights index 17, IsEdit check and DeleteBill call as type 24.
                        IsDelete = false;
                        if (UserRightsMgmt.UserRights(GV.UserRights.Substring(17, 1))[2] == true)
                        {
                            DataSet dsBill = new Bill().GetBillByID(DeleteRefID, GV.RoundOffBase, false);
                            Boolean IsIREdit = true;
                            if (dsBill.Tables[0].Rows.Count > 0)
                            {
                                IsIREdit = Convert.ToBoolean(dsBill.Tables[0].Rows[0]["IsEdit"]);
                                if (IsIREdit == false)
                                {
                                    MessageBox.Show("You can not delete this record.", GV.MsgTitle, MessageBoxButtons.OK);
                                    return;
                                }
                            }
                            if (MessageBox.Show("Are you sure,you want to Delete Bill No. " + DeleteRefNo, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                new Bill().DeleteBill(DeleteRefID, DeleteRefType, DeleteRefNo, DeleteRefDate, "Delete Bill No. " + DeleteRefNo + " From Account", "", DeleteRefDate, 0, GV.UserFullName, GV.CompanyID, GV.StockOnlyInPcAndGm);
                                GV.IsChangeSales = true;
                                GV.IsChangePurchase = true;
                                GV.IsChangeReminder = true;
                                GV.IsChangeRateCut = true;
                                GV.IsChangeStock = true;
                                RefreshData();
                            }
                        }
                    }
                    else
                    {
                        // Outside delete mode, the raw material form opens with BillType 54.
                        new frmRawMaterial { BillType = 54, OntheFly = true, ID = Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcRecID"].Value) }.ShowDialog();
                    }
                }
                else if (53 == (Convert.ToByte(grdReceiptDetail.CurrentRow.Cells["gcDRefType"].Value)))
                {
                    // Branch Transfer Report And Delete
                    if (IsPrint)
                    {
                        // Type 53 mirrors type 23, with the report text Branch Transfer RM and the
                        // delete passed on to frmRawMaterial.
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        FentaNia.LanvaRio.Reports.frmRptBill obj = new FentaNia.LanvaRio.Reports.frmRptBill();
                        obj.BillType = "Branch Transfer RM";
                        obj.BillID = Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcRecID"].Value);
                        obj.ShowOnlyReport = true;
                        DataSet dsCust = new FentaNia.BLL.Customer().getCustomerByID(AccID, GV.CompanyID, GV.ParentCompID);
                        obj.PrintClosingBal = Convert.ToInt32(dsCust.Tables[0].Rows[0]["PrintBal"]);
                        obj.ShowDialog();
                        this.Cursor = Cursors.Arrow;

                    }
                    else
                    {
                        // BillType 53 is set first, then the delete flags when requested, then the
                        // ID, the same order as in the type 23 branch.
                        frmRawMaterial objForm = new frmRawMaterial();
                        objForm.BillType = 53;
                        objForm.OntheFly = true;
                        if (IsDelete)
                        {
                            objForm.OntheFly = false;
                            IsDelete = false;
                            objForm.BillNo = "Branch No. " + grdReceiptDetail.CurrentRow.Cells["gcRecNo"].Value.ToString();
                            objForm.OntheFlyDelete = true;
                        }
                        objForm.ID = Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcRecID"].Value);
                        objForm.ShowDialog();
                    }
                }
                else if (8 == (Convert.ToByte(grdReceiptDetail.CurrentRow.Cells["gcDRefType"].Value)))
                {
                    // Karigar Issue Receipt Report And Delete
                    if (IsPrint)
                    {
                        // Type 8 branch. It is identical to type 9 in every step, including the
                        // gcPRTypeID mapping, so any change made to one type has to be repeated in
                        // the other to keep them alike.
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        new FentaNia.LanvaRio.Reports.frmRptKarigarIR { KarigarIRID = Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcRecID"].Value), ShowOnlyReport = true, IsPrintClosingBalance = true }.ShowDialog();
                        this.Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        // As for type 9: 1 opens frmKarigarIR with type 1, 2 opens it with type 0,
                        // and anything else opens the combined form.
                        if ((System.Convert.ToInt32(grdReceiptDetail.CurrentRow.Cells["gcPRTypeID"].Value.ToString())) == 1)
                        {
                            frmKarigarIR objForm = new frmKarigarIR();
                            objForm.OntheFly = true;
                            objForm.KarigarIRTypeID = 1;
                            if (IsDelete)
                            {
                                objForm.OntheFly = false;
                                IsDelete = false;
                                objForm.KarigarIRNo = "KarIR No. " + grdReceiptDetail.CurrentRow.Cells["gcRecNo"].Value.ToString();
                                objForm.OntheFlyDelete = true;
                            }
                            objForm.ID = System.Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcRecID"].Value);
                            objForm.ShowDialog();
                        }
                        else if ((System.Convert.ToInt32(grdReceiptDetail.CurrentRow.Cells["gcPRTypeID"].Value.ToString())) == 2)
                        {
                            frmKarigarIR objForm = new frmKarigarIR();
                            objForm.OntheFly = true;
                            objForm.KarigarIRTypeID = 0;
                            if (IsDelete)
                            {
                                objForm.OntheFly = false;
                                IsDelete = false;
                                objForm.KarigarIRNo = "KarIR No. " + grdReceiptDetail.CurrentRow.Cells["gcRecNo"].Value.ToString();
                                objForm.OntheFlyDelete = true;
                            }
                            objForm.ID = Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcRecID"].Value);
                            objForm.ShowDialog();
                        }
                        else
                        {
                            frmKarigarIRCombine objForm = new frmKarigarIRCombine();
                            objForm.OntheFly = true;
                            if (IsDelete)
                            {
                                objForm.OntheFly = false;
                                IsDelete = false;
                                objForm.KarigarIRNo = "KarIR No. " + grdReceiptDetail.CurrentRow.Cells["gcRecNo"].Value.ToString();
                                objForm.OntheFlyDelete = true;
                            }
                            objForm.ID = Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcRecID"].Value);
                            objForm.ShowDialog();
                        }
                    }
                }
                else if (12 == (Convert.ToByte(grdReceiptDetail.CurrentRow.Cells["gcDRefType"].Value)))
                {
                    // Melting Receipt Report And Delete
                    if (IsPrint)
                    {
                        // Type 12 branch, marked melting receipt. The report is keyed by LotID,
                        // taken from gcRecID, and always prints the closing balance.
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        new FentaNia.LanvaRio.Reports.frmRptMelting { LotID = Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcRecID"].Value), ShowOnlyReport = true, IsPrintClosingBalance = true }.ShowDialog();
                        this.Cursor = Cursors.Arrow;
                    }
                    else if (IsDelete)
                    {
                        IsDelete = false;
                        // The rights index 25 and the confirmation are joined by &&. No
                        // stored-record check comes before DeleteMelting.
                        if (UserRightsMgmt.UserRights(GV.UserRights.Substring(25, 1))[2] && MessageBox.Show("Are you sure,you want to Delete Melting No. " + DeleteRefNo, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // GV.SilverItemID fills two argument positions. They are followed by
                            // the round-off base, GV.IsMg, the captured number and date, a
                            // description, the user and the company.
                            new Melting().DeleteMelting(DeleteRefID, GV.SilverItemID, GV.SilverItemID, GV.RoundOffBase, GV.IsMg, DeleteRefNo, DeleteRefDate, "Delete Melting No. " + DeleteRefNo + " From Account", GV.UserFullName, GV.CompanyID);
                            GV.IsChangeReminder = true;
                            GV.IsChangeRateCut = true;
                            GV.IsChangeStock = true;
                            RefreshData();
                        }
                    }
                    else
                    {
                        // Outside delete mode, the melting form opens on the record with no type
                        // set.
                        new frmMelting { OntheFly = true, ID = Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcRecID"].Value) }.ShowDialog();
                    }
                }
                else if (17 == (Convert.ToByte(grdReceiptDetail.CurrentRow.Cells["gcDRefType"].Value)))
                {
                    // Vibrator Report And Delete
                    if (IsPrint)
                    {
                        // Type 17 branch, marked vibrator. The vibrator report opens for the
                        // record with the closing balance always on.
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        new FentaNia.LanvaRio.Reports.frmRptVibratore { VibratoreID = Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcRecID"].Value), ShowOnlyReport = true, IsPrintClosingBalance = true }.ShowDialog();
                        this.Cursor = Cursors.Arrow;
                    }
                    else if (IsDelete)
                    {
                        IsDelete = false;
                        // Gated by the rights character at index 24, followed by a separate
                        // confirmation. No stored-record check comes before DeleteVibratore.
                        if (UserRightsMgmt.UserRights(GV.UserRights.Substring(24, 1))[2] == true)
                        {
                            if (MessageBox.Show("Are you sure,you want to Delete Vibrator No. " + DeleteRefNo, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                new Vibrator().DeleteVibratore(DeleteRefID, GV.SilverItemID, GV.RoundOffBase, DeleteRefNo, DeleteRefDate, "Delete Vibrator No. " + DeleteRefNo + " From Account", GV.UserFullName, GV.CompanyID);
                                GV.IsChangeReminder = true;
                                GV.IsChangeRateCut = true;
                                GV.IsChangeStock = true;
                                RefreshData();
                            }
                        }
                    }
                    else
                    {
                        // Outside delete mode, the vibrator form opens on the record.
                        new frmVibrator { OntheFly = true, ID = Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcRecID"].Value) }.ShowDialog();
                    }
                }
                else if (16 == (Convert.ToByte(grdReceiptDetail.CurrentRow.Cells["gcDRefType"].Value)))
                {
                    // Professional Vibratir Receipt Report And Delete
                    if (IsPrint)
                    {
                        // Type 16 uses the same report as type 17, but its delete is not done
                        // here: it is passed on to frmVibrator instead.
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        new FentaNia.LanvaRio.Reports.frmRptVibratore { VibratoreID = Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcRecID"].Value), ShowOnlyReport = true, IsPrintClosingBalance = true }.ShowDialog();
                        this.Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        frmVibrator objForm = new frmVibrator();
                        objForm.OntheFly = true;
                        if (IsDelete)
                        {
                            // In delete mode the form gets OntheFly off, OntheFlyDelete on, and
                            // VibratorNo prefixed with Vibratore No.
                            objForm.OntheFly = false;
                            IsDelete = false;
                            objForm.VibratorNo = "Vibratore No. " + grdReceiptDetail.CurrentRow.Cells["gcRecNo"].Value.ToString();
                            objForm.OntheFlyDelete = true;
                        }
                        objForm.ID = Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcRecID"].Value);
                        objForm.ShowDialog();
                    }
                }
                else if (26 == (Convert.ToByte(grdReceiptDetail.CurrentRow.Cells["gcDRefType"].Value)))
                {
                    // Sales Return Report And Delete
                    if (IsPrint)
                    {
                        // Type 26 branch, marked sales return. The report text is Sales Return.
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        FentaNia.LanvaRio.Reports.frmRptBill obj = new FentaNia.LanvaRio.Reports.frmRptBill();
                        obj.BillType = "Sales Return";
                        obj.BillID = Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcRecID"].Value);
                        obj.ShowOnlyReport = true;
                        DataSet dsCust = new FentaNia.BLL.Customer().getCustomerByID(AccID, GV.CompanyID, GV.ParentCompID);
                        obj.PrintClosingBal = Convert.ToInt32(dsCust.Tables[0].Rows[0]["PrintBal"]);
                        obj.ShowDialog();
                        this.Cursor = Cursors.Arrow;

                    }
                    else if (IsDelete)
                    {
                        IsDelete = false;
                        // Gated by the rights character at index 13, then the IsEdit check, with
                        // SR No. in the prompt and description.
                        if (UserRightsMgmt.UserRights(GV.UserRights.Substring(13, 1))[2] == true)
                        {
                            DataSet dsBill = new Bill().GetBillByID(DeleteRefID, GV.RoundOffBase, false);
                            Boolean IsIREdit = true;
                            if (dsBill.Tables[0].Rows.Count > 0)
                            {
                                IsIREdit = Convert.ToBoolean(dsBill.Tables[0].Rows[0]["IsEdit"]);
                                if (IsIREdit == false)
                                {
                                    MessageBox.Show("You can not delete this record.", GV.MsgTitle, MessageBoxButtons.OK);
                                    return;
                                }
                            }
                            if (MessageBox.Show("Are you sure,you want to Delete SR No. " + DeleteRefNo, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                new Bill().DeleteBill(DeleteRefID, DeleteRefType, DeleteRefNo, DeleteRefDate, "Delete SR No. " + DeleteRefNo + " From Account", "", DeleteRefDate, 0, GV.UserFullName, GV.CompanyID, GV.StockOnlyInPcAndGm);
                                GV.IsChangeSales = true;
                                GV.IsChangePurchase = true;
                                GV.IsChangeReminder = true;
                                GV.IsChangeRateCut = true;
                                GV.IsChangeStock = true;
                                RefreshData();
                            }
                        }
                    }
                    else
                    {
                        // Outside delete mode, the bill form opens with BillType 26.
                        new frmBill { BillType = 26, OntheFly = true, ID = Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcRecID"].Value) }.ShowDialog();

                    }
                }
                else if (22 == (Convert.ToByte(grdReceiptDetail.CurrentRow.Cells["gcDRefType"].Value)))
                {
                    // Purchase Return Report And Delete
                    if (IsPrint)
                    {
                        // Type 22 branch, marked purchase return. The report text is Purchase
                        // Return.
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        FentaNia.LanvaRio.Reports.frmRptBill obj = new FentaNia.LanvaRio.Reports.frmRptBill();
                        obj.BillType = "Purchase Return";
                        obj.BillID = Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcRecID"].Value);
                        obj.ShowOnlyReport = true;
                        DataSet dsCust = new FentaNia.BLL.Customer().getCustomerByID(AccID, GV.CompanyID, GV.ParentCompID);
                        obj.PrintClosingBal = Convert.ToInt32(dsCust.Tables[0].Rows[0]["PrintBal"]);
                        obj.ShowDialog();
                        this.Cursor = Cursors.Arrow;
                    }
                    else if (IsDelete)
                    {
                        IsDelete = false;
                        // Gated by the rights character at index 23, then the IsEdit check, with
                        // Pur Ret No. in the texts.
                        if (UserRightsMgmt.UserRights(GV.UserRights.Substring(23, 1))[2] == true)
                        {
                            DataSet dsBill = new Bill().GetBillByID(DeleteRefID, GV.RoundOffBase, false);
                            Boolean IsIREdit = true;
                            if (dsBill.Tables[0].Rows.Count > 0)
                            {
                                IsIREdit = Convert.ToBoolean(dsBill.Tables[0].Rows[0]["IsEdit"]);
                                if (IsIREdit == false)
                                {
                                    MessageBox.Show("You can not delete this record.", GV.MsgTitle, MessageBoxButtons.OK);
                                    return;
                                }
                            }
                            if (MessageBox.Show("Are you sure,you want to Delete Pur Ret No. " + DeleteRefNo, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                new Bill().DeleteBill(DeleteRefID, DeleteRefType, DeleteRefNo, DeleteRefDate, "Delete Pur Ret No. " + DeleteRefNo + " From Account", "", DeleteRefDate, 0, GV.UserFullName, GV.CompanyID, GV.StockOnlyInPcAndGm);
                                GV.IsChangeSales = true;
                                GV.IsChangePurchase = true;
                                GV.IsChangeReminder = true;
                                GV.IsChangeRateCut = true;
                                GV.IsChangeStock = true;
                                RefreshData();
                            }
                        }
                    }
                    else
                    {
                        // Outside delete mode, the bill form opens with BillType 22.
                        new frmBill { BillType = 22, OntheFly = true, ID = Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcRecID"].Value) }.ShowDialog();

                    }
                }
                else if (13 == (Convert.ToByte(grdReceiptDetail.CurrentRow.Cells["gcDRefType"].Value)) && Convert.ToByte(grdReceiptDetail.CurrentRow.Cells["gcPRTypeID"].Value) != 0)
                {
                    // Type 13 rows with a nonzero gcPRTypeID open the customer form on the record
                    // in gcRecID, with the form's AccTypeID narrowed to byte. IsPrint and IsDelete
                    // are not read here, so a print or delete double-click simply opens the form,
                    // and IsDelete stays as it was. A type 13 row whose gcPRTypeID is 0 falls
                    // through to the process test below and matches nothing.
                    new frmCustomer2 { AccountTypeID = (byte)AccTypeID, OnTheFly = true, ID = System.Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcRecID"].Value) }.ShowDialog();
                }

                // Process
                else if (38 == (Convert.ToByte(grdReceiptDetail.CurrentRow.Cells["gcDRefType"].Value)) || Convert.ToByte(grdReceiptDetail.CurrentRow.Cells["gcDRefType"].Value) == 39)
                {

                    // Types 38 and 39 both load the process record before IsPrint is checked, so
                    // every action on them needs the record's first row. ProcessTypeID chooses the
                    // form and the delete handling.
                    DataSet ds = new DataSet();
                    FentaNia.BLL.ProcessNew objProcess = new FentaNia.BLL.ProcessNew();
                    ds = objProcess.GetProcessNewByID(Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcRecID"].Value), false);
                    DataTable dtDetl = ds.Tables[0];
                    int processTypeid = Convert.ToInt32(dtDetl.Rows[0]["ProcessTypeID"].ToString());
                    // RefID goes through Convert.ToInt32 before being stored in a long, so its
                    // text must fit in an int. Only the process type 13 report uses it.
                    long Refid = Convert.ToInt32(dtDetl.Rows[0]["RefID"].ToString());
                    // melting
                    if (processTypeid == 4)
                    {
                        // Process type 4, marked melting: frmRptNewProcess for printing,
                        // frmAdvMelting otherwise.
                        if (IsPrint)
                        {
                            IsPrint = false;
                            this.Cursor = Cursors.WaitCursor;
                            new FentaNia.LanvaRio.Reports.frmRptNewProcess { ProcessID = Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcRecID"].Value), ShowOnlyReport = true, IsPrintClosingBalance = true }.ShowDialog();
                            this.Cursor = Cursors.Arrow;
                        }
                        else
                        {
                            // Status is read only on the non-print path and given to the form as
                            // StatusID, together with the process type.
                            int status = Convert.ToInt32(dtDetl.Rows[0]["Status"].ToString());
                            frmAdvMelting objForm = new frmAdvMelting();
                            objForm.OnTheFly = true;
                            objForm.ProcessTypeID = processTypeid;
                            objForm.StatusID = status;
                            // The delete is passed on to the form: OnTheFly off, OntheFlyDelete
                            // on, and ProcessNo set to the bare number from gcRecNo, without the
                            // prefixes used for the Karigar and branch forms.
                            if (IsDelete)
                            {
                                objForm.OnTheFly = false;
                                IsDelete = false;
                                objForm.ProcessNo = grdReceiptDetail.CurrentRow.Cells["gcRecNo"].Value.ToString();
                                objForm.OntheFlyDelete = true;
                            }
                            objForm.ID = Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcRecID"].Value);
                            objForm.ShowDialog();

                        }
                    }
                    // prof polish/rough
                    else if (processTypeid == 13)
                    {
                        // Process type 13, marked prof polish/rough. This is the only report call
                        // that also passes RefID from the loaded record.
                        if (IsPrint)
                        {
                            IsPrint = false;
                            this.Cursor = Cursors.WaitCursor;
                            new FentaNia.LanvaRio.Reports.frmRptNewProcess { ProcessID = Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcRecID"].Value), RefID = Refid, ShowOnlyReport = true, IsPrintClosingBalance = true }.ShowDialog();
                            this.Cursor = Cursors.Arrow;
                        }
                        else
                        {
                            // Outside print mode, frmProcessNew opens with type 13 and the stored
                            // status, and takes over the delete when IsDelete is set.
                            int status = Convert.ToInt32(dtDetl.Rows[0]["Status"].ToString());
                            frmProcessNew objForm = new frmProcessNew();
                            objForm.OnTheFly = true;
                            objForm.ProcessTypeID = processTypeid;
                            objForm.StatusID = status;
                            if (IsDelete)
                            {
                                objForm.OnTheFly = false;
                                IsDelete = false;
                                objForm.ProcessNo = grdReceiptDetail.CurrentRow.Cells["gcRecNo"].Value.ToString();
                                objForm.OntheFlyDelete = true;
                            }

                            objForm.ID = Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcRecID"].Value);
                            objForm.ShowDialog();

                        }
                    }
                    // Vibrator
                    else if (processTypeid == 15)
                    {
                        // Process type 15, marked vibrator. It prints the same process report but
                        // uses frmVibratorProcess to view the record or to take over its delete.
                        if (IsPrint)
                        {
                            IsPrint = false;
                            this.Cursor = Cursors.WaitCursor;
                            new FentaNia.LanvaRio.Reports.frmRptNewProcess { ProcessID = Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcRecID"].Value), ShowOnlyReport = true, IsPrintClosingBalance = true }.ShowDialog();
                            this.Cursor = Cursors.Arrow;
                        }
                        else
                        {
                            int status = Convert.ToInt32(dtDetl.Rows[0]["Status"].ToString());
                            frmVibratorProcess objForm = new frmVibratorProcess();
                            objForm.OnTheFly = true;
                            objForm.ProcessTypeID = processTypeid;
                            objForm.StatusID = status;
                            if (IsDelete)
                            {
                                objForm.OnTheFly = false;
                                IsDelete = false;
                                objForm.ProcessNo = grdReceiptDetail.CurrentRow.Cells["gcRecNo"].Value.ToString();
                                objForm.OntheFlyDelete = true;
                            }

                            objForm.ID = Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcRecID"].Value);
                            objForm.ShowDialog();

                        }
                    }
                    // all other process
                    else
                    {
                        // Every other process type prints the same report and opens frmProcessNew,
                        // passing through the loaded ProcessTypeID and status.
                        if (IsPrint)
                        {
                            IsPrint = false;
                            this.Cursor = Cursors.WaitCursor;
                            new FentaNia.LanvaRio.Reports.frmRptNewProcess { ProcessID = Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcRecID"].Value), ShowOnlyReport = true, IsPrintClosingBalance = true }.ShowDialog();
                            this.Cursor = Cursors.Arrow;
                        }
                        else
                        {
                            int status = Convert.ToInt32(dtDetl.Rows[0]["Status"].ToString());
                            frmProcessNew objForm = new frmProcessNew();
                            objForm.OnTheFly = true;
                            objForm.ProcessTypeID = processTypeid;
                            objForm.StatusID = status;
                            if (IsDelete)
                            {
                                objForm.OnTheFly = false;
                                IsDelete = false;
                                objForm.ProcessNo = grdReceiptDetail.CurrentRow.Cells["gcRecNo"].Value.ToString();
                                objForm.OntheFlyDelete = true;
                            }
                            objForm.ID = Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcRecID"].Value);
                            objForm.ShowDialog();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from the lookups, conversions, business calls or dialogs is shown
                // as its message in a box titled GV.MsgTitle. This handler does nothing to undo
                // steps that had already run.
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                // Clearing IsPrint here covers branches that return early or throw, as well as the
                // type 13 branch, which never reads it. IsDelete gets no such reset and is cleared
                // only inside the branches that read it.
                IsPrint = false;
                // Restores the arrow cursor on every path, including the header-row return and the
                // error path.
                this.Cursor = Cursors.Arrow;
            }
        }
    }
}
