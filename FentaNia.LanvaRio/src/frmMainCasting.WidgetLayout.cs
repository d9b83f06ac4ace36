/*
 * Lays out and fills the dashboard widgets of the main casting form. Panels sit in three columns
 * sized from the form's own size, and the grids are bound to tables from one widgets DataSet. The
 * visibility helpers let user rights veto a requested show. Each column method splits the free
 * height among its visible panels and then calls AllShowHideMenu, and SetWidgetLocation runs them
 * left to right because each column's Left is taken from the previous column's Right.
 * FillWidgetGrid treats the GV.IsChange* flags as dirty markers: it fetches only the changed
 * sections, binds each changed table and clears each flag it handles.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.Drawing;
using FentaNia.BLL;
using FentaNiaLib.Utilities;

namespace FentaNia.LanvaRio
{
    public partial class frmMainCasting : Form
    {
        /// <summary>
        /// Rights override the request. The panel's Tag is a 1-based position in GV.UserRights, the
        /// single character there is passed to UserRightsMgmt.UserRights, and element 3 of the
        /// result must be true before a can take effect. With that element false the panel is
        /// hidden even when a is true. The Tag must be numeric and inside the rights string, or
        /// Convert or Substring throws.
        /// </summary>
        private void IsVisibleNotes(bool a)
        {
            if (!(UserRightsMgmt.UserRights(GV.UserRights.Substring(Convert.ToInt32(pnlNotes.Tag) - 1, 1))[3]))
            {
                this.pnlNotes.Visible = false;
            }
            else
            {
                this.pnlNotes.Visible = a;
            }
        }

        /// <summary>
        /// Same rights-over-request rule as IsVisibleNotes, applied to pnlReminder.
        /// </summary>
        private void IsVisibleReminder(bool a)
        {
            if (!(UserRightsMgmt.UserRights(GV.UserRights.Substring(Convert.ToInt32(pnlReminder.Tag) - 1, 1))[3]))
            {
                this.pnlReminder.Visible = false;
            }
            else
            {
                this.pnlReminder.Visible = a;
            }
        }
        /// <summary>
        /// Same rights-over-request rule as IsVisibleNotes, applied to pnlStockSummary.
        /// </summary>
        private void IsVisibleStockSummaryPanel(bool a)
        {
            if (!(UserRightsMgmt.UserRights(GV.UserRights.Substring(Convert.ToInt32(pnlStockSummary.Tag) - 1, 1))[3]))
            {
                this.pnlStockSummary.Visible = false;
            }
            else
            {
                this.pnlStockSummary.Visible = a;
            }
        }
        /// <summary>
        /// Same rights-over-request rule as IsVisibleNotes, applied to pnlTodaysSell.
        /// </summary>
        private void IsVisibleTodaysSellEstimates(bool a)
        {
            if (!(UserRightsMgmt.UserRights(GV.UserRights.Substring(Convert.ToInt32(pnlTodaysSell.Tag) - 1, 1))[3]))
            {
                this.pnlTodaysSell.Visible = false;
            }
            else
            {
                this.pnlTodaysSell.Visible = a;
            }
        }
        /// <summary>
        /// Each click handler from here down passes false to one IsVisible* helper, so it can only
        /// hide a widget, never show one. Which widget is hidden is set by the call in the
        /// handler's body, not by the handler's name.
        /// </summary>
        private void imgCustomer_Click(object sender, EventArgs e)
        {
            IsVisibleTodaysSellEstimates(false);
        }
        private void viewSupplierKarigar_Click(object sender, EventArgs e)
        {
            IsVisibleAccountSummary(false);
        }
        private void viewItemStock_Click(object sender, EventArgs e)
        {
            IsVisibleTodaysPurchaseEstimate(false);
        }
        private void viewTodaysPayment_Click(object sender, EventArgs e)
        {
            IsVisibleTodayUdhars(false);
        }
        private void viewTodaysReceipt_Click(object sender, EventArgs e)
        {
            IsVisibleRateCutAverages(false);
        }
        private void viewTodaysSalesBills_Click(object sender, EventArgs e)
        {
            IsVisibleNotes(false);
        }
        private void viewTodaysPurchaseBills_Click(object sender, EventArgs e)
        {
            IsVisibleReminder(false);
        }
        private void viewPendingOrderforJWI_Click(object sender, EventArgs e)
        {
            IsVisibleKarigarIssue(false);
        }
        private void viewPendingOrderforJWR_Click(object sender, EventArgs e)
        {
            IsVisibleTodaysjamma(false);
        }
        private void viewAccountSummary_Click(object sender, EventArgs e)
        {
            IsVisibleStockSummaryPanel(false);
        }
        /// <summary>
        /// Splits the free height among the account summary, today's sale and today's purchase
        /// panels. Free height is the form height less the title, main image, both menu strips and
        /// 20 px; a free height of 900 gives 300 per panel. With the account summary visible and
        /// both others visible, or both hidden, all three keep 300. Without the account summary,
        /// two visible panels get 450 each and a single one gets all 900. If none are visible, no
        /// height changes.
        /// </summary>
        private void SetLeftSideWidgetLocation()
        {
            int cnt = 3;
            decimal pnlHieght = (this.Height - imgTitle.Height - imgMain.Height - mnuMainMenu.Height - mnuLoginInfo.Height - 20);
            if (pnlAccountSummary.Visible == true)
            {
                pnlAccountSummary.Height = Convert.ToInt32(pnlHieght / cnt);

                pnlTodaysSell.Height = Convert.ToInt32(pnlHieght / cnt);
                pnlTodayPurchase.Height = Convert.ToInt32(pnlHieght / cnt);
                if (pnlTodaysSell.Visible == false && pnlTodayPurchase.Visible == true)
                {
                    cnt = cnt - 2;
                    // cnt is 1 here, so pnlAccountSummary.Height / cnt is the account height
                    // itself, and the visible panel takes what is left: 900 - 300 = 600.
                    pnlTodayPurchase.Height = Convert.ToInt32(pnlHieght - (pnlAccountSummary.Height / cnt));
                }
                else if (pnlTodaysSell.Visible == true && pnlTodayPurchase.Visible == false)
                {
                    cnt = cnt - 2;
                    pnlTodaysSell.Height = Convert.ToInt32(pnlHieght - (pnlAccountSummary.Height / cnt));
                }
            }
            else if (pnlTodaysSell.Visible == true && pnlTodayPurchase.Visible == true)
            {
                cnt--;
                pnlTodaysSell.Height = Convert.ToInt32(pnlHieght / cnt);
                pnlTodayPurchase.Height = Convert.ToInt32(pnlHieght / cnt);
            }
            else if (pnlTodaysSell.Visible == false && pnlTodayPurchase.Visible == true)
            {
                cnt = cnt - 2;
                pnlTodayPurchase.Height = Convert.ToInt32(pnlHieght / cnt);
            }
            else if (pnlTodaysSell.Visible == true && pnlTodayPurchase.Visible == false)
            {
                cnt = cnt - 2;
                pnlTodaysSell.Height = Convert.ToInt32(pnlHieght / cnt);
            }
            // All three panels share one column, 5 px in from the form's Left (0 after
            // frmMain_Load), each a third of the form width by int division; for example 1366 / 3
            // = 455.
            pnlAccountSummary.Left = pnlTodaysSell.Left = pnlTodayPurchase.Left = this.Left + 5;
            pnlAccountSummary.Width = pnlTodaysSell.Width = pnlTodayPurchase.Width = Convert.ToInt32(this.Width / 3);
            lblAccountSummary.Width = lblCustomer.Width = lblTodaysEstimate.Width = Convert.ToInt32(this.Width / 3);
            // Header icons are right-aligned 1 px inside the header label's right edge, so they
            // must be placed after the label widths above.
            imgAccountSummary.Left = imgTodaysSales.Left = imgTodaysPurchase.Left = lblAccountSummary.Right - imgAccountSummary.Width - 1;
            pnlSubAccountSummary.Width = pnlAccountSummary.Width;
            if (GV.CastingDefaultGroupTypeID == 3)
            {
                btnAccountCasting.Visible = false;
                // Buttons are chained left to right, 5 px apart, each placed from the previous
                // one's Right, so this assignment order is required.
                btnAccountBill.Left = pnlSubAccountSummary.Left + 40;
                btnAccountUdhar.Left = btnAccountBill.Right + 5;
                btnAccountJama.Left = btnAccountUdhar.Right + 5;
                btnAccountPurchase.Left = btnAccountJama.Right + 5;
                btnAccountPrint.Left = btnAccountPurchase.Right + 5;
            }
            else
            {
                btnAccountCasting.Visible = false;
                btnAccountBill.Left = pnlSubAccountSummary.Left + 40;
                btnAccountUdhar.Left = btnAccountBill.Right + 5;
                btnAccountJama.Left = btnAccountUdhar.Right + 5;
                btnAccountPurchase.Left = btnAccountJama.Right + 5;
                btnAccountPrint.Left = btnAccountPurchase.Right + 5;
            }
            // The account combo fills the panel width less 150 px, and the search and show buttons
            // follow its right edge, so the combo must be sized first.
            cmbAccountName.Left = lblAccountName.Right; cmbAccountName.Width = pnlAccountSummary.Width - 150;
            btnAddAccountSearch.Left = cmbAccountName.Right + 5; btnShowAccount.Left = btnAddAccountSearch.Right + 5;
            grdTodayPurchase.Width = pnlTodayPurchase.Width;
            grdTodaySale.Width = pnlTodaysSell.Width;
            AllShowHideMenu();
        }
        /// <summary>
        /// Counts the visible panels among karigar issue, today's jamas and today's udhars, then
        /// gives every panel, hidden ones included, the free height divided by that count. Two
        /// visible panels of a 900 free height get 450 each.
        /// </summary>
        private void SetCenterWidgetLocation()
        {
            int cnt = 3;
            decimal pnlHieght = (this.Height - imgTitle.Height - imgMain.Height - mnuMainMenu.Height - mnuLoginInfo.Height - 20);
            if (pnlKarigarIssue.Visible == false) { cnt--; }
            if (pnlTodaysJamas.Visible == false) { cnt--; }
            if (pnlTodayUdhars.Visible == false) { cnt--; }
            // When all three panels are hidden, cnt is 0 and resizing is skipped; dividing the
            // decimal by zero would throw DivideByZeroException.
            if (cnt != 0)
            {
                pnlKarigarIssue.Height = Convert.ToInt32(pnlHieght / cnt);
                pnlTodayUdhars.Height = Convert.ToInt32(pnlHieght / cnt);
                pnlTodaysJamas.Height = Convert.ToInt32(pnlHieght / cnt);
            }
            // This column starts 5 px right of pnlAccountSummary, so SetLeftSideWidgetLocation
            // must run first. Widths are a third of the form width plus 3 px.
            pnlKarigarIssue.Left = pnlTodayUdhars.Left = pnlTodaysJamas.Left = pnlAccountSummary.Right + 5;
            pnlKarigarIssue.Width = pnlTodayUdhars.Width = pnlTodaysJamas.Width = Convert.ToInt32(this.Width / 3) + 3;
            lblKarigarIssueReceipt.Width = lblTodaysJamas.Width = lblTodayUdhars.Width = Convert.ToInt32(this.Width / 3);
            imgKarigarIssue.Left = imgTodaysJamas.Left = imgTodayUdhars.Left = lblKarigarIssueReceipt.Right - imgKarigarIssue.Width - 1;
            pnlSubKarigar.Width = pnlKarigarIssue.Width;
            // The sub panel copies the karigar panel's size, and the button and grid positions
            // below are measured from it.
            pnlSubKarigar.Height = pnlKarigarIssue.Height;
            if (GV.CastingDefaultGroupTypeID == 3)
            {
                btnKarigarJobIssue.Left = pnlSubKarigar.Left + 80;
                btnKarigarCasting.Visible = false;
                btnKarigarUdhar.Left = btnKarigarJobIssue.Right + 5;
                btnKarigarJama.Left = btnKarigarUdhar.Right + 5;
                btnKarigarPrint.Left = btnKarigarJama.Right + 5;
            }
            else
            {
                btnKarigarJobIssue.Left = pnlSubKarigar.Left + 80;
                btnKarigarCasting.Visible = false;
                btnKarigarUdhar.Left = btnKarigarJobIssue.Right + 5;
                btnKarigarJama.Left = btnKarigarUdhar.Right + 5;
                btnKarigarPrint.Left = btnKarigarJama.Right + 5;
            }
            // All five buttons share one Top: 50 px plus one button height above the sub panel's
            // bottom, always measured with btnKarigarJobIssue's height.
            btnKarigarJobIssue.Top = pnlSubKarigar.Bottom - btnKarigarJobIssue.Height - 50;
            btnKarigarUdhar.Top = pnlSubKarigar.Bottom - btnKarigarJobIssue.Height - 50;
            btnKarigarJama.Top = pnlSubKarigar.Bottom - btnKarigarJobIssue.Height - 50;
            btnKarigarPrint.Top = pnlSubKarigar.Bottom - btnKarigarJobIssue.Height - 50;
            btnKarigarCasting.Top = pnlSubKarigar.Bottom - btnKarigarJobIssue.Height - 50;
            cmbKarigarName.Width = pnlKarigarIssue.Width - 230;
            btnAddKarigarAccount.Left = cmbKarigarName.Right + 5;
            // The grid sits under chkIncludeCompleted, 8 px in, is 20 px narrower than the sub
            // panel and leaves 130 px of its height.
            grdKarigarIssueReceipt.Left = pnlSubKarigar.Left + 8;
            grdKarigarIssueReceipt.Top = chkIncludeCompleted.Bottom + 1;
            grdKarigarIssueReceipt.Width = pnlSubKarigar.Width - 20;
            grdKarigarIssueReceipt.Height = pnlSubKarigar.Height - 130;
            grdTodaysJamas.Width = pnlTodaysJamas.Width;
            grdTodayUdhars.Width = pnlTodayUdhars.Width;
            AllShowHideMenu();
        }

        // Made once, so each layout pass assigns the same fonts instead of new ones.
        private readonly Font narrationFont = new Font("Arial", 11, System.Drawing.FontStyle.Bold);
        /// <summary>
        /// Regular small font, reassigned to lblShowAvgBasedOnLastMonthTras on each right-column
        /// layout pass.
        /// </summary>
        private readonly Font avgNoteFont = new Font("Arial", 8, System.Drawing.FontStyle.Regular);

        /// <summary>
        /// Splits the free height among rate-cut averages, notes, reminder and stock summary,
        /// starting from quarters, so 900 gives 225 each. When rate cut or notes is visible, all
        /// four first get a quarter. After that, a lone visible lower panel, or both lower panels
        /// together, take what the visible upper panels leave. If neither upper panel is visible,
        /// only the lower panels are resized, from the whole free height.
        /// </summary>
        private void SetRightWidgetLocation()
        {
            int cnt = 4;
            decimal pnlHieght = (this.Height - imgTitle.Height - imgMain.Height - mnuMainMenu.Height - mnuLoginInfo.Height - 20);
            if (pnlRateCutAverages.Visible == true && pnlNotes.Visible == true)
            {
                pnlRateCutAverages.Height = Convert.ToInt32(pnlHieght / cnt);
                pnlNotes.Height = Convert.ToInt32(pnlHieght / cnt);
                pnlReminder.Height = Convert.ToInt32(pnlHieght / cnt);
                pnlStockSummary.Height = Convert.ToInt32(pnlHieght / cnt);
                // Both lower panels visible, or both hidden, match no branch here, and all four
                // keep 225.
                if (pnlReminder.Visible == false && pnlStockSummary.Visible == true)
                {
                    cnt = cnt - 3;
                    // Convert.ToInt32 runs before the division, so this is int division; with cnt
                    // 1 the panel gets (900 - 225 - 225) = 450.
                    pnlStockSummary.Height = Convert.ToInt32(pnlHieght - pnlRateCutAverages.Height - pnlNotes.Height) / cnt;
                }
                else if (pnlReminder.Visible == true && pnlStockSummary.Visible == false)
                {
                    cnt = cnt - 3;
                    pnlReminder.Height = Convert.ToInt32(pnlHieght - pnlRateCutAverages.Height - pnlNotes.Height) / cnt;
                }
            }
            else if (pnlRateCutAverages.Visible == true && pnlNotes.Visible == false) 
            {
               pnlRateCutAverages.Height = Convert.ToInt32(pnlHieght / cnt);
                pnlNotes.Height = Convert.ToInt32(pnlHieght / cnt);
                pnlReminder.Height = Convert.ToInt32(pnlHieght / cnt);
                pnlStockSummary.Height = Convert.ToInt32(pnlHieght / cnt);
                if (pnlReminder.Visible == false && pnlStockSummary.Visible == true)
                {
                    cnt = cnt - 3;
                    pnlStockSummary.Height = Convert.ToInt32(pnlHieght - pnlRateCutAverages.Height) / cnt;
                }
                else if (pnlReminder.Visible == true && pnlStockSummary.Visible == false)
                {
                    cnt = cnt - 3;
                    pnlReminder.Height = Convert.ToInt32(pnlHieght - pnlRateCutAverages.Height) / cnt;
                }
                else if (pnlReminder.Visible == true && pnlStockSummary.Visible == true)
                {
                    cnt = cnt - 2;
                    // Two lower panels share what rate cut leaves, by int division: (900 - 225) /
                    // 2 = 337 each.
                    pnlReminder.Height = Convert.ToInt32(pnlHieght - pnlRateCutAverages.Height) / cnt;
                    pnlStockSummary.Height = Convert.ToInt32(pnlHieght - pnlRateCutAverages.Height) / cnt;
                }
            }
            else if (pnlRateCutAverages.Visible == false && pnlNotes.Visible == true)
            {
                pnlRateCutAverages.Height = Convert.ToInt32(pnlHieght / cnt);
                pnlNotes.Height = Convert.ToInt32(pnlHieght / cnt);
                pnlReminder.Height = Convert.ToInt32(pnlHieght / cnt);
                pnlStockSummary.Height = Convert.ToInt32(pnlHieght / cnt);
                if (pnlReminder.Visible == false && pnlStockSummary.Visible == true)
                {
                    cnt = cnt - 3;
                    // Only notes is above here, so a lone stock panel gets 900 - 225 = 675.
                    pnlStockSummary.Height = Convert.ToInt32(pnlHieght - pnlNotes.Height) / cnt;
                }
                else if (pnlReminder.Visible == true && pnlStockSummary.Visible == false)
                {
                    cnt = cnt - 3;
                    pnlReminder.Height = Convert.ToInt32(pnlHieght - pnlNotes.Height) / cnt;
                }
                else if (pnlReminder.Visible == true && pnlStockSummary.Visible == true)
                {
                    cnt = cnt - 2;
                    pnlReminder.Height = Convert.ToInt32(pnlHieght - pnlNotes.Height) / cnt;
                    pnlStockSummary.Height = Convert.ToInt32(pnlHieght - pnlNotes.Height) / cnt;
                }
            }
            else if (pnlReminder.Visible == true && pnlStockSummary.Visible == true)
            {
                // Neither upper panel is visible, so the lower panels split the whole height: 900
                // / 2 = 450. If all four are hidden, nothing is resized.
                cnt = cnt - 2;
                pnlReminder.Height = Convert.ToInt32(pnlHieght) / cnt;
                pnlStockSummary.Height = Convert.ToInt32(pnlHieght) / cnt;
            }
            else if (pnlReminder.Visible == false && pnlStockSummary.Visible == true)
            {
                cnt = cnt - 3;
                pnlStockSummary.Height = Convert.ToInt32(pnlHieght) / cnt;
            }
            else if (pnlReminder.Visible == true && pnlStockSummary.Visible == false)
            {
                cnt = cnt - 3;
                pnlReminder.Height = Convert.ToInt32(pnlHieght) / cnt;
            }
            // This column starts 5 px right of pnlKarigarIssue, so SetCenterWidgetLocation must
            // run first. Width is the form width / 3.2, rounded to nearest, plus 4; for example
            // 1366 / 3.2 = 426.875, which rounds to 427, giving 431.
            pnlRateCutAverages.Left = pnlNotes.Left = pnlReminder.Left = pnlStockSummary.Left = pnlKarigarIssue.Right + 5;
            pnlRateCutAverages.Width = pnlNotes.Width = pnlReminder.Width = pnlStockSummary.Width = Convert.ToInt32(this.Width / 3.2) + 4;
            lblRateCutAverages.Width = lblNotes.Width = lblReminder.Width = lblStockSummary.Width = Convert.ToInt32(this.Width / 3.2);
            imgNotes.Left = imgReminder.Left = imgStockSummary.Left = imgRateCutAverages.Left = lblRateCutAverages.Right - imgRateCutAverages.Width - 1;
            pnlSubStockSummary.Width = pnlStockSummary.Width;
            // The stock sub panel starts under its header and fills the rest of the panel, so it
            // must follow the pnlStockSummary.Height set above. The stock grid then takes the sub
            // panel's height.
            pnlSubStockSummary.Top = lblStockSummary.Bottom;
            pnlSubStockSummary.Height = pnlStockSummary.Height - lblStockSummary.Height;
            pnlSubNotes.Width = pnlNotes.Width;
            pnlSubRateCutAverages.Width = pnlRateCutAverages.Width;
            pnlSubNotes.Height = pnlNotes.Height;
            pnlSubRateCutAverages.Height = pnlRateCutAverages.Height;
            pnlReminder.Width = pnlStockSummary.Width; grdReminder.Width = pnlReminder.Width;
            lblNarration.Width = pnlRateCutAverages.Width; lblNarration.Font = narrationFont;
            lblShowAvgBasedOnLastMonthTras.Width = pnlRateCutAverages.Width; lblShowAvgBasedOnLastMonthTras.Font = avgNoteFont;
            // The note box is 25 px narrower than its sub panel, and Save and Cancel sit 5 px
            // below it.
            txtNote.Width = pnlSubNotes.Width - 25; txtNote.Top = pnlSubNotes.Top;
            btnCancel.Top = btnSave.Top = txtNote.Bottom + 5;
            grdStockSummary.Height = pnlSubStockSummary.Height;
            AllShowHideMenu();
        }
        /// <summary>
        /// Sizes the form to the primary screen's working area and attaches RightClickMenu as its
        /// context menu, then lays out the left, center and right columns. That order matters: the
        /// center Left reads pnlAccountSummary.Right, and the right Left reads
        /// pnlKarigarIssue.Right.
        /// </summary>
        private void SetWidgetLocation()
        {
            this.Width = Screen.PrimaryScreen.WorkingArea.Width;
            this.Height = Screen.PrimaryScreen.WorkingArea.Height;
            this.ContextMenuStrip = RightClickMenu;
            SetLeftSideWidgetLocation();
            SetCenterWidgetLocation();
            SetRightWidgetLocation();
        }
       
        /// <summary>
        /// Refreshes only the widgets whose GV.IsChange* flag is set and clears each flag it
        /// handles, so a second call with no new changes makes no data request. Contact and process
        /// combos are refilled through GM calls. Widget data comes from one AccountMaster call, and
        /// each table is picked by its position in the returned DataSet.
        /// </summary>
        private void FillWidgetGrid()
        {
            #region Set Contacts Combo Box
            if (GV.IsChangeContact == true)
            {
                // Account and karigar combos both come from GM.GetCustomerList and differ only in
                // its first argument; the city combo uses CityName as both text and value.
                ComboUtils.FillComboBox(cmbAccountName, GM.GetCustomerList(0, 0, "", GV.ShowCityWithAccName, 0), true, "CustName", "CustID");
                ComboUtils.FillComboBox(cmbKarigarName, GM.GetCustomerList(44, 0, "", GV.ShowCityWithAccName, 0), true, "CustName", "CustID");
                ComboUtils.FillComboBox(cmbCity, GM.GetCityListForAccount(), true, "CityName", "CityName");
                GV.IsChangeContact = false;
            }

            if (GV.IsChangeProcess == true)
            {
                ComboUtils.FillComboBox(cmbProcess, GM.GetProcessList(1, "0"), true, "ProcName", "ProcID");
                GV.IsChangeProcess = false;
            }
            #endregion
            // The window runs from midnight one month back up to the current moment.
            DateTime dtFromDate = DateTime.Today.AddMonths(-1), dtToDate = System.DateTime.Now;
            // strWhat holds nine '0'/'1' characters in flag order: sales, purchase, receipt,
            // payment, rate cut, note, reminder, stock, age-wise due list. Convert.ToByte(bool)
            // gives 0 or 1, so when only sales and stock have changed the string is "100000010".
            string strWhat = Convert.ToByte(GV.IsChangeSales).ToString() + Convert.ToByte(GV.IsChangePurchase).ToString() + Convert.ToByte(GV.IsChangeReceipt).ToString() + Convert.ToByte(GV.IsChangePayment).ToString() + Convert.ToByte(GV.IsChangeRateCut).ToString() + Convert.ToByte(GV.IsChangeNote).ToString() + Convert.ToByte(GV.IsChangeReminder).ToString() + Convert.ToByte(GV.IsChangeStock) + Convert.ToByte(GV.IsChangeAgeWiseDueList).ToString();
            // With every flag clear, no request is made and dsAllDetailsForWidgets keeps its
            // previous DataSet, but then no block below reads it.
            if (strWhat != "000000000")
            {
                #region Call Function For Get Data
                dsAllDetailsForWidgets = new AccountMaster().GetAllDetailsForWidgets(GV.CompanyID, GV.LanguageID, GV.UserType, GV.UserID, dtFromDate, dtToDate, GV.RoundOffBase, strWhat, GV.SubType, GV.CompAccID, GV.ParentCompID);
                #endregion
            }
            // Table positions read here: 0 sales, 1 purchase, 2 receipts into grdTodaysJamas, 3
            // payments into grdTodayUdhars, 6 reminders, and 7 to 11 stock. Table 5 is read by
            // SetNote.
            if (GV.IsChangeSales == true)
            {
                DataTable dtToDaySale = dsAllDetailsForWidgets.Tables[0];
                grdTodaySale.DataSource = dtToDaySale;
                GV.IsChangeSales = false;
            }
            if (GV.IsChangePurchase == true)
            {
                DataTable dtTodayPurchase = dsAllDetailsForWidgets.Tables[1];
                grdTodayPurchase.DataSource = dtTodayPurchase;
                GV.IsChangePurchase = false;
            }
            if (GV.IsChangeReceipt == true)
            {
                DataTable dtTodayReceipt = dsAllDetailsForWidgets.Tables[2];
                grdTodaysJamas.DataSource = dtTodayReceipt;
                GV.IsChangeReceipt = false;
            }
            if (GV.IsChangePayment == true)
            {
                DataTable dtTodayPayment = dsAllDetailsForWidgets.Tables[3];
                grdTodayUdhars.DataSource = dtTodayPayment;
                GV.IsChangePayment = false;
            }
            // The rate-cut flag is only cleared; no table is bound for it.
            if (GV.IsChangeRateCut == true)
            {
                GV.IsChangeRateCut = false;
            }
            if (GV.IsChangeNote == true)
            {
                // SetNote fetches again and replaces dsAllDetailsForWidgets. The sales through
                // rate-cut flags are already cleared by this point, so its request carries only
                // the note flag plus any still-set reminder, stock or age-wise flags. The reminder
                // and stock blocks below then read from that new DataSet.
                SetNote();
                GV.IsChangeNote = false;
            }
            if (GV.IsChangeReminder == true)
            {
                DataTable dtReminder = dsAllDetailsForWidgets.Tables[6];
                grdReminder.DataSource = dtReminder;
                GV.IsChangeReminder = false;
            }
            // Table 7 gets six decimal columns. Rows 0 to 3 then receive a localized title and
            // values copied row by row from tables 8 to 11. All five tables need at least four
            // rows, and table 7 needs a Title column.
            if (GV.IsChangeStock == true)
            {
                DataTable dtStockSummary = dsAllDetailsForWidgets.Tables[7];
                dtStockSummary.Columns.Add("Ornaments", typeof(decimal));
                dtStockSummary.Columns.Add("OrnamentsFine", typeof(decimal));
                dtStockSummary.Columns.Add("TotalWt", typeof(decimal));
                dtStockSummary.Columns.Add("TotalFine", typeof(decimal));
                dtStockSummary.Columns.Add("Amount", typeof(decimal));
                dtStockSummary.Columns.Add("Bank", typeof(decimal));
                for (int i = 0; i < 4; i++)
                {
                    string strRow = "";
                    // LanguageID 0, 1 and 2 each pick their own four titles; any other ID leaves
                    // strRow empty.
                    if (GV.LanguageID == 0)
                    {
                        switch (i)
                        {
                            case 0: strRow = "આગળનુ"; break;
                            case 1: strRow = "આવક"; break;
                            case 2: strRow = "જાવક"; break;
                            case 3: strRow = "છેલ્લુ"; break;
                        }
                    }
                    if (GV.LanguageID == 1)
                    {
                        switch (i)
                        {
                            case 0: strRow = "Opening"; break;
                            case 1: strRow = "Today In"; break;
                            case 2: strRow = "Today Out"; break;
                            case 3: strRow = "Closing"; break;
                        }
                    }
                    if (GV.LanguageID == 2)
                    {
                        switch (i)
                        {
                            case 0: strRow = "प्रारंभिक"; break;
                            case 1: strRow = "आया "; break;
                            case 2: strRow = "गया"; break;
                            case 3: strRow = "अंतिम"; break;
                        }
                    }
                    dtStockSummary.Rows[i]["Title"] = strRow;
                    dtStockSummary.Rows[i]["Ornaments"] = dsAllDetailsForWidgets.Tables[8].Rows[i]["Ornaments"];
                    dtStockSummary.Rows[i]["OrnamentsFine"] = dsAllDetailsForWidgets.Tables[8].Rows[i]["OrnamentsFine"];
                    dtStockSummary.Rows[i]["TotalWt"] = dsAllDetailsForWidgets.Tables[9].Rows[i]["TotalWt"];
                    dtStockSummary.Rows[i]["TotalFine"] = dsAllDetailsForWidgets.Tables[9].Rows[i]["TotalFine"];
                    dtStockSummary.Rows[i]["Amount"] = dsAllDetailsForWidgets.Tables[10].Rows[i]["Amount"];
                    dtStockSummary.Rows[i]["Bank"] = dsAllDetailsForWidgets.Tables[11].Rows[i]["Bank"];
                }
                grdStockSummary.DataSource = dtStockSummary;
                GV.IsChangeStock = false;
            }
        }
        /// <summary>
        /// Runs only while GV.IsChangeNote is set. It builds the same nine-character request as
        /// FillWidgetGrid, fetches, and puts the Notes value of table 5's first row into txtNote.
        /// An empty notes table leaves the text box unchanged. The flag is cleared on every path.
        /// </summary>
        public void SetNote()
        {
            if (GV.IsChangeNote == true)
            {
                DateTime dtFromDate = DateTime.Today.AddMonths(-1), dtToDate = System.DateTime.Now;
                string strWhat = Convert.ToByte(GV.IsChangeSales).ToString() + Convert.ToByte(GV.IsChangePurchase).ToString() + Convert.ToByte(GV.IsChangeReceipt).ToString() + Convert.ToByte(GV.IsChangePayment).ToString() + Convert.ToByte(GV.IsChangeRateCut).ToString() + Convert.ToByte(GV.IsChangeNote).ToString() + Convert.ToByte(GV.IsChangeReminder).ToString() + Convert.ToByte(GV.IsChangeStock) + Convert.ToByte(GV.IsChangeAgeWiseDueList).ToString();
                dsAllDetailsForWidgets = new AccountMaster().GetAllDetailsForWidgets(GV.CompanyID, GV.LanguageID, GV.UserType, GV.UserID, dtFromDate, dtToDate, GV.RoundOffBase, strWhat, GV.SubType, GV.CompAccID, GV.ParentCompID);
                DataTable dtNotes = dsAllDetailsForWidgets.Tables[5];
                if (dtNotes.Rows.Count > 0)
                {
                    txtNote.Text = dtNotes.Rows[0]["Notes"].ToString();
                }
            }
            GV.IsChangeNote = false;
        }
        #region Grid Color Totals
        private void grdCustomer_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
        }
        #endregion
        #region Account Summary Menu
        private void DateWiseAccountSummary_Click(object sender, EventArgs e)
        {
        }
        private void UpDownWiseAccountSummary_Click(object sender, EventArgs e)
        {
        }
        #endregion
        /// <summary>
        /// Layout is handed to ShowAll, called as an event handler with null sender and arguments.
        /// </summary>
        private void SetLocation()
        {
            ShowAll(null, null);
        }
    }
}
