namespace FentaNia.CymeTroSilverPro
{
    partial class frmCategory
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCategory));
            this.pnlSearch = new FentaNia.CollapsiblePanel.CollapsiblePanel();
            this.cmbitemsuffix = new System.Windows.Forms.ComboBox();
            this.LblItemsuffixSrch = new System.Windows.Forms.Label();
            this.lblCategoryNameSrch = new System.Windows.Forms.Label();
            this.cmbStatusSearch = new System.Windows.Forms.ComboBox();
            this.lblStatusSearch = new System.Windows.Forms.Label();
            this.cmbCategoryNameSearch = new System.Windows.Forms.ComboBox();
            this.grdSearch = new System.Windows.Forms.DataGridView();
            this.gcIsActive = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcCatID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCatName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCatTypeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemPrefix = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnSearch = new System.Windows.Forms.Button();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.chkCatalogActive = new System.Windows.Forms.CheckBox();
            this.lblCatalogActive = new System.Windows.Forms.Label();
            this.btnCancelImage = new System.Windows.Forms.Button();
            this.btnUpload = new System.Windows.Forms.Button();
            this.btnShowCompanyLogoFile = new System.Windows.Forms.Button();
            this.txtCatagoryPhoto = new System.Windows.Forms.TextBox();
            this.lblCategoryPhoto = new System.Windows.Forms.Label();
            this.chkWithLWT = new System.Windows.Forms.CheckBox();
            this.chkWithLess = new System.Windows.Forms.CheckBox();
            this.chkWithWeight = new System.Windows.Forms.CheckBox();
            this.chkWithPack = new System.Windows.Forms.CheckBox();
            this.txtSuffix = new System.Windows.Forms.TextBox();
            this.lblItemSuffix = new System.Windows.Forms.Label();
            this.cmbCategoryType = new System.Windows.Forms.ComboBox();
            this.lblType = new System.Windows.Forms.Label();
            this.txtCategoryName = new System.Windows.Forms.TextBox();
            this.chkIsActive = new System.Windows.Forms.CheckBox();
            this.lblCategoryName = new System.Windows.Forms.Label();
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
            this.pnlSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSearch)).BeginInit();
            this.pnlMain.SuspendLayout();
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
            this.pnlSearch.Controls.Add(this.cmbitemsuffix);
            this.pnlSearch.Controls.Add(this.LblItemsuffixSrch);
            this.pnlSearch.Controls.Add(this.lblCategoryNameSrch);
            this.pnlSearch.Controls.Add(this.cmbStatusSearch);
            this.pnlSearch.Controls.Add(this.lblStatusSearch);
            this.pnlSearch.Controls.Add(this.cmbCategoryNameSearch);
            this.pnlSearch.Controls.Add(this.grdSearch);
            this.pnlSearch.Controls.Add(this.btnSearch);
            this.pnlSearch.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.pnlSearch.HeaderImage = null;
            this.pnlSearch.HeaderText = "Search";
            this.pnlSearch.HeaderTextColor = System.Drawing.Color.Black;
            this.pnlSearch.Location = new System.Drawing.Point(3, 27);
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.Size = new System.Drawing.Size(617, 25);
            this.pnlSearch.TabIndex = 3;
            // 
            // cmbitemsuffix
            // 
            this.cmbitemsuffix.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbitemsuffix.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbitemsuffix.FormattingEnabled = true;
            this.cmbitemsuffix.Location = new System.Drawing.Point(139, 57);
            this.cmbitemsuffix.Name = "cmbitemsuffix";
            this.cmbitemsuffix.Size = new System.Drawing.Size(204, 21);
            this.cmbitemsuffix.TabIndex = 302;
            this.cmbitemsuffix.Tag = "1";
            // 
            // LblItemsuffixSrch
            // 
            this.LblItemsuffixSrch.AutoSize = true;
            this.LblItemsuffixSrch.Location = new System.Drawing.Point(10, 60);
            this.LblItemsuffixSrch.Name = "LblItemsuffixSrch";
            this.LblItemsuffixSrch.Size = new System.Drawing.Size(54, 13);
            this.LblItemsuffixSrch.TabIndex = 301;
            this.LblItemsuffixSrch.Text = "Item suffix";
            // 
            // lblCategoryNameSrch
            // 
            this.lblCategoryNameSrch.AutoSize = true;
            this.lblCategoryNameSrch.Location = new System.Drawing.Point(10, 37);
            this.lblCategoryNameSrch.Name = "lblCategoryNameSrch";
            this.lblCategoryNameSrch.Size = new System.Drawing.Size(80, 13);
            this.lblCategoryNameSrch.TabIndex = 300;
            this.lblCategoryNameSrch.Text = "Category Name";
            // 
            // cmbStatusSearch
            // 
            this.cmbStatusSearch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbStatusSearch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbStatusSearch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStatusSearch.FormattingEnabled = true;
            this.cmbStatusSearch.Items.AddRange(new object[] {
            "Active",
            "Inactive",
            "All"});
            this.cmbStatusSearch.Location = new System.Drawing.Point(412, 33);
            this.cmbStatusSearch.Name = "cmbStatusSearch";
            this.cmbStatusSearch.Size = new System.Drawing.Size(87, 21);
            this.cmbStatusSearch.TabIndex = 1;
            this.cmbStatusSearch.Tag = "2";
            this.cmbStatusSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbCategoryNameSearch_KeyDown);
            // 
            // lblStatusSearch
            // 
            this.lblStatusSearch.AutoSize = true;
            this.lblStatusSearch.Location = new System.Drawing.Point(353, 37);
            this.lblStatusSearch.Name = "lblStatusSearch";
            this.lblStatusSearch.Size = new System.Drawing.Size(37, 13);
            this.lblStatusSearch.TabIndex = 197;
            this.lblStatusSearch.Text = "Status";
            this.lblStatusSearch.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbCategoryNameSearch
            // 
            this.cmbCategoryNameSearch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbCategoryNameSearch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbCategoryNameSearch.FormattingEnabled = true;
            this.cmbCategoryNameSearch.Location = new System.Drawing.Point(139, 33);
            this.cmbCategoryNameSearch.Name = "cmbCategoryNameSearch";
            this.cmbCategoryNameSearch.Size = new System.Drawing.Size(204, 21);
            this.cmbCategoryNameSearch.TabIndex = 0;
            this.cmbCategoryNameSearch.Tag = "1";
            this.cmbCategoryNameSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbCategoryNameSearch_KeyDown);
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
            this.gcIsActive,
            this.gcCatID,
            this.gcCatName,
            this.gcType,
            this.gcCatTypeID,
            this.gcItemPrefix});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdSearch.DefaultCellStyle = dataGridViewCellStyle3;
            this.grdSearch.Location = new System.Drawing.Point(10, 84);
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
            this.grdSearch.Size = new System.Drawing.Size(591, 300);
            this.grdSearch.TabIndex = 0;
            this.grdSearch.TabStop = false;
            this.grdSearch.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdSearch_CellDoubleClick);
            this.grdSearch.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.grdSearch_CellFormatting);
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
            // gcCatID
            // 
            this.gcCatID.DataPropertyName = "CatID";
            this.gcCatID.HeaderText = "CatID";
            this.gcCatID.Name = "gcCatID";
            this.gcCatID.ReadOnly = true;
            this.gcCatID.Visible = false;
            // 
            // gcCatName
            // 
            this.gcCatName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcCatName.DataPropertyName = "CatName";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcCatName.DefaultCellStyle = dataGridViewCellStyle5;
            this.gcCatName.HeaderText = "Category Name";
            this.gcCatName.Name = "gcCatName";
            this.gcCatName.ReadOnly = true;
            // 
            // gcType
            // 
            this.gcType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcType.DataPropertyName = "CatType";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcType.DefaultCellStyle = dataGridViewCellStyle6;
            this.gcType.HeaderText = "Type";
            this.gcType.MinimumWidth = 150;
            this.gcType.Name = "gcType";
            this.gcType.ReadOnly = true;
            this.gcType.Width = 200;
            // 
            // gcCatTypeID
            // 
            this.gcCatTypeID.DataPropertyName = "CatTypeID";
            this.gcCatTypeID.HeaderText = "CatTypeID";
            this.gcCatTypeID.Name = "gcCatTypeID";
            this.gcCatTypeID.ReadOnly = true;
            this.gcCatTypeID.Visible = false;
            // 
            // gcItemPrefix
            // 
            this.gcItemPrefix.DataPropertyName = "ItemPrefix";
            this.gcItemPrefix.HeaderText = "ItemPrefix";
            this.gcItemPrefix.Name = "gcItemPrefix";
            this.gcItemPrefix.ReadOnly = true;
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
            this.pnlMain.Controls.Add(this.chkCatalogActive);
            this.pnlMain.Controls.Add(this.lblCatalogActive);
            this.pnlMain.Controls.Add(this.btnCancelImage);
            this.pnlMain.Controls.Add(this.btnUpload);
            this.pnlMain.Controls.Add(this.btnShowCompanyLogoFile);
            this.pnlMain.Controls.Add(this.txtCatagoryPhoto);
            this.pnlMain.Controls.Add(this.lblCategoryPhoto);
            this.pnlMain.Controls.Add(this.chkWithLWT);
            this.pnlMain.Controls.Add(this.chkWithLess);
            this.pnlMain.Controls.Add(this.chkWithWeight);
            this.pnlMain.Controls.Add(this.chkWithPack);
            this.pnlMain.Controls.Add(this.txtSuffix);
            this.pnlMain.Controls.Add(this.lblItemSuffix);
            this.pnlMain.Controls.Add(this.cmbCategoryType);
            this.pnlMain.Controls.Add(this.lblType);
            this.pnlMain.Controls.Add(this.txtCategoryName);
            this.pnlMain.Controls.Add(this.chkIsActive);
            this.pnlMain.Controls.Add(this.lblCategoryName);
            this.pnlMain.Controls.Add(this.btnCancel);
            this.pnlMain.Controls.Add(this.btnSave);
            this.pnlMain.Location = new System.Drawing.Point(3, 55);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(617, 381);
            this.pnlMain.TabIndex = 1;
            this.pnlMain.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMain_Paint);
            // 
            // chkCatalogActive
            // 
            this.chkCatalogActive.AutoSize = true;
            this.chkCatalogActive.Checked = true;
            this.chkCatalogActive.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCatalogActive.Location = new System.Drawing.Point(152, 138);
            this.chkCatalogActive.Name = "chkCatalogActive";
            this.chkCatalogActive.Size = new System.Drawing.Size(104, 17);
            this.chkCatalogActive.TabIndex = 170;
            this.chkCatalogActive.Tag = "";
            this.chkCatalogActive.Text = "Show In Catalog";
            this.chkCatalogActive.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chkCatalogActive.UseVisualStyleBackColor = true;
            // 
            // lblCatalogActive
            // 
            this.lblCatalogActive.AutoSize = true;
            this.lblCatalogActive.Location = new System.Drawing.Point(20, 142);
            this.lblCatalogActive.Name = "lblCatalogActive";
            this.lblCatalogActive.Size = new System.Drawing.Size(88, 13);
            this.lblCatalogActive.TabIndex = 169;
            this.lblCatalogActive.Text = "Catalog Category";
            // 
            // btnCancelImage
            // 
            this.btnCancelImage.Image = global::FentaNia.CymeTroSilverPro.Properties.Resources.Inactive;
            this.btnCancelImage.Location = new System.Drawing.Point(508, 103);
            this.btnCancelImage.Name = "btnCancelImage";
            this.btnCancelImage.Size = new System.Drawing.Size(26, 24);
            this.btnCancelImage.TabIndex = 168;
            this.btnCancelImage.TabStop = false;
            this.btnCancelImage.Tag = "*";
            this.btnCancelImage.UseVisualStyleBackColor = true;
            this.btnCancelImage.Click += new System.EventHandler(this.btnCancelImage_Click);
            // 
            // btnUpload
            // 
            this.btnUpload.Location = new System.Drawing.Point(430, 104);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new System.Drawing.Size(67, 23);
            this.btnUpload.TabIndex = 167;
            this.btnUpload.Tag = "*";
            this.btnUpload.Text = "Upload Photo";
            this.btnUpload.UseVisualStyleBackColor = true;
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // btnShowCompanyLogoFile
            // 
            this.btnShowCompanyLogoFile.Image = ((System.Drawing.Image)(resources.GetObject("btnShowCompanyLogoFile.Image")));
            this.btnShowCompanyLogoFile.Location = new System.Drawing.Point(389, 103);
            this.btnShowCompanyLogoFile.Name = "btnShowCompanyLogoFile";
            this.btnShowCompanyLogoFile.Size = new System.Drawing.Size(26, 24);
            this.btnShowCompanyLogoFile.TabIndex = 166;
            this.btnShowCompanyLogoFile.TabStop = false;
            this.btnShowCompanyLogoFile.Tag = "*";
            this.btnShowCompanyLogoFile.UseVisualStyleBackColor = true;
            this.btnShowCompanyLogoFile.Click += new System.EventHandler(this.btnShowCompanyLogoFile_Click);
            // 
            // txtCatagoryPhoto
            // 
            this.txtCatagoryPhoto.Enabled = false;
            this.txtCatagoryPhoto.Location = new System.Drawing.Point(152, 103);
            this.txtCatagoryPhoto.Name = "txtCatagoryPhoto";
            this.txtCatagoryPhoto.ReadOnly = true;
            this.txtCatagoryPhoto.Size = new System.Drawing.Size(220, 20);
            this.txtCatagoryPhoto.TabIndex = 165;
            this.txtCatagoryPhoto.Tag = "*";
            // 
            // lblCategoryPhoto
            // 
            this.lblCategoryPhoto.AutoSize = true;
            this.lblCategoryPhoto.Location = new System.Drawing.Point(20, 110);
            this.lblCategoryPhoto.Name = "lblCategoryPhoto";
            this.lblCategoryPhoto.Size = new System.Drawing.Size(80, 13);
            this.lblCategoryPhoto.TabIndex = 164;
            this.lblCategoryPhoto.Text = "Category Photo";
            // 
            // chkWithLWT
            // 
            this.chkWithLWT.AutoSize = true;
            this.chkWithLWT.Location = new System.Drawing.Point(152, 259);
            this.chkWithLWT.Name = "chkWithLWT";
            this.chkWithLWT.Size = new System.Drawing.Size(75, 17);
            this.chkWithLWT.TabIndex = 163;
            this.chkWithLWT.Tag = "";
            this.chkWithLWT.Text = "With LWT";
            this.chkWithLWT.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chkWithLWT.UseVisualStyleBackColor = true;
            // 
            // chkWithLess
            // 
            this.chkWithLess.AutoSize = true;
            this.chkWithLess.Location = new System.Drawing.Point(152, 237);
            this.chkWithLess.Name = "chkWithLess";
            this.chkWithLess.Size = new System.Drawing.Size(73, 17);
            this.chkWithLess.TabIndex = 162;
            this.chkWithLess.Tag = "";
            this.chkWithLess.Text = "With Less";
            this.chkWithLess.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chkWithLess.UseVisualStyleBackColor = true;
            this.chkWithLess.CheckedChanged += new System.EventHandler(this.chkWithLess_CheckedChanged);
            // 
            // chkWithWeight
            // 
            this.chkWithWeight.AutoSize = true;
            this.chkWithWeight.Location = new System.Drawing.Point(152, 214);
            this.chkWithWeight.Name = "chkWithWeight";
            this.chkWithWeight.Size = new System.Drawing.Size(85, 17);
            this.chkWithWeight.TabIndex = 161;
            this.chkWithWeight.Tag = "";
            this.chkWithWeight.Text = "With Weight";
            this.chkWithWeight.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chkWithWeight.UseVisualStyleBackColor = true;
            this.chkWithWeight.CheckedChanged += new System.EventHandler(this.chkWithWeight_CheckedChanged);
            // 
            // chkWithPack
            // 
            this.chkWithPack.AutoSize = true;
            this.chkWithPack.Location = new System.Drawing.Point(152, 191);
            this.chkWithPack.Name = "chkWithPack";
            this.chkWithPack.Size = new System.Drawing.Size(76, 17);
            this.chkWithPack.TabIndex = 160;
            this.chkWithPack.Tag = "";
            this.chkWithPack.Text = "With Pack";
            this.chkWithPack.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chkWithPack.UseVisualStyleBackColor = true;
            this.chkWithPack.CheckedChanged += new System.EventHandler(this.chkWithPack_CheckedChanged);
            // 
            // txtSuffix
            // 
            this.txtSuffix.Location = new System.Drawing.Point(152, 15);
            this.txtSuffix.MaxLength = 3;
            this.txtSuffix.Name = "txtSuffix";
            this.txtSuffix.Size = new System.Drawing.Size(42, 20);
            this.txtSuffix.TabIndex = 1;
            this.txtSuffix.Tag = "*!";
            // 
            // lblItemSuffix
            // 
            this.lblItemSuffix.AutoSize = true;
            this.lblItemSuffix.Location = new System.Drawing.Point(20, 19);
            this.lblItemSuffix.Name = "lblItemSuffix";
            this.lblItemSuffix.Size = new System.Drawing.Size(56, 13);
            this.lblItemSuffix.TabIndex = 159;
            this.lblItemSuffix.Text = "Item Suffix";
            // 
            // cmbCategoryType
            // 
            this.cmbCategoryType.FormattingEnabled = true;
            this.cmbCategoryType.Location = new System.Drawing.Point(152, 43);
            this.cmbCategoryType.Name = "cmbCategoryType";
            this.cmbCategoryType.Size = new System.Drawing.Size(220, 21);
            this.cmbCategoryType.TabIndex = 2;
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.Location = new System.Drawing.Point(20, 47);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(31, 13);
            this.lblType.TabIndex = 21;
            this.lblType.Text = "Type";
            // 
            // txtCategoryName
            // 
            this.txtCategoryName.Location = new System.Drawing.Point(152, 73);
            this.txtCategoryName.Name = "txtCategoryName";
            this.txtCategoryName.Size = new System.Drawing.Size(220, 20);
            this.txtCategoryName.TabIndex = 3;
            this.txtCategoryName.Tag = "*";
            // 
            // chkIsActive
            // 
            this.chkIsActive.AutoSize = true;
            this.chkIsActive.Location = new System.Drawing.Point(152, 168);
            this.chkIsActive.Name = "chkIsActive";
            this.chkIsActive.Size = new System.Drawing.Size(67, 17);
            this.chkIsActive.TabIndex = 3;
            this.chkIsActive.Tag = "";
            this.chkIsActive.Text = "Is Active";
            this.chkIsActive.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chkIsActive.UseVisualStyleBackColor = true;
            // 
            // lblCategoryName
            // 
            this.lblCategoryName.AutoSize = true;
            this.lblCategoryName.Location = new System.Drawing.Point(20, 77);
            this.lblCategoryName.Name = "lblCategoryName";
            this.lblCategoryName.Size = new System.Drawing.Size(80, 13);
            this.lblCategoryName.TabIndex = 20;
            this.lblCategoryName.Text = "Category Name";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(477, 340);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(95, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.MouseHover += new System.EventHandler(this.btnCancel_MouseHover);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(365, 344);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(95, 23);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.MouseHover += new System.EventHandler(this.btnSave_MouseHover);
            // 
            // btnAddNew
            // 
            this.btnAddNew.Location = new System.Drawing.Point(31, 400);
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
            this.dataGridViewImageColumn1.Image = global::FentaNia.CymeTroSilverPro.Properties.Resources.Edit;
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
            this.imgIcon.Image = global::FentaNia.CymeTroSilverPro.Properties.Resources.Icon;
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
            this.lblFormCaption.Image = global::FentaNia.CymeTroSilverPro.Properties.Resources.TitleBar;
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
            this.btnExit.Location = new System.Drawing.Point(140, 404);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(95, 21);
            this.btnExit.TabIndex = 2;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.imgClose_Click);
            this.btnExit.MouseHover += new System.EventHandler(this.btnExit_MouseHover);
            // 
            // frmCategory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(631, 500);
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
            this.Name = "frmCategory";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmItem2GroupMgmt";
            this.Load += new System.EventHandler(this.frmCategoryGroupMgmt_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmCategory_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmCategory_KeyPress);
            this.pnlSearch.ResumeLayout(false);
            this.pnlSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSearch)).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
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
        private System.Windows.Forms.ComboBox cmbCategoryNameSearch;
        private System.Windows.Forms.ComboBox cmbStatusSearch;
        private System.Windows.Forms.Label lblStatusSearch;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.TextBox txtCategoryName;
        private System.Windows.Forms.CheckBox chkIsActive;
        private System.Windows.Forms.Label lblCategoryName;
        private System.Windows.Forms.ComboBox cmbCategoryType;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.Label lblCategoryNameSrch;
        private System.Windows.Forms.TextBox txtSuffix;
        private System.Windows.Forms.Label lblItemSuffix;
        private System.Windows.Forms.CheckBox chkWithLess;
        private System.Windows.Forms.CheckBox chkWithWeight;
        private System.Windows.Forms.CheckBox chkWithPack;
        private System.Windows.Forms.CheckBox chkWithLWT;
        private System.Windows.Forms.CheckBox chkCatalogActive;
        private System.Windows.Forms.Label lblCatalogActive;
        private System.Windows.Forms.Button btnCancelImage;
        private System.Windows.Forms.Button btnUpload;
        private System.Windows.Forms.Button btnShowCompanyLogoFile;
        private System.Windows.Forms.TextBox txtCatagoryPhoto;
        private System.Windows.Forms.Label lblCategoryPhoto;
        private System.Windows.Forms.ComboBox cmbitemsuffix;
        private System.Windows.Forms.Label LblItemsuffixSrch;
        private System.Windows.Forms.DataGridViewImageColumn gcIsActive;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCatID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCatName;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcType;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCatTypeID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcItemPrefix;
    }
}
