namespace FentaNia.LanvaRio
{
    public partial class frmMainLiteV : System.Windows.Forms.Form
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMainLiteV));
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
            System.Windows.Forms.DataGridViewColumn[] columns = new System.Windows.Forms.DataGridViewColumn[10];

            gcPurchaseGross.Name = "gcPurchaseGross";
            gcPurchaseGross.ReadOnly = true;
            gcPurchaseGross.Width = 60;
            // 
            // gcPurchaseNet
            // 
            this.gcPurchaseNet.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPurchaseNet.DataPropertyName = "Net";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcPurchaseNet.DefaultCellStyle = dataGridViewCellStyle19;
            this.gcPurchaseNet.HeaderText = "Net Wt";
            this.gcPurchaseNet.Name = "gcPurchaseNet";
            this.gcPurchaseNet.ReadOnly = true;
            this.gcPurchaseNet.Width = 60;
            // 
            // gcPurchaseFine
            // 
            this.gcPurchaseFine.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPurchaseFine.DataPropertyName = "Fine";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcPurchaseFine.DefaultCellStyle = dataGridViewCellStyle20;
            this.gcPurchaseFine.FillWeight = 55F;
            this.gcPurchaseFine.HeaderText = "Fine";
            this.gcPurchaseFine.Name = "gcPurchaseFine";
            this.gcPurchaseFine.ReadOnly = true;
            this.gcPurchaseFine.Width = 60;
            // 
            // gcPurchaseAmount
            // 
            this.gcPurchaseAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPurchaseAmount.DataPropertyName = "Amount";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.NullValue = null;
            this.gcPurchaseAmount.DefaultCellStyle = dataGridViewCellStyle21;
            this.gcPurchaseAmount.HeaderText = "Amount";
            this.gcPurchaseAmount.Name = "gcPurchaseAmount";
            this.gcPurchaseAmount.ReadOnly = true;
            this.gcPurchaseAmount.Width = 60;
            // 
            // gcPurchaseBillType
            // 
            this.gcPurchaseBillType.DataPropertyName = "BillType";
            this.gcPurchaseBillType.HeaderText = "BillType";
            this.gcPurchaseBillType.Name = "gcPurchaseBillType";
            this.gcPurchaseBillType.ReadOnly = true;
            this.gcPurchaseBillType.Visible = false;
            // 
            // PJangad
            // 
            this.PJangad.DataPropertyName = "PJangad";
            this.PJangad.HeaderText = "Jangad";
            this.PJangad.Name = "PJangad";
            this.PJangad.ReadOnly = true;
            this.PJangad.Visible = false;

            this.pnlTodayPurchase.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTodayPurchase.Controls.Add(this.grdTodayPurchase);
            this.pnlTodayPurchase.Controls.Add(this.imgTodaysPurchase);
            this.pnlTodayPurchase.Controls.Add(this.lblTodaysEstimate);
            this.pnlTodayPurchase.Location = new System.Drawing.Point(4, 501);
            this.pnlTodayPurchase.Name = "pnlTodayPurchase";
            this.pnlTodayPurchase.Size = new System.Drawing.Size(342, 180);
            this.pnlTodayPurchase.TabIndex = 124;
            this.pnlTodayPurchase.Tag = "3";
            this.pnlTodayPurchase.Visible = false;
            this.pnlTodayPurchase.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.frmMasterPage_MouseClick);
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
            this.lblCustomer.Text = "Today\'s Sales Estimates";
            this.lblCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // imgTodaysSales
            // 
            this.imgTodaysSales.BackgroundImage = global::FentaNia.LanvaRio.Properties.Resources.TitleBar;
            this.imgTodaysSales.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgTodaysSales.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.imgTodaysSales.Location = new System.Drawing.Point(320, 0);
            this.imgTodaysSales.Margin = new System.Windows.Forms.Padding(0);
            this.imgTodaysSales.Name = "imgTodaysSales";
            this.imgTodaysSales.Size = new System.Drawing.Size(23, 19);
            this.imgTodaysSales.TabIndex = 58;
            this.imgTodaysSales.TabStop = false;
            this.imgTodaysSales.Click += new System.EventHandler(this.imgTodaysSales_Click);
            // 
            // grdTodaySale
            // 
            this.grdTodaySale.AllowUserToAddRows = false;
            this.grdTodaySale.AllowUserToDeleteRows = false;
            dataGridViewCellStyle22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle22.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle22.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle22.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.grdTodaySale.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle22;
            this.grdTodaySale.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(235)))), ((int)(((byte)(238)))));
            dataGridViewCellStyle23.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle23.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle23.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle23.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle23.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdTodaySale.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle23;
            this.grdTodaySale.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            columns[0] = this.gcBillPrint;
            columns[1] = this.gcSaleRecID;
            columns[2] = this.gcDebitorsPayRecNo;
            columns[3] = this.gcDebitorsCustName;
            columns[4] = this.gcBillGross;
            columns[5] = this.gcBillNet;
            columns[6] = this.gcBillFine;
            columns[7] = this.gcBillAmount;
            columns[8] = this.gcBillBillType;
            columns[9] = this.Jangad;
            this.grdTodaySale.Columns.AddRange(columns);
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle24.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle24.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle24.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle24.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle24.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle24.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdTodaySale.DefaultCellStyle = dataGridViewCellStyle24;
            this.grdTodaySale.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.grdTodaySale.EnableHeadersVisualStyles = false;
            this.grdTodaySale.Location = new System.Drawing.Point(1, 21);
            this.grdTodaySale.Name = "grdTodaySale";
            this.grdTodaySale.ReadOnly = true;
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle25.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle25.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle25.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle25.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle25.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdTodaySale.RowHeadersDefaultCellStyle = dataGridViewCellStyle25;
            this.grdTodaySale.RowHeadersVisible = false;
            dataGridViewCellStyle26.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdTodaySale.RowsDefaultCellStyle = dataGridViewCellStyle26;
            this.grdTodaySale.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdTodaySale.Size = new System.Drawing.Size(338, 139);
            this.grdTodaySale.TabIndex = 79;
            this.grdTodaySale.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdTodaySale_CellDoubleClick);
            this.grdTodaySale.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdCustomer_KeyDown);
            this.grdTodaySale.MouseClick += new System.Windows.Forms.MouseEventHandler(this.frmMasterPage_MouseClick);
            // 
            // gcBillPrint
            // 
            this.gcBillPrint.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcBillPrint.HeaderText = "";
            this.gcBillPrint.Image = global::FentaNia.LanvaRio.Properties.Resources.print;
            this.gcBillPrint.Name = "gcBillPrint";
            this.gcBillPrint.ReadOnly = true;
            this.gcBillPrint.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.gcBillPrint.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.gcBillPrint.Width = 25;
            // 
            // gcSaleRecID
            // 
            this.gcSaleRecID.DataPropertyName = "RecID";
            this.gcSaleRecID.HeaderText = "RecID";
            this.gcSaleRecID.Name = "gcSaleRecID";
            this.gcSaleRecID.ReadOnly = true;
            this.gcSaleRecID.Visible = false;
            // 
            // gcDebitorsPayRecNo
            // 
            this.gcDebitorsPayRecNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDebitorsPayRecNo.DataPropertyName = "No";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcDebitorsPayRecNo.DefaultCellStyle = dataGridViewCellStyle27;
            this.gcDebitorsPayRecNo.HeaderText = "No";
            this.gcDebitorsPayRecNo.Name = "gcDebitorsPayRecNo";
            this.gcDebitorsPayRecNo.ReadOnly = true;
            this.gcDebitorsPayRecNo.Width = 30;
            // 
            // gcDebitorsCustName
            // 
            this.gcDebitorsCustName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcDebitorsCustName.DataPropertyName = "Name";
            this.gcDebitorsCustName.HeaderText = "Name";
            this.gcDebitorsCustName.Name = "gcDebitorsCustName";
            this.gcDebitorsCustName.ReadOnly = true;
            // 
            // gcBillGross
            // 
            this.gcBillGross.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcBillGross.DataPropertyName = "Gross";
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcBillGross.DefaultCellStyle = dataGridViewCellStyle28;
            this.gcBillGross.HeaderText = "Gross";
            this.gcBillGross.Name = "gcBillGross";
            this.gcBillGross.ReadOnly = true;
            this.gcBillGross.Width = 60;
            // 
            // gcBillNet
            // 
            this.gcBillNet.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcBillNet.DataPropertyName = "Net";
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcBillNet.DefaultCellStyle = dataGridViewCellStyle29;
            this.gcBillNet.HeaderText = "Net Wt";
            this.gcBillNet.Name = "gcBillNet";
            this.gcBillNet.ReadOnly = true;
            this.gcBillNet.Width = 60;
            // 
            // gcBillFine
            // 
            this.gcBillFine.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcBillFine.DataPropertyName = "Fine";
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcBillFine.DefaultCellStyle = dataGridViewCellStyle30;
            this.gcBillFine.FillWeight = 70F;
            this.gcBillFine.HeaderText = "Fine";
            this.gcBillFine.Name = "gcBillFine";
            this.gcBillFine.ReadOnly = true;
            this.gcBillFine.Width = 60;
            // 
            // gcBillAmount
            // 
            this.gcBillAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcBillAmount.DataPropertyName = "Amount";
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle31.NullValue = null;
            this.gcBillAmount.DefaultCellStyle = dataGridViewCellStyle31;
            this.gcBillAmount.FillWeight = 70F;
            this.gcBillAmount.HeaderText = "Amount";
            this.gcBillAmount.Name = "gcBillAmount";
            this.gcBillAmount.ReadOnly = true;
            this.gcBillAmount.Width = 60;
            // 
            // gcBillBillType
            // 
            this.gcBillBillType.DataPropertyName = "BillType";
            this.gcBillBillType.HeaderText = "BillType";
            this.gcBillBillType.Name = "gcBillBillType";
            this.gcBillBillType.ReadOnly = true;
            this.gcBillBillType.Visible = false;
            // 
            // Jangad
            // 
            this.Jangad.DataPropertyName = "Jangad";
            this.Jangad.HeaderText = "Jangad";
            this.Jangad.Name = "Jangad";
            this.Jangad.ReadOnly = true;
            this.Jangad.Visible = false;
            // 
            // pnlTodaysSell
            // 
            this.pnlTodaysSell.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTodaysSell.Controls.Add(this.grdTodaySale);
            this.pnlTodaysSell.Controls.Add(this.imgTodaysSales);
            this.pnlTodaysSell.Controls.Add(this.lblCustomer);
            this.pnlTodaysSell.Location = new System.Drawing.Point(6, 330);
            this.pnlTodaysSell.Name = "pnlTodaysSell";
            this.pnlTodaysSell.Size = new System.Drawing.Size(342, 165);
            this.pnlTodaysSell.TabIndex = 125;
            this.pnlTodaysSell.Tag = "2";
            this.pnlTodaysSell.Visible = false;
            this.pnlTodaysSell.MouseClick += new System.Windows.Forms.MouseEventHandler(this.frmMasterPage_MouseClick);
            // 
            // lblTodaysJamas
            // 
            this.lblTodaysJamas.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTodaysJamas.ForeColor = System.Drawing.Color.White;
            this.lblTodaysJamas.Image = ((System.Drawing.Image)(resources.GetObject("lblTodaysJamas.Image")));
            this.lblTodaysJamas.Location = new System.Drawing.Point(0, 0);
            this.lblTodaysJamas.Name = "lblTodaysJamas";
            this.lblTodaysJamas.Size = new System.Drawing.Size(345, 20);
            this.lblTodaysJamas.TabIndex = 64;
            this.lblTodaysJamas.Text = "Today\'s Jamas";
            this.lblTodaysJamas.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // imgTodaysJamas
            // 
            this.imgTodaysJamas.BackgroundImage = global::FentaNia.LanvaRio.Properties.Resources.TitleBar;
            this.imgTodaysJamas.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgTodaysJamas.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.imgTodaysJamas.Location = new System.Drawing.Point(320, 0);
            this.imgTodaysJamas.Margin = new System.Windows.Forms.Padding(0);
            this.imgTodaysJamas.Name = "imgTodaysJamas";
            this.imgTodaysJamas.Size = new System.Drawing.Size(23, 19);
            this.imgTodaysJamas.TabIndex = 58;
            this.imgTodaysJamas.TabStop = false;
            this.imgTodaysJamas.Click += new System.EventHandler(this.imgTodaysJamas_Click);
            // 
            // grdTodaysJamas
            // 
            this.grdTodaysJamas.AllowUserToAddRows = false;
            this.grdTodaysJamas.AllowUserToDeleteRows = false;
            dataGridViewCellStyle32.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle32.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle32.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle32.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.grdTodaysJamas.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle32;
            this.grdTodaysJamas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle33.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(235)))), ((int)(((byte)(238)))));
            dataGridViewCellStyle33.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle33.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle33.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle33.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle33.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdTodaysJamas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle33;
            this.grdTodaysJamas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            columns = new System.Windows.Forms.DataGridViewColumn[7];
            columns[0] = this.gcReceiptPrint;
            columns[1] = this.gcReceiptRecID;
            columns[2] = this.gcBillNo;
            columns[3] = this.gcBillName;
            columns[4] = this.gcReceiptFine;
            columns[5] = this.gcReceiptAmount;
            columns[6] = this.gcParticular;
            this.grdTodaysJamas.Columns.AddRange(columns);
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle34.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle34.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle34.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle34.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle34.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle34.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdTodaysJamas.DefaultCellStyle = dataGridViewCellStyle34;
            this.grdTodaysJamas.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.grdTodaysJamas.EnableHeadersVisualStyles = false;
            this.grdTodaysJamas.Location = new System.Drawing.Point(0, 20);
            this.grdTodaysJamas.Name = "grdTodaysJamas";
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle35.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle35.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle35.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle35.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle35.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle35.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdTodaysJamas.RowHeadersDefaultCellStyle = dataGridViewCellStyle35;
            this.grdTodaysJamas.RowHeadersVisible = false;
            dataGridViewCellStyle36.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdTodaysJamas.RowsDefaultCellStyle = dataGridViewCellStyle36;
            this.grdTodaysJamas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdTodaysJamas.Size = new System.Drawing.Size(341, 140);
            this.grdTodaysJamas.TabIndex = 83;
            this.grdTodaysJamas.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdTodaysJamas_CellDoubleClick);
            this.grdTodaysJamas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdTodaysSalesBill_KeyDown);
            this.grdTodaysJamas.MouseClick += new System.Windows.Forms.MouseEventHandler(this.frmMasterPage_MouseClick);
            // 
            // gcReceiptPrint
            // 
            this.gcReceiptPrint.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcReceiptPrint.HeaderText = "";
            this.gcReceiptPrint.Image = global::FentaNia.LanvaRio.Properties.Resources.print;
            this.gcReceiptPrint.Name = "gcReceiptPrint";
            this.gcReceiptPrint.Width = 25;
            // 
            // gcReceiptRecID
            // 
            this.gcReceiptRecID.DataPropertyName = "RecID";
            this.gcReceiptRecID.HeaderText = "RecID";
            this.gcReceiptRecID.Name = "gcReceiptRecID";
            this.gcReceiptRecID.Visible = false;
            // 
            // gcBillNo
            // 
            this.gcBillNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcBillNo.DataPropertyName = "No";
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcBillNo.DefaultCellStyle = dataGridViewCellStyle37;
            this.gcBillNo.HeaderText = "No";
            this.gcBillNo.Name = "gcBillNo";
            this.gcBillNo.Width = 30;
            // 
            // gcBillName
            // 
            this.gcBillName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcBillName.DataPropertyName = "Name";
            dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gcBillName.DefaultCellStyle = dataGridViewCellStyle38;
            this.gcBillName.HeaderText = "Name";
            this.gcBillName.Name = "gcBillName";
            // 
            // gcReceiptFine
            // 
            this.gcReceiptFine.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcReceiptFine.DataPropertyName = "Fine";
            dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcReceiptFine.DefaultCellStyle = dataGridViewCellStyle39;
            this.gcReceiptFine.FillWeight = 60F;
            this.gcReceiptFine.HeaderText = "Fine";
            this.gcReceiptFine.Name = "gcReceiptFine";
            this.gcReceiptFine.Width = 60;
            // 
            // gcReceiptAmount
            // 
            this.gcReceiptAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcReceiptAmount.DataPropertyName = "Amount";
            dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle40.NullValue = null;
            this.gcReceiptAmount.DefaultCellStyle = dataGridViewCellStyle40;
            this.gcReceiptAmount.HeaderText = "Amount";
            this.gcReceiptAmount.Name = "gcReceiptAmount";
            this.gcReceiptAmount.Width = 60;
            // 
            // gcParticular
            // 
            this.gcParticular.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcParticular.DataPropertyName = "Particular";
            dataGridViewCellStyle41.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gcParticular.DefaultCellStyle = dataGridViewCellStyle41;
            this.gcParticular.HeaderText = "Particular";
            this.gcParticular.Name = "gcParticular";
            // 
            // pnlTodaysJamas
            // 
            this.pnlTodaysJamas.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTodaysJamas.Controls.Add(this.grdTodaysJamas);
            this.pnlTodaysJamas.Controls.Add(this.imgTodaysJamas);
            this.pnlTodaysJamas.Controls.Add(this.lblTodaysJamas);
            this.pnlTodaysJamas.Location = new System.Drawing.Point(353, 331);
            this.pnlTodaysJamas.Name = "pnlTodaysJamas";
            this.pnlTodaysJamas.Size = new System.Drawing.Size(342, 162);
            this.pnlTodaysJamas.TabIndex = 128;
            this.pnlTodaysJamas.Tag = "5";
            this.pnlTodaysJamas.Visible = false;
            this.pnlTodaysJamas.MouseClick += new System.Windows.Forms.MouseEventHandler(this.frmMasterPage_MouseClick);
            // 
            // pnlSubAccountSummary
            // 
            this.pnlSubAccountSummary.Controls.Add(this.btnShowAccount);
            this.pnlSubAccountSummary.Controls.Add(this.btnAddAccountSearch);
            this.pnlSubAccountSummary.Controls.Add(this.gbRunning);
            this.pnlSubAccountSummary.Controls.Add(this.btnAccountPrint);
            this.pnlSubAccountSummary.Controls.Add(this.lblAccountName);
            this.pnlSubAccountSummary.Controls.Add(this.btnAccountBill);
            this.pnlSubAccountSummary.Controls.Add(this.cmbAccountName);
            this.pnlSubAccountSummary.Controls.Add(this.btnAccountUdhar);
            this.pnlSubAccountSummary.Controls.Add(this.btnAccountJama);
            this.pnlSubAccountSummary.Controls.Add(this.btnAccountPurchase);
            this.pnlSubAccountSummary.Location = new System.Drawing.Point(0, 20);
            this.pnlSubAccountSummary.Name = "pnlSubAccountSummary";
            this.pnlSubAccountSummary.Size = new System.Drawing.Size(337, 166);
            this.pnlSubAccountSummary.TabIndex = 135;
            this.pnlSubAccountSummary.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlSubAccountSummary_Paint);
            this.pnlSubAccountSummary.MouseClick += new System.Windows.Forms.MouseEventHandler(this.frmMasterPage_MouseClick);
            // 
            // btnShowAccount
            // 
            this.btnShowAccount.FlatAppearance.BorderSize = 0;
            this.btnShowAccount.Image = ((System.Drawing.Image)(resources.GetObject("btnShowAccount.Image")));
            this.btnShowAccount.Location = new System.Drawing.Point(296, 5);
            this.btnShowAccount.Margin = new System.Windows.Forms.Padding(0);
            this.btnShowAccount.Name = "btnShowAccount";
            this.btnShowAccount.Size = new System.Drawing.Size(25, 25);
            this.btnShowAccount.TabIndex = 224;
            this.btnShowAccount.UseVisualStyleBackColor = true;
            this.btnShowAccount.Click += new System.EventHandler(this.btnAddAccount_Click);
            this.btnShowAccount.MouseHover += new System.EventHandler(this.btnShowAccount_MouseHover);
            // 
            // btnAddAccountSearch
            // 
            this.btnAddAccountSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnAddAccountSearch.Image")));
            this.btnAddAccountSearch.Location = new System.Drawing.Point(272, 5);
            this.btnAddAccountSearch.Margin = new System.Windows.Forms.Padding(0);
            this.btnAddAccountSearch.Name = "btnAddAccountSearch";
            this.btnAddAccountSearch.Size = new System.Drawing.Size(25, 25);
            this.btnAddAccountSearch.TabIndex = 223;
            this.btnAddAccountSearch.UseVisualStyleBackColor = true;
            this.btnAddAccountSearch.Click += new System.EventHandler(this.btnAddDetail_Click);
            this.btnAddAccountSearch.MouseHover += new System.EventHandler(this.btnAddAccountSearch_MouseHover);
            // 
            // gbRunning
            // 
            this.gbRunning.Controls.Add(this.lblRunningCashCrDb);
            this.gbRunning.Controls.Add(this.lblRunningFine);
            this.gbRunning.Controls.Add(this.lblRunningCash);
            this.gbRunning.Controls.Add(this.lblRunningFineCrDb);
            this.gbRunning.Location = new System.Drawing.Point(66, 34);
            this.gbRunning.Name = "gbRunning";
            this.gbRunning.Size = new System.Drawing.Size(258, 50);
            this.gbRunning.TabIndex = 222;
            this.gbRunning.TabStop = false;
            this.gbRunning.Text = "groupBox1";
            this.gbRunning.Visible = false;
            // 
            // lblRunningCashCrDb
            // 
            this.lblRunningCashCrDb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRunningCashCrDb.Location = new System.Drawing.Point(44, 34);
            this.lblRunningCashCrDb.Name = "lblRunningCashCrDb";
            this.lblRunningCashCrDb.Size = new System.Drawing.Size(155, 18);
            this.lblRunningCashCrDb.TabIndex = 151;
            this.lblRunningCashCrDb.Text = "CrDb";
            this.lblRunningCashCrDb.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRunningFine
            // 
            this.lblRunningFine.AutoSize = true;
            this.lblRunningFine.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRunningFine.Location = new System.Drawing.Point(7, 13);
            this.lblRunningFine.Name = "lblRunningFine";
            this.lblRunningFine.Size = new System.Drawing.Size(31, 13);
            this.lblRunningFine.TabIndex = 148;
            this.lblRunningFine.Text = "Fine";
            // 
            // lblRunningCash
            // 
            this.lblRunningCash.AutoSize = true;
            this.lblRunningCash.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRunningCash.Location = new System.Drawing.Point(7, 34);
            this.lblRunningCash.Name = "lblRunningCash";
            this.lblRunningCash.Size = new System.Drawing.Size(35, 13);
            this.lblRunningCash.TabIndex = 149;
            this.lblRunningCash.Text = "Cash";
            // 
            // lblRunningFineCrDb
            // 
            this.lblRunningFineCrDb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRunningFineCrDb.Location = new System.Drawing.Point(44, 13);
            this.lblRunningFineCrDb.Name = "lblRunningFineCrDb";
            this.lblRunningFineCrDb.Size = new System.Drawing.Size(155, 18);
            this.lblRunningFineCrDb.TabIndex = 150;
            this.lblRunningFineCrDb.Text = "CrDb";
            this.lblRunningFineCrDb.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnAccountPrint
            // 
            this.btnAccountPrint.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.btnAccountPrint.BackColor = System.Drawing.Color.SteelBlue;
            this.btnAccountPrint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAccountPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAccountPrint.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAccountPrint.ForeColor = System.Drawing.Color.White;
            this.btnAccountPrint.Image = global::FentaNia.LanvaRio.Properties.Resources.Reports;
            this.btnAccountPrint.Location = new System.Drawing.Point(254, 90);
            this.btnAccountPrint.Margin = new System.Windows.Forms.Padding(0);
            this.btnAccountPrint.Name = "btnAccountPrint";
            this.btnAccountPrint.Size = new System.Drawing.Size(70, 70);
            this.btnAccountPrint.TabIndex = 158;
            this.btnAccountPrint.Tag = "30";
            this.btnAccountPrint.Text = "Print";
            this.btnAccountPrint.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnAccountPrint.UseVisualStyleBackColor = false;
            this.btnAccountPrint.Click += new System.EventHandler(this.btnAccountPrint_Click_1);
            // 
            // lblAccountName
            // 
            this.lblAccountName.Location = new System.Drawing.Point(3, 11);
            this.lblAccountName.Name = "lblAccountName";
            this.lblAccountName.Size = new System.Drawing.Size(57, 23);
            this.lblAccountName.TabIndex = 0;
            this.lblAccountName.Text = "Name";
            // 
            // btnAccountBill
            // 
            this.btnAccountBill.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.btnAccountBill.BackColor = System.Drawing.Color.SteelBlue;
            this.btnAccountBill.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAccountBill.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAccountBill.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAccountBill.ForeColor = System.Drawing.Color.White;
            this.btnAccountBill.Image = ((System.Drawing.Image)(resources.GetObject("btnAccountBill.Image")));
            this.btnAccountBill.Location = new System.Drawing.Point(6, 90);
            this.btnAccountBill.Margin = new System.Windows.Forms.Padding(0);
            this.btnAccountBill.Name = "btnAccountBill";
            this.btnAccountBill.Size = new System.Drawing.Size(70, 70);
            this.btnAccountBill.TabIndex = 12;
            this.btnAccountBill.Tag = "29";
            this.btnAccountBill.Text = "&Sale";
            this.btnAccountBill.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnAccountBill.UseVisualStyleBackColor = false;
            this.btnAccountBill.Click += new System.EventHandler(this.btnAccountBill_Click);
            // 
            // cmbAccountName
            // 
            this.cmbAccountName.FormattingEnabled = true;
            this.cmbAccountName.Location = new System.Drawing.Point(63, 8);
            this.cmbAccountName.Name = "cmbAccountName";
            this.cmbAccountName.Size = new System.Drawing.Size(203, 21);
            this.cmbAccountName.TabIndex = 1;
            this.cmbAccountName.SelectedIndexChanged += new System.EventHandler(this.cmbAccountName_SelectedIndexChanged);
            this.cmbAccountName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbAccountName_KeyPress);
            this.cmbAccountName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbName_KeyUp);
            this.cmbAccountName.Leave += new System.EventHandler(this.cmbAccountName_Leave);
            // 
            // btnAccountUdhar
            // 
            this.btnAccountUdhar.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.btnAccountUdhar.BackColor = System.Drawing.Color.SteelBlue;
            this.btnAccountUdhar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAccountUdhar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAccountUdhar.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAccountUdhar.ForeColor = System.Drawing.Color.White;
            this.btnAccountUdhar.Image = global::FentaNia.LanvaRio.Properties.Resources.Purchase;
            this.btnAccountUdhar.Location = new System.Drawing.Point(68, 90);
            this.btnAccountUdhar.Margin = new System.Windows.Forms.Padding(0);
            this.btnAccountUdhar.Name = "btnAccountUdhar";
            this.btnAccountUdhar.Size = new System.Drawing.Size(70, 70);
            this.btnAccountUdhar.TabIndex = 12;
            this.btnAccountUdhar.Tag = "17";
            this.btnAccountUdhar.Text = "Udhar";
            this.btnAccountUdhar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnAccountUdhar.UseVisualStyleBackColor = false;
            this.btnAccountUdhar.Click += new System.EventHandler(this.btnAccountPurchase_Click_1);
            // 
            // btnAccountJama
            // 
            this.btnAccountJama.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.btnAccountJama.BackColor = System.Drawing.Color.SteelBlue;
            this.btnAccountJama.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAccountJama.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAccountJama.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAccountJama.ForeColor = System.Drawing.Color.White;
            this.btnAccountJama.Image = global::FentaNia.LanvaRio.Properties.Resources.Payment2;
            this.btnAccountJama.Location = new System.Drawing.Point(131, 90);
            this.btnAccountJama.Margin = new System.Windows.Forms.Padding(0);
            this.btnAccountJama.Name = "btnAccountJama";
            this.btnAccountJama.Size = new System.Drawing.Size(70, 70);
            this.btnAccountJama.TabIndex = 12;
            this.btnAccountJama.Tag = "30";
            this.btnAccountJama.Text = "Jama";
            this.btnAccountJama.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnAccountJama.UseVisualStyleBackColor = false;
            this.btnAccountJama.Click += new System.EventHandler(this.btnAccountPurchaseReturn_Click);
            // 
            // btnAccountPurchase
            // 
            this.btnAccountPurchase.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.btnAccountPurchase.BackColor = System.Drawing.Color.SteelBlue;
            this.btnAccountPurchase.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAccountPurchase.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAccountPurchase.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAccountPurchase.ForeColor = System.Drawing.Color.White;
            this.btnAccountPurchase.Image = ((System.Drawing.Image)(resources.GetObject("btnAccountPurchase.Image")));
            this.btnAccountPurchase.Location = new System.Drawing.Point(191, 90);
            this.btnAccountPurchase.Margin = new System.Windows.Forms.Padding(0);
            this.btnAccountPurchase.Name = "btnAccountPurchase";
            this.btnAccountPurchase.Size = new System.Drawing.Size(70, 70);
            this.btnAccountPurchase.TabIndex = 12;
            this.btnAccountPurchase.Tag = "18";
            this.btnAccountPurchase.Text = "&Purchase";
            this.btnAccountPurchase.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnAccountPurchase.UseVisualStyleBackColor = false;
            this.btnAccountPurchase.Click += new System.EventHandler(this.btnAccountSaleReturn_Click);
            // 
            // lblAccountSummary
            // 
            this.lblAccountSummary.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccountSummary.ForeColor = System.Drawing.Color.White;
            this.lblAccountSummary.Image = ((System.Drawing.Image)(resources.GetObject("lblAccountSummary.Image")));
            this.lblAccountSummary.Location = new System.Drawing.Point(0, 0);
            this.lblAccountSummary.Name = "lblAccountSummary";
            this.lblAccountSummary.Size = new System.Drawing.Size(345, 20);
            this.lblAccountSummary.TabIndex = 64;
            this.lblAccountSummary.Text = "Account Summary";
            this.lblAccountSummary.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // imgAccountSummary
            // 
            this.imgAccountSummary.BackgroundImage = global::FentaNia.LanvaRio.Properties.Resources.TitleBar;
            this.imgAccountSummary.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgAccountSummary.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.imgAccountSummary.Location = new System.Drawing.Point(320, 0);
            this.imgAccountSummary.Margin = new System.Windows.Forms.Padding(0);
            this.imgAccountSummary.Name = "imgAccountSummary";
            this.imgAccountSummary.Size = new System.Drawing.Size(23, 19);
            this.imgAccountSummary.TabIndex = 58;
            this.imgAccountSummary.TabStop = false;
            this.imgAccountSummary.Click += new System.EventHandler(this.imgAccountSummary_Click);
            // 
            // pnlAccountSummary
            // 
            this.pnlAccountSummary.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlAccountSummary.Controls.Add(this.imgAccountSummary);
            this.pnlAccountSummary.Controls.Add(this.lblAccountSummary);
            this.pnlAccountSummary.Controls.Add(this.pnlSubAccountSummary);
            this.pnlAccountSummary.Location = new System.Drawing.Point(9, 137);
            this.pnlAccountSummary.Name = "pnlAccountSummary";
            this.pnlAccountSummary.Size = new System.Drawing.Size(342, 187);
            this.pnlAccountSummary.TabIndex = 130;
            this.pnlAccountSummary.Tag = "1";
            this.pnlAccountSummary.Visible = false;
            this.pnlAccountSummary.MouseClick += new System.Windows.Forms.MouseEventHandler(this.frmMasterPage_MouseClick);
            // 
            // lblTodayUdhars
            // 
            this.lblTodayUdhars.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTodayUdhars.ForeColor = System.Drawing.Color.White;
            this.lblTodayUdhars.Image = ((System.Drawing.Image)(resources.GetObject("lblTodayUdhars.Image")));
            this.lblTodayUdhars.Location = new System.Drawing.Point(0, 0);
            this.lblTodayUdhars.Name = "lblTodayUdhars";
            this.lblTodayUdhars.Size = new System.Drawing.Size(345, 20);
            this.lblTodayUdhars.TabIndex = 64;
            this.lblTodayUdhars.Text = "Today\'s Udhars";
            this.lblTodayUdhars.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // imgTodayUdhars
            // 
            this.imgTodayUdhars.BackgroundImage = global::FentaNia.LanvaRio.Properties.Resources.TitleBar;
            this.imgTodayUdhars.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgTodayUdhars.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.imgTodayUdhars.Location = new System.Drawing.Point(320, 0);
            this.imgTodayUdhars.Margin = new System.Windows.Forms.Padding(0);
            this.imgTodayUdhars.Name = "imgTodayUdhars";
            this.imgTodayUdhars.Size = new System.Drawing.Size(23, 19);
            this.imgTodayUdhars.TabIndex = 58;
            this.imgTodayUdhars.TabStop = false;
            this.imgTodayUdhars.Click += new System.EventHandler(this.imgTodayUdhars_Click);
            // 
            // grdTodayUdhars
            // 
            this.grdTodayUdhars.AllowUserToAddRows = false;
            this.grdTodayUdhars.AllowUserToDeleteRows = false;
            dataGridViewCellStyle42.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle42.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle42.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle42.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.grdTodayUdhars.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle42;
            this.grdTodayUdhars.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle43.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle43.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(235)))), ((int)(((byte)(238)))));
            dataGridViewCellStyle43.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle43.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle43.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle43.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle43.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdTodayUdhars.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle43;
            this.grdTodayUdhars.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            columns = new System.Windows.Forms.DataGridViewColumn[7];
            columns[0] = this.gcPaymentPrint;
            columns[1] = this.gcPaymentRecID;
            columns[2] = this.gcNo;
            columns[3] = this.gcMetalFine;
            columns[4] = this.gcPaymentFine;
            columns[5] = this.gcPaymentAmount;
            columns[6] = this.gcParticular1;
            this.grdTodayUdhars.Columns.AddRange(columns);
            dataGridViewCellStyle44.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle44.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle44.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle44.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle44.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle44.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle44.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdTodayUdhars.DefaultCellStyle = dataGridViewCellStyle44;
            this.grdTodayUdhars.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.grdTodayUdhars.EnableHeadersVisualStyles = false;
            this.grdTodayUdhars.Location = new System.Drawing.Point(0, 20);
            this.grdTodayUdhars.Name = "grdTodayUdhars";
            this.grdTodayUdhars.ReadOnly = true;
            dataGridViewCellStyle45.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle45.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle45.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle45.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle45.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle45.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle45.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdTodayUdhars.RowHeadersDefaultCellStyle = dataGridViewCellStyle45;
            this.grdTodayUdhars.RowHeadersVisible = false;
            dataGridViewCellStyle46.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdTodayUdhars.RowsDefaultCellStyle = dataGridViewCellStyle46;
            this.grdTodayUdhars.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdTodayUdhars.Size = new System.Drawing.Size(345, 156);
            this.grdTodayUdhars.TabIndex = 77;
            this.grdTodayUdhars.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdTodayUdhars_CellDoubleClick);
            this.grdTodayUdhars.MouseClick += new System.Windows.Forms.MouseEventHandler(this.frmMasterPage_MouseClick);
            // 
            // gcPaymentPrint
            // 
            this.gcPaymentPrint.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPaymentPrint.HeaderText = "";
            this.gcPaymentPrint.Image = global::FentaNia.LanvaRio.Properties.Resources.print;
            this.gcPaymentPrint.Name = "gcPaymentPrint";
            this.gcPaymentPrint.ReadOnly = true;
            this.gcPaymentPrint.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.gcPaymentPrint.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.gcPaymentPrint.Width = 25;
            // 
            // gcPaymentRecID
            // 
            this.gcPaymentRecID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPaymentRecID.DataPropertyName = "RecID";
            this.gcPaymentRecID.HeaderText = "RecID";
            this.gcPaymentRecID.Name = "gcPaymentRecID";
            this.gcPaymentRecID.ReadOnly = true;
            this.gcPaymentRecID.Visible = false;
            this.gcPaymentRecID.Width = 25;
            // 
            // gcNo
            // 
            this.gcNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcNo.DataPropertyName = "No";
            dataGridViewCellStyle47.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle47.Format = "N0";
            dataGridViewCellStyle47.NullValue = null;
            this.gcNo.DefaultCellStyle = dataGridViewCellStyle47;
            this.gcNo.HeaderText = "No";
            this.gcNo.Name = "gcNo";
            this.gcNo.ReadOnly = true;
            this.gcNo.Width = 30;
            // 
            // gcMetalFine
            // 
            this.gcMetalFine.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcMetalFine.DataPropertyName = "Name";
            dataGridViewCellStyle48.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle48.NullValue = null;
            this.gcMetalFine.DefaultCellStyle = dataGridViewCellStyle48;
            this.gcMetalFine.HeaderText = "Name";
            this.gcMetalFine.Name = "gcMetalFine";
            this.gcMetalFine.ReadOnly = true;
            // 
            // gcPaymentFine
            // 
            this.gcPaymentFine.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPaymentFine.DataPropertyName = "Fine";
            dataGridViewCellStyle49.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle49.NullValue = null;
            this.gcPaymentFine.DefaultCellStyle = dataGridViewCellStyle49;
            this.gcPaymentFine.HeaderText = "Fine";
            this.gcPaymentFine.Name = "gcPaymentFine";
            this.gcPaymentFine.ReadOnly = true;
            this.gcPaymentFine.Width = 60;
            // 
            // gcPaymentAmount
            // 
            this.gcPaymentAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPaymentAmount.DataPropertyName = "Amount";
            dataGridViewCellStyle50.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle50.NullValue = null;
            this.gcPaymentAmount.DefaultCellStyle = dataGridViewCellStyle50;
            this.gcPaymentAmount.HeaderText = "Amount";
            this.gcPaymentAmount.Name = "gcPaymentAmount";
            this.gcPaymentAmount.ReadOnly = true;
            this.gcPaymentAmount.Width = 60;
            // 
            // gcParticular1
            // 
            this.gcParticular1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcParticular1.DataPropertyName = "Particular";
            dataGridViewCellStyle51.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gcParticular1.DefaultCellStyle = dataGridViewCellStyle51;
            this.gcParticular1.HeaderText = "Particular";
            this.gcParticular1.Name = "gcParticular1";
            this.gcParticular1.ReadOnly = true;
            // 
            // pnlTodayUdhars
            // 
            this.pnlTodayUdhars.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTodayUdhars.Controls.Add(this.grdTodayUdhars);
            this.pnlTodayUdhars.Controls.Add(this.imgTodayUdhars);
            this.pnlTodayUdhars.Controls.Add(this.lblTodayUdhars);
            this.pnlTodayUdhars.Location = new System.Drawing.Point(354, 494);
            this.pnlTodayUdhars.Name = "pnlTodayUdhars";
            this.pnlTodayUdhars.Size = new System.Drawing.Size(347, 178);
            this.pnlTodayUdhars.TabIndex = 131;
            this.pnlTodayUdhars.Tag = "6";
            this.pnlTodayUdhars.Visible = false;
            this.pnlTodayUdhars.MouseClick += new System.Windows.Forms.MouseEventHandler(this.frmMasterPage_MouseClick);
            // 
            // lblStockSummary
            // 
            this.lblStockSummary.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStockSummary.ForeColor = System.Drawing.Color.White;
            this.lblStockSummary.Image = ((System.Drawing.Image)(resources.GetObject("lblStockSummary.Image")));
            this.lblStockSummary.Location = new System.Drawing.Point(0, 0);
            this.lblStockSummary.Name = "lblStockSummary";
            this.lblStockSummary.Size = new System.Drawing.Size(345, 19);
            this.lblStockSummary.TabIndex = 64;
            this.lblStockSummary.Text = "Stock Summary";
            this.lblStockSummary.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlSubStockSummary
            // 
            this.pnlSubStockSummary.AutoScroll = true;
            this.pnlSubStockSummary.Controls.Add(this.grdStockSummary);
            this.pnlSubStockSummary.Location = new System.Drawing.Point(0, 23);
            this.pnlSubStockSummary.Name = "pnlSubStockSummary";
            this.pnlSubStockSummary.Size = new System.Drawing.Size(340, 111);
            this.pnlSubStockSummary.TabIndex = 136;
            this.pnlSubStockSummary.MouseClick += new System.Windows.Forms.MouseEventHandler(this.frmMasterPage_MouseClick);
            // 
            // grdStockSummary
            // 
            this.grdStockSummary.AllowUserToAddRows = false;
            this.grdStockSummary.AllowUserToDeleteRows = false;
            dataGridViewCellStyle52.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle52.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle52.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle52.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.grdStockSummary.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle52;
            this.grdStockSummary.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle53.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle53.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(235)))), ((int)(((byte)(238)))));
            dataGridViewCellStyle53.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle53.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle53.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle53.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle53.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdStockSummary.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle53;
            this.grdStockSummary.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            columns = new System.Windows.Forms.DataGridViewColumn[6];
            columns[0] = this.dataGridViewTextBoxColumn1;
            columns[1] = this.gcAmount;
            columns[2] = this.gcSilverWt;
            columns[3] = this.gcSilverFine;
            columns[4] = this.gcOrnamentsWt;
            columns[5] = this.gcOrnamentsFine;
            this.grdStockSummary.Columns.AddRange(columns);
            dataGridViewCellStyle54.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle54.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle54.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle54.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle54.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle54.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle54.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdStockSummary.DefaultCellStyle = dataGridViewCellStyle54;
            this.grdStockSummary.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.grdStockSummary.EnableHeadersVisualStyles = false;
            this.grdStockSummary.Location = new System.Drawing.Point(3, 2);
            this.grdStockSummary.Name = "grdStockSummary";
            this.grdStockSummary.ReadOnly = true;
            dataGridViewCellStyle55.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle55.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle55.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle55.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle55.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle55.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle55.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdStockSummary.RowHeadersDefaultCellStyle = dataGridViewCellStyle55;
            this.grdStockSummary.RowHeadersVisible = false;
            dataGridViewCellStyle56.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdStockSummary.RowsDefaultCellStyle = dataGridViewCellStyle56;
            this.grdStockSummary.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdStockSummary.Size = new System.Drawing.Size(335, 103);
            this.grdStockSummary.TabIndex = 78;
            this.grdStockSummary.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdStockSummary_CellContentClick_1);
            this.grdStockSummary.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdStockSummary_CellDoubleClick);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Title";
            this.dataGridViewTextBoxColumn1.HeaderText = "";
            this.dataGridViewTextBoxColumn1.MinimumWidth = 70;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Width = 70;
            // 
            // gcAmount
            // 
            this.gcAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcAmount.DataPropertyName = "Amount";
            dataGridViewCellStyle57.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcAmount.DefaultCellStyle = dataGridViewCellStyle57;
            this.gcAmount.HeaderText = "Amount";
            this.gcAmount.Name = "gcAmount";
            this.gcAmount.ReadOnly = true;
            this.gcAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.gcAmount.Width = 70;
            // 
            // gcSilverWt
            // 
            this.gcSilverWt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcSilverWt.DataPropertyName = "Metal";
            dataGridViewCellStyle58.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle58.NullValue = null;
            this.gcSilverWt.DefaultCellStyle = dataGridViewCellStyle58;
            this.gcSilverWt.HeaderText = "Silver Wt";
            this.gcSilverWt.Name = "gcSilverWt";
            this.gcSilverWt.ReadOnly = true;
            this.gcSilverWt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.gcSilverWt.Width = 80;
            // 
            // gcSilverFine
            // 
            this.gcSilverFine.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcSilverFine.DataPropertyName = "MetalFine";
            dataGridViewCellStyle59.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle59.NullValue = null;
            this.gcSilverFine.DefaultCellStyle = dataGridViewCellStyle59;
            this.gcSilverFine.HeaderText = "Silver Fine";
            this.gcSilverFine.Name = "gcSilverFine";
            this.gcSilverFine.ReadOnly = true;
            this.gcSilverFine.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.gcSilverFine.Width = 80;
            // 
            // gcOrnamentsWt
            // 
            this.gcOrnamentsWt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcOrnamentsWt.DataPropertyName = "Ornaments";
            dataGridViewCellStyle60.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle60.NullValue = null;
            this.gcOrnamentsWt.DefaultCellStyle = dataGridViewCellStyle60;
            this.gcOrnamentsWt.HeaderText = "Ornaments Wt";
            this.gcOrnamentsWt.Name = "gcOrnamentsWt";
            this.gcOrnamentsWt.ReadOnly = true;
            this.gcOrnamentsWt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.gcOrnamentsWt.Width = 110;
            // 
            // gcOrnamentsFine
            // 
            this.gcOrnamentsFine.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcOrnamentsFine.DataPropertyName = "OrnamentsFine";
            dataGridViewCellStyle61.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle61.NullValue = null;
            this.gcOrnamentsFine.DefaultCellStyle = dataGridViewCellStyle61;
            this.gcOrnamentsFine.HeaderText = "Ornaments Fine";
            this.gcOrnamentsFine.Name = "gcOrnamentsFine";
            this.gcOrnamentsFine.ReadOnly = true;
            this.gcOrnamentsFine.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.gcOrnamentsFine.Width = 110;
            // 
            // imgStockSummary
            // 
            this.imgStockSummary.BackgroundImage = global::FentaNia.LanvaRio.Properties.Resources.TitleBar;
            this.imgStockSummary.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgStockSummary.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.imgStockSummary.Location = new System.Drawing.Point(320, 0);
            this.imgStockSummary.Margin = new System.Windows.Forms.Padding(0);
            this.imgStockSummary.Name = "imgStockSummary";
            this.imgStockSummary.Size = new System.Drawing.Size(23, 19);
            this.imgStockSummary.TabIndex = 58;
            this.imgStockSummary.TabStop = false;
            this.imgStockSummary.Click += new System.EventHandler(this.imgStockSummary_Click);
        }

        #endregion
    }

}
