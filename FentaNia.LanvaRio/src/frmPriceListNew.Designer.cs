namespace FentaNia.LanvaRio {
	partial class frmPriceListNew {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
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
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
			this.pnlSearch = new FentaNia.CollapsiblePanel.CollapsiblePanel();
			this.lblPriceListSrch = new System.Windows.Forms.Label();
			this.cmbStatus = new System.Windows.Forms.ComboBox();
			this.lblStatusSearch = new System.Windows.Forms.Label();
			this.cmbPriceListSearch = new System.Windows.Forms.ComboBox();
			this.grdSearch = new System.Windows.Forms.DataGridView();
			this.gcEdit = new System.Windows.Forms.DataGridViewImageColumn();
			this.gcIsActive = new System.Windows.Forms.DataGridViewImageColumn();
			this.gcPriceListID1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.gcPriceListName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.gcPrint = new System.Windows.Forms.DataGridViewImageColumn();
			this.btnSearch = new System.Windows.Forms.Button();
			this.pnlMain = new System.Windows.Forms.Panel();
			this.cmbPer = new System.Windows.Forms.ComboBox();
			this.btnAddRate = new System.Windows.Forms.Button();
			this.btnAddCopyFrom = new System.Windows.Forms.Button();
			this.cmbRate = new System.Windows.Forms.ComboBox();
			this.txtRate = new System.Windows.Forms.TextBox();
			this.lblRate = new System.Windows.Forms.Label();
			this.cmbRoundOff = new System.Windows.Forms.ComboBox();
			this.lblRoundOff = new System.Windows.Forms.Label();
			this.cmbCopyFrom = new System.Windows.Forms.ComboBox();
			this.lblCopyFrom = new System.Windows.Forms.Label();
			this.gbPriceList = new System.Windows.Forms.GroupBox();
			this.chkSelectAll = new System.Windows.Forms.CheckBox();
			this.cmbItemFilter = new System.Windows.Forms.ComboBox();
			this.lblItemFilter = new System.Windows.Forms.Label();
			this.grdDetails = new System.Windows.Forms.DataGridView();
			this.txtItemFilter = new System.Windows.Forms.TextBox();
			this.txtPriceListName = new System.Windows.Forms.TextBox();
			this.chkIsActive = new System.Windows.Forms.CheckBox();
			this.lblPriceListName = new System.Windows.Forms.Label();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnSave = new System.Windows.Forms.Button();
			this.btnAddNew = new System.Windows.Forms.Button();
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
			this.btnExit = new System.Windows.Forms.Button();
			this.btnPrint = new System.Windows.Forms.Button();
			this.chkItem = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.gcPriceListID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.gcPriceListName1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.gcItemID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.gcItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.gcBarcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.gcTouch = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.gcWastage = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.gcWasType = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.gcSaleWastage = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.gcLabor = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.gcNewPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.gcMUID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.gcPer = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.gcCatID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.pnlSearch.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdSearch)).BeginInit();
			this.pnlMain.SuspendLayout();
			this.gbPriceList.SuspendLayout();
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
			this.SuspendLayout();
			// 
			// pnlSearch
			// 
			this.pnlSearch.BackColor = System.Drawing.Color.Transparent;
			this.pnlSearch.Collapse = true;
			this.pnlSearch.Controls.Add(this.lblPriceListSrch);
			this.pnlSearch.Controls.Add(this.cmbStatus);
			this.pnlSearch.Controls.Add(this.lblStatusSearch);
			this.pnlSearch.Controls.Add(this.cmbPriceListSearch);
			this.pnlSearch.Controls.Add(this.grdSearch);
			this.pnlSearch.Controls.Add(this.btnSearch);
			this.pnlSearch.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.pnlSearch.HeaderImage = null;
			this.pnlSearch.HeaderText = "Search";
			this.pnlSearch.HeaderTextColor = System.Drawing.Color.Black;
			this.pnlSearch.Location = new System.Drawing.Point(3, 30);
			this.pnlSearch.Name = "pnlSearch";
			this.pnlSearch.Size = new System.Drawing.Size(694, 27);
			this.pnlSearch.TabIndex = 3;
			// 
			// lblPriceListSrch
			// 
			this.lblPriceListSrch.AutoSize = true;
			this.lblPriceListSrch.Location = new System.Drawing.Point(8, 36);
			this.lblPriceListSrch.Name = "lblPriceListSrch";
			this.lblPriceListSrch.Size = new System.Drawing.Size(81, 13);
			this.lblPriceListSrch.TabIndex = 0;
			this.lblPriceListSrch.Text = "Price List Name";
			// 
			// cmbStatus
			// 
			this.cmbStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.cmbStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbStatus.FormattingEnabled = true;
			this.cmbStatus.Items.AddRange(new object[] {
            "Active",
            "Inactive",
            "All"});
			this.cmbStatus.Location = new System.Drawing.Point(412, 33);
			this.cmbStatus.Name = "cmbStatus";
			this.cmbStatus.Size = new System.Drawing.Size(87, 21);
			this.cmbStatus.TabIndex = 1;
			this.cmbStatus.Tag = "2";
			this.cmbStatus.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbStatus_KeyDown);
			// 
			// lblStatusSearch
			// 
			this.lblStatusSearch.AutoSize = true;
			this.lblStatusSearch.Location = new System.Drawing.Point(353, 36);
			this.lblStatusSearch.Name = "lblStatusSearch";
			this.lblStatusSearch.Size = new System.Drawing.Size(37, 13);
			this.lblStatusSearch.TabIndex = 197;
			this.lblStatusSearch.Text = "Status";
			this.lblStatusSearch.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// cmbPriceListSearch
			// 
			this.cmbPriceListSearch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.cmbPriceListSearch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbPriceListSearch.FormattingEnabled = true;
			this.cmbPriceListSearch.Location = new System.Drawing.Point(139, 33);
			this.cmbPriceListSearch.Name = "cmbPriceListSearch";
			this.cmbPriceListSearch.Size = new System.Drawing.Size(209, 21);
			this.cmbPriceListSearch.TabIndex = 0;
			this.cmbPriceListSearch.Tag = "1";
			this.cmbPriceListSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbCategoryNameSearch_KeyDown_1);
			// 
			// grdSearch
			// 
			this.grdSearch.AllowUserToAddRows = false;
			this.grdSearch.AllowUserToDeleteRows = false;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.grdSearch.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.grdSearch.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.grdSearch.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.grdSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.grdSearch.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcEdit,
            this.gcIsActive,
            this.gcPriceListID1,
            this.gcPriceListName,
            this.gcPrint});
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.grdSearch.DefaultCellStyle = dataGridViewCellStyle3;
			this.grdSearch.Location = new System.Drawing.Point(10, 65);
			this.grdSearch.MultiSelect = false;
			this.grdSearch.Name = "grdSearch";
			this.grdSearch.ReadOnly = true;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.grdSearch.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
			this.grdSearch.RowHeadersVisible = false;
			this.grdSearch.RowHeadersWidth = 20;
			this.grdSearch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.grdSearch.Size = new System.Drawing.Size(672, 330);
			this.grdSearch.TabIndex = 0;
			this.grdSearch.TabStop = false;
			this.grdSearch.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdSearch_CellDoubleClick);
			this.grdSearch.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.grdSearch_CellFormatting);
			// 
			// gcEdit
			// 
			this.gcEdit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.gcEdit.FillWeight = 20F;
			this.gcEdit.HeaderText = "";
			this.gcEdit.Image = global::FentaNia.LanvaRio.Properties.Resources.Edit;
			this.gcEdit.Name = "gcEdit";
			this.gcEdit.ReadOnly = true;
			this.gcEdit.Width = 25;
			// 
			// gcIsActive
			// 
			this.gcIsActive.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.gcIsActive.DataPropertyName = "IsActive";
			this.gcIsActive.FillWeight = 20F;
			this.gcIsActive.HeaderText = "";
			this.gcIsActive.Name = "gcIsActive";
			this.gcIsActive.ReadOnly = true;
			this.gcIsActive.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.gcIsActive.Width = 25;
			// 
			// gcPriceListID1
			// 
			this.gcPriceListID1.DataPropertyName = "PriceListID";
			this.gcPriceListID1.HeaderText = "PriceListID";
			this.gcPriceListID1.Name = "gcPriceListID1";
			this.gcPriceListID1.ReadOnly = true;
			this.gcPriceListID1.Visible = false;
			// 
			// gcPriceListName
			// 
			this.gcPriceListName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.gcPriceListName.DataPropertyName = "PriceListName";
			dataGridViewCellStyle5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.gcPriceListName.DefaultCellStyle = dataGridViewCellStyle5;
			this.gcPriceListName.HeaderText = "Price List Name";
			this.gcPriceListName.Name = "gcPriceListName";
			this.gcPriceListName.ReadOnly = true;
			// 
			// gcPrint
			// 
			this.gcPrint.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.gcPrint.HeaderText = "";
			this.gcPrint.Image = global::FentaNia.LanvaRio.Properties.Resources.print;
			this.gcPrint.MinimumWidth = 25;
			this.gcPrint.Name = "gcPrint";
			this.gcPrint.ReadOnly = true;
			this.gcPrint.Width = 25;
			// 
			// btnSearch
			// 
			this.btnSearch.Location = new System.Drawing.Point(505, 33);
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.Size = new System.Drawing.Size(75, 23);
			this.btnSearch.TabIndex = 2;
			this.btnSearch.Tag = "3";
			this.btnSearch.Text = "Search";
			this.btnSearch.UseVisualStyleBackColor = true;
			this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
			this.btnSearch.Leave += new System.EventHandler(this.btnSearch_Leave);
			this.btnSearch.MouseHover += new System.EventHandler(this.btnSearch_MouseHover);
			// 
			// pnlMain
			// 
			this.pnlMain.Controls.Add(this.cmbPer);
			this.pnlMain.Controls.Add(this.btnAddRate);
			this.pnlMain.Controls.Add(this.btnAddCopyFrom);
			this.pnlMain.Controls.Add(this.cmbRate);
			this.pnlMain.Controls.Add(this.txtRate);
			this.pnlMain.Controls.Add(this.lblRate);
			this.pnlMain.Controls.Add(this.cmbRoundOff);
			this.pnlMain.Controls.Add(this.lblRoundOff);
			this.pnlMain.Controls.Add(this.cmbCopyFrom);
			this.pnlMain.Controls.Add(this.lblCopyFrom);
			this.pnlMain.Controls.Add(this.gbPriceList);
			this.pnlMain.Controls.Add(this.txtPriceListName);
			this.pnlMain.Controls.Add(this.chkIsActive);
			this.pnlMain.Controls.Add(this.lblPriceListName);
			this.pnlMain.Controls.Add(this.btnCancel);
			this.pnlMain.Controls.Add(this.btnSave);
			this.pnlMain.Location = new System.Drawing.Point(3, 55);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size(694, 626);
			this.pnlMain.TabIndex = 1;
			this.pnlMain.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMain_Paint);
			// 
			// cmbPer
			// 
			this.cmbPer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbPer.FormattingEnabled = true;
			this.cmbPer.Items.AddRange(new object[] {
            "%",
            "Fix"});
			this.cmbPer.Location = new System.Drawing.Point(242, 74);
			this.cmbPer.Name = "cmbPer";
			this.cmbPer.Size = new System.Drawing.Size(51, 21);
			this.cmbPer.TabIndex = 28;
			// 
			// btnAddRate
			// 
			this.btnAddRate.Location = new System.Drawing.Point(358, 71);
			this.btnAddRate.Name = "btnAddRate";
			this.btnAddRate.Size = new System.Drawing.Size(25, 27);
			this.btnAddRate.TabIndex = 5;
			this.btnAddRate.TabStop = false;
			this.btnAddRate.UseVisualStyleBackColor = true;
			this.btnAddRate.Click += new System.EventHandler(this.btnAddRate_Click);
			// 
			// btnAddCopyFrom
			// 
			this.btnAddCopyFrom.Location = new System.Drawing.Point(388, 39);
			this.btnAddCopyFrom.Name = "btnAddCopyFrom";
			this.btnAddCopyFrom.Size = new System.Drawing.Size(25, 27);
			this.btnAddCopyFrom.TabIndex = 2;
			this.btnAddCopyFrom.TabStop = false;
			this.btnAddCopyFrom.UseVisualStyleBackColor = true;
			this.btnAddCopyFrom.Click += new System.EventHandler(this.btnAddCopyFrom_Click);
			// 
			// cmbRate
			// 
			this.cmbRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbRate.FormattingEnabled = true;
			this.cmbRate.Items.AddRange(new object[] {
            "Pack",
            "Qty/Pack"});
			this.cmbRate.Location = new System.Drawing.Point(300, 74);
			this.cmbRate.Name = "cmbRate";
			this.cmbRate.Size = new System.Drawing.Size(51, 21);
			this.cmbRate.TabIndex = 4;
			// 
			// txtRate
			// 
			this.txtRate.Location = new System.Drawing.Point(152, 74);
			this.txtRate.Name = "txtRate";
			this.txtRate.Size = new System.Drawing.Size(78, 20);
			this.txtRate.TabIndex = 3;
			this.txtRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRate_KeyPress);
			this.txtRate.Leave += new System.EventHandler(this.txtRate_Leave);
			// 
			// lblRate
			// 
			this.lblRate.AutoSize = true;
			this.lblRate.Location = new System.Drawing.Point(18, 78);
			this.lblRate.Name = "lblRate";
			this.lblRate.Size = new System.Drawing.Size(30, 13);
			this.lblRate.TabIndex = 27;
			this.lblRate.Text = "Rate";
			// 
			// cmbRoundOff
			// 
			this.cmbRoundOff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbRoundOff.FormattingEnabled = true;
			this.cmbRoundOff.Items.AddRange(new object[] {
            "None",
            "0.10",
            "0.25",
            "0.50",
            "1.00"});
			this.cmbRoundOff.Location = new System.Drawing.Point(536, 11);
			this.cmbRoundOff.Name = "cmbRoundOff";
			this.cmbRoundOff.Size = new System.Drawing.Size(121, 21);
			this.cmbRoundOff.TabIndex = 8;
			// 
			// lblRoundOff
			// 
			this.lblRoundOff.AutoSize = true;
			this.lblRoundOff.Location = new System.Drawing.Point(400, 15);
			this.lblRoundOff.Name = "lblRoundOff";
			this.lblRoundOff.Size = new System.Drawing.Size(56, 13);
			this.lblRoundOff.TabIndex = 25;
			this.lblRoundOff.Text = "Round-Off";
			// 
			// cmbCopyFrom
			// 
			this.cmbCopyFrom.FormattingEnabled = true;
			this.cmbCopyFrom.Location = new System.Drawing.Point(152, 43);
			this.cmbCopyFrom.Name = "cmbCopyFrom";
			this.cmbCopyFrom.Size = new System.Drawing.Size(220, 21);
			this.cmbCopyFrom.TabIndex = 1;
			// 
			// lblCopyFrom
			// 
			this.lblCopyFrom.AutoSize = true;
			this.lblCopyFrom.Location = new System.Drawing.Point(16, 47);
			this.lblCopyFrom.Name = "lblCopyFrom";
			this.lblCopyFrom.Size = new System.Drawing.Size(57, 13);
			this.lblCopyFrom.TabIndex = 22;
			this.lblCopyFrom.Text = "Copy From";
			// 
			// gbPriceList
			// 
			this.gbPriceList.Controls.Add(this.chkSelectAll);
			this.gbPriceList.Controls.Add(this.cmbItemFilter);
			this.gbPriceList.Controls.Add(this.lblItemFilter);
			this.gbPriceList.Controls.Add(this.grdDetails);
			this.gbPriceList.Controls.Add(this.txtItemFilter);
			this.gbPriceList.Location = new System.Drawing.Point(16, 104);
			this.gbPriceList.Name = "gbPriceList";
			this.gbPriceList.Size = new System.Drawing.Size(666, 440);
			this.gbPriceList.TabIndex = 21;
			this.gbPriceList.TabStop = false;
			this.gbPriceList.Text = "Price List";
			// 
			// chkSelectAll
			// 
			this.chkSelectAll.AutoSize = true;
			this.chkSelectAll.Location = new System.Drawing.Point(14, 41);
			this.chkSelectAll.Name = "chkSelectAll";
			this.chkSelectAll.Size = new System.Drawing.Size(70, 17);
			this.chkSelectAll.TabIndex = 525;
			this.chkSelectAll.Tag = "";
			this.chkSelectAll.Text = "Select All";
			this.chkSelectAll.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.chkSelectAll.UseVisualStyleBackColor = true;
			this.chkSelectAll.CheckedChanged += new System.EventHandler(this.chkSelectAll_CheckedChanged);
			// 
			// cmbItemFilter
			// 
			this.cmbItemFilter.FormattingEnabled = true;
			this.cmbItemFilter.Location = new System.Drawing.Point(122, 18);
			this.cmbItemFilter.Name = "cmbItemFilter";
			this.cmbItemFilter.Size = new System.Drawing.Size(121, 21);
			this.cmbItemFilter.TabIndex = 6;
			this.cmbItemFilter.Leave += new System.EventHandler(this.cmbItemFilter_Leave);
			// 
			// lblItemFilter
			// 
			this.lblItemFilter.AutoSize = true;
			this.lblItemFilter.Location = new System.Drawing.Point(14, 22);
			this.lblItemFilter.Name = "lblItemFilter";
			this.lblItemFilter.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.lblItemFilter.Size = new System.Drawing.Size(61, 13);
			this.lblItemFilter.TabIndex = 523;
			this.lblItemFilter.Text = "Filter Group";
			// 
			// grdDetails
			// 
			this.grdDetails.AllowUserToAddRows = false;
			this.grdDetails.AllowUserToDeleteRows = false;
			this.grdDetails.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.grdDetails.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
			this.grdDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.grdDetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chkItem,
            this.gcPriceListID,
            this.gcPriceListName1,
            this.gcItemID,
            this.gcItemName,
            this.gcBarcode,
            this.gcTouch,
            this.gcWastage,
            this.gcWasType,
            this.gcSaleWastage,
            this.gcLabor,
            this.gcNewPrice,
            this.gcMUID,
            this.gcPer,
            this.gcCatID});
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.grdDetails.DefaultCellStyle = dataGridViewCellStyle7;
			this.grdDetails.Location = new System.Drawing.Point(8, 64);
			this.grdDetails.Name = "grdDetails";
			this.grdDetails.RowHeadersVisible = false;
			this.grdDetails.Size = new System.Drawing.Size(646, 367);
			this.grdDetails.TabIndex = 9;
			this.grdDetails.TabStop = false;
			// 
			// txtItemFilter
			// 
			this.txtItemFilter.Location = new System.Drawing.Point(272, 19);
			this.txtItemFilter.Name = "txtItemFilter";
			this.txtItemFilter.Size = new System.Drawing.Size(220, 20);
			this.txtItemFilter.TabIndex = 7;
			this.txtItemFilter.Tag = "*";
			this.txtItemFilter.TextChanged += new System.EventHandler(this.txtItemFilter_TextChanged);
			this.txtItemFilter.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtItemFilter_KeyUp);
			// 
			// txtPriceListName
			// 
			this.txtPriceListName.Location = new System.Drawing.Point(152, 11);
			this.txtPriceListName.Name = "txtPriceListName";
			this.txtPriceListName.Size = new System.Drawing.Size(220, 20);
			this.txtPriceListName.TabIndex = 0;
			this.txtPriceListName.Tag = "*";
			// 
			// chkIsActive
			// 
			this.chkIsActive.AutoSize = true;
			this.chkIsActive.Location = new System.Drawing.Point(48, 555);
			this.chkIsActive.Name = "chkIsActive";
			this.chkIsActive.Size = new System.Drawing.Size(67, 17);
			this.chkIsActive.TabIndex = 2;
			this.chkIsActive.Tag = "";
			this.chkIsActive.Text = "Is Active";
			this.chkIsActive.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.chkIsActive.UseVisualStyleBackColor = true;
			// 
			// lblPriceListName
			// 
			this.lblPriceListName.AutoSize = true;
			this.lblPriceListName.Location = new System.Drawing.Point(16, 15);
			this.lblPriceListName.Name = "lblPriceListName";
			this.lblPriceListName.Size = new System.Drawing.Size(81, 13);
			this.lblPriceListName.TabIndex = 20;
			this.lblPriceListName.Text = "Price List Name";
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(477, 594);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(95, 23);
			this.btnCancel.TabIndex = 4;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click_1);
			this.btnCancel.MouseHover += new System.EventHandler(this.btnCancel_MouseHover);
			// 
			// btnSave
			// 
			this.btnSave.Location = new System.Drawing.Point(365, 594);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(95, 23);
			this.btnSave.TabIndex = 3;
			this.btnSave.Text = "Save";
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			this.btnSave.MouseHover += new System.EventHandler(this.btnSave_MouseHover);
			// 
			// btnAddNew
			// 
			this.btnAddNew.Location = new System.Drawing.Point(31, 650);
			this.btnAddNew.Name = "btnAddNew";
			this.btnAddNew.Size = new System.Drawing.Size(95, 23);
			this.btnAddNew.TabIndex = 0;
			this.btnAddNew.Text = "Add New";
			this.btnAddNew.UseVisualStyleBackColor = true;
			this.btnAddNew.Click += new System.EventHandler(this.btnAddNew_Click);
			this.btnAddNew.MouseHover += new System.EventHandler(this.btnAddNew_MouseHover);
			// 
			// dataGridViewImageColumn1
			// 
			this.dataGridViewImageColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.dataGridViewImageColumn1.FillWeight = 20F;
			this.dataGridViewImageColumn1.HeaderText = "";
			this.dataGridViewImageColumn1.Image = global::FentaNia.LanvaRio.Properties.Resources.Edit;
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
			this.imgIcon.Image = global::FentaNia.LanvaRio.Properties.Resources.Icon;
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
			this.lblFormCaption.Image = global::FentaNia.LanvaRio.Properties.Resources.TitleBar;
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
			this.imgTitle.ErrorImage = null;
			this.imgTitle.Location = new System.Drawing.Point(24, 0);
			this.imgTitle.Margin = new System.Windows.Forms.Padding(0);
			this.imgTitle.Name = "imgTitle";
			this.imgTitle.Size = new System.Drawing.Size(335, 23);
			this.imgTitle.TabIndex = 56;
			this.imgTitle.TabStop = false;
			// 
			// btnExit
			// 
			this.btnExit.Location = new System.Drawing.Point(250, 650);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(95, 23);
			this.btnExit.TabIndex = 2;
			this.btnExit.Text = "Exit";
			this.btnExit.UseVisualStyleBackColor = true;
			this.btnExit.Click += new System.EventHandler(this.imgClose_Click);
			this.btnExit.MouseHover += new System.EventHandler(this.btnExit_MouseHover);
			// 
			// btnPrint
			// 
			this.btnPrint.Location = new System.Drawing.Point(142, 650);
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Size = new System.Drawing.Size(95, 23);
			this.btnPrint.TabIndex = 65;
			this.btnPrint.Text = "Print";
			this.btnPrint.UseVisualStyleBackColor = true;
			this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
			// 
			// chkItem
			// 
			this.chkItem.DataPropertyName = "IsChek";
			this.chkItem.HeaderText = "";
			this.chkItem.Name = "chkItem";
			this.chkItem.Width = 25;
			// 
			// gcPriceListID
			// 
			this.gcPriceListID.DataPropertyName = "PriceListID";
			this.gcPriceListID.HeaderText = "PriceListID";
			this.gcPriceListID.Name = "gcPriceListID";
			this.gcPriceListID.Visible = false;
			// 
			// gcPriceListName1
			// 
			this.gcPriceListName1.DataPropertyName = "PriceListName";
			dataGridViewCellStyle8.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.gcPriceListName1.DefaultCellStyle = dataGridViewCellStyle8;
			this.gcPriceListName1.HeaderText = "PriceListName";
			this.gcPriceListName1.Name = "gcPriceListName1";
			this.gcPriceListName1.Visible = false;
			// 
			// gcItemID
			// 
			this.gcItemID.DataPropertyName = "ItemID";
			this.gcItemID.HeaderText = "ItemID";
			this.gcItemID.Name = "gcItemID";
			this.gcItemID.Visible = false;
			// 
			// gcItemName
			// 
			this.gcItemName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.gcItemName.DataPropertyName = "ItemName";
			dataGridViewCellStyle9.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.gcItemName.DefaultCellStyle = dataGridViewCellStyle9;
			this.gcItemName.HeaderText = "Item Name";
			this.gcItemName.MinimumWidth = 60;
			this.gcItemName.Name = "gcItemName";
			this.gcItemName.ReadOnly = true;
			// 
			// gcBarcode
			// 
			this.gcBarcode.DataPropertyName = "Barcode";
			this.gcBarcode.HeaderText = "Barcode";
			this.gcBarcode.Name = "gcBarcode";
			this.gcBarcode.Visible = false;
			// 
			// gcTouch
			// 
			this.gcTouch.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.gcTouch.DataPropertyName = "Touch";
			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle10.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			dataGridViewCellStyle10.Format = "N2";
			this.gcTouch.DefaultCellStyle = dataGridViewCellStyle10;
			this.gcTouch.HeaderText = "Touch";
			this.gcTouch.MinimumWidth = 50;
			this.gcTouch.Name = "gcTouch";
			this.gcTouch.Visible = false;
			this.gcTouch.Width = 60;
			// 
			// gcWastage
			// 
			this.gcWastage.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.gcWastage.DataPropertyName = "Wastage";
			dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
			dataGridViewCellStyle11.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			dataGridViewCellStyle11.NullValue = null;
			this.gcWastage.DefaultCellStyle = dataGridViewCellStyle11;
			this.gcWastage.HeaderText = "Wast.";
			this.gcWastage.MinimumWidth = 50;
			this.gcWastage.Name = "gcWastage";
			this.gcWastage.Visible = false;
			this.gcWastage.Width = 60;
			// 
			// gcWasType
			// 
			this.gcWasType.DataPropertyName = "WastType";
			dataGridViewCellStyle12.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.gcWasType.DefaultCellStyle = dataGridViewCellStyle12;
			this.gcWasType.HeaderText = "WasType";
			this.gcWasType.Name = "gcWasType";
			this.gcWasType.ReadOnly = true;
			this.gcWasType.Visible = false;
			// 
			// gcSaleWastage
			// 
			this.gcSaleWastage.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.gcSaleWastage.DataPropertyName = "WasMUName";
			dataGridViewCellStyle13.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.gcSaleWastage.DefaultCellStyle = dataGridViewCellStyle13;
			this.gcSaleWastage.HeaderText = "";
			this.gcSaleWastage.MinimumWidth = 50;
			this.gcSaleWastage.Name = "gcSaleWastage";
			this.gcSaleWastage.ReadOnly = true;
			this.gcSaleWastage.Visible = false;
			this.gcSaleWastage.Width = 60;
			// 
			// gcLabor
			// 
			this.gcLabor.DataPropertyName = "Labor";
			dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle14.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			dataGridViewCellStyle14.NullValue = null;
			this.gcLabor.DefaultCellStyle = dataGridViewCellStyle14;
			this.gcLabor.HeaderText = "Current Price";
			this.gcLabor.Name = "gcLabor";
			// 
			// gcNewPrice
			// 
			this.gcNewPrice.DataPropertyName = "NewPrice";
			dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle15.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gcNewPrice.DefaultCellStyle = dataGridViewCellStyle15;
			this.gcNewPrice.HeaderText = "New Price";
			this.gcNewPrice.Name = "gcNewPrice";
			// 
			// gcMUID
			// 
			this.gcMUID.DataPropertyName = "MUID";
			this.gcMUID.HeaderText = "MUID";
			this.gcMUID.Name = "gcMUID";
			this.gcMUID.ReadOnly = true;
			this.gcMUID.Visible = false;
			// 
			// gcPer
			// 
			this.gcPer.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.gcPer.DataPropertyName = "MUName";
			dataGridViewCellStyle16.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.gcPer.DefaultCellStyle = dataGridViewCellStyle16;
			this.gcPer.HeaderText = "Per";
			this.gcPer.Items.AddRange(new object[] {
            "Pack",
            "Qty/Pack"});
			this.gcPer.MinimumWidth = 50;
			this.gcPer.Name = "gcPer";
			this.gcPer.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.gcPer.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// gcCatID
			// 
			this.gcCatID.DataPropertyName = "CatID";
			this.gcCatID.HeaderText = "Cat ID";
			this.gcCatID.Name = "gcCatID";
			this.gcCatID.Visible = false;
			// 
			// frmPriceListNew
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(709, 689);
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
			this.Name = "frmPriceListNew";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "frmItem2GroupMgmt";
			this.Load += new System.EventHandler(this.frmPriceListNew_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmItem2Group_KeyDown);
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmPriceListNew_KeyPress);
			this.pnlSearch.ResumeLayout(false);
			this.pnlSearch.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdSearch)).EndInit();
			this.pnlMain.ResumeLayout(false);
			this.pnlMain.PerformLayout();
			this.gbPriceList.ResumeLayout(false);
			this.gbPriceList.PerformLayout();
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
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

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
        private System.Windows.Forms.DataGridView grdSearch;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnAddNew;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ComboBox cmbPriceListSearch;
		private System.Windows.Forms.ComboBox cmbStatus;
		private System.Windows.Forms.Label lblStatusSearch;
		private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
		private System.Windows.Forms.Button btnExit;
		private System.Windows.Forms.TextBox txtPriceListName;
		private System.Windows.Forms.CheckBox chkIsActive;
		private System.Windows.Forms.Label lblPriceListName;
		private System.Windows.Forms.Label lblPriceListSrch;
		private System.Windows.Forms.GroupBox gbPriceList;
		private System.Windows.Forms.DataGridView grdDetails;
        private System.Windows.Forms.Label lblItemFilter;
        private System.Windows.Forms.TextBox txtItemFilter;
        private System.Windows.Forms.DataGridViewImageColumn gcEdit;
        private System.Windows.Forms.DataGridViewImageColumn gcIsActive;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPriceListID1;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPriceListName;
        private System.Windows.Forms.DataGridViewImageColumn gcPrint;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Label lblCopyFrom;
        private System.Windows.Forms.ComboBox cmbCopyFrom;
        private System.Windows.Forms.Label lblRoundOff;
        private System.Windows.Forms.ComboBox cmbRoundOff;
        private System.Windows.Forms.Label lblRate;
        private System.Windows.Forms.TextBox txtRate;
        private System.Windows.Forms.ComboBox cmbRate;
        private System.Windows.Forms.ComboBox cmbItemFilter;
        private System.Windows.Forms.CheckBox chkSelectAll;
		private System.Windows.Forms.Button btnAddCopyFrom;
		private System.Windows.Forms.Button btnAddRate;
		private System.Windows.Forms.ComboBox cmbPer;
		private System.Windows.Forms.DataGridViewCheckBoxColumn chkItem;
		private System.Windows.Forms.DataGridViewTextBoxColumn gcPriceListID;
		private System.Windows.Forms.DataGridViewTextBoxColumn gcPriceListName1;
		private System.Windows.Forms.DataGridViewTextBoxColumn gcItemID;
		private System.Windows.Forms.DataGridViewTextBoxColumn gcItemName;
		private System.Windows.Forms.DataGridViewTextBoxColumn gcBarcode;
		private System.Windows.Forms.DataGridViewTextBoxColumn gcTouch;
		private System.Windows.Forms.DataGridViewTextBoxColumn gcWastage;
		private System.Windows.Forms.DataGridViewTextBoxColumn gcWasType;
		private System.Windows.Forms.DataGridViewTextBoxColumn gcSaleWastage;
		private System.Windows.Forms.DataGridViewTextBoxColumn gcLabor;
		private System.Windows.Forms.DataGridViewTextBoxColumn gcNewPrice;
		private System.Windows.Forms.DataGridViewTextBoxColumn gcMUID;
		private System.Windows.Forms.DataGridViewComboBoxColumn gcPer;
		private System.Windows.Forms.DataGridViewTextBoxColumn gcCatID;
	}
}
