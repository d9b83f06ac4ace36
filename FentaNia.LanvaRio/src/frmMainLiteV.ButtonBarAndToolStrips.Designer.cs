namespace FentaNia.LanvaRio
{
    partial class frmMainLiteV
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMainLiteV));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            userToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            userToolStripMenuItem.Tag = "65";
            userToolStripMenuItem.Text = "User";
            pnlButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlButton.BackgroundImage")));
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
            // 
            // btnKarigarAccount
            // 
            this.btnKarigarAccount.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.btnKarigarAccount.BackColor = System.Drawing.Color.SteelBlue;
            this.btnKarigarAccount.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnKarigarAccount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnKarigarAccount.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKarigarAccount.ForeColor = System.Drawing.Color.White;
            this.btnKarigarAccount.Image = global::FentaNia.LanvaRio.Properties.Resources.Account;
            this.btnKarigarAccount.Location = new System.Drawing.Point(293, 1);
            this.btnKarigarAccount.Margin = new System.Windows.Forms.Padding(0);
            this.btnKarigarAccount.Name = "btnKarigarAccount";
            this.btnKarigarAccount.Size = new System.Drawing.Size(73, 70);
            this.btnKarigarAccount.TabIndex = 12;
            this.btnKarigarAccount.Tag = "";
            this.btnKarigarAccount.Text = "&Karigar";
            this.btnKarigarAccount.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnKarigarAccount.UseVisualStyleBackColor = false;
            this.btnKarigarAccount.Click += new System.EventHandler(this.btnKarigarAccount_Click);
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
            this.btnPayment.Tag = "23";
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
            this.btnCustomer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCustomer.Cursor = System.Windows.Forms.Cursors.Hand;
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
            this.btnReceipt.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnReceipt.Cursor = System.Windows.Forms.Cursors.Hand;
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
            this.btnReport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnReport.Cursor = System.Windows.Forms.Cursors.Hand;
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
            // 
            // imgMain
            // 
            this.imgMain.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("imgMain.BackgroundImage")));
            this.imgMain.ErrorImage = null;
            this.imgMain.Image = global::FentaNia.LanvaRio.Properties.Resources.Silver_Pro_Title;
            this.imgMain.Location = new System.Drawing.Point(2, 23);
            this.imgMain.Name = "imgMain";
            this.imgMain.Size = new System.Drawing.Size(1040, 74);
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
            this.purchaseToolStripMenuItem1,
            this.SaleReturnToolStripMenuItem1,
            this.jobWorkReceiptToolStripMenuItem2});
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
            this.sbEmployee.BackgroundImage = global::FentaNia.LanvaRio.Properties.Resources.Contacts;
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
            this.sbBill.BackgroundImage = global::FentaNia.LanvaRio.Properties.Resources.Payment;
            this.sbBill.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.sbBill.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saleToolStripMenuItem,
            this.purchaseReturnToolStripMenuItem});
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
            this.sbAccount.BackgroundImage = global::FentaNia.LanvaRio.Properties.Resources.Account;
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
            this.sbReport.BackgroundImage = global::FentaNia.LanvaRio.Properties.Resources.Reports;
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
            this.sbExit.BackgroundImage = global::FentaNia.LanvaRio.Properties.Resources.Exit;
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
            this.toolStrip1.BackgroundImage = global::FentaNia.LanvaRio.Properties.Resources.TitleBar;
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
            // 
            // ContextMenuStripAccountSummaryReport
            // 
            this.ContextAccount.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DateWiseAccountSummary,
            this.UpDownWiseAccountSummary});
            this.ContextAccount.Name = "ContextMenuStripAccountSummaryReport";
            this.ContextAccount.Size = new System.Drawing.Size(164, 48);
            // 
            // DateWiseAccountSummary
            // 
            this.DateWiseAccountSummary.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.withSubtotalToolStripMenuItem,
            this.withoutSubtotalToolStripMenuItem});
            this.DateWiseAccountSummary.Name = "DateWiseAccountSummary";
            this.DateWiseAccountSummary.Size = new System.Drawing.Size(163, 22);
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
            this.UpDownWiseAccountSummary.Size = new System.Drawing.Size(163, 22);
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
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewSupplierKarigar,
            this.viewCustomer,
            this.viewItemStock,
            this.viewPendingOrderforJWI,
            this.viewPendingOrderforJWR,
            this.viewTodaysPayment,
            this.viewTodaysReceipt,
            this.viewTodaysSalesBills,
            this.viewTodaysPurchaseBills,
            this.viewAccountSummary,
            this.ViewshowAll,
            this.viewHideAll});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(213, 268);
            // 
            // viewSupplierKarigar
            // 
            this.viewSupplierKarigar.Name = "viewSupplierKarigar";
            this.viewSupplierKarigar.Size = new System.Drawing.Size(212, 22);
            this.viewSupplierKarigar.Tag = "77";
            this.viewSupplierKarigar.Text = "Account Summary";
            this.viewSupplierKarigar.Click += new System.EventHandler(this.viewSupplierKarigar_Click_1);
            // 
            // viewCustomer
            // 
            this.viewCustomer.Name = "viewCustomer";
            this.viewCustomer.Size = new System.Drawing.Size(212, 22);
            this.viewCustomer.Tag = "76";
            this.viewCustomer.Text = "Today\'s Sells Estimate";
            this.viewCustomer.Click += new System.EventHandler(this.viewCustomer_Click_1);
            // 
            // viewItemStock
            // 
            this.viewItemStock.Name = "viewItemStock";
            this.viewItemStock.Size = new System.Drawing.Size(212, 22);
            this.viewItemStock.Tag = "78";
            this.viewItemStock.Text = "Today\'s Purchase Estimate";
            this.viewItemStock.Click += new System.EventHandler(this.viewItemStock_Click);
            // 
            // viewPendingOrderforJWI
            // 
            this.viewPendingOrderforJWI.Name = "viewPendingOrderforJWI";
            this.viewPendingOrderforJWI.Size = new System.Drawing.Size(212, 22);
            this.viewPendingOrderforJWI.Tag = "83";
            this.viewPendingOrderforJWI.Text = "Karigar Issue/Receipt";
            this.viewPendingOrderforJWI.Click += new System.EventHandler(this.viewPendingOrderforJWI_Click);
            // 
            // viewPendingOrderforJWR
            // 
            this.viewPendingOrderforJWR.Name = "viewPendingOrderforJWR";
            this.viewPendingOrderforJWR.Size = new System.Drawing.Size(212, 22);
            this.viewPendingOrderforJWR.Tag = "84";
            this.viewPendingOrderforJWR.Text = "Today\'s Jammas";
            this.viewPendingOrderforJWR.Click += new System.EventHandler(this.viewPendingOrderforJWR_Click);
            // 
            // viewTodaysPayment
            // 
            this.viewTodaysPayment.Name = "viewTodaysPayment";
            this.viewTodaysPayment.Size = new System.Drawing.Size(212, 22);
            this.viewTodaysPayment.Tag = "79";
            this.viewTodaysPayment.Text = "Today\'s Uddhar";
            this.viewTodaysPayment.Click += new System.EventHandler(this.viewTodaysPayment_Click);
            // 
            // viewTodaysReceipt
            // 
            this.viewTodaysReceipt.Name = "viewTodaysReceipt";
            this.viewTodaysReceipt.Size = new System.Drawing.Size(212, 22);
            this.viewTodaysReceipt.Tag = "80";
            this.viewTodaysReceipt.Text = "Rate Cut Averages";
            this.viewTodaysReceipt.Click += new System.EventHandler(this.viewTodaysReceipt_Click);
            // 
            // viewTodaysSalesBills
            // 
            this.viewTodaysSalesBills.Name = "viewTodaysSalesBills";
            this.viewTodaysSalesBills.Size = new System.Drawing.Size(212, 22);
            this.viewTodaysSalesBills.Tag = "81";
            this.viewTodaysSalesBills.Text = "Notes";
            this.viewTodaysSalesBills.Click += new System.EventHandler(this.viewTodaysSalesBills_Click);
            // 
            // viewTodaysPurchaseBills
            // 
            this.viewTodaysPurchaseBills.Name = "viewTodaysPurchaseBills";
            this.viewTodaysPurchaseBills.Size = new System.Drawing.Size(212, 22);
            this.viewTodaysPurchaseBills.Tag = "82";
            this.viewTodaysPurchaseBills.Text = "Reminder";
            this.viewTodaysPurchaseBills.Click += new System.EventHandler(this.viewTodaysPurchaseBills_Click);
            // 
            // viewAccountSummary
            // 
            this.viewAccountSummary.Name = "viewAccountSummary";
            this.viewAccountSummary.Size = new System.Drawing.Size(212, 22);
            this.viewAccountSummary.Tag = "85";
            this.viewAccountSummary.Text = "Stock Summary";
            this.viewAccountSummary.Click += new System.EventHandler(this.viewAccountSummary_Click);
            // 
            // ViewshowAll
            // 
            this.ViewshowAll.Name = "ViewshowAll";
            this.ViewshowAll.Size = new System.Drawing.Size(212, 22);
            this.ViewshowAll.Text = "Show All";
            this.ViewshowAll.Click += new System.EventHandler(this.showAllToolStripMenuItem_Click);
            // 
            // viewHideAll
            // 
            this.viewHideAll.Name = "viewHideAll";
            this.viewHideAll.Size = new System.Drawing.Size(212, 22);
            this.viewHideAll.Text = "Hide All";
            this.viewHideAll.Click += new System.EventHandler(this.hideAllToolStripMenuItem_Click);
            // 
            // tmrPnlRateRefresh
            // 
            this.tmrPnlRateRefresh.Enabled = true;
            this.tmrPnlRateRefresh.Interval = 5000;
            // 
            // lblRateCutAverages
            // 
            this.lblRateCutAverages.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRateCutAverages.ForeColor = System.Drawing.Color.White;
            this.lblRateCutAverages.Image = ((System.Drawing.Image)(resources.GetObject("lblRateCutAverages.Image")));
            this.lblRateCutAverages.Location = new System.Drawing.Point(0, 0);
            this.lblRateCutAverages.Name = "lblRateCutAverages";
            this.lblRateCutAverages.Size = new System.Drawing.Size(345, 20);
            this.lblRateCutAverages.TabIndex = 64;
            this.lblRateCutAverages.Text = "Rate Cut Averages";
            this.lblRateCutAverages.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlSubRateCutAverages
            // 
            this.pnlSubRateCutAverages.AccessibleRole = System.Windows.Forms.AccessibleRole.ScrollBar;
            this.pnlSubRateCutAverages.AutoScroll = true;
            this.pnlSubRateCutAverages.Controls.Add(this.lblShowAvgBasedOnLastMonthTras);
            this.pnlSubRateCutAverages.Controls.Add(this.lblNarration);
            this.pnlSubRateCutAverages.Location = new System.Drawing.Point(1, 22);
            this.pnlSubRateCutAverages.Name = "pnlSubRateCutAverages";
            this.pnlSubRateCutAverages.Size = new System.Drawing.Size(337, 74);
            this.pnlSubRateCutAverages.TabIndex = 136;
            this.pnlSubRateCutAverages.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlSubRateCutAverages_Paint_1);
            this.pnlSubRateCutAverages.DoubleClick += new System.EventHandler(this.lblNarration_DoubleClick);
            // 
            // lblShowAvgBasedOnLastMonthTras
            // 
            this.lblShowAvgBasedOnLastMonthTras.Location = new System.Drawing.Point(0, 49);
            this.lblShowAvgBasedOnLastMonthTras.Name = "lblShowAvgBasedOnLastMonthTras";
            this.lblShowAvgBasedOnLastMonthTras.Size = new System.Drawing.Size(336, 22);
            this.lblShowAvgBasedOnLastMonthTras.TabIndex = 68;
            this.lblShowAvgBasedOnLastMonthTras.Text = "Showing Avg Based On Last 1 Month\'s Transaction";
            this.lblShowAvgBasedOnLastMonthTras.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblShowAvgBasedOnLastMonthTras.Click += new System.EventHandler(this.lblShowAvgBasedOnLastMonthTras_Click);
            this.lblShowAvgBasedOnLastMonthTras.DoubleClick += new System.EventHandler(this.lblNarration_DoubleClick);
            // 
            // lblNarration
            // 
            this.lblNarration.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNarration.Location = new System.Drawing.Point(2, 19);
            this.lblNarration.Name = "lblNarration";
            this.lblNarration.Size = new System.Drawing.Size(335, 24);
            this.lblNarration.TabIndex = 67;
            this.lblNarration.Text = "Narration";
            this.lblNarration.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNarration.DoubleClick += new System.EventHandler(this.lblNarration_DoubleClick);
            // 
            // imgRateCutAverages
            // 
            this.imgRateCutAverages.BackgroundImage = global::FentaNia.LanvaRio.Properties.Resources.TitleBar;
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
            // pnlRateCutAverages
            // 
            this.pnlRateCutAverages.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlRateCutAverages.Controls.Add(this.imgRateCutAverages);
            this.pnlRateCutAverages.Controls.Add(this.pnlSubRateCutAverages);
            this.pnlRateCutAverages.Controls.Add(this.lblRateCutAverages);
            this.pnlRateCutAverages.Location = new System.Drawing.Point(702, 137);
            this.pnlRateCutAverages.Name = "pnlRateCutAverages";
            this.pnlRateCutAverages.Size = new System.Drawing.Size(340, 102);
            this.pnlRateCutAverages.TabIndex = 137;
            this.pnlRateCutAverages.Tag = "7";
            this.pnlRateCutAverages.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::FentaNia.LanvaRio.Properties.Resources.Fentania_Logo1;
            this.pictureBox1.Location = new System.Drawing.Point(828, 603);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(163, 78);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 79;
            this.pictureBox1.TabStop = false;
            // 
            // lblTodaysEstimate
            // 
            this.lblTodaysEstimate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTodaysEstimate.ForeColor = System.Drawing.Color.White;
            this.lblTodaysEstimate.Image = ((System.Drawing.Image)(resources.GetObject("lblTodaysEstimate.Image")));
            this.lblTodaysEstimate.Location = new System.Drawing.Point(0, 0);
            this.lblTodaysEstimate.Name = "lblTodaysEstimate";
            this.lblTodaysEstimate.Size = new System.Drawing.Size(345, 20);
            this.lblTodaysEstimate.TabIndex = 64;
            this.lblTodaysEstimate.Text = "Today\'s Purchase Estimate";
            this.lblTodaysEstimate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // imgTodaysPurchase
            // 
            this.imgTodaysPurchase.BackgroundImage = global::FentaNia.LanvaRio.Properties.Resources.TitleBar;
            this.imgTodaysPurchase.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgTodaysPurchase.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.imgTodaysPurchase.Location = new System.Drawing.Point(320, 0);
            this.imgTodaysPurchase.Margin = new System.Windows.Forms.Padding(0);
            this.imgTodaysPurchase.Name = "imgTodaysPurchase";
            this.imgTodaysPurchase.Size = new System.Drawing.Size(23, 19);
            this.imgTodaysPurchase.TabIndex = 58;
            this.imgTodaysPurchase.TabStop = false;
            this.imgTodaysPurchase.Click += new System.EventHandler(this.imgTodaysPurchase_Click);
            // 
            // grdTodayPurchase
            // 
            this.grdTodayPurchase.AllowUserToAddRows = false;
            this.grdTodayPurchase.AllowUserToDeleteRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.grdTodayPurchase.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.grdTodayPurchase.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(235)))), ((int)(((byte)(238)))));
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdTodayPurchase.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.grdTodayPurchase.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdTodayPurchase.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcPurchasePrint,
            this.gcPurchaseRecID,
            this.gcOrderNo,
            this.gcName,
            this.gcPurchaseGross,
            this.gcPurchaseNet,
            this.gcPurchaseFine,
            this.gcPurchaseAmount,
            this.gcPurchaseBillType,
            this.PJangad});
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdTodayPurchase.DefaultCellStyle = dataGridViewCellStyle7;
            this.grdTodayPurchase.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.grdTodayPurchase.EnableHeadersVisualStyles = false;
            this.grdTodayPurchase.Location = new System.Drawing.Point(-2, 20);
            this.grdTodayPurchase.Name = "grdTodayPurchase";
            this.grdTodayPurchase.ReadOnly = true;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdTodayPurchase.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.grdTodayPurchase.RowHeadersVisible = false;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdTodayPurchase.RowsDefaultCellStyle = dataGridViewCellStyle9;
            this.grdTodayPurchase.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdTodayPurchase.Size = new System.Drawing.Size(342, 160);
            this.grdTodayPurchase.TabIndex = 87;
            this.grdTodayPurchase.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdTodayPurchase_CellDoubleClick);
            this.grdTodayPurchase.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdJWI_KeyDown);
            this.grdTodayPurchase.MouseClick += new System.Windows.Forms.MouseEventHandler(this.frmMasterPage_MouseClick);
            // 
            // gcPurchasePrint
            // 
            this.gcPurchasePrint.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPurchasePrint.HeaderText = "";
            this.gcPurchasePrint.Image = global::FentaNia.LanvaRio.Properties.Resources.print;
            this.gcPurchasePrint.Name = "gcPurchasePrint";
            this.gcPurchasePrint.ReadOnly = true;
            this.gcPurchasePrint.Width = 25;
            // 
            // gcPurchaseRecID
            // 
            this.gcPurchaseRecID.DataPropertyName = "RecID";
            this.gcPurchaseRecID.HeaderText = "RecID";
            this.gcPurchaseRecID.Name = "gcPurchaseRecID";
            this.gcPurchaseRecID.ReadOnly = true;
            this.gcPurchaseRecID.Visible = false;
            // 
            // gcOrderNo
            // 
            this.gcOrderNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcOrderNo.DataPropertyName = "No";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcOrderNo.DefaultCellStyle = dataGridViewCellStyle10;
            this.gcOrderNo.HeaderText = "No";
            this.gcOrderNo.Name = "gcOrderNo";
            this.gcOrderNo.ReadOnly = true;
            this.gcOrderNo.Width = 30;
            // 
            // gcName
            // 
            this.gcName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcName.DataPropertyName = "Name";
            this.gcName.HeaderText = "Name";
            this.gcName.Name = "gcName";
            this.gcName.ReadOnly = true;
            // 
            // gcPurchaseGross
            // 
            this.gcPurchaseGross.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPurchaseGross.DataPropertyName = "Gross";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcPurchaseGross.DefaultCellStyle = dataGridViewCellStyle11;
            this.gcPurchaseGross.FillWeight = 55F;
            this.gcPurchaseGross.HeaderText = "Gross";
        }
    }
}
