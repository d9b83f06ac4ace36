namespace FentaNia.LanvaRio.Account.Report
{
    partial class frmEARegister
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEARegister));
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            this.rptView = new Microsoft.Reporting.WinForms.ReportViewer();
            this.pnlPrint = new System.Windows.Forms.Panel();
            this.btnSearch = new System.Windows.Forms.Button();
            this.pnlInvoceType = new System.Windows.Forms.Panel();
            this.cmbInvoiceType = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.pnlItem = new System.Windows.Forms.Panel();
            this.cmbItemName = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dtToDate = new System.Windows.Forms.DateTimePicker();
            this.dtFromDate = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbAccountName = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnPrint = new System.Windows.Forms.Button();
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
            this.grdItemRegister = new System.Windows.Forms.DataGridView();
            this.gcRefID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRefType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTransDt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcAccountName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcNetWt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTouch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcFineWt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPerQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcStockValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPerStock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcNarration = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtECRBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.grdRegister = new System.Windows.Forms.DataGridView();
            this.pnlItemTotal = new System.Windows.Forms.Panel();
            this.txtTotalAmount = new System.Windows.Forms.TextBox();
            this.txtTotalValue = new System.Windows.Forms.TextBox();
            this.txtTotalFine = new System.Windows.Forms.TextBox();
            this.txtTotalNet = new System.Windows.Forms.TextBox();
            this.lblTotals = new System.Windows.Forms.Label();
            this.pnlRegisterTotal = new System.Windows.Forms.Panel();
            this.txtTotalSPAmount = new System.Windows.Forms.TextBox();
            this.txtTotalSPIgstAmount = new System.Windows.Forms.TextBox();
            this.txtTotalSPSgstAmount = new System.Windows.Forms.TextBox();
            this.txtTotalSPCgstAmount = new System.Windows.Forms.TextBox();
            this.txtTotalSPItemTotal = new System.Windows.Forms.TextBox();
            this.txtTotalSPFine = new System.Windows.Forms.TextBox();
            this.txtTotalSPNet = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.gcSPRefID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcSPRefType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcSPInvoiceNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcSPInvoiceDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcSPAccountName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcSPNetWt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcSPFine = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcSPItemTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcSPCGSTPer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcSPCGSTAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcSPSGSTPer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcSPSGSTAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcSPIGSTPer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcSPIGSTAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcSPAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcSPRemarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlPrint.SuspendLayout();
            this.pnlInvoceType.SuspendLayout();
            this.pnlItem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgRightLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomRightCorner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLeftCorner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtECRBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdItemRegister)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdRegister)).BeginInit();
            this.pnlItemTotal.SuspendLayout();
            this.pnlRegisterTotal.SuspendLayout();
            this.SuspendLayout();
            // 
            // rptView
            // 
            this.rptView.LocalReport.ReportEmbeddedResource = "FentaNia.LanvaRio.Account.Report.RptFineDeposit.rdlc";
            this.rptView.Location = new System.Drawing.Point(12, 100);
            this.rptView.Name = "rptView";
            this.rptView.Size = new System.Drawing.Size(711, 551);
            this.rptView.TabIndex = 261;
            // 
            // pnlPrint
            // 
            this.pnlPrint.Controls.Add(this.btnSearch);
            this.pnlPrint.Controls.Add(this.pnlInvoceType);
            this.pnlPrint.Controls.Add(this.pnlItem);
            this.pnlPrint.Controls.Add(this.dtToDate);
            this.pnlPrint.Controls.Add(this.dtFromDate);
            this.pnlPrint.Controls.Add(this.label4);
            this.pnlPrint.Controls.Add(this.label6);
            this.pnlPrint.Controls.Add(this.cmbAccountName);
            this.pnlPrint.Controls.Add(this.label1);
            this.pnlPrint.Controls.Add(this.btnPrint);
            this.pnlPrint.Location = new System.Drawing.Point(12, 34);
            this.pnlPrint.Name = "pnlPrint";
            this.pnlPrint.Size = new System.Drawing.Size(1119, 64);
            this.pnlPrint.TabIndex = 76;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(1015, 6);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 228;
            this.btnSearch.Tag = "3";
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // pnlInvoceType
            // 
            this.pnlInvoceType.Controls.Add(this.cmbInvoiceType);
            this.pnlInvoceType.Controls.Add(this.label3);
            this.pnlInvoceType.Location = new System.Drawing.Point(539, 33);
            this.pnlInvoceType.Name = "pnlInvoceType";
            this.pnlInvoceType.Size = new System.Drawing.Size(399, 26);
            this.pnlInvoceType.TabIndex = 227;
            // 
            // cmbInvoiceType
            // 
            this.cmbInvoiceType.FormattingEnabled = true;
            this.cmbInvoiceType.Location = new System.Drawing.Point(107, 3);
            this.cmbInvoiceType.Name = "cmbInvoiceType";
            this.cmbInvoiceType.Size = new System.Drawing.Size(210, 21);
            this.cmbInvoiceType.TabIndex = 226;
            this.cmbInvoiceType.Tag = "0";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(31, 13);
            this.label3.TabIndex = 227;
            this.label3.Text = "Type";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pnlItem
            // 
            this.pnlItem.Controls.Add(this.cmbItemName);
            this.pnlItem.Controls.Add(this.label2);
            this.pnlItem.Location = new System.Drawing.Point(539, 5);
            this.pnlItem.Name = "pnlItem";
            this.pnlItem.Size = new System.Drawing.Size(399, 26);
            this.pnlItem.TabIndex = 226;
            // 
            // cmbItemName
            // 
            this.cmbItemName.FormattingEnabled = true;
            this.cmbItemName.Location = new System.Drawing.Point(107, 3);
            this.cmbItemName.Name = "cmbItemName";
            this.cmbItemName.Size = new System.Drawing.Size(287, 21);
            this.cmbItemName.TabIndex = 226;
            this.cmbItemName.Tag = "0";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 13);
            this.label2.TabIndex = 227;
            this.label2.Text = "Item Name";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // dtToDate
            // 
            this.dtToDate.CustomFormat = "dd/MM/yyyy";
            this.dtToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtToDate.Location = new System.Drawing.Point(314, 34);
            this.dtToDate.Name = "dtToDate";
            this.dtToDate.Size = new System.Drawing.Size(95, 20);
            this.dtToDate.TabIndex = 221;
            this.dtToDate.Value = new System.DateTime(2007, 12, 26, 0, 0, 0, 0);
            this.dtToDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtToDate_KeyDown);
            this.dtToDate.Leave += new System.EventHandler(this.dtFromDate_Leave);
            // 
            // dtFromDate
            // 
            this.dtFromDate.CustomFormat = "dd/MM/yyyy";
            this.dtFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtFromDate.Location = new System.Drawing.Point(123, 34);
            this.dtFromDate.Name = "dtFromDate";
            this.dtFromDate.Size = new System.Drawing.Size(95, 20);
            this.dtFromDate.TabIndex = 220;
            this.dtFromDate.Value = new System.DateTime(2007, 12, 26, 0, 0, 0, 0);
            this.dtFromDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtFromDate_KeyDown);
            this.dtFromDate.Leave += new System.EventHandler(this.dtFromDate_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(227, 38);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(46, 13);
            this.label4.TabIndex = 223;
            this.label4.Text = "To Date";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(25, 38);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 13);
            this.label6.TabIndex = 222;
            this.label6.Text = "From Date";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbAccountName
            // 
            this.cmbAccountName.FormattingEnabled = true;
            this.cmbAccountName.Location = new System.Drawing.Point(123, 7);
            this.cmbAccountName.Name = "cmbAccountName";
            this.cmbAccountName.Size = new System.Drawing.Size(287, 21);
            this.cmbAccountName.TabIndex = 1;
            this.cmbAccountName.Tag = "0";
            this.cmbAccountName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbInvoiceTo_KeyDown);
            this.cmbAccountName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cECRFrom_KeyUp);
            this.cmbAccountName.Leave += new System.EventHandler(this.cECRFrom_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(25, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 210;
            this.label1.Text = "Name";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(1015, 40);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(91, 23);
            this.btnPrint.TabIndex = 4;
            this.btnPrint.Text = "Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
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
            this.lblFormCaption.TabIndex = 74;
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
            // grdItemRegister
            // 
            this.grdItemRegister.AllowUserToAddRows = false;
            this.grdItemRegister.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdItemRegister.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdItemRegister.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdItemRegister.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcRefID,
            this.gcRefType,
            this.gcNo,
            this.gcTransDt,
            this.gcAccountName,
            this.gcItemName,
            this.gcNetWt,
            this.gcTouch,
            this.gcFineWt,
            this.gcQty,
            this.gcPerQty,
            this.gcStockValue,
            this.gcPerStock,
            this.gcAmount,
            this.gcNarration});
            this.grdItemRegister.Location = new System.Drawing.Point(12, 100);
            this.grdItemRegister.MultiSelect = false;
            this.grdItemRegister.Name = "grdItemRegister";
            this.grdItemRegister.ReadOnly = true;
            this.grdItemRegister.RowHeadersVisible = false;
            this.grdItemRegister.Size = new System.Drawing.Size(1119, 516);
            this.grdItemRegister.TabIndex = 262;
            this.grdItemRegister.TabStop = false;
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
            // gcNo
            // 
            this.gcNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcNo.DataPropertyName = "No";
            this.gcNo.HeaderText = "No";
            this.gcNo.Name = "gcNo";
            this.gcNo.ReadOnly = true;
            this.gcNo.Width = 50;
            // 
            // gcTransDt
            // 
            this.gcTransDt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcTransDt.DataPropertyName = "TransDt";
            dataGridViewCellStyle2.Format = "dd/MM/yyyy";
            this.gcTransDt.DefaultCellStyle = dataGridViewCellStyle2;
            this.gcTransDt.HeaderText = "Date";
            this.gcTransDt.Name = "gcTransDt";
            this.gcTransDt.ReadOnly = true;
            // 
            // gcAccountName
            // 
            this.gcAccountName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcAccountName.DataPropertyName = "AccountName";
            this.gcAccountName.HeaderText = "Account Name";
            this.gcAccountName.Name = "gcAccountName";
            this.gcAccountName.ReadOnly = true;
            this.gcAccountName.Width = 125;
            // 
            // gcItemName
            // 
            this.gcItemName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcItemName.DataPropertyName = "ItemName";
            this.gcItemName.HeaderText = "Item Name";
            this.gcItemName.Name = "gcItemName";
            this.gcItemName.ReadOnly = true;
            this.gcItemName.Width = 125;
            // 
            // gcNetWt
            // 
            this.gcNetWt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcNetWt.DataPropertyName = "NetWt";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcNetWt.DefaultCellStyle = dataGridViewCellStyle3;
            this.gcNetWt.HeaderText = "Net";
            this.gcNetWt.Name = "gcNetWt";
            this.gcNetWt.ReadOnly = true;
            // 
            // gcTouch
            // 
            this.gcTouch.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcTouch.DataPropertyName = "Touch";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcTouch.DefaultCellStyle = dataGridViewCellStyle4;
            this.gcTouch.HeaderText = "Touch";
            this.gcTouch.Name = "gcTouch";
            this.gcTouch.ReadOnly = true;
            this.gcTouch.Width = 50;
            // 
            // gcFineWt
            // 
            this.gcFineWt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcFineWt.DataPropertyName = "FineWt";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcFineWt.DefaultCellStyle = dataGridViewCellStyle5;
            this.gcFineWt.HeaderText = "Fine";
            this.gcFineWt.Name = "gcFineWt";
            this.gcFineWt.ReadOnly = true;
            // 
            // gcQty
            // 
            this.gcQty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcQty.DataPropertyName = "Qty";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcQty.DefaultCellStyle = dataGridViewCellStyle6;
            this.gcQty.HeaderText = "Qty";
            this.gcQty.Name = "gcQty";
            this.gcQty.ReadOnly = true;
            this.gcQty.Width = 50;
            // 
            // gcPerQty
            // 
            this.gcPerQty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPerQty.DataPropertyName = "PerQty";
            this.gcPerQty.HeaderText = "";
            this.gcPerQty.Name = "gcPerQty";
            this.gcPerQty.ReadOnly = true;
            this.gcPerQty.Width = 30;
            // 
            // gcStockValue
            // 
            this.gcStockValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcStockValue.DataPropertyName = "StockValue";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcStockValue.DefaultCellStyle = dataGridViewCellStyle7;
            this.gcStockValue.HeaderText = "Value";
            this.gcStockValue.Name = "gcStockValue";
            this.gcStockValue.ReadOnly = true;
            this.gcStockValue.Width = 130;
            // 
            // gcPerStock
            // 
            this.gcPerStock.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPerStock.DataPropertyName = "PerStock";
            this.gcPerStock.HeaderText = "";
            this.gcPerStock.Name = "gcPerStock";
            this.gcPerStock.ReadOnly = true;
            this.gcPerStock.Visible = false;
            this.gcPerStock.Width = 30;
            // 
            // gcAmount
            // 
            this.gcAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcAmount.DataPropertyName = "Amount";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcAmount.DefaultCellStyle = dataGridViewCellStyle8;
            this.gcAmount.HeaderText = "Amount";
            this.gcAmount.Name = "gcAmount";
            this.gcAmount.ReadOnly = true;
            // 
            // gcNarration
            // 
            this.gcNarration.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcNarration.DataPropertyName = "Narration";
            this.gcNarration.HeaderText = "Narration";
            this.gcNarration.Name = "gcNarration";
            this.gcNarration.ReadOnly = true;
            // 
            // dtECRBindingSource
            // 
            this.dtECRBindingSource.DataMember = "dsECR";
            // 
            // grdRegister
            // 
            this.grdRegister.AllowUserToAddRows = false;
            this.grdRegister.AllowUserToDeleteRows = false;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdRegister.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.grdRegister.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdRegister.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcSPRefID,
            this.gcSPRefType,
            this.gcSPInvoiceNo,
            this.gcSPInvoiceDate,
            this.gcSPAccountName,
            this.gcSPNetWt,
            this.gcSPFine,
            this.gcSPItemTotal,
            this.gcSPCGSTPer,
            this.gcSPCGSTAmount,
            this.gcSPSGSTPer,
            this.gcSPSGSTAmount,
            this.gcSPIGSTPer,
            this.gcSPIGSTAmount,
            this.gcSPAmount,
            this.gcSPRemarks});
            this.grdRegister.Location = new System.Drawing.Point(12, 100);
            this.grdRegister.MultiSelect = false;
            this.grdRegister.Name = "grdRegister";
            this.grdRegister.ReadOnly = true;
            this.grdRegister.RowHeadersVisible = false;
            this.grdRegister.Size = new System.Drawing.Size(1119, 516);
            this.grdRegister.TabIndex = 263;
            this.grdRegister.TabStop = false;
            // 
            // pnlItemTotal
            // 
            this.pnlItemTotal.Controls.Add(this.txtTotalAmount);
            this.pnlItemTotal.Controls.Add(this.txtTotalValue);
            this.pnlItemTotal.Controls.Add(this.txtTotalFine);
            this.pnlItemTotal.Controls.Add(this.txtTotalNet);
            this.pnlItemTotal.Controls.Add(this.lblTotals);
            this.pnlItemTotal.Location = new System.Drawing.Point(23, 619);
            this.pnlItemTotal.Name = "pnlItemTotal";
            this.pnlItemTotal.Size = new System.Drawing.Size(1106, 29);
            this.pnlItemTotal.TabIndex = 264;
            this.pnlItemTotal.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlItemTotal_Paint);
            // 
            // txtTotalAmount
            // 
            this.txtTotalAmount.Enabled = false;
            this.txtTotalAmount.Location = new System.Drawing.Point(852, 3);
            this.txtTotalAmount.Name = "txtTotalAmount";
            this.txtTotalAmount.ReadOnly = true;
            this.txtTotalAmount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTotalAmount.Size = new System.Drawing.Size(101, 20);
            this.txtTotalAmount.TabIndex = 15;
            this.txtTotalAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalAmount.TextChanged += new System.EventHandler(this.txtTotalAmount_TextChanged);
            // 
            // txtTotalValue
            // 
            this.txtTotalValue.Enabled = false;
            this.txtTotalValue.Location = new System.Drawing.Point(746, 3);
            this.txtTotalValue.Name = "txtTotalValue";
            this.txtTotalValue.ReadOnly = true;
            this.txtTotalValue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTotalValue.Size = new System.Drawing.Size(105, 20);
            this.txtTotalValue.TabIndex = 14;
            this.txtTotalValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTotalFine
            // 
            this.txtTotalFine.Enabled = false;
            this.txtTotalFine.Location = new System.Drawing.Point(535, 3);
            this.txtTotalFine.Name = "txtTotalFine";
            this.txtTotalFine.ReadOnly = true;
            this.txtTotalFine.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTotalFine.Size = new System.Drawing.Size(105, 20);
            this.txtTotalFine.TabIndex = 13;
            this.txtTotalFine.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTotalNet
            // 
            this.txtTotalNet.Enabled = false;
            this.txtTotalNet.Location = new System.Drawing.Point(387, 3);
            this.txtTotalNet.Name = "txtTotalNet";
            this.txtTotalNet.ReadOnly = true;
            this.txtTotalNet.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTotalNet.Size = new System.Drawing.Size(105, 20);
            this.txtTotalNet.TabIndex = 12;
            this.txtTotalNet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTotals
            // 
            this.lblTotals.AutoSize = true;
            this.lblTotals.Location = new System.Drawing.Point(337, 6);
            this.lblTotals.Name = "lblTotals";
            this.lblTotals.Size = new System.Drawing.Size(45, 13);
            this.lblTotals.TabIndex = 0;
            this.lblTotals.Text = "Totals : ";
            // 
            // pnlRegisterTotal
            // 
            this.pnlRegisterTotal.Controls.Add(this.txtTotalSPAmount);
            this.pnlRegisterTotal.Controls.Add(this.txtTotalSPIgstAmount);
            this.pnlRegisterTotal.Controls.Add(this.txtTotalSPSgstAmount);
            this.pnlRegisterTotal.Controls.Add(this.txtTotalSPCgstAmount);
            this.pnlRegisterTotal.Controls.Add(this.txtTotalSPItemTotal);
            this.pnlRegisterTotal.Controls.Add(this.txtTotalSPFine);
            this.pnlRegisterTotal.Controls.Add(this.txtTotalSPNet);
            this.pnlRegisterTotal.Controls.Add(this.label5);
            this.pnlRegisterTotal.Location = new System.Drawing.Point(23, 648);
            this.pnlRegisterTotal.Name = "pnlRegisterTotal";
            this.pnlRegisterTotal.Size = new System.Drawing.Size(1106, 29);
            this.pnlRegisterTotal.TabIndex = 265;
            this.pnlRegisterTotal.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlRegisterTotal_Paint);
            // 
            // txtTotalSPAmount
            // 
            this.txtTotalSPAmount.Enabled = false;
            this.txtTotalSPAmount.Location = new System.Drawing.Point(929, 3);
            this.txtTotalSPAmount.Name = "txtTotalSPAmount";
            this.txtTotalSPAmount.ReadOnly = true;
            this.txtTotalSPAmount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTotalSPAmount.Size = new System.Drawing.Size(79, 20);
            this.txtTotalSPAmount.TabIndex = 18;
            this.txtTotalSPAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalSPAmount.TextChanged += new System.EventHandler(this.textBox3_TextChanged_1);
            // 
            // txtTotalSPIgstAmount
            // 
            this.txtTotalSPIgstAmount.Enabled = false;
            this.txtTotalSPIgstAmount.Location = new System.Drawing.Point(843, 3);
            this.txtTotalSPIgstAmount.Name = "txtTotalSPIgstAmount";
            this.txtTotalSPIgstAmount.ReadOnly = true;
            this.txtTotalSPIgstAmount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTotalSPIgstAmount.Size = new System.Drawing.Size(85, 20);
            this.txtTotalSPIgstAmount.TabIndex = 17;
            this.txtTotalSPIgstAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTotalSPSgstAmount
            // 
            this.txtTotalSPSgstAmount.Enabled = false;
            this.txtTotalSPSgstAmount.Location = new System.Drawing.Point(722, 3);
            this.txtTotalSPSgstAmount.Name = "txtTotalSPSgstAmount";
            this.txtTotalSPSgstAmount.ReadOnly = true;
            this.txtTotalSPSgstAmount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTotalSPSgstAmount.Size = new System.Drawing.Size(84, 20);
            this.txtTotalSPSgstAmount.TabIndex = 16;
            this.txtTotalSPSgstAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTotalSPCgstAmount
            // 
            this.txtTotalSPCgstAmount.Enabled = false;
            this.txtTotalSPCgstAmount.Location = new System.Drawing.Point(601, 3);
            this.txtTotalSPCgstAmount.Name = "txtTotalSPCgstAmount";
            this.txtTotalSPCgstAmount.ReadOnly = true;
            this.txtTotalSPCgstAmount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTotalSPCgstAmount.Size = new System.Drawing.Size(85, 20);
            this.txtTotalSPCgstAmount.TabIndex = 15;
            this.txtTotalSPCgstAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTotalSPItemTotal
            // 
            this.txtTotalSPItemTotal.Enabled = false;
            this.txtTotalSPItemTotal.Location = new System.Drawing.Point(499, 3);
            this.txtTotalSPItemTotal.Name = "txtTotalSPItemTotal";
            this.txtTotalSPItemTotal.ReadOnly = true;
            this.txtTotalSPItemTotal.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTotalSPItemTotal.Size = new System.Drawing.Size(67, 20);
            this.txtTotalSPItemTotal.TabIndex = 14;
            this.txtTotalSPItemTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTotalSPFine
            // 
            this.txtTotalSPFine.Enabled = false;
            this.txtTotalSPFine.Location = new System.Drawing.Point(396, 3);
            this.txtTotalSPFine.Name = "txtTotalSPFine";
            this.txtTotalSPFine.ReadOnly = true;
            this.txtTotalSPFine.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTotalSPFine.Size = new System.Drawing.Size(102, 20);
            this.txtTotalSPFine.TabIndex = 13;
            this.txtTotalSPFine.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalSPFine.TextChanged += new System.EventHandler(this.textBox3_TextChanged);
            // 
            // txtTotalSPNet
            // 
            this.txtTotalSPNet.Enabled = false;
            this.txtTotalSPNet.Location = new System.Drawing.Point(289, 3);
            this.txtTotalSPNet.Name = "txtTotalSPNet";
            this.txtTotalSPNet.ReadOnly = true;
            this.txtTotalSPNet.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTotalSPNet.Size = new System.Drawing.Size(105, 20);
            this.txtTotalSPNet.TabIndex = 12;
            this.txtTotalSPNet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(236, 6);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(45, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Totals : ";
            // 
            // gcSPRefID
            // 
            this.gcSPRefID.DataPropertyName = "RefID";
            this.gcSPRefID.HeaderText = "RefID";
            this.gcSPRefID.Name = "gcSPRefID";
            this.gcSPRefID.ReadOnly = true;
            this.gcSPRefID.Visible = false;
            // 
            // gcSPRefType
            // 
            this.gcSPRefType.DataPropertyName = "RefType";
            this.gcSPRefType.HeaderText = "RefType";
            this.gcSPRefType.Name = "gcSPRefType";
            this.gcSPRefType.ReadOnly = true;
            this.gcSPRefType.Visible = false;
            // 
            // gcSPInvoiceNo
            // 
            this.gcSPInvoiceNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcSPInvoiceNo.DataPropertyName = "InvoiceNo";
            this.gcSPInvoiceNo.HeaderText = "No";
            this.gcSPInvoiceNo.Name = "gcSPInvoiceNo";
            this.gcSPInvoiceNo.ReadOnly = true;
            this.gcSPInvoiceNo.Width = 80;
            // 
            // gcSPInvoiceDate
            // 
            this.gcSPInvoiceDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcSPInvoiceDate.DataPropertyName = "InvoiceDate";
            dataGridViewCellStyle10.Format = "dd/MM/yyyy";
            this.gcSPInvoiceDate.DefaultCellStyle = dataGridViewCellStyle10;
            this.gcSPInvoiceDate.HeaderText = "Date";
            this.gcSPInvoiceDate.Name = "gcSPInvoiceDate";
            this.gcSPInvoiceDate.ReadOnly = true;
            // 
            // gcSPAccountName
            // 
            this.gcSPAccountName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcSPAccountName.DataPropertyName = "AccountName";
            this.gcSPAccountName.HeaderText = "Account Name";
            this.gcSPAccountName.Name = "gcSPAccountName";
            this.gcSPAccountName.ReadOnly = true;
            this.gcSPAccountName.Width = 125;
            // 
            // gcSPNetWt
            // 
            this.gcSPNetWt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcSPNetWt.DataPropertyName = "NetWt";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcSPNetWt.DefaultCellStyle = dataGridViewCellStyle11;
            this.gcSPNetWt.HeaderText = "Weight";
            this.gcSPNetWt.Name = "gcSPNetWt";
            this.gcSPNetWt.ReadOnly = true;
            // 
            // gcSPFine
            // 
            this.gcSPFine.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcSPFine.DataPropertyName = "Fine";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcSPFine.DefaultCellStyle = dataGridViewCellStyle12;
            this.gcSPFine.HeaderText = "Fine";
            this.gcSPFine.Name = "gcSPFine";
            this.gcSPFine.ReadOnly = true;
            this.gcSPFine.Visible = false;
            // 
            // gcSPItemTotal
            // 
            this.gcSPItemTotal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcSPItemTotal.DataPropertyName = "ItemTotal";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcSPItemTotal.DefaultCellStyle = dataGridViewCellStyle13;
            this.gcSPItemTotal.HeaderText = "Item Total";
            this.gcSPItemTotal.Name = "gcSPItemTotal";
            this.gcSPItemTotal.ReadOnly = true;
            this.gcSPItemTotal.Width = 70;
            // 
            // gcSPCGSTPer
            // 
            this.gcSPCGSTPer.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcSPCGSTPer.DataPropertyName = "CGSTPer";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcSPCGSTPer.DefaultCellStyle = dataGridViewCellStyle14;
            this.gcSPCGSTPer.HeaderText = "CGST %";
            this.gcSPCGSTPer.Name = "gcSPCGSTPer";
            this.gcSPCGSTPer.ReadOnly = true;
            this.gcSPCGSTPer.Width = 40;
            // 
            // gcSPCGSTAmount
            // 
            this.gcSPCGSTAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcSPCGSTAmount.DataPropertyName = "CGSTAmount";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcSPCGSTAmount.DefaultCellStyle = dataGridViewCellStyle15;
            this.gcSPCGSTAmount.HeaderText = "CGST Amount";
            this.gcSPCGSTAmount.Name = "gcSPCGSTAmount";
            this.gcSPCGSTAmount.ReadOnly = true;
            this.gcSPCGSTAmount.Width = 80;
            // 
            // gcSPSGSTPer
            // 
            this.gcSPSGSTPer.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcSPSGSTPer.DataPropertyName = "SGSTPer";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcSPSGSTPer.DefaultCellStyle = dataGridViewCellStyle16;
            this.gcSPSGSTPer.HeaderText = "SGST %";
            this.gcSPSGSTPer.Name = "gcSPSGSTPer";
            this.gcSPSGSTPer.ReadOnly = true;
            this.gcSPSGSTPer.Width = 40;
            // 
            // gcSPSGSTAmount
            // 
            this.gcSPSGSTAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcSPSGSTAmount.DataPropertyName = "SGSTAmount";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcSPSGSTAmount.DefaultCellStyle = dataGridViewCellStyle17;
            this.gcSPSGSTAmount.HeaderText = "SGST Amount";
            this.gcSPSGSTAmount.Name = "gcSPSGSTAmount";
            this.gcSPSGSTAmount.ReadOnly = true;
            this.gcSPSGSTAmount.Width = 80;
            // 
            // gcSPIGSTPer
            // 
            this.gcSPIGSTPer.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcSPIGSTPer.DataPropertyName = "IGSTPer";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcSPIGSTPer.DefaultCellStyle = dataGridViewCellStyle18;
            this.gcSPIGSTPer.HeaderText = "IGST %";
            this.gcSPIGSTPer.Name = "gcSPIGSTPer";
            this.gcSPIGSTPer.ReadOnly = true;
            this.gcSPIGSTPer.Width = 40;
            // 
            // gcSPIGSTAmount
            // 
            this.gcSPIGSTAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcSPIGSTAmount.DataPropertyName = "IGSTAmount";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcSPIGSTAmount.DefaultCellStyle = dataGridViewCellStyle19;
            this.gcSPIGSTAmount.HeaderText = "IGST Amount";
            this.gcSPIGSTAmount.Name = "gcSPIGSTAmount";
            this.gcSPIGSTAmount.ReadOnly = true;
            this.gcSPIGSTAmount.Width = 80;
            // 
            // gcSPAmount
            // 
            this.gcSPAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcSPAmount.DataPropertyName = "Amount";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcSPAmount.DefaultCellStyle = dataGridViewCellStyle20;
            this.gcSPAmount.HeaderText = "Amount";
            this.gcSPAmount.Name = "gcSPAmount";
            this.gcSPAmount.ReadOnly = true;
            this.gcSPAmount.Width = 80;
            // 
            // gcSPRemarks
            // 
            this.gcSPRemarks.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcSPRemarks.DataPropertyName = "Remarks";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gcSPRemarks.DefaultCellStyle = dataGridViewCellStyle21;
            this.gcSPRemarks.HeaderText = "Remarks";
            this.gcSPRemarks.Name = "gcSPRemarks";
            this.gcSPRemarks.ReadOnly = true;
            // 
            // frmEARegister
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1143, 663);
            this.Controls.Add(this.pnlRegisterTotal);
            this.Controls.Add(this.pnlItemTotal);
            this.Controls.Add(this.grdRegister);
            this.Controls.Add(this.grdItemRegister);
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
            this.Controls.Add(this.rptView);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "frmEARegister";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmRptECR";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmRptECR_FormClosing);
            this.Load += new System.EventHandler(this.frmRptECR_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmEARptAccSummary_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmEARptAccSummary_KeyPress);
            this.pnlPrint.ResumeLayout(false);
            this.pnlPrint.PerformLayout();
            this.pnlInvoceType.ResumeLayout(false);
            this.pnlInvoceType.PerformLayout();
            this.pnlItem.ResumeLayout(false);
            this.pnlItem.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgRightLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomRightCorner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLeftCorner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtECRBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdItemRegister)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdRegister)).EndInit();
            this.pnlItemTotal.ResumeLayout(false);
            this.pnlItemTotal.PerformLayout();
            this.pnlRegisterTotal.ResumeLayout(false);
            this.pnlRegisterTotal.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public bool ShowOnlyReport;
        public long AccountID;
        public long ItemID;
        public long InvoiceTypeID;
        public System.DateTime FromDate;
        public System.DateTime ToDate;
        public int RegisterType = 1;
        public string Dupl = "Original";
        private string PageName = "ECR Report";
        private string WtDecimal = "0";

        private Microsoft.Reporting.WinForms.ReportViewer rptView;
        private System.Windows.Forms.BindingSource dtECRBindingSource;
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
        private System.Windows.Forms.ComboBox cmbAccountName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.DateTimePicker dtToDate;
        private System.Windows.Forms.DateTimePicker dtFromDate;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel pnlItem;
        private System.Windows.Forms.ComboBox cmbItemName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel pnlInvoceType;
        private System.Windows.Forms.ComboBox cmbInvoiceType;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DataGridView grdItemRegister;
        private System.Windows.Forms.DataGridView grdRegister;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Panel pnlItemTotal;
        private System.Windows.Forms.Label lblTotals;
        private System.Windows.Forms.TextBox txtTotalAmount;
        private System.Windows.Forms.TextBox txtTotalValue;
        private System.Windows.Forms.TextBox txtTotalFine;
        private System.Windows.Forms.TextBox txtTotalNet;
        private System.Windows.Forms.Panel pnlRegisterTotal;
        private System.Windows.Forms.TextBox txtTotalSPCgstAmount;
        private System.Windows.Forms.TextBox txtTotalSPItemTotal;
        private System.Windows.Forms.TextBox txtTotalSPFine;
        private System.Windows.Forms.TextBox txtTotalSPNet;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtTotalSPAmount;
        private System.Windows.Forms.TextBox txtTotalSPIgstAmount;
        private System.Windows.Forms.TextBox txtTotalSPSgstAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcRefID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcRefType;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcTransDt;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcAccountName;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcItemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcNetWt;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcTouch;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcFineWt;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPerQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcStockValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPerStock;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcNarration;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcSPRefID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcSPRefType;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcSPInvoiceNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcSPInvoiceDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcSPAccountName;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcSPNetWt;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcSPFine;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcSPItemTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcSPCGSTPer;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcSPCGSTAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcSPSGSTPer;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcSPSGSTAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcSPIGSTPer;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcSPIGSTAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcSPAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcSPRemarks;
    }
}
