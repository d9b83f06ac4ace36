namespace FentaNia.LanvaRio
{
    partial class frmMainEasyLite
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMainEasyLite));
            this.sbContact = new System.Windows.Forms.ToolStripSplitButton();
            this.sbOrder = new System.Windows.Forms.ToolStripSplitButton();
            this.sbPurchase = new System.Windows.Forms.ToolStripSplitButton();
            this.salesInvoiceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.jobWorkIssueToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.jobReceiptFinishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.jobWorkReceiptFinishesNetWgtToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.orderSaleInvoiceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sbBill = new System.Windows.Forms.ToolStripSplitButton();
            this.purchaseBillToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.salesBillToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sbLabTouch = new System.Windows.Forms.ToolStripButton();
            this.stockReceiveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stockIssueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.touchPriceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sbAngadiyaBill = new System.Windows.Forms.ToolStripButton();
            this.otherPurchaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.otherSalesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sbAccount = new System.Windows.Forms.ToolStripButton();
            this.accountLedgerToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.bankVoucherToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.journalVoucherToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.sbReport = new System.Windows.Forms.ToolStripButton();
            this.bankBookToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ledgerPrintToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.accountStatementToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tmrPnlRateLoad = new System.Windows.Forms.Timer(this.components);
            this.tmrTitle = new System.Windows.Forms.Timer(this.components);
            this.tmrShortcut = new System.Windows.Forms.Timer(this.components);
            this.pnlStandardRate = new System.Windows.Forms.Panel();
            this.lblStdRateRedu = new System.Windows.Forms.Label();
            this.lblRateStd = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.lblRateDispStdRateRedu = new System.Windows.Forms.Label();
            this.panel15 = new System.Windows.Forms.Panel();
            this.lblRGoldStdDate = new System.Windows.Forms.Label();
            this.pnlStandardGoldRate = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.tsShortCut = new System.Windows.Forms.ToolStrip();
            this.tsbPurchase = new System.Windows.Forms.ToolStripButton();
            this.tsbSale = new System.Windows.Forms.ToolStripButton();
            this.tsbPayment = new System.Windows.Forms.ToolStripButton();
            this.tsbReceipt = new System.Windows.Forms.ToolStripButton();
            this.tsbExit = new System.Windows.Forms.ToolStripButton();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.todaysProgressToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewCustomerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewItemStockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.todaysPaymentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.todaysReceiptToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewTodaysSaleBillToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewTodaysPurchaseBillToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pendingOrdersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pendingOrderForJWIssueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pendingOrderForJWReceiptToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.accountCloseSummaryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewMetalStockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewCashSummaryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.liveRatesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewDeadStockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hideAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlHideRate = new System.Windows.Forms.Panel();
            this.previousStandardRateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuSale.SuspendLayout();
            this.mnuMainMenu.SuspendLayout();
            this.mnuLoginInfo.SuspendLayout();
            this.pnlButton.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.pnlStandardRate.SuspendLayout();
            this.pnlStandardGoldRate.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.tsShortCut.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // viewCustomer
            // 
            this.viewCustomer.Name = "viewCustomer";
            this.viewCustomer.Size = new System.Drawing.Size(225, 22);
            this.viewCustomer.Tag = "76";
            this.viewCustomer.Text = "Customer";
            this.viewCustomer.Click += new System.EventHandler(this.viewCustomer_Click);
            // 
            // viewItemStock
            // 
            this.viewItemStock.Name = "viewItemStock";
            this.viewItemStock.Size = new System.Drawing.Size(225, 22);
            this.viewItemStock.Tag = "78";
            this.viewItemStock.Text = "Item Stock";
            this.viewItemStock.Click += new System.EventHandler(this.viewItemStock_Click);
            // 
            // viewPendingOrderforJWI
            // 
            this.viewPendingOrderforJWI.Name = "viewPendingOrderforJWI";
            this.viewPendingOrderforJWI.Size = new System.Drawing.Size(225, 22);
            this.viewPendingOrderforJWI.Tag = "83";
            this.viewPendingOrderforJWI.Text = "Pending Order for JW Issue";
            this.viewPendingOrderforJWI.Click += new System.EventHandler(this.viewPendingOrderforJWI_Click);
            // 
            // viewPendingOrderforJWR
            // 
            this.viewPendingOrderforJWR.Name = "viewPendingOrderforJWR";
            this.viewPendingOrderforJWR.Size = new System.Drawing.Size(225, 22);
            this.viewPendingOrderforJWR.Tag = "84";
            this.viewPendingOrderforJWR.Text = "Pending Order for JW Return";
            this.viewPendingOrderforJWR.Click += new System.EventHandler(this.viewPendingOrderforJWR_Click);
            // 
            // viewTodaysPayment
            // 
            this.viewTodaysPayment.Name = "viewTodaysPayment";
            this.viewTodaysPayment.Size = new System.Drawing.Size(225, 22);
            this.viewTodaysPayment.Tag = "79";
            this.viewTodaysPayment.Text = "Today\'s Payment";
            this.viewTodaysPayment.Click += new System.EventHandler(this.viewTodaysPayment_Click);
            // 
            // viewTodaysReceipt
            // 
            this.viewTodaysReceipt.Name = "viewTodaysReceipt";
            this.viewTodaysReceipt.Size = new System.Drawing.Size(225, 22);
            this.viewTodaysReceipt.Tag = "80";
            this.viewTodaysReceipt.Text = "Today\'s Receipt";
            this.viewTodaysReceipt.Click += new System.EventHandler(this.viewTodaysReceipt_Click);
            // 
            // viewTodaysSalesBills
            // 
            this.viewTodaysSalesBills.Name = "viewTodaysSalesBills";
            this.viewTodaysSalesBills.Size = new System.Drawing.Size(225, 22);
            this.viewTodaysSalesBills.Tag = "81";
            this.viewTodaysSalesBills.Text = "Today\'s Sales Bills";
            this.viewTodaysSalesBills.Click += new System.EventHandler(this.viewTodaysSalesBills_Click);
            // 
            // viewTodaysPurchaseBills
            // 
            this.viewTodaysPurchaseBills.Name = "viewTodaysPurchaseBills";
            this.viewTodaysPurchaseBills.Size = new System.Drawing.Size(225, 22);
            this.viewTodaysPurchaseBills.Tag = "82";
            this.viewTodaysPurchaseBills.Text = "Today\'s Purchase Bills";
            this.viewTodaysPurchaseBills.Click += new System.EventHandler(this.viewTodaysPurchaseBills_Click);
            // 
            // viewAccountSummary
            // 
            this.viewAccountSummary.Name = "viewAccountSummary";
            this.viewAccountSummary.Size = new System.Drawing.Size(225, 22);
            this.viewAccountSummary.Tag = "85";
            this.viewAccountSummary.Text = "Account Summary";
            this.viewAccountSummary.Click += new System.EventHandler(this.viewAccountSummary_Click);
            // 
            // viewMetalStock
            // 
            this.viewMetalStock.Name = "viewMetalStock";
            this.viewMetalStock.Size = new System.Drawing.Size(225, 22);
            this.viewMetalStock.Tag = "86";
            this.viewMetalStock.Text = "Stock Summary";
            this.viewMetalStock.Click += new System.EventHandler(this.viewMetalStock_Click);
            // 
            // ViewDeadStock
            // 
            this.ViewDeadStock.Name = "ViewDeadStock";
            this.ViewDeadStock.Size = new System.Drawing.Size(225, 22);
            this.ViewDeadStock.Tag = "87";
            this.ViewDeadStock.Text = "Dead Stock";
            this.ViewDeadStock.Click += new System.EventHandler(this.ViewDeadStock_Click);
            // 
            // viewCashSummary
            // 
            this.viewCashSummary.Name = "viewCashSummary";
            this.viewCashSummary.Size = new System.Drawing.Size(225, 22);
            this.viewCashSummary.Tag = "88";
            this.viewCashSummary.Text = "Cash Summary";
            this.viewCashSummary.Click += new System.EventHandler(this.viewCashSummary_Click);
            // 
            // ViewliveRates
            // 
            this.ViewliveRates.Name = "ViewliveRates";
            this.ViewliveRates.Size = new System.Drawing.Size(225, 22);
            this.ViewliveRates.Tag = "87";
            this.ViewliveRates.Text = "Live Rates";
            this.ViewliveRates.Click += new System.EventHandler(this.ViewliveRates_Click);
            // 
            // ViewshowAll
            // 
            this.ViewshowAll.Name = "ViewshowAll";
            this.ViewshowAll.Size = new System.Drawing.Size(225, 22);
            this.ViewshowAll.Text = "Show All";
            this.ViewshowAll.Click += new System.EventHandler(this.showAllToolStripMenuItem_Click);
            // 
            // viewHideAll
            // 
            this.viewHideAll.Name = "viewHideAll";
            this.viewHideAll.Size = new System.Drawing.Size(225, 22);
            this.viewHideAll.Text = "Hide All";
            this.viewHideAll.Click += new System.EventHandler(this.hideAllToolStripMenuItem_Click);
            // 
            // tmrPnlRateRefresh
            // 
            this.tmrPnlRateRefresh.Enabled = true;
            this.tmrPnlRateRefresh.Interval = 5000;
            // 
            // contextMenuSale
            // 
            this.contextMenuSale.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.salesTaxInvoiceToolStripMenuItem1});
            this.contextMenuSale.Name = "contextMenuSale";
            this.contextMenuSale.Size = new System.Drawing.Size(142, 26);
            // 
            // salesTaxInvoiceToolStripMenuItem1
            // 
            this.salesTaxInvoiceToolStripMenuItem1.Name = "salesTaxInvoiceToolStripMenuItem1";
            this.salesTaxInvoiceToolStripMenuItem1.Size = new System.Drawing.Size(141, 22);
            this.salesTaxInvoiceToolStripMenuItem1.Text = "Sales Invoice";
            this.salesTaxInvoiceToolStripMenuItem1.Click += new System.EventHandler(this.salesTaxInvoiceToolStripMenuItem1_Click);
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.HeaderText = "";
            this.dataGridViewImageColumn1.Image = global::FentaNia.LanvaRio.Properties.Resources.print;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.ReadOnly = true;
            this.dataGridViewImageColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewImageColumn1.Width = 25;
            // 
            // dataGridViewImageColumn2
            // 
            this.dataGridViewImageColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewImageColumn2.HeaderText = "";
            this.dataGridViewImageColumn2.Image = global::FentaNia.LanvaRio.Properties.Resources.print;
            this.dataGridViewImageColumn2.Name = "dataGridViewImageColumn2";
            this.dataGridViewImageColumn2.ReadOnly = true;
            this.dataGridViewImageColumn2.Width = 25;
            // 
            // dataGridViewImageColumn3
            // 
            this.dataGridViewImageColumn3.HeaderText = "";
            this.dataGridViewImageColumn3.Image = global::FentaNia.LanvaRio.Properties.Resources.print;
            this.dataGridViewImageColumn3.Name = "dataGridViewImageColumn3";
            this.dataGridViewImageColumn3.ReadOnly = true;
            this.dataGridViewImageColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewImageColumn3.Width = 25;
            // 
            // dataGridViewImageColumn4
            // 
            this.dataGridViewImageColumn4.HeaderText = "";
            this.dataGridViewImageColumn4.Image = global::FentaNia.LanvaRio.Properties.Resources.print;
            this.dataGridViewImageColumn4.Name = "dataGridViewImageColumn4";
            this.dataGridViewImageColumn4.Width = 20;
            // 
            // dataGridViewImageColumn5
            // 
            this.dataGridViewImageColumn5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewImageColumn5.HeaderText = "";
            this.dataGridViewImageColumn5.Image = global::FentaNia.LanvaRio.Properties.Resources.print;
            this.dataGridViewImageColumn5.Name = "dataGridViewImageColumn5";
            this.dataGridViewImageColumn5.Width = 25;
            // 
            // dataGridViewImageColumn6
            // 
            this.dataGridViewImageColumn6.HeaderText = "";
            this.dataGridViewImageColumn6.Image = global::FentaNia.LanvaRio.Properties.Resources.print;
            this.dataGridViewImageColumn6.Name = "dataGridViewImageColumn6";
            this.dataGridViewImageColumn6.Width = 25;
            // 
            // dataGridViewImageColumn7
            // 
            this.dataGridViewImageColumn7.HeaderText = "";
            this.dataGridViewImageColumn7.Image = global::FentaNia.LanvaRio.Properties.Resources.print;
            this.dataGridViewImageColumn7.Name = "dataGridViewImageColumn7";
            this.dataGridViewImageColumn7.Width = 25;
            // 
            // dataGridViewImageColumn8
            // 
            this.dataGridViewImageColumn8.HeaderText = "";
            this.dataGridViewImageColumn8.Image = global::FentaNia.LanvaRio.Properties.Resources.print;
            this.dataGridViewImageColumn8.Name = "dataGridViewImageColumn8";
            this.dataGridViewImageColumn8.Width = 25;
            // 
            // dataGridViewImageColumn9
            // 
            this.dataGridViewImageColumn9.HeaderText = "";
            this.dataGridViewImageColumn9.Image = global::FentaNia.LanvaRio.Properties.Resources.print;
            this.dataGridViewImageColumn9.Name = "dataGridViewImageColumn9";
            this.dataGridViewImageColumn9.Width = 25;
            // 
            // mnuMainMenu
            // 
            this.mnuMainMenu.AutoSize = false;
            this.mnuMainMenu.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mnuMainMenu.BackgroundImage")));
            this.mnuMainMenu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.mnuMainMenu.Dock = System.Windows.Forms.DockStyle.None;
            this.mnuMainMenu.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mnuMainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuMaster,
            this.mnuInward,
            this.mnuOutward,
            this.mnuAccount,
            this.mnuReport,
            this.mnuSettings});
            this.mnuMainMenu.Location = new System.Drawing.Point(2, 100);
            this.mnuMainMenu.Name = "mnuMainMenu";
            this.mnuMainMenu.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.mnuMainMenu.Size = new System.Drawing.Size(888, 24);
            this.mnuMainMenu.Stretch = false;
            this.mnuMainMenu.TabIndex = 106;
            this.mnuMainMenu.Text = "Main Menu";
            // 
            // mnuMaster
            // 
            this.mnuMaster.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCustomerMaster,
            this.mnuSupplier,
            this.mnuAccountLedger,
            this.mnuItemMaster,
            this.taxGroupToolStripMenuItem,
            this.toolStripMenuItem9,
            this.voucherTaxAccountMappingToolStripMenuItem1,
            this.hintTextMasterToolStripMenuItem});
            this.mnuMaster.Name = "mnuMaster";
            this.mnuMaster.Size = new System.Drawing.Size(70, 24);
            this.mnuMaster.Tag = "1";
            this.mnuMaster.Text = "&Master";
            // 
            // mnuCustomerMaster
            // 
            this.mnuCustomerMaster.Name = "mnuCustomerMaster";
            this.mnuCustomerMaster.Size = new System.Drawing.Size(262, 22);
            this.mnuCustomerMaster.Tag = "2";
            this.mnuCustomerMaster.Text = "&Customer";
            this.mnuCustomerMaster.Click += new System.EventHandler(this.mnuCustomerMaster_Click);
            // 
            // mnuSupplier
            // 
            this.mnuSupplier.Name = "mnuSupplier";
            this.mnuSupplier.Size = new System.Drawing.Size(262, 22);
            this.mnuSupplier.Tag = "3";
            this.mnuSupplier.Text = "&Supplier";
            this.mnuSupplier.Click += new System.EventHandler(this.mnuSupplier_Click);
            // 
            // mnuAccountLedger
            // 
            this.mnuAccountLedger.Name = "mnuAccountLedger";
            this.mnuAccountLedger.Size = new System.Drawing.Size(262, 22);
            this.mnuAccountLedger.Tag = "4";
            this.mnuAccountLedger.Text = "Account Ledger";
            this.mnuAccountLedger.Click += new System.EventHandler(this.mnuAccountLedger_Click);
            // 
            // mnuItemMaster
            // 
            this.mnuItemMaster.Name = "mnuItemMaster";
            this.mnuItemMaster.Size = new System.Drawing.Size(262, 22);
            this.mnuItemMaster.Tag = "5";
            this.mnuItemMaster.Text = "&Item";
            this.mnuItemMaster.Click += new System.EventHandler(this.mnuItemMaster_Click);
            // 
            // taxGroupToolStripMenuItem
            // 
            this.taxGroupToolStripMenuItem.Name = "taxGroupToolStripMenuItem";
            this.taxGroupToolStripMenuItem.Size = new System.Drawing.Size(262, 22);
            this.taxGroupToolStripMenuItem.Tag = "6";
            this.taxGroupToolStripMenuItem.Text = "Tax Group";
            this.taxGroupToolStripMenuItem.Click += new System.EventHandler(this.taxGroupToolStripMenuItem_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(262, 22);
            this.toolStripMenuItem9.Tag = "9";
            this.toolStripMenuItem9.Text = "Prefix Master";
            this.toolStripMenuItem9.Click += new System.EventHandler(this.toolStripMenuItem9_Click);
            // 
            // voucherTaxAccountMappingToolStripMenuItem1
            // 
            this.voucherTaxAccountMappingToolStripMenuItem1.Name = "voucherTaxAccountMappingToolStripMenuItem1";
            this.voucherTaxAccountMappingToolStripMenuItem1.Size = new System.Drawing.Size(262, 22);
            this.voucherTaxAccountMappingToolStripMenuItem1.Tag = "7";
            this.voucherTaxAccountMappingToolStripMenuItem1.Text = "Voucher A/c Tax Mapping";
            this.voucherTaxAccountMappingToolStripMenuItem1.Click += new System.EventHandler(this.voucherTaxAccountMappingToolStripMenuItem1_Click);
            // 
            // hintTextMasterToolStripMenuItem
            // 
            this.hintTextMasterToolStripMenuItem.Name = "hintTextMasterToolStripMenuItem";
            this.hintTextMasterToolStripMenuItem.Size = new System.Drawing.Size(262, 22);
            this.hintTextMasterToolStripMenuItem.Tag = "6";
            this.hintTextMasterToolStripMenuItem.Text = "Hint Text Master";
            this.hintTextMasterToolStripMenuItem.Click += new System.EventHandler(this.hintTextMasterToolStripMenuItem_Click);
            // 
            // mnuInward
            // 
            this.mnuInward.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuPurchase,
            this.mnuReceipt,
            this.otherGSTPurchaseToolStripMenuItem});
            this.mnuInward.Name = "mnuInward";
            this.mnuInward.Size = new System.Drawing.Size(71, 24);
            this.mnuInward.Tag = "21";
            this.mnuInward.Text = "&Inward";
            // 
            // mnuPurchase
            // 
            this.mnuPurchase.Name = "mnuPurchase";
            this.mnuPurchase.Size = new System.Drawing.Size(219, 22);
            this.mnuPurchase.Tag = "22";
            this.mnuPurchase.Text = "&Purchase Invoice";
            this.mnuPurchase.Click += new System.EventHandler(this.mnuPurchase_Click);
            // 
            // mnuReceipt
            // 
            this.mnuReceipt.Name = "mnuReceipt";
            this.mnuReceipt.Size = new System.Drawing.Size(219, 22);
            this.mnuReceipt.Tag = "24";
            this.mnuReceipt.Text = "Amount Receipt";
            this.mnuReceipt.Click += new System.EventHandler(this.btnReceipt_Click);
            // 
            // otherGSTPurchaseToolStripMenuItem
            // 
            this.otherGSTPurchaseToolStripMenuItem.Name = "otherGSTPurchaseToolStripMenuItem";
            this.otherGSTPurchaseToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.otherGSTPurchaseToolStripMenuItem.Tag = "25";
            this.otherGSTPurchaseToolStripMenuItem.Text = "Other GST Purchase";
            this.otherGSTPurchaseToolStripMenuItem.Click += new System.EventHandler(this.otherGSTPurchaseToolStripMenuItem_Click);
            // 
            // mnuOutward
            // 
            this.mnuOutward.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSale,
            this.mnuPayment});
            this.mnuOutward.Name = "mnuOutward";
            this.mnuOutward.Size = new System.Drawing.Size(82, 24);
            this.mnuOutward.Tag = "41";
            this.mnuOutward.Text = "&Outward";
            // 
            // mnuSale
            // 
            this.mnuSale.Name = "mnuSale";
            this.mnuSale.Size = new System.Drawing.Size(202, 22);
            this.mnuSale.Tag = "42";
            this.mnuSale.Text = "&Sales Invoice";
            this.mnuSale.Click += new System.EventHandler(this.mnuSale_Click);
            // 
            // mnuPayment
            // 
            this.mnuPayment.Name = "mnuPayment";
            this.mnuPayment.Size = new System.Drawing.Size(202, 22);
            this.mnuPayment.Tag = "44";
            this.mnuPayment.Text = "Amount Payment";
            this.mnuPayment.Click += new System.EventHandler(this.btnPayment_Click);
            // 
            // mnuAccount
            // 
            this.mnuAccount.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.accountsToolStripMenuItem,
            this.bankVoucherToolStripMenuItem,
            this.journalVoucherToolStripMenuItem});
            this.mnuAccount.Name = "mnuAccount";
            this.mnuAccount.Size = new System.Drawing.Size(79, 24);
            this.mnuAccount.Tag = "61";
            this.mnuAccount.Text = "&Account";
            this.mnuAccount.Click += new System.EventHandler(this.btnAccount_Click);
            // 
            // accountsToolStripMenuItem
            // 
            this.accountsToolStripMenuItem.Name = "accountsToolStripMenuItem";
            this.accountsToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.accountsToolStripMenuItem.Tag = "62";
            this.accountsToolStripMenuItem.Text = "Account Ledger";
            this.accountsToolStripMenuItem.Click += new System.EventHandler(this.accountsToolStripMenuItem_Click_1);
            // 
            // bankVoucherToolStripMenuItem
            // 
            this.bankVoucherToolStripMenuItem.Name = "bankVoucherToolStripMenuItem";
            this.bankVoucherToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.bankVoucherToolStripMenuItem.Tag = "63";
            this.bankVoucherToolStripMenuItem.Text = "Bank Voucher";
            this.bankVoucherToolStripMenuItem.Click += new System.EventHandler(this.bankVoucherToolStripMenuItem_Click);
            // 
            // journalVoucherToolStripMenuItem
            // 
            this.journalVoucherToolStripMenuItem.Name = "journalVoucherToolStripMenuItem";
            this.journalVoucherToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.journalVoucherToolStripMenuItem.Tag = "64";
            this.journalVoucherToolStripMenuItem.Text = "Journal Voucher";
            this.journalVoucherToolStripMenuItem.Click += new System.EventHandler(this.journalVoucherToolStripMenuItem_Click);
            // 
            // mnuReport
            // 
            this.mnuReport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dayBookToolStripMenuItem1,
            this.cashBookToolStripMenuItem1,
            this.bankBookToolStripMenuItem,
            this.ledgerPrintToolStripMenuItem,
            this.accountStatementToolStripMenuItem,
            this.salesRegisterToolStripMenuItem,
            this.purchaseRegisterToolStripMenuItem,
            this.itemRegisterToolStripMenuItem1,
            this.gSTReportsToolStripMenuItem,
            this.salesRegisterDetailsToolStripMenuItem});
            this.mnuReport.Name = "mnuReport";
            this.mnuReport.Size = new System.Drawing.Size(68, 24);
            this.mnuReport.Tag = "81";
            this.mnuReport.Text = "&Report";
            this.mnuReport.Click += new System.EventHandler(this.mnuReport_Click);
            // 
            // dayBookToolStripMenuItem1
            // 
            this.dayBookToolStripMenuItem1.Name = "dayBookToolStripMenuItem1";
            this.dayBookToolStripMenuItem1.Size = new System.Drawing.Size(233, 22);
            this.dayBookToolStripMenuItem1.Tag = "82";
            this.dayBookToolStripMenuItem1.Text = "Day Book";
            this.dayBookToolStripMenuItem1.Click += new System.EventHandler(this.dayBookToolStripMenuItem1_Click);
            // 
            // cashBookToolStripMenuItem1
            // 
            this.cashBookToolStripMenuItem1.Name = "cashBookToolStripMenuItem1";
            this.cashBookToolStripMenuItem1.Size = new System.Drawing.Size(233, 22);
            this.cashBookToolStripMenuItem1.Tag = "83";
            this.cashBookToolStripMenuItem1.Text = "Cash Book";
            this.cashBookToolStripMenuItem1.Click += new System.EventHandler(this.cashBookToolStripMenuItem1_Click);
            // 
            // bankBookToolStripMenuItem
            // 
            this.bankBookToolStripMenuItem.Name = "bankBookToolStripMenuItem";
            this.bankBookToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
            this.bankBookToolStripMenuItem.Tag = "84";
            this.bankBookToolStripMenuItem.Text = "Bank Book";
            this.bankBookToolStripMenuItem.Click += new System.EventHandler(this.bankBookToolStripMenuItem_Click);
            // 
            // ledgerPrintToolStripMenuItem
            // 
            this.ledgerPrintToolStripMenuItem.Name = "ledgerPrintToolStripMenuItem";
            this.ledgerPrintToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
            this.ledgerPrintToolStripMenuItem.Tag = "85";
            this.ledgerPrintToolStripMenuItem.Text = "Ledger Print";
            this.ledgerPrintToolStripMenuItem.Click += new System.EventHandler(this.ledgerPrintToolStripMenuItem_Click);
            // 
            // accountStatementToolStripMenuItem
            // 
            this.accountStatementToolStripMenuItem.Name = "accountStatementToolStripMenuItem";
            this.accountStatementToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
            this.accountStatementToolStripMenuItem.Tag = "86";
            this.accountStatementToolStripMenuItem.Text = "Account Statement";
            this.accountStatementToolStripMenuItem.Click += new System.EventHandler(this.accountStatementToolStripMenuItem_Click);
            // 
            // salesRegisterToolStripMenuItem
            // 
            this.salesRegisterToolStripMenuItem.Name = "salesRegisterToolStripMenuItem";
            this.salesRegisterToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
            this.salesRegisterToolStripMenuItem.Tag = "88";
            this.salesRegisterToolStripMenuItem.Text = "Sales Register";
            this.salesRegisterToolStripMenuItem.Click += new System.EventHandler(this.salesRegisterToolStripMenuItem_Click);
            // 
            // purchaseRegisterToolStripMenuItem
            // 
            this.purchaseRegisterToolStripMenuItem.Name = "purchaseRegisterToolStripMenuItem";
            this.purchaseRegisterToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
            this.purchaseRegisterToolStripMenuItem.Tag = "89";
            this.purchaseRegisterToolStripMenuItem.Text = "Purchase Register";
            this.purchaseRegisterToolStripMenuItem.Click += new System.EventHandler(this.purchaseRegisterToolStripMenuItem_Click);
            // 
            // itemRegisterToolStripMenuItem1
            // 
            this.itemRegisterToolStripMenuItem1.Name = "itemRegisterToolStripMenuItem1";
            this.itemRegisterToolStripMenuItem1.Size = new System.Drawing.Size(233, 22);
            this.itemRegisterToolStripMenuItem1.Tag = "90";
            this.itemRegisterToolStripMenuItem1.Text = "Item Register";
            this.itemRegisterToolStripMenuItem1.Click += new System.EventHandler(this.itemRegisterToolStripMenuItem1_Click);
            // 
            // gSTReportsToolStripMenuItem
            // 
            this.gSTReportsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gSTR1ToolStripMenuItem,
            this.gSTR2ToolStripMenuItem,
            this.gSTR3ToolStripMenuItem,
            this.gSTR4ToolStripMenuItem});
            this.gSTReportsToolStripMenuItem.Name = "gSTReportsToolStripMenuItem";
            this.gSTReportsToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
            this.gSTReportsToolStripMenuItem.Tag = "82";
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
            this.gSTR1ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.gSTR1ToolStripMenuItem.Tag = "92";
            this.gSTR1ToolStripMenuItem.Text = "GSTR1";
            // 
            // gSTR1ToolStripMenuItem1
            // 
            this.gSTR1ToolStripMenuItem1.Name = "gSTR1ToolStripMenuItem1";
            this.gSTR1ToolStripMenuItem1.Size = new System.Drawing.Size(181, 22);
            this.gSTR1ToolStripMenuItem1.Tag = "92";
            this.gSTR1ToolStripMenuItem1.Text = "GSTR1-B2B";
            this.gSTR1ToolStripMenuItem1.Click += new System.EventHandler(this.gSTR1ToolStripMenuItem1_Click);
            // 
            // gSTR1ToolStripMenuItem2
            // 
            this.gSTR1ToolStripMenuItem2.Name = "gSTR1ToolStripMenuItem2";
            this.gSTR1ToolStripMenuItem2.Size = new System.Drawing.Size(181, 22);
            this.gSTR1ToolStripMenuItem2.Tag = "92";
            this.gSTR1ToolStripMenuItem2.Text = "GSTR1-B2CL";
            this.gSTR1ToolStripMenuItem2.Click += new System.EventHandler(this.gSTR1ToolStripMenuItem2_Click);
            // 
            // gSTR1ToolStripMenuItem3
            // 
            this.gSTR1ToolStripMenuItem3.Name = "gSTR1ToolStripMenuItem3";
            this.gSTR1ToolStripMenuItem3.Size = new System.Drawing.Size(181, 22);
            this.gSTR1ToolStripMenuItem3.Tag = "92";
            this.gSTR1ToolStripMenuItem3.Text = "GSTR1-B2CS";
            this.gSTR1ToolStripMenuItem3.Click += new System.EventHandler(this.gSTR1ToolStripMenuItem3_Click);
            // 
            // gSTR1ToolStripMenuItem4
            // 
            this.gSTR1ToolStripMenuItem4.Name = "gSTR1ToolStripMenuItem4";
            this.gSTR1ToolStripMenuItem4.Size = new System.Drawing.Size(181, 22);
            this.gSTR1ToolStripMenuItem4.Tag = "92";
            this.gSTR1ToolStripMenuItem4.Text = "GSTR1-HSN";
            this.gSTR1ToolStripMenuItem4.Click += new System.EventHandler(this.gSTR1ToolStripMenuItem4_Click);
            // 
            // gSTR1CDNRToolStripMenuItem
            // 
            this.gSTR1CDNRToolStripMenuItem.Name = "gSTR1CDNRToolStripMenuItem";
            this.gSTR1CDNRToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.gSTR1CDNRToolStripMenuItem.Tag = "92";
            this.gSTR1CDNRToolStripMenuItem.Text = "GSTR1 - CDNR";
            this.gSTR1CDNRToolStripMenuItem.Click += new System.EventHandler(this.gSTR1CDNRToolStripMenuItem_Click);
            // 
            // gSTR1CDNURToolStripMenuItem
            // 
            this.gSTR1CDNURToolStripMenuItem.Name = "gSTR1CDNURToolStripMenuItem";
            this.gSTR1CDNURToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.gSTR1CDNURToolStripMenuItem.Tag = "92";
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
            this.gSTR2ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.gSTR2ToolStripMenuItem.Tag = "97";
            this.gSTR2ToolStripMenuItem.Text = "GSTR2";
            // 
            // gSTR2ToolStripMenuItem1
            // 
            this.gSTR2ToolStripMenuItem1.Name = "gSTR2ToolStripMenuItem1";
            this.gSTR2ToolStripMenuItem1.Size = new System.Drawing.Size(232, 22);
            this.gSTR2ToolStripMenuItem1.Tag = "97";
            this.gSTR2ToolStripMenuItem1.Text = "GSTR2-B2B";
            this.gSTR2ToolStripMenuItem1.Click += new System.EventHandler(this.gSTR2ToolStripMenuItem1_Click);
            // 
            // gSTR2ToolStripMenuItem2
            // 
            this.gSTR2ToolStripMenuItem2.Name = "gSTR2ToolStripMenuItem2";
            this.gSTR2ToolStripMenuItem2.Size = new System.Drawing.Size(232, 22);
            this.gSTR2ToolStripMenuItem2.Tag = "97";
            this.gSTR2ToolStripMenuItem2.Text = "GSTR2-B2BUR";
            this.gSTR2ToolStripMenuItem2.Click += new System.EventHandler(this.gSTR2ToolStripMenuItem2_Click);
            // 
            // gSTR2ToolStripMenuItem3
            // 
            this.gSTR2ToolStripMenuItem3.Name = "gSTR2ToolStripMenuItem3";
            this.gSTR2ToolStripMenuItem3.Size = new System.Drawing.Size(232, 22);
            this.gSTR2ToolStripMenuItem3.Tag = "97";
            this.gSTR2ToolStripMenuItem3.Text = "GSTR2-Exemp";
            this.gSTR2ToolStripMenuItem3.Click += new System.EventHandler(this.gSTR2ToolStripMenuItem3_Click);
            // 
            // gSTR2ToolStripMenuItem4
            // 
            this.gSTR2ToolStripMenuItem4.Name = "gSTR2ToolStripMenuItem4";
            this.gSTR2ToolStripMenuItem4.Size = new System.Drawing.Size(232, 22);
            this.gSTR2ToolStripMenuItem4.Tag = "97";
            this.gSTR2ToolStripMenuItem4.Text = "GSTR2-ITCR";
            this.gSTR2ToolStripMenuItem4.Click += new System.EventHandler(this.gSTR2ToolStripMenuItem4_Click);
            // 
            // gSTR2ToolStripMenuItem5
            // 
            this.gSTR2ToolStripMenuItem5.Name = "gSTR2ToolStripMenuItem5";
            this.gSTR2ToolStripMenuItem5.Size = new System.Drawing.Size(232, 22);
            this.gSTR2ToolStripMenuItem5.Tag = "97";
            this.gSTR2ToolStripMenuItem5.Text = "GSTR2-HSN Summary";
            this.gSTR2ToolStripMenuItem5.Click += new System.EventHandler(this.gSTR2ToolStripMenuItem5_Click);
            // 
            // gSTR3ToolStripMenuItem
            // 
            this.gSTR3ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gSTR3BToolStripMenuItem});
            this.gSTR3ToolStripMenuItem.Name = "gSTR3ToolStripMenuItem";
            this.gSTR3ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.gSTR3ToolStripMenuItem.Tag = "103";
            this.gSTR3ToolStripMenuItem.Text = "GSTR3";
            this.gSTR3ToolStripMenuItem.Click += new System.EventHandler(this.gSTR3ToolStripMenuItem_Click);
            // 
            // gSTR3BToolStripMenuItem
            // 
            this.gSTR3BToolStripMenuItem.Name = "gSTR3BToolStripMenuItem";
            this.gSTR3BToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.gSTR3BToolStripMenuItem.Tag = "103";
            this.gSTR3BToolStripMenuItem.Text = "GSTR3-B";
            this.gSTR3BToolStripMenuItem.Click += new System.EventHandler(this.gSTR3BToolStripMenuItem_Click);
            // 
            // gSTR4ToolStripMenuItem
            // 
            this.gSTR4ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.iTC4MFGTOJBToolStripMenuItem,
            this.iTC4JBTOMFGToolStripMenuItem});
            this.gSTR4ToolStripMenuItem.Name = "gSTR4ToolStripMenuItem";
            this.gSTR4ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.gSTR4ToolStripMenuItem.Tag = "103";
            this.gSTR4ToolStripMenuItem.Text = "GSTR4";
            this.gSTR4ToolStripMenuItem.Click += new System.EventHandler(this.gSTR4ToolStripMenuItem_Click);
            // 
            // iTC4MFGTOJBToolStripMenuItem
            // 
            this.iTC4MFGTOJBToolStripMenuItem.Name = "iTC4MFGTOJBToolStripMenuItem";
            this.iTC4MFGTOJBToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.iTC4MFGTOJBToolStripMenuItem.Tag = "103";
            this.iTC4MFGTOJBToolStripMenuItem.Text = "ITC4 MFG TO JB";
            this.iTC4MFGTOJBToolStripMenuItem.Click += new System.EventHandler(this.iTC4MFGTOJBToolStripMenuItem_Click);
            // 
            // iTC4JBTOMFGToolStripMenuItem
            // 
            this.iTC4JBTOMFGToolStripMenuItem.Name = "iTC4JBTOMFGToolStripMenuItem";
            this.iTC4JBTOMFGToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.iTC4JBTOMFGToolStripMenuItem.Tag = "103";
            this.iTC4JBTOMFGToolStripMenuItem.Text = "ITC4 JB TO MFG";
            this.iTC4JBTOMFGToolStripMenuItem.Click += new System.EventHandler(this.iTC4JBTOMFGToolStripMenuItem_Click);
            // 
            // salesRegisterDetailsToolStripMenuItem
            // 
            this.salesRegisterDetailsToolStripMenuItem.Name = "salesRegisterDetailsToolStripMenuItem";
            this.salesRegisterDetailsToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
            this.salesRegisterDetailsToolStripMenuItem.Tag = "108";
            this.salesRegisterDetailsToolStripMenuItem.Text = "Sales Register Details";
            this.salesRegisterDetailsToolStripMenuItem.Click += new System.EventHandler(this.salesRegisterDetailsToolStripMenuItem_Click);
            // 
            // mnuSettings
            // 
            this.mnuSettings.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCompany,
            this.companyYearToolStripMenuItem,
            this.mnuUser});
            this.mnuSettings.Name = "mnuSettings";
            this.mnuSettings.Size = new System.Drawing.Size(80, 24);
            this.mnuSettings.Tag = "121";
            this.mnuSettings.Text = "Se&ttings";
            // 
            // mnuCompany
            // 
            this.mnuCompany.Name = "mnuCompany";
            this.mnuCompany.Size = new System.Drawing.Size(183, 22);
            this.mnuCompany.Tag = "122";
            this.mnuCompany.Text = "C&ompany";
            this.mnuCompany.Click += new System.EventHandler(this.mnuCompanyMaster_Click);
            // 
            // companyYearToolStripMenuItem
            // 
            this.companyYearToolStripMenuItem.Name = "companyYearToolStripMenuItem";
            this.companyYearToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.companyYearToolStripMenuItem.Tag = "123";
            this.companyYearToolStripMenuItem.Text = "Company Year";
            this.companyYearToolStripMenuItem.Click += new System.EventHandler(this.companyYearToolStripMenuItem_Click_1);
            // 
            // mnuUser
            // 
            this.mnuUser.Name = "mnuUser";
            this.mnuUser.Size = new System.Drawing.Size(183, 22);
            this.mnuUser.Tag = "124";
            this.mnuUser.Text = "&User";
            this.mnuUser.Click += new System.EventHandler(this.mnuUserMaster_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::FentaNia.LanvaRio.Properties.Resources.Fentania_Logo1;
            this.pictureBox1.Location = new System.Drawing.Point(836, 679);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(163, 78);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 79;
            this.pictureBox1.TabStop = false;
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
            this.fToolStripMenuItem});
            this.mnuLoginInfo.Location = new System.Drawing.Point(-1, 718);
            this.mnuLoginInfo.Name = "mnuLoginInfo";
            this.mnuLoginInfo.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.mnuLoginInfo.Size = new System.Drawing.Size(815, 24);
            this.mnuLoginInfo.Stretch = false;
            this.mnuLoginInfo.TabIndex = 78;
            this.mnuLoginInfo.Text = "Main Menu";
            // 
            // mnuCompName
            // 
            this.mnuCompName.Name = "mnuCompName";
            this.mnuCompName.Size = new System.Drawing.Size(135, 24);
            this.mnuCompName.Tag = "*";
            this.mnuCompName.Text = "Company Name";
            this.mnuCompName.Click += new System.EventHandler(this.mnuCompName_Click);
            // 
            // mnuUserName
            // 
            this.mnuUserName.Name = "mnuUserName";
            this.mnuUserName.Size = new System.Drawing.Size(95, 24);
            this.mnuUserName.Tag = "*";
            this.mnuUserName.Text = "UserName";
            this.mnuUserName.Click += new System.EventHandler(this.mnuUserName_Click);
            // 
            // mnuChangeUser
            // 
            this.mnuChangeUser.Name = "mnuChangeUser";
            this.mnuChangeUser.Size = new System.Drawing.Size(149, 24);
            this.mnuChangeUser.Tag = "16";
            this.mnuChangeUser.Text = "C&hange Password";
            this.mnuChangeUser.Click += new System.EventHandler(this.mnuChangeUser_Click);
            this.mnuChangeUser.MouseHover += new System.EventHandler(this.mnuChangeUser_MouseHover);
            // 
            // logoutToolStripMenuItem
            // 
            this.logoutToolStripMenuItem.Name = "logoutToolStripMenuItem";
            this.logoutToolStripMenuItem.Size = new System.Drawing.Size(112, 24);
            this.logoutToolStripMenuItem.Text = "Change &User";
            this.logoutToolStripMenuItem.Click += new System.EventHandler(this.logoutToolStripMenuItem_Click);
            this.logoutToolStripMenuItem.MouseHover += new System.EventHandler(this.logoutToolStripMenuItem_MouseHover);
            // 
            // fToolStripMenuItem
            // 
            this.fToolStripMenuItem.Name = "fToolStripMenuItem";
            this.fToolStripMenuItem.Size = new System.Drawing.Size(123, 24);
            this.fToolStripMenuItem.Text = "Financial Year";
            this.fToolStripMenuItem.Click += new System.EventHandler(this.fToolStripMenuItem_Click);
            // 
            // pnlButton
            // 
            this.pnlButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlButton.BackgroundImage")));
            this.pnlButton.Controls.Add(this.btnCustomer);
            this.pnlButton.Controls.Add(this.btnPurchase);
            this.pnlButton.Controls.Add(this.btnPayment);
            this.pnlButton.Controls.Add(this.btnItem);
            this.pnlButton.Controls.Add(this.btnSale);
            this.pnlButton.Controls.Add(this.btnReceipt);
            this.pnlButton.Controls.Add(this.btnAccount);
            this.pnlButton.Controls.Add(this.btnReport);
            this.pnlButton.Controls.Add(this.btnExit);
            this.pnlButton.Location = new System.Drawing.Point(292, 23);
            this.pnlButton.Name = "pnlButton";
            this.pnlButton.Size = new System.Drawing.Size(707, 71);
            this.pnlButton.TabIndex = 72;
            // 
            // btnCustomer
            // 
            this.btnCustomer.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.btnCustomer.BackColor = System.Drawing.Color.SteelBlue;
            this.btnCustomer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCustomer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCustomer.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCustomer.ForeColor = System.Drawing.Color.White;
            this.btnCustomer.Image = ((System.Drawing.Image)(resources.GetObject("btnCustomer.Image")));
            this.btnCustomer.Location = new System.Drawing.Point(1, 0);
            this.btnCustomer.Margin = new System.Windows.Forms.Padding(0);
            this.btnCustomer.Name = "btnCustomer";
            this.btnCustomer.Size = new System.Drawing.Size(73, 70);
            this.btnCustomer.TabIndex = 12;
            this.btnCustomer.Tag = "2";
            this.btnCustomer.Text = "&Customer";
            this.btnCustomer.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnCustomer.UseVisualStyleBackColor = false;
            this.btnCustomer.Click += new System.EventHandler(this.btnCustomer_Click);
            this.btnCustomer.MouseHover += new System.EventHandler(this.btnContacts_MouseHover);
            // 
            // btnPurchase
            // 
            this.btnPurchase.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.btnPurchase.BackColor = System.Drawing.Color.SteelBlue;
            this.btnPurchase.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPurchase.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPurchase.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPurchase.ForeColor = System.Drawing.Color.White;
            this.btnPurchase.Image = global::FentaNia.LanvaRio.Properties.Resources.Purchase;
            this.btnPurchase.Location = new System.Drawing.Point(367, 1);
            this.btnPurchase.Margin = new System.Windows.Forms.Padding(0);
            this.btnPurchase.Name = "btnPurchase";
            this.btnPurchase.Size = new System.Drawing.Size(73, 70);
            this.btnPurchase.TabIndex = 11;
            this.btnPurchase.Tag = "22";
            this.btnPurchase.Text = "P&urchase";
            this.btnPurchase.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnPurchase.UseVisualStyleBackColor = false;
            this.btnPurchase.Click += new System.EventHandler(this.btnPurchase_Click);
            this.btnPurchase.MouseHover += new System.EventHandler(this.btnPurchase_MouseHover);
            // 
            // btnPayment
            // 
            this.btnPayment.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.btnPayment.BackColor = System.Drawing.Color.SteelBlue;
            this.btnPayment.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPayment.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPayment.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPayment.ForeColor = System.Drawing.Color.White;
            this.btnPayment.Image = global::FentaNia.LanvaRio.Properties.Resources.Payment2;
            this.btnPayment.Location = new System.Drawing.Point(221, 1);
            this.btnPayment.Margin = new System.Windows.Forms.Padding(0);
            this.btnPayment.Name = "btnPayment";
            this.btnPayment.Size = new System.Drawing.Size(73, 70);
            this.btnPayment.TabIndex = 10;
            this.btnPayment.Tag = "44";
            this.btnPayment.Text = "&Payment";
            this.btnPayment.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnPayment.UseVisualStyleBackColor = false;
            this.btnPayment.Click += new System.EventHandler(this.btnPayment_Click);
            this.btnPayment.MouseHover += new System.EventHandler(this.btnPayment_MouseHover);
            // 
            // btnItem
            // 
            this.btnItem.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.btnItem.BackColor = System.Drawing.Color.SteelBlue;
            this.btnItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnItem.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnItem.ForeColor = System.Drawing.Color.White;
            this.btnItem.Image = ((System.Drawing.Image)(resources.GetObject("btnItem.Image")));
            this.btnItem.Location = new System.Drawing.Point(75, 1);
            this.btnItem.Margin = new System.Windows.Forms.Padding(0);
            this.btnItem.Name = "btnItem";
            this.btnItem.Size = new System.Drawing.Size(73, 70);
            this.btnItem.TabIndex = 1;
            this.btnItem.Tag = "5";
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
            this.btnSale.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSale.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSale.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSale.ForeColor = System.Drawing.Color.White;
            this.btnSale.Image = ((System.Drawing.Image)(resources.GetObject("btnSale.Image")));
            this.btnSale.Location = new System.Drawing.Point(148, 1);
            this.btnSale.Margin = new System.Windows.Forms.Padding(0);
            this.btnSale.Name = "btnSale";
            this.btnSale.Size = new System.Drawing.Size(73, 70);
            this.btnSale.TabIndex = 9;
            this.btnSale.Tag = "42";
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
            this.btnReceipt.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnReceipt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReceipt.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReceipt.ForeColor = System.Drawing.Color.White;
            this.btnReceipt.Image = ((System.Drawing.Image)(resources.GetObject("btnReceipt.Image")));
            this.btnReceipt.Location = new System.Drawing.Point(294, 1);
            this.btnReceipt.Margin = new System.Windows.Forms.Padding(0);
            this.btnReceipt.Name = "btnReceipt";
            this.btnReceipt.Size = new System.Drawing.Size(73, 70);
            this.btnReceipt.TabIndex = 3;
            this.btnReceipt.Tag = "24";
            this.btnReceipt.Text = "&Receipt";
            this.btnReceipt.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnReceipt.UseVisualStyleBackColor = false;
            this.btnReceipt.Click += new System.EventHandler(this.btnReceipt_Click);
            this.btnReceipt.MouseHover += new System.EventHandler(this.btnReceipt_MouseHover);
            // 
            // btnAccount
            // 
            this.btnAccount.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.btnAccount.BackColor = System.Drawing.Color.SteelBlue;
            this.btnAccount.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAccount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAccount.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAccount.ForeColor = System.Drawing.Color.White;
            this.btnAccount.Image = ((System.Drawing.Image)(resources.GetObject("btnAccount.Image")));
            this.btnAccount.Location = new System.Drawing.Point(440, 1);
            this.btnAccount.Margin = new System.Windows.Forms.Padding(0);
            this.btnAccount.Name = "btnAccount";
            this.btnAccount.Size = new System.Drawing.Size(73, 70);
            this.btnAccount.TabIndex = 4;
            this.btnAccount.Tag = "61";
            this.btnAccount.Text = "&Account";
            this.btnAccount.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnAccount.UseVisualStyleBackColor = false;
            this.btnAccount.Click += new System.EventHandler(this.btnAccount_Click_1);
            this.btnAccount.MouseHover += new System.EventHandler(this.btnAccount_MouseHover);
            // 
            // btnReport
            // 
            this.btnReport.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.btnReport.BackColor = System.Drawing.Color.SteelBlue;
            this.btnReport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnReport.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReport.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReport.ForeColor = System.Drawing.Color.White;
            this.btnReport.Image = ((System.Drawing.Image)(resources.GetObject("btnReport.Image")));
            this.btnReport.Location = new System.Drawing.Point(513, 1);
            this.btnReport.Margin = new System.Windows.Forms.Padding(0);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(73, 70);
            this.btnReport.TabIndex = 7;
            this.btnReport.Tag = "81";
            this.btnReport.Text = "&Reports";
            this.btnReport.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnReport.UseVisualStyleBackColor = false;
            this.btnReport.Click += new System.EventHandler(this.btnReport_Click);
            this.btnReport.MouseHover += new System.EventHandler(this.btnReport_MouseHover);
            // 
            // btnExit
            // 
            this.btnExit.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.btnExit.BackColor = System.Drawing.Color.SteelBlue;
            this.btnExit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnExit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExit.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExit.ForeColor = System.Drawing.Color.White;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.Location = new System.Drawing.Point(586, 1);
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
            // 
            // imgMain
            // 
            this.imgMain.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("imgMain.BackgroundImage")));
            this.imgMain.ErrorImage = null;
            this.imgMain.Image = global::FentaNia.LanvaRio.Properties.Resources.EvtaTix_Silver_lite_Title;
            this.imgMain.Location = new System.Drawing.Point(2, 23);
            this.imgMain.Name = "imgMain";
            this.imgMain.Size = new System.Drawing.Size(1014, 74);
            this.imgMain.TabIndex = 64;
            this.imgMain.TabStop = false;
            // 
            // imgMin
            // 
            this.imgMin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgMin.Location = new System.Drawing.Point(81, 1);
            this.imgMin.Margin = new System.Windows.Forms.Padding(0);
            this.imgMin.Name = "imgMin";
            this.imgMin.Size = new System.Drawing.Size(23, 23);
            this.imgMin.TabIndex = 57;
            this.imgMin.TabStop = false;
            this.imgMin.Click += new System.EventHandler(this.imgMin_Click);
            // 
            // imgIcon
            // 
            this.imgIcon.Image = ((System.Drawing.Image)(resources.GetObject("imgIcon.Image")));
            this.imgIcon.Location = new System.Drawing.Point(-1, 0);
            this.imgIcon.Margin = new System.Windows.Forms.Padding(0);
            this.imgIcon.Name = "imgIcon";
            this.imgIcon.Size = new System.Drawing.Size(23, 23);
            this.imgIcon.TabIndex = 54;
            this.imgIcon.TabStop = false;
            // 
            // lblFormCaption
            // 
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
            // 
            // imgBottomLine
            // 
            this.imgBottomLine.Location = new System.Drawing.Point(8, 11);
            this.imgBottomLine.Margin = new System.Windows.Forms.Padding(0);
            this.imgBottomLine.Name = "imgBottomLine";
            this.imgBottomLine.Size = new System.Drawing.Size(5, 5);
            this.imgBottomLine.TabIndex = 62;
            this.imgBottomLine.TabStop = false;
            // 
            // imgRightLine
            // 
            this.imgRightLine.Location = new System.Drawing.Point(11, 1);
            this.imgRightLine.Margin = new System.Windows.Forms.Padding(0);
            this.imgRightLine.Name = "imgRightLine";
            this.imgRightLine.Size = new System.Drawing.Size(5, 23);
            this.imgRightLine.TabIndex = 61;
            this.imgRightLine.TabStop = false;
            // 
            // imgBottomRightCorner
            // 
            this.imgBottomRightCorner.Location = new System.Drawing.Point(22, 11);
            this.imgBottomRightCorner.Margin = new System.Windows.Forms.Padding(0);
            this.imgBottomRightCorner.Name = "imgBottomRightCorner";
            this.imgBottomRightCorner.Size = new System.Drawing.Size(5, 5);
            this.imgBottomRightCorner.TabIndex = 60;
            this.imgBottomRightCorner.TabStop = false;
            // 
            // imgBottomLeftCorner
            // 
            this.imgBottomLeftCorner.Location = new System.Drawing.Point(-1, 11);
            this.imgBottomLeftCorner.Margin = new System.Windows.Forms.Padding(0);
            this.imgBottomLeftCorner.Name = "imgBottomLeftCorner";
            this.imgBottomLeftCorner.Size = new System.Drawing.Size(5, 5);
            this.imgBottomLeftCorner.TabIndex = 59;
            this.imgBottomLeftCorner.TabStop = false;
            // 
            // imgLeftLine
            // 
            this.imgLeftLine.Location = new System.Drawing.Point(-1, 1);
            this.imgLeftLine.Margin = new System.Windows.Forms.Padding(0);
            this.imgLeftLine.Name = "imgLeftLine";
            this.imgLeftLine.Size = new System.Drawing.Size(5, 23);
            this.imgLeftLine.TabIndex = 58;
            this.imgLeftLine.TabStop = false;
            // 
            // imgClose
            // 
            this.imgClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgClose.ErrorImage = ((System.Drawing.Image)(resources.GetObject("imgClose.ErrorImage")));
            this.imgClose.Location = new System.Drawing.Point(93, 0);
            this.imgClose.Margin = new System.Windows.Forms.Padding(0);
            this.imgClose.Name = "imgClose";
            this.imgClose.Size = new System.Drawing.Size(23, 23);
            this.imgClose.TabIndex = 56;
            this.imgClose.TabStop = false;
            this.imgClose.Click += new System.EventHandler(this.imgClose_Click);
            // 
            // imgTitle
            // 
            this.imgTitle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.imgTitle.ErrorImage = null;
            this.imgTitle.Location = new System.Drawing.Point(22, 0);
            this.imgTitle.Margin = new System.Windows.Forms.Padding(0);
            this.imgTitle.Name = "imgTitle";
            this.imgTitle.Size = new System.Drawing.Size(335, 23);
            this.imgTitle.TabIndex = 55;
            this.imgTitle.TabStop = false;
            // 
            // toolStrip2
            // 
            this.toolStrip2.AutoSize = false;
            this.toolStrip2.BackgroundImage = global::FentaNia.LanvaRio.Properties.Resources.TitleBar;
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
            // 
            // sbContact
            // 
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
            // 
            // customerToolStripMenuItem
            // 
            this.customerToolStripMenuItem.Name = "customerToolStripMenuItem";
            this.customerToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.customerToolStripMenuItem.Text = "Customer";
            this.customerToolStripMenuItem.Click += new System.EventHandler(this.btnCustomer_Click);
            // 
            // supplierToolStripMenuItem1
            // 
            this.supplierToolStripMenuItem1.Name = "supplierToolStripMenuItem1";
            this.supplierToolStripMenuItem1.Size = new System.Drawing.Size(158, 22);
            this.supplierToolStripMenuItem1.Text = "Supplier";
            this.supplierToolStripMenuItem1.Click += new System.EventHandler(this.btnSupplier_Click);
            // 
            // angadiyaToolStripMenuItem
            // 
            this.angadiyaToolStripMenuItem.Name = "angadiyaToolStripMenuItem";
            this.angadiyaToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.angadiyaToolStripMenuItem.Text = "Angadiya";
            this.angadiyaToolStripMenuItem.Click += new System.EventHandler(this.btnAngadiya_Click);
            // 
            // touchLabToolStripMenuItem
            // 
            this.touchLabToolStripMenuItem.Name = "touchLabToolStripMenuItem";
            this.touchLabToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.touchLabToolStripMenuItem.Text = "Touch Lab";
            this.touchLabToolStripMenuItem.Click += new System.EventHandler(this.btnTouchLab_Click);
            // 
            // accountLedgerToolStripMenuItem
            // 
            this.accountLedgerToolStripMenuItem.Name = "accountLedgerToolStripMenuItem";
            this.accountLedgerToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.accountLedgerToolStripMenuItem.Text = "Account Ledger";
            this.accountLedgerToolStripMenuItem.Click += new System.EventHandler(this.btnAccountLedger_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(6, 73);
            // 
            // sbItem
            // 
            this.sbItem.AutoSize = false;
            this.sbItem.BackgroundImage = global::FentaNia.LanvaRio.Properties.Resources.ItemMaster;
            this.sbItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.sbItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.sbItem.Name = "sbItem";
            this.sbItem.Size = new System.Drawing.Size(73, 70);
            this.sbItem.Text = "Item ";
            this.sbItem.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.sbItem.Click += new System.EventHandler(this.btnItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 73);
            // 
            // btnPay
            // 
            this.btnPay.AutoSize = false;
            this.btnPay.BackgroundImage = global::FentaNia.LanvaRio.Properties.Resources.Payment;
            this.btnPay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPay.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPay.Name = "btnPay";
            this.btnPay.Size = new System.Drawing.Size(73, 70);
            this.btnPay.Text = "Payment";
            this.btnPay.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnPay.Click += new System.EventHandler(this.btnPayment_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 73);
            // 
            // btnRec
            // 
            this.btnRec.AutoSize = false;
            this.btnRec.BackgroundImage = global::FentaNia.LanvaRio.Properties.Resources.receipt;
            this.btnRec.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRec.Name = "btnRec";
            this.btnRec.Size = new System.Drawing.Size(73, 70);
            this.btnRec.Text = "Receipt";
            this.btnRec.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnRec.Click += new System.EventHandler(this.btnReceipt_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 73);
            // 
            // sbOrder
            // 
            this.sbOrder.AutoSize = false;
            this.sbOrder.BackgroundImage = global::FentaNia.LanvaRio.Properties.Resources.receipt;
            this.sbOrder.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.sbOrder.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saleOrderToolStripMenuItem,
            this.jobWorkIssueToolStripMenuItem});
            this.sbOrder.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.sbOrder.Name = "sbOrder";
            this.sbOrder.Size = new System.Drawing.Size(73, 70);
            this.sbOrder.Text = "Order";
            this.sbOrder.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // saleOrderToolStripMenuItem
            // 
            this.saleOrderToolStripMenuItem.Name = "saleOrderToolStripMenuItem";
            this.saleOrderToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.saleOrderToolStripMenuItem.Text = "Sale Order";
            this.saleOrderToolStripMenuItem.Click += new System.EventHandler(this.btnSaleOrder_Click);
            // 
            // jobWorkIssueToolStripMenuItem
            // 
            this.jobWorkIssueToolStripMenuItem.Name = "jobWorkIssueToolStripMenuItem";
            this.jobWorkIssueToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.jobWorkIssueToolStripMenuItem.Text = "Job Work Issue";
            this.jobWorkIssueToolStripMenuItem.Click += new System.EventHandler(this.btnOrder_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 73);
            // 
            // sbPurchase
            // 
            this.sbPurchase.AutoSize = false;
            this.sbPurchase.BackgroundImage = global::FentaNia.LanvaRio.Properties.Resources.receipt;
            this.sbPurchase.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.sbPurchase.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.salesInvoiceToolStripMenuItem,
            this.toolStripMenuItem1,
            this.jobWorkIssueToolStripMenuItem1,
            this.jobReceiptFinishToolStripMenuItem,
            this.jobWorkReceiptFinishesNetWgtToolStripMenuItem,
            this.orderSaleInvoiceToolStripMenuItem});
            this.sbPurchase.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.sbPurchase.Name = "sbPurchase";
        }

        #endregion
    }
}
