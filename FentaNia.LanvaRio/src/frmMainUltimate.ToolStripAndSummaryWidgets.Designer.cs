namespace FentaNia.LanvaRio
{
    partial class frmMainUltimate
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMainUltimate));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle40 = new System.Windows.Forms.DataGridViewCellStyle();
            supplierToolStripMenuItem1.Size = new System.Drawing.Size(158, 22);
            supplierToolStripMenuItem1.Text = "Supplier";
            supplierToolStripMenuItem1.Click += new System.EventHandler(btnSupplier_Click);
            // 
            // angadiyaToolStripMenuItem
            // 
            angadiyaToolStripMenuItem.Name = "angadiyaToolStripMenuItem";
            angadiyaToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            angadiyaToolStripMenuItem.Text = "Angadiya";
            angadiyaToolStripMenuItem.Click += new System.EventHandler(btnAngadiya_Click);
            // 
            // touchLabToolStripMenuItem
            // 
            touchLabToolStripMenuItem.Name = "touchLabToolStripMenuItem";
            touchLabToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            touchLabToolStripMenuItem.Text = "Touch Lab";
            touchLabToolStripMenuItem.Click += new System.EventHandler(btnTouchLab_Click);
            // 
            // accountLedgerToolStripMenuItem
            // 
            accountLedgerToolStripMenuItem.Name = "accountLedgerToolStripMenuItem";
            accountLedgerToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            accountLedgerToolStripMenuItem.Text = "Account Ledger";
            accountLedgerToolStripMenuItem.Click += new System.EventHandler(btnAccountLedger_Click);
            // 
            // toolStripSeparator12
            // 
            toolStripSeparator12.Name = "toolStripSeparator12";
            toolStripSeparator12.Size = new System.Drawing.Size(6, 73);
            // 
            // sbItem
            // 
            sbItem.AutoSize = false;
            sbItem.BackgroundImage = global::FentaNia.LanvaRio.Properties.Resources.ItemMaster;
            sbItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            sbItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            sbItem.Name = "sbItem";
            sbItem.Size = new System.Drawing.Size(73, 70);
            sbItem.Text = "Item ";
            sbItem.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            sbItem.Click += new System.EventHandler(btnItem_Click);
            // 
            // toolStripSeparator6
            // 
            toolStripSeparator6.Name = "toolStripSeparator6";
            toolStripSeparator6.Size = new System.Drawing.Size(6, 73);
            // 
            // btnPay
            // 
            btnPay.AutoSize = false;
            btnPay.BackgroundImage = global::FentaNia.LanvaRio.Properties.Resources.Payment;
            btnPay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnPay.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnPay.Name = "btnPay";
            btnPay.Size = new System.Drawing.Size(73, 70);
            btnPay.Text = "Payment";
            btnPay.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            btnPay.Click += new System.EventHandler(btnPayment_Click);
            // 
            // toolStripSeparator8
            // 
            toolStripSeparator8.Name = "toolStripSeparator8";
            toolStripSeparator8.Size = new System.Drawing.Size(6, 73);
            // 
            // btnRec
            // 
            btnRec.AutoSize = false;
            btnRec.BackgroundImage = global::FentaNia.LanvaRio.Properties.Resources.receipt;
            btnRec.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnRec.Name = "btnRec";
            btnRec.Size = new System.Drawing.Size(73, 70);
            btnRec.Text = "Receipt";
            btnRec.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            btnRec.Click += new System.EventHandler(btnReceipt_Click);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(6, 73);
            // 
            // sbOrder
            // 
            sbOrder.AutoSize = false;
            sbOrder.BackgroundImage = global::FentaNia.LanvaRio.Properties.Resources.receipt;
            sbOrder.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            sbOrder.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            saleOrderToolStripMenuItem,
            jobWorkIssueToolStripMenuItem});
            sbOrder.ImageTransparentColor = System.Drawing.Color.Magenta;
            sbOrder.Name = "sbOrder";
            sbOrder.Size = new System.Drawing.Size(73, 70);
            sbOrder.Text = "Order";
            sbOrder.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // saleOrderToolStripMenuItem
            // 
            saleOrderToolStripMenuItem.Name = "saleOrderToolStripMenuItem";
            saleOrderToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            saleOrderToolStripMenuItem.Text = "Sale Order";
            saleOrderToolStripMenuItem.Click += new System.EventHandler(btnSaleOrder_Click);
            // 
            // jobWorkIssueToolStripMenuItem
            // 
            jobWorkIssueToolStripMenuItem.Name = "jobWorkIssueToolStripMenuItem";
            jobWorkIssueToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            jobWorkIssueToolStripMenuItem.Text = "Job Work Issue";
            jobWorkIssueToolStripMenuItem.Click += new System.EventHandler(btnOrder_Click);
            // 
            // toolStripSeparator3
            // 
            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new System.Drawing.Size(6, 73);
            // 
            // sbPurchase
            // 
            sbPurchase.AutoSize = false;
            sbPurchase.BackgroundImage = global::FentaNia.LanvaRio.Properties.Resources.receipt;
            sbPurchase.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            sbPurchase.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            purchaseToolStripMenuItem1,
            SaleReturnToolStripMenuItem1,
            jobWorkReceiptToolStripMenuItem2});
            sbPurchase.ImageTransparentColor = System.Drawing.Color.Magenta;
            sbPurchase.Name = "sbPurchase";
            sbPurchase.Size = new System.Drawing.Size(73, 70);
            sbPurchase.Text = "Purchase";
            sbPurchase.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            sbPurchase.ButtonClick += new System.EventHandler(sbPurchase_ButtonClick);
            // 
            // purchaseToolStripMenuItem1
            // 
            purchaseToolStripMenuItem1.Name = "purchaseToolStripMenuItem1";
            purchaseToolStripMenuItem1.Size = new System.Drawing.Size(165, 22);
            purchaseToolStripMenuItem1.Text = "Purchase";
            purchaseToolStripMenuItem1.Click += new System.EventHandler(purchaseToolStripMenuItem_Click);
            // 
            // SaleReturnToolStripMenuItem1
            // 
            SaleReturnToolStripMenuItem1.Name = "SaleReturnToolStripMenuItem1";
            SaleReturnToolStripMenuItem1.Size = new System.Drawing.Size(165, 22);
            SaleReturnToolStripMenuItem1.Text = "Sale Return";
            SaleReturnToolStripMenuItem1.Click += new System.EventHandler(saleReturnToolStripMenuItem_Click);
            // 
            // jobWorkReceiptToolStripMenuItem2
            // 
            jobWorkReceiptToolStripMenuItem2.Name = "jobWorkReceiptToolStripMenuItem2";
            jobWorkReceiptToolStripMenuItem2.Size = new System.Drawing.Size(165, 22);
            jobWorkReceiptToolStripMenuItem2.Text = "Job Work Receipt";
            jobWorkReceiptToolStripMenuItem2.Click += new System.EventHandler(jobWorkReceiptToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(6, 73);
            // 
            // sbEmployee
            // 
            sbEmployee.AutoSize = false;
            sbEmployee.BackgroundImage = global::FentaNia.LanvaRio.Properties.Resources.Contacts;
            sbEmployee.ImageTransparentColor = System.Drawing.Color.Magenta;
            sbEmployee.Name = "sbEmployee";
            sbEmployee.Size = new System.Drawing.Size(73, 70);
            sbEmployee.Text = "Employee";
            sbEmployee.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            sbEmployee.Click += new System.EventHandler(btnEmployee_Click);
            // 
            // toolStripSeparator7
            // 
            toolStripSeparator7.Name = "toolStripSeparator7";
            toolStripSeparator7.Size = new System.Drawing.Size(6, 73);
            // 
            // sbBill
            // 
            sbBill.AutoSize = false;
            sbBill.BackgroundImage = global::FentaNia.LanvaRio.Properties.Resources.Payment;
            sbBill.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            sbBill.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            saleToolStripMenuItem,
            purchaseReturnToolStripMenuItem});
            sbBill.ImageTransparentColor = System.Drawing.Color.Magenta;
            sbBill.Name = "sbBill";
            sbBill.Size = new System.Drawing.Size(73, 70);
            sbBill.Text = "Bill";
            sbBill.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            sbBill.ButtonClick += new System.EventHandler(btnBill_Click);
            // 
            // saleToolStripMenuItem
            // 
            saleToolStripMenuItem.Name = "saleToolStripMenuItem";
            saleToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            saleToolStripMenuItem.Text = "Sale";
            saleToolStripMenuItem.Click += new System.EventHandler(saleToolStripMenuItem_Click);
            // 
            // purchaseReturnToolStripMenuItem
            // 
            purchaseReturnToolStripMenuItem.Name = "purchaseReturnToolStripMenuItem";
            purchaseReturnToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            purchaseReturnToolStripMenuItem.Text = "Purchase Return";
            purchaseReturnToolStripMenuItem.Click += new System.EventHandler(purchaseReturnToolStripMenuItem_Click);
            // 
            // toolStripSeparator10
            // 
            toolStripSeparator10.Name = "toolStripSeparator10";
            toolStripSeparator10.Size = new System.Drawing.Size(6, 73);
            // 
            // sbLabTouch
            // 
            sbLabTouch.AutoSize = false;
            sbLabTouch.ImageTransparentColor = System.Drawing.Color.Magenta;
            sbLabTouch.Name = "sbLabTouch";
            sbLabTouch.Size = new System.Drawing.Size(73, 70);
            sbLabTouch.Text = "Lab Touch ";
            sbLabTouch.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            sbLabTouch.Click += new System.EventHandler(btnLabTouch_Click);
            // 
            // toolStripSeparator11
            // 
            toolStripSeparator11.Name = "toolStripSeparator11";
            toolStripSeparator11.Size = new System.Drawing.Size(6, 73);
            // 
            // sbAngadiyaBill
            // 
            sbAngadiyaBill.AutoSize = false;
            sbAngadiyaBill.ImageTransparentColor = System.Drawing.Color.Magenta;
            sbAngadiyaBill.Name = "sbAngadiyaBill";
            sbAngadiyaBill.Size = new System.Drawing.Size(73, 70);
            sbAngadiyaBill.Text = "Angadiya Bill";
            sbAngadiyaBill.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            sbAngadiyaBill.Click += new System.EventHandler(btnAngadiaBill_Click);
            // 
            // toolStripSeparator14
            // 
            toolStripSeparator14.Name = "toolStripSeparator14";
            toolStripSeparator14.Size = new System.Drawing.Size(6, 73);
            // 
            // sbAccount
            // 
            sbAccount.AutoSize = false;
            sbAccount.BackgroundImage = global::FentaNia.LanvaRio.Properties.Resources.Account;
            sbAccount.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            sbAccount.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            sbAccount.ImageTransparentColor = System.Drawing.Color.Magenta;
            sbAccount.Name = "sbAccount";
            sbAccount.Size = new System.Drawing.Size(73, 70);
            sbAccount.Text = "Account";
            sbAccount.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            sbAccount.Click += new System.EventHandler(btnAccount_Click);
            // 
            // toolStripSeparator15
            // 
            toolStripSeparator15.Name = "toolStripSeparator15";
            toolStripSeparator15.Size = new System.Drawing.Size(6, 73);
            // 
            // sbReport
            // 
            sbReport.AutoSize = false;
            sbReport.BackgroundImage = global::FentaNia.LanvaRio.Properties.Resources.Reports;
            sbReport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            sbReport.ImageTransparentColor = System.Drawing.Color.Magenta;
            sbReport.Name = "sbReport";
            sbReport.Size = new System.Drawing.Size(73, 70);
            sbReport.Text = "Reports";
            sbReport.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            sbReport.Click += new System.EventHandler(btnReport_Click);
            // 
            // toolStripSeparator9
            // 
            toolStripSeparator9.Name = "toolStripSeparator9";
            toolStripSeparator9.Size = new System.Drawing.Size(6, 73);
            // 
            // sbExit
            // 
            sbExit.AutoSize = false;
            sbExit.BackgroundImage = global::FentaNia.LanvaRio.Properties.Resources.Exit;
            sbExit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            sbExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            sbExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            sbExit.Name = "sbExit";
            sbExit.Size = new System.Drawing.Size(73, 70);
            sbExit.Text = "Exit";
            sbExit.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            sbExit.Click += new System.EventHandler(btnExit_Click);
            // 
            // toolStripSeparator13
            // 
            toolStripSeparator13.Name = "toolStripSeparator13";
            toolStripSeparator13.Size = new System.Drawing.Size(6, 73);
            //
            // toolStrip1
            //
            this.toolStrip1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("toolStrip1.BackgroundImage")));
            this.toolStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.GripMargin = new System.Windows.Forms.Padding(2, 2, 5, 2);
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSplitButton1,
            this.toolStripSeparator4,
            this.toolStripDropDownButton1,
            this.toolStripSeparator5,
            this.toolStripSplitButton3});
            this.toolStrip1.Location = new System.Drawing.Point(685, 354);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(0, 0, 30, 0);
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new System.Drawing.Size(271, 73);
            this.toolStrip1.TabIndex = 101;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStrip1.Visible = false;
            // 
            // toolStripSplitButton1
            // 
            this.toolStripSplitButton1.AutoSize = false;
            this.toolStripSplitButton1.BackgroundImage = global::FentaNia.LanvaRio.Properties.Resources.Contacts;
            this.toolStripSplitButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStripSplitButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2,
            this.supplierToolStripMenuItem});
            this.toolStripSplitButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSplitButton1.Name = "toolStripSplitButton1";
            this.toolStripSplitButton1.Padding = new System.Windows.Forms.Padding(0, 0, 40, 0);
            this.toolStripSplitButton1.Size = new System.Drawing.Size(73, 70);
            this.toolStripSplitButton1.Text = "Contact";
            this.toolStripSplitButton1.ButtonClick += new System.EventHandler(this.toolStripSplitButton1_ButtonClick);
            this.toolStripSplitButton1.MouseHover += new System.EventHandler(this.toolStripSplitButton1_MouseHover);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(126, 22);
            this.toolStripMenuItem2.Text = "Customer";
            // 
            // supplierToolStripMenuItem
            // 
            this.supplierToolStripMenuItem.Name = "supplierToolStripMenuItem";
            this.supplierToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.supplierToolStripMenuItem.Text = "Supplier";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.AutoSize = false;
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(10, 73);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.AutoSize = false;
            this.toolStripDropDownButton1.BackgroundImage = global::FentaNia.LanvaRio.Properties.Resources.ItemMaster;
            this.toolStripDropDownButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem3,
            this.toolStripMenuItem4});
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(73, 70);
            this.toolStripDropDownButton1.Click += new System.EventHandler(this.toolStripDropDownButton1_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(80, 22);
            this.toolStripMenuItem3.Text = "1";
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(80, 22);
            this.toolStripMenuItem4.Text = "2";
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.AutoSize = false;
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(10, 73);
            // 
            // toolStripSplitButton3
            // 
            this.toolStripSplitButton3.AutoSize = false;
            this.toolStripSplitButton3.BackgroundImage = global::FentaNia.LanvaRio.Properties.Resources.Payment;
            this.toolStripSplitButton3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStripSplitButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripSplitButton3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.paymentToolStripMenuItem,
            this.receiptToolStripMenuItem});
            this.toolStripSplitButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSplitButton3.Name = "toolStripSplitButton3";
            this.toolStripSplitButton3.Size = new System.Drawing.Size(73, 70);
            // 
            // paymentToolStripMenuItem
            // 
            this.paymentToolStripMenuItem.Name = "paymentToolStripMenuItem";
            this.paymentToolStripMenuItem.Size = new System.Drawing.Size(121, 22);
            this.paymentToolStripMenuItem.Text = "Payment";
            // 
            // receiptToolStripMenuItem
            // 
            this.receiptToolStripMenuItem.Name = "receiptToolStripMenuItem";
            this.receiptToolStripMenuItem.Size = new System.Drawing.Size(121, 22);
            this.receiptToolStripMenuItem.Text = "Receipt";

            this.ContextAccount.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DateWiseAccountSummary,
            this.UpDownWiseAccountSummary,
            this.accountCompactToolStripMenuItem});
            this.ContextAccount.Name = "ContextMenuStripAccountSummaryReport";
            this.ContextAccount.Size = new System.Drawing.Size(172, 70);
            // 
            // DateWiseAccountSummary
            // 
            this.DateWiseAccountSummary.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.withSubtotalToolStripMenuItem,
            this.withoutSubtotalToolStripMenuItem});
            this.DateWiseAccountSummary.Name = "DateWiseAccountSummary";
            this.DateWiseAccountSummary.Size = new System.Drawing.Size(171, 22);
            this.DateWiseAccountSummary.Text = "Details-DateWise";
            this.DateWiseAccountSummary.Click += new System.EventHandler(this.DateWiseAccountSummary_Click);
            // 
            // withSubtotalToolStripMenuItem
            // 
            this.withSubtotalToolStripMenuItem.Name = "withSubtotalToolStripMenuItem";
            this.withSubtotalToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.withSubtotalToolStripMenuItem.Text = "With Subtotal";
            this.withSubtotalToolStripMenuItem.Click += new System.EventHandler(this.withSubtotalToolStripMenuItem_Click);
            // 
            // withoutSubtotalToolStripMenuItem
            // 
            this.withoutSubtotalToolStripMenuItem.Name = "withoutSubtotalToolStripMenuItem";
            this.withoutSubtotalToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.withoutSubtotalToolStripMenuItem.Text = "Without Subtotal";
            this.withoutSubtotalToolStripMenuItem.Click += new System.EventHandler(this.withoutSubtotalToolStripMenuItem_Click);
            // 
            // UpDownWiseAccountSummary
            // 
            this.UpDownWiseAccountSummary.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.allToolStripMenuItem,
            this.onlyJamaToolStripMenuItem,
            this.onlyUdharToolStripMenuItem});
            this.UpDownWiseAccountSummary.Name = "UpDownWiseAccountSummary";
            this.UpDownWiseAccountSummary.Size = new System.Drawing.Size(171, 22);
            this.UpDownWiseAccountSummary.Text = "Details-UpDown";
            this.UpDownWiseAccountSummary.Click += new System.EventHandler(this.UpDownWiseAccountSummary_Click);
            // 
            // allToolStripMenuItem
            // 
            this.allToolStripMenuItem.Name = "allToolStripMenuItem";
            this.allToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.allToolStripMenuItem.Text = "All";
            this.allToolStripMenuItem.Click += new System.EventHandler(this.allToolStripMenuItem_Click);
            // 
            // onlyJamaToolStripMenuItem
            // 
            this.onlyJamaToolStripMenuItem.Name = "onlyJamaToolStripMenuItem";
            this.onlyJamaToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.onlyJamaToolStripMenuItem.Text = "Only Jama";
            this.onlyJamaToolStripMenuItem.Click += new System.EventHandler(this.onlyJamaToolStripMenuItem_Click);
            // 
            // onlyUdharToolStripMenuItem
            // 
            this.onlyUdharToolStripMenuItem.Name = "onlyUdharToolStripMenuItem";
            this.onlyUdharToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.onlyUdharToolStripMenuItem.Text = "Only Udhar";
            this.onlyUdharToolStripMenuItem.Click += new System.EventHandler(this.onlyUdharToolStripMenuItem_Click);
            // 
            // accountCompactToolStripMenuItem
            // 
            this.accountCompactToolStripMenuItem.Name = "accountCompactToolStripMenuItem";
            this.accountCompactToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.accountCompactToolStripMenuItem.Text = "Account Compact";
            this.accountCompactToolStripMenuItem.Click += new System.EventHandler(this.accountCompactToolStripMenuItem_Click);
            // 
            // tmrPnlRateRefresh

            this.tmrPnlRateRefresh.Enabled = true;
            this.tmrPnlRateRefresh.Interval = 5000;
            // 
            // lblBranchTransfer
            // 
            this.lblBranchTransfer.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBranchTransfer.ForeColor = System.Drawing.Color.White;
            this.lblBranchTransfer.Image = ((System.Drawing.Image)(resources.GetObject("lblBranchTransfer.Image")));
            this.lblBranchTransfer.Location = new System.Drawing.Point(0, 0);
            this.lblBranchTransfer.Name = "lblBranchTransfer";
            this.lblBranchTransfer.Size = new System.Drawing.Size(345, 20);
            this.lblBranchTransfer.TabIndex = 64;
            this.lblBranchTransfer.Text = "Branch Transfer";
            this.lblBranchTransfer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlSubBranchTransfer
            // 
            this.pnlSubBranchTransfer.AccessibleRole = System.Windows.Forms.AccessibleRole.ScrollBar;
            this.pnlSubBranchTransfer.AutoScroll = true;
            this.pnlSubBranchTransfer.Controls.Add(this.grdBranchTransfer);
            this.pnlSubBranchTransfer.Location = new System.Drawing.Point(1, 22);
            this.pnlSubBranchTransfer.Name = "pnlSubBranchTransfer";
            this.pnlSubBranchTransfer.Size = new System.Drawing.Size(337, 74);
            this.pnlSubBranchTransfer.TabIndex = 136;
            this.pnlSubBranchTransfer.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlSubRateCutAverages_Paint_1);
            this.pnlSubBranchTransfer.DoubleClick += new System.EventHandler(this.lblNarration_DoubleClick);

            this.grdBranchTransfer.AllowUserToAddRows = false;
            this.grdBranchTransfer.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.grdBranchTransfer.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grdBranchTransfer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(230, 235, 238);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdBranchTransfer.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grdBranchTransfer.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdBranchTransfer.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcBTBillID,
            this.dataGridViewTextBoxColumn8,
            this.dataGridViewTextBoxColumn9,
            this.gcBillType,
            this.dataGridViewTextBoxColumn10,
            this.gcGross,
            this.gcBTUnit,
            this.gcBTQty,
            this.gcBTAmount,
            this.gcCustID,
            this.dataGridViewTextBoxColumn11});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdBranchTransfer.DefaultCellStyle = dataGridViewCellStyle3;
            this.grdBranchTransfer.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.grdBranchTransfer.EnableHeadersVisualStyles = false;
            this.grdBranchTransfer.Location = new System.Drawing.Point(-1, 1);
            this.grdBranchTransfer.Name = "grdBranchTransfer";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdBranchTransfer.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grdBranchTransfer.RowHeadersVisible = false;
            this.grdBranchTransfer.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdBranchTransfer.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdBranchTransfer.Size = new System.Drawing.Size(337, 72);
            this.grdBranchTransfer.TabIndex = 85;
            this.grdBranchTransfer.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdBranchTransfer_CellDoubleClick);
            // 
            // gcBTBillID
            // 
            this.gcBTBillID.DataPropertyName = "BillID";
            this.gcBTBillID.HeaderText = "BillID";
            this.gcBTBillID.Name = "gcBTBillID";
            this.gcBTBillID.Visible = false;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.DataPropertyName = "BillNo";
            this.dataGridViewTextBoxColumn8.HeaderText = "BillNo";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.Visible = false;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn9.DataPropertyName = "BillDt";
            dataGridViewCellStyle6.Format = "dd/MM";
            dataGridViewCellStyle6.NullValue = null;
            this.dataGridViewTextBoxColumn9.DefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridViewTextBoxColumn9.HeaderText = "Date";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.Width = 50;
            // 
            // gcBillType
            // 
            this.gcBillType.DataPropertyName = "BillType";
            this.gcBillType.HeaderText = "BillType";
            this.gcBillType.Name = "gcBillType";
            this.gcBillType.Visible = false;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn10.DataPropertyName = "CompName";
            this.dataGridViewTextBoxColumn10.HeaderText = "Name";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.Width = 130;
            // 
            // gcGross
            // 
            this.gcGross.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcGross.DataPropertyName = "Gross";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcGross.DefaultCellStyle = dataGridViewCellStyle7;
            this.gcGross.HeaderText = "W/B";
            this.gcGross.Name = "gcGross";
            this.gcGross.Width = 70;
            // 
            // gcBTUnit
            // 
            this.gcBTUnit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcBTUnit.DataPropertyName = "Unit";
            this.gcBTUnit.HeaderText = "Unit";
            this.gcBTUnit.Name = "gcBTUnit";
            this.gcBTUnit.Width = 70;
            // 
            // gcBTQty
            // 
            this.gcBTQty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcBTQty.DataPropertyName = "Qty";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcBTQty.DefaultCellStyle = dataGridViewCellStyle8;
            this.gcBTQty.HeaderText = "Qty";
            this.gcBTQty.Name = "gcBTQty";
            this.gcBTQty.Width = 70;
            // 
            // gcBTAmount
            // 
            this.gcBTAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcBTAmount.DataPropertyName = "Amount";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcBTAmount.DefaultCellStyle = dataGridViewCellStyle9;
            this.gcBTAmount.HeaderText = "Amount";
            this.gcBTAmount.Name = "gcBTAmount";
            this.gcBTAmount.Width = 70;
            // 
            // gcCustID
            // 
            this.gcCustID.DataPropertyName = "CustID";
            this.gcCustID.HeaderText = "CustID";
            this.gcCustID.Name = "gcCustID";
            this.gcCustID.Visible = false;
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn11.DataPropertyName = "Remark";
            this.dataGridViewTextBoxColumn11.HeaderText = "Remark";
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            // 
            // imgRateCutAverages
            // 
            this.imgRateCutAverages.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("imgRateCutAverages.BackgroundImage")));
            this.imgRateCutAverages.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgRateCutAverages.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.imgRateCutAverages.Location = new System.Drawing.Point(320, 0);
            this.imgRateCutAverages.Margin = new System.Windows.Forms.Padding(0);
            this.imgRateCutAverages.Name = "imgRateCutAverages";
            this.imgRateCutAverages.Size = new System.Drawing.Size(23, 19);
            this.imgRateCutAverages.TabIndex = 58;
            this.imgRateCutAverages.TabStop = false;
            this.imgRateCutAverages.Click += new System.EventHandler(this.imgRateCutAverages_Click);
            // 
            // pnlBranchTransfer
            // 
            this.pnlBranchTransfer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBranchTransfer.Controls.Add(this.imgRateCutAverages);
            this.pnlBranchTransfer.Controls.Add(this.pnlSubBranchTransfer);
            this.pnlBranchTransfer.Controls.Add(this.lblBranchTransfer);
            this.pnlBranchTransfer.Location = new System.Drawing.Point(702, 137);
            this.pnlBranchTransfer.Name = "pnlBranchTransfer";
            this.pnlBranchTransfer.Size = new System.Drawing.Size(340, 102);
            this.pnlBranchTransfer.TabIndex = 137;
            this.pnlBranchTransfer.Tag = "7";
            this.pnlBranchTransfer.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::FentaNia.LanvaRio.Properties.Resources.FentaNia_LogoNew_Title;
            this.pictureBox1.Location = new System.Drawing.Point(930, 613);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(163, 78);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 79;
            this.pictureBox1.TabStop = false;
            // 
            // lblTodaysJamas
            // 
            this.lblTodaysJamas.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTodaysJamas.ForeColor = System.Drawing.Color.White;
            this.lblTodaysJamas.Image = ((System.Drawing.Image)(resources.GetObject("lblTodaysJamas.Image")));
            this.lblTodaysJamas.Location = new System.Drawing.Point(0, 0);
            this.lblTodaysJamas.Name = "lblTodaysJamas";
            this.lblTodaysJamas.Size = new System.Drawing.Size(345, 20);
            this.lblTodaysJamas.TabIndex = 64;
            this.lblTodaysJamas.Text = "Today\'s Jamas";
            this.lblTodaysJamas.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // imgTodaysJamas
            // 
            this.imgTodaysJamas.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("imgTodaysJamas.BackgroundImage")));
            this.imgTodaysJamas.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgTodaysJamas.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.imgTodaysJamas.Location = new System.Drawing.Point(320, 0);
            this.imgTodaysJamas.Margin = new System.Windows.Forms.Padding(0);
            this.imgTodaysJamas.Name = "imgTodaysJamas";
            this.imgTodaysJamas.Size = new System.Drawing.Size(23, 19);
            this.imgTodaysJamas.TabIndex = 58;
            this.imgTodaysJamas.TabStop = false;
            this.imgTodaysJamas.Click += new System.EventHandler(this.imgTodaysJamas_Click);
            // 
            // grdTodaysJamas
            // 
            this.grdTodaysJamas.AllowUserToAddRows = false;
            this.grdTodaysJamas.AllowUserToDeleteRows = false;
            dataGridViewCellStyle21.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            dataGridViewCellStyle21.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle21.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle21.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.grdTodaysJamas.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle21;
            this.grdTodaysJamas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle22.BackColor = System.Drawing.Color.FromArgb(230, 235, 238);
            dataGridViewCellStyle22.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle22.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle22.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle22.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle22.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdTodaysJamas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle22;
            this.grdTodaysJamas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdTodaysJamas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcReceiptPrint,
            this.gcReceiptRecID,
            this.gcBillNo,
            this.gcBillName,
            this.gcReceiptFine,
            this.gcReceiptAmount,
            this.gcParticular});
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle23.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle23.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle23.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle23.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle23.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle23.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdTodaysJamas.DefaultCellStyle = dataGridViewCellStyle23;
            this.grdTodaysJamas.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.grdTodaysJamas.EnableHeadersVisualStyles = false;
            this.grdTodaysJamas.Location = new System.Drawing.Point(0, 20);
            this.grdTodaysJamas.Name = "grdTodaysJamas";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle24.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle24.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle24.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle24.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle24.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdTodaysJamas.RowHeadersDefaultCellStyle = dataGridViewCellStyle24;
            this.grdTodaysJamas.RowHeadersVisible = false;
            dataGridViewCellStyle25.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdTodaysJamas.RowsDefaultCellStyle = dataGridViewCellStyle25;
            this.grdTodaysJamas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdTodaysJamas.Size = new System.Drawing.Size(341, 140);
            this.grdTodaysJamas.TabIndex = 83;
            this.grdTodaysJamas.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdTodaysJamas_CellDoubleClick);
            this.grdTodaysJamas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdTodaysSalesBill_KeyDown);
            this.grdTodaysJamas.MouseClick += new System.Windows.Forms.MouseEventHandler(this.frmMasterPage_MouseClick);
            // 
            // gcReceiptPrint
            // 
            this.gcReceiptPrint.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcReceiptPrint.HeaderText = "";
            this.gcReceiptPrint.Image = global::FentaNia.LanvaRio.Properties.Resources.print;
            this.gcReceiptPrint.Name = "gcReceiptPrint";
            this.gcReceiptPrint.Width = 25;
            // 
            // gcReceiptRecID
            // 
            this.gcReceiptRecID.DataPropertyName = "RecID";
            this.gcReceiptRecID.HeaderText = "RecID";
            this.gcReceiptRecID.Name = "gcReceiptRecID";
            this.gcReceiptRecID.Visible = false;
            // 
            // gcBillNo
            // 
            this.gcBillNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcBillNo.DataPropertyName = "No";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcBillNo.DefaultCellStyle = dataGridViewCellStyle26;
            this.gcBillNo.HeaderText = "No";
            this.gcBillNo.Name = "gcBillNo";
            this.gcBillNo.Width = 30;
            // 
            // gcBillName
            // 
            this.gcBillName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcBillName.DataPropertyName = "Name";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gcBillName.DefaultCellStyle = dataGridViewCellStyle27;
            this.gcBillName.HeaderText = "Name";
            this.gcBillName.Name = "gcBillName";
            // 
            // gcReceiptFine
            // 
            this.gcReceiptFine.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcReceiptFine.DataPropertyName = "Fine";
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcReceiptFine.DefaultCellStyle = dataGridViewCellStyle28;
            this.gcReceiptFine.FillWeight = 60F;
            this.gcReceiptFine.HeaderText = "Fine";
            this.gcReceiptFine.Name = "gcReceiptFine";
            this.gcReceiptFine.Visible = false;
            this.gcReceiptFine.Width = 60;
            // 
            // gcReceiptAmount
            // 
            this.gcReceiptAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcReceiptAmount.DataPropertyName = "Amount";
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle29.NullValue = null;
            this.gcReceiptAmount.DefaultCellStyle = dataGridViewCellStyle29;
            this.gcReceiptAmount.HeaderText = "Amount";
            this.gcReceiptAmount.Name = "gcReceiptAmount";
            this.gcReceiptAmount.Width = 60;
            // 
            // gcParticular
            // 
            this.gcParticular.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcParticular.DataPropertyName = "Particular";
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gcParticular.DefaultCellStyle = dataGridViewCellStyle30;
            this.gcParticular.HeaderText = "Particular";
            this.gcParticular.Name = "gcParticular";
            // 
            // pnlTodaysJamas
            // 
            this.pnlTodaysJamas.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTodaysJamas.Controls.Add(this.grdTodaysJamas);
            this.pnlTodaysJamas.Controls.Add(this.imgTodaysJamas);
            this.pnlTodaysJamas.Controls.Add(this.lblTodaysJamas);
            this.pnlTodaysJamas.Location = new System.Drawing.Point(350, 135);
            this.pnlTodaysJamas.Name = "pnlTodaysJamas";
            this.pnlTodaysJamas.Size = new System.Drawing.Size(342, 162);
            this.pnlTodaysJamas.TabIndex = 128;
            this.pnlTodaysJamas.Tag = "18";
            this.pnlTodaysJamas.Visible = false;
            this.pnlTodaysJamas.MouseClick += new System.Windows.Forms.MouseEventHandler(this.frmMasterPage_MouseClick);
            // 
            // lblStockSummary
            // 
            this.lblStockSummary.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStockSummary.ForeColor = System.Drawing.Color.White;
            this.lblStockSummary.Image = ((System.Drawing.Image)(resources.GetObject("lblStockSummary.Image")));
            this.lblStockSummary.Location = new System.Drawing.Point(0, 0);
            this.lblStockSummary.Name = "lblStockSummary";
            this.lblStockSummary.Size = new System.Drawing.Size(345, 19);
            this.lblStockSummary.TabIndex = 64;
            this.lblStockSummary.Text = "Cash And Bank Summary";
            this.lblStockSummary.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlSubStockSummary
            // 
            this.pnlSubStockSummary.AutoScroll = true;
            this.pnlSubStockSummary.Controls.Add(this.grdStockSummary);
            this.pnlSubStockSummary.Location = new System.Drawing.Point(0, 23);
            this.pnlSubStockSummary.Name = "pnlSubStockSummary";
            this.pnlSubStockSummary.Size = new System.Drawing.Size(340, 111);
            this.pnlSubStockSummary.TabIndex = 136;
            this.pnlSubStockSummary.MouseClick += new System.Windows.Forms.MouseEventHandler(this.frmMasterPage_MouseClick);
            // 
            // grdStockSummary
            // 
            this.grdStockSummary.AllowUserToAddRows = false;
            this.grdStockSummary.AllowUserToDeleteRows = false;
            dataGridViewCellStyle31.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            dataGridViewCellStyle31.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle31.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle31.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.grdStockSummary.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle31;
            this.grdStockSummary.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle32.BackColor = System.Drawing.Color.FromArgb(230, 235, 238);
            dataGridViewCellStyle32.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle32.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle32.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle32.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle32.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdStockSummary.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle32;
            this.grdStockSummary.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdStockSummary.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.gcAmount,
            this.Bank});
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle33.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle33.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle33.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle33.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle33.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle33.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdStockSummary.DefaultCellStyle = dataGridViewCellStyle33;
            this.grdStockSummary.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.grdStockSummary.EnableHeadersVisualStyles = false;
            this.grdStockSummary.Location = new System.Drawing.Point(3, 2);
            this.grdStockSummary.MultiSelect = false;
            this.grdStockSummary.Name = "grdStockSummary";
            this.grdStockSummary.ReadOnly = true;
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle34.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle34.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle34.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle34.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle34.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle34.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdStockSummary.RowHeadersDefaultCellStyle = dataGridViewCellStyle34;
            this.grdStockSummary.RowHeadersVisible = false;
            dataGridViewCellStyle35.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdStockSummary.RowsDefaultCellStyle = dataGridViewCellStyle35;
            this.grdStockSummary.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grdStockSummary.Size = new System.Drawing.Size(335, 103);
            this.grdStockSummary.TabIndex = 78;
            this.grdStockSummary.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdStockSummary_CellContentClick_1);
            this.grdStockSummary.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdStockSummary_CellDoubleClick);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Title";
            this.dataGridViewTextBoxColumn1.HeaderText = "";
            this.dataGridViewTextBoxColumn1.MinimumWidth = 70;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // gcAmount
            // 
            this.gcAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcAmount.DataPropertyName = "Amount";
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcAmount.DefaultCellStyle = dataGridViewCellStyle36;
            this.gcAmount.HeaderText = "Amount";
            this.gcAmount.Name = "gcAmount";
            this.gcAmount.ReadOnly = true;
            this.gcAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.gcAmount.Width = 110;
            // 
            // Bank
            // 
            this.Bank.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Bank.DataPropertyName = "Bank";
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Bank.DefaultCellStyle = dataGridViewCellStyle37;
            this.Bank.HeaderText = "Bank";
            this.Bank.Name = "Bank";
            this.Bank.ReadOnly = true;
            this.Bank.Width = 110;
            // 
            // imgStockSummary
            // 
            this.imgStockSummary.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("imgStockSummary.BackgroundImage")));
            this.imgStockSummary.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgStockSummary.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.imgStockSummary.Location = new System.Drawing.Point(320, 0);
            this.imgStockSummary.Margin = new System.Windows.Forms.Padding(0);
            this.imgStockSummary.Name = "imgStockSummary";
            this.imgStockSummary.Size = new System.Drawing.Size(23, 19);
            this.imgStockSummary.TabIndex = 58;
            this.imgStockSummary.TabStop = false;
            this.imgStockSummary.Click += new System.EventHandler(this.imgStockSummary_Click);
            // 
            // pnlStockSummary
            // 
            this.pnlStockSummary.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlStockSummary.Controls.Add(this.imgStockSummary);
            this.pnlStockSummary.Controls.Add(this.pnlSubStockSummary);
            this.pnlStockSummary.Controls.Add(this.lblStockSummary);
            this.pnlStockSummary.Location = new System.Drawing.Point(701, 538);
            this.pnlStockSummary.Name = "pnlStockSummary";
            this.pnlStockSummary.Size = new System.Drawing.Size(342, 138);
            this.pnlStockSummary.TabIndex = 133;
            this.pnlStockSummary.Tag = "10";
            this.pnlStockSummary.Visible = false;
            this.pnlStockSummary.MouseClick += new System.Windows.Forms.MouseEventHandler(this.frmMasterPage_MouseClick);
            // 
            // lblNotes
            // 
            this.lblNotes.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNotes.ForeColor = System.Drawing.Color.White;
            this.lblNotes.Image = ((System.Drawing.Image)(resources.GetObject("lblNotes.Image")));
            this.lblNotes.Location = new System.Drawing.Point(0, 0);
            this.lblNotes.Name = "lblNotes";
            this.lblNotes.Size = new System.Drawing.Size(345, 20);
            this.lblNotes.TabIndex = 64;
            this.lblNotes.Text = "Notes";
            this.lblNotes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlSubNotes
            // 
            this.pnlSubNotes.AccessibleRole = System.Windows.Forms.AccessibleRole.ScrollBar;
            this.pnlSubNotes.AutoScroll = true;
            this.pnlSubNotes.Controls.Add(this.btnCancel);
            this.pnlSubNotes.Controls.Add(this.btnSave);
            this.pnlSubNotes.Controls.Add(this.txtNote);
            this.pnlSubNotes.Location = new System.Drawing.Point(1, 22);
            this.pnlSubNotes.Name = "pnlSubNotes";
            this.pnlSubNotes.Size = new System.Drawing.Size(337, 100);
            this.pnlSubNotes.TabIndex = 136;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(224, 74);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(22, 23);
            this.btnCancel.TabIndex = 227;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnAddUnlike_Click);
            this.btnCancel.MouseHover += new System.EventHandler(this.btnAddUnlike_MouseHover);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(99, 74);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(22, 23);
            this.btnSave.TabIndex = 226;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnAddLike_Click);
            this.btnSave.MouseHover += new System.EventHandler(this.btnAddLike_MouseHover);
            // 
            // txtNote
            // 
            this.txtNote.BackColor = System.Drawing.SystemColors.HighlightText;
            this.txtNote.Location = new System.Drawing.Point(7, 6);
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(323, 62);
            this.txtNote.TabIndex = 6;
            this.txtNote.Tag = "*";
            this.txtNote.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNote_KeyPress);
            // 
            // imgNotes
            // 
            this.imgNotes.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("imgNotes.BackgroundImage")));
            this.imgNotes.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgNotes.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.imgNotes.Location = new System.Drawing.Point(320, 0);
            this.imgNotes.Margin = new System.Windows.Forms.Padding(0);
            this.imgNotes.Name = "imgNotes";
            this.imgNotes.Size = new System.Drawing.Size(23, 19);
            this.imgNotes.TabIndex = 58;
            this.imgNotes.TabStop = false;
            this.imgNotes.Click += new System.EventHandler(this.imgNotes_Click);
            // 
            // pnlNotes
            // 
            this.pnlNotes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlNotes.Controls.Add(this.imgNotes);
            this.pnlNotes.Controls.Add(this.pnlSubNotes);
            this.pnlNotes.Controls.Add(this.lblNotes);
            this.pnlNotes.Location = new System.Drawing.Point(701, 245);
            this.pnlNotes.Name = "pnlNotes";
            this.pnlNotes.Size = new System.Drawing.Size(341, 127);
            this.pnlNotes.TabIndex = 138;
            this.pnlNotes.Tag = "8";
            this.pnlNotes.Visible = false;
            // 
            // lblReminder
            // 
            this.lblReminder.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReminder.ForeColor = System.Drawing.Color.White;
            this.lblReminder.Image = ((System.Drawing.Image)(resources.GetObject("lblReminder.Image")));
            this.lblReminder.Location = new System.Drawing.Point(0, 0);
            this.lblReminder.Name = "lblReminder";
            this.lblReminder.Size = new System.Drawing.Size(345, 20);
            this.lblReminder.TabIndex = 64;
            this.lblReminder.Text = "Reminder";
            this.lblReminder.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grdReminder
            // 
            this.grdReminder.AllowUserToAddRows = false;
            this.grdReminder.AllowUserToDeleteRows = false;
            dataGridViewCellStyle38.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            dataGridViewCellStyle38.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle38.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle38.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.grdReminder.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle38;
            this.grdReminder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle39.BackColor = System.Drawing.Color.FromArgb(230, 235, 238);
            dataGridViewCellStyle39.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle39.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle39.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle39.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle39.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdReminder.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle39;
            this.grdReminder.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdReminder.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcReminderAdd,
            this.gcReminderID,
            this.gcReminderCustID,
            this.gcReminderDate,
            this.gcReminderName,
            this.gcReminderReminder,
            this.gcPReftype});
            dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle40.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle40.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle40.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle40.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle40.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle40.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdReminder.DefaultCellStyle = dataGridViewCellStyle40;
            this.grdReminder.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.grdReminder.EnableHeadersVisualStyles = false;
            this.grdReminder.Location = new System.Drawing.Point(3, 5);
            this.grdReminder.Name = "grdReminder";
        }
    }
}
