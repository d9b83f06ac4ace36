namespace FentaNia.LanvaRio
{
    partial class frmUpdateSpecialRateNew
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUpdateSpecialRateNew));
            this.pnladdedit = new System.Windows.Forms.Panel();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.cmbAccount = new System.Windows.Forms.ComboBox();
            this.btnPreview = new System.Windows.Forms.Button();
            this.cmbItemGroup = new System.Windows.Forms.ComboBox();
            this.lblItemGroup = new System.Windows.Forms.Label();
            this.btnSav = new System.Windows.Forms.Button();
            this.btnApply = new System.Windows.Forms.Button();
            this.cmbRateUnit = new System.Windows.Forms.ComboBox();
            this.txtRate = new System.Windows.Forms.TextBox();
            this.lblSaleRate = new System.Windows.Forms.Label();
            this.chkSelectAll = new System.Windows.Forms.CheckBox();
            this.cmbAccountType = new System.Windows.Forms.ComboBox();
            this.lblName = new System.Windows.Forms.Label();
            this.lblGroup = new System.Windows.Forms.Label();
            this.grdCustRates = new System.Windows.Forms.DataGridView();
            this.gcIsActive = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.gcItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCompName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCustTypeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCustID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCustName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCurrentRatePer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcNewRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcNewRatePer = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.gcItemID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblItemnm = new System.Windows.Forms.Label();
            this.cmbItem = new System.Windows.Forms.ComboBox();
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
            this.pnladdedit.SuspendLayout();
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
            this.SuspendLayout();
            // 
            // pnladdedit
            // 
            this.pnladdedit.Controls.Add(this.btnExit);
            this.pnladdedit.Controls.Add(this.btnSearch);
            this.pnladdedit.Controls.Add(this.cmbAccount);
            this.pnladdedit.Controls.Add(this.btnPreview);
            this.pnladdedit.Controls.Add(this.cmbItemGroup);
            this.pnladdedit.Controls.Add(this.lblItemGroup);
            this.pnladdedit.Controls.Add(this.btnSav);
            this.pnladdedit.Controls.Add(this.btnApply);
            this.pnladdedit.Controls.Add(this.cmbRateUnit);
            this.pnladdedit.Controls.Add(this.txtRate);
            this.pnladdedit.Controls.Add(this.lblSaleRate);
            this.pnladdedit.Controls.Add(this.chkSelectAll);
            this.pnladdedit.Controls.Add(this.cmbAccountType);
            this.pnladdedit.Controls.Add(this.lblName);
            this.pnladdedit.Controls.Add(this.lblGroup);
            this.pnladdedit.Controls.Add(this.grdCustRates);
            this.pnladdedit.Controls.Add(this.lblItemnm);
            this.pnladdedit.Controls.Add(this.cmbItem);
            this.pnladdedit.Location = new System.Drawing.Point(8, 29);
            this.pnladdedit.Name = "pnladdedit";
            this.pnladdedit.Size = new System.Drawing.Size(838, 487);
            this.pnladdedit.TabIndex = 0;
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(734, 455);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(95, 24);
            this.btnExit.TabIndex = 502;
            this.btnExit.Tag = "*";
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(564, 52);
            this.btnSearch.Margin = new System.Windows.Forms.Padding(2);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(62, 25);
            this.btnSearch.TabIndex = 4;
            this.btnSearch.Tag = "";
            this.btnSearch.Text = "Search";
            this.btnSearch.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // cmbAccount
            // 
            this.cmbAccount.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbAccount.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAccount.FormattingEnabled = true;
            this.cmbAccount.Location = new System.Drawing.Point(374, 54);
            this.cmbAccount.Name = "cmbAccount";
            this.cmbAccount.Size = new System.Drawing.Size(174, 21);
            this.cmbAccount.TabIndex = 3;
            // 
            // btnPreview
            // 
            this.btnPreview.Location = new System.Drawing.Point(10, 455);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(95, 24);
            this.btnPreview.TabIndex = 10;
            this.btnPreview.Tag = "*";
            this.btnPreview.Text = "Preview";
            this.btnPreview.UseVisualStyleBackColor = true;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // cmbItemGroup
            // 
            this.cmbItemGroup.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbItemGroup.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbItemGroup.FormattingEnabled = true;
            this.cmbItemGroup.Location = new System.Drawing.Point(92, 15);
            this.cmbItemGroup.Name = "cmbItemGroup";
            this.cmbItemGroup.Size = new System.Drawing.Size(182, 21);
            this.cmbItemGroup.TabIndex = 0;
            this.cmbItemGroup.Tag = "";
            this.cmbItemGroup.Leave += new System.EventHandler(this.cmbItemGroup_Leave);
            // 
            // lblItemGroup
            // 
            this.lblItemGroup.AutoSize = true;
            this.lblItemGroup.Location = new System.Drawing.Point(9, 20);
            this.lblItemGroup.Name = "lblItemGroup";
            this.lblItemGroup.Size = new System.Drawing.Size(59, 13);
            this.lblItemGroup.TabIndex = 501;
            this.lblItemGroup.Tag = "*";
            this.lblItemGroup.Text = "Item Group";
            this.lblItemGroup.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnSav
            // 
            this.btnSav.Location = new System.Drawing.Point(627, 455);
            this.btnSav.Name = "btnSav";
            this.btnSav.Size = new System.Drawing.Size(95, 24);
            this.btnSav.TabIndex = 11;
            this.btnSav.Tag = "*";
            this.btnSav.Text = "Save";
            this.btnSav.UseVisualStyleBackColor = true;
            this.btnSav.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSav.MouseHover += new System.EventHandler(this.btnSave_MouseHover);
            // 
            // btnApply
            // 
            this.btnApply.Location = new System.Drawing.Point(770, 15);
            this.btnApply.Margin = new System.Windows.Forms.Padding(2);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(62, 25);
            this.btnApply.TabIndex = 8;
            this.btnApply.Tag = "*";
            this.btnApply.Text = "Apply";
            this.btnApply.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // cmbRateUnit
            // 
            this.cmbRateUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRateUnit.FormattingEnabled = true;
            this.cmbRateUnit.Items.AddRange(new object[] {
            "Fix",
            "Rs Diff.",
            "% Diff."});
            this.cmbRateUnit.Location = new System.Drawing.Point(693, 15);
            this.cmbRateUnit.Name = "cmbRateUnit";
            this.cmbRateUnit.Size = new System.Drawing.Size(66, 21);
            this.cmbRateUnit.TabIndex = 7;
            this.cmbRateUnit.Tag = "!";
            this.cmbRateUnit.SelectedIndexChanged += new System.EventHandler(this.cmbRateUnit_SelectedIndexChanged);
            // 
            // txtRate
            // 
            this.txtRate.Location = new System.Drawing.Point(627, 17);
            this.txtRate.MaxLength = 20;
            this.txtRate.Name = "txtRate";
            this.txtRate.Size = new System.Drawing.Size(61, 20);
            this.txtRate.TabIndex = 6;
            this.txtRate.Tag = "*";
            this.txtRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForThreeDigit);
            this.txtRate.Leave += new System.EventHandler(this.TextBox_LeaveForThreeDigit);
            // 
            // lblSaleRate
            // 
            this.lblSaleRate.AutoSize = true;
            this.lblSaleRate.Location = new System.Drawing.Point(561, 20);
            this.lblSaleRate.Name = "lblSaleRate";
            this.lblSaleRate.Size = new System.Drawing.Size(54, 13);
            this.lblSaleRate.TabIndex = 500;
            this.lblSaleRate.Text = "Sale Rate";
            this.lblSaleRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkSelectAll
            // 
            this.chkSelectAll.AutoSize = true;
            this.chkSelectAll.Location = new System.Drawing.Point(12, 83);
            this.chkSelectAll.Name = "chkSelectAll";
            this.chkSelectAll.Size = new System.Drawing.Size(70, 17);
            this.chkSelectAll.TabIndex = 5;
            this.chkSelectAll.Text = "Select All";
            this.chkSelectAll.UseVisualStyleBackColor = true;
            this.chkSelectAll.CheckedChanged += new System.EventHandler(this.chkSelectAll_CheckedChanged);
            // 
            // cmbAccountType
            // 
            this.cmbAccountType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbAccountType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAccountType.FormattingEnabled = true;
            this.cmbAccountType.Location = new System.Drawing.Point(92, 54);
            this.cmbAccountType.Name = "cmbAccountType";
            this.cmbAccountType.Size = new System.Drawing.Size(182, 21);
            this.cmbAccountType.TabIndex = 2;
            this.cmbAccountType.Tag = "";
            this.cmbAccountType.Leave += new System.EventHandler(this.cmbAccountType_Leave);
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(291, 56);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(35, 13);
            this.lblName.TabIndex = 116;
            this.lblName.Text = "Name";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblGroup
            // 
            this.lblGroup.AutoSize = true;
            this.lblGroup.Location = new System.Drawing.Point(9, 54);
            this.lblGroup.Name = "lblGroup";
            this.lblGroup.Size = new System.Drawing.Size(36, 13);
            this.lblGroup.TabIndex = 115;
            this.lblGroup.Text = "Group";
            this.lblGroup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.gcIsActive,
            this.gcItemName,
            this.gcCompName,
            this.gcCustTypeID,
            this.gcCustID,
            this.gcCustName,
            this.gcCRate,
            this.gcCurrentRatePer,
            this.gcNewRate,
            this.gcNewRatePer,
            this.gcItemID});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdCustRates.DefaultCellStyle = dataGridViewCellStyle3;
            this.grdCustRates.Location = new System.Drawing.Point(10, 106);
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
            this.grdCustRates.Size = new System.Drawing.Size(819, 339);
            this.grdCustRates.TabIndex = 9;
            this.grdCustRates.TabStop = false;
            this.grdCustRates.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.grdCustRates_EditingControlShowing);
            // 
            // gcIsActive
            // 
            this.gcIsActive.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcIsActive.DataPropertyName = "IsActive";
            this.gcIsActive.FalseValue = "0";
            this.gcIsActive.HeaderText = "";
            this.gcIsActive.Name = "gcIsActive";
            this.gcIsActive.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.gcIsActive.TrueValue = "1";
            this.gcIsActive.Width = 25;
            // 
            // gcItemName
            // 
            this.gcItemName.DataPropertyName = "ItemName";
            this.gcItemName.HeaderText = "ItemName";
            this.gcItemName.Name = "gcItemName";
            // 
            // gcCompName
            // 
            this.gcCompName.DataPropertyName = "CompName";
            this.gcCompName.HeaderText = "CompanyName";
            this.gcCompName.Name = "gcCompName";
            this.gcCompName.Visible = false;
            // 
            // gcCustTypeID
            // 
            this.gcCustTypeID.DataPropertyName = "CustTypeID";
            this.gcCustTypeID.HeaderText = "CustTypeID";
            this.gcCustTypeID.Name = "gcCustTypeID";
            this.gcCustTypeID.Visible = false;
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
            this.gcCustName.HeaderText = "Customer Name";
            this.gcCustName.Name = "gcCustName";
            this.gcCustName.ReadOnly = true;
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
            // gcCurrentRatePer
            // 
            this.gcCurrentRatePer.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcCurrentRatePer.DataPropertyName = "CRatePer";
            this.gcCurrentRatePer.HeaderText = "Per";
            this.gcCurrentRatePer.Name = "gcCurrentRatePer";
            this.gcCurrentRatePer.ReadOnly = true;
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
            // gcNewRatePer
            // 
            this.gcNewRatePer.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcNewRatePer.DataPropertyName = "NewRatePer";
            this.gcNewRatePer.HeaderText = "Per";
            this.gcNewRatePer.Items.AddRange(new object[] {
            "Packet",
            "Qty/Unit"});
            this.gcNewRatePer.Name = "gcNewRatePer";
            this.gcNewRatePer.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.gcNewRatePer.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // gcItemID
            // 
            this.gcItemID.DataPropertyName = "ItemID";
            this.gcItemID.HeaderText = "ItemID";
            this.gcItemID.Name = "gcItemID";
            this.gcItemID.Visible = false;
            // 
            // lblItemnm
            // 
            this.lblItemnm.AutoSize = true;
            this.lblItemnm.Location = new System.Drawing.Point(291, 17);
            this.lblItemnm.Name = "lblItemnm";
            this.lblItemnm.Size = new System.Drawing.Size(58, 13);
            this.lblItemnm.TabIndex = 104;
            this.lblItemnm.Tag = "*";
            this.lblItemnm.Text = "Item Name";
            this.lblItemnm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbItem
            // 
            this.cmbItem.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbItem.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbItem.FormattingEnabled = true;
            this.cmbItem.Location = new System.Drawing.Point(374, 15);
            this.cmbItem.Name = "cmbItem";
            this.cmbItem.Size = new System.Drawing.Size(174, 21);
            this.cmbItem.TabIndex = 1;
            this.cmbItem.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmnItemToDelete_KeyUp);
            this.cmbItem.Leave += new System.EventHandler(this.cmbItem_Leave);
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
            // frmUpdateSpecialRateNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(856, 521);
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
            this.Name = "frmUpdateSpecialRate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmUpdateCustRate_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmUpdateCustRate_KeyDown);
            this.pnladdedit.ResumeLayout(false);
            this.pnladdedit.PerformLayout();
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
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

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
        private System.Windows.Forms.ComboBox cmbItem;
        private System.Windows.Forms.Label lblItemnm;
        private System.Windows.Forms.DataGridView grdCustRates;
        private System.Windows.Forms.ComboBox cmbAccountType;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblGroup;
        private System.Windows.Forms.CheckBox chkSelectAll;
        private System.Windows.Forms.TextBox txtRate;
        private System.Windows.Forms.Label lblSaleRate;
        private System.Windows.Forms.ComboBox cmbRateUnit;
        private System.Windows.Forms.ComboBox cmbItemGroup;
        private System.Windows.Forms.Label lblItemGroup;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.Button btnPreview;
        private System.Windows.Forms.Button btnSav;
        private System.Windows.Forms.ComboBox cmbAccount;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.DataGridViewCheckBoxColumn gcIsActive;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcItemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCompName;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCustTypeID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCustID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCustName;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCurrentRatePer;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcNewRate;
        private System.Windows.Forms.DataGridViewComboBoxColumn gcNewRatePer;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcItemID;
        private System.Windows.Forms.Button btnExit;
    }
}
