namespace FentaNia.LanvaRio
{
    partial class frmCarryForwardAll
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCarryForwardAll));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnladdedit = new System.Windows.Forms.Panel();
            this.btnSearch = new System.Windows.Forms.Button();
            this.grdStock = new System.Windows.Forms.DataGridView();
            this.gcCatID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCatName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcGross = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcLess = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcNet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPack = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPackUnitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPackUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcQtyPerPack = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcQtyPerPackUnitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcQtyPerPackUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRateUnitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRateUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcStockValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcStockUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmbPriceList = new System.Windows.Forms.ComboBox();
            this.lblPriceList = new System.Windows.Forms.Label();
            this.chkWithQtyPerPack = new System.Windows.Forms.CheckBox();
            this.chkOnlyCFAccount = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbAccount = new System.Windows.Forms.ComboBox();
            this.cmbStock = new System.Windows.Forms.ComboBox();
            this.txtTotalStockFine = new System.Windows.Forms.TextBox();
            this.txtTotalStockNet = new System.Windows.Forms.TextBox();
            this.txtTotalAccAmt = new System.Windows.Forms.TextBox();
            this.txtTotalAccFine = new System.Windows.Forms.TextBox();
            this.lblTotal = new System.Windows.Forms.Label();
            this.btnDelete = new System.Windows.Forms.Button();
            this.grdStock1 = new System.Windows.Forms.DataGridView();
            this.gcItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTotalNetWt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcAvgTouch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTotalFine = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdAccounts = new System.Windows.Forms.DataGridView();
            this.lblDate = new System.Windows.Forms.Label();
            this.dtpToDate = new System.Windows.Forms.DateTimePicker();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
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
            this.cmDelete = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.deleteSettleAccountToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteWithCarryForwardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gcAccountName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcLastTransDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcFine = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnladdedit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdStock1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAccounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgRightLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomRightCorner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLeftCorner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTitle)).BeginInit();
            this.cmDelete.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnladdedit
            // 
            this.pnladdedit.Controls.Add(this.btnSearch);
            this.pnladdedit.Controls.Add(this.grdStock);
            this.pnladdedit.Controls.Add(this.cmbPriceList);
            this.pnladdedit.Controls.Add(this.lblPriceList);
            this.pnladdedit.Controls.Add(this.chkWithQtyPerPack);
            this.pnladdedit.Controls.Add(this.chkOnlyCFAccount);
            this.pnladdedit.Controls.Add(this.label3);
            this.pnladdedit.Controls.Add(this.label2);
            this.pnladdedit.Controls.Add(this.cmbAccount);
            this.pnladdedit.Controls.Add(this.cmbStock);
            this.pnladdedit.Controls.Add(this.txtTotalStockFine);
            this.pnladdedit.Controls.Add(this.txtTotalStockNet);
            this.pnladdedit.Controls.Add(this.txtTotalAccAmt);
            this.pnladdedit.Controls.Add(this.txtTotalAccFine);
            this.pnladdedit.Controls.Add(this.lblTotal);
            this.pnladdedit.Controls.Add(this.btnDelete);
            this.pnladdedit.Controls.Add(this.grdStock1);
            this.pnladdedit.Controls.Add(this.grdAccounts);
            this.pnladdedit.Controls.Add(this.lblDate);
            this.pnladdedit.Controls.Add(this.dtpToDate);
            this.pnladdedit.Controls.Add(this.btnCancel);
            this.pnladdedit.Controls.Add(this.btnSave);
            this.pnladdedit.Location = new System.Drawing.Point(8, 29);
            this.pnladdedit.Name = "pnladdedit";
            this.pnladdedit.Size = new System.Drawing.Size(1059, 594);
            this.pnladdedit.TabIndex = 0;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(929, 34);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 542;
            this.btnSearch.Tag = "";
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // grdStock
            // 
            this.grdStock.AllowUserToAddRows = false;
            this.grdStock.AllowUserToDeleteRows = false;
            this.grdStock.AllowUserToResizeColumns = false;
            this.grdStock.AllowUserToResizeRows = false;
            this.grdStock.BackgroundColor = System.Drawing.Color.White;
            this.grdStock.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.grdStock.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(205)))), ((int)(((byte)(188)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdStock.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdStock.ColumnHeadersHeight = 34;
            this.grdStock.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdStock.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcCatID,
            this.gcCatName,
            this.gcItemID,
            this.dataGridViewTextBoxColumn1,
            this.gcGross,
            this.gcLess,
            this.gcNet,
            this.gcPack,
            this.gcPackUnitID,
            this.gcPackUnit,
            this.gcQtyPerPack,
            this.gcQty,
            this.gcQtyPerPackUnitID,
            this.gcQtyPerPackUnit,
            this.gcRate,
            this.gcRateUnitID,
            this.gcRateUnit,
            this.dataGridViewTextBoxColumn2,
            this.gcStockValue,
            this.gcStockUnit,
            this.gcValue});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(167)))), ((int)(((byte)(167)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdStock.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdStock.EnableHeadersVisualStyles = false;
            this.grdStock.Location = new System.Drawing.Point(530, 80);
            this.grdStock.MultiSelect = false;
            this.grdStock.Name = "grdStock";
            this.grdStock.ReadOnly = true;
            this.grdStock.RowHeadersVisible = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.grdStock.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.grdStock.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdStock.Size = new System.Drawing.Size(521, 431);
            this.grdStock.TabIndex = 246;
            // 
            // gcCatID
            // 
            this.gcCatID.HeaderText = "CatID";
            this.gcCatID.Name = "gcCatID";
            this.gcCatID.ReadOnly = true;
            this.gcCatID.Visible = false;
            // 
            // gcCatName
            // 
            this.gcCatName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcCatName.DataPropertyName = "CatName";
            this.gcCatName.HeaderText = "Cat Name";
            this.gcCatName.Name = "gcCatName";
            this.gcCatName.ReadOnly = true;
            this.gcCatName.Visible = false;
            this.gcCatName.Width = 130;
            // 
            // gcItemID
            // 
            this.gcItemID.DataPropertyName = "ItemID";
            this.gcItemID.HeaderText = "ItemID";
            this.gcItemID.Name = "gcItemID";
            this.gcItemID.ReadOnly = true;
            this.gcItemID.Visible = false;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "ItemName";
            this.dataGridViewTextBoxColumn1.HeaderText = "Item Name";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 200;
            // 
            // gcGross
            // 
            this.gcGross.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcGross.DataPropertyName = "Gross";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcGross.DefaultCellStyle = dataGridViewCellStyle4;
            this.gcGross.HeaderText = "Gross";
            this.gcGross.Name = "gcGross";
            this.gcGross.ReadOnly = true;
            // 
            // gcLess
            // 
            this.gcLess.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcLess.DataPropertyName = "Less";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcLess.DefaultCellStyle = dataGridViewCellStyle5;
            this.gcLess.HeaderText = "Less";
            this.gcLess.Name = "gcLess";
            this.gcLess.ReadOnly = true;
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
            // 
            // gcPack
            // 
            this.gcPack.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPack.DataPropertyName = "Pack";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcPack.DefaultCellStyle = dataGridViewCellStyle7;
            this.gcPack.HeaderText = "Pack";
            this.gcPack.Name = "gcPack";
            this.gcPack.ReadOnly = true;
            this.gcPack.Width = 70;
            // 
            // gcPackUnitID
            // 
            this.gcPackUnitID.DataPropertyName = "PackUnitID";
            this.gcPackUnitID.HeaderText = "PackUnitID";
            this.gcPackUnitID.Name = "gcPackUnitID";
            this.gcPackUnitID.ReadOnly = true;
            this.gcPackUnitID.Visible = false;
            // 
            // gcPackUnit
            // 
            this.gcPackUnit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPackUnit.DataPropertyName = "PackUnit";
            dataGridViewCellStyle8.Format = "dd/MM/yyyy";
            this.gcPackUnit.DefaultCellStyle = dataGridViewCellStyle8;
            this.gcPackUnit.HeaderText = "Pack Unit";
            this.gcPackUnit.Name = "gcPackUnit";
            this.gcPackUnit.ReadOnly = true;
            this.gcPackUnit.Width = 70;
            // 
            // gcQtyPerPack
            // 
            this.gcQtyPerPack.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcQtyPerPack.DataPropertyName = "QtyPerPack";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcQtyPerPack.DefaultCellStyle = dataGridViewCellStyle9;
            this.gcQtyPerPack.HeaderText = "Qty Per Pack";
            this.gcQtyPerPack.Name = "gcQtyPerPack";
            this.gcQtyPerPack.ReadOnly = true;
            this.gcQtyPerPack.Width = 65;
            // 
            // gcQty
            // 
            this.gcQty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcQty.DataPropertyName = "Qty";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcQty.DefaultCellStyle = dataGridViewCellStyle10;
            this.gcQty.HeaderText = "Qty";
            this.gcQty.Name = "gcQty";
            this.gcQty.ReadOnly = true;
            this.gcQty.Width = 75;
            // 
            // gcQtyPerPackUnitID
            // 
            this.gcQtyPerPackUnitID.DataPropertyName = "QtyPerPackUnitID";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcQtyPerPackUnitID.DefaultCellStyle = dataGridViewCellStyle11;
            this.gcQtyPerPackUnitID.HeaderText = "QtyPerPackUnitID";
            this.gcQtyPerPackUnitID.Name = "gcQtyPerPackUnitID";
            this.gcQtyPerPackUnitID.ReadOnly = true;
            this.gcQtyPerPackUnitID.Visible = false;
            // 
            // gcQtyPerPackUnit
            // 
            this.gcQtyPerPackUnit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcQtyPerPackUnit.DataPropertyName = "QtyPerPackUnit";
            this.gcQtyPerPackUnit.HeaderText = "Qty Unit";
            this.gcQtyPerPackUnit.Name = "gcQtyPerPackUnit";
            this.gcQtyPerPackUnit.ReadOnly = true;
            this.gcQtyPerPackUnit.Width = 65;
            // 
            // gcRate
            // 
            this.gcRate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcRate.DataPropertyName = "Rate";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcRate.DefaultCellStyle = dataGridViewCellStyle12;
            this.gcRate.HeaderText = "Rate";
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
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gcRateUnit.DefaultCellStyle = dataGridViewCellStyle13;
            this.gcRateUnit.HeaderText = "Rate Unit";
            this.gcRateUnit.Name = "gcRateUnit";
            this.gcRateUnit.ReadOnly = true;
            this.gcRateUnit.Width = 70;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "Amount";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N2";
            dataGridViewCellStyle14.NullValue = null;
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle14;
            this.dataGridViewTextBoxColumn2.HeaderText = "Amount";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // gcStockValue
            // 
            this.gcStockValue.DataPropertyName = "StockValue";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcStockValue.DefaultCellStyle = dataGridViewCellStyle15;
            this.gcStockValue.HeaderText = "StockValue";
            this.gcStockValue.Name = "gcStockValue";
            this.gcStockValue.ReadOnly = true;
            this.gcStockValue.Visible = false;
            // 
            // gcStockUnit
            // 
            this.gcStockUnit.DataPropertyName = "StockUnit";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcStockUnit.DefaultCellStyle = dataGridViewCellStyle16;
            this.gcStockUnit.HeaderText = "StockUnit";
            this.gcStockUnit.Name = "gcStockUnit";
            this.gcStockUnit.ReadOnly = true;
            this.gcStockUnit.Visible = false;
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
            this.gcValue.Width = 90;
            // 
            // cmbPriceList
            // 
            this.cmbPriceList.DropDownWidth = 250;
            this.cmbPriceList.FormattingEnabled = true;
            this.cmbPriceList.Items.AddRange(new object[] {
            "Jama",
            "Udhar"});
            this.cmbPriceList.Location = new System.Drawing.Point(659, 5);
            this.cmbPriceList.Name = "cmbPriceList";
            this.cmbPriceList.Size = new System.Drawing.Size(201, 21);
            this.cmbPriceList.TabIndex = 540;
            this.cmbPriceList.Tag = "!*";
            // 
            // lblPriceList
            // 
            this.lblPriceList.AutoSize = true;
            this.lblPriceList.Location = new System.Drawing.Point(540, 9);
            this.lblPriceList.Name = "lblPriceList";
            this.lblPriceList.Size = new System.Drawing.Size(93, 13);
            this.lblPriceList.TabIndex = 541;
            this.lblPriceList.Text = "Current Rate From";
            this.lblPriceList.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkWithQtyPerPack
            // 
            this.chkWithQtyPerPack.AutoSize = true;
            this.chkWithQtyPerPack.Location = new System.Drawing.Point(894, 5);
            this.chkWithQtyPerPack.Name = "chkWithQtyPerPack";
            this.chkWithQtyPerPack.Size = new System.Drawing.Size(114, 17);
            this.chkWithQtyPerPack.TabIndex = 539;
            this.chkWithQtyPerPack.Text = "With Qty Per Pack";
            this.chkWithQtyPerPack.UseVisualStyleBackColor = true;
            // 
            // chkOnlyCFAccount
            // 
            this.chkOnlyCFAccount.AutoSize = true;
            this.chkOnlyCFAccount.Checked = true;
            this.chkOnlyCFAccount.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkOnlyCFAccount.Location = new System.Drawing.Point(14, 40);
            this.chkOnlyCFAccount.Name = "chkOnlyCFAccount";
            this.chkOnlyCFAccount.Size = new System.Drawing.Size(111, 17);
            this.chkOnlyCFAccount.TabIndex = 255;
            this.chkOnlyCFAccount.Text = "Only C/F Account";
            this.chkOnlyCFAccount.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(540, 40);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 13);
            this.label3.TabIndex = 259;
            this.label3.Text = "Stock";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(295, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 13);
            this.label2.TabIndex = 258;
            this.label2.Text = "Account";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbAccount
            // 
            this.cmbAccount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAccount.FormattingEnabled = true;
            this.cmbAccount.Items.AddRange(new object[] {
            "Carry Forword",
            "Clear Accounts"});
            this.cmbAccount.Location = new System.Drawing.Point(367, 5);
            this.cmbAccount.Name = "cmbAccount";
            this.cmbAccount.Size = new System.Drawing.Size(141, 21);
            this.cmbAccount.TabIndex = 256;
            // 
            // cmbStock
            // 
            this.cmbStock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStock.FormattingEnabled = true;
            this.cmbStock.Items.AddRange(new object[] {
            "Carry Forword",
            "Clear Stock"});
            this.cmbStock.Location = new System.Drawing.Point(659, 36);
            this.cmbStock.Name = "cmbStock";
            this.cmbStock.Size = new System.Drawing.Size(201, 21);
            this.cmbStock.TabIndex = 257;
            // 
            // txtTotalStockFine
            // 
            this.txtTotalStockFine.Enabled = false;
            this.txtTotalStockFine.Location = new System.Drawing.Point(941, 516);
            this.txtTotalStockFine.Name = "txtTotalStockFine";
            this.txtTotalStockFine.ReadOnly = true;
            this.txtTotalStockFine.Size = new System.Drawing.Size(90, 20);
            this.txtTotalStockFine.TabIndex = 252;
            this.txtTotalStockFine.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalStockFine.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForThreeDigit);
            this.txtTotalStockFine.Leave += new System.EventHandler(this.TextBox_LeaveForThreeDigit);
            // 
            // txtTotalStockNet
            // 
            this.txtTotalStockNet.Enabled = false;
            this.txtTotalStockNet.Location = new System.Drawing.Point(754, 516);
            this.txtTotalStockNet.Name = "txtTotalStockNet";
            this.txtTotalStockNet.ReadOnly = true;
            this.txtTotalStockNet.Size = new System.Drawing.Size(90, 20);
            this.txtTotalStockNet.TabIndex = 251;
            this.txtTotalStockNet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalStockNet.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForThreeDigit);
            this.txtTotalStockNet.Leave += new System.EventHandler(this.TextBox_LeaveForThreeDigit);
            // 
            // txtTotalAccAmt
            // 
            this.txtTotalAccAmt.Enabled = false;
            this.txtTotalAccAmt.Location = new System.Drawing.Point(452, 516);
            this.txtTotalAccAmt.Name = "txtTotalAccAmt";
            this.txtTotalAccAmt.ReadOnly = true;
            this.txtTotalAccAmt.Size = new System.Drawing.Size(71, 20);
            this.txtTotalAccAmt.TabIndex = 250;
            this.txtTotalAccAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTotalAccFine
            // 
            this.txtTotalAccFine.Enabled = false;
            this.txtTotalAccFine.Location = new System.Drawing.Point(374, 516);
            this.txtTotalAccFine.Name = "txtTotalAccFine";
            this.txtTotalAccFine.ReadOnly = true;
            this.txtTotalAccFine.Size = new System.Drawing.Size(75, 20);
            this.txtTotalAccFine.TabIndex = 3;
            this.txtTotalAccFine.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Location = new System.Drawing.Point(298, 520);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(31, 13);
            this.lblTotal.TabIndex = 247;
            this.lblTotal.Text = "Total";
            // 
            // btnDelete
            // 
            this.btnDelete.Image = global::FentaNia.LanvaRio.Properties.Resources.btn_Delete;
            this.btnDelete.Location = new System.Drawing.Point(640, 561);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(79, 26);
            this.btnDelete.TabIndex = 3;
            this.btnDelete.Tag = "*";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // grdStock1
            // 
            this.grdStock1.AllowUserToAddRows = false;
            this.grdStock1.AllowUserToDeleteRows = false;
            this.grdStock1.AllowUserToResizeColumns = false;
            this.grdStock1.AllowUserToResizeRows = false;
            this.grdStock1.BackgroundColor = System.Drawing.Color.White;
            this.grdStock1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.grdStock1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(205)))), ((int)(((byte)(188)))));
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdStock1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle18;
            this.grdStock1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdStock1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcItemName,
            this.gcTotalNetWt,
            this.gcAvgTouch,
            this.gcTotalFine});
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(167)))), ((int)(((byte)(167)))));
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle19.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdStock1.DefaultCellStyle = dataGridViewCellStyle19;
            this.grdStock1.EnableHeadersVisualStyles = false;
            this.grdStock1.Location = new System.Drawing.Point(4, 89);
            this.grdStock1.MultiSelect = false;
            this.grdStock1.Name = "grdStock1";
            this.grdStock1.ReadOnly = true;
            this.grdStock1.RowHeadersVisible = false;
            dataGridViewCellStyle20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle20.ForeColor = System.Drawing.Color.Black;
            this.grdStock1.RowsDefaultCellStyle = dataGridViewCellStyle20;
            this.grdStock1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdStock1.Size = new System.Drawing.Size(521, 431);
            this.grdStock1.TabIndex = 246;
            this.grdStock1.Visible = false;
            // 
            // gcItemName
            // 
            this.gcItemName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcItemName.DataPropertyName = "ItemName";
            this.gcItemName.HeaderText = "Item Name";
            this.gcItemName.Name = "gcItemName";
            this.gcItemName.ReadOnly = true;
            // 
            // gcTotalNetWt
            // 
            this.gcTotalNetWt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcTotalNetWt.DataPropertyName = "NetWt";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.BackColor = System.Drawing.Color.MediumSeaGreen;
            dataGridViewCellStyle21.NullValue = null;
            this.gcTotalNetWt.DefaultCellStyle = dataGridViewCellStyle21;
            this.gcTotalNetWt.HeaderText = "Total Net Wt";
            this.gcTotalNetWt.Name = "gcTotalNetWt";
            this.gcTotalNetWt.ReadOnly = true;
            // 
            // gcAvgTouch
            // 
            this.gcAvgTouch.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcAvgTouch.DataPropertyName = "AvgTouch";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.BackColor = System.Drawing.Color.MediumSeaGreen;
            dataGridViewCellStyle22.Format = "N2";
            dataGridViewCellStyle22.NullValue = null;
            this.gcAvgTouch.DefaultCellStyle = dataGridViewCellStyle22;
            this.gcAvgTouch.HeaderText = "Avg.Touch";
            this.gcAvgTouch.Name = "gcAvgTouch";
            this.gcAvgTouch.ReadOnly = true;
            this.gcAvgTouch.Width = 90;
            // 
            // gcTotalFine
            // 
            this.gcTotalFine.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcTotalFine.DataPropertyName = "Fine";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle23.BackColor = System.Drawing.Color.MediumSeaGreen;
            dataGridViewCellStyle23.NullValue = null;
            this.gcTotalFine.DefaultCellStyle = dataGridViewCellStyle23;
            this.gcTotalFine.HeaderText = "Total Fine";
            this.gcTotalFine.Name = "gcTotalFine";
            this.gcTotalFine.ReadOnly = true;
            this.gcTotalFine.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grdAccounts
            // 
            this.grdAccounts.AllowUserToAddRows = false;
            this.grdAccounts.AllowUserToDeleteRows = false;
            this.grdAccounts.AllowUserToResizeColumns = false;
            this.grdAccounts.AllowUserToResizeRows = false;
            this.grdAccounts.BackgroundColor = System.Drawing.Color.White;
            this.grdAccounts.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.grdAccounts.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(205)))), ((int)(((byte)(188)))));
            dataGridViewCellStyle24.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle24.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle24.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle24.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle24.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdAccounts.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle24;
            this.grdAccounts.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdAccounts.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcAccountName,
            this.gcLastTransDate,
            this.gcFine,
            this.gcAmount});
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(167)))), ((int)(((byte)(167)))));
            dataGridViewCellStyle25.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle25.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle25.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle25.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle25.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdAccounts.DefaultCellStyle = dataGridViewCellStyle25;
            this.grdAccounts.EnableHeadersVisualStyles = false;
            this.grdAccounts.Location = new System.Drawing.Point(4, 80);
            this.grdAccounts.MultiSelect = false;
            this.grdAccounts.Name = "grdAccounts";
            this.grdAccounts.ReadOnly = true;
            this.grdAccounts.RowHeadersVisible = false;
            dataGridViewCellStyle26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle26.ForeColor = System.Drawing.Color.Black;
            this.grdAccounts.RowsDefaultCellStyle = dataGridViewCellStyle26;
            this.grdAccounts.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdAccounts.Size = new System.Drawing.Size(521, 431);
            this.grdAccounts.TabIndex = 245;
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(11, 8);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(85, 13);
            this.lblDate.TabIndex = 243;
            this.lblDate.Text = "C/F Before Date";
            this.lblDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dtpToDate
            // 
            this.dtpToDate.CustomFormat = "dd/MM/yyyy";
            this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDate.Location = new System.Drawing.Point(160, 5);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new System.Drawing.Size(96, 20);
            this.dtpToDate.TabIndex = 0;
            this.dtpToDate.ValueChanged += new System.EventHandler(this.dtpToDate_ValueChanged);
            this.dtpToDate.Leave += new System.EventHandler(this.dtpDate_Leave);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(468, 565);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(95, 23);
            this.btnCancel.TabIndex = 102;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Visible = false;
            this.btnCancel.Click += new System.EventHandler(this.imgClose_Click);
            this.btnCancel.MouseHover += new System.EventHandler(this.btnCancel_MouseHover);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(21, 548);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(95, 23);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Visible = false;
            this.btnSave.MouseHover += new System.EventHandler(this.btnSave_MouseHover);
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
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(742, 594);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(95, 21);
            this.btnExit.TabIndex = 2;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.imgClose_Click);
            this.btnExit.MouseHover += new System.EventHandler(this.btnExit_MouseHover);
            // 
            // cmDelete
            // 
            this.cmDelete.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deleteSettleAccountToolStripMenuItem,
            this.deleteWithCarryForwardToolStripMenuItem});
            this.cmDelete.Name = "contextMenuStripDelete";
            this.cmDelete.Size = new System.Drawing.Size(228, 48);
            // 
            // deleteSettleAccountToolStripMenuItem
            // 
            this.deleteSettleAccountToolStripMenuItem.Name = "deleteSettleAccountToolStripMenuItem";
            this.deleteSettleAccountToolStripMenuItem.Size = new System.Drawing.Size(227, 22);
            this.deleteSettleAccountToolStripMenuItem.Text = "Delete All";
            this.deleteSettleAccountToolStripMenuItem.Click += new System.EventHandler(this.deleteSettleAccountToolStripMenuItem_Click);
            // 
            // deleteWithCarryForwardToolStripMenuItem
            // 
            this.deleteWithCarryForwardToolStripMenuItem.Name = "deleteWithCarryForwardToolStripMenuItem";
            this.deleteWithCarryForwardToolStripMenuItem.Size = new System.Drawing.Size(227, 22);
            this.deleteWithCarryForwardToolStripMenuItem.Text = "Delete All with Carry Forward";
            this.deleteWithCarryForwardToolStripMenuItem.Visible = false;
            this.deleteWithCarryForwardToolStripMenuItem.Click += new System.EventHandler(this.deleteWithCarryForwardToolStripMenuItem_Click);
            // 
            // gcAccountName
            // 
            this.gcAccountName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcAccountName.DataPropertyName = "AccountName";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gcAccountName.DefaultCellStyle = dataGridViewCellStyle27;
            this.gcAccountName.HeaderText = "Name";
            this.gcAccountName.Name = "gcAccountName";
            this.gcAccountName.ReadOnly = true;
            // 
            // gcLastTransDate
            // 
            this.gcLastTransDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcLastTransDate.DataPropertyName = "LastTransDate";
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle28.Format = "d";
            dataGridViewCellStyle28.NullValue = "dd/MM/yyyy";
            this.gcLastTransDate.DefaultCellStyle = dataGridViewCellStyle28;
            this.gcLastTransDate.HeaderText = "Last Trans. Date";
            this.gcLastTransDate.Name = "gcLastTransDate";
            this.gcLastTransDate.ReadOnly = true;
            this.gcLastTransDate.Width = 120;
            // 
            // gcFine
            // 
            this.gcFine.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcFine.DataPropertyName = "Fine";
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle29.BackColor = System.Drawing.Color.MediumSeaGreen;
            dataGridViewCellStyle29.NullValue = null;
            this.gcFine.DefaultCellStyle = dataGridViewCellStyle29;
            this.gcFine.HeaderText = "Fine";
            this.gcFine.Name = "gcFine";
            this.gcFine.ReadOnly = true;
            this.gcFine.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.gcFine.Visible = false;
            this.gcFine.Width = 70;
            // 
            // gcAmount
            // 
            this.gcAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcAmount.DataPropertyName = "Amount";
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcAmount.DefaultCellStyle = dataGridViewCellStyle30;
            this.gcAmount.HeaderText = "Amount";
            this.gcAmount.Name = "gcAmount";
            this.gcAmount.ReadOnly = true;
            this.gcAmount.Width = 70;
            // 
            // frmCarryForwardAll
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1075, 629);
            this.Controls.Add(this.btnExit);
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
            this.Controls.Add(this.pnladdedit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmCarryForwardAll";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Login";
            this.Load += new System.EventHandler(this.frmCarryForwardAll_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmCarryForwardAll_KeyDown);
            this.pnladdedit.ResumeLayout(false);
            this.pnladdedit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdStock1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAccounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgRightLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomRightCorner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLeftCorner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTitle)).EndInit();
            this.cmDelete.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel pnladdedit;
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
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.DateTimePicker dtpToDate;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.DataGridView grdStock1;
        private System.Windows.Forms.DataGridView grdAccounts;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.TextBox txtTotalAccAmt;
        private System.Windows.Forms.TextBox txtTotalAccFine;
        private System.Windows.Forms.TextBox txtTotalStockFine;
        private System.Windows.Forms.TextBox txtTotalStockNet;
        private System.Windows.Forms.ContextMenuStrip cmDelete;
        private System.Windows.Forms.ToolStripMenuItem deleteSettleAccountToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteWithCarryForwardToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcItemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcTotalNetWt;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcAvgTouch;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcTotalFine;
        private System.Windows.Forms.CheckBox chkOnlyCFAccount;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbAccount;
        private System.Windows.Forms.ComboBox cmbStock;
        private System.Windows.Forms.CheckBox chkWithQtyPerPack;
        private System.Windows.Forms.ComboBox cmbPriceList;
        private System.Windows.Forms.Label lblPriceList;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DataGridView grdStock;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCatID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCatName;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcItemID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcGross;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcLess;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcNet;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPack;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPackUnitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPackUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcQtyPerPack;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcQtyPerPackUnitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcQtyPerPackUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcRateUnitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcRateUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcStockValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcStockUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcValue;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcAccountName;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcLastTransDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcFine;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcAmount;
    }
}
