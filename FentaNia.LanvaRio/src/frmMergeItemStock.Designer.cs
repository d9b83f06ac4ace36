namespace FentaNia.LanvaRio
{
    partial class frmMergeItemStock
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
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

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMergeItemStock));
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlSearch = new FentaNia.CollapsiblePanel.CollapsiblePanel();
            this.cStatusSearch = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.cmbCompanySearch = new System.Windows.Forms.ComboBox();
            this.grdSearch = new System.Windows.Forms.DataGridView();
            this.gcUserID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcEdit = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcIsActive = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcResourceName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcMobileNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPhone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCompName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcSubDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcSubEndDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnSearch = new System.Windows.Forms.Button();
            this.lVehNoSearch = new System.Windows.Forms.Label();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.grdItemStockReturn = new System.Windows.Forms.DataGridView();
            this.btnAddDetailReturn = new System.Windows.Forms.Button();
            this.txtRetGross = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtGross = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.txtRetQtyPerPack = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtRetPack = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtQtyPerPack = new System.Windows.Forms.TextBox();
            this.lblQtyPerPack = new System.Windows.Forms.Label();
            this.txtPack = new System.Windows.Forms.TextBox();
            this.lblPack = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtRetLess = new System.Windows.Forms.TextBox();
            this.txtLess = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtRetQty = new System.Windows.Forms.TextBox();
            this.txtQty = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbItemOut = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnAddDetailIssue = new System.Windows.Forms.Button();
            this.lblItem = new System.Windows.Forms.Label();
            this.cmbItemStock = new System.Windows.Forms.ComboBox();
            this.txtNet = new System.Windows.Forms.TextBox();
            this.grdItemStockIssue = new System.Windows.Forms.DataGridView();
            this.lblGross = new System.Windows.Forms.Label();
            this.txtRetNet = new System.Windows.Forms.TextBox();
            this.cmbItemIn = new System.Windows.Forms.ComboBox();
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
            this.cmbPackUnitR = new System.Windows.Forms.ComboBox();
            this.lblPackUnit = new System.Windows.Forms.Label();
            this.lblQtyPerPackUnit = new System.Windows.Forms.Label();
            this.cmbQtyPerPackUnit = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cmbQtyPerPackUnitR = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cmbPackUnit = new System.Windows.Forms.ComboBox();
            this.grdItemID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcMetalTransID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcUnitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcMetalTransName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcGross = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcLess = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcNet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPack = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPackUnitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPackUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcQtyPerPack = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcQtyUnitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcQtyUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCatID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDelete = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcItemIDR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemNameR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcMetalTransIDR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcUnitIDR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcMetalTransNameR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcGrossR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcLessR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcNetR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPackR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPackUnitIDR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPackUnitR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcQtyPerPackR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcQtyR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcQtyUnitIDR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcQtyUnitR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCatIDR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDeleteR = new System.Windows.Forms.DataGridViewImageColumn();
            this.pnlSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSearch)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdItemStockReturn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdItemStockIssue)).BeginInit();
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
            this.pnlSearch.Controls.Add(this.cStatusSearch);
            this.pnlSearch.Controls.Add(this.label18);
            this.pnlSearch.Controls.Add(this.cmbCompanySearch);
            this.pnlSearch.Controls.Add(this.grdSearch);
            this.pnlSearch.Controls.Add(this.btnSearch);
            this.pnlSearch.Controls.Add(this.lVehNoSearch);
            this.pnlSearch.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.pnlSearch.HeaderImage = null;
            this.pnlSearch.HeaderText = "Search";
            this.pnlSearch.HeaderTextColor = System.Drawing.Color.Black;
            this.pnlSearch.Location = new System.Drawing.Point(3, 27);
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.Size = new System.Drawing.Size(993, 27);
            this.pnlSearch.TabIndex = 102;
            this.pnlSearch.UseAnimation = true;
            this.pnlSearch.Visible = false;
            // 
            // cStatusSearch
            // 
            this.cStatusSearch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cStatusSearch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cStatusSearch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cStatusSearch.FormattingEnabled = true;
            this.cStatusSearch.Items.AddRange(new object[] {
            "Active",
            "Inactive",
            "All"});
            this.cStatusSearch.Location = new System.Drawing.Point(351, 33);
            this.cStatusSearch.Name = "cStatusSearch";
            this.cStatusSearch.Size = new System.Drawing.Size(87, 21);
            this.cStatusSearch.TabIndex = 2;
            this.cStatusSearch.Tag = "2";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(278, 37);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(37, 13);
            this.label18.TabIndex = 197;
            this.label18.Text = "Status";
            this.label18.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbCompanySearch
            // 
            this.cmbCompanySearch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbCompanySearch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbCompanySearch.FormattingEnabled = true;
            this.cmbCompanySearch.Location = new System.Drawing.Point(112, 33);
            this.cmbCompanySearch.Name = "cmbCompanySearch";
            this.cmbCompanySearch.Size = new System.Drawing.Size(152, 21);
            this.cmbCompanySearch.TabIndex = 0;
            this.cmbCompanySearch.Tag = "1";
            this.cmbCompanySearch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ComboSearch_KeyUp);
            this.cmbCompanySearch.Leave += new System.EventHandler(this.ComboSearch_KeyLeave);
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
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdSearch.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grdSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdSearch.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcUserID,
            this.gcEdit,
            this.gcIsActive,
            this.gcResourceName,
            this.gcMobileNo,
            this.gcPhone,
            this.gcCompName,
            this.gcSubDate,
            this.gcSubEndDate});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdSearch.DefaultCellStyle = dataGridViewCellStyle3;
            this.grdSearch.Location = new System.Drawing.Point(10, 62);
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
            this.grdSearch.RowHeadersWidth = 20;
            this.grdSearch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdSearch.Size = new System.Drawing.Size(540, 305);
            this.grdSearch.TabIndex = 0;
            this.grdSearch.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdSearch_CellDoubleClick);
            this.grdSearch.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.grdSearch_CellFormatting);
            // 
            // gcUserID
            // 
            this.gcUserID.DataPropertyName = "CompID";
            this.gcUserID.HeaderText = "CompID";
            this.gcUserID.Name = "gcUserID";
            this.gcUserID.ReadOnly = true;
            this.gcUserID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.gcUserID.Visible = false;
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
            // gcResourceName
            // 
            this.gcResourceName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcResourceName.DataPropertyName = "CompName";
            this.gcResourceName.HeaderText = "Company Name";
            this.gcResourceName.Name = "gcResourceName";
            this.gcResourceName.ReadOnly = true;
            // 
            // gcMobileNo
            // 
            this.gcMobileNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcMobileNo.DataPropertyName = "Mobile";
            this.gcMobileNo.HeaderText = "Mobile No.";
            this.gcMobileNo.Name = "gcMobileNo";
            this.gcMobileNo.ReadOnly = true;
            // 
            // gcPhone
            // 
            this.gcPhone.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPhone.DataPropertyName = "Phone";
            this.gcPhone.HeaderText = "Phone";
            this.gcPhone.Name = "gcPhone";
            this.gcPhone.ReadOnly = true;
            // 
            // gcCompName
            // 
            this.gcCompName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcCompName.DataPropertyName = "City";
            this.gcCompName.HeaderText = "City";
            this.gcCompName.Name = "gcCompName";
            this.gcCompName.ReadOnly = true;
            // 
            // gcSubDate
            // 
            this.gcSubDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcSubDate.DataPropertyName = "SubStartDate";
            this.gcSubDate.HeaderText = "Subcription Date";
            this.gcSubDate.Name = "gcSubDate";
            this.gcSubDate.ReadOnly = true;
            // 
            // gcSubEndDate
            // 
            this.gcSubEndDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcSubEndDate.DataPropertyName = "SubEndDate";
            this.gcSubEndDate.HeaderText = "Subcription End Date";
            this.gcSubEndDate.Name = "gcSubEndDate";
            this.gcSubEndDate.ReadOnly = true;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(469, 32);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 3;
            this.btnSearch.Tag = "3";
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.btnSearch.MouseHover += new System.EventHandler(this.btnSearch_MouseHover);
            // 
            // lVehNoSearch
            // 
            this.lVehNoSearch.AutoSize = true;
            this.lVehNoSearch.Location = new System.Drawing.Point(13, 37);
            this.lVehNoSearch.Name = "lVehNoSearch";
            this.lVehNoSearch.Size = new System.Drawing.Size(82, 13);
            this.lVehNoSearch.TabIndex = 106;
            this.lVehNoSearch.Tag = "";
            this.lVehNoSearch.Text = "Company Name";
            this.lVehNoSearch.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.label13);
            this.pnlMain.Controls.Add(this.cmbPackUnit);
            this.pnlMain.Controls.Add(this.label12);
            this.pnlMain.Controls.Add(this.cmbQtyPerPackUnitR);
            this.pnlMain.Controls.Add(this.lblQtyPerPackUnit);
            this.pnlMain.Controls.Add(this.cmbQtyPerPackUnit);
            this.pnlMain.Controls.Add(this.lblPackUnit);
            this.pnlMain.Controls.Add(this.cmbPackUnitR);
            this.pnlMain.Controls.Add(this.grdItemStockReturn);
            this.pnlMain.Controls.Add(this.btnAddDetailReturn);
            this.pnlMain.Controls.Add(this.txtRetGross);
            this.pnlMain.Controls.Add(this.label11);
            this.pnlMain.Controls.Add(this.txtGross);
            this.pnlMain.Controls.Add(this.label10);
            this.pnlMain.Controls.Add(this.lblDate);
            this.pnlMain.Controls.Add(this.dtpDate);
            this.pnlMain.Controls.Add(this.txtRetQtyPerPack);
            this.pnlMain.Controls.Add(this.label3);
            this.pnlMain.Controls.Add(this.txtRetPack);
            this.pnlMain.Controls.Add(this.label9);
            this.pnlMain.Controls.Add(this.txtQtyPerPack);
            this.pnlMain.Controls.Add(this.lblQtyPerPack);
            this.pnlMain.Controls.Add(this.txtPack);
            this.pnlMain.Controls.Add(this.lblPack);
            this.pnlMain.Controls.Add(this.label8);
            this.pnlMain.Controls.Add(this.txtRetLess);
            this.pnlMain.Controls.Add(this.txtLess);
            this.pnlMain.Controls.Add(this.label5);
            this.pnlMain.Controls.Add(this.label7);
            this.pnlMain.Controls.Add(this.txtRetQty);
            this.pnlMain.Controls.Add(this.txtQty);
            this.pnlMain.Controls.Add(this.label6);
            this.pnlMain.Controls.Add(this.label4);
            this.pnlMain.Controls.Add(this.label1);
            this.pnlMain.Controls.Add(this.cmbItemOut);
            this.pnlMain.Controls.Add(this.label2);
            this.pnlMain.Controls.Add(this.btnCancel);
            this.pnlMain.Controls.Add(this.btnSave);
            this.pnlMain.Controls.Add(this.btnAddDetailIssue);
            this.pnlMain.Controls.Add(this.lblItem);
            this.pnlMain.Controls.Add(this.cmbItemStock);
            this.pnlMain.Controls.Add(this.txtNet);
            this.pnlMain.Controls.Add(this.grdItemStockIssue);
            this.pnlMain.Controls.Add(this.lblGross);
            this.pnlMain.Controls.Add(this.txtRetNet);
            this.pnlMain.Controls.Add(this.cmbItemIn);
            this.pnlMain.Location = new System.Drawing.Point(3, 55);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1024, 500);
            this.pnlMain.TabIndex = 103;
            this.pnlMain.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMain_Paint);
            // 
            // grdItemStockReturn
            // 
            this.grdItemStockReturn.AllowUserToAddRows = false;
            this.grdItemStockReturn.AllowUserToDeleteRows = false;
            this.grdItemStockReturn.AllowUserToResizeColumns = false;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdItemStockReturn.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.grdItemStockReturn.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdItemStockReturn.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcItemIDR,
            this.gcItemNameR,
            this.gcMetalTransIDR,
            this.gcUnitIDR,
            this.gcMetalTransNameR,
            this.gcGrossR,
            this.gcLessR,
            this.gcNetR,
            this.gcPackR,
            this.gcPackUnitIDR,
            this.gcPackUnitR,
            this.gcQtyPerPackR,
            this.gcQtyR,
            this.gcQtyUnitIDR,
            this.gcQtyUnitR,
            this.gcCatIDR,
            this.gcDeleteR});
            this.grdItemStockReturn.Location = new System.Drawing.Point(14, 297);
            this.grdItemStockReturn.Name = "grdItemStockReturn";
            this.grdItemStockReturn.ReadOnly = true;
            this.grdItemStockReturn.RowHeadersVisible = false;
            this.grdItemStockReturn.Size = new System.Drawing.Size(992, 128);
            this.grdItemStockReturn.TabIndex = 535;
            this.grdItemStockReturn.TabStop = false;
            this.grdItemStockReturn.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdItemStockReturn_CellDoubleClick);
            // 
            // btnAddDetailReturn
            // 
            this.btnAddDetailReturn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddDetailReturn.Location = new System.Drawing.Point(972, 268);
            this.btnAddDetailReturn.Name = "btnAddDetailReturn";
            this.btnAddDetailReturn.Size = new System.Drawing.Size(30, 21);
            this.btnAddDetailReturn.TabIndex = 20;
            this.btnAddDetailReturn.UseVisualStyleBackColor = true;
            this.btnAddDetailReturn.Click += new System.EventHandler(this.btnAddDetailReturn_Click);
            // 
            // txtRetGross
            // 
            this.txtRetGross.Location = new System.Drawing.Point(381, 268);
            this.txtRetGross.Name = "txtRetGross";
            this.txtRetGross.Size = new System.Drawing.Size(78, 20);
            this.txtRetGross.TabIndex = 12;
            this.txtRetGross.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRetGross.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForThreeDigit);
            this.txtRetGross.Leave += new System.EventHandler(this.txtRetGross_Leave_1);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(387, 244);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(70, 21);
            this.label11.TabIndex = 532;
            this.label11.Text = "Gross";
            this.label11.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtGross
            // 
            this.txtGross.Location = new System.Drawing.Point(382, 75);
            this.txtGross.Name = "txtGross";
            this.txtGross.Size = new System.Drawing.Size(78, 20);
            this.txtGross.TabIndex = 2;
            this.txtGross.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGross.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForThreeDigit);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(386, 51);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(70, 21);
            this.label10.TabIndex = 530;
            this.label10.Text = "Gross";
            this.label10.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(18, 14);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(30, 13);
            this.lblDate.TabIndex = 528;
            this.lblDate.Text = "Date";
            this.lblDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // dtpDate
            // 
            this.dtpDate.CustomFormat = "dd/MM/yyyy hh:mm tt";
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDate.Location = new System.Drawing.Point(65, 10);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(165, 20);
            this.dtpDate.TabIndex = 527;
            // 
            // txtRetQtyPerPack
            // 
            this.txtRetQtyPerPack.Location = new System.Drawing.Point(758, 268);
            this.txtRetQtyPerPack.Name = "txtRetQtyPerPack";
            this.txtRetQtyPerPack.Size = new System.Drawing.Size(78, 20);
            this.txtRetQtyPerPack.TabIndex = 17;
            this.txtRetQtyPerPack.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRetQtyPerPack.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForThreeDigit);
            this.txtRetQtyPerPack.Leave += new System.EventHandler(this.txtRetQtyPerPack_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(764, 244);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 13);
            this.label3.TabIndex = 248;
            this.label3.Text = "Qty/Pack";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtRetPack
            // 
            this.txtRetPack.Location = new System.Drawing.Point(621, 268);
            this.txtRetPack.Name = "txtRetPack";
            this.txtRetPack.Size = new System.Drawing.Size(78, 20);
            this.txtRetPack.TabIndex = 15;
            this.txtRetPack.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRetPack.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForThreeDigit);
            this.txtRetPack.Leave += new System.EventHandler(this.txtRetPack_Leave);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(635, 244);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(32, 13);
            this.label9.TabIndex = 247;
            this.label9.Text = "Pack";
            this.label9.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtQtyPerPack
            // 
            this.txtQtyPerPack.Location = new System.Drawing.Point(757, 75);
            this.txtQtyPerPack.Name = "txtQtyPerPack";
            this.txtQtyPerPack.Size = new System.Drawing.Size(79, 20);
            this.txtQtyPerPack.TabIndex = 7;
            this.txtQtyPerPack.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQtyPerPack.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForThreeDigit);
            // 
            // lblQtyPerPack
            // 
            this.lblQtyPerPack.AutoSize = true;
            this.lblQtyPerPack.Location = new System.Drawing.Point(770, 51);
            this.lblQtyPerPack.Name = "lblQtyPerPack";
            this.lblQtyPerPack.Size = new System.Drawing.Size(53, 13);
            this.lblQtyPerPack.TabIndex = 244;
            this.lblQtyPerPack.Text = "Qty/Pack";
            this.lblQtyPerPack.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtPack
            // 
            this.txtPack.Location = new System.Drawing.Point(619, 75);
            this.txtPack.Name = "txtPack";
            this.txtPack.Size = new System.Drawing.Size(78, 20);
            this.txtPack.TabIndex = 5;
            this.txtPack.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPack.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForThreeDigit);
            // 
            // lblPack
            // 
            this.lblPack.AutoSize = true;
            this.lblPack.Location = new System.Drawing.Point(642, 51);
            this.lblPack.Name = "lblPack";
            this.lblPack.Size = new System.Drawing.Size(32, 13);
            this.lblPack.TabIndex = 242;
            this.lblPack.Text = "Pack";
            this.lblPack.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(466, 244);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(77, 21);
            this.label8.TabIndex = 233;
            this.label8.Text = "Less";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtRetLess
            // 
            this.txtRetLess.Location = new System.Drawing.Point(461, 268);
            this.txtRetLess.Name = "txtRetLess";
            this.txtRetLess.Size = new System.Drawing.Size(78, 20);
            this.txtRetLess.TabIndex = 13;
            this.txtRetLess.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRetLess.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForThreeDigit);
            this.txtRetLess.Leave += new System.EventHandler(this.txtRetLess_Leave);
            // 
            // txtLess
            // 
            this.txtLess.Location = new System.Drawing.Point(461, 75);
            this.txtLess.Name = "txtLess";
            this.txtLess.Size = new System.Drawing.Size(78, 20);
            this.txtLess.TabIndex = 3;
            this.txtLess.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLess.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForThreeDigit);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(465, 51);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 21);
            this.label5.TabIndex = 231;
            this.label5.Text = "Less";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(831, 244);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(77, 21);
            this.label7.TabIndex = 227;
            this.label7.Text = "Qty";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtRetQty
            // 
            this.txtRetQty.Location = new System.Drawing.Point(838, 268);
            this.txtRetQty.Name = "txtRetQty";
            this.txtRetQty.Size = new System.Drawing.Size(75, 20);
            this.txtRetQty.TabIndex = 18;
            this.txtRetQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRetQty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForInt);
            // 
            // txtQty
            // 
            this.txtQty.Location = new System.Drawing.Point(837, 75);
            this.txtQty.Name = "txtQty";
            this.txtQty.Size = new System.Drawing.Size(75, 20);
            this.txtQty.TabIndex = 8;
            this.txtQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForInt);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(839, 51);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(70, 21);
            this.label6.TabIndex = 225;
            this.label6.Text = "Qty";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label6.Click += new System.EventHandler(this.label6_Click);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(545, 244);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 21);
            this.label4.TabIndex = 221;
            this.label4.Text = "Net";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(13, 244);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(201, 21);
            this.label1.TabIndex = 220;
            this.label1.Text = "Item Name";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cmbItemOut
            // 
            this.cmbItemOut.FormattingEnabled = true;
            this.cmbItemOut.Location = new System.Drawing.Point(16, 268);
            this.cmbItemOut.Name = "cmbItemOut";
            this.cmbItemOut.Size = new System.Drawing.Size(363, 21);
            this.cmbItemOut.TabIndex = 11;
            this.cmbItemOut.Tag = "!";
            this.cmbItemOut.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbItemOut_KeyPress);
            this.cmbItemOut.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbItemOut_KeyUp);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(197, 51);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(182, 21);
            this.label2.TabIndex = 218;
            this.label2.Text = "Stock";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(415, 464);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(95, 23);
            this.btnCancel.TabIndex = 26;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(303, 468);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(95, 23);
            this.btnSave.TabIndex = 25;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnAddDetailIssue
            // 
            this.btnAddDetailIssue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddDetailIssue.Location = new System.Drawing.Point(973, 75);
            this.btnAddDetailIssue.Name = "btnAddDetailIssue";
            this.btnAddDetailIssue.Size = new System.Drawing.Size(30, 21);
            this.btnAddDetailIssue.TabIndex = 10;
            this.btnAddDetailIssue.UseVisualStyleBackColor = true;
            this.btnAddDetailIssue.Click += new System.EventHandler(this.btnAddDetail_Click);
            // 
            // lblItem
            // 
            this.lblItem.Location = new System.Drawing.Point(19, 51);
            this.lblItem.Name = "lblItem";
            this.lblItem.Size = new System.Drawing.Size(173, 21);
            this.lblItem.TabIndex = 204;
            this.lblItem.Text = "Item Name";
            this.lblItem.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cmbItemStock
            // 
            this.cmbItemStock.DropDownWidth = 500;
            this.cmbItemStock.FormattingEnabled = true;
            this.cmbItemStock.Location = new System.Drawing.Point(196, 75);
            this.cmbItemStock.Name = "cmbItemStock";
            this.cmbItemStock.Size = new System.Drawing.Size(185, 21);
            this.cmbItemStock.TabIndex = 1;
            this.cmbItemStock.Tag = "";
            this.cmbItemStock.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbItemStock_KeyUp);
            this.cmbItemStock.Leave += new System.EventHandler(this.cmbMetalTrans_Leave);
            // 
            // txtNet
            // 
            this.txtNet.Location = new System.Drawing.Point(540, 75);
            this.txtNet.Name = "txtNet";
            this.txtNet.Size = new System.Drawing.Size(78, 20);
            this.txtNet.TabIndex = 4;
            this.txtNet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNet.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForThreeDigit);
            this.txtNet.Leave += new System.EventHandler(this.txtGross_Leave);
            // 
            // grdItemStockIssue
            // 
            this.grdItemStockIssue.AllowUserToAddRows = false;
            this.grdItemStockIssue.AllowUserToDeleteRows = false;
            this.grdItemStockIssue.AllowUserToResizeColumns = false;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdItemStockIssue.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.grdItemStockIssue.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdItemStockIssue.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grdItemID,
            this.gcItemName,
            this.gcMetalTransID,
            this.gcUnitID,
            this.gcMetalTransName,
            this.gcGross,
            this.gcLess,
            this.gcNet,
            this.gcPack,
            this.gcPackUnitID,
            this.gcPackUnit,
            this.gcQtyPerPack,
            this.gcQty,
            this.gcQtyUnitID,
            this.gcQtyUnit,
            this.gcCatID,
            this.gcDelete});
            this.grdItemStockIssue.Location = new System.Drawing.Point(14, 106);
            this.grdItemStockIssue.Name = "grdItemStockIssue";
            this.grdItemStockIssue.ReadOnly = true;
            this.grdItemStockIssue.RowHeadersVisible = false;
            this.grdItemStockIssue.Size = new System.Drawing.Size(992, 128);
            this.grdItemStockIssue.TabIndex = 2;
            this.grdItemStockIssue.TabStop = false;
            this.grdItemStockIssue.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdTouchLab_CellDoubleClick);
            // 
            // lblGross
            // 
            this.lblGross.Location = new System.Drawing.Point(544, 51);
            this.lblGross.Name = "lblGross";
            this.lblGross.Size = new System.Drawing.Size(70, 21);
            this.lblGross.TabIndex = 207;
            this.lblGross.Text = "Net";
            this.lblGross.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtRetNet
            // 
            this.txtRetNet.Location = new System.Drawing.Point(541, 268);
            this.txtRetNet.Name = "txtRetNet";
            this.txtRetNet.Size = new System.Drawing.Size(78, 20);
            this.txtRetNet.TabIndex = 14;
            this.txtRetNet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRetNet.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForThreeDigit);
            this.txtRetNet.Leave += new System.EventHandler(this.txtRetGross_Leave);
            // 
            // cmbItemIn
            // 
            this.cmbItemIn.DropDownWidth = 500;
            this.cmbItemIn.FormattingEnabled = true;
            this.cmbItemIn.Location = new System.Drawing.Point(16, 75);
            this.cmbItemIn.Name = "cmbItemIn";
            this.cmbItemIn.Size = new System.Drawing.Size(179, 21);
            this.cmbItemIn.TabIndex = 0;
            this.cmbItemIn.Tag = "!";
            this.cmbItemIn.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbItemIn_KeyPress);
            this.cmbItemIn.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbItem_KeyUp);
            this.cmbItemIn.Leave += new System.EventHandler(this.cmbItem_Leave);
            // 
            // btnAddNew
            // 
            this.btnAddNew.Location = new System.Drawing.Point(31, 524);
            this.btnAddNew.Name = "btnAddNew";
            this.btnAddNew.Size = new System.Drawing.Size(95, 21);
            this.btnAddNew.TabIndex = 117;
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
            this.btnExit.Location = new System.Drawing.Point(172, 528);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(95, 21);
            this.btnExit.TabIndex = 118;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.imgClose_Click);
            // 
            // cmbPackUnitR
            // 
            this.cmbPackUnitR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPackUnitR.FormattingEnabled = true;
            this.cmbPackUnitR.Location = new System.Drawing.Point(701, 268);
            this.cmbPackUnitR.Name = "cmbPackUnitR";
            this.cmbPackUnitR.Size = new System.Drawing.Size(55, 21);
            this.cmbPackUnitR.TabIndex = 16;
            // 
            // lblPackUnit
            // 
            this.lblPackUnit.AutoSize = true;
            this.lblPackUnit.Location = new System.Drawing.Point(717, 244);
            this.lblPackUnit.Name = "lblPackUnit";
            this.lblPackUnit.Size = new System.Drawing.Size(26, 13);
            this.lblPackUnit.TabIndex = 537;
            this.lblPackUnit.Text = "Unit";
            this.lblPackUnit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblQtyPerPackUnit
            // 
            this.lblQtyPerPackUnit.AutoSize = true;
            this.lblQtyPerPackUnit.Location = new System.Drawing.Point(929, 51);
            this.lblQtyPerPackUnit.Name = "lblQtyPerPackUnit";
            this.lblQtyPerPackUnit.Size = new System.Drawing.Size(26, 13);
            this.lblQtyPerPackUnit.TabIndex = 539;
            this.lblQtyPerPackUnit.Text = "Unit";
            this.lblQtyPerPackUnit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbQtyPerPackUnit
            // 
            this.cmbQtyPerPackUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbQtyPerPackUnit.FormattingEnabled = true;
            this.cmbQtyPerPackUnit.Location = new System.Drawing.Point(913, 75);
            this.cmbQtyPerPackUnit.Name = "cmbQtyPerPackUnit";
            this.cmbQtyPerPackUnit.Size = new System.Drawing.Size(59, 21);
            this.cmbQtyPerPackUnit.TabIndex = 9;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(933, 244);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(26, 13);
            this.label12.TabIndex = 541;
            this.label12.Text = "Unit";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbQtyPerPackUnitR
            // 
            this.cmbQtyPerPackUnitR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbQtyPerPackUnitR.FormattingEnabled = true;
            this.cmbQtyPerPackUnitR.Location = new System.Drawing.Point(915, 268);
            this.cmbQtyPerPackUnitR.Name = "cmbQtyPerPackUnitR";
            this.cmbQtyPerPackUnitR.Size = new System.Drawing.Size(55, 21);
            this.cmbQtyPerPackUnitR.TabIndex = 19;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(714, 51);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(26, 13);
            this.label13.TabIndex = 543;
            this.label13.Text = "Unit";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbPackUnit
            // 
            this.cmbPackUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPackUnit.FormattingEnabled = true;
            this.cmbPackUnit.Location = new System.Drawing.Point(698, 75);
            this.cmbPackUnit.Name = "cmbPackUnit";
            this.cmbPackUnit.Size = new System.Drawing.Size(58, 21);
            this.cmbPackUnit.TabIndex = 6;
            // 
            // grdItemID
            // 
            this.grdItemID.DataPropertyName = "ItemID";
            this.grdItemID.HeaderText = "ItemID";
            this.grdItemID.Name = "grdItemID";
            this.grdItemID.ReadOnly = true;
            this.grdItemID.Visible = false;
            // 
            // gcItemName
            // 
            this.gcItemName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcItemName.DataPropertyName = "ItemName";
            this.gcItemName.HeaderText = "Item Name";
            this.gcItemName.Name = "gcItemName";
            this.gcItemName.ReadOnly = true;
            this.gcItemName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // gcMetalTransID
            // 
            this.gcMetalTransID.DataPropertyName = "ISID";
            this.gcMetalTransID.HeaderText = "MetalTransID";
            this.gcMetalTransID.Name = "gcMetalTransID";
            this.gcMetalTransID.ReadOnly = true;
            this.gcMetalTransID.Visible = false;
            // 
            // gcUnitID
            // 
            this.gcUnitID.DataPropertyName = "UnitID";
            this.gcUnitID.HeaderText = "UnitID";
            this.gcUnitID.Name = "gcUnitID";
            this.gcUnitID.ReadOnly = true;
            this.gcUnitID.Visible = false;
            // 
            // gcMetalTransName
            // 
            this.gcMetalTransName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcMetalTransName.DataPropertyName = "ItemStockName";
            this.gcMetalTransName.HeaderText = "Stock";
            this.gcMetalTransName.Name = "gcMetalTransName";
            this.gcMetalTransName.ReadOnly = true;
            // 
            // gcGross
            // 
            this.gcGross.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcGross.DataPropertyName = "Gross";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcGross.DefaultCellStyle = dataGridViewCellStyle7;
            this.gcGross.HeaderText = "Gross";
            this.gcGross.MinimumWidth = 80;
            this.gcGross.Name = "gcGross";
            this.gcGross.ReadOnly = true;
            this.gcGross.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.gcGross.Width = 80;
            // 
            // gcLess
            // 
            this.gcLess.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcLess.DataPropertyName = "Less";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcLess.DefaultCellStyle = dataGridViewCellStyle8;
            this.gcLess.HeaderText = "Less";
            this.gcLess.MinimumWidth = 80;
            this.gcLess.Name = "gcLess";
            this.gcLess.ReadOnly = true;
            this.gcLess.Width = 80;
            // 
            // gcNet
            // 
            this.gcNet.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcNet.DataPropertyName = "Net";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcNet.DefaultCellStyle = dataGridViewCellStyle9;
            this.gcNet.HeaderText = "Net";
            this.gcNet.Name = "gcNet";
            this.gcNet.ReadOnly = true;
            this.gcNet.Width = 80;
            // 
            // gcPack
            // 
            this.gcPack.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPack.DataPropertyName = "Pack";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcPack.DefaultCellStyle = dataGridViewCellStyle10;
            this.gcPack.HeaderText = "Pack";
            this.gcPack.Name = "gcPack";
            this.gcPack.ReadOnly = true;
            this.gcPack.Width = 80;
            // 
            // gcPackUnitID
            // 
            this.gcPackUnitID.DataPropertyName = "PackUnitID";
            this.gcPackUnitID.HeaderText = "Pack Unit ID";
            this.gcPackUnitID.Name = "gcPackUnitID";
            this.gcPackUnitID.ReadOnly = true;
            this.gcPackUnitID.Visible = false;
            // 
            // gcPackUnit
            // 
            this.gcPackUnit.DataPropertyName = "PackUnit";
            this.gcPackUnit.HeaderText = "Pack Unit";
            this.gcPackUnit.Name = "gcPackUnit";
            this.gcPackUnit.ReadOnly = true;
            this.gcPackUnit.Width = 60;
            // 
            // gcQtyPerPack
            // 
            this.gcQtyPerPack.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcQtyPerPack.DataPropertyName = "QtyPerPack";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcQtyPerPack.DefaultCellStyle = dataGridViewCellStyle11;
            this.gcQtyPerPack.HeaderText = "Qty/Pack";
            this.gcQtyPerPack.Name = "gcQtyPerPack";
            this.gcQtyPerPack.ReadOnly = true;
            this.gcQtyPerPack.Width = 80;
            // 
            // gcQty
            // 
            this.gcQty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcQty.DataPropertyName = "Qty";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcQty.DefaultCellStyle = dataGridViewCellStyle12;
            this.gcQty.HeaderText = "Qty";
            this.gcQty.Name = "gcQty";
            this.gcQty.ReadOnly = true;
            this.gcQty.Width = 80;
            // 
            // gcQtyUnitID
            // 
            this.gcQtyUnitID.DataPropertyName = "QtyUnitID";
            this.gcQtyUnitID.HeaderText = "Qty Unit ID";
            this.gcQtyUnitID.Name = "gcQtyUnitID";
            this.gcQtyUnitID.ReadOnly = true;
            this.gcQtyUnitID.Visible = false;
            // 
            // gcQtyUnit
            // 
            this.gcQtyUnit.DataPropertyName = "QtyUnit";
            this.gcQtyUnit.HeaderText = "Qty Unit";
            this.gcQtyUnit.Name = "gcQtyUnit";
            this.gcQtyUnit.ReadOnly = true;
            this.gcQtyUnit.Width = 60;
            // 
            // gcCatID
            // 
            this.gcCatID.DataPropertyName = "CatID";
            this.gcCatID.HeaderText = "CatID";
            this.gcCatID.Name = "gcCatID";
            this.gcCatID.ReadOnly = true;
            this.gcCatID.Visible = false;
            // 
            // gcDelete
            // 
            this.gcDelete.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDelete.HeaderText = "";
            this.gcDelete.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.gcDelete.Name = "gcDelete";
            this.gcDelete.ReadOnly = true;
            this.gcDelete.Width = 25;
            // 
            // gcItemIDR
            // 
            this.gcItemIDR.DataPropertyName = "ItemID";
            this.gcItemIDR.HeaderText = "ItemID";
            this.gcItemIDR.Name = "gcItemIDR";
            this.gcItemIDR.ReadOnly = true;
            this.gcItemIDR.Visible = false;
            // 
            // gcItemNameR
            // 
            this.gcItemNameR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcItemNameR.DataPropertyName = "ItemName";
            this.gcItemNameR.HeaderText = "Item Name";
            this.gcItemNameR.Name = "gcItemNameR";
            this.gcItemNameR.ReadOnly = true;
            this.gcItemNameR.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // gcMetalTransIDR
            // 
            this.gcMetalTransIDR.DataPropertyName = "ISID";
            this.gcMetalTransIDR.HeaderText = "MetalTransID";
            this.gcMetalTransIDR.Name = "gcMetalTransIDR";
            this.gcMetalTransIDR.ReadOnly = true;
            this.gcMetalTransIDR.Visible = false;
            // 
            // gcUnitIDR
            // 
            this.gcUnitIDR.DataPropertyName = "UnitID";
            this.gcUnitIDR.HeaderText = "UnitID";
            this.gcUnitIDR.Name = "gcUnitIDR";
            this.gcUnitIDR.ReadOnly = true;
            this.gcUnitIDR.Visible = false;
            // 
            // gcMetalTransNameR
            // 
            this.gcMetalTransNameR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcMetalTransNameR.DataPropertyName = "ItemStockName";
            this.gcMetalTransNameR.HeaderText = "Stock";
            this.gcMetalTransNameR.Name = "gcMetalTransNameR";
            this.gcMetalTransNameR.ReadOnly = true;
            this.gcMetalTransNameR.Visible = false;
            // 
            // gcGrossR
            // 
            this.gcGrossR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcGrossR.DataPropertyName = "Gross";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcGrossR.DefaultCellStyle = dataGridViewCellStyle13;
            this.gcGrossR.HeaderText = "Gross";
            this.gcGrossR.MinimumWidth = 80;
            this.gcGrossR.Name = "gcGrossR";
            this.gcGrossR.ReadOnly = true;
            this.gcGrossR.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.gcGrossR.Width = 80;
            // 
            // gcLessR
            // 
            this.gcLessR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcLessR.DataPropertyName = "Less";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcLessR.DefaultCellStyle = dataGridViewCellStyle14;
            this.gcLessR.HeaderText = "Less";
            this.gcLessR.MinimumWidth = 80;
            this.gcLessR.Name = "gcLessR";
            this.gcLessR.ReadOnly = true;
            this.gcLessR.Width = 80;
            // 
            // gcNetR
            // 
            this.gcNetR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcNetR.DataPropertyName = "Net";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcNetR.DefaultCellStyle = dataGridViewCellStyle15;
            this.gcNetR.HeaderText = "Net";
            this.gcNetR.Name = "gcNetR";
            this.gcNetR.ReadOnly = true;
            this.gcNetR.Width = 80;
            // 
            // gcPackR
            // 
            this.gcPackR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPackR.DataPropertyName = "Pack";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcPackR.DefaultCellStyle = dataGridViewCellStyle16;
            this.gcPackR.HeaderText = "Pack";
            this.gcPackR.Name = "gcPackR";
            this.gcPackR.ReadOnly = true;
            this.gcPackR.Width = 80;
            // 
            // gcPackUnitIDR
            // 
            this.gcPackUnitIDR.DataPropertyName = "PackUnitID";
            this.gcPackUnitIDR.HeaderText = "Pack Unit ID";
            this.gcPackUnitIDR.Name = "gcPackUnitIDR";
            this.gcPackUnitIDR.ReadOnly = true;
            this.gcPackUnitIDR.Visible = false;
            // 
            // gcPackUnitR
            // 
            this.gcPackUnitR.DataPropertyName = "PackUnit";
            this.gcPackUnitR.HeaderText = "Pack Unit";
            this.gcPackUnitR.Name = "gcPackUnitR";
            this.gcPackUnitR.ReadOnly = true;
            this.gcPackUnitR.Width = 60;
            // 
            // gcQtyPerPackR
            // 
            this.gcQtyPerPackR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcQtyPerPackR.DataPropertyName = "QtyPerPack";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcQtyPerPackR.DefaultCellStyle = dataGridViewCellStyle17;
            this.gcQtyPerPackR.HeaderText = "Qty/Pack";
            this.gcQtyPerPackR.Name = "gcQtyPerPackR";
            this.gcQtyPerPackR.ReadOnly = true;
            this.gcQtyPerPackR.Width = 80;
            // 
            // gcQtyR
            // 
            this.gcQtyR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcQtyR.DataPropertyName = "Qty";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcQtyR.DefaultCellStyle = dataGridViewCellStyle18;
            this.gcQtyR.HeaderText = "Qty";
            this.gcQtyR.Name = "gcQtyR";
            this.gcQtyR.ReadOnly = true;
            this.gcQtyR.Width = 80;
            // 
            // gcQtyUnitIDR
            // 
            this.gcQtyUnitIDR.DataPropertyName = "QtyUnitID";
            this.gcQtyUnitIDR.HeaderText = "Qty Unit ID";
            this.gcQtyUnitIDR.Name = "gcQtyUnitIDR";
            this.gcQtyUnitIDR.ReadOnly = true;
            this.gcQtyUnitIDR.Visible = false;
            // 
            // gcQtyUnitR
            // 
            this.gcQtyUnitR.DataPropertyName = "QtyUnit";
            this.gcQtyUnitR.HeaderText = "Qty Unit";
            this.gcQtyUnitR.Name = "gcQtyUnitR";
            this.gcQtyUnitR.ReadOnly = true;
            this.gcQtyUnitR.Width = 60;
            // 
            // gcCatIDR
            // 
            this.gcCatIDR.DataPropertyName = "CatID";
            this.gcCatIDR.HeaderText = "CatID";
            this.gcCatIDR.Name = "gcCatIDR";
            this.gcCatIDR.ReadOnly = true;
            this.gcCatIDR.Visible = false;
            // 
            // gcDeleteR
            // 
            this.gcDeleteR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDeleteR.HeaderText = "";
            this.gcDeleteR.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.gcDeleteR.Name = "gcDeleteR";
            this.gcDeleteR.ReadOnly = true;
            this.gcDeleteR.Width = 25;
            // 
            // frmMergeItemStock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1035, 563);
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
            this.Name = "frmMergeItemStock";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmItem2MergeMgmt";
            this.Activated += new System.EventHandler(this.frmItem2Merge_Activated);
            this.Load += new System.EventHandler(this.frmItem2MergeMgmt_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMergeItemStock_KeyDown);
            this.pnlSearch.ResumeLayout(false);
            this.pnlSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSearch)).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdItemStockReturn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdItemStockIssue)).EndInit();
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
        private System.Windows.Forms.Label lVehNoSearch;
        private System.Windows.Forms.DataGridView grdSearch;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnAddNew;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ComboBox cmbCompanySearch;
        private System.Windows.Forms.ComboBox cStatusSearch;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcUserID;
        private System.Windows.Forms.DataGridViewImageColumn gcEdit;
        private System.Windows.Forms.DataGridViewImageColumn gcIsActive;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcResourceName;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcMobileNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPhone;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCompName;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcSubDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcSubEndDate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnAddDetailIssue;
        private System.Windows.Forms.DataGridView grdItemStockIssue;
        private System.Windows.Forms.TextBox txtRetNet;
        private System.Windows.Forms.ComboBox cmbItemIn;
        private System.Windows.Forms.Label lblItem;
        private System.Windows.Forms.Label lblGross;
        private System.Windows.Forms.TextBox txtNet;
        private System.Windows.Forms.ComboBox cmbItemStock;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbItemOut;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtQty;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtRetQty;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtRetLess;
        private System.Windows.Forms.TextBox txtLess;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtPack;
        private System.Windows.Forms.Label lblPack;
        private System.Windows.Forms.TextBox txtQtyPerPack;
        private System.Windows.Forms.Label lblQtyPerPack;
        private System.Windows.Forms.TextBox txtRetQtyPerPack;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtRetPack;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.DateTimePicker dtpDate;
        private System.Windows.Forms.TextBox txtGross;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtRetGross;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button btnAddDetailReturn;
        private System.Windows.Forms.DataGridView grdItemStockReturn;
        private System.Windows.Forms.ComboBox cmbPackUnitR;
        private System.Windows.Forms.Label lblPackUnit;
        private System.Windows.Forms.Label lblQtyPerPackUnit;
        private System.Windows.Forms.ComboBox cmbQtyPerPackUnit;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cmbPackUnit;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cmbQtyPerPackUnitR;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdItemID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcItemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcMetalTransID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcUnitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcMetalTransName;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcGross;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcLess;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcNet;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPack;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPackUnitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPackUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcQtyPerPack;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcQtyUnitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcQtyUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCatID;
        private System.Windows.Forms.DataGridViewImageColumn gcDelete;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcItemIDR;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcItemNameR;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcMetalTransIDR;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcUnitIDR;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcMetalTransNameR;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcGrossR;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcLessR;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcNetR;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPackR;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPackUnitIDR;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPackUnitR;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcQtyPerPackR;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcQtyR;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcQtyUnitIDR;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcQtyUnitR;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCatIDR;
        private System.Windows.Forms.DataGridViewImageColumn gcDeleteR;
    }
}
