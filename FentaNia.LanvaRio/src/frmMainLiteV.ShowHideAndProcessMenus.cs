/*
 * Manages the dashboard widget panels of the main form and the menu handlers that open other
 * dialogs. The panels sit in three columns: account summary, sales and purchase on the left;
 * karigar issue, jamas and udhars in the centre; rate-cut averages, notes, reminder and stock
 * summary on the right. AllShowHideMenu rebuilds the right-click entries from the panels' current
 * Visible values and restacks each column. ShowAll and HideAll change visibility first and then
 * call SetWidgetLocation and AllShowHideMenu, while the single-panel toggles call only their
 * column's layout method. Most other handlers create a form, set a few properties and show it
 * modally, and CalculateRunningFineAndCash fills the running cash and fine labels for the selected
 * account.
 */
using FentaNia.LanvaRio.Reports;
using FentaNia.BLL;
using FentaNia.BOProperties;
using FentaNiaLib.Utilities;
using Newtonsoft.Json;
using System;
using System.Data;
using System.Drawing;
using System.Management;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.Data.OleDb;
using WhatsApp;
using Customer = FentaNia.BLL.Customer;



namespace FentaNia.LanvaRio
{
    public partial class frmMainLiteV : Form
    {
        #region Widgets Show/Hide

        /// <summary>
        /// Rebuilds the widget entries of RightClickMenu and restacks every column from the panels'
        /// current Visible values. Each call creates fresh items and first removes any entry with
        /// the same Name, so repeated calls leave one entry per key, and each new item carries only
        /// the one Click handler attached here. It reads visibility but never sets it, so callers
        /// change Visible first and call this afterwards, as ShowAll and HideAll do.
        /// </summary>
        private void AllShowHideMenu()
        {
            // The text given here is only a placeholder. The Name serves as the key for
            // RemoveByKey, and the real display text is assigned further down.
            ToolStripMenuItem itemAccountSummary = new ToolStripMenuItem("Acc") { Name = "Acc" };
            ToolStripMenuItem itemTodaysSell = new ToolStripMenuItem("Sell") { Name = "Sell" };
            ToolStripMenuItem itemTodaysPurchase = new ToolStripMenuItem("Pur") { Name = "Pur" };

            // Removing by key before adding keeps each entry unique even though earlier calls
            // added items with the same names. RemoveByKey does nothing when no item has the key.
            RightClickMenu.Items.RemoveByKey("Acc");
            RightClickMenu.Items.RemoveByKey("Sell");
            RightClickMenu.Items.RemoveByKey("Pur");

            // An entry is added only when CheckCharInString returns true for GV.WidgetRights, the
            // panel's Tag and the comma separator. Each panel's Tag must therefore be set, because
            // Tag.ToString() is called on it.
            if (new CommonFunctions().CheckCharInString(GV.WidgetRights, pnlAccountSummary.Tag.ToString(), ',')) { RightClickMenu.Items.Add(itemAccountSummary); }
            if (new CommonFunctions().CheckCharInString(GV.WidgetRights, pnlTodaysSell.Tag.ToString(), ',')) { RightClickMenu.Items.Add(itemTodaysSell); }
            if (new CommonFunctions().CheckCharInString(GV.WidgetRights, pnlTodayPurchase.Tag.ToString(), ',')) { RightClickMenu.Items.Add(itemTodaysPurchase); }


            ToolStripMenuItem itemKarigarIssue = new ToolStripMenuItem("Kar") { Name = "Kar" };
            ToolStripMenuItem itemTodaysJamas = new ToolStripMenuItem("Jama") { Name = "Jama" };
            ToolStripMenuItem itemTodayUdhars = new ToolStripMenuItem("Udhar") { Name = "Udhar" };

            RightClickMenu.Items.RemoveByKey("Kar");
            RightClickMenu.Items.RemoveByKey("Jama");
            RightClickMenu.Items.RemoveByKey("Udhar");

            // The karigar entry needs both the widget right and GV.WithMfg to be true.
            if (new CommonFunctions().CheckCharInString(GV.WidgetRights, pnlKarigarIssue.Tag.ToString(), ',') && GV.WithMfg) { RightClickMenu.Items.Add(itemKarigarIssue); }
            if (new CommonFunctions().CheckCharInString(GV.WidgetRights, pnlTodaysJamas.Tag.ToString(), ',')) { RightClickMenu.Items.Add(itemTodaysJamas); }
            if (new CommonFunctions().CheckCharInString(GV.WidgetRights, pnlTodayUdhars.Tag.ToString(), ',')) { RightClickMenu.Items.Add(itemTodayUdhars); }


            ToolStripMenuItem itemRateCutAverages = new ToolStripMenuItem("RC") { Name = "RC" };
            ToolStripMenuItem itemNotes = new ToolStripMenuItem("Note") { Name = "Note" };
            ToolStripMenuItem itemReminder = new ToolStripMenuItem("Rem") { Name = "Rem" };
            ToolStripMenuItem itemStockSummary = new ToolStripMenuItem("Stock") { Name = "Stock" };

            RightClickMenu.Items.RemoveByKey("RC");
            RightClickMenu.Items.RemoveByKey("Note");
            RightClickMenu.Items.RemoveByKey("Rem");
            RightClickMenu.Items.RemoveByKey("Stock");

            if (new CommonFunctions().CheckCharInString(GV.WidgetRights, pnlRateCutAverages.Tag.ToString(), ',')) { RightClickMenu.Items.Add(itemRateCutAverages); }
            if (new CommonFunctions().CheckCharInString(GV.WidgetRights, pnlNotes.Tag.ToString(), ',')) { RightClickMenu.Items.Add(itemNotes); }
            if (new CommonFunctions().CheckCharInString(GV.WidgetRights, pnlReminder.Tag.ToString(), ',')) { RightClickMenu.Items.Add(itemReminder); }
            if (new CommonFunctions().CheckCharInString(GV.WidgetRights, pnlStockSummary.Tag.ToString(), ',')) { }

            // The show-all and hide-all entries are added on every call with no rights check.
            // Because they are removed and re-added after the widget entries of this call, they
            // always end up below them.
            ToolStripMenuItem itemShowAll = new ToolStripMenuItem("S") { Name = "S" };
            ToolStripMenuItem itemHideAll = new ToolStripMenuItem("H") { Name = "H" };

            RightClickMenu.Items.RemoveByKey("S");
            RightClickMenu.Items.RemoveByKey("H");


            RightClickMenu.Items.Add(itemShowAll);
            RightClickMenu.Items.Add(itemHideAll);

            // Left column stacking: the first panel sits 5 pixels below the main menu. Each
            // following panel takes the Top of the panel above it when that panel is hidden, or
            // its Bottom when it is visible. For example, with mnuMainMenu.Bottom at 24 and a
            // visible 200-pixel account summary, the summary's Top is 29 and pnlTodaysSell goes to
            // 229; with the summary hidden, pnlTodaysSell moves up to 29.
            pnlAccountSummary.Top = mnuMainMenu.Bottom + 5;
            if (!pnlAccountSummary.Visible)
            {
                pnlTodaysSell.Top = pnlAccountSummary.Top;
                pnlTodayPurchase.Top = pnlTodaysSell.Bottom;
                // Text comes from AccountSummary in both branches; only Checked differs, so the
                // check mark mirrors Visible.
                itemAccountSummary.Text = AccountSummary;
                itemAccountSummary.Checked = false;
                itemAccountSummary.Click += imgAccountSummary_Click;
            }
            else
            {
                pnlTodaysSell.Top = pnlAccountSummary.Bottom;
                pnlTodayPurchase.Top = pnlTodaysSell.Bottom;
                itemAccountSummary.Text = AccountSummary;
                itemAccountSummary.Checked = true;
                itemAccountSummary.Click += imgAccountSummary_Click;
            }

            // pnlTodayPurchase is placed again here, overriding the value set in the block above,
            // now that pnlTodaysSell's own Top is final.
            if (!pnlTodaysSell.Visible)
            {
                pnlTodayPurchase.Top = pnlTodaysSell.Top;
                itemTodaysSell.Text = TodaysSalesEstimates;
                itemTodaysSell.Checked = false;
                itemTodaysSell.Click += imgTodaysSales_Click;
            }
            else
            {
                pnlTodayPurchase.Top = pnlTodaysSell.Bottom;
                itemTodaysSell.Text = TodaysSalesEstimates;
                itemTodaysSell.Checked = true;
                itemTodaysSell.Click += imgTodaysSales_Click;
            }

            // This is the last panel of the left column, so only its menu entry needs setting up.
            if (!pnlTodayPurchase.Visible)
            {
                itemTodaysPurchase.Text = TodaysPurchaseEstimates;
                itemTodaysPurchase.Checked = false;
                itemTodaysPurchase.Click += imgTodaysPurchase_Click;
            }
            else
            {
                itemTodaysPurchase.Text = TodaysPurchaseEstimates;
                itemTodaysPurchase.Checked = true;
                itemTodaysPurchase.Click += imgTodaysPurchase_Click;
            }

            // The centre column follows the same stacking rule and starts at the same height as
            // the left column.
            pnlKarigarIssue.Top = mnuMainMenu.Bottom + 5;
            if (!pnlKarigarIssue.Visible)
            {
                pnlTodaysJamas.Top = pnlKarigarIssue.Top;
                pnlTodayUdhars.Top = pnlTodaysJamas.Bottom;
                itemKarigarIssue.Text = KarigarIssueReceipt;
                itemKarigarIssue.Checked = false;
                itemKarigarIssue.Click += imgKarigarIssue_Click;
            }
            else
            {
                pnlTodaysJamas.Top = pnlKarigarIssue.Bottom;
                pnlTodayUdhars.Top = pnlTodaysJamas.Bottom;
                itemKarigarIssue.Text = KarigarIssueReceipt;
                itemKarigarIssue.Checked = true;
                itemKarigarIssue.Click += imgKarigarIssue_Click;
            }


            // Recomputes pnlTodayUdhars from the final position of pnlTodaysJamas, replacing the
            // value set just above.
            if (!pnlTodaysJamas.Visible)
            {
                pnlTodayUdhars.Top = pnlTodaysJamas.Top;
                itemTodaysJamas.Text = TodaysJamas;
                itemTodaysJamas.Checked = false;
                itemTodaysJamas.Click += imgTodaysJamas_Click;
            }
            else
            {
                pnlTodayUdhars.Top = pnlTodaysJamas.Bottom;
                itemTodaysJamas.Text = TodaysJamas;
                itemTodaysJamas.Checked = true;
                itemTodaysJamas.Click += imgTodaysJamas_Click;
            }

            if (!pnlTodayUdhars.Visible)
            {
                itemTodayUdhars.Text = TodaysUdhar;
                itemTodayUdhars.Checked = false;
                itemTodayUdhars.Click += imgTodayUdhars_Click;
            }
            else
            {
                itemTodayUdhars.Text = TodaysUdhar;
                itemTodayUdhars.Checked = true;
                itemTodayUdhars.Click += imgTodayUdhars_Click;
            }

            // The right column stacks four panels the same way. pnlReminder and pnlStockSummary
            // are placed provisionally here and corrected by the blocks below once the panels
            // above them are settled.
            pnlRateCutAverages.Top = mnuMainMenu.Bottom + 5;
            if (!pnlRateCutAverages.Visible)
            {
                pnlNotes.Top = pnlRateCutAverages.Top;
                pnlReminder.Top = pnlNotes.Bottom;
                pnlStockSummary.Top = pnlReminder.Bottom;
                itemRateCutAverages.Text = RateCutAverages;
                itemRateCutAverages.Checked = false;
                itemRateCutAverages.Click += imgRateCutAverages_Click;
            }
            else
            {
                pnlNotes.Top = pnlRateCutAverages.Bottom;
                pnlReminder.Top = pnlNotes.Bottom;
                pnlStockSummary.Top = pnlReminder.Bottom;
                itemRateCutAverages.Text = RateCutAverages;
                itemRateCutAverages.Checked = true;
                itemRateCutAverages.Click += imgRateCutAverages_Click;
            }


            if (!pnlNotes.Visible)
            {
                pnlReminder.Top = pnlNotes.Top;
                pnlStockSummary.Top = pnlReminder.Bottom;
                itemNotes.Text = Notes;
                itemNotes.Checked = false;
                itemNotes.Click += imgNotes_Click;
            }
            else
            {
                pnlReminder.Top = pnlNotes.Bottom;
                pnlStockSummary.Top = pnlReminder.Bottom;
                itemNotes.Text = Notes;
                itemNotes.Checked = true;
                itemNotes.Click += imgNotes_Click;
            }

            // The final Top of pnlStockSummary depends only on pnlReminder, whose position was
            // fixed in the previous block.
            if (!pnlReminder.Visible)
            {
                pnlStockSummary.Top = pnlReminder.Top;
                itemReminder.Text = Reminder;
                itemReminder.Checked = false;
                itemReminder.Click += imgReminder_Click;
            }
            else
            {
                pnlStockSummary.Top = pnlReminder.Bottom;
                itemReminder.Text = Reminder;
                itemReminder.Checked = true;
                itemReminder.Click += imgReminder_Click;
            }

            if (!pnlStockSummary.Visible)
            {
                itemStockSummary.Text = StockSummary;
                itemStockSummary.Checked = false;
                itemStockSummary.Click += imgStockSummary_Click;
            }
            else
            {
                itemStockSummary.Text = StockSummary;
                itemStockSummary.Checked = true;
                itemStockSummary.Click += imgStockSummary_Click;
            }

            // ShowAll and HideAll call back into this method after changing visibility, so the
            // check marks and the stacking are refreshed after either one runs.
            itemShowAll.Text = ShowAllDisp;
            itemShowAll.Click += ShowAll;

            itemHideAll.Text = HideAllDisp;
            itemHideAll.Click += HideAll;

        }

