using System;
using System.Collections.Generic;

namespace FentaNia.LanvaRio
{
    public partial class frmMainEasyLite : System.Windows.Forms.Form
    {
        #region Windows Form Designer generated code
        void InitializeComponentPart5() {



            // sbPurchase 
            this.sbPurchase.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.purchaseToolStripMenuItem1, this.SaleReturnToolStripMenuItem1,
            this.jobWorkReceiptToolStripMenuItem2});

            this.sbPurchase.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.sbPurchase.Name = "sbPurchase";
            this.sbPurchase.Size = new System.Drawing.Size(73, 70);
            this.sbPurchase.Text = "Purchase";
            this.sbPurchase.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.sbPurchase.ButtonClick += new System.EventHandler(this.sbPurchase_ButtonClick);

            // purchaseToolStripMenuItem1 
            this.purchaseToolStripMenuItem1.Name = "purchaseToolStripMenuItem1";
            this.purchaseToolStripMenuItem1.Size = new System.Drawing.Size(165, 22);
            this.purchaseToolStripMenuItem1.Text = "Purchase";
            this.purchaseToolStripMenuItem1.Click += new System.EventHandler(this.purchaseToolStripMenuItem_Click);

            // SaleReturnToolStripMenuItem1 
            this.SaleReturnToolStripMenuItem1.Name = "SaleReturnToolStripMenuItem1";
            this.SaleReturnToolStripMenuItem1.Size = new System.Drawing.Size(165, 22);
            this.SaleReturnToolStripMenuItem1.Text = "Sale Return";
            this.SaleReturnToolStripMenuItem1.Click += new System.EventHandler(this.saleReturnToolStripMenuItem_Click);

            // jobWorkReceiptToolStripMenuItem2 
            this.jobWorkReceiptToolStripMenuItem2.Name = "jobWorkReceiptToolStripMenuItem2";
            this.jobWorkReceiptToolStripMenuItem2.Size = new System.Drawing.Size(165, 22);
            this.jobWorkReceiptToolStripMenuItem2.Text = "Job Work Receipt";
            this.jobWorkReceiptToolStripMenuItem2.Click += new System.EventHandler(this.jobWorkReceiptToolStripMenuItem_Click);

            // toolStripSeparator2 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 73);

            // sbEmployee 
            this.sbEmployee.AutoSize = false;
            this.sbEmployee.BackgroundImage = global::FentaNia.LanvaRio.Properties.Resources.Contacts;
            this.sbEmployee.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.sbEmployee.Name = "sbEmployee";
            this.sbEmployee.Size = new System.Drawing.Size(73, 70);
            this.sbEmployee.Text = "Employee";
            this.sbEmployee.TextAlign = System.Drawing.ContentAlignment.BottomCenter;

            // toolStripSeparator7 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 73);

