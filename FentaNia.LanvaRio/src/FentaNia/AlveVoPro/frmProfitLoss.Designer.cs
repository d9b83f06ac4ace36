namespace FentaNia.AlveVoPro
{
    partial class frmProfitLoss
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProfitLoss));
            this.pnlSearch = new FentaNia.CollapsiblePanel.CollapsiblePanel();
            this.btnSearch = new System.Windows.Forms.Button();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.grdRight = new System.Windows.Forms.DataGridView();
            this.gcID1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRAccountId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcExpense = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRSumOfAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdLeft = new System.Windows.Forms.DataGridView();
            this.gclGroupID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gclAccountId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gclGrpName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gclSumOfAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcIType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chkShowDetails = new System.Windows.Forms.CheckBox();
            this.lblToDate = new System.Windows.Forms.Label();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.dtpToDate = new System.Windows.Forms.DateTimePicker();
            this.dtpFromDate = new System.Windows.Forms.DateTimePicker();
            this.btnPrint = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txtRightTotal = new System.Windows.Forms.TextBox();
            this.txtLeftTotal = new System.Windows.Forms.TextBox();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.imgMin = new System.Windows.Forms.PictureBox();
            this.imgIcon = new System.Windows.Forms.PictureBox();
            this.lblFormCaption = new System.Windows.Forms.Label();
            this.imgBottomLine = new System.Windows.Forms.PictureBox();
            this.imgRightLine = new System.Windows.Forms.PictureBox();
            this.imgBottomRightCorner = new System.Windows.Forms.PictureBox();
            this.imgBottomLeftCorner = new System.Windows.Forms.PictureBox();
            this.imgLeftLine = new System.Windows.Forms.PictureBox();
            this.imgClose = new System.Windows.Forms.PictureBox();
            this.imgTitle = new System.Windows.Forms.PictureBox();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgRightLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomRightCorner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLeftCorner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTitle)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlSearch
            // 
            this.pnlSearch.BackColor = System.Drawing.Color.Transparent;
            this.pnlSearch.Collapse = true;
            this.pnlSearch.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.pnlSearch.HeaderImage = null;
            this.pnlSearch.HeaderText = "Search";
            this.pnlSearch.HeaderTextColor = System.Drawing.Color.Black;
            this.pnlSearch.Location = new System.Drawing.Point(3, 27);
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.Size = new System.Drawing.Size(816, 90);
            this.pnlSearch.TabIndex = 2;
            this.pnlSearch.Visible = false;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(990, 10);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(91, 23);
            this.btnSearch.TabIndex = 3;
            this.btnSearch.Tag = "3";
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.grdRight);
            this.pnlMain.Controls.Add(this.grdLeft);
            this.pnlMain.Controls.Add(this.chkShowDetails);
            this.pnlMain.Controls.Add(this.btnSearch);
            this.pnlMain.Controls.Add(this.lblToDate);
            this.pnlMain.Controls.Add(this.lblFromDate);
            this.pnlMain.Controls.Add(this.dtpToDate);
            this.pnlMain.Controls.Add(this.dtpFromDate);
            this.pnlMain.Controls.Add(this.btnPrint);
            this.pnlMain.Controls.Add(this.label1);
            this.pnlMain.Controls.Add(this.txtRightTotal);
            this.pnlMain.Controls.Add(this.txtLeftTotal);
            this.pnlMain.Location = new System.Drawing.Point(3, 27);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1241, 494);
            this.pnlMain.TabIndex = 1;
            this.pnlMain.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMain_Paint);
            // 
            // grdRight
            // 
            this.grdRight.AllowUserToAddRows = false;
            this.grdRight.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdRight.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdRight.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdRight.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcID1,
            this.gcRAccountId,
            this.gcExpense,
            this.gcRSumOfAmt,
            this.gcRType});
            this.grdRight.Location = new System.Drawing.Point(620, 46);
            this.grdRight.Name = "grdRight";
            this.grdRight.ReadOnly = true;
            this.grdRight.RowHeadersWidth = 10;
            this.grdRight.Size = new System.Drawing.Size(602, 407);
            this.grdRight.TabIndex = 141;
            this.grdRight.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdRight_CellDoubleClick);
            this.grdRight.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.grdRight_RowPrePaint);
            // 
            // gcID1
            // 
            this.gcID1.DataPropertyName = "GroupID";
            this.gcID1.HeaderText = "GroupId";
            this.gcID1.Name = "gcID1";
            this.gcID1.ReadOnly = true;
            this.gcID1.Visible = false;
            // 
            // gcRAccountId
            // 
            this.gcRAccountId.DataPropertyName = "AccountId";
            this.gcRAccountId.HeaderText = "AccountId";
            this.gcRAccountId.Name = "gcRAccountId";
            this.gcRAccountId.ReadOnly = true;
            this.gcRAccountId.Visible = false;
            // 
            // gcExpense
            // 
            this.gcExpense.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcExpense.DataPropertyName = "GrpName";
            this.gcExpense.HeaderText = "Expenses";
            this.gcExpense.Name = "gcExpense";
            this.gcExpense.ReadOnly = true;
            // 
            // gcRSumOfAmt
            // 
            this.gcRSumOfAmt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcRSumOfAmt.DataPropertyName = "SumOfAmt";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N2";
            dataGridViewCellStyle2.NullValue = null;
            this.gcRSumOfAmt.DefaultCellStyle = dataGridViewCellStyle2;
            this.gcRSumOfAmt.HeaderText = "Amount";
            this.gcRSumOfAmt.Name = "gcRSumOfAmt";
            this.gcRSumOfAmt.ReadOnly = true;
            this.gcRSumOfAmt.Width = 120;
            // 
            // gcRType
            // 
            this.gcRType.DataPropertyName = "Type";
            this.gcRType.HeaderText = "Type";
            this.gcRType.Name = "gcRType";
            this.gcRType.ReadOnly = true;
            this.gcRType.Visible = false;
            // 
            // grdLeft
            // 
            this.grdLeft.AllowUserToAddRows = false;
            this.grdLeft.AllowUserToDeleteRows = false;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdLeft.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdLeft.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdLeft.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gclGroupID,
            this.gclAccountId,
            this.gclGrpName,
            this.gclSumOfAmount,
            this.gcIType});
            this.grdLeft.Location = new System.Drawing.Point(15, 46);
            this.grdLeft.Name = "grdLeft";
            this.grdLeft.ReadOnly = true;
            this.grdLeft.RowHeadersWidth = 10;
            this.grdLeft.Size = new System.Drawing.Size(605, 407);
            this.grdLeft.TabIndex = 140;
            this.grdLeft.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdLeft_CellDoubleClick);
            this.grdLeft.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.grdLeft_RowPrePaint);
            // 
            // gclGroupID
            // 
            this.gclGroupID.DataPropertyName = "GroupID";
            this.gclGroupID.HeaderText = "GroupId";
            this.gclGroupID.Name = "gclGroupID";
            this.gclGroupID.ReadOnly = true;
            this.gclGroupID.Visible = false;
            // 
            // gclAccountId
            // 
            this.gclAccountId.DataPropertyName = "AccountId";
            this.gclAccountId.HeaderText = "AccountId";
            this.gclAccountId.Name = "gclAccountId";
            this.gclAccountId.ReadOnly = true;
            this.gclAccountId.Visible = false;
            // 
            // gclGrpName
            // 
            this.gclGrpName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gclGrpName.DataPropertyName = "GrpName";
            this.gclGrpName.HeaderText = "Income";
            this.gclGrpName.Name = "gclGrpName";
            this.gclGrpName.ReadOnly = true;
            // 
            // gclSumOfAmount
            // 
            this.gclSumOfAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gclSumOfAmount.DataPropertyName = "SumOfAmt";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.gclSumOfAmount.DefaultCellStyle = dataGridViewCellStyle4;
            this.gclSumOfAmount.HeaderText = "Amount";
            this.gclSumOfAmount.Name = "gclSumOfAmount";
            this.gclSumOfAmount.ReadOnly = true;
            this.gclSumOfAmount.Width = 120;
            // 
            // gcIType
            // 
            this.gcIType.DataPropertyName = "Type";
            this.gcIType.HeaderText = "Type";
            this.gcIType.Name = "gcIType";
            this.gcIType.ReadOnly = true;
            this.gcIType.Visible = false;
            // 
            // chkShowDetails
            // 
            this.chkShowDetails.AutoSize = true;
            this.chkShowDetails.Location = new System.Drawing.Point(15, 13);
            this.chkShowDetails.Name = "chkShowDetails";
            this.chkShowDetails.Size = new System.Drawing.Size(88, 17);
            this.chkShowDetails.TabIndex = 139;
            this.chkShowDetails.Text = "Show Details";
            this.chkShowDetails.UseVisualStyleBackColor = true;
            this.chkShowDetails.CheckedChanged += new System.EventHandler(this.chkShowDetails_CheckedChanged);
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.Location = new System.Drawing.Point(636, 15);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(52, 13);
            this.lblToDate.TabIndex = 131;
            this.lblToDate.Tag = "";
            this.lblToDate.Text = "To Date :";
            this.lblToDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.Location = new System.Drawing.Point(249, 15);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(62, 13);
            this.lblFromDate.TabIndex = 130;
            this.lblFromDate.Tag = "";
            this.lblFromDate.Text = "From Date :";
            this.lblFromDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // dtpToDate
            // 
            this.dtpToDate.Checked = false;
            this.dtpToDate.CustomFormat = "dd/MM/yyyy";
            this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDate.Location = new System.Drawing.Point(736, 11);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new System.Drawing.Size(130, 20);
            this.dtpToDate.TabIndex = 129;
            this.dtpToDate.ValueChanged += new System.EventHandler(this.dtpToDate_ValueChanged);
            this.dtpToDate.Leave += new System.EventHandler(this.dtpFromDate_Leave);
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.Checked = false;
            this.dtpFromDate.CustomFormat = "dd/MM/yyyy";
            this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDate.Location = new System.Drawing.Point(365, 11);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new System.Drawing.Size(130, 20);
            this.dtpFromDate.TabIndex = 128;
            this.dtpFromDate.ValueChanged += new System.EventHandler(this.dtpFromDate_ValueChanged);
            this.dtpFromDate.Leave += new System.EventHandler(this.dtpFromDate_Leave);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(1101, 10);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(91, 23);
            this.btnPrint.TabIndex = 22;
            this.btnPrint.Tag = "";
            this.btnPrint.Text = "Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(19, 466);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 13);
            this.label1.TabIndex = 20;
            this.label1.Text = "Total";
            // 
            // txtRightTotal
            // 
            this.txtRightTotal.Enabled = false;
            this.txtRightTotal.Location = new System.Drawing.Point(1109, 462);
            this.txtRightTotal.Name = "txtRightTotal";
            this.txtRightTotal.ReadOnly = true;
            this.txtRightTotal.Size = new System.Drawing.Size(116, 20);
            this.txtRightTotal.TabIndex = 19;
            this.txtRightTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtLeftTotal
            // 
            this.txtLeftTotal.Enabled = false;
            this.txtLeftTotal.Location = new System.Drawing.Point(494, 462);
            this.txtLeftTotal.Name = "txtLeftTotal";
            this.txtLeftTotal.ReadOnly = true;
            this.txtLeftTotal.Size = new System.Drawing.Size(126, 20);
            this.txtLeftTotal.TabIndex = 18;
            this.txtLeftTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewImageColumn1.FillWeight = 20F;
            this.dataGridViewImageColumn1.HeaderText = "";
            this.dataGridViewImageColumn1.Image = global::FentaNia.AlveVoPro.Properties.Resources.Edit;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.Width = 74;
            // 
            // imgMin
            // 
            this.imgMin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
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
            this.imgIcon.Image = global::FentaNia.AlveVoPro.Properties.Resources.Icon;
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
            this.lblFormCaption.Image = global::FentaNia.AlveVoPro.Properties.Resources.TitleBar;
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
            this.imgClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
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
            this.imgTitle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.imgTitle.ErrorImage = ((System.Drawing.Image)(resources.GetObject("imgTitle.ErrorImage")));
            this.imgTitle.Location = new System.Drawing.Point(24, 0);
            this.imgTitle.Margin = new System.Windows.Forms.Padding(0);
            this.imgTitle.Name = "imgTitle";
            this.imgTitle.Size = new System.Drawing.Size(335, 23);
            this.imgTitle.TabIndex = 56;
            this.imgTitle.TabStop = false;
            // 
            // frmProfitLoss
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1256, 533);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.pnlSearch);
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
            this.Name = "frmEAProfitLoss";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmEAProfitLossMgmt";
            this.Load += new System.EventHandler(this.frmEAProfitLossMgmt_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmEAProfitLoss_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmEAProfitLoss_KeyPress);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgRightLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomRightCorner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLeftCorner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTitle)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.PictureBox imgMin;
        private System.Windows.Forms.PictureBox imgIcon;
        private System.Windows.Forms.Label lblFormCaption;
        private System.Windows.Forms.PictureBox imgBottomLine;
        private System.Windows.Forms.PictureBox imgRightLine;
        private System.Windows.Forms.PictureBox imgBottomRightCorner;
        private System.Windows.Forms.PictureBox imgBottomLeftCorner;
        private System.Windows.Forms.PictureBox imgLeftLine;
        private System.Windows.Forms.PictureBox imgClose;
        private System.Windows.Forms.PictureBox imgTitle;
        private FentaNia.CollapsiblePanel.CollapsiblePanel pnlSearch;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.TextBox txtRightTotal;
        private System.Windows.Forms.TextBox txtLeftTotal;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Label lblToDate;
        private System.Windows.Forms.Label lblFromDate;
        private System.Windows.Forms.DateTimePicker dtpToDate;
        private System.Windows.Forms.DateTimePicker dtpFromDate;
        private System.Windows.Forms.CheckBox chkShowDetails;
        private System.Windows.Forms.DataGridView grdRight;
        private System.Windows.Forms.DataGridView grdLeft;
        private System.Windows.Forms.DataGridViewTextBoxColumn gclGroupID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gclAccountId;
        private System.Windows.Forms.DataGridViewTextBoxColumn gclGrpName;
        private System.Windows.Forms.DataGridViewTextBoxColumn gclSumOfAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcIType;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcID1;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcRAccountId;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcExpense;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcRSumOfAmt;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcRType;
    }
}
