/*
 * Sets up the main window's report, utility and settings menus, button panel and hidden toolbar.
 */
using System;
using System.Windows.Forms;

namespace FentaNia.LanvaRio
{
    public partial class frmMainUltimate : Form
    {
        /// <summary>
        /// Several menu items share Tag values; btnExit's Tag is empty.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMainUltimate));
            this.partyItemWisePurchaseDetailToolStripMenuItem1.Name = "partyItemWisePurchaseDetailToolStripMenuItem1";
            this.partyItemWisePurchaseDetailToolStripMenuItem1.Size = new System.Drawing.Size(316, 22);
            this.partyItemWisePurchaseDetailToolStripMenuItem1.Tag = "192";
            this.partyItemWisePurchaseDetailToolStripMenuItem1.Text = "Party & Item Wise Purchase Detail";
            this.partyItemWisePurchaseDetailToolStripMenuItem1.Click += new System.EventHandler(this.partyItemWisePurchaseDetailToolStripMenuItem1_Click);
            this.partyWiseReceiptToolStripMenuItem1.Name = "partyWiseReceiptToolStripMenuItem1";
            this.partyWiseReceiptToolStripMenuItem1.Size = new System.Drawing.Size(316, 22);
            this.partyWiseReceiptToolStripMenuItem1.Tag = "192";
            this.partyWiseReceiptToolStripMenuItem1.Text = "Party Wise Receipt";
            this.partyWiseReceiptToolStripMenuItem1.Click += new System.EventHandler(this.partyWiseReceiptToolStripMenuItem1_Click);
            this.partyWiseGroupWisePurchaseToolStripMenuItem1.Name = "partyWiseGroupWisePurchaseToolStripMenuItem1";
            this.partyWiseGroupWisePurchaseToolStripMenuItem1.Size = new System.Drawing.Size(316, 22);
            this.partyWiseGroupWisePurchaseToolStripMenuItem1.Tag = "192";
            this.partyWiseGroupWisePurchaseToolStripMenuItem1.Text = "Party Wise/Group Wise Purchase";
            this.partyWiseGroupWisePurchaseToolStripMenuItem1.Click += new System.EventHandler(this.partyWiseGroupWisePurchaseToolStripMenuItem1_Click);
            this.partyWiseMonthWisePurchaseToolStripMenuItem1.Name = "partyWiseMonthWisePurchaseToolStripMenuItem1";
            this.partyWiseMonthWisePurchaseToolStripMenuItem1.Size = new System.Drawing.Size(316, 22);
            this.partyWiseMonthWisePurchaseToolStripMenuItem1.Tag = "192";
            this.partyWiseMonthWisePurchaseToolStripMenuItem1.Text = "Party Wise Month Wise Purchase";
            this.partyWiseMonthWisePurchaseToolStripMenuItem1.Click += new System.EventHandler(this.partyWiseMonthWisePurchaseToolStripMenuItem1_Click);
            this.mnuTransporterRegister.Name = "mnuTransporterRegister";
            this.mnuTransporterRegister.Size = new System.Drawing.Size(262, 22);
            this.mnuTransporterRegister.Tag = "69";
            this.mnuTransporterRegister.Text = "Trasporter Register";
            this.mnuTransporterRegister.Click += new System.EventHandler(this.mnuTrasporterRegister_Click);
            this.itemTransactionReportsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuStockSummary,
            this.mnuProfit,
            this.salesAnalyticReportToolStripMenuItem,
            this.purchaseAnalyticReportToolStripMenuItem,
            this.itemTransactionSummaryToolStripMenuItem1,
            this.minimumStockLevelToolStripMenuItem,
            this.nonMovingItemToolStripMenuItem1,
            this.pendingStockReportToolStripMenuItem,
            this.processWiseKarigarStockSummaryToolStripMenuItem});
            this.itemTransactionReportsToolStripMenuItem.Name = "itemTransactionReportsToolStripMenuItem";
            this.itemTransactionReportsToolStripMenuItem.Size = new System.Drawing.Size(297, 22);
            this.itemTransactionReportsToolStripMenuItem.Tag = "190";
            this.itemTransactionReportsToolStripMenuItem.Text = "Item Transaction Reports...";
            this.mnuStockSummary.Name = "mnuStockSummary";
            this.mnuStockSummary.Size = new System.Drawing.Size(346, 22);
            this.mnuStockSummary.Tag = "46";
            this.mnuStockSummary.Text = "Stock Summary";
            this.mnuStockSummary.Click += new System.EventHandler(this.mnuStockSummary_Click);
            this.mnuProfit.Name = "mnuProfit";
            this.mnuProfit.Size = new System.Drawing.Size(346, 22);
            this.mnuProfit.Tag = "51";
            this.mnuProfit.Text = "Profit ";
            this.mnuProfit.Click += new System.EventHandler(this.mnuProfit_Click_1);
            this.salesAnalyticReportToolStripMenuItem.Name = "salesAnalyticReportToolStripMenuItem";
            this.salesAnalyticReportToolStripMenuItem.Size = new System.Drawing.Size(346, 22);
            this.salesAnalyticReportToolStripMenuItem.Tag = "60";
            this.salesAnalyticReportToolStripMenuItem.Text = "Sales Analytic Report";
            this.salesAnalyticReportToolStripMenuItem.Click += new System.EventHandler(this.mnuSalesAnalyticReport_Click);
            this.purchaseAnalyticReportToolStripMenuItem.Name = "purchaseAnalyticReportToolStripMenuItem";
            this.purchaseAnalyticReportToolStripMenuItem.Size = new System.Drawing.Size(346, 22);
            this.purchaseAnalyticReportToolStripMenuItem.Tag = "60";
            this.purchaseAnalyticReportToolStripMenuItem.Text = "Purchase Analytic Report";
            this.purchaseAnalyticReportToolStripMenuItem.Click += new System.EventHandler(this.PurchaseAnalyticReport_Click);
            this.itemTransactionSummaryToolStripMenuItem1.Name = "itemTransactionSummaryToolStripMenuItem1";
            this.itemTransactionSummaryToolStripMenuItem1.Size = new System.Drawing.Size(346, 22);
            this.itemTransactionSummaryToolStripMenuItem1.Tag = "144";
            this.itemTransactionSummaryToolStripMenuItem1.Text = "Item Transaction Summary";
            this.itemTransactionSummaryToolStripMenuItem1.Click += new System.EventHandler(this.itemTransactionSummaryToolStripMenuItem_Click);
            this.minimumStockLevelToolStripMenuItem.Name = "minimumStockLevelToolStripMenuItem";
            this.minimumStockLevelToolStripMenuItem.Size = new System.Drawing.Size(346, 22);
            this.minimumStockLevelToolStripMenuItem.Tag = "188";
            this.minimumStockLevelToolStripMenuItem.Text = "Minimum Stock Level";
            this.minimumStockLevelToolStripMenuItem.Click += new System.EventHandler(this.MinimumStockLevel_Click);
            this.nonMovingItemToolStripMenuItem1.Name = "nonMovingItemToolStripMenuItem1";
            this.nonMovingItemToolStripMenuItem1.Size = new System.Drawing.Size(346, 22);
            this.nonMovingItemToolStripMenuItem1.Tag = "160";
            this.nonMovingItemToolStripMenuItem1.Text = "Non-Moving Item";
            this.nonMovingItemToolStripMenuItem1.Click += new System.EventHandler(this.nonMovingItemToolStripMenuItem_Click);
            this.pendingStockReportToolStripMenuItem.Name = "pendingStockReportToolStripMenuItem";
            this.pendingStockReportToolStripMenuItem.Size = new System.Drawing.Size(346, 22);
            this.pendingStockReportToolStripMenuItem.Tag = "150";
            this.pendingStockReportToolStripMenuItem.Text = "Pending Stock Report";
            this.pendingStockReportToolStripMenuItem.Click += new System.EventHandler(this.PendingStockReport_Click);
            this.processWiseKarigarStockSummaryToolStripMenuItem.Name = "processWiseKarigarStockSummaryToolStripMenuItem";
            this.processWiseKarigarStockSummaryToolStripMenuItem.Size = new System.Drawing.Size(346, 22);
            this.processWiseKarigarStockSummaryToolStripMenuItem.Tag = "119";
            this.processWiseKarigarStockSummaryToolStripMenuItem.Text = "Process Wise Karigar Stock Summary";
            this.processWiseKarigarStockSummaryToolStripMenuItem.Click += new System.EventHandler(this.processWiseKarigarStockSummaryToolStripMenuItem_Click);
            this.kasarReportToolStripMenuItem.Name = "kasarReportToolStripMenuItem";
            this.kasarReportToolStripMenuItem.Size = new System.Drawing.Size(297, 22);
            this.kasarReportToolStripMenuItem.Tag = "187";
            this.kasarReportToolStripMenuItem.Text = "Kasar Report";
            this.kasarReportToolStripMenuItem.Click += new System.EventHandler(this.kasarReportToolStripMenuItem_Click);
            this.logReportToolStripMenuItem.Name = "logReportToolStripMenuItem";
            this.logReportToolStripMenuItem.Size = new System.Drawing.Size(297, 22);
            this.logReportToolStripMenuItem.Tag = "186";
            this.logReportToolStripMenuItem.Text = "Log Report";
            this.logReportToolStripMenuItem.Click += new System.EventHandler(this.logReportToolStripMenuItem_Click);
            this.toolStripMenuItem13.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.accountSummaryToolStripMenuItem,
            this.stockSummaryToolStripMenuItem,
            this.dayBookToolStripMenuItem1,
            this.cashBookToolStripMenuItem1,
            this.bankBookToolStripMenuItem1,
            this.salesRegisterToolStripMenuItem,
            this.purchaseRegisterToolStripMenuItem,
            this.branchPurchaseReportToolStripMenuItem,
            this.branchTransferReportToolStripMenuItem});
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            this.toolStripMenuItem13.Size = new System.Drawing.Size(297, 22);
            this.toolStripMenuItem13.Tag = "122";
            this.toolStripMenuItem13.Text = "MIS Report";
            this.accountSummaryToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.branchWiseToolStripMenuItem,
            this.customerWiseToolStripMenuItem});
            this.accountSummaryToolStripMenuItem.Name = "accountSummaryToolStripMenuItem";
            this.accountSummaryToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
            this.accountSummaryToolStripMenuItem.Tag = "122";
            this.accountSummaryToolStripMenuItem.Text = "Account Summary";
            // branchWiseToolStripMenuItem
            this.branchWiseToolStripMenuItem.Name = "branchWiseToolStripMenuItem";
            this.branchWiseToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.branchWiseToolStripMenuItem.Tag = "121";
            this.branchWiseToolStripMenuItem.Text = "BranchWise";
            this.branchWiseToolStripMenuItem.Click += new System.EventHandler(this.branchWiseToolStripMenuItem_Click);
            // customerWiseToolStripMenuItem
            this.customerWiseToolStripMenuItem.Name = "customerWiseToolStripMenuItem";
            this.customerWiseToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.customerWiseToolStripMenuItem.Tag = "121";
            this.customerWiseToolStripMenuItem.Text = "CustomerWise";
            this.customerWiseToolStripMenuItem.Click += new System.EventHandler(this.customerWiseToolStripMenuItem_Click);
            // stockSummaryToolStripMenuItem
            this.stockSummaryToolStripMenuItem.Name = "stockSummaryToolStripMenuItem";
            this.stockSummaryToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
            this.stockSummaryToolStripMenuItem.Tag = "122";
            this.stockSummaryToolStripMenuItem.Text = "Stock Summary";
            this.stockSummaryToolStripMenuItem.Click += new System.EventHandler(this.stockSummaryToolStripMenuItem_Click);
            // dayBookToolStripMenuItem1
            this.dayBookToolStripMenuItem1.Name = "dayBookToolStripMenuItem1";
            this.dayBookToolStripMenuItem1.Size = new System.Drawing.Size(250, 22);
            this.dayBookToolStripMenuItem1.Tag = "122";
            this.dayBookToolStripMenuItem1.Text = "Day Book";
            this.dayBookToolStripMenuItem1.Click += new System.EventHandler(this.dayBookToolStripMenuItem1_Click);
            // cashBookToolStripMenuItem1
            this.cashBookToolStripMenuItem1.Name = "cashBookToolStripMenuItem1";
            this.cashBookToolStripMenuItem1.Size = new System.Drawing.Size(250, 22);
            this.cashBookToolStripMenuItem1.Tag = "122";
            this.cashBookToolStripMenuItem1.Text = "Cash Book";
            this.cashBookToolStripMenuItem1.Click += new System.EventHandler(this.cashBookToolStripMenuItem1_Click);
            // bankBookToolStripMenuItem1
            this.bankBookToolStripMenuItem1.Name = "bankBookToolStripMenuItem1";
            this.bankBookToolStripMenuItem1.Size = new System.Drawing.Size(250, 22);
            this.bankBookToolStripMenuItem1.Tag = "122";
            this.bankBookToolStripMenuItem1.Text = "Bank Book";
            this.bankBookToolStripMenuItem1.Click += new System.EventHandler(this.bankBookToolStripMenuItem1_Click);
            // salesRegisterToolStripMenuItem
            this.salesRegisterToolStripMenuItem.Name = "salesRegisterToolStripMenuItem";
            this.salesRegisterToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
            this.salesRegisterToolStripMenuItem.Tag = "122";
            this.salesRegisterToolStripMenuItem.Text = "Sales Register";
            this.salesRegisterToolStripMenuItem.Click += new System.EventHandler(this.salesRegisterToolStripMenuItem_Click);
            // purchaseRegisterToolStripMenuItem
            this.purchaseRegisterToolStripMenuItem.Name = "purchaseRegisterToolStripMenuItem";
            this.purchaseRegisterToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
            this.purchaseRegisterToolStripMenuItem.Tag = "122";
            this.purchaseRegisterToolStripMenuItem.Text = "Purchase Register";
            this.purchaseRegisterToolStripMenuItem.Click += new System.EventHandler(this.purchaseRegisterToolStripMenuItem_Click);
            // branchPurchaseReportToolStripMenuItem
            this.branchPurchaseReportToolStripMenuItem.Name = "branchPurchaseReportToolStripMenuItem";
            this.branchPurchaseReportToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
            this.branchPurchaseReportToolStripMenuItem.Tag = "122";
            this.branchPurchaseReportToolStripMenuItem.Text = "Branch Purchase Report";
            this.branchPurchaseReportToolStripMenuItem.Click += new System.EventHandler(this.branchPurchaseReportToolStripMenuItem_Click);
            // branchTransferReportToolStripMenuItem
            this.branchTransferReportToolStripMenuItem.Name = "branchTransferReportToolStripMenuItem";
            this.branchTransferReportToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
            this.branchTransferReportToolStripMenuItem.Tag = "122";
            this.branchTransferReportToolStripMenuItem.Text = "Branch Transfer Report";
            this.branchTransferReportToolStripMenuItem.Click += new System.EventHandler(this.branchTransferReportToolStripMenuItem_Click);
            this.dueReportToolStripMenuItem.Name = "dueReportToolStripMenuItem";
            this.dueReportToolStripMenuItem.Size = new System.Drawing.Size(297, 22);
            this.dueReportToolStripMenuItem.Tag = "56";
            this.dueReportToolStripMenuItem.Text = "Due Report";
            this.dueReportToolStripMenuItem.Click += new System.EventHandler(this.dueReportToolStripMenuItem_Click);
            this.profitReportToolStripMenuItem.Name = "profitReportToolStripMenuItem";
            this.profitReportToolStripMenuItem.Size = new System.Drawing.Size(297, 22);
            this.profitReportToolStripMenuItem.Tag = "51";
            this.profitReportToolStripMenuItem.Text = "Profit Report";
            this.profitReportToolStripMenuItem.Click += new System.EventHandler(this.profitReportToolStripMenuItem_Click);
            this.transpoterReportToolStripMenuItem.Name = "transpoterReportToolStripMenuItem";
            this.transpoterReportToolStripMenuItem.Size = new System.Drawing.Size(297, 22);
            this.transpoterReportToolStripMenuItem.Tag = "57";
            this.transpoterReportToolStripMenuItem.Text = "Transpoter Report";
            this.transpoterReportToolStripMenuItem.Click += new System.EventHandler(this.transpoterReportToolStripMenuItem_Click);
            this.mnusalesPurchaseDetailsReport.Name = "mnusalesPurchaseDetailsReport";
            this.mnusalesPurchaseDetailsReport.Size = new System.Drawing.Size(297, 22);
            this.mnusalesPurchaseDetailsReport.Tag = "51";
            this.mnusalesPurchaseDetailsReport.Text = "Sales/Purchase Details Report";
            this.mnusalesPurchaseDetailsReport.Click += new System.EventHandler(this.mnusalesPurchaseDetailsReport_Click);
            this.gSTReportsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gSTR1ToolStripMenuItem,
            this.gSTR2ToolStripMenuItem,
            this.gSTR3ToolStripMenuItem,
            this.gSTR4ToolStripMenuItem,
            this.gSTR9ToolStripMenuItem});
            this.gSTReportsToolStripMenuItem.Name = "gSTReportsToolStripMenuItem";
            this.gSTReportsToolStripMenuItem.Size = new System.Drawing.Size(297, 22);
            this.gSTReportsToolStripMenuItem.Tag = "195";
            this.gSTReportsToolStripMenuItem.Text = "GST Reports";
            this.gSTR1ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gSTR1ToolStripMenuItem1,
            this.gSTR1ToolStripMenuItem2,
            this.gSTR1ToolStripMenuItem3,
            this.gSTR1ToolStripMenuItem4,
            this.gSTR1CDNRToolStripMenuItem,
            this.gSTR1CDNURToolStripMenuItem});
            this.gSTR1ToolStripMenuItem.Name = "gSTR1ToolStripMenuItem";
            this.gSTR1ToolStripMenuItem.Size = new System.Drawing.Size(121, 22);
            this.gSTR1ToolStripMenuItem.Tag = "92";
            this.gSTR1ToolStripMenuItem.Text = "GSTR1";
            this.gSTR1ToolStripMenuItem1.Name = "gSTR1ToolStripMenuItem1";
            this.gSTR1ToolStripMenuItem1.Size = new System.Drawing.Size(181, 22);
            this.gSTR1ToolStripMenuItem1.Tag = "93";
            this.gSTR1ToolStripMenuItem1.Text = "GSTR1-B2B";
            this.gSTR1ToolStripMenuItem1.Click += new System.EventHandler(this.gSTR1ToolStripMenuItem1_Click);
            this.gSTR1ToolStripMenuItem2.Name = "gSTR1ToolStripMenuItem2";
            this.gSTR1ToolStripMenuItem2.Size = new System.Drawing.Size(181, 22);
            this.gSTR1ToolStripMenuItem2.Tag = "94";
            this.gSTR1ToolStripMenuItem2.Text = "GSTR1-B2CL";
            this.gSTR1ToolStripMenuItem2.Click += new System.EventHandler(this.gSTR1ToolStripMenuItem2_Click);
            this.gSTR1ToolStripMenuItem3.Name = "gSTR1ToolStripMenuItem3";
            this.gSTR1ToolStripMenuItem3.Size = new System.Drawing.Size(181, 22);
            this.gSTR1ToolStripMenuItem3.Tag = "95";
            this.gSTR1ToolStripMenuItem3.Text = "GSTR1-B2CS";
            this.gSTR1ToolStripMenuItem3.Click += new System.EventHandler(this.gSTR1ToolStripMenuItem3_Click);
            this.gSTR1ToolStripMenuItem4.Name = "gSTR1ToolStripMenuItem4";
            this.gSTR1ToolStripMenuItem4.Size = new System.Drawing.Size(181, 22);
            this.gSTR1ToolStripMenuItem4.Tag = "96";
            this.gSTR1ToolStripMenuItem4.Text = "GSTR1-HSN";
            this.gSTR1ToolStripMenuItem4.Click += new System.EventHandler(this.gSTR1ToolStripMenuItem4_Click);
            this.gSTR1CDNRToolStripMenuItem.Name = "gSTR1CDNRToolStripMenuItem";
            this.gSTR1CDNRToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.gSTR1CDNRToolStripMenuItem.Tag = "110";
            this.gSTR1CDNRToolStripMenuItem.Text = "GSTR1 - CDNR";
            this.gSTR1CDNRToolStripMenuItem.Click += new System.EventHandler(this.gSTR1CDNRToolStripMenuItem_Click);
            this.gSTR1CDNURToolStripMenuItem.Name = "gSTR1CDNURToolStripMenuItem";
            this.gSTR1CDNURToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.gSTR1CDNURToolStripMenuItem.Tag = "111";
            this.gSTR1CDNURToolStripMenuItem.Text = "GSTR1 -CDNUR";
            this.gSTR1CDNURToolStripMenuItem.Click += new System.EventHandler(this.gSTR1CDNURToolStripMenuItem_Click);
            this.gSTR2ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gSTR2ToolStripMenuItem1,
            this.gSTR2ToolStripMenuItem2,
            this.gSTR2ToolStripMenuItem3,
            this.gSTR2ToolStripMenuItem4,
            this.gSTR2ToolStripMenuItem5});
            this.gSTR2ToolStripMenuItem.Name = "gSTR2ToolStripMenuItem";
            this.gSTR2ToolStripMenuItem.Size = new System.Drawing.Size(121, 22);
            this.gSTR2ToolStripMenuItem.Tag = "97";
            this.gSTR2ToolStripMenuItem.Text = "GSTR2";
            this.gSTR2ToolStripMenuItem1.Name = "gSTR2ToolStripMenuItem1";
            this.gSTR2ToolStripMenuItem1.Size = new System.Drawing.Size(232, 22);
            this.gSTR2ToolStripMenuItem1.Tag = "98";
            this.gSTR2ToolStripMenuItem1.Text = "GSTR2-B2B";
            this.gSTR2ToolStripMenuItem2.Name = "gSTR2ToolStripMenuItem2";
            this.gSTR2ToolStripMenuItem2.Size = new System.Drawing.Size(232, 22);
            this.gSTR2ToolStripMenuItem2.Tag = "99";
            this.gSTR2ToolStripMenuItem2.Text = "GSTR2-B2BUR";
            this.gSTR2ToolStripMenuItem3.Name = "gSTR2ToolStripMenuItem3";
            this.gSTR2ToolStripMenuItem3.Size = new System.Drawing.Size(232, 22);
            this.gSTR2ToolStripMenuItem3.Tag = "100";
            this.gSTR2ToolStripMenuItem3.Text = "GSTR2-Exemp";
            this.gSTR2ToolStripMenuItem4.Name = "gSTR2ToolStripMenuItem4";
            this.gSTR2ToolStripMenuItem4.Size = new System.Drawing.Size(232, 22);
            this.gSTR2ToolStripMenuItem4.Tag = "101";
            this.gSTR2ToolStripMenuItem4.Text = "GSTR2-ITCR";
            this.gSTR2ToolStripMenuItem5.Name = "gSTR2ToolStripMenuItem5";
            this.gSTR2ToolStripMenuItem5.Size = new System.Drawing.Size(232, 22);
            this.gSTR2ToolStripMenuItem5.Tag = "102";
            this.gSTR2ToolStripMenuItem5.Text = "GSTR2-HSN Summary";
            this.gSTR3ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gSTR3BToolStripMenuItem});
            this.gSTR3ToolStripMenuItem.Name = "gSTR3ToolStripMenuItem";
            this.gSTR3ToolStripMenuItem.Size = new System.Drawing.Size(121, 22);
            this.gSTR3ToolStripMenuItem.Tag = "103";
            this.gSTR3ToolStripMenuItem.Text = "GSTR3";
            this.gSTR3BToolStripMenuItem.Name = "gSTR3BToolStripMenuItem";
            this.gSTR3BToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.gSTR3BToolStripMenuItem.Tag = "104";
            this.gSTR3BToolStripMenuItem.Text = "GSTR3-B";
            this.gSTR4ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.iTC4MFGTOJBToolStripMenuItem,
            this.iTC4JBTOMFGToolStripMenuItem});
            this.gSTR4ToolStripMenuItem.Name = "gSTR4ToolStripMenuItem";
            this.gSTR4ToolStripMenuItem.Size = new System.Drawing.Size(121, 22);
            this.gSTR4ToolStripMenuItem.Tag = "105";
            this.gSTR4ToolStripMenuItem.Text = "GSTR4";
            this.iTC4MFGTOJBToolStripMenuItem.Name = "iTC4MFGTOJBToolStripMenuItem";
            this.iTC4MFGTOJBToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.iTC4MFGTOJBToolStripMenuItem.Tag = "106";
            this.iTC4MFGTOJBToolStripMenuItem.Text = "ITC4 MFG TO JB";
            this.iTC4JBTOMFGToolStripMenuItem.Name = "iTC4JBTOMFGToolStripMenuItem";
            this.iTC4JBTOMFGToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.iTC4JBTOMFGToolStripMenuItem.Tag = "107";
            this.iTC4JBTOMFGToolStripMenuItem.Text = "ITC4 JB TO MFG";
            this.gSTR9ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gSTR9ToolStripMenuItem1,
            this.hSNToolStripMenuItem,
            this.hSNSaleToolStripMenuItem});
            this.gSTR9ToolStripMenuItem.Name = "gSTR9ToolStripMenuItem";
            this.gSTR9ToolStripMenuItem.Size = new System.Drawing.Size(121, 22);
            this.gSTR9ToolStripMenuItem.Tag = "109";
            this.gSTR9ToolStripMenuItem.Text = "GSTR9";
            this.gSTR9ToolStripMenuItem1.Name = "gSTR9ToolStripMenuItem1";
            this.gSTR9ToolStripMenuItem1.Size = new System.Drawing.Size(177, 22);
            this.gSTR9ToolStripMenuItem1.Tag = "112";
            this.gSTR9ToolStripMenuItem1.Text = "GSTR9";
            this.hSNToolStripMenuItem.Name = "hSNToolStripMenuItem";
            this.hSNToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.hSNToolStripMenuItem.Tag = "113";
            this.hSNToolStripMenuItem.Text = "HSN Purchase";
            this.hSNSaleToolStripMenuItem.Name = "hSNSaleToolStripMenuItem";
            this.hSNSaleToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.hSNSaleToolStripMenuItem.Tag = "114";
            this.hSNSaleToolStripMenuItem.Text = "HSN Sale";
            this.karigarAccountTFormatToolStripMenuItem.Name = "karigarAccountTFormatToolStripMenuItem";
            this.karigarAccountTFormatToolStripMenuItem.Size = new System.Drawing.Size(297, 22);
            this.karigarAccountTFormatToolStripMenuItem.Tag = "174";
            this.karigarAccountTFormatToolStripMenuItem.Text = "Karigar Account T Format";
            this.karigarAccountTFormatToolStripMenuItem.Click += new System.EventHandler(this.karigarAccountTFormatToolStripMenuItem_Click);
            this.creditReportToolStripMenuItem.Name = "creditReportToolStripMenuItem";
            this.creditReportToolStripMenuItem.Size = new System.Drawing.Size(297, 22);
            this.creditReportToolStripMenuItem.Tag = "78";
            this.creditReportToolStripMenuItem.Text = "Credit Report";
            this.creditReportToolStripMenuItem.Click += new System.EventHandler(this.creditReportToolStripMenuItem_Click);
            this.paymentAnalysisReportToolStripMenuItem.Name = "paymentAnalysisReportToolStripMenuItem";
            this.paymentAnalysisReportToolStripMenuItem.Size = new System.Drawing.Size(297, 22);
            this.paymentAnalysisReportToolStripMenuItem.Tag = "97"; 
            this.paymentAnalysisReportToolStripMenuItem.Text = "Payment Analysis Report";
            this.paymentAnalysisReportToolStripMenuItem.Click += new System.EventHandler(this.paymentAnalysisReportToolStripMenuItem_Click);
            this.mfgReportToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lotStatusReportToolStripMenuItem1,
            this.lotWiseLossReportToolStripMenuItem1,
            this.karigarIssueReportToolStripMenuItem1,
            this.karigarIssueReceiptReportToolStripMenuItem,
            this.karigarMonthlyAccountSatementToolStripMenuItem1,
            this.itemWiseKarigarStockToolStripMenuItem1,
            this.karigarItemStockToolStripMenuItem,
            this.processWiseItemStockReportToolStripMenuItem,
            this.itemInProcessReportToolStripMenuItem});
            this.mfgReportToolStripMenuItem.Name = "mfgReportToolStripMenuItem";
            this.mfgReportToolStripMenuItem.Size = new System.Drawing.Size(103, 24);
            this.mfgReportToolStripMenuItem.Tag = "180";
            this.mfgReportToolStripMenuItem.Text = "Mfg. Report";
            this.lotStatusReportToolStripMenuItem1.Name = "lotStatusReportToolStripMenuItem1";
            this.lotStatusReportToolStripMenuItem1.Size = new System.Drawing.Size(328, 22);
            this.lotStatusReportToolStripMenuItem1.Tag = "182";
            this.lotStatusReportToolStripMenuItem1.Text = "Lot Status Report";
            this.lotStatusReportToolStripMenuItem1.Visible = false;
            this.lotStatusReportToolStripMenuItem1.Click += new System.EventHandler(this.lotStatusReportToolStripMenuItem_Click);
            this.lotWiseLossReportToolStripMenuItem1.Name = "lotWiseLossReportToolStripMenuItem1";
            this.lotWiseLossReportToolStripMenuItem1.Size = new System.Drawing.Size(328, 22);
            this.lotWiseLossReportToolStripMenuItem1.Tag = "149";
            this.lotWiseLossReportToolStripMenuItem1.Text = "Process Summary";
            this.lotWiseLossReportToolStripMenuItem1.Click += new System.EventHandler(this.lotWiseLossReportToolStripMenuItem_Click);
            this.karigarIssueReportToolStripMenuItem1.Name = "karigarIssueReportToolStripMenuItem1";
            this.karigarIssueReportToolStripMenuItem1.Size = new System.Drawing.Size(328, 22);
            this.karigarIssueReportToolStripMenuItem1.Tag = "158";
            this.karigarIssueReportToolStripMenuItem1.Text = "Karigar Issue Report";
            this.karigarIssueReportToolStripMenuItem1.Visible = false;
            this.karigarIssueReportToolStripMenuItem1.Click += new System.EventHandler(this.karigarIssueReportToolStripMenuItem1_Click);
            this.karigarIssueReceiptReportToolStripMenuItem.Name = "karigarIssueReceiptReportToolStripMenuItem";
            this.karigarIssueReceiptReportToolStripMenuItem.Size = new System.Drawing.Size(328, 22);
            this.karigarIssueReceiptReportToolStripMenuItem.Tag = "181";
            this.karigarIssueReceiptReportToolStripMenuItem.Text = "Karigar Issue-Receipt Report";
            this.karigarIssueReceiptReportToolStripMenuItem.Visible = false;
            this.karigarIssueReceiptReportToolStripMenuItem.Click += new System.EventHandler(this.KarigarIssue_Click);
            this.karigarMonthlyAccountSatementToolStripMenuItem1.Name = "karigarMonthlyAccountSatementToolStripMenuItem1";
            this.karigarMonthlyAccountSatementToolStripMenuItem1.Size = new System.Drawing.Size(328, 22);
            this.karigarMonthlyAccountSatementToolStripMenuItem1.Tag = "159";
            this.karigarMonthlyAccountSatementToolStripMenuItem1.Text = "Karigar Monthly Account Satement";
            this.karigarMonthlyAccountSatementToolStripMenuItem1.Click += new System.EventHandler(this.karigarMonthlyAccountSatementToolStripMenuItem1_Click);
            this.itemWiseKarigarStockToolStripMenuItem1.Name = "itemWiseKarigarStockToolStripMenuItem1";
            this.itemWiseKarigarStockToolStripMenuItem1.Size = new System.Drawing.Size(328, 22);
            this.itemWiseKarigarStockToolStripMenuItem1.Tag = "49";
            this.itemWiseKarigarStockToolStripMenuItem1.Text = "ItemWise Karigar Stock";
            this.itemWiseKarigarStockToolStripMenuItem1.Click += new System.EventHandler(this.itemWiseKarigarStockToolStripMenuItem1_Click);
            this.karigarItemStockToolStripMenuItem.Name = "karigarItemStockToolStripMenuItem";
            this.karigarItemStockToolStripMenuItem.Size = new System.Drawing.Size(328, 22);
            this.karigarItemStockToolStripMenuItem.Tag = "49";
            this.karigarItemStockToolStripMenuItem.Text = "Karigar Item Stock";
            this.karigarItemStockToolStripMenuItem.Click += new System.EventHandler(this.karigarItemStockToolStripMenuItem_Click);
            this.processWiseItemStockReportToolStripMenuItem.Name = "processWiseItemStockReportToolStripMenuItem";
            this.processWiseItemStockReportToolStripMenuItem.Size = new System.Drawing.Size(328, 22);
            this.processWiseItemStockReportToolStripMenuItem.Tag = "176";
            this.processWiseItemStockReportToolStripMenuItem.Text = "Process Wise Item Stock Report";
            this.processWiseItemStockReportToolStripMenuItem.Click += new System.EventHandler(this.processWiseItemStockReportToolStripMenuItem_Click);
            this.itemInProcessReportToolStripMenuItem.Name = "itemInProcessReportToolStripMenuItem";
            this.itemInProcessReportToolStripMenuItem.Size = new System.Drawing.Size(328, 22);
            this.itemInProcessReportToolStripMenuItem.Tag = "80";
            this.itemInProcessReportToolStripMenuItem.Text = "Item In Process Report";
            this.itemInProcessReportToolStripMenuItem.Click += new System.EventHandler(this.itemInProcessReportToolStripMenuItem_Click);
            this.mnuUtility.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuReminder,
            this.mergeCategoryToolStripMenuItem,
            this.mnuMergeItems,
            this.mergeItemStockToolStripMenuItem,
            this.mnuStockReconciliation,
            this.mnuCarryForwardAll,
            this.mnuMergeAccounts,
            this.accountOpeningStockToolStripMenuItem,
            this.backUpToolStripMenuItem,
            this.mnuPoojan,
            this.mnuHelp,
            this.copyPriceListOneCompanyToAnotherCompanyToolStripMenuItem,
            this.selectPriceListCustomerAccountTypeWiseToolStripMenuItem,
            this.mnuaddMacAddress,
            this.refreshWidgetsToolStripMenuItem,
            this.mnuUpdateVoucher});
            this.mnuUtility.Name = "mnuUtility";
            this.mnuUtility.Size = new System.Drawing.Size(75, 24);
            this.mnuUtility.Tag = "107";
            this.mnuUtility.Text = "&Utilities";
            this.mnuReminder.Name = "mnuReminder";
            this.mnuReminder.Size = new System.Drawing.Size(441, 22);
            this.mnuReminder.Tag = "108";
            this.mnuReminder.Text = "Reminder";
            this.mnuReminder.Click += new System.EventHandler(this.reminderToolStripMenuItem_Click);
            this.mergeCategoryToolStripMenuItem.Name = "mergeCategoryToolStripMenuItem";
            this.mergeCategoryToolStripMenuItem.Size = new System.Drawing.Size(441, 22);
            this.mergeCategoryToolStripMenuItem.Tag = "120";
            this.mergeCategoryToolStripMenuItem.Text = "Merge Category";
            this.mergeCategoryToolStripMenuItem.Click += new System.EventHandler(this.mergeCategoryToolStripMenuItem_Click);
            this.mnuMergeItems.Name = "mnuMergeItems";
            this.mnuMergeItems.Size = new System.Drawing.Size(441, 22);
            this.mnuMergeItems.Tag = "113";
            this.mnuMergeItems.Text = "Merge Item";
            this.mnuMergeItems.Click += new System.EventHandler(this.mnuMergeItems_Click);
            this.mergeItemStockToolStripMenuItem.Name = "mergeItemStockToolStripMenuItem";
            this.mergeItemStockToolStripMenuItem.Size = new System.Drawing.Size(441, 22);
            this.mergeItemStockToolStripMenuItem.Tag = "110";
            this.mergeItemStockToolStripMenuItem.Text = "Merge Item Stock";
            this.mergeItemStockToolStripMenuItem.Click += new System.EventHandler(this.mergeItemStockToolStripMenuItem_Click_1);
            this.mnuStockReconciliation.Name = "mnuStockReconciliation";
            this.mnuStockReconciliation.Size = new System.Drawing.Size(441, 22);
            this.mnuStockReconciliation.Tag = "74";
            this.mnuStockReconciliation.Text = "Stock Reconciliation";
            this.mnuStockReconciliation.Click += new System.EventHandler(this.mnuStockReconciliation_Click);
            this.mnuCarryForwardAll.Name = "mnuCarryForwardAll";
            this.mnuCarryForwardAll.Size = new System.Drawing.Size(441, 22);
            this.mnuCarryForwardAll.Tag = "76";
            this.mnuCarryForwardAll.Text = "Carry Forward All";
            this.mnuCarryForwardAll.Click += new System.EventHandler(this.mnuCarryForwardAll_Click);
            this.mnuMergeAccounts.Name = "mnuMergeAccounts";
            this.mnuMergeAccounts.Size = new System.Drawing.Size(441, 22);
            this.mnuMergeAccounts.Tag = "114";
            this.mnuMergeAccounts.Text = "Merge Accounts";
            this.mnuMergeAccounts.Click += new System.EventHandler(this.mnuMergeAccounts_Click);
            this.accountOpeningStockToolStripMenuItem.Name = "accountOpeningStockToolStripMenuItem";
            this.accountOpeningStockToolStripMenuItem.Size = new System.Drawing.Size(441, 22);
            this.accountOpeningStockToolStripMenuItem.Tag = "32";
            this.accountOpeningStockToolStripMenuItem.Text = "Account Opening Balance";
            this.accountOpeningStockToolStripMenuItem.Click += new System.EventHandler(this.accountOpeningStockToolStripMenuItem_Click);
            this.backUpToolStripMenuItem.Name = "backUpToolStripMenuItem";
            this.backUpToolStripMenuItem.Size = new System.Drawing.Size(441, 22);
            this.backUpToolStripMenuItem.Tag = "109";
            this.backUpToolStripMenuItem.Text = "Back Up";
            this.backUpToolStripMenuItem.Click += new System.EventHandler(this.backUpToolStripMenuItem_Click_1);
            this.mnuPoojan.Name = "mnuPoojan";
            this.mnuPoojan.Size = new System.Drawing.Size(441, 22);
            this.mnuPoojan.Tag = "184";
            this.mnuPoojan.Text = "Poojan";
            this.mnuPoojan.Click += new System.EventHandler(this.mnuPoojan_Click);
            this.mnuHelp.Name = "mnuHelp";
            this.mnuHelp.Size = new System.Drawing.Size(441, 22);
            this.mnuHelp.Tag = "183";
            this.mnuHelp.Text = "Help";
            this.mnuHelp.Click += new System.EventHandler(this.helpToolStripMenuItem_Click);
            this.copyPriceListOneCompanyToAnotherCompanyToolStripMenuItem.Name = "copyPriceListOneCompanyToAnotherCompanyToolStripMenuItem";
            this.copyPriceListOneCompanyToAnotherCompanyToolStripMenuItem.Size = new System.Drawing.Size(441, 22);
            this.copyPriceListOneCompanyToAnotherCompanyToolStripMenuItem.Tag = "184";
            this.copyPriceListOneCompanyToAnotherCompanyToolStripMenuItem.Text = "Copy PriceList One Company To Another Company";
            this.copyPriceListOneCompanyToAnotherCompanyToolStripMenuItem.Click += new System.EventHandler(this.copyPriceListOneCompanyToAnotherCompanyToolStripMenuItem_Click);
            this.selectPriceListCustomerAccountTypeWiseToolStripMenuItem.Name = "selectPriceListCustomerAccountTypeWiseToolStripMenuItem";
            this.selectPriceListCustomerAccountTypeWiseToolStripMenuItem.Size = new System.Drawing.Size(441, 22);
            this.selectPriceListCustomerAccountTypeWiseToolStripMenuItem.Tag = "185";
            this.selectPriceListCustomerAccountTypeWiseToolStripMenuItem.Text = "Select PriceList Customer AccountType Wise";
            this.selectPriceListCustomerAccountTypeWiseToolStripMenuItem.Click += new System.EventHandler(this.selectPriceListCustomerAccountTypeWiseToolStripMenuItem_Click);
            this.mnuaddMacAddress.Name = "mnuaddMacAddress";
            this.mnuaddMacAddress.Size = new System.Drawing.Size(441, 22);
            this.mnuaddMacAddress.Tag = "186";
            this.mnuaddMacAddress.Text = "Add Mac Address ";
            this.mnuaddMacAddress.Click += new System.EventHandler(this.addMacAddressToolStripMenuItem_Click);
            this.refreshWidgetsToolStripMenuItem.Name = "refreshWidgetsToolStripMenuItem";
            this.refreshWidgetsToolStripMenuItem.Size = new System.Drawing.Size(441, 22);
            this.refreshWidgetsToolStripMenuItem.Tag = "184";
            this.refreshWidgetsToolStripMenuItem.Text = "Refresh Widgets";
            this.refreshWidgetsToolStripMenuItem.Click += new System.EventHandler(this.refreshWidgetsToolStripMenuItem_Click);
            this.mnuUpdateVoucher.Name = "mnuUpdateVoucher";
            this.mnuUpdateVoucher.Size = new System.Drawing.Size(441, 22);
            this.mnuUpdateVoucher.Tag = "107";
            this.mnuUpdateVoucher.Text = "Update Voucher";
            this.mnuUpdateVoucher.Visible = false;
            this.mnuUpdateVoucher.Click += new System.EventHandler(this.updateVoucherToolStripMenuItem_Click);
            this.mnuSettings.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCompany,
            this.mnuCompanySetting,
            this.companyProcessToolStripMenuItem,
            this.companyYearToolStripMenuItem,
            this.mnuUser});
            this.mnuSettings.Name = "mnuSettings";
            this.mnuSettings.Size = new System.Drawing.Size(80, 24);
            this.mnuSettings.Tag = "61";
            this.mnuSettings.Text = "Settings";
            this.mnuCompany.Name = "mnuCompany";
            this.mnuCompany.Size = new System.Drawing.Size(206, 22);
            this.mnuCompany.Tag = "62";
            this.mnuCompany.Text = "Company Details";
            this.mnuCompany.Click += new System.EventHandler(this.mnuCompanyMaster_Click);
            this.mnuCompanySetting.Name = "mnuCompanySetting";
            this.mnuCompanySetting.Size = new System.Drawing.Size(206, 22);
            this.mnuCompanySetting.Tag = "63";
            this.mnuCompanySetting.Text = "Company Setting";
            this.mnuCompanySetting.Click += new System.EventHandler(this.mnuCompanySetting_Click);
            this.companyProcessToolStripMenuItem.Name = "companyProcessToolStripMenuItem";
            this.companyProcessToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.companyProcessToolStripMenuItem.Tag = "64";
            this.companyProcessToolStripMenuItem.Text = "Company Process";
            this.companyProcessToolStripMenuItem.Click += new System.EventHandler(this.companyProcessToolStripMenuItem_Click_1);
            this.companyYearToolStripMenuItem.Name = "companyYearToolStripMenuItem";
            this.companyYearToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.companyYearToolStripMenuItem.Tag = "67";
            this.companyYearToolStripMenuItem.Text = "Company Year";
            this.companyYearToolStripMenuItem.Click += new System.EventHandler(this.companyYearToolStripMenuItem_Click_1);
            this.mnuUser.Name = "mnuUser";
            this.mnuUser.Size = new System.Drawing.Size(206, 22);
            this.mnuUser.Tag = "65";
            this.mnuUser.Text = "User";
            this.mnuUser.Click += new System.EventHandler(this.backUpToolStripMenuItem1_Click);
            this.pnlButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlButton.BackgroundImage")));
            this.pnlButton.Controls.Add(this.btnKarigarAccount);
            this.pnlButton.Controls.Add(this.btnPurchase);
            this.pnlButton.Controls.Add(this.btnPayment);
            this.pnlButton.Controls.Add(this.btnCustomer);
            this.pnlButton.Controls.Add(this.btnItem);
            this.pnlButton.Controls.Add(this.btnSale);
            this.pnlButton.Controls.Add(this.btnReceipt);
            this.pnlButton.Controls.Add(this.btnAccount);
            this.pnlButton.Controls.Add(this.btnReport);
            this.pnlButton.Controls.Add(this.btnExit);
            this.pnlButton.Location = new System.Drawing.Point(292, 23);
            this.pnlButton.Name = "pnlButton";
            this.pnlButton.Size = new System.Drawing.Size(731, 71);
            this.pnlButton.TabIndex = 72;
            this.btnKarigarAccount.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.btnKarigarAccount.BackColor = System.Drawing.Color.SteelBlue;
            this.btnKarigarAccount.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnKarigarAccount.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKarigarAccount.ForeColor = System.Drawing.Color.White;
            this.btnKarigarAccount.Image = global::FentaNia.LanvaRio.Properties.Resources.Account;
            this.btnKarigarAccount.Location = new System.Drawing.Point(293, 1);
            this.btnKarigarAccount.Margin = new System.Windows.Forms.Padding(0);
            this.btnKarigarAccount.Name = "btnKarigarAccount";
            this.btnKarigarAccount.Size = new System.Drawing.Size(73, 70);
            this.btnKarigarAccount.TabIndex = 12;
            this.btnKarigarAccount.Tag = "81";
            this.btnKarigarAccount.Text = "&Process";
            this.btnKarigarAccount.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnKarigarAccount.UseVisualStyleBackColor = false;
            this.btnKarigarAccount.Click += new System.EventHandler(this.btnKarigarAccount_Click);
            this.btnPurchase.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.btnPurchase.BackColor = System.Drawing.Color.SteelBlue;
            this.btnPurchase.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPurchase.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPurchase.ForeColor = System.Drawing.Color.White;
            this.btnPurchase.Image = global::FentaNia.LanvaRio.Properties.Resources.Purchase;
            this.btnPurchase.Location = new System.Drawing.Point(438, 1);
            this.btnPurchase.Margin = new System.Windows.Forms.Padding(0);
            this.btnPurchase.Name = "btnPurchase";
            this.btnPurchase.Size = new System.Drawing.Size(73, 70);
            this.btnPurchase.TabIndex = 11;
            this.btnPurchase.Tag = "13";
            this.btnPurchase.Text = "P&urchase";
            this.btnPurchase.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnPurchase.UseVisualStyleBackColor = false;
            this.btnPurchase.Click += new System.EventHandler(this.btnPurchase_Click);
            this.btnPurchase.MouseHover += new System.EventHandler(this.btnPurchase_MouseHover);
            this.btnPayment.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.btnPayment.BackColor = System.Drawing.Color.SteelBlue;
            this.btnPayment.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPayment.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPayment.ForeColor = System.Drawing.Color.White;
            this.btnPayment.Image = global::FentaNia.LanvaRio.Properties.Resources.Payment2;
            this.btnPayment.Location = new System.Drawing.Point(221, 1);
            this.btnPayment.Margin = new System.Windows.Forms.Padding(0);
            this.btnPayment.Name = "btnPayment";
            this.btnPayment.Size = new System.Drawing.Size(73, 70);
            this.btnPayment.TabIndex = 10;
            this.btnPayment.Tag = "16";
            this.btnPayment.Text = "&Udhar";
            this.btnPayment.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnPayment.UseVisualStyleBackColor = false;
            this.btnPayment.Click += new System.EventHandler(this.btnPayment_Click);
            this.btnPayment.MouseHover += new System.EventHandler(this.btnPayment_MouseHover);
            this.btnCustomer.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.btnCustomer.BackColor = System.Drawing.Color.SteelBlue;
            this.btnCustomer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCustomer.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCustomer.ForeColor = System.Drawing.Color.White;
            this.btnCustomer.Image = ((System.Drawing.Image)(resources.GetObject("btnCustomer.Image")));
            this.btnCustomer.Location = new System.Drawing.Point(2, 1);
            this.btnCustomer.Margin = new System.Windows.Forms.Padding(0);
            this.btnCustomer.Name = "btnCustomer";
            this.btnCustomer.Size = new System.Drawing.Size(73, 70);
            this.btnCustomer.TabIndex = 0;
            this.btnCustomer.Tag = "2";
            this.btnCustomer.Text = "&Contact";
            this.btnCustomer.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnCustomer.UseVisualStyleBackColor = false;
            this.btnCustomer.Click += new System.EventHandler(this.btnCustomer_Click);
            this.btnCustomer.MouseHover += new System.EventHandler(this.btnContacts_MouseHover);
            this.btnItem.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.btnItem.BackColor = System.Drawing.Color.SteelBlue;
            this.btnItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnItem.ForeColor = System.Drawing.Color.White;
            this.btnItem.Image = ((System.Drawing.Image)(resources.GetObject("btnItem.Image")));
            this.btnItem.Location = new System.Drawing.Point(75, 1);
            this.btnItem.Margin = new System.Windows.Forms.Padding(0);
            this.btnItem.Name = "btnItem";
            this.btnItem.Size = new System.Drawing.Size(73, 70);
            this.btnItem.TabIndex = 1;
            this.btnItem.Tag = "3";
            this.btnItem.Text = "&Items";
            this.btnItem.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnItem.UseVisualStyleBackColor = false;
            this.btnItem.Click += new System.EventHandler(this.btnItem_Click);
            this.btnItem.MouseHover += new System.EventHandler(this.btnItem_MouseHover);
            this.btnSale.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.btnSale.BackColor = System.Drawing.Color.SteelBlue;
            this.btnSale.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSale.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSale.ForeColor = System.Drawing.Color.White;
            this.btnSale.Image = ((System.Drawing.Image)(resources.GetObject("btnSale.Image")));
            this.btnSale.Location = new System.Drawing.Point(148, 1);
            this.btnSale.Margin = new System.Windows.Forms.Padding(0);
            this.btnSale.Name = "btnSale";
            this.btnSale.Size = new System.Drawing.Size(73, 70);
            this.btnSale.TabIndex = 9;
            this.btnSale.Tag = "22";
            this.btnSale.Text = "&Sale";
            this.btnSale.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnSale.UseVisualStyleBackColor = false;
            this.btnSale.Click += new System.EventHandler(this.btnSale_Click);
            this.btnSale.MouseHover += new System.EventHandler(this.btnSale_MouseHover);
            this.btnReceipt.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.btnReceipt.BackColor = System.Drawing.Color.SteelBlue;
            this.btnReceipt.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnReceipt.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReceipt.ForeColor = System.Drawing.Color.White;
            this.btnReceipt.Image = ((System.Drawing.Image)(resources.GetObject("btnReceipt.Image")));
            this.btnReceipt.Location = new System.Drawing.Point(365, 1);
            this.btnReceipt.Margin = new System.Windows.Forms.Padding(0);
            this.btnReceipt.Name = "btnReceipt";
            this.btnReceipt.Size = new System.Drawing.Size(73, 70);
            this.btnReceipt.TabIndex = 3;
            this.btnReceipt.Tag = "12";
            this.btnReceipt.Text = "&Jama";
            this.btnReceipt.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnReceipt.UseVisualStyleBackColor = false;
            this.btnReceipt.Click += new System.EventHandler(this.btnReceipt_Click);
            this.btnReceipt.MouseHover += new System.EventHandler(this.btnReceipt_MouseHover);
            this.btnAccount.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.btnAccount.BackColor = System.Drawing.Color.SteelBlue;
            this.btnAccount.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAccount.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAccount.ForeColor = System.Drawing.Color.White;
            this.btnAccount.Image = ((System.Drawing.Image)(resources.GetObject("btnAccount.Image")));
            this.btnAccount.Location = new System.Drawing.Point(511, 1);
            this.btnAccount.Margin = new System.Windows.Forms.Padding(0);
            this.btnAccount.Name = "btnAccount";
            this.btnAccount.Size = new System.Drawing.Size(73, 70);
            this.btnAccount.TabIndex = 4;
            this.btnAccount.Tag = "32";
            this.btnAccount.Text = "&Account";
            this.btnAccount.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnAccount.UseVisualStyleBackColor = false;
            this.btnAccount.Click += new System.EventHandler(this.btnAccount_Click);
            this.btnAccount.MouseHover += new System.EventHandler(this.btnAccount_MouseHover);
            this.btnReport.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.btnReport.BackColor = System.Drawing.Color.SteelBlue;
            this.btnReport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnReport.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReport.ForeColor = System.Drawing.Color.White;
            this.btnReport.Image = ((System.Drawing.Image)(resources.GetObject("btnReport.Image")));
            this.btnReport.Location = new System.Drawing.Point(584, 1);
            this.btnReport.Margin = new System.Windows.Forms.Padding(0);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(73, 70);
            this.btnReport.TabIndex = 7;
            this.btnReport.Tag = "42";
            this.btnReport.Text = "&Reports";
            this.btnReport.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnReport.UseVisualStyleBackColor = false;
            this.btnReport.Click += new System.EventHandler(this.btnReport_Click);
            this.btnReport.MouseHover += new System.EventHandler(this.btnReport_MouseHover);
            this.btnExit.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.btnExit.BackColor = System.Drawing.Color.SteelBlue;
            this.btnExit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnExit.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExit.ForeColor = System.Drawing.Color.White;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.Location = new System.Drawing.Point(657, 1);
            this.btnExit.Margin = new System.Windows.Forms.Padding(0);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(73, 70);
            this.btnExit.TabIndex = 6;
            this.btnExit.Tag = "";
            this.btnExit.Text = "&Exit";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            this.btnExit.MouseHover += new System.EventHandler(this.btnExit_MouseHover);
            this.imgMain.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("imgMain.BackgroundImage")));
            this.imgMain.ErrorImage = null;
            this.imgMain.Image = global::FentaNia.LanvaRio.Properties.Resources.Imitation_Ulti_Title;
            this.imgMain.Location = new System.Drawing.Point(2, 23);
            this.imgMain.Name = "imgMain";
            this.imgMain.Size = new System.Drawing.Size(1040, 74);
            this.imgMain.TabIndex = 64;
            this.imgMain.TabStop = false;
            this.imgMin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgMin.Location = new System.Drawing.Point(81, 1);
            this.imgMin.Margin = new System.Windows.Forms.Padding(0);
            this.imgMin.Name = "imgMin";
            this.imgMin.Size = new System.Drawing.Size(23, 23);
            this.imgMin.TabIndex = 57;
            this.imgMin.TabStop = false;
            this.imgMin.Click += new System.EventHandler(this.imgMin_Click);
            this.imgIcon.Image = ((System.Drawing.Image)(resources.GetObject("imgIcon.Image")));
            this.imgIcon.Location = new System.Drawing.Point(-1, 0);
            this.imgIcon.Margin = new System.Windows.Forms.Padding(0);
            this.imgIcon.Name = "imgIcon";
            this.imgIcon.Size = new System.Drawing.Size(23, 23);
            this.imgIcon.TabIndex = 54;
            this.imgIcon.TabStop = false;
            this.lblFormCaption.AutoSize = true;
            this.lblFormCaption.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFormCaption.ForeColor = System.Drawing.Color.White;
            this.lblFormCaption.Image = ((System.Drawing.Image)(resources.GetObject("lblFormCaption.Image")));
            this.lblFormCaption.Location = new System.Drawing.Point(26, 4);
            this.lblFormCaption.Name = "lblFormCaption";
            this.lblFormCaption.Size = new System.Drawing.Size(52, 16);
            this.lblFormCaption.TabIndex = 63;
            this.lblFormCaption.Text = "label8";
            this.lblFormCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.imgBottomLine.Location = new System.Drawing.Point(8, 11);
            this.imgBottomLine.Margin = new System.Windows.Forms.Padding(0);
            this.imgBottomLine.Name = "imgBottomLine";
            this.imgBottomLine.Size = new System.Drawing.Size(5, 5);
            this.imgBottomLine.TabIndex = 62;
            this.imgBottomLine.TabStop = false;
            this.imgRightLine.Location = new System.Drawing.Point(11, 1);
            this.imgRightLine.Margin = new System.Windows.Forms.Padding(0);
            this.imgRightLine.Name = "imgRightLine";
            this.imgRightLine.Size = new System.Drawing.Size(5, 23);
            this.imgRightLine.TabIndex = 61;
            this.imgRightLine.TabStop = false;
            this.imgBottomRightCorner.Location = new System.Drawing.Point(22, 11);
            this.imgBottomRightCorner.Margin = new System.Windows.Forms.Padding(0);
            this.imgBottomRightCorner.Name = "imgBottomRightCorner";
            this.imgBottomRightCorner.Size = new System.Drawing.Size(5, 5);
            this.imgBottomRightCorner.TabIndex = 60;
            this.imgBottomRightCorner.TabStop = false;
            this.imgBottomLeftCorner.Location = new System.Drawing.Point(-1, 11);
            this.imgBottomLeftCorner.Margin = new System.Windows.Forms.Padding(0);
            this.imgBottomLeftCorner.Name = "imgBottomLeftCorner";
            this.imgBottomLeftCorner.Size = new System.Drawing.Size(5, 5);
            this.imgBottomLeftCorner.TabIndex = 59;
            this.imgBottomLeftCorner.TabStop = false;
            this.imgLeftLine.Location = new System.Drawing.Point(-1, 1);
            this.imgLeftLine.Margin = new System.Windows.Forms.Padding(0);
            this.imgLeftLine.Name = "imgLeftLine";
            this.imgLeftLine.Size = new System.Drawing.Size(5, 23);
            this.imgLeftLine.TabIndex = 58;
            this.imgLeftLine.TabStop = false;
            this.imgClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgClose.ErrorImage = ((System.Drawing.Image)(resources.GetObject("imgClose.ErrorImage")));
            this.imgClose.Location = new System.Drawing.Point(93, 0);
            this.imgClose.Margin = new System.Windows.Forms.Padding(0);
            this.imgClose.Name = "imgClose";
            this.imgClose.Size = new System.Drawing.Size(23, 23);
            this.imgClose.TabIndex = 56;
            this.imgClose.TabStop = false;
            this.imgClose.Click += new System.EventHandler(this.imgClose_Click);
            this.imgTitle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.imgTitle.ErrorImage = null;
            this.imgTitle.Location = new System.Drawing.Point(22, 0);
            this.imgTitle.Margin = new System.Windows.Forms.Padding(0);
            this.imgTitle.Name = "imgTitle";
            this.imgTitle.Size = new System.Drawing.Size(335, 23);
            this.imgTitle.TabIndex = 55;
            this.imgTitle.TabStop = false;
            this.toolStrip2.AutoSize = false;
            this.toolStrip2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("toolStrip2.BackgroundImage")));
            this.toolStrip2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sbContact,
            this.toolStripSeparator12,
            this.sbItem,
            this.toolStripSeparator6,
            this.btnPay,
            this.toolStripSeparator8,
            this.btnRec,
            this.toolStripSeparator1,
            this.sbOrder,
            this.toolStripSeparator3,
            this.sbPurchase,
            this.toolStripSeparator2,
            this.sbEmployee,
            this.toolStripSeparator7,
            this.sbBill,
            this.toolStripSeparator10,
            this.sbLabTouch,
            this.toolStripSeparator11,
            this.sbAngadiyaBill,
            this.toolStripSeparator14,
            this.sbAccount,
            this.toolStripSeparator15,
            this.sbReport,
            this.toolStripSeparator9,
            this.sbExit,
            this.toolStripSeparator13});
            this.toolStrip2.Location = new System.Drawing.Point(6, 657);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip2.Size = new System.Drawing.Size(1044, 73);
            this.toolStrip2.TabIndex = 103;
            this.toolStrip2.Text = "toolStrip2";
            this.toolStrip2.Visible = false;
            this.sbContact.AutoSize = false;
            this.sbContact.BackgroundImage = global::FentaNia.LanvaRio.Properties.Resources.Contacts;
            this.sbContact.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.sbContact.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.customerToolStripMenuItem,
            this.supplierToolStripMenuItem1,
            this.angadiyaToolStripMenuItem,
            this.touchLabToolStripMenuItem,
            this.accountLedgerToolStripMenuItem});
            this.sbContact.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.sbContact.Name = "sbContact";
            this.sbContact.Size = new System.Drawing.Size(73, 70);
            this.sbContact.Text = "Contact";
            this.sbContact.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.sbContact.ButtonClick += new System.EventHandler(this.btnCustomer_Click);
            this.customerToolStripMenuItem.Name = "customerToolStripMenuItem";
            this.customerToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.customerToolStripMenuItem.Text = "Customer";
            this.customerToolStripMenuItem.Click += new System.EventHandler(this.btnCustomer_Click);
            this.supplierToolStripMenuItem1.Name = "supplierToolStripMenuItem1";
        }

    }
}