        /// <summary>
        /// Makes a panel visible only when GV.WidgetRights grants its Tag, and leaves panels
        /// without that right as they were. It then repositions the widgets and rebuilds the menu
        /// so the check marks match the new state.
        /// </summary>
        private void ShowAll(object sender, EventArgs e)
        {
            if (new CommonFunctions().CheckCharInString(GV.WidgetRights, pnlAccountSummary.Tag.ToString(), ',')) { pnlAccountSummary.Visible = true; }
            if (new CommonFunctions().CheckCharInString(GV.WidgetRights, pnlTodaysSell.Tag.ToString(), ',')) { pnlTodaysSell.Visible = true; }
            if (new CommonFunctions().CheckCharInString(GV.WidgetRights, pnlTodayPurchase.Tag.ToString(), ',')) { pnlTodayPurchase.Visible = true; }

            // The karigar panel ends up visible only when the right is granted and GV.WithMfg is
            // true. Without GV.WithMfg it is set back to hidden, even if it was visible before.
            if (new CommonFunctions().CheckCharInString(GV.WidgetRights, pnlKarigarIssue.Tag.ToString(), ',')) { pnlKarigarIssue.Visible = true; if (!GV.WithMfg) { pnlKarigarIssue.Visible = false; } }

            if (new CommonFunctions().CheckCharInString(GV.WidgetRights, pnlTodaysJamas.Tag.ToString(), ',')) { pnlTodaysJamas.Visible = true; }
            if (new CommonFunctions().CheckCharInString(GV.WidgetRights, pnlTodayUdhars.Tag.ToString(), ',')) { pnlTodayUdhars.Visible = true; }

            if (new CommonFunctions().CheckCharInString(GV.WidgetRights, pnlRateCutAverages.Tag.ToString(), ',')) { pnlRateCutAverages.Visible = true; }
            if (new CommonFunctions().CheckCharInString(GV.WidgetRights, pnlNotes.Tag.ToString(), ',')) { pnlNotes.Visible = true; }
            if (new CommonFunctions().CheckCharInString(GV.WidgetRights, pnlReminder.Tag.ToString(), ',')) { pnlReminder.Visible = true; }
            if (new CommonFunctions().CheckCharInString(GV.WidgetRights, pnlStockSummary.Tag.ToString(), ',')) { pnlStockSummary.Visible = false; }

            // SetWidgetLocation runs first. AllShowHideMenu then assigns every panel's Top again
            // using the column stacking rules, so its values are the ones that remain.
            SetWidgetLocation();
            AllShowHideMenu();
        }

