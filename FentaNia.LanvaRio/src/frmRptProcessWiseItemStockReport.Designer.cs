namespace FentaNia.LanvaRio
{
    partial class frmRptProcessWiseItemStockReport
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRptProcessWiseItemStockReport));
            this.btnSearch = new System.Windows.Forms.Button();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlCosting = new System.Windows.Forms.Panel();
            this.txtStockValuePerQty = new System.Windows.Forms.TextBox();
            this.txtTotalQty = new System.Windows.Forms.TextBox();
            this.txtWtPerQty = new System.Windows.Forms.TextBox();
            this.txtCostAmount = new System.Windows.Forms.TextBox();
            this.txtStockValuePerKG = new System.Windows.Forms.TextBox();
            this.txtNetWt = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbFinishedItem = new System.Windows.Forms.ComboBox();
            this.grdProcess = new System.Windows.Forms.DataGridView();
            this.rptViewer = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.rptView = new Microsoft.Reporting.WinForms.ReportViewer();
            this.pnlDetail = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbDateFilterOn = new System.Windows.Forms.ComboBox();
            this.lblKarigar = new System.Windows.Forms.Label();
            this.cmbKarigar = new System.Windows.Forms.ComboBox();
            this.lblProcessNo = new System.Windows.Forms.Label();
            this.cmbProcessNo = new System.Windows.Forms.ComboBox();
            this.lblLotNo = new System.Windows.Forms.Label();
            this.cmbLotNo = new System.Windows.Forms.ComboBox();
            this.dtpToDate = new System.Windows.Forms.DateTimePicker();
            this.dtpFromDate = new System.Windows.Forms.DateTimePicker();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.lblToDate = new System.Windows.Forms.Label();
            this.btnPrint = new System.Windows.Forms.Button();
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
            this.gcItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPrint = new System.Windows.Forms.DataGridViewImageColumn();
            this.pnlMain.SuspendLayout();
            this.pnlCosting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdProcess)).BeginInit();
            this.pnlDetail.SuspendLayout();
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
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(1085, 9);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(107, 23);
            this.btnSearch.TabIndex = 3;
            this.btnSearch.Tag = "3";
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.pnlCosting);
            this.pnlMain.Controls.Add(this.grdProcess);
            this.pnlMain.Controls.Add(this.rptViewer);
            this.pnlMain.Controls.Add(this.rptView);
            this.pnlMain.Controls.Add(this.pnlDetail);
            this.pnlMain.Location = new System.Drawing.Point(4, 27);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1348, 654);
            this.pnlMain.TabIndex = 0;
            this.pnlMain.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMain_Paint);
            // 
            // pnlCosting
            // 
            this.pnlCosting.Controls.Add(this.txtStockValuePerQty);
            this.pnlCosting.Controls.Add(this.txtTotalQty);
            this.pnlCosting.Controls.Add(this.txtWtPerQty);
            this.pnlCosting.Controls.Add(this.txtCostAmount);
            this.pnlCosting.Controls.Add(this.txtStockValuePerKG);
            this.pnlCosting.Controls.Add(this.txtNetWt);
            this.pnlCosting.Controls.Add(this.label8);
            this.pnlCosting.Controls.Add(this.label7);
            this.pnlCosting.Controls.Add(this.label6);
            this.pnlCosting.Controls.Add(this.label5);
            this.pnlCosting.Controls.Add(this.label4);
            this.pnlCosting.Controls.Add(this.label3);
            this.pnlCosting.Controls.Add(this.label2);
            this.pnlCosting.Controls.Add(this.cmbFinishedItem);
            this.pnlCosting.Location = new System.Drawing.Point(304, 549);
            this.pnlCosting.Name = "pnlCosting";
            this.pnlCosting.Size = new System.Drawing.Size(741, 72);
            this.pnlCosting.TabIndex = 264;
            this.pnlCosting.Visible = false;
            // 
            // txtStockValuePerQty
            // 
            this.txtStockValuePerQty.Enabled = false;
            this.txtStockValuePerQty.Location = new System.Drawing.Point(670, 44);
            this.txtStockValuePerQty.MaxLength = 20;
            this.txtStockValuePerQty.Name = "txtStockValuePerQty";
            this.txtStockValuePerQty.ReadOnly = true;
            this.txtStockValuePerQty.Size = new System.Drawing.Size(66, 20);
            this.txtStockValuePerQty.TabIndex = 276;
            this.txtStockValuePerQty.TabStop = false;
            this.txtStockValuePerQty.Tag = "*";
            this.txtStockValuePerQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTotalQty
            // 
            this.txtTotalQty.Enabled = false;
            this.txtTotalQty.Location = new System.Drawing.Point(580, 44);
            this.txtTotalQty.MaxLength = 20;
            this.txtTotalQty.Name = "txtTotalQty";
            this.txtTotalQty.ReadOnly = true;
            this.txtTotalQty.Size = new System.Drawing.Size(66, 20);
            this.txtTotalQty.TabIndex = 275;
            this.txtTotalQty.TabStop = false;
            this.txtTotalQty.Tag = "*";
            this.txtTotalQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtWtPerQty
            // 
            this.txtWtPerQty.Location = new System.Drawing.Point(492, 44);
            this.txtWtPerQty.MaxLength = 20;
            this.txtWtPerQty.Name = "txtWtPerQty";
            this.txtWtPerQty.Size = new System.Drawing.Size(66, 20);
            this.txtWtPerQty.TabIndex = 274;
            this.txtWtPerQty.TabStop = false;
            this.txtWtPerQty.Tag = "*";
            this.txtWtPerQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCostAmount
            // 
            this.txtCostAmount.Enabled = false;
            this.txtCostAmount.Location = new System.Drawing.Point(404, 44);
            this.txtCostAmount.MaxLength = 20;
            this.txtCostAmount.Name = "txtCostAmount";
            this.txtCostAmount.ReadOnly = true;
            this.txtCostAmount.Size = new System.Drawing.Size(66, 20);
            this.txtCostAmount.TabIndex = 273;
            this.txtCostAmount.TabStop = false;
            this.txtCostAmount.Tag = "*";
            this.txtCostAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtStockValuePerKG
            // 
            this.txtStockValuePerKG.Enabled = false;
            this.txtStockValuePerKG.Location = new System.Drawing.Point(318, 44);
            this.txtStockValuePerKG.MaxLength = 20;
            this.txtStockValuePerKG.Name = "txtStockValuePerKG";
            this.txtStockValuePerKG.ReadOnly = true;
            this.txtStockValuePerKG.Size = new System.Drawing.Size(66, 20);
            this.txtStockValuePerKG.TabIndex = 272;
            this.txtStockValuePerKG.TabStop = false;
            this.txtStockValuePerKG.Tag = "*";
            this.txtStockValuePerKG.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtNetWt
            // 
            this.txtNetWt.Enabled = false;
            this.txtNetWt.Location = new System.Drawing.Point(232, 44);
            this.txtNetWt.MaxLength = 20;
            this.txtNetWt.Name = "txtNetWt";
            this.txtNetWt.ReadOnly = true;
            this.txtNetWt.Size = new System.Drawing.Size(66, 20);
            this.txtNetWt.TabIndex = 271;
            this.txtNetWt.TabStop = false;
            this.txtNetWt.Tag = "*";
            this.txtNetWt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(664, 3);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 26);
            this.label8.TabIndex = 270;
            this.label8.Text = "Stock Value\r\nPer Qty";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(580, 12);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(50, 13);
            this.label7.TabIndex = 269;
            this.label7.Text = "Total Qty";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(496, 3);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(42, 26);
            this.label6.TabIndex = 268;
            this.label6.Text = "Weight\r\nPer Qty";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(408, 3);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(43, 26);
            this.label5.TabIndex = 267;
            this.label5.Text = "Cost\r\nAmount";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(310, 3);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 26);
            this.label4.TabIndex = 266;
            this.label4.Text = "Stock Value\r\n Per Kg";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(238, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 13);
            this.label3.TabIndex = 265;
            this.label3.Text = "Net Wt";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(68, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(69, 13);
            this.label2.TabIndex = 264;
            this.label2.Text = "Finished Item";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbFinishedItem
            // 
            this.cmbFinishedItem.DropDownWidth = 500;
            this.cmbFinishedItem.Enabled = false;
            this.cmbFinishedItem.FormattingEnabled = true;
            this.cmbFinishedItem.Location = new System.Drawing.Point(6, 43);
            this.cmbFinishedItem.Name = "cmbFinishedItem";
            this.cmbFinishedItem.Size = new System.Drawing.Size(219, 21);
            this.cmbFinishedItem.TabIndex = 263;
            // 
            // grdProcess
            // 
            this.grdProcess.AllowUserToAddRows = false;
            this.grdProcess.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdProcess.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdProcess.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdProcess.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcItemName,
            this.gcPrint});
            this.grdProcess.Location = new System.Drawing.Point(13, 84);
            this.grdProcess.Name = "grdProcess";
            this.grdProcess.ReadOnly = true;
            this.grdProcess.RowHeadersVisible = false;
            this.grdProcess.RowHeadersWidth = 10;
            this.grdProcess.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdProcess.Size = new System.Drawing.Size(1326, 447);
            this.grdProcess.TabIndex = 3;
            this.grdProcess.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdReport_CellDoubleClick);
            // 
            // rptViewer
            // 
            this.rptViewer.ActiveViewIndex = -1;
            this.rptViewer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rptViewer.Cursor = System.Windows.Forms.Cursors.Default;
            this.rptViewer.Location = new System.Drawing.Point(8, 83);
            this.rptViewer.Name = "rptViewer";
            this.rptViewer.Size = new System.Drawing.Size(1336, 450);
            this.rptViewer.TabIndex = 1;
            this.rptViewer.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            // 
            // rptView
            // 
            this.rptView.LocalReport.ReportEmbeddedResource = "FentaNia.LanvaRio.Reports.rptMfgMetalInProcess.rdlc";
            this.rptView.Location = new System.Drawing.Point(10, 83);
            this.rptView.Name = "rptView";
            this.rptView.Size = new System.Drawing.Size(800, 450);
            this.rptView.TabIndex = 0;
            this.rptView.Visible = false;
            // 
            // pnlDetail
            // 
            this.pnlDetail.Controls.Add(this.label1);
            this.pnlDetail.Controls.Add(this.cmbDateFilterOn);
            this.pnlDetail.Controls.Add(this.lblKarigar);
            this.pnlDetail.Controls.Add(this.cmbKarigar);
            this.pnlDetail.Controls.Add(this.lblProcessNo);
            this.pnlDetail.Controls.Add(this.cmbProcessNo);
            this.pnlDetail.Controls.Add(this.lblLotNo);
            this.pnlDetail.Controls.Add(this.cmbLotNo);
            this.pnlDetail.Controls.Add(this.dtpToDate);
            this.pnlDetail.Controls.Add(this.dtpFromDate);
            this.pnlDetail.Controls.Add(this.btnSearch);
            this.pnlDetail.Controls.Add(this.lblFromDate);
            this.pnlDetail.Controls.Add(this.lblToDate);
            this.pnlDetail.Controls.Add(this.btnPrint);
            this.pnlDetail.Location = new System.Drawing.Point(10, 4);
            this.pnlDetail.Name = "pnlDetail";
            this.pnlDetail.Size = new System.Drawing.Size(1211, 73);
            this.pnlDetail.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(409, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 13);
            this.label1.TabIndex = 253;
            this.label1.Tag = "";
            this.label1.Text = "Date Filter on :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbDateFilterOn
            // 
            this.cmbDateFilterOn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbDateFilterOn.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbDateFilterOn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDateFilterOn.FormattingEnabled = true;
            this.cmbDateFilterOn.Items.AddRange(new object[] {
            "Voucher Date",
            "Issue Date ",
            "Return Date"});
            this.cmbDateFilterOn.Location = new System.Drawing.Point(513, 40);
            this.cmbDateFilterOn.Name = "cmbDateFilterOn";
            this.cmbDateFilterOn.Size = new System.Drawing.Size(111, 21);
            this.cmbDateFilterOn.TabIndex = 252;
            this.cmbDateFilterOn.Tag = "1";
            // 
            // lblKarigar
            // 
            this.lblKarigar.AutoSize = true;
            this.lblKarigar.Location = new System.Drawing.Point(13, 14);
            this.lblKarigar.Name = "lblKarigar";
            this.lblKarigar.Size = new System.Drawing.Size(46, 13);
            this.lblKarigar.TabIndex = 128;
            this.lblKarigar.Tag = "";
            this.lblKarigar.Text = "Karigar :";
            this.lblKarigar.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbKarigar
            // 
            this.cmbKarigar.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbKarigar.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbKarigar.FormattingEnabled = true;
            this.cmbKarigar.Location = new System.Drawing.Point(116, 10);
            this.cmbKarigar.Name = "cmbKarigar";
            this.cmbKarigar.Size = new System.Drawing.Size(277, 21);
            this.cmbKarigar.TabIndex = 127;
            this.cmbKarigar.Tag = "1";
            // 
            // lblProcessNo
            // 
            this.lblProcessNo.AutoSize = true;
            this.lblProcessNo.Location = new System.Drawing.Point(646, 14);
            this.lblProcessNo.Name = "lblProcessNo";
            this.lblProcessNo.Size = new System.Drawing.Size(68, 13);
            this.lblProcessNo.TabIndex = 126;
            this.lblProcessNo.Tag = "";
            this.lblProcessNo.Text = "Process No :";
            this.lblProcessNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbProcessNo
            // 
            this.cmbProcessNo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbProcessNo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbProcessNo.FormattingEnabled = true;
            this.cmbProcessNo.Location = new System.Drawing.Point(750, 10);
            this.cmbProcessNo.Name = "cmbProcessNo";
            this.cmbProcessNo.Size = new System.Drawing.Size(111, 21);
            this.cmbProcessNo.TabIndex = 125;
            this.cmbProcessNo.Tag = "1";
            // 
            // lblLotNo
            // 
            this.lblLotNo.AutoSize = true;
            this.lblLotNo.Location = new System.Drawing.Point(409, 14);
            this.lblLotNo.Name = "lblLotNo";
            this.lblLotNo.Size = new System.Drawing.Size(45, 13);
            this.lblLotNo.TabIndex = 124;
            this.lblLotNo.Tag = "";
            this.lblLotNo.Text = "Lot No :";
            this.lblLotNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbLotNo
            // 
            this.cmbLotNo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbLotNo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbLotNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLotNo.FormattingEnabled = true;
            this.cmbLotNo.Location = new System.Drawing.Point(513, 10);
            this.cmbLotNo.Name = "cmbLotNo";
            this.cmbLotNo.Size = new System.Drawing.Size(111, 21);
            this.cmbLotNo.TabIndex = 123;
            this.cmbLotNo.Tag = "1";
            // 
            // dtpToDate
            // 
            this.dtpToDate.Checked = false;
            this.dtpToDate.CustomFormat = "dd/MM/yyyy";
            this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDate.Location = new System.Drawing.Point(286, 42);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new System.Drawing.Size(108, 20);
            this.dtpToDate.TabIndex = 1;
            this.dtpToDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpFromDate_KeyPress);
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.Checked = false;
            this.dtpFromDate.CustomFormat = "dd/MM/yyyy";
            this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDate.Location = new System.Drawing.Point(116, 42);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new System.Drawing.Size(108, 20);
            this.dtpFromDate.TabIndex = 0;
            this.dtpFromDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpFromDate_KeyPress);
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.Location = new System.Drawing.Point(13, 45);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(62, 13);
            this.lblFromDate.TabIndex = 117;
            this.lblFromDate.Tag = "";
            this.lblFromDate.Text = "From Date :";
            this.lblFromDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.Location = new System.Drawing.Point(228, 45);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(52, 13);
            this.lblToDate.TabIndex = 118;
            this.lblToDate.Tag = "";
            this.lblToDate.Text = "To Date :";
            this.lblToDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnPrint
            // 
            this.btnPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrint.Location = new System.Drawing.Point(1085, 39);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(107, 23);
            this.btnPrint.TabIndex = 2;
            this.btnPrint.Tag = "";
            this.btnPrint.Text = "&Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewImageColumn1.FillWeight = 20F;
            this.dataGridViewImageColumn1.HeaderText = "";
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
            // gcItemName
            // 
            this.gcItemName.DataPropertyName = "ItemName";
            this.gcItemName.HeaderText = "Item Name";
            this.gcItemName.Name = "gcItemName";
            this.gcItemName.ReadOnly = true;
            this.gcItemName.Width = 400;
            // 
            // gcPrint
            // 
            this.gcPrint.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPrint.HeaderText = "";
            this.gcPrint.Image = global::FentaNia.LanvaRio.Properties.Resources.print;
            this.gcPrint.Name = "gcPrint";
            this.gcPrint.ReadOnly = true;
            this.gcPrint.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.gcPrint.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.gcPrint.Width = 25;
            // 
            // frmRptProcessWiseItemStockReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1360, 686);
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
            this.Name = "frmRptProcessWiseItemStockReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "";
            this.Text = resources.GetString("$this.Text");
            this.Load += new System.EventHandler(this.frmRptProcessWiseItemStockReportMgmt_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmRptProcessWiseItemStockReport_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmRptProcessWiseItemStockReport_KeyPress);
            this.pnlMain.ResumeLayout(false);
            this.pnlCosting.ResumeLayout(false);
            this.pnlCosting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdProcess)).EndInit();
            this.pnlDetail.ResumeLayout(false);
            this.pnlDetail.PerformLayout();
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
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.Panel pnlDetail;
        private System.Windows.Forms.Button btnPrint;
        private Microsoft.Reporting.WinForms.ReportViewer rptView;
        private System.Windows.Forms.DateTimePicker dtpToDate;
        private System.Windows.Forms.DateTimePicker dtpFromDate;
        private System.Windows.Forms.Label lblFromDate;
        private System.Windows.Forms.Label lblToDate;
        private System.Windows.Forms.ComboBox cmbLotNo;
        private System.Windows.Forms.Label lblLotNo;
        private System.Windows.Forms.Label lblKarigar;
        private System.Windows.Forms.ComboBox cmbKarigar;
        private System.Windows.Forms.Label lblProcessNo;
        private System.Windows.Forms.ComboBox cmbProcessNo;
        private FentaNia.Report.Reports.rptMfgProcessWise rptMfgProcessWise1;
        private System.Windows.Forms.DataGridView grdProcess;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer rptViewer;
        private System.Windows.Forms.Panel pnlCosting;
        private System.Windows.Forms.TextBox txtStockValuePerQty;
        private System.Windows.Forms.TextBox txtTotalQty;
        private System.Windows.Forms.TextBox txtWtPerQty;
        private System.Windows.Forms.TextBox txtCostAmount;
        private System.Windows.Forms.TextBox txtStockValuePerKG;
        private System.Windows.Forms.TextBox txtNetWt;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbFinishedItem;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbDateFilterOn;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcItemName;
        private System.Windows.Forms.DataGridViewImageColumn gcPrint;
    }
}
