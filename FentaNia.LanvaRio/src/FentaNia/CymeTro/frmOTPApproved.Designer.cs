namespace FentaNia.CymeTro
{
    partial class frmOTPApproved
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOTPApproved));
            this.pnladdedit = new System.Windows.Forms.Panel();
            this.btnUpdateNew = new System.Windows.Forms.Button();
            this.btnSendOtpNew = new System.Windows.Forms.Button();
            this.dtpExpiryDate = new System.Windows.Forms.DateTimePicker();
            this.txtSearchAssignCategory = new System.Windows.Forms.TextBox();
            this.pnlCategory = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.ckhSelectAll = new System.Windows.Forms.CheckBox();
            this.clbAssignCategory = new System.Windows.Forms.CheckedListBox();
            this.txtSearchCheckList1 = new System.Windows.Forms.TextBox();
            this.pnlProduct = new System.Windows.Forms.Panel();
            this.button2 = new System.Windows.Forms.Button();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.chkSelectAll = new System.Windows.Forms.CheckBox();
            this.clbAssignProduct = new System.Windows.Forms.CheckedListBox();
            this.lblAssignProduct = new System.Windows.Forms.Label();
            this.lblAssignCategory = new System.Windows.Forms.Label();
            this.btnReset = new System.Windows.Forms.Button();
            this.btnSendOtp = new System.Windows.Forms.Button();
            this.grdOtpShow = new System.Windows.Forms.DataGridView();
            this.gcID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCompanyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcContactName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcContactNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcOtp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcOtpRequestDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcOTPExpiryDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDel = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcContactID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmbStatus = new System.Windows.Forms.ComboBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.lblexpiryDateLable = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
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
            this.lblSearch = new System.Windows.Forms.Label();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.pnladdedit.SuspendLayout();
            this.pnlCategory.SuspendLayout();
            this.pnlProduct.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdOtpShow)).BeginInit();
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
            // pnladdedit
            // 
            this.pnladdedit.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnladdedit.Controls.Add(this.txtSearch);
            this.pnladdedit.Controls.Add(this.lblSearch);
            this.pnladdedit.Controls.Add(this.btnUpdateNew);
            this.pnladdedit.Controls.Add(this.btnSendOtpNew);
            this.pnladdedit.Controls.Add(this.dtpExpiryDate);
            this.pnladdedit.Controls.Add(this.txtSearchAssignCategory);
            this.pnladdedit.Controls.Add(this.pnlCategory);
            this.pnladdedit.Controls.Add(this.txtSearchCheckList1);
            this.pnladdedit.Controls.Add(this.pnlProduct);
            this.pnladdedit.Controls.Add(this.lblAssignProduct);
            this.pnladdedit.Controls.Add(this.lblAssignCategory);
            this.pnladdedit.Controls.Add(this.btnReset);
            this.pnladdedit.Controls.Add(this.btnSendOtp);
            this.pnladdedit.Controls.Add(this.grdOtpShow);
            this.pnladdedit.Controls.Add(this.cmbStatus);
            this.pnladdedit.Controls.Add(this.lblStatus);
            this.pnladdedit.Controls.Add(this.btnUpdate);
            this.pnladdedit.Controls.Add(this.lblexpiryDateLable);
            this.pnladdedit.Controls.Add(this.btnClose);
            this.pnladdedit.Location = new System.Drawing.Point(8, 29);
            this.pnladdedit.Name = "pnladdedit";
            this.pnladdedit.Size = new System.Drawing.Size(978, 514);
            this.pnladdedit.TabIndex = 0;
            this.pnladdedit.Paint += new System.Windows.Forms.PaintEventHandler(this.pnladdedit_Paint);
            // 
            // btnUpdateNew
            // 
            this.btnUpdateNew.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnUpdateNew.Location = new System.Drawing.Point(142, 233);
            this.btnUpdateNew.Name = "btnUpdateNew";
            this.btnUpdateNew.Size = new System.Drawing.Size(85, 23);
            this.btnUpdateNew.TabIndex = 517;
            this.btnUpdateNew.Tag = "*";
            this.btnUpdateNew.Text = "Update";
            this.btnUpdateNew.UseVisualStyleBackColor = true;
            this.btnUpdateNew.Click += new System.EventHandler(this.btnUpdateNew_Click);
            // 
            // btnSendOtpNew
            // 
            this.btnSendOtpNew.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSendOtpNew.Location = new System.Drawing.Point(273, 233);
            this.btnSendOtpNew.Name = "btnSendOtpNew";
            this.btnSendOtpNew.Size = new System.Drawing.Size(85, 23);
            this.btnSendOtpNew.TabIndex = 516;
            this.btnSendOtpNew.Tag = "*";
            this.btnSendOtpNew.Text = "Send OTP";
            this.btnSendOtpNew.UseVisualStyleBackColor = true;
            this.btnSendOtpNew.Click += new System.EventHandler(this.btnSendOtpNew_Click);
            // 
            // dtpExpiryDate
            // 
            this.dtpExpiryDate.Checked = false;
            this.dtpExpiryDate.CustomFormat = "dd/MM/yyyy hh:mm tt";
            this.dtpExpiryDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpExpiryDate.Location = new System.Drawing.Point(214, 51);
            this.dtpExpiryDate.Name = "dtpExpiryDate";
            this.dtpExpiryDate.ShowCheckBox = true;
            this.dtpExpiryDate.Size = new System.Drawing.Size(148, 20);
            this.dtpExpiryDate.TabIndex = 515;
            this.dtpExpiryDate.Tag = "";
            // 
            // txtSearchAssignCategory
            // 
            this.txtSearchAssignCategory.Location = new System.Drawing.Point(238, 91);
            this.txtSearchAssignCategory.Name = "txtSearchAssignCategory";
            this.txtSearchAssignCategory.Size = new System.Drawing.Size(99, 20);
            this.txtSearchAssignCategory.TabIndex = 4;
            this.txtSearchAssignCategory.Tag = "";
            this.txtSearchAssignCategory.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSearchAssignCategory_KeyUp);
            // 
            // pnlCategory
            // 
            this.pnlCategory.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlCategory.Controls.Add(this.button1);
            this.pnlCategory.Controls.Add(this.checkBox5);
            this.pnlCategory.Controls.Add(this.ckhSelectAll);
            this.pnlCategory.Controls.Add(this.clbAssignCategory);
            this.pnlCategory.Location = new System.Drawing.Point(214, 86);
            this.pnlCategory.Name = "pnlCategory";
            this.pnlCategory.Size = new System.Drawing.Size(148, 130);
            this.pnlCategory.TabIndex = 509;
            this.pnlCategory.Tag = "*";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(126, 5);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(14, 17);
            this.button1.TabIndex = 525;
            this.button1.Tag = "*";
            this.button1.UseVisualStyleBackColor = true;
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
            // ckhSelectAll
            // 
            this.ckhSelectAll.AutoSize = true;
            this.ckhSelectAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckhSelectAll.Location = new System.Drawing.Point(7, 31);
            this.ckhSelectAll.Name = "ckhSelectAll";
            this.ckhSelectAll.Size = new System.Drawing.Size(79, 17);
            this.ckhSelectAll.TabIndex = 3;
            this.ckhSelectAll.Text = "Select all";
            this.ckhSelectAll.UseVisualStyleBackColor = true;
            this.ckhSelectAll.CheckedChanged += new System.EventHandler(this.checkBox4_CheckedChanged);
            // 
            // clbAssignCategory
            // 
            this.clbAssignCategory.FormattingEnabled = true;
            this.clbAssignCategory.Location = new System.Drawing.Point(5, 55);
            this.clbAssignCategory.Name = "clbAssignCategory";
            this.clbAssignCategory.Size = new System.Drawing.Size(138, 64);
            this.clbAssignCategory.TabIndex = 2;
            this.clbAssignCategory.Tag = "";
            // 
            // txtSearchCheckList1
            // 
            this.txtSearchCheckList1.Location = new System.Drawing.Point(545, 90);
            this.txtSearchCheckList1.Name = "txtSearchCheckList1";
            this.txtSearchCheckList1.Size = new System.Drawing.Size(99, 20);
            this.txtSearchCheckList1.TabIndex = 7;
            this.txtSearchCheckList1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSearchCheckList1_KeyUp);
            // 
            // pnlProduct
            // 
            this.pnlProduct.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlProduct.Controls.Add(this.button2);
            this.pnlProduct.Controls.Add(this.checkBox3);
            this.pnlProduct.Controls.Add(this.chkSelectAll);
            this.pnlProduct.Controls.Add(this.clbAssignProduct);
            this.pnlProduct.Location = new System.Drawing.Point(521, 86);
            this.pnlProduct.Name = "pnlProduct";
            this.pnlProduct.Size = new System.Drawing.Size(148, 130);
            this.pnlProduct.TabIndex = 511;
            this.pnlProduct.Tag = "";
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(126, 4);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(14, 17);
            this.button2.TabIndex = 526;
            this.button2.Tag = "*";
            this.button2.UseVisualStyleBackColor = true;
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
            // chkSelectAll
            // 
            this.chkSelectAll.AutoSize = true;
            this.chkSelectAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSelectAll.Location = new System.Drawing.Point(7, 30);
            this.chkSelectAll.Name = "chkSelectAll";
            this.chkSelectAll.Size = new System.Drawing.Size(79, 17);
            this.chkSelectAll.TabIndex = 6;
            this.chkSelectAll.Text = "Select all";
            this.chkSelectAll.UseVisualStyleBackColor = true;
            this.chkSelectAll.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            // 
            // clbAssignProduct
            // 
            this.clbAssignProduct.FormattingEnabled = true;
            this.clbAssignProduct.Location = new System.Drawing.Point(2, 57);
            this.clbAssignProduct.Name = "clbAssignProduct";
            this.clbAssignProduct.Size = new System.Drawing.Size(138, 64);
            this.clbAssignProduct.TabIndex = 5;
            this.clbAssignProduct.Tag = "*";
            // 
            // lblAssignProduct
            // 
            this.lblAssignProduct.AutoSize = true;
            this.lblAssignProduct.Location = new System.Drawing.Point(407, 93);
            this.lblAssignProduct.Name = "lblAssignProduct";
            this.lblAssignProduct.Size = new System.Drawing.Size(83, 13);
            this.lblAssignProduct.TabIndex = 514;
            this.lblAssignProduct.Text = "Assign Products";
            this.lblAssignProduct.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAssignCategory
            // 
            this.lblAssignCategory.AutoSize = true;
            this.lblAssignCategory.Location = new System.Drawing.Point(18, 93);
            this.lblAssignCategory.Name = "lblAssignCategory";
            this.lblAssignCategory.Size = new System.Drawing.Size(91, 13);
            this.lblAssignCategory.TabIndex = 513;
            this.lblAssignCategory.Text = "Assign Categories";
            this.lblAssignCategory.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnReset
            // 
            this.btnReset.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnReset.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReset.Location = new System.Drawing.Point(400, 233);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(84, 23);
            this.btnReset.TabIndex = 11;
            this.btnReset.Tag = "*";
            this.btnReset.Text = "Reset";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnSendOtp
            // 
            this.btnSendOtp.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnSendOtp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSendOtp.Location = new System.Drawing.Point(273, 233);
            this.btnSendOtp.Name = "btnSendOtp";
            this.btnSendOtp.Size = new System.Drawing.Size(85, 23);
            this.btnSendOtp.TabIndex = 8;
            this.btnSendOtp.Tag = "*";
            this.btnSendOtp.Text = "Send OTP";
            this.btnSendOtp.UseVisualStyleBackColor = true;
            this.btnSendOtp.Click += new System.EventHandler(this.btnSendOtp_Click);
            // 
            // grdOtpShow
            // 
            this.grdOtpShow.AllowUserToAddRows = false;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdOtpShow.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdOtpShow.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grdOtpShow.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdOtpShow.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcID,
            this.gcCompanyName,
            this.gcContactName,
            this.gcContactNo,
            this.gcOtp,
            this.gcOtpRequestDate,
            this.gcOTPExpiryDate,
            this.gcStatus,
            this.gcDel,
            this.gcContactID});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdOtpShow.DefaultCellStyle = dataGridViewCellStyle3;
            this.grdOtpShow.Location = new System.Drawing.Point(10, 282);
            this.grdOtpShow.MultiSelect = false;
            this.grdOtpShow.Name = "grdOtpShow";
            this.grdOtpShow.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdOtpShow.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grdOtpShow.RowHeadersVisible = false;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdOtpShow.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.grdOtpShow.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdOtpShow.Size = new System.Drawing.Size(956, 175);
            this.grdOtpShow.TabIndex = 1;
            this.grdOtpShow.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdOtpShow_CellDoubleClick);
            // 
            // gcID
            // 
            this.gcID.DataPropertyName = "Id";
            this.gcID.HeaderText = "ID";
            this.gcID.Name = "gcID";
            this.gcID.ReadOnly = true;
            this.gcID.Visible = false;
            // 
            // gcCompanyName
            // 
            this.gcCompanyName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcCompanyName.DataPropertyName = "CompanyName";
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gcCompanyName.DefaultCellStyle = dataGridViewCellStyle6;
            this.gcCompanyName.HeaderText = "Company Name";
            this.gcCompanyName.Name = "gcCompanyName";
            this.gcCompanyName.ReadOnly = true;
            // 
            // gcContactName
            // 
            this.gcContactName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcContactName.DataPropertyName = "ContactPersonName";
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gcContactName.DefaultCellStyle = dataGridViewCellStyle7;
            this.gcContactName.HeaderText = "Contact Name";
            this.gcContactName.Name = "gcContactName";
            this.gcContactName.ReadOnly = true;
            // 
            // gcContactNo
            // 
            this.gcContactNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcContactNo.DataPropertyName = "MobileNumber";
            this.gcContactNo.HeaderText = "Contact No";
            this.gcContactNo.Name = "gcContactNo";
            this.gcContactNo.ReadOnly = true;
            // 
            // gcOtp
            // 
            this.gcOtp.DataPropertyName = "Otp";
            this.gcOtp.HeaderText = "OTP";
            this.gcOtp.Name = "gcOtp";
            this.gcOtp.ReadOnly = true;
            this.gcOtp.Width = 80;
            // 
            // gcOtpRequestDate
            // 
            this.gcOtpRequestDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcOtpRequestDate.DataPropertyName = "CreationTime";
            this.gcOtpRequestDate.HeaderText = "OTP Request Date";
            this.gcOtpRequestDate.Name = "gcOtpRequestDate";
            this.gcOtpRequestDate.ReadOnly = true;
            // 
            // gcOTPExpiryDate
            // 
            this.gcOTPExpiryDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcOTPExpiryDate.DataPropertyName = "otpExpireDate";
            this.gcOTPExpiryDate.HeaderText = "OTP Expiry Date";
            this.gcOTPExpiryDate.Name = "gcOTPExpiryDate";
            this.gcOTPExpiryDate.ReadOnly = true;
            // 
            // gcStatus
            // 
            this.gcStatus.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcStatus.DataPropertyName = "status";
            this.gcStatus.HeaderText = "Status";
            this.gcStatus.Name = "gcStatus";
            this.gcStatus.ReadOnly = true;
            // 
            // gcDel
            // 
            this.gcDel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDel.HeaderText = "";
            this.gcDel.Image = global::FentaNia.CymeTroSilverPro.Properties.Resources.Inactive;
            this.gcDel.Name = "gcDel";
            this.gcDel.ReadOnly = true;
            this.gcDel.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.gcDel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.gcDel.Width = 25;
            // 
            // gcContactID
            // 
            this.gcContactID.DataPropertyName = "ContactID";
            this.gcContactID.HeaderText = "ContactID";
            this.gcContactID.Name = "gcContactID";
            this.gcContactID.ReadOnly = true;
            this.gcContactID.Visible = false;
            // 
            // cmbStatus
            // 
            this.cmbStatus.FormattingEnabled = true;
            this.cmbStatus.Items.AddRange(new object[] {
            "Pending",
            "Approved",
            "Rejected",
            "Expired"});
            this.cmbStatus.Location = new System.Drawing.Point(214, 17);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Size = new System.Drawing.Size(148, 21);
            this.cmbStatus.TabIndex = 107;
            // 
            // lblStatus
            // 
            this.lblStatus.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(16, 19);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(70, 13);
            this.lblStatus.TabIndex = 102;
            this.lblStatus.Tag = "*";
            this.lblStatus.Text = "Select Status";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnUpdate
            // 
            this.btnUpdate.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnUpdate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUpdate.Location = new System.Drawing.Point(143, 233);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(84, 23);
            this.btnUpdate.TabIndex = 9;
            this.btnUpdate.Tag = "*";
            this.btnUpdate.Text = "Update";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Visible = false;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // lblexpiryDateLable
            // 
            this.lblexpiryDateLable.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblexpiryDateLable.AutoSize = true;
            this.lblexpiryDateLable.Location = new System.Drawing.Point(16, 54);
            this.lblexpiryDateLable.Name = "lblexpiryDateLable";
            this.lblexpiryDateLable.Size = new System.Drawing.Size(87, 13);
            this.lblexpiryDateLable.TabIndex = 100;
            this.lblexpiryDateLable.Tag = "*";
            this.lblexpiryDateLable.Text = "Expiry Date Time";
            this.lblexpiryDateLable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Location = new System.Drawing.Point(523, 233);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(84, 23);
            this.btnClose.TabIndex = 10;
            this.btnClose.Tag = "*";
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // imgMin
            // 
            this.imgMin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgMin.Location = new System.Drawing.Point(79, 2);
            this.imgMin.Margin = new System.Windows.Forms.Padding(0);
            this.imgMin.Name = "imgMin";
            this.imgMin.Size = new System.Drawing.Size(23, 23);
            this.imgMin.TabIndex = 47;
            this.imgMin.TabStop = false;
            this.imgMin.Click += new System.EventHandler(this.imgMin_Click);
            // 
            // imgIcon
            // 
            this.imgIcon.Image = global::FentaNia.CymeTroSilverPro.Properties.Resources.Icon;
            this.imgIcon.Location = new System.Drawing.Point(6, 2);
            this.imgIcon.Margin = new System.Windows.Forms.Padding(0);
            this.imgIcon.Name = "imgIcon";
            this.imgIcon.Size = new System.Drawing.Size(23, 23);
            this.imgIcon.TabIndex = 44;
            this.imgIcon.TabStop = false;
            // 
            // lblFormCaption
            // 
            this.lblFormCaption.AutoSize = true;
            this.lblFormCaption.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFormCaption.ForeColor = System.Drawing.Color.White;
            this.lblFormCaption.Image = global::FentaNia.CymeTroSilverPro.Properties.Resources.TitleBar;
            this.lblFormCaption.Location = new System.Drawing.Point(33, 6);
            this.lblFormCaption.Name = "lblFormCaption";
            this.lblFormCaption.Size = new System.Drawing.Size(52, 16);
            this.lblFormCaption.TabIndex = 53;
            this.lblFormCaption.Text = "label8";
            this.lblFormCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // imgBottomLine
            // 
            this.imgBottomLine.Location = new System.Drawing.Point(15, 13);
            this.imgBottomLine.Margin = new System.Windows.Forms.Padding(0);
            this.imgBottomLine.Name = "imgBottomLine";
            this.imgBottomLine.Size = new System.Drawing.Size(5, 5);
            this.imgBottomLine.TabIndex = 52;
            this.imgBottomLine.TabStop = false;
            // 
            // imgRightLine
            // 
            this.imgRightLine.Location = new System.Drawing.Point(18, 3);
            this.imgRightLine.Margin = new System.Windows.Forms.Padding(0);
            this.imgRightLine.Name = "imgRightLine";
            this.imgRightLine.Size = new System.Drawing.Size(5, 23);
            this.imgRightLine.TabIndex = 51;
            this.imgRightLine.TabStop = false;
            // 
            // imgBottomRightCorner
            // 
            this.imgBottomRightCorner.Location = new System.Drawing.Point(29, 13);
            this.imgBottomRightCorner.Margin = new System.Windows.Forms.Padding(0);
            this.imgBottomRightCorner.Name = "imgBottomRightCorner";
            this.imgBottomRightCorner.Size = new System.Drawing.Size(5, 5);
            this.imgBottomRightCorner.TabIndex = 50;
            this.imgBottomRightCorner.TabStop = false;
            // 
            // imgBottomLeftCorner
            // 
            this.imgBottomLeftCorner.Location = new System.Drawing.Point(6, 13);
            this.imgBottomLeftCorner.Margin = new System.Windows.Forms.Padding(0);
            this.imgBottomLeftCorner.Name = "imgBottomLeftCorner";
            this.imgBottomLeftCorner.Size = new System.Drawing.Size(5, 5);
            this.imgBottomLeftCorner.TabIndex = 49;
            this.imgBottomLeftCorner.TabStop = false;
            // 
            // imgLeftLine
            // 
            this.imgLeftLine.Location = new System.Drawing.Point(6, 3);
            this.imgLeftLine.Margin = new System.Windows.Forms.Padding(0);
            this.imgLeftLine.Name = "imgLeftLine";
            this.imgLeftLine.Size = new System.Drawing.Size(5, 23);
            this.imgLeftLine.TabIndex = 48;
            this.imgLeftLine.TabStop = false;
            // 
            // imgClose
            // 
            this.imgClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgClose.Location = new System.Drawing.Point(100, 2);
            this.imgClose.Margin = new System.Windows.Forms.Padding(0);
            this.imgClose.Name = "imgClose";
            this.imgClose.Size = new System.Drawing.Size(23, 23);
            this.imgClose.TabIndex = 46;
            this.imgClose.TabStop = false;
            this.imgClose.Click += new System.EventHandler(this.imgClose_Click);
            // 
            // imgTitle
            // 
            this.imgTitle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.imgTitle.ErrorImage = ((System.Drawing.Image)(resources.GetObject("imgTitle.ErrorImage")));
            this.imgTitle.Location = new System.Drawing.Point(29, 2);
            this.imgTitle.Margin = new System.Windows.Forms.Padding(0);
            this.imgTitle.Name = "imgTitle";
            this.imgTitle.Size = new System.Drawing.Size(335, 23);
            this.imgTitle.TabIndex = 45;
            this.imgTitle.TabStop = false;
            // 
            // lblSearch
            // 
            this.lblSearch.AutoSize = true;
            this.lblSearch.Location = new System.Drawing.Point(646, 243);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(41, 13);
            this.lblSearch.TabIndex = 518;
            this.lblSearch.Text = "Search";
            this.lblSearch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(706, 243);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(238, 20);
            this.txtSearch.TabIndex = 519;
            this.txtSearch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyUp);
            // 
            // frmOTPApproved
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(999, 556);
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
            this.Controls.Add(this.pnladdedit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.Name = "frmOTPApproved";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "";
            this.Text = "Login";
            this.Load += new System.EventHandler(this.frmOTPApproved_Load_1);
            this.pnladdedit.ResumeLayout(false);
            this.pnladdedit.PerformLayout();
            this.pnlCategory.ResumeLayout(false);
            this.pnlCategory.PerformLayout();
            this.pnlProduct.ResumeLayout(false);
            this.pnlProduct.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdOtpShow)).EndInit();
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

        private System.Windows.Forms.Panel pnladdedit;
        private System.Windows.Forms.Button btnClose;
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
        private System.Windows.Forms.Label lblexpiryDateLable;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.DataGridView grdOtpShow;
        private System.Windows.Forms.ComboBox cmbStatus;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.Button btnSendOtp;
        private System.Windows.Forms.TextBox txtSearchAssignCategory;
        private System.Windows.Forms.Panel pnlCategory;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.CheckBox checkBox5;
        private System.Windows.Forms.CheckBox ckhSelectAll;
        private System.Windows.Forms.CheckedListBox clbAssignCategory;
        private System.Windows.Forms.TextBox txtSearchCheckList1;
        private System.Windows.Forms.Panel pnlProduct;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox chkSelectAll;
        private System.Windows.Forms.CheckedListBox clbAssignProduct;
        private System.Windows.Forms.Label lblAssignProduct;
        private System.Windows.Forms.Label lblAssignCategory;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCompanyName;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcContactName;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcContactNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcOtp;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcOtpRequestDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcOTPExpiryDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcStatus;
        private System.Windows.Forms.DataGridViewImageColumn gcDel;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcContactID;
        private System.Windows.Forms.DateTimePicker dtpExpiryDate;
        private System.Windows.Forms.Button btnSendOtpNew;
        private System.Windows.Forms.Button btnUpdateNew;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.Label lblSearch;
    }
}
