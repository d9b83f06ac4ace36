/*
 * Sets up part of the main form's report, utility and settings menus, the status strip and the
 * quick-access button panel, giving each item its caption, tag, visibility and click handler.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;
using FentaNia.BLL;
using FentaNia.BOProperties;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using System.Text.RegularExpressions;
using System.Configuration;
using FentaNia.LanvaRio;
using Microsoft.Win32;

namespace FentaNia.LanvaRio
{
    public partial class frmMainPro : Form
    {
        
        #region Init

        /// <summary>
        /// Only sets properties and nests items, so every field it touches must already be
        /// constructed; otherwise the first access throws a NullReferenceException.
        /// </summary>
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMainPro));
            this.branchPurchaseReportToolStripMenuItem.Name = "branchPurchaseReportToolStripMenuItem";
            this.branchPurchaseReportToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
            this.branchPurchaseReportToolStripMenuItem.Tag = "193";
            this.branchPurchaseReportToolStripMenuItem.Text = "Branch Purchase Report";
            this.branchPurchaseReportToolStripMenuItem.Click += new System.EventHandler(this.branchPurchaseReportToolStripMenuItem_Click);
            this.itemRegisterToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.itemWiseSaleToolStripMenuItem,
            this.parttWiseSaleToolStripMenuItem,
            this.partyItemWiseIssueDetailToolStripMenuItem1,
            this.partyWiseIssueToolStripMenuItem1,
            this.partyWiseGroupWiseSalesToolStripMenuItem1,
            this.partyWiseMonthWiseToolStripMenuItem2});
            this.itemRegisterToolStripMenuItem1.Name = "itemRegisterToolStripMenuItem1";
            this.itemRegisterToolStripMenuItem1.Size = new System.Drawing.Size(250, 22);
            this.itemRegisterToolStripMenuItem1.Tag = "197";
            this.itemRegisterToolStripMenuItem1.Text = "Item Sales Analytic";
            // 
            // itemWiseSaleToolStripMenuItem
            // 
            this.itemWiseSaleToolStripMenuItem.Name = "itemWiseSaleToolStripMenuItem";
            this.itemWiseSaleToolStripMenuItem.Size = new System.Drawing.Size(288, 22);
            this.itemWiseSaleToolStripMenuItem.Tag = "197";
            this.itemWiseSaleToolStripMenuItem.Text = "Item Wise Sale";
            this.itemWiseSaleToolStripMenuItem.Visible = false;
            this.itemWiseSaleToolStripMenuItem.Click += new System.EventHandler(this.itemWiseToolStripMenuItem_Click);
            // 
            // parttWiseSaleToolStripMenuItem
            // 
            this.parttWiseSaleToolStripMenuItem.Name = "parttWiseSaleToolStripMenuItem";
            this.parttWiseSaleToolStripMenuItem.Size = new System.Drawing.Size(288, 22);
            this.parttWiseSaleToolStripMenuItem.Tag = "197";
            this.parttWiseSaleToolStripMenuItem.Text = "Party Wise Sale";
            this.parttWiseSaleToolStripMenuItem.Visible = false;
            this.parttWiseSaleToolStripMenuItem.Click += new System.EventHandler(this.partyWiseToolStripMenuItem_Click);
            // 
            // partyItemWiseIssueDetailToolStripMenuItem1
            // 
            this.partyItemWiseIssueDetailToolStripMenuItem1.Name = "partyItemWiseIssueDetailToolStripMenuItem1";
            this.partyItemWiseIssueDetailToolStripMenuItem1.Size = new System.Drawing.Size(288, 22);
            this.partyItemWiseIssueDetailToolStripMenuItem1.Tag = "197";
            this.partyItemWiseIssueDetailToolStripMenuItem1.Text = "Party & Item Wise Issue Detail";
            this.partyItemWiseIssueDetailToolStripMenuItem1.Visible = false;
            this.partyItemWiseIssueDetailToolStripMenuItem1.Click += new System.EventHandler(this.partyItemWiseIssueDetailToolStripMenuItem_Click);
            // 
            // partyWiseIssueToolStripMenuItem1
            // 
            this.partyWiseIssueToolStripMenuItem1.Name = "partyWiseIssueToolStripMenuItem1";
            this.partyWiseIssueToolStripMenuItem1.Size = new System.Drawing.Size(288, 22);
            this.partyWiseIssueToolStripMenuItem1.Tag = "197";
            this.partyWiseIssueToolStripMenuItem1.Text = "Party Wise Issue";
            this.partyWiseIssueToolStripMenuItem1.Visible = false;
            this.partyWiseIssueToolStripMenuItem1.Click += new System.EventHandler(this.partyWiseIssueToolStripMenuItem_Click);
            // 
            // partyWiseGroupWiseSalesToolStripMenuItem1
            // 
            this.partyWiseGroupWiseSalesToolStripMenuItem1.Name = "partyWiseGroupWiseSalesToolStripMenuItem1";
            this.partyWiseGroupWiseSalesToolStripMenuItem1.Size = new System.Drawing.Size(288, 22);
            this.partyWiseGroupWiseSalesToolStripMenuItem1.Tag = "197";
            this.partyWiseGroupWiseSalesToolStripMenuItem1.Text = "Party Wise/Group Wise Sales";
            this.partyWiseGroupWiseSalesToolStripMenuItem1.Click += new System.EventHandler(this.partyWiseGroupWiseSalesToolStripMenuItem_Click);
            // 
            // partyWiseMonthWiseToolStripMenuItem2
            // 
            this.partyWiseMonthWiseToolStripMenuItem2.Name = "partyWiseMonthWiseToolStripMenuItem2";
            this.partyWiseMonthWiseToolStripMenuItem2.Size = new System.Drawing.Size(288, 22);
            this.partyWiseMonthWiseToolStripMenuItem2.Tag = "197";
            this.partyWiseMonthWiseToolStripMenuItem2.Text = "Party Wise Month Wise";
            this.partyWiseMonthWiseToolStripMenuItem2.Visible = false;
            this.partyWiseMonthWiseToolStripMenuItem2.Click += new System.EventHandler(this.partyWiseMonthWiseToolStripMenuItem_Click);
            // 
            // itemPurchaseAnalyticToolStripMenuItem
            // 
            this.itemPurchaseAnalyticToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.itemWisePurchaseToolStripMenuItem,
            this.partyWisePurchaseToolStripMenuItem,
            this.partyItemWisePurchaseDetailToolStripMenuItem,
            this.partyWiseReceiptToolStripMenuItem,
            this.partyWiseGroupWisePurchaseToolStripMenuItem,
            this.partyWiseMonthWisePurchaseToolStripMenuItem});
            this.itemPurchaseAnalyticToolStripMenuItem.Name = "itemPurchaseAnalyticToolStripMenuItem";
            this.itemPurchaseAnalyticToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
            this.itemPurchaseAnalyticToolStripMenuItem.Tag = "192";
            this.itemPurchaseAnalyticToolStripMenuItem.Text = "Item Purchase Analytic";
            // 
            // itemWisePurchaseToolStripMenuItem
            // 
            this.itemWisePurchaseToolStripMenuItem.Name = "itemWisePurchaseToolStripMenuItem";
            this.itemWisePurchaseToolStripMenuItem.Size = new System.Drawing.Size(316, 22);
            this.itemWisePurchaseToolStripMenuItem.Tag = "192";
            this.itemWisePurchaseToolStripMenuItem.Text = "Item Wise Purchase";
            this.itemWisePurchaseToolStripMenuItem.Visible = false;
            this.itemWisePurchaseToolStripMenuItem.Click += new System.EventHandler(this.itemWisePurchaseToolStripMenuItem_Click);
            // 
            // partyWisePurchaseToolStripMenuItem
            // 
            this.partyWisePurchaseToolStripMenuItem.Name = "partyWisePurchaseToolStripMenuItem";
            this.partyWisePurchaseToolStripMenuItem.Size = new System.Drawing.Size(316, 22);
            this.partyWisePurchaseToolStripMenuItem.Tag = "192";
            this.partyWisePurchaseToolStripMenuItem.Text = "Party Wise Purchase";
            this.partyWisePurchaseToolStripMenuItem.Visible = false;
            this.partyWisePurchaseToolStripMenuItem.Click += new System.EventHandler(this.partyWisePurchaseToolStripMenuItem_Click);
            // 
            // partyItemWisePurchaseDetailToolStripMenuItem
            // 
            this.partyItemWisePurchaseDetailToolStripMenuItem.Name = "partyItemWisePurchaseDetailToolStripMenuItem";
            this.partyItemWisePurchaseDetailToolStripMenuItem.Size = new System.Drawing.Size(316, 22);
            this.partyItemWisePurchaseDetailToolStripMenuItem.Tag = "192";
            this.partyItemWisePurchaseDetailToolStripMenuItem.Text = "Party & Item Wise Purchase Detail";
            this.partyItemWisePurchaseDetailToolStripMenuItem.Visible = false;
            this.partyItemWisePurchaseDetailToolStripMenuItem.Click += new System.EventHandler(this.partyItemWisePurchaseDetailToolStripMenuItem_Click);
            // 
            // partyWiseReceiptToolStripMenuItem
            // 
            this.partyWiseReceiptToolStripMenuItem.Name = "partyWiseReceiptToolStripMenuItem";
            this.partyWiseReceiptToolStripMenuItem.Size = new System.Drawing.Size(316, 22);
            this.partyWiseReceiptToolStripMenuItem.Tag = "192";
            this.partyWiseReceiptToolStripMenuItem.Text = "Party Wise Receipt";
            this.partyWiseReceiptToolStripMenuItem.Visible = false;
            this.partyWiseReceiptToolStripMenuItem.Click += new System.EventHandler(this.partyWiseReceiptToolStripMenuItem_Click);
            // 
            // partyWiseGroupWisePurchaseToolStripMenuItem
            // 
            this.partyWiseGroupWisePurchaseToolStripMenuItem.Name = "partyWiseGroupWisePurchaseToolStripMenuItem";
            this.partyWiseGroupWisePurchaseToolStripMenuItem.Size = new System.Drawing.Size(316, 22);
            this.partyWiseGroupWisePurchaseToolStripMenuItem.Tag = "192";
            this.partyWiseGroupWisePurchaseToolStripMenuItem.Text = "Party Wise/Group Wise Purchase";
            this.partyWiseGroupWisePurchaseToolStripMenuItem.Click += new System.EventHandler(this.partyWiseGroupWisePurchaseToolStripMenuItem_Click);
            // 
            // partyWiseMonthWisePurchaseToolStripMenuItem
            // 
            this.partyWiseMonthWisePurchaseToolStripMenuItem.Name = "partyWiseMonthWisePurchaseToolStripMenuItem";
            this.partyWiseMonthWisePurchaseToolStripMenuItem.Size = new System.Drawing.Size(316, 22);
            this.partyWiseMonthWisePurchaseToolStripMenuItem.Tag = "192";
            this.partyWiseMonthWisePurchaseToolStripMenuItem.Text = "Party Wise Month Wise Purchase";
            this.partyWiseMonthWisePurchaseToolStripMenuItem.Visible = false;
            this.partyWiseMonthWisePurchaseToolStripMenuItem.Click += new System.EventHandler(this.partyWiseMonthWisePurchaseToolStripMenuItem_Click);
            // 
            // voucherRegisterToolStripMenuItem
            // 
            this.voucherRegisterToolStripMenuItem.Name = "voucherRegisterToolStripMenuItem";
            this.voucherRegisterToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
            this.voucherRegisterToolStripMenuItem.Tag = "191";
            this.voucherRegisterToolStripMenuItem.Text = "Voucher Register";
            this.voucherRegisterToolStripMenuItem.Click += new System.EventHandler(this.voucherRegisterToolStripMenuItem_Click);
            // 
            // mnuTransporterRegister
            // 
            this.mnuTransporterRegister.Name = "mnuTransporterRegister";
            this.mnuTransporterRegister.Size = new System.Drawing.Size(250, 22);
            this.mnuTransporterRegister.Tag = "69";
            this.mnuTransporterRegister.Text = "Trasporter Register";
            this.mnuTransporterRegister.Click += new System.EventHandler(this.trasporterRegisterToolStripMenuItem_Click);
            // 
            // itemTransactionReportsToolStripMenuItem
            // 
            this.itemTransactionReportsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuStockSummary,
            this.nonMovingItemToolStripMenuItem1,
            this.salesAnalyticReportToolStripMenuItem,
            this.purchaseAnalyticReportToolStripMenuItem,
            this.karigarStockSummaryToolStripMenuItem,
            this.KarigarIssue,
            this.itemWiseKarigarSummaryToolStripMenuItem,
            this.itemTransactionSummaryToolStripMenuItem1,
            this.minimumStockLevelToolStripMenuItem,
            this.itemWiseKarigarStockToolStripMenuItem1});
            this.itemTransactionReportsToolStripMenuItem.Name = "itemTransactionReportsToolStripMenuItem";
            this.itemTransactionReportsToolStripMenuItem.Size = new System.Drawing.Size(297, 22);
            this.itemTransactionReportsToolStripMenuItem.Tag = "190";
            this.itemTransactionReportsToolStripMenuItem.Text = "Item Transaction Reports...";
            // 
            // mnuStockSummary
            // 
            this.mnuStockSummary.Name = "mnuStockSummary";
            this.mnuStockSummary.Size = new System.Drawing.Size(346, 22);
            this.mnuStockSummary.Tag = "46";
            this.mnuStockSummary.Text = "Stock Summary";
            this.mnuStockSummary.Click += new System.EventHandler(this.mnuStockSummary_Click);
            // 
            // nonMovingItemToolStripMenuItem1
            // 
            this.nonMovingItemToolStripMenuItem1.Name = "nonMovingItemToolStripMenuItem1";
            this.nonMovingItemToolStripMenuItem1.Size = new System.Drawing.Size(346, 22);
            this.nonMovingItemToolStripMenuItem1.Tag = "160";
            this.nonMovingItemToolStripMenuItem1.Text = "Non-Moving Item";
            this.nonMovingItemToolStripMenuItem1.Click += new System.EventHandler(this.nonMovingItemToolStripMenuItem_Click);
            // 
            // salesAnalyticReportToolStripMenuItem
            // 
            this.salesAnalyticReportToolStripMenuItem.Name = "salesAnalyticReportToolStripMenuItem";
            this.salesAnalyticReportToolStripMenuItem.Size = new System.Drawing.Size(346, 22);
            this.salesAnalyticReportToolStripMenuItem.Tag = "60";
            this.salesAnalyticReportToolStripMenuItem.Text = "Sales Analytic Report";
            this.salesAnalyticReportToolStripMenuItem.Click += new System.EventHandler(this.salesAnalyticToolStripMenuItem_Click);
            // 
            // purchaseAnalyticReportToolStripMenuItem
            // 
            this.purchaseAnalyticReportToolStripMenuItem.Name = "purchaseAnalyticReportToolStripMenuItem";
            this.purchaseAnalyticReportToolStripMenuItem.Size = new System.Drawing.Size(346, 22);
            this.purchaseAnalyticReportToolStripMenuItem.Tag = "60";
            this.purchaseAnalyticReportToolStripMenuItem.Text = "Purchase Analytic Report";
            this.purchaseAnalyticReportToolStripMenuItem.Click += new System.EventHandler(this.purchaseAnalyticReportToolStripMenuItem_Click);
            // 
            // karigarStockSummaryToolStripMenuItem
            // 
            this.karigarStockSummaryToolStripMenuItem.Name = "karigarStockSummaryToolStripMenuItem";
            this.karigarStockSummaryToolStripMenuItem.Size = new System.Drawing.Size(346, 22);
            this.karigarStockSummaryToolStripMenuItem.Tag = "119";
            this.karigarStockSummaryToolStripMenuItem.Text = "Process Wise Karigar Stock Summary";
            this.karigarStockSummaryToolStripMenuItem.Click += new System.EventHandler(this.karigarStockSummaryToolStripMenuItem_Click);
            // 
            // KarigarIssue
            // 
            this.KarigarIssue.Name = "KarigarIssue";
            this.KarigarIssue.Size = new System.Drawing.Size(346, 22);
            this.KarigarIssue.Tag = "189";
            this.KarigarIssue.Text = "Karigar Issue Summary";
            this.KarigarIssue.Click += new System.EventHandler(this.KarigarIssue_Click);
            // 
            // itemWiseKarigarSummaryToolStripMenuItem
            // 
            this.itemWiseKarigarSummaryToolStripMenuItem.Name = "itemWiseKarigarSummaryToolStripMenuItem";
            this.itemWiseKarigarSummaryToolStripMenuItem.Size = new System.Drawing.Size(346, 22);
            this.itemWiseKarigarSummaryToolStripMenuItem.Tag = "118";
            this.itemWiseKarigarSummaryToolStripMenuItem.Text = "Item Wise Karigar Summary";
            this.itemWiseKarigarSummaryToolStripMenuItem.Click += new System.EventHandler(this.itemWiseKarigarSummoryToolStripMenuItem_Click);
            // 
            // itemTransactionSummaryToolStripMenuItem1
            // 
            this.itemTransactionSummaryToolStripMenuItem1.Name = "itemTransactionSummaryToolStripMenuItem1";
            this.itemTransactionSummaryToolStripMenuItem1.Size = new System.Drawing.Size(346, 22);
            this.itemTransactionSummaryToolStripMenuItem1.Tag = "144";
            this.itemTransactionSummaryToolStripMenuItem1.Text = "Item Transaction Summary";
            this.itemTransactionSummaryToolStripMenuItem1.Click += new System.EventHandler(this.itemTransactionSummaryToolStripMenuItem_Click);
            // 
            // minimumStockLevelToolStripMenuItem
            // 
            this.minimumStockLevelToolStripMenuItem.Name = "minimumStockLevelToolStripMenuItem";
            this.minimumStockLevelToolStripMenuItem.Size = new System.Drawing.Size(346, 22);
            this.minimumStockLevelToolStripMenuItem.Tag = "188";
            this.minimumStockLevelToolStripMenuItem.Text = "Minimum Stock Level";
            this.minimumStockLevelToolStripMenuItem.Click += new System.EventHandler(this.MinimumStockLevel_Click);
            // 
            // itemWiseKarigarStockToolStripMenuItem1
            // 
            this.itemWiseKarigarStockToolStripMenuItem1.Name = "itemWiseKarigarStockToolStripMenuItem1";
            this.itemWiseKarigarStockToolStripMenuItem1.Size = new System.Drawing.Size(346, 22);
            this.itemWiseKarigarStockToolStripMenuItem1.Tag = "49";
            this.itemWiseKarigarStockToolStripMenuItem1.Text = "ItemWise Karigar Stock";
            this.itemWiseKarigarStockToolStripMenuItem1.Click += new System.EventHandler(this.itemWiseKarigarStockToolStripMenuItem_Click);
            // 
            // kasarReportToolStripMenuItem
            // 
            this.kasarReportToolStripMenuItem.Name = "kasarReportToolStripMenuItem";
            this.kasarReportToolStripMenuItem.Size = new System.Drawing.Size(297, 22);
            this.kasarReportToolStripMenuItem.Tag = "187";
            this.kasarReportToolStripMenuItem.Text = "Kasar Report";
            this.kasarReportToolStripMenuItem.Click += new System.EventHandler(this.kasarReportToolStripMenuItem_Click_1);
            // 
            // logReportToolStripMenuItem
            // 
            this.logReportToolStripMenuItem.Name = "logReportToolStripMenuItem";
            this.logReportToolStripMenuItem.Size = new System.Drawing.Size(297, 22);
            this.logReportToolStripMenuItem.Tag = "186";
            this.logReportToolStripMenuItem.Text = "Log Report";
            this.logReportToolStripMenuItem.Click += new System.EventHandler(this.logReportToolStripMenuItem_Click);
            // 
            // sMSReportToolStripMenuItem
            // 
            this.sMSReportToolStripMenuItem.Name = "sMSReportToolStripMenuItem";
            this.sMSReportToolStripMenuItem.Size = new System.Drawing.Size(297, 22);
            this.sMSReportToolStripMenuItem.Tag = "185";
            this.sMSReportToolStripMenuItem.Text = "SMS Report";
            this.sMSReportToolStripMenuItem.Click += new System.EventHandler(this.sMSReportToolStripMenuItem_Click);
            // 
            // mISReportsToolStripMenuItem
            // 
            this.mISReportsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.accountSummaryToolStripMenuItem1,
            this.stockSummaryToolStripMenuItem1,
            this.dayBookToolStripMenuItem2,
            this.cashBookToolStripMenuItem2,
            this.bankBookToolStripMenuItem2,
            this.salesRegisterToolStripMenuItem1,
            this.purchaseRegisterToolStripMenuItem1,
            this.branchPurchaseReportToolStripMenuItem1,
            this.branchTransferReportToolStripMenuItem1});
            this.mISReportsToolStripMenuItem.Name = "mISReportsToolStripMenuItem";
            this.mISReportsToolStripMenuItem.Size = new System.Drawing.Size(297, 22);
            this.mISReportsToolStripMenuItem.Tag = "122";
            this.mISReportsToolStripMenuItem.Text = "MIS Reports";
            this.mISReportsToolStripMenuItem.Click += new System.EventHandler(this.mISReportsToolStripMenuItem_Click);
            // 
            // accountSummaryToolStripMenuItem1
            // 
            this.accountSummaryToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.branchWiseToolStripMenuItem1,
            this.customerWiseToolStripMenuItem1});
            this.accountSummaryToolStripMenuItem1.Name = "accountSummaryToolStripMenuItem1";
            this.accountSummaryToolStripMenuItem1.Size = new System.Drawing.Size(250, 22);
            this.accountSummaryToolStripMenuItem1.Tag = "122";
            this.accountSummaryToolStripMenuItem1.Text = "Account Summary";
            this.accountSummaryToolStripMenuItem1.Click += new System.EventHandler(this.accountSummaryToolStripMenuItem1_Click);
            // 
            // branchWiseToolStripMenuItem1
            // 
            this.branchWiseToolStripMenuItem1.Name = "branchWiseToolStripMenuItem1";
            this.branchWiseToolStripMenuItem1.Size = new System.Drawing.Size(182, 22);
            this.branchWiseToolStripMenuItem1.Tag = "121";
            this.branchWiseToolStripMenuItem1.Text = "BranchWise";
            this.branchWiseToolStripMenuItem1.Click += new System.EventHandler(this.branchWiseToolStripMenuItem1_Click);
            // 
            // customerWiseToolStripMenuItem1
            // 
            this.customerWiseToolStripMenuItem1.Name = "customerWiseToolStripMenuItem1";
            this.customerWiseToolStripMenuItem1.Size = new System.Drawing.Size(182, 22);
            this.customerWiseToolStripMenuItem1.Tag = "121";
            this.customerWiseToolStripMenuItem1.Text = "CustomerWise";
            this.customerWiseToolStripMenuItem1.Click += new System.EventHandler(this.customerWiseToolStripMenuItem1_Click);
            // 
            // stockSummaryToolStripMenuItem1
            // 
            this.stockSummaryToolStripMenuItem1.Name = "stockSummaryToolStripMenuItem1";
            this.stockSummaryToolStripMenuItem1.Size = new System.Drawing.Size(250, 22);
            this.stockSummaryToolStripMenuItem1.Tag = "122";
            this.stockSummaryToolStripMenuItem1.Text = "Stock Summary";
            this.stockSummaryToolStripMenuItem1.Click += new System.EventHandler(this.stockSummaryToolStripMenuItem1_Click);
            // 
            // dayBookToolStripMenuItem2
            // 
            this.dayBookToolStripMenuItem2.Name = "dayBookToolStripMenuItem2";
            this.dayBookToolStripMenuItem2.Size = new System.Drawing.Size(250, 22);
            this.dayBookToolStripMenuItem2.Tag = "122";
            this.dayBookToolStripMenuItem2.Text = "Day Book";
            this.dayBookToolStripMenuItem2.Click += new System.EventHandler(this.dayBookToolStripMenuItem2_Click);
            // 
            // cashBookToolStripMenuItem2
            // 
            this.cashBookToolStripMenuItem2.Name = "cashBookToolStripMenuItem2";
            this.cashBookToolStripMenuItem2.Size = new System.Drawing.Size(250, 22);
            this.cashBookToolStripMenuItem2.Tag = "122";
            this.cashBookToolStripMenuItem2.Text = "Cash Book";
            this.cashBookToolStripMenuItem2.Click += new System.EventHandler(this.cashBookToolStripMenuItem2_Click);
            // 
            // bankBookToolStripMenuItem2
            // 
            this.bankBookToolStripMenuItem2.Name = "bankBookToolStripMenuItem2";
            this.bankBookToolStripMenuItem2.Size = new System.Drawing.Size(250, 22);
            this.bankBookToolStripMenuItem2.Tag = "122";
            this.bankBookToolStripMenuItem2.Text = "Bank Book";
            this.bankBookToolStripMenuItem2.Click += new System.EventHandler(this.bankBookToolStripMenuItem2_Click);
            // 
            // salesRegisterToolStripMenuItem1
            // 
            this.salesRegisterToolStripMenuItem1.Name = "salesRegisterToolStripMenuItem1";
            this.salesRegisterToolStripMenuItem1.Size = new System.Drawing.Size(250, 22);
            this.salesRegisterToolStripMenuItem1.Tag = "122";
            this.salesRegisterToolStripMenuItem1.Text = "Sa&les Register...";
            this.salesRegisterToolStripMenuItem1.Click += new System.EventHandler(this.salesRegisterToolStripMenuItem1_Click);
            // 
            // purchaseRegisterToolStripMenuItem1
            // 
            this.purchaseRegisterToolStripMenuItem1.Name = "purchaseRegisterToolStripMenuItem1";
            this.purchaseRegisterToolStripMenuItem1.Size = new System.Drawing.Size(250, 22);
            this.purchaseRegisterToolStripMenuItem1.Tag = "122";
            this.purchaseRegisterToolStripMenuItem1.Text = "Purchase Register";
            this.purchaseRegisterToolStripMenuItem1.Click += new System.EventHandler(this.purchaseRegisterToolStripMenuItem1_Click);
            // 
            // branchPurchaseReportToolStripMenuItem1
            // 
            this.branchPurchaseReportToolStripMenuItem1.Name = "branchPurchaseReportToolStripMenuItem1";
            this.branchPurchaseReportToolStripMenuItem1.Size = new System.Drawing.Size(250, 22);
            this.branchPurchaseReportToolStripMenuItem1.Tag = "122";
            this.branchPurchaseReportToolStripMenuItem1.Text = "Branch Purchase Report";
            this.branchPurchaseReportToolStripMenuItem1.Click += new System.EventHandler(this.branchPurchaseReportToolStripMenuItem1_Click);
            // 
            // branchTransferReportToolStripMenuItem1
            // 
            this.branchTransferReportToolStripMenuItem1.Name = "branchTransferReportToolStripMenuItem1";
            this.branchTransferReportToolStripMenuItem1.Size = new System.Drawing.Size(250, 22);
            this.branchTransferReportToolStripMenuItem1.Tag = "122";
            this.branchTransferReportToolStripMenuItem1.Text = "Branch Transfer Report";
            this.branchTransferReportToolStripMenuItem1.Click += new System.EventHandler(this.branchTransferReportToolStripMenuItem1_Click);
            // 
            // lotWiseLossReportToolStripMenuItem
            // 
            this.lotWiseLossReportToolStripMenuItem.Name = "lotWiseLossReportToolStripMenuItem";
            this.lotWiseLossReportToolStripMenuItem.Size = new System.Drawing.Size(297, 22);
            this.lotWiseLossReportToolStripMenuItem.Tag = "149";
            this.lotWiseLossReportToolStripMenuItem.Text = "Process Summary";
            this.lotWiseLossReportToolStripMenuItem.Click += new System.EventHandler(this.lotWiseLossReportToolStripMenuItem_Click);
            // 
            // dueReportToolStripMenuItem
            // 
            this.dueReportToolStripMenuItem.Name = "dueReportToolStripMenuItem";
            this.dueReportToolStripMenuItem.Size = new System.Drawing.Size(297, 22);
            this.dueReportToolStripMenuItem.Tag = "56";
            this.dueReportToolStripMenuItem.Text = "Due Report";
            this.dueReportToolStripMenuItem.Click += new System.EventHandler(this.dueReportToolStripMenuItem_Click);
            // 
            // profitReportToolStripMenuItem
            // 
            this.profitReportToolStripMenuItem.Name = "profitReportToolStripMenuItem";
            this.profitReportToolStripMenuItem.Size = new System.Drawing.Size(297, 22);
            this.profitReportToolStripMenuItem.Tag = "51";
            this.profitReportToolStripMenuItem.Text = "Profit Report";
            this.profitReportToolStripMenuItem.Click += new System.EventHandler(this.profitReportToolStripMenuItem_Click);
            // 
            // transpoterReportToolStripMenuItem
            // 
            this.transpoterReportToolStripMenuItem.Name = "transpoterReportToolStripMenuItem";
            this.transpoterReportToolStripMenuItem.Size = new System.Drawing.Size(297, 22);
            this.transpoterReportToolStripMenuItem.Tag = "57";
            this.transpoterReportToolStripMenuItem.Text = "Transpoter Report";
            this.transpoterReportToolStripMenuItem.Click += new System.EventHandler(this.transpoterReportToolStripMenuItem_Click);
            // 
            // salesDetailsReportToolStripMenuItem
            // 
            this.salesDetailsReportToolStripMenuItem.Name = "salesDetailsReportToolStripMenuItem";
            this.salesDetailsReportToolStripMenuItem.Size = new System.Drawing.Size(297, 22);
            this.salesDetailsReportToolStripMenuItem.Tag = "51";
            this.salesDetailsReportToolStripMenuItem.Text = "Sales/Purchase Details Report";
            this.salesDetailsReportToolStripMenuItem.Click += new System.EventHandler(this.salesDetailsReportToolStripMenuItem_Click);
            // 
            // gSTReportsToolStripMenuItem
            // 
            this.gSTReportsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gSTR1ToolStripMenuItem,
            this.gSTR2ToolStripMenuItem,
            this.gSTR3ToolStripMenuItem,
            this.gSTR4ToolStripMenuItem,
            this.gSTR9ToolStripMenuItem});
            this.gSTReportsToolStripMenuItem.Name = "gSTReportsToolStripMenuItem";
            this.gSTReportsToolStripMenuItem.Size = new System.Drawing.Size(297, 22);
            this.gSTReportsToolStripMenuItem.Tag = "168";
            this.gSTReportsToolStripMenuItem.Text = "GST Reports";
            // 
            // gSTR1ToolStripMenuItem
            // 
            this.gSTR1ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gSTR1ToolStripMenuItem1,
            this.gSTR1ToolStripMenuItem2,
            this.gSTR1ToolStripMenuItem3,
            this.gSTR1ToolStripMenuItem4,
            this.gSTR1CDNRToolStripMenuItem,
            this.gSTR1CDNURToolStripMenuItem});
            this.gSTR1ToolStripMenuItem.Name = "gSTR1ToolStripMenuItem";
            this.gSTR1ToolStripMenuItem.Size = new System.Drawing.Size(121, 22);
            this.gSTR1ToolStripMenuItem.Tag = "169";
            this.gSTR1ToolStripMenuItem.Text = "GSTR1";
            // 
            // gSTR1ToolStripMenuItem1
            // 
            this.gSTR1ToolStripMenuItem1.Name = "gSTR1ToolStripMenuItem1";
            this.gSTR1ToolStripMenuItem1.Size = new System.Drawing.Size(181, 22);
            this.gSTR1ToolStripMenuItem1.Tag = "169";
            this.gSTR1ToolStripMenuItem1.Text = "GSTR1-B2B";
            this.gSTR1ToolStripMenuItem1.Click += new System.EventHandler(this.gSTR1ToolStripMenuItem1_Click);
            // 
            // gSTR1ToolStripMenuItem2
            // 
            this.gSTR1ToolStripMenuItem2.Name = "gSTR1ToolStripMenuItem2";
            this.gSTR1ToolStripMenuItem2.Size = new System.Drawing.Size(181, 22);
            this.gSTR1ToolStripMenuItem2.Tag = "169";
            this.gSTR1ToolStripMenuItem2.Text = "GSTR1-B2CL";
            this.gSTR1ToolStripMenuItem2.Click += new System.EventHandler(this.gSTR1ToolStripMenuItem2_Click);
            // 
            // gSTR1ToolStripMenuItem3
            // 
            this.gSTR1ToolStripMenuItem3.Name = "gSTR1ToolStripMenuItem3";
            this.gSTR1ToolStripMenuItem3.Size = new System.Drawing.Size(181, 22);
            this.gSTR1ToolStripMenuItem3.Tag = "169";
            this.gSTR1ToolStripMenuItem3.Text = "GSTR1-B2CS";
            this.gSTR1ToolStripMenuItem3.Click += new System.EventHandler(this.gSTR1ToolStripMenuItem3_Click);
            // 
            // gSTR1ToolStripMenuItem4
            // 
            this.gSTR1ToolStripMenuItem4.Name = "gSTR1ToolStripMenuItem4";
            this.gSTR1ToolStripMenuItem4.Size = new System.Drawing.Size(181, 22);
            this.gSTR1ToolStripMenuItem4.Tag = "169";
            this.gSTR1ToolStripMenuItem4.Text = "GSTR1-HSN";
            this.gSTR1ToolStripMenuItem4.Click += new System.EventHandler(this.gSTR1ToolStripMenuItem4_Click);
            // 
            // gSTR1CDNRToolStripMenuItem
            // 
            this.gSTR1CDNRToolStripMenuItem.Name = "gSTR1CDNRToolStripMenuItem";
            this.gSTR1CDNRToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.gSTR1CDNRToolStripMenuItem.Tag = "169";
            this.gSTR1CDNRToolStripMenuItem.Text = "GSTR1 - CDNR";
            this.gSTR1CDNRToolStripMenuItem.Click += new System.EventHandler(this.gSTR1CDNRToolStripMenuItem_Click);
            // 
            // gSTR1CDNURToolStripMenuItem
            // 
            this.gSTR1CDNURToolStripMenuItem.Name = "gSTR1CDNURToolStripMenuItem";
            this.gSTR1CDNURToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.gSTR1CDNURToolStripMenuItem.Tag = "169";
            this.gSTR1CDNURToolStripMenuItem.Text = "GSTR1 -CDNUR";
            this.gSTR1CDNURToolStripMenuItem.Click += new System.EventHandler(this.gSTR1CDNURToolStripMenuItem_Click);
            // 
            // gSTR2ToolStripMenuItem
            // 
            this.gSTR2ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gSTR2ToolStripMenuItem1,
            this.gSTR2ToolStripMenuItem2,
            this.gSTR2ToolStripMenuItem3,
            this.gSTR2ToolStripMenuItem4,
            this.gSTR2ToolStripMenuItem5});
            this.gSTR2ToolStripMenuItem.Name = "gSTR2ToolStripMenuItem";
            this.gSTR2ToolStripMenuItem.Size = new System.Drawing.Size(121, 22);
            this.gSTR2ToolStripMenuItem.Tag = "170";
            this.gSTR2ToolStripMenuItem.Text = "GSTR2";
            // 
            // gSTR2ToolStripMenuItem1
            // 
            this.gSTR2ToolStripMenuItem1.Name = "gSTR2ToolStripMenuItem1";
            this.gSTR2ToolStripMenuItem1.Size = new System.Drawing.Size(232, 22);
            this.gSTR2ToolStripMenuItem1.Tag = "170";
            this.gSTR2ToolStripMenuItem1.Text = "GSTR2-B2B";
            this.gSTR2ToolStripMenuItem1.Click += new System.EventHandler(this.gSTR2ToolStripMenuItem1_Click);
            // 
            // gSTR2ToolStripMenuItem2
            // 
            this.gSTR2ToolStripMenuItem2.Name = "gSTR2ToolStripMenuItem2";
            this.gSTR2ToolStripMenuItem2.Size = new System.Drawing.Size(232, 22);
            this.gSTR2ToolStripMenuItem2.Tag = "170";
            this.gSTR2ToolStripMenuItem2.Text = "GSTR2-B2BUR";
            this.gSTR2ToolStripMenuItem2.Click += new System.EventHandler(this.gSTR2ToolStripMenuItem2_Click);
            // 
            // gSTR2ToolStripMenuItem3
            // 
            this.gSTR2ToolStripMenuItem3.Name = "gSTR2ToolStripMenuItem3";
            this.gSTR2ToolStripMenuItem3.Size = new System.Drawing.Size(232, 22);
            this.gSTR2ToolStripMenuItem3.Tag = "170";
            this.gSTR2ToolStripMenuItem3.Text = "GSTR2-Exemp";
            this.gSTR2ToolStripMenuItem3.Click += new System.EventHandler(this.gSTR2ToolStripMenuItem3_Click);
            // 
            // gSTR2ToolStripMenuItem4
            // 
            this.gSTR2ToolStripMenuItem4.Name = "gSTR2ToolStripMenuItem4";
            this.gSTR2ToolStripMenuItem4.Size = new System.Drawing.Size(232, 22);
            this.gSTR2ToolStripMenuItem4.Tag = "170";
            this.gSTR2ToolStripMenuItem4.Text = "GSTR2-ITCR";
            // 
            // gSTR2ToolStripMenuItem5
            // 
            this.gSTR2ToolStripMenuItem5.Name = "gSTR2ToolStripMenuItem5";
            this.gSTR2ToolStripMenuItem5.Size = new System.Drawing.Size(232, 22);
            this.gSTR2ToolStripMenuItem5.Tag = "170";
            this.gSTR2ToolStripMenuItem5.Text = "GSTR2-HSN Summary";
            this.gSTR2ToolStripMenuItem5.Click += new System.EventHandler(this.gSTR2ToolStripMenuItem5_Click);
            // 
            // gSTR3ToolStripMenuItem
            // 
            this.gSTR3ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gSTR3BToolStripMenuItem});
            this.gSTR3ToolStripMenuItem.Name = "gSTR3ToolStripMenuItem";
            this.gSTR3ToolStripMenuItem.Size = new System.Drawing.Size(121, 22);
            this.gSTR3ToolStripMenuItem.Tag = "171";
            this.gSTR3ToolStripMenuItem.Text = "GSTR3";
            // 
            // gSTR3BToolStripMenuItem
            // 
            this.gSTR3BToolStripMenuItem.Name = "gSTR3BToolStripMenuItem";
            this.gSTR3BToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.gSTR3BToolStripMenuItem.Tag = "171";
            this.gSTR3BToolStripMenuItem.Text = "GSTR3-B";
            this.gSTR3BToolStripMenuItem.Click += new System.EventHandler(this.gSTR3BToolStripMenuItem_Click);
            // 
            // gSTR4ToolStripMenuItem
            // 
            this.gSTR4ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.iTC4MFGTOJBToolStripMenuItem,
            this.iTC4JBTOMFGToolStripMenuItem});
            this.gSTR4ToolStripMenuItem.Name = "gSTR4ToolStripMenuItem";
            this.gSTR4ToolStripMenuItem.Size = new System.Drawing.Size(121, 22);
            this.gSTR4ToolStripMenuItem.Tag = "";
            this.gSTR4ToolStripMenuItem.Text = "GSTR4";
            // 
            // iTC4MFGTOJBToolStripMenuItem
            // 
            this.iTC4MFGTOJBToolStripMenuItem.Name = "iTC4MFGTOJBToolStripMenuItem";
            this.iTC4MFGTOJBToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.iTC4MFGTOJBToolStripMenuItem.Tag = "";
            this.iTC4MFGTOJBToolStripMenuItem.Text = "ITC4 MFG TO JB";
            this.iTC4MFGTOJBToolStripMenuItem.Click += new System.EventHandler(this.iTC4MFGTOJBToolStripMenuItem_Click);
            // 
            // iTC4JBTOMFGToolStripMenuItem
            // 
            this.iTC4JBTOMFGToolStripMenuItem.Name = "iTC4JBTOMFGToolStripMenuItem";
            this.iTC4JBTOMFGToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.iTC4JBTOMFGToolStripMenuItem.Tag = "";
            this.iTC4JBTOMFGToolStripMenuItem.Text = "ITC4 JB TO MFG";
            this.iTC4JBTOMFGToolStripMenuItem.Click += new System.EventHandler(this.iTC4JBTOMFGToolStripMenuItem_Click);
            // 
            // gSTR9ToolStripMenuItem
            // 
            this.gSTR9ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gSTR9ToolStripMenuItem1,
            this.hSNToolStripMenuItem,
            this.hSNSaleToolStripMenuItem});
            this.gSTR9ToolStripMenuItem.Name = "gSTR9ToolStripMenuItem";
            this.gSTR9ToolStripMenuItem.Size = new System.Drawing.Size(121, 22);
            this.gSTR9ToolStripMenuItem.Tag = "173";
            this.gSTR9ToolStripMenuItem.Text = "GSTR9";
            // 
            // gSTR9ToolStripMenuItem1
            // 
            this.gSTR9ToolStripMenuItem1.Name = "gSTR9ToolStripMenuItem1";
            this.gSTR9ToolStripMenuItem1.Size = new System.Drawing.Size(177, 22);
            this.gSTR9ToolStripMenuItem1.Tag = "173";
            this.gSTR9ToolStripMenuItem1.Text = "GSTR9";
            this.gSTR9ToolStripMenuItem1.Click += new System.EventHandler(this.gSTR9ToolStripMenuItem1_Click);
            // 
            // hSNToolStripMenuItem
            // 
            this.hSNToolStripMenuItem.Name = "hSNToolStripMenuItem";
            this.hSNToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.hSNToolStripMenuItem.Tag = "173";
            this.hSNToolStripMenuItem.Text = "HSN Purchase";
            this.hSNToolStripMenuItem.Click += new System.EventHandler(this.hSNToolStripMenuItem_Click);
            // 
            // hSNSaleToolStripMenuItem
            // 
            this.hSNSaleToolStripMenuItem.Name = "hSNSaleToolStripMenuItem";
            this.hSNSaleToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.hSNSaleToolStripMenuItem.Tag = "173";
            this.hSNSaleToolStripMenuItem.Text = "HSN Sale";
            this.hSNSaleToolStripMenuItem.Click += new System.EventHandler(this.hSNSaleToolStripMenuItem_Click);
            // 
            // mnuKarigarAcTFormat
            // 
            this.mnuKarigarAcTFormat.Name = "mnuKarigarAcTFormat";
            this.mnuKarigarAcTFormat.Size = new System.Drawing.Size(297, 22);
            this.mnuKarigarAcTFormat.Tag = "174";
            this.mnuKarigarAcTFormat.Text = "Karigar Account T Format";
            this.mnuKarigarAcTFormat.Click += new System.EventHandler(this.mnuKarigarAcTFormat_Click);
            // 
            // creditReportToolStripMenuItem
            // 
            this.creditReportToolStripMenuItem.Name = "creditReportToolStripMenuItem";
            this.creditReportToolStripMenuItem.Size = new System.Drawing.Size(297, 22);
            this.creditReportToolStripMenuItem.Tag = "78";
            this.creditReportToolStripMenuItem.Text = "Credit Report";
            this.creditReportToolStripMenuItem.Click += new System.EventHandler(this.creditReportToolStripMenuItem_Click);
            // 
            // paymentAnalysisReportToolStripMenuItem
            // 
            this.paymentAnalysisReportToolStripMenuItem.Name = "paymentAnalysisReportToolStripMenuItem";
            this.paymentAnalysisReportToolStripMenuItem.Size = new System.Drawing.Size(297, 22);
            this.paymentAnalysisReportToolStripMenuItem.Tag = "97";
            this.paymentAnalysisReportToolStripMenuItem.Text = "Payment Analysis Report";
            this.paymentAnalysisReportToolStripMenuItem.Click += new System.EventHandler(this.paymentAnalysisReportToolStripMenuItem_Click);
            // 
            // karigarItemStockToolStripMenuItem
            // 
            this.karigarItemStockToolStripMenuItem.Name = "karigarItemStockToolStripMenuItem";
            this.karigarItemStockToolStripMenuItem.Size = new System.Drawing.Size(297, 22);
            this.karigarItemStockToolStripMenuItem.Tag = "49";
            this.karigarItemStockToolStripMenuItem.Text = "Karigar Item Stock";
            this.karigarItemStockToolStripMenuItem.Click += new System.EventHandler(this.karigarItemStockToolStripMenuItem_Click);
            // 
            // mnuCompanyPositionReport
            // 
            this.mnuCompanyPositionReport.Name = "mnuCompanyPositionReport";
            this.mnuCompanyPositionReport.ShowShortcutKeys = false;
            this.mnuCompanyPositionReport.Size = new System.Drawing.Size(297, 22);
            this.mnuCompanyPositionReport.Tag = "98";
            this.mnuCompanyPositionReport.Text = "Company Position Report";
            this.mnuCompanyPositionReport.Click += new System.EventHandler(this.mnuCompanyPositionReport_Click);
            // 
            // catalogCategoryToolStripMenuItem1
            // 
            this.catalogCategoryToolStripMenuItem1.Name = "catalogCategoryToolStripMenuItem1";
            this.catalogCategoryToolStripMenuItem1.Size = new System.Drawing.Size(297, 22);
            this.catalogCategoryToolStripMenuItem1.Tag = "99";
            this.catalogCategoryToolStripMenuItem1.Text = "Catalog Category";
            this.catalogCategoryToolStripMenuItem1.Click += new System.EventHandler(this.catalogCategoryToolStripMenuItem1_Click);
            // 
            // mnuUtility
            // 
            this.mnuUtility.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuReminder,
            this.mergeCategoryToolStripMenuItem,
            this.mnuMergeItems,
            this.mergeItemStockToolStripMenuItem,
            this.mnuStockReconciliation,
            this.mnuMergeAccounts,
            this.accountOpeningStockToolStripMenuItem,
            this.openingStockToolStripMenuItem,
            this.mnuCarryForwardAll,
            this.mnuAppItemMapping,
            this.appContactMappingToolStripMenuItem,
            this.backUpToolStripMenuItem,
            this.mnuPoojan,
            this.mnuHelp,
            this.refToolStripMenuItem});
            this.mnuUtility.Name = "mnuUtility";
            this.mnuUtility.Size = new System.Drawing.Size(75, 24);
            this.mnuUtility.Tag = "107";
            this.mnuUtility.Text = "Utilities";
            // 
            // mnuReminder
            // 
            this.mnuReminder.Name = "mnuReminder";
            this.mnuReminder.Size = new System.Drawing.Size(261, 22);
            this.mnuReminder.Tag = "108";
            this.mnuReminder.Text = "Reminder";
            this.mnuReminder.Click += new System.EventHandler(this.reminderToolStripMenuItem_Click);
            // 
            // mergeCategoryToolStripMenuItem
            // 
            this.mergeCategoryToolStripMenuItem.Name = "mergeCategoryToolStripMenuItem";
            this.mergeCategoryToolStripMenuItem.Size = new System.Drawing.Size(261, 22);
            this.mergeCategoryToolStripMenuItem.Tag = "120";
            this.mergeCategoryToolStripMenuItem.Text = "Merge Category";
            this.mergeCategoryToolStripMenuItem.Click += new System.EventHandler(this.mergeCategoryToolStripMenuItem_Click);
            // 
            // mnuMergeItems
            // 
            this.mnuMergeItems.Name = "mnuMergeItems";
            this.mnuMergeItems.Size = new System.Drawing.Size(261, 22);
            this.mnuMergeItems.Tag = "113";
            this.mnuMergeItems.Text = "Merge Item";
            this.mnuMergeItems.Visible = false;
            this.mnuMergeItems.Click += new System.EventHandler(this.mnuMergeItems_Click);
            // 
            // mergeItemStockToolStripMenuItem
            // 
            this.mergeItemStockToolStripMenuItem.Name = "mergeItemStockToolStripMenuItem";
            this.mergeItemStockToolStripMenuItem.Size = new System.Drawing.Size(261, 22);
            this.mergeItemStockToolStripMenuItem.Tag = "110";
            this.mergeItemStockToolStripMenuItem.Text = "Merge Item Stock";
            this.mergeItemStockToolStripMenuItem.Click += new System.EventHandler(this.mergeItemStockToolStripMenuItem_Click);
            // 
            // mnuStockReconciliation
            // 
            this.mnuStockReconciliation.Name = "mnuStockReconciliation";
            this.mnuStockReconciliation.Size = new System.Drawing.Size(261, 22);
            this.mnuStockReconciliation.Tag = "74";
            this.mnuStockReconciliation.Text = "Stock Reconciliation";
            this.mnuStockReconciliation.Click += new System.EventHandler(this.mnuStockReconciliation_Click);
            // 
            // mnuMergeAccounts
            // 
            this.mnuMergeAccounts.Name = "mnuMergeAccounts";
            this.mnuMergeAccounts.Size = new System.Drawing.Size(261, 22);
            this.mnuMergeAccounts.Tag = "114";
            this.mnuMergeAccounts.Text = "Merge Accounts";
            this.mnuMergeAccounts.Visible = false;
            this.mnuMergeAccounts.Click += new System.EventHandler(this.mnuMergeAccounts_Click);
            // 
            // accountOpeningStockToolStripMenuItem
            // 
            this.accountOpeningStockToolStripMenuItem.Name = "accountOpeningStockToolStripMenuItem";
            this.accountOpeningStockToolStripMenuItem.Size = new System.Drawing.Size(261, 22);
            this.accountOpeningStockToolStripMenuItem.Tag = "2";
            this.accountOpeningStockToolStripMenuItem.Text = "Account Opening Balance";
            this.accountOpeningStockToolStripMenuItem.Visible = false;
            this.accountOpeningStockToolStripMenuItem.Click += new System.EventHandler(this.accountOpeningStockToolStripMenuItem_Click);
            // 
            // openingStockToolStripMenuItem
            // 
            this.openingStockToolStripMenuItem.Name = "openingStockToolStripMenuItem";
            this.openingStockToolStripMenuItem.Size = new System.Drawing.Size(261, 22);
            this.openingStockToolStripMenuItem.Tag = "3";
            this.openingStockToolStripMenuItem.Text = "Item Opening Balance";
            this.openingStockToolStripMenuItem.Click += new System.EventHandler(this.openingStockToolStripMenuItem_Click);
            // 
            // mnuCarryForwardAll
            // 
            this.mnuCarryForwardAll.Name = "mnuCarryForwardAll";
            this.mnuCarryForwardAll.Size = new System.Drawing.Size(261, 22);
            this.mnuCarryForwardAll.Tag = "76";
            this.mnuCarryForwardAll.Text = "Carry Forward All";
            this.mnuCarryForwardAll.Visible = false;
            this.mnuCarryForwardAll.Click += new System.EventHandler(this.mnuCarryForwardAll_Click);
            // 
            // mnuAppItemMapping
            // 
            this.mnuAppItemMapping.Name = "mnuAppItemMapping";
            this.mnuAppItemMapping.Size = new System.Drawing.Size(261, 22);
            this.mnuAppItemMapping.Tag = "123";
            this.mnuAppItemMapping.Text = "App Item Mapping";
            this.mnuAppItemMapping.Click += new System.EventHandler(this.mnuAppItemMapping_Click);
            // 
            // appContactMappingToolStripMenuItem
            // 
            this.appContactMappingToolStripMenuItem.Name = "appContactMappingToolStripMenuItem";
            this.appContactMappingToolStripMenuItem.Size = new System.Drawing.Size(261, 22);
            this.appContactMappingToolStripMenuItem.Tag = "124";
            this.appContactMappingToolStripMenuItem.Text = "App Contact Mapping";
            this.appContactMappingToolStripMenuItem.Click += new System.EventHandler(this.appContactMappingToolStripMenuItem_Click);
            // 
            // backUpToolStripMenuItem
            // 
            this.backUpToolStripMenuItem.Name = "backUpToolStripMenuItem";
            this.backUpToolStripMenuItem.Size = new System.Drawing.Size(261, 22);
            this.backUpToolStripMenuItem.Tag = "109";
            this.backUpToolStripMenuItem.Text = "Back Up";
            this.backUpToolStripMenuItem.Visible = false;
            this.backUpToolStripMenuItem.Click += new System.EventHandler(this.backUpToolStripMenuItem_Click_1);
            // 
            // mnuPoojan
            // 
            this.mnuPoojan.Name = "mnuPoojan";
            this.mnuPoojan.Size = new System.Drawing.Size(261, 22);
            this.mnuPoojan.Tag = "184";
            this.mnuPoojan.Text = "Poojan";
            this.mnuPoojan.Visible = false;
            this.mnuPoojan.Click += new System.EventHandler(this.mnuPoojan_Click);
            // 
            // mnuHelp
            // 
            this.mnuHelp.Name = "mnuHelp";
            this.mnuHelp.Size = new System.Drawing.Size(261, 22);
            this.mnuHelp.Tag = "183";
            this.mnuHelp.Text = "Help";
            this.mnuHelp.Click += new System.EventHandler(this.mnuHelp_Click);
            // 
            // refToolStripMenuItem
            // 
            this.refToolStripMenuItem.Name = "refToolStripMenuItem";
            this.refToolStripMenuItem.Size = new System.Drawing.Size(261, 22);
            this.refToolStripMenuItem.Tag = "100";
            this.refToolStripMenuItem.Text = "Refresh Widgets";
            this.refToolStripMenuItem.Click += new System.EventHandler(this.refToolStripMenuItem_Click);
            // 
            // mnuSettings
            // 
            this.mnuSettings.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCompany,
            this.mnuCompanySetting,
            this.companyYearToolStripMenuItem,
            this.mnuUser});
            this.mnuSettings.Name = "mnuSettings";
            this.mnuSettings.Size = new System.Drawing.Size(80, 24);
            this.mnuSettings.Tag = "61";
            this.mnuSettings.Text = "&Settings";
            // 
            // mnuCompany
            // 
            this.mnuCompany.Name = "mnuCompany";
            this.mnuCompany.Size = new System.Drawing.Size(201, 22);
            this.mnuCompany.Tag = "62";
            this.mnuCompany.Text = "Company Details";
            this.mnuCompany.Click += new System.EventHandler(this.mnuCompanyMaster_Click);
            // 
            // mnuCompanySetting
            // 
            this.mnuCompanySetting.Name = "mnuCompanySetting";
            this.mnuCompanySetting.Size = new System.Drawing.Size(201, 22);
            this.mnuCompanySetting.Tag = "63";
            this.mnuCompanySetting.Text = "Company Setting";
            this.mnuCompanySetting.Click += new System.EventHandler(this.mnuCompanySetting_Click);
            // 
            // companyYearToolStripMenuItem
            // 
            this.companyYearToolStripMenuItem.Name = "companyYearToolStripMenuItem";
            this.companyYearToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.companyYearToolStripMenuItem.Tag = "67";
            this.companyYearToolStripMenuItem.Text = "Company Year";
            this.companyYearToolStripMenuItem.Click += new System.EventHandler(this.companyYearToolStripMenuItem_Click);
            // 
            // mnuUser
            // 
            this.mnuUser.Name = "mnuUser";
            this.mnuUser.Size = new System.Drawing.Size(201, 22);
            this.mnuUser.Tag = "65";
            this.mnuUser.Text = "User";
            this.mnuUser.Click += new System.EventHandler(this.mnuUser_Click);
            // 
            // catalogToolStripMenuItem
            // 
            this.catalogToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.companySettingToolStripMenuItem,
            this.oTPRequestToolStripMenuItem});
            this.catalogToolStripMenuItem.Name = "catalogToolStripMenuItem";
            this.catalogToolStripMenuItem.Size = new System.Drawing.Size(76, 24);
            this.catalogToolStripMenuItem.Tag = "99";
            this.catalogToolStripMenuItem.Text = "Catalog";
            this.catalogToolStripMenuItem.Visible = false;
            // 
            // companySettingToolStripMenuItem
            // 
            this.companySettingToolStripMenuItem.Name = "companySettingToolStripMenuItem";
            this.companySettingToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.companySettingToolStripMenuItem.Tag = "67";
            this.companySettingToolStripMenuItem.Text = "Company Setting";
            this.companySettingToolStripMenuItem.Click += new System.EventHandler(this.companySettingToolStripMenuItem_Click);
            // 
            // oTPRequestToolStripMenuItem
            // 
            this.oTPRequestToolStripMenuItem.Name = "oTPRequestToolStripMenuItem";
            this.oTPRequestToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.oTPRequestToolStripMenuItem.Tag = "68";
            this.oTPRequestToolStripMenuItem.Text = "OTP Request";
            this.oTPRequestToolStripMenuItem.Click += new System.EventHandler(this.oTPRequestToolStripMenuItem_Click);
            // 
            // mnuLoginInfo
            // 
            this.mnuLoginInfo.AutoSize = false;
            this.mnuLoginInfo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mnuLoginInfo.BackgroundImage")));
            this.mnuLoginInfo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.mnuLoginInfo.Dock = System.Windows.Forms.DockStyle.None;
            this.mnuLoginInfo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mnuLoginInfo.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCompName,
            this.mnuUserName,
            this.mnuChangeUser,
            this.logoutToolStripMenuItem,
            this.mnuAskSilverRate,
            this.fToolStripMenuItem});
            this.mnuLoginInfo.Location = new System.Drawing.Point(4, 729);
            this.mnuLoginInfo.Name = "mnuLoginInfo";
            this.mnuLoginInfo.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.mnuLoginInfo.Size = new System.Drawing.Size(1019, 24);
            this.mnuLoginInfo.Stretch = false;
            this.mnuLoginInfo.TabIndex = 139;
            this.mnuLoginInfo.Text = "Main Menu";
            // 
            // mnuCompName
            // 
            this.mnuCompName.Name = "mnuCompName";
            this.mnuCompName.Size = new System.Drawing.Size(135, 24);
            this.mnuCompName.Tag = "*";
            this.mnuCompName.Text = "Company Name";
            this.mnuCompName.Click += new System.EventHandler(this.mnuCompName_Click_1);
            // 
            // mnuUserName
            // 
            this.mnuUserName.Name = "mnuUserName";
            this.mnuUserName.Size = new System.Drawing.Size(95, 24);
            this.mnuUserName.Tag = "*";
            this.mnuUserName.Text = "UserName";
            this.mnuUserName.Click += new System.EventHandler(this.mnuUserName_Click_1);
            // 
            // mnuChangeUser
            // 
            this.mnuChangeUser.Name = "mnuChangeUser";
            this.mnuChangeUser.Size = new System.Drawing.Size(149, 24);
            this.mnuChangeUser.Tag = "16";
            this.mnuChangeUser.Text = "Change &Password";
            this.mnuChangeUser.Click += new System.EventHandler(this.mnuChangeUser_Click_1);
            // 
            // logoutToolStripMenuItem
            // 
            this.logoutToolStripMenuItem.Name = "logoutToolStripMenuItem";
            this.logoutToolStripMenuItem.Size = new System.Drawing.Size(112, 24);
            this.logoutToolStripMenuItem.Text = "&Change User";
            this.logoutToolStripMenuItem.Click += new System.EventHandler(this.logoutToolStripMenuItem_Click_1);
            // 
            // mnuAskSilverRate
            // 
            this.mnuAskSilverRate.Name = "mnuAskSilverRate";
            this.mnuAskSilverRate.Size = new System.Drawing.Size(107, 24);
            this.mnuAskSilverRate.Text = "Silver Rate: ";
            this.mnuAskSilverRate.Click += new System.EventHandler(this.mnuAskSilverRate_Click);
            // 
            // fToolStripMenuItem
            // 
            this.fToolStripMenuItem.Name = "fToolStripMenuItem";
            this.fToolStripMenuItem.Size = new System.Drawing.Size(123, 24);
            this.fToolStripMenuItem.Text = "&Financial Year";
            this.fToolStripMenuItem.Click += new System.EventHandler(this.fToolStripMenuItem_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(935, 603);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(163, 78);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 79;
            this.pictureBox1.TabStop = false;
            // 
            // pnlButton
            // 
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
            this.pnlButton.Size = new System.Drawing.Size(847, 71);
            this.pnlButton.TabIndex = 72;
            // 
            // btnKarigarAccount
            // 
            this.btnKarigarAccount.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.btnKarigarAccount.BackColor = System.Drawing.Color.SteelBlue;
            this.btnKarigarAccount.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnKarigarAccount.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKarigarAccount.ForeColor = System.Drawing.Color.White;
            this.btnKarigarAccount.Image = ((System.Drawing.Image)(resources.GetObject("btnKarigarAccount.Image")));
            this.btnKarigarAccount.Location = new System.Drawing.Point(293, 1);
            this.btnKarigarAccount.Margin = new System.Windows.Forms.Padding(0);
            this.btnKarigarAccount.Name = "btnKarigarAccount";
            this.btnKarigarAccount.Size = new System.Drawing.Size(73, 70);
            this.btnKarigarAccount.TabIndex = 12;
            this.btnKarigarAccount.Tag = "33";
            this.btnKarigarAccount.Text = "&Karigar";
            this.btnKarigarAccount.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnKarigarAccount.UseVisualStyleBackColor = false;
            this.btnKarigarAccount.Click += new System.EventHandler(this.btnKarigarAccount_Click);
            this.btnKarigarAccount.MouseHover += new System.EventHandler(this.btnKarigarAccount_MouseHover);
            // 
            // btnPurchase
            // 
            this.btnPurchase.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.btnPurchase.BackColor = System.Drawing.Color.SteelBlue;
            this.btnPurchase.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnPurchase.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPurchase.ForeColor = System.Drawing.Color.White;
            this.btnPurchase.Image = ((System.Drawing.Image)(resources.GetObject("btnPurchase.Image")));
            this.btnPurchase.Location = new System.Drawing.Point(438, 1);
            this.btnPurchase.Margin = new System.Windows.Forms.Padding(0);
            this.btnPurchase.Name = "btnPurchase";
            this.btnPurchase.Size = new System.Drawing.Size(73, 70);
            this.btnPurchase.TabIndex = 11;
            this.btnPurchase.Tag = "13";
            this.btnPurchase.Text = "&Purchase";
            this.btnPurchase.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnPurchase.UseVisualStyleBackColor = false;
            this.btnPurchase.Click += new System.EventHandler(this.btnPurchase_Click);
            this.btnPurchase.MouseHover += new System.EventHandler(this.btnPurchase_MouseHover);
            // 
            // btnPayment
            // 
            this.btnPayment.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.btnPayment.BackColor = System.Drawing.Color.SteelBlue;
            this.btnPayment.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnPayment.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPayment.ForeColor = System.Drawing.Color.White;
            this.btnPayment.Image = ((System.Drawing.Image)(resources.GetObject("btnPayment.Image")));
            this.btnPayment.Location = new System.Drawing.Point(221, 1);
            this.btnPayment.Margin = new System.Windows.Forms.Padding(0);
            this.btnPayment.Name = "btnPayment";
            this.btnPayment.Size = new System.Drawing.Size(73, 70);
            this.btnPayment.TabIndex = 10;
            this.btnPayment.Tag = "27";
            this.btnPayment.Text = "&Udhar";
            this.btnPayment.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnPayment.UseVisualStyleBackColor = false;
            this.btnPayment.Click += new System.EventHandler(this.btnPayment_Click);
            this.btnPayment.MouseHover += new System.EventHandler(this.btnPayment_MouseHover);
            // 
            // btnCustomer
            // 
            this.btnCustomer.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.btnCustomer.BackColor = System.Drawing.Color.SteelBlue;
            this.btnCustomer.BackgroundImageLayout = ImageLayout.Stretch;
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
            // 
            // btnItem
            // 
            this.btnItem.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.btnItem.BackColor = System.Drawing.Color.SteelBlue;
            this.btnItem.BackgroundImageLayout = ImageLayout.Stretch;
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
            // 
            // btnSale
            // 
            this.btnSale.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.btnSale.BackColor = System.Drawing.Color.SteelBlue;
            this.btnSale.BackgroundImageLayout = ImageLayout.Stretch;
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
            // 
            // btnReceipt
            // 
            this.btnReceipt.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.btnReceipt.BackColor = System.Drawing.Color.SteelBlue;
            this.btnReceipt.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnReceipt.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReceipt.ForeColor = System.Drawing.Color.White;
            this.btnReceipt.Image = ((System.Drawing.Image)(resources.GetObject("btnReceipt.Image")));
            this.btnReceipt.Location = new System.Drawing.Point(365, 1);
            this.btnReceipt.Margin = new System.Windows.Forms.Padding(0);
            this.btnReceipt.Name = "btnReceipt";
            this.btnReceipt.Size = new System.Drawing.Size(73, 70);
            this.btnReceipt.TabIndex = 3;
            this.btnReceipt.Tag = "15";
            this.btnReceipt.Text = "&Jama";
            this.btnReceipt.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnReceipt.UseVisualStyleBackColor = false;
            this.btnReceipt.Click += new System.EventHandler(this.btnReceipt_Click);
            this.btnReceipt.MouseHover += new System.EventHandler(this.btnReceipt_MouseHover);
            // 
            // btnAccount
            // 
            this.btnAccount.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.btnAccount.BackColor = System.Drawing.Color.SteelBlue;
            this.btnAccount.BackgroundImageLayout = ImageLayout.Stretch;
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
            // 
            // btnReport
            // 
            this.btnReport.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.btnReport.BackColor = System.Drawing.Color.SteelBlue;
            this.btnReport.BackgroundImageLayout = ImageLayout.Stretch;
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
        }

        #endregion
    }
}
