/*
 * Connects the main window's menu items, toolbar buttons, keyboard shortcuts, hover tooltips and
 * dashboard grids to the program's other forms. Most handlers create a new form, set mode
 * properties such as PRType, BillType, CustID or OntheFlyAdd, and then call ShowDialog, so this
 * window waits until that form closes. The keyboard handler calls the button handlers directly, so
 * a shortcut and a click do the same thing. The dashboard grid key handlers copy the chosen row's
 * values into shared fields (CustID, ID, IsActive, IsEnter) and then call the matching
 * double-click handler. Each dashboard panel is shown only if one character of GV.UserRights
 * allows it; the panel's Tag gives that character's position.
 */
namespace FentaNia.LanvaRio
{
    #region Using Directories
    using FentaNia.BLL;
    using FentaNiaLib.Utilities;
    using System;
    using System.Data;
    using System.Resources;
    using System.Web;
    using System.Windows.Forms;
    using frmCategory = FentaNia.CymeTroSilverPro.frmCategory;
    #endregion
  
    public partial class frmMainLiteV : Form
    {
        #region "FORM METHODS" 

        private void imgMin_Click(object sender, EventArgs e)
           {
               WindowState = FormWindowState.Minimized;
           }

        /// <summary>
        /// Application.Exit closes every open form of the application and ends its message loops,
        /// so the whole program stops, not only this window.
        /// </summary>
        private void imgClose_Click(object sender, EventArgs e)
           {
               Application.Exit();
           }

        private void itemToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A new frmItem2 is created on each click and shown modally. btnItem_Click, Ctrl+I,
            // itemsToolStripMenuItem1_Click and mnuSupplier_Click open the same form the same way.
            frmItem2 frm = new frmItem2();
            frm.ShowDialog();
        }

