/*
 * Arranges the main form's nine dashboard widgets in three vertical columns, keeps the right-click
 * menu in step with which widgets are shown, fills the widget grids from a single dataset fetch,
 * and opens account, voucher and report dialogs from menu handlers. Each column layout method
 * counts the visible panels in its column, sizes and stacks them, then calls AllShowHideMenu.
 * AllShowHideMenu rebuilds the context menu and sets the final panel tops for all three columns.
 * SetWidgetLocation must run the columns left, center, right, because each column takes its Left
 * from the Right of a panel in the column before it. FillWidgetGrid builds a flag string from the
 * change flags in GV, rebinds only the widgets whose flag is set, and resets flags as it goes.
 */
using System;
using System.Data;
using System.Windows.Forms;

using FentaNia.BLL;
using FentaNia.CollapsiblePanel;
using FentaNiaLib.Utilities;
using WhatsApp;
using FentaNia.LanvaRio.Reports;
using FentaNia.LanvaRio.Account.Report;
using frmEARptCrysDayBook = FentaNia.CymeTroSilverPro.frmEARptCrysDayBook;

namespace FentaNia.LanvaRio
{
    public partial class frmMainEasy : Form
    {
        /// <summary>
        /// Rebuilds the nine widget entries plus Show All and Hide All on RightClickMenu. It then
        /// restacks the panels of each column so that a hidden panel leaves no gap. Every layout
        /// method ends by calling this, so the tops it sets are the ones the user sees. The heights
        /// and widths set by the layout methods are left as they are.
        /// </summary>
        private void AllShowHideMenu()
        {
            // The short Name is the key that RemoveByKey matches. The constructor text is replaced
            // by the full caption further down. New items are made on every call and the old ones
            // are removed first, so each item carries exactly one Click handler and handlers never
            // pile up across calls.
            ToolStripMenuItem mnuAccSummary = new ToolStripMenuItem("Acc") { Name = "Acc" };
            ToolStripMenuItem mnuSalesBills = new ToolStripMenuItem("Sell") { Name = "Sell" };
            ToolStripMenuItem mnuPurchaseBills = new ToolStripMenuItem("Pur") { Name = "Pur" };
            RightClickMenu.Items.RemoveByKey("Acc");
            RightClickMenu.Items.RemoveByKey("Sell");
            RightClickMenu.Items.RemoveByKey("Pur");
            // An entry is added only when CheckCharInString returns true for GV.WidgetRights and
            // the panel's Tag. Every panel needs a non-null Tag, since calling ToString on a null
            // Tag throws NullReferenceException. Added items go to the end of the menu, so the
            // menu order follows the order of these calls.
            if (new FentaNia.BLL.CommonFunctions().CheckCharInString(GV.WidgetRights, pnlAccountSummary.Tag.ToString(), ','))
            {
                RightClickMenu.Items.Add(mnuAccSummary);
            }
            if (new FentaNia.BLL.CommonFunctions().CheckCharInString(GV.WidgetRights, pnlTodaysSalesBill.Tag.ToString(), ','))
            {
                RightClickMenu.Items.Add(mnuSalesBills);
            }
            if (new FentaNia.BLL.CommonFunctions().CheckCharInString(GV.WidgetRights, pnlTodaysPurchaseBill.Tag.ToString(), ','))
            {
                RightClickMenu.Items.Add(mnuPurchaseBills);
            }

            // The center column's items use the same remove-then-conditionally-add pattern, keyed
            // by Stock, Payment and Receipt.
            ToolStripMenuItem mnuStock = new ToolStripMenuItem("Stock") { Name = "Stock" };
            ToolStripMenuItem mnuTodaysPayment = new ToolStripMenuItem("Payment") { Name = "Payment" };
            ToolStripMenuItem mnuTodaysReceipt = new ToolStripMenuItem("Receipt") { Name = "Receipt" };
            RightClickMenu.Items.RemoveByKey("Stock");
            RightClickMenu.Items.RemoveByKey("Payment");
            RightClickMenu.Items.RemoveByKey("Receipt");
            if (new FentaNia.BLL.CommonFunctions().CheckCharInString(GV.WidgetRights, pnlItemStock.Tag.ToString(), ','))
            {
                RightClickMenu.Items.Add(mnuStock);
            }
            if (new FentaNia.BLL.CommonFunctions().CheckCharInString(GV.WidgetRights, pnlTodaysPayment.Tag.ToString(), ','))
            {
                RightClickMenu.Items.Add(mnuTodaysPayment);
            }
            if (new FentaNia.BLL.CommonFunctions().CheckCharInString(GV.WidgetRights, pnlTodaysReceipts.Tag.ToString(), ','))
            {
                RightClickMenu.Items.Add(mnuTodaysReceipt);
            }

            // The right column's items follow the same pattern, keyed by CashSumm, Note and Rem.
            ToolStripMenuItem mnuCashSammary = new ToolStripMenuItem("CashSumm") { Name = "CashSumm" };
            ToolStripMenuItem mnuNotes = new ToolStripMenuItem("Note") { Name = "Note" };
            ToolStripMenuItem mnuRemainder = new ToolStripMenuItem("Rem") { Name = "Rem" };
            RightClickMenu.Items.RemoveByKey("CashSumm");
            RightClickMenu.Items.RemoveByKey("Note");
            RightClickMenu.Items.RemoveByKey("Rem");
            if (new FentaNia.BLL.CommonFunctions().CheckCharInString(GV.WidgetRights, pnlCashSummary.Tag.ToString(), ','))
            {
                RightClickMenu.Items.Add(mnuCashSammary);
            }
            if (new FentaNia.BLL.CommonFunctions().CheckCharInString(GV.WidgetRights, pnlNotes.Tag.ToString(), ','))
            {
                RightClickMenu.Items.Add(mnuNotes);
            }
            if (new FentaNia.BLL.CommonFunctions().CheckCharInString(GV.WidgetRights, pnlReminder.Tag.ToString(), ','))
            {
                RightClickMenu.Items.Add(mnuRemainder);
            }

            // Show All and Hide All are added on every call, with no rights check, and end up
            // after the widget items.
            ToolStripMenuItem mnuShowAll = new ToolStripMenuItem("S") { Name = "S" };
            ToolStripMenuItem mnuHideAll = new ToolStripMenuItem("H") { Name = "H" };
            RightClickMenu.Items.RemoveByKey("S");
            RightClickMenu.Items.RemoveByKey("H");
            RightClickMenu.Items.Add(mnuShowAll);
            RightClickMenu.Items.Add(mnuHideAll);
            #region Account Summary

            // This overrides the 2 px spacing the layout loops used. The column head sits 5 px
            // under the main menu, and the panels below it touch with no gap. Example: if the menu
            // bottom is 30, the Account Summary top is 35.
            pnlAccountSummary.Top = mnuMainMenu.Bottom + 5;
            if (pnlAccountSummary.Visible == false)
            {
                // A hidden panel keeps its bounds, so the sales panel takes over its Top to close
                // the gap. The purchase Top set here is provisional; the sales region below sets
                // it again.
                pnlTodaysSalesBill.Top = pnlAccountSummary.Top;
                pnlTodaysPurchaseBill.Top = pnlTodaysSalesBill.Bottom;
                mnuAccSummary.Text = "Account Summary";
                mnuAccSummary.Checked = false;
                // The same handler is attached whether or not the item is checked. Checked only
                // mirrors the panel's visibility at the moment the menu was built.
                mnuAccSummary.Click += new EventHandler(imgAccountSummary_Click);
            }
            else
            {
                pnlTodaysSalesBill.Top = pnlAccountSummary.Bottom;
                pnlTodaysPurchaseBill.Top = pnlTodaysSalesBill.Bottom;
                mnuAccSummary.Text = "Account Summary";
                mnuAccSummary.Checked = true;
                mnuAccSummary.Click += new EventHandler(imgAccountSummary_Click);
            }

            #endregion

            #region Todays Sales Bill

            // This decides the purchase panel's final Top. It sits directly below a visible sales
            // panel, or takes the sales panel's Top when that panel is hidden. Example with the
            // menu bottom at 30 and both upper panels hidden: purchase top = sales top = account
            // top = 35.
            if (pnlTodaysSalesBill.Visible == false)
            {
                pnlTodaysPurchaseBill.Top = pnlTodaysSalesBill.Top;
                mnuSalesBills.Text = "Todays Sales Invoices";
                mnuSalesBills.Checked = false;
                mnuSalesBills.Click += new EventHandler(imgTodaysSalesBill_Click);
            }
            else
            {
                pnlTodaysPurchaseBill.Top = pnlTodaysSalesBill.Bottom;
                mnuSalesBills.Text = "Todays Sales Invoices";
                mnuSalesBills.Checked = true;
                mnuSalesBills.Click += new EventHandler(imgTodaysSalesBill_Click);
            }

            #endregion

            #region Todays Purchase Bill

            // The purchase panel is last in its column, so only the menu item is set here and no
            // panel below it needs to move.
            if (pnlTodaysPurchaseBill.Visible == false)
            {

                mnuPurchaseBills.Text = "Todays Purchase Invoices";
                mnuPurchaseBills.Checked = false;
                mnuPurchaseBills.Click += new EventHandler(imgTodaysPurchaseBill_Click);

            }
            else
            {
                mnuPurchaseBills.Text = "Todays Purchase Invoices";
                mnuPurchaseBills.Checked = true;
                mnuPurchaseBills.Click += new EventHandler(imgTodaysPurchaseBill_Click);

            }

            #endregion

            #region  Item Stock

            // The center column is stacked the same way. Its head is 5 px under the menu, and the
            // payment and receipt panels close up behind hidden panels above them.
            pnlItemStock.Top = mnuMainMenu.Bottom + 5;
            if (pnlItemStock.Visible == false)
            {
                pnlTodaysPayment.Top = pnlItemStock.Top;
                pnlTodaysReceipts.Top = pnlTodaysPayment.Bottom;
                mnuStock.Text = "Item Stock";
                mnuStock.Checked = false;
                mnuStock.Click += new EventHandler(imgItemStock_Click);

            }
            else
            {
                pnlTodaysPayment.Top = pnlItemStock.Bottom;
                pnlTodaysReceipts.Top = pnlTodaysPayment.Bottom;
                mnuStock.Text = "Item Stock";
                mnuStock.Checked = true;
                mnuStock.Click += new EventHandler(imgItemStock_Click);

            }

            #endregion

            #region Todays Payment

            // This decides the receipts panel's final Top, either directly under a visible payment
            // panel or at the payment panel's place when it is hidden.
            if (pnlTodaysPayment.Visible == false)
            {
                pnlTodaysReceipts.Top = pnlTodaysPayment.Top;
                mnuTodaysPayment.Text = "Todays Payment";
                mnuTodaysPayment.Checked = false;
                mnuTodaysPayment.Click += new EventHandler(imgTodaysPayment_Click);

            }
            else
            {
                pnlTodaysReceipts.Top = pnlTodaysPayment.Bottom;
                mnuTodaysPayment.Text = "Todays Payment";
                mnuTodaysPayment.Checked = true;
                mnuTodaysPayment.Click += new EventHandler(imgTodaysPayment_Click);

            }

            #endregion

            #region Todays Receipts

            // The receipts panel is last in the center column, so only its menu item is set.
            if (pnlTodaysReceipts.Visible == false)
            {
                mnuTodaysReceipt.Text = "Todays Receipt";
                mnuTodaysReceipt.Checked = false;
                mnuTodaysReceipt.Click += new EventHandler(imgTodaysReceipt_Click);

            }
            else
            {
                mnuTodaysReceipt.Text = "Todays Receipt";
                mnuTodaysReceipt.Checked = true;
                mnuTodaysReceipt.Click += new EventHandler(imgTodaysReceipt_Click);
            }

            #endregion

            #region Cash Summary

            // The right column repeats the pattern: Cash Summary heads the column, and Notes and
            // Reminder move up past hidden panels.
            pnlCashSummary.Top = mnuMainMenu.Bottom + 5;
            if (pnlCashSummary.Visible == false)
            {
                pnlNotes.Top = pnlCashSummary.Top;
                pnlReminder.Top = pnlNotes.Bottom;
                mnuCashSammary.Text = "Cash Summary";
                mnuCashSammary.Checked = false;
                mnuCashSammary.Click += new EventHandler(imgCashSummary_Click);

            }
            else
            {
                pnlNotes.Top = pnlCashSummary.Bottom;
                pnlReminder.Top = pnlNotes.Bottom;
                mnuCashSammary.Text = "Cash Summary";
                mnuCashSammary.Checked = true;
                mnuCashSammary.Click += new EventHandler(imgCashSummary_Click);
            }

            #endregion

            #region Notes

            // This sets the reminder panel's final Top from the notes panel's visibility. It
            // overrides the value set in the Cash Summary region.
            if (pnlNotes.Visible == false)
            {
                pnlReminder.Top = pnlNotes.Top;
                mnuNotes.Text = "Notes";
                mnuNotes.Checked = false;
                mnuNotes.Click += new EventHandler(imgNotes_Click);
            }
            else
            {
                pnlReminder.Top = pnlNotes.Bottom;
                mnuNotes.Text = "Notes";
                mnuNotes.Checked = true;
                mnuNotes.Click += new EventHandler(imgNotes_Click);
            }

            #endregion

            #region Reminder

            // The reminder panel is last in the right column; only the menu item's caption, check
            // state and handler are set.
            if (pnlReminder.Visible == false)
            {
                mnuRemainder.Text = "Reminder";
                mnuRemainder.Checked = false;
                mnuRemainder.Click += new EventHandler(imgReminder_Click);
            }
            else
            {
                mnuRemainder.Text = "Reminder";
                mnuRemainder.Checked = true;
                mnuRemainder.Click += new EventHandler(imgReminder_Click);
            }

            #endregion

            #region Show All

            // Show All is routed to ShowAll, which is a separate handler from
            // showAllToolStripMenuItem_Click further down.
            mnuShowAll.Text = "Show All";
            mnuShowAll.Click += new EventHandler(ShowAll);

            #endregion

            #region Hide All

            // Hide All goes to HideAll below, which turns off every panel directly and lays the
            // form out again.
            mnuHideAll.Text = "Hide All";
            mnuHideAll.Click += new EventHandler(HideAll);

            #endregion

        }
        /// <summary>
        /// AllShowHideMenu wires mnuStock here. The call passes false to IsVisibleItemStockPanel
        /// and then re-lays out the left column. That re-layout ends in AllShowHideMenu, so the
        /// menu check marks and the panel tops of all three columns are refreshed too.
        /// </summary>
        private void imgItemStock_Click(object sender, EventArgs e)
        {
            this.IsVisibleItemStockPanel(false);
            this.SetLeftSideWidgetLocation();
        }

