namespace FentaNia.LanvaRio
{
    partial class frmGSTR2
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGSTR2));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle40 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle41 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle42 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle43 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle44 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle45 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle46 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle47 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle48 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle49 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle50 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.grdB2Bur = new System.Windows.Forms.DataGridView();
            this.grdHSN = new System.Windows.Forms.DataGridView();
            this.gcHSNHSNCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcHSNDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcHSNUQC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcHSNTotalQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcHSNTotalValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcHSNTaxableValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcHSNIGST = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcHSNCGST = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcHSNSGST = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcHSNCessAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnSrch = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.lblToDate = new System.Windows.Forms.Label();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.dtpToDate = new System.Windows.Forms.DateTimePicker();
            this.dtpFromDate = new System.Windows.Forms.DateTimePicker();
            this.btnPrint = new System.Windows.Forms.Button();
            this.grdB2b = new System.Windows.Forms.DataGridView();
            this.gcVoucherID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcGSTINRecipient = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcInvoiceNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcInvoicedate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcInvoiceValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPlaceOfSupply = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcReverseCharge = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcInvoiceType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTaxableValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcB2bIntegrated_Tax_Paid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcB2BCentral_Tax_Paid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcB2BState_UT_Tax_Paid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCessAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcB2BEligibilityForITC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcB2BAvailedITCIntegratedTax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcB2BAvailedITCCentralTax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcB2BAvailedITCStateUTTax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcB2BAvailed_ITC_Cess = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcB2BURSupplier = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcB2BURInvoiceNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcB2BURInvoiceDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcB2BURInvoiceValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcB2BURPOS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcB2BURSupplyType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcB2BURRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcB2BURTaxableValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcB2BURIntegrated_Tax_Paid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcB2BURCentral_Tax_Paid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcB2BURState_UT_Tax_Paid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcB2BURCess_Paid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSearch)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdB2Bur)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdHSN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdB2b)).BeginInit();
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
            this.pnlMain.Controls.Add(this.grdB2Bur);
            this.pnlMain.Controls.Add(this.grdHSN);
            this.pnlMain.Controls.Add(this.btnSrch);
            this.pnlMain.Controls.Add(this.btnExit);
            this.pnlMain.Controls.Add(this.lblToDate);
            this.pnlMain.Controls.Add(this.lblFromDate);
            this.pnlMain.Controls.Add(this.dtpToDate);
            this.pnlMain.Controls.Add(this.dtpFromDate);
            this.pnlMain.Controls.Add(this.btnPrint);
            this.pnlMain.Controls.Add(this.grdB2b);
            this.pnlMain.Location = new System.Drawing.Point(3, 26);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1253, 579);
            this.pnlMain.TabIndex = 1;
            this.pnlMain.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMain_Paint);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(860, 10);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(80, 24);
            this.btnExport.TabIndex = 139;
            this.btnExport.Tag = "*";
            this.btnExport.Text = "Export All";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // grdB2Bur
            // 
            this.grdB2Bur.AllowUserToAddRows = false;
            this.grdB2Bur.AllowUserToDeleteRows = false;
            this.grdB2Bur.AllowUserToOrderColumns = true;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdB2Bur.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.grdB2Bur.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdB2Bur.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.gcB2BURSupplier,
            this.gcB2BURInvoiceNo,
            this.gcB2BURInvoiceDate,
            this.gcB2BURInvoiceValue,
            this.gcB2BURPOS,
            this.gcB2BURSupplyType,
            this.gcB2BURRate,
            this.gcB2BURTaxableValue,
            this.gcB2BURIntegrated_Tax_Paid,
            this.gcB2BURCentral_Tax_Paid,
            this.gcB2BURState_UT_Tax_Paid,
            this.gcB2BURCess_Paid,
            this.dataGridViewTextBoxColumn16,
            this.dataGridViewTextBoxColumn17,
            this.dataGridViewTextBoxColumn18,
            this.dataGridViewTextBoxColumn19,
            this.dataGridViewTextBoxColumn20,
            this.dataGridViewTextBoxColumn21});
            this.grdB2Bur.Location = new System.Drawing.Point(7, 40);
            this.grdB2Bur.Name = "grdB2Bur";
            this.grdB2Bur.ReadOnly = true;
            this.grdB2Bur.RowHeadersWidth = 10;
            this.grdB2Bur.Size = new System.Drawing.Size(1236, 493);
            this.grdB2Bur.TabIndex = 136;
            this.grdB2Bur.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdB2Bur_CellContentClick);
            // 
            // grdHSN
            // 
            this.grdHSN.AllowUserToAddRows = false;
            this.grdHSN.AllowUserToDeleteRows = false;
            this.grdHSN.AllowUserToOrderColumns = true;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdHSN.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.grdHSN.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdHSN.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcHSNHSNCode,
            this.gcHSNDescription,
            this.gcHSNUQC,
            this.gcHSNTotalQuantity,
            this.gcHSNTotalValue,
            this.gcHSNTaxableValue,
            this.gcHSNIGST,
            this.gcHSNCGST,
            this.gcHSNSGST,
            this.gcHSNCessAmount,
            this.dataGridViewTextBoxColumn8});
            this.grdHSN.Location = new System.Drawing.Point(48, 38);
            this.grdHSN.Name = "grdHSN";
            this.grdHSN.ReadOnly = true;
            this.grdHSN.RowHeadersWidth = 10;
            this.grdHSN.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdHSN.Size = new System.Drawing.Size(1092, 485);
            this.grdHSN.TabIndex = 135;
            // 
            // gcHSNHSNCode
            // 
            this.gcHSNHSNCode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcHSNHSNCode.DataPropertyName = "HSN";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gcHSNHSNCode.DefaultCellStyle = dataGridViewCellStyle7;
            this.gcHSNHSNCode.HeaderText = "HSN";
            this.gcHSNHSNCode.Name = "gcHSNHSNCode";
            this.gcHSNHSNCode.ReadOnly = true;
            this.gcHSNHSNCode.Width = 120;
            // 
            // gcHSNDescription
            // 
            this.gcHSNDescription.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcHSNDescription.DataPropertyName = "Description";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.NullValue = null;
            this.gcHSNDescription.DefaultCellStyle = dataGridViewCellStyle8;
            this.gcHSNDescription.HeaderText = "Description";
            this.gcHSNDescription.Name = "gcHSNDescription";
            this.gcHSNDescription.ReadOnly = true;
            this.gcHSNDescription.Width = 120;
            // 
            // gcHSNUQC
            // 
            this.gcHSNUQC.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcHSNUQC.DataPropertyName = "UQC";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            dataGridViewCellStyle9.NullValue = null;
            this.gcHSNUQC.DefaultCellStyle = dataGridViewCellStyle9;
            this.gcHSNUQC.HeaderText = "UQC";
            this.gcHSNUQC.Name = "gcHSNUQC";
            this.gcHSNUQC.ReadOnly = true;
            this.gcHSNUQC.Width = 120;
            // 
            // gcHSNTotalQuantity
            // 
            this.gcHSNTotalQuantity.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcHSNTotalQuantity.DataPropertyName = "TotalQuantity";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N3";
            dataGridViewCellStyle10.NullValue = null;
            this.gcHSNTotalQuantity.DefaultCellStyle = dataGridViewCellStyle10;
            this.gcHSNTotalQuantity.HeaderText = "Total Quantity";
            this.gcHSNTotalQuantity.Name = "gcHSNTotalQuantity";
            this.gcHSNTotalQuantity.ReadOnly = true;
            this.gcHSNTotalQuantity.Width = 70;
            // 
            // gcHSNTotalValue
            // 
            this.gcHSNTotalValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcHSNTotalValue.DataPropertyName = "TotalValue";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            dataGridViewCellStyle11.NullValue = null;
            this.gcHSNTotalValue.DefaultCellStyle = dataGridViewCellStyle11;
            this.gcHSNTotalValue.HeaderText = "Total Value";
            this.gcHSNTotalValue.Name = "gcHSNTotalValue";
            this.gcHSNTotalValue.ReadOnly = true;
            // 
            // gcHSNTaxableValue
            // 
            this.gcHSNTaxableValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcHSNTaxableValue.DataPropertyName = "TaxableValue";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            dataGridViewCellStyle12.NullValue = null;
            this.gcHSNTaxableValue.DefaultCellStyle = dataGridViewCellStyle12;
            this.gcHSNTaxableValue.HeaderText = "Taxable Value";
            this.gcHSNTaxableValue.Name = "gcHSNTaxableValue";
            this.gcHSNTaxableValue.ReadOnly = true;
            this.gcHSNTaxableValue.Width = 120;
            // 
            // gcHSNIGST
            // 
            this.gcHSNIGST.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcHSNIGST.DataPropertyName = "Integrated_Tax_Paid";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N2";
            dataGridViewCellStyle13.NullValue = null;
            this.gcHSNIGST.DefaultCellStyle = dataGridViewCellStyle13;
            this.gcHSNIGST.HeaderText = "Integrated Tax Amount";
            this.gcHSNIGST.Name = "gcHSNIGST";
            this.gcHSNIGST.ReadOnly = true;
            this.gcHSNIGST.Width = 120;
            // 
            // gcHSNCGST
            // 
            this.gcHSNCGST.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcHSNCGST.DataPropertyName = "Central_Tax_Paid";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N2";
            dataGridViewCellStyle14.NullValue = null;
            this.gcHSNCGST.DefaultCellStyle = dataGridViewCellStyle14;
            this.gcHSNCGST.HeaderText = "Central Tax Amount";
            this.gcHSNCGST.Name = "gcHSNCGST";
            this.gcHSNCGST.ReadOnly = true;
            this.gcHSNCGST.Width = 120;
            // 
            // gcHSNSGST
            // 
            this.gcHSNSGST.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcHSNSGST.DataPropertyName = "State_UT_Tax_Paid";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N2";
            dataGridViewCellStyle15.NullValue = null;
            this.gcHSNSGST.DefaultCellStyle = dataGridViewCellStyle15;
            this.gcHSNSGST.HeaderText = "State/UT Tax Amount";
            this.gcHSNSGST.Name = "gcHSNSGST";
            this.gcHSNSGST.ReadOnly = true;
            this.gcHSNSGST.Width = 120;
            // 
            // gcHSNCessAmount
            // 
            this.gcHSNCessAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcHSNCessAmount.DataPropertyName = "CessAmt";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N0";
            dataGridViewCellStyle16.NullValue = null;
            this.gcHSNCessAmount.DefaultCellStyle = dataGridViewCellStyle16;
            this.gcHSNCessAmount.HeaderText = "Cess Amount";
            this.gcHSNCessAmount.Name = "gcHSNCessAmount";
            this.gcHSNCessAmount.ReadOnly = true;
            this.gcHSNCessAmount.Width = 70;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.HeaderText = "";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            this.dataGridViewTextBoxColumn8.Visible = false;
            // 
            // btnSrch
            // 
            this.btnSrch.Location = new System.Drawing.Point(773, 9);
            this.btnSrch.Name = "btnSrch";
            this.btnSrch.Size = new System.Drawing.Size(81, 25);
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
            // grdB2b
            // 
            this.grdB2b.AllowUserToAddRows = false;
            this.grdB2b.AllowUserToDeleteRows = false;
            this.grdB2b.AllowUserToOrderColumns = true;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdB2b.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle17;
            this.grdB2b.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdB2b.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcVoucherID,
            this.gcGSTINRecipient,
            this.gcInvoiceNumber,
            this.gcInvoicedate,
            this.gcInvoiceValue,
            this.gcPlaceOfSupply,
            this.gcReverseCharge,
            this.gcInvoiceType,
            this.gcRate,
            this.gcTaxableValue,
            this.gcB2bIntegrated_Tax_Paid,
            this.gcB2BCentral_Tax_Paid,
            this.gcB2BState_UT_Tax_Paid,
            this.gcCessAmount,
            this.gcB2BEligibilityForITC,
            this.gcB2BAvailedITCIntegratedTax,
            this.gcB2BAvailedITCCentralTax,
            this.gcB2BAvailedITCStateUTTax,
            this.gcB2BAvailed_ITC_Cess,
            this.gcRefType});
            this.grdB2b.Location = new System.Drawing.Point(9, 38);
            this.grdB2b.Name = "grdB2b";
            this.grdB2b.ReadOnly = true;
            this.grdB2b.RowHeadersWidth = 10;
            this.grdB2b.Size = new System.Drawing.Size(1237, 496);
            this.grdB2b.TabIndex = 16;
            this.grdB2b.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdLeft_CellDoubleClick);
            // 
            // gcVoucherID
            // 
            this.gcVoucherID.DataPropertyName = "BillID";
            this.gcVoucherID.HeaderText = "";
            this.gcVoucherID.Name = "gcVoucherID";
            this.gcVoucherID.ReadOnly = true;
            this.gcVoucherID.Visible = false;
            // 
            // gcGSTINRecipient
            // 
            this.gcGSTINRecipient.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcGSTINRecipient.DataPropertyName = "GSTINofSupplier";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gcGSTINRecipient.DefaultCellStyle = dataGridViewCellStyle18;
            this.gcGSTINRecipient.HeaderText = "GSTIN / UIN of Recipient";
            this.gcGSTINRecipient.Name = "gcGSTINRecipient";
            this.gcGSTINRecipient.ReadOnly = true;
            this.gcGSTINRecipient.Width = 120;
            // 
            // gcInvoiceNumber
            // 
            this.gcInvoiceNumber.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcInvoiceNumber.DataPropertyName = "BillNo";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gcInvoiceNumber.DefaultCellStyle = dataGridViewCellStyle19;
            this.gcInvoiceNumber.HeaderText = "Invoice Number";
            this.gcInvoiceNumber.Name = "gcInvoiceNumber";
            this.gcInvoiceNumber.ReadOnly = true;
            this.gcInvoiceNumber.Width = 70;
            // 
            // gcInvoicedate
            // 
            this.gcInvoicedate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcInvoicedate.DataPropertyName = "BillDt";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle20.Format = "dd-MM-yyyy";
            dataGridViewCellStyle20.NullValue = null;
            this.gcInvoicedate.DefaultCellStyle = dataGridViewCellStyle20;
            this.gcInvoicedate.HeaderText = "Invoice date";
            this.gcInvoicedate.Name = "gcInvoicedate";
            this.gcInvoicedate.ReadOnly = true;
            this.gcInvoicedate.Width = 60;
            // 
            // gcInvoiceValue
            // 
            this.gcInvoiceValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcInvoiceValue.DataPropertyName = "InvoiceValue";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.Format = "N2";
            dataGridViewCellStyle21.NullValue = null;
            this.gcInvoiceValue.DefaultCellStyle = dataGridViewCellStyle21;
            this.gcInvoiceValue.HeaderText = "Invoice Value";
            this.gcInvoiceValue.Name = "gcInvoiceValue";
            this.gcInvoiceValue.ReadOnly = true;
            this.gcInvoiceValue.Width = 80;
            // 
            // gcPlaceOfSupply
            // 
            this.gcPlaceOfSupply.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPlaceOfSupply.DataPropertyName = "PlaceOfSupply";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gcPlaceOfSupply.DefaultCellStyle = dataGridViewCellStyle22;
            this.gcPlaceOfSupply.HeaderText = "Place Of Supply";
            this.gcPlaceOfSupply.Name = "gcPlaceOfSupply";
            this.gcPlaceOfSupply.ReadOnly = true;
            this.gcPlaceOfSupply.Width = 80;
            // 
            // gcReverseCharge
            // 
            this.gcReverseCharge.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcReverseCharge.DataPropertyName = "ReverseCharge";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.gcReverseCharge.DefaultCellStyle = dataGridViewCellStyle23;
            this.gcReverseCharge.HeaderText = "Reverse Charge";
            this.gcReverseCharge.Name = "gcReverseCharge";
            this.gcReverseCharge.ReadOnly = true;
            this.gcReverseCharge.Width = 55;
            // 
            // gcInvoiceType
            // 
            this.gcInvoiceType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcInvoiceType.DataPropertyName = "BillType";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gcInvoiceType.DefaultCellStyle = dataGridViewCellStyle24;
            this.gcInvoiceType.HeaderText = "Invoice Type";
            this.gcInvoiceType.Name = "gcInvoiceType";
            this.gcInvoiceType.ReadOnly = true;
            this.gcInvoiceType.Width = 60;
            // 
            // gcRate
            // 
            this.gcRate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcRate.DataPropertyName = "Rate";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle25.Format = "N2";
            dataGridViewCellStyle25.NullValue = null;
            this.gcRate.DefaultCellStyle = dataGridViewCellStyle25;
            this.gcRate.HeaderText = "Rate";
            this.gcRate.Name = "gcRate";
            this.gcRate.ReadOnly = true;
            this.gcRate.Width = 60;
            // 
            // gcTaxableValue
            // 
            this.gcTaxableValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcTaxableValue.DataPropertyName = "TaxableValue";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle26.Format = "N2";
            dataGridViewCellStyle26.NullValue = null;
            this.gcTaxableValue.DefaultCellStyle = dataGridViewCellStyle26;
            this.gcTaxableValue.HeaderText = "Taxable Value";
            this.gcTaxableValue.Name = "gcTaxableValue";
            this.gcTaxableValue.ReadOnly = true;
            this.gcTaxableValue.Width = 90;
            // 
            // gcB2bIntegrated_Tax_Paid
            // 
            this.gcB2bIntegrated_Tax_Paid.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcB2bIntegrated_Tax_Paid.DataPropertyName = "Integrated_Tax_Paid";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle27.Format = "N2";
            dataGridViewCellStyle27.NullValue = null;
            this.gcB2bIntegrated_Tax_Paid.DefaultCellStyle = dataGridViewCellStyle27;
            this.gcB2bIntegrated_Tax_Paid.HeaderText = "Integrated Tax Paid";
            this.gcB2bIntegrated_Tax_Paid.Name = "gcB2bIntegrated_Tax_Paid";
            this.gcB2bIntegrated_Tax_Paid.ReadOnly = true;
            this.gcB2bIntegrated_Tax_Paid.Width = 70;
            // 
            // gcB2BCentral_Tax_Paid
            // 
            this.gcB2BCentral_Tax_Paid.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcB2BCentral_Tax_Paid.DataPropertyName = "Central_Tax_Paid";
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle28.Format = "N2";
            dataGridViewCellStyle28.NullValue = null;
            this.gcB2BCentral_Tax_Paid.DefaultCellStyle = dataGridViewCellStyle28;
            this.gcB2BCentral_Tax_Paid.HeaderText = "Central Tax Paid";
            this.gcB2BCentral_Tax_Paid.Name = "gcB2BCentral_Tax_Paid";
            this.gcB2BCentral_Tax_Paid.ReadOnly = true;
            this.gcB2BCentral_Tax_Paid.Width = 70;
            // 
            // gcB2BState_UT_Tax_Paid
            // 
            this.gcB2BState_UT_Tax_Paid.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcB2BState_UT_Tax_Paid.DataPropertyName = "State_UT_Tax_Paid";
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle29.Format = "N2";
            dataGridViewCellStyle29.NullValue = null;
            this.gcB2BState_UT_Tax_Paid.DefaultCellStyle = dataGridViewCellStyle29;
            this.gcB2BState_UT_Tax_Paid.HeaderText = "State UT Tax Paid";
            this.gcB2BState_UT_Tax_Paid.Name = "gcB2BState_UT_Tax_Paid";
            this.gcB2BState_UT_Tax_Paid.ReadOnly = true;
            this.gcB2BState_UT_Tax_Paid.Width = 70;
            // 
            // gcCessAmount
            // 
            this.gcCessAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcCessAmount.DataPropertyName = "Cess_Paid";
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle30.Format = "N0";
            dataGridViewCellStyle30.NullValue = null;
            this.gcCessAmount.DefaultCellStyle = dataGridViewCellStyle30;
            this.gcCessAmount.HeaderText = "Cess Paid";
            this.gcCessAmount.Name = "gcCessAmount";
            this.gcCessAmount.ReadOnly = true;
            this.gcCessAmount.Width = 40;
            // 
            // gcB2BEligibilityForITC
            // 
            this.gcB2BEligibilityForITC.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcB2BEligibilityForITC.DataPropertyName = "Eligibility_For_ITC";
            this.gcB2BEligibilityForITC.HeaderText = "Eligibility For ITC";
            this.gcB2BEligibilityForITC.Name = "gcB2BEligibilityForITC";
            this.gcB2BEligibilityForITC.ReadOnly = true;
            this.gcB2BEligibilityForITC.Width = 55;
            // 
            // gcB2BAvailedITCIntegratedTax
            // 
            this.gcB2BAvailedITCIntegratedTax.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcB2BAvailedITCIntegratedTax.DataPropertyName = "Availed_ITC_Integrated_Tax";
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle31.Format = "N2";
            dataGridViewCellStyle31.NullValue = null;
            this.gcB2BAvailedITCIntegratedTax.DefaultCellStyle = dataGridViewCellStyle31;
            this.gcB2BAvailedITCIntegratedTax.HeaderText = "Availed ITC Integrated Tax";
            this.gcB2BAvailedITCIntegratedTax.Name = "gcB2BAvailedITCIntegratedTax";
            this.gcB2BAvailedITCIntegratedTax.ReadOnly = true;
            this.gcB2BAvailedITCIntegratedTax.Width = 60;
            // 
            // gcB2BAvailedITCCentralTax
            // 
            this.gcB2BAvailedITCCentralTax.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcB2BAvailedITCCentralTax.DataPropertyName = "Availed_ITC_Central_Tax";
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle32.Format = "N2";
            dataGridViewCellStyle32.NullValue = null;
            this.gcB2BAvailedITCCentralTax.DefaultCellStyle = dataGridViewCellStyle32;
            this.gcB2BAvailedITCCentralTax.HeaderText = "Availed ITC Central Tax";
            this.gcB2BAvailedITCCentralTax.Name = "gcB2BAvailedITCCentralTax";
            this.gcB2BAvailedITCCentralTax.ReadOnly = true;
            this.gcB2BAvailedITCCentralTax.Width = 60;
            // 
            // gcB2BAvailedITCStateUTTax
            // 
            this.gcB2BAvailedITCStateUTTax.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcB2BAvailedITCStateUTTax.DataPropertyName = "Availed_ITC_State_UT_Tax";
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle33.Format = "N2";
            dataGridViewCellStyle33.NullValue = null;
            this.gcB2BAvailedITCStateUTTax.DefaultCellStyle = dataGridViewCellStyle33;
            this.gcB2BAvailedITCStateUTTax.HeaderText = "Availed ITC State/UT Tax";
            this.gcB2BAvailedITCStateUTTax.Name = "gcB2BAvailedITCStateUTTax";
            this.gcB2BAvailedITCStateUTTax.ReadOnly = true;
            this.gcB2BAvailedITCStateUTTax.Width = 60;
            // 
            // gcB2BAvailed_ITC_Cess
            // 
            this.gcB2BAvailed_ITC_Cess.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcB2BAvailed_ITC_Cess.DataPropertyName = "Availed_ITC_Cess";
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle34.Format = "N2";
            dataGridViewCellStyle34.NullValue = null;
            this.gcB2BAvailed_ITC_Cess.DefaultCellStyle = dataGridViewCellStyle34;
            this.gcB2BAvailed_ITC_Cess.HeaderText = "Availed ITC Cess";
            this.gcB2BAvailed_ITC_Cess.Name = "gcB2BAvailed_ITC_Cess";
            this.gcB2BAvailed_ITC_Cess.ReadOnly = true;
            this.gcB2BAvailed_ITC_Cess.Width = 60;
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
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "BillID";
            this.dataGridViewTextBoxColumn1.HeaderText = "";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Visible = false;
            // 
            // gcB2BURSupplier
            // 
            this.gcB2BURSupplier.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcB2BURSupplier.DataPropertyName = "CustName";
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gcB2BURSupplier.DefaultCellStyle = dataGridViewCellStyle35;
            this.gcB2BURSupplier.HeaderText = "Supplier Name";
            this.gcB2BURSupplier.Name = "gcB2BURSupplier";
            this.gcB2BURSupplier.ReadOnly = true;
            // 
            // gcB2BURInvoiceNo
            // 
            this.gcB2BURInvoiceNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcB2BURInvoiceNo.DataPropertyName = "BillNo";
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gcB2BURInvoiceNo.DefaultCellStyle = dataGridViewCellStyle36;
            this.gcB2BURInvoiceNo.HeaderText = "Invoice Number";
            this.gcB2BURInvoiceNo.Name = "gcB2BURInvoiceNo";
            this.gcB2BURInvoiceNo.ReadOnly = true;
            this.gcB2BURInvoiceNo.Width = 90;
            // 
            // gcB2BURInvoiceDate
            // 
            this.gcB2BURInvoiceDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcB2BURInvoiceDate.DataPropertyName = "BillDt";
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle37.Format = "dd-MM-yyyy";
            dataGridViewCellStyle37.NullValue = null;
            this.gcB2BURInvoiceDate.DefaultCellStyle = dataGridViewCellStyle37;
            this.gcB2BURInvoiceDate.HeaderText = "Invoice Date";
            this.gcB2BURInvoiceDate.Name = "gcB2BURInvoiceDate";
            this.gcB2BURInvoiceDate.ReadOnly = true;
            this.gcB2BURInvoiceDate.Width = 60;
            // 
            // gcB2BURInvoiceValue
            // 
            this.gcB2BURInvoiceValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcB2BURInvoiceValue.DataPropertyName = "InvoiceValue";
            dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle38.Format = "N2";
            dataGridViewCellStyle38.NullValue = null;
            this.gcB2BURInvoiceValue.DefaultCellStyle = dataGridViewCellStyle38;
            this.gcB2BURInvoiceValue.HeaderText = "Invoice Value";
            this.gcB2BURInvoiceValue.Name = "gcB2BURInvoiceValue";
            this.gcB2BURInvoiceValue.ReadOnly = true;
            this.gcB2BURInvoiceValue.Width = 80;
            // 
            // gcB2BURPOS
            // 
            this.gcB2BURPOS.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcB2BURPOS.DataPropertyName = "Pos";
            dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gcB2BURPOS.DefaultCellStyle = dataGridViewCellStyle39;
            this.gcB2BURPOS.HeaderText = "Place Of Supply";
            this.gcB2BURPOS.Name = "gcB2BURPOS";
            this.gcB2BURPOS.ReadOnly = true;
            this.gcB2BURPOS.Width = 80;
            // 
            // gcB2BURSupplyType
            // 
            this.gcB2BURSupplyType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcB2BURSupplyType.DataPropertyName = "SupplyType";
            dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.gcB2BURSupplyType.DefaultCellStyle = dataGridViewCellStyle40;
            this.gcB2BURSupplyType.HeaderText = "Supply Type";
            this.gcB2BURSupplyType.Name = "gcB2BURSupplyType";
            this.gcB2BURSupplyType.ReadOnly = true;
            this.gcB2BURSupplyType.Width = 75;
            // 
            // gcB2BURRate
            // 
            this.gcB2BURRate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcB2BURRate.DataPropertyName = "Rate";
            dataGridViewCellStyle41.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle41.Format = "N2";
            dataGridViewCellStyle41.NullValue = null;
            this.gcB2BURRate.DefaultCellStyle = dataGridViewCellStyle41;
            this.gcB2BURRate.HeaderText = "Rate";
            this.gcB2BURRate.Name = "gcB2BURRate";
            this.gcB2BURRate.ReadOnly = true;
            this.gcB2BURRate.Width = 60;
            // 
            // gcB2BURTaxableValue
            // 
            this.gcB2BURTaxableValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcB2BURTaxableValue.DataPropertyName = "TaxableValue";
            dataGridViewCellStyle42.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle42.Format = "N2";
            dataGridViewCellStyle42.NullValue = null;
            this.gcB2BURTaxableValue.DefaultCellStyle = dataGridViewCellStyle42;
            this.gcB2BURTaxableValue.HeaderText = "Taxable Value";
            this.gcB2BURTaxableValue.Name = "gcB2BURTaxableValue";
            this.gcB2BURTaxableValue.ReadOnly = true;
            this.gcB2BURTaxableValue.Width = 90;
            // 
            // gcB2BURIntegrated_Tax_Paid
            // 
            this.gcB2BURIntegrated_Tax_Paid.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcB2BURIntegrated_Tax_Paid.DataPropertyName = "Integrated_Tax_Paid";
            dataGridViewCellStyle43.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle43.Format = "N2";
            dataGridViewCellStyle43.NullValue = null;
            this.gcB2BURIntegrated_Tax_Paid.DefaultCellStyle = dataGridViewCellStyle43;
            this.gcB2BURIntegrated_Tax_Paid.HeaderText = "Integrated Tax Paid";
            this.gcB2BURIntegrated_Tax_Paid.Name = "gcB2BURIntegrated_Tax_Paid";
            this.gcB2BURIntegrated_Tax_Paid.ReadOnly = true;
            this.gcB2BURIntegrated_Tax_Paid.Width = 70;
            // 
            // gcB2BURCentral_Tax_Paid
            // 
            this.gcB2BURCentral_Tax_Paid.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcB2BURCentral_Tax_Paid.DataPropertyName = "Central_Tax_Paid";
            dataGridViewCellStyle44.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle44.Format = "N2";
            dataGridViewCellStyle44.NullValue = null;
            this.gcB2BURCentral_Tax_Paid.DefaultCellStyle = dataGridViewCellStyle44;
            this.gcB2BURCentral_Tax_Paid.HeaderText = "Central Tax Paid";
            this.gcB2BURCentral_Tax_Paid.Name = "gcB2BURCentral_Tax_Paid";
            this.gcB2BURCentral_Tax_Paid.ReadOnly = true;
            this.gcB2BURCentral_Tax_Paid.Width = 70;
            // 
            // gcB2BURState_UT_Tax_Paid
            // 
            this.gcB2BURState_UT_Tax_Paid.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcB2BURState_UT_Tax_Paid.DataPropertyName = "State_UT_Tax_Paid";
            dataGridViewCellStyle45.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle45.Format = "N2";
            dataGridViewCellStyle45.NullValue = null;
            this.gcB2BURState_UT_Tax_Paid.DefaultCellStyle = dataGridViewCellStyle45;
            this.gcB2BURState_UT_Tax_Paid.HeaderText = "State UT Tax Paid";
            this.gcB2BURState_UT_Tax_Paid.Name = "gcB2BURState_UT_Tax_Paid";
            this.gcB2BURState_UT_Tax_Paid.ReadOnly = true;
            this.gcB2BURState_UT_Tax_Paid.Width = 70;
            // 
            // gcB2BURCess_Paid
            // 
            this.gcB2BURCess_Paid.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcB2BURCess_Paid.DataPropertyName = "Cess_Paid";
            dataGridViewCellStyle46.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle46.Format = "N0";
            dataGridViewCellStyle46.NullValue = null;
            this.gcB2BURCess_Paid.DefaultCellStyle = dataGridViewCellStyle46;
            this.gcB2BURCess_Paid.HeaderText = "Cess Paid";
            this.gcB2BURCess_Paid.Name = "gcB2BURCess_Paid";
            this.gcB2BURCess_Paid.ReadOnly = true;
            this.gcB2BURCess_Paid.Width = 40;
            // 
            // dataGridViewTextBoxColumn16
            // 
            this.dataGridViewTextBoxColumn16.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn16.DataPropertyName = "Eligibility_For_ITC";
            this.dataGridViewTextBoxColumn16.HeaderText = "Eligibility For ITC";
            this.dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
            this.dataGridViewTextBoxColumn16.ReadOnly = true;
            this.dataGridViewTextBoxColumn16.Width = 55;
            // 
            // dataGridViewTextBoxColumn17
            // 
            this.dataGridViewTextBoxColumn17.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn17.DataPropertyName = "Availed_ITC_Integrated_Tax";
            dataGridViewCellStyle47.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle47.Format = "N2";
            dataGridViewCellStyle47.NullValue = null;
            this.dataGridViewTextBoxColumn17.DefaultCellStyle = dataGridViewCellStyle47;
            this.dataGridViewTextBoxColumn17.HeaderText = "Availed ITC Integrated Tax";
            this.dataGridViewTextBoxColumn17.Name = "dataGridViewTextBoxColumn17";
            this.dataGridViewTextBoxColumn17.ReadOnly = true;
            this.dataGridViewTextBoxColumn17.Width = 60;
            // 
            // dataGridViewTextBoxColumn18
            // 
            this.dataGridViewTextBoxColumn18.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn18.DataPropertyName = "Availed_ITC_Central_Tax";
            dataGridViewCellStyle48.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle48.Format = "N2";
            dataGridViewCellStyle48.NullValue = null;
            this.dataGridViewTextBoxColumn18.DefaultCellStyle = dataGridViewCellStyle48;
            this.dataGridViewTextBoxColumn18.HeaderText = "Availed ITC Central Tax";
            this.dataGridViewTextBoxColumn18.Name = "dataGridViewTextBoxColumn18";
            this.dataGridViewTextBoxColumn18.ReadOnly = true;
            this.dataGridViewTextBoxColumn18.Width = 60;
            // 
            // dataGridViewTextBoxColumn19
            // 
            this.dataGridViewTextBoxColumn19.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn19.DataPropertyName = "Availed_ITC_State_UT_Tax";
            dataGridViewCellStyle49.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle49.Format = "N2";
            dataGridViewCellStyle49.NullValue = null;
            this.dataGridViewTextBoxColumn19.DefaultCellStyle = dataGridViewCellStyle49;
            this.dataGridViewTextBoxColumn19.HeaderText = "Availed ITC State/UT Tax";
            this.dataGridViewTextBoxColumn19.Name = "dataGridViewTextBoxColumn19";
            this.dataGridViewTextBoxColumn19.ReadOnly = true;
            this.dataGridViewTextBoxColumn19.Width = 60;
            // 
            // dataGridViewTextBoxColumn20
            // 
            this.dataGridViewTextBoxColumn20.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn20.DataPropertyName = "Availed_ITC_Cess";
            dataGridViewCellStyle50.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle50.Format = "N2";
            dataGridViewCellStyle50.NullValue = null;
            this.dataGridViewTextBoxColumn20.DefaultCellStyle = dataGridViewCellStyle50;
            this.dataGridViewTextBoxColumn20.HeaderText = "Availed ITC Cess";
            this.dataGridViewTextBoxColumn20.Name = "dataGridViewTextBoxColumn20";
            this.dataGridViewTextBoxColumn20.ReadOnly = true;
            this.dataGridViewTextBoxColumn20.Width = 60;
            // 
            // dataGridViewTextBoxColumn21
            // 
            this.dataGridViewTextBoxColumn21.DataPropertyName = "RefType";
            this.dataGridViewTextBoxColumn21.HeaderText = "";
            this.dataGridViewTextBoxColumn21.Name = "dataGridViewTextBoxColumn21";
            this.dataGridViewTextBoxColumn21.ReadOnly = true;
            this.dataGridViewTextBoxColumn21.Visible = false;
            // 
            // frmGSTR2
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
            this.Name = "frmGSTR2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmGSTR2Mgmt";
            this.Load += new System.EventHandler(this.frmGSTR2Mgmt_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmGSTR2_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmGSTR2_KeyPress);
            this.pnlSearch.ResumeLayout(false);
            this.pnlSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSearch)).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdB2Bur)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdHSN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdB2b)).EndInit();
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
        private System.Windows.Forms.DataGridView grdB2b;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Label lblToDate;
        private System.Windows.Forms.Label lblFromDate;
        private System.Windows.Forms.DateTimePicker dtpToDate;
        private System.Windows.Forms.DateTimePicker dtpFromDate;
        private System.Windows.Forms.Button btnSrch;
        private System.Windows.Forms.DataGridView grdHSN;
        private System.Windows.Forms.DataGridView grdB2Bur;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcHSNHSNCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcHSNDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcHSNUQC;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcHSNTotalQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcHSNTotalValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcHSNTaxableValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcHSNIGST;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcHSNCGST;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcHSNSGST;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcHSNCessAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcVoucherID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcGSTINRecipient;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcInvoiceNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcInvoicedate;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcInvoiceValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPlaceOfSupply;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcReverseCharge;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcInvoiceType;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcTaxableValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcB2bIntegrated_Tax_Paid;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcB2BCentral_Tax_Paid;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcB2BState_UT_Tax_Paid;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCessAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcB2BEligibilityForITC;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcB2BAvailedITCIntegratedTax;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcB2BAvailedITCCentralTax;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcB2BAvailedITCStateUTTax;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcB2BAvailed_ITC_Cess;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcRefType;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcB2BURSupplier;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcB2BURInvoiceNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcB2BURInvoiceDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcB2BURInvoiceValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcB2BURPOS;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcB2BURSupplyType;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcB2BURRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcB2BURTaxableValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcB2BURIntegrated_Tax_Paid;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcB2BURCentral_Tax_Paid;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcB2BURState_UT_Tax_Paid;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcB2BURCess_Paid;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn19;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn20;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn21;
    }
}
