namespace FentaNia.LanvaRio.Reports
{
    partial class frmStockReconciliationNew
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStockReconciliationNew));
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
            this.tableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pnlPrint = new System.Windows.Forms.Panel();
            this.chkSelectAll = new System.Windows.Forms.CheckBox();
            this.btnPreview = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.chkCheckAll = new System.Windows.Forms.CheckBox();
            this.chkCategory = new System.Windows.Forms.CheckedListBox();
            this.chkWithCategory = new System.Windows.Forms.CheckBox();
            this.chkIncludingZero = new System.Windows.Forms.CheckBox();
            this.chkWithAmount = new System.Windows.Forms.CheckBox();
            this.lblItemName = new System.Windows.Forms.Label();
            this.cmbItemNameSearch = new System.Windows.Forms.ComboBox();
            this.lblCategory = new System.Windows.Forms.Label();
            this.cmbCategory = new System.Windows.Forms.ComboBox();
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
            this.btnExit = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnReconcilation = new System.Windows.Forms.Button();
            this.btnReconcilationZero = new System.Windows.Forms.Button();
            this.btnRecSave = new System.Windows.Forms.Button();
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
            this.gcPackUnitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPackUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcQtyPerPack = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcQtyPerPackUnitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcQtyPerPackUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCurrentQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcStockValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCurrentStockValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcStockUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCurrentValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            // 
            // pnlPrint
            // 
            this.pnlPrint.Controls.Add(this.chkSelectAll);
            this.pnlPrint.Controls.Add(this.btnPreview);
            this.pnlPrint.Controls.Add(this.btnSearch);
            this.pnlPrint.Controls.Add(this.chkCheckAll);
            this.pnlPrint.Controls.Add(this.chkCategory);
            this.pnlPrint.Controls.Add(this.chkWithCategory);
            this.pnlPrint.Controls.Add(this.chkIncludingZero);
            this.pnlPrint.Controls.Add(this.chkWithAmount);
            this.pnlPrint.Controls.Add(this.lblItemName);
            this.pnlPrint.Controls.Add(this.cmbItemNameSearch);
            this.pnlPrint.Location = new System.Drawing.Point(5, 26);
            this.pnlPrint.Name = "pnlPrint";
            this.pnlPrint.Size = new System.Drawing.Size(1348, 97);
            this.pnlPrint.TabIndex = 2;
            // 
            // chkSelectAll
            // 
            this.chkSelectAll.AutoSize = true;
            this.chkSelectAll.Location = new System.Drawing.Point(7, 77);
            this.chkSelectAll.Name = "chkSelectAll";
            this.chkSelectAll.Size = new System.Drawing.Size(70, 17);
            this.chkSelectAll.TabIndex = 447;
            this.chkSelectAll.Text = "Select All";
            this.chkSelectAll.UseVisualStyleBackColor = true;
            this.chkSelectAll.CheckedChanged += new System.EventHandler(this.chkSelectAll_CheckedChanged);
            // 
            // btnPreview
            // 
            this.btnPreview.Enabled = false;
            this.btnPreview.Image = global::FentaNia.LanvaRio.Properties.Resources.btn_preview;
            this.btnPreview.Location = new System.Drawing.Point(821, 60);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(92, 27);
            this.btnPreview.TabIndex = 446;
            this.btnPreview.Tag = "*";
            this.btnPreview.UseVisualStyleBackColor = true;
            this.btnPreview.Visible = false;
            this.btnPreview.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(821, 30);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 445;
            this.btnSearch.Tag = "";
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // chkCheckAll
            // 
            this.chkCheckAll.AutoSize = true;
            this.chkCheckAll.Checked = true;
            this.chkCheckAll.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCheckAll.Location = new System.Drawing.Point(828, 8);
            this.chkCheckAll.Name = "chkCheckAll";
            this.chkCheckAll.Size = new System.Drawing.Size(71, 17);
            this.chkCheckAll.TabIndex = 444;
            this.chkCheckAll.Text = "Check All";
            this.chkCheckAll.UseVisualStyleBackColor = true;
            this.chkCheckAll.CheckedChanged += new System.EventHandler(this.chkCheckAll_CheckedChanged);
            this.chkCheckAll.CheckStateChanged += new System.EventHandler(this.chkCheckAll_CheckStateChanged);
            // 
            // chkCategory
            // 
            this.chkCategory.AllowDrop = true;
            this.chkCategory.FormattingEnabled = true;
            this.chkCategory.Location = new System.Drawing.Point(502, 4);
            this.chkCategory.MultiColumn = true;
            this.chkCategory.Name = "chkCategory";
            this.chkCategory.ScrollAlwaysVisible = true;
            this.chkCategory.Size = new System.Drawing.Size(302, 79);
            this.chkCategory.TabIndex = 443;
            // 
            // chkWithCategory
            // 
            this.chkWithCategory.AutoSize = true;
            this.chkWithCategory.Location = new System.Drawing.Point(375, 8);
            this.chkWithCategory.Name = "chkWithCategory";
            this.chkWithCategory.Size = new System.Drawing.Size(93, 17);
            this.chkWithCategory.TabIndex = 442;
            this.chkWithCategory.Text = "With Category";
            this.chkWithCategory.UseVisualStyleBackColor = true;
            this.chkWithCategory.CheckedChanged += new System.EventHandler(this.chkWithCategory_CheckedChanged);
            // 
            // chkIncludingZero
            // 
            this.chkIncludingZero.AutoSize = true;
            this.chkIncludingZero.Location = new System.Drawing.Point(350, 66);
            this.chkIncludingZero.Name = "chkIncludingZero";
            this.chkIncludingZero.Size = new System.Drawing.Size(94, 17);
            this.chkIncludingZero.TabIndex = 306;
            this.chkIncludingZero.Text = "Including Zero";
            this.chkIncludingZero.UseVisualStyleBackColor = true;
            this.chkIncludingZero.CheckedChanged += new System.EventHandler(this.chkIncludingZero_CheckedChanged);
            // 
            // chkWithAmount
            // 
            this.chkWithAmount.AutoSize = true;
            this.chkWithAmount.Checked = true;
            this.chkWithAmount.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkWithAmount.Location = new System.Drawing.Point(350, 35);
            this.chkWithAmount.Name = "chkWithAmount";
            this.chkWithAmount.Size = new System.Drawing.Size(87, 17);
            this.chkWithAmount.TabIndex = 303;
            this.chkWithAmount.Text = "With Amount";
            this.chkWithAmount.UseVisualStyleBackColor = true;
            this.chkWithAmount.Visible = false;
            this.chkWithAmount.CheckedChanged += new System.EventHandler(this.chkWithAmount_CheckedChanged);
            // 
            // lblItemName
            // 
            this.lblItemName.AutoSize = true;
            this.lblItemName.Location = new System.Drawing.Point(8, 8);
            this.lblItemName.Name = "lblItemName";
            this.lblItemName.Size = new System.Drawing.Size(58, 13);
            this.lblItemName.TabIndex = 301;
            this.lblItemName.Text = "Item Name";
            this.lblItemName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblItemName.Click += new System.EventHandler(this.lblItemName_Click);
            // 
            // cmbItemNameSearch
            // 
            this.cmbItemNameSearch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbItemNameSearch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbItemNameSearch.DropDownWidth = 250;
            this.cmbItemNameSearch.FormattingEnabled = true;
            this.cmbItemNameSearch.Location = new System.Drawing.Point(127, 4);
            this.cmbItemNameSearch.Name = "cmbItemNameSearch";
            this.cmbItemNameSearch.Size = new System.Drawing.Size(224, 21);
            this.cmbItemNameSearch.TabIndex = 3;
            this.cmbItemNameSearch.SelectedIndexChanged += new System.EventHandler(this.cmbItemNameSearch_SelectedIndexChanged);
            this.cmbItemNameSearch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbItemNameSearch_KeyUp);
            this.cmbItemNameSearch.Leave += new System.EventHandler(this.cmbAuto_Leave);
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
            // cmbCategory
            // 
            this.cmbCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbCategory.DropDownWidth = 200;
            this.cmbCategory.FormattingEnabled = true;
            this.cmbCategory.Location = new System.Drawing.Point(421, 279);
            this.cmbCategory.Name = "cmbCategory";
            this.cmbCategory.Size = new System.Drawing.Size(160, 21);
            this.cmbCategory.TabIndex = 304;
            this.cmbCategory.Visible = false;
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
            this.rptView.Location = new System.Drawing.Point(2, 119);
            this.rptView.Name = "rptView";
            this.rptView.Size = new System.Drawing.Size(1348, 606);
            this.rptView.TabIndex = 74;
            this.rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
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
            this.gcPackUnitID,
            this.gcPackUnit,
            this.gcQtyPerPack,
            this.gcQtyPerPackUnitID,
            this.gcQtyPerPackUnit,
            this.gcQty,
            this.gcCurrentQty,
            this.gcStockValue,
            this.gcCurrentStockValue,
            this.gcStockUnit,
            this.gcValue,
            this.gcCurrentValue});
            this.grdDetails.Location = new System.Drawing.Point(5, 129);
            this.grdDetails.Name = "grdDetails";
            this.grdDetails.RowHeadersVisible = false;
            this.grdDetails.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdDetails.Size = new System.Drawing.Size(1348, 554);
            this.grdDetails.TabIndex = 306;
            this.grdDetails.TabStop = false;
            this.grdDetails.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetails_CellDoubleClick);
            this.grdDetails.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grdDetails_DataError);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(507, 690);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(95, 21);
            this.btnExit.TabIndex = 309;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(626, 690);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(95, 23);
            this.btnCancel.TabIndex = 310;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnReconcilation
            // 
            this.btnReconcilation.Location = new System.Drawing.Point(12, 692);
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
            this.btnReconcilationZero.Location = new System.Drawing.Point(12, 690);
            this.btnReconcilationZero.Name = "btnReconcilationZero";
            this.btnReconcilationZero.Size = new System.Drawing.Size(183, 23);
            this.btnReconcilationZero.TabIndex = 312;
            this.btnReconcilationZero.Tag = "*";
            this.btnReconcilationZero.Text = "Selected Stock Zero";
            this.btnReconcilationZero.UseVisualStyleBackColor = true;
            this.btnReconcilationZero.Click += new System.EventHandler(this.btnReconcilationZero_Click);
            // 
            // btnRecSave
            // 
            this.btnRecSave.Location = new System.Drawing.Point(727, 690);
            this.btnRecSave.Name = "btnRecSave";
            this.btnRecSave.Size = new System.Drawing.Size(95, 23);
            this.btnRecSave.TabIndex = 313;
            this.btnRecSave.Tag = "*";
            this.btnRecSave.Text = "Save";
            this.btnRecSave.UseVisualStyleBackColor = true;
            this.btnRecSave.Click += new System.EventHandler(this.btnRecSave_Click);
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
            // gcPackUnitID
            // 
            this.gcPackUnitID.DataPropertyName = "PackUnitID";
            this.gcPackUnitID.HeaderText = "PackUnitID";
            this.gcPackUnitID.Name = "gcPackUnitID";
            this.gcPackUnitID.ReadOnly = true;
            this.gcPackUnitID.Visible = false;
            this.gcPackUnitID.Width = 60;
            // 
            // gcPackUnit
            // 
            this.gcPackUnit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPackUnit.DataPropertyName = "PackUnit";
            dataGridViewCellStyle10.Format = "dd/MM/yyyy";
            this.gcPackUnit.DefaultCellStyle = dataGridViewCellStyle10;
            this.gcPackUnit.HeaderText = "Pack Unit";
            this.gcPackUnit.Name = "gcPackUnit";
            this.gcPackUnit.ReadOnly = true;
            this.gcPackUnit.Width = 60;
            // 
            // gcQtyPerPack
            // 
            this.gcQtyPerPack.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcQtyPerPack.DataPropertyName = "QtyPerPack";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcQtyPerPack.DefaultCellStyle = dataGridViewCellStyle11;
            this.gcQtyPerPack.HeaderText = "Qty Per Pack";
            this.gcQtyPerPack.Name = "gcQtyPerPack";
            this.gcQtyPerPack.ReadOnly = true;
            this.gcQtyPerPack.Width = 60;
            // 
            // gcQtyPerPackUnitID
            // 
            this.gcQtyPerPackUnitID.DataPropertyName = "QtyPerPackUnitID";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcQtyPerPackUnitID.DefaultCellStyle = dataGridViewCellStyle12;
            this.gcQtyPerPackUnitID.HeaderText = "QtyPerPackUnitID";
            this.gcQtyPerPackUnitID.Name = "gcQtyPerPackUnitID";
            this.gcQtyPerPackUnitID.ReadOnly = true;
            this.gcQtyPerPackUnitID.Visible = false;
            this.gcQtyPerPackUnitID.Width = 55;
            // 
            // gcQtyPerPackUnit
            // 
            this.gcQtyPerPackUnit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcQtyPerPackUnit.DataPropertyName = "QtyPerPackUnit";
            this.gcQtyPerPackUnit.HeaderText = "Qty Per Pack Unit";
            this.gcQtyPerPackUnit.Name = "gcQtyPerPackUnit";
            this.gcQtyPerPackUnit.ReadOnly = true;
            this.gcQtyPerPackUnit.Width = 60;
            // 
            // gcQty
            // 
            this.gcQty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcQty.DataPropertyName = "Qty";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcQty.DefaultCellStyle = dataGridViewCellStyle13;
            this.gcQty.HeaderText = "Qty";
            this.gcQty.Name = "gcQty";
            this.gcQty.ReadOnly = true;
            this.gcQty.Width = 60;
            // 
            // gcCurrentQty
            // 
            this.gcCurrentQty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcCurrentQty.DataPropertyName = "CurrentQty";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcCurrentQty.DefaultCellStyle = dataGridViewCellStyle14;
            this.gcCurrentQty.HeaderText = "Current Qty";
            this.gcCurrentQty.Name = "gcCurrentQty";
            this.gcCurrentQty.Width = 60;
            // 
            // gcStockValue
            // 
            this.gcStockValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcStockValue.DataPropertyName = "StockValue";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcStockValue.DefaultCellStyle = dataGridViewCellStyle15;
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
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N0";
            dataGridViewCellStyle16.NullValue = null;
            this.gcCurrentStockValue.DefaultCellStyle = dataGridViewCellStyle16;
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
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcValue.DefaultCellStyle = dataGridViewCellStyle17;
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
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Format = "N0";
            dataGridViewCellStyle18.NullValue = null;
            this.gcCurrentValue.DefaultCellStyle = dataGridViewCellStyle18;
            this.gcCurrentValue.HeaderText = "Current Value";
            this.gcCurrentValue.Name = "gcCurrentValue";
            this.gcCurrentValue.Visible = false;
            this.gcCurrentValue.Width = 60;
            // 
            // frmStockReconciliationNew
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
            this.Controls.Add(this.cmbCategory);
            this.Controls.Add(this.imgLeftLine);
            this.Controls.Add(this.imgClose);
            this.Controls.Add(this.imgTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "frmStockReconciliationNew";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmRptECR";
            this.Load += new System.EventHandler(this.frmStockReconciliationNew_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmStockReconciliationNew_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmStockReconciliationNew_KeyPress);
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
        private System.Windows.Forms.CheckBox chkWithAmount;
        private System.Windows.Forms.Label lblCategory;
        private System.Windows.Forms.ComboBox cmbCategory;
        private System.Windows.Forms.CheckBox chkIncludingZero;
        private System.Windows.Forms.CheckBox chkWithCategory;
        private System.Windows.Forms.CheckedListBox chkCategory;
        private System.Windows.Forms.CheckBox chkCheckAll;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.DataGridView grdDetails;
        private System.Windows.Forms.Button btnPreview;
        private System.Windows.Forms.CheckBox chkSelectAll;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnReconcilation;
        private System.Windows.Forms.Button btnReconcilationZero;
        private System.Windows.Forms.Button btnRecSave;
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
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPackUnitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPackUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcQtyPerPack;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcQtyPerPackUnitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcQtyPerPackUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCurrentQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcStockValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCurrentStockValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcStockUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCurrentValue;
    }
}
