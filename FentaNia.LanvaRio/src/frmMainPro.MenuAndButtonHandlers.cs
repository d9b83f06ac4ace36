/*
 * Holds the main form's handlers for menus, buttons, shortcut keys and dashboard widgets. Most
 * handlers create a child form, set a few properties on it (a bill type, a report type, an account
 * ID or a type number), and show it with ShowDialog, so the main form waits until that form
 * closes. Several handlers read the karigar or account combo box on the dashboard, and the
 * KarigarPrint flag decides which combo the statement menu items use. frmMain_KeyDown maps Ctrl
 * shortcuts onto the same click handlers, and the grid KeyDown handlers turn Enter into the
 * matching double-click handler. Panel toggles call a layout method after changing visibility, and
 * the account search panel is filled from the Customer search query.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNia.LanvaRio.Reports;
using FentaNia.CymeTroSilverPro;
using FentaNiaLib.Utilities;

namespace FentaNia.LanvaRio
{
    // Menu, button and widget handlers the designer wires.
    partial class frmMainPro
    {
        /// <summary>
        /// Opens the account statement (ReportType 2) with DetailType 4 for the karigar combo when
        /// KarigarPrint is set, otherwise for the account combo. When the chosen combo has no
        /// selection (SelectedIndex -1), nothing opens. onlyJama, onlyUdhar, withSubtotal and
        /// withoutSubtotal repeat this shape and differ only in DetailType: 3, 2, 0 and 1.
        /// </summary>
        private void allToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (KarigarPrint) { //Karigar A/c Stat
                if (this.cmbKarigarName.SelectedIndex >= 0) {
                    frmRptAccountSummary frm = new frmRptAccountSummary();
                    frm.ShowOnlyReport = true;
                    frm.ReportType = 2;
                    frm.DetailType = 4;                 //With Transfers
                    frm.AccountName = " A/c of : " + this.cmbKarigarName.Text.Trim();
                    frm.IncludeOpening = true;
                    // SelectedValue is converted only after the SelectedIndex check above, so the
                    // null value of an empty selection never reaches Convert.ToInt64 here.
                    frm.AccID = Convert.ToInt64(this.cmbKarigarName.SelectedValue);
                    // No date range is passed. Both ends are set to null for every statement
                    // opened from these menu items.
                    frm.FromDate = null;
                    frm.ToDate = null;
                    frm.ShowDialog();
                }
            } else {   // Account A/c
                if (this.cmbAccountName.SelectedIndex >= 0) {
                    // Same settings as the karigar branch, but the title text and the account ID
                    // come from cmbAccountName.
                    frmRptAccountSummary frm = new frmRptAccountSummary();
                    frm.ShowOnlyReport = true;
                    frm.ReportType = 2;
                    frm.DetailType = 4;                 //With Transfers
                    frm.AccountName = " A/c of : " + this.cmbAccountName.Text.Trim();
                    frm.IncludeOpening = true;
                    frm.AccID = Convert.ToInt64(this.cmbAccountName.SelectedValue);
                    frm.FromDate = null;
                    frm.ToDate = null;
                    frm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// CB false gives the bank-book form. The cash-book handlers set CB to true on the same
        /// report class.
        /// </summary>
        private void bankBookToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmRptCashBook frmRptCashBook = new frmRptCashBook();
            frmRptCashBook.CB = false;
            frmRptCashBook.ShowDialog();
        }

        /// <summary>
        /// frmCustomer is filtered by AccountTypeID. This button passes 0 with IsSystem false,
        /// while btnSupplier passes 2, btnAngadiya 3 and btnTouchLab 4.
        /// </summary>
        private void btnAccountLedger_Click(object sender, EventArgs e)
        {
            frmCustomer a = new frmCustomer { AccountTypeID = 0, IsSystem = false };
            a.ShowDialog();
        }

        private void btnAccount_Click(object sender, EventArgs e)
        {
            frmAccount frm = new frmAccount();
            frm.ShowDialog();
        }

        /// <summary>
        /// A single ToolTip serves every hover handler in this file. Each SetToolTip call replaces
        /// the text stored for that control, so hovering again does not stack tips.
        /// </summary>
        private readonly ToolTip hoverToolTip = new ToolTip();

        private void btnAccount_MouseHover(object sender, EventArgs e)
        {
            // The tip names the Ctrl+A shortcut that frmMain_KeyDown routes to btnAccount_Click.
            hoverToolTip.SetToolTip(this.btnAccount, "Account (Ctrl + A)");
        }

        /// <summary>
        /// Saves the trimmed note text under the current GV.CompanyID and then raises
        /// GV.IsChangeNote.
        /// </summary>
        private void btnAddLike_Click(object sender, EventArgs e)
        {
            Note NT = new Note();
            NT.UpdateNote(txtNote.Text.Trim(), GV.CompanyID);
            // The same flag is raised on every key press in txtNote and before the reload in
            // btnAddUnlike_Click.
            GV.IsChangeNote = true;
        }

        /// <summary>
        /// This button opens the stock reconciliation form, the same form that
        /// mnuStockReconciliation opens.
        /// </summary>
        private void btnAngadiaBill_Click(object sender, EventArgs e)
        {
            frmStockReconciliation frm = new frmStockReconciliation();
            frm.ShowDialog();
        }

        private void btnAngadiya_Click(object sender, EventArgs e)
        {
            frmCustomer a = new frmCustomer { AccountTypeID = 3 };
            a.ShowDialog();
        }

        private void btnBill_Click(object sender, EventArgs e)
        {
            frmBill a = new frmBill();
            a.ShowDialog();
        }

        private void btnContacts_MouseHover(object sender, EventArgs e)
        {
            // The tip is attached to btnCustomer, the button that Ctrl+C focuses in
            // frmMain_KeyDown.
            hoverToolTip.SetToolTip(this.btnCustomer, "Customer(Ctrl + C)");
        }

        private void btnCustomer_Click(object sender, EventArgs e)
        {
            frmCustomer2 frm = new frmCustomer2();
            frm.ShowDialog();
        }

        /// <summary>
        /// Application.Exit closes every open form of the application. imgClose and Ctrl+X reach
        /// the same call.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void btnExit_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(this.btnExit, "Exit (Ctrl + X)");
        }

        private void btnItem_Click(object sender, EventArgs e)
        {
            frmItem2 frm = new frmItem2();
            frm.ShowDialog();
        }

        private void btnItem_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(this.btnItem, "Item (Ctrl + I)");
        }

        /// <summary>
        /// Opens a receipt of PRType 6 for the selected karigar. With no karigar selected, nothing
        /// opens. The finally block restores the arrow cursor even when the conversion or the
        /// dialog throws, and any exception is shown in a message box instead of propagating.
        /// </summary>
        private void btnJama_Click(object sender, EventArgs e)
        {
            try {
                Cursor = Cursors.WaitCursor;
                if (cmbKarigarName.SelectedIndex >= 0) {
                    frmReceipt frm = new frmReceipt();
                    frm.CustID = Convert.ToInt64(cmbKarigarName.SelectedValue);
                    // PRType 6 is also the type that grdTodaysJamas uses for both printing and
                    // editing its rows, so receipts made here open from that grid in the same
                    // mode.
                    frm.PRType = 6;
                    frm.OntheFlyAdd = true;
                    frm.ShowDialog();
                }
            }
            catch (Exception Ex) { System.Windows.Forms.MessageBox.Show(Ex.Message, GV.MsgTitle, MessageBoxButtons.OK); }
            finally { Cursor = Cursors.Arrow; }
        }

        /// <summary>
        /// PRType comes from the GV.ReceiptPaymentType enum. btnReceipt_Click, mnuPayment and
        /// mnuReceipt use the same two members.
        /// </summary>
        private void btnPayment_Click(object sender, EventArgs e)
        {
            frmReceipt frmPayment = new frmReceipt();
            frmPayment.PRType = (int)GV.ReceiptPaymentType.Payment;
            frmPayment.ShowDialog();
        }

        private void btnPayment_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(this.btnPayment, "Payment (Ctrl + P)");
        }

        /// <summary>
        /// BillType picks the kind of bill frmBill edits. Here it is GV.BillType.Purchase; sale,
        /// returns, branch transfer, branch purchase and estimate use other members of the same
        /// enum.
        /// </summary>
        private void btnPurchase_Click(object sender, EventArgs e)
        {
            frmBill f = new frmBill();
            f.BillType = (int)GV.BillType.Purchase;
            f.ShowDialog();
        }

        private void btnPurchase_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(this.btnPurchase, "Purchase (Ctrl + U)");
        }

        private void btnReceipt_Click(object sender, EventArgs e)
        {
            frmReceipt frmReceipt = new frmReceipt();
            frmReceipt.PRType = (int)GV.ReceiptPaymentType.Receipt;
            frmReceipt.ShowDialog();
        }

        private void btnReceipt_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(this.btnReceipt, "Receipt (Ctrl + R)");
        }

        private void btnReport_Click(object sender, EventArgs e)
        {
            frmReportsHome frm = new frmReportsHome();
            frm.ShowDialog();
        }

        private void btnReport_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(this.btnReport, "Report (Ctrl + E)");
        }

        private void btnSale_Click(object sender, EventArgs e)
        {
            frmBill f = new frmBill();
            f.BillType = (int)GV.BillType.Sale;
            f.ShowDialog();
        }

        private void btnSale_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(this.btnSale, "Sale Bill (Ctrl + B)");
        }

        private void btnSupplier_Click(object sender, EventArgs e)
        {
            frmCustomer a = new frmCustomer { AccountTypeID = 2 };
            a.ShowDialog();
        }

        private void btnTouchLab_Click(object sender, EventArgs e)
        {
            frmCustomer a = new frmCustomer { AccountTypeID = 4 };
            a.ShowDialog();
        }

        /// <summary>
        /// Mirrors btnJama_Click with PRType 5. It uses the same selection check, the same error
        /// message box and the same cursor restore.
        /// </summary>
        private void btnUdhar_Click(object sender, EventArgs e)
        {
            try {
                Cursor = Cursors.WaitCursor;
                if (cmbKarigarName.SelectedIndex >= 0) {
                    frmReceipt frm = new frmReceipt();
                    frm.CustID = Convert.ToInt64(cmbKarigarName.SelectedValue);
                    frm.PRType = 5; // For Udhar to Karigar
                    frm.OntheFlyAdd = true;
                    frm.ShowDialog();
                }
            }
            catch (Exception Ex) { System.Windows.Forms.MessageBox.Show(Ex.Message, GV.MsgTitle, MessageBoxButtons.OK); }
            finally { Cursor = Cursors.Arrow; }
        }

        /// <summary>
        /// Enter (character '\r') in the karigar combo moves focus to btnAddKarigarAccount.
        /// cmbKarigarName_KeyDown also reacts to Enter by sending Tab, so one press runs both if
        /// both are wired.
        /// </summary>
        private void cmbKarigarName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if(e.KeyChar == '\r') {
                this.btnAddKarigarAccount.Focus();
            }
        }

        /// <summary>
        /// Hides the karigar issue/receipt grid first, so it stays hidden when no karigar is
        /// selected or the query returns no rows. It is shown only when at least one row comes
        /// back. frmMain_Activated calls this with null arguments, which is harmless because
        /// neither argument is read.
        /// </summary>
        private void cmbKarigarName_Leave(object sender, EventArgs e)
        {
            this.grdKarigarIssueReceipt.Visible = false;
            if (this.cmbKarigarName.SelectedIndex >= 0) {
                // The karigar ID is converted only after the SelectedIndex check. The query also
                // receives the current GV.UserID.
                DataTable mKarigarIR = new KarigarIR().GetKarigarIRForWidget(Convert.ToInt64(this.cmbKarigarName.SelectedValue), true, GV.UserID);
                if (mKarigarIR.Rows.Count > 0) {
                    this.grdKarigarIssueReceipt.Visible = true;
                    this.grdKarigarIssueReceipt.DataSource = mKarigarIR;
                    // ClearSelection removes the first row's default highlight after binding.
                    this.grdKarigarIssueReceipt.ClearSelection();
                }
            }
        }

        /// <summary>
        /// Shared KeyUp handler: sender is cast to ComboBox, so wiring it to any other control
        /// throws InvalidCastException. An empty text skips autocomplete.
        /// </summary>
        private void cmbName_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        private void companyYearToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new frmEACompanyYear().ShowDialog();
        }

        /// <summary>
        /// Before the shortcut chain, a user with GV.UserType 2 gets Ctrl+Shift+B for the
        /// user-block form. The early return stops that same press from also matching Ctrl+B below.
        /// For any other user, Ctrl+Shift+B falls through and opens the sale bill.
        /// </summary>
        private void frmMain_KeyDown(object sender, KeyEventArgs e)
        {
            if (GV.UserType == 2)
            {
                if (e.Control && e.Shift && e.KeyCode == Keys.B)
                {
                    frmUserBlock f = new frmUserBlock();
                    f.ShowDialog();
                    return;
                }
            }

            // The checks test e.Control but never exclude Shift or Alt, so Ctrl+Shift+P still
            // opens the payment. The first matching branch wins.
            if (e.Control && e.KeyCode == Keys.C)
            {
                // Focus moves to btnCustomer before the customer form opens.
                btnCustomer.Focus();
                btnCustomer_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.I)
            {
                btnItem_Click(sender, e);
            }
            else if (e.KeyCode == Keys.Escape)
            {
                // Escape closes the account search panel. grdAccountSearch_KeyDown and
                // txtSearch_KeyDown do the same when they see Escape.
                pnlSearchAccount.Visible = false;
            }
            else if (e.Control && e.KeyCode == Keys.B)
            {
                btnSale_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.P)
            {
                btnPayment_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.R)
            {
                btnReceipt_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.A)
            {
                btnAccount_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.X)
            {
                // Ctrl+X leaves the application through btnExit_Click.
                btnExit_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.U)
            {
                btnPurchase_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.E)
            {
                btnReport_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.S)
            {
                // Ctrl+S opens frmCustomer with AccountTypeID 2 by way of btnSupplier_Click.
                btnSupplier_Click(sender, e);
            }
        }

        /// <summary>
        /// A right click opens the context menu at the pointer. Control.MousePosition is in screen
        /// coordinates, which is what ContextMenuStrip.Show(Point) expects.
        /// </summary>
        private void frmMasterPage_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                contextMenuStrip.Show(Control.MousePosition);
            }
        }

        /// <summary>
        /// frmEAGSTR1 picks its page from Type. The GSTR-1 menu items here pass 1 to 6, and
        /// hSNSaleToolStripMenuItem_Click also passes 4, so it opens the same page as
        /// gSTR1ToolStripMenuItem4.
        /// </summary>
        private void gSTR1CDNRToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmEAGSTR1 frmEGSTR = new frmEAGSTR1();
            frmEGSTR.Type =5;
            frmEGSTR.ShowDialog();
        }

        private void gSTR1CDNURToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmEAGSTR1 frmEGSTR = new frmEAGSTR1();
            frmEGSTR.Type = 6;
            frmEGSTR.ShowDialog();
        }

        private void gSTR1ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmEAGSTR1 frmEGSTR = new frmEAGSTR1();
            frmEGSTR.Type = 1;
            frmEGSTR.ShowDialog();
        }

        private void gSTR1ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            frmEAGSTR1 frmEGSTR = new frmEAGSTR1();
            frmEGSTR.Type = 2;
            frmEGSTR.ShowDialog();
        }

        private void gSTR1ToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            frmEAGSTR1 frmEGSTR = new frmEAGSTR1();
            frmEGSTR.Type = 3;
            frmEGSTR.ShowDialog();
        }

        private void gSTR1ToolStripMenuItem4_Click(object sender, EventArgs e)
        {
            frmEAGSTR1 frmEGSTR = new frmEAGSTR1();
            frmEGSTR.Type = 4;
            frmEGSTR.ShowDialog();
        }

        /// <summary>
        /// frmEAGSTR2 is opened with Type 1, 2 or 5. hSNToolStripMenuItem_Click also passes 5.
        /// </summary>
        private void gSTR2ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmEAGSTR2 frmEGSTR = new frmEAGSTR2();
            frmEGSTR.Type = 1;
            frmEGSTR.ShowDialog();
        }

        private void gSTR2ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            frmEAGSTR2 frmEGSTR = new frmEAGSTR2();
            frmEGSTR.Type = 2;
            frmEGSTR.ShowDialog();
        }

        private void gSTR2ToolStripMenuItem5_Click(object sender, EventArgs e)
        {
            frmEAGSTR2 frmEGSTR = new frmEAGSTR2();
            frmEGSTR.Type = 5;
            frmEGSTR.ShowDialog();
        }

        private void gSTR3BToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmEARptGSTR3 frmEReport = new frmEARptGSTR3();
            frmEReport.ShowDialog();
        }

        /// <summary>
        /// Returns early for a header click (RowIndex -1) or when no row is current. The account ID
        /// is read from CurrentRow by the column name gcAccountID, not from e, so the column index
        /// in e has no effect. That is why grdAccountSearch_KeyDown can pass column 0.
        /// </summary>
        private void grdAccountSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || grdAccountSearch.CurrentRow == null)
                return;
            // The cell goes through ToString before Convert.ToInt64, so it must hold digits; a
            // DBNull cell becomes an empty string and raises FormatException, which this handler
            // does not catch.
            this.cmbAccountName.SelectedValue = Convert.ToInt64(grdAccountSearch.CurrentRow.Cells["gcAccountID"].Value.ToString());
            this.cmbAccountName.Focus();
            // After the combo is set, the panel hides and focus returns to the combo.
            pnlSearchAccount.Visible = false;
        }

        /// <summary>
        /// A double click in the Add column opens a new reminder for the row's customer
        /// (OntheFlyAdd). A double click in any other column opens the existing reminder by its ID
        /// (OntheFly). The inner catch reports errors from the conversions and the dialog, and the
        /// finally block resets the cursor.
        /// </summary>
        private void grdReminder_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try {
                Cursor = Cursors.WaitCursor;
                try {
                    if (e.RowIndex >= 0) {
                        if(grdReminder.Columns[e.ColumnIndex].Name == gcReminderAdd.Name) {
                            frmReminder frm1 = new frmReminder();
                            // CustID goes through Convert.ToInt32 while the reminder ID uses
                            // Int64. A customer ID above Int32.MaxValue raises OverflowException,
                            // which the inner catch shows.
                            frm1.CustID = Convert.ToInt32(grdReminder.CurrentRow.Cells[this.gcReminderCustID.Name].Value.ToString());
                            frm1.OntheFlyAdd = true;
                            frm1.ShowDialog();
                        } else {
                            frmReminder frm1 = new frmReminder();
                            frm1.ID = Convert.ToInt64(grdReminder.CurrentRow.Cells[this.gcReminderID.Name].Value.ToString());
                            frm1.OntheFly = true;
                            frm1.ShowDialog();
                        }
                    }
                }
                catch (Exception Ex) {
                    System.Windows.Forms.MessageBox.Show(Ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
                }
            }
            catch (Exception Ex) {
                System.Windows.Forms.MessageBox.Show(Ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally { Cursor = Cursors.Arrow; }
        }

        /// <summary>
        /// The print column shows only the receipt report for the row. Any other column opens the
        /// receipt for editing. Both paths read gcReceiptRecID and pass PRType 6, the type
        /// btnJama_Click creates.
        /// </summary>
        private void grdTodaysJamas_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try {
                Cursor = Cursors.WaitCursor;
                try {
                    if (e.RowIndex >= 0) {
                        if(grdTodaysJamas.Columns[e.ColumnIndex].Name == gcReceiptPrint.Name) {
                            frmRptPaymentReceipt frm = new frmRptPaymentReceipt();
                            frm.RecID = Convert.ToInt64(grdTodaysJamas.CurrentRow.Cells[this.gcReceiptRecID.Name].Value.ToString());
                            frm.PRType = 6;
                            frm.ShowOnlyReport = true;
                            frm.ShowDialog();
                        } else {
                            frmReceipt frm = new frmReceipt();
                            frm.ID = Convert.ToInt64(grdTodaysJamas.CurrentRow.Cells[this.gcReceiptRecID.Name].Value.ToString());
                            frm.PRType = 6;
                            frm.OntheFly = true;
                            frm.ShowDialog();
                        }
                    }
                }
                catch (Exception Ex) {
                    System.Windows.Forms.MessageBox.Show(Ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
                }
            }
            catch (Exception Ex) {
                System.Windows.Forms.MessageBox.Show(Ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally { Cursor = Cursors.Arrow; }
        }

        // The hint texts the bills, receipts and vouchers offer; the double-entry ones for a double-entry company
        private void hintTextMasterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The choice is made again on every click from the current GV.IsDoubleEntryAccounting
            // value; nothing is cached.
            if (GV.IsDoubleEntryAccounting)
            {
                frmEAHintTextMaster frmHint = new frmEAHintTextMaster();
                frmHint.ShowDialog();
            }
            else
            {
                frmHintTextMaster frmHint = new frmHintTextMaster();
                frmHint.ShowDialog();
            }
        }

        /// <summary>
        /// frmEAGSTR4 is opened with Type 2 here and Type 1 in the handler below.
        /// </summary>
        private void iTC4JBTOMFGToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmEAGSTR4 frmEGSTR = new frmEAGSTR4();
            frmEGSTR.Type = 2;
            frmEGSTR.ShowDialog();
        }

        private void iTC4MFGTOJBToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmEAGSTR4 frmEGSTR = new frmEAGSTR4();
            frmEGSTR.Type = 1;
            frmEGSTR.ShowDialog();
        }

        private void imgClosePnlAccount_Click(object sender, EventArgs e)
        {
            pnlSearchAccount.Visible = false;
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Toggles the karigar issue panel and then recentres the widgets. SetCenterWidgetLocation
        /// runs after the visibility change, so the layout sees the new state. The if/else is
        /// equivalent to the negation imgDueList_Click uses.
        /// </summary>
        private void imgKarigarIssue_Click(object sender, EventArgs e)
        {
            if (pnlKarigarIssue.Visible) {
                pnlKarigarIssue.Visible = false;
            } else {
                pnlKarigarIssue.Visible = true;
            }
            SetCenterWidgetLocation();
        }

        private void imgMin_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Same toggle for the purchase panel, followed by the left-side layout that
        /// imgTodaysSales_Click also calls.
        /// </summary>
        private void imgTodaysPurchase_Click(object sender, EventArgs e)
        {
            if (pnlTodayPurchase.Visible) {
                pnlTodayPurchase.Visible = false;
            } else {
                pnlTodayPurchase.Visible = true;
            }
            SetLeftSideWidgetLocation();
        }

        private void imgTodaysSales_Click(object sender, EventArgs e)
        {
            if (pnlTodaysSell.Visible) {
                pnlTodaysSell.Visible = false;
            } else {
                pnlTodaysSell.Visible = true;
            }
            SetLeftSideWidgetLocation();
        }

        /// <summary>
        /// frmEAInvoice takes the numeric invoice type. Here it is 11; purchaseToolStripMenuItem
        /// passes 12.
        /// </summary>
        private void jobWorkReceiptToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmEAInvoice objfrmInvoice = new frmEAInvoice();
            objfrmInvoice.InvoiceType = 11; //Job work receipt invoice
            objfrmInvoice.ShowDialog();
        }

        /// <summary>
        /// A double click on the narration label opens the rate-cut detail form, as
        /// rateCutToolStripMenuItem does.
        /// </summary>
        private void lblNarration_DoubleClick(object sender, EventArgs e)
        {
            frmRateCutDetail frm = new frmRateCutDetail();
            frm.ShowDialog();
        }

        private void logReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmRptLog myForm = new frmRptLog();
            myForm.ShowDialog();
        }

        private void mergeItemStockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmMergeItemStock myForm = new frmMergeItemStock();
            myForm.ShowDialog();
        }

        /// <summary>
        /// PRType is not set here, so frmReceipt opens with its own default type.
        /// </summary>
        private void mnPaymentReceipt_Click(object sender, EventArgs e)
        {
            frmReceipt frReceipt = new frmReceipt();
            frReceipt.ShowDialog();
        }

        private void mnuAskSilverRate_Click(object sender, EventArgs e)
        {
            frmSilverRate myForm = new frmSilverRate();
            myForm.ShowDialog();
        }

        /// <summary>
        /// The summary report filters by CustTypeID with AccID 0 and ReportType 0. The inline
        /// comments map 1 to customer, 2 to supplier, 3 to karigar, 4 to bullion and 5 to factory
        /// expenses; accountToolStripMenuItem_Click_1 passes 0.
        /// </summary>
        private void mnuBullion_Click(object sender, EventArgs e)
        {
            frmRptAccountSummary objAccSummaryRpt = new frmRptAccountSummary();
            objAccSummaryRpt.ShowOnlyReport = true;
            objAccSummaryRpt.CustTypeID = 4;     // Bullion
            objAccSummaryRpt.ReportType = 0;
            objAccSummaryRpt.AccID = 0;
            objAccSummaryRpt.FromDate = null;
            objAccSummaryRpt.ToDate = null;
            objAccSummaryRpt.ShowDialog();
        }

        private void mnuCarryForwardAll_Click(object sender, EventArgs e)
        {
            frmCarryForwardAll frmCF = new frmCarryForwardAll();
            frmCF.ShowDialog();
        }

        private void mnuCompanyMaster_Click(object sender, EventArgs e)
        {
            frmCompany frm = new frmCompany();
            frm.ShowDialog();
        }

        private void mnuCompanySetting_Click(object sender, EventArgs e)
        {
            frmCompanySetting frm = new frmCompanySetting();
            frm.ShowDialog();
        }

        private void mnuCustomerMaster_Click(object sender, EventArgs e)
        {
            frmCustomer2 frm = new frmCustomer2();
            frm.ShowDialog();
        }

        private void mnuCustomerSummary_Click(object sender, EventArgs e)
        {
            frmRptAccountSummary objAccSummaryRpt = new frmRptAccountSummary();
            objAccSummaryRpt.ShowOnlyReport = true;
            objAccSummaryRpt.CustTypeID = 1;     // Customer
            objAccSummaryRpt.ReportType = 0;
            objAccSummaryRpt.AccID = 0;
            objAccSummaryRpt.FromDate = null;
            objAccSummaryRpt.ToDate = null;
            objAccSummaryRpt.ShowDialog();
        }

        private void mnuFactoryExpenceSummary_Click(object sender, EventArgs e)
        {
            frmRptAccountSummary objAccSummaryRpt = new frmRptAccountSummary();
            objAccSummaryRpt.ShowOnlyReport = true;
            objAccSummaryRpt.CustTypeID = 5;    // FactoryExpences
            objAccSummaryRpt.ReportType = 0;
            objAccSummaryRpt.AccID = 0;
            objAccSummaryRpt.FromDate = null;
            objAccSummaryRpt.ToDate = null;
            objAccSummaryRpt.ShowDialog();
        }

        private void mnuHelp_Click(object sender, EventArgs e)
        {
            frmHelp frm = new frmHelp();
            frm.ShowDialog();
        }

        /// <summary>
        /// Opens frmUser, the same form that mnuUserMaster and mnuUser open.
        /// </summary>
        private void mnuInquiry_Click(object sender, EventArgs e)
        {
            frmUser frm = new frmUser();
            frm.ShowDialog();
        }

        /// <summary>
        /// Opens frmCategory with IsItem false.
        /// </summary>
        private void mnuItemMaster_Click(object sender, EventArgs e)
        {
            frmCategory f = new frmCategory();
            f.IsItem = false;
            f.ShowDialog();
        }

        /// <summary>
        /// Opens frmDueList.
        /// </summary>
        private void mnuItemStockSummary_Click(object sender, EventArgs e)
        {
            frmDueList f = new frmDueList();
            f.ShowDialog();
        }

        private void mnuKarigar_Click(object sender, EventArgs e)
        {
            frmRptAccountSummary objAccSummaryRpt = new frmRptAccountSummary();
            objAccSummaryRpt.ShowOnlyReport = true;
            objAccSummaryRpt.CustTypeID = 3;     // Karigar
            objAccSummaryRpt.ReportType = 0;
            objAccSummaryRpt.AccID = 0;
            objAccSummaryRpt.FromDate = null;
            objAccSummaryRpt.ToDate = null;
            objAccSummaryRpt.ShowDialog();
        }

        private void mnuMergeAccounts_Click(object sender, EventArgs e)
        {
            frmMergeAccount frmMergeAccount = new frmMergeAccount();
            frmMergeAccount.ShowDialog();
        }

        private void mnuMergeItems_Click(object sender, EventArgs e)
        {
            frmMergeItems objfrmMergeItems = new frmMergeItems();
            objfrmMergeItems.ShowDialog();
        }

        private void mnuPoojan_Click(object sender, EventArgs e)
        {
            frmPoojan frmPoojan = new frmPoojan();

            frmPoojan.ShowDialog();
        }

        private void mnuPurchaseRegister_Click(object sender, EventArgs e)
        {
            frmRegister f = new frmRegister();
            f.BillType = (int)GV.BillType.Sale;
            f.Summory = true;
            f.ShowDialog();
        }

        private void mnuPurchaseReturn_Click(object sender, EventArgs e)
        {
            frmBill f = new frmBill();
            f.BillType = (int)GV.BillType.PurchaseReturn;
            f.ShowDialog();
        }

        private void mnuSale_Click(object sender, EventArgs e)
        {
            frmBill f = new frmBill();
            f.BillType = (int)GV.BillType.Sale;
            f.ShowDialog();
        }

        private void mnuSalesReturn_Click(object sender, EventArgs e)
        {
            frmBill f = new frmBill();
            f.BillType = (int)GV.BillType.SaleReturn;
            f.ShowDialog();
        }

        private void mnuStockReconciliation_Click(object sender, EventArgs e)
        {
            frmStockReconciliation obj = new frmStockReconciliation();
            obj.ShowDialog();
        }

        private void mnuSupplier_Click(object sender, EventArgs e)
        {
            frmItem2 frm = new frmItem2();
            frm.ShowDialog();
        }

        /// <summary>
        /// This is the supplier entry of the CustTypeID family, with type 2.
        /// </summary>
        private void mnuSupplier_Click_1(object sender, EventArgs e)
        {
            frmRptAccountSummary objAccSummaryRpt = new frmRptAccountSummary();
            objAccSummaryRpt.ShowOnlyReport = true;
            objAccSummaryRpt.CustTypeID = 2;     // Supplier
            objAccSummaryRpt.ReportType = 0;
            objAccSummaryRpt.AccID = 0;
            objAccSummaryRpt.FromDate = null;
            objAccSummaryRpt.ToDate = null;
            objAccSummaryRpt.ShowDialog();
        }

        private void mnuUserMaster_Click(object sender, EventArgs e)
        {
            frmUser frm = new frmUser();
            frm.ShowDialog();
        }

        /// <summary>
        /// DetailType 3 is used in both branches. The account branch's comment marks it as Only
        /// Jama.
        /// </summary>
        private void onlyJamaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (KarigarPrint) { //Karigar A/c Stat
                if (this.cmbKarigarName.SelectedIndex >= 0) {
                    frmRptAccountSummary frm = new frmRptAccountSummary();
                    frm.ShowOnlyReport = true;
                    frm.ReportType = 2;
                    frm.DetailType = 3;
                    frm.AccountName = " A/c of : " + this.cmbKarigarName.Text.Trim();
                    frm.IncludeOpening = true;
                    frm.AccID = Convert.ToInt64(this.cmbKarigarName.SelectedValue);
                    frm.FromDate = null;
                    frm.ToDate = null;
                    frm.ShowDialog();
                }
            } else {    //Account Stat
                if (this.cmbAccountName.SelectedIndex >= 0) {
                    frmRptAccountSummary frm = new frmRptAccountSummary();
                    frm.ShowOnlyReport = true;
                    frm.ReportType = 2;
                    frm.DetailType = 3;                  //Only Jama
                    frm.AccountName = " A/c of : " + this.cmbAccountName.Text.Trim();
                    frm.IncludeOpening = true;
                    frm.AccID = Convert.ToInt64(this.cmbAccountName.SelectedValue);
                    frm.FromDate = null;
                    frm.ToDate = null;
                    frm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// DetailType 2 is used in both branches. The karigar branch's comment marks it as Only
        /// Udhar.
        /// </summary>
        private void onlyUdharToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (KarigarPrint) { //Karigar A/c Stat
                if (this.cmbKarigarName.SelectedIndex >= 0) {
                    frmRptAccountSummary frm = new frmRptAccountSummary();
                    frm.ShowOnlyReport = true;
                    frm.ReportType = 2;
                    frm.DetailType = 2;                  //Only Udhar
                    frm.AccountName = " A/c of : " + this.cmbKarigarName.Text.Trim();
                    frm.IncludeOpening = true;
                    frm.AccID = Convert.ToInt64(this.cmbKarigarName.SelectedValue);
                    frm.FromDate = null;
                    frm.ToDate = null;
                    frm.ShowDialog();
                }
            } else {
                if (this.cmbAccountName.SelectedIndex >= 0) {
                    frmRptAccountSummary frm = new frmRptAccountSummary();
                    frm.ShowOnlyReport = true;
                    frm.ReportType = 2;
                    frm.DetailType = 2;
                    frm.AccountName = " A/c of : " + this.cmbAccountName.Text.Trim();
                    frm.IncludeOpening = true;
                    frm.AccID = Convert.ToInt64(this.cmbAccountName.SelectedValue);
                    frm.FromDate = null;
                    frm.ToDate = null;
                    frm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// OrderType 2 is used here; mnuSalesOrder and btnSaleOrder pass 1.
        /// </summary>
        private void orderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new frmOrder {
                OrderType = 2
            }.ShowDialog();
        }

        /// <summary>
        /// Invoice type 12, the same number the OpenBillInvoice note gives a double-entry purchase.
        /// </summary>
        private void purchaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmEAInvoice objfrmInvoice = new frmEAInvoice();
            objfrmInvoice.InvoiceType = 12; //Purchase Invoice
            objfrmInvoice.ShowDialog();
        }

        private void reminderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmReminder frm = new frmReminder();
            frm.ShowDialog();
        }

        private void sMSReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmRptSMSService myForm = new frmRptSMSService();
            myForm.ShowDialog();
        }

        private void salesRegisterToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Opens the double-entry register with RegisterType 1.
            FentaNia.LanvaRio.Account.Report.frmEARegister _frmEARegister = new FentaNia.LanvaRio.Account.Report.frmEARegister();
            _frmEARegister.RegisterType = 1;
            _frmEARegister.ShowDialog();
        }

        private void taxGroupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EAGM.RefreshInitialTable(true, true, true, true, true); // the double-entry lists these screens read; frmMainEasy loads them at start
            frmEATax _frmTax = new frmEATax();
            _frmTax.ShowDialog();
        }

        /// <summary>
        /// Opens the karigar issue/receipt combine form for the selected karigar and the chosen
        /// process. With no karigar selected, nothing opens. Errors go to a message box and the
        /// cursor is restored in finally. toolStripMenuItem16_Click delegates here.
        /// </summary>
        private void toolStripMenuItem1_Click_1(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                if (cmbKarigarName.SelectedIndex >= 0)
                {
                    frmKarigarIRCombine myForm = new frmKarigarIRCombine();
                    // With no process selected, the ternary yields the boxed int 0 instead of
                    // SelectedValue, so ProcessID becomes 0. Convert.ToInt64 accepts either
                    // operand.
                    myForm.ProcessID = Convert.ToInt64(cmbProcess.SelectedIndex < 0?0:cmbProcess.SelectedValue);
                    myForm.CustID = Convert.ToInt64(cmbKarigarName.SelectedValue);
                    myForm.OntheFlyAdd = true;
                    myForm.ShowDialog();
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
        /// Hovering swaps the split button's background image to the Contacts resource. It stays
        /// set after the pointer leaves unless another handler changes it.
        /// </summary>
        private void toolStripSplitButton1_MouseHover(object sender, EventArgs e)
        {
            toolStripSplitButton1.BackgroundImage = Properties.Resources.Contacts;
        }

        /// <summary>
        /// Any character key press marks the note changed, even one that leaves the text as it was.
        /// </summary>
        private void txtNote_KeyPress(object sender, KeyPressEventArgs e)
        {
            GV.IsChangeNote = true;
        }

        /// <summary>
        /// Each View menu item calls one panel helper with false. The pairings follow the calls,
        /// not the item names: viewAccountSummary goes to IsVisibleStockSummaryPanel and
        /// viewItemStock goes to IsVisibleTodaysPurchaseEstimate.
        /// </summary>
        private void viewAccountSummary_Click(object sender, EventArgs e)
        {
            IsVisibleStockSummaryPanel(false);
        }

        private void viewItemStock_Click(object sender, EventArgs e)
        {
            IsVisibleTodaysPurchaseEstimate(false);
        }

        private void viewPendingOrderforJWI_Click(object sender, EventArgs e)
        {
            IsVisibleKarigarIssue(false);
        }

        private void viewPendingOrderforJWR_Click(object sender, EventArgs e)
        {
            IsVisibleTodaysjamma(false);
        }

        private void viewTodaysPayment_Click(object sender, EventArgs e)
        {
            IsVisibleTodayUdhars(false);
        }

        private void viewTodaysPurchaseBills_Click(object sender, EventArgs e)
        {
            IsVisibleReminder(false);
        }

        private void viewTodaysReceipt_Click(object sender, EventArgs e)
        {
            IsVisibleRateCutAverages(false);
        }

        private void viewTodaysSalesBills_Click(object sender, EventArgs e)
        {
            IsVisibleNotes(false);
        }

        private void voucherTaxAccountMappingToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            EAGM.RefreshInitialTable(true, true, true, true, true); // the double-entry lists these screens read; frmMainEasy loads them at start
            frmEAVouTaxMap _frmEAVouTaxMap = new frmEAVouTaxMap();
            _frmEAVouTaxMap.ShowDialog();
        }

        private void withSubtotalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (KarigarPrint) { //Karigar A/c Stat
                if (this.cmbKarigarName.SelectedIndex >= 0) {
                    frmRptAccountSummary frm = new frmRptAccountSummary();
                    frm.ShowOnlyReport = true;
                    frm.ReportType = 2;
                    frm.DetailType = 0;
                    frm.AccountName = " A/c of : " + this.cmbKarigarName.Text.Trim();
                    frm.IncludeOpening = true;
                    frm.AccID = Convert.ToInt64(this.cmbKarigarName.SelectedValue);
                    frm.FromDate = null;
                    frm.ToDate = null;
                    frm.ShowDialog();
                }
            } else { //AccountName
                if (this.cmbAccountName.SelectedIndex >= 0) {
                    frmRptAccountSummary frm = new frmRptAccountSummary();
                    frm.ShowOnlyReport = true;
                    frm.ReportType = 2;
                    frm.DetailType = 0;
                    frm.AccountName = " A/c of : " + this.cmbAccountName.Text.Trim();
                    frm.IncludeOpening = true;
                    frm.AccID = Convert.ToInt64(this.cmbAccountName.SelectedValue);
                    frm.FromDate = null;
                    frm.ToDate = null;
                    frm.ShowDialog();
                }
            }
        }

        private void withoutSubtotalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (KarigarPrint) { //Karigar A/c Stat
                if (this.cmbKarigarName.SelectedIndex >= 0) {
                    frmRptAccountSummary frm = new frmRptAccountSummary();
                    frm.ShowOnlyReport = true;
                    frm.ReportType = 2;
                    frm.DetailType = 1;
                    frm.AccountName = " A/c of : " + this.cmbKarigarName.Text.Trim();
                    frm.IncludeOpening = true;
                    frm.AccID = Convert.ToInt64(this.cmbKarigarName.SelectedValue);
                    frm.FromDate = null;
                    frm.ToDate = null;
                    frm.ShowDialog();
                }
            } else {
                if (this.cmbAccountName.SelectedIndex >= 0) {
                    frmRptAccountSummary frm = new frmRptAccountSummary();
                    frm.ShowOnlyReport = true;
                    frm.ReportType = 2;
                    frm.DetailType = 1;
                    frm.AccountName = " A/c of : " + this.cmbAccountName.Text.Trim();
                    frm.IncludeOpening = true;
                    frm.AccID = Convert.ToInt64(this.cmbAccountName.SelectedValue);
                    frm.FromDate = null;
                    frm.ToDate = null;
                    frm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Only ReportType 2 is set. Unlike the statement handlers, no AccID, ShowOnlyReport or
        /// dates are passed.
        /// </summary>
        private void accountDetailToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Reports.frmRptAccountSummary f = new Reports.frmRptAccountSummary();
            f.ReportType = 2;
            f.ShowDialog();
        }

        private void accountToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            Reports.frmRptAccountSummary f = new Reports.frmRptAccountSummary();
            f.CustTypeID = 0;
            f.ReportType = 0;
            f.ShowDialog();
        }

        /// <summary>
        /// CB true with IsBranch false. cashBookToolStripMenuItem2 sets IsBranch true, and the two
        /// bank-book handlers use CB false.
        /// </summary>
        private void cashBookToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Reports.frmRptCashBook f = new Reports.frmRptCashBook();
            f.CB = true;
            f.IsBranch = false;
            f.ShowDialog();
        }

        /// <summary>
        /// Opens the day book with IsNoBranch false. dayBookToolStripMenuItem2 passes true.
        /// </summary>
        private void dayBookToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Reports.frmRptDayBook f = new Reports.frmRptDayBook();
            f.IsNoBranch = false;
            f.ShowDialog();
        }

        private void itemStockSummeryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Reports.frmRptStockSummaryNew f = new Reports.frmRptStockSummaryNew();
            f.IsNoBranch = true;
            f.ShowDialog();
        }

        /// <summary>
        /// Opens the register in summary mode with BillType 0 instead of a GV.BillType member.
        /// </summary>
        private void itemRegisterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmRegister f = new frmRegister();
            f.BillType = 0;
            f.Summory = true;
            f.ShowDialog();
        }

        private void ageWiseDueListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Reports.frmRptAgeWiseDueList f = new Reports.frmRptAgeWiseDueList();
            f.ShowDialog();
        }

        private void dueReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Reports.frmRptDueListReport f = new Reports.frmRptDueListReport();
            f.ShowDialog();
        }

        private void profitReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Reports.frmRptProfit f = new Reports.frmRptProfit();
            f.ShowDialog();
        }

        private void profitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Reports.frmRptProfitPro f = new Reports.frmRptProfitPro();
            f.ShowDialog();
        }

        private void rateCutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmRateCutDetail f = new frmRateCutDetail();
            f.ShowDialog();
        }

        private void nonMovingItemToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmNonMovingItem f = new frmNonMovingItem();
            f.ShowDialog();
        }

        private void itemTransactionSummaryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Reports.frmRptItemTransactionSummary f = new Reports.frmRptItemTransactionSummary();
            f.ShowDialog();
        }

        private void MinimumStockLevel_Click(object sender, EventArgs e)
        {
            Reports.frmRptStockLimit f = new Reports.frmRptStockLimit();
            f.ShowDialog();
        }

        private void KarigarIssue_Click(object sender, EventArgs e)
        {
            Reports.frmRptKarigarIssue f = new Reports.frmRptKarigarIssue();
            f.ShowDialog();
        }

        private void voucherRegisterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Reports.frmRptVoucherRegister f = new Reports.frmRptVoucherRegister();
            f.ShowDialog();
        }

        private void transpoterReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Reports.frmRptTranspoter f = new Reports.frmRptTranspoter();
            f.ShowDialog();
        }

        private void mergeCategoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmMergeCategory f = new frmMergeCategory();
            f.ShowDialog();
        }

        private void accountOpeningStockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmAccOpeningStock f = new frmAccOpeningStock();
            f.ShowDialog();
        }

        /// <summary>
        /// The bill menu handlers below pass BranchTransfer, BranchPurchase, SaleReturn and
        /// SalesEstimate from GV.BillType. frmBill receives the enum's int value.
        /// </summary>
        private void branchTransferToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmBill f = new frmBill();
            f.BillType = (int)GV.BillType.BranchTransfer;
            f.ShowDialog();
        }

        private void branchPurchaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmBill f = new frmBill();
            f.BillType = (int)GV.BillType.BranchPurchase;
            f.ShowDialog();
        }

        private void saleReturnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmBill f = new frmBill();
            f.BillType = (int)GV.BillType.SaleReturn;
            f.ShowDialog();
        }

        private void salesEstimateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmBill f = new frmBill();
            f.BillType = (int)GV.BillType.SalesEstimate;
            f.ShowDialog();
        }

        private void mnuPayment_Click(object sender, EventArgs e)
        {
            frmReceipt f = new frmReceipt();
            f.PRType = (int)GV.ReceiptPaymentType.Payment;
            f.ShowDialog();
        }

        private void mnuReceipt_Click(object sender, EventArgs e)
        {
            frmReceipt f = new frmReceipt();
            f.PRType = (int)GV.ReceiptPaymentType.Receipt;
            f.ShowDialog();
        }

        private void updateSpecialRateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmUpdateCustomerWiseSpecialRate f = new frmUpdateCustomerWiseSpecialRate();
            f.ShowDialog();
        }

        /// <summary>
        /// frmRegisterForBranch is opened with BillType Sale here and in
        /// branchTransferReportToolStripMenuItem1. The two branch-purchase handlers and
        /// purchaseRegisterToolStripMenuItem1 pass Purchase.
        /// </summary>
        private void branchTransferReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmRegisterForBranch f = new frmRegisterForBranch();
            f.BillType = (int)GV.BillType.Sale;
            f.ShowDialog();
        }

        private void branchPurchaseReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmRegisterForBranch f = new frmRegisterForBranch();
            f.BillType = (int)GV.BillType.Purchase;
            f.ShowDialog();
        }

        private void lotWiseLossReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmRptMfgProcessWiseForPro f = new frmRptMfgProcessWiseForPro();
            f.ShowDialog();
        }

        private void locationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmLocationMaster f = new frmLocationMaster();
            f.ShowDialog();
        }

        private void mnuItemType_Click(object sender, EventArgs e)
        {
            frmItemType f = new frmItemType();
            f.ShowDialog();
        }

        private void priceListToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            frmPriceListNew f = new frmPriceListNew();
            f.ShowDialog();
        }

        private void processToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmProcessMaster f = new frmProcessMaster();
            f.ShowDialog();
        }

        private void toolStripMenuItem12_Click_1(object sender, EventArgs e)
        {
            frmEAPrefixMaster f = new frmEAPrefixMaster();
            f.ShowDialog();
        }

        private void packingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Reports.frmPackingBarcode f = new Reports.frmPackingBarcode();
            f.ShowDialog();
        }

        private void updateSpecialRateByContactToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmUpdateSpecialRateNew f = new frmUpdateSpecialRateNew();
            f.ShowDialog();
        }

        private void mnuUser_Click(object sender, EventArgs e)
        {
            frmUser f = new frmUser();
            f.ShowDialog();
        }

        private void appContactMappingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmAppContactMapping f = new frmAppContactMapping();
            f.ShowDialog();
        }

        private void mnuAppItemMapping_Click(object sender, EventArgs e)
        {
            frmAppItemMapping f = new frmAppItemMapping();
            f.ShowDialog();
        }

        private void kasarReportToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            Reports.frmRptKasar f = new Reports.frmRptKasar();
            f.ShowDialog();
        }

        private void salesDetailsReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmSalesDetailsReport f = new frmSalesDetailsReport();
            f.ShowDialog();
        }

        private void karigarStockSummaryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmProcessWiseKarigarStock f = new frmProcessWiseKarigarStock();
            f.ShowDialog();
        }

        private void itemWiseKarigarStockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmItemWiseKarigarStock f = new frmItemWiseKarigarStock();
            f.ShowDialog();
        }

        private void itemWiseKarigarSummoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmItemSummoryForKarigar f = new frmItemSummoryForKarigar();
            f.ShowDialog();
        }

        private void trasporterRegisterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Reports.frmRptTransporterRegister f = new Reports.frmRptTransporterRegister();
            f.ShowDialog();
        }

        private void mnuTradingAccount_Click(object sender, EventArgs e)
        {
            frmTrading f = new frmTrading();
            f.ShowDialog();
        }

        private void mnuProfitLoss_Click(object sender, EventArgs e)
        {
            FentaNia.AlveVoPro.frmProfitLoss f = new FentaNia.AlveVoPro.frmProfitLoss();
            f.ShowDialog();
        }

        private void mnuBalanceSheet_Click_1(object sender, EventArgs e)
        {
            Reports.frmEARptBalanceSheets f = new Reports.frmEARptBalanceSheets();
            f.ShowDialog();
        }

        private void mnuOtherGSTPurchase_Click(object sender, EventArgs e)
        {
            frmGSTPurchase f = new frmGSTPurchase();
            f.ShowDialog();
        }

        private void mnuPurchaseOrderAnalysis_Click(object sender, EventArgs e)
        {
            frmPurchaseOrderAnalysis f = new frmPurchaseOrderAnalysis();
            f.ShowDialog();
        }

        private void mnuSalesOrder_Click(object sender, EventArgs e)
        {
            frmOrder f = new frmOrder();
            f.OrderType = 1;
            f.ShowDialog();
        }

        private void mnuPurchase_Click(object sender, EventArgs e)
        {
            frmBill f = new frmBill();
            f.BillType = (int)GV.BillType.Purchase;
            f.ShowDialog();
        }

        private void vibratorToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            frmVibrator f = new frmVibrator();
            f.ShowDialog();
        }

        private void stockSummaryToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Reports.frmRptStockSummary f = new Reports.frmRptStockSummary();
            f.ShowDialog();
        }

        /// <summary>
        /// The bank voucher opens frmVoucher with VoucherType.Contra. The handlers below pass
        /// Journal, Closing, Payment and Receipt, each cast to byte.
        /// </summary>
        private void mnuBankVoucher_Click(object sender, EventArgs e)
        {
            frmVoucher f = new frmVoucher();
            f.Type = (byte)FentaNia.BLL.Enumerations.VoucherType.Contra;
            f.ShowDialog();
        }

        private void mnuJournalVoucher_Click(object sender, EventArgs e)
        {
            frmVoucher f = new frmVoucher();
            f.Type = (byte)FentaNia.BLL.Enumerations.VoucherType.Journal;
            f.ShowDialog();
        }

        private void mnuClosingVoucher_Click(object sender, EventArgs e)
        {
            frmVoucher f = new frmVoucher();
            f.Type = (byte)FentaNia.BLL.Enumerations.VoucherType.Closing;
            f.ShowDialog();
        }

        private void mnuAmountPayment_Click(object sender, EventArgs e)
        {
            frmVoucher f = new frmVoucher();
            f.Type = (byte)FentaNia.BLL.Enumerations.VoucherType.Payment;
            f.ShowDialog();
        }

        private void mnuAmountReceipt_Click(object sender, EventArgs e)
        {
            frmVoucher f = new frmVoucher();
            f.Type = (byte)FentaNia.BLL.Enumerations.VoucherType.Receipt;
            f.ShowDialog();
        }

        // Job work Issue > Process: the karigar voucher for the widget's process and karigar, as Receipt > Process opens it
        private void toolStripMenuItem16_Click(object sender, EventArgs e)
        {
            toolStripMenuItem1_Click_1(sender, e);
        }

        private void toolStripMenuItem18_Click(object sender, EventArgs e)
        {
            frmVibrator f = new frmVibrator();
            f.ShowDialog();
        }

        private void vibratoreToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmVibrator f = new frmVibrator();
            f.ShowDialog();
        }

        /// <summary>
        /// CastingType 7, which toolStripMenuItem8 also uses. 7 is also one of the two bill types
        /// that the today's grids route to frmCasting.
        /// </summary>
        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            frmCasting f = new frmCasting();
            f.CastingType = 7;
            f.ShowDialog();
        }

        private void toolStripMenuItem8_Click(object sender, EventArgs e)
        {
            frmCasting f = new frmCasting();
            f.CastingType = 7;
            f.ShowDialog();
        }

        /// <summary>
        /// CastingType 15, shared with toolStripMenuItem9. 15 is the other bill type the today's
        /// grids send to frmCasting.
        /// </summary>
        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            frmCasting f = new frmCasting();
            f.CastingType = 15;
            f.ShowDialog();
        }

        private void toolStripMenuItem9_Click(object sender, EventArgs e)
        {
            frmCasting f = new frmCasting();
            f.CastingType = 15;
            f.ShowDialog();
        }

        private void saleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmBill f = new frmBill();
            f.BillType = (int)GV.BillType.Sale;
            f.ShowDialog();
        }

        private void purchaseReturnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmBill f = new frmBill();
            f.BillType = (int)GV.BillType.PurchaseReturn;
            f.ShowDialog();
        }

        private void sbPurchase_ButtonClick(object sender, EventArgs e)
        {
            frmBill f = new frmBill();
            f.BillType = (int)GV.BillType.Purchase;
            f.ShowDialog();
        }

        private void btnSaleOrder_Click(object sender, EventArgs e)
        {
            frmOrder f = new frmOrder();
            f.OrderType = 1;
            f.ShowDialog();
        }

        private void bankBookToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            Reports.frmRptCashBook f = new Reports.frmRptCashBook();
            f.CB = false;
            f.IsBranch = true;
            f.ShowDialog();
        }

        private void cashBookToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            Reports.frmRptCashBook f = new Reports.frmRptCashBook();
            f.CB = true;
            f.IsBranch = true;
            f.ShowDialog();
        }

        /// <summary>
        /// Opens frmAccountKarigar with AccTypeIDOntheFly 3.
        /// </summary>
        private void karigarAccountToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            frmAccountKarigar f = new frmAccountKarigar();
            f.AccTypeIDOntheFly = 3;
            f.ShowDialog();
        }

        private void mnuAccountLedger_Click_1(object sender, EventArgs e)
        {
            FentaNia.CymeTroSilverPro.frmAccountDetail f = new FentaNia.CymeTroSilverPro.frmAccountDetail();
            f.ShowDialog();
        }

        private void toolStripMenuItemAccountLedger_Click(object sender, EventArgs e)
        {
            FentaNia.CymeTroSilverPro.frmAccountDetail f = new FentaNia.CymeTroSilverPro.frmAccountDetail();
            f.ShowDialog();
        }

        /// <summary>
        /// Takes the account ID from the karigar combo when KarigarPrint is set, otherwise from the
        /// account combo. With no selection, SelectedValue is null and Convert.ToInt64(null)
        /// returns 0, so the report does not open. The compact report uses ReportType 1 with
        /// IncludeOpening false.
        /// </summary>
        private void accountCompactToolStripMenuItem_Click(object sender, EventArgs e)
        {
            long AccID = Convert.ToInt64(KarigarPrint ? cmbKarigarName.SelectedValue : cmbAccountName.SelectedValue);
            if (AccID > 0)
            {
                Reports.frmRptAccountSummary f = new Reports.frmRptAccountSummary();
                f.ShowOnlyReport = true;
                f.ReportType = 1;
                f.AccID = AccID;
                f.IncludeOpening = false;
                f.ShowDialog();
            }
        }

        private void purchaseRegisterToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmRegisterForBranch f = new frmRegisterForBranch();
            f.BillType = (int)GV.BillType.Purchase;
            f.ShowDialog();
        }

        private void branchPurchaseReportToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmRegisterForBranch f = new frmRegisterForBranch();
            f.BillType = (int)GV.BillType.Purchase;
            f.ShowDialog();
        }

        private void branchTransferReportToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmRegisterForBranch f = new frmRegisterForBranch();
            f.BillType = (int)GV.BillType.Sale;
            f.ShowDialog();
        }

        /// <summary>
        /// ReportType 0 with IsBranch false. This handler and customerWiseToolStripMenuItem1 differ
        /// only in IsBranchWise, true here and false there.
        /// </summary>
        private void branchWiseToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Reports.frmRptAccountSummaryForBranch f = new Reports.frmRptAccountSummaryForBranch();
            f.ReportType = 0;
            f.IsBranch = false;
            f.IsBranchWise = true;
            f.ShowDialog();
        }

        private void customerWiseToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Reports.frmRptAccountSummaryForBranch f = new Reports.frmRptAccountSummaryForBranch();
            f.ReportType = 0;
            f.IsBranch = false;
            f.IsBranchWise = false;
            f.ShowDialog();
        }

        /// <summary>
        /// This handler and the empty ones that follow down to UpDownWiseAccountSummary_Click run
        /// no code when their events fire.
        /// </summary>
        private void frmMain_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void label2_Click(object sender, EventArgs e)
        {
        }

        private void label4_Click(object sender, EventArgs e)
        {
        }

        private void mnuItemMetalRegister_Click(object sender, EventArgs e)
        {
        }

        private void mnuMaster_Click_1(object sender, EventArgs e)
        {
        }

        private void pnlSubRateCutAverages_Paint_1(object sender, PaintEventArgs e)
        {
        }

        private void toolStripDropDownButton1_Click(object sender, EventArgs e)
        {
        }

        private void txtContact_TextChanged(object sender, EventArgs e)
        {
        }

        private void DateWiseAccountSummary_Click(object sender, EventArgs e)
        {
        }

        private void UpDownWiseAccountSummary_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The tip goes on btnSave.
        /// </summary>
        private void btnAddLike_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(btnSave, "Save Notes");
        }

        private void btnAddUnlike_Click(object sender, EventArgs e)
        {
            // reload the saved note through this form's widget loader
            GV.IsChangeNote = true;
            // The flag is raised before FillWidgetGrid runs, so the loader already sees it set.
            FillWidgetGrid();
        }

        private void btnAddUnlike_MouseHover(object sender, EventArgs e)
        {
            // The tip goes on btnCancel.
            hoverToolTip.SetToolTip(btnCancel, "Clear UnSaved Characters");
        }

        private void btnEmployee_Click(object sender, EventArgs e)
        {
        }

        private void btnLabTouch_Click(object sender, EventArgs e)
        {
        }

        private void btnOrder_Click(object sender, EventArgs e)
        {
        }

        private void cmbKarigarName_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the financial-year change dialog and re-runs frmMain_Load only when the dialog
        /// returns OK. DialogResult.OK's name upper-cases to "OK", so the string test matches it,
        /// while Cancel gives "CANCEL" and skips the reload.
        /// </summary>
        private void fToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmEAChangeFinYear frmECompanyYear = new frmEAChangeFinYear();
            DialogResult dialogResult =frmECompanyYear.ShowDialog();
            if (dialogResult.ToString().ToUpper() == "OK")
            {
                frmMain_Load(sender, e);
            }
        }

        /// <summary>
        /// Activated fires whenever the form regains focus, such as when a dialog opened from here
        /// closes, so the dashboard refreshes after every child form. DoEvents first processes
        /// pending window messages. The karigar grid and the widget grids are then reloaded, and
        /// the silver-rate menu item is shown only when GV.AskSilverRate is set.
        /// </summary>
        private void frmMain_Activated(object sender, EventArgs e)
        {
            Application.DoEvents();
            cmbKarigarName_Leave(null, null);
            FillWidgetGrid();
            if (GV.AskSilverRate)
                mnuAskSilverRate.Text = "Silver Rate: " + GV.SilverRate.ToString("0");
            else
                mnuAskSilverRate.Text = "";
            mnuAskSilverRate.Visible = GV.AskSilverRate;
        }

        private void gSTR2ToolStripMenuItem3_Click(object sender, EventArgs e)
        {
        }

        private void grdCustomer_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter opens the current row as a double click does; the arrows move as usual.
            if (e.KeyCode == Keys.Return)
            {
                // The key goes to grdTodaySale regardless of sender. The synthesized arguments
                // carry the current cell's column, so Enter on the print column prints, just as a
                // double click there would.
                if (grdTodaySale.CurrentRow != null)
                {
                    grdTodaySale_CellDoubleClick(sender, new DataGridViewCellEventArgs(grdTodaySale.CurrentCell.ColumnIndex, grdTodaySale.CurrentRow.Index));
                    // After the dialog, the current row is selected again so the highlight
                    // returns.
                    if (grdTodaySale.Rows.Count > 0)
                        grdTodaySale.CurrentRow.Selected = true;
                }
                // SuppressKeyPress stops the grid's own Enter handling, which would otherwise move
                // the current row down.
                e.SuppressKeyPress = true;
            }
        }

        private void grdJWI_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter opens the current row as a double click does; the arrows move as usual.
            if (e.KeyCode == Keys.Return)
            {
                // This handler acts on grdTodayPurchase and replays its double-click handler with
                // the current cell's column.
                if (grdTodayPurchase.CurrentRow != null)
                {
                    grdTodayPurchase_CellDoubleClick(sender, new DataGridViewCellEventArgs(grdTodayPurchase.CurrentCell.ColumnIndex, grdTodayPurchase.CurrentRow.Index));
                    if (grdTodayPurchase.Rows.Count > 0)
                        grdTodayPurchase.CurrentRow.Selected = true;
                }
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Reads the row's bill type as a byte and routes it. Types 7 and 15 are casting documents,
        /// so the print column opens frmRptCasting and any other column opens frmCasting. Every
        /// other type opens frmRptBill on the print column or frmBill for editing. The inner catch
        /// shows errors from the conversions and the dialogs, and the finally block resets the
        /// cursor.
        /// </summary>
        private void grdTodayPurchase_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                string strType = "";
                Byte Btype = 0;

                try
                {
                    if (e.RowIndex >= 0)
                    {
                        // Convert.ToByte throws OverflowException for a value above 255, and the
                        // inner catch reports it.
                        Btype = Convert.ToByte(grdTodayPurchase.CurrentRow.Cells["gcPurchaseBillType"].Value.ToString());

                        // The report title is set only for types 21, 24 and 26; any other type
                        // passes an empty string to frmRptBill. For example, type 24 on
                        // gcPurchasePrint prints with the title "Branch Transfer Return".
                        if (Btype == 21)
                        {
                            strType = "Purchase Estimate";
                        }
                        if (Btype == 24)
                        {
                            strType = "Branch Transfer Return";
                        }

                        if (Btype == 26)
                        {
                            strType = "Sales Return";
                        }

                        // Checked before the print column, so a casting row never reaches
                        // frmRptBill. For example, type 7 on a plain column opens frmCasting with
                        // CastingType 7.
                        if (Btype == 7 || Btype == 15)
                        {

                            if (grdTodayPurchase.Columns[e.ColumnIndex].Name == "gcPurchasePrint")
                            {
                                frmRptCasting objRpt1 = new frmRptCasting();
                                objRpt1.CastingType = Btype;
                                objRpt1.CastID = Convert.ToInt64(grdTodayPurchase.CurrentRow.Cells["gcPurchaseRecID"].Value.ToString());
                                objRpt1.ShowOnlyReport = true;
                                objRpt1.ShowDialog();

                            }
                            else
                            {
                                frmCasting objCastingBill = new frmCasting();
                                objCastingBill.ID = Convert.ToInt64(grdTodayPurchase.CurrentRow.Cells["gcPurchaseRecID"].Value.ToString());
                                objCastingBill.CastingType = Btype;
                                objCastingBill.OntheFly = true;
                                objCastingBill.ShowDialog();
                            }
                        }
                        else if (grdTodayPurchase.Columns[e.ColumnIndex].Name == "gcPurchasePrint")
                        {
                            frmRptBill objRpt = new frmRptBill();
                            objRpt.BillType = strType;
                            objRpt.BillID = Convert.ToInt64(grdTodayPurchase.CurrentRow.Cells["gcPurchaseRecID"].Value.ToString());
                            objRpt.ShowOnlyReport = true; objRpt.ShowDialog();
                        }
                        else
                        {
                            frmBill objBill = new frmBill();
                            objBill.ID = Convert.ToInt64(grdTodayPurchase.CurrentRow.Cells["gcPurchaseRecID"].Value.ToString());
                            // The byte from the row becomes frmBill's BillType, so the bill opens
                            // in the kind it was saved as.
                            objBill.BillType = Btype;
                            objBill.OntheFly = true;
                            objBill.ShowDialog();
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
                }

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
        /// Same routing as grdTodayPurchase_CellDoubleClick, but on grdTodaySale with the columns
        /// gcBillBillType, gcBillPrint and gcSaleRecID.
        /// </summary>
        private void grdTodaySale_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                
                
                this.Cursor = Cursors.WaitCursor;
                string strType = "";
                Byte Btype = 0;

                try
                {
                    if (e.RowIndex >= 0)
                    {
                        Btype = Convert.ToByte(grdTodaySale.CurrentRow.Cells["gcBillBillType"].Value.ToString());

                        // Titles are set only for types 22, 23 and 25. Other non-casting types
                        // print with an empty title.
                        if (Btype == 22)
                        {
                            strType = "Purchase Return";
                        }
                        if (Btype == 23)
                        {
                            strType = "Branch Transfer";
                        }
                        if (Btype == 25)
                        {
                            strType = "Sales Estimate";
                        }

                        if (Btype == 7 || Btype == 15)
                        {

                            if (grdTodaySale.Columns[e.ColumnIndex].Name == "gcBillPrint")
                            {
                                frmRptCasting objRpt1 = new frmRptCasting();
                                objRpt1.CastingType = Btype;
                                objRpt1.CastID = Convert.ToInt64(grdTodaySale.CurrentRow.Cells["gcSaleRecID"].Value.ToString());
                                objRpt1.ShowOnlyReport = true;
                                objRpt1.ShowDialog();

                            }
                            else
                            {
                                frmCasting objCastingBill = new frmCasting();
                                objCastingBill.ID = Convert.ToInt64(grdTodaySale.CurrentRow.Cells["gcSaleRecID"].Value.ToString());
                                objCastingBill.CastingType = Btype;
                                objCastingBill.OntheFly = true;
                                objCastingBill.ShowDialog();
                            }
                        }
                        else if (  grdTodaySale.Columns[e.ColumnIndex].Name == "gcBillPrint")
                        {

                            frmRptBill objRpt = new frmRptBill();
                            objRpt.BillType = strType;
                            objRpt.BillID = Convert.ToInt64(grdTodaySale.CurrentRow.Cells["gcSaleRecID"].Value.ToString());
                            objRpt.ShowOnlyReport = true;
                            objRpt.ShowDialog();

                        }
                        else
                        {
                            frmBill objBill = new frmBill();
                            objBill.ID = Convert.ToInt64(grdTodaySale.CurrentRow.Cells["gcSaleRecID"].Value.ToString());
                            objBill.BillType = Btype;
                            objBill.OntheFly = true;
                            objBill.ShowDialog();
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
                }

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

        private void grdTodaysSalesBill_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter opens the current row as a double click does; the arrows move as usual.
            if (e.KeyCode == Keys.Return)
            {
                // This handler acts on grdTodaysJamas and replays grdTodaysJamas_CellDoubleClick,
                // so Enter on the print column prints the receipt.
                if (grdTodaysJamas.CurrentRow != null)
                {
                    grdTodaysJamas_CellDoubleClick(sender, new DataGridViewCellEventArgs(grdTodaysJamas.CurrentCell.ColumnIndex, grdTodaysJamas.CurrentRow.Index));
                    if (grdTodaysJamas.Rows.Count > 0)
                        grdTodaysJamas.CurrentRow.Selected = true;
                }
                e.SuppressKeyPress = true;
            }
        }

        // The interest voucher over the company's accounts, which its other vouchers (frmVoucher) use
        private void interestVoucherToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The interest voucher passes Type 9; depreciationVoucherToolStripMenuItem_Click opens
            // the same form with 10.
            frmInterestVoucher frmIntrest = new frmInterestVoucher();
            frmIntrest.Type = 9;
            frmIntrest.ShowDialog();
        }

        private void mnuAccountSummary_Click(object sender, EventArgs e)
        {
        }

        private void mnuInward_Click(object sender, EventArgs e) {

        }

        private void mnuOutward_Click(object sender, EventArgs e) {

        }

        private void mnuReport_Click(object sender, EventArgs e)
        {

        }

        private void sendNotificationToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void toolStripMenuItemAngadiya_Click(object sender, EventArgs e)
        {

        }

        private void toolStripMenuItemCustomer_Click(object sender, EventArgs e)
        {

        }

        private void toolStripMenuItemSupplier_Click(object sender, EventArgs e)
        {

        }

        private void toolStripMenuItemTouchLab_Click(object sender, EventArgs e)
        {

        }

        private void toolStripSplitButton1_ButtonClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs the account search with the trimmed name, contact, mobile and city texts, plus
        /// GV.CompanyID, GV.UserID, GV.WithMfg and GV.BranchEnabled. The returned table replaces
        /// the grid's DataSource, so the query runs on every leave. txtSearch_KeyUp calls the same
        /// query with only the name filled.
        /// </summary>
        private void txtName_Leave(object sender, EventArgs e)
        {

            DataTable dt= new Customer().GetCustomerForSearchForMain(txtName.Text.Trim(),txtContact.Text.Trim(),txtMobile.Text.Trim(),cmbCity.Text.Trim(),GV.CompanyID,GV.UserID
                        ,GV.WithMfg,GV.BranchEnabled);
            grdAccountSearch.DataSource = dt;
            
        }

        // menu text "Account Summary" (as mnuAccountSummary_Click)
        private void accountSummaryToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Delegates to mnuAccountSummary_Click, which runs no code.
            mnuAccountSummary_Click(sender, e);
        }

        private void backUpToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            frmBackUp myForm = new frmBackUp();
            myForm.ShowDialog();
        }

        // as btnReport_MouseHover
        private void btnKarigarAccount_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(this.btnKarigarAccount, "Karigar");
        }

        /// <summary>
        /// Enter sends a Tab keystroke, so focus moves to the next control in tab order.
        /// </summary>
        private void cmbKarigarName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("{TAB}");
            }
        }

        private void dayBookToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            Reports.frmRptDayBook f = new Reports.frmRptDayBook();
            f.IsNoBranch = true;
            f.ShowDialog();
        }

        // menu text "Depreciation Voucher" (as interestVoucherToolStripMenuItem_Click)
        private void depreciationVoucherToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmInterestVoucher frmIntrest = new frmInterestVoucher();
            frmIntrest.Type = 10;
            frmIntrest.ShowDialog();
        }

        private void gSTR9ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmRptGSTR9 f = new frmRptGSTR9();
            f.ShowDialog();
        }

        // Enter on the search grid picks the account as a double click does.
        private void grdAccountSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && grdAccountSearch.CurrentRow != null)
            {
                // e.Handled is set before the double-click call so the grid does not also move the
                // current row down. Column 0 is passed, but the double-click handler reads
                // gcAccountID by name.
                e.Handled = true;
                grdAccountSearch_CellDoubleClick(sender, new DataGridViewCellEventArgs(0, grdAccountSearch.CurrentRow.Index));
            }
            else if (e.KeyCode == Keys.Escape)
            {
                pnlSearchAccount.Visible = false;
            }
        }

        // as grdTodayPurchase_CellDoubleClick
        private void grdBranchTransfer_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Unlike the today's grids, this one has no print column and no casting branch. Every
            // row opens frmBill for editing, with the ID and the byte bill type read from the row.
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (e.RowIndex >= 0)
                {
                    frmBill objBill = new frmBill();
                    objBill.ID = Convert.ToInt64(grdBranchTransfer.CurrentRow.Cells[gcBillID.Name].Value.ToString());
                    objBill.BillType = Convert.ToByte(grdBranchTransfer.CurrentRow.Cells[gcBillType.Name].Value.ToString());
                    objBill.OntheFly = true;
                    objBill.ShowDialog();
                }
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

        // as grdReminder_CellDoubleClick
        private void grdReminderProc_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Same Add-column versus existing-reminder split as grdReminder_CellDoubleClick, but
            // on grdReminderProc with a single try block.
            try
            {
                Cursor = Cursors.WaitCursor;
                if (e.RowIndex >= 0)
                {
                    if (grdReminderProc.Columns[e.ColumnIndex].Name == gcPReminderAdd.Name)
                    {
                        frmReminder frm1 = new frmReminder();
                        frm1.CustID = Convert.ToInt32(grdReminderProc.CurrentRow.Cells[this.gcPReminderCustID.Name].Value.ToString());
                        frm1.OntheFlyAdd = true;
                        frm1.ShowDialog();
                    }
                    else
                    {
                        frmReminder frm1 = new frmReminder();
                        frm1.ID = Convert.ToInt64(grdReminderProc.CurrentRow.Cells[this.gcPReminderID.Name].Value.ToString());
                        frm1.OntheFly = true;
                        frm1.ShowDialog();
                    }
                }
            }
            catch (Exception Ex)
            {
                System.Windows.Forms.MessageBox.Show(Ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally { Cursor = Cursors.Arrow; }
        }

        // menu text "HSN Sale": the HSN page of GSTR-1
        private void hSNSaleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmEAGSTR1 f = new frmEAGSTR1();
            f.Type = 4;
            f.ShowDialog();
        }

        // menu text "HSN Purchase": the HSN summary of GSTR-2
        private void hSNToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmEAGSTR2 f = new frmEAGSTR2();
            f.Type = 5;
            f.ShowDialog();
        }

        /// <summary>
        /// ReportType 8 and above open with BillType Purchase, and lower types with 0. For example,
        /// 9 (party-wise purchase) passes Purchase and 5 (party-wise month-wise) passes 0. The menu
        /// handlers below use 0 to 5 and 8 to 13.
        /// </summary>
        private void OpenSalesDetails(int ReportType)
        {
            Reports.frmRptSalesDetails f = new Reports.frmRptSalesDetails();
            f.ReportType = ReportType;
            f.BillType = ReportType >= 8 ? (int)GV.BillType.Purchase : 0;
            f.ShowDialog();
        }

        private void partyItemWiseIssueDetailToolStripMenuItem_Click(object sender, EventArgs e) { OpenSalesDetails(0); }
        private void partyWiseIssueToolStripMenuItem_Click(object sender, EventArgs e) { OpenSalesDetails(1); }
        private void partyWiseGroupWiseSalesToolStripMenuItem_Click(object sender, EventArgs e) { OpenSalesDetails(2); }
        private void partyWiseToolStripMenuItem_Click(object sender, EventArgs e) { OpenSalesDetails(3); }
        private void itemWiseToolStripMenuItem_Click(object sender, EventArgs e) { OpenSalesDetails(4); }
        private void partyWiseMonthWiseToolStripMenuItem_Click(object sender, EventArgs e) { OpenSalesDetails(5); }
        private void itemWisePurchaseToolStripMenuItem_Click(object sender, EventArgs e) { OpenSalesDetails(8); }
        private void partyWisePurchaseToolStripMenuItem_Click(object sender, EventArgs e) { OpenSalesDetails(9); }
        private void partyItemWisePurchaseDetailToolStripMenuItem_Click(object sender, EventArgs e) { OpenSalesDetails(10); }
        private void partyWiseReceiptToolStripMenuItem_Click(object sender, EventArgs e) { OpenSalesDetails(11); }
        private void partyWiseGroupWisePurchaseToolStripMenuItem_Click(object sender, EventArgs e) { OpenSalesDetails(12); }
        private void partyWiseMonthWisePurchaseToolStripMenuItem_Click(object sender, EventArgs e) { OpenSalesDetails(13); }

        // menu text "MIS Reports"
        private void mISReportsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmReportsHome frm = new frmReportsHome();
            frm.ShowDialog();
        }

        // The casting and job-work context menus need nothing done before they open.
        private void mnuAccountCasting_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void mnuJobWorkIssue_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        // The karigar widget's Issue / Receipt offer the job work menus for the chosen karigar.
        private void btnJobIssue_Click(object sender, EventArgs e)
        {
            // The job-work menu appears at the pointer only when a karigar is selected, because
            // its items read cmbKarigarName. For example, toolStripMenuItem16 runs
            // toolStripMenuItem1_Click_1.
            if (cmbKarigarName.SelectedIndex >= 0)
            {
                mnuJobWorkIssue.Show(MousePosition);
            }
        }

        private void btnJobReceipt_Click(object sender, EventArgs e)
        {
            if (cmbKarigarName.SelectedIndex >= 0)
            {
                mnuJobWorkReceipt.Show(MousePosition);
            }
        }

        private void mnuJobWorkReceipt_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void mnuKarigarCasting_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        // The double-entry invoice menus open the bill for the bill type its Load reads (a travelling invoice is a sale or a
        // purchase); for a double-entry company that Load gives a sale or purchase its invoice type itself (2, 12), but for a travelling
        // invoice keeps the type given here (63, 70).
        private void OpenBillInvoice(int BillType, Enumerations.ReferenceType InvoiceType)
        {
            // BillType is narrowed to byte and InvoiceType is taken as the enum's int value, and
            // both are set before ShowDialog.
            frmBill f = new frmBill();
            f.BillType = (byte)BillType;
            f.InvoiceType = (int)InvoiceType;
            f.ShowDialog();
        }

        /// <summary>
        /// Each menu item pairs a GV.BillType with an EA reference type. A travelling invoice
        /// shares Sale or Purchase with the ordinary invoice and differs only in InvoiceType.
        /// </summary>
        private void mnuSalesInvoice_Click(object sender, EventArgs e) { OpenBillInvoice((int)GV.BillType.Sale, Enumerations.ReferenceType.SalesInvoiceEA); }
        private void mnuTravellingInvoice_Click(object sender, EventArgs e) { OpenBillInvoice((int)GV.BillType.Sale, Enumerations.ReferenceType.SalesTravellingInvoiceEA); }
        private void mnuSalesReturnE_Click(object sender, EventArgs e) { OpenBillInvoice((int)GV.BillType.SaleReturn, Enumerations.ReferenceType.SalesReturnEA); }
        private void mnuPurchaseInvoice_Click(object sender, EventArgs e) { OpenBillInvoice((int)GV.BillType.Purchase, Enumerations.ReferenceType.PurchaseInvoiceEA); }
        private void mnuPurchaseTravellingInvoice_Click(object sender, EventArgs e) { OpenBillInvoice((int)GV.BillType.Purchase, Enumerations.ReferenceType.PurchaseTravellingInvoiceEA); }
        private void mnuPurchaseReturnE_Click(object sender, EventArgs e) { OpenBillInvoice((int)GV.BillType.PurchaseReturn, Enumerations.ReferenceType.PurchaseReturnEA); }

        // menu text "Item Opening Balance"
        private void openingStockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmItemOpeningBalance f = new frmItemOpeningBalance();
            f.ShowDialog();
        }

        // menu text "Process Recipe"
        private void processRecipeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmProcessRecipe f = new frmProcessRecipe();
            f.ShowDialog();
        }

        /// <summary>
        /// The same analytic form opens with ReportType 1 here and 2 for purchases.
        /// </summary>
        private void salesAnalyticToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmSalesAnalyticReport f = new frmSalesAnalyticReport();
            f.ReportType = 1;
            f.ShowDialog();
        }

        private void purchaseAnalyticReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmSalesAnalyticReport f = new frmSalesAnalyticReport();
            f.ReportType = 2;
            f.ShowDialog();
        }

        // menu text "Sale With Weight"
        private void purchaseWithWeightToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmRawMaterial f = new frmRawMaterial();
            f.BillType = (int)GV.BillType.Sale;
            f.ShowDialog();
        }

        // menu text "Purchase With Weight"
        private void rawToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmRawMaterial f = new frmRawMaterial();
            f.BillType = (int)GV.BillType.Purchase;
            f.ShowDialog();
        }

        // menu text "Custom Print"
        private void toolStripMenuItem7_Click_1(object sender, EventArgs e)
        {
            frmDirectPrint f = new frmDirectPrint();
            f.ShowDialog();
        }

        // Enter in a search box fills the account search grid (as txtName_Leave); Escape closes it.
        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the full account search and then tabs on; Escape hides the search panel.
            if (e.KeyCode == Keys.Enter)
            {
                txtName_Leave(sender, e);
                SendKeys.Send("{TAB}");
            }
            else if (e.KeyCode == Keys.Escape)
            {
                pnlSearchAccount.Visible = false;
            }
        }

        // The "Search" tab's one box looks accounts up by name as it is typed and when it is left (as txtName_Leave).
        private void txtSearch_KeyUp(object sender, KeyEventArgs e)
        {
            // Queries on every key release, arrow keys included. Only the name text is passed,
            // with empty contact, mobile and city.
            grdAccountSearch.DataSource = new Customer().GetCustomerForSearchForMain(txtSearch.Text.Trim(), "", "", "", GV.CompanyID, GV.UserID
                        , GV.WithMfg, GV.BranchEnabled);
        }

        private void txtSearch_Leave(object sender, EventArgs e)
        {
            // txtSearch_KeyUp never reads its KeyEventArgs, so passing null there does no harm.
            txtSearch_KeyUp(sender, null);
        }

        // The due-list picture and its widget menu item show or hide the age-wise due list (as imgTodaysSales_Click).
        private void imgDueList_Click(object sender, EventArgs e)
        {
            // Negates the visibility in one step, then lays out the right-side widgets.
            pnlDueList.Visible = !pnlDueList.Visible;
            SetRightWidgetLocation();
        }
    }
}
