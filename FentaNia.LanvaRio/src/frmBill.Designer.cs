namespace FentaNia.LanvaRio
{
    partial class frmBill
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBill));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlMain.Controls.Add(this.lblNo);
            this.pnlMain.Controls.Add(this.btnCancel);
            this.pnlMain.Controls.Add(this.btnSave);
            this.pnlMain.Controls.Add(this.gbDetails);
            this.pnlMain.Controls.Add(this.pnlPaidReceivedSilver);
            this.pnlMain.Location = new System.Drawing.Point(5, 55);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1348, 665);
            this.pnlMain.TabIndex = 1;
            this.pnlMain.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMain_Paint);
            // 
            // pnlOrder
            // 
            this.pnlOrder.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlOrder.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlOrder.Controls.Add(this.btnDoneNew);
            this.pnlOrder.Controls.Add(this.chkSelectAll);
            this.pnlOrder.Controls.Add(this.btnSearchOrder);
            this.pnlOrder.Controls.Add(this.btnAddOrderDetails);
            this.pnlOrder.Controls.Add(this.pictureBox1);
            this.pnlOrder.Controls.Add(this.label28);
            this.pnlOrder.Controls.Add(this.btnCancleNew);
            this.pnlOrder.Controls.Add(this.dtpToDateOrder);
            this.pnlOrder.Controls.Add(this.label26);
            this.pnlOrder.Controls.Add(this.dtpFromDateOrder);
            this.pnlOrder.Controls.Add(this.label25);
            this.pnlOrder.Controls.Add(this.label24);
            this.pnlOrder.Controls.Add(this.cmbOrderNoNew);
            this.pnlOrder.Controls.Add(this.groupBox1);
            this.pnlOrder.Controls.Add(this.grdOrderDetailsNew);
            this.pnlOrder.Controls.Add(this.label18);
            this.pnlOrder.Location = new System.Drawing.Point(2, 2);
            this.pnlOrder.Name = "pnlOrder";
            this.pnlOrder.Size = new System.Drawing.Size(17, 655);
            this.pnlOrder.TabIndex = 568;
            this.pnlOrder.Visible = false;
            // 
            // btnDoneNew
            // 
            this.btnDoneNew.CausesValidation = false;
            this.btnDoneNew.Image = global::FentaNia.LanvaRio.Properties.Resources.btn_Done1;
            this.btnDoneNew.Location = new System.Drawing.Point(596, 619);
            this.btnDoneNew.Name = "btnDoneNew";
            this.btnDoneNew.Size = new System.Drawing.Size(75, 26);
            this.btnDoneNew.TabIndex = 496;
            this.btnDoneNew.Tag = "*";
            this.btnDoneNew.UseVisualStyleBackColor = true;
            this.btnDoneNew.Click += new System.EventHandler(this.btnDoneNew_Click);
            // 
            // chkSelectAll
            // 
            this.chkSelectAll.AutoSize = true;
            this.chkSelectAll.Location = new System.Drawing.Point(19, 141);
            this.chkSelectAll.Name = "chkSelectAll";
            this.chkSelectAll.Size = new System.Drawing.Size(15, 14);
            this.chkSelectAll.TabIndex = 501;
            this.chkSelectAll.UseVisualStyleBackColor = true;
            this.chkSelectAll.CheckedChanged += new System.EventHandler(this.chkSelectAll_CheckedChanged);
            // 
            // btnSearchOrder
            // 
            this.btnSearchOrder.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSearchOrder.Location = new System.Drawing.Point(637, 28);
            this.btnSearchOrder.Name = "btnSearchOrder";
            this.btnSearchOrder.Size = new System.Drawing.Size(80, 23);
            this.btnSearchOrder.TabIndex = 500;
            this.btnSearchOrder.Tag = "*";
            this.btnSearchOrder.Text = "Search";
            this.btnSearchOrder.UseVisualStyleBackColor = true;
            this.btnSearchOrder.Click += new System.EventHandler(this.btnSearchOrder_Click);
            // 
            // btnAddOrderDetails
            // 
            this.btnAddOrderDetails.Location = new System.Drawing.Point(885, 26);
            this.btnAddOrderDetails.Name = "btnAddOrderDetails";
            this.btnAddOrderDetails.Size = new System.Drawing.Size(25, 27);
            this.btnAddOrderDetails.TabIndex = 499;
            this.btnAddOrderDetails.UseVisualStyleBackColor = true;
            this.btnAddOrderDetails.Click += new System.EventHandler(this.btnAddOrderDetails_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::FentaNia.LanvaRio.Properties.Resources.TitleBar;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBox1.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.pictureBox1.Location = new System.Drawing.Point(1319, 0);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(23, 22);
            this.pictureBox1.TabIndex = 498;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // label28
            // 
            this.label28.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.ForeColor = System.Drawing.Color.White;
            this.label28.Image = ((System.Drawing.Image)(resources.GetObject("label28.Image")));
            this.label28.Location = new System.Drawing.Point(688, 0);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(656, 22);
            this.label28.TabIndex = 497;
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnCancleNew
            // 
            this.btnCancleNew.CausesValidation = false;
            this.btnCancleNew.Image = global::FentaNia.LanvaRio.Properties.Resources.btn_Cancel_Small;
            this.btnCancleNew.Location = new System.Drawing.Point(726, 618);
            this.btnCancleNew.Name = "btnCancleNew";
            this.btnCancleNew.Size = new System.Drawing.Size(75, 26);
            this.btnCancleNew.TabIndex = 495;
            this.btnCancleNew.Tag = "*";
            this.btnCancleNew.UseVisualStyleBackColor = true;
            this.btnCancleNew.Click += new System.EventHandler(this.btnCancleNew_Click);
            // 
            // dtpToDateOrder
            // 
            this.dtpToDateOrder.CustomFormat = "dd/MM/yyyy";
            this.dtpToDateOrder.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDateOrder.Location = new System.Drawing.Point(499, 29);
            this.dtpToDateOrder.Name = "dtpToDateOrder";
            this.dtpToDateOrder.ShowCheckBox = true;
            this.dtpToDateOrder.Size = new System.Drawing.Size(111, 20);
            this.dtpToDateOrder.TabIndex = 493;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(427, 33);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(46, 13);
            this.label26.TabIndex = 494;
            this.label26.Text = "To Date";
            this.label26.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // dtpFromDateOrder
            // 
            this.dtpFromDateOrder.CustomFormat = "dd/MM/yyyy";
            this.dtpFromDateOrder.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDateOrder.Location = new System.Drawing.Point(296, 29);
            this.dtpFromDateOrder.Name = "dtpFromDateOrder";
            this.dtpFromDateOrder.ShowCheckBox = true;
            this.dtpFromDateOrder.Size = new System.Drawing.Size(111, 20);
            this.dtpFromDateOrder.TabIndex = 491;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(224, 33);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(56, 13);
            this.label25.TabIndex = 492;
            this.label25.Text = "From Date";
            this.label25.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(730, 33);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(50, 13);
            this.label24.TabIndex = 490;
            this.label24.Text = "Order No";
            this.label24.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cmbOrderNoNew
            // 
            this.cmbOrderNoNew.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOrderNoNew.FormattingEnabled = true;
            this.cmbOrderNoNew.Location = new System.Drawing.Point(795, 29);
            this.cmbOrderNoNew.Name = "cmbOrderNoNew";
            this.cmbOrderNoNew.Size = new System.Drawing.Size(71, 21);
            this.cmbOrderNoNew.TabIndex = 489;
            this.cmbOrderNoNew.TabStop = false;
            this.cmbOrderNoNew.Tag = "!";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label27);
            this.groupBox1.Controls.Add(this.cmbOrderItemName);
            this.groupBox1.Controls.Add(this.cmbOrderCategory);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Location = new System.Drawing.Point(47, 56);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1204, 51);
            this.groupBox1.TabIndex = 488;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Filter";
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(519, 18);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(70, 20);
            this.label27.TabIndex = 489;
            this.label27.Text = "Item Name";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbOrderItemName
            // 
            this.cmbOrderItemName.DropDownHeight = 150;
            this.cmbOrderItemName.DropDownWidth = 500;
            this.cmbOrderItemName.FormattingEnabled = true;
            this.cmbOrderItemName.IntegralHeight = false;
            this.cmbOrderItemName.Location = new System.Drawing.Point(618, 18);
            this.cmbOrderItemName.Name = "cmbOrderItemName";
            this.cmbOrderItemName.Size = new System.Drawing.Size(282, 21);
            this.cmbOrderItemName.TabIndex = 488;
            this.cmbOrderItemName.Tag = "!";
            this.cmbOrderItemName.SelectedIndexChanged += new System.EventHandler(this.cmbOrderItemName_SelectedIndexChanged);
            this.cmbOrderItemName.Leave += new System.EventHandler(this.cmbOrderItemName_Leave);
            // 
            // cmbOrderCategory
            // 
            this.cmbOrderCategory.FormattingEnabled = true;
            this.cmbOrderCategory.Location = new System.Drawing.Point(148, 18);
            this.cmbOrderCategory.Margin = new System.Windows.Forms.Padding(2);
            this.cmbOrderCategory.Name = "cmbOrderCategory";
            this.cmbOrderCategory.Size = new System.Drawing.Size(282, 21);
            this.cmbOrderCategory.TabIndex = 486;
            this.cmbOrderCategory.Tag = "";
            this.cmbOrderCategory.SelectedIndexChanged += new System.EventHandler(this.cmbOrderCategory_SelectedIndexChanged);
            this.cmbOrderCategory.TextChanged += new System.EventHandler(this.cmbOrderCategory_TextChanged);
            this.cmbOrderCategory.Leave += new System.EventHandler(this.cmbOrderCategory_Leave);
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(48, 18);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(70, 20);
            this.label15.TabIndex = 487;
            this.label15.Text = "Category ";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grdOrderDetailsNew
            // 
            this.grdOrderDetailsNew.AllowUserToAddRows = false;
            this.grdOrderDetailsNew.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdOrderDetailsNew.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdOrderDetailsNew.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdOrderDetailsNew.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcISSelct,
            this.gcOrderIDNew,
            this.gcSrNoNew,
            this.gcOrderSrNoNew,
            this.gcItemCode,
            this.gcItemIDNew,
            this.gcItemNameNew,
            this.gcCategoryNew,
            this.gcOrderPackNew,
            this.gcOrderPackUnit,
            this.gcOrderQtyNew,
            this.gcOrderQtyUnit,
            this.gcOrderNet,
            this.gcOrderNetUnit,
            this.gcPendingPack,
            this.gcPPackUnit,
            this.gcPendingQty,
            this.gcPQtyUnit,
            this.gcPendingNet,
            this.gcPNetUnit,
            this.gcBillPack,
            this.gcBillPackUnit,
            this.gcBillPackUnitName,
            this.gcBillQtyPerPack,
            this.gcBillQtyPerPackUnit,
            this.gcBillQtyPerPackUnitName,
            this.gcBillQty,
            this.gcBillQtyUnit,
            this.gcBillQtyUnitName,
            this.gcBillNet,
            this.gcBillNetUnit,
            this.gcBillNetUnitName,
            this.gcRate,
            this.gcRatePerID,
            this.gcRateUnitName,
            this.gcAmt,
            this.gcDiffPack,
            this.gcDiffQty,
            this.gcDiffNet,
            this.gcIsClose,
            this.gcLengthOrder,
            this.gcWidthOrder,
            this.gcThicknessOrder,
            this.gcOrderTypeID,
            this.gcDeleteOrder});
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdOrderDetailsNew.DefaultCellStyle = dataGridViewCellStyle8;
            this.grdOrderDetailsNew.Location = new System.Drawing.Point(10, 111);
            this.grdOrderDetailsNew.Name = "grdOrderDetailsNew";
            this.grdOrderDetailsNew.RowHeadersVisible = false;
            this.grdOrderDetailsNew.Size = new System.Drawing.Size(1321, 502);
            this.grdOrderDetailsNew.TabIndex = 486;
            this.grdOrderDetailsNew.TabStop = false;
            this.grdOrderDetailsNew.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdOrderDetailsNew_CellClick);
            this.grdOrderDetailsNew.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdOrderDetailsNew_CellDoubleClick);
            this.grdOrderDetailsNew.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdOrderDetailsNew_CellValueChanged);
            // 
            // gcISSelct
            // 
            this.gcISSelct.DataPropertyName = "ISSelect";
            this.gcISSelct.HeaderText = "";
            this.gcISSelct.Name = "gcISSelct";
            this.gcISSelct.ReadOnly = true;
            this.gcISSelct.Width = 30;
            // 
            // gcOrderIDNew
            // 
            this.gcOrderIDNew.DataPropertyName = "OrderID";
            this.gcOrderIDNew.HeaderText = "OrderID";
            this.gcOrderIDNew.Name = "gcOrderIDNew";
            this.gcOrderIDNew.ReadOnly = true;
            this.gcOrderIDNew.Visible = false;
            // 
            // gcSrNoNew
            // 
            this.gcSrNoNew.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcSrNoNew.DataPropertyName = "SrNo";
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gcSrNoNew.DefaultCellStyle = dataGridViewCellStyle2;
            this.gcSrNoNew.HeaderText = "SrNo";
            this.gcSrNoNew.MinimumWidth = 10;
            this.gcSrNoNew.Name = "gcSrNoNew";
            this.gcSrNoNew.ReadOnly = true;
            this.gcSrNoNew.Visible = false;
            this.gcSrNoNew.Width = 15;
            // 
            // gcOrderSrNoNew
            // 
            this.gcOrderSrNoNew.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcOrderSrNoNew.DataPropertyName = "OrderSrNo";
            this.gcOrderSrNoNew.HeaderText = "No";
            this.gcOrderSrNoNew.Name = "gcOrderSrNoNew";
            this.gcOrderSrNoNew.ReadOnly = true;
            this.gcOrderSrNoNew.Visible = false;
            this.gcOrderSrNoNew.Width = 30;
            // 
            // gcItemCode
            // 
            this.gcItemCode.DataPropertyName = "ItemCode";
            this.gcItemCode.HeaderText = "ItemCode";
            this.gcItemCode.Name = "gcItemCode";
            this.gcItemCode.Visible = false;
            // 
            // gcItemIDNew
            // 
            this.gcItemIDNew.DataPropertyName = "ItemID";
            this.gcItemIDNew.HeaderText = "ItemNameID";
            this.gcItemIDNew.Name = "gcItemIDNew";
            this.gcItemIDNew.ReadOnly = true;
            this.gcItemIDNew.Visible = false;
            // 
            // gcItemNameNew
            // 
            this.gcItemNameNew.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcItemNameNew.DataPropertyName = "ItemName";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcItemNameNew.DefaultCellStyle = dataGridViewCellStyle3;
            this.gcItemNameNew.HeaderText = "Item Name";
            this.gcItemNameNew.MinimumWidth = 10;
            this.gcItemNameNew.Name = "gcItemNameNew";
            this.gcItemNameNew.ReadOnly = true;
            // 
            // gcCategoryNew
            // 
            this.gcCategoryNew.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcCategoryNew.DataPropertyName = "Category";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcCategoryNew.DefaultCellStyle = dataGridViewCellStyle4;
            this.gcCategoryNew.HeaderText = "Category";
            this.gcCategoryNew.MinimumWidth = 10;
            this.gcCategoryNew.Name = "gcCategoryNew";
            this.gcCategoryNew.ReadOnly = true;
            this.gcCategoryNew.Visible = false;
            this.gcCategoryNew.Width = 105;
            // 
            // gcOrderPackNew
            // 
            this.gcOrderPackNew.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcOrderPackNew.DataPropertyName = "OrderPack";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcOrderPackNew.DefaultCellStyle = dataGridViewCellStyle5;
            this.gcOrderPackNew.HeaderText = "S.O. Pack";
            this.gcOrderPackNew.Name = "gcOrderPackNew";
            this.gcOrderPackNew.ReadOnly = true;
            this.gcOrderPackNew.Width = 50;
            // 
            // gcOrderPackUnit
            // 
            this.gcOrderPackUnit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcOrderPackUnit.DataPropertyName = "OrderPackUnit";
            this.gcOrderPackUnit.HeaderText = "Unit";
            this.gcOrderPackUnit.Name = "gcOrderPackUnit";
            this.gcOrderPackUnit.ReadOnly = true;
            this.gcOrderPackUnit.Visible = false;
            this.gcOrderPackUnit.Width = 50;
            // 
            // gcOrderQtyNew
            // 
            this.gcOrderQtyNew.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcOrderQtyNew.DataPropertyName = "OrderQty";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcOrderQtyNew.DefaultCellStyle = dataGridViewCellStyle6;
            this.gcOrderQtyNew.HeaderText = "S.O. Qty";
            this.gcOrderQtyNew.Name = "gcOrderQtyNew";
            this.gcOrderQtyNew.ReadOnly = true;
            this.gcOrderQtyNew.Width = 50;
            // 
            // gcOrderQtyUnit
            // 
            this.gcOrderQtyUnit.DataPropertyName = "OrderQtyUnit";
            this.gcOrderQtyUnit.HeaderText = "Unit";
            this.gcOrderQtyUnit.Name = "gcOrderQtyUnit";
            this.gcOrderQtyUnit.ReadOnly = true;
            this.gcOrderQtyUnit.Visible = false;
            this.gcOrderQtyUnit.Width = 50;
            // 
            // gcOrderNet
            // 
            this.gcOrderNet.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcOrderNet.DataPropertyName = "OrderNet";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcOrderNet.DefaultCellStyle = dataGridViewCellStyle7;
            this.gcOrderNet.HeaderText = "S.O. Net";
            this.gcOrderNet.Name = "gcOrderNet";
            this.gcOrderNet.ReadOnly = true;
            this.gcOrderNet.Width = 50;
            // 
            // gcOrderNetUnit
            // 
            this.gcOrderNetUnit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcOrderNetUnit.DataPropertyName = "OrderNetUnit";
            this.gcOrderNetUnit.HeaderText = "Unit";
            this.gcOrderNetUnit.Name = "gcOrderNetUnit";
            this.gcOrderNetUnit.ReadOnly = true;
            this.gcOrderNetUnit.Visible = false;
            this.gcOrderNetUnit.Width = 50;
            // 
            // gcPendingPack
            // 
            this.gcPendingPack.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPendingPack.DataPropertyName = "PPack";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcPendingPack.DefaultCellStyle = dataGridViewCellStyle9;
            this.gcPendingPack.HeaderText = "Pending Pack";
            this.gcPendingPack.Name = "gcPendingPack";
            this.gcPendingPack.ReadOnly = true;
            this.gcPendingPack.Width = 50;
            // 
            // gcPPackUnit
            // 
            this.gcPPackUnit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPPackUnit.DataPropertyName = "PPackUnit";
            this.gcPPackUnit.HeaderText = "Unit";
            this.gcPPackUnit.Name = "gcPPackUnit";
            this.gcPPackUnit.ReadOnly = true;
            this.gcPPackUnit.Visible = false;
            this.gcPPackUnit.Width = 50;
            // 
            // gcPendingQty
            // 
            this.gcPendingQty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPendingQty.DataPropertyName = "PQty";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcPendingQty.DefaultCellStyle = dataGridViewCellStyle10;
            this.gcPendingQty.HeaderText = "Pending Qty";
            this.gcPendingQty.Name = "gcPendingQty";
            this.gcPendingQty.ReadOnly = true;
            this.gcPendingQty.Width = 50;
            // 
            // gcPQtyUnit
            // 
            this.gcPQtyUnit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPQtyUnit.DataPropertyName = "PQtyUnit";
            this.gcPQtyUnit.HeaderText = "Unit";
            this.gcPQtyUnit.Name = "gcPQtyUnit";
            this.gcPQtyUnit.ReadOnly = true;
            this.gcPQtyUnit.Visible = false;
            this.gcPQtyUnit.Width = 50;
            // 
            // gcPendingNet
            // 
            this.gcPendingNet.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPendingNet.DataPropertyName = "PNet";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcPendingNet.DefaultCellStyle = dataGridViewCellStyle11;
            this.gcPendingNet.HeaderText = "Pending Net";
            this.gcPendingNet.Name = "gcPendingNet";
            this.gcPendingNet.ReadOnly = true;
            this.gcPendingNet.Width = 50;
            // 
            // gcPNetUnit
            // 
            this.gcPNetUnit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPNetUnit.DataPropertyName = "PNetUnit";
            this.gcPNetUnit.HeaderText = "Unit";
            this.gcPNetUnit.Name = "gcPNetUnit";
            this.gcPNetUnit.ReadOnly = true;
            this.gcPNetUnit.Visible = false;
            this.gcPNetUnit.Width = 70;
            // 
            // gcBillPack
            // 
            this.gcBillPack.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcBillPack.DataPropertyName = "BillPack";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcBillPack.DefaultCellStyle = dataGridViewCellStyle12;
            this.gcBillPack.HeaderText = "Bill Pack";
            this.gcBillPack.Name = "gcBillPack";
            this.gcBillPack.Width = 50;
            // 
            // gcBillPackUnit
            // 
            this.gcBillPackUnit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcBillPackUnit.DataPropertyName = "BillPackUnit";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle13.Format = "N0";
            dataGridViewCellStyle13.NullValue = null;
            this.gcBillPackUnit.DefaultCellStyle = dataGridViewCellStyle13;
            this.gcBillPackUnit.HeaderText = "Unit";
            this.gcBillPackUnit.MinimumWidth = 2;
            this.gcBillPackUnit.Name = "gcBillPackUnit";
            this.gcBillPackUnit.ReadOnly = true;
            this.gcBillPackUnit.Visible = false;
            this.gcBillPackUnit.Width = 50;
            // 
            // gcBillPackUnitName
            // 
            this.gcBillPackUnitName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcBillPackUnitName.DataPropertyName = "BillPackUnitName";
            this.gcBillPackUnitName.HeaderText = "Unit";
            this.gcBillPackUnitName.Name = "gcBillPackUnitName";
            this.gcBillPackUnitName.Width = 70;
            // 
            // gcBillQtyPerPack
            // 
            this.gcBillQtyPerPack.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcBillQtyPerPack.DataPropertyName = "BillQtyPerPack";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcBillQtyPerPack.DefaultCellStyle = dataGridViewCellStyle14;
            this.gcBillQtyPerPack.HeaderText = "Bill Qty/ Pack";
            this.gcBillQtyPerPack.Name = "gcBillQtyPerPack";
            this.gcBillQtyPerPack.ReadOnly = true;
            this.gcBillQtyPerPack.Width = 50;
            // 
            // gcBillQtyPerPackUnit
            // 
            this.gcBillQtyPerPackUnit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcBillQtyPerPackUnit.DataPropertyName = "BillQtyPerPackUnit";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcBillQtyPerPackUnit.DefaultCellStyle = dataGridViewCellStyle15;
            this.gcBillQtyPerPackUnit.HeaderText = "Unit";
            this.gcBillQtyPerPackUnit.Name = "gcBillQtyPerPackUnit";
            this.gcBillQtyPerPackUnit.ReadOnly = true;
            this.gcBillQtyPerPackUnit.Visible = false;
            this.gcBillQtyPerPackUnit.Width = 50;
            // 
            // gcBillQtyPerPackUnitName
            // 
            this.gcBillQtyPerPackUnitName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcBillQtyPerPackUnitName.DataPropertyName = "BillQtyPerPackUnitName";
            this.gcBillQtyPerPackUnitName.HeaderText = "Unit";
            this.gcBillQtyPerPackUnitName.Name = "gcBillQtyPerPackUnitName";
            this.gcBillQtyPerPackUnitName.Width = 70;
            // 
            // gcBillQty
            // 
            this.gcBillQty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcBillQty.DataPropertyName = "BillQty";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcBillQty.DefaultCellStyle = dataGridViewCellStyle16;
            this.gcBillQty.HeaderText = "Bill Qty";
            this.gcBillQty.Name = "gcBillQty";
            this.gcBillQty.Width = 50;
            // 
            // gcBillQtyUnit
            // 
            this.gcBillQtyUnit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcBillQtyUnit.DataPropertyName = "BillQtyUnit";
            this.gcBillQtyUnit.HeaderText = "Unit";
            this.gcBillQtyUnit.Name = "gcBillQtyUnit";
            this.gcBillQtyUnit.ReadOnly = true;
            this.gcBillQtyUnit.Visible = false;
            this.gcBillQtyUnit.Width = 50;
            // 
            // gcBillQtyUnitName
            // 
            this.gcBillQtyUnitName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcBillQtyUnitName.DataPropertyName = "BillQtyUnitName";
            this.gcBillQtyUnitName.HeaderText = "Unit ";
            this.gcBillQtyUnitName.Name = "gcBillQtyUnitName";
            this.gcBillQtyUnitName.Width = 70;
            // 
            // gcBillNet
            // 
            this.gcBillNet.DataPropertyName = "BillNet";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcBillNet.DefaultCellStyle = dataGridViewCellStyle17;
            this.gcBillNet.HeaderText = "Bill Net";
            this.gcBillNet.Name = "gcBillNet";
            this.gcBillNet.ReadOnly = true;
            this.gcBillNet.Width = 50;
            // 
            // gcBillNetUnit
            // 
            this.gcBillNetUnit.DataPropertyName = "BillNetUnit";
            this.gcBillNetUnit.HeaderText = "Unit";
            this.gcBillNetUnit.Name = "gcBillNetUnit";
            this.gcBillNetUnit.ReadOnly = true;
            this.gcBillNetUnit.Visible = false;
            this.gcBillNetUnit.Width = 50;
            // 
            // gcBillNetUnitName
            // 
            this.gcBillNetUnitName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcBillNetUnitName.DataPropertyName = "BillNetUnitName";
            this.gcBillNetUnitName.HeaderText = "Unit";
            this.gcBillNetUnitName.Name = "gcBillNetUnitName";
            this.gcBillNetUnitName.Width = 70;
            // 
            // gcRate
            // 
            this.gcRate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcRate.DataPropertyName = "Rate";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcRate.DefaultCellStyle = dataGridViewCellStyle18;
            this.gcRate.HeaderText = "Rate";
            this.gcRate.Name = "gcRate";
            this.gcRate.ReadOnly = true;
            this.gcRate.Width = 50;
            // 
            // gcRatePerID
            // 
            this.gcRatePerID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcRatePerID.DataPropertyName = "RatePerID";
            this.gcRatePerID.HeaderText = "RatePerID";
            this.gcRatePerID.Name = "gcRatePerID";
            this.gcRatePerID.ReadOnly = true;
            this.gcRatePerID.Visible = false;
            this.gcRatePerID.Width = 50;
            // 
            // gcRateUnitName
            // 
            this.gcRateUnitName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcRateUnitName.DataPropertyName = "RateUnitName";
            this.gcRateUnitName.HeaderText = "Unit";
            this.gcRateUnitName.Name = "gcRateUnitName";
            this.gcRateUnitName.Width = 60;
            // 
            // gcAmt
            // 
            this.gcAmt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcAmt.DataPropertyName = "Amount";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcAmt.DefaultCellStyle = dataGridViewCellStyle19;
            this.gcAmt.HeaderText = "Amount";
            this.gcAmt.Name = "gcAmt";
            this.gcAmt.ReadOnly = true;
            this.gcAmt.Width = 70;
            // 
            // gcDiffPack
            // 
            this.gcDiffPack.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDiffPack.DataPropertyName = "DiffPack";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcDiffPack.DefaultCellStyle = dataGridViewCellStyle20;
            this.gcDiffPack.HeaderText = "Diff Pack";
            this.gcDiffPack.Name = "gcDiffPack";
            this.gcDiffPack.Width = 50;
            // 
            // gcDiffQty
            // 
            this.gcDiffQty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDiffQty.DataPropertyName = "DiffQty";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcDiffQty.DefaultCellStyle = dataGridViewCellStyle21;
            this.gcDiffQty.HeaderText = "Diff Qty";
            this.gcDiffQty.Name = "gcDiffQty";
            this.gcDiffQty.ReadOnly = true;
            this.gcDiffQty.Width = 50;
            // 
            // gcDiffNet
            // 
            this.gcDiffNet.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDiffNet.DataPropertyName = "DiffNet";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcDiffNet.DefaultCellStyle = dataGridViewCellStyle22;
            this.gcDiffNet.HeaderText = "Diff Net";
            this.gcDiffNet.Name = "gcDiffNet";
            this.gcDiffNet.Width = 50;
            // 
            // gcIsClose
            // 
            this.gcIsClose.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcIsClose.DataPropertyName = "IsClose";
            this.gcIsClose.HeaderText = "F.C.";
            this.gcIsClose.Name = "gcIsClose";
            this.gcIsClose.ReadOnly = true;
            this.gcIsClose.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.gcIsClose.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.gcIsClose.Width = 40;
            // 
            // gcLengthOrder
            // 
            this.gcLengthOrder.DataPropertyName = "Length";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcLengthOrder.DefaultCellStyle = dataGridViewCellStyle23;
            this.gcLengthOrder.HeaderText = "Length";
            this.gcLengthOrder.Name = "gcLengthOrder";
            this.gcLengthOrder.Visible = false;
            // 
            // gcWidthOrder
            // 
            this.gcWidthOrder.DataPropertyName = "Width";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcWidthOrder.DefaultCellStyle = dataGridViewCellStyle24;
            this.gcWidthOrder.HeaderText = "Width";
            this.gcWidthOrder.Name = "gcWidthOrder";
            this.gcWidthOrder.Visible = false;
            // 
            // gcThicknessOrder
            // 
            this.gcThicknessOrder.DataPropertyName = "Thickness";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcThicknessOrder.DefaultCellStyle = dataGridViewCellStyle25;
            this.gcThicknessOrder.HeaderText = "Thickness";
            this.gcThicknessOrder.Name = "gcThicknessOrder";
            this.gcThicknessOrder.Visible = false;
            // 
            // gcOrderTypeID
            // 
            this.gcOrderTypeID.DataPropertyName = "OrderTypeID";
            this.gcOrderTypeID.HeaderText = "OrderTypeID";
            this.gcOrderTypeID.Name = "gcOrderTypeID";
            this.gcOrderTypeID.Visible = false;
            // 
            // gcDeleteOrder
            // 
            this.gcDeleteOrder.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDeleteOrder.HeaderText = "";
            this.gcDeleteOrder.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.gcDeleteOrder.Name = "gcDeleteOrder";
            this.gcDeleteOrder.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.gcDeleteOrder.Width = 25;
            // 
            // label18
            // 
            this.label18.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.Color.White;
            this.label18.Image = ((System.Drawing.Image)(resources.GetObject("label18.Image")));
            this.label18.Location = new System.Drawing.Point(0, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(689, 22);
            this.label18.TabIndex = 181;
            this.label18.Text = "Order Popup";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlSearchItem
            // 
            this.pnlSearchItem.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlSearchItem.Controls.Add(this.imgClosePnlItem);
            this.pnlSearchItem.Controls.Add(this.lblItemSearch);
            this.pnlSearchItem.Controls.Add(this.txtItemName);
            this.pnlSearchItem.Controls.Add(this.grdItemSearch);
            this.pnlSearchItem.Controls.Add(this.label8);
            this.pnlSearchItem.Location = new System.Drawing.Point(474, 237);
            this.pnlSearchItem.Name = "pnlSearchItem";
            this.pnlSearchItem.Size = new System.Drawing.Size(401, 203);
            this.pnlSearchItem.TabIndex = 569;
            this.pnlSearchItem.Visible = false;
            // 
            // imgClosePnlItem
            // 
            this.imgClosePnlItem.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("imgClosePnlItem.BackgroundImage")));
            this.imgClosePnlItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgClosePnlItem.Image = ((System.Drawing.Image)(resources.GetObject("imgClosePnlItem.Image")));
            this.imgClosePnlItem.Location = new System.Drawing.Point(371, -1);
            this.imgClosePnlItem.Margin = new System.Windows.Forms.Padding(0);
            this.imgClosePnlItem.Name = "imgClosePnlItem";
            this.imgClosePnlItem.Size = new System.Drawing.Size(23, 21);
            this.imgClosePnlItem.TabIndex = 230;
            this.imgClosePnlItem.TabStop = false;
            this.imgClosePnlItem.Click += new System.EventHandler(this.imgClosePnlItem_Click);
            // 
            // lblItemSearch
            // 
            this.lblItemSearch.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItemSearch.ForeColor = System.Drawing.Color.White;
            this.lblItemSearch.Image = ((System.Drawing.Image)(resources.GetObject("lblItemSearch.Image")));
            this.lblItemSearch.Location = new System.Drawing.Point(0, 0);
            this.lblItemSearch.Name = "lblItemSearch";
            this.lblItemSearch.Size = new System.Drawing.Size(432, 22);
            this.lblItemSearch.TabIndex = 181;
            this.lblItemSearch.Text = "Item Search";
            this.lblItemSearch.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtItemName
            // 
            this.txtItemName.Location = new System.Drawing.Point(86, 31);
            this.txtItemName.Name = "txtItemName";
            this.txtItemName.Size = new System.Drawing.Size(296, 20);
            this.txtItemName.TabIndex = 1;
            this.txtItemName.Tag = "*";
            this.txtItemName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtItemName_KeyDown);
            this.txtItemName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtItemName_KeyPress);
            this.txtItemName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtItemName_KeyUp);
            // 
            // grdItemSearch
            // 
            this.grdItemSearch.AllowUserToAddRows = false;
            this.grdItemSearch.AllowUserToDeleteRows = false;
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle26.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle26.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle26.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle26.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle26.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.grdItemSearch.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle26;
            this.grdItemSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdItemSearch.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcItemNameSearch,
            this.gcItemID,
            this.gcCatID,
            this.gcCatType,
            this.dataGridViewTextBoxColumn1});
            this.grdItemSearch.Location = new System.Drawing.Point(6, 71);
            this.grdItemSearch.MultiSelect = false;
            this.grdItemSearch.Name = "grdItemSearch";
            this.grdItemSearch.ReadOnly = true;
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle27.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle27.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle27.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle27.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle27.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle27.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdItemSearch.RowHeadersDefaultCellStyle = dataGridViewCellStyle27;
            this.grdItemSearch.RowHeadersVisible = false;
            dataGridViewCellStyle28.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdItemSearch.RowsDefaultCellStyle = dataGridViewCellStyle28;
            this.grdItemSearch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdItemSearch.Size = new System.Drawing.Size(388, 118);
            this.grdItemSearch.TabIndex = 173;
            this.grdItemSearch.TabStop = false;
            this.grdItemSearch.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdItemSearch_CellDoubleClick);
            this.grdItemSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdItemSearch_KeyDown);
            // 
            // gcItemNameSearch
            // 
            this.gcItemNameSearch.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcItemNameSearch.DataPropertyName = "ItemName";
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle29.NullValue = null;
            this.gcItemNameSearch.DefaultCellStyle = dataGridViewCellStyle29;
            this.gcItemNameSearch.HeaderText = "Item Name";
            this.gcItemNameSearch.MinimumWidth = 30;
            this.gcItemNameSearch.Name = "gcItemNameSearch";
            this.gcItemNameSearch.ReadOnly = true;
            // 
            // gcItemID
            // 
            this.gcItemID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcItemID.DataPropertyName = "ItemID";
            this.gcItemID.HeaderText = "ItemID";
            this.gcItemID.Name = "gcItemID";
            this.gcItemID.ReadOnly = true;
            this.gcItemID.Visible = false;
            // 
            // gcCatID
            // 
            this.gcCatID.DataPropertyName = "CatID";
            this.gcCatID.HeaderText = "CatID";
            this.gcCatID.Name = "gcCatID";
            this.gcCatID.ReadOnly = true;
            this.gcCatID.Visible = false;
            // 
            // gcCatType
            // 
            this.gcCatType.DataPropertyName = "CatType";
            this.gcCatType.HeaderText = "CatType";
            this.gcCatType.Name = "gcCatType";
            this.gcCatType.ReadOnly = true;
            this.gcCatType.Visible = false;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "IsActive";
            this.dataGridViewTextBoxColumn1.HeaderText = "IsActive";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(11, 34);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(58, 13);
            this.label8.TabIndex = 173;
            this.label8.Text = "Item Name";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pnlMultipleItemSearch
            // 
            this.pnlMultipleItemSearch.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlMultipleItemSearch.Controls.Add(this.txtItemNameMultipleItemSearch);
            this.pnlMultipleItemSearch.Controls.Add(this.label30);
            this.pnlMultipleItemSearch.Controls.Add(this.cmbMaster6);
            this.pnlMultipleItemSearch.Controls.Add(this.lblMaster6);
            this.pnlMultipleItemSearch.Controls.Add(this.cmbMaster5);
            this.pnlMultipleItemSearch.Controls.Add(this.lblMaster5);
            this.pnlMultipleItemSearch.Controls.Add(this.cmbMaster4);
            this.pnlMultipleItemSearch.Controls.Add(this.lblMaster4);
            this.pnlMultipleItemSearch.Controls.Add(this.cmbMaster3);
            this.pnlMultipleItemSearch.Controls.Add(this.lblMaster3);
            this.pnlMultipleItemSearch.Controls.Add(this.cmbMaster2);
            this.pnlMultipleItemSearch.Controls.Add(this.lblMaster2);
            this.pnlMultipleItemSearch.Controls.Add(this.cmbMaster1);
            this.pnlMultipleItemSearch.Controls.Add(this.lblMaster1);
            this.pnlMultipleItemSearch.Controls.Add(this.cmbCategoryMultipleItemSearch);
            this.pnlMultipleItemSearch.Controls.Add(this.imgCloseMultipleItemSearch);
            this.pnlMultipleItemSearch.Controls.Add(this.label29);
            this.pnlMultipleItemSearch.Controls.Add(this.grdMultipleItemSearch);
            this.pnlMultipleItemSearch.Controls.Add(this.lblCategoryMultipleItemSearch);
            this.pnlMultipleItemSearch.Location = new System.Drawing.Point(33, 18);
            this.pnlMultipleItemSearch.Name = "pnlMultipleItemSearch";
            this.pnlMultipleItemSearch.Size = new System.Drawing.Size(24, 319);
            this.pnlMultipleItemSearch.TabIndex = 462;
            this.pnlMultipleItemSearch.Visible = false;
            // 
            // txtItemNameMultipleItemSearch
            // 
            this.txtItemNameMultipleItemSearch.Location = new System.Drawing.Point(102, 96);
            this.txtItemNameMultipleItemSearch.Name = "txtItemNameMultipleItemSearch";
            this.txtItemNameMultipleItemSearch.Size = new System.Drawing.Size(296, 20);
            this.txtItemNameMultipleItemSearch.TabIndex = 7;
            this.txtItemNameMultipleItemSearch.Tag = "*";
            this.txtItemNameMultipleItemSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtItemNameMultipleItemSearch_KeyDown);
            this.txtItemNameMultipleItemSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtItemNameMultipleItemSearch_KeyPress);
            this.txtItemNameMultipleItemSearch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtItemNameMultipleItemSearch_KeyUp);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(25, 99);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(58, 13);
            this.label30.TabIndex = 244;
            this.label30.Text = "Item Name";
            this.label30.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbMaster6
            // 
            this.cmbMaster6.DropDownWidth = 200;
            this.cmbMaster6.FormattingEnabled = true;
            this.cmbMaster6.Location = new System.Drawing.Point(740, 57);
            this.cmbMaster6.Name = "cmbMaster6";
            this.cmbMaster6.Size = new System.Drawing.Size(110, 21);
            this.cmbMaster6.TabIndex = 6;
            this.cmbMaster6.Tag = "!";
            this.cmbMaster6.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbCategoryMultipleItemSearch_KeyUp);
            this.cmbMaster6.Leave += new System.EventHandler(this.cmbCategoryMultipleItemSearch_Leave);
            // 
            // lblMaster6
            // 
            this.lblMaster6.AutoSize = true;
            this.lblMaster6.Location = new System.Drawing.Point(773, 36);
            this.lblMaster6.Name = "lblMaster6";
            this.lblMaster6.Size = new System.Drawing.Size(45, 13);
            this.lblMaster6.TabIndex = 242;
            this.lblMaster6.Text = "Master6";
            this.lblMaster6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbMaster5
            // 
            this.cmbMaster5.DropDownWidth = 200;
            this.cmbMaster5.FormattingEnabled = true;
            this.cmbMaster5.Location = new System.Drawing.Point(619, 57);
            this.cmbMaster5.Name = "cmbMaster5";
            this.cmbMaster5.Size = new System.Drawing.Size(110, 21);
            this.cmbMaster5.TabIndex = 5;
            this.cmbMaster5.Tag = "!";
            this.cmbMaster5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbCategoryMultipleItemSearch_KeyUp);
            this.cmbMaster5.Leave += new System.EventHandler(this.cmbCategoryMultipleItemSearch_Leave);
            // 
            // lblMaster5
            // 
            this.lblMaster5.AutoSize = true;
            this.lblMaster5.Location = new System.Drawing.Point(652, 36);
            this.lblMaster5.Name = "lblMaster5";
            this.lblMaster5.Size = new System.Drawing.Size(45, 13);
            this.lblMaster5.TabIndex = 240;
            this.lblMaster5.Text = "Master5";
            this.lblMaster5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbMaster4
            // 
            this.cmbMaster4.DropDownWidth = 200;
            this.cmbMaster4.FormattingEnabled = true;
            this.cmbMaster4.Location = new System.Drawing.Point(498, 57);
            this.cmbMaster4.Name = "cmbMaster4";
            this.cmbMaster4.Size = new System.Drawing.Size(110, 21);
            this.cmbMaster4.TabIndex = 4;
            this.cmbMaster4.Tag = "!";
            this.cmbMaster4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbCategoryMultipleItemSearch_KeyUp);
            this.cmbMaster4.Leave += new System.EventHandler(this.cmbCategoryMultipleItemSearch_Leave);
            // 
            // lblMaster4
            // 
            this.lblMaster4.AutoSize = true;
            this.lblMaster4.Location = new System.Drawing.Point(531, 36);
            this.lblMaster4.Name = "lblMaster4";
            this.lblMaster4.Size = new System.Drawing.Size(45, 13);
            this.lblMaster4.TabIndex = 238;
            this.lblMaster4.Text = "Master4";
            this.lblMaster4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbMaster3
            // 
            this.cmbMaster3.DropDownWidth = 200;
            this.cmbMaster3.FormattingEnabled = true;
            this.cmbMaster3.Location = new System.Drawing.Point(377, 57);
            this.cmbMaster3.Name = "cmbMaster3";
            this.cmbMaster3.Size = new System.Drawing.Size(110, 21);
            this.cmbMaster3.TabIndex = 3;
            this.cmbMaster3.Tag = "!";
            this.cmbMaster3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbCategoryMultipleItemSearch_KeyUp);
            this.cmbMaster3.Leave += new System.EventHandler(this.cmbCategoryMultipleItemSearch_Leave);
            // 
            // lblMaster3
            // 
            this.lblMaster3.AutoSize = true;
            this.lblMaster3.Location = new System.Drawing.Point(410, 36);
            this.lblMaster3.Name = "lblMaster3";
            this.lblMaster3.Size = new System.Drawing.Size(45, 13);
            this.lblMaster3.TabIndex = 236;
            this.lblMaster3.Text = "Master3";
            this.lblMaster3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbMaster2
            // 
            this.cmbMaster2.DropDownWidth = 200;
            this.cmbMaster2.FormattingEnabled = true;
            this.cmbMaster2.Location = new System.Drawing.Point(256, 57);
            this.cmbMaster2.Name = "cmbMaster2";
            this.cmbMaster2.Size = new System.Drawing.Size(110, 21);
            this.cmbMaster2.TabIndex = 2;
            this.cmbMaster2.Tag = "!";
            this.cmbMaster2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbCategoryMultipleItemSearch_KeyUp);
            this.cmbMaster2.Leave += new System.EventHandler(this.cmbCategoryMultipleItemSearch_Leave);
            // 
            // lblMaster2
            // 
            this.lblMaster2.AutoSize = true;
            this.lblMaster2.Location = new System.Drawing.Point(289, 36);
            this.lblMaster2.Name = "lblMaster2";
            this.lblMaster2.Size = new System.Drawing.Size(45, 13);
            this.lblMaster2.TabIndex = 234;
            this.lblMaster2.Text = "Master2";
            this.lblMaster2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbMaster1
            // 
            this.cmbMaster1.DropDownWidth = 200;
            this.cmbMaster1.FormattingEnabled = true;
            this.cmbMaster1.Location = new System.Drawing.Point(135, 57);
            this.cmbMaster1.Name = "cmbMaster1";
            this.cmbMaster1.Size = new System.Drawing.Size(110, 21);
            this.cmbMaster1.TabIndex = 1;
            this.cmbMaster1.Tag = "!";
            this.cmbMaster1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbCategoryMultipleItemSearch_KeyUp);
            this.cmbMaster1.Leave += new System.EventHandler(this.cmbCategoryMultipleItemSearch_Leave);
            // 
            // lblMaster1
            // 
            this.lblMaster1.AutoSize = true;
            this.lblMaster1.Location = new System.Drawing.Point(168, 36);
            this.lblMaster1.Name = "lblMaster1";
            this.lblMaster1.Size = new System.Drawing.Size(45, 13);
            this.lblMaster1.TabIndex = 232;
            this.lblMaster1.Text = "Master1";
            this.lblMaster1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbCategoryMultipleItemSearch
            // 
            this.cmbCategoryMultipleItemSearch.DropDownWidth = 400;
            this.cmbCategoryMultipleItemSearch.FormattingEnabled = true;
            this.cmbCategoryMultipleItemSearch.Location = new System.Drawing.Point(14, 57);
            this.cmbCategoryMultipleItemSearch.Name = "cmbCategoryMultipleItemSearch";
            this.cmbCategoryMultipleItemSearch.Size = new System.Drawing.Size(110, 21);
            this.cmbCategoryMultipleItemSearch.TabIndex = 0;
            this.cmbCategoryMultipleItemSearch.Tag = "!";
            this.cmbCategoryMultipleItemSearch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbCategoryMultipleItemSearch_KeyUp);
            this.cmbCategoryMultipleItemSearch.Leave += new System.EventHandler(this.cmbCategoryMultipleItemSearch_Leave);
            // 
            // imgCloseMultipleItemSearch
            // 
            this.imgCloseMultipleItemSearch.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("imgCloseMultipleItemSearch.BackgroundImage")));
            this.imgCloseMultipleItemSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgCloseMultipleItemSearch.Image = ((System.Drawing.Image)(resources.GetObject("imgCloseMultipleItemSearch.Image")));
            this.imgCloseMultipleItemSearch.Location = new System.Drawing.Point(832, 0);
            this.imgCloseMultipleItemSearch.Margin = new System.Windows.Forms.Padding(0);
            this.imgCloseMultipleItemSearch.Name = "imgCloseMultipleItemSearch";
            this.imgCloseMultipleItemSearch.Size = new System.Drawing.Size(23, 21);
            this.imgCloseMultipleItemSearch.TabIndex = 230;
            this.imgCloseMultipleItemSearch.TabStop = false;
            this.imgCloseMultipleItemSearch.Click += new System.EventHandler(this.imgCloseMultipleItemSearch_Click);
            // 
            // label29
            // 
            this.label29.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.ForeColor = System.Drawing.Color.White;
            this.label29.Image = ((System.Drawing.Image)(resources.GetObject("label29.Image")));
            this.label29.Location = new System.Drawing.Point(0, 0);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(861, 22);
            this.label29.TabIndex = 181;
            this.label29.Text = "Item Search";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grdMultipleItemSearch
            // 
            this.grdMultipleItemSearch.AllowUserToAddRows = false;
            this.grdMultipleItemSearch.AllowUserToDeleteRows = false;
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle30.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle30.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle30.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle30.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle30.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.grdMultipleItemSearch.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle30;
            this.grdMultipleItemSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdMultipleItemSearch.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcMultipleItemSearchItemName,
            this.gcMultipleItemSearchCatName,
            this.gcMultipleItemSearchItemID,
            this.gcMultipleItemSearchCatID,
            this.gcMultipleItemSearchMaster1ID,
            this.gcMultipleItemSearchMaster2ID,
            this.gcMultipleItemSearchMaster3ID,
            this.gcMultipleItemSearchMaster4ID,
            this.gcMultipleItemSearchMaster5ID,
            this.gcMultipleItemSearchMaster6ID});
            this.grdMultipleItemSearch.Location = new System.Drawing.Point(6, 130);
            this.grdMultipleItemSearch.MultiSelect = false;
            this.grdMultipleItemSearch.Name = "grdMultipleItemSearch";
            this.grdMultipleItemSearch.ReadOnly = true;
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle31.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle31.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle31.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle31.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle31.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle31.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdMultipleItemSearch.RowHeadersDefaultCellStyle = dataGridViewCellStyle31;
            this.grdMultipleItemSearch.RowHeadersVisible = false;
            dataGridViewCellStyle32.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdMultipleItemSearch.RowsDefaultCellStyle = dataGridViewCellStyle32;
            this.grdMultipleItemSearch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdMultipleItemSearch.Size = new System.Drawing.Size(849, 180);
            this.grdMultipleItemSearch.TabIndex = 8;
            this.grdMultipleItemSearch.TabStop = false;
            this.grdMultipleItemSearch.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdMultipleItemSearch_CellDoubleClick);
            this.grdMultipleItemSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdMultipleItemSearch_KeyDown);
            // 
            // gcMultipleItemSearchItemName
            // 
            this.gcMultipleItemSearchItemName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcMultipleItemSearchItemName.DataPropertyName = "ItemName";
            this.gcMultipleItemSearchItemName.HeaderText = "Item Name";
            this.gcMultipleItemSearchItemName.Name = "gcMultipleItemSearchItemName";
            this.gcMultipleItemSearchItemName.ReadOnly = true;
            // 
            // gcMultipleItemSearchCatName
            // 
            this.gcMultipleItemSearchCatName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcMultipleItemSearchCatName.DataPropertyName = "CatName";
            this.gcMultipleItemSearchCatName.FillWeight = 800F;
            this.gcMultipleItemSearchCatName.HeaderText = "Category Name";
            this.gcMultipleItemSearchCatName.Name = "gcMultipleItemSearchCatName";
            this.gcMultipleItemSearchCatName.ReadOnly = true;
            this.gcMultipleItemSearchCatName.Width = 300;
            // 
            // gcMultipleItemSearchItemID
            // 
            this.gcMultipleItemSearchItemID.DataPropertyName = "ItemID";
            this.gcMultipleItemSearchItemID.HeaderText = "ItemID";
            this.gcMultipleItemSearchItemID.Name = "gcMultipleItemSearchItemID";
            this.gcMultipleItemSearchItemID.ReadOnly = true;
            this.gcMultipleItemSearchItemID.Visible = false;
            // 
            // gcMultipleItemSearchCatID
            // 
            this.gcMultipleItemSearchCatID.DataPropertyName = "CatID";
            this.gcMultipleItemSearchCatID.HeaderText = "CatID";
            this.gcMultipleItemSearchCatID.Name = "gcMultipleItemSearchCatID";
            this.gcMultipleItemSearchCatID.ReadOnly = true;
            this.gcMultipleItemSearchCatID.Visible = false;
            // 
            // gcMultipleItemSearchMaster1ID
            // 
            this.gcMultipleItemSearchMaster1ID.DataPropertyName = "Master1ID";
            this.gcMultipleItemSearchMaster1ID.HeaderText = "Master1ID";
            this.gcMultipleItemSearchMaster1ID.Name = "gcMultipleItemSearchMaster1ID";
            this.gcMultipleItemSearchMaster1ID.ReadOnly = true;
            this.gcMultipleItemSearchMaster1ID.Visible = false;
            // 
            // gcMultipleItemSearchMaster2ID
            // 
            this.gcMultipleItemSearchMaster2ID.DataPropertyName = "Master2ID";
            this.gcMultipleItemSearchMaster2ID.HeaderText = "Master2ID";
            this.gcMultipleItemSearchMaster2ID.Name = "gcMultipleItemSearchMaster2ID";
            this.gcMultipleItemSearchMaster2ID.ReadOnly = true;
            this.gcMultipleItemSearchMaster2ID.Visible = false;
            // 
            // gcMultipleItemSearchMaster3ID
            // 
            this.gcMultipleItemSearchMaster3ID.DataPropertyName = "Master3ID";
        }

        #endregion

    }
}
