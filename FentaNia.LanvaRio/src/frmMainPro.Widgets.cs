/*
 * Lays out the dashboard widgets in three screen-width columns, shows or hides each widget by the
 * user's rights, and reloads the widget grids from one database call. SetWidgetLocation sizes the
 * form to the working area and then arranges the left, centre and right columns in that order,
 * because each column takes its left edge from a panel in the column before it. FillWidgetGrid
 * reads the GV change flags, turns them into a nine-character mask for the data layer, binds only
 * the grids whose flags are set, and clears each of those flags.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FentaNiaLib.Utilities;

namespace FentaNia.LanvaRio
{
    // The main form's widget code: placing the dashboard widgets in three columns, showing one by the
    // user's rights, and filling their grids.
    partial class frmMainPro
    {
        /// <summary>
        /// Calls the ShowAll handler with null for both the sender and the event arguments, so that
        /// handler must not read either of them.
        /// </summary>
        private void SetLocation()
        {
            ShowAll(null, null);
        }

        /// <summary>
        /// Stacks the header from the top down: the main image goes under the title and runs almost
        /// the full form width with a 2-pixel margin on each side. The menu goes under the main
        /// image with the same left edge and width, and the button panel starts level with the main
        /// image.
        /// </summary>
        private void SetLocalLayout()
        {
            imgMain.Top = imgTitle.Bottom;
            imgMain.Width = this.Width - 4;
            imgMain.Left = 2;
            pnlButton.Top = imgMain.Top;

            mnuMainMenu.Top = imgMain.Bottom;
            mnuMainMenu.Left = imgMain.Left;
            mnuMainMenu.Width = imgMain.Width;

            // Puts the login strip 25 pixels above the bottom-left corner image and stretches it
            // between the two corner images. For example, with a form 768 high and a corner 20
            // high, its top is 768 - 20 - 25 = 723.
            mnuLoginInfo.Top = this.Height - imgBottomLeftCorner.Height - 25;
            mnuLoginInfo.Left = imgBottomLeftCorner.Width;
            mnuLoginInfo.Width = this.Width - imgBottomLeftCorner.Width - imgBottomRightCorner.Width;

            // These captions take the GV values at the time of the call, so they only change if
            // this method runs again.
            mnuCompName.Text = GV.CompanyName;
            mnuUserName.Text = GV.UserFullName;
        }

        private void SetWidgetLocation()
        {
            // The form size has to be set before the columns are arranged, because ArrangeColumn
            // works out each column's width and height from this.Width and this.Height.
            this.Width = Screen.PrimaryScreen.WorkingArea.Width;
            this.Height = Screen.PrimaryScreen.WorkingArea.Height;
            this.ContextMenuStrip = RightClickMenu;

            // The order matters: the centre column starts at pnlAccountSummary.Right and the right
            // column starts at pnlKarigarIssue.Right, so each column must already be placed before
            // the next one is arranged.
            SetLeftSideWidgetLocation();
            SetCenterWidgetLocation();
            SetRightWidgetLocation();
        }

        private void SetLeftSideWidgetLocation()
        {
            // The left column starts 5 pixels in from the form's left edge.
            ArrangeColumn(5, new Panel[] { pnlAccountSummary, pnlTodaysSell, pnlTodayPurchase });
            AllShowHideMenu();
        }

        private void SetCenterWidgetLocation()
        {
            ArrangeColumn(pnlAccountSummary.Right + 5, new Panel[] { pnlKarigarIssue, pnlTodaysJamas, pnlTodayUdhars });
            AllShowHideMenu();
        }

        private void SetRightWidgetLocation()
        {
            ArrangeColumn(pnlKarigarIssue.Right + 5, new Panel[] { pnlBranchTransfer, pnlNotes, pnlReminder, pnlStockSummary, pnlDueList });
            AllShowHideMenu();
        }

        // Stacks the visible panels of one column below the menu, sharing the height between them; each panel's
        // caption spans it, its pop-out picture sits at the right end and its grid or inner panel fills the rest.
        private void ArrangeColumn(int left, Panel[] panels)
        {
            // Worked example: with the menu bottom at 95, top = 100. With a form 1000 high, a
            // login strip 25 high and a corner 20 high, height = 1000 - 100 - 25 - 20 - 30 = 825,
            // so three visible panels get 275 each. Integer division can leave up to (visible - 1)
            // pixels unused at the bottom.
            int top = mnuMainMenu.Bottom + 5;
            int height = this.Height - top - mnuLoginInfo.Height - imgBottomLeftCorner.Height - 30;
            // Every column gets a third of the form width minus 8 pixels. For example, 1366 / 3 =
            // 455, which gives 447.
            int width = this.Width / 3 - 8;
            int visible = 0;
            // Visible panels are counted before any are placed, so that the height share is known
            // before the first one is sized.
            foreach (Panel p in panels)
            {
                if (p.Visible) visible++;
            }
            foreach (Panel p in panels)
            {
                // Hidden panels still get the column's Left and Width, so they are already in
                // place if they are shown later, but they take no vertical space. The division
                // below only runs for a visible panel, which means visible is at least 1 whenever
                // it is reached, even when every panel in the column is hidden.
                p.Left = left;
                p.Width = width;
                if (!p.Visible) continue;
                p.Top = top;
                p.Height = height / visible;
                // Each following visible panel starts exactly where this one ends, with no gap
                // between them.
                top = p.Bottom;
                foreach (Control c in p.Controls)
                {
                    // Only a label or picture sitting on the panel's top row is treated as the
                    // caption or pop-out button. A label or picture lower down keeps its size and
                    // position.
                    if (c is Label && c.Top == 0) c.Width = p.ClientSize.Width;
                    else if (c is PictureBox && c.Top == 0) c.Left = p.ClientSize.Width - c.Width - 1;
                    else if (c is DataGridView || c is Panel)
                    {
                        // Grids and inner panels keep their own Left and Top offsets and grow to
                        // fill the space to the panel's right and bottom edges.
                        c.Width = p.ClientSize.Width - c.Left;
                        c.Height = p.ClientSize.Height - c.Top;
                    }
                }
            }
        }

        /// <summary>
        /// Each wrapper from here to IsVisibleStockSummaryPanel passes a single panel to
        /// IsVisibleWidget; a is the caller's request to show it.
        /// </summary>
        private void IsVisibleAccountSummary(bool a)
        {
            IsVisibleWidget(pnlAccountSummary, a);
        }

        private void IsVisibleTodaysSellEstimates(bool a)
        {
            IsVisibleWidget(pnlTodaysSell, a);
        }

        private void IsVisibleTodaysPurchaseEstimate(bool a)
        {
            IsVisibleWidget(pnlTodayPurchase, a);
        }

        private void IsVisibleKarigarIssue(bool a)
        {
            IsVisibleWidget(pnlKarigarIssue, a);
        }

        private void IsVisibleTodaysjamma(bool a)
        {
            IsVisibleWidget(pnlTodaysJamas, a);
        }

        private void IsVisibleTodayUdhars(bool a)
        {
            IsVisibleWidget(pnlTodayUdhars, a);
        }

        private void IsVisibleRateCutAverages(bool a)
        {
            IsVisibleWidget(pnlBranchTransfer, a);
        }

        private void IsVisibleNotes(bool a)
        {
            IsVisibleWidget(pnlNotes, a);
        }

        private void IsVisibleReminder(bool a)
        {
            IsVisibleWidget(pnlReminder, a);
        }

        private void IsVisibleStockSummaryPanel(bool a)
        {
            IsVisibleWidget(pnlStockSummary, a);
        }

        // A widget shows only when the user's rights for its page (the panel's Tag) include viewing.
        private void IsVisibleWidget(Panel panel, bool a)
        {
            // The Tag must hold a number from 1 up to the length of GV.UserRights, or Substring
            // throws. For example, Tag "5" reads the character at index 4.
            // UserRightsMgmt.UserRights turns that one character into a flag array, and only
            // element 3 is read here.
            bool[] rights = UserRightsMgmt.UserRights(GV.UserRights.Substring(Convert.ToInt32(panel.Tag) - 1, 1));
            // A widget the caller asks to show still stays hidden if the rights deny it. A widget
            // the caller asks to hide is hidden whatever the rights say.
            panel.Visible = rights[3] && a;
        }

        private void FillWidgetGrid()
        {
            // The account and city combo boxes are reloaded only when contacts have changed. The
            // flag is then cleared, so later calls skip this step until it is set again.
            if (GV.IsChangeContact)
            {
                ComboUtils.FillComboBox(cmbAccountName, GM.GetCustomerList(0, 0, "", GV.ShowCityWithAccName, 0), true, "CustName", "CustID");
                ComboUtils.FillComboBox(cmbCity, GM.GetCityListForAccount(), true, "CityName", "CityName");
                GV.IsChangeContact = false;
            }
            if (GV.IsChangeProcess)
            {
                ComboUtils.FillComboBox(cmbProcess, new FentaNia.BLL.ProcessMaster().GetProcessList(1, GV.CompanyID, GV.SubType), true, "ProcName", "ProcID");
                GV.IsChangeProcess = false;
            }
            // Builds one '0' or '1' per flag in a fixed order: sales, purchase, receipt, payment,
            // rate cut, note, reminder, stock and age-wise dues. For example, if only sales and
            // notes changed, Flag is "100001000". GV.IsChangeStock is concatenated as a byte,
            // which still turns into "0" or "1".
            string Flag = Convert.ToByte(GV.IsChangeSales).ToString() + Convert.ToByte(GV.IsChangePurchase).ToString()
                + Convert.ToByte(GV.IsChangeReceipt).ToString() + Convert.ToByte(GV.IsChangePayment).ToString()
                + Convert.ToByte(GV.IsChangeRateCut).ToString() + Convert.ToByte(GV.IsChangeNote).ToString()
                + Convert.ToByte(GV.IsChangeReminder).ToString() + Convert.ToByte(GV.IsChangeStock) + Convert.ToByte(GV.IsChangeAgeWiseDueList).ToString();
            // When no flag is set, the method returns before making the database call and leaves
            // every grid as it is.
            if (Flag == "000000000")
            {
                return;
            }
            // Tables: 0 today's sales, 1 purchases, 2 receipts, 3 payments, 5 notes, 6 reminders, 7 cash and bank summary,
            // 12 age-wise dues (8-11 are the stock summary's ornaments, stock, amount and bank).
            dsAllDetailsForWidgets = new FentaNia.BLL.AccountMaster().GetAllDetailsForWidgets(GV.CompanyID, GV.LanguageID, GV.UserType, GV.UserID,
                DateTime.Today.AddMonths(-1), DateTime.Now, GV.RoundOffBase, Flag, GV.SubType, GV.CompAccID, GV.ParentCompID);
            // Each grid is rebound only when its own flag is set, and that flag is cleared
            // straight away, so a later call only refreshes what has changed since.
            if (GV.IsChangeSales) { grdTodaySale.DataSource = dsAllDetailsForWidgets.Tables[0]; GV.IsChangeSales = false; }
            if (GV.IsChangePurchase) { grdTodayPurchase.DataSource = dsAllDetailsForWidgets.Tables[1]; GV.IsChangePurchase = false; }
            if (GV.IsChangeReceipt) { grdTodaysJamas.DataSource = dsAllDetailsForWidgets.Tables[2]; GV.IsChangeReceipt = false; }
            if (GV.IsChangePayment) { grdTodayUdhars.DataSource = dsAllDetailsForWidgets.Tables[3]; GV.IsChangePayment = false; }
            if (GV.IsChangeNote)
            {
                DataTable dtNote = dsAllDetailsForWidgets.Tables[5];
                // Only the first row's Notes value is shown. An empty table leaves whatever text
                // the box already held.
                if (dtNote.Rows.Count > 0) txtNote.Text = dtNote.Rows[0]["Notes"].ToString();
                GV.IsChangeNote = false;
            }
            if (GV.IsChangeReminder) { grdReminder.DataSource = dsAllDetailsForWidgets.Tables[6]; GV.IsChangeReminder = false; }
            if (GV.IsChangeStock) { grdStockSummary.DataSource = dsAllDetailsForWidgets.Tables[7]; GV.IsChangeStock = false; }
            if (GV.IsChangeAgeWiseDueList) { grdDueList.DataSource = dsAllDetailsForWidgets.Tables[12]; GV.IsChangeAgeWiseDueList = false; }
            // The rate-cut flag binds no grid here; its only effect is its character in Flag. It
            // is cleared together with the others so it does not trigger the next load.
            GV.IsChangeRateCut = false;
        }
    }
}