        private void paymentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmReceipt frmPayment = new frmReceipt();
            // PRType is set before ShowDialog so the value is in place when the modal form opens.
            // The same frmReceipt class serves both modes: this entry, btnPayment_Click and Ctrl+P
            // pass Payment, and the receipt entries pass Receipt.
            frmPayment.PRType = (int)GV.ReceiptPaymentType.Payment;
            frmPayment.ShowDialog();
        }

        private void receiptToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmReceipt frmReceipt = new frmReceipt();
            frmReceipt.PRType = (int)GV.ReceiptPaymentType.Receipt;
            frmReceipt.ShowDialog();
        }

        private void accountToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void btnCustomer_Click(object sender, EventArgs e)
        {
            // Opens the customer form modally. Ctrl+C, contactsToolStripMenuItem1_Click and
            // mnuCustomerMaster_Click reach the same frmCustomer2 form.
            frmCustomer2 frm = new frmCustomer2();
            frm.ShowDialog();
        }

        private void btnItem_Click(object sender, EventArgs e)
        {
            frmItem2 frm = new frmItem2();
            frm.ShowDialog();
        }

        private void btnPayment_Click(object sender, EventArgs e)
        {
            frmReceipt frmPayment = new frmReceipt();
            frmPayment.PRType = (int)GV.ReceiptPaymentType.Payment;
            frmPayment.ShowDialog();
        }

        private void btnReceipt_Click(object sender, EventArgs e)
        {
            frmReceipt frmReceipt = new frmReceipt();
            frmReceipt.PRType = (int)GV.ReceiptPaymentType.Receipt;
            frmReceipt.ShowDialog();
        }

        private void btnAccount_Click(object sender, EventArgs e)
        {
            // Ctrl+A calls this handler directly, so the shortcut and the button both open a new
            // frmAccount modally.
            frmAccount frm = new frmAccount();
            frm.ShowDialog();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Application.Exit();

        }

        private void btnSupplier_Click(object sender, EventArgs e)
        {

        }

        private void btnAngadiya_Click(object sender, EventArgs e)
        {
            
        }

        private void btnTouchLab_Click(object sender, EventArgs e)
        {
           
        }

        private void btnAccountLedger_Click(object sender, EventArgs e)
        {
            
        }

        private void btnBill_Click(object sender, EventArgs e)
        {
            
        }

        private void btnJobWorkReceipt_Click(object sender, EventArgs e)
        {
           
        }

        private void btnItemGroup_Click(object sender, EventArgs e)
        {
            // frmCategory is the alias declared in the using block for
            // FentaNia.CymeTroSilverPro.frmCategory. IsItem is left at its default here, while
            // mnuItemMaster_Click sets it to false.
            frmCategory frm = new frmCategory();
            frm.ShowDialog();
        }

        private void btnLabTouch_Click(object sender, EventArgs e)
        {
            
        }

        private void btnEmployee_Click(object sender, EventArgs e)
        {
            
        }

        private void btnAngadiaBill_Click(object sender, EventArgs e)
        {
            // This button opens frmStockReconciliation, whatever its name suggests.
            frmStockReconciliation frm = new frmStockReconciliation();
            frm.ShowDialog();
        }

        private void btnOrder_Click(object sender, EventArgs e)
        {
            
        }

        private void btnSaleOrder_Click(object sender, EventArgs e)
        {
            
        }

        private void mnuUserMaster_Click(object sender, EventArgs e)
        {
            // mnuInquiry_Click opens the same frmUser form. mnuUserName_Click also opens it, but
            // with Onthefly set.
            frmUser frm = new frmUser();
            frm.ShowDialog();
        }

        private void sendNotificationToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void mnuCompanyMaster_Click(object sender, EventArgs e)
        {
            // mnuCompName_Click opens the same frmCompany form with no extra settings.
            frmCompany frm = new frmCompany();
            frm.ShowDialog();
        }

        private void mnuInquiry_Click(object sender, EventArgs e)
        {
            frmUser frm = new frmUser();
            frm.ShowDialog();
        }

        private void itemStockSummeryToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void cashBookToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void rateCutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }

        private void accountDetailToolStripMenuItem_Click(object sender, EventArgs e)
        {
           
        }

        private void profitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }

        private void button1_Click(object sender, EventArgs e)
        {
           
        }

        private void itemRegisterToolStripMenuItem_Click(object sender, EventArgs e)
        {
           
        }

        private void accountToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            
        }

        private void btnReport_Click(object sender, EventArgs e)
        {
            frmReportsHome frm = new frmReportsHome();
            frm.ShowDialog();
        }

        private void dayBookToolStripMenuItem_Click(object sender, EventArgs e)
        {
          
        }

        #endregion

        #region "KEYDOWN EVENTS" 
        private void frmMain_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Maps Ctrl-letter shortcuts to the button handlers and passes on this handler's own
        /// sender and KeyEventArgs, which the handlers accept as plain EventArgs.
        /// </summary>
        private void frmMain_KeyDown(object sender, KeyEventArgs e)
        {
            // Users with GV.UserType 2 get one extra shortcut, checked before the general chain so
            // it can take priority.
            if (GV.UserType == 2)
            {
                // The user-block form opens only when Ctrl and Shift are both held with B.
                if (e.Control && e.Shift && e.KeyCode == Keys.B)
                {
                    frmUserBlock f = new frmUserBlock();
                    f.ShowDialog();
                    // The return matters: the Ctrl+B check below does not look at Shift, so
                    // without it Ctrl+Shift+B would also open a sale bill. For other user types,
                    // Ctrl+Shift+B does open a sale bill.
                    return;
                }
            }

            // The else-if chain stops at the first match, so each key press triggers at most one
            // action.
            if (e.Control && e.KeyCode == Keys.C)
            {
                // Focus moves to the customer button before the form opens, so the button has
                // focus again when the dialog closes.
                btnCustomer.Focus();
                btnCustomer_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.I)
            {
                btnItem_Click(sender, e);
            }
            else if (e.KeyCode == Keys.Escape)
            {
                // Escape needs no modifier and only hides the account search panel; it opens
                // nothing.
                pnlSearchAccount.Visible = false;
            }
            else if (e.Control && e.KeyCode == Keys.B)
            {
                // Ctrl+B and Ctrl+U go to btnSale_Click and btnPurchase_Click. Both open frmBill
                // and differ only in BillType.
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
                // Ctrl+X calls btnExit_Click, which ends the whole application.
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
                // Ctrl+S calls btnSupplier_Click. Its body is empty, so this shortcut currently
                // does nothing.
                btnSupplier_Click(sender, e);
            }
        }
        #endregion
        private void logoutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //*******************LOGOUT USER********

            DialogResult result = (new frmLogin() { IsMain = true }.ShowDialog());
            // DialogResult.OK turns into the text "OK", so the string check is the same as result
            // == DialogResult.OK. The single & evaluates both sides, and the form reloads only if
            // login succeeded and GV.IsResetPassword is true. With OK and false, nothing reloads;
            // with Cancel and true, nothing reloads either.
            if (result.ToString().ToUpper() == "OK" & GV.IsResetPassword)
            {
                // Calls the load handler again with this handler's arguments, so the window
                // rebuilds its startup state for the new session.
                frmMain_Load(sender, e);
            }
        }

        private void mnuChangeUser_Click(object sender, EventArgs e)
        {
            frmChangePassword f = new frmChangePassword();
            f.ShowDialog();
        }

        /// <summary>
        /// One ToolTip serves every hover handler. SetToolTip sets the text for each button
        /// separately, so one button's text does not replace another's.
        /// </summary>
        private readonly ToolTip hoverToolTip = new ToolTip();

        private void btnContacts_MouseHover(object sender, EventArgs e)
        {
            // Each tooltip text names the same shortcut that frmMain_KeyDown maps, so change the
            // two together.
            hoverToolTip.SetToolTip(this.btnCustomer, "Customer(Ctrl + C)");
        }

        private void btnItem_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(this.btnItem, "Item (Ctrl + I)");
        }

        private void btnPayment_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(this.btnPayment, "Payment (Ctrl + P)");
        }

        private void btnReceipt_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(this.btnReceipt, "Receipt (Ctrl + R)");
        }

        private void btnAccount_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(this.btnAccount, "Account (Ctrl + A)");
        }

        private void btnReport_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(this.btnReport, "Report (Ctrl + E)");
        }

        private void btnExit_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(this.btnExit, "Exit (Ctrl + X)");

        }

        private void mnuChangeUser_MouseHover(object sender, EventArgs e)
        {

        }
        private void logoutToolStripMenuItem_MouseHover(object sender, EventArgs e)
        {

        }

        private void mnuCompName_Click(object sender, EventArgs e)
        {
            frmCompany frm = new frmCompany();
            frm.ShowDialog();
        }

        private void mnuUserName_Click(object sender, EventArgs e)
        {
            // Shows the wait cursor while the modal user form is open and sets the arrow back once
            // it closes.
            Cursor = Cursors.WaitCursor;
            frmUser frm = new frmUser();
            // Onthefly is set before ShowDialog; the other frmUser entries leave it at its
            // default.
            frm.Onthefly = true;
            frm.ShowDialog();
            Cursor = Cursors.Arrow;
        }

        private void mnuNotification_Click(object sender, EventArgs e)
        {

        }

        private void contactsToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmCustomer2 frm = new frmCustomer2();
            frm.ShowDialog();
        }

        private void itemsToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmItem2 frm = new frmItem2();
            frm.ShowDialog();
        }

        private void accountsToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void lblCreditors_Click(object sender, EventArgs e)
        {

        }

        private void lblDebitors_Click(object sender, EventArgs e)
        {

        }

        private void lblItemStock_Click(object sender, EventArgs e)
        {

        }

        private void lblPayment_Click(object sender, EventArgs e)
        {

        }

        private void lblReceipt_Click(object sender, EventArgs e)
        {

        }

        private void lblBill_Click(object sender, EventArgs e)
        {

        }

        #region Filling Widgets

        void FillItemStockSummary()
        {

        }

        private void FillCustomerDetail(string Type)
        {

        }

        /// <summary>
        /// Changes the first table of the DataSet in place and binds it to grdTodayUdhars. It needs
        /// at least four rows in both Tables[0] and Tables[1], a Title column in table 0, and
        /// Ornaments and OrnamentsFine columns in table 1; otherwise the indexers throw.
        /// </summary>
        void MergeGrid(DataSet ds)
        {
            DataTable DTMerge = new DataTable();
            // Columns.Add throws DuplicateNameException if a column with that name already exists.
            // So the same DataSet can go through this method only once.
            ds.Tables[0].Columns.Add("Ornaments", typeof(decimal));
            ds.Tables[0].Columns.Add("OrnamentsFine", typeof(decimal));

            // Rows 0 to 3 hold four fixed lines. Index 0 becomes the opening line, 1 the incoming,
            // 2 the outgoing and 3 the closing.
            for (int i = 0; i < 4; i++)
            {
                string VtAccName = "";

                // The three language branches fill in the same four titles: 0 gives Gujarati, 1
                // gives English and 2 gives Hindi. Any other LanguageID leaves the title as an
                // empty string.
                if (GV.LanguageID == 0)
                {
                    VtAccName = i == 0 ? "આગળનુ" : i == 1 ? "આવક" : i == 2 ? "જાવક" : "છેલ્લુ";
                }

                if (GV.LanguageID == 1)
                {
                    VtAccName = i == 0 ? "Opening" : i == 1 ? "In" : i == 2 ? "Out" : "Closing";
                }
                if (GV.LanguageID == 2)
                {
                    VtAccName = i == 0 ? "प्रारंभिक" : i == 1 ? "आया " : i == 2 ? "गया" : "अंतिम";
                }
                ds.Tables[0].Rows[i]["Title"] = VtAccName;
                // Values are copied by row position, not by key. Row i of table 1 must describe
                // the same line as row i of table 0; for example, table 1 row 2 supplies the Out
                // line's Ornaments.
                ds.Tables[0].Rows[i]["Ornaments"] = ds.Tables[1].Rows[i]["Ornaments"];
                ds.Tables[0].Rows[i]["OrnamentsFine"] = ds.Tables[1].Rows[i]["OrnamentsFine"];
            }
            // The grid is bound only after every row is written, so it first shows the finished
            // table.
            grdTodayUdhars.DataSource = ds.Tables[0];

        }

        private void FillItemMetalStock()
        {

        }

        private void FillCashSummary()
        {
            DataSet ds = new DataSet();
            ItemMaster Ind = new ItemMaster();
            if (GV.LanguageID == 0)  //Gujarati      
            {               
                return;
            }
            if (GV.LanguageID == 1)  //English
            {               
                return;
            }
            if (GV.LanguageID == 2)      //Hindi
            {               
                return;
            }
        }

        private void FillBillDetail()
        {

        }
        private void FillPendingSaleOrderDetail()
        {

        }

        private void grdCustomer_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Enter, Down and Up act on grdTodaySale, not on grdCustomer, whatever the grid the event
        /// comes from.
        /// </summary>
        private void grdCustomer_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Nothing happens when the grid has no current row. This also keeps CustID
                // unchanged.
                if (grdTodaySale.CurrentRow != null)
                {
                    // Convert.ToInt64 turns a null cell value into 0 but throws on DBNull or text
                    // that isn't a number.
                    CustID = Convert.ToInt64(grdTodaySale.CurrentRow.Cells["gcDebitorsCustID"].Value);
                    IsEnter = true;
                    // The double-click handler is called with null sender and args, so it must not
                    // use them. It gets the row from CustID and IsEnter, which are set just
                    // before.
                    grdCustomer_CellDoubleClick(null, null);

                    if (grdTodaySale.Rows.Count > 0)
                    {
                        // Marks the current row as selected again after the double-click handler
                        // returns, so the highlight stays on the row that was opened.
                        grdTodaySale.CurrentRow.Selected = true;
                    }
                }
            }
            else if (e.KeyCode == Keys.Down)
            {
                if (grdTodaySale.CurrentRow != null)
                {
                    // Keeps the same column and moves one row down. With 5 rows and the current
                    // row at index 3, it moves to index 4. At index 4, 4 < 4 fails and the cell
                    // stays put.
                    int col = grdTodaySale.CurrentCell.ColumnIndex;
                    int row = grdTodaySale.CurrentCell.RowIndex;
                    if (row < grdTodaySale.Rows.Count - 1)
                    {
                        grdTodaySale.CurrentCell = grdTodaySale[col, row + 1];
                    }
                }
            }
            else if (e.KeyCode == Keys.Up)
            {
                if (grdTodaySale.CurrentRow != null)
                {
                    int col = grdTodaySale.CurrentCell.ColumnIndex;
                    int row = grdTodaySale.CurrentCell.RowIndex;
                    // Moves one row up, but not past row 0. The cell is set by hand because the
                    // default arrow handling is switched off below.
                    if (row > 0)
                    {
                        grdTodaySale.CurrentCell = grdTodaySale[col, row - 1];
                    }
                }
            }
            // Every key is suppressed, including ones not handled above. So the grid's own Enter,
            // arrow and typing behaviour never runs.
            e.SuppressKeyPress = true;
        }

        /// <summary>
        /// Like grdCustomer_KeyDown, but works on grdTodaysJamas and reads the bill ID and active
        /// flag instead of a customer ID.
        /// </summary>
        private void grdTodaysSalesBill_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (grdTodaysJamas.CurrentRow != null)
                {
                    ID = Convert.ToInt64(grdTodaysJamas.CurrentRow.Cells["gcBillID"].Value);
                    IsEnter = true;
                    // IsActive is read from the row before the double-click handler runs, and that
                    // handler reads it through the shared field.
                    IsActive = Convert.ToBoolean(grdTodaysJamas.CurrentRow.Cells["gcBillIsActive"].Value);
                    grdTodaysSalesBill_CellDoubleClick(null, null);
                    // IsActive and IsEnter are reset once the handler returns, so they stay set
                    // only for this one call.
                    IsActive = false;
                    IsEnter = false;
                    if (grdTodaysJamas.Rows.Count > 0)
                    {
                        grdTodaysJamas.CurrentRow.Selected = true;
                    }
                }
            }
            else if (e.KeyCode == Keys.Down)
            {
                if (grdTodaysJamas.CurrentRow != null)
                {
                    int col = grdTodaysJamas.CurrentCell.ColumnIndex;
                    int row = grdTodaysJamas.CurrentCell.RowIndex;
                    if (row < grdTodaysJamas.Rows.Count - 1)
                    {
                        grdTodaysJamas.CurrentCell = grdTodaysJamas[col, row + 1];
                    }
                }
            }
            else if (e.KeyCode == Keys.Up)
            {
                if (grdTodaysJamas.CurrentRow != null)
                {
                    int col = grdTodaysJamas.CurrentCell.ColumnIndex;
                    int row = grdTodaysJamas.CurrentCell.RowIndex;
                    if (row > 0)
                    {
                        grdTodaysJamas.CurrentCell = grdTodaysJamas[col, row - 1];
                    }
                }
            }
            e.SuppressKeyPress = true;
        }

        #endregion

        /// <summary>
        /// Runs each time the window becomes active again, including when any modal dialog opened
        /// here closes. So the dashboard refreshes after each of those dialogs.
        /// </summary>
        private void frmMain_Activated(object sender, EventArgs e)
        {
            // Handles pending window messages first, such as the repaint after a closed dialog,
            // before the refresh below.
            Application.DoEvents();
            // The two Leave handlers are called with null arguments, so they must not use sender
            // or e. They run before FillWidgetGrid.
            cmbAccountName_Leave(null, null);
            cmbKarigarName_Leave(null, null);
            FillWidgetGrid();
        }

        private void grdTodaysSalesBill_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void purchaseToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void saleReturnToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void jobWorkReceiptToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void toolStripMenuItemCustomer_Click(object sender, EventArgs e)
        {

        }

        private void toolStripMenuItemSupplier_Click(object sender, EventArgs e)
        {

        }

        private void toolStripMenuItemAngadiya_Click(object sender, EventArgs e)
        {

        }

        private void toolStripMenuItemTouchLab_Click(object sender, EventArgs e)
        {

        }

        private void toolStripMenuItemAccountLedger_Click(object sender, EventArgs e)
        {

        }

        private void toolStripDropDownButton1_Click(object sender, EventArgs e)
        {

        }

        private void toolStripSplitButton1_ButtonClick(object sender, EventArgs e)
        {

        }

        private void toolStripSplitButton1_MouseHover(object sender, EventArgs e)
        {
            // Changes the split button's background image when the mouse hovers. No handler here
            // sets it back.
            toolStripSplitButton1.BackgroundImage = Properties.Resources.Contacts;
        }

        private void saleToolStripMenuItem_Click(object sender, EventArgs e)
        {
          
        }

        private void purchaseReturnToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void sbPurchase_ButtonClick(object sender, EventArgs e)
        {

        }

        private void btnNotRunningItem_Click(object sender, EventArgs e)
        {

        }

        private void cmbName_KeyUp(object sender, KeyEventArgs e)
        {
            // The sender is cast to ComboBox, so this handler works only on combo boxes.
            // Autocomplete runs only when the box has text, so clearing it leaves the list
            // unfiltered.
            if (((ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        private void FillPnlSummary(long AccID)
        {

        }

        private void btnAccountDetail_Click(object sender, EventArgs e)
        {
           
        }

        private void btnAccountPrint_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens frmReceipt in Receipt mode for the account chosen in cmbAccountName.
        /// </summary>
        private void btnAccountPurchaseReturn_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // SelectedIndex is -1 when no account is chosen. Then the handler does nothing,
                // but the cursor still goes back to the arrow in finally.
                if (cmbAccountName.SelectedIndex >= 0)
                {
                    frmReceipt f = new frmReceipt();
                    // SelectedValue is read as the account's numeric ID. A null value becomes 0,
                    // and a value that isn't a number throws and ends in the message box below.
                    f.CustID = Convert.ToInt64(cmbAccountName.SelectedValue);
                    f.PRType = (int)GV.ReceiptPaymentType.Receipt;
                    f.OntheFlyAdd = true;
                    f.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                // Any exception from setting up or showing the form is shown with GV.MsgTitle as
                // the caption instead of being passed on.
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                // The finally block makes sure the wait cursor set above is cleared on every path.
                Cursor = Cursors.Arrow;
            }
        }

        private void btnAccountSaleReturn_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                if (cmbAccountName.SelectedIndex >= 0)
                {
                    frmBill f = new frmBill();
                    f.CustID = Convert.ToInt64(cmbAccountName.SelectedValue);
                    // Opens frmBill in Purchase mode for the chosen account, with OntheFlyAdd set
                    // like the other account buttons.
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

        private void btnAccountPurchase_Click(object sender, EventArgs e)
        {
          
        }

        private void btnAccountBill_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                if (cmbAccountName.SelectedIndex >= 0)
                {
                    frmBill f = new frmBill();
                    f.CustID = Convert.ToInt64(cmbAccountName.SelectedValue);
                    // Same steps as btnAccountSaleReturn_Click, but with BillType Sale.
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

        private void lblPendingOrder_Click(object sender, EventArgs e)
        {
            // The order details are filled before ResetPanel(15) runs, so that panel has its data
            // when it is reset.
            FillPendingSaleOrderDetail();
            ResetPanel(15);
        }

        private void lblPendingJWOrder_Click(object sender, EventArgs e)
        {
            ResetPanel(17);
        }

        private void grdJWI_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Like the other dashboard key handlers, but on grdTodayPurchase. It reads the order ID
        /// and active flag.
        /// </summary>
        private void grdJWI_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (grdTodayPurchase.CurrentRow != null)
                {
                    ID = Convert.ToInt64(grdTodayPurchase.CurrentRow.Cells["gcOrderID"].Value);
                    IsEnter = true;
                    IsActive = Convert.ToBoolean(grdTodayPurchase.CurrentRow.Cells["gcOrderIsActive"].Value);
                    grdJWI_CellDoubleClick(null, null);
                    // Only IsActive is cleared after the call. IsEnter stays true, as it does in
                    // grdCustomer_KeyDown.
                    IsActive = false;
                    if (grdTodayPurchase.Rows.Count > 0)
                    {
                        grdTodayPurchase.CurrentRow.Selected = true;
                    }
                }
            }
            else if (e.KeyCode == Keys.Down)
            {
                if (grdTodayPurchase.CurrentRow != null)
                {
                    int col = grdTodayPurchase.CurrentCell.ColumnIndex;
                    int row = grdTodayPurchase.CurrentCell.RowIndex;
                    if (row < grdTodayPurchase.Rows.Count - 1)
                    {
                        grdTodayPurchase.CurrentCell = grdTodayPurchase[col, row + 1];
                    }
                }
            }
            else if (e.KeyCode == Keys.Up)
            {
                if (grdTodayPurchase.CurrentRow != null)
                {
                    int col = grdTodayPurchase.CurrentCell.ColumnIndex;
                    int row = grdTodayPurchase.CurrentCell.RowIndex;
                    if (row > 0)
                    {
                        grdTodayPurchase.CurrentCell = grdTodayPurchase[col, row - 1];
                    }
                }
            }
            e.SuppressKeyPress = true;
        }

        private void grdJWR_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        private void btnSale_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(this.btnSale, "Sale Bill (Ctrl + B)");
        }

        private void btnPurchase_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(this.btnPurchase, "Purchase (Ctrl + U)");
        }

        private void btnSale_Click(object sender, EventArgs e)
        {
            frmBill f = new frmBill();
            // Ctrl+B and mnuSale_Click open frmBill the same way. Only BillType tells sale,
            // purchase, purchase return and sale return apart.
            f.BillType = (int)GV.BillType.Sale;
            f.ShowDialog();
        }

        private void btnPurchase_Click(object sender, EventArgs e)
        {
            frmBill f = new frmBill();
            f.BillType = (int)GV.BillType.Purchase;
            f.ShowDialog();
        }

        private void mnuCustomerMaster_Click(object sender, EventArgs e)
        {
            frmCustomer2 frm = new frmCustomer2();
            frm.ShowDialog();

        }

        private void mnuLabIn_Click(object sender, EventArgs e)
        {
 
        }

        private void mnuSupplier_Click(object sender, EventArgs e)
        {
            frmItem2 frm = new frmItem2();
            frm.ShowDialog();
        }

        private void mnuAngadiya_Click(object sender, EventArgs e)
        {
            frmProcessMaster f = new frmProcessMaster();
            f.ShowDialog();

        }

        private void mnuTouchLab_Click(object sender, EventArgs e)
        {

        }

        private void mnuAccountLedger_Click(object sender, EventArgs e)
        {

        }

        private void mnuItemGroup_Click(object sender, EventArgs e)
        {

        }

        private void mnuItemMaster_Click(object sender, EventArgs e)
        {
            frmCategory f = new frmCategory();
            // Opens the same frmCategory as btnItemGroup_Click, but with IsItem set to false
            // first.
            f.IsItem = false;
            f.ShowDialog();
        }

        private void mnuPurchaseReturn_Click(object sender, EventArgs e)
        {
            frmBill f = new frmBill();
            f.BillType = (int)GV.BillType.PurchaseReturn;
            f.ShowDialog();
        }

        private void mnuKarigarJobWorkIssue_Click(object sender, EventArgs e)
        {
            frmKarigarIRCombine f = new frmKarigarIRCombine();
            f.ShowDialog();
        }

        private void mnuSalesOrder_Click(object sender, EventArgs e)
        {
        }

        private void mnuJobWorkReceipt_Click(object sender, EventArgs e)
        {

        }

        private void mnuSalesReturn_Click(object sender, EventArgs e)
        {
            frmBill f = new frmBill();
            f.BillType = (int)GV.BillType.SaleReturn;
            f.ShowDialog();
        }

        private void mnuSale_Click(object sender, EventArgs e)
        {
            frmBill f = new frmBill();
            f.BillType = (int)GV.BillType.Sale;
            f.ShowDialog();
         }

        private void mnuProfit_Click(object sender, EventArgs e)
        {

        }

        private void mnuDayBook_Click(object sender, EventArgs e)
        {

        }

        private void mnuCashBook_Click(object sender, EventArgs e)
        {

        }

        private void mnuAccountDetail_Click(object sender, EventArgs e)
        {
            frmReportsHome f = new frmReportsHome();
            f.ShowDialog();
        }

        private void mnuAccountSummary_Click(object sender, EventArgs e)
        {
            // Opens the account summary report with ShowOnlyReport set, ReportType 1 and AccID 0.
            Reports.frmRptAccountSummary f = new Reports.frmRptAccountSummary();
            f.ShowOnlyReport = true;
            f.ReportType = 1;
            f.AccID = 0;
            // The range is one year back from the moment of the click up to that moment. Both ends
            // use DateTime.Now, so both include the current time of day.
            f.FromDate = DateTime.Now.AddYears(-1);
            f.ToDate = DateTime.Now;
            f.ShowDialog();
        }

        private void mnuItemStockSummary_Click(object sender, EventArgs e)
        {
            frmDueList f = new frmDueList();
            f.ShowDialog();
        }

        private void mnuItemMetalRegister_Click(object sender, EventArgs e)
        {

        }

        private void mnuRateCut_Click(object sender, EventArgs e)
        {

        }

        private void mnuPurchaseOrder_Click(object sender, EventArgs e)
        {

        }

        private void mnuMetalBook_Click(object sender, EventArgs e)
        {
        }

        private void ornamentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void jobWorkOrderToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void btnAccountPurchase_Click_1(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                if (cmbAccountName.SelectedIndex >= 0)
                {
                    frmReceipt f = new frmReceipt();
                    f.CustID = Convert.ToInt64(cmbAccountName.SelectedValue);
                    // Same steps as btnAccountPurchaseReturn_Click, but opens frmReceipt in
                    // Payment mode.
                    f.PRType = (int)GV.ReceiptPaymentType.Payment;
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

        private void mnuSalesRegister_Click(object sender, EventArgs e)
        {
            frmRateCutDetail f = new frmRateCutDetail();
            f.ShowDialog();
        }

        private void mnuPurchaseRegister_Click(object sender, EventArgs e)
        {
            frmRegister f = new frmRegister();
            // Opens frmRegister in Sale mode with Summory set, even though the menu entry's name
            // says purchase.
            f.BillType = (int)GV.BillType.Sale;
            f.Summory = true;
            f.ShowDialog();
        }

        private void masterPageToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void frmMasterPage_MouseClick(object sender, MouseEventArgs e)
        {
        }

        #region "Panel Visibity On Rightcliked Of Widgate"
            /// <summary>
            /// Each IsVisible method below works the same way. The panel's Tag is a 1-based
            /// position in GV.UserRights, the character there is turned into a bool array, and flag
            /// 3 decides whether the panel may be shown at all.
            /// </summary>
            void IsVisibleAccountSummary(bool a)
        {
            // For example, Tag "5" gives Substring(4, 1), the fifth character. A null Tag becomes
            // 0 and gives Substring(-1, 1), which throws, as does a Tag past the string's end.
            string Rights = GV.UserRights.Substring(Convert.ToInt32(pnlAccountSummary.Tag) - 1, 1);
            bool[] boolrights = new bool[4];
            // The array returned by UserRightsMgmt.UserRights replaces the one created above. It
            // needs at least four entries, because index 3 is read.
            boolrights = UserRightsMgmt.UserRights(Rights);
            // Without flag 3 the panel is hidden whatever a asks for. So a only matters when the
            // right is granted.
            if (!boolrights[3])
            {
                pnlAccountSummary.Visible = false;
                return;
            }
            // With the right granted, the panel's visibility follows a directly.
            pnlAccountSummary.Visible = a;
        }

        void IsVisibleCustomerPanel(bool a)
        {
            // IsVisibleTodaysSellEstimates also acts on pnlTodaysSell, so either method changes
            // the same panel.
            string Rights = GV.UserRights.Substring(Convert.ToInt32(pnlTodaysSell.Tag) - 1, 1);
            bool[] boolrights = new bool[4];
            boolrights = UserRightsMgmt.UserRights(Rights);
            if (!boolrights[3])
            {
                pnlTodaysSell.Visible = false;
                return;
            }
            pnlTodaysSell.Visible = a;
        }

        void IsVisibleTodaysPurchaseEstimate(bool a)
        {
            string Rights = GV.UserRights.Substring(Convert.ToInt32(pnlTodayPurchase.Tag) - 1, 1);
            bool[] boolrights = new bool[4];
            boolrights = UserRightsMgmt.UserRights(Rights);
            if (!boolrights[3])
            {
                pnlTodayPurchase.Visible = false;
                return;
            }
            pnlTodayPurchase.Visible = a;
        }

        void IsVisibleKarigarIssue(bool a)
        {
            string Rights = GV.UserRights.Substring(Convert.ToInt32(pnlKarigarIssue.Tag) - 1, 1);
            bool[] boolrights = new bool[4];
            boolrights = UserRightsMgmt.UserRights(Rights);
            if (!boolrights[3])
            {
                pnlKarigarIssue.Visible = false;
                return;
            }
            pnlKarigarIssue.Visible = a;
        }

        void IsVisibleTodaysjamma(bool a)
        {
            string Rights = GV.UserRights.Substring(Convert.ToInt32(pnlTodaysJamas.Tag) - 1, 1);
            bool[] boolrights = new bool[4];
            boolrights = UserRightsMgmt.UserRights(Rights);
            if (!boolrights[3])
            {
                pnlTodaysJamas.Visible = false;
                return;
            }
            pnlTodaysJamas.Visible = a;
        }

        void IsVisibleTodayUdhars(bool a)
        {
            string Rights = GV.UserRights.Substring(Convert.ToInt32(pnlTodayUdhars.Tag) - 1, 1);
            bool[] boolrights = new bool[4];
            boolrights = UserRightsMgmt.UserRights(Rights);
            if (!boolrights[3])
            {
                pnlTodayUdhars.Visible = false;
                return;
            }
            pnlTodayUdhars.Visible = a;
        }

        void IsVisibleRateCutAverages(bool a)
        {
            string Rights = GV.UserRights.Substring(Convert.ToInt32(pnlRateCutAverages.Tag) - 1, 1);
            bool[] boolrights = new bool[4];
            boolrights = UserRightsMgmt.UserRights(Rights);
            if (!boolrights[3])
            {
                pnlRateCutAverages.Visible = false;
                return;
            }
            pnlRateCutAverages.Visible = a;
        }

        void IsVisibleNotes(bool a)
        {
            string Rights = GV.UserRights.Substring(Convert.ToInt32(pnlNotes.Tag) - 1, 1);
            bool[] boolrights = new bool[4];
            boolrights = UserRightsMgmt.UserRights(Rights);
            if (!boolrights[3])
            {
                pnlNotes.Visible = false;
                return;
            }
            pnlNotes.Visible = a;
        }

        void IsVisibleReminder(bool a)
        {
            string Rights = GV.UserRights.Substring(Convert.ToInt32(pnlReminder.Tag) - 1, 1);
            bool[] boolrights = new bool[4];
            boolrights = UserRightsMgmt.UserRights(Rights);
            if (!boolrights[3])
            {
                pnlReminder.Visible = false;
                return;
            }
            pnlReminder.Visible = a;
        }

        void IsVisibleStockSummaryPanel(bool a)
        {
            string Rights = GV.UserRights.Substring(Convert.ToInt32(pnlStockSummary.Tag) - 1, 1);
            bool[] boolrights = new bool[4];
            boolrights = UserRightsMgmt.UserRights(Rights);
            if (!boolrights[3])
            {
                pnlStockSummary.Visible = false;
                return;
            }
            pnlStockSummary.Visible = a;
        }

        void IsVisibleTodaysSellEstimates(bool a)
        {
            string Rights = GV.UserRights.Substring(Convert.ToInt32(pnlTodaysSell.Tag) - 1, 1);
            bool[] boolrights = new bool[4];
            boolrights = UserRightsMgmt.UserRights(Rights);
            if (!boolrights[3])
            {
                pnlTodaysSell.Visible = false;
                return;
            }
            pnlTodaysSell.Visible = a;
        }
        #endregion

        private void imgCustomer_Click(object sender, EventArgs e)
        {
            // With false, the panel ends hidden whatever the rights allow. The rights lookup still
            // runs first and throws if the Tag position is invalid.
            IsVisibleTodaysSellEstimates(false);
        }

        private void viewSupplierKarigar_Click(object sender, EventArgs e)
        {
            // Hides the account summary panel through the same rights check, which still needs a
            // valid Tag.
            IsVisibleAccountSummary(false);
        }
    }
}
