/*
 * Wires the main casting form's menu items, toolbar buttons, keyboard shortcuts and dashboard
 * grids to the application's other windows. Handlers with a body usually create a dialog,
 * sometimes preset with PRType, BillType, CastingType, CustID or IsItem, and show it with
 * ShowDialog, so the main form waits until it closes. frmMain_KeyDown maps key combinations onto
 * the same click handlers the buttons use. The grid KeyDown handlers copy the current row into the
 * shared fields ID, CustID, IsEnter and IsActive and then call the matching CellDoubleClick
 * handler with null arguments. The account buttons read the account chosen in cmbAccountName, and
 * the IsVisible helpers show or hide dashboard panels according to the user's rights string.
 */
using FentaNia.BLL;
using FentaNia.BOProperties;
using Company = FentaNia.BLL.Company;
using ItemMaster = FentaNia.BLL.ItemMaster;
using frmCategory = FentaNia.CymeTroSilverPro.frmCategory;
using FentaNia.Report;
using FentaNiaLib.Utilities;
using System;
using System.Data;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace FentaNia.LanvaRio
{
    public partial class frmMainCasting : Form
    {
        #region [ Exit ]

        /// <summary>
        /// Application.Exit asks every open form of the application to close and then ends the
        /// message loop, so this ends the whole program, not only this window; btnExit_Click makes
        /// the same call.
        /// </summary>
        private void imgClose_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        #endregion [ Exit ]

        #region [ Barcode ]

        /// <summary>
        /// The same frmItem2 dialog is opened by btnItem_Click, itemsToolStripMenuItem1_Click and
        /// mnuSupplier_Click, so all four entry points lead to one item screen.
        /// </summary>
        private void itemToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmItem2 oF = new frmItem2();
            // ShowDialog blocks here until the item window closes, and the main form takes no
            // input meanwhile.
            oF.ShowDialog();
        }

        #endregion [ Barcode ]

        #region [ Payment ]

        private void paymentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The object initializer sets PRType after the constructor but before ShowDialog, so
            // frmReceipt already holds 5 when it loads; btnPayment_Click and
            // btnAccountPurchase_Click_1 pass the same 5.
            frmReceipt oF = new frmReceipt { PRType = 5 };
            oF.ShowDialog();
        }

        #endregion [ Payment ]

        #region [ Receipt  ]

        private void receiptToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same receipt form with PRType 6, the value also passed by btnReceipt_Click and by
            // the non-combined branch of btnAccountPurchaseReturn_Click.
            frmReceipt oF = new frmReceipt { PRType = 6 };
            oF.ShowDialog();
        }

        #endregion [ Receipt ]

        #region [ Account  ]

        private void accountToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        #endregion [ Account ]


        #region [ Customer  ]

        /// <summary>
        /// Reached by the button and by Alt+C in frmMain_KeyDown, which first moves focus to
        /// btnCustomer; contactsToolStripMenuItem1_Click and mnuCustomerMaster_Click open the same
        /// frmCustomer2.
        /// </summary>
        private void btnCustomer_Click(object sender, EventArgs e)
        {
            frmCustomer2 oF = new frmCustomer2();
            oF.ShowDialog();
        }

        #endregion [ Customer ]

        #region [ Item  ]

        private void btnItem_Click(object sender, EventArgs e)
        {
            frmItem2 oF = new frmItem2();
            oF.ShowDialog();
        }

        #endregion [ Item ]

        #region [ Payment  ]

        /// <summary>
        /// Alt+P reaches here; PRType 5 gives the same receipt-form setting as the Payment menu
        /// item.
        /// </summary>
        private void btnPayment_Click(object sender, EventArgs e)
        {
            frmReceipt oF = new frmReceipt { PRType = 5 };
            oF.ShowDialog();
        }

        #endregion [ Payment ]

        #region [ Receipt  ]

        /// <summary>
        /// Alt+R reaches here with PRType 6, matching the Receipt menu item.
        /// </summary>
        private void btnReceipt_Click(object sender, EventArgs e)
        {
            frmReceipt oF = new frmReceipt { PRType = 6 };
            oF.ShowDialog();
        }

        #endregion [ Receipt ]

        #region [ Account  ]

        /// <summary>
        /// Alt+A reaches here; frmAccount is opened without any preset values.
        /// </summary>
        private void btnAccount_Click(object sender, EventArgs e)
        {
            frmAccount oF = new frmAccount();
            oF.ShowDialog();
        }

        #endregion [ Account ]

        #region [ Exit  ]

        /// <summary>
        /// Alt+X in frmMain_KeyDown also ends the application through this handler.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        #endregion [ Exit ]

        #region [ Supplier  ]

        private void btnSupplier_Click(object sender, EventArgs e)
        {
        }

        #endregion [ Supplier  ]

        #region [ Angadiya  ]

        private void btnAngadiya_Click(object sender, EventArgs e)
        {
        }

        #endregion [ Angadiya  ]

        #region [ btnTouchLab  ]

        private void btnTouchLab_Click(object sender, EventArgs e)
        {
        }

        #endregion [ btnTouchLab  ]

        #region [ AccountLedger  ]

        private void btnAccountLedger_Click(object sender, EventArgs e)
        {
        }

        #endregion [ AccountLedger ]

        #region [ Bill  ]

        private void btnBill_Click(object sender, EventArgs e)
        {
        }

        #endregion [ Bill  ]

        #region [ JobWorkReceipt  ]

        private void btnJobWorkReceipt_Click(object sender, EventArgs e)
        {
        }

        #endregion [ JobWorkReceipt  ]

        #region [ ItemGroup  ]

        /// <summary>
        /// frmCategory is shown with its default IsItem, while mnuItemMaster_Click opens the same
        /// form with IsItem set to false.
        /// </summary>
        private void btnItemGroup_Click(object sender, EventArgs e)
        {
            frmCategory oF = new frmCategory();
            oF.ShowDialog();
        }

        #endregion [ ItemGroup  ]

        #region [ LabTouch  ]

        private void btnLabTouch_Click(object sender, EventArgs e)
        {
        }

        #endregion [ LabTouch  ]

        #region [ Employee  ]

        private void btnEmployee_Click(object sender, EventArgs e)
        {
        }

        #endregion [ Employee  ]

        #region [ btnAngadiaBill  ]

        /// <summary>
        /// Opens frmStockReconciliation modally with no preset values.
        /// </summary>
        private void btnAngadiaBill_Click(object sender, EventArgs e)
        {
            frmStockReconciliation oF = new frmStockReconciliation();
            oF.ShowDialog();
        }

        #endregion [ btnAngadiaBill ]


        #region [ Order  ]

        private void btnOrder_Click(object sender, EventArgs e)
        {
        }

        #endregion [ Order  ]

        #region [ SaleOrder  ]

        private void btnSaleOrder_Click(object sender, EventArgs e)
        {
        }

        #endregion [ SaleOrder  ]

        #region [ User  ]

        /// <summary>
        /// frmUser is opened without presets here and in mnuInquiry_Click; mnuUserName_Click opens
        /// it with Onthefly set.
        /// </summary>
        private void mnuUserMaster_Click(object sender, EventArgs e)
        {
            frmUser oF = new frmUser();
            oF.ShowDialog();
        }

        #endregion [ User  ]


        private void sendNotificationToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// mnuCompName_Click opens the same frmCompany dialog.
        /// </summary>
        private void mnuCompanyMaster_Click(object sender, EventArgs e)
        {
            frmCompany oF = new frmCompany();
            oF.ShowDialog();
        }

        /// <summary>
        /// Same plain frmUser dialog as the user master menu item.
        /// </summary>
        private void mnuInquiry_Click(object sender, EventArgs e)
        {
            frmUser oF = new frmUser();
            oF.ShowDialog();
        }

        private void itemStockSummeryToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void cashBookToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        #region [ btnRateCut ]

        private void rateCutToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        #endregion [ btnRateCut  ]

        #region [ btnDayBook ]

        private void accountDetailToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        #endregion [ btnDayBook  ]

        #region [ btnProfit ]

        private void profitToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        #endregion [ btnProfit  ]

        #region [ btnUdharOver1Year ]

        private void button1_Click(object sender, EventArgs e)
        {
        }

        #endregion [ btnUdharOver1Year  ]

        #region [ btnItemRegister ]

        private void itemRegisterToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        #endregion [ btnItemRegister  ]

        #region [ btnAccount ]

        private void accountToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
        }

        #endregion [ btnAccount  ]

        #region [ Report ]

        /// <summary>
        /// Alt+E reaches this too, and mnuAccountDetail_Click opens the same frmReportsHome.
        /// </summary>
        private void btnReport_Click(object sender, EventArgs e)
        {
            frmReportsHome oF = new frmReportsHome();
            oF.ShowDialog();
        }

        #endregion [ Report ]

        private void dayBookToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void frmMain_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// The else-if chain stops at the first match, so each key combination runs at most one
        /// branch, and each branch calls the click handler its button uses, passing the key event
        /// on as EventArgs. Key events from a focused child control reach this handler only when
        /// the form's KeyPreview is on.
        /// </summary>
        private void frmMain_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Shift+B is tested before Alt+B; the two cannot collide because this branch
            // needs Control held. It is the only shortcut that asks for confirmation, and
            // answering No changes nothing.
            if (e.Control && e.Shift && e.KeyCode == Keys.B)
            {
                if (MessageBox.Show("Are you sure, you want to Deactivate your Company? ", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The message joins GV.CompanyName, the fixed text " has been Deactivated from
                    // MAC " and GV.MacAddress into one string.
                    string WhatsUpMsg = GV.CompanyName +
                        " has been Deactivated from MAC " + GV.MacAddress;

                    // DeactivateCompany receives the company ID, that message and the user name;
                    // GM.DeactivateAction runs only after it returns, and with no catch here an
                    // exception from either call leaves this handler.
                    Company oC = new Company();
                    oC.DeactivateCompany(GV.CompanyID, WhatsUpMsg, GV.UserName);
                    GM.DeactivateAction();
                }
            }
            else if (e.Alt && e.KeyCode == Keys.C) //Customer
            {
                // Focus moves to btnCustomer before the dialog opens, so that button is the active
                // control when the dialog closes.
                btnCustomer.Focus();
                btnCustomer_Click(sender, e);
            }
            else if (e.Alt && e.KeyCode == Keys.I) //Item
            {
                btnItem_Click(sender, e);
            }
            else if (e.KeyCode == Keys.Escape)
            {
                // Escape only hides pnlSearchAccount; no form is closed.
                pnlSearchAccount.Visible = false;
            }
            else if (e.Alt && e.KeyCode == Keys.B) //Bill
            {
                // Alt+B opens the sale casting screen through btnSale_Click.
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
                // Ctrl+U, unlike the Alt shortcuts around it, leads to btnPurchase_Click.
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

        private void logoutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // frmLogin is shown modally with IsMain set to true.
            DialogResult DR = (new frmLogin { IsMain = true }).ShowDialog();
            // DialogResult.OK converts to the string "OK", so this test passes only for OK;
            // Cancel, for example, becomes "CANCEL" and skips the block.
            if (DR.ToString().ToUpper() == "OK")
            {
                // frmMain_Load runs again, with this menu item's sender and arguments, only when
                // the login succeeded and GV.IsResetPassword is true; otherwise the form keeps its
                // current state.
                if (GV.IsResetPassword) frmMain_Load(sender, e);
            }
        }

        private void mnuChangeUser_Click(object sender, EventArgs e)
        {
            // The change-password dialog is created and shown inline with no preset values.
            new frmChangePassword().ShowDialog();
        }

        /// <summary>
        /// One ToolTip instance serves every hover handler; SetToolTip stores or replaces the text
        /// for one control, so repeated hovers only reassign the same string, and readonly keeps
        /// this field on the same ToolTip for the form's lifetime.
        /// </summary>
        private readonly ToolTip hoverToolTip = new ToolTip();

        private void btnContacts_MouseHover(object sender, EventArgs e)
        {
            // The text is attached to btnCustomer whatever the sender is, so this handler does its
            // job only when wired to that button's hover.
            hoverToolTip.SetToolTip(btnCustomer, "Customer(Ctrl + C)");
        }

        private void btnItem_MouseHover(object sender, EventArgs e)
        {
            // Attaches the item text to btnItem, again regardless of sender.
            hoverToolTip.SetToolTip(btnItem, "Item (Ctrl + I)");
        }

        private void btnPayment_MouseHover(object sender, EventArgs e)
        {
            // Attaches the payment text to btnPayment.
            hoverToolTip.SetToolTip(btnPayment, "Payment (Ctrl + P)");
        }

        private void btnReceipt_MouseHover(object sender, EventArgs e)
        {
            // Attaches the receipt text to btnReceipt.
            hoverToolTip.SetToolTip(btnReceipt, "Receipt (Ctrl + R)");
        }

        private void btnAccount_MouseHover(object sender, EventArgs e)
        {
            // Attaches the account text to btnAccount.
            hoverToolTip.SetToolTip(btnAccount, "Account (Ctrl + A)");
        }

        private void btnReport_MouseHover(object sender, EventArgs e)
        {
            // Attaches the report text to btnReport.
            hoverToolTip.SetToolTip(btnReport, "Report (Ctrl + E)");
        }

        private void btnExit_MouseHover(object sender, EventArgs e)
        {
            // Attaches the exit text to btnExit.
            hoverToolTip.SetToolTip(btnExit, "Exit (Ctrl + X)");
        }

        private void mnuChangeUser_MouseHover(object sender, EventArgs e)
        {
        }

        private void logoutToolStripMenuItem_MouseHover(object sender, EventArgs e)
        {
        }

        private void mnuCompName_Click(object sender, EventArgs e)
        {
            // Same frmCompany dialog as mnuCompanyMaster_Click.
            frmCompany oF = new frmCompany();
            oF.ShowDialog();
        }

        private void mnuUserName_Click(object sender, EventArgs e)
        {
            // The wait cursor is set before frmUser is built and shown, and is set back to Arrow
            // only after the modal dialog closes.
            Cursor = Cursors.WaitCursor;
            // Onthefly is set before ShowDialog, so the user form already has it when it loads.
            frmUser oFrmUser = new frmUser { Onthefly = true };
            oFrmUser.ShowDialog();
            Cursor = Cursors.Arrow;
        }

        private void mnuNotification_Click(object sender, EventArgs e)
        {
        }

        private void contactsToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Same frmCustomer2 dialog as btnCustomer_Click.
            frmCustomer2 oF = new frmCustomer2();
            oF.ShowDialog();
        }

        private void itemsToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Same frmItem2 dialog as btnItem_Click.
            frmItem2 oF = new frmItem2();
            oF.ShowDialog();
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


        private void FillItemStockSummary()
        {
        }

        private void FillCustomerDetail(string Type)
        {
        }

        /// <summary>
        /// Fills the Title column of the first four rows of ds.Tables[0] with labels in the current
        /// language, copies the two ornament figures from the matching rows of ds.Tables[1], and
        /// binds Tables[0] to grdTodayUdhars.
        /// </summary>
        private void MergeGrid(DataSet ds)
        {
            DataTable dt = new DataTable();
            // The two decimal columns are added to ds.Tables[0] itself, so calling MergeGrid a
            // second time with the same DataSet would throw DuplicateNameException here because
            // the names already exist.
            ds.Tables[0].Columns.Add("Ornaments", typeof(decimal));
            ds.Tables[0].Columns.Add("OrnamentsFine", typeof(decimal));
            // The loop handles exactly four rows, so both tables need at least four rows or
            // Rows[i] throws IndexOutOfRangeException; rows after the fourth keep their values.
            for (int i = 0; i < 4; i++)
            {
                // Title starts empty, so a LanguageID other than 0, 1 or 2 writes an empty title
                // into the row.
                string Title = "";
                if (GV.LanguageID == 0)
                {
                    // LanguageID 0 picks one of four localized labels by row position, in the same
                    // order as the English labels below.
                    if (i == 0)
                        Title = "આગળનુ";
                    else if (i == 1)
                        Title = "આવક";
                    else if (i == 2)
                        Title = "જાવક";
                    else
                        Title = "છેલ્લુ";
                }
                // These are separate if blocks rather than else-if, but they test different
                // values, so at most one sets Title; for example, i = 3 with LanguageID 1 reaches
                // the final else and gives "Closing".
                if (GV.LanguageID == 1)
                {
                    if (i == 0)
                        Title = "Opening";
                    else if (i == 1)
                        Title = "In";
                    else if (i == 2)
                        Title = "Out";
                    else
                        Title = "Closing";
                }
                // LanguageID 2 supplies a third label set in the same four-row order.
                if (GV.LanguageID == 2)
                {
                    if (i == 0)
                        Title = "प्रारंभिक";
                    else if (i == 1)
                        Title = "आया ";
                    else if (i == 2)
                        Title = "गया";
                    else
                        Title = "अंतिम";
                }
                // Tables[0] must already have a Title column; the ornament values are copied by
                // row position, not by key, so row i of Tables[1] must describe the same line as
                // row i of Tables[0].
                ds.Tables[0].Rows[i]["Title"] = Title;
                ds.Tables[0].Rows[i]["Ornaments"] = ds.Tables[1].Rows[i]["Ornaments"];
                ds.Tables[0].Rows[i]["OrnamentsFine"] = ds.Tables[1].Rows[i]["OrnamentsFine"];
            }
            // Binding happens after all four rows are filled, so the grid shows Tables[0] with the
            // two added columns.
            grdTodayUdhars.DataSource = (ds.Tables[0]);
        }

        private void FillItemMetalStock()
        {
        }

        private void FillCashSummary()
        {
            DataSet ds = new DataSet();
            ItemMaster oItemMaster = new ItemMaster();
        }

        private void FillBillDetail()
        {
        }

        private void FillPendingSaleOrderDetail()
        {
        }


        #region [ grdCustomer_CellDoubleClick  ]

        private void grdCustomer_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        #endregion [ grdCustomer_CellDoubleClick  ]

        #region [ grdCustomer_KeyDown  ]

        /// <summary>
        /// Despite the handler's name, Enter, Down and Up all act on grdTodaySale, whichever
        /// control raised the event.
        /// </summary>
        private void grdCustomer_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (grdTodaySale.CurrentRow != null)
                {
                    // CustID and IsEnter are shared fields set before grdCustomer_CellDoubleClick
                    // runs; that handler is called with null sender and e, so it must not use
                    // either.
                    CustID = Convert.ToInt64(grdTodaySale.CurrentRow.Cells["gcDebitorsCustID"].Value);
                    IsEnter = true;
                    grdCustomer_CellDoubleClick(null, null);
                    // The grid can be empty once the call returns, in which case CurrentRow would
                    // be null, so re-selecting happens only while rows remain.
                    if (grdTodaySale.Rows.Count > 0)
                        grdTodaySale.CurrentRow.Selected = true;
                }
            }
            else if (e.KeyCode == Keys.Down)
            {
                if (grdTodaySale.CurrentRow != null)
                {
                    // Down keeps the column and moves one row; on the last row, where RowIndex
                    // equals Count - 1, nothing moves, so with 5 rows row 4 stays current.
                    int ColIndex = grdTodaySale.CurrentCell.ColumnIndex;
                    int RowIndex = grdTodaySale.CurrentCell.RowIndex;
                    if (RowIndex < grdTodaySale.Rows.Count - 1)
                        grdTodaySale.CurrentCell = grdTodaySale[ColIndex, RowIndex + 1];
                }
            }
            else if (e.KeyCode == Keys.Up)
            {
                if (grdTodaySale.CurrentRow != null)
                {
                    // Up keeps the column and stops at row 0.
                    int ColIndex = grdTodaySale.CurrentCell.ColumnIndex;
                    int RowIndex = grdTodaySale.CurrentCell.RowIndex;
                    if (RowIndex > 0)
                        grdTodaySale.CurrentCell = grdTodaySale[ColIndex, RowIndex - 1];
                }
            }
            // SuppressKeyPress also marks the key as handled, so for every key, not only these
            // three, the grid skips its own handling; without it Enter and the arrows would move
            // the selection a second time, and typed characters would reach the grid.
            e.SuppressKeyPress = true;
        }

        #endregion [ grdCustomer_KeyDown  ]

        #region [ grdTodaysSalesBill_KeyDown  ]

        /// <summary>
        /// Same Enter/Down/Up pattern as grdCustomer_KeyDown, but applied to grdTodaysJamas.
        /// </summary>
        private void grdTodaysSalesBill_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (grdTodaysJamas.CurrentRow != null)
                {
                    // ID and IsActive come from the gcBillID and gcBillIsActive cells; IsActive
                    // and IsEnter are cleared after the call, so both flags are true only while
                    // grdTodaysSalesBill_CellDoubleClick runs from the keyboard.
                    ID = Convert.ToInt64(grdTodaysJamas.CurrentRow.Cells["gcBillID"].Value);
                    IsEnter = true;
                    IsActive = Convert.ToBoolean(grdTodaysJamas.CurrentRow.Cells["gcBillIsActive"].Value);
                    grdTodaysSalesBill_CellDoubleClick(null, null);
                    IsActive = false;
                    IsEnter = false;
                    // Re-selection is skipped when the grid has no rows left, since CurrentRow
                    // would then be null.
                    if (grdTodaysJamas.Rows.Count > 0)
                        grdTodaysJamas.CurrentRow.Selected = true;
                }
            }
            else if (e.KeyCode == Keys.Down)
            {
                if (grdTodaysJamas.CurrentRow != null)
                {
                    // Moves down one row in the same column, stopping at the last row.
                    int ColIndex = grdTodaysJamas.CurrentCell.ColumnIndex;
                    int RowIndex = grdTodaysJamas.CurrentCell.RowIndex;
                    if (RowIndex < grdTodaysJamas.Rows.Count - 1)
                        grdTodaysJamas.CurrentCell = grdTodaysJamas[ColIndex, RowIndex + 1];
                }
            }
            else if (e.KeyCode == Keys.Up)
            {
                if (grdTodaysJamas.CurrentRow != null)
                {
                    // Moves up one row in the same column, stopping at row 0.
                    int ColIndex = grdTodaysJamas.CurrentCell.ColumnIndex;
                    int RowIndex = grdTodaysJamas.CurrentCell.RowIndex;
                    if (RowIndex > 0)
                        grdTodaysJamas.CurrentCell = grdTodaysJamas[ColIndex, RowIndex - 1];
                }
            }
            // Suppresses every key, as in grdCustomer_KeyDown, so the grid never applies its own
            // navigation on top of this one.
            e.SuppressKeyPress = true;
        }

        #endregion [ grdTodaysSalesBill_KeyDown  ]

        #region [ frmMain_Activated  ]

        private void frmMain_Activated(object sender, EventArgs e)
        {
            // DoEvents lets queued window messages, such as pending repaints, run before the
            // refresh work below.
            Application.DoEvents();
            // Both combo Leave handlers are called with null arguments to rerun them for the
            // current selections, so they must not use sender or e.
            cmbAccountName_Leave(null, null);
            cmbKarigarName_Leave(null, null);
            FillWidgetGrid();
            // ToString("0") rounds to a whole number, so a rate of 72345.6 shows as "Silver Rate:
            // 72346".
            if (GV.AskSilverRate)
                mnuAskSilverRate.Text = "Silver Rate: " + GV.SilverRate.ToString("0");
            else
                mnuAskSilverRate.Text = "";
            // Visibility follows the same flag, so the menu item is hidden whenever its text has
            // been cleared.
            mnuAskSilverRate.Visible = GV.AskSilverRate;
        }

        #endregion [ frmMain_Activated  ]

        #region [ grdTodaysSalesBill_CellDoubleClick  ]

        private void grdTodaysSalesBill_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        #endregion [ grdTodaysSalesBill_CellDoubleClick  ]

        #region [ purchaseToolStripMenuItem_Click  ]

        private void purchaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        #endregion [ purchaseToolStripMenuItem_Click  ]

        #region [ saleReturnToolStripMenuItem_Click  ]

        private void saleReturnToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        #endregion [ saleReturnToolStripMenuItem_Click  ]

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

        #region [ toolStripSplitButton1_ButtonClick ]

        private void toolStripSplitButton1_ButtonClick(object sender, EventArgs e)
        {

        }

        #endregion [ toolStripSplitButton1_ButtonClick  ]

        #region [ toolStripSplitButton1_MouseHover ]

        private void toolStripSplitButton1_MouseHover(object sender, EventArgs e)
        {
            // Sets the split button's background image from the project resources while the mouse
            // hovers over it.
            toolStripSplitButton1.BackgroundImage = Properties.Resources.Contacts;
        }

        #endregion [ toolStripSplitButton1_MouseHover  ]

        #region [ saleToolStripMenuItem_Click ]

        private void saleToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
        #endregion [ saleToolStripMenuItem_Click  ]

        #region [ purchaseReturnToolStripMenuItem_Click ]

        private void purchaseReturnToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
        #endregion [ purchaseReturnToolStripMenuItem_Click  ]

        #region [ sbPurchase_ButtonClick  ]

        private void sbPurchase_ButtonClick(object sender, EventArgs e)
        {
        }

        #endregion [ sbPurchase_ButtonClick  ]

        #region [ btnNotRunningItem_Click  ]

        private void btnNotRunningItem_Click(object sender, EventArgs e)
        {
        }

        #endregion [ btnNotRunningItem_Click  ]

        private void cmbName_KeyUp(object sender, KeyEventArgs e)
        {
            // Autocomplete runs only when the combo holds text, so clearing it leaves the list
            // alone; the cast means this handler fits ComboBox events only, and another sender
            // type throws InvalidCastException.
            if (((ComboBox)sender).Text != "")
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
        }

        private void FillPnlSummary(Int64 AccID)
        {
        }

        private void btnAccountDetail_Click(object sender, EventArgs e)
        {
        }

        private void btnAccountPrint_Click(object sender, EventArgs e)
        {
        }

        private void btnAccountPurchaseReturn_Click(object sender, EventArgs e)
        {
            // Any exception, including a failed conversion of SelectedValue, is shown in a message
            // box, and finally puts the cursor back to Arrow on every path.
            try
            {
                Cursor = Cursors.WaitCursor;
                // SelectedIndex is -1 when no account is chosen, and then no dialog opens.
                if (cmbAccountName.SelectedIndex >= 0)
                {
                    // When GV.IsCombinePaymentReceipt is set, no PRType is passed, so frmReceipt
                    // keeps its own default; otherwise PRType 6 is used. Both branches pass the
                    // selected account as CustID with OntheFlyAdd set.
                    if (GV.IsCombinePaymentReceipt)
                        new frmReceipt { CustID = Convert.ToInt64(cmbAccountName.SelectedValue), OntheFlyAdd = true }.ShowDialog();
                    else
                        new frmReceipt { CustID = Convert.ToInt64(cmbAccountName.SelectedValue), PRType = 6, OntheFlyAdd = true }.ShowDialog();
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


        private void btnAccountSaleReturn_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                if (cmbAccountName.SelectedIndex >= 0)
                {
                    // The chosen account's row is found in GV.dsInitial.Tables[0] by a RowFilter
                    // built from its ID; a SelectedValue of 42 gives the filter "(CustID=42)".
                    DataView dv = new DataView(GV.dsInitial.Tables[0]);
                    dv.RowFilter = "(CustID=" + Convert.ToInt64(cmbAccountName.SelectedValue) + ")";

                    // AccTypeID is read from the first matching row; if no row matches, dv[0]
                    // throws, the catch shows the message, and no form opens.
                    int CustTypeID = (Convert.ToInt32(dv[0]["AccTypeID"].ToString()));

                    // Opens the FineTag casting screen, the same type btnPurchase_Click uses, but
                    // tied to this account, with its type ID and the form's dsBalance passed as
                    // they are.
                    new frmCasting { CastingType = (int)Casting.FineTag, CustID = Convert.ToInt64(cmbAccountName.SelectedValue), OntheFlyAdd = true, dsBalance = dsBalance, CustTypeID = CustTypeID }.ShowDialog();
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
                // Same account lookup as btnAccountSaleReturn_Click, but without a wait cursor, so
                // no finally block is needed to restore it.
                if (cmbAccountName.SelectedIndex >= 0)
                {
                    DataView dv = new DataView(GV.dsInitial.Tables[0]);
                    dv.RowFilter = "(CustID=" + Convert.ToInt64(cmbAccountName.SelectedValue) + ")";

                    int CustTypeID = (Convert.ToInt32(dv[0]["AccTypeID"].ToString()));

                    // CastingTag is the type btnSale_Click uses; here it is opened for the
                    // selected account with OntheFlyAdd, its type ID and dsBalance.
                    new frmCasting { CastingType = (int)Casting.CastingTag, CustID = Convert.ToInt64(cmbAccountName.SelectedValue), OntheFlyAdd = true, CustTypeID = CustTypeID, dsBalance = dsBalance }.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
        }


        #region lblPendingOrder_Click

        private void lblPendingOrder_Click(object sender, EventArgs e)
        {
            // The pending sale order data is filled before ResetPanel(15) runs.
            FillPendingSaleOrderDetail();
            ResetPanel(15);
        }

        #endregion [ lblPendingOrder_Click  ]

        #region lblPendingJWOrder_Click

        private void lblPendingJWOrder_Click(object sender, EventArgs e)
        {
            // Calls ResetPanel(17) without filling any data first.
            ResetPanel(17);
        }

        #endregion [ lblPendingJWOrder_Click  ]

        #region [ grdJWI_CellDoubleClick  ]

        private void grdJWI_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        #endregion [ grdJWI_CellDoubleClick  ]

        #region [ grdJWI_KeyDown  ]

        /// <summary>
        /// Same Enter/Down/Up pattern, applied to grdTodayPurchase.
        /// </summary>
        private void grdJWI_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (grdTodayPurchase.CurrentRow != null)
                {
                    // ID and IsActive come from gcOrderID and gcOrderIsActive; IsActive is cleared
                    // after grdJWI_CellDoubleClick returns, while IsEnter is left as set here.
                    ID = Convert.ToInt64(grdTodayPurchase.CurrentRow.Cells["gcOrderID"].Value);
                    IsEnter = true;
                    IsActive = Convert.ToBoolean(grdTodayPurchase.CurrentRow.Cells["gcOrderIsActive"].Value);
                    grdJWI_CellDoubleClick(null, null);
                    IsActive = false;
                    // Re-selection runs only when the grid still has rows, since CurrentRow would
                    // otherwise be null.
                    if (grdTodayPurchase.Rows.Count > 0)
                        grdTodayPurchase.CurrentRow.Selected = true;
                }
            }
            else if (e.KeyCode == Keys.Down)
            {
                if (grdTodayPurchase.CurrentRow != null)
                {
                    // Moves down one row in the same column, stopping at the last row.
                    int ColIndex = grdTodayPurchase.CurrentCell.ColumnIndex;
                    int RowIndex = grdTodayPurchase.CurrentCell.RowIndex;
                    if (RowIndex < grdTodayPurchase.Rows.Count - 1)
                        grdTodayPurchase.CurrentCell = grdTodayPurchase[ColIndex, RowIndex + 1];
                }
            }
            else if (e.KeyCode == Keys.Up)
            {
                if (grdTodayPurchase.CurrentRow != null)
                {
                    // Moves up one row in the same column, stopping at row 0.
                    int ColIndex = grdTodayPurchase.CurrentCell.ColumnIndex;
                    int RowIndex = grdTodayPurchase.CurrentCell.RowIndex;
                    if (RowIndex > 0)
                        grdTodayPurchase.CurrentCell = grdTodayPurchase[ColIndex, RowIndex - 1];
                }
            }
            // As in the other grid handlers, every key is suppressed so the grid's own navigation
            // does not run as well.
            e.SuppressKeyPress = true;
        }
        #endregion [ grdJWI_KeyDown  ]

        #region [ grdJWR_CellDoubleClick  ]

        private void grdJWR_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {

            }
            finally
            {
                // finally returns the cursor to Arrow whenever this handler runs.
                Cursor = Cursors.Arrow;
            }
        }

        #endregion [ grdJWR_CellDoubleClick  ]

        #region [ btnSale_MouseHover ]

        private void btnSale_MouseHover(object sender, EventArgs e)
        {
            // Attaches the sale text to btnSale through the shared ToolTip.
            hoverToolTip.SetToolTip(btnSale, "Sale Bill (Ctrl + B)");
        }

        #endregion [ btnSale_MouseHover  ]

        #region [ btnPurchase_MouseHover ]

        private void btnPurchase_MouseHover(object sender, EventArgs e)
        {
            // Attaches the purchase text to btnPurchase through the shared ToolTip.
            hoverToolTip.SetToolTip(btnPurchase, "Purchase (Ctrl + U)");
        }

        #endregion [ btnPurchase_MouseHover  ]

        #region [ btnSale_Click ]

        private void btnSale_Click(object sender, EventArgs e)
        {
            // The Casting enum value is cast to int for CastingType; Alt+B in frmMain_KeyDown
            // opens this same screen, and btnAccountBill_Click opens it for one chosen account.
            new frmCasting { CastingType = (int)Casting.CastingTag }.ShowDialog(); //Sale
        }

        #endregion [ btnSale_Click  ]

        #region [ btnPurchase_Click ]

        private void btnPurchase_Click(object sender, EventArgs e)
        {
            // FineTag opens the casting screen with no customer preset; Ctrl+U reaches it too, and
            // btnAccountSaleReturn_Click opens the same type for a chosen account.
            new frmCasting { CastingType = (int)Casting.FineTag }.ShowDialog(); //Purchase
        }

        #endregion [ btnPurchase_Click  ]

        #region mnuCustomerMaster_Click

        private void mnuCustomerMaster_Click(object sender, EventArgs e)
        {
            // Same frmCustomer2 dialog as btnCustomer_Click.
            frmCustomer2 oF = new frmCustomer2();
            oF.ShowDialog();
        }

        #endregion [ mnuCustomerMaster_Click ]

        #region mnuLabIn_Click

        private void mnuLabIn_Click(object sender, EventArgs e)
        {
        }

        #endregion [ mnuLabIn_Click  ]


        #region mnuSupplier_Click

        private void mnuSupplier_Click(object sender, EventArgs e)
        {
            // Opens the same frmItem2 dialog that the item handlers show.
            frmItem2 oF = new frmItem2();
            oF.ShowDialog();
        }

        #endregion [ mnuSupplier_Click  ]

        #region mnuAngadiya_Click

        private void mnuAngadiya_Click(object sender, EventArgs e)
        {
            // Opens frmProcessMaster modally with no preset values.
            frmProcessMaster oF = new frmProcessMaster();
            oF.ShowDialog();
        }

        #endregion [ mnuAngadiya  ]

        #region mnuTouchLab_Click

        private void mnuTouchLab_Click(object sender, EventArgs e)
        {
        }

        #endregion [ mnuTouchLab_Click  ]

        #region mnuAccountLedger_Click

        private void mnuAccountLedger_Click(object sender, EventArgs e)
        {
        }

        #endregion [ mnuAccountLedger_Click  ]

        #region mnuItemGroup_Click

        private void mnuItemGroup_Click(object sender, EventArgs e)
        {
        }

        #endregion [ mnuItemGroup_Click  ]

        #region mnuItemMaster_Click

        private void mnuItemMaster_Click(object sender, EventArgs e)
        {
            // IsItem is set to false before the dialog loads; btnItemGroup_Click opens frmCategory
            // with the default value instead.
            new frmCategory { IsItem = false }.ShowDialog();
        }

        #endregion [ mnuItemMaster_Click ]

        #region mnuPurchaseReturn_Click

        private void mnuPurchaseReturn_Click(object sender, EventArgs e)
        {
            // The three frmBill menu handlers differ only in BillType: 22 here, 26 in
            // mnuSalesReturn_Click and 25 in mnuSale_Click.
            frmBill oF = new frmBill { BillType = 22 };
            oF.ShowDialog();
        }

        #endregion [ mnuPurchaseReturn_Click ]

        #region mnuKarigarJobWorkIssue_Click

        private void mnuKarigarJobWorkIssue_Click(object sender, EventArgs e)
        {
            // Opens frmKarigarIRCombine modally with no preset values.
            frmKarigarIRCombine oF = new frmKarigarIRCombine();
            oF.ShowDialog();
        }

        #endregion [ mnuKarigarJobWorkIssue_Click  ]

        #region mnuSalesOrder_Click

        private void mnuSalesOrder_Click(object sender, EventArgs e)
        {
        }

        #endregion [ mnuSalesOrder  ]

        #region mnuJobWorkReceipt_Click

        private void mnuJobWorkReceipt_Click(object sender, EventArgs e)
        {
        }

        #endregion [ mnuJobWorkReceipt_Click  ]

        #region mnuSalesReturn_Click

        private void mnuSalesReturn_Click(object sender, EventArgs e)
        {
            // BillType 26 is the value that separates this frmBill dialog from the other two menu
            // entries.
            frmBill oF = new frmBill { BillType = 26 };
            oF.ShowDialog();
        }

        #endregion [ mnuSalesReturn_Click  ]

        #region mnuSale_Click

        private void mnuSale_Click(object sender, EventArgs e)
        {
            // BillType 25, the same value mnuPurchaseRegister_Click passes to frmRegister.
            frmBill oF = new frmBill { BillType = 25 };
            oF.ShowDialog();
        }
        #endregion [ mnuSale_Click  ]

        #region mnuProfit_Click

        private void mnuProfit_Click(object sender, EventArgs e)
        {
        }

        #endregion [ mnuProfit_Click  ]

        private void mnuDayBook_Click(object sender, EventArgs e)
        {
        }

        #region mnuCashBook_Click

        private void mnuCashBook_Click(object sender, EventArgs e)
        {
        }

        #endregion [ mnuCashBook_Click  ]

        private void mnuAccountDetail_Click(object sender, EventArgs e)
        {
            // Same frmReportsHome dialog as btnReport_Click.
            frmReportsHome oF = new frmReportsHome();
            oF.ShowDialog();
        }

        private void mnuAccountSummary_Click(object sender, EventArgs e)
        {
        }

        private void mnuItemStockSummary_Click(object sender, EventArgs e)
        {
            // Opens frmDueList, created and shown inline.
            new frmDueList().ShowDialog();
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

        #region btnAccountPurchase_Click

        private void btnAccountPurchase_Click_1(object sender, EventArgs e)
        {
            try
            {
                // Same flow as btnAccountPurchaseReturn_Click, with a wait cursor, a catch that
                // shows any error and a finally that restores the Arrow cursor.
                Cursor = Cursors.WaitCursor;
                if (cmbAccountName.SelectedIndex >= 0)
                {
                    // With GV.IsCombinePaymentReceipt set, no PRType is passed; otherwise PRType 5
                    // is used, the value that the Payment menu item and btnPayment_Click also
                    // pass.
                    if (GV.IsCombinePaymentReceipt)
                        new frmReceipt { CustID = Convert.ToInt64(cmbAccountName.SelectedValue), OntheFlyAdd = true }.ShowDialog();
                    else
                        new frmReceipt { CustID = Convert.ToInt64(cmbAccountName.SelectedValue), PRType = 5, OntheFlyAdd = true }.ShowDialog();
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

        #endregion [ btnAccountPurchase_Click  ]

        #region mnuSalesRegister_Click

        private void mnuSalesRegister_Click(object sender, EventArgs e)
        {
            // Opens frmRateCutDetail modally with no preset values.
            frmRateCutDetail ofrmRateCutDetail = new frmRateCutDetail();
            ofrmRateCutDetail.ShowDialog();
        }

        #endregion [ mnuSalesRegister_Click  ]

        #region mnuPurchaseRegister_Click

        private void mnuPurchaseRegister_Click(object sender, EventArgs e)
        {
            // BillType 25 is set together with Summory = true before the register form loads.
            new frmRegister { BillType = 25, Summory = true }.ShowDialog();
        }

        #endregion [ mnuPurchaseRegister_Click  ]

        private void masterPageToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void frmMasterPage_MouseClick(object sender, MouseEventArgs e)
        {
        }

        #region [IsVisibleAccountSummary  ]

        /// <summary>
        /// The panel's Tag holds a 1-based position in GV.UserRights; the one character found there
        /// goes to UserRightsMgmt.UserRights, and element 3 of its result decides whether the panel
        /// may be shown. If it is false the panel stays hidden whatever a is; otherwise a sets
        /// visibility. With Tag "4", Substring(3, 1) takes the fourth character.
        /// </summary>
        private void IsVisibleAccountSummary(bool a)
        {
            // A null Tag converts to 0, which makes Substring(-1, 1) throw
            // ArgumentOutOfRangeException, as does a Tag larger than the length of the rights
            // string, so each panel's Tag must fall within that string.
            if (!UserRightsMgmt.UserRights(GV.UserRights.Substring(Convert.ToInt32(
                pnlAccountSummary.Tag) - 1, 1))[3])
                pnlAccountSummary.Visible = false;
            else
                pnlAccountSummary.Visible = a;
        }
        #endregion [IsVisibleAccountSummary  ]

        #region [IsVisibleCustomerPanel ]

        /// <summary>
        /// Same rights check as IsVisibleAccountSummary, applied to pnlTodaysSell through its own
        /// Tag position.
        /// </summary>
        private void IsVisibleCustomerPanel(bool a)
        {
            if (!UserRightsMgmt.UserRights(GV.UserRights.Substring(Convert.ToInt32(
                pnlTodaysSell.Tag) - 1, 1))[3])
                pnlTodaysSell.Visible = false;
            else
                pnlTodaysSell.Visible = a;
        }
        #endregion [IsVisibleCustomerPanel  ]

        #region [ IsVisibleTodaysPurchaseEstimate ]

        /// <summary>
        /// Same rights check, for pnlTodayPurchase.
        /// </summary>
        private void IsVisibleTodaysPurchaseEstimate(bool a)
        {
            if (!UserRightsMgmt.UserRights(GV.UserRights.Substring(Convert.ToInt32(
                pnlTodayPurchase.Tag) - 1, 1))[3])
                pnlTodayPurchase.Visible = false;
            else
                pnlTodayPurchase.Visible = a;
        }
        #endregion [ IsVisibleTodaysPurchaseEstimate ]

        #region [ IsVisibleKarigarIssue ]

        /// <summary>
        /// Same rights check, for pnlKarigarIssue; without the right, a true argument still leaves
        /// the panel hidden.
        /// </summary>
        private void IsVisibleKarigarIssue(bool a)
        {
            if (!UserRightsMgmt.UserRights(GV.UserRights.Substring(Convert.ToInt32(
                pnlKarigarIssue.Tag) - 1, 1))[3])
                pnlKarigarIssue.Visible = false;
            else
                pnlKarigarIssue.Visible = a;
        }
        #endregion [ IsVisibleKarigarIssue ]

        #region [ IsVisibleTodaysjamma ]

        /// <summary>
        /// Same rights check, for pnlTodaysJamas.
        /// </summary>
        private void IsVisibleTodaysjamma(bool a)
        {
            if (!UserRightsMgmt.UserRights(GV.UserRights.Substring(Convert.ToInt32(
                pnlTodaysJamas.Tag) - 1, 1))[3])
                pnlTodaysJamas.Visible = false;
            else
                pnlTodaysJamas.Visible = a;

        }
        #endregion [ IsVisibleTodaysjamma ]

        #region [ IsVisibleTodayUdhars ]

        /// <summary>
        /// Same rights check, for pnlTodayUdhars, the panel whose grid MergeGrid fills.
        /// </summary>
        private void IsVisibleTodayUdhars(bool a)
        {
            if (!UserRightsMgmt.UserRights(GV.UserRights.Substring(Convert.ToInt32(
                pnlTodayUdhars.Tag) - 1, 1))[3])
                pnlTodayUdhars.Visible = false;
            else
                pnlTodayUdhars.Visible = a;
        }
        #endregion [ IsVisibleTodayUdhars ]

        #region [ IsVisibleRateCutAverages  ]

        /// <summary>
        /// Same rights check, for pnlRateCutAverages.
        /// </summary>
        private void IsVisibleRateCutAverages(bool a)
        {
            if (!UserRightsMgmt.UserRights(GV.UserRights.Substring(Convert.ToInt32(
                pnlRateCutAverages.Tag) - 1, 1))[3])
                pnlRateCutAverages.Visible = false;
            else
                pnlRateCutAverages.Visible = a;

        }
        #endregion [ IsVisibleRateCutAverages ]
    }
}
