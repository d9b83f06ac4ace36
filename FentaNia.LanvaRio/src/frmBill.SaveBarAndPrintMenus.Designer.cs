using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FentaNia.LanvaRio
{
    public partial class frmBill
    {
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBill));
            this.lblBalanceAmt.Location = new System.Drawing.Point(11, 177);
            this.lblBalanceAmt.Name = "lblBalanceAmt";
            this.lblBalanceAmt.Size = new System.Drawing.Size(85, 13);
            this.lblBalanceAmt.TabIndex = 147;
            this.lblBalanceAmt.Text = "Balance Amount";
            this.lblBalanceAmt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtTrasportAmount.Enabled = false;
            this.txtTrasportAmount.Location = new System.Drawing.Point(137, 88);
            this.txtTrasportAmount.Name = "txtTrasportAmount";
            this.txtTrasportAmount.ReadOnly = true;
            this.txtTrasportAmount.Size = new System.Drawing.Size(82, 20);
            this.txtTrasportAmount.TabIndex = 9;
            this.txtTrasportAmount.Tag = "";
            this.txtTrasportAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTrasportAmount.Enter += new System.EventHandler(this.txtParcelCharge_Enter);
            this.txtTrasportAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(TextBox_KeyPressForTwoDigit);
            this.txtTrasportAmount.Leave += new System.EventHandler(this.txtParcelCharge_Leave);
            this.btnAddNew.Location = new System.Drawing.Point(31, 692);
            this.btnAddNew.Name = "btnAddNew";
            this.btnAddNew.Size = new System.Drawing.Size(95, 21);
            this.btnAddNew.TabIndex = 0;
            this.btnAddNew.Text = "Add New";
            this.btnAddNew.UseVisualStyleBackColor = true;
            this.btnAddNew.Click += new System.EventHandler(this.btnAddNew_Click);
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewImageColumn1.FillWeight = 20F;
            this.dataGridViewImageColumn1.HeaderText = "";
            this.dataGridViewImageColumn1.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn1.Image")));
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.Width = 74;
            // 
            // imgMin
            // 
            this.imgMin.BackgroundImageLayout = ImageLayout.Center;
            this.imgMin.Location = new System.Drawing.Point(74, 0);
            this.imgMin.Margin = new System.Windows.Forms.Padding(0);
            this.imgMin.Name = "imgMin";
            this.imgMin.Size = new System.Drawing.Size(23, 23);
            this.imgMin.TabIndex = 58;
            this.imgMin.TabStop = false;
            this.imgMin.Click += new System.EventHandler(this.imgMin_Click);
            // 
            // imgIcon
            // 
            this.imgIcon.Image = ((System.Drawing.Image)(resources.GetObject("imgIcon.Image")));
            this.imgIcon.Location = new System.Drawing.Point(1, 0);
            this.imgIcon.Margin = new System.Windows.Forms.Padding(0);
            this.imgIcon.Name = "imgIcon";
            this.imgIcon.Size = new System.Drawing.Size(23, 23);
            this.imgIcon.TabIndex = 55;
            this.imgIcon.TabStop = false;
            // 
            // lblFormCaption
            // 
            this.lblFormCaption.AutoSize = true;
            this.lblFormCaption.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFormCaption.ForeColor = System.Drawing.Color.White;
            this.lblFormCaption.Image = ((System.Drawing.Image)(resources.GetObject("lblFormCaption.Image")));
            this.lblFormCaption.Location = new System.Drawing.Point(28, 4);
            this.lblFormCaption.Name = "lblFormCaption";
            this.lblFormCaption.Size = new System.Drawing.Size(52, 16);
            this.lblFormCaption.TabIndex = 64;
            this.lblFormCaption.Text = "label8";
            this.lblFormCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // imgBottomLine
            // 
            this.imgBottomLine.Location = new System.Drawing.Point(10, 11);
            this.imgBottomLine.Margin = new System.Windows.Forms.Padding(0);
            this.imgBottomLine.Name = "imgBottomLine";
            this.imgBottomLine.Size = new System.Drawing.Size(5, 5);
            this.imgBottomLine.TabIndex = 63;
            this.imgBottomLine.TabStop = false;
            // 
            // imgRightLine
            // 
            this.imgRightLine.Location = new System.Drawing.Point(13, 1);
            this.imgRightLine.Margin = new System.Windows.Forms.Padding(0);
            this.imgRightLine.Name = "imgRightLine";
            this.imgRightLine.Size = new System.Drawing.Size(5, 23);
            this.imgRightLine.TabIndex = 62;
            this.imgRightLine.TabStop = false;
            // 
            // imgBottomRightCorner
            // 
            this.imgBottomRightCorner.Location = new System.Drawing.Point(24, 11);
            this.imgBottomRightCorner.Margin = new System.Windows.Forms.Padding(0);
            this.imgBottomRightCorner.Name = "imgBottomRightCorner";
            this.imgBottomRightCorner.Size = new System.Drawing.Size(5, 5);
            this.imgBottomRightCorner.TabIndex = 61;
            this.imgBottomRightCorner.TabStop = false;
            // 
            // imgBottomLeftCorner
            // 
            this.imgBottomLeftCorner.Location = new System.Drawing.Point(1, 11);
            this.imgBottomLeftCorner.Margin = new System.Windows.Forms.Padding(0);
            this.imgBottomLeftCorner.Name = "imgBottomLeftCorner";
            this.imgBottomLeftCorner.Size = new System.Drawing.Size(5, 5);
            this.imgBottomLeftCorner.TabIndex = 60;
            this.imgBottomLeftCorner.TabStop = false;
            // 
            // imgLeftLine
            // 
            this.imgLeftLine.Location = new System.Drawing.Point(1, 1);
            this.imgLeftLine.Margin = new System.Windows.Forms.Padding(0);
            this.imgLeftLine.Name = "imgLeftLine";
            this.imgLeftLine.Size = new System.Drawing.Size(5, 23);
            this.imgLeftLine.TabIndex = 59;
            this.imgLeftLine.TabStop = false;
            // 
            // imgClose
            // 
            this.imgClose.BackgroundImageLayout = ImageLayout.Center;
            this.imgClose.Location = new System.Drawing.Point(95, 0);
            this.imgClose.Margin = new System.Windows.Forms.Padding(0);
            this.imgClose.Name = "imgClose";
            this.imgClose.Size = new System.Drawing.Size(23, 23);
            this.imgClose.TabIndex = 57;
            this.imgClose.TabStop = false;
            this.imgClose.Click += new System.EventHandler(this.imgClose_Click);
            // 
            // imgTitle
            // 
            this.imgTitle.BackgroundImageLayout = ImageLayout.Stretch;
            this.imgTitle.ErrorImage = ((System.Drawing.Image)(resources.GetObject("imgTitle.ErrorImage")));
            this.imgTitle.Location = new System.Drawing.Point(24, 0);
            this.imgTitle.Margin = new System.Windows.Forms.Padding(0);
            this.imgTitle.Name = "imgTitle";
            this.imgTitle.Size = new System.Drawing.Size(335, 23);
            this.imgTitle.TabIndex = 56;
            this.imgTitle.TabStop = false;
            this.imgTitle.Click += new System.EventHandler(this.imgTitle_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(364, 692);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(95, 21);
            this.btnExit.TabIndex = 3;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.imgClose_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(146, 692);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(95, 21);
            this.btnPrint.TabIndex = 2;
            this.btnPrint.Text = "Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click_1);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // btnSendSMS
            // 
            this.btnSendSMS.Location = new System.Drawing.Point(247, 691);
            this.btnSendSMS.Name = "btnSendSMS";
            this.btnSendSMS.Size = new System.Drawing.Size(95, 23);
            this.btnSendSMS.TabIndex = 4;
            this.btnSendSMS.Tag = "*";
            this.btnSendSMS.Text = "Send SMS";
            this.btnSendSMS.UseVisualStyleBackColor = true;
            this.btnSendSMS.Visible = false;
            this.btnSendSMS.Click += new System.EventHandler(this.btnSendSMS_Click);
            // 
            // cmPrint
            // 
            this.cmPrint.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmPrintAll,
            this.cmPrintThisKOT,
            this.printWithBarcodeToolStripMenuItem});
            this.cmPrint.Name = "contextMenuStrip1";
            this.cmPrint.Size = new System.Drawing.Size(174, 70);
            // 
            // cmPrintAll
            // 
            this.cmPrintAll.Name = "cmPrintAll";
            this.cmPrintAll.Size = new System.Drawing.Size(173, 22);
            this.cmPrintAll.Text = "Barcode";
            this.cmPrintAll.Click += new System.EventHandler(this.cmPrintAll_Click);
            // 
            // cmPrintThisKOT
            // 
            this.cmPrintThisKOT.Name = "cmPrintThisKOT";
            this.cmPrintThisKOT.Size = new System.Drawing.Size(173, 22);
            this.cmPrintThisKOT.Text = "Purchase";
            this.cmPrintThisKOT.Click += new System.EventHandler(this.cmPrintThisKOT_Click);
            // 
            // printWithBarcodeToolStripMenuItem
            // 
            this.printWithBarcodeToolStripMenuItem.Name = "printWithBarcodeToolStripMenuItem";
            this.printWithBarcodeToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.printWithBarcodeToolStripMenuItem.Text = "Print With Barcode";
            this.printWithBarcodeToolStripMenuItem.Click += new System.EventHandler(this.printWithBarcodeToolStripMenuItem_Click);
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
            // btnWhatsapp
            // 
            this.btnWhatsapp.Enabled = false;
            this.btnWhatsapp.Image = ((System.Drawing.Image)(resources.GetObject("btnWhatsapp.Image")));
            this.btnWhatsapp.Location = new System.Drawing.Point(552, 690);
            this.btnWhatsapp.Name = "btnWhatsapp";
            this.btnWhatsapp.Size = new System.Drawing.Size(95, 25);
            this.btnWhatsapp.TabIndex = 239;
            this.btnWhatsapp.Tag = "*";
            this.btnWhatsapp.UseVisualStyleBackColor = true;
            this.btnWhatsapp.Visible = false;
            this.btnWhatsapp.Click += new System.EventHandler(this.btnWhatsapp_Click);
            // 
            // cmSendWhatsApp
            // 
            this.cmSendWhatsApp.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuSMS,
            this.toolStripMenuPDF});
            this.cmSendWhatsApp.Name = "contextMenuStrip1";
            this.cmSendWhatsApp.Size = new System.Drawing.Size(150, 48);
            // 
            // toolStripMenuSMS
            // 
            this.toolStripMenuSMS.Name = "toolStripMenuSMS";
            this.toolStripMenuSMS.Size = new System.Drawing.Size(149, 22);
            this.toolStripMenuSMS.Text = "Send Message";
            this.toolStripMenuSMS.Click += new System.EventHandler(this.toolStripMenuSMS_Click);
            // 
            // toolStripMenuPDF
            // 
            this.toolStripMenuPDF.Name = "toolStripMenuPDF";
            this.toolStripMenuPDF.Size = new System.Drawing.Size(149, 22);
            this.toolStripMenuPDF.Text = "Send File";
            this.toolStripMenuPDF.Click += new System.EventHandler(this.toolStripMenuPDF_Click);
            // 
            // chkPrintClosingBalance
            // 
            this.chkPrintClosingBalance.AutoSize = true;
            this.chkPrintClosingBalance.Location = new System.Drawing.Point(413, 596);
            this.chkPrintClosingBalance.Name = "chkPrintClosingBalance";
            this.chkPrintClosingBalance.Size = new System.Drawing.Size(126, 17);
            this.chkPrintClosingBalance.TabIndex = 240;
            this.chkPrintClosingBalance.Text = "Print Closing Balance";
            this.chkPrintClosingBalance.UseVisualStyleBackColor = true;
            this.chkPrintClosingBalance.Visible = false;
            // 
            // cmPrintEasy
            // 
            this.cmPrintEasy.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem10,
            this.toolStripMenuItem11,
            this.bothToolStripMenuItem,
            this.triplicateToolStripMenuItem,
            this.allToolStripMenuItem});
            this.cmPrintEasy.Name = "contextMenuStrip1";
            this.cmPrintEasy.Size = new System.Drawing.Size(153, 136);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItem10.Text = "Original";
            this.toolStripMenuItem10.Click += new System.EventHandler(this.toolStripMenuItem10_Click);
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItem11.Text = "Duplicate";
            this.toolStripMenuItem11.Click += new System.EventHandler(this.toolStripMenuItem11_Click);
            // 
            // bothToolStripMenuItem
            // 
            this.bothToolStripMenuItem.Name = "bothToolStripMenuItem";
            this.bothToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.bothToolStripMenuItem.Text = "Both";
            this.bothToolStripMenuItem.Click += new System.EventHandler(this.bothToolStripMenuItem_Click);
            // 
            // triplicateToolStripMenuItem
            // 
            this.triplicateToolStripMenuItem.Name = "triplicateToolStripMenuItem";
            this.triplicateToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.triplicateToolStripMenuItem.Text = "Triplicate";
            this.triplicateToolStripMenuItem.Click += new System.EventHandler(this.triplicateToolStripMenuItem_Click);
            // 
            // pnlSave
            // 
            this.pnlSave.BorderStyle = BorderStyle.Fixed3D;
            this.pnlSave.Controls.Add(this.chkAddNew);
            this.pnlSave.Controls.Add(this.btnWhatsAppAndPrint);
            this.pnlSave.Controls.Add(this.btnSendPdf);
            this.pnlSave.Controls.Add(this.btnSendSMS2);
            this.pnlSave.Controls.Add(this.btnWhatsapp1);
            this.pnlSave.Controls.Add(this.btnPrint1);
            this.pnlSave.Controls.Add(this.pictureBox2);
            this.pnlSave.Controls.Add(this.label35);
            this.pnlSave.Location = new System.Drawing.Point(503, 308);
            this.pnlSave.Name = "pnlSave";
            this.pnlSave.Size = new System.Drawing.Size(358, 117);
            this.pnlSave.TabIndex = 598;
            this.pnlSave.Visible = false;
            // 
            // chkAddNew
            // 
            this.chkAddNew.AutoSize = true;
            this.chkAddNew.Location = new System.Drawing.Point(29, 92);
            this.chkAddNew.Name = "chkAddNew";
            this.chkAddNew.Size = new System.Drawing.Size(130, 17);
            this.chkAddNew.TabIndex = 75;
            this.chkAddNew.Text = "Click Add New Button";
            this.chkAddNew.UseVisualStyleBackColor = true;
            // 
            // btnWhatsAppAndPrint
            // 
            this.btnWhatsAppAndPrint.Location = new System.Drawing.Point(124, 29);
            this.btnWhatsAppAndPrint.Name = "btnWhatsAppAndPrint";
            this.btnWhatsAppAndPrint.Size = new System.Drawing.Size(219, 23);
            this.btnWhatsAppAndPrint.TabIndex = 71;
            this.btnWhatsAppAndPrint.Tag = "*";
            this.btnWhatsAppAndPrint.Text = "WhatsApp And Print";
            this.btnWhatsAppAndPrint.UseVisualStyleBackColor = true;
            this.btnWhatsAppAndPrint.Click += new System.EventHandler(this.btnWhatsAppAndPrint_Click);
            // 
            // btnSendPdf
            // 
            this.btnSendPdf.Location = new System.Drawing.Point(241, 59);
            this.btnSendPdf.Name = "btnSendPdf";
            this.btnSendPdf.Size = new System.Drawing.Size(102, 23);
            this.btnSendPdf.TabIndex = 74;
            this.btnSendPdf.Tag = "*";
            this.btnSendPdf.Text = "Send PDF";
            this.btnSendPdf.UseVisualStyleBackColor = true;
            this.btnSendPdf.Click += new System.EventHandler(this.btnSendPdf_Click);
            // 
            // btnSendSMS2
            // 
            this.btnSendSMS2.Location = new System.Drawing.Point(124, 59);
            this.btnSendSMS2.Name = "btnSendSMS2";
            this.btnSendSMS2.Size = new System.Drawing.Size(102, 23);
            this.btnSendSMS2.TabIndex = 73;
            this.btnSendSMS2.Tag = "*";
            this.btnSendSMS2.Text = "Send SMS";
            this.btnSendSMS2.UseVisualStyleBackColor = true;
            this.btnSendSMS2.Click += new System.EventHandler(this.btnSendSMS2_Click);
            // 
            // btnWhatsapp1
            // 
            this.btnWhatsapp1.Image = FentaNia.LanvaRio.Properties.Resources.btnWhatsApp;
            this.btnWhatsapp1.Location = new System.Drawing.Point(9, 59);
            this.btnWhatsapp1.Name = "btnWhatsapp1";
            this.btnWhatsapp1.Size = new System.Drawing.Size(102, 23);
            this.btnWhatsapp1.TabIndex = 72;
            this.btnWhatsapp1.Tag = "*";
            this.btnWhatsapp1.UseVisualStyleBackColor = true;
            this.btnWhatsapp1.Click += new System.EventHandler(this.btnWhatsapp1_Click);
            // 
            // btnPrint1
            // 
            this.btnPrint1.Location = new System.Drawing.Point(9, 29);
            this.btnPrint1.Name = "btnPrint1";
            this.btnPrint1.Size = new System.Drawing.Size(102, 23);
            this.btnPrint1.TabIndex = 70;
            this.btnPrint1.Tag = "*";
            this.btnPrint1.Text = "Print";
            this.btnPrint1.UseVisualStyleBackColor = true;
            this.btnPrint1.Click += new System.EventHandler(this.btnPrint1_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackgroundImage = global::FentaNia.LanvaRio.Properties.Resources.TitleBar;
            this.pictureBox2.BackgroundImageLayout = ImageLayout.Center;
            this.pictureBox2.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.pictureBox2.Location = new System.Drawing.Point(331, 1);
            this.pictureBox2.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(23, 21);
            this.pictureBox2.TabIndex = 66;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click_1);
            // 
            // label35
            // 
            this.label35.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.ForeColor = System.Drawing.Color.White;
            this.label35.Image = ((System.Drawing.Image)(resources.GetObject("label35.Image")));
            this.label35.Location = new System.Drawing.Point(1, 1);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(379, 21);
            this.label35.TabIndex = 65;
            this.label35.Text = "Record Saved Successfully...";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // allToolStripMenuItem
            // 
            this.allToolStripMenuItem.Name = "allToolStripMenuItem";
            this.allToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.allToolStripMenuItem.Text = "All";
            this.allToolStripMenuItem.Click += new System.EventHandler(this.allToolStripMenuItem_Click);
            // 
            // frmBill
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1365, 733);
            this.Controls.Add(this.pnlSave);
            this.Controls.Add(this.btnWhatsapp);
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
            this.Controls.Add(this.chkPrintClosingBalance);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "frmBill";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " ";
            this.Activated += new System.EventHandler(this.frmBill_Activated);
            this.Load += new System.EventHandler(this.frmBillMgmt_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmBill_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmBill_KeyPress);
            this.pnlSearch.ResumeLayout(false);
            this.pnlSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSearch)).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.pnlOrder.ResumeLayout(false);
            this.pnlOrder.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdOrderDetailsNew)).EndInit();
            this.pnlSearchItem.ResumeLayout(false);
            this.pnlSearchItem.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgClosePnlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdItemSearch)).EndInit();
            this.pnlMultipleItemSearch.ResumeLayout(false);
            this.pnlMultipleItemSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgCloseMultipleItemSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMultipleItemSearch)).EndInit();
            this.pnlLWT.ResumeLayout(false);
            this.pnlLWT.PerformLayout();
            this.pnlLabourMultiple.ResumeLayout(false);
            this.pnlLabourMultiple.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdLabourMultiple)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.gbRunning.ResumeLayout(false);
            this.gbRunning.PerformLayout();
            this.pnlBranchTransfer.ResumeLayout(false);
            this.pnlBranchTransfer.PerformLayout();
            this.tbAccDetails.ResumeLayout(false);
            this.tabHistory.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdHistory)).EndInit();
            this.gbDetails.ResumeLayout(false);
            this.gbDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdItemMultipleStock)).EndInit();
            this.pnlItemStock.ResumeLayout(false);
            this.pnlItemStock.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdItemStock)).EndInit();
            this.pnlDetail.ResumeLayout(false);
            this.pnlDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetails)).EndInit();
            this.pnlPaidReceivedSilver.ResumeLayout(false);
            this.pnlPayRec.ResumeLayout(false);
            this.pnlPayRec.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPRDetails)).EndInit();
            this.pnlTaxCharge.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgTaxCharge)).EndInit();
            this.pnlTax.ResumeLayout(false);
            this.pnlTax.PerformLayout();
            this.pnlHint.ResumeLayout(false);
            this.pnlHint.PerformLayout();
            this.pnlKasar.ResumeLayout(false);
            this.pnlKasar.PerformLayout();
            this.pnlDiscount.ResumeLayout(false);
            this.pnlDiscount.PerformLayout();
            this.gbClosing.ResumeLayout(false);
            this.gbClosing.PerformLayout();
            this.pnlTransport.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgClosepnlTransport)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.pnlBalance.ResumeLayout(false);
            this.pnlBalance.PerformLayout();
            this.pnlTCS.ResumeLayout(false);
            this.pnlTCS.PerformLayout();
            this.pnlGST.ResumeLayout(false);
            this.pnlGST.PerformLayout();
            this.tabDetails.ResumeLayout(false);
            this.tabRemarks.ResumeLayout(false);
            this.tabRemarks.PerformLayout();
            this.tabDelivery.ResumeLayout(false);
            this.tabDelivery.PerformLayout();
            this.tabExtra.ResumeLayout(false);
            this.tabExtra.PerformLayout();
            this.pnlPaidReceived.ResumeLayout(false);
            this.pnlPaidReceived.PerformLayout();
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
            this.cmPrintBarcode.ResumeLayout(false);
            this.cmPrintSrNo.ResumeLayout(false);
            this.cmPrintA4.ResumeLayout(false);
            this.cmPrintPurchase.ResumeLayout(false);
            this.cmSendWhatsApp.ResumeLayout(false);
            this.cmPrintEasy.ResumeLayout(false);
            this.pnlSave.ResumeLayout(false);
            this.pnlSave.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
