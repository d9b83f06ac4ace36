namespace FentaNia.LanvaRio
{
    partial class frmBox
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
            this.components = new System.ComponentModel.Container();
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
            this.pnlSearch = new FentaNia.CollapsiblePanel.CollapsiblePanel();
            this.cmbBoxNoSrch = new System.Windows.Forms.ComboBox();
            this.lblBoxNoSearch = new System.Windows.Forms.Label();
            this.grdSearch = new System.Windows.Forms.DataGridView();
            this.gcEdit = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBoxNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBoxDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDesigne = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTotalGrossWt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTotalLessWt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTotalNetWt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTotalQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTotalAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPrintSearch = new System.Windows.Forms.DataGridViewImageColumn();
            this.btnSearch = new System.Windows.Forms.Button();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.txtTotalAmount = new System.Windows.Forms.TextBox();
            this.txtBoxNo = new System.Windows.Forms.TextBox();
            this.txtTotalLess = new System.Windows.Forms.TextBox();
            this.grbPacking = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblQtyP = new System.Windows.Forms.Label();
            this.lblQtyT = new System.Windows.Forms.Label();
            this.lblNetP = new System.Windows.Forms.Label();
            this.lblNetT = new System.Windows.Forms.Label();
            this.lblLessP = new System.Windows.Forms.Label();
            this.lblLessT = new System.Windows.Forms.Label();
            this.lblGrossP = new System.Windows.Forms.Label();
            this.lblGrossT = new System.Windows.Forms.Label();
            this.txtPrefix = new System.Windows.Forms.TextBox();
            this.lblDate = new System.Windows.Forms.Label();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.lblTotal = new System.Windows.Forms.Label();
            this.lblBoxNo = new System.Windows.Forms.Label();
            this.pnlDetails = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbRateUnit = new System.Windows.Forms.ComboBox();
            this.txtQty = new System.Windows.Forms.TextBox();
            this.lblQtyB = new System.Windows.Forms.Label();
            this.lblMark = new System.Windows.Forms.Label();
            this.cmbMark = new System.Windows.Forms.ComboBox();
            this.cmbBCPos = new System.Windows.Forms.ComboBox();
            this.txtLess = new System.Windows.Forms.TextBox();
            this.lblWtBags = new System.Windows.Forms.Label();
            this.txtNet = new System.Windows.Forms.TextBox();
            this.lblBags = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lblQty = new System.Windows.Forms.Label();
            this.txtRate = new System.Windows.Forms.TextBox();
            this.lblBarcode = new System.Windows.Forms.Label();
            this.cmbBarcode = new System.Windows.Forms.ComboBox();
            this.lblType = new System.Windows.Forms.Label();
            this.cmbType = new System.Windows.Forms.ComboBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.grdDetails = new System.Windows.Forms.DataGridView();
            this.chkIsPrinted = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.gcPackingID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBoxID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcSrNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPackingNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDesignNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcGross = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcLess = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcNet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCostUnitIDInfo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcMUName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRateUnitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRateUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcIsSold = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcIsDelete = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDelete = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcPrint = new System.Windows.Forms.DataGridViewImageColumn();
            this.cmbItemName = new System.Windows.Forms.ComboBox();
            this.lblItemName = new System.Windows.Forms.Label();
            this.lblUnit = new System.Windows.Forms.Label();
            this.cmbUnit = new System.Windows.Forms.ComboBox();
            this.lblGross = new System.Windows.Forms.Label();
            this.txtGross = new System.Windows.Forms.TextBox();
            this.lblNetWt = new System.Windows.Forms.Label();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.lblTouch = new System.Windows.Forms.Label();
            this.txtTouch = new System.Windows.Forms.TextBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.txtTotalGross = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.txtTotalNet = new System.Windows.Forms.TextBox();
            this.txtTotalQty = new System.Windows.Forms.TextBox();
            this.btnAddNew = new System.Windows.Forms.Button();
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
            this.btnExit = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.btnPrint = new System.Windows.Forms.Button();
            this.cmPrint = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.withBoxDetailToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.withBoxInformationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.boxPrintWithPositionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.itemPrintWithPositionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.boxDetailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSearch)).BeginInit();
            this.pnlMain.SuspendLayout();
            this.grbPacking.SuspendLayout();
            this.pnlDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgRightLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomRightCorner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLeftCorner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTitle)).BeginInit();
            this.cmPrint.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlSearch
            // 
            this.pnlSearch.BackColor = System.Drawing.Color.Transparent;
            this.pnlSearch.Collapse = true;
            this.pnlSearch.Controls.Add(this.cmbBoxNoSrch);
            this.pnlSearch.Controls.Add(this.lblBoxNoSearch);
            this.pnlSearch.Controls.Add(this.grdSearch);
            this.pnlSearch.Controls.Add(this.btnSearch);
            this.pnlSearch.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.pnlSearch.HeaderImage = null;
            this.pnlSearch.HeaderText = "Search";
            this.pnlSearch.HeaderTextColor = System.Drawing.Color.Black;
            this.pnlSearch.Location = new System.Drawing.Point(3, 27);
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.Size = new System.Drawing.Size(1181, 27);
            this.pnlSearch.TabIndex = 4;
            // 
            // cmbBoxNoSrch
            // 
            this.cmbBoxNoSrch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbBoxNoSrch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbBoxNoSrch.FormattingEnabled = true;
            this.cmbBoxNoSrch.Location = new System.Drawing.Point(149, 34);
            this.cmbBoxNoSrch.Name = "cmbBoxNoSrch";
            this.cmbBoxNoSrch.Size = new System.Drawing.Size(184, 21);
            this.cmbBoxNoSrch.TabIndex = 0;
            this.cmbBoxNoSrch.Tag = "1";
            this.cmbBoxNoSrch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbBoxNoSrch_KeyDown);
            this.cmbBoxNoSrch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbBoxNoSrch_KeyUp);
            // 
            // lblBoxNoSearch
            // 
            this.lblBoxNoSearch.AutoSize = true;
            this.lblBoxNoSearch.Location = new System.Drawing.Point(41, 38);
            this.lblBoxNoSearch.Name = "lblBoxNoSearch";
            this.lblBoxNoSearch.Size = new System.Drawing.Size(42, 13);
            this.lblBoxNoSearch.TabIndex = 108;
            this.lblBoxNoSearch.Tag = "";
            this.lblBoxNoSearch.Text = "Box No";
            this.lblBoxNoSearch.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // grdSearch
            // 
            this.grdSearch.AllowUserToAddRows = false;
            this.grdSearch.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdSearch.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grdSearch.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdSearch.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grdSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdSearch.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcEdit,
            this.gcID,
            this.gcBoxNo,
            this.gcBoxDate,
            this.gcDesigne,
            this.gcItem,
            this.gcTotalGrossWt,
            this.gcTotalLessWt,
            this.gcTotalNetWt,
            this.gcTotalQty,
            this.gcTotalAmount,
            this.gcPrintSearch});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdSearch.DefaultCellStyle = dataGridViewCellStyle3;
            this.grdSearch.Location = new System.Drawing.Point(10, 62);
            this.grdSearch.MultiSelect = false;
            this.grdSearch.Name = "grdSearch";
            this.grdSearch.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdSearch.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grdSearch.RowHeadersVisible = false;
            this.grdSearch.RowHeadersWidth = 20;
            this.grdSearch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdSearch.Size = new System.Drawing.Size(1162, 329);
            this.grdSearch.TabIndex = 0;
            this.grdSearch.TabStop = false;
            this.grdSearch.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdSearch_CellDoubleClick);
            this.grdSearch.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.grdSearch_CellFormatting);
            // 
            // gcEdit
            // 
            this.gcEdit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcEdit.FillWeight = 20F;
            this.gcEdit.HeaderText = "";
            this.gcEdit.Image = global::FentaNia.LanvaRio.Properties.Resources.Edit;
            this.gcEdit.Name = "gcEdit";
            this.gcEdit.ReadOnly = true;
            this.gcEdit.Width = 25;
            // 
            // gcID
            // 
            this.gcID.DataPropertyName = "PackingID";
            this.gcID.HeaderText = "BoxID";
            this.gcID.Name = "gcID";
            this.gcID.ReadOnly = true;
            this.gcID.Visible = false;
            // 
            // gcBoxNo
            // 
            this.gcBoxNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcBoxNo.DataPropertyName = "BoxNo";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gcBoxNo.DefaultCellStyle = dataGridViewCellStyle5;
            this.gcBoxNo.HeaderText = "Box No";
            this.gcBoxNo.MinimumWidth = 100;
            this.gcBoxNo.Name = "gcBoxNo";
            this.gcBoxNo.ReadOnly = true;
            // 
            // gcBoxDate
            // 
            this.gcBoxDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcBoxDate.DataPropertyName = "BoxDate";
            dataGridViewCellStyle6.Format = "dd/MM/yyyy";
            this.gcBoxDate.DefaultCellStyle = dataGridViewCellStyle6;
            this.gcBoxDate.HeaderText = "Date";
            this.gcBoxDate.Name = "gcBoxDate";
            this.gcBoxDate.ReadOnly = true;
            this.gcBoxDate.Width = 120;
            // 
            // gcDesigne
            // 
            this.gcDesigne.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcDesigne.DataPropertyName = "DesignNo";
            this.gcDesigne.HeaderText = "Design No";
            this.gcDesigne.Name = "gcDesigne";
            this.gcDesigne.ReadOnly = true;
            // 
            // gcItem
            // 
            this.gcItem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcItem.DataPropertyName = "ItemName";
            this.gcItem.HeaderText = "Item Name";
            this.gcItem.Name = "gcItem";
            this.gcItem.ReadOnly = true;
            this.gcItem.Width = 120;
            // 
            // gcTotalGrossWt
            // 
            this.gcTotalGrossWt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcTotalGrossWt.DataPropertyName = "TotalGross";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.NullValue = null;
            this.gcTotalGrossWt.DefaultCellStyle = dataGridViewCellStyle7;
            this.gcTotalGrossWt.HeaderText = "Total Gross Wt";
            this.gcTotalGrossWt.MinimumWidth = 100;
            this.gcTotalGrossWt.Name = "gcTotalGrossWt";
            this.gcTotalGrossWt.ReadOnly = true;
            // 
            // gcTotalLessWt
            // 
            this.gcTotalLessWt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcTotalLessWt.DataPropertyName = "TotalLess";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.NullValue = null;
            this.gcTotalLessWt.DefaultCellStyle = dataGridViewCellStyle8;
            this.gcTotalLessWt.HeaderText = "Total Less Wt";
            this.gcTotalLessWt.MinimumWidth = 100;
            this.gcTotalLessWt.Name = "gcTotalLessWt";
            this.gcTotalLessWt.ReadOnly = true;
            // 
            // gcTotalNetWt
            // 
            this.gcTotalNetWt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcTotalNetWt.DataPropertyName = "TotalNet";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.NullValue = null;
            this.gcTotalNetWt.DefaultCellStyle = dataGridViewCellStyle9;
            this.gcTotalNetWt.HeaderText = "Total Net Wt";
            this.gcTotalNetWt.MinimumWidth = 100;
            this.gcTotalNetWt.Name = "gcTotalNetWt";
            this.gcTotalNetWt.ReadOnly = true;
            // 
            // gcTotalQty
            // 
            this.gcTotalQty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcTotalQty.DataPropertyName = "TotalQty";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.NullValue = null;
            this.gcTotalQty.DefaultCellStyle = dataGridViewCellStyle10;
            this.gcTotalQty.HeaderText = "Total Qty";
            this.gcTotalQty.MinimumWidth = 100;
            this.gcTotalQty.Name = "gcTotalQty";
            this.gcTotalQty.ReadOnly = true;
            // 
            // gcTotalAmount
            // 
            this.gcTotalAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcTotalAmount.DataPropertyName = "TotalAmount";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcTotalAmount.DefaultCellStyle = dataGridViewCellStyle11;
            this.gcTotalAmount.HeaderText = "Total Amount";
            this.gcTotalAmount.Name = "gcTotalAmount";
            this.gcTotalAmount.ReadOnly = true;
            // 
            // gcPrintSearch
            // 
            this.gcPrintSearch.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPrintSearch.HeaderText = "";
            this.gcPrintSearch.Image = global::FentaNia.LanvaRio.Properties.Resources.print;
            this.gcPrintSearch.Name = "gcPrintSearch";
            this.gcPrintSearch.ReadOnly = true;
            this.gcPrintSearch.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.gcPrintSearch.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.gcPrintSearch.Width = 25;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(903, 32);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.Tag = "3";
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.btnSearch.Leave += new System.EventHandler(this.btnSearch_Leave);
            this.btnSearch.MouseHover += new System.EventHandler(this.btnSearch_MouseHover);
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.txtTotalAmount);
            this.pnlMain.Controls.Add(this.txtBoxNo);
            this.pnlMain.Controls.Add(this.txtTotalLess);
            this.pnlMain.Controls.Add(this.grbPacking);
            this.pnlMain.Controls.Add(this.txtPrefix);
            this.pnlMain.Controls.Add(this.lblDate);
            this.pnlMain.Controls.Add(this.dtpDate);
            this.pnlMain.Controls.Add(this.lblTotal);
            this.pnlMain.Controls.Add(this.lblBoxNo);
            this.pnlMain.Controls.Add(this.pnlDetails);
            this.pnlMain.Controls.Add(this.btnCancel);
            this.pnlMain.Controls.Add(this.txtTotalGross);
            this.pnlMain.Controls.Add(this.btnSave);
            this.pnlMain.Controls.Add(this.txtTotalNet);
            this.pnlMain.Controls.Add(this.txtTotalQty);
            this.pnlMain.Location = new System.Drawing.Point(3, 54);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1181, 514);
            this.pnlMain.TabIndex = 1;
            this.pnlMain.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMain_Paint);
            // 
            // txtTotalAmount
            // 
            this.txtTotalAmount.Enabled = false;
            this.txtTotalAmount.Location = new System.Drawing.Point(1010, 442);
            this.txtTotalAmount.Name = "txtTotalAmount";
            this.txtTotalAmount.ReadOnly = true;
            this.txtTotalAmount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTotalAmount.Size = new System.Drawing.Size(78, 20);
            this.txtTotalAmount.TabIndex = 267;
            this.txtTotalAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtBoxNo
            // 
            this.txtBoxNo.Enabled = false;
            this.txtBoxNo.Location = new System.Drawing.Point(116, 8);
            this.txtBoxNo.MaxLength = 8;
            this.txtBoxNo.MinimumSize = new System.Drawing.Size(10, 4);
            this.txtBoxNo.Name = "txtBoxNo";
            this.txtBoxNo.ReadOnly = true;
            this.txtBoxNo.Size = new System.Drawing.Size(81, 20);
            this.txtBoxNo.TabIndex = 266;
            this.txtBoxNo.TabStop = false;
            this.txtBoxNo.Tag = "";
            // 
            // txtTotalLess
            // 
            this.txtTotalLess.Enabled = false;
            this.txtTotalLess.Location = new System.Drawing.Point(615, 442);
            this.txtTotalLess.Name = "txtTotalLess";
            this.txtTotalLess.ReadOnly = true;
            this.txtTotalLess.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTotalLess.Size = new System.Drawing.Size(70, 20);
            this.txtTotalLess.TabIndex = 265;
            this.txtTotalLess.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // grbPacking
            // 
            this.grbPacking.Controls.Add(this.label3);
            this.grbPacking.Controls.Add(this.label2);
            this.grbPacking.Controls.Add(this.lblQtyP);
            this.grbPacking.Controls.Add(this.lblQtyT);
            this.grbPacking.Controls.Add(this.lblNetP);
            this.grbPacking.Controls.Add(this.lblNetT);
            this.grbPacking.Controls.Add(this.lblLessP);
            this.grbPacking.Controls.Add(this.lblLessT);
            this.grbPacking.Controls.Add(this.lblGrossP);
            this.grbPacking.Controls.Add(this.lblGrossT);
            this.grbPacking.Location = new System.Drawing.Point(406, 0);
            this.grbPacking.Name = "grbPacking";
            this.grbPacking.Size = new System.Drawing.Size(689, 80);
            this.grbPacking.TabIndex = 264;
            this.grbPacking.TabStop = false;
            this.grbPacking.Text = "Barcode From Packing";
            this.grbPacking.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(6, 51);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(68, 17);
            this.label3.TabIndex = 283;
            this.label3.Text = "Pending :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(6, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 17);
            this.label2.TabIndex = 282;
            this.label2.Text = "Total :";
            // 
            // lblQtyP
            // 
            this.lblQtyP.ForeColor = System.Drawing.Color.Green;
            this.lblQtyP.Location = new System.Drawing.Point(527, 53);
            this.lblQtyP.Name = "lblQtyP";
            this.lblQtyP.Size = new System.Drawing.Size(139, 16);
            this.lblQtyP.TabIndex = 281;
            this.lblQtyP.Text = "Qty";
            this.lblQtyP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblQtyT
            // 
            this.lblQtyT.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblQtyT.Location = new System.Drawing.Point(527, 23);
            this.lblQtyT.Name = "lblQtyT";
            this.lblQtyT.Size = new System.Drawing.Size(139, 16);
            this.lblQtyT.TabIndex = 280;
            this.lblQtyT.Text = "Qty";
            this.lblQtyT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblNetP
            // 
            this.lblNetP.ForeColor = System.Drawing.Color.Green;
            this.lblNetP.Location = new System.Drawing.Point(382, 53);
            this.lblNetP.Name = "lblNetP";
            this.lblNetP.Size = new System.Drawing.Size(139, 16);
            this.lblNetP.TabIndex = 277;
            this.lblNetP.Text = "Net";
            this.lblNetP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblNetT
            // 
            this.lblNetT.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblNetT.Location = new System.Drawing.Point(382, 23);
            this.lblNetT.Name = "lblNetT";
            this.lblNetT.Size = new System.Drawing.Size(139, 16);
            this.lblNetT.TabIndex = 276;
            this.lblNetT.Text = "Net";
            this.lblNetT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblLessP
            // 
            this.lblLessP.ForeColor = System.Drawing.Color.Green;
            this.lblLessP.Location = new System.Drawing.Point(237, 53);
            this.lblLessP.Name = "lblLessP";
            this.lblLessP.Size = new System.Drawing.Size(139, 16);
            this.lblLessP.TabIndex = 273;
            this.lblLessP.Text = "Less";
            this.lblLessP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblLessT
            // 
            this.lblLessT.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblLessT.Location = new System.Drawing.Point(237, 23);
            this.lblLessT.Name = "lblLessT";
            this.lblLessT.Size = new System.Drawing.Size(139, 16);
            this.lblLessT.TabIndex = 272;
            this.lblLessT.Text = "Less";
            this.lblLessT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblGrossP
            // 
            this.lblGrossP.ForeColor = System.Drawing.Color.Green;
            this.lblGrossP.Location = new System.Drawing.Point(90, 53);
            this.lblGrossP.Name = "lblGrossP";
            this.lblGrossP.Size = new System.Drawing.Size(139, 16);
            this.lblGrossP.TabIndex = 269;
            this.lblGrossP.Text = "Gross";
            this.lblGrossP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblGrossT
            // 
            this.lblGrossT.Location = new System.Drawing.Point(90, 23);
            this.lblGrossT.Name = "lblGrossT";
            this.lblGrossT.Size = new System.Drawing.Size(139, 16);
            this.lblGrossT.TabIndex = 268;
            this.lblGrossT.Text = "Gross";
            this.lblGrossT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPrefix
            // 
            this.txtPrefix.Location = new System.Drawing.Point(68, 8);
            this.txtPrefix.MaxLength = 3;
            this.txtPrefix.Name = "txtPrefix";
            this.txtPrefix.Size = new System.Drawing.Size(42, 20);
            this.txtPrefix.TabIndex = 0;
            this.txtPrefix.Tag = "*!";
            this.txtPrefix.Leave += new System.EventHandler(this.txtPrefix_Leave);
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(203, 11);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(30, 13);
            this.lblDate.TabIndex = 255;
            this.lblDate.Text = "Date";
            // 
            // dtpDate
            // 
            this.dtpDate.CustomFormat = "dd/MM/yyyy";
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDate.Location = new System.Drawing.Point(261, 7);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(97, 20);
            this.dtpDate.TabIndex = 4;
            this.dtpDate.TabStop = false;
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Location = new System.Drawing.Point(462, 445);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(34, 13);
            this.lblTotal.TabIndex = 159;
            this.lblTotal.Text = "Total:";
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblBoxNo
            // 
            this.lblBoxNo.AutoSize = true;
            this.lblBoxNo.Location = new System.Drawing.Point(21, 12);
            this.lblBoxNo.Name = "lblBoxNo";
            this.lblBoxNo.Size = new System.Drawing.Size(33, 13);
            this.lblBoxNo.TabIndex = 155;
            this.lblBoxNo.Text = "Prefix";
            // 
            // pnlDetails
            // 
            this.pnlDetails.Controls.Add(this.label1);
            this.pnlDetails.Controls.Add(this.cmbRateUnit);
            this.pnlDetails.Controls.Add(this.txtQty);
            this.pnlDetails.Controls.Add(this.lblQtyB);
            this.pnlDetails.Controls.Add(this.lblMark);
            this.pnlDetails.Controls.Add(this.cmbMark);
            this.pnlDetails.Controls.Add(this.cmbBCPos);
            this.pnlDetails.Controls.Add(this.txtLess);
            this.pnlDetails.Controls.Add(this.lblWtBags);
            this.pnlDetails.Controls.Add(this.txtNet);
            this.pnlDetails.Controls.Add(this.lblBags);
            this.pnlDetails.Controls.Add(this.label10);
            this.pnlDetails.Controls.Add(this.lblQty);
            this.pnlDetails.Controls.Add(this.txtRate);
            this.pnlDetails.Controls.Add(this.lblBarcode);
            this.pnlDetails.Controls.Add(this.cmbBarcode);
            this.pnlDetails.Controls.Add(this.lblType);
            this.pnlDetails.Controls.Add(this.cmbType);
            this.pnlDetails.Controls.Add(this.btnAdd);
            this.pnlDetails.Controls.Add(this.grdDetails);
            this.pnlDetails.Controls.Add(this.cmbItemName);
            this.pnlDetails.Controls.Add(this.lblItemName);
            this.pnlDetails.Controls.Add(this.lblUnit);
            this.pnlDetails.Controls.Add(this.cmbUnit);
            this.pnlDetails.Controls.Add(this.lblGross);
            this.pnlDetails.Controls.Add(this.txtGross);
            this.pnlDetails.Controls.Add(this.lblNetWt);
            this.pnlDetails.Controls.Add(this.txtAmount);
            this.pnlDetails.Controls.Add(this.lblTouch);
            this.pnlDetails.Controls.Add(this.txtTouch);
            this.pnlDetails.Location = new System.Drawing.Point(7, 78);
            this.pnlDetails.Name = "pnlDetails";
            this.pnlDetails.Size = new System.Drawing.Size(1165, 359);
            this.pnlDetails.TabIndex = 5;
            this.pnlDetails.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(969, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(23, 13);
            this.label1.TabIndex = 261;
            this.label1.Text = "Per";
            // 
            // cmbRateUnit
            // 
            this.cmbRateUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRateUnit.FormattingEnabled = true;
            this.cmbRateUnit.Location = new System.Drawing.Point(956, 35);
            this.cmbRateUnit.Name = "cmbRateUnit";
            this.cmbRateUnit.Size = new System.Drawing.Size(53, 21);
            this.cmbRateUnit.TabIndex = 10;
            this.cmbRateUnit.SelectedIndexChanged += new System.EventHandler(this.cmbRateUnit_SelectedIndexChanged);
            this.cmbRateUnit.Leave += new System.EventHandler(this.cmbRateUnit_Leave);
            // 
            // txtQty
            // 
            this.txtQty.Location = new System.Drawing.Point(821, 35);
            this.txtQty.Name = "txtQty";
            this.txtQty.Size = new System.Drawing.Size(60, 20);
            this.txtQty.TabIndex = 8;
            this.txtQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForInt);
            this.txtQty.Leave += new System.EventHandler(this.txtQty_Leave);
            // 
            // lblQtyB
            // 
            this.lblQtyB.AutoSize = true;
            this.lblQtyB.Location = new System.Drawing.Point(831, 15);
            this.lblQtyB.Name = "lblQtyB";
            this.lblQtyB.Size = new System.Drawing.Size(23, 13);
            this.lblQtyB.TabIndex = 259;
            this.lblQtyB.Text = "Qty";
            this.lblQtyB.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblMark
            // 
            this.lblMark.AutoSize = true;
            this.lblMark.Location = new System.Drawing.Point(444, 15);
            this.lblMark.Name = "lblMark";
            this.lblMark.Size = new System.Drawing.Size(58, 13);
            this.lblMark.TabIndex = 257;
            this.lblMark.Text = "Item Name";
            this.lblMark.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cmbMark
            // 
            this.cmbMark.FormattingEnabled = true;
            this.cmbMark.Location = new System.Drawing.Point(418, 35);
            this.cmbMark.Name = "cmbMark";
            this.cmbMark.Size = new System.Drawing.Size(115, 21);
            this.cmbMark.TabIndex = 3;
            this.cmbMark.Tag = "!";
            this.cmbMark.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbMark_KeyUp);
            // 
            // cmbBCPos
            // 
            this.cmbBCPos.FormattingEnabled = true;
            this.cmbBCPos.Location = new System.Drawing.Point(1090, 35);
            this.cmbBCPos.Name = "cmbBCPos";
            this.cmbBCPos.Size = new System.Drawing.Size(31, 21);
            this.cmbBCPos.TabIndex = 12;
            // 
            // txtLess
            // 
            this.txtLess.Location = new System.Drawing.Point(615, 35);
            this.txtLess.Name = "txtLess";
            this.txtLess.Size = new System.Drawing.Size(70, 20);
            this.txtLess.TabIndex = 5;
            this.txtLess.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLess.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForThreeDigit);
            this.txtLess.Leave += new System.EventHandler(this.txtBags_Leave);
            // 
            // lblWtBags
            // 
            this.lblWtBags.AutoSize = true;
            this.lblWtBags.Location = new System.Drawing.Point(630, 15);
            this.lblWtBags.Name = "lblWtBags";
            this.lblWtBags.Size = new System.Drawing.Size(29, 13);
            this.lblWtBags.TabIndex = 254;
            this.lblWtBags.Text = "Less";
            this.lblWtBags.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtNet
            // 
            this.txtNet.Enabled = false;
            this.txtNet.Location = new System.Drawing.Point(687, 35);
            this.txtNet.Name = "txtNet";
            this.txtNet.ReadOnly = true;
            this.txtNet.Size = new System.Drawing.Size(74, 20);
            this.txtNet.TabIndex = 6;
            this.txtNet.TabStop = false;
            this.txtNet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNet.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForInt);
            this.txtNet.Leave += new System.EventHandler(this.txtBags_Leave);
            // 
            // lblBags
            // 
            this.lblBags.AutoSize = true;
            this.lblBags.Location = new System.Drawing.Point(705, 15);
            this.lblBags.Name = "lblBags";
            this.lblBags.Size = new System.Drawing.Size(38, 13);
            this.lblBags.TabIndex = 253;
            this.lblBags.Text = "NetWt";
            this.lblBags.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(9, 203);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(0, 13);
            this.label10.TabIndex = 158;
            this.label10.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblQty
            // 
            this.lblQty.AutoSize = true;
            this.lblQty.Location = new System.Drawing.Point(897, 15);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(30, 13);
            this.lblQty.TabIndex = 156;
            this.lblQty.Text = "Rate";
            // 
            // txtRate
            // 
            this.txtRate.Location = new System.Drawing.Point(883, 35);
            this.txtRate.Name = "txtRate";
            this.txtRate.Size = new System.Drawing.Size(71, 20);
            this.txtRate.TabIndex = 9;
            this.txtRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForTwoDigit);
            this.txtRate.Leave += new System.EventHandler(this.txtRate_Leave);
            // 
            // lblBarcode
            // 
            this.lblBarcode.AutoSize = true;
            this.lblBarcode.Location = new System.Drawing.Point(141, 15);
            this.lblBarcode.Name = "lblBarcode";
            this.lblBarcode.Size = new System.Drawing.Size(47, 13);
            this.lblBarcode.TabIndex = 155;
            this.lblBarcode.Text = "Barcode";
            // 
            // cmbBarcode
            // 
            this.cmbBarcode.FormattingEnabled = true;
            this.cmbBarcode.Location = new System.Drawing.Point(102, 35);
            this.cmbBarcode.MaxLength = 13;
            this.cmbBarcode.Name = "cmbBarcode";
            this.cmbBarcode.Size = new System.Drawing.Size(148, 21);
            this.cmbBarcode.TabIndex = 1;
            this.cmbBarcode.Leave += new System.EventHandler(this.cmbBarcode_Leave);
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.Location = new System.Drawing.Point(33, 15);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(31, 13);
            this.lblType.TabIndex = 152;
            this.lblType.Text = "Type";
            // 
            // cmbType
            // 
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.FormattingEnabled = true;
            this.cmbType.Items.AddRange(new object[] {
            "New",
            "Existing"});
            this.cmbType.Location = new System.Drawing.Point(15, 35);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(84, 21);
            this.cmbType.TabIndex = 0;
            this.cmbType.Leave += new System.EventHandler(this.cmbType_Leave);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(1121, 35);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(24, 21);
            this.btnAdd.TabIndex = 13;
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // grdDetails
            // 
            this.grdDetails.AllowUserToAddRows = false;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdDetails.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.grdDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdDetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chkIsPrinted,
            this.gcPackingID,
            this.gcDate,
            this.gcBoxID,
            this.gcSrNo,
            this.gcPackingNo,
            this.gcItemID,
            this.gcDesignNo,
            this.gcItemName,
            this.gcGross,
            this.gcLess,
            this.gcNet,
            this.gcCostUnitIDInfo,
            this.gcMUName,
            this.gcQty,
            this.gcRate,
            this.gcRateUnitID,
            this.gcRateUnit,
            this.gcAmount,
            this.gcIsSold,
            this.gcIsDelete,
            this.gcDelete,
            this.gcPrint});
            this.grdDetails.Location = new System.Drawing.Point(15, 65);
            this.grdDetails.Name = "grdDetails";
            this.grdDetails.ReadOnly = true;
            this.grdDetails.RowHeadersVisible = false;
            this.grdDetails.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdDetails.Size = new System.Drawing.Size(1130, 286);
            this.grdDetails.TabIndex = 141;
            this.grdDetails.TabStop = false;
            this.grdDetails.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetails_CellClick);
            this.grdDetails.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetails_CellClick);
            this.grdDetails.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetail_CellDoubleClick);
            // 
            // chkIsPrinted
            // 
            this.chkIsPrinted.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.chkIsPrinted.DataPropertyName = "IsPrinted";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.chkIsPrinted.DefaultCellStyle = dataGridViewCellStyle13;
            this.chkIsPrinted.FalseValue = "0";
            this.chkIsPrinted.HeaderText = "";
            this.chkIsPrinted.Name = "chkIsPrinted";
            this.chkIsPrinted.ReadOnly = true;
            this.chkIsPrinted.TrueValue = "1";
            this.chkIsPrinted.Width = 25;
            // 
            // gcPackingID
            // 
            this.gcPackingID.DataPropertyName = "PackingID";
            this.gcPackingID.HeaderText = "BoxDetailsID";
            this.gcPackingID.Name = "gcPackingID";
            this.gcPackingID.ReadOnly = true;
            this.gcPackingID.Visible = false;
            // 
            // gcDate
            // 
            this.gcDate.DataPropertyName = "Date";
            this.gcDate.HeaderText = "Date";
            this.gcDate.Name = "gcDate";
            this.gcDate.ReadOnly = true;
            this.gcDate.Visible = false;
            // 
            // gcBoxID
            // 
            this.gcBoxID.DataPropertyName = "BoxID";
            this.gcBoxID.HeaderText = "BoxID";
            this.gcBoxID.Name = "gcBoxID";
            this.gcBoxID.ReadOnly = true;
            this.gcBoxID.Visible = false;
            // 
            // gcSrNo
            // 
            this.gcSrNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcSrNo.DataPropertyName = "SrNo";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcSrNo.DefaultCellStyle = dataGridViewCellStyle14;
            this.gcSrNo.HeaderText = "No";
            this.gcSrNo.Name = "gcSrNo";
            this.gcSrNo.ReadOnly = true;
            this.gcSrNo.Width = 58;
            // 
            // gcPackingNo
            // 
            this.gcPackingNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPackingNo.DataPropertyName = "PackingNo";
            this.gcPackingNo.HeaderText = "Barcode";
            this.gcPackingNo.MinimumWidth = 150;
            this.gcPackingNo.Name = "gcPackingNo";
            this.gcPackingNo.ReadOnly = true;
            this.gcPackingNo.Width = 150;
            // 
            // gcItemID
            // 
            this.gcItemID.DataPropertyName = "ItemID";
            this.gcItemID.HeaderText = "ItemID";
            this.gcItemID.Name = "gcItemID";
            this.gcItemID.ReadOnly = true;
            this.gcItemID.Visible = false;
            // 
            // gcDesignNo
            // 
            this.gcDesignNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcDesignNo.DataPropertyName = "DesignNo";
            this.gcDesignNo.HeaderText = "DesignNo";
            this.gcDesignNo.MinimumWidth = 150;
            this.gcDesignNo.Name = "gcDesignNo";
            this.gcDesignNo.ReadOnly = true;
            // 
            // gcItemName
            // 
            this.gcItemName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcItemName.DataPropertyName = "ItemName";
            this.gcItemName.HeaderText = "Item";
            this.gcItemName.Name = "gcItemName";
            this.gcItemName.ReadOnly = true;
            this.gcItemName.Width = 117;
            // 
            // gcGross
            // 
            this.gcGross.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcGross.DataPropertyName = "Gross";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N3";
            dataGridViewCellStyle15.NullValue = null;
            this.gcGross.DefaultCellStyle = dataGridViewCellStyle15;
            this.gcGross.HeaderText = "Gross";
            this.gcGross.MinimumWidth = 80;
            this.gcGross.Name = "gcGross";
            this.gcGross.ReadOnly = true;
            this.gcGross.Width = 80;
            // 
            // gcLess
            // 
            this.gcLess.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcLess.DataPropertyName = "Less";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N3";
            this.gcLess.DefaultCellStyle = dataGridViewCellStyle16;
            this.gcLess.HeaderText = "Less";
            this.gcLess.Name = "gcLess";
            this.gcLess.ReadOnly = true;
            this.gcLess.Width = 72;
            // 
            // gcNet
            // 
            this.gcNet.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcNet.DataPropertyName = "Net";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Format = "N3";
            dataGridViewCellStyle17.NullValue = null;
            this.gcNet.DefaultCellStyle = dataGridViewCellStyle17;
            this.gcNet.HeaderText = "Net";
            this.gcNet.MinimumWidth = 74;
            this.gcNet.Name = "gcNet";
            this.gcNet.ReadOnly = true;
            this.gcNet.Width = 74;
            // 
            // gcCostUnitIDInfo
            // 
            this.gcCostUnitIDInfo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcCostUnitIDInfo.DataPropertyName = "CostUnitIDInfo";
            this.gcCostUnitIDInfo.HeaderText = "UnitID";
            this.gcCostUnitIDInfo.Name = "gcCostUnitIDInfo";
            this.gcCostUnitIDInfo.ReadOnly = true;
            this.gcCostUnitIDInfo.Visible = false;
            this.gcCostUnitIDInfo.Width = 55;
            // 
            // gcMUName
            // 
            this.gcMUName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcMUName.DataPropertyName = "MUName";
            this.gcMUName.HeaderText = "Unit";
            this.gcMUName.Name = "gcMUName";
            this.gcMUName.ReadOnly = true;
            this.gcMUName.Width = 55;
            // 
            // gcQty
            // 
            this.gcQty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcQty.DataPropertyName = "Qty";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcQty.DefaultCellStyle = dataGridViewCellStyle18;
            this.gcQty.HeaderText = "Qty";
            this.gcQty.Name = "gcQty";
            this.gcQty.ReadOnly = true;
            this.gcQty.Width = 70;
            // 
            // gcRate
            // 
            this.gcRate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcRate.DataPropertyName = "Rate";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Format = "N0";
            dataGridViewCellStyle19.NullValue = null;
            this.gcRate.DefaultCellStyle = dataGridViewCellStyle19;
            this.gcRate.HeaderText = "Rate";
            this.gcRate.MinimumWidth = 60;
            this.gcRate.Name = "gcRate";
            this.gcRate.ReadOnly = true;
            this.gcRate.Width = 70;
            // 
            // gcRateUnitID
            // 
            this.gcRateUnitID.DataPropertyName = "RateUnitID";
            this.gcRateUnitID.HeaderText = "RateUnitID";
            this.gcRateUnitID.Name = "gcRateUnitID";
            this.gcRateUnitID.ReadOnly = true;
            this.gcRateUnitID.Visible = false;
            // 
            // gcRateUnit
            // 
            this.gcRateUnit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcRateUnit.DataPropertyName = "RateUnit";
            this.gcRateUnit.HeaderText = "Unit";
            this.gcRateUnit.Name = "gcRateUnit";
            this.gcRateUnit.ReadOnly = true;
            this.gcRateUnit.Width = 55;
            // 
            // gcAmount
            // 
            this.gcAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcAmount.DataPropertyName = "Amount";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.Format = "N3";
            dataGridViewCellStyle20.NullValue = null;
            this.gcAmount.DefaultCellStyle = dataGridViewCellStyle20;
            this.gcAmount.HeaderText = "Amount";
            this.gcAmount.MinimumWidth = 80;
            this.gcAmount.Name = "gcAmount";
            this.gcAmount.ReadOnly = true;
            this.gcAmount.Width = 85;
            // 
            // gcIsSold
            // 
            this.gcIsSold.DataPropertyName = "IsSold";
            this.gcIsSold.HeaderText = "IsSold";
            this.gcIsSold.Name = "gcIsSold";
            this.gcIsSold.ReadOnly = true;
            this.gcIsSold.Visible = false;
            // 
            // gcIsDelete
            // 
            this.gcIsDelete.DataPropertyName = "IsDeleted";
            this.gcIsDelete.HeaderText = "IsDelete";
            this.gcIsDelete.Name = "gcIsDelete";
            this.gcIsDelete.ReadOnly = true;
            this.gcIsDelete.Visible = false;
            // 
            // gcDelete
            // 
            this.gcDelete.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDelete.HeaderText = "";
            this.gcDelete.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.gcDelete.MinimumWidth = 25;
            this.gcDelete.Name = "gcDelete";
            this.gcDelete.ReadOnly = true;
            this.gcDelete.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.gcDelete.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.gcDelete.Width = 25;
            // 
            // gcPrint
            // 
            this.gcPrint.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPrint.HeaderText = "";
            this.gcPrint.Image = global::FentaNia.LanvaRio.Properties.Resources.print;
            this.gcPrint.MinimumWidth = 25;
            this.gcPrint.Name = "gcPrint";
            this.gcPrint.ReadOnly = true;
            this.gcPrint.Width = 25;
            // 
            // cmbItemName
            // 
            this.cmbItemName.FormattingEnabled = true;
            this.cmbItemName.Location = new System.Drawing.Point(253, 35);
            this.cmbItemName.Name = "cmbItemName";
            this.cmbItemName.Size = new System.Drawing.Size(162, 21);
            this.cmbItemName.TabIndex = 2;
            this.cmbItemName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbItemName_KeyUp);
            // 
            // lblItemName
            // 
            this.lblItemName.AutoSize = true;
            this.lblItemName.Location = new System.Drawing.Point(299, 15);
            this.lblItemName.Name = "lblItemName";
            this.lblItemName.Size = new System.Drawing.Size(57, 13);
            this.lblItemName.TabIndex = 17;
            this.lblItemName.Text = "Design No";
            // 
            // lblUnit
            // 
            this.lblUnit.AutoSize = true;
            this.lblUnit.Location = new System.Drawing.Point(777, 14);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Size = new System.Drawing.Size(26, 13);
            this.lblUnit.TabIndex = 20;
            this.lblUnit.Text = "Unit";
            // 
            // cmbUnit
            // 
            this.cmbUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUnit.FormattingEnabled = true;
            this.cmbUnit.Location = new System.Drawing.Point(764, 35);
            this.cmbUnit.Name = "cmbUnit";
            this.cmbUnit.Size = new System.Drawing.Size(54, 21);
            this.cmbUnit.TabIndex = 7;
            this.cmbUnit.SelectedIndexChanged += new System.EventHandler(this.cmbUnit_SelectedIndexChanged);
            this.cmbUnit.Leave += new System.EventHandler(this.cmbUnit_Leave);
            // 
            // lblGross
            // 
            this.lblGross.AutoSize = true;
            this.lblGross.Location = new System.Drawing.Point(563, 15);
            this.lblGross.Name = "lblGross";
            this.lblGross.Size = new System.Drawing.Size(34, 13);
            this.lblGross.TabIndex = 22;
            this.lblGross.Text = "Gross";
            // 
            // txtGross
            // 
            this.txtGross.Location = new System.Drawing.Point(535, 35);
            this.txtGross.Name = "txtGross";
            this.txtGross.Size = new System.Drawing.Size(78, 20);
            this.txtGross.TabIndex = 4;
            this.txtGross.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGross.Enter += new System.EventHandler(this.txtGross_Enter);
            this.txtGross.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForThreeDigit);
            this.txtGross.Leave += new System.EventHandler(this.txtGross_Leave);
            // 
            // lblNetWt
            // 
            this.lblNetWt.AutoSize = true;
            this.lblNetWt.Location = new System.Drawing.Point(1025, 15);
            this.lblNetWt.Name = "lblNetWt";
            this.lblNetWt.Size = new System.Drawing.Size(43, 13);
            this.lblNetWt.TabIndex = 26;
            this.lblNetWt.Text = "Amount";
            // 
            // txtAmount
            // 
            this.txtAmount.Enabled = false;
            this.txtAmount.Location = new System.Drawing.Point(1010, 35);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.ReadOnly = true;
            this.txtAmount.Size = new System.Drawing.Size(78, 20);
            this.txtAmount.TabIndex = 11;
            this.txtAmount.TabStop = false;
            this.txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTouch
            // 
            this.lblTouch.AutoSize = true;
            this.lblTouch.Location = new System.Drawing.Point(785, 135);
            this.lblTouch.Name = "lblTouch";
            this.lblTouch.Size = new System.Drawing.Size(38, 13);
            this.lblTouch.TabIndex = 28;
            this.lblTouch.Text = "Touch";
            this.lblTouch.Visible = false;
            // 
            // txtTouch
            // 
            this.txtTouch.Location = new System.Drawing.Point(773, 160);
            this.txtTouch.Name = "txtTouch";
            this.txtTouch.Size = new System.Drawing.Size(63, 20);
            this.txtTouch.TabIndex = 8;
            this.txtTouch.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTouch.Visible = false;
            this.txtTouch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForTwoDigit);
            this.txtTouch.Leave += new System.EventHandler(this.TextBoxTwoDigit_Leave);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(701, 480);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(95, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // txtTotalGross
            // 
            this.txtTotalGross.Enabled = false;
            this.txtTotalGross.Location = new System.Drawing.Point(535, 442);
            this.txtTotalGross.Name = "txtTotalGross";
            this.txtTotalGross.ReadOnly = true;
            this.txtTotalGross.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTotalGross.Size = new System.Drawing.Size(78, 20);
            this.txtTotalGross.TabIndex = 12;
            this.txtTotalGross.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(589, 484);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(95, 23);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtTotalNet
            // 
            this.txtTotalNet.Enabled = false;
            this.txtTotalNet.Location = new System.Drawing.Point(687, 442);
            this.txtTotalNet.Name = "txtTotalNet";
            this.txtTotalNet.ReadOnly = true;
            this.txtTotalNet.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTotalNet.Size = new System.Drawing.Size(74, 20);
            this.txtTotalNet.TabIndex = 14;
            this.txtTotalNet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTotalQty
            // 
            this.txtTotalQty.Enabled = false;
            this.txtTotalQty.Location = new System.Drawing.Point(821, 442);
            this.txtTotalQty.Name = "txtTotalQty";
            this.txtTotalQty.ReadOnly = true;
            this.txtTotalQty.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTotalQty.Size = new System.Drawing.Size(60, 20);
            this.txtTotalQty.TabIndex = 15;
            this.txtTotalQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnAddNew
            // 
            this.btnAddNew.Location = new System.Drawing.Point(31, 540);
            this.btnAddNew.Name = "btnAddNew";
            this.btnAddNew.Size = new System.Drawing.Size(95, 21);
            this.btnAddNew.TabIndex = 0;
            this.btnAddNew.Text = "Add New";
            this.btnAddNew.UseVisualStyleBackColor = true;
            this.btnAddNew.Click += new System.EventHandler(this.btnAddNew_Click);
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
            this.imgTitle.ErrorImage = null;
            this.imgTitle.Location = new System.Drawing.Point(24, 0);
            this.imgTitle.Margin = new System.Windows.Forms.Padding(0);
            this.imgTitle.Name = "imgTitle";
            this.imgTitle.Size = new System.Drawing.Size(335, 23);
            this.imgTitle.TabIndex = 56;
            this.imgTitle.TabStop = false;
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(364, 544);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(95, 21);
            this.btnExit.TabIndex = 3;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.imgClose_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(132, 540);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(89, 21);
            this.btnPrint.TabIndex = 2;
            this.btnPrint.Text = "Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // cmPrint
            // 
            this.cmPrint.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.withBoxDetailToolStripMenuItem,
            this.withBoxInformationToolStripMenuItem,
            this.boxPrintWithPositionToolStripMenuItem,
            this.itemPrintWithPositionToolStripMenuItem,
            this.boxDetailsToolStripMenuItem});
            this.cmPrint.Name = "contextMenuStrip1";
            this.cmPrint.Size = new System.Drawing.Size(201, 114);
            // 
            // withBoxDetailToolStripMenuItem
            // 
            this.withBoxDetailToolStripMenuItem.Name = "withBoxDetailToolStripMenuItem";
            this.withBoxDetailToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.withBoxDetailToolStripMenuItem.Text = "Item Print";
            this.withBoxDetailToolStripMenuItem.Click += new System.EventHandler(this.withBoxDetailToolStripMenuItem_Click);
            // 
            // withBoxInformationToolStripMenuItem
            // 
            this.withBoxInformationToolStripMenuItem.Name = "withBoxInformationToolStripMenuItem";
            this.withBoxInformationToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.withBoxInformationToolStripMenuItem.Text = "Box Print";
            this.withBoxInformationToolStripMenuItem.Click += new System.EventHandler(this.withBoxInformationToolStripMenuItem_Click);
            // 
            // boxPrintWithPositionToolStripMenuItem
            // 
            this.boxPrintWithPositionToolStripMenuItem.Name = "boxPrintWithPositionToolStripMenuItem";
            this.boxPrintWithPositionToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.boxPrintWithPositionToolStripMenuItem.Text = "Box Print With Position";
            this.boxPrintWithPositionToolStripMenuItem.Click += new System.EventHandler(this.boxPrintWithPositionToolStripMenuItem_Click);
            // 
            // itemPrintWithPositionToolStripMenuItem
            // 
            this.itemPrintWithPositionToolStripMenuItem.Name = "itemPrintWithPositionToolStripMenuItem";
            this.itemPrintWithPositionToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.itemPrintWithPositionToolStripMenuItem.Text = "Item Print With Position";
            this.itemPrintWithPositionToolStripMenuItem.Click += new System.EventHandler(this.itemPrintWithPositionToolStripMenuItem_Click);
            // 
            // boxDetailsToolStripMenuItem
            // 
            this.boxDetailsToolStripMenuItem.Name = "boxDetailsToolStripMenuItem";
            this.boxDetailsToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.boxDetailsToolStripMenuItem.Text = "Box Details";
            this.boxDetailsToolStripMenuItem.Click += new System.EventHandler(this.boxDetailsToolStripMenuItem_Click);
            // 
            // frmBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1201, 576);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.pnlSearch);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnAddNew);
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
            this.Name = "frmBox";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmBarcodeMasterMgmt";
            this.Activated += new System.EventHandler(this.frmBox_Activated);
            this.Load += new System.EventHandler(this.frmBarcodeMasterMgmt_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmBox_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmBox_KeyPress);
            this.pnlSearch.ResumeLayout(false);
            this.pnlSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSearch)).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.grbPacking.ResumeLayout(false);
            this.grbPacking.PerformLayout();
            this.pnlDetails.ResumeLayout(false);
            this.pnlDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgRightLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomRightCorner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLeftCorner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTitle)).EndInit();
            this.cmPrint.ResumeLayout(false);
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
        private FentaNia.CollapsiblePanel.CollapsiblePanel pnlSearch;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.DataGridView grdSearch;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnAddNew;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.TextBox txtTouch;
        private System.Windows.Forms.Label lblTouch;
        private System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.Label lblNetWt;
        private System.Windows.Forms.TextBox txtGross;
        private System.Windows.Forms.Label lblGross;
        private System.Windows.Forms.ComboBox cmbUnit;
        private System.Windows.Forms.Label lblUnit;
        private System.Windows.Forms.Label lblItemName;
        private System.Windows.Forms.ComboBox cmbItemName;
        private System.Windows.Forms.DataGridView grdDetails;
        private System.Windows.Forms.GroupBox pnlDetails;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.TextBox txtTotalGross;
        private System.Windows.Forms.TextBox txtTotalNet;
        private System.Windows.Forms.TextBox txtTotalQty;
        private System.Windows.Forms.ComboBox cmbType;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.Label lblBoxNo;
        private System.Windows.Forms.Label lblQty;
        private System.Windows.Forms.TextBox txtRate;
        private System.Windows.Forms.Label lblBarcode;
        private System.Windows.Forms.ComboBox cmbBarcode;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.ComboBox cmbBoxNoSrch;
        private System.Windows.Forms.Label lblBoxNoSearch;
        private System.Windows.Forms.TextBox txtLess;
        private System.Windows.Forms.Label lblWtBags;
        private System.Windows.Forms.TextBox txtNet;
        private System.Windows.Forms.Label lblBags;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ComboBox cmbBCPos;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.DateTimePicker dtpDate;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.ContextMenuStrip cmPrint;
        private System.Windows.Forms.ToolStripMenuItem withBoxDetailToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem withBoxInformationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem boxPrintWithPositionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem itemPrintWithPositionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem boxDetailsToolStripMenuItem;
        private System.Windows.Forms.TextBox txtPrefix;
        private System.Windows.Forms.ComboBox cmbMark;
        private System.Windows.Forms.Label lblMark;
        private System.Windows.Forms.TextBox txtQty;
        private System.Windows.Forms.Label lblQtyB;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbRateUnit;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chkIsPrinted;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPackingID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcBoxID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcSrNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPackingNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcItemID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcDesignNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcItemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcGross;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcLess;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcNet;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCostUnitIDInfo;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcMUName;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcRateUnitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcRateUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcIsSold;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcIsDelete;
        private System.Windows.Forms.DataGridViewImageColumn gcDelete;
        private System.Windows.Forms.DataGridViewImageColumn gcPrint;
        private System.Windows.Forms.GroupBox grbPacking;
        private System.Windows.Forms.Label lblQtyP;
        private System.Windows.Forms.Label lblQtyT;
        private System.Windows.Forms.Label lblNetP;
        private System.Windows.Forms.Label lblNetT;
        private System.Windows.Forms.Label lblLessP;
        private System.Windows.Forms.Label lblLessT;
        private System.Windows.Forms.Label lblGrossP;
        private System.Windows.Forms.TextBox txtTotalLess;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblGrossT;
        private System.Windows.Forms.TextBox txtBoxNo;
        private System.Windows.Forms.TextBox txtTotalAmount;
        private System.Windows.Forms.DataGridViewImageColumn gcEdit;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcBoxNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcBoxDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcDesigne;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcTotalGrossWt;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcTotalLessWt;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcTotalNetWt;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcTotalQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcTotalAmount;
        private System.Windows.Forms.DataGridViewImageColumn gcPrintSearch;
    }
}
