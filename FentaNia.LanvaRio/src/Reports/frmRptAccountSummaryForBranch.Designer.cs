namespace FentaNia.LanvaRio.Reports
{
    partial class frmRptAccountSummaryForBranch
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRptAccountSummaryForBranch));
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
            this.tableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pnlPrint = new System.Windows.Forms.Panel();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.lblAccountName = new System.Windows.Forms.Label();
            this.lblToDate = new System.Windows.Forms.Label();
            this.dtToDate = new System.Windows.Forms.DateTimePicker();
            this.dtFromDate = new System.Windows.Forms.DateTimePicker();
            this.lblFromDate = new System.Windows.Forms.Label();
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
            this.dtECRBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.rptView = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.grdDetails = new System.Windows.Forms.DataGridView();
            this.gcSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.gcCustID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCustType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCustName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcContactPerson = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcAddress1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcAddress2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcAddress3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPincode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPhone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcMobile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRemarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCreditLimitFine = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCreditDays = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCrTerm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDbTerm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Branchnm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ParentAccID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBr0Fine = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBr0Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBr1Fine = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBr1Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBr2Fine = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBr2Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBr3Fine = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBr3Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBr4Fine = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBr4Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBr5Fine = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBr5Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBr6Fine = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBr6Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBr7Fine = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBr7Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBr8Fine = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBr8Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBr9Fine = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBr9Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBr10Fine = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBr10Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTotalFine = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTotalAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AcTypeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPrint = new System.Windows.Forms.DataGridViewImageColumn();
            this.chkBranchList = new System.Windows.Forms.CheckedListBox();
            ((System.ComponentModel.ISupportInitialize)(this.tableBindingSource)).BeginInit();
            this.pnlPrint.SuspendLayout();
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
            ((System.ComponentModel.ISupportInitialize)(this.grdDetails)).BeginInit();
            this.SuspendLayout();
            // 
            // tableBindingSource
            // 
            this.tableBindingSource.DataMember = "table";
            this.tableBindingSource.CurrentChanged += new System.EventHandler(this.tableBindingSource_CurrentChanged);
            // 
            // pnlPrint
            // 
            this.pnlPrint.Controls.Add(this.chkBranchList);
            this.pnlPrint.Controls.Add(this.txtSearch);
            this.pnlPrint.Controls.Add(this.btnSearch);
            this.pnlPrint.Controls.Add(this.lblAccountName);
            this.pnlPrint.Controls.Add(this.lblToDate);
            this.pnlPrint.Controls.Add(this.dtToDate);
            this.pnlPrint.Controls.Add(this.dtFromDate);
            this.pnlPrint.Controls.Add(this.lblFromDate);
            this.pnlPrint.Controls.Add(this.btnPrint);
            this.pnlPrint.Location = new System.Drawing.Point(11, 26);
            this.pnlPrint.Name = "pnlPrint";
            this.pnlPrint.Size = new System.Drawing.Size(1159, 54);
            this.pnlPrint.TabIndex = 2;
            this.pnlPrint.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlPrint_Paint);
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(102, 10);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(215, 20);
            this.txtSearch.TabIndex = 316;
            // 
            // btnSearch
            // 
            this.btnSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSearch.Location = new System.Drawing.Point(989, 9);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(80, 23);
            this.btnSearch.TabIndex = 315;
            this.btnSearch.Tag = "3";
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // lblAccountName
            // 
            this.lblAccountName.AutoSize = true;
            this.lblAccountName.Location = new System.Drawing.Point(7, 14);
            this.lblAccountName.Name = "lblAccountName";
            this.lblAccountName.Size = new System.Drawing.Size(78, 13);
            this.lblAccountName.TabIndex = 307;
            this.lblAccountName.Text = "Account Name";
            this.lblAccountName.Click += new System.EventHandler(this.lblAccountName_Click);
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.Location = new System.Drawing.Point(571, 14);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(52, 13);
            this.lblToDate.TabIndex = 306;
            this.lblToDate.Text = "To Date :";
            this.lblToDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblToDate.Click += new System.EventHandler(this.lblToDate_Click);
            // 
            // dtToDate
            // 
            this.dtToDate.Checked = false;
            this.dtToDate.CustomFormat = "dd/MM/yyyy";
            this.dtToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtToDate.Location = new System.Drawing.Point(639, 10);
            this.dtToDate.Name = "dtToDate";
            this.dtToDate.ShowCheckBox = true;
            this.dtToDate.Size = new System.Drawing.Size(149, 20);
            this.dtToDate.TabIndex = 305;
            this.dtToDate.ValueChanged += new System.EventHandler(this.dtToDate_ValueChanged);
            // 
            // dtFromDate
            // 
            this.dtFromDate.Checked = false;
            this.dtFromDate.CustomFormat = "dd/MM/yyyy";
            this.dtFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtFromDate.Location = new System.Drawing.Point(408, 10);
            this.dtFromDate.Name = "dtFromDate";
            this.dtFromDate.ShowCheckBox = true;
            this.dtFromDate.Size = new System.Drawing.Size(156, 20);
            this.dtFromDate.TabIndex = 304;
            this.dtFromDate.ValueChanged += new System.EventHandler(this.dtFromDate_ValueChanged);
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.Location = new System.Drawing.Point(329, 14);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(59, 13);
            this.lblFromDate.TabIndex = 303;
            this.lblFromDate.Text = "From Date:";
            this.lblFromDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblFromDate.Click += new System.EventHandler(this.lblFromDate_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(1074, 9);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 6;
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
            this.imgIcon.Click += new System.EventHandler(this.imgIcon_Click);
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
            this.lblFormCaption.TabIndex = 0;
            this.lblFormCaption.Text = "label8";
            this.lblFormCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblFormCaption.Click += new System.EventHandler(this.lblFormCaption_Click);
            // 
            // imgBottomLine
            // 
            this.imgBottomLine.Location = new System.Drawing.Point(9, 12);
            this.imgBottomLine.Margin = new System.Windows.Forms.Padding(0);
            this.imgBottomLine.Name = "imgBottomLine";
            this.imgBottomLine.Size = new System.Drawing.Size(5, 5);
            this.imgBottomLine.TabIndex = 73;
            this.imgBottomLine.TabStop = false;
            this.imgBottomLine.Click += new System.EventHandler(this.imgBottomLine_Click);
            // 
            // imgRightLine
            // 
            this.imgRightLine.Location = new System.Drawing.Point(12, 2);
            this.imgRightLine.Margin = new System.Windows.Forms.Padding(0);
            this.imgRightLine.Name = "imgRightLine";
            this.imgRightLine.Size = new System.Drawing.Size(5, 23);
            this.imgRightLine.TabIndex = 72;
            this.imgRightLine.TabStop = false;
            this.imgRightLine.Click += new System.EventHandler(this.imgRightLine_Click);
            // 
            // imgBottomRightCorner
            // 
            this.imgBottomRightCorner.Location = new System.Drawing.Point(23, 12);
            this.imgBottomRightCorner.Margin = new System.Windows.Forms.Padding(0);
            this.imgBottomRightCorner.Name = "imgBottomRightCorner";
            this.imgBottomRightCorner.Size = new System.Drawing.Size(5, 5);
            this.imgBottomRightCorner.TabIndex = 71;
            this.imgBottomRightCorner.TabStop = false;
            this.imgBottomRightCorner.Click += new System.EventHandler(this.imgBottomRightCorner_Click);
            // 
            // imgBottomLeftCorner
            // 
            this.imgBottomLeftCorner.Location = new System.Drawing.Point(0, 12);
            this.imgBottomLeftCorner.Margin = new System.Windows.Forms.Padding(0);
            this.imgBottomLeftCorner.Name = "imgBottomLeftCorner";
            this.imgBottomLeftCorner.Size = new System.Drawing.Size(5, 5);
            this.imgBottomLeftCorner.TabIndex = 70;
            this.imgBottomLeftCorner.TabStop = false;
            this.imgBottomLeftCorner.Click += new System.EventHandler(this.imgBottomLeftCorner_Click);
            // 
            // imgLeftLine
            // 
            this.imgLeftLine.Location = new System.Drawing.Point(0, 2);
            this.imgLeftLine.Margin = new System.Windows.Forms.Padding(0);
            this.imgLeftLine.Name = "imgLeftLine";
            this.imgLeftLine.Size = new System.Drawing.Size(5, 23);
            this.imgLeftLine.TabIndex = 69;
            this.imgLeftLine.TabStop = false;
            this.imgLeftLine.Click += new System.EventHandler(this.imgLeftLine_Click);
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
            this.imgTitle.Size = new System.Drawing.Size(423, 23);
            this.imgTitle.TabIndex = 66;
            this.imgTitle.TabStop = false;
            this.imgTitle.Click += new System.EventHandler(this.imgTitle_Click);
            // 
            // dtECRBindingSource
            // 
            this.dtECRBindingSource.DataMember = "dsECR";
            this.dtECRBindingSource.CurrentChanged += new System.EventHandler(this.dtECRBindingSource_CurrentChanged);
            // 
            // rptView
            // 
            this.rptView.ActiveViewIndex = -1;
            this.rptView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rptView.Cursor = System.Windows.Forms.Cursors.Default;
            this.rptView.DisplayStatusBar = false;
            this.rptView.Location = new System.Drawing.Point(9, 80);
            this.rptView.Name = "rptView";
            this.rptView.Size = new System.Drawing.Size(1162, 634);
            this.rptView.TabIndex = 74;
            this.rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            this.rptView.Load += new System.EventHandler(this.rptView_Load);
            // 
            // grdDetails
            // 
            this.grdDetails.AllowUserToAddRows = false;
            this.grdDetails.AllowUserToDeleteRows = false;
            this.grdDetails.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdDetails.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdDetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcSelect,
            this.gcCustID,
            this.gcCustType,
            this.gcCustName,
            this.gcCode,
            this.gcContactPerson,
            this.gcAddress1,
            this.gcAddress2,
            this.gcAddress3,
            this.gcCity,
            this.gcPincode,
            this.gcPhone,
            this.gcMobile,
            this.gcRemarks,
            this.gcCreditLimitFine,
            this.gcCreditDays,
            this.gcCrTerm,
            this.gcDbTerm,
            this.Branchnm,
            this.ParentAccID,
            this.gcBr0Fine,
            this.gcBr0Amount,
            this.gcBr1Fine,
            this.gcBr1Amount,
            this.gcBr2Fine,
            this.gcBr2Amount,
            this.gcBr3Fine,
            this.gcBr3Amount,
            this.gcBr4Fine,
            this.gcBr4Amount,
            this.gcBr5Fine,
            this.gcBr5Amount,
            this.gcBr6Fine,
            this.gcBr6Amount,
            this.gcBr7Fine,
            this.gcBr7Amount,
            this.gcBr8Fine,
            this.gcBr8Amount,
            this.gcBr9Fine,
            this.gcBr9Amount,
            this.gcBr10Fine,
            this.gcBr10Amount,
            this.gcTotalFine,
            this.gcTotalAmount,
            this.AcTypeID,
            this.gcPrint});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdDetails.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdDetails.Location = new System.Drawing.Point(14, 83);
            this.grdDetails.Name = "grdDetails";
            this.grdDetails.ReadOnly = true;
            this.grdDetails.RowHeadersVisible = false;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.grdDetails.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.grdDetails.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdDetails.Size = new System.Drawing.Size(1155, 628);
            this.grdDetails.TabIndex = 141;
            this.grdDetails.TabStop = false;
            // 
            // gcSelect
            // 
            this.gcSelect.DataPropertyName = "check";
            this.gcSelect.FalseValue = "0";
            this.gcSelect.HeaderText = "";
            this.gcSelect.Name = "gcSelect";
            this.gcSelect.ReadOnly = true;
            this.gcSelect.TrueValue = "1";
            this.gcSelect.Width = 30;
            // 
            // gcCustID
            // 
            this.gcCustID.DataPropertyName = "CustID";
            this.gcCustID.HeaderText = "CustID";
            this.gcCustID.Name = "gcCustID";
            this.gcCustID.ReadOnly = true;
            this.gcCustID.Visible = false;
            // 
            // gcCustType
            // 
            this.gcCustType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcCustType.DataPropertyName = "Type";
            this.gcCustType.HeaderText = "Group";
            this.gcCustType.Name = "gcCustType";
            this.gcCustType.ReadOnly = true;
            // 
            // gcCustName
            // 
            this.gcCustName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcCustName.DataPropertyName = "CustName";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcCustName.DefaultCellStyle = dataGridViewCellStyle4;
            this.gcCustName.HeaderText = "Name";
            this.gcCustName.MinimumWidth = 100;
            this.gcCustName.Name = "gcCustName";
            this.gcCustName.ReadOnly = true;
            // 
            // gcCode
            // 
            this.gcCode.DataPropertyName = "Code";
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcCode.DefaultCellStyle = dataGridViewCellStyle5;
            this.gcCode.HeaderText = "Code";
            this.gcCode.Name = "gcCode";
            this.gcCode.ReadOnly = true;
            this.gcCode.Visible = false;
            // 
            // gcContactPerson
            // 
            this.gcContactPerson.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcContactPerson.DataPropertyName = "ContactPerson";
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcContactPerson.DefaultCellStyle = dataGridViewCellStyle6;
            this.gcContactPerson.HeaderText = "ContactPerson";
            this.gcContactPerson.Name = "gcContactPerson";
            this.gcContactPerson.ReadOnly = true;
            this.gcContactPerson.Visible = false;
            // 
            // gcAddress1
            // 
            this.gcAddress1.DataPropertyName = "Address1";
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcAddress1.DefaultCellStyle = dataGridViewCellStyle7;
            this.gcAddress1.HeaderText = "Address1";
            this.gcAddress1.Name = "gcAddress1";
            this.gcAddress1.ReadOnly = true;
            this.gcAddress1.Visible = false;
            // 
            // gcAddress2
            // 
            this.gcAddress2.DataPropertyName = "Address2";
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcAddress2.DefaultCellStyle = dataGridViewCellStyle8;
            this.gcAddress2.HeaderText = "Address2";
            this.gcAddress2.Name = "gcAddress2";
            this.gcAddress2.ReadOnly = true;
            this.gcAddress2.Visible = false;
            // 
            // gcAddress3
            // 
            this.gcAddress3.DataPropertyName = "Address3";
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcAddress3.DefaultCellStyle = dataGridViewCellStyle9;
            this.gcAddress3.HeaderText = "Address3";
            this.gcAddress3.Name = "gcAddress3";
            this.gcAddress3.ReadOnly = true;
            this.gcAddress3.Visible = false;
            // 
            // gcCity
            // 
            this.gcCity.DataPropertyName = "City";
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcCity.DefaultCellStyle = dataGridViewCellStyle10;
            this.gcCity.HeaderText = "City";
            this.gcCity.Name = "gcCity";
            this.gcCity.ReadOnly = true;
            this.gcCity.Visible = false;
            // 
            // gcPincode
            // 
            this.gcPincode.DataPropertyName = "Pincode";
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcPincode.DefaultCellStyle = dataGridViewCellStyle11;
            this.gcPincode.HeaderText = "Pincode";
            this.gcPincode.Name = "gcPincode";
            this.gcPincode.ReadOnly = true;
            this.gcPincode.Visible = false;
            // 
            // gcPhone
            // 
            this.gcPhone.DataPropertyName = "Phone";
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcPhone.DefaultCellStyle = dataGridViewCellStyle12;
            this.gcPhone.HeaderText = "Phone";
            this.gcPhone.Name = "gcPhone";
            this.gcPhone.ReadOnly = true;
            this.gcPhone.Visible = false;
            // 
            // gcMobile
            // 
            this.gcMobile.DataPropertyName = "Mobile";
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcMobile.DefaultCellStyle = dataGridViewCellStyle13;
            this.gcMobile.HeaderText = "Mobile";
            this.gcMobile.Name = "gcMobile";
            this.gcMobile.ReadOnly = true;
            // 
            // gcRemarks
            // 
            this.gcRemarks.DataPropertyName = "Remarks";
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcRemarks.DefaultCellStyle = dataGridViewCellStyle14;
            this.gcRemarks.HeaderText = "Remarks";
            this.gcRemarks.Name = "gcRemarks";
            this.gcRemarks.ReadOnly = true;
            this.gcRemarks.Visible = false;
            // 
            // gcCreditLimitFine
            // 
            this.gcCreditLimitFine.DataPropertyName = "CreditLimitFine";
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcCreditLimitFine.DefaultCellStyle = dataGridViewCellStyle15;
            this.gcCreditLimitFine.HeaderText = "CreditLimit Fine";
            this.gcCreditLimitFine.Name = "gcCreditLimitFine";
            this.gcCreditLimitFine.ReadOnly = true;
            this.gcCreditLimitFine.Visible = false;
            // 
            // gcCreditDays
            // 
            this.gcCreditDays.DataPropertyName = "CreditDays";
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcCreditDays.DefaultCellStyle = dataGridViewCellStyle16;
            this.gcCreditDays.HeaderText = "Credit Days";
            this.gcCreditDays.Name = "gcCreditDays";
            this.gcCreditDays.ReadOnly = true;
            this.gcCreditDays.Visible = false;
            // 
            // gcCrTerm
            // 
            this.gcCrTerm.DataPropertyName = "CrTerm";
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcCrTerm.DefaultCellStyle = dataGridViewCellStyle17;
            this.gcCrTerm.HeaderText = "CrTerm";
            this.gcCrTerm.Name = "gcCrTerm";
            this.gcCrTerm.ReadOnly = true;
            this.gcCrTerm.Visible = false;
            // 
            // gcDbTerm
            // 
            this.gcDbTerm.DataPropertyName = "DbTerm";
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcDbTerm.DefaultCellStyle = dataGridViewCellStyle18;
            this.gcDbTerm.HeaderText = "DbTerm";
            this.gcDbTerm.Name = "gcDbTerm";
            this.gcDbTerm.ReadOnly = true;
            this.gcDbTerm.Visible = false;
            // 
            // Branchnm
            // 
            this.Branchnm.DataPropertyName = "Branchnm";
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.Branchnm.DefaultCellStyle = dataGridViewCellStyle19;
            this.Branchnm.HeaderText = "Branchnm";
            this.Branchnm.Name = "Branchnm";
            this.Branchnm.ReadOnly = true;
            this.Branchnm.Visible = false;
            // 
            // ParentAccID
            // 
            this.ParentAccID.DataPropertyName = "ParentAccID";
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ParentAccID.DefaultCellStyle = dataGridViewCellStyle20;
            this.ParentAccID.HeaderText = "ParentAccID";
            this.ParentAccID.Name = "ParentAccID";
            this.ParentAccID.ReadOnly = true;
            this.ParentAccID.Visible = false;
            // 
            // gcBr0Fine
            // 
            this.gcBr0Fine.DataPropertyName = "B0F";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle21.NullValue = "0";
            this.gcBr0Fine.DefaultCellStyle = dataGridViewCellStyle21;
            this.gcBr0Fine.HeaderText = "Main Fine";
            this.gcBr0Fine.Name = "gcBr0Fine";
            this.gcBr0Fine.ReadOnly = true;
            // 
            // gcBr0Amount
            // 
            this.gcBr0Amount.DataPropertyName = "B0A";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle22.NullValue = "0";
            this.gcBr0Amount.DefaultCellStyle = dataGridViewCellStyle22;
            this.gcBr0Amount.HeaderText = "Main Amount";
            this.gcBr0Amount.Name = "gcBr0Amount";
            this.gcBr0Amount.ReadOnly = true;
            // 
            // gcBr1Fine
            // 
            this.gcBr1Fine.DataPropertyName = "B1F";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle23.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle23.Format = "N3";
            dataGridViewCellStyle23.NullValue = "0";
            this.gcBr1Fine.DefaultCellStyle = dataGridViewCellStyle23;
            this.gcBr1Fine.HeaderText = "B1F";
            this.gcBr1Fine.Name = "gcBr1Fine";
            this.gcBr1Fine.ReadOnly = true;
            this.gcBr1Fine.Visible = false;
            // 
            // gcBr1Amount
            // 
            this.gcBr1Amount.DataPropertyName = "B1A";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle24.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle24.Format = "N2";
            dataGridViewCellStyle24.NullValue = "0";
            this.gcBr1Amount.DefaultCellStyle = dataGridViewCellStyle24;
            this.gcBr1Amount.HeaderText = "B1A";
            this.gcBr1Amount.Name = "gcBr1Amount";
            this.gcBr1Amount.ReadOnly = true;
            this.gcBr1Amount.Visible = false;
            // 
            // gcBr2Fine
            // 
            this.gcBr2Fine.DataPropertyName = "B2F";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle25.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle25.Format = "N3";
            dataGridViewCellStyle25.NullValue = "0";
            this.gcBr2Fine.DefaultCellStyle = dataGridViewCellStyle25;
            this.gcBr2Fine.HeaderText = "B2F";
            this.gcBr2Fine.Name = "gcBr2Fine";
            this.gcBr2Fine.ReadOnly = true;
            this.gcBr2Fine.Visible = false;
            // 
            // gcBr2Amount
            // 
            this.gcBr2Amount.DataPropertyName = "B2A";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle26.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle26.Format = "N2";
            dataGridViewCellStyle26.NullValue = "0";
            this.gcBr2Amount.DefaultCellStyle = dataGridViewCellStyle26;
            this.gcBr2Amount.HeaderText = "B2A";
            this.gcBr2Amount.Name = "gcBr2Amount";
            this.gcBr2Amount.ReadOnly = true;
            this.gcBr2Amount.Visible = false;
            // 
            // gcBr3Fine
            // 
            this.gcBr3Fine.DataPropertyName = "B3F";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle27.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle27.Format = "N3";
            dataGridViewCellStyle27.NullValue = "0";
            this.gcBr3Fine.DefaultCellStyle = dataGridViewCellStyle27;
            this.gcBr3Fine.HeaderText = "B3F";
            this.gcBr3Fine.Name = "gcBr3Fine";
            this.gcBr3Fine.ReadOnly = true;
            this.gcBr3Fine.Visible = false;
            // 
            // gcBr3Amount
            // 
            this.gcBr3Amount.DataPropertyName = "B3A";
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle28.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle28.Format = "N2";
            dataGridViewCellStyle28.NullValue = "0";
            this.gcBr3Amount.DefaultCellStyle = dataGridViewCellStyle28;
            this.gcBr3Amount.HeaderText = "B3A";
            this.gcBr3Amount.Name = "gcBr3Amount";
            this.gcBr3Amount.ReadOnly = true;
            this.gcBr3Amount.Visible = false;
            // 
            // gcBr4Fine
            // 
            this.gcBr4Fine.DataPropertyName = "B4F";
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle29.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle29.Format = "N3";
            dataGridViewCellStyle29.NullValue = "0";
            this.gcBr4Fine.DefaultCellStyle = dataGridViewCellStyle29;
            this.gcBr4Fine.HeaderText = "B4F";
            this.gcBr4Fine.Name = "gcBr4Fine";
            this.gcBr4Fine.ReadOnly = true;
            this.gcBr4Fine.Visible = false;
            // 
            // gcBr4Amount
            // 
            this.gcBr4Amount.DataPropertyName = "B4A";
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle30.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle30.Format = "N2";
            dataGridViewCellStyle30.NullValue = "0";
            this.gcBr4Amount.DefaultCellStyle = dataGridViewCellStyle30;
            this.gcBr4Amount.HeaderText = "B4A";
            this.gcBr4Amount.Name = "gcBr4Amount";
            this.gcBr4Amount.ReadOnly = true;
            this.gcBr4Amount.Visible = false;
            // 
            // gcBr5Fine
            // 
            this.gcBr5Fine.DataPropertyName = "B5F";
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle31.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle31.Format = "N3";
            dataGridViewCellStyle31.NullValue = "0";
            this.gcBr5Fine.DefaultCellStyle = dataGridViewCellStyle31;
            this.gcBr5Fine.HeaderText = "B5F";
            this.gcBr5Fine.Name = "gcBr5Fine";
            this.gcBr5Fine.ReadOnly = true;
            this.gcBr5Fine.Visible = false;
            // 
            // gcBr5Amount
            // 
            this.gcBr5Amount.DataPropertyName = "B5A";
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle32.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle32.Format = "N2";
            dataGridViewCellStyle32.NullValue = "0";
            this.gcBr5Amount.DefaultCellStyle = dataGridViewCellStyle32;
            this.gcBr5Amount.HeaderText = "B5A";
            this.gcBr5Amount.Name = "gcBr5Amount";
            this.gcBr5Amount.ReadOnly = true;
            this.gcBr5Amount.Visible = false;
            // 
            // gcBr6Fine
            // 
            this.gcBr6Fine.DataPropertyName = "B6F";
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle33.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle33.Format = "N3";
            dataGridViewCellStyle33.NullValue = "0";
            this.gcBr6Fine.DefaultCellStyle = dataGridViewCellStyle33;
            this.gcBr6Fine.HeaderText = "B6F";
            this.gcBr6Fine.Name = "gcBr6Fine";
            this.gcBr6Fine.ReadOnly = true;
            this.gcBr6Fine.Visible = false;
            // 
            // gcBr6Amount
            // 
            this.gcBr6Amount.DataPropertyName = "B6A";
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle34.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle34.Format = "N2";
            dataGridViewCellStyle34.NullValue = "0";
            this.gcBr6Amount.DefaultCellStyle = dataGridViewCellStyle34;
            this.gcBr6Amount.HeaderText = "B6A";
            this.gcBr6Amount.Name = "gcBr6Amount";
            this.gcBr6Amount.ReadOnly = true;
            this.gcBr6Amount.Visible = false;
            // 
            // gcBr7Fine
            // 
            this.gcBr7Fine.DataPropertyName = "B7F";
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle35.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle35.Format = "N3";
            dataGridViewCellStyle35.NullValue = "0";
            this.gcBr7Fine.DefaultCellStyle = dataGridViewCellStyle35;
            this.gcBr7Fine.HeaderText = "B7F";
            this.gcBr7Fine.Name = "gcBr7Fine";
            this.gcBr7Fine.ReadOnly = true;
            this.gcBr7Fine.Visible = false;
            // 
            // gcBr7Amount
            // 
            this.gcBr7Amount.DataPropertyName = "B7A";
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle36.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle36.Format = "N2";
            dataGridViewCellStyle36.NullValue = "0";
            this.gcBr7Amount.DefaultCellStyle = dataGridViewCellStyle36;
            this.gcBr7Amount.HeaderText = "B7A";
            this.gcBr7Amount.Name = "gcBr7Amount";
            this.gcBr7Amount.ReadOnly = true;
            this.gcBr7Amount.Visible = false;
            // 
            // gcBr8Fine
            // 
            this.gcBr8Fine.DataPropertyName = "B8F";
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle37.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle37.Format = "N3";
            dataGridViewCellStyle37.NullValue = "0";
            this.gcBr8Fine.DefaultCellStyle = dataGridViewCellStyle37;
            this.gcBr8Fine.HeaderText = "B8F";
            this.gcBr8Fine.Name = "gcBr8Fine";
            this.gcBr8Fine.ReadOnly = true;
            this.gcBr8Fine.Visible = false;
            // 
            // gcBr8Amount
            // 
            this.gcBr8Amount.DataPropertyName = "B8A";
            dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle38.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle38.Format = "N2";
            dataGridViewCellStyle38.NullValue = "0";
            this.gcBr8Amount.DefaultCellStyle = dataGridViewCellStyle38;
            this.gcBr8Amount.HeaderText = "B8A";
            this.gcBr8Amount.Name = "gcBr8Amount";
            this.gcBr8Amount.ReadOnly = true;
            this.gcBr8Amount.Visible = false;
            // 
            // gcBr9Fine
            // 
            this.gcBr9Fine.DataPropertyName = "B9F";
            dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle39.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle39.Format = "N3";
            dataGridViewCellStyle39.NullValue = "0";
            this.gcBr9Fine.DefaultCellStyle = dataGridViewCellStyle39;
            this.gcBr9Fine.HeaderText = "B9F";
            this.gcBr9Fine.Name = "gcBr9Fine";
            this.gcBr9Fine.ReadOnly = true;
            this.gcBr9Fine.Visible = false;
            // 
            // gcBr9Amount
            // 
            this.gcBr9Amount.DataPropertyName = "B9A";
            dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle40.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle40.Format = "N2";
            dataGridViewCellStyle40.NullValue = "0";
            this.gcBr9Amount.DefaultCellStyle = dataGridViewCellStyle40;
            this.gcBr9Amount.HeaderText = "B9A";
            this.gcBr9Amount.Name = "gcBr9Amount";
            this.gcBr9Amount.ReadOnly = true;
            this.gcBr9Amount.Visible = false;
            // 
            // gcBr10Fine
            // 
            this.gcBr10Fine.DataPropertyName = "B10F";
            dataGridViewCellStyle41.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle41.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle41.Format = "N3";
            dataGridViewCellStyle41.NullValue = "0";
            this.gcBr10Fine.DefaultCellStyle = dataGridViewCellStyle41;
            this.gcBr10Fine.HeaderText = "B10F";
            this.gcBr10Fine.Name = "gcBr10Fine";
            this.gcBr10Fine.ReadOnly = true;
            this.gcBr10Fine.Visible = false;
            // 
            // gcBr10Amount
            // 
            this.gcBr10Amount.DataPropertyName = "B10A";
            dataGridViewCellStyle42.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle42.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle42.Format = "N2";
            dataGridViewCellStyle42.NullValue = "0";
            this.gcBr10Amount.DefaultCellStyle = dataGridViewCellStyle42;
            this.gcBr10Amount.HeaderText = "B10A";
            this.gcBr10Amount.Name = "gcBr10Amount";
            this.gcBr10Amount.ReadOnly = true;
            this.gcBr10Amount.Visible = false;
            // 
            // gcTotalFine
            // 
            this.gcTotalFine.DataPropertyName = "TotalFine";
            dataGridViewCellStyle43.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle43.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle43.Format = "N3";
            dataGridViewCellStyle43.NullValue = "0";
            this.gcTotalFine.DefaultCellStyle = dataGridViewCellStyle43;
            this.gcTotalFine.HeaderText = "Total Fine";
            this.gcTotalFine.Name = "gcTotalFine";
            this.gcTotalFine.ReadOnly = true;
            // 
            // gcTotalAmount
            // 
            this.gcTotalAmount.DataPropertyName = "TotalCash";
            dataGridViewCellStyle44.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle44.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle44.Format = "N2";
            dataGridViewCellStyle44.NullValue = "0";
            this.gcTotalAmount.DefaultCellStyle = dataGridViewCellStyle44;
            this.gcTotalAmount.HeaderText = "Total Amount";
            this.gcTotalAmount.Name = "gcTotalAmount";
            this.gcTotalAmount.ReadOnly = true;
            // 
            // AcTypeID
            // 
            this.AcTypeID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.AcTypeID.DataPropertyName = "AcType";
            this.AcTypeID.HeaderText = "AcTypeID";
            this.AcTypeID.Name = "AcTypeID";
            this.AcTypeID.ReadOnly = true;
            this.AcTypeID.Visible = false;
            // 
            // gcPrint
            // 
            this.gcPrint.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPrint.HeaderText = "";
            this.gcPrint.Name = "gcPrint";
            this.gcPrint.ReadOnly = true;
            this.gcPrint.Width = 25;
            // 
            // chkBranchList
            // 
            this.chkBranchList.FormattingEnabled = true;
            this.chkBranchList.Location = new System.Drawing.Point(796, 2);
            this.chkBranchList.Name = "chkBranchList";
            this.chkBranchList.Size = new System.Drawing.Size(191, 49);
            this.chkBranchList.TabIndex = 317;
            // 
            // frmRptAccountSummaryForBranch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1182, 720);
            this.Controls.Add(this.grdDetails);
            this.Controls.Add(this.rptView);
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
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "frmRptAccountSummaryForBranch";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmRptECR";
            this.Load += new System.EventHandler(this.frmRptAccountSummaryForBranch_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmRptAccountSummaryForBranch_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmRptAccountSummaryForBranch_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.tableBindingSource)).EndInit();
            this.pnlPrint.ResumeLayout(false);
            this.pnlPrint.PerformLayout();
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
            ((System.ComponentModel.ISupportInitialize)(this.grdDetails)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
