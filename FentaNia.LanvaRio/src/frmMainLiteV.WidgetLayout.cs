/*
 * Lays out the main form's dashboard widgets in three columns and fills their grids from a single
 * widget dataset. SetWidgetLocation sizes the form to the primary screen's working area and then
 * lays out the left, centre and right columns in that order, because each column takes its left
 * edge from the previous column's right edge. Each column splits the height left after the title
 * images and menus among its visible panels. FillWidgetGrid and SetNote pack the change flags in
 * GV into a nine-character string for GetAllDetailsForWidgets, bind the returned tables by fixed
 * index, and clear each flag so later calls reload only what changed. CalculateTotalAndAvg turns
 * the rate cut table into a narration line.
 */
using System;
using System.Data;
using System.Drawing;
using Microsoft.Reporting.WinForms;
using Microsoft.VisualBasic;
using FentaNia.BLL;
using FentaNia.BOProperties;
using FentaNia.CollapsiblePanel;
using FentaNia.Report;
using FentaNiaLib.Utilities;
using System.Management;
using System.Windows.Forms;
using Microsoft.CSharp;
using ProcessMaster = FentaNia.BLL.ProcessMaster;
using AccountMaster = FentaNia.BLL.AccountMaster;

namespace FentaNia.LanvaRio
{
    public partial class frmMainLiteV : Form
    {
        /// <summary>
        /// Each view menu handler below makes one IsVisible call with false and does nothing else.
        /// </summary>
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
        /// Stacks the account summary, today's sell and today's purchase panels in the left column
        /// and sizes their headers, icons, buttons, combo and grids to match.
        /// </summary>
        private void SetLeftSideWidgetLocation()
        {
            // Starts at three panels; the branches below lower it to the divisor for the panels
            // that share the height.
            int TookPanelCount = 3;
            // Usable height is the form height minus both title images, both menus and a 20 pixel
            // margin; for example, 1000 - 100 - 150 - 24 - 24 - 20 = 682.
            decimal TookMaxHeight = this.Height - imgTitle.Height - imgMain.Height - mnuMainMenu.Height - mnuLoginInfo.Height - 20;
            // With the account summary shown, all three panels first get a third (682 / 3 rounds
            // to 227). If exactly one of the other two is visible, that one is then resized to
            // take what is left. If both or neither are visible, the thirds stand.
            if (pnlAccountSummary.Visible)
            {
                pnlAccountSummary.Height = Convert.ToInt32(TookMaxHeight / TookPanelCount);
                pnlTodaysSell.Height = Convert.ToInt32(TookMaxHeight / TookPanelCount);
                pnlTodayPurchase.Height = Convert.ToInt32(TookMaxHeight / TookPanelCount);
                if (pnlTodaysSell.Visible == false && pnlTodayPurchase.Visible == true)
                {
                    TookPanelCount = TookPanelCount - 2;
                    // The divisor is now 1, so this is 682 - 227 = 455 for the example height.
                    pnlTodayPurchase.Height = Convert.ToInt32(TookMaxHeight - (pnlAccountSummary.Height / TookPanelCount));
                }
                else if (pnlTodaysSell.Visible == true && pnlTodayPurchase.Visible == false)
                {
                    TookPanelCount = TookPanelCount - 2;
                    pnlTodaysSell.Height = Convert.ToInt32(TookMaxHeight - (pnlAccountSummary.Height / TookPanelCount));
                }
            }
            else
            {
                // Account summary hidden: two visible panels get half each (341 for 682), and a
                // single visible panel gets the full height. If both are hidden, their heights are
                // left as they were.
                if (pnlTodaysSell.Visible == true && pnlTodayPurchase.Visible == true)
                {
                    TookPanelCount = TookPanelCount - 1;
                    pnlTodaysSell.Height = Convert.ToInt32(TookMaxHeight / TookPanelCount);
                    pnlTodayPurchase.Height = Convert.ToInt32(TookMaxHeight / TookPanelCount);
                }
                else if (pnlTodaysSell.Visible == false && pnlTodayPurchase.Visible == true)
                {
                    TookPanelCount = TookPanelCount - 2;
                    pnlTodayPurchase.Height = Convert.ToInt32(TookMaxHeight / TookPanelCount);
                }
                else if (pnlTodaysSell.Visible == true && pnlTodayPurchase.Visible == false)
                {
                    TookPanelCount = TookPanelCount - 2;
                    pnlTodaysSell.Height = Convert.ToInt32(TookMaxHeight / TookPanelCount);
                }
            }

            // All three panels share one left edge and a third of the form width, found by integer
            // division; for example, 1366 / 3 = 455.
            pnlAccountSummary.Left = pnlTodaysSell.Left = pnlTodayPurchase.Left = this.Left + 5;
            pnlAccountSummary.Width = pnlTodaysSell.Width = pnlTodayPurchase.Width = Convert.ToInt32(this.Width / 3);

            lblAccountSummary.Width = lblCustomer.Width = lblTodaysEstimate.Width = Convert.ToInt32(this.Width / 3);

            // Right-aligns the header icons inside their labels with a one pixel gap. The offset
            // uses imgAccountSummary's width for all three icons.
            imgAccountSummary.Left = imgTodaysSales.Left = imgTodaysPurchase.Left = lblAccountSummary.Right - imgAccountSummary.Width - 1;

            pnlSubAccountSummary.Width = pnlAccountSummary.Width;

            // The buttons are chained left to right with 5 pixel gaps, and each Left is read from
            // the previous button's Right. These lines must stay in this order, or a button is
            // placed from its neighbour's old position.
            btnAccountBill.Left = pnlSubAccountSummary.Left + 20;
            btnAccountUdhar.Left = btnAccountBill.Right + 5;
            btnAccountJama.Left = btnAccountUdhar.Right + 5;
            btnAccountPurchase.Left = btnAccountJama.Right + 5;
            btnAccountPrint.Left = btnAccountPurchase.Right + 5;
            // The combo starts where its label ends and is 150 pixels narrower than the panel. The
            // search and show buttons are then chained after its right edge.
            cmbAccountName.Left = lblAccountName.Right;
            cmbAccountName.Width = pnlAccountSummary.Width - 150;

            btnAddAccountSearch.Left = cmbAccountName.Right + 5;
            btnShowAccount.Left = btnAddAccountSearch.Right + 5;

            grdTodayPurchase.Width = pnlTodayPurchase.Width;
            grdTodaySale.Width = pnlTodaysSell.Width;

            AllShowHideMenu();
        }

