namespace FentaNia.LanvaRio {
    partial class frmCompanyProcess {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCompanyProcess));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.chkAproxPcInReturn = new System.Windows.Forms.CheckBox();
            this.chkSameIssueReceipt = new System.Windows.Forms.CheckBox();
            this.lblDueDays = new System.Windows.Forms.Label();
            this.txtDueDays = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbCompanyName = new System.Windows.Forms.ComboBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.grdDetails = new System.Windows.Forms.DataGridView();
            this.chkIsInternal = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbScrap2 = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbScrap1 = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.chkProcessInput = new System.Windows.Forms.CheckedListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbProcessType = new System.Windows.Forms.ComboBox();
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
            this.gcNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPrefix = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcProcessTypeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcProcessType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcProcessTypeE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcProcessTypeG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcProcessTypeH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcProcessInputID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcProcessInput = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcScrap1ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcScrap1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcScrap2ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcScrap2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcIsInternal = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.gcIsAllow = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.gcIsOrderDetailWise = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.gcIssueReceipr = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.gcAproxPcInReturn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.gcDueDays = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDelete = new System.Windows.Forms.DataGridViewImageColumn();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetails)).BeginInit();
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
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.chkAproxPcInReturn);
            this.pnlMain.Controls.Add(this.chkSameIssueReceipt);
            this.pnlMain.Controls.Add(this.lblDueDays);
            this.pnlMain.Controls.Add(this.txtDueDays);
            this.pnlMain.Controls.Add(this.label5);
            this.pnlMain.Controls.Add(this.cmbCompanyName);
            this.pnlMain.Controls.Add(this.btnAdd);
            this.pnlMain.Controls.Add(this.grdDetails);
            this.pnlMain.Controls.Add(this.chkIsInternal);
            this.pnlMain.Controls.Add(this.label4);
            this.pnlMain.Controls.Add(this.cmbScrap2);
            this.pnlMain.Controls.Add(this.label3);
            this.pnlMain.Controls.Add(this.cmbScrap1);
            this.pnlMain.Controls.Add(this.label2);
            this.pnlMain.Controls.Add(this.chkProcessInput);
            this.pnlMain.Controls.Add(this.label1);
            this.pnlMain.Controls.Add(this.cmbProcessType);
            this.pnlMain.Controls.Add(this.btnCancel);
            this.pnlMain.Controls.Add(this.btnSave);
            this.pnlMain.Location = new System.Drawing.Point(5, 28);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1351, 690);
            this.pnlMain.TabIndex = 103;
            this.pnlMain.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMain_Paint);
            // 
            // chkAproxPcInReturn
            // 
            this.chkAproxPcInReturn.AutoSize = true;
            this.chkAproxPcInReturn.Location = new System.Drawing.Point(285, 84);
            this.chkAproxPcInReturn.Name = "chkAproxPcInReturn";
            this.chkAproxPcInReturn.Size = new System.Drawing.Size(116, 17);
            this.chkAproxPcInReturn.TabIndex = 31;
            this.chkAproxPcInReturn.Tag = "*";
            this.chkAproxPcInReturn.Text = "Aprox Pc In Return";
            this.chkAproxPcInReturn.UseVisualStyleBackColor = true;
            // 
            // chkSameIssueReceipt
            // 
            this.chkSameIssueReceipt.AutoSize = true;
            this.chkSameIssueReceipt.Location = new System.Drawing.Point(285, 60);
            this.chkSameIssueReceipt.Name = "chkSameIssueReceipt";
            this.chkSameIssueReceipt.Size = new System.Drawing.Size(121, 17);
            this.chkSameIssueReceipt.TabIndex = 30;
            this.chkSameIssueReceipt.Tag = "*";
            this.chkSameIssueReceipt.Text = "Same Issue Receipt";
            this.chkSameIssueReceipt.UseVisualStyleBackColor = true;
            // 
            // lblDueDays
            // 
            this.lblDueDays.AutoSize = true;
            this.lblDueDays.Location = new System.Drawing.Point(282, 39);
            this.lblDueDays.Name = "lblDueDays";
            this.lblDueDays.Size = new System.Drawing.Size(54, 13);
            this.lblDueDays.TabIndex = 29;
            this.lblDueDays.Text = "Due Days";
            // 
            // txtDueDays
            // 
            this.txtDueDays.Location = new System.Drawing.Point(380, 35);
            this.txtDueDays.Name = "txtDueDays";
            this.txtDueDays.Size = new System.Drawing.Size(66, 20);
            this.txtDueDays.TabIndex = 28;
            this.txtDueDays.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDueDays.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDueDays_KeyPress);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(7, 11);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(51, 13);
            this.label5.TabIndex = 27;
            this.label5.Text = "Company";
            // 
            // cmbCompanyName
            // 
            this.cmbCompanyName.DropDownWidth = 180;
            this.cmbCompanyName.FormattingEnabled = true;
            this.cmbCompanyName.Location = new System.Drawing.Point(107, 7);
            this.cmbCompanyName.Name = "cmbCompanyName";
            this.cmbCompanyName.Size = new System.Drawing.Size(166, 21);
            this.cmbCompanyName.TabIndex = 26;
            this.cmbCompanyName.Leave += new System.EventHandler(this.cmbCompanyID_Leave);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(1304, 79);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(40, 31);
            this.btnAdd.TabIndex = 6;
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // grdDetails
            // 
            this.grdDetails.AllowUserToAddRows = false;
            this.grdDetails.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdDetails.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdDetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcNo,
            this.gcPrefix,
            this.gcProcessTypeID,
            this.gcProcessType,
            this.gcProcessTypeE,
            this.gcProcessTypeG,
            this.gcProcessTypeH,
            this.gcProcessInputID,
            this.gcProcessInput,
            this.gcScrap1ID,
            this.gcScrap1,
            this.gcScrap2ID,
            this.gcScrap2,
            this.gcIsInternal,
            this.gcIsAllow,
            this.gcIsOrderDetailWise,
            this.gcIssueReceipr,
            this.gcAproxPcInReturn,
            this.gcDueDays,
            this.gcDelete});
            this.grdDetails.Location = new System.Drawing.Point(7, 120);
            this.grdDetails.MultiSelect = false;
            this.grdDetails.Name = "grdDetails";
            this.grdDetails.RowHeadersVisible = false;
            this.grdDetails.Size = new System.Drawing.Size(1340, 501);
            this.grdDetails.TabIndex = 25;
            this.grdDetails.TabStop = false;
            this.grdDetails.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetails_CellDoubleClick);
            this.grdDetails.CellStateChanged += new System.Windows.Forms.DataGridViewCellStateChangedEventHandler(this.grdDetails_CellStateChanged);
            this.grdDetails.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetails_CellValueChanged);
            // 
            // chkIsInternal
            // 
            this.chkIsInternal.AutoSize = true;
            this.chkIsInternal.Location = new System.Drawing.Point(285, 10);
            this.chkIsInternal.Name = "chkIsInternal";
            this.chkIsInternal.Size = new System.Drawing.Size(69, 17);
            this.chkIsInternal.TabIndex = 5;
            this.chkIsInternal.Tag = "*";
            this.chkIsInternal.Text = "IsInternal";
            this.chkIsInternal.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(5, 92);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 13);
            this.label4.TabIndex = 23;
            this.label4.Text = "Katodo";
            // 
            // cmbScrap2
            // 
            this.cmbScrap2.FormattingEnabled = true;
            this.cmbScrap2.Location = new System.Drawing.Point(107, 91);
            this.cmbScrap2.Name = "cmbScrap2";
            this.cmbScrap2.Size = new System.Drawing.Size(166, 21);
            this.cmbScrap2.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(5, 64);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 13);
            this.label3.TabIndex = 21;
            this.label3.Text = "Scrap";
            // 
            // cmbScrap1
            // 
            this.cmbScrap1.FormattingEnabled = true;
            this.cmbScrap1.Location = new System.Drawing.Point(107, 64);
            this.cmbScrap1.Name = "cmbScrap1";
            this.cmbScrap1.Size = new System.Drawing.Size(166, 21);
            this.cmbScrap1.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(501, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 13);
            this.label2.TabIndex = 19;
            this.label2.Text = "Process Input";
            // 
            // chkProcessInput
            // 
            this.chkProcessInput.FormattingEnabled = true;
            this.chkProcessInput.Location = new System.Drawing.Point(493, 22);
            this.chkProcessInput.MultiColumn = true;
            this.chkProcessInput.Name = "chkProcessInput";
            this.chkProcessInput.Size = new System.Drawing.Size(761, 94);
            this.chkProcessInput.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 39);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 13);
            this.label1.TabIndex = 17;
            this.label1.Text = "Process Type";
            // 
            // cmbProcessType
            // 
            this.cmbProcessType.Enabled = false;
            this.cmbProcessType.FormattingEnabled = true;
            this.cmbProcessType.Location = new System.Drawing.Point(107, 35);
            this.cmbProcessType.Name = "cmbProcessType";
            this.cmbProcessType.Size = new System.Drawing.Size(166, 21);
            this.cmbProcessType.TabIndex = 1;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(359, 649);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(95, 23);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(247, 653);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(95, 23);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnAddNew
            // 
            this.btnAddNew.Location = new System.Drawing.Point(20, 682);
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
            this.btnExit.Location = new System.Drawing.Point(139, 686);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(95, 21);
            this.btnExit.TabIndex = 9;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.imgClose_Click);
            // 
            // gcNo
            // 
            this.gcNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcNo.DataPropertyName = "No";
            this.gcNo.HeaderText = "#";
            this.gcNo.Name = "gcNo";
            this.gcNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.gcNo.Width = 25;
            // 
            // gcPrefix
            // 
            this.gcPrefix.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPrefix.DataPropertyName = "Prefix";
            this.gcPrefix.HeaderText = "Prefix";
            this.gcPrefix.Name = "gcPrefix";
            this.gcPrefix.Width = 40;
            // 
            // gcProcessTypeID
            // 
            this.gcProcessTypeID.DataPropertyName = "ProcessTypeID";
            this.gcProcessTypeID.HeaderText = "ProcessTypeID";
            this.gcProcessTypeID.Name = "gcProcessTypeID";
            this.gcProcessTypeID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.gcProcessTypeID.Visible = false;
            // 
            // gcProcessType
            // 
            this.gcProcessType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcProcessType.DataPropertyName = "ProcessType";
            this.gcProcessType.HeaderText = "Process Name";
            this.gcProcessType.Name = "gcProcessType";
            this.gcProcessType.ReadOnly = true;
            this.gcProcessType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.gcProcessType.Width = 120;
            // 
            // gcProcessTypeE
            // 
            this.gcProcessTypeE.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcProcessTypeE.DataPropertyName = "ProcessTypeE";
            this.gcProcessTypeE.HeaderText = "Process Name Eng.";
            this.gcProcessTypeE.Name = "gcProcessTypeE";
            this.gcProcessTypeE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.gcProcessTypeE.Width = 120;
            // 
            // gcProcessTypeG
            // 
            this.gcProcessTypeG.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcProcessTypeG.DataPropertyName = "ProcessTypeG";
            this.gcProcessTypeG.HeaderText = "Process Name Guj.";
            this.gcProcessTypeG.Name = "gcProcessTypeG";
            this.gcProcessTypeG.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.gcProcessTypeG.Width = 120;
            // 
            // gcProcessTypeH
            // 
            this.gcProcessTypeH.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcProcessTypeH.DataPropertyName = "ProcessTypeH";
            this.gcProcessTypeH.HeaderText = "Process Name Hindi";
            this.gcProcessTypeH.Name = "gcProcessTypeH";
            this.gcProcessTypeH.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.gcProcessTypeH.Width = 120;
            // 
            // gcProcessInputID
            // 
            this.gcProcessInputID.DataPropertyName = "ProcessInputID";
            this.gcProcessInputID.HeaderText = "Process Input ID";
            this.gcProcessInputID.Name = "gcProcessInputID";
            this.gcProcessInputID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.gcProcessInputID.Visible = false;
            // 
            // gcProcessInput
            // 
            this.gcProcessInput.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcProcessInput.DataPropertyName = "ProcessInput";
            this.gcProcessInput.HeaderText = "Process Input";
            this.gcProcessInput.Name = "gcProcessInput";
            this.gcProcessInput.ReadOnly = true;
            this.gcProcessInput.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // gcScrap1ID
            // 
            this.gcScrap1ID.DataPropertyName = "Scrap1MeltingType";
            this.gcScrap1ID.HeaderText = "Scrap1ID";
            this.gcScrap1ID.Name = "gcScrap1ID";
            this.gcScrap1ID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.gcScrap1ID.Visible = false;
            // 
            // gcScrap1
            // 
            this.gcScrap1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcScrap1.DataPropertyName = "Scrap1";
            this.gcScrap1.HeaderText = "Scrap 1";
            this.gcScrap1.Name = "gcScrap1";
            this.gcScrap1.ReadOnly = true;
            this.gcScrap1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.gcScrap1.Width = 120;
            // 
            // gcScrap2ID
            // 
            this.gcScrap2ID.DataPropertyName = "Scrap2MeltingType";
            this.gcScrap2ID.HeaderText = "Scrap 2 ID";
            this.gcScrap2ID.Name = "gcScrap2ID";
            this.gcScrap2ID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.gcScrap2ID.Visible = false;
            // 
            // gcScrap2
            // 
            this.gcScrap2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcScrap2.DataPropertyName = "Scrap2";
            this.gcScrap2.HeaderText = "Scrap 2";
            this.gcScrap2.Name = "gcScrap2";
            this.gcScrap2.ReadOnly = true;
            this.gcScrap2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.gcScrap2.Width = 120;
            // 
            // gcIsInternal
            // 
            this.gcIsInternal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcIsInternal.DataPropertyName = "IsInternal";
            this.gcIsInternal.HeaderText = "IsInternal";
            this.gcIsInternal.Name = "gcIsInternal";
            this.gcIsInternal.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.gcIsInternal.Width = 50;
            // 
            // gcIsAllow
            // 
            this.gcIsAllow.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcIsAllow.DataPropertyName = "IsAllow";
            this.gcIsAllow.HeaderText = "IsAllow";
            this.gcIsAllow.Name = "gcIsAllow";
            this.gcIsAllow.Width = 50;
            // 
            // gcIsOrderDetailWise
            // 
            this.gcIsOrderDetailWise.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcIsOrderDetailWise.DataPropertyName = "IsOrderDetailWise";
            this.gcIsOrderDetailWise.HeaderText = "IsOrder Detail Wise";
            this.gcIsOrderDetailWise.Name = "gcIsOrderDetailWise";
            this.gcIsOrderDetailWise.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // gcIssueReceipr
            // 
            this.gcIssueReceipr.DataPropertyName = "IsSameIssueReceipt";
            this.gcIssueReceipr.HeaderText = "Same Issue Receipt";
            this.gcIssueReceipr.Name = "gcIssueReceipr";
            this.gcIssueReceipr.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.gcIssueReceipr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // gcAproxPcInReturn
            // 
            this.gcAproxPcInReturn.DataPropertyName = "AproxPcInReturn";
            this.gcAproxPcInReturn.HeaderText = "Aprox Pc In Return";
            this.gcAproxPcInReturn.Name = "gcAproxPcInReturn";
            // 
            // gcDueDays
            // 
            this.gcDueDays.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDueDays.DataPropertyName = "DueDays";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle2.Format = "N0";
            this.gcDueDays.DefaultCellStyle = dataGridViewCellStyle2;
            this.gcDueDays.HeaderText = "Due Days";
            this.gcDueDays.Name = "gcDueDays";
            this.gcDueDays.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.gcDueDays.Width = 50;
            // 
            // gcDelete
            // 
            this.gcDelete.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDelete.HeaderText = "";
            this.gcDelete.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.gcDelete.Name = "gcDelete";
            this.gcDelete.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.gcDelete.Visible = false;
            this.gcDelete.Width = 25;
            // 
            // frmCompanyProcess
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1367, 725);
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
            this.Name = "frmCompanyProcess";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmCompanyProcess";
            this.Activated += new System.EventHandler(this.frmCompanyProcess_Activated);
            this.Load += new System.EventHandler(this.frmCompanyProcessMgmt_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmCompanyProcess_KeyDown);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetails)).EndInit();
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
    }
}
