namespace FentaNia.LanvaRio
{
    partial class frmNonMovingItem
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNonMovingItem));
            this.pnladdedit = new System.Windows.Forms.Panel();
            this.cmbPriceList = new System.Windows.Forms.ComboBox();
            this.lblPriceList = new System.Windows.Forms.Label();
            this.lblCategoryNameSrch = new System.Windows.Forms.Label();
            this.cmbCategoryNameSearch = new System.Windows.Forms.ComboBox();
            this.txtPDays = new System.Windows.Forms.TextBox();
            this.lblPDays = new System.Windows.Forms.Label();
            this.lblToDate = new System.Windows.Forms.Label();
            this.dtpToDateSearch = new System.Windows.Forms.DateTimePicker();
            this.btnPreview = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.grdDetails = new System.Windows.Forms.DataGridView();
            this.gcItemID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBBillDt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBillDt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDays = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBDays = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcNet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPack = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnCancel = new System.Windows.Forms.Button();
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
            this.cmPrint = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.summaryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectedAccountCompactToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pnladdedit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgRightLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomRightCorner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLeftCorner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTitle)).BeginInit();
            this.cmPrint.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnladdedit
            // 
            this.pnladdedit.Controls.Add(this.cmbPriceList);
            this.pnladdedit.Controls.Add(this.lblPriceList);
            this.pnladdedit.Controls.Add(this.lblCategoryNameSrch);
            this.pnladdedit.Controls.Add(this.cmbCategoryNameSearch);
            this.pnladdedit.Controls.Add(this.txtPDays);
            this.pnladdedit.Controls.Add(this.lblPDays);
            this.pnladdedit.Controls.Add(this.lblToDate);
            this.pnladdedit.Controls.Add(this.dtpToDateSearch);
            this.pnladdedit.Controls.Add(this.btnPreview);
            this.pnladdedit.Controls.Add(this.btnExit);
            this.pnladdedit.Controls.Add(this.btnSearch);
            this.pnladdedit.Controls.Add(this.grdDetails);
            this.pnladdedit.Controls.Add(this.btnCancel);
            this.pnladdedit.Location = new System.Drawing.Point(8, 29);
            this.pnladdedit.Name = "pnladdedit";
            this.pnladdedit.Size = new System.Drawing.Size(1115, 684);
            this.pnladdedit.TabIndex = 0;
            // 
            // cmbPriceList
            // 
            this.cmbPriceList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPriceList.DropDownWidth = 250;
            this.cmbPriceList.FormattingEnabled = true;
            this.cmbPriceList.Items.AddRange(new object[] {
            "Jama",
            "Udhar"});
            this.cmbPriceList.Location = new System.Drawing.Point(333, 39);
            this.cmbPriceList.Name = "cmbPriceList";
            this.cmbPriceList.Size = new System.Drawing.Size(201, 21);
            this.cmbPriceList.TabIndex = 440;
            this.cmbPriceList.Tag = "!*";
            // 
            // lblPriceList
            // 
            this.lblPriceList.AutoSize = true;
            this.lblPriceList.Location = new System.Drawing.Point(214, 43);
            this.lblPriceList.Name = "lblPriceList";
            this.lblPriceList.Size = new System.Drawing.Size(93, 13);
            this.lblPriceList.TabIndex = 441;
            this.lblPriceList.Text = "Current Rate From";
            this.lblPriceList.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCategoryNameSrch
            // 
            this.lblCategoryNameSrch.AutoSize = true;
            this.lblCategoryNameSrch.Location = new System.Drawing.Point(14, 13);
            this.lblCategoryNameSrch.Name = "lblCategoryNameSrch";
            this.lblCategoryNameSrch.Size = new System.Drawing.Size(80, 13);
            this.lblCategoryNameSrch.TabIndex = 302;
            this.lblCategoryNameSrch.Text = "Category Name";
            // 
            // cmbCategoryNameSearch
            // 
            this.cmbCategoryNameSearch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbCategoryNameSearch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbCategoryNameSearch.FormattingEnabled = true;
            this.cmbCategoryNameSearch.Location = new System.Drawing.Point(131, 9);
            this.cmbCategoryNameSearch.Name = "cmbCategoryNameSearch";
            this.cmbCategoryNameSearch.Size = new System.Drawing.Size(204, 21);
            this.cmbCategoryNameSearch.TabIndex = 301;
            this.cmbCategoryNameSearch.Tag = "1";
            // 
            // txtPDays
            // 
            this.txtPDays.Location = new System.Drawing.Point(125, 38);
            this.txtPDays.Name = "txtPDays";
            this.txtPDays.Size = new System.Drawing.Size(39, 20);
            this.txtPDays.TabIndex = 155;
            this.txtPDays.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForInt);
            // 
            // lblPDays
            // 
            this.lblPDays.AutoSize = true;
            this.lblPDays.Location = new System.Drawing.Point(14, 42);
            this.lblPDays.Name = "lblPDays";
            this.lblPDays.Size = new System.Drawing.Size(64, 13);
            this.lblPDays.TabIndex = 153;
            this.lblPDays.Tag = "*";
            this.lblPDays.Text = "Up To Days";
            this.lblPDays.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.Location = new System.Drawing.Point(620, 13);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(62, 13);
            this.lblToDate.TabIndex = 149;
            this.lblToDate.Tag = "*";
            this.lblToDate.Text = "As On Date";
            this.lblToDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dtpToDateSearch
            // 
            this.dtpToDateSearch.CustomFormat = "dd/MM/yyyy";
            this.dtpToDateSearch.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDateSearch.Location = new System.Drawing.Point(720, 9);
            this.dtpToDateSearch.Name = "dtpToDateSearch";
            this.dtpToDateSearch.Size = new System.Drawing.Size(121, 20);
            this.dtpToDateSearch.TabIndex = 148;
            // 
            // btnPreview
            // 
            this.btnPreview.Image = global::FentaNia.LanvaRio.Properties.Resources.btn_preview;
            this.btnPreview.Location = new System.Drawing.Point(751, 37);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(92, 27);
            this.btnPreview.TabIndex = 54;
            this.btnPreview.Tag = "*";
            this.btnPreview.UseVisualStyleBackColor = true;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click_1);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(198, 530);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(95, 21);
            this.btnExit.TabIndex = 2;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Visible = false;
            this.btnExit.Click += new System.EventHandler(this.imgClose_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(645, 39);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(57, 23);
            this.btnSearch.TabIndex = 143;
            this.btnSearch.Tag = "3";
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // grdDetails
            // 
            this.grdDetails.AllowUserToAddRows = false;
            this.grdDetails.AllowUserToDeleteRows = false;
            this.grdDetails.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdDetails.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdDetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcItemID,
            this.gcBBillDt,
            this.gcBillDt,
            this.gcItemName,
            this.gcDays,
            this.gcBDays,
            this.gcNet,
            this.gcPack,
            this.gcQty,
            this.gcRate,
            this.gcAmount});
            this.grdDetails.Location = new System.Drawing.Point(4, 69);
            this.grdDetails.Name = "grdDetails";
            this.grdDetails.ReadOnly = true;
            this.grdDetails.RowHeadersVisible = false;
            this.grdDetails.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdDetails.Size = new System.Drawing.Size(1097, 606);
            this.grdDetails.TabIndex = 139;
            this.grdDetails.TabStop = false;
            this.grdDetails.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetails_CellDoubleClick);
            // 
            // gcItemID
            // 
            this.gcItemID.DataPropertyName = "ItemID";
            this.gcItemID.HeaderText = "ItemID";
            this.gcItemID.Name = "gcItemID";
            this.gcItemID.ReadOnly = true;
            this.gcItemID.Visible = false;
            // 
            // gcBBillDt
            // 
            this.gcBBillDt.DataPropertyName = "BillDt";
            dataGridViewCellStyle2.Format = "dd/MM/yyyy";
            dataGridViewCellStyle2.NullValue = null;
            this.gcBBillDt.DefaultCellStyle = dataGridViewCellStyle2;
            this.gcBBillDt.HeaderText = "Bill Date";
            this.gcBBillDt.Name = "gcBBillDt";
            this.gcBBillDt.ReadOnly = true;
            // 
            // gcBillDt
            // 
            this.gcBillDt.DataPropertyName = "PBillDt";
            dataGridViewCellStyle3.Format = "dd/MM/yyyy";
            this.gcBillDt.DefaultCellStyle = dataGridViewCellStyle3;
            this.gcBillDt.HeaderText = "Bill Date";
            this.gcBillDt.Name = "gcBillDt";
            this.gcBillDt.ReadOnly = true;
            this.gcBillDt.Visible = false;
            // 
            // gcItemName
            // 
            this.gcItemName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcItemName.DataPropertyName = "ItemName";
            this.gcItemName.HeaderText = "ItemName";
            this.gcItemName.Name = "gcItemName";
            this.gcItemName.ReadOnly = true;
            // 
            // gcDays
            // 
            this.gcDays.DataPropertyName = "PDays";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcDays.DefaultCellStyle = dataGridViewCellStyle4;
            this.gcDays.HeaderText = "Last Purchase Days";
            this.gcDays.Name = "gcDays";
            this.gcDays.ReadOnly = true;
            this.gcDays.Width = 80;
            // 
            // gcBDays
            // 
            this.gcBDays.DataPropertyName = "BDays";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcBDays.DefaultCellStyle = dataGridViewCellStyle5;
            this.gcBDays.HeaderText = "Last Bill Days";
            this.gcBDays.Name = "gcBDays";
            this.gcBDays.ReadOnly = true;
            this.gcBDays.Width = 80;
            // 
            // gcNet
            // 
            this.gcNet.DataPropertyName = "Net";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcNet.DefaultCellStyle = dataGridViewCellStyle6;
            this.gcNet.HeaderText = "Net";
            this.gcNet.Name = "gcNet";
            this.gcNet.ReadOnly = true;
            this.gcNet.Width = 80;
            // 
            // gcPack
            // 
            this.gcPack.DataPropertyName = "Pack";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcPack.DefaultCellStyle = dataGridViewCellStyle7;
            this.gcPack.HeaderText = "Pack";
            this.gcPack.Name = "gcPack";
            this.gcPack.ReadOnly = true;
            this.gcPack.Width = 80;
            // 
            // gcQty
            // 
            this.gcQty.DataPropertyName = "Qty";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcQty.DefaultCellStyle = dataGridViewCellStyle8;
            this.gcQty.HeaderText = "Qty";
            this.gcQty.Name = "gcQty";
            this.gcQty.ReadOnly = true;
            this.gcQty.Width = 80;
            // 
            // gcRate
            // 
            this.gcRate.DataPropertyName = "Rate";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcRate.DefaultCellStyle = dataGridViewCellStyle9;
            this.gcRate.HeaderText = "Rate";
            this.gcRate.Name = "gcRate";
            this.gcRate.ReadOnly = true;
            this.gcRate.Width = 80;
            // 
            // gcAmount
            // 
            this.gcAmount.DataPropertyName = "Amount";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcAmount.DefaultCellStyle = dataGridViewCellStyle10;
            this.gcAmount.HeaderText = "Amount";
            this.gcAmount.Name = "gcAmount";
            this.gcAmount.ReadOnly = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(299, 530);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(95, 23);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Visible = false;
            this.btnCancel.Click += new System.EventHandler(this.imgClose_Click);
            // 
            // imgMin
            // 
            this.imgMin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgMin.Location = new System.Drawing.Point(79, 2);
            this.imgMin.Margin = new System.Windows.Forms.Padding(0);
            this.imgMin.Name = "imgMin";
            this.imgMin.Size = new System.Drawing.Size(23, 23);
            this.imgMin.TabIndex = 47;
            this.imgMin.TabStop = false;
            this.imgMin.Click += new System.EventHandler(this.imgMin_Click);
            // 
            // imgIcon
            // 
            this.imgIcon.Image = global::FentaNia.LanvaRio.Properties.Resources.Icon;
            this.imgIcon.Location = new System.Drawing.Point(6, 2);
            this.imgIcon.Margin = new System.Windows.Forms.Padding(0);
            this.imgIcon.Name = "imgIcon";
            this.imgIcon.Size = new System.Drawing.Size(23, 23);
            this.imgIcon.TabIndex = 44;
            this.imgIcon.TabStop = false;
            // 
            // lblFormCaption
            // 
            this.lblFormCaption.AutoSize = true;
            this.lblFormCaption.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFormCaption.ForeColor = System.Drawing.Color.White;
            this.lblFormCaption.Image = global::FentaNia.LanvaRio.Properties.Resources.TitleBar;
            this.lblFormCaption.Location = new System.Drawing.Point(33, 6);
            this.lblFormCaption.Name = "lblFormCaption";
            this.lblFormCaption.Size = new System.Drawing.Size(52, 16);
            this.lblFormCaption.TabIndex = 53;
            this.lblFormCaption.Text = "label8";
            this.lblFormCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // imgBottomLine
            // 
            this.imgBottomLine.Location = new System.Drawing.Point(15, 13);
            this.imgBottomLine.Margin = new System.Windows.Forms.Padding(0);
            this.imgBottomLine.Name = "imgBottomLine";
            this.imgBottomLine.Size = new System.Drawing.Size(5, 5);
            this.imgBottomLine.TabIndex = 52;
            this.imgBottomLine.TabStop = false;
            // 
            // imgRightLine
            // 
            this.imgRightLine.Location = new System.Drawing.Point(18, 3);
            this.imgRightLine.Margin = new System.Windows.Forms.Padding(0);
            this.imgRightLine.Name = "imgRightLine";
            this.imgRightLine.Size = new System.Drawing.Size(5, 23);
            this.imgRightLine.TabIndex = 51;
            this.imgRightLine.TabStop = false;
            // 
            // imgBottomRightCorner
            // 
            this.imgBottomRightCorner.Location = new System.Drawing.Point(29, 13);
            this.imgBottomRightCorner.Margin = new System.Windows.Forms.Padding(0);
            this.imgBottomRightCorner.Name = "imgBottomRightCorner";
            this.imgBottomRightCorner.Size = new System.Drawing.Size(5, 5);
            this.imgBottomRightCorner.TabIndex = 50;
            this.imgBottomRightCorner.TabStop = false;
            // 
            // imgBottomLeftCorner
            // 
            this.imgBottomLeftCorner.Location = new System.Drawing.Point(6, 13);
            this.imgBottomLeftCorner.Margin = new System.Windows.Forms.Padding(0);
            this.imgBottomLeftCorner.Name = "imgBottomLeftCorner";
            this.imgBottomLeftCorner.Size = new System.Drawing.Size(5, 5);
            this.imgBottomLeftCorner.TabIndex = 49;
            this.imgBottomLeftCorner.TabStop = false;
            // 
            // imgLeftLine
            // 
            this.imgLeftLine.Location = new System.Drawing.Point(6, 3);
            this.imgLeftLine.Margin = new System.Windows.Forms.Padding(0);
            this.imgLeftLine.Name = "imgLeftLine";
            this.imgLeftLine.Size = new System.Drawing.Size(5, 23);
            this.imgLeftLine.TabIndex = 48;
            this.imgLeftLine.TabStop = false;
            // 
            // imgClose
            // 
            this.imgClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgClose.Location = new System.Drawing.Point(100, 2);
            this.imgClose.Margin = new System.Windows.Forms.Padding(0);
            this.imgClose.Name = "imgClose";
            this.imgClose.Size = new System.Drawing.Size(23, 23);
            this.imgClose.TabIndex = 46;
            this.imgClose.TabStop = false;
            this.imgClose.Click += new System.EventHandler(this.imgClose_Click);
            // 
            // imgTitle
            // 
            this.imgTitle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.imgTitle.ErrorImage = ((System.Drawing.Image)(resources.GetObject("imgTitle.ErrorImage")));
            this.imgTitle.Location = new System.Drawing.Point(29, 2);
            this.imgTitle.Margin = new System.Windows.Forms.Padding(0);
            this.imgTitle.Name = "imgTitle";
            this.imgTitle.Size = new System.Drawing.Size(335, 23);
            this.imgTitle.TabIndex = 45;
            this.imgTitle.TabStop = false;
            // 
            // cmPrint
            // 
            this.cmPrint.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.summaryToolStripMenuItem,
            this.selectedAccountCompactToolStripMenuItem});
            this.cmPrint.Name = "contextMenuStripPrint";
            this.cmPrint.Size = new System.Drawing.Size(126, 48);
            // 
            // summaryToolStripMenuItem
            // 
            this.summaryToolStripMenuItem.Name = "summaryToolStripMenuItem";
            this.summaryToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.summaryToolStripMenuItem.Text = "Summary";
            // 
            // selectedAccountCompactToolStripMenuItem
            // 
            this.selectedAccountCompactToolStripMenuItem.Name = "selectedAccountCompactToolStripMenuItem";
            this.selectedAccountCompactToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.selectedAccountCompactToolStripMenuItem.Text = "Compact";
            // 
            // frmNonMovingItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1135, 717);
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
            this.Controls.Add(this.pnladdedit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmNonMovingItem";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "+";
            this.Load += new System.EventHandler(this.frmNonMovingItem_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmNonMovingItem_KeyDown);
            this.pnladdedit.ResumeLayout(false);
            this.pnladdedit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetails)).EndInit();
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
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel pnladdedit;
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
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.ContextMenuStrip cmPrint;
        private System.Windows.Forms.ToolStripMenuItem summaryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem selectedAccountCompactToolStripMenuItem;
        private System.Windows.Forms.Button btnPreview;
        private System.Windows.Forms.Label lblToDate;
        private System.Windows.Forms.DateTimePicker dtpToDateSearch;
        private System.Windows.Forms.DataGridView grdDetails;
        private System.Windows.Forms.Label lblPDays;
        private System.Windows.Forms.TextBox txtPDays;
        private System.Windows.Forms.Label lblCategoryNameSrch;
        private System.Windows.Forms.ComboBox cmbCategoryNameSearch;
        private System.Windows.Forms.ComboBox cmbPriceList;
        private System.Windows.Forms.Label lblPriceList;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcItemID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcBBillDt;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcBillDt;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcItemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcDays;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcBDays;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcNet;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPack;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcAmount;
    }
}
