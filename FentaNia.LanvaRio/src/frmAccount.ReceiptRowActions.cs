/*
 * Handles a double-click on a row of the account's receipt grid. It reads the row's record ID,
 * narration, reference type and date, then routes on the reference type to one of three actions:
 * print the record's report, delete the record after a rights check and confirmation, or open its
 * editor form in on-the-fly mode. The form fields IsPrint and IsDelete choose the action. A click
 * in the gcRPrint column sets IsPrint here, while IsDelete is only read and cleared, so it must
 * already be true when the handler starts. After a delete the GV change flags are raised and
 * RefreshData is called, and the finally block always clears IsPrint and restores the cursor.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FentaNiaLib.Utilities;
using FentaNia.BLL;
using FentaNia.BOProperties;
using Microsoft.Reporting.WinForms;
using FentaNia.LanvaRio.Reports;
using Bill = FentaNia.BLL.Bill;
using Casting = FentaNia.BLL.Casting;
using Customer = FentaNia.BLL.Customer;
using KarigarIR = FentaNia.BLL.KarigarIR;
using Melting = FentaNia.BLL.Melting;
using ProcessNew = FentaNia.BLL.ProcessNew;
using Receipt = FentaNia.BLL.Receipt;
using Vibrator = FentaNia.BLL.Vibrator;

namespace FentaNia.LanvaRio
{
    public partial class frmAccount : Form
    {
        /// <summary>
        /// Wired as the grid's CellDoubleClick handler. Each ShowDialog call blocks until its
        /// dialog closes, so the finally block runs only after the user closes any report or editor
        /// opened here. The branches form one if/else-if chain on the row's reference type: the
        /// first match wins, and a type matching none of them does nothing beyond the finally
        /// block.
        /// </summary>
        private void grdReceipt_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Any exception from the cell conversions, data lookups, Substring on the rights
            // string or the delete calls lands in the catch at the end, which shows its message.
            // Every return inside also passes through finally.
            try
            {
                // The wait cursor is set first, and every exit, including the header-row return
                // just below, sets it back to Arrow in the finally block.
                Cursor = Cursors.WaitCursor;
                // A double-click on the column header arrives with RowIndex -1, so there is no
                // record to act on and the handler returns. With a null e this test is skipped:
                // the inner try swallows the resulting exception, and the handler goes on using
                // the grid's CurrentRow.
                if (e != null && e.RowIndex < 0)
                    return;
                #region Print
                // Exceptions in this block are discarded. For example, a double-click on the row
                // header has ColumnIndex -1, which makes the Columns indexer throw. The handler
                // then carries on without setting the print flags, so it opens or deletes instead
                // of printing.
                try
                {
                    // Stored in the form field rowIndex. The rest of this method does not read it;
                    // it takes every value from grdReceipt.CurrentRow instead.
                    rowIndex = e.RowIndex;
                    // Only a double-click in the gcRPrint column turns the action into printing.
                    // Any other column leaves IsPrint as it was, so the action is then open or
                    // delete, depending on IsDelete.
                    if (grdReceipt.Columns[e.ColumnIndex].Name == "gcRPrint")
                    {
                        IsPrint = true;
                        // OntheFlyIsPrint is set together with IsPrint, but only IsPrint is
                        // cleared again by the finally block of this method.
                        OntheFlyIsPrint = true;
                    }
                }
                catch (Exception)
                {
                }
                #endregion

                // These four fields capture the row for the delete calls: the record ID, the
                // narration (used as the record number in prompts and in the description passed to
                // each delete), the reference type and the date. A DBNull or non-numeric ID cell
                // makes Convert throw. A null narration value throws on ToString. Either way the
                // handler ends through the outer catch before any branch runs.
                DeleteRefID = Convert.ToInt64(grdReceipt.CurrentRow.Cells["gcRRecID"].Value);
                DeleteRefNo = grdReceipt.CurrentRow.Cells["gcRNarration"].Value.ToString();
                // Stored as a byte. Receipt deletes widen it with Convert.ToInt32, while
                // DeleteBill and DeleteCasting get it as it is. The branch tests below convert the
                // same cell again for each comparison.
                DeleteRefType = Convert.ToByte(grdReceipt.CurrentRow.Cells["gcRRefType"].Value);
                // The date is passed to most delete calls as the record's date. Some payment and
                // receipt paths read the gcRRecDt cell again instead, which yields the same value.
                DeleteRefDate = Convert.ToDateTime(grdReceipt.CurrentRow.Cells["gcRRecDt"].Value);

                #region Payment
                // Payment rows. Within this branch, and in every branch below that has all three
                // actions, IsPrint is tested first, then IsDelete, then the editor opens. Example:
                // with IsPrint and IsDelete both true, the report is shown and IsDelete stays
                // true, so the next double-click attempts the delete.
                if (PaymentType.iPayment == Convert.ToByte(grdReceipt.CurrentRow.Cells["gcRRefType"].Value))
                {
                    if (IsPrint)
                    {
                        // Cleared here as well as in finally, so the flag is already off while the
                        // report dialog is open.
                        IsPrint = false;
                        Cursor = Cursors.WaitCursor;
                        // The report form gets the record ID, the payment type code and
                        // ShowOnlyReport set to true before it is shown.
                        frmRptPaymentReceipt _frmRptPaymentReceipt = new frmRptPaymentReceipt();
                        _frmRptPaymentReceipt.RecID = Convert.ToInt64(grdReceipt.CurrentRow.Cells["gcRRecID"].Value);
                        _frmRptPaymentReceipt.PRType = PaymentType.iPayment;
                        _frmRptPaymentReceipt.ShowOnlyReport = true;
                        // The account's customer row, looked up by AccID within the current
                        // company and parent company, supplies the PrintBal column. For payment
                        // and receipt reports that column is converted to a bool for
                        // IsPrintClosingBalance. An account with no customer row makes Rows[0]
                        // throw, so no report opens and the error is shown.
                        DataSet dsCust = new Customer().getCustomerByID(AccID, GV.CompanyID, GV.ParentCompID);
                        _frmRptPaymentReceipt.IsPrintClosingBalance = Convert.ToBoolean(dsCust.Tables[0].Rows[0]["PrintBal"]);
                        _frmRptPaymentReceipt.ShowDialog();
                        Cursor = Cursors.Arrow;
                    }
                    else if (GV.IsCombinePaymentReceipt)
                    {
                        if (IsDelete)
                        {
                            // IsDelete is cleared before anything else. A missing right, a locked
                            // record or a No answer therefore all leave the flag off, and the next
                            // double-click opens the record instead of deleting it.
                            IsDelete = false;
                            // Payment and receipt rights come from character 15 of the user-rights
                            // string. UserRightsMgmt.UserRights expands that one character into
                            // flags, and index 2 gates deletion. A rights string shorter than 16
                            // characters makes Substring throw, which the outer catch reports.
                            // Without the right, nothing happens and no message is shown.
                            bool[] A3 = UserRightsMgmt.UserRights(GV.UserRights.Substring(15, 1));
                            if (A3[2] == true)
                            {
                                Receipt _Receipt = new Receipt();
                                // The stored receipt's IsDelete column acts as the lock. It is
                                // read from the first row as text and then parsed, so it must hold
                                // a Boolean string such as True or False. A missing row or any
                                // other text throws into the outer catch.
                                DataSet dsFromDelete = _Receipt.GetReceiptByID(DeleteRefID);
                                bool IsDeleteRecord = Convert.ToBoolean(dsFromDelete.Tables[0].Rows[0]["IsDelete"].ToString());
                                // A locked record gets a message and the handler returns. The
                                // finally block still resets IsPrint and the cursor.
                                if (IsDeleteRecord == false)
                                {
                                    MessageBox.Show("You can not delete this record.", GV.MsgTitle, MessageBoxButtons.OK);
                                    return;
                                }
                                // The narration stands in for the record number in the prompt, and
                                // only a Yes answer proceeds to the delete.
                                if (MessageBox.Show("Are you sure,you want to Delete " + DeleteRefNo, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    // DeleteReceipt receives the row's ID and type, both the
                                    // receipt and payment type codes, the combine setting, the
                                    // number and date, a description built from the narration, an
                                    // empty string, the user's full name and the company.
                                    new Receipt().DeleteReceipt(DeleteRefID, Convert.ToInt32(DeleteRefType),
                                        PaymentType.iReceipt, PaymentType.iPayment,
                                        GV.IsCombinePaymentReceipt, DeleteRefNo, DeleteRefDate, "Delete " + DeleteRefNo + " From Account", "",
                                        GV.UserFullName, GV.CompanyID);
                                    // After the delete, the global change flags for payments,
                                    // receipts, rate cuts and stock are raised, and then
                                    // RefreshData is called on this form.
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
                            // Opens the combined receipt editor for this record with OntheFly set.
                            // ShowDialog blocks until the editor closes.
                            frmReceipt _frmReceipt = new frmReceipt();
                            _frmReceipt.OntheFly = true;
                            _frmReceipt.ID = Convert.ToInt64(grdReceipt.CurrentRow.Cells["gcRRecID"].Value);
                            _frmReceipt.ShowDialog();
                        }
                    }
                    else
                    {
                        // Separate payment entry. The delete path matches the combined one, with
                        // the same rights character, lock check and confirmation. The date passed
                        // to DeleteReceipt is read again from the gcRRecDt cell rather than taken
                        // from DeleteRefDate.
                        if (IsDelete)
                        {
                            IsDelete = false;
                            bool[] A2 = UserRightsMgmt.UserRights(GV.UserRights.Substring(15, 1));
                            if (A2[2] == true)
                            {
                                Receipt _Receipt = new Receipt();
                                DataSet dsFromDelete = _Receipt.GetReceiptByID(DeleteRefID);
                                bool IsDeleteRecord = Convert.ToBoolean(dsFromDelete.Tables[0].Rows[0]["IsDelete"].ToString());
                                if (IsDeleteRecord == false)
                                {
                                    MessageBox.Show("You can not delete this record.", GV.MsgTitle, MessageBoxButtons.OK);
                                    return;
                                }
                                if (MessageBox.Show("Are you sure,you want to Delete " + DeleteRefNo, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    new Receipt().DeleteReceipt(DeleteRefID, Convert.ToInt32(DeleteRefType),
                                         PaymentType.iReceipt, PaymentType.iPayment,
                                        GV.IsCombinePaymentReceipt, DeleteRefNo,
                                        Convert.ToDateTime(grdReceipt.CurrentRow.Cells["gcRRecDt"].Value), "Delete " + DeleteRefNo + " From Account", "", GV.UserFullName, GV.CompanyID);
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
                            frmReceipt _frmReceipt = new frmReceipt();
                            // PRType tells the separate-entry frmReceipt that this ID is a
                            // payment. In the combined branch above it is not set.
                            _frmReceipt.PRType = PaymentType.iPayment;
                            _frmReceipt.OntheFly = true;
                            _frmReceipt.ID = Convert.ToInt64(grdReceipt.CurrentRow.Cells["gcRRecID"].Value);
                            _frmReceipt.ShowDialog();
                        }
                    }
                }
                #endregion
                #region Receipt
                else if (PaymentType.iReceipt == Convert.ToByte(grdReceipt.CurrentRow.Cells["gcRRefType"].Value))
                {
                    // Receipt rows mirror the payment branch, with PaymentType.iReceipt as the
                    // report type code. In the combined case the editor again gets no PRType.
                    if (IsPrint)
                    {
                        IsPrint = false;
                        Cursor = Cursors.WaitCursor;
                        frmRptPaymentReceipt _frmRptPaymentReceipt = new frmRptPaymentReceipt();
                        _frmRptPaymentReceipt.RecID = Convert.ToInt64(grdReceipt.CurrentRow.Cells["gcRRecID"].Value);
                        _frmRptPaymentReceipt.PRType = PaymentType.iReceipt;
                        _frmRptPaymentReceipt.ShowOnlyReport = true;
                        // Same customer lookup as for payments, with the same PrintBal-to-bool
                        // conversion and the same failure when the account has no customer row.
                        DataSet dsCust = new Customer().getCustomerByID(AccID, GV.CompanyID, GV.ParentCompID);
                        _frmRptPaymentReceipt.IsPrintClosingBalance = Convert.ToBoolean(dsCust.Tables[0].Rows[0]["PrintBal"]);
                        _frmRptPaymentReceipt.ShowDialog();
                        Cursor = Cursors.Arrow;
                    }
                    else if (GV.IsCombinePaymentReceipt)
                    {
                        // Combined receipt delete: rights character 15, the IsDelete lock column,
                        // then confirmation, identical to the combined payment path.
                        if (IsDelete)
                        {
                            IsDelete = false;
                            bool[] A3 = UserRightsMgmt.UserRights(GV.UserRights.Substring(15, 1));
                            if (A3[2] == true)
                            {
                                Receipt _Receipt = new Receipt();
                                DataSet dsFromDelete = _Receipt.GetReceiptByID(DeleteRefID);
                                bool IsDeleteRecord = Convert.ToBoolean(dsFromDelete.Tables[0].Rows[0]["IsDelete"].ToString());
                                if (IsDeleteRecord == false)
                                {
                                    MessageBox.Show("You can not delete this record.", GV.MsgTitle, MessageBoxButtons.OK);
                                    return;
                                }
                                if (MessageBox.Show("Are you sure,you want to Delete " + DeleteRefNo, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    new Receipt().DeleteReceipt(DeleteRefID, Convert.ToInt32(DeleteRefType),
                                        PaymentType.iReceipt, PaymentType.iPayment,
                                        GV.IsCombinePaymentReceipt, DeleteRefNo, Convert.ToDateTime(grdReceipt.CurrentRow.Cells["gcRRecDt"].Value), "Delete " + DeleteRefNo + " From Account", "", GV.UserFullName, GV.CompanyID);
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
                            // Opens the combined receipt editor with only OntheFly and the record
                            // ID.
                            frmReceipt _frmReceipt = new frmReceipt();
                            _frmReceipt.OntheFly = true;
                            _frmReceipt.ID = Convert.ToInt64(grdReceipt.CurrentRow.Cells["gcRRecID"].Value);
                            _frmReceipt.ShowDialog();
                        }
                    }
                    else if (IsDelete)
                    {
                        // Separate receipt entry. It uses the same rights character, lock check
                        // and confirmation as the payment path. The delete call goes through a
                        // second Receipt instance rather than the one used for the lock lookup.
                        IsDelete = false;
                        bool[] A2 = UserRightsMgmt.UserRights(GV.UserRights.Substring(15, 1));
                        if (A2[2] == true)
                        {
                            Receipt _Receipt = new Receipt();
                            DataSet dsFromDelete = _Receipt.GetReceiptByID(DeleteRefID);
                            bool IsDeleteRecord = Convert.ToBoolean(dsFromDelete.Tables[0].Rows[0]["IsDelete"].ToString());
                            if (IsDeleteRecord == false)
                            {
                                MessageBox.Show("You can not delete this record.", GV.MsgTitle, MessageBoxButtons.OK);
                                return;
                            }
                            if (MessageBox.Show("Are you sure,you want to Delete " + DeleteRefNo, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                                == DialogResult.Yes)
                            {
                                Receipt _Receipt1 = new Receipt();
                                _Receipt1.DeleteReceipt(DeleteRefID, Convert.ToInt32(DeleteRefType),
                                    PaymentType.iReceipt, PaymentType.iPayment,
                                    GV.IsCombinePaymentReceipt, DeleteRefNo, Convert.ToDateTime(grdReceipt.CurrentRow.Cells["gcRRecDt"].Value), "Delete " + DeleteRefNo + " From Account", "", GV.UserFullName, GV.CompanyID);
                                // Same set of change flags as the payment delete, followed by
                                // RefreshData.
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
                        frmReceipt _frmReceipt = new frmReceipt();
                        // PRType iReceipt puts the separate-entry frmReceipt in receipt mode for
                        // this ID.
                        _frmReceipt.PRType = PaymentType.iReceipt;
                        _frmReceipt.OntheFly = true;
                        _frmReceipt.ID = Convert.ToInt64(grdReceipt.CurrentRow.Cells["gcRRecID"].Value);
                        _frmReceipt.ShowDialog();
                    }
                }
                #endregion
                #region PurchaseEstimate
                else if (Convert.ToByte(grdReceipt.CurrentRow.Cells["gcRRefType"].Value)
                    == BillType.iPurchaseEstimate)
                {
                    // Purchase estimates print through frmRptBill, passing the bill-type text
                    // Purchase Estimate. For bill reports, PrintBal is converted to an int for
                    // PrintClosingBal rather than to a bool.
                    if (IsPrint)
                    {
                        IsPrint = false;
                        Cursor = Cursors.WaitCursor;
                        frmRptBill frmRptEstimate = new frmRptBill();
                        frmRptEstimate.BillType = "Purchase Estimate";
                        frmRptEstimate.BillID = Convert.ToInt64(grdReceipt.CurrentRow.Cells["gcRRecID"].Value);
                        frmRptEstimate.ShowOnlyReport = true;
                        // The customer lookup has the same requirement as above: the account must
                        // have a customer row, or Rows[0] throws.
                        DataSet dsCust = new Customer().getCustomerByID(AccID, GV.CompanyID, GV.ParentCompID);
                        frmRptEstimate.PrintClosingBal = Convert.ToInt32(dsCust.Tables[0].Rows[0]["PrintBal"]);
                        frmRptEstimate.ShowDialog();
                        Cursor = Cursors.Arrow;
                    }
                    else if (IsDelete)
                    {
                        IsDelete = false;
                        // Purchase estimate deletes are gated by flag 2 of rights character 12.
                        bool[] A2 = UserRightsMgmt.UserRights(GV.UserRights.Substring(12, 1));
                        if (A2[2] == true)
                        {
                            // Bills use the IsEdit column of the bill's first row as the lock. If
                            // GetBillByID returns no rows, _IsDelete stays true and the delete is
                            // still offered. The last argument false is passed the same way on
                            // every bill path in this method.
                            DataSet ds = new Bill().GetBillByID(DeleteRefID, GV.RoundOffBase,false);
                            bool _IsDelete = true;
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                _IsDelete = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsEdit"]);
                                if (_IsDelete == false)
                                {
                                    MessageBox.Show("You can not delete this record.", GV.MsgTitle, MessageBoxButtons.OK);
                                    return;
                                }
                            }
                            // After the lock check passes, the user must confirm with Yes before
                            // DeleteBill runs.
                            if (MessageBox.Show("Are you sure,you want to Delete " + DeleteRefNo, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                // DeleteBill receives the row's ID, type, number and date, a
                                // description, an empty string, DateTime.Now as its seventh
                                // argument, zero, the user, the company and the pieces-and-grams
                                // stock setting. The branch-purchase, branch-purchase RM and
                                // return paths pass DeleteRefDate in that seventh position
                                // instead.
                                new Bill().DeleteBill(DeleteRefID, DeleteRefType, DeleteRefNo, DeleteRefDate, "Delete " + DeleteRefNo + " From Account", "", DateTime.Now, 0, GV.UserFullName, GV.CompanyID, GV.StockOnlyInPcAndGm);
                                // Bill deletes raise the sales, purchase, reminder, rate-cut and
                                // stock change flags, then call RefreshData.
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
                        // frmBill is shared by all bill kinds. BillType selects estimate mode, and
                        // OntheFly and ID are set before the dialog opens.
                        frmBill frmEstimate = new frmBill();
                        frmEstimate.BillType = BillType.iPurchaseEstimate;
                        frmEstimate.OntheFly = true;
                        frmEstimate.ID = Convert.ToInt64(grdReceipt.CurrentRow.Cells["gcRRecID"].Value);
                        frmEstimate.ShowDialog();
                    }
                }
                #endregion
                #region puchase
                else if (Convert.ToByte(grdReceipt.CurrentRow.Cells["gcRRefType"].Value)
                   == BillType.iPurchase)
                {
                    // Purchase bills print through frmRptBill with the bill-type text Bill and the
                    // customer's PrintBal as an int.
                    if (IsPrint)
                    {
                        IsPrint = false;
                        Cursor = Cursors.WaitCursor;
                        frmRptBill frmRptTaxInvoice = new frmRptBill();
                        frmRptTaxInvoice.BillType = "Bill";
                        frmRptTaxInvoice.BillID = Convert.ToInt64(grdReceipt.CurrentRow.Cells["gcRRecID"].Value);
                        frmRptTaxInvoice.ShowOnlyReport = true;
                        DataSet dsCust = new Customer().getCustomerByID(AccID, GV.CompanyID, GV.ParentCompID);
                        frmRptTaxInvoice.PrintClosingBal = Convert.ToInt32(dsCust.Tables[0].Rows[0]["PrintBal"]);
                        frmRptTaxInvoice.ShowDialog();
                        Cursor = Cursors.Arrow;
                    }
                    else if (IsDelete)
                    {
                        IsDelete = false;
                        // Purchase deletes are gated by rights character 21. The rest of the path
                        // repeats the estimate path, including DateTime.Now as DeleteBill's
                        // seventh argument.
                        bool[] A2 = UserRightsMgmt.UserRights(GV.UserRights.Substring(21, 1));
                        if (A2[2] == true)
                        {
                            DataSet ds = new Bill().GetBillByID(DeleteRefID, GV.RoundOffBase,false);
                            bool _IsDelete = true;
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                _IsDelete = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsEdit"]);
                                if (_IsDelete == false)
                                {
                                    MessageBox.Show("You can not delete this record.", GV.MsgTitle, MessageBoxButtons.OK);
                                    return;
                                }
                            }
                            if (MessageBox.Show("Are you sure,you want to Delete " + DeleteRefNo, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                new Bill().DeleteBill(DeleteRefID, DeleteRefType, DeleteRefNo, DeleteRefDate, "Delete " + DeleteRefNo + " From Account", "", DateTime.Now, 0, GV.UserFullName, GV.CompanyID, GV.StockOnlyInPcAndGm);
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
                        // Opens the shared bill editor in purchase mode for this record.
                        frmBill frmBill = new frmBill();
                        frmBill.BillType = BillType.iPurchase;
                        frmBill.OntheFly = true;
                        frmBill.ID = Convert.ToInt64(grdReceipt.CurrentRow.Cells["gcRRecID"].Value);
                        frmBill.ShowDialog();
                    }
                }
                #endregion
                #region // Casting
                else if (Convert.ToByte(grdReceipt.CurrentRow.Cells["gcRRefType"].Value) == BillType.iCasting)
                {
                    // Casting rows print through frmRptCasting, set up in an object initializer
                    // with the casting type, record ID, ShowOnlyReport true and OnTheFlyFromBill
                    // false. No customer lookup is made for these reports.
                    if (IsPrint)
                    {
                        IsPrint = false;
                        Cursor = Cursors.WaitCursor;
                        new frmRptCasting() { CastingType = BillType.iCasting, CastID = Convert.ToInt64(grdReceipt.CurrentRow.Cells["gcRRecID"].Value), ShowOnlyReport = true, OnTheFlyFromBill = false }.ShowDialog();
                        Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        // The casting is loaded before IsDelete is tested, so this lookup also
                        // runs when only the editor will open. Table 0 is the header and table 1
                        // the detail rows. A casting with no detail row makes Rows[0] throw, so
                        // neither the delete nor the editor happens, and the error is shown.
                        DataSet dsCasting = new DataSet();
                        Casting _Casting = new Casting();
                        dsCasting = _Casting.GetCastingByID(DeleteRefID, GV.RoundOffBase);

                        DataTable dt = new DataTable();
                        // dtDetails is a form field, not a local, so this assignment replaces
                        // whatever detail table the form held before.
                        dtDetails = dsCasting.Tables[1];
                        dt = dsCasting.Tables[0];


                        // Gross, Amount and Pairs are taken from the first detail row only, parsed
                        // from their text form. They are passed to DeleteCasting. A non-numeric or
                        // empty value throws before either action.
                        decimal Gross = Convert.ToDecimal(dtDetails.Rows[0]["Gross"].ToString());
                        decimal Amount = Convert.ToDecimal(dtDetails.Rows[0]["Amount"].ToString());
                        decimal Pairs = Convert.ToDecimal(dtDetails.Rows[0]["Pairs"].ToString());

                        int CastingTypeID = Convert.ToInt32(dt.Rows[0]["CastID"].ToString());

                        if (IsDelete)
                        {
                            IsDelete = false;
                            // Rights character 26 and the confirmation are joined with &&, so the
                            // prompt appears only when the delete flag is granted. Casting deletes
                            // have no lock column check before the prompt.
                            if (UserRightsMgmt.UserRights(GV.UserRights.Substring(26, 1))[2] && MessageBox.Show("Are you sure,you want to Delete " + DeleteRefNo, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                // DeleteCasting also gets the silver item ID and round-off base
                                // from GV, plus the three totals read above. Afterwards only the
                                // reminder, rate-cut and stock flags are raised before
                                // RefreshData.
                                new Casting().DeleteCasting(DeleteRefID, DeleteRefType, GV.SilverItemID, GV.RoundOffBase, DeleteRefNo, DeleteRefDate, "Delete " + DeleteRefNo + " From Account", GV.UserFullName, GV.CompanyID, Gross, Amount, Pairs);
                                GV.IsChangeReminder = true;
                                GV.IsChangeRateCut = true;
                                GV.IsChangeStock = true;
                                RefreshData();
                            }
                        }
                        else
                        {
                            // CastingType selects the casting mode of the shared frmCasting
                            // editor, which opens on the record ID.
                            frmCasting _frmCasting = new frmCasting();
                            _frmCasting.CastingType = BillType.iCasting;
                            _frmCasting.OntheFly = true;
                            _frmCasting.ID = Convert.ToInt64(grdReceipt.CurrentRow.Cells["gcRRecID"].Value);
                            _frmCasting.ShowDialog();
                        }
                    }
                }
                #endregion
                #region // Fine Silver
                else if (Convert.ToByte(grdReceipt.CurrentRow.Cells["gcRRefType"].Value) == BillType.iFineSilver)
                {
                    // Fine silver entries share the casting report, loader, delete call and editor
                    // with castings. They are told apart only by CastingType iFineSilver.
                    if (IsPrint)
                    {
                        IsPrint = false;
                        Cursor = Cursors.WaitCursor;
                        new frmRptCasting() { CastingType = BillType.iFineSilver, CastID = Convert.ToInt64(grdReceipt.CurrentRow.Cells["gcRRecID"].Value), ShowOnlyReport = true, OnTheFlyFromBill = false }.ShowDialog();
                        Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        DataSet dsCasting = new DataSet();
                        Casting _Casting = new Casting();
                        // Same pre-load as for castings: the header and first detail row must
                        // exist and parse, whichever action follows.
                        dsCasting = _Casting.GetCastingByID(DeleteRefID, GV.RoundOffBase);

                        DataTable dt = new DataTable();
                        dtDetails = dsCasting.Tables[1];
                        dt = dsCasting.Tables[0];

                        decimal Gross = Convert.ToDecimal(dtDetails.Rows[0]["Gross"].ToString());
                        decimal Amount = Convert.ToDecimal(dtDetails.Rows[0]["Amount"].ToString());
                        decimal Pairs = Convert.ToDecimal(dtDetails.Rows[0]["Pairs"].ToString());

                        int CastingTypeID = Convert.ToInt32(dt.Rows[0]["CastID"].ToString());

                        if (IsDelete)
                        {
                            IsDelete = false;
                            // Fine silver deletes are gated by rights character 14 instead of 26.
                            // The confirmation again appears only when that flag is granted.
                            if (UserRightsMgmt.UserRights(GV.UserRights.Substring(14, 1))[2] && MessageBox.Show("Are you sure,you want to Delete " + DeleteRefNo, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                new Casting().DeleteCasting(DeleteRefID, DeleteRefType, GV.SilverItemID, GV.RoundOffBase, DeleteRefNo, DeleteRefDate, "Delete " + DeleteRefNo + " From Account", GV.UserFullName, GV.CompanyID, Gross, Amount, Pairs);
                                GV.IsChangeReminder = true;
                                GV.IsChangeRateCut = true;
                                GV.IsChangeStock = true;
                                RefreshData();
                            }
                        }
                        else
                        {
                            frmCasting _frmCasting = new frmCasting();
                            // Opens frmCasting in fine silver mode for this record.
                            _frmCasting.CastingType = BillType.iFineSilver;
                            _frmCasting.OntheFly = true;
                            _frmCasting.ID = Convert.ToInt64(grdReceipt.CurrentRow.Cells["gcRRecID"].Value);
                            _frmCasting.ShowDialog();
                        }
                    }
                }
                #endregion
                #region // Karigar IR & Rec

                else if (Convert.ToByte(grdReceipt.CurrentRow.Cells["gcRRefType"].Value) == BillType.iKarigarIssue
               || Convert.ToByte(grdReceipt.CurrentRow.Cells["gcRRefType"].Value) == BillType.iKarigarReceive)
                {
                    // Karigar issue and receive rows share one branch. Their report always prints
                    // the closing balance, without a customer lookup.
                    if (IsPrint)
                    {
                        IsPrint = false;
                        Cursor = Cursors.WaitCursor;
                        frmRptKarigarIR _frmRptKarigarIR = new frmRptKarigarIR();
                        _frmRptKarigarIR.KarigarIRID = Convert.ToInt64(grdReceipt.CurrentRow.Cells["gcRRecID"].Value);
                        _frmRptKarigarIR.ShowOnlyReport = true;
                        _frmRptKarigarIR.IsPrintClosingBalance = true;
                        _frmRptKarigarIR.ShowDialog();
                        Cursor = Cursors.Arrow;
                    }
                    else if (IsDelete)
                    {
                        IsDelete = false;
                        // Rights character 115 gates karigar deletes, so the rights string must be
                        // at least 116 characters long or Substring throws. There is no lock
                        // column check before the prompt.
                        bool[] A3 = UserRightsMgmt.UserRights(GV.UserRights.Substring(115, 1));
                        if (A3[2] == true)
                        {
                            if (MessageBox.Show("Are you sure,you want to Delete " + DeleteRefNo, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                // DeleteKarigarIR takes no reference type, only the ID, silver
                                // item, round-off base, number, date, description, user and
                                // company. It is followed by the reminder, rate-cut and stock
                                // flags.
                                new KarigarIR().DeleteKarigarIR(DeleteRefID, GV.SilverItemID, GV.RoundOffBase, DeleteRefNo, DeleteRefDate, "Delete " + DeleteRefNo + " From Account", GV.UserFullName, GV.CompanyID);

                                GV.IsChangeReminder = true;
                                GV.IsChangeRateCut = true;
                                GV.IsChangeStock = true;
                                RefreshData();
                            }
                        }
                    }
                    else
                    {
                        // The gcRPRTypeID cell chooses the editor. KarigarIRType.i2P1 opens
                        // frmKarigarIR with that type ID, i1P21 opens frmKarigarIR with type ID 0,
                        // and any other value opens frmKarigarIRCombine. An empty or DBNull cell
                        // converts to an empty string, which Convert.ToInt32 rejects with a
                        // FormatException.
                        if (Convert.ToInt32(grdReceipt.CurrentRow.Cells["gcRPRTypeID"].Value.ToString()) == KarigarIRType.i2P1)
                        {
                            frmKarigarIR _frmKarigarIR = new frmKarigarIR();
                            _frmKarigarIR.OntheFly = true;
                            _frmKarigarIR.KarigarIRTypeID = KarigarIRType.i2P1;
                            if (IsDelete)
                            {
                                #region IsDelete
                                _frmKarigarIR.OntheFly = false;

                                IsDelete = false;
                                _frmKarigarIR.KarigarIRNo = grdReceipt.CurrentRow.Cells["gcRNarration"].Value.ToString();
                                _frmKarigarIR.OntheFlyDelete = true;
                                #endregion
                            }
                            // ID is assigned last, after the mode properties, and then the editor
                            // opens modally.
                            _frmKarigarIR.ID = Convert.ToInt64(grdReceipt.CurrentRow.Cells["gcRRecID"].Value);
                            _frmKarigarIR.ShowDialog();
                        }
                        else if (Convert.ToInt32(grdReceipt.CurrentRow.Cells["gcRPRTypeID"].Value.ToString()) == KarigarIRType.i1P21)
                        {
                            frmKarigarIR _frmKarigarIR = new frmKarigarIR();
                            _frmKarigarIR.OntheFly = true;
                            _frmKarigarIR.KarigarIRTypeID = 0;
                            if (IsDelete)
                            {
                                #region IsDelete
                                _frmKarigarIR.OntheFly = false;

                                IsDelete = false;
                                _frmKarigarIR.KarigarIRNo = grdReceipt.CurrentRow.Cells["gcRNarration"].Value.ToString();
                                _frmKarigarIR.OntheFlyDelete = true;
                                #endregion
                            }
                            _frmKarigarIR.ID = Convert.ToInt64(grdReceipt.CurrentRow.Cells["gcRRecID"].Value);
                            _frmKarigarIR.ShowDialog();
                        }
                        else
                        {
                            // Any gcRPRTypeID other than the two above opens the combined karigar
                            // editor in on-the-fly mode on the record ID.
                            frmKarigarIRCombine _frmKarigarIRCombine = new frmKarigarIRCombine();
                            _frmKarigarIRCombine.OntheFly = true;
                            if (IsDelete)
                            {
                                #region IsDelete
                                _frmKarigarIRCombine.OntheFly = false;
                                IsDelete = false;
                                _frmKarigarIRCombine.KarigarIRNo = grdReceipt.CurrentRow.Cells["gcRNarration"].Value.ToString();
                                _frmKarigarIRCombine.OntheFlyDelete = true;
                                #endregion
                            }

                            _frmKarigarIRCombine.ID = Convert.ToInt64(grdReceipt.CurrentRow.Cells["gcRRecID"].Value);
                            _frmKarigarIRCombine.ShowDialog();
                        }
                    }
                }
                #endregion
                #region // Branch Purchase
                else if (Convert.ToByte(grdReceipt.CurrentRow.Cells["gcRRefType"].Value) == BillType.iBranchPurchase)
                {
                    // Branch purchases print with the text Branch Purchase. Deletes are gated by
                    // rights character 17 and pass DeleteRefDate as DeleteBill's seventh argument.
                    if (IsPrint)
                    {
                        IsPrint = false;
                        Cursor = Cursors.WaitCursor;
                        frmRptBill frmRptBranchPurchase = new frmRptBill();
                        frmRptBranchPurchase.BillType = "Branch Purchase";
                        frmRptBranchPurchase.BillID = Convert.ToInt64(grdReceipt.CurrentRow.Cells["gcRRecID"].Value);
                        frmRptBranchPurchase.ShowOnlyReport = true;
                        DataSet dsCust = new Customer().getCustomerByID(AccID, GV.CompanyID, GV.ParentCompID);
                        frmRptBranchPurchase.PrintClosingBal = Convert.ToInt32(dsCust.Tables[0].Rows[0]["PrintBal"]);
                        frmRptBranchPurchase.ShowDialog();
                        Cursor = Cursors.Arrow;
                    }
                    else if (IsDelete)
                    {
                        IsDelete = false;
                        bool[] A2 = UserRightsMgmt.UserRights(GV.UserRights.Substring(17, 1));
                        if (A2[2] == true)
                        {
                            // Same IsEdit lock rule as the other bills: no row means the delete is
                            // offered, and an IsEdit of false means refusal.
                            DataSet ds = new Bill().GetBillByID(DeleteRefID, GV.RoundOffBase,false);
                            bool _IsDelete = true;
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                _IsDelete = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsEdit"]);
                                if (_IsDelete == false)
                                {
                                    MessageBox.Show("You can not delete this record.", GV.MsgTitle, MessageBoxButtons.OK);
                                    return;
                                }
                            }
                            if (MessageBox.Show("Are you sure,you want to Delete " + DeleteRefNo, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                new Bill().DeleteBill(DeleteRefID, DeleteRefType, DeleteRefNo, DeleteRefDate, "Delete " + DeleteRefNo + " From Account", "", DeleteRefDate, 0, GV.UserFullName, GV.CompanyID, GV.StockOnlyInPcAndGm);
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
                        // Opens the shared bill editor in branch purchase mode.
                        frmBill _frmBill = new frmBill();
                        _frmBill.BillType = BillType.iBranchPurchase;
                        _frmBill.OntheFly = true;
                        _frmBill.ID = Convert.ToInt64(grdReceipt.CurrentRow.Cells["gcRRecID"].Value);
                        _frmBill.ShowDialog();
                    }
                }
                #endregion
                #region // Branch Transfer
                else if (Convert.ToByte(grdReceipt.CurrentRow.Cells["gcRRefType"].Value) == BillType.iBranchTransfer)
                {
                    // Branch transfers print with the text Branch Transfer and open in the shared
                    // bill editor like other bills.
                    if (IsPrint)
                    {
                        IsPrint = false;
                        Cursor = Cursors.WaitCursor;
                        frmRptBill frmRptBranchTransfer = new frmRptBill();
                        frmRptBranchTransfer.BillType = "Branch Transfer";
                        frmRptBranchTransfer.BillID = Convert.ToInt64(grdReceipt.CurrentRow.Cells["gcRRecID"].Value);
                        frmRptBranchTransfer.ShowOnlyReport = true;
                        DataSet dsCust = new Customer().getCustomerByID(AccID, GV.CompanyID, GV.ParentCompID);
                        frmRptBranchTransfer.PrintClosingBal = Convert.ToInt32(dsCust.Tables[0].Rows[0]["PrintBal"]);
                        frmRptBranchTransfer.ShowDialog();
                        Cursor = Cursors.Arrow;
                    }
                    else if (IsDelete)
                    {
                        // On this path no rights character is read. IsDelete is cleared, and when
                        // the bill's IsEdit is false the refusal message is shown and the handler
                        // returns.
                        IsDelete = false;
                        DataSet ds = new Bill().GetBillByID(DeleteRefID, GV.RoundOffBase,false);
                        bool _IsDelete = true;
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            _IsDelete = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsEdit"]);
                            if (_IsDelete == false)
                            {
                                MessageBox.Show("You can not delete this record.", GV.MsgTitle, MessageBoxButtons.OK);
                                return;
                            }
                        }
                    }
                    else
                    {
                        frmBill _frmBill = new frmBill();
                        _frmBill.BillType = BillType.iBranchTransfer;
                        _frmBill.OntheFly = true;
                        _frmBill.ID = Convert.ToInt64(grdReceipt.CurrentRow.Cells["gcRRecID"].Value);
                        _frmBill.ShowDialog();
                    }
                }
                #endregion
                #region // Branch Purchase RM
                else if (Convert.ToByte(grdReceipt.CurrentRow.Cells["gcRRefType"].Value)
                    == BillType.iBranchPurchaseRM)
                {
                    // Raw-material branch purchases use the same rights character 17 as branch
                    // purchases. They print with the text Branch Purchase RM and open in
                    // frmRawMaterial rather than frmBill.
                    if (IsPrint)
                    {
                        IsPrint = false;
                        Cursor = Cursors.WaitCursor;
                        frmRptBill frmRptBranchPurchase = new frmRptBill();
                        frmRptBranchPurchase.BillType = "Branch Purchase RM";
                        frmRptBranchPurchase.BillID = Convert.ToInt64(grdReceipt.CurrentRow.Cells["gcRRecID"].Value);
                        frmRptBranchPurchase.ShowOnlyReport = true;
                        DataSet dsCust = new Customer().getCustomerByID(AccID, GV.CompanyID, GV.ParentCompID);
                        frmRptBranchPurchase.PrintClosingBal = Convert.ToInt32(dsCust.Tables[0].Rows[0]["PrintBal"]);
                        frmRptBranchPurchase.ShowDialog();
                        Cursor = Cursors.Arrow;
                    }
                    else if (IsDelete)
                    {
                        IsDelete = false;
                        bool[] A2 = UserRightsMgmt.UserRights(GV.UserRights.Substring(17, 1));
                        if (A2[2] == true)
                        {
                            DataSet ds = new Bill().GetBillByID(DeleteRefID, GV.RoundOffBase,false);
                            bool _IsDelete = true;
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                _IsDelete = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsEdit"]);
                                if (_IsDelete == false)
                                {
                                    MessageBox.Show("You can not delete this record.", GV.MsgTitle, MessageBoxButtons.OK);
                                    return;
                                }
                            }
                            if (MessageBox.Show("Are you sure,you want to Delete " + DeleteRefNo, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                // Same DeleteBill arguments as the branch purchase path, with
                                // DeleteRefDate in the seventh position.
                                new Bill().DeleteBill(DeleteRefID, DeleteRefType, DeleteRefNo, DeleteRefDate, "Delete " + DeleteRefNo + " From Account", "", DeleteRefDate, 0, GV.UserFullName, GV.CompanyID, GV.StockOnlyInPcAndGm);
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
                        // frmRawMaterial receives the bill type, so it knows this is a branch
                        // purchase RM record.
                        frmRawMaterial _frmRawMaterial = new frmRawMaterial();
                        _frmRawMaterial.BillType = BillType.iBranchPurchaseRM;
                        _frmRawMaterial.OntheFly = true;
                        _frmRawMaterial.ID = Convert.ToInt64(grdReceipt.CurrentRow.Cells["gcRRecID"].Value);
                        _frmRawMaterial.ShowDialog();
                    }
                }
                #endregion
                #region // Branch Transfer RM
                else if (Convert.ToByte(grdReceipt.CurrentRow.Cells["gcRRefType"].Value)
                    == BillType.iBranchTransferRM)
                {
                    if (IsPrint)
                    {
                        // Raw-material branch transfers print with the text Branch Transfer RM
                        // through the shared bill report.
                        IsPrint = false;
                        Cursor = Cursors.WaitCursor;
                        frmRptBill frmRptBranchTransfer = new frmRptBill();
                        frmRptBranchTransfer.BillType = "Branch Transfer RM";
                        frmRptBranchTransfer.BillID = Convert.ToInt64(grdReceipt.CurrentRow.Cells["gcRRecID"].Value);
                        frmRptBranchTransfer.ShowOnlyReport = true;
                        DataSet dsCust = new Customer().getCustomerByID(AccID, GV.CompanyID, GV.ParentCompID);
                        frmRptBranchTransfer.PrintClosingBal = Convert.ToInt32(dsCust.Tables[0].Rows[0]["PrintBal"]);
                        frmRptBranchTransfer.ShowDialog();
                        Cursor = Cursors.Arrow;
                    }
                    else if (IsDelete)
                    {
                        // As for branch transfers, no rights character is read here. IsDelete is
                        // cleared, and an IsEdit of false shows the refusal message and returns.
                        IsDelete = false;
                        DataSet ds = new Bill().GetBillByID(DeleteRefID, GV.RoundOffBase,false);
                        bool _IsDelete = true;
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            _IsDelete = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsEdit"]);
                            if (_IsDelete == false)
                            {
                                MessageBox.Show("You can not delete this record.", GV.MsgTitle, MessageBoxButtons.OK);
                                return;
                            }
                        }
                    }
                    else
                    {
                        // Opens frmRawMaterial in branch transfer RM mode for this record.
                        frmRawMaterial _frmRawMaterial = new frmRawMaterial();
                        _frmRawMaterial.BillType = BillType.iBranchTransferRM;
                        _frmRawMaterial.OntheFly = true;
                        _frmRawMaterial.ID = Convert.ToInt64(grdReceipt.CurrentRow.Cells["gcRRecID"].Value);
                        _frmRawMaterial.ShowDialog();
                    }
                }
                #endregion
                #region // Melting
                else if (Convert.ToByte(grdReceipt.CurrentRow.Cells["gcRRefType"].Value) == BillType.iMelting)
                {
                    // Melting rows print through frmRptMelting, with the record ID passed as LotID
                    // and the closing balance always printed.
                    if (IsPrint)
                    {
                        IsPrint = false;
                        Cursor = Cursors.WaitCursor;
                        frmRptMelting _frmRptMelting = new frmRptMelting();
                        _frmRptMelting.LotID = Convert.ToInt64(grdReceipt.CurrentRow.Cells["gcRRecID"].Value);
                        _frmRptMelting.ShowOnlyReport = true;
                        _frmRptMelting.IsPrintClosingBalance = true;
                        _frmRptMelting.ShowDialog();
                        Cursor = Cursors.Arrow;
                    }
                    else if (IsDelete)
                    {
                        IsDelete = false;
                        // Rights character 25 gates melting deletes. It is joined with the prompt
                        // by &&, as in the casting path, so no prompt appears without the right.
                        if (UserRightsMgmt.UserRights(GV.UserRights.Substring(25, 1))[2] && MessageBox.Show("Are you sure,you want to Delete " + DeleteRefNo, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // DeleteMelting gets GV.SilverItemID as both its second and third
                            // arguments, together with the round-off base, the IsMg setting, the
                            // row's number and date, a description, the user and the company.
                            new Melting().DeleteMelting(DeleteRefID, GV.SilverItemID, GV.SilverItemID, GV.RoundOffBase, GV.IsMg, DeleteRefNo, DeleteRefDate, "Delete KarigarIR No. " + DeleteRefNo + " From Account", GV.UserFullName, GV.CompanyID);

                            GV.IsChangeReminder = true;
                            GV.IsChangeRateCut = true;
                            GV.IsChangeStock = true;
                            RefreshData();
                        }
                    }
                    else
                    {
                        // Opens frmMelting through an object initializer with OntheFly and the
                        // record ID.
                        new frmMelting() { OntheFly = true, ID = Convert.ToInt64(grdReceipt.CurrentRow.Cells["gcRRecID"].Value) }.ShowDialog();
                    }
                }
                #endregion
                #region // Vibratore OP & Rec
                else if (Convert.ToByte(grdReceipt.CurrentRow.Cells["gcRRefType"].Value) == BillType.iVibratorReceive
   || Convert.ToByte(grdReceipt.CurrentRow.Cells["gcRRefType"].Value) == BillType.iVibratorIssue)
                {
                    // Vibrator issue and receive rows share one branch. Their report always prints
                    // the closing balance.
                    if (IsPrint)
                    {
                        IsPrint = false;
                        Cursor = Cursors.WaitCursor;
                        frmRptVibratore _frmRptVibratore = new frmRptVibratore();
                        _frmRptVibratore.VibratoreID = Convert.ToInt64(grdReceipt.CurrentRow.Cells["gcRRecID"].Value);
                        _frmRptVibratore.ShowOnlyReport = true;
                        _frmRptVibratore.IsPrintClosingBalance = true;
                        _frmRptVibratore.ShowDialog();
                        Cursor = Cursors.Arrow;
                    }
                    else if (IsDelete)
                    {
                        IsDelete = false;
                        // Vibrator deletes are gated by rights character 24, with no lock column
                        // check before the prompt.
                        bool[] A2 = UserRightsMgmt.UserRights(GV.UserRights.Substring(24, 1));
                        if (A2[2] == true)
                        {
                            if (MessageBox.Show("Are you sure,you want to Delete " + DeleteRefNo, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                // DeleteVibratore takes the ID, silver item, round-off base,
                                // number, date, description, user and company. The reminder,
                                // rate-cut and stock flags follow before RefreshData.
                                new Vibrator().DeleteVibratore(DeleteRefID, GV.SilverItemID, GV.RoundOffBase, DeleteRefNo, DeleteRefDate, "Delete " + DeleteRefNo + " From Account", GV.UserFullName, GV.CompanyID);

                                GV.IsChangeReminder = true;
                                GV.IsChangeRateCut = true;
                                GV.IsChangeStock = true;
                                RefreshData();
                            }
                        }
                    }
                    else
                    {
                        // Opens frmVibrator with OntheFly and the record ID.
                        new frmVibrator() { OntheFly = true, ID = Convert.ToInt64(grdReceipt.CurrentRow.Cells["gcRRecID"].Value) }.ShowDialog();
                    }
                }
                #endregion
                #region // Sales Return
                else if (Convert.ToByte(grdReceipt.CurrentRow.Cells["gcRRefType"].Value) == BillType.iSaleReturn)
                {
                    // Sales returns print with the bill-type text Bill Return and the customer's
                    // PrintBal as an int.
                    if (IsPrint)
                    {
                        IsPrint = false;
                        Cursor = Cursors.WaitCursor;
                        frmRptBill frmRptSaleReturn = new frmRptBill();
                        frmRptSaleReturn.BillType = "Bill Return";
                        frmRptSaleReturn.BillID = Convert.ToInt64(grdReceipt.CurrentRow.Cells["gcRRecID"].Value);
                        frmRptSaleReturn.ShowOnlyReport = true;
                        DataSet dsCust = new Customer().getCustomerByID(AccID, GV.CompanyID, GV.ParentCompID);
                        frmRptSaleReturn.PrintClosingBal = Convert.ToInt32(dsCust.Tables[0].Rows[0]["PrintBal"]);
                        frmRptSaleReturn.ShowDialog();
                        Cursor = Cursors.Arrow;
                    }
                    else if (IsDelete)
                    {
                        IsDelete = false;
                        // Sales return deletes are gated by rights character 13. They use the
                        // IsEdit lock and pass DeleteRefDate as DeleteBill's seventh argument.
                        bool[] A2 = UserRightsMgmt.UserRights(GV.UserRights.Substring(13, 1));
                        if (A2[2] == true)
                        {
                            DataSet ds = new Bill().GetBillByID(DeleteRefID, GV.RoundOffBase,false);
                            bool _IsDelete = true;
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                _IsDelete = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsEdit"]);
                                if (_IsDelete == false)
                                {
                                    MessageBox.Show("You can not delete this record.", GV.MsgTitle, MessageBoxButtons.OK);
                                    return;
                                }
                            }
                            if (MessageBox.Show("Are you sure,you want to Delete " + DeleteRefNo, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                new Bill().DeleteBill(DeleteRefID, DeleteRefType, DeleteRefNo, DeleteRefDate, "Delete " + DeleteRefNo + " From Account", "", DeleteRefDate, 0, GV.UserFullName, GV.CompanyID, GV.StockOnlyInPcAndGm);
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
                        // Opens the shared bill editor in sale return mode.
                        frmBill _frmBill = new frmBill();
                        _frmBill.BillType = BillType.iSaleReturn;
                        _frmBill.OntheFly = true;
                        _frmBill.ID = Convert.ToInt64(grdReceipt.CurrentRow.Cells["gcRRecID"].Value);
                        _frmBill.ShowDialog();
                    }
                }
                #endregion
                #region // Purchase Return
                else if (Convert.ToByte(grdReceipt.CurrentRow.Cells["gcRRefType"].Value) == BillType.iPurchaseReturn)
                {
                    // Purchase returns print with the bill-type text Purchase Return through the
                    // same frmRptBill setup.
                    if (IsPrint)
                    {
                        IsPrint = false;
                        Cursor = Cursors.WaitCursor;
                        frmRptBill frmRptSaleReturn = new frmRptBill();
                        frmRptSaleReturn.BillType = "Purchase Return";
                        frmRptSaleReturn.BillID = Convert.ToInt64(grdReceipt.CurrentRow.Cells["gcRRecID"].Value);
                        frmRptSaleReturn.ShowOnlyReport = true;
                        DataSet dsCust = new Customer().getCustomerByID(AccID, GV.CompanyID, GV.ParentCompID);
                        frmRptSaleReturn.PrintClosingBal = Convert.ToInt32(dsCust.Tables[0].Rows[0]["PrintBal"]);
                        frmRptSaleReturn.ShowDialog();
                        Cursor = Cursors.Arrow;
                    }
                    else if (IsDelete)
                    {
                        IsDelete = false;
                        // Purchase return deletes are gated by rights character 23. Otherwise they
                        // follow the sales return path exactly.
                        bool[] A2 = UserRightsMgmt.UserRights(GV.UserRights.Substring(23, 1));
                        if (A2[2] == true)
                        {
                            DataSet ds = new Bill().GetBillByID(DeleteRefID, GV.RoundOffBase,false);
                            bool _IsDelete = true;
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                _IsDelete = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsEdit"]);
                                if (_IsDelete == false)
                                {
                                    MessageBox.Show("You can not delete this record.", GV.MsgTitle, MessageBoxButtons.OK);
                                    return;
                                }
                            }
                            if (MessageBox.Show("Are you sure,you want to Delete " + DeleteRefNo, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                new Bill().DeleteBill(DeleteRefID, DeleteRefType, DeleteRefNo, DeleteRefDate, "Delete " + DeleteRefNo + " From Account", "", DeleteRefDate, 0, GV.UserFullName, GV.CompanyID, GV.StockOnlyInPcAndGm);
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
                        // Opens the shared bill editor in purchase return mode.
                        frmBill _frmBill = new frmBill();
                        _frmBill.BillType = BillType.iPurchaseReturn;
                        _frmBill.OntheFly = true;
                        _frmBill.ID = Convert.ToInt64(grdReceipt.CurrentRow.Cells["gcRRecID"].Value);
                        _frmBill.ShowDialog();
                    }
                }
                #endregion
                #region // Opening Balance
                else if (Convert.ToByte(grdReceipt.CurrentRow.Cells["gcRRefType"].Value)
                    == BillType.iOpening)
                {
                    // Opening-balance rows always open frmCustomer2 for the record, with AccTypeID
                    // narrowed to a byte. IsPrint and IsDelete are not consulted and IsDelete is
                    // left unchanged, though the finally block still clears IsPrint.
                    new frmCustomer2() { AccountTypeID = (byte)AccTypeID, OnTheFly = true, ID = Convert.ToInt64(grdReceipt.CurrentRow.Cells["gcRRecID"].Value) }.ShowDialog();
                }
                #endregion

                #region // Process
                else if (Convert.ToByte(grdReceipt.CurrentRow.Cells["gcRRefType"].Value) == BillType.iProcess
                    || Convert.ToByte(grdReceipt.CurrentRow.Cells["gcRRefType"].Value) == BillType.iDelivery)
                {
                    // Process and delivery rows load the process record first. Its first row
                    // supplies ProcessTypeID and RefID, and later Status for the editor. An ID
                    // with no row makes Rows[0] throw into the outer catch, so nothing opens.
                    DataSet ds = new DataSet();
                    ProcessNew _ProcessNew = new ProcessNew();
                    ds = _ProcessNew.GetProcessNewByID(Convert.ToInt64(grdReceipt.CurrentRow.Cells["gcRRecID"].Value), false);
                    DataTable dt = ds.Tables[0];
                    int ProcessTypeID = Convert.ToInt32(dt.Rows[0]["ProcessTypeID"].ToString());
                    // RefID is used only by the karigar-process report below.
                    Int64 RefID = Convert.ToInt32(dt.Rows[0]["RefID"].ToString());

                    // Advance melting opens in frmAdvMelting, and the karigar and vibrator process
                    // types have their own forms. Every other process type opens frmProcessNew.
                    // All of them print through frmRptNewProcess.
                    if (ProcessTypeID == ProType.iAdvanceMelting)
                    {
                        if (IsPrint)
                        {
                            IsPrint = false;
                            Cursor = Cursors.WaitCursor;
                            frmRptNewProcess _frmRptProcess = new frmRptNewProcess();
                            _frmRptProcess.ProcessID = Convert.ToInt64(grdReceipt.CurrentRow.Cells["gcRRecID"].Value);
                            _frmRptProcess.ShowOnlyReport = true;
                            _frmRptProcess.IsPrintClosingBalance = true;
                            _frmRptProcess.ShowDialog();
                            Cursor = Cursors.Arrow;
                        }
                        else
                        {
                            frmAdvMelting _frmProcess = new frmAdvMelting();
                            // Status comes from the same first row as ProcessTypeID and is handed
                            // to the editor together with the type.
                            int StatusID = Convert.ToInt32(dt.Rows[0]["Status"].ToString());
                            _frmProcess.OnTheFly = true;
                            _frmProcess.ProcessTypeID = ProcessTypeID;
                            _frmProcess.StatusID = StatusID;
                            // Process rows have no delete path of their own. With IsDelete set,
                            // the editor is opened with OnTheFly switched back off, the narration
                            // as ProcessNo and OntheFlyDelete true, so the delete request is
                            // handed to the dialog. IsDelete is cleared first.
                            if (IsDelete)
                            {
                                #region IsDelete
                                _frmProcess.OnTheFly = false;
                                IsDelete = false;
                                _frmProcess.ProcessNo = grdReceipt.CurrentRow.Cells["gcRNarration"].Value.ToString();
                                _frmProcess.OntheFlyDelete = true;
                                #endregion
                            }
                            _frmProcess.ID = Convert.ToInt64(grdReceipt.CurrentRow.Cells["gcRRecID"].Value);
                            _frmProcess.ShowDialog();
                        }
                    }
                    else if (ProcessTypeID == ProType.iKarigarProcess)
                    {
                        if (IsPrint)
                        {
                            IsPrint = false;
                            Cursor = Cursors.WaitCursor;
                            frmRptNewProcess _frmRptProcess = new frmRptNewProcess();
                            _frmRptProcess.ProcessID = Convert.ToInt64(grdReceipt.CurrentRow.Cells["gcRRecID"].Value);
                            // Only the karigar-process report receives RefID in addition to the
                            // process ID.
                            _frmRptProcess.RefID = RefID;
                            _frmRptProcess.ShowOnlyReport = true;
                            _frmRptProcess.IsPrintClosingBalance = true;
                            _frmRptProcess.ShowDialog();
                            Cursor = Cursors.Arrow;
                        }
                        else
                        {
                            frmProcessNew _frmProcess = new frmProcessNew();
                            int StatusID = Convert.ToInt32(dt.Rows[0]["Status"].ToString());
                            _frmProcess.OnTheFly = true;
                            _frmProcess.ProcessTypeID = ProcessTypeID;
                            _frmProcess.StatusID = StatusID;
                            // Same hand-off of a delete to the editor as for advance melting, here
                            // through frmProcessNew.
                            if (IsDelete)
                            {
                                #region IsDelete
                                _frmProcess.OnTheFly = false;
                                IsDelete = false;
                                _frmProcess.ProcessNo = grdReceipt.CurrentRow.Cells["gcRNarration"].Value.ToString();
                                _frmProcess.OntheFlyDelete = true;
                                #endregion
                            }
                            _frmProcess.ID = Convert.ToInt64(grdReceipt.CurrentRow.Cells["gcRRecID"].Value);
                            _frmProcess.ShowDialog();
                        }
                    }
                    else if (ProcessTypeID == ProType.iVibratorProcess)
                    {
                        if (IsPrint)
                        {
                            IsPrint = false;
                            Cursor = Cursors.WaitCursor;
                            frmRptNewProcess _frmRptProcess = new frmRptNewProcess();
                            _frmRptProcess.ProcessID = Convert.ToInt64(grdReceipt.CurrentRow.Cells["gcRRecID"].Value);
                            _frmRptProcess.ShowOnlyReport = true;
                            _frmRptProcess.IsPrintClosingBalance = true;
                            _frmRptProcess.ShowDialog();
                            Cursor = Cursors.Arrow;
                        }
                        else
                        {
                            // Vibrator processes open in frmVibratorProcess with the same type,
                            // status and delete hand-off properties.
                            frmVibratorProcess _frmProcess = new frmVibratorProcess();
                            int StatusID = Convert.ToInt32(dt.Rows[0]["Status"].ToString());
                            _frmProcess.OnTheFly = true;
                            _frmProcess.ProcessTypeID = ProcessTypeID;
                            _frmProcess.StatusID = StatusID;
                            if (IsDelete)
                            {
                                #region IsDelete
                                _frmProcess.OnTheFly = false;
                                IsDelete = false;
                                _frmProcess.ProcessNo = grdReceipt.CurrentRow.Cells["gcRNarration"].Value.ToString();
                                _frmProcess.OntheFlyDelete = true;
                                #endregion
                            }
                            _frmProcess.ID = Convert.ToInt64(grdReceipt.CurrentRow.Cells["gcRRecID"].Value);
                            _frmProcess.ShowDialog();
                        }
                    }
                    else
                    {
                        // Any process type not matched above prints through the generic process
                        // report without RefID.
                        if (IsPrint)
                        {
                            IsPrint = false;
                            Cursor = Cursors.WaitCursor;
                            frmRptNewProcess _frmRptProcess = new frmRptNewProcess();
                            _frmRptProcess.ProcessID = Convert.ToInt64(grdReceipt.CurrentRow.Cells["gcRRecID"].Value);
                            _frmRptProcess.ShowOnlyReport = true;
                            _frmRptProcess.IsPrintClosingBalance = true;
                            _frmRptProcess.ShowDialog();
                            Cursor = Cursors.Arrow;
                        }
                        else
                        {

                            // Any other process type opens frmProcessNew, including its delete
                            // hand-off when IsDelete is set.
                            frmProcessNew _frmProcess = new frmProcessNew();
                            int StatusID = Convert.ToInt32(dt.Rows[0]["Status"].ToString());
                            _frmProcess.OnTheFly = true;
                            _frmProcess.ProcessTypeID = ProcessTypeID;
                            _frmProcess.StatusID = StatusID;
                            if (IsDelete)
                            {
                                #region IsDelete
                                _frmProcess.OnTheFly = false;
                                IsDelete = false;
                                _frmProcess.ProcessNo = grdReceipt.CurrentRow.Cells["gcRNarration"].Value.ToString();
                                _frmProcess.OntheFlyDelete = true;
                                #endregion
                            }
                            _frmProcess.ID = Convert.ToInt64(grdReceipt.CurrentRow.Cells["gcRRecID"].Value);
                            _frmProcess.ShowDialog();
                        }
                    }
                }
                #endregion

            }
            catch (Exception ex)
            {
                // A failure anywhere above is shown as a message box with the exception text.
                // Nothing is rethrown, so a step completed before the failure stays done.
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                // Runs after every exit, including the early return and the refusals. IsPrint is
                // cleared so a print click never carries over to the next double-click, and the
                // cursor goes back to Arrow. IsDelete and OntheFlyIsPrint are not reset here.
                IsPrint = false;
                Cursor = Cursors.Arrow;
            }
        }
    }
}
