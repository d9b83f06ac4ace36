/*
 * Main window of the lite edition. On load it fills the primary screen's working area and lays out
 * its title image, button panel, main menu and login strip, then sets captions and grid formats
 * and enables or hides buttons and menu items. Captions are set in two passes: SetInitialText
 * writes English defaults, then SetLabelText overwrites most of them with Gujarati, English or
 * Hindi labels chosen by GV.LanguageID. Access comes from the shared GV.UserRights string, where a
 * control's numeric Tag picks one character. frmMain_Load then hides more items from configuration
 * flags, so the order of its calls decides what finally shows.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;


using FentaNia.CollapsiblePanel;

using FentaNiaLib.Utilities;
using Microsoft.VisualBasic;

namespace FentaNia.LanvaRio
{
    public partial class frmMainLiteV : Form
    {
        /// <summary>
        /// The constructor only builds the controls. Sizing, captions, formats and rights are
        /// applied when frmMain_Load runs, so none of them are in place before the form loads.
        /// </summary>
        public frmMainLiteV()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Number format pattern for weights. It is "0" (whole numbers) by default, and
        /// SetInitialText switches it to a three-decimal pattern when GV.IsMg is true.
        /// </summary>
        string WtDecimal = "0";

        string LoadString = "";

        System.Data.DataSet dsAllDetailsForWidgets = new System.Data.DataSet();

        bool[] ButtonUserRights = new bool[4];
        ContextMenuStrip RightClickMenu = new ContextMenuStrip();

        /// <summary>
        /// Applies GV.UserRights to the button panel and the main menu. Each right is one character
        /// of GV.UserRights, and a control's Tag is its 1-based position, so Tag 5 reads
        /// Substring(4, 1). That character goes to UserRightsMgmt.UserRights, and element [3] of
        /// the returned array decides the outcome. Buttons are enabled or disabled, while menu
        /// items are shown or hidden. GV.UserRights must hold at least 66 characters, because the
        /// company and user name items read indexes 65 and 64.
        /// </summary>
        private void SetMenuVisibility()
        {
            foreach (Control Ctrl in pnlButton.Controls)
            {
                // Controls whose Tag is not numeric are skipped and keep whatever Enabled state
                // they already had.
                if (FentaNiaLib.Utilities.NumChecking.IsNumeric(Ctrl.Tag))
                {
                    // The Tag is 1-based, so one is subtracted to get the zero-based index. A Tag
                    // of 0, or one beyond the length of the rights string, makes Substring throw
                    // ArgumentOutOfRangeException.
                    if (!FentaNiaLib.Utilities.UserRightsMgmt.UserRights(GV.UserRights.Substring((Convert.ToInt32(Ctrl.Tag) - 1), 1))[3])
                    {
                        Ctrl.Enabled = false;
                    }
                    else
                    {
                        Ctrl.Enabled = true;
                    }
                }
            }

            foreach (Control Ctrl in pnlButton.Controls)
            {
                if (FentaNiaLib.Utilities.NumChecking.IsNumeric(Ctrl.Tag))
                {
                    if (!FentaNiaLib.Utilities.UserRightsMgmt.UserRights(GV.UserRights.Substring((Convert.ToInt32(Ctrl.Tag) - 1), 1))[3])
                    {
                        Ctrl.Enabled = false;
                    }
                    else
                    {
                        Ctrl.Enabled = true;
                    }
                }
            }

            // The two login-strip items use fixed positions instead of tags: index 65 (the 66th
            // right) for the company name and index 64 (the 65th right) for the user name.
            mnuCompName.Enabled = FentaNiaLib.Utilities.UserRightsMgmt.UserRights(GV.UserRights.Substring(65, 1))[3];
            mnuUserName.Enabled = FentaNiaLib.Utilities.UserRightsMgmt.UserRights(GV.UserRights.Substring(64, 1))[3];

            // Top-level items are converted with no IsNumeric check. Each one must therefore carry
            // a numeric Tag, and each must be a ToolStripMenuItem for the cast in this foreach to
            // succeed.
            foreach (ToolStripMenuItem mnu in mnuMainMenu.Items)
            {
                // A false in element [3] hides the whole top-level menu, but its drop-down is
                // still walked below.
                if (!FentaNiaLib.Utilities.UserRightsMgmt.UserRights(GV.UserRights.Substring((Convert.ToInt32(mnu.Tag) - 1), 1))[3])
                {
                    mnu.Visible = false;
                }
                else
                {
                    mnu.Visible = true;
                }

                // Drop-downs are processed whether or not the parent ended up visible, so nested
                // items always get their own rights applied.
                if (mnu.HasDropDownItems)
                {
                    SetChildMenuVisibility(mnu);
                }
            }


        }

        /// <summary>
        /// Recursively applies the same rights rule to every level below mnu, to the depth the menu
        /// is nested. Unlike the panel buttons, an entry whose Tag is not numeric is hidden here
        /// rather than left alone. Every drop-down entry must be a ToolStripMenuItem for the
        /// foreach cast to succeed.
        /// </summary>
        private void SetChildMenuVisibility(ToolStripMenuItem mnu)
        {
            foreach (ToolStripMenuItem innermnu in mnu.DropDownItems)
            {
                if (FentaNiaLib.Utilities.NumChecking.IsNumeric(innermnu.Tag))
                {
                    // Same 1-based lookup as for the buttons: Tag 12 reads character index 11, and
                    // element [3] of the result decides visibility.
                    if (!FentaNiaLib.Utilities.UserRightsMgmt.UserRights(GV.UserRights.Substring((Convert.ToInt32(innermnu.Tag) - 1), 1))[3])
                    {
                        innermnu.Visible = false;
                    }
                    else
                    {
                        innermnu.Visible = true;
                    }
                }
                else
                {
                    innermnu.Visible = false;
                }
                // The recursion continues into deeper drop-downs even when this entry was just
                // hidden.
                if (innermnu.HasDropDownItems)
                {
                    SetChildMenuVisibility(innermnu);
                }
            }

        }

        private void SetContextMenuStripContainVisibility()
        {
        }

        #region FormEvents

        /// <summary>
        /// Order matters here. The form is sized first, because SetLocalLayout derives widths and
        /// the login strip position from this.Width and this.Height. SetInitialText runs before
        /// SetLabelText so that localized labels replace the English defaults. The flag-based
        /// hiding after SetMenuVisibility overrides rights, so an item the user has rights to can
        /// still be hidden by configuration.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            // The working area is the primary screen minus the taskbar and docked bars. On a
            // 1366x768 screen with a 40 px taskbar at the bottom, the form becomes 1366x728 and is
            // placed at the top-left corner.
            System.Drawing.Rectangle rec = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea;
            this.Width = rec.Width;
            this.Height = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height;
            this.Top = 0;
            this.Left = 0;





            FormBgSettings.SetBg(this, "AEImitation Lite", GV.LanguageID);

            SetLocalLayout();
            SetInitialText();
            SetLabelText();
            // This runs after both text methods, so it replaces the caption SetLabelText gave this
            // menu item. It joins the karigar button caption with the receipt and payment button
            // captions, which come from GV.RecButTitle and GV.PayButTitle. For captions "Karigar",
            // "R" and "P" the result is "Karigar R/P".
            mnuKarigarJobWorkIssue.Text = btnKarigarAccount.Text + " " + btnReceipt.Text + "/" + btnPayment.Text;
            mnuMainMenu.Visible = true;
            // Rights are applied after captions and layout. Anything hidden further down in this
            // method stays hidden whatever the rights say.
            SetMenuVisibility();

            GV.ShowStockInBill = false;
            SetLocation();
            // pictureBox1 is pinned inside the right end of imgMain with a 5 px gap and the same
            // top and height. With imgMain.Right at 1364 and a width of 120, its Left becomes
            // 1239.
            pictureBox1.Top = imgMain.Top;
            pictureBox1.Left = imgMain.Right - pictureBox1.Width-5;
            pictureBox1.Height = imgMain.Height;
            SetContextMenuStripContainVisibility();

            // Only user type 1 keeps the company/year menu. For every other type it is hidden,
            // even when rights allowed it.
            if (GV.UserType != 1)
            {
                companyYearToolStripMenuItem.Visible = false;
            }


            // Payment and receipt appear either as one combined menu entry or as separate menus
            // and buttons, never both. This overrides what SetMenuVisibility set for these items.
            if (GV.IsCombinePaymentReceipt == false)
            {

                mnuPaymentReceipt.Visible = false;
            }
            else
            {
                mnuReceipt.Visible = false;
                mnuPayment.Visible = false;
                btnPayment.Visible = false;
                btnReceipt.Visible = false;

            }
            // Without manufacturing, the job-work, melting and vibrator menus are hidden.
            // SetLocalLayout had also hidden job-work, but SetMenuVisibility ran in between and
            // may have shown it again.
            if (GV.WithMfg == false)
            {
                mnuKarigarJobWorkIssue.Visible = false;
                mnuMelting.Visible = false;
                mnuVibrator.Visible = false;
            }

            //set karigar combobox
            FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbKarigarName, new FentaNia.BLL.ProcessMaster().GetKarigarListByProcessID(0, GV.CompanyID, GV.UserID), true, "CustName", "CustID");

            // These four entries are hidden on every load, regardless of rights or settings.
            mnuMergeItems.Visible = false;
            mnuMergeAccounts.Visible = false;
            mnuCarryForwardAll.Visible = false;
            mnuPoojan.Visible = false;
        }

        #endregion

        #region SetLabels

        /// <summary>
        /// Writes the language-neutral defaults: the weight format, whole-number formats for the
        /// weight, fine and amount columns of six grids, and English button captions. The custom
        /// format "0" rounds to an integer with no decimals, so 12.6 shows as 13. SetLabelText runs
        /// next and overwrites many of these captions for languages 0 to 2.
        /// </summary>
        private void SetInitialText()
        {
            // With GV.IsMg true, WtDecimal becomes "0.000". Otherwise it keeps its initial "0".
            if (GV.IsMg == true)
            {
                WtDecimal = "0.000";
                
            }

            // Each column is looked up by name. A name absent from its grid yields null, and
            // setting its style then throws NullReferenceException.
            grdTodaySale.Columns["gcBillGross"].DefaultCellStyle.Format = "0";
            grdTodaySale.Columns["gcBillNet"].DefaultCellStyle.Format = "0";
            grdTodaySale.Columns["gcBillFine"].DefaultCellStyle.Format = "0";
            grdTodaySale.Columns["gcBillAmount"].DefaultCellStyle.Format = "0";


            grdTodayPurchase.Columns["gcPurchaseGross"].DefaultCellStyle.Format = "0";
            grdTodayPurchase.Columns["gcPurchaseNet"].DefaultCellStyle.Format = "0";
            grdTodayPurchase.Columns["gcPurchaseFine"].DefaultCellStyle.Format = "0";
            grdTodayPurchase.Columns["gcPurchaseAmount"].DefaultCellStyle.Format = "0";

            grdStockSummary.Columns["gcSilverWt"].DefaultCellStyle.Format = "0";
            grdStockSummary.Columns["gcSilverFine"].DefaultCellStyle.Format = "0";

            grdStockSummary.Columns["gcOrnamentsWt"].DefaultCellStyle.Format = "0";
            grdStockSummary.Columns["gcOrnamentsFine"].DefaultCellStyle.Format = "0";
            grdStockSummary.Columns["gcAmount"].DefaultCellStyle.Format = "0";


            grdTodayUdhars.Columns["gcPaymentFine"].DefaultCellStyle.Format = "0";
            grdTodayUdhars.Columns["gcPaymentAmount"].DefaultCellStyle.Format = "0";

            grdTodaysJamas.Columns["gcReceiptFine"].DefaultCellStyle.Format = "0";
            grdTodaysJamas.Columns["gcReceiptAmount"].DefaultCellStyle.Format = "0";

            grdKarigarIssueReceipt.Columns["gcIssueWeight"].DefaultCellStyle.Format = "0";
            grdKarigarIssueReceipt.Columns["gcIssueFine"].DefaultCellStyle.Format = "0";
            grdKarigarIssueReceipt.Columns["gcRecWeight"].DefaultCellStyle.Format = "0";
            grdKarigarIssueReceipt.Columns["gcRecFine"].DefaultCellStyle.Format = "0";
            grdKarigarIssueReceipt.Columns["gcWeightDiff"].DefaultCellStyle.Format ="0";

            // A chained assignment gives the panel button and the account-side button the same
            // caption.
            btnSale.Text = btnAccountBill.Text = "Sale";

            btnKarigarJobIssue.Text = "Job Work";

            // Three buttons share the configurable payment caption and three share the receipt
            // caption. SetLabelText touches none of these six, so they keep the GV titles in every
            // language.
            btnKarigarUdhar.Text = btnPayment.Text = btnAccountUdhar.Text = GV.PayButTitle;
            btnKarigarJama.Text = btnReceipt.Text = btnAccountJama.Text = GV.RecButTitle;

            btnPurchase.Text = btnAccountPurchase.Text = "Purchase";

            btnKarigarPrint.Text = btnAccountPrint.Text = "Print";

            btnReport.Text =  "Reports";

            btnCustomer.Text = "Contact";
            btnItem.Text = "Item";
            btnKarigarAccount.Text = "Karigar";
            btnAccount.Text = "Account";
            btnExit.Text = "Exit";

            // The receipt menu takes GV.CrTerm and the payment menu takes GV.DbTerm. SetLabelText
            // leaves both unchanged.
            mnuReceipt.Text = GV.CrTerm;
            mnuPayment.Text = GV.DbTerm;
        }

        /// <summary>
        /// Labels for Regional Languages
        /// </summary>
        private void SetLabelText()
        {
            // Each of the three branches sets the same controls and fields from its own label
            // class, keyed by the same member numbers, so a caption added to one branch must also
            // be added to the other two. Any other LanguageID skips every branch. The English
            // defaults from SetInitialText then remain, and the text fields from YouneedtoSale to
            // CashDisp keep whatever they held.
            if (GV.LanguageID == 0)      //Gujarati
            {
                //Menu
                mnuMaster.Text = GujaratiLabel._377;
                // Chained assignments evaluate right to left, so the menu item and its matching
                // button always receive the identical label.
                mnuContact.Text = btnCustomer.Text = GujaratiLabel._11;
                mnuItem.Text = btnItem.Text = GujaratiLabel._12;
                mnuItemCategory.Text = GujaratiLabel._654;
                mnuReminder.Text = GujaratiLabel._457;
                mnuProcess.Text = GujaratiLabel._618;
                userToolStripMenuItem.Text = GujaratiLabel._385;
                mnuPriceList.Text = GujaratiLabel._430;
                mnuAccountSubGroup.Text = GujaratiLabel._463;

                mnuPurchase.Text = btnPurchase.Text = btnAccountPurchase.Text = GujaratiLabel._328;
                mnuSalesReturn.Text = GujaratiLabel._360;
                mnuSale.Text = btnSale.Text = btnAccountBill.Text = GujaratiLabel._359;
                mnuPurchaseReturn.Text = GujaratiLabel._361;

                //Master
                mnuCasting.Text = GujaratiLabel._692;
                mnuCastingIssue.Text = GujaratiLabel._691;
                mnuVibrator.Text = GujaratiLabel._693;
                mnuUtility.Text = GujaratiLabel._696;
                // mnuMelting is assigned again further down from _281, and that later value is the
                // one that remains. The English and Hindi branches do the same.
                mnuMelting.Text=GujaratiLabel._509;

                //Account
                mnuReport.Text = btnReport.Text = GujaratiLabel._16;
                mnuReportsHome.Text = GujaratiLabel._497;
                mnuDueList.Text = GujaratiLabel._500;
                mnuSummary.Text = GujaratiLabel._621;
                mnuDayBook.Text = GujaratiLabel._107;
                mnuCashBook.Text = GujaratiLabel._104;
                mnuMetalBook.Text = GujaratiLabel._106;
                mnuProfit.Text = GujaratiLabel._109;
                mnuRateCut.Text = GujaratiLabel._631;
                mnuSalesRegister.Text = GujaratiLabel._381;
                mnuPurchaseRegister.Text = GujaratiLabel._382;
                mnuItemRegister.Text = GujaratiLabel._632;
                mnuBalanceSheet.Text = GujaratiLabel._BalSheetText;

                mnuAccount.Text = btnAccount.Text = GujaratiLabel._15;
                mnuInward.Text = GujaratiLabel._379;
                mnuOutward.Text = GujaratiLabel._380;
                mnuOranamentBook.Text = GujaratiLabel._404;

                // The karigar button gets its localized caption here, and frmMain_Load then builds
                // the job-work menu caption from it.
                btnKarigarAccount.Text = GujaratiLabel._502;

                btnKarigarPrint.Text = btnAccountPrint.Text = GujaratiLabel._372;
                btnExit.Text = GujaratiLabel._666;

                btnKarigarJobIssue.Text = GujaratiLabel._665;

                //Settings Menu
                mnuSettings.Text = GujaratiLabel._394;
                mnuCompany.Text = GujaratiLabel._386;
                mnuGeneralAccount.Text = GujaratiLabel._667;

                // This caption does not last: frmMain_Load replaces it right after this method
                // returns.
                mnuKarigarJobWorkIssue.Text = GujaratiLabel._682;

                mnuChangeUser.Text = GujaratiLabel._685;
                logoutToolStripMenuItem.Text = GujaratiLabel._686;
                mnuMergeItems.Text = GujaratiLabel._689;
                mnuMelting.Text = GujaratiLabel._281;
                mnuKarigarAccount.Text = GujaratiLabel._687;
                mnuCompanySetting.Text = GujaratiLabel._684;

                mnuAccountSummary.Text = GujaratiLabel._668;

                //frmMainLiteV
                lblAccountSummary.Text = GujaratiLabel._100;
                // One label value fills three labels and six grid column headers at once. Every
                // named column must exist in its grid, or the lookup returns null and the
                // assignment throws.
                lblAccountName.Text =
                lblNameSrch.Text =
                lblKarigarName.Text =
                grdAccountSearch.Columns["gcItemNoSearch"].HeaderText =
                grdTodaySale.Columns["gcDebitorsCustName"].HeaderText =
                grdTodayPurchase.Columns["gcName"].HeaderText =
                grdTodaysJamas.Columns["gcBillName"].HeaderText =
                grdTodayUdhars.Columns["gcMetalFine"].HeaderText =
                grdReminder.Columns["gcReminderName"].HeaderText =
                GujaratiLabel._19;
                lblMobileSrch.Text =
                grdAccountSearch.Columns["gcShortCutKeySearch"].HeaderText =
                                GujaratiLabel._20;
                lblContactPersonSrch.Text =
                grdAccountSearch.Columns["gcItemNameSearch"].HeaderText =
                GujaratiLabel._211;
                lblCitySrch.Text =
                grdAccountSearch.Columns["gcRateSearch"].HeaderText =
                GujaratiLabel._22;

                lblAccountSearch.Text = GujaratiLabel._669;
                lblCustomer.Text = GujaratiLabel._670;
                // The number column of all four transaction grids shares one header.
                grdTodaySale.Columns["gcDebitorsPayRecNo"].HeaderText =
                grdTodayPurchase.Columns["gcOrderNo"].HeaderText =
                grdTodaysJamas.Columns["gcBillNo"].HeaderText =
                grdTodayUdhars.Columns["gcNo"].HeaderText =
                GujaratiLabel._45;
                grdTodaySale.Columns["gcBillGross"].HeaderText = grdTodayPurchase.Columns["gcPurchaseGross"].HeaderText =
                GujaratiLabel._52;
                grdTodaySale.Columns["gcBillNet"].HeaderText = grdTodayPurchase.Columns["gcPurchaseNet"].HeaderText =
                GujaratiLabel._259;
                // The fine columns of the sale, purchase, receipt and payment grids share one
                // header, and the amount columns below do the same.
                grdTodaySale.Columns["gcBillFine"].HeaderText = grdTodayPurchase.Columns["gcPurchaseFine"].HeaderText =
                grdTodaysJamas.Columns["gcReceiptFine"].HeaderText =
                grdTodayUdhars.Columns["gcPaymentFine"].HeaderText =
                GujaratiLabel._48;
                grdTodaySale.Columns["gcBillAmount"].HeaderText = grdTodayPurchase.Columns["gcPurchaseAmount"].HeaderText =
                grdTodaysJamas.Columns["gcReceiptAmount"].HeaderText =
                grdTodayUdhars.Columns["gcPaymentAmount"].HeaderText =
                GujaratiLabel._57;

                lblTodaysEstimate.Text = GujaratiLabel._671;
                lblTodaysJamas.Text = GujaratiLabel._672;
                lblTodayUdhars.Text = GujaratiLabel._673;

                // The particulars columns of the receipt and payment grids take the same header.
                grdTodaysJamas.Columns["gcParticular"].HeaderText =
                grdTodayUdhars.Columns["gcParticular1"].HeaderText =
                GujaratiLabel._674;

                lblNotes.Text = GujaratiLabel._64;

                lblReminder.Text =
                grdReminder.Columns["gcReminderReminder"].HeaderText =
                GujaratiLabel._457;
                grdReminder.Columns["gcReminderDate"].HeaderText =
                GujaratiLabel._46;

                lblStockSummary.Text = GujaratiLabel._414;
                grdStockSummary.Columns["gcAmount"].HeaderText =
                GujaratiLabel._49;

                // Only the silver weight and silver fine headers of the stock grid are localized.
                // The ornament columns keep their existing headers.
                grdStockSummary.Columns["gcSilverWt"].HeaderText =
                GujaratiLabel._675;
                grdStockSummary.Columns["gcSilverFine"].HeaderText =
                GujaratiLabel._676;

                lblKarigarIssueReceipt.Text = GujaratiLabel._679;

                lblRateCutAverages.Text = GujaratiLabel._680;

                lblShowAvgBasedOnLastMonthTras.Text = GujaratiLabel._681;

                // In this branch, ORLess and ORMore are built from _653, a space, and then _650 or
                // _652.
                YouneedtoSale = GujaratiLabel._651;
                YouneedtoPurchase = GujaratiLabel._648;
                gmsFine = GujaratiLabel._649;
                ORLess = GujaratiLabel._653 + " " + GujaratiLabel._650;
                ORMore = GujaratiLabel._653 + " " + GujaratiLabel._652;
                // Several text fields reuse the member numbers of on-form captions. For example,
                // TodaysJamas and lblTodaysJamas both take _672, and TodaysSalesEstimates takes
                // _670 like lblCustomer.
                AccountSummary = GujaratiLabel._100;
                TodaysSalesEstimates = GujaratiLabel._670;
                TodaysPurchaseEstimates = GujaratiLabel._671;
                KarigarIssueReceipt = GujaratiLabel._679;
                TodaysJamas = GujaratiLabel._672;
                TodaysUdhar = GujaratiLabel._673;
                RateCutAverages = GujaratiLabel._680;
                Notes = GujaratiLabel._64;
                Reminder = GujaratiLabel._457;
                StockSummary = GujaratiLabel._414;
                ShowAllDisp = GujaratiLabel._419;
                HideAllDisp = GujaratiLabel._420;
                FineDisp = GujaratiLabel._111;
                CashDisp = GujaratiLabel._148;
            }
            else if (GV.LanguageID == 1) //English
            {
                //Menu
                mnuMaster.Text = EnglishLabel._377;
                mnuContact.Text = btnCustomer.Text = EnglishLabel._11;
                mnuItem.Text = btnItem.Text = EnglishLabel._12;
                mnuItemCategory.Text = EnglishLabel._654;
                mnuReminder.Text = EnglishLabel._457;
                mnuProcess.Text = EnglishLabel._618;
                userToolStripMenuItem.Text = EnglishLabel._385;
                mnuPriceList.Text = EnglishLabel._430;
                mnuAccountSubGroup.Text = EnglishLabel._463;

                mnuPurchase.Text = btnPurchase.Text = btnAccountPurchase.Text = EnglishLabel._328;
                mnuSalesReturn.Text = EnglishLabel._360;
                mnuSale.Text = btnSale.Text = btnAccountBill.Text = EnglishLabel._359;
                mnuPurchaseReturn.Text = EnglishLabel._361;

                //Master
                mnuCasting.Text = EnglishLabel._692;
                mnuCastingIssue.Text = EnglishLabel._691;
                mnuVibrator.Text = EnglishLabel._693;
                mnuUtility.Text = EnglishLabel._696;
                mnuMelting.Text = EnglishLabel._509;

                //Account
                mnuReport.Text = btnReport.Text = EnglishLabel._16;
                mnuReportsHome.Text = EnglishLabel._497;
                mnuDueList.Text = EnglishLabel._500;
                mnuSummary.Text = EnglishLabel._621;
                mnuDayBook.Text = EnglishLabel._107;
                mnuCashBook.Text = EnglishLabel._104;
                mnuMetalBook.Text = EnglishLabel._106;
                mnuProfit.Text = EnglishLabel._109;
                mnuRateCut.Text = EnglishLabel._631;
                mnuSalesRegister.Text = EnglishLabel._381;
                mnuPurchaseRegister.Text = EnglishLabel._382;
                mnuItemRegister.Text = EnglishLabel._632;
                mnuBalanceSheet.Text = EnglishLabel._BalSheetText;

                mnuAccount.Text = btnAccount.Text = EnglishLabel._15;
                mnuInward.Text = EnglishLabel._379;
                mnuOutward.Text = EnglishLabel._380;
                mnuOranamentBook.Text = EnglishLabel._404;

                btnKarigarAccount.Text = EnglishLabel._502;

                btnKarigarPrint.Text = btnAccountPrint.Text = EnglishLabel._372;
                btnExit.Text = EnglishLabel._666;

                btnKarigarJobIssue.Text = EnglishLabel._665;

                //Settings Menu
                mnuSettings.Text = EnglishLabel._394;
                mnuCompany.Text = EnglishLabel._386;
                mnuGeneralAccount.Text = EnglishLabel._667;

                mnuKarigarJobWorkIssue.Text = EnglishLabel._682;

                mnuChangeUser.Text = EnglishLabel._685;
                logoutToolStripMenuItem.Text = EnglishLabel._686;
                mnuMergeItems.Text = EnglishLabel._689;
                mnuMelting.Text = EnglishLabel._281;
                mnuKarigarAccount.Text = EnglishLabel._687;
                mnuCompanySetting.Text = EnglishLabel._684;

                mnuAccountSummary.Text = EnglishLabel._668;

                //frmMainLiteV
                lblAccountSummary.Text = EnglishLabel._100;
                lblAccountName.Text =
                lblNameSrch.Text =
                lblKarigarName.Text =
                grdAccountSearch.Columns["gcItemNoSearch"].HeaderText =
                grdTodaySale.Columns["gcDebitorsCustName"].HeaderText =
                grdTodayPurchase.Columns["gcName"].HeaderText =
                grdTodaysJamas.Columns["gcBillName"].HeaderText =
                grdTodayUdhars.Columns["gcMetalFine"].HeaderText =
                grdReminder.Columns["gcReminderName"].HeaderText =
                EnglishLabel._19;
                lblMobileSrch.Text =
                grdAccountSearch.Columns["gcShortCutKeySearch"].HeaderText =
                                EnglishLabel._20;
                lblContactPersonSrch.Text =
                grdAccountSearch.Columns["gcItemNameSearch"].HeaderText =
                EnglishLabel._211;
                lblCitySrch.Text =
                grdAccountSearch.Columns["gcRateSearch"].HeaderText =
                EnglishLabel._22;

                lblAccountSearch.Text = EnglishLabel._669;
                lblCustomer.Text = EnglishLabel._670;
                grdTodaySale.Columns["gcDebitorsPayRecNo"].HeaderText =
                grdTodayPurchase.Columns["gcOrderNo"].HeaderText =
                grdTodaysJamas.Columns["gcBillNo"].HeaderText =
                grdTodayUdhars.Columns["gcNo"].HeaderText =
                EnglishLabel._45;
                grdTodaySale.Columns["gcBillGross"].HeaderText = grdTodayPurchase.Columns["gcPurchaseGross"].HeaderText =
                EnglishLabel._52;
                grdTodaySale.Columns["gcBillNet"].HeaderText = grdTodayPurchase.Columns["gcPurchaseNet"].HeaderText =
                EnglishLabel._259;
                grdTodaySale.Columns["gcBillFine"].HeaderText = grdTodayPurchase.Columns["gcPurchaseFine"].HeaderText =
                grdTodaysJamas.Columns["gcReceiptFine"].HeaderText =
                grdTodayUdhars.Columns["gcPaymentFine"].HeaderText =
                EnglishLabel._48;
                grdTodaySale.Columns["gcBillAmount"].HeaderText = grdTodayPurchase.Columns["gcPurchaseAmount"].HeaderText =
                grdTodaysJamas.Columns["gcReceiptAmount"].HeaderText =
                grdTodayUdhars.Columns["gcPaymentAmount"].HeaderText =
                EnglishLabel._57;

                lblTodaysEstimate.Text = EnglishLabel._671;
                lblTodaysJamas.Text = EnglishLabel._672;
                lblTodayUdhars.Text = EnglishLabel._673;

                grdTodaysJamas.Columns["gcParticular"].HeaderText =
                grdTodayUdhars.Columns["gcParticular1"].HeaderText =
                EnglishLabel._674;

                lblNotes.Text = EnglishLabel._64;

                lblReminder.Text =
                grdReminder.Columns["gcReminderReminder"].HeaderText =
                EnglishLabel._457;
                grdReminder.Columns["gcReminderDate"].HeaderText =
                EnglishLabel._46;

                lblStockSummary.Text = EnglishLabel._414;
                grdStockSummary.Columns["gcAmount"].HeaderText =
                EnglishLabel._49;

                grdStockSummary.Columns["gcSilverWt"].HeaderText =
                EnglishLabel._675;
                grdStockSummary.Columns["gcSilverFine"].HeaderText =
                EnglishLabel._676;

                lblKarigarIssueReceipt.Text = EnglishLabel._679;

                lblRateCutAverages.Text = EnglishLabel._680;

                lblShowAvgBasedOnLastMonthTras.Text = EnglishLabel._681;

                YouneedtoSale = EnglishLabel._651;
                YouneedtoPurchase = EnglishLabel._648;
                gmsFine = EnglishLabel._649;
                // Unlike the Gujarati and Hindi branches, English uses _650 and _652 alone, with
                // no _653 prefix.
                ORLess = EnglishLabel._650;
                ORMore = EnglishLabel._652;
                AccountSummary = EnglishLabel._100;
                TodaysSalesEstimates = EnglishLabel._670;
                TodaysPurchaseEstimates = EnglishLabel._671;
                KarigarIssueReceipt = EnglishLabel._679;
                TodaysJamas = EnglishLabel._672;
                TodaysUdhar = EnglishLabel._673;
                RateCutAverages = EnglishLabel._680;
                Notes = EnglishLabel._64;
                Reminder = EnglishLabel._457;
                StockSummary = EnglishLabel._414;
                ShowAllDisp = EnglishLabel._419;
                HideAllDisp = EnglishLabel._420;
                FineDisp = EnglishLabel._111;
                CashDisp = EnglishLabel._148;
            }
            else if (GV.LanguageID == 2) //Hindi
            {
                //Menu
                mnuMaster.Text = HindiLabel._377;
                mnuContact.Text = btnCustomer.Text = HindiLabel._11;
                mnuItem.Text = btnItem.Text = HindiLabel._12;
                mnuItemCategory.Text = HindiLabel._654;
                mnuReminder.Text = HindiLabel._457;
                mnuProcess.Text = HindiLabel._618;
                userToolStripMenuItem.Text = HindiLabel._385;
                mnuPriceList.Text = HindiLabel._430;
                mnuAccountSubGroup.Text = HindiLabel._463;

                mnuPurchase.Text = btnPurchase.Text = btnAccountPurchase.Text = HindiLabel._328;
                mnuSalesReturn.Text = HindiLabel._360;
                mnuSale.Text = btnSale.Text = btnAccountBill.Text = HindiLabel._359;
                mnuPurchaseReturn.Text = HindiLabel._361;

                //Master
                mnuCasting.Text = HindiLabel._692;
                mnuCastingIssue.Text = HindiLabel._691;
                mnuVibrator.Text = HindiLabel._693;
                mnuUtility.Text = HindiLabel._696;
                mnuMelting.Text = HindiLabel._509;

                //Account
                mnuReport.Text = btnReport.Text = HindiLabel._16;
                mnuReportsHome.Text = HindiLabel._497;
                mnuDueList.Text = HindiLabel._500;
                mnuSummary.Text = HindiLabel._621;
                mnuDayBook.Text = HindiLabel._107;
                mnuCashBook.Text = HindiLabel._104;
                mnuMetalBook.Text = HindiLabel._106;
                mnuProfit.Text = HindiLabel._109;
                mnuRateCut.Text = HindiLabel._631;
                mnuSalesRegister.Text = HindiLabel._381;
                mnuPurchaseRegister.Text = HindiLabel._382;
                mnuItemRegister.Text = HindiLabel._632;
                mnuBalanceSheet.Text = HindiLabel._BalSheetText;

                mnuAccount.Text = btnAccount.Text = HindiLabel._15;
                mnuInward.Text = HindiLabel._379;
                mnuOutward.Text = HindiLabel._380;
                mnuOranamentBook.Text = HindiLabel._404;

                btnKarigarAccount.Text = HindiLabel._502;

                btnKarigarPrint.Text = btnAccountPrint.Text = HindiLabel._372;
                btnExit.Text = HindiLabel._666;

                btnKarigarJobIssue.Text = HindiLabel._665;

                //Settings Menu
                mnuSettings.Text = HindiLabel._394;
                mnuCompany.Text = HindiLabel._386;
                mnuGeneralAccount.Text = HindiLabel._667;

                mnuKarigarJobWorkIssue.Text = HindiLabel._682;

                mnuChangeUser.Text = HindiLabel._685;
                logoutToolStripMenuItem.Text = HindiLabel._686;
                mnuMergeItems.Text = HindiLabel._689;
                mnuMelting.Text = HindiLabel._281;
                mnuKarigarAccount.Text = HindiLabel._687;
                mnuCompanySetting.Text = HindiLabel._684;

                mnuAccountSummary.Text = HindiLabel._668;

                //frmMainLiteV
                lblAccountSummary.Text = HindiLabel._100;
                lblAccountName.Text =
                lblNameSrch.Text =
                lblKarigarName.Text =
                grdAccountSearch.Columns["gcItemNoSearch"].HeaderText =
                grdTodaySale.Columns["gcDebitorsCustName"].HeaderText =
                grdTodayPurchase.Columns["gcName"].HeaderText =
                grdTodaysJamas.Columns["gcBillName"].HeaderText =
                grdTodayUdhars.Columns["gcMetalFine"].HeaderText =
                grdReminder.Columns["gcReminderName"].HeaderText =
                HindiLabel._19;
                lblMobileSrch.Text =
                grdAccountSearch.Columns["gcShortCutKeySearch"].HeaderText =
                                HindiLabel._20;
                lblContactPersonSrch.Text =
                grdAccountSearch.Columns["gcItemNameSearch"].HeaderText =
                HindiLabel._211;
                lblCitySrch.Text =
                grdAccountSearch.Columns["gcRateSearch"].HeaderText =
                HindiLabel._22;

                lblAccountSearch.Text = HindiLabel._669;
                lblCustomer.Text = HindiLabel._670;
                grdTodaySale.Columns["gcDebitorsPayRecNo"].HeaderText =
                grdTodayPurchase.Columns["gcOrderNo"].HeaderText =
                grdTodaysJamas.Columns["gcBillNo"].HeaderText =
                grdTodayUdhars.Columns["gcNo"].HeaderText =
                HindiLabel._45;
                grdTodaySale.Columns["gcBillGross"].HeaderText = grdTodayPurchase.Columns["gcPurchaseGross"].HeaderText =
                HindiLabel._52;
                grdTodaySale.Columns["gcBillNet"].HeaderText = grdTodayPurchase.Columns["gcPurchaseNet"].HeaderText =
                HindiLabel._259;
                grdTodaySale.Columns["gcBillFine"].HeaderText = grdTodayPurchase.Columns["gcPurchaseFine"].HeaderText =
                grdTodaysJamas.Columns["gcReceiptFine"].HeaderText =
                grdTodayUdhars.Columns["gcPaymentFine"].HeaderText =
                HindiLabel._48;
                grdTodaySale.Columns["gcBillAmount"].HeaderText = grdTodayPurchase.Columns["gcPurchaseAmount"].HeaderText =
                grdTodaysJamas.Columns["gcReceiptAmount"].HeaderText =
                grdTodayUdhars.Columns["gcPaymentAmount"].HeaderText =
                HindiLabel._57;

                lblTodaysEstimate.Text = HindiLabel._671;
                lblTodaysJamas.Text = HindiLabel._672;
                lblTodayUdhars.Text = HindiLabel._673;

                grdTodaysJamas.Columns["gcParticular"].HeaderText =
                grdTodayUdhars.Columns["gcParticular1"].HeaderText =
                HindiLabel._674;

                lblNotes.Text = HindiLabel._64;

                lblReminder.Text =
                grdReminder.Columns["gcReminderReminder"].HeaderText =
                HindiLabel._457;
                grdReminder.Columns["gcReminderDate"].HeaderText =
                HindiLabel._46;

                lblStockSummary.Text = HindiLabel._414;
                grdStockSummary.Columns["gcAmount"].HeaderText =
                HindiLabel._49;

                grdStockSummary.Columns["gcSilverWt"].HeaderText =
                HindiLabel._675;
                grdStockSummary.Columns["gcSilverFine"].HeaderText =
                HindiLabel._676;

                lblKarigarIssueReceipt.Text = HindiLabel._679;

                lblRateCutAverages.Text = HindiLabel._680;

                lblShowAvgBasedOnLastMonthTras.Text = HindiLabel._681;

                YouneedtoSale = HindiLabel._651;
                YouneedtoPurchase = HindiLabel._648;
                gmsFine = HindiLabel._649;
                // Same composition as the Gujarati branch: _653, a space, then _650 or _652.
                ORLess = HindiLabel._653 + " " + HindiLabel._650;
                ORMore = HindiLabel._653 + " " + HindiLabel._652;
                AccountSummary = HindiLabel._100;
                TodaysSalesEstimates = HindiLabel._670;
                TodaysPurchaseEstimates = HindiLabel._671;
                KarigarIssueReceipt = HindiLabel._679;
                TodaysJamas = HindiLabel._672;
                TodaysUdhar = HindiLabel._673;
                RateCutAverages = HindiLabel._680;
                Notes = HindiLabel._64;
                Reminder = HindiLabel._457;
                StockSummary = HindiLabel._414;
                ShowAllDisp = HindiLabel._419;
                HideAllDisp = HindiLabel._420;
                FineDisp = HindiLabel._111;
                CashDisp = HindiLabel._148;
            }
        }
        #endregion

        #region Appearances
        private void ResetPanel(int ExpandPanel)
        {

        }

        private void ResetPanel2(int ExpandPanel)
        {

        }

        #endregion

        #region SetForm Location
        private void SetWidgetGroupBoxHeight()
        {
        }

        /// <summary>
        /// Positions the header, menu and login strip from the form's current size, so it must run
        /// after frmMain_Load has sized the form. imgMain sits directly under imgTitle with a 2 px
        /// margin on each side, so a 1366 px form gives Left 2 and Width 1362. The button panel
        /// shares imgMain's top, and the main menu sits directly below imgMain with the same left
        /// edge and width.
        /// </summary>
        private void SetLocalLayout()
        {
            // Without manufacturing, the karigar button and two karigar menus are hidden. With it,
            // only the button is explicitly shown. Menu visibility set here can be changed by
            // SetMenuVisibility, which runs after this method in frmMain_Load.
            if (GV.WithMfg == false)
            {
                btnKarigarAccount.Visible = false;
                mnuKarigarJobWorkIssue.Visible = false;
                mnuKarigarAccount.Visible = false;
            }
            else
            {
                btnKarigarAccount.Visible = true;
            }

            imgMain.Top = imgTitle.Bottom;
            imgMain.Width = this.Width - 4;
            imgMain.Left = 2;

            pnlButton.Top = imgMain.Top;

            mnuMainMenu.Top = imgMain.Bottom;
            mnuMainMenu.Left = imgMain.Left;
            mnuMainMenu.Width = imgMain.Width;

            // The login strip sits 25 px above the bottom-left corner image and spans between the
            // two corner images. With Height 728 and a 30 px corner it gets Top 673. With Width
            // 1366 and 20 px corners it gets Left 20 and Width 1326.
            mnuLoginInfo.Top = this.Height - imgBottomLeftCorner.Height - 25;
            mnuLoginInfo.Left = imgBottomLeftCorner.Width;
            mnuLoginInfo.Width = this.Width - imgBottomLeftCorner.Width - imgBottomRightCorner.Width;

            // The company and user names come from shared globals. SetMenuVisibility later enables
            // these two items from rights at index 65 and index 64.
            mnuCompName.Text = GV.CompanyName;
            mnuUserName.Text = GV.UserFullName;
        }

        #endregion
    }
}
