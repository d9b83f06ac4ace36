namespace FentaNia.LanvaRio
{
    partial class frmItem2SummoryForKarigar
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmItem2SummoryForKarigar));
            this.pnlMain = new System.Windows.Forms.Panel();
            this.lblPaymentUdhar = new System.Windows.Forms.Label();
            this.lblReceiptJama = new System.Windows.Forms.Label();
            this.grdReceipt = new System.Windows.Forms.DataGridView();
            this.gcItemIDR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemNameR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcNetR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcQtyR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRateR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRateUnitIDR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRateUnitR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcAmountR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlDate = new System.Windows.Forms.Panel();
            this.chkIncludeOpening = new System.Windows.Forms.CheckBox();
            this.lblToDate = new System.Windows.Forms.Label();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.dtpFromDate = new System.Windows.Forms.DateTimePicker();
            this.dtpToDate = new System.Windows.Forms.DateTimePicker();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.gbRunning = new System.Windows.Forms.GroupBox();
            this.lblOpeningQtyDb = new System.Windows.Forms.Label();
            this.lblOpeningQtyCr = new System.Windows.Forms.Label();
            this.lblOpeningQty = new System.Windows.Forms.Label();
            this.lblOpeningNetDb = new System.Windows.Forms.Label();
            this.lblOpeningNetCr = new System.Windows.Forms.Label();
            this.lblOpeningNet = new System.Windows.Forms.Label();
            this.lblUdhar = new System.Windows.Forms.Label();
            this.lblJama = new System.Windows.Forms.Label();
            this.lblOpeningCashDb = new System.Windows.Forms.Label();
            this.lblOpeningCashCr = new System.Windows.Forms.Label();
            this.lblOpeningCash = new System.Windows.Forms.Label();
            this.grdIssue = new System.Windows.Forms.DataGridView();
            this.gcItemIDI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemNameI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcNetI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcQtyI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRateI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRateUnitIDI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRateUnitI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcAmountI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmbName = new System.Windows.Forms.ComboBox();
            this.lblName = new System.Windows.Forms.Label();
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
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdReceipt)).BeginInit();
            this.pnlDate.SuspendLayout();
            this.gbRunning.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdIssue)).BeginInit();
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
            this.pnlMain.Controls.Add(this.lblPaymentUdhar);
            this.pnlMain.Controls.Add(this.lblReceiptJama);
            this.pnlMain.Controls.Add(this.grdReceipt);
            this.pnlMain.Controls.Add(this.pnlDate);
            this.pnlMain.Controls.Add(this.btnSearch);
            this.pnlMain.Controls.Add(this.btnPrint);
            this.pnlMain.Controls.Add(this.gbRunning);
            this.pnlMain.Controls.Add(this.grdIssue);
            this.pnlMain.Controls.Add(this.cmbName);
            this.pnlMain.Controls.Add(this.lblName);
            this.pnlMain.Location = new System.Drawing.Point(8, 29);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1369, 656);
            this.pnlMain.TabIndex = 0;
            // 
            // lblPaymentUdhar
            // 
            this.lblPaymentUdhar.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPaymentUdhar.Location = new System.Drawing.Point(204, 99);
            this.lblPaymentUdhar.Name = "lblPaymentUdhar";
            this.lblPaymentUdhar.Size = new System.Drawing.Size(152, 20);
            this.lblPaymentUdhar.TabIndex = 165;
            this.lblPaymentUdhar.Text = "Payment-Udhar";
            // 
            // lblReceiptJama
            // 
            this.lblReceiptJama.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReceiptJama.Location = new System.Drawing.Point(866, 99);
            this.lblReceiptJama.Name = "lblReceiptJama";
            this.lblReceiptJama.Size = new System.Drawing.Size(139, 20);
            this.lblReceiptJama.TabIndex = 164;
            this.lblReceiptJama.Text = "Receipt-Jama";
            // 
            // grdReceipt
            // 
            this.grdReceipt.AllowUserToAddRows = false;
            this.grdReceipt.AllowUserToDeleteRows = false;
            this.grdReceipt.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdReceipt.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdReceipt.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdReceipt.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcItemIDR,
            this.gcItemNameR,
            this.gcNetR,
            this.gcQtyR,
            this.gcRateR,
            this.gcRateUnitIDR,
            this.gcRateUnitR,
            this.gcAmountR});
            this.grdReceipt.Location = new System.Drawing.Point(679, 122);
            this.grdReceipt.Name = "grdReceipt";
            this.grdReceipt.RowHeadersVisible = false;
            this.grdReceipt.Size = new System.Drawing.Size(661, 529);
            this.grdReceipt.TabIndex = 163;
            this.grdReceipt.TabStop = false;
            this.grdReceipt.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdReceipt_CellEndEdit);
            // 
            // gcItemIDR
            // 
            this.gcItemIDR.DataPropertyName = "ItemID";
            this.gcItemIDR.HeaderText = "ItemID";
            this.gcItemIDR.Name = "gcItemIDR";
            this.gcItemIDR.Visible = false;
            // 
            // gcItemNameR
            // 
            this.gcItemNameR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcItemNameR.DataPropertyName = "ItemName";
            this.gcItemNameR.HeaderText = "Item Name";
            this.gcItemNameR.Name = "gcItemNameR";
            this.gcItemNameR.ReadOnly = true;
            // 
            // gcNetR
            // 
            this.gcNetR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcNetR.DataPropertyName = "Net";
            this.gcNetR.HeaderText = "Net";
            this.gcNetR.Name = "gcNetR";
            this.gcNetR.ReadOnly = true;
            // 
            // gcQtyR
            // 
            this.gcQtyR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcQtyR.DataPropertyName = "Qty";
            this.gcQtyR.HeaderText = "Qty";
            this.gcQtyR.Name = "gcQtyR";
            this.gcQtyR.ReadOnly = true;
            // 
            // gcRateR
            // 
            this.gcRateR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcRateR.DataPropertyName = "Rate";
            this.gcRateR.HeaderText = "Rate";
            this.gcRateR.Name = "gcRateR";
            this.gcRateR.Width = 50;
            // 
            // gcRateUnitIDR
            // 
            this.gcRateUnitIDR.DataPropertyName = "RateUnitID";
            this.gcRateUnitIDR.HeaderText = "RateUnitID";
            this.gcRateUnitIDR.Name = "gcRateUnitIDR";
            this.gcRateUnitIDR.ReadOnly = true;
            this.gcRateUnitIDR.Visible = false;
            // 
            // gcRateUnitR
            // 
            this.gcRateUnitR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcRateUnitR.DataPropertyName = "RateUnit";
            this.gcRateUnitR.HeaderText = "Rate Unit";
            this.gcRateUnitR.Name = "gcRateUnitR";
            this.gcRateUnitR.ReadOnly = true;
            this.gcRateUnitR.Width = 80;
            // 
            // gcAmountR
            // 
            this.gcAmountR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcAmountR.DataPropertyName = "Amount";
            this.gcAmountR.HeaderText = "Amount";
            this.gcAmountR.Name = "gcAmountR";
            this.gcAmountR.ReadOnly = true;
            // 
            // pnlDate
            // 
            this.pnlDate.Controls.Add(this.chkIncludeOpening);
            this.pnlDate.Controls.Add(this.lblToDate);
            this.pnlDate.Controls.Add(this.lblFromDate);
            this.pnlDate.Controls.Add(this.dtpFromDate);
            this.pnlDate.Controls.Add(this.dtpToDate);
            this.pnlDate.Location = new System.Drawing.Point(9, 45);
            this.pnlDate.Name = "pnlDate";
            this.pnlDate.Size = new System.Drawing.Size(404, 50);
            this.pnlDate.TabIndex = 2;
            this.pnlDate.TabStop = true;
            // 
            // chkIncludeOpening
            // 
            this.chkIncludeOpening.AutoSize = true;
            this.chkIncludeOpening.Location = new System.Drawing.Point(55, 27);
            this.chkIncludeOpening.Name = "chkIncludeOpening";
            this.chkIncludeOpening.Size = new System.Drawing.Size(104, 17);
            this.chkIncludeOpening.TabIndex = 214;
            this.chkIncludeOpening.Text = "Include Opening";
            this.chkIncludeOpening.UseVisualStyleBackColor = true;
            this.chkIncludeOpening.Visible = false;
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.Location = new System.Drawing.Point(173, 4);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(49, 13);
            this.lblToDate.TabIndex = 212;
            this.lblToDate.Text = "To Date:";
            this.lblToDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.Location = new System.Drawing.Point(5, 4);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(36, 13);
            this.lblFromDate.TabIndex = 211;
            this.lblFromDate.Text = "From :";
            this.lblFromDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.Checked = false;
            this.dtpFromDate.CustomFormat = "dd/MM/yyyy";
            this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDate.Location = new System.Drawing.Point(53, 2);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.ShowCheckBox = true;
            this.dtpFromDate.Size = new System.Drawing.Size(117, 20);
            this.dtpFromDate.TabIndex = 3;
            this.dtpFromDate.Tag = "";
            this.dtpFromDate.ValueChanged += new System.EventHandler(this.dtpFromDate_ValueChanged);
            // 
            // dtpToDate
            // 
            this.dtpToDate.Checked = false;
            this.dtpToDate.CustomFormat = "dd/MM/yyyy";
            this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDate.Location = new System.Drawing.Point(248, 2);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.ShowCheckBox = true;
            this.dtpToDate.Size = new System.Drawing.Size(117, 20);
            this.dtpToDate.TabIndex = 4;
            this.dtpToDate.ValueChanged += new System.EventHandler(this.dtpToDate_ValueChanged);
            // 
            // btnSearch
            // 
            this.btnSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSearch.Location = new System.Drawing.Point(1025, 29);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(107, 23);
            this.btnSearch.TabIndex = 5;
            this.btnSearch.Tag = "";
            this.btnSearch.Text = "&Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrint.Location = new System.Drawing.Point(1025, 58);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(107, 23);
            this.btnPrint.TabIndex = 6;
            this.btnPrint.Tag = "";
            this.btnPrint.Text = "&Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // gbRunning
            // 
            this.gbRunning.Controls.Add(this.lblOpeningQtyDb);
            this.gbRunning.Controls.Add(this.lblOpeningQtyCr);
            this.gbRunning.Controls.Add(this.lblOpeningQty);
            this.gbRunning.Controls.Add(this.lblOpeningNetDb);
            this.gbRunning.Controls.Add(this.lblOpeningNetCr);
            this.gbRunning.Controls.Add(this.lblOpeningNet);
            this.gbRunning.Controls.Add(this.lblUdhar);
            this.gbRunning.Controls.Add(this.lblJama);
            this.gbRunning.Controls.Add(this.lblOpeningCashDb);
            this.gbRunning.Controls.Add(this.lblOpeningCashCr);
            this.gbRunning.Controls.Add(this.lblOpeningCash);
            this.gbRunning.Location = new System.Drawing.Point(448, -1);
            this.gbRunning.Name = "gbRunning";
            this.gbRunning.Size = new System.Drawing.Size(359, 93);
            this.gbRunning.TabIndex = 159;
            this.gbRunning.TabStop = false;
            // 
            // lblOpeningQtyDb
            // 
            this.lblOpeningQtyDb.AutoSize = true;
            this.lblOpeningQtyDb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOpeningQtyDb.Location = new System.Drawing.Point(237, 50);
            this.lblOpeningQtyDb.Name = "lblOpeningQtyDb";
            this.lblOpeningQtyDb.Size = new System.Drawing.Size(35, 13);
            this.lblOpeningQtyDb.TabIndex = 112;
            this.lblOpeningQtyDb.Text = "CrDb";
            this.lblOpeningQtyDb.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblOpeningQtyCr
            // 
            this.lblOpeningQtyCr.AutoSize = true;
            this.lblOpeningQtyCr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOpeningQtyCr.Location = new System.Drawing.Point(123, 50);
            this.lblOpeningQtyCr.Name = "lblOpeningQtyCr";
            this.lblOpeningQtyCr.Size = new System.Drawing.Size(35, 13);
            this.lblOpeningQtyCr.TabIndex = 111;
            this.lblOpeningQtyCr.Text = "CrDb";
            this.lblOpeningQtyCr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblOpeningQty
            // 
            this.lblOpeningQty.AutoSize = true;
            this.lblOpeningQty.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOpeningQty.Location = new System.Drawing.Point(16, 50);
            this.lblOpeningQty.Name = "lblOpeningQty";
            this.lblOpeningQty.Size = new System.Drawing.Size(26, 13);
            this.lblOpeningQty.TabIndex = 113;
            this.lblOpeningQty.Text = "Qty";
            this.lblOpeningQty.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblOpeningNetDb
            // 
            this.lblOpeningNetDb.AutoSize = true;
            this.lblOpeningNetDb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOpeningNetDb.Location = new System.Drawing.Point(237, 30);
            this.lblOpeningNetDb.Name = "lblOpeningNetDb";
            this.lblOpeningNetDb.Size = new System.Drawing.Size(35, 13);
            this.lblOpeningNetDb.TabIndex = 109;
            this.lblOpeningNetDb.Text = "CrDb";
            this.lblOpeningNetDb.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblOpeningNetCr
            // 
            this.lblOpeningNetCr.AutoSize = true;
            this.lblOpeningNetCr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOpeningNetCr.Location = new System.Drawing.Point(123, 30);
            this.lblOpeningNetCr.Name = "lblOpeningNetCr";
            this.lblOpeningNetCr.Size = new System.Drawing.Size(35, 13);
            this.lblOpeningNetCr.TabIndex = 108;
            this.lblOpeningNetCr.Text = "CrDb";
            this.lblOpeningNetCr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblOpeningNet
            // 
            this.lblOpeningNet.AutoSize = true;
            this.lblOpeningNet.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOpeningNet.Location = new System.Drawing.Point(16, 30);
            this.lblOpeningNet.Name = "lblOpeningNet";
            this.lblOpeningNet.Size = new System.Drawing.Size(27, 13);
            this.lblOpeningNet.TabIndex = 110;
            this.lblOpeningNet.Text = "Net";
            this.lblOpeningNet.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblUdhar
            // 
            this.lblUdhar.AutoSize = true;
            this.lblUdhar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUdhar.ForeColor = System.Drawing.Color.Red;
            this.lblUdhar.Location = new System.Drawing.Point(237, 10);
            this.lblUdhar.Name = "lblUdhar";
            this.lblUdhar.Size = new System.Drawing.Size(36, 13);
            this.lblUdhar.TabIndex = 1;
            this.lblUdhar.Text = "Udhar";
            // 
            // lblJama
            // 
            this.lblJama.AutoSize = true;
            this.lblJama.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblJama.ForeColor = System.Drawing.Color.Green;
            this.lblJama.Location = new System.Drawing.Point(121, 10);
            this.lblJama.Name = "lblJama";
            this.lblJama.Size = new System.Drawing.Size(32, 13);
            this.lblJama.TabIndex = 0;
            this.lblJama.Text = "Jama";
            // 
            // lblOpeningCashDb
            // 
            this.lblOpeningCashDb.AutoSize = true;
            this.lblOpeningCashDb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOpeningCashDb.Location = new System.Drawing.Point(237, 71);
            this.lblOpeningCashDb.Name = "lblOpeningCashDb";
            this.lblOpeningCashDb.Size = new System.Drawing.Size(35, 13);
            this.lblOpeningCashDb.TabIndex = 5;
            this.lblOpeningCashDb.Text = "CrDb";
            this.lblOpeningCashDb.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblOpeningCashCr
            // 
            this.lblOpeningCashCr.AutoSize = true;
            this.lblOpeningCashCr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOpeningCashCr.Location = new System.Drawing.Point(123, 71);
            this.lblOpeningCashCr.Name = "lblOpeningCashCr";
            this.lblOpeningCashCr.Size = new System.Drawing.Size(35, 13);
            this.lblOpeningCashCr.TabIndex = 4;
            this.lblOpeningCashCr.Text = "CrDb";
            this.lblOpeningCashCr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblOpeningCash
            // 
            this.lblOpeningCash.AutoSize = true;
            this.lblOpeningCash.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOpeningCash.Location = new System.Drawing.Point(16, 71);
            this.lblOpeningCash.Name = "lblOpeningCash";
            this.lblOpeningCash.Size = new System.Drawing.Size(35, 13);
            this.lblOpeningCash.TabIndex = 107;
            this.lblOpeningCash.Text = "Cash";
            this.lblOpeningCash.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // grdIssue
            // 
            this.grdIssue.AllowUserToAddRows = false;
            this.grdIssue.AllowUserToDeleteRows = false;
            this.grdIssue.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdIssue.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdIssue.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdIssue.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcItemIDI,
            this.gcItemNameI,
            this.gcNetI,
            this.gcQtyI,
            this.gcRateI,
            this.gcRateUnitIDI,
            this.gcRateUnitI,
            this.gcAmountI});
            this.grdIssue.Location = new System.Drawing.Point(14, 122);
            this.grdIssue.Name = "grdIssue";
            this.grdIssue.RowHeadersVisible = false;
            this.grdIssue.Size = new System.Drawing.Size(661, 529);
            this.grdIssue.TabIndex = 139;
            this.grdIssue.TabStop = false;
            this.grdIssue.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdIssue_CellContentClick);
            this.grdIssue.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdIssue_CellEndEdit);
            // 
            // gcItemIDI
            // 
            this.gcItemIDI.DataPropertyName = "ItemID";
            this.gcItemIDI.HeaderText = "ItemID";
            this.gcItemIDI.Name = "gcItemIDI";
            this.gcItemIDI.Visible = false;
            // 
            // gcItemNameI
            // 
            this.gcItemNameI.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcItemNameI.DataPropertyName = "ItemName";
            this.gcItemNameI.HeaderText = "Item Name";
            this.gcItemNameI.Name = "gcItemNameI";
            this.gcItemNameI.ReadOnly = true;
            // 
            // gcNetI
            // 
            this.gcNetI.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcNetI.DataPropertyName = "Net";
            this.gcNetI.HeaderText = "Net";
            this.gcNetI.Name = "gcNetI";
            this.gcNetI.ReadOnly = true;
            // 
            // gcQtyI
            // 
            this.gcQtyI.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcQtyI.DataPropertyName = "Qty";
            this.gcQtyI.HeaderText = "Qty";
            this.gcQtyI.Name = "gcQtyI";
            this.gcQtyI.ReadOnly = true;
            // 
            // gcRateI
            // 
            this.gcRateI.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcRateI.DataPropertyName = "Rate";
            this.gcRateI.HeaderText = "Rate";
            this.gcRateI.Name = "gcRateI";
            this.gcRateI.Width = 50;
            // 
            // gcRateUnitIDI
            // 
            this.gcRateUnitIDI.DataPropertyName = "RateUnitID";
            this.gcRateUnitIDI.HeaderText = "RateUnitID";
            this.gcRateUnitIDI.Name = "gcRateUnitIDI";
            this.gcRateUnitIDI.ReadOnly = true;
            this.gcRateUnitIDI.Visible = false;
            // 
            // gcRateUnitI
            // 
            this.gcRateUnitI.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcRateUnitI.DataPropertyName = "RateUnit";
            this.gcRateUnitI.HeaderText = "Rate Unit";
            this.gcRateUnitI.Name = "gcRateUnitI";
            this.gcRateUnitI.ReadOnly = true;
            this.gcRateUnitI.Width = 80;
            // 
            // gcAmountI
            // 
            this.gcAmountI.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcAmountI.DataPropertyName = "Amount";
            this.gcAmountI.HeaderText = "Amount";
            this.gcAmountI.Name = "gcAmountI";
            this.gcAmountI.ReadOnly = true;
            // 
            // cmbName
            // 
            this.cmbName.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmbName.FormattingEnabled = true;
            this.cmbName.Location = new System.Drawing.Point(63, 13);
            this.cmbName.Name = "cmbName";
            this.cmbName.Size = new System.Drawing.Size(309, 21);
            this.cmbName.TabIndex = 1;
            this.cmbName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbName_KeyUp);
            // 
            // lblName
            // 
            this.lblName.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(21, 16);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(35, 13);
            this.lblName.TabIndex = 93;
            this.lblName.Tag = "*";
            this.lblName.Text = "Name";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // imgMin
            // 
            this.imgMin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgMin.Location = new System.Drawing.Point(79, 2);
            this.imgMin.Margin = new System.Windows.Forms.Padding(0);
            this.imgMin.Name = "imgMin";
            this.imgMin.Size = new System.Drawing.Size(23, 23);
            this.imgMin.TabIndex = 47;
            this.imgMin.TabStop = false;
            this.imgMin.Click += new System.EventHandler(this.imgMin_Click);
            // 
            // imgIcon
            // 
            this.imgIcon.Image = global::FentaNia.LanvaRio.Properties.Resources.Icon;
            this.imgIcon.Location = new System.Drawing.Point(6, 2);
            this.imgIcon.Margin = new System.Windows.Forms.Padding(0);
            this.imgIcon.Name = "imgIcon";
            this.imgIcon.Size = new System.Drawing.Size(23, 23);
            this.imgIcon.TabIndex = 44;
            this.imgIcon.TabStop = false;
            // 
            // lblFormCaption
            // 
            this.lblFormCaption.AutoSize = true;
            this.lblFormCaption.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFormCaption.ForeColor = System.Drawing.Color.White;
            this.lblFormCaption.Image = global::FentaNia.LanvaRio.Properties.Resources.TitleBar;
            this.lblFormCaption.Location = new System.Drawing.Point(33, 6);
            this.lblFormCaption.Name = "lblFormCaption";
            this.lblFormCaption.Size = new System.Drawing.Size(52, 16);
            this.lblFormCaption.TabIndex = 53;
            this.lblFormCaption.Text = "label8";
            this.lblFormCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // imgBottomLine
            // 
            this.imgBottomLine.Location = new System.Drawing.Point(15, 13);
            this.imgBottomLine.Margin = new System.Windows.Forms.Padding(0);
            this.imgBottomLine.Name = "imgBottomLine";
            this.imgBottomLine.Size = new System.Drawing.Size(5, 5);
            this.imgBottomLine.TabIndex = 52;
            this.imgBottomLine.TabStop = false;
            // 
            // imgRightLine
            // 
            this.imgRightLine.Location = new System.Drawing.Point(18, 3);
            this.imgRightLine.Margin = new System.Windows.Forms.Padding(0);
            this.imgRightLine.Name = "imgRightLine";
            this.imgRightLine.Size = new System.Drawing.Size(5, 23);
            this.imgRightLine.TabIndex = 51;
            this.imgRightLine.TabStop = false;
            // 
            // imgBottomRightCorner
            // 
            this.imgBottomRightCorner.Location = new System.Drawing.Point(29, 13);
            this.imgBottomRightCorner.Margin = new System.Windows.Forms.Padding(0);
            this.imgBottomRightCorner.Name = "imgBottomRightCorner";
            this.imgBottomRightCorner.Size = new System.Drawing.Size(5, 5);
            this.imgBottomRightCorner.TabIndex = 50;
            this.imgBottomRightCorner.TabStop = false;
            // 
            // imgBottomLeftCorner
            // 
            this.imgBottomLeftCorner.Location = new System.Drawing.Point(6, 13);
            this.imgBottomLeftCorner.Margin = new System.Windows.Forms.Padding(0);
            this.imgBottomLeftCorner.Name = "imgBottomLeftCorner";
            this.imgBottomLeftCorner.Size = new System.Drawing.Size(5, 5);
            this.imgBottomLeftCorner.TabIndex = 49;
            this.imgBottomLeftCorner.TabStop = false;
            // 
            // imgLeftLine
            // 
            this.imgLeftLine.Location = new System.Drawing.Point(6, 3);
            this.imgLeftLine.Margin = new System.Windows.Forms.Padding(0);
            this.imgLeftLine.Name = "imgLeftLine";
            this.imgLeftLine.Size = new System.Drawing.Size(5, 23);
            this.imgLeftLine.TabIndex = 48;
            this.imgLeftLine.TabStop = false;
            // 
            // imgClose
            // 
            this.imgClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgClose.Location = new System.Drawing.Point(100, 2);
            this.imgClose.Margin = new System.Windows.Forms.Padding(0);
            this.imgClose.Name = "imgClose";
            this.imgClose.Size = new System.Drawing.Size(23, 23);
            this.imgClose.TabIndex = 46;
            this.imgClose.TabStop = false;
            this.imgClose.Click += new System.EventHandler(this.imgClose_Click);
            // 
            // imgTitle
            // 
            this.imgTitle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.imgTitle.ErrorImage = ((System.Drawing.Image)(resources.GetObject("imgTitle.ErrorImage")));
            this.imgTitle.Location = new System.Drawing.Point(29, 2);
            this.imgTitle.Margin = new System.Windows.Forms.Padding(0);
            this.imgTitle.Name = "imgTitle";
            this.imgTitle.Size = new System.Drawing.Size(335, 23);
            this.imgTitle.TabIndex = 45;
            this.imgTitle.TabStop = false;
            // 
            // frmItem2SummoryForKarigar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1370, 696);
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
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmItem2SummoryForKarigar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Login";
            this.Load += new System.EventHandler(this.frmItem2SummoryForKarigar_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmItem2SummoryForKarigar_KeyDown);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdReceipt)).EndInit();
            this.pnlDate.ResumeLayout(false);
            this.pnlDate.PerformLayout();
            this.gbRunning.ResumeLayout(false);
            this.gbRunning.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdIssue)).EndInit();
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

        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Label lblName;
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
        private System.Windows.Forms.ComboBox cmbName;
        private System.Windows.Forms.DataGridView grdIssue;
        private System.Windows.Forms.GroupBox gbRunning;
        private System.Windows.Forms.Label lblOpeningQtyDb;
        private System.Windows.Forms.Label lblOpeningQtyCr;
        private System.Windows.Forms.Label lblOpeningQty;
        private System.Windows.Forms.Label lblOpeningNetDb;
        private System.Windows.Forms.Label lblOpeningNetCr;
        private System.Windows.Forms.Label lblOpeningNet;
        private System.Windows.Forms.Label lblUdhar;
        private System.Windows.Forms.Label lblJama;
        private System.Windows.Forms.Label lblOpeningCashDb;
        private System.Windows.Forms.Label lblOpeningCashCr;
        private System.Windows.Forms.Label lblOpeningCash;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Panel pnlDate;
        private System.Windows.Forms.Label lblToDate;
        private System.Windows.Forms.Label lblFromDate;
        private System.Windows.Forms.DateTimePicker dtpFromDate;
        private System.Windows.Forms.DateTimePicker dtpToDate;
        private System.Windows.Forms.DataGridView grdReceipt;
        private System.Windows.Forms.Label lblReceiptJama;
        private System.Windows.Forms.Label lblPaymentUdhar;
        private System.Windows.Forms.CheckBox chkIncludeOpening;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcItemIDR;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcItemNameR;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcNetR;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcQtyR;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcRateR;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcRateUnitIDR;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcRateUnitR;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcAmountR;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcItemIDI;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcItemNameI;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcNetI;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcQtyI;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcRateI;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcRateUnitIDI;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcRateUnitI;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcAmountI;
    }
}