        /// <summary>
        /// mnuTodaysPayment is wired here. After the visibility call, the center column is resized
        /// for its new count of visible panels.
        /// </summary>
        private void imgTodaysPayment_Click(object sender, EventArgs e)
        {
            this.IsVisibleTodaysPaymentPanel(false);
            this.SetCenterWidgetLocation();
        }

        /// <summary>
        /// mnuTodaysReceipt is wired here. It uses the same visibility-then-center-layout pair as
        /// the payment handler.
        /// </summary>
        private void imgTodaysReceipt_Click(object sender, EventArgs e)
        {
            this.IsVisibleTodaysReceiptPanel(false);
            this.SetCenterWidgetLocation();
        }

        /// <summary>
        /// mnuSalesBills is wired here. The center column is re-laid out, and the closing
        /// AllShowHideMenu call restacks the left column where the sales panel sits.
        /// </summary>
        private void imgTodaysSalesBill_Click(object sender, EventArgs e)
        {
            this.IsVisibleTodaysSalesBillPanel(false);
            this.SetCenterWidgetLocation();
        }

        /// <summary>
        /// mnuPurchaseBills is wired here. It follows the same steps as the sales handler.
        /// </summary>
        private void imgTodaysPurchaseBill_Click(object sender, EventArgs e)
        {
            this.IsVisibleTodaysPurchaseBillPanel(false);
            this.SetCenterWidgetLocation();
        }

