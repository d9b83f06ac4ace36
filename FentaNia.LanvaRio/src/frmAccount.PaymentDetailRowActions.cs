/*
 * Handles a double-click on a payment-detail ledger row and acts on the record behind it. It first
 * copies the row's id, number, type and date into the Delete fields. It then branches on the row's
 * reference type to one of three actions: print the matching report, delete the record after a
 * rights check and confirmation, or open its entry form on the fly. Clicking the print column sets
 * IsPrint, and print takes priority over delete. IsDelete is read here and cleared in most
 * branches once used. A finally block resets IsPrint and the cursor, so the next double-click
 * starts clean.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FentaNia.CollapsiblePanel;
using FentaNia.BLL;
using FentaNiaLib.Utilities;
using PdfSharp.Pdf;
using PdfSharp.Drawing;

namespace FentaNia.LanvaRio
{
    public partial class frmAccount : Form
    {

        /// <summary>
        /// The row acted on is the grid's current row. The row index only chooses print mode and is
        /// stored in rowIndex, which FillPnlSummary reads when the search panel is visible. Each
        /// branch matches one reference type number read from gcDRefType1. Types that match no
        /// branch fall through without any action.
        /// </summary>
        private void grdPaymentDetail_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Clicks on the header row (RowIndex -1) are ignored. If the handler is called
                // with null arguments, the failed access to e in the inner try is swallowed, print
                // mode stays off and the current row is used.
                if (e != null && e.RowIndex < 0)
                    return;
                try
                {
                    rowIndex = e.RowIndex;
                    // Only the gcPDPrint column switches to print mode. OntheFlyIsPrint is set
                    // together with IsPrint.
                    if (grdPaymentDetail.Columns[e.ColumnIndex].Name == "gcPDPrint")
                    {

                        IsPrint = true;
                        OntheFlyIsPrint = true;
                    }


                }
                catch (Exception)
                {
                }
                // The Delete fields are filled for every double-click, not only deletes, because
                // the delete branches and the casting lookup below read them. This code fails if
                // the grid has no current row, and the outer catch then shows the error.
                DeleteRefID = Convert.ToInt64(grdPaymentDetail.CurrentRow.Cells["gcDRecID"].Value);
                DeleteRefNo = grdPaymentDetail.CurrentRow.Cells["gcRecNo1"].Value.ToString();
                DeleteRefType = Convert.ToByte(grdPaymentDetail.CurrentRow.Cells["gcDRefType1"].Value);
                DeleteRefDate = Convert.ToDateTime(grdPaymentDetail.CurrentRow.Cells["gcRecDt1"].Value);
                // Reference type 5 is a payment (PaymentType.iPayment). Like most branches, it
                // checks the flags in this order: print, then delete, then open the record.
                if (5 == Convert.ToByte(grdPaymentDetail.CurrentRow.Cells["gcDRefType1"].Value))
                {
                    if (IsPrint)
                    {
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        Reports.frmRptPaymentReceipt rptpayment = new Reports.frmRptPaymentReceipt();
                        rptpayment.RecID = Convert.ToInt64(grdPaymentDetail.CurrentRow.Cells["gcDRecID"].Value);
                        rptpayment.PRType = 5;
                        rptpayment.ShowOnlyReport = true;
                        // The account's PrintBal setting from its customer record decides whether
                        // the payment report shows the closing balance.
                        DataSet bdset = new Customer().getCustomerByID(AccID, GV.CompanyID, GV.ParentCompID);
                        rptpayment.IsPrintClosingBalance = Convert.ToBoolean(bdset.Tables[0].Rows[0]["PrintBal"]);
                        rptpayment.ShowDialog();
                        this.Cursor = Cursors.Arrow;
                    }
                    else if (GV.IsCombinePaymentReceipt)
                    {
                        if (IsDelete)
                        {
                            IsDelete = false;
                            // Character 15 of the user-rights string holds the receipt and payment
                            // rights, and element 2 of the array UserRights returns is the delete
                            // right. Without that right, the delete is silently skipped.
                            if (UserRightsMgmt.UserRights(GV.UserRights.Substring(15, 1))[2])  //Receipt And Payment Delete Right
                            {
                                // The receipt's own IsDelete column must be true for a delete to
                                // go ahead. When it is false, the user is told and the handler
                                // returns.
                                bool IsExist = Convert.ToBoolean(new Receipt().GetReceiptByID(DeleteRefID).Tables[0].Rows[0]["IsDelete"].ToString());
                                if (IsExist == false)
                                {
                                    MessageBox.Show("You can not delete this record.", GV.MsgTitle, MessageBoxButtons.OK);
                                    return;
                                }
                                if (MessageBox.Show("Are you sure,you want to Delete Voucher No." + DeleteRefNo, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    // Both payment (5) and receipt (6) type numbers are passed,
                                    // together with the combine flag and an audit text naming the
                                    // voucher and the account screen. RefreshData then reloads the
                                    // ledger.
                                    new Receipt().DeleteReceipt(DeleteRefID, DeleteRefType, 5, 6, GV.IsCombinePaymentReceipt, DeleteRefNo, DeleteRefDate, "Delete Voucher No." + DeleteRefNo + " From Account", "", GV.UserFullName, GV.CompanyID);
                                    RefreshData();
                                }
                            }
                        }
                        else
                        {
                            // Opens the voucher for editing as an on-the-fly form. The ledger here
                            // is not refreshed after the form closes.
                            new frmReceipt()
                            {
                                OntheFly = true,
                                ID = Convert.ToInt64(grdPaymentDetail.CurrentRow.Cells["gcDRecID"].Value)
                            }.ShowDialog();

                        }
                    }
                    else if (IsDelete)
                    {
                        IsDelete = false;
                        if (UserRightsMgmt.UserRights(GV.UserRights.Substring(15, 1))[2])  //Receipt And Payment Delete Right
                        {
                            bool IsExist = Convert.ToBoolean(new Receipt().GetReceiptByID(DeleteRefID).Tables[0].Rows[0]["IsDelete"].ToString());
                            if (IsExist == false)
                            {
                                MessageBox.Show("You can not delete this record.", GV.MsgTitle, MessageBoxButtons.OK);
                                return;
                            }
                            if (MessageBox.Show("Are you sure,you want to Delete Payment No." + DeleteRefNo, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                new Receipt().DeleteReceipt(DeleteRefID, DeleteRefType, 5, 6, GV.IsCombinePaymentReceipt, DeleteRefNo, DeleteRefDate, "Delete Payment No." + DeleteRefNo + " From Account", "", GV.UserFullName, GV.CompanyID);
                                RefreshData();
                            }
                        }
                    }
                    else
                    {
                        // In separate mode, frmReceipt is told explicitly that the record is a
                        // payment (PRType 5).
                        new frmReceipt()
                        {
                            PRType = 5,
                            OntheFly = true,
                            ID = Convert.ToInt64(grdPaymentDetail.CurrentRow.Cells["gcDRecID"].Value)
                        }.ShowDialog();

                    }
                }
                else if (6 == Convert.ToByte(grdPaymentDetail.CurrentRow.Cells["gcDRefType1"].Value))
                {
                    if (IsPrint)
                    {
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        Reports.frmRptPaymentReceipt rptpayment = new Reports.frmRptPaymentReceipt();
                        rptpayment.RecID = Convert.ToInt64(grdPaymentDetail.CurrentRow.Cells["gcDRecID"].Value);
                        rptpayment.PRType = 6;
                        rptpayment.ShowOnlyReport = true;
                        DataSet bdset = new Customer().getCustomerByID(AccID, GV.CompanyID, GV.ParentCompID);
                        rptpayment.IsPrintClosingBalance = Convert.ToBoolean(bdset.Tables[0].Rows[0]["PrintBal"]);
                        rptpayment.ShowDialog();
                        this.Cursor = Cursors.Arrow;
                    }
                    else if (GV.IsCombinePaymentReceipt)
                    {
                        if (IsDelete)
                        {
                            IsDelete = false;
                            if (UserRightsMgmt.UserRights(GV.UserRights.Substring(15, 1))[2])  //Receipt And Payment Delete Right
                            {
                                bool IsExist = Convert.ToBoolean(new Receipt().GetReceiptByID(DeleteRefID).Tables[0].Rows[0]["IsDelete"].ToString());
                                if (IsExist == false)
                                {
                                    MessageBox.Show("You can not delete this record.", GV.MsgTitle, MessageBoxButtons.OK);
                                    return;
                                }
                                if (MessageBox.Show("Are you sure,you want to Delete Voucher No." + DeleteRefNo, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    // The combined-mode delete passes the same arguments as the
                                    // type 5 branch, because DeleteReceipt takes both type numbers
                                    // together with the row's own DeleteRefType.
                                    new Receipt().DeleteReceipt(DeleteRefID, DeleteRefType, 5, 6, GV.IsCombinePaymentReceipt, DeleteRefNo, DeleteRefDate, "Delete Voucher No." + DeleteRefNo + " From Account", "", GV.UserFullName, GV.CompanyID);
                                    RefreshData();
                                }
                            }

                        }
                        else
                        {
                            new frmReceipt()
                            {
                                OntheFly = true,
                                ID = Convert.ToInt64(grdPaymentDetail.CurrentRow.Cells["gcDRecID"].Value)
                            }.ShowDialog();
                        }

                    }
                    else if (IsDelete)
                    {
                        IsDelete = false;
                        if (UserRightsMgmt.UserRights(GV.UserRights.Substring(15, 1))[2])  //Receipt And Payment Delete Right
                        {
                            bool IsExist = Convert.ToBoolean(new Receipt().GetReceiptByID(DeleteRefID).Tables[0].Rows[0]["IsDelete"].ToString());
                            if (IsExist == false)
                            {
                                MessageBox.Show("You can not delete this record.", GV.MsgTitle, MessageBoxButtons.OK);
                                return;
                            }
                            if (MessageBox.Show("Are you sure,you want to Delete Receipt No." + DeleteRefNo, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                new Receipt().DeleteReceipt(DeleteRefID, DeleteRefType, 5, 6, GV.IsCombinePaymentReceipt, DeleteRefNo, DeleteRefDate, "Delete Receipt No." + DeleteRefNo + " From Account", "", GV.UserFullName, GV.CompanyID);
                                RefreshData();
                            }
                        }
                    }
                    else
                    {
                        new frmReceipt()
                        {
                            PRType = 6,
                            OntheFly = true,
                            ID = Convert.ToInt64(grdPaymentDetail.CurrentRow.Cells["gcDRecID"].Value)
                        }.ShowDialog();
                    }
                }
                else if (21 == Convert.ToByte(grdPaymentDetail.CurrentRow.Cells["gcDRefType1"].Value))
                {
                    if (IsPrint)
                    {
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        FentaNia.LanvaRio.Reports.frmRptBill frm = new Reports.frmRptBill();
                        frm.BillType = "Purchase Estimate";
                        frm.BillID = Convert.ToInt64(grdPaymentDetail.CurrentRow.Cells["gcDRecID"].Value);
                        frm.ShowOnlyReport = true;
                        DataSet bdset = new Customer().getCustomerByID(AccID, GV.CompanyID, GV.ParentCompID);
                        frm.PrintClosingBal = Convert.ToInt32(bdset.Tables[0].Rows[0]["PrintBal"]);
                        frm.ShowDialog();
                        this.Cursor = Cursors.Arrow;
                    }

                    else if (IsDelete)
                    {
                        IsDelete = false;
                        //check User Rights for Edit and delete
                        if (UserRightsMgmt.UserRights(GV.UserRights.Substring(12, 1))[2])  //Purchase Bill Delete Right
                        {
                            // A bill whose IsEdit is false cannot be deleted. If GetBillByID
                            // returns no row, isEdit stays true, and the user is still asked to
                            // confirm.
                            DataSet myDataSet = new Bill().GetBillByID(DeleteRefID, GV.RoundOffBase, false);
                            bool isEdit = true;
                            if (myDataSet.Tables[0].Rows.Count > 0)
                            {
                                isEdit = Convert.ToBoolean(myDataSet.Tables[0].Rows[0]["IsEdit"]);
                                if (isEdit == false)
                                {
                                    MessageBox.Show("You can not delete this record.", GV.MsgTitle, MessageBoxButtons.OK);
                                    return;
                                }
                            }
                            if (MessageBox.Show("Are you sure,you want to Delete  Pur No. " + DeleteRefNo, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                // The bill date is passed twice, along with 0 and the
                                // pieces-and-grams stock flag. The change flags that follow mark
                                // sales, purchase, reminder, rate-cut and stock data as changed,
                                // before the ledger is reloaded.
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
                        // Opens the purchase bill for editing. frmBill is told its type (21), so
                        // it loads the record as a purchase.
                        new frmBill()
                        {
                            BillType = 21,
                            OntheFly = true,
                            ID = Convert.ToInt64(grdPaymentDetail.CurrentRow.Cells["gcDRecID"].Value)
                        }.ShowDialog();

                    }
                }
                else if (25 == Convert.ToByte(grdPaymentDetail.CurrentRow.Cells["gcDRefType1"].Value))
                {
                    if (IsPrint)
                    {
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        FentaNia.LanvaRio.Reports.frmRptBill frm = new Reports.frmRptBill();
                        frm.BillType = "Sales Estimate";
                        frm.BillID = Convert.ToInt64(grdPaymentDetail.CurrentRow.Cells["gcDRecID"].Value);
                        frm.ShowOnlyReport = true;
                        DataSet bdset = new Customer().getCustomerByID(AccID, GV.CompanyID, GV.ParentCompID);
                        frm.PrintClosingBal = Convert.ToInt32(bdset.Tables[0].Rows[0]["PrintBal"]);
                        frm.ShowDialog();
                        this.Cursor = Cursors.Arrow;
                    }
                    else if (IsDelete)
                    {
                        IsDelete = false;
                        //check User Rights for Edit and delete
                        if (UserRightsMgmt.UserRights(GV.UserRights.Substring(21, 1))[2])  //Sales Bill Delete Right
                        {
                            DataSet myDataSet = new Bill().GetBillByID(DeleteRefID, GV.RoundOffBase, false);
                            bool isEdit = true;
                            if (myDataSet.Tables[0].Rows.Count > 0)
                            {
                                isEdit = Convert.ToBoolean(myDataSet.Tables[0].Rows[0]["IsEdit"]);
                                if (isEdit == false)
                                {
                                    MessageBox.Show("You can not delete this record.", GV.MsgTitle, MessageBoxButtons.OK);
                                    return;
                                }
                            }
                            if (MessageBox.Show("Are you sure,you want to Delete  Bill No. " + DeleteRefNo, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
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
                        new frmBill()
                        {
                            BillType = 25,
                            OntheFly = true,
                            ID = Convert.ToInt64(grdPaymentDetail.CurrentRow.Cells["gcDRecID"].Value)
                        }.ShowDialog();
                    }
                }
                else if (24 == Convert.ToByte(grdPaymentDetail.CurrentRow.Cells["gcDRefType1"].Value))
                {
                    if (IsPrint)
                    {
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        FentaNia.LanvaRio.Reports.frmRptBill frm = new Reports.frmRptBill();
                        frm.BillType = "Branch Purchase";
                        frm.BillID = Convert.ToInt64(grdPaymentDetail.CurrentRow.Cells["gcDRecID"].Value);
                        frm.ShowOnlyReport = true;
                        DataSet bdset = new Customer().getCustomerByID(AccID, GV.CompanyID, GV.ParentCompID);
                        frm.PrintClosingBal = Convert.ToInt32(bdset.Tables[0].Rows[0]["PrintBal"]);
                        frm.ShowDialog();
                        this.Cursor = Cursors.Arrow;
                    }

                    else if (IsDelete)
                    {
                        IsDelete = false;
                        //check User Rights for Edit and delete
                        if (UserRightsMgmt.UserRights(GV.UserRights.Substring(17, 1))[2])  //Purchase Bill Delete Right
                        {
                            DataSet myDataSet = new Bill().GetBillByID(DeleteRefID, GV.RoundOffBase, false);
                            bool isEdit = true;
                            if (myDataSet.Tables[0].Rows.Count > 0)
                            {
                                isEdit = Convert.ToBoolean(myDataSet.Tables[0].Rows[0]["IsEdit"]);
                                if (isEdit == false)
                                {
                                    MessageBox.Show("You can not delete this record.", GV.MsgTitle, MessageBoxButtons.OK);
                                    return;
                                }
                            }
                            if (MessageBox.Show("Are you sure,you want to Delete  Bill No. " + DeleteRefNo, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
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
                        new frmBill()
                        {
                            BillType = 24,
                            OntheFly = true,
                            ID = Convert.ToInt64(grdPaymentDetail.CurrentRow.Cells["gcDRecID"].Value)
                        }.ShowDialog();

                    }
                }
                else if (23 == Convert.ToByte(grdPaymentDetail.CurrentRow.Cells["gcDRefType1"].Value))
                {
                    if (IsPrint)
                    {
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        FentaNia.LanvaRio.Reports.frmRptBill frm = new Reports.frmRptBill();
                        frm.BillType = "Branch Transfer";
                        frm.BillID = Convert.ToInt64(grdPaymentDetail.CurrentRow.Cells["gcDRecID"].Value);
                        frm.ShowOnlyReport = true;
                        DataSet bdset = new Customer().getCustomerByID(AccID, GV.CompanyID, GV.ParentCompID);
                        frm.PrintClosingBal = Convert.ToInt32(bdset.Tables[0].Rows[0]["PrintBal"]);
                        frm.ShowDialog();
                        this.Cursor = Cursors.Arrow;

                    }
                    else
                    {
                        // The IsEdit check runs before the form is opened. A locked transfer
                        // returns with a message, and in that case IsDelete is not cleared.
                        if (IsDelete)
                        {
                            DataSet myDataSet = new Bill().GetBillByID(DeleteRefID, GV.RoundOffBase, false);
                            bool isEdit = true;
                            if (myDataSet.Tables[0].Rows.Count > 0)
                            {
                                isEdit = Convert.ToBoolean(myDataSet.Tables[0].Rows[0]["IsEdit"]);
                                if (isEdit == false)
                                {
                                    MessageBox.Show("You can not delete this record.", GV.MsgTitle, MessageBoxButtons.OK);
                                    return;
                                }
                            }
                        }
                        frmBill frm = new frmBill();
                        frm.BillType = 23;

                        frm.OntheFly = true;
                        // In delete mode, OntheFly is turned off. The form gets OntheFlyDelete and
                        // a "Branch No." label, and IsDelete is cleared here.
                        if (IsDelete)
                        {
                            frm.OntheFly = false;
                            IsDelete = false;
                            frm.BillNo = "Branch No. " + grdPaymentDetail.CurrentRow.Cells["gcRecNo1"].Value.ToString();
                            frm.OntheFlyDelete = true;
                        }


                        frm.ID = Convert.ToInt64(grdPaymentDetail.CurrentRow.Cells["gcDRecID"].Value);
                        frm.ShowDialog();

                    }
                }
                else if (54 == Convert.ToByte(grdPaymentDetail.CurrentRow.Cells["gcDRefType1"].Value))
                {
                    if (IsPrint)
                    {
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        FentaNia.LanvaRio.Reports.frmRptBill frm = new Reports.frmRptBill();
                        frm.BillType = "Branch Purchase RM";
                        frm.BillID = Convert.ToInt64(grdPaymentDetail.CurrentRow.Cells["gcDRecID"].Value);
                        frm.ShowOnlyReport = true;
                        DataSet bdset = new Customer().getCustomerByID(AccID, GV.CompanyID, GV.ParentCompID);
                        frm.PrintClosingBal = Convert.ToInt32(bdset.Tables[0].Rows[0]["PrintBal"]);
                        frm.ShowDialog();
                        this.Cursor = Cursors.Arrow;
                    }

                    else if (IsDelete)
                    {
                        IsDelete = false;
                        //check User Rights for Edit and delete
                        if (UserRightsMgmt.UserRights(GV.UserRights.Substring(17, 1))[2])  //Purchase Bill Delete Right
                        {
                            DataSet myDataSet = new Bill().GetBillByID(DeleteRefID, GV.RoundOffBase, false);
                            bool isEdit = true;
                            if (myDataSet.Tables[0].Rows.Count > 0)
                            {
                                isEdit = Convert.ToBoolean(myDataSet.Tables[0].Rows[0]["IsEdit"]);
                                if (isEdit == false)
                                {
                                    MessageBox.Show("You can not delete this record.", GV.MsgTitle, MessageBoxButtons.OK);
                                    return;
                                }
                            }
                            if (MessageBox.Show("Are you sure,you want to Delete  Bill No. " + DeleteRefNo, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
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
                        new frmRawMaterial()
                        {
                            BillType = 54,
                            OntheFly = true,
                            ID = Convert.ToInt64(grdPaymentDetail.CurrentRow.Cells["gcDRecID"].Value)
                        }.ShowDialog();

                    }
                }
                else if (53 == Convert.ToByte(grdPaymentDetail.CurrentRow.Cells["gcDRefType1"].Value))
                {
                    if (IsPrint)
                    {
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        FentaNia.LanvaRio.Reports.frmRptBill frm = new Reports.frmRptBill();
                        frm.BillType = "Branch Transfer RM";
                        frm.BillID = Convert.ToInt64(grdPaymentDetail.CurrentRow.Cells["gcDRecID"].Value);
                        frm.ShowOnlyReport = true;
                        DataSet bdset = new Customer().getCustomerByID(AccID, GV.CompanyID, GV.ParentCompID);
                        frm.PrintClosingBal = Convert.ToInt32(bdset.Tables[0].Rows[0]["PrintBal"]);
                        frm.ShowDialog();
                        this.Cursor = Cursors.Arrow;

                    }
                    else
                    {
                        if (IsDelete)
                        {
                            DataSet myDataSet = new Bill().GetBillByID(DeleteRefID, GV.RoundOffBase, false);
                            bool isEdit = true;
                            if (myDataSet.Tables[0].Rows.Count > 0)
                            {
                                isEdit = Convert.ToBoolean(myDataSet.Tables[0].Rows[0]["IsEdit"]);
                                if (isEdit == false)
                                {
                                    MessageBox.Show("You can not delete this record.", GV.MsgTitle, MessageBoxButtons.OK);
                                    return;
                                }
                            }
                        }
                        frmRawMaterial frm = new frmRawMaterial();
                        frm.BillType = 53;

                        frm.OntheFly = true;
                        if (IsDelete)
                        {
                            frm.OntheFly = false;
                            IsDelete = false;
                            frm.BillNo = "Branch No. " + grdPaymentDetail.CurrentRow.Cells["gcRecNo1"].Value.ToString();
                            frm.OntheFlyDelete = true;
                        }

                        frm.ID = Convert.ToInt64(grdPaymentDetail.CurrentRow.Cells["gcDRecID"].Value);
                        frm.ShowDialog();

                    }

                }
                else if (7 == Convert.ToByte(grdPaymentDetail.CurrentRow.Cells["gcDRefType1"].Value) )
                {
                    if (IsPrint)
                    {
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        FentaNia.LanvaRio.Reports.frmRptCasting frmCastIR = new Reports.frmRptCasting();
                       

                        frmCastIR.CastingType = 7;
                        frmCastIR.CastID = Convert.ToInt64(grdPaymentDetail.CurrentRow.Cells["gcDRecID"].Value);
                        frmCastIR.ShowOnlyReport = true;
                        frmCastIR.OnTheFlyFromBill = false;
                        frmCastIR.ShowDialog();
                        this.Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        // Outside print mode, the casting is loaded for both edit and delete.
                        // Gross, Amount and Pairs come from its first detail row. A casting with
                        // no detail rows fails here, and the outer catch reports it.
                        DataSet dsCasting = new DataSet();
                        Casting Casting = new Casting();
                        dsCasting = Casting.GetCastingByID(DeleteRefID, GV.RoundOffBase);
                        DataTable dtMaster = new DataTable();
                        dtDetails = dsCasting.Tables[1];
                        dtMaster = dsCasting.Tables[0];

                        decimal Gross = Convert.ToDecimal(dtDetails.Rows[0]["Gross"].ToString());
                        decimal Amount = Convert.ToDecimal(dtDetails.Rows[0]["Amount"].ToString());
                        decimal Pairs =Convert.ToDecimal(dtDetails.Rows[0]["Pairs"].ToString());
                        int CastID = Convert.ToInt32(dtMaster.Rows[0]["CastID"].ToString());

                        if (IsDelete)
                        {
                            IsDelete = false;

                            // The delete right (character 26) and the user's confirmation are
                            // combined in a single condition. Because && stops at the first false
                            // part, the confirmation box appears only when the right is held.
                            if (UserRightsMgmt.UserRights(GV.UserRights.Substring(26, 1))[2] && MessageBox.Show("Are you sure,you want to Delete Casting Issue No. " + DeleteRefNo, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                // The first detail row's gross, amount and pairs go to
                                // DeleteCasting along with the silver item id. Sales and purchase
                                // are not flagged as changed here, unlike the bill deletes.
                                new Casting().DeleteCasting(DeleteRefID, DeleteRefType, GV.SilverItemID, GV.RoundOffBase, DeleteRefNo, DeleteRefDate, "Delete Casting Issue No. " + DeleteRefNo + " From Account", GV.UserFullName, GV.CompanyID, Gross, Amount, Pairs);
                                GV.IsChangeReminder = true;
                                GV.IsChangeRateCut = true;
                                GV.IsChangeStock = true;
                                RefreshData();
                            }
                        }
                        else
                        {
                            new frmCasting()
                            {
                                CastingType = 7,
                                OntheFly = true,
                                ID = Convert.ToInt64(grdPaymentDetail.CurrentRow.Cells["gcDRecID"].Value)
                            }.ShowDialog();
                        }
                    }
                }
                else if (15 == Convert.ToByte(grdPaymentDetail.CurrentRow.Cells["gcDRefType1"].Value))
                {
                    if (IsPrint)
                    {
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        FentaNia.LanvaRio.Reports.frmRptCasting frmCastIR = new Reports.frmRptCasting();


                        frmCastIR.CastingType = 15;
                        frmCastIR.CastID = Convert.ToInt64(grdPaymentDetail.CurrentRow.Cells["gcDRecID"].Value);
                        frmCastIR.ShowOnlyReport = true;
                        frmCastIR.OnTheFlyFromBill = false;
                        frmCastIR.ShowDialog();
                        this.Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        DataSet dsCasting = new DataSet();
                        Casting Casting = new Casting();
                        dsCasting = Casting.GetCastingByID(DeleteRefID, GV.RoundOffBase);
                        DataTable dtMaster = new DataTable();
                        dtDetails = dsCasting.Tables[1];
                        dtMaster = dsCasting.Tables[0];

                        decimal Gross = Convert.ToDecimal(dtDetails.Rows[0]["Gross"].ToString());
                        decimal Amount = Convert.ToDecimal(dtDetails.Rows[0]["Amount"].ToString());
                        decimal Pairs=Convert.ToDecimal(dtDetails.Rows[0]["Pairs"].ToString());
                        int CastID = Convert.ToInt32(dtMaster.Rows[0]["CastID"].ToString());

                        if (IsDelete)
                        {
                            IsDelete = false;

                            if (UserRightsMgmt.UserRights(GV.UserRights.Substring(14, 1))[2] && MessageBox.Show("Are you sure,you want to Delete Casting Receipt No. " + DeleteRefNo, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                new Casting().DeleteCasting(DeleteRefID, DeleteRefType, GV.SilverItemID, GV.RoundOffBase, DeleteRefNo, DeleteRefDate, "Delete Casting Receipt No. " + DeleteRefNo + " From Account", GV.UserFullName, GV.CompanyID, Gross, Amount, Pairs);
                                GV.IsChangeReminder = true;
                                GV.IsChangeRateCut = true;
                                GV.IsChangeStock = true;
                                RefreshData();
                            }
                        }
                        else
                        {
                            new frmCasting()
                            {
                                CastingType = 15,
                                OntheFly = true,
                                ID = Convert.ToInt64(grdPaymentDetail.CurrentRow.Cells["gcDRecID"].Value)
                            }.ShowDialog();

                        }
                    }
                }
                else if (8 == Convert.ToByte(grdPaymentDetail.CurrentRow.Cells["gcDRefType1"].Value))
                {
                    if (IsPrint)
                    {
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        FentaNia.LanvaRio.Reports.frmRptKarigarIR frmkarigarIR = new Reports.frmRptKarigarIR();

                        frmkarigarIR.KarigarIRID = Convert.ToInt64(grdPaymentDetail.CurrentRow.Cells["gcDRecID"].Value);
                        frmkarigarIR.ShowOnlyReport = true;
                        frmkarigarIR.IsPrintClosingBalance = true;
                        frmkarigarIR.ShowDialog();
                        this.Cursor = Cursors.Arrow;
                    }
                    else if (Convert.ToInt32(grdPaymentDetail.CurrentRow.Cells["gcPrTypeID1"].Value.ToString()) == 1)// 1=> PlainIR 
                    {
                        frmKarigarIR frm = new frmKarigarIR();

                        frm.OntheFly = true;
                        frm.KarigarIRTypeID = 1;
                        // As with types 23 and 53, deletion happens inside the karigar form. It
                        // gets OntheFlyDelete and a "KarIR No." label, with no rights check in
                        // this handler.
                        if (IsDelete)
                        {
                            frm.OntheFly = false;
                            IsDelete = false;
                            frm.KarigarIRNo = "KarIR No. " + grdPaymentDetail.CurrentRow.Cells["gcRecNo1"].Value.ToString();
                            frm.OntheFlyDelete = true;
                        }

                        frm.ID = Convert.ToInt64(grdPaymentDetail.CurrentRow.Cells["gcDRecID"].Value);
                        frm.ShowDialog();

                    }
                    else if (Convert.ToInt32(grdPaymentDetail.CurrentRow.Cells["gcPrTypeID1"].Value.ToString()) == 2)
                    {
                        frmKarigarIR frm = new frmKarigarIR();

                        frm.OntheFly = true;
                        frm.KarigarIRTypeID = 0;
                        if (IsDelete)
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
                        // Any process type other than 1 or 2 opens the combined karigar form. It
                        // gets the same delete-mode settings, but no KarigarIRTypeID.
                        frmKarigarIRCombine frm = new frmKarigarIRCombine();

                        frm.OntheFly = true;



                        if (IsDelete)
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
                else if (9 == Convert.ToByte(grdPaymentDetail.CurrentRow.Cells["gcDRefType1"].Value))
                {
                    if (IsPrint)
                    {
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        FentaNia.LanvaRio.Reports.frmRptKarigarIR frmkarigarIR = new Reports.frmRptKarigarIR();

                        frmkarigarIR.KarigarIRID = Convert.ToInt64(grdPaymentDetail.CurrentRow.Cells["gcDRecID"].Value);
                        frmkarigarIR.ShowOnlyReport = true;
                        frmkarigarIR.IsPrintClosingBalance = true;
                        frmkarigarIR.ShowDialog();
                        this.Cursor = Cursors.Arrow;
                    }
                    else if (Convert.ToInt32(grdPaymentDetail.CurrentRow.Cells["gcPrTypeID1"].Value.ToString()) == 1)// 1=> PlainIR 
                    {
                        frmKarigarIR frm = new frmKarigarIR();

                        frm.OntheFly = true;
                        frm.KarigarIRTypeID = 1;
                        if (IsDelete)
                        {
                            frm.OntheFly = false;
                            IsDelete = false;
                            frm.KarigarIRNo = "KarIR No. " + grdPaymentDetail.CurrentRow.Cells["gcRecNo1"].Value.ToString();
                            frm.OntheFlyDelete = true;
                        }

                        frm.ID = Convert.ToInt64(grdPaymentDetail.CurrentRow.Cells["gcDRecID"].Value);
                        frm.ShowDialog();

                    }
                    else if (Convert.ToInt32(grdPaymentDetail.CurrentRow.Cells["gcPrTypeID1"].Value.ToString()) == 2)
                    {

                        frmKarigarIR frm = new frmKarigarIR();

                        frm.OntheFly = true;
                        frm.KarigarIRTypeID = 0;
                        if (IsDelete)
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



                        if (IsDelete)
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


                else if (12 == Convert.ToByte(grdPaymentDetail.CurrentRow.Cells["gcDRefType1"].Value))
                {
                    if (IsPrint)
                    {
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        FentaNia.LanvaRio.Reports.frmRptMelting frm = new Reports.frmRptMelting();
                        frm.LotID = Convert.ToInt64(grdPaymentDetail.CurrentRow.Cells["gcDRecID"].Value);
                        frm.ShowOnlyReport = true;
                        frm.IsPrintClosingBalance = true;
                        frm.ShowDialog();
                        this.Cursor = Cursors.Arrow;
                    }

                    else if (IsDelete)
                    {

                        IsDelete = false;
                        // The melting delete needs the right at character 25 and a confirmation.
                        // GV.SilverItemID is passed for both item arguments, together with
                        // GV.IsMg.
                        if (UserRightsMgmt.UserRights(GV.UserRights.Substring(25, 1))[2] && MessageBox.Show("Are you sure,you want to Delete Melting No. " + DeleteRefNo, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            new Melting().DeleteMelting(DeleteRefID, GV.SilverItemID, GV.SilverItemID, GV.RoundOffBase, GV.IsMg, DeleteRefNo, DeleteRefDate, "Delete Melting No. " + DeleteRefNo + " From Account", GV.UserFullName, GV.CompanyID);
                            GV.IsChangeReminder = true;
                            GV.IsChangeRateCut = true;
                            GV.IsChangeStock = true;
                            RefreshData();
                        }
                    }
                    else
                    {
                        new frmMelting()
                        {
                            OntheFly = true,
                            ID = Convert.ToInt64(grdPaymentDetail.CurrentRow.Cells["gcDRecID"].Value)
                        }.ShowDialog();

                    }
                }
                else if (17 == Convert.ToByte(grdPaymentDetail.CurrentRow.Cells["gcDRefType1"].Value))
                {
                    if (IsPrint)
                    {
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        FentaNia.LanvaRio.Reports.frmRptVibratore frm = new Reports.frmRptVibratore();
                        frm.VibratoreID = Convert.ToInt64(grdPaymentDetail.CurrentRow.Cells["gcDRecID"].Value);
                        frm.ShowOnlyReport = true;
                        frm.IsPrintClosingBalance = true;
                        frm.ShowDialog();
                        this.Cursor = Cursors.Arrow;
                    }
                    else if (IsDelete)
                    {
                        IsDelete = false;
                        //check User Rights for Edit and delete
                        if (UserRightsMgmt.UserRights(GV.UserRights.Substring(24, 1))[2])  //Vibrator Bill Delete Right
                        {
                            if (MessageBox.Show("Are you sure,you want to Delete Vibrator No. " + DeleteRefNo, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                // DeleteVibratore receives the silver item id and rounding base
                                // along with the audit text. Reminder, rate-cut and stock are
                                // flagged as changed.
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
                        new frmVibrator()
                        {
                            OntheFly = true,
                            ID = Convert.ToInt64(grdPaymentDetail.CurrentRow.Cells["gcDRecID"].Value)
                        }.ShowDialog();
                    }
                }
                else if (16 == Convert.ToByte(grdPaymentDetail.CurrentRow.Cells["gcDRefType1"].Value))
                {
                    if (IsPrint)
                    {
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        FentaNia.LanvaRio.Reports.frmRptVibratore frm = new Reports.frmRptVibratore();
                        frm.VibratoreID = Convert.ToInt64(grdPaymentDetail.CurrentRow.Cells["gcDRecID"].Value);
                        frm.ShowOnlyReport = true;
                        frm.IsPrintClosingBalance = true;
                        frm.ShowDialog();
                        this.Cursor = Cursors.Arrow;
                    }
                    else if (IsDelete)
                    {
                        IsDelete = false;
                        //check User Rights for Edit and delete
                        if (UserRightsMgmt.UserRights(GV.UserRights.Substring(24, 1))[2])  //Vibrator Bill Delete Right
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
                        new frmVibrator()
                        {
                            OntheFly = true,
                            ID = Convert.ToInt64(grdPaymentDetail.CurrentRow.Cells["gcDRecID"].Value)
                        }.ShowDialog();

                    }
                }
                else if (26 == Convert.ToByte(grdPaymentDetail.CurrentRow.Cells["gcDRefType1"].Value))
                {
                    if (IsPrint)
                    {
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        FentaNia.LanvaRio.Reports.frmRptBill frm = new Reports.frmRptBill();
                        frm.BillType = "Sales Return";
                        frm.BillID = Convert.ToInt64(grdPaymentDetail.CurrentRow.Cells["gcDRecID"].Value);
                        frm.ShowOnlyReport = true;
                        DataSet bdset = new Customer().getCustomerByID(AccID, GV.CompanyID, GV.ParentCompID);
                        frm.PrintClosingBal = Convert.ToInt32(bdset.Tables[0].Rows[0]["PrintBal"]);
                        frm.ShowDialog();
                        this.Cursor = Cursors.Arrow;
                    }
                    else if (IsDelete)
                    {
                        IsDelete = false;
                        //check User Rights for Edit and delete
                        if (UserRightsMgmt.UserRights(GV.UserRights.Substring(13, 1))[2])  //Sales Return Bill Delete Right
                        {
                            DataSet myDataSet = new Bill().GetBillByID(DeleteRefID, GV.RoundOffBase, false);
                            bool isEdit = true;
                            if (myDataSet.Tables[0].Rows.Count > 0)
                            {
                                isEdit = Convert.ToBoolean(myDataSet.Tables[0].Rows[0]["IsEdit"]);
                                if (isEdit == false)
                                {
                                    MessageBox.Show("You can not delete this record.", GV.MsgTitle, MessageBoxButtons.OK);
                                    return;
                                }
                            }
                            if (MessageBox.Show("Are you sure,you want to Delete  SR No. " + DeleteRefNo, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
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
                        new frmBill()
                        {
                            BillType = 26,
                            OntheFly = true,
                            ID = Convert.ToInt64(grdPaymentDetail.CurrentRow.Cells["gcDRecID"].Value)
                        }.ShowDialog();
                    }
                }
                else if (22 == Convert.ToByte(grdPaymentDetail.CurrentRow.Cells["gcDRefType1"].Value))
                {
                    if (IsPrint)
                    {
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        FentaNia.LanvaRio.Reports.frmRptBill frm = new Reports.frmRptBill();
                        frm.BillType = "Purchase Return";
                        frm.BillID = Convert.ToInt64(grdPaymentDetail.CurrentRow.Cells["gcDRecID"].Value);
                        frm.ShowOnlyReport = true;
                        DataSet bdset = new Customer().getCustomerByID(AccID, GV.CompanyID, GV.ParentCompID);
                        frm.PrintClosingBal = Convert.ToInt32(bdset.Tables[0].Rows[0]["PrintBal"]);
                        frm.ShowDialog();
                        this.Cursor = Cursors.Arrow;
                    }

                    else if (IsDelete)
                    {
                        IsDelete = false;
                        //check User Rights for Edit and delete
                        if (UserRightsMgmt.UserRights(GV.UserRights.Substring(23, 1))[2])  //Purchase Return Bill Delete Right
                        {
                            DataSet myDataSet = new Bill().GetBillByID(DeleteRefID, GV.RoundOffBase, false);
                            bool isEdit = true;
                            if (myDataSet.Tables[0].Rows.Count > 0)
                            {
                                isEdit = Convert.ToBoolean(myDataSet.Tables[0].Rows[0]["IsEdit"]);
                                if (isEdit == false)
                                {
                                    MessageBox.Show("You can not delete this record.", GV.MsgTitle, MessageBoxButtons.OK);
                                    return;
                                }
                            }
                            if (MessageBox.Show("Are you sure,you want to Delete  Bill No. " + DeleteRefNo, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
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
                        new frmBill()
                        {
                            BillType = 22,
                            OntheFly = true,
                            ID = Convert.ToInt64(grdPaymentDetail.CurrentRow.Cells["gcDRecID"].Value)
                        }.ShowDialog();
                    }
                }
                else if (13 == Convert.ToByte(grdPaymentDetail.CurrentRow.Cells["gcDRefType1"].Value) && Convert.ToByte(grdPaymentDetail.CurrentRow.Cells["gcPrTypeID1"].Value) != 0)//TID 13 ->Customer , PrTypeID ->Proc Type ID 0 -> Opening Balance
                {

                    new frmCustomer2()
                     {
                        AccountTypeID = (Byte)AccTypeID,
                        OnTheFly = true,
                        ID = Convert.ToInt64(grdPaymentDetail.CurrentRow.Cells["gcDRecID"].Value)
                    }.ShowDialog();


                }
                else if (38 == Convert.ToByte(grdPaymentDetail.CurrentRow.Cells["gcDRefType1"].Value) || Convert.ToByte(grdPaymentDetail.CurrentRow.Cells["gcDRefType1"].Value) == 39)//TID 38 ->AdvIssue, TID 39 -> AdvReceipt
                {
                    DataSet myDSOriginal = new DataSet();
                    ProcessNew Process = new ProcessNew();
                    myDSOriginal = Process.GetProcessNewByID(Convert.ToInt64(grdPaymentDetail.CurrentRow.Cells["gcDRecID"].Value), false);
                    DataTable dtMaster = myDSOriginal.Tables[0];
                    int ProcessTypeID = Convert.ToInt32(dtMaster.Rows[0]["ProcessTypeID"].ToString());
                    // RefID is parsed as an int and stored in a long. Only the store branch
                    // (process type 13) uses it, to pass it to the report.
                    long RefID = Convert.ToInt32(dtMaster.Rows[0]["RefID"].ToString());
                    if (ProcessTypeID == 4)//Adv Melting
                    {
                        if (IsPrint)
                        {
                            IsPrint = false;
                            this.Cursor = Cursors.WaitCursor;
                            Reports.frmRptNewProcess frmewprocess = new Reports.frmRptNewProcess();
                            frmewprocess.ProcessID = Convert.ToInt64(grdPaymentDetail.CurrentRow.Cells["gcDRecID"].Value);
                            frmewprocess.ShowOnlyReport = true;
                            frmewprocess.IsPrintClosingBalance = true;
                            frmewprocess.ShowDialog();
                            this.Cursor = Cursors.Arrow;
                        }
                        else
                        {
                            // The process status from the master row is passed to the form,
                            // together with the process type, so the form opens in the right mode.
                            int StatusID = Convert.ToInt32(dtMaster.Rows[0]["Status"].ToString());
                            frmAdvMelting frm = new frmAdvMelting();

                            frm.OnTheFly = true;
                            frm.ProcessTypeID = ProcessTypeID;
                            frm.StatusID = StatusID;
                            // In delete mode, the process form gets the bare record number as
                            // ProcessNo, with no prefix, and performs the delete itself.
                            if (IsDelete)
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

                    else if (ProcessTypeID == 13)//Store
                    {
                        if (IsPrint)
                        {
                            IsPrint = false;
                            this.Cursor = Cursors.WaitCursor;
                            Reports.frmRptNewProcess frmewprocess = new Reports.frmRptNewProcess();
                            frmewprocess.ProcessID = Convert.ToInt64(grdPaymentDetail.CurrentRow.Cells["gcDRecID"].Value);
                            // Only store-process reports receive the RefID of the process record.
                            frmewprocess.RefID = RefID;
                            frmewprocess.ShowOnlyReport = true;
                            frmewprocess.IsPrintClosingBalance = true;
                            frmewprocess.ShowDialog();
                            this.Cursor = Cursors.Arrow;
                        }
                        else
                        {
                            int StatusID = Convert.ToInt32(dtMaster.Rows[0]["Status"].ToString());



                            frmProcessNew frm = new frmProcessNew();

                            frm.OnTheFly = true;
                            frm.ProcessTypeID = ProcessTypeID;
                            frm.StatusID = StatusID;
                            if (IsDelete)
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

                    else if (ProcessTypeID == 15)// Vibrator
                    {
                        if (IsPrint)
                        {
                            IsPrint = false;
                            this.Cursor = Cursors.WaitCursor;
                            Reports.frmRptNewProcess frmewprocess = new Reports.frmRptNewProcess();
                            frmewprocess.ProcessID = Convert.ToInt64(grdPaymentDetail.CurrentRow.Cells["gcDRecID"].Value);
                            frmewprocess.ShowOnlyReport = true;
                            frmewprocess.IsPrintClosingBalance = true;
                            frmewprocess.ShowDialog();
                            this.Cursor = Cursors.Arrow;
                        }
                        else
                        {
                            int StatusID = Convert.ToInt32(dtMaster.Rows[0]["Status"].ToString());
                            frmVibratorProcess frm = new frmVibratorProcess();

                            frm.OnTheFly = true;
                            frm.ProcessTypeID = ProcessTypeID;//15 Vibrator
                            // The status values named in the inline comment follow ProcessTypeID
                            // 15. The form gets the same on-the-fly or delete settings as the
                            // other process forms.
                            frm.StatusID = StatusID;// 1 Issue 2 receipt 3 loss sale
                            if (IsDelete)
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
                        if (IsPrint)
                        {
                            IsPrint = false;
                            this.Cursor = Cursors.WaitCursor;
                            Reports.frmRptNewProcess frmewprocess = new Reports.frmRptNewProcess();
                            frmewprocess.ProcessID = Convert.ToInt64(grdPaymentDetail.CurrentRow.Cells["gcDRecID"].Value);
                            frmewprocess.ShowOnlyReport = true;
                            frmewprocess.IsPrintClosingBalance = true;
                            frmewprocess.ShowDialog();
                            this.Cursor = Cursors.Arrow;
                        }
                        else
                        {


                            // Every other process type, including store, opens frmProcessNew with
                            // its own type and status.
                            int StatusID = Convert.ToInt32(dtMaster.Rows[0]["Status"].ToString());



                            frmProcessNew frm = new frmProcessNew();

                            frm.OnTheFly = true;
                            frm.ProcessTypeID = ProcessTypeID;
                            frm.StatusID = StatusID;
                            if (IsDelete)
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
                // Failures anywhere in the handler show a message box. For example, a missing row
                // in a lookup, an empty cell that cannot be converted, or an error from a delete
                // call all end here.
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                // IsPrint is cleared even after an exception, so a later double-click on another
                // column opens the record instead of printing it.
                IsPrint = false;
                this.Cursor = Cursors.Arrow;
            }
        }    

}
}