        /// <summary>
        /// Lays out the centre column of karigar issue, jama and udhar panels. It divides the
        /// height by the number of visible panels but gives that same height to all three,
        /// including hidden ones.
        /// </summary>
        private void SetCenterWidgetLocation()
        {
            int TookPanelCount = 3;
            decimal TookMaxHeight = this.Height - imgTitle.Height - imgMain.Height - mnuMainMenu.Height - mnuLoginInfo.Height - 20;

            if (pnlKarigarIssue.Visible == false)
            {
                TookPanelCount = TookPanelCount - 1;
            }
            if (pnlTodaysJamas.Visible == false)
            {
                TookPanelCount = TookPanelCount - 1;
            }
            if (pnlTodayUdhars.Visible == false)
            {
                TookPanelCount = TookPanelCount - 1;
            }
            // When all three panels are hidden the divisor is zero, so the heights are skipped and
            // keep their old values instead of causing a decimal DivideByZeroException.
            if (TookPanelCount != 0)
            {
                // With two panels visible, each gets 682 / 2 = 341 in the example.
                pnlKarigarIssue.Height = Convert.ToInt32(TookMaxHeight / TookPanelCount);
                pnlTodayUdhars.Height = Convert.ToInt32(TookMaxHeight / TookPanelCount);
                pnlTodaysJamas.Height = Convert.ToInt32(TookMaxHeight / TookPanelCount);
            }

            // The column starts 5 pixels right of pnlAccountSummary. The left column must
            // therefore be laid out first.
            pnlKarigarIssue.Left = pnlTodayUdhars.Left = pnlTodaysJamas.Left = pnlAccountSummary.Right + 5;
            // Each panel is a third of the form width plus 3, e.g. 455 + 3 = 458 for a 1366 pixel
            // form.
            pnlKarigarIssue.Width = pnlTodayUdhars.Width = pnlTodaysJamas.Width = Convert.ToInt32(this.Width / 3) + 3;

            lblKarigarIssueReceipt.Width = lblTodaysJamas.Width = lblTodayUdhars.Width = Convert.ToInt32(this.Width / 3);

            imgKarigarIssue.Left = imgTodaysJamas.Left = imgTodayUdhars.Left = lblKarigarIssueReceipt.Right - imgKarigarIssue.Width - 1;

            // The sub panel copies the issue panel's size, so the button row and the grid below
            // follow the panel height.
            pnlSubKarigar.Width = pnlKarigarIssue.Width;
            pnlSubKarigar.Height = pnlKarigarIssue.Height;

            btnKarigarJobIssue.Left = pnlSubKarigar.Left + 60;
            btnKarigarUdhar.Left = btnKarigarJobIssue.Right + 5;
            btnKarigarJama.Left = btnKarigarUdhar.Right + 5;
            btnKarigarPrint.Left = btnKarigarJama.Right + 5;
            // All four buttons share one top, 50 pixels above the sub panel's bottom edge. It is
            // computed from btnKarigarJobIssue's height, so the buttons line up only if they are
            // equally tall.
            btnKarigarJobIssue.Top = pnlSubKarigar.Bottom - btnKarigarJobIssue.Height - 50;
            btnKarigarUdhar.Top = pnlSubKarigar.Bottom - btnKarigarJobIssue.Height - 50;
            btnKarigarJama.Top = pnlSubKarigar.Bottom - btnKarigarJobIssue.Height - 50;
            btnKarigarPrint.Top = pnlSubKarigar.Bottom - btnKarigarJobIssue.Height - 50;
            // The combo is 230 pixels narrower than the panel, and the add account button is
            // placed 5 pixels after it.
            cmbKarigarName.Width = pnlKarigarIssue.Width - 230;

            btnAddKarigarAccount.Left = cmbKarigarName.Right + 5;

            grdKarigarIssueReceipt.Left = pnlSubKarigar.Left + 8;
            grdKarigarIssueReceipt.Top = cmbKarigarName.Bottom + 3;
            grdKarigarIssueReceipt.Width = pnlSubKarigar.Width - 20;
            // The grid leaves 125 pixels of the sub panel for the two 50 pixel margins and 25
            // more; a 341 pixel sub panel gives a 216 pixel grid.
            grdKarigarIssueReceipt.Height = pnlSubKarigar.Height - (50 * 2) - 25;

            grdTodaysJamas.Width = pnlTodaysJamas.Width;
            grdTodayUdhars.Width = pnlTodayUdhars.Width;

            AllShowHideMenu();
        }

