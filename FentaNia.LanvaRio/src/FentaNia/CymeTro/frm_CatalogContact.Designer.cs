namespace FentaNia.CymeTro
{
    partial class frm_CatalogContact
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
            this.pnlSearch = new FentaNia.CollapsiblePanel.CollapsiblePanel();
            this.cmbSearchName = new System.Windows.Forms.ComboBox();
            this.cmbSearchContact = new System.Windows.Forms.ComboBox();
            this.cmbCompanyNameSearch = new System.Windows.Forms.ComboBox();
            this.lblContact = new System.Windows.Forms.Label();
            this.lblCategoryNameSrch = new System.Windows.Forms.Label();
            this.grdSearch = new System.Windows.Forms.DataGridView();
            this.gcEdit = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcIsActive = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcDel = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcContactID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCompanyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcContactNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcContactPersonName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcEmail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPAN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcGSTNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcSelectGroup = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcAssignProduct = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcAssignCategories = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcShowNewArrivalProduct = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCompID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcdateOfBirth = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gccontactType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcfcmtoken = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnSearch = new System.Windows.Forms.Button();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.rbtnApproved = new System.Windows.Forms.CheckBox();
            this.dtpExpiryDate = new System.Windows.Forms.DateTimePicker();
            this.btnPopUpAddNewGroup = new System.Windows.Forms.Button();
            this.txtSearchAssignCategory = new System.Windows.Forms.TextBox();
            this.pnlCategory = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.chkSelectAll = new System.Windows.Forms.CheckBox();
            this.clbAssignCategory = new System.Windows.Forms.CheckedListBox();
            this.txtSearchCheckList1 = new System.Windows.Forms.TextBox();
            this.pnlProduct = new System.Windows.Forms.Panel();
            this.button2 = new System.Windows.Forms.Button();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.ckhSelectAll = new System.Windows.Forms.CheckBox();
            this.clbAssignProduct = new System.Windows.Forms.CheckedListBox();
            this.lblFieldLabel2 = new System.Windows.Forms.Label();
            this.txtFieldLabel4 = new System.Windows.Forms.TextBox();
            this.txtFieldLabel3 = new System.Windows.Forms.TextBox();
            this.lblFieldLabel3 = new System.Windows.Forms.Label();
            this.lblFieldLabel4 = new System.Windows.Forms.Label();
            this.txtFieldLabel2 = new System.Windows.Forms.TextBox();
            this.txtFieldLabel1 = new System.Windows.Forms.TextBox();
            this.txtContactPersonName = new System.Windows.Forms.TextBox();
            this.cmbCompanyName = new System.Windows.Forms.ComboBox();
            this.cbShowNewArrivalProduct = new System.Windows.Forms.CheckBox();
            this.lblSelectGroup = new System.Windows.Forms.Label();
            this.lblFieldLabel1 = new System.Windows.Forms.Label();
            this.lblEmail = new System.Windows.Forms.Label();
            this.lblContactPerson = new System.Windows.Forms.Label();
            this.rbtnNotApproved = new System.Windows.Forms.RadioButton();
            this.lblAssignProduct = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblAssignCategory = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.cmbSelectGroup = new System.Windows.Forms.ComboBox();
            this.lblName = new System.Windows.Forms.Label();
            this.lblCity = new System.Windows.Forms.Label();
            this.txtContactNo = new System.Windows.Forms.TextBox();
            this.lblCellPhone = new System.Windows.Forms.Label();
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
            this.chkShowOnlyInstock = new System.Windows.Forms.CheckBox();
            this.pnlSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSearch)).BeginInit();
            this.pnlMain.SuspendLayout();
            this.pnlCategory.SuspendLayout();
            this.pnlProduct.SuspendLayout();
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
            this.pnlSearch.Controls.Add(this.cmbSearchName);
            this.pnlSearch.Controls.Add(this.cmbSearchContact);
            this.pnlSearch.Controls.Add(this.cmbCompanyNameSearch);
            this.pnlSearch.Controls.Add(this.lblContact);
            this.pnlSearch.Controls.Add(this.lblCategoryNameSrch);
            this.pnlSearch.Controls.Add(this.grdSearch);
            this.pnlSearch.Controls.Add(this.btnSearch);
            this.pnlSearch.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.pnlSearch.HeaderImage = null;
            this.pnlSearch.HeaderText = "Search";
            this.pnlSearch.HeaderTextColor = System.Drawing.Color.Black;
            this.pnlSearch.Location = new System.Drawing.Point(3, 27);
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.Size = new System.Drawing.Size(799, 27);
            this.pnlSearch.TabIndex = 3;
            this.pnlSearch.Leave += new System.EventHandler(this.pnlSearch_Leave);
            // 
            // cmbSearchName
            // 
            this.cmbSearchName.FormattingEnabled = true;
            this.cmbSearchName.Location = new System.Drawing.Point(350, 34);
            this.cmbSearchName.Name = "cmbSearchName";
            this.cmbSearchName.Size = new System.Drawing.Size(133, 21);
            this.cmbSearchName.TabIndex = 2;
            // 
            // cmbSearchContact
            // 
            this.cmbSearchContact.FormattingEnabled = true;
            this.cmbSearchContact.Location = new System.Drawing.Point(123, 64);
            this.cmbSearchContact.Name = "cmbSearchContact";
            this.cmbSearchContact.Size = new System.Drawing.Size(148, 21);
            this.cmbSearchContact.TabIndex = 3;
            this.cmbSearchContact.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbSearchContact_KeyPress);
            // 
            // cmbCompanyNameSearch
            // 
            this.cmbCompanyNameSearch.FormattingEnabled = true;
            this.cmbCompanyNameSearch.Location = new System.Drawing.Point(123, 33);
            this.cmbCompanyNameSearch.Name = "cmbCompanyNameSearch";
            this.cmbCompanyNameSearch.Size = new System.Drawing.Size(148, 21);
            this.cmbCompanyNameSearch.TabIndex = 1;
            // 
            // lblContact
            // 
            this.lblContact.AutoSize = true;
            this.lblContact.Location = new System.Drawing.Point(10, 67);
            this.lblContact.Name = "lblContact";
            this.lblContact.Size = new System.Drawing.Size(64, 13);
            this.lblContact.TabIndex = 304;
            this.lblContact.Text = "Contact No.";
            // 
            // lblCategoryNameSrch
            // 
            this.lblCategoryNameSrch.AutoSize = true;
            this.lblCategoryNameSrch.Location = new System.Drawing.Point(10, 37);
            this.lblCategoryNameSrch.Name = "lblCategoryNameSrch";
            this.lblCategoryNameSrch.Size = new System.Drawing.Size(82, 13);
            this.lblCategoryNameSrch.TabIndex = 300;
            this.lblCategoryNameSrch.Text = "Company Name";
            // 
            // grdSearch
            // 
            this.grdSearch.AllowUserToAddRows = false;
            this.grdSearch.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdSearch.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grdSearch.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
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
            this.gcDel,
            this.gcContactID,
            this.gcCompanyName,
            this.gcContactNo,
            this.gcContactPersonName,
            this.gcEmail,
            this.gcPAN,
            this.gcGSTNumber,
            this.gcSelectGroup,
            this.gcAssignProduct,
            this.gcAssignCategories,
            this.gcStatus,
            this.gcShowNewArrivalProduct,
            this.gcCompID,
            this.gcdateOfBirth,
            this.gccontactType,
            this.gcfcmtoken});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdSearch.DefaultCellStyle = dataGridViewCellStyle3;
            this.grdSearch.Location = new System.Drawing.Point(10, 98);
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
            this.grdSearch.Size = new System.Drawing.Size(591, 223);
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
            // gcDel
            // 
            this.gcDel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDel.HeaderText = "";
            this.gcDel.Name = "gcDel";
            this.gcDel.ReadOnly = true;
            this.gcDel.Width = 25;
            // 
            // gcContactID
            // 
            this.gcContactID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcContactID.DataPropertyName = "ContactID";
            this.gcContactID.HeaderText = "ContactID";
            this.gcContactID.Name = "gcContactID";
            this.gcContactID.ReadOnly = true;
            this.gcContactID.Visible = false;
            this.gcContactID.Width = 25;
            // 
            // gcCompanyName
            // 
            this.gcCompanyName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcCompanyName.DataPropertyName = "CompanyName";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcCompanyName.DefaultCellStyle = dataGridViewCellStyle5;
            this.gcCompanyName.HeaderText = "Company Name";
            this.gcCompanyName.Name = "gcCompanyName";
            this.gcCompanyName.ReadOnly = true;
            // 
            // gcContactNo
            // 
            this.gcContactNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcContactNo.DataPropertyName = "ContactNo";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcContactNo.DefaultCellStyle = dataGridViewCellStyle6;
            this.gcContactNo.HeaderText = "Contact No";
            this.gcContactNo.MinimumWidth = 150;
            this.gcContactNo.Name = "gcContactNo";
            this.gcContactNo.ReadOnly = true;
            this.gcContactNo.Width = 200;
            // 
            // gcContactPersonName
            // 
            this.gcContactPersonName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcContactPersonName.DataPropertyName = "ContactPersonName";
            this.gcContactPersonName.HeaderText = "Name";
            this.gcContactPersonName.Name = "gcContactPersonName";
            this.gcContactPersonName.ReadOnly = true;
            // 
            // gcEmail
            // 
            this.gcEmail.DataPropertyName = "Email";
            this.gcEmail.HeaderText = "Email";
            this.gcEmail.Name = "gcEmail";
            this.gcEmail.ReadOnly = true;
            this.gcEmail.Visible = false;
            this.gcEmail.Width = 61;
            // 
            // gcPAN
            // 
            this.gcPAN.DataPropertyName = "PAN";
            this.gcPAN.HeaderText = "PAN";
            this.gcPAN.Name = "gcPAN";
            this.gcPAN.ReadOnly = true;
            this.gcPAN.Visible = false;
            this.gcPAN.Width = 55;
            // 
            // gcGSTNumber
            // 
            this.gcGSTNumber.DataPropertyName = "GSTNumber";
            this.gcGSTNumber.HeaderText = "GSTNumber";
            this.gcGSTNumber.Name = "gcGSTNumber";
            this.gcGSTNumber.ReadOnly = true;
            this.gcGSTNumber.Visible = false;
            this.gcGSTNumber.Width = 101;
            // 
            // gcSelectGroup
            // 
            this.gcSelectGroup.DataPropertyName = "SelectGroup";
            this.gcSelectGroup.HeaderText = "SelectGroup";
            this.gcSelectGroup.Name = "gcSelectGroup";
            this.gcSelectGroup.ReadOnly = true;
            this.gcSelectGroup.Visible = false;
            this.gcSelectGroup.Width = 102;
            // 
            // gcAssignProduct
            // 
            this.gcAssignProduct.DataPropertyName = "AssignProduct";
            this.gcAssignProduct.HeaderText = "AssignProduct";
            this.gcAssignProduct.Name = "gcAssignProduct";
            this.gcAssignProduct.ReadOnly = true;
            this.gcAssignProduct.Visible = false;
            this.gcAssignProduct.Width = 111;
            // 
            // gcAssignCategories
            // 
            this.gcAssignCategories.DataPropertyName = "AssignCategories";
            this.gcAssignCategories.HeaderText = "AssignCategories";
            this.gcAssignCategories.Name = "gcAssignCategories";
            this.gcAssignCategories.ReadOnly = true;
            this.gcAssignCategories.Visible = false;
            this.gcAssignCategories.Width = 126;
            // 
            // gcStatus
            // 
            this.gcStatus.DataPropertyName = "Status";
            this.gcStatus.HeaderText = "Status";
            this.gcStatus.Name = "gcStatus";
            this.gcStatus.ReadOnly = true;
            this.gcStatus.Visible = false;
            this.gcStatus.Width = 67;
            // 
            // gcShowNewArrivalProduct
            // 
            this.gcShowNewArrivalProduct.DataPropertyName = "ShowNewArrivalProduct";
            this.gcShowNewArrivalProduct.HeaderText = "ShowNewArrivalProduct";
            this.gcShowNewArrivalProduct.Name = "gcShowNewArrivalProduct";
            this.gcShowNewArrivalProduct.ReadOnly = true;
            this.gcShowNewArrivalProduct.Visible = false;
            this.gcShowNewArrivalProduct.Width = 170;
            // 
            // gcCompID
            // 
            this.gcCompID.DataPropertyName = "CompID";
            this.gcCompID.HeaderText = "CompID";
            this.gcCompID.Name = "gcCompID";
            this.gcCompID.ReadOnly = true;
            this.gcCompID.Visible = false;
            this.gcCompID.Width = 77;
            // 
            // gcdateOfBirth
            // 
            this.gcdateOfBirth.DataPropertyName = "dateOfBirth";
            this.gcdateOfBirth.HeaderText = "dateOfBirth";
            this.gcdateOfBirth.Name = "gcdateOfBirth";
            this.gcdateOfBirth.ReadOnly = true;
            this.gcdateOfBirth.Visible = false;
            this.gcdateOfBirth.Width = 99;
            // 
            // gccontactType
            // 
            this.gccontactType.DataPropertyName = "contactType";
            this.gccontactType.HeaderText = "contactType";
            this.gccontactType.Name = "gccontactType";
            this.gccontactType.ReadOnly = true;
            this.gccontactType.Visible = false;
            // 
            // gcfcmtoken
            // 
            this.gcfcmtoken.DataPropertyName = "fcmtoken";
            this.gcfcmtoken.HeaderText = "fcmtoken";
            this.gcfcmtoken.Name = "gcfcmtoken";
            this.gcfcmtoken.ReadOnly = true;
            this.gcfcmtoken.Visible = false;
            this.gcfcmtoken.Width = 87;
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
            this.btnSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnSearch_KeyDown);
            this.btnSearch.Leave += new System.EventHandler(this.btnSearch_Leave);
            this.btnSearch.MouseHover += new System.EventHandler(this.btnSearch_MouseHover);
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.chkShowOnlyInstock);
            this.pnlMain.Controls.Add(this.rbtnApproved);
            this.pnlMain.Controls.Add(this.dtpExpiryDate);
            this.pnlMain.Controls.Add(this.btnPopUpAddNewGroup);
            this.pnlMain.Controls.Add(this.txtSearchAssignCategory);
            this.pnlMain.Controls.Add(this.pnlCategory);
            this.pnlMain.Controls.Add(this.txtSearchCheckList1);
            this.pnlMain.Controls.Add(this.pnlProduct);
            this.pnlMain.Controls.Add(this.lblFieldLabel2);
            this.pnlMain.Controls.Add(this.txtFieldLabel4);
            this.pnlMain.Controls.Add(this.txtFieldLabel3);
            this.pnlMain.Controls.Add(this.lblFieldLabel3);
            this.pnlMain.Controls.Add(this.lblFieldLabel4);
            this.pnlMain.Controls.Add(this.txtFieldLabel2);
            this.pnlMain.Controls.Add(this.txtFieldLabel1);
            this.pnlMain.Controls.Add(this.txtContactPersonName);
            this.pnlMain.Controls.Add(this.cmbCompanyName);
            this.pnlMain.Controls.Add(this.cbShowNewArrivalProduct);
            this.pnlMain.Controls.Add(this.lblSelectGroup);
            this.pnlMain.Controls.Add(this.lblFieldLabel1);
            this.pnlMain.Controls.Add(this.lblEmail);
            this.pnlMain.Controls.Add(this.lblContactPerson);
            this.pnlMain.Controls.Add(this.rbtnNotApproved);
            this.pnlMain.Controls.Add(this.lblAssignProduct);
            this.pnlMain.Controls.Add(this.lblStatus);
            this.pnlMain.Controls.Add(this.lblAssignCategory);
            this.pnlMain.Controls.Add(this.txtEmail);
            this.pnlMain.Controls.Add(this.cmbSelectGroup);
            this.pnlMain.Controls.Add(this.lblName);
            this.pnlMain.Controls.Add(this.lblCity);
            this.pnlMain.Controls.Add(this.txtContactNo);
            this.pnlMain.Controls.Add(this.lblCellPhone);
            this.pnlMain.Controls.Add(this.btnCancel);
            this.pnlMain.Controls.Add(this.btnSave);
            this.pnlMain.Location = new System.Drawing.Point(6, 60);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(796, 566);
            this.pnlMain.TabIndex = 1;
            this.pnlMain.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMain_Paint);
            // 
            // rbtnApproved
            // 
            this.rbtnApproved.AutoSize = true;
            this.rbtnApproved.Location = new System.Drawing.Point(178, 449);
            this.rbtnApproved.Name = "rbtnApproved";
            this.rbtnApproved.Size = new System.Drawing.Size(72, 17);
            this.rbtnApproved.TabIndex = 16;
            this.rbtnApproved.Text = "Approved";
            this.rbtnApproved.UseVisualStyleBackColor = true;
            // 
            // dtpExpiryDate
            // 
            this.dtpExpiryDate.Checked = false;
            this.dtpExpiryDate.CustomFormat = "dd/MM/yyyy      HH:mm";
            this.dtpExpiryDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpExpiryDate.Location = new System.Drawing.Point(271, 447);
            this.dtpExpiryDate.Name = "dtpExpiryDate";
            this.dtpExpiryDate.ShowCheckBox = true;
            this.dtpExpiryDate.Size = new System.Drawing.Size(169, 20);
            this.dtpExpiryDate.TabIndex = 17;
            // 
            // btnPopUpAddNewGroup
            // 
            this.btnPopUpAddNewGroup.Location = new System.Drawing.Point(342, 499);
            this.btnPopUpAddNewGroup.Name = "btnPopUpAddNewGroup";
            this.btnPopUpAddNewGroup.Size = new System.Drawing.Size(22, 19);
            this.btnPopUpAddNewGroup.TabIndex = 10;
            this.btnPopUpAddNewGroup.TabStop = false;
            this.btnPopUpAddNewGroup.UseVisualStyleBackColor = true;
            this.btnPopUpAddNewGroup.Visible = false;
            this.btnPopUpAddNewGroup.Click += new System.EventHandler(this.btnPopUpAddNewGroup_Click);
            // 
            // txtSearchAssignCategory
            // 
            this.txtSearchAssignCategory.Location = new System.Drawing.Point(202, 273);
            this.txtSearchAssignCategory.Name = "txtSearchAssignCategory";
            this.txtSearchAssignCategory.Size = new System.Drawing.Size(124, 20);
            this.txtSearchAssignCategory.TabIndex = 11;
            this.txtSearchAssignCategory.Tag = "";
            this.txtSearchAssignCategory.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSearchAssignCategory_KeyUp);
            // 
            // pnlCategory
            // 
            this.pnlCategory.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlCategory.Controls.Add(this.button1);
            this.pnlCategory.Controls.Add(this.checkBox5);
            this.pnlCategory.Controls.Add(this.chkSelectAll);
            this.pnlCategory.Controls.Add(this.clbAssignCategory);
            this.pnlCategory.Location = new System.Drawing.Point(178, 268);
            this.pnlCategory.Name = "pnlCategory";
            this.pnlCategory.Size = new System.Drawing.Size(175, 139);
            this.pnlCategory.TabIndex = 11;
            this.pnlCategory.Tag = "*";
            // 
            // button1
            // 
            this.button1.Enabled = false;
            this.button1.Location = new System.Drawing.Point(152, 5);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(14, 17);
            this.button1.TabIndex = 525;
            this.button1.Tag = "*";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // checkBox5
            // 
            this.checkBox5.AutoSize = true;
            this.checkBox5.Enabled = false;
            this.checkBox5.Location = new System.Drawing.Point(3, 6);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(15, 14);
            this.checkBox5.TabIndex = 524;
            this.checkBox5.UseVisualStyleBackColor = true;
            // 
            // chkSelectAll
            // 
            this.chkSelectAll.AutoSize = true;
            this.chkSelectAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSelectAll.Location = new System.Drawing.Point(7, 31);
            this.chkSelectAll.Name = "chkSelectAll";
            this.chkSelectAll.Size = new System.Drawing.Size(79, 17);
            this.chkSelectAll.TabIndex = 10;
            this.chkSelectAll.Text = "Select all";
            this.chkSelectAll.UseVisualStyleBackColor = true;
            this.chkSelectAll.CheckedChanged += new System.EventHandler(this.checkBox4_CheckedChanged);
            // 
            // clbAssignCategory
            // 
            this.clbAssignCategory.FormattingEnabled = true;
            this.clbAssignCategory.Location = new System.Drawing.Point(5, 55);
            this.clbAssignCategory.Name = "clbAssignCategory";
            this.clbAssignCategory.Size = new System.Drawing.Size(163, 79);
            this.clbAssignCategory.TabIndex = 9;
            this.clbAssignCategory.Tag = "";
            // 
            // txtSearchCheckList1
            // 
            this.txtSearchCheckList1.Location = new System.Drawing.Point(526, 272);
            this.txtSearchCheckList1.Name = "txtSearchCheckList1";
            this.txtSearchCheckList1.Size = new System.Drawing.Size(126, 20);
            this.txtSearchCheckList1.TabIndex = 14;
            this.txtSearchCheckList1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSearchCheckList1_KeyUp);
            this.txtSearchCheckList1.Leave += new System.EventHandler(this.txtSearchCheckList1_Leave);
            // 
            // pnlProduct
            // 
            this.pnlProduct.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlProduct.Controls.Add(this.button2);
            this.pnlProduct.Controls.Add(this.checkBox3);
            this.pnlProduct.Controls.Add(this.ckhSelectAll);
            this.pnlProduct.Controls.Add(this.clbAssignProduct);
            this.pnlProduct.Location = new System.Drawing.Point(502, 268);
            this.pnlProduct.Name = "pnlProduct";
            this.pnlProduct.Size = new System.Drawing.Size(175, 139);
            this.pnlProduct.TabIndex = 15;
            this.pnlProduct.Tag = "";
            // 
            // button2
            // 
            this.button2.Enabled = false;
            this.button2.Location = new System.Drawing.Point(154, 4);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(14, 17);
            this.button2.TabIndex = 526;
            this.button2.Tag = "*";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Enabled = false;
            this.checkBox3.Location = new System.Drawing.Point(3, 6);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(15, 14);
            this.checkBox3.TabIndex = 523;
            this.checkBox3.UseVisualStyleBackColor = true;
            // 
            // ckhSelectAll
            // 
            this.ckhSelectAll.AutoSize = true;
            this.ckhSelectAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckhSelectAll.Location = new System.Drawing.Point(7, 30);
            this.ckhSelectAll.Name = "ckhSelectAll";
            this.ckhSelectAll.Size = new System.Drawing.Size(79, 17);
            this.ckhSelectAll.TabIndex = 13;
            this.ckhSelectAll.Text = "Select all";
            this.ckhSelectAll.UseVisualStyleBackColor = true;
            this.ckhSelectAll.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            // 
            // clbAssignProduct
            // 
            this.clbAssignProduct.FormattingEnabled = true;
            this.clbAssignProduct.Location = new System.Drawing.Point(3, 54);
            this.clbAssignProduct.Name = "clbAssignProduct";
            this.clbAssignProduct.Size = new System.Drawing.Size(163, 79);
            this.clbAssignProduct.TabIndex = 12;
            this.clbAssignProduct.Tag = "*";
            // 
            // lblFieldLabel2
            // 
            this.lblFieldLabel2.AutoSize = true;
            this.lblFieldLabel2.Location = new System.Drawing.Point(31, 177);
            this.lblFieldLabel2.Name = "lblFieldLabel2";
            this.lblFieldLabel2.Size = new System.Drawing.Size(0, 13);
            this.lblFieldLabel2.TabIndex = 519;
            // 
            // txtFieldLabel4
            // 
            this.txtFieldLabel4.Location = new System.Drawing.Point(178, 234);
            this.txtFieldLabel4.MaxLength = 30;
            this.txtFieldLabel4.Name = "txtFieldLabel4";
            this.txtFieldLabel4.Size = new System.Drawing.Size(262, 20);
            this.txtFieldLabel4.TabIndex = 8;
            this.txtFieldLabel4.Tag = "";
            // 
            // txtFieldLabel3
            // 
            this.txtFieldLabel3.Location = new System.Drawing.Point(178, 204);
            this.txtFieldLabel3.MaxLength = 30;
            this.txtFieldLabel3.Name = "txtFieldLabel3";
            this.txtFieldLabel3.Size = new System.Drawing.Size(262, 20);
            this.txtFieldLabel3.TabIndex = 7;
            this.txtFieldLabel3.Tag = "*";
            // 
            // lblFieldLabel3
            // 
            this.lblFieldLabel3.AutoSize = true;
            this.lblFieldLabel3.Location = new System.Drawing.Point(31, 208);
            this.lblFieldLabel3.Name = "lblFieldLabel3";
            this.lblFieldLabel3.Size = new System.Drawing.Size(0, 13);
            this.lblFieldLabel3.TabIndex = 518;
            this.lblFieldLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFieldLabel4
            // 
            this.lblFieldLabel4.AutoSize = true;
            this.lblFieldLabel4.Location = new System.Drawing.Point(31, 237);
            this.lblFieldLabel4.Name = "lblFieldLabel4";
            this.lblFieldLabel4.Size = new System.Drawing.Size(0, 13);
            this.lblFieldLabel4.TabIndex = 517;
            this.lblFieldLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtFieldLabel2
            // 
            this.txtFieldLabel2.Location = new System.Drawing.Point(178, 173);
            this.txtFieldLabel2.MaxLength = 30;
            this.txtFieldLabel2.Name = "txtFieldLabel2";
            this.txtFieldLabel2.Size = new System.Drawing.Size(262, 20);
            this.txtFieldLabel2.TabIndex = 6;
            this.txtFieldLabel2.Tag = "";
            this.txtFieldLabel2.Enter += new System.EventHandler(this.txtGSTNumber_Enter);
            this.txtFieldLabel2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGSTNumber_KeyPress_1);
            this.txtFieldLabel2.Leave += new System.EventHandler(this.txtGSTNumber_Leave);
            // 
            // txtFieldLabel1
            // 
            this.txtFieldLabel1.Location = new System.Drawing.Point(178, 142);
            this.txtFieldLabel1.MaxLength = 30;
            this.txtFieldLabel1.Name = "txtFieldLabel1";
            this.txtFieldLabel1.Size = new System.Drawing.Size(262, 20);
            this.txtFieldLabel1.TabIndex = 5;
            this.txtFieldLabel1.Tag = "*";
            this.txtFieldLabel1.Enter += new System.EventHandler(this.txtPAN_Enter);
            this.txtFieldLabel1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPAN_KeyPress_1);
            this.txtFieldLabel1.Leave += new System.EventHandler(this.txtPAN_Leave);
            // 
            // txtContactPersonName
            // 
            this.txtContactPersonName.Enabled = false;
            this.txtContactPersonName.Location = new System.Drawing.Point(178, 78);
            this.txtContactPersonName.MaxLength = 50;
            this.txtContactPersonName.Name = "txtContactPersonName";
            this.txtContactPersonName.Size = new System.Drawing.Size(262, 20);
            this.txtContactPersonName.TabIndex = 3;
            this.txtContactPersonName.Tag = "*";
            this.txtContactPersonName.Enter += new System.EventHandler(this.txtContactPersonName_Enter);
            this.txtContactPersonName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtContactPersonName_KeyPress);
            this.txtContactPersonName.Leave += new System.EventHandler(this.txtContactPersonName_Leave);
            // 
            // cmbCompanyName
            // 
            this.cmbCompanyName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCompanyName.FormattingEnabled = true;
            this.cmbCompanyName.Location = new System.Drawing.Point(178, 10);
            this.cmbCompanyName.Name = "cmbCompanyName";
            this.cmbCompanyName.Size = new System.Drawing.Size(262, 21);
            this.cmbCompanyName.TabIndex = 1;
            this.cmbCompanyName.Leave += new System.EventHandler(this.cmbCompanyName_Leave);
            // 
            // cbShowNewArrivalProduct
            // 
            this.cbShowNewArrivalProduct.AutoSize = true;
            this.cbShowNewArrivalProduct.Location = new System.Drawing.Point(178, 419);
            this.cbShowNewArrivalProduct.Name = "cbShowNewArrivalProduct";
            this.cbShowNewArrivalProduct.Size = new System.Drawing.Size(150, 17);
            this.cbShowNewArrivalProduct.TabIndex = 15;
            this.cbShowNewArrivalProduct.Text = "Show New Arrival Product";
            this.cbShowNewArrivalProduct.UseVisualStyleBackColor = true;
            // 
            // lblSelectGroup
            // 
            this.lblSelectGroup.AutoSize = true;
            this.lblSelectGroup.Location = new System.Drawing.Point(31, 501);
            this.lblSelectGroup.Name = "lblSelectGroup";
            this.lblSelectGroup.Size = new System.Drawing.Size(69, 13);
            this.lblSelectGroup.TabIndex = 514;
            this.lblSelectGroup.Text = "Select Group";
            this.lblSelectGroup.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblSelectGroup.Visible = false;
            // 
            // lblFieldLabel1
            // 
            this.lblFieldLabel1.AutoSize = true;
            this.lblFieldLabel1.Location = new System.Drawing.Point(31, 147);
            this.lblFieldLabel1.Name = "lblFieldLabel1";
            this.lblFieldLabel1.Size = new System.Drawing.Size(0, 13);
            this.lblFieldLabel1.TabIndex = 513;
            this.lblFieldLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.Location = new System.Drawing.Point(31, 113);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(32, 13);
            this.lblEmail.TabIndex = 512;
            this.lblEmail.Text = "Email";
            this.lblEmail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblContactPerson
            // 
            this.lblContactPerson.AutoSize = true;
            this.lblContactPerson.Location = new System.Drawing.Point(31, 81);
            this.lblContactPerson.Name = "lblContactPerson";
            this.lblContactPerson.Size = new System.Drawing.Size(111, 13);
            this.lblContactPerson.TabIndex = 511;
            this.lblContactPerson.Text = "Contact Person Name";
            this.lblContactPerson.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // rbtnNotApproved
            // 
            this.rbtnNotApproved.AutoSize = true;
            this.rbtnNotApproved.Location = new System.Drawing.Point(273, 450);
            this.rbtnNotApproved.Name = "rbtnNotApproved";
            this.rbtnNotApproved.Size = new System.Drawing.Size(91, 17);
            this.rbtnNotApproved.TabIndex = 11;
            this.rbtnNotApproved.TabStop = true;
            this.rbtnNotApproved.Text = "Not Approved";
            this.rbtnNotApproved.UseVisualStyleBackColor = true;
            this.rbtnNotApproved.Visible = false;
            // 
            // lblAssignProduct
            // 
            this.lblAssignProduct.AutoSize = true;
            this.lblAssignProduct.Location = new System.Drawing.Point(388, 272);
            this.lblAssignProduct.Name = "lblAssignProduct";
            this.lblAssignProduct.Size = new System.Drawing.Size(83, 13);
            this.lblAssignProduct.TabIndex = 508;
            this.lblAssignProduct.Text = "Assign Products";
            this.lblAssignProduct.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(31, 451);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(37, 13);
            this.lblStatus.TabIndex = 506;
            this.lblStatus.Text = "Status";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAssignCategory
            // 
            this.lblAssignCategory.AutoSize = true;
            this.lblAssignCategory.Location = new System.Drawing.Point(31, 272);
            this.lblAssignCategory.Name = "lblAssignCategory";
            this.lblAssignCategory.Size = new System.Drawing.Size(91, 13);
            this.lblAssignCategory.TabIndex = 504;
            this.lblAssignCategory.Text = "Assign Categories";
            this.lblAssignCategory.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtEmail
            // 
            this.txtEmail.Enabled = false;
            this.txtEmail.Location = new System.Drawing.Point(178, 110);
            this.txtEmail.MaxLength = 50;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(263, 20);
            this.txtEmail.TabIndex = 4;
            this.txtEmail.Tag = "*";
            this.txtEmail.Enter += new System.EventHandler(this.txtEmail_Enter);
            this.txtEmail.Leave += new System.EventHandler(this.txtEmail_Leave);
            // 
            // cmbSelectGroup
            // 
            this.cmbSelectGroup.FormattingEnabled = true;
            this.cmbSelectGroup.Location = new System.Drawing.Point(178, 498);
            this.cmbSelectGroup.Name = "cmbSelectGroup";
            this.cmbSelectGroup.Size = new System.Drawing.Size(157, 21);
            this.cmbSelectGroup.TabIndex = 9;
            this.cmbSelectGroup.Visible = false;
            this.cmbSelectGroup.Leave += new System.EventHandler(this.cmbSelectGroup_Leave);
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(31, 13);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(35, 13);
            this.lblName.TabIndex = 499;
            this.lblName.Text = "Name";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCity
            // 
            this.lblCity.AutoSize = true;
            this.lblCity.Location = new System.Drawing.Point(31, 47);
            this.lblCity.Name = "lblCity";
            this.lblCity.Size = new System.Drawing.Size(61, 13);
            this.lblCity.TabIndex = 498;
            this.lblCity.Text = "Contact No";
            this.lblCity.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtContactNo
            // 
            this.txtContactNo.Enabled = false;
            this.txtContactNo.Location = new System.Drawing.Point(178, 44);
            this.txtContactNo.MaxLength = 10;
            this.txtContactNo.Name = "txtContactNo";
            this.txtContactNo.Size = new System.Drawing.Size(262, 20);
            this.txtContactNo.TabIndex = 2;
            this.txtContactNo.Tag = "";
            this.txtContactNo.Enter += new System.EventHandler(this.txtContactNo_Enter);
            this.txtContactNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtContactNo_KeyPress);
            this.txtContactNo.Leave += new System.EventHandler(this.txtContactNo_Leave);
            // 
            // lblCellPhone
            // 
            this.lblCellPhone.AutoSize = true;
            this.lblCellPhone.Location = new System.Drawing.Point(31, 179);
            this.lblCellPhone.Name = "lblCellPhone";
            this.lblCellPhone.Size = new System.Drawing.Size(0, 13);
            this.lblCellPhone.TabIndex = 496;
            this.lblCellPhone.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(488, 521);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(95, 23);
            this.btnCancel.TabIndex = 19;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.MouseHover += new System.EventHandler(this.btnCancel_MouseHover);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(373, 522);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(95, 23);
            this.btnSave.TabIndex = 18;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.MouseHover += new System.EventHandler(this.btnSave_MouseHover);
            // 
            // btnAddNew
            // 
            this.btnAddNew.Location = new System.Drawing.Point(31, 591);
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
            this.btnExit.Location = new System.Drawing.Point(142, 591);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(95, 21);
            this.btnExit.TabIndex = 2;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.imgClose_Click);
            this.btnExit.MouseHover += new System.EventHandler(this.btnExit_MouseHover);
            // 
            // chkShowOnlyInstock
            // 
            this.chkShowOnlyInstock.AutoSize = true;
            this.chkShowOnlyInstock.Location = new System.Drawing.Point(502, 419);
            this.chkShowOnlyInstock.Name = "chkShowOnlyInstock";
            this.chkShowOnlyInstock.Size = new System.Drawing.Size(118, 17);
            this.chkShowOnlyInstock.TabIndex = 17;
            this.chkShowOnlyInstock.Text = "Show Only In stock";
            this.chkShowOnlyInstock.UseVisualStyleBackColor = true;
            // 
            // frm_CatalogContact
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(814, 638);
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
            this.Name = "frm_CatalogContact";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "     ";
            this.Activated += new System.EventHandler(this.frm_CatalogContact_Activated);
            this.Load += new System.EventHandler(this.frmCategoryGroupMgmt_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmCategory_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmCategory_KeyPress);
            this.pnlSearch.ResumeLayout(false);
            this.pnlSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSearch)).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.pnlCategory.ResumeLayout(false);
            this.pnlCategory.PerformLayout();
            this.pnlProduct.ResumeLayout(false);
            this.pnlProduct.PerformLayout();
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
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Label lblCategoryNameSrch;
        private System.Windows.Forms.ComboBox cmbSelectGroup;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblCity;
        private System.Windows.Forms.TextBox txtContactNo;
        private System.Windows.Forms.Label lblCellPhone;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.Label lblAssignProduct;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label lblAssignCategory;
        private System.Windows.Forms.Label lblContactPerson;
        private System.Windows.Forms.RadioButton rbtnNotApproved;
        private System.Windows.Forms.Label lblSelectGroup;
        private System.Windows.Forms.Label lblFieldLabel1;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.CheckBox cbShowNewArrivalProduct;
        private System.Windows.Forms.ComboBox cmbCompanyName;
        private System.Windows.Forms.Label lblContact;
        private System.Windows.Forms.ComboBox cmbCompanyNameSearch;
        private System.Windows.Forms.ComboBox cmbSearchContact;
        private System.Windows.Forms.ComboBox cmbSearchName;
        private System.Windows.Forms.TextBox txtContactPersonName;
        private System.Windows.Forms.TextBox txtFieldLabel2;
        private System.Windows.Forms.TextBox txtFieldLabel1;
        private System.Windows.Forms.DataGridViewImageColumn gcEdit;
        private System.Windows.Forms.DataGridViewImageColumn gcIsActive;
        private System.Windows.Forms.DataGridViewImageColumn gcDel;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcContactID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCompanyName;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcContactNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcContactPersonName;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcEmail;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPAN;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcGSTNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcSelectGroup;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcAssignProduct;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcAssignCategories;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcShowNewArrivalProduct;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCompID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcdateOfBirth;
        private System.Windows.Forms.DataGridViewTextBoxColumn gccontactType;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcfcmtoken;
        private System.Windows.Forms.TextBox txtFieldLabel4;
        private System.Windows.Forms.TextBox txtFieldLabel3;
        private System.Windows.Forms.Label lblFieldLabel3;
        private System.Windows.Forms.Label lblFieldLabel4;
        private System.Windows.Forms.Panel pnlProduct;
        private System.Windows.Forms.CheckedListBox clbAssignProduct;
        private System.Windows.Forms.TextBox txtSearchCheckList1;
        private System.Windows.Forms.Label lblFieldLabel2;
        private System.Windows.Forms.TextBox txtSearchAssignCategory;
        private System.Windows.Forms.Panel pnlCategory;
        private System.Windows.Forms.CheckedListBox clbAssignCategory;
        private System.Windows.Forms.CheckBox chkSelectAll;
        private System.Windows.Forms.CheckBox ckhSelectAll;
        private System.Windows.Forms.CheckBox checkBox5;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button btnPopUpAddNewGroup;
        private System.Windows.Forms.DateTimePicker dtpExpiryDate;
        private System.Windows.Forms.CheckBox rbtnApproved;
        private System.Windows.Forms.CheckBox chkShowOnlyInstock;
    }
}
