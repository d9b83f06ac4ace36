/*
 * Handles the Easy main form's menu clicks, button tooltips, dashboard grids and widget panels.
 * Menu handlers open modal forms and tell each one what to show through an integer code such as
 * InvoiceType, AccFlag or Type. The dashboard grids share the form-wide fields ID, ItemID,
 * IsEnter, IsActive, VoucherType and InvoiceType. An Enter key handler sets IsEnter and calls the
 * matching double-click handler with null arguments. A double click on a print column stores ID
 * and a type code as a context menu opens. Whenever the form is reactivated, the widget grids are
 * refilled, and panel visibility follows GV.WidgetRights.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using FentaNia.BLL;
using FentaNia.BOProperties;

namespace FentaNia.LanvaRio
{
    public partial class frmMainEasy : Form
    {
        /// <summary>
        /// Shows the login form with IsMain set. The current main form is replaced only when the
        /// dialog returns OK and GV.IsResetPassword is set afterwards; otherwise nothing further
        /// happens here.
        /// </summary>
        private void logoutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmLogin objfrmLogin = new frmLogin();

            objfrmLogin.IsMain = true;
            // DialogResult.OK converts to the text OK, so this string test is the same as
            // comparing the result with DialogResult.OK.
            if (objfrmLogin.ShowDialog().ToString().ToUpper() == "OK")
            {
                if (GV.IsResetPassword)
                {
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

                    // GV.SubType picks the main form to open, and values 1 to 6 each map to one
                    // form. Any other value leaves this form as it is. Each branch hides this
                    // form, blocks in ShowDialog until the new form closes, and only then closes
                    // this one.
                    if (GV.SubType == 1)
                    {
                        this.Hide();
                        // SubType 1 and 6 leave GV.MsgTitle unchanged, so message boxes keep the
                        // title that was already set.
                        frmMainEasyLite objfrmMainW = new frmMainEasyLite();
                        objfrmMainW.ShowDialog();
                        this.Close();
                    }
                    else if (GV.SubType == 2)
                    {
                        this.Hide();
                        GV.MsgTitle = "AEImitation lite";
                        frmMainLiteV objfrmMainW = new frmMainLiteV();
                        objfrmMainW.ShowDialog();
                        this.Close();
                    }
                    else if (GV.SubType == 3)
                    {
                        this.Hide();
                        GV.MsgTitle = "AEImitation Pro";
                        frmMainPro objfrmMainW = new frmMainPro();
                        objfrmMainW.ShowDialog();
                        this.Close();
                    }
                    else if (GV.SubType == 4)
                    {
                        this.Hide();
                        GV.MsgTitle = "AEImitation Easy";
                        // SubType 4 opens a new instance of this same form class, and this
                        // instance stays hidden until that one closes.
                        frmMainEasy objfrmMainW = new frmMainEasy();
                        objfrmMainW.ShowDialog();
                        this.Close();
                    }
                    else if (GV.SubType == 5)
                    {
                        this.Hide();
                        GV.MsgTitle = "AEImitation Ulti";
                        frmMainUltimate objfrmMainW = new frmMainUltimate();
                        objfrmMainW.ShowDialog();
                        this.Close();
                    }
                    else if (GV.SubType == 6)
                    {
                        this.Hide();
                        frmMainCasting objfrmMainW = new frmMainCasting();
                        objfrmMainW.ShowDialog();
                        this.Close();
                    }
                }
            }
        }

        private void mnuChangeUser_Click(object sender, EventArgs e)
        {
            frmChangePassword objfrmChangePassword = new frmChangePassword();
            objfrmChangePassword.ShowDialog();
        }

        /// <summary>
        /// One ToolTip instance is shared by every hover handler. SetToolTip replaces the text
        /// stored for a control, so repeated hovers reuse this instance instead of creating new
        /// tooltips.
        /// </summary>
        private readonly System.Windows.Forms.ToolTip hoverToolTip = new System.Windows.Forms.ToolTip();

        private void btnContacts_MouseHover(object sender, EventArgs e)
        {
            // The local variable is only an alias for the shared hoverToolTip; the text is
            // registered on btnCustomer.
            System.Windows.Forms.ToolTip objbutton = hoverToolTip;
            objbutton.SetToolTip(btnCustomer, "Customer(Ctrl + C)");
        }

        private void btnItem_MouseHover(object sender, EventArgs e)
        {
            System.Windows.Forms.ToolTip objbutton = hoverToolTip;
            objbutton.SetToolTip(btnItem, "Item (Ctrl + I)");
        }

        private void btnPayment_MouseHover(object sender, EventArgs e)
        {
            System.Windows.Forms.ToolTip objbutton = hoverToolTip;
            objbutton.SetToolTip(btnPayment, "Payment (Ctrl + P)");
        }

        private void btnReceipt_MouseHover(object sender, EventArgs e)
        {
            System.Windows.Forms.ToolTip objbutton = hoverToolTip;
            objbutton.SetToolTip(btnReceipt, "Receipt (Ctrl + R)");
        }

        private void btnAccount_MouseHover(object sender, EventArgs e)
        {
            System.Windows.Forms.ToolTip objbutton = hoverToolTip;
            objbutton.SetToolTip(btnAccount, "Account (Ctrl + A)");
        }

        private void btnReport_MouseHover(object sender, EventArgs e)
        {
            System.Windows.Forms.ToolTip objbutton = hoverToolTip;
            objbutton.SetToolTip(btnReport, "Report (Ctrl + E)");
        }

        private void btnExit_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(btnExit, "Exit (Ctrl + X)");
        }

        /// <summary>
        /// Empty handler, so hovering this menu item shows no tooltip.
        /// </summary>
        private void mnuChangeUser_MouseHover(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Empty handler, like mnuChangeUser_MouseHover.
        /// </summary>
        private void logoutToolStripMenuItem_MouseHover(object sender, EventArgs e)
        {
        }

        private void mnuCompName_Click(object sender, EventArgs e)
        {
            frmCompany objfrmCompany = new frmCompany();
            objfrmCompany.ShowDialog();
        }

        private void mnuUserName_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the user form closes, so the wait cursor stays on for that
            // whole time and the arrow returns afterwards.
            Cursor = Cursors.WaitCursor;

            frmUser objfrmUser = new frmUser();
            objfrmUser.Onthefly = true;
            objfrmUser.ShowDialog();

            Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Opens the stock summary for one item. The call comes either from a mouse double click on
        /// a data row, or from grdItemStock_KeyDown, which passes null arguments with IsEnter set
        /// and ItemID already filled.
        /// </summary>
        private void grdItemStock_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // IsEnter is tested first, so a null e is never read on the Enter path. A header
                // double click has RowIndex -1 and is ignored.
                if (IsEnter || e.RowIndex >= 0)
                {
                    // Takes the single character at index 52 of GV.UserRights and decodes it into
                    // flags; the summary opens only when the flag at index 3 is set. A rights
                    // string shorter than 53 characters makes Substring throw, and the catch below
                    // shows that as a message.
                    bool[] ari = FentaNiaLib.Utilities.UserRightsMgmt.UserRights(GV.UserRights.Substring(52, 1));

                    if (ari[3])
                    {
                        // On a mouse event the item comes from the clicked row. On the Enter path
                        // e is null, and ItemID keeps the value the key handler stored.
                        if (e != null)
                        {
                            ItemID = Convert.ToInt64(grdItemStock.Rows[e.RowIndex].Cells["gcItemID"].Value);
                        }
                        frmEAItemStockSummarys objfrmItemStockSummarys = new frmEAItemStockSummarys();
                        objfrmItemStockSummarys.OnTheFly = true;
                        objfrmItemStockSummarys.ItemID = ItemID;
                        objfrmItemStockSummarys.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as a cell value Convert.ToInt64 cannot convert, is shown in a
                // message box instead of escaping the event handler.
                System.Windows.Forms.MessageBox.Show(ex.Message, GV.MsgTitle, System.Windows.Forms.MessageBoxButtons.OK);
            }
            finally
            {
                // Runs on every path, so the cursor is restored even after an error.
                Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// A double click on the print column opens contextMenuStrip1 at the mouse and stores the
        /// voucher ID with VoucherType 1. A double click on any other column opens that voucher in
        /// frmEAVoucher with Type 1.
        /// </summary>
        private void grdTodaysPayment_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                // IsEnter is checked before e.ColumnIndex, so on the Enter path e is not read
                // here.
                if (!IsEnter && grdTodaysPayment.Columns[e.ColumnIndex].Name == "gcTodaysPaymentPrint")
                {
                    if (e.RowIndex >= 0)
                    {
                        // ContextMenuStrip.Show returns without waiting for a choice, so ID and
                        // VoucherType are set before the user can pick a menu item.
                        contextMenuStrip1.Show(Control.MousePosition);
                        ID = Convert.ToInt64(grdTodaysPayment.Rows[e.RowIndex].Cells["gcTodaysPaymentVoucherID"].Value);
                        // VoucherType 1 here matches the Type 1 given to frmEAVoucher below, so
                        // the print menu and the voucher form get the same code.
                        VoucherType = 1;
                    }
                }
                else if (IsEnter || (grdTodaysPayment.Columns[e.ColumnIndex].Name != "gcTodaysPaymentPrint"))
                {
                    if (e != null)
                    {
                        ID = Convert.ToInt64(grdTodaysPayment.Rows[e.RowIndex].Cells["gcTodaysPaymentVoucherID"].Value);
                        frmEAVoucher objfrmPayment = new frmEAVoucher();
                        // OnTheFly is set together with the ID of the existing voucher; the menu
                        // handlers further down open their forms without either.
                        objfrmPayment.Type = 1;
                        objfrmPayment.OnTheFly = true;
                        objfrmPayment.ID = ID;
                        objfrmPayment.ShowDialog();
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("", GV.MsgTitle, System.Windows.Forms.MessageBoxButtons.OK);
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, GV.MsgTitle, System.Windows.Forms.MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Receipt counterpart of the payment handler. The print column stores the voucher ID with
        /// VoucherType 2 for contextMenuStrip1, and other columns open frmEAVoucher with Type 2.
        /// </summary>
        private void grdTodaysReceipt_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                if (!IsEnter && grdTodaysReceipt.Columns[e.ColumnIndex].Name == "gcTodaysReceiptPrint")
                {
                    if (e.RowIndex >= 0)
                    {
                        // As in the payment grid, the menu shows without blocking, and ID and
                        // VoucherType are filled right after.
                        contextMenuStrip1.Show(Control.MousePosition);
                        ID = Convert.ToInt64(grdTodaysReceipt.Rows[e.RowIndex].Cells["gcTodaysReceiptVoucherID"].Value);
                        VoucherType = 2;
                    }
                }
                else if (IsEnter || (grdTodaysReceipt.Columns[e.ColumnIndex].Name != "gcTodaysReceiptPrint"))
                {
                    if (e != null)
                    {
                        ID = Convert.ToInt64(grdTodaysReceipt.Rows[e.RowIndex].Cells["gcTodaysReceiptVoucherID"].Value);
                        frmEAVoucher objfrmReceipt = new frmEAVoucher();
                        objfrmReceipt.Type = 2;
                        objfrmReceipt.OnTheFly = true;
                        objfrmReceipt.ID = ID;
                        objfrmReceipt.ShowDialog();
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("", GV.MsgTitle, System.Windows.Forms.MessageBoxButtons.OK);
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, GV.MsgTitle, System.Windows.Forms.MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Replaces the grid's own key handling. Enter opens the current item's stock summary
        /// through the double-click handler, and Up and Down move the current cell by one row in
        /// the same column.
        /// </summary>
        private void grdItemStock_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (grdItemStock.CurrentRow != null)
                {
                    // ItemID must be set before the call, since the double-click handler receives
                    // null and cannot read a row itself.
                    ItemID = Convert.ToInt64(grdItemStock.CurrentRow.Cells["gcItemID"].Value);
                    // IsEnter is true only for the duration of the call and is reset right after,
                    // so later mouse double clicks take the normal path.
                    IsEnter = true;
                    grdItemStock_CellDoubleClick(null, null);
                    IsEnter = false;
                    if (grdItemStock.Rows.Count > 0)
                    {
                        // Marks the current row as selected again once the modal stock form has
                        // closed.
                        grdItemStock.CurrentRow.Selected = true;
                    }
                }
            }
            else if (e.KeyCode == Keys.Down)
            {
                if (grdItemStock.CurrentRow != null)
                {
                    int j = grdItemStock.CurrentCell.ColumnIndex;
                    int i = grdItemStock.CurrentCell.RowIndex;
                    // Stops at the last row: with 5 rows and the current row at index 4, the test
                    // 4 < 4 fails and the cell stays put.
                    if (i < grdItemStock.Rows.Count - 1)
                    {
                        grdItemStock.CurrentCell = grdItemStock[j, i + 1];
                    }
                }
            }
            else if (e.KeyCode == Keys.Up)
            {
                if (grdItemStock.CurrentRow != null)
                {
                    int j = grdItemStock.CurrentCell.ColumnIndex;
                    int i = grdItemStock.CurrentCell.RowIndex;
                    // Stops at the first row, so Up on index 0 does nothing.
                    if (i > 0)
                    {
                        grdItemStock.CurrentCell = grdItemStock[j, i - 1];
                    }
                }
            }

            // Setting SuppressKeyPress also marks the key as handled. The grid therefore makes no
            // default move for Enter or the arrows, and no KeyPress follows for any key.
            e.SuppressKeyPress = true;
        }

        /// <summary>
        /// Same key scheme as grdItemStock_KeyDown, for the payment grid. Here ID and IsActive are
        /// read from the current row before the double-click handler is called with null arguments.
        /// </summary>
        private void grdTodaysPayment_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (grdTodaysPayment.CurrentRow != null)
                {
                    ID = Convert.ToInt64(grdTodaysPayment.CurrentRow.Cells["gcPayRecID"].Value);
                    IsEnter = true;
                    // IsActive comes from the row's gcPayIsActive cell and, like IsEnter, is reset
                    // to false after the call.
                    IsActive = Convert.ToBoolean(grdTodaysPayment.CurrentRow.Cells["gcPayIsActive"].Value);
                    grdTodaysPayment_CellDoubleClick(null, null);
                    IsActive = false;
                    IsEnter = false;
                    if (grdTodaysPayment.Rows.Count > 0)
                    {
                        grdTodaysPayment.CurrentRow.Selected = true;
                    }
                }
            }
            else if (e.KeyCode == Keys.Down)
            {
                if (grdTodaysPayment.CurrentRow != null)
                {
                    int j = grdTodaysPayment.CurrentCell.ColumnIndex;
                    int i = grdTodaysPayment.CurrentCell.RowIndex;
                    // Same bounds as the stock grid: no move past the last or the first row.
                    if (i < grdTodaysPayment.Rows.Count - 1)
                    {
                        grdTodaysPayment.CurrentCell = grdTodaysPayment[j, i + 1];
                    }
                }
            }
            else if (e.KeyCode == Keys.Up)
            {
                if (grdTodaysPayment.CurrentRow != null)
                {
                    int j = grdTodaysPayment.CurrentCell.ColumnIndex;
                    int i = grdTodaysPayment.CurrentCell.RowIndex;
                    if (i > 0)
                    {
                        grdTodaysPayment.CurrentCell = grdTodaysPayment[j, i - 1];
                    }
                }
            }

            // The key is marked handled, so the grid applies no default behaviour.
            e.SuppressKeyPress = true;
        }

        /// <summary>
        /// Enter on a sales bill row stores ID and IsActive from the row and calls
        /// grdTodaysSalesBill_CellDoubleClick with IsEnter set. The arrow keys move one row within
        /// the grid's bounds.
        /// </summary>
        private void grdTodaysSalesBill_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (grdTodaysSalesBill.CurrentRow != null)
                {
                    ID = Convert.ToInt64(grdTodaysSalesBill.CurrentRow.Cells["gcBillID"].Value);
                    IsEnter = true;
                    IsActive = Convert.ToBoolean(grdTodaysSalesBill.CurrentRow.Cells["gcBillIsActive"].Value);
                    grdTodaysSalesBill_CellDoubleClick(null, null);
                    IsActive = false;
                    IsEnter = false;
                    if (grdTodaysSalesBill.Rows.Count > 0)
                    {
                        // Re-selects the current row once the invoice handler returns.
                        grdTodaysSalesBill.CurrentRow.Selected = true;
                    }
                }
            }
            else if (e.KeyCode == Keys.Down)
            {
                if (grdTodaysSalesBill.CurrentRow != null)
                {
                    int j = grdTodaysSalesBill.CurrentCell.ColumnIndex;
                    int i = grdTodaysSalesBill.CurrentCell.RowIndex;
                    if (i < grdTodaysSalesBill.Rows.Count - 1)
                    {
                        grdTodaysSalesBill.CurrentCell = grdTodaysSalesBill[j, i + 1];
                    }
                }
            }
            else if (e.KeyCode == Keys.Up)
            {
                if (grdTodaysSalesBill.CurrentRow != null)
                {
                    int j = grdTodaysSalesBill.CurrentCell.ColumnIndex;
                    int i = grdTodaysSalesBill.CurrentCell.RowIndex;
                    if (i > 0)
                    {
                        grdTodaysSalesBill.CurrentCell = grdTodaysSalesBill[j, i - 1];
                    }
                }
            }

            // As in the other grids, the key is marked handled, so the grid does not act on it.
            e.SuppressKeyPress = true;
        }

        /// <summary>
        /// Purchase bill version of the same key scheme; ID and IsActive come from the gcJWID and
        /// gcJWIsActive cells.
        /// </summary>
        private void grdTodaysPurchaseBill_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (grdTodaysPurchaseBill.CurrentRow != null)
                {
                    ID = Convert.ToInt64(grdTodaysPurchaseBill.CurrentRow.Cells["gcJWID"].Value);
                    IsEnter = true;
                    IsActive = Convert.ToBoolean(grdTodaysPurchaseBill.CurrentRow.Cells["gcJWIsActive"].Value);
                    grdTodaysPurchaseBill_CellDoubleClick(null, null);
                    IsActive = false;
                    IsEnter = false;
                    if (grdTodaysPurchaseBill.Rows.Count > 0)
                    {
                        grdTodaysPurchaseBill.CurrentRow.Selected = true;
                    }
                }
            }
            else if (e.KeyCode == Keys.Down)
            {
                if (grdTodaysPurchaseBill.CurrentRow != null)
                {
                    int j = grdTodaysPurchaseBill.CurrentCell.ColumnIndex;
                    int i = grdTodaysPurchaseBill.CurrentCell.RowIndex;
                    // Down stops at the last row and Up at the first, as in the stock grid.
                    if (i < grdTodaysPurchaseBill.Rows.Count - 1)
                    {
                        grdTodaysPurchaseBill.CurrentCell = grdTodaysPurchaseBill[j, i + 1];
                    }
                }
            }
            else if (e.KeyCode == Keys.Up)
            {
                if (grdTodaysPurchaseBill.CurrentRow != null)
                {
                    int j = grdTodaysPurchaseBill.CurrentCell.ColumnIndex;
                    int i = grdTodaysPurchaseBill.CurrentCell.RowIndex;
                    if (i > 0)
                    {
                        grdTodaysPurchaseBill.CurrentCell = grdTodaysPurchaseBill[j, i - 1];
                    }
                }
            }

            e.SuppressKeyPress = true;
        }

        /// <summary>
        /// Receipt grid version of the same key scheme; ID and IsActive come from the gcRecRecID
        /// and gcRecIsActive cells.
        /// </summary>
        private void grdTodaysReceipt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (grdTodaysReceipt.CurrentRow != null)
                {
                    ID = Convert.ToInt64(grdTodaysReceipt.CurrentRow.Cells["gcRecRecID"].Value);
                    IsEnter = true;
                    IsActive = Convert.ToBoolean(grdTodaysReceipt.CurrentRow.Cells["gcRecIsActive"].Value);
                    grdTodaysReceipt_CellDoubleClick(null, null);
                    IsActive = false;
                    IsEnter = false;
                    if (grdTodaysReceipt.Rows.Count > 0)
                    {
                        grdTodaysReceipt.CurrentRow.Selected = true;
                    }
                }
            }
            else if (e.KeyCode == Keys.Down)
            {
                if (grdTodaysReceipt.CurrentRow != null)
                {
                    int j = grdTodaysReceipt.CurrentCell.ColumnIndex;
                    int i = grdTodaysReceipt.CurrentCell.RowIndex;
                    if (i < grdTodaysReceipt.Rows.Count - 1)
                    {
                        grdTodaysReceipt.CurrentCell = grdTodaysReceipt[j, i + 1];
                    }
                }
            }
            else if (e.KeyCode == Keys.Up)
            {
                if (grdTodaysReceipt.CurrentRow != null)
                {
                    int j = grdTodaysReceipt.CurrentCell.ColumnIndex;
                    int i = grdTodaysReceipt.CurrentCell.RowIndex;
                    if (i > 0)
                    {
                        grdTodaysReceipt.CurrentCell = grdTodaysReceipt[j, i - 1];
                    }
                }
            }

            // Marks the key handled, as in the other grids.
            e.SuppressKeyPress = true;
        }

        /// <summary>
        /// Activated fires again whenever focus returns to this form, including after any modal
        /// form opened from here closes, so the widget grids are reloaded after each such form.
        /// </summary>
        private void frmMainEasy_Activated(object sender, EventArgs e)
        {
            // Processes queued window messages first, so pending paints and input are handled
            // before the widgets reload.
            Application.DoEvents();

            FillWidgetGrid();
            GridRowColor();
        }

        /// <summary>
        /// Sales bill counterpart of the payment handler. It uses invoice code 2, the same code
        /// mnuSale_Click passes, and the cmPrint menu on the print column.
        /// </summary>
        private void grdTodaysSalesBill_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                if (!IsEnter && grdTodaysSalesBill.Columns[e.ColumnIndex].Name == "gcTodaysSalesBillPrint")
                {
                    if (e.RowIndex >= 0)
                    {
                        // cmPrint returns at once, so ID and InvoiceType are set before any menu
                        // item can be chosen.
                        cmPrint.Show(Control.MousePosition);
                        ID = Convert.ToInt64(grdTodaysSalesBill.Rows[e.RowIndex].Cells["gcTodaysSalesWidgetInvoiceID"].Value);
                        InvoiceType = 2;
                    }
                }
                else if (IsEnter || (grdTodaysSalesBill.Columns[e.ColumnIndex].Name != "gcTodaysSalesBillPrint"))
                {
                    if (e != null)
                    {
                        ID = Convert.ToInt64(grdTodaysSalesBill.Rows[e.RowIndex].Cells["gcTodaysSalesWidgetInvoiceID"].Value);
                        frmEAInvoice objfrmInvoice = new frmEAInvoice();
                        objfrmInvoice.InvoiceType = 2;
                        objfrmInvoice.ID = ID;
                        objfrmInvoice.OnTheFly = true;
                        objfrmInvoice.ShowDialog();
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("", GV.MsgTitle, System.Windows.Forms.MessageBoxButtons.OK);
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, GV.MsgTitle, System.Windows.Forms.MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Purchase bill counterpart with invoice code 12, which purchaseToolStripMenuItem_Click
        /// also passes.
        /// </summary>
        private void grdTodaysPurchaseBill_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                if (!IsEnter && grdTodaysPurchaseBill.Columns[e.ColumnIndex].Name == "gcTodaysPurchaseBillPrint")
                {
                    if (e.RowIndex >= 0)
                    {
                        cmPrint.Show(Control.MousePosition);
                        ID = Convert.ToInt64(grdTodaysPurchaseBill.Rows[e.RowIndex].Cells["gcTodaysPurchaseInvoiceID"].Value);
                        InvoiceType = 12;
                    }
                }
                else if (IsEnter || (grdTodaysPurchaseBill.Columns[e.ColumnIndex].Name != "gcTodaysPurchaseBillPrint"))
                {
                    if (e != null)
                    {
                        ID = Convert.ToInt64(grdTodaysPurchaseBill.Rows[e.RowIndex].Cells["gcTodaysPurchaseInvoiceID"].Value);
                        frmEAInvoice objfrmInvoice = new frmEAInvoice();
                        objfrmInvoice.InvoiceType = 12;
                        objfrmInvoice.ID = ID;
                        objfrmInvoice.OnTheFly = true;
                        objfrmInvoice.ShowDialog();
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("", GV.MsgTitle, System.Windows.Forms.MessageBoxButtons.OK);
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, GV.MsgTitle, System.Windows.Forms.MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        private void purchaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmEAInvoice objfrmInvoice = new frmEAInvoice();
            objfrmInvoice.InvoiceType = 12; //Purchase Invoice
            objfrmInvoice.ShowDialog();
        }

        private void jobWorkReceiptToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmEAInvoice objfrmInvoice = new frmEAInvoice();
            objfrmInvoice.InvoiceType = 11; //Job work receipt invoice
            objfrmInvoice.ShowDialog();
        }

        private void cmbName_KeyUp(object sender, KeyEventArgs e)
        {
            // Auto-completion runs only when the combo box has text; an empty box is left alone.
            if (((ComboBox)sender).Text != "")
                FentaNiaLib.Utilities.ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
        }

        private void btnSale_MouseHover(object sender, EventArgs e)
        {
            System.Windows.Forms.ToolTip objbutton = hoverToolTip;
            objbutton.SetToolTip(btnSale, "Sale Bill (Ctrl + B)");
        }

        private void btnPurchase_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(btnPurchase, "Purchase (Ctrl + U)");
        }

        private void btnSale_Click(object sender, EventArgs e)
        {
            // The sale and purchase buttons open a context menu at the mouse instead of opening a
            // form directly.
            contextMenuSale.Show(Control.MousePosition);
        }

        private void btnPurchase_Click(object sender, EventArgs e)
        {
            contextMenuStripPurchase.Show(Control.MousePosition);
        }

        /// <summary>
        /// frmEAAccounts serves the customer, supplier and ledger menus, and only AccFlag differs
        /// between them (3, 4 and 5).
        /// </summary>
        private void mnuCustomerMaster_Click(object sender, EventArgs e)
        {
            frmEAAccounts objfrmEAParty = new frmEAAccounts();
            objfrmEAParty.AccFlag = 3;
            objfrmEAParty.ShowDialog();
        }

        private void mnuSupplier_Click(object sender, EventArgs e)
        {
            frmEAAccounts objfrmEAParty = new frmEAAccounts();
            objfrmEAParty.AccFlag = 4;
            objfrmEAParty.ShowDialog();
        }

        private void mnuAngadiya_Click(object sender, EventArgs e)
        {
            // Unlike the customer menu, this one uses frmCustomer with an AccountTypeID, not
            // frmEAAccounts with an AccFlag.
            frmCustomer objfrmEAParty = new frmCustomer();
            objfrmEAParty.AccountTypeID = 3; //Angadiya
            objfrmEAParty.ShowDialog();
        }

        private void mnuAccountLedger_Click(object sender, EventArgs e)
        {
            frmEAAccounts objfrmEAParty = new frmEAAccounts();
            objfrmEAParty.AccFlag = 5;
            objfrmEAParty.ShowDialog();
        }

        private void mnuItemMaster_Click(object sender, EventArgs e)
        {
            frmEAItemMaster objfrmItemMaster = new frmEAItemMaster();
            objfrmItemMaster.ShowDialog();
        }

        private void mnuPurchaseReturn_Click(object sender, EventArgs e)
        {
            frmEAInvoice objfrmInvoice = new frmEAInvoice();
            objfrmInvoice.InvoiceType = 4; //Purchase Return
            objfrmInvoice.ShowDialog();
        }

        private void mnuKarigarJobWorkIssue_Click(object sender, EventArgs e)
        {
            // Both job work menus share frmEAFineDeposit and differ only in AccFlag: 17 here and
            // 16 in the next handler.
            frmEAFineDeposit objfrmEAFinDep = new frmEAFineDeposit();
            objfrmEAFinDep.AccFlag = 17;
            objfrmEAFinDep.ShowDialog();
        }

        private void mnuJobWorkReceipt_Click(object sender, EventArgs e)
        {
            frmEAFineDeposit objfrmEAFinDep = new frmEAFineDeposit();
            objfrmEAFinDep.AccFlag = 16;
            objfrmEAFinDep.ShowDialog();
        }

        private void mnuSalesReturn_Click(object sender, EventArgs e)
        {
            frmEAInvoice objfrmInvoice = new frmEAInvoice();
            objfrmInvoice.InvoiceType = 14; //Sales Return
            objfrmInvoice.ShowDialog();
        }

        private void mnuSale_Click(object sender, EventArgs e)
        {
            frmEAInvoice objfrmInvoice = new frmEAInvoice();
            objfrmInvoice.InvoiceType = 2;
            objfrmInvoice.ShowDialog();
        }

        /// <summary>
        /// Shows the selected account's running cash and fine balances in gbRunning for the current
        /// company year. The box stays hidden when nothing is selected in cmbName.
        /// </summary>
        private void CalculateRunningFineAndCash()
        {
            gbRunning.Visible = false;
            if (cmbName.SelectedIndex >= 0)
            {
                BLL.EAAccounts objAccount = new FentaNia.BLL.EAAccounts();
                // Only the first table of the returned set is used, and from it only the first
                // row.
                DataTable dt = objAccount.GetAccountByIDForInvoice(Convert.ToInt32(cmbName.SelectedValue), GV.CompanyYearID).Tables[0];
                DataTable dtAcc = dt;
                gbRunning.Visible = true;
                gbRunning.Text = "";
                decimal DCash = 0, DFine = 0;

                // An account with no row keeps both balances at 0, which shows as a plain blue 0.
                if (dtAcc.Rows.Count > 0)
                {
                    DCash = Convert.ToDecimal(dtAcc.Rows[0]["TotalCash"]);
                    DFine = Convert.ToDecimal(dtAcc.Rows[0]["TotalFine"]);
                }

                lblRunningCash.Text = "Cash";
                lblRunningFine.Text = "Fine";
                // The sign decides the term. A positive value shows GV.CrTerm in green, a negative
                // one shows its magnitude with GV.DbTerm in red, and zero shows the bare number in
                // blue.
                if (DCash >= 0)
                {
                    // Format 0 rounds cash to a whole number, so 1250.6 shows as 1251 followed by
                    // CrTerm.
                    lblRunningCashCrDb.Text = DCash.ToString("0") + " " + GV.CrTerm;
                    lblRunningCash.ForeColor = lblRunningCashCrDb.ForeColor = Color.Green;
                    // Zero first takes the positive branch and is then overwritten, so 0 appears
                    // without a term.
                    if (DCash == 0)
                    {
                        lblRunningCashCrDb.Text = DCash.ToString("0");
                        lblRunningCash.ForeColor = lblRunningCashCrDb.ForeColor = Color.Blue;
                    }
                }
                else
                {
                    // Multiplying by -1 shows the magnitude, so -300 becomes 300 followed by
                    // DbTerm.
                    lblRunningCashCrDb.Text = (DCash * -1).ToString("0") + " " + GV.DbTerm;
                    lblRunningCash.ForeColor = lblRunningCashCrDb.ForeColor = Color.Red;
                }

                if (DFine >= 0)
                {
                    // Fine uses the default decimal text, which keeps the decimals, so 12.345
                    // shows as 12.345 followed by CrTerm.
                    lblRunningFineCrDb.Text = DFine.ToString() + " " + GV.CrTerm;
                    lblRunningFine.ForeColor = lblRunningFineCrDb.ForeColor = Color.Green;
                    if (DFine == 0)
                    {
                        lblRunningFineCrDb.Text = DFine.ToString();
                        lblRunningFine.ForeColor = lblRunningFineCrDb.ForeColor = Color.Blue;
                    }
                }
                else
                {
                    // A negative fine such as -2.5 shows as 2.5 followed by DbTerm, in red.
                    lblRunningFineCrDb.Text = (DFine * -1).ToString() + " " + GV.DbTerm;
                    lblRunningFine.ForeColor = lblRunningFineCrDb.ForeColor = Color.Red;
                }
            }
        }

        private void cmbName_Leave(object sender, EventArgs e)
        {
            // The balances refresh when focus leaves cmbName, not on each change of selection.
            CalculateRunningFineAndCash();
        }

        private void frmMasterPage_MouseClick(object sender, MouseEventArgs e)
        {
            // A right click on the form opens contextMenuStrip at the mouse position; other
            // buttons do nothing.
            if (e.Button == MouseButtons.Right)
            {
                contextMenuStrip.Show(Control.MousePosition);
            }
        }

        /// <summary>
        /// Suppose CheckCharInString accepts the panel's Tag against GV.WidgetRights, with ',' as
        /// its last argument. Then each call flips pnlNotes between shown and hidden, and a is
        /// ignored. Otherwise the panel is simply set to a. For example, with the Tag accepted and
        /// the panel visible, IsVisibleNotes(true) hides it.
        /// </summary>
        private void IsVisibleNotes(bool a)
        {
            if (new CommonFunctions().CheckCharInString(GV.WidgetRights, pnlNotes.Tag.ToString(), ','))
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
            else
                pnlNotes.Visible = a;
        }

        /// <summary>
        /// Same toggle-or-set rule as IsVisibleNotes, applied to pnlReminder.
        /// </summary>
        private void IsVisibleRemainderPanel(bool a)
        {
            if (new CommonFunctions().CheckCharInString(GV.WidgetRights, pnlReminder.Tag.ToString(), ','))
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
            else
                pnlReminder.Visible = a;
        }

        /// <summary>
        /// Same rule for pnlItemStock, keyed by its Tag.
        /// </summary>
        private void IsVisibleItemStockPanel(bool a)
        {
            if (new CommonFunctions().CheckCharInString(GV.WidgetRights, pnlItemStock.Tag.ToString(), ','))
            {
                if (pnlItemStock.Visible)
                {
                    pnlItemStock.Visible = false;
                }
                else
                {
                    pnlItemStock.Visible = true;
                }
            }
            else
                pnlItemStock.Visible = a;
        }

        /// <summary>
        /// Same rule for pnlTodaysPayment; when its Tag is accepted, a has no effect.
        /// </summary>
        private void IsVisibleTodaysPaymentPanel(bool a)
        {
            if (new CommonFunctions().CheckCharInString(GV.WidgetRights, pnlTodaysPayment.Tag.ToString(), ','))
            {
                if (pnlTodaysPayment.Visible)
                {
                    pnlTodaysPayment.Visible = false;
                }
                else
                {
                    pnlTodaysPayment.Visible = true;
                }
            }
            else
                pnlTodaysPayment.Visible = a;
        }

        /// <summary>
        /// Same rule for pnlTodaysReceipts.
        /// </summary>
        private void IsVisibleTodaysReceiptPanel(bool a)
        {
            if (new CommonFunctions().CheckCharInString(GV.WidgetRights, pnlTodaysReceipts.Tag.ToString(), ','))
            {
                if (pnlTodaysReceipts.Visible)
                {
                    pnlTodaysReceipts.Visible = false;
                }
                else
                {
                    pnlTodaysReceipts.Visible = true;
                }
            }
            else
                pnlTodaysReceipts.Visible = a;
        }

        /// <summary>
        /// Same rule for pnlTodaysSalesBill.
        /// </summary>
        private void IsVisibleTodaysSalesBillPanel(bool a)
        {
            if (new CommonFunctions().CheckCharInString(GV.WidgetRights, pnlTodaysSalesBill.Tag.ToString(), ','))
            {
                if (pnlTodaysSalesBill.Visible)
                {
                    pnlTodaysSalesBill.Visible = false;
                }
                else
                {
                    pnlTodaysSalesBill.Visible = true;
                }
            }
            else
                pnlTodaysSalesBill.Visible = a;
        }

        /// <summary>
        /// Same rule for pnlTodaysPurchaseBill.
        /// </summary>
        private void IsVisibleTodaysPurchaseBillPanel(bool a)
        {
            if (new CommonFunctions().CheckCharInString(GV.WidgetRights, pnlTodaysPurchaseBill.Tag.ToString(), ','))
            {
                if (pnlTodaysPurchaseBill.Visible)
                {
                    pnlTodaysPurchaseBill.Visible = false;
                }
                else
                {
                    pnlTodaysPurchaseBill.Visible = true;
                }
            }
            else
                pnlTodaysPurchaseBill.Visible = a;
        }

        /// <summary>
        /// Same rule for pnlAccountSummary.
        /// </summary>
        private void IsVisibleAccountSummaryPanel(bool a)
        {
            if (new CommonFunctions().CheckCharInString(GV.WidgetRights, pnlAccountSummary.Tag.ToString(), ','))
            {
                if (pnlAccountSummary.Visible)
                {
                    pnlAccountSummary.Visible = false;
                }
                else
                {
                    pnlAccountSummary.Visible = true;
                }
            }
            else
                pnlAccountSummary.Visible = a;
        }

        /// <summary>
        /// Same rule for pnlCashSummary; when its Tag is not accepted, the panel simply takes the
        /// value of a.
        /// </summary>
        private void IsVisibleCashSummaryPanel(bool a)
        {
            if (new CommonFunctions().CheckCharInString(GV.WidgetRights, pnlCashSummary.Tag.ToString(), ','))
            {
                if (pnlCashSummary.Visible)
                {
                    pnlCashSummary.Visible = false;
                }
                else
                {
                    pnlCashSummary.Visible = true;
                }
            }
            else
                pnlCashSummary.Visible = a;
        }
    }
}
