namespace FentaNia.LanvaRio
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using FentaNia.LanvaRio.Properties;
    using FentaNia.BLL;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Dynamic;
    using System.Data.SqlClient;
    using System.Net.NetworkInformation;
    using System.Security.Cryptography;
    using System.Management;

    partial class frmMainUltimate
    {
        void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMainUltimate));
            // 
            // Cylinders
            // 
            this.Cylinders.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Cylinders.DataPropertyName = "Cylinders";
            this.Cylinders.HeaderText = "Cylinders";
            this.Cylinders.Name = "Cylinders";
            this.Cylinders.ReadOnly = true;
            this.Cylinders.Width = 80;
            // 
            // Days
            // 
            this.Days.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Days.DataPropertyName = "AllDays";
            this.Days.HeaderText = "Days";
            this.Days.Name = "Days";
            this.Days.ReadOnly = true;
            this.Days.Width = 60;
            // 
            // contextMenuStripPurchase
            // 
            this.contextMenuStripPurchase.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.purchaseToolStripMenuItem,
            this.saleReturnToolStripMenuItem,
            this.jobWorkReceiptToolStripMenuItem});
            this.contextMenuStripPurchase.Name = "contextMenuStripPurchase";
            this.contextMenuStripPurchase.Size = new System.Drawing.Size(166, 70);
            // 
            // purchaseToolStripMenuItem
            // 
            this.purchaseToolStripMenuItem.Name = "purchaseToolStripMenuItem";
            this.purchaseToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.purchaseToolStripMenuItem.Text = "Purchase";
            this.purchaseToolStripMenuItem.Click += new System.EventHandler(this.purchaseToolStripMenuItem_Click);
            // 
            // saleReturnToolStripMenuItem
            // 
            this.saleReturnToolStripMenuItem.Name = "saleReturnToolStripMenuItem";
            this.saleReturnToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.saleReturnToolStripMenuItem.Text = "Sale Return";
            this.saleReturnToolStripMenuItem.Click += new System.EventHandler(this.saleReturnToolStripMenuItem_Click);
            // 
            // jobWorkReceiptToolStripMenuItem
            // 
            this.jobWorkReceiptToolStripMenuItem.Name = "jobWorkReceiptToolStripMenuItem";
            this.jobWorkReceiptToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.jobWorkReceiptToolStripMenuItem.Text = "Job Work Receipt";
            this.jobWorkReceiptToolStripMenuItem.Click += new System.EventHandler(this.jobWorkReceiptToolStripMenuItem_Click);
            // 
            // contextMenuStripCustomer
            // 
            this.contextMenuStripCustomer.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemCustomer,
            this.toolStripMenuItemSupplier,
            this.toolStripMenuItemAngadiya,
            this.toolStripMenuItemTouchLab,
            this.toolStripMenuItemAccountLedger});
            this.contextMenuStripCustomer.Name = "contextMenuStripPurchase";
            this.contextMenuStripCustomer.Size = new System.Drawing.Size(159, 114);
            // 
            // toolStripMenuItemCustomer
            // 
            this.toolStripMenuItemCustomer.Name = "toolStripMenuItemCustomer";
            this.toolStripMenuItemCustomer.Size = new System.Drawing.Size(158, 22);
            this.toolStripMenuItemCustomer.Text = "Customer";
            this.toolStripMenuItemCustomer.Click += new System.EventHandler(this.toolStripMenuItemCustomer_Click);
            // 
            // toolStripMenuItemSupplier
            // 
            this.toolStripMenuItemSupplier.Name = "toolStripMenuItemSupplier";
            this.toolStripMenuItemSupplier.Size = new System.Drawing.Size(158, 22);
            this.toolStripMenuItemSupplier.Text = "Supplier";
            this.toolStripMenuItemSupplier.Click += new System.EventHandler(this.toolStripMenuItemSupplier_Click);
            // 
            // toolStripMenuItemAngadiya
            // 
            this.toolStripMenuItemAngadiya.Name = "toolStripMenuItemAngadiya";
            this.toolStripMenuItemAngadiya.Size = new System.Drawing.Size(158, 22);
            this.toolStripMenuItemAngadiya.Text = "Angadiya";
            this.toolStripMenuItemAngadiya.Click += new System.EventHandler(this.toolStripMenuItemAngadiya_Click);
            // 
            // toolStripMenuItemTouchLab
            // 
            this.toolStripMenuItemTouchLab.Name = "toolStripMenuItemTouchLab";
            this.toolStripMenuItemTouchLab.Size = new System.Drawing.Size(158, 22);
            this.toolStripMenuItemTouchLab.Text = "Touch Lab";
            this.toolStripMenuItemTouchLab.Click += new System.EventHandler(this.toolStripMenuItemTouchLab_Click);
            // 
            // toolStripMenuItemAccountLedger
            // 
            this.toolStripMenuItemAccountLedger.Name = "toolStripMenuItemAccountLedger";
            this.toolStripMenuItemAccountLedger.Size = new System.Drawing.Size(158, 22);
            this.toolStripMenuItemAccountLedger.Text = "Account Ledger";
            this.toolStripMenuItemAccountLedger.Click += new System.EventHandler(this.toolStripMenuItemAccountLedger_Click);
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(0, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 772);
            this.splitter1.TabIndex = 101;
            this.splitter1.TabStop = false;
            // 
            // masterPieceStockToolStripMenuItem
            // 
            this.masterPieceStockToolStripMenuItem.Name = "masterPieceStockToolStripMenuItem";
            this.masterPieceStockToolStripMenuItem.Size = new System.Drawing.Size(305, 22);
            this.masterPieceStockToolStripMenuItem.Tag = "151";
            this.masterPieceStockToolStripMenuItem.Text = "Master Piece Stock";
            this.masterPieceStockToolStripMenuItem.Click += new System.EventHandler(this.masterPieceStockToolStripMenuItem_Click);
            // 
            // mnuContact
            // 
            this.mnuContact.Name = "mnuContact";
            this.mnuContact.Size = new System.Drawing.Size(305, 22);
            this.mnuContact.Tag = "2";
            this.mnuContact.Text = "Contact";
            this.mnuContact.Click += new System.EventHandler(this.mnuCustomerMaster_Click);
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
            this.dataGridViewImageColumn3.Width = 25;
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
            this.manufacturingToolStripMenuItem,
            this.mnuAccount,
            this.mnuReport,
            this.mfgReportToolStripMenuItem,
            this.mnuUtility,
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
            this.mnuContact,
            this.mnuItem,
            this.mnuItemCategory,
            this.templateMasterToolStripMenuItem,
            this.mnuAccountSubGroup,
            this.mnuPriceList,
            this.tourToolStripMenuItem,
            this.masterPieceStockToolStripMenuItem,
            this.updateSpecialRateToolStripMenuItem,
            this.toolStripMenuItem14,
            this.mnuLocation,
            this.updateSpecialRateByItemToolStripMenuItem,
            this.hintTextMasterToolStripMenuItem,
            this.preCostingMasterToolStripMenuItem,
            this.accountSubGroupToolStripMenuItem,
            this.itemSpecificationsToolStripMenuItem,
            this.multipleItemCreationToolStripMenuItem});
            this.mnuMaster.Name = "mnuMaster";
            this.mnuMaster.Size = new System.Drawing.Size(70, 24);
            this.mnuMaster.Tag = "1";
            this.mnuMaster.Text = "&Master";
            this.mnuMaster.Click += new System.EventHandler(this.mnuMaster_Click_1);
            // 
            // mnuItem
            // 
            this.mnuItem.Name = "mnuItem";
            this.mnuItem.Size = new System.Drawing.Size(305, 22);
            this.mnuItem.Tag = "3";
            this.mnuItem.Text = "Item";
            this.mnuItem.Click += new System.EventHandler(this.mnuSupplier_Click);
            // 
            // mnuItemCategory
            // 
            this.mnuItemCategory.Name = "mnuItemCategory";
            this.mnuItemCategory.Size = new System.Drawing.Size(305, 22);
            this.mnuItemCategory.Tag = "4";
            this.mnuItemCategory.Text = "Item Category";
            this.mnuItemCategory.Click += new System.EventHandler(this.mnuItemMaster_Click);
            // 
            // templateMasterToolStripMenuItem
            // 
            this.templateMasterToolStripMenuItem.Name = "templateMasterToolStripMenuItem";
            this.templateMasterToolStripMenuItem.Size = new System.Drawing.Size(305, 22);
            this.templateMasterToolStripMenuItem.Tag = "165";
            this.templateMasterToolStripMenuItem.Text = "&Packing Barcode";
            this.templateMasterToolStripMenuItem.Click += new System.EventHandler(this.templateMasterToolStripMenuItem_Click);
            // 
            // mnuAccountSubGroup
            // 
            this.mnuAccountSubGroup.Name = "mnuAccountSubGroup";
            this.mnuAccountSubGroup.Size = new System.Drawing.Size(305, 22);
            this.mnuAccountSubGroup.Tag = "112";
            this.mnuAccountSubGroup.Text = "Process";
            this.mnuAccountSubGroup.Click += new System.EventHandler(this.mnuAccountSubGroup_Click);
            // 
            // mnuPriceList
            // 
            this.mnuPriceList.Name = "mnuPriceList";
            this.mnuPriceList.Size = new System.Drawing.Size(305, 22);
            this.mnuPriceList.Tag = "111";
            this.mnuPriceList.Text = "Price List";
            this.mnuPriceList.Click += new System.EventHandler(this.priceListToolStripMenuItem_Click);
            // 
            // tourToolStripMenuItem
            // 
            this.tourToolStripMenuItem.Name = "tourToolStripMenuItem";
            this.tourToolStripMenuItem.Size = new System.Drawing.Size(305, 22);
            this.tourToolStripMenuItem.Tag = "115";
            this.tourToolStripMenuItem.Text = "Process Recipe";
            this.tourToolStripMenuItem.Click += new System.EventHandler(this.tourToolStripMenuItem_Click);
            // 
            // updateSpecialRateToolStripMenuItem
            // 
            this.updateSpecialRateToolStripMenuItem.Name = "updateSpecialRateToolStripMenuItem";
            this.updateSpecialRateToolStripMenuItem.Size = new System.Drawing.Size(305, 22);
            this.updateSpecialRateToolStripMenuItem.Tag = "5";
            this.updateSpecialRateToolStripMenuItem.Text = "Update Special Rate By Contact";
            this.updateSpecialRateToolStripMenuItem.Click += new System.EventHandler(this.updateSpecialRateToolStripMenuItem_Click);
            // 
            // toolStripMenuItem14
            // 
            this.toolStripMenuItem14.Name = "toolStripMenuItem14";
            this.toolStripMenuItem14.Size = new System.Drawing.Size(305, 22);
            this.toolStripMenuItem14.Tag = "3";
            this.toolStripMenuItem14.Text = "Prefix";
            this.toolStripMenuItem14.Click += new System.EventHandler(this.toolStripMenuItem14_Click);
            // 
            // mnuLocation
            // 
            this.mnuLocation.Name = "mnuLocation";
            this.mnuLocation.Size = new System.Drawing.Size(305, 22);
            this.mnuLocation.Tag = "7";
            this.mnuLocation.Text = "Location Master";
            this.mnuLocation.Click += new System.EventHandler(this.mnuLocation_Click);
            // 
            // updateSpecialRateByItemToolStripMenuItem
            // 
            this.updateSpecialRateByItemToolStripMenuItem.Name = "updateSpecialRateByItemToolStripMenuItem";
            this.updateSpecialRateByItemToolStripMenuItem.Size = new System.Drawing.Size(305, 22);
            this.updateSpecialRateByItemToolStripMenuItem.Tag = "5";
            this.updateSpecialRateByItemToolStripMenuItem.Text = "Update Special Rate By Item";
            this.updateSpecialRateByItemToolStripMenuItem.Click += new System.EventHandler(this.updateSpecialRateByItemToolStripMenuItem_Click);
            // 
            // hintTextMasterToolStripMenuItem
            // 
            this.hintTextMasterToolStripMenuItem.Name = "hintTextMasterToolStripMenuItem";
            this.hintTextMasterToolStripMenuItem.Size = new System.Drawing.Size(305, 22);
            this.hintTextMasterToolStripMenuItem.Tag = "7";
            this.hintTextMasterToolStripMenuItem.Text = "Hint Text Master";
            this.hintTextMasterToolStripMenuItem.Click += new System.EventHandler(this.hintTextMasterToolStripMenuItem_Click);
            // 
            // preCostingMasterToolStripMenuItem
            // 
            this.preCostingMasterToolStripMenuItem.Name = "preCostingMasterToolStripMenuItem";
            this.preCostingMasterToolStripMenuItem.Size = new System.Drawing.Size(305, 22);
            this.preCostingMasterToolStripMenuItem.Tag = "9";
            this.preCostingMasterToolStripMenuItem.Text = "Pre Costing Master";
            this.preCostingMasterToolStripMenuItem.Click += new System.EventHandler(this.preCostingMasterToolStripMenuItem_Click);
            // 
            // accountSubGroupToolStripMenuItem
            // 
            this.accountSubGroupToolStripMenuItem.Name = "accountSubGroupToolStripMenuItem";
            this.accountSubGroupToolStripMenuItem.Size = new System.Drawing.Size(305, 22);
            this.accountSubGroupToolStripMenuItem.Tag = "10";
            this.accountSubGroupToolStripMenuItem.Text = "Account Sub Group";
            this.accountSubGroupToolStripMenuItem.Click += new System.EventHandler(this.accountSubGroupToolStripMenuItem_Click);
            // 
            // itemSpecificationsToolStripMenuItem
            // 
            this.itemSpecificationsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.master1ToolStripMenuItem,
            this.master2ToolStripMenuItem,
            this.master3ToolStripMenuItem,
            this.master4ToolStripMenuItem,
            this.master5ToolStripMenuItem,
            this.master6ToolStripMenuItem});
            this.itemSpecificationsToolStripMenuItem.Name = "itemSpecificationsToolStripMenuItem";
            this.itemSpecificationsToolStripMenuItem.Size = new System.Drawing.Size(305, 22);
            this.itemSpecificationsToolStripMenuItem.Tag = "75";
            this.itemSpecificationsToolStripMenuItem.Text = "Item Specifications";
            // 
            // master1ToolStripMenuItem
            // 
            this.master1ToolStripMenuItem.Name = "master1ToolStripMenuItem";
            this.master1ToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.master1ToolStripMenuItem.Tag = "3";
            this.master1ToolStripMenuItem.Text = "Master1";
            this.master1ToolStripMenuItem.Click += new System.EventHandler(this.master1ToolStripMenuItem_Click);
            // 
            // master2ToolStripMenuItem
            // 
            this.master2ToolStripMenuItem.Name = "master2ToolStripMenuItem";
            this.master2ToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.master2ToolStripMenuItem.Tag = "3";
            this.master2ToolStripMenuItem.Text = "Master2";
            this.master2ToolStripMenuItem.Click += new System.EventHandler(this.master2ToolStripMenuItem_Click);
            // 
            // master3ToolStripMenuItem
            // 
            this.master3ToolStripMenuItem.Name = "master3ToolStripMenuItem";
            this.master3ToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.master3ToolStripMenuItem.Tag = "3";
            this.master3ToolStripMenuItem.Text = "Master3";
            this.master3ToolStripMenuItem.Click += new System.EventHandler(this.master3ToolStripMenuItem_Click);
            // 
            // master4ToolStripMenuItem
            // 
            this.master4ToolStripMenuItem.Name = "master4ToolStripMenuItem";
            this.master4ToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.master4ToolStripMenuItem.Tag = "3";
            this.master4ToolStripMenuItem.Text = "Master4";
            this.master4ToolStripMenuItem.Click += new System.EventHandler(this.master4ToolStripMenuItem_Click);
            // 
            // master5ToolStripMenuItem
            // 
            this.master5ToolStripMenuItem.Name = "master5ToolStripMenuItem";
            this.master5ToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.master5ToolStripMenuItem.Tag = "3";
            this.master5ToolStripMenuItem.Text = "Master5";
            this.master5ToolStripMenuItem.Click += new System.EventHandler(this.master5ToolStripMenuItem_Click);
            // 
            // master6ToolStripMenuItem
            // 
            this.master6ToolStripMenuItem.Name = "master6ToolStripMenuItem";
            this.master6ToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.master6ToolStripMenuItem.Tag = "3";
            this.master6ToolStripMenuItem.Text = "Master6";
            this.master6ToolStripMenuItem.Click += new System.EventHandler(this.master6ToolStripMenuItem_Click);
            // 
            // multipleItemCreationToolStripMenuItem
            // 
            this.multipleItemCreationToolStripMenuItem.Name = "multipleItemCreationToolStripMenuItem";
            this.multipleItemCreationToolStripMenuItem.Size = new System.Drawing.Size(305, 22);
            this.multipleItemCreationToolStripMenuItem.Tag = "3";
            this.multipleItemCreationToolStripMenuItem.Text = "Multiple Item Creation";
            this.multipleItemCreationToolStripMenuItem.Click += new System.EventHandler(this.multipleItemCreationToolStripMenuItem_Click);
            // 
            // mnuInward
            // 
            this.mnuInward.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuPurchaseOrder,
            this.mnuReceipt,
            this.mnuPurchase,
            this.branchPurchaseToolStripMenuItem,
            this.mnuSalesReturn,
            this.mnuPaymentReceipt,
            this.castingReceiptToolStripMenuItem,
            this.purchaseWithWeightToolStripMenuItem,
            this.packingToolStripMenuItem,
            this.purchaseOrderAnalysisToolStripMenuItem,
            this.purchaseOrderToPOJWOrderToolStripMenuItem});
            this.mnuInward.Name = "mnuInward";
            this.mnuInward.Size = new System.Drawing.Size(71, 24);
            this.mnuInward.Tag = "11";
            this.mnuInward.Text = "&Inward";
            this.mnuInward.Click += new System.EventHandler(this.mnuInward_Click);
            // 
            // mnuPurchaseOrder
            // 
            this.mnuPurchaseOrder.Name = "mnuPurchaseOrder";
            this.mnuPurchaseOrder.Size = new System.Drawing.Size(324, 22);
            this.mnuPurchaseOrder.Tag = "20";
            this.mnuPurchaseOrder.Text = "Purchase Order";
            this.mnuPurchaseOrder.Click += new System.EventHandler(this.orderToolStripMenuItem_Click);
            // 
            // mnuReceipt
            // 
            this.mnuReceipt.Name = "mnuReceipt";
            this.mnuReceipt.Size = new System.Drawing.Size(324, 22);
            this.mnuReceipt.Tag = "15";
            this.mnuReceipt.Text = "&Receipt";
            this.mnuReceipt.Visible = false;
            this.mnuReceipt.Click += new System.EventHandler(this.mnuReceipt_Click);
            // 
            // mnuPurchase
            // 
            this.mnuPurchase.Name = "mnuPurchase";
            this.mnuPurchase.Size = new System.Drawing.Size(324, 22);
            this.mnuPurchase.Tag = "13";
            this.mnuPurchase.Text = "&Purchase";
            this.mnuPurchase.Click += new System.EventHandler(this.mnuPurchase_Click);
            // 
            // branchPurchaseToolStripMenuItem
            // 
            this.branchPurchaseToolStripMenuItem.Name = "branchPurchaseToolStripMenuItem";
            this.branchPurchaseToolStripMenuItem.Size = new System.Drawing.Size(324, 22);
            this.branchPurchaseToolStripMenuItem.Tag = "18";
            this.branchPurchaseToolStripMenuItem.Text = "Branch Purchase";
            this.branchPurchaseToolStripMenuItem.Click += new System.EventHandler(this.branchPurchaseToolStripMenuItem_Click);
            // 
            // mnuSalesReturn
            // 
            this.mnuSalesReturn.Name = "mnuSalesReturn";
            this.mnuSalesReturn.Size = new System.Drawing.Size(324, 22);
            this.mnuSalesReturn.Tag = "14";
            this.mnuSalesReturn.Text = "&Sales Return";
            this.mnuSalesReturn.Click += new System.EventHandler(this.mnuSalesReturn_Click);
            // 
            // mnuPaymentReceipt
            // 
            this.mnuPaymentReceipt.Name = "mnuPaymentReceipt";
            this.mnuPaymentReceipt.Size = new System.Drawing.Size(324, 22);
            this.mnuPaymentReceipt.Tag = "16";
            this.mnuPaymentReceipt.Text = "Payment-Receipt";
            this.mnuPaymentReceipt.Click += new System.EventHandler(this.mnuPaymentReceipt_Click);
            // 
            // castingReceiptToolStripMenuItem
            // 
            this.castingReceiptToolStripMenuItem.Name = "castingReceiptToolStripMenuItem";
            this.castingReceiptToolStripMenuItem.Size = new System.Drawing.Size(324, 22);
            this.castingReceiptToolStripMenuItem.Tag = "71";
            this.castingReceiptToolStripMenuItem.Text = "Casting Receipt";
            this.castingReceiptToolStripMenuItem.Click += new System.EventHandler(this.castingReceiptToolStripMenuItem_Click);
            // 
            // purchaseWithWeightToolStripMenuItem
            // 
            this.purchaseWithWeightToolStripMenuItem.Name = "purchaseWithWeightToolStripMenuItem";
            this.purchaseWithWeightToolStripMenuItem.Size = new System.Drawing.Size(324, 22);
            this.purchaseWithWeightToolStripMenuItem.Tag = "13";
            this.purchaseWithWeightToolStripMenuItem.Text = "Purchase With Weight";
            this.purchaseWithWeightToolStripMenuItem.Click += new System.EventHandler(this.purchaseWithWeightToolStripMenuItem_Click);
            // 
            // packingToolStripMenuItem
            // 
            this.packingToolStripMenuItem.Name = "packingToolStripMenuItem";
            this.packingToolStripMenuItem.Size = new System.Drawing.Size(324, 22);
            this.packingToolStripMenuItem.Tag = "17";
            this.packingToolStripMenuItem.Text = "Packing";
            this.packingToolStripMenuItem.Click += new System.EventHandler(this.packingToolStripMenuItem_Click_1);
            // 
            // purchaseOrderAnalysisToolStripMenuItem
            // 
            this.purchaseOrderAnalysisToolStripMenuItem.Name = "purchaseOrderAnalysisToolStripMenuItem";
            this.purchaseOrderAnalysisToolStripMenuItem.Size = new System.Drawing.Size(324, 22);
            this.purchaseOrderAnalysisToolStripMenuItem.Tag = "20";
            this.purchaseOrderAnalysisToolStripMenuItem.Text = "Sales Order to Purchase Order";
            this.purchaseOrderAnalysisToolStripMenuItem.Click += new System.EventHandler(this.purchaseOrderAnalysisToolStripMenuItem_Click);
            // 
            // purchaseOrderToPOJWOrderToolStripMenuItem
            // 
            this.purchaseOrderToPOJWOrderToolStripMenuItem.Name = "purchaseOrderToPOJWOrderToolStripMenuItem";
            this.purchaseOrderToPOJWOrderToolStripMenuItem.Size = new System.Drawing.Size(324, 22);
            this.purchaseOrderToPOJWOrderToolStripMenuItem.Tag = "73";
            this.purchaseOrderToPOJWOrderToolStripMenuItem.Text = "Purchase Order to P.O. / JW Order";
            this.purchaseOrderToPOJWOrderToolStripMenuItem.Click += new System.EventHandler(this.purchaseOrderToPOJWOrderToolStripMenuItem_Click);
            // 
            // mnuOutward
            // 
            this.mnuOutward.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSalesOrder,
            this.salesEstimateToolStripMenuItem,
            this.mnuSale,
            this.branchTransferToolStripMenuItem,
            this.mnuPayment,
            this.mnuPurchaseReturn,
            this.mnuKarigarJobWorkIssue,
            this.mnuVibrator,
            this.saleWithWeightToolStripMenuItem,
            this.castingIssueToolStripMenuItem});
            this.mnuOutward.Name = "mnuOutward";
            this.mnuOutward.Size = new System.Drawing.Size(82, 24);
            this.mnuOutward.Tag = "21";
            this.mnuOutward.Text = "&Outward";
            this.mnuOutward.Click += new System.EventHandler(this.mnuOutward_Click);
            // 
            // mnuSalesOrder
            // 
            this.mnuSalesOrder.Name = "mnuSalesOrder";
            this.mnuSalesOrder.Size = new System.Drawing.Size(221, 22);
            this.mnuSalesOrder.Tag = "29";
            this.mnuSalesOrder.Text = "Sales Order";
            this.mnuSalesOrder.Click += new System.EventHandler(this.mnuSalesOrder_Click_1);
            // 
            // salesEstimateToolStripMenuItem
            // 
            this.salesEstimateToolStripMenuItem.Name = "salesEstimateToolStripMenuItem";
            this.salesEstimateToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.salesEstimateToolStripMenuItem.Tag = "23";
            this.salesEstimateToolStripMenuItem.Text = "Sales Estimate";
            this.salesEstimateToolStripMenuItem.Click += new System.EventHandler(this.salesEstimateToolStripMenuItem_Click);
            // 
            // mnuSale
            // 
            this.mnuSale.Name = "mnuSale";
            this.mnuSale.Size = new System.Drawing.Size(221, 22);
            this.mnuSale.Tag = "22";
            this.mnuSale.Text = "&Sale";
            this.mnuSale.Click += new System.EventHandler(this.mnuSale_Click);
            // 
            // branchTransferToolStripMenuItem
            // 
            this.branchTransferToolStripMenuItem.Name = "branchTransferToolStripMenuItem";
            this.branchTransferToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.branchTransferToolStripMenuItem.Tag = "26";
            this.branchTransferToolStripMenuItem.Text = "Branch Transfer";
            this.branchTransferToolStripMenuItem.Click += new System.EventHandler(this.branchTransferToolStripMenuItem_Click);
            // 
            // mnuPayment
            // 
            this.mnuPayment.Name = "mnuPayment";
            this.mnuPayment.Size = new System.Drawing.Size(221, 22);
            this.mnuPayment.Tag = "27";
            this.mnuPayment.Text = "&Payment";
            this.mnuPayment.Visible = false;
            this.mnuPayment.Click += new System.EventHandler(this.mnuPayment_Click);
            // 
            // mnuPurchaseReturn
            // 
            this.mnuPurchaseReturn.Name = "mnuPurchaseReturn";
            this.mnuPurchaseReturn.Size = new System.Drawing.Size(221, 22);
            this.mnuPurchaseReturn.Tag = "24";
            this.mnuPurchaseReturn.Text = "Purchase &Return";
            this.mnuPurchaseReturn.Click += new System.EventHandler(this.mnuPurchaseReturn_Click);
            // 
            // mnuKarigarJobWorkIssue
            // 
            this.mnuKarigarJobWorkIssue.Name = "mnuKarigarJobWorkIssue";
            this.mnuKarigarJobWorkIssue.Size = new System.Drawing.Size(221, 22);
            this.mnuKarigarJobWorkIssue.Tag = "";
            this.mnuKarigarJobWorkIssue.Text = "&Karigar Jama-Udhar";
            this.mnuKarigarJobWorkIssue.Visible = false;
            this.mnuKarigarJobWorkIssue.Click += new System.EventHandler(this.mnuKarigarJobWorkIssue_Click);
            // 
            // mnuVibrator
            // 
            this.mnuVibrator.Name = "mnuVibrator";
            this.mnuVibrator.Size = new System.Drawing.Size(221, 22);
            this.mnuVibrator.Tag = "25";
            this.mnuVibrator.Text = "Vibrator";
            this.mnuVibrator.Visible = false;
            this.mnuVibrator.Click += new System.EventHandler(this.vibratorToolStripMenuItem_Click);
            // 
            // saleWithWeightToolStripMenuItem
            // 
            this.saleWithWeightToolStripMenuItem.Name = "saleWithWeightToolStripMenuItem";
            this.saleWithWeightToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.saleWithWeightToolStripMenuItem.Tag = "22";
            this.saleWithWeightToolStripMenuItem.Text = "Sale With Weight";
            this.saleWithWeightToolStripMenuItem.Click += new System.EventHandler(this.saleWithWeightToolStripMenuItem_Click);
            // 
            // castingIssueToolStripMenuItem
            // 
            this.castingIssueToolStripMenuItem.Name = "castingIssueToolStripMenuItem";
            this.castingIssueToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.castingIssueToolStripMenuItem.Tag = "72";
            this.castingIssueToolStripMenuItem.Text = "Casting Issue";
            this.castingIssueToolStripMenuItem.Click += new System.EventHandler(this.castingIssueToolStripMenuItem_Click_1);
            // 
            // manufacturingToolStripMenuItem
            // 
            this.manufacturingToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuDieCutting,
            this.mnuWaxPiece,
            this.mnuAdvMelting,
            this.mnuCasting,
            this.mnuWaxSetting,
            this.mnuNachak,
            this.mnuRollPress,
            this.mnuSoldering,
            this.mnuRen,
            this.mnuAcidDrum,
            this.mnuNickle,
            this.mnuPairingJodi,
            this.mnuDiamondFitting,
            this.mnuChhol,
            this.mnuVibratore,
            this.mnuProcess17,
            this.mnuProcess18,
            this.mnuProcess19,
            this.mnuProcess20,
            this.mnuProcess21,
            this.mnuProcess22,
            this.mnuProcess23,
            this.mnuProcess25,
            this.mnuProcess26,
            this.mnuProcess27,
            this.mnuProcess28,
            this.mnuProcess29,
            this.mnuProcess30});
            this.manufacturingToolStripMenuItem.Name = "manufacturingToolStripMenuItem";
            this.manufacturingToolStripMenuItem.Size = new System.Drawing.Size(124, 24);
            this.manufacturingToolStripMenuItem.Tag = "81";
            this.manufacturingToolStripMenuItem.Text = "Manufacturing";
            // 
            // mnuDieCutting
            // 
            this.mnuDieCutting.Name = "mnuDieCutting";
            this.mnuDieCutting.Size = new System.Drawing.Size(204, 22);
            this.mnuDieCutting.Tag = "105";
            this.mnuDieCutting.Text = "Die Cutting";
            this.mnuDieCutting.Click += new System.EventHandler(this.dieCuttingToolStripMenuItem_Click);
            // 
            // mnuWaxPiece
            // 
            this.mnuWaxPiece.Name = "mnuWaxPiece";
            this.mnuWaxPiece.Size = new System.Drawing.Size(204, 22);
            this.mnuWaxPiece.Tag = "106";
            this.mnuWaxPiece.Text = "wax Pieces";
            this.mnuWaxPiece.Click += new System.EventHandler(this.waxPiecesToolStripMenuItem_Click);
            // 
            // mnuAdvMelting
            // 
            this.mnuAdvMelting.Name = "mnuAdvMelting";
            this.mnuAdvMelting.Size = new System.Drawing.Size(204, 22);
            this.mnuAdvMelting.Tag = "82";
            this.mnuAdvMelting.Text = "Adv Melting";
            this.mnuAdvMelting.Click += new System.EventHandler(this.advanceMeltingToolStripMenuItem_Click_1);
            // 
            // mnuCasting
            // 
            this.mnuCasting.Name = "mnuCasting";
            this.mnuCasting.Size = new System.Drawing.Size(204, 22);
            this.mnuCasting.Tag = "93";
            this.mnuCasting.Text = "Casting";
            this.mnuCasting.Click += new System.EventHandler(this.mnuCasting_Click);
            // 
            // mnuWaxSetting
            // 
            this.mnuWaxSetting.Name = "mnuWaxSetting";
            this.mnuWaxSetting.Size = new System.Drawing.Size(204, 22);
            this.mnuWaxSetting.Tag = "91";
            this.mnuWaxSetting.Text = "Wax Setting";
            this.mnuWaxSetting.Click += new System.EventHandler(this.mnuWaxSetting_Click_1);
            // 
            // mnuNachak
            // 
            this.mnuNachak.Name = "mnuNachak";
            this.mnuNachak.Size = new System.Drawing.Size(204, 22);
            this.mnuNachak.Tag = "86";
            this.mnuNachak.Text = "Nachak";
            this.mnuNachak.Click += new System.EventHandler(this.nachakToolStripMenuItem1_Click);
            // 
            // mnuRollPress
            // 
            this.mnuRollPress.Name = "mnuRollPress";
            this.mnuRollPress.Size = new System.Drawing.Size(204, 22);
            this.mnuRollPress.Tag = "83";
            this.mnuRollPress.Text = "Roll Press";
            this.mnuRollPress.Click += new System.EventHandler(this.rollPressToolStripMenuItem_Click_1);
            // 
            // mnuSoldering
            // 
            this.mnuSoldering.Name = "mnuSoldering";
            this.mnuSoldering.Size = new System.Drawing.Size(204, 22);
            this.mnuSoldering.Tag = "90";
            this.mnuSoldering.Text = "Soldering";
            this.mnuSoldering.Click += new System.EventHandler(this.solderingToolStripMenuItem_Click);
            // 
            // mnuRen
            // 
            this.mnuRen.Name = "mnuRen";
            this.mnuRen.Size = new System.Drawing.Size(204, 22);
            this.mnuRen.Tag = "89";
            this.mnuRen.Text = "Ren";
            this.mnuRen.Click += new System.EventHandler(this.mnuRen_Click);
            // 
            // mnuAcidDrum
            // 
            this.mnuAcidDrum.Name = "mnuAcidDrum";
            this.mnuAcidDrum.Size = new System.Drawing.Size(204, 22);
            this.mnuAcidDrum.Tag = "85";
            this.mnuAcidDrum.Text = "Acid/Drum";
            this.mnuAcidDrum.Click += new System.EventHandler(this.acidDrumToolStripMenuItem_Click);
            // 
            // mnuNickle
            // 
            this.mnuNickle.Name = "mnuNickle";
            this.mnuNickle.Size = new System.Drawing.Size(204, 22);
            this.mnuNickle.Tag = "162";
            this.mnuNickle.Text = "Nickle";
            this.mnuNickle.Click += new System.EventHandler(this.nickelToolStripMenuItem_Click);
            // 
            // mnuPairingJodi
            // 
            this.mnuPairingJodi.Name = "mnuPairingJodi";
            this.mnuPairingJodi.Size = new System.Drawing.Size(204, 22);
            this.mnuPairingJodi.Tag = "88";
            this.mnuPairingJodi.Text = "Pairing(Jodi) ";
            this.mnuPairingJodi.Click += new System.EventHandler(this.pairingJodiToolStripMenuItem1_Click);
            // 
            // mnuDiamondFitting
            // 
            this.mnuDiamondFitting.Name = "mnuDiamondFitting";
            this.mnuDiamondFitting.Size = new System.Drawing.Size(204, 22);
            this.mnuDiamondFitting.Tag = "84";
            this.mnuDiamondFitting.Text = "Diamond Fitting 1";
            this.mnuDiamondFitting.Click += new System.EventHandler(this.diamondFittingToolStripMenuItem_Click_2);
            // 
            // mnuChhol
            // 
            this.mnuChhol.Name = "mnuChhol";
            this.mnuChhol.Size = new System.Drawing.Size(204, 22);
            this.mnuChhol.Tag = "95";
            this.mnuChhol.Text = "Chhol";
            this.mnuChhol.Click += new System.EventHandler(this.chholToolStripMenuItem_Click);
            // 
            // mnuVibratore
            // 
            this.mnuVibratore.Name = "mnuVibratore";
            this.mnuVibratore.Size = new System.Drawing.Size(204, 22);
            this.mnuVibratore.Tag = "92";
            this.mnuVibratore.Text = "Vibratore";
            this.mnuVibratore.Click += new System.EventHandler(this.vibratoreToolStripMenuItem1_Click);
            // 
            // mnuProcess17
            // 
            this.mnuProcess17.Name = "mnuProcess17";
            this.mnuProcess17.Size = new System.Drawing.Size(204, 22);
            this.mnuProcess17.Tag = "127";
            this.mnuProcess17.Text = "Process 17";
            this.mnuProcess17.Click += new System.EventHandler(this.mnuProcess17_Click);
            // 
            // mnuProcess18
            // 
            this.mnuProcess18.Name = "mnuProcess18";
            this.mnuProcess18.Size = new System.Drawing.Size(204, 22);
            this.mnuProcess18.Tag = "128";
            this.mnuProcess18.Text = "Process 18";
            this.mnuProcess18.Click += new System.EventHandler(this.mnuProcess18_Click);
            // 
            // mnuProcess19
            // 
            this.mnuProcess19.Name = "mnuProcess19";
            this.mnuProcess19.Size = new System.Drawing.Size(204, 22);
            this.mnuProcess19.Tag = "129";
            this.mnuProcess19.Text = "Process 19";
            this.mnuProcess19.Click += new System.EventHandler(this.mnuProcess19_Click);
            // 
            // mnuProcess20
            // 
            this.mnuProcess20.Name = "mnuProcess20";
            this.mnuProcess20.Size = new System.Drawing.Size(204, 22);
            this.mnuProcess20.Tag = "130";
            this.mnuProcess20.Text = "Process 20";
            this.mnuProcess20.Click += new System.EventHandler(this.mnuProcess20_Click);
            // 
            // mnuProcess21
            // 
            this.mnuProcess21.Name = "mnuProcess21";
            this.mnuProcess21.Size = new System.Drawing.Size(204, 22);
            this.mnuProcess21.Tag = "131";
            this.mnuProcess21.Text = "Process 21";
            this.mnuProcess21.Click += new System.EventHandler(this.mnuProcess21_Click);
            // 
            // mnuProcess22
            // 
            this.mnuProcess22.Name = "mnuProcess22";
            this.mnuProcess22.Size = new System.Drawing.Size(204, 22);
            this.mnuProcess22.Tag = "132";
            this.mnuProcess22.Text = "Process 22";
            this.mnuProcess22.Click += new System.EventHandler(this.mnuProcess22_Click);
            // 
            // mnuProcess23
            // 
            this.mnuProcess23.Name = "mnuProcess23";
            this.mnuProcess23.Size = new System.Drawing.Size(204, 22);
            this.mnuProcess23.Tag = "133";
            this.mnuProcess23.Text = "Process 23";
            this.mnuProcess23.Click += new System.EventHandler(this.mnuProcess23_Click);
            // 
            // mnuProcess25
            // 
            this.mnuProcess25.Name = "mnuProcess25";
            this.mnuProcess25.Size = new System.Drawing.Size(204, 22);
            this.mnuProcess25.Tag = "135";
            this.mnuProcess25.Text = "Process 25";
            this.mnuProcess25.Click += new System.EventHandler(this.mnuProcess25_Click);
            // 
            // mnuProcess26
            // 
            this.mnuProcess26.Name = "mnuProcess26";
            this.mnuProcess26.Size = new System.Drawing.Size(204, 22);
            this.mnuProcess26.Tag = "136";
            this.mnuProcess26.Text = "Process 26";
            this.mnuProcess26.Click += new System.EventHandler(this.mnuProcess26_Click);
            // 
            // mnuProcess27
            // 
            this.mnuProcess27.Name = "mnuProcess27";
            this.mnuProcess27.Size = new System.Drawing.Size(204, 22);
            this.mnuProcess27.Tag = "137";
            this.mnuProcess27.Text = "Process 27";
            this.mnuProcess27.Click += new System.EventHandler(this.mnuProcess27_Click);
            // 
            // mnuProcess28
            // 
            this.mnuProcess28.Name = "mnuProcess28";
            this.mnuProcess28.Size = new System.Drawing.Size(204, 22);
            this.mnuProcess28.Tag = "138";
            this.mnuProcess28.Text = "Process 28";
            this.mnuProcess28.Click += new System.EventHandler(this.mnuProcess28_Click);
            // 
            // mnuProcess29
            // 
            this.mnuProcess29.Name = "mnuProcess29";
            this.mnuProcess29.Size = new System.Drawing.Size(204, 22);
            this.mnuProcess29.Tag = "139";
            this.mnuProcess29.Text = "Process 29";
            this.mnuProcess29.Click += new System.EventHandler(this.mnuProcess29_Click);
            // 
            // mnuProcess30
            // 
            this.mnuProcess30.Name = "mnuProcess30";
            this.mnuProcess30.Size = new System.Drawing.Size(204, 22);
            this.mnuProcess30.Tag = "142";
            this.mnuProcess30.Text = "Process 30";
            this.mnuProcess30.Click += new System.EventHandler(this.mnuProcess30_Click);
            // 
            // mnuAccount
            // 
            this.mnuAccount.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuGeneralAccount,
            this.mnuKarigarAccount});
            this.mnuAccount.Name = "mnuAccount";
            this.mnuAccount.Size = new System.Drawing.Size(79, 24);
            this.mnuAccount.Tag = "31";
            this.mnuAccount.Text = "&Account";
            // 
            // mnuGeneralAccount
            // 
            this.mnuGeneralAccount.Name = "mnuGeneralAccount";
            this.mnuGeneralAccount.Size = new System.Drawing.Size(195, 22);
            this.mnuGeneralAccount.Tag = "32";
            this.mnuGeneralAccount.Text = "General Account";
            this.mnuGeneralAccount.Click += new System.EventHandler(this.generalAccountToolStripMenuItem_Click);
            // 
            // mnuKarigarAccount
            // 
            this.mnuKarigarAccount.Name = "mnuKarigarAccount";
            this.mnuKarigarAccount.Size = new System.Drawing.Size(195, 22);
            this.mnuKarigarAccount.Tag = "33";
            this.mnuKarigarAccount.Text = "Karigar Account";
            this.mnuKarigarAccount.Click += new System.EventHandler(this.karigarAccountToolStripMenuItem_Click);
            // 
            // mnuReport
            // 
            this.mnuReport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuReportsHome,
            this.mnuAccountSummary,
            this.mnuSummary,
            this.mnuDueList,
            this.ageWiseDueListToolStripMenuItem,
            this.booksToolStripMenuItem,
            this.registerToolStripMenuItem,
            this.itemTransactionReportsToolStripMenuItem,
            this.kasarReportToolStripMenuItem,
            this.logReportToolStripMenuItem,
            this.toolStripMenuItem13,
            this.dueReportToolStripMenuItem,
            this.profitReportToolStripMenuItem,
            this.transpoterReportToolStripMenuItem,
            this.mnusalesPurchaseDetailsReport,
            this.gSTReportsToolStripMenuItem,
            this.karigarAccountTFormatToolStripMenuItem,
            this.creditReportToolStripMenuItem,
            this.paymentAnalysisReportToolStripMenuItem});
            this.mnuReport.Name = "mnuReport";
            this.mnuReport.Size = new System.Drawing.Size(68, 24);
            this.mnuReport.Tag = "41";
            this.mnuReport.Text = "&Report";
            this.mnuReport.Click += new System.EventHandler(this.mnuReport_Click);
            // 
            // mnuReportsHome
            // 
            this.mnuReportsHome.Name = "mnuReportsHome";
            this.mnuReportsHome.Size = new System.Drawing.Size(297, 22);
            this.mnuReportsHome.Tag = "42";
            this.mnuReportsHome.Text = "Reports Home...";
            this.mnuReportsHome.Click += new System.EventHandler(this.mnuAccountDetail_Click);
            // 
            // mnuAccountSummary
            // 
            this.mnuAccountSummary.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.accountCompactToolStripMenuItem1,
            this.cFAccountStatementToolStripMenuItem});
            this.mnuAccountSummary.Name = "mnuAccountSummary";
            this.mnuAccountSummary.Size = new System.Drawing.Size(297, 22);
            this.mnuAccountSummary.Tag = "43";
            this.mnuAccountSummary.Text = "Account Statement";
            this.mnuAccountSummary.Click += new System.EventHandler(this.mnuAccountSummary_Click);
            // 
            // accountCompactToolStripMenuItem1
            // 
            this.accountCompactToolStripMenuItem1.Name = "accountCompactToolStripMenuItem1";
            this.accountCompactToolStripMenuItem1.Size = new System.Drawing.Size(248, 22);
            this.accountCompactToolStripMenuItem1.Tag = "43";
            this.accountCompactToolStripMenuItem1.Text = "Account Compact";
            this.accountCompactToolStripMenuItem1.Click += new System.EventHandler(this.accountCompactToolStripMenuItem1_Click);
            // 
            // cFAccountStatementToolStripMenuItem
            // 
            this.cFAccountStatementToolStripMenuItem.Name = "cFAccountStatementToolStripMenuItem";
            this.cFAccountStatementToolStripMenuItem.Size = new System.Drawing.Size(248, 22);
            this.cFAccountStatementToolStripMenuItem.Tag = "43";
            this.cFAccountStatementToolStripMenuItem.Text = "C/F Account Statement";
            this.cFAccountStatementToolStripMenuItem.Click += new System.EventHandler(this.cFAccountStatementToolStripMenuItem_Click);
            // 
            // mnuSummary
            // 
            this.mnuSummary.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MnuAllSummary,
            this.mnuCustomerSummary,
            this.mnuSupplier,
            this.mnuKarigar,
            this.mnuBullion,
            this.mnuFactoryExpenceSummary});
            this.mnuSummary.Name = "mnuSummary";
            this.mnuSummary.Size = new System.Drawing.Size(297, 22);
            this.mnuSummary.Tag = "45";
            this.mnuSummary.Text = "Account &Summary";
            this.mnuSummary.Click += new System.EventHandler(this.mnuItemMetalRegister_Click);
            // 
            // MnuAllSummary
            // 
            this.MnuAllSummary.Name = "MnuAllSummary";
            this.MnuAllSummary.Size = new System.Drawing.Size(198, 22);
            this.MnuAllSummary.Tag = "45";
            this.MnuAllSummary.Text = "All";
            this.MnuAllSummary.Click += new System.EventHandler(this.MnuAllSummary_Click);
            // 
            // mnuCustomerSummary
            // 
            this.mnuCustomerSummary.Name = "mnuCustomerSummary";
            this.mnuCustomerSummary.Size = new System.Drawing.Size(198, 22);
            this.mnuCustomerSummary.Tag = "45";
            this.mnuCustomerSummary.Text = "Customer";
            this.mnuCustomerSummary.Click += new System.EventHandler(this.mnuCustomerSummary_Click);
            // 
            // mnuSupplier
            // 
            this.mnuSupplier.Name = "mnuSupplier";
            this.mnuSupplier.Size = new System.Drawing.Size(198, 22);
            this.mnuSupplier.Tag = "45";
            this.mnuSupplier.Text = "Supplier";
            this.mnuSupplier.Click += new System.EventHandler(this.mnuSupplier_Click_1);
            // 
            // mnuKarigar
            // 
            this.mnuKarigar.Name = "mnuKarigar";
            this.mnuKarigar.Size = new System.Drawing.Size(198, 22);
            this.mnuKarigar.Tag = "45";
            this.mnuKarigar.Text = "Karigar";
            this.mnuKarigar.Click += new System.EventHandler(this.mnuKarigar_Click);
            // 
            // mnuBullion
            // 
            this.mnuBullion.Name = "mnuBullion";
            this.mnuBullion.Size = new System.Drawing.Size(198, 22);
            this.mnuBullion.Tag = "45";
            this.mnuBullion.Text = "Bullion";
            this.mnuBullion.Click += new System.EventHandler(this.mnuBullion_Click);
            // 
            // mnuFactoryExpenceSummary
            // 
            this.mnuFactoryExpenceSummary.Name = "mnuFactoryExpenceSummary";
            this.mnuFactoryExpenceSummary.Size = new System.Drawing.Size(198, 22);
            this.mnuFactoryExpenceSummary.Tag = "";
            this.mnuFactoryExpenceSummary.Text = "Factory Expence";
            this.mnuFactoryExpenceSummary.Visible = false;
            this.mnuFactoryExpenceSummary.Click += new System.EventHandler(this.mnuFactoryExpenceSummary_Click);
            // 
            // mnuDueList
            // 
            this.mnuDueList.Name = "mnuDueList";
            this.mnuDueList.Size = new System.Drawing.Size(297, 22);
            this.mnuDueList.Tag = "44";
            this.mnuDueList.Text = "Due List";
            this.mnuDueList.Click += new System.EventHandler(this.mnuItemStockSummary_Click);
            // 
            // ageWiseDueListToolStripMenuItem
            // 
            this.ageWiseDueListToolStripMenuItem.Name = "ageWiseDueListToolStripMenuItem";
            this.ageWiseDueListToolStripMenuItem.Size = new System.Drawing.Size(297, 22);
            this.ageWiseDueListToolStripMenuItem.Tag = "126";
            this.ageWiseDueListToolStripMenuItem.Text = "AgeWise DueList";
            this.ageWiseDueListToolStripMenuItem.Click += new System.EventHandler(this.ageWiseDueListToolStripMenuItem_Click);
            // 
            // booksToolStripMenuItem
            // 
            this.booksToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuDayBook,
            this.mnuCashBook,
            this.bankBookToolStripMenuItem2,
            this.mnuOranamentBook});
            this.booksToolStripMenuItem.Name = "booksToolStripMenuItem";
            this.booksToolStripMenuItem.Size = new System.Drawing.Size(297, 22);
            this.booksToolStripMenuItem.Tag = "196";
            this.booksToolStripMenuItem.Text = "Books";
            // 
            // mnuDayBook
            // 
            this.mnuDayBook.Name = "mnuDayBook";
            this.mnuDayBook.Size = new System.Drawing.Size(189, 22);
            this.mnuDayBook.Tag = "47";
            this.mnuDayBook.Text = "Day Book";
            this.mnuDayBook.Click += new System.EventHandler(this.mnuDayBook_Click_1);
            // 
            // mnuCashBook
            // 
            this.mnuCashBook.Name = "mnuCashBook";
            this.mnuCashBook.Size = new System.Drawing.Size(189, 22);
            this.mnuCashBook.Tag = "48";
            this.mnuCashBook.Text = "Cash Book";
            this.mnuCashBook.Click += new System.EventHandler(this.mnuCashBook_Click_1);
            // 
            // bankBookToolStripMenuItem2
            // 
            this.bankBookToolStripMenuItem2.Name = "bankBookToolStripMenuItem2";
            this.bankBookToolStripMenuItem2.Size = new System.Drawing.Size(189, 22);
            this.bankBookToolStripMenuItem2.Tag = "148";
            this.bankBookToolStripMenuItem2.Text = "Bank Book";
            this.bankBookToolStripMenuItem2.Click += new System.EventHandler(this.bankBookToolStripMenuItem_Click);
            // 
            // mnuOranamentBook
            // 
            this.mnuOranamentBook.Name = "mnuOranamentBook";
            this.mnuOranamentBook.Size = new System.Drawing.Size(189, 22);
            this.mnuOranamentBook.Tag = "50";
            this.mnuOranamentBook.Text = "Ornament Book";
            this.mnuOranamentBook.Click += new System.EventHandler(this.mnuOranamentBook_Click);
            // 
            // registerToolStripMenuItem
            // 
            this.registerToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSalesRegister,
            this.mnuPurchaseRegister,
            this.mnuItemRegister,
            this.mnubranch,
            this.toolStripMenuItem11,
            this.voucherRegisterToolStripMenuItem,
            this.itemSalesAnalyticToolStripMenuItem,
            this.itemPurchaseAnalyticToolStripMenuItem,
            this.mnuTransporterRegister});
            this.registerToolStripMenuItem.Name = "registerToolStripMenuItem";
            this.registerToolStripMenuItem.Size = new System.Drawing.Size(297, 22);
            this.registerToolStripMenuItem.Tag = "195";
            this.registerToolStripMenuItem.Text = "Register";
            // 
            // mnuSalesRegister
            // 
            this.mnuSalesRegister.Name = "mnuSalesRegister";
            this.mnuSalesRegister.Size = new System.Drawing.Size(262, 22);
            this.mnuSalesRegister.Tag = "53";
            this.mnuSalesRegister.Text = "Sa&les Register...";
            this.mnuSalesRegister.Click += new System.EventHandler(this.mnuPurchaseRegister_Click);
            // 
            // mnuPurchaseRegister
            // 
            this.mnuPurchaseRegister.Name = "mnuPurchaseRegister";
            this.mnuPurchaseRegister.Size = new System.Drawing.Size(262, 22);
            this.mnuPurchaseRegister.Tag = "54";
            this.mnuPurchaseRegister.Text = "P&urchase Register..";
            this.mnuPurchaseRegister.Click += new System.EventHandler(this.sampleToolStripMenuItem_Click);
            // 
            // mnuItemRegister
            // 
            this.mnuItemRegister.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.itemWiseSaleToolStripMenuItem,
            this.partyWiseSaleToolStripMenuItem,
            this.partyItemWiseIssueDetailToolStripMenuItem,
            this.partyWiseIssueToolStripMenuItem,
            this.partyWiseGroupWiseSalesToolStripMenuItem,
            this.partyWiseMonthWiseToolStripMenuItem1,
            this.itemWisePurchaseToolStripMenuItem,
            this.partyWisePurchaseToolStripMenuItem,
            this.partyWiseMonthWisePurchaseToolStripMenuItem,
            this.partyItemWisePurchaseDetailToolStripMenuItem,
            this.partyWiseReceiptToolStripMenuItem,
            this.partyWiseGroupWisePurchaseToolStripMenuItem});
            this.mnuItemRegister.Name = "mnuItemRegister";
            this.mnuItemRegister.Size = new System.Drawing.Size(262, 22);
            this.mnuItemRegister.Tag = "55";
            this.mnuItemRegister.Text = "Item Register...";
            this.mnuItemRegister.Click += new System.EventHandler(this.mnuBalanceSheet_Click);
            // 
            // itemWiseSaleToolStripMenuItem
            // 
            this.itemWiseSaleToolStripMenuItem.Name = "itemWiseSaleToolStripMenuItem";
            this.itemWiseSaleToolStripMenuItem.Size = new System.Drawing.Size(316, 22);
            this.itemWiseSaleToolStripMenuItem.Tag = "";
            this.itemWiseSaleToolStripMenuItem.Text = "Item Wise Sale";
            this.itemWiseSaleToolStripMenuItem.Visible = false;
            this.itemWiseSaleToolStripMenuItem.Click += new System.EventHandler(this.rawMaterialStockSummaryToolStripMenuItem_Click);
            // 
            // partyWiseSaleToolStripMenuItem
            // 
            this.partyWiseSaleToolStripMenuItem.Name = "partyWiseSaleToolStripMenuItem";
            this.partyWiseSaleToolStripMenuItem.Size = new System.Drawing.Size(316, 22);
            this.partyWiseSaleToolStripMenuItem.Tag = "";
            this.partyWiseSaleToolStripMenuItem.Text = "Party Wise Sale";
            this.partyWiseSaleToolStripMenuItem.Visible = false;
            this.partyWiseSaleToolStripMenuItem.Click += new System.EventHandler(this.prtyWiseToolStripMenuItem_Click);
            // 
            // partyItemWiseIssueDetailToolStripMenuItem
            // 
            this.partyItemWiseIssueDetailToolStripMenuItem.Name = "partyItemWiseIssueDetailToolStripMenuItem";
            this.partyItemWiseIssueDetailToolStripMenuItem.Size = new System.Drawing.Size(316, 22);
            this.partyItemWiseIssueDetailToolStripMenuItem.Tag = "";
            this.partyItemWiseIssueDetailToolStripMenuItem.Text = "Party & Item Wise Sale Detail";
            this.partyItemWiseIssueDetailToolStripMenuItem.Visible = false;
            this.partyItemWiseIssueDetailToolStripMenuItem.Click += new System.EventHandler(this.partyWiseIssueSummaryToolStripMenuItem_Click);
            // 
            // partyWiseIssueToolStripMenuItem
            // 
            this.partyWiseIssueToolStripMenuItem.Name = "partyWiseIssueToolStripMenuItem";
            this.partyWiseIssueToolStripMenuItem.Size = new System.Drawing.Size(316, 22);
            this.partyWiseIssueToolStripMenuItem.Tag = "";
            this.partyWiseIssueToolStripMenuItem.Text = "Party Wise Issue";
            this.partyWiseIssueToolStripMenuItem.Visible = false;
            this.partyWiseIssueToolStripMenuItem.Click += new System.EventHandler(this.partyToolStripMenuItem_Click);
            // 
            // partyWiseGroupWiseSalesToolStripMenuItem
            // 
            this.partyWiseGroupWiseSalesToolStripMenuItem.Name = "partyWiseGroupWiseSalesToolStripMenuItem";
            this.partyWiseGroupWiseSalesToolStripMenuItem.Size = new System.Drawing.Size(316, 22);
            this.partyWiseGroupWiseSalesToolStripMenuItem.Tag = "";
            this.partyWiseGroupWiseSalesToolStripMenuItem.Text = "Party Wise/Group Wise Sales";
            this.partyWiseGroupWiseSalesToolStripMenuItem.Visible = false;
            this.partyWiseGroupWiseSalesToolStripMenuItem.Click += new System.EventHandler(this.partyWiseGroupWiseIssueToolStripMenuItem_Click);
            // 
            // partyWiseMonthWiseToolStripMenuItem1
            // 
            this.partyWiseMonthWiseToolStripMenuItem1.Name = "partyWiseMonthWiseToolStripMenuItem1";
            this.partyWiseMonthWiseToolStripMenuItem1.Size = new System.Drawing.Size(316, 22);
            this.partyWiseMonthWiseToolStripMenuItem1.Tag = "";
            this.partyWiseMonthWiseToolStripMenuItem1.Text = "Party Wise Month Wise Sales";
            this.partyWiseMonthWiseToolStripMenuItem1.Visible = false;
            this.partyWiseMonthWiseToolStripMenuItem1.Click += new System.EventHandler(this.partyWiseMonthWiseToolStripMenuItem_Click);
            // 
            // itemWisePurchaseToolStripMenuItem
            // 
            this.itemWisePurchaseToolStripMenuItem.Name = "itemWisePurchaseToolStripMenuItem";
            this.itemWisePurchaseToolStripMenuItem.Size = new System.Drawing.Size(316, 22);
            this.itemWisePurchaseToolStripMenuItem.Tag = "";
            this.itemWisePurchaseToolStripMenuItem.Text = "Item Wise Purchase";
            this.itemWisePurchaseToolStripMenuItem.Visible = false;
            this.itemWisePurchaseToolStripMenuItem.Click += new System.EventHandler(this.itemWisePurchaseToolStripMenuItem_Click);
            // 
            // partyWisePurchaseToolStripMenuItem
            // 
            this.partyWisePurchaseToolStripMenuItem.Name = "partyWisePurchaseToolStripMenuItem";
            this.partyWisePurchaseToolStripMenuItem.Size = new System.Drawing.Size(316, 22);
            this.partyWisePurchaseToolStripMenuItem.Tag = "";
            this.partyWisePurchaseToolStripMenuItem.Text = "Party Wise Purchase";
            this.partyWisePurchaseToolStripMenuItem.Visible = false;
            this.partyWisePurchaseToolStripMenuItem.Click += new System.EventHandler(this.partyWisePurchaseToolStripMenuItem_Click);
            // 
            // partyWiseMonthWisePurchaseToolStripMenuItem
            // 
            this.partyWiseMonthWisePurchaseToolStripMenuItem.Name = "partyWiseMonthWisePurchaseToolStripMenuItem";
            this.partyWiseMonthWisePurchaseToolStripMenuItem.Size = new System.Drawing.Size(316, 22);
            this.partyWiseMonthWisePurchaseToolStripMenuItem.Tag = "";
            this.partyWiseMonthWisePurchaseToolStripMenuItem.Text = "Party Wise Month Wise Purchase";
            this.partyWiseMonthWisePurchaseToolStripMenuItem.Visible = false;
            this.partyWiseMonthWisePurchaseToolStripMenuItem.Click += new System.EventHandler(this.partyWiseMonthWisePurchaseToolStripMenuItem_Click);
            // 
            // partyItemWisePurchaseDetailToolStripMenuItem
            // 
            this.partyItemWisePurchaseDetailToolStripMenuItem.Name = "partyItemWisePurchaseDetailToolStripMenuItem";
            this.partyItemWisePurchaseDetailToolStripMenuItem.Size = new System.Drawing.Size(316, 22);
            this.partyItemWisePurchaseDetailToolStripMenuItem.Tag = "";
            this.partyItemWisePurchaseDetailToolStripMenuItem.Text = "Party & Item Wise Purchase Detail";
            this.partyItemWisePurchaseDetailToolStripMenuItem.Visible = false;
            this.partyItemWisePurchaseDetailToolStripMenuItem.Click += new System.EventHandler(this.partyItemWisePurchaseDetailToolStripMenuItem_Click);
            // 
            // partyWiseReceiptToolStripMenuItem
            // 
            this.partyWiseReceiptToolStripMenuItem.Name = "partyWiseReceiptToolStripMenuItem";
            this.partyWiseReceiptToolStripMenuItem.Size = new System.Drawing.Size(316, 22);
            this.partyWiseReceiptToolStripMenuItem.Tag = "";
            this.partyWiseReceiptToolStripMenuItem.Text = "Party Wise Receipt";
            this.partyWiseReceiptToolStripMenuItem.Visible = false;
            this.partyWiseReceiptToolStripMenuItem.Click += new System.EventHandler(this.partyWiseReceiptToolStripMenuItem_Click);
            // 
            // partyWiseGroupWisePurchaseToolStripMenuItem
            // 
            this.partyWiseGroupWisePurchaseToolStripMenuItem.Name = "partyWiseGroupWisePurchaseToolStripMenuItem";
            this.partyWiseGroupWisePurchaseToolStripMenuItem.Size = new System.Drawing.Size(316, 22);
            this.partyWiseGroupWisePurchaseToolStripMenuItem.Tag = "";
            this.partyWiseGroupWisePurchaseToolStripMenuItem.Text = "Party Wise/Group Wise Purchase";
            this.partyWiseGroupWisePurchaseToolStripMenuItem.Visible = false;
            this.partyWiseGroupWisePurchaseToolStripMenuItem.Click += new System.EventHandler(this.partyWiseGroupWisePurchaseToolStripMenuItem_Click);
            // 
            // mnubranch
            // 
            this.mnubranch.Name = "mnubranch";
            this.mnubranch.Size = new System.Drawing.Size(262, 22);
            this.mnubranch.Tag = "194";
            this.mnubranch.Text = "Branch Transfer Register";
            this.mnubranch.Click += new System.EventHandler(this.b_Click);
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(262, 22);
            this.toolStripMenuItem11.Tag = "193";
            this.toolStripMenuItem11.Text = "Branch Purchase Register";
            this.toolStripMenuItem11.Click += new System.EventHandler(this.toolStripMenuItem11_Click_2);
            // 
            // voucherRegisterToolStripMenuItem
            // 
            this.voucherRegisterToolStripMenuItem.Name = "voucherRegisterToolStripMenuItem";
            this.voucherRegisterToolStripMenuItem.Size = new System.Drawing.Size(262, 22);
            this.voucherRegisterToolStripMenuItem.Tag = "191";
            this.voucherRegisterToolStripMenuItem.Text = "Voucher Register";
            this.voucherRegisterToolStripMenuItem.Click += new System.EventHandler(this.voucherRegisterToolStripMenuItem_Click);
            // 
            // itemSalesAnalyticToolStripMenuItem
            // 
            this.itemSalesAnalyticToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.itemWiseSaleToolStripMenuItem1,
            this.partyWiseSaleToolStripMenuItem1,
            this.partyItemWiseSaleDetailToolStripMenuItem,
            this.partyWiseIssueToolStripMenuItem1,
            this.partyWiseGroupWiseSalesToolStripMenuItem1,
            this.partyWiseMonthWiseSalesToolStripMenuItem});
            this.itemSalesAnalyticToolStripMenuItem.Name = "itemSalesAnalyticToolStripMenuItem";
            this.itemSalesAnalyticToolStripMenuItem.Size = new System.Drawing.Size(262, 22);
            this.itemSalesAnalyticToolStripMenuItem.Tag = "197";
            this.itemSalesAnalyticToolStripMenuItem.Text = "Item Sales Analytic";
            // 
            // itemWiseSaleToolStripMenuItem1
            // 
            this.itemWiseSaleToolStripMenuItem1.Name = "itemWiseSaleToolStripMenuItem1";
            this.itemWiseSaleToolStripMenuItem1.Size = new System.Drawing.Size(288, 22);
            this.itemWiseSaleToolStripMenuItem1.Tag = "152";
            this.itemWiseSaleToolStripMenuItem1.Text = "Item Wise Sale";
            this.itemWiseSaleToolStripMenuItem1.Click += new System.EventHandler(this.itemWiseSaleToolStripMenuItem1_Click);
            // 
            // partyWiseSaleToolStripMenuItem1
            // 
            this.partyWiseSaleToolStripMenuItem1.Name = "partyWiseSaleToolStripMenuItem1";
            this.partyWiseSaleToolStripMenuItem1.Size = new System.Drawing.Size(288, 22);
            this.partyWiseSaleToolStripMenuItem1.Tag = "153";
            this.partyWiseSaleToolStripMenuItem1.Text = "Party Wise Sale";
            this.partyWiseSaleToolStripMenuItem1.Click += new System.EventHandler(this.partyWiseSaleToolStripMenuItem1_Click);
            // 
            // partyItemWiseSaleDetailToolStripMenuItem
            // 
            this.partyItemWiseSaleDetailToolStripMenuItem.Name = "partyItemWiseSaleDetailToolStripMenuItem";
            this.partyItemWiseSaleDetailToolStripMenuItem.Size = new System.Drawing.Size(288, 22);
            this.partyItemWiseSaleDetailToolStripMenuItem.Tag = "154";
            this.partyItemWiseSaleDetailToolStripMenuItem.Text = "Party & Item Wise Sale Detail";
            this.partyItemWiseSaleDetailToolStripMenuItem.Click += new System.EventHandler(this.partyItemWiseSaleDetailToolStripMenuItem_Click);
            // 
            // partyWiseIssueToolStripMenuItem1
            // 
            this.partyWiseIssueToolStripMenuItem1.Name = "partyWiseIssueToolStripMenuItem1";
            this.partyWiseIssueToolStripMenuItem1.Size = new System.Drawing.Size(288, 22);
            this.partyWiseIssueToolStripMenuItem1.Tag = "155";
            this.partyWiseIssueToolStripMenuItem1.Text = "Party Wise Issue";
            this.partyWiseIssueToolStripMenuItem1.Click += new System.EventHandler(this.partyWiseIssueToolStripMenuItem1_Click);
            // 
            // partyWiseGroupWiseSalesToolStripMenuItem1
            // 
            this.partyWiseGroupWiseSalesToolStripMenuItem1.Name = "partyWiseGroupWiseSalesToolStripMenuItem1";
            this.partyWiseGroupWiseSalesToolStripMenuItem1.Size = new System.Drawing.Size(288, 22);
            this.partyWiseGroupWiseSalesToolStripMenuItem1.Tag = "156";
            this.partyWiseGroupWiseSalesToolStripMenuItem1.Text = "Party Wise/Group Wise Sales";
            this.partyWiseGroupWiseSalesToolStripMenuItem1.Click += new System.EventHandler(this.partyWiseGroupWiseSalesToolStripMenuItem1_Click);
            // 
            // partyWiseMonthWiseSalesToolStripMenuItem
            // 
            this.partyWiseMonthWiseSalesToolStripMenuItem.Name = "partyWiseMonthWiseSalesToolStripMenuItem";
            this.partyWiseMonthWiseSalesToolStripMenuItem.Size = new System.Drawing.Size(288, 22);
            this.partyWiseMonthWiseSalesToolStripMenuItem.Tag = "157";
            this.partyWiseMonthWiseSalesToolStripMenuItem.Text = "Party Wise Month Wise Sales";
            this.partyWiseMonthWiseSalesToolStripMenuItem.Click += new System.EventHandler(this.partyWiseMonthWiseSalesToolStripMenuItem_Click);
            // 
            // itemPurchaseAnalyticToolStripMenuItem
            // 
            this.itemPurchaseAnalyticToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.itemWisePurchaseToolStripMenuItem1,
            this.partyWisePurchaseToolStripMenuItem1,
            this.partyItemWisePurchaseDetailToolStripMenuItem1,
            this.partyWiseReceiptToolStripMenuItem1,
            this.partyWiseGroupWisePurchaseToolStripMenuItem1,
            this.partyWiseMonthWisePurchaseToolStripMenuItem1});
            this.itemPurchaseAnalyticToolStripMenuItem.Name = "itemPurchaseAnalyticToolStripMenuItem";
            this.itemPurchaseAnalyticToolStripMenuItem.Size = new System.Drawing.Size(262, 22);
            this.itemPurchaseAnalyticToolStripMenuItem.Tag = "192";
            this.itemPurchaseAnalyticToolStripMenuItem.Text = "Item Purchase Analytic";
            // 
            // itemWisePurchaseToolStripMenuItem1
            // 
            this.itemWisePurchaseToolStripMenuItem1.Name = "itemWisePurchaseToolStripMenuItem1";
            this.itemWisePurchaseToolStripMenuItem1.Size = new System.Drawing.Size(316, 22);
            this.itemWisePurchaseToolStripMenuItem1.Tag = "192";
            this.itemWisePurchaseToolStripMenuItem1.Text = "Item Wise Purchase";
            this.itemWisePurchaseToolStripMenuItem1.Click += new System.EventHandler(this.itemWisePurchaseToolStripMenuItem1_Click);
            // 
            // partyWisePurchaseToolStripMenuItem1
            // 
            this.partyWisePurchaseToolStripMenuItem1.Name = "partyWisePurchaseToolStripMenuItem1";
            this.partyWisePurchaseToolStripMenuItem1.Size = new System.Drawing.Size(316, 22);
            this.partyWisePurchaseToolStripMenuItem1.Tag = "192";
            this.partyWisePurchaseToolStripMenuItem1.Text = "Party Wise Purchase";
            this.partyWisePurchaseToolStripMenuItem1.Click += new System.EventHandler(this.partyWisePurchaseToolStripMenuItem1_Click);
        }
    }
}
