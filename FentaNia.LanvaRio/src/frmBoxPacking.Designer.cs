namespace FentaNia.LanvaRio
{
    partial class frmBoxPacking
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBoxPacking));
            this.pnlSearch = new FentaNia.CollapsiblePanel.CollapsiblePanel();
            this.txtPackNo = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbItemSearch = new System.Windows.Forms.ComboBox();
            this.grdSearch = new System.Windows.Forms.DataGridView();
            this.gcPackingID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPrint = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcDel = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcsQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcsUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnSearch = new System.Windows.Forms.Button();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbDesignNo = new System.Windows.Forms.ComboBox();
            this.lblBarcode = new System.Windows.Forms.Label();
            this.cmbBarcode = new System.Windows.Forms.ComboBox();
            this.pnlItemStock = new System.Windows.Forms.Panel();
            this.grdItemStock1 = new System.Windows.Forms.DataGridView();
            this.gcNet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemTouch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemGross = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemStockColor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label10 = new System.Windows.Forms.Label();
            this.txtItemStockTotal = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtRate = new System.Windows.Forms.TextBox();
            this.cmbUnitOut = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbUnitIn = new System.Windows.Forms.ComboBox();
            this.lblDate = new System.Windows.Forms.Label();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.txtPrefix = new System.Windows.Forms.TextBox();
            this.txtBoxNo = new System.Windows.Forms.TextBox();
            this.lblBoxNo = new System.Windows.Forms.Label();
            this.cmbItemOut = new System.Windows.Forms.ComboBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.txtQty = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnAddDetail = new System.Windows.Forms.Button();
            this.lblItem = new System.Windows.Forms.Label();
            this.lblTouch = new System.Windows.Forms.Label();
            this.grdItemStock = new System.Windows.Forms.DataGridView();
            this.gcPackID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPackingNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdItemID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDesignNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcFine = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcUnitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDelete = new System.Windows.Forms.DataGridViewImageColumn();
            this.txtQtyIn = new System.Windows.Forms.TextBox();
            this.lblFine = new System.Windows.Forms.Label();
            this.cmbItemIn = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmbDesignOut = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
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
            this.btnPrint = new System.Windows.Forms.Button();
            this.pnlSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSearch)).BeginInit();
            this.pnlMain.SuspendLayout();
            this.pnlItemStock.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdItemStock1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdItemStock)).BeginInit();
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
            this.SuspendLayout();
            // 
            // pnlSearch
            // 
            this.pnlSearch.BackColor = System.Drawing.Color.Transparent;
            this.pnlSearch.Collapse = true;
            this.pnlSearch.Controls.Add(this.txtPackNo);
            this.pnlSearch.Controls.Add(this.label4);
            this.pnlSearch.Controls.Add(this.label2);
            this.pnlSearch.Controls.Add(this.cmbItemSearch);
            this.pnlSearch.Controls.Add(this.grdSearch);
            this.pnlSearch.Controls.Add(this.btnSearch);
            this.pnlSearch.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.pnlSearch.HeaderImage = null;
            this.pnlSearch.HeaderText = "Search";
            this.pnlSearch.HeaderTextColor = System.Drawing.Color.Black;
            this.pnlSearch.Location = new System.Drawing.Point(3, 25);
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.Size = new System.Drawing.Size(603, 27);
            this.pnlSearch.TabIndex = 1;
            // 
            // txtPackNo
            // 
            this.txtPackNo.Location = new System.Drawing.Point(366, 30);
            this.txtPackNo.MaxLength = 8;
            this.txtPackNo.Name = "txtPackNo";
            this.txtPackNo.Size = new System.Drawing.Size(78, 20);
            this.txtPackNo.TabIndex = 259;
            this.txtPackNo.Tag = "*!";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(320, 34);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(21, 13);
            this.label4.TabIndex = 260;
            this.label4.Text = "No";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(4, 31);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 21);
            this.label2.TabIndex = 222;
            this.label2.Text = "Item";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cmbItemSearch
            // 
            this.cmbItemSearch.FormattingEnabled = true;
            this.cmbItemSearch.Location = new System.Drawing.Point(83, 28);
            this.cmbItemSearch.Name = "cmbItemSearch";
            this.cmbItemSearch.Size = new System.Drawing.Size(167, 21);
            this.cmbItemSearch.TabIndex = 221;
            this.cmbItemSearch.Tag = "!";
            // 
            // grdSearch
            // 
            this.grdSearch.AllowUserToAddRows = false;
            this.grdSearch.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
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
            this.gcPackingID,
            this.gcPrint,
            this.gcDel,
            this.gcDate,
            this.gcNo,
            this.gcItem,
            this.gcsQty,
            this.gcsUnit,
            this.gcRate});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdSearch.DefaultCellStyle = dataGridViewCellStyle3;
            this.grdSearch.Location = new System.Drawing.Point(7, 57);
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
            this.grdSearch.Size = new System.Drawing.Size(584, 298);
            this.grdSearch.TabIndex = 0;
            this.grdSearch.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdSearch_CellDoubleClick);
            this.grdSearch.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.grdSearch_CellFormatting);
            // 
            // gcPackingID
            // 
            this.gcPackingID.DataPropertyName = "PackingID";
            this.gcPackingID.HeaderText = "PackingID";
            this.gcPackingID.Name = "gcPackingID";
            this.gcPackingID.ReadOnly = true;
            this.gcPackingID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.gcPackingID.Visible = false;
            // 
            // gcPrint
            // 
            this.gcPrint.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPrint.FillWeight = 20F;
            this.gcPrint.HeaderText = "";
            this.gcPrint.Image = global::FentaNia.LanvaRio.Properties.Resources.print;
            this.gcPrint.Name = "gcPrint";
            this.gcPrint.ReadOnly = true;
            this.gcPrint.Width = 25;
            // 
            // gcDel
            // 
            this.gcDel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDel.FillWeight = 20F;
            this.gcDel.HeaderText = "";
            this.gcDel.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.gcDel.Name = "gcDel";
            this.gcDel.ReadOnly = true;
            this.gcDel.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.gcDel.Width = 25;
            // 
            // gcDate
            // 
            this.gcDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDate.DataPropertyName = "PackingDate";
            dataGridViewCellStyle5.Format = "dd/MM/yyyy";
            this.gcDate.DefaultCellStyle = dataGridViewCellStyle5;
            this.gcDate.HeaderText = "Date";
            this.gcDate.Name = "gcDate";
            this.gcDate.ReadOnly = true;
            this.gcDate.Width = 80;
            // 
            // gcNo
            // 
            this.gcNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcNo.DataPropertyName = "PackingNo";
            this.gcNo.HeaderText = "No";
            this.gcNo.Name = "gcNo";
            this.gcNo.ReadOnly = true;
            this.gcNo.Width = 80;
            // 
            // gcItem
            // 
            this.gcItem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcItem.DataPropertyName = "ItemName";
            this.gcItem.HeaderText = "Item Name";
            this.gcItem.Name = "gcItem";
            this.gcItem.ReadOnly = true;
            // 
            // gcsQty
            // 
            this.gcsQty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcsQty.DataPropertyName = "Qty";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N3";
            this.gcsQty.DefaultCellStyle = dataGridViewCellStyle6;
            this.gcsQty.HeaderText = "Qty";
            this.gcsQty.Name = "gcsQty";
            this.gcsQty.ReadOnly = true;
            this.gcsQty.Width = 60;
            // 
            // gcsUnit
            // 
            this.gcsUnit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcsUnit.DataPropertyName = "MUName";
            this.gcsUnit.HeaderText = "Unit";
            this.gcsUnit.Name = "gcsUnit";
            this.gcsUnit.ReadOnly = true;
            this.gcsUnit.Width = 40;
            // 
            // gcRate
            // 
            this.gcRate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcRate.DataPropertyName = "Rate";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            this.gcRate.DefaultCellStyle = dataGridViewCellStyle7;
            this.gcRate.HeaderText = "Rate";
            this.gcRate.Name = "gcRate";
            this.gcRate.ReadOnly = true;
            this.gcRate.Width = 60;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(497, 29);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 3;
            this.btnSearch.Tag = "3";
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.btnSearch.MouseHover += new System.EventHandler(this.btnSearch_MouseHover);
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.label7);
            this.pnlMain.Controls.Add(this.cmbDesignNo);
            this.pnlMain.Controls.Add(this.lblBarcode);
            this.pnlMain.Controls.Add(this.cmbBarcode);
            this.pnlMain.Controls.Add(this.pnlItemStock);
            this.pnlMain.Controls.Add(this.label6);
            this.pnlMain.Controls.Add(this.txtRate);
            this.pnlMain.Controls.Add(this.cmbUnitOut);
            this.pnlMain.Controls.Add(this.label3);
            this.pnlMain.Controls.Add(this.label5);
            this.pnlMain.Controls.Add(this.cmbUnitIn);
            this.pnlMain.Controls.Add(this.lblDate);
            this.pnlMain.Controls.Add(this.dtpDate);
            this.pnlMain.Controls.Add(this.txtPrefix);
            this.pnlMain.Controls.Add(this.txtBoxNo);
            this.pnlMain.Controls.Add(this.lblBoxNo);
            this.pnlMain.Controls.Add(this.cmbItemOut);
            this.pnlMain.Controls.Add(this.btnCancel);
            this.pnlMain.Controls.Add(this.txtQty);
            this.pnlMain.Controls.Add(this.btnSave);
            this.pnlMain.Controls.Add(this.btnAddDetail);
            this.pnlMain.Controls.Add(this.lblItem);
            this.pnlMain.Controls.Add(this.lblTouch);
            this.pnlMain.Controls.Add(this.grdItemStock);
            this.pnlMain.Controls.Add(this.txtQtyIn);
            this.pnlMain.Controls.Add(this.lblFine);
            this.pnlMain.Controls.Add(this.cmbItemIn);
            this.pnlMain.Controls.Add(this.groupBox1);
            this.pnlMain.Location = new System.Drawing.Point(3, 51);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(603, 451);
            this.pnlMain.TabIndex = 1;
            this.pnlMain.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMain_Paint);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(177, 45);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(54, 13);
            this.label7.TabIndex = 272;
            this.label7.Text = "DesignNo";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cmbDesignNo
            // 
            this.cmbDesignNo.FormattingEnabled = true;
            this.cmbDesignNo.Location = new System.Drawing.Point(291, 69);
            this.cmbDesignNo.Name = "cmbDesignNo";
            this.cmbDesignNo.Size = new System.Drawing.Size(113, 21);
            this.cmbDesignNo.TabIndex = 271;
            this.cmbDesignNo.Tag = "!";
            // 
            // lblBarcode
            // 
            this.lblBarcode.AutoSize = true;
            this.lblBarcode.Location = new System.Drawing.Point(57, 45);
            this.lblBarcode.Name = "lblBarcode";
            this.lblBarcode.Size = new System.Drawing.Size(47, 13);
            this.lblBarcode.TabIndex = 270;
            this.lblBarcode.Text = "Barcode";
            this.lblBarcode.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cmbBarcode
            // 
            this.cmbBarcode.FormattingEnabled = true;
            this.cmbBarcode.Location = new System.Drawing.Point(25, 69);
            this.cmbBarcode.Name = "cmbBarcode";
            this.cmbBarcode.Size = new System.Drawing.Size(109, 21);
            this.cmbBarcode.TabIndex = 3;
            this.cmbBarcode.Tag = "!";
            this.cmbBarcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbItemOut_KeyPress);
            this.cmbBarcode.Leave += new System.EventHandler(this.cmbBarcode_Leave);
            // 
            // pnlItemStock
            // 
            this.pnlItemStock.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlItemStock.Controls.Add(this.grdItemStock1);
            this.pnlItemStock.Controls.Add(this.label10);
            this.pnlItemStock.Controls.Add(this.txtItemStockTotal);
            this.pnlItemStock.Location = new System.Drawing.Point(21, 100);
            this.pnlItemStock.Name = "pnlItemStock";
            this.pnlItemStock.Size = new System.Drawing.Size(155, 134);
            this.pnlItemStock.TabIndex = 268;
            this.pnlItemStock.Visible = false;
            // 
            // grdItemStock1
            // 
            this.grdItemStock1.AllowUserToAddRows = false;
            this.grdItemStock1.AllowUserToDeleteRows = false;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdItemStock1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.grdItemStock1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdItemStock1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcNet,
            this.gcItemTouch,
            this.gcItemGross,
            this.gcItemStockColor});
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdItemStock1.DefaultCellStyle = dataGridViewCellStyle9;
            this.grdItemStock1.Location = new System.Drawing.Point(6, 3);
            this.grdItemStock1.Name = "grdItemStock1";
            this.grdItemStock1.ReadOnly = true;
            this.grdItemStock1.RowHeadersVisible = false;
            this.grdItemStock1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdItemStock1.Size = new System.Drawing.Size(143, 125);
            this.grdItemStock1.TabIndex = 1;
            this.grdItemStock1.TabStop = false;
            // 
            // gcNet
            // 
            this.gcNet.DataPropertyName = "Net";
            this.gcNet.HeaderText = "Net";
            this.gcNet.Name = "gcNet";
            this.gcNet.ReadOnly = true;
            this.gcNet.Visible = false;
            // 
            // gcItemTouch
            // 
            this.gcItemTouch.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcItemTouch.DataPropertyName = "Qty";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle10.Format = "N2";
            dataGridViewCellStyle10.NullValue = null;
            this.gcItemTouch.DefaultCellStyle = dataGridViewCellStyle10;
            this.gcItemTouch.HeaderText = "Qty";
            this.gcItemTouch.Name = "gcItemTouch";
            this.gcItemTouch.ReadOnly = true;
            // 
            // gcItemGross
            // 
            this.gcItemGross.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcItemGross.DataPropertyName = "Unit";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle11.NullValue = null;
            this.gcItemGross.DefaultCellStyle = dataGridViewCellStyle11;
            this.gcItemGross.HeaderText = "Unit";
            this.gcItemGross.MinimumWidth = 40;
            this.gcItemGross.Name = "gcItemGross";
            this.gcItemGross.ReadOnly = true;
            this.gcItemGross.Width = 40;
            // 
            // gcItemStockColor
            // 
            this.gcItemStockColor.DataPropertyName = "Color";
            this.gcItemStockColor.HeaderText = "Color";
            this.gcItemStockColor.Name = "gcItemStockColor";
            this.gcItemStockColor.ReadOnly = true;
            this.gcItemStockColor.Visible = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(17, 134);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(31, 13);
            this.label10.TabIndex = 3;
            this.label10.Text = "Total";
            // 
            // txtItemStockTotal
            // 
            this.txtItemStockTotal.Enabled = false;
            this.txtItemStockTotal.Location = new System.Drawing.Point(71, 131);
            this.txtItemStockTotal.Name = "txtItemStockTotal";
            this.txtItemStockTotal.ReadOnly = true;
            this.txtItemStockTotal.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtItemStockTotal.Size = new System.Drawing.Size(93, 20);
            this.txtItemStockTotal.TabIndex = 4;
            this.txtItemStockTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(502, 311);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(70, 21);
            this.label6.TabIndex = 267;
            this.label6.Text = "Rate";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtRate
            // 
            this.txtRate.Location = new System.Drawing.Point(504, 335);
            this.txtRate.Name = "txtRate";
            this.txtRate.Size = new System.Drawing.Size(78, 20);
            this.txtRate.TabIndex = 3;
            this.txtRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRate.Enter += new System.EventHandler(this.txtRate_Enter);
            this.txtRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRate_KeyPress);
            this.txtRate.Leave += new System.EventHandler(this.txtRate_Leave);
            // 
            // cmbUnitOut
            // 
            this.cmbUnitOut.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUnitOut.FormattingEnabled = true;
            this.cmbUnitOut.Items.AddRange(new object[] {
            "Wast",
            "Ghat",
            "Fix"});
            this.cmbUnitOut.Location = new System.Drawing.Point(428, 335);
            this.cmbUnitOut.Margin = new System.Windows.Forms.Padding(2);
            this.cmbUnitOut.Name = "cmbUnitOut";
            this.cmbUnitOut.Size = new System.Drawing.Size(71, 21);
            this.cmbUnitOut.TabIndex = 2;
            this.cmbUnitOut.Enter += new System.EventHandler(this.cmbUnitOut_Enter);
            this.cmbUnitOut.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbUnitOut_KeyPress);
            this.cmbUnitOut.Leave += new System.EventHandler(this.cmbUnitOut_Leave);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(351, 311);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 21);
            this.label3.TabIndex = 263;
            this.label3.Text = "Qty";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(428, 311);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 21);
            this.label5.TabIndex = 264;
            this.label5.Text = "Unit";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cmbUnitIn
            // 
            this.cmbUnitIn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUnitIn.FormattingEnabled = true;
            this.cmbUnitIn.Items.AddRange(new object[] {
            "Wast",
            "Ghat",
            "Fix"});
            this.cmbUnitIn.Location = new System.Drawing.Point(485, 69);
            this.cmbUnitIn.Margin = new System.Windows.Forms.Padding(2);
            this.cmbUnitIn.Name = "cmbUnitIn";
            this.cmbUnitIn.Size = new System.Drawing.Size(71, 21);
            this.cmbUnitIn.TabIndex = 6;
            this.cmbUnitIn.Enter += new System.EventHandler(this.cmbUnitIn_Enter);
            this.cmbUnitIn.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbUnitIn_KeyPress);
            this.cmbUnitIn.Leave += new System.EventHandler(this.cmbUnitIn_Leave);
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(266, 10);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(30, 13);
            this.lblDate.TabIndex = 261;
            this.lblDate.Text = "Date";
            // 
            // dtpDate
            // 
            this.dtpDate.CustomFormat = "dd/MM/yyyy";
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDate.Location = new System.Drawing.Point(324, 6);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(97, 20);
            this.dtpDate.TabIndex = 2;
            this.dtpDate.TabStop = false;
            this.dtpDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpDate_KeyPress);
            // 
            // txtPrefix
            // 
            this.txtPrefix.Location = new System.Drawing.Point(97, 6);
            this.txtPrefix.MaxLength = 3;
            this.txtPrefix.Name = "txtPrefix";
            this.txtPrefix.Size = new System.Drawing.Size(42, 20);
            this.txtPrefix.TabIndex = 0;
            this.txtPrefix.TabStop = false;
            this.txtPrefix.Tag = "";
            this.txtPrefix.Visible = false;
            this.txtPrefix.Enter += new System.EventHandler(this.txtPrefix_Enter);
            this.txtPrefix.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPrefix_KeyPress);
            this.txtPrefix.Leave += new System.EventHandler(this.txtPrefix_Leave);
            // 
            // txtBoxNo
            // 
            this.txtBoxNo.Enabled = false;
            this.txtBoxNo.Location = new System.Drawing.Point(150, 6);
            this.txtBoxNo.MaxLength = 8;
            this.txtBoxNo.MinimumSize = new System.Drawing.Size(10, 4);
            this.txtBoxNo.Name = "txtBoxNo";
            this.txtBoxNo.ReadOnly = true;
            this.txtBoxNo.Size = new System.Drawing.Size(81, 20);
            this.txtBoxNo.TabIndex = 1;
            this.txtBoxNo.TabStop = false;
            this.txtBoxNo.Tag = "";
            this.txtBoxNo.Visible = false;
            this.txtBoxNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxNo_KeyPress);
            // 
            // lblBoxNo
            // 
            this.lblBoxNo.AutoSize = true;
            this.lblBoxNo.Location = new System.Drawing.Point(38, 10);
            this.lblBoxNo.Name = "lblBoxNo";
            this.lblBoxNo.Size = new System.Drawing.Size(21, 13);
            this.lblBoxNo.TabIndex = 258;
            this.lblBoxNo.Text = "No";
            this.lblBoxNo.Visible = false;
            // 
            // cmbItemOut
            // 
            this.cmbItemOut.FormattingEnabled = true;
            this.cmbItemOut.Location = new System.Drawing.Point(33, 335);
            this.cmbItemOut.Name = "cmbItemOut";
            this.cmbItemOut.Size = new System.Drawing.Size(178, 21);
            this.cmbItemOut.TabIndex = 0;
            this.cmbItemOut.Tag = "!";
            this.cmbItemOut.Enter += new System.EventHandler(this.cmbItemOut_Enter);
            this.cmbItemOut.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbItemOut_KeyPress);
            this.cmbItemOut.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbItemOut_KeyUp);
            this.cmbItemOut.Leave += new System.EventHandler(this.cmbItemOut_Leave);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(368, 415);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(95, 23);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // txtQty
            // 
            this.txtQty.Location = new System.Drawing.Point(345, 335);
            this.txtQty.Name = "txtQty";
            this.txtQty.Size = new System.Drawing.Size(78, 20);
            this.txtQty.TabIndex = 1;
            this.txtQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQty.Enter += new System.EventHandler(this.txtQty_Enter);
            this.txtQty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtQty_KeyDown);
            this.txtQty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForInt);
            this.txtQty.Leave += new System.EventHandler(this.txtRetTouch_Leave);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(256, 419);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(95, 23);
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnAddDetail
            // 
            this.btnAddDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddDetail.Location = new System.Drawing.Point(566, 67);
            this.btnAddDetail.Name = "btnAddDetail";
            this.btnAddDetail.Size = new System.Drawing.Size(27, 25);
            this.btnAddDetail.TabIndex = 7;
            this.btnAddDetail.UseVisualStyleBackColor = true;
            this.btnAddDetail.Click += new System.EventHandler(this.btnAddDetail_Click);
            // 
            // lblItem
            // 
            this.lblItem.Location = new System.Drawing.Point(288, 44);
            this.lblItem.Name = "lblItem";
            this.lblItem.Size = new System.Drawing.Size(116, 21);
            this.lblItem.TabIndex = 204;
            this.lblItem.Text = "Item";
            this.lblItem.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblTouch
            // 
            this.lblTouch.Location = new System.Drawing.Point(398, 45);
            this.lblTouch.Name = "lblTouch";
            this.lblTouch.Size = new System.Drawing.Size(70, 21);
            this.lblTouch.TabIndex = 209;
            this.lblTouch.Text = "Qty";
            this.lblTouch.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // grdItemStock
            // 
            this.grdItemStock.AllowUserToAddRows = false;
            this.grdItemStock.AllowUserToDeleteRows = false;
            this.grdItemStock.AllowUserToResizeColumns = false;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdItemStock.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.grdItemStock.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdItemStock.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcPackID,
            this.gcPackingNo,
            this.grdItemID,
            this.gcDesignNo,
            this.gcItemName,
            this.gcQty,
            this.gcFine,
            this.gcUnitID,
            this.gcDelete});
            this.grdItemStock.Location = new System.Drawing.Point(24, 100);
            this.grdItemStock.Name = "grdItemStock";
            this.grdItemStock.ReadOnly = true;
            this.grdItemStock.RowHeadersVisible = false;
            this.grdItemStock.Size = new System.Drawing.Size(571, 174);
            this.grdItemStock.TabIndex = 8;
            this.grdItemStock.TabStop = false;
            this.grdItemStock.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdTouchLab_CellDoubleClick);
            // 
            // gcPackID
            // 
            this.gcPackID.DataPropertyName = "PackingID";
            this.gcPackID.HeaderText = "PackingID";
            this.gcPackID.Name = "gcPackID";
            this.gcPackID.ReadOnly = true;
            this.gcPackID.Visible = false;
            // 
            // gcPackingNo
            // 
            this.gcPackingNo.DataPropertyName = "PackingNo";
            this.gcPackingNo.HeaderText = "Barcode";
            this.gcPackingNo.Name = "gcPackingNo";
            this.gcPackingNo.ReadOnly = true;
            this.gcPackingNo.Width = 110;
            // 
            // grdItemID
            // 
            this.grdItemID.DataPropertyName = "ItemID";
            this.grdItemID.HeaderText = "ItemID";
            this.grdItemID.Name = "grdItemID";
            this.grdItemID.ReadOnly = true;
            this.grdItemID.Visible = false;
            // 
            // gcDesignNo
            // 
            this.gcDesignNo.DataPropertyName = "ItemName";
            this.gcDesignNo.HeaderText = "Design No";
            this.gcDesignNo.Name = "gcDesignNo";
            this.gcDesignNo.ReadOnly = true;
            this.gcDesignNo.Width = 150;
            // 
            // gcItemName
            // 
            this.gcItemName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcItemName.DataPropertyName = "DesignNo";
            this.gcItemName.HeaderText = "Item Name";
            this.gcItemName.Name = "gcItemName";
            this.gcItemName.ReadOnly = true;
            this.gcItemName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // gcQty
            // 
            this.gcQty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcQty.DataPropertyName = "Qty";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcQty.DefaultCellStyle = dataGridViewCellStyle13;
            this.gcQty.HeaderText = "Qty";
            this.gcQty.MinimumWidth = 80;
            this.gcQty.Name = "gcQty";
            this.gcQty.ReadOnly = true;
            this.gcQty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.gcQty.Width = 80;
            // 
            // gcFine
            // 
            this.gcFine.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcFine.DataPropertyName = "Unit";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcFine.DefaultCellStyle = dataGridViewCellStyle14;
            this.gcFine.HeaderText = "Unit";
            this.gcFine.MinimumWidth = 80;
            this.gcFine.Name = "gcFine";
            this.gcFine.ReadOnly = true;
            this.gcFine.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.gcFine.Width = 80;
            // 
            // gcUnitID
            // 
            this.gcUnitID.DataPropertyName = "UnitID";
            this.gcUnitID.HeaderText = "UnitID";
            this.gcUnitID.Name = "gcUnitID";
            this.gcUnitID.ReadOnly = true;
            this.gcUnitID.Visible = false;
            // 
            // gcDelete
            // 
            this.gcDelete.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDelete.HeaderText = "";
            this.gcDelete.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.gcDelete.Name = "gcDelete";
            this.gcDelete.ReadOnly = true;
            this.gcDelete.Width = 25;
            // 
            // txtQtyIn
            // 
            this.txtQtyIn.Location = new System.Drawing.Point(407, 69);
            this.txtQtyIn.Name = "txtQtyIn";
            this.txtQtyIn.Size = new System.Drawing.Size(75, 20);
            this.txtQtyIn.TabIndex = 5;
            this.txtQtyIn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQtyIn.Enter += new System.EventHandler(this.txtQtyIn_Enter);
            this.txtQtyIn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtQtyIn_KeyDown);
            this.txtQtyIn.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForInt);
            this.txtQtyIn.Leave += new System.EventHandler(this.txtTouch_Leave);
            // 
            // lblFine
            // 
            this.lblFine.Location = new System.Drawing.Point(485, 45);
            this.lblFine.Name = "lblFine";
            this.lblFine.Size = new System.Drawing.Size(70, 21);
            this.lblFine.TabIndex = 213;
            this.lblFine.Text = "Unit";
            this.lblFine.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cmbItemIn
            // 
            this.cmbItemIn.FormattingEnabled = true;
            this.cmbItemIn.Location = new System.Drawing.Point(137, 69);
            this.cmbItemIn.Name = "cmbItemIn";
            this.cmbItemIn.Size = new System.Drawing.Size(151, 21);
            this.cmbItemIn.TabIndex = 4;
            this.cmbItemIn.Tag = "!";
            this.cmbItemIn.Enter += new System.EventHandler(this.cmbItemIn_Enter);
            this.cmbItemIn.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbItemIn_KeyPress);
            this.cmbItemIn.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbItem_KeyUp);
            this.cmbItemIn.Leave += new System.EventHandler(this.cmbItem_Leave);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmbDesignOut);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(21, 287);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(572, 100);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Packing Item";
            // 
            // cmbDesignOut
            // 
            this.cmbDesignOut.FormattingEnabled = true;
            this.cmbDesignOut.Location = new System.Drawing.Point(195, 48);
            this.cmbDesignOut.Name = "cmbDesignOut";
            this.cmbDesignOut.Size = new System.Drawing.Size(122, 21);
            this.cmbDesignOut.TabIndex = 274;
            this.cmbDesignOut.Tag = "!";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(50, 24);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(54, 13);
            this.label8.TabIndex = 273;
            this.label8.Text = "DesignNo";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(192, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(132, 21);
            this.label1.TabIndex = 220;
            this.label1.Text = "Item";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btnAddNew
            // 
            this.btnAddNew.Location = new System.Drawing.Point(31, 478);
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
            this.imgTitle.ErrorImage = ((System.Drawing.Image)(resources.GetObject("imgTitle.ErrorImage")));
            this.imgTitle.Location = new System.Drawing.Point(24, 0);
            this.imgTitle.Margin = new System.Windows.Forms.Padding(0);
            this.imgTitle.Name = "imgTitle";
            this.imgTitle.Size = new System.Drawing.Size(335, 23);
            this.imgTitle.TabIndex = 56;
            this.imgTitle.TabStop = false;
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(125, 479);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(95, 21);
            this.btnExit.TabIndex = 2;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.imgClose_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(193, 453);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(95, 21);
            this.btnPrint.TabIndex = 12;
            this.btnPrint.Text = "Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // frmBoxPacking
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(618, 514);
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
            this.Name = "frmBoxPacking";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmItem2MergeMgmt";
            this.Activated += new System.EventHandler(this.frmItem2Merge_Activated);
            this.Load += new System.EventHandler(this.frmItem2MergeMgmt_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmBoxPacking_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmBoxPacking_KeyPress);
            this.pnlSearch.ResumeLayout(false);
            this.pnlSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSearch)).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.pnlItemStock.ResumeLayout(false);
            this.pnlItemStock.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdItemStock1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdItemStock)).EndInit();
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
        private System.Windows.Forms.TextBox txtQty;
        private System.Windows.Forms.Button btnAddDetail;
        private System.Windows.Forms.Label lblTouch;
        private System.Windows.Forms.DataGridView grdItemStock;
        private System.Windows.Forms.TextBox txtQtyIn;
        private System.Windows.Forms.ComboBox cmbItemIn;
        private System.Windows.Forms.Label lblItem;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbItemOut;
        private System.Windows.Forms.TextBox txtPrefix;
        private System.Windows.Forms.TextBox txtBoxNo;
        private System.Windows.Forms.Label lblBoxNo;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.DateTimePicker dtpDate;
        private System.Windows.Forms.Label lblFine;
        private System.Windows.Forms.ComboBox cmbUnitIn;
        private System.Windows.Forms.ComboBox cmbUnitOut;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtRate;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtPackNo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbItemSearch;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPackingID;
        private System.Windows.Forms.DataGridViewImageColumn gcPrint;
        private System.Windows.Forms.DataGridViewImageColumn gcDel;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcsQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcsUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcRate;
        private System.Windows.Forms.Panel pnlItemStock;
        private System.Windows.Forms.DataGridView grdItemStock1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtItemStockTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcNet;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcItemTouch;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcItemGross;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcItemStockColor;
        private System.Windows.Forms.Label lblBarcode;
        private System.Windows.Forms.ComboBox cmbBarcode;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cmbDesignNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPackID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPackingNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdItemID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcDesignNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcItemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcFine;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcUnitID;
        private System.Windows.Forms.DataGridViewImageColumn gcDelete;
        private System.Windows.Forms.ComboBox cmbDesignOut;
        private System.Windows.Forms.Label label8;
    }
}
