namespace FentaNia.LanvaRio
{
    partial class frmReminderFullScreen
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReminderFullScreen));
            this.tabReminder = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.btnSearch = new System.Windows.Forms.Button();
            this.cmbNameSearch = new System.Windows.Forms.ComboBox();
            this.chkReminderDateCheck = new System.Windows.Forms.CheckBox();
            this.dtpReminderDate = new System.Windows.Forms.DateTimePicker();
            this.grdReminderGen = new System.Windows.Forms.DataGridView();
            this.gcReminderAdd = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcIsSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.gcReminderID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcReminderCustID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcReminderDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcReminderName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcMobileNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcReminder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRReftype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.chkSelectAllGen = new System.Windows.Forms.CheckBox();
            this.rptView = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.grdReminderProc = new System.Windows.Forms.DataGridView();
            this.gcAddReminder = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcRIsSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.gcPReminderID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPReminderCustID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPReminderDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPReminderName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPReminder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPRReftype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcMobile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label3 = new System.Windows.Forms.Label();
            this.chkSelectAllProc = new System.Windows.Forms.CheckBox();
            this.lblsearch = new System.Windows.Forms.Label();
            this.txtSearchPro = new System.Windows.Forms.TextBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.btnWhatsapp = new System.Windows.Forms.Button();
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
            this.btnPrint = new System.Windows.Forms.Button();
            this.tabReminder.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdReminderGen)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdReminderProc)).BeginInit();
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
            // tabReminder
            // 
            this.tabReminder.Controls.Add(this.tabPage1);
            this.tabReminder.Controls.Add(this.tabPage2);
            this.tabReminder.Location = new System.Drawing.Point(10, 27);
            this.tabReminder.Name = "tabReminder";
            this.tabReminder.SelectedIndex = 0;
            this.tabReminder.Size = new System.Drawing.Size(910, 485);
            this.tabReminder.TabIndex = 10;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.btnSearch);
            this.tabPage1.Controls.Add(this.cmbNameSearch);
            this.tabPage1.Controls.Add(this.chkReminderDateCheck);
            this.tabPage1.Controls.Add(this.dtpReminderDate);
            this.tabPage1.Controls.Add(this.grdReminderGen);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.chkSelectAllGen);
            this.tabPage1.Controls.Add(this.rptView);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(902, 459);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "General";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(768, 5);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 99;
            this.btnSearch.Tag = "3";
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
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
            this.cmbNameSearch.Location = new System.Drawing.Point(203, 7);
            this.cmbNameSearch.Name = "cmbNameSearch";
            this.cmbNameSearch.Size = new System.Drawing.Size(260, 21);
            this.cmbNameSearch.TabIndex = 98;
            this.cmbNameSearch.Tag = "";
            // 
            // chkReminderDateCheck
            // 
            this.chkReminderDateCheck.AutoSize = true;
            this.chkReminderDateCheck.Location = new System.Drawing.Point(523, 14);
            this.chkReminderDateCheck.Name = "chkReminderDateCheck";
            this.chkReminderDateCheck.Size = new System.Drawing.Size(15, 14);
            this.chkReminderDateCheck.TabIndex = 97;
            this.chkReminderDateCheck.UseVisualStyleBackColor = true;
            this.chkReminderDateCheck.CheckedChanged += new System.EventHandler(this.chkReminderDateCheck_CheckedChanged);
            // 
            // dtpReminderDate
            // 
            this.dtpReminderDate.CustomFormat = "dd/MM/yyyy";
            this.dtpReminderDate.Enabled = false;
            this.dtpReminderDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpReminderDate.Location = new System.Drawing.Point(557, 8);
            this.dtpReminderDate.Name = "dtpReminderDate";
            this.dtpReminderDate.Size = new System.Drawing.Size(105, 20);
            this.dtpReminderDate.TabIndex = 96;
            // 
            // grdReminderGen
            // 
            this.grdReminderGen.AllowUserToAddRows = false;
            this.grdReminderGen.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdReminderGen.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grdReminderGen.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdReminderGen.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grdReminderGen.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdReminderGen.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcReminderAdd,
            this.gcIsSelect,
            this.gcReminderID,
            this.gcReminderCustID,
            this.gcReminderDate,
            this.gcReminderName,
            this.gcMobileNumber,
            this.gcReminder,
            this.gcRReftype});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdReminderGen.DefaultCellStyle = dataGridViewCellStyle3;
            this.grdReminderGen.Location = new System.Drawing.Point(3, 37);
            this.grdReminderGen.MultiSelect = false;
            this.grdReminderGen.Name = "grdReminderGen";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdReminderGen.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grdReminderGen.RowHeadersVisible = false;
            this.grdReminderGen.RowHeadersWidth = 10;
            this.grdReminderGen.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdReminderGen.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grdReminderGen.Size = new System.Drawing.Size(883, 408);
            this.grdReminderGen.TabIndex = 93;
            this.grdReminderGen.TabStop = false;
            this.grdReminderGen.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdReminderGen_CellDoubleClick);
            // 
            // gcReminderAdd
            // 
            this.gcReminderAdd.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcReminderAdd.DataPropertyName = "gcReminderAdd";
            this.gcReminderAdd.HeaderText = "";
            this.gcReminderAdd.Image = global::FentaNia.LanvaRio.Properties.Resources.AddOnTheFly_Icon;
            this.gcReminderAdd.Name = "gcReminderAdd";
            this.gcReminderAdd.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.gcReminderAdd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.gcReminderAdd.Width = 25;
            // 
            // gcIsSelect
            // 
            this.gcIsSelect.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcIsSelect.DataPropertyName = "IsActive";
            this.gcIsSelect.FalseValue = "false";
            this.gcIsSelect.FillWeight = 85.03181F;
            this.gcIsSelect.HeaderText = "";
            this.gcIsSelect.MinimumWidth = 25;
            this.gcIsSelect.Name = "gcIsSelect";
            this.gcIsSelect.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.gcIsSelect.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.gcIsSelect.TrueValue = "true";
            this.gcIsSelect.Width = 25;
            // 
            // gcReminderID
            // 
            this.gcReminderID.DataPropertyName = "RemID";
            this.gcReminderID.HeaderText = "ReminderID";
            this.gcReminderID.Name = "gcReminderID";
            this.gcReminderID.Visible = false;
            // 
            // gcReminderCustID
            // 
            this.gcReminderCustID.DataPropertyName = "CustID";
            this.gcReminderCustID.HeaderText = "CustID";
            this.gcReminderCustID.Name = "gcReminderCustID";
            this.gcReminderCustID.Visible = false;
            // 
            // gcReminderDate
            // 
            this.gcReminderDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcReminderDate.DataPropertyName = "Date";
            this.gcReminderDate.FillWeight = 99.24297F;
            this.gcReminderDate.HeaderText = "Date";
            this.gcReminderDate.Name = "gcReminderDate";
            this.gcReminderDate.ReadOnly = true;
            this.gcReminderDate.Width = 120;
            // 
            // gcReminderName
            // 
            this.gcReminderName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcReminderName.DataPropertyName = "Name";
            this.gcReminderName.FillWeight = 119.8132F;
            this.gcReminderName.HeaderText = "Name";
            this.gcReminderName.Name = "gcReminderName";
            this.gcReminderName.ReadOnly = true;
            this.gcReminderName.Width = 200;
            // 
            // gcMobileNumber
            // 
            this.gcMobileNumber.DataPropertyName = "Mobile";
            this.gcMobileNumber.HeaderText = "MobileNo";
            this.gcMobileNumber.Name = "gcMobileNumber";
            // 
            // gcReminder
            // 
            this.gcReminder.DataPropertyName = "Reminder";
            this.gcReminder.FillWeight = 114.6938F;
            this.gcReminder.HeaderText = "Reminder";
            this.gcReminder.Name = "gcReminder";
            this.gcReminder.ReadOnly = true;
            // 
            // gcRReftype
            // 
            this.gcRReftype.DataPropertyName = "RefType";
            this.gcRReftype.HeaderText = "RReftype";
            this.gcRReftype.Name = "gcRReftype";
            this.gcRReftype.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(120, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 91;
            this.label1.Text = "Name";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(53, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 13);
            this.label2.TabIndex = 92;
            this.label2.Text = "Select All";
            // 
            // chkSelectAllGen
            // 
            this.chkSelectAllGen.AutoSize = true;
            this.chkSelectAllGen.Location = new System.Drawing.Point(17, 11);
            this.chkSelectAllGen.Name = "chkSelectAllGen";
            this.chkSelectAllGen.Size = new System.Drawing.Size(15, 14);
            this.chkSelectAllGen.TabIndex = 90;
            this.chkSelectAllGen.UseVisualStyleBackColor = true;
            this.chkSelectAllGen.CheckedChanged += new System.EventHandler(this.chkSelectAllGen_CheckedChanged);
            // 
            // rptView
            // 
            this.rptView.ActiveViewIndex = -1;
            this.rptView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rptView.Cursor = System.Windows.Forms.Cursors.Default;
            this.rptView.Location = new System.Drawing.Point(5, 34);
            this.rptView.Name = "rptView";
            this.rptView.Size = new System.Drawing.Size(881, 411);
            this.rptView.TabIndex = 100;
            this.rptView.Visible = false;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.grdReminderProc);
            this.tabPage2.Controls.Add(this.label3);
            this.tabPage2.Controls.Add(this.chkSelectAllProc);
            this.tabPage2.Controls.Add(this.lblsearch);
            this.tabPage2.Controls.Add(this.txtSearchPro);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(902, 459);
            this.tabPage2.TabIndex = 0;
            this.tabPage2.Text = "Process";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // grdReminderProc
            // 
            this.grdReminderProc.AllowUserToAddRows = false;
            this.grdReminderProc.AllowUserToDeleteRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdReminderProc.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.grdReminderProc.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdReminderProc.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.grdReminderProc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdReminderProc.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcAddReminder,
            this.gcRIsSelect,
            this.gcPReminderID,
            this.gcPReminderCustID,
            this.gcPReminderDate,
            this.gcPReminderName,
            this.gcPReminder,
            this.gcPRReftype,
            this.gcMobile});
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdReminderProc.DefaultCellStyle = dataGridViewCellStyle7;
            this.grdReminderProc.Location = new System.Drawing.Point(3, 37);
            this.grdReminderProc.Name = "grdReminderProc";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdReminderProc.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.grdReminderProc.RowHeadersVisible = false;
            this.grdReminderProc.RowHeadersWidth = 10;
            this.grdReminderProc.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdReminderProc.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grdReminderProc.Size = new System.Drawing.Size(738, 263);
            this.grdReminderProc.TabIndex = 95;
            this.grdReminderProc.TabStop = false;
            this.grdReminderProc.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdReminderProc_CellDoubleClick);
            // 
            // gcAddReminder
            // 
            this.gcAddReminder.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcAddReminder.HeaderText = "";
            this.gcAddReminder.Image = global::FentaNia.LanvaRio.Properties.Resources.AddOnTheFly_Icon;
            this.gcAddReminder.Name = "gcAddReminder";
            this.gcAddReminder.Width = 25;
            // 
            // gcRIsSelect
            // 
            this.gcRIsSelect.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcRIsSelect.DataPropertyName = "IsActive";
            this.gcRIsSelect.FalseValue = "false";
            this.gcRIsSelect.HeaderText = "";
            this.gcRIsSelect.IndeterminateValue = "";
            this.gcRIsSelect.MinimumWidth = 25;
            this.gcRIsSelect.Name = "gcRIsSelect";
            this.gcRIsSelect.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.gcRIsSelect.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.gcRIsSelect.TrueValue = "true";
            this.gcRIsSelect.Width = 25;
            // 
            // gcPReminderID
            // 
            this.gcPReminderID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcPReminderID.DataPropertyName = "RemID";
            this.gcPReminderID.HeaderText = "ReminderID";
            this.gcPReminderID.Name = "gcPReminderID";
            this.gcPReminderID.Visible = false;
            // 
            // gcPReminderCustID
            // 
            this.gcPReminderCustID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcPReminderCustID.DataPropertyName = "CustID";
            this.gcPReminderCustID.HeaderText = "CustID";
            this.gcPReminderCustID.Name = "gcPReminderCustID";
            this.gcPReminderCustID.Visible = false;
            // 
            // gcPReminderDate
            // 
            this.gcPReminderDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPReminderDate.DataPropertyName = "Date";
            this.gcPReminderDate.FillWeight = 16.55591F;
            this.gcPReminderDate.HeaderText = "Date";
            this.gcPReminderDate.Name = "gcPReminderDate";
            this.gcPReminderDate.ReadOnly = true;
            this.gcPReminderDate.Width = 120;
            // 
            // gcPReminderName
            // 
            this.gcPReminderName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPReminderName.DataPropertyName = "Name";
            this.gcPReminderName.FillWeight = 280.8917F;
            this.gcPReminderName.HeaderText = "Name";
            this.gcPReminderName.Name = "gcPReminderName";
            this.gcPReminderName.ReadOnly = true;
            this.gcPReminderName.Width = 200;
            // 
            // gcPReminder
            // 
            this.gcPReminder.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcPReminder.DataPropertyName = "Reminder";
            this.gcPReminder.FillWeight = 2.552369F;
            this.gcPReminder.HeaderText = "Reminder";
            this.gcPReminder.Name = "gcPReminder";
            // 
            // gcPRReftype
            // 
            this.gcPRReftype.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcPRReftype.DataPropertyName = "RefType";
            this.gcPRReftype.HeaderText = "RReftype";
            this.gcPRReftype.Name = "gcPRReftype";
            this.gcPRReftype.Visible = false;
            // 
            // gcMobile
            // 
            this.gcMobile.DataPropertyName = "Mobile";
            this.gcMobile.HeaderText = "Mobile";
            this.gcMobile.Name = "gcMobile";
            this.gcMobile.ReadOnly = true;
            this.gcMobile.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(76, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(51, 13);
            this.label3.TabIndex = 94;
            this.label3.Text = "Select All";
            // 
            // chkSelectAllProc
            // 
            this.chkSelectAllProc.AutoSize = true;
            this.chkSelectAllProc.Location = new System.Drawing.Point(37, 13);
            this.chkSelectAllProc.Name = "chkSelectAllProc";
            this.chkSelectAllProc.Size = new System.Drawing.Size(15, 14);
            this.chkSelectAllProc.TabIndex = 93;
            this.chkSelectAllProc.UseVisualStyleBackColor = true;
            this.chkSelectAllProc.CheckedChanged += new System.EventHandler(this.chkSelectAllProc_CheckedChanged);
            // 
            // lblsearch
            // 
            this.lblsearch.AutoSize = true;
            this.lblsearch.Location = new System.Drawing.Point(182, 12);
            this.lblsearch.Name = "lblsearch";
            this.lblsearch.Size = new System.Drawing.Size(41, 13);
            this.lblsearch.TabIndex = 87;
            this.lblsearch.Text = "Search";
            // 
            // txtSearchPro
            // 
            this.txtSearchPro.Location = new System.Drawing.Point(247, 8);
            this.txtSearchPro.Name = "txtSearchPro";
            this.txtSearchPro.Size = new System.Drawing.Size(272, 20);
            this.txtSearchPro.TabIndex = 95;
            this.txtSearchPro.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSearchPro_KeyUp);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(671, 518);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 94;
            this.btnCancel.Tag = "*";
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click_2);
            this.btnCancel.MouseHover += new System.EventHandler(this.btnCancel_MouseHover_1);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(23, 518);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(95, 23);
            this.btnDelete.TabIndex = 92;
            this.btnDelete.Tag = "";
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewImageColumn1.DataPropertyName = "gcReminderAdd";
            this.dataGridViewImageColumn1.FillWeight = 20F;
            this.dataGridViewImageColumn1.HeaderText = "";
            this.dataGridViewImageColumn1.Image = global::FentaNia.LanvaRio.Properties.Resources.Edit;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewImageColumn1.Width = 74;
            // 
            // dataGridViewImageColumn2
            // 
            this.dataGridViewImageColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewImageColumn2.HeaderText = "";
            this.dataGridViewImageColumn2.Image = global::FentaNia.LanvaRio.Properties.Resources.AddOnTheFly_Icon;
            this.dataGridViewImageColumn2.Name = "dataGridViewImageColumn2";
            this.dataGridViewImageColumn2.Width = 25;
            // 
            // btnWhatsapp
            // 
            this.btnWhatsapp.Image = ((System.Drawing.Image)(resources.GetObject("btnWhatsapp.Image")));
            this.btnWhatsapp.Location = new System.Drawing.Point(217, 515);
            this.btnWhatsapp.Name = "btnWhatsapp";
            this.btnWhatsapp.Size = new System.Drawing.Size(108, 26);
            this.btnWhatsapp.TabIndex = 93;
            this.btnWhatsapp.Tag = "";
            this.btnWhatsapp.UseVisualStyleBackColor = true;
            this.btnWhatsapp.Click += new System.EventHandler(this.btnWhatsapp_Click_1);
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
            // btnPrint
            // 
            this.btnPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrint.Location = new System.Drawing.Point(385, 518);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(107, 23);
            this.btnPrint.TabIndex = 95;
            this.btnPrint.Tag = "";
            this.btnPrint.Text = "&Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // frmReminderFullScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(922, 548);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnWhatsapp);
            this.Controls.Add(this.tabReminder);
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
            this.Name = "frmReminderFullScreen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmReminderFullScreenMgmt";
            this.Activated += new System.EventHandler(this.frmReminderFullScreen_Activated);
            this.Load += new System.EventHandler(this.frmReminderFullScreenMgmt_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmReminderFullScreen_KeyPress);
            this.tabReminder.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdReminderGen)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdReminderProc)).EndInit();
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
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.Button btnWhatsapp;
        private System.Windows.Forms.TabControl tabReminder;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chkSelectAllGen;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label lblsearch;
        private System.Windows.Forms.TextBox txtSearchPro;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox chkSelectAllProc;
        private System.Windows.Forms.DataGridView grdReminderGen;
        private System.Windows.Forms.DataGridView grdReminderProc;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn2;
        private System.Windows.Forms.DataGridViewImageColumn gcAddReminder;
        private System.Windows.Forms.DataGridViewCheckBoxColumn gcRIsSelect;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPReminderID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPReminderCustID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPReminderDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPReminderName;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPReminder;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPRReftype;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcMobile;
        private System.Windows.Forms.CheckBox chkReminderDateCheck;
        private System.Windows.Forms.DateTimePicker dtpReminderDate;
        private System.Windows.Forms.ComboBox cmbNameSearch;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.DataGridViewImageColumn gcReminderAdd;
        private System.Windows.Forms.DataGridViewCheckBoxColumn gcIsSelect;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcReminderID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcReminderCustID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcReminderDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcReminderName;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcMobileNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcReminder;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcRReftype;
        private System.Windows.Forms.Button btnPrint;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer rptView;
    }
}
