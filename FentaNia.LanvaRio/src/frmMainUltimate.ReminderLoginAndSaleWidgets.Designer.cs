namespace FentaNia.LanvaRio
{
    partial class frmMainUltimate
    {
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMainUltimate));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle41 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle42 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle43 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle44 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle45 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle46 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle47 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle48 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle49 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle50 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.ToolStripItem[] toolStripItems2 = new System.Windows.Forms.ToolStripItem[] { this.mnuCompName, this.mnuUserName, this.mnuChangeUser, this.logoutToolStripMenuItem, this.toolStripMenuItem1, this.mnuAskSilverRate };
            System.Windows.Forms.DataGridViewColumn[] dataGridViewColumnArray6 = new System.Windows.Forms.DataGridViewColumn[] { this.gcPReminderAdd, this.gcPReminderID, this.gcPReminderCustID, this.gcPReminderDate, this.gcPReminderName, this.gcPReminderReminder, this.dataGridViewTextBoxColumn16 };
            System.Windows.Forms.ToolStripItem[] toolStripItems1 = new System.Windows.Forms.ToolStripItem[] { this.toolStripMenuItem5, this.toolStripMenuItem7, this.vibratoreToolStripMenuItem };
            System.Windows.Forms.ToolStripItem[] toolStripItems3 = new System.Windows.Forms.ToolStripItem[] { this.toolStripMenuItem6, this.toolStripMenuItem8 };
            System.Windows.Forms.DataGridViewColumn[] dataGridViewColumnArray5 = new System.Windows.Forms.DataGridViewColumn[] { this.gcPurWhatsApp, this.gcPurchasePrint, this.gcPurchaseRecID, this.gcOrderNo, this.gcName, this.gcPurchaseGross, this.gcUnit, this.gcQty, this.gcTodayPurchaseBox, this.gcTodayPurchasePkgUnit, this.gcPurchaseNet, this.gcPurchaseFine, this.gcPurchaseAmount, this.gcPurchaseBillType, this.gcIsRawMaterialPurchaseP, this.PJangad };
            System.Windows.Forms.DataGridViewColumn[] dataGridViewColumnArray4 = new System.Windows.Forms.DataGridViewColumn[] { this.gcBillWhatsapp, this.gcBillPrint, this.gcSaleRecID, this.gcDebitorsPayRecNo, this.gcDebitorsCustName, this.gcBillGross, this.gcSUnit, this.gcSQty, this.gcTodaySaleBox, this.gcTodaySalePkgUnit, this.gcBillNet, this.gcBillFine, this.gcBillAmount, this.gcBillBillType, this.gcIsRawMaterialPurchaseS, this.Jangad };
            System.Windows.Forms.DataGridViewColumn[] dataGridViewColumnArray3 = new System.Windows.Forms.DataGridViewColumn[] { this.gcReminderAddA, this.gcReminderIDA, this.gcReminderCustIDA, this.gcReminderDateA, this.gcReminderNameA, this.gcReminderReminderA };
            // 
            // grdReminder
            // 
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdReminder.RowHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.grdReminder.RowHeadersVisible = false;
            this.grdReminder.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdReminder.Size = new System.Drawing.Size(327, 106);
            this.grdReminder.TabIndex = 83;
            this.grdReminder.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdReminder_CellDoubleClick);
            // 
            // gcReminderAdd
            // 
            this.gcReminderAdd.HeaderText = "";
            this.gcReminderAdd.Image = global::FentaNia.LanvaRio.Properties.Resources.AddOnTheFly_Icon;
            this.gcReminderAdd.Name = "gcReminderAdd";
            this.gcReminderAdd.ToolTipText = "Add Reminder";
            this.gcReminderAdd.Width = 25;
            // 
            // gcReminderID
            // 
            this.gcReminderID.DataPropertyName = "RemID";
            this.gcReminderID.HeaderText = "ReminderID";
            this.gcReminderID.Name = "gcReminderID";
            this.gcReminderID.Visible = false;
            // 
            // gcReminderCustID
            // 
            this.gcReminderCustID.DataPropertyName = "CustID";
            this.gcReminderCustID.HeaderText = "CustID";
            this.gcReminderCustID.Name = "gcReminderCustID";
            this.gcReminderCustID.Visible = false;
            // 
            // gcReminderDate
            // 
            this.gcReminderDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcReminderDate.DataPropertyName = "Date";
            dataGridViewCellStyle16.Format = "dd/MM/yyyy";
            dataGridViewCellStyle16.NullValue = null;
            this.gcReminderDate.DefaultCellStyle = dataGridViewCellStyle16;
            this.gcReminderDate.HeaderText = "Date";
            this.gcReminderDate.Name = "gcReminderDate";
            this.gcReminderDate.Width = 85;
            // 
            // gcReminderName
            // 
            this.gcReminderName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcReminderName.DataPropertyName = "Name";
            this.gcReminderName.HeaderText = "Name";
            this.gcReminderName.Name = "gcReminderName";
            this.gcReminderName.Width = 108;
            // 
            // gcReminderReminder
            // 
            this.gcReminderReminder.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcReminderReminder.DataPropertyName = "Reminder";
            this.gcReminderReminder.HeaderText = "Reminder";
            this.gcReminderReminder.Name = "gcReminderReminder";
            // 
            // gcPReftype
            // 
            this.gcPReftype.DataPropertyName = "RefType";
            this.gcPReftype.HeaderText = "gcPReftype";
            this.gcPReftype.Name = "gcPReftype";
            this.gcPReftype.Visible = false;
            // 
            // pnlReminder
            // 
            this.pnlReminder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlReminder.Controls.Add(this.pictureBox2);
            this.pnlReminder.Controls.Add(this.tabReminder);
            this.pnlReminder.Controls.Add(this.imgReminder);
            this.pnlReminder.Controls.Add(this.lblReminder);
            this.pnlReminder.Location = new System.Drawing.Point(702, 375);
            this.pnlReminder.Name = "pnlReminder";
            this.pnlReminder.Size = new System.Drawing.Size(342, 162);
            this.pnlReminder.TabIndex = 129;
            this.pnlReminder.Tag = "9";
            this.pnlReminder.Visible = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox2.BackgroundImage")));
            this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBox2.Image = global::FentaNia.LanvaRio.Properties.Resources.Expand_Small;
            this.pictureBox2.Location = new System.Drawing.Point(286, 0);
            this.pictureBox2.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(23, 19);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 66;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            // 
            // tabReminder
            // 
            this.tabReminder.Controls.Add(this.tabPage1);
            this.tabReminder.Controls.Add(this.tabPage2);
            this.tabReminder.Location = new System.Drawing.Point(0, 22);
            this.tabReminder.Name = "tabReminder";
            this.tabReminder.SelectedIndex = 0;
            this.tabReminder.Size = new System.Drawing.Size(341, 139);
            this.tabReminder.TabIndex = 65;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.grdReminder);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(333, 113);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "General";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.grdReminderProc);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(333, 113);
            this.tabPage2.TabIndex = 0;
            this.tabPage2.Text = "Process";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // grdReminderProc
            // 
            this.grdReminderProc.AllowUserToAddRows = false;
            this.grdReminderProc.AllowUserToDeleteRows = false;
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle17.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.grdReminderProc.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle17;
            this.grdReminderProc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(235)))), ((int)(((byte)(238)))));
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdReminderProc.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle18;
            this.grdReminderProc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdReminderProc.Columns.AddRange(dataGridViewColumnArray6);
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle19.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle19.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdReminderProc.DefaultCellStyle = dataGridViewCellStyle19;
            this.grdReminderProc.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.grdReminderProc.EnableHeadersVisualStyles = false;
            this.grdReminderProc.Location = new System.Drawing.Point(2, 4);
            this.grdReminderProc.Name = "grdReminderProc";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle20.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle20.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdReminderProc.RowHeadersDefaultCellStyle = dataGridViewCellStyle20;
            this.grdReminderProc.RowHeadersVisible = false;
            this.grdReminderProc.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdReminderProc.Size = new System.Drawing.Size(328, 105);
            this.grdReminderProc.TabIndex = 85;
            this.grdReminderProc.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdReminderProc_CellDoubleClick);
            // 
            // gcPReminderAdd
            // 
            this.gcPReminderAdd.HeaderText = "";
            this.gcPReminderAdd.Image = global::FentaNia.LanvaRio.Properties.Resources.AddOnTheFly_Icon;
            this.gcPReminderAdd.Name = "gcPReminderAdd";
            this.gcPReminderAdd.ToolTipText = "Add Reminder";
            this.gcPReminderAdd.Width = 25;
            // 
            // gcPReminderID
            // 
            this.gcPReminderID.DataPropertyName = "RemID";
            this.gcPReminderID.HeaderText = "ReminderID";
            this.gcPReminderID.Name = "gcPReminderID";
            this.gcPReminderID.Visible = false;
            // 
            // gcPReminderCustID
            // 
            this.gcPReminderCustID.DataPropertyName = "CustID";
            this.gcPReminderCustID.HeaderText = "CustID";
            this.gcPReminderCustID.Name = "gcPReminderCustID";
            this.gcPReminderCustID.Visible = false;
            // 
            // gcPReminderDate
            // 
            this.gcPReminderDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPReminderDate.DataPropertyName = "Date";
            dataGridViewCellStyle21.Format = "dd/MM/yyyy";
            dataGridViewCellStyle21.NullValue = null;
            this.gcPReminderDate.DefaultCellStyle = dataGridViewCellStyle21;
            this.gcPReminderDate.HeaderText = "Date";
            this.gcPReminderDate.Name = "gcPReminderDate";
            this.gcPReminderDate.Width = 85;
            // 
            // gcPReminderName
            // 
            this.gcPReminderName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPReminderName.DataPropertyName = "Name";
            this.gcPReminderName.HeaderText = "Name";
            this.gcPReminderName.Name = "gcPReminderName";
            this.gcPReminderName.Width = 108;
            // 
            // gcPReminderReminder
            // 
            this.gcPReminderReminder.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcPReminderReminder.DataPropertyName = "Reminder";
            this.gcPReminderReminder.HeaderText = "Reminder";
            this.gcPReminderReminder.Name = "gcPReminderReminder";
            // 
            // dataGridViewTextBoxColumn16
            // 
            this.dataGridViewTextBoxColumn16.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn16.DataPropertyName = "RefType";
            this.dataGridViewTextBoxColumn16.HeaderText = "gcPReftype";
            this.dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
            this.dataGridViewTextBoxColumn16.Visible = false;
            // 
            // imgReminder
            // 
            this.imgReminder.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("imgReminder.BackgroundImage")));
            this.imgReminder.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgReminder.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.imgReminder.Location = new System.Drawing.Point(320, 0);
            this.imgReminder.Margin = new System.Windows.Forms.Padding(0);
            this.imgReminder.Name = "imgReminder";
            this.imgReminder.Size = new System.Drawing.Size(23, 19);
            this.imgReminder.TabIndex = 58;
            this.imgReminder.TabStop = false;
            this.imgReminder.Click += new System.EventHandler(this.imgReminder_Click);
            // 
            // mnuLoginInfo
            // 
            this.mnuLoginInfo.AutoSize = false;
            this.mnuLoginInfo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mnuLoginInfo.BackgroundImage")));
            this.mnuLoginInfo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.mnuLoginInfo.Dock = System.Windows.Forms.DockStyle.None;
            this.mnuLoginInfo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mnuLoginInfo.Items.AddRange(toolStripItems2);
            this.mnuLoginInfo.Location = new System.Drawing.Point(4, 729);
            this.mnuLoginInfo.Name = "mnuLoginInfo";
            this.mnuLoginInfo.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.mnuLoginInfo.Size = new System.Drawing.Size(726, 24);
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
            this.mnuChangeUser.Text = "C&hange Password";
            this.mnuChangeUser.Click += new System.EventHandler(this.mnuChangeUser_Click_1);
            // 
            // logoutToolStripMenuItem
            // 
            this.logoutToolStripMenuItem.Name = "logoutToolStripMenuItem";
            this.logoutToolStripMenuItem.Size = new System.Drawing.Size(112, 24);
            this.logoutToolStripMenuItem.Text = "Change &User";
            this.logoutToolStripMenuItem.Click += new System.EventHandler(this.logoutToolStripMenuItem_Click_1);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(24, 24);
            this.toolStripMenuItem1.Text = " ";
            // 
            // mnuAskSilverRate
            // 
            this.mnuAskSilverRate.Name = "mnuAskSilverRate";
            this.mnuAskSilverRate.Size = new System.Drawing.Size(107, 24);
            this.mnuAskSilverRate.Text = "Silver Rate: ";
            this.mnuAskSilverRate.Click += new System.EventHandler(this.silverRateToolStripMenuItem_Click);
            // 
            // lblPurchase
            // 
            this.lblPurchase.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPurchase.ForeColor = System.Drawing.Color.White;
            this.lblPurchase.Image = ((System.Drawing.Image)(resources.GetObject("lblPurchase.Image")));
            this.lblPurchase.Location = new System.Drawing.Point(0, 0);
            this.lblPurchase.Name = "lblPurchase";
            this.lblPurchase.Size = new System.Drawing.Size(345, 20);
            this.lblPurchase.TabIndex = 64;
            this.lblPurchase.Text = "Today\'s Purchase Estimate";
            this.lblPurchase.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblPurchase.DoubleClick += new System.EventHandler(this.lblPurchase_DoubleClick);
            // 
            // imgPurchase
            // 
            this.imgPurchase.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("imgPurchase.BackgroundImage")));
            this.imgPurchase.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgPurchase.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.imgPurchase.Location = new System.Drawing.Point(320, 0);
            this.imgPurchase.Margin = new System.Windows.Forms.Padding(0);
            this.imgPurchase.Name = "imgPurchase";
            this.imgPurchase.Size = new System.Drawing.Size(23, 19);
            this.imgPurchase.TabIndex = 58;
            this.imgPurchase.TabStop = false;
            this.imgPurchase.Click += new System.EventHandler(this.imgTodaysPurchase_Click);
            // 
            // pnlPurchase
            // 
            this.pnlPurchase.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPurchase.Controls.Add(this.grdTodayPurchase);
            this.pnlPurchase.Controls.Add(this.imgPurchase);
            this.pnlPurchase.Controls.Add(this.lblPurchase);
            this.pnlPurchase.Location = new System.Drawing.Point(4, 424);
            this.pnlPurchase.Name = "pnlPurchase";
            this.pnlPurchase.Size = new System.Drawing.Size(342, 90);
            this.pnlPurchase.TabIndex = 124;
            this.pnlPurchase.Tag = "3";
            this.pnlPurchase.Visible = false;
            this.pnlPurchase.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.frmMasterPage_MouseClick);
            // 
            // grdTodayPurchase
            // 
            this.grdTodayPurchase.AllowUserToAddRows = false;
            this.grdTodayPurchase.AllowUserToDeleteRows = false;
            dataGridViewCellStyle22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle22.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle22.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle22.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.grdTodayPurchase.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle22;
            this.grdTodayPurchase.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(235)))), ((int)(((byte)(238)))));
            dataGridViewCellStyle23.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle23.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle23.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle23.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle23.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdTodayPurchase.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle23;
            this.grdTodayPurchase.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdTodayPurchase.Columns.AddRange(dataGridViewColumnArray5);
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle24.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle24.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle24.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle24.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle24.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle24.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdTodayPurchase.DefaultCellStyle = dataGridViewCellStyle24;
            this.grdTodayPurchase.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.grdTodayPurchase.EnableHeadersVisualStyles = false;
            this.grdTodayPurchase.Location = new System.Drawing.Point(-2, 20);
            this.grdTodayPurchase.Name = "grdTodayPurchase";
            this.grdTodayPurchase.ReadOnly = true;
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle25.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle25.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle25.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle25.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle25.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdTodayPurchase.RowHeadersDefaultCellStyle = dataGridViewCellStyle25;
            this.grdTodayPurchase.RowHeadersVisible = false;
            dataGridViewCellStyle26.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdTodayPurchase.RowsDefaultCellStyle = dataGridViewCellStyle26;
            this.grdTodayPurchase.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdTodayPurchase.Size = new System.Drawing.Size(342, 70);
            this.grdTodayPurchase.TabIndex = 87;
            this.grdTodayPurchase.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdTodayPurchase_CellDoubleClick);
            this.grdTodayPurchase.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdJWI_KeyDown);
            this.grdTodayPurchase.MouseClick += new System.Windows.Forms.MouseEventHandler(this.frmMasterPage_MouseClick);
            // 
            // gcPurWhatsApp
            // 
            this.gcPurWhatsApp.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPurWhatsApp.HeaderText = "";
            this.gcPurWhatsApp.Image = global::FentaNia.LanvaRio.Properties.Resources.btn_Whatsapp;
            this.gcPurWhatsApp.Name = "gcPurWhatsApp";
            this.gcPurWhatsApp.ReadOnly = true;
            this.gcPurWhatsApp.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.gcPurWhatsApp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.gcPurWhatsApp.Width = 25;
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
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcOrderNo.DefaultCellStyle = dataGridViewCellStyle27;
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
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcPurchaseGross.DefaultCellStyle = dataGridViewCellStyle28;
            this.gcPurchaseGross.FillWeight = 55F;
            this.gcPurchaseGross.HeaderText = "Weight";
            this.gcPurchaseGross.Name = "gcPurchaseGross";
            this.gcPurchaseGross.ReadOnly = true;
            this.gcPurchaseGross.Width = 60;
            // 
            // gcUnit
            // 
            this.gcUnit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcUnit.DataPropertyName = "Unit";
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.gcUnit.DefaultCellStyle = dataGridViewCellStyle29;
            this.gcUnit.HeaderText = "Unit";
            this.gcUnit.Name = "gcUnit";
            this.gcUnit.ReadOnly = true;
            this.gcUnit.Width = 50;
            // 
            // gcQty
            // 
            this.gcQty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcQty.DataPropertyName = "Qty";
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcQty.DefaultCellStyle = dataGridViewCellStyle30;
            this.gcQty.HeaderText = "Qty";
            this.gcQty.Name = "gcQty";
            this.gcQty.ReadOnly = true;
            this.gcQty.Width = 55;
            // 
            // gcTodayPurchaseBox
            // 
            this.gcTodayPurchaseBox.DataPropertyName = "Box";
            this.gcTodayPurchaseBox.HeaderText = "Box";
            this.gcTodayPurchaseBox.Name = "gcTodayPurchaseBox";
            this.gcTodayPurchaseBox.ReadOnly = true;
            this.gcTodayPurchaseBox.Visible = false;
            this.gcTodayPurchaseBox.Width = 50;
            // 
            // gcTodayPurchasePkgUnit
            // 
            this.gcTodayPurchasePkgUnit.DataPropertyName = "PkgUnit";
            this.gcTodayPurchasePkgUnit.HeaderText = "PkgUnit";
            this.gcTodayPurchasePkgUnit.Name = "gcTodayPurchasePkgUnit";
            this.gcTodayPurchasePkgUnit.ReadOnly = true;
            this.gcTodayPurchasePkgUnit.Visible = false;
            this.gcTodayPurchasePkgUnit.Width = 50;
            // 
            // gcPurchaseNet
            // 
            this.gcPurchaseNet.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPurchaseNet.DataPropertyName = "Net";
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcPurchaseNet.DefaultCellStyle = dataGridViewCellStyle31;
            this.gcPurchaseNet.HeaderText = "Net Wt";
            this.gcPurchaseNet.Name = "gcPurchaseNet";
            this.gcPurchaseNet.ReadOnly = true;
            this.gcPurchaseNet.Visible = false;
            this.gcPurchaseNet.Width = 75;
            // 
            // gcPurchaseFine
            // 
            this.gcPurchaseFine.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPurchaseFine.DataPropertyName = "Fine";
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcPurchaseFine.DefaultCellStyle = dataGridViewCellStyle32;
            this.gcPurchaseFine.FillWeight = 55F;
            this.gcPurchaseFine.HeaderText = "Fine";
            this.gcPurchaseFine.Name = "gcPurchaseFine";
            this.gcPurchaseFine.ReadOnly = true;
            this.gcPurchaseFine.Visible = false;
            this.gcPurchaseFine.Width = 60;
            // 
            // gcPurchaseAmount
            // 
            this.gcPurchaseAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPurchaseAmount.DataPropertyName = "Amount";
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle33.Format = "N2";
            dataGridViewCellStyle33.NullValue = null;
            this.gcPurchaseAmount.DefaultCellStyle = dataGridViewCellStyle33;
            this.gcPurchaseAmount.HeaderText = "Amount";
            this.gcPurchaseAmount.Name = "gcPurchaseAmount";
            this.gcPurchaseAmount.ReadOnly = true;
            this.gcPurchaseAmount.Width = 80;
            // 
            // gcPurchaseBillType
            // 
            this.gcPurchaseBillType.DataPropertyName = "BillType";
            this.gcPurchaseBillType.HeaderText = "BillType";
            this.gcPurchaseBillType.Name = "gcPurchaseBillType";
            this.gcPurchaseBillType.ReadOnly = true;
            this.gcPurchaseBillType.Visible = false;
            // 
            // gcIsRawMaterialPurchaseP
            // 
            this.gcIsRawMaterialPurchaseP.DataPropertyName = "IsRawMaterialPurchase";
            this.gcIsRawMaterialPurchaseP.HeaderText = "IsRawMaterialPurchase";
            this.gcIsRawMaterialPurchaseP.Name = "gcIsRawMaterialPurchaseP";
            this.gcIsRawMaterialPurchaseP.ReadOnly = true;
            this.gcIsRawMaterialPurchaseP.Visible = false;
            // 
            // PJangad
            // 
            this.PJangad.DataPropertyName = "PJangad";
            this.PJangad.HeaderText = "Jangad";
            this.PJangad.Name = "PJangad";
            this.PJangad.ReadOnly = true;
            this.PJangad.Visible = false;
            // 
            // lblSales
            // 
            this.lblSales.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSales.ForeColor = System.Drawing.Color.White;
            this.lblSales.Image = ((System.Drawing.Image)(resources.GetObject("lblSales.Image")));
            this.lblSales.Location = new System.Drawing.Point(0, 0);
            this.lblSales.Name = "lblSales";
            this.lblSales.Size = new System.Drawing.Size(345, 20);
            this.lblSales.TabIndex = 64;
            this.lblSales.Text = "Today\'s Sales Estimates";
            this.lblSales.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSales.DoubleClick += new System.EventHandler(this.lblSales_DoubleClick);
            // 
            // imgSales
            // 
            this.imgSales.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("imgSales.BackgroundImage")));
            this.imgSales.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgSales.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.imgSales.Location = new System.Drawing.Point(320, 0);
            this.imgSales.Margin = new System.Windows.Forms.Padding(0);
            this.imgSales.Name = "imgSales";
            this.imgSales.Size = new System.Drawing.Size(23, 19);
            this.imgSales.TabIndex = 58;
            this.imgSales.TabStop = false;
            this.imgSales.Click += new System.EventHandler(this.imgTodaysSales_Click);
            // 
            // grdTodaySale
            // 
            this.grdTodaySale.AllowUserToAddRows = false;
            this.grdTodaySale.AllowUserToDeleteRows = false;
            dataGridViewCellStyle34.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle34.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle34.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle34.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.grdTodaySale.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle34;
            this.grdTodaySale.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle35.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(235)))), ((int)(((byte)(238)))));
            dataGridViewCellStyle35.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle35.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle35.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle35.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle35.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdTodaySale.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle35;
            this.grdTodaySale.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdTodaySale.Columns.AddRange(dataGridViewColumnArray4);
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle36.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle36.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle36.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle36.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle36.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle36.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdTodaySale.DefaultCellStyle = dataGridViewCellStyle36;
            this.grdTodaySale.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.grdTodaySale.EnableHeadersVisualStyles = false;
            this.grdTodaySale.Location = new System.Drawing.Point(1, 21);
            this.grdTodaySale.Name = "grdTodaySale";
            this.grdTodaySale.ReadOnly = true;
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle37.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle37.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle37.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle37.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle37.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle37.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdTodaySale.RowHeadersDefaultCellStyle = dataGridViewCellStyle37;
            this.grdTodaySale.RowHeadersVisible = false;
            dataGridViewCellStyle38.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdTodaySale.RowsDefaultCellStyle = dataGridViewCellStyle38;
            this.grdTodaySale.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdTodaySale.Size = new System.Drawing.Size(338, 71);
            this.grdTodaySale.TabIndex = 79;
            this.grdTodaySale.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdTodaySale_CellDoubleClick);
            this.grdTodaySale.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdCustomer_KeyDown);
            this.grdTodaySale.MouseClick += new System.Windows.Forms.MouseEventHandler(this.frmMasterPage_MouseClick);
            // 
            // gcBillWhatsapp
            // 
            this.gcBillWhatsapp.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcBillWhatsapp.HeaderText = "";
            this.gcBillWhatsapp.Image = global::FentaNia.LanvaRio.Properties.Resources.btn_Whatsapp;
            this.gcBillWhatsapp.Name = "gcBillWhatsapp";
            this.gcBillWhatsapp.ReadOnly = true;
            this.gcBillWhatsapp.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.gcBillWhatsapp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.gcBillWhatsapp.Width = 25;
            // 
            // gcBillPrint
            // 
            this.gcBillPrint.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcBillPrint.HeaderText = "";
            this.gcBillPrint.Image = global::FentaNia.LanvaRio.Properties.Resources.print;
            this.gcBillPrint.Name = "gcBillPrint";
            this.gcBillPrint.ReadOnly = true;
            this.gcBillPrint.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.gcBillPrint.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.gcBillPrint.Width = 25;
            // 
            // gcSaleRecID
            // 
            this.gcSaleRecID.DataPropertyName = "RecID";
            this.gcSaleRecID.HeaderText = "RecID";
            this.gcSaleRecID.Name = "gcSaleRecID";
            this.gcSaleRecID.ReadOnly = true;
            this.gcSaleRecID.Visible = false;
            // 
            // gcDebitorsPayRecNo
            // 
            this.gcDebitorsPayRecNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDebitorsPayRecNo.DataPropertyName = "No";
            dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcDebitorsPayRecNo.DefaultCellStyle = dataGridViewCellStyle39;
            this.gcDebitorsPayRecNo.HeaderText = "No";
            this.gcDebitorsPayRecNo.Name = "gcDebitorsPayRecNo";
            this.gcDebitorsPayRecNo.ReadOnly = true;
            this.gcDebitorsPayRecNo.Width = 30;
            // 
            // gcDebitorsCustName
            // 
            this.gcDebitorsCustName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcDebitorsCustName.DataPropertyName = "Name";
            this.gcDebitorsCustName.HeaderText = "Name";
            this.gcDebitorsCustName.Name = "gcDebitorsCustName";
            this.gcDebitorsCustName.ReadOnly = true;
            // 
            // gcBillGross
            // 
            this.gcBillGross.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcBillGross.DataPropertyName = "Gross";
            dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcBillGross.DefaultCellStyle = dataGridViewCellStyle40;
            this.gcBillGross.HeaderText = "Weight";
            this.gcBillGross.Name = "gcBillGross";
            this.gcBillGross.ReadOnly = true;
            this.gcBillGross.Width = 60;
            // 
            // gcSUnit
            // 
            this.gcSUnit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcSUnit.DataPropertyName = "Unit";
            dataGridViewCellStyle41.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.gcSUnit.DefaultCellStyle = dataGridViewCellStyle41;
            this.gcSUnit.HeaderText = "Unit";
            this.gcSUnit.Name = "gcSUnit";
            this.gcSUnit.ReadOnly = true;
            this.gcSUnit.Width = 50;
            // 
            // gcSQty
            // 
            this.gcSQty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcSQty.DataPropertyName = "Qty";
            dataGridViewCellStyle42.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcSQty.DefaultCellStyle = dataGridViewCellStyle42;
            this.gcSQty.HeaderText = "Qty";
            this.gcSQty.Name = "gcSQty";
            this.gcSQty.ReadOnly = true;
            this.gcSQty.Width = 55;
            // 
            // gcTodaySaleBox
            // 
            this.gcTodaySaleBox.DataPropertyName = "Box";
            this.gcTodaySaleBox.HeaderText = "Box";
            this.gcTodaySaleBox.Name = "gcTodaySaleBox";
            this.gcTodaySaleBox.ReadOnly = true;
            this.gcTodaySaleBox.Visible = false;
            this.gcTodaySaleBox.Width = 50;
            // 
            // gcTodaySalePkgUnit
            // 
            this.gcTodaySalePkgUnit.DataPropertyName = "PkgUnit";
            this.gcTodaySalePkgUnit.HeaderText = "PkgUnit";
            this.gcTodaySalePkgUnit.Name = "gcTodaySalePkgUnit";
            this.gcTodaySalePkgUnit.ReadOnly = true;
            this.gcTodaySalePkgUnit.Visible = false;
            this.gcTodaySalePkgUnit.Width = 50;
            // 
            // gcBillNet
            // 
            this.gcBillNet.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcBillNet.DataPropertyName = "Net";
            dataGridViewCellStyle43.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcBillNet.DefaultCellStyle = dataGridViewCellStyle43;
            this.gcBillNet.HeaderText = "Net Wt";
            this.gcBillNet.Name = "gcBillNet";
            this.gcBillNet.ReadOnly = true;
            this.gcBillNet.Visible = false;
            this.gcBillNet.Width = 75;
            // 
            // gcBillFine
            // 
            this.gcBillFine.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcBillFine.DataPropertyName = "Fine";
            dataGridViewCellStyle44.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcBillFine.DefaultCellStyle = dataGridViewCellStyle44;
            this.gcBillFine.FillWeight = 70F;
            this.gcBillFine.HeaderText = "Fine";
            this.gcBillFine.Name = "gcBillFine";
            this.gcBillFine.ReadOnly = true;
            this.gcBillFine.Visible = false;
            this.gcBillFine.Width = 60;
            // 
            // gcBillAmount
            // 
            this.gcBillAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcBillAmount.DataPropertyName = "Amount";
            dataGridViewCellStyle45.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle45.Format = "N2";
            dataGridViewCellStyle45.NullValue = null;
            this.gcBillAmount.DefaultCellStyle = dataGridViewCellStyle45;
            this.gcBillAmount.FillWeight = 70F;
            this.gcBillAmount.HeaderText = "Amount";
            this.gcBillAmount.Name = "gcBillAmount";
            this.gcBillAmount.ReadOnly = true;
            this.gcBillAmount.Width = 80;
            // 
            // gcBillBillType
            // 
            this.gcBillBillType.DataPropertyName = "BillType";
            this.gcBillBillType.HeaderText = "BillType";
            this.gcBillBillType.Name = "gcBillBillType";
            this.gcBillBillType.ReadOnly = true;
            this.gcBillBillType.Visible = false;
            // 
            // gcIsRawMaterialPurchaseS
            // 
            this.gcIsRawMaterialPurchaseS.DataPropertyName = "IsRawMaterialPurchase";
            this.gcIsRawMaterialPurchaseS.HeaderText = "IsRawMaterialPurchase";
            this.gcIsRawMaterialPurchaseS.Name = "gcIsRawMaterialPurchaseS";
            this.gcIsRawMaterialPurchaseS.ReadOnly = true;
            this.gcIsRawMaterialPurchaseS.Visible = false;
            // 
            // Jangad
            // 
            this.Jangad.DataPropertyName = "Jangad";
            this.Jangad.HeaderText = "Jangad";
            this.Jangad.Name = "Jangad";
            this.Jangad.ReadOnly = true;
            this.Jangad.Visible = false;
            // 
            // pnlSales
            // 
            this.pnlSales.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSales.Controls.Add(this.grdTodaySale);
            this.pnlSales.Controls.Add(this.imgSales);
            this.pnlSales.Controls.Add(this.lblSales);
            this.pnlSales.Location = new System.Drawing.Point(6, 324);
            this.pnlSales.Name = "pnlSales";
            this.pnlSales.Size = new System.Drawing.Size(342, 97);
            this.pnlSales.TabIndex = 125;
            this.pnlSales.Tag = "2";
            this.pnlSales.Visible = false;
            this.pnlSales.MouseClick += new System.Windows.Forms.MouseEventHandler(this.frmMasterPage_MouseClick);
            // 
            // mnuJobWork
            // 
            this.mnuJobWork.Items.AddRange(toolStripItems1);
            this.mnuJobWork.Name = "ContextMenuStripAccountSummaryReport";
            this.mnuJobWork.Size = new System.Drawing.Size(117, 70);
            this.mnuJobWork.Text = "Job Work";
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(116, 22);
            this.toolStripMenuItem5.Text = "Karigar";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click_1);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(116, 22);
            this.toolStripMenuItem7.Text = "Melting";
            this.toolStripMenuItem7.Click += new System.EventHandler(this.toolStripMenuItem7_Click);
            // 
            // vibratoreToolStripMenuItem
            // 
            this.vibratoreToolStripMenuItem.Name = "vibratoreToolStripMenuItem";
            this.vibratoreToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.vibratoreToolStripMenuItem.Text = "Vibrator";
            this.vibratoreToolStripMenuItem.Click += new System.EventHandler(this.vibratoreToolStripMenuItem_Click);
            // 
            // mnuKarigarCasting
            // 
            this.mnuKarigarCasting.Items.AddRange(toolStripItems3);
            this.mnuKarigarCasting.Name = "ContextMenuStripAccountSummaryReport";
            this.mnuKarigarCasting.Size = new System.Drawing.Size(157, 48);
            this.mnuKarigarCasting.Text = "Casting";
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(156, 22);
            this.toolStripMenuItem6.Text = "Casting Issue";
            this.toolStripMenuItem6.Click += new System.EventHandler(this.toolStripMenuItem6_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(156, 22);
            this.toolStripMenuItem8.Text = "Casting Receipt";
            this.toolStripMenuItem8.Click += new System.EventHandler(this.toolStripMenuItem8_Click);
            // 
            // pnlAccount
            // 
            this.pnlAccount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlAccount.Controls.Add(this.imgAccount);
            this.pnlAccount.Controls.Add(this.lblAccount);
            this.pnlAccount.Controls.Add(this.pnlSubAccountSummary);
            this.pnlAccount.Location = new System.Drawing.Point(3, 135);
            this.pnlAccount.Name = "pnlAccount";
            this.pnlAccount.Size = new System.Drawing.Size(342, 186);
            this.pnlAccount.TabIndex = 176;
            this.pnlAccount.Tag = "1";
            this.pnlAccount.Visible = false;
            this.pnlAccount.MouseClick += new System.Windows.Forms.MouseEventHandler(this.frmMasterPage_MouseClick);
            // 
            // imgAccount
            // 
            this.imgAccount.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("imgAccount.BackgroundImage")));
            this.imgAccount.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgAccount.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.imgAccount.Location = new System.Drawing.Point(320, 0);
            this.imgAccount.Margin = new System.Windows.Forms.Padding(0);
            this.imgAccount.Name = "imgAccount";
            this.imgAccount.Size = new System.Drawing.Size(23, 19);
            this.imgAccount.TabIndex = 58;
            this.imgAccount.TabStop = false;
            this.imgAccount.Click += new System.EventHandler(this.imgAccountSummary_Click);
            // 
            // lblAccount
            // 
            this.lblAccount.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccount.ForeColor = System.Drawing.Color.White;
            this.lblAccount.Image = ((System.Drawing.Image)(resources.GetObject("lblAccount.Image")));
            this.lblAccount.Location = new System.Drawing.Point(0, 0);
            this.lblAccount.Name = "lblAccount";
            this.lblAccount.Size = new System.Drawing.Size(345, 20);
            this.lblAccount.TabIndex = 64;
            this.lblAccount.Text = "Account Summary";
            this.lblAccount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlSubAccountSummary
            // 
            this.pnlSubAccountSummary.Controls.Add(this.btnAddCustomer);
            this.pnlSubAccountSummary.Controls.Add(this.grdAccountReminder);
            this.pnlSubAccountSummary.Controls.Add(this.btnAccountCasting);
            this.pnlSubAccountSummary.Controls.Add(this.btnShowAccount);
            this.pnlSubAccountSummary.Controls.Add(this.btnAddAccountSearch);
            this.pnlSubAccountSummary.Controls.Add(this.gbRunning);
            this.pnlSubAccountSummary.Controls.Add(this.btnAccountPrint);
            this.pnlSubAccountSummary.Controls.Add(this.lblAccountName);
            this.pnlSubAccountSummary.Controls.Add(this.btnAccountBill);
            this.pnlSubAccountSummary.Controls.Add(this.cmbAccountName);
            this.pnlSubAccountSummary.Controls.Add(this.btnAccountUdhar);
            this.pnlSubAccountSummary.Controls.Add(this.btnAccountJama);
            this.pnlSubAccountSummary.Controls.Add(this.btnAccountPurchase);
            this.pnlSubAccountSummary.Location = new System.Drawing.Point(0, 20);
            this.pnlSubAccountSummary.Name = "pnlSubAccountSummary";
            this.pnlSubAccountSummary.Size = new System.Drawing.Size(337, 166);
            this.pnlSubAccountSummary.TabIndex = 135;
            this.pnlSubAccountSummary.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlSubAccountSummary_Paint);
            this.pnlSubAccountSummary.MouseClick += new System.Windows.Forms.MouseEventHandler(this.frmMasterPage_MouseClick);
            // 
            // btnAddCustomer
            // 
            this.btnAddCustomer.Image = global::FentaNia.LanvaRio.Properties.Resources.AddOnTheFly_Icon;
            this.btnAddCustomer.Location = new System.Drawing.Point(267, 8);
            this.btnAddCustomer.Name = "btnAddCustomer";
            this.btnAddCustomer.Size = new System.Drawing.Size(24, 21);
            this.btnAddCustomer.TabIndex = 228;
            this.btnAddCustomer.TabStop = false;
            this.btnAddCustomer.UseVisualStyleBackColor = true;
            this.btnAddCustomer.Click += new System.EventHandler(this.btnAddCustomer_Click);
            // 
            // grdAccountReminder
            // 
            this.grdAccountReminder.AllowUserToAddRows = false;
            this.grdAccountReminder.AllowUserToDeleteRows = false;
            dataGridViewCellStyle46.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle46.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle46.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle46.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.grdAccountReminder.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle46;
            this.grdAccountReminder.Anchor = System.Windows.Forms.AnchorStyles.None;
            dataGridViewCellStyle47.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle47.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(235)))), ((int)(((byte)(238)))));
            dataGridViewCellStyle47.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle47.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle47.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle47.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle47.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdAccountReminder.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle47;
            this.grdAccountReminder.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdAccountReminder.Columns.AddRange(dataGridViewColumnArray3);
            dataGridViewCellStyle48.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle48.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle48.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle48.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle48.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle48.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle48.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdAccountReminder.DefaultCellStyle = dataGridViewCellStyle48;
            this.grdAccountReminder.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.grdAccountReminder.EnableHeadersVisualStyles = false;
            this.grdAccountReminder.Location = new System.Drawing.Point(198, 31);
            this.grdAccountReminder.Name = "grdAccountReminder";
            dataGridViewCellStyle49.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle49.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle49.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle49.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle49.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle49.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle49.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdAccountReminder.RowHeadersDefaultCellStyle = dataGridViewCellStyle49;
            this.grdAccountReminder.RowHeadersVisible = false;
            this.grdAccountReminder.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdAccountReminder.Size = new System.Drawing.Size(254, 58);
            this.grdAccountReminder.TabIndex = 226;
            this.grdAccountReminder.Visible = false;
            this.grdAccountReminder.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdAccountReminder_CellDoubleClick);
            // 
            // gcReminderAddA
            // 
            this.gcReminderAddA.HeaderText = "";
            this.gcReminderAddA.Image = global::FentaNia.LanvaRio.Properties.Resources.AddOnTheFly_Icon;
            this.gcReminderAddA.Name = "gcReminderAddA";
            this.gcReminderAddA.ToolTipText = "Add Reminder";
            this.gcReminderAddA.Width = 25;
            // 
            // gcReminderIDA
            // 
            this.gcReminderIDA.DataPropertyName = "RemID";
            this.gcReminderIDA.HeaderText = "ReminderID";
            this.gcReminderIDA.Name = "gcReminderIDA";
            this.gcReminderIDA.Visible = false;
            // 
            // gcReminderCustIDA
            // 
            this.gcReminderCustIDA.DataPropertyName = "CustID";
            this.gcReminderCustIDA.HeaderText = "CustID";
            this.gcReminderCustIDA.Name = "gcReminderCustIDA";
            this.gcReminderCustIDA.Visible = false;
            // 
            // gcReminderDateA
            // 
            this.gcReminderDateA.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcReminderDateA.DataPropertyName = "Date";
            dataGridViewCellStyle50.Format = "dd/MM/yyyy";
            dataGridViewCellStyle50.NullValue = null;
            this.gcReminderDateA.DefaultCellStyle = dataGridViewCellStyle50;
            this.gcReminderDateA.HeaderText = "Date";
            this.gcReminderDateA.Name = "gcReminderDateA";
            this.gcReminderDateA.Width = 80;
            // 
            // gcReminderNameA
            // 
            this.gcReminderNameA.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcReminderNameA.DataPropertyName = "Name";
            this.gcReminderNameA.HeaderText = "Name";
            this.gcReminderNameA.Name = "gcReminderNameA";
            this.gcReminderNameA.Visible = false;
            // 
            // gcReminderReminderA
            // 
            this.gcReminderReminderA.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcReminderReminderA.DataPropertyName = "Reminder";
            this.gcReminderReminderA.HeaderText = "Reminder";
            this.gcReminderReminderA.Name = "gcReminderReminderA";
            // 
            // btnAccountCasting
            // 
            this.btnAccountCasting.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.btnAccountCasting.BackColor = System.Drawing.Color.SteelBlue;
            this.btnAccountCasting.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAccountCasting.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAccountCasting.ForeColor = System.Drawing.Color.White;
            this.btnAccountCasting.Image = global::FentaNia.LanvaRio.Properties.Resources.ItemMaster;
            this.btnAccountCasting.Location = new System.Drawing.Point(261, 90);
            this.btnAccountCasting.Margin = new System.Windows.Forms.Padding(0);
            this.btnAccountCasting.Name = "btnAccountCasting";
            this.btnAccountCasting.Size = new System.Drawing.Size(70, 70);
            this.btnAccountCasting.TabIndex = 225;
            this.btnAccountCasting.Tag = "30";
            this.btnAccountCasting.Text = "Casting";
            this.btnAccountCasting.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnAccountCasting.UseVisualStyleBackColor = false;
            this.btnAccountCasting.Click += new System.EventHandler(this.btnAccountCasting_Click);
            // 
            // btnShowAccount
            // 
            this.btnShowAccount.FlatAppearance.BorderSize = 0;
            this.btnShowAccount.Image = ((System.Drawing.Image)(resources.GetObject("btnShowAccount.Image")));
            this.btnShowAccount.Location = new System.Drawing.Point(312, 7);
            this.btnShowAccount.Margin = new System.Windows.Forms.Padding(0);
            this.btnShowAccount.Name = "btnShowAccount";
            this.btnShowAccount.Size = new System.Drawing.Size(25, 25);
            this.btnShowAccount.TabIndex = 224;
            this.btnShowAccount.UseVisualStyleBackColor = true;
            this.btnShowAccount.Click += new System.EventHandler(this.btnShowAccount_Click);
            this.btnShowAccount.MouseHover += new System.EventHandler(this.btnShowAccount_MouseHover);
            // 
            // btnAddAccountSearch
            // 
            this.btnAddAccountSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnAddAccountSearch.Image")));
            this.btnAddAccountSearch.Location = new System.Drawing.Point(288, 7);
            this.btnAddAccountSearch.Margin = new System.Windows.Forms.Padding(0);
            this.btnAddAccountSearch.Name = "btnAddAccountSearch";
            this.btnAddAccountSearch.Size = new System.Drawing.Size(25, 25);
            this.btnAddAccountSearch.TabIndex = 223;
            this.btnAddAccountSearch.UseVisualStyleBackColor = true;
            this.btnAddAccountSearch.Click += new System.EventHandler(this.btnAddDetail_Click);
            this.btnAddAccountSearch.MouseHover += new System.EventHandler(this.btnAddAccountSearch_MouseHover);
            // 
            // gbRunning
            // 
            this.gbRunning.Controls.Add(this.lblRunningCashCrDb);
            this.gbRunning.Controls.Add(this.lblRunningFine);
            this.gbRunning.Controls.Add(this.lblRunningCash);
            this.gbRunning.Controls.Add(this.lblRunningFineCrDb);
            this.gbRunning.Location = new System.Drawing.Point(-1, 31);
            this.gbRunning.Name = "gbRunning";
            this.gbRunning.Size = new System.Drawing.Size(196, 50);
            this.gbRunning.TabIndex = 222;
            this.gbRunning.TabStop = false;
            this.gbRunning.Text = "groupBox1";
            this.gbRunning.Visible = false;
            this.gbRunning.Enter += new System.EventHandler(this.gbRunning_Enter);
            // 
            // lblRunningCashCrDb
            // 
            this.lblRunningCashCrDb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRunningCashCrDb.Location = new System.Drawing.Point(44, 34);
            this.lblRunningCashCrDb.Name = "lblRunningCashCrDb";
            this.lblRunningCashCrDb.Size = new System.Drawing.Size(155, 18);
            this.lblRunningCashCrDb.TabIndex = 151;
            this.lblRunningCashCrDb.Text = "CrDb";
        }
    }
}
