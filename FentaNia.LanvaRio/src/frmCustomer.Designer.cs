namespace FentaNia.LanvaRio
{
    partial class frmCustomer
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
            this.components = new System.ComponentModel.Container();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCustomer));
            this.pnlSearch = new FentaNia.CollapsiblePanel.CollapsiblePanel();
            this.cmbType = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbStatus = new System.Windows.Forms.ComboBox();
            this.lblStatusSearch = new System.Windows.Forms.Label();
            this.cmbNameSearch = new System.Windows.Forms.ComboBox();
            this.grdSearch = new System.Windows.Forms.DataGridView();
            this.gcEdit = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcIsActive = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcPrint = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcCustIDSearch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCellPhone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcFine = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnSearch = new System.Windows.Forms.Button();
            this.lblNameSearch = new System.Windows.Forms.Label();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.gbTransportationDetails = new System.Windows.Forms.GroupBox();
            this.chkAddToBilled = new System.Windows.Forms.CheckBox();
            this.cmbPayMode = new System.Windows.Forms.ComboBox();
            this.lblUnitP = new System.Windows.Forms.Label();
            this.cmbUnitP = new System.Windows.Forms.ComboBox();
            this.cmbTransporName = new System.Windows.Forms.ComboBox();
            this.lblTransporName = new System.Windows.Forms.Label();
            this.lblParcelRate = new System.Windows.Forms.Label();
            this.txtParcelRate = new System.Windows.Forms.TextBox();
            this.lblItemFilter = new System.Windows.Forms.Label();
            this.txtItemFilter = new System.Windows.Forms.TextBox();
            this.txtCreditLimit = new System.Windows.Forms.TextBox();
            this.lblCreditLimit = new System.Windows.Forms.Label();
            this.grbProcess = new System.Windows.Forms.GroupBox();
            this.chkProcess = new System.Windows.Forms.CheckedListBox();
            this.rbSpecialRates = new System.Windows.Forms.RadioButton();
            this.rbPriceList = new System.Windows.Forms.RadioButton();
            this.grbPriceList = new System.Windows.Forms.GroupBox();
            this.cmbPriceList = new System.Windows.Forms.ComboBox();
            this.lblPriceList = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtCode = new System.Windows.Forms.TextBox();
            this.grbUsers = new System.Windows.Forms.GroupBox();
            this.chkUsers = new System.Windows.Forms.CheckedListBox();
            this.chkIsActive = new System.Windows.Forms.CheckBox();
            this.lblAddress3 = new System.Windows.Forms.Label();
            this.txtAddress3 = new System.Windows.Forms.TextBox();
            this.lblAddress2 = new System.Windows.Forms.Label();
            this.txtAddress2 = new System.Windows.Forms.TextBox();
            this.chkPrintClosingBal = new System.Windows.Forms.CheckBox();
            this.grbSpecialRates = new System.Windows.Forms.GroupBox();
            this.grdCustRates = new System.Windows.Forms.DataGridView();
            this.gcCustID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcLabor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTouch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcWastage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcWastType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcWastTypeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDiaRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblPin = new System.Windows.Forms.Label();
            this.txtPin = new System.Windows.Forms.TextBox();
            this.cmbAccType = new System.Windows.Forms.ComboBox();
            this.grbCreditDays = new System.Windows.Forms.GroupBox();
            this.chkAddReminderAutomatically = new System.Windows.Forms.CheckBox();
            this.txtCreditDays = new System.Windows.Forms.TextBox();
            this.lblCreditDays = new System.Windows.Forms.Label();
            this.txtDiamondRate = new System.Windows.Forms.TextBox();
            this.lblDiamondRate = new System.Windows.Forms.Label();
            this.txtCellPhone = new System.Windows.Forms.TextBox();
            this.lblType = new System.Windows.Forms.Label();
            this.gbOpeningBal = new System.Windows.Forms.GroupBox();
            this.cmbUnderGroup = new System.Windows.Forms.ComboBox();
            this.lblUnderGroup = new System.Windows.Forms.Label();
            this.cmbJamaUdharAmt = new System.Windows.Forms.ComboBox();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.lblOpeningDt = new System.Windows.Forms.Label();
            this.lblAmount = new System.Windows.Forms.Label();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.lblAddress1 = new System.Windows.Forms.Label();
            this.lblCity = new System.Windows.Forms.Label();
            this.txtCity = new System.Windows.Forms.TextBox();
            this.txtContactPerson = new System.Windows.Forms.TextBox();
            this.lblContactPerson = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.txtAddress1 = new System.Windows.Forms.TextBox();
            this.txtPhone = new System.Windows.Forms.TextBox();
            this.lblPhone = new System.Windows.Forms.Label();
            this.lblCellPhone = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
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
            this.contextMenuStripPrint = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.parcelLabelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.parcelLabelWithNameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.allToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.customerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.supplierToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.envelopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSearch)).BeginInit();
            this.pnlMain.SuspendLayout();
            this.gbTransportationDetails.SuspendLayout();
            this.grbProcess.SuspendLayout();
            this.grbPriceList.SuspendLayout();
            this.grbUsers.SuspendLayout();
            this.grbSpecialRates.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCustRates)).BeginInit();
            this.grbCreditDays.SuspendLayout();
            this.gbOpeningBal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgRightLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomRightCorner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLeftCorner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTitle)).BeginInit();
            this.contextMenuStripPrint.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlSearch
            // 
            this.pnlSearch.BackColor = System.Drawing.Color.Transparent;
            this.pnlSearch.Collapse = true;
            this.pnlSearch.Controls.Add(this.cmbType);
            this.pnlSearch.Controls.Add(this.label1);
            this.pnlSearch.Controls.Add(this.cmbStatus);
            this.pnlSearch.Controls.Add(this.lblStatusSearch);
            this.pnlSearch.Controls.Add(this.cmbNameSearch);
            this.pnlSearch.Controls.Add(this.grdSearch);
            this.pnlSearch.Controls.Add(this.btnSearch);
            this.pnlSearch.Controls.Add(this.lblNameSearch);
            this.pnlSearch.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.pnlSearch.HeaderImage = null;
            this.pnlSearch.HeaderText = "Search";
            this.pnlSearch.HeaderTextColor = System.Drawing.Color.Black;
            this.pnlSearch.Location = new System.Drawing.Point(4, 27);
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.Size = new System.Drawing.Size(705, 27);
            this.pnlSearch.TabIndex = 3;
            this.pnlSearch.SizeChanged += new System.EventHandler(this.pnlSearch_SizeChanged);
            this.pnlSearch.Click += new System.EventHandler(this.pnlSearch_Click);
            this.pnlSearch.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlSearch_Paint);
            this.pnlSearch.Enter += new System.EventHandler(this.pnlSearch_Enter);
            this.pnlSearch.Leave += new System.EventHandler(this.pnlSearch_Leave);
            // 
            // cmbType
            // 
            this.cmbType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbType.FormattingEnabled = true;
            this.cmbType.Items.AddRange(new object[] {
            "a",
            "c",
            "v"});
            this.cmbType.Location = new System.Drawing.Point(100, 63);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(310, 21);
            this.cmbType.TabIndex = 198;
            this.cmbType.Tag = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 67);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 13);
            this.label1.TabIndex = 199;
            this.label1.Tag = "";
            this.label1.Text = "Type";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.cmbStatus.Location = new System.Drawing.Point(582, 33);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Size = new System.Drawing.Size(87, 21);
            this.cmbStatus.TabIndex = 1;
            this.cmbStatus.Tag = "2";
            this.cmbStatus.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbNameSearch_KeyDown);
            // 
            // lblStatusSearch
            // 
            this.lblStatusSearch.AutoSize = true;
            this.lblStatusSearch.Location = new System.Drawing.Point(528, 37);
            this.lblStatusSearch.Name = "lblStatusSearch";
            this.lblStatusSearch.Size = new System.Drawing.Size(37, 13);
            this.lblStatusSearch.TabIndex = 197;
            this.lblStatusSearch.Text = "Status";
            this.lblStatusSearch.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbNameSearch
            // 
            this.cmbNameSearch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbNameSearch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbNameSearch.FormattingEnabled = true;
            this.cmbNameSearch.Items.AddRange(new object[] {
            "a",
            "c",
            "v"});
            this.cmbNameSearch.Location = new System.Drawing.Point(100, 33);
            this.cmbNameSearch.Name = "cmbNameSearch";
            this.cmbNameSearch.Size = new System.Drawing.Size(310, 21);
            this.cmbNameSearch.TabIndex = 0;
            this.cmbNameSearch.Tag = "";
            this.cmbNameSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbNameSearch_KeyDown);
            // 
            // grdSearch
            // 
            this.grdSearch.AllowUserToAddRows = false;
            this.grdSearch.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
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
            this.gcPrint,
            this.gcCustIDSearch,
            this.gcName,
            this.Type,
            this.gcCellPhone,
            this.gcFine,
            this.gcAmount});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdSearch.DefaultCellStyle = dataGridViewCellStyle3;
            this.grdSearch.Location = new System.Drawing.Point(4, 94);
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
            this.grdSearch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdSearch.Size = new System.Drawing.Size(688, 269);
            this.grdSearch.TabIndex = 3;
            this.grdSearch.TabStop = false;
            this.grdSearch.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdSearch_CellContentClick);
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
            this.gcEdit.ToolTipText = "Edit";
            this.gcEdit.Width = 20;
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
            // gcPrint
            // 
            this.gcPrint.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPrint.HeaderText = "";
            this.gcPrint.Image = global::FentaNia.LanvaRio.Properties.Resources.print;
            this.gcPrint.Name = "gcPrint";
            this.gcPrint.ReadOnly = true;
            this.gcPrint.Width = 25;
            // 
            // gcCustIDSearch
            // 
            this.gcCustIDSearch.DataPropertyName = "CustID";
            this.gcCustIDSearch.HeaderText = "CustID";
            this.gcCustIDSearch.Name = "gcCustIDSearch";
            this.gcCustIDSearch.ReadOnly = true;
            this.gcCustIDSearch.Visible = false;
            // 
            // gcName
            // 
            this.gcName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcName.DataPropertyName = "Name";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle5.Format = "dd/MM/yyyy";
            dataGridViewCellStyle5.NullValue = null;
            this.gcName.DefaultCellStyle = dataGridViewCellStyle5;
            this.gcName.HeaderText = "Name";
            this.gcName.Name = "gcName";
            this.gcName.ReadOnly = true;
            // 
            // Type
            // 
            this.Type.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Type.DataPropertyName = "AcTypeNm";
            this.Type.HeaderText = "Type";
            this.Type.Name = "Type";
            this.Type.ReadOnly = true;
            this.Type.Width = 90;
            // 
            // gcCellPhone
            // 
            this.gcCellPhone.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcCellPhone.DataPropertyName = "Mobile";
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcCellPhone.DefaultCellStyle = dataGridViewCellStyle6;
            this.gcCellPhone.HeaderText = "Mobile";
            this.gcCellPhone.Name = "gcCellPhone";
            this.gcCellPhone.ReadOnly = true;
            this.gcCellPhone.Width = 120;
            // 
            // gcFine
            // 
            this.gcFine.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcFine.DataPropertyName = "Fine";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcFine.DefaultCellStyle = dataGridViewCellStyle7;
            this.gcFine.HeaderText = "Fine ";
            this.gcFine.Name = "gcFine";
            this.gcFine.ReadOnly = true;
            this.gcFine.Visible = false;
            this.gcFine.Width = 70;
            // 
            // gcAmount
            // 
            this.gcAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcAmount.DataPropertyName = "Cash";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcAmount.DefaultCellStyle = dataGridViewCellStyle8;
            this.gcAmount.HeaderText = "Amount";
            this.gcAmount.Name = "gcAmount";
            this.gcAmount.ReadOnly = true;
            this.gcAmount.Width = 70;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(582, 62);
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
            // lblNameSearch
            // 
            this.lblNameSearch.AutoSize = true;
            this.lblNameSearch.Location = new System.Drawing.Point(7, 37);
            this.lblNameSearch.Name = "lblNameSearch";
            this.lblNameSearch.Size = new System.Drawing.Size(35, 13);
            this.lblNameSearch.TabIndex = 106;
            this.lblNameSearch.Tag = "";
            this.lblNameSearch.Text = "Name";
            this.lblNameSearch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.gbTransportationDetails);
            this.pnlMain.Controls.Add(this.lblItemFilter);
            this.pnlMain.Controls.Add(this.txtItemFilter);
            this.pnlMain.Controls.Add(this.txtCreditLimit);
            this.pnlMain.Controls.Add(this.lblCreditLimit);
            this.pnlMain.Controls.Add(this.grbProcess);
            this.pnlMain.Controls.Add(this.rbSpecialRates);
            this.pnlMain.Controls.Add(this.rbPriceList);
            this.pnlMain.Controls.Add(this.grbPriceList);
            this.pnlMain.Controls.Add(this.label2);
            this.pnlMain.Controls.Add(this.txtCode);
            this.pnlMain.Controls.Add(this.grbUsers);
            this.pnlMain.Controls.Add(this.chkIsActive);
            this.pnlMain.Controls.Add(this.lblAddress3);
            this.pnlMain.Controls.Add(this.txtAddress3);
            this.pnlMain.Controls.Add(this.lblAddress2);
            this.pnlMain.Controls.Add(this.txtAddress2);
            this.pnlMain.Controls.Add(this.chkPrintClosingBal);
            this.pnlMain.Controls.Add(this.grbSpecialRates);
            this.pnlMain.Controls.Add(this.lblPin);
            this.pnlMain.Controls.Add(this.txtPin);
            this.pnlMain.Controls.Add(this.cmbAccType);
            this.pnlMain.Controls.Add(this.grbCreditDays);
            this.pnlMain.Controls.Add(this.txtDiamondRate);
            this.pnlMain.Controls.Add(this.lblDiamondRate);
            this.pnlMain.Controls.Add(this.txtCellPhone);
            this.pnlMain.Controls.Add(this.lblType);
            this.pnlMain.Controls.Add(this.gbOpeningBal);
            this.pnlMain.Controls.Add(this.lblAddress1);
            this.pnlMain.Controls.Add(this.lblCity);
            this.pnlMain.Controls.Add(this.txtCity);
            this.pnlMain.Controls.Add(this.txtContactPerson);
            this.pnlMain.Controls.Add(this.lblContactPerson);
            this.pnlMain.Controls.Add(this.txtName);
            this.pnlMain.Controls.Add(this.txtAddress1);
            this.pnlMain.Controls.Add(this.txtPhone);
            this.pnlMain.Controls.Add(this.lblPhone);
            this.pnlMain.Controls.Add(this.lblCellPhone);
            this.pnlMain.Controls.Add(this.lblName);
            this.pnlMain.Controls.Add(this.btnCancel);
            this.pnlMain.Controls.Add(this.btnSave);
            this.pnlMain.Location = new System.Drawing.Point(3, 55);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(706, 671);
            this.pnlMain.TabIndex = 1;
            this.pnlMain.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMain_Paint);
            // 
            // gbTransportationDetails
            // 
            this.gbTransportationDetails.Controls.Add(this.chkAddToBilled);
            this.gbTransportationDetails.Controls.Add(this.cmbPayMode);
            this.gbTransportationDetails.Controls.Add(this.lblUnitP);
            this.gbTransportationDetails.Controls.Add(this.cmbUnitP);
            this.gbTransportationDetails.Controls.Add(this.cmbTransporName);
            this.gbTransportationDetails.Controls.Add(this.lblTransporName);
            this.gbTransportationDetails.Controls.Add(this.lblParcelRate);
            this.gbTransportationDetails.Controls.Add(this.txtParcelRate);
            this.gbTransportationDetails.Location = new System.Drawing.Point(474, 126);
            this.gbTransportationDetails.Name = "gbTransportationDetails";
            this.gbTransportationDetails.Size = new System.Drawing.Size(211, 143);
            this.gbTransportationDetails.TabIndex = 522;
            this.gbTransportationDetails.TabStop = false;
            this.gbTransportationDetails.Text = "Transportation Details";
            this.gbTransportationDetails.Visible = false;
            // 
            // chkAddToBilled
            // 
            this.chkAddToBilled.AutoSize = true;
            this.chkAddToBilled.Checked = true;
            this.chkAddToBilled.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAddToBilled.Location = new System.Drawing.Point(3, 113);
            this.chkAddToBilled.Name = "chkAddToBilled";
            this.chkAddToBilled.Size = new System.Drawing.Size(77, 17);
            this.chkAddToBilled.TabIndex = 504;
            this.chkAddToBilled.Text = "Add To Bill";
            this.chkAddToBilled.UseVisualStyleBackColor = true;
            // 
            // cmbPayMode
            // 
            this.cmbPayMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPayMode.FormattingEnabled = true;
            this.cmbPayMode.Items.AddRange(new object[] {
            "-",
            "Cash",
            "Cr To Transporter"});
            this.cmbPayMode.Location = new System.Drawing.Point(103, 111);
            this.cmbPayMode.Name = "cmbPayMode";
            this.cmbPayMode.Size = new System.Drawing.Size(104, 21);
            this.cmbPayMode.TabIndex = 3;
            // 
            // lblUnitP
            // 
            this.lblUnitP.Location = new System.Drawing.Point(3, 84);
            this.lblUnitP.Name = "lblUnitP";
            this.lblUnitP.Size = new System.Drawing.Size(67, 20);
            this.lblUnitP.TabIndex = 502;
            this.lblUnitP.Text = "Unit";
            this.lblUnitP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbUnitP
            // 
            this.cmbUnitP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUnitP.FormattingEnabled = true;
            this.cmbUnitP.Items.AddRange(new object[] {
            "Wt",
            "Qty"});
            this.cmbUnitP.Location = new System.Drawing.Point(103, 83);
            this.cmbUnitP.Name = "cmbUnitP";
            this.cmbUnitP.Size = new System.Drawing.Size(104, 21);
            this.cmbUnitP.TabIndex = 2;
            // 
            // cmbTransporName
            // 
            this.cmbTransporName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTransporName.FormattingEnabled = true;
            this.cmbTransporName.Location = new System.Drawing.Point(103, 27);
            this.cmbTransporName.Name = "cmbTransporName";
            this.cmbTransporName.Size = new System.Drawing.Size(104, 21);
            this.cmbTransporName.TabIndex = 0;
            // 
            // lblTransporName
            // 
            this.lblTransporName.Location = new System.Drawing.Point(3, 28);
            this.lblTransporName.Name = "lblTransporName";
            this.lblTransporName.Size = new System.Drawing.Size(91, 18);
            this.lblTransporName.TabIndex = 499;
            this.lblTransporName.Text = "Transporter";
            this.lblTransporName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblParcelRate
            // 
            this.lblParcelRate.Location = new System.Drawing.Point(3, 54);
            this.lblParcelRate.Name = "lblParcelRate";
            this.lblParcelRate.Size = new System.Drawing.Size(87, 20);
            this.lblParcelRate.TabIndex = 498;
            this.lblParcelRate.Text = "Parcel Rate";
            this.lblParcelRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtParcelRate
            // 
            this.txtParcelRate.Location = new System.Drawing.Point(103, 56);
            this.txtParcelRate.MaxLength = 20;
            this.txtParcelRate.Name = "txtParcelRate";
            this.txtParcelRate.Size = new System.Drawing.Size(104, 20);
            this.txtParcelRate.TabIndex = 1;
            this.txtParcelRate.Tag = "*";
            this.txtParcelRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtParcelRate.Enter += new System.EventHandler(this.txtParcelRate_Enter);
            this.txtParcelRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForTwoDigit);
            this.txtParcelRate.Leave += new System.EventHandler(this.TextBox_LeaveForTwoDigit);
            // 
            // lblItemFilter
            // 
            this.lblItemFilter.AutoSize = true;
            this.lblItemFilter.Location = new System.Drawing.Point(130, 448);
            this.lblItemFilter.Name = "lblItemFilter";
            this.lblItemFilter.Size = new System.Drawing.Size(67, 13);
            this.lblItemFilter.TabIndex = 521;
            this.lblItemFilter.Text = "Filter By Item";
            // 
            // txtItemFilter
            // 
            this.txtItemFilter.Location = new System.Drawing.Point(233, 442);
            this.txtItemFilter.Name = "txtItemFilter";
            this.txtItemFilter.Size = new System.Drawing.Size(166, 20);
            this.txtItemFilter.TabIndex = 520;
            this.txtItemFilter.Tag = "*";
            this.txtItemFilter.Enter += new System.EventHandler(this.txtItemFilter_Enter);
            this.txtItemFilter.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtItemFilter_KeyUp);
            this.txtItemFilter.Leave += new System.EventHandler(this.txtItemFilter_Leave);
            // 
            // txtCreditLimit
            // 
            this.txtCreditLimit.Location = new System.Drawing.Point(523, 379);
            this.txtCreditLimit.MaxLength = 8;
            this.txtCreditLimit.Name = "txtCreditLimit";
            this.txtCreditLimit.Size = new System.Drawing.Size(137, 20);
            this.txtCreditLimit.TabIndex = 17;
            this.txtCreditLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCreditLimit.Enter += new System.EventHandler(this.txtCreditLimit_Enter);
            this.txtCreditLimit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForInt);
            this.txtCreditLimit.Leave += new System.EventHandler(this.TextBox_LeaveForTwoDigit);
            // 
            // lblCreditLimit
            // 
            this.lblCreditLimit.Location = new System.Drawing.Point(412, 381);
            this.lblCreditLimit.Name = "lblCreditLimit";
            this.lblCreditLimit.Size = new System.Drawing.Size(94, 17);
            this.lblCreditLimit.TabIndex = 519;
            this.lblCreditLimit.Text = "Credit Limit";
            // 
            // grbProcess
            // 
            this.grbProcess.Controls.Add(this.chkProcess);
            this.grbProcess.Location = new System.Drawing.Point(474, 5);
            this.grbProcess.Name = "grbProcess";
            this.grbProcess.Size = new System.Drawing.Size(211, 111);
            this.grbProcess.TabIndex = 517;
            this.grbProcess.TabStop = false;
            this.grbProcess.Text = "Process";
            this.grbProcess.Visible = false;
            // 
            // chkProcess
            // 
            this.chkProcess.FormattingEnabled = true;
            this.chkProcess.Location = new System.Drawing.Point(10, 18);
            this.chkProcess.Name = "chkProcess";
            this.chkProcess.ScrollAlwaysVisible = true;
            this.chkProcess.Size = new System.Drawing.Size(193, 79);
            this.chkProcess.TabIndex = 515;
            this.chkProcess.Leave += new System.EventHandler(this.chkProcess_Leave);
            // 
            // rbSpecialRates
            // 
            this.rbSpecialRates.AutoSize = true;
            this.rbSpecialRates.Location = new System.Drawing.Point(205, 417);
            this.rbSpecialRates.Name = "rbSpecialRates";
            this.rbSpecialRates.Size = new System.Drawing.Size(91, 17);
            this.rbSpecialRates.TabIndex = 515;
            this.rbSpecialRates.TabStop = true;
            this.rbSpecialRates.Text = "Special Rates";
            this.rbSpecialRates.UseVisualStyleBackColor = true;
            this.rbSpecialRates.CheckedChanged += new System.EventHandler(this.rbSpecialRates_CheckedChanged_1);
            // 
            // rbPriceList
            // 
            this.rbPriceList.AutoSize = true;
            this.rbPriceList.Location = new System.Drawing.Point(107, 417);
            this.rbPriceList.Name = "rbPriceList";
            this.rbPriceList.Size = new System.Drawing.Size(68, 17);
            this.rbPriceList.TabIndex = 514;
            this.rbPriceList.TabStop = true;
            this.rbPriceList.Text = "Price List";
            this.rbPriceList.UseVisualStyleBackColor = true;
            this.rbPriceList.CheckedChanged += new System.EventHandler(this.rbPriceList_CheckedChanged_1);
            // 
            // grbPriceList
            // 
            this.grbPriceList.Controls.Add(this.cmbPriceList);
            this.grbPriceList.Controls.Add(this.lblPriceList);
            this.grbPriceList.Location = new System.Drawing.Point(5, 440);
            this.grbPriceList.Name = "grbPriceList";
            this.grbPriceList.Size = new System.Drawing.Size(316, 61);
            this.grbPriceList.TabIndex = 516;
            this.grbPriceList.TabStop = false;
            this.grbPriceList.Text = "Effective Price";
            // 
            // cmbPriceList
            // 
            this.cmbPriceList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPriceList.FormattingEnabled = true;
            this.cmbPriceList.Items.AddRange(new object[] {
            "Jama",
            "Udhar"});
            this.cmbPriceList.Location = new System.Drawing.Point(102, 23);
            this.cmbPriceList.Name = "cmbPriceList";
            this.cmbPriceList.Size = new System.Drawing.Size(182, 21);
            this.cmbPriceList.TabIndex = 1;
            this.cmbPriceList.Tag = "!*";
            this.cmbPriceList.Enter += new System.EventHandler(this.cmbPriceList_Enter_1);
            this.cmbPriceList.Leave += new System.EventHandler(this.cmbPriceList_Leave_1);
            // 
            // lblPriceList
            // 
            this.lblPriceList.AutoSize = true;
            this.lblPriceList.Location = new System.Drawing.Point(14, 27);
            this.lblPriceList.Name = "lblPriceList";
            this.lblPriceList.Size = new System.Drawing.Size(50, 13);
            this.lblPriceList.TabIndex = 437;
            this.lblPriceList.Text = "Price List";
            this.lblPriceList.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(226, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 20);
            this.label2.TabIndex = 513;
            this.label2.Text = "Code";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point(280, 7);
            this.txtCode.MaxLength = 3;
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(72, 20);
            this.txtCode.TabIndex = 512;
            this.txtCode.Tag = "*";
            // 
            // grbUsers
            // 
            this.grbUsers.Controls.Add(this.chkUsers);
            this.grbUsers.Location = new System.Drawing.Point(412, 291);
            this.grbUsers.Name = "grbUsers";
            this.grbUsers.Size = new System.Drawing.Size(248, 81);
            this.grbUsers.TabIndex = 14;
            this.grbUsers.TabStop = false;
            this.grbUsers.Text = "Visible To Admins,Me,And...";
            // 
            // chkUsers
            // 
            this.chkUsers.FormattingEnabled = true;
            this.chkUsers.Location = new System.Drawing.Point(10, 22);
            this.chkUsers.Name = "chkUsers";
            this.chkUsers.ScrollAlwaysVisible = true;
            this.chkUsers.Size = new System.Drawing.Size(223, 49);
            this.chkUsers.TabIndex = 0;
            this.chkUsers.SelectedIndexChanged += new System.EventHandler(this.chkUsers_SelectedIndexChanged);
            // 
            // chkIsActive
            // 
            this.chkIsActive.AutoSize = true;
            this.chkIsActive.Location = new System.Drawing.Point(23, 617);
            this.chkIsActive.Name = "chkIsActive";
            this.chkIsActive.Size = new System.Drawing.Size(67, 17);
            this.chkIsActive.TabIndex = 19;
            this.chkIsActive.Text = "Is Active";
            this.chkIsActive.UseVisualStyleBackColor = true;
            // 
            // lblAddress3
            // 
            this.lblAddress3.Location = new System.Drawing.Point(4, 180);
            this.lblAddress3.Name = "lblAddress3";
            this.lblAddress3.Size = new System.Drawing.Size(67, 20);
            this.lblAddress3.TabIndex = 511;
            this.lblAddress3.Text = "Address 3";
            this.lblAddress3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtAddress3
            // 
            this.txtAddress3.Location = new System.Drawing.Point(99, 182);
            this.txtAddress3.MaxLength = 100;
            this.txtAddress3.Name = "txtAddress3";
            this.txtAddress3.Size = new System.Drawing.Size(356, 20);
            this.txtAddress3.TabIndex = 8;
            this.txtAddress3.Tag = "*";
            this.txtAddress3.Enter += new System.EventHandler(this.txtAddress3_Enter);
            this.txtAddress3.Leave += new System.EventHandler(this.txtAddress3_Leave);
            // 
            // lblAddress2
            // 
            this.lblAddress2.Location = new System.Drawing.Point(4, 153);
            this.lblAddress2.Name = "lblAddress2";
            this.lblAddress2.Size = new System.Drawing.Size(73, 20);
            this.lblAddress2.TabIndex = 509;
            this.lblAddress2.Text = "Address 2";
            this.lblAddress2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtAddress2
            // 
            this.txtAddress2.Location = new System.Drawing.Point(99, 154);
            this.txtAddress2.MaxLength = 100;
            this.txtAddress2.Name = "txtAddress2";
            this.txtAddress2.Size = new System.Drawing.Size(356, 20);
            this.txtAddress2.TabIndex = 7;
            this.txtAddress2.Tag = "*";
            this.txtAddress2.Enter += new System.EventHandler(this.txtAddress2_Enter);
            this.txtAddress2.Leave += new System.EventHandler(this.txtAddress2_Leave);
            // 
            // chkPrintClosingBal
            // 
            this.chkPrintClosingBal.AutoSize = true;
            this.chkPrintClosingBal.Location = new System.Drawing.Point(99, 265);
            this.chkPrintClosingBal.Name = "chkPrintClosingBal";
            this.chkPrintClosingBal.Size = new System.Drawing.Size(126, 17);
            this.chkPrintClosingBal.TabIndex = 12;
            this.chkPrintClosingBal.Text = "Print Closing Balance";
            this.chkPrintClosingBal.UseVisualStyleBackColor = true;
            // 
            // grbSpecialRates
            // 
            this.grbSpecialRates.Controls.Add(this.grdCustRates);
            this.grbSpecialRates.Location = new System.Drawing.Point(7, 448);
            this.grbSpecialRates.Name = "grbSpecialRates";
            this.grbSpecialRates.Size = new System.Drawing.Size(642, 164);
            this.grbSpecialRates.TabIndex = 18;
            this.grbSpecialRates.TabStop = false;
            this.grbSpecialRates.Text = "Special Rate";
            // 
            // grdCustRates
            // 
            this.grdCustRates.AllowUserToAddRows = false;
            this.grdCustRates.AllowUserToDeleteRows = false;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.grdCustRates.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle9;
            this.grdCustRates.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdCustRates.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.grdCustRates.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdCustRates.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcCustID,
            this.gcItemID,
            this.gcItemName,
            this.gcLabor,
            this.gcPer,
            this.gcTouch,
            this.gcWastage,
            this.gcWastType,
            this.gcWastTypeID,
            this.gcDiaRate});
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdCustRates.DefaultCellStyle = dataGridViewCellStyle11;
            this.grdCustRates.Location = new System.Drawing.Point(6, 29);
            this.grdCustRates.MultiSelect = false;
            this.grdCustRates.Name = "grdCustRates";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdCustRates.RowHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.grdCustRates.RowHeadersVisible = false;
            this.grdCustRates.RowHeadersWidth = 10;
            this.grdCustRates.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdCustRates.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grdCustRates.Size = new System.Drawing.Size(633, 130);
            this.grdCustRates.TabIndex = 0;
            this.grdCustRates.TabStop = false;
            this.grdCustRates.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdCustRates_CellContentClick);
            this.grdCustRates.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdCustRates_CellEndEdit);
            this.grdCustRates.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.grdCustRates_CellValidating);
            this.grdCustRates.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grdCustRates_DataError);
            this.grdCustRates.Enter += new System.EventHandler(this.grdCustRates_Enter);
            this.grdCustRates.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdCustRates_KeyDown);
            this.grdCustRates.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grdCustRates_KeyPress);
            this.grdCustRates.Leave += new System.EventHandler(this.grdCustRates_Leave);
            // 
            // gcCustID
            // 
            this.gcCustID.DataPropertyName = "CustID";
            this.gcCustID.HeaderText = "CustID";
            this.gcCustID.Name = "gcCustID";
            this.gcCustID.Visible = false;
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
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcItemName.DefaultCellStyle = dataGridViewCellStyle13;
            this.gcItemName.FillWeight = 566.2421F;
            this.gcItemName.HeaderText = "Item Name";
            this.gcItemName.MinimumWidth = 150;
            this.gcItemName.Name = "gcItemName";
            this.gcItemName.ReadOnly = true;
            // 
            // gcLabor
            // 
            this.gcLabor.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcLabor.DataPropertyName = "Labor";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle14.NullValue = null;
            this.gcLabor.DefaultCellStyle = dataGridViewCellStyle14;
            this.gcLabor.FillWeight = 22.293F;
            this.gcLabor.HeaderText = "Rate";
            this.gcLabor.Name = "gcLabor";
            this.gcLabor.Width = 60;
            // 
            // gcPer
            // 
            this.gcPer.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPer.DataPropertyName = "Per";
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcPer.DefaultCellStyle = dataGridViewCellStyle15;
            this.gcPer.FillWeight = 22.293F;
            this.gcPer.HeaderText = "Per";
            this.gcPer.Name = "gcPer";
            this.gcPer.ReadOnly = true;
            this.gcPer.Width = 40;
            // 
            // gcTouch
            // 
            this.gcTouch.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcTouch.DataPropertyName = "Touch";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle16.Format = "N2";
            dataGridViewCellStyle16.NullValue = null;
            this.gcTouch.DefaultCellStyle = dataGridViewCellStyle16;
            this.gcTouch.FillWeight = 22.293F;
            this.gcTouch.HeaderText = "Touch";
            this.gcTouch.Name = "gcTouch";
            this.gcTouch.Visible = false;
            this.gcTouch.Width = 55;
            // 
            // gcWastage
            // 
            this.gcWastage.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcWastage.DataPropertyName = "Wastage";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle17.NullValue = null;
            this.gcWastage.DefaultCellStyle = dataGridViewCellStyle17;
            this.gcWastage.FillWeight = 22.293F;
            this.gcWastage.HeaderText = "Waste";
            this.gcWastage.Name = "gcWastage";
            this.gcWastage.Visible = false;
            this.gcWastage.Width = 60;
            // 
            // gcWastType
            // 
            this.gcWastType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcWastType.DataPropertyName = "WastType";
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gcWastType.DefaultCellStyle = dataGridViewCellStyle18;
            this.gcWastType.FillWeight = 22.293F;
            this.gcWastType.HeaderText = "";
            this.gcWastType.Name = "gcWastType";
            this.gcWastType.ReadOnly = true;
            this.gcWastType.Visible = false;
            this.gcWastType.Width = 40;
            // 
            // gcWastTypeID
            // 
            this.gcWastTypeID.DataPropertyName = "WastTypeID";
            this.gcWastTypeID.HeaderText = "WastTypeID";
            this.gcWastTypeID.Name = "gcWastTypeID";
            this.gcWastTypeID.Visible = false;
            // 
            // gcDiaRate
            // 
            this.gcDiaRate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDiaRate.DataPropertyName = "DiaRate";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle19.NullValue = null;
            this.gcDiaRate.DefaultCellStyle = dataGridViewCellStyle19;
            this.gcDiaRate.FillWeight = 22.293F;
            this.gcDiaRate.HeaderText = "Dia. Rate";
            this.gcDiaRate.Name = "gcDiaRate";
            this.gcDiaRate.Visible = false;
            this.gcDiaRate.Width = 90;
            // 
            // lblPin
            // 
            this.lblPin.AutoSize = true;
            this.lblPin.Location = new System.Drawing.Point(228, 73);
            this.lblPin.Name = "lblPin";
            this.lblPin.Size = new System.Drawing.Size(22, 13);
            this.lblPin.TabIndex = 441;
            this.lblPin.Text = "Pin";
            this.lblPin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPin
            // 
            this.txtPin.Location = new System.Drawing.Point(291, 69);
            this.txtPin.MaxLength = 6;
            this.txtPin.Name = "txtPin";
            this.txtPin.Size = new System.Drawing.Size(164, 20);
            this.txtPin.TabIndex = 4;
            this.txtPin.Tag = "*";
            this.txtPin.Enter += new System.EventHandler(this.txtPin_Enter);
            this.txtPin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForInt);
            this.txtPin.Leave += new System.EventHandler(this.txtPin_Leave);
            // 
            // cmbAccType
            // 
            this.cmbAccType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAccType.FormattingEnabled = true;
            this.cmbAccType.Location = new System.Drawing.Point(99, 7);
            this.cmbAccType.Name = "cmbAccType";
            this.cmbAccType.Size = new System.Drawing.Size(121, 21);
            this.cmbAccType.TabIndex = 1;
            this.cmbAccType.SelectedIndexChanged += new System.EventHandler(this.cmbAccType_SelectedIndexChanged);
            this.cmbAccType.Enter += new System.EventHandler(this.cmbAccType_Enter);
            this.cmbAccType.Leave += new System.EventHandler(this.cmbAccType_Leave);
            // 
            // grbCreditDays
            // 
            this.grbCreditDays.Controls.Add(this.chkAddReminderAutomatically);
            this.grbCreditDays.Controls.Add(this.txtCreditDays);
            this.grbCreditDays.Controls.Add(this.lblCreditDays);
            this.grbCreditDays.Location = new System.Drawing.Point(5, 363);
            this.grbCreditDays.Name = "grbCreditDays";
            this.grbCreditDays.Size = new System.Drawing.Size(404, 46);
            this.grbCreditDays.TabIndex = 16;
            this.grbCreditDays.TabStop = false;
            // 
            // chkAddReminderAutomatically
            // 
            this.chkAddReminderAutomatically.AutoSize = true;
            this.chkAddReminderAutomatically.Location = new System.Drawing.Point(163, 17);
            this.chkAddReminderAutomatically.Name = "chkAddReminderAutomatically";
            this.chkAddReminderAutomatically.Size = new System.Drawing.Size(158, 17);
            this.chkAddReminderAutomatically.TabIndex = 1;
            this.chkAddReminderAutomatically.Text = "Add Reminder Automatically";
            this.chkAddReminderAutomatically.UseVisualStyleBackColor = true;
            // 
            // txtCreditDays
            // 
            this.txtCreditDays.Location = new System.Drawing.Point(91, 15);
            this.txtCreditDays.MaxLength = 20;
            this.txtCreditDays.Name = "txtCreditDays";
            this.txtCreditDays.Size = new System.Drawing.Size(66, 20);
            this.txtCreditDays.TabIndex = 0;
            this.txtCreditDays.Tag = "*";
            this.txtCreditDays.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCreditDays.Enter += new System.EventHandler(this.txtCreditDays_Enter);
            this.txtCreditDays.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForInt);
            this.txtCreditDays.Leave += new System.EventHandler(this.txtCreditDays_Leave);
            // 
            // lblCreditDays
            // 
            this.lblCreditDays.AutoSize = true;
            this.lblCreditDays.Location = new System.Drawing.Point(6, 19);
            this.lblCreditDays.Name = "lblCreditDays";
            this.lblCreditDays.Size = new System.Drawing.Size(61, 13);
            this.lblCreditDays.TabIndex = 435;
            this.lblCreditDays.Text = "Credit Days";
            this.lblCreditDays.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDiamondRate
            // 
            this.txtDiamondRate.Location = new System.Drawing.Point(99, 238);
            this.txtDiamondRate.MaxLength = 20;
            this.txtDiamondRate.Name = "txtDiamondRate";
            this.txtDiamondRate.Size = new System.Drawing.Size(98, 20);
            this.txtDiamondRate.TabIndex = 11;
            this.txtDiamondRate.Tag = "*";
            this.txtDiamondRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDiamondRate.Enter += new System.EventHandler(this.txtDiamondRate_Enter);
            this.txtDiamondRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForTwoDigit);
            this.txtDiamondRate.Layout += new System.Windows.Forms.LayoutEventHandler(this.txtDiamondRate_Layout);
            this.txtDiamondRate.Leave += new System.EventHandler(this.TextBox_LeaveForTwoDigit);
            // 
            // lblDiamondRate
            // 
            this.lblDiamondRate.AutoSize = true;
            this.lblDiamondRate.Location = new System.Drawing.Point(4, 242);
            this.lblDiamondRate.Name = "lblDiamondRate";
            this.lblDiamondRate.Size = new System.Drawing.Size(75, 13);
            this.lblDiamondRate.TabIndex = 502;
            this.lblDiamondRate.Text = "Diamond Rate";
            this.lblDiamondRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDiamondRate.Click += new System.EventHandler(this.lblDiamondRate_Click);
            // 
            // txtCellPhone
            // 
            this.txtCellPhone.Location = new System.Drawing.Point(285, 210);
            this.txtCellPhone.MaxLength = 10;
            this.txtCellPhone.Name = "txtCellPhone";
            this.txtCellPhone.Size = new System.Drawing.Size(170, 20);
            this.txtCellPhone.TabIndex = 10;
            this.txtCellPhone.Tag = "*";
            this.txtCellPhone.Enter += new System.EventHandler(this.txtCellPhone_Enter);
            this.txtCellPhone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForInt);
            this.txtCellPhone.Leave += new System.EventHandler(this.txtCellPhone_Leave);
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.Location = new System.Drawing.Point(4, 11);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(31, 13);
            this.lblType.TabIndex = 490;
            this.lblType.Text = "Type";
            this.lblType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gbOpeningBal
            // 
            this.gbOpeningBal.Controls.Add(this.cmbUnderGroup);
            this.gbOpeningBal.Controls.Add(this.lblUnderGroup);
            this.gbOpeningBal.Controls.Add(this.cmbJamaUdharAmt);
            this.gbOpeningBal.Controls.Add(this.dtpDate);
            this.gbOpeningBal.Controls.Add(this.lblOpeningDt);
            this.gbOpeningBal.Controls.Add(this.lblAmount);
            this.gbOpeningBal.Controls.Add(this.txtAmount);
            this.gbOpeningBal.Location = new System.Drawing.Point(5, 288);
            this.gbOpeningBal.Name = "gbOpeningBal";
            this.gbOpeningBal.Size = new System.Drawing.Size(401, 76);
            this.gbOpeningBal.TabIndex = 15;
            this.gbOpeningBal.TabStop = false;
            this.gbOpeningBal.Text = "Opening Balance";
            // 
            // cmbUnderGroup
            // 
            this.cmbUnderGroup.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbUnderGroup.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbUnderGroup.DropDownWidth = 300;
            this.cmbUnderGroup.FormattingEnabled = true;
            this.cmbUnderGroup.Location = new System.Drawing.Point(92, 46);
            this.cmbUnderGroup.Name = "cmbUnderGroup";
            this.cmbUnderGroup.Size = new System.Drawing.Size(299, 21);
            this.cmbUnderGroup.TabIndex = 3;
            this.cmbUnderGroup.Tag = "";
            this.cmbUnderGroup.Visible = false;
            this.cmbUnderGroup.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbUnderGroup_KeyUp);
            // 
            // lblUnderGroup
            // 
            this.lblUnderGroup.AutoSize = true;
            this.lblUnderGroup.Location = new System.Drawing.Point(4, 49);
            this.lblUnderGroup.Name = "lblUnderGroup";
            this.lblUnderGroup.Size = new System.Drawing.Size(68, 13);
            this.lblUnderGroup.TabIndex = 442;
            this.lblUnderGroup.Text = "Under Group";
            this.lblUnderGroup.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblUnderGroup.Visible = false;
            // 
            // cmbJamaUdharAmt
            // 
            this.cmbJamaUdharAmt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbJamaUdharAmt.FormattingEnabled = true;
            this.cmbJamaUdharAmt.Location = new System.Drawing.Point(184, 18);
            this.cmbJamaUdharAmt.Name = "cmbJamaUdharAmt";
            this.cmbJamaUdharAmt.Size = new System.Drawing.Size(61, 21);
            this.cmbJamaUdharAmt.TabIndex = 1;
            this.cmbJamaUdharAmt.Enter += new System.EventHandler(this.cmbJamaUdharAmt_Enter);
            this.cmbJamaUdharAmt.Leave += new System.EventHandler(this.cmbJamaUdharAmt_Leave);
            // 
            // dtpDate
            // 
            this.dtpDate.CustomFormat = "dd/MM/yyyy";
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDate.Location = new System.Drawing.Point(289, 18);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(102, 20);
            this.dtpDate.TabIndex = 2;
            this.dtpDate.Enter += new System.EventHandler(this.dtpDate_Enter);
            this.dtpDate.Leave += new System.EventHandler(this.dtpDate_Leave);
            // 
            // lblOpeningDt
            // 
            this.lblOpeningDt.AutoSize = true;
            this.lblOpeningDt.Location = new System.Drawing.Point(251, 22);
            this.lblOpeningDt.Name = "lblOpeningDt";
            this.lblOpeningDt.Size = new System.Drawing.Size(30, 13);
            this.lblOpeningDt.TabIndex = 432;
            this.lblOpeningDt.Text = "Date";
            this.lblOpeningDt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAmount
            // 
            this.lblAmount.AutoSize = true;
            this.lblAmount.Location = new System.Drawing.Point(4, 22);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(43, 13);
            this.lblAmount.TabIndex = 440;
            this.lblAmount.Text = "Amount";
            this.lblAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAmount
            // 
            this.txtAmount.Location = new System.Drawing.Point(92, 18);
            this.txtAmount.MaxLength = 20;
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(83, 20);
            this.txtAmount.TabIndex = 0;
            this.txtAmount.Tag = "*";
            this.txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAmount.Enter += new System.EventHandler(this.txtAmount_Enter);
            this.txtAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForInt);
            this.txtAmount.Leave += new System.EventHandler(this.TextBox_LeaveForTwoDigit);
            // 
            // lblAddress1
            // 
            this.lblAddress1.Location = new System.Drawing.Point(4, 126);
            this.lblAddress1.Name = "lblAddress1";
            this.lblAddress1.Size = new System.Drawing.Size(75, 20);
            this.lblAddress1.TabIndex = 479;
            this.lblAddress1.Text = "Address 1";
            this.lblAddress1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblAddress1.Click += new System.EventHandler(this.lblAddress_Click);
            // 
            // lblCity
            // 
            this.lblCity.Location = new System.Drawing.Point(4, 69);
            this.lblCity.Name = "lblCity";
            this.lblCity.Size = new System.Drawing.Size(67, 20);
            this.lblCity.TabIndex = 112;
            this.lblCity.Text = "City";
            this.lblCity.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCity
            // 
            this.txtCity.Location = new System.Drawing.Point(99, 69);
            this.txtCity.MaxLength = 20;
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new System.Drawing.Size(121, 20);
            this.txtCity.TabIndex = 3;
            this.txtCity.Tag = "*";
            this.txtCity.Enter += new System.EventHandler(this.txtCity_Enter);
            this.txtCity.Leave += new System.EventHandler(this.txtCity_Leave);
            // 
            // txtContactPerson
            // 
            this.txtContactPerson.Location = new System.Drawing.Point(99, 98);
            this.txtContactPerson.MaxLength = 100;
            this.txtContactPerson.Name = "txtContactPerson";
            this.txtContactPerson.Size = new System.Drawing.Size(356, 20);
            this.txtContactPerson.TabIndex = 5;
            this.txtContactPerson.Tag = "*";
            this.txtContactPerson.Enter += new System.EventHandler(this.txtContactPerson_Enter);
            this.txtContactPerson.Leave += new System.EventHandler(this.txtContactPerson_Leave);
            // 
            // lblContactPerson
            // 
            this.lblContactPerson.Location = new System.Drawing.Point(4, 98);
            this.lblContactPerson.Name = "lblContactPerson";
            this.lblContactPerson.Size = new System.Drawing.Size(89, 20);
            this.lblContactPerson.TabIndex = 109;
            this.lblContactPerson.Text = "Contact Person";
            this.lblContactPerson.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(99, 38);
            this.txtName.MaxLength = 100;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(356, 20);
            this.txtName.TabIndex = 2;
            this.txtName.Tag = "*!";
            this.txtName.Enter += new System.EventHandler(this.txtName_Enter);
            this.txtName.Leave += new System.EventHandler(this.txtName_Leave);
            // 
            // txtAddress1
            // 
            this.txtAddress1.Location = new System.Drawing.Point(99, 126);
            this.txtAddress1.MaxLength = 100;
            this.txtAddress1.Name = "txtAddress1";
            this.txtAddress1.Size = new System.Drawing.Size(356, 20);
            this.txtAddress1.TabIndex = 6;
            this.txtAddress1.Tag = "*";
            this.txtAddress1.Enter += new System.EventHandler(this.txtAddress_Enter);
            this.txtAddress1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAddress_KeyPress);
            this.txtAddress1.Leave += new System.EventHandler(this.txtAddress1_Leave);
            // 
            // txtPhone
            // 
            this.txtPhone.Location = new System.Drawing.Point(99, 210);
            this.txtPhone.MaxLength = 11;
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(98, 20);
            this.txtPhone.TabIndex = 9;
            this.txtPhone.Tag = "*";
            this.txtPhone.Enter += new System.EventHandler(this.txtPhone_Enter);
            this.txtPhone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForInt);
            this.txtPhone.Leave += new System.EventHandler(this.txtPhone_Leave);
            // 
            // lblPhone
            // 
            this.lblPhone.Location = new System.Drawing.Point(4, 210);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(67, 20);
            this.lblPhone.TabIndex = 104;
            this.lblPhone.Text = "Phone";
            this.lblPhone.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCellPhone
            // 
            this.lblCellPhone.AutoSize = true;
            this.lblCellPhone.Location = new System.Drawing.Point(212, 214);
            this.lblCellPhone.Name = "lblCellPhone";
            this.lblCellPhone.Size = new System.Drawing.Size(38, 13);
            this.lblCellPhone.TabIndex = 103;
            this.lblCellPhone.Text = "Mobile";
            this.lblCellPhone.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCellPhone.Click += new System.EventHandler(this.lblCellPhone_Click);
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(4, 38);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(83, 20);
            this.lblName.TabIndex = 101;
            this.lblName.Text = "Name ";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnCancel
            // 
            this.btnCancel.CausesValidation = false;
            this.btnCancel.Location = new System.Drawing.Point(391, 639);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(95, 23);
            this.btnCancel.TabIndex = 21;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.MouseHover += new System.EventHandler(this.btnCancel_MouseHover);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(295, 639);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(95, 23);
            this.btnSave.TabIndex = 20;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.MouseHover += new System.EventHandler(this.btnSave_MouseHover);
            // 
            // btnAddNew
            // 
            this.btnAddNew.Location = new System.Drawing.Point(31, 697);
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
            this.btnExit.Location = new System.Drawing.Point(189, 697);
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
            this.btnPrint.Location = new System.Drawing.Point(498, 688);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(73, 21);
            this.btnPrint.TabIndex = 4;
            this.btnPrint.Text = "Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // contextMenuStripPrint
            // 
            this.contextMenuStripPrint.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.parcelLabelToolStripMenuItem,
            this.parcelLabelWithNameToolStripMenuItem,
            this.listToolStripMenuItem,
            this.envelopToolStripMenuItem});
            this.contextMenuStripPrint.Name = "contextMenuStrip1";
            this.contextMenuStripPrint.Size = new System.Drawing.Size(201, 92);
            // 
            // parcelLabelToolStripMenuItem
            // 
            this.parcelLabelToolStripMenuItem.Name = "parcelLabelToolStripMenuItem";
            this.parcelLabelToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.parcelLabelToolStripMenuItem.Text = "Parcel Label";
            this.parcelLabelToolStripMenuItem.Click += new System.EventHandler(this.parcelLabelToolStripMenuItem_Click);
            // 
            // parcelLabelWithNameToolStripMenuItem
            // 
            this.parcelLabelWithNameToolStripMenuItem.Name = "parcelLabelWithNameToolStripMenuItem";
            this.parcelLabelWithNameToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.parcelLabelWithNameToolStripMenuItem.Text = "Parcel Label With Name";
            this.parcelLabelWithNameToolStripMenuItem.Click += new System.EventHandler(this.parcelLabelWithNameToolStripMenuItem_Click);
            // 
            // listToolStripMenuItem
            // 
            this.listToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.allToolStripMenuItem,
            this.customerToolStripMenuItem,
            this.supplierToolStripMenuItem});
            this.listToolStripMenuItem.Name = "listToolStripMenuItem";
            this.listToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.listToolStripMenuItem.Text = "List";
            // 
            // allToolStripMenuItem
            // 
            this.allToolStripMenuItem.Name = "allToolStripMenuItem";
            this.allToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.allToolStripMenuItem.Text = "All";
            this.allToolStripMenuItem.Click += new System.EventHandler(this.allToolStripMenuItem_Click);
            // 
            // customerToolStripMenuItem
            // 
            this.customerToolStripMenuItem.Name = "customerToolStripMenuItem";
            this.customerToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.customerToolStripMenuItem.Text = "Customer";
            this.customerToolStripMenuItem.Click += new System.EventHandler(this.customerToolStripMenuItem_Click);
            // 
            // supplierToolStripMenuItem
            // 
            this.supplierToolStripMenuItem.Name = "supplierToolStripMenuItem";
            this.supplierToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.supplierToolStripMenuItem.Text = "Supplier";
            this.supplierToolStripMenuItem.Click += new System.EventHandler(this.supplierToolStripMenuItem_Click);
            // 
            // envelopToolStripMenuItem
            // 
            this.envelopToolStripMenuItem.Name = "envelopToolStripMenuItem";
            this.envelopToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.envelopToolStripMenuItem.Text = "Envelop";
            this.envelopToolStripMenuItem.Click += new System.EventHandler(this.envelopToolStripMenuItem_Click);
            // 
            // frmCustomer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(715, 734);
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
            this.Name = "frmCustomer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "";
            this.Text = "Item Master";
            this.Activated += new System.EventHandler(this.frmCustomer_Activated);
            this.Load += new System.EventHandler(this.frmCustomerMgmt_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmContact_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmContact_KeyPress);
            this.pnlSearch.ResumeLayout(false);
            this.pnlSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSearch)).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.gbTransportationDetails.ResumeLayout(false);
            this.gbTransportationDetails.PerformLayout();
            this.grbProcess.ResumeLayout(false);
            this.grbPriceList.ResumeLayout(false);
            this.grbPriceList.PerformLayout();
            this.grbUsers.ResumeLayout(false);
            this.grbSpecialRates.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdCustRates)).EndInit();
            this.grbCreditDays.ResumeLayout(false);
            this.grbCreditDays.PerformLayout();
            this.gbOpeningBal.ResumeLayout(false);
            this.gbOpeningBal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgRightLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomRightCorner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLeftCorner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTitle)).EndInit();
            this.contextMenuStripPrint.ResumeLayout(false);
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
        private System.Windows.Forms.Label lblNameSearch;
        private System.Windows.Forms.DataGridView grdSearch;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnAddNew;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ComboBox cmbNameSearch;
        private System.Windows.Forms.ComboBox cmbStatus;
        private System.Windows.Forms.Label lblStatusSearch;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblCellPhone;
        private System.Windows.Forms.Label lblPhone;
        private System.Windows.Forms.TextBox txtAddress1;
        private System.Windows.Forms.TextBox txtPhone;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblCity;
        private System.Windows.Forms.TextBox txtCity;
        private System.Windows.Forms.TextBox txtContactPerson;
        private System.Windows.Forms.Label lblContactPerson;
        private System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.Label lblAmount;
        private System.Windows.Forms.Label lblAddress1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.DateTimePicker dtpDate;
        private System.Windows.Forms.GroupBox gbOpeningBal;
        private System.Windows.Forms.Label lblOpeningDt;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.TextBox txtCellPhone;
        private System.Windows.Forms.GroupBox grbCreditDays;
        private System.Windows.Forms.TextBox txtCreditDays;
        private System.Windows.Forms.Label lblCreditDays;
        private System.Windows.Forms.TextBox txtDiamondRate;
        private System.Windows.Forms.Label lblDiamondRate;
        private System.Windows.Forms.TextBox txtParcelRate;
        private System.Windows.Forms.Label lblParcelRate;
        private System.Windows.Forms.Label lblPin;
        private System.Windows.Forms.TextBox txtPin;
        private System.Windows.Forms.ComboBox cmbAccType;
        private System.Windows.Forms.ComboBox cmbJamaUdharAmt;
        private System.Windows.Forms.CheckBox chkAddReminderAutomatically;
        private System.Windows.Forms.GroupBox grbSpecialRates;
        private System.Windows.Forms.DataGridView grdCustRates;
        private System.Windows.Forms.CheckBox chkPrintClosingBal;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Label lblAddress3;
        private System.Windows.Forms.TextBox txtAddress3;
        private System.Windows.Forms.Label lblAddress2;
        private System.Windows.Forms.TextBox txtAddress2;
        private System.Windows.Forms.CheckBox chkIsActive;
        private System.Windows.Forms.GroupBox grbUsers;
        private System.Windows.Forms.CheckedListBox chkUsers;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripPrint;
        private System.Windows.Forms.ToolStripMenuItem parcelLabelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem parcelLabelWithNameToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem allToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem customerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem supplierToolStripMenuItem;
        private System.Windows.Forms.ComboBox cmbType;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridViewImageColumn gcEdit;
        private System.Windows.Forms.DataGridViewImageColumn gcIsActive;
        private System.Windows.Forms.DataGridViewImageColumn gcPrint;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCustIDSearch;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Type;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCellPhone;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcFine;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCustID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcItemID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcItemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcLabor;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPer;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcTouch;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcWastage;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcWastType;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcWastTypeID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcDiaRate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtCode;
        private System.Windows.Forms.RadioButton rbSpecialRates;
        private System.Windows.Forms.RadioButton rbPriceList;
        private System.Windows.Forms.GroupBox grbPriceList;
        private System.Windows.Forms.ComboBox cmbPriceList;
        private System.Windows.Forms.Label lblPriceList;
        private System.Windows.Forms.GroupBox grbProcess;
        private System.Windows.Forms.CheckedListBox chkProcess;
        private System.Windows.Forms.TextBox txtCreditLimit;
        private System.Windows.Forms.Label lblCreditLimit;
        private System.Windows.Forms.ToolStripMenuItem envelopToolStripMenuItem;
        private System.Windows.Forms.Label lblItemFilter;
        private System.Windows.Forms.TextBox txtItemFilter;
        private System.Windows.Forms.ComboBox cmbUnderGroup;
        private System.Windows.Forms.Label lblUnderGroup;
        private System.Windows.Forms.GroupBox gbTransportationDetails;
        private System.Windows.Forms.Label lblTransporName;
        private System.Windows.Forms.ComboBox cmbTransporName;
        private System.Windows.Forms.Label lblUnitP;
        private System.Windows.Forms.ComboBox cmbUnitP;
        private System.Windows.Forms.ComboBox cmbPayMode;
        private System.Windows.Forms.CheckBox chkAddToBilled;
    }
}