        /// <summary>
        /// mnuAccSummary is wired here. It calls the right-column layout, whose closing
        /// AllShowHideMenu call also restacks the left column.
        /// </summary>
        private void imgAccountSummary_Click(object sender, EventArgs e)
        {
            this.IsVisibleAccountSummaryPanel(false);
            this.SetRightWidgetLocation();
        }

        /// <summary>
        /// mnuCashSummary is wired here. It hides through IsVisibleCashSummaryPanel and then
        /// re-lays out the right column it belongs to.
        /// </summary>
        private void imgCashSummary_Click(object sender, EventArgs e)
        {
            this.IsVisibleCashSummaryPanel(false);
            this.SetRightWidgetLocation();
        }

        /// <summary>
        /// mnuNotes is wired here. The right column is re-laid out so Reminder moves up or down
        /// with Notes.
        /// </summary>
        private void imgNotes_Click(object sender, EventArgs e)
        {
            this.IsVisibleNotes(false);
            this.SetRightWidgetLocation();
        }

        /// <summary>
        /// This makes the same two calls as imgTodaysPayment_Click.
        /// </summary>
        private void viewTodaysPayment_Click(object sender, EventArgs e)
        {
            this.IsVisibleTodaysPaymentPanel(false);
            this.SetCenterWidgetLocation();
        }

        /// <summary>
        /// This makes the same two calls as imgTodaysReceipt_Click.
        /// </summary>
        private void viewTodaysReceipt_Click(object sender, EventArgs e)
        {
            this.IsVisibleTodaysReceiptPanel(false);
            this.SetCenterWidgetLocation();
        }

        /// <summary>
        /// This passes false to the sales visibility method and re-lays out the left column, which
        /// holds the sales panel.
        /// </summary>
        private void viewTodaysSalesBills_Click(object sender, EventArgs e)
        {
            this.IsVisibleTodaysSalesBillPanel(false);
            this.SetLeftSideWidgetLocation();
        }

        /// <summary>
        /// This makes the same calls as viewTodaysSalesBills_Click, but for the purchase panel.
        /// </summary>
        private void viewTodaysPurchaseBills_Click(object sender, EventArgs e)
        {
            this.IsVisibleTodaysPurchaseBillPanel(false);
            this.SetLeftSideWidgetLocation();
        }

        /// <summary>
        /// This passes false for the Account Summary panel and re-lays out the left column. It
        /// differs from imgAccountSummary_Click only in which column method it calls.
        /// </summary>
        private void viewAccountSummary_Click(object sender, EventArgs e)
        {
            this.IsVisibleAccountSummaryPanel(false);
            this.SetLeftSideWidgetLocation();
        }

        /// <summary>
        /// This makes the same two calls as imgCashSummary_Click.
        /// </summary>
        private void viewCashSummary_Click(object sender, EventArgs e)
        {
            this.IsVisibleCashSummaryPanel(false);
            this.SetRightWidgetLocation();
        }

