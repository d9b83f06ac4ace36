namespace FentaNia.LanvaRio.Reports
{
    partial class frmRptStockLimit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRptStockLimit));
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
            this.tableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pnlPrint = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.ChkSelectAll = new System.Windows.Forms.CheckBox();
            this.cmbFilter = new System.Windows.Forms.ComboBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.chkCheckAll = new System.Windows.Forms.CheckBox();
            this.chkCategory = new System.Windows.Forms.CheckedListBox();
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
            this.grdRegister = new System.Windows.Forms.DataGridView();
            this.gcChk = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.gcCustName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCurrentStock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcMuname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcMinimumStock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcMinimumStockMUName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcStockRequired = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcMaximumStock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcMaximumStockMUName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcStockOver = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemID = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            ((System.ComponentModel.ISupportInitialize)(this.grdRegister)).BeginInit();
            this.SuspendLayout();
            // 
            // tableBindingSource
            // 
            this.tableBindingSource.DataMember = "table";
            // 
            // pnlPrint
            // 
            this.pnlPrint.Controls.Add(this.label2);
            this.pnlPrint.Controls.Add(this.label1);
            this.pnlPrint.Controls.Add(this.ChkSelectAll);
            this.pnlPrint.Controls.Add(this.cmbFilter);
            this.pnlPrint.Controls.Add(this.btnSearch);
            this.pnlPrint.Controls.Add(this.chkCheckAll);
            this.pnlPrint.Controls.Add(this.chkCategory);
            this.pnlPrint.Controls.Add(this.lblItemName);
            this.pnlPrint.Controls.Add(this.cmbItemNameSearch);
            this.pnlPrint.Controls.Add(this.btnPrint);
            this.pnlPrint.Location = new System.Drawing.Point(5, 26);
            this.pnlPrint.Name = "pnlPrint";
            this.pnlPrint.Size = new System.Drawing.Size(919, 103);
            this.pnlPrint.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(459, 62);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 13);
            this.label2.TabIndex = 323;
            this.label2.Text = "Filter :";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(27, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 13);
            this.label1.TabIndex = 322;
            this.label1.Text = "Category :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // ChkSelectAll
            // 
            this.ChkSelectAll.AutoSize = true;
            this.ChkSelectAll.Checked = true;
            this.ChkSelectAll.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkSelectAll.Location = new System.Drawing.Point(4, 83);
            this.ChkSelectAll.Name = "ChkSelectAll";
            this.ChkSelectAll.Size = new System.Drawing.Size(70, 17);
            this.ChkSelectAll.TabIndex = 321;
            this.ChkSelectAll.Text = "Select All";
            this.ChkSelectAll.UseVisualStyleBackColor = true;
            this.ChkSelectAll.CheckedChanged += new System.EventHandler(this.ChkSelectAll_CheckedChanged);
            // 
            // cmbFilter
            // 
            this.cmbFilter.FormattingEnabled = true;
            this.cmbFilter.Items.AddRange(new object[] {
            "Out Of Stock",
            "Over Stock",
            "Out Of Limits",
            "Normal",
            "All"});
            this.cmbFilter.Location = new System.Drawing.Point(546, 59);
            this.cmbFilter.Name = "cmbFilter";
            this.cmbFilter.Size = new System.Drawing.Size(222, 21);
            this.cmbFilter.TabIndex = 320;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(788, 12);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 314;
            this.btnSearch.Tag = "3";
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // chkCheckAll
            // 
            this.chkCheckAll.AutoSize = true;
            this.chkCheckAll.Checked = true;
            this.chkCheckAll.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCheckAll.Location = new System.Drawing.Point(108, 83);
            this.chkCheckAll.Name = "chkCheckAll";
            this.chkCheckAll.Size = new System.Drawing.Size(71, 17);
            this.chkCheckAll.TabIndex = 313;
            this.chkCheckAll.Text = "Check All";
            this.chkCheckAll.ThreeState = true;
            this.chkCheckAll.UseVisualStyleBackColor = true;
            this.chkCheckAll.CheckedChanged += new System.EventHandler(this.chkCheckAll_CheckedChanged);
            this.chkCheckAll.CheckStateChanged += new System.EventHandler(this.chkCheckAll_CheckStateChanged);
            // 
            // chkCategory
            // 
            this.chkCategory.AllowDrop = true;
            this.chkCategory.FormattingEnabled = true;
            this.chkCategory.Location = new System.Drawing.Point(108, 2);
            this.chkCategory.MultiColumn = true;
            this.chkCategory.Name = "chkCategory";
            this.chkCategory.ScrollAlwaysVisible = true;
            this.chkCategory.Size = new System.Drawing.Size(317, 79);
            this.chkCategory.TabIndex = 312;
            // 
            // lblItemName
            // 
            this.lblItemName.AutoSize = true;
            this.lblItemName.Location = new System.Drawing.Point(459, 19);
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
            this.cmbItemNameSearch.Location = new System.Drawing.Point(546, 15);
            this.cmbItemNameSearch.Name = "cmbItemNameSearch";
            this.cmbItemNameSearch.Size = new System.Drawing.Size(222, 21);
            this.cmbItemNameSearch.TabIndex = 3;
            this.cmbItemNameSearch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbItemNameSearch_KeyUp);
            this.cmbItemNameSearch.Leave += new System.EventHandler(this.cmbAuto_Leave);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(788, 48);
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
            this.rptView.Location = new System.Drawing.Point(5, 134);
            this.rptView.Name = "rptView";
            this.rptView.Size = new System.Drawing.Size(920, 579);
            this.rptView.TabIndex = 74;
            this.rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            // 
            // grdRegister
            // 
            this.grdRegister.AllowUserToAddRows = false;
            this.grdRegister.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdRegister.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdRegister.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdRegister.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcChk,
            this.gcCustName,
            this.gcItemName,
            this.gcCurrentStock,
            this.gcMuname,
            this.gcMinimumStock,
            this.gcMinimumStockMUName,
            this.gcStockRequired,
            this.gcMaximumStock,
            this.gcMaximumStockMUName,
            this.gcStockOver,
            this.gcQty,
            this.gcItemID});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdRegister.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdRegister.Location = new System.Drawing.Point(5, 135);
            this.grdRegister.Name = "grdRegister";
            this.grdRegister.ReadOnly = true;
            this.grdRegister.RowHeadersVisible = false;
            this.grdRegister.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdRegister.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdRegister.Size = new System.Drawing.Size(919, 580);
            this.grdRegister.TabIndex = 157;
            this.grdRegister.TabStop = false;
            this.grdRegister.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdRegister_CellContentClick);
            this.grdRegister.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdRegister_CellDoubleClick);
            // 
            // gcChk
            // 
            this.gcChk.DataPropertyName = "IsChk";
            this.gcChk.HeaderText = "";
            this.gcChk.Name = "gcChk";
            this.gcChk.ReadOnly = true;
            this.gcChk.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.gcChk.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.gcChk.Width = 25;
            // 
            // gcCustName
            // 
            this.gcCustName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcCustName.DataPropertyName = "CatName";
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcCustName.DefaultCellStyle = dataGridViewCellStyle3;
            this.gcCustName.HeaderText = "Cat Name";
            this.gcCustName.Name = "gcCustName";
            this.gcCustName.ReadOnly = true;
            this.gcCustName.Width = 150;
            // 
            // gcItemName
            // 
            this.gcItemName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcItemName.DataPropertyName = "ItemName";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcItemName.DefaultCellStyle = dataGridViewCellStyle4;
            this.gcItemName.HeaderText = "Item Name";
            this.gcItemName.Name = "gcItemName";
            this.gcItemName.ReadOnly = true;
            // 
            // gcCurrentStock
            // 
            this.gcCurrentStock.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcCurrentStock.DataPropertyName = "CurrentStock";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N0";
            dataGridViewCellStyle5.NullValue = null;
            this.gcCurrentStock.DefaultCellStyle = dataGridViewCellStyle5;
            this.gcCurrentStock.HeaderText = "Current Stock Qty";
            this.gcCurrentStock.Name = "gcCurrentStock";
            this.gcCurrentStock.ReadOnly = true;
            this.gcCurrentStock.Width = 70;
            // 
            // gcMuname
            // 
            this.gcMuname.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcMuname.DataPropertyName = "CurrentStockMUName";
            this.gcMuname.HeaderText = "Unit";
            this.gcMuname.Name = "gcMuname";
            this.gcMuname.ReadOnly = true;
            this.gcMuname.Width = 45;
            // 
            // gcMinimumStock
            // 
            this.gcMinimumStock.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcMinimumStock.DataPropertyName = "MinimumStock";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle6.Format = "N0";
            dataGridViewCellStyle6.NullValue = null;
            this.gcMinimumStock.DefaultCellStyle = dataGridViewCellStyle6;
            this.gcMinimumStock.HeaderText = "Minimum Required Qty";
            this.gcMinimumStock.Name = "gcMinimumStock";
            this.gcMinimumStock.ReadOnly = true;
            this.gcMinimumStock.Width = 70;
            // 
            // gcMinimumStockMUName
            // 
            this.gcMinimumStockMUName.DataPropertyName = "MinimumStockMUName";
            this.gcMinimumStockMUName.HeaderText = "Unit";
            this.gcMinimumStockMUName.Name = "gcMinimumStockMUName";
            this.gcMinimumStockMUName.ReadOnly = true;
            this.gcMinimumStockMUName.Width = 45;
            // 
            // gcStockRequired
            // 
            this.gcStockRequired.DataPropertyName = "StockRequired";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N0";
            dataGridViewCellStyle7.NullValue = null;
            this.gcStockRequired.DefaultCellStyle = dataGridViewCellStyle7;
            this.gcStockRequired.HeaderText = "Required To purchase Qty";
            this.gcStockRequired.Name = "gcStockRequired";
            this.gcStockRequired.ReadOnly = true;
            this.gcStockRequired.Width = 70;
            // 
            // gcMaximumStock
            // 
            this.gcMaximumStock.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcMaximumStock.DataPropertyName = "MaximumStock";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle8.Format = "N0";
            dataGridViewCellStyle8.NullValue = null;
            this.gcMaximumStock.DefaultCellStyle = dataGridViewCellStyle8;
            this.gcMaximumStock.HeaderText = "Maximum Required Qty";
            this.gcMaximumStock.Name = "gcMaximumStock";
            this.gcMaximumStock.ReadOnly = true;
            this.gcMaximumStock.Width = 70;
            // 
            // gcMaximumStockMUName
            // 
            this.gcMaximumStockMUName.DataPropertyName = "MaximumStockMUName";
            this.gcMaximumStockMUName.HeaderText = "Unit";
            this.gcMaximumStockMUName.Name = "gcMaximumStockMUName";
            this.gcMaximumStockMUName.ReadOnly = true;
            this.gcMaximumStockMUName.Width = 45;
            // 
            // gcStockOver
            // 
            this.gcStockOver.DataPropertyName = "StockOver";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N0";
            dataGridViewCellStyle9.NullValue = null;
            this.gcStockOver.DefaultCellStyle = dataGridViewCellStyle9;
            this.gcStockOver.HeaderText = "Over Stock Qty";
            this.gcStockOver.Name = "gcStockOver";
            this.gcStockOver.ReadOnly = true;
            this.gcStockOver.Width = 70;
            // 
            // gcQty
            // 
            this.gcQty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcQty.DataPropertyName = "Qty";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle10.Format = "N0";
            dataGridViewCellStyle10.NullValue = null;
            this.gcQty.DefaultCellStyle = dataGridViewCellStyle10;
            this.gcQty.HeaderText = "Qty";
            this.gcQty.Name = "gcQty";
            this.gcQty.ReadOnly = true;
            this.gcQty.Width = 70;
            // 
            // gcItemID
            // 
            this.gcItemID.DataPropertyName = "ItemID";
            this.gcItemID.HeaderText = "ItemID";
            this.gcItemID.Name = "gcItemID";
            this.gcItemID.ReadOnly = true;
            this.gcItemID.Visible = false;
            // 
            // frmRptStockLimit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(933, 720);
            this.Controls.Add(this.grdRegister);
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
            this.Name = "frmRptStockLimit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmRptECR";
            this.Load += new System.EventHandler(this.frmRptStockLimit_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmRptStockLimit_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmRptStockLimit_KeyPress);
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
            ((System.ComponentModel.ISupportInitialize)(this.grdRegister)).EndInit();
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
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Label lblItemName;
        private System.Windows.Forms.ComboBox cmbItemNameSearch;
        private System.Windows.Forms.BindingSource tableBindingSource;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer rptView;
        private FentaNia.Report.Reports.rptStockSummary rptStockSummary1;
        private System.Windows.Forms.CheckedListBox chkCategory;
        private System.Windows.Forms.CheckBox chkCheckAll;
        private System.Windows.Forms.DataGridView grdRegister;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.ComboBox cmbFilter;
        private System.Windows.Forms.CheckBox ChkSelectAll;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn gcChk;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCustName;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcItemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCurrentStock;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcMuname;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcMinimumStock;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcMinimumStockMUName;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcStockRequired;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcMaximumStock;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcMaximumStockMUName;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcStockOver;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcItemID;
    }
}