            // sbBill 
            this.sbBill.AutoSize = false;
            this.sbBill.BackgroundImage = global::FentaNia.LanvaRio.Properties.Resources.Payment;
            this.sbBill.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.sbBill.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saleToolStripMenuItem, this.purchaseReturnToolStripMenuItem});
            this.sbBill.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.sbBill.Name = "sbBill";
            this.sbBill.Size = new System.Drawing.Size(73, 70);
            this.sbBill.Text = "Bill";
            this.sbBill.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.sbBill.ButtonClick += new System.EventHandler(this.btnBill_Click);

            // saleToolStripMenuItem 
            this.saleToolStripMenuItem.Name = "saleToolStripMenuItem";
            this.saleToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.saleToolStripMenuItem.Text = "Sale";
            this.saleToolStripMenuItem.Click += new System.EventHandler(this.saleToolStripMenuItem_Click);

            // purchaseReturnToolStripMenuItem 
            this.purchaseReturnToolStripMenuItem.Name = "purchaseReturnToolStripMenuItem";
            this.purchaseReturnToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.purchaseReturnToolStripMenuItem.Text = "Purchase Return";
            this.purchaseReturnToolStripMenuItem.Click += new System.EventHandler(this.purchaseReturnToolStripMenuItem_Click);

            // toolStripSeparator10 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 73);

            // sbLabTouch 
            this.sbLabTouch.AutoSize = false;
            this.sbLabTouch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.sbLabTouch.Name = "sbLabTouch";
            this.sbLabTouch.Size = new System.Drawing.Size(73, 70);
            this.sbLabTouch.Text = "Lab Touch ";
            this.sbLabTouch.TextAlign = System.Drawing.ContentAlignment.BottomLeft;

            // toolStripSeparator11 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 73);

            // sbAngadiyaBill 
            this.sbAngadiyaBill.AutoSize = false;
            this.sbAngadiyaBill.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.sbAngadiyaBill.Name = "sbAngadiyaBill";
            this.sbAngadiyaBill.Size = new System.Drawing.Size(73, 70);
            this.sbAngadiyaBill.Text = "Angadiya Bill";
            this.sbAngadiyaBill.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.sbAngadiyaBill.Click += new System.EventHandler(btnAngadiaBill_Click);
            // toolStripSeparator14 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(6, 73);

            // sbAccount 
            this.sbAccount.AutoSize = false;
            this.sbAccount.BackgroundImage = global::FentaNia.LanvaRio.Properties.Resources.Account;
            this.sbAccount.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.sbAccount.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.sbAccount.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.sbAccount.Name = "sbAccount";
            this.sbAccount.Size = new System.Drawing.Size(73, 70);
            this.sbAccount.Text = "Account";
            this.sbAccount.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.sbAccount.Click += new System.EventHandler(this.btnAccount_Click);

            // toolStripSeparator15 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(6, 73);

            // sbReport 
            this.sbReport.AutoSize = false;
            this.sbReport.BackgroundImage = global::FentaNia.LanvaRio.Properties.Resources.Reports;
            this.sbReport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.sbReport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.sbReport.Name = "sbReport";
            this.sbReport.Size = new System.Drawing.Size(73, 70);
            this.sbReport.Text = "Reports";
            this.sbReport.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.sbReport.Click += new System.EventHandler(this.btnReport_Click);

            // toolStripSeparator9 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 73);

           
            // sbExit 
            this.sbExit.AutoSize = false;
            this.sbExit.BackgroundImage = global::FentaNia.LanvaRio.Properties.Resources.Exit;
            this.sbExit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.sbExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.sbExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.sbExit.Name = "sbExit";
            this.sbExit.Size = new System.Drawing.Size(73, 70);
            this.sbExit.Text = "Exit";
            this.sbExit.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.sbExit.Click += new System.EventHandler(this.btnExit_Click);
            // toolStripSeparator13 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(6, 73);

            // toolStrip1 
            this.toolStrip1.BackgroundImage = global::FentaNia.LanvaRio.Properties.Resources.TitleBar;
            this.toolStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.GripMargin = new System.Windows.Forms.Padding(2, 2, 5, 2);
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSplitButton1, this.toolStripSeparator4,
            this.toolStripDropDownButton1, this.toolStripSeparator5,
            this.toolStripSplitButton3});
            this.toolStrip1.Location = new System.Drawing.Point(685, 354);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(0, 0, 30, 0);
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new System.Drawing.Size(271, 73);
            this.toolStrip1.TabIndex = 101;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStrip1.Visible = false;
            this.toolStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStrip1_ItemClicked);

            // toolStripSplitButton1 
            this.toolStripSplitButton1.AutoSize = false;
            this.toolStripSplitButton1.BackgroundImage = global::FentaNia.LanvaRio.Properties.Resources.Contacts;
            this.toolStripSplitButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStripSplitButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2, this.supplierToolStripMenuItem});
            this.toolStripSplitButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSplitButton1.Name = "toolStripSplitButton1";
            this.toolStripSplitButton1.Padding = new System.Windows.Forms.Padding(0, 0, 40, 0);
            this.toolStripSplitButton1.Size = new System.Drawing.Size(73, 70);
            this.toolStripSplitButton1.Text = "Contact";
            this.toolStripSplitButton1.ButtonClick += new System.EventHandler(this.toolStripSplitButton1_ButtonClick);
            this.toolStripSplitButton1.MouseHover += new System.EventHandler(this.toolStripSplitButton1_MouseHover);

            // toolStripMenuItem2 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(126, 22);
            this.toolStripMenuItem2.Text = "Customer";

            // supplierToolStripMenuItem 
            this.supplierToolStripMenuItem.Name = "supplierToolStripMenuItem";
            this.supplierToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.supplierToolStripMenuItem.Text = "Supplier";

            // toolStripSeparator4 
            this.toolStripSeparator4.AutoSize = false;
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(10, 73);

            // toolStripDropDownButton1 
            this.toolStripDropDownButton1.AutoSize = false;
            this.toolStripDropDownButton1.BackgroundImage = global::FentaNia.LanvaRio.Properties.Resources.ItemMaster;
            this.toolStripDropDownButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem3, this.toolStripMenuItem4});
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(73, 70);
            this.toolStripDropDownButton1.Click += new System.EventHandler(this.toolStripDropDownButton1_Click);

            // toolStripMenuItem3 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(80, 22);
            this.toolStripMenuItem3.Text = "1";

            // toolStripMenuItem4 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(80, 22);
            this.toolStripMenuItem4.Text = "2";

            // toolStripSeparator5 
            this.toolStripSeparator5.AutoSize = false;
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(10, 73);

            // toolStripSplitButton3 
            this.toolStripSplitButton3.AutoSize = false;
            this.toolStripSplitButton3.BackgroundImage = global::FentaNia.LanvaRio.Properties.Resources.Payment;
            this.toolStripSplitButton3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStripSplitButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripSplitButton3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.paymentToolStripMenuItem, this.receiptToolStripMenuItem});
            this.toolStripSplitButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSplitButton3.Name = "toolStripSplitButton3";
            this.toolStripSplitButton3.Size = new System.Drawing.Size(73, 70);

            // paymentToolStripMenuItem 
            this.paymentToolStripMenuItem.Name = "paymentToolStripMenuItem";
            this.paymentToolStripMenuItem.Size = new System.Drawing.Size(121, 22);
            this.paymentToolStripMenuItem.Text = "Payment";

            // receiptToolStripMenuItem 
            this.receiptToolStripMenuItem.Name = "receiptToolStripMenuItem";
            this.receiptToolStripMenuItem.Size = new System.Drawing.Size(121, 22);
            this.receiptToolStripMenuItem.Text = "Receipt";

            // contexMenuReport 
            this.contexMenuReport.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1, this.toolStripMenuItem5, this.toolStripMenuItem6,
            this.toolStripMenuItem7, this.toolStripMenuItem8,
            this.stockToolStripMenuItem1, this.salesRegisterToolStripMenuItem1,
            this.purchaseRegisterToolStripMenuItem1, this.itemRegisterToolStripMenuItem2});
            this.contexMenuReport.Name = "contextMenuStripPurchase";
            this.contexMenuReport.Size = new System.Drawing.Size(177, 202);

            // toolStripMenuItem1 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(176, 22);
            this.toolStripMenuItem1.Text = "Day Book";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click_1);

            // toolStripMenuItem5 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(176, 22);
            this.toolStripMenuItem5.Text = "Cash Book";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click_1);

            // toolStripMenuItem6 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(176, 22);
            this.toolStripMenuItem6.Text = "Bank Book";
            this.toolStripMenuItem6.Click += new System.EventHandler(this.toolStripMenuItem6_Click);

            // toolStripMenuItem7 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(176, 22);
            this.toolStripMenuItem7.Text = "Ledger Print";
            this.toolStripMenuItem7.Click += new System.EventHandler(this.toolStripMenuItem7_Click);

            // toolStripMenuItem8 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(176, 22);
            this.toolStripMenuItem8.Text = "Account Statement";
            this.toolStripMenuItem8.Click += new System.EventHandler(this.toolStripMenuItem8_Click);

            // stockToolStripMenuItem1 
            this.stockToolStripMenuItem1.Name = "stockToolStripMenuItem1";
            this.stockToolStripMenuItem1.Size = new System.Drawing.Size(176, 22);
            this.stockToolStripMenuItem1.Text = "Stock";
            this.stockToolStripMenuItem1.Click += new System.EventHandler(this.stockToolStripMenuItem1_Click);

            // salesRegisterToolStripMenuItem1 
            this.salesRegisterToolStripMenuItem1.Name = "salesRegisterToolStripMenuItem1";
            this.salesRegisterToolStripMenuItem1.Size = new System.Drawing.Size(176, 22);
            this.salesRegisterToolStripMenuItem1.Text = "Sales Register";
            this.salesRegisterToolStripMenuItem1.Click += new System.EventHandler(this.salesRegisterToolStripMenuItem1_Click);

            // purchaseRegisterToolStripMenuItem1 
            this.purchaseRegisterToolStripMenuItem1.Name = "purchaseRegisterToolStripMenuItem1";
            this.purchaseRegisterToolStripMenuItem1.Size = new System.Drawing.Size(176, 22);
            this.purchaseRegisterToolStripMenuItem1.Text = "Purchase Register";
            this.purchaseRegisterToolStripMenuItem1.Click += new System.EventHandler(this.purchaseRegisterToolStripMenuItem1_Click);

            // itemRegisterToolStripMenuItem2 
            this.itemRegisterToolStripMenuItem2.Name = "itemRegisterToolStripMenuItem2";
            this.itemRegisterToolStripMenuItem2.Size = new System.Drawing.Size(176, 22);
            this.itemRegisterToolStripMenuItem2.Text = "Item Register";
            this.itemRegisterToolStripMenuItem2.Click += new System.EventHandler(this.itemRegisterToolStripMenuItem2_Click);

            // frmMainEasyLite 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1052, 743);
            this.Controls.Add(this.pnlDeadStock);
            this.Controls.Add(this.pnlLiveRates);
            this.Controls.Add(this.pnlCashSummary);
            this.Controls.Add(this.pnlMetalStock);
            this.Controls.Add(this.pnlAccountSummary);
            this.Controls.Add(this.pnlTodaysPurchaseBill);
            this.Controls.Add(this.pnlTodaysReceipts);
            this.Controls.Add(this.pnlTodaysPayment);
            this.Controls.Add(this.pnlTodaysSalesBill);
            this.Controls.Add(this.pnlItemStock);
            this.Controls.Add(this.pnlJWReturn);
            this.Controls.Add(this.pnlCustomer);
            this.Controls.Add(this.pnlJWIssue);
            this.Controls.Add(this.pnlSupplier);
            this.Controls.Add(this.mnuMainMenu);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.mnuLoginInfo);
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
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "frmMainEasyLite";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " ";
            this.Activated += new System.EventHandler(this.frmMainEasyLite_Activated);
            this.Load += new System.EventHandler(this.frmMainEasyLite_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMainEasyLite_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmMainEasyLite_KeyPress);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.frmMasterPage_MouseClick);
            this.contextMenuStripPurchase.ResumeLayout(false);
            this.contextMenuStripCustomer.ResumeLayout(false);
            this.ContextMenuStripAccountSummaryReport.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdStockSummary)).EndInit();
            this.pnlCashSummary.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgCashSummary)).EndInit();
            this.pnlSubCashSummary.ResumeLayout(false);
            this.pnlLiveRates.ResumeLayout(false);
            this.pnlSubLiveRates.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdLiveRates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLiveRates)).EndInit();
            this.pnlDeadStock.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgDeadStock)).EndInit();
            this.pnlSubDeadStock.ResumeLayout(false);
            this.pnlSubDeadStock.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdNotRunningItem)).EndInit();
            this.pnlMetalStock.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgMetalStock)).EndInit();
            this.pnlAccountSummary.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgAccountSummary)).EndInit();
            this.pnlSubAccountSummary.ResumeLayout(false);
            this.pnlSubAccountSummary.PerformLayout();
            this.pnlTodaysPurchaseBill.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdTodaysPurchaseBill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTodaysPurchaseBill)).EndInit();
            this.pnlTodaysReceipts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdTodaysReceipt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTodaysReceipt)).EndInit();
            this.pnlTodaysPayment.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdTodaysPayment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTodaysPayment)).EndInit();
            this.pnlTodaysSalesBill.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdTodaysSalesBill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTodaysSalesBill)).EndInit();
            this.pnlItemStock.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdItemStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgItemStock)).EndInit();
            this.pnlJWReturn.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdJWR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgJWR)).EndInit();
            this.pnlCustomer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCustomer)).EndInit();
            this.pnlJWIssue.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdJWI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgJWI)).EndInit();
            this.pnlSupplier.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdSupplier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSupplier)).EndInit();
            this.contextMenuStrip.ResumeLayout(false);
            this.contextMenuSale.ResumeLayout(false);
            this.mnuMainMenu.ResumeLayout(false);
            this.mnuMainMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.mnuLoginInfo.ResumeLayout(false);
            this.mnuLoginInfo.PerformLayout();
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
            this.contexMenuReport.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
