namespace FentaNia.LanvaRio

{
    partial class frmBill
    {
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FentaNia.LanvaRio.frmBill));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle40 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle41 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle42 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle43 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle44 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle45 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle46 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle47 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle48 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle49 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle50 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle51 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle52 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle53 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle54 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle55 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle56 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle57 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle58 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle59 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle60 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle61 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewColumn[] dataGridViewColumns;
            this.gcMultipleItemSearchMaster3ID.HeaderText = "Master3ID";
            this.gcMultipleItemSearchMaster3ID.Name = "gcMultipleItemSearchMaster3ID";
            this.gcMultipleItemSearchMaster3ID.ReadOnly = true;
            this.gcMultipleItemSearchMaster3ID.Visible = false;
            // 
            // gcMultipleItemSearchMaster4ID
            // 
            this.gcMultipleItemSearchMaster4ID.DataPropertyName = "Master4ID";
            this.gcMultipleItemSearchMaster4ID.HeaderText = "Master4ID";
            this.gcMultipleItemSearchMaster4ID.Name = "gcMultipleItemSearchMaster4ID";
            this.gcMultipleItemSearchMaster4ID.ReadOnly = true;
            this.gcMultipleItemSearchMaster4ID.Visible = false;
            // 
            // gcMultipleItemSearchMaster5ID
            // 
            this.gcMultipleItemSearchMaster5ID.DataPropertyName = "Master5ID";
            this.gcMultipleItemSearchMaster5ID.HeaderText = "Master5ID";
            this.gcMultipleItemSearchMaster5ID.Name = "gcMultipleItemSearchMaster5ID";
            this.gcMultipleItemSearchMaster5ID.ReadOnly = true;
            this.gcMultipleItemSearchMaster5ID.Visible = false;
            // 
            // gcMultipleItemSearchMaster6ID
            // 
            this.gcMultipleItemSearchMaster6ID.DataPropertyName = "Master6ID";
            this.gcMultipleItemSearchMaster6ID.HeaderText = "Master6ID";
            this.gcMultipleItemSearchMaster6ID.Name = "gcMultipleItemSearchMaster6ID";
            this.gcMultipleItemSearchMaster6ID.ReadOnly = true;
            this.gcMultipleItemSearchMaster6ID.Visible = false;
            // 
            // lblCategoryMultipleItemSearch
            // 
            this.lblCategoryMultipleItemSearch.AutoSize = true;
            this.lblCategoryMultipleItemSearch.Location = new System.Drawing.Point(45, 36);
            this.lblCategoryMultipleItemSearch.Name = "lblCategoryMultipleItemSearch";
            this.lblCategoryMultipleItemSearch.Size = new System.Drawing.Size(49, 13);
            this.lblCategoryMultipleItemSearch.TabIndex = 173;
            this.lblCategoryMultipleItemSearch.Text = "Category";
            this.lblCategoryMultipleItemSearch.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnOrder
            // 
            this.btnOrder.Image = ((System.Drawing.Image)(FentaNia.LanvaRio.Properties.Resources.Order_Small_Button));
            this.btnOrder.Location = new System.Drawing.Point(635, 29);
            this.btnOrder.Name = "btnOrder";
            this.btnOrder.Size = new System.Drawing.Size(72, 27);
            this.btnOrder.TabIndex = 567;
            this.btnOrder.Tag = "*";
            this.btnOrder.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnOrder.UseVisualStyleBackColor = true;
            this.btnOrder.Click += new System.EventHandler(this.btnOrder_Click);
            // 
            // chkGenerateEWayBill
            // 
            this.chkGenerateEWayBill.AutoSize = true;
            this.chkGenerateEWayBill.Location = new System.Drawing.Point(707, 640);
            this.chkGenerateEWayBill.Name = "chkGenerateEWayBill";
            this.chkGenerateEWayBill.Size = new System.Drawing.Size(118, 17);
            this.chkGenerateEWayBill.TabIndex = 566;
            this.chkGenerateEWayBill.Text = "Generate E WayBill";
            this.chkGenerateEWayBill.UseVisualStyleBackColor = true;
            this.chkGenerateEWayBill.Visible = false;
            // 
            // chkGenerateIRN
            // 
            this.chkGenerateIRN.AutoSize = true;
            this.chkGenerateIRN.Location = new System.Drawing.Point(920, 639);
            this.chkGenerateIRN.Name = "chkGenerateIRN";
            this.chkGenerateIRN.Size = new System.Drawing.Size(118, 17);
            this.chkGenerateIRN.TabIndex = 565;
            this.chkGenerateIRN.Text = "Generate E Invoice";
            this.chkGenerateIRN.UseVisualStyleBackColor = true;
            this.chkGenerateIRN.Visible = false;
            // 
            // pnlLWT
            // 
            this.pnlLWT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlLWT.Controls.Add(this.btnDoneLWT);
            this.pnlLWT.Controls.Add(this.label10);
            this.pnlLWT.Controls.Add(this.txtThickness);
            this.pnlLWT.Controls.Add(this.txtWidth);
            this.pnlLWT.Controls.Add(this.label20);
            this.pnlLWT.Controls.Add(this.label12);
            this.pnlLWT.Controls.Add(this.txtLenght);
            this.pnlLWT.Controls.Add(this.label9);
            this.pnlLWT.Controls.Add(this.label11);
            this.pnlLWT.Controls.Add(this.textBox3);
            this.pnlLWT.Location = new System.Drawing.Point(401, 232);
            this.pnlLWT.Name = "pnlLWT";
            this.pnlLWT.Size = new System.Drawing.Size(315, 107);
            this.pnlLWT.TabIndex = 564;
            this.pnlLWT.Visible = false;
            // 
            // btnDoneLWT
            // 
            this.btnDoneLWT.Image = ((System.Drawing.Image)(resources.GetObject("btnDoneLWT.Image")));
            this.btnDoneLWT.Location = new System.Drawing.Point(25, 74);
            this.btnDoneLWT.Name = "btnDoneLWT";
            this.btnDoneLWT.Size = new System.Drawing.Size(75, 26);
            this.btnDoneLWT.TabIndex = 4;
            this.btnDoneLWT.Tag = "";
            this.btnDoneLWT.UseVisualStyleBackColor = true;
            this.btnDoneLWT.Click += new System.EventHandler(this.btnDoneLWT_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(229, 26);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(56, 13);
            this.label10.TabIndex = 448;
            this.label10.Text = "Thickness";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtThickness
            // 
            this.txtThickness.Location = new System.Drawing.Point(210, 47);
            this.txtThickness.MaxLength = 20;
            this.txtThickness.Name = "txtThickness";
            this.txtThickness.Size = new System.Drawing.Size(94, 20);
            this.txtThickness.TabIndex = 3;
            this.txtThickness.Tag = "*";
            this.txtThickness.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtWidth
            // 
            this.txtWidth.Location = new System.Drawing.Point(110, 47);
            this.txtWidth.MaxLength = 20;
            this.txtWidth.Name = "txtWidth";
            this.txtWidth.Size = new System.Drawing.Size(94, 20);
            this.txtWidth.TabIndex = 2;
            this.txtWidth.Tag = "*";
            this.txtWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(131, 26);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(35, 13);
            this.label20.TabIndex = 446;
            this.label20.Text = "Width";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(36, 26);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(40, 13);
            this.label12.TabIndex = 445;
            this.label12.Text = "Length";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtLenght
            // 
            this.txtLenght.Location = new System.Drawing.Point(9, 47);
            this.txtLenght.MaxLength = 20;
            this.txtLenght.Name = "txtLenght";
            this.txtLenght.Size = new System.Drawing.Size(94, 20);
            this.txtLenght.TabIndex = 1;
            this.txtLenght.Tag = "*";
            this.txtLenght.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Image = ((System.Drawing.Image)(resources.GetObject("label9.Image")));
            this.label9.Location = new System.Drawing.Point(0, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(313, 21);
            this.label9.TabIndex = 417;
            this.label9.Text = "LWT";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(17, 134);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(31, 13);
            this.label11.TabIndex = 3;
            this.label11.Text = "Total";
            // 
            // textBox3
            // 
            this.textBox3.Enabled = false;
            this.textBox3.Location = new System.Drawing.Point(71, 131);
            this.textBox3.Name = "textBox3";
            this.textBox3.ReadOnly = true;
            this.textBox3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox3.Size = new System.Drawing.Size(93, 20);
            this.textBox3.TabIndex = 4;
            this.textBox3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // pnlLabourMultiple
            // 
            this.pnlLabourMultiple.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlLabourMultiple.Controls.Add(this.txtTotalLabourL);
            this.pnlLabourMultiple.Controls.Add(this.grdLabourMultiple);
            this.pnlLabourMultiple.Controls.Add(this.btnDone);
            this.pnlLabourMultiple.Controls.Add(this.panel1);
            this.pnlLabourMultiple.Location = new System.Drawing.Point(392, 226);
            this.pnlLabourMultiple.Name = "pnlLabourMultiple";
            this.pnlLabourMultiple.Size = new System.Drawing.Size(564, 172);
            this.pnlLabourMultiple.TabIndex = 561;
            this.pnlLabourMultiple.Visible = false;
            // 
            // txtTotalLabourL
            // 
            this.txtTotalLabourL.Enabled = false;
            this.txtTotalLabourL.Location = new System.Drawing.Point(356, 143);
            this.txtTotalLabourL.Name = "txtTotalLabourL";
            this.txtTotalLabourL.ReadOnly = true;
            this.txtTotalLabourL.Size = new System.Drawing.Size(78, 20);
            this.txtTotalLabourL.TabIndex = 6;
            this.txtTotalLabourL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // grdLabourMultiple
            // 
            this.grdLabourMultiple.AllowUserToAddRows = false;
            this.grdLabourMultiple.AllowUserToDeleteRows = false;
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle35.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle35.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle35.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle35.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle35.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle35.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdLabourMultiple.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle35;
            this.grdLabourMultiple.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewColumns = new System.Windows.Forms.DataGridViewColumn[] {
            this.gcRemarksL,
            this.gcQtyL,
            this.gcRateL,
            this.gcPerIDL,
            this.gcPerL,
            this.gcAmountL,
            this.gcDeleteMulLabour
            };
            this.grdLabourMultiple.Columns.AddRange(dataGridViewColumns);
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle36.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle36.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle36.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle36.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle36.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle36.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdLabourMultiple.DefaultCellStyle = dataGridViewCellStyle36;
            this.grdLabourMultiple.Location = new System.Drawing.Point(6, 35);
            this.grdLabourMultiple.Name = "grdLabourMultiple";
            this.grdLabourMultiple.ReadOnly = true;
            this.grdLabourMultiple.RowHeadersVisible = false;
            this.grdLabourMultiple.Size = new System.Drawing.Size(550, 105);
            this.grdLabourMultiple.TabIndex = 4;
            this.grdLabourMultiple.TabStop = false;
            this.grdLabourMultiple.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdLabourMultiple_CellDoubleClick);
            // 
            // gcRemarksL
            // 
            this.gcRemarksL.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcRemarksL.DataPropertyName = "Remarks";
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle37.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle37.NullValue = null;
            this.gcRemarksL.DefaultCellStyle = dataGridViewCellStyle37;
            this.gcRemarksL.HeaderText = "Remarks";
            this.gcRemarksL.Name = "gcRemarksL";
            this.gcRemarksL.ReadOnly = true;
            // 
            // gcQtyL
            // 
            this.gcQtyL.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcQtyL.DataPropertyName = "Qty";
            dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle38.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle38.NullValue = null;
            this.gcQtyL.DefaultCellStyle = dataGridViewCellStyle38;
            this.gcQtyL.HeaderText = "Qty";
            this.gcQtyL.MinimumWidth = 80;
            this.gcQtyL.Name = "gcQtyL";
            this.gcQtyL.ReadOnly = true;
            this.gcQtyL.Width = 80;
            // 
            // gcRateL
            // 
            this.gcRateL.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcRateL.DataPropertyName = "Rate";
            dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle39.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle39.NullValue = null;
            this.gcRateL.DefaultCellStyle = dataGridViewCellStyle39;
            this.gcRateL.HeaderText = "Rate";
            this.gcRateL.MinimumWidth = 80;
            this.gcRateL.Name = "gcRateL";
            this.gcRateL.ReadOnly = true;
            this.gcRateL.Width = 80;
            // 
            // gcPerIDL
            // 
            this.gcPerIDL.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPerIDL.DataPropertyName = "PerID";
            dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcPerIDL.DefaultCellStyle = dataGridViewCellStyle40;
            this.gcPerIDL.HeaderText = "PerID";
            this.gcPerIDL.Name = "gcPerIDL";
            this.gcPerIDL.ReadOnly = true;
            this.gcPerIDL.Visible = false;
            this.gcPerIDL.Width = 80;
            // 
            // gcPerL
            // 
            this.gcPerL.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPerL.DataPropertyName = "Per";
            this.gcPerL.HeaderText = "Per";
            this.gcPerL.Name = "gcPerL";
            this.gcPerL.ReadOnly = true;
            this.gcPerL.Width = 70;
            // 
            // gcAmountL
            // 
            this.gcAmountL.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcAmountL.DataPropertyName = "Amount";
            dataGridViewCellStyle41.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle41.Format = "N2";
            this.gcAmountL.DefaultCellStyle = dataGridViewCellStyle41;
            this.gcAmountL.HeaderText = "Amount";
            this.gcAmountL.Name = "gcAmountL";
            this.gcAmountL.ReadOnly = true;
            this.gcAmountL.Width = 80;
            // 
            // gcDeleteMulLabour
            // 
            this.gcDeleteMulLabour.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDeleteMulLabour.HeaderText = "";
            this.gcDeleteMulLabour.Image = ((System.Drawing.Image)(resources.GetObject("gcDeleteMulLabour.Image")));
            this.gcDeleteMulLabour.Name = "gcDeleteMulLabour";
            this.gcDeleteMulLabour.ReadOnly = true;
            this.gcDeleteMulLabour.Width = 25;
            // 
            // btnDone
            // 
            this.btnDone.Image = ((System.Drawing.Image)(resources.GetObject("btnDone.Image")));
            this.btnDone.Location = new System.Drawing.Point(79, 143);
            this.btnDone.Name = "btnDone";
            this.btnDone.Size = new System.Drawing.Size(75, 26);
            this.btnDone.TabIndex = 5;
            this.btnDone.Tag = "";
            this.btnDone.UseVisualStyleBackColor = true;
            this.btnDone.Click += new System.EventHandler(this.btnDone_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cmbPerL);
            this.panel1.Controls.Add(this.cmbRemarksL);
            this.panel1.Controls.Add(this.txtQtyL);
            this.panel1.Controls.Add(this.btnAddML);
            this.panel1.Controls.Add(this.txtRateL);
            this.panel1.Controls.Add(this.txtAmountL);
            this.panel1.Location = new System.Drawing.Point(1, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(557, 32);
            this.panel1.TabIndex = 0;
            // 
            // cmbPerL
            // 
            this.cmbPerL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPerL.FormattingEnabled = true;
            this.cmbPerL.Location = new System.Drawing.Point(379, 6);
            this.cmbPerL.Name = "cmbPerL";
            this.cmbPerL.Size = new System.Drawing.Size(66, 21);
            this.cmbPerL.TabIndex = 3;
            this.cmbPerL.Tag = "!";
            // 
            // cmbRemarksL
            // 
            this.cmbRemarksL.DropDownWidth = 450;
            this.cmbRemarksL.FormattingEnabled = true;
            this.cmbRemarksL.Location = new System.Drawing.Point(6, 6);
            this.cmbRemarksL.Name = "cmbRemarksL";
            this.cmbRemarksL.Size = new System.Drawing.Size(211, 21);
            this.cmbRemarksL.TabIndex = 0;
            this.cmbRemarksL.Tag = "!";
            this.cmbRemarksL.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbRemarksL_KeyPress);
            this.cmbRemarksL.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbRemarksL_KeyUp);
            this.cmbRemarksL.Leave += new System.EventHandler(this.cmbRemarksL_Leave);
            // 
            // txtQtyL
            // 
            this.txtQtyL.Location = new System.Drawing.Point(220, 7);
            this.txtQtyL.Name = "txtQtyL";
            this.txtQtyL.Size = new System.Drawing.Size(76, 20);
            this.txtQtyL.TabIndex = 1;
            this.txtQtyL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQtyL.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQtyL_KeyPress);
            this.txtQtyL.Leave += new System.EventHandler(this.txtQtyL_Leave);
            // 
            // btnAddML
            // 
            this.btnAddML.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddML.Location = new System.Drawing.Point(528, 7);
            this.btnAddML.Name = "btnAddML";
            this.btnAddML.Size = new System.Drawing.Size(25, 21);
            this.btnAddML.TabIndex = 5;
            this.btnAddML.UseVisualStyleBackColor = true;
            this.btnAddML.Click += new System.EventHandler(this.btnAddML_Click);
            // 
            // txtRateL
            // 
            this.txtRateL.Location = new System.Drawing.Point(298, 7);
            this.txtRateL.Name = "txtRateL";
            this.txtRateL.Size = new System.Drawing.Size(78, 20);
            this.txtRateL.TabIndex = 2;
            this.txtRateL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRateL.TextChanged += new System.EventHandler(this.txtRateL_TextChanged);
            this.txtRateL.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRateL_KeyPress);
            this.txtRateL.Leave += new System.EventHandler(this.txtRateL_Leave);
            // 
            // txtAmountL
            // 
            this.txtAmountL.Enabled = false;
            this.txtAmountL.Location = new System.Drawing.Point(448, 7);
            this.txtAmountL.Name = "txtAmountL";
            this.txtAmountL.ReadOnly = true;
            this.txtAmountL.Size = new System.Drawing.Size(78, 20);
            this.txtAmountL.TabIndex = 4;
            this.txtAmountL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cmbLocationMain
            // 
            this.cmbLocationMain.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLocationMain.FormattingEnabled = true;
            this.cmbLocationMain.Location = new System.Drawing.Point(396, 110);
            this.cmbLocationMain.Name = "cmbLocationMain";
            this.cmbLocationMain.Size = new System.Drawing.Size(163, 21);
            this.cmbLocationMain.TabIndex = 265;
            this.cmbLocationMain.Visible = false;
            // 
            // lblLocationMain
            // 
            this.lblLocationMain.AutoSize = true;
            this.lblLocationMain.Location = new System.Drawing.Point(336, 114);
            this.lblLocationMain.Name = "lblLocationMain";
            this.lblLocationMain.Size = new System.Drawing.Size(48, 13);
            this.lblLocationMain.TabIndex = 266;
            this.lblLocationMain.Text = "Location";
            this.lblLocationMain.Visible = false;
            // 
            // gbRunning
            // 
            this.gbRunning.Controls.Add(this.lblRunningAmountCrDb);
            this.gbRunning.Controls.Add(this.LBLRUNNINGAMOUNT);
            this.gbRunning.Controls.Add(this.lblRunningBankCrDb);
            this.gbRunning.Controls.Add(this.lblRunningBank);
            this.gbRunning.Controls.Add(this.lblRunningCashCrDb);
            this.gbRunning.Controls.Add(this.LBLRUNNINGCASH);
            this.gbRunning.Location = new System.Drawing.Point(335, 28);
            this.gbRunning.Name = "gbRunning";
            this.gbRunning.Size = new System.Drawing.Size(224, 76);
            this.gbRunning.TabIndex = 264;
            this.gbRunning.TabStop = false;
            this.gbRunning.Text = "groupBox1";
            this.gbRunning.Visible = false;
            // 
            // lblRunningAmountCrDb
            // 
            this.lblRunningAmountCrDb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRunningAmountCrDb.Location = new System.Drawing.Point(63, 56);
            this.lblRunningAmountCrDb.Name = "lblRunningAmountCrDb";
            this.lblRunningAmountCrDb.Size = new System.Drawing.Size(153, 18);
            this.lblRunningAmountCrDb.TabIndex = 155;
            this.lblRunningAmountCrDb.Text = "CrDb";
            this.lblRunningAmountCrDb.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LBLRUNNINGAMOUNT
            // 
            this.LBLRUNNINGAMOUNT.AutoSize = true;
            this.LBLRUNNINGAMOUNT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBLRUNNINGAMOUNT.Location = new System.Drawing.Point(7, 56);
            this.LBLRUNNINGAMOUNT.Name = "LBLRUNNINGAMOUNT";
            this.LBLRUNNINGAMOUNT.Size = new System.Drawing.Size(49, 13);
            this.LBLRUNNINGAMOUNT.TabIndex = 154;
            this.LBLRUNNINGAMOUNT.Text = "Amount";
            // 
            // lblRunningBankCrDb
            // 
            this.lblRunningBankCrDb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRunningBankCrDb.Location = new System.Drawing.Point(63, 36);
            this.lblRunningBankCrDb.Name = "lblRunningBankCrDb";
            this.lblRunningBankCrDb.Size = new System.Drawing.Size(153, 18);
            this.lblRunningBankCrDb.TabIndex = 153;
            this.lblRunningBankCrDb.Text = "CrDb";
            this.lblRunningBankCrDb.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRunningBank
            // 
            this.lblRunningBank.AutoSize = true;
            this.lblRunningBank.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRunningBank.Location = new System.Drawing.Point(7, 36);
            this.lblRunningBank.Name = "lblRunningBank";
            this.lblRunningBank.Size = new System.Drawing.Size(36, 13);
            this.lblRunningBank.TabIndex = 152;
            this.lblRunningBank.Text = "Bank";
            // 
            // lblRunningCashCrDb
            // 
            this.lblRunningCashCrDb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRunningCashCrDb.Location = new System.Drawing.Point(63, 16);
            this.lblRunningCashCrDb.Name = "lblRunningCashCrDb";
            this.lblRunningCashCrDb.Size = new System.Drawing.Size(153, 18);
            this.lblRunningCashCrDb.TabIndex = 151;
            this.lblRunningCashCrDb.Text = "CrDb";
            this.lblRunningCashCrDb.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LBLRUNNINGCASH
            // 
            this.LBLRUNNINGCASH.AutoSize = true;
            this.LBLRUNNINGCASH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBLRUNNINGCASH.Location = new System.Drawing.Point(7, 16);
            this.LBLRUNNINGCASH.Name = "LBLRUNNINGCASH";
            this.LBLRUNNINGCASH.Size = new System.Drawing.Size(35, 13);
            this.LBLRUNNINGCASH.TabIndex = 149;
            this.LBLRUNNINGCASH.Text = "Cash";
            // 
            // txtPan
            // 
            this.txtPan.Enabled = false;
            this.txtPan.Location = new System.Drawing.Point(635, 60);
            this.txtPan.Name = "txtPan";
            this.txtPan.ReadOnly = true;
            this.txtPan.Size = new System.Drawing.Size(159, 20);
            this.txtPan.TabIndex = 260;
            this.txtPan.TabStop = false;
            // 
            // lblPan
            // 
            this.lblPan.AutoSize = true;
            this.lblPan.Location = new System.Drawing.Point(570, 64);
            this.lblPan.Name = "lblPan";
            this.lblPan.Size = new System.Drawing.Size(29, 13);
            this.lblPan.TabIndex = 263;
            this.lblPan.Text = "PAN";
            // 
            // txtGst
            // 
            this.txtGst.Enabled = false;
            this.txtGst.Location = new System.Drawing.Point(635, 89);
            this.txtGst.Name = "txtGst";
            this.txtGst.ReadOnly = true;
            this.txtGst.Size = new System.Drawing.Size(159, 20);
            this.txtGst.TabIndex = 261;
            this.txtGst.TabStop = false;
            // 
            // lblGSTNo
            // 
            this.lblGSTNo.AutoSize = true;
            this.lblGSTNo.Location = new System.Drawing.Point(570, 92);
            this.lblGSTNo.Name = "lblGSTNo";
            this.lblGSTNo.Size = new System.Drawing.Size(40, 13);
            this.lblGSTNo.TabIndex = 262;
            this.lblGSTNo.Text = "GSTIN";
            // 
            // cmbSalesManMain
            // 
            this.cmbSalesManMain.FormattingEnabled = true;
            this.cmbSalesManMain.Location = new System.Drawing.Point(96, 84);
            this.cmbSalesManMain.Name = "cmbSalesManMain";
            this.cmbSalesManMain.Size = new System.Drawing.Size(162, 21);
            this.cmbSalesManMain.TabIndex = 254;
            this.cmbSalesManMain.Tag = "!";
            // 
            // lblSalesManMain
            // 
            this.lblSalesManMain.AutoSize = true;
            this.lblSalesManMain.Location = new System.Drawing.Point(9, 88);
            this.lblSalesManMain.Name = "lblSalesManMain";
            this.lblSalesManMain.Size = new System.Drawing.Size(54, 13);
            this.lblSalesManMain.TabIndex = 259;
            this.lblSalesManMain.Text = "SalesMan";
            this.lblSalesManMain.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlBranchTransfer
            // 
            this.pnlBranchTransfer.Controls.Add(this.lblBtNo);
            this.pnlBranchTransfer.Controls.Add(this.cmbBTNo);
            this.pnlBranchTransfer.Location = new System.Drawing.Point(213, 109);
            this.pnlBranchTransfer.Name = "pnlBranchTransfer";
            this.pnlBranchTransfer.Size = new System.Drawing.Size(120, 26);
            this.pnlBranchTransfer.TabIndex = 258;
            this.pnlBranchTransfer.Visible = false;
            // 
            // lblBtNo
            // 
            this.lblBtNo.AutoSize = true;
            this.lblBtNo.Location = new System.Drawing.Point(3, 5);
            this.lblBtNo.Name = "lblBtNo";
            this.lblBtNo.Size = new System.Drawing.Size(38, 13);
            this.lblBtNo.TabIndex = 113;
            this.lblBtNo.Text = "BT No";
            this.lblBtNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbBTNo
            // 
            this.cmbBTNo.DropDownHeight = 150;
            this.cmbBTNo.FormattingEnabled = true;
            this.cmbBTNo.IntegralHeight = false;
            this.cmbBTNo.Location = new System.Drawing.Point(63, 1);
            this.cmbBTNo.Name = "cmbBTNo";
            this.cmbBTNo.Size = new System.Drawing.Size(53, 21);
            this.cmbBTNo.TabIndex = 0;
            this.cmbBTNo.Tag = "!";
            this.cmbBTNo.Leave += new System.EventHandler(this.cmbBTNo_Leave);
            // 
            // chkJangad
            // 
            this.chkJangad.AutoSize = true;
            this.chkJangad.Location = new System.Drawing.Point(264, 84);
            this.chkJangad.Name = "chkJangad";
            this.chkJangad.Size = new System.Drawing.Size(61, 17);
            this.chkJangad.TabIndex = 256;
            this.chkJangad.Text = "Jangad";
            this.chkJangad.UseVisualStyleBackColor = true;
            // 
            // txtPhone
            // 
            this.txtPhone.Enabled = false;
            this.txtPhone.Location = new System.Drawing.Point(96, 112);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.ReadOnly = true;
            this.txtPhone.Size = new System.Drawing.Size(235, 20);
            this.txtPhone.TabIndex = 255;
            // 
            // lblPhone
            // 
            this.lblPhone.AutoSize = true;
            this.lblPhone.Location = new System.Drawing.Point(9, 116);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(38, 13);
            this.lblPhone.TabIndex = 257;
            this.lblPhone.Text = "Phone";
            this.lblPhone.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbNoPrefix
            // 
            this.cmbNoPrefix.FormattingEnabled = true;
            this.cmbNoPrefix.Location = new System.Drawing.Point(43, 2);
            this.cmbNoPrefix.Name = "cmbNoPrefix";
            this.cmbNoPrefix.Size = new System.Drawing.Size(71, 21);
            this.cmbNoPrefix.TabIndex = 253;
            this.cmbNoPrefix.Tag = "!";
            this.cmbNoPrefix.Visible = false;
            this.cmbNoPrefix.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbNoPrefix_KeyPress);
            this.cmbNoPrefix.Leave += new System.EventHandler(this.cmbNoPrefix_Leave);
            // 
            // tbAccDetails
            // 
            this.tbAccDetails.Controls.Add(this.tabHistory);
            this.tbAccDetails.Location = new System.Drawing.Point(801, 2);
            this.tbAccDetails.Name = "tbAccDetails";
            this.tbAccDetails.SelectedIndex = 0;
            this.tbAccDetails.Size = new System.Drawing.Size(525, 130);
            this.tbAccDetails.TabIndex = 252;
            // 
            // tabHistory
            // 
            this.tabHistory.Controls.Add(this.grdHistory);
            this.tabHistory.Location = new System.Drawing.Point(4, 22);
            this.tabHistory.Name = "tabHistory";
            this.tabHistory.Padding = new System.Windows.Forms.Padding(3);
            this.tabHistory.Size = new System.Drawing.Size(517, 104);
            this.tabHistory.TabIndex = 1;
            this.tabHistory.Text = "History";
            this.tabHistory.UseVisualStyleBackColor = true;
            // 
            // grdHistory
            // 
            this.grdHistory.AllowUserToAddRows = false;
            this.grdHistory.AllowUserToDeleteRows = false;
            this.grdHistory.AllowUserToResizeColumns = false;
            this.grdHistory.AllowUserToResizeRows = false;
            dataGridViewCellStyle42.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdHistory.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle42;
            dataGridViewCellStyle43.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle43.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle43.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle43.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle43.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle43.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle43.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdHistory.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle43;
            this.grdHistory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewColumns = new System.Windows.Forms.DataGridViewColumn[] {
            this.gcRefID,
            this.gcRefType,
            this.gcDate,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.gcColor,
            this.gcPrintHistory
            };
            this.grdHistory.Columns.AddRange(dataGridViewColumns);
            dataGridViewCellStyle44.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle44.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle44.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle44.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle44.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle44.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle44.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdHistory.DefaultCellStyle = dataGridViewCellStyle44;
            this.grdHistory.Location = new System.Drawing.Point(8, 6);
            this.grdHistory.Name = "grdHistory";
            this.grdHistory.ReadOnly = true;
            this.grdHistory.RowHeadersVisible = false;
            this.grdHistory.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.grdHistory.Size = new System.Drawing.Size(499, 92);
            this.grdHistory.TabIndex = 222;
            this.grdHistory.Visible = false;
            this.grdHistory.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdHistory_CellDoubleClick);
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
            // gcDate
            // 
            this.gcDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDate.DataPropertyName = "Date";
            dataGridViewCellStyle45.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle45.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcDate.DefaultCellStyle = dataGridViewCellStyle45;
            this.gcDate.HeaderText = "Date";
            this.gcDate.Name = "gcDate";
            this.gcDate.ReadOnly = true;
            this.gcDate.Width = 90;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn2.DataPropertyName = "Cash";
            dataGridViewCellStyle46.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle46.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle46.NullValue = null;
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle46;
            this.dataGridViewTextBoxColumn2.FillWeight = 181.8182F;
            this.dataGridViewTextBoxColumn2.HeaderText = "Amount";
            this.dataGridViewTextBoxColumn2.MinimumWidth = 56;
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 56;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn3.DataPropertyName = "Narration";
            dataGridViewCellStyle47.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle47.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle47;
            this.dataGridViewTextBoxColumn3.FillWeight = 18.18182F;
            this.dataGridViewTextBoxColumn3.HeaderText = "Narration";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // gcColor
            // 
            this.gcColor.DataPropertyName = "Color";
            dataGridViewCellStyle48.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            this.gcColor.DefaultCellStyle = dataGridViewCellStyle48;
            this.gcColor.HeaderText = "Color";
            this.gcColor.Name = "gcColor";
            this.gcColor.ReadOnly = true;
            this.gcColor.Visible = false;
            // 
            // gcPrintHistory
            // 
            this.gcPrintHistory.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPrintHistory.HeaderText = "";
            this.gcPrintHistory.Image = ((System.Drawing.Image)(resources.GetObject("gcPrintHistory.Image")));
            this.gcPrintHistory.Name = "gcPrintHistory";
            this.gcPrintHistory.ReadOnly = true;
            this.gcPrintHistory.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.gcPrintHistory.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.gcPrintHistory.Width = 25;
            // 
            // dtpRefDate
            // 
            this.dtpRefDate.CustomFormat = "dd/MM/yyyy";
            this.dtpRefDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpRefDate.Location = new System.Drawing.Point(464, 2);
            this.dtpRefDate.Name = "dtpRefDate";
            this.dtpRefDate.Size = new System.Drawing.Size(108, 20);
            this.dtpRefDate.TabIndex = 246;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(392, 5);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(50, 13);
            this.label3.TabIndex = 247;
            this.label3.Text = "Ref Date";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblRefNo
            // 
            this.lblRefNo.AutoSize = true;
            this.lblRefNo.Location = new System.Drawing.Point(705, 5);
            this.lblRefNo.Name = "lblRefNo";
            this.lblRefNo.Size = new System.Drawing.Size(44, 13);
            this.lblRefNo.TabIndex = 245;
            this.lblRefNo.Text = "Ref. No";
            this.lblRefNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtRefNo
            // 
            this.txtRefNo.Location = new System.Drawing.Point(759, 2);
            this.txtRefNo.Name = "txtRefNo";
            this.txtRefNo.Size = new System.Drawing.Size(39, 20);
            this.txtRefNo.TabIndex = 244;
            this.txtRefNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblDueDays
            // 
            this.lblDueDays.AutoSize = true;
            this.lblDueDays.Location = new System.Drawing.Point(579, 5);
            this.lblDueDays.Name = "lblDueDays";
            this.lblDueDays.Size = new System.Drawing.Size(61, 13);
            this.lblDueDays.TabIndex = 241;
            this.lblDueDays.Text = "Credit Days";
            // 
            // txtCreditDays
            // 
            this.txtCreditDays.Location = new System.Drawing.Point(661, 2);
            this.txtCreditDays.Name = "txtCreditDays";
            this.txtCreditDays.Size = new System.Drawing.Size(39, 20);
            this.txtCreditDays.TabIndex = 240;
            this.txtCreditDays.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnAddCustomer
            // 
            this.btnAddCustomer.Image = ((System.Drawing.Image)(resources.GetObject("btnAddCustomer.Image")));
            this.btnAddCustomer.Location = new System.Drawing.Point(307, 55);
            this.btnAddCustomer.Name = "btnAddCustomer";
            this.btnAddCustomer.Size = new System.Drawing.Size(24, 21);
            this.btnAddCustomer.TabIndex = 4;
            this.btnAddCustomer.TabStop = false;
            this.btnAddCustomer.UseVisualStyleBackColor = true;
            this.btnAddCustomer.Click += new System.EventHandler(this.btnAddCustomer_Click);
            // 
            // dtpDate
            // 
            this.dtpDate.CustomFormat = "dd/MM/yyyy hh:mm tt";
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDate.Location = new System.Drawing.Point(223, 2);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(165, 20);
            this.dtpDate.TabIndex = 0;
            this.dtpDate.Leave += new System.EventHandler(this.dtpDate_Leave);
            // 
            // cmbName
            // 
            this.cmbName.FormattingEnabled = true;
            this.cmbName.Location = new System.Drawing.Point(96, 56);
            this.cmbName.Name = "cmbName";
            this.cmbName.Size = new System.Drawing.Size(208, 21);
            this.cmbName.TabIndex = 2;
            this.cmbName.Tag = "!";
            this.cmbName.Enter += new System.EventHandler(this.cmbName_Enter);
            this.cmbName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbName_KeyUp);
            this.cmbName.Leave += new System.EventHandler(this.cmbName_Leave);
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(168, 5);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(30, 13);
            this.lblDate.TabIndex = 117;
            this.lblDate.Text = "Date";
            this.lblDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbAccountType
            // 
            this.cmbAccountType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAccountType.FormattingEnabled = true;
            this.cmbAccountType.Location = new System.Drawing.Point(96, 28);
            this.cmbAccountType.Name = "cmbAccountType";
            this.cmbAccountType.Size = new System.Drawing.Size(235, 21);
            this.cmbAccountType.TabIndex = 1;
            this.cmbAccountType.Tag = "!";
            this.cmbAccountType.Leave += new System.EventHandler(this.cmbAccountType_Leave);
            // 
            // txtNo
            // 
            this.txtNo.Enabled = false;
            this.txtNo.Location = new System.Drawing.Point(96, 2);
            this.txtNo.MaxLength = 10;
            this.txtNo.MinimumSize = new System.Drawing.Size(10, 4);
            this.txtNo.Name = "txtNo";
            this.txtNo.ReadOnly = true;
            this.txtNo.Size = new System.Drawing.Size(69, 20);
            this.txtNo.TabIndex = 0;
            this.txtNo.Tag = "!";
            this.txtNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(9, 60);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(35, 13);
            this.lblName.TabIndex = 112;
            this.lblName.Text = "Name";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblGroup
            // 
            this.lblGroup.AutoSize = true;
            this.lblGroup.Location = new System.Drawing.Point(9, 32);
            this.lblGroup.Name = "lblGroup";
            this.lblGroup.Size = new System.Drawing.Size(36, 13);
            this.lblGroup.TabIndex = 110;
            this.lblGroup.Text = "Group";
            this.lblGroup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblNo
            // 
            this.lblNo.AutoSize = true;
            this.lblNo.Location = new System.Drawing.Point(9, 6);
            this.lblNo.Name = "lblNo";
            this.lblNo.Size = new System.Drawing.Size(27, 13);
            this.lblNo.TabIndex = 0;
            this.lblNo.Text = " No.";
            this.lblNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnCancel
            // 
            this.btnCancel.CausesValidation = false;
            this.btnCancel.Location = new System.Drawing.Point(1159, 634);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(95, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(1059, 634);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(95, 23);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // gbDetails
            // 
            this.gbDetails.Controls.Add(this.txtTotalNet);
            this.gbDetails.Controls.Add(this.txtTotalLess);
            this.gbDetails.Controls.Add(this.txtTotalGross);
            this.gbDetails.Controls.Add(this.cmbSPAccID);
            this.gbDetails.Controls.Add(this.label1);
            this.gbDetails.Controls.Add(this.grdItemMultipleStock);
            this.gbDetails.Controls.Add(this.pnlItemStock);
            this.gbDetails.Controls.Add(this.txtTotalQtyy);
            this.gbDetails.Controls.Add(this.lblTotal);
            this.gbDetails.Controls.Add(this.txtTotalBox);
            this.gbDetails.Controls.Add(this.txtTotalAmt);
            this.gbDetails.Controls.Add(this.pnlDetail);
            this.gbDetails.Controls.Add(this.grdDetails);
            this.gbDetails.Location = new System.Drawing.Point(6, 131);
            this.gbDetails.Name = "gbDetails";
            this.gbDetails.Size = new System.Drawing.Size(1335, 288);
            this.gbDetails.TabIndex = 3;
            this.gbDetails.TabStop = false;
            // 
            // txtTotalNet
            // 
            this.txtTotalNet.Enabled = false;
            this.txtTotalNet.Location = new System.Drawing.Point(262, 262);
            this.txtTotalNet.Name = "txtTotalNet";
            this.txtTotalNet.ReadOnly = true;
            this.txtTotalNet.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTotalNet.Size = new System.Drawing.Size(60, 20);
            this.txtTotalNet.TabIndex = 461;
            this.txtTotalNet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTotalLess
            // 
            this.txtTotalLess.Enabled = false;
            this.txtTotalLess.Location = new System.Drawing.Point(207, 262);
            this.txtTotalLess.Name = "txtTotalLess";
            this.txtTotalLess.ReadOnly = true;
            this.txtTotalLess.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTotalLess.Size = new System.Drawing.Size(60, 20);
            this.txtTotalLess.TabIndex = 460;
            this.txtTotalLess.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTotalGross
            // 
            this.txtTotalGross.Enabled = false;
            this.txtTotalGross.Location = new System.Drawing.Point(147, 262);
            this.txtTotalGross.Name = "txtTotalGross";
            this.txtTotalGross.ReadOnly = true;
            this.txtTotalGross.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTotalGross.Size = new System.Drawing.Size(60, 20);
            this.txtTotalGross.TabIndex = 459;
            this.txtTotalGross.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cmbSPAccID
            // 
            this.cmbSPAccID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSPAccID.FormattingEnabled = true;
            this.cmbSPAccID.Location = new System.Drawing.Point(880, 259);
            this.cmbSPAccID.Name = "cmbSPAccID";
            this.cmbSPAccID.Size = new System.Drawing.Size(163, 21);
            this.cmbSPAccID.TabIndex = 457;
            this.cmbSPAccID.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(787, 263);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 13);
            this.label1.TabIndex = 458;
            this.label1.Text = "Sale/Pur AccID";
            this.label1.Visible = false;
            // 
            // grdItemMultipleStock
            // 
            this.grdItemMultipleStock.AllowUserToAddRows = false;
            this.grdItemMultipleStock.AllowUserToDeleteRows = false;
            dataGridViewCellStyle49.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdItemMultipleStock.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle49;
            this.grdItemMultipleStock.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle50.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle50.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle50.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle50.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle50.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle50.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle50.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdItemMultipleStock.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle50;
            this.grdItemMultipleStock.ColumnHeadersHeight = 25;
            this.grdItemMultipleStock.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewColumns = new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewImageColumn2,
            this.dataGridViewTextBoxColumn4,
            this.gcCatName,
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn15,
            this.gcPack,
            this.gcPackUnitID,
            this.gcPackUnit,
            this.gcQtyPerPack,
            this.gcQtyPerPackUnitID,
            this.gcQtyPerPackUnit,
            this.gcQty1,
            this.gcRate1,
            this.gcRateUnit,
            this.gcRateUnitID,
            this.dataGridViewTextBoxColumn20,
            this.dataGridViewTextBoxColumn22,
            this.gcLocationID1,
            this.gcLocation1
            };
            this.grdItemMultipleStock.Columns.AddRange(dataGridViewColumns);
            dataGridViewCellStyle51.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle51.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle51.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle51.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle51.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle51.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle51.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdItemMultipleStock.DefaultCellStyle = dataGridViewCellStyle51;
            this.grdItemMultipleStock.Location = new System.Drawing.Point(7, 93);
            this.grdItemMultipleStock.MultiSelect = false;
            this.grdItemMultipleStock.Name = "grdItemMultipleStock";
            this.grdItemMultipleStock.ReadOnly = true;
            dataGridViewCellStyle52.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle52.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle52.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle52.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle52.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle52.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle52.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdItemMultipleStock.RowHeadersDefaultCellStyle = dataGridViewCellStyle52;
            this.grdItemMultipleStock.RowHeadersVisible = false;
            this.grdItemMultipleStock.RowHeadersWidth = 20;
            this.grdItemMultipleStock.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdItemMultipleStock.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdItemMultipleStock.Size = new System.Drawing.Size(489, 47);
            this.grdItemMultipleStock.TabIndex = 456;
            this.grdItemMultipleStock.TabStop = false;
            this.grdItemMultipleStock.Visible = false;
            this.grdItemMultipleStock.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdItemMultipleStock_CellDoubleClick);
            // 
            // dataGridViewImageColumn2
            // 
            this.dataGridViewImageColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle53.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewImageColumn2.DefaultCellStyle = dataGridViewCellStyle53;
            this.dataGridViewImageColumn2.HeaderText = "";
            this.dataGridViewImageColumn2.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn2.Image")));
            this.dataGridViewImageColumn2.Name = "dataGridViewImageColumn2";
            this.dataGridViewImageColumn2.ReadOnly = true;
            this.dataGridViewImageColumn2.Visible = false;
            this.dataGridViewImageColumn2.Width = 25;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "CatID";
            this.dataGridViewTextBoxColumn4.HeaderText = "CatID";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Visible = false;
            // 
            // gcCatName
            // 
            this.gcCatName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcCatName.DataPropertyName = "CatName";
            this.gcCatName.HeaderText = "Category";
            this.gcCatName.Name = "gcCatName";
            this.gcCatName.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "ItemID";
            this.dataGridViewTextBoxColumn6.HeaderText = "Item ID";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.Visible = false;
            // 
            // dataGridViewTextBoxColumn15
            // 
            this.dataGridViewTextBoxColumn15.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn15.DataPropertyName = "ItemName";
            dataGridViewCellStyle54.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle54.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.dataGridViewTextBoxColumn15.DefaultCellStyle = dataGridViewCellStyle54;
            this.dataGridViewTextBoxColumn15.HeaderText = "Item Name";
            this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            this.dataGridViewTextBoxColumn15.ReadOnly = true;
            this.dataGridViewTextBoxColumn15.Visible = false;
            this.dataGridViewTextBoxColumn15.Width = 251;
            // 
            // gcPack
            // 
            this.gcPack.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPack.DataPropertyName = "Pack";
            dataGridViewCellStyle55.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle55.Format = "N0";
            dataGridViewCellStyle55.NullValue = null;
            this.gcPack.DefaultCellStyle = dataGridViewCellStyle55;
            this.gcPack.FillWeight = 20F;
            this.gcPack.HeaderText = "Pack";
            this.gcPack.Name = "gcPack";
            this.gcPack.ReadOnly = true;
            this.gcPack.Width = 78;
            // 
            // gcPackUnitID
            // 
            this.gcPackUnitID.DataPropertyName = "PackUnitID";
            this.gcPackUnitID.HeaderText = "PackUnitID";
            this.gcPackUnitID.Name = "gcPackUnitID";
            this.gcPackUnitID.ReadOnly = true;
            this.gcPackUnitID.Visible = false;
            // 
            // gcPackUnit
            // 
            this.gcPackUnit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPackUnit.DataPropertyName = "PackUnit";
            this.gcPackUnit.HeaderText = "Unit";
            this.gcPackUnit.Name = "gcPackUnit";
            this.gcPackUnit.ReadOnly = true;
            this.gcPackUnit.Width = 64;
            // 
            // gcQtyPerPack
            // 
            this.gcQtyPerPack.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcQtyPerPack.DataPropertyName = "QtyPerPack";
            dataGridViewCellStyle56.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle56.Format = "N0";
            dataGridViewCellStyle56.NullValue = null;
            this.gcQtyPerPack.DefaultCellStyle = dataGridViewCellStyle56;
            this.gcQtyPerPack.FillWeight = 20F;
            this.gcQtyPerPack.HeaderText = "Qty/Pack";
            this.gcQtyPerPack.Name = "gcQtyPerPack";
            this.gcQtyPerPack.ReadOnly = true;
            this.gcQtyPerPack.Width = 78;
            // 
            // gcQtyPerPackUnitID
            // 
            this.gcQtyPerPackUnitID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcQtyPerPackUnitID.DataPropertyName = "QtyPerPackUnitID";
            this.gcQtyPerPackUnitID.HeaderText = "QtyPerPackUnitID";
            this.gcQtyPerPackUnitID.Name = "gcQtyPerPackUnitID";
            this.gcQtyPerPackUnitID.ReadOnly = true;
            this.gcQtyPerPackUnitID.Visible = false;
            // 
            // gcQtyPerPackUnit
            // 
            this.gcQtyPerPackUnit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcQtyPerPackUnit.DataPropertyName = "QtyPerPackUnit";
            this.gcQtyPerPackUnit.HeaderText = "Unit";
            this.gcQtyPerPackUnit.Name = "gcQtyPerPackUnit";
            this.gcQtyPerPackUnit.ReadOnly = true;
            this.gcQtyPerPackUnit.Width = 64;
            // 
            // gcQty1
            // 
            this.gcQty1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcQty1.DataPropertyName = "Qty";
            dataGridViewCellStyle57.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle57.Format = "N0";
            dataGridViewCellStyle57.NullValue = null;
            this.gcQty1.DefaultCellStyle = dataGridViewCellStyle57;
            this.gcQty1.FillWeight = 20F;
            this.gcQty1.HeaderText = "Qty";
            this.gcQty1.Name = "gcQty1";
            this.gcQty1.ReadOnly = true;
            this.gcQty1.Width = 78;
            // 
            // gcRate1
            // 
            this.gcRate1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcRate1.DataPropertyName = "Rate";
            dataGridViewCellStyle58.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcRate1.DefaultCellStyle = dataGridViewCellStyle58;
            this.gcRate1.HeaderText = "Rate";
            this.gcRate1.Name = "gcRate1";
            this.gcRate1.ReadOnly = true;
            this.gcRate1.Visible = false;
            this.gcRate1.Width = 96;
            // 
            // gcRateUnit
            // 
            this.gcRateUnit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcRateUnit.DataPropertyName = "RateUnit";
            this.gcRateUnit.HeaderText = "Unit";
            this.gcRateUnit.Name = "gcRateUnit";
            this.gcRateUnit.ReadOnly = true;
            this.gcRateUnit.Visible = false;
            this.gcRateUnit.Width = 84;
            // 
            // gcRateUnitID
            // 
            this.gcRateUnitID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcRateUnitID.DataPropertyName = "RateUnitID";
            this.gcRateUnitID.HeaderText = "RateUnitID";
            this.gcRateUnitID.Name = "gcRateUnitID";
            this.gcRateUnitID.ReadOnly = true;
            this.gcRateUnitID.Visible = false;
            this.gcRateUnitID.Width = 79;
            // 
            // dataGridViewTextBoxColumn20
            // 
            this.dataGridViewTextBoxColumn20.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn20.DataPropertyName = "Amount";
            dataGridViewCellStyle59.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn20.DefaultCellStyle = dataGridViewCellStyle59;
            this.dataGridViewTextBoxColumn20.HeaderText = "Amount";
            this.dataGridViewTextBoxColumn20.Name = "dataGridViewTextBoxColumn20";
            this.dataGridViewTextBoxColumn20.ReadOnly = true;
            this.dataGridViewTextBoxColumn20.Visible = false;
            this.dataGridViewTextBoxColumn20.Width = 86;
            // 
            // dataGridViewTextBoxColumn22
            // 
            this.dataGridViewTextBoxColumn22.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn22.DataPropertyName = "Date";
            dataGridViewCellStyle60.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle60.Format = "dd/MM/yyyy";
            dataGridViewCellStyle60.NullValue = null;
            this.dataGridViewTextBoxColumn22.DefaultCellStyle = dataGridViewCellStyle60;
            this.dataGridViewTextBoxColumn22.FillWeight = 105F;
            this.dataGridViewTextBoxColumn22.HeaderText = "Date";
            this.dataGridViewTextBoxColumn22.Name = "dataGridViewTextBoxColumn22";
            this.dataGridViewTextBoxColumn22.ReadOnly = true;
            this.dataGridViewTextBoxColumn22.Visible = false;
            // 
            // gcLocationID1
            // 
            this.gcLocationID1.DataPropertyName = "LocationID";
            this.gcLocationID1.HeaderText = "LocationID";
            this.gcLocationID1.Name = "gcLocationID1";
            this.gcLocationID1.ReadOnly = true;
            this.gcLocationID1.Visible = false;
            // 
            // gcLocation1
            // 
            this.gcLocation1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcLocation1.DataPropertyName = "Location";
            dataGridViewCellStyle61.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gcLocation1.DefaultCellStyle = dataGridViewCellStyle61;
            this.gcLocation1.HeaderText = "Location";
            this.gcLocation1.Name = "gcLocation1";
            this.gcLocation1.ReadOnly = true;
            this.gcLocation1.Visible = false;
            // 
            // pnlItemStock
            // 
            this.pnlItemStock.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlItemStock.Controls.Add(this.txtItemStockQtyTotal);
            this.pnlItemStock.Controls.Add(this.grdItemStock);
            this.pnlItemStock.Controls.Add(this.label17);
        }
    }
}
