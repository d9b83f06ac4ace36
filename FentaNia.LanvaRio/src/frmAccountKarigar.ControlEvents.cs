/*
 * Handles keyboard, mouse and menu events on the karigar account screen. The customer grid sets
 * the selected account in AccID, AccTypeID, AccountName and MobileNumber, and the shortcut, menu
 * and report handlers read those fields. F4, F5, F6, F9 and F10 open entry dialogs for that
 * account, and the context-menu items reach the same handlers by sending those keys with SendKeys,
 * so the result depends on which control has focus. Filter, date and checkbox changes reload
 * through AccountSearch or BindAccountDetail, inside try/catch/finally blocks that show errors in
 * a message box and restore the arrow cursor. Escape backs out of the drill-down panels one level
 * per press before it closes the form.
 */
using System;
using System.Windows.Forms;
using FentaNia.BLL;
using System.Data;
using FentaNia.BOProperties;
using FentaNiaLib.Utilities;
using FentaNia.LanvaRio.Reports;
using AccountTrans = FentaNia.BLL.AccountTrans;

namespace FentaNia.LanvaRio
{
    public partial class frmAccountKarigar : Form
    {
        /// <summary>
        /// Escape works in layers. A form opened on the fly closes at once. Otherwise the visible
        /// drill-down panel is backed out one level, and only when neither panel shows does Escape
        /// close the form. pnlReceipt is tested before pnlReceiptDetail, so if both are visible the
        /// first branch wins.
        /// </summary>
        private void frmAccountKarigar_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Escape)
            {
                if (OntheFly)
                {
                    // The flag is cleared before Close here and again in the final else branch, so
                    // both close paths leave OntheFly false.
                    OntheFly = false;
                    this.Close();
                }
                else if (pnlReceipt.Visible)
                {
                    // Returns from the transaction panel to the plain account list. Both display
                    // flags go false before SetLocalLayout runs, Show Detail is unticked and
                    // AccountSearch refreshes the grid.
                    DisplayTrans = false;
                    DisplayDetail = false;
                    SetLocalLayout();
                    chkShowDetail.Checked = false;
                    AccountSearch();

                    // The reminder grid comes back only when GV.ShowReminder is true.
                    grdAccountReminder.Visible = GV.ShowReminder;

                    // Puts the user back on the account they drilled into. TempRowID must still be
                    // a valid index in grdCustomer after AccountSearch, or the Rows indexer throws
                    // ArgumentOutOfRangeException. The old selection is cleared before the row and
                    // its gcName cell are marked selected.
                    if (grdCustomer.CurrentRow != null)
                    {
                        grdCustomer.Focus();
                        grdCustomer.ClearSelection();
                        grdCustomer.Rows[TempRowID].Selected = true;
                        grdCustomer.Rows[TempRowID].Cells["gcName"].Selected = true;
                    }
                }
                else if (pnlReceiptDetail.Visible)
                {
                    // From the detail panel, Escape steps back one level only, to the transaction
                    // view (DisplayTrans true), not to the account list.
                    DisplayTrans = true;
                    DisplayDetail = false;
                    SetLocalLayout();
                    chkShowDetail.Checked = false;
                }
                else
                {
                    // Neither drill-down panel is visible, so Escape closes the form.
                    OntheFly = false;
                    this.Close();
                }
            }


        }

        private void cmbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            AccountSearch();
        }

        /// <summary>
        /// Shortcut keys on the account grid. Each handled key sets SuppressKeyPress so the grid
        /// does not also act on it; by default Enter would move to the next row and Tab to the next
        /// cell. The F-keys open a modal entry form using AccID and AccTypeID as
        /// grdCustomer_SelectionChanged last set them.
        /// </summary>
        private void grdCustomer_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                // Enter acts like a double-click on the selected account. The handler receives
                // null sender and null event arguments, so that path must not read them.
                grdCustomer_CellDoubleClick(null, null);
            }
            else if (e.KeyCode == Keys.Apps)
            {
                e.SuppressKeyPress = true;
                // The Apps (menu) key opens the context menu at the mouse pointer's screen
                // position, not at the selected row.
                cmRightClick.Show(Control.MousePosition);
            }
            else if (e.KeyCode == Keys.Tab)
            {
                e.SuppressKeyPress = true;
                btnPreview.Focus();
            }
            else if (e.KeyCode == Keys.F4)
            {
                e.SuppressKeyPress = true;
                // With combined payment/receipt entry, frmReceipt opens without a PRType, so F4
                // and F5 open the same form. Otherwise F4 passes PRType 5 and F5 passes PRType 6.
                if (GV.IsCombinePaymentReceipt)
                    new frmReceipt { CustID = AccID, OntheFlyAdd = true }.ShowDialog(); //F4
                else
                    new frmReceipt { CustID = AccID, PRType = 5, OntheFlyAdd = true }.ShowDialog(); //F4
            }
            else if (e.KeyCode == Keys.F5)
            {
                e.SuppressKeyPress = true;
                if (GV.IsCombinePaymentReceipt)
                    new frmReceipt { CustID = AccID, OntheFlyAdd = true }.ShowDialog(); //F5
                else
                    new frmReceipt { CustID = AccID, PRType = 6, OntheFlyAdd = true }.ShowDialog(); //F5
            }
            else if (e.KeyCode == Keys.F6)
            {
                e.SuppressKeyPress = true;
                // F6 and F10 both open frmBill, with BillType 25 and 21 respectively, and also
                // pass the account type.
                new frmBill { CustID = AccID, BillType = 25, CustTypeID = AccTypeID, OntheFlyAdd = true }.ShowDialog(); //F6
            }
            else if (e.KeyCode == Keys.F9)
            {
                e.SuppressKeyPress = true;
                // F9 opens frmKarigarIRCombine for the account; no type is preselected.
                new frmKarigarIRCombine { CustID = AccID, OntheFlyAdd = true }.ShowDialog(); //F9
            }
            else if (e.KeyCode == Keys.F10)
            {
                e.SuppressKeyPress = true;
                new frmBill { CustID = AccID, BillType = 21, CustTypeID = AccTypeID, OntheFlyAdd = true }.ShowDialog(); //F10
            }
        }

        /// <summary>
        /// Keeps the selected-account fields in step with the grid's current row. With no current
        /// row, such as an empty grid, it returns early and the previous AccID and other fields
        /// stay as they were.
        /// </summary>
        private void grdCustomer_SelectionChanged(object sender, EventArgs e)
        {
            if (grdCustomer.CurrentRow == null) return;
            rowIndex = grdCustomer.CurrentRow.Index;
            // The gcID, gcAccTypeID and gcName cells must hold values; gcName's Value.ToString()
            // throws NullReferenceException on a null cell. AccountName is AccOf followed by the
            // name.
            AccID = Convert.ToInt64(grdCustomer.Rows[rowIndex].Cells["gcID"].Value);
            AccTypeID = Convert.ToInt32(grdCustomer.Rows[rowIndex].Cells["gcAccTypeID"].Value);
            AccountName = AccOf + grdCustomer.Rows[rowIndex].Cells["gcName"].Value.ToString();

            // AccID is narrowed to Int32 for this lookup, so Convert.ToInt32 throws
            // OverflowException for an ID above Int32.MaxValue. If no row comes back, MobileNumber
            // keeps the previous account's number, and btnWhatsapp_Click then checks that number.
            DataTable dt = GM.GetCustomerListByID(Convert.ToInt32(AccID));
            if (dt.Rows.Count > 0)
            {
                MobileNumber = dt.Rows[0]["Mobile"].ToString();
            }


            // The summary panel is refreshed last, after every account field above has been
            // updated.
            FillPnlSummary();

        }



        private void grdReceipt_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Toggling Include Opening reloads the account detail. A failure is shown as a message,
        /// and finally sets the arrow cursor whether or not the reload succeeded.
        /// </summary>
        private void chkIncludeOpening_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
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
        /// Runs whenever the form regains activation, including right after a modal child dialog
        /// closes, so changes made in that dialog are reloaded here. Application.DoEvents first
        /// lets pending window messages be processed.
        /// </summary>
        private void frmAccountKarigar_Activated(object sender, EventArgs e)
        {
            Application.DoEvents();
            try
            {
                // grdPaymentDetail_CellDoubleClick sets OntheFlyIsPrint when the print column is
                // used. The activation after that report closes skips the reload once, and
                // clearing the flag lets the next activation reload as usual.
                if (!OntheFlyIsPrint)
                {
                    BindAccountDetail();
                }
                else
                {
                    OntheFlyIsPrint = false;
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


        private void grdReceiptDetail_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void cmbType_Layout(object sender, LayoutEventArgs e)
        {

        }

        /// <summary>
        /// Auto-completes the type combo as the user types. Nothing runs while the text is empty.
        /// </summary>
        private void cmbType_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo(((ComboBox)sender), e);
            }
        }

        /// <summary>
        /// Enter moves from the type combo to the account search combo, giving a keyboard path from
        /// type to search to grid.
        /// </summary>
        private void cmbType_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cmbAccountSearch.Focus();
            }
        }

        /// <summary>
        /// Enter in the search box jumps to the account grid.
        /// </summary>
        private void txtAccountSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                grdCustomer.Focus();
            }
        }
        private void txtAccountSearch_KeyUp(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Leaving the search box re-runs the account search.
        /// </summary>
        private void txtAccountSearch_Leave(object sender, EventArgs e)
        {
            AccountSearch();
        }

        #region Menu Click Events
        /// <summary>
        /// The menu items open no forms themselves. SendKeys.SendWait types the shortcut into the
        /// focused control and waits for it to be processed, so that control's KeyDown handler does
        /// the work. This item sends F4, which becomes the PRType 5 receipt form unless payment and
        /// receipt are combined.
        /// </summary>
        private void paymentF1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SendKeys.SendWait("{F4}");
        }

        /// <summary>
        /// Sends Enter. On the account grid this opens the selected account through the
        /// double-click handler.
        /// </summary>
        private void viewModifyEnterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SendKeys.SendWait("{ENTER}");
        }

        private void grdReceipt_CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void grdReceipt_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A right-click on any of the five grids shows the same cmRightClick menu at the pointer.
        /// These handlers do not change the grid selection, so the menu acts on the account already
        /// selected.
        /// </summary>
        private void grdReceipt_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                cmRightClick.Show(Control.MousePosition);
            }
        }

        private void grdCustomer_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                cmRightClick.Show(Control.MousePosition);
            }
        }

        private void grdPayment_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                cmRightClick.Show(Control.MousePosition);
            }
        }

        private void grdPaymentDetail_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                cmRightClick.Show(Control.MousePosition);
            }
        }

        private void grdReceiptDetail_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                cmRightClick.Show(Control.MousePosition);
            }
        }

        private void pnlPayment_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Sends F5 to the focused control, the PRType 6 receipt form in the separate-entry setup.
        /// </summary>
        private void receiptF2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SendKeys.SendWait("{F5}");
        }

        /// <summary>
        /// Sends F6, which opens frmBill with BillType 25.
        /// </summary>
        private void billF7ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SendKeys.SendWait("{F6}");
        }

        /// <summary>
        /// Sends F9, which opens frmKarigarIRCombine.
        /// </summary>
        private void jobWorkReceiptToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SendKeys.SendWait("{F9}");
        }

        /// <summary>
        /// Sends F10, which opens frmBill with BillType 21.
        /// </summary>
        private void purchaseF8ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SendKeys.SendWait("{F10}");
        }

        /// <summary>
        /// Sends F11 to whichever control has focus.
        /// </summary>
        private void deleteF3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SendKeys.SendWait("{F11}");
        }
        /// <summary>
        /// Sends F12 to whichever control has focus.
        /// </summary>
        private void printDetailF4ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SendKeys.SendWait("{F12}");
        }
        #endregion


        private void pnlReceipt_Paint(object sender, PaintEventArgs e)
        {

        }

        private void pnlReceiptDetail_Paint(object sender, PaintEventArgs e)
        {

        }

        private void lblAccount_Click(object sender, EventArgs e)
        {

        }

        private void contextMenuStripDelete_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void contextMenuStripPrint_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        /// <summary>
        /// This item and the four after it send the same keys as the items above: F10, F4, F5, F6
        /// and F9 in that order.
        /// </summary>
        private void purchaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SendKeys.SendWait("{F10}");
        }

        private void paymentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SendKeys.SendWait("{F4}");
        }

        private void receiptToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SendKeys.SendWait("{F5}");
        }

        private void billToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SendKeys.SendWait("{F6}");
        }

        private void purchaseReturnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SendKeys.SendWait("{F9}");
        }

        /// <summary>
        /// Same shortcut table as the account grid, including the IsCombinePaymentReceipt choice
        /// for F4 and F5, so the F-keys also work while the Add New button has focus.
        /// </summary>
        private void btnAddNew_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F4)
            {
                e.SuppressKeyPress = true;
                if (GV.IsCombinePaymentReceipt)
                    new frmReceipt { CustID = AccID, OntheFlyAdd = true }.ShowDialog(); //F4
                else
                    new frmReceipt { CustID = AccID, PRType = 5, OntheFlyAdd = true }.ShowDialog(); //F4
            }
            else if (e.KeyCode == Keys.F5)
            {
                e.SuppressKeyPress = true;
                if (GV.IsCombinePaymentReceipt)
                    new frmReceipt { CustID = AccID, OntheFlyAdd = true }.ShowDialog(); //F5
                else
                    new frmReceipt { CustID = AccID, PRType = 6, OntheFlyAdd = true }.ShowDialog(); //F5
            }
            else if (e.KeyCode == Keys.F6)
            {
                e.SuppressKeyPress = true;
                new frmBill { CustID = AccID, BillType = 25, CustTypeID = AccTypeID, OntheFlyAdd = true }.ShowDialog(); //F6
            }
            else if (e.KeyCode == Keys.F9)
            {
                e.SuppressKeyPress = true;
                new frmKarigarIRCombine { CustID = AccID, OntheFlyAdd = true }.ShowDialog(); //F9
            }
            else if (e.KeyCode == Keys.F10)
            {
                e.SuppressKeyPress = true;
                new frmBill { CustID = AccID, BillType = 21, CustTypeID = AccTypeID, OntheFlyAdd = true }.ShowDialog(); //F10
            }
        }

        private void deleteSettleAccountToolStripMenuItem_Click(object sender, EventArgs e)
        {
            {
                // Asks for confirmation, then calls DeleteAndCarryForwordAccount with its
                // carry-forward flag false. It passes the account, the form's Cash, Qty and Net
                // values, the date range, and the company, user and year. Answering No changes
                // nothing.
                if (MessageBox.Show("Are You Sure To Clear Account Of : " + AccountName + " ?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    AccountTrans accountTrans = new AccountTrans();

                    accountTrans.DeleteAndCarryForwordAccount(AccID, Cash, Fromdate, Todate, false, GV.CompanyID, GV.UserFullName, Qty, Net, GV.CompanyYearID);
                    // Only the reload is guarded by RefreshData's try/catch; an exception from
                    // DeleteAndCarryForwordAccount leaves this handler unhandled.
                    RefreshData();
                }
            }
        }

        /// <summary>
        /// Reloads the account detail with the same message-box and cursor handling the other
        /// reload handlers use.
        /// </summary>
        private void RefreshData()
        {
            try
            {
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

        private void deleteWithCarryForwardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            {
                // The carry-forward variant is refused while the From Date picker is checked. It
                // runs only with an open start date and then calls DeleteAndCarryForwordAccount
                // with the flag true.
                if (dtpFromDate.Checked)
                {
                    MessageBox.Show("Remove From Date To Delete And Carry Forward", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else
                {
                    // The prompt is built from AreYouSurePrefix,
                    // AreYouSureToDeleteWithCarryForward, the account name and QueMark, with
                    // single spaces between them.
                    if (MessageBox.Show(AreYouSurePrefix + " " + AreYouSureToDeleteWithCarryForward + " " + AccountName + " " + QueMark, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        AccountTrans accountTrans = new AccountTrans();
                        accountTrans.DeleteAndCarryForwordAccount(AccID, Cash, Fromdate, Todate, true, GV.CompanyID, GV.UserFullName, Qty, Net, GV.CompanyYearID);

                        RefreshData();
                    }
                }
            }
        }

        private void selectedAccountToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the account summary report for the selected account only (ReportType 2).
            // DetailType is 0 when With Subtotal is ticked and 1 when it is not.
            frmRptAccountSummary obj = new frmRptAccountSummary();

            obj.ShowOnlyReport = true;
            obj.ReportType = 2;
            if (chkWithSubTotal.Checked)
            { obj.DetailType = 0; }//withsubtotal
            else { obj.DetailType = 1; }

            obj.CustTypeID = AccTypeID;
            obj.AccountName = AccountName;
            obj.IncludeOpening = chkIncludeOpening.Checked;
            obj.AccID = AccID;

            // An unchecked date picker means no limit and is passed as null.
            if (dtpFromDate.Checked)
                obj.FromDate = dtpFromDate.Value.Date;
            else
                obj.FromDate = null;

            // The To Date is moved to the last second of its day, so entries timed during that day
            // are included. Midnight of the chosen day, plus one day, minus one second, gives
            // 23:59:59 of the same day.
            if (dtpToDate.Checked)
                obj.ToDate = dtpToDate.Value.Date.AddDays(1).AddSeconds(-1);
            else
                obj.ToDate = null;

            obj.ShowDialog();
        }

        private void pnlDate_Paint(object sender, PaintEventArgs e)
        {

        }

        private void WithoutSubTotalPrintSelectedAccount_Click(object sender, EventArgs e)
        {

        }

        private void cmbAccountSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter in the search combo moves focus to the account grid.
                grdCustomer.Focus();
            }
        }

        private void cmbAccountSearch_Leave(object sender, EventArgs e)
        {
            // Leaving the search combo re-runs the account search.
            AccountSearch();
        }

        private void cmbAccountSearch_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void cmbAccountSearch_KeyUp(object sender, KeyEventArgs e)
        {
            // Filters the grid on every key release with a LIKE RowFilter on the table's default
            // view. It matches the trimmed text, after GM.LikeValue, anywhere in CustName. The
            // grid's DataSource must be a DataTable; otherwise the as-cast gives null and setting
            // RowFilter throws NullReferenceException.
            DataTable dt = grdCustomer.DataSource as DataTable;
            dt.DefaultView.RowFilter = string.Format("CustName like '%{0}%' ", GM.LikeValue(cmbAccountSearch.Text.Trim()));
        }
        private void chkShowDetail_KeyDown(object sender, KeyEventArgs e)
        {
            // F-key shortcuts while the Show Detail checkbox has focus, skipped while AccID is 0
            // (no account selected). Unlike the grid handler, these always pass PRType 5 and 6 and
            // ignore IsCombinePaymentReceipt, and they leave the keystroke unsuppressed. The same
            // table repeats for the date pickers, the Include Opening checkbox and the Preview,
            // Delete and Exit buttons.
            if (AccID != 0)
            {
                if (e.KeyCode == Keys.F4)
                {
                    new frmReceipt { CustID = AccID, PRType = 5, OntheFlyAdd = true }.ShowDialog(); //F4
                }
                else if (e.KeyCode == Keys.F5)
                {
                    new frmReceipt { CustID = AccID, PRType = 6, OntheFlyAdd = true }.ShowDialog(); //F5
                }
                else if (e.KeyCode == Keys.F6)
                {
                    new frmBill { CustID = AccID, BillType = 25, CustTypeID = AccTypeID, OntheFlyAdd = true }.ShowDialog(); //F6
                }
                else if (e.KeyCode == Keys.F9)
                {
                    new frmKarigarIRCombine { CustID = AccID, OntheFlyAdd = true }.ShowDialog(); //F9
                }
                else if (e.KeyCode == Keys.F10)
                {
                    new frmBill { CustID = AccID, BillType = 21, CustTypeID = AccTypeID, OntheFlyAdd = true }.ShowDialog(); //F10
                }
            }
        }

        private void dtpFromDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (AccID != 0)
            {
                if (e.KeyCode == Keys.F4)
                {
                    new frmReceipt { CustID = AccID, PRType = 5, OntheFlyAdd = true }.ShowDialog(); //F4
                }
                else if (e.KeyCode == Keys.F5)
                {
                    new frmReceipt { CustID = AccID, PRType = 6, OntheFlyAdd = true }.ShowDialog(); //F5
                }
                else if (e.KeyCode == Keys.F6)
                {
                    new frmBill { CustID = AccID, BillType = 25, CustTypeID = AccTypeID, OntheFlyAdd = true }.ShowDialog(); //F6
                }
                else if (e.KeyCode == Keys.F9)
                {
                    new frmKarigarIRCombine { CustID = AccID, OntheFlyAdd = true }.ShowDialog(); //F9
                }
                else if (e.KeyCode == Keys.F10)
                {
                    new frmBill { CustID = AccID, BillType = 21, CustTypeID = AccTypeID, OntheFlyAdd = true }.ShowDialog(); //F10
                }
                // In the date pickers, Enter also moves focus to the next tab stop. This is a
                // separate if after the F-key chain, and it too is skipped while AccID is 0.
                if (e.KeyCode == Keys.Return)
                {
                    this.SelectNextControl(this.ActiveControl, true, true, true, true);
                }
            }
        }
        private void dtpToDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (AccID != 0)
            {
                if (e.KeyCode == Keys.F4)
                {
                    new frmReceipt { CustID = AccID, PRType = 5, OntheFlyAdd = true }.ShowDialog(); //F4
                }
                else if (e.KeyCode == Keys.F5)
                {
                    new frmReceipt { CustID = AccID, PRType = 6, OntheFlyAdd = true }.ShowDialog(); //F5
                }
                else if (e.KeyCode == Keys.F6)
                {
                    new frmBill { CustID = AccID, BillType = 25, CustTypeID = AccTypeID, OntheFlyAdd = true }.ShowDialog(); //F6
                }
                else if (e.KeyCode == Keys.F9)
                {
                    new frmKarigarIRCombine { CustID = AccID, OntheFlyAdd = true }.ShowDialog(); //F9
                }
                else if (e.KeyCode == Keys.F10)
                {
                    new frmBill { CustID = AccID, BillType = 21, CustTypeID = AccTypeID, OntheFlyAdd = true }.ShowDialog(); //F10
                }
                if (e.KeyCode == Keys.Return)
                {
                    this.SelectNextControl(this.ActiveControl, true, true, true, true);
                }
            }
        }

        private void chkIncludeOpening_KeyDown(object sender, KeyEventArgs e)
        {
            if (AccID != 0)
            {
                if (e.KeyCode == Keys.F4)
                {
                    new frmReceipt { CustID = AccID, PRType = 5, OntheFlyAdd = true }.ShowDialog(); //F4
                }
                else if (e.KeyCode == Keys.F5)
                {
                    new frmReceipt { CustID = AccID, PRType = 6, OntheFlyAdd = true }.ShowDialog(); //F5
                }
                else if (e.KeyCode == Keys.F6)
                {
                    new frmBill { CustID = AccID, BillType = 25, CustTypeID = AccTypeID, OntheFlyAdd = true }.ShowDialog(); //F6
                }
                else if (e.KeyCode == Keys.F9)
                {
                    new frmKarigarIRCombine { CustID = AccID, OntheFlyAdd = true }.ShowDialog(); //F9
                }
                else if (e.KeyCode == Keys.F10)
                {
                    new frmBill { CustID = AccID, BillType = 21, CustTypeID = AccTypeID, OntheFlyAdd = true }.ShowDialog(); //F10
                }
            }
        }

        private void btnPreview_KeyDown(object sender, KeyEventArgs e)
        {
            if (AccID != 0)
            {
                if (e.KeyCode == Keys.F4)
                {
                    new frmReceipt { CustID = AccID, PRType = 5, OntheFlyAdd = true }.ShowDialog(); //F4
                }
                else if (e.KeyCode == Keys.F5)
                {
                    new frmReceipt { CustID = AccID, PRType = 6, OntheFlyAdd = true }.ShowDialog(); //F5
                }
                else if (e.KeyCode == Keys.F6)
                {
                    new frmBill { CustID = AccID, BillType = 25, CustTypeID = AccTypeID, OntheFlyAdd = true }.ShowDialog(); //F6
                }
                else if (e.KeyCode == Keys.F9)
                {
                    new frmKarigarIRCombine { CustID = AccID, OntheFlyAdd = true }.ShowDialog(); //F9
                }
                else if (e.KeyCode == Keys.F10)
                {
                    new frmBill { CustID = AccID, BillType = 21, CustTypeID = AccTypeID, OntheFlyAdd = true }.ShowDialog(); //F10
                }
            }
        }

        private void btnDelete_KeyDown(object sender, KeyEventArgs e)
        {
            if (AccID != 0)
            {
                if (e.KeyCode == Keys.F4)
                {
                    new frmReceipt { CustID = AccID, PRType = 5, OntheFlyAdd = true }.ShowDialog(); //F4
                }
                else if (e.KeyCode == Keys.F5)
                {
                    new frmReceipt { CustID = AccID, PRType = 6, OntheFlyAdd = true }.ShowDialog(); //F5
                }
                else if (e.KeyCode == Keys.F6)
                {
                    new frmBill { CustID = AccID, BillType = 25, CustTypeID = AccTypeID, OntheFlyAdd = true }.ShowDialog(); //F6
                }
                else if (e.KeyCode == Keys.F9)
                {
                    new frmKarigarIRCombine { CustID = AccID, OntheFlyAdd = true }.ShowDialog(); //F9
                }
                else if (e.KeyCode == Keys.F10)
                {
                    new frmBill { CustID = AccID, BillType = 21, CustTypeID = AccTypeID, OntheFlyAdd = true }.ShowDialog(); //F10
                }
            }
        }

        private void btnExit_KeyDown(object sender, KeyEventArgs e)
        {
            if (AccID != 0)
            {
                if (e.KeyCode == Keys.F4)
                {
                    new frmReceipt { CustID = AccID, PRType = 5, OntheFlyAdd = true }.ShowDialog(); //F4
                }
                else if (e.KeyCode == Keys.F5)
                {
                    new frmReceipt { CustID = AccID, PRType = 6, OntheFlyAdd = true }.ShowDialog(); //F5
                }
                else if (e.KeyCode == Keys.F6)
                {
                    new frmBill { CustID = AccID, BillType = 25, CustTypeID = AccTypeID, OntheFlyAdd = true }.ShowDialog(); //F6
                }
                else if (e.KeyCode == Keys.F9)
                {
                    new frmKarigarIRCombine { CustID = AccID, OntheFlyAdd = true }.ShowDialog(); //F9
                }
                else if (e.KeyCode == Keys.F10)
                {
                    new frmBill { CustID = AccID, BillType = 21, CustTypeID = AccTypeID, OntheFlyAdd = true }.ShowDialog(); //F10
                }
            }
        }

        private void grdAccountReminder_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Double-click on the reminder grid. Header clicks (RowIndex -1) are ignored.
                this.Cursor = Cursors.WaitCursor;
                if (e.RowIndex >= 0)
                {
                    // The gcReminderAddA column opens frmReminder to add a reminder for the row's
                    // customer; any other column opens the existing reminder by its ID. Either way
                    // the detail is reloaded after the modal dialog closes so the grid shows the
                    // change.
                    if (grdAccountReminder.Columns[e.ColumnIndex].Name == "gcReminderAddA")
                    {
                        new frmReminder { CustID = Convert.ToInt32(grdAccountReminder.CurrentRow.Cells["gcReminderCustIDA"].Value.ToString()), OntheFlyAdd = true }.ShowDialog();
                        BindAccountDetail();
                    }
                    else
                    {
                        new frmReminder { ID = Convert.ToInt64(grdAccountReminder.CurrentRow.Cells["gcReminderIDA"].Value.ToString()), OntheFly = true }.ShowDialog();
                        BindAccountDetail();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally { this.Cursor = Cursors.Arrow; }
        }

        private void grdAccountReminder_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dtpFromDate_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Every key release in the From Date picker, whether an arrow or a typed digit,
                // reloads the detail for the new date at once.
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

        private void dtpToDate_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Same immediate reload for key releases in the To Date picker.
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

        private void lblAccount_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking the account label opens the account master for the selected account,
            // with AccTypeID cast to byte for frmCustomer2.
            new frmCustomer2 { AccountTypeID = (byte)AccTypeID, OnTheFly = true, ID = AccID }.ShowDialog();
        }

        private void cmbSubType_Leave(object sender, EventArgs e)
        {
            // Leaving the sub-type combo re-runs the search and then calls CalculateTotal.
            AccountSearch();
            CalculateTotal();
        }

        private void cmbSubType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                int SubTypeID = Convert.ToInt32(cmbSubType.SelectedIndex >= 0 ? cmbSubType.SelectedValue : 0);
                FentaNia.BLL.Customer Obj = new FentaNia.BLL.Customer();
                // Reloads the account list for the chosen sub-type. The search combo gets a copy
                // of the table, so the combo and the grid each have their own DataTable, and the
                // RowFilter that cmbAccountSearch_KeyUp puts on the grid's table does not reach
                // the combo's list.
                dtCustomer = Obj.GetCustomerListBySubType(GV.CompanyID, Convert.ToInt32(cmbSubType.SelectedValue), GV.UserID, "", false);
                ComboUtils.FillComboBox(cmbAccountSearch, dtCustomer.Copy(), true, "CustName", "CustID");
                grdCustomer.DataSource = dtCustomer;

                // The reloaded grid starts with no selection, then the summary panel is refreshed.
                grdCustomer.ClearSelection();
                FillPnlSummary();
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

        private void salesReturnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens frmBill with BillType 26 for the selected account and its type.
            new frmBill { CustID = AccID, BillType = 26, CustTypeID = AccTypeID, OntheFlyAdd = true }.ShowDialog();
        }

        private void purchaseReturnToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Opens frmBill with BillType 22 for the selected account and its type.
            new frmBill { CustID = AccID, BillType = 22, CustTypeID = AccTypeID, OntheFlyAdd = true }.ShowDialog();
        }

        private void cmbSubType_Enter(object sender, EventArgs e)
        {

        }

        private void itemWiseSummaryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Opens the item-wise summary for the selected account. The finally block restores
                // the arrow cursor even if the dialog throws.
                frmItem2SummoryForKarigar obj = new frmItem2SummoryForKarigar { OnTheFly = true, AcccID = AccID };
                obj.ShowDialog();
                obj = null;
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

        private void btnWhatsapp_Click(object sender, EventArgs e)
        {
            // The WhatsApp menu appears only when MobileNumber has exactly ten characters after
            // trimming; any other length shows an error. The menu's position is taken from the
            // button's Left and Top values, offset by 10 pixels to the left and 40 pixels up.
            if (MobileNumber.Trim().Length == 10)
            {
                cmWhatsapp.Show((btnWhatsapp.Left - 10), (btnWhatsapp.Top - 40));
            }
            else
            {
                MessageBox.Show("Mobile Number is not valid", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

    }
}
