namespace FentaNia.LanvaRio.Reports
{
    partial class frmBarcodeDelete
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBarcodeDelete));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.grdItemStock = new System.Windows.Forms.DataGridView();
            this.pnlDetail = new System.Windows.Forms.Panel();
            this.btnDelete = new System.Windows.Forms.Button();
            this.lblTotalBarcode = new System.Windows.Forms.Label();
            this.lblTotalSelectedBarcode = new System.Windows.Forms.Label();
            this.chkSelectAll = new System.Windows.Forms.CheckBox();
            this.lblItem = new System.Windows.Forms.Label();
            this.cmbItemName = new System.Windows.Forms.ComboBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.txtToNo = new System.Windows.Forms.TextBox();
            this.txtFromNo = new System.Windows.Forms.TextBox();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.lblToDate = new System.Windows.Forms.Label();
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
            this.gcChk = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.gcPackingID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPackingNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDesignNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPackingDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcFine = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcMRP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcIsPrinted = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBillID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBillType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Gross = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Less = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NetWt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdItemStock)).BeginInit();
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
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.grdItemStock);
            this.pnlMain.Controls.Add(this.pnlDetail);
            this.pnlMain.Location = new System.Drawing.Point(3, 27);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(925, 624);
            this.pnlMain.TabIndex = 0;
            this.pnlMain.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMain_Paint);
            // 
            // grdItemStock
            // 
            this.grdItemStock.AllowUserToAddRows = false;
            this.grdItemStock.AllowUserToDeleteRows = false;
            this.grdItemStock.AllowUserToOrderColumns = true;
            this.grdItemStock.AllowUserToResizeColumns = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdItemStock.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdItemStock.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdItemStock.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcChk,
            this.gcPackingID,
            this.gcPackingNo,
            this.gcDesignNo,
            this.gcPackingDate,
            this.gcItemName,
            this.gcQty,
            this.gcFine,
            this.gcRate,
            this.gcMRP,
            this.gcIsPrinted,
            this.gcBillID,
            this.gcBillType,
            this.gcAmount,
            this.Gross,
            this.Less,
            this.NetWt});
            this.grdItemStock.Location = new System.Drawing.Point(10, 84);
            this.grdItemStock.Name = "grdItemStock";
            this.grdItemStock.RowHeadersVisible = false;
            this.grdItemStock.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdItemStock.Size = new System.Drawing.Size(912, 527);
            this.grdItemStock.TabIndex = 20;
            this.grdItemStock.TabStop = false;
            this.grdItemStock.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdItemStock_CellDoubleClick);
            this.grdItemStock.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdItemStock_CellLeave);
            // 
            // pnlDetail
            // 
            this.pnlDetail.Controls.Add(this.btnDelete);
            this.pnlDetail.Controls.Add(this.lblTotalBarcode);
            this.pnlDetail.Controls.Add(this.lblTotalSelectedBarcode);
            this.pnlDetail.Controls.Add(this.chkSelectAll);
            this.pnlDetail.Controls.Add(this.lblItem);
            this.pnlDetail.Controls.Add(this.cmbItemName);
            this.pnlDetail.Controls.Add(this.btnSearch);
            this.pnlDetail.Controls.Add(this.txtToNo);
            this.pnlDetail.Controls.Add(this.txtFromNo);
            this.pnlDetail.Controls.Add(this.lblFromDate);
            this.pnlDetail.Controls.Add(this.lblToDate);
            this.pnlDetail.Location = new System.Drawing.Point(10, 2);
            this.pnlDetail.Name = "pnlDetail";
            this.pnlDetail.Size = new System.Drawing.Size(912, 72);
            this.pnlDetail.TabIndex = 0;
            this.pnlDetail.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlDetail_Paint);
            // 
            // btnDelete
            // 
            this.btnDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDelete.Location = new System.Drawing.Point(745, 40);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(107, 23);
            this.btnDelete.TabIndex = 220;
            this.btnDelete.Tag = "";
            this.btnDelete.Text = "&Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // lblTotalBarcode
            // 
            this.lblTotalBarcode.AutoSize = true;
            this.lblTotalBarcode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalBarcode.Location = new System.Drawing.Point(109, 45);
            this.lblTotalBarcode.Name = "lblTotalBarcode";
            this.lblTotalBarcode.Size = new System.Drawing.Size(95, 13);
            this.lblTotalBarcode.TabIndex = 219;
            this.lblTotalBarcode.Tag = "";
            this.lblTotalBarcode.Text = "Total Barcode :";
            this.lblTotalBarcode.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblTotalSelectedBarcode
            // 
            this.lblTotalSelectedBarcode.AutoSize = true;
            this.lblTotalSelectedBarcode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalSelectedBarcode.Location = new System.Drawing.Point(247, 45);
            this.lblTotalSelectedBarcode.Name = "lblTotalSelectedBarcode";
            this.lblTotalSelectedBarcode.Size = new System.Drawing.Size(149, 13);
            this.lblTotalSelectedBarcode.TabIndex = 218;
            this.lblTotalSelectedBarcode.Tag = "";
            this.lblTotalSelectedBarcode.Text = "Total Selected Barcode :";
            this.lblTotalSelectedBarcode.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // chkSelectAll
            // 
            this.chkSelectAll.AutoSize = true;
            this.chkSelectAll.Checked = true;
            this.chkSelectAll.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSelectAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSelectAll.Location = new System.Drawing.Point(6, 43);
            this.chkSelectAll.Name = "chkSelectAll";
            this.chkSelectAll.Size = new System.Drawing.Size(88, 17);
            this.chkSelectAll.TabIndex = 7;
            this.chkSelectAll.Text = "  Select All";
            this.chkSelectAll.UseVisualStyleBackColor = true;
            this.chkSelectAll.CheckedChanged += new System.EventHandler(this.chkSelectAll_CheckedChanged);
            // 
            // lblItem
            // 
            this.lblItem.Location = new System.Drawing.Point(25, 12);
            this.lblItem.Name = "lblItem";
            this.lblItem.Size = new System.Drawing.Size(43, 15);
            this.lblItem.TabIndex = 216;
            this.lblItem.Text = "Item";
            this.lblItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbItemName
            // 
            this.cmbItemName.FormattingEnabled = true;
            this.cmbItemName.Location = new System.Drawing.Point(98, 9);
            this.cmbItemName.Name = "cmbItemName";
            this.cmbItemName.Size = new System.Drawing.Size(203, 21);
            this.cmbItemName.TabIndex = 1;
            this.cmbItemName.Tag = "!";
            this.cmbItemName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbItemName_KeyUp);
            // 
            // btnSearch
            // 
            this.btnSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSearch.Location = new System.Drawing.Point(745, 10);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(107, 23);
            this.btnSearch.TabIndex = 5;
            this.btnSearch.Tag = "3";
            this.btnSearch.Text = "&Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click_1);
            // 
            // txtToNo
            // 
            this.txtToNo.Location = new System.Drawing.Point(556, 9);
            this.txtToNo.MaxLength = 8;
            this.txtToNo.Name = "txtToNo";
            this.txtToNo.Size = new System.Drawing.Size(85, 20);
            this.txtToNo.TabIndex = 3;
            // 
            // txtFromNo
            // 
            this.txtFromNo.Location = new System.Drawing.Point(387, 9);
            this.txtFromNo.MaxLength = 8;
            this.txtFromNo.Name = "txtFromNo";
            this.txtFromNo.Size = new System.Drawing.Size(85, 20);
            this.txtFromNo.TabIndex = 2;
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.Location = new System.Drawing.Point(307, 13);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(53, 13);
            this.lblFromDate.TabIndex = 117;
            this.lblFromDate.Tag = "";
            this.lblFromDate.Text = "From No :";
            this.lblFromDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.Location = new System.Drawing.Point(483, 13);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(43, 13);
            this.lblToDate.TabIndex = 118;
            this.lblToDate.Tag = "";
            this.lblToDate.Text = "To No :";
            this.lblToDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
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
            // gcChk
            // 
            this.gcChk.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcChk.DataPropertyName = "IsChk";
            this.gcChk.HeaderText = "";
            this.gcChk.Name = "gcChk";
            this.gcChk.Width = 25;
            // 
            // gcPackingID
            // 
            this.gcPackingID.DataPropertyName = "PackingID";
            this.gcPackingID.HeaderText = "PackingID";
            this.gcPackingID.Name = "gcPackingID";
            this.gcPackingID.Visible = false;
            // 
            // gcPackingNo
            // 
            this.gcPackingNo.DataPropertyName = "PackingNo";
            this.gcPackingNo.HeaderText = "Packing No";
            this.gcPackingNo.Name = "gcPackingNo";
            this.gcPackingNo.ReadOnly = true;
            // 
            // gcDesignNo
            // 
            this.gcDesignNo.DataPropertyName = "DesignNo";
            this.gcDesignNo.HeaderText = "Design No.";
            this.gcDesignNo.Name = "gcDesignNo";
            // 
            // gcPackingDate
            // 
            this.gcPackingDate.DataPropertyName = "PackingDate";
            this.gcPackingDate.HeaderText = "PackingDate";
            this.gcPackingDate.Name = "gcPackingDate";
            this.gcPackingDate.ReadOnly = true;
            this.gcPackingDate.Visible = false;
            // 
            // gcItemName
            // 
            this.gcItemName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcItemName.DataPropertyName = "ItemName";
            this.gcItemName.HeaderText = "Item Name";
            this.gcItemName.Name = "gcItemName";
            this.gcItemName.ReadOnly = true;
            this.gcItemName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // gcQty
            // 
            this.gcQty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcQty.DataPropertyName = "Qty";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N0";
            dataGridViewCellStyle2.NullValue = null;
            this.gcQty.DefaultCellStyle = dataGridViewCellStyle2;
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
            this.gcFine.DataPropertyName = "MUName";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcFine.DefaultCellStyle = dataGridViewCellStyle3;
            this.gcFine.HeaderText = "Unit";
            this.gcFine.MinimumWidth = 80;
            this.gcFine.Name = "gcFine";
            this.gcFine.ReadOnly = true;
            this.gcFine.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.gcFine.Width = 80;
            // 
            // gcRate
            // 
            this.gcRate.DataPropertyName = "Rate";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcRate.DefaultCellStyle = dataGridViewCellStyle4;
            this.gcRate.HeaderText = "Rate";
            this.gcRate.Name = "gcRate";
            this.gcRate.ReadOnly = true;
            // 
            // gcMRP
            // 
            this.gcMRP.DataPropertyName = "MRP";
            this.gcMRP.HeaderText = "";
            this.gcMRP.Name = "gcMRP";
            this.gcMRP.ReadOnly = true;
            // 
            // gcIsPrinted
            // 
            this.gcIsPrinted.DataPropertyName = "IsPrinted";
            this.gcIsPrinted.HeaderText = "IsPrinted";
            this.gcIsPrinted.Name = "gcIsPrinted";
            this.gcIsPrinted.Visible = false;
            // 
            // gcBillID
            // 
            this.gcBillID.DataPropertyName = "BillID";
            this.gcBillID.HeaderText = "BillID";
            this.gcBillID.Name = "gcBillID";
            this.gcBillID.Visible = false;
            // 
            // gcBillType
            // 
            this.gcBillType.DataPropertyName = "BillType";
            this.gcBillType.HeaderText = "BillType";
            this.gcBillType.Name = "gcBillType";
            this.gcBillType.Visible = false;
            // 
            // gcAmount
            // 
            this.gcAmount.DataPropertyName = "Amount";
            this.gcAmount.HeaderText = "Amount";
            this.gcAmount.Name = "gcAmount";
            this.gcAmount.Visible = false;
            // 
            // Gross
            // 
            this.Gross.DataPropertyName = "Gross";
            this.Gross.HeaderText = "Gross";
            this.Gross.Name = "Gross";
            this.Gross.Visible = false;
            // 
            // Less
            // 
            this.Less.DataPropertyName = "Less";
            this.Less.HeaderText = "Less";
            this.Less.Name = "Less";
            this.Less.Visible = false;
            // 
            // NetWt
            // 
            this.NetWt.DataPropertyName = "NetWt";
            this.NetWt.HeaderText = "NetWt";
            this.NetWt.Name = "NetWt";
            this.NetWt.Visible = false;
            // 
            // frmBarcodeDelete
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(945, 663);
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
            this.Name = "frmBarcodeDelete";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "";
            this.Text = resources.GetString("$this.Text");
            this.Load += new System.EventHandler(this.frmBarcodeDeleteMgmt_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmBarcodeDelete_KeyPress);
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdItemStock)).EndInit();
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
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.Panel pnlDetail;
        private System.Windows.Forms.Label lblFromDate;
        private System.Windows.Forms.Label lblToDate;
        private System.Windows.Forms.TextBox txtToNo;
        private System.Windows.Forms.TextBox txtFromNo;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.DataGridView grdItemStock;
        private System.Windows.Forms.Label lblItem;
        private System.Windows.Forms.ComboBox cmbItemName;
        private System.Windows.Forms.CheckBox chkSelectAll;
        private System.Windows.Forms.Label lblTotalSelectedBarcode;
        private System.Windows.Forms.Label lblTotalBarcode;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.DataGridViewCheckBoxColumn gcChk;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPackingID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPackingNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcDesignNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPackingDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcItemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcFine;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcMRP;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcIsPrinted;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcBillID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcBillType;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn Gross;
        private System.Windows.Forms.DataGridViewTextBoxColumn Less;
        private System.Windows.Forms.DataGridViewTextBoxColumn NetWt;
    }
}