        /// <summary>
        /// Sizes the left column (Account Summary, Sales, Purchase) so its visible panels share the
        /// available height equally. It places them top to bottom and then lets AllShowHideMenu set
        /// the final tops. With no visible panels, the sizing block is skipped and the panels keep
        /// their previous bounds.
        /// </summary>
        private void SetLeftSideWidgetLocation()
        {
            int _TotalVisibleEasyWidgets = 0;
            if (pnlAccountSummary.Visible == true)
            {
                _TotalVisibleEasyWidgets = _TotalVisibleEasyWidgets + 1;
            }
            if (pnlTodaysSalesBill.Visible == true)
            {
                _TotalVisibleEasyWidgets = _TotalVisibleEasyWidgets + 1;
            }
            if (pnlTodaysPurchaseBill.Visible == true)
            {
                _TotalVisibleEasyWidgets = _TotalVisibleEasyWidgets + 1;
            }
            bool isAccountVisible = false;
            bool isTodaysSalesVisible = false;
            bool isTodaysPurchaseVisible = false;
            if (_TotalVisibleEasyWidgets > 0)
            {
                // The height available is the form height minus the main menu bottom, the login
                // info strip and a 20 px margin. Example: Height 800, menu bottom 30 and login
                // height 25 give 745. Using decimal keeps the fraction until the rounding step.
                decimal pnlHeight = (Height - mnuMainMenu.Bottom - mnuLoginInfo.Height - 20);
                // Convert.ToInt32(decimal) rounds to the nearest whole number, with ties going to
                // the even one. So 745/3 ≈ 248.33 gives 248, and 745/2 = 372.5 gives 372. All
                // three panels get this height, hidden ones included.
                pnlAccountSummary.Height = pnlTodaysSalesBill.Height = pnlTodaysPurchaseBill.Height = Convert.ToInt32(pnlHeight / _TotalVisibleEasyWidgets);
                // The column starts 5 px right of the form's own Left.
                pnlAccountSummary.Left = pnlTodaysSalesBill.Left = pnlTodaysPurchaseBill.Left = Left + 5;
                // Width is an int, so Width / 3 is already integer division. For example, 1366
                // gives 455.
                pnlAccountSummary.Width = pnlTodaysSalesBill.Width = pnlTodaysPurchaseBill.Width = Convert.ToInt32(Width / 3);

                lblAccountSummary.Width = lblTodaysSalesBill.Width = lblTodaysPurchaseBill.Width = Convert.ToInt32(Width / 3);
                // All three header icons are lined up against the right end of the Account Summary
                // label, with a 1 px margin. This only works because all three labels were just
                // given the same width.
                imgTodaysPurchaseBill.Left = imgTodaysSalesBill.Left = imgAccountSummary.Left = lblAccountSummary.Right - imgAccountSummary.Width - 1;

                // The loop runs once per visible panel. Each pass places the first visible panel
                // not yet placed, in the order account, sales, purchase, 2 px below the last
                // visible panel above it. Example with account hidden: pass 0 puts sales at menu
                // bottom + 2, and pass 1 puts purchase at sales bottom + 2.
                for (int _i = 0; _i < _TotalVisibleEasyWidgets; _i++)
                {
                    if (!isAccountVisible && pnlAccountSummary.Visible == true)
                    {
                        pnlAccountSummary.Top = mnuMainMenu.Bottom + 2;
                        isAccountVisible = true;
                    }
                    else if (!isTodaysSalesVisible && pnlTodaysSalesBill.Visible == true)
                    {
                        if (pnlAccountSummary.Visible == false)
                        {
                            pnlTodaysSalesBill.Top = mnuMainMenu.Bottom + 2;
                        }
                        else
                        {
                            pnlTodaysSalesBill.Top = pnlAccountSummary.Bottom + 2;
                        }

                        isTodaysSalesVisible = true;
                    }
                    else if (!isTodaysPurchaseVisible && pnlTodaysPurchaseBill.Visible == true)
                    {
                        // Purchase has three branches, chosen by which panels above it are
                        // visible. When sales is visible, purchase goes under sales whatever the
                        // account panel's state.
                        if (pnlAccountSummary.Visible == false && pnlTodaysSalesBill.Visible == false)
                        {
                            pnlTodaysPurchaseBill.Top = mnuMainMenu.Bottom + 2;
                        }
                        else if (pnlAccountSummary.Visible == true && pnlTodaysSalesBill.Visible == false)
                        {
                            pnlTodaysPurchaseBill.Top = pnlAccountSummary.Bottom + 2;
                        }
                        else if (pnlTodaysSalesBill.Visible == true)
                        {
                            pnlTodaysPurchaseBill.Top = pnlTodaysSalesBill.Bottom + 2;
                        }

                        isTodaysPurchaseVisible = true;
                    }
                }
            }
            // The grid widths follow the panel widths even when no left panel is visible, in which
            // case they take the old widths.
            grdTodaysSalesBill.Width = pnlTodaysSalesBill.Width;
            grdTodaysPurchaseBill.Width = pnlTodaysPurchaseBill.Width;
            //Account Summary

            AllShowHideMenu();
            // This runs after the menu rebuild has fixed the panel's Top. The inner panel fills
            // the area under the header label with a 5 px bottom and 2 px side margin. The account
            // detail button is placed to the right of the name combo on its row.
            if (pnlAccountSummary.Visible == true)
            {
                pnlSubAccountSummary.Height = pnlAccountSummary.Height - 5;
                pnlSubAccountSummary.Width = pnlAccountSummary.Width - 2;
                pnlSubAccountSummary.Top = lblAccountSummary.Bottom;
                pnlSubAccountSummary.Left = pnlAccountSummary.Left;
                lblName.Left = pnlSubAccountSummary.Left + 5;
                cmbName.Left = lblName.Right + 5;

                btnAccountDetail.Top = cmbName.Top;
                btnAccountDetail.Left = cmbName.Right + 10;
                btnAccountDetail.Visible = true;
            }
        }

