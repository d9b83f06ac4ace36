namespace FentaNia.LanvaRio.Reports
{
    partial class frmStockReconciliationNewForUlti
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStockReconciliationNewForUlti));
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
            this.tableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pnlPrint = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkCategory = new System.Windows.Forms.CheckedListBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbItemNameSearch = new System.Windows.Forms.ComboBox();
            this.lblItemName = new System.Windows.Forms.Label();
            this.chkCheckAll = new System.Windows.Forms.CheckBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbProcessType = new System.Windows.Forms.ComboBox();
            this.lblTotalQty = new System.Windows.Forms.Label();
            this.txtTotalQty = new System.Windows.Forms.TextBox();
            this.txtQtyPerPack = new System.Windows.Forms.TextBox();
            this.lblQtyPerPack = new System.Windows.Forms.Label();
            this.lblLess = new System.Windows.Forms.Label();
            this.txtLess = new System.Windows.Forms.TextBox();
            this.lblGross = new System.Windows.Forms.Label();
            this.cmbItemName = new System.Windows.Forms.ComboBox();
            this.txtGross = new System.Windows.Forms.TextBox();
            this.cmbCategory = new System.Windows.Forms.ComboBox();
            this.txtNet = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblNet = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtPack = new System.Windows.Forms.TextBox();
            this.chkSelectAll = new System.Windows.Forms.CheckBox();
            this.lblPack = new System.Windows.Forms.Label();
            this.lblCategory = new System.Windows.Forms.Label();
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
            this.btnExit = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnReconcilation = new System.Windows.Forms.Button();
            this.btnReconcilationZero = new System.Windows.Forms.Button();
            this.grdDetails = new System.Windows.Forms.DataGridView();
            this.gcChk = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.gcCatID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCatName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcGross = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCurrentGross = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcLess = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCurrentLess = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcNet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCurrentNet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPack = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCurrentPack = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcQtyPerPack = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCurrentQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcStockValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCurrentStockValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcStockUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCurrentValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcProcessTypeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcProcessTypeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcISID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDelete = new System.Windows.Forms.DataGridViewImageColumn();
            this.btnRecSave = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.tableBindingSource)).BeginInit();
            this.pnlPrint.SuspendLayout();
            this.groupBox1.SuspendLayout();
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
            // 
            // pnlPrint
            // 
            this.pnlPrint.Controls.Add(this.groupBox1);
            this.pnlPrint.Controls.Add(this.btnAdd);
            this.pnlPrint.Controls.Add(this.label3);
            this.pnlPrint.Controls.Add(this.cmbProcessType);
            this.pnlPrint.Controls.Add(this.lblTotalQty);
            this.pnlPrint.Controls.Add(this.txtTotalQty);
            this.pnlPrint.Controls.Add(this.txtQtyPerPack);
            this.pnlPrint.Controls.Add(this.lblQtyPerPack);
            this.pnlPrint.Controls.Add(this.lblLess);
            this.pnlPrint.Controls.Add(this.txtLess);
            this.pnlPrint.Controls.Add(this.lblGross);
            this.pnlPrint.Controls.Add(this.cmbItemName);
            this.pnlPrint.Controls.Add(this.txtGross);
            this.pnlPrint.Controls.Add(this.cmbCategory);
            this.pnlPrint.Controls.Add(this.txtNet);
            this.pnlPrint.Controls.Add(this.label2);
            this.pnlPrint.Controls.Add(this.lblNet);
            this.pnlPrint.Controls.Add(this.label1);
            this.pnlPrint.Controls.Add(this.txtPack);
            this.pnlPrint.Controls.Add(this.chkSelectAll);
            this.pnlPrint.Controls.Add(this.lblPack);
            this.pnlPrint.Location = new System.Drawing.Point(5, 26);
            this.pnlPrint.Name = "pnlPrint";
            this.pnlPrint.Size = new System.Drawing.Size(1348, 147);
            this.pnlPrint.TabIndex = 2;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkCategory);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.cmbItemNameSearch);
            this.groupBox1.Controls.Add(this.lblItemName);
            this.groupBox1.Controls.Add(this.chkCheckAll);
            this.groupBox1.Controls.Add(this.btnSearch);
            this.groupBox1.Location = new System.Drawing.Point(8, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1333, 92);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Search";
            // 
            // chkCategory
            // 
            this.chkCategory.AllowDrop = true;
            this.chkCategory.FormattingEnabled = true;
            this.chkCategory.Location = new System.Drawing.Point(463, 14);
            this.chkCategory.MultiColumn = true;
            this.chkCategory.Name = "chkCategory";
            this.chkCategory.ScrollAlwaysVisible = true;
            this.chkCategory.Size = new System.Drawing.Size(467, 79);
            this.chkCategory.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(385, 17);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 13);
            this.label4.TabIndex = 576;
            this.label4.Text = "Category";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbItemNameSearch
            // 
            this.cmbItemNameSearch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbItemNameSearch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbItemNameSearch.DropDownWidth = 250;
            this.cmbItemNameSearch.FormattingEnabled = true;
            this.cmbItemNameSearch.Location = new System.Drawing.Point(121, 14);
            this.cmbItemNameSearch.Name = "cmbItemNameSearch";
            this.cmbItemNameSearch.Size = new System.Drawing.Size(224, 21);
            this.cmbItemNameSearch.TabIndex = 2;
            this.cmbItemNameSearch.SelectedIndexChanged += new System.EventHandler(this.cmbItemNameSearch_SelectedIndexChanged);
            this.cmbItemNameSearch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbItemNameSearch_KeyUp);
            this.cmbItemNameSearch.Leave += new System.EventHandler(this.cmbAuto_Leave);
            // 
            // lblItemName
            // 
            this.lblItemName.AutoSize = true;
            this.lblItemName.Location = new System.Drawing.Point(19, 18);
            this.lblItemName.Name = "lblItemName";
            this.lblItemName.Size = new System.Drawing.Size(58, 13);
            this.lblItemName.TabIndex = 301;
            this.lblItemName.Text = "Item Name";
            this.lblItemName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblItemName.Click += new System.EventHandler(this.lblItemName_Click);
            // 
            // chkCheckAll
            // 
            this.chkCheckAll.AutoSize = true;
            this.chkCheckAll.Checked = true;
            this.chkCheckAll.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCheckAll.Location = new System.Drawing.Point(943, 18);
            this.chkCheckAll.Name = "chkCheckAll";
            this.chkCheckAll.Size = new System.Drawing.Size(71, 17);
            this.chkCheckAll.TabIndex = 4;
            this.chkCheckAll.Text = "Check All";
            this.chkCheckAll.UseVisualStyleBackColor = true;
            this.chkCheckAll.CheckedChanged += new System.EventHandler(this.chkCheckAll_CheckedChanged);
            this.chkCheckAll.CheckStateChanged += new System.EventHandler(this.chkCheckAll_CheckStateChanged);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(943, 47);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 5;
            this.btnSearch.Tag = "";
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(1320, 114);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(25, 27);
            this.btnAdd.TabIndex = 10;
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(782, 99);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(72, 13);
            this.label3.TabIndex = 575;
            this.label3.Text = "Process Type";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cmbProcessType
            // 
            this.cmbProcessType.DropDownHeight = 150;
            this.cmbProcessType.DropDownWidth = 220;
            this.cmbProcessType.FormattingEnabled = true;
            this.cmbProcessType.IntegralHeight = false;
            this.cmbProcessType.Location = new System.Drawing.Point(762, 120);
            this.cmbProcessType.Name = "cmbProcessType";
            this.cmbProcessType.Size = new System.Drawing.Size(223, 21);
            this.cmbProcessType.TabIndex = 9;
            this.cmbProcessType.Tag = "!";
            this.cmbProcessType.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbProcessType_KeyUp);
            // 
            // lblTotalQty
            // 
            this.lblTotalQty.AutoSize = true;
            this.lblTotalQty.Location = new System.Drawing.Point(708, 99);
            this.lblTotalQty.Name = "lblTotalQty";
            this.lblTotalQty.Size = new System.Drawing.Size(23, 13);
            this.lblTotalQty.TabIndex = 573;
            this.lblTotalQty.Text = "Qty";
            this.lblTotalQty.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtTotalQty
            // 
            this.txtTotalQty.Enabled = false;
            this.txtTotalQty.Location = new System.Drawing.Point(698, 120);
            this.txtTotalQty.Name = "txtTotalQty";
            this.txtTotalQty.ReadOnly = true;
            this.txtTotalQty.Size = new System.Drawing.Size(60, 20);
            this.txtTotalQty.TabIndex = 8;
            this.txtTotalQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtQtyPerPack
            // 
            this.txtQtyPerPack.Location = new System.Drawing.Point(633, 120);
            this.txtQtyPerPack.Name = "txtQtyPerPack";
            this.txtQtyPerPack.Size = new System.Drawing.Size(60, 20);
            this.txtQtyPerPack.TabIndex = 7;
            this.txtQtyPerPack.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQtyPerPack.Leave += new System.EventHandler(this.txtQtyPerPack_Leave);
            // 
            // lblQtyPerPack
            // 
            this.lblQtyPerPack.AutoSize = true;
            this.lblQtyPerPack.Location = new System.Drawing.Point(633, 99);
            this.lblQtyPerPack.Name = "lblQtyPerPack";
            this.lblQtyPerPack.Size = new System.Drawing.Size(53, 13);
            this.lblQtyPerPack.TabIndex = 571;
            this.lblQtyPerPack.Text = "Qty/Pack";
            this.lblQtyPerPack.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblLess
            // 
            this.lblLess.AutoSize = true;
            this.lblLess.Location = new System.Drawing.Point(451, 99);
            this.lblLess.Name = "lblLess";
            this.lblLess.Size = new System.Drawing.Size(29, 13);
            this.lblLess.TabIndex = 569;
            this.lblLess.Text = "Less";
            this.lblLess.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtLess
            // 
            this.txtLess.Location = new System.Drawing.Point(443, 120);
            this.txtLess.MaxLength = 20;
            this.txtLess.Name = "txtLess";
            this.txtLess.Size = new System.Drawing.Size(60, 20);
            this.txtLess.TabIndex = 4;
            this.txtLess.Tag = "*";
            this.txtLess.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLess.Leave += new System.EventHandler(this.txtLess_Leave);
            // 
            // lblGross
            // 
            this.lblGross.AutoSize = true;
            this.lblGross.Location = new System.Drawing.Point(389, 99);
            this.lblGross.Name = "lblGross";
            this.lblGross.Size = new System.Drawing.Size(34, 13);
            this.lblGross.TabIndex = 568;
            this.lblGross.Text = "Gross";
            // 
            // cmbItemName
            // 
            this.cmbItemName.DropDownHeight = 150;
            this.cmbItemName.DropDownWidth = 220;
            this.cmbItemName.FormattingEnabled = true;
            this.cmbItemName.IntegralHeight = false;
            this.cmbItemName.Location = new System.Drawing.Point(151, 120);
            this.cmbItemName.Name = "cmbItemName";
            this.cmbItemName.Size = new System.Drawing.Size(223, 21);
            this.cmbItemName.TabIndex = 2;
            this.cmbItemName.Tag = "!";
            this.cmbItemName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbItemName_KeyUp);
            // 
            // txtGross
            // 
            this.txtGross.Location = new System.Drawing.Point(378, 120);
            this.txtGross.Name = "txtGross";
            this.txtGross.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtGross.Size = new System.Drawing.Size(60, 20);
            this.txtGross.TabIndex = 3;
            this.txtGross.Tag = "*";
            this.txtGross.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGross.Leave += new System.EventHandler(this.txtGross_Leave);
            // 
            // cmbCategory
            // 
            this.cmbCategory.DropDownWidth = 200;
            this.cmbCategory.FormattingEnabled = true;
            this.cmbCategory.Location = new System.Drawing.Point(25, 120);
            this.cmbCategory.Name = "cmbCategory";
            this.cmbCategory.Size = new System.Drawing.Size(123, 21);
            this.cmbCategory.TabIndex = 1;
            this.cmbCategory.Tag = "!";
            this.cmbCategory.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbCategory_KeyUp);
            this.cmbCategory.Leave += new System.EventHandler(this.cmbCategory_Leave);
            // 
            // txtNet
            // 
            this.txtNet.Enabled = false;
            this.txtNet.Location = new System.Drawing.Point(506, 120);
            this.txtNet.Name = "txtNet";
            this.txtNet.ReadOnly = true;
            this.txtNet.Size = new System.Drawing.Size(60, 20);
            this.txtNet.TabIndex = 5;
            this.txtNet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(53, 99);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 13);
            this.label2.TabIndex = 315;
            this.label2.Text = "Category";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblNet
            // 
            this.lblNet.AutoSize = true;
            this.lblNet.Location = new System.Drawing.Point(517, 99);
            this.lblNet.Name = "lblNet";
            this.lblNet.Size = new System.Drawing.Size(24, 13);
            this.lblNet.TabIndex = 567;
            this.lblNet.Text = "Net";
            this.lblNet.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(206, 99);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 13);
            this.label1.TabIndex = 316;
            this.label1.Text = "Item Name";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtPack
            // 
            this.txtPack.Location = new System.Drawing.Point(569, 120);
            this.txtPack.Name = "txtPack";
            this.txtPack.Size = new System.Drawing.Size(60, 20);
            this.txtPack.TabIndex = 6;
            this.txtPack.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPack.Leave += new System.EventHandler(this.txtPack_Leave);
            // 
            // chkSelectAll
            // 
            this.chkSelectAll.AutoSize = true;
            this.chkSelectAll.Location = new System.Drawing.Point(8, 124);
            this.chkSelectAll.Name = "chkSelectAll";
            this.chkSelectAll.Size = new System.Drawing.Size(15, 14);
            this.chkSelectAll.TabIndex = 447;
            this.chkSelectAll.TabStop = false;
            this.chkSelectAll.UseVisualStyleBackColor = true;
            this.chkSelectAll.CheckedChanged += new System.EventHandler(this.chkSelectAll_CheckedChanged);
            // 
            // lblPack
            // 
            this.lblPack.AutoSize = true;
            this.lblPack.Location = new System.Drawing.Point(578, 99);
            this.lblPack.Name = "lblPack";
            this.lblPack.Size = new System.Drawing.Size(32, 13);
            this.lblPack.TabIndex = 566;
            this.lblPack.Text = "Pack";
            this.lblPack.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblCategory
            // 
            this.lblCategory.AutoSize = true;
            this.lblCategory.Location = new System.Drawing.Point(331, 283);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Size = new System.Drawing.Size(49, 13);
            this.lblCategory.TabIndex = 305;
            this.lblCategory.Text = "Category";
            this.lblCategory.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblCategory.Visible = false;
            this.lblCategory.Click += new System.EventHandler(this.lblCategory_Click);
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
            this.rptView.Location = new System.Drawing.Point(5, 176);
            this.rptView.Name = "rptView";
            this.rptView.Size = new System.Drawing.Size(1348, 543);
            this.rptView.TabIndex = 74;
            this.rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(507, 688);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(95, 21);
            this.btnExit.TabIndex = 309;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(626, 688);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(95, 23);
            this.btnCancel.TabIndex = 310;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnReconcilation
            // 
            this.btnReconcilation.Location = new System.Drawing.Point(12, 688);
            this.btnReconcilation.Name = "btnReconcilation";
            this.btnReconcilation.Size = new System.Drawing.Size(183, 23);
            this.btnReconcilation.TabIndex = 311;
            this.btnReconcilation.Tag = "*";
            this.btnReconcilation.Text = "Selected Reconcilation";
            this.btnReconcilation.UseVisualStyleBackColor = true;
            this.btnReconcilation.Visible = false;
            this.btnReconcilation.Click += new System.EventHandler(this.btnReconcilation_Click);
            // 
            // btnReconcilationZero
            // 
            this.btnReconcilationZero.Location = new System.Drawing.Point(12, 688);
            this.btnReconcilationZero.Name = "btnReconcilationZero";
            this.btnReconcilationZero.Size = new System.Drawing.Size(183, 23);
            this.btnReconcilationZero.TabIndex = 312;
            this.btnReconcilationZero.Tag = "*";
            this.btnReconcilationZero.Text = "Selected Stock Zero";
            this.btnReconcilationZero.UseVisualStyleBackColor = true;
            this.btnReconcilationZero.Click += new System.EventHandler(this.btnReconcilationZero_Click);
            // 
            // grdDetails
            // 
            this.grdDetails.AllowUserToAddRows = false;
            this.grdDetails.AllowUserToDeleteRows = false;
            this.grdDetails.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdDetails.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdDetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcChk,
            this.gcCatID,
            this.gcCatName,
            this.gcItemID,
            this.gcItemName,
            this.gcGross,
            this.gcCurrentGross,
            this.gcLess,
            this.gcCurrentLess,
            this.gcNet,
            this.gcCurrentNet,
            this.gcPack,
            this.gcCurrentPack,
            this.gcQtyPerPack,
            this.gcQty,
            this.gcCurrentQty,
            this.gcStockValue,
            this.gcCurrentStockValue,
            this.gcStockUnit,
            this.gcValue,
            this.gcCurrentValue,
            this.gcProcessTypeID,
            this.gcProcessTypeName,
            this.gcISID,
            this.gcDelete});
            this.grdDetails.Location = new System.Drawing.Point(5, 176);
            this.grdDetails.MultiSelect = false;
            this.grdDetails.Name = "grdDetails";
            this.grdDetails.RowHeadersVisible = false;
            this.grdDetails.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grdDetails.Size = new System.Drawing.Size(1348, 506);
            this.grdDetails.TabIndex = 306;
            this.grdDetails.TabStop = false;
            this.grdDetails.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetails_CellDoubleClick);
            this.grdDetails.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grdDetails_DataError);
            // 
            // gcChk
            // 
            this.gcChk.Frozen = true;
            this.gcChk.HeaderText = "";
            this.gcChk.Name = "gcChk";
            this.gcChk.Width = 25;
            // 
            // gcCatID
            // 
            this.gcCatID.DataPropertyName = "CatID";
            this.gcCatID.HeaderText = "CatID";
            this.gcCatID.Name = "gcCatID";
            this.gcCatID.ReadOnly = true;
            this.gcCatID.Visible = false;
            this.gcCatID.Width = 25;
            // 
            // gcCatName
            // 
            this.gcCatName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcCatName.DataPropertyName = "CatName";
            this.gcCatName.Frozen = true;
            this.gcCatName.HeaderText = "Cat Name";
            this.gcCatName.Name = "gcCatName";
            this.gcCatName.ReadOnly = true;
            this.gcCatName.Width = 125;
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
            this.gcItemName.HeaderText = "Item Name";
            this.gcItemName.Name = "gcItemName";
            this.gcItemName.ReadOnly = true;
            // 
            // gcGross
            // 
            this.gcGross.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcGross.DataPropertyName = "Gross";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcGross.DefaultCellStyle = dataGridViewCellStyle2;
            this.gcGross.HeaderText = "Gross";
            this.gcGross.Name = "gcGross";
            this.gcGross.ReadOnly = true;
            this.gcGross.Width = 60;
            // 
            // gcCurrentGross
            // 
            this.gcCurrentGross.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcCurrentGross.DataPropertyName = "CurrentGross";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcCurrentGross.DefaultCellStyle = dataGridViewCellStyle3;
            this.gcCurrentGross.HeaderText = "Current Gross";
            this.gcCurrentGross.Name = "gcCurrentGross";
            this.gcCurrentGross.Width = 60;
            // 
            // gcLess
            // 
            this.gcLess.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcLess.DataPropertyName = "Less";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcLess.DefaultCellStyle = dataGridViewCellStyle4;
            this.gcLess.HeaderText = "Less";
            this.gcLess.Name = "gcLess";
            this.gcLess.ReadOnly = true;
            this.gcLess.Width = 60;
            // 
            // gcCurrentLess
            // 
            this.gcCurrentLess.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcCurrentLess.DataPropertyName = "CurrentLess";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcCurrentLess.DefaultCellStyle = dataGridViewCellStyle5;
            this.gcCurrentLess.HeaderText = "Current Less";
            this.gcCurrentLess.Name = "gcCurrentLess";
            this.gcCurrentLess.Width = 60;
            // 
            // gcNet
            // 
            this.gcNet.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcNet.DataPropertyName = "Net";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcNet.DefaultCellStyle = dataGridViewCellStyle6;
            this.gcNet.HeaderText = "Net";
            this.gcNet.Name = "gcNet";
            this.gcNet.ReadOnly = true;
            this.gcNet.Width = 60;
            // 
            // gcCurrentNet
            // 
            this.gcCurrentNet.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcCurrentNet.DataPropertyName = "CurrentNet";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcCurrentNet.DefaultCellStyle = dataGridViewCellStyle7;
            this.gcCurrentNet.HeaderText = "Current Net";
            this.gcCurrentNet.Name = "gcCurrentNet";
            this.gcCurrentNet.Width = 60;
            // 
            // gcPack
            // 
            this.gcPack.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPack.DataPropertyName = "Pack";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcPack.DefaultCellStyle = dataGridViewCellStyle8;
            this.gcPack.HeaderText = "Pack";
            this.gcPack.Name = "gcPack";
            this.gcPack.ReadOnly = true;
            this.gcPack.Width = 60;
            // 
            // gcCurrentPack
            // 
            this.gcCurrentPack.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcCurrentPack.DataPropertyName = "CurrentPack";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N0";
            dataGridViewCellStyle9.NullValue = null;
            this.gcCurrentPack.DefaultCellStyle = dataGridViewCellStyle9;
            this.gcCurrentPack.HeaderText = "Current Pack";
            this.gcCurrentPack.Name = "gcCurrentPack";
            this.gcCurrentPack.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.gcCurrentPack.Width = 60;
            // 
            // gcQtyPerPack
            // 
            this.gcQtyPerPack.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcQtyPerPack.DataPropertyName = "QtyPerPack";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcQtyPerPack.DefaultCellStyle = dataGridViewCellStyle10;
            this.gcQtyPerPack.HeaderText = "Qty Per Pack";
            this.gcQtyPerPack.Name = "gcQtyPerPack";
            this.gcQtyPerPack.ReadOnly = true;
            this.gcQtyPerPack.Width = 60;
            // 
            // gcQty
            // 
            this.gcQty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcQty.DataPropertyName = "Qty";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcQty.DefaultCellStyle = dataGridViewCellStyle11;
            this.gcQty.HeaderText = "Qty";
            this.gcQty.Name = "gcQty";
            this.gcQty.ReadOnly = true;
            this.gcQty.Width = 60;
            // 
            // gcCurrentQty
            // 
            this.gcCurrentQty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcCurrentQty.DataPropertyName = "CurrentQty";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcCurrentQty.DefaultCellStyle = dataGridViewCellStyle12;
            this.gcCurrentQty.HeaderText = "Current Qty";
            this.gcCurrentQty.Name = "gcCurrentQty";
            this.gcCurrentQty.Width = 60;
            // 
            // gcStockValue
            // 
            this.gcStockValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcStockValue.DataPropertyName = "StockValue";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcStockValue.DefaultCellStyle = dataGridViewCellStyle13;
            this.gcStockValue.HeaderText = "Stock Value";
            this.gcStockValue.Name = "gcStockValue";
            this.gcStockValue.ReadOnly = true;
            this.gcStockValue.Visible = false;
            this.gcStockValue.Width = 60;
            // 
            // gcCurrentStockValue
            // 
            this.gcCurrentStockValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcCurrentStockValue.DataPropertyName = "CurrentStockValue";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N0";
            dataGridViewCellStyle14.NullValue = null;
            this.gcCurrentStockValue.DefaultCellStyle = dataGridViewCellStyle14;
            this.gcCurrentStockValue.HeaderText = "Current Stock Value";
            this.gcCurrentStockValue.Name = "gcCurrentStockValue";
            this.gcCurrentStockValue.Visible = false;
            this.gcCurrentStockValue.Width = 60;
            // 
            // gcStockUnit
            // 
            this.gcStockUnit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcStockUnit.DataPropertyName = "StockUnit";
            this.gcStockUnit.HeaderText = "Stock Unit";
            this.gcStockUnit.Name = "gcStockUnit";
            this.gcStockUnit.ReadOnly = true;
            this.gcStockUnit.Visible = false;
            this.gcStockUnit.Width = 60;
            // 
            // gcValue
            // 
            this.gcValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcValue.DataPropertyName = "Value";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcValue.DefaultCellStyle = dataGridViewCellStyle15;
            this.gcValue.HeaderText = "Value";
            this.gcValue.Name = "gcValue";
            this.gcValue.ReadOnly = true;
            this.gcValue.Visible = false;
            this.gcValue.Width = 60;
            // 
            // gcCurrentValue
            // 
            this.gcCurrentValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcCurrentValue.DataPropertyName = "CurrentValue";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N0";
            dataGridViewCellStyle16.NullValue = null;
            this.gcCurrentValue.DefaultCellStyle = dataGridViewCellStyle16;
            this.gcCurrentValue.HeaderText = "Current Value";
            this.gcCurrentValue.Name = "gcCurrentValue";
            this.gcCurrentValue.Visible = false;
            this.gcCurrentValue.Width = 60;
            // 
            // gcProcessTypeID
            // 
            this.gcProcessTypeID.DataPropertyName = "ProcessTypeID";
            this.gcProcessTypeID.HeaderText = "ProcessTypeID";
            this.gcProcessTypeID.Name = "gcProcessTypeID";
            this.gcProcessTypeID.Visible = false;
            // 
            // gcProcessTypeName
            // 
            this.gcProcessTypeName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcProcessTypeName.DataPropertyName = "ProcessTypeName";
            this.gcProcessTypeName.HeaderText = "Process Name";
            this.gcProcessTypeName.Name = "gcProcessTypeName";
            this.gcProcessTypeName.Width = 150;
            // 
            // gcISID
            // 
            this.gcISID.DataPropertyName = "ISID";
            this.gcISID.HeaderText = "ISID";
            this.gcISID.Name = "gcISID";
            this.gcISID.Visible = false;
            // 
            // gcDelete
            // 
            this.gcDelete.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDelete.HeaderText = "";
            this.gcDelete.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.gcDelete.Name = "gcDelete";
            this.gcDelete.Width = 25;
            // 
            // btnRecSave
            // 
            this.btnRecSave.Location = new System.Drawing.Point(727, 688);
            this.btnRecSave.Name = "btnRecSave";
            this.btnRecSave.Size = new System.Drawing.Size(95, 23);
            this.btnRecSave.TabIndex = 314;
            this.btnRecSave.Tag = "*";
            this.btnRecSave.Text = "Save";
            this.btnRecSave.UseVisualStyleBackColor = true;
            this.btnRecSave.Click += new System.EventHandler(this.btnRecSave_Click);
            // 
            // frmStockReconciliationNewForUlti
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1365, 727);
            this.Controls.Add(this.btnRecSave);
            this.Controls.Add(this.btnReconcilationZero);
            this.Controls.Add(this.btnReconcilation);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.grdDetails);
            this.Controls.Add(this.rptView);
            this.Controls.Add(this.pnlPrint);
            this.Controls.Add(this.imgMin);
            this.Controls.Add(this.imgIcon);
            this.Controls.Add(this.lblFormCaption);
            this.Controls.Add(this.imgBottomLine);
            this.Controls.Add(this.imgRightLine);
            this.Controls.Add(this.imgBottomRightCorner);
            this.Controls.Add(this.lblCategory);
            this.Controls.Add(this.imgBottomLeftCorner);
            this.Controls.Add(this.imgLeftLine);
            this.Controls.Add(this.imgClose);
            this.Controls.Add(this.imgTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "frmStockReconciliationNewForUlti";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmRptECR";
            this.Load += new System.EventHandler(this.frmStockReconciliationNewForUlti_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmStockReconciliationNewForUlti_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmStockReconciliationNewForUlti_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.tableBindingSource)).EndInit();
            this.pnlPrint.ResumeLayout(false);
            this.pnlPrint.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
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
        private System.Windows.Forms.Label lblItemName;
        private System.Windows.Forms.ComboBox cmbItemNameSearch;
        private System.Windows.Forms.BindingSource tableBindingSource;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer rptView;
        private FentaNia.Report.Reports.rptStockSummary rptStockSummary1;
        private System.Windows.Forms.Label lblCategory;
        private System.Windows.Forms.CheckedListBox chkCategory;
        private System.Windows.Forms.CheckBox chkCheckAll;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.CheckBox chkSelectAll;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnReconcilation;
        private System.Windows.Forms.Button btnReconcilationZero;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbItemName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbCategory;
        private System.Windows.Forms.Label lblLess;
        private System.Windows.Forms.TextBox txtLess;
        private System.Windows.Forms.Label lblGross;
        private System.Windows.Forms.TextBox txtGross;
        private System.Windows.Forms.TextBox txtNet;
        private System.Windows.Forms.Label lblNet;
        private System.Windows.Forms.TextBox txtPack;
        private System.Windows.Forms.Label lblPack;
        private System.Windows.Forms.TextBox txtQtyPerPack;
        private System.Windows.Forms.Label lblQtyPerPack;
        private System.Windows.Forms.Label lblTotalQty;
        private System.Windows.Forms.TextBox txtTotalQty;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbProcessType;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.DataGridView grdDetails;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn gcChk;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCatID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCatName;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcItemID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcItemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcGross;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCurrentGross;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcLess;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCurrentLess;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcNet;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCurrentNet;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPack;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCurrentPack;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcQtyPerPack;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCurrentQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcStockValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCurrentStockValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcStockUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCurrentValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcProcessTypeID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcProcessTypeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcISID;
        private System.Windows.Forms.DataGridViewImageColumn gcDelete;
        private System.Windows.Forms.Button btnRecSave;
    }
}
