namespace FentaNia.LanvaRio
{
    partial class frmRptKarigarAcTFormat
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRptKarigarAcTFormat));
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
            this.btnSearch = new System.Windows.Forms.Button();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.grdReceiptDetail = new System.Windows.Forms.DataGridView();
            this.pnlRegister = new System.Windows.Forms.Panel();
            this.chkSummary = new System.Windows.Forms.CheckedListBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblProcessSummary = new System.Windows.Forms.Label();
            this.btnProcessPnlSave = new System.Windows.Forms.Button();
            this.pnlMulLabour = new System.Windows.Forms.Panel();
            this.grdMulLabour = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPoint = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcMulLabAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.imgMetalInProcess = new System.Windows.Forms.PictureBox();
            this.lblMetalInProcess = new System.Windows.Forms.Label();
            this.rptViewer = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.rptView = new Microsoft.Reporting.WinForms.ReportViewer();
            this.pnlDetail = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.dtpRToDate = new System.Windows.Forms.DateTimePicker();
            this.dtpRFromDate = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbProcessName = new System.Windows.Forms.ComboBox();
            this.lblKarigar = new System.Windows.Forms.Label();
            this.cmbKarigar = new System.Windows.Forms.ComboBox();
            this.lblProcessNo = new System.Windows.Forms.Label();
            this.cmbProcessNo = new System.Windows.Forms.ComboBox();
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
            this.gcUdharDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RecNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcUItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcUGross = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcULess = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcUNet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcUQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcURatePer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcURate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcUdharAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcUdharNarration = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRecDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRecNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPayModeLabel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcJGross = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcLess = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcNet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcLabour = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcNarration = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPayMode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPRTypeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRecID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDRefType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRDataType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcIsOrnament = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcUCash = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcUdharBank = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCash = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBank = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRDPrint = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcJRecID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdReceiptDetail)).BeginInit();
            this.pnlRegister.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pnlMulLabour.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMulLabour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgMetalInProcess)).BeginInit();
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
            this.btnSearch.Location = new System.Drawing.Point(1216, 7);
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
            this.pnlMain.Controls.Add(this.grdReceiptDetail);
            this.pnlMain.Controls.Add(this.pnlRegister);
            this.pnlMain.Controls.Add(this.pnlMulLabour);
            this.pnlMain.Controls.Add(this.rptViewer);
            this.pnlMain.Controls.Add(this.rptView);
            this.pnlMain.Controls.Add(this.pnlDetail);
            this.pnlMain.Location = new System.Drawing.Point(4, 27);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1356, 659);
            this.pnlMain.TabIndex = 0;
            this.pnlMain.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMain_Paint);
            // 
            // grdReceiptDetail
            // 
            this.grdReceiptDetail.AllowUserToAddRows = false;
            this.grdReceiptDetail.AllowUserToDeleteRows = false;
            this.grdReceiptDetail.AllowUserToOrderColumns = true;
            this.grdReceiptDetail.AllowUserToResizeColumns = false;
            this.grdReceiptDetail.AllowUserToResizeRows = false;
            this.grdReceiptDetail.BackgroundColor = System.Drawing.Color.White;
            this.grdReceiptDetail.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.grdReceiptDetail.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(205)))), ((int)(((byte)(188)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdReceiptDetail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdReceiptDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdReceiptDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcUdharDate,
            this.RecNo,
            this.gcUItemName,
            this.gcUGross,
            this.gcULess,
            this.gcUNet,
            this.gcUQty,
            this.gcURatePer,
            this.gcURate,
            this.gcUdharAmount,
            this.gcUdharNarration,
            this.gcB,
            this.gcRecDate,
            this.gcRecNo,
            this.gcPayModeLabel,
            this.gcJGross,
            this.gcLess,
            this.gcNet,
            this.gcQty,
            this.gcPer,
            this.gcLabour,
            this.gcAmount,
            this.gcNarration,
            this.gcPayMode,
            this.gcPRTypeID,
            this.gcRecID,
            this.gcDRefType,
            this.gcRDataType,
            this.gcIsOrnament,
            this.gcUCash,
            this.gcUdharBank,
            this.gcCash,
            this.gcBank,
            this.gcRDPrint,
            this.gcJRecID});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(167)))), ((int)(((byte)(167)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdReceiptDetail.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdReceiptDetail.EnableHeadersVisualStyles = false;
            this.grdReceiptDetail.Location = new System.Drawing.Point(13, 84);
            this.grdReceiptDetail.MultiSelect = false;
            this.grdReceiptDetail.Name = "grdReceiptDetail";
            this.grdReceiptDetail.RowHeadersVisible = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            this.grdReceiptDetail.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.grdReceiptDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grdReceiptDetail.Size = new System.Drawing.Size(1337, 559);
            this.grdReceiptDetail.TabIndex = 563;
            this.grdReceiptDetail.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdReport_CellDoubleClick);
            // 
            // pnlRegister
            // 
            this.pnlRegister.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlRegister.Controls.Add(this.chkSummary);
            this.pnlRegister.Controls.Add(this.pictureBox1);
            this.pnlRegister.Controls.Add(this.lblProcessSummary);
            this.pnlRegister.Controls.Add(this.btnProcessPnlSave);
            this.pnlRegister.Location = new System.Drawing.Point(935, 191);
            this.pnlRegister.Name = "pnlRegister";
            this.pnlRegister.Size = new System.Drawing.Size(205, 270);
            this.pnlRegister.TabIndex = 562;
            this.pnlRegister.Visible = false;
            // 
            // chkSummary
            // 
            this.chkSummary.FormattingEnabled = true;
            this.chkSummary.Location = new System.Drawing.Point(5, 33);
            this.chkSummary.Name = "chkSummary";
            this.chkSummary.Size = new System.Drawing.Size(192, 199);
            this.chkSummary.TabIndex = 552;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBox1.Location = new System.Drawing.Point(176, 2);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(23, 21);
            this.pictureBox1.TabIndex = 550;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // lblProcessSummary
            // 
            this.lblProcessSummary.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProcessSummary.ForeColor = System.Drawing.Color.White;
            this.lblProcessSummary.Image = ((System.Drawing.Image)(resources.GetObject("lblProcessSummary.Image")));
            this.lblProcessSummary.Location = new System.Drawing.Point(0, 1);
            this.lblProcessSummary.Name = "lblProcessSummary";
            this.lblProcessSummary.Size = new System.Drawing.Size(197, 22);
            this.lblProcessSummary.TabIndex = 549;
            this.lblProcessSummary.Text = "Process Summary";
            this.lblProcessSummary.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnProcessPnlSave
            // 
            this.btnProcessPnlSave.Location = new System.Drawing.Point(44, 235);
            this.btnProcessPnlSave.Name = "btnProcessPnlSave";
            this.btnProcessPnlSave.Size = new System.Drawing.Size(95, 23);
            this.btnProcessPnlSave.TabIndex = 548;
            this.btnProcessPnlSave.Tag = "*";
            this.btnProcessPnlSave.Text = "Save";
            this.btnProcessPnlSave.UseVisualStyleBackColor = true;
            this.btnProcessPnlSave.Click += new System.EventHandler(this.btnProcessPnlSave_Click);
            // 
            // pnlMulLabour
            // 
            this.pnlMulLabour.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMulLabour.Controls.Add(this.grdMulLabour);
            this.pnlMulLabour.Controls.Add(this.imgMetalInProcess);
            this.pnlMulLabour.Controls.Add(this.lblMetalInProcess);
            this.pnlMulLabour.Location = new System.Drawing.Point(447, 244);
            this.pnlMulLabour.Name = "pnlMulLabour";
            this.pnlMulLabour.Size = new System.Drawing.Size(463, 170);
            this.pnlMulLabour.TabIndex = 561;
            this.pnlMulLabour.Visible = false;
            // 
            // grdMulLabour
            // 
            this.grdMulLabour.AllowUserToAddRows = false;
            this.grdMulLabour.AllowUserToDeleteRows = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdMulLabour.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grdMulLabour.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdMulLabour.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.gcPoint,
            this.dataGridViewTextBoxColumn3,
            this.gcMulLabAmount});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdMulLabour.DefaultCellStyle = dataGridViewCellStyle5;
            this.grdMulLabour.Location = new System.Drawing.Point(4, 27);
            this.grdMulLabour.Name = "grdMulLabour";
            this.grdMulLabour.ReadOnly = true;
            this.grdMulLabour.RowHeadersVisible = false;
            this.grdMulLabour.Size = new System.Drawing.Size(453, 133);
            this.grdMulLabour.TabIndex = 241;
            this.grdMulLabour.TabStop = false;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Remarks";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle6.NullValue = null;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridViewTextBoxColumn1.HeaderText = "Remarks";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn2.DataPropertyName = "Qty";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle7.Format = "N3";
            dataGridViewCellStyle7.NullValue = null;
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridViewTextBoxColumn2.HeaderText = "Qty";
            this.dataGridViewTextBoxColumn2.MinimumWidth = 80;
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 80;
            // 
            // gcPoint
            // 
            this.gcPoint.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPoint.DataPropertyName = "Point";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcPoint.DefaultCellStyle = dataGridViewCellStyle8;
            this.gcPoint.HeaderText = "Point";
            this.gcPoint.Name = "gcPoint";
            this.gcPoint.ReadOnly = true;
            this.gcPoint.Width = 80;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn3.DataPropertyName = "Rate";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle9.Format = "N3";
            dataGridViewCellStyle9.NullValue = null;
            this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridViewTextBoxColumn3.HeaderText = "Rate";
            this.dataGridViewTextBoxColumn3.MinimumWidth = 80;
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 80;
            // 
            // gcMulLabAmount
            // 
            this.gcMulLabAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcMulLabAmount.DataPropertyName = "Amount";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle10.Format = "N2";
            this.gcMulLabAmount.DefaultCellStyle = dataGridViewCellStyle10;
            this.gcMulLabAmount.HeaderText = "Amount";
            this.gcMulLabAmount.Name = "gcMulLabAmount";
            this.gcMulLabAmount.ReadOnly = true;
            this.gcMulLabAmount.Width = 80;
            // 
            // imgMetalInProcess
            // 
            this.imgMetalInProcess.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgMetalInProcess.Location = new System.Drawing.Point(433, 3);
            this.imgMetalInProcess.Margin = new System.Windows.Forms.Padding(0);
            this.imgMetalInProcess.Name = "imgMetalInProcess";
            this.imgMetalInProcess.Size = new System.Drawing.Size(23, 21);
            this.imgMetalInProcess.TabIndex = 240;
            this.imgMetalInProcess.TabStop = false;
            this.imgMetalInProcess.Click += new System.EventHandler(this.imgMetalInProcess_Click);
            // 
            // lblMetalInProcess
            // 
            this.lblMetalInProcess.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMetalInProcess.ForeColor = System.Drawing.Color.White;
            this.lblMetalInProcess.Image = ((System.Drawing.Image)(resources.GetObject("lblMetalInProcess.Image")));
            this.lblMetalInProcess.Location = new System.Drawing.Point(5, 3);
            this.lblMetalInProcess.Name = "lblMetalInProcess";
            this.lblMetalInProcess.Size = new System.Drawing.Size(452, 21);
            this.lblMetalInProcess.TabIndex = 239;
            this.lblMetalInProcess.Text = "Multiple Labor Detail";
            this.lblMetalInProcess.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rptViewer
            // 
            this.rptViewer.ActiveViewIndex = -1;
            this.rptViewer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rptViewer.Cursor = System.Windows.Forms.Cursors.Default;
            this.rptViewer.Location = new System.Drawing.Point(8, 83);
            this.rptViewer.Name = "rptViewer";
            this.rptViewer.Size = new System.Drawing.Size(1325, 486);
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
            this.pnlDetail.Controls.Add(this.label4);
            this.pnlDetail.Controls.Add(this.label5);
            this.pnlDetail.Controls.Add(this.dtpRToDate);
            this.pnlDetail.Controls.Add(this.dtpRFromDate);
            this.pnlDetail.Controls.Add(this.label2);
            this.pnlDetail.Controls.Add(this.label3);
            this.pnlDetail.Controls.Add(this.label1);
            this.pnlDetail.Controls.Add(this.cmbProcessName);
            this.pnlDetail.Controls.Add(this.lblKarigar);
            this.pnlDetail.Controls.Add(this.cmbKarigar);
            this.pnlDetail.Controls.Add(this.lblProcessNo);
            this.pnlDetail.Controls.Add(this.cmbProcessNo);
            this.pnlDetail.Controls.Add(this.dtpToDate);
            this.pnlDetail.Controls.Add(this.dtpFromDate);
            this.pnlDetail.Controls.Add(this.btnSearch);
            this.pnlDetail.Controls.Add(this.lblFromDate);
            this.pnlDetail.Controls.Add(this.lblToDate);
            this.pnlDetail.Controls.Add(this.btnPrint);
            this.pnlDetail.Location = new System.Drawing.Point(10, 4);
            this.pnlDetail.Name = "pnlDetail";
            this.pnlDetail.Size = new System.Drawing.Size(1340, 73);
            this.pnlDetail.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(653, 14);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(32, 13);
            this.label4.TabIndex = 255;
            this.label4.Tag = "";
            this.label4.Text = "Issue";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label4.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(641, 44);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(44, 13);
            this.label5.TabIndex = 254;
            this.label5.Tag = "";
            this.label5.Text = "Receipt";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label5.Visible = false;
            // 
            // dtpRToDate
            // 
            this.dtpRToDate.Checked = false;
            this.dtpRToDate.CustomFormat = "dd/MM/yyyy";
            this.dtpRToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpRToDate.Location = new System.Drawing.Point(1003, 40);
            this.dtpRToDate.Name = "dtpRToDate";
            this.dtpRToDate.ShowCheckBox = true;
            this.dtpRToDate.Size = new System.Drawing.Size(117, 20);
            this.dtpRToDate.TabIndex = 251;
            this.dtpRToDate.Visible = false;
            // 
            // dtpRFromDate
            // 
            this.dtpRFromDate.Checked = false;
            this.dtpRFromDate.CustomFormat = "dd/MM/yyyy";
            this.dtpRFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpRFromDate.Location = new System.Drawing.Point(788, 40);
            this.dtpRFromDate.Name = "dtpRFromDate";
            this.dtpRFromDate.ShowCheckBox = true;
            this.dtpRFromDate.Size = new System.Drawing.Size(117, 20);
            this.dtpRFromDate.TabIndex = 250;
            this.dtpRFromDate.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(702, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 13);
            this.label2.TabIndex = 252;
            this.label2.Tag = "";
            this.label2.Text = "From Date :";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label2.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(923, 44);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(52, 13);
            this.label3.TabIndex = 253;
            this.label3.Tag = "";
            this.label3.Text = "To Date :";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label3.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 13);
            this.label1.TabIndex = 130;
            this.label1.Tag = "";
            this.label1.Text = "Process Name :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label1.Visible = false;
            // 
            // cmbProcessName
            // 
            this.cmbProcessName.FormattingEnabled = true;
            this.cmbProcessName.Location = new System.Drawing.Point(112, 40);
            this.cmbProcessName.Name = "cmbProcessName";
            this.cmbProcessName.Size = new System.Drawing.Size(107, 21);
            this.cmbProcessName.TabIndex = 129;
            this.cmbProcessName.Tag = "1";
            this.cmbProcessName.Visible = false;
            this.cmbProcessName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbProcessName_KeyUp);
            // 
            // lblKarigar
            // 
            this.lblKarigar.AutoSize = true;
            this.lblKarigar.Location = new System.Drawing.Point(234, 12);
            this.lblKarigar.Name = "lblKarigar";
            this.lblKarigar.Size = new System.Drawing.Size(46, 13);
            this.lblKarigar.TabIndex = 128;
            this.lblKarigar.Tag = "";
            this.lblKarigar.Text = "Karigar :";
            this.lblKarigar.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbKarigar
            // 
            this.cmbKarigar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKarigar.FormattingEnabled = true;
            this.cmbKarigar.Location = new System.Drawing.Point(319, 10);
            this.cmbKarigar.Name = "cmbKarigar";
            this.cmbKarigar.Size = new System.Drawing.Size(281, 21);
            this.cmbKarigar.TabIndex = 127;
            this.cmbKarigar.Tag = "1";
            this.cmbKarigar.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbKarigar_KeyUp);
            // 
            // lblProcessNo
            // 
            this.lblProcessNo.AutoSize = true;
            this.lblProcessNo.Location = new System.Drawing.Point(10, 13);
            this.lblProcessNo.Name = "lblProcessNo";
            this.lblProcessNo.Size = new System.Drawing.Size(68, 13);
            this.lblProcessNo.TabIndex = 126;
            this.lblProcessNo.Tag = "";
            this.lblProcessNo.Text = "Process No :";
            this.lblProcessNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblProcessNo.Visible = false;
            // 
            // cmbProcessNo
            // 
            this.cmbProcessNo.FormattingEnabled = true;
            this.cmbProcessNo.Location = new System.Drawing.Point(112, 11);
            this.cmbProcessNo.Name = "cmbProcessNo";
            this.cmbProcessNo.Size = new System.Drawing.Size(107, 21);
            this.cmbProcessNo.TabIndex = 125;
            this.cmbProcessNo.Tag = "1";
            this.cmbProcessNo.Visible = false;
            this.cmbProcessNo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbProcessNo_KeyUp);
            // 
            // dtpToDate
            // 
            this.dtpToDate.Checked = false;
            this.dtpToDate.CustomFormat = "dd/MM/yyyy";
            this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDate.Location = new System.Drawing.Point(1003, 10);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.ShowCheckBox = true;
            this.dtpToDate.Size = new System.Drawing.Size(117, 20);
            this.dtpToDate.TabIndex = 1;
            this.dtpToDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpFromDate_KeyPress);
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.Checked = false;
            this.dtpFromDate.CustomFormat = "dd/MM/yyyy";
            this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDate.Location = new System.Drawing.Point(788, 10);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.ShowCheckBox = true;
            this.dtpFromDate.Size = new System.Drawing.Size(117, 20);
            this.dtpFromDate.TabIndex = 0;
            this.dtpFromDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpFromDate_KeyPress);
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.Location = new System.Drawing.Point(702, 14);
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
            this.lblToDate.Location = new System.Drawing.Point(923, 14);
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
            this.btnPrint.Location = new System.Drawing.Point(1216, 42);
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
            // gcUdharDate
            // 
            this.gcUdharDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcUdharDate.DataPropertyName = "RecDt";
            this.gcUdharDate.HeaderText = "Udhar Date";
            this.gcUdharDate.Name = "gcUdharDate";
            this.gcUdharDate.Width = 80;
            // 
            // RecNo
            // 
            this.RecNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.RecNo.DataPropertyName = "RecNo";
            this.RecNo.HeaderText = "Rec No";
            this.RecNo.Name = "RecNo";
            this.RecNo.Width = 40;
            // 
            // gcUItemName
            // 
            this.gcUItemName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcUItemName.DataPropertyName = "PayModeLabel";
            this.gcUItemName.HeaderText = "Item Name";
            this.gcUItemName.Name = "gcUItemName";
            this.gcUItemName.Width = 120;
            // 
            // gcUGross
            // 
            this.gcUGross.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcUGross.DataPropertyName = "Gross";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.Red;
            this.gcUGross.DefaultCellStyle = dataGridViewCellStyle11;
            this.gcUGross.HeaderText = "Gross";
            this.gcUGross.Name = "gcUGross";
            this.gcUGross.Width = 60;
            // 
            // gcULess
            // 
            this.gcULess.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcULess.DataPropertyName = "Less";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcULess.DefaultCellStyle = dataGridViewCellStyle12;
            this.gcULess.HeaderText = "Less";
            this.gcULess.Name = "gcULess";
            this.gcULess.Width = 60;
            // 
            // gcUNet
            // 
            this.gcUNet.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcUNet.DataPropertyName = "Net";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcUNet.DefaultCellStyle = dataGridViewCellStyle13;
            this.gcUNet.HeaderText = "Net";
            this.gcUNet.Name = "gcUNet";
            this.gcUNet.Width = 60;
            // 
            // gcUQty
            // 
            this.gcUQty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcUQty.DataPropertyName = "Qty";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcUQty.DefaultCellStyle = dataGridViewCellStyle14;
            this.gcUQty.HeaderText = "Qty";
            this.gcUQty.Name = "gcUQty";
            this.gcUQty.Width = 40;
            // 
            // gcURatePer
            // 
            this.gcURatePer.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcURatePer.DataPropertyName = "Per";
            this.gcURatePer.HeaderText = "Per";
            this.gcURatePer.Name = "gcURatePer";
            this.gcURatePer.Width = 40;
            // 
            // gcURate
            // 
            this.gcURate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcURate.DataPropertyName = "Labour";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcURate.DefaultCellStyle = dataGridViewCellStyle15;
            this.gcURate.HeaderText = "Rate";
            this.gcURate.Name = "gcURate";
            this.gcURate.Width = 50;
            // 
            // gcUdharAmount
            // 
            this.gcUdharAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcUdharAmount.DataPropertyName = "Amount";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcUdharAmount.DefaultCellStyle = dataGridViewCellStyle16;
            this.gcUdharAmount.HeaderText = "Amount";
            this.gcUdharAmount.Name = "gcUdharAmount";
            this.gcUdharAmount.Width = 60;
            // 
            // gcUdharNarration
            // 
            this.gcUdharNarration.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcUdharNarration.DataPropertyName = "Narration";
            this.gcUdharNarration.HeaderText = "Narration";
            this.gcUdharNarration.Name = "gcUdharNarration";
            // 
            // gcB
            // 
            this.gcB.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcB.HeaderText = "";
            this.gcB.Name = "gcB";
            this.gcB.Width = 5;
            // 
            // gcRecDate
            // 
            this.gcRecDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcRecDate.DataPropertyName = "JRecDt";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle17.Format = "dd/MM/yyyy";
            this.gcRecDate.DefaultCellStyle = dataGridViewCellStyle17;
            this.gcRecDate.HeaderText = "Jama Date";
            this.gcRecDate.Name = "gcRecDate";
            this.gcRecDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.gcRecDate.Width = 80;
            // 
            // gcRecNo
            // 
            this.gcRecNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcRecNo.DataPropertyName = "JRecNo";
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.MediumSeaGreen;
            this.gcRecNo.DefaultCellStyle = dataGridViewCellStyle18;
            this.gcRecNo.HeaderText = "Rec No";
            this.gcRecNo.Name = "gcRecNo";
            this.gcRecNo.Width = 40;
            // 
            // gcPayModeLabel
            // 
            this.gcPayModeLabel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPayModeLabel.DataPropertyName = "JPayModeLabel";
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.MediumSeaGreen;
            this.gcPayModeLabel.DefaultCellStyle = dataGridViewCellStyle19;
            this.gcPayModeLabel.HeaderText = "Item  Name";
            this.gcPayModeLabel.Name = "gcPayModeLabel";
            this.gcPayModeLabel.Width = 120;
            // 
            // gcJGross
            // 
            this.gcJGross.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcJGross.DataPropertyName = "JGross";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcJGross.DefaultCellStyle = dataGridViewCellStyle20;
            this.gcJGross.HeaderText = "Gross";
            this.gcJGross.Name = "gcJGross";
            this.gcJGross.Width = 60;
            // 
            // gcLess
            // 
            this.gcLess.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcLess.DataPropertyName = "JLess";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcLess.DefaultCellStyle = dataGridViewCellStyle21;
            this.gcLess.HeaderText = "Less";
            this.gcLess.Name = "gcLess";
            this.gcLess.Width = 60;
            // 
            // gcNet
            // 
            this.gcNet.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcNet.DataPropertyName = "JNet";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcNet.DefaultCellStyle = dataGridViewCellStyle22;
            this.gcNet.HeaderText = "Net";
            this.gcNet.Name = "gcNet";
            this.gcNet.Width = 60;
            // 
            // gcQty
            // 
            this.gcQty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcQty.DataPropertyName = "JQty";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle23.BackColor = System.Drawing.Color.MediumSeaGreen;
            dataGridViewCellStyle23.NullValue = null;
            this.gcQty.DefaultCellStyle = dataGridViewCellStyle23;
            this.gcQty.HeaderText = "Qty";
            this.gcQty.Name = "gcQty";
            this.gcQty.Width = 40;
            // 
            // gcPer
            // 
            this.gcPer.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPer.DataPropertyName = "JPer";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle24.BackColor = System.Drawing.Color.MediumSeaGreen;
            this.gcPer.DefaultCellStyle = dataGridViewCellStyle24;
            this.gcPer.HeaderText = "Per";
            this.gcPer.Name = "gcPer";
            this.gcPer.Width = 40;
            // 
            // gcLabour
            // 
            this.gcLabour.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcLabour.DataPropertyName = "JLabour";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle25.BackColor = System.Drawing.Color.MediumSeaGreen;
            dataGridViewCellStyle25.NullValue = null;
            this.gcLabour.DefaultCellStyle = dataGridViewCellStyle25;
            this.gcLabour.HeaderText = "Rate";
            this.gcLabour.Name = "gcLabour";
            this.gcLabour.Width = 50;
            // 
            // gcAmount
            // 
            this.gcAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcAmount.DataPropertyName = "JAmount";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle26.BackColor = System.Drawing.Color.MediumSeaGreen;
            dataGridViewCellStyle26.NullValue = null;
            this.gcAmount.DefaultCellStyle = dataGridViewCellStyle26;
            this.gcAmount.HeaderText = "Amount";
            this.gcAmount.Name = "gcAmount";
            this.gcAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.gcAmount.Width = 60;
            // 
            // gcNarration
            // 
            this.gcNarration.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcNarration.DataPropertyName = "JNarration";
            dataGridViewCellStyle27.BackColor = System.Drawing.Color.MediumSeaGreen;
            this.gcNarration.DefaultCellStyle = dataGridViewCellStyle27;
            this.gcNarration.HeaderText = "Narration";
            this.gcNarration.Name = "gcNarration";
            // 
            // gcPayMode
            // 
            this.gcPayMode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPayMode.DataPropertyName = "PayMode";
            dataGridViewCellStyle28.BackColor = System.Drawing.Color.MediumSeaGreen;
            this.gcPayMode.DefaultCellStyle = dataGridViewCellStyle28;
            this.gcPayMode.HeaderText = "PayMode";
            this.gcPayMode.Name = "gcPayMode";
            this.gcPayMode.Visible = false;
            // 
            // gcPRTypeID
            // 
            this.gcPRTypeID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPRTypeID.DataPropertyName = "PRTypeID";
            dataGridViewCellStyle29.BackColor = System.Drawing.Color.MediumSeaGreen;
            this.gcPRTypeID.DefaultCellStyle = dataGridViewCellStyle29;
            this.gcPRTypeID.HeaderText = "PRTypeID";
            this.gcPRTypeID.Name = "gcPRTypeID";
            this.gcPRTypeID.Visible = false;
            // 
            // gcRecID
            // 
            this.gcRecID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcRecID.DataPropertyName = "RecID";
            dataGridViewCellStyle30.BackColor = System.Drawing.Color.MediumSeaGreen;
            this.gcRecID.DefaultCellStyle = dataGridViewCellStyle30;
            this.gcRecID.HeaderText = "RecID";
            this.gcRecID.Name = "gcRecID";
            this.gcRecID.Visible = false;
            // 
            // gcDRefType
            // 
            this.gcDRefType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDRefType.DataPropertyName = "RefType";
            dataGridViewCellStyle31.BackColor = System.Drawing.Color.MediumSeaGreen;
            this.gcDRefType.DefaultCellStyle = dataGridViewCellStyle31;
            this.gcDRefType.HeaderText = "RefType";
            this.gcDRefType.Name = "gcDRefType";
            this.gcDRefType.Visible = false;
            // 
            // gcRDataType
            // 
            this.gcRDataType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcRDataType.DataPropertyName = "DataType";
            this.gcRDataType.HeaderText = "DataType";
            this.gcRDataType.Name = "gcRDataType";
            this.gcRDataType.Visible = false;
            // 
            // gcIsOrnament
            // 
            this.gcIsOrnament.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcIsOrnament.DataPropertyName = "IsOrnament";
            this.gcIsOrnament.HeaderText = "IsOrnament";
            this.gcIsOrnament.Name = "gcIsOrnament";
            this.gcIsOrnament.Visible = false;
            // 
            // gcUCash
            // 
            this.gcUCash.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcUCash.DataPropertyName = "Cash";
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcUCash.DefaultCellStyle = dataGridViewCellStyle32;
            this.gcUCash.HeaderText = "Cash";
            this.gcUCash.Name = "gcUCash";
            this.gcUCash.Visible = false;
            this.gcUCash.Width = 80;
            // 
            // gcUdharBank
            // 
            this.gcUdharBank.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcUdharBank.DataPropertyName = "Bank";
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcUdharBank.DefaultCellStyle = dataGridViewCellStyle33;
            this.gcUdharBank.HeaderText = "Bank";
            this.gcUdharBank.Name = "gcUdharBank";
            this.gcUdharBank.Visible = false;
            this.gcUdharBank.Width = 80;
            // 
            // gcCash
            // 
            this.gcCash.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcCash.DataPropertyName = "JCash";
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcCash.DefaultCellStyle = dataGridViewCellStyle34;
            this.gcCash.HeaderText = "Cash";
            this.gcCash.Name = "gcCash";
            this.gcCash.Visible = false;
            this.gcCash.Width = 80;
            // 
            // gcBank
            // 
            this.gcBank.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcBank.DataPropertyName = "JBank";
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcBank.DefaultCellStyle = dataGridViewCellStyle35;
            this.gcBank.HeaderText = "Bank";
            this.gcBank.Name = "gcBank";
            this.gcBank.Visible = false;
            this.gcBank.Width = 80;
            // 
            // gcRDPrint
            // 
            this.gcRDPrint.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcRDPrint.HeaderText = "";
            this.gcRDPrint.Image = global::FentaNia.LanvaRio.Properties.Resources.print;
            this.gcRDPrint.Name = "gcRDPrint";
            this.gcRDPrint.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.gcRDPrint.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.gcRDPrint.Visible = false;
            this.gcRDPrint.Width = 25;
            // 
            // gcJRecID
            // 
            this.gcJRecID.DataPropertyName = "JRecID";
            this.gcJRecID.HeaderText = "gcJRecID";
            this.gcJRecID.Name = "gcJRecID";
            this.gcJRecID.Visible = false;
            // 
            // frmRptKarigarAcTFormat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1368, 703);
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
            this.Name = "frmRptKarigarAcTFormat";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "";
            this.Text = resources.GetString("$this.Text");
            this.Load += new System.EventHandler(this.frmRptKarigarAcTFormatMgmt_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmRptKarigarAcTFormat_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmRptKarigarAcTFormat_KeyPress);
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdReceiptDetail)).EndInit();
            this.pnlRegister.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pnlMulLabour.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdMulLabour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgMetalInProcess)).EndInit();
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
        private System.Windows.Forms.Label lblKarigar;
        private System.Windows.Forms.ComboBox cmbKarigar;
        private System.Windows.Forms.Label lblProcessNo;
        private System.Windows.Forms.ComboBox cmbProcessNo;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer rptViewer;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbProcessName;
        private System.Windows.Forms.Panel pnlMulLabour;
        private System.Windows.Forms.DataGridView grdMulLabour;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPoint;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcMulLabAmount;
        private System.Windows.Forms.PictureBox imgMetalInProcess;
        private System.Windows.Forms.Label lblMetalInProcess;
        private System.Windows.Forms.Panel pnlRegister;
        private System.Windows.Forms.CheckedListBox chkSummary;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblProcessSummary;
        private System.Windows.Forms.Button btnProcessPnlSave;
        private System.Windows.Forms.DataGridView grdReceiptDetail;
        private System.Windows.Forms.DateTimePicker dtpRToDate;
        private System.Windows.Forms.DateTimePicker dtpRFromDate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcUdharDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn RecNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcUItemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcUGross;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcULess;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcUNet;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcUQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcURatePer;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcURate;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcUdharAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcUdharNarration;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcB;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcRecDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcRecNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPayModeLabel;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcJGross;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcLess;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcNet;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPer;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcLabour;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcNarration;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPayMode;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPRTypeID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcRecID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcDRefType;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcRDataType;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcIsOrnament;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcUCash;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcUdharBank;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCash;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcBank;
        private System.Windows.Forms.DataGridViewImageColumn gcRDPrint;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcJRecID;
    }
}
