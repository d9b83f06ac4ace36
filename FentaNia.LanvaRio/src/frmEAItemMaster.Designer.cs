namespace FentaNia.LanvaRio
{
    partial class frmEAItemMaster
    {

        private void SetLabelText()
        {
            if (GV.LanguageID == (int)GV.EumLanguage.Gujarati)
            {
                SaveMsg = GujaratiLabel._32;
                DeleteMsg = GujaratiLabel._145;
                DuplicateMsg = GujaratiLabel._51;
                EnterItemMsg = GujaratiLabel._41;
                NoRecordMsg = GujaratiLabel._134;
            }
            if (GV.LanguageID == (int)GV.EumLanguage.English)
            {
                SaveMsg = EnglishLabel._32;
                DeleteMsg = EnglishLabel._145;
                DuplicateMsg = EnglishLabel._51;
                EnterItemMsg = EnglishLabel._41;
                NoRecordMsg = EnglishLabel._134;
            }
            if (GV.LanguageID == (int)GV.EumLanguage.Hindi)
            {
                SaveMsg = HindiLabel._32;
                DeleteMsg = HindiLabel._145;
                DuplicateMsg = HindiLabel._51;
                EnterItemMsg = HindiLabel._41;
                NoRecordMsg = HindiLabel._134;
            }
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlSearch = new FentaNia.CollapsiblePanel.CollapsiblePanel();
            this.cmbStatus = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cmbCategorySearch = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbItemNameSearch = new System.Windows.Forms.ComboBox();
            this.lblNameSearch = new System.Windows.Forms.Label();
            this.cmbItemNoSearch = new System.Windows.Forms.ComboBox();
            this.lblDepRecNoSearch = new System.Windows.Forms.Label();
            this.btnLoadMore = new System.Windows.Forms.Button();
            this.grdSearch = new System.Windows.Forms.DataGridView();
            this.gcEdit = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcIsActive = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcItemID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCategory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCompanyID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnSearch = new System.Windows.Forms.Button();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlDetail = new System.Windows.Forms.Panel();
            this.ChkStockMaintanance = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbTax = new System.Windows.Forms.ComboBox();
            this.lblPurchaseLaborRs = new System.Windows.Forms.Label();
            this.txtPurchaseLabourRs = new System.Windows.Forms.TextBox();
            this.txtHSNCode = new System.Windows.Forms.TextBox();
            this.btnPopUpAddNewGroup = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbLaborRsUnit = new System.Windows.Forms.ComboBox();
            this.cmbPurLabourRsUnit = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtPurchaseTouch = new System.Windows.Forms.TextBox();
            this.lblPurchaseTouch = new System.Windows.Forms.Label();
            this.txtLaborRs = new System.Windows.Forms.TextBox();
            this.lblLaborRs = new System.Windows.Forms.Label();
            this.txtSaleTouch = new System.Windows.Forms.TextBox();
            this.lblSaleTouch = new System.Windows.Forms.Label();
            this.lblHSNCode = new System.Windows.Forms.Label();
            this.txtItemName = new System.Windows.Forms.TextBox();
            this.lblCategory = new System.Windows.Forms.Label();
            this.cmbCategory = new System.Windows.Forms.ComboBox();
            this.lblItemName = new System.Windows.Forms.Label();
            this.txtItemNo = new System.Windows.Forms.TextBox();
            this.lblItemNo = new System.Windows.Forms.Label();
            this.gbOpening = new System.Windows.Forms.GroupBox();
            this.txtValue = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.lblDate = new System.Windows.Forms.Label();
            this.txtFine = new System.Windows.Forms.TextBox();
            this.lblFine = new System.Windows.Forms.Label();
            this.txtNet = new System.Windows.Forms.TextBox();
            this.lblNetWeight = new System.Windows.Forms.Label();
            this.chkIsActive = new System.Windows.Forms.CheckBox();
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
            this.pnlDetail.SuspendLayout();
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
            this.pnlSearch.Controls.Add(this.cmbStatus);
            this.pnlSearch.Controls.Add(this.label9);
            this.pnlSearch.Controls.Add(this.cmbCategorySearch);
            this.pnlSearch.Controls.Add(this.label8);
            this.pnlSearch.Controls.Add(this.cmbItemNameSearch);
            this.pnlSearch.Controls.Add(this.lblNameSearch);
            this.pnlSearch.Controls.Add(this.cmbItemNoSearch);
            this.pnlSearch.Controls.Add(this.lblDepRecNoSearch);
            this.pnlSearch.Controls.Add(this.btnLoadMore);
            this.pnlSearch.Controls.Add(this.grdSearch);
            this.pnlSearch.Controls.Add(this.btnSearch);
            this.pnlSearch.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.pnlSearch.HeaderImage = null;
            this.pnlSearch.HeaderText = "Search";
            this.pnlSearch.HeaderTextColor = System.Drawing.Color.Black;
            this.pnlSearch.Location = new System.Drawing.Point(3, 25);
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.Size = new System.Drawing.Size(654, 26);
            this.pnlSearch.TabIndex = 3;
            this.pnlSearch.Enter += new System.EventHandler(this.pnlSearch_Enter);
            this.pnlSearch.Leave += new System.EventHandler(this.pnlSearch_Leave);
            // 
            // cmbStatus
            // 
            this.cmbStatus.FormattingEnabled = true;
            this.cmbStatus.Items.AddRange(new object[] {
            "Active",
            "InActive",
            "All"});
            this.cmbStatus.Location = new System.Drawing.Point(405, 69);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Size = new System.Drawing.Size(89, 21);
            this.cmbStatus.TabIndex = 3;
            this.cmbStatus.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbItemNoSearch_KeyDown);
            this.cmbStatus.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbStatus_KeyUp);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(311, 73);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(37, 13);
            this.label9.TabIndex = 305;
            this.label9.Text = "Status";
            // 
            // cmbCategorySearch
            // 
            this.cmbCategorySearch.FormattingEnabled = true;
            this.cmbCategorySearch.Location = new System.Drawing.Point(116, 69);
            this.cmbCategorySearch.Name = "cmbCategorySearch";
            this.cmbCategorySearch.Size = new System.Drawing.Size(189, 21);
            this.cmbCategorySearch.TabIndex = 2;
            this.cmbCategorySearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbItemNoSearch_KeyDown);
            this.cmbCategorySearch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbCategorySearch_KeyUp);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(9, 73);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(52, 13);
            this.label8.TabIndex = 303;
            this.label8.Text = "Category ";
            // 
            // cmbItemNameSearch
            // 
            this.cmbItemNameSearch.FormattingEnabled = true;
            this.cmbItemNameSearch.Location = new System.Drawing.Point(405, 37);
            this.cmbItemNameSearch.Name = "cmbItemNameSearch";
            this.cmbItemNameSearch.Size = new System.Drawing.Size(201, 21);
            this.cmbItemNameSearch.TabIndex = 1;
            this.cmbItemNameSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbItemNoSearch_KeyDown);
            this.cmbItemNameSearch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbItemNameSearch_KeyUp);
            // 
            // lblNameSearch
            // 
            this.lblNameSearch.AutoSize = true;
            this.lblNameSearch.Location = new System.Drawing.Point(311, 41);
            this.lblNameSearch.Name = "lblNameSearch";
            this.lblNameSearch.Size = new System.Drawing.Size(58, 13);
            this.lblNameSearch.TabIndex = 302;
            this.lblNameSearch.Text = "Item Name";
            // 
            // cmbItemNoSearch
            // 
            this.cmbItemNoSearch.FormattingEnabled = true;
            this.cmbItemNoSearch.Location = new System.Drawing.Point(116, 37);
            this.cmbItemNoSearch.Name = "cmbItemNoSearch";
            this.cmbItemNoSearch.Size = new System.Drawing.Size(128, 21);
            this.cmbItemNoSearch.TabIndex = 0;
            this.cmbItemNoSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbItemNoSearch_KeyDown);
            this.cmbItemNoSearch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbItemNoSearch_KeyUp);
            // 
            // lblDepRecNoSearch
            // 
            this.lblDepRecNoSearch.AutoSize = true;
            this.lblDepRecNoSearch.Location = new System.Drawing.Point(9, 41);
            this.lblDepRecNoSearch.Name = "lblDepRecNoSearch";
            this.lblDepRecNoSearch.Size = new System.Drawing.Size(47, 13);
            this.lblDepRecNoSearch.TabIndex = 300;
            this.lblDepRecNoSearch.Text = "Item No.";
            // 
            // btnLoadMore
            // 
            this.btnLoadMore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLoadMore.Location = new System.Drawing.Point(516, -3);
            this.btnLoadMore.Name = "btnLoadMore";
            this.btnLoadMore.Size = new System.Drawing.Size(121, 26);
            this.btnLoadMore.TabIndex = 299;
            this.btnLoadMore.Tag = "";
            this.btnLoadMore.Text = "Load More";
            this.btnLoadMore.UseVisualStyleBackColor = true;
            this.btnLoadMore.Visible = false;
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
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdSearch.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grdSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdSearch.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcEdit,
            this.gcIsActive,
            this.gcItemID,
            this.gcItemNo,
            this.gcItemName,
            this.gcCategory,
            this.gcCompanyID});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdSearch.DefaultCellStyle = dataGridViewCellStyle3;
            this.grdSearch.Location = new System.Drawing.Point(6, 99);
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
            this.grdSearch.Size = new System.Drawing.Size(624, 294);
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
            // gcItemID
            // 
            this.gcItemID.DataPropertyName = "ItemID";
            this.gcItemID.HeaderText = "ItemID";
            this.gcItemID.Name = "gcItemID";
            this.gcItemID.ReadOnly = true;
            this.gcItemID.Visible = false;
            // 
            // gcItemNo
            // 
            this.gcItemNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcItemNo.DataPropertyName = "ItemNo";
            this.gcItemNo.HeaderText = "Item No";
            this.gcItemNo.Name = "gcItemNo";
            this.gcItemNo.ReadOnly = true;
            // 
            // gcItemName
            // 
            this.gcItemName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcItemName.DataPropertyName = "ItemName";
            this.gcItemName.HeaderText = "ItemName";
            this.gcItemName.Name = "gcItemName";
            this.gcItemName.ReadOnly = true;
            // 
            // gcCategory
            // 
            this.gcCategory.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcCategory.DataPropertyName = "CategoryName";
            this.gcCategory.HeaderText = "Category";
            this.gcCategory.Name = "gcCategory";
            this.gcCategory.ReadOnly = true;
            this.gcCategory.Width = 150;
            // 
            // gcCompanyID
            // 
            this.gcCompanyID.DataPropertyName = "CompanyID";
            this.gcCompanyID.HeaderText = "CompanyID";
            this.gcCompanyID.Name = "gcCompanyID";
            this.gcCompanyID.ReadOnly = true;
            this.gcCompanyID.Visible = false;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(518, 68);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 4;
            this.btnSearch.Tag = "3";
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.pnlDetail);
            this.pnlMain.Controls.Add(this.gbOpening);
            this.pnlMain.Controls.Add(this.chkIsActive);
            this.pnlMain.Controls.Add(this.btnCancel);
            this.pnlMain.Controls.Add(this.btnSave);
            this.pnlMain.Location = new System.Drawing.Point(3, 52);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(654, 387);
            this.pnlMain.TabIndex = 1;
            this.pnlMain.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMain_Paint);
            // 
            // pnlDetail
            // 
            this.pnlDetail.Controls.Add(this.ChkStockMaintanance);
            this.pnlDetail.Controls.Add(this.label1);
            this.pnlDetail.Controls.Add(this.cmbTax);
            this.pnlDetail.Controls.Add(this.lblPurchaseLaborRs);
            this.pnlDetail.Controls.Add(this.txtPurchaseLabourRs);
            this.pnlDetail.Controls.Add(this.txtHSNCode);
            this.pnlDetail.Controls.Add(this.btnPopUpAddNewGroup);
            this.pnlDetail.Controls.Add(this.label3);
            this.pnlDetail.Controls.Add(this.cmbLaborRsUnit);
            this.pnlDetail.Controls.Add(this.cmbPurLabourRsUnit);
            this.pnlDetail.Controls.Add(this.label2);
            this.pnlDetail.Controls.Add(this.txtPurchaseTouch);
            this.pnlDetail.Controls.Add(this.lblPurchaseTouch);
            this.pnlDetail.Controls.Add(this.txtLaborRs);
            this.pnlDetail.Controls.Add(this.lblLaborRs);
            this.pnlDetail.Controls.Add(this.txtSaleTouch);
            this.pnlDetail.Controls.Add(this.lblSaleTouch);
            this.pnlDetail.Controls.Add(this.lblHSNCode);
            this.pnlDetail.Controls.Add(this.txtItemName);
            this.pnlDetail.Controls.Add(this.lblCategory);
            this.pnlDetail.Controls.Add(this.cmbCategory);
            this.pnlDetail.Controls.Add(this.lblItemName);
            this.pnlDetail.Controls.Add(this.txtItemNo);
            this.pnlDetail.Controls.Add(this.lblItemNo);
            this.pnlDetail.Location = new System.Drawing.Point(6, 10);
            this.pnlDetail.Name = "pnlDetail";
            this.pnlDetail.Size = new System.Drawing.Size(645, 181);
            this.pnlDetail.TabIndex = 73;
            // 
            // ChkStockMaintanance
            // 
            this.ChkStockMaintanance.AutoSize = true;
            this.ChkStockMaintanance.Location = new System.Drawing.Point(155, 160);
            this.ChkStockMaintanance.Name = "ChkStockMaintanance";
            this.ChkStockMaintanance.Size = new System.Drawing.Size(119, 17);
            this.ChkStockMaintanance.TabIndex = 72;
            this.ChkStockMaintanance.Text = "Stock Maintanance";
            this.ChkStockMaintanance.UseVisualStyleBackColor = true;
            this.ChkStockMaintanance.CheckedChanged += new System.EventHandler(this.ChkStockMaintanance_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 102);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(25, 13);
            this.label1.TabIndex = 71;
            this.label1.Text = "Tax";
            this.label1.Visible = false;
            // 
            // cmbTax
            // 
            this.cmbTax.FormattingEnabled = true;
            this.cmbTax.Location = new System.Drawing.Point(155, 98);
            this.cmbTax.Name = "cmbTax";
            this.cmbTax.Size = new System.Drawing.Size(218, 21);
            this.cmbTax.TabIndex = 5;
            this.cmbTax.Visible = false;
            this.cmbTax.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbTax_KeyUp);
            // 
            // lblPurchaseLaborRs
            // 
            this.lblPurchaseLaborRs.AutoSize = true;
            this.lblPurchaseLaborRs.Location = new System.Drawing.Point(7, 132);
            this.lblPurchaseLaborRs.Name = "lblPurchaseLaborRs";
            this.lblPurchaseLaborRs.Size = new System.Drawing.Size(81, 13);
            this.lblPurchaseLaborRs.TabIndex = 69;
            this.lblPurchaseLaborRs.Text = "Pur. Labour Rs.";
            // 
            // txtPurchaseLabourRs
            // 
            this.txtPurchaseLabourRs.Location = new System.Drawing.Point(155, 128);
            this.txtPurchaseLabourRs.MaxLength = 10;
            this.txtPurchaseLabourRs.Name = "txtPurchaseLabourRs";
            this.txtPurchaseLabourRs.Size = new System.Drawing.Size(107, 20);
            this.txtPurchaseLabourRs.TabIndex = 10;
            this.txtPurchaseLabourRs.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPurchaseLabourRs.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForTwoDigit);
            this.txtPurchaseLabourRs.Leave += new System.EventHandler(this.txtPurchaseLabourRs_Leave);
            // 
            // txtHSNCode
            // 
            this.txtHSNCode.Location = new System.Drawing.Point(155, 69);
            this.txtHSNCode.MaxLength = 20;
            this.txtHSNCode.Name = "txtHSNCode";
            this.txtHSNCode.Size = new System.Drawing.Size(107, 20);
            this.txtHSNCode.TabIndex = 4;
            // 
            // btnPopUpAddNewGroup
            // 
            this.btnPopUpAddNewGroup.Location = new System.Drawing.Point(379, 39);
            this.btnPopUpAddNewGroup.Name = "btnPopUpAddNewGroup";
            this.btnPopUpAddNewGroup.Size = new System.Drawing.Size(25, 23);
            this.btnPopUpAddNewGroup.TabIndex = 3;
            this.btnPopUpAddNewGroup.TabStop = false;
            this.btnPopUpAddNewGroup.UseVisualStyleBackColor = true;
            this.btnPopUpAddNewGroup.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(267, 105);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(13, 13);
            this.label3.TabIndex = 23;
            this.label3.Text = "/";
            // 
            // cmbLaborRsUnit
            // 
            this.cmbLaborRsUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLaborRsUnit.FormattingEnabled = true;
            this.cmbLaborRsUnit.Location = new System.Drawing.Point(288, 101);
            this.cmbLaborRsUnit.Name = "cmbLaborRsUnit";
            this.cmbLaborRsUnit.Size = new System.Drawing.Size(85, 21);
            this.cmbLaborRsUnit.TabIndex = 8;
            // 
            // cmbPurLabourRsUnit
            // 
            this.cmbPurLabourRsUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPurLabourRsUnit.FormattingEnabled = true;
            this.cmbPurLabourRsUnit.Location = new System.Drawing.Point(288, 129);
            this.cmbPurLabourRsUnit.Name = "cmbPurLabourRsUnit";
            this.cmbPurLabourRsUnit.Size = new System.Drawing.Size(85, 21);
            this.cmbPurLabourRsUnit.TabIndex = 11;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(267, 133);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(13, 13);
            this.label2.TabIndex = 20;
            this.label2.Text = "/";
            // 
            // txtPurchaseTouch
            // 
            this.txtPurchaseTouch.Location = new System.Drawing.Point(155, 157);
            this.txtPurchaseTouch.MaxLength = 10;
            this.txtPurchaseTouch.Name = "txtPurchaseTouch";
            this.txtPurchaseTouch.Size = new System.Drawing.Size(107, 20);
            this.txtPurchaseTouch.TabIndex = 9;
            this.txtPurchaseTouch.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPurchaseTouch.Visible = false;
            this.txtPurchaseTouch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForTwoDigit);
            this.txtPurchaseTouch.Leave += new System.EventHandler(this.txtPurchaseTouch_Leave);
            // 
            // lblPurchaseTouch
            // 
            this.lblPurchaseTouch.AutoSize = true;
            this.lblPurchaseTouch.Location = new System.Drawing.Point(7, 161);
            this.lblPurchaseTouch.Name = "lblPurchaseTouch";
            this.lblPurchaseTouch.Size = new System.Drawing.Size(86, 13);
            this.lblPurchaseTouch.TabIndex = 18;
            this.lblPurchaseTouch.Text = "Purchase Touch";
            this.lblPurchaseTouch.Visible = false;
            // 
            // txtLaborRs
            // 
            this.txtLaborRs.Location = new System.Drawing.Point(155, 99);
            this.txtLaborRs.MaxLength = 10;
            this.txtLaborRs.Name = "txtLaborRs";
            this.txtLaborRs.Size = new System.Drawing.Size(107, 20);
            this.txtLaborRs.TabIndex = 7;
            this.txtLaborRs.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLaborRs.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForTwoDigit);
            this.txtLaborRs.Leave += new System.EventHandler(this.txtLaborRs_Leave);
            // 
            // lblLaborRs
            // 
            this.lblLaborRs.AutoSize = true;
            this.lblLaborRs.Location = new System.Drawing.Point(7, 105);
            this.lblLaborRs.Name = "lblLaborRs";
            this.lblLaborRs.Size = new System.Drawing.Size(53, 13);
            this.lblLaborRs.TabIndex = 16;
            this.lblLaborRs.Text = "Labor Rs.";
            // 
            // txtSaleTouch
            // 
            this.txtSaleTouch.Location = new System.Drawing.Point(155, 99);
            this.txtSaleTouch.MaxLength = 10;
            this.txtSaleTouch.Name = "txtSaleTouch";
            this.txtSaleTouch.Size = new System.Drawing.Size(107, 20);
            this.txtSaleTouch.TabIndex = 6;
            this.txtSaleTouch.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSaleTouch.Visible = false;
            this.txtSaleTouch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForTwoDigit);
            this.txtSaleTouch.Leave += new System.EventHandler(this.txtSaleTouch_Leave);
            // 
            // lblSaleTouch
            // 
            this.lblSaleTouch.AutoSize = true;
            this.lblSaleTouch.Location = new System.Drawing.Point(7, 103);
            this.lblSaleTouch.Name = "lblSaleTouch";
            this.lblSaleTouch.Size = new System.Drawing.Size(62, 13);
            this.lblSaleTouch.TabIndex = 14;
            this.lblSaleTouch.Text = "Sale Touch";
            this.lblSaleTouch.Visible = false;
            // 
            // lblHSNCode
            // 
            this.lblHSNCode.AutoSize = true;
            this.lblHSNCode.Location = new System.Drawing.Point(7, 73);
            this.lblHSNCode.Name = "lblHSNCode";
            this.lblHSNCode.Size = new System.Drawing.Size(58, 13);
            this.lblHSNCode.TabIndex = 12;
            this.lblHSNCode.Text = "HSN Code";
            // 
            // txtItemName
            // 
            this.txtItemName.Location = new System.Drawing.Point(155, 10);
            this.txtItemName.Name = "txtItemName";
            this.txtItemName.Size = new System.Drawing.Size(249, 20);
            this.txtItemName.TabIndex = 1;
            // 
            // lblCategory
            // 
            this.lblCategory.Location = new System.Drawing.Point(7, 40);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Size = new System.Drawing.Size(118, 18);
            this.lblCategory.TabIndex = 10;
            this.lblCategory.Text = "Category";
            this.lblCategory.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbCategory
            // 
            this.cmbCategory.FormattingEnabled = true;
            this.cmbCategory.Location = new System.Drawing.Point(155, 39);
            this.cmbCategory.Name = "cmbCategory";
            this.cmbCategory.Size = new System.Drawing.Size(218, 21);
            this.cmbCategory.TabIndex = 2;
            this.cmbCategory.SelectedIndexChanged += new System.EventHandler(this.cmbCategory_SelectedIndexChanged);
            this.cmbCategory.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbCategory_KeyUp);
            this.cmbCategory.Leave += new System.EventHandler(this.cmbCategory_Leave);
            // 
            // lblItemName
            // 
            this.lblItemName.AutoSize = true;
            this.lblItemName.Location = new System.Drawing.Point(7, 14);
            this.lblItemName.Name = "lblItemName";
            this.lblItemName.Size = new System.Drawing.Size(58, 13);
            this.lblItemName.TabIndex = 7;
            this.lblItemName.Text = "Item Name";
            // 
            // txtItemNo
            // 
            this.txtItemNo.Enabled = false;
            this.txtItemNo.Location = new System.Drawing.Point(155, 9);
            this.txtItemNo.Name = "txtItemNo";
            this.txtItemNo.ReadOnly = true;
            this.txtItemNo.Size = new System.Drawing.Size(107, 20);
            this.txtItemNo.TabIndex = 0;
            this.txtItemNo.Visible = false;
            // 
            // lblItemNo
            // 
            this.lblItemNo.AutoSize = true;
            this.lblItemNo.Location = new System.Drawing.Point(7, 13);
            this.lblItemNo.Name = "lblItemNo";
            this.lblItemNo.Size = new System.Drawing.Size(44, 13);
            this.lblItemNo.TabIndex = 4;
            this.lblItemNo.Text = " ItemNo";
            this.lblItemNo.Visible = false;
            // 
            // gbOpening
            // 
            this.gbOpening.Controls.Add(this.txtValue);
            this.gbOpening.Controls.Add(this.label4);
            this.gbOpening.Controls.Add(this.dtpDate);
            this.gbOpening.Controls.Add(this.lblDate);
            this.gbOpening.Controls.Add(this.txtFine);
            this.gbOpening.Controls.Add(this.lblFine);
            this.gbOpening.Controls.Add(this.txtNet);
            this.gbOpening.Controls.Add(this.lblNetWeight);
            this.gbOpening.Location = new System.Drawing.Point(9, 219);
            this.gbOpening.Name = "gbOpening";
            this.gbOpening.Size = new System.Drawing.Size(442, 84);
            this.gbOpening.TabIndex = 13;
            this.gbOpening.TabStop = false;
            this.gbOpening.Text = "Opening Stock";
            // 
            // txtValue
            // 
            this.txtValue.Location = new System.Drawing.Point(151, 50);
            this.txtValue.MaxLength = 10;
            this.txtValue.Name = "txtValue";
            this.txtValue.Size = new System.Drawing.Size(107, 20);
            this.txtValue.TabIndex = 29;
            this.txtValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForInt);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(13, 54);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(34, 13);
            this.label4.TabIndex = 30;
            this.label4.Text = "Value";
            // 
            // dtpDate
            // 
            this.dtpDate.CustomFormat = "dd/MM/yyyy";
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDate.Location = new System.Drawing.Point(308, 50);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(107, 20);
            this.dtpDate.TabIndex = 2;
            this.dtpDate.Leave += new System.EventHandler(this.dtpDate_Leave);
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(264, 54);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(30, 13);
            this.lblDate.TabIndex = 28;
            this.lblDate.Text = "Date";
            // 
            // txtFine
            // 
            this.txtFine.Location = new System.Drawing.Point(308, 19);
            this.txtFine.MaxLength = 10;
            this.txtFine.Name = "txtFine";
            this.txtFine.Size = new System.Drawing.Size(107, 20);
            this.txtFine.TabIndex = 1;
            this.txtFine.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFine.Visible = false;
            this.txtFine.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForThreeDigit);
            this.txtFine.Leave += new System.EventHandler(this.txtFine_Leave);
            // 
            // lblFine
            // 
            this.lblFine.AutoSize = true;
            this.lblFine.Location = new System.Drawing.Point(264, 23);
            this.lblFine.Name = "lblFine";
            this.lblFine.Size = new System.Drawing.Size(27, 13);
            this.lblFine.TabIndex = 26;
            this.lblFine.Text = "Fine";
            this.lblFine.Visible = false;
            // 
            // txtNet
            // 
            this.txtNet.Location = new System.Drawing.Point(151, 19);
            this.txtNet.MaxLength = 10;
            this.txtNet.Name = "txtNet";
            this.txtNet.Size = new System.Drawing.Size(107, 20);
            this.txtNet.TabIndex = 0;
            this.txtNet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNet.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForThreeDigit);
            this.txtNet.Leave += new System.EventHandler(this.txtNet_Leave);
            // 
            // lblNetWeight
            // 
            this.lblNetWeight.AutoSize = true;
            this.lblNetWeight.Location = new System.Drawing.Point(13, 23);
            this.lblNetWeight.Name = "lblNetWeight";
            this.lblNetWeight.Size = new System.Drawing.Size(24, 13);
            this.lblNetWeight.TabIndex = 25;
            this.lblNetWeight.Text = "Net";
            // 
            // chkIsActive
            // 
            this.chkIsActive.AutoSize = true;
            this.chkIsActive.Location = new System.Drawing.Point(161, 196);
            this.chkIsActive.Name = "chkIsActive";
            this.chkIsActive.Size = new System.Drawing.Size(67, 17);
            this.chkIsActive.TabIndex = 12;
            this.chkIsActive.Text = "Is Active";
            this.chkIsActive.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(482, 350);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(95, 23);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(370, 354);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(95, 23);
            this.btnSave.TabIndex = 14;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnAddNew
            // 
            this.btnAddNew.Location = new System.Drawing.Point(22, 403);
            this.btnAddNew.Name = "btnAddNew";
            this.btnAddNew.Size = new System.Drawing.Size(95, 21);
            this.btnAddNew.TabIndex = 0;
            this.btnAddNew.Text = "Add New";
            this.btnAddNew.UseVisualStyleBackColor = true;
            this.btnAddNew.Click += new System.EventHandler(this.btnAddNew_Click);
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
            this.btnExit.Location = new System.Drawing.Point(248, 407);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(95, 21);
            this.btnExit.TabIndex = 2;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.imgClose_Click);
            // 
            // frmEAItemMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(668, 445);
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
            this.Name = "frmEAItemMaster";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Fine Deposit Receipt";
            this.Load += new System.EventHandler(this.frmEAItemMasterMgmt_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmEAItemMaster_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmEAItemMaster_KeyPress);
            this.pnlSearch.ResumeLayout(false);
            this.pnlSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSearch)).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.pnlDetail.ResumeLayout(false);
            this.pnlDetail.PerformLayout();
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
        private CollapsiblePanel.CollapsiblePanel pnlSearch;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.DataGridView grdSearch;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnAddNew;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnLoadMore;
        private System.Windows.Forms.Label lblItemName;
        private System.Windows.Forms.TextBox txtItemNo;
        private System.Windows.Forms.Label lblItemNo;
        private System.Windows.Forms.TextBox txtLaborRs;
        private System.Windows.Forms.Label lblLaborRs;
        private System.Windows.Forms.TextBox txtSaleTouch;
        private System.Windows.Forms.Label lblSaleTouch;
        private System.Windows.Forms.Label lblHSNCode;
        private System.Windows.Forms.TextBox txtItemName;
        private System.Windows.Forms.Label lblCategory;
        private System.Windows.Forms.ComboBox cmbCategory;
        private System.Windows.Forms.ComboBox cmbItemNameSearch;
        private System.Windows.Forms.Label lblNameSearch;
        private System.Windows.Forms.ComboBox cmbItemNoSearch;
        private System.Windows.Forms.Label lblDepRecNoSearch;
        private System.Windows.Forms.TextBox txtPurchaseTouch;
        private System.Windows.Forms.Label lblPurchaseTouch;
        private System.Windows.Forms.CheckBox chkIsActive;
        private System.Windows.Forms.Button btnPopUpAddNewGroup;
        private System.Windows.Forms.GroupBox gbOpening;
        private System.Windows.Forms.DateTimePicker dtpDate;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.TextBox txtFine;
        private System.Windows.Forms.Label lblFine;
        private System.Windows.Forms.TextBox txtNet;
        private System.Windows.Forms.Label lblNetWeight;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbLaborRsUnit;
        private System.Windows.Forms.ComboBox cmbPurLabourRsUnit;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtHSNCode;
        private System.Windows.Forms.Label lblPurchaseLaborRs;
        private System.Windows.Forms.TextBox txtPurchaseLabourRs;
        private System.Windows.Forms.ComboBox cmbCategorySearch;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cmbStatus;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbTax;
        private System.Windows.Forms.CheckBox ChkStockMaintanance;
        private System.Windows.Forms.TextBox txtValue;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel pnlDetail;
        private System.Windows.Forms.DataGridViewImageColumn gcEdit;
        private System.Windows.Forms.DataGridViewImageColumn gcIsActive;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcItemID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcItemNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcItemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCategory;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCompanyID;
    }
}
