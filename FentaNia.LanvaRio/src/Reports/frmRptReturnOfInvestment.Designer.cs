namespace FentaNia.LanvaRio.Reports
{
    partial class frmRptReturnOfInvestment
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource dtECRBindingSource;
        private System.Windows.Forms.BindingSource tableBindingSource;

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

        public bool ShowOnlyReport;
        public bool IsShowToolbar;
        private System.Windows.Forms.Panel pnlPrint;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Label lblItemName;
        private System.Windows.Forms.ComboBox cmbItemNameSearch;
        public bool IsNoBranch;
        private string NoRecordMatcheswithSelectedCriteria;
        private string ReportFormatNotAvailable;

        /// <summary>
        ///  Clean up any resources being used.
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

        private void SetLabelText()
        {
            if (GV.LanguageID == 0)//Gujarati
            {
                lblFormCaption.Text = GujaratiLabel._414;
                lblItemName.Text = GujaratiLabel._36;
                NoRecordMatcheswithSelectedCriteria = GujaratiLabel._643;
                ReportFormatNotAvailable = GujaratiLabel._644;
            }
            else if (GV.LanguageID == 1)//English
            {
                lblFormCaption.Text = EnglishLabel._414;
                NoRecordMatcheswithSelectedCriteria = EnglishLabel._643;
                ReportFormatNotAvailable = EnglishLabel._644;
            }
            else if (GV.LanguageID == 2)//Hindi
            {
                lblFormCaption.Text = HindiLabel._414;
                NoRecordMatcheswithSelectedCriteria = HindiLabel._643;
                ReportFormatNotAvailable = HindiLabel._644;
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRptReturnOfInvestment));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pnlPrint = new System.Windows.Forms.Panel();
            this.lblName = new System.Windows.Forms.Label();
            this.cmbName = new System.Windows.Forms.ComboBox();
            this.lblToDate = new System.Windows.Forms.Label();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.dtpToDate = new System.Windows.Forms.DateTimePicker();
            this.dtpFromDate = new System.Windows.Forms.DateTimePicker();
            this.btnSearch = new System.Windows.Forms.Button();
            this.lblCategory = new System.Windows.Forms.Label();
            this.cmbCategory = new System.Windows.Forms.ComboBox();
            this.lblItemName = new System.Windows.Forms.Label();
            this.cmbItemNameSearch = new System.Windows.Forms.ComboBox();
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
            this.grdProcess = new System.Windows.Forms.DataGridView();
            this.lblTotalDiscount = new System.Windows.Forms.Label();
            this.lblTotalGrossProfit = new System.Windows.Forms.Label();
            this.lblTotalNetProfit = new System.Windows.Forms.Label();
            this.txtTotalGrossProfit = new System.Windows.Forms.TextBox();
            this.txtTotalDiscount = new System.Windows.Forms.TextBox();
            this.txtTotalNetProfit = new System.Windows.Forms.TextBox();
            this.grdRegister = new System.Windows.Forms.DataGridView();
            this.RefType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlNetProfit = new System.Windows.Forms.Panel();
            this.txtTotalKasar = new System.Windows.Forms.TextBox();
            this.lblKasar = new System.Windows.Forms.Label();
            this.txtExpenses = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtPer = new System.Windows.Forms.TextBox();
            this.lblPer = new System.Windows.Forms.Label();
            this.gcItemID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPurchaseAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPurchaseGross = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPurchaseQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPurchaseCost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcSaleAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcSaleGross = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcSaleQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcSaleCost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcGrossProfit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPrint = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRefID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBillNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCustName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RWeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Box = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDiscount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTaxAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcParcelExp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTotalAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            ((System.ComponentModel.ISupportInitialize)(this.grdProcess)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdRegister)).BeginInit();
            this.pnlNetProfit.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableBindingSource
            // 
            this.tableBindingSource.DataMember = "table";
            // 
            // pnlPrint
            // 
            this.pnlPrint.Controls.Add(this.lblName);
            this.pnlPrint.Controls.Add(this.cmbName);
            this.pnlPrint.Controls.Add(this.lblToDate);
            this.pnlPrint.Controls.Add(this.lblFromDate);
            this.pnlPrint.Controls.Add(this.dtpToDate);
            this.pnlPrint.Controls.Add(this.dtpFromDate);
            this.pnlPrint.Controls.Add(this.btnSearch);
            this.pnlPrint.Controls.Add(this.lblCategory);
            this.pnlPrint.Controls.Add(this.cmbCategory);
            this.pnlPrint.Controls.Add(this.lblItemName);
            this.pnlPrint.Controls.Add(this.cmbItemNameSearch);
            this.pnlPrint.Controls.Add(this.btnPrint);
            this.pnlPrint.Location = new System.Drawing.Point(5, 26);
            this.pnlPrint.Name = "pnlPrint";
            this.pnlPrint.Size = new System.Drawing.Size(919, 88);
            this.pnlPrint.TabIndex = 2;
            this.pnlPrint.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlPrint_Paint);
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(16, 64);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(41, 13);
            this.lblName.TabIndex = 447;
            this.lblName.Text = "Name :";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbName
            // 
            this.cmbName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbName.FormattingEnabled = true;
            this.cmbName.Location = new System.Drawing.Point(112, 60);
            this.cmbName.Name = "cmbName";
            this.cmbName.Size = new System.Drawing.Size(222, 21);
            this.cmbName.TabIndex = 4;
            this.cmbName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbName_KeyUp);
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.Location = new System.Drawing.Point(378, 36);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(52, 13);
            this.lblToDate.TabIndex = 445;
            this.lblToDate.Text = "To Date :";
            this.lblToDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.Location = new System.Drawing.Point(16, 36);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(62, 13);
            this.lblFromDate.TabIndex = 444;
            this.lblFromDate.Text = "From Date :";
            this.lblFromDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // dtpToDate
            // 
            this.dtpToDate.CustomFormat = "dd/MM/yyyy";
            this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDate.Location = new System.Drawing.Point(492, 32);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.ShowCheckBox = true;
            this.dtpToDate.Size = new System.Drawing.Size(153, 20);
            this.dtpToDate.TabIndex = 3;
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.CustomFormat = "dd/MM/yyyy";
            this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDate.Location = new System.Drawing.Point(112, 32);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.ShowCheckBox = true;
            this.dtpFromDate.Size = new System.Drawing.Size(153, 20);
            this.dtpFromDate.TabIndex = 2;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(761, 4);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(107, 23);
            this.btnSearch.TabIndex = 5;
            this.btnSearch.Tag = "3";
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // lblCategory
            // 
            this.lblCategory.AutoSize = true;
            this.lblCategory.Location = new System.Drawing.Point(16, 9);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Size = new System.Drawing.Size(55, 13);
            this.lblCategory.TabIndex = 305;
            this.lblCategory.Text = "Category :";
            this.lblCategory.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbCategory
            // 
            this.cmbCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbCategory.FormattingEnabled = true;
            this.cmbCategory.Location = new System.Drawing.Point(112, 5);
            this.cmbCategory.Name = "cmbCategory";
            this.cmbCategory.Size = new System.Drawing.Size(222, 21);
            this.cmbCategory.TabIndex = 0;
            this.cmbCategory.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbCategory_KeyUp);
            this.cmbCategory.Leave += new System.EventHandler(this.cmbCategory_Leave);
            // 
            // lblItemName
            // 
            this.lblItemName.AutoSize = true;
            this.lblItemName.Location = new System.Drawing.Point(378, 9);
            this.lblItemName.Name = "lblItemName";
            this.lblItemName.Size = new System.Drawing.Size(64, 13);
            this.lblItemName.TabIndex = 301;
            this.lblItemName.Text = "Item Name :";
            this.lblItemName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbItemNameSearch
            // 
            this.cmbItemNameSearch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbItemNameSearch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbItemNameSearch.FormattingEnabled = true;
            this.cmbItemNameSearch.Location = new System.Drawing.Point(492, 5);
            this.cmbItemNameSearch.Name = "cmbItemNameSearch";
            this.cmbItemNameSearch.Size = new System.Drawing.Size(222, 21);
            this.cmbItemNameSearch.TabIndex = 1;
            this.cmbItemNameSearch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbItemNameSearch_KeyUp);
            this.cmbItemNameSearch.Leave += new System.EventHandler(this.cmbAuto_Leave);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(761, 31);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(107, 23);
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
            // dtECRBindingSource
            // 
            this.dtECRBindingSource.DataMember = "dsECR";
            // 
            // rptView
            // 
            this.rptView.ActiveViewIndex = -1;
            this.rptView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rptView.Cursor = System.Windows.Forms.Cursors.Default;
            this.rptView.DisplayStatusBar = false;
            this.rptView.Location = new System.Drawing.Point(5, 122);
            this.rptView.Name = "rptView";
            this.rptView.Size = new System.Drawing.Size(919, 578);
            this.rptView.TabIndex = 74;
            this.rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            this.rptView.Visible = false;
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
            this.gcItemID,
            this.gcItemName,
            this.gcPurchaseAmount,
            this.gcPurchaseGross,
            this.gcPurchaseQty,
            this.gcPurchaseCost,
            this.gcSaleAmount,
            this.gcSaleGross,
            this.gcSaleQty,
            this.gcSaleCost,
            this.gcGrossProfit,
            this.gcPrint});
            this.grdProcess.Location = new System.Drawing.Point(5, 123);
            this.grdProcess.Name = "grdProcess";
            this.grdProcess.ReadOnly = true;
            this.grdProcess.RowHeadersVisible = false;
            this.grdProcess.RowHeadersWidth = 10;
            this.grdProcess.Size = new System.Drawing.Size(919, 392);
            this.grdProcess.TabIndex = 7;
            this.grdProcess.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdProcess_CellDoubleClick);
            // 
            // lblTotalDiscount
            // 
            this.lblTotalDiscount.AutoSize = true;
            this.lblTotalDiscount.Location = new System.Drawing.Point(670, 36);
            this.lblTotalDiscount.Name = "lblTotalDiscount";
            this.lblTotalDiscount.Size = new System.Drawing.Size(82, 13);
            this.lblTotalDiscount.TabIndex = 306;
            this.lblTotalDiscount.Text = "Total Discount :";
            this.lblTotalDiscount.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblTotalGrossProfit
            // 
            this.lblTotalGrossProfit.AutoSize = true;
            this.lblTotalGrossProfit.Location = new System.Drawing.Point(670, 11);
            this.lblTotalGrossProfit.Name = "lblTotalGrossProfit";
            this.lblTotalGrossProfit.Size = new System.Drawing.Size(94, 13);
            this.lblTotalGrossProfit.TabIndex = 307;
            this.lblTotalGrossProfit.Text = "Total Gross Profit :";
            this.lblTotalGrossProfit.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblTotalNetProfit
            // 
            this.lblTotalNetProfit.AutoSize = true;
            this.lblTotalNetProfit.Location = new System.Drawing.Point(670, 111);
            this.lblTotalNetProfit.Name = "lblTotalNetProfit";
            this.lblTotalNetProfit.Size = new System.Drawing.Size(84, 13);
            this.lblTotalNetProfit.TabIndex = 308;
            this.lblTotalNetProfit.Text = "Total Net Profit :";
            this.lblTotalNetProfit.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtTotalGrossProfit
            // 
            this.txtTotalGrossProfit.Enabled = false;
            this.txtTotalGrossProfit.Location = new System.Drawing.Point(797, 7);
            this.txtTotalGrossProfit.Name = "txtTotalGrossProfit";
            this.txtTotalGrossProfit.ReadOnly = true;
            this.txtTotalGrossProfit.Size = new System.Drawing.Size(112, 20);
            this.txtTotalGrossProfit.TabIndex = 309;
            this.txtTotalGrossProfit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTotalDiscount
            // 
            this.txtTotalDiscount.Enabled = false;
            this.txtTotalDiscount.Location = new System.Drawing.Point(797, 32);
            this.txtTotalDiscount.Name = "txtTotalDiscount";
            this.txtTotalDiscount.ReadOnly = true;
            this.txtTotalDiscount.Size = new System.Drawing.Size(112, 20);
            this.txtTotalDiscount.TabIndex = 310;
            this.txtTotalDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTotalNetProfit
            // 
            this.txtTotalNetProfit.Enabled = false;
            this.txtTotalNetProfit.Location = new System.Drawing.Point(797, 107);
            this.txtTotalNetProfit.Name = "txtTotalNetProfit";
            this.txtTotalNetProfit.ReadOnly = true;
            this.txtTotalNetProfit.Size = new System.Drawing.Size(112, 20);
            this.txtTotalNetProfit.TabIndex = 311;
            this.txtTotalNetProfit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // grdRegister
            // 
            this.grdRegister.AllowUserToAddRows = false;
            this.grdRegister.AllowUserToDeleteRows = false;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdRegister.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdRegister.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdRegister.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcDate,
            this.gcRefID,
            this.gcBillNo,
            this.gcCustName,
            this.RWeight,
            this.Box,
            this.gcQty,
            this.gcAmount,
            this.gcDiscount,
            this.gcTaxAmount,
            this.gcParcelExp,
            this.gcTotalAmount,
            this.RefType});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdRegister.DefaultCellStyle = dataGridViewCellStyle4;
            this.grdRegister.Location = new System.Drawing.Point(5, 179);
            this.grdRegister.Name = "grdRegister";
            this.grdRegister.ReadOnly = true;
            this.grdRegister.RowHeadersVisible = false;
            this.grdRegister.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdRegister.Size = new System.Drawing.Size(919, 195);
            this.grdRegister.TabIndex = 8;
            this.grdRegister.TabStop = false;
            this.grdRegister.Visible = false;
            this.grdRegister.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdRegister_CellDoubleClick);
            // 
            // RefType
            // 
            this.RefType.DataPropertyName = "BillType";
            this.RefType.HeaderText = "RefType";
            this.RefType.Name = "RefType";
            this.RefType.ReadOnly = true;
            this.RefType.Visible = false;
            // 
            // pnlNetProfit
            // 
            this.pnlNetProfit.Controls.Add(this.txtTotalKasar);
            this.pnlNetProfit.Controls.Add(this.lblKasar);
            this.pnlNetProfit.Controls.Add(this.txtExpenses);
            this.pnlNetProfit.Controls.Add(this.label1);
            this.pnlNetProfit.Controls.Add(this.txtPer);
            this.pnlNetProfit.Controls.Add(this.lblPer);
            this.pnlNetProfit.Controls.Add(this.txtTotalDiscount);
            this.pnlNetProfit.Controls.Add(this.lblTotalDiscount);
            this.pnlNetProfit.Controls.Add(this.txtTotalNetProfit);
            this.pnlNetProfit.Controls.Add(this.lblTotalGrossProfit);
            this.pnlNetProfit.Controls.Add(this.lblTotalNetProfit);
            this.pnlNetProfit.Controls.Add(this.txtTotalGrossProfit);
            this.pnlNetProfit.Location = new System.Drawing.Point(9, 522);
            this.pnlNetProfit.Name = "pnlNetProfit";
            this.pnlNetProfit.Size = new System.Drawing.Size(912, 162);
            this.pnlNetProfit.TabIndex = 313;
            // 
            // txtTotalKasar
            // 
            this.txtTotalKasar.Enabled = false;
            this.txtTotalKasar.Location = new System.Drawing.Point(797, 57);
            this.txtTotalKasar.Name = "txtTotalKasar";
            this.txtTotalKasar.ReadOnly = true;
            this.txtTotalKasar.Size = new System.Drawing.Size(112, 20);
            this.txtTotalKasar.TabIndex = 317;
            this.txtTotalKasar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblKasar
            // 
            this.lblKasar.AutoSize = true;
            this.lblKasar.Location = new System.Drawing.Point(670, 61);
            this.lblKasar.Name = "lblKasar";
            this.lblKasar.Size = new System.Drawing.Size(67, 13);
            this.lblKasar.TabIndex = 316;
            this.lblKasar.Text = "Total Kasar :";
            this.lblKasar.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtExpenses
            // 
            this.txtExpenses.Enabled = false;
            this.txtExpenses.Location = new System.Drawing.Point(797, 82);
            this.txtExpenses.Name = "txtExpenses";
            this.txtExpenses.ReadOnly = true;
            this.txtExpenses.Size = new System.Drawing.Size(112, 20);
            this.txtExpenses.TabIndex = 315;
            this.txtExpenses.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(670, 86);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(86, 13);
            this.label1.TabIndex = 314;
            this.label1.Text = "Total Expenses :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtPer
            // 
            this.txtPer.Enabled = false;
            this.txtPer.Location = new System.Drawing.Point(797, 132);
            this.txtPer.Name = "txtPer";
            this.txtPer.ReadOnly = true;
            this.txtPer.Size = new System.Drawing.Size(112, 20);
            this.txtPer.TabIndex = 313;
            this.txtPer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblPer
            // 
            this.lblPer.AutoSize = true;
            this.lblPer.Location = new System.Drawing.Point(670, 136);
            this.lblPer.Name = "lblPer";
            this.lblPer.Size = new System.Drawing.Size(67, 13);
            this.lblPer.TabIndex = 312;
            this.lblPer.Text = "Total Per % :";
            this.lblPer.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // gcItemID
            // 
            this.gcItemID.DataPropertyName = "ItemID";
            this.gcItemID.HeaderText = "Item ID";
            this.gcItemID.Name = "gcItemID";
            this.gcItemID.ReadOnly = true;
            this.gcItemID.Visible = false;
            // 
            // gcItemName
            // 
            this.gcItemName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcItemName.DataPropertyName = "ItemName";
            this.gcItemName.HeaderText = "Item Name";
            this.gcItemName.Name = "gcItemName";
            this.gcItemName.ReadOnly = true;
            // 
            // gcPurchaseAmount
            // 
            this.gcPurchaseAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPurchaseAmount.DataPropertyName = "PurchaseAmount";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcPurchaseAmount.DefaultCellStyle = dataGridViewCellStyle5;
            this.gcPurchaseAmount.HeaderText = "Purchase Amount";
            this.gcPurchaseAmount.Name = "gcPurchaseAmount";
            this.gcPurchaseAmount.ReadOnly = true;
            this.gcPurchaseAmount.Width = 80;
            // 
            // gcPurchaseGross
            // 
            this.gcPurchaseGross.DataPropertyName = "PurchaseGross";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcPurchaseGross.DefaultCellStyle = dataGridViewCellStyle6;
            this.gcPurchaseGross.HeaderText = "Purchase Gross";
            this.gcPurchaseGross.Name = "gcPurchaseGross";
            this.gcPurchaseGross.ReadOnly = true;
            this.gcPurchaseGross.Width = 80;
            // 
            // gcPurchaseQty
            // 
            this.gcPurchaseQty.DataPropertyName = "PurchaseQty";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcPurchaseQty.DefaultCellStyle = dataGridViewCellStyle7;
            this.gcPurchaseQty.HeaderText = "Purchase Qty";
            this.gcPurchaseQty.Name = "gcPurchaseQty";
            this.gcPurchaseQty.ReadOnly = true;
            this.gcPurchaseQty.Width = 80;
            // 
            // gcPurchaseCost
            // 
            this.gcPurchaseCost.DataPropertyName = "PurchaseCost";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcPurchaseCost.DefaultCellStyle = dataGridViewCellStyle8;
            this.gcPurchaseCost.HeaderText = "Purchase Cost";
            this.gcPurchaseCost.Name = "gcPurchaseCost";
            this.gcPurchaseCost.ReadOnly = true;
            this.gcPurchaseCost.Width = 80;
            // 
            // gcSaleAmount
            // 
            this.gcSaleAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcSaleAmount.DataPropertyName = "SaleAmount";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcSaleAmount.DefaultCellStyle = dataGridViewCellStyle9;
            this.gcSaleAmount.HeaderText = "Sale Amount";
            this.gcSaleAmount.Name = "gcSaleAmount";
            this.gcSaleAmount.ReadOnly = true;
            this.gcSaleAmount.Width = 80;
            // 
            // gcSaleGross
            // 
            this.gcSaleGross.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcSaleGross.DataPropertyName = "SaleGross";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcSaleGross.DefaultCellStyle = dataGridViewCellStyle10;
            this.gcSaleGross.HeaderText = "Sale Gross";
            this.gcSaleGross.Name = "gcSaleGross";
            this.gcSaleGross.ReadOnly = true;
            this.gcSaleGross.Width = 80;
            // 
            // gcSaleQty
            // 
            this.gcSaleQty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcSaleQty.DataPropertyName = "SaleQty";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcSaleQty.DefaultCellStyle = dataGridViewCellStyle11;
            this.gcSaleQty.HeaderText = "Sale Qty";
            this.gcSaleQty.Name = "gcSaleQty";
            this.gcSaleQty.ReadOnly = true;
            this.gcSaleQty.Width = 80;
            // 
            // gcSaleCost
            // 
            this.gcSaleCost.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcSaleCost.DataPropertyName = "SaleCost";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcSaleCost.DefaultCellStyle = dataGridViewCellStyle12;
            this.gcSaleCost.HeaderText = "Sale Cost";
            this.gcSaleCost.Name = "gcSaleCost";
            this.gcSaleCost.ReadOnly = true;
            this.gcSaleCost.Width = 80;
            // 
            // gcGrossProfit
            // 
            this.gcGrossProfit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcGrossProfit.DataPropertyName = "GrossProfit";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcGrossProfit.DefaultCellStyle = dataGridViewCellStyle13;
            this.gcGrossProfit.HeaderText = "Gross Profit";
            this.gcGrossProfit.Name = "gcGrossProfit";
            this.gcGrossProfit.ReadOnly = true;
            this.gcGrossProfit.Width = 80;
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
            this.gcPrint.Visible = false;
            this.gcPrint.Width = 25;
            // 
            // gcDate
            // 
            this.gcDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDate.DataPropertyName = "BillDate";
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle17.Format = "dd/MM/yyyy";
            dataGridViewCellStyle17.NullValue = "dd/MM/yyyy";
            this.gcDate.DefaultCellStyle = dataGridViewCellStyle17;
            this.gcDate.HeaderText = "Date";
            this.gcDate.Name = "gcDate";
            this.gcDate.ReadOnly = true;
            this.gcDate.Width = 80;
            // 
            // gcRefID
            // 
            this.gcRefID.DataPropertyName = "BillID";
            this.gcRefID.HeaderText = "RefID";
            this.gcRefID.Name = "gcRefID";
            this.gcRefID.ReadOnly = true;
            this.gcRefID.Visible = false;
            // 
            // gcBillNo
            // 
            this.gcBillNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcBillNo.DataPropertyName = "BillNo";
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcBillNo.DefaultCellStyle = dataGridViewCellStyle18;
            this.gcBillNo.HeaderText = "BillNo";
            this.gcBillNo.Name = "gcBillNo";
            this.gcBillNo.ReadOnly = true;
            this.gcBillNo.Visible = false;
            this.gcBillNo.Width = 80;
            // 
            // gcCustName
            // 
            this.gcCustName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcCustName.DataPropertyName = "PartyName";
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcCustName.DefaultCellStyle = dataGridViewCellStyle19;
            this.gcCustName.HeaderText = "Name";
            this.gcCustName.Name = "gcCustName";
            this.gcCustName.ReadOnly = true;
            // 
            // RWeight
            // 
            this.RWeight.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.RWeight.DataPropertyName = "Gross";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.RWeight.DefaultCellStyle = dataGridViewCellStyle20;
            this.RWeight.HeaderText = "Weight";
            this.RWeight.Name = "RWeight";
            this.RWeight.ReadOnly = true;
            this.RWeight.Width = 80;
            // 
            // Box
            // 
            this.Box.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Box.DataPropertyName = "Box";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Box.DefaultCellStyle = dataGridViewCellStyle21;
            this.Box.HeaderText = "Box";
            this.Box.Name = "Box";
            this.Box.ReadOnly = true;
            this.Box.Width = 80;
            // 
            // gcQty
            // 
            this.gcQty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcQty.DataPropertyName = "Qty";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle22.NullValue = null;
            this.gcQty.DefaultCellStyle = dataGridViewCellStyle22;
            this.gcQty.HeaderText = "Qty";
            this.gcQty.Name = "gcQty";
            this.gcQty.ReadOnly = true;
            this.gcQty.Width = 80;
            // 
            // gcAmount
            // 
            this.gcAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcAmount.DataPropertyName = "Amount";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle23.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle23.NullValue = null;
            this.gcAmount.DefaultCellStyle = dataGridViewCellStyle23;
            this.gcAmount.HeaderText = "Amount";
            this.gcAmount.Name = "gcAmount";
            this.gcAmount.ReadOnly = true;
            this.gcAmount.Width = 80;
            // 
            // gcDiscount
            // 
            this.gcDiscount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDiscount.DataPropertyName = "Discount";
            this.gcDiscount.HeaderText = "Discount";
            this.gcDiscount.Name = "gcDiscount";
            this.gcDiscount.ReadOnly = true;
            this.gcDiscount.Width = 80;
            // 
            // gcTaxAmount
            // 
            this.gcTaxAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcTaxAmount.DataPropertyName = "TaxAmount";
            this.gcTaxAmount.HeaderText = "TaxAmount";
            this.gcTaxAmount.Name = "gcTaxAmount";
            this.gcTaxAmount.ReadOnly = true;
            this.gcTaxAmount.Width = 80;
            // 
            // gcParcelExp
            // 
            this.gcParcelExp.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcParcelExp.DataPropertyName = "ParcelExp";
            this.gcParcelExp.HeaderText = "ParcelExp";
            this.gcParcelExp.Name = "gcParcelExp";
            this.gcParcelExp.ReadOnly = true;
            this.gcParcelExp.Width = 80;
            // 
            // gcTotalAmount
            // 
            this.gcTotalAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcTotalAmount.DataPropertyName = "TotalAmount";
            this.gcTotalAmount.HeaderText = "TotalAmount";
            this.gcTotalAmount.Name = "gcTotalAmount";
            this.gcTotalAmount.ReadOnly = true;
            this.gcTotalAmount.Width = 80;
            // 
            // frmRptReturnOfInvestment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(933, 714);
            this.Controls.Add(this.pnlNetProfit);
            this.Controls.Add(this.grdRegister);
            this.Controls.Add(this.grdProcess);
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
            this.Name = "frmRptReturnOfInvestment";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmRptECR";
            this.Load += new System.EventHandler(this.frmRptBarcodeAndOtherStock_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmRptBarcodeAndOtherStock_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmRptBarcodeAndOtherStock_KeyPress);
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
            ((System.ComponentModel.ISupportInitialize)(this.grdProcess)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdRegister)).EndInit();
            this.pnlNetProfit.ResumeLayout(false);
            this.pnlNetProfit.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        CrystalDecisions.CrystalReports.Engine.ReportDocument report = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
        private CrystalDecisions.Windows.Forms.CrystalReportViewer rptView;
        private FentaNia.Report.Reports.rptStockSummary rptStockSummary1;
        private System.Windows.Forms.DataGridView grdProcess;
        private System.Windows.Forms.Label lblCategory;
        private System.Windows.Forms.ComboBox cmbCategory;
        private System.Windows.Forms.DataGridView grdRegister;
        private System.Windows.Forms.Label lblTotalDiscount;
        private System.Windows.Forms.Label lblTotalGrossProfit;
        private System.Windows.Forms.Label lblTotalNetProfit;
        private System.Windows.Forms.TextBox txtTotalGrossProfit;
        private System.Windows.Forms.TextBox txtTotalDiscount;
        private System.Windows.Forms.TextBox txtTotalNetProfit;
        private System.Windows.Forms.Button btnSearch;
        public long FineItemID = 2;
        string WtDecimal="0";
        private System.Windows.Forms.DateTimePicker dtpFromDate;
        private System.Windows.Forms.DateTimePicker dtpToDate;
        private System.Windows.Forms.Label lblToDate;
        private System.Windows.Forms.Label lblFromDate;
        string Title = "Profit Report";
        System.Data.DataTable dt = new System.Data.DataTable();
        System.Data.DataSet ds = new System.Data.DataSet();
        private System.Windows.Forms.DataGridViewTextBoxColumn gcItemID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcItemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPurchaseAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPurchaseGross;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPurchaseQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPurchaseCost;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcSaleAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcSaleGross;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcSaleQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcSaleCost;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcGrossProfit;
        private System.Windows.Forms.DataGridViewImageColumn gcPrint;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcRefID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcBillNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCustName;
        private System.Windows.Forms.DataGridViewTextBoxColumn RWeight;
        private System.Windows.Forms.DataGridViewTextBoxColumn Box;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcDiscount;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcTaxAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcParcelExp;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcTotalAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn RefType;
        private System.Windows.Forms.Panel pnlNetProfit;
        private System.Windows.Forms.TextBox txtPer;
        private System.Windows.Forms.Label lblPer;
        private System.Windows.Forms.TextBox txtExpenses;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.ComboBox cmbName;
        private System.Windows.Forms.TextBox txtTotalKasar;
        private System.Windows.Forms.Label lblKasar;
    }
}
