namespace FentaNia.LanvaRio
{
    partial class frmGSTR4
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGSTR4));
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
            this.btnExport = new System.Windows.Forms.Button();
            this.grdJBToMfg = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcJBGSTIN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcJBPoS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcJBTransNature = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcJBChlNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcJBChlDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcJBDescOfGoods = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcJBUQC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcJBQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcJBTaxableValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnSrch = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.lblToDate = new System.Windows.Forms.Label();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.dtpToDate = new System.Windows.Forms.DateTimePicker();
            this.dtpFromDate = new System.Windows.Forms.DateTimePicker();
            this.btnPrint = new System.Windows.Forms.Button();
            this.grdMfgToJB = new System.Windows.Forms.DataGridView();
            this.gcVoucherID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcGSTINRecipient = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPlaceOfSupply = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDepositNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDepositDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcMuName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTaxableValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTypesofGoods = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcIntegrated_Tax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCentral_Tax_Paid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcState_UT_Tax_Paid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCess_Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRefType = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.pnlSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSearch)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdJBToMfg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMfgToJB)).BeginInit();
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
            this.pnlSearch.Size = new System.Drawing.Size(816, 27);
            this.pnlSearch.TabIndex = 2;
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
            this.cStatusSearch.Location = new System.Drawing.Point(570, 33);
            this.cStatusSearch.Name = "cStatusSearch";
            this.cStatusSearch.Size = new System.Drawing.Size(87, 21);
            this.cStatusSearch.TabIndex = 2;
            this.cStatusSearch.Tag = "2";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(497, 37);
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
            this.cmbCompanySearch.Location = new System.Drawing.Point(152, 33);
            this.cmbCompanySearch.Name = "cmbCompanySearch";
            this.cmbCompanySearch.Size = new System.Drawing.Size(282, 21);
            this.cmbCompanySearch.TabIndex = 0;
            this.cmbCompanySearch.Tag = "1";
            this.cmbCompanySearch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ComboSearch_KeyUp);
            this.cmbCompanySearch.Leave += new System.EventHandler(this.ComboSerch_KeyLeave);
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
            this.grdSearch.Size = new System.Drawing.Size(795, 305);
            this.grdSearch.TabIndex = 0;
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
            this.btnSearch.Location = new System.Drawing.Point(688, 32);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 3;
            this.btnSearch.Tag = "3";
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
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
            this.pnlMain.Controls.Add(this.btnExport);
            this.pnlMain.Controls.Add(this.grdJBToMfg);
            this.pnlMain.Controls.Add(this.btnSrch);
            this.pnlMain.Controls.Add(this.btnExit);
            this.pnlMain.Controls.Add(this.lblToDate);
            this.pnlMain.Controls.Add(this.lblFromDate);
            this.pnlMain.Controls.Add(this.dtpToDate);
            this.pnlMain.Controls.Add(this.dtpFromDate);
            this.pnlMain.Controls.Add(this.btnPrint);
            this.pnlMain.Controls.Add(this.grdMfgToJB);
            this.pnlMain.Location = new System.Drawing.Point(3, 26);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1253, 579);
            this.pnlMain.TabIndex = 1;
            this.pnlMain.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMain_Paint);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(861, 9);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(80, 24);
            this.btnExport.TabIndex = 140;
            this.btnExport.Tag = "*";
            this.btnExport.Text = "Export All";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // grdJBToMfg
            // 
            this.grdJBToMfg.AllowUserToAddRows = false;
            this.grdJBToMfg.AllowUserToDeleteRows = false;
            this.grdJBToMfg.AllowUserToOrderColumns = true;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdJBToMfg.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.grdJBToMfg.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdJBToMfg.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.gcJBGSTIN,
            this.gcJBPoS,
            this.gcJBTransNature,
            this.gcJBChlNo,
            this.gcJBChlDate,
            this.gcNo,
            this.gcDate,
            this.gcJBDescOfGoods,
            this.gcJBUQC,
            this.gcJBQty,
            this.gcJBTaxableValue,
            this.dataGridViewTextBoxColumn15});
            this.grdJBToMfg.Location = new System.Drawing.Point(8, 39);
            this.grdJBToMfg.Name = "grdJBToMfg";
            this.grdJBToMfg.ReadOnly = true;
            this.grdJBToMfg.RowHeadersWidth = 10;
            this.grdJBToMfg.Size = new System.Drawing.Size(1237, 502);
            this.grdJBToMfg.TabIndex = 133;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "InvoiceID";
            this.dataGridViewTextBoxColumn1.HeaderText = "";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Visible = false;
            // 
            // gcJBGSTIN
            // 
            this.gcJBGSTIN.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcJBGSTIN.DataPropertyName = "GSTINofJobWorker";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gcJBGSTIN.DefaultCellStyle = dataGridViewCellStyle6;
            this.gcJBGSTIN.HeaderText = "GSTIN / UIN of JobWorker";
            this.gcJBGSTIN.Name = "gcJBGSTIN";
            this.gcJBGSTIN.ReadOnly = true;
            // 
            // gcJBPoS
            // 
            this.gcJBPoS.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcJBPoS.DataPropertyName = "StateofunregisteredJW";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gcJBPoS.DefaultCellStyle = dataGridViewCellStyle7;
            this.gcJBPoS.HeaderText = "State of UnRegistered JW";
            this.gcJBPoS.Name = "gcJBPoS";
            this.gcJBPoS.ReadOnly = true;
            this.gcJBPoS.Width = 120;
            // 
            // gcJBTransNature
            // 
            this.gcJBTransNature.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcJBTransNature.DataPropertyName = "NatureofTransaction";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = null;
            this.gcJBTransNature.DefaultCellStyle = dataGridViewCellStyle8;
            this.gcJBTransNature.HeaderText = "Nature of Transcation";
            this.gcJBTransNature.Name = "gcJBTransNature";
            this.gcJBTransNature.ReadOnly = true;
            this.gcJBTransNature.Width = 80;
            // 
            // gcJBChlNo
            // 
            this.gcJBChlNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcJBChlNo.DataPropertyName = "OriginalChallanNo";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            dataGridViewCellStyle9.NullValue = null;
            this.gcJBChlNo.DefaultCellStyle = dataGridViewCellStyle9;
            this.gcJBChlNo.HeaderText = "Original Challan No";
            this.gcJBChlNo.Name = "gcJBChlNo";
            this.gcJBChlNo.ReadOnly = true;
            // 
            // gcJBChlDate
            // 
            this.gcJBChlDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcJBChlDate.DataPropertyName = "OriginalChallanDate";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.Format = "dd-MM-yyyy";
            dataGridViewCellStyle10.NullValue = null;
            this.gcJBChlDate.DefaultCellStyle = dataGridViewCellStyle10;
            this.gcJBChlDate.HeaderText = "Original Challan date";
            this.gcJBChlDate.Name = "gcJBChlDate";
            this.gcJBChlDate.ReadOnly = true;
            this.gcJBChlDate.Width = 110;
            // 
            // gcNo
            // 
            this.gcNo.DataPropertyName = "No";
            this.gcNo.HeaderText = "No";
            this.gcNo.Name = "gcNo";
            this.gcNo.ReadOnly = true;
            // 
            // gcDate
            // 
            this.gcDate.DataPropertyName = "Date";
            this.gcDate.HeaderText = "Date";
            this.gcDate.Name = "gcDate";
            this.gcDate.ReadOnly = true;
            // 
            // gcJBDescOfGoods
            // 
            this.gcJBDescOfGoods.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcJBDescOfGoods.DataPropertyName = "DescriptionofGoods";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.gcJBDescOfGoods.DefaultCellStyle = dataGridViewCellStyle11;
            this.gcJBDescOfGoods.HeaderText = "Description of Goods\t\t";
            this.gcJBDescOfGoods.Name = "gcJBDescOfGoods";
            this.gcJBDescOfGoods.ReadOnly = true;
            this.gcJBDescOfGoods.Width = 120;
            // 
            // gcJBUQC
            // 
            this.gcJBUQC.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcJBUQC.DataPropertyName = "UQC";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gcJBUQC.DefaultCellStyle = dataGridViewCellStyle12;
            this.gcJBUQC.HeaderText = "UQC";
            this.gcJBUQC.Name = "gcJBUQC";
            this.gcJBUQC.ReadOnly = true;
            this.gcJBUQC.Width = 60;
            // 
            // gcJBQty
            // 
            this.gcJBQty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcJBQty.DataPropertyName = "Quantity";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.Format = "N3";
            dataGridViewCellStyle13.NullValue = null;
            this.gcJBQty.DefaultCellStyle = dataGridViewCellStyle13;
            this.gcJBQty.HeaderText = "Qty\t\t";
            this.gcJBQty.Name = "gcJBQty";
            this.gcJBQty.ReadOnly = true;
            this.gcJBQty.Width = 60;
            // 
            // gcJBTaxableValue
            // 
            this.gcJBTaxableValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcJBTaxableValue.DataPropertyName = "TaxableValue";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N2";
            dataGridViewCellStyle14.NullValue = null;
            this.gcJBTaxableValue.DefaultCellStyle = dataGridViewCellStyle14;
            this.gcJBTaxableValue.HeaderText = "Taxable Value";
            this.gcJBTaxableValue.Name = "gcJBTaxableValue";
            this.gcJBTaxableValue.ReadOnly = true;
            this.gcJBTaxableValue.Width = 90;
            // 
            // dataGridViewTextBoxColumn15
            // 
            this.dataGridViewTextBoxColumn15.DataPropertyName = "RefType";
            this.dataGridViewTextBoxColumn15.HeaderText = "";
            this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            this.dataGridViewTextBoxColumn15.ReadOnly = true;
            this.dataGridViewTextBoxColumn15.Visible = false;
            // 
            // btnSrch
            // 
            this.btnSrch.Location = new System.Drawing.Point(773, 9);
            this.btnSrch.Name = "btnSrch";
            this.btnSrch.Size = new System.Drawing.Size(82, 23);
            this.btnSrch.TabIndex = 132;
            this.btnSrch.Tag = "*";
            this.btnSrch.Text = "Search";
            this.btnSrch.UseVisualStyleBackColor = true;
            this.btnSrch.Click += new System.EventHandler(this.btnSrch_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(1052, 550);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(95, 21);
            this.btnExit.TabIndex = 3;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.imgClose_Click);
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.Location = new System.Drawing.Point(422, 14);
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
            this.lblFromDate.Location = new System.Drawing.Point(77, 14);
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
            this.dtpToDate.Location = new System.Drawing.Point(522, 10);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new System.Drawing.Size(130, 20);
            this.dtpToDate.TabIndex = 129;
            this.dtpToDate.Leave += new System.EventHandler(this.dtpFromDate_Leave);
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.Checked = false;
            this.dtpFromDate.CustomFormat = "dd/MM/yyyy";
            this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDate.Location = new System.Drawing.Point(193, 10);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new System.Drawing.Size(130, 20);
            this.dtpFromDate.TabIndex = 128;
            this.dtpFromDate.Leave += new System.EventHandler(this.dtpFromDate_Leave);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(692, 9);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 22;
            this.btnPrint.Tag = "";
            this.btnPrint.Text = "Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // grdMfgToJB
            // 
            this.grdMfgToJB.AllowUserToAddRows = false;
            this.grdMfgToJB.AllowUserToDeleteRows = false;
            this.grdMfgToJB.AllowUserToOrderColumns = true;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdMfgToJB.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.grdMfgToJB.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdMfgToJB.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcVoucherID,
            this.gcGSTINRecipient,
            this.gcPlaceOfSupply,
            this.gcDepositNo,
            this.gcDepositDate,
            this.gcItemName,
            this.gcMuName,
            this.gcQty,
            this.gcTaxableValue,
            this.gcTypesofGoods,
            this.gcIntegrated_Tax,
            this.gcCentral_Tax_Paid,
            this.gcState_UT_Tax_Paid,
            this.gcCess_Amount,
            this.gcRefType});
            this.grdMfgToJB.Location = new System.Drawing.Point(9, 38);
            this.grdMfgToJB.Name = "grdMfgToJB";
            this.grdMfgToJB.ReadOnly = true;
            this.grdMfgToJB.RowHeadersWidth = 10;
            this.grdMfgToJB.Size = new System.Drawing.Size(1237, 496);
            this.grdMfgToJB.TabIndex = 16;
            this.grdMfgToJB.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdLeft_CellDoubleClick);
            // 
            // gcVoucherID
            // 
            this.gcVoucherID.DataPropertyName = "InvoiceID";
            this.gcVoucherID.HeaderText = "";
            this.gcVoucherID.Name = "gcVoucherID";
            this.gcVoucherID.ReadOnly = true;
            this.gcVoucherID.Visible = false;
            // 
            // gcGSTINRecipient
            // 
            this.gcGSTINRecipient.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcGSTINRecipient.DataPropertyName = "GSTINofJobWorker";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gcGSTINRecipient.DefaultCellStyle = dataGridViewCellStyle16;
            this.gcGSTINRecipient.HeaderText = "GSTIN / UIN of JobWorker";
            this.gcGSTINRecipient.Name = "gcGSTINRecipient";
            this.gcGSTINRecipient.ReadOnly = true;
            // 
            // gcPlaceOfSupply
            // 
            this.gcPlaceOfSupply.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPlaceOfSupply.DataPropertyName = "StateofunregisteredJW";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gcPlaceOfSupply.DefaultCellStyle = dataGridViewCellStyle17;
            this.gcPlaceOfSupply.HeaderText = "State of UnRegistered JW";
            this.gcPlaceOfSupply.Name = "gcPlaceOfSupply";
            this.gcPlaceOfSupply.ReadOnly = true;
            // 
            // gcDepositNo
            // 
            this.gcDepositNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDepositNo.DataPropertyName = "ChallanNo";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Format = "N2";
            dataGridViewCellStyle18.NullValue = null;
            this.gcDepositNo.DefaultCellStyle = dataGridViewCellStyle18;
            this.gcDepositNo.HeaderText = "Challan No";
            this.gcDepositNo.Name = "gcDepositNo";
            this.gcDepositNo.ReadOnly = true;
            this.gcDepositNo.Width = 80;
            // 
            // gcDepositDate
            // 
            this.gcDepositDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDepositDate.DataPropertyName = "ChallanDate";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle19.Format = "dd-MM-yyyy";
            dataGridViewCellStyle19.NullValue = null;
            this.gcDepositDate.DefaultCellStyle = dataGridViewCellStyle19;
            this.gcDepositDate.HeaderText = "Challan date";
            this.gcDepositDate.Name = "gcDepositDate";
            this.gcDepositDate.ReadOnly = true;
            this.gcDepositDate.Width = 90;
            // 
            // gcItemName
            // 
            this.gcItemName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcItemName.DataPropertyName = "DescriptionofGoods";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.gcItemName.DefaultCellStyle = dataGridViewCellStyle20;
            this.gcItemName.HeaderText = "Description of Goods\t\t";
            this.gcItemName.Name = "gcItemName";
            this.gcItemName.ReadOnly = true;
            this.gcItemName.Width = 120;
            // 
            // gcMuName
            // 
            this.gcMuName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcMuName.DataPropertyName = "UQC";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gcMuName.DefaultCellStyle = dataGridViewCellStyle21;
            this.gcMuName.HeaderText = "UQC";
            this.gcMuName.Name = "gcMuName";
            this.gcMuName.ReadOnly = true;
            this.gcMuName.Width = 60;
            // 
            // gcQty
            // 
            this.gcQty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcQty.DataPropertyName = "Qty";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle22.Format = "N3";
            dataGridViewCellStyle22.NullValue = null;
            this.gcQty.DefaultCellStyle = dataGridViewCellStyle22;
            this.gcQty.HeaderText = "Qty\t\t";
            this.gcQty.Name = "gcQty";
            this.gcQty.ReadOnly = true;
            this.gcQty.Width = 60;
            // 
            // gcTaxableValue
            // 
            this.gcTaxableValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcTaxableValue.DataPropertyName = "TaxableValue";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle23.Format = "N2";
            dataGridViewCellStyle23.NullValue = null;
            this.gcTaxableValue.DefaultCellStyle = dataGridViewCellStyle23;
            this.gcTaxableValue.HeaderText = "Taxable Value";
            this.gcTaxableValue.Name = "gcTaxableValue";
            this.gcTaxableValue.ReadOnly = true;
            this.gcTaxableValue.Width = 90;
            // 
            // gcTypesofGoods
            // 
            this.gcTypesofGoods.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcTypesofGoods.DataPropertyName = "TypesOfGoods";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle24.Format = "N2";
            dataGridViewCellStyle24.NullValue = null;
            this.gcTypesofGoods.DefaultCellStyle = dataGridViewCellStyle24;
            this.gcTypesofGoods.HeaderText = "Types Of Goods";
            this.gcTypesofGoods.Name = "gcTypesofGoods";
            this.gcTypesofGoods.ReadOnly = true;
            this.gcTypesofGoods.Width = 80;
            // 
            // gcIntegrated_Tax
            // 
            this.gcIntegrated_Tax.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcIntegrated_Tax.DataPropertyName = "Integrated_Tax";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle25.Format = "N0";
            dataGridViewCellStyle25.NullValue = null;
            this.gcIntegrated_Tax.DefaultCellStyle = dataGridViewCellStyle25;
            this.gcIntegrated_Tax.HeaderText = "Integrated Tax Rate";
            this.gcIntegrated_Tax.Name = "gcIntegrated_Tax";
            this.gcIntegrated_Tax.ReadOnly = true;
            this.gcIntegrated_Tax.Width = 90;
            // 
            // gcCentral_Tax_Paid
            // 
            this.gcCentral_Tax_Paid.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcCentral_Tax_Paid.DataPropertyName = "Central_Tax";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle26.Format = "N2";
            dataGridViewCellStyle26.NullValue = null;
            this.gcCentral_Tax_Paid.DefaultCellStyle = dataGridViewCellStyle26;
            this.gcCentral_Tax_Paid.HeaderText = "Central Tax Rate";
            this.gcCentral_Tax_Paid.Name = "gcCentral_Tax_Paid";
            this.gcCentral_Tax_Paid.ReadOnly = true;
            this.gcCentral_Tax_Paid.Width = 90;
            // 
            // gcState_UT_Tax_Paid
            // 
            this.gcState_UT_Tax_Paid.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcState_UT_Tax_Paid.DataPropertyName = "State_UT_Tax";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle27.Format = "N2";
            dataGridViewCellStyle27.NullValue = null;
            this.gcState_UT_Tax_Paid.DefaultCellStyle = dataGridViewCellStyle27;
            this.gcState_UT_Tax_Paid.HeaderText = "State Tax Paid";
            this.gcState_UT_Tax_Paid.Name = "gcState_UT_Tax_Paid";
            this.gcState_UT_Tax_Paid.ReadOnly = true;
            this.gcState_UT_Tax_Paid.Width = 90;
            // 
            // gcCess_Amount
            // 
            this.gcCess_Amount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcCess_Amount.DataPropertyName = "Cess_Amount";
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle28.Format = "N2";
            dataGridViewCellStyle28.NullValue = null;
            this.gcCess_Amount.DefaultCellStyle = dataGridViewCellStyle28;
            this.gcCess_Amount.HeaderText = "Cess Amount";
            this.gcCess_Amount.Name = "gcCess_Amount";
            this.gcCess_Amount.ReadOnly = true;
            this.gcCess_Amount.Width = 60;
            // 
            // gcRefType
            // 
            this.gcRefType.DataPropertyName = "RefType";
            this.gcRefType.HeaderText = "";
            this.gcRefType.Name = "gcRefType";
            this.gcRefType.ReadOnly = true;
            this.gcRefType.Visible = false;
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
            // frmGSTR4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1268, 617);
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
            this.Name = "frmGSTR4";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmGSTR4Mgmt";
            this.Load += new System.EventHandler(this.frmGSTR4Mgmt_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmGSTR4_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmGSTR4_KeyPress);
            this.pnlSearch.ResumeLayout(false);
            this.pnlSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSearch)).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdJBToMfg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMfgToJB)).EndInit();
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
        private System.Windows.Forms.DataGridView grdMfgToJB;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Label lblToDate;
        private System.Windows.Forms.Label lblFromDate;
        private System.Windows.Forms.DateTimePicker dtpToDate;
        private System.Windows.Forms.DateTimePicker dtpFromDate;
        private System.Windows.Forms.Button btnSrch;
        private System.Windows.Forms.DataGridView grdJBToMfg;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcJBGSTIN;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcJBPoS;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcJBTransNature;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcJBChlNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcJBChlDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcJBDescOfGoods;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcJBUQC;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcJBQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcJBTaxableValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcVoucherID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcGSTINRecipient;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPlaceOfSupply;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcDepositNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcDepositDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcItemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcMuName;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcTaxableValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcTypesofGoods;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcIntegrated_Tax;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCentral_Tax_Paid;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcState_UT_Tax_Paid;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCess_Amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcRefType;
    }
}
