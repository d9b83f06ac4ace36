namespace FentaNia.LanvaRio
{
    public partial class frmBill2 
    {
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBill2));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            // 
            // gcAmountB
            // 
            this.gcAmountB.MinimumWidth = 100;
            this.gcAmountB.Name = "gcAmountB";
            this.gcAmountB.ReadOnly = true;
            this.gcAmountB.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn23
            // 
            this.dataGridViewTextBoxColumn23.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn23.DataPropertyName = "SaleRate";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn23.DefaultCellStyle = dataGridViewCellStyle17;
            this.dataGridViewTextBoxColumn23.HeaderText = "SaleRate";
            this.dataGridViewTextBoxColumn23.Name = "dataGridViewTextBoxColumn23";
            this.dataGridViewTextBoxColumn23.ReadOnly = true;
            this.dataGridViewTextBoxColumn23.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn23.Visible = false;
            this.dataGridViewTextBoxColumn23.Width = 65;
            // 
            // gcDeleteS
            // 
            this.gcDeleteS.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDeleteS.HeaderText = "";
            this.gcDeleteS.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.gcDeleteS.Name = "gcDeleteS";
            this.gcDeleteS.ReadOnly = true;
            this.gcDeleteS.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.gcDeleteS.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.gcDeleteS.Width = 25;
            // 
            // imgSubDetail
            // 
            this.imgSubDetail.BackgroundImage = global::FentaNia.LanvaRio.Properties.Resources.TitleBar;
            this.imgSubDetail.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgSubDetail.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.imgSubDetail.Location = new System.Drawing.Point(889, 1);
            this.imgSubDetail.Margin = new System.Windows.Forms.Padding(0);
            this.imgSubDetail.Name = "imgSubDetail";
            this.imgSubDetail.Size = new System.Drawing.Size(23, 21);
            this.imgSubDetail.TabIndex = 246;
            this.imgSubDetail.TabStop = false;
            this.imgSubDetail.Visible = false;
            this.imgSubDetail.Click += new System.EventHandler(this.imgSubDetail_Click);
            // 
            // lblSubDetail
            // 
            this.lblSubDetail.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubDetail.ForeColor = System.Drawing.Color.White;
            this.lblSubDetail.Image = ((System.Drawing.Image)(resources.GetObject("lblSubDetail.Image")));
            this.lblSubDetail.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblSubDetail.Location = new System.Drawing.Point(1, 0);
            this.lblSubDetail.Name = "lblSubDetail";
            this.lblSubDetail.Size = new System.Drawing.Size(919, 22);
            this.lblSubDetail.TabIndex = 245;
            this.lblSubDetail.Text = "Barcode";
            this.lblSubDetail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmPrintBarcode
            // 
            this.cmPrintBarcode.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2});
            this.cmPrintBarcode.Name = "contextMenuStrip1";
            this.cmPrintBarcode.Size = new System.Drawing.Size(174, 48);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(173, 22);
            this.toolStripMenuItem1.Text = "Print";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(173, 22);
            this.toolStripMenuItem2.Text = "Print With Barcode";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // cmPrintSrNo
            // 
            this.cmPrintSrNo.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem3,
            this.toolStripMenuItem4});
            this.cmPrintSrNo.Name = "contextMenuStrip1";
            this.cmPrintSrNo.Size = new System.Drawing.Size(195, 48);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(194, 22);
            this.toolStripMenuItem3.Text = "Print";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(194, 22);
            this.toolStripMenuItem4.Text = "Print SrNo Wise Sticker";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // cmPrintA4
            // 
            this.cmPrintA4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.printSrNoWiseStickerToolStripMenuItem,
            this.toolStripMenuItem5,
            this.printA42ToolStripMenuItem,
            this.toolStripMenuItem6,
            this.printWithBarcodeA42ToolStripMenuItem});
            this.cmPrintA4.Name = "contextMenuStrip1";
            this.cmPrintA4.Size = new System.Drawing.Size(202, 114);
            // 
            // printSrNoWiseStickerToolStripMenuItem
            // 
            this.printSrNoWiseStickerToolStripMenuItem.Name = "printSrNoWiseStickerToolStripMenuItem";
            this.printSrNoWiseStickerToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.printSrNoWiseStickerToolStripMenuItem.Text = "Print SrNo Wise Sticker";
            this.printSrNoWiseStickerToolStripMenuItem.Click += new System.EventHandler(this.printSrNoWiseStickerToolStripMenuItem_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(201, 22);
            this.toolStripMenuItem5.Text = "Print A4";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // printA42ToolStripMenuItem
            // 
            this.printA42ToolStripMenuItem.Name = "printA42ToolStripMenuItem";
            this.printA42ToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.printA42ToolStripMenuItem.Text = "Print A4/2";
            this.printA42ToolStripMenuItem.Click += new System.EventHandler(this.printA42ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(201, 22);
            this.toolStripMenuItem6.Text = "Print With Barcode A4";
            this.toolStripMenuItem6.Click += new System.EventHandler(this.toolStripMenuItem6_Click);
            // 
            // printWithBarcodeA42ToolStripMenuItem
            // 
            this.printWithBarcodeA42ToolStripMenuItem.Name = "printWithBarcodeA42ToolStripMenuItem";
            this.printWithBarcodeA42ToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.printWithBarcodeA42ToolStripMenuItem.Text = "Print With Barcode A4/2";
            this.printWithBarcodeA42ToolStripMenuItem.Click += new System.EventHandler(this.printWithBarcodeA42ToolStripMenuItem_Click);
            // 
            // cmPrintPurchase
            // 
            this.cmPrintPurchase.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem7,
            this.toolStripMenuItem8,
            this.toolStripMenuItem9,
            this.printWithBarcodeA4ToolStripMenuItem,
            this.printWithBarcodeA42ToolStripMenuItem1});
            this.cmPrintPurchase.Name = "contextMenuStrip1";
            this.cmPrintPurchase.Size = new System.Drawing.Size(202, 114);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(201, 22);
            this.toolStripMenuItem7.Text = "Barcode";
            this.toolStripMenuItem7.Click += new System.EventHandler(this.toolStripMenuItem7_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(201, 22);
            this.toolStripMenuItem8.Text = "Print A4";
            this.toolStripMenuItem8.Click += new System.EventHandler(this.toolStripMenuItem8_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(201, 22);
            this.toolStripMenuItem9.Text = "Print A4/2";
            this.toolStripMenuItem9.Click += new System.EventHandler(this.toolStripMenuItem9_Click);
            // 
            // printWithBarcodeA4ToolStripMenuItem
            // 
            this.printWithBarcodeA4ToolStripMenuItem.Name = "printWithBarcodeA4ToolStripMenuItem";
            this.printWithBarcodeA4ToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.printWithBarcodeA4ToolStripMenuItem.Text = "Print With Barcode A4";
            this.printWithBarcodeA4ToolStripMenuItem.Click += new System.EventHandler(this.printWithBarcodeA4ToolStripMenuItem_Click);
            // 
            // printWithBarcodeA42ToolStripMenuItem1
            // 
            this.printWithBarcodeA42ToolStripMenuItem1.Name = "printWithBarcodeA42ToolStripMenuItem1";
            this.printWithBarcodeA42ToolStripMenuItem1.Size = new System.Drawing.Size(201, 22);
            this.printWithBarcodeA42ToolStripMenuItem1.Text = "Print With Barcode A4/2";
            this.printWithBarcodeA42ToolStripMenuItem1.Click += new System.EventHandler(this.printWithBarcodeA42ToolStripMenuItem1_Click);
            // 
            // frmBill2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1202, 733);
            this.Controls.Add(this.pnlBarcodeDetail);
            this.Controls.Add(this.pnlSearchItem);
            this.Controls.Add(this.pnlBarcode);
            this.Controls.Add(this.btnSendSMS);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.pnlSearch);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnAddNew);
            this.Controls.Add(this.pnlMain);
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
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "frmBill2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " ";
            this.Activated += new System.EventHandler(this.frmBill2_Activated);
            this.Load += new System.EventHandler(this.frmBill2Mgmt_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmBill2_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmBill2_KeyPress);
            this.pnlSearch.ResumeLayout(false);
            this.pnlSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSearch)).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.gbRunning.ResumeLayout(false);
            this.gbRunning.PerformLayout();
            this.grbOrderDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdOrderDetails)).EndInit();
            this.pnlBranchTransfer.ResumeLayout(false);
            this.pnlBranchTransfer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdHistory)).EndInit();
            this.gbDetails.ResumeLayout(false);
            this.gbDetails.PerformLayout();
            this.pnlItemStock.ResumeLayout(false);
            this.pnlItemStock.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdItemStock)).EndInit();
            this.pnlDetail.ResumeLayout(false);
            this.pnlDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetails)).EndInit();
            this.pnlPaidReceivedSilver.ResumeLayout(false);
            this.pnlPaidReceivedSilver.PerformLayout();
            this.tabControlPayment.ResumeLayout(false);
            this.tabGST.ResumeLayout(false);
            this.tabGST.PerformLayout();
            this.tabTCS.ResumeLayout(false);
            this.tabTCS.PerformLayout();
            this.TabTransport.ResumeLayout(false);
            this.TabTransport.PerformLayout();
            this.tabPayRec.ResumeLayout(false);
            this.tabPayRec.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.txbBalance.ResumeLayout(false);
            this.txbBalance.PerformLayout();
            this.tabControlSubDetails.ResumeLayout(false);
            this.tabUpdateRate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdUpdateRate)).EndInit();
            this.tabRemarks.ResumeLayout(false);
            this.tabRemarks.PerformLayout();
            this.tabExtra.ResumeLayout(false);
            this.tabExtra.PerformLayout();
            this.pnlPaidReceived.ResumeLayout(false);
            this.pnlPaidReceived.PerformLayout();
            this.gbClosing.ResumeLayout(false);
            this.gbClosing.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgRightLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomRightCorner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLeftCorner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTitle)).EndInit();
            this.cmPrint.ResumeLayout(false);
            this.pnlBarcode.ResumeLayout(false);
            this.pnlBarcode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgBarcode)).EndInit();
            this.pnlSearchItem.ResumeLayout(false);
            this.pnlSearchItem.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgClosePnlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdItemSearch)).EndInit();
            this.pnlBarcodeDetail.ResumeLayout(false);
            this.pnlBarcodeDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdBarcode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSubDetail)).EndInit();
            this.cmPrintBarcode.ResumeLayout(false);
            this.cmPrintSrNo.ResumeLayout(false);
            this.cmPrintA4.ResumeLayout(false);
            this.cmPrintPurchase.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