        /// <summary>
        /// Lays out the center column (Item Stock, Payment, Receipts) with the same equal-height
        /// and stacking rules as the left column. Its Left comes from pnlAccountSummary.Right, so
        /// the left column must already be laid out. A hidden Account Summary panel still supplies
        /// its last bounds.
        /// </summary>
        private void SetCenterWidgetLocation()
        {
            int _TotalVisibleEasyWidgets = 0;
            if (pnlItemStock.Visible == true)
            {
                _TotalVisibleEasyWidgets = _TotalVisibleEasyWidgets + 1;
            }
            if (pnlTodaysPayment.Visible == true)
            {
                _TotalVisibleEasyWidgets = _TotalVisibleEasyWidgets + 1;
            }
            if (pnlTodaysReceipts.Visible == true)
            {
                _TotalVisibleEasyWidgets = _TotalVisibleEasyWidgets + 1;
            }
            bool isStockVisible = false;
            bool isTodaysPaymentVisible = false;
            bool isTodaysReceiptVisible = false;
            if (_TotalVisibleEasyWidgets > 0)
            {
                decimal pnlHeight = (Height - mnuMainMenu.Bottom - mnuLoginInfo.Height - 20);
                pnlTodaysPayment.Height = pnlTodaysReceipts.Height = pnlItemStock.Height = Convert.ToInt32(pnlHeight / _TotalVisibleEasyWidgets);
                // The center column begins 2 px after the Account Summary panel's right edge.
                // Example: Left 5 and Width 455 give 462.
                pnlTodaysPayment.Left = pnlTodaysReceipts.Left = pnlItemStock.Left = pnlAccountSummary.Right + 2;

                pnlTodaysPayment.Width = pnlTodaysReceipts.Width = pnlItemStock.Width = Convert.ToInt32(Width / 3);
                lblTodaysPayment.Width = lblTodaysReceipts.Width = lblItemStock.Width = Convert.ToInt32(Width / 3);
                imgTodaysPayment.Left = imgTodaysReceipt.Left = imgItemStock.Left = lblItemStock.Right - imgItemStock.Width - 1;

                for (int _i = 0; _i < _TotalVisibleEasyWidgets; _i++)
                {
                    // Item Stock comes first in the scan order, so when it is visible it is always
                    // the panel taken on pass 0.
                    if (!isStockVisible && pnlItemStock.Visible == true)
                    {
                        if (_i == 0)
                        {
                            pnlItemStock.Top = mnuMainMenu.Bottom + 2;
                        }
                        else
                        {
                            pnlItemStock.Top = (_i * Convert.ToInt32(pnlHeight / _TotalVisibleEasyWidgets)) + 3;
                        }
                        isStockVisible = true;
                    }
                    else if (!isTodaysPaymentVisible && pnlTodaysPayment.Visible == true)
                    {
                        if (pnlItemStock.Visible == false)
                        {
                            pnlTodaysPayment.Top = mnuMainMenu.Bottom + 2;
                        }
                        else
                        {
                            pnlTodaysPayment.Top = pnlItemStock.Bottom + 2;
                        }

                        isTodaysPaymentVisible = true;
                    }
                    else if (!isTodaysReceiptVisible && pnlTodaysReceipts.Visible == true)
                    {
                        // When stock is hidden and payment is visible, no branch here matches. In
                        // that case the receipts Top is left for AllShowHideMenu, which puts it
                        // directly under payment.
                        if (pnlItemStock.Visible == false && pnlTodaysPayment.Visible == false)
                        {
                            pnlTodaysReceipts.Top = mnuMainMenu.Bottom + 2;
                        }
                        else if (pnlItemStock.Visible == true && pnlTodaysPayment.Visible == false)
                        {
                            pnlTodaysReceipts.Top = pnlItemStock.Bottom + 2;
                        }
                        else if (pnlItemStock.Visible == true && pnlTodaysPayment.Visible == true)
                        {
                            pnlTodaysReceipts.Top = pnlTodaysPayment.Bottom + 2;
                        }

                        isTodaysReceiptVisible = true;
                    }
                }
            }

            #region Grid Width Make
            grdTodaysPayment.Width = pnlTodaysPayment.Width;
            grdTodaysReceipt.Width = pnlTodaysReceipts.Width;
            grdItemStock.Width = pnlItemStock.Width;
            #endregion

            // Rebuilding the menu here also fixes the center panels' final tops, after their
            // widths and heights are set above.
            AllShowHideMenu();
        }

        /// <summary>
        /// Lays out the right column (Cash Summary, Notes, Reminder) and then sizes the inner
        /// controls of the notes and cash widgets. Its Left comes from pnlItemStock.Right, so it
        /// depends on the center column having been laid out first.
        /// </summary>
        private void SetRightWidgetLocation()
        {
            int _TotalVisibleEasyWidgets = 0;
            if (pnlCashSummary.Visible == true)
            {
                _TotalVisibleEasyWidgets = _TotalVisibleEasyWidgets + 1;
            }
            if (pnlNotes.Visible == true)
            {
                _TotalVisibleEasyWidgets = _TotalVisibleEasyWidgets + 1;
            }
            if (pnlReminder.Visible == true)
            {
                _TotalVisibleEasyWidgets = _TotalVisibleEasyWidgets + 1;
            }
            bool isCashSammaryVisible = false;
            bool isNotesVisible = false;
            bool isReminderVisible = false;
            if (_TotalVisibleEasyWidgets > 0)
            {
                decimal pnlHeight = (Height - mnuMainMenu.Bottom - mnuLoginInfo.Height - 20);
                pnlCashSummary.Height = pnlNotes.Height = pnlReminder.Height = Convert.ToInt32(pnlHeight / _TotalVisibleEasyWidgets);
                pnlNotes.Left = pnlCashSummary.Left = pnlReminder.Left = pnlItemStock.Right + 2;

                // The right column is 10 px narrower than a third of the form. With Width 1366
                // that is 455 - 10 = 445. Its header icons sit flush against the label's right
                // edge, with no 1 px margin.
                pnlCashSummary.Width = pnlNotes.Width = pnlReminder.Width = Convert.ToInt32(Width / 3) - 10;
                lblCashSummary.Width = lblNotes.Width = lblReminder.Width = Convert.ToInt32(Width / 3) - 10;
                imgCashSummary.Left = imgNotes.Left = imgReminder.Left = lblCashSummary.Right - imgCashSummary.Width;

                // The bound is <=, so there is one pass more than there are visible panels. By
                // that pass every visible panel is already placed, so no branch matches and
                // nothing changes.
                for (int _i = 0; _i <= _TotalVisibleEasyWidgets; _i++)
                {
                    if (!isCashSammaryVisible && pnlCashSummary.Visible == true)
                    {
                        if (_i == 0)
                        {
                            pnlCashSummary.Top = mnuMainMenu.Bottom + 2;
                        }
                        else
                        {
                            pnlCashSummary.Top = (_i * Convert.ToInt32(pnlHeight / _TotalVisibleEasyWidgets)) + 3;
                        }
                        isCashSammaryVisible = true;
                    }
                    else if (!isNotesVisible && pnlNotes.Visible == true)
                    {
                        if (pnlCashSummary.Visible == false)
                        {
                            pnlNotes.Top = mnuMainMenu.Bottom + 2;
                        }
                        else
                        {
                            pnlNotes.Top = pnlCashSummary.Bottom + 2;
                        }

                        isNotesVisible = true;
                    }
                    else if (!isReminderVisible && pnlReminder.Visible == true)
                    {
                        // The reminder panel goes under Notes when Notes is visible, otherwise
                        // under Cash Summary. With both hidden, it goes to the top of the column.
                        if (pnlCashSummary.Visible == false && pnlNotes.Visible == false)
                        {
                            pnlReminder.Top = mnuMainMenu.Bottom + 2;
                        }
                        else if (pnlNotes.Visible == true)
                        {
                            pnlReminder.Top = pnlNotes.Bottom + 2;
                        }
                        else if (pnlCashSummary.Visible == true)
                        {
                            pnlReminder.Top = pnlCashSummary.Bottom + 2;
                        }
                        isReminderVisible = true;
                    }
                }
            }

            // These inner sizes are applied even when every right-column panel is hidden. They
            // then use the panels' previous sizes. The note box is inset 10 px on each side, so a
            // 445 px panel gives a 425 px text box.
            pnlSubNotes.Height = pnlNotes.Height;
            pnlSubNotes.Width = pnlNotes.Width;
            txtNote.Left = pnlSubNotes.Left + 10;
            txtNote.Width = pnlSubNotes.Width - 20;

            pnlSubCashSummary.Width = pnlCashSummary.Width;
            pnlSubCashSummary.Top = lblCashSummary.Bottom;
            // The inner cash panel fills what is left under the header label. The grid inside it
            // is 5 px shorter than the inner panel.
            pnlSubCashSummary.Height = pnlCashSummary.Height - lblCashSummary.Height;
            grdStockSummary.Height = pnlSubCashSummary.Height - 5;
            AllShowHideMenu();
        }