        /// <summary>
        /// Hides all ten panels regardless of rights and then runs the same layout and menu rebuild
        /// as ShowAll. As a result, every widget entry the menu shows comes back unchecked.
        /// </summary>
        private void HideAll(object sender, EventArgs e)
        {
            pnlAccountSummary.Visible = false;
            pnlTodaysSell.Visible = false;
            pnlTodayPurchase.Visible = false;
            pnlKarigarIssue.Visible = false;
            pnlTodaysJamas.Visible = false;
            pnlTodayUdhars.Visible = false;
            pnlRateCutAverages.Visible = false;
            pnlNotes.Visible = false;
            pnlReminder.Visible = false;
            pnlStockSummary.Visible = false;

            SetWidgetLocation();
            AllShowHideMenu();
        }

        /// <summary>
        /// These two handlers only re-run SetLocation; they do not change any panel's Visible
        /// value.
        /// </summary>
        private void showAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetLocation();
        }

        private void hideAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetLocation();
        }

        #endregion

        #region Other Menu Click Events

        /// <summary>
        /// Opens the register dialog in summary mode with BillType 21. mnuBalanceSheet_Click below
        /// differs only in using BillType 0.
        /// </summary>
        private void sampleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmRegister objTrans = new frmRegister();
            objTrans.BillType = 21;
            objTrans.Summory = true;
            objTrans.ShowDialog();
        }

        private void mnuBalanceSheet_Click(object sender, EventArgs e)
        {
            frmRegister objTrans = new frmRegister();
            objTrans.BillType = 0;
            objTrans.Summory = true;

            objTrans.ShowDialog();
        }

        private void mnuCutting_Click(object sender, EventArgs e)
        {
        }

        private void mnuSoldering_Click(object sender, EventArgs e)
        {
        }

        private void mnuManualCasting_Click(object sender, EventArgs e)
        {
        }

        private void mnuWaxCasting_Click(object sender, EventArgs e)
        {
        }

        private void mnuFiling_Click(object sender, EventArgs e)
        {
        }

        private void mnuBuffing_Click(object sender, EventArgs e)
        {
        }

        private void mnuMeena_Click(object sender, EventArgs e)
        {
        }

        private void mnuMagnet_Click(object sender, EventArgs e)
        {
        }

        private void mnuPolish_Click(object sender, EventArgs e)
        {
        }

        private void mnuMachineCut_Click(object sender, EventArgs e)
        {
        }

        private void mnuSetting_Click(object sender, EventArgs e)
        {
        }

        private void mnuRepolish_Click(object sender, EventArgs e)
        {
        }

        private void mnuAccessaryWork_Click(object sender, EventArgs e)
        {
        }

        private void mnuGliding_Click(object sender, EventArgs e)
        {
        }

        private void companyProcessToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmUser objUser = new frmUser();
            objUser.ShowDialog();
        }

        private void accountLedgerToolStripMenuItem2_Click(object sender, EventArgs e)
        {
        }

        private void mnuAngadiaReceipt_Click(object sender, EventArgs e)
        {
            frmCasting objAngadiaReceipt = new frmCasting();
            objAngadiaReceipt.CastingType = 15;
            objAngadiaReceipt.ShowDialog();
        }

        private void labOutToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void mnuLabOut_Click(object sender, EventArgs e)
        {
            frmMelting objMelting = new frmMelting();
            objMelting.ShowDialog();
        }

        private void balanceSheetToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void generalAccountToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmAccount objgenAccount = new frmAccount();
            objgenAccount.ShowDialog();
        }

        private void karigarAccountToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Asks IsVisibleTodaysSellEstimates to show that widget and then restacks the left column,
        /// because a newly shown middle panel shifts the panel beneath it.
        /// </summary>
        private void viewCustomer_Click_1(object sender, EventArgs e)
        {
            IsVisibleTodaysSellEstimates(true);
            SetLeftSideWidgetLocation();
        }

        private void viewSupplierKarigar_Click_1(object sender, EventArgs e)
        {
            IsVisibleAccountSummary(true);
        }

        /// <summary>
        /// Flips the account summary panel and restacks the left column. AllShowHideMenu also
        /// attaches this handler to the matching right-click entry.
        /// </summary>
        private void imgAccountSummary_Click(object sender, EventArgs e)
        {
            if (pnlAccountSummary.Visible)
            {
                pnlAccountSummary.Visible = false;
            }
            else
            {
                pnlAccountSummary.Visible = true;
            }
            SetLeftSideWidgetLocation();
        }

        private void imgTodaysEstimate_Click(object sender, EventArgs e)
        {
            IsVisibleTodaysPurchaseEstimate(false);

        }

        private void imgKarigarIssueReceipt_Click(object sender, EventArgs e)
        {
            IsVisibleKarigarIssue(false);
        }

        /// <summary>
        /// Centre-column toggle: it flips its panel and calls SetCenterWidgetLocation so the panels
        /// beneath move into or out of the space. imgTodayUdhars_Click works the same way.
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
            SetCenterWidgetLocation();
        }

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
            SetCenterWidgetLocation();
        }


        /// <summary>
        /// Right-column toggles call SetRightWidgetLocation instead, so only the column that
        /// changed is laid out again.
        /// </summary>
        private void imgRateCutAverages_Click(object sender, EventArgs e)
        {   
            if (pnlRateCutAverages.Visible)
            {
                pnlRateCutAverages.Visible = false;
            }
            else
            {
                pnlRateCutAverages.Visible = true;
            }
            SetRightWidgetLocation();
        }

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
            SetRightWidgetLocation();
        }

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

            SetRightWidgetLocation();
        }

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
            SetRightWidgetLocation();
        }

        private void mnuMaster_Click(object sender, EventArgs e)
        {
        }

        private void btnKarigarAccount_Click(object sender, EventArgs e)
        {
            frmAccount objKarigarAccount = new frmAccount();
            objKarigarAccount.AccTypeIDOntheFly = 3;   // Karigar
            objKarigarAccount.ShowDialog();
        }



        private void mnuLoginInfo_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void priceListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmPriceList objPrice = new frmPriceList();
            objPrice.ShowDialog();
        }

        private void mnuStockSummary_Click(object sender, EventArgs e)
        {
            frmRptStockSummary objRptStock = new frmRptStockSummary();
            objRptStock.ShowDialog();
        }

        private void mnuDayBook_Click_1(object sender, EventArgs e)
        {
            frmRptDayBook objRptDaybook = new frmRptDayBook();
            objRptDaybook.ShowDialog();
        }

        private void mnuCashBook_Click_1(object sender, EventArgs e)
        {
            frmRptCashBook objRptCashbook = new frmRptCashBook();
            objRptCashbook.ShowDialog();
        }

        private void mnuMetalBook_Click_1(object sender, EventArgs e)
        {
            frmRptMetalBook objRptMetalbook = new frmRptMetalBook();
            objRptMetalbook.ReportType = 0; // Material
            objRptMetalbook.ShowDialog();
        }

        private void mnuOranamentBook_Click(object sender, EventArgs e)
        {
            frmRptMetalBook objRptMetalbook = new frmRptMetalBook();
            objRptMetalbook.ReportType = 1; // Ornament
            objRptMetalbook.ShowDialog();
        }

        private void companyMasterToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmCompanySetting objCSetting = new frmCompanySetting();
            objCSetting.ShowDialog();
        }

        private void mnuProfit_Click_1(object sender, EventArgs e)
        {
            frmRptProfitPro obj = new frmRptProfitPro();
            obj.ShowDialog();
        }

        private void companyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmCompany objComp = new frmCompany();
            objComp.ShowDialog();
        }

        private void userToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shows the login dialog over this form. Only after an OK result with GV.IsResetPassword
        /// set does it raise all twelve GV.IsChange flags and replace this window with a main form
        /// chosen by GV.SubType.
        /// </summary>
        private void logoutToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            frmLogin objLogin = new frmLogin();
            objLogin.IsMain = true;
            DialogResult result;
            result = objLogin.ShowDialog();

            // Comparing the upper-cased name of the enum value gives the same result as checking
            // result == DialogResult.OK.
            if (result.ToString().ToUpper() == "OK" && GV.IsResetPassword)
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

                // SubType 1, 3 and 4 open frmMainPro, 2 opens another frmMainLiteV, 5 opens
                // frmMainUltimate and 6 opens frmMainCasting. Any other value only leaves the
                // flags set. In each branch this form is hidden first and the new form runs
                // modally. Close runs only after that dialog returns, so this instance stays alive
                // but hidden for the whole new session.
                if (GV.SubType == 1)
                {
                    Hide();
                    frmMainPro objMainPro = new frmMainPro();
                    objMainPro.ShowDialog();
                    Close();
                }
                else if (GV.SubType == 2)
                {
                    Hide();
                    frmMainLiteV objMainLiteV = new frmMainLiteV();
                    objMainLiteV.ShowDialog();
                    Close();
                }
                else if (GV.SubType == 3)
                {
                    Hide();
                    frmMainPro objMainPro = new frmMainPro();
                    objMainPro.ShowDialog();
                    Close();
                }
                else if (GV.SubType == 4)
                {
                    Hide();
                    frmMainPro objMainPro = new frmMainPro();
                    objMainPro.ShowDialog();
                    Close();
                }
                else if (GV.SubType == 5)
                {
                    Hide();
                    frmMainUltimate objMainUltimate = new frmMainUltimate();
                    objMainUltimate.ShowDialog();
                    Close();
                }
                else if (GV.SubType == 6)
                {
                    Hide();
                    frmMainCasting objMainDeluxe = new frmMainCasting();
                    objMainDeluxe.ShowDialog();
                    Close();
                }
            }

        }

        private void mnuChangeUser_Click_1(object sender, EventArgs e)
        {
            frmChangePassword objChange = new frmChangePassword();
            objChange.ShowDialog();
        }

        private void mnuCompName_Click_1(object sender, EventArgs e)
        {
            frmCompany objComp = new frmCompany();
            objComp.ShowDialog();
        }

        /// <summary>
        /// The wait cursor covers the creation of frmUser, and the arrow comes back once the dialog
        /// closes.
        /// </summary>
        private void mnuUserName_Click_1(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            frmUser objUser = new frmUser();
            objUser.Onthefly = true;
            objUser.ShowDialog();
            Cursor = Cursors.Arrow;
        }
        #endregion

        /// <summary>
        /// Account summary reports open in report-only mode with ReportType 0, AccID 0 and no date
        /// range. The handlers below repeat this and differ only in CustTypeID.
        /// </summary>
        private void MnuAllSummary_Click(object sender, EventArgs e)
        {
            frmRptAccountSummary objAccSummaryRpt = new frmRptAccountSummary();
            objAccSummaryRpt.ShowOnlyReport = true;
            objAccSummaryRpt.CustTypeID = 0;    // All
            objAccSummaryRpt.ReportType = 0;
            objAccSummaryRpt.AccID = 0;
            objAccSummaryRpt.FromDate = null;
            objAccSummaryRpt.ToDate = null;
            objAccSummaryRpt.ShowDialog();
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

        private void mnuRateCutReport_Click(object sender, EventArgs e)
        {
        }



        /// <summary>
        /// Does nothing unless an account is selected. KarigarPrint is set to false before
        /// ContextAccount is shown at the mouse position, so the flag holds that value when an
        /// entry of that menu is chosen.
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
        /// cmbAccountName_SelectedIndexChanged does nothing, so a newly selected account shows its
        /// balances only once focus leaves the combo.
        /// </summary>
        private void cmbAccountName_Leave(object sender, EventArgs e)
        {
            CalculateRunningFineAndCash();
        }

        /// <summary>
        /// Fetches the selected account's cash and fine totals through
        /// Customer.GetAccountSumByDateAndAccountID. It passes null as the first argument, together
        /// with the account id, GV.CompanyID and GV.QtyUnitInAcc. Each total is shown as a positive
        /// amount with a credit or debit term and a colour.
        /// </summary>
        private void CalculateRunningFineAndCash()
        {
            // Start Running fine and Cash Balace

            gbRunning.Visible = false;
            // gbRunning was hidden just above, so with no account selected the group box stays
            // hidden.
            if (cmbAccountName.SelectedIndex >= 0)
            {
                DataSet dsSum = new Customer().GetAccountSumByDateAndAccountID(null,
                                                                               Convert.ToInt64(cmbAccountName.SelectedValue),
                                                                               GV.CompanyID, GV.QtyUnitInAcc
                                                                               );
                DataTable dtSum = dsSum.Tables[0];
                gbRunning.Visible = true;
                gbRunning.Text = "";
                decimal decCash = 0, decFine = 0;

                // Only the first row of the first table is read. When there are no rows, both
                // totals stay 0 and are shown as zero balances.
                if (dtSum.Rows.Count > 0)
                {
                    decCash = Convert.ToDecimal(dtSum.Rows[0]["Cash"]);
                    decFine = Convert.ToDecimal(dtSum.Rows[0]["Fine"]);
                }
                lblRunningCash.Text = CashDisp;
                lblRunningFine.Text = FineDisp;
                // The sign picks the term and the colour. Zero or more is credit in green, exactly
                // zero then switches to blue with no term, and below zero shows the absolute value
                // with GV.DbTerm in red. For example, decCash = -1250.6 is negated to 1250.6,
                // formatted with "0" as 1251 and followed by the debit term.
                if (decCash >= 0)
                {
                    lblRunningCashCrDb.Text = decCash.ToString("0") + " " + GV.CrTerm;
                    lblRunningCash.ForeColor = lblRunningCashCrDb.ForeColor = Color.Green;
                    if (decCash == 0)
                    {
                        lblRunningCashCrDb.Text = decCash.ToString("0");
                        lblRunningCash.ForeColor = lblRunningCashCrDb.ForeColor = Color.Blue;
                    }
                }
                else
                {
                    lblRunningCashCrDb.Text = (decCash * -1).ToString("0") + " " + GV.DbTerm;
                    lblRunningCash.ForeColor = lblRunningCashCrDb.ForeColor = Color.Red;
                }
                // Fine follows the same sign and colour rules but is formatted with WtDecimal
                // instead of as a whole number.
                if (decFine >= 0)
                {
                    lblRunningFineCrDb.Text = decFine.ToString(WtDecimal) + " " + GV.CrTerm;
                    lblRunningFine.ForeColor = lblRunningFineCrDb.ForeColor = Color.Green;
                    if (decFine == 0)
                    {
                        lblRunningFineCrDb.Text = decFine.ToString(WtDecimal);
                        lblRunningFine.ForeColor = lblRunningFineCrDb.ForeColor = Color.Blue;
                    }
                }
                else
                {
                    lblRunningFineCrDb.Text = (decFine * -1).ToString(WtDecimal) + " " + GV.DbTerm;
                    lblRunningFine.ForeColor = lblRunningFineCrDb.ForeColor = Color.Red;
                }
            }

        }



        private void cmbAccountName_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the combined karigar issue and receipt form for the selected karigar, and does
        /// nothing when no karigar is selected. ProcessID falls back to 0 when no process is
        /// chosen.
        /// </summary>
        private void btnJobIssue_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                if (cmbKarigarName.SelectedIndex >= 0)
                {
                    frmKarigarIRCombine objKarigar = new frmKarigarIRCombine();
                    objKarigar.ProcessID = Convert.ToInt64(cmbProcess.SelectedIndex < 0 ? 0 : cmbProcess.SelectedValue);
                    objKarigar.CustID = Convert.ToInt64(cmbKarigarName.SelectedValue);
                    objKarigar.OntheFlyAdd = true;
                    objKarigar.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                // Any exception from building or showing the form is reported in a message box
                // instead of propagating to the caller.
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                // Restores the arrow cursor on every exit path, including after an exception.
                this.Cursor = Cursors.Arrow;
            }
        }

    }
}
