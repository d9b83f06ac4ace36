using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System;
using FentaNia.BLL;
namespace FentaNia.LanvaRio
{
    partial class frmMainPro
    {
        #region designer

        //Windows Form Designer generated code

        //Required method for Designer support - do not modify
        //the contents of this method with the code editor.

        private void InitializeComponentPart7()
        {

            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMainPro));
            ToolStripItem[] buttonList;
            btnExit.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            btnExit.BackColor = System.Drawing.Color.SteelBlue;
            btnExit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnExit.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnExit.ForeColor = System.Drawing.Color.White;
            btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            btnExit.Location = new System.Drawing.Point(657, 1);
            btnExit.Margin = new System.Windows.Forms.Padding(0);
            btnExit.Name = "btnExit";
            btnExit.Size = new System.Drawing.Size(73, 70);
            btnExit.TabIndex = 6;
            btnExit.Tag = "";
            btnExit.Text = "&Exit";
            btnExit.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            btnExit.UseVisualStyleBackColor = false;
            btnExit.Click += new System.EventHandler(this.btnExit_Click);
            btnExit.MouseHover += new System.EventHandler(this.btnExit_MouseHover);
            // 
            // imgMain
            // 
            this.imgMain.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("imgMain.BackgroundImage")));
            this.imgMain.ErrorImage = null;
            this.imgMain.Image = ((System.Drawing.Image)(resources.GetObject("imgMain.Image")));
            this.imgMain.Location = new System.Drawing.Point(2, 23);
            this.imgMain.Name = "imgMain";
            this.imgMain.Size = new System.Drawing.Size(1137, 74);
            this.imgMain.TabIndex = 64;
            this.imgMain.TabStop = false;
            this.imgMain.Click += new System.EventHandler(this.imgMain_Click);
            // 
            // imgMin
            // 
            this.imgMin.BackgroundImageLayout = ImageLayout.Center;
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
            this.imgClose.BackgroundImageLayout = ImageLayout.Center;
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
            this.toolStrip2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("toolStrip2.BackgroundImage")));
            this.toolStrip2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            ToolStripItemCollection toolItemList = this.toolStrip2.Items;
            buttonList = new ToolStripItem[]{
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
            this.toolStripSeparator13};
            toolItemList.AddRange(buttonList);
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
            this.sbContact.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("sbContact.BackgroundImage")));
            this.sbContact.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            ToolStripMenuItem[] buttonContactMenu;
            ToolStripItemCollection toolContactItemList = this.sbContact.DropDownItems;
            buttonContactMenu = new ToolStripMenuItem[]{
            this.customerToolStripMenuItem,
            this.supplierToolStripMenuItem1,
            this.angadiyaToolStripMenuItem,
            this.touchLabToolStripMenuItem,
            this.accountLedgerToolStripMenuItem};
            toolContactItemList.AddRange(buttonContactMenu);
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
            this.sbItem.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("sbItem.BackgroundImage")));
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
            this.btnPay.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPay.BackgroundImage")));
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
            this.btnRec.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRec.BackgroundImage")));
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
            this.sbOrder.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("sbOrder.BackgroundImage")));
            this.sbOrder.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            ToolStripMenuItem[] buttonOrderMenu;
            ToolStripItemCollection toolOrderItemList = this.sbOrder.DropDownItems;
            buttonOrderMenu = new ToolStripMenuItem[]{
            this.saleOrderToolStripMenuItem,this.jobWorkIssueToolStripMenuItem
            };
            toolOrderItemList.AddRange(buttonOrderMenu);
            this.sbOrder.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.sbOrder.Name = "sbOrder";
            this.sbOrder.Size = new System.Drawing.Size(73, 70);
            this.sbOrder.Text = "Order";
            this.sbOrder.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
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
            this.sbPurchase.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("sbPurchase.BackgroundImage")));
            this.sbPurchase.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            ToolStripMenuItem[] buttonPurchaseMenu;
            ToolStripItemCollection toolPurchaseItemList = this.sbPurchase.DropDownItems;
            buttonPurchaseMenu = new ToolStripMenuItem[]{
            this.purchaseToolStripMenuItem1,this.SaleReturnToolStripMenuItem1,
            this.jobWorkReceiptToolStripMenuItem2};
            toolPurchaseItemList.AddRange(buttonPurchaseMenu);
            this.sbPurchase.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.sbPurchase.Name = "sbPurchase";
            this.sbPurchase.Size = new System.Drawing.Size(73, 70);
            this.sbPurchase.Text = "Purchase";
            this.sbPurchase.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.sbPurchase.ButtonClick += new System.EventHandler(this.sbPurchase_ButtonClick);
            // 
            // purchaseToolStripMenuItem1
            // 
            this.purchaseToolStripMenuItem1.Name = "purchaseToolStripMenuItem1";
            this.purchaseToolStripMenuItem1.Size = new System.Drawing.Size(165, 22);
            this.purchaseToolStripMenuItem1.Text = "Purchase";
            this.purchaseToolStripMenuItem1.Click += new System.EventHandler(this.purchaseToolStripMenuItem_Click);
            // 
            // SaleReturnToolStripMenuItem1
            // 
            this.SaleReturnToolStripMenuItem1.Name = "SaleReturnToolStripMenuItem1";
            this.SaleReturnToolStripMenuItem1.Size = new System.Drawing.Size(165, 22);
            this.SaleReturnToolStripMenuItem1.Text = "Sale Return";
            this.SaleReturnToolStripMenuItem1.Click += new System.EventHandler(this.saleReturnToolStripMenuItem_Click);
            // 
            // jobWorkReceiptToolStripMenuItem2
            // 
            this.jobWorkReceiptToolStripMenuItem2.Name = "jobWorkReceiptToolStripMenuItem2";
            this.jobWorkReceiptToolStripMenuItem2.Size = new System.Drawing.Size(165, 22);
            this.jobWorkReceiptToolStripMenuItem2.Text = "Job Work Receipt";
            this.jobWorkReceiptToolStripMenuItem2.Click += new System.EventHandler(this.jobWorkReceiptToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 73);
            // 
            // sbEmployee
            // 
            this.sbEmployee.AutoSize = false;
            this.sbEmployee.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("sbEmployee.BackgroundImage")));
            this.sbEmployee.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.sbEmployee.Name = "sbEmployee";
            this.sbEmployee.Size = new System.Drawing.Size(73, 70);
            this.sbEmployee.Text = "Employee";
            this.sbEmployee.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.sbEmployee.Click += new System.EventHandler(this.btnEmployee_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 73);
            // 
            // sbBill
            // 
            this.sbBill.AutoSize = false;
            this.sbBill.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("sbBill.BackgroundImage")));
            this.sbBill.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            ToolStripMenuItem[] buttonBillMenu;
            ToolStripItemCollection toolBillItemList = this.sbBill.DropDownItems;
            buttonBillMenu = new ToolStripMenuItem[]{
            this.saleToolStripMenuItem,this.purchaseReturnToolStripMenuItem

            };
            toolBillItemList.AddRange(buttonBillMenu);
            this.sbBill.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.sbBill.Name = "sbBill";
            this.sbBill.Size = new System.Drawing.Size(73, 70);
            this.sbBill.Text = "Bill";
            this.sbBill.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.sbBill.ButtonClick += new System.EventHandler(this.btnBill_Click);
            // 
            // saleToolStripMenuItem
            // 
            this.saleToolStripMenuItem.Name = "saleToolStripMenuItem";
            this.saleToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.saleToolStripMenuItem.Text = "Sale";
            this.saleToolStripMenuItem.Click += new System.EventHandler(this.saleToolStripMenuItem_Click);
            // 
            // purchaseReturnToolStripMenuItem
            // 
            this.purchaseReturnToolStripMenuItem.Name = "purchaseReturnToolStripMenuItem";
            this.purchaseReturnToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.purchaseReturnToolStripMenuItem.Text = "Purchase Return";
            this.purchaseReturnToolStripMenuItem.Click += new System.EventHandler(this.purchaseReturnToolStripMenuItem_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 73);
            // 
            // sbLabTouch
            // 
            this.sbLabTouch.AutoSize = false;
            this.sbLabTouch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.sbLabTouch.Name = "sbLabTouch";
            this.sbLabTouch.Size = new System.Drawing.Size(73, 70);
            this.sbLabTouch.Text = "Lab Touch ";
            this.sbLabTouch.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.sbLabTouch.Click += new System.EventHandler(this.btnLabTouch_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 73);
            // 
            // sbAngadiyaBill
            // 
            this.sbAngadiyaBill.AutoSize = false;
            this.sbAngadiyaBill.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.sbAngadiyaBill.Name = "sbAngadiyaBill";
            this.sbAngadiyaBill.Size = new System.Drawing.Size(73, 70);
            this.sbAngadiyaBill.Text = "Angadiya Bill";
            this.sbAngadiyaBill.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.sbAngadiyaBill.Click += new System.EventHandler(this.btnAngadiaBill_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(6, 73);
            // 
            // sbAccount
            // 
            this.sbAccount.AutoSize = false;
            this.sbAccount.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("sbAccount.BackgroundImage")));
            this.sbAccount.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.sbAccount.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.sbAccount.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.sbAccount.Name = "sbAccount";
            this.sbAccount.Size = new System.Drawing.Size(73, 70);
            this.sbAccount.Text = "Account";
            this.sbAccount.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.sbAccount.Click += new System.EventHandler(this.btnAccount_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(6, 73);
            // 
            // sbReport
            // 
            this.sbReport.AutoSize = false;
            this.sbReport.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("sbReport.BackgroundImage")));
            this.sbReport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.sbReport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.sbReport.Name = "sbReport";
            this.sbReport.Size = new System.Drawing.Size(73, 70);
            this.sbReport.Text = "Reports";
            this.sbReport.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.sbReport.Click += new System.EventHandler(this.btnReport_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 73);
            // 
            // sbExit
            // 
            this.sbExit.AutoSize = false;
            this.sbExit.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("sbExit.BackgroundImage")));
            this.sbExit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.sbExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.sbExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.sbExit.Name = "sbExit";
            this.sbExit.Size = new System.Drawing.Size(73, 70);
            this.sbExit.Text = "Exit";
            this.sbExit.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.sbExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(6, 73);
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("toolStrip1.BackgroundImage")));
            this.toolStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.GripMargin = new System.Windows.Forms.Padding(2, 2, 5, 2);
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            ToolStripItemCollection toolItemList1 = this.toolStrip1.Items;
            buttonList = new ToolStripItem[]{
            this.toolStripSplitButton1,
            this.toolStripSeparator4,
            this.toolStripDropDownButton1,
            this.toolStripSeparator5,
            this.toolStripSplitButton3};
            toolItemList1.AddRange(buttonList);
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
            this.toolStripSplitButton1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("toolStripSplitButton1.BackgroundImage")));
            this.toolStripSplitButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            ToolStripMenuItem[] buttonMenu;
            ToolStripItemCollection toolItemList10 = this.toolStripSplitButton1.DropDownItems;
            buttonMenu = new ToolStripMenuItem[]{
            this.toolStripMenuItem2,
            this.supplierToolStripMenuItem};
            toolItemList10.AddRange(buttonMenu);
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
            this.toolStripDropDownButton1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton1.BackgroundImage")));
            this.toolStripDropDownButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            ToolStripMenuItem[] buttonMenu1;
            ToolStripItemCollection toolDropDownItemList1 = this.toolStripDropDownButton1.DropDownItems;
            buttonMenu1 = new ToolStripMenuItem[]{
            this.toolStripMenuItem3,this.toolStripMenuItem4};
            toolDropDownItemList1.AddRange(buttonMenu1);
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
            this.toolStripSplitButton3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("toolStripSplitButton3.BackgroundImage")));
            this.toolStripSplitButton3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStripSplitButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            ToolStripMenuItem[] buttonMenu3;
            ToolStripItemCollection toolDropDownItemList3 = this.toolStripSplitButton3.DropDownItems;
            buttonMenu3 = new ToolStripMenuItem[]{
            this.paymentToolStripMenuItem,this.receiptToolStripMenuItem};
            toolDropDownItemList3.AddRange(buttonMenu3);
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

            // 
            // frmMainPro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1151, 762);
            this.Controls.Add(this.mnuProductDetail);
            this.Controls.Add(this.pnlKarigarReminderPopup);
            this.Controls.Add(this.mnuMainMenu);
            this.Controls.Add(this.pnlSearchAccount);
            this.Controls.Add(this.mnuLoginInfo);
            this.Controls.Add(this.pnlKarigarIssue);
            this.Controls.Add(this.pnlStockSummary);
            this.Controls.Add(this.pnlTodayUdhars);
            this.Controls.Add(this.pnlAccountSummary);
            this.Controls.Add(this.pnlTodaysJamas);
            this.Controls.Add(this.pnlTodaysSell);
            this.Controls.Add(this.pnlTodayPurchase);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.pnlButton);
            this.Controls.Add(this.imgMain);
            this.Controls.Add(this.imgMin);
            this.Controls.Add(this.imgIcon);
            this.Controls.Add(this.lblFormCaption);
            this.Controls.Add(this.imgBottomLine);
            this.Controls.Add(this.imgRightLine);
            this.Controls.Add(this.imgBottomRightCorner);
            this.Controls.Add(this.imgBottomLeftCorner);
            this.Controls.Add(this.imgLeftLine);
            this.Controls.Add(this.imgClose);
            this.Controls.Add(this.imgTitle);
            this.Controls.Add(this.pnlDueList);
            this.Controls.Add(this.pnlReminder);
            this.Controls.Add(this.pnlNotes);
            this.Controls.Add(this.pnlBranchTransfer);
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;

            this.Name = "frmMainPro";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " ";
            this.Activated += new System.EventHandler(this.frmMain_Activated);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMain_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmMain_KeyPress);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.frmMasterPage_MouseClick);
            this.contextMenuStripPurchase.ResumeLayout(false);
            this.contextMenuStripCustomer.ResumeLayout(false);
            this.ContextAccount.ResumeLayout(false);
            this.contextMenuStrip.ResumeLayout(false);
            this.pnlSubBranchTransfer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdBranchTransfer)).EndInit();
            this.pnlBranchTransfer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgBranchTransfer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTodayPurchase)).EndInit();
            this.pnlTodayPurchase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgTodaysPurchase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTodaySale)).EndInit();
            this.pnlTodaysSell.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgTodaysSales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTodaysJamas)).EndInit();
            this.pnlTodaysJamas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgTodaysJamas)).EndInit();
            this.pnlSubAccountSummary.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdAccountReminder)).EndInit();
            this.gbRunning.ResumeLayout(false);
            this.gbRunning.PerformLayout();
            this.pnlAccountSummary.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgAccountSummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTodayUdhars)).EndInit();
            this.pnlTodayUdhars.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgTodayUdhars)).EndInit();
            this.pnlSubStockSummary.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdStockSummary)).EndInit();
            this.pnlStockSummary.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgStockSummary)).EndInit();
            this.pnlSubKarigar.ResumeLayout(false);
            this.pnlSubKarigar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdKarigarIssueReceipt)).EndInit();
            this.pnlKarigarIssue.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgKarigarIssue)).EndInit();
            this.pnlSubNotes.ResumeLayout(false);
            this.pnlSubNotes.PerformLayout();
            this.pnlNotes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgNotes)).EndInit();
            this.pnlReminder.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.tabReminder.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdReminder)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdReminderProc)).EndInit();
            this.tabCatalog.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbRefreshgrdCatalog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCatalogReminder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgReminder)).EndInit();
            this.pnlSearchAccount.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgClosePnlAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAccountSearch)).EndInit();
            this.mnuJobWorkReceipt.ResumeLayout(false);
            this.mnuKarigarCasting.ResumeLayout(false);
            this.mnuAccountCasting.ResumeLayout(false);
            this.mnuJobWorkIssue.ResumeLayout(false);
            this.pnlDueList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdDueList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgDueList)).EndInit();
            this.pnlKarigarReminderPopup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgKarigarReminderPopup)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdKarigarReminder)).EndInit();
            this.mnuProductDetail.ResumeLayout(false);
            this.mnuProductDetail.PerformLayout();
            this.mnuMainMenu.ResumeLayout(false);
            this.mnuMainMenu.PerformLayout();
            this.mnuLoginInfo.ResumeLayout(false);
            this.mnuLoginInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pnlButton.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgRightLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomRightCorner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLeftCorner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTitle)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