        /// <summary>
        /// This sets Visible to false on all nine panels directly, without going through the
        /// IsVisible helpers. It then re-lays out the whole form and rebuilds the menu so every
        /// item shows unchecked.
        /// </summary>
        private void HideAll(object sender, EventArgs e)
        {
            pnlAccountSummary.Visible = false;
            pnlTodaysSalesBill.Visible = false;
            pnlTodaysPurchaseBill.Visible = false;
            pnlItemStock.Visible = false;
            pnlTodaysPayment.Visible = false;
            pnlTodaysReceipts.Visible = false;
            pnlNotes.Visible = false;
            pnlReminder.Visible = false;
            pnlCashSummary.Visible = false;
            // This resizes the form and runs all three column layouts. The call after it rebuilds
            // the menu once more from the final state.
            SetWidgetLocation();
            AllShowHideMenu();
        }

        /// <summary>
        /// Fits the form to the screen, attaches the widget menu as the form's context menu, and
        /// lays out the columns in the fixed order left, center, right that their Left dependencies
        /// require.
        /// </summary>
        private void SetWidgetLocation()
        {
            // The primary screen's working area leaves out the taskbar. Every column's height
            // calculation reads this Height.
            this.Width = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width;
            this.Height = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height;
            this.ContextMenuStrip = RightClickMenu;
            SetLeftSideWidgetLocation();
            SetCenterWidgetLocation();
            SetRightWidgetLocation();
        }

