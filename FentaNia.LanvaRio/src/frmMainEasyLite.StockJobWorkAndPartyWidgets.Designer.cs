namespace FentaNia.LanvaRio {
    partial class frmMainEasyLite {

        private void InitializeComponentPart3() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMainEasyLite));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle62 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle63 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle64 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle65 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle66 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle67 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle68 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grdTodaysSalesBill.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcBillID,
            this.gcTodaysSalesBillPrint,
            this.gcBillNo,
            this.dataGridViewTextBoxColumn3,
            this.gcBillDate,
            this.gcBillName,
            this.gcGrossBill,
            this.gcBillFine,
            this.gcBillCash,
            this.gcBillIsActive});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdTodaysSalesBill.DefaultCellStyle = dataGridViewCellStyle1;
            this.grdTodaysSalesBill.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.grdTodaysSalesBill.EnableHeadersVisualStyles = false;
            this.grdTodaysSalesBill.Location = new System.Drawing.Point(0, 20);
            this.grdTodaysSalesBill.Name = "grdTodaysSalesBill";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle26.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle26.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle26.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle26.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle26.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdTodaysSalesBill.RowHeadersDefaultCellStyle = dataGridViewCellStyle26;
            this.grdTodaysSalesBill.RowHeadersVisible = false;
            this.grdTodaysSalesBill.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdTodaysSalesBill.Size = new System.Drawing.Size(341, 36);
            this.grdTodaysSalesBill.TabIndex = 83;
            this.grdTodaysSalesBill.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdTodaysSalesBill_CellDoubleClick);
            this.grdTodaysSalesBill.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdTodaysSalesBill_KeyDown);
            this.grdTodaysSalesBill.MouseClick += new System.Windows.Forms.MouseEventHandler(this.frmMasterPage_MouseClick);
            // 
            // gcBillID
            // 
            this.gcBillID.DataPropertyName = "BillID";
            this.gcBillID.HeaderText = "BillID";
            this.gcBillID.Name = "gcBillID";
            this.gcBillID.Visible = false;
            // 
            // gcTodaysSalesBillPrint
            // 
            this.gcTodaysSalesBillPrint.HeaderText = "";
            this.gcTodaysSalesBillPrint.Image = global::FentaNia.LanvaRio.Properties.Resources.print;
            this.gcTodaysSalesBillPrint.Name = "gcTodaysSalesBillPrint";
            this.gcTodaysSalesBillPrint.Width = 25;
            // 
            // gcBillNo
            // 
            this.gcBillNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcBillNo.DataPropertyName = "BillNo";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcBillNo.DefaultCellStyle = dataGridViewCellStyle27;
            this.gcBillNo.HeaderText = "No";
            this.gcBillNo.Name = "gcBillNo";
            this.gcBillNo.Width = 30;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "RecDt";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.Visible = false;
            this.dataGridViewTextBoxColumn3.Width = 80;
            // 
            // gcBillDate
            // 
            this.gcBillDate.HeaderText = "Date";
            this.gcBillDate.Name = "gcBillDate";
            this.gcBillDate.Visible = false;
            this.gcBillDate.Width = 90;
            // 
            // gcBillName
            // 
            this.gcBillName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcBillName.DataPropertyName = "Name";
            this.gcBillName.HeaderText = "Name";
            this.gcBillName.Name = "gcBillName";
            // 
            // gcGrossBill
            // 
            this.gcGrossBill.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcGrossBill.DataPropertyName = "Gross";
            this.gcGrossBill.FillWeight = 60F;
            this.gcGrossBill.HeaderText = "Gross";
            this.gcGrossBill.Name = "gcGrossBill";
            this.gcGrossBill.Width = 60;
            // 
            // gcBillFine
            // 
            this.gcBillFine.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcBillFine.DataPropertyName = "Fine";
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcBillFine.DefaultCellStyle = dataGridViewCellStyle28;
            this.gcBillFine.FillWeight = 60F;
            this.gcBillFine.HeaderText = "Fine";
            this.gcBillFine.Name = "gcBillFine";
            this.gcBillFine.Width = 60;
            // 
            // gcBillCash
            // 
            this.gcBillCash.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcBillCash.DataPropertyName = "TotalLabor";
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcBillCash.DefaultCellStyle = dataGridViewCellStyle29;
            this.gcBillCash.HeaderText = "Cash";
            this.gcBillCash.Name = "gcBillCash";
            this.gcBillCash.Width = 60;
            // 
            // gcBillIsActive
            // 
            this.gcBillIsActive.DataPropertyName = "IsActive";
            this.gcBillIsActive.HeaderText = "IsActive";
            this.gcBillIsActive.Name = "gcBillIsActive";
            this.gcBillIsActive.Visible = false;
            // 
            // imgTodaysSalesBill
            // 
            this.imgTodaysSalesBill.BackgroundImage = LanvaRio.Properties.Resources.TitleBar;
            this.imgTodaysSalesBill.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgTodaysSalesBill.Image = LanvaRio.Properties.Resources.Inactive;
            this.imgTodaysSalesBill.Location = new System.Drawing.Point(320, 0);
            this.imgTodaysSalesBill.Margin = new System.Windows.Forms.Padding(0);
            this.imgTodaysSalesBill.Name = "imgTodaysSalesBill";
            this.imgTodaysSalesBill.Size = new System.Drawing.Size(23, 19);
            this.imgTodaysSalesBill.TabIndex = 58;
            this.imgTodaysSalesBill.TabStop = false;
            this.imgTodaysSalesBill.Click += new System.EventHandler(this.imgTodaysSalesBill_Click);
            // 
            // lblTodaysSalesBill
            // 
            this.lblTodaysSalesBill.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTodaysSalesBill.ForeColor = System.Drawing.Color.White;
            this.lblTodaysSalesBill.Image = ((System.Drawing.Image)(resources.GetObject("lblTodaysSalesBill.Image")));
            this.lblTodaysSalesBill.Location = new System.Drawing.Point(0, 0);
            this.lblTodaysSalesBill.Name = "lblTodaysSalesBill";
            this.lblTodaysSalesBill.Size = new System.Drawing.Size(345, 20);
            this.lblTodaysSalesBill.TabIndex = 64;
            this.lblTodaysSalesBill.Text = "Today\'s Sales Bill";
            this.lblTodaysSalesBill.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlItemStock
            // 
            this.pnlItemStock.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlItemStock.Controls.Add(this.grdItemStock);
            this.pnlItemStock.Controls.Add(this.imgItemStock);
            this.pnlItemStock.Controls.Add(this.lblItemStock);
            this.pnlItemStock.Location = new System.Drawing.Point(4, 329);
            this.pnlItemStock.Name = "pnlItemStock";
            this.pnlItemStock.Size = new System.Drawing.Size(342, 121);
            this.pnlItemStock.TabIndex = 127;
            this.pnlItemStock.Tag = "78";
            this.pnlItemStock.MouseClick += new System.Windows.Forms.MouseEventHandler(this.frmMasterPage_MouseClick);
            // 
            // grdItemStock
            // 
            this.grdItemStock.AllowUserToAddRows = false;
            this.grdItemStock.AllowUserToDeleteRows = false;
            dataGridViewCellStyle30.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle30.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle30.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle30.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.grdItemStock.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle30;
            this.grdItemStock.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle31.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(235)))), ((int)(((byte)(238)))));
            dataGridViewCellStyle31.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle31.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle31.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle31.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle31.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdItemStock.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle31;
            this.grdItemStock.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdItemStock.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcPrint,
            this.gcItemID,
            this.gcItemName,
            this.gcStock,
            this.gcInWardDt,
            this.gcOutWardDt});
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle32.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle32.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle32.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle32.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle32.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle32.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdItemStock.DefaultCellStyle = dataGridViewCellStyle32;
            this.grdItemStock.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.grdItemStock.EnableHeadersVisualStyles = false;
            this.grdItemStock.Location = new System.Drawing.Point(1, 21);
            this.grdItemStock.Name = "grdItemStock";
            this.grdItemStock.ReadOnly = true;
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle33.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle33.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle33.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle33.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle33.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle33.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdItemStock.RowHeadersDefaultCellStyle = dataGridViewCellStyle33;
            this.grdItemStock.RowHeadersVisible = false;
            this.grdItemStock.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdItemStock.Size = new System.Drawing.Size(340, 94);
            this.grdItemStock.TabIndex = 76;
            this.grdItemStock.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdItemStock_CellDoubleClick);
            this.grdItemStock.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdItemStock_KeyDown);
            this.grdItemStock.MouseClick += new System.Windows.Forms.MouseEventHandler(this.frmMasterPage_MouseClick);
            // 
            // gcPrint
            // 
            this.gcPrint.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPrint.HeaderText = "";
            this.gcPrint.Image = global::FentaNia.LanvaRio.Properties.Resources.print;
            this.gcPrint.Name = "gcPrint";
            this.gcPrint.ReadOnly = true;
            this.gcPrint.Width = 25;
            // 
            // gcItemID
            // 
            this.gcItemID.DataPropertyName = "ItemID";
            this.gcItemID.HeaderText = "ItemID";
            this.gcItemID.Name = "gcItemID";
            this.gcItemID.ReadOnly = true;
            this.gcItemID.Visible = false;
            // 
            // gcItemName
            // 
            this.gcItemName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcItemName.DataPropertyName = "ItemName";
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gcItemName.DefaultCellStyle = dataGridViewCellStyle34;
            this.gcItemName.HeaderText = "Item Name";
            this.gcItemName.Name = "gcItemName";
            this.gcItemName.ReadOnly = true;
            // 
            // gcStock
            // 
            this.gcStock.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcStock.DataPropertyName = "Stock";
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle35.NullValue = "0";
            this.gcStock.DefaultCellStyle = dataGridViewCellStyle35;
            this.gcStock.FillWeight = 70F;
            this.gcStock.HeaderText = "Stock";
            this.gcStock.Name = "gcStock";
            this.gcStock.ReadOnly = true;
            this.gcStock.Width = 70;
            // 
            // gcInWardDt
            // 
            this.gcInWardDt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcInWardDt.DataPropertyName = "InWardDt";
            this.gcInWardDt.FillWeight = 70F;
            this.gcInWardDt.HeaderText = "Inward Dt";
            this.gcInWardDt.Name = "gcInWardDt";
            this.gcInWardDt.ReadOnly = true;
            this.gcInWardDt.Width = 70;
            // 
            // gcOutWardDt
            // 
            this.gcOutWardDt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcOutWardDt.DataPropertyName = "OutWardDt";
            this.gcOutWardDt.FillWeight = 70F;
            this.gcOutWardDt.HeaderText = "Outward Dt";
            this.gcOutWardDt.Name = "gcOutWardDt";
            this.gcOutWardDt.ReadOnly = true;
            this.gcOutWardDt.Width = 70;
            // 
            // imgItemStock
            // 
            this.imgItemStock.BackgroundImage = LanvaRio.Properties.Resources.TitleBar;
            this.imgItemStock.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgItemStock.Image = LanvaRio.Properties.Resources.Inactive;
            this.imgItemStock.Location = new System.Drawing.Point(320, 0);
            this.imgItemStock.Margin = new System.Windows.Forms.Padding(0);
            this.imgItemStock.Name = "imgItemStock";
            this.imgItemStock.Size = new System.Drawing.Size(23, 19);
            this.imgItemStock.TabIndex = 58;
            this.imgItemStock.TabStop = false;
            this.imgItemStock.Click += new System.EventHandler(this.imgItemStock_Click);
            // 
            // lblItemStock
            // 
            this.lblItemStock.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItemStock.ForeColor = System.Drawing.Color.White;
            this.lblItemStock.Image = ((System.Drawing.Image)(resources.GetObject("lblItemStock.Image")));
            this.lblItemStock.Location = new System.Drawing.Point(0, 0);
            this.lblItemStock.Name = "lblItemStock";
            this.lblItemStock.Size = new System.Drawing.Size(345, 20);
            this.lblItemStock.TabIndex = 64;
            this.lblItemStock.Text = "ItemStock";
            this.lblItemStock.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlJWReturn
            // 
            this.pnlJWReturn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlJWReturn.Controls.Add(this.grdJWR);
            this.pnlJWReturn.Controls.Add(this.imgJWR);
            this.pnlJWReturn.Controls.Add(this.lblJWR);
            this.pnlJWReturn.Location = new System.Drawing.Point(2, 453);
            this.pnlJWReturn.Name = "pnlJWReturn";
            this.pnlJWReturn.Size = new System.Drawing.Size(342, 129);
            this.pnlJWReturn.TabIndex = 126;
            this.pnlJWReturn.Tag = "84";
            this.pnlJWReturn.MouseClick += new System.Windows.Forms.MouseEventHandler(this.frmMasterPage_MouseClick);
            // 
            // grdJWR
            // 
            this.grdJWR.AllowUserToAddRows = false;
            this.grdJWR.AllowUserToDeleteRows = false;
            dataGridViewCellStyle36.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle36.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle36.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle36.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.grdJWR.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle36;
            this.grdJWR.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle37.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(235)))), ((int)(((byte)(238)))));
            dataGridViewCellStyle37.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle37.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle37.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle37.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle37.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdJWR.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle37;
            this.grdJWR.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdJWR.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcJWOID,
            this.gcJWRPrint,
            this.gcJWOrderNo,
            this.gcJWOrderDate,
            this.gcJWOrderName,
            this.gcJWOItem,
            this.gcJWOrderGross,
            this.gcJWOrderFine,
            this.gcJWOCash,
            this.gcJWRIsActive});
            dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle38.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle38.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle38.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle38.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle38.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle38.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdJWR.DefaultCellStyle = dataGridViewCellStyle38;
            this.grdJWR.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.grdJWR.EnableHeadersVisualStyles = false;
            this.grdJWR.Location = new System.Drawing.Point(0, 20);
            this.grdJWR.Name = "grdJWR";
            this.grdJWR.ReadOnly = true;
            dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle39.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle39.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle39.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle39.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle39.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle39.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdJWR.RowHeadersDefaultCellStyle = dataGridViewCellStyle39;
            this.grdJWR.RowHeadersVisible = false;
            this.grdJWR.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdJWR.Size = new System.Drawing.Size(340, 107);
            this.grdJWR.TabIndex = 89;
            this.grdJWR.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdJWR_CellDoubleClick);
            this.grdJWR.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdJWR_KeyDown);
            this.grdJWR.MouseClick += new System.Windows.Forms.MouseEventHandler(this.frmMasterPage_MouseClick);
            // 
            // gcJWOID
            // 
            this.gcJWOID.DataPropertyName = "ID";
            this.gcJWOID.HeaderText = "BillID";
            this.gcJWOID.Name = "gcJWOID";
            this.gcJWOID.ReadOnly = true;
            this.gcJWOID.Visible = false;
            // 
            // gcJWRPrint
            // 
            this.gcJWRPrint.HeaderText = "";
            this.gcJWRPrint.Image = global::FentaNia.LanvaRio.Properties.Resources.print;
            this.gcJWRPrint.Name = "gcJWRPrint";
            this.gcJWRPrint.ReadOnly = true;
            this.gcJWRPrint.Width = 20;
            // 
            // gcJWOrderNo
            // 
            this.gcJWOrderNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcJWOrderNo.DataPropertyName = "No";
            dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcJWOrderNo.DefaultCellStyle = dataGridViewCellStyle40;
            this.gcJWOrderNo.HeaderText = "No";
            this.gcJWOrderNo.Name = "gcJWOrderNo";
            this.gcJWOrderNo.ReadOnly = true;
            this.gcJWOrderNo.Width = 25;
            // 
            // gcJWOrderDate
            // 
            this.gcJWOrderDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcJWOrderDate.DataPropertyName = "BillDate";
            dataGridViewCellStyle41.Format = "dd/MM/yyyy";
            this.gcJWOrderDate.DefaultCellStyle = dataGridViewCellStyle41;
            this.gcJWOrderDate.HeaderText = "Date";
            this.gcJWOrderDate.Name = "gcJWOrderDate";
            this.gcJWOrderDate.ReadOnly = true;
            this.gcJWOrderDate.Visible = false;
            this.gcJWOrderDate.Width = 90;
            // 
            // gcJWOrderName
            // 
            this.gcJWOrderName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcJWOrderName.DataPropertyName = "Name";
            this.gcJWOrderName.HeaderText = "Name";
            this.gcJWOrderName.Name = "gcJWOrderName";
            this.gcJWOrderName.ReadOnly = true;
            // 
            // gcJWOItem
            // 
            this.gcJWOItem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcJWOItem.DataPropertyName = "ItemName";
            this.gcJWOItem.HeaderText = "Item";
            this.gcJWOItem.Name = "gcJWOItem";
            this.gcJWOItem.ReadOnly = true;
            // 
            // gcJWOrderGross
            // 
            this.gcJWOrderGross.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcJWOrderGross.DataPropertyName = "Gross";
            dataGridViewCellStyle42.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcJWOrderGross.DefaultCellStyle = dataGridViewCellStyle42;
            this.gcJWOrderGross.FillWeight = 55F;
            this.gcJWOrderGross.HeaderText = "Gross";
            this.gcJWOrderGross.Name = "gcJWOrderGross";
            this.gcJWOrderGross.ReadOnly = true;
            this.gcJWOrderGross.Width = 55;
            // 
            // gcJWOrderFine
            // 
            this.gcJWOrderFine.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcJWOrderFine.DataPropertyName = "Fine";
            dataGridViewCellStyle43.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcJWOrderFine.DefaultCellStyle = dataGridViewCellStyle43;
            this.gcJWOrderFine.FillWeight = 70F;
            this.gcJWOrderFine.HeaderText = "Fine";
            this.gcJWOrderFine.Name = "gcJWOrderFine";
            this.gcJWOrderFine.ReadOnly = true;
            this.gcJWOrderFine.Width = 55;
            // 
            // gcJWOCash
            // 
            this.gcJWOCash.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcJWOCash.DataPropertyName = "TotalRs";
            dataGridViewCellStyle44.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle44.Format = "N2";
            dataGridViewCellStyle44.NullValue = null;
            this.gcJWOCash.DefaultCellStyle = dataGridViewCellStyle44;
            this.gcJWOCash.FillWeight = 70F;
            this.gcJWOCash.HeaderText = "Cash";
            this.gcJWOCash.Name = "gcJWOCash";
            this.gcJWOCash.ReadOnly = true;
            this.gcJWOCash.Width = 55;
            // 
            // gcJWRIsActive
            // 
            this.gcJWRIsActive.DataPropertyName = "IsActive";
            this.gcJWRIsActive.HeaderText = "IsActive";
            this.gcJWRIsActive.Name = "gcJWRIsActive";
            this.gcJWRIsActive.ReadOnly = true;
            this.gcJWRIsActive.Visible = false;
            // 
            // imgJWR
            // 
            this.imgJWR.BackgroundImage = LanvaRio.Properties.Resources.TitleBar;
            this.imgJWR.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgJWR.Image = LanvaRio.Properties.Resources.Inactive;
            this.imgJWR.Location = new System.Drawing.Point(320, 0);
            this.imgJWR.Margin = new System.Windows.Forms.Padding(0);
            this.imgJWR.Name = "imgJWR";
            this.imgJWR.Size = new System.Drawing.Size(23, 19);
            this.imgJWR.TabIndex = 58;
            this.imgJWR.TabStop = false;
            this.imgJWR.Click += new System.EventHandler(this.imgJWR_Click);
            // 
            // lblJWR
            // 
            this.lblJWR.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblJWR.ForeColor = System.Drawing.Color.White;
            this.lblJWR.Image = ((System.Drawing.Image)(resources.GetObject("lblJWR.Image")));
            this.lblJWR.Location = new System.Drawing.Point(0, 0);
            this.lblJWR.Name = "lblJWR";
            this.lblJWR.Size = new System.Drawing.Size(345, 20);
            this.lblJWR.TabIndex = 64;
            this.lblJWR.Text = "Pending Order for JW Return";
            this.lblJWR.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlCustomer
            // 
            this.pnlCustomer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCustomer.Controls.Add(this.grdCustomer);
            this.pnlCustomer.Controls.Add(this.imgCustomer);
            this.pnlCustomer.Controls.Add(this.lblCustomer);
            this.pnlCustomer.Location = new System.Drawing.Point(5, 223);
            this.pnlCustomer.Name = "pnlCustomer";
            this.pnlCustomer.Size = new System.Drawing.Size(342, 105);
            this.pnlCustomer.TabIndex = 125;
            this.pnlCustomer.Tag = "76";
            this.pnlCustomer.MouseClick += new System.Windows.Forms.MouseEventHandler(this.frmMasterPage_MouseClick);
            // 
            // grdCustomer
            // 
            this.grdCustomer.AllowUserToAddRows = false;
            this.grdCustomer.AllowUserToDeleteRows = false;
            dataGridViewCellStyle45.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle45.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle45.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle45.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.grdCustomer.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle45;
            this.grdCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle46.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle46.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(235)))), ((int)(((byte)(238)))));
            dataGridViewCellStyle46.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle46.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle46.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle46.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle46.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdCustomer.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle46;
            this.grdCustomer.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdCustomer.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcDebitorsReport,
            this.gcDebitorsCustID,
            this.gcDebitorsCustName,
            this.gcDebitorsMobile,
            this.gcDebitorsCity,
            this.gcDebitorsFine,
            this.gcDebitorsFineCrDb,
            this.gcDebitorsDate,
            this.gcDebitorsPayRecNo,
            this.gcDebCash,
            this.gcDebCashCrDB});
            dataGridViewCellStyle47.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle47.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle47.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle47.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle47.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle47.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle47.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdCustomer.DefaultCellStyle = dataGridViewCellStyle47;
            this.grdCustomer.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.grdCustomer.EnableHeadersVisualStyles = false;
            this.grdCustomer.Location = new System.Drawing.Point(0, 21);
            this.grdCustomer.Name = "grdCustomer";
            this.grdCustomer.ReadOnly = true;
            dataGridViewCellStyle48.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle48.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle48.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle48.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle48.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle48.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle48.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdCustomer.RowHeadersDefaultCellStyle = dataGridViewCellStyle48;
            this.grdCustomer.RowHeadersVisible = false;
            this.grdCustomer.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdCustomer.Size = new System.Drawing.Size(338, 79);
            this.grdCustomer.TabIndex = 79;
            this.grdCustomer.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdCustomer_CellDoubleClick);
            this.grdCustomer.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.grdCustomer_CellFormatting);
            this.grdCustomer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdCustomer_KeyDown);
            this.grdCustomer.MouseClick += new System.Windows.Forms.MouseEventHandler(this.frmMasterPage_MouseClick);
            // 
            // gcDebitorsReport
            // 
            this.gcDebitorsReport.HeaderText = "";
            this.gcDebitorsReport.Image = global::FentaNia.LanvaRio.Properties.Resources.print;
            this.gcDebitorsReport.Name = "gcDebitorsReport";
            this.gcDebitorsReport.ReadOnly = true;
            this.gcDebitorsReport.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.gcDebitorsReport.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.gcDebitorsReport.Width = 25;
            // 
            // gcDebitorsCustID
            // 
            this.gcDebitorsCustID.DataPropertyName = "AccID";
            this.gcDebitorsCustID.HeaderText = "CustID";
            this.gcDebitorsCustID.Name = "gcDebitorsCustID";
            this.gcDebitorsCustID.ReadOnly = true;
            this.gcDebitorsCustID.Visible = false;
            // 
            // gcDebitorsCustName
            // 
            this.gcDebitorsCustName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcDebitorsCustName.DataPropertyName = "Name";
            this.gcDebitorsCustName.HeaderText = "Name";
            this.gcDebitorsCustName.Name = "gcDebitorsCustName";
            this.gcDebitorsCustName.ReadOnly = true;
            // 
            // gcDebitorsMobile
            // 
            this.gcDebitorsMobile.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDebitorsMobile.DataPropertyName = "Mobile";
            this.gcDebitorsMobile.FillWeight = 90F;
            this.gcDebitorsMobile.HeaderText = "Mobile";
            this.gcDebitorsMobile.Name = "gcDebitorsMobile";
            this.gcDebitorsMobile.ReadOnly = true;
            this.gcDebitorsMobile.Width = 90;
            // 
            // gcDebitorsCity
            // 
            this.gcDebitorsCity.DataPropertyName = "City";
            this.gcDebitorsCity.HeaderText = "City";
            this.gcDebitorsCity.Name = "gcDebitorsCity";
            this.gcDebitorsCity.ReadOnly = true;
            this.gcDebitorsCity.Visible = false;
            this.gcDebitorsCity.Width = 70;
            // 
            // gcDebitorsFine
            // 
            this.gcDebitorsFine.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDebitorsFine.DataPropertyName = "Fine";
            dataGridViewCellStyle49.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcDebitorsFine.DefaultCellStyle = dataGridViewCellStyle49;
            this.gcDebitorsFine.FillWeight = 70F;
            this.gcDebitorsFine.HeaderText = "Fine";
            this.gcDebitorsFine.Name = "gcDebitorsFine";
            this.gcDebitorsFine.ReadOnly = true;
            this.gcDebitorsFine.Width = 70;
            // 
            // gcDebitorsFineCrDb
            // 
            this.gcDebitorsFineCrDb.DataPropertyName = "FineCrDb";
            this.gcDebitorsFineCrDb.HeaderText = "";
            this.gcDebitorsFineCrDb.Name = "gcDebitorsFineCrDb";
            this.gcDebitorsFineCrDb.ReadOnly = true;
            this.gcDebitorsFineCrDb.Visible = false;
            this.gcDebitorsFineCrDb.Width = 50;
            // 
            // gcDebitorsDate
            // 
            this.gcDebitorsDate.DataPropertyName = "Date";
            this.gcDebitorsDate.HeaderText = "Lt Date";
            this.gcDebitorsDate.Name = "gcDebitorsDate";
            this.gcDebitorsDate.ReadOnly = true;
            this.gcDebitorsDate.Visible = false;
            this.gcDebitorsDate.Width = 90;
            // 
            // gcDebitorsPayRecNo
            // 
            this.gcDebitorsPayRecNo.DataPropertyName = "RecNo";
            dataGridViewCellStyle50.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcDebitorsPayRecNo.DefaultCellStyle = dataGridViewCellStyle50;
            this.gcDebitorsPayRecNo.HeaderText = "No";
            this.gcDebitorsPayRecNo.Name = "gcDebitorsPayRecNo";
            this.gcDebitorsPayRecNo.ReadOnly = true;
            this.gcDebitorsPayRecNo.Visible = false;
            this.gcDebitorsPayRecNo.Width = 90;
            // 
            // gcDebCash
            // 
            this.gcDebCash.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDebCash.DataPropertyName = "Cash";
            dataGridViewCellStyle51.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle51.Format = "N0";
            dataGridViewCellStyle51.NullValue = null;
            this.gcDebCash.DefaultCellStyle = dataGridViewCellStyle51;
            this.gcDebCash.FillWeight = 70F;
            this.gcDebCash.HeaderText = "Cash";
            this.gcDebCash.Name = "gcDebCash";
            this.gcDebCash.ReadOnly = true;
            this.gcDebCash.Width = 70;
            // 
            // gcDebCashCrDB
            // 
            this.gcDebCashCrDB.DataPropertyName = "CashCrDb";
            this.gcDebCashCrDB.HeaderText = "";
            this.gcDebCashCrDB.Name = "gcDebCashCrDB";
            this.gcDebCashCrDB.ReadOnly = true;
            this.gcDebCashCrDB.Visible = false;
            // 
            // imgCustomer
            // 
            this.imgCustomer.BackgroundImage = LanvaRio.Properties.Resources.TitleBar;
            this.imgCustomer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgCustomer.Image = LanvaRio.Properties.Resources.Inactive;
            this.imgCustomer.Location = new System.Drawing.Point(320, 0);
            this.imgCustomer.Margin = new System.Windows.Forms.Padding(0);
            this.imgCustomer.Name = "imgCustomer";
            this.imgCustomer.Size = new System.Drawing.Size(23, 19);
            this.imgCustomer.TabIndex = 58;
            this.imgCustomer.TabStop = false;
            this.imgCustomer.Click += new System.EventHandler(this.imgCustomer_Click);
            // 
            // lblCustomer
            // 
            this.lblCustomer.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustomer.ForeColor = System.Drawing.Color.White;
            this.lblCustomer.Image = ((System.Drawing.Image)(resources.GetObject("lblCustomer.Image")));
            this.lblCustomer.Location = new System.Drawing.Point(0, 0);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(345, 20);
            this.lblCustomer.TabIndex = 64;
            this.lblCustomer.Text = "Customer";
            this.lblCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlJWIssue
            // 
            this.pnlJWIssue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlJWIssue.Controls.Add(this.grdJWI);
            this.pnlJWIssue.Controls.Add(this.imgJWI);
            this.pnlJWIssue.Controls.Add(this.lblJWI);
            this.pnlJWIssue.Location = new System.Drawing.Point(4, 585);
            this.pnlJWIssue.Name = "pnlJWIssue";
            this.pnlJWIssue.Size = new System.Drawing.Size(342, 114);
            this.pnlJWIssue.TabIndex = 124;
            this.pnlJWIssue.Tag = "83";
            this.pnlJWIssue.MouseClick += new System.Windows.Forms.MouseEventHandler(this.frmMasterPage_MouseClick);
            // 
            // grdJWI
            // 
            this.grdJWI.AllowUserToAddRows = false;
            this.grdJWI.AllowUserToDeleteRows = false;
            dataGridViewCellStyle52.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle52.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle52.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle52.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.grdJWI.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle52;
            this.grdJWI.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle53.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle53.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(235)))), ((int)(((byte)(238)))));
            dataGridViewCellStyle53.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle53.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle53.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle53.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle53.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdJWI.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle53;
            this.grdJWI.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdJWI.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcOrderID,
            this.gcJWIPrint,
            this.gcOrderNo,
            this.gcOrderDate,
            this.gcName,
            this.gcOrderItem,
            this.gcGross,
            this.gcPendingFine,
            this.gcOrderCash});
            dataGridViewCellStyle54.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle54.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle54.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle54.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle54.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle54.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle54.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdJWI.DefaultCellStyle = dataGridViewCellStyle54;
            this.grdJWI.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.grdJWI.EnableHeadersVisualStyles = false;
            this.grdJWI.Location = new System.Drawing.Point(-2, 20);
            this.grdJWI.Name = "grdJWI";
            this.grdJWI.ReadOnly = true;
            dataGridViewCellStyle55.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle55.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle55.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle55.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle55.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle55.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle55.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdJWI.RowHeadersDefaultCellStyle = dataGridViewCellStyle55;
            this.grdJWI.RowHeadersVisible = false;
            this.grdJWI.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdJWI.Size = new System.Drawing.Size(342, 94);
            this.grdJWI.TabIndex = 87;
            this.grdJWI.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdJWI_CellDoubleClick);
            this.grdJWI.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdJWI_KeyDown);
            this.grdJWI.MouseClick += new System.Windows.Forms.MouseEventHandler(this.frmMasterPage_MouseClick);
            // 
            // gcOrderID
            // 
            this.gcOrderID.DataPropertyName = "OrderID";
            this.gcOrderID.HeaderText = "OrderID";
            this.gcOrderID.Name = "gcOrderID";
            this.gcOrderID.ReadOnly = true;
            this.gcOrderID.Visible = false;
            // 
            // gcJWIPrint
            // 
            this.gcJWIPrint.HeaderText = "";
            this.gcJWIPrint.Image = global::FentaNia.LanvaRio.Properties.Resources.print;
            this.gcJWIPrint.Name = "gcJWIPrint";
            this.gcJWIPrint.ReadOnly = true;
            this.gcJWIPrint.Width = 25;
            // 
            // gcOrderNo
            // 
            this.gcOrderNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcOrderNo.DataPropertyName = "OrderNo";
            dataGridViewCellStyle56.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcOrderNo.DefaultCellStyle = dataGridViewCellStyle56;
            this.gcOrderNo.HeaderText = "No";
            this.gcOrderNo.Name = "gcOrderNo";
            this.gcOrderNo.ReadOnly = true;
            this.gcOrderNo.Width = 25;
            // 
            // gcOrderDate
            // 
            this.gcOrderDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcOrderDate.DataPropertyName = "OrderDate";
            dataGridViewCellStyle57.Format = "dd/MM/yyyy";
            this.gcOrderDate.DefaultCellStyle = dataGridViewCellStyle57;
            this.gcOrderDate.HeaderText = "Date";
            this.gcOrderDate.Name = "gcOrderDate";
            this.gcOrderDate.ReadOnly = true;
            this.gcOrderDate.Visible = false;
            this.gcOrderDate.Width = 90;
            // 
            // gcName
            // 
            this.gcName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcName.DataPropertyName = "Name";
            this.gcName.HeaderText = "Name";
            this.gcName.Name = "gcName";
            this.gcName.ReadOnly = true;
            // 
            // gcOrderItem
            // 
            this.gcOrderItem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcOrderItem.DataPropertyName = "ItemName";
            this.gcOrderItem.HeaderText = "Item";
            this.gcOrderItem.Name = "gcOrderItem";
            this.gcOrderItem.ReadOnly = true;
            // 
            // gcGross
            // 
            this.gcGross.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcGross.DataPropertyName = "Gross";
            dataGridViewCellStyle58.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcGross.DefaultCellStyle = dataGridViewCellStyle58;
            this.gcGross.FillWeight = 55F;
            this.gcGross.HeaderText = "Gross";
            this.gcGross.Name = "gcGross";
            this.gcGross.ReadOnly = true;
            this.gcGross.Width = 55;
            // 
            // gcPendingFine
            // 
            this.gcPendingFine.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPendingFine.DataPropertyName = "Fine";
            dataGridViewCellStyle59.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcPendingFine.DefaultCellStyle = dataGridViewCellStyle59;
            this.gcPendingFine.FillWeight = 55F;
            this.gcPendingFine.HeaderText = "Fine";
            this.gcPendingFine.Name = "gcPendingFine";
            this.gcPendingFine.ReadOnly = true;
            this.gcPendingFine.Width = 55;
            // 
            // gcOrderCash
            // 
            this.gcOrderCash.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcOrderCash.DataPropertyName = "TotalRs";
            dataGridViewCellStyle60.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle60.Format = "N2";
            dataGridViewCellStyle60.NullValue = null;
            this.gcOrderCash.DefaultCellStyle = dataGridViewCellStyle60;
            this.gcOrderCash.HeaderText = "Cash";
            this.gcOrderCash.Name = "gcOrderCash";
            this.gcOrderCash.ReadOnly = true;
            this.gcOrderCash.Width = 55;
            // 
            // imgJWI
            // 
            this.imgJWI.BackgroundImage = LanvaRio.Properties.Resources.TitleBar;
            this.imgJWI.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgJWI.Image = LanvaRio.Properties.Resources.Inactive;
            this.imgJWI.Location = new System.Drawing.Point(320, 0);
            this.imgJWI.Margin = new System.Windows.Forms.Padding(0);
            this.imgJWI.Name = "imgJWI";
            this.imgJWI.Size = new System.Drawing.Size(23, 19);
            this.imgJWI.TabIndex = 58;
            this.imgJWI.TabStop = false;
            this.imgJWI.Click += new System.EventHandler(this.imgJWI_Click);
            // 
            // lblJWI
            // 
            this.lblJWI.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblJWI.ForeColor = System.Drawing.Color.White;
            this.lblJWI.Image = ((System.Drawing.Image)(resources.GetObject("lblJWI.Image")));
            this.lblJWI.Location = new System.Drawing.Point(0, 0);
            this.lblJWI.Name = "lblJWI";
            this.lblJWI.Size = new System.Drawing.Size(345, 20);
            this.lblJWI.TabIndex = 64;
            this.lblJWI.Text = "Pending Order for JW Issue";
            this.lblJWI.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlSupplier
            // 
            this.pnlSupplier.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSupplier.Controls.Add(this.grdSupplier);
            this.pnlSupplier.Controls.Add(this.imgSupplier);
            this.pnlSupplier.Controls.Add(this.lblSupplier);
            this.pnlSupplier.Location = new System.Drawing.Point(4, 129);
            this.pnlSupplier.Name = "pnlSupplier";
            this.pnlSupplier.Size = new System.Drawing.Size(342, 92);
            this.pnlSupplier.TabIndex = 121;
            this.pnlSupplier.Tag = "77";
            this.pnlSupplier.MouseClick += new System.Windows.Forms.MouseEventHandler(this.frmMasterPage_MouseClick);
            // 
            // grdSupplier
            // 
            this.grdSupplier.AllowUserToAddRows = false;
            this.grdSupplier.AllowUserToDeleteRows = false;
            dataGridViewCellStyle61.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle61.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle61.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle61.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.grdSupplier.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle61;
            this.grdSupplier.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle62.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle62.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(235)))), ((int)(((byte)(238)))));
            dataGridViewCellStyle62.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle62.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle62.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle62.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle62.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdSupplier.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle62;
            this.grdSupplier.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdSupplier.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcReport,
            this.gcCustID,
            this.gcCustName,
            this.gcMobile,
            this.gcCity,
            this.gcFine,
            this.gcFineCrDb,
            this.gcDate,
            this.gcPayRecNo,
            this.gcCash,
            this.gcCashCrDb});
            dataGridViewCellStyle63.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle63.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle63.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle63.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle63.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle63.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle63.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdSupplier.DefaultCellStyle = dataGridViewCellStyle63;
            this.grdSupplier.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.grdSupplier.EnableHeadersVisualStyles = false;
            this.grdSupplier.Location = new System.Drawing.Point(0, 20);
            this.grdSupplier.Name = "grdSupplier";
            this.grdSupplier.ReadOnly = true;
            dataGridViewCellStyle64.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle64.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle64.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle64.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle64.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle64.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle64.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdSupplier.RowHeadersDefaultCellStyle = dataGridViewCellStyle64;
            this.grdSupplier.RowHeadersVisible = false;
            this.grdSupplier.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdSupplier.Size = new System.Drawing.Size(338, 65);
            this.grdSupplier.TabIndex = 76;
            this.grdSupplier.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdSupplier_CellDoubleClick);
            this.grdSupplier.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.grdSupplier_CellFormatting);
            this.grdSupplier.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdSupplier_KeyDown);
            this.grdSupplier.MouseClick += new System.Windows.Forms.MouseEventHandler(this.frmMasterPage_MouseClick);
            // 
            // gcReport
            // 
            this.gcReport.HeaderText = "";
            this.gcReport.Image = global::FentaNia.LanvaRio.Properties.Resources.print;
            this.gcReport.Name = "gcReport";
            this.gcReport.ReadOnly = true;
            this.gcReport.Width = 25;
            // 
            // gcCustID
            // 
            this.gcCustID.DataPropertyName = "AccID";
            this.gcCustID.HeaderText = "CustID";
            this.gcCustID.Name = "gcCustID";
            this.gcCustID.ReadOnly = true;
            this.gcCustID.Visible = false;
            // 
            // gcCustName
            // 
            this.gcCustName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcCustName.DataPropertyName = "Name";
            dataGridViewCellStyle65.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gcCustName.DefaultCellStyle = dataGridViewCellStyle65;
            this.gcCustName.HeaderText = "Name";
            this.gcCustName.Name = "gcCustName";
            this.gcCustName.ReadOnly = true;
            // 
            // gcMobile
            // 
            this.gcMobile.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcMobile.DataPropertyName = "Mobile";
            this.gcMobile.FillWeight = 90F;
            this.gcMobile.HeaderText = "Mobile";
            this.gcMobile.Name = "gcMobile";
            this.gcMobile.ReadOnly = true;
            this.gcMobile.Width = 90;
            // 
            // gcCity
            // 
            this.gcCity.DataPropertyName = "City";
            this.gcCity.HeaderText = "City";
            this.gcCity.Name = "gcCity";
            this.gcCity.ReadOnly = true;
            this.gcCity.Visible = false;
            this.gcCity.Width = 70;
            // 
            // gcFine
            // 
            this.gcFine.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcFine.DataPropertyName = "Fine";
            dataGridViewCellStyle66.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle66.NullValue = "0";
            this.gcFine.DefaultCellStyle = dataGridViewCellStyle66;
            this.gcFine.FillWeight = 70F;
            this.gcFine.HeaderText = "Fine";
            this.gcFine.Name = "gcFine";
            this.gcFine.ReadOnly = true;
            this.gcFine.Width = 70;
            // 
            // gcFineCrDb
            // 
            this.gcFineCrDb.DataPropertyName = "FineCrDb";
            this.gcFineCrDb.HeaderText = "";
            this.gcFineCrDb.Name = "gcFineCrDb";
            this.gcFineCrDb.ReadOnly = true;
            this.gcFineCrDb.Visible = false;
            this.gcFineCrDb.Width = 50;
            // 
            // gcDate
            // 
            this.gcDate.DataPropertyName = "Date";
            this.gcDate.HeaderText = "Lt Date";
            this.gcDate.Name = "gcDate";
            this.gcDate.ReadOnly = true;
            this.gcDate.Visible = false;
            this.gcDate.Width = 90;
            // 
            // gcPayRecNo
            // 
            this.gcPayRecNo.DataPropertyName = "RecNo";
            dataGridViewCellStyle67.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcPayRecNo.DefaultCellStyle = dataGridViewCellStyle67;
            this.gcPayRecNo.HeaderText = "No";
            this.gcPayRecNo.Name = "gcPayRecNo";
            this.gcPayRecNo.ReadOnly = true;
            this.gcPayRecNo.Visible = false;
            this.gcPayRecNo.Width = 90;
            // 
            // gcCash
            // 
            this.gcCash.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcCash.DataPropertyName = "Cash";
            dataGridViewCellStyle68.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle68.Format = "N0";
            dataGridViewCellStyle68.NullValue = null;
            this.gcCash.DefaultCellStyle = dataGridViewCellStyle68;
            this.gcCash.FillWeight = 70F;
            this.gcCash.HeaderText = "Cash";
            this.gcCash.Name = "gcCash";
            this.gcCash.ReadOnly = true;
            this.gcCash.Width = 70;
            // 
            // gcCashCrDb
            // 
            this.gcCashCrDb.DataPropertyName = "CashCrDb";
            this.gcCashCrDb.HeaderText = "";
            this.gcCashCrDb.Name = "gcCashCrDb";
            this.gcCashCrDb.ReadOnly = true;
            this.gcCashCrDb.Visible = false;
            // 
            // imgSupplier
            // 
            this.imgSupplier.BackgroundImage = LanvaRio.Properties.Resources.TitleBar;
            this.imgSupplier.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgSupplier.Image = LanvaRio.Properties.Resources.Inactive;
            this.imgSupplier.Location = new System.Drawing.Point(320, 0);
            this.imgSupplier.Margin = new System.Windows.Forms.Padding(0);
            this.imgSupplier.Name = "imgSupplier";
            this.imgSupplier.Size = new System.Drawing.Size(23, 19);
            this.imgSupplier.TabIndex = 58;
            this.imgSupplier.TabStop = false;
            this.imgSupplier.Click += new System.EventHandler(this.imgSupplier_Click);
            // 
            // lblSupplier
            // 
            this.lblSupplier.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSupplier.ForeColor = System.Drawing.Color.White;
            this.lblSupplier.Image = ((System.Drawing.Image)(resources.GetObject("lblSupplier.Image")));
            this.lblSupplier.Location = new System.Drawing.Point(0, 0);
            this.lblSupplier.Name = "lblSupplier";
            this.lblSupplier.Size = new System.Drawing.Size(345, 20);
            this.lblSupplier.TabIndex = 64;
            this.lblSupplier.Text = "Supplier/Karigar";
            this.lblSupplier.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewSupplierKarigar,
            this.viewCustomer,
            this.viewItemStock,
            this.viewPendingOrderforJWI,
            this.viewPendingOrderforJWR,
            this.viewTodaysPayment,
            this.viewTodaysReceipt,
            this.viewTodaysSalesBills,
            this.viewTodaysPurchaseBills,
            this.viewAccountSummary,
            this.viewMetalStock,
            this.ViewDeadStock,
            this.viewCashSummary,
            this.ViewliveRates,
            this.ViewshowAll,
            this.viewHideAll});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(226, 356);
            // 
            // viewSupplierKarigar
            // 
            this.viewSupplierKarigar.Name = "viewSupplierKarigar";
            this.viewSupplierKarigar.Size = new System.Drawing.Size(225, 22);
            this.viewSupplierKarigar.Tag = "77";
            this.viewSupplierKarigar.Text = "Supplier/Karigar";
            this.viewSupplierKarigar.Click += new System.EventHandler(this.viewSupplierKarigar_Click);
            // 
            // viewCustomer
            // 
            this.viewCustomer.Name = "viewCustomer";
            this.viewCustomer.Size = new System.Drawing.Size(225, 22);
            this.viewCustomer.Tag = "76";
            this.viewCustomer.Text = "Customer";
        }
    }
}
