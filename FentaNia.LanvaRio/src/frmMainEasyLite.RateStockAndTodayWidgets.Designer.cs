namespace FentaNia.LanvaRio
{
    partial class frmMainEasyLite
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMainEasyLite));
            System.Windows.Forms.DataGridViewCellStyle liveRatesRowHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle notRunningAlternatingStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle notRunningHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle notRunningCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle notRunningRowHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle purchaseBillAlternatingStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle purchaseBillHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle purchaseBillCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle purchaseBillRowHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle purchaseNoStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle purchaseFineStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle purchaseCashStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle receiptAlternatingStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle receiptHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle receiptCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle receiptRowHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle receiptNoStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle receiptFineStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle receiptCashStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle paymentAlternatingStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle paymentHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle paymentCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle paymentRowHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle paymentNoStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle paymentFineStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle paymentCashStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle salesBillAlternatingStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle salesBillHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            // 
            // grdLiveRates
            // 
            this.grdLiveRates.EnableHeadersVisualStyles = false;
            this.grdLiveRates.Location = new System.Drawing.Point(-1, 1);
            this.grdLiveRates.Name = "grdLiveRates";
            this.grdLiveRates.ReadOnly = true;
            liveRatesRowHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            liveRatesRowHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            liveRatesRowHeaderStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            liveRatesRowHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            liveRatesRowHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            liveRatesRowHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            liveRatesRowHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdLiveRates.RowHeadersDefaultCellStyle = liveRatesRowHeaderStyle;
            this.grdLiveRates.RowHeadersVisible = false;
            this.grdLiveRates.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdLiveRates.Size = new System.Drawing.Size(328, 104);
            this.grdLiveRates.TabIndex = 134;
            // 
            // gcMetalName
            // 
            this.gcMetalName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcMetalName.HeaderText = "Metal";
            this.gcMetalName.Name = "gcMetalName";
            this.gcMetalName.ReadOnly = true;
            // 
            // gcMetalRate
            // 
            this.gcMetalRate.HeaderText = "Rate";
            this.gcMetalRate.Name = "gcMetalRate";
            this.gcMetalRate.ReadOnly = true;
            // 
            // imgLiveRates
            // 
            this.imgLiveRates.BackgroundImage = global::FentaNia.LanvaRio.Properties.Resources.TitleBar;
            this.imgLiveRates.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgLiveRates.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.imgLiveRates.Location = new System.Drawing.Point(310, 3);
            this.imgLiveRates.Margin = new System.Windows.Forms.Padding(0);
            this.imgLiveRates.Name = "imgLiveRates";
            this.imgLiveRates.Size = new System.Drawing.Size(23, 19);
            this.imgLiveRates.TabIndex = 79;
            this.imgLiveRates.TabStop = false;
            this.imgLiveRates.Click += new System.EventHandler(this.imgLiveRates_Click);
            // 
            // lblLiveRates
            // 
            this.lblLiveRates.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLiveRates.ForeColor = System.Drawing.Color.White;
            this.lblLiveRates.Image = ((System.Drawing.Image)(resources.GetObject("lblLiveRates.Image")));
            this.lblLiveRates.Location = new System.Drawing.Point(-2, 2);
            this.lblLiveRates.Name = "lblLiveRates";
            this.lblLiveRates.Size = new System.Drawing.Size(338, 20);
            this.lblLiveRates.TabIndex = 78;
            this.lblLiveRates.Text = "Live Rates";
            this.lblLiveRates.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlDeadStock
            // 
            this.pnlDeadStock.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDeadStock.Controls.Add(this.imgDeadStock);
            this.pnlDeadStock.Controls.Add(this.pnlSubDeadStock);
            this.pnlDeadStock.Controls.Add(this.lblDeadStock);
            this.pnlDeadStock.Location = new System.Drawing.Point(702, 330);
            this.pnlDeadStock.Name = "pnlDeadStock";
            this.pnlDeadStock.Size = new System.Drawing.Size(342, 148);
            this.pnlDeadStock.TabIndex = 89;
            this.pnlDeadStock.Tag = "87";
            this.pnlDeadStock.MouseClick += new System.Windows.Forms.MouseEventHandler(this.frmMasterPage_MouseClick);
            // 
            // imgDeadStock
            // 
            this.imgDeadStock.BackgroundImage = global::FentaNia.LanvaRio.Properties.Resources.TitleBar;
            this.imgDeadStock.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgDeadStock.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.imgDeadStock.Location = new System.Drawing.Point(320, 0);
            this.imgDeadStock.Margin = new System.Windows.Forms.Padding(0);
            this.imgDeadStock.Name = "imgDeadStock";
            this.imgDeadStock.Size = new System.Drawing.Size(23, 19);
            this.imgDeadStock.TabIndex = 58;
            this.imgDeadStock.TabStop = false;
            this.imgDeadStock.Click += new System.EventHandler(this.imgDeadStock_Click);
            // 
            // pnlSubDeadStock
            // 
            this.pnlSubDeadStock.AccessibleRole = System.Windows.Forms.AccessibleRole.ScrollBar;
            this.pnlSubDeadStock.AutoScroll = true;
            this.pnlSubDeadStock.Controls.Add(this.grdNotRunningItem);
            this.pnlSubDeadStock.Controls.Add(this.lblDays);
            this.pnlSubDeadStock.Controls.Add(this.btnNotRunningItem);
            this.pnlSubDeadStock.Controls.Add(this.txtNotRunningItem);
            this.pnlSubDeadStock.Location = new System.Drawing.Point(1, 22);
            this.pnlSubDeadStock.Name = "pnlSubDeadStock";
            this.pnlSubDeadStock.Size = new System.Drawing.Size(337, 125);
            this.pnlSubDeadStock.TabIndex = 136;
            this.pnlSubDeadStock.MouseClick += new System.Windows.Forms.MouseEventHandler(this.frmMasterPage_MouseClick);
            // 
            // grdNotRunningItem
            // 
            this.grdNotRunningItem.AllowUserToAddRows = false;
            this.grdNotRunningItem.AllowUserToDeleteRows = false;
            notRunningAlternatingStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            notRunningAlternatingStyle.ForeColor = System.Drawing.Color.Black;
            notRunningAlternatingStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            notRunningAlternatingStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.grdNotRunningItem.AlternatingRowsDefaultCellStyle = notRunningAlternatingStyle;
            this.grdNotRunningItem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            notRunningHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            notRunningHeaderStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(235)))), ((int)(((byte)(238)))));
            notRunningHeaderStyle.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            notRunningHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            notRunningHeaderStyle.SelectionBackColor = System.Drawing.Color.White;
            notRunningHeaderStyle.SelectionForeColor = System.Drawing.Color.White;
            notRunningHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdNotRunningItem.ColumnHeadersDefaultCellStyle = notRunningHeaderStyle;
            this.grdNotRunningItem.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdNotRunningItem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcWidgetItemID,
            this.gcWidgetItemName,
            this.gcWidgetLastSaleDate});
            notRunningCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            notRunningCellStyle.BackColor = System.Drawing.SystemColors.Window;
            notRunningCellStyle.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            notRunningCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            notRunningCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            notRunningCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            notRunningCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdNotRunningItem.DefaultCellStyle = notRunningCellStyle;
            this.grdNotRunningItem.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.grdNotRunningItem.EnableHeadersVisualStyles = false;
            this.grdNotRunningItem.Location = new System.Drawing.Point(2, 27);
            this.grdNotRunningItem.Name = "grdNotRunningItem";
            this.grdNotRunningItem.ReadOnly = true;
            notRunningRowHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            notRunningRowHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            notRunningRowHeaderStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            notRunningRowHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            notRunningRowHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            notRunningRowHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            notRunningRowHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdNotRunningItem.RowHeadersDefaultCellStyle = notRunningRowHeaderStyle;
            this.grdNotRunningItem.RowHeadersVisible = false;
            this.grdNotRunningItem.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdNotRunningItem.Size = new System.Drawing.Size(339, 96);
            this.grdNotRunningItem.TabIndex = 134;
            this.grdNotRunningItem.MouseClick += new System.Windows.Forms.MouseEventHandler(this.frmMasterPage_MouseClick);
            // 
            // gcWidgetItemID
            // 
            this.gcWidgetItemID.DataPropertyName = "ItemID";
            this.gcWidgetItemID.HeaderText = "ItemID";
            this.gcWidgetItemID.Name = "gcWidgetItemID";
            this.gcWidgetItemID.ReadOnly = true;
            this.gcWidgetItemID.Visible = false;
            // 
            // gcWidgetItemName
            // 
            this.gcWidgetItemName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcWidgetItemName.DataPropertyName = "ItemName";
            this.gcWidgetItemName.HeaderText = "ItemName";
            this.gcWidgetItemName.Name = "gcWidgetItemName";
            this.gcWidgetItemName.ReadOnly = true;
            // 
            // gcWidgetLastSaleDate
            // 
            this.gcWidgetLastSaleDate.DataPropertyName = "LastSaleDate";
            this.gcWidgetLastSaleDate.HeaderText = "Date";
            this.gcWidgetLastSaleDate.Name = "gcWidgetLastSaleDate";
            this.gcWidgetLastSaleDate.ReadOnly = true;
            // 
            // lblDays
            // 
            this.lblDays.Location = new System.Drawing.Point(3, 2);
            this.lblDays.Name = "lblDays";
            this.lblDays.Size = new System.Drawing.Size(86, 23);
            this.lblDays.TabIndex = 37;
            this.lblDays.Text = "Days ";
            this.lblDays.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnNotRunningItem
            // 
            this.btnNotRunningItem.Location = new System.Drawing.Point(223, 2);
            this.btnNotRunningItem.Name = "btnNotRunningItem";
            this.btnNotRunningItem.Size = new System.Drawing.Size(60, 23);
            this.btnNotRunningItem.TabIndex = 5;
            this.btnNotRunningItem.Tag = "*";
            this.btnNotRunningItem.Text = "Search";
            this.btnNotRunningItem.UseVisualStyleBackColor = true;
            this.btnNotRunningItem.Click += new System.EventHandler(this.btnNotRunningItem_Click);
            // 
            // txtNotRunningItem
            // 
            this.txtNotRunningItem.Location = new System.Drawing.Point(101, 3);
            this.txtNotRunningItem.Name = "txtNotRunningItem";
            this.txtNotRunningItem.Size = new System.Drawing.Size(101, 20);
            this.txtNotRunningItem.TabIndex = 6;
            this.txtNotRunningItem.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblDeadStock
            // 
            this.lblDeadStock.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDeadStock.ForeColor = System.Drawing.Color.White;
            this.lblDeadStock.Image = ((System.Drawing.Image)(resources.GetObject("lblDeadStock.Image")));
            this.lblDeadStock.Location = new System.Drawing.Point(0, 0);
            this.lblDeadStock.Name = "lblDeadStock";
            this.lblDeadStock.Size = new System.Drawing.Size(345, 20);
            this.lblDeadStock.TabIndex = 64;
            this.lblDeadStock.Text = "Dead Stock";
            this.lblDeadStock.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlMetalStock
            // 
            this.pnlMetalStock.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMetalStock.Controls.Add(this.grdStockSummary);
            this.pnlMetalStock.Controls.Add(this.imgMetalStock);
            this.pnlMetalStock.Controls.Add(this.lblMetalStock);
            this.pnlMetalStock.Location = new System.Drawing.Point(354, 371);
            this.pnlMetalStock.Name = "pnlMetalStock";
            this.pnlMetalStock.Size = new System.Drawing.Size(347, 151);
            this.pnlMetalStock.TabIndex = 131;
            this.pnlMetalStock.Tag = "86";
            this.pnlMetalStock.MouseClick += new System.Windows.Forms.MouseEventHandler(this.frmMasterPage_MouseClick);
            // 
            // imgMetalStock
            // 
            this.imgMetalStock.BackgroundImage = global::FentaNia.LanvaRio.Properties.Resources.TitleBar;
            this.imgMetalStock.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgMetalStock.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.imgMetalStock.Location = new System.Drawing.Point(320, 0);
            this.imgMetalStock.Margin = new System.Windows.Forms.Padding(0);
            this.imgMetalStock.Name = "imgMetalStock";
            this.imgMetalStock.Size = new System.Drawing.Size(23, 19);
            this.imgMetalStock.TabIndex = 58;
            this.imgMetalStock.TabStop = false;
            this.imgMetalStock.Click += new System.EventHandler(this.imgMetalStock_Click);
            // 
            // lblMetalStock
            // 
            this.lblMetalStock.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMetalStock.ForeColor = System.Drawing.Color.White;
            this.lblMetalStock.Image = ((System.Drawing.Image)(resources.GetObject("lblMetalStock.Image")));
            this.lblMetalStock.Location = new System.Drawing.Point(0, 0);
            this.lblMetalStock.Name = "lblMetalStock";
            this.lblMetalStock.Size = new System.Drawing.Size(345, 20);
            this.lblMetalStock.TabIndex = 64;
            this.lblMetalStock.Text = "Stock Summary";
            this.lblMetalStock.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlAccountSummary
            // 
            this.pnlAccountSummary.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlAccountSummary.Controls.Add(this.imgAccountSummary);
            this.pnlAccountSummary.Controls.Add(this.lblAccountSummary);
            this.pnlAccountSummary.Controls.Add(this.pnlSubAccountSummary);
            this.pnlAccountSummary.Location = new System.Drawing.Point(697, 127);
            this.pnlAccountSummary.Name = "pnlAccountSummary";
            this.pnlAccountSummary.Size = new System.Drawing.Size(342, 187);
            this.pnlAccountSummary.TabIndex = 130;
            this.pnlAccountSummary.Tag = "85";
            this.pnlAccountSummary.MouseClick += new System.Windows.Forms.MouseEventHandler(this.frmMasterPage_MouseClick);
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
            // pnlSubAccountSummary
            // 
            this.pnlSubAccountSummary.AutoScroll = true;
            this.pnlSubAccountSummary.Controls.Add(this.lblName);
            this.pnlSubAccountSummary.Controls.Add(this.btnAccountDetail);
            this.pnlSubAccountSummary.Controls.Add(this.btnAccountPrint);
            this.pnlSubAccountSummary.Controls.Add(this.btnAccountBill);
            this.pnlSubAccountSummary.Controls.Add(this.cmbName);
            this.pnlSubAccountSummary.Controls.Add(this.btnAccountPurchase);
            this.pnlSubAccountSummary.Controls.Add(this.lblRunningFineCrDb);
            this.pnlSubAccountSummary.Controls.Add(this.btnAccountPurchaseReturn);
            this.pnlSubAccountSummary.Controls.Add(this.lblRunningCash);
            this.pnlSubAccountSummary.Controls.Add(this.btnAccountSaleReturn);
            this.pnlSubAccountSummary.Controls.Add(this.lblRunningFine);
            this.pnlSubAccountSummary.Controls.Add(this.lblRunningCashCrDb);
            this.pnlSubAccountSummary.Location = new System.Drawing.Point(0, 20);
            this.pnlSubAccountSummary.Name = "pnlSubAccountSummary";
            this.pnlSubAccountSummary.Size = new System.Drawing.Size(339, 166);
            this.pnlSubAccountSummary.TabIndex = 135;
            this.pnlSubAccountSummary.MouseClick += new System.Windows.Forms.MouseEventHandler(this.frmMasterPage_MouseClick);
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(3, 5);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(50, 23);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "Name";
            // 
            // btnAccountDetail
            // 
            this.btnAccountDetail.Location = new System.Drawing.Point(272, 32);
            this.btnAccountDetail.Name = "btnAccountDetail";
            this.btnAccountDetail.Size = new System.Drawing.Size(90, 23);
            this.btnAccountDetail.TabIndex = 156;
            this.btnAccountDetail.Tag = "*";
            this.btnAccountDetail.Text = "Detail";
            this.btnAccountDetail.UseVisualStyleBackColor = true;
            this.btnAccountDetail.Visible = false;
            // 
            // btnAccountPrint
            // 
            this.btnAccountPrint.Location = new System.Drawing.Point(272, 61);
            this.btnAccountPrint.Name = "btnAccountPrint";
            this.btnAccountPrint.Size = new System.Drawing.Size(90, 23);
            this.btnAccountPrint.TabIndex = 157;
            this.btnAccountPrint.Tag = "*";
            this.btnAccountPrint.UseVisualStyleBackColor = true;
            this.btnAccountPrint.Click += new System.EventHandler(this.btnAccountPrint_Click);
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
            this.btnAccountBill.Location = new System.Drawing.Point(61, 96);
            this.btnAccountBill.Margin = new System.Windows.Forms.Padding(0);
            this.btnAccountBill.Name = "btnAccountBill";
            this.btnAccountBill.Size = new System.Drawing.Size(70, 47);
            this.btnAccountBill.TabIndex = 12;
            this.btnAccountBill.Tag = "29";
            this.btnAccountBill.Text = "&Bill";
            this.btnAccountBill.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnAccountBill.UseVisualStyleBackColor = false;
            this.btnAccountBill.Click += new System.EventHandler(this.btnAccountBill_Click);
            // 
            // cmbName
            // 
            this.cmbName.FormattingEnabled = true;
            this.cmbName.Location = new System.Drawing.Point(60, 5);
            this.cmbName.Name = "cmbName";
            this.cmbName.Size = new System.Drawing.Size(302, 21);
            this.cmbName.TabIndex = 1;
            this.cmbName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbName_KeyUp);
            this.cmbName.Leave += new System.EventHandler(this.cmbName_Leave);
            // 
            // btnAccountPurchase
            // 
            this.btnAccountPurchase.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.btnAccountPurchase.BackColor = System.Drawing.Color.SteelBlue;
            this.btnAccountPurchase.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAccountPurchase.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAccountPurchase.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAccountPurchase.ForeColor = System.Drawing.Color.White;
            this.btnAccountPurchase.Image = global::FentaNia.LanvaRio.Properties.Resources.Purchase;
            this.btnAccountPurchase.Location = new System.Drawing.Point(133, 96);
            this.btnAccountPurchase.Margin = new System.Windows.Forms.Padding(0);
            this.btnAccountPurchase.Name = "btnAccountPurchase";
            this.btnAccountPurchase.Size = new System.Drawing.Size(70, 47);
            this.btnAccountPurchase.TabIndex = 12;
            this.btnAccountPurchase.Tag = "17";
            this.btnAccountPurchase.Text = "P&urchase";
            this.btnAccountPurchase.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnAccountPurchase.UseVisualStyleBackColor = false;
            this.btnAccountPurchase.Click += new System.EventHandler(this.btnAccountPurchase_Click_1);
            // 
            // lblRunningFineCrDb
            // 
            this.lblRunningFineCrDb.AutoSize = true;
            this.lblRunningFineCrDb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRunningFineCrDb.Location = new System.Drawing.Point(178, 34);
            this.lblRunningFineCrDb.Name = "lblRunningFineCrDb";
            this.lblRunningFineCrDb.Size = new System.Drawing.Size(35, 13);
            this.lblRunningFineCrDb.TabIndex = 154;
            this.lblRunningFineCrDb.Text = "CrDb";
            // 
            // btnAccountPurchaseReturn
            // 
            this.btnAccountPurchaseReturn.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.btnAccountPurchaseReturn.BackColor = System.Drawing.Color.SteelBlue;
            this.btnAccountPurchaseReturn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAccountPurchaseReturn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAccountPurchaseReturn.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAccountPurchaseReturn.ForeColor = System.Drawing.Color.White;
            this.btnAccountPurchaseReturn.Image = global::FentaNia.LanvaRio.Properties.Resources.Payment2;
            this.btnAccountPurchaseReturn.Location = new System.Drawing.Point(205, 96);
            this.btnAccountPurchaseReturn.Margin = new System.Windows.Forms.Padding(0);
            this.btnAccountPurchaseReturn.Name = "btnAccountPurchaseReturn";
            this.btnAccountPurchaseReturn.Size = new System.Drawing.Size(70, 47);
            this.btnAccountPurchaseReturn.TabIndex = 12;
            this.btnAccountPurchaseReturn.Tag = "30";
            this.btnAccountPurchaseReturn.Text = "&Payment";
            this.btnAccountPurchaseReturn.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnAccountPurchaseReturn.UseVisualStyleBackColor = false;
            this.btnAccountPurchaseReturn.Click += new System.EventHandler(this.btnAccountPurchaseReturn_Click);
            // 
            // lblRunningCash
            // 
            this.lblRunningCash.AutoSize = true;
            this.lblRunningCash.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRunningCash.Location = new System.Drawing.Point(60, 63);
            this.lblRunningCash.Name = "lblRunningCash";
            this.lblRunningCash.Size = new System.Drawing.Size(86, 13);
            this.lblRunningCash.TabIndex = 153;
            this.lblRunningCash.Text = "Running Cash";
            // 
            // btnAccountSaleReturn
            // 
            this.btnAccountSaleReturn.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.btnAccountSaleReturn.BackColor = System.Drawing.Color.SteelBlue;
            this.btnAccountSaleReturn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAccountSaleReturn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAccountSaleReturn.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAccountSaleReturn.ForeColor = System.Drawing.Color.White;
            this.btnAccountSaleReturn.Image = ((System.Drawing.Image)(resources.GetObject("btnAccountSaleReturn.Image")));
            this.btnAccountSaleReturn.Location = new System.Drawing.Point(277, 96);
            this.btnAccountSaleReturn.Margin = new System.Windows.Forms.Padding(0);
            this.btnAccountSaleReturn.Name = "btnAccountSaleReturn";
            this.btnAccountSaleReturn.Size = new System.Drawing.Size(70, 47);
            this.btnAccountSaleReturn.TabIndex = 12;
            this.btnAccountSaleReturn.Tag = "18";
            this.btnAccountSaleReturn.Text = "&Receipt";
            this.btnAccountSaleReturn.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnAccountSaleReturn.UseVisualStyleBackColor = false;
            this.btnAccountSaleReturn.Click += new System.EventHandler(this.btnAccountSaleReturn_Click);
            // 
            // lblRunningFine
            // 
            this.lblRunningFine.AutoSize = true;
            this.lblRunningFine.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRunningFine.Location = new System.Drawing.Point(60, 34);
            this.lblRunningFine.Name = "lblRunningFine";
            this.lblRunningFine.Size = new System.Drawing.Size(82, 13);
            this.lblRunningFine.TabIndex = 152;
            this.lblRunningFine.Text = "Running Fine";
            // 
            // lblRunningCashCrDb
            // 
            this.lblRunningCashCrDb.AutoSize = true;
            this.lblRunningCashCrDb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRunningCashCrDb.Location = new System.Drawing.Point(178, 63);
            this.lblRunningCashCrDb.Name = "lblRunningCashCrDb";
            this.lblRunningCashCrDb.Size = new System.Drawing.Size(35, 13);
            this.lblRunningCashCrDb.TabIndex = 155;
            this.lblRunningCashCrDb.Text = "CrDb";
            // 
            // pnlTodaysPurchaseBill
            // 
            this.pnlTodaysPurchaseBill.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTodaysPurchaseBill.Controls.Add(this.grdTodaysPurchaseBill);
            this.pnlTodaysPurchaseBill.Controls.Add(this.imgTodaysPurchaseBill);
            this.pnlTodaysPurchaseBill.Controls.Add(this.lblTodaysPurchaseBill);
            this.pnlTodaysPurchaseBill.Location = new System.Drawing.Point(355, 307);
            this.pnlTodaysPurchaseBill.Name = "pnlTodaysPurchaseBill";
            this.pnlTodaysPurchaseBill.Size = new System.Drawing.Size(342, 58);
            this.pnlTodaysPurchaseBill.TabIndex = 129;
            this.pnlTodaysPurchaseBill.Tag = "82";
            this.pnlTodaysPurchaseBill.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.frmMasterPage_MouseClick);
            // 
            // grdTodaysPurchaseBill
            // 
            this.grdTodaysPurchaseBill.AllowUserToAddRows = false;
            this.grdTodaysPurchaseBill.AllowUserToDeleteRows = false;
            purchaseBillAlternatingStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            purchaseBillAlternatingStyle.ForeColor = System.Drawing.Color.Black;
            purchaseBillAlternatingStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            purchaseBillAlternatingStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.grdTodaysPurchaseBill.AlternatingRowsDefaultCellStyle = purchaseBillAlternatingStyle;
            this.grdTodaysPurchaseBill.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            purchaseBillHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            purchaseBillHeaderStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(235)))), ((int)(((byte)(238)))));
            purchaseBillHeaderStyle.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            purchaseBillHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            purchaseBillHeaderStyle.SelectionBackColor = System.Drawing.Color.White;
            purchaseBillHeaderStyle.SelectionForeColor = System.Drawing.Color.White;
            purchaseBillHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdTodaysPurchaseBill.ColumnHeadersDefaultCellStyle = purchaseBillHeaderStyle;
            this.grdTodaysPurchaseBill.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdTodaysPurchaseBill.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcJWID,
            this.gcTodaysPurchaseBillPrint,
            this.gcJWNo,
            this.dataGridViewTextBoxColumn11,
            this.gcJWDate,
            this.gcJWName,
            this.gcGrossRecieptBill,
            this.gcJWFine,
            this.gcJWCash,
            this.gcJWIsActive});
            purchaseBillCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            purchaseBillCellStyle.BackColor = System.Drawing.SystemColors.Window;
            purchaseBillCellStyle.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            purchaseBillCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            purchaseBillCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            purchaseBillCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            purchaseBillCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdTodaysPurchaseBill.DefaultCellStyle = purchaseBillCellStyle;
            this.grdTodaysPurchaseBill.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.grdTodaysPurchaseBill.EnableHeadersVisualStyles = false;
            this.grdTodaysPurchaseBill.Location = new System.Drawing.Point(0, 18);
            this.grdTodaysPurchaseBill.Name = "grdTodaysPurchaseBill";
            this.grdTodaysPurchaseBill.ReadOnly = true;
            purchaseBillRowHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            purchaseBillRowHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            purchaseBillRowHeaderStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            purchaseBillRowHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            purchaseBillRowHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            purchaseBillRowHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            purchaseBillRowHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdTodaysPurchaseBill.RowHeadersDefaultCellStyle = purchaseBillRowHeaderStyle;
            this.grdTodaysPurchaseBill.RowHeadersVisible = false;
            this.grdTodaysPurchaseBill.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdTodaysPurchaseBill.Size = new System.Drawing.Size(341, 39);
            this.grdTodaysPurchaseBill.TabIndex = 85;
            this.grdTodaysPurchaseBill.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdTodaysPurchaseBill_CellDoubleClick);
            this.grdTodaysPurchaseBill.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdTodaysPurchaseBill_KeyDown);
            this.grdTodaysPurchaseBill.MouseClick += new System.Windows.Forms.MouseEventHandler(this.frmMasterPage_MouseClick);
            // 
            // gcJWID
            // 
            this.gcJWID.DataPropertyName = "PurchaseID";
            this.gcJWID.HeaderText = "JWID";
            this.gcJWID.Name = "gcJWID";
            this.gcJWID.ReadOnly = true;
            this.gcJWID.Visible = false;
            // 
            // gcTodaysPurchaseBillPrint
            // 
            this.gcTodaysPurchaseBillPrint.HeaderText = "";
            this.gcTodaysPurchaseBillPrint.Image = global::FentaNia.LanvaRio.Properties.Resources.print;
            this.gcTodaysPurchaseBillPrint.Name = "gcTodaysPurchaseBillPrint";
            this.gcTodaysPurchaseBillPrint.ReadOnly = true;
            this.gcTodaysPurchaseBillPrint.Width = 25;
            // 
            // gcJWNo
            // 
            this.gcJWNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcJWNo.DataPropertyName = "PurchaseNo";
            purchaseNoStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcJWNo.DefaultCellStyle = purchaseNoStyle;
            this.gcJWNo.HeaderText = "No";
            this.gcJWNo.Name = "gcJWNo";
            this.gcJWNo.ReadOnly = true;
            this.gcJWNo.Width = 30;
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.DataPropertyName = "PurchaseDate";
            this.dataGridViewTextBoxColumn11.HeaderText = "RecDt";
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.ReadOnly = true;
            this.dataGridViewTextBoxColumn11.Visible = false;
            this.dataGridViewTextBoxColumn11.Width = 80;
            // 
            // gcJWDate
            // 
            this.gcJWDate.DataPropertyName = "Date";
            this.gcJWDate.HeaderText = "Date";
            this.gcJWDate.Name = "gcJWDate";
            this.gcJWDate.ReadOnly = true;
            this.gcJWDate.Visible = false;
            this.gcJWDate.Width = 90;
            // 
            // gcJWName
            // 
            this.gcJWName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcJWName.DataPropertyName = "Name";
            this.gcJWName.HeaderText = "Name";
            this.gcJWName.Name = "gcJWName";
            this.gcJWName.ReadOnly = true;
            // 
            // gcGrossRecieptBill
            // 
            this.gcGrossRecieptBill.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcGrossRecieptBill.DataPropertyName = "Gross";
            this.gcGrossRecieptBill.FillWeight = 60F;
            this.gcGrossRecieptBill.HeaderText = "Gross";
            this.gcGrossRecieptBill.Name = "gcGrossRecieptBill";
            this.gcGrossRecieptBill.ReadOnly = true;
            this.gcGrossRecieptBill.Width = 60;
            // 
            // gcJWFine
            // 
            this.gcJWFine.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcJWFine.DataPropertyName = "Fine";
            purchaseFineStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcJWFine.DefaultCellStyle = purchaseFineStyle;
            this.gcJWFine.HeaderText = "Fine";
            this.gcJWFine.Name = "gcJWFine";
            this.gcJWFine.ReadOnly = true;
            this.gcJWFine.Width = 60;
            // 
            // gcJWCash
            // 
            this.gcJWCash.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcJWCash.DataPropertyName = "TotalLabor";
            purchaseCashStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcJWCash.DefaultCellStyle = purchaseCashStyle;
            this.gcJWCash.HeaderText = "Cash";
            this.gcJWCash.Name = "gcJWCash";
            this.gcJWCash.ReadOnly = true;
            this.gcJWCash.Width = 60;
            // 
            // gcJWIsActive
            // 
            this.gcJWIsActive.DataPropertyName = "IsActive";
            this.gcJWIsActive.HeaderText = "IsActive";
            this.gcJWIsActive.Name = "gcJWIsActive";
            this.gcJWIsActive.ReadOnly = true;
            this.gcJWIsActive.Visible = false;
            // 
            // imgTodaysPurchaseBill
            // 
            this.imgTodaysPurchaseBill.BackgroundImage = global::FentaNia.LanvaRio.Properties.Resources.TitleBar;
            this.imgTodaysPurchaseBill.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgTodaysPurchaseBill.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.imgTodaysPurchaseBill.Location = new System.Drawing.Point(320, 0);
            this.imgTodaysPurchaseBill.Margin = new System.Windows.Forms.Padding(0);
            this.imgTodaysPurchaseBill.Name = "imgTodaysPurchaseBill";
            this.imgTodaysPurchaseBill.Size = new System.Drawing.Size(23, 19);
            this.imgTodaysPurchaseBill.TabIndex = 58;
            this.imgTodaysPurchaseBill.TabStop = false;
            this.imgTodaysPurchaseBill.Click += new System.EventHandler(this.imgTodaysPurchaseBill_Click);
            // 
            // lblTodaysPurchaseBill
            // 
            this.lblTodaysPurchaseBill.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTodaysPurchaseBill.ForeColor = System.Drawing.Color.White;
            this.lblTodaysPurchaseBill.Image = ((System.Drawing.Image)(resources.GetObject("lblTodaysPurchaseBill.Image")));
            this.lblTodaysPurchaseBill.Location = new System.Drawing.Point(0, 0);
            this.lblTodaysPurchaseBill.Name = "lblTodaysPurchaseBill";
            this.lblTodaysPurchaseBill.Size = new System.Drawing.Size(345, 20);
            this.lblTodaysPurchaseBill.TabIndex = 64;
            this.lblTodaysPurchaseBill.Text = "Today's Purchase Bill";
            this.lblTodaysPurchaseBill.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlTodaysReceipts
            // 
            this.pnlTodaysReceipts.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTodaysReceipts.Controls.Add(this.grdTodaysReceipt);
            this.pnlTodaysReceipts.Controls.Add(this.imgTodaysReceipt);
            this.pnlTodaysReceipts.Controls.Add(this.lblTodaysReceipts);
            this.pnlTodaysReceipts.Location = new System.Drawing.Point(351, 192);
            this.pnlTodaysReceipts.Name = "pnlTodaysReceipts";
            this.pnlTodaysReceipts.Size = new System.Drawing.Size(342, 54);
            this.pnlTodaysReceipts.TabIndex = 122;
            this.pnlTodaysReceipts.Tag = "80";
            this.pnlTodaysReceipts.MouseClick += new System.Windows.Forms.MouseEventHandler(this.frmMasterPage_MouseClick);
            // 
            // grdTodaysReceipt
            // 
            this.grdTodaysReceipt.AllowUserToAddRows = false;
            this.grdTodaysReceipt.AllowUserToDeleteRows = false;
            receiptAlternatingStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            receiptAlternatingStyle.ForeColor = System.Drawing.Color.Black;
            receiptAlternatingStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            receiptAlternatingStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.grdTodaysReceipt.AlternatingRowsDefaultCellStyle = receiptAlternatingStyle;
            this.grdTodaysReceipt.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            receiptHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            receiptHeaderStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(235)))), ((int)(((byte)(238)))));
            receiptHeaderStyle.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            receiptHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            receiptHeaderStyle.SelectionBackColor = System.Drawing.Color.White;
            receiptHeaderStyle.SelectionForeColor = System.Drawing.Color.White;
            receiptHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdTodaysReceipt.ColumnHeadersDefaultCellStyle = receiptHeaderStyle;
            this.grdTodaysReceipt.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdTodaysReceipt.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcRecRecID,
            this.gcTodaysReceiptPrint,
            this.gcRecNo,
            this.gcRecRecDt,
            this.gcRecDate,
            this.gcRecCustName,
            this.gcRecFine,
            this.gcRecCash,
            this.gcRecIsActive,
            this.gcRecCompID});
            receiptCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            receiptCellStyle.BackColor = System.Drawing.SystemColors.Window;
            receiptCellStyle.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            receiptCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            receiptCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            receiptCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            receiptCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdTodaysReceipt.DefaultCellStyle = receiptCellStyle;
            this.grdTodaysReceipt.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.grdTodaysReceipt.EnableHeadersVisualStyles = false;
            this.grdTodaysReceipt.Location = new System.Drawing.Point(0, 19);
            this.grdTodaysReceipt.Name = "grdTodaysReceipt";
            this.grdTodaysReceipt.ReadOnly = true;
            receiptRowHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            receiptRowHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            receiptRowHeaderStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            receiptRowHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            receiptRowHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            receiptRowHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            receiptRowHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdTodaysReceipt.RowHeadersDefaultCellStyle = receiptRowHeaderStyle;
            this.grdTodaysReceipt.RowHeadersVisible = false;
            this.grdTodaysReceipt.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdTodaysReceipt.Size = new System.Drawing.Size(340, 33);
            this.grdTodaysReceipt.TabIndex = 81;
            this.grdTodaysReceipt.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdTodaysReceipt_CellDoubleClick);
            this.grdTodaysReceipt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdTodaysReceipt_KeyDown);
            this.grdTodaysReceipt.MouseClick += new System.Windows.Forms.MouseEventHandler(this.frmMasterPage_MouseClick);
            // 
            // gcRecRecID
            // 
            this.gcRecRecID.DataPropertyName = "RecID";
            this.gcRecRecID.HeaderText = "RecID";
            this.gcRecRecID.Name = "gcRecRecID";
            this.gcRecRecID.ReadOnly = true;
            this.gcRecRecID.Visible = false;
            // 
            // gcTodaysReceiptPrint
            // 
            this.gcTodaysReceiptPrint.HeaderText = "";
            this.gcTodaysReceiptPrint.Image = global::FentaNia.LanvaRio.Properties.Resources.print;
            this.gcTodaysReceiptPrint.Name = "gcTodaysReceiptPrint";
            this.gcTodaysReceiptPrint.ReadOnly = true;
            this.gcTodaysReceiptPrint.Width = 25;
            // 
            // gcRecNo
            // 
            this.gcRecNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcRecNo.DataPropertyName = "RecNo";
            receiptNoStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcRecNo.DefaultCellStyle = receiptNoStyle;
            this.gcRecNo.HeaderText = "No";
            this.gcRecNo.Name = "gcRecNo";
            this.gcRecNo.ReadOnly = true;
            this.gcRecNo.Width = 30;
            // 
            // gcRecRecDt
            // 
            this.gcRecRecDt.DataPropertyName = "RecDt";
            this.gcRecRecDt.HeaderText = "RecDt";
            this.gcRecRecDt.Name = "gcRecRecDt";
            this.gcRecRecDt.ReadOnly = true;
            this.gcRecRecDt.Visible = false;
            this.gcRecRecDt.Width = 80;
            // 
            // gcRecDate
            // 
            this.gcRecDate.DataPropertyName = "Date";
            this.gcRecDate.HeaderText = "Date";
            this.gcRecDate.Name = "gcRecDate";
            this.gcRecDate.ReadOnly = true;
            this.gcRecDate.Visible = false;
            this.gcRecDate.Width = 90;
            // 
            // gcRecCustName
            // 
            this.gcRecCustName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcRecCustName.DataPropertyName = "Name";
            this.gcRecCustName.HeaderText = "Name";
            this.gcRecCustName.Name = "gcRecCustName";
            this.gcRecCustName.ReadOnly = true;
            // 
            // gcRecFine
            // 
            this.gcRecFine.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcRecFine.DataPropertyName = "TotalFine";
            receiptFineStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcRecFine.DefaultCellStyle = receiptFineStyle;
            this.gcRecFine.HeaderText = "Fine";
            this.gcRecFine.Name = "gcRecFine";
            this.gcRecFine.ReadOnly = true;
            this.gcRecFine.Width = 60;
            // 
            // gcRecCash
            // 
            this.gcRecCash.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcRecCash.DataPropertyName = "TotalAmt";
            receiptCashStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcRecCash.DefaultCellStyle = receiptCashStyle;
            this.gcRecCash.HeaderText = "Cash";
            this.gcRecCash.Name = "gcRecCash";
            this.gcRecCash.ReadOnly = true;
            this.gcRecCash.Width = 60;
            // 
            // gcRecIsActive
            // 
            this.gcRecIsActive.DataPropertyName = "IsActive";
            this.gcRecIsActive.HeaderText = "IsActive";
            this.gcRecIsActive.Name = "gcRecIsActive";
            this.gcRecIsActive.ReadOnly = true;
            this.gcRecIsActive.Visible = false;
            // 
            // gcRecCompID
            // 
            this.gcRecCompID.DataPropertyName = "CompID";
            this.gcRecCompID.HeaderText = "CompID";
            this.gcRecCompID.Name = "gcRecCompID";
            this.gcRecCompID.ReadOnly = true;
            this.gcRecCompID.Visible = false;
            // 
            // imgTodaysReceipt
            // 
            this.imgTodaysReceipt.BackgroundImage = global::FentaNia.LanvaRio.Properties.Resources.TitleBar;
            this.imgTodaysReceipt.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgTodaysReceipt.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.imgTodaysReceipt.Location = new System.Drawing.Point(320, 0);
            this.imgTodaysReceipt.Margin = new System.Windows.Forms.Padding(0);
            this.imgTodaysReceipt.Name = "imgTodaysReceipt";
            this.imgTodaysReceipt.Size = new System.Drawing.Size(23, 19);
            this.imgTodaysReceipt.TabIndex = 58;
            this.imgTodaysReceipt.TabStop = false;
            this.imgTodaysReceipt.Click += new System.EventHandler(this.imgTodaysReceipt_Click);
            // 
            // lblTodaysReceipts
            // 
            this.lblTodaysReceipts.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTodaysReceipts.ForeColor = System.Drawing.Color.White;
            this.lblTodaysReceipts.Image = ((System.Drawing.Image)(resources.GetObject("lblTodaysReceipts.Image")));
            this.lblTodaysReceipts.Location = new System.Drawing.Point(0, 0);
            this.lblTodaysReceipts.Name = "lblTodaysReceipts";
            this.lblTodaysReceipts.Size = new System.Drawing.Size(345, 20);
            this.lblTodaysReceipts.TabIndex = 64;
            this.lblTodaysReceipts.Text = "Today's Receipts";
            this.lblTodaysReceipts.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlTodaysPayment
            // 
            this.pnlTodaysPayment.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTodaysPayment.Controls.Add(this.grdTodaysPayment);
            this.pnlTodaysPayment.Controls.Add(this.imgTodaysPayment);
            this.pnlTodaysPayment.Controls.Add(this.lblTodaysPayment);
            this.pnlTodaysPayment.Location = new System.Drawing.Point(349, 129);
            this.pnlTodaysPayment.Name = "pnlTodaysPayment";
            this.pnlTodaysPayment.Size = new System.Drawing.Size(342, 59);
            this.pnlTodaysPayment.TabIndex = 123;
            this.pnlTodaysPayment.Tag = "79";
            this.pnlTodaysPayment.MouseClick += new System.Windows.Forms.MouseEventHandler(this.frmMasterPage_MouseClick);
            // 
            // grdTodaysPayment
            // 
            this.grdTodaysPayment.AllowUserToAddRows = false;
            this.grdTodaysPayment.AllowUserToDeleteRows = false;
            paymentAlternatingStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            paymentAlternatingStyle.ForeColor = System.Drawing.Color.Black;
            paymentAlternatingStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            paymentAlternatingStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.grdTodaysPayment.AlternatingRowsDefaultCellStyle = paymentAlternatingStyle;
            this.grdTodaysPayment.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            paymentHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            paymentHeaderStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(235)))), ((int)(((byte)(238)))));
            paymentHeaderStyle.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            paymentHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            paymentHeaderStyle.SelectionBackColor = System.Drawing.Color.White;
            paymentHeaderStyle.SelectionForeColor = System.Drawing.Color.White;
            paymentHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdTodaysPayment.ColumnHeadersDefaultCellStyle = paymentHeaderStyle;
            this.grdTodaysPayment.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdTodaysPayment.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcPayRecID,
            this.gcTodaysPaymentPrint,
            this.gcPayNo,
            this.gcPayRecDt,
            this.gcPayDate,
            this.gcPayCustName,
            this.gcPayFine,
            this.gcPayCash,
            this.gcPayIsActive,
            this.gcCompID});
            paymentCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            paymentCellStyle.BackColor = System.Drawing.SystemColors.Window;
            paymentCellStyle.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            paymentCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            paymentCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            paymentCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            paymentCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdTodaysPayment.DefaultCellStyle = paymentCellStyle;
            this.grdTodaysPayment.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.grdTodaysPayment.EnableHeadersVisualStyles = false;
            this.grdTodaysPayment.Location = new System.Drawing.Point(1, 20);
            this.grdTodaysPayment.Name = "grdTodaysPayment";
            this.grdTodaysPayment.ReadOnly = true;
            paymentRowHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            paymentRowHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            paymentRowHeaderStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            paymentRowHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            paymentRowHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            paymentRowHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            paymentRowHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdTodaysPayment.RowHeadersDefaultCellStyle = paymentRowHeaderStyle;
            this.grdTodaysPayment.RowHeadersVisible = false;
            this.grdTodaysPayment.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdTodaysPayment.Size = new System.Drawing.Size(338, 36);
            this.grdTodaysPayment.TabIndex = 80;
            this.grdTodaysPayment.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdTodaysPayment_CellDoubleClick);
            this.grdTodaysPayment.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdTodaysPayment_KeyDown);
            this.grdTodaysPayment.MouseClick += new System.Windows.Forms.MouseEventHandler(this.frmMasterPage_MouseClick);
            // 
            // gcPayRecID
            // 
            this.gcPayRecID.DataPropertyName = "RecID";
            this.gcPayRecID.HeaderText = "RecID";
            this.gcPayRecID.Name = "gcPayRecID";
            this.gcPayRecID.ReadOnly = true;
            this.gcPayRecID.Visible = false;
            // 
            // gcTodaysPaymentPrint
            // 
            this.gcTodaysPaymentPrint.HeaderText = "";
            this.gcTodaysPaymentPrint.Image = global::FentaNia.LanvaRio.Properties.Resources.print;
            this.gcTodaysPaymentPrint.Name = "gcTodaysPaymentPrint";
            this.gcTodaysPaymentPrint.ReadOnly = true;
            this.gcTodaysPaymentPrint.Width = 25;
            // 
            // gcPayNo
            // 
            this.gcPayNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPayNo.DataPropertyName = "RecNo";
            paymentNoStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcPayNo.DefaultCellStyle = paymentNoStyle;
            this.gcPayNo.HeaderText = "No";
            this.gcPayNo.Name = "gcPayNo";
            this.gcPayNo.ReadOnly = true;
            this.gcPayNo.Width = 30;
            // 
            // gcPayRecDt
            // 
            this.gcPayRecDt.DataPropertyName = "RecDt";
            this.gcPayRecDt.HeaderText = "RecDt";
            this.gcPayRecDt.Name = "gcPayRecDt";
            this.gcPayRecDt.ReadOnly = true;
            this.gcPayRecDt.Visible = false;
            this.gcPayRecDt.Width = 80;
            // 
            // gcPayDate
            // 
            this.gcPayDate.DataPropertyName = "Date";
            this.gcPayDate.HeaderText = "Date";
            this.gcPayDate.Name = "gcPayDate";
            this.gcPayDate.ReadOnly = true;
            this.gcPayDate.Visible = false;
            this.gcPayDate.Width = 90;
            // 
            // gcPayCustName
            // 
            this.gcPayCustName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcPayCustName.DataPropertyName = "Name";
            this.gcPayCustName.HeaderText = "Name";
            this.gcPayCustName.Name = "gcPayCustName";
            this.gcPayCustName.ReadOnly = true;
            // 
            // gcPayFine
            // 
            this.gcPayFine.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPayFine.DataPropertyName = "TotalFine";
            paymentFineStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcPayFine.DefaultCellStyle = paymentFineStyle;
            this.gcPayFine.FillWeight = 60F;
            this.gcPayFine.HeaderText = "Fine";
            this.gcPayFine.Name = "gcPayFine";
            this.gcPayFine.ReadOnly = true;
            this.gcPayFine.Width = 60;
            // 
            // gcPayCash
            // 
            this.gcPayCash.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPayCash.DataPropertyName = "TotalAmt";
            paymentCashStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcPayCash.DefaultCellStyle = paymentCashStyle;
            this.gcPayCash.HeaderText = "Cash";
            this.gcPayCash.Name = "gcPayCash";
            this.gcPayCash.ReadOnly = true;
            this.gcPayCash.Width = 60;
            // 
            // gcPayIsActive
            // 
            this.gcPayIsActive.DataPropertyName = "IsActive";
            this.gcPayIsActive.HeaderText = "IsActive";
            this.gcPayIsActive.Name = "gcPayIsActive";
            this.gcPayIsActive.ReadOnly = true;
            this.gcPayIsActive.Visible = false;
            // 
            // gcCompID
            // 
            this.gcCompID.DataPropertyName = "CompID";
            this.gcCompID.HeaderText = "CompID";
            this.gcCompID.Name = "gcCompID";
            this.gcCompID.ReadOnly = true;
            this.gcCompID.Visible = false;
            // 
            // imgTodaysPayment
            // 
            this.imgTodaysPayment.BackgroundImage = global::FentaNia.LanvaRio.Properties.Resources.TitleBar;
            this.imgTodaysPayment.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgTodaysPayment.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.imgTodaysPayment.Location = new System.Drawing.Point(315, -1);
            this.imgTodaysPayment.Margin = new System.Windows.Forms.Padding(0);
            this.imgTodaysPayment.Name = "imgTodaysPayment";
            this.imgTodaysPayment.Size = new System.Drawing.Size(23, 19);
            this.imgTodaysPayment.TabIndex = 58;
            this.imgTodaysPayment.TabStop = false;
            this.imgTodaysPayment.Click += new System.EventHandler(this.imgTodaysPayment_Click);
            // 
            // lblTodaysPayment
            // 
            this.lblTodaysPayment.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTodaysPayment.ForeColor = System.Drawing.Color.White;
            this.lblTodaysPayment.Image = global::FentaNia.LanvaRio.Properties.Resources.TitleBar;
            this.lblTodaysPayment.Location = new System.Drawing.Point(0, 0);
            this.lblTodaysPayment.Name = "lblTodaysPayment";
            this.lblTodaysPayment.Size = new System.Drawing.Size(345, 20);
            this.lblTodaysPayment.TabIndex = 64;
            this.lblTodaysPayment.Text = "Today's Payment";
            this.lblTodaysPayment.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlTodaysSalesBill
            // 
            this.pnlTodaysSalesBill.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTodaysSalesBill.Controls.Add(this.grdTodaysSalesBill);
            this.pnlTodaysSalesBill.Controls.Add(this.imgTodaysSalesBill);
            this.pnlTodaysSalesBill.Controls.Add(this.lblTodaysSalesBill);
            this.pnlTodaysSalesBill.Location = new System.Drawing.Point(353, 247);
            this.pnlTodaysSalesBill.Name = "pnlTodaysSalesBill";
            this.pnlTodaysSalesBill.Size = new System.Drawing.Size(342, 58);
            this.pnlTodaysSalesBill.TabIndex = 128;
            this.pnlTodaysSalesBill.Tag = "81";
            this.pnlTodaysSalesBill.MouseClick += new System.Windows.Forms.MouseEventHandler(this.frmMasterPage_MouseClick);
            // 
            // grdTodaysSalesBill
            // 
            this.grdTodaysSalesBill.AllowUserToAddRows = false;
            this.grdTodaysSalesBill.AllowUserToDeleteRows = false;
            salesBillAlternatingStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            salesBillAlternatingStyle.ForeColor = System.Drawing.Color.Black;
            salesBillAlternatingStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            salesBillAlternatingStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.grdTodaysSalesBill.AlternatingRowsDefaultCellStyle = salesBillAlternatingStyle;
            this.grdTodaysSalesBill.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            salesBillHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            salesBillHeaderStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(235)))), ((int)(((byte)(238)))));
            salesBillHeaderStyle.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            salesBillHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            salesBillHeaderStyle.SelectionBackColor = System.Drawing.Color.White;
            salesBillHeaderStyle.SelectionForeColor = System.Drawing.Color.White;
            salesBillHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdTodaysSalesBill.ColumnHeadersDefaultCellStyle = salesBillHeaderStyle;
            this.grdTodaysSalesBill.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        }

        #endregion
        private System.Windows.Forms.DataGridView grdLiveRates;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcMetalName;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcMetalRate;
        private System.Windows.Forms.PictureBox imgLiveRates;
        private System.Windows.Forms.Label lblLiveRates;
        private System.Windows.Forms.Panel pnlDeadStock;
        private System.Windows.Forms.Label lblDeadStock;
        private System.Windows.Forms.DataGridView grdNotRunningItem;
        private System.Windows.Forms.Panel pnlMetalStock;
        private System.Windows.Forms.PictureBox imgMetalStock;
        private System.Windows.Forms.Label lblMetalStock;        
        private System.Windows.Forms.Panel pnlAccountSummary;
        private System.Windows.Forms.Label lblAccountSummary;
        private System.Windows.Forms.PictureBox imgAccountSummary;
        private System.Windows.Forms.PictureBox imgDeadStock;
        private System.Windows.Forms.Panel pnlTodaysSalesBill;
        private System.Windows.Forms.DataGridView grdTodaysSalesBill;
        private System.Windows.Forms.Panel pnlTodaysReceipts;
        private System.Windows.Forms.DataGridView grdTodaysReceipt;
        private System.Windows.Forms.PictureBox imgTodaysReceipt;
        private System.Windows.Forms.Label lblTodaysReceipts;
        private System.Windows.Forms.Panel pnlTodaysPayment;
        private System.Windows.Forms.DataGridView grdTodaysPayment;
        private System.Windows.Forms.PictureBox imgTodaysPayment;
        private System.Windows.Forms.Label lblTodaysPayment;
        private System.Windows.Forms.Panel pnlTodaysPurchaseBill;
        private System.Windows.Forms.DataGridView grdTodaysPurchaseBill;
        private System.Windows.Forms.PictureBox imgTodaysPurchaseBill;
        private System.Windows.Forms.Label lblTodaysPurchaseBill;
        private System.Windows.Forms.TextBox txtNotRunningItem;
        private System.Windows.Forms.Label lblDays;
        private System.Windows.Forms.Button btnNotRunningItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcWidgetItemID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcWidgetItemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcWidgetLastSaleDate;
        private System.Windows.Forms.Panel pnlSubDeadStock;
        private System.Windows.Forms.Panel pnlSubAccountSummary;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcJWID;
        private System.Windows.Forms.DataGridViewImageColumn gcTodaysPurchaseBillPrint;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcJWNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcJWDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcJWName;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcGrossRecieptBill;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcJWFine;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcJWCash;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcJWIsActive;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcRecRecID;
        private System.Windows.Forms.DataGridViewImageColumn gcTodaysReceiptPrint;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcRecNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcRecRecDt;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcRecDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcRecCustName;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcRecFine;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcRecCash;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcRecIsActive;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcRecCompID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPayRecID;
        private System.Windows.Forms.DataGridViewImageColumn gcTodaysPaymentPrint;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPayNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPayRecDt;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPayDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPayCustName;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPayFine;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPayCash;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPayIsActive;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCompID;
        private System.Windows.Forms.Button btnAccountDetail;
        private System.Windows.Forms.Button btnAccountPrint;
        private System.Windows.Forms.Button btnAccountBill;
        private System.Windows.Forms.ComboBox cmbName;
        private System.Windows.Forms.Button btnAccountPurchase;
        private System.Windows.Forms.Label lblRunningFineCrDb;
        private System.Windows.Forms.Button btnAccountPurchaseReturn;
        private System.Windows.Forms.Label lblRunningCash;
        private System.Windows.Forms.Button btnAccountSaleReturn;
        private System.Windows.Forms.Label lblRunningFine;
        private System.Windows.Forms.Label lblRunningCashCrDb;
    }
}