        /// <summary>
        /// Fetches data for the widgets marked changed in one call and binds each result table to
        /// its widget. The range runs from the start of the same day a month ago up to the current
        /// time.
        /// </summary>
        private void FillWidgetGrid()
        {
            // AddMonths(-1) keeps the day of the month where it can. When the previous month is
            // shorter, it moves to that month's last day.
            DateTime dtLastDate = DateTime.Today.AddMonths(-1), dtToDate;
            dtToDate = DateTime.Now;
            // Convert.ToByte(bool) gives 1 or 0, so this is a nine-character mask in the order
            // contact, sales, purchase, stock, receipt, payment, cash, note, reminder. Example:
            // only sales and note changed gives "010000010".
            string IsChangePanel = Convert.ToByte(GV.IsChangeContactForEasy).ToString() + Convert.ToByte(GV.IsChangeSalesForEasy).ToString()
                + Convert.ToByte(GV.IsChangePurchaseForEasy).ToString() + Convert.ToByte(GV.IsChangeStockForEasy).ToString()
                + Convert.ToByte(GV.IsChangeReceiptForEasy).ToString() + Convert.ToByte(GV.IsChangePaymentForEasy).ToString()
                + Convert.ToByte(GV.IsChangeCashForEasy).ToString() + Convert.ToByte(GV.IsChangeNoteForEasy).ToString()
                + Convert.ToByte(GV.IsChangeReminderForEasy).ToString();

            // When no flag is set, no query runs and every grid keeps its current data.
            if (IsChangePanel != "000000000")
            {
                // The returned dataset replaces GV.dsInitial as a whole. The table indexes used
                // below (0 to 9) must match the order in which GetWidgetDetailsForMainEasy returns
                // its tables.
                GV.dsInitial = new EAAccountDetails().GetWidgetDetailsForMainEasy(dtLastDate, dtToDate, GV.UserType, GV.UserID, GV.CompanyID, GV.CompanyYearID, GV.SubType, IsChangePanel);
                // The name combo is refilled from table 0 on every fetch, even when the contact
                // flag is not set.
                ComboUtils.FillComboBox(cmbName, GV.dsInitial.Tables[0], true, "ACCOUNTNAME", "ACCOUNTID");
                if (GV.IsChangeSalesForEasy)
                {
                    // Each binding is guarded by its own flag and resets that flag, so the next
                    // call skips this grid unless something marks it changed again.
                    grdTodaysSalesBill.DataSource = GV.dsInitial.Tables[1];
                    GV.IsChangeSalesForEasy = false;
                }
                if (GV.IsChangePurchaseForEasy)
                {
                    grdTodaysPurchaseBill.DataSource = GV.dsInitial.Tables[2];
                    GV.IsChangePurchaseForEasy = false;
                }
                if (GV.IsChangeStockForEasy)
                {
                    grdItemStock.DataSource = GV.dsInitial.Tables[3];
                    GV.IsChangeStockForEasy = false;
                }
                if (GV.IsChangeReceiptForEasy)
                {
                    grdTodaysReceipt.DataSource = GV.dsInitial.Tables[4];
                    GV.IsChangeReceiptForEasy = false;
                }
                if (GV.IsChangePaymentForEasy)
                {
                    grdTodaysPayment.DataSource = GV.dsInitial.Tables[5];
                    GV.IsChangePaymentForEasy = false;
                }
                if (GV.IsChangeCashForEasy)
                {
                    // dtCashBank is the same table object as GV.dsInitial.Tables[6], so the Bank
                    // column is added to the dataset's table itself. Since dsInitial is replaced
                    // by each fetch, the column is added once per new table.
                    DataTable dtCashBank = GV.dsInitial.Tables[6];
                    dtCashBank.Columns.Add("Bank", typeof(Decimal));
                    // This needs at least four rows in both table 6 and table 7; with fewer,
                    // Rows[i] throws IndexOutOfRangeException. For LanguageID 1 the rows are
                    // titled Opening, Today In, Today Out and Closing. IDs 0 and 2 give the same
                    // four in other languages, and any other ID leaves the title empty.
                    for (Int32 i = 0; i < 4; i++)
                    {
                        String _msg = "";
                        if (GV.LanguageID == 0)
                        {
                            _msg = i == 0 ? "આગળનુ" : (i == 1 ? "આવક" : (i == 2 ? "જાવક" : "છેલ્લુ"));
                        }
                        if (GV.LanguageID == 1)
                        {
                            _msg = i == 0 ? "Opening" : (i == 1 ? "Today In" : (i == 2 ? "Today Out" : "Closing"));
                        }
                        if (GV.LanguageID == 2)
                        {
                            _msg = i == 0 ? "प्रारंभिक" : (i == 1 ? "आया " : (i == 2 ? "गया" : "अंतिम"));
                        }

                        // Table 6 must have Title and Amount columns. Bank values are copied row
                        // by row from table 7, so the rows of the two tables must be in the same
                        // order.
                        dtCashBank.Rows[i]["Title"] = _msg;
                        dtCashBank.Rows[i]["Amount"] = GV.dsInitial.Tables[6].Rows[i]["Amount"];
                        dtCashBank.Rows[i]["Bank"] = GV.dsInitial.Tables[7].Rows[i]["Bank"];
                    }

                    grdStockSummary.DataSource = dtCashBank;
                    GV.IsChangeStock = false;
                    GV.IsChangePaymentForEasy = false;
                }
                if (GV.IsChangeNoteForEasy)
                {
                    DataTable dtNote = GV.dsInitial.Tables[8];                    
                    // With an empty notes table, txtNote keeps whatever text it already showed.
                    if (dtNote.Rows.Count > 0)//If Dataset is not empty
                    {
                        txtNote.Text = dtNote.Rows[0]["Notes"].ToString();
                    }
                    GV.IsChangeNoteForEasy = false;
                }
                if (GV.IsChangeReminderForEasy)
                {
                    // Table 9 is bound to the reminder grid directly, with no reshaping.
                    grdReminder.DataSource = GV.dsInitial.Tables[9];
                    GV.IsChangeReminderForEasy = false;
                }
            }
        }

        /// <summary>
        /// Applies one visibility value to all nine widgets through their IsVisible helpers, then
        /// lays out the columns in dependency order. The last call rebuilds the menu from the final
        /// state, after the three layout calls have each rebuilt it.
        /// </summary>
        private void ShowHideAllPanel(Boolean isVisible)
        {
            this.IsVisibleAccountSummaryPanel(isVisible);
            this.IsVisibleTodaysSalesBillPanel(isVisible);
            this.IsVisibleTodaysPurchaseBillPanel(isVisible);
            this.IsVisibleItemStockPanel(isVisible);
            this.IsVisibleTodaysPaymentPanel(isVisible);
            this.IsVisibleTodaysReceiptPanel(isVisible);
            this.IsVisibleCashSummaryPanel(isVisible);
            this.IsVisibleRemainderPanel(isVisible);
            this.IsVisibleNotes(isVisible);
            this.SetLeftSideWidgetLocation();
            this.SetCenterWidgetLocation();
            this.SetRightWidgetLocation();
            AllShowHideMenu();
        }

        /// <summary>
        /// This passes true, so the same path serves both show and hide.
        /// </summary>
        private void showAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowHideAllPanel(true);
        }