        // Made once, so each layout pass assigns the same fonts instead of new ones.
        private readonly Font narrationFont = new Font("Arial", 11, FontStyle.Bold);
        private readonly Font avgNoteFont = new Font("Arial", 8, FontStyle.Regular);

        /// <summary>
        /// Lays out the right column of rate cut averages, notes, reminder and stock summary. The
        /// starting divisor is four.
        /// </summary>
        private void SetRightWidgetLocation()
        {
            int TookPanelCount = 4;
            decimal TookMaxHeight = this.Height - imgTitle.Height - imgMain.Height - mnuMainMenu.Height - mnuLoginInfo.Height - 20;

            // Both upper panels visible: all four first get a quarter (682 / 4 = 170.5, which
            // Convert.ToInt32 rounds half to even, giving 170). If exactly one lower panel is
            // visible, it then gets the rest: 682 - 170 - 170 = 342.
            if (pnlRateCutAverages.Visible == true && pnlNotes.Visible == true)
            {
                pnlRateCutAverages.Height = Convert.ToInt32(TookMaxHeight / TookPanelCount);
                pnlNotes.Height = Convert.ToInt32(TookMaxHeight / TookPanelCount);
                pnlReminder.Height = Convert.ToInt32(TookMaxHeight / TookPanelCount);
                pnlStockSummary.Height = Convert.ToInt32(TookMaxHeight / TookPanelCount);
                if (pnlReminder.Visible == false && pnlStockSummary.Visible == true)
                {
                    TookPanelCount = TookPanelCount - 3;
                    pnlStockSummary.Height = Convert.ToInt32(TookMaxHeight - pnlRateCutAverages.Height - pnlNotes.Height) / TookPanelCount;
                }
                else if (pnlReminder.Visible == true && pnlStockSummary.Visible == false)
                {
                    TookPanelCount = TookPanelCount - 3;
                    pnlReminder.Height = Convert.ToInt32(TookMaxHeight - pnlRateCutAverages.Height - pnlNotes.Height) / TookPanelCount;
                }
            }
            else if (pnlRateCutAverages.Visible == true && pnlNotes.Visible == false)
            {
                pnlRateCutAverages.Height = Convert.ToInt32(TookMaxHeight / TookPanelCount);
                pnlNotes.Height = Convert.ToInt32(TookMaxHeight / TookPanelCount);
                pnlReminder.Height = Convert.ToInt32(TookMaxHeight / TookPanelCount);
                pnlStockSummary.Height = Convert.ToInt32(TookMaxHeight / TookPanelCount);
                if (pnlReminder.Visible == false && pnlStockSummary.Visible == true)
                {
                    TookPanelCount = TookPanelCount - 3;
                    pnlStockSummary.Height = Convert.ToInt32(TookMaxHeight - pnlRateCutAverages.Height) / TookPanelCount;
                }
                else if (pnlReminder.Visible == true && pnlStockSummary.Visible == false)
                {
                    TookPanelCount = TookPanelCount - 3;
                    pnlReminder.Height = Convert.ToInt32(TookMaxHeight - pnlRateCutAverages.Height) / TookPanelCount;
                }
                else if (pnlReminder.Visible == true && pnlStockSummary.Visible == true)
                {
                    TookPanelCount = TookPanelCount - 2;
                    pnlReminder.Height = Convert.ToInt32(TookMaxHeight - pnlRateCutAverages.Height) / TookPanelCount;
                    pnlStockSummary.Height = Convert.ToInt32(TookMaxHeight - pnlRateCutAverages.Height) / TookPanelCount;
                }
            }
            else if (pnlRateCutAverages.Visible == false && pnlNotes.Visible == true)
            {
                pnlRateCutAverages.Height = Convert.ToInt32(TookMaxHeight / TookPanelCount);
                pnlNotes.Height = Convert.ToInt32(TookMaxHeight / TookPanelCount);
                pnlReminder.Height = Convert.ToInt32(TookMaxHeight / TookPanelCount);
                pnlStockSummary.Height = Convert.ToInt32(TookMaxHeight / TookPanelCount);
                if (pnlReminder.Visible == false && pnlStockSummary.Visible == true)
                {
                    TookPanelCount = TookPanelCount - 3;
                    pnlStockSummary.Height = Convert.ToInt32(TookMaxHeight - pnlNotes.Height) / TookPanelCount;
                }
                else if (pnlReminder.Visible == true && pnlStockSummary.Visible == false)
                {
                    TookPanelCount = TookPanelCount - 3;
                    pnlReminder.Height = Convert.ToInt32(TookMaxHeight - pnlNotes.Height) / TookPanelCount;
                }
                else if (pnlReminder.Visible == true && pnlStockSummary.Visible == true)
                {
                    TookPanelCount = TookPanelCount - 2;
                    pnlReminder.Height = Convert.ToInt32(TookMaxHeight - pnlNotes.Height) / TookPanelCount;
                    pnlStockSummary.Height = Convert.ToInt32(TookMaxHeight - pnlNotes.Height) / TookPanelCount;
                }
            }
            else if (pnlReminder.Visible == true && pnlStockSummary.Visible == true)
            {
                TookPanelCount = TookPanelCount - 2;
                pnlReminder.Height = Convert.ToInt32(TookMaxHeight) / TookPanelCount;
                pnlStockSummary.Height = Convert.ToInt32(TookMaxHeight) / TookPanelCount;
            }
            else if (pnlReminder.Visible == false && pnlStockSummary.Visible == true)
            {
                TookPanelCount = TookPanelCount - 3;
                pnlStockSummary.Height = Convert.ToInt32(TookMaxHeight) / TookPanelCount;
            }
            else if (pnlReminder.Visible == true && pnlStockSummary.Visible == false)
            {
                TookPanelCount = TookPanelCount - 3;
                pnlReminder.Height = Convert.ToInt32(TookMaxHeight) / TookPanelCount;
            }
            // The column starts 5 pixels right of pnlKarigarIssue. The centre column must
            // therefore be laid out first.
            pnlRateCutAverages.Left = pnlNotes.Left = pnlReminder.Left = pnlStockSummary.Left = pnlKarigarIssue.Right + 5;
            // Width uses double division and rounds: 1366 / 3.2 = 426.875, which gives 427, plus 4
            // makes 431 for the panels. The header labels get 427.
            pnlRateCutAverages.Width = pnlNotes.Width = pnlReminder.Width = pnlStockSummary.Width = Convert.ToInt32(this.Width / 3.2) + 4;

            lblRateCutAverages.Width = lblNotes.Width = lblReminder.Width = lblStockSummary.Width = Convert.ToInt32(this.Width / 3.2);

            imgNotes.Left = imgReminder.Left = imgStockSummary.Left = imgRateCutAverages.Left = lblRateCutAverages.Right - imgRateCutAverages.Width - 1;

            pnlSubStockSummary.Width = pnlStockSummary.Width;
            // The stock sub panel sits just under its header label and fills the rest of the
            // panel, and the stock grid takes that same height below.
            pnlSubStockSummary.Top = lblStockSummary.Bottom;
            pnlSubStockSummary.Height = pnlStockSummary.Height - lblStockSummary.Height;
            pnlSubNotes.Width = pnlNotes.Width;
            pnlSubRateCutAverages.Width = pnlRateCutAverages.Width;
            pnlSubNotes.Height = pnlNotes.Height;
            pnlSubRateCutAverages.Height = pnlRateCutAverages.Height;
            pnlReminder.Width = pnlStockSummary.Width;
            grdReminder.Width = pnlReminder.Width;

            lblNarration.Width = pnlRateCutAverages.Width;
            // Assigns the two shared readonly Font instances rather than building fonts on each
            // pass.
            lblNarration.Font = narrationFont;
            lblShowAvgBasedOnLastMonthTras.Width = pnlRateCutAverages.Width;
            lblShowAvgBasedOnLastMonthTras.Font = avgNoteFont;
            txtNote.Width = pnlSubNotes.Width - 25;
            txtNote.Top = pnlSubNotes.Top;
            // The like and unlike buttons share a top 5 pixels below the note box, so they move
            // with txtNote.
            btnAddUnlike.Top = btnAddLike.Top = txtNote.Bottom + 5;
            grdStockSummary.Height = pnlSubStockSummary.Height;

            AllShowHideMenu();
        }

