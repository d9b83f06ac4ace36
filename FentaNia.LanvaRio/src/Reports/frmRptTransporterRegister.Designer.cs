namespace FentaNia.LanvaRio.Reports
{
    partial class frmRptTransporterRegister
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRptTransporterRegister));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlPrint = new System.Windows.Forms.Panel();
            this.btnPrint = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbPainUnpaid = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbAddToBill = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbPayMode = new System.Windows.Forms.ComboBox();
            this.cmbTransporterName = new System.Windows.Forms.ComboBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.cmbCustName = new System.Windows.Forms.ComboBox();
            this.lblName = new System.Windows.Forms.Label();
            this.lblGroup = new System.Windows.Forms.Label();
            this.lblToDate = new System.Windows.Forms.Label();
            this.dtpToDateSearch = new System.Windows.Forms.DateTimePicker();
            this.dtpFromDateSearch = new System.Windows.Forms.DateTimePicker();
            this.lblFromDate = new System.Windows.Forms.Label();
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
            this.rptView = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.grdDetails = new System.Windows.Forms.DataGridView();
            this.gcBillTranspoterID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRefID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRefType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcIsPaidID = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.gcIsPaid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDispatchStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcATB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPayMode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBillNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBillDt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCustName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTransporter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chkCheckAll = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnUpdateStatus = new System.Windows.Forms.Button();
            this.cmbDeliveryStatus = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtTotalAmountSelected = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbType = new System.Windows.Forms.ComboBox();
            this.lblBank = new System.Windows.Forms.Label();
            this.cmbBank = new System.Windows.Forms.ComboBox();
            this.btnPayment = new System.Windows.Forms.Button();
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
            ((System.ComponentModel.ISupportInitialize)(this.grdDetails)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlPrint
            // 
            this.pnlPrint.Controls.Add(this.btnPrint);
            this.pnlPrint.Controls.Add(this.label3);
            this.pnlPrint.Controls.Add(this.cmbPainUnpaid);
            this.pnlPrint.Controls.Add(this.label2);
            this.pnlPrint.Controls.Add(this.cmbAddToBill);
            this.pnlPrint.Controls.Add(this.label1);
            this.pnlPrint.Controls.Add(this.cmbPayMode);
            this.pnlPrint.Controls.Add(this.cmbTransporterName);
            this.pnlPrint.Controls.Add(this.btnSearch);
            this.pnlPrint.Controls.Add(this.cmbCustName);
            this.pnlPrint.Controls.Add(this.lblName);
            this.pnlPrint.Controls.Add(this.lblGroup);
            this.pnlPrint.Controls.Add(this.lblToDate);
            this.pnlPrint.Controls.Add(this.dtpToDateSearch);
            this.pnlPrint.Controls.Add(this.dtpFromDateSearch);
            this.pnlPrint.Controls.Add(this.lblFromDate);
            this.pnlPrint.Location = new System.Drawing.Point(3, 26);
            this.pnlPrint.Name = "pnlPrint";
            this.pnlPrint.Size = new System.Drawing.Size(1093, 74);
            this.pnlPrint.TabIndex = 2;
            this.pnlPrint.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlPrint_Paint);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(823, 43);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(80, 23);
            this.btnPrint.TabIndex = 317;
            this.btnPrint.Tag = "*";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click_1);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(702, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 13);
            this.label3.TabIndex = 316;
            this.label3.Text = "Status:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbPainUnpaid
            // 
            this.cmbPainUnpaid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPainUnpaid.DropDownWidth = 200;
            this.cmbPainUnpaid.FormattingEnabled = true;
            this.cmbPainUnpaid.Items.AddRange(new object[] {
            "All",
            "Paid",
            "Unpaid"});
            this.cmbPainUnpaid.Location = new System.Drawing.Point(803, 10);
            this.cmbPainUnpaid.Name = "cmbPainUnpaid";
            this.cmbPainUnpaid.Size = new System.Drawing.Size(98, 21);
            this.cmbPainUnpaid.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(505, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 13);
            this.label2.TabIndex = 314;
            this.label2.Text = "Add To Bill:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbAddToBill
            // 
            this.cmbAddToBill.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAddToBill.DropDownWidth = 200;
            this.cmbAddToBill.FormattingEnabled = true;
            this.cmbAddToBill.Items.AddRange(new object[] {
            "All",
            "Add To Bill",
            "Not Add To Bill"});
            this.cmbAddToBill.Location = new System.Drawing.Point(584, 47);
            this.cmbAddToBill.Name = "cmbAddToBill";
            this.cmbAddToBill.Size = new System.Drawing.Size(114, 21);
            this.cmbAddToBill.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(309, 52);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 13);
            this.label1.TabIndex = 312;
            this.label1.Text = "Paymode:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbPayMode
            // 
            this.cmbPayMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPayMode.DropDownWidth = 200;
            this.cmbPayMode.FormattingEnabled = true;
            this.cmbPayMode.Items.AddRange(new object[] {
            "All",
            "Cash",
            "Credit"});
            this.cmbPayMode.Location = new System.Drawing.Point(387, 47);
            this.cmbPayMode.Name = "cmbPayMode";
            this.cmbPayMode.Size = new System.Drawing.Size(114, 21);
            this.cmbPayMode.TabIndex = 3;
            // 
            // cmbTransporterName
            // 
            this.cmbTransporterName.FormattingEnabled = true;
            this.cmbTransporterName.Location = new System.Drawing.Point(104, 47);
            this.cmbTransporterName.Name = "cmbTransporterName";
            this.cmbTransporterName.Size = new System.Drawing.Size(201, 21);
            this.cmbTransporterName.TabIndex = 1;
            // 
            // btnSearch
            // 
            this.btnSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSearch.Location = new System.Drawing.Point(735, 43);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(80, 23);
            this.btnSearch.TabIndex = 3;
            this.btnSearch.Tag = "3";
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.button1_Click);
            // 
            // cmbCustName
            // 
            this.cmbCustName.FormattingEnabled = true;
            this.cmbCustName.Location = new System.Drawing.Point(104, 11);
            this.cmbCustName.Name = "cmbCustName";
            this.cmbCustName.Size = new System.Drawing.Size(201, 21);
            this.cmbCustName.TabIndex = 0;
            this.cmbCustName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbAccountNameSearch_KeyUp);
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(9, 15);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(41, 13);
            this.lblName.TabIndex = 309;
            this.lblName.Text = "Name :";
            // 
            // lblGroup
            // 
            this.lblGroup.AutoSize = true;
            this.lblGroup.Location = new System.Drawing.Point(9, 52);
            this.lblGroup.Name = "lblGroup";
            this.lblGroup.Size = new System.Drawing.Size(61, 13);
            this.lblGroup.TabIndex = 307;
            this.lblGroup.Text = "Trasporter :";
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.Location = new System.Drawing.Point(505, 15);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(52, 13);
            this.lblToDate.TabIndex = 306;
            this.lblToDate.Text = "To Date :";
            this.lblToDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // dtpToDateSearch
            // 
            this.dtpToDateSearch.Checked = false;
            this.dtpToDateSearch.CustomFormat = "dd/MM/yyyy";
            this.dtpToDateSearch.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDateSearch.Location = new System.Drawing.Point(584, 11);
            this.dtpToDateSearch.Name = "dtpToDateSearch";
            this.dtpToDateSearch.ShowCheckBox = true;
            this.dtpToDateSearch.Size = new System.Drawing.Size(114, 20);
            this.dtpToDateSearch.TabIndex = 4;
            // 
            // dtpFromDateSearch
            // 
            this.dtpFromDateSearch.Checked = false;
            this.dtpFromDateSearch.CustomFormat = "dd/MM/yyyy";
            this.dtpFromDateSearch.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDateSearch.Location = new System.Drawing.Point(387, 11);
            this.dtpFromDateSearch.Name = "dtpFromDateSearch";
            this.dtpFromDateSearch.ShowCheckBox = true;
            this.dtpFromDateSearch.Size = new System.Drawing.Size(114, 20);
            this.dtpFromDateSearch.TabIndex = 2;
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.Location = new System.Drawing.Point(309, 15);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(59, 13);
            this.lblFromDate.TabIndex = 303;
            this.lblFromDate.Text = "From Date:";
            this.lblFromDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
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
            this.imgIcon.Image = global::FentaNia.LanvaRio.Properties.Resources.Icon;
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
            this.lblFormCaption.Image = global::FentaNia.LanvaRio.Properties.Resources.TitleBar;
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
            // rptView
            // 
            this.rptView.ActiveViewIndex = -1;
            this.rptView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rptView.Cursor = System.Windows.Forms.Cursors.Default;
            this.rptView.Location = new System.Drawing.Point(11, 107);
            this.rptView.Name = "rptView";
            this.rptView.Size = new System.Drawing.Size(1085, 560);
            this.rptView.TabIndex = 74;
            this.rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            // 
            // grdDetails
            // 
            this.grdDetails.AllowUserToAddRows = false;
            this.grdDetails.AllowUserToDeleteRows = false;
            this.grdDetails.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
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
            this.gcBillTranspoterID,
            this.gcRefID,
            this.gcRefType,
            this.gcIsPaidID,
            this.gcIsPaid,
            this.gcDispatchStatus,
            this.gcATB,
            this.gcPayMode,
            this.gcBillNo,
            this.gcBillDt,
            this.gcCustName,
            this.gcTransporter,
            this.gcAmount});
            this.grdDetails.Location = new System.Drawing.Point(9, 108);
            this.grdDetails.Name = "grdDetails";
            this.grdDetails.ReadOnly = true;
            this.grdDetails.RowHeadersVisible = false;
            this.grdDetails.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdDetails.Size = new System.Drawing.Size(1024, 577);
            this.grdDetails.TabIndex = 314;
            this.grdDetails.TabStop = false;
            this.grdDetails.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetails_CellClick);
            this.grdDetails.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetails_CellDoubleClick);
            this.grdDetails.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grdDetails_CellPainting);
            this.grdDetails.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdDetails_KeyDown);
            // 
            // gcBillTranspoterID
            // 
            this.gcBillTranspoterID.DataPropertyName = "BillTranspoterID";
            this.gcBillTranspoterID.HeaderText = "BillTranspoterID";
            this.gcBillTranspoterID.Name = "gcBillTranspoterID";
            this.gcBillTranspoterID.ReadOnly = true;
            this.gcBillTranspoterID.Visible = false;
            // 
            // gcRefID
            // 
            this.gcRefID.DataPropertyName = "RefID";
            this.gcRefID.HeaderText = "RefID";
            this.gcRefID.Name = "gcRefID";
            this.gcRefID.ReadOnly = true;
            this.gcRefID.Visible = false;
            // 
            // gcRefType
            // 
            this.gcRefType.DataPropertyName = "RefType";
            this.gcRefType.HeaderText = "RefType";
            this.gcRefType.Name = "gcRefType";
            this.gcRefType.ReadOnly = true;
            this.gcRefType.Visible = false;
            // 
            // gcIsPaidID
            // 
            this.gcIsPaidID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcIsPaidID.DataPropertyName = "IsPaidID";
            this.gcIsPaidID.FalseValue = "0";
            this.gcIsPaidID.HeaderText = "";
            this.gcIsPaidID.Name = "gcIsPaidID";
            this.gcIsPaidID.ReadOnly = true;
            this.gcIsPaidID.TrueValue = "1";
            this.gcIsPaidID.Width = 20;
            // 
            // gcIsPaid
            // 
            this.gcIsPaid.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcIsPaid.DataPropertyName = "IsPaid";
            this.gcIsPaid.HeaderText = "Payment Status";
            this.gcIsPaid.Name = "gcIsPaid";
            this.gcIsPaid.ReadOnly = true;
            this.gcIsPaid.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.gcIsPaid.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // gcDispatchStatus
            // 
            this.gcDispatchStatus.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDispatchStatus.DataPropertyName = "DispatchStatus";
            this.gcDispatchStatus.HeaderText = "Dispatch Status";
            this.gcDispatchStatus.Name = "gcDispatchStatus";
            this.gcDispatchStatus.ReadOnly = true;
            this.gcDispatchStatus.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // gcATB
            // 
            this.gcATB.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcATB.DataPropertyName = "ATB";
            this.gcATB.HeaderText = "Add To Bill";
            this.gcATB.Name = "gcATB";
            this.gcATB.ReadOnly = true;
            this.gcATB.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.gcATB.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // gcPayMode
            // 
            this.gcPayMode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPayMode.DataPropertyName = "PayMode";
            this.gcPayMode.HeaderText = "Paymode";
            this.gcPayMode.Name = "gcPayMode";
            this.gcPayMode.ReadOnly = true;
            // 
            // gcBillNo
            // 
            this.gcBillNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcBillNo.DataPropertyName = "BillNo";
            this.gcBillNo.HeaderText = "Bill No";
            this.gcBillNo.Name = "gcBillNo";
            this.gcBillNo.ReadOnly = true;
            this.gcBillNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.gcBillNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // gcBillDt
            // 
            this.gcBillDt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcBillDt.DataPropertyName = "BillDt";
            dataGridViewCellStyle2.Format = "dd/MM/yyyy";
            this.gcBillDt.DefaultCellStyle = dataGridViewCellStyle2;
            this.gcBillDt.HeaderText = "Bill Dt";
            this.gcBillDt.Name = "gcBillDt";
            this.gcBillDt.ReadOnly = true;
            this.gcBillDt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.gcBillDt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.gcBillDt.Width = 120;
            // 
            // gcCustName
            // 
            this.gcCustName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcCustName.DataPropertyName = "CustName";
            this.gcCustName.HeaderText = "Name";
            this.gcCustName.Name = "gcCustName";
            this.gcCustName.ReadOnly = true;
            this.gcCustName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.gcCustName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // gcTransporter
            // 
            this.gcTransporter.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcTransporter.DataPropertyName = "Transporter";
            this.gcTransporter.HeaderText = "Transporter";
            this.gcTransporter.Name = "gcTransporter";
            this.gcTransporter.ReadOnly = true;
            this.gcTransporter.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.gcTransporter.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.gcTransporter.Width = 150;
            // 
            // gcAmount
            // 
            this.gcAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcAmount.DataPropertyName = "Amount";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcAmount.DefaultCellStyle = dataGridViewCellStyle3;
            this.gcAmount.HeaderText = "Amount";
            this.gcAmount.Name = "gcAmount";
            this.gcAmount.ReadOnly = true;
            this.gcAmount.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.gcAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // chkCheckAll
            // 
            this.chkCheckAll.AutoSize = true;
            this.chkCheckAll.Location = new System.Drawing.Point(15, 112);
            this.chkCheckAll.Name = "chkCheckAll";
            this.chkCheckAll.Size = new System.Drawing.Size(15, 14);
            this.chkCheckAll.TabIndex = 317;
            this.chkCheckAll.UseVisualStyleBackColor = true;
            this.chkCheckAll.CheckedChanged += new System.EventHandler(this.chkCheckAll_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnUpdateStatus);
            this.panel1.Controls.Add(this.cmbDeliveryStatus);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.txtTotalAmountSelected);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.cmbType);
            this.panel1.Controls.Add(this.lblBank);
            this.panel1.Controls.Add(this.cmbBank);
            this.panel1.Controls.Add(this.btnPayment);
            this.panel1.Location = new System.Drawing.Point(2, 669);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1094, 46);
            this.panel1.TabIndex = 318;
            // 
            // btnUpdateStatus
            // 
            this.btnUpdateStatus.Location = new System.Drawing.Point(725, 10);
            this.btnUpdateStatus.Name = "btnUpdateStatus";
            this.btnUpdateStatus.Size = new System.Drawing.Size(83, 27);
            this.btnUpdateStatus.TabIndex = 320;
            this.btnUpdateStatus.Tag = "*";
            this.btnUpdateStatus.Text = "Update Status";
            this.btnUpdateStatus.UseVisualStyleBackColor = true;
            this.btnUpdateStatus.Click += new System.EventHandler(this.btnUpdateStatus_Click);
            // 
            // cmbDeliveryStatus
            // 
            this.cmbDeliveryStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDeliveryStatus.FormattingEnabled = true;
            this.cmbDeliveryStatus.Items.AddRange(new object[] {
            "Pending",
            "Dispatch",
            "Delivered"});
            this.cmbDeliveryStatus.Location = new System.Drawing.Point(586, 14);
            this.cmbDeliveryStatus.Name = "cmbDeliveryStatus";
            this.cmbDeliveryStatus.Size = new System.Drawing.Size(115, 21);
            this.cmbDeliveryStatus.TabIndex = 319;
            this.cmbDeliveryStatus.Tag = "";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(482, 17);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(81, 13);
            this.label6.TabIndex = 318;
            this.label6.Text = "Delivery Status:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtTotalAmountSelected
            // 
            this.txtTotalAmountSelected.Enabled = false;
            this.txtTotalAmountSelected.Location = new System.Drawing.Point(1000, 14);
            this.txtTotalAmountSelected.Name = "txtTotalAmountSelected";
            this.txtTotalAmountSelected.ReadOnly = true;
            this.txtTotalAmountSelected.Size = new System.Drawing.Size(85, 20);
            this.txtTotalAmountSelected.TabIndex = 317;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(838, 17);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(132, 13);
            this.label5.TabIndex = 316;
            this.label5.Text = "Total Amount Of Selected:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(155, 17);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(34, 13);
            this.label4.TabIndex = 315;
            this.label4.Text = "Type:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbType
            // 
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.DropDownWidth = 200;
            this.cmbType.FormattingEnabled = true;
            this.cmbType.Items.AddRange(new object[] {
            "Cash",
            "Bank"});
            this.cmbType.Location = new System.Drawing.Point(192, 13);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(84, 21);
            this.cmbType.TabIndex = 314;
            this.cmbType.SelectedIndexChanged += new System.EventHandler(this.cmbType_SelectedIndexChanged);
            // 
            // lblBank
            // 
            this.lblBank.AutoSize = true;
            this.lblBank.Location = new System.Drawing.Point(292, 17);
            this.lblBank.Name = "lblBank";
            this.lblBank.Size = new System.Drawing.Size(35, 13);
            this.lblBank.TabIndex = 313;
            this.lblBank.Text = "Bank:";
            this.lblBank.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblBank.Visible = false;
            // 
            // cmbBank
            // 
            this.cmbBank.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBank.FormattingEnabled = true;
            this.cmbBank.Items.AddRange(new object[] {
            "Cash Chorsha",
            "RTGS Chorsha",
            "Cash Silli",
            "RTGS Silli"});
            this.cmbBank.Location = new System.Drawing.Point(341, 13);
            this.cmbBank.Name = "cmbBank";
            this.cmbBank.Size = new System.Drawing.Size(115, 21);
            this.cmbBank.TabIndex = 252;
            this.cmbBank.Tag = "";
            this.cmbBank.Visible = false;
            // 
            // btnPayment
            // 
            this.btnPayment.Location = new System.Drawing.Point(4, 10);
            this.btnPayment.Name = "btnPayment";
            this.btnPayment.Size = new System.Drawing.Size(145, 27);
            this.btnPayment.TabIndex = 251;
            this.btnPayment.Tag = "*";
            this.btnPayment.Text = "Payment Selected";
            this.btnPayment.UseVisualStyleBackColor = true;
            this.btnPayment.Click += new System.EventHandler(this.btnPayment_Click);
            // 
            // frmRptTransporterRegister
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1099, 728);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.chkCheckAll);
            this.Controls.Add(this.grdDetails);
            this.Controls.Add(this.rptView);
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
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "frmRptTransporterRegister";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmRptECR";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmRptTransporterRegister_FormClosing);
            this.Load += new System.EventHandler(this.frmRptTransporterRegister_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmRptTransporterRegister_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmRptTransporterRegister_KeyPress);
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
            ((System.ComponentModel.ISupportInitialize)(this.grdDetails)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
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
        private System.Windows.Forms.Panel pnlPrint;
        private System.Windows.Forms.Label lblFromDate;
        private System.Windows.Forms.Label lblToDate;
        private System.Windows.Forms.DateTimePicker dtpToDateSearch;
        private System.Windows.Forms.DateTimePicker dtpFromDateSearch;
        private System.Windows.Forms.Label lblGroup;
        private System.Windows.Forms.ComboBox cmbCustName;
        private System.Windows.Forms.Label lblName;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer rptView;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.DataGridView grdDetails;
        private System.Windows.Forms.ComboBox cmbTransporterName;
        private System.Windows.Forms.ComboBox cmbPayMode;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbAddToBill;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbPainUnpaid;
        private System.Windows.Forms.CheckBox chkCheckAll;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnPayment;
        private System.Windows.Forms.Label lblBank;
        private System.Windows.Forms.ComboBox cmbBank;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbType;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtTotalAmountSelected;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcBillTranspoterID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcRefID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcRefType;
        private System.Windows.Forms.DataGridViewCheckBoxColumn gcIsPaidID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcIsPaid;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcDispatchStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcATB;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPayMode;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcBillNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcBillDt;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCustName;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcTransporter;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcAmount;
        private System.Windows.Forms.ComboBox cmbDeliveryStatus;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnUpdateStatus;
        private System.Windows.Forms.Button btnPrint;
    }
}
