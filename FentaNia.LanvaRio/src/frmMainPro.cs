/*
 * Builds the main form's visible text and its access control. SetLabelText picks caption strings
 * by GV.LanguageID, which is 0, 1 or 2, and applies them to menus, buttons, labels and grid column
 * headers. It also stores some strings in form fields for other code to use. In branch 1 it then
 * overwrites many captions with terms held in GV. SetMenuVisibility and SetChildMenuVisibility
 * read each control's numeric Tag as a 1-based position in the GV.UserRights string, decode that
 * one character with UserRightsMgmt.UserRights, and use element 3 of the result to enable buttons
 * or show menu items, going down every level of the menu.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FentaNiaLib.Utilities;
using System.Security.Cryptography;
using System.Net.NetworkInformation;

namespace FentaNia.LanvaRio
{
    public partial class frmMainPro : Form
    {

        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
        System.Windows.Forms.Timer timer1 = new System.Windows.Forms.Timer();

        /// <summary>
        /// A LanguageID other than 0, 1 or 2 matches no branch, so every control keeps its designer
        /// caption.
        /// </summary>
        private void SetLabelText()
        {
            if (GV.LanguageID == 0)
            {
                mnuMaster.Text = GujaratiLabel._377;
                // In a chained assignment each target, read from right to left, gets the same
                // string, so one label supplies both the menu item and the button.
                mnuContact.Text = btnCustomer.Text = GujaratiLabel._11;
                mnuItem.Text = btnItem.Text = GujaratiLabel._12;
                mnuItemCategory.Text = GujaratiLabel._654;
                mnuReminder.Text = GujaratiLabel._457;
                logReportToolStripMenuItem.Text = GujaratiLabel._829;
                mnuUser.Text = GujaratiLabel._385;
                mnuReceipt.Text = GujaratiLabel._14;
                // All three receipt-style buttons share one caption, so changing this label
                // changes all of them together.
                btnReceipt.Text = btnAccountJama.Text = btnKarigarJama.Text = GujaratiLabel._14;
                mnuPurchase.Text = btnPurchase.Text = btnAccountPurchase.Text = GujaratiLabel._328;
                mnuSalesReturn.Text = GujaratiLabel._360;
                mnuSale.Text = btnSale.Text = btnAccountBill.Text = GujaratiLabel._359;
                mnuPayment.Text = GujaratiLabel._13;
                btnPayment.Text = btnAccountUdhar.Text = btnKarigarUdhar.Text = GujaratiLabel._13;
                mnuPurchaseReturn.Text = GujaratiLabel._361;
                mnuUtility.Text = GujaratiLabel._696;
                mnuCarryForwardAll.Text = GujaratiLabel._777;
                mnuMergeAccounts.Text = GujaratiLabel._776;
                mnuHelp.Text = GujaratiLabel._388;

                mnuReport.Text = btnReport.Text = GujaratiLabel._16;
                mnuDueList.Text = GujaratiLabel._500;
                mnuStockSummary.Text = GujaratiLabel._414;
                mnuDayBook.Text = GujaratiLabel._107;
                mnuCashBook.Text = GujaratiLabel._104;
                mnuSalesRegister.Text = GujaratiLabel._381;
                mnuPurchaseRegister.Text = GujaratiLabel._382;
                mnuItemRegister.Text = GujaratiLabel._632;
                mnuAccount.Text = btnAccount.Text = GujaratiLabel._15;
                mnuInward.Text = GujaratiLabel._379;
                mnuOutward.Text = GujaratiLabel._380;
                mnuOranamentBook.Text = GujaratiLabel._404;
                btnKarigarAccount.Text = GujaratiLabel._502;
                btnKarigarPrint.Text = btnAccountPrint.Text = GujaratiLabel._372;
                btnExit.Text = GujaratiLabel._666;
                btnAccountCasting.Text = GujaratiLabel._688;
                mnuSettings.Text = GujaratiLabel._394;
                mnuCompany.Text = GujaratiLabel._386;

                mnuGeneralAccount.Text = GujaratiLabel._667;
                mnuChangeUser.Text = GujaratiLabel._685;
                logoutToolStripMenuItem.Text = GujaratiLabel._686;
                mnuMergeItems.Text = GujaratiLabel._689;
                mnuStockReconciliation.Text = GujaratiLabel._690;
                mnuCompanySetting.Text = GujaratiLabel._684;

                lblAccountSummary.Text = GujaratiLabel._100;

                // Nine targets share one label here. Columns["..."] looks a column up by name and
                // returns null if there is none, so a renamed designer column makes this line
                // throw. The names must match the columns defined on each grid.
                lblAccountName.Text = lblNameSrch.Text = lblKarigarName.Text = grdAccountSearch.Columns["gcItemNoSearch"].HeaderText =
                    grdTodaySale.Columns["gcDebitorsCustName"].HeaderText = grdTodayPurchase.Columns["gcName"].HeaderText =
                    grdTodaysJamas.Columns["gcBillName"].HeaderText = grdTodayUdhars.Columns["gcMetalFine"].HeaderText =
                    grdReminder.Columns["gcReminderName"].HeaderText = GujaratiLabel._19;
                lblMobileSrch.Text = grdAccountSearch.Columns["gcShortCutKeySearch"].HeaderText = GujaratiLabel._20;
                lblContactPersonSrch.Text = grdAccountSearch.Columns["gcItemNameSearch"].HeaderText = GujaratiLabel._211;
                lblCitySrch.Text = grdAccountSearch.Columns["gcRateSearch"].HeaderText = GujaratiLabel._22;

                lblAccountSearch.Text = GujaratiLabel._669;
                lblCustomer.Text = GujaratiLabel._670;

                // One label heads the number column of all four transaction grids, even though
                // their column names differ from grid to grid.
                grdTodaySale.Columns["gcDebitorsPayRecNo"].HeaderText =
                    grdTodayPurchase.Columns["gcOrderNo"].HeaderText = grdTodaysJamas.Columns["gcBillNo"].HeaderText =
                    grdTodayUdhars.Columns["gcNo"].HeaderText = GujaratiLabel._45;

                grdTodaySale.Columns["gcBillGross"].HeaderText =
                    grdTodayPurchase.Columns["gcPurchaseGross"].HeaderText = GujaratiLabel._52;

                grdTodaySale.Columns["gcBillNet"].HeaderText = grdTodayPurchase.Columns["gcPurchaseNet"].HeaderText = GujaratiLabel._259;

                // The fine column of all four transaction grids shares one header, and so does the
                // amount column in the next statement.
                grdTodaySale.Columns["gcBillFine"].HeaderText =
                    grdTodayPurchase.Columns["gcPurchaseFine"].HeaderText =
                    grdTodaysJamas.Columns["gcReceiptFine"].HeaderText =
                    grdTodayUdhars.Columns["gcPaymentFine"].HeaderText = GujaratiLabel._48;

                grdTodaySale.Columns["gcBillAmount"].HeaderText =
                    grdTodayPurchase.Columns["gcPurchaseAmount"].HeaderText =
                    grdTodaysJamas.Columns["gcReceiptAmount"].HeaderText =
                    grdTodayUdhars.Columns["gcPaymentAmount"].HeaderText = GujaratiLabel._57;

                lblTodaysEstimate.Text = GujaratiLabel._671;
                lblTodaysJamas.Text = GujaratiLabel._672;
                lblTodayUdhars.Text = GujaratiLabel._673;

                grdTodaysJamas.Columns["gcParticular"].HeaderText =
                    grdTodayUdhars.Columns["gcParticular1"].HeaderText = GujaratiLabel._674;

                lblNotes.Text = GujaratiLabel._64;

                // The reminder button, the reminder panel's caption and the grid's reminder column
                // all share one string.
                btnKarigarReminder.Text = lblReminder.Text = grdReminder.Columns["gcReminderReminder"].HeaderText = GujaratiLabel._457;

                grdReminder.Columns["gcReminderDate"].HeaderText = GujaratiLabel._46;

                backUpToolStripMenuItem.Text = GujaratiLabel._805;

                grdStockSummary.Columns["gcAmount"].HeaderText = GujaratiLabel._49;
                lblBranchTransfer.Text = GujaratiLabel._680;

                // These fields are not controls. They keep translated text in the form so that
                // code outside this method can use it, and they have to be set again whenever the
                // language changes.
                YouneedtoSale = GujaratiLabel._651;
                YouneedtoPurchase = GujaratiLabel._648;
                gmsFine = GujaratiLabel._649;
                // In the Gujarati and Hindi branches, ORLess and ORMore each join two labels with
                // a space between them; the English branch uses only the second label for each.
                ORLess = GujaratiLabel._653 + " " + GujaratiLabel._650;
                ORMore = GujaratiLabel._653 + " " + GujaratiLabel._652;
                AccountSummary = GujaratiLabel._100;
                // TodaysSalesEstimates uses the same label as lblCustomer, and
                // TodaysPurchaseEstimates uses the same label as lblTodaysEstimate, so the stored
                // text matches those panels' captions.
                TodaysSalesEstimates = GujaratiLabel._670;
                TodaysPurchaseEstimates = GujaratiLabel._671;
                KarigarIssueReceipt = GujaratiLabel._679;
                TodaysJamas = GujaratiLabel._672;
                TodaysUdhar = GujaratiLabel._673;
                BranchTransfer = GujaratiLabel._680;
                Notes = GujaratiLabel._64;
                Reminder = GujaratiLabel._457;
                ShowAllDisp = GujaratiLabel._419;
                HideAllDisp = GujaratiLabel._420;
                FineDisp = GujaratiLabel._111;
                CashDisp = GujaratiLabel._148;

                MnuAllSummary.Text = GujaratiLabel._798;
                mnuCustomerSummary.Text = GujaratiLabel._799;
                mnuSupplier.Text = GujaratiLabel._800;
                mnuKarigar.Text = GujaratiLabel._502;
                mnuBullion.Text = GujaratiLabel._801;
                mnuFactoryExpenceSummary.Text = GujaratiLabel._802;
            }
            else if (GV.LanguageID == 1)
            {
                mnuMaster.Text = EnglishLabel._377;
                mnuContact.Text = btnCustomer.Text = EnglishLabel._11;
                mnuItem.Text = btnItem.Text = EnglishLabel._12;
                mnuItemCategory.Text = EnglishLabel._654;
                mnuReminder.Text = EnglishLabel._457;
                mnuUser.Text = EnglishLabel._385;


                mnuPurchase.Text = btnPurchase.Text = btnAccountPurchase.Text = EnglishLabel._328;
                mnuSalesReturn.Text = EnglishLabel._360;
                mnuSale.Text = btnSale.Text = btnAccountBill.Text = EnglishLabel._359;

                mnuPurchaseReturn.Text = EnglishLabel._361;
                mnuUtility.Text = EnglishLabel._696;
                mnuCarryForwardAll.Text = EnglishLabel._777;
                mnuMergeAccounts.Text = EnglishLabel._776;
                mnuHelp.Text = EnglishLabel._388;

                mnuReport.Text = btnReport.Text = EnglishLabel._16;
                mnuDueList.Text = EnglishLabel._500;
                mnuStockSummary.Text = EnglishLabel._414;
                mnuDayBook.Text = EnglishLabel._107;
                mnuCashBook.Text = EnglishLabel._104;
                mnuSalesRegister.Text = EnglishLabel._381;
                mnuPurchaseRegister.Text = EnglishLabel._382;
                mnuItemRegister.Text = EnglishLabel._632;
                mnuAccount.Text = btnAccount.Text = EnglishLabel._15;
                mnuInward.Text = EnglishLabel._379;
                mnuOutward.Text = EnglishLabel._380;
                mnuOranamentBook.Text = EnglishLabel._404;
                btnKarigarAccount.Text = EnglishLabel._502;
                btnKarigarPrint.Text = btnAccountPrint.Text = EnglishLabel._372;
                btnExit.Text = EnglishLabel._666;
                mnuSettings.Text = EnglishLabel._394;
                mnuCompany.Text = EnglishLabel._386;

                mnuGeneralAccount.Text = EnglishLabel._667;
                mnuChangeUser.Text = EnglishLabel._685;
                logoutToolStripMenuItem.Text = EnglishLabel._686;
                mnuMergeItems.Text = EnglishLabel._689;
                mnuStockReconciliation.Text = EnglishLabel._690;
                mnuCompanySetting.Text = EnglishLabel._684;

                lblAccountSummary.Text = EnglishLabel._100;

                lblAccountName.Text = lblNameSrch.Text = lblKarigarName.Text = grdAccountSearch.Columns["gcItemNoSearch"].HeaderText =
                    grdTodaySale.Columns["gcDebitorsCustName"].HeaderText = grdTodayPurchase.Columns["gcName"].HeaderText =
                    grdTodaysJamas.Columns["gcBillName"].HeaderText = grdTodayUdhars.Columns["gcMetalFine"].HeaderText =
                    grdReminder.Columns["gcReminderName"].HeaderText = EnglishLabel._19;
                // Each search label shares its string with one search-grid column header, so the
                // label and the header always match.
                lblMobileSrch.Text = grdAccountSearch.Columns["gcShortCutKeySearch"].HeaderText = EnglishLabel._20;
                lblContactPersonSrch.Text = grdAccountSearch.Columns["gcItemNameSearch"].HeaderText = EnglishLabel._211;
                lblCitySrch.Text = grdAccountSearch.Columns["gcRateSearch"].HeaderText = EnglishLabel._22;

                lblAccountSearch.Text = EnglishLabel._669;
                lblCustomer.Text = EnglishLabel._670;

                grdTodaySale.Columns["gcDebitorsPayRecNo"].HeaderText =
                    grdTodayPurchase.Columns["gcOrderNo"].HeaderText = grdTodaysJamas.Columns["gcBillNo"].HeaderText =
                    grdTodayUdhars.Columns["gcNo"].HeaderText = EnglishLabel._45;

                // Only the net, fine and amount headers are set for the sale and purchase grids in
                // this branch.
                grdTodaySale.Columns["gcBillNet"].HeaderText = grdTodayPurchase.Columns["gcPurchaseNet"].HeaderText = EnglishLabel._259;

                grdTodaySale.Columns["gcBillFine"].HeaderText =
                    grdTodayPurchase.Columns["gcPurchaseFine"].HeaderText =
                    grdTodaysJamas.Columns["gcReceiptFine"].HeaderText =
                    grdTodayUdhars.Columns["gcPaymentFine"].HeaderText = EnglishLabel._48;

                grdTodaySale.Columns["gcBillAmount"].HeaderText =
                    grdTodayPurchase.Columns["gcPurchaseAmount"].HeaderText =
                    grdTodaysJamas.Columns["gcReceiptAmount"].HeaderText =
                    grdTodayUdhars.Columns["gcPaymentAmount"].HeaderText = EnglishLabel._57;

                lblTodaysEstimate.Text = EnglishLabel._671;
                lblTodaysJamas.Text = EnglishLabel._672;
                lblTodayUdhars.Text = EnglishLabel._673;

                grdTodaysJamas.Columns["gcParticular"].HeaderText =
                    grdTodayUdhars.Columns["gcParticular1"].HeaderText = EnglishLabel._674;

                lblNotes.Text = EnglishLabel._64;

                btnKarigarReminder.Text = lblReminder.Text = grdReminder.Columns["gcReminderReminder"].HeaderText = EnglishLabel._457;

                grdReminder.Columns["gcReminderDate"].HeaderText = EnglishLabel._46;

                grdStockSummary.Columns["gcAmount"].HeaderText = EnglishLabel._49;


                // The process issue/receipt caption and the KarigarIssueReceipt field, set a few
                // lines below, use the same label.
                lblProcessIssueReceipt.Text = EnglishLabel._679;
                lblBranchTransfer.Text = EnglishLabel._680;

                YouneedtoSale = EnglishLabel._651;
                YouneedtoPurchase = EnglishLabel._648;
                gmsFine = EnglishLabel._649;
                // Unlike the other two branches, ORLess and ORMore are each a single label here.
                ORLess = EnglishLabel._650;
                ORMore = EnglishLabel._652;
                AccountSummary = EnglishLabel._100;
                TodaysSalesEstimates = EnglishLabel._670;
                TodaysPurchaseEstimates = EnglishLabel._671;
                KarigarIssueReceipt = EnglishLabel._679;
                TodaysJamas = EnglishLabel._672;
                TodaysUdhar = EnglishLabel._673;
                BranchTransfer = EnglishLabel._680;
                Notes = EnglishLabel._64;
                Reminder = EnglishLabel._457;
                ShowAllDisp = EnglishLabel._419;
                HideAllDisp = EnglishLabel._420;
                FineDisp = EnglishLabel._111;
                CashDisp = EnglishLabel._148;

                // The custom master menu items take their text straight from GV, so whatever text
                // GV holds shows up as the menu caption unchanged.
                sizeToolStripMenuItem.Text = GV.JewelleryNameE;
                colourToolStripMenuItem.Text = GV.ColorE;
                dToolStripMenuItem.Text = GV.DiaColorE;
                master4ToolStripMenuItem.Text = GV.MfgNameE;
                master5ToolStripMenuItem.Text = GV.IssuerE;
                master6ToolStripMenuItem.Text = GV.KarigarE;
                btnAccountPurchase.Text = btnPurchase.Text = GV.PurchaseTerm;
                btnAccountBill.Text = btnSale.Text = GV.SaleTerm;
                btnPurchase.Text = GV.PurchaseTerm;
                // Issue and receipt captions are built by appending fixed English words to
                // GV.Casting. For example, a Casting of "Casting" gives "Casting Issue".
                toolStripMenuItem8.Text = GV.Casting + " Issue";
                toolStripMenuItem9.Text = GV.Casting + " Receipt";
                mnuPurchaseOrderAnalysis.Text = GV.Casting + "  Order to " + GV.PurchaseTerm + " Order";
                mnuPurchase.Text = btnPurchase.Text = GV.PurchaseTerm;
                mnuPurchaseInvoice.Text = GV.PurchaseTerm + " Invoice";
                mnuPurchaseTravellingInvoice.Text = GV.PurchaseTerm + " Travelling Invoice";
                mnuSale.Text = btnSale.Text = GV.SaleTerm;
                mnuSalesOrder.Text = GV.SaleTerm + " Order";
                mnuPurchaseOrder.Text = GV.PurchaseTerm + " Order";
                salesEstimateToolStripMenuItem.Text = GV.SaleTerm + " Estimate";
                mnuSalesRegister.Text = GV.SaleTerm + " Register";
                mnuSalesReturnE.Text = GV.SaleTerm + " Return";
                mnuSalesReturn.Text = GV.SaleTerm + " Return";
                mnuPurchaseReturn.Text = GV.PurchaseTerm + " Return";
                costingPurchaseOrderAnalysisToolStripMenuItem.Text = GV.PurchaseTerm + "  Order to P.O. / JW";
                mnuPurchaseOrderAnalysis.Text = GV.SaleTerm + " Order";
                // These two lines replace the label-table captions given to lblCustomer and
                // lblTodaysEstimate earlier in this branch, so the panel titles follow GV.SaleTerm
                // and GV.PurchaseTerm.
                lblCustomer.Text = "Today's " + GV.SaleTerm + " Estimate";
                lblTodaysEstimate.Text = "Today's " + GV.PurchaseTerm + " Estimate";
                salesDetailsReportToolStripMenuItem.Text = GV.SaleTerm + "/" + GV.PurchaseTerm + " Details Report";
                parttWiseSaleToolStripMenuItem.Text = "Party Wise " + GV.SaleTerm;
                btnPurchase.Text = GV.PurchaseTerm;
                castingReceiptToolStripMenuItem.Text = GV.Casting + " Receipt";
                castingIssueToolStripMenuItem.Text = GV.Casting + " Issue";
                mnuPurchaseRegister.Text = GV.PurchaseTerm + " Register";
                // The report captions are plain concatenations of English words and GV terms.
                // Spacing comes only from the literals, so "Analytic" on the next line is joined
                // with no space.
                itemRegisterToolStripMenuItem1.Text = "Item " + GV.SaleTerm + " Analytic";
                itemPurchaseAnalyticToolStripMenuItem.Text = "Item " + GV.PurchaseTerm + "Analytic";
                partyWiseGroupWiseSalesToolStripMenuItem1.Text = "Party Wise Group Wise " + GV.SaleTerm;
                itemWisePurchaseToolStripMenuItem.Text = "Item Wise " + GV.PurchaseTerm;
                partyWisePurchaseToolStripMenuItem.Text = "Party Wise " + GV.PurchaseTerm;
                partyItemWisePurchaseDetailToolStripMenuItem.Text = "Party Item Wise " + GV.PurchaseTerm;
                partyWiseGroupWisePurchaseToolStripMenuItem.Text = "Party Wise Group Wise " + GV.PurchaseTerm;
                partyWiseMonthWisePurchaseToolStripMenuItem.Text = "Party Wise Month Wise " + GV.PurchaseTerm;
                itemWiseSaleToolStripMenuItem.Text = "Item Wise " + GV.SaleTerm;
                partyWiseMonthWiseToolStripMenuItem2.Text = "Party Wise Month Wise " + GV.SaleTerm;
                partyItemWisePurchaseDetailToolStripMenuItem.Text = "Party Item Wise " + GV.PurchaseTerm + " Detail";
                salesAnalyticReportToolStripMenuItem.Text = GV.SaleTerm + " AnalyticReport";
                purchaseAnalyticReportToolStripMenuItem.Text = GV.PurchaseTerm + " AnalyticReport";
                salesRegisterToolStripMenuItem1.Text = GV.SaleTerm + " Register";
                purchaseRegisterToolStripMenuItem1.Text = GV.PurchaseTerm + " Register";
                purchaseToolStripMenuItem.Text = GV.PurchaseTerm;
                saleReturnToolStripMenuItem.Text = GV.SaleTerm + " Return";
                mnuPurchaseOrderAnalysis.Text = GV.SaleTerm + " Order To " + GV.PurchaseTerm + " Order";

                // The debit and credit titles in GV replace the label captions for the payment and
                // receipt buttons, menu items and daily panels. Debit goes to payment (Udhar) and
                // credit goes to receipt (Jama). mnPaymentReceipt joins the two titles with a
                // hyphen.
                btnAccountUdhar.Text = GV.DbButtonTitle;
                btnAccountJama.Text = GV.CrButtonTitle;
                btnPayment.Text = GV.DbButtonTitle;
                btnReceipt.Text = GV.CrButtonTitle;
                lblTodaysJamas.Text = "Today's " + GV.CrButtonTitle;
                lblTodayUdhars.Text = "Today's " + GV.DbButtonTitle;
                mnuReceipt.Text = GV.CrButtonTitle;
                mnPaymentReceipt.Text = GV.DbButtonTitle + "-" + GV.CrButtonTitle;
                mnuPayment.Text = GV.DbButtonTitle;
            }
            else if (GV.LanguageID == 2)
            {
                // The Hindi branch sets the same kinds of targets as the Gujarati one, using
                // HindiLabel, and has no second pass that rewrites captions from GV terms.
                mnuMaster.Text = HindiLabel._377;
                mnuContact.Text = btnCustomer.Text = HindiLabel._11;
                mnuItem.Text = btnItem.Text = HindiLabel._12;
                mnuItemCategory.Text = HindiLabel._654;
                mnuReminder.Text = HindiLabel._457;
                mnuUser.Text = HindiLabel._385;
                mnuReceipt.Text = HindiLabel._14;

                mnuPurchase.Text = btnPurchase.Text = btnAccountPurchase.Text = HindiLabel._328;
                mnuSalesReturn.Text = HindiLabel._360;
                mnuSale.Text = btnSale.Text = btnAccountBill.Text = HindiLabel._359;

                mnuPurchaseReturn.Text = HindiLabel._361;
                mnuUtility.Text = HindiLabel._696;
                mnuCarryForwardAll.Text = HindiLabel._777;
                mnuMergeAccounts.Text = HindiLabel._776;
                mnuHelp.Text = HindiLabel._388;

                mnuReport.Text = btnReport.Text = HindiLabel._16;
                mnuDueList.Text = HindiLabel._500;
                mnuStockSummary.Text = HindiLabel._414;
                mnuDayBook.Text = HindiLabel._107;
                mnuCashBook.Text = HindiLabel._104;
                mnuSalesRegister.Text = HindiLabel._381;
                mnuPurchaseRegister.Text = HindiLabel._382;
                mnuItemRegister.Text = HindiLabel._632;
                mnuAccount.Text = btnAccount.Text = HindiLabel._15;
                mnuInward.Text = HindiLabel._379;
                mnuOutward.Text = HindiLabel._380;
                mnuOranamentBook.Text = HindiLabel._404;
                btnKarigarAccount.Text = HindiLabel._502;
                btnKarigarPrint.Text = btnAccountPrint.Text = HindiLabel._372;
                btnExit.Text = HindiLabel._666;
                mnuSettings.Text = HindiLabel._394;
                mnuCompany.Text = HindiLabel._386;
                mnuGeneralAccount.Text = HindiLabel._667;
                mnuChangeUser.Text = HindiLabel._685;
                logoutToolStripMenuItem.Text = HindiLabel._686;
                mnuMergeItems.Text = HindiLabel._689;
                mnuStockReconciliation.Text = HindiLabel._690;
                mnuCompanySetting.Text = HindiLabel._684;

                // The Columns lookups in this branch, like those in the other two, need every
                // named column to exist on its grid.
                lblAccountSummary.Text = HindiLabel._100;

                lblAccountName.Text = lblNameSrch.Text = lblKarigarName.Text = grdAccountSearch.Columns["gcItemNoSearch"].HeaderText =
                    grdTodaySale.Columns["gcDebitorsCustName"].HeaderText = grdTodayPurchase.Columns["gcName"].HeaderText =
                    grdTodaysJamas.Columns["gcBillName"].HeaderText = grdTodayUdhars.Columns["gcMetalFine"].HeaderText =
                    grdReminder.Columns["gcReminderName"].HeaderText = HindiLabel._19;
                lblMobileSrch.Text = grdAccountSearch.Columns["gcShortCutKeySearch"].HeaderText = HindiLabel._20;
                lblContactPersonSrch.Text = grdAccountSearch.Columns["gcItemNameSearch"].HeaderText = HindiLabel._211;
                lblCitySrch.Text = grdAccountSearch.Columns["gcRateSearch"].HeaderText = HindiLabel._22;

                lblAccountSearch.Text = HindiLabel._669;
                lblCustomer.Text = HindiLabel._670;

                grdTodaySale.Columns["gcDebitorsPayRecNo"].HeaderText =
                    grdTodayPurchase.Columns["gcOrderNo"].HeaderText = grdTodaysJamas.Columns["gcBillNo"].HeaderText =
                    grdTodayUdhars.Columns["gcNo"].HeaderText = HindiLabel._45;

                grdTodaySale.Columns["gcBillGross"].HeaderText =
                    grdTodayPurchase.Columns["gcPurchaseGross"].HeaderText = HindiLabel._52;

                grdTodaySale.Columns["gcBillNet"].HeaderText = grdTodayPurchase.Columns["gcPurchaseNet"].HeaderText = HindiLabel._259;

                grdTodaySale.Columns["gcBillFine"].HeaderText =
                    grdTodayPurchase.Columns["gcPurchaseFine"].HeaderText =
                    grdTodaysJamas.Columns["gcReceiptFine"].HeaderText =
                    grdTodayUdhars.Columns["gcPaymentFine"].HeaderText = HindiLabel._48;

                grdTodaySale.Columns["gcBillAmount"].HeaderText =
                    grdTodayPurchase.Columns["gcPurchaseAmount"].HeaderText =
                    grdTodaysJamas.Columns["gcReceiptAmount"].HeaderText =
                    grdTodayUdhars.Columns["gcPaymentAmount"].HeaderText = HindiLabel._57;

                lblTodaysEstimate.Text = HindiLabel._671;
                lblTodaysJamas.Text = HindiLabel._672;
                lblTodayUdhars.Text = HindiLabel._673;

                grdTodaysJamas.Columns["gcParticular"].HeaderText =
                    grdTodayUdhars.Columns["gcParticular1"].HeaderText = HindiLabel._674;

                lblNotes.Text = HindiLabel._64;

                btnKarigarReminder.Text = lblReminder.Text = grdReminder.Columns["gcReminderReminder"].HeaderText = HindiLabel._457;

                grdReminder.Columns["gcReminderDate"].HeaderText = HindiLabel._46;

                grdStockSummary.Columns["gcAmount"].HeaderText = HindiLabel._49;
                lblBranchTransfer.Text = HindiLabel._680;

                YouneedtoSale = HindiLabel._651;
                YouneedtoPurchase = HindiLabel._648;
                gmsFine = HindiLabel._649;
                // As in the Gujarati branch, the two OR strings are built by joining two labels
                // with a space.
                ORLess = HindiLabel._653 + " " + HindiLabel._650;
                ORMore = HindiLabel._653 + " " + HindiLabel._652;
                AccountSummary = HindiLabel._100;
                TodaysSalesEstimates = HindiLabel._670;
                TodaysPurchaseEstimates = HindiLabel._671;
                KarigarIssueReceipt = HindiLabel._679;
                TodaysJamas = HindiLabel._672;
                TodaysUdhar = HindiLabel._673;
                BranchTransfer = HindiLabel._680;
                Notes = HindiLabel._64;
                Reminder = HindiLabel._457;
                ShowAllDisp = HindiLabel._419;
                HideAllDisp = HindiLabel._420;
                FineDisp = HindiLabel._111;
                CashDisp = HindiLabel._148;
            }
        }

        string WtDecimal = "0";
        string LoadString = "";

        bool IsCombineIssueReceipt = true;

        /// <summary>
        /// Starts as an empty DataSet. FillWidgetGrid replaces it with the data layer's result each
        /// time a reload happens, and the widget grids are bound to tables of whichever set was
        /// loaded last.
        /// </summary>
        DataSet dsAllDetailsForWidgets = new DataSet();
        /// <summary>
        /// Holds four flags, all false when the form is created.
        /// </summary>
        bool[] ButtonUserRights = new bool[4];

        /// <summary>
        /// Created here with the form. SetWidgetLocation attaches it as the form's context menu.
        /// </summary>
        ContextMenuStrip RightClickMenu = new ContextMenuStrip();

        string MobileNumber = "";

        public frmMainPro()
        {
            // The designer controls only exist once InitializeComponent has run, so every method
            // in this class that touches a control depends on this call having completed.
            InitializeComponent();
        }
        /// <summary>
        /// Applies the user's rights to the button panel and the main menu. Buttons are enabled or
        /// disabled and stay visible, whereas menu items are shown or hidden.
        /// </summary>
        private void SetMenuVisibility()
        {
            foreach (Control ctrl in pnlButton.Controls)
            {
                // A control whose Tag is not numeric is left alone, so its Enabled state stays as
                // the designer or earlier code set it.
                if (NumChecking.IsNumeric(ctrl.Tag))
                {
                    // The Tag is 1-based. For example, Tag "12" reads the character at index 11 of
                    // GV.UserRights, and the button is enabled only if element 3 of the decoded
                    // flags is true. A number past the end of the rights string makes Substring
                    // throw.
                    if (!UserRightsMgmt.UserRights(GV.UserRights.Substring(Convert.ToInt32(ctrl.Tag) - 1, 1))[3])
                    {
                        ctrl.Enabled = false;
                    }
                    else
                    {
                        ctrl.Enabled = true;
                    }
                }
            }

            foreach (Control ctrl in pnlButton.Controls)
            {
                if (NumChecking.IsNumeric(ctrl.Tag))
                {
                    if (!UserRightsMgmt.UserRights(GV.UserRights.Substring(Convert.ToInt32(ctrl.Tag) - 1, 1))[3])
                    {
                        ctrl.Enabled = false;
                    }
                    else
                    {
                        ctrl.Enabled = true;
                    }
                }
            }

            // These two menu items use fixed zero-based positions, 65 and 64, rather than a Tag.
            // These match Tag values of 66 and 65 on the other controls.
            mnuCompName.Enabled = UserRightsMgmt.UserRights(GV.UserRights.Substring(65, 1))[3];
            mnuUserName.Enabled = UserRightsMgmt.UserRights(GV.UserRights.Substring(64, 1))[3];




            // The foreach casts each top-level item to ToolStripMenuItem, so any other kind of
            // item, such as a separator, throws here. There is no IsNumeric check at this level
            // either, so every top-level Tag must hold a valid number.
            foreach (ToolStripMenuItem mnu in mnuMainMenu.Items)
            {

                if (!UserRightsMgmt.UserRights(GV.UserRights.Substring(Convert.ToInt32(mnu.Tag) - 1, 1))[3])
                {
                    mnu.Visible = false;
                }
                else
                {
                    mnu.Visible = true;
                }
                // Children are processed whether or not their parent was hidden, so each submenu's
                // visibility is already correct if the parent becomes visible.
                if (mnu.HasDropDownItems)
                {
                    SetChildMenuVisibility(mnu);
                }
            }
        }

        /// <summary>
        /// Applies the rights rule to one dropdown and then recurses into any nested dropdowns, so
        /// the recursion goes as deep as the menu nesting.
        /// </summary>
        private void SetChildMenuVisibility(ToolStripMenuItem mnu)
        {

            // The foreach casts every dropdown entry to ToolStripMenuItem, so each dropdown this
            // method walks must contain only menu items.
            foreach (ToolStripMenuItem mnuChild in mnu.DropDownItems)
            {
                if (NumChecking.IsNumeric(mnuChild.Tag))
                {
                    if (!UserRightsMgmt.UserRights(GV.UserRights.Substring(Convert.ToInt32(mnuChild.Tag) - 1, 1))[3])
                    {
                        mnuChild.Visible = false;
                    }
                    else
                    {
                        mnuChild.Visible = true;
                    }
                }
                else
                {
                    // In a dropdown, an item with a non-numeric Tag is hidden rather than left
                    // alone. Buttons with such Tags are left unchanged, so the two cases behave
                    // differently.
                    mnuChild.Visible = false;
                }

                if (mnuChild.HasDropDownItems)
                {
                    // The nested items are processed even when mnuChild itself has just been
                    // hidden.
                    SetChildMenuVisibility(mnuChild);
                }
            }
        }



    }
}
