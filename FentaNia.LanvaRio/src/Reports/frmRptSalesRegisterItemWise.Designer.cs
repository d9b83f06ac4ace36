namespace FentaNia.LanvaRio.Reports
{
    partial class frmRptSalesRegisterItemWise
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRptSalesRegisterItemWise));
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
            this.tableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pnlPrint = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbCategory = new System.Windows.Forms.ComboBox();
            this.chkLabor = new System.Windows.Forms.CheckBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbCustName = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dtpToDateSearch = new System.Windows.Forms.DateTimePicker();
            this.dtpFromDateSearch = new System.Windows.Forms.DateTimePicker();
            this.lblType = new System.Windows.Forms.Label();
            this.lblFromBarcodeNo = new System.Windows.Forms.Label();
            this.cmbName = new System.Windows.Forms.ComboBox();
            this.btnPrint = new System.Windows.Forms.Button();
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
            this.rptView = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.grdRegister = new System.Windows.Forms.DataGridView();
            this.gcBillNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRefID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RefType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCustName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCategory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Gross = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Box = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcMUID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Labor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPerID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcNarration1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PRTypeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdSalesItem = new System.Windows.Forms.DataGridView();
            this.gcBillDt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBillNoR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCustomer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCatName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SBox = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcWeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcLabor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPackDigit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRateDigit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcLabourDigit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.tableBindingSource)).BeginInit();
            this.pnlPrint.SuspendLayout();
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
            ((System.ComponentModel.ISupportInitialize)(this.grdRegister)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSalesItem)).BeginInit();
            this.SuspendLayout();
            // 
            // tableBindingSource
            // 
            this.tableBindingSource.DataMember = "table";
            // 
            // pnlPrint
            // 
            this.pnlPrint.Controls.Add(this.label3);
            this.pnlPrint.Controls.Add(this.cmbCategory);
            this.pnlPrint.Controls.Add(this.chkLabor);
            this.pnlPrint.Controls.Add(this.btnSearch);
            this.pnlPrint.Controls.Add(this.label2);
            this.pnlPrint.Controls.Add(this.cmbCustName);
            this.pnlPrint.Controls.Add(this.label1);
            this.pnlPrint.Controls.Add(this.dtpToDateSearch);
            this.pnlPrint.Controls.Add(this.dtpFromDateSearch);
            this.pnlPrint.Controls.Add(this.lblType);
            this.pnlPrint.Controls.Add(this.lblFromBarcodeNo);
            this.pnlPrint.Controls.Add(this.cmbName);
            this.pnlPrint.Controls.Add(this.btnPrint);
            this.pnlPrint.Location = new System.Drawing.Point(5, 26);
            this.pnlPrint.Name = "pnlPrint";
            this.pnlPrint.Size = new System.Drawing.Size(1164, 59);
            this.pnlPrint.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(710, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 13);
            this.label3.TabIndex = 310;
            this.label3.Text = "Category";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbCategory
            // 
            this.cmbCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbCategory.FormattingEnabled = true;
            this.cmbCategory.Location = new System.Drawing.Point(800, 3);
            this.cmbCategory.Name = "cmbCategory";
            this.cmbCategory.Size = new System.Drawing.Size(213, 21);
            this.cmbCategory.TabIndex = 309;
            this.cmbCategory.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbCategory_KeyUp);
            // 
            // chkLabor
            // 
            this.chkLabor.AutoSize = true;
            this.chkLabor.Checked = true;
            this.chkLabor.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkLabor.Location = new System.Drawing.Point(581, 34);
            this.chkLabor.Name = "chkLabor";
            this.chkLabor.Size = new System.Drawing.Size(78, 17);
            this.chkLabor.TabIndex = 4;
            this.chkLabor.Text = "With Labor";
            this.chkLabor.UseVisualStyleBackColor = true;
            this.chkLabor.CheckedChanged += new System.EventHandler(this.chkLabor_CheckedChanged);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(1044, 4);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(107, 23);
            this.btnSearch.TabIndex = 5;
            this.btnSearch.Tag = "3";
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(318, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 13);
            this.label2.TabIndex = 308;
            this.label2.Text = "Name";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbCustName
            // 
            this.cmbCustName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbCustName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbCustName.FormattingEnabled = true;
            this.cmbCustName.Location = new System.Drawing.Point(405, 3);
            this.cmbCustName.Name = "cmbCustName";
            this.cmbCustName.Size = new System.Drawing.Size(273, 21);
            this.cmbCustName.TabIndex = 1;
            this.cmbCustName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbCustName_KeyUp);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(318, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 13);
            this.label1.TabIndex = 306;
            this.label1.Text = "To Date :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // dtpToDateSearch
            // 
            this.dtpToDateSearch.CustomFormat = "dd/MM/yyyy";
            this.dtpToDateSearch.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDateSearch.Location = new System.Drawing.Point(405, 32);
            this.dtpToDateSearch.Name = "dtpToDateSearch";
            this.dtpToDateSearch.Size = new System.Drawing.Size(156, 20);
            this.dtpToDateSearch.TabIndex = 3;
            // 
            // dtpFromDateSearch
            // 
            this.dtpFromDateSearch.CustomFormat = "dd/MM/yyyy";
            this.dtpFromDateSearch.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDateSearch.Location = new System.Drawing.Point(130, 33);
            this.dtpFromDateSearch.Name = "dtpFromDateSearch";
            this.dtpFromDateSearch.Size = new System.Drawing.Size(156, 20);
            this.dtpFromDateSearch.TabIndex = 2;
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.Location = new System.Drawing.Point(5, 37);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(59, 13);
            this.lblType.TabIndex = 303;
            this.lblType.Text = "From Date:";
            this.lblType.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblFromBarcodeNo
            // 
            this.lblFromBarcodeNo.AutoSize = true;
            this.lblFromBarcodeNo.Location = new System.Drawing.Point(5, 8);
            this.lblFromBarcodeNo.Name = "lblFromBarcodeNo";
            this.lblFromBarcodeNo.Size = new System.Drawing.Size(58, 13);
            this.lblFromBarcodeNo.TabIndex = 297;
            this.lblFromBarcodeNo.Text = "Item Name";
            this.lblFromBarcodeNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbName
            // 
            this.cmbName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbName.FormattingEnabled = true;
            this.cmbName.Location = new System.Drawing.Point(130, 4);
            this.cmbName.Name = "cmbName";
            this.cmbName.Size = new System.Drawing.Size(156, 21);
            this.cmbName.TabIndex = 0;
            this.cmbName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbAuto_KeyUp);
            this.cmbName.Leave += new System.EventHandler(this.cmbAuto_Leave);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(1044, 32);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(107, 23);
            this.btnPrint.TabIndex = 6;
            this.btnPrint.Text = "Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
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
            // rptView
            // 
            this.rptView.ActiveViewIndex = -1;
            this.rptView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rptView.Cursor = System.Windows.Forms.Cursors.Default;
            this.rptView.DisplayStatusBar = false;
            this.rptView.Location = new System.Drawing.Point(5, 87);
            this.rptView.Name = "rptView";
            this.rptView.Size = new System.Drawing.Size(1163, 608);
            this.rptView.TabIndex = 74;
            this.rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            // 
            // grdRegister
            // 
            this.grdRegister.AllowUserToAddRows = false;
            this.grdRegister.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdRegister.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdRegister.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdRegister.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcBillNo,
            this.gcRefID,
            this.RefType,
            this.gcDate,
            this.gcCustName,
            this.dataGridViewTextBoxColumn5,
            this.gcCategory,
            this.Gross,
            this.Box,
            this.Qty,
            this.gcMUID,
            this.dataGridViewTextBoxColumn8,
            this.Labor,
            this.gcPerID,
            this.dataGridViewTextBoxColumn10,
            this.Amount,
            this.gcNarration1,
            this.PRTypeID});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdRegister.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdRegister.Location = new System.Drawing.Point(6, 88);
            this.grdRegister.Name = "grdRegister";
            this.grdRegister.ReadOnly = true;
            this.grdRegister.RowHeadersVisible = false;
            this.grdRegister.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdRegister.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdRegister.Size = new System.Drawing.Size(1158, 607);
            this.grdRegister.TabIndex = 156;
            this.grdRegister.TabStop = false;
            this.grdRegister.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdRegister_CellDoubleClick);
            // 
            // gcBillNo
            // 
            this.gcBillNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcBillNo.DataPropertyName = "BillNo";
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcBillNo.DefaultCellStyle = dataGridViewCellStyle3;
            this.gcBillNo.HeaderText = "BillNo";
            this.gcBillNo.Name = "gcBillNo";
            this.gcBillNo.ReadOnly = true;
            this.gcBillNo.Visible = false;
            this.gcBillNo.Width = 80;
            // 
            // gcRefID
            // 
            this.gcRefID.DataPropertyName = "RefID";
            this.gcRefID.HeaderText = "RefID";
            this.gcRefID.Name = "gcRefID";
            this.gcRefID.ReadOnly = true;
            this.gcRefID.Visible = false;
            // 
            // RefType
            // 
            this.RefType.DataPropertyName = "RefType";
            this.RefType.HeaderText = "RefType";
            this.RefType.Name = "RefType";
            this.RefType.ReadOnly = true;
            this.RefType.Visible = false;
            // 
            // gcDate
            // 
            this.gcDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDate.DataPropertyName = "Date";
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle4.Format = "dd/MM/yyyy";
            dataGridViewCellStyle4.NullValue = "dd/MM/yyyy";
            this.gcDate.DefaultCellStyle = dataGridViewCellStyle4;
            this.gcDate.HeaderText = "Date";
            this.gcDate.Name = "gcDate";
            this.gcDate.ReadOnly = true;
            this.gcDate.Visible = false;
            // 
            // gcCustName
            // 
            this.gcCustName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcCustName.DataPropertyName = "CustName";
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcCustName.DefaultCellStyle = dataGridViewCellStyle5;
            this.gcCustName.HeaderText = "Name";
            this.gcCustName.Name = "gcCustName";
            this.gcCustName.ReadOnly = true;
            this.gcCustName.Width = 150;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn5.DataPropertyName = "ItemName";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.dataGridViewTextBoxColumn5.DefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridViewTextBoxColumn5.HeaderText = "Item Name";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            // 
            // gcCategory
            // 
            this.gcCategory.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcCategory.DataPropertyName = "Category";
            this.gcCategory.HeaderText = "Category";
            this.gcCategory.Name = "gcCategory";
            this.gcCategory.ReadOnly = true;
            // 
            // Gross
            // 
            this.Gross.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Gross.DataPropertyName = "Gross";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Gross.DefaultCellStyle = dataGridViewCellStyle7;
            this.Gross.HeaderText = "Weight";
            this.Gross.Name = "Gross";
            this.Gross.ReadOnly = true;
            this.Gross.Width = 70;
            // 
            // Box
            // 
            this.Box.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Box.DataPropertyName = "Box";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Box.DefaultCellStyle = dataGridViewCellStyle8;
            this.Box.HeaderText = "Box";
            this.Box.Name = "Box";
            this.Box.ReadOnly = true;
            this.Box.Width = 70;
            // 
            // Qty
            // 
            this.Qty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Qty.DataPropertyName = "Qty";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle9.Format = "N0";
            dataGridViewCellStyle9.NullValue = null;
            this.Qty.DefaultCellStyle = dataGridViewCellStyle9;
            this.Qty.HeaderText = "Qty";
            this.Qty.Name = "Qty";
            this.Qty.ReadOnly = true;
            this.Qty.Width = 57;
            // 
            // gcMUID
            // 
            this.gcMUID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcMUID.DataPropertyName = "MUID";
            this.gcMUID.HeaderText = "MUID";
            this.gcMUID.Name = "gcMUID";
            this.gcMUID.ReadOnly = true;
            this.gcMUID.Visible = false;
            this.gcMUID.Width = 57;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn8.DataPropertyName = "Unit";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.dataGridViewTextBoxColumn8.DefaultCellStyle = dataGridViewCellStyle10;
            this.dataGridViewTextBoxColumn8.HeaderText = "Unit";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            this.dataGridViewTextBoxColumn8.Visible = false;
            this.dataGridViewTextBoxColumn8.Width = 57;
            // 
            // Labor
            // 
            this.Labor.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Labor.DataPropertyName = "Labor";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle11.Format = "N2";
            dataGridViewCellStyle11.NullValue = null;
            this.Labor.DefaultCellStyle = dataGridViewCellStyle11;
            this.Labor.HeaderText = "Labor";
            this.Labor.Name = "Labor";
            this.Labor.ReadOnly = true;
            this.Labor.Width = 70;
            // 
            // gcPerID
            // 
            this.gcPerID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPerID.DataPropertyName = "PerID";
            this.gcPerID.HeaderText = "PerID";
            this.gcPerID.Name = "gcPerID";
            this.gcPerID.ReadOnly = true;
            this.gcPerID.Visible = false;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn10.DataPropertyName = "Per";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.dataGridViewTextBoxColumn10.DefaultCellStyle = dataGridViewCellStyle12;
            this.dataGridViewTextBoxColumn10.HeaderText = "Per";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            this.dataGridViewTextBoxColumn10.Visible = false;
            this.dataGridViewTextBoxColumn10.Width = 57;
            // 
            // Amount
            // 
            this.Amount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Amount.DataPropertyName = "Amount";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle13.Format = "N0";
            dataGridViewCellStyle13.NullValue = null;
            this.Amount.DefaultCellStyle = dataGridViewCellStyle13;
            this.Amount.HeaderText = "Amount";
            this.Amount.Name = "Amount";
            this.Amount.ReadOnly = true;
            this.Amount.Width = 70;
            // 
            // gcNarration1
            // 
            this.gcNarration1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcNarration1.DataPropertyName = "Narration";
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcNarration1.DefaultCellStyle = dataGridViewCellStyle14;
            this.gcNarration1.HeaderText = "Narration";
            this.gcNarration1.Name = "gcNarration1";
            this.gcNarration1.ReadOnly = true;
            this.gcNarration1.Width = 150;
            // 
            // PRTypeID
            // 
            this.PRTypeID.DataPropertyName = "PRTypeID";
            this.PRTypeID.HeaderText = "PRTypeID";
            this.PRTypeID.Name = "PRTypeID";
            this.PRTypeID.ReadOnly = true;
            this.PRTypeID.Visible = false;
            // 
            // grdSalesItem
            // 
            this.grdSalesItem.AllowUserToAddRows = false;
            this.grdSalesItem.AllowUserToDeleteRows = false;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdSalesItem.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.grdSalesItem.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdSalesItem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcBillDt,
            this.gcBillNoR,
            this.gcCustomer,
            this.gcItemName,
            this.gcCatName,
            this.gcQty,
            this.SBox,
            this.gcWeight,
            this.gcLabor,
            this.gcAmount,
            this.gcPackDigit,
            this.gcRateDigit,
            this.gcLabourDigit});
            this.grdSalesItem.Location = new System.Drawing.Point(7, 89);
            this.grdSalesItem.Name = "grdSalesItem";
            this.grdSalesItem.ReadOnly = true;
            this.grdSalesItem.RowHeadersVisible = false;
            this.grdSalesItem.RowHeadersWidth = 10;
            this.grdSalesItem.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdSalesItem.Size = new System.Drawing.Size(1160, 606);
            this.grdSalesItem.TabIndex = 0;
            this.grdSalesItem.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdSalesItem_CellDoubleClick);
            // 
            // gcBillDt
            // 
            this.gcBillDt.DataPropertyName = "BillDt";
            this.gcBillDt.HeaderText = "BillDt";
            this.gcBillDt.Name = "gcBillDt";
            this.gcBillDt.ReadOnly = true;
            this.gcBillDt.Visible = false;
            // 
            // gcBillNoR
            // 
            this.gcBillNoR.DataPropertyName = "BillNo";
            this.gcBillNoR.HeaderText = "BillNo";
            this.gcBillNoR.Name = "gcBillNoR";
            this.gcBillNoR.ReadOnly = true;
            this.gcBillNoR.Visible = false;
            // 
            // gcCustomer
            // 
            this.gcCustomer.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcCustomer.DataPropertyName = "CustName";
            this.gcCustomer.HeaderText = "Customer";
            this.gcCustomer.Name = "gcCustomer";
            this.gcCustomer.ReadOnly = true;
            // 
            // gcItemName
            // 
            this.gcItemName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcItemName.DataPropertyName = "ItemName";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.Format = "N3";
            this.gcItemName.DefaultCellStyle = dataGridViewCellStyle16;
            this.gcItemName.HeaderText = "Item Name";
            this.gcItemName.Name = "gcItemName";
            this.gcItemName.ReadOnly = true;
            // 
            // gcCatName
            // 
            this.gcCatName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcCatName.DataPropertyName = "CatName";
            this.gcCatName.HeaderText = "Category";
            this.gcCatName.Name = "gcCatName";
            this.gcCatName.ReadOnly = true;
            // 
            // gcQty
            // 
            this.gcQty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcQty.DataPropertyName = "Qty";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcQty.DefaultCellStyle = dataGridViewCellStyle17;
            this.gcQty.HeaderText = "Qty";
            this.gcQty.Name = "gcQty";
            this.gcQty.ReadOnly = true;
            // 
            // SBox
            // 
            this.SBox.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.SBox.DataPropertyName = "Box";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.SBox.DefaultCellStyle = dataGridViewCellStyle18;
            this.SBox.HeaderText = "Box";
            this.SBox.Name = "SBox";
            this.SBox.ReadOnly = true;
            // 
            // gcWeight
            // 
            this.gcWeight.DataPropertyName = "Weight";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcWeight.DefaultCellStyle = dataGridViewCellStyle19;
            this.gcWeight.HeaderText = "Weight";
            this.gcWeight.Name = "gcWeight";
            this.gcWeight.ReadOnly = true;
            // 
            // gcLabor
            // 
            this.gcLabor.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcLabor.DataPropertyName = "Labor";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcLabor.DefaultCellStyle = dataGridViewCellStyle20;
            this.gcLabor.HeaderText = "Labour";
            this.gcLabor.Name = "gcLabor";
            this.gcLabor.ReadOnly = true;
            this.gcLabor.Width = 80;
            // 
            // gcAmount
            // 
            this.gcAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcAmount.DataPropertyName = "Amount";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcAmount.DefaultCellStyle = dataGridViewCellStyle21;
            this.gcAmount.HeaderText = "Amount";
            this.gcAmount.Name = "gcAmount";
            this.gcAmount.ReadOnly = true;
            // 
            // gcPackDigit
            // 
            this.gcPackDigit.DataPropertyName = "PackDigit";
            this.gcPackDigit.HeaderText = "PackDigit";
            this.gcPackDigit.Name = "gcPackDigit";
            this.gcPackDigit.ReadOnly = true;
            this.gcPackDigit.Visible = false;
            // 
            // gcRateDigit
            // 
            this.gcRateDigit.DataPropertyName = "RateDigit";
            this.gcRateDigit.HeaderText = "RateDigit";
            this.gcRateDigit.Name = "gcRateDigit";
            this.gcRateDigit.ReadOnly = true;
            this.gcRateDigit.Visible = false;
            // 
            // gcLabourDigit
            // 
            this.gcLabourDigit.DataPropertyName = "LabourDigit";
            this.gcLabourDigit.HeaderText = "LabourDigit";
            this.gcLabourDigit.Name = "gcLabourDigit";
            this.gcLabourDigit.ReadOnly = true;
            this.gcLabourDigit.Visible = false;
            // 
            // frmRptSalesRegisterItemWise
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1171, 695);
            this.Controls.Add(this.pnlPrint);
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
            this.Controls.Add(this.grdSalesItem);
            this.Controls.Add(this.grdRegister);
            this.Controls.Add(this.rptView);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "frmRptSalesRegisterItemWise";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmRptECR";
            this.Load += new System.EventHandler(this.frmRptSalesRegisterItemWise_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmRptSalesRegisterItemWise_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmRptSalesRegisterItemWise_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.tableBindingSource)).EndInit();
            this.pnlPrint.ResumeLayout(false);
            this.pnlPrint.PerformLayout();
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
            ((System.ComponentModel.ISupportInitialize)(this.grdRegister)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSalesItem)).EndInit();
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
        private System.Windows.Forms.Panel pnlPrint;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Label lblFromBarcodeNo;
        private System.Windows.Forms.ComboBox cmbName;
        private System.Windows.Forms.BindingSource tableBindingSource;
        private System.Windows.Forms.Label lblType;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer rptView;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtpToDateSearch;
        private System.Windows.Forms.DateTimePicker dtpFromDateSearch;
        private FentaNia.Report.Reports.rptPayReceipt rptPayReceipt1;
        private FentaNia.Report.Reports.rptPayReceipt rptPayReceipt2;
        private FentaNia.Report.Reports.rptPayReceipt rptPayReceipt3;
        private FentaNia.Report.Reports.rptPayReceipt rptPayReceipt4;
        private FentaNia.Report.Reports.rptPayReceipt rptPayReceipt5;
        private FentaNia.Report.Reports.rptKarigarIR rptKarigarIR1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbCustName;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.DataGridView grdRegister;
        private System.Windows.Forms.CheckBox chkLabor;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbCategory;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcBillNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcRefID;
        private System.Windows.Forms.DataGridViewTextBoxColumn RefType;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCustName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCategory;
        private System.Windows.Forms.DataGridViewTextBoxColumn Gross;
        private System.Windows.Forms.DataGridViewTextBoxColumn Box;
        private System.Windows.Forms.DataGridViewTextBoxColumn Qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcMUID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Labor;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPerID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn Amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcNarration1;
        private System.Windows.Forms.DataGridViewTextBoxColumn PRTypeID;
        private System.Windows.Forms.DataGridView grdSalesItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcBillDt;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcBillNoR;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCustomer;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcItemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCatName;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn SBox;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcWeight;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcLabor;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPackDigit;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcRateDigit;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcLabourDigit;
    }
}
