namespace FentaNia.LanvaRio
{
    partial class frmProcessNew
    {
        // Designer part: the issue entry row and its grid, the issue bag-weight panel, the totals box, the karigar,
        // status, remarks and lot controls of the main panel, and the first children of the return box. Laid out as the
        // other process screens lay out the same controls.
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProcessNew));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            // 
            // gcDeleteIssueAD
            // 
            this.gcDeleteIssueAD.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDeleteIssueAD.HeaderText = "";
            this.gcDeleteIssueAD.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.gcDeleteIssueAD.Name = "gcDeleteIssueAD";
            this.gcDeleteIssueAD.ReadOnly = true;
            this.gcDeleteIssueAD.Width = 25;
            // 
            // btnIssueADWtClose
            // 
            this.btnIssueADWtClose.Location = new System.Drawing.Point(163, 121);
            this.btnIssueADWtClose.Name = "btnIssueADWtClose";
            this.btnIssueADWtClose.Size = new System.Drawing.Size(95, 23);
            this.btnIssueADWtClose.TabIndex = 6;
            this.btnIssueADWtClose.Tag = "*";
            this.btnIssueADWtClose.Text = "Close";
            this.btnIssueADWtClose.UseVisualStyleBackColor = true;
            // 
            // lblStockValueI
            // 
            this.lblStockValueI.AutoSize = true;
            this.lblStockValueI.Location = new System.Drawing.Point(253, 15);
            this.lblStockValueI.Name = "lblStockValueI";
            this.lblStockValueI.Size = new System.Drawing.Size(44, 13);
            this.lblStockValueI.TabIndex = 267;
            this.lblStockValueI.Text = "S.Value";
            this.lblStockValueI.Visible = false;
            // 
            // txtStockValueI
            // 
            this.txtStockValueI.Location = new System.Drawing.Point(313, 11);
            this.txtStockValueI.Name = "txtStockValueI";
            this.txtStockValueI.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtStockValueI.Size = new System.Drawing.Size(70, 20);
            this.txtStockValueI.TabIndex = 266;
            this.txtStockValueI.Tag = "*";
            this.txtStockValueI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtStockValueI.Visible = false;
            this.txtStockValueI.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtStockValueI_KeyPress);
            this.txtStockValueI.Leave += new System.EventHandler(this.txtStockValueI_Leave);
            // 
            // pnlIssueBagWt
            // 
            this.pnlIssueBagWt.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlIssueBagWt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlIssueBagWt.Controls.Add(this.btnIssueLessBagWtSave);
            this.pnlIssueBagWt.Controls.Add(this.panelIssueLessItem);
            this.pnlIssueBagWt.Controls.Add(this.grdIssueLess);
            this.pnlIssueBagWt.Controls.Add(this.btnIssueLessBagWtClose);
            this.pnlIssueBagWt.Location = new System.Drawing.Point(58, 69);
            this.pnlIssueBagWt.Name = "pnlIssueBagWt";
            this.pnlIssueBagWt.Size = new System.Drawing.Size(296, 147);
            this.pnlIssueBagWt.TabIndex = 262;
            this.pnlIssueBagWt.Visible = false;
            // 
            // btnIssueLessBagWtSave
            // 
            this.btnIssueLessBagWtSave.Location = new System.Drawing.Point(40, 120);
            this.btnIssueLessBagWtSave.Name = "btnIssueLessBagWtSave";
            this.btnIssueLessBagWtSave.Size = new System.Drawing.Size(95, 23);
            this.btnIssueLessBagWtSave.TabIndex = 5;
            this.btnIssueLessBagWtSave.Tag = "*";
            this.btnIssueLessBagWtSave.Text = "Save";
            this.btnIssueLessBagWtSave.UseVisualStyleBackColor = true;
            this.btnIssueLessBagWtSave.Click += new System.EventHandler(this.btnILessBagWtSave_Click);
            // 
            // panelIssueLessItem
            // 
            this.panelIssueLessItem.Controls.Add(this.txtIssueBagsLess);
            this.panelIssueLessItem.Controls.Add(this.btnAddLessIssue);
            this.panelIssueLessItem.Controls.Add(this.txtIssueWtPerBagsLess);
            this.panelIssueLessItem.Controls.Add(this.txtIssueBagWtLess);
            this.panelIssueLessItem.Location = new System.Drawing.Point(6, 4);
            this.panelIssueLessItem.Name = "panelIssueLessItem";
            this.panelIssueLessItem.Size = new System.Drawing.Size(281, 35);
            this.panelIssueLessItem.TabIndex = 0;
            // 
            // txtIssueBagsLess
            // 
            this.txtIssueBagsLess.Location = new System.Drawing.Point(6, 6);
            this.txtIssueBagsLess.Name = "txtIssueBagsLess";
            this.txtIssueBagsLess.Size = new System.Drawing.Size(89, 20);
            this.txtIssueBagsLess.TabIndex = 0;
            this.txtIssueBagsLess.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtIssueBagsLess.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForInt);
            this.txtIssueBagsLess.Leave += new System.EventHandler(this.txtIssueBagsLess_Leave);
            // 
            // btnAddLessIssue
            // 
            this.btnAddLessIssue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddLessIssue.Location = new System.Drawing.Point(254, 6);
            this.btnAddLessIssue.Name = "btnAddLessIssue";
            this.btnAddLessIssue.Size = new System.Drawing.Size(25, 21);
            this.btnAddLessIssue.TabIndex = 3;
            this.btnAddLessIssue.UseVisualStyleBackColor = true;
            this.btnAddLessIssue.Click += new System.EventHandler(this.btnAddLessI_Click);
            // 
            // txtIssueWtPerBagsLess
            // 
            this.txtIssueWtPerBagsLess.Location = new System.Drawing.Point(96, 6);
            this.txtIssueWtPerBagsLess.Name = "txtIssueWtPerBagsLess";
            this.txtIssueWtPerBagsLess.Size = new System.Drawing.Size(78, 20);
            this.txtIssueWtPerBagsLess.TabIndex = 1;
            this.txtIssueWtPerBagsLess.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtIssueWtPerBagsLess.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtIssueWtPerBagsLess_KeyPress);
            this.txtIssueWtPerBagsLess.Leave += new System.EventHandler(this.txtIssueWtPerBagsLess_Leave);
            // 
            // txtIssueBagWtLess
            // 
            this.txtIssueBagWtLess.Enabled = false;
            this.txtIssueBagWtLess.Location = new System.Drawing.Point(175, 6);
            this.txtIssueBagWtLess.Name = "txtIssueBagWtLess";
            this.txtIssueBagWtLess.ReadOnly = true;
            this.txtIssueBagWtLess.Size = new System.Drawing.Size(78, 20);
            this.txtIssueBagWtLess.TabIndex = 2;
            this.txtIssueBagWtLess.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // grdIssueLess
            // 
            this.grdIssueLess.AllowUserToAddRows = false;
            this.grdIssueLess.AutoGenerateColumns = false;
            this.grdIssueLess.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdIssueLess.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdIssueLess.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdIssueLess.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcBagsLessIssue,
            this.gcWtPerBagLessIssue,
            this.gcBagWtLessIssue,
            this.gcDeleteIssueLess});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdIssueLess.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdIssueLess.Location = new System.Drawing.Point(12, 42);
            this.grdIssueLess.Name = "grdIssueLess";
            this.grdIssueLess.ReadOnly = true;
            this.grdIssueLess.RowHeadersVisible = false;
            this.grdIssueLess.Size = new System.Drawing.Size(276, 76);
            this.grdIssueLess.TabIndex = 4;
            this.grdIssueLess.TabStop = false;
            this.grdIssueLess.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdILess_CellDoubleClick);
            // 
            // gcBagsLessIssue
            // 
            this.gcBagsLessIssue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcBagsLessIssue.DataPropertyName = "Bags";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle3.Format = "N0";
            dataGridViewCellStyle3.NullValue = null;
            this.gcBagsLessIssue.DefaultCellStyle = dataGridViewCellStyle3;
            this.gcBagsLessIssue.HeaderText = "Bags";
            this.gcBagsLessIssue.Name = "gcBagsLessIssue";
            this.gcBagsLessIssue.ReadOnly = true;
            // 
            // gcWtPerBagLessIssue
            // 
            this.gcWtPerBagLessIssue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcWtPerBagLessIssue.DataPropertyName = "WtPerBag";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle4.Format = "N3";
            dataGridViewCellStyle4.NullValue = null;
            this.gcWtPerBagLessIssue.DefaultCellStyle = dataGridViewCellStyle4;
            this.gcWtPerBagLessIssue.HeaderText = "Wt/Bags";
            this.gcWtPerBagLessIssue.MinimumWidth = 80;
            this.gcWtPerBagLessIssue.Name = "gcWtPerBagLessIssue";
            this.gcWtPerBagLessIssue.ReadOnly = true;
            this.gcWtPerBagLessIssue.Width = 80;
            // 
            // gcBagWtLessIssue
            // 
            this.gcBagWtLessIssue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcBagWtLessIssue.DataPropertyName = "BagWt";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle5.Format = "N3";
            dataGridViewCellStyle5.NullValue = null;
            this.gcBagWtLessIssue.DefaultCellStyle = dataGridViewCellStyle5;
            this.gcBagWtLessIssue.HeaderText = "Bag Wt";
            this.gcBagWtLessIssue.MinimumWidth = 80;
            this.gcBagWtLessIssue.Name = "gcBagWtLessIssue";
            this.gcBagWtLessIssue.ReadOnly = true;
            this.gcBagWtLessIssue.Width = 80;
            // 
            // gcDeleteIssueLess
            // 
            this.gcDeleteIssueLess.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDeleteIssueLess.HeaderText = "";
            this.gcDeleteIssueLess.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.gcDeleteIssueLess.Name = "gcDeleteIssueLess";
            this.gcDeleteIssueLess.ReadOnly = true;
            this.gcDeleteIssueLess.Width = 25;
            // 
            // btnIssueLessBagWtClose
            // 
            this.btnIssueLessBagWtClose.Location = new System.Drawing.Point(163, 120);
            this.btnIssueLessBagWtClose.Name = "btnIssueLessBagWtClose";
            this.btnIssueLessBagWtClose.Size = new System.Drawing.Size(95, 23);
            this.btnIssueLessBagWtClose.TabIndex = 6;
            this.btnIssueLessBagWtClose.Tag = "*";
            this.btnIssueLessBagWtClose.Text = "Close";
            this.btnIssueLessBagWtClose.UseVisualStyleBackColor = true;
            this.btnIssueLessBagWtClose.Click += new System.EventHandler(this.btnILessBagWtClose_Click);
            // 
            // btnAddIssueWt
            // 
            this.btnAddIssueWt.Image = global::FentaNia.LanvaRio.Properties.Resources.AddOnTheFly_Icon;
            this.btnAddIssueWt.Location = new System.Drawing.Point(482, 37);
            this.btnAddIssueWt.Name = "btnAddIssueWt";
            this.btnAddIssueWt.Size = new System.Drawing.Size(25, 24);
            this.btnAddIssueWt.TabIndex = 3;
            this.btnAddIssueWt.UseVisualStyleBackColor = true;
            this.btnAddIssueWt.Click += new System.EventHandler(this.btnAddIssueWt_Click);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(514, 19);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(43, 13);
            this.label18.TabIndex = 261;
            this.label18.Text = "Bag Wt";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtBagWtI
            // 
            this.txtBagWtI.Enabled = false;
            this.txtBagWtI.Location = new System.Drawing.Point(510, 38);
            this.txtBagWtI.MaxLength = 20;
            this.txtBagWtI.Name = "txtBagWtI";
            this.txtBagWtI.ReadOnly = true;
            this.txtBagWtI.Size = new System.Drawing.Size(78, 20);
            this.txtBagWtI.TabIndex = 4;
            this.txtBagWtI.TabStop = false;
            this.txtBagWtI.Tag = "*";
            this.txtBagWtI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCatIDI
            // 
            this.txtCatIDI.Enabled = false;
            this.txtCatIDI.Location = new System.Drawing.Point(229, 193);
            this.txtCatIDI.Name = "txtCatIDI";
            this.txtCatIDI.ReadOnly = true;
            this.txtCatIDI.Size = new System.Drawing.Size(50, 20);
            this.txtCatIDI.TabIndex = 258;
            this.txtCatIDI.TabStop = false;
            this.txtCatIDI.Tag = "*";
            this.txtCatIDI.Text = "CatID";
            this.txtCatIDI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCatIDI.Visible = false;
            // 
            // txtItemIDI
            // 
            this.txtItemIDI.Enabled = false;
            this.txtItemIDI.Location = new System.Drawing.Point(173, 193);
            this.txtItemIDI.Name = "txtItemIDI";
            this.txtItemIDI.ReadOnly = true;
            this.txtItemIDI.Size = new System.Drawing.Size(50, 20);
            this.txtItemIDI.TabIndex = 257;
            this.txtItemIDI.TabStop = false;
            this.txtItemIDI.Tag = "*";
            this.txtItemIDI.Text = "ItemIDI";
            this.txtItemIDI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtItemIDI.Visible = false;
            // 
            // txtTotalNetI
            // 
            this.txtTotalNetI.Enabled = false;
            this.txtTotalNetI.Location = new System.Drawing.Point(590, 194);
            this.txtTotalNetI.Name = "txtTotalNetI";
            this.txtTotalNetI.ReadOnly = true;
            this.txtTotalNetI.Size = new System.Drawing.Size(79, 20);
            this.txtTotalNetI.TabIndex = 247;
            this.txtTotalNetI.Tag = "*";
            this.txtTotalNetI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnAddWeightIssue
            // 
            this.btnAddWeightIssue.Image = global::FentaNia.LanvaRio.Properties.Resources.AddOnTheFly_Icon;
            this.btnAddWeightIssue.Location = new System.Drawing.Point(505, 104);
            this.btnAddWeightIssue.Name = "btnAddWeightIssue";
            this.btnAddWeightIssue.Size = new System.Drawing.Size(25, 24);
            this.btnAddWeightIssue.TabIndex = 243;
            this.btnAddWeightIssue.UseVisualStyleBackColor = true;
            this.btnAddWeightIssue.Visible = false;
            // 
            // lblBagWt
            // 
            this.lblBagWt.AutoSize = true;
            this.lblBagWt.Location = new System.Drawing.Point(545, 114);
            this.lblBagWt.Name = "lblBagWt";
            this.lblBagWt.Size = new System.Drawing.Size(39, 13);
            this.lblBagWt.TabIndex = 246;
            this.lblBagWt.Text = "AD Wt";
            this.lblBagWt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBagWt.Visible = false;
            // 
            // txtLessI
            // 
            this.txtLessI.Location = new System.Drawing.Point(530, 134);
            this.txtLessI.MaxLength = 20;
            this.txtLessI.Name = "txtLessI";
            this.txtLessI.Size = new System.Drawing.Size(78, 20);
            this.txtLessI.TabIndex = 3;
            this.txtLessI.Tag = "*";
            this.txtLessI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLessI.Visible = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(605, 18);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(24, 13);
            this.label11.TabIndex = 245;
            this.label11.Text = "Net";
            // 
            // txtNetI
            // 
            this.txtNetI.Enabled = false;
            this.txtNetI.Location = new System.Drawing.Point(590, 38);
            this.txtNetI.Name = "txtNetI";
            this.txtNetI.ReadOnly = true;
            this.txtNetI.Size = new System.Drawing.Size(79, 20);
            this.txtNetI.TabIndex = 5;
            this.txtNetI.TabStop = false;
            this.txtNetI.Tag = "*";
            this.txtNetI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCpgI
            // 
            this.txtCpgI.Enabled = false;
            this.txtCpgI.Location = new System.Drawing.Point(109, 194);
            this.txtCpgI.Name = "txtCpgI";
            this.txtCpgI.ReadOnly = true;
            this.txtCpgI.Size = new System.Drawing.Size(50, 20);
            this.txtCpgI.TabIndex = 162;
            this.txtCpgI.TabStop = false;
            this.txtCpgI.Tag = "*";
            this.txtCpgI.Text = "CPGI";
            this.txtCpgI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCpgI.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(35, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 13);
            this.label1.TabIndex = 157;
            this.label1.Text = "Date";
            // 
            // txtRemarkI
            // 
            this.txtRemarkI.Location = new System.Drawing.Point(815, 38);
            this.txtRemarkI.Name = "txtRemarkI";
            this.txtRemarkI.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtRemarkI.Size = new System.Drawing.Size(240, 20);
            this.txtRemarkI.TabIndex = 7;
            this.txtRemarkI.Tag = "*";
            // 
            // lblWeight
            // 
            this.lblWeight.AutoSize = true;
            this.lblWeight.Location = new System.Drawing.Point(416, 18);
            this.lblWeight.Name = "lblWeight";
            this.lblWeight.Size = new System.Drawing.Size(34, 13);
            this.lblWeight.TabIndex = 151;
            this.lblWeight.Text = "Gross";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(815, 19);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(44, 13);
            this.label12.TabIndex = 161;
            this.label12.Text = "Remark";
            // 
            // dtpDateI
            // 
            this.dtpDateI.CustomFormat = "dd/MM/yyyy";
            this.dtpDateI.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateI.Location = new System.Drawing.Point(7, 38);
            this.dtpDateI.Name = "dtpDateI";
            this.dtpDateI.Size = new System.Drawing.Size(100, 20);
            this.dtpDateI.TabIndex = 0;
            this.dtpDateI.TabStop = false;
            // 
            // txtTotalPcI
            // 
            this.txtTotalPcI.Enabled = false;
            this.txtTotalPcI.Location = new System.Drawing.Point(671, 194);
            this.txtTotalPcI.Name = "txtTotalPcI";
            this.txtTotalPcI.ReadOnly = true;
            this.txtTotalPcI.Size = new System.Drawing.Size(79, 20);
            this.txtTotalPcI.TabIndex = 160;
            this.txtTotalPcI.TabStop = false;
            this.txtTotalPcI.Tag = "*";
            this.txtTotalPcI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnAddDetails
            // 
            this.btnAddDetails.Location = new System.Drawing.Point(1150, 37);
            this.btnAddDetails.Name = "btnAddDetails";
            this.btnAddDetails.Size = new System.Drawing.Size(25, 23);
            this.btnAddDetails.TabIndex = 8;
            this.btnAddDetails.UseVisualStyleBackColor = true;
            this.btnAddDetails.Click += new System.EventHandler(this.btnAddDetails_Click);
            // 
            // txtGrossI
            // 
            this.txtGrossI.Location = new System.Drawing.Point(386, 38);
            this.txtGrossI.Name = "txtGrossI";
            this.txtGrossI.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtGrossI.Size = new System.Drawing.Size(94, 20);
            this.txtGrossI.TabIndex = 2;
            this.txtGrossI.Tag = "*";
            this.txtGrossI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGrossI.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForThreeDigit);
            this.txtGrossI.Leave += new System.EventHandler(this.txtGrossI_Leave);
            this.txtGrossI.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtGrossI_KeyUp);
            // 
            // lblIssuePc
            // 
            this.lblIssuePc.AutoSize = true;
            this.lblIssuePc.Location = new System.Drawing.Point(693, 19);
            this.lblIssuePc.Name = "lblIssuePc";
            this.lblIssuePc.Size = new System.Drawing.Size(20, 13);
            this.lblIssuePc.TabIndex = 305;
            this.lblIssuePc.Text = "Pc";
            // 
            // txtPcI
            // 
            this.txtPcI.Location = new System.Drawing.Point(671, 38);
            this.txtPcI.Name = "txtPcI";
            this.txtPcI.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtPcI.Size = new System.Drawing.Size(79, 20);
            this.txtPcI.TabIndex = 304;
            this.txtPcI.Tag = "*";
            this.txtPcI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPcI.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForInt);
            this.txtPcI.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtPcI_KeyUp);
            // 
            // grdIssue
            // 
            this.grdIssue.AllowUserToAddRows = false;
            this.grdIssue.AutoGenerateColumns = false;
            this.grdIssue.AllowUserToDeleteRows = false;
            this.grdIssue.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdIssue.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.grdIssue.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdIssue.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcSRNoI,
            this.gcIRDateI,
            this.gcISIDI,
            this.gcIssueTypeID,
            this.gcIssueTypeName,
            this.gcItemIDI,
            this.gcItemNameI,
            this.gcGrossI,
            this.gcLessI,
            this.gcBags,
            this.gcLessStringI,
            this.gcNetI,
            this.gcPcsI,
            this.gcCostUnitIDI,
            this.gcCostUnitI,
            this.gcAmountI,
            this.gcOrderDetailsI,
            this.gcNoteI,
            this.gcCPGI,
            this.gcCatIDI,
            this.gcStockValueI,
            this.gcStockMUIDI,
            this.gcRecipeSrNoI,
            this.gcRecipeTypeIDI,
            this.gcRecipeItemIDI,
            this.gcRecipePcI,
            this.gcRecipeWtI,
            this.gcIssueRecipeOnI,
            this.gcReturnItemIDI,
            this.gcReturnPcI,
            this.gcReturnWtI,
            this.gcReturnRecipeOnI,
            this.gcRetI,
            this.gcOrderI,
            this.gcDeleteI});
            this.grdIssue.Location = new System.Drawing.Point(8, 65);
            this.grdIssue.MultiSelect = false;
            this.grdIssue.Name = "grdIssue";
            this.grdIssue.ReadOnly = true;
            this.grdIssue.RowHeadersVisible = false;
            this.grdIssue.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdIssue.Size = new System.Drawing.Size(1320, 120);
            this.grdIssue.TabIndex = 9;
            this.grdIssue.TabStop = false;
            this.grdIssue.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdIssue_CellDoubleClick);
            // 
            // gcIRDateI
            // 
            this.gcIRDateI.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcIRDateI.DataPropertyName = "IRDate";
            dataGridViewCellStyle14.Format = "dd/MM/yyyy";
            this.gcIRDateI.DefaultCellStyle = dataGridViewCellStyle14;
            this.gcIRDateI.HeaderText = "Date";
            this.gcIRDateI.Name = "gcIRDateI";
            this.gcIRDateI.ReadOnly = true;
            // 
            // gcISIDI
            // 
            this.gcISIDI.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcISIDI.DataPropertyName = "ISID";
            this.gcISIDI.HeaderText = "ISID";
            this.gcISIDI.MinimumWidth = 70;
            this.gcISIDI.Name = "gcISIDI";
            this.gcISIDI.ReadOnly = true;
            this.gcISIDI.Visible = false;
            this.gcISIDI.Width = 70;
            // 
            // gcIssueTypeID
            // 
            this.gcIssueTypeID.DataPropertyName = "IssueTypeID";
            this.gcIssueTypeID.HeaderText = "IssueTypeID";
            this.gcIssueTypeID.Name = "gcIssueTypeID";
            this.gcIssueTypeID.ReadOnly = true;
            this.gcIssueTypeID.Visible = false;
            // 
            // gcIssueTypeName
            // 
            this.gcIssueTypeName.DataPropertyName = "IssueTypeName";
            this.gcIssueTypeName.HeaderText = "IssueTypeName";
            this.gcIssueTypeName.Name = "gcIssueTypeName";
            this.gcIssueTypeName.ReadOnly = true;
            this.gcIssueTypeName.Visible = false;
            // 
            // gcItemIDI
            // 
            this.gcItemIDI.DataPropertyName = "ItemID";
            this.gcItemIDI.HeaderText = "ItemID";
            this.gcItemIDI.Name = "gcItemIDI";
            this.gcItemIDI.ReadOnly = true;
            this.gcItemIDI.Visible = false;
            // 
            // gcItemNameI
            // 
            this.gcItemNameI.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcItemNameI.DataPropertyName = "ItemName";
            this.gcItemNameI.HeaderText = "Item Name";
            this.gcItemNameI.MinimumWidth = 100;
            this.gcItemNameI.Name = "gcItemNameI";
            this.gcItemNameI.ReadOnly = true;
            // 
            // gcGrossI
            // 
            this.gcGrossI.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcGrossI.DataPropertyName = "Gross";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.NullValue = null;
            this.gcGrossI.DefaultCellStyle = dataGridViewCellStyle15;
            this.gcGrossI.HeaderText = "Gross";
            this.gcGrossI.Name = "gcGrossI";
            this.gcGrossI.ReadOnly = true;
            this.gcGrossI.Width = 120;
            // 
            // gcLessI
            // 
            this.gcLessI.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcLessI.DataPropertyName = "Less";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcLessI.DefaultCellStyle = dataGridViewCellStyle16;
            this.gcLessI.HeaderText = "Less";
            this.gcLessI.Name = "gcLessI";
            this.gcLessI.ReadOnly = true;
            this.gcLessI.Width = 80;
            // 
            // gcLessStringI
            // 
            this.gcLessStringI.DataPropertyName = "LessString";
            this.gcLessStringI.HeaderText = "LessString";
            this.gcLessStringI.Name = "gcLessStringI";
            this.gcLessStringI.ReadOnly = true;
            this.gcLessStringI.Visible = false;
            // 
            // gcNetI
            // 
            this.gcNetI.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcNetI.DataPropertyName = "Net";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcNetI.DefaultCellStyle = dataGridViewCellStyle17;
            this.gcNetI.HeaderText = "Net";
            this.gcNetI.Name = "gcNetI";
            this.gcNetI.ReadOnly = true;
            this.gcNetI.Width = 80;
            // 
            // gcPcsI
            // 
            this.gcPcsI.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPcsI.DataPropertyName = "Pcs";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.NullValue = null;
            this.gcPcsI.DefaultCellStyle = dataGridViewCellStyle18;
            this.gcPcsI.HeaderText = "Pc";
            this.gcPcsI.MinimumWidth = 80;
            this.gcPcsI.Name = "gcPcsI";
            this.gcPcsI.ReadOnly = true;
            this.gcPcsI.Width = 80;
            // 
            // gcCostUnitIDI
            // 
            this.gcCostUnitIDI.DataPropertyName = "CostUnitID";
            this.gcCostUnitIDI.HeaderText = "CostUnitIDI";
            this.gcCostUnitIDI.Name = "gcCostUnitIDI";
            this.gcCostUnitIDI.ReadOnly = true;
            this.gcCostUnitIDI.Visible = false;
            // 
            // gcCostUnitI
            // 
            this.gcCostUnitI.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcCostUnitI.DataPropertyName = "CostUnit";
            this.gcCostUnitI.HeaderText = "Unit";
            this.gcCostUnitI.Name = "gcCostUnitI";
            this.gcCostUnitI.ReadOnly = true;
            this.gcCostUnitI.Visible = false;
            this.gcCostUnitI.Width = 57;
            // 
            // gcAmountI
            // 
            this.gcAmountI.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcAmountI.DataPropertyName = "Amount";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.NullValue = null;
            this.gcAmountI.DefaultCellStyle = dataGridViewCellStyle19;
            this.gcAmountI.HeaderText = "Amount";
            this.gcAmountI.MinimumWidth = 55;
            this.gcAmountI.Name = "gcAmountI";
            this.gcAmountI.ReadOnly = true;
            this.gcAmountI.Visible = false;
            this.gcAmountI.Width = 55;
            // 
            // gcOrderDetailsI
            // 
            this.gcOrderDetailsI.DataPropertyName = "OrderDetails";
            this.gcOrderDetailsI.HeaderText = "OrderDetails";
            this.gcOrderDetailsI.Name = "gcOrderDetailsI";
            this.gcOrderDetailsI.ReadOnly = true;
            this.gcOrderDetailsI.Visible = false;
            // 
            // gcNoteI
            // 
            this.gcNoteI.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcNoteI.DataPropertyName = "Note";
            this.gcNoteI.HeaderText = "Remark";
            this.gcNoteI.Name = "gcNoteI";
            this.gcNoteI.ReadOnly = true;
            // 
            // gcCPGI
            // 
            this.gcCPGI.DataPropertyName = "CPG";
            this.gcCPGI.HeaderText = "CPG";
            this.gcCPGI.Name = "gcCPGI";
            this.gcCPGI.ReadOnly = true;
            this.gcCPGI.Visible = false;
            // 
            // gcCatIDI
            // 
            this.gcCatIDI.DataPropertyName = "CatID";
            this.gcCatIDI.HeaderText = "CatID";
            this.gcCatIDI.Name = "gcCatIDI";
            this.gcCatIDI.ReadOnly = true;
            this.gcCatIDI.Visible = false;
            // 
            // gcStockValueI
            // 
            this.gcStockValueI.DataPropertyName = "StockValue";
            this.gcStockValueI.HeaderText = "StockValue";
            this.gcStockValueI.Name = "gcStockValueI";
            this.gcStockValueI.ReadOnly = true;
            this.gcStockValueI.Visible = false;
            // 
            // gcStockMUIDI
            // 
            this.gcStockMUIDI.DataPropertyName = "StockMUID";
            this.gcStockMUIDI.HeaderText = "StockMUID";
            this.gcStockMUIDI.Name = "gcStockMUIDI";
            this.gcStockMUIDI.ReadOnly = true;
            this.gcStockMUIDI.Visible = false;
            // 
            // gcOrderI
            // 
            this.gcOrderI.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcOrderI.HeaderText = "";
            this.gcOrderI.Image = ((System.Drawing.Image)(resources.GetObject("gcOrderI.Image")));
            this.gcOrderI.Name = "gcOrderI";
            this.gcOrderI.ReadOnly = true;
            this.gcOrderI.Width = 25;
            // 
            // gcDeleteI
            // 
            this.gcDeleteI.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDeleteI.HeaderText = "";
            this.gcDeleteI.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.gcDeleteI.Name = "gcDeleteI";
            this.gcDeleteI.ReadOnly = true;
            this.gcDeleteI.Width = 25;
            // 
            // cmbItemNameI
            // 
            this.cmbItemNameI.DropDownHeight = 500;
            this.cmbItemNameI.DropDownWidth = 500;
            this.cmbItemNameI.FormattingEnabled = true;
            this.cmbItemNameI.IntegralHeight = false;
            this.cmbItemNameI.Location = new System.Drawing.Point(109, 38);
            this.cmbItemNameI.Name = "cmbItemNameI";
            this.cmbItemNameI.Size = new System.Drawing.Size(274, 21);
            this.cmbItemNameI.TabIndex = 1;
            this.cmbItemNameI.Enter += new System.EventHandler(this.cmbItemNameI_Enter);
            this.cmbItemNameI.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbItemNameI_KeyUp);
            this.cmbItemNameI.Leave += new System.EventHandler(this.cmbItemNameI_Leave);
            // 
            // txtTotalGrossI
            // 
            this.txtTotalGrossI.Enabled = false;
            this.txtTotalGrossI.Location = new System.Drawing.Point(386, 194);
            this.txtTotalGrossI.Name = "txtTotalGrossI";
            this.txtTotalGrossI.ReadOnly = true;
            this.txtTotalGrossI.Size = new System.Drawing.Size(94, 20);
            this.txtTotalGrossI.TabIndex = 156;
            this.txtTotalGrossI.TabStop = false;
            this.txtTotalGrossI.Tag = "*";
            this.txtTotalGrossI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblMeltingMetal
            // 
            this.lblMeltingMetal.AutoSize = true;
            this.lblMeltingMetal.Location = new System.Drawing.Point(166, 18);
            this.lblMeltingMetal.Name = "lblMeltingMetal";
            this.lblMeltingMetal.Size = new System.Drawing.Size(58, 13);
            this.lblMeltingMetal.TabIndex = 154;
            this.lblMeltingMetal.Text = "Item Name";
            // 
            // grbTotalSummary
            // 
            this.grbTotalSummary.Controls.Add(this.txtKasarQty);
            this.grbTotalSummary.Controls.Add(this.label23);
            this.grbTotalSummary.Controls.Add(this.label16);
            this.grbTotalSummary.Controls.Add(this.txtTotalReturnQty);
            this.grbTotalSummary.Controls.Add(this.label8);
            this.grbTotalSummary.Controls.Add(this.txtTotalIssueQty);
            this.grbTotalSummary.Controls.Add(this.lblQtyDiff);
            this.grbTotalSummary.Controls.Add(this.txtQtyDiff);
            this.grbTotalSummary.Controls.Add(this.txtKasarWt);
            this.grbTotalSummary.Controls.Add(this.label17);
            this.grbTotalSummary.Controls.Add(this.cmbAmountPer);
            this.grbTotalSummary.Controls.Add(this.label7);
            this.grbTotalSummary.Controls.Add(this.label13);
            this.grbTotalSummary.Controls.Add(this.txtTotalAmount);
            this.grbTotalSummary.Controls.Add(this.txtTotalReturnWeight);
            this.grbTotalSummary.Controls.Add(this.label14);
            this.grbTotalSummary.Controls.Add(this.txtTotalIssueWeight);
            this.grbTotalSummary.Controls.Add(this.label6);
            this.grbTotalSummary.Controls.Add(this.txtWeightDiff);
            this.grbTotalSummary.Controls.Add(this.label3);
            this.grbTotalSummary.Controls.Add(this.txtTotalADScrap);
            this.grbTotalSummary.Controls.Add(this.label4);
            this.grbTotalSummary.Controls.Add(this.txtTotalScrap);
            this.grbTotalSummary.Controls.Add(this.label2);
            this.grbTotalSummary.Controls.Add(this.txtTotalRepairWeight);
            this.grbTotalSummary.Controls.Add(this.lblTotalIssueTouch);
            this.grbTotalSummary.Controls.Add(this.txtTotalExReturnWeight);
            this.grbTotalSummary.Controls.Add(this.lblTotalReturnWeight);
            this.grbTotalSummary.Controls.Add(this.txtTotalLoss);
            this.grbTotalSummary.Controls.Add(this.lblTotalIssueWeight);
            this.grbTotalSummary.Controls.Add(this.txtTotalItemWeight);
            this.grbTotalSummary.Location = new System.Drawing.Point(11, 478);
            this.grbTotalSummary.Name = "grbTotalSummary";
            this.grbTotalSummary.Size = new System.Drawing.Size(791, 93);
            this.grbTotalSummary.TabIndex = 9;
            this.grbTotalSummary.TabStop = false;
            this.grbTotalSummary.Text = "Total Summary";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(607, 18);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(24, 13);
            this.label16.TabIndex = 524;
            this.label16.Text = "Net";
            // 
            // txtKasarWt
            // 
            this.txtKasarWt.Location = new System.Drawing.Point(631, 26);
            this.txtKasarWt.Name = "txtKasarWt";
            this.txtKasarWt.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtKasarWt.Size = new System.Drawing.Size(84, 20);
            this.txtKasarWt.TabIndex = 6;
            this.txtKasarWt.Tag = "*";
            this.txtKasarWt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtKasarWt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForThreeDigit);
            this.txtKasarWt.Leave += new System.EventHandler(this.txtKasar_Leave);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(535, 31);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(51, 13);
            this.label17.TabIndex = 279;
            this.label17.Text = "Kasar Wt";
            // 
            // cmbAmountPer
            // 
            this.cmbAmountPer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAmountPer.FormattingEnabled = true;
            this.cmbAmountPer.Items.AddRange(new object[] {
            "Credit",
            "Paid"});
            this.cmbAmountPer.Location = new System.Drawing.Point(717, 56);
            this.cmbAmountPer.Name = "cmbAmountPer";
            this.cmbAmountPer.Size = new System.Drawing.Size(68, 21);
            this.cmbAmountPer.TabIndex = 8;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(535, 61);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(70, 13);
            this.label7.TabIndex = 271;
            this.label7.Text = "Total Amount";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(254, 30);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(74, 13);
            this.label13.TabIndex = 277;
            this.label13.Text = "Total Ret. Wt.";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtTotalAmount
            // 
            this.txtTotalAmount.Enabled = false;
            this.txtTotalAmount.Location = new System.Drawing.Point(631, 56);
            this.txtTotalAmount.Name = "txtTotalAmount";
            this.txtTotalAmount.ReadOnly = true;
            this.txtTotalAmount.Size = new System.Drawing.Size(84, 20);
            this.txtTotalAmount.TabIndex = 7;
            this.txtTotalAmount.TabStop = false;
            this.txtTotalAmount.Tag = "*";
            this.txtTotalAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTotalReturnWeight
            // 
            this.txtTotalReturnWeight.Enabled = false;
            this.txtTotalReturnWeight.Location = new System.Drawing.Point(348, 26);
            this.txtTotalReturnWeight.Name = "txtTotalReturnWeight";
            this.txtTotalReturnWeight.ReadOnly = true;
            this.txtTotalReturnWeight.Size = new System.Drawing.Size(84, 20);
            this.txtTotalReturnWeight.TabIndex = 3;
            this.txtTotalReturnWeight.TabStop = false;
            this.txtTotalReturnWeight.Tag = "*";
            this.txtTotalReturnWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(7, 30);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(79, 13);
            this.label14.TabIndex = 274;
            this.label14.Text = "Total Issue Wt.";
            // 
            // txtTotalIssueWeight
            // 
            this.txtTotalIssueWeight.Enabled = false;
            this.txtTotalIssueWeight.Location = new System.Drawing.Point(108, 26);
            this.txtTotalIssueWeight.Name = "txtTotalIssueWeight";
            this.txtTotalIssueWeight.ReadOnly = true;
            this.txtTotalIssueWeight.Size = new System.Drawing.Size(86, 20);
            this.txtTotalIssueWeight.TabIndex = 0;
            this.txtTotalIssueWeight.TabStop = false;
            this.txtTotalIssueWeight.Tag = "*";
            this.txtTotalIssueWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(7, 60);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(46, 13);
            this.label6.TabIndex = 267;
            this.label6.Text = "Wt. Diff.";
            // 
            // txtWeightDiff
            // 
            this.txtWeightDiff.Enabled = false;
            this.txtWeightDiff.Location = new System.Drawing.Point(108, 56);
            this.txtWeightDiff.Name = "txtWeightDiff";
            this.txtWeightDiff.ReadOnly = true;
            this.txtWeightDiff.Size = new System.Drawing.Size(86, 20);
            this.txtWeightDiff.TabIndex = 1;
            this.txtWeightDiff.TabStop = false;
            this.txtWeightDiff.Tag = "*";
            this.txtWeightDiff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(416, 45);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 13);
            this.label3.TabIndex = 266;
            this.label3.Text = "AD Scrap";
            // 
            // txtTotalADScrap
            // 
            this.txtTotalADScrap.Enabled = false;
            this.txtTotalADScrap.Location = new System.Drawing.Point(529, 41);
            this.txtTotalADScrap.Name = "txtTotalADScrap";
            this.txtTotalADScrap.ReadOnly = true;
            this.txtTotalADScrap.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTotalADScrap.Size = new System.Drawing.Size(84, 20);
            this.txtTotalADScrap.TabIndex = 9;
            this.txtTotalADScrap.Tag = "*";
            this.txtTotalADScrap.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(417, 18);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 13);
            this.label4.TabIndex = 263;
            this.label4.Text = "Scrap";
            // 
            // txtTotalScrap
            // 
            this.txtTotalScrap.Enabled = false;
            this.txtTotalScrap.Location = new System.Drawing.Point(529, 14);
            this.txtTotalScrap.Name = "txtTotalScrap";
            this.txtTotalScrap.ReadOnly = true;
            this.txtTotalScrap.Size = new System.Drawing.Size(84, 20);
            this.txtTotalScrap.TabIndex = 8;
            this.txtTotalScrap.TabStop = false;
            this.txtTotalScrap.Tag = "*";
            this.txtTotalScrap.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(766, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 13);
            this.label2.TabIndex = 534;
            this.label2.Text = "Ghat";
            // 
            // txtTotalRepairWeight
            // 
            this.txtTotalRepairWeight.Enabled = false;
            this.txtTotalRepairWeight.Location = new System.Drawing.Point(328, 41);
            this.txtTotalRepairWeight.Name = "txtTotalRepairWeight";
            this.txtTotalRepairWeight.ReadOnly = true;
            this.txtTotalRepairWeight.Size = new System.Drawing.Size(84, 20);
            this.txtTotalRepairWeight.TabIndex = 5;
            this.txtTotalRepairWeight.TabStop = false;
            this.txtTotalRepairWeight.Tag = "*";
            this.txtTotalRepairWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTotalIssueTouch
            // 
            this.lblTotalIssueTouch.AutoSize = true;
            this.lblTotalIssueTouch.Location = new System.Drawing.Point(209, 18);
            this.lblTotalIssueTouch.Name = "lblTotalIssueTouch";
            this.lblTotalIssueTouch.Size = new System.Drawing.Size(79, 13);
            this.lblTotalIssueTouch.TabIndex = 260;
            this.lblTotalIssueTouch.Text = "Ex.Ret. Weight";
            this.lblTotalIssueTouch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtTotalExReturnWeight
            // 
            this.txtTotalExReturnWeight.Enabled = false;
            this.txtTotalExReturnWeight.Location = new System.Drawing.Point(328, 14);
            this.txtTotalExReturnWeight.Name = "txtTotalExReturnWeight";
            this.txtTotalExReturnWeight.ReadOnly = true;
            this.txtTotalExReturnWeight.Size = new System.Drawing.Size(84, 20);
            this.txtTotalExReturnWeight.TabIndex = 4;
            this.txtTotalExReturnWeight.TabStop = false;
            this.txtTotalExReturnWeight.Tag = "*";
            this.txtTotalExReturnWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTotalReturnWeight
            // 
            this.lblTotalReturnWeight.AutoSize = true;
            this.lblTotalReturnWeight.Location = new System.Drawing.Point(12, 45);
            this.lblTotalReturnWeight.Name = "lblTotalReturnWeight";
            this.lblTotalReturnWeight.Size = new System.Drawing.Size(56, 13);
            this.lblTotalReturnWeight.TabIndex = 258;
            this.lblTotalReturnWeight.Text = "Total Loss";
            // 
            // txtTotalLoss
            // 
            this.txtTotalLoss.Enabled = false;
            this.txtTotalLoss.Location = new System.Drawing.Point(121, 41);
            this.txtTotalLoss.Name = "txtTotalLoss";
            this.txtTotalLoss.ReadOnly = true;
            this.txtTotalLoss.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTotalLoss.Size = new System.Drawing.Size(86, 20);
            this.txtTotalLoss.TabIndex = 1;
            this.txtTotalLoss.Tag = "*";
            this.txtTotalLoss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTotalIssueWeight
            // 
            this.lblTotalIssueWeight.AutoSize = true;
            this.lblTotalIssueWeight.Location = new System.Drawing.Point(12, 18);
            this.lblTotalIssueWeight.Name = "lblTotalIssueWeight";
            this.lblTotalIssueWeight.Size = new System.Drawing.Size(64, 13);
            this.lblTotalIssueWeight.TabIndex = 254;
            this.lblTotalIssueWeight.Text = "Item Weight";
            // 
            // txtTotalItemWeight
            // 
            this.txtTotalItemWeight.Enabled = false;
            this.txtTotalItemWeight.Location = new System.Drawing.Point(121, 14);
            this.txtTotalItemWeight.Name = "txtTotalItemWeight";
            this.txtTotalItemWeight.ReadOnly = true;
            this.txtTotalItemWeight.Size = new System.Drawing.Size(86, 20);
            this.txtTotalItemWeight.TabIndex = 0;
            this.txtTotalItemWeight.TabStop = false;
            this.txtTotalItemWeight.Tag = "*";
            this.txtTotalItemWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnAddKarigar
            // 
            this.btnAddKarigar.Image = global::FentaNia.LanvaRio.Properties.Resources.AddOnTheFly_Icon;
            this.btnAddKarigar.Location = new System.Drawing.Point(625, 5);
            this.btnAddKarigar.Name = "btnAddKarigar";
            this.btnAddKarigar.Size = new System.Drawing.Size(28, 24);
            this.btnAddKarigar.TabIndex = 3;
            this.btnAddKarigar.TabStop = false;
            this.btnAddKarigar.Tag = "*";
            this.btnAddKarigar.UseVisualStyleBackColor = true;
            this.btnAddKarigar.Click += new System.EventHandler(this.btnAddKarigar_Click);
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(809, 489);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(37, 13);
            this.lblStatus.TabIndex = 117;
            this.lblStatus.Text = "Status";
            // 
            // cmbStatus
            // 
            this.cmbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStatus.FormattingEnabled = true;
            this.cmbStatus.Location = new System.Drawing.Point(888, 485);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Size = new System.Drawing.Size(196, 21);
            this.cmbStatus.TabIndex = 10;
            // 
            // txtRemarks
            // 
            this.txtRemarks.Location = new System.Drawing.Point(888, 517);
            this.txtRemarks.Multiline = true;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(197, 60);
            this.txtRemarks.TabIndex = 11;
            this.txtRemarks.Tag = "*";
            // 
            // lblLotCmb
            // 
            this.lblLotCmb.AutoSize = true;
            this.lblLotCmb.Location = new System.Drawing.Point(659, 10);
            this.lblLotCmb.Name = "lblLotCmb";
            this.lblLotCmb.Size = new System.Drawing.Size(42, 13);
            this.lblLotCmb.TabIndex = 2;
            this.lblLotCmb.Text = "Lot No.";
            // 
            // cmbLotNo
            // 
            this.cmbLotNo.DropDownHeight = 500;
            this.cmbLotNo.DropDownWidth = 100;
            this.cmbLotNo.FormattingEnabled = true;
            this.cmbLotNo.IntegralHeight = false;
            this.cmbLotNo.Location = new System.Drawing.Point(738, 7);
            this.cmbLotNo.Name = "cmbLotNo";
            this.cmbLotNo.Size = new System.Drawing.Size(90, 21);
            this.cmbLotNo.TabIndex = 4;
            this.cmbLotNo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ComboSearch_KeyUp);
            this.cmbLotNo.Leave += new System.EventHandler(this.cmbLotNo_Leave);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(752, 19);
            this.label22.Name = "label22";
            this.label22.Text = "Unit";
            // 
            // cmbUnitI
            // 
            this.cmbUnitI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUnitI.Location = new System.Drawing.Point(752, 37);
            this.cmbUnitI.Name = "cmbUnitI";
            this.cmbUnitI.Size = new System.Drawing.Size(60, 21);
            this.cmbUnitI.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ComboSearch_KeyUp);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(330, 197);
            this.label21.Name = "label21";
            this.label21.Text = "Total";
            // 
            // txtTotalAmountI
            // 
            this.txtTotalAmountI.Location = new System.Drawing.Point(1057, 194);
            this.txtTotalAmountI.Name = "txtTotalAmountI";
            this.txtTotalAmountI.Size = new System.Drawing.Size(90, 20);
            this.txtTotalAmountI.ReadOnly = true;
            this.txtTotalAmountI.TabStop = false;
            this.txtTotalAmountI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblAmountI
            // 
            this.lblAmountI.AutoSize = true;
            this.lblAmountI.Location = new System.Drawing.Point(1057, 19);
            this.lblAmountI.Name = "lblAmountI";
            this.lblAmountI.Text = "Amount";
            // 
            // txtTotalBags
            // 
            this.txtTotalBags.Location = new System.Drawing.Point(510, 194);
            this.txtTotalBags.Name = "txtTotalBags";
            this.txtTotalBags.Size = new System.Drawing.Size(60, 20);
            this.txtTotalBags.ReadOnly = true;
            this.txtTotalBags.TabStop = false;
            this.txtTotalBags.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // gcSRNoI
            // 
            this.gcSRNoI.DataPropertyName = "SrNo";
            this.gcSRNoI.HeaderText = "Sr.";
            this.gcSRNoI.Name = "gcSRNoI";
            this.gcSRNoI.ReadOnly = true;
            this.gcSRNoI.Width = 40;
            // 
            // gcBags
            // 
            this.gcBags.DataPropertyName = "Bags";
            this.gcBags.HeaderText = "Bags";
            this.gcBags.Name = "gcBags";
            this.gcBags.ReadOnly = true;
            this.gcBags.Visible = false;
            // 
            // gcRecipeSrNoI
            // 
            this.gcRecipeSrNoI.DataPropertyName = "RecipeSrNo";
            this.gcRecipeSrNoI.HeaderText = "RecipeSrNo";
            this.gcRecipeSrNoI.Name = "gcRecipeSrNoI";
            this.gcRecipeSrNoI.ReadOnly = true;
            this.gcRecipeSrNoI.Visible = false;
            // 
            // gcRecipeTypeIDI
            // 
            this.gcRecipeTypeIDI.DataPropertyName = "RecipeTypeID";
            this.gcRecipeTypeIDI.HeaderText = "RecipeTypeID";
            this.gcRecipeTypeIDI.Name = "gcRecipeTypeIDI";
            this.gcRecipeTypeIDI.ReadOnly = true;
            this.gcRecipeTypeIDI.Visible = false;
            // 
            // gcRecipeItemIDI
            // 
            this.gcRecipeItemIDI.DataPropertyName = "RecipeItemID";
            this.gcRecipeItemIDI.HeaderText = "RecipeItemID";
            this.gcRecipeItemIDI.Name = "gcRecipeItemIDI";
            this.gcRecipeItemIDI.ReadOnly = true;
            this.gcRecipeItemIDI.Visible = false;
            // 
            // gcRecipePcI
            // 
            this.gcRecipePcI.DataPropertyName = "RecipePc";
            this.gcRecipePcI.HeaderText = "RecipePc";
            this.gcRecipePcI.Name = "gcRecipePcI";
            this.gcRecipePcI.ReadOnly = true;
            this.gcRecipePcI.Visible = false;
            // 
            // gcRecipeWtI
            // 
            this.gcRecipeWtI.DataPropertyName = "RecipeWt";
            this.gcRecipeWtI.HeaderText = "RecipeWt";
            this.gcRecipeWtI.Name = "gcRecipeWtI";
            this.gcRecipeWtI.ReadOnly = true;
            this.gcRecipeWtI.Visible = false;
            // 
            // gcIssueRecipeOnI
            // 
            this.gcIssueRecipeOnI.DataPropertyName = "IssueRecipeOn";
            this.gcIssueRecipeOnI.HeaderText = "IssueRecipeOn";
            this.gcIssueRecipeOnI.Name = "gcIssueRecipeOnI";
            this.gcIssueRecipeOnI.ReadOnly = true;
            this.gcIssueRecipeOnI.Visible = false;
            // 
            // gcReturnItemIDI
            // 
            this.gcReturnItemIDI.DataPropertyName = "ReturnItemID";
            this.gcReturnItemIDI.HeaderText = "ReturnItemID";
            this.gcReturnItemIDI.Name = "gcReturnItemIDI";
            this.gcReturnItemIDI.ReadOnly = true;
            this.gcReturnItemIDI.Visible = false;
            // 
            // gcReturnPcI
            // 
            this.gcReturnPcI.DataPropertyName = "ReturnPc";
            this.gcReturnPcI.HeaderText = "ReturnPc";
            this.gcReturnPcI.Name = "gcReturnPcI";
            this.gcReturnPcI.ReadOnly = true;
            this.gcReturnPcI.Visible = false;
            // 
            // gcReturnWtI
            // 
            this.gcReturnWtI.DataPropertyName = "ReturnWt";
            this.gcReturnWtI.HeaderText = "ReturnWt";
            this.gcReturnWtI.Name = "gcReturnWtI";
            this.gcReturnWtI.ReadOnly = true;
            this.gcReturnWtI.Visible = false;
            // 
            // gcReturnRecipeOnI
            // 
            this.gcReturnRecipeOnI.DataPropertyName = "ReturnRecipeOn";
            this.gcReturnRecipeOnI.HeaderText = "ReturnRecipeOn";
            this.gcReturnRecipeOnI.Name = "gcReturnRecipeOnI";
            this.gcReturnRecipeOnI.ReadOnly = true;
            this.gcReturnRecipeOnI.Visible = false;
            // 
            // gcRetI
            // 
            this.gcRetI.HeaderText = "";
            this.gcRetI.Image = global::FentaNia.LanvaRio.Properties.Resources.Edit;
            this.gcRetI.Name = "gcRetI";
            this.gcRetI.ReadOnly = true;
            this.gcRetI.ToolTipText = "Return";
            this.gcRetI.Width = 30;
            // 
            // txtAmountI
            // 
            this.txtAmountI.Location = new System.Drawing.Point(1057, 38);
            this.txtAmountI.Name = "txtAmountI";
            this.txtAmountI.Size = new System.Drawing.Size(90, 20);
            this.txtAmountI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAmountI.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForTwoDigit);
            this.txtAmountI.Leave += new System.EventHandler(this.TextBox_LeaveForTwoDigit);
            // 
            // txtKasarQty
            // 
            this.txtKasarQty.Name = "txtKasarQty";
            this.txtKasarQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtKasarQty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForInt);
            this.txtKasarQty.Leave += new System.EventHandler(this.txtKasarQty_Leave);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Name = "label23";
            // 
            // txtTotalReturnQty
            // 
            this.txtTotalReturnQty.Name = "txtTotalReturnQty";
            this.txtTotalReturnQty.ReadOnly = true;
            this.txtTotalReturnQty.TabStop = false;
            this.txtTotalReturnQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Name = "label8";
            // 
            // txtTotalIssueQty
            // 
            this.txtTotalIssueQty.Name = "txtTotalIssueQty";
            this.txtTotalIssueQty.ReadOnly = true;
            this.txtTotalIssueQty.TabStop = false;
            this.txtTotalIssueQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblQtyDiff
            // 
            this.lblQtyDiff.AutoSize = true;
            this.lblQtyDiff.Name = "lblQtyDiff";
            // 
            // txtQtyDiff
            // 
            this.txtQtyDiff.Name = "txtQtyDiff";
            this.txtQtyDiff.ReadOnly = true;
            this.txtQtyDiff.TabStop = false;
            this.txtQtyDiff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // grbTotalSummary: rows of weights, quantities, kasar and other weights, scrap and amount
            // 
            this.label14.Location = new System.Drawing.Point(8, 19);
            this.label14.Text = "Issue Wt.";
            this.txtTotalIssueWeight.Location = new System.Drawing.Point(86, 16);
            this.txtTotalIssueWeight.Size = new System.Drawing.Size(86, 20);
            this.label13.Location = new System.Drawing.Point(198, 19);
            this.label13.Text = "Ret. Wt.";
            this.txtTotalReturnWeight.Location = new System.Drawing.Point(276, 16);
            this.txtTotalReturnWeight.Size = new System.Drawing.Size(86, 20);
            this.label6.Location = new System.Drawing.Point(388, 19);
            this.label6.Text = "Wt. Diff.";
            this.txtWeightDiff.Location = new System.Drawing.Point(466, 16);
            this.txtWeightDiff.Size = new System.Drawing.Size(86, 20);
            this.lblTotalReturnWeight.Location = new System.Drawing.Point(578, 19);
            this.lblTotalReturnWeight.Text = "Total Loss";
            this.txtTotalLoss.Location = new System.Drawing.Point(656, 16);
            this.txtTotalLoss.Size = new System.Drawing.Size(86, 20);
            this.label8.Location = new System.Drawing.Point(8, 43);
            this.label8.Text = "Issue Qty";
            this.txtTotalIssueQty.Location = new System.Drawing.Point(86, 40);
            this.txtTotalIssueQty.Size = new System.Drawing.Size(86, 20);
            this.label16.Location = new System.Drawing.Point(198, 43);
            this.label16.Text = "Ret. Qty";
            this.txtTotalReturnQty.Location = new System.Drawing.Point(276, 40);
            this.txtTotalReturnQty.Size = new System.Drawing.Size(86, 20);
            this.lblQtyDiff.Location = new System.Drawing.Point(388, 43);
            this.lblQtyDiff.Text = "Qty Diff.";
            this.txtQtyDiff.Location = new System.Drawing.Point(466, 40);
            this.txtQtyDiff.Size = new System.Drawing.Size(86, 20);
            this.label23.Location = new System.Drawing.Point(578, 43);
            this.label23.Text = "Kasar Qty";
            this.txtKasarQty.Location = new System.Drawing.Point(656, 40);
            this.txtKasarQty.Size = new System.Drawing.Size(86, 20);
            this.label17.Location = new System.Drawing.Point(8, 67);
            this.label17.Text = "Kasar Wt.";
            this.txtKasarWt.Location = new System.Drawing.Point(86, 64);
            this.txtKasarWt.Size = new System.Drawing.Size(86, 20);
            this.lblTotalIssueWeight.Location = new System.Drawing.Point(198, 67);
            this.lblTotalIssueWeight.Text = "Item Wt.";
            this.txtTotalItemWeight.Location = new System.Drawing.Point(276, 64);
            this.txtTotalItemWeight.Size = new System.Drawing.Size(86, 20);
            this.lblTotalIssueTouch.Location = new System.Drawing.Point(388, 67);
            this.lblTotalIssueTouch.Text = "Ex.Ret. Wt.";
            this.txtTotalExReturnWeight.Location = new System.Drawing.Point(466, 64);
            this.txtTotalExReturnWeight.Size = new System.Drawing.Size(86, 20);
            this.label2.Location = new System.Drawing.Point(578, 67);
            this.label2.Text = "Repair Wt.";
            this.txtTotalRepairWeight.Location = new System.Drawing.Point(656, 64);
            this.txtTotalRepairWeight.Size = new System.Drawing.Size(86, 20);
            this.label4.Location = new System.Drawing.Point(8, 91);
            this.label4.Text = "Scrap";
            this.txtTotalScrap.Location = new System.Drawing.Point(86, 88);
            this.txtTotalScrap.Size = new System.Drawing.Size(86, 20);
            this.label3.Location = new System.Drawing.Point(198, 91);
            this.label3.Text = "AD Scrap";
            this.txtTotalADScrap.Location = new System.Drawing.Point(276, 88);
            this.txtTotalADScrap.Size = new System.Drawing.Size(86, 20);
            this.label7.Location = new System.Drawing.Point(388, 91);
            this.label7.Text = "Amount";
            this.txtTotalAmount.Location = new System.Drawing.Point(466, 88);
            this.txtTotalAmount.Size = new System.Drawing.Size(86, 20);
            this.cmbAmountPer.Location = new System.Drawing.Point(586, 88);
            this.cmbAmountPer.Size = new System.Drawing.Size(86, 21);
            this.grbTotalSummary.Size = new System.Drawing.Size(790, 116);
            // 
            // grbReturn
            // 
            this.grbReturn.Controls.Add(this.btnAddRecipeR);
            this.grbReturn.Controls.Add(this.txtTotalPack);
            this.grbReturn.Controls.Add(this.pnlPack);
            this.grbReturn.Controls.Add(this.txtTotalAPcR);
            this.grbReturn.Controls.Add(this.txtAPcR);
            this.grbReturn.Controls.Add(this.lblAPcR);
            this.grbReturn.Controls.Add(this.pnlMulLabour);
            this.grbReturn.Controls.Add(this.lblUnit);
            this.grbReturn.Controls.Add(this.cmbUnitR);
            this.grbReturn.Controls.Add(this.txtItemIDR);
            this.grbReturn.Controls.Add(this.pnlReturnLess);
            this.grbReturn.Controls.Add(this.btnAddRetWt);
            this.grbReturn.Controls.Add(this.lblRetBagWt);
            this.grbReturn.Controls.Add(this.txtBagWtR);
            this.grbReturn.Controls.Add(this.lblGhatSujj);
            this.grbReturn.Controls.Add(this.pnlReturnAD);
            this.grbReturn.Controls.Add(this.txtTotalNetR);
            this.grbReturn.Controls.Add(this.btnAddWeightReturn);
            this.grbReturn.Controls.Add(this.label15);
            this.grbReturn.Controls.Add(this.txtLessR);
            this.grbReturn.Controls.Add(this.lblNet);
            this.grbReturn.Controls.Add(this.txtNetR);
            this.grbReturn.Controls.Add(this.txtCatIDR);
            this.grbReturn.Controls.Add(this.label9);
            this.grbReturn.Controls.Add(this.dtpDateR);
            this.grbReturn.Controls.Add(this.txtTotalAmountR);
            this.grbReturn.Controls.Add(this.txtTotalGhatR);
            this.grbReturn.Controls.Add(this.txtTotalPcR);
            this.grbReturn.Controls.Add(this.cmbTypeR);
            this.grbReturn.Controls.Add(this.lblItem);
            this.grbReturn.Controls.Add(this.cmbItemNameR);
            this.grbReturn.Controls.Add(this.txtPcR);
            this.grbReturn.Controls.Add(this.pnlExternal);
            this.grbReturn.Controls.Add(this.lblPcR);
            this.grbReturn.Controls.Add(this.btnAddReturn);
            this.grbReturn.Controls.Add(this.lblGhat);
            this.grbReturn.Controls.Add(this.txtGhatR);
        }
    }
}
