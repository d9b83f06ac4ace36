namespace FentaNia.LanvaRio
{
    partial class frmItem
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmItem));
            this.pnlSearch = new FentaNia.CollapsiblePanel.CollapsiblePanel();
            this.cmbCategorySearch = new System.Windows.Forms.ComboBox();
            this.lblCategorySrch = new System.Windows.Forms.Label();
            this.btnLoadMore = new System.Windows.Forms.Button();
            this.cmbStatus = new System.Windows.Forms.ComboBox();
            this.lblStatusSrch = new System.Windows.Forms.Label();
            this.cmbItemSearch = new System.Windows.Forms.ComboBox();
            this.grdSearch = new System.Windows.Forms.DataGridView();
            this.gcEdit = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcDel = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcIsActive = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCategory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcLaborChrg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemRegister = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcPrint = new System.Windows.Forms.DataGridViewImageColumn();
            this.btnSearch = new System.Windows.Forms.Button();
            this.lblItemNameSrch = new System.Windows.Forms.Label();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.btnMultiCategory = new System.Windows.Forms.Button();
            this.pnlCategory = new System.Windows.Forms.Panel();
            this.chkCategorySelect = new System.Windows.Forms.CheckBox();
            this.btnDone = new System.Windows.Forms.Button();
            this.chkCategoryList = new System.Windows.Forms.CheckedListBox();
            this.btnUpdateRate = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.pbItemImage = new System.Windows.Forms.PictureBox();
            this.txtPaidLabor = new System.Windows.Forms.TextBox();
            this.gbStockLimit = new System.Windows.Forms.GroupBox();
            this.txtMinimumStock = new System.Windows.Forms.TextBox();
            this.txtMaximumStock = new System.Windows.Forms.TextBox();
            this.cmbMinStock = new System.Windows.Forms.ComboBox();
            this.cmbMaxStock = new System.Windows.Forms.ComboBox();
            this.lblMinStock = new System.Windows.Forms.Label();
            this.lblMaxStock = new System.Windows.Forms.Label();
            this.gbRate = new System.Windows.Forms.GroupBox();
            this.txtPcRate = new System.Windows.Forms.TextBox();
            this.txtMinRate = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblPaidLabor = new System.Windows.Forms.Label();
            this.lblPurLabourRs = new System.Windows.Forms.Label();
            this.txtLaborCharge = new System.Windows.Forms.TextBox();
            this.pnlBranch = new System.Windows.Forms.Panel();
            this.lblCompanyList = new System.Windows.Forms.Label();
            this.chkBranchList = new System.Windows.Forms.CheckedListBox();
            this.label6 = new System.Windows.Forms.Label();
            this.gbProfit = new System.Windows.Forms.GroupBox();
            this.chkIsActive = new System.Windows.Forms.CheckBox();
            this.gbOpening = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbStockUnit = new System.Windows.Forms.ComboBox();
            this.txtPc = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtValue = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbCostUnitID = new System.Windows.Forms.ComboBox();
            this.txtQty = new System.Windows.Forms.TextBox();
            this.dtpOpeningDt = new System.Windows.Forms.DateTimePicker();
            this.lblOpeningDt = new System.Windows.Forms.Label();
            this.lblNet = new System.Windows.Forms.Label();
            this.cmbSaleLaborUnit = new System.Windows.Forms.ComboBox();
            this.btnPopUpAddNewGroup = new System.Windows.Forms.Button();
            this.cmbMaxQtyUnit = new System.Windows.Forms.ComboBox();
            this.cmbCategory = new System.Windows.Forms.ComboBox();
            this.txtSalesLaborCharge = new System.Windows.Forms.TextBox();
            this.lblCategory = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtItemName = new System.Windows.Forms.TextBox();
            this.lblSaleLabourRs = new System.Windows.Forms.Label();
            this.lblItemName = new System.Windows.Forms.Label();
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
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.btnPrint = new System.Windows.Forms.Button();
            this.pnlSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSearch)).BeginInit();
            this.pnlMain.SuspendLayout();
            this.pnlCategory.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbItemImage)).BeginInit();
            this.gbStockLimit.SuspendLayout();
            this.gbRate.SuspendLayout();
            this.pnlBranch.SuspendLayout();
            this.gbOpening.SuspendLayout();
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
            this.pnlSearch.Controls.Add(this.cmbCategorySearch);
            this.pnlSearch.Controls.Add(this.lblCategorySrch);
            this.pnlSearch.Controls.Add(this.btnLoadMore);
            this.pnlSearch.Controls.Add(this.cmbStatus);
            this.pnlSearch.Controls.Add(this.lblStatusSrch);
            this.pnlSearch.Controls.Add(this.cmbItemSearch);
            this.pnlSearch.Controls.Add(this.grdSearch);
            this.pnlSearch.Controls.Add(this.btnSearch);
            this.pnlSearch.Controls.Add(this.lblItemNameSrch);
            this.pnlSearch.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.pnlSearch.HeaderImage = null;
            this.pnlSearch.HeaderText = "Search";
            this.pnlSearch.HeaderTextColor = System.Drawing.Color.Black;
            this.pnlSearch.Location = new System.Drawing.Point(3, 25);
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.Size = new System.Drawing.Size(620, 27);
            this.pnlSearch.TabIndex = 3;
            this.pnlSearch.SizeChanged += new System.EventHandler(this.pnlSearch_SizeChanged);
            this.pnlSearch.Enter += new System.EventHandler(this.pnlSearch_Enter);
            this.pnlSearch.Leave += new System.EventHandler(this.pnlSearch_Leave);
            // 
            // cmbCategorySearch
            // 
            this.cmbCategorySearch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbCategorySearch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbCategorySearch.FormattingEnabled = true;
            this.cmbCategorySearch.Location = new System.Drawing.Point(136, 67);
            this.cmbCategorySearch.Name = "cmbCategorySearch";
            this.cmbCategorySearch.Size = new System.Drawing.Size(206, 21);
            this.cmbCategorySearch.TabIndex = 1;
            this.cmbCategorySearch.Tag = "";
            this.cmbCategorySearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbItemSearch_KeyDown);
            // 
            // lblCategorySrch
            // 
            this.lblCategorySrch.AutoSize = true;
            this.lblCategorySrch.Location = new System.Drawing.Point(7, 71);
            this.lblCategorySrch.Name = "lblCategorySrch";
            this.lblCategorySrch.Size = new System.Drawing.Size(49, 13);
            this.lblCategorySrch.TabIndex = 299;
            this.lblCategorySrch.Tag = "";
            this.lblCategorySrch.Text = "Category";
            this.lblCategorySrch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnLoadMore
            // 
            this.btnLoadMore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLoadMore.Location = new System.Drawing.Point(480, -62);
            this.btnLoadMore.Name = "btnLoadMore";
            this.btnLoadMore.Size = new System.Drawing.Size(121, 26);
            this.btnLoadMore.TabIndex = 298;
            this.btnLoadMore.Tag = "";
            this.btnLoadMore.Text = "Load More";
            this.btnLoadMore.UseVisualStyleBackColor = true;
            this.btnLoadMore.Visible = false;
            // 
            // cmbStatus
            // 
            this.cmbStatus.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.cmbStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStatus.FormattingEnabled = true;
            this.cmbStatus.Items.AddRange(new object[] {
            "Active",
            "Inactive",
            "All"});
            this.cmbStatus.Location = new System.Drawing.Point(425, 33);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Size = new System.Drawing.Size(87, 21);
            this.cmbStatus.TabIndex = 2;
            this.cmbStatus.Tag = "";
            this.cmbStatus.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbItemSearch_KeyDown);
            // 
            // lblStatusSrch
            // 
            this.lblStatusSrch.AutoSize = true;
            this.lblStatusSrch.Location = new System.Drawing.Point(353, 37);
            this.lblStatusSrch.Name = "lblStatusSrch";
            this.lblStatusSrch.Size = new System.Drawing.Size(37, 13);
            this.lblStatusSrch.TabIndex = 197;
            this.lblStatusSrch.Text = "Status";
            this.lblStatusSrch.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbItemSearch
            // 
            this.cmbItemSearch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbItemSearch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbItemSearch.FormattingEnabled = true;
            this.cmbItemSearch.Location = new System.Drawing.Point(136, 33);
            this.cmbItemSearch.Name = "cmbItemSearch";
            this.cmbItemSearch.Size = new System.Drawing.Size(206, 21);
            this.cmbItemSearch.TabIndex = 0;
            this.cmbItemSearch.Tag = "";
            this.cmbItemSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbItemSearch_KeyDown);
            this.cmbItemSearch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbItemSearch_KeyUp);
            this.cmbItemSearch.Leave += new System.EventHandler(this.ComboSearch_KeyLeave);
            // 
            // grdSearch
            // 
            this.grdSearch.AllowUserToAddRows = false;
            this.grdSearch.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdSearch.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grdSearch.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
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
            this.gcDel,
            this.gcIsActive,
            this.gcID,
            this.gcItemName,
            this.gcCategory,
            this.gcLaborChrg,
            this.gcQty,
            this.gcItemRegister,
            this.gcPrint});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdSearch.DefaultCellStyle = dataGridViewCellStyle3;
            this.grdSearch.Location = new System.Drawing.Point(5, 97);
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
            this.grdSearch.RowHeadersWidth = 10;
            this.grdSearch.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdSearch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdSearch.Size = new System.Drawing.Size(602, 301);
            this.grdSearch.TabIndex = 0;
            this.grdSearch.TabStop = false;
            this.grdSearch.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdSearch_CellDoubleClick);
            this.grdSearch.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.grdSearch_CellFormatting);
            this.grdSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdSearch_KeyDown);
            // 
            // gcEdit
            // 
            this.gcEdit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcEdit.FillWeight = 20F;
            this.gcEdit.HeaderText = "";
            this.gcEdit.Image = global::FentaNia.LanvaRio.Properties.Resources.Edit;
            this.gcEdit.Name = "gcEdit";
            this.gcEdit.ReadOnly = true;
            this.gcEdit.ToolTipText = "Edit";
            this.gcEdit.Width = 20;
            // 
            // gcDel
            // 
            this.gcDel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDel.HeaderText = "";
            this.gcDel.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.gcDel.Name = "gcDel";
            this.gcDel.ReadOnly = true;
            this.gcDel.Width = 25;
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
            this.gcIsActive.ToolTipText = "Active/Deactive";
            this.gcIsActive.Width = 20;
            // 
            // gcID
            // 
            this.gcID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcID.DataPropertyName = "ItemID";
            this.gcID.HeaderText = "ItemID";
            this.gcID.Name = "gcID";
            this.gcID.ReadOnly = true;
            this.gcID.Visible = false;
            // 
            // gcItemName
            // 
            this.gcItemName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcItemName.DataPropertyName = "ItemName";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcItemName.DefaultCellStyle = dataGridViewCellStyle5;
            this.gcItemName.HeaderText = "Item Name";
            this.gcItemName.MinimumWidth = 150;
            this.gcItemName.Name = "gcItemName";
            this.gcItemName.ReadOnly = true;
            // 
            // gcCategory
            // 
            this.gcCategory.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcCategory.DataPropertyName = "CatName";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcCategory.DefaultCellStyle = dataGridViewCellStyle6;
            this.gcCategory.HeaderText = "Category";
            this.gcCategory.Name = "gcCategory";
            this.gcCategory.ReadOnly = true;
            this.gcCategory.Width = 137;
            // 
            // gcLaborChrg
            // 
            this.gcLaborChrg.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcLaborChrg.DataPropertyName = "LaborRs";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcLaborChrg.DefaultCellStyle = dataGridViewCellStyle7;
            this.gcLaborChrg.HeaderText = "Labor ";
            this.gcLaborChrg.MinimumWidth = 50;
            this.gcLaborChrg.Name = "gcLaborChrg";
            this.gcLaborChrg.ReadOnly = true;
            this.gcLaborChrg.Width = 50;
            // 
            // gcQty
            // 
            this.gcQty.DataPropertyName = "Qty";
            this.gcQty.HeaderText = "Qty";
            this.gcQty.Name = "gcQty";
            this.gcQty.ReadOnly = true;
            this.gcQty.Visible = false;
            // 
            // gcItemRegister
            // 
            this.gcItemRegister.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcItemRegister.HeaderText = "";
            this.gcItemRegister.Image = global::FentaNia.LanvaRio.Properties.Resources.print;
            this.gcItemRegister.Name = "gcItemRegister";
            this.gcItemRegister.ReadOnly = true;
            this.gcItemRegister.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.gcItemRegister.ToolTipText = "Item Register Report";
            this.gcItemRegister.Visible = false;
            this.gcItemRegister.Width = 20;
            // 
            // gcPrint
            // 
            this.gcPrint.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPrint.HeaderText = "";
            this.gcPrint.Image = global::FentaNia.LanvaRio.Properties.Resources.print;
            this.gcPrint.MinimumWidth = 15;
            this.gcPrint.Name = "gcPrint";
            this.gcPrint.ReadOnly = true;
            this.gcPrint.ToolTipText = "Item List";
            this.gcPrint.Width = 25;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(425, 66);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 3;
            this.btnSearch.Tag = "";
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.btnSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnSearch_KeyDown);
            this.btnSearch.Leave += new System.EventHandler(this.btnSearch_Leave);
            this.btnSearch.MouseHover += new System.EventHandler(this.btnSearch_MouseHover);
            // 
            // lblItemNameSrch
            // 
            this.lblItemNameSrch.AutoSize = true;
            this.lblItemNameSrch.Location = new System.Drawing.Point(7, 37);
            this.lblItemNameSrch.Name = "lblItemNameSrch";
            this.lblItemNameSrch.Size = new System.Drawing.Size(58, 13);
            this.lblItemNameSrch.TabIndex = 106;
            this.lblItemNameSrch.Tag = "";
            this.lblItemNameSrch.Text = "Item Name";
            this.lblItemNameSrch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.btnMultiCategory);
            this.pnlMain.Controls.Add(this.pnlCategory);
            this.pnlMain.Controls.Add(this.btnUpdateRate);
            this.pnlMain.Controls.Add(this.groupBox1);
            this.pnlMain.Controls.Add(this.txtPaidLabor);
            this.pnlMain.Controls.Add(this.gbStockLimit);
            this.pnlMain.Controls.Add(this.gbRate);
            this.pnlMain.Controls.Add(this.lblPaidLabor);
            this.pnlMain.Controls.Add(this.lblPurLabourRs);
            this.pnlMain.Controls.Add(this.txtLaborCharge);
            this.pnlMain.Controls.Add(this.pnlBranch);
            this.pnlMain.Controls.Add(this.label6);
            this.pnlMain.Controls.Add(this.gbProfit);
            this.pnlMain.Controls.Add(this.chkIsActive);
            this.pnlMain.Controls.Add(this.gbOpening);
            this.pnlMain.Controls.Add(this.cmbSaleLaborUnit);
            this.pnlMain.Controls.Add(this.btnPopUpAddNewGroup);
            this.pnlMain.Controls.Add(this.cmbMaxQtyUnit);
            this.pnlMain.Controls.Add(this.cmbCategory);
            this.pnlMain.Controls.Add(this.txtSalesLaborCharge);
            this.pnlMain.Controls.Add(this.lblCategory);
            this.pnlMain.Controls.Add(this.label4);
            this.pnlMain.Controls.Add(this.txtItemName);
            this.pnlMain.Controls.Add(this.lblSaleLabourRs);
            this.pnlMain.Controls.Add(this.lblItemName);
            this.pnlMain.Controls.Add(this.btnCancel);
            this.pnlMain.Controls.Add(this.btnSave);
            this.pnlMain.Location = new System.Drawing.Point(3, 55);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(620, 606);
            this.pnlMain.TabIndex = 1;
            this.pnlMain.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMain_Paint);
            // 
            // btnMultiCategory
            // 
            this.btnMultiCategory.Image = global::FentaNia.LanvaRio.Properties.Resources.Barcode;
            this.btnMultiCategory.Location = new System.Drawing.Point(409, 41);
            this.btnMultiCategory.Name = "btnMultiCategory";
            this.btnMultiCategory.Size = new System.Drawing.Size(25, 25);
            this.btnMultiCategory.TabIndex = 517;
            this.btnMultiCategory.TabStop = false;
            this.btnMultiCategory.Tag = "";
            this.btnMultiCategory.UseVisualStyleBackColor = true;
            this.btnMultiCategory.Click += new System.EventHandler(this.btnMultiCategory_Click);
            // 
            // pnlCategory
            // 
            this.pnlCategory.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCategory.Controls.Add(this.chkCategorySelect);
            this.pnlCategory.Controls.Add(this.btnDone);
            this.pnlCategory.Controls.Add(this.chkCategoryList);
            this.pnlCategory.Location = new System.Drawing.Point(438, 40);
            this.pnlCategory.Name = "pnlCategory";
            this.pnlCategory.Size = new System.Drawing.Size(173, 170);
            this.pnlCategory.TabIndex = 507;
            this.pnlCategory.Tag = "176";
            this.pnlCategory.Visible = false;
            // 
            // chkCategorySelect
            // 
            this.chkCategorySelect.AutoSize = true;
            this.chkCategorySelect.Location = new System.Drawing.Point(5, 3);
            this.chkCategorySelect.Name = "chkCategorySelect";
            this.chkCategorySelect.Size = new System.Drawing.Size(87, 17);
            this.chkCategorySelect.TabIndex = 505;
            this.chkCategorySelect.Text = "Category List";
            this.chkCategorySelect.UseVisualStyleBackColor = true;
            this.chkCategorySelect.CheckedChanged += new System.EventHandler(this.chkCategorySelect_CheckedChanged);
            // 
            // btnDone
            // 
            this.btnDone.Image = global::FentaNia.LanvaRio.Properties.Resources.btn_Done1;
            this.btnDone.Location = new System.Drawing.Point(48, 139);
            this.btnDone.Name = "btnDone";
            this.btnDone.Size = new System.Drawing.Size(75, 26);
            this.btnDone.TabIndex = 504;
            this.btnDone.UseVisualStyleBackColor = true;
            this.btnDone.Click += new System.EventHandler(this.btnDone_Click);
            // 
            // chkCategoryList
            // 
            this.chkCategoryList.FormattingEnabled = true;
            this.chkCategoryList.Location = new System.Drawing.Point(3, 27);
            this.chkCategoryList.Name = "chkCategoryList";
            this.chkCategoryList.Size = new System.Drawing.Size(165, 109);
            this.chkCategoryList.TabIndex = 0;
            // 
            // btnUpdateRate
            // 
            this.btnUpdateRate.Image = global::FentaNia.LanvaRio.Properties.Resources.Edit;
            this.btnUpdateRate.Location = new System.Drawing.Point(410, 104);
            this.btnUpdateRate.Name = "btnUpdateRate";
            this.btnUpdateRate.Size = new System.Drawing.Size(23, 28);
            this.btnUpdateRate.TabIndex = 506;
            this.btnUpdateRate.Tag = "*";
            this.btnUpdateRate.UseVisualStyleBackColor = true;
            this.btnUpdateRate.Visible = false;
            this.btnUpdateRate.Click += new System.EventHandler(this.btnUpdateRate_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button2);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.pbItemImage);
            this.groupBox1.Location = new System.Drawing.Point(348, 285);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(259, 274);
            this.groupBox1.TabIndex = 505;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Image";
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(138, 240);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(115, 26);
            this.button2.TabIndex = 2;
            this.button2.Tag = "*";
            this.button2.Text = "Clear";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(8, 240);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(124, 26);
            this.button1.TabIndex = 1;
            this.button1.Tag = "*";
            this.button1.Text = "Browse...";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // pbItemImage
            // 
            this.pbItemImage.Location = new System.Drawing.Point(8, 25);
            this.pbItemImage.Name = "pbItemImage";
            this.pbItemImage.Size = new System.Drawing.Size(245, 211);
            this.pbItemImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbItemImage.TabIndex = 0;
            this.pbItemImage.TabStop = false;
            // 
            // txtPaidLabor
            // 
            this.txtPaidLabor.Location = new System.Drawing.Point(136, 311);
            this.txtPaidLabor.MaxLength = 10;
            this.txtPaidLabor.Name = "txtPaidLabor";
            this.txtPaidLabor.Size = new System.Drawing.Size(94, 20);
            this.txtPaidLabor.TabIndex = 0;
            this.txtPaidLabor.Tag = "*";
            this.txtPaidLabor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPaidLabor.Enter += new System.EventHandler(this.txtPaidLabor_Enter);
            this.txtPaidLabor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPaidLabor_KeyPress);
            this.txtPaidLabor.Leave += new System.EventHandler(this.txtPaidLabor_Leave);
            // 
            // gbStockLimit
            // 
            this.gbStockLimit.Controls.Add(this.txtMinimumStock);
            this.gbStockLimit.Controls.Add(this.txtMaximumStock);
            this.gbStockLimit.Controls.Add(this.cmbMinStock);
            this.gbStockLimit.Controls.Add(this.cmbMaxStock);
            this.gbStockLimit.Controls.Add(this.lblMinStock);
            this.gbStockLimit.Controls.Add(this.lblMaxStock);
            this.gbStockLimit.Location = new System.Drawing.Point(16, 443);
            this.gbStockLimit.Name = "gbStockLimit";
            this.gbStockLimit.Size = new System.Drawing.Size(326, 116);
            this.gbStockLimit.TabIndex = 504;
            this.gbStockLimit.TabStop = false;
            this.gbStockLimit.Text = "Stock Limit";
            // 
            // txtMinimumStock
            // 
            this.txtMinimumStock.Location = new System.Drawing.Point(120, 27);
            this.txtMinimumStock.MaxLength = 20;
            this.txtMinimumStock.Name = "txtMinimumStock";
            this.txtMinimumStock.Size = new System.Drawing.Size(91, 20);
            this.txtMinimumStock.TabIndex = 0;
            this.txtMinimumStock.Tag = "*";
            this.txtMinimumStock.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtMaximumStock
            // 
            this.txtMaximumStock.Location = new System.Drawing.Point(120, 61);
            this.txtMaximumStock.MaxLength = 10;
            this.txtMaximumStock.Name = "txtMaximumStock";
            this.txtMaximumStock.Size = new System.Drawing.Size(91, 20);
            this.txtMaximumStock.TabIndex = 1;
            this.txtMaximumStock.Tag = "*";
            this.txtMaximumStock.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cmbMinStock
            // 
            this.cmbMinStock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMinStock.FormattingEnabled = true;
            this.cmbMinStock.Location = new System.Drawing.Point(218, 27);
            this.cmbMinStock.Margin = new System.Windows.Forms.Padding(2);
            this.cmbMinStock.Name = "cmbMinStock";
            this.cmbMinStock.Size = new System.Drawing.Size(83, 21);
            this.cmbMinStock.TabIndex = 441;
            // 
            // cmbMaxStock
            // 
            this.cmbMaxStock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMaxStock.FormattingEnabled = true;
            this.cmbMaxStock.Location = new System.Drawing.Point(218, 61);
            this.cmbMaxStock.Margin = new System.Windows.Forms.Padding(2);
            this.cmbMaxStock.Name = "cmbMaxStock";
            this.cmbMaxStock.Size = new System.Drawing.Size(83, 21);
            this.cmbMaxStock.TabIndex = 440;
            // 
            // lblMinStock
            // 
            this.lblMinStock.Location = new System.Drawing.Point(14, 22);
            this.lblMinStock.Name = "lblMinStock";
            this.lblMinStock.Size = new System.Drawing.Size(119, 31);
            this.lblMinStock.TabIndex = 435;
            this.lblMinStock.Text = "Min Stock";
            this.lblMinStock.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMaxStock
            // 
            this.lblMaxStock.Location = new System.Drawing.Point(14, 56);
            this.lblMaxStock.Name = "lblMaxStock";
            this.lblMaxStock.Size = new System.Drawing.Size(119, 31);
            this.lblMaxStock.TabIndex = 440;
            this.lblMaxStock.Text = "Max Stock";
            this.lblMaxStock.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbRate
            // 
            this.gbRate.Controls.Add(this.txtPcRate);
            this.gbRate.Controls.Add(this.txtMinRate);
            this.gbRate.Controls.Add(this.label3);
            this.gbRate.Controls.Add(this.label2);
            this.gbRate.Location = new System.Drawing.Point(16, 352);
            this.gbRate.Name = "gbRate";
            this.gbRate.Size = new System.Drawing.Size(326, 84);
            this.gbRate.TabIndex = 12;
            this.gbRate.TabStop = false;
            this.gbRate.Text = "Rate";
            this.gbRate.Visible = false;
            // 
            // txtPcRate
            // 
            this.txtPcRate.Location = new System.Drawing.Point(120, 53);
            this.txtPcRate.MaxLength = 10;
            this.txtPcRate.Name = "txtPcRate";
            this.txtPcRate.Size = new System.Drawing.Size(94, 20);
            this.txtPcRate.TabIndex = 1;
            this.txtPcRate.Tag = "*";
            this.txtPcRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPcRate.Enter += new System.EventHandler(this.txtPcRate_Enter);
            this.txtPcRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForTwoDigit);
            this.txtPcRate.Leave += new System.EventHandler(this.txtPcRate_Leave);
            // 
            // txtMinRate
            // 
            this.txtMinRate.Location = new System.Drawing.Point(120, 22);
            this.txtMinRate.MaxLength = 10;
            this.txtMinRate.Name = "txtMinRate";
            this.txtMinRate.Size = new System.Drawing.Size(94, 20);
            this.txtMinRate.TabIndex = 0;
            this.txtMinRate.Tag = "*";
            this.txtMinRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMinRate.Enter += new System.EventHandler(this.txtMinRate_Enter);
            this.txtMinRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForTwoDigit);
            this.txtMinRate.Leave += new System.EventHandler(this.txtMinRate_Leave);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 48);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(119, 26);
            this.label3.TabIndex = 442;
            this.label3.Text = "Pc Rate";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(119, 26);
            this.label2.TabIndex = 440;
            this.label2.Text = "Min Rate";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPaidLabor
            // 
            this.lblPaidLabor.Location = new System.Drawing.Point(28, 306);
            this.lblPaidLabor.Name = "lblPaidLabor";
            this.lblPaidLabor.Size = new System.Drawing.Size(119, 26);
            this.lblPaidLabor.TabIndex = 440;
            this.lblPaidLabor.Text = "Paid Labor";
            this.lblPaidLabor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPurLabourRs
            // 
            this.lblPurLabourRs.Location = new System.Drawing.Point(18, 72);
            this.lblPurLabourRs.Name = "lblPurLabourRs";
            this.lblPurLabourRs.Size = new System.Drawing.Size(108, 20);
            this.lblPurLabourRs.TabIndex = 479;
            this.lblPurLabourRs.Text = "Purchase Rate";
            this.lblPurLabourRs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtLaborCharge
            // 
            this.txtLaborCharge.Location = new System.Drawing.Point(136, 72);
            this.txtLaborCharge.MaxLength = 20;
            this.txtLaborCharge.Name = "txtLaborCharge";
            this.txtLaborCharge.Size = new System.Drawing.Size(144, 20);
            this.txtLaborCharge.TabIndex = 5;
            this.txtLaborCharge.Tag = "*";
            this.txtLaborCharge.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLaborCharge.Enter += new System.EventHandler(this.txtLaborCharge_Enter);
            this.txtLaborCharge.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForTwoDigit);
            this.txtLaborCharge.Leave += new System.EventHandler(this.txtLaborCharge_Leave);
            // 
            // pnlBranch
            // 
            this.pnlBranch.Controls.Add(this.lblCompanyList);
            this.pnlBranch.Controls.Add(this.chkBranchList);
            this.pnlBranch.Location = new System.Drawing.Point(437, 7);
            this.pnlBranch.Name = "pnlBranch";
            this.pnlBranch.Size = new System.Drawing.Size(171, 178);
            this.pnlBranch.TabIndex = 4;
            this.pnlBranch.Visible = false;
            // 
            // lblCompanyList
            // 
            this.lblCompanyList.Location = new System.Drawing.Point(3, 5);
            this.lblCompanyList.Name = "lblCompanyList";
            this.lblCompanyList.Size = new System.Drawing.Size(108, 20);
            this.lblCompanyList.TabIndex = 503;
            this.lblCompanyList.Text = "Branch List";
            this.lblCompanyList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkBranchList
            // 
            this.chkBranchList.FormattingEnabled = true;
            this.chkBranchList.Location = new System.Drawing.Point(3, 35);
            this.chkBranchList.Name = "chkBranchList";
            this.chkBranchList.Size = new System.Drawing.Size(165, 124);
            this.chkBranchList.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(283, 109);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(13, 13);
            this.label6.TabIndex = 501;
            this.label6.Text = "/";
            // 
            // gbProfit
            // 
            this.gbProfit.Location = new System.Drawing.Point(16, 285);
            this.gbProfit.Name = "gbProfit";
            this.gbProfit.Size = new System.Drawing.Size(326, 58);
            this.gbProfit.TabIndex = 11;
            this.gbProfit.TabStop = false;
            this.gbProfit.Text = "Profit";
            // 
            // chkIsActive
            // 
            this.chkIsActive.AutoSize = true;
            this.chkIsActive.Checked = true;
            this.chkIsActive.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIsActive.Location = new System.Drawing.Point(136, 139);
            this.chkIsActive.Name = "chkIsActive";
            this.chkIsActive.Size = new System.Drawing.Size(67, 17);
            this.chkIsActive.TabIndex = 9;
            this.chkIsActive.Text = "Is Active";
            this.chkIsActive.UseVisualStyleBackColor = true;
            // 
            // gbOpening
            // 
            this.gbOpening.Controls.Add(this.label7);
            this.gbOpening.Controls.Add(this.cmbStockUnit);
            this.gbOpening.Controls.Add(this.txtPc);
            this.gbOpening.Controls.Add(this.label5);
            this.gbOpening.Controls.Add(this.txtValue);
            this.gbOpening.Controls.Add(this.label1);
            this.gbOpening.Controls.Add(this.cmbCostUnitID);
            this.gbOpening.Controls.Add(this.txtQty);
            this.gbOpening.Controls.Add(this.dtpOpeningDt);
            this.gbOpening.Controls.Add(this.lblOpeningDt);
            this.gbOpening.Controls.Add(this.lblNet);
            this.gbOpening.Location = new System.Drawing.Point(16, 194);
            this.gbOpening.Name = "gbOpening";
            this.gbOpening.Size = new System.Drawing.Size(585, 84);
            this.gbOpening.TabIndex = 10;
            this.gbOpening.TabStop = false;
            this.gbOpening.Text = "Opening Stock";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(320, 54);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(57, 13);
            this.label7.TabIndex = 441;
            this.label7.Text = "Stock Unit";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbStockUnit
            // 
            this.cmbStockUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStockUnit.FormattingEnabled = true;
            this.cmbStockUnit.Location = new System.Drawing.Point(396, 49);
            this.cmbStockUnit.Margin = new System.Windows.Forms.Padding(2);
            this.cmbStockUnit.Name = "cmbStockUnit";
            this.cmbStockUnit.Size = new System.Drawing.Size(123, 21);
            this.cmbStockUnit.TabIndex = 4;
            // 
            // txtPc
            // 
            this.txtPc.Location = new System.Drawing.Point(228, 50);
            this.txtPc.MaxLength = 10;
            this.txtPc.Name = "txtPc";
            this.txtPc.Size = new System.Drawing.Size(79, 20);
            this.txtPc.TabIndex = 3;
            this.txtPc.Tag = "*";
            this.txtPc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForInt);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(196, 53);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(20, 13);
            this.label5.TabIndex = 439;
            this.label5.Text = "Pc";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtValue
            // 
            this.txtValue.Location = new System.Drawing.Point(75, 50);
            this.txtValue.MaxLength = 10;
            this.txtValue.Name = "txtValue";
            this.txtValue.Size = new System.Drawing.Size(107, 20);
            this.txtValue.TabIndex = 2;
            this.txtValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForThreeDigit);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 54);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(34, 13);
            this.label1.TabIndex = 437;
            this.label1.Text = "Value";
            // 
            // cmbCostUnitID
            // 
            this.cmbCostUnitID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCostUnitID.FormattingEnabled = true;
            this.cmbCostUnitID.Location = new System.Drawing.Point(198, 20);
            this.cmbCostUnitID.Margin = new System.Windows.Forms.Padding(2);
            this.cmbCostUnitID.Name = "cmbCostUnitID";
            this.cmbCostUnitID.Size = new System.Drawing.Size(110, 21);
            this.cmbCostUnitID.TabIndex = 1;
            // 
            // txtQty
            // 
            this.txtQty.Location = new System.Drawing.Point(75, 22);
            this.txtQty.MaxLength = 10;
            this.txtQty.Name = "txtQty";
            this.txtQty.Size = new System.Drawing.Size(107, 20);
            this.txtQty.TabIndex = 0;
            this.txtQty.Tag = "*";
            this.txtQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQty.Enter += new System.EventHandler(this.txtGrossWeight_Enter);
            this.txtQty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForInt);
            this.txtQty.Leave += new System.EventHandler(this.txtGrossWeight_Leave);
            // 
            // dtpOpeningDt
            // 
            this.dtpOpeningDt.CustomFormat = "dd/MM/yyyy";
            this.dtpOpeningDt.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpOpeningDt.Location = new System.Drawing.Point(396, 21);
            this.dtpOpeningDt.Name = "dtpOpeningDt";
            this.dtpOpeningDt.Size = new System.Drawing.Size(123, 20);
            this.dtpOpeningDt.TabIndex = 4;
            // 
            // lblOpeningDt
            // 
            this.lblOpeningDt.AutoSize = true;
            this.lblOpeningDt.Location = new System.Drawing.Point(320, 25);
            this.lblOpeningDt.Name = "lblOpeningDt";
            this.lblOpeningDt.Size = new System.Drawing.Size(30, 13);
            this.lblOpeningDt.TabIndex = 432;
            this.lblOpeningDt.Text = "Date";
            this.lblOpeningDt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblNet
            // 
            this.lblNet.AutoSize = true;
            this.lblNet.Location = new System.Drawing.Point(14, 25);
            this.lblNet.Name = "lblNet";
            this.lblNet.Size = new System.Drawing.Size(23, 13);
            this.lblNet.TabIndex = 435;
            this.lblNet.Text = "Qty";
            this.lblNet.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbSaleLaborUnit
            // 
            this.cmbSaleLaborUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSaleLaborUnit.FormattingEnabled = true;
            this.cmbSaleLaborUnit.Location = new System.Drawing.Point(308, 105);
            this.cmbSaleLaborUnit.Margin = new System.Windows.Forms.Padding(2);
            this.cmbSaleLaborUnit.Name = "cmbSaleLaborUnit";
            this.cmbSaleLaborUnit.Size = new System.Drawing.Size(100, 21);
            this.cmbSaleLaborUnit.TabIndex = 8;
            // 
            // btnPopUpAddNewGroup
            // 
            this.btnPopUpAddNewGroup.Location = new System.Drawing.Point(375, 41);
            this.btnPopUpAddNewGroup.Name = "btnPopUpAddNewGroup";
            this.btnPopUpAddNewGroup.Size = new System.Drawing.Size(33, 23);
            this.btnPopUpAddNewGroup.TabIndex = 3;
            this.btnPopUpAddNewGroup.TabStop = false;
            this.btnPopUpAddNewGroup.UseVisualStyleBackColor = true;
            this.btnPopUpAddNewGroup.Click += new System.EventHandler(this.btnPopUpAddNewGroup_Click);
            // 
            // cmbMaxQtyUnit
            // 
            this.cmbMaxQtyUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMaxQtyUnit.FormattingEnabled = true;
            this.cmbMaxQtyUnit.Location = new System.Drawing.Point(308, 72);
            this.cmbMaxQtyUnit.Margin = new System.Windows.Forms.Padding(2);
            this.cmbMaxQtyUnit.Name = "cmbMaxQtyUnit";
            this.cmbMaxQtyUnit.Size = new System.Drawing.Size(100, 21);
            this.cmbMaxQtyUnit.TabIndex = 6;
            // 
            // cmbCategory
            // 
            this.cmbCategory.FormattingEnabled = true;
            this.cmbCategory.Location = new System.Drawing.Point(136, 42);
            this.cmbCategory.Margin = new System.Windows.Forms.Padding(2);
            this.cmbCategory.Name = "cmbCategory";
            this.cmbCategory.Size = new System.Drawing.Size(233, 21);
            this.cmbCategory.TabIndex = 2;
            this.cmbCategory.Tag = "";
            this.cmbCategory.Enter += new System.EventHandler(this.cmbCategory_Enter);
            this.cmbCategory.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbCategory_KeyUp);
            this.cmbCategory.Leave += new System.EventHandler(this.cmbCategory_Leave);
            // 
            // txtSalesLaborCharge
            // 
            this.txtSalesLaborCharge.Location = new System.Drawing.Point(136, 105);
            this.txtSalesLaborCharge.MaxLength = 20;
            this.txtSalesLaborCharge.Name = "txtSalesLaborCharge";
            this.txtSalesLaborCharge.Size = new System.Drawing.Size(144, 20);
            this.txtSalesLaborCharge.TabIndex = 7;
            this.txtSalesLaborCharge.Tag = "*";
            this.txtSalesLaborCharge.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSalesLaborCharge.Enter += new System.EventHandler(this.txtSalesLaborCharge_Enter);
            this.txtSalesLaborCharge.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForTwoDigit);
            this.txtSalesLaborCharge.Leave += new System.EventHandler(this.txtSalesLaborCharge_Leave);
            // 
            // lblCategory
            // 
            this.lblCategory.Location = new System.Drawing.Point(18, 42);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Size = new System.Drawing.Size(108, 20);
            this.lblCategory.TabIndex = 483;
            this.lblCategory.Text = "Category ";
            this.lblCategory.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(283, 79);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(13, 13);
            this.label4.TabIndex = 20;
            this.label4.Text = "/";
            // 
            // txtItemName
            // 
            this.txtItemName.Location = new System.Drawing.Point(136, 12);
            this.txtItemName.MaxLength = 50;
            this.txtItemName.Name = "txtItemName";
            this.txtItemName.Size = new System.Drawing.Size(272, 20);
            this.txtItemName.TabIndex = 1;
            this.txtItemName.Tag = "";
            this.txtItemName.Enter += new System.EventHandler(this.txtItemName_Enter);
            this.txtItemName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtItemName_KeyPress);
            this.txtItemName.Leave += new System.EventHandler(this.txtItemName_Leave);
            // 
            // lblSaleLabourRs
            // 
            this.lblSaleLabourRs.Location = new System.Drawing.Point(18, 105);
            this.lblSaleLabourRs.Name = "lblSaleLabourRs";
            this.lblSaleLabourRs.Size = new System.Drawing.Size(108, 20);
            this.lblSaleLabourRs.TabIndex = 498;
            this.lblSaleLabourRs.Text = "Sale Rate";
            this.lblSaleLabourRs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblItemName
            // 
            this.lblItemName.Location = new System.Drawing.Point(18, 12);
            this.lblItemName.Name = "lblItemName";
            this.lblItemName.Size = new System.Drawing.Size(108, 20);
            this.lblItemName.TabIndex = 101;
            this.lblItemName.Text = "Item Name ";
            this.lblItemName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnCancel
            // 
            this.btnCancel.CausesValidation = false;
            this.btnCancel.Location = new System.Drawing.Point(500, 577);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(103, 23);
            this.btnCancel.TabIndex = 14;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.MouseHover += new System.EventHandler(this.btnCancel_MouseHover);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(391, 577);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(103, 23);
            this.btnSave.TabIndex = 13;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.MouseHover += new System.EventHandler(this.btnSave_MouseHover);
            // 
            // btnAddNew
            // 
            this.btnAddNew.Location = new System.Drawing.Point(31, 636);
            this.btnAddNew.Name = "btnAddNew";
            this.btnAddNew.Size = new System.Drawing.Size(95, 21);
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
            this.imgTitle.ErrorImage = ((System.Drawing.Image)(resources.GetObject("imgTitle.ErrorImage")));
            this.imgTitle.Location = new System.Drawing.Point(24, 0);
            this.imgTitle.Margin = new System.Windows.Forms.Padding(0);
            this.imgTitle.Name = "imgTitle";
            this.imgTitle.Size = new System.Drawing.Size(335, 23);
            this.imgTitle.TabIndex = 56;
            this.imgTitle.TabStop = false;
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(189, 635);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(95, 21);
            this.btnExit.TabIndex = 2;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.imgClose_Click);
            this.btnExit.MouseHover += new System.EventHandler(this.btnExit_MouseHover);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(300, 633);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(95, 21);
            this.btnPrint.TabIndex = 15;
            this.btnPrint.Text = "Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // frmItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(633, 666);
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
            this.Name = "frmItem";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "";
            this.Text = "Item Master";
            this.Load += new System.EventHandler(this.frmItemMgmt_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmItem_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmItem_KeyPress);
            this.pnlSearch.ResumeLayout(false);
            this.pnlSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSearch)).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.pnlCategory.ResumeLayout(false);
            this.pnlCategory.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbItemImage)).EndInit();
            this.gbStockLimit.ResumeLayout(false);
            this.gbStockLimit.PerformLayout();
            this.gbRate.ResumeLayout(false);
            this.gbRate.PerformLayout();
            this.pnlBranch.ResumeLayout(false);
            this.gbOpening.ResumeLayout(false);
            this.gbOpening.PerformLayout();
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
        private System.Windows.Forms.Label lblItemNameSrch;
        private System.Windows.Forms.DataGridView grdSearch;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnAddNew;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ComboBox cmbItemSearch;
        private System.Windows.Forms.ComboBox cmbStatus;
        private System.Windows.Forms.Label lblStatusSrch;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Label lblItemName;
        private System.Windows.Forms.TextBox txtLaborCharge;
        private System.Windows.Forms.TextBox txtItemName;
        private System.Windows.Forms.CheckBox chkIsActive;
        private System.Windows.Forms.Button btnLoadMore;
        private System.Windows.Forms.TextBox txtQty;
        private System.Windows.Forms.Label lblNet;
        private System.Windows.Forms.Label lblPurLabourRs;
        private System.Windows.Forms.ComboBox cmbMaxQtyUnit;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ComboBox cmbCategory;
        private System.Windows.Forms.Label lblCategory;
        private System.Windows.Forms.Button btnPopUpAddNewGroup;
        private System.Windows.Forms.DateTimePicker dtpOpeningDt;
        private System.Windows.Forms.GroupBox gbOpening;
        private System.Windows.Forms.Label lblOpeningDt;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox gbProfit;
        private System.Windows.Forms.Label lblPaidLabor;
        private System.Windows.Forms.TextBox txtPaidLabor;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbSaleLaborUnit;
        private System.Windows.Forms.TextBox txtSalesLaborCharge;
        private System.Windows.Forms.Label lblSaleLabourRs;
        private System.Windows.Forms.ComboBox cmbCategorySearch;
        private System.Windows.Forms.Label lblCategorySrch;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.ComboBox cmbCostUnitID;
        private System.Windows.Forms.Panel pnlBranch;
        private System.Windows.Forms.Label lblCompanyList;
        private System.Windows.Forms.CheckedListBox chkBranchList;
        private System.Windows.Forms.TextBox txtValue;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox gbRate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtMinRate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtPcRate;
        private System.Windows.Forms.DataGridViewImageColumn gcEdit;
        private System.Windows.Forms.DataGridViewImageColumn gcDel;
        private System.Windows.Forms.DataGridViewImageColumn gcIsActive;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcItemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCategory;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcLaborChrg;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcQty;
        private System.Windows.Forms.DataGridViewImageColumn gcItemRegister;
        private System.Windows.Forms.DataGridViewImageColumn gcPrint;
        private System.Windows.Forms.TextBox txtPc;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox gbStockLimit;
        private System.Windows.Forms.TextBox txtMinimumStock;
        private System.Windows.Forms.Label lblMinStock;
        private System.Windows.Forms.Label lblMaxStock;
        private System.Windows.Forms.TextBox txtMaximumStock;
        private System.Windows.Forms.ComboBox cmbMaxStock;
        private System.Windows.Forms.ComboBox cmbMinStock;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cmbStockUnit;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.PictureBox pbItemImage;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btnUpdateRate;
        private System.Windows.Forms.Button btnMultiCategory;
        private System.Windows.Forms.Panel pnlCategory;
        private System.Windows.Forms.Button btnDone;
        private System.Windows.Forms.CheckedListBox chkCategoryList;
        private System.Windows.Forms.CheckBox chkCategorySelect;
    }
}