        /// <summary>
        /// This passes false, unlike HideAll, which sets Visible on the panels directly.
        /// </summary>
        private void hideAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowHideAllPanel(false);
        }

        /// <summary>
        /// InvoiceType is set before ShowDialog so the value is already there when the dialog
        /// loads. ShowDialog blocks the main form until the dialog closes.
        /// </summary>
        private void salesTaxInvoiceToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmEAInvoice _frmEAInvoice = new frmEAInvoice();
            _frmEAInvoice.InvoiceType = 2;
            _frmEAInvoice.ShowDialog();
        }

        /// <summary>
        /// This opens the same invoice dialog, with InvoiceType 1 instead of 2.
        /// </summary>
        private void salesJobworkInvoiceToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmEAInvoice _frmEAInvoice = new frmEAInvoice();
            _frmEAInvoice.InvoiceType = 1;
            _frmEAInvoice.ShowDialog();
        }

        /// <summary>
        /// Opens the tax dialog modally; no values are passed in.
        /// </summary>
        private void taxGroupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmEATax _frmTax = new frmEATax();
            _frmTax.ShowDialog();
        }

        /// <summary>
        /// Opens the voucher tax mapping dialog modally, with no setup.
        /// </summary>
        private void voucherTaxAccountMappingToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmEAVouTaxMap _frmEAVouTaxMap = new frmEAVouTaxMap();
            _frmEAVouTaxMap.ShowDialog();
        }

        /// <summary>
        /// This opens the account detail dialog, the same as btnAccount_Click_1.
        /// </summary>
        private void accountsToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            frmEAAccountDetail _frmEAAccountDetail = new frmEAAccountDetail();
            _frmEAAccountDetail.ShowDialog();
        }

        /// <summary>
        /// This opens the same account detail dialog as accountsToolStripMenuItem_Click_1.
        /// </summary>
        private void btnAccount_Click_1(object sender, EventArgs e)
        {
            frmEAAccountDetail _frmEAAccountDetail = new frmEAAccountDetail();
            _frmEAAccountDetail.ShowDialog();
        }

        /// <summary>
        /// Type is set before ShowDialog, so the voucher form has it when it loads. This handler
        /// passes 0.
        /// </summary>
        private void bankVoucherToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmEAVoucher _frmEAVoucher = new frmEAVoucher();
            _frmEAVoucher.Type = 0;
            _frmEAVoucher.ShowDialog();
        }

        /// <summary>
        /// This uses the same voucher form, with Type 3.
        /// </summary>
        private void journalVoucherToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmEAVoucher _frmEAVoucher = new frmEAVoucher();
            _frmEAVoucher.Type = 3;
            _frmEAVoucher.ShowDialog();
        }

        /// <summary>
        /// Opens the balance sheet report dialog modally.
        /// </summary>
        private void balanceSheetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmEARptBalanceSheets _frmEABalanceSheet = new frmEARptBalanceSheets();
            _frmEABalanceSheet.ShowDialog();
        }

        /// <summary>
        /// Opens the profit report dialog modally.
        /// </summary>
        private void profitLossToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmEARptProfit _frmEARptProfit = new frmEARptProfit();
            _frmEARptProfit.ShowDialog();
        }

        /// <summary>
        /// This opens the account statement dialog, the same as toolStripMenuItem8_Click.
        /// </summary>
        private void accountStatementToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmEARptAccountStatement _frmEARptAccountStatement = new frmEARptAccountStatement();
            _frmEARptAccountStatement.ShowDialog();
        }

        /// <summary>
        /// This opens the day book form through the alias at the top of the file.
        /// toolStripMenuItem1_Click_1 does the same.
        /// </summary>
        private void dayBookToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmEARptCrysDayBook _frmEARptCrysDayBook = new frmEARptCrysDayBook();
            _frmEARptCrysDayBook.ShowDialog();
        }

        /// <summary>
        /// This opens the cash book dialog, the same as toolStripMenuItem5_Click_1.
        /// </summary>
        private void cashBookToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmEACashBooks _frmEACashBooks = new frmEACashBooks();
            _frmEACashBooks.ShowDialog();
        }

        /// <summary>
        /// This opens the bank book dialog, the same as toolStripMenuItem6_Click.
        /// </summary>
        private void bankBookToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmEABankBooks frmBankBooks = new frmEABankBooks();
            frmBankBooks.ShowDialog();
        }

        /// <summary>
        /// This opens the same day book dialog as dayBookToolStripMenuItem1_Click.
        /// </summary>
        private void toolStripMenuItem1_Click_1(object sender, EventArgs e)
        {
            frmEARptCrysDayBook _frmEARptCrysDayBook = new frmEARptCrysDayBook();
            _frmEARptCrysDayBook.ShowDialog();
        }

        /// <summary>
        /// This opens the same cash book dialog as cashBookToolStripMenuItem1_Click.
        /// </summary>
        private void toolStripMenuItem5_Click_1(object sender, EventArgs e)
        {
            frmEACashBooks _frmEACashBooks = new frmEACashBooks();
            _frmEACashBooks.ShowDialog();
        }

        /// <summary>
        /// This opens the same bank book dialog as bankBookToolStripMenuItem_Click.
        /// </summary>
        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            frmEABankBooks frmBankBooks = new frmEABankBooks();
            frmBankBooks.ShowDialog();
        }

        /// <summary>
        /// This opens the item stock summary dialog, the same as stockToolStripMenuItem1_Click.
        /// </summary>
        private void stockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmEAItemStockSummarys _frmEAItemStockSummarys = new frmEAItemStockSummarys();
            _frmEAItemStockSummarys.ShowDialog();
        }

        /// <summary>
        /// The type is fully qualified to pick the register form in
        /// FentaNia.LanvaRio.Account.Report. RegisterType is set to 1 before the dialog opens.
        /// </summary>
        private void salesRegisterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FentaNia.LanvaRio.Account.Report.frmEARegister _frmEARegister = new FentaNia.LanvaRio.Account.Report.frmEARegister();
            _frmEARegister.RegisterType = 1;
            _frmEARegister.ShowDialog();
        }

        /// <summary>
        /// This opens the same register form, with RegisterType 2.
        /// </summary>
        private void purchaseRegisterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FentaNia.LanvaRio.Account.Report.frmEARegister _frmEARegister = new FentaNia.LanvaRio.Account.Report.frmEARegister();
            _frmEARegister.RegisterType = 2;
            _frmEARegister.ShowDialog();
        }

        /// <summary>
        /// This opens the account summary report, the same as toolStripMenuItem7_Click.
        /// </summary>
        private void ledgerPrintToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmEARptAccSummary _frmEARptAccSummary = new frmEARptAccSummary();
            _frmEARptAccSummary.ShowDialog();
        }

        /// <summary>
        /// This opens the same account summary report as ledgerPrintToolStripMenuItem_Click.
        /// </summary>
        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            frmEARptAccSummary _frmEARptAccSummary = new frmEARptAccSummary();
            _frmEARptAccSummary.ShowDialog();
        }

        /// <summary>
        /// This opens the same account statement dialog as accountStatementToolStripMenuItem_Click.
        /// </summary>
        private void toolStripMenuItem8_Click(object sender, EventArgs e)
        {
            frmEARptAccountStatement _frmEARptAccountStatement = new frmEARptAccountStatement();
            _frmEARptAccountStatement.ShowDialog();
        }

        /// <summary>
        /// This opens the same stock summary dialog as stockToolStripMenuItem_Click.
        /// </summary>
        private void stockToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmEAItemStockSummarys _frmEAItemStockSummarys = new frmEAItemStockSummarys();
            _frmEAItemStockSummarys.ShowDialog();
        }

        /// <summary>
        /// This opens the same register form with RegisterType 1, as
        /// salesRegisterToolStripMenuItem_Click does.
        /// </summary>
        private void salesRegisterToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            FentaNia.LanvaRio.Account.Report.frmEARegister _frmEARegister = new FentaNia.LanvaRio.Account.Report.frmEARegister();
            _frmEARegister.RegisterType = 1;
            _frmEARegister.ShowDialog();
        }

    
    }

}
