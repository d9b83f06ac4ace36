namespace FentaNia.LanvaRio
{
    using System.Windows.Forms;
    public partial class frmBill2
    {
        private void InitializeComponentPart2()
        {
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            this.chkJangad.UseVisualStyleBackColor = true;
            // 
            // grdHistory
            // 
            this.grdHistory.AllowUserToAddRows = false;
            this.grdHistory.AllowUserToDeleteRows = false;
            this.grdHistory.AllowUserToResizeColumns = false;
            this.grdHistory.AllowUserToResizeRows = false;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdHistory.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdHistory.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.grdHistory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdHistory.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcRefID,
            this.gcRefType,
            this.gcDate,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.gcColor,
            this.gcPrintHistory});
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdHistory.DefaultCellStyle = dataGridViewCellStyle8;
            this.grdHistory.Location = new System.Drawing.Point(594, 4);
            this.grdHistory.Name = "grdHistory";
            this.grdHistory.ReadOnly = true;
            this.grdHistory.RowHeadersVisible = false;
            this.grdHistory.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.grdHistory.Size = new System.Drawing.Size(425, 131);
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
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcDate.DefaultCellStyle = dataGridViewCellStyle9;
            this.gcDate.HeaderText = "Date";
            this.gcDate.Name = "gcDate";
            this.gcDate.ReadOnly = true;
            this.gcDate.Width = 90;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn2.DataPropertyName = "Cash";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle10.NullValue = null;
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle10;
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
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle11;
            this.dataGridViewTextBoxColumn3.FillWeight = 18.18182F;
            this.dataGridViewTextBoxColumn3.HeaderText = "Narration";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // gcColor
            // 
            this.gcColor.DataPropertyName = "Color";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            this.gcColor.DefaultCellStyle = dataGridViewCellStyle12;
            this.gcColor.HeaderText = "Color";
            this.gcColor.Name = "gcColor";
            this.gcColor.ReadOnly = true;
            this.gcColor.Visible = false;
            // 
            // gcPrintHistory
            // 
            this.gcPrintHistory.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPrintHistory.HeaderText = "";
            this.gcPrintHistory.Image = global::FentaNia.LanvaRio.Properties.Resources.print;
            this.gcPrintHistory.Name = "gcPrintHistory";
            this.gcPrintHistory.ReadOnly = true;
            this.gcPrintHistory.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.gcPrintHistory.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.gcPrintHistory.Width = 25;
            // 
            // btnAddCustomer
            // 
            this.btnAddCustomer.Image = global::FentaNia.LanvaRio.Properties.Resources.AddOnTheFly_Icon;
            this.btnAddCustomer.Location = new System.Drawing.Point(335, 55);
            this.btnAddCustomer.Name = "btnAddCustomer";
            this.btnAddCustomer.Size = new System.Drawing.Size(24, 21);
            this.btnAddCustomer.TabIndex = 4;
            this.btnAddCustomer.TabStop = false;
            this.btnAddCustomer.UseVisualStyleBackColor = true;
            this.btnAddCustomer.Click += new System.EventHandler(this.btnAddCustomer_Click);
            // 
            // dtpDate
            // 
            this.dtpDate.CustomFormat = "dd/MM/yyyy";
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDate.Location = new System.Drawing.Point(223, 2);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(108, 20);
            this.dtpDate.TabIndex = 2;
            this.dtpDate.Leave += new System.EventHandler(this.dtpDate_Leave);
            // 
            // cmbName
            // 
            this.cmbName.FormattingEnabled = true;
            this.cmbName.Location = new System.Drawing.Point(96, 56);
            this.cmbName.Name = "cmbName";
            this.cmbName.Size = new System.Drawing.Size(235, 21);
            this.cmbName.TabIndex = 4;
            this.cmbName.Tag = "!";
            this.cmbName.Enter += new System.EventHandler(this.cmbName_Enter);
            this.cmbName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbName_KeyUp);
            this.cmbName.Leave += new System.EventHandler(this.cmbName_Leave);
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(162, 5);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(30, 13);
            this.lblDate.TabIndex = 117;
            this.lblDate.Text = "Date";
            this.lblDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtPhone
            // 
            this.txtPhone.Enabled = false;
            this.txtPhone.Location = new System.Drawing.Point(96, 112);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.ReadOnly = true;
            this.txtPhone.Size = new System.Drawing.Size(116, 20);
            this.txtPhone.TabIndex = 5;
            // 
            // cmbAccountType
            // 
            this.cmbAccountType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAccountType.FormattingEnabled = true;
            this.cmbAccountType.Location = new System.Drawing.Point(96, 28);
            this.cmbAccountType.Name = "cmbAccountType";
            this.cmbAccountType.Size = new System.Drawing.Size(235, 21);
            this.cmbAccountType.TabIndex = 3;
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
            this.txtNo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtNo.Size = new System.Drawing.Size(60, 20);
            this.txtNo.TabIndex = 1;
            this.txtNo.Tag = "!";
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
            // lblPhone
            // 
            this.lblPhone.AutoSize = true;
            this.lblPhone.Location = new System.Drawing.Point(9, 116);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(38, 13);
            this.lblPhone.TabIndex = 111;
            this.lblPhone.Text = "Phone";
            this.lblPhone.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.btnCancel.Location = new System.Drawing.Point(857, 634);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(95, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(756, 634);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(95, 23);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // gbDetails
            // 
            this.gbDetails.Controls.Add(this.lblTotalDisc);
            this.gbDetails.Controls.Add(this.txtTotalDisc);
            this.gbDetails.Controls.Add(this.pnlItemStock);
            this.gbDetails.Controls.Add(this.lblTotalQty);
            this.gbDetails.Controls.Add(this.txtTotalQty);
            this.gbDetails.Controls.Add(this.lblTotalPacket);
            this.gbDetails.Controls.Add(this.txtTotalPacket);
            this.gbDetails.Controls.Add(this.lblTotalAmount);
            this.gbDetails.Controls.Add(this.txtTotalAmt);
            this.gbDetails.Controls.Add(this.pnlDetail);
            this.gbDetails.Controls.Add(this.grdDetails);
            this.gbDetails.Location = new System.Drawing.Point(6, 131);
            this.gbDetails.Name = "gbDetails";
            this.gbDetails.Size = new System.Drawing.Size(1166, 288);
            this.gbDetails.TabIndex = 3;
            this.gbDetails.TabStop = false;
            // 
            // lblTotalDisc
            // 
            this.lblTotalDisc.AutoSize = true;
            this.lblTotalDisc.Location = new System.Drawing.Point(667, 265);
            this.lblTotalDisc.Name = "lblTotalDisc";
            this.lblTotalDisc.Size = new System.Drawing.Size(49, 13);
            this.lblTotalDisc.TabIndex = 259;
            this.lblTotalDisc.Text = "Disc Amt";
            this.lblTotalDisc.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtTotalDisc
            // 
            this.txtTotalDisc.Enabled = false;
            this.txtTotalDisc.Location = new System.Drawing.Point(784, 262);
            this.txtTotalDisc.Name = "txtTotalDisc";
            this.txtTotalDisc.ReadOnly = true;
            this.txtTotalDisc.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTotalDisc.Size = new System.Drawing.Size(61, 20);
            this.txtTotalDisc.TabIndex = 225;
            this.txtTotalDisc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // pnlItemStock
            // 
            this.pnlItemStock.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlItemStock.Controls.Add(this.grdItemStock);
            this.pnlItemStock.Controls.Add(this.label17);
            this.pnlItemStock.Controls.Add(this.txtItemStockTotal);
            this.pnlItemStock.Location = new System.Drawing.Point(6, 129);
            this.pnlItemStock.Name = "pnlItemStock";
            this.pnlItemStock.Size = new System.Drawing.Size(333, 136);
            this.pnlItemStock.TabIndex = 224;
            this.pnlItemStock.Visible = false;
            // 
            // grdItemStock
            // 
            this.grdItemStock.AllowUserToAddRows = false;
            this.grdItemStock.AllowUserToDeleteRows = false;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdItemStock.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.grdItemStock.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdItemStock.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcItemTouch,
            this.gcItemGross,
            this.Qty,
            this.gcItemStockColor});
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdItemStock.DefaultCellStyle = dataGridViewCellStyle14;
            this.grdItemStock.Location = new System.Drawing.Point(6, 5);
            this.grdItemStock.Name = "grdItemStock";
            this.grdItemStock.ReadOnly = true;
            this.grdItemStock.RowHeadersVisible = false;
            this.grdItemStock.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdItemStock.Size = new System.Drawing.Size(319, 125);
            this.grdItemStock.TabIndex = 1;
            this.grdItemStock.TabStop = false;
            // 
            // gcItemTouch
            // 
            this.gcItemTouch.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcItemTouch.DataPropertyName = "ItemName";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle15.Format = "N2";
            dataGridViewCellStyle15.NullValue = null;
            this.gcItemTouch.DefaultCellStyle = dataGridViewCellStyle15;
            this.gcItemTouch.HeaderText = "Item Name";
            this.gcItemTouch.Name = "gcItemTouch";
            this.gcItemTouch.ReadOnly = true;
            // 
            // gcItemGross
            // 
            this.gcItemGross.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcItemGross.DataPropertyName = "Gross";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle16.NullValue = null;
            this.gcItemGross.DefaultCellStyle = dataGridViewCellStyle16;
            this.gcItemGross.HeaderText = "Wt/Box";
            this.gcItemGross.MinimumWidth = 80;
            this.gcItemGross.Name = "gcItemGross";
            this.gcItemGross.ReadOnly = true;
            this.gcItemGross.Width = 80;
            // 
            // Qty
            // 
            this.Qty.DataPropertyName = "Qty";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Qty.DefaultCellStyle = dataGridViewCellStyle17;
            this.Qty.HeaderText = "Qty";
            this.Qty.Name = "Qty";
            this.Qty.ReadOnly = true;
            // 
            // gcItemStockColor
            // 
            this.gcItemStockColor.DataPropertyName = "Color";
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcItemStockColor.DefaultCellStyle = dataGridViewCellStyle18;
            this.gcItemStockColor.HeaderText = "Color";
            this.gcItemStockColor.Name = "gcItemStockColor";
            this.gcItemStockColor.ReadOnly = true;
            this.gcItemStockColor.Visible = false;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(17, 140);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(31, 13);
            this.label17.TabIndex = 3;
            this.label17.Text = "Total";
            // 
            // txtItemStockTotal
            // 
            this.txtItemStockTotal.Enabled = false;
            this.txtItemStockTotal.Location = new System.Drawing.Point(116, 137);
            this.txtItemStockTotal.Name = "txtItemStockTotal";
            this.txtItemStockTotal.ReadOnly = true;
            this.txtItemStockTotal.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtItemStockTotal.Size = new System.Drawing.Size(93, 20);
            this.txtItemStockTotal.TabIndex = 4;
            this.txtItemStockTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTotalQty
            // 
            this.lblTotalQty.AutoSize = true;
            this.lblTotalQty.Location = new System.Drawing.Point(449, 265);
            this.lblTotalQty.Name = "lblTotalQty";
            this.lblTotalQty.Size = new System.Drawing.Size(23, 13);
            this.lblTotalQty.TabIndex = 137;
            this.lblTotalQty.Text = "Qty";
            this.lblTotalQty.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtTotalQty
            // 
            this.txtTotalQty.Enabled = false;
            this.txtTotalQty.Location = new System.Drawing.Point(489, 262);
            this.txtTotalQty.Name = "txtTotalQty";
            this.txtTotalQty.ReadOnly = true;
            this.txtTotalQty.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTotalQty.Size = new System.Drawing.Size(63, 20);
            this.txtTotalQty.TabIndex = 136;
            this.txtTotalQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTotalPacket
            // 
            this.lblTotalPacket.AutoSize = true;
            this.lblTotalPacket.Location = new System.Drawing.Point(240, 265);
            this.lblTotalPacket.Name = "lblTotalPacket";
            this.lblTotalPacket.Size = new System.Drawing.Size(68, 13);
            this.lblTotalPacket.TabIndex = 135;
            this.lblTotalPacket.Text = "Total Packet";
            this.lblTotalPacket.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtTotalPacket
            // 
            this.txtTotalPacket.Enabled = false;
            this.txtTotalPacket.Location = new System.Drawing.Point(322, 262);
            this.txtTotalPacket.Name = "txtTotalPacket";
            this.txtTotalPacket.ReadOnly = true;
            this.txtTotalPacket.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTotalPacket.Size = new System.Drawing.Size(50, 20);
            this.txtTotalPacket.TabIndex = 134;
            this.txtTotalPacket.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTotalAmount
            // 
            this.lblTotalAmount.AutoSize = true;
            this.lblTotalAmount.Location = new System.Drawing.Point(930, 265);
            this.lblTotalAmount.Name = "lblTotalAmount";
            this.lblTotalAmount.Size = new System.Drawing.Size(43, 13);
            this.lblTotalAmount.TabIndex = 0;
            this.lblTotalAmount.Text = "Amount";
            this.lblTotalAmount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtTotalAmt
            // 
            this.txtTotalAmt.Enabled = false;
            this.txtTotalAmt.Location = new System.Drawing.Point(1060, 262);
            this.txtTotalAmt.Name = "txtTotalAmt";
            this.txtTotalAmt.ReadOnly = true;
            this.txtTotalAmt.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTotalAmt.Size = new System.Drawing.Size(61, 20);
            this.txtTotalAmt.TabIndex = 132;
            this.txtTotalAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // pnlDetail
            // 
            this.pnlDetail.Controls.Add(this.cmbLocation);
            this.pnlDetail.Controls.Add(this.lblTaxGroup);
            this.pnlDetail.Controls.Add(this.cmbTaxDetail);
            this.pnlDetail.Controls.Add(this.txtTaxPerDetail);
            this.pnlDetail.Controls.Add(this.lblTaxPer);
            this.pnlDetail.Controls.Add(this.txtTaxAmtDetail);
            this.pnlDetail.Controls.Add(this.lblTaxAmount);
            this.pnlDetail.Controls.Add(this.lblExFld3Detail);
            this.pnlDetail.Controls.Add(this.txtExFld3Detail);
            this.pnlDetail.Controls.Add(this.lblExFld2Detail);
            this.pnlDetail.Controls.Add(this.txtExFld2Detail);
            this.pnlDetail.Controls.Add(this.lblExFld1Detail);
            this.pnlDetail.Controls.Add(this.txtExFld1Detail);
            this.pnlDetail.Controls.Add(this.txtMRP);
            this.pnlDetail.Controls.Add(this.lblMRP);
            this.pnlDetail.Controls.Add(this.dtpExpiryDate);
            this.pnlDetail.Controls.Add(this.lblExpDate);
            this.pnlDetail.Controls.Add(this.lblBatchNo);
            this.pnlDetail.Controls.Add(this.txtBatchNo);
            this.pnlDetail.Controls.Add(this.lblSerialNo);
            this.pnlDetail.Controls.Add(this.txtSerialNo);
            this.pnlDetail.Controls.Add(this.lblLocation);
            this.pnlDetail.Controls.Add(this.txtDiscAmtDet);
            this.pnlDetail.Controls.Add(this.lblDiscAmt);
            this.pnlDetail.Controls.Add(this.txtDescPerDet);
            this.pnlDetail.Controls.Add(this.lblDiscPer);
            this.pnlDetail.Controls.Add(this.lblPktUnit);
            this.pnlDetail.Controls.Add(this.cmbPkgUnit);
            this.pnlDetail.Controls.Add(this.lblOrderNo);
            this.pnlDetail.Controls.Add(this.lblAmtInWord);
            this.pnlDetail.Controls.Add(this.cmbOrderNo);
            this.pnlDetail.Controls.Add(this.lblRatePer);
            this.pnlDetail.Controls.Add(this.cmbRateUnit);
            this.pnlDetail.Controls.Add(this.btnAdd);
            this.pnlDetail.Controls.Add(this.btnAddItem);
            this.pnlDetail.Controls.Add(this.lblItemName);
            this.pnlDetail.Controls.Add(this.cmbItemName);
            this.pnlDetail.Controls.Add(this.chkDirectEntry);
            this.pnlDetail.Controls.Add(this.txtSaleRate);
            this.pnlDetail.Controls.Add(this.lblSaleRate);
            this.pnlDetail.Controls.Add(this.lblQty);
            this.pnlDetail.Controls.Add(this.txtQty);
            this.pnlDetail.Controls.Add(this.txtPacket);
            this.pnlDetail.Controls.Add(this.lblPacket);
            this.pnlDetail.Controls.Add(this.lblAmount);
            this.pnlDetail.Controls.Add(this.txtAmount);
            this.pnlDetail.Controls.Add(this.cmbBarcode);
            this.pnlDetail.Controls.Add(this.chkIsBarcode);
            this.pnlDetail.Controls.Add(this.lblLastSale);
            this.pnlDetail.Controls.Add(this.lblCategory);
            this.pnlDetail.Controls.Add(this.cmbCategory);
            this.pnlDetail.Controls.Add(this.lblNarration);
            this.pnlDetail.Controls.Add(this.txtNarration);
            this.pnlDetail.Controls.Add(this.txtQtyPerPkt);
            this.pnlDetail.Controls.Add(this.lblQtyUnit);
            this.pnlDetail.Controls.Add(this.cmbQtyUnit);
            this.pnlDetail.Controls.Add(this.lblQtyPerPkt);
            this.pnlDetail.Controls.Add(this.txtRate);
            this.pnlDetail.Controls.Add(this.lblRate);
            this.pnlDetail.Location = new System.Drawing.Point(5, 12);
            this.pnlDetail.Name = "pnlDetail";
            this.pnlDetail.Size = new System.Drawing.Size(1154, 120);
            this.pnlDetail.TabIndex = 7;
            // 
            // cmbLocation
            // 
            this.cmbLocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLocation.FormattingEnabled = true;
            this.cmbLocation.Location = new System.Drawing.Point(274, 93);
            this.cmbLocation.Name = "cmbLocation";
            this.cmbLocation.Size = new System.Drawing.Size(183, 21);
            this.cmbLocation.TabIndex = 20;
            // 
            // lblTaxGroup
            // 
            this.lblTaxGroup.AutoSize = true;
            this.lblTaxGroup.Location = new System.Drawing.Point(850, 27);
            this.lblTaxGroup.Name = "lblTaxGroup";
            this.lblTaxGroup.Size = new System.Drawing.Size(57, 13);
            this.lblTaxGroup.TabIndex = 280;
            this.lblTaxGroup.Text = "Tax Group";
            this.lblTaxGroup.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cmbTaxDetail
            // 
            this.cmbTaxDetail.DropDownWidth = 112;
            this.cmbTaxDetail.FormattingEnabled = true;
            this.cmbTaxDetail.Location = new System.Drawing.Point(845, 48);
            this.cmbTaxDetail.Name = "cmbTaxDetail";
            this.cmbTaxDetail.Size = new System.Drawing.Size(102, 21);
            this.cmbTaxDetail.TabIndex = 14;
            // 
            // txtTaxPerDetail
            // 
            this.txtTaxPerDetail.Enabled = false;
            this.txtTaxPerDetail.Location = new System.Drawing.Point(947, 48);
            this.txtTaxPerDetail.Name = "txtTaxPerDetail";
            this.txtTaxPerDetail.ReadOnly = true;
            this.txtTaxPerDetail.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTaxPerDetail.Size = new System.Drawing.Size(45, 20);
            this.txtTaxPerDetail.TabIndex = 15;
            this.txtTaxPerDetail.Tag = "";
            this.txtTaxPerDetail.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTaxPer
            // 
            this.lblTaxPer.AutoSize = true;
            this.lblTaxPer.Location = new System.Drawing.Point(946, 27);
            this.lblTaxPer.Name = "lblTaxPer";
            this.lblTaxPer.Size = new System.Drawing.Size(33, 13);
            this.lblTaxPer.TabIndex = 279;
            this.lblTaxPer.Text = "Tax%";
            this.lblTaxPer.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtTaxAmtDetail
            // 
            this.txtTaxAmtDetail.Enabled = false;
            this.txtTaxAmtDetail.Location = new System.Drawing.Point(992, 48);
            this.txtTaxAmtDetail.Name = "txtTaxAmtDetail";
            this.txtTaxAmtDetail.ReadOnly = true;
            this.txtTaxAmtDetail.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTaxAmtDetail.Size = new System.Drawing.Size(68, 20);
            this.txtTaxAmtDetail.TabIndex = 16;
            this.txtTaxAmtDetail.Tag = "";
            this.txtTaxAmtDetail.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTaxAmount
            // 
            this.lblTaxAmount.AutoSize = true;
            this.lblTaxAmount.Location = new System.Drawing.Point(985, 27);
            this.lblTaxAmount.Name = "lblTaxAmount";
            this.lblTaxAmount.Size = new System.Drawing.Size(64, 13);
            this.lblTaxAmount.TabIndex = 275;
            this.lblTaxAmount.Text = "Tax Amount";
            // 
            // lblExFld3Detail
            // 
            this.lblExFld3Detail.AutoSize = true;
            this.lblExFld3Detail.Location = new System.Drawing.Point(1060, 74);
            this.lblExFld3Detail.Name = "lblExFld3Detail";
            this.lblExFld3Detail.Size = new System.Drawing.Size(48, 13);
            this.lblExFld3Detail.TabIndex = 274;
            this.lblExFld3Detail.Text = "Ex. Fld 3";
            // 
            // txtExFld3Detail
            // 
            this.txtExFld3Detail.Location = new System.Drawing.Point(1050, 93);
            this.txtExFld3Detail.Name = "txtExFld3Detail";
            this.txtExFld3Detail.Size = new System.Drawing.Size(71, 20);
            this.txtExFld3Detail.TabIndex = 27;
            // 
            // lblExFld2Detail
            // 
            this.lblExFld2Detail.AutoSize = true;
            this.lblExFld2Detail.Location = new System.Drawing.Point(973, 74);
            this.lblExFld2Detail.Name = "lblExFld2Detail";
            this.lblExFld2Detail.Size = new System.Drawing.Size(48, 13);
            this.lblExFld2Detail.TabIndex = 272;
            this.lblExFld2Detail.Text = "Ex. Fld 2";
            // 
            // txtExFld2Detail
            // 
            this.txtExFld2Detail.Location = new System.Drawing.Point(962, 93);
            this.txtExFld2Detail.Name = "txtExFld2Detail";
            this.txtExFld2Detail.Size = new System.Drawing.Size(88, 20);
            this.txtExFld2Detail.TabIndex = 26;
            // 
            // lblExFld1Detail
            // 
            this.lblExFld1Detail.AutoSize = true;
            this.lblExFld1Detail.Location = new System.Drawing.Point(886, 74);
            this.lblExFld1Detail.Name = "lblExFld1Detail";
            this.lblExFld1Detail.Size = new System.Drawing.Size(48, 13);
            this.lblExFld1Detail.TabIndex = 270;
            this.lblExFld1Detail.Text = "Ex. Fld 1";
            // 
            // txtExFld1Detail
            // 
            this.txtExFld1Detail.Location = new System.Drawing.Point(874, 93);
            this.txtExFld1Detail.Name = "txtExFld1Detail";
            this.txtExFld1Detail.Size = new System.Drawing.Size(88, 20);
            this.txtExFld1Detail.TabIndex = 25;
            // 
            // txtMRP
            // 
            this.txtMRP.Location = new System.Drawing.Point(813, 93);
            this.txtMRP.Name = "txtMRP";
            this.txtMRP.Size = new System.Drawing.Size(61, 20);
            this.txtMRP.TabIndex = 24;
            this.txtMRP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblMRP
            // 
            this.lblMRP.AutoSize = true;
            this.lblMRP.Location = new System.Drawing.Point(820, 74);
            this.lblMRP.Name = "lblMRP";
            this.lblMRP.Size = new System.Drawing.Size(31, 13);
            this.lblMRP.TabIndex = 268;
            this.lblMRP.Text = "MRP";
            this.lblMRP.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // dtpExpiryDate
            // 
            this.dtpExpiryDate.CustomFormat = "dd/MM/yyyy";
            this.dtpExpiryDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpExpiryDate.Location = new System.Drawing.Point(705, 93);
            this.dtpExpiryDate.Name = "dtpExpiryDate";
            this.dtpExpiryDate.Size = new System.Drawing.Size(108, 20);
            this.dtpExpiryDate.TabIndex = 23;
            // 
            // lblExpDate
            // 
            this.lblExpDate.AutoSize = true;
            this.lblExpDate.Location = new System.Drawing.Point(714, 74);
            this.lblExpDate.Name = "lblExpDate";
            this.lblExpDate.Size = new System.Drawing.Size(61, 13);
            this.lblExpDate.TabIndex = 266;
            this.lblExpDate.Text = "Expiry Date";
            this.lblExpDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblBatchNo
            // 
            this.lblBatchNo.AutoSize = true;
            this.lblBatchNo.Location = new System.Drawing.Point(616, 74);
            this.lblBatchNo.Name = "lblBatchNo";
            this.lblBatchNo.Size = new System.Drawing.Size(52, 13);
            this.lblBatchNo.TabIndex = 264;
            this.lblBatchNo.Text = "Batch No";
            // 
            // txtBatchNo
            // 
            this.txtBatchNo.Location = new System.Drawing.Point(581, 93);
            this.txtBatchNo.Name = "txtBatchNo";
            this.txtBatchNo.Size = new System.Drawing.Size(124, 20);
            this.txtBatchNo.TabIndex = 22;
            // 
            // lblSerialNo
            // 
            this.lblSerialNo.AutoSize = true;
            this.lblSerialNo.Location = new System.Drawing.Point(492, 74);
            this.lblSerialNo.Name = "lblSerialNo";
            this.lblSerialNo.Size = new System.Drawing.Size(50, 13);
            this.lblSerialNo.TabIndex = 262;
            this.lblSerialNo.Text = "Serial No";
            // 
            // txtSerialNo
            // 
            this.txtSerialNo.Location = new System.Drawing.Point(457, 93);
            this.txtSerialNo.Name = "txtSerialNo";
            this.txtSerialNo.Size = new System.Drawing.Size(124, 20);
            this.txtSerialNo.TabIndex = 21;
            // 
            // lblLocation
            // 
            this.lblLocation.AutoSize = true;
            this.lblLocation.Location = new System.Drawing.Point(312, 74);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(48, 13);
            this.lblLocation.TabIndex = 260;
            this.lblLocation.Text = "Location";
            // 
            // txtDiscAmtDet
            // 
            this.txtDiscAmtDet.Location = new System.Drawing.Point(784, 48);
            this.txtDiscAmtDet.Name = "txtDiscAmtDet";
            this.txtDiscAmtDet.Size = new System.Drawing.Size(61, 20);
            this.txtDiscAmtDet.TabIndex = 13;
            this.txtDiscAmtDet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblDiscAmt
            // 
            this.lblDiscAmt.AutoSize = true;
            this.lblDiscAmt.Location = new System.Drawing.Point(785, 27);
            this.lblDiscAmt.Name = "lblDiscAmt";
            this.lblDiscAmt.Size = new System.Drawing.Size(49, 13);
            this.lblDiscAmt.TabIndex = 258;
            this.lblDiscAmt.Text = "Disc Amt";
            this.lblDiscAmt.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtDescPerDet
            // 
            this.txtDescPerDet.Location = new System.Drawing.Point(723, 48);
            this.txtDescPerDet.Name = "txtDescPerDet";
            this.txtDescPerDet.Size = new System.Drawing.Size(61, 20);
            this.txtDescPerDet.TabIndex = 12;
            this.txtDescPerDet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblDiscPer
            // 
            this.lblDiscPer.AutoSize = true;
            this.lblDiscPer.Location = new System.Drawing.Point(731, 27);
            this.lblDiscPer.Name = "lblDiscPer";
            this.lblDiscPer.Size = new System.Drawing.Size(42, 13);
            this.lblDiscPer.TabIndex = 256;
            this.lblDiscPer.Text = "Disc(%)";
            this.lblDiscPer.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblPktUnit
            // 
            this.lblPktUnit.AutoSize = true;
            this.lblPktUnit.Location = new System.Drawing.Point(392, 27);
            this.lblPktUnit.Name = "lblPktUnit";
            this.lblPktUnit.Size = new System.Drawing.Size(26, 13);
            this.lblPktUnit.TabIndex = 254;
            this.lblPktUnit.Text = "Unit";
            this.lblPktUnit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbPkgUnit
            // 
            this.cmbPkgUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPkgUnit.FormattingEnabled = true;
            this.cmbPkgUnit.Location = new System.Drawing.Point(381, 48);
            this.cmbPkgUnit.Name = "cmbPkgUnit";
            this.cmbPkgUnit.Size = new System.Drawing.Size(55, 21);
            this.cmbPkgUnit.TabIndex = 6;
            // 
            // lblOrderNo
            // 
            this.lblOrderNo.AutoSize = true;
            this.lblOrderNo.Location = new System.Drawing.Point(324, 7);
            this.lblOrderNo.Name = "lblOrderNo";
            this.lblOrderNo.Size = new System.Drawing.Size(50, 13);
            this.lblOrderNo.TabIndex = 251;
            this.lblOrderNo.Text = "Order No";
            this.lblOrderNo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblOrderNo.Visible = false;
            // 
            // lblAmtInWord
            // 
            this.lblAmtInWord.AutoSize = true;
            this.lblAmtInWord.Location = new System.Drawing.Point(799, 7);
            this.lblAmtInWord.Name = "lblAmtInWord";
            this.lblAmtInWord.Size = new System.Drawing.Size(84, 13);
            this.lblAmtInWord.TabIndex = 252;
            this.lblAmtInWord.Text = "Amount In Word";
            // 
            // cmbOrderNo
            // 
            this.cmbOrderNo.FormattingEnabled = true;
            this.cmbOrderNo.Location = new System.Drawing.Point(390, 4);
            this.cmbOrderNo.Name = "cmbOrderNo";
            this.cmbOrderNo.Size = new System.Drawing.Size(71, 21);
            this.cmbOrderNo.TabIndex = 1;
            this.cmbOrderNo.Tag = "!";
            this.cmbOrderNo.Visible = false;
            this.cmbOrderNo.Leave += new System.EventHandler(this.cmbOrderNo_Leave);
            // 
            // lblRatePer
            // 
            this.lblRatePer.AutoSize = true;
            this.lblRatePer.Location = new System.Drawing.Point(679, 27);
            this.lblRatePer.Name = "lblRatePer";
            this.lblRatePer.Size = new System.Drawing.Size(23, 13);
            this.lblRatePer.TabIndex = 251;
            this.lblRatePer.Text = "Per";
            this.lblRatePer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbRateUnit
            // 
            this.cmbRateUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRateUnit.FormattingEnabled = true;
            this.cmbRateUnit.Location = new System.Drawing.Point(668, 48);
            this.cmbRateUnit.Name = "cmbRateUnit";
            this.cmbRateUnit.Size = new System.Drawing.Size(55, 21);
            this.cmbRateUnit.TabIndex = 11;
            this.cmbRateUnit.SelectedIndexChanged += new System.EventHandler(this.cmbRateUnit_SelectedIndexChanged);
            this.cmbRateUnit.Leave += new System.EventHandler(this.cmbRateUnit_Leave);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(1124, 93);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(25, 27);
            this.btnAdd.TabIndex = 28;
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnAddItem
            // 
            this.btnAddItem.Image = global::FentaNia.LanvaRio.Properties.Resources.AddOnTheFly_Icon;
            this.btnAddItem.Location = new System.Drawing.Point(306, 47);
            this.btnAddItem.Name = "btnAddItem";
            this.btnAddItem.Size = new System.Drawing.Size(25, 21);
            this.btnAddItem.TabIndex = 4;
            this.btnAddItem.TabStop = false;
            this.btnAddItem.UseVisualStyleBackColor = true;
            this.btnAddItem.Click += new System.EventHandler(this.btnAddItemName_Click);
            // 
            // lblItemName
            // 
            this.lblItemName.AutoSize = true;
            this.lblItemName.Location = new System.Drawing.Point(186, 26);
            this.lblItemName.Name = "lblItemName";
            this.lblItemName.Size = new System.Drawing.Size(58, 13);
            this.lblItemName.TabIndex = 248;
            this.lblItemName.Text = "Item Name";
            this.lblItemName.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cmbItemName
            // 
            this.cmbItemName.DropDownHeight = 150;
            this.cmbItemName.DropDownWidth = 220;
            this.cmbItemName.FormattingEnabled = true;
            this.cmbItemName.IntegralHeight = false;
            this.cmbItemName.Location = new System.Drawing.Point(162, 47);
            this.cmbItemName.Name = "cmbItemName";
            this.cmbItemName.Size = new System.Drawing.Size(144, 21);
            this.cmbItemName.TabIndex = 3;
            this.cmbItemName.Tag = "!";
            this.cmbItemName.Enter += new System.EventHandler(this.cmbItemName_Enter_1);
            this.cmbItemName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbItemName_KeyPress);
            this.cmbItemName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbItemName_KeyUp);
            this.cmbItemName.Leave += new System.EventHandler(this.cmbItemName_Leave);
            // 
            // chkDirectEntry
            // 
            this.chkDirectEntry.AutoSize = true;
            this.chkDirectEntry.Checked = true;
            this.chkDirectEntry.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDirectEntry.Location = new System.Drawing.Point(233, 6);
            this.chkDirectEntry.Name = "chkDirectEntry";
            this.chkDirectEntry.Size = new System.Drawing.Size(81, 17);
            this.chkDirectEntry.TabIndex = 1;
            this.chkDirectEntry.TabStop = false;
            this.chkDirectEntry.Text = "Direct Entry";
            this.chkDirectEntry.UseVisualStyleBackColor = true;
            this.chkDirectEntry.Visible = false;
            // 
            // txtSaleRate
            // 
            this.txtSaleRate.Location = new System.Drawing.Point(7, 93);
            this.txtSaleRate.Name = "txtSaleRate";
            this.txtSaleRate.Size = new System.Drawing.Size(61, 20);
            this.txtSaleRate.TabIndex = 18;
            this.txtSaleRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSaleRate.Leave += new System.EventHandler(this.txtSaleRate_Leave);
            // 
            // lblSaleRate
            // 
            this.lblSaleRate.AutoSize = true;
            this.lblSaleRate.Location = new System.Drawing.Point(11, 74);
            this.lblSaleRate.Name = "lblSaleRate";
            this.lblSaleRate.Size = new System.Drawing.Size(54, 13);
            this.lblSaleRate.TabIndex = 244;
            this.lblSaleRate.Text = "Sale Rate";
            this.lblSaleRate.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblQty
            // 
            this.lblQty.AutoSize = true;
            this.lblQty.Location = new System.Drawing.Point(506, 27);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(23, 13);
            this.lblQty.TabIndex = 242;
            this.lblQty.Text = "Qty";
            this.lblQty.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtQty
            // 
            this.txtQty.Enabled = false;
            this.txtQty.Location = new System.Drawing.Point(489, 48);
            this.txtQty.Name = "txtQty";
            this.txtQty.ReadOnly = true;
            this.txtQty.Size = new System.Drawing.Size(63, 20);
            this.txtQty.TabIndex = 8;
            this.txtQty.TabStop = false;
            this.txtQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtPacket
            // 
            this.txtPacket.Location = new System.Drawing.Point(331, 48);
            this.txtPacket.Name = "txtPacket";
            this.txtPacket.Size = new System.Drawing.Size(50, 20);
            this.txtPacket.TabIndex = 5;
            this.txtPacket.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPacket.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForInt);
            this.txtPacket.Leave += new System.EventHandler(this.txtBox_Leave);
            // 
            // lblPacket
            // 
            this.lblPacket.AutoSize = true;
            this.lblPacket.Location = new System.Drawing.Point(334, 27);
            this.lblPacket.Name = "lblPacket";
            this.lblPacket.Size = new System.Drawing.Size(41, 13);
            this.lblPacket.TabIndex = 240;
            this.lblPacket.Text = "Packet";
            this.lblPacket.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblAmount
            // 
            this.lblAmount.AutoSize = true;
            this.lblAmount.Location = new System.Drawing.Point(1067, 27);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(43, 13);
            this.lblAmount.TabIndex = 238;
            this.lblAmount.Text = "Amount";
            this.lblAmount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtAmount
            // 
            this.txtAmount.Enabled = false;
            this.txtAmount.Location = new System.Drawing.Point(1060, 48);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.ReadOnly = true;
            this.txtAmount.Size = new System.Drawing.Size(61, 20);
            this.txtAmount.TabIndex = 17;
            this.txtAmount.TabStop = false;
            this.txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cmbBarcode
            // 
            this.cmbBarcode.FormattingEnabled = true;
            this.cmbBarcode.Location = new System.Drawing.Point(119, 0);
            this.cmbBarcode.Name = "cmbBarcode";
            this.cmbBarcode.Size = new System.Drawing.Size(109, 21);
            this.cmbBarcode.TabIndex = 0;
            this.cmbBarcode.Tag = "!";
            this.cmbBarcode.Visible = false;
            this.cmbBarcode.Leave += new System.EventHandler(this.cmbBarcode_Leave);
            // 
            // chkIsBarcode
            // 
            this.chkIsBarcode.AutoSize = true;
            this.chkIsBarcode.Checked = true;
            this.chkIsBarcode.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIsBarcode.Location = new System.Drawing.Point(3, 3);
            this.chkIsBarcode.Name = "chkIsBarcode";
            this.chkIsBarcode.Size = new System.Drawing.Size(88, 17);
            this.chkIsBarcode.TabIndex = 0;
            this.chkIsBarcode.Text = "Use Barcode";
            this.chkIsBarcode.UseVisualStyleBackColor = true;
            this.chkIsBarcode.Visible = false;
            this.chkIsBarcode.CheckedChanged += new System.EventHandler(this.chkIsBarcode_CheckedChanged);
            // 
            // lblLastSale
            // 
            this.lblLastSale.AutoSize = true;
            this.lblLastSale.Location = new System.Drawing.Point(468, 7);
            this.lblLastSale.Name = "lblLastSale";
            this.lblLastSale.Size = new System.Drawing.Size(30, 13);
            this.lblLastSale.TabIndex = 221;
            this.lblLastSale.Text = "Last:";
            // 
            // lblCategory
            // 
            this.lblCategory.AutoSize = true;
            this.lblCategory.Location = new System.Drawing.Point(30, 26);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Size = new System.Drawing.Size(49, 13);
            this.lblCategory.TabIndex = 236;
            this.lblCategory.Text = "Category";
            this.lblCategory.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cmbCategory
            // 
            this.cmbCategory.DropDownWidth = 200;
            this.cmbCategory.FormattingEnabled = true;
            this.cmbCategory.Location = new System.Drawing.Point(7, 47);
            this.cmbCategory.Name = "cmbCategory";
            this.cmbCategory.Size = new System.Drawing.Size(155, 21);
            this.cmbCategory.TabIndex = 2;
            this.cmbCategory.Tag = "!";
            this.cmbCategory.Enter += new System.EventHandler(this.cmbMark_Enter);
            this.cmbCategory.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbMark_KeyUp);
            this.cmbCategory.Leave += new System.EventHandler(this.cmbMark_Leave);
            // 
            // lblNarration
            // 
            this.lblNarration.AutoSize = true;
            this.lblNarration.Location = new System.Drawing.Point(118, 74);
            this.lblNarration.Name = "lblNarration";
            this.lblNarration.Size = new System.Drawing.Size(50, 13);
            this.lblNarration.TabIndex = 232;
            this.lblNarration.Text = "Narration";
            // 
            // txtNarration
            // 
            this.txtNarration.Location = new System.Drawing.Point(68, 93);
            this.txtNarration.Name = "txtNarration";
            this.txtNarration.Size = new System.Drawing.Size(206, 20);
            this.txtNarration.TabIndex = 19;
            this.txtNarration.Enter += new System.EventHandler(this.txtNarration_Enter);
            this.txtNarration.Leave += new System.EventHandler(this.txtNarration_Leave);
            // 
            // txtQtyPerPkt
            // 
            this.txtQtyPerPkt.Location = new System.Drawing.Point(436, 48);
            this.txtQtyPerPkt.Name = "txtQtyPerPkt";
            this.txtQtyPerPkt.Size = new System.Drawing.Size(53, 20);
            this.txtQtyPerPkt.TabIndex = 7;
            this.txtQtyPerPkt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQtyPerPkt.Enter += new System.EventHandler(this.txtQty_Enter);
            this.txtQtyPerPkt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForInt);
            this.txtQtyPerPkt.Leave += new System.EventHandler(this.txtQty_Leave);
            // 
            // lblQtyUnit
            // 
            this.lblQtyUnit.AutoSize = true;
            this.lblQtyUnit.Location = new System.Drawing.Point(563, 27);
            this.lblQtyUnit.Name = "lblQtyUnit";
            this.lblQtyUnit.Size = new System.Drawing.Size(26, 13);
            this.lblQtyUnit.TabIndex = 171;
            this.lblQtyUnit.Text = "Unit";
            this.lblQtyUnit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbQtyUnit
            // 
            this.cmbQtyUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbQtyUnit.FormattingEnabled = true;
            this.cmbQtyUnit.Location = new System.Drawing.Point(552, 48);
            this.cmbQtyUnit.Name = "cmbQtyUnit";
            this.cmbQtyUnit.Size = new System.Drawing.Size(55, 21);
            this.cmbQtyUnit.TabIndex = 9;
            this.cmbQtyUnit.SelectedIndexChanged += new System.EventHandler(this.cmbUnit_SelectedIndexChanged);
            this.cmbQtyUnit.Enter += new System.EventHandler(this.cmbUnit_Enter);
            this.cmbQtyUnit.Leave += new System.EventHandler(this.cmbUnit_Leave);
            // 
            // lblQtyPerPkt
            // 
            this.lblQtyPerPkt.AutoSize = true;
            this.lblQtyPerPkt.Location = new System.Drawing.Point(439, 27);
            this.lblQtyPerPkt.Name = "lblQtyPerPkt";
            this.lblQtyPerPkt.Size = new System.Drawing.Size(44, 13);
            this.lblQtyPerPkt.TabIndex = 231;
            this.lblQtyPerPkt.Text = "Qty/Pkt";
            this.lblQtyPerPkt.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtRate
            // 
            this.txtRate.Location = new System.Drawing.Point(607, 48);
            this.txtRate.Name = "txtRate";
            this.txtRate.Size = new System.Drawing.Size(61, 20);
            this.txtRate.TabIndex = 10;
            this.txtRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRate.TextChanged += new System.EventHandler(this.txtLabor_TextChanged);
            this.txtRate.Enter += new System.EventHandler(this.txtLabor_Enter);
            this.txtRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLabor_KeyPress);
            this.txtRate.Leave += new System.EventHandler(this.txtLabor_Leave_1);
            // 
            // lblRate
            // 
            this.lblRate.AutoSize = true;
            this.lblRate.Location = new System.Drawing.Point(615, 27);
            this.lblRate.Name = "lblRate";
            this.lblRate.Size = new System.Drawing.Size(30, 13);
            this.lblRate.TabIndex = 122;
            this.lblRate.Text = "Rate";
            this.lblRate.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // grdDetails
            // 
            this.grdDetails.AllowUserToAddRows = false;
            this.grdDetails.AllowUserToDeleteRows = false;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle19.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle19.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdDetails.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle19;
            this.grdDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdDetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcSrNo,
            this.gcSrNoBarcode,
            this.gcSrNoItemWise,
            this.gcPackingID,
            this.gcPackingNo,
            this.gcCategory,
            this.gcItemNameID,
            this.gcItemName,
            this.gcPacket,
            this.gcPktUnitID,
            this.gcPktUnit,
            this.gcNewBox,
            this.gcIsEdit,
            this.gcQtyPerPkt,
            this.gcTotalQty,
            this.gcMUID,
            this.gcUnit,
            this.gcLabor,
            this.gcPerID,
            this.gcPer,
            this.gcDiscPer,
            this.gcDiscAmt,
            this.gcTaxGroupID,
            this.gcTaxGroup,
            this.gcTaxPer,
            this.gcTaxAmt,
            this.gcStockValue,
            this.gcAmount,
            this.gcSaleRate,
            this.gcNarration,
            this.gcOrderID,
            this.gcLocationID,
            this.gcLocation,
            this.gcSerialNo,
            this.gcBatchNo,
            this.gcExpDate,
            this.gcMRP,
            this.gcExFld1,
            this.gcExFld2,
            this.gcExFld3,
            this.gcPrintBarcode,
            this.gcDelete});
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle20.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle20.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdDetails.DefaultCellStyle = dataGridViewCellStyle20;
            this.grdDetails.Location = new System.Drawing.Point(5, 135);
            this.grdDetails.Name = "grdDetails";
            this.grdDetails.RowHeadersVisible = false;
            this.grdDetails.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdDetails.Size = new System.Drawing.Size(1146, 121);
            this.grdDetails.TabIndex = 122;
            this.grdDetails.TabStop = false;
            this.grdDetails.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetails_CellContentClick);
            this.grdDetails.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetails_CellDoubleClick);
            // 
            // gcSrNo
            // 
            this.gcSrNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcSrNo.DataPropertyName = "SrNo";
            dataGridViewCellStyle21.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gcSrNo.DefaultCellStyle = dataGridViewCellStyle21;
            this.gcSrNo.HeaderText = "SrNo";
            this.gcSrNo.MinimumWidth = 10;
            this.gcSrNo.Name = "gcSrNo";
            this.gcSrNo.ReadOnly = true;
            this.gcSrNo.Width = 30;
            // 
            // gcSrNoBarcode
            // 
            this.gcSrNoBarcode.DataPropertyName = "SrNoBarcode";
            this.gcSrNoBarcode.HeaderText = "SrNoBarcode";
            this.gcSrNoBarcode.Name = "gcSrNoBarcode";
            this.gcSrNoBarcode.ReadOnly = true;
            this.gcSrNoBarcode.Visible = false;
            // 
            // gcSrNoItemWise
            // 
            this.gcSrNoItemWise.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcSrNoItemWise.DataPropertyName = "SrNoItemWise";
            this.gcSrNoItemWise.HeaderText = "No";
            this.gcSrNoItemWise.Name = "gcSrNoItemWise";
            this.gcSrNoItemWise.Width = 30;
            // 
            // gcPackingID
            // 
            this.gcPackingID.DataPropertyName = "PackingID";
            this.gcPackingID.HeaderText = "PackingID";
            this.gcPackingID.Name = "gcPackingID";
            this.gcPackingID.ReadOnly = true;
            this.gcPackingID.Visible = false;
            // 
            // gcPackingNo
            // 
            this.gcPackingNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPackingNo.DataPropertyName = "PackingNo";
            this.gcPackingNo.HeaderText = "Barcode";
            this.gcPackingNo.Name = "gcPackingNo";
            this.gcPackingNo.ReadOnly = true;
            this.gcPackingNo.Visible = false;
            // 
            // gcCategory
            // 
            this.gcCategory.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcCategory.DataPropertyName = "Category";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcCategory.DefaultCellStyle = dataGridViewCellStyle22;
            this.gcCategory.HeaderText = "Category";
            this.gcCategory.MinimumWidth = 10;
            this.gcCategory.Name = "gcCategory";
            this.gcCategory.ReadOnly = true;
            // 
            // gcItemNameID
            // 
            this.gcItemNameID.DataPropertyName = "ItemNameID";
            this.gcItemNameID.HeaderText = "ItemNameID";
            this.gcItemNameID.Name = "gcItemNameID";
            this.gcItemNameID.ReadOnly = true;
            this.gcItemNameID.Visible = false;
            // 
            // gcItemName
            // 
            this.gcItemName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcItemName.DataPropertyName = "ItemName";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle23.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcItemName.DefaultCellStyle = dataGridViewCellStyle23;
            this.gcItemName.HeaderText = "Item Name";
            this.gcItemName.MinimumWidth = 50;
            this.gcItemName.Name = "gcItemName";
            this.gcItemName.ReadOnly = true;
            this.gcItemName.Width = 170;
            // 
            // gcPacket
            // 
            this.gcPacket.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPacket.DataPropertyName = "Packet";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcPacket.DefaultCellStyle = dataGridViewCellStyle24;
            this.gcPacket.HeaderText = "Packet";
            this.gcPacket.Name = "gcPacket";
            this.gcPacket.ReadOnly = true;
            this.gcPacket.Width = 52;
            // 
            // gcPktUnitID
            // 
            this.gcPktUnitID.DataPropertyName = "PktUnitID";
            this.gcPktUnitID.HeaderText = "PktUnitID";
            this.gcPktUnitID.Name = "gcPktUnitID";
            this.gcPktUnitID.Visible = false;
            // 
            // gcPktUnit
            // 
            this.gcPktUnit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPktUnit.DataPropertyName = "PktUnit";
            this.gcPktUnit.HeaderText = "Unit";
            this.gcPktUnit.Name = "gcPktUnit";
            this.gcPktUnit.Width = 55;
            // 
            // gcNewBox
            // 
            this.gcNewBox.DataPropertyName = "NewBox";
            this.gcNewBox.HeaderText = "NewBox";
            this.gcNewBox.Name = "gcNewBox";
            this.gcNewBox.ReadOnly = true;
            this.gcNewBox.Visible = false;
            // 
            // gcIsEdit
            // 
            this.gcIsEdit.DataPropertyName = "IsEdit";
            this.gcIsEdit.HeaderText = "IsEdit";
            this.gcIsEdit.Name = "gcIsEdit";
            this.gcIsEdit.ReadOnly = true;
            this.gcIsEdit.Visible = false;
            // 
            // gcQtyPerPkt
            // 
            this.gcQtyPerPkt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcQtyPerPkt.DataPropertyName = "QtyPerPkt";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle25.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle25.Format = "N0";
            dataGridViewCellStyle25.NullValue = null;
            this.gcQtyPerPkt.DefaultCellStyle = dataGridViewCellStyle25;
            this.gcQtyPerPkt.HeaderText = "Qty/Pk";
            this.gcQtyPerPkt.MinimumWidth = 2;
            this.gcQtyPerPkt.Name = "gcQtyPerPkt";
            this.gcQtyPerPkt.ReadOnly = true;
            this.gcQtyPerPkt.Width = 53;
            // 
            // gcTotalQty
            // 
            this.gcTotalQty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcTotalQty.DataPropertyName = "TotalQty";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcTotalQty.DefaultCellStyle = dataGridViewCellStyle26;
            this.gcTotalQty.HeaderText = "Qty";
            this.gcTotalQty.Name = "gcTotalQty";
            this.gcTotalQty.ReadOnly = true;
            this.gcTotalQty.Width = 63;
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
            // gcUnit
            // 
            this.gcUnit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcUnit.DataPropertyName = "Unit";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle27.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcUnit.DefaultCellStyle = dataGridViewCellStyle27;
            this.gcUnit.HeaderText = "Unit";
            this.gcUnit.Name = "gcUnit";
            this.gcUnit.ReadOnly = true;
            this.gcUnit.Width = 55;
            // 
            // gcLabor
            // 
            this.gcLabor.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcLabor.DataPropertyName = "Labor";
        }
    }
}
