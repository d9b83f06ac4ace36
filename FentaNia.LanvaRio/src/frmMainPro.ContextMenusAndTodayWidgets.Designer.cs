#pragma warning disable 1591

namespace FentaNia.LanvaRio
{
    partial class frmMainPro
    {
        private void InitializeComponentPart2()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMainPro));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle41 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle42 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle43 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle44 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle40 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle45 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle46 = new System.Windows.Forms.DataGridViewCellStyle();
            this.splitter1.Size = new System.Drawing.Size(3, 762);
            this.splitter1.TabIndex = 101;
            this.splitter1.TabStop = false;
            // 
            // ContextAccount
            // 
            this.ContextAccount.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DateWiseAccountSummary,
            this.UpDownWiseAccountSummary,
            this.accountCompactToolStripMenuItem});
            this.ContextAccount.Name = "ContextMenuStripAccountSummaryReport";
            this.ContextAccount.Size = new System.Drawing.Size(172, 70);
            // 
            // DateWiseAccountSummary
            // 
            this.DateWiseAccountSummary.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.withSubtotalToolStripMenuItem,
            this.withoutSubtotalToolStripMenuItem});
            this.DateWiseAccountSummary.Name = "DateWiseAccountSummary";
            this.DateWiseAccountSummary.Size = new System.Drawing.Size(171, 22);
            this.DateWiseAccountSummary.Text = "Details-DateWise";
            this.DateWiseAccountSummary.Click += new System.EventHandler(this.DateWiseAccountSummary_Click);
            // 
            // withSubtotalToolStripMenuItem
            // 
            this.withSubtotalToolStripMenuItem.Name = "withSubtotalToolStripMenuItem";
            this.withSubtotalToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.withSubtotalToolStripMenuItem.Text = "With Subtotal";
            this.withSubtotalToolStripMenuItem.Click += new System.EventHandler(this.withSubtotalToolStripMenuItem_Click);
            // 
            // withoutSubtotalToolStripMenuItem
            // 
            this.withoutSubtotalToolStripMenuItem.Name = "withoutSubtotalToolStripMenuItem";
            this.withoutSubtotalToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.withoutSubtotalToolStripMenuItem.Text = "Without Subtotal";
            this.withoutSubtotalToolStripMenuItem.Click += new System.EventHandler(this.withoutSubtotalToolStripMenuItem_Click);
            // 
            // UpDownWiseAccountSummary
            // 
            this.UpDownWiseAccountSummary.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.allToolStripMenuItem,
            this.onlyJamaToolStripMenuItem,
            this.onlyUdharToolStripMenuItem});
            this.UpDownWiseAccountSummary.Name = "UpDownWiseAccountSummary";
            this.UpDownWiseAccountSummary.Size = new System.Drawing.Size(171, 22);
            this.UpDownWiseAccountSummary.Text = "Details-UpDown";
            this.UpDownWiseAccountSummary.Click += new System.EventHandler(this.UpDownWiseAccountSummary_Click);
            // 
            // allToolStripMenuItem
            // 
            this.allToolStripMenuItem.Name = "allToolStripMenuItem";
            this.allToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.allToolStripMenuItem.Text = "All";
            this.allToolStripMenuItem.Click += new System.EventHandler(this.allToolStripMenuItem_Click);
            // 
            // onlyJamaToolStripMenuItem
            // 
            this.onlyJamaToolStripMenuItem.Name = "onlyJamaToolStripMenuItem";
            this.onlyJamaToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.onlyJamaToolStripMenuItem.Text = "Only Jama";
            this.onlyJamaToolStripMenuItem.Click += new System.EventHandler(this.onlyJamaToolStripMenuItem_Click);
            // 
            // onlyUdharToolStripMenuItem
            // 
            this.onlyUdharToolStripMenuItem.Name = "onlyUdharToolStripMenuItem";
            this.onlyUdharToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.onlyUdharToolStripMenuItem.Text = "Only Udhar";
            this.onlyUdharToolStripMenuItem.Click += new System.EventHandler(this.onlyUdharToolStripMenuItem_Click);
            // 
            // accountCompactToolStripMenuItem
            // 
            this.accountCompactToolStripMenuItem.Name = "accountCompactToolStripMenuItem";
            this.accountCompactToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.accountCompactToolStripMenuItem.Text = "Account Compact";
            this.accountCompactToolStripMenuItem.Click += new System.EventHandler(this.accountCompactToolStripMenuItem_Click);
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
            this.ViewshowAll,
            this.viewHideAll});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(213, 268);
            // 
            // viewSupplierKarigar
            // 
            this.viewSupplierKarigar.Name = "viewSupplierKarigar";
            this.viewSupplierKarigar.Size = new System.Drawing.Size(212, 22);
            this.viewSupplierKarigar.Tag = "77";
            this.viewSupplierKarigar.Text = "Account Summary";
            this.viewSupplierKarigar.Click += new System.EventHandler(this.viewSupplierKarigar_Click_1);
            // 
            // viewCustomer
            // 
            this.viewCustomer.Name = "viewCustomer";
            this.viewCustomer.Size = new System.Drawing.Size(212, 22);
            this.viewCustomer.Tag = "76";
            this.viewCustomer.Text = "Today\'s Sells Estimate";
            this.viewCustomer.Click += new System.EventHandler(this.viewCustomer_Click_1);
            // 
            // viewItemStock
            // 
            this.viewItemStock.Name = "viewItemStock";
            this.viewItemStock.Size = new System.Drawing.Size(212, 22);
            this.viewItemStock.Tag = "78";
            this.viewItemStock.Text = "Today\'s Purchase Estimate";
            this.viewItemStock.Click += new System.EventHandler(this.viewItemStock_Click);
            // 
            // viewPendingOrderforJWI
            // 
            this.viewPendingOrderforJWI.Name = "viewPendingOrderforJWI";
            this.viewPendingOrderforJWI.Size = new System.Drawing.Size(212, 22);
            this.viewPendingOrderforJWI.Tag = "83";
            this.viewPendingOrderforJWI.Text = "Karigar Issue/Receipt";
            this.viewPendingOrderforJWI.Click += new System.EventHandler(this.viewPendingOrderforJWI_Click);
            // 
            // viewPendingOrderforJWR
            // 
            this.viewPendingOrderforJWR.Name = "viewPendingOrderforJWR";
            this.viewPendingOrderforJWR.Size = new System.Drawing.Size(212, 22);
            this.viewPendingOrderforJWR.Tag = "84";
            this.viewPendingOrderforJWR.Text = "Today\'s Jammas";
            this.viewPendingOrderforJWR.Click += new System.EventHandler(this.viewPendingOrderforJWR_Click);
            // 
            // viewTodaysPayment
            // 
            this.viewTodaysPayment.Name = "viewTodaysPayment";
            this.viewTodaysPayment.Size = new System.Drawing.Size(212, 22);
            this.viewTodaysPayment.Tag = "79";
            this.viewTodaysPayment.Text = "Today\'s Uddhar";
            this.viewTodaysPayment.Click += new System.EventHandler(this.viewTodaysPayment_Click);
            // 
            // viewTodaysReceipt
            // 
            this.viewTodaysReceipt.Name = "viewTodaysReceipt";
            this.viewTodaysReceipt.Size = new System.Drawing.Size(212, 22);
            this.viewTodaysReceipt.Tag = "80";
            this.viewTodaysReceipt.Text = "Rate Cut Averages";
            this.viewTodaysReceipt.Click += new System.EventHandler(this.viewTodaysReceipt_Click);
            // 
            // viewTodaysSalesBills
            // 
            this.viewTodaysSalesBills.Name = "viewTodaysSalesBills";
            this.viewTodaysSalesBills.Size = new System.Drawing.Size(212, 22);
            this.viewTodaysSalesBills.Tag = "81";
            this.viewTodaysSalesBills.Text = "Notes";
            this.viewTodaysSalesBills.Click += new System.EventHandler(this.viewTodaysSalesBills_Click);
            // 
            // viewTodaysPurchaseBills
            // 
            this.viewTodaysPurchaseBills.Name = "viewTodaysPurchaseBills";
            this.viewTodaysPurchaseBills.Size = new System.Drawing.Size(212, 22);
            this.viewTodaysPurchaseBills.Tag = "82";
            this.viewTodaysPurchaseBills.Text = "Reminder";
            this.viewTodaysPurchaseBills.Click += new System.EventHandler(this.viewTodaysPurchaseBills_Click);
            // 
            // viewAccountSummary
            // 
            this.viewAccountSummary.Name = "viewAccountSummary";
            this.viewAccountSummary.Size = new System.Drawing.Size(212, 22);
            this.viewAccountSummary.Tag = "85";
            this.viewAccountSummary.Text = "Cash And Bank Summary";
            this.viewAccountSummary.Click += new System.EventHandler(this.viewAccountSummary_Click);
            // 
            // ViewshowAll
            // 
            this.ViewshowAll.Name = "ViewshowAll";
            this.ViewshowAll.Size = new System.Drawing.Size(212, 22);
            this.ViewshowAll.Text = "Show All";
            this.ViewshowAll.Click += new System.EventHandler(this.showAllToolStripMenuItem_Click);
            // 
            // viewHideAll
            // 
            this.viewHideAll.Name = "viewHideAll";
            this.viewHideAll.Size = new System.Drawing.Size(212, 22);
            this.viewHideAll.Text = "Hide All";
            this.viewHideAll.Click += new System.EventHandler(this.hideAllToolStripMenuItem_Click);
            // 
            // tmrPnlRateRefresh
            // 
            this.tmrPnlRateRefresh.Enabled = true;
            this.tmrPnlRateRefresh.Interval = 5000;
            // 
            // pnlSubBranchTransfer
            // 
            this.pnlSubBranchTransfer.AccessibleRole = System.Windows.Forms.AccessibleRole.ScrollBar;
            this.pnlSubBranchTransfer.AutoScroll = true;
            this.pnlSubBranchTransfer.Controls.Add(this.grdBranchTransfer);
            this.pnlSubBranchTransfer.Location = new System.Drawing.Point(1, 22);
            this.pnlSubBranchTransfer.Name = "pnlSubBranchTransfer";
            this.pnlSubBranchTransfer.Size = new System.Drawing.Size(337, 74);
            this.pnlSubBranchTransfer.TabIndex = 136;
            this.pnlSubBranchTransfer.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlSubRateCutAverages_Paint_1);
            this.pnlSubBranchTransfer.DoubleClick += new System.EventHandler(this.lblNarration_DoubleClick);
            // 
            // grdBranchTransfer
            // 
            this.grdBranchTransfer.AllowUserToAddRows = false;
            this.grdBranchTransfer.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.grdBranchTransfer.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grdBranchTransfer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(235)))), ((int)(((byte)(238)))));
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdBranchTransfer.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.grdBranchTransfer.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdBranchTransfer.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcBillID,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4,
            this.gcBillType,
            this.dataGridViewTextBoxColumn5,
            this.gcGross,
            this.gcBTUnit,
            this.gcBTQty,
            this.gcBTAmount,
            this.gcCustID,
            this.dataGridViewTextBoxColumn6});
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdBranchTransfer.DefaultCellStyle = dataGridViewCellStyle9;
            this.grdBranchTransfer.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.grdBranchTransfer.EnableHeadersVisualStyles = false;
            this.grdBranchTransfer.Location = new System.Drawing.Point(-1, 0);
            this.grdBranchTransfer.Name = "grdBranchTransfer";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdBranchTransfer.RowHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.grdBranchTransfer.RowHeadersVisible = false;
            this.grdBranchTransfer.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdBranchTransfer.Size = new System.Drawing.Size(339, 72);
            this.grdBranchTransfer.TabIndex = 84;
            this.grdBranchTransfer.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdBranchTransfer_CellDoubleClick);
            // 
            // gcBillID
            // 
            this.gcBillID.DataPropertyName = "BillID";
            this.gcBillID.HeaderText = "BillID";
            this.gcBillID.Name = "gcBillID";
            this.gcBillID.Visible = false;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "BillNo";
            this.dataGridViewTextBoxColumn3.HeaderText = "BillNo";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.Visible = false;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn4.DataPropertyName = "BillDt";
            dataGridViewCellStyle3.Format = "dd/MM";
            dataGridViewCellStyle3.NullValue = null;
            this.dataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewTextBoxColumn4.HeaderText = "Date";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.Width = 50;
            // 
            // gcBillType
            // 
            this.gcBillType.DataPropertyName = "BillType";
            this.gcBillType.HeaderText = "BillType";
            this.gcBillType.Name = "gcBillType";
            this.gcBillType.Visible = false;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn5.DataPropertyName = "CompName";
            this.dataGridViewTextBoxColumn5.HeaderText = "Name";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.Width = 130;
            // 
            // gcGross
            // 
            this.gcGross.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcGross.DataPropertyName = "Gross";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcGross.DefaultCellStyle = dataGridViewCellStyle4;
            this.gcGross.HeaderText = "Gross";
            this.gcGross.Name = "gcGross";
            this.gcGross.Visible = false;
            this.gcGross.Width = 70;
            // 
            // gcBTUnit
            // 
            this.gcBTUnit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcBTUnit.DataPropertyName = "Unit";
            this.gcBTUnit.HeaderText = "Unit";
            this.gcBTUnit.Name = "gcBTUnit";
            this.gcBTUnit.Visible = false;
            this.gcBTUnit.Width = 70;
            // 
            // gcBTQty
            // 
            this.gcBTQty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcBTQty.DataPropertyName = "Qty";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcBTQty.DefaultCellStyle = dataGridViewCellStyle5;
            this.gcBTQty.HeaderText = "Qty";
            this.gcBTQty.Name = "gcBTQty";
            this.gcBTQty.Visible = false;
            this.gcBTQty.Width = 70;
            // 
            // gcBTAmount
            // 
            this.gcBTAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcBTAmount.DataPropertyName = "Amount";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcBTAmount.DefaultCellStyle = dataGridViewCellStyle6;
            this.gcBTAmount.HeaderText = "Amount";
            this.gcBTAmount.Name = "gcBTAmount";
            this.gcBTAmount.Width = 70;
            // 
            // gcCustID
            // 
            this.gcCustID.DataPropertyName = "CustID";
            this.gcCustID.HeaderText = "CustID";
            this.gcCustID.Name = "gcCustID";
            this.gcCustID.Visible = false;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn6.DataPropertyName = "Remark";
            this.dataGridViewTextBoxColumn6.HeaderText = "Remark";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            // 
            // pnlBranchTransfer
            // 
            this.pnlBranchTransfer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBranchTransfer.Controls.Add(this.imgBranchTransfer);
            this.pnlBranchTransfer.Controls.Add(this.pnlSubBranchTransfer);
            this.pnlBranchTransfer.Controls.Add(this.lblBranchTransfer);
            this.pnlBranchTransfer.Location = new System.Drawing.Point(702, 137);
            this.pnlBranchTransfer.Name = "pnlBranchTransfer";
            this.pnlBranchTransfer.Size = new System.Drawing.Size(340, 102);
            this.pnlBranchTransfer.TabIndex = 137;
            this.pnlBranchTransfer.Tag = "7";
            this.pnlBranchTransfer.Visible = false;
            // 
            // imgBranchTransfer
            // 
            this.imgBranchTransfer.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("imgBranchTransfer.BackgroundImage")));
            this.imgBranchTransfer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgBranchTransfer.Image = ((System.Drawing.Image)(resources.GetObject("imgBranchTransfer.Image")));
            this.imgBranchTransfer.Location = new System.Drawing.Point(320, 0);
            this.imgBranchTransfer.Margin = new System.Windows.Forms.Padding(0);
            this.imgBranchTransfer.Name = "imgBranchTransfer";
            this.imgBranchTransfer.Size = new System.Drawing.Size(23, 19);
            this.imgBranchTransfer.TabIndex = 58;
            this.imgBranchTransfer.TabStop = false;
            this.imgBranchTransfer.Click += new System.EventHandler(this.imgRateCutAverages_Click);
            // 
            // lblBranchTransfer
            // 
            this.lblBranchTransfer.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBranchTransfer.ForeColor = System.Drawing.Color.White;
            this.lblBranchTransfer.Image = ((System.Drawing.Image)(resources.GetObject("lblBranchTransfer.Image")));
            this.lblBranchTransfer.Location = new System.Drawing.Point(0, 0);
            this.lblBranchTransfer.Name = "lblBranchTransfer";
            this.lblBranchTransfer.Size = new System.Drawing.Size(345, 20);
            this.lblBranchTransfer.TabIndex = 64;
            this.lblBranchTransfer.Text = "Branch Transfer";
            this.lblBranchTransfer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grdTodayPurchase
            // 
            this.grdTodayPurchase.AllowUserToAddRows = false;
            this.grdTodayPurchase.AllowUserToDeleteRows = false;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.grdTodayPurchase.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle11;
            this.grdTodayPurchase.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(235)))), ((int)(((byte)(238)))));
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdTodayPurchase.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.grdTodayPurchase.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdTodayPurchase.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcPurWhatsApp,
            this.gcPurchasePrint,
            this.gcPurchaseRecID,
            this.gcOrderNo,
            this.gcName,
            this.gcPurchaseGross,
            this.gcUnit,
            this.gcQty,
            this.gcTodayPurchaseBox,
            this.gcTodayPurchasePkgUnit,
            this.gcPurchaseNet,
            this.gcPurchaseFine,
            this.gcPurchaseAmount,
            this.gcPurchaseBillType,
            this.gcIsRawMaterialPurchaseP,
            this.PJangad});
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdTodayPurchase.DefaultCellStyle = dataGridViewCellStyle16;
            this.grdTodayPurchase.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.grdTodayPurchase.EnableHeadersVisualStyles = false;
            this.grdTodayPurchase.Location = new System.Drawing.Point(-2, 20);
            this.grdTodayPurchase.Name = "grdTodayPurchase";
            this.grdTodayPurchase.ReadOnly = true;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdTodayPurchase.RowHeadersDefaultCellStyle = dataGridViewCellStyle17;
            this.grdTodayPurchase.RowHeadersVisible = false;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdTodayPurchase.RowsDefaultCellStyle = dataGridViewCellStyle18;
            this.grdTodayPurchase.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdTodayPurchase.Size = new System.Drawing.Size(342, 160);
            this.grdTodayPurchase.TabIndex = 87;
            this.grdTodayPurchase.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdTodayPurchase_CellDoubleClick);
            this.grdTodayPurchase.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdJWI_KeyDown);
            this.grdTodayPurchase.MouseClick += new System.Windows.Forms.MouseEventHandler(this.frmMasterPage_MouseClick);
            // 
            // gcPurWhatsApp
            // 
            this.gcPurWhatsApp.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPurWhatsApp.HeaderText = "";
            this.gcPurWhatsApp.Image = ((System.Drawing.Image)(resources.GetObject("gcPurWhatsApp.Image")));
            this.gcPurWhatsApp.Name = "gcPurWhatsApp";
            this.gcPurWhatsApp.ReadOnly = true;
            this.gcPurWhatsApp.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.gcPurWhatsApp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.gcPurWhatsApp.Width = 25;
            // 
            // gcPurchasePrint
            // 
            this.gcPurchasePrint.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPurchasePrint.HeaderText = "";
            this.gcPurchasePrint.Image = ((System.Drawing.Image)(resources.GetObject("gcPurchasePrint.Image")));
            this.gcPurchasePrint.Name = "gcPurchasePrint";
            this.gcPurchasePrint.ReadOnly = true;
            this.gcPurchasePrint.Width = 25;
            // 
            // gcPurchaseRecID
            // 
            this.gcPurchaseRecID.DataPropertyName = "RecID";
            this.gcPurchaseRecID.HeaderText = "RecID";
            this.gcPurchaseRecID.Name = "gcPurchaseRecID";
            this.gcPurchaseRecID.ReadOnly = true;
            this.gcPurchaseRecID.Visible = false;
            // 
            // gcOrderNo
            // 
            this.gcOrderNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcOrderNo.DataPropertyName = "No";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcOrderNo.DefaultCellStyle = dataGridViewCellStyle12;
            this.gcOrderNo.HeaderText = "No";
            this.gcOrderNo.Name = "gcOrderNo";
            this.gcOrderNo.ReadOnly = true;
            this.gcOrderNo.Width = 30;
            // 
            // gcName
            // 
            this.gcName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcName.DataPropertyName = "Name";
            this.gcName.HeaderText = "Name";
            this.gcName.Name = "gcName";
            this.gcName.ReadOnly = true;
            // 
            // gcPurchaseGross
            // 
            this.gcPurchaseGross.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPurchaseGross.DataPropertyName = "Gross";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcPurchaseGross.DefaultCellStyle = dataGridViewCellStyle13;
            this.gcPurchaseGross.FillWeight = 55F;
            this.gcPurchaseGross.HeaderText = "W/B";
            this.gcPurchaseGross.Name = "gcPurchaseGross";
            this.gcPurchaseGross.ReadOnly = true;
            this.gcPurchaseGross.Width = 60;
            // 
            // gcUnit
            // 
            this.gcUnit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcUnit.DataPropertyName = "Unit";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.gcUnit.DefaultCellStyle = dataGridViewCellStyle14;
            this.gcUnit.HeaderText = "Unit";
            this.gcUnit.Name = "gcUnit";
            this.gcUnit.ReadOnly = true;
            this.gcUnit.Visible = false;
            this.gcUnit.Width = 50;
            // 
            // gcQty
            // 
            this.gcQty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcQty.DataPropertyName = "Qty";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcQty.DefaultCellStyle = dataGridViewCellStyle19;
            this.gcQty.HeaderText = "Qty";
            this.gcQty.Name = "gcQty";
            this.gcQty.ReadOnly = true;
            this.gcQty.Width = 50;
            // 
            // gcTodayPurchaseBox
            // 
            this.gcTodayPurchaseBox.DataPropertyName = "Box";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcTodayPurchaseBox.DefaultCellStyle = dataGridViewCellStyle20;
            this.gcTodayPurchaseBox.HeaderText = "Box";
            this.gcTodayPurchaseBox.Name = "gcTodayPurchaseBox";
            this.gcTodayPurchaseBox.ReadOnly = true;
            this.gcTodayPurchaseBox.Visible = false;
            this.gcTodayPurchaseBox.Width = 50;
            // 
            // gcTodayPurchasePkgUnit
            // 
            this.gcTodayPurchasePkgUnit.DataPropertyName = "PkgUnit";
            this.gcTodayPurchasePkgUnit.HeaderText = "PkgUnit";
            this.gcTodayPurchasePkgUnit.Name = "gcTodayPurchasePkgUnit";
            this.gcTodayPurchasePkgUnit.ReadOnly = true;
            this.gcTodayPurchasePkgUnit.Visible = false;
            this.gcTodayPurchasePkgUnit.Width = 50;
            // 
            // gcPurchaseNet
            // 
            this.gcPurchaseNet.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPurchaseNet.DataPropertyName = "Net";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcPurchaseNet.DefaultCellStyle = dataGridViewCellStyle21;
            this.gcPurchaseNet.HeaderText = "Net Wt";
            this.gcPurchaseNet.Name = "gcPurchaseNet";
            this.gcPurchaseNet.ReadOnly = true;
            this.gcPurchaseNet.Visible = false;
            this.gcPurchaseNet.Width = 60;
            // 
            // gcPurchaseFine
            // 
            this.gcPurchaseFine.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPurchaseFine.DataPropertyName = "Fine";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcPurchaseFine.DefaultCellStyle = dataGridViewCellStyle22;
            this.gcPurchaseFine.FillWeight = 55F;
            this.gcPurchaseFine.HeaderText = "Fine";
            this.gcPurchaseFine.Name = "gcPurchaseFine";
            this.gcPurchaseFine.ReadOnly = true;
            this.gcPurchaseFine.Visible = false;
            this.gcPurchaseFine.Width = 60;
            // 
            // gcPurchaseAmount
            // 
            this.gcPurchaseAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPurchaseAmount.DataPropertyName = "Amount";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle23.NullValue = null;
            this.gcPurchaseAmount.DefaultCellStyle = dataGridViewCellStyle23;
            this.gcPurchaseAmount.HeaderText = "Amount";
            this.gcPurchaseAmount.Name = "gcPurchaseAmount";
            this.gcPurchaseAmount.ReadOnly = true;
            this.gcPurchaseAmount.Width = 80;
            // 
            // gcPurchaseBillType
            // 
            this.gcPurchaseBillType.DataPropertyName = "BillType";
            this.gcPurchaseBillType.HeaderText = "BillType";
            this.gcPurchaseBillType.Name = "gcPurchaseBillType";
            this.gcPurchaseBillType.ReadOnly = true;
            this.gcPurchaseBillType.Visible = false;
            // 
            // gcIsRawMaterialPurchaseP
            // 
            this.gcIsRawMaterialPurchaseP.DataPropertyName = "IsRawMaterialPurchase";
            this.gcIsRawMaterialPurchaseP.HeaderText = "IsRawMaterialPurchase";
            this.gcIsRawMaterialPurchaseP.Name = "gcIsRawMaterialPurchaseP";
            this.gcIsRawMaterialPurchaseP.ReadOnly = true;
            this.gcIsRawMaterialPurchaseP.Visible = false;
            // 
            // PJangad
            // 
            this.PJangad.DataPropertyName = "PJangad";
            this.PJangad.HeaderText = "Jangad";
            this.PJangad.Name = "PJangad";
            this.PJangad.ReadOnly = true;
            this.PJangad.Visible = false;
            // 
            // pnlTodayPurchase
            // 
            this.pnlTodayPurchase.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTodayPurchase.Controls.Add(this.grdTodayPurchase);
            this.pnlTodayPurchase.Controls.Add(this.imgTodaysPurchase);
            this.pnlTodayPurchase.Controls.Add(this.lblTodaysEstimate);
            this.pnlTodayPurchase.Location = new System.Drawing.Point(9, 501);
            this.pnlTodayPurchase.Name = "pnlTodayPurchase";
            this.pnlTodayPurchase.Size = new System.Drawing.Size(342, 180);
            this.pnlTodayPurchase.TabIndex = 124;
            this.pnlTodayPurchase.Tag = "3";
            this.pnlTodayPurchase.Visible = false;
            this.pnlTodayPurchase.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.frmMasterPage_MouseClick);
            // 
            // imgTodaysPurchase
            // 
            this.imgTodaysPurchase.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("imgTodaysPurchase.BackgroundImage")));
            this.imgTodaysPurchase.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgTodaysPurchase.Image = ((System.Drawing.Image)(resources.GetObject("imgTodaysPurchase.Image")));
            this.imgTodaysPurchase.Location = new System.Drawing.Point(320, 0);
            this.imgTodaysPurchase.Margin = new System.Windows.Forms.Padding(0);
            this.imgTodaysPurchase.Name = "imgTodaysPurchase";
            this.imgTodaysPurchase.Size = new System.Drawing.Size(23, 19);
            this.imgTodaysPurchase.TabIndex = 58;
            this.imgTodaysPurchase.TabStop = false;
            this.imgTodaysPurchase.Click += new System.EventHandler(this.imgTodaysPurchase_Click);
            // 
            // lblTodaysEstimate
            // 
            this.lblTodaysEstimate.AutoEllipsis = true;
            this.lblTodaysEstimate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTodaysEstimate.ForeColor = System.Drawing.Color.White;
            this.lblTodaysEstimate.Image = ((System.Drawing.Image)(resources.GetObject("lblTodaysEstimate.Image")));
            this.lblTodaysEstimate.Location = new System.Drawing.Point(0, 0);
            this.lblTodaysEstimate.Name = "lblTodaysEstimate";
            this.lblTodaysEstimate.Size = new System.Drawing.Size(345, 20);
            this.lblTodaysEstimate.TabIndex = 64;
            this.lblTodaysEstimate.Text = "Today\'s Purchase Estimate";
            this.lblTodaysEstimate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grdTodaySale
            // 
            this.grdTodaySale.AllowUserToAddRows = false;
            this.grdTodaySale.AllowUserToDeleteRows = false;
            dataGridViewCellStyle24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle24.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle24.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle24.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.grdTodaySale.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle24;
            this.grdTodaySale.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle28.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(235)))), ((int)(((byte)(238)))));
            dataGridViewCellStyle28.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle28.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle28.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle28.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle28.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdTodaySale.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle28;
            this.grdTodaySale.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdTodaySale.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcBillWhatsapp,
            this.gcBillPrint,
            this.gcSaleRecID,
            this.gcDebitorsPayRecNo,
            this.gcDebitorsCustName,
            this.gcBillGross,
            this.gcSUnit,
            this.gcSQty,
            this.gcTodaySaleBox,
            this.gcTodaySalePkgUnit,
            this.gcBillNet,
            this.gcBillFine,
            this.gcBillAmount,
            this.gcBillBillType,
            this.gcIsRawMaterialPurchaseS,
            this.Jangad});
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle29.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle29.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle29.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle29.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle29.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle29.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdTodaySale.DefaultCellStyle = dataGridViewCellStyle29;
            this.grdTodaySale.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.grdTodaySale.EnableHeadersVisualStyles = false;
            this.grdTodaySale.Location = new System.Drawing.Point(1, 21);
            this.grdTodaySale.Name = "grdTodaySale";
            this.grdTodaySale.ReadOnly = true;
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle30.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle30.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle30.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle30.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle30.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdTodaySale.RowHeadersDefaultCellStyle = dataGridViewCellStyle30;
            this.grdTodaySale.RowHeadersVisible = false;
            dataGridViewCellStyle31.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdTodaySale.RowsDefaultCellStyle = dataGridViewCellStyle31;
            this.grdTodaySale.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdTodaySale.Size = new System.Drawing.Size(338, 139);
            this.grdTodaySale.TabIndex = 79;
            this.grdTodaySale.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdTodaySale_CellDoubleClick);
            this.grdTodaySale.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdCustomer_KeyDown);
            this.grdTodaySale.MouseClick += new System.Windows.Forms.MouseEventHandler(this.frmMasterPage_MouseClick);
            // 
            // gcBillWhatsapp
            // 
            this.gcBillWhatsapp.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcBillWhatsapp.HeaderText = "";
            this.gcBillWhatsapp.Image = ((System.Drawing.Image)(resources.GetObject("gcBillWhatsapp.Image")));
            this.gcBillWhatsapp.Name = "gcBillWhatsapp";
            this.gcBillWhatsapp.ReadOnly = true;
            this.gcBillWhatsapp.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.gcBillWhatsapp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.gcBillWhatsapp.Width = 25;
            // 
            // gcBillPrint
            // 
            this.gcBillPrint.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcBillPrint.HeaderText = "";
            this.gcBillPrint.Image = ((System.Drawing.Image)(resources.GetObject("gcBillPrint.Image")));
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
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcDebitorsPayRecNo.DefaultCellStyle = dataGridViewCellStyle25;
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
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcBillGross.DefaultCellStyle = dataGridViewCellStyle26;
            this.gcBillGross.HeaderText = "W/B";
            this.gcBillGross.Name = "gcBillGross";
            this.gcBillGross.ReadOnly = true;
            this.gcBillGross.Width = 60;
            // 
            // gcSUnit
            // 
            this.gcSUnit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcSUnit.DataPropertyName = "Unit";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.gcSUnit.DefaultCellStyle = dataGridViewCellStyle27;
            this.gcSUnit.HeaderText = "Unit";
            this.gcSUnit.Name = "gcSUnit";
            this.gcSUnit.ReadOnly = true;
            this.gcSUnit.Visible = false;
            this.gcSUnit.Width = 50;
            // 
            // gcSQty
            // 
            this.gcSQty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcSQty.DataPropertyName = "Qty";
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcSQty.DefaultCellStyle = dataGridViewCellStyle32;
            this.gcSQty.HeaderText = "Qty";
            this.gcSQty.Name = "gcSQty";
            this.gcSQty.ReadOnly = true;
            this.gcSQty.Width = 50;
            // 
            // gcTodaySaleBox
            // 
            this.gcTodaySaleBox.DataPropertyName = "Box";
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcTodaySaleBox.DefaultCellStyle = dataGridViewCellStyle33;
            this.gcTodaySaleBox.HeaderText = "Box";
            this.gcTodaySaleBox.Name = "gcTodaySaleBox";
            this.gcTodaySaleBox.ReadOnly = true;
            this.gcTodaySaleBox.Visible = false;
            this.gcTodaySaleBox.Width = 50;
            // 
            // gcTodaySalePkgUnit
            // 
            this.gcTodaySalePkgUnit.DataPropertyName = "PkgUnit";
            this.gcTodaySalePkgUnit.HeaderText = "PkgUnit";
            this.gcTodaySalePkgUnit.Name = "gcTodaySalePkgUnit";
            this.gcTodaySalePkgUnit.ReadOnly = true;
            this.gcTodaySalePkgUnit.Visible = false;
            this.gcTodaySalePkgUnit.Width = 50;
            // 
            // gcBillNet
            // 
            this.gcBillNet.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcBillNet.DataPropertyName = "Net";
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcBillNet.DefaultCellStyle = dataGridViewCellStyle34;
            this.gcBillNet.HeaderText = "Net Wt";
            this.gcBillNet.Name = "gcBillNet";
            this.gcBillNet.ReadOnly = true;
            this.gcBillNet.Visible = false;
            this.gcBillNet.Width = 60;
            // 
            // gcBillFine
            // 
            this.gcBillFine.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcBillFine.DataPropertyName = "Fine";
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcBillFine.DefaultCellStyle = dataGridViewCellStyle35;
            this.gcBillFine.FillWeight = 70F;
            this.gcBillFine.HeaderText = "Fine";
            this.gcBillFine.Name = "gcBillFine";
            this.gcBillFine.ReadOnly = true;
            this.gcBillFine.Visible = false;
            this.gcBillFine.Width = 60;
            // 
            // gcBillAmount
            // 
            this.gcBillAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcBillAmount.DataPropertyName = "Amount";
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle36.NullValue = null;
            this.gcBillAmount.DefaultCellStyle = dataGridViewCellStyle36;
            this.gcBillAmount.FillWeight = 70F;
            this.gcBillAmount.HeaderText = "Amount";
            this.gcBillAmount.Name = "gcBillAmount";
            this.gcBillAmount.ReadOnly = true;
            this.gcBillAmount.Width = 80;
            // 
            // gcBillBillType
            // 
            this.gcBillBillType.DataPropertyName = "BillType";
            this.gcBillBillType.HeaderText = "BillType";
            this.gcBillBillType.Name = "gcBillBillType";
            this.gcBillBillType.ReadOnly = true;
            this.gcBillBillType.Visible = false;
            // 
            // gcIsRawMaterialPurchaseS
            // 
            this.gcIsRawMaterialPurchaseS.DataPropertyName = "IsRawMaterialPurchase";
            this.gcIsRawMaterialPurchaseS.HeaderText = "IsRawMaterialPurchase";
            this.gcIsRawMaterialPurchaseS.Name = "gcIsRawMaterialPurchaseS";
            this.gcIsRawMaterialPurchaseS.ReadOnly = true;
            this.gcIsRawMaterialPurchaseS.Visible = false;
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
            this.pnlTodaysSell.Location = new System.Drawing.Point(9, 330);
            this.pnlTodaysSell.Name = "pnlTodaysSell";
            this.pnlTodaysSell.Size = new System.Drawing.Size(342, 165);
            this.pnlTodaysSell.TabIndex = 125;
            this.pnlTodaysSell.Tag = "2";
            this.pnlTodaysSell.Visible = false;
            this.pnlTodaysSell.MouseClick += new System.Windows.Forms.MouseEventHandler(this.frmMasterPage_MouseClick);
            // 
            // imgTodaysSales
            // 
            this.imgTodaysSales.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("imgTodaysSales.BackgroundImage")));
            this.imgTodaysSales.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgTodaysSales.Image = ((System.Drawing.Image)(resources.GetObject("imgTodaysSales.Image")));
            this.imgTodaysSales.Location = new System.Drawing.Point(320, 0);
            this.imgTodaysSales.Margin = new System.Windows.Forms.Padding(0);
            this.imgTodaysSales.Name = "imgTodaysSales";
            this.imgTodaysSales.Size = new System.Drawing.Size(23, 19);
            this.imgTodaysSales.TabIndex = 58;
            this.imgTodaysSales.TabStop = false;
            this.imgTodaysSales.Click += new System.EventHandler(this.imgTodaysSales_Click);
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
            // grdTodaysJamas
            // 
            this.grdTodaysJamas.AllowUserToAddRows = false;
            this.grdTodaysJamas.AllowUserToDeleteRows = false;
            dataGridViewCellStyle37.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle37.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle37.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle37.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.grdTodaysJamas.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle37;
            this.grdTodaysJamas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle41.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle41.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(235)))), ((int)(((byte)(238)))));
            dataGridViewCellStyle41.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle41.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle41.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle41.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle41.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdTodaysJamas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle41;
            this.grdTodaysJamas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdTodaysJamas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcReceiptPrint,
            this.gcReceiptRecID,
            this.gcBillNo,
            this.gcBillName,
            this.gcReceiptFine,
            this.gcReceiptAmount,
            this.gcParticular});
            dataGridViewCellStyle42.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle42.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle42.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle42.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle42.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle42.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle42.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdTodaysJamas.DefaultCellStyle = dataGridViewCellStyle42;
            this.grdTodaysJamas.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.grdTodaysJamas.EnableHeadersVisualStyles = false;
            this.grdTodaysJamas.Location = new System.Drawing.Point(0, 20);
            this.grdTodaysJamas.Name = "grdTodaysJamas";
            dataGridViewCellStyle43.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle43.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle43.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle43.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle43.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle43.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle43.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdTodaysJamas.RowHeadersDefaultCellStyle = dataGridViewCellStyle43;
            this.grdTodaysJamas.RowHeadersVisible = false;
            dataGridViewCellStyle44.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdTodaysJamas.RowsDefaultCellStyle = dataGridViewCellStyle44;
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
            this.gcReceiptPrint.Image = ((System.Drawing.Image)(resources.GetObject("gcReceiptPrint.Image")));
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
            dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcBillNo.DefaultCellStyle = dataGridViewCellStyle38;
            this.gcBillNo.HeaderText = "No";
            this.gcBillNo.Name = "gcBillNo";
            this.gcBillNo.Width = 30;
            // 
            // gcBillName
            // 
            this.gcBillName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcBillName.DataPropertyName = "Name";
            dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gcBillName.DefaultCellStyle = dataGridViewCellStyle39;
            this.gcBillName.HeaderText = "Name";
            this.gcBillName.Name = "gcBillName";
            // 
            // gcReceiptFine
            // 
            this.gcReceiptFine.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcReceiptFine.DataPropertyName = "Fine";
            dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcReceiptFine.DefaultCellStyle = dataGridViewCellStyle40;
            this.gcReceiptFine.FillWeight = 60F;
            this.gcReceiptFine.HeaderText = "Fine";
            this.gcReceiptFine.Name = "gcReceiptFine";
            this.gcReceiptFine.Visible = false;
            this.gcReceiptFine.Width = 60;
            // 
            // gcReceiptAmount
            // 
            this.gcReceiptAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcReceiptAmount.DataPropertyName = "Amount";
            dataGridViewCellStyle45.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle45.NullValue = null;
            this.gcReceiptAmount.DefaultCellStyle = dataGridViewCellStyle45;
            this.gcReceiptAmount.HeaderText = "Amount";
            this.gcReceiptAmount.Name = "gcReceiptAmount";
            this.gcReceiptAmount.Width = 60;
            // 
            // gcParticular
            // 
            this.gcParticular.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcParticular.DataPropertyName = "Particular";
            dataGridViewCellStyle46.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gcParticular.DefaultCellStyle = dataGridViewCellStyle46;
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
            // imgTodaysJamas
            // 
            this.imgTodaysJamas.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("imgTodaysJamas.BackgroundImage")));
            this.imgTodaysJamas.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgTodaysJamas.Image = ((System.Drawing.Image)(resources.GetObject("imgTodaysJamas.Image")));
            this.imgTodaysJamas.Location = new System.Drawing.Point(320, 0);
            this.imgTodaysJamas.Margin = new System.Windows.Forms.Padding(0);
            this.imgTodaysJamas.Name = "imgTodaysJamas";
            this.imgTodaysJamas.Size = new System.Drawing.Size(23, 19);
            this.imgTodaysJamas.TabIndex = 58;
            this.imgTodaysJamas.TabStop = false;
            this.imgTodaysJamas.Click += new System.EventHandler(this.imgTodaysJamas_Click);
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
            // pnlSubAccountSummary
            // 
            this.pnlSubAccountSummary.Controls.Add(this.btnAddCustomer);
            this.pnlSubAccountSummary.Controls.Add(this.grdAccountReminder);
            this.pnlSubAccountSummary.Controls.Add(this.btnAccountCasting);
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
            this.pnlSubAccountSummary.MouseClick += new System.Windows.Forms.MouseEventHandler(this.frmMasterPage_MouseClick);
            // 
            // btnAddCustomer
            // 
            this.btnAddCustomer.Image = ((System.Drawing.Image)(resources.GetObject("btnAddCustomer.Image")));
            this.btnAddCustomer.Location = new System.Drawing.Point(258, 5);
            this.btnAddCustomer.Name = "btnAddCustomer";
            this.btnAddCustomer.Size = new System.Drawing.Size(24, 21);
        }
    }
}

#pragma warning restore 1591
