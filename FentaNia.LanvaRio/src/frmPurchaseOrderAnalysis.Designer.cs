namespace FentaNia.LanvaRio
{
    partial class frmPurchaseOrderAnalysis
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPurchaseOrderAnalysis));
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
            this.pnlMain = new System.Windows.Forms.Panel();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnAddOrderDetails = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnSearchOrder = new System.Windows.Forms.Button();
            this.dtpToDate = new System.Windows.Forms.DateTimePicker();
            this.dtpFromDate = new System.Windows.Forms.DateTimePicker();
            this.lblToDate = new System.Windows.Forms.Label();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.chkSelectAllOrderDetail = new System.Windows.Forms.CheckBox();
            this.btnPurchaseOrder = new System.Windows.Forms.Button();
            this.grdOrdersDetail = new System.Windows.Forms.DataGridView();
            this.chkSelectAllOrder = new System.Windows.Forms.CheckBox();
            this.grdOrders = new System.Windows.Forms.DataGridView();
            this.gcIsSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.gcOrderID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcOrderNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcOrderDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCustomer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblOrders = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnAddNew = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.lVehNoSearch = new System.Windows.Forms.Label();
            this.btnSearch = new System.Windows.Forms.Button();
            this.grdSearch = new System.Windows.Forms.DataGridView();
            this.gcID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCompID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcIsActive = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcLocationName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmbLocationSearch = new System.Windows.Forms.ComboBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.cmbStatusSearch = new System.Windows.Forms.ComboBox();
            this.pnlSearch = new FentaNia.CollapsiblePanel.CollapsiblePanel();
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
            this.gcSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.gcMUName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcSuppilerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCurrentOrder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCurrentStock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPendingPurchaseOrder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcOrderNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcOrder_Date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPkgUnitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPendingOrder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcMinReq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDueDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcExtraQtyToOrder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcQtyToOrder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPODueDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcSupplier = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.gcRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTotalOrder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDueDays = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPurchaseOrderID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcQtyToOrderWithoutExtraQtyToOrder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlMain.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdOrdersDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSearch)).BeginInit();
            this.pnlSearch.SuspendLayout();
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
            this.pnlMain.Controls.Add(this.btnPrint);
            this.pnlMain.Controls.Add(this.btnAddOrderDetails);
            this.pnlMain.Controls.Add(this.groupBox1);
            this.pnlMain.Controls.Add(this.chkSelectAllOrderDetail);
            this.pnlMain.Controls.Add(this.btnPurchaseOrder);
            this.pnlMain.Controls.Add(this.grdOrdersDetail);
            this.pnlMain.Controls.Add(this.chkSelectAllOrder);
            this.pnlMain.Controls.Add(this.grdOrders);
            this.pnlMain.Controls.Add(this.lblOrders);
            this.pnlMain.Controls.Add(this.btnCancel);
            this.pnlMain.Controls.Add(this.btnSave);
            this.pnlMain.Location = new System.Drawing.Point(3, 56);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1123, 527);
            this.pnlMain.TabIndex = 1;
            this.pnlMain.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMain_Paint);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(15, 488);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(95, 23);
            this.btnPrint.TabIndex = 135;
            this.btnPrint.Tag = "*";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrintAll_Click);
            // 
            // btnAddOrderDetails
            // 
            this.btnAddOrderDetails.Location = new System.Drawing.Point(872, 122);
            this.btnAddOrderDetails.Name = "btnAddOrderDetails";
            this.btnAddOrderDetails.Size = new System.Drawing.Size(25, 27);
            this.btnAddOrderDetails.TabIndex = 134;
            this.btnAddOrderDetails.UseVisualStyleBackColor = true;
            this.btnAddOrderDetails.Click += new System.EventHandler(this.btnAddOrderDetails_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnSearchOrder);
            this.groupBox1.Controls.Add(this.dtpToDate);
            this.groupBox1.Controls.Add(this.dtpFromDate);
            this.groupBox1.Controls.Add(this.lblToDate);
            this.groupBox1.Controls.Add(this.lblFromDate);
            this.groupBox1.Location = new System.Drawing.Point(246, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(619, 43);
            this.groupBox1.TabIndex = 133;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Search";
            // 
            // btnSearchOrder
            // 
            this.btnSearchOrder.Location = new System.Drawing.Point(535, 12);
            this.btnSearchOrder.Name = "btnSearchOrder";
            this.btnSearchOrder.Size = new System.Drawing.Size(75, 23);
            this.btnSearchOrder.TabIndex = 135;
            this.btnSearchOrder.Tag = "*";
            this.btnSearchOrder.Text = "Search";
            this.btnSearchOrder.UseVisualStyleBackColor = true;
            this.btnSearchOrder.Click += new System.EventHandler(this.btnSearchOrder_Click);
            // 
            // dtpToDate
            // 
            this.dtpToDate.CustomFormat = "dd/MM/yyyy";
            this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDate.Location = new System.Drawing.Point(265, 14);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new System.Drawing.Size(108, 20);
            this.dtpToDate.TabIndex = 134;
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.CustomFormat = "dd/MM/yyyy";
            this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDate.Location = new System.Drawing.Point(82, 14);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new System.Drawing.Size(108, 20);
            this.dtpFromDate.TabIndex = 133;
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.Location = new System.Drawing.Point(194, 16);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(46, 13);
            this.lblToDate.TabIndex = 132;
            this.lblToDate.Text = "To Date";
            this.lblToDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.Location = new System.Drawing.Point(8, 16);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(56, 13);
            this.lblFromDate.TabIndex = 131;
            this.lblFromDate.Text = "From Date";
            this.lblFromDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // chkSelectAllOrderDetail
            // 
            this.chkSelectAllOrderDetail.AutoSize = true;
            this.chkSelectAllOrderDetail.Location = new System.Drawing.Point(26, 180);
            this.chkSelectAllOrderDetail.Name = "chkSelectAllOrderDetail";
            this.chkSelectAllOrderDetail.Size = new System.Drawing.Size(15, 14);
            this.chkSelectAllOrderDetail.TabIndex = 132;
            this.chkSelectAllOrderDetail.UseVisualStyleBackColor = true;
            this.chkSelectAllOrderDetail.CheckedChanged += new System.EventHandler(this.chkSelectAllOrderDetail_CheckedChanged);
            // 
            // btnPurchaseOrder
            // 
            this.btnPurchaseOrder.Location = new System.Drawing.Point(463, 488);
            this.btnPurchaseOrder.Name = "btnPurchaseOrder";
            this.btnPurchaseOrder.Size = new System.Drawing.Size(95, 23);
            this.btnPurchaseOrder.TabIndex = 131;
            this.btnPurchaseOrder.Tag = "*";
            this.btnPurchaseOrder.Text = "Purchase Order";
            this.btnPurchaseOrder.UseVisualStyleBackColor = true;
            this.btnPurchaseOrder.Click += new System.EventHandler(this.btnPurchaseOrder_Click);
            // 
            // grdOrdersDetail
            // 
            this.grdOrdersDetail.AllowUserToAddRows = false;
            this.grdOrdersDetail.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdOrdersDetail.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grdOrdersDetail.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdOrdersDetail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grdOrdersDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdOrdersDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcSelect,
            this.gcMUName,
            this.gcSuppilerName,
            this.gcItemID,
            this.gcItem,
            this.gcCurrentOrder,
            this.gcCurrentStock,
            this.gcPendingPurchaseOrder,
            this.gcOrderNumber,
            this.gcOrder_Date,
            this.gcPkgUnitID,
            this.gcPendingOrder,
            this.gcMinReq,
            this.gcDueDate,
            this.gcExtraQtyToOrder,
            this.gcQtyToOrder,
            this.gcPODueDate,
            this.gcSupplier,
            this.gcRemark,
            this.gcTotalOrder,
            this.gcDueDays,
            this.gcPurchaseOrderID,
            this.gcQtyToOrderWithoutExtraQtyToOrder});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdOrdersDetail.DefaultCellStyle = dataGridViewCellStyle3;
            this.grdOrdersDetail.Location = new System.Drawing.Point(18, 159);
            this.grdOrdersDetail.MultiSelect = false;
            this.grdOrdersDetail.Name = "grdOrdersDetail";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdOrdersDetail.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grdOrdersDetail.RowHeadersVisible = false;
            this.grdOrdersDetail.RowHeadersWidth = 20;
            this.grdOrdersDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdOrdersDetail.Size = new System.Drawing.Size(1086, 323);
            this.grdOrdersDetail.TabIndex = 128;
            this.grdOrdersDetail.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdOrdersDetail_CellValueChanged);
            this.grdOrdersDetail.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grdOrdersDetail_DataError);
            // 
            // chkSelectAllOrder
            // 
            this.chkSelectAllOrder.AutoSize = true;
            this.chkSelectAllOrder.Location = new System.Drawing.Point(253, 52);
            this.chkSelectAllOrder.Name = "chkSelectAllOrder";
            this.chkSelectAllOrder.Size = new System.Drawing.Size(15, 14);
            this.chkSelectAllOrder.TabIndex = 127;
            this.chkSelectAllOrder.UseVisualStyleBackColor = true;
            this.chkSelectAllOrder.CheckedChanged += new System.EventHandler(this.chkSelectAllOrder_CheckedChanged);
            // 
            // grdOrders
            // 
            this.grdOrders.AllowUserToAddRows = false;
            this.grdOrders.AllowUserToDeleteRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdOrders.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.grdOrders.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdOrders.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.grdOrders.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdOrders.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcIsSelect,
            this.gcOrderID,
            this.gcOrderNo,
            this.gcOrderDate,
            this.gcCustomer});
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdOrders.DefaultCellStyle = dataGridViewCellStyle7;
            this.grdOrders.Location = new System.Drawing.Point(246, 47);
            this.grdOrders.MultiSelect = false;
            this.grdOrders.Name = "grdOrders";
            this.grdOrders.ReadOnly = true;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdOrders.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.grdOrders.RowHeadersVisible = false;
            this.grdOrders.RowHeadersWidth = 20;
            this.grdOrders.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdOrders.Size = new System.Drawing.Size(619, 103);
            this.grdOrders.TabIndex = 126;
            this.grdOrders.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdOrders_CellClick);
            // 
            // gcIsSelect
            // 
            this.gcIsSelect.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcIsSelect.DataPropertyName = "IsSelect";
            this.gcIsSelect.FalseValue = "0";
            this.gcIsSelect.FillWeight = 3.979405F;
            this.gcIsSelect.HeaderText = "";
            this.gcIsSelect.Name = "gcIsSelect";
            this.gcIsSelect.ReadOnly = true;
            this.gcIsSelect.TrueValue = "1";
            this.gcIsSelect.Width = 25;
            // 
            // gcOrderID
            // 
            this.gcOrderID.DataPropertyName = "OrderID";
            this.gcOrderID.HeaderText = "Order ID";
            this.gcOrderID.Name = "gcOrderID";
            this.gcOrderID.ReadOnly = true;
            this.gcOrderID.Visible = false;
            // 
            // gcOrderNo
            // 
            this.gcOrderNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcOrderNo.DataPropertyName = "OrderNo";
            this.gcOrderNo.FillWeight = 1F;
            this.gcOrderNo.HeaderText = "Order No";
            this.gcOrderNo.Name = "gcOrderNo";
            this.gcOrderNo.ReadOnly = true;
            this.gcOrderNo.Width = 85;
            // 
            // gcOrderDate
            // 
            this.gcOrderDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcOrderDate.DataPropertyName = "OrderDate";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.Format = "dd/MM/yyyy";
            this.gcOrderDate.DefaultCellStyle = dataGridViewCellStyle9;
            this.gcOrderDate.FillWeight = 1F;
            this.gcOrderDate.HeaderText = "Order Date";
            this.gcOrderDate.Name = "gcOrderDate";
            this.gcOrderDate.ReadOnly = true;
            this.gcOrderDate.Width = 110;
            // 
            // gcCustomer
            // 
            this.gcCustomer.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcCustomer.DataPropertyName = "Customer";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcCustomer.DefaultCellStyle = dataGridViewCellStyle10;
            this.gcCustomer.HeaderText = "Customer";
            this.gcCustomer.MinimumWidth = 100;
            this.gcCustomer.Name = "gcCustomer";
            this.gcCustomer.ReadOnly = true;
            // 
            // lblOrders
            // 
            this.lblOrders.AutoSize = true;
            this.lblOrders.Location = new System.Drawing.Point(122, 48);
            this.lblOrders.Name = "lblOrders";
            this.lblOrders.Size = new System.Drawing.Size(109, 13);
            this.lblOrders.TabIndex = 125;
            this.lblOrders.Text = "Pending Sales Orders";
            this.lblOrders.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(657, 488);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(95, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.MouseHover += new System.EventHandler(this.btnCancel_MouseHover);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(561, 488);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(95, 23);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Visible = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.MouseHover += new System.EventHandler(this.btnSave_MouseHover);
            // 
            // btnAddNew
            // 
            this.btnAddNew.Location = new System.Drawing.Point(78, 548);
            this.btnAddNew.Name = "btnAddNew";
            this.btnAddNew.Size = new System.Drawing.Size(95, 23);
            this.btnAddNew.TabIndex = 0;
            this.btnAddNew.Text = "Add New";
            this.btnAddNew.UseVisualStyleBackColor = true;
            this.btnAddNew.Visible = false;
            this.btnAddNew.Click += new System.EventHandler(this.btnAddNew_Click);
            this.btnAddNew.MouseHover += new System.EventHandler(this.btnAddNew_MouseHover);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // lVehNoSearch
            // 
            this.lVehNoSearch.AutoSize = true;
            this.lVehNoSearch.Location = new System.Drawing.Point(18, 38);
            this.lVehNoSearch.Name = "lVehNoSearch";
            this.lVehNoSearch.Size = new System.Drawing.Size(48, 13);
            this.lVehNoSearch.TabIndex = 106;
            this.lVehNoSearch.Text = "Location";
            this.lVehNoSearch.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(643, 33);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.btnSearch.Leave += new System.EventHandler(this.btnSearch_Leave);
            // 
            // grdSearch
            // 
            this.grdSearch.AllowUserToAddRows = false;
            this.grdSearch.AllowUserToDeleteRows = false;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdSearch.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle11;
            this.grdSearch.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdSearch.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.grdSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdSearch.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcID,
            this.gcCompID,
            this.gcIsActive,
            this.gcLocationName});
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdSearch.DefaultCellStyle = dataGridViewCellStyle13;
            this.grdSearch.Location = new System.Drawing.Point(10, 65);
            this.grdSearch.MultiSelect = false;
            this.grdSearch.Name = "grdSearch";
            this.grdSearch.ReadOnly = true;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdSearch.RowHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.grdSearch.RowHeadersVisible = false;
            this.grdSearch.RowHeadersWidth = 20;
            this.grdSearch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdSearch.Size = new System.Drawing.Size(742, 305);
            this.grdSearch.TabIndex = 3;
            this.grdSearch.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdSearch_CellDoubleClick);
            this.grdSearch.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.grdSearch_CellFormatting);
            this.grdSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdSearch_KeyDown);
            // 
            // gcID
            // 
            this.gcID.DataPropertyName = "LocationID";
            this.gcID.HeaderText = "ID";
            this.gcID.Name = "gcID";
            this.gcID.ReadOnly = true;
            this.gcID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.gcID.Visible = false;
            // 
            // gcCompID
            // 
            this.gcCompID.DataPropertyName = "CompID";
            this.gcCompID.HeaderText = "Comp ID";
            this.gcCompID.Name = "gcCompID";
            this.gcCompID.ReadOnly = true;
            this.gcCompID.Visible = false;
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
            // gcLocationName
            // 
            this.gcLocationName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcLocationName.DataPropertyName = "LocationName";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gcLocationName.DefaultCellStyle = dataGridViewCellStyle15;
            this.gcLocationName.FillWeight = 150F;
            this.gcLocationName.HeaderText = "Location Name";
            this.gcLocationName.Name = "gcLocationName";
            this.gcLocationName.ReadOnly = true;
            // 
            // cmbLocationSearch
            // 
            this.cmbLocationSearch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbLocationSearch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbLocationSearch.FormattingEnabled = true;
            this.cmbLocationSearch.Location = new System.Drawing.Point(96, 34);
            this.cmbLocationSearch.Name = "cmbLocationSearch";
            this.cmbLocationSearch.Size = new System.Drawing.Size(271, 21);
            this.cmbLocationSearch.TabIndex = 0;
            this.cmbLocationSearch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Combo_KeyUp);
            this.cmbLocationSearch.Leave += new System.EventHandler(this.Combo_Leave);
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(435, 38);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(37, 13);
            this.lblStatus.TabIndex = 197;
            this.lblStatus.Text = "Status";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.TopRight;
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
            this.cmbStatusSearch.Location = new System.Drawing.Point(514, 34);
            this.cmbStatusSearch.Name = "cmbStatusSearch";
            this.cmbStatusSearch.Size = new System.Drawing.Size(87, 21);
            this.cmbStatusSearch.TabIndex = 1;
            this.cmbStatusSearch.Tag = "2";
            this.cmbStatusSearch.Leave += new System.EventHandler(this.cmbStatusSearch_Leave);
            // 
            // pnlSearch
            // 
            this.pnlSearch.BackColor = System.Drawing.Color.Transparent;
            this.pnlSearch.Collapse = true;
            this.pnlSearch.Controls.Add(this.cmbStatusSearch);
            this.pnlSearch.Controls.Add(this.lblStatus);
            this.pnlSearch.Controls.Add(this.cmbLocationSearch);
            this.pnlSearch.Controls.Add(this.grdSearch);
            this.pnlSearch.Controls.Add(this.btnSearch);
            this.pnlSearch.Controls.Add(this.lVehNoSearch);
            this.pnlSearch.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.pnlSearch.HeaderImage = null;
            this.pnlSearch.HeaderText = "Search";
            this.pnlSearch.HeaderTextColor = System.Drawing.Color.Black;
            this.pnlSearch.Location = new System.Drawing.Point(3, 27);
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.Size = new System.Drawing.Size(1123, 27);
            this.pnlSearch.TabIndex = 0;
            this.pnlSearch.Visible = false;
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewImageColumn1.FillWeight = 20F;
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
            // gcSelect
            // 
            this.gcSelect.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcSelect.DataPropertyName = "IsSelect";
            this.gcSelect.FalseValue = "0";
            this.gcSelect.FillWeight = 30F;
            this.gcSelect.HeaderText = "";
            this.gcSelect.Name = "gcSelect";
            this.gcSelect.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.gcSelect.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.gcSelect.TrueValue = "1";
            this.gcSelect.Width = 25;
            // 
            // gcMUName
            // 
            this.gcMUName.DataPropertyName = "MUName";
            this.gcMUName.HeaderText = "MUName";
            this.gcMUName.Name = "gcMUName";
            this.gcMUName.Visible = false;
            // 
            // gcSuppilerName
            // 
            this.gcSuppilerName.DataPropertyName = "SuppilerName";
            this.gcSuppilerName.HeaderText = "SuppilerName";
            this.gcSuppilerName.Name = "gcSuppilerName";
            this.gcSuppilerName.Visible = false;
            // 
            // gcItemID
            // 
            this.gcItemID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcItemID.DataPropertyName = "ItemID";
            this.gcItemID.HeaderText = "Item ID";
            this.gcItemID.Name = "gcItemID";
            this.gcItemID.ReadOnly = true;
            this.gcItemID.Visible = false;
            // 
            // gcItem
            // 
            this.gcItem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcItem.DataPropertyName = "ItemName";
            this.gcItem.FillWeight = 58.30967F;
            this.gcItem.HeaderText = "Item Name";
            this.gcItem.Name = "gcItem";
            this.gcItem.ReadOnly = true;
            this.gcItem.Width = 150;
            // 
            // gcCurrentOrder
            // 
            this.gcCurrentOrder.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcCurrentOrder.DataPropertyName = "CurrentOrder";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcCurrentOrder.DefaultCellStyle = dataGridViewCellStyle16;
            this.gcCurrentOrder.FillWeight = 58.30967F;
            this.gcCurrentOrder.HeaderText = "Current S.O.";
            this.gcCurrentOrder.Name = "gcCurrentOrder";
            this.gcCurrentOrder.ReadOnly = true;
            this.gcCurrentOrder.Width = 60;
            // 
            // gcCurrentStock
            // 
            this.gcCurrentStock.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcCurrentStock.DataPropertyName = "CurrentStock";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcCurrentStock.DefaultCellStyle = dataGridViewCellStyle17;
            this.gcCurrentStock.FillWeight = 58.30967F;
            this.gcCurrentStock.HeaderText = "Current Stock";
            this.gcCurrentStock.Name = "gcCurrentStock";
            this.gcCurrentStock.ReadOnly = true;
            this.gcCurrentStock.Width = 60;
            // 
            // gcPendingPurchaseOrder
            // 
            this.gcPendingPurchaseOrder.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPendingPurchaseOrder.DataPropertyName = "PendingPurchaseOrder";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcPendingPurchaseOrder.DefaultCellStyle = dataGridViewCellStyle18;
            this.gcPendingPurchaseOrder.FillWeight = 58.30967F;
            this.gcPendingPurchaseOrder.HeaderText = "Issued P.O.";
            this.gcPendingPurchaseOrder.Name = "gcPendingPurchaseOrder";
            this.gcPendingPurchaseOrder.ReadOnly = true;
            this.gcPendingPurchaseOrder.Width = 60;
            // 
            // gcOrderNumber
            // 
            this.gcOrderNumber.DataPropertyName = "OrderNo";
            this.gcOrderNumber.HeaderText = "OrderNo";
            this.gcOrderNumber.Name = "gcOrderNumber";
            this.gcOrderNumber.Visible = false;
            // 
            // gcOrder_Date
            // 
            this.gcOrder_Date.DataPropertyName = "OrderDate";
            this.gcOrder_Date.HeaderText = "OrderDate";
            this.gcOrder_Date.Name = "gcOrder_Date";
            this.gcOrder_Date.Visible = false;
            // 
            // gcPkgUnitID
            // 
            this.gcPkgUnitID.DataPropertyName = "PkgUnitID";
            this.gcPkgUnitID.HeaderText = "PkgUnitID";
            this.gcPkgUnitID.Name = "gcPkgUnitID";
            this.gcPkgUnitID.Visible = false;
            // 
            // gcPendingOrder
            // 
            this.gcPendingOrder.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPendingOrder.DataPropertyName = "PendingOrder";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcPendingOrder.DefaultCellStyle = dataGridViewCellStyle19;
            this.gcPendingOrder.FillWeight = 58.30967F;
            this.gcPendingOrder.HeaderText = "Pending S.O.";
            this.gcPendingOrder.Name = "gcPendingOrder";
            this.gcPendingOrder.ReadOnly = true;
            this.gcPendingOrder.Width = 60;
            // 
            // gcMinReq
            // 
            this.gcMinReq.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcMinReq.DataPropertyName = "MinReq";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcMinReq.DefaultCellStyle = dataGridViewCellStyle20;
            this.gcMinReq.HeaderText = "Min Req";
            this.gcMinReq.Name = "gcMinReq";
            this.gcMinReq.Width = 60;
            // 
            // gcDueDate
            // 
            this.gcDueDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDueDate.DataPropertyName = "DueDate";
            dataGridViewCellStyle21.Format = "dd/MM/yyyy";
            this.gcDueDate.DefaultCellStyle = dataGridViewCellStyle21;
            this.gcDueDate.FillWeight = 58.30967F;
            this.gcDueDate.HeaderText = "S.O. Due Date";
            this.gcDueDate.Name = "gcDueDate";
            this.gcDueDate.Width = 120;
            // 
            // gcExtraQtyToOrder
            // 
            this.gcExtraQtyToOrder.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcExtraQtyToOrder.DataPropertyName = "ExtraQtyToOrder";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcExtraQtyToOrder.DefaultCellStyle = dataGridViewCellStyle22;
            this.gcExtraQtyToOrder.FillWeight = 58.30967F;
            this.gcExtraQtyToOrder.HeaderText = "+/- P.O. Order";
            this.gcExtraQtyToOrder.Name = "gcExtraQtyToOrder";
            this.gcExtraQtyToOrder.Width = 60;
            // 
            // gcQtyToOrder
            // 
            this.gcQtyToOrder.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcQtyToOrder.DataPropertyName = "QtyToOrder";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcQtyToOrder.DefaultCellStyle = dataGridViewCellStyle23;
            this.gcQtyToOrder.FillWeight = 58.30967F;
            this.gcQtyToOrder.HeaderText = "Qty To Order";
            this.gcQtyToOrder.Name = "gcQtyToOrder";
            this.gcQtyToOrder.Width = 60;
            // 
            // gcPODueDate
            // 
            this.gcPODueDate.DataPropertyName = "PODueDate";
            dataGridViewCellStyle24.Format = "d";
            dataGridViewCellStyle24.NullValue = null;
            this.gcPODueDate.DefaultCellStyle = dataGridViewCellStyle24;
            this.gcPODueDate.HeaderText = "P.O. Due Date";
            this.gcPODueDate.Name = "gcPODueDate";
            // 
            // gcSupplier
            // 
            this.gcSupplier.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcSupplier.DataPropertyName = "Supplier";
            this.gcSupplier.FillWeight = 58.30967F;
            this.gcSupplier.HeaderText = "Supplier";
            this.gcSupplier.Name = "gcSupplier";
            this.gcSupplier.Width = 120;
            // 
            // gcRemark
            // 
            this.gcRemark.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcRemark.DataPropertyName = "Remark";
            this.gcRemark.FillWeight = 58.30967F;
            this.gcRemark.HeaderText = "Remark";
            this.gcRemark.Name = "gcRemark";
            // 
            // gcTotalOrder
            // 
            this.gcTotalOrder.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcTotalOrder.DataPropertyName = "TotalOrder";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcTotalOrder.DefaultCellStyle = dataGridViewCellStyle25;
            this.gcTotalOrder.FillWeight = 58.30967F;
            this.gcTotalOrder.HeaderText = "Total Order";
            this.gcTotalOrder.Name = "gcTotalOrder";
            this.gcTotalOrder.ReadOnly = true;
            this.gcTotalOrder.Visible = false;
            this.gcTotalOrder.Width = 60;
            // 
            // gcDueDays
            // 
            this.gcDueDays.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDueDays.DataPropertyName = "DueDays";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gcDueDays.DefaultCellStyle = dataGridViewCellStyle26;
            this.gcDueDays.FillWeight = 58.30967F;
            this.gcDueDays.HeaderText = "Due Days";
            this.gcDueDays.Name = "gcDueDays";
            this.gcDueDays.Visible = false;
            this.gcDueDays.Width = 60;
            // 
            // gcPurchaseOrderID
            // 
            this.gcPurchaseOrderID.DataPropertyName = "PurchaseOrderID";
            this.gcPurchaseOrderID.HeaderText = "PurchaseOrderID";
            this.gcPurchaseOrderID.Name = "gcPurchaseOrderID";
            this.gcPurchaseOrderID.Visible = false;
            // 
            // gcQtyToOrderWithoutExtraQtyToOrder
            // 
            this.gcQtyToOrderWithoutExtraQtyToOrder.DataPropertyName = "QtyToOrderWithoutExtraQtyToOrder";
            this.gcQtyToOrderWithoutExtraQtyToOrder.HeaderText = "QtyToOrderWithoutExtraQtyToOrder";
            this.gcQtyToOrderWithoutExtraQtyToOrder.Name = "gcQtyToOrderWithoutExtraQtyToOrder";
            this.gcQtyToOrderWithoutExtraQtyToOrder.Visible = false;
            // 
            // frmPurchaseOrderAnalysis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1146, 595);
            this.Controls.Add(this.pnlSearch);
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
            this.Name = "frmPurchaseOrderAnalysis";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmPurchaseOrderAnalysis";
            this.Load += new System.EventHandler(this.frmPurchaseOrderAnalysis_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPurchaseOrderAnalysis_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmPurchaseOrderAnalysis_KeyPress);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdOrdersDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSearch)).EndInit();
            this.pnlSearch.ResumeLayout(false);
            this.pnlSearch.PerformLayout();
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
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnAddNew;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Label lVehNoSearch;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.DataGridView grdSearch;
        private System.Windows.Forms.ComboBox cmbLocationSearch;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.ComboBox cmbStatusSearch;
        private FentaNia.CollapsiblePanel.CollapsiblePanel pnlSearch;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCompID;
        private System.Windows.Forms.DataGridViewImageColumn gcIsActive;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcLocationName;
        private System.Windows.Forms.DataGridView grdOrdersDetail;
        private System.Windows.Forms.CheckBox chkSelectAllOrder;
        private System.Windows.Forms.DataGridView grdOrders;
        private System.Windows.Forms.Label lblOrders;
        private System.Windows.Forms.CheckBox chkSelectAllOrderDetail;
        private System.Windows.Forms.Button btnPurchaseOrder;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnSearchOrder;
        private System.Windows.Forms.DateTimePicker dtpToDate;
        private System.Windows.Forms.DateTimePicker dtpFromDate;
        private System.Windows.Forms.Label lblToDate;
        private System.Windows.Forms.Label lblFromDate;
        private System.Windows.Forms.DataGridViewCheckBoxColumn gcIsSelect;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcOrderID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcOrderNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcOrderDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCustomer;
        private System.Windows.Forms.Button btnAddOrderDetails;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.DataGridViewCheckBoxColumn gcSelect;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcMUName;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcSuppilerName;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcItemID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCurrentOrder;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCurrentStock;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPendingPurchaseOrder;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcOrderNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcOrder_Date;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPkgUnitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPendingOrder;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcMinReq;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcDueDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcExtraQtyToOrder;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcQtyToOrder;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPODueDate;
        private System.Windows.Forms.DataGridViewComboBoxColumn gcSupplier;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcRemark;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcTotalOrder;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcDueDays;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPurchaseOrderID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcQtyToOrderWithoutExtraQtyToOrder;
    }
}
