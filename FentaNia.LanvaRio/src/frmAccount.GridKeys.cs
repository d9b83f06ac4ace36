/*
 * Gives the four grids on the account form one shared set of keyboard shortcuts. Each KeyDown
 * handler runs the pressed key through a single if-else chain. Enter opens the current row through
 * that grid's own double-click handler, and F11 does the same after raising the form-level
 * IsDelete flag. Apps opens the shared context menu, and Tab moves focus along a fixed chain that
 * ends at the preview button. F4, F5, F6, F9 and F10 open a new entry form for the current account
 * (AccID), and F12 opens the account summary report. Every child form is shown modally, so the
 * grid waits until it closes.
 */
using System.Windows.Forms;
using FentaNia.LanvaRio.Reports;
using CrystalDecisions.Windows.Forms;

namespace FentaNia.LanvaRio
{
    public partial class frmAccount : Form
    {
        #region Form Event.
        /// <summary>
        /// Handles keys on the receipt grid. Any key not matched by a branch is left to the grid's
        /// default handling.
        /// </summary>
        private void grdReceipt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Suppressing the key press stops the grid from also acting on Enter, such as
                // moving down a row, before the row is opened.
                e.SuppressKeyPress = true;
                // Both arguments are null, so the double-click handler has to work from the grid's
                // current row rather than from its event arguments.
                grdReceipt_CellDoubleClick(null, null);
            }
            else if (e.KeyCode == Keys.Apps)
            {
                e.SuppressKeyPress = true;
                // MousePosition is the pointer's screen position, so the menu opens where the
                // mouse is, not beside the selected cell.
                cmRightClick.Show(MousePosition);
            }
            else if (e.KeyCode == Keys.Tab)
            {
                e.SuppressKeyPress = true;
                // Tab jumps straight to the payment grid instead of moving between cells. The
                // suppression keeps the grid from moving to the next cell as well.
                grdPayment.Focus();
            }
            else if (e.KeyCode == Keys.F4)
            {
                e.SuppressKeyPress = true;
                // Each shortcut builds a fresh form, so nothing carries over between presses. The
                // account is passed as CustID and OntheFlyAdd is set before the dialog opens.
                frmReceipt ofrmReceipt = new frmReceipt();
                ofrmReceipt.CustID = AccID;
                // F4 and F5 open the same receipt form and differ only in the PRType value passed.
                ofrmReceipt.PRType = 5;
                ofrmReceipt.OntheFlyAdd = true;
                ofrmReceipt.ShowDialog();
            }
            else if (e.KeyCode == Keys.F5)
            {
                e.SuppressKeyPress = true;
                frmReceipt ofrmReceipt = new frmReceipt();
                ofrmReceipt.CustID = AccID;
                ofrmReceipt.PRType = 6;
                ofrmReceipt.OntheFlyAdd = true;
                ofrmReceipt.ShowDialog();
            }
            else if (e.KeyCode == Keys.F6)
            {
                e.SuppressKeyPress = true;
                // F6 and F10 open the bill form and differ only in BillType, 25 here and 21 under
                // F10.
                frmBill ofrmBill = new frmBill();
                ofrmBill.CustID = AccID;
                ofrmBill.BillType = 25;
                ofrmBill.OntheFlyAdd = true;
                ofrmBill.ShowDialog();
            }
            else if (e.KeyCode == Keys.F9)
            {
                e.SuppressKeyPress = true;
                // F9 passes only the account and the on-the-fly flag, with no type value.
                frmKarigarIRCombine ofrmKarigarIRCombine = new frmKarigarIRCombine();
                ofrmKarigarIRCombine.CustID = AccID;
                ofrmKarigarIRCombine.OntheFlyAdd = true;
                ofrmKarigarIRCombine.ShowDialog();
            }
            else if (e.KeyCode == Keys.F10)
            {
                e.SuppressKeyPress = true;
                frmBill ofrmBill = new frmBill();
                ofrmBill.CustID = AccID;
                ofrmBill.BillType = 21;
                ofrmBill.OntheFlyAdd = true;
                ofrmBill.ShowDialog();
            }
            else if (e.KeyCode == Keys.F11)
            {
                e.SuppressKeyPress = true;
                // IsDelete is a form-level flag and must be set before the double-click handler
                // runs so that handler sees it on this call. Enter leaves the flag as it is.
                IsDelete = true;
                grdReceipt_CellDoubleClick(null, null);
            }
            else if (e.KeyCode == Keys.F12)
            {
                // F12 opens the summary report for this account with fixed ReportType and
                // DetailType values. It also carries over the account name and the include-opening
                // choice.
                frmRptAccountSummary OfrmRptAccountSummary = new frmRptAccountSummary();
                OfrmRptAccountSummary.ShowOnlyReport = true;
                OfrmRptAccountSummary.ReportType = 2;
                OfrmRptAccountSummary.DetailType = 0;
                OfrmRptAccountSummary.AccountName = AccountName;
                OfrmRptAccountSummary.IncludeOpening = chkIncludeOpening.Checked;
                OfrmRptAccountSummary.AccID = AccID;
                // An unchecked picker sends null for that bound. A checked one sends its day with
                // the time cut to midnight.
                if (dtpFromDate.Checked)
                    OfrmRptAccountSummary.FromDate = dtpFromDate.Value.Date;
                else
                    OfrmRptAccountSummary.FromDate = null;
                // The end bound is pushed to the last second of the chosen day so the whole day is
                // covered. For example, a pick at 14:20 becomes midnight, then midnight of the
                // next day, then 23:59:59 of the chosen day.
                if (dtpToDate.Checked)
                    OfrmRptAccountSummary.ToDate = dtpToDate.Value.Date.AddDays(1).AddSeconds(-1);
                else
                    OfrmRptAccountSummary.ToDate = null;
                // The report is modal, so key handling on this grid resumes only after it closes.
                OfrmRptAccountSummary.ShowDialog();
            }
        }

        /// <summary>
        /// Gives the receipt detail grid the same shortcuts as the receipt grid. Enter and F11 go
        /// to the detail grid's own double-click handler.
        /// </summary>
        private void grdReceiptDetail_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                // Null arguments again, so the detail handler must read the selected detail row
                // from the grid itself.
                grdReceiptDetail_CellDoubleClick(null, null);
            }
            else if (e.KeyCode == Keys.Apps)
            {
                e.SuppressKeyPress = true;
                cmRightClick.Show(MousePosition);
            }
            else if (e.KeyCode == Keys.Tab)
            {
                e.SuppressKeyPress = true;
                // Tab pairs the detail grids the way the summary grids are paired, going from
                // receipt detail to payment detail.
                grdPaymentDetail.Focus();
            }
            else if (e.KeyCode == Keys.F4)
            {
                e.SuppressKeyPress = true;
                // The creation shortcuts repeat the receipt grid's exactly, so a change to one
                // handler has to be copied to all four to keep the keys consistent.
                frmReceipt ofrmReceipt = new frmReceipt();
                ofrmReceipt.CustID = AccID;
                ofrmReceipt.PRType = 5;
                ofrmReceipt.OntheFlyAdd = true;
                ofrmReceipt.ShowDialog();
            }
            else if (e.KeyCode == Keys.F5)
            {
                e.SuppressKeyPress = true;
                frmReceipt ofrmReceipt = new frmReceipt();
                ofrmReceipt.CustID = AccID;
                ofrmReceipt.PRType = 6;
                ofrmReceipt.OntheFlyAdd = true;
                ofrmReceipt.ShowDialog();
            }
            else if (e.KeyCode == Keys.F6)
            {
                e.SuppressKeyPress = true;
                frmBill ofrmBill = new frmBill();
                ofrmBill.CustID = AccID;
                ofrmBill.BillType = 25;
                ofrmBill.OntheFlyAdd = true;
                ofrmBill.ShowDialog();
            }
            else if (e.KeyCode == Keys.F9)
            {
                e.SuppressKeyPress = true;
                frmKarigarIRCombine ofrmKarigarIRCombine = new frmKarigarIRCombine();
                ofrmKarigarIRCombine.CustID = AccID;
                ofrmKarigarIRCombine.OntheFlyAdd = true;
                ofrmKarigarIRCombine.ShowDialog();
            }
            else if (e.KeyCode == Keys.F10)
            {
                e.SuppressKeyPress = true;
                frmBill ofrmBill = new frmBill();
                ofrmBill.CustID = AccID;
                ofrmBill.BillType = 21;
                ofrmBill.OntheFlyAdd = true;
                ofrmBill.ShowDialog();
            }
            else if (e.KeyCode == Keys.F11)
            {
                e.SuppressKeyPress = true;
                // IsDelete is raised first so the detail grid's handler sees it, as on the receipt
                // grid.
                IsDelete = true;
                grdReceiptDetail_CellDoubleClick(null, null);
            }
            else if (e.KeyCode == Keys.F12)
            {
                frmRptAccountSummary OfrmRptAccountSummary = new frmRptAccountSummary();
                OfrmRptAccountSummary.ShowOnlyReport = true;
                OfrmRptAccountSummary.ReportType = 2;
                OfrmRptAccountSummary.DetailType = 0;
                OfrmRptAccountSummary.AccountName = AccountName;
                OfrmRptAccountSummary.IncludeOpening = chkIncludeOpening.Checked;
                OfrmRptAccountSummary.AccID = AccID;
                // Date bounds follow the receipt grid's rule: midnight for the start, 23:59:59 of
                // the chosen day for the end, and null when a picker is unchecked.
                if (dtpFromDate.Checked)
                    OfrmRptAccountSummary.FromDate = dtpFromDate.Value.Date;
                else
                    OfrmRptAccountSummary.FromDate = null;
                if (dtpToDate.Checked)
                    OfrmRptAccountSummary.ToDate = dtpToDate.Value.Date.AddDays(1).AddSeconds(-1);
                else
                    OfrmRptAccountSummary.ToDate = null;
                OfrmRptAccountSummary.ShowDialog();
            }
        }

        /// <summary>
        /// Handles keys on the payment grid. Here Tab leaves the grids for the preview button,
        /// ending the summary side of the focus chain.
        /// </summary>
        private void grdPayment_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                // Enter opens the selected payment through the payment grid's own double-click
                // handler with null arguments.
                grdPayment_CellDoubleClick(null, null);
            }
            else if (e.KeyCode == Keys.Apps)
            {
                e.SuppressKeyPress = true;
                cmRightClick.Show(MousePosition);
            }
            else if (e.KeyCode == Keys.Tab)
            {
                e.SuppressKeyPress = true;
                // Focus goes to the preview button rather than wrapping back to the receipt grid.
                btnPreview.Focus();
            }
            else if (e.KeyCode == Keys.F4)
            {
                e.SuppressKeyPress = true;
                // The receipt and bill shortcuts work here too, so a receipt can be added while
                // the payment grid has focus.
                frmReceipt ofrmReceipt = new frmReceipt();
                ofrmReceipt.CustID = AccID;
                ofrmReceipt.PRType = 5;
                ofrmReceipt.OntheFlyAdd = true;
                ofrmReceipt.ShowDialog();
            }
            else if (e.KeyCode == Keys.F5)
            {
                e.SuppressKeyPress = true;
                frmReceipt ofrmReceipt = new frmReceipt();
                ofrmReceipt.CustID = AccID;
                ofrmReceipt.PRType = 6;
                ofrmReceipt.OntheFlyAdd = true;
                ofrmReceipt.ShowDialog();
            }
            else if (e.KeyCode == Keys.F6)
            {
                e.SuppressKeyPress = true;
                frmBill ofrmBill = new frmBill();
                ofrmBill.CustID = AccID;
                ofrmBill.BillType = 25;
                ofrmBill.OntheFlyAdd = true;
                ofrmBill.ShowDialog();
            }
            else if (e.KeyCode == Keys.F9)
            {
                e.SuppressKeyPress = true;
                frmKarigarIRCombine ofrmKarigarIRCombine = new frmKarigarIRCombine();
                ofrmKarigarIRCombine.CustID = AccID;
                ofrmKarigarIRCombine.OntheFlyAdd = true;
                ofrmKarigarIRCombine.ShowDialog();
            }
            else if (e.KeyCode == Keys.F10)
            {
                e.SuppressKeyPress = true;
                frmBill ofrmBill = new frmBill();
                ofrmBill.CustID = AccID;
                ofrmBill.BillType = 21;
                ofrmBill.OntheFlyAdd = true;
                ofrmBill.ShowDialog();
            }
            else if (e.KeyCode == Keys.F11)
            {
                e.SuppressKeyPress = true;
                // IsDelete is set before the payment handler runs so it applies to this call.
                IsDelete = true;
                grdPayment_CellDoubleClick(null, null);
            }
            else if (e.KeyCode == Keys.F12)
            {
                frmRptAccountSummary OfrmRptAccountSummary = new frmRptAccountSummary();
                OfrmRptAccountSummary.ShowOnlyReport = true;
                OfrmRptAccountSummary.ReportType = 2;
                OfrmRptAccountSummary.DetailType = 0;
                OfrmRptAccountSummary.AccountName = AccountName;
                OfrmRptAccountSummary.IncludeOpening = chkIncludeOpening.Checked;
                OfrmRptAccountSummary.AccID = AccID;
                // The start bound is the checked day at midnight, or null when the picker is
                // unchecked.
                if (dtpFromDate.Checked)
                    OfrmRptAccountSummary.FromDate = dtpFromDate.Value.Date;
                else
                    OfrmRptAccountSummary.FromDate = null;
                // The end bound is 23:59:59 of the checked day, or null when unchecked.
                if (dtpToDate.Checked)
                    OfrmRptAccountSummary.ToDate = dtpToDate.Value.Date.AddDays(1).AddSeconds(-1);
                else
                    OfrmRptAccountSummary.ToDate = null;
                OfrmRptAccountSummary.ShowDialog();
            }
        }

        /// <summary>
        /// Handles keys on the payment detail grid, the last grid in the detail chain. Tab goes to
        /// the preview button, as it does from the payment grid.
        /// </summary>
        private void grdPaymentDetail_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                // Opens the selected payment detail row through its own double-click handler, with
                // null arguments.
                grdPaymentDetail_CellDoubleClick(null, null);
            }
            else if (e.KeyCode == Keys.Apps)
            {
                e.SuppressKeyPress = true;
                cmRightClick.Show(MousePosition);
            }
            else if (e.KeyCode == Keys.Tab)
            {
                e.SuppressKeyPress = true;
                // The suppression stops the grid from moving to its next cell before focus leaves
                // for the preview button.
                btnPreview.Focus();
            }
            else if (e.KeyCode == Keys.F4)
            {
                e.SuppressKeyPress = true;
                // Same receipt, bill and combined-form shortcuts as the other grids, each on a new
                // modal form bound to AccID.
                frmReceipt ofrmReceipt = new frmReceipt();
                ofrmReceipt.CustID = AccID;
                ofrmReceipt.PRType = 5;
                ofrmReceipt.OntheFlyAdd = true;
                ofrmReceipt.ShowDialog();
            }
            else if (e.KeyCode == Keys.F5)
            {
                e.SuppressKeyPress = true;
                frmReceipt ofrmReceipt = new frmReceipt();
                ofrmReceipt.CustID = AccID;
                ofrmReceipt.PRType = 6;
                ofrmReceipt.OntheFlyAdd = true;
                ofrmReceipt.ShowDialog();
            }
            else if (e.KeyCode == Keys.F6)
            {
                e.SuppressKeyPress = true;
                frmBill ofrmBill = new frmBill();
                ofrmBill.CustID = AccID;
                ofrmBill.BillType = 25;
                ofrmBill.OntheFlyAdd = true;
                ofrmBill.ShowDialog();
            }
            else if (e.KeyCode == Keys.F9)
            {
                e.SuppressKeyPress = true;
                frmKarigarIRCombine ofrmKarigarIRCombine = new frmKarigarIRCombine();
                ofrmKarigarIRCombine.CustID = AccID;
                ofrmKarigarIRCombine.OntheFlyAdd = true;
                ofrmKarigarIRCombine.ShowDialog();
            }
            else if (e.KeyCode == Keys.F10)
            {
                e.SuppressKeyPress = true;
                frmBill ofrmBill = new frmBill();
                ofrmBill.CustID = AccID;
                ofrmBill.BillType = 21;
                ofrmBill.OntheFlyAdd = true;
                ofrmBill.ShowDialog();
            }
            else if (e.KeyCode == Keys.F11)
            {
                e.SuppressKeyPress = true;
                // IsDelete is raised before the payment detail handler runs so it applies to this
                // call.
                IsDelete = true;
                grdPaymentDetail_CellDoubleClick(null, null);
            }
            else if (e.KeyCode == Keys.F12)
            {
                frmRptAccountSummary OfrmRptAccountSummary = new frmRptAccountSummary();
                OfrmRptAccountSummary.ShowOnlyReport = true;
                OfrmRptAccountSummary.ReportType = 2;
                OfrmRptAccountSummary.DetailType = 0;
                OfrmRptAccountSummary.AccountName = AccountName;
                OfrmRptAccountSummary.IncludeOpening = chkIncludeOpening.Checked;
                OfrmRptAccountSummary.AccID = AccID;
                // The start bound is midnight of the checked day, or null when unchecked.
                if (dtpFromDate.Checked)
                    OfrmRptAccountSummary.FromDate = dtpFromDate.Value.Date;
                else
                    OfrmRptAccountSummary.FromDate = null;
                // The end bound is the last second of the checked day, or null when unchecked.
                if (dtpToDate.Checked)
                    OfrmRptAccountSummary.ToDate = dtpToDate.Value.Date.AddDays(1).AddSeconds(-1);
                else
                    OfrmRptAccountSummary.ToDate = null;
                // The report opens modally for the account's summary across the chosen range.
                OfrmRptAccountSummary.ShowDialog();
            }
        }
        #endregion Form Event.
    }
}