        /// <summary>
        /// Sizes the form to the primary screen's working area and lays out the three columns.
        /// Left, centre and right must run in this order because each column's Left comes from the
        /// previous column's Right.
        /// </summary>
        private void SetWidgetLocation()
        {
            this.Width = Screen.PrimaryScreen.WorkingArea.Width;
            this.Height = Screen.PrimaryScreen.WorkingArea.Height;

            // Attaches RightClickMenu to the whole form.
            this.ContextMenuStrip = RightClickMenu;

            SetLeftSideWidgetLocation();
            SetCenterWidgetLocation();
            SetRightWidgetLocation();
        }

        /// <summary>
        /// Refreshes combos and widget grids, but only for the areas whose GV change flag is set.
        /// Each flag is cleared once its widget is rebound.
        /// </summary>
        private void FillWidgetGrid()
        {
            // Account and city lists reload only when contacts changed. The flag is then cleared
            // so later refreshes skip these combos.
            if (GV.IsChangeContact)
            {
                ComboUtils.FillComboBox(cmbAccountName, GM.GetCustomerList(0, 0, "", GV.ShowCityWithAccName, 0), true, "CustName", "CustID");
                ComboUtils.FillComboBox(cmbCity, GM.GetCityListForAccount(), true, "CityName", "CityName");

                GV.IsChangeContact = false;
            }
            if (GV.IsChangeProcess)
            {
                ComboUtils.FillComboBox(cmbProcess, new ProcessMaster().GetProcessList(1, GV.CompanyID, GV.SubType), true, "ProcName", "ProcID");

                GV.IsChangeProcess = false;
            }
            // The data window runs from midnight one month before today up to the current moment.
            DateTime FromDate = DateTime.Today.AddMonths(-1);
            DateTime ToDate = DateTime.Now;

            // Builds a nine-character string of '0' and '1', one per flag, in this order: sales,
            // purchase, receipt, payment, rate cut, note, reminder, stock, age-wise due list. For
            // example, changes only to sales and notes give "100001000". The stock byte has no
            // ToString call but still concatenates as a digit.
            string Flag = Convert.ToByte(GV.IsChangeSales).ToString() + Convert.ToByte(GV.IsChangePurchase).ToString()
                + Convert.ToByte(GV.IsChangeReceipt).ToString() + Convert.ToByte(GV.IsChangePayment).ToString()
                + Convert.ToByte(GV.IsChangeRateCut).ToString() + Convert.ToByte(GV.IsChangeNote).ToString()
                + Convert.ToByte(GV.IsChangeReminder).ToString() + Convert.ToByte(GV.IsChangeStock) + Convert.ToByte(GV.IsChangeAgeWiseDueList).ToString();

            // With no flag set there is no database call, and every grid keeps its current data
            // source.
            if (Flag != "000000000")
            {
                // One call returns every widget table. Each branch below reads a fixed index: 0
                // sale, 1 purchase, 2 receipt, 3 payment, 4 rate cut, 5 notes, 6 reminder, and 7
                // to 10 stock.
                dsAllDetailsForWidgets = new AccountMaster().GetAllDetailsForWidgets(GV.CompanyID, GV.LanguageID, GV.UserType, GV.UserID, FromDate, ToDate, GV.RoundOffBase, Flag, GV.SubType, GV.CompAccID, GV.ParentCompID);

                if (GV.IsChangeSales == true)
                {
                    DataTable dtTodaySale = dsAllDetailsForWidgets.Tables[0];

                    grdTodaySale.DataSource = dtTodaySale;
                    // The argument tells SalePurchaseGridColor which grid was bound: true for
                    // sales, false for purchases.
                    SalePurchaseGridColor(true);

                    GV.IsChangeSales = false;
                }
                if (GV.IsChangePurchase == true)
                {
                    DataTable dtTodayPurchase = dsAllDetailsForWidgets.Tables[1];

                    grdTodayPurchase.DataSource = dtTodayPurchase;
                    SalePurchaseGridColor(false);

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
                if (GV.IsChangeRateCut == true)
                {
                    // CalculateTotalAndAvg reads table 4 from the dataset fetched just above.
                    CalculateTotalAndAvg();

                    GV.IsChangeRateCut = false;
                }
                if (GV.IsChangeNote == true)
                {
                    // IsChangeNote is still true here, so SetNote fetches again and replaces
                    // dsAllDetailsForWidgets. By now the sales to rate cut flags are cleared, so
                    // its request carries 0 in those places, and the reminder and stock branches
                    // below read the replaced dataset.
                    SetNote();

                    GV.IsChangeNote = false;
                }
                if (GV.IsChangeReminder == true)
                {
                    DataTable dtReminder = dsAllDetailsForWidgets.Tables[6];

                    grdReminder.DataSource = dtReminder;

                    GV.IsChangeReminder = false;
                }
                if (GV.IsChangeStock == true)
                {
                    DataTable DtStockSummary = dsAllDetailsForWidgets.Tables[7];

                    // Adds five decimal columns to table 7. DataColumnCollection.Add throws
                    // DuplicateNameException if the table already has a column with one of these
                    // names.
                    DtStockSummary.Columns.Add("Ornaments", typeof(decimal));
                    DtStockSummary.Columns.Add("OrnamentsFine", typeof(decimal));
                    DtStockSummary.Columns.Add("TotalWt", typeof(decimal));
                    DtStockSummary.Columns.Add("TotalFine", typeof(decimal));
                    DtStockSummary.Columns.Add("Amount", typeof(decimal));

                    // Fills the first four rows, whose English titles are Opening, Today In, Today
                    // Out and Closing. Table 7 needs a Title column, and tables 7 to 10 each need
                    // at least four rows.
                    for (int i = 0; i < 4; i++)
                    {
                        string Title = "";
                        // LanguageID 0, 1 or 2 picks the title set. Any other ID leaves Title as
                        // initialised.
                        if (GV.LanguageID == 0)
                        {
                            switch (i)
                            {
                                case 0:
                                    Title = "આગળનુ";
                                    break;
                                case 1:
                                    Title = "આવક";
                                    break;
                                case 2:
                                    Title = "જાવક";
                                    break;
                                default:
                                    Title = "છેલ્લુ";
                                    break;
                            }
                        }
                        if (GV.LanguageID == 1)
                        {
                            switch (i)
                            {
                                case 0:
                                    Title = "Opening";
                                    break;
                                case 1:
                                    Title = "Today In";
                                    break;
                                case 2:
                                    Title = "Today Out";
                                    break;
                                default:
                                    Title = "Closing";
                                    break;
                            }
                        }
                        if (GV.LanguageID == 2)
                        {
                            switch (i)
                            {
                                case 0:
                                    Title = "प्रारंभिक";
                                    break;
                                case 1:
                                    Title = "आया ";
                                    break;
                                case 2:
                                    Title = "गया";
                                    break;
                                default:
                                    Title = "अंतिम";
                                    break;
                            }
                        }
                        DtStockSummary.Rows[i]["Title"] = Title;
                        // Copies the values for row i from tables 8, 9 and 10 into the same row of
                        // table 7. The rows of all four tables must therefore be in matching
                        // order.
                        DtStockSummary.Rows[i]["Ornaments"] = dsAllDetailsForWidgets.Tables[8].Rows[i]["Ornaments"];
                        DtStockSummary.Rows[i]["OrnamentsFine"] = dsAllDetailsForWidgets.Tables[8].Rows[i]["OrnamentsFine"];
                        DtStockSummary.Rows[i]["TotalWt"] = dsAllDetailsForWidgets.Tables[9].Rows[i]["TotalWt"];
                        DtStockSummary.Rows[i]["TotalFine"] = dsAllDetailsForWidgets.Tables[9].Rows[i]["TotalFine"];
                        DtStockSummary.Rows[i]["Amount"] = dsAllDetailsForWidgets.Tables[10].Rows[i]["Amount"];
                    }
                    grdStockSummary.DataSource = DtStockSummary;

                    GV.IsChangeStock = false;
                }
            }
        }

        /// <summary>
        /// Public note refresh. When IsChangeNote is set it runs its own fetch and shows the Notes
        /// value from the first row of table 5. If that table is empty, txtNote keeps its text. The
        /// flag is cleared at the end whether or not it was set.
        /// </summary>
        public void SetNote()
        {
            if (GV.IsChangeNote == true)
            {
                DateTime FromDate = DateTime.Today.AddMonths(-1);
                DateTime ToDate = DateTime.Now;
                // Same flag packing as in FillWidgetGrid, built from the flags as they stand now,
                // so the note position is 1.
                string Flag = Convert.ToByte(GV.IsChangeSales).ToString() + Convert.ToByte(GV.IsChangePurchase).ToString()
                    + Convert.ToByte(GV.IsChangeReceipt).ToString() + Convert.ToByte(GV.IsChangePayment).ToString()
                    + Convert.ToByte(GV.IsChangeRateCut).ToString() + Convert.ToByte(GV.IsChangeNote).ToString()
                    + Convert.ToByte(GV.IsChangeReminder).ToString() + Convert.ToByte(GV.IsChangeStock) + Convert.ToByte(GV.IsChangeAgeWiseDueList).ToString();

                dsAllDetailsForWidgets = new AccountMaster().GetAllDetailsForWidgets(GV.CompanyID, GV.LanguageID, GV.UserType, GV.UserID, FromDate, ToDate, GV.RoundOffBase, Flag, GV.SubType, GV.CompAccID, GV.ParentCompID);
                DataTable dtDefaultDetail = dsAllDetailsForWidgets.Tables[5];

                if (dtDefaultDetail.Rows.Count > 0)
                {
                    txtNote.Text = dtDefaultDetail.Rows[0]["Notes"].ToString();
                }
            }
            GV.IsChangeNote = false;
        }

        /// <summary>
        /// Sums the Fine and Amount columns of the loaded rate cut table and turns the totals into
        /// the narration label's text and visibility.
        /// </summary>
        public void CalculateTotalAndAvg()
        {
            try
            {
                DataTable DtRateCutAverages = dsAllDetailsForWidgets.Tables[4];

                decimal Avg = 0;
                decimal Fine = 0;
                decimal Amount = 0;
                // A DBNull in either column makes Convert.ToDecimal throw InvalidCastException,
                // which the catch below shows.
                for (int i = 0; i <= DtRateCutAverages.Rows.Count - 1; i++)
                {
                    Fine += Convert.ToDecimal(DtRateCutAverages.Rows[i]["Fine"]);
                    Amount += Convert.ToDecimal(DtRateCutAverages.Rows[i]["Amount"]);
                }
                // Average is Amount / Fine × 10, with a zero Fine replaced by 1. For example, Fine
                // 20 and Amount 120000 give 120000 / 20 × 10 = 60000.
                Avg = Convert.ToDecimal(Amount / (Fine == 0 ? 1 : Fine) * 10);
                // The sign of the total Fine picks the purchase or sale wording. Fine is formatted
                // with WtDecimal, and the average is rounded to a whole number by the "0" format.
                if (Fine > 0)
                {
                    lblNarration.Text = YouneedtoPurchase + " " + Fine.ToString(WtDecimal) + ' ' +  gmsFine + " " + Avg.ToString("0") + " " + ORLess;
                }
                else if (Fine < 0)
                {
                    lblNarration.Text = YouneedtoSale + " " + Fine.ToString(WtDecimal) + ' ' +  gmsFine + " " + Avg.ToString("0") + " " + ORMore;
                }
                else
                {
                    // A zero Fine sets the placeholder "Narration", which the visibility check
                    // below keys on to hide the label.
                    lblNarration.Text = "Narration";
                }

                if (lblNarration.Text.Trim() == "Narration")
                {
                    lblNarration.Visible = false;
                }
                else
                {
                    lblNarration.Visible = true;
                }
            }
            catch (Exception ex)
            {
                // Any failure is shown in a message box, and the label keeps its earlier text and
                // visibility.
                MessageBox.Show(ex.Message);
            }
        }

        private void grdCustomer_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
        }

        private void DateWiseAccountSummary_Click(object sender, EventArgs e)
        {
        }

        private void UpDownWiseAccountSummary_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Calls the ShowAll handler directly as a method, passing null for both the sender and the
        /// event arguments.
        /// </summary>
        private void SetLocation()
        {
            ShowAll(null, null);
        }
    }
}
