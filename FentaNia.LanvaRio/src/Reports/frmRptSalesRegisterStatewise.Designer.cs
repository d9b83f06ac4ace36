namespace FentaNia.LanvaRio.Reports
{
    partial class frmRptSalesRegisterStatewise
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRptSalesRegisterStatewise));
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
            this.tableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cmbFrom = new System.Windows.Forms.Panel();
            this.cmbCity = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbDisctrict = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dtpToDateSearch = new System.Windows.Forms.DateTimePicker();
            this.dtpFromDateSearch = new System.Windows.Forms.DateTimePicker();
            this.cmbState = new System.Windows.Forms.ComboBox();
            this.btnSearch = new System.Windows.Forms.Button();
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
            this.dtECRBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.grdState = new System.Windows.Forms.DataGridView();
            this.gcStateID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTotalAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdDisctrict = new System.Windows.Forms.DataGridView();
            this.gcDisctrictID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcStateIDDistrict = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDisctrict = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TotalAmountDistrictrick = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdCity = new System.Windows.Forms.DataGridView();
            this.gcCity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTotalAmountCity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdParty = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCustName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCustID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTotalAmountParty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdBill = new System.Windows.Forms.DataGridView();
            this.gcBillDt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBillID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBillNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTotalAmountBill = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.tableBindingSource)).BeginInit();
            this.cmbFrom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgRightLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomRightCorner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLeftCorner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtECRBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDisctrict)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdParty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdBill)).BeginInit();
            this.SuspendLayout();
            // 
            // tableBindingSource
            // 
            this.tableBindingSource.DataMember = "table";
            // 
            // cmbFrom
            // 
            this.cmbFrom.Controls.Add(this.cmbCity);
            this.cmbFrom.Controls.Add(this.label5);
            this.cmbFrom.Controls.Add(this.label4);
            this.cmbFrom.Controls.Add(this.cmbDisctrict);
            this.cmbFrom.Controls.Add(this.label3);
            this.cmbFrom.Controls.Add(this.label2);
            this.cmbFrom.Controls.Add(this.label1);
            this.cmbFrom.Controls.Add(this.dtpToDateSearch);
            this.cmbFrom.Controls.Add(this.dtpFromDateSearch);
            this.cmbFrom.Controls.Add(this.cmbState);
            this.cmbFrom.Controls.Add(this.btnSearch);
            this.cmbFrom.Location = new System.Drawing.Point(5, 26);
            this.cmbFrom.Name = "cmbFrom";
            this.cmbFrom.Size = new System.Drawing.Size(1164, 87);
            this.cmbFrom.TabIndex = 1;
            // 
            // cmbCity
            // 
            this.cmbCity.Location = new System.Drawing.Point(377, 53);
            this.cmbCity.Name = "cmbCity";
            this.cmbCity.Size = new System.Drawing.Size(123, 20);
            this.cmbCity.TabIndex = 317;
            this.cmbCity.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(18, 57);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(42, 13);
            this.label5.TabIndex = 316;
            this.label5.Text = "District:";
            this.label5.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(277, 57);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(27, 13);
            this.label4.TabIndex = 315;
            this.label4.Text = "City:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label4.Visible = false;
            // 
            // cmbDisctrict
            // 
            this.cmbDisctrict.FormattingEnabled = true;
            this.cmbDisctrict.Location = new System.Drawing.Point(96, 52);
            this.cmbDisctrict.Name = "cmbDisctrict";
            this.cmbDisctrict.Size = new System.Drawing.Size(121, 21);
            this.cmbDisctrict.TabIndex = 12;
            this.cmbDisctrict.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(614, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 13);
            this.label3.TabIndex = 11;
            this.label3.Text = "To Date:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(277, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "From Date:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(18, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "State:";
            // 
            // dtpToDateSearch
            // 
            this.dtpToDateSearch.CustomFormat = "dd/MM/yyyy";
            this.dtpToDateSearch.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDateSearch.Location = new System.Drawing.Point(703, 19);
            this.dtpToDateSearch.Name = "dtpToDateSearch";
            this.dtpToDateSearch.Size = new System.Drawing.Size(122, 20);
            this.dtpToDateSearch.TabIndex = 8;
            // 
            // dtpFromDateSearch
            // 
            this.dtpFromDateSearch.CustomFormat = "dd/MM/yyyy";
            this.dtpFromDateSearch.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDateSearch.Location = new System.Drawing.Point(378, 20);
            this.dtpFromDateSearch.Name = "dtpFromDateSearch";
            this.dtpFromDateSearch.Size = new System.Drawing.Size(122, 20);
            this.dtpFromDateSearch.TabIndex = 7;
            // 
            // cmbState
            // 
            this.cmbState.FormattingEnabled = true;
            this.cmbState.Location = new System.Drawing.Point(96, 19);
            this.cmbState.Name = "cmbState";
            this.cmbState.Size = new System.Drawing.Size(121, 21);
            this.cmbState.TabIndex = 6;
            this.cmbState.Leave += new System.EventHandler(this.cmbState_Leave);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(989, 18);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(107, 23);
            this.btnSearch.TabIndex = 5;
            this.btnSearch.Tag = "3";
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // imgMin
            // 
            this.imgMin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgMin.Location = new System.Drawing.Point(73, 1);
            this.imgMin.Margin = new System.Windows.Forms.Padding(0);
            this.imgMin.Name = "imgMin";
            this.imgMin.Size = new System.Drawing.Size(23, 23);
            this.imgMin.TabIndex = 68;
            this.imgMin.TabStop = false;
            this.imgMin.Click += new System.EventHandler(this.imgMin_Click);
            // 
            // imgIcon
            // 
            this.imgIcon.Image = ((System.Drawing.Image)(resources.GetObject("imgIcon.Image")));
            this.imgIcon.Location = new System.Drawing.Point(0, 1);
            this.imgIcon.Margin = new System.Windows.Forms.Padding(0);
            this.imgIcon.Name = "imgIcon";
            this.imgIcon.Size = new System.Drawing.Size(23, 23);
            this.imgIcon.TabIndex = 65;
            this.imgIcon.TabStop = false;
            // 
            // lblFormCaption
            // 
            this.lblFormCaption.AutoSize = true;
            this.lblFormCaption.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFormCaption.ForeColor = System.Drawing.Color.White;
            this.lblFormCaption.Image = ((System.Drawing.Image)(resources.GetObject("lblFormCaption.Image")));
            this.lblFormCaption.Location = new System.Drawing.Point(27, 5);
            this.lblFormCaption.Name = "lblFormCaption";
            this.lblFormCaption.Size = new System.Drawing.Size(52, 16);
            this.lblFormCaption.TabIndex = 0;
            this.lblFormCaption.Text = "label8";
            this.lblFormCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // imgBottomLine
            // 
            this.imgBottomLine.Location = new System.Drawing.Point(9, 12);
            this.imgBottomLine.Margin = new System.Windows.Forms.Padding(0);
            this.imgBottomLine.Name = "imgBottomLine";
            this.imgBottomLine.Size = new System.Drawing.Size(5, 5);
            this.imgBottomLine.TabIndex = 73;
            this.imgBottomLine.TabStop = false;
            // 
            // imgRightLine
            // 
            this.imgRightLine.Location = new System.Drawing.Point(12, 2);
            this.imgRightLine.Margin = new System.Windows.Forms.Padding(0);
            this.imgRightLine.Name = "imgRightLine";
            this.imgRightLine.Size = new System.Drawing.Size(5, 23);
            this.imgRightLine.TabIndex = 72;
            this.imgRightLine.TabStop = false;
            // 
            // imgBottomRightCorner
            // 
            this.imgBottomRightCorner.Location = new System.Drawing.Point(23, 12);
            this.imgBottomRightCorner.Margin = new System.Windows.Forms.Padding(0);
            this.imgBottomRightCorner.Name = "imgBottomRightCorner";
            this.imgBottomRightCorner.Size = new System.Drawing.Size(5, 5);
            this.imgBottomRightCorner.TabIndex = 71;
            this.imgBottomRightCorner.TabStop = false;
            // 
            // imgBottomLeftCorner
            // 
            this.imgBottomLeftCorner.Location = new System.Drawing.Point(0, 12);
            this.imgBottomLeftCorner.Margin = new System.Windows.Forms.Padding(0);
            this.imgBottomLeftCorner.Name = "imgBottomLeftCorner";
            this.imgBottomLeftCorner.Size = new System.Drawing.Size(5, 5);
            this.imgBottomLeftCorner.TabIndex = 70;
            this.imgBottomLeftCorner.TabStop = false;
            // 
            // imgLeftLine
            // 
            this.imgLeftLine.Location = new System.Drawing.Point(0, 2);
            this.imgLeftLine.Margin = new System.Windows.Forms.Padding(0);
            this.imgLeftLine.Name = "imgLeftLine";
            this.imgLeftLine.Size = new System.Drawing.Size(5, 23);
            this.imgLeftLine.TabIndex = 69;
            this.imgLeftLine.TabStop = false;
            // 
            // imgClose
            // 
            this.imgClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgClose.Location = new System.Drawing.Point(94, 1);
            this.imgClose.Margin = new System.Windows.Forms.Padding(0);
            this.imgClose.Name = "imgClose";
            this.imgClose.Size = new System.Drawing.Size(23, 23);
            this.imgClose.TabIndex = 67;
            this.imgClose.TabStop = false;
            this.imgClose.Click += new System.EventHandler(this.imgClose_Click);
            // 
            // imgTitle
            // 
            this.imgTitle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.imgTitle.ErrorImage = ((System.Drawing.Image)(resources.GetObject("imgTitle.ErrorImage")));
            this.imgTitle.Location = new System.Drawing.Point(23, 1);
            this.imgTitle.Margin = new System.Windows.Forms.Padding(0);
            this.imgTitle.Name = "imgTitle";
            this.imgTitle.Size = new System.Drawing.Size(335, 23);
            this.imgTitle.TabIndex = 66;
            this.imgTitle.TabStop = false;
            // 
            // dtECRBindingSource
            // 
            this.dtECRBindingSource.DataMember = "dsECR";
            // 
            // grdState
            // 
            this.grdState.AllowUserToAddRows = false;
            this.grdState.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdState.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdState.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdState.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcStateID,
            this.gcState,
            this.gcTotalAmount});
            this.grdState.Location = new System.Drawing.Point(5, 111);
            this.grdState.Name = "grdState";
            this.grdState.ReadOnly = true;
            this.grdState.RowHeadersVisible = false;
            this.grdState.Size = new System.Drawing.Size(1163, 576);
            this.grdState.TabIndex = 75;
            this.grdState.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdYear_CellContentClick);
            this.grdState.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdYear_CellDoubleClick);
            // 
            // gcStateID
            // 
            this.gcStateID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcStateID.DataPropertyName = "StateID";
            this.gcStateID.HeaderText = "State ID";
            this.gcStateID.Name = "gcStateID";
            this.gcStateID.ReadOnly = true;
            this.gcStateID.Visible = false;
            // 
            // gcState
            // 
            this.gcState.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcState.DataPropertyName = "State";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.gcState.DefaultCellStyle = dataGridViewCellStyle2;
            this.gcState.HeaderText = "State";
            this.gcState.Name = "gcState";
            this.gcState.ReadOnly = true;
            // 
            // gcTotalAmount
            // 
            this.gcTotalAmount.DataPropertyName = "TotalAmount";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcTotalAmount.DefaultCellStyle = dataGridViewCellStyle3;
            this.gcTotalAmount.HeaderText = "TotalAmount";
            this.gcTotalAmount.Name = "gcTotalAmount";
            this.gcTotalAmount.ReadOnly = true;
            this.gcTotalAmount.Width = 500;
            // 
            // grdDisctrict
            // 
            this.grdDisctrict.AllowUserToAddRows = false;
            this.grdDisctrict.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdDisctrict.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grdDisctrict.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdDisctrict.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcDisctrictID,
            this.gcStateIDDistrict,
            this.gcDisctrict,
            this.TotalAmountDistrictrick});
            this.grdDisctrict.Location = new System.Drawing.Point(5, 136);
            this.grdDisctrict.Name = "grdDisctrict";
            this.grdDisctrict.ReadOnly = true;
            this.grdDisctrict.RowHeadersVisible = false;
            this.grdDisctrict.Size = new System.Drawing.Size(1163, 576);
            this.grdDisctrict.TabIndex = 76;
            this.grdDisctrict.Visible = false;
            this.grdDisctrict.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDisctrict_CellDoubleClick);
            // 
            // gcDisctrictID
            // 
            this.gcDisctrictID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDisctrictID.DataPropertyName = "DisctrictID";
            this.gcDisctrictID.HeaderText = "Disctrict ID";
            this.gcDisctrictID.Name = "gcDisctrictID";
            this.gcDisctrictID.ReadOnly = true;
            this.gcDisctrictID.Visible = false;
            // 
            // gcStateIDDistrict
            // 
            this.gcStateIDDistrict.DataPropertyName = "StateID";
            this.gcStateIDDistrict.HeaderText = "StateID";
            this.gcStateIDDistrict.Name = "gcStateIDDistrict";
            this.gcStateIDDistrict.ReadOnly = true;
            this.gcStateIDDistrict.Visible = false;
            // 
            // gcDisctrict
            // 
            this.gcDisctrict.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcDisctrict.DataPropertyName = "Disctrict";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.gcDisctrict.DefaultCellStyle = dataGridViewCellStyle5;
            this.gcDisctrict.HeaderText = "Disctrict";
            this.gcDisctrict.Name = "gcDisctrict";
            this.gcDisctrict.ReadOnly = true;
            // 
            // TotalAmountDistrictrick
            // 
            this.TotalAmountDistrictrick.DataPropertyName = "TotalAmount";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.TotalAmountDistrictrick.DefaultCellStyle = dataGridViewCellStyle6;
            this.TotalAmountDistrictrick.HeaderText = "TotalAmount";
            this.TotalAmountDistrictrick.Name = "TotalAmountDistrictrick";
            this.TotalAmountDistrictrick.ReadOnly = true;
            this.TotalAmountDistrictrick.Width = 500;
            // 
            // grdCity
            // 
            this.grdCity.AllowUserToAddRows = false;
            this.grdCity.AllowUserToResizeRows = false;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdCity.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.grdCity.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdCity.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcCity,
            this.dataGridViewTextBoxColumn1,
            this.gcTotalAmountCity});
            this.grdCity.Location = new System.Drawing.Point(5, 161);
            this.grdCity.Name = "grdCity";
            this.grdCity.ReadOnly = true;
            this.grdCity.RowHeadersVisible = false;
            this.grdCity.Size = new System.Drawing.Size(1163, 579);
            this.grdCity.TabIndex = 77;
            this.grdCity.Visible = false;
            this.grdCity.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdCity_CellDoubleClick);
            // 
            // gcCity
            // 
            this.gcCity.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcCity.DataPropertyName = "City";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.gcCity.DefaultCellStyle = dataGridViewCellStyle8;
            this.gcCity.HeaderText = "City";
            this.gcCity.Name = "gcCity";
            this.gcCity.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "STATEID";
            this.dataGridViewTextBoxColumn1.HeaderText = "STATEID";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Visible = false;
            // 
            // gcTotalAmountCity
            // 
            this.gcTotalAmountCity.DataPropertyName = "TotalAmount";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcTotalAmountCity.DefaultCellStyle = dataGridViewCellStyle9;
            this.gcTotalAmountCity.FillWeight = 500F;
            this.gcTotalAmountCity.HeaderText = "Total Amount";
            this.gcTotalAmountCity.Name = "gcTotalAmountCity";
            this.gcTotalAmountCity.ReadOnly = true;
            this.gcTotalAmountCity.Width = 600;
            // 
            // grdParty
            // 
            this.grdParty.AllowUserToAddRows = false;
            this.grdParty.AllowUserToResizeRows = false;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdParty.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.grdParty.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdParty.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn2,
            this.gcCustName,
            this.gcCustID,
            this.gcTotalAmountParty,
            this.dataGridViewTextBoxColumn4});
            this.grdParty.Location = new System.Drawing.Point(5, 183);
            this.grdParty.Name = "grdParty";
            this.grdParty.ReadOnly = true;
            this.grdParty.RowHeadersVisible = false;
            this.grdParty.Size = new System.Drawing.Size(1163, 579);
            this.grdParty.TabIndex = 78;
            this.grdParty.Visible = false;
            this.grdParty.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdParty_CellDoubleClick);
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "STATEID";
            this.dataGridViewTextBoxColumn2.HeaderText = "STATEID";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Visible = false;
            // 
            // gcCustName
            // 
            this.gcCustName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcCustName.DataPropertyName = "CustName";
            this.gcCustName.HeaderText = "Customer Name";
            this.gcCustName.Name = "gcCustName";
            this.gcCustName.ReadOnly = true;
            // 
            // gcCustID
            // 
            this.gcCustID.DataPropertyName = "CustID";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.gcCustID.DefaultCellStyle = dataGridViewCellStyle11;
            this.gcCustID.HeaderText = "CustID";
            this.gcCustID.Name = "gcCustID";
            this.gcCustID.ReadOnly = true;
            this.gcCustID.Visible = false;
            // 
            // gcTotalAmountParty
            // 
            this.gcTotalAmountParty.DataPropertyName = "TotalAmount";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcTotalAmountParty.DefaultCellStyle = dataGridViewCellStyle12;
            this.gcTotalAmountParty.FillWeight = 500F;
            this.gcTotalAmountParty.HeaderText = "Total Amount";
            this.gcTotalAmountParty.Name = "gcTotalAmountParty";
            this.gcTotalAmountParty.ReadOnly = true;
            this.gcTotalAmountParty.Width = 600;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "City";
            this.dataGridViewTextBoxColumn4.HeaderText = "City";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Visible = false;
            // 
            // grdBill
            // 
            this.grdBill.AllowUserToAddRows = false;
            this.grdBill.AllowUserToResizeRows = false;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdBill.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.grdBill.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdBill.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcBillDt,
            this.gcBillID,
            this.gcBillNo,
            this.dataGridViewTextBoxColumn3,
            this.gcTotalAmountBill});
            this.grdBill.Location = new System.Drawing.Point(5, 207);
            this.grdBill.Name = "grdBill";
            this.grdBill.ReadOnly = true;
            this.grdBill.RowHeadersVisible = false;
            this.grdBill.Size = new System.Drawing.Size(1163, 579);
            this.grdBill.TabIndex = 79;
            this.grdBill.Visible = false;
            this.grdBill.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdBill_CellDoubleClick);
            // 
            // gcBillDt
            // 
            this.gcBillDt.DataPropertyName = "BillDt";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gcBillDt.DefaultCellStyle = dataGridViewCellStyle14;
            this.gcBillDt.HeaderText = "Bill Date";
            this.gcBillDt.Name = "gcBillDt";
            this.gcBillDt.ReadOnly = true;
            this.gcBillDt.Width = 250;
            // 
            // gcBillID
            // 
            this.gcBillID.DataPropertyName = "BillID";
            this.gcBillID.HeaderText = "BillID";
            this.gcBillID.Name = "gcBillID";
            this.gcBillID.ReadOnly = true;
            this.gcBillID.Visible = false;
            // 
            // gcBillNo
            // 
            this.gcBillNo.DataPropertyName = "BillNo";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcBillNo.DefaultCellStyle = dataGridViewCellStyle15;
            this.gcBillNo.HeaderText = "Bill No";
            this.gcBillNo.Name = "gcBillNo";
            this.gcBillNo.ReadOnly = true;
            this.gcBillNo.Width = 250;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "CustID";
            this.dataGridViewTextBoxColumn3.HeaderText = "CustID";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Visible = false;
            // 
            // gcTotalAmountBill
            // 
            this.gcTotalAmountBill.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcTotalAmountBill.DataPropertyName = "Amt";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcTotalAmountBill.DefaultCellStyle = dataGridViewCellStyle16;
            this.gcTotalAmountBill.HeaderText = "Amount";
            this.gcTotalAmountBill.Name = "gcTotalAmountBill";
            this.gcTotalAmountBill.ReadOnly = true;
            // 
            // frmRptSalesRegisterStatewise
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1171, 695);
            this.Controls.Add(this.grdBill);
            this.Controls.Add(this.grdParty);
            this.Controls.Add(this.grdCity);
            this.Controls.Add(this.grdDisctrict);
            this.Controls.Add(this.cmbFrom);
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
            this.Controls.Add(this.grdState);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "frmRptSalesRegisterStatewise";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmRptECR";
            this.Load += new System.EventHandler(this.frmRptSalesRegisterMonthWise_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmRptSalesRegisterMonthWise_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmRptSalesRegisterMonthWise_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.tableBindingSource)).EndInit();
            this.cmbFrom.ResumeLayout(false);
            this.cmbFrom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgRightLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomRightCorner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLeftCorner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtECRBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDisctrict)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdParty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdBill)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.BindingSource dtECRBindingSource;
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
        private System.Windows.Forms.Panel cmbFrom;
        private System.Windows.Forms.BindingSource tableBindingSource;
        private FentaNia.Report.Reports.rptPayReceipt rptPayReceipt1;
        private FentaNia.Report.Reports.rptPayReceipt rptPayReceipt2;
        private FentaNia.Report.Reports.rptPayReceipt rptPayReceipt3;
        private FentaNia.Report.Reports.rptPayReceipt rptPayReceipt4;
        private FentaNia.Report.Reports.rptPayReceipt rptPayReceipt5;
        private FentaNia.Report.Reports.rptKarigarIR rptKarigarIR1;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.DataGridView grdState;
        private System.Windows.Forms.ComboBox cmbState;
        private System.Windows.Forms.DateTimePicker dtpFromDateSearch;
        private System.Windows.Forms.DateTimePicker dtpToDateSearch;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcStateID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcState;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcTotalAmount;
        private System.Windows.Forms.DataGridView grdDisctrict;
        private System.Windows.Forms.ComboBox cmbDisctrict;
        private System.Windows.Forms.DataGridView grdCity;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCity;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcTotalAmountCity;
        private System.Windows.Forms.DataGridView grdParty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCustName;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCustID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcTotalAmountParty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridView grdBill;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcBillDt;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcBillID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcBillNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcTotalAmountBill;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox cmbCity;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcDisctrictID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcStateIDDistrict;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcDisctrict;
        private System.Windows.Forms.DataGridViewTextBoxColumn TotalAmountDistrictrick;
    }
}
