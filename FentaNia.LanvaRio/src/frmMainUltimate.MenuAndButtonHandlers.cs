/*
 * Handles the clicks, keys and hovers of the Ultimate main form. Most menu items and buttons
 * create an entry or report form, set the one or two properties that pick its mode (bill type,
 * receipt or payment type, report or detail type, process type) and show it modally, so the
 * handler resumes only when that form closes. Statement items read cmbKarigarName or
 * cmbAccountName according to KarigarPrint, which btnAccountPrint_Click_1 clears before its menu
 * appears. The load handler sizes the form, fills the widget combos and lays out the process page,
 * whose rows reach ProcessScreen through OpenProcess or IssueToProcess, each refilling the page
 * once the entry form closes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNia.LanvaRio.Reports;
using FentaNia.CymeTro.Reports;
using FentaNia.CymeTroSilverPro;
using FentaNiaLib.Utilities;

namespace FentaNia.LanvaRio
{
    // Menu, button and widget handlers the designer wires.
    partial class frmMainUltimate
    {
        /// <summary>
        /// Opens the account summary as a report only, with every filter cleared: customer type 0,
        /// report type 0, account 0, no from or to date, and IsBranch set. The per-type summaries
        /// further down (customer, supplier, karigar, bullion, factory expenses) set the same
        /// fields apart from CustTypeID, and none of them sets IsBranch.
        /// </summary>
        private void MnuAllSummary_Click(object sender, EventArgs e)
        {
            FentaNia.LanvaRio.Reports.frmRptAccountSummary frmRptAccountSummary = new FentaNia.LanvaRio.Reports.frmRptAccountSummary();
            frmRptAccountSummary.ShowOnlyReport = true;
            frmRptAccountSummary.CustTypeID = 0;
            frmRptAccountSummary.ReportType = 0;
            frmRptAccountSummary.AccID = 0L;
            // The nullable locals only carry null into FromDate and ToDate; the later handlers
            // assign null directly to the same effect.
            DateTime? dateTime=null;
            frmRptAccountSummary.FromDate = dateTime;
            DateTime? dateTime2 = null;
            frmRptAccountSummary.ToDate = dateTime2;
            frmRptAccountSummary.IsBranch = true;
            frmRptAccountSummary.ShowDialog();
        }

        /// <summary>
        /// Opens frmAccountGroup modally; the separate mnuAccountSubGroup item opens
        /// frmAccountSubGroup.
        /// </summary>
        private void accountSubGroupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmAccountGroup frm = new frmAccountGroup();
            frm.ShowDialog();
        }

        /// <summary>
        /// Full statement of one account: ReportType 2, DetailType 4, opening balance included and
        /// no date range. KarigarPrint decides whether cmbKarigarName or cmbAccountName supplies
        /// the account, and with nothing selected in that combo no report opens. The Only Jama,
        /// Only Udhar, With Subtotal and Without Subtotal items repeat this handler and differ only
        /// in DetailType (3, 2, 0 and 1).
        /// </summary>
        private void allToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (KarigarPrint) { //Karigar A/c Stat
                if (this.cmbKarigarName.SelectedIndex >= 0) {
                    frmRptAccountSummary frm = new frmRptAccountSummary();
                    frm.ShowOnlyReport = true;
                    frm.ReportType = 2;
                    frm.DetailType = 4;                 //With Transfers
                    // The heading is the trimmed combo text after " A/c of : ", so a karigar shown
                    // as "  ABC " gives " A/c of : ABC".
                    frm.AccountName = " A/c of : " + this.cmbKarigarName.Text.Trim();
                    frm.IncludeOpening = true;
                    // frmMain_Load fills this combo from the CustName and CustID columns;
                    // Convert.ToInt64 turns the boxed selected value into the long AccID.
                    frm.AccID = Convert.ToInt64(this.cmbKarigarName.SelectedValue);
                    frm.FromDate = null;
                    frm.ToDate = null;
                    frm.ShowDialog();
                }
            } else {   // Account A/c
                // Same report built from the account combo when KarigarPrint is false.
                if (this.cmbAccountName.SelectedIndex >= 0) {
                    frmRptAccountSummary frm = new frmRptAccountSummary();
                    frm.ShowOnlyReport = true;
                    frm.ReportType = 2;
                    frm.DetailType = 4;                 //With Transfers
                    frm.AccountName = " A/c of : " + this.cmbAccountName.Text.Trim();
                    frm.IncludeOpening = true;
                    // cmbAccountName's value is the account ID that
                    // grdAccountSearch_CellDoubleClick sets from the search grid's gcAccountID
                    // cell.
                    frm.AccID = Convert.ToInt64(this.cmbAccountName.SelectedValue);
                    frm.FromDate = null;
                    frm.ToDate = null;
                    frm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Bank book: the cash-book form with CB false; unlike bankBookToolStripMenuItem1_Click it
        /// leaves IsBranch at the form's own default.
        /// </summary>
        private void bankBookToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmRptCashBook frmRptCashBook = new frmRptCashBook();
            frmRptCashBook.CB = false;
            frmRptCashBook.ShowDialog();
        }

        /// <summary>
        /// Starts a new bill of type Sale for the selected account, passing its ID as CustID with
        /// OntheFlyAdd set. The wait cursor covers the form's construction and its modal run; any
        /// exception becomes a message box, and the finally block restores the arrow whether or not
        /// the bill form threw.
        /// </summary>
        private void btnAccountBill_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // With no account chosen the handler shows nothing; the cursor only flips to wait
                // and back.
                if (cmbAccountName.SelectedIndex >= 0)
                {
                    frmBill f = new frmBill();
                    f.CustID = Convert.ToInt64(cmbAccountName.SelectedValue);
                    f.BillType = (int)GV.BillType.Sale;
                    f.OntheFlyAdd = true;
                    f.ShowDialog();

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
        /// Pops up mnuAccountCasting at the pointer's screen position, and only when an account is
        /// selected, so that menu never appears without an account chosen.
        /// </summary>
        private void btnAccountCasting_Click(object sender, EventArgs e)
        {
            if (cmbAccountName.SelectedIndex >= 0)
            {
                this.mnuAccountCasting.Show(Control.MousePosition);
            }
        }

        /// <summary>
        /// Clears KarigarPrint before ContextAccount is shown, so the statement handlers that test
        /// the flag read cmbAccountName rather than cmbKarigarName. MousePosition is in screen
        /// coordinates, which is what ContextMenuStrip.Show(Point) expects.
        /// </summary>
        private void btnAccountPrint_Click_1(object sender, EventArgs e)
        {
            if (cmbAccountName.SelectedIndex >= 0)
            {
                KarigarPrint = false;
                ContextAccount.Show(MousePosition);
            }
        }

        /// <summary>
        /// Opens a new receipt (PRType Receipt) for the selected account with OntheFlyAdd; the
        /// error handling and cursor restore follow btnAccountBill_Click.
        /// </summary>
        private void btnAccountPurchaseReturn_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                if (cmbAccountName.SelectedIndex >= 0)
                {
                    frmReceipt f = new frmReceipt();
                    f.CustID = Convert.ToInt64(cmbAccountName.SelectedValue);
                    f.PRType = (int)GV.ReceiptPaymentType.Receipt;
                    f.OntheFlyAdd = true;
                    f.ShowDialog();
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
        /// Same pattern as btnAccountBill_Click, but the new bill for the selected account gets
        /// BillType Purchase.
        /// </summary>
        private void btnAccountSaleReturn_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                if (cmbAccountName.SelectedIndex >= 0)
                {
                    frmBill f = new frmBill();
                    f.CustID = Convert.ToInt64(cmbAccountName.SelectedValue);
                    f.BillType = (int)GV.BillType.Purchase;
                    f.OntheFlyAdd = true;
                    f.ShowDialog();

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
        /// frmAccount; generalAccountToolStripMenuItem_Click opens the same form, and Alt+A in
        /// frmMain_KeyDown calls this handler.
        /// </summary>
        private void btnAccount_Click(object sender, EventArgs e)
        {
            frmAccount frm = new frmAccount();
            frm.ShowDialog();
        }

        /// <summary>
        /// A single ToolTip serves every hover handler below. SetToolTip stores one text per
        /// control, so repeated hovers only replace a control's text with the same string; readonly
        /// keeps the field bound to this one instance for the form's life.
        /// </summary>
        private readonly ToolTip hoverToolTip = new ToolTip();

        /// <summary>
        /// Each hover handler sets the shared tooltip's text for one control. The shortcut named in
        /// the text is only part of the string; the keys that act are the ones tested in
        /// frmMain_KeyDown.
        /// </summary>
        private void btnAccount_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(this.btnAccount, "Account (Ctrl + A)");
        }

        private void btnAddAccountSearch_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(this.btnAddAccountSearch, "Account Search");
        }

        /// <summary>
        /// Opens the account search panel at a fixed width of 760 and centres it on the primary
        /// screen's working area. Example: a working area of 1366 by 728 and a panel 400 high place
        /// it at (303, 164). Focus then goes to txtName, whose Leave handler runs the search.
        /// </summary>
        private void btnAddDetail_Click(object sender, EventArgs e)
        {
            pnlSearchAccount.Width = 760;
            pnlSearchAccount.Location = new Point((Screen.PrimaryScreen.WorkingArea.Width - pnlSearchAccount.Width) / 2,
                                                     (Screen.PrimaryScreen.WorkingArea.Height - pnlSearchAccount.Height) / 2);
            pnlSearchAccount.Visible = true;
            txtName.Focus();
        }

        /// <summary>
        /// Saves the trimmed note text for the current company through Note.UpdateNote, then sets
        /// GV.IsChangeNote, the flag every key press in the note box also sets.
        /// </summary>
        private void btnAddLike_Click(object sender, EventArgs e)
        {
            Note NT = new Note();
            NT.UpdateNote(txtNote.Text.Trim(), GV.CompanyID);
            GV.IsChangeNote = true;
        }

        private void btnContacts_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(this.btnCustomer, "Customer(Ctrl + C)");
        }

        /// <summary>
        /// frmCustomer2 is opened by this button, by mnuCustomerMaster_Click and
        /// btnAddCustomer_Click, and through Alt+C in frmMain_KeyDown.
        /// </summary>
        private void btnCustomer_Click(object sender, EventArgs e)
        {
            frmCustomer2 frm = new frmCustomer2();
            frm.ShowDialog();
        }

        /// <summary>
        /// Application.Exit closes every open form and ends the message loop; imgClose_Click and
        /// Alt+X lead to the same call.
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
        /// A double-entry company gets frmAccountDetail; otherwise frmAccountKarigar opens with
        /// AccTypeIDOntheFly 3, the same setup karigarAccountToolStripMenuItem_Click uses. Alt+K
        /// calls this handler, and Enter in cmbKarigarName only focuses this button.
        /// </summary>
        private void btnKarigarAccount_Click(object sender, EventArgs e)
        {
            if (GV.IsDoubleEntryAccounting)
            {
                frmAccountDetail frmAccountDetail = new frmAccountDetail();
                frmAccountDetail.ShowDialog();
            }
            else
            {
                frmAccountKarigar frmAccountKarigar = new frmAccountKarigar();
                frmAccountKarigar.AccTypeIDOntheFly = 3;
                frmAccountKarigar.ShowDialog();
            }
        }

        /// <summary>
        /// Payment entry (PRType Payment); mnuPayment_Click is identical and Alt+P calls this
        /// handler.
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
        /// A new bill of type Purchase; mnuPurchase_Click is identical, and Ctrl+U and a double
        /// click on the purchase caption call this handler.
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

        /// <summary>
        /// Receipt entry (PRType Receipt); mnuReceipt_Click is identical and Alt+R calls this
        /// handler.
        /// </summary>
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

        /// <summary>
        /// The reports home; mnuAccountDetail_Click opens the same form and Alt+E calls this
        /// handler.
        /// </summary>
        private void btnReport_Click(object sender, EventArgs e)
        {
            frmReportsHome frm = new frmReportsHome();
            frm.ShowDialog();
        }

        private void btnReport_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(this.btnReport, "Report (Ctrl + E)");
        }

        /// <summary>
        /// A new bill of type Sale; mnuSale_Click is identical, and Alt+B and a double click on the
        /// sales caption call this handler.
        /// </summary>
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

        private void btnShowAccount_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(this.btnShowAccount, "Show Account");
        }

        /// <summary>
        /// Double-entry cash books (frmEACashBooks), a separate form from the frmRptCashBook used
        /// by the cash and bank book items.
        /// </summary>
        private void cashBookToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmEACashBooks _frmEACashBooks = new frmEACashBooks();
            _frmEACashBooks.ShowDialog();
        }

        /// <summary>
        /// CastingType 15 selects the receipt side of frmCasting; the casting-issue items pass 7,
        /// and the today's grids reopen entries of type 7 or 15 on the same form.
        /// </summary>
        private void castingReceiptToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmCasting frm = new frmCasting();
            frm.CastingType = 15; //Casting Receipt .
            frm.ShowDialog();
        }

        /// <summary>
        /// Enter in the account combo moves focus to btnShowAccount without clicking it. cmbItem,
        /// cmbProcessType1 and cmbProcess forward their KeyPress here, so Enter in them also jumps
        /// to btnShowAccount.
        /// </summary>
        private void cmbAccountName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if(e.KeyChar == '\r') {
                this.btnShowAccount.Focus();
            }
        }

        /// <summary>
        /// Shared KeyUp of the name combos: ComboUtils.AutoCompleteCombo runs only while the combo
        /// holds text, so a key released on an empty box is ignored.
        /// </summary>
        private void cmbName_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        /// <summary>
        /// Company year setup; frmMain_Load hides this item for any user whose UserType is not 1.
        /// </summary>
        private void companyYearToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            frmEACompanyYear frmECompanyYear = new frmEACompanyYear();
            frmECompanyYear.ShowDialog();
        }

        /// <summary>
        /// Credit report form frmCreditReportRGP, opened with no properties set.
        /// </summary>
        private void creditReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmCreditReportRGP frmCreditRpt = new frmCreditReportRGP();
            frmCreditRpt.ShowDialog();
        }

        /// <summary>
        /// Double-entry day book (frmEARptCrysDayBook), separate from the frmRptDayBook opened by
        /// mnuDayBook_Click_1.
        /// </summary>
        private void dayBookToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmEARptCrysDayBook _frmEARptCrysDayBook = new frmEARptCrysDayBook();
            _frmEARptCrysDayBook.ShowDialog();
        }

        /// <summary>
        /// The six GSTR-1 items open the same frmEAGSTR1 and differ only in Type: the four plain
        /// items pass 1 to 4, CDNR passes 5 and CDNUR passes 6.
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
        /// Same form as btnAccount_Click.
        /// </summary>
        private void generalAccountToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmAccount frmAccount = new frmAccount();
            frmAccount.ShowDialog();
        }

        /// <summary>
        /// Picking a search row. The header row (RowIndex -1) and a grid with no current row are
        /// ignored. The ID comes from the current row's gcAccountID cell, the combo is set to it by
        /// value and focused, and the panel is hidden. grdAccountSearch_KeyDown calls this with
        /// column 0 when Enter is pressed.
        /// </summary>
        private void grdAccountSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || grdAccountSearch.CurrentRow == null)
                return;
            // The cell value goes through ToString and Convert.ToInt64, so any numeric cell type
            // converts; setting SelectedValue selects the combo item whose value equals that ID.
            this.cmbAccountName.SelectedValue = Convert.ToInt64(grdAccountSearch.CurrentRow.Cells["gcAccountID"].Value.ToString());
            this.cmbAccountName.Focus();
            pnlSearchAccount.Visible = false;
        }

        /// <summary>
        /// Reminder grid: a double click in the add column (gcReminderAdd) starts a new reminder
        /// for the row's customer with OntheFlyAdd, and any other column opens the row's reminder
        /// (gcReminderID) for editing with OntheFly. Header rows are ignored. OpenReminder further
        /// down does the same for other grids from column names passed in.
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
                            // Convert.ToInt64; a customer ID above 2,147,483,647 raises an
                            // OverflowException, which the catch below shows as a message.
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
                    // The inner catch takes errors from reading the row and opening the form; the
                    // outer one also covers the cursor change, and the finally restores the arrow
                    // either way.
                    System.Windows.Forms.MessageBox.Show(Ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
                }
            }
            catch (Exception Ex) {
                System.Windows.Forms.MessageBox.Show(Ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally { Cursor = Cursors.Arrow; }
        }

        /// <summary>
        /// Today's jama grid: the print column (gcReceiptPrint) shows the receipt report for the
        /// row's gcReceiptRecID with PRType 6 as a report only; any other column opens the same
        /// record in frmReceipt with PRType 6 and OntheFly. Enter in grdTodaysSalesBill_KeyDown
        /// routes here, and grdTodaysUdhar_CellDoubleClick is the PRType 5 counterpart.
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
            // The flag is read on each click, so a change to GV.IsDoubleEntryAccounting takes
            // effect at the next click.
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
        /// Hides the search panel; Escape in the form, in the search grid or in txtSearch does the
        /// same.
        /// </summary>
        private void imgClosePnlAccount_Click(object sender, EventArgs e)
        {
            pnlSearchAccount.Visible = false;
        }

        /// <summary>
        /// Same exit as btnExit_Click.
        /// </summary>
        private void imgClose_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Minimizes the form; its size and place from frmMain_Load are kept for restore.
        /// </summary>
        private void imgMin_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// The job-work receipt and purchase items both open frmEAInvoice and differ only in
        /// InvoiceType (11 and 12).
        /// </summary>
        private void jobWorkReceiptToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmEAInvoice objfrmInvoice = new frmEAInvoice();
            objfrmInvoice.InvoiceType = 11; //Job work receipt invoice
            objfrmInvoice.ShowDialog();
        }

        /// <summary>
        /// Karigar stock report opened with no properties set.
        /// </summary>
        private void karigarItemStockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmRptKarigarStock frm = new frmRptKarigarStock();

            frm.ShowDialog();
        }

        private void kasarReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmRptKasar frmrptkasar = new frmRptKasar();
            frmrptkasar.ShowDialog();
        }

        /// <summary>
        /// Double-clicking the narration label opens the rate-cut detail, as
        /// rateCutToolStripMenuItem_Click does.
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

        /// <summary>
        /// Logout logs in again through frmLogin with IsMain set. Because the single &amp;
        /// evaluates both sides, the login dialog is shown before GV.IsResetPassword is tested, and
        /// the rest runs only when the dialog returned OK and that flag is true.
        /// </summary>
        private void logoutToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            DialogResult dialogResult;
            // DialogResult.OK.ToString() is "OK", so the upper-cased comparison tests for
            // DialogResult.OK.
            if ((dialogResult = new frmLogin{IsMain = true}.ShowDialog()).ToString().ToUpper() == "OK" & GV.IsResetPassword)
            {
                // Each IsChange flag listed is set to true before the next main form is created.
                GV.IsChangeContact = true;
                GV.IsChangeProcess = true;
                GV.IsChangeSales = true;
                GV.IsChangePurchase = true;
                GV.IsChangeKarigar = true;
                GV.IsChangeReceipt = true;
                GV.IsChangePayment = true;
                GV.IsChangeRateCut = true;
                GV.IsChangeNote = true;
                GV.IsChangeReminder = true;
                GV.IsChangeStock = true;
                GV.IsChangeAgeWiseDueList = true;
                // GV.SubType picks the next main form: 1 to 4 open frmMainPro and 5 a new
                // frmMainUltimate, each after setting GV.MsgTitle to that subtype's title. This
                // form hides first, ShowDialog blocks until the new main form closes, and only
                // then does Close run here. Any other SubType leaves this form shown with the
                // flags already set.
                if (GV.SubType == 1)
                {
                    Hide();
                    GV.MsgTitle = "AEasy Imitation Lite";
                    new frmMainPro().ShowDialog();
                    Close();
                }
                else if (GV.SubType == 2)
                {
                    Hide();
                    GV.MsgTitle = "AEImitation Lite";
                    new frmMainPro().ShowDialog();
                    Close();
                }
                else if (GV.SubType == 3)
                {
                    Hide();
                    GV.MsgTitle = "AEImitation Pro";
                    new frmMainPro().ShowDialog();
                    Close();
                }
                else if (GV.SubType == 4)
                {
                    Hide();
                    GV.MsgTitle = "AEImitation Easy";
                    new frmMainPro().ShowDialog();
                    Close();
                }
                else if (GV.SubType == 5)
                {
                    Hide();
                    GV.MsgTitle = "AEImitation Ulti";
                    new frmMainUltimate().ShowDialog();
                    Close();
                }
            }
        }

        /// <summary>
        /// frmMainMaster opens on the sub-master chosen by SubMenuItem; the master1 to master6
        /// items pass GV.Master values Size, Colour, Transparency, Master4, Master5 and Master6.
        /// </summary>
        private void master4ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmMainMaster obj = new frmMainMaster();
            obj.SubMenuItem = GV.Master.Master4;
            obj.ShowDialog();
        }

        private void master5ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmMainMaster obj = new frmMainMaster();
            obj.SubMenuItem = GV.Master.Master5;
            obj.ShowDialog();
        }

        private void master6ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmMainMaster obj = new frmMainMaster();
            obj.SubMenuItem = GV.Master.Master6;
            obj.ShowDialog();
        }

        /// <summary>
        /// Opens the reports home, as btnReport_Click does.
        /// </summary>
        private void mnuAccountDetail_Click(object sender, EventArgs e)
        {
            frmReportsHome f = new frmReportsHome();
            f.ShowDialog();
        }

        /// <summary>
        /// Opens frmAccountSubGroup modally.
        /// </summary>
        private void mnuAccountSubGroup_Click(object sender, EventArgs e)
        {
            frmAccountSubGroup frm = new frmAccountSubGroup();
            frm.ShowDialog();
        }

        /// <summary>
        /// Register summary with BillType 0, the same settings itemRegisterToolStripMenuItem_Click
        /// uses.
        /// </summary>
        private void mnuBalanceSheet_Click(object sender, EventArgs e)
        {
            frmRegister frmRegister = new frmRegister();
            frmRegister.BillType = 0;
            frmRegister.Summory = true;
            frmRegister.ShowDialog();
        }

        /// <summary>
        /// Summary limited to CustTypeID 4, as a report only with no account and no dates.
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

        /// <summary>
        /// Carry-forward form, opened with no properties set.
        /// </summary>
        private void mnuCarryForwardAll_Click(object sender, EventArgs e)
        {
            frmCarryForwardAll frmCF = new frmCarryForwardAll();
            frmCF.ShowDialog();
        }

        /// <summary>
        /// Cash book with CB true and IsBranch false; cashBookToolStripMenuItem_Click is identical.
        /// </summary>
        private void mnuCashBook_Click_1(object sender, EventArgs e)
        {
            Reports.frmRptCashBook frmRptCashBook = new Reports.frmRptCashBook();
            frmRptCashBook.CB = true;
            frmRptCashBook.IsBranch = false;
            frmRptCashBook.ShowDialog();
        }

        /// <summary>
        /// Password change form, created and shown in one expression.
        /// </summary>
        private void mnuChangeUser_Click_1(object sender, EventArgs e)
        {
            new frmChangePassword().ShowDialog();
        }

        /// <summary>
        /// mnuCompanyMaster_Click opens the same frmCompany.
        /// </summary>
        private void mnuCompName_Click_1(object sender, EventArgs e)
        {
            frmCompany frmCompany = new frmCompany();
            frmCompany.ShowDialog();
        }

        private void mnuCompanyMaster_Click(object sender, EventArgs e)
        {
            frmCompany frm = new frmCompany();
            frm.ShowDialog();
        }

        /// <summary>
        /// Company settings form, opened with no properties set.
        /// </summary>
        private void mnuCompanySetting_Click(object sender, EventArgs e)
        {
            frmCompanySetting frm = new frmCompanySetting();
            frm.ShowDialog();
        }

        /// <summary>
        /// Same frmCustomer2 as btnCustomer_Click.
        /// </summary>
        private void mnuCustomerMaster_Click(object sender, EventArgs e)
        {
            frmCustomer2 frm = new frmCustomer2();
            frm.ShowDialog();
        }

        /// <summary>
        /// Summary limited to CustTypeID 1, as a report only with no account and no dates.
        /// </summary>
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

        /// <summary>
        /// Day book with IsNoBranch false; dayBookToolStripMenuItem_Click is identical.
        /// </summary>
        private void mnuDayBook_Click_1(object sender, EventArgs e)
        {
            Reports.frmRptDayBook frmRptDayBook = new Reports.frmRptDayBook();
            frmRptDayBook.IsNoBranch = false;
            frmRptDayBook.ShowDialog();
        }

        /// <summary>
        /// Summary limited to CustTypeID 5, as a report only with no account and no dates.
        /// </summary>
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

        /// <summary>
        /// Opens frmUser, as mnuUserMaster_Click and backUpToolStripMenuItem1_Click also do.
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
        /// Opens frmDueList with no properties set.
        /// </summary>
        private void mnuItemStockSummary_Click(object sender, EventArgs e)
        {
            frmDueList f = new frmDueList();
            f.ShowDialog();
        }

        /// <summary>
        /// frmKarigarIRCombine with no process or karigar preset; toolStripMenuItem5_Click_1 opens
        /// it with both taken from the widget combos. frmMain_Load builds this item's text from
        /// three button captions and hides it when GV.WithMfg is false.
        /// </summary>
        private void mnuKarigarJobWorkIssue_Click(object sender, EventArgs e)
        {
            frmKarigarIRCombine f = new frmKarigarIRCombine();
            f.ShowDialog();
        }

        /// <summary>
        /// Summary limited to CustTypeID 3, as a report only with no account and no dates.
        /// </summary>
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

        /// <summary>
        /// Account merge form, opened with no properties set.
        /// </summary>
        private void mnuMergeAccounts_Click(object sender, EventArgs e)
        {
            frmMergeAccount frmMergeAccount = new frmMergeAccount();
            frmMergeAccount.ShowDialog();
        }

        /// <summary>
        /// Item merge form, opened with no properties set.
        /// </summary>
        private void mnuMergeItems_Click(object sender, EventArgs e)
        {
            frmMergeItems objfrmMergeItems = new frmMergeItems();
            objfrmMergeItems.ShowDialog();
        }

        /// <summary>
        /// Metal book with ReportType 1, the value the stock widget's ornament columns also pass;
        /// its silver columns pass 0.
        /// </summary>
        private void mnuOranamentBook_Click(object sender, EventArgs e)
        {
            Reports.frmRptMetalBook frmRptMetalBook = new Reports.frmRptMetalBook();
            frmRptMetalBook.ReportType = 1;
            frmRptMetalBook.ShowDialog();
        }

        /// <summary>
        /// Opens frmPoojan with no properties set.
        /// </summary>
        private void mnuPoojan_Click(object sender, EventArgs e)
        {
            frmPoojan frmPoojan = new frmPoojan();

            frmPoojan.ShowDialog();
        }

        /// <summary>
        /// frmRptProfitPro; profitToolStripMenuItem_Click opens the same report.
        /// </summary>
        private void mnuProfit_Click_1(object sender, EventArgs e)
        {
            Reports.frmRptProfitPro frmRptProfitPro = new Reports.frmRptProfitPro();
            frmRptProfitPro.ShowDialog();
        }

        /// <summary>
        /// Opens the register summary with BillType set to GV.BillType.Sale.
        /// </summary>
        private void mnuPurchaseRegister_Click(object sender, EventArgs e)
        {
            frmRegister f = new frmRegister();
            f.BillType = (int)GV.BillType.Sale;
            f.Summory = true;
            f.ShowDialog();
        }

        /// <summary>
        /// A new bill of type PurchaseReturn.
        /// </summary>
        private void mnuPurchaseReturn_Click(object sender, EventArgs e)
        {
            frmBill f = new frmBill();
            f.BillType = (int)GV.BillType.PurchaseReturn;
            f.ShowDialog();
        }

        /// <summary>
        /// Same as btnPurchase_Click.
        /// </summary>
        private void mnuPurchase_Click(object sender, EventArgs e)
        {
            frmBill f = new frmBill();
            f.BillType = (int)GV.BillType.Purchase;
            f.ShowDialog();
        }

        /// <summary>
        /// Same as btnSale_Click.
        /// </summary>
        private void mnuSale_Click(object sender, EventArgs e)
        {
            frmBill f = new frmBill();
            f.BillType = (int)GV.BillType.Sale;
            f.ShowDialog();
        }

        /// <summary>
        /// frmOrder with OrderType 1; orderToolStripMenuItem_Click passes 2.
        /// </summary>
        private void mnuSalesOrder_Click_1(object sender, EventArgs e)
        {
            new frmOrder {
                OrderType = 1
            }.ShowDialog();
        }

        /// <summary>
        /// A new bill of type SaleReturn; saleReturnToolStripMenuItem_Click is identical.
        /// </summary>
        private void mnuSalesReturn_Click(object sender, EventArgs e)
        {
            frmBill f = new frmBill();
            f.BillType = (int)GV.BillType.SaleReturn;
            f.ShowDialog();
        }

        /// <summary>
        /// btnAngadiaBill_Click opens the same frmStockReconciliation.
        /// </summary>
        private void mnuStockReconciliation_Click(object sender, EventArgs e)
        {
            frmStockReconciliation obj = new frmStockReconciliation();
            obj.ShowDialog();
        }

        /// <summary>
        /// Stock summary with IsNoBranch true; itemStockSummeryToolStripMenuItem_Click is
        /// identical.
        /// </summary>
        private void mnuStockSummary_Click(object sender, EventArgs e)
        {
            Reports.frmRptStockSummaryNew frmRptStockSummaryNew = new Reports.frmRptStockSummaryNew();
            frmRptStockSummaryNew.IsNoBranch = true;
            frmRptStockSummaryNew.ShowDialog();
        }

        /// <summary>
        /// Opens frmItem2, the item master btnItem_Click opens.
        /// </summary>
        private void mnuSupplier_Click(object sender, EventArgs e)
        {
            frmItem2 frm = new frmItem2();
            frm.ShowDialog();
        }

        /// <summary>
        /// Summary limited to CustTypeID 2, as a report only with no account and no dates.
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

        /// <summary>
        /// Opens frmUser, as mnuInquiry_Click does.
        /// </summary>
        private void mnuUserMaster_Click(object sender, EventArgs e)
        {
            frmUser frm = new frmUser();
            frm.ShowDialog();
        }

        /// <summary>
        /// Opens frmUser with Onthefly set; the cursor shows wait while the modal form is open and
        /// returns to the arrow once it closes.
        /// </summary>
        private void mnuUserName_Click_1(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            new frmUser{Onthefly = true}.ShowDialog();
            Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Multiple item creation form, opened with no properties set.
        /// </summary>
        private void multipleItemCreationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmMultiItemCreation frm = new frmMultiItemCreation();
            frm.ShowDialog();
        }

        /// <summary>
        /// Statement with DetailType 3; apart from that it matches allToolStripMenuItem_Click,
        /// including the KarigarPrint choice of combo.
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
        /// Statement with DetailType 2; apart from that it matches allToolStripMenuItem_Click.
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
        /// frmOrder with OrderType 2, against 1 in mnuSalesOrder_Click_1.
        /// </summary>
        private void orderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new frmOrder {
                OrderType = 2
            }.ShowDialog();
        }

        /// <summary>
        /// Payment analysis report, opened with no properties set.
        /// </summary>
        private void paymentAnalysisReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmPaymentAnalysysReport frm = new frmPaymentAnalysysReport();
            frm.ShowDialog();
        }

        /// <summary>
        /// Pre-costing master, opened with no properties set.
        /// </summary>
        private void preCostingMasterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmPreCostingMaster obj = new frmPreCostingMaster();
            obj.ShowDialog();
        }

        /// <summary>
        /// Price list form frmPriceListNew; the customer-account-type price list opens frmPriceList
        /// instead.
        /// </summary>
        private void priceListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmPriceListNew frmPriceListNew = new frmPriceListNew();
            frmPriceListNew.ShowDialog();
        }

        /// <summary>
        /// Double-entry register with RegisterType 2; salesRegisterToolStripMenuItem_Click passes 1
        /// to the same form.
        /// </summary>
        private void purchaseRegisterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FentaNia.LanvaRio.Account.Report.frmEARegister _frmEARegister = new FentaNia.LanvaRio.Account.Report.frmEARegister();
            _frmEARegister.RegisterType = 2;
            _frmEARegister.ShowDialog();
        }

        private void purchaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmEAInvoice objfrmInvoice = new frmEAInvoice();
            objfrmInvoice.InvoiceType = 12; //Purchase Invoice
            objfrmInvoice.ShowDialog();
        }

        /// <summary>
        /// frmReminder for a blank new entry, unlike the grid handlers that pass a CustID or an ID.
        /// </summary>
        private void reminderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmReminder frm = new frmReminder();
            frm.ShowDialog();
        }

        /// <summary>
        /// Double-entry register with RegisterType 1.
        /// </summary>
        private void salesRegisterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FentaNia.LanvaRio.Account.Report.frmEARegister _frmEARegister = new FentaNia.LanvaRio.Account.Report.frmEARegister();
            _frmEARegister.RegisterType = 1;
            _frmEARegister.ShowDialog();
        }

        /// <summary>
        /// Register summary with BillType 21; the today's purchase grid labels bill type 21
        /// "Purchase Estimate" when printing.
        /// </summary>
        private void sampleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmRegister frmRegister = new frmRegister();
            frmRegister.BillType = 21;
            frmRegister.Summory = true;
            frmRegister.ShowDialog();
        }

        /// <summary>
        /// A new melting entry for the selected karigar with OntheFlyAdd; with no karigar chosen
        /// nothing opens. Error handling and cursor restore follow btnAccountBill_Click.
        /// </summary>
        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                if (cmbKarigarName.SelectedIndex >= 0)
                {
                    frmMelting myForm = new frmMelting();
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
        /// Hovering the split button sets its background image to the Contacts resource.
        /// </summary>
        private void toolStripSplitButton1_MouseHover(object sender, EventArgs e)
        {
            toolStripSplitButton1.BackgroundImage = Properties.Resources.Contacts;
        }

        /// <summary>
        /// Tour master; frmMain_Load hides this item when GV.AllowTour is false.
        /// </summary>
        private void tourToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmTourMaster myForm = new frmTourMaster();
            myForm.ShowDialog();
        }

        /// <summary>
        /// Each key pressed in the note box sets GV.IsChangeNote, the same flag btnAddLike_Click
        /// sets after saving.
        /// </summary>
        private void txtNote_KeyPress(object sender, KeyPressEventArgs e)
        {
            GV.IsChangeNote = true;
        }

        /// <summary>
        /// frmVibrator; vibratoreToolStripMenuItem_Click opens the same form.
        /// </summary>
        private void vibratorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new frmVibrator().ShowDialog();
        }

        /// <summary>
        /// Statement with DetailType 0; otherwise as allToolStripMenuItem_Click.
        /// </summary>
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

        /// <summary>
        /// Statement with DetailType 1; otherwise as allToolStripMenuItem_Click.
        /// </summary>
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
        /// Account detail report with only ReportType 2 set, so ShowOnlyReport, the account and the
        /// dates stay at the form's defaults, unlike the statement items.
        /// </summary>
        private void accountDetailToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Reports.frmRptAccountSummary f = new Reports.frmRptAccountSummary();
            f.ReportType = 2;
            f.ShowDialog();
        }

        /// <summary>
        /// All-type summary without ShowOnlyReport or dates, so the form's own defaults apply
        /// there, unlike MnuAllSummary_Click.
        /// </summary>
        private void accountToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            Reports.frmRptAccountSummary f = new Reports.frmRptAccountSummary();
            f.CustTypeID = 0;
            f.ReportType = 0;
            f.ShowDialog();
        }

        /// <summary>
        /// Same settings as mnuCashBook_Click_1.
        /// </summary>
        private void cashBookToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Reports.frmRptCashBook f = new Reports.frmRptCashBook();
            f.CB = true;
            f.IsBranch = false;
            f.ShowDialog();
        }

        /// <summary>
        /// Same settings as mnuDayBook_Click_1.
        /// </summary>
        private void dayBookToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Reports.frmRptDayBook f = new Reports.frmRptDayBook();
            f.IsNoBranch = false;
            f.ShowDialog();
        }

        /// <summary>
        /// Same settings as mnuStockSummary_Click.
        /// </summary>
        private void itemStockSummeryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Reports.frmRptStockSummaryNew f = new Reports.frmRptStockSummaryNew();
            f.IsNoBranch = true;
            f.ShowDialog();
        }

        /// <summary>
        /// Same settings as mnuBalanceSheet_Click.
        /// </summary>
        private void itemRegisterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmRegister f = new frmRegister();
            f.BillType = 0;
            f.Summory = true;
            f.ShowDialog();
        }

        /// <summary>
        /// Age-wise due list report, opened with no properties set.
        /// </summary>
        private void ageWiseDueListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Reports.frmRptAgeWiseDueList f = new Reports.frmRptAgeWiseDueList();
            f.ShowDialog();
        }

        /// <summary>
        /// Due list report, opened with no properties set.
        /// </summary>
        private void dueReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Reports.frmRptDueListReport f = new Reports.frmRptDueListReport();
            f.ShowDialog();
        }

        /// <summary>
        /// frmRptProfit, a different form from the frmRptProfitPro of the other two profit items.
        /// </summary>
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

        /// <summary>
        /// Rate-cut detail; a double click on the narration label opens the same form.
        /// </summary>
        private void rateCutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmRateCutDetail f = new frmRateCutDetail();
            f.ShowDialog();
        }

        /// <summary>
        /// Non-moving item form, opened with no properties set.
        /// </summary>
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

        /// <summary>
        /// Minimum stock level report (frmRptStockLimit), opened with no properties set.
        /// </summary>
        private void MinimumStockLevel_Click(object sender, EventArgs e)
        {
            Reports.frmRptStockLimit f = new Reports.frmRptStockLimit();
            f.ShowDialog();
        }

        /// <summary>
        /// Karigar issue report, opened with no properties set.
        /// </summary>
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

        /// <summary>
        /// Category merge form, opened with no properties set.
        /// </summary>
        private void mergeCategoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmMergeCategory f = new frmMergeCategory();
            f.ShowDialog();
        }

        /// <summary>
        /// Account opening stock form, opened with no properties set.
        /// </summary>
        private void accountOpeningStockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmAccOpeningStock f = new frmAccOpeningStock();
            f.ShowDialog();
        }

        /// <summary>
        /// A new bill of type BranchTransfer.
        /// </summary>
        private void branchTransferToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmBill f = new frmBill();
            f.BillType = (int)GV.BillType.BranchTransfer;
            f.ShowDialog();
        }

        /// <summary>
        /// A new bill of type BranchPurchase.
        /// </summary>
        private void branchPurchaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmBill f = new frmBill();
            f.BillType = (int)GV.BillType.BranchPurchase;
            f.ShowDialog();
        }

        /// <summary>
        /// Same as mnuSalesReturn_Click.
        /// </summary>
        private void saleReturnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmBill f = new frmBill();
            f.BillType = (int)GV.BillType.SaleReturn;
            f.ShowDialog();
        }

        /// <summary>
        /// A new bill of type SalesEstimate.
        /// </summary>
        private void salesEstimateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmBill f = new frmBill();
            f.BillType = (int)GV.BillType.SalesEstimate;
            f.ShowDialog();
        }

        /// <summary>
        /// Same as btnPayment_Click.
        /// </summary>
        private void mnuPayment_Click(object sender, EventArgs e)
        {
            frmReceipt f = new frmReceipt();
            f.PRType = (int)GV.ReceiptPaymentType.Payment;
            f.ShowDialog();
        }

        /// <summary>
        /// Same as btnReceipt_Click.
        /// </summary>
        private void mnuReceipt_Click(object sender, EventArgs e)
        {
            frmReceipt f = new frmReceipt();
            f.PRType = (int)GV.ReceiptPaymentType.Receipt;
            f.ShowDialog();
        }

        /// <summary>
        /// Customer-wise special rate update, opened with no properties set; the by-item variant
        /// opens frmUpdateSpecialRateNew.
        /// </summary>
        private void updateSpecialRateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmUpdateCustomerWiseSpecialRate f = new frmUpdateCustomerWiseSpecialRate();
            f.ShowDialog();
        }

        /// <summary>
        /// Branch register with BillType Sale; b_Click is identical.
        /// </summary>
        private void branchTransferReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmRegisterForBranch f = new frmRegisterForBranch();
            f.BillType = (int)GV.BillType.Sale;
            f.ShowDialog();
        }

        /// <summary>
        /// Branch register with BillType Purchase; toolStripMenuItem11_Click_2 is identical.
        /// </summary>
        private void branchPurchaseReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmRegisterForBranch f = new frmRegisterForBranch();
            f.BillType = (int)GV.BillType.Purchase;
            f.ShowDialog();
        }

        /// <summary>
        /// Process-wise loss report frmRptMfgProcessWise, opened with no properties set.
        /// </summary>
        private void lotWiseLossReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmRptMfgProcessWise f = new frmRptMfgProcessWise();
            f.ShowDialog();
        }

        /// <summary>
        /// The process menu items open one entry form per process, with ProcessTypeID taken from
        /// Enumerations.ProcessType. Most use frmWaxSetting; wax pieces, melting, diamond fitting,
        /// vibrator and packing have their own forms. The issue menu further down goes through
        /// ProcessScreen with Enumerations.ProcessTypeForMainUlti instead.
        /// </summary>
        private void dieCuttingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmWaxSetting f = new frmWaxSetting();
            f.ProcessTypeID = (int)FentaNia.BLL.Enumerations.ProcessType.DieCutting;
            f.ShowDialog();
        }

        /// <summary>
        /// Wax pieces open frmMasterPiece rather than frmWaxSetting.
        /// </summary>
        private void waxPiecesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmMasterPiece f = new frmMasterPiece();
            f.ProcessTypeID = (int)FentaNia.BLL.Enumerations.ProcessType.WaxPiece;
            f.ShowDialog();
        }

        /// <summary>
        /// Melting opens frmAdvMelting.
        /// </summary>
        private void advanceMeltingToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            frmAdvMelting f = new frmAdvMelting();
            f.ProcessTypeID = (int)FentaNia.BLL.Enumerations.ProcessType.Melting;
            f.ShowDialog();
        }

        /// <summary>
        /// Casting here is a frmWaxSetting process entry, apart from the frmCasting forms of the
        /// casting issue and receipt items.
        /// </summary>
        private void mnuCasting_Click(object sender, EventArgs e)
        {
            frmWaxSetting f = new frmWaxSetting();
            f.ProcessTypeID = (int)FentaNia.BLL.Enumerations.ProcessType.Casting;
            f.ShowDialog();
        }

        private void nachakToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmWaxSetting f = new frmWaxSetting();
            f.ProcessTypeID = (int)FentaNia.BLL.Enumerations.ProcessType.Nachak;
            f.ShowDialog();
        }

        private void rollPressToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            frmWaxSetting f = new frmWaxSetting();
            f.ProcessTypeID = (int)FentaNia.BLL.Enumerations.ProcessType.RollPress;
            f.ShowDialog();
        }

        private void solderingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmWaxSetting f = new frmWaxSetting();
            f.ProcessTypeID = (int)FentaNia.BLL.Enumerations.ProcessType.Soldering;
            f.ShowDialog();
        }

        private void mnuRen_Click(object sender, EventArgs e)
        {
            frmWaxSetting f = new frmWaxSetting();
            f.ProcessTypeID = (int)FentaNia.BLL.Enumerations.ProcessType.Ren;
            f.ShowDialog();
        }

        private void acidDrumToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmWaxSetting f = new frmWaxSetting();
            f.ProcessTypeID = (int)FentaNia.BLL.Enumerations.ProcessType.Acid;
            f.ShowDialog();
        }

        private void nickelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmWaxSetting f = new frmWaxSetting();
            f.ProcessTypeID = (int)FentaNia.BLL.Enumerations.ProcessType.Nickle;
            f.ShowDialog();
        }

        private void pairingJodiToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmWaxSetting f = new frmWaxSetting();
            f.ProcessTypeID = (int)FentaNia.BLL.Enumerations.ProcessType.Pairing;
            f.ShowDialog();
        }

        /// <summary>
        /// Diamond fitting opens frmDiamondFitting.
        /// </summary>
        private void diamondFittingToolStripMenuItem_Click_2(object sender, EventArgs e)
        {
            frmDiamondFitting f = new frmDiamondFitting();
            f.ProcessTypeID = (int)FentaNia.BLL.Enumerations.ProcessType.DiamondFitting;
            f.ShowDialog();
        }

        private void chholToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmWaxSetting f = new frmWaxSetting();
            f.ProcessTypeID = (int)FentaNia.BLL.Enumerations.ProcessType.Chhol;
            f.ShowDialog();
        }

        /// <summary>
        /// The vibrator process opens frmVibratorProcess, not the frmVibrator of the other vibrator
        /// items.
        /// </summary>
        private void vibratoreToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmVibratorProcess f = new frmVibratorProcess();
            f.ProcessTypeID = (int)FentaNia.BLL.Enumerations.ProcessType.Vibratore;
            f.ShowDialog();
        }

        private void mnuWaxSetting_Click_1(object sender, EventArgs e)
        {
            frmWaxSetting f = new frmWaxSetting();
            f.ProcessTypeID = (int)FentaNia.BLL.Enumerations.ProcessType.WaxSetting;
            f.ShowDialog();
        }

        /// <summary>
        /// Location master, opened with no properties set.
        /// </summary>
        private void mnuLocation_Click(object sender, EventArgs e)
        {
            frmLocationMaster f = new frmLocationMaster();
            f.ShowDialog();
        }

        /// <summary>
        /// Double-entry prefix master, opened with no properties set.
        /// </summary>
        private void toolStripMenuItem14_Click(object sender, EventArgs e)
        {
            frmEAPrefixMaster f = new frmEAPrefixMaster();
            f.ShowDialog();
        }

        /// <summary>
        /// The template master item opens frmPackingBarcode.
        /// </summary>
        private void templateMasterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Reports.frmPackingBarcode f = new Reports.frmPackingBarcode();
            f.ShowDialog();
        }

        /// <summary>
        /// Special-rate update by item, opened with no properties set.
        /// </summary>
        private void updateSpecialRateByItemToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmUpdateSpecialRateNew f = new frmUpdateSpecialRateNew();
            f.ShowDialog();
        }

        /// <summary>
        /// Master piece stock form, opened with no properties set.
        /// </summary>
        private void masterPieceStockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmMasterPieceStock f = new frmMasterPieceStock();
            f.ShowDialog();
        }

        /// <summary>
        /// frmMainMaster on the Size sub-master.
        /// </summary>
        private void master1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmMainMaster f = new frmMainMaster();
            f.SubMenuItem = GV.Master.Size;
            f.ShowDialog();
        }

        /// <summary>
        /// frmMainMaster on the Colour sub-master.
        /// </summary>
        private void master2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmMainMaster f = new frmMainMaster();
            f.SubMenuItem = GV.Master.Colour;
            f.ShowDialog();
        }

        /// <summary>
        /// frmMainMaster on the Transparency sub-master.
        /// </summary>
        private void master3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmMainMaster f = new frmMainMaster();
            f.SubMenuItem = GV.Master.Transparency;
            f.ShowDialog();
        }

        private void mergeItemStockToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            frmMergeItemStock f = new frmMergeItemStock();
            f.ShowDialog();
        }

        /// <summary>
        /// Opens frm_AddMacAddress from the FentaNia.CymeTro namespace.
        /// </summary>
        private void addMacAddressToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FentaNia.CymeTro.frm_AddMacAddress f = new FentaNia.CymeTro.frm_AddMacAddress();
            f.ShowDialog();
        }

        /// <summary>
        /// Company process form, opened with no properties set.
        /// </summary>
        private void companyProcessToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            frmCompanyProcess f = new frmCompanyProcess();
            f.ShowDialog();
        }

        /// <summary>
        /// This back-up item opens frmUser; backUpToolStripMenuItem_Click_1 opens frmBackUp.
        /// </summary>
        private void backUpToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmUser f = new frmUser();
            f.ShowDialog();
        }

        /// <summary>
        /// Copies a price list between companies through frmCopyPriceListOneToAnotherCompany.
        /// </summary>
        private void copyPriceListOneCompanyToAnotherCompanyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmCopyPriceListOneToAnotherCompany f = new frmCopyPriceListOneToAnotherCompany();
            f.ShowDialog();
        }

        private void purchaseOrderAnalysisToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmPurchaseOrderAnalysis f = new frmPurchaseOrderAnalysis();
            f.ShowDialog();
        }

        /// <summary>
        /// Opens frmCostingPurchaseOrderAnalysis with no properties set.
        /// </summary>
        private void purchaseOrderToPOJWOrderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmCostingPurchaseOrderAnalysis f = new frmCostingPurchaseOrderAnalysis();
            f.ShowDialog();
        }

        /// <summary>
        /// Packing opens frmProcessNew with the Packing process type.
        /// </summary>
        private void packingToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            frmProcessNew f = new frmProcessNew();
            f.ProcessTypeID = (int)FentaNia.BLL.Enumerations.ProcessType.Packing;
            f.ShowDialog();
        }

        /// <summary>
        /// frmCasting with CastingType 7; toolStripMenuItem9_Click and toolStripMenuItem6_Click are
        /// identical.
        /// </summary>
        private void castingIssueToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            frmCasting f = new frmCasting();
            f.CastingType = 7;
            f.ShowDialog();
        }

        private void toolStripMenuItem9_Click(object sender, EventArgs e)
        {
            frmCasting f = new frmCasting();
            f.CastingType = 7;
            f.ShowDialog();
        }

        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            frmCasting f = new frmCasting();
            f.CastingType = 7;
            f.ShowDialog();
        }

        /// <summary>
        /// frmCasting with CastingType 15, as castingReceiptToolStripMenuItem_Click and
        /// toolStripMenuItem8_Click.
        /// </summary>
        private void toolStripMenuItem10_Click(object sender, EventArgs e)
        {
            frmCasting f = new frmCasting();
            f.CastingType = 15;
            f.ShowDialog();
        }

        private void toolStripMenuItem8_Click(object sender, EventArgs e)
        {
            frmCasting f = new frmCasting();
            f.CastingType = 15;
            f.ShowDialog();
        }

        /// <summary>
        /// frmReceipt with no PRType set, so the form's own default decides between receipt and
        /// payment.
        /// </summary>
        private void mnuPaymentReceipt_Click(object sender, EventArgs e)
        {
            frmReceipt f = new frmReceipt();
            f.ShowDialog();
        }

        /// <summary>
        /// Same setup as the non-double-entry branch of btnKarigarAccount_Click, here regardless of
        /// GV.IsDoubleEntryAccounting.
        /// </summary>
        private void karigarAccountToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmAccountKarigar f = new frmAccountKarigar();
            f.AccTypeIDOntheFly = 3;
            f.ShowDialog();
        }

        /// <summary>
        /// Karigar account in T format, opened with no properties set.
        /// </summary>
        private void karigarAccountTFormatToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmRptKarigarAcTFormat f = new frmRptKarigarAcTFormat();
            f.ShowDialog();
        }

        private void processWiseKarigarStockSummaryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmProcessWiseKarigarStock f = new frmProcessWiseKarigarStock();
            f.ShowDialog();
        }

        private void itemWiseKarigarStockToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmItem2WiseKarigarStock f = new frmItem2WiseKarigarStock();
            f.ShowDialog();
        }

        private void karigarIssueReportToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Reports.frmKarigarOnlyIssueReport f = new Reports.frmKarigarOnlyIssueReport();
            f.ShowDialog();
        }

        private void karigarMonthlyAccountSatementToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmMonthlyAccountStatementDateWiseForKarigar f = new frmMonthlyAccountStatementDateWiseForKarigar();
            f.ShowDialog();
        }

        /// <summary>
        /// Lot-wise manufacturing status report, opened with no properties set.
        /// </summary>
        private void lotStatusReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Reports.frmRptMfgLotWise f = new Reports.frmRptMfgLotWise();
            f.ShowDialog();
        }

        private void processWiseItemStockReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmRptProcessWiseItemStockReport f = new frmRptProcessWiseItemStockReport();
            f.ShowDialog();
        }

        private void itemInProcessReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Reports.frmRptItemInProcessReport f = new Reports.frmRptItemInProcessReport();
            f.ShowDialog();
        }

        /// <summary>
        /// The pending stock item opens frmRptKarigarReceipt.
        /// </summary>
        private void PendingStockReport_Click(object sender, EventArgs e)
        {
            Reports.frmRptKarigarReceipt f = new Reports.frmRptKarigarReceipt();
            f.ShowDialog();
        }

        private void mnuTrasporterRegister_Click(object sender, EventArgs e)
        {
            Reports.frmRptTransporterRegister f = new Reports.frmRptTransporterRegister();
            f.ShowDialog();
        }

        private void mnusalesPurchaseDetailsReport_Click(object sender, EventArgs e)
        {
            frmSalesDetailsReport f = new frmSalesDetailsReport();
            f.ShowDialog();
        }

        /// <summary>
        /// Reports.frmRptStockSummary, a different form from frmRptStockSummaryNew of the stock
        /// summary items.
        /// </summary>
        private void stockSummaryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Reports.frmRptStockSummary f = new Reports.frmRptStockSummary();
            f.ShowDialog();
        }

        private void b_Click(object sender, EventArgs e)
        {
            frmRegisterForBranch f = new frmRegisterForBranch();
            f.BillType = (int)GV.BillType.Sale;
            f.ShowDialog();
        }

        private void toolStripMenuItem11_Click_2(object sender, EventArgs e)
        {
            frmRegisterForBranch f = new frmRegisterForBranch();
            f.BillType = (int)GV.BillType.Purchase;
            f.ShowDialog();
        }

        /// <summary>
        /// Statement with ReportType 3 for account 0, not as a report only so the form shows first;
        /// FromDate is cleared and ToDate is left at the form's default.
        /// </summary>
        private void cFAccountStatementToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Reports.frmRptAccountSummary f = new Reports.frmRptAccountSummary();
            f.ShowOnlyReport = false;
            f.FromDate = null;
            f.ReportType = 3;
            f.AccID = 0;
            f.ShowDialog();
        }

        /// <summary>
        /// Compact statement (ReportType 1) of account 0, as a report only, over a one-year window.
        /// </summary>
        private void accountCompactToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Reports.frmRptAccountSummary f = new Reports.frmRptAccountSummary();
            f.ShowOnlyReport = true;
            f.ReportType = 1;
            f.AccID = 0;
            // AddYears(-1) keeps the time of day, so both ends of the window carry the moment of
            // the click.
            f.FromDate = DateTime.Now.AddYears(-1);
            f.ToDate = DateTime.Now;
            f.ShowDialog();
        }

        /// <summary>
        /// Silver rate form; the Activated handler shows GV.SilverRate in mnuAskSilverRate
        /// afterwards.
        /// </summary>
        private void silverRateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmSilverRate f = new frmSilverRate();
            f.ShowDialog();
        }

        /// <summary>
        /// Process17 to Process30 use frmWaxSetting with the matching Enumerations.ProcessType
        /// value; there is no Process24 item in this menu, though the issue menu has cmProcess24.
        /// </summary>
        private void mnuProcess17_Click(object sender, EventArgs e)
        {
            frmWaxSetting f = new frmWaxSetting();
            f.ProcessTypeID = (int)FentaNia.BLL.Enumerations.ProcessType.Process17;
            f.ShowDialog();
        }

        private void mnuProcess18_Click(object sender, EventArgs e)
        {
            frmWaxSetting f = new frmWaxSetting();
            f.ProcessTypeID = (int)FentaNia.BLL.Enumerations.ProcessType.Process18;
            f.ShowDialog();
        }

        private void mnuProcess19_Click(object sender, EventArgs e)
        {
            frmWaxSetting f = new frmWaxSetting();
            f.ProcessTypeID = (int)FentaNia.BLL.Enumerations.ProcessType.Process19;
            f.ShowDialog();
        }

        private void mnuProcess20_Click(object sender, EventArgs e)
        {
            frmWaxSetting f = new frmWaxSetting();
            f.ProcessTypeID = (int)FentaNia.BLL.Enumerations.ProcessType.Process20;
            f.ShowDialog();
        }

        private void mnuProcess21_Click(object sender, EventArgs e)
        {
            frmWaxSetting f = new frmWaxSetting();
            f.ProcessTypeID = (int)FentaNia.BLL.Enumerations.ProcessType.Process21;
            f.ShowDialog();
        }

        private void mnuProcess22_Click(object sender, EventArgs e)
        {
            frmWaxSetting f = new frmWaxSetting();
            f.ProcessTypeID = (int)FentaNia.BLL.Enumerations.ProcessType.Process22;
            f.ShowDialog();
        }

        private void mnuProcess23_Click(object sender, EventArgs e)
        {
            frmWaxSetting f = new frmWaxSetting();
            f.ProcessTypeID = (int)FentaNia.BLL.Enumerations.ProcessType.Process23;
            f.ShowDialog();
        }

        private void mnuProcess25_Click(object sender, EventArgs e)
        {
            frmWaxSetting f = new frmWaxSetting();
            f.ProcessTypeID = (int)FentaNia.BLL.Enumerations.ProcessType.Process25;
            f.ShowDialog();
        }

        private void mnuProcess26_Click(object sender, EventArgs e)
        {
            frmWaxSetting f = new frmWaxSetting();
            f.ProcessTypeID = (int)FentaNia.BLL.Enumerations.ProcessType.Process26;
            f.ShowDialog();
        }

        private void mnuProcess27_Click(object sender, EventArgs e)
        {
            frmWaxSetting f = new frmWaxSetting();
            f.ProcessTypeID = (int)FentaNia.BLL.Enumerations.ProcessType.Process27;
            f.ShowDialog();
        }

        private void mnuProcess28_Click(object sender, EventArgs e)
        {
            frmWaxSetting f = new frmWaxSetting();
            f.ProcessTypeID = (int)FentaNia.BLL.Enumerations.ProcessType.Process28;
            f.ShowDialog();
        }

        private void mnuProcess29_Click(object sender, EventArgs e)
        {
            frmWaxSetting f = new frmWaxSetting();
            f.ProcessTypeID = (int)FentaNia.BLL.Enumerations.ProcessType.Process29;
            f.ShowDialog();
        }

        private void mnuProcess30_Click(object sender, EventArgs e)
        {
            frmWaxSetting f = new frmWaxSetting();
            f.ProcessTypeID = (int)FentaNia.BLL.Enumerations.ProcessType.Process30;
            f.ShowDialog();
        }

        private void vibratoreToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmVibrator f = new frmVibrator();
            f.ShowDialog();
        }

        /// <summary>
        /// Bank book with CB false and IsBranch true.
        /// </summary>
        private void bankBookToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Reports.frmRptCashBook f = new Reports.frmRptCashBook();
            f.CB = false;
            f.IsBranch = true;
            f.ShowDialog();
        }

        /// <summary>
        /// Fully qualified to the CymeTroSilverPro frmAccountDetail.
        /// </summary>
        private void toolStripMenuItemAccountLedger_Click(object sender, EventArgs e)
        {
            FentaNia.CymeTroSilverPro.frmAccountDetail f = new FentaNia.CymeTroSilverPro.frmAccountDetail();
            f.ShowDialog();
        }

        /// <summary>
        /// Compact statement of one account, taken from cmbKarigarName or cmbAccountName by
        /// KarigarPrint.
        /// </summary>
        private void accountCompactToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Convert.ToInt64 of a null SelectedValue gives 0, so with nothing chosen in the combo
            // KarigarPrint picks, the check below skips the report.
            long AccID = Convert.ToInt64(KarigarPrint ? cmbKarigarName.SelectedValue : cmbAccountName.SelectedValue);
            if (AccID > 0)
            {
                Reports.frmRptAccountSummary f = new Reports.frmRptAccountSummary();
                f.ShowOnlyReport = true;
                f.ReportType = 1;
                f.AccID = AccID;
                // Unlike the full statements, this one leaves out the opening balance and sets no
                // dates.
                f.IncludeOpening = false;
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Branch summary with IsBranchWise true; customerWiseToolStripMenuItem_Click sets it false
        /// and is otherwise the same.
        /// </summary>
        private void branchWiseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Reports.frmRptAccountSummaryForBranch f = new Reports.frmRptAccountSummaryForBranch();
            f.ReportType = 0;
            f.IsBranch = false;
            f.IsBranchWise = true;
            f.ShowDialog();
        }

        private void customerWiseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Reports.frmRptAccountSummaryForBranch f = new Reports.frmRptAccountSummaryForBranch();
            f.ReportType = 0;
            f.IsBranch = false;
            f.IsBranchWise = false;
            f.ShowDialog();
        }

        private void frmMain_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void grdStockSummary_CellContentClick_1(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void mnuInward_Click(object sender, EventArgs e)
        {
        }

        private void mnuItemMetalRegister_Click(object sender, EventArgs e)
        {
        }

        private void mnuMaster_Click_1(object sender, EventArgs e)
        {
        }

        private void mnuOutward_Click(object sender, EventArgs e)
        {
        }

        private void mnuReport_Click(object sender, EventArgs e)
        {
        }

        private void pnlSubAccountSummary_Paint(object sender, PaintEventArgs e)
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

        private void btnAccountLedger_Click(object sender, EventArgs e)
        {
        }

        private void btnAccountPurchase_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sets the tip of btnSave on the shared tooltip.
        /// </summary>
        private void btnAddLike_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(btnSave, "Save Notes");
        }

        /// <summary>
        /// Reloads the saved note into the box. GetAllDetailsForWidgets gets the company, language,
        /// user, the span from one month ago to now and the other GV settings; only table 5 of the
        /// result is read here.
        /// </summary>
        private void btnAddUnlike_Click(object sender, EventArgs e)
        {
            // reload the saved note: table 5 of the dashboard procedure
            DataSet dsNote = new FentaNia.BLL.AccountMaster().GetAllDetailsForWidgets(GV.CompanyID, GV.LanguageID, GV.UserType, GV.UserID,
                DateTime.Today.AddMonths(-1), DateTime.Now, GV.RoundOffBase, "000001000", GV.SubType, GV.CompAccID, GV.ParentCompID);
            // Only the first row's Notes value is used; with no row the box keeps the text it
            // already holds.
            if (dsNote.Tables[5].Rows.Count > 0)
            {
                txtNote.Text = dsNote.Tables[5].Rows[0]["Notes"].ToString();
            }
        }

        /// <summary>
        /// Sets the tip of btnCancel on the shared tooltip.
        /// </summary>
        private void btnAddUnlike_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(btnCancel, "Clear UnSaved Characters");
        }

        /// <summary>
        /// Opens frmStockReconciliation, the form mnuStockReconciliation_Click opens.
        /// </summary>
        private void btnAngadiaBill_Click(object sender, EventArgs e)
        {
            frmStockReconciliation oF = new frmStockReconciliation();
            oF.ShowDialog();
        }

        private void btnAngadiya_Click(object sender, EventArgs e)
        {
        }

        private void btnBill_Click(object sender, EventArgs e)
        {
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

        private void btnSaleOrder_Click(object sender, EventArgs e)
        {
        }

        private void btnSupplier_Click(object sender, EventArgs e)
        {
        }

        private void btnTouchLab_Click(object sender, EventArgs e)
        {
        }

        private void cmbAccountName_Leave(object sender, EventArgs e)
        {
            // The running balance box (gbRunning) stays hidden, so leaving the account combo does nothing.
        }

        private void cmbAccountName_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Enter in the karigar combo focuses btnKarigarAccount without clicking it.
        /// </summary>
        private void cmbKarigarName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                btnKarigarAccount.Focus();
            }
        }

        /// <summary>
        /// Runs each time the form becomes active, which includes returning from any modal form
        /// opened here, so the widget grid is refilled after every entry or report.
        /// </summary>
        private void frmMain_Activated(object sender, EventArgs e)
        {
            // Lets queued window messages run before FillWidgetGrid does its work.
            Application.DoEvents();
            FillWidgetGrid();
            // The "0" format rounds to a whole number, so a rate of 71234.6 shows as "Silver Rate:
            // 71235".
            if (GV.AskSilverRate)
                mnuAskSilverRate.Text = "Silver Rate: " + GV.SilverRate.ToString("0");
            else
                mnuAskSilverRate.Text = "";
            // The item is hidden, and its text empty, when GV.AskSilverRate is false.
            mnuAskSilverRate.Visible = GV.AskSilverRate;
        }

        /// <summary>
        /// Keyboard shortcuts of the main form. The tests run in order and the first match wins;
        /// Ctrl+Shift+B comes first and asks before deactivating the company.
        /// </summary>
        private void frmMain_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.Shift && e.KeyCode == Keys.B)
            {
                if (MessageBox.Show("Are you sure, you want to Deactivate your Company? ", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The message is the company name followed by " has been Deactivated from MAC
                    // " and GV.MacAddress.
                    string WhatsUpMsg = GV.CompanyName +
                        " has been Deactivated from MAC " + GV.MacAddress;

                    Company oC = new Company();
                    // DeactivateCompany gets the company ID, that message and the user name;
                    // GM.DeactivateAction runs only after it returns without throwing.
                    oC.DeactivateCompany(GV.CompanyID, WhatsUpMsg, GV.UserName);
                    GM.DeactivateAction();
                }
            }
            else if (e.Alt && e.KeyCode == Keys.C) //Customer
            {
                // Focus moves to btnCustomer before its click handler opens frmCustomer2.
                btnCustomer.Focus();
                btnCustomer_Click(sender, e);
            }
            else if (e.Alt && e.KeyCode == Keys.I) //Item
            {
                btnItem_Click(sender, e);
            }
            else if (e.KeyCode == Keys.Escape)
            {
                // Escape hides the account search panel, as the search grid and txtSearch also do.
                pnlSearchAccount.Visible = false;
            }
            else if (e.Alt && e.KeyCode == Keys.B) //Bill
            {
                btnSale_Click(sender, e);
            }
            else if (e.Alt && e.KeyCode == Keys.P) //Payment
            {
                btnPayment_Click(sender, e);
            }
            else if (e.Alt && e.KeyCode == Keys.R) //Receipt
            {
                btnReceipt_Click(sender, e);
            }
            else if (e.Alt && e.KeyCode == Keys.A) //Account
            {
                btnAccount_Click(sender, e);
            }
            else if (e.Alt && e.KeyCode == Keys.X) //Exit
            {
                btnExit_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.U) //Purchase
            {
                // Purchase is the one shortcut here that tests Control rather than Alt.
                btnPurchase_Click(sender, e);
            }
            else if (e.Alt && e.KeyCode == Keys.E) //Report
            {
                btnReport_Click(sender, e);
            }
            else if (e.Alt && e.KeyCode == Keys.K) //Karigar Account
            {
                btnKarigarAccount_Click(sender, e);
            }
            else if (e.Alt && e.KeyCode == Keys.S) //Supplier
            {
                btnSupplier_Click(sender, e);
            }
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            // The form fills the primary screen's working area, which excludes the taskbar, and
            // sits at its top-left corner; the two reads of WorkingArea give the same rectangle.
            Rectangle ScreenBounds = Screen.PrimaryScreen.WorkingArea;
            this.Width = ScreenBounds.Width;
            Rectangle ScreenBounds2 = Screen.PrimaryScreen.WorkingArea;
            this.Height = ScreenBounds2.Height;

            this.Top = 0; this.Left = 0;

            // Background, table refreshes, label texts, menu visibility and widgets are set before
            // the combos and the process page below.
            FormBgSettings.SetBg(this, GV.CompanyName, GV.LanguageID);
            GM.RefreshInitialTable(true, true, true, true, true, false);
            EAGM.RefreshInitialTable(true, true, true, true, true);

            SetLabelText();

            // Built from button captions after SetLabelText, so captions "Karigar", "Receipt" and
            // "Payment" give "Karigar Receipt/Payment".
            mnuKarigarJobWorkIssue.Text = btnKarigarAccount.Text + " " + btnReceipt.Text + "/" + btnPayment.Text;

            mnuMainMenu.Visible = true;

            SetMenuVisibility();
            mnuUserName.Text = GV.UserFullName; mnuCompCode.Text = GV.CompanyCode;
            mnuCompName.Text = GV.CompanyName;
            ShowWidgets();

            // pictureBox1 takes imgMain's top and height and sits 5 pixels inside its right edge:
            // an imgMain ending at 1000 with a 120-wide picture puts its left at 875.
            pictureBox1.Top = imgMain.Top;
            pictureBox1.Left = imgMain.Right - pictureBox1.Width - 5;
            pictureBox1.Height = imgMain.Height;

            SetContextMenuStripContainVisibility();

            // Only a user whose GV.UserType is 1 keeps the company year item.
            if (GV.UserType != 1)
            {
                companyYearToolStripMenuItem.Visible = false;
            }

            if (!(GV.WithMfg))
            {
                mnuKarigarJobWorkIssue.Visible = false;
            }
            if (GV.AllowTour == false)
            {
                tourToolStripMenuItem.Visible = false;
            }

            // The widgets' combos: karigars, the company's processes, items.
            DataTable dtKarigar = new ProcessMaster().GetKarigarListByProcessID(0, GV.CompanyID, GV.UserID).Tables[0];
            // Each combo gets its own copy of the table instead of sharing one DataTable instance.
            ComboUtils.FillComboBox(cmbKarigarName, dtKarigar.Copy(), true, "CustName", "CustID");
            ComboUtils.FillComboBox(cmbKarigarReceipt, dtKarigar.Copy(), true, "CustName", "CustID");
            ComboUtils.FillComboBox(cmbKarigarIssue, dtKarigar.Copy(), true, "CustName", "CustID");
            // The company's process types fill cmbProcess and cmbProcessType1, again one copy
            // each.
            DataTable dtProcess = new CompanyProcess().GetProcessTypeList(GV.CompanyID, GV.LanguageID);
            ComboUtils.FillComboBox(cmbProcess, dtProcess.Copy(), true, "ProcessName", "ProcessTypeID");
            ComboUtils.FillComboBox(cmbProcessType1, dtProcess.Copy(), true, "ProcessName", "ProcessTypeID");
            // The item list fills cmbItem and cmbItemSearch, one copy each.
            DataTable dtItem = GM.GetItemListByCatIDs(1, "", "", -1);
            ComboUtils.FillComboBox(cmbItem, dtItem.Copy(), true, "ItemName", "ItemID");
            ComboUtils.FillComboBox(cmbItemSearch, dtItem.Copy(), true, "ItemName", "ItemID");

            // The process page (pnlProcess) of a manufacturing company over the dashboard below the menu, its Can Issue and Can
            // Receipt lists in front of the widgets it holds; Home goes back to the dashboard.
            pnlProcess.SetBounds(0, mnuMainMenu.Bottom + 5, ClientSize.Width, ClientSize.Height - mnuMainMenu.Bottom - 35);
            // The return grid lines up with the issue grid's left edge and width, starts 5 pixels
            // under cmbKarigarReceipt and runs to 10 pixels above the panel's bottom. With a panel
            // 700 high and the combo's bottom at 90, it starts at 95 and is 600 high.
            grdProcessReturn.SetBounds(grdProcessIssue.Left, cmbKarigarReceipt.Bottom + 5, grdProcessIssue.Width, pnlProcess.Height - cmbKarigarReceipt.Bottom - 10);
            // Moves each listed control to the front of its parent's z-order so the process page's
            // labels, combos and grids draw over anything they overlap.
            foreach (Control c in new Control[] { lblCanIssue, chkSelectAll, label2, cmbItemSearch, label1, cmbKarigarIssue, btnIssueItem, grdProcessIssue,
                lblCanReceipt, lblKarigarReceipt, cmbKarigarReceipt, grdProcessReturn })
                c.BringToFront();
            pnlProcess.BringToFront();
            // With GV.WithMfg false the page stays hidden, yet it is still filled below.
            pnlProcess.Visible = GV.WithMfg;
            // FillProcessPage reads cmbItemSearch and cmbKarigarReceipt, so it has to run after
            // those combos are filled.
            FillProcessPage();
        }

        // The process page's grids: stock that can be issued (Can Issue, of the item chosen; its ticked rows are issued) and the
        // entries out with a karigar to come back (Can Receipt, of the karigar chosen).
        private void FillProcessPage()
        {
            // No item chosen gives ItemID 0.
            long ItemID = cmbItemSearch.SelectedIndex >= 0 ? Convert.ToInt64(cmbItemSearch.SelectedValue) : 0;
            DataTable dtIssue = new FentaNia.BLL.ProcessNew().GetItemStockListForProcess(ItemID, GV.CompanyID, 0, 0, 0).Tables[0];
            // Adds the tick column to a fresh table on each fill, with false as default, so every
            // row starts unticked. chkSelectAll_CheckedChanged writes it and IssueToProcess
            // filters on it.
            dtIssue.Columns.Add(new DataColumn("IsActive", typeof(bool)) { DefaultValue = false });
            grdProcessIssue.DataSource = dtIssue;
            // No karigar chosen gives KarigarID 0.
            long KarigarID = cmbKarigarReceipt.SelectedIndex >= 0 ? Convert.ToInt64(cmbKarigarReceipt.SelectedValue) : 0;
            // Process type 0 and the form's ProcessTypeIDs go to GetIssueMetalByProcessID, the
            // same call the karigar-issue widget makes with its chosen process.
            grdProcessReturn.DataSource = new FentaNia.BLL.ProcessNew().GetIssueMetalByProcessID(0, KarigarID, GV.CompanyID, GV.LanguageID, ProcessTypeIDs);
        }

        private void frmMasterPage_MouseClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Enter here opens grdTodaySale's current row through grdTodaySale_CellDoubleClick, using
        /// the current cell's column so a print column prints.
        /// </summary>
        private void grdCustomer_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter opens the current row as a double click does; the arrows move as usual.
            if (e.KeyCode == Keys.Return)
            {
                if (grdTodaySale.CurrentRow != null)
                {
                    grdTodaySale_CellDoubleClick(sender, new DataGridViewCellEventArgs(grdTodaySale.CurrentCell.ColumnIndex, grdTodaySale.CurrentRow.Index));
                    if (grdTodaySale.Rows.Count > 0)
                        grdTodaySale.CurrentRow.Selected = true;
                }
                // SuppressKeyPress stops the grid's own Enter handling, which would move the
                // current cell down a row.
                e.SuppressKeyPress = true;
            }
        }

        private void grdJWI_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter opens the current row as a double click does; the arrows move as usual.
            if (e.KeyCode == Keys.Return)
            {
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
        /// Stock summary widget: the column picks silver, ornaments, cash or bank and the row picks
        /// the report. Rows 0 and 3 open the stock summary, rows 1 and 2 the metal book for today;
        /// other rows and columns open nothing.
        /// </summary>
        private void grdStockSummary_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (e.RowIndex >= 0)
                {
                    if (grdStockSummary.Columns[e.ColumnIndex].Name == "gcSilverWt" 
                        || grdStockSummary.Columns[e.ColumnIndex].Name == "gcSilverFine")
                    {
                        if (e.RowIndex == 0)
                        {
                            frmRptStockSummary objfrmRptStockSummary = new frmRptStockSummary();
                            // Silver columns pass GV.SilverItemID as FineItemID; the ornament
                            // columns below pass 0.
                            objfrmRptStockSummary.FineItemID = GV.SilverItemID;
                            objfrmRptStockSummary.ShowOnlyReport = true;
                            objfrmRptStockSummary.ShowDialog();
                        }
                        else if (e.RowIndex == 1)
                        {
                            frmRptMetalBook objfrmRptMetalBook = new frmRptMetalBook();
                            // Today at midnight up to the moment of the click.
                            objfrmRptMetalBook.FromDate = DateTime.Today;
                            objfrmRptMetalBook.ToDate = DateTime.Now;
                            objfrmRptMetalBook.ShowOnlyReport = true;
                            objfrmRptMetalBook.ReportType = 0;
                            objfrmRptMetalBook.ShowDialog();
                        }
                        else if (e.RowIndex == 2)
                        {
                            frmRptMetalBook objfrmRptMetalBook = new frmRptMetalBook();
                            objfrmRptMetalBook.FromDate = DateTime.Today;
                            objfrmRptMetalBook.ToDate = DateTime.Now;
                            objfrmRptMetalBook.ShowOnlyReport = true;
                            objfrmRptMetalBook.ReportType = 0;
                            objfrmRptMetalBook.ShowDialog();
                        }
                        else if (e.RowIndex == 3)
                        {
                            frmRptStockSummary objfrmRptStockSummary = new frmRptStockSummary();
                            objfrmRptStockSummary.FineItemID = GV.SilverItemID;
                            objfrmRptStockSummary.ShowOnlyReport = true;
                            objfrmRptStockSummary.ShowDialog();
                        }
                    }
                    else if (grdStockSummary.Columns[e.ColumnIndex].Name == "gcOrnamentsWt" 
                        || grdStockSummary.Columns[e.ColumnIndex].Name == "gcOrnamentsFine")
                    {
                        if (e.RowIndex == 0)
                        {
                            frmRptStockSummary objfrmRptStockSummary = new frmRptStockSummary();
                            objfrmRptStockSummary.FineItemID = 0;
                            objfrmRptStockSummary.ShowOnlyReport = true;
                            objfrmRptStockSummary.ShowDialog();
                        }
                        else if (e.RowIndex == 1)
                        {
                            frmRptMetalBook objfrmRptMetalBook = new frmRptMetalBook();
                            objfrmRptMetalBook.FromDate = DateTime.Today;
                            objfrmRptMetalBook.ToDate = DateTime.Now;
                            objfrmRptMetalBook.ShowOnlyReport = true;
                            objfrmRptMetalBook.ReportType = 1;
                            objfrmRptMetalBook.ShowDialog();
                        }
                        else if (e.RowIndex == 2)
                        {
                            frmRptMetalBook objfrmRptMetalBook = new frmRptMetalBook();
                            objfrmRptMetalBook.FromDate = DateTime.Today;
                            objfrmRptMetalBook.ToDate = DateTime.Now;
                            objfrmRptMetalBook.ShowOnlyReport = true;
                            objfrmRptMetalBook.ReportType = 1;
                            objfrmRptMetalBook.ShowDialog();
                        }
                        else if (e.RowIndex == 3)
                        {
                            frmRptStockSummary objfrmRptStockSummary = new frmRptStockSummary();
                            objfrmRptStockSummary.FineItemID = 0;
                            objfrmRptStockSummary.ShowOnlyReport = true;
                            objfrmRptStockSummary.ShowDialog();
                        }
                    }
                    else if (grdStockSummary.Columns[e.ColumnIndex].Name == "gcAmount") 
                    {
                       // Cash column: the cash book (CB true) for today only, as a report.
                       frmRptCashBook objfrmRptCashBook = new frmRptCashBook();
                            objfrmRptCashBook.ShowOnlyReport = true;
                            objfrmRptCashBook.CB = true;// For Cash Book
                            objfrmRptCashBook.FromDate  = DateTime.Today;
                            // One millisecond before tomorrow's midnight, so the range ends at
                            // 23:59:59.999 today.
                            objfrmRptCashBook.ToDate = DateTime.Today.AddDays(1).AddMilliseconds(-1);
                            objfrmRptCashBook.ShowDialog();
                    }
                    else if (grdStockSummary.Columns[e.ColumnIndex].Name == "Bank")
                    {
                        // Bank column: the same day range with CB false.
                        frmRptCashBook objfrmRptCashBook = new frmRptCashBook();
                        objfrmRptCashBook.ShowOnlyReport = true;
                        objfrmRptCashBook.CB = false;
                        objfrmRptCashBook.FromDate = DateTime.Today;
                        objfrmRptCashBook.ToDate = DateTime.Today.AddDays(1).AddMilliseconds(-1);
                        objfrmRptCashBook.ShowDialog();
                    }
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
        /// Today's purchase grid. The row's gcPurchaseBillType chooses the screen: 7 and 15 go to
        /// the casting report or frmCasting, and any other type goes to the bill report with a type
        /// label or to frmBill for editing. The print column (gcPurchasePrint) prints; any other
        /// column edits.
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
                        // Convert.ToByte takes 0 to 255; a larger value raises an
                        // OverflowException, which the inner catch shows.
                        Btype = Convert.ToByte(grdTodayPurchase.CurrentRow.Cells["gcPurchaseBillType"].Value.ToString());

                        // Only types 21, 24 and 26 get a label for the bill report; any other type
                        // prints with an empty label.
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

                        // Casting types are printed with frmRptCasting or reopened in frmCasting
                        // with the row's type and OntheFly set.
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
                            // frmBill reopens the record by ID with the row's own bill type and
                            // OntheFly.
                            frmBill objBill = new frmBill();
                            objBill.ID = Convert.ToInt64(grdTodayPurchase.CurrentRow.Cells["gcPurchaseRecID"].Value.ToString());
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
        /// Today's sales grid, the same flow as grdTodayPurchase_CellDoubleClick but with
        /// gcBillBillType, gcSaleRecID and gcBillPrint. Labels: 22 "Purchase Return", 23 "Branch
        /// Transfer", 25 "Sales Estimate". For example, type 23 clicked in the print column prints
        /// with "Branch Transfer", and type 7 in any other column reopens frmCasting.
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

        /// <summary>
        /// Enter here opens grdTodaysJamas' current row through grdTodaysJamas_CellDoubleClick and
        /// keeps that row selected; SuppressKeyPress stops the grid moving down a row.
        /// </summary>
        private void grdTodaysSalesBill_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter opens the current row as a double click does; the arrows move as usual.
            if (e.KeyCode == Keys.Return)
            {
                if (grdTodaysJamas.CurrentRow != null)
                {
                    grdTodaysJamas_CellDoubleClick(sender, new DataGridViewCellEventArgs(grdTodaysJamas.CurrentCell.ColumnIndex, grdTodaysJamas.CurrentRow.Index));
                    if (grdTodaysJamas.Rows.Count > 0)
                        grdTodaysJamas.CurrentRow.Selected = true;
                }
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Flips the karigar issue panel's visibility; ToggleWidget further down does the same in
        /// one line.
        /// </summary>
        private void imgKarigarIssue_Click(object sender, EventArgs e)
        {
            if (pnlKarigarIssue.Visible)
            {
                pnlKarigarIssue.Visible = false;
            }
            else
            {
                pnlKarigarIssue.Visible = true;
            }

        }

        /// <summary>
        /// Flips the notes panel's visibility.
        /// </summary>
        private void imgNotes_Click(object sender, EventArgs e)
        {
            if (pnlNotes.Visible)
            {
                pnlNotes.Visible = false;
            }
            else
            {
                pnlNotes.Visible = true;
            }
        }

        /// <summary>
        /// Flips the reminder panel's visibility; pictureBox2_Click toggles the same panel.
        /// </summary>
        private void imgReminder_Click(object sender, EventArgs e)
        {
            if (pnlReminder.Visible)
            {
                pnlReminder.Visible = false;
            }
            else
            {
                pnlReminder.Visible = true;
            }
        }

        /// <summary>
        /// Flips the stock summary panel's visibility.
        /// </summary>
        private void imgStockSummary_Click(object sender, EventArgs e)
        {
            if (pnlStockSummary.Visible)
            {
                pnlStockSummary.Visible = false;
            }
            else
            {
                pnlStockSummary.Visible = true;
            }
        }

        /// <summary>
        /// Flips the today's udhar panel's visibility.
        /// </summary>
        private void imgTodayUdhars_Click(object sender, EventArgs e)
        {
            if (pnlTodayUdhars.Visible)
            {
                pnlTodayUdhars.Visible = false;
            }
            else
            {
                pnlTodayUdhars.Visible = true;
            }
        }

        /// <summary>
        /// Flips the today's jama panel's visibility.
        /// </summary>
        private void imgTodaysJamas_Click(object sender, EventArgs e)
        {
            if (pnlTodaysJamas.Visible)
            {
                pnlTodaysJamas.Visible = false;
            }
            else
            {
                pnlTodaysJamas.Visible = true;
            }
        }

        private void mnuAccountSummary_Click(object sender, EventArgs e)
        {
        }

        private void purchaseReturnToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void saleToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void sbPurchase_ButtonClick(object sender, EventArgs e)
        {
        }

        private void sendNotificationToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        // Job Work > Karigar: a karigar voucher for the widget's process and karigar
        private void toolStripMenuItem5_Click_1(object sender, EventArgs e)
        {
            // Needs a karigar chosen; with none, nothing opens. The process is optional, and
            // errors and the cursor are handled as in btnAccountBill_Click.
            try
            {
                Cursor = Cursors.WaitCursor;
                if (cmbKarigarName.SelectedIndex >= 0)
                {
                    frmKarigarIRCombine myForm = new frmKarigarIRCombine();
                    // The conditional yields a boxed 0 or the combo's value, and Convert.ToInt64
                    // turns either into the ProcessID.
                    myForm.ProcessID = Convert.ToInt64(cmbProcess.SelectedIndex < 0 ? 0 : cmbProcess.SelectedValue);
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
        /// Searches accounts by the trimmed name, contact, mobile and city texts together with the
        /// company, user, manufacturing and branch settings, and binds the result to the search
        /// grid. txtSearch_KeyDown also runs this on Enter.
        /// </summary>
        private void txtName_Leave(object sender, EventArgs e)
        {

            DataTable dt= new Customer().GetCustomerForSearchForMain(txtName.Text.Trim(),txtContact.Text.Trim(),txtMobile.Text.Trim(),cmbCity.Text.Trim(),GV.CompanyID,GV.UserID
                        ,GV.WithMfg,GV.BranchEnabled);
            grdAccountSearch.DataSource = dt;
            
        }

        // Widget pictures: Ultimate lays its widgets out in the designer, so a picture only shows or hides its panel.
        private void ToggleWidget(Panel panel)
        {
            // Shows a hidden panel and hides a shown one.
            panel.Visible = !panel.Visible;
        }

        private void imgAccountSummary_Click(object sender, EventArgs e) { ToggleWidget(pnlSubAccountSummary); }
        private void imgTodaysSales_Click(object sender, EventArgs e) { ToggleWidget(pnlSales); }
        private void imgTodaysPurchase_Click(object sender, EventArgs e) { ToggleWidget(pnlPurchase); }
        private void imgRateCutAverages_Click(object sender, EventArgs e) { ToggleWidget(pnlSubBranchTransfer); }
        private void imgMetalInProcess_Click(object sender, EventArgs e) { ToggleWidget(pnlMetalInProcess); }
        private void pictureBox2_Click(object sender, EventArgs e) { ToggleWidget(pnlReminder); }
        private void lblKarigarIssue_Click(object sender, EventArgs e) { ToggleWidget(pnlKarigarIssue); }

        // The caption opens today's list.
        private void lblSales_DoubleClick(object sender, EventArgs e) { btnSale_Click(sender, e); }
        /// <summary>
        /// Double-clicking the purchase caption runs btnPurchase_Click, so a new bill of type
        /// Purchase opens.
        /// </summary>
        private void lblPurchase_DoubleClick(object sender, EventArgs e) { btnPurchase_Click(sender, e); }

        // "Home": from the process page back to the dashboard and the main menu.
        private void lblHome_Click(object sender, EventArgs e)
        {
            // Hides the process page and shows the main menu strip.
            pnlProcess.Visible = false;
            mnuMainMenu.Visible = true;
        }

        private void lblRunningFineCrDb_Click(object sender, EventArgs e)
        {
        }

        private void gbRunning_Enter(object sender, EventArgs e)
        {
        }

        private void mnuProductDetail_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
        }

        /// <summary>
        /// Help form, opened with no properties set.
        /// </summary>
        private void helpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmHelp f = new frmHelp();
            f.ShowDialog();
        }

        // The "Refresh Widgets" item reloads the lists the widgets show.
        private void refreshWidgetsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each widget search has its own try and catch, so an error in the first is shown and
            // the second still runs.
            btnAddSearchKarigarIssue_Click(sender, e);
            btnAddSearchMetalInProcess_Click(sender, e);
        }

        /// <summary>
        /// Back-up form frmBackUp.
        /// </summary>
        private void backUpToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            frmBackUp myForm = new frmBackUp();
            myForm.ShowDialog();
        }

        /// <summary>
        /// Opens the sales details report for ReportType. Types from 8 up also get BillType
        /// Purchase and lower ones get 0: OpenSalesDetails(9) gives Purchase, OpenSalesDetails(5)
        /// gives 0.
        /// </summary>
        private void OpenSalesDetails(int ReportType)
        {
            Reports.frmRptSalesDetails f = new Reports.frmRptSalesDetails();
            f.ReportType = ReportType;
            f.BillType = ReportType >= 8 ? (int)GV.BillType.Purchase : 0;
            f.ShowDialog();
        }

        /// <summary>
        /// Each pair of items below passes the same ReportType, so both items of a pair open the
        /// same report.
        /// </summary>
        private void partyItemWiseSaleDetailToolStripMenuItem_Click(object sender, EventArgs e) { OpenSalesDetails(0); }
        private void partyWiseIssueSummaryToolStripMenuItem_Click(object sender, EventArgs e) { OpenSalesDetails(0); }
        private void partyToolStripMenuItem_Click(object sender, EventArgs e) { OpenSalesDetails(1); }
        private void partyWiseIssueToolStripMenuItem1_Click(object sender, EventArgs e) { OpenSalesDetails(1); }
        private void partyWiseGroupWiseIssueToolStripMenuItem_Click(object sender, EventArgs e) { OpenSalesDetails(2); }
        private void partyWiseGroupWiseSalesToolStripMenuItem1_Click(object sender, EventArgs e) { OpenSalesDetails(2); }
        private void prtyWiseToolStripMenuItem_Click(object sender, EventArgs e) { OpenSalesDetails(3); }
        private void partyWiseSaleToolStripMenuItem1_Click(object sender, EventArgs e) { OpenSalesDetails(3); }
        private void rawMaterialStockSummaryToolStripMenuItem_Click(object sender, EventArgs e) { OpenSalesDetails(4); }
        private void itemWiseSaleToolStripMenuItem1_Click(object sender, EventArgs e) { OpenSalesDetails(4); }
        private void partyWiseMonthWiseToolStripMenuItem_Click(object sender, EventArgs e) { OpenSalesDetails(5); }
        private void partyWiseMonthWiseSalesToolStripMenuItem_Click(object sender, EventArgs e) { OpenSalesDetails(5); }
        private void itemWisePurchaseToolStripMenuItem_Click(object sender, EventArgs e) { OpenSalesDetails(8); }
        private void itemWisePurchaseToolStripMenuItem1_Click(object sender, EventArgs e) { OpenSalesDetails(8); }
        private void partyWisePurchaseToolStripMenuItem_Click(object sender, EventArgs e) { OpenSalesDetails(9); }
        private void partyWisePurchaseToolStripMenuItem1_Click(object sender, EventArgs e) { OpenSalesDetails(9); }
        private void partyItemWisePurchaseDetailToolStripMenuItem_Click(object sender, EventArgs e) { OpenSalesDetails(10); }
        private void partyItemWisePurchaseDetailToolStripMenuItem1_Click(object sender, EventArgs e) { OpenSalesDetails(10); }
        private void partyWiseReceiptToolStripMenuItem_Click(object sender, EventArgs e) { OpenSalesDetails(11); }
        private void partyWiseReceiptToolStripMenuItem1_Click(object sender, EventArgs e) { OpenSalesDetails(11); }
        private void partyWiseGroupWisePurchaseToolStripMenuItem_Click(object sender, EventArgs e) { OpenSalesDetails(12); }
        private void partyWiseGroupWisePurchaseToolStripMenuItem1_Click(object sender, EventArgs e) { OpenSalesDetails(12); }
        private void partyWiseMonthWisePurchaseToolStripMenuItem_Click(object sender, EventArgs e) { OpenSalesDetails(13); }
        private void partyWiseMonthWisePurchaseToolStripMenuItem1_Click(object sender, EventArgs e) { OpenSalesDetails(13); }

        /// <summary>
        /// Analytic report with ReportType 1; PurchaseAnalyticReport_Click passes 2 to the same
        /// form.
        /// </summary>
        private void mnuSalesAnalyticReport_Click(object sender, EventArgs e)
        {
            frmSalesAnalyticReport f = new frmSalesAnalyticReport();
            f.ReportType = 1;
            f.ShowDialog();
        }

        private void PurchaseAnalyticReport_Click(object sender, EventArgs e)
        {
            frmSalesAnalyticReport f = new frmSalesAnalyticReport();
            f.ReportType = 2;
            f.ShowDialog();
        }

        /// <summary>
        /// frmRawMaterial with BillType Sale; the purchase-with-weight item passes Purchase.
        /// </summary>
        private void saleWithWeightToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmRawMaterial f = new frmRawMaterial();
            f.BillType = (int)GV.BillType.Sale;
            f.ShowDialog();
        }

        private void purchaseWithWeightToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmRawMaterial f = new frmRawMaterial();
            f.BillType = (int)GV.BillType.Purchase;
            f.ShowDialog();
        }

        // menu text "Select PriceList Customer AccountType Wise"
        private void selectPriceListCustomerAccountTypeWiseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmPriceList f = new frmPriceList();
            f.ShowDialog();
        }

        // menu text "Update Voucher"
        private void updateVoucherToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmEAVoucher f = new frmEAVoucher();
            f.ShowDialog();
        }

        /// <summary>
        /// Same as btnCustomer_Click.
        /// </summary>
        private void btnAddCustomer_Click(object sender, EventArgs e)
        {
            btnCustomer_Click(sender, e);
        }

        // as btnAccount_Click: the account chosen in the search panel opens in the account form.
        private void btnShowAccount_Click(object sender, EventArgs e)
        {
            // Shows the search panel when hidden and hides it when shown.
            pnlSearchAccount.Visible = !pnlSearchAccount.Visible;
        }

        // Karigar-issue widget: the entries in process of the user's processes (ProcessTypeIDs), of the chosen process and
        // karigar (all when none is chosen), as frmRptKarigarIssueInProcess lists them.
        private void btnAddSearchKarigarIssue_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // No process chosen gives 0, no karigar gives 0; both go to the query with
                // GV.CompanyID, GV.LanguageID and ProcessTypeIDs.
                int ProcessTypeID = cmbProcess.SelectedIndex >= 0 ? Convert.ToInt32(cmbProcess.SelectedValue) : 0;
                long KarigarID = cmbKarigarName.SelectedIndex >= 0 ? Convert.ToInt64(cmbKarigarName.SelectedValue) : 0;
                grdKarigarIssue.DataSource = new FentaNia.BLL.ProcessNew().GetIssueMetalByProcessID(ProcessTypeID, KarigarID, GV.CompanyID, GV.LanguageID, ProcessTypeIDs);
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

        // Metal-in-process widget: metal lying in process for the chosen item and karigar in this financial year.
        private void btnAddSearchMetalInProcess_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // Item from cmbItem and karigar from cmbKarigarReceipt, each 0 when nothing is
                // chosen.
                long ItemID = cmbItem.SelectedIndex >= 0 ? Convert.ToInt64(cmbItem.SelectedValue) : 0;
                long KarigarID = cmbKarigarReceipt.SelectedIndex >= 0 ? Convert.ToInt64(cmbKarigarReceipt.SelectedValue) : 0;
                // The span runs from GV.CompanyYearStartDate up to the moment of the click.
                grdMetalInProcess.DataSource = new FentaNia.BLL.ProcessNew().GetMfgMetalInProcess(ItemID, KarigarID, GV.CompanyYearStartDate, DateTime.Now, GV.CompanyID);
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
        /// Leaving the karigar combo reloads the karigar-issue widget.
        /// </summary>
        private void cmbKarigar_Leave(object sender, EventArgs e) { btnAddSearchKarigarIssue_Click(sender, e); }
        /// <summary>
        /// Leaving either combo refills the process page; that binds a fresh table, so any ticks in
        /// Can Issue are cleared.
        /// </summary>
        private void cmbKarigarReceipt_Leave(object sender, EventArgs e) { FillProcessPage(); }
        private void cmbItemSearch_Leave(object sender, EventArgs e) { FillProcessPage(); }

        // Enter in a widget combo moves on (as cmbKarigarName_KeyPress).
        private void ComboEnter(KeyEventArgs e)
        {
            // Enter sends a Tab keystroke through SendKeys, moving focus to the next control in
            // tab order as a Tab press would.
            if (e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("{TAB}");
            }
        }

        private void cmbItemSearch_KeyUp(object sender, KeyEventArgs e) { ComboEnter(e); }
        private void cmbItem_KeyUp(object sender, KeyEventArgs e) { ComboEnter(e); }
        private void cmbKarigarName_KeyUp(object sender, KeyEventArgs e) { ComboEnter(e); }
        private void cmbKarigarReceipt_KeyUp(object sender, KeyEventArgs e) { ComboEnter(e); }
        private void cmbProcessType1_KeyUp(object sender, KeyEventArgs e) { ComboEnter(e); }
        private void cmbProcess_KeyUp(object sender, KeyEventArgs e) { ComboEnter(e); }

        /// <summary>
        /// These combos reuse the account combo's KeyPress, so Enter in them focuses
        /// btnShowAccount.
        /// </summary>
        private void cmbItem_KeyPress(object sender, KeyPressEventArgs e) { cmbAccountName_KeyPress(sender, e); }
        private void cmbProcessType1_KeyPress(object sender, KeyPressEventArgs e) { cmbAccountName_KeyPress(sender, e); }
        private void cmbProcess_KeyPress(object sender, KeyPressEventArgs e) { cmbAccountName_KeyPress(sender, e); }

        // The entry screen of a process type as the Manufacturing menu opens it: the entry ID (OnTheFly), or a new entry issuing
        // the rows of DtIssue (ISID) to the karigar CustID.
        private Form ProcessScreen(int ProcessTypeID, long ID, long CustID, DataTable DtIssue)
        {
            // Picks the entry form for a process type. ID above 0 reopens that entry with OnTheFly
            // set; ID 0 gives a new entry that receives CustID and the rows in DtIssue. A value
            // matching none of the listed cases, such as 17 unless it equals one of them, falls to
            // frmWaxSetting. The form is returned unshown.
            switch (ProcessTypeID)
            {
                case (int)Enumerations.ProcessTypeForMainUlti.Melting:
                    return new frmAdvMelting { ProcessTypeID = ProcessTypeID, ID = ID, OnTheFly = ID > 0, CustID = CustID, DtIssueOnTheFly = DtIssue };
                case (int)Enumerations.ProcessTypeForMainUlti.DiamondFitting:
                    // Diamond fitting gets neither CustID nor DtIssue. For an existing entry,
                    // RefID from the first row of GetProcessNewByID's first table becomes
                    // DiaFittingID; with no such row, Rows[0] throws IndexOutOfRangeException.
                    return new frmDiamondFitting { ProcessTypeID = ProcessTypeID, OnTheFly = ID > 0,
                        DiaFittingID = ID > 0 ? Convert.ToInt64(new FentaNia.BLL.ProcessNew().GetProcessNewByID(ID, false).Tables[0].Rows[0]["RefID"]) : 0 };
                case (int)Enumerations.ProcessTypeForMainUlti.Vibratore:
                    return new frmVibratorProcess { ProcessTypeID = ProcessTypeID, ID = ID, OnTheFly = ID > 0, CustID = CustID, DtIssueOnTheFly = DtIssue };
                case (int)Enumerations.ProcessTypeForMainUlti.Packing:
                    return new frmProcessNew { ProcessTypeID = ProcessTypeID, ID = ID, OnTheFly = ID > 0, CustID = CustID, DtIssueOnTheFly = DtIssue };
                case (int)Enumerations.ProcessTypeForMainUlti.WaxPiece:
                    return new frmMasterPiece { ProcessTypeID = ProcessTypeID, ID = ID, OntheFly = ID > 0, CustID = CustID, DtIssueOnTheFly = DtIssue };
                default:
                    // DtReceiptOnTheFly is set to null explicitly on this form only.
                    return new frmWaxSetting { ProcessTypeID = ProcessTypeID, ID = ID, OnTheFly = ID > 0, CustID = CustID, DtIssueOnTheFly = DtIssue, DtReceiptOnTheFly = null };
            }
        }

        // A process widget row opens its process entry (ProcessID) on the screen of its process.
        private void OpenProcess(DataGridView grd, string ProcessIDColumn, string ProcessTypeColumn)
        {
            // No current row, nothing to open.
            if (grd.CurrentRow == null)
            {
                return;
            }
            try
            {
                Cursor = Cursors.WaitCursor;
                // The cells are converted with Convert, so a DBNull cell raises
                // InvalidCastException, shown by the catch below. CustID is 0 and DtIssue null,
                // since an existing entry is reopened.
                ProcessScreen(Convert.ToInt32(grd.CurrentRow.Cells[ProcessTypeColumn].Value), Convert.ToInt64(grd.CurrentRow.Cells[ProcessIDColumn].Value), 0, null).ShowDialog();
                // Refilled after the entry form closes, so saved changes show in both grids.
                FillProcessPage();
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

        private void grdKarigarIssue_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The karigar-issue grid passes gcLotIDIssue as the entry ID column.
            if (e.RowIndex >= 0) OpenProcess(grdKarigarIssue, gcLotIDIssue.Name, gcProcessTypeID.Name);
        }

        private void grdMetalInProcess_CellDoubleClick_1(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0) OpenProcess(grdMetalInProcess, gcProcessIDReceipt.Name, gcmProcessTypeID.Name);
        }

        private void grdProcessReturn_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0) OpenProcess(grdProcessReturn, gcRProcessID.Name, gcRProcessTypeID.Name);
        }

        // The print column of the process-return grid opens the same entry.
        private void grdProcessReturn_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click in the print column (gcRPrint) reopens the entry instead of printing it.
            if (e.RowIndex >= 0 && grdProcessReturn.Columns[e.ColumnIndex].Name == gcRPrint.Name) OpenProcess(grdProcessReturn, gcRProcessID.Name, gcRProcessTypeID.Name);
        }

        private void grdMetalInProcess_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        // A right click on the metal-in-process grid offers the next processes (cmReceiptGridMenu).
        private void grdMetalInProcess_MouseClick(object sender, MouseEventArgs e)
        {
            // Right click opens the next-process menu at the click point, in the grid's own
            // coordinates.
            if (e.Button == MouseButtons.Right)
            {
                cmReceiptGridMenu.Show(grdMetalInProcess, e.Location);
            }
        }

        private void grdMetalInProcess_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(this.grdMetalInProcess, "Right click: issue to the next process");
        }

        private void grdMetalInProcess_MouseLeave(object sender, EventArgs e)
        {
        }

        private void btnIssueItem_Click(object sender, EventArgs e)
        {
            // The same menu drops down under the Issue Item button, at its left edge and bottom.
            cmReceiptGridMenu.Show(btnIssueItem, 0, btnIssueItem.Height);
        }

        // Select All ticks every Can Issue row.
        private void chkSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            // Writes each row of the bound table, so the grid follows; the cast assumes
            // FillProcessPage has bound a DataTable.
            foreach (DataRow row in ((DataTable)grdProcessIssue.DataSource).Rows)
            {
                row["IsActive"] = chkSelectAll.Checked;
            }
        }

        /// <summary>
        /// Prints the karigar issue report for the form's ProcessTypeIDs.
        /// </summary>
        private void btnIssuePrint_Click(object sender, EventArgs e)
        {
            Reports.frmRptKarigarIssueInProcess f = new Reports.frmRptKarigarIssueInProcess();
            f.ProcessTypeIDs = ProcessTypeIDs;
            f.ShowDialog();
        }

        /// <summary>
        /// Prints the metal-in-process report for the form's ProcessTypeIDs.
        /// </summary>
        private void btnMetalInProcessPrint_Click(object sender, EventArgs e)
        {
            Reports.frmRptMetalInProcess f = new Reports.frmRptMetalInProcess();
            f.ProcessTypeIDs = ProcessTypeIDs;
            f.ShowDialog();
        }

        // Issue Selected Item's menu: the chosen process's new entry issues the ticked Can Issue rows to the karigar chosen.
        private void IssueToProcess(int ProcessTypeID)
        {
            // Select with "IsActive = true" returns the ticked rows of the Can Issue table.
            DataRow[] ticked = ((DataTable)grdProcessIssue.DataSource).Select("IsActive = true");
            // No karigar chosen gives CustID 0.
            long CustID = cmbKarigarIssue.SelectedIndex >= 0 ? Convert.ToInt64(cmbKarigarIssue.SelectedValue) : 0;
            // CopyToDataTable throws on an empty set, so with nothing ticked null goes in. The
            // table is a copy, so edits in the entry form don't touch the grid. ShowDialog blocks
            // until the form closes and the page is then refilled.
            ProcessScreen(ProcessTypeID, 0, CustID, ticked.Length > 0 ? ticked.CopyToDataTable() : null).ShowDialog();
            FillProcessPage();
        }

        private void cmDieCutting_Click(object sender, EventArgs e) { IssueToProcess((int)Enumerations.ProcessTypeForMainUlti.DieCutting); }
        private void cmWaxPiece_Click(object sender, EventArgs e) { IssueToProcess((int)Enumerations.ProcessTypeForMainUlti.WaxPiece); }
        private void cmAdvMelting_Click(object sender, EventArgs e) { IssueToProcess((int)Enumerations.ProcessTypeForMainUlti.Melting); }
        private void cmNachak_Click(object sender, EventArgs e) { IssueToProcess((int)Enumerations.ProcessTypeForMainUlti.Nachak); }
        private void cmCasting_Click_1(object sender, EventArgs e) { IssueToProcess((int)Enumerations.ProcessTypeForMainUlti.Casting); }
        private void cmRollPress_Click(object sender, EventArgs e) { IssueToProcess((int)Enumerations.ProcessTypeForMainUlti.RollPress); }
        private void cmSoldering_Click(object sender, EventArgs e) { IssueToProcess((int)Enumerations.ProcessTypeForMainUlti.Soldering); }
        private void cmRen_Click_1(object sender, EventArgs e) { IssueToProcess((int)Enumerations.ProcessTypeForMainUlti.Ren); }
        private void cmAcidDrum3_Click(object sender, EventArgs e) { IssueToProcess((int)Enumerations.ProcessTypeForMainUlti.Acid); }
        private void cmNickle_Click(object sender, EventArgs e) { IssueToProcess((int)Enumerations.ProcessTypeForMainUlti.Nickle); }
        private void cmPairingJodi_Click(object sender, EventArgs e) { IssueToProcess((int)Enumerations.ProcessTypeForMainUlti.Pairing); }
        private void cmDiamondFitting_Click(object sender, EventArgs e) { IssueToProcess((int)Enumerations.ProcessTypeForMainUlti.DiamondFitting); }
        private void cmChhol_Click(object sender, EventArgs e) { IssueToProcess((int)Enumerations.ProcessTypeForMainUlti.Chhol); }
        private void cmVibratore_Click(object sender, EventArgs e) { IssueToProcess((int)Enumerations.ProcessTypeForMainUlti.Vibratore); }
        private void cmPacking_Click(object sender, EventArgs e) { IssueToProcess((int)Enumerations.ProcessTypeForMainUlti.Packing); }
        /// <summary>
        /// These pass bare numbers 17 to 30 rather than enumeration members, and reach
        /// frmWaxSetting unless the number equals one of ProcessScreen's cases.
        /// </summary>
        private void cmProcess17_Click(object sender, EventArgs e) { IssueToProcess(17); }
        private void cmProcess18_Click(object sender, EventArgs e) { IssueToProcess(18); }
        private void cmProcess19_Click(object sender, EventArgs e) { IssueToProcess(19); }
        private void cmProcess20_Click(object sender, EventArgs e) { IssueToProcess(20); }
        private void cmProcess21_Click(object sender, EventArgs e) { IssueToProcess(21); }
        private void cmProcess22_Click(object sender, EventArgs e) { IssueToProcess(22); }
        private void cmProcess23_Click(object sender, EventArgs e) { IssueToProcess(23); }
        private void cmProcess24_Click(object sender, EventArgs e) { IssueToProcess(24); }
        private void cmProcess25_Click(object sender, EventArgs e) { IssueToProcess(25); }
        private void cmProcess26_Click(object sender, EventArgs e) { IssueToProcess(26); }
        private void cmProcess27_Click(object sender, EventArgs e) { IssueToProcess(27); }
        private void cmProcess28_Click(object sender, EventArgs e) { IssueToProcess(28); }
        private void cmProcess29_Click(object sender, EventArgs e) { IssueToProcess(29); }
        private void cmProcess30_Click(object sender, EventArgs e) { IssueToProcess(30); }

        private void grdAccountSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter with a current row acts like a double click on it; Handled keeps the grid from
            // acting on the key itself.
            if (e.KeyCode == Keys.Enter && grdAccountSearch.CurrentRow != null)
            {
                e.Handled = true;
                // Column 0 is passed only to fill the event arguments; the double-click handler
                // reads RowIndex and the current row.
                grdAccountSearch_CellDoubleClick(sender, new DataGridViewCellEventArgs(0, grdAccountSearch.CurrentRow.Index));
            }
            else if (e.KeyCode == Keys.Escape)
            {
                pnlSearchAccount.Visible = false;
            }
        }

        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter runs the search from txtName, txtContact, txtMobile and cmbCity, not from
                // txtSearch, and then tabs on.
                txtName_Leave(sender, e);
                SendKeys.Send("{TAB}");
            }
            else if (e.KeyCode == Keys.Escape)
            {
                pnlSearchAccount.Visible = false;
            }
        }

        private void txtSearch_KeyUp(object sender, KeyEventArgs e)
        {
            // Each key release re-queries by txtSearch's trimmed text alone, with contact, mobile
            // and city empty.
            grdAccountSearch.DataSource = new Customer().GetCustomerForSearchForMain(txtSearch.Text.Trim(), "", "", "", GV.CompanyID, GV.UserID
                        , GV.WithMfg, GV.BranchEnabled);
        }

        private void txtSearch_Leave(object sender, EventArgs e)
        {
            // KeyUp never reads its KeyEventArgs, so passing null is harmless.
            txtSearch_KeyUp(sender, null);
        }

        /// <summary>
        /// Branch transfer widget: the row's gcBTBillID and gcBillType reopen the bill in frmBill
        /// with OntheFly. A bill type above 255 raises an OverflowException, shown by the catch.
        /// </summary>
        private void grdBranchTransfer_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (e.RowIndex >= 0)
                {
                    frmBill objBill = new frmBill();
                    objBill.ID = Convert.ToInt64(grdBranchTransfer.CurrentRow.Cells[gcBTBillID.Name].Value.ToString());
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
        private void OpenReminder(DataGridView grd, string AddColumn, string IDColumn, string CustIDColumn, DataGridViewCellEventArgs e)
        {
            // Shared reminder opener: a click in AddColumn starts a new reminder for the row's
            // customer with OntheFlyAdd, and any other column opens the row's reminder by ID with
            // OntheFly. Header rows are ignored.
            try
            {
                Cursor = Cursors.WaitCursor;
                if (e.RowIndex >= 0)
                {
                    frmReminder frm1 = new frmReminder();
                    if (grd.Columns[e.ColumnIndex].Name == AddColumn)
                    {
                        // As in grdReminder_CellDoubleClick, CustID goes through Convert.ToInt32.
                        frm1.CustID = Convert.ToInt32(grd.CurrentRow.Cells[CustIDColumn].Value.ToString());
                        frm1.OntheFlyAdd = true;
                    }
                    else
                    {
                        frm1.ID = Convert.ToInt64(grd.CurrentRow.Cells[IDColumn].Value.ToString());
                        frm1.OntheFly = true;
                    }
                    frm1.ShowDialog();
                }
            }
            catch (Exception Ex)
            {
                System.Windows.Forms.MessageBox.Show(Ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally { Cursor = Cursors.Arrow; }
        }

        private void grdReminderProc_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            OpenReminder(grdReminderProc, gcPReminderAdd.Name, gcPReminderID.Name, gcPReminderCustID.Name, e);
        }

        private void grdAccountReminder_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The account reminder grid passes the literal column names "ID" and "CustID" instead
            // of designer column names.
            OpenReminder(grdAccountReminder, gcReminderAddA.Name, "ID", "CustID", e);
        }

        // as grdTodaysJamas_CellDoubleClick: the print column prints the payment; another column opens it.
        private void grdTodaysUdhar_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // PRType 5 for both paths; gcPaymentPrint prints the record and any other column opens
            // it in frmReceipt with OntheFly. Header rows are ignored, and errors show as a
            // message with the cursor restored.
            try
            {
                Cursor = Cursors.WaitCursor;
                if (e.RowIndex >= 0)
                {
                    if (grdTodaysUdhar.Columns[e.ColumnIndex].Name == gcPaymentPrint.Name)
                    {
                        frmRptPaymentReceipt frm = new frmRptPaymentReceipt();
                        frm.RecID = Convert.ToInt64(grdTodaysUdhar.CurrentRow.Cells[this.gcPaymentRecID.Name].Value.ToString());
                        frm.PRType = 5;
                        frm.ShowOnlyReport = true;
                        frm.ShowDialog();
                    }
                    else
                    {
                        frmReceipt frm = new frmReceipt();
                        frm.ID = Convert.ToInt64(grdTodaysUdhar.CurrentRow.Cells[this.gcPaymentRecID.Name].Value.ToString());
                        frm.PRType = 5;
                        frm.OntheFly = true;
                        frm.ShowDialog();
                    }
                }
            }
            catch (Exception Ex)
            {
                System.Windows.Forms.MessageBox.Show(Ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally { Cursor = Cursors.Arrow; }
        }
    }
}
