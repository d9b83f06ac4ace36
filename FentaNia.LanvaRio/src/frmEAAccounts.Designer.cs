namespace FentaNia.LanvaRio
{
    partial class frmEAAccounts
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEAAccounts));
            this.pnlSearch = new FentaNia.CollapsiblePanel.CollapsiblePanel();
            this.btnLoadMore = new System.Windows.Forms.Button();
            this.cmbCitySearch = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbMobileNoSearch = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbStatusSearch = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.cmbAccNameSearch = new System.Windows.Forms.ComboBox();
            this.grdSearch = new System.Windows.Forms.DataGridView();
            this.gcID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcEdit = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcIsActive = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcAccountName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcStateName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcMobileNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcOpeningBalance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RowNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcInvoice = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcEstimate = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcRepairEstimate = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcAccounts = new System.Windows.Forms.DataGridViewImageColumn();
            this.btnSearch = new System.Windows.Forms.Button();
            this.lblNameSearch = new System.Windows.Forms.Label();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlFine = new System.Windows.Forms.Panel();
            this.txtOpeningFine = new System.Windows.Forms.TextBox();
            this.cmbCreditDebitFine = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbTaxType = new System.Windows.Forms.ComboBox();
            this.cmbUnderGroup = new System.Windows.Forms.ComboBox();
            this.label54 = new System.Windows.Forms.Label();
            this.txtNickname = new System.Windows.Forms.TextBox();
            this.lblNickname = new System.Windows.Forms.Label();
            this.txtOpeningBalanceCash = new System.Windows.Forms.TextBox();
            this.cmbCreditDebitCash = new System.Windows.Forms.ComboBox();
            this.dtpOpeningDate = new System.Windows.Forms.DateTimePicker();
            this.lblOpeningBalance = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.tabDetails = new System.Windows.Forms.TabControl();
            this.tpHOAddr = new System.Windows.Forms.TabPage();
            this.txtRemarks = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtFax = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtContactPerson = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.txtMobile = new System.Windows.Forms.TextBox();
            this.txtPhone = new System.Windows.Forms.TextBox();
            this.txtZip = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.cmbCountry = new System.Windows.Forms.ComboBox();
            this.label30 = new System.Windows.Forms.Label();
            this.cmbState = new System.Windows.Forms.ComboBox();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.cmbCity = new System.Windows.Forms.ComboBox();
            this.label33 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.tpStatutoryDetails = new System.Windows.Forms.TabPage();
            this.txtTDSPer = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cmbTDSAcount = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbTDS = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtPANNo = new System.Windows.Forms.TextBox();
            this.txtGSTIN = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.chkIsActive = new System.Windows.Forms.CheckBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblCode = new System.Windows.Forms.Label();
            this.txtNo = new System.Windows.Forms.TextBox();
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
            this.pnlFine.SuspendLayout();
            this.tabDetails.SuspendLayout();
            this.tpHOAddr.SuspendLayout();
            this.tpStatutoryDetails.SuspendLayout();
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
            this.pnlSearch.Controls.Add(this.btnLoadMore);
            this.pnlSearch.Controls.Add(this.cmbCitySearch);
            this.pnlSearch.Controls.Add(this.label4);
            this.pnlSearch.Controls.Add(this.cmbMobileNoSearch);
            this.pnlSearch.Controls.Add(this.label3);
            this.pnlSearch.Controls.Add(this.cmbStatusSearch);
            this.pnlSearch.Controls.Add(this.label18);
            this.pnlSearch.Controls.Add(this.cmbAccNameSearch);
            this.pnlSearch.Controls.Add(this.grdSearch);
            this.pnlSearch.Controls.Add(this.btnSearch);
            this.pnlSearch.Controls.Add(this.lblNameSearch);
            this.pnlSearch.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.pnlSearch.HeaderImage = null;
            this.pnlSearch.HeaderText = "Search";
            this.pnlSearch.HeaderTextColor = System.Drawing.Color.Black;
            this.pnlSearch.Location = new System.Drawing.Point(3, 27);
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.Size = new System.Drawing.Size(816, 27);
            this.pnlSearch.TabIndex = 3;
            this.pnlSearch.Enter += new System.EventHandler(this.pnlSearch_Enter);
            this.pnlSearch.Leave += new System.EventHandler(this.pnlSearch_Leave);
            // 
            // btnLoadMore
            // 
            this.btnLoadMore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLoadMore.Location = new System.Drawing.Point(684, -2);
            this.btnLoadMore.Name = "btnLoadMore";
            this.btnLoadMore.Size = new System.Drawing.Size(121, 26);
            this.btnLoadMore.TabIndex = 298;
            this.btnLoadMore.Tag = "";
            this.btnLoadMore.Text = "Load More";
            this.btnLoadMore.UseVisualStyleBackColor = true;
            this.btnLoadMore.Visible = false;
            this.btnLoadMore.Click += new System.EventHandler(this.btnLoadMore_Click);
            // 
            // cmbCitySearch
            // 
            this.cmbCitySearch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbCitySearch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbCitySearch.FormattingEnabled = true;
            this.cmbCitySearch.Location = new System.Drawing.Point(168, 58);
            this.cmbCitySearch.MaxLength = 100;
            this.cmbCitySearch.Name = "cmbCitySearch";
            this.cmbCitySearch.Size = new System.Drawing.Size(152, 21);
            this.cmbCitySearch.TabIndex = 1;
            this.cmbCitySearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbAccNameSearch_KeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(19, 62);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(24, 13);
            this.label4.TabIndex = 201;
            this.label4.Text = "City";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbMobileNoSearch
            // 
            this.cmbMobileNoSearch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbMobileNoSearch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbMobileNoSearch.FormattingEnabled = true;
            this.cmbMobileNoSearch.Location = new System.Drawing.Point(168, 83);
            this.cmbMobileNoSearch.MaxLength = 100;
            this.cmbMobileNoSearch.Name = "cmbMobileNoSearch";
            this.cmbMobileNoSearch.Size = new System.Drawing.Size(152, 21);
            this.cmbMobileNoSearch.TabIndex = 2;
            this.cmbMobileNoSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbAccNameSearch_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(19, 87);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(38, 13);
            this.label3.TabIndex = 199;
            this.label3.Text = "Mobile";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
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
            this.cmbStatusSearch.Location = new System.Drawing.Point(536, 83);
            this.cmbStatusSearch.Name = "cmbStatusSearch";
            this.cmbStatusSearch.Size = new System.Drawing.Size(87, 21);
            this.cmbStatusSearch.TabIndex = 3;
            this.cmbStatusSearch.Tag = "2";
            this.cmbStatusSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbAccNameSearch_KeyDown);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(429, 87);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(37, 13);
            this.label18.TabIndex = 197;
            this.label18.Text = "Status";
            this.label18.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbAccNameSearch
            // 
            this.cmbAccNameSearch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbAccNameSearch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAccNameSearch.FormattingEnabled = true;
            this.cmbAccNameSearch.Location = new System.Drawing.Point(168, 33);
            this.cmbAccNameSearch.Name = "cmbAccNameSearch";
            this.cmbAccNameSearch.Size = new System.Drawing.Size(324, 21);
            this.cmbAccNameSearch.TabIndex = 0;
            this.cmbAccNameSearch.Tag = "1";
            this.cmbAccNameSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbAccNameSearch_KeyDown);
            this.cmbAccNameSearch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ComboSearch_KeyUp);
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
            this.gcID,
            this.gcEdit,
            this.gcIsActive,
            this.gcAccountName,
            this.gcCity,
            this.gcStateName,
            this.gcMobileNo,
            this.gcOpeningBalance,
            this.RowNo,
            this.gcInvoice,
            this.gcEstimate,
            this.gcRepairEstimate,
            this.gcAccounts});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdSearch.DefaultCellStyle = dataGridViewCellStyle3;
            this.grdSearch.Location = new System.Drawing.Point(10, 111);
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
            this.grdSearch.Size = new System.Drawing.Size(795, 270);
            this.grdSearch.TabIndex = 0;
            this.grdSearch.TabStop = false;
            this.grdSearch.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdSearch_CellDoubleClick);
            this.grdSearch.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.grdSearch_CellFormatting);
            this.grdSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdSearch_KeyDown);
            // 
            // gcID
            // 
            this.gcID.DataPropertyName = "AccountID";
            this.gcID.HeaderText = "ID";
            this.gcID.Name = "gcID";
            this.gcID.ReadOnly = true;
            this.gcID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.gcID.Visible = false;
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
            // gcAccountName
            // 
            this.gcAccountName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcAccountName.DataPropertyName = "AccountName";
            this.gcAccountName.HeaderText = "Name";
            this.gcAccountName.Name = "gcAccountName";
            this.gcAccountName.ReadOnly = true;
            // 
            // gcCity
            // 
            this.gcCity.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcCity.DataPropertyName = "City";
            this.gcCity.HeaderText = "City";
            this.gcCity.Name = "gcCity";
            this.gcCity.ReadOnly = true;
            // 
            // gcStateName
            // 
            this.gcStateName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcStateName.DataPropertyName = "StateName";
            this.gcStateName.HeaderText = "State Name";
            this.gcStateName.Name = "gcStateName";
            this.gcStateName.ReadOnly = true;
            // 
            // gcMobileNo
            // 
            this.gcMobileNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcMobileNo.DataPropertyName = "Mobile";
            this.gcMobileNo.HeaderText = "Mobile";
            this.gcMobileNo.Name = "gcMobileNo";
            this.gcMobileNo.ReadOnly = true;
            // 
            // gcOpeningBalance
            // 
            this.gcOpeningBalance.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcOpeningBalance.DataPropertyName = "OpeningBalance";
            this.gcOpeningBalance.HeaderText = "Opening Balance";
            this.gcOpeningBalance.Name = "gcOpeningBalance";
            this.gcOpeningBalance.ReadOnly = true;
            // 
            // RowNo
            // 
            this.RowNo.DataPropertyName = "RowNo";
            this.RowNo.HeaderText = "RowNo";
            this.RowNo.Name = "RowNo";
            this.RowNo.ReadOnly = true;
            this.RowNo.Visible = false;
            // 
            // gcInvoice
            // 
            this.gcInvoice.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.gcInvoice.HeaderText = "Inv.";
            this.gcInvoice.Image = global::FentaNia.LanvaRio.Properties.Resources.print;
            this.gcInvoice.Name = "gcInvoice";
            this.gcInvoice.ReadOnly = true;
            this.gcInvoice.Visible = false;
            // 
            // gcEstimate
            // 
            this.gcEstimate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.gcEstimate.HeaderText = "Est.";
            this.gcEstimate.Image = global::FentaNia.LanvaRio.Properties.Resources.print;
            this.gcEstimate.Name = "gcEstimate";
            this.gcEstimate.ReadOnly = true;
            this.gcEstimate.Visible = false;
            // 
            // gcRepairEstimate
            // 
            this.gcRepairEstimate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.gcRepairEstimate.HeaderText = "Rep.Est";
            this.gcRepairEstimate.Image = global::FentaNia.LanvaRio.Properties.Resources.print;
            this.gcRepairEstimate.Name = "gcRepairEstimate";
            this.gcRepairEstimate.ReadOnly = true;
            this.gcRepairEstimate.Visible = false;
            // 
            // gcAccounts
            // 
            this.gcAccounts.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.gcAccounts.HeaderText = "Acc.";
            this.gcAccounts.Image = global::FentaNia.LanvaRio.Properties.Resources.print;
            this.gcAccounts.Name = "gcAccounts";
            this.gcAccounts.ReadOnly = true;
            this.gcAccounts.Visible = false;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(691, 82);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 4;
            this.btnSearch.Tag = "3";
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // lblNameSearch
            // 
            this.lblNameSearch.AutoSize = true;
            this.lblNameSearch.Location = new System.Drawing.Point(19, 37);
            this.lblNameSearch.Name = "lblNameSearch";
            this.lblNameSearch.Size = new System.Drawing.Size(35, 13);
            this.lblNameSearch.TabIndex = 106;
            this.lblNameSearch.Tag = "";
            this.lblNameSearch.Text = "Name";
            this.lblNameSearch.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.pnlFine);
            this.pnlMain.Controls.Add(this.cmbTaxType);
            this.pnlMain.Controls.Add(this.cmbUnderGroup);
            this.pnlMain.Controls.Add(this.label54);
            this.pnlMain.Controls.Add(this.txtNickname);
            this.pnlMain.Controls.Add(this.lblNickname);
            this.pnlMain.Controls.Add(this.txtOpeningBalanceCash);
            this.pnlMain.Controls.Add(this.cmbCreditDebitCash);
            this.pnlMain.Controls.Add(this.dtpOpeningDate);
            this.pnlMain.Controls.Add(this.lblOpeningBalance);
            this.pnlMain.Controls.Add(this.lblDate);
            this.pnlMain.Controls.Add(this.tabDetails);
            this.pnlMain.Controls.Add(this.chkIsActive);
            this.pnlMain.Controls.Add(this.label12);
            this.pnlMain.Controls.Add(this.txtName);
            this.pnlMain.Controls.Add(this.lblCode);
            this.pnlMain.Controls.Add(this.txtNo);
            this.pnlMain.Controls.Add(this.btnCancel);
            this.pnlMain.Controls.Add(this.btnSave);
            this.pnlMain.Location = new System.Drawing.Point(4, 56);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(816, 536);
            this.pnlMain.TabIndex = 1;
            this.pnlMain.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMain_Paint);
            // 
            // pnlFine
            // 
            this.pnlFine.Controls.Add(this.txtOpeningFine);
            this.pnlFine.Controls.Add(this.cmbCreditDebitFine);
            this.pnlFine.Controls.Add(this.label1);
            this.pnlFine.Location = new System.Drawing.Point(418, 104);
            this.pnlFine.Name = "pnlFine";
            this.pnlFine.Size = new System.Drawing.Size(386, 32);
            this.pnlFine.TabIndex = 5;
            this.pnlFine.Visible = false;
            // 
            // txtOpeningFine
            // 
            this.txtOpeningFine.Location = new System.Drawing.Point(129, 2);
            this.txtOpeningFine.MaxLength = 15;
            this.txtOpeningFine.Name = "txtOpeningFine";
            this.txtOpeningFine.Size = new System.Drawing.Size(160, 20);
            this.txtOpeningFine.TabIndex = 1;
            this.txtOpeningFine.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOpeningFine.Visible = false;
            // 
            // cmbCreditDebitFine
            // 
            this.cmbCreditDebitFine.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCreditDebitFine.FormattingEnabled = true;
            this.cmbCreditDebitFine.Items.AddRange(new object[] {
            "Cr\t",
            "Db"});
            this.cmbCreditDebitFine.Location = new System.Drawing.Point(295, 2);
            this.cmbCreditDebitFine.Name = "cmbCreditDebitFine";
            this.cmbCreditDebitFine.Size = new System.Drawing.Size(84, 21);
            this.cmbCreditDebitFine.TabIndex = 2;
            this.cmbCreditDebitFine.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(2, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 13);
            this.label1.TabIndex = 297;
            this.label1.Text = "Opening Fine";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label1.Visible = false;
            // 
            // cmbTaxType
            // 
            this.cmbTaxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTaxType.FormattingEnabled = true;
            this.cmbTaxType.Items.AddRange(new object[] {
            "None",
            "CGST",
            "SGST/UGST",
            "IGST"});
            this.cmbTaxType.Location = new System.Drawing.Point(421, 73);
            this.cmbTaxType.Name = "cmbTaxType";
            this.cmbTaxType.Size = new System.Drawing.Size(84, 21);
            this.cmbTaxType.TabIndex = 8;
            this.cmbTaxType.Visible = false;
            // 
            // cmbUnderGroup
            // 
            this.cmbUnderGroup.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbUnderGroup.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbUnderGroup.DropDownWidth = 300;
            this.cmbUnderGroup.FormattingEnabled = true;
            this.cmbUnderGroup.Location = new System.Drawing.Point(163, 73);
            this.cmbUnderGroup.Name = "cmbUnderGroup";
            this.cmbUnderGroup.Size = new System.Drawing.Size(250, 21);
            this.cmbUnderGroup.TabIndex = 7;
            this.cmbUnderGroup.Tag = "!";
            this.cmbUnderGroup.SelectedIndexChanged += new System.EventHandler(this.cmbUnderGroup_SelectedIndexChanged);
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(11, 77);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(74, 13);
            this.label54.TabIndex = 291;
            this.label54.Text = "Under Group :";
            this.label54.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtNickname
            // 
            this.txtNickname.Location = new System.Drawing.Point(547, 42);
            this.txtNickname.MaxLength = 100;
            this.txtNickname.Name = "txtNickname";
            this.txtNickname.Size = new System.Drawing.Size(250, 20);
            this.txtNickname.TabIndex = 2;
            this.txtNickname.Tag = "*!";
            // 
            // lblNickname
            // 
            this.lblNickname.AutoSize = true;
            this.lblNickname.Location = new System.Drawing.Point(420, 44);
            this.lblNickname.Name = "lblNickname";
            this.lblNickname.Size = new System.Drawing.Size(55, 13);
            this.lblNickname.TabIndex = 287;
            this.lblNickname.Text = "Nickname";
            this.lblNickname.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtOpeningBalanceCash
            // 
            this.txtOpeningBalanceCash.Location = new System.Drawing.Point(163, 106);
            this.txtOpeningBalanceCash.MaxLength = 15;
            this.txtOpeningBalanceCash.Name = "txtOpeningBalanceCash";
            this.txtOpeningBalanceCash.Size = new System.Drawing.Size(160, 20);
            this.txtOpeningBalanceCash.TabIndex = 3;
            this.txtOpeningBalanceCash.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOpeningBalanceCash.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForTwoDigit);
            // 
            // cmbCreditDebitCash
            // 
            this.cmbCreditDebitCash.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCreditDebitCash.FormattingEnabled = true;
            this.cmbCreditDebitCash.Items.AddRange(new object[] {
            "Cr",
            "Db"});
            this.cmbCreditDebitCash.Location = new System.Drawing.Point(329, 104);
            this.cmbCreditDebitCash.Name = "cmbCreditDebitCash";
            this.cmbCreditDebitCash.Size = new System.Drawing.Size(84, 21);
            this.cmbCreditDebitCash.TabIndex = 4;
            // 
            // dtpOpeningDate
            // 
            this.dtpOpeningDate.CustomFormat = "dd/MM/yyyy";
            this.dtpOpeningDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpOpeningDate.Location = new System.Drawing.Point(163, 135);
            this.dtpOpeningDate.Name = "dtpOpeningDate";
            this.dtpOpeningDate.Size = new System.Drawing.Size(157, 20);
            this.dtpOpeningDate.TabIndex = 6;
            this.dtpOpeningDate.Value = new System.DateTime(2008, 10, 3, 0, 0, 0, 0);
            this.dtpOpeningDate.Leave += new System.EventHandler(this.dtpOpeningDate_Leave_1);
            // 
            // lblOpeningBalance
            // 
            this.lblOpeningBalance.AutoSize = true;
            this.lblOpeningBalance.Location = new System.Drawing.Point(12, 107);
            this.lblOpeningBalance.Name = "lblOpeningBalance";
            this.lblOpeningBalance.Size = new System.Drawing.Size(122, 13);
            this.lblOpeningBalance.TabIndex = 286;
            this.lblOpeningBalance.Text = "Opening Balance(Cash) ";
            this.lblOpeningBalance.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(11, 137);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(87, 13);
            this.lblDate.TabIndex = 285;
            this.lblDate.Text = "Date Of Opening";
            this.lblDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tabDetails
            // 
            this.tabDetails.AllowDrop = true;
            this.tabDetails.Controls.Add(this.tpHOAddr);
            this.tabDetails.Controls.Add(this.tpStatutoryDetails);
            this.tabDetails.Location = new System.Drawing.Point(9, 188);
            this.tabDetails.Name = "tabDetails";
            this.tabDetails.SelectedIndex = 0;
            this.tabDetails.Size = new System.Drawing.Size(789, 312);
            this.tabDetails.TabIndex = 10;
            // 
            // tpHOAddr
            // 
            this.tpHOAddr.Controls.Add(this.txtRemarks);
            this.tpHOAddr.Controls.Add(this.label8);
            this.tpHOAddr.Controls.Add(this.txtFax);
            this.tpHOAddr.Controls.Add(this.label7);
            this.tpHOAddr.Controls.Add(this.txtContactPerson);
            this.tpHOAddr.Controls.Add(this.label6);
            this.tpHOAddr.Controls.Add(this.txtAddress);
            this.tpHOAddr.Controls.Add(this.txtEmail);
            this.tpHOAddr.Controls.Add(this.txtMobile);
            this.tpHOAddr.Controls.Add(this.txtPhone);
            this.tpHOAddr.Controls.Add(this.txtZip);
            this.tpHOAddr.Controls.Add(this.label19);
            this.tpHOAddr.Controls.Add(this.label20);
            this.tpHOAddr.Controls.Add(this.label29);
            this.tpHOAddr.Controls.Add(this.cmbCountry);
            this.tpHOAddr.Controls.Add(this.label30);
            this.tpHOAddr.Controls.Add(this.cmbState);
            this.tpHOAddr.Controls.Add(this.label31);
            this.tpHOAddr.Controls.Add(this.label32);
            this.tpHOAddr.Controls.Add(this.cmbCity);
            this.tpHOAddr.Controls.Add(this.label33);
            this.tpHOAddr.Controls.Add(this.label34);
            this.tpHOAddr.Location = new System.Drawing.Point(4, 22);
            this.tpHOAddr.Name = "tpHOAddr";
            this.tpHOAddr.Padding = new System.Windows.Forms.Padding(3);
            this.tpHOAddr.Size = new System.Drawing.Size(781, 286);
            this.tpHOAddr.TabIndex = 0;
            this.tpHOAddr.Text = "Address";
            this.tpHOAddr.UseVisualStyleBackColor = true;
            this.tpHOAddr.Click += new System.EventHandler(this.tpHOAddr_Click);
            // 
            // txtRemarks
            // 
            this.txtRemarks.Location = new System.Drawing.Point(142, 236);
            this.txtRemarks.MaxLength = 200;
            this.txtRemarks.Multiline = true;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(382, 44);
            this.txtRemarks.TabIndex = 10;
            this.txtRemarks.Tag = "*";
            this.txtRemarks.Enter += new System.EventHandler(this.txtRemarks_Enter);
            this.txtRemarks.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRemarks_KeyDown);
            this.txtRemarks.Leave += new System.EventHandler(this.txtRemarks_Leave);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(7, 236);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(49, 13);
            this.label8.TabIndex = 201;
            this.label8.Text = "Remarks";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtFax
            // 
            this.txtFax.Location = new System.Drawing.Point(525, 176);
            this.txtFax.MaxLength = 15;
            this.txtFax.Name = "txtFax";
            this.txtFax.Size = new System.Drawing.Size(152, 20);
            this.txtFax.TabIndex = 8;
            this.txtFax.Tag = "*";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(397, 180);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(24, 13);
            this.label7.TabIndex = 199;
            this.label7.Text = "Fax";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtContactPerson
            // 
            this.txtContactPerson.Location = new System.Drawing.Point(142, 209);
            this.txtContactPerson.MaxLength = 75;
            this.txtContactPerson.Name = "txtContactPerson";
            this.txtContactPerson.Size = new System.Drawing.Size(250, 20);
            this.txtContactPerson.TabIndex = 9;
            this.txtContactPerson.Tag = "*";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 213);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(80, 13);
            this.label6.TabIndex = 197;
            this.label6.Text = "Contact Person";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtAddress
            // 
            this.txtAddress.AcceptsReturn = true;
            this.txtAddress.Location = new System.Drawing.Point(142, 8);
            this.txtAddress.MaxLength = 500;
            this.txtAddress.Multiline = true;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(250, 60);
            this.txtAddress.TabIndex = 0;
            this.txtAddress.Tag = "*";
            this.txtAddress.Enter += new System.EventHandler(this.txtAddress_Enter);
            this.txtAddress.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAddress_KeyDown);
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(142, 182);
            this.txtEmail.MaxLength = 75;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(250, 20);
            this.txtEmail.TabIndex = 7;
            this.txtEmail.Tag = "*";
            // 
            // txtMobile
            // 
            this.txtMobile.Location = new System.Drawing.Point(142, 128);
            this.txtMobile.MaxLength = 10;
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Size = new System.Drawing.Size(152, 20);
            this.txtMobile.TabIndex = 5;
            this.txtMobile.Tag = "*";
            this.txtMobile.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMobile_KeyPress);
            // 
            // txtPhone
            // 
            this.txtPhone.Location = new System.Drawing.Point(142, 155);
            this.txtPhone.MaxLength = 15;
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(152, 20);
            this.txtPhone.TabIndex = 6;
            this.txtPhone.Tag = "*";
            this.txtPhone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForInt);
            // 
            // txtZip
            // 
            this.txtZip.Location = new System.Drawing.Point(525, 74);
            this.txtZip.MaxLength = 10;
            this.txtZip.Name = "txtZip";
            this.txtZip.Size = new System.Drawing.Size(152, 20);
            this.txtZip.TabIndex = 2;
            this.txtZip.Tag = "*";
            this.txtZip.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtZip_KeyDown);
            this.txtZip.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForInt);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(5, 186);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(32, 13);
            this.label19.TabIndex = 189;
            this.label19.Text = "Email";
            this.label19.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(5, 132);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(38, 13);
            this.label20.TabIndex = 187;
            this.label20.Text = "Mobile";
            this.label20.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(5, 159);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(38, 13);
            this.label29.TabIndex = 179;
            this.label29.Text = "Phone";
            this.label29.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbCountry
            // 
            this.cmbCountry.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbCountry.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbCountry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCountry.FormattingEnabled = true;
            this.cmbCountry.Items.AddRange(new object[] {
            "IGS",
            "OGS With C-Form",
            "OGS Without C-Form",
            "SEZ",
            "Export",
            "EOU"});
            this.cmbCountry.Location = new System.Drawing.Point(525, 101);
            this.cmbCountry.Name = "cmbCountry";
            this.cmbCountry.Size = new System.Drawing.Size(152, 21);
            this.cmbCountry.TabIndex = 4;
            this.cmbCountry.Tag = "0";
            this.cmbCountry.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ComboSearch_KeyUp);
            this.cmbCountry.Leave += new System.EventHandler(this.ComboSerch_KeyLeave);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(397, 105);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(43, 13);
            this.label30.TabIndex = 176;
            this.label30.Text = "Country";
            this.label30.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbState
            // 
            this.cmbState.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbState.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbState.FormattingEnabled = true;
            this.cmbState.Items.AddRange(new object[] {
            "IGS",
            "OGS With C-Form",
            "OGS Without C-Form",
            "SEZ",
            "Export",
            "EOU"});
            this.cmbState.Location = new System.Drawing.Point(142, 101);
            this.cmbState.Name = "cmbState";
            this.cmbState.Size = new System.Drawing.Size(152, 21);
            this.cmbState.TabIndex = 3;
            this.cmbState.Tag = "0";
            this.cmbState.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ComboSearch_KeyUp);
            this.cmbState.Leave += new System.EventHandler(this.ComboSerch_KeyLeave);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(5, 105);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(32, 13);
            this.label31.TabIndex = 174;
            this.label31.Text = "State";
            this.label31.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(397, 78);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(22, 13);
            this.label32.TabIndex = 173;
            this.label32.Text = "Pin";
            this.label32.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbCity
            // 
            this.cmbCity.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbCity.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbCity.FormattingEnabled = true;
            this.cmbCity.Location = new System.Drawing.Point(142, 74);
            this.cmbCity.MaxLength = 100;
            this.cmbCity.Name = "cmbCity";
            this.cmbCity.Size = new System.Drawing.Size(152, 21);
            this.cmbCity.TabIndex = 1;
            this.cmbCity.SelectedIndexChanged += new System.EventHandler(this.cmbCity_SelectedIndexChanged);
            this.cmbCity.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbCity_KeyDown);
            this.cmbCity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbCity_KeyPress);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(5, 78);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(24, 13);
            this.label33.TabIndex = 170;
            this.label33.Text = "City";
            this.label33.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(5, 8);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(45, 13);
            this.label34.TabIndex = 168;
            this.label34.Text = "Address";
            this.label34.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tpStatutoryDetails
            // 
            this.tpStatutoryDetails.Controls.Add(this.txtTDSPer);
            this.tpStatutoryDetails.Controls.Add(this.label9);
            this.tpStatutoryDetails.Controls.Add(this.cmbTDSAcount);
            this.tpStatutoryDetails.Controls.Add(this.label5);
            this.tpStatutoryDetails.Controls.Add(this.cmbTDS);
            this.tpStatutoryDetails.Controls.Add(this.label2);
            this.tpStatutoryDetails.Controls.Add(this.txtPANNo);
            this.tpStatutoryDetails.Controls.Add(this.txtGSTIN);
            this.tpStatutoryDetails.Controls.Add(this.label40);
            this.tpStatutoryDetails.Controls.Add(this.label37);
            this.tpStatutoryDetails.Location = new System.Drawing.Point(4, 22);
            this.tpStatutoryDetails.Name = "tpStatutoryDetails";
            this.tpStatutoryDetails.Size = new System.Drawing.Size(781, 286);
            this.tpStatutoryDetails.TabIndex = 2;
            this.tpStatutoryDetails.Text = "Statutory Details";
            this.tpStatutoryDetails.UseVisualStyleBackColor = true;
            // 
            // txtTDSPer
            // 
            this.txtTDSPer.Location = new System.Drawing.Point(444, 73);
            this.txtTDSPer.MaxLength = 10;
            this.txtTDSPer.Name = "txtTDSPer";
            this.txtTDSPer.Size = new System.Drawing.Size(54, 20);
            this.txtTDSPer.TabIndex = 3;
            this.txtTDSPer.Tag = "*";
            this.txtTDSPer.Visible = false;
            this.txtTDSPer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForTwoDigit);
            this.txtTDSPer.Leave += new System.EventHandler(this.TextBox_LeaveForTwoDigit);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(396, 77);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(43, 13);
            this.label9.TabIndex = 297;
            this.label9.Text = "TDS(%)";
            this.label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label9.Visible = false;
            // 
            // cmbTDSAcount
            // 
            this.cmbTDSAcount.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbTDSAcount.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbTDSAcount.DropDownWidth = 300;
            this.cmbTDSAcount.FormattingEnabled = true;
            this.cmbTDSAcount.Location = new System.Drawing.Point(142, 104);
            this.cmbTDSAcount.Name = "cmbTDSAcount";
            this.cmbTDSAcount.Size = new System.Drawing.Size(250, 21);
            this.cmbTDSAcount.TabIndex = 4;
            this.cmbTDSAcount.Tag = "";
            this.cmbTDSAcount.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(36, 108);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(50, 13);
            this.label5.TabIndex = 295;
            this.label5.Text = "TDS A/c";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label5.Visible = false;
            // 
            // cmbTDS
            // 
            this.cmbTDS.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbTDS.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbTDS.DropDownWidth = 300;
            this.cmbTDS.FormattingEnabled = true;
            this.cmbTDS.Location = new System.Drawing.Point(142, 72);
            this.cmbTDS.Name = "cmbTDS";
            this.cmbTDS.Size = new System.Drawing.Size(250, 21);
            this.cmbTDS.TabIndex = 2;
            this.cmbTDS.Tag = "";
            this.cmbTDS.Visible = false;
            this.cmbTDS.Leave += new System.EventHandler(this.cmbTDS_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(36, 76);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 13);
            this.label2.TabIndex = 293;
            this.label2.Text = "TDS";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label2.Visible = false;
            this.label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // txtPANNo
            // 
            this.txtPANNo.Location = new System.Drawing.Point(142, 41);
            this.txtPANNo.MaxLength = 10;
            this.txtPANNo.Name = "txtPANNo";
            this.txtPANNo.Size = new System.Drawing.Size(250, 20);
            this.txtPANNo.TabIndex = 1;
            this.txtPANNo.Tag = "*";
            // 
            // txtGSTIN
            // 
            this.txtGSTIN.Location = new System.Drawing.Point(142, 8);
            this.txtGSTIN.MaxLength = 15;
            this.txtGSTIN.Name = "txtGSTIN";
            this.txtGSTIN.Size = new System.Drawing.Size(250, 20);
            this.txtGSTIN.TabIndex = 0;
            this.txtGSTIN.Tag = "*";
            this.txtGSTIN.Leave += new System.EventHandler(this.txtVATNo_Leave);
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(36, 45);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(29, 13);
            this.label40.TabIndex = 193;
            this.label40.Text = "PAN";
            this.label40.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label40.Click += new System.EventHandler(this.label40_Click);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(36, 12);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(40, 13);
            this.label37.TabIndex = 193;
            this.label37.Text = "GSTIN";
            this.label37.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // chkIsActive
            // 
            this.chkIsActive.AutoSize = true;
            this.chkIsActive.Checked = true;
            this.chkIsActive.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIsActive.Location = new System.Drawing.Point(164, 164);
            this.chkIsActive.Name = "chkIsActive";
            this.chkIsActive.Size = new System.Drawing.Size(56, 17);
            this.chkIsActive.TabIndex = 9;
            this.chkIsActive.Tag = "C";
            this.chkIsActive.Text = "Active";
            this.chkIsActive.UseVisualStyleBackColor = true;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(11, 45);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(35, 13);
            this.label12.TabIndex = 179;
            this.label12.Text = "Name";
            this.label12.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(163, 41);
            this.txtName.MaxLength = 100;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(250, 20);
            this.txtName.TabIndex = 1;
            this.txtName.Tag = "*!";
            this.txtName.Leave += new System.EventHandler(this.txtName_Leave);
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.Location = new System.Drawing.Point(11, 17);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(64, 13);
            this.lblCode.TabIndex = 178;
            this.lblCode.Text = "Account No";
            this.lblCode.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtNo
            // 
            this.txtNo.Enabled = false;
            this.txtNo.Location = new System.Drawing.Point(163, 13);
            this.txtNo.MaxLength = 10;
            this.txtNo.Name = "txtNo";
            this.txtNo.ReadOnly = true;
            this.txtNo.Size = new System.Drawing.Size(106, 20);
            this.txtNo.TabIndex = 0;
            this.txtNo.Tag = "*";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(701, 504);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(95, 23);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.MouseHover += new System.EventHandler(this.btnCancel_MouseHover);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(589, 506);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(95, 23);
            this.btnSave.TabIndex = 11;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.MouseHover += new System.EventHandler(this.btnSave_MouseHover);
            // 
            // btnAddNew
            // 
            this.btnAddNew.Location = new System.Drawing.Point(31, 561);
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
            this.btnExit.Location = new System.Drawing.Point(364, 565);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(95, 21);
            this.btnExit.TabIndex = 2;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.imgClose_Click);
            this.btnExit.MouseHover += new System.EventHandler(this.btnExit_MouseHover);
            // 
            // frmEAAccounts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(833, 608);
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
            this.Name = "frmEAAccounts";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmEAAccountsssMgmt";
            this.Load += new System.EventHandler(this.frmEAAccountsMgmt_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmEAAccounts_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmEAAccounts_KeyPress);
            this.pnlSearch.ResumeLayout(false);
            this.pnlSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSearch)).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.pnlFine.ResumeLayout(false);
            this.pnlFine.PerformLayout();
            this.tabDetails.ResumeLayout(false);
            this.tpHOAddr.ResumeLayout(false);
            this.tpHOAddr.PerformLayout();
            this.tpStatutoryDetails.ResumeLayout(false);
            this.tpStatutoryDetails.PerformLayout();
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
        private System.Windows.Forms.Label lblNameSearch;
        private System.Windows.Forms.DataGridView grdSearch;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnAddNew;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ComboBox cmbAccNameSearch;
        private System.Windows.Forms.ComboBox cmbStatusSearch;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.TabControl tabDetails;
        private System.Windows.Forms.TabPage tpHOAddr;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.TextBox txtMobile;
        private System.Windows.Forms.TextBox txtPhone;
        private System.Windows.Forms.TextBox txtZip;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.ComboBox cmbCountry;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.ComboBox cmbState;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.ComboBox cmbCity;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TabPage tpStatutoryDetails;
        private System.Windows.Forms.TextBox txtPANNo;
        private System.Windows.Forms.TextBox txtGSTIN;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.CheckBox chkIsActive;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.TextBox txtNo;
        private System.Windows.Forms.ComboBox cmbCitySearch;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbMobileNoSearch;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnLoadMore;
        private System.Windows.Forms.TextBox txtAddress;
        private System.Windows.Forms.TextBox txtRemarks;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtFax;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtContactPerson;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtOpeningBalanceCash;
        private System.Windows.Forms.ComboBox cmbCreditDebitCash;
        private System.Windows.Forms.DateTimePicker dtpOpeningDate;
        private System.Windows.Forms.Label lblOpeningBalance;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.TextBox txtNickname;
        private System.Windows.Forms.Label lblNickname;
        private System.Windows.Forms.ComboBox cmbTaxType;
        private System.Windows.Forms.ComboBox cmbUnderGroup;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcID;
        private System.Windows.Forms.DataGridViewImageColumn gcEdit;
        private System.Windows.Forms.DataGridViewImageColumn gcIsActive;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcAccountName;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCity;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcStateName;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcMobileNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcOpeningBalance;
        private System.Windows.Forms.DataGridViewTextBoxColumn RowNo;
        private System.Windows.Forms.DataGridViewImageColumn gcInvoice;
        private System.Windows.Forms.DataGridViewImageColumn gcEstimate;
        private System.Windows.Forms.DataGridViewImageColumn gcRepairEstimate;
        private System.Windows.Forms.DataGridViewImageColumn gcAccounts;
        private System.Windows.Forms.Panel pnlFine;
        private System.Windows.Forms.TextBox txtOpeningFine;
        private System.Windows.Forms.ComboBox cmbCreditDebitFine;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbTDSAcount;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbTDS;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtTDSPer;
        private System.Windows.Forms.Label label9;
    }
}
