namespace FentaNia.LanvaRio
{
    partial class frmUpdateSpecialRate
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUpdateSpecialRate));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.cmbNameCopy = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblTypeName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.txtRate = new System.Windows.Forms.TextBox();
            this.lblSaleLabourRs = new System.Windows.Forms.Label();
            this.chkSelectAll = new System.Windows.Forms.CheckBox();
            this.cmbAccountType = new System.Windows.Forms.ComboBox();
            this.lblName = new System.Windows.Forms.Label();
            this.lblAccountType = new System.Windows.Forms.Label();
            this.grdCustRates = new System.Windows.Forms.DataGridView();
            this.cmbName = new System.Windows.Forms.ComboBox();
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
            this.pnlMain = new System.Windows.Forms.Panel();
            this.btnClear = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.cmbRateUnit = new System.Windows.Forms.ComboBox();
            this.btnAddNew = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.gcIsActive1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.gcIsActive = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.gcCustTypeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCustID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCustName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBarcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcNewRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPer = new System.Windows.Forms.DataGridViewComboBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grdCustRates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgRightLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomRightCorner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLeftCorner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTitle)).BeginInit();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.CausesValidation = false;
            this.btnCancel.Location = new System.Drawing.Point(561, 459);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(95, 22);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(441, 461);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(95, 22);
            this.btnSave.TabIndex = 9;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // cmbNameCopy
            // 
            this.cmbNameCopy.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbNameCopy.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbNameCopy.DropDownHeight = 150;
            this.cmbNameCopy.DropDownWidth = 170;
            this.cmbNameCopy.FormattingEnabled = true;
            this.cmbNameCopy.IntegralHeight = false;
            this.cmbNameCopy.Location = new System.Drawing.Point(133, 39);
            this.cmbNameCopy.Name = "cmbNameCopy";
            this.cmbNameCopy.Size = new System.Drawing.Size(202, 21);
            this.cmbNameCopy.TabIndex = 6;
            this.cmbNameCopy.TabStop = false;
            this.cmbNameCopy.SelectedValueChanged += new System.EventHandler(this.cmbNameCopy_SelectedValueChanged);
            this.cmbNameCopy.Leave += new System.EventHandler(this.cmbNameCopy_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(10, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(66, 15);
            this.label2.TabIndex = 504;
            this.label2.Text = "Copy From";
            // 
            // lblTypeName
            // 
            this.lblTypeName.AutoSize = true;
            this.lblTypeName.Location = new System.Drawing.Point(10, 12);
            this.lblTypeName.Name = "lblTypeName";
            this.lblTypeName.Size = new System.Drawing.Size(35, 13);
            this.lblTypeName.TabIndex = 501;
            this.lblTypeName.Text = "Name";
            this.lblTypeName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(133, 69);
            this.txtName.MaxLength = 100;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(202, 20);
            this.txtName.TabIndex = 5;
            this.txtName.Tag = "*!";
            this.txtName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtName_KeyUp);
            // 
            // txtRate
            // 
            this.txtRate.Location = new System.Drawing.Point(435, 9);
            this.txtRate.MaxLength = 20;
            this.txtRate.Name = "txtRate";
            this.txtRate.Size = new System.Drawing.Size(76, 20);
            this.txtRate.TabIndex = 2;
            this.txtRate.Tag = "*";
            this.txtRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRate_KeyPress);
            this.txtRate.Leave += new System.EventHandler(this.txtRate_Leave);
            // 
            // lblSaleLabourRs
            // 
            this.lblSaleLabourRs.AutoSize = true;
            this.lblSaleLabourRs.Location = new System.Drawing.Point(341, 13);
            this.lblSaleLabourRs.Name = "lblSaleLabourRs";
            this.lblSaleLabourRs.Size = new System.Drawing.Size(54, 13);
            this.lblSaleLabourRs.TabIndex = 500;
            this.lblSaleLabourRs.Text = "Sale Rate";
            this.lblSaleLabourRs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkSelectAll
            // 
            this.chkSelectAll.AutoSize = true;
            this.chkSelectAll.Location = new System.Drawing.Point(16, 113);
            this.chkSelectAll.Name = "chkSelectAll";
            this.chkSelectAll.Size = new System.Drawing.Size(15, 14);
            this.chkSelectAll.TabIndex = 6;
            this.chkSelectAll.UseVisualStyleBackColor = true;
            this.chkSelectAll.CheckedChanged += new System.EventHandler(this.chkSelectAll_CheckedChanged);
            // 
            // cmbAccountType
            // 
            this.cmbAccountType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAccountType.FormattingEnabled = true;
            this.cmbAccountType.Location = new System.Drawing.Point(514, 69);
            this.cmbAccountType.Name = "cmbAccountType";
            this.cmbAccountType.Size = new System.Drawing.Size(208, 21);
            this.cmbAccountType.TabIndex = 6;
            this.cmbAccountType.Tag = "!";
            this.cmbAccountType.SelectedIndexChanged += new System.EventHandler(this.cmbAccountType_SelectedIndexChanged);
            this.cmbAccountType.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbAccountType_KeyUp);
            this.cmbAccountType.Leave += new System.EventHandler(this.cmbAccountType_Leave);
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(10, 73);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(41, 13);
            this.lblName.TabIndex = 116;
            this.lblName.Text = "Search";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAccountType
            // 
            this.lblAccountType.AutoSize = true;
            this.lblAccountType.Location = new System.Drawing.Point(340, 72);
            this.lblAccountType.Name = "lblAccountType";
            this.lblAccountType.Size = new System.Drawing.Size(82, 13);
            this.lblAccountType.TabIndex = 115;
            this.lblAccountType.Text = "Serch By Group";
            this.lblAccountType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grdCustRates
            // 
            this.grdCustRates.AllowUserToAddRows = false;
            this.grdCustRates.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdCustRates.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grdCustRates.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdCustRates.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grdCustRates.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdCustRates.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcIsActive1,
            this.gcIsActive,
            this.gcCustTypeID,
            this.gcItemID,
            this.gcCustID,
            this.gcCustName,
            this.gcBarcode,
            this.gcCRate,
            this.gcNewRate,
            this.gcPer});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdCustRates.DefaultCellStyle = dataGridViewCellStyle3;
            this.grdCustRates.Location = new System.Drawing.Point(10, 99);
            this.grdCustRates.MultiSelect = false;
            this.grdCustRates.Name = "grdCustRates";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdCustRates.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grdCustRates.RowHeadersVisible = false;
            this.grdCustRates.RowHeadersWidth = 10;
            this.grdCustRates.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdCustRates.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grdCustRates.Size = new System.Drawing.Size(719, 324);
            this.grdCustRates.TabIndex = 8;
            this.grdCustRates.TabStop = false;
            this.grdCustRates.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grdCustRates_DataError);
            // 
            // cmbName
            // 
            this.cmbName.FormattingEnabled = true;
            this.cmbName.Location = new System.Drawing.Point(133, 8);
            this.cmbName.Name = "cmbName";
            this.cmbName.Size = new System.Drawing.Size(202, 21);
            this.cmbName.TabIndex = 1;
            this.cmbName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmnItemToDelete_KeyUp);
            this.cmbName.Leave += new System.EventHandler(this.cmbItem_Leave);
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
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.btnClear);
            this.pnlMain.Controls.Add(this.button1);
            this.pnlMain.Controls.Add(this.cmbRateUnit);
            this.pnlMain.Controls.Add(this.cmbNameCopy);
            this.pnlMain.Controls.Add(this.chkSelectAll);
            this.pnlMain.Controls.Add(this.label2);
            this.pnlMain.Controls.Add(this.grdCustRates);
            this.pnlMain.Controls.Add(this.lblTypeName);
            this.pnlMain.Controls.Add(this.txtName);
            this.pnlMain.Controls.Add(this.btnCancel);
            this.pnlMain.Controls.Add(this.btnSave);
            this.pnlMain.Controls.Add(this.txtRate);
            this.pnlMain.Controls.Add(this.cmbName);
            this.pnlMain.Controls.Add(this.lblSaleLabourRs);
            this.pnlMain.Controls.Add(this.lblAccountType);
            this.pnlMain.Controls.Add(this.cmbAccountType);
            this.pnlMain.Controls.Add(this.lblName);
            this.pnlMain.Location = new System.Drawing.Point(6, 29);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(751, 499);
            this.pnlMain.TabIndex = 54;
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(627, 42);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(95, 25);
            this.btnClear.TabIndex = 505;
            this.btnClear.Tag = "*";
            this.btnClear.Text = "Clear Rate";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(627, 8);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(95, 25);
            this.button1.TabIndex = 4;
            this.button1.Tag = "*";
            this.button1.Text = "Set Rate";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // cmbRateUnit
            // 
            this.cmbRateUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRateUnit.FormattingEnabled = true;
            this.cmbRateUnit.Items.AddRange(new object[] {
            "Fix",
            "Rs Diff. +",
            "% Diff. +",
            "Rs Diff. -",
            "% Diff. -"});
            this.cmbRateUnit.Location = new System.Drawing.Point(514, 9);
            this.cmbRateUnit.Name = "cmbRateUnit";
            this.cmbRateUnit.Size = new System.Drawing.Size(111, 21);
            this.cmbRateUnit.TabIndex = 3;
            this.cmbRateUnit.Tag = "!";
            // 
            // btnAddNew
            // 
            this.btnAddNew.Location = new System.Drawing.Point(282, 270);
            this.btnAddNew.Name = "btnAddNew";
            this.btnAddNew.Size = new System.Drawing.Size(95, 21);
            this.btnAddNew.TabIndex = 0;
            this.btnAddNew.Text = "Add New";
            this.btnAddNew.UseVisualStyleBackColor = true;
            this.btnAddNew.Click += new System.EventHandler(this.btnAddNew_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(383, 270);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(95, 21);
            this.btnExit.TabIndex = 539;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            this.btnExit.MouseHover += new System.EventHandler(this.btnExit_MouseHover);
            // 
            // gcIsActive1
            // 
            this.gcIsActive1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcIsActive1.DataPropertyName = "IsActive";
            this.gcIsActive1.FalseValue = "0";
            this.gcIsActive1.HeaderText = "";
            this.gcIsActive1.Name = "gcIsActive1";
            this.gcIsActive1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.gcIsActive1.TrueValue = "1";
            this.gcIsActive1.Visible = false;
            this.gcIsActive1.Width = 25;
            // 
            // gcIsActive
            // 
            this.gcIsActive.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcIsActive.DataPropertyName = "IsActive";
            this.gcIsActive.FalseValue = "0";
            this.gcIsActive.HeaderText = "";
            this.gcIsActive.Name = "gcIsActive";
            this.gcIsActive.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.gcIsActive.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.gcIsActive.TrueValue = "1";
            this.gcIsActive.Width = 25;
            // 
            // gcCustTypeID
            // 
            this.gcCustTypeID.DataPropertyName = "CustTypeID";
            this.gcCustTypeID.HeaderText = "CustTypeID";
            this.gcCustTypeID.Name = "gcCustTypeID";
            this.gcCustTypeID.Visible = false;
            // 
            // gcItemID
            // 
            this.gcItemID.DataPropertyName = "ItemID";
            this.gcItemID.HeaderText = "ItemID";
            this.gcItemID.Name = "gcItemID";
            this.gcItemID.Visible = false;
            // 
            // gcCustID
            // 
            this.gcCustID.DataPropertyName = "CustID";
            this.gcCustID.HeaderText = "CustID";
            this.gcCustID.Name = "gcCustID";
            this.gcCustID.Visible = false;
            // 
            // gcCustName
            // 
            this.gcCustName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcCustName.DataPropertyName = "CustName";
            this.gcCustName.HeaderText = "Name";
            this.gcCustName.Name = "gcCustName";
            this.gcCustName.ReadOnly = true;
            // 
            // gcBarcode
            // 
            this.gcBarcode.DataPropertyName = "Barcode";
            this.gcBarcode.HeaderText = "Barcode";
            this.gcBarcode.Name = "gcBarcode";
            this.gcBarcode.Visible = false;
            // 
            // gcCRate
            // 
            this.gcCRate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcCRate.DataPropertyName = "CRate";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle5.NullValue = null;
            this.gcCRate.DefaultCellStyle = dataGridViewCellStyle5;
            this.gcCRate.FillWeight = 22.293F;
            this.gcCRate.HeaderText = "Current Rate";
            this.gcCRate.Name = "gcCRate";
            this.gcCRate.ReadOnly = true;
            // 
            // gcNewRate
            // 
            this.gcNewRate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcNewRate.DataPropertyName = "NewRate";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcNewRate.DefaultCellStyle = dataGridViewCellStyle6;
            this.gcNewRate.HeaderText = "New Rate";
            this.gcNewRate.Name = "gcNewRate";
            // 
            // gcPer
            // 
            this.gcPer.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPer.DataPropertyName = "Per";
            this.gcPer.HeaderText = "Per";
            this.gcPer.Items.AddRange(new object[] {
            "Pack",
            "Qty",
            "Weight",
            "Fix"});
            this.gcPer.Name = "gcPer";
            this.gcPer.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // frmUpdateSpecialRate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(761, 536);
            this.Controls.Add(this.btnAddNew);
            this.Controls.Add(this.btnExit);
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
            this.MaximizeBox = false;
            this.Name = "frmUpdateSpecialRate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Login";
            this.Load += new System.EventHandler(this.frmUpdateCustRate_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmUpdateCustRate_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmUpdateSpecialRate_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.grdCustRates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgRightLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomRightCorner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLeftCorner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTitle)).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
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
        private System.Windows.Forms.ComboBox cmbName;
        private System.Windows.Forms.ComboBox cmbAccountType;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblAccountType;
        private System.Windows.Forms.CheckBox chkSelectAll;
        private System.Windows.Forms.TextBox txtRate;
        private System.Windows.Forms.Label lblSaleLabourRs;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblTypeName;
        private System.Windows.Forms.DataGridView grdCustRates;
        private System.Windows.Forms.ComboBox cmbNameCopy;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.ComboBox cmbRateUnit;
        private System.Windows.Forms.Button btnAddNew;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.DataGridViewCheckBoxColumn gcIsActive1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn gcIsActive;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCustTypeID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcItemID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCustID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCustName;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcBarcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcNewRate;
        private System.Windows.Forms.DataGridViewComboBoxColumn gcPer;
    }
}
