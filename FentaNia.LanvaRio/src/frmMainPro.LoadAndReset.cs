/*
 * Sets up the main form once it loads. It sizes the form to the primary screen and picks branding
 * from GV.WithLengthWidthThickness and GV.SubType. It then runs the layout and text helpers and
 * switches menu items, buttons, grid columns and tab pages on or off from many GV flags and from
 * the GV.UserRights string. Most switches only set Visible or Enabled to false, so an item hidden
 * by one block stays hidden unless a later line assigns it true or a flag value. Button positions
 * are worked out again near the end, after visibility has been set, by chained conditionals and by
 * AccountPanelBtnSet. setPayRec runs only when payment and receipt are combined, and it overrides
 * captions that SetInitialText has already written.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using FentaNia.LanvaRio;
using FentaNia.BLL;
using FentaNiaLib.Utilities;
using DataTable = System.Data.DataTable;
using System.Drawing;

namespace FentaNia.LanvaRio
{
    public partial class frmMainPro : System.Windows.Forms.Form
    {
        private void frmMain_Load(object sender, EventArgs e)
        {
            // The form fills the primary screen's working area, which leaves out the taskbar, and
            // is placed at the top-left corner.
            Width = Screen.PrimaryScreen.WorkingArea.Width;
            Height = Screen.PrimaryScreen.WorkingArea.Height;
            Top = 0;
            Left = 0;
            // There are four branding combinations: hardware or imitation, each as Lite (SubType
            // 2) or Pro (any other SubType). Each one sets the background, and all but imitation
            // Pro set the title image. Each also sets GV.MsgTitle, which is global state that
            // other forms can read.
            if (GV.WithLengthWidthThickness)
            {
                if (GV.SubType == 2)
                {
                    FormBgSettings.SetBg(this, "AEHardware Lite", GV.LanguageID);
                    imgMain.Image = Properties.Resources.Hardware_Lite_Title;
                    GV.MsgTitle = "AEHardware Lite :: Contoso Labs";
                }
                else
                {
                    FormBgSettings.SetBg(this, "AEHardware Pro", GV.LanguageID);
                    imgMain.Image = Properties.Resources.Hardware_Pro_Title;
                    GV.MsgTitle = "AEHardware Pro :: Contoso Labs";
                }
            }
            else
            {
                if (GV.SubType == 2)
                {
                    FormBgSettings.SetBg(this, "AEImitation Lite", GV.LanguageID);
                    imgMain.Image = Properties.Resources.Imitation_Lite_Title;
                    GV.MsgTitle = "AEImitation Lite :: Contoso Labs";
                }
                else
                {
                    // In this branch imgMain.Image is not assigned, so the picture stays as it was
                    // before Load.
                    FormBgSettings.SetBg(this, "AEImitation Pro", GV.LanguageID);
                    GV.MsgTitle = "AEImitation Pro :: Contoso Labs";
                }
            }
            // Both refreshes run before the layout and text helpers below.
            GM.RefreshInitialTable(true, true, true, true, true, false);
            EAGM.RefreshInitialTable(true, true, true, true, true);
            IsWidgetShowHide = true;

            // SetInitialText must run before setPayRec at the combined payment and receipt branch,
            // because setPayRec overwrites the payment button captions that SetInitialText
            // assigns.
            SetLocalLayout();
            SetInitialText();
            SetLabelText();
            mnuMainMenu.Visible = true;
            SetMenuVisibility();

            SetLocation();

            // pictureBox1 takes imgMain's top and height as they stand after SetLocation, and sits
            // 5 px inside imgMain's right edge.
            pictureBox1.Top = imgMain.Top;
            pictureBox1.Left = imgMain.Right - pictureBox1.Width - 5;
            pictureBox1.Height = imgMain.Height;

            // Only the four-digit years of the start and end dates appear, so a period that
            // crosses a calendar year shows two different years joined by " - ".
            fToolStripMenuItem.Text = "Financial Year: " + GV.CompanyYearStartDate.ToString("yyyy") + " - " + GV.CompanyYearEndDate.ToString("yyyy");

            // The two accounting modes hide opposite families of entry points. Without double
            // entry, the ledger, voucher, GST, purchase and sales invoice and financial-statement
            // items are hidden. With double entry, the simple payment, receipt, purchase and sale
            // items are hidden, together with the karigar, process, casting and MIS items.
            if (!GV.IsDoubleEntryAccounting)
            {
                fToolStripMenuItem.Visible = false;
                taxGroupToolStripMenuItem.Visible = false;
                toolStripMenuItem12.Visible = false;
                voucherTaxAccountMappingToolStripMenuItem1.Visible = false;
                mnuAmountReceipt.Visible = false;
                mnuAmountPayment.Visible = false;
                mnuAccountLedger.Visible = false;
                mnuBankVoucher.Visible = false;
                mnuJournalVoucher.Visible = false;
                mnuClosingVoucher.Visible = false;
                mnuTradingAccount.Visible = false;
                mnuProfitLoss.Visible = false;
                mnuBalanceSheet.Visible = false;
                companyYearToolStripMenuItem.Visible = false;
                gSTReportsToolStripMenuItem.Visible = false;
                mnuOtherGSTPurchase.Visible = false;
                mnuPurchaseInvoice.Visible = false;
                mnuPurchaseTravellingInvoice.Visible = false;
                mnuSalesReturnE.Visible = false;
                mnuSalesInvoice.Visible = false;
                mnuTravellingInvoice.Visible = false;
                mnuPurchaseReturnE.Visible = false;

                depreciationVoucherToolStripMenuItem.Visible = false;
                interestVoucherToolStripMenuItem.Visible = false;
            }
            else
            {
                // Some items in this branch are set more than once. A repeated false has no
                // further effect.
                mnuPurchaseOrderAnalysis.Visible = false;
                mnuPurchaseOrder.Visible = false;
                mnuReceipt.Visible = false;

                branchPurchaseToolStripMenuItem.Visible = false;

                mnPaymentReceipt.Visible = false;
                salesEstimateToolStripMenuItem.Visible = false;
                branchTransferToolStripMenuItem.Visible = false;
                mnuPayment.Visible = false;

                vibratorToolStripMenuItem.Visible = false;
                mnuGeneralAccount.Visible = false;
                karigarAccountToolStripMenuItem.Visible = false;
                btnKarigarAccount.Visible = false;
                mnuPurchase.Visible = false;
                branchPurchaseToolStripMenuItem.Visible = false;
                mnuSalesReturn.Visible = false;
                mnuSale.Visible = false;
                mnuPurchaseReturn.Visible = false;
                btnKarigarAccount.Visible = false;
                btnReport.Visible = false;
                btnAccountCasting.Visible = false;
                btnAccountPrint.Visible = false;
                tabPage2.Visible = false;

                processToolStripMenuItem.Visible = false;
                processRecipeToolStripMenuItem.Visible = false;
                toolStripMenuItem7.Visible = false;
                castingReceiptToolStripMenuItem.Visible = false;
                rawToolStripMenuItem.Visible = false;
                packingToolStripMenuItem1.Visible = false;
                mnuSalesOrder.Visible = false;
                salesEstimateToolStripMenuItem.Visible = false;
                vibratorToolStripMenuItem.Visible = false;
                purchaseWithWeightToolStripMenuItem.Visible = false;
                castingIssueToolStripMenuItem.Visible = false;
                mnuGeneralAccount.Visible = false;
                karigarAccountToolStripMenuItem.Visible = false;
                mnuAccountStatement.Visible = false;
                mnuSummary.Visible = false;
                mnuDueList.Visible = false;
                ageWiseDueListToolStripMenuItem.Visible = false;
                voucherRegisterToolStripMenuItem.Visible = false;
                mnuTransporterRegister.Visible = false;
                karigarStockSummaryToolStripMenuItem.Visible = false;
                KarigarIssue.Visible = false;
                itemWiseKarigarSummaryToolStripMenuItem.Visible = false;
                itemWiseKarigarStockToolStripMenuItem1.Visible = false;

                mISReportsToolStripMenuItem.Visible = false;
                lotWiseLossReportToolStripMenuItem.Visible = false;
                dueReportToolStripMenuItem.Visible = false;
                profitReportToolStripMenuItem.Visible = false;
                transpoterReportToolStripMenuItem.Visible = false;
                mnuKarigarAcTFormat.Visible = false;
                mnuCarryForwardAll.Visible = false;
                mnuAppItemMapping.Visible = false;
                appContactMappingToolStripMenuItem.Visible = backUpToolStripMenuItem.Visible = false;
                accountOpeningStockToolStripMenuItem.Visible = false;
            }

            // The Lite restrictions apply on top of whichever accounting branch ran above.
            // Special-rate, profit and reminder items depend on their own NewImitationLite flags
            // instead of always being hidden.
            if (GV.SubType == 2)
            {
                packingToolStripMenuItem.Visible = false;
                priceListToolStripMenuItem.Visible = false;
                // These two items are assigned the flag value, so they can be shown here even if
                // something earlier hid them.
                updateSpecialRateToolStripMenuItem.Visible = GV.SpecialRateInNewImitationLite;
                updateSpecialRateByContactToolStripMenuItem.Visible = GV.SpecialRateInNewImitationLite;
                toolStripMenuItem7.Visible = false;
                mnuLocation.Visible = false;
                toolStripMenuItem10.Visible = false;
                mnuPurchaseOrderAnalysis.Visible = false;
                mnuPurchaseOrder.Visible = false;
                mnuPurchaseTravellingInvoice.Visible = false;
                mnuOtherGSTPurchase.Visible = false;
                packingToolStripMenuItem1.Visible = false;
                mnuSalesOrder.Visible = false;
                mnuTravellingInvoice.Visible = false;

                interestVoucherToolStripMenuItem.Visible = false;
                depreciationVoucherToolStripMenuItem.Visible = false;

                mnuDueList.Visible = false;
                ageWiseDueListToolStripMenuItem.Visible = false;
                itemRegisterToolStripMenuItem1.Visible = false;
                itemPurchaseAnalyticToolStripMenuItem.Visible = false;
                transpoterReportToolStripMenuItem.Visible = false;
                kasarReportToolStripMenuItem.Visible = false;
                lotWiseLossReportToolStripMenuItem.Visible = false;
                dueReportToolStripMenuItem.Visible = false;
                if (!GV.IsProfitInNewImitationLite)
                {
                    profitReportToolStripMenuItem.Visible = false;
                }
                transpoterReportToolStripMenuItem.Visible = false;
                salesDetailsReportToolStripMenuItem.Visible = false;
                mnuKarigarAcTFormat.Visible = false;
                if (!GV.IsReminderInNewImitationLite)
                {
                    mnuReminder.Visible = false;
                }
                mergeItemStockToolStripMenuItem.Visible = false;
                mnuStockReconciliation.Visible = false;
                openingStockToolStripMenuItem.Visible = false;
                mnuCarryForwardAll.Visible = false;
                mnuAppItemMapping.Visible = false;
                appContactMappingToolStripMenuItem.Visible = false;
                backUpToolStripMenuItem.Visible = false;
                itemTransactionReportsToolStripMenuItem.Visible = false;
            }

            // Captions are built from the configurable terms in GV. For example, if GV.Item is
            // "Product", mnuMergeItems reads "Merge Product" and openingStockToolStripMenuItem
            // reads "Product Opening Balance".
            mnuItemCategory.Text = GV.Category;
            mnuItemType.Text = GV.ItemType;
            mergeCategoryToolStripMenuItem.Text = "Merge " + GV.Category;
            mnuItem.Text = btnItem.Text = GV.Item;
            mnuItemRegister.Text = GV.Item + " Register";
            itemTransactionReportsToolStripMenuItem.Text = GV.Item + " Transaction Reports";
            nonMovingItemToolStripMenuItem1.Text = "Non-Moving " + GV.Item;
            itemWiseKarigarSummaryToolStripMenuItem.Text = GV.Item + " Wise Karigar Summary";
            itemTransactionSummaryToolStripMenuItem1.Text = GV.Item + " Transaction Summary";
            itemWiseKarigarStockToolStripMenuItem1.Text = GV.Item + " Wise Karigar Stock";
            mnuMergeItems.Text = "Merge " + GV.Item;
            mergeItemStockToolStripMenuItem.Text = "Merge " + GV.Item + " Stock";
            openingStockToolStripMenuItem.Text = GV.Item + " Opening Balance";
            partyItemWiseIssueDetailToolStripMenuItem1.Text = "Party " + GV.Item + " Wise Issue Detail";
            partyItemWisePurchaseDetailToolStripMenuItem.Text = "Party " + GV.Item + " Wise Purchase Detail";

            // For user type 1 this line is skipped, so mnuAskSilverRate keeps whatever visibility
            // it already had.
            if (GV.UserType != 1)
            {
                mnuAskSilverRate.Visible = GV.AskSilverRate;
            }

            // When payment and receipt are kept separate, the account buttons are spaced 5 px
            // apart starting 40 px right of pnlSubAccountSummary's left edge. AccountPanelBtnSet,
            // near the end of Load, assigns all six of these Left values again.
            if (!GV.IsCombinePaymentReceipt)
            {
                mnPaymentReceipt.Visible = false;
                btnAccountBill.Left = pnlSubAccountSummary.Left + 40;
                btnAccountUdhar.Left = btnAccountBill.Right + 5;
                btnAccountJama.Left = btnAccountUdhar.Right + 5;
                btnAccountPurchase.Left = btnAccountJama.Right + 5;
                btnAccountCasting.Left = btnAccountPurchase.Right + 5;
                btnAccountPrint.Left = btnAccountCasting.Right + 5;
            }
            else
            {
                // In combined mode the separate payment and receipt menus are hidden. setPayRec
                // then relabels and hides buttons to match.
                mnuPayment.Visible = false;
                mnuReceipt.Visible = false;
                setPayRec();
            }
            if (!GV.TransportPopUpInBill)
            {
                mnuTransporterRegister.Visible = false;
            }

            ProcessMaster objKarigar = new ProcessMaster();
            // The karigar combo is filled for process ID 0 under the current company and user,
            // showing CustName and storing CustID as the value.
            ComboUtils.FillComboBox(cmbKarigarName, objKarigar.GetKarigarListByProcessID(0, GV.CompanyID, GV.UserID), true, "CustName", "CustID");

            // Without manufacturing, the casting and karigar entry points are hidden and tabPage2
            // is removed from tabReminder altogether. This block runs after setPayRec, so it hides
            // btnAccountCasting even if setPayRec made it visible. The Left values set here are
            // assigned again by the chain further down.
            if (!GV.WithMfg)
            {
                btnAccountCasting.Visible = false;
                castingReceiptToolStripMenuItem.Visible = false;
                castingIssueToolStripMenuItem.Visible = false;
                karigarStockSummaryToolStripMenuItem.Visible = false;
                KarigarIssue.Visible = false;
                itemWiseKarigarSummaryToolStripMenuItem.Visible = false;
                processToolStripMenuItem.Visible = false;
                processRecipeToolStripMenuItem.Visible = false;
                btnAccountPrint.Left = btnAccountPurchase.Right + 4;
                btnKarigarPrint.Left = btnKarigarJama.Right + 2;
                btnKarigarReminder.Left = btnKarigarPrint.Right + 2;
                karigarAccountToolStripMenuItem.Visible = false;
                tabReminder.TabPages.Remove(tabPage2);
                mnuKarigar.Visible = false;
                btnPurchase.Left = btnPayment.Right + 1;
                btnAccount.Left = btnPurchase.Right + 1;
                btnReport.Left = btnAccount.Right + 1;
                btnExit.Left = btnReport.Right + 1;
            }

            if (!GV.BranchEnabled)
            {
                branchPurchaseToolStripMenuItem.Visible = false;
                branchTransferToolStripMenuItem.Visible = false;
                branchPurchaseReportToolStripMenuItem.Visible = false;
                branchTransferReportToolStripMenuItem.Visible = false;
            }

            if (!GV.WithVibrator)
            {
                vibratorToolStripMenuItem.Visible = false;
                vibratoreToolStripMenuItem.Visible = false;
                toolStripMenuItem18.Visible = false;
            }

            // SMS report visibility follows GV.SMSService directly, in both directions.
            if (GV.SMSService)
            {
                sMSReportToolStripMenuItem.Visible = true;
            }
            else
            {
                sMSReportToolStripMenuItem.Visible = false;
            }

            // MIS reports appear only when branches are enabled and the company has no parent,
            // that is, when ParentCompID is 0.
            if (GV.BranchEnabled && GV.ParentCompID == 0)
            {
                mISReportsToolStripMenuItem.Visible = true;
            }
            else
            {
                mISReportsToolStripMenuItem.Visible = false;
            }

            // This can hide the item-wise karigar summary even if the accounting and manufacturing
            // checks left it visible.
            if (!GV.IsVetaran)
            {
                itemWiseKarigarSummaryToolStripMenuItem.Visible = false;
            }
            // This only ever shows the weight and unit columns. The NotShow checks further down
            // run later, so they take precedence over this block.
            if (GV.WeightInMfg)
            {
                gcBillGross.Visible = true;
                gcSUnit.Visible = true;
                gcPurchaseGross.Visible = true;
                gcUnit.Visible = true;
            }

            if (!GV.UseProcessRecipe)
            {
                processRecipeToolStripMenuItem.Visible = false;
            }
            if (!GV.IsBarcodeForSale)
            {
                packingToolStripMenuItem.Visible = false;
                packingToolStripMenuItem1.Visible = false;
            }

            // Each right is one character of GV.UserRights, picked by position, and UserRights
            // turns it into a bool array whose element 0 or 3 is checked. The string must be at
            // least 146 characters long, because position 145 is read; otherwise Substring throws.
            // These checks can only disable controls. If any check for a control fails, that
            // control stays disabled. For example, btnAccountJama is disabled by a failure at
            // position 15 or at position 14.
            if (!UserRightsMgmt.UserRights(GV.UserRights.Substring(21, 1))[0]) { btnAccountBill.Enabled = false; }
            if (!UserRightsMgmt.UserRights(GV.UserRights.Substring(15, 1))[0]) { btnAccountUdhar.Enabled = false; ; btnKarigarUdhar.Enabled = false; btnAccountJama.Enabled = false; btnKarigarJama.Enabled = false; }
            if (!UserRightsMgmt.UserRights(GV.UserRights.Substring(116, 1))[0]) { btnKarigarJobIssue.Enabled = false; }
            if (!UserRightsMgmt.UserRights(GV.UserRights.Substring(115, 1))[0]) { btnKarigarJobReceipt.Enabled = false; }
            if (!UserRightsMgmt.UserRights(GV.UserRights.Substring(12, 1))[0]) { btnAccountPurchase.Enabled = false; }
            if (!UserRightsMgmt.UserRights(GV.UserRights.Substring(31, 1))[3]) { btnAccountPrint.Enabled = false; btnAccount.Enabled = false; }
            if (!UserRightsMgmt.UserRights(GV.UserRights.Substring(32, 1))[3]) { btnKarigarPrint.Enabled = false; }
            if (!UserRightsMgmt.UserRights(GV.UserRights.Substring(1, 1))[3]) { btnCustomer.Enabled = false; }
            if (!UserRightsMgmt.UserRights(GV.UserRights.Substring(2, 1))[3]) { btnItem.Enabled = false; }
            if (!UserRightsMgmt.UserRights(GV.UserRights.Substring(21, 1))[3]) { btnSale.Enabled = false; }
            if (!UserRightsMgmt.UserRights(GV.UserRights.Substring(14, 1))[3]) { btnReceipt.Enabled = false; btnAccountJama.Enabled = false; }
            if (!UserRightsMgmt.UserRights(GV.UserRights.Substring(26, 1))[3]) { btnPayment.Enabled = false; btnAccountUdhar.Enabled = false; }
            if (!UserRightsMgmt.UserRights(GV.UserRights.Substring(32, 1))[3]) { btnKarigarAccount.Enabled = false; }
            if (!UserRightsMgmt.UserRights(GV.UserRights.Substring(12, 1))[3]) { btnPurchase.Enabled = false; }
            if (!UserRightsMgmt.UserRights(GV.UserRights.Substring(41, 1))[3]) { btnReport.Enabled = false; }
            if (!UserRightsMgmt.UserRights(GV.UserRights.Substring(41, 1))[3]) { btnReport.Enabled = false; }
            if (!UserRightsMgmt.UserRights(GV.UserRights.Substring(145, 1))[3]) { btnReport.Enabled = false; }
            if (!GV.TransportPopUpInBill)
            {
                transpoterReportToolStripMenuItem.Visible = false;
            }
            // The grid must have a column named LotNo, because the indexer is dereferenced
            // directly.
            if (GV.ShowLotNoinKarigarWidget)
            {
                grdKarigarIssueReceipt.Columns["LotNo"].Visible = true;
            }

            if (!GV.ShowItemTypeinIM)
            {
                mnuItemType.Visible = false;
            }
            // Each NotShow flag hides its sale or purchase grid column after WeightInMfg may have
            // shown it. For example, with WeightInMfg and NotShowWeightInSaleGrid both set,
            // gcBillGross ends up hidden.
            if (GV.NotShowWeightInSaleGrid)
            {
                gcBillGross.Visible = false;
            }
            if (GV.NotShowQtyInSaleGrid)
            {
                gcSQty.Visible = false;
            }
            if (GV.NotShowAmountInSaleGrid)
            {
                gcBillAmount.Visible = false;
            }
            if (GV.NotShowWeightInPurchaseGrid)
            {
                gcPurchaseGross.Visible = false;
            }
            if (GV.NotShowQtyInPurchaseGrid)
            {
                gcQty.Visible = false;
            }
            if (GV.NotShowAmountInPurchaseGrid)
            {
                gcPurchaseAmount.Visible = false;
            }

            // Both WhatsApp columns are set straight from their flags, so they can be shown or
            // hidden here.
            grdTodaySale.Columns["gcBillWhatsapp"].Visible = GV.WhatsAppInSale;
            grdTodayPurchase.Columns["gcPurWhatsApp"].Visible = GV.WhatsAppInPurchase;

            // These two items are hidden in every configuration, whatever the earlier blocks did.
            purchaseWithWeightToolStripMenuItem.Visible = false;
            rawToolStripMenuItem.Visible = false;
            // The popup is centred in the client area using integer division. For example, a
            // 1366x728 client and a 400x300 panel give a location of (483, 214). An Anchor of None
            // keeps the panel at the same relative position when the form is resized.
            pnlKarigarReminderPopup.Location = new System.Drawing.Point(ClientSize.Width / 2 - pnlKarigarReminderPopup.Size.Width / 2, ClientSize.Height / 2 - pnlKarigarReminderPopup.Size.Height / 2);
            pnlKarigarReminderPopup.Anchor = AnchorStyles.None;
            if (!GV.WithPaymentAnalysisReport)
            {
                paymentAnalysisReportToolStripMenuItem.Visible = false;
            }
            mnuCompCode.Text = GV.CompanyCode;
            preCostingMasterToolStripMenuItem.Visible = GV.WithPreCosting;

            // Under double entry the casting button is hidden, even if setPayRec made it visible.
            if (GV.IsDoubleEntryAccounting)
                btnAccountCasting.Visible = false;

            // Each button starts 2 px after the right edge of the nearest earlier button whose
            // Visible reads true, or at 50 if none does. For example, if btnCustomer reads visible
            // with Right 150 and btnItem reads hidden, btnSale.Left is 152. These lines must come
            // after every visibility change above, and they override the positions set in
            // setPayRec and in the manufacturing block.
            btnCustomer.Left = 50;
            btnItem.Left = (btnCustomer.Visible ? btnCustomer.Right : 50) + 2;
            btnSale.Left = (btnItem.Visible ? btnItem.Right : btnCustomer.Visible ? btnCustomer.Right : 50) + 2;
            btnPayment.Left = (btnSale.Visible ? btnSale.Right : btnItem.Visible ? btnItem.Right : btnCustomer.Visible ? btnCustomer.Right : 50) + 2;
            btnKarigarAccount.Left = (btnPayment.Visible ? btnPayment.Right : btnSale.Visible ? btnSale.Right : btnItem.Visible ? btnItem.Right : btnCustomer.Visible ? btnCustomer.Right : 50) + 2;
            btnReceipt.Left = (btnKarigarAccount.Visible ? btnKarigarAccount.Right : btnPayment.Visible ? btnPayment.Right : btnSale.Visible ? btnSale.Right : btnItem.Visible ? btnItem.Right : btnCustomer.Visible ? btnCustomer.Right : 50) + 2;
            btnPurchase.Left = (btnReceipt.Visible ? btnReceipt.Right : btnKarigarAccount.Visible ? btnKarigarAccount.Right : btnPayment.Visible ? btnPayment.Right : btnSale.Visible ? btnSale.Right : btnItem.Visible ? btnItem.Right : btnCustomer.Visible ? btnCustomer.Right : 50) + 2;
            btnAccount.Left = (btnPurchase.Visible ? btnPurchase.Right : btnReceipt.Visible ? btnReceipt.Right : btnKarigarAccount.Visible ? btnKarigarAccount.Right : btnPayment.Visible ? btnPayment.Right : btnSale.Visible ? btnSale.Right : btnItem.Visible ? btnItem.Right : btnCustomer.Visible ? btnCustomer.Right : 50) + 2;
            btnReport.Left = (btnAccount.Visible ? btnAccount.Right : btnPurchase.Visible ? btnPurchase.Right : btnReceipt.Visible ? btnReceipt.Right : btnKarigarAccount.Visible ? btnKarigarAccount.Right : btnPayment.Visible ? btnPayment.Right : btnSale.Visible ? btnSale.Right : btnItem.Visible ? btnItem.Right : btnCustomer.Visible ? btnCustomer.Right : 50) + 2;
            btnExit.Left = (btnReport.Visible ? btnReport.Right : btnAccount.Visible ? btnAccount.Right : btnPurchase.Visible ? btnPurchase.Right : btnReceipt.Visible ? btnReceipt.Right : btnKarigarAccount.Visible ? btnKarigarAccount.Right : btnPayment.Visible ? btnPayment.Right : btnSale.Visible ? btnSale.Right : btnItem.Visible ? btnItem.Right : btnCustomer.Visible ? btnCustomer.Right : 50) + 2;

            // The account panel buttons are positioned last so that the Left values use the final
            // visibility of each account button.
            AccountPanelBtnSet();

            creditReportToolStripMenuItem.Visible = GV.WithCreditReport;

            // Each master menu follows its own WithMaster flag, but only when multiple-item
            // creation is on. Otherwise these items keep their earlier visibility.
            if (GV.IsCreateMultipleItems)
            {
                hUIDMastersToolStripMenuItem.Visible = true;
                sizeToolStripMenuItem.Visible = GV.WithMaster1;
                colourToolStripMenuItem.Visible = GV.WithMaster2;
                dToolStripMenuItem.Visible = GV.WithMaster3;
                master4ToolStripMenuItem.Visible = GV.WithMaster4;
                master5ToolStripMenuItem.Visible = GV.WithMaster5;
                master6ToolStripMenuItem.Visible = GV.WithMaster6;
            }

            if (!GV.WithCompanyPositionReport)
            {
                mnuCompanyPositionReport.Visible = false;
            }
            // With the catalog application, the reminder grid is given a fixed 415x260 size and
            // bound to the order search for the current company at the current time. Without it,
            // the catalog menus are hidden and tabCatalog is removed from tabReminder.
            if (GV.WithCatalogApplication)
            {
                grdCatalogReminder.Width = 415;
                grdCatalogReminder.Height = 260;
                DataTable dtCatalog = new DataTable();
                Order objOrder = new Order();
                dtCatalog = objOrder.GetOrderForSearch(1, "", GV.CompanyID, System.DateTime.Now);
                grdCatalogReminder.DataSource = dtCatalog;
            }
            else
            {
                catalogToolStripMenuItem.Visible = false;
                tabReminder.TabPages.Remove(tabCatalog);
                catalogCategoryToolStripMenuItem1.Visible = false;
                mnuUpdateCatalogImage.Visible = false;
            }
            // mnuProductDetail is aligned with mnuLoginInfo's top and placed 275 px left of
            // mnuLoginInfo's right edge.
            mnuProductDetail.Top = mnuLoginInfo.Top;
            mnuProductDetail.Left = mnuLoginInfo.Right - 275;
            pictureBox2.Location = new Point(375, 0);
        }

        /// <summary>
        /// Lays out the six account-panel buttons in a row 2 px apart, skipping any whose Visible
        /// reads false. The starting offset of 10 grows by 35 when payment and receipt are combined
        /// and by another 35 when the casting button is not visible. For example, combined mode
        /// with casting hidden starts btnAccountBill at 80. The offset is stored in the
        /// AccountBillLeft field.
        /// </summary>
        private void AccountPanelBtnSet()
        {
            AccountBillLeft = 10;
            if (GV.IsCombinePaymentReceipt)
            {
                AccountBillLeft += 35;
            }
            if (!btnAccountCasting.Visible)
            {
                AccountBillLeft += 35;
            }
            btnAccountBill.Left = AccountBillLeft;
            // Each button follows the right edge of the nearest earlier visible button, falling
            // back to AccountBillLeft when none is visible.
            btnAccountUdhar.Left = (btnAccountBill.Visible ? btnAccountBill.Right : AccountBillLeft) + 2;
            btnAccountJama.Left = (btnAccountUdhar.Visible ? btnAccountUdhar.Right : btnAccountBill.Visible ? btnAccountBill.Right : AccountBillLeft) + 2;
            btnAccountPurchase.Left = (btnAccountJama.Visible ? btnAccountJama.Right : btnAccountUdhar.Visible ? btnAccountUdhar.Right : btnAccountBill.Visible ? btnAccountBill.Right : AccountBillLeft) + 2;
            btnAccountCasting.Left = (btnAccountPurchase.Visible ? btnAccountPurchase.Right : btnAccountJama.Visible ? btnAccountJama.Right : btnAccountUdhar.Visible ? btnAccountUdhar.Right : btnAccountBill.Visible ? btnAccountBill.Right : AccountBillLeft) + 2;
            btnAccountPrint.Left = (btnAccountCasting.Visible ? btnAccountCasting.Right : btnAccountPurchase.Visible ? btnAccountPurchase.Right : btnAccountJama.Visible ? btnAccountJama.Right : btnAccountUdhar.Visible ? btnAccountUdhar.Right : btnAccountBill.Visible ? btnAccountBill.Right : AccountBillLeft) + 2;

        }

        /// <summary>
        /// Used only in combined payment and receipt mode. It shows btnPayment and hides btnReceipt
        /// and btnAccountJama. It then sets captions by language: ID 0 uses the Gujarati labels and
        /// also relabels mnPaymentReceipt; IDs 1 and 2 use the same English label. Any other ID
        /// keeps the captions set by SetInitialText.
        /// </summary>
        private void setPayRec()
        {
            btnPayment.Visible = true; if (GV.LanguageID == 0) { btnPayment.Text = btnAccountUdhar.Text = GujaratiLabel._814; mnPaymentReceipt.Text = GujaratiLabel._821; } if (GV.LanguageID == 1) { btnPayment.Text = btnAccountUdhar.Text = EnglishLabel._797; } if (GV.LanguageID == 2) { btnPayment.Text = btnAccountUdhar.Text = EnglishLabel._797; } btnReceipt.Visible = false; btnAccountJama.Visible = false;
            // When CastingDefaultGroupTypeID is 3, the casting button is hidden and left out of
            // the row; otherwise it is shown and placed between purchase and print. In both cases
            // the positions are assigned again later in frmMain_Load.
            if (GV.CastingDefaultGroupTypeID == 3)
            {
                btnAccountCasting.Visible = false;
                btnPurchase.Left = btnKarigarAccount.Right + 2;
                btnAccount.Left = btnPurchase.Right + 2;
                btnReport.Left = btnAccount.Right + 2;
                btnExit.Left = btnReport.Right + 2;
                btnAccountBill.Left = 52;
                btnAccountUdhar.Left = btnAccountBill.Right + 2;
                btnAccountPurchase.Left = btnAccountUdhar.Right + 2;
                btnAccountPrint.Left = btnAccountPurchase.Right + 2;
            }
            else
            {
                btnAccountCasting.Visible = true;
                btnPurchase.Left = btnKarigarAccount.Right + 2;
                btnAccount.Left = btnPurchase.Right + 2;
                btnReport.Left = btnAccount.Right + 2;
                btnExit.Left = btnReport.Right + 2;
                btnAccountBill.Left = 52;
                btnAccountUdhar.Left = btnAccountBill.Right + 2;
                btnAccountPurchase.Left = btnAccountUdhar.Right + 2;
                btnAccountCasting.Left = btnAccountPurchase.Right + 2;
                btnAccountPrint.Left = btnAccountCasting.Right + 2;
            }

        }
        /// <summary>
        /// Sets display formats on the dashboard grids and the default button and menu captions.
        /// Weights and quantities show as whole numbers ("0") and amounts with two decimals
        /// ("0.00"); for example, 1234.567 shows as 1235 and 1234.57. Every named column must exist
        /// in its grid, because each indexer result is dereferenced directly.
        /// </summary>
        private void SetInitialText()
        {
            // WtDecimal changes only when GV.IsMg is set; otherwise it keeps its current value.
            if (GV.IsMg)
            {
                WtDecimal = "0.000";
            }

            grdTodaySale.Columns["gcBillGross"].DefaultCellStyle.Format = "0";
            grdTodaySale.Columns["gcBillNet"].DefaultCellStyle.Format = "0";
            grdTodaySale.Columns["gcBillAmount"].DefaultCellStyle.Format = "0.00";
            grdTodayPurchase.Columns["gcPurchaseGross"].DefaultCellStyle.Format = "0";
            grdTodayPurchase.Columns["gcPurchaseNet"].DefaultCellStyle.Format = "0";
            grdTodayPurchase.Columns["gcPurchaseAmount"].DefaultCellStyle.Format = "0.00";
            grdStockSummary.Columns["gcAmount"].DefaultCellStyle.Format = "0.00";
            grdStockSummary.Columns["Bank"].DefaultCellStyle.Format = "0.00";
            grdTodayUdhars.Columns["gcPaymentAmount"].DefaultCellStyle.Format = "0.00";
            grdTodaysJamas.Columns["gcReceiptAmount"].DefaultCellStyle.Format = "0.00";
            grdKarigarIssueReceipt.Columns["gcIssueQty"].DefaultCellStyle.Format = "0";
            grdKarigarIssueReceipt.Columns["gcRecQty"].DefaultCellStyle.Format = "0";
            grdKarigarIssueReceipt.Columns["gcQtyDiff"].DefaultCellStyle.Format = "0";
            grdKarigarIssueReceipt.Columns["NetWt"].DefaultCellStyle.Format = "0";
            grdKarigarIssueReceipt.Columns["RNetWt"].DefaultCellStyle.Format = "0";
            grdKarigarIssueReceipt.Columns["DiffNet"].DefaultCellStyle.Format = "0";
            grdDueList.Columns["gcAge30"].DefaultCellStyle.Format = "0";
            grdDueList.Columns["gcAge45"].DefaultCellStyle.Format = "0";
            grdDueList.Columns["gcCBal"].DefaultCellStyle.Format = "0";
            grdBranchTransfer.Columns["gcGross"].DefaultCellStyle.Format = "0";
            grdBranchTransfer.Columns["gcBTQty"].DefaultCellStyle.Format = "0";
            grdBranchTransfer.Columns["gcBTAmount"].DefaultCellStyle.Format = "0.00";

            btnSale.Text = btnAccountBill.Text = "Sale";
            btnKarigarJobIssue.Text = "Issue";
            btnKarigarJobReceipt.Text = "Receipt";
            // The payment and receipt captions come from configurable titles in GV. setPayRec may
            // later replace the payment captions depending on the language.
            btnKarigarUdhar.Text = btnPayment.Text = btnAccountUdhar.Text = GV.PayButTitle;
            btnAccountCasting.Text = GV.Casting;
            btnKarigarJama.Text = btnReceipt.Text = btnAccountJama.Text = GV.RecButTitle;
            btnKarigarPrint.Text = btnAccountPrint.Text = "Print"; btnKarigarReminder.Text = "Reminder"; btnReport.Text = "Reports";
            btnCustomer.Text = "Contact";
            btnItem.Text = "Item";
            btnKarigarAccount.Text = "Karigar";
            btnAccount.Text = "Account"; btnExit.Text = "Exit";
            mnuReceipt.Text = GV.CrTerm;
            mnuPayment.Text = GV.DbTerm;
            // A new Font is built from the label's current font with only the Bold style, so the
            // size and family are kept.
            lblRunningCash.Font = new System.Drawing.Font(lblRunningCash.Font, System.Drawing.FontStyle.Bold);
            lblRunningCashCrDb.Font = new System.Drawing.Font(lblRunningCashCrDb.Font, System.Drawing.FontStyle.Bold);

            // When length, width and thickness are tracked, the box columns show four decimals;
            // otherwise they show whole numbers.
            if (GV.WithLengthWidthThickness)
            {
                grdTodaySale.Columns["gcTodaySaleBox"].DefaultCellStyle.Format = "0.0000";
                grdTodayPurchase.Columns["gcTodayPurchaseBox"].DefaultCellStyle.Format = "0.0000";
            }
            else
            {
                grdTodaySale.Columns["gcTodaySaleBox"].DefaultCellStyle.Format = "0";
                grdTodayPurchase.Columns["gcTodayPurchaseBox"].DefaultCellStyle.Format = "0";
            }

            // The box and packet-unit column headers use the configurable terms GV.Pack and
            // GV.PacketUnit in both grids.
            grdTodaySale.Columns["gcTodaySaleBox"].HeaderText = GV.Pack;
            grdTodaySale.Columns["gcTodaySalePkgUnit"].HeaderText = GV.PacketUnit;
            grdTodayPurchase.Columns["gcTodayPurchaseBox"].HeaderText = GV.Pack;
            grdTodayPurchase.Columns["gcTodayPurchasePkgUnit"].HeaderText = GV.PacketUnit;
        }

        /// <summary>
        /// Empty body, so calling it has no effect.
        /// </summary>
        private void ResetPanel(int ExpandPanel)
        {
        }

        /// <summary>
        /// Empty body, so calling it has no effect.
        /// </summary>
        private void ResetPanel2(int ExpandPanel)
        {
        }

        /// <summary>
        /// Empty body, so calling it has no effect.
        /// </summary>
        private void SetWidgetGroupBoxHeight()
        {
        }
    }
}
