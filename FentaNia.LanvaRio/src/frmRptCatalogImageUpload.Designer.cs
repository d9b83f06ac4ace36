namespace FentaNia.LanvaRio
{
    partial class frmRptCatalogImageUpload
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRptCatalogImageUpload));
            this.pnlMain = new System.Windows.Forms.Panel();
            this.lblItem = new System.Windows.Forms.Label();
            this.cmbItem = new System.Windows.Forms.ComboBox();
            this.grdItem = new System.Windows.Forms.DataGridView();
            this.btnSearch = new System.Windows.Forms.Button();
            this.lblCategory = new System.Windows.Forms.Label();
            this.cmbCategory = new System.Windows.Forms.ComboBox();
            this.grdCategory = new System.Windows.Forms.DataGridView();
            this.gcSrNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCatID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCatName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCategoryPhotoFullPath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCateImage = new System.Windows.Forms.DataGridViewImageColumn();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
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
            this.gcSrNo2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcSelectPhoto1Path = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcThumbnailPhoto1Path = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcSelectPhoto2Path = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcThumbnailPhoto2Path = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcSelectPhoto3Path = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcThumbnailPhoto3Path = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcSelectPhoto4Path = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcThumbnailPhoto4Path = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCatItemMasterItemID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemSaleRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcSalePackUnitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcMUName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCatID2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gccategoryName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcSelectPhoto1PathImage = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcSelectPhoto2PathImage = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcSelectPhoto3PathImage = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcSelectPhoto4PathImage = new System.Windows.Forms.DataGridViewImageColumn();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCategory)).BeginInit();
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
            this.pnlMain.Controls.Add(this.lblItem);
            this.pnlMain.Controls.Add(this.cmbItem);
            this.pnlMain.Controls.Add(this.grdItem);
            this.pnlMain.Controls.Add(this.btnSearch);
            this.pnlMain.Controls.Add(this.lblCategory);
            this.pnlMain.Controls.Add(this.cmbCategory);
            this.pnlMain.Controls.Add(this.grdCategory);
            this.pnlMain.Controls.Add(this.btnCancel);
            this.pnlMain.Controls.Add(this.btnSave);
            this.pnlMain.Location = new System.Drawing.Point(8, 28);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1057, 638);
            this.pnlMain.TabIndex = 103;
            this.pnlMain.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMain_Paint);
            // 
            // lblItem
            // 
            this.lblItem.AutoSize = true;
            this.lblItem.Location = new System.Drawing.Point(433, 19);
            this.lblItem.Name = "lblItem";
            this.lblItem.Size = new System.Drawing.Size(30, 13);
            this.lblItem.TabIndex = 146;
            this.lblItem.Text = "Item ";
            this.lblItem.Visible = false;
            // 
            // cmbItem
            // 
            this.cmbItem.FormattingEnabled = true;
            this.cmbItem.Location = new System.Drawing.Point(556, 15);
            this.cmbItem.Name = "cmbItem";
            this.cmbItem.Size = new System.Drawing.Size(220, 21);
            this.cmbItem.TabIndex = 145;
            this.cmbItem.Visible = false;
            this.cmbItem.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ComboSearch_KeyUp);
            // 
            // grdItem
            // 
            this.grdItem.AllowUserToAddRows = false;
            this.grdItem.AllowUserToDeleteRows = false;
            this.grdItem.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdItem.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdItem.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdItem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcSrNo2,
            this.gcItemID,
            this.gcItemName,
            this.gcSelectPhoto1Path,
            this.gcThumbnailPhoto1Path,
            this.gcSelectPhoto2Path,
            this.gcThumbnailPhoto2Path,
            this.gcSelectPhoto3Path,
            this.gcThumbnailPhoto3Path,
            this.gcSelectPhoto4Path,
            this.gcThumbnailPhoto4Path,
            this.gcCatItemMasterItemID,
            this.gcItemSaleRate,
            this.gcSalePackUnitID,
            this.gcMUName,
            this.gcCatID2,
            this.gccategoryName,
            this.gcSelectPhoto1PathImage,
            this.gcSelectPhoto2PathImage,
            this.gcSelectPhoto3PathImage,
            this.gcSelectPhoto4PathImage});
            this.grdItem.Location = new System.Drawing.Point(2, 85);
            this.grdItem.Name = "grdItem";
            this.grdItem.RowHeadersVisible = false;
            this.grdItem.Size = new System.Drawing.Size(1039, 543);
            this.grdItem.TabIndex = 144;
            this.grdItem.TabStop = false;
            this.grdItem.Visible = false;
            this.grdItem.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdItem_CellDoubleClick);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(859, 14);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(95, 23);
            this.btnSearch.TabIndex = 143;
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // lblCategory
            // 
            this.lblCategory.AutoSize = true;
            this.lblCategory.Location = new System.Drawing.Point(43, 19);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Size = new System.Drawing.Size(49, 13);
            this.lblCategory.TabIndex = 142;
            this.lblCategory.Text = "Category";
            // 
            // cmbCategory
            // 
            this.cmbCategory.FormattingEnabled = true;
            this.cmbCategory.Location = new System.Drawing.Point(166, 15);
            this.cmbCategory.Name = "cmbCategory";
            this.cmbCategory.Size = new System.Drawing.Size(220, 21);
            this.cmbCategory.TabIndex = 141;
            this.cmbCategory.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ComboSearch_KeyUp);
            this.cmbCategory.Leave += new System.EventHandler(this.ComboSearch_KeyLeave);
            // 
            // grdCategory
            // 
            this.grdCategory.AllowUserToAddRows = false;
            this.grdCategory.AllowUserToDeleteRows = false;
            this.grdCategory.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdCategory.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grdCategory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdCategory.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcSrNo,
            this.gcCatID,
            this.gcCatName,
            this.gcCategoryPhotoFullPath,
            this.gcCateImage});
            this.grdCategory.Location = new System.Drawing.Point(3, 62);
            this.grdCategory.Name = "grdCategory";
            this.grdCategory.RowHeadersVisible = false;
            this.grdCategory.Size = new System.Drawing.Size(1039, 543);
            this.grdCategory.TabIndex = 140;
            this.grdCategory.TabStop = false;
            this.grdCategory.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdCategory_CellDoubleClick);
            // 
            // gcSrNo
            // 
            this.gcSrNo.DataPropertyName = "SrNo";
            this.gcSrNo.HeaderText = "No";
            this.gcSrNo.Name = "gcSrNo";
            this.gcSrNo.Width = 50;
            // 
            // gcCatID
            // 
            this.gcCatID.DataPropertyName = "CatID";
            this.gcCatID.HeaderText = "Cat ID";
            this.gcCatID.Name = "gcCatID";
            this.gcCatID.Visible = false;
            // 
            // gcCatName
            // 
            this.gcCatName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcCatName.DataPropertyName = "CatName";
            this.gcCatName.HeaderText = "Name";
            this.gcCatName.Name = "gcCatName";
            // 
            // gcCategoryPhotoFullPath
            // 
            this.gcCategoryPhotoFullPath.DataPropertyName = "CategoryPhotoFullPath";
            this.gcCategoryPhotoFullPath.HeaderText = "CategoryPhotoFullPath";
            this.gcCategoryPhotoFullPath.Name = "gcCategoryPhotoFullPath";
            this.gcCategoryPhotoFullPath.Visible = false;
            // 
            // gcCateImage
            // 
            this.gcCateImage.HeaderText = "Image";
            this.gcCateImage.Image = global::FentaNia.LanvaRio.Properties.Resources.Barcode;
            this.gcCateImage.Name = "gcCateImage";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(701, 447);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(95, 23);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(589, 451);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(95, 23);
            this.btnSave.TabIndex = 14;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnAddNew
            // 
            this.btnAddNew.Location = new System.Drawing.Point(31, 635);
            this.btnAddNew.Name = "btnAddNew";
            this.btnAddNew.Size = new System.Drawing.Size(95, 21);
            this.btnAddNew.TabIndex = 117;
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
            this.btnExit.Location = new System.Drawing.Point(364, 639);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(95, 21);
            this.btnExit.TabIndex = 118;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.imgClose_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(126, 635);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(95, 21);
            this.btnPrint.TabIndex = 119;
            this.btnPrint.Text = "Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // gcSrNo2
            // 
            this.gcSrNo2.DataPropertyName = "SrNo";
            this.gcSrNo2.HeaderText = "No";
            this.gcSrNo2.Name = "gcSrNo2";
            this.gcSrNo2.Width = 25;
            // 
            // gcItemID
            // 
            this.gcItemID.DataPropertyName = "ItemID";
            this.gcItemID.HeaderText = "Item ID";
            this.gcItemID.Name = "gcItemID";
            this.gcItemID.Visible = false;
            // 
            // gcItemName
            // 
            this.gcItemName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcItemName.DataPropertyName = "Name";
            this.gcItemName.HeaderText = "Name";
            this.gcItemName.Name = "gcItemName";
            // 
            // gcSelectPhoto1Path
            // 
            this.gcSelectPhoto1Path.DataPropertyName = "SelectPhoto1Path";
            this.gcSelectPhoto1Path.HeaderText = "SelectPhoto1Path";
            this.gcSelectPhoto1Path.Name = "gcSelectPhoto1Path";
            this.gcSelectPhoto1Path.Visible = false;
            // 
            // gcThumbnailPhoto1Path
            // 
            this.gcThumbnailPhoto1Path.DataPropertyName = "ThumbnailPhoto1Path";
            this.gcThumbnailPhoto1Path.HeaderText = "ThumbnailPhoto1Path";
            this.gcThumbnailPhoto1Path.Name = "gcThumbnailPhoto1Path";
            this.gcThumbnailPhoto1Path.Visible = false;
            // 
            // gcSelectPhoto2Path
            // 
            this.gcSelectPhoto2Path.DataPropertyName = "SelectPhoto2Path";
            this.gcSelectPhoto2Path.HeaderText = "SelectPhoto2Path";
            this.gcSelectPhoto2Path.Name = "gcSelectPhoto2Path";
            this.gcSelectPhoto2Path.Visible = false;
            // 
            // gcThumbnailPhoto2Path
            // 
            this.gcThumbnailPhoto2Path.DataPropertyName = "ThumbnailPhoto2Path";
            this.gcThumbnailPhoto2Path.HeaderText = "ThumbnailPhoto2Path";
            this.gcThumbnailPhoto2Path.Name = "gcThumbnailPhoto2Path";
            this.gcThumbnailPhoto2Path.Visible = false;
            // 
            // gcSelectPhoto3Path
            // 
            this.gcSelectPhoto3Path.DataPropertyName = "SelectPhoto3Path";
            this.gcSelectPhoto3Path.HeaderText = "SelectPhoto3Path";
            this.gcSelectPhoto3Path.Name = "gcSelectPhoto3Path";
            this.gcSelectPhoto3Path.Visible = false;
            // 
            // gcThumbnailPhoto3Path
            // 
            this.gcThumbnailPhoto3Path.DataPropertyName = "ThumbnailPhoto3Path";
            this.gcThumbnailPhoto3Path.HeaderText = "ThumbnailPhoto3Path";
            this.gcThumbnailPhoto3Path.Name = "gcThumbnailPhoto3Path";
            this.gcThumbnailPhoto3Path.Visible = false;
            // 
            // gcSelectPhoto4Path
            // 
            this.gcSelectPhoto4Path.DataPropertyName = "SelectPhoto4Path";
            this.gcSelectPhoto4Path.HeaderText = "SelectPhoto4Path";
            this.gcSelectPhoto4Path.Name = "gcSelectPhoto4Path";
            this.gcSelectPhoto4Path.Visible = false;
            // 
            // gcThumbnailPhoto4Path
            // 
            this.gcThumbnailPhoto4Path.DataPropertyName = "ThumbnailPhoto4Path";
            this.gcThumbnailPhoto4Path.HeaderText = "ThumbnailPhoto4Path";
            this.gcThumbnailPhoto4Path.Name = "gcThumbnailPhoto4Path";
            this.gcThumbnailPhoto4Path.Visible = false;
            // 
            // gcCatItemMasterItemID
            // 
            this.gcCatItemMasterItemID.DataPropertyName = "CatItemMasterItemID";
            this.gcCatItemMasterItemID.HeaderText = "CatItemMasterItemID";
            this.gcCatItemMasterItemID.Name = "gcCatItemMasterItemID";
            this.gcCatItemMasterItemID.Visible = false;
            // 
            // gcItemSaleRate
            // 
            this.gcItemSaleRate.DataPropertyName = "ItemSaleRate";
            this.gcItemSaleRate.HeaderText = "ItemSaleRate";
            this.gcItemSaleRate.Name = "gcItemSaleRate";
            this.gcItemSaleRate.Visible = false;
            // 
            // gcSalePackUnitID
            // 
            this.gcSalePackUnitID.DataPropertyName = "SalePackUnitID";
            this.gcSalePackUnitID.HeaderText = "SalePackUnitID";
            this.gcSalePackUnitID.Name = "gcSalePackUnitID";
            this.gcSalePackUnitID.Visible = false;
            // 
            // gcMUName
            // 
            this.gcMUName.DataPropertyName = "MUName";
            this.gcMUName.HeaderText = "MUName";
            this.gcMUName.Name = "gcMUName";
            this.gcMUName.Visible = false;
            // 
            // gcCatID2
            // 
            this.gcCatID2.DataPropertyName = "CatID";
            this.gcCatID2.HeaderText = "CatID";
            this.gcCatID2.Name = "gcCatID2";
            this.gcCatID2.Visible = false;
            // 
            // gccategoryName
            // 
            this.gccategoryName.DataPropertyName = "categoryName";
            this.gccategoryName.HeaderText = "categoryName";
            this.gccategoryName.Name = "gccategoryName";
            this.gccategoryName.Visible = false;
            // 
            // gcSelectPhoto1PathImage
            // 
            this.gcSelectPhoto1PathImage.HeaderText = "Image 1";
            this.gcSelectPhoto1PathImage.Image = global::FentaNia.LanvaRio.Properties.Resources.Barcode;
            this.gcSelectPhoto1PathImage.Name = "gcSelectPhoto1PathImage";
            // 
            // gcSelectPhoto2PathImage
            // 
            this.gcSelectPhoto2PathImage.HeaderText = "Image 2";
            this.gcSelectPhoto2PathImage.Image = global::FentaNia.LanvaRio.Properties.Resources.Barcode;
            this.gcSelectPhoto2PathImage.Name = "gcSelectPhoto2PathImage";
            // 
            // gcSelectPhoto3PathImage
            // 
            this.gcSelectPhoto3PathImage.HeaderText = "Image 3";
            this.gcSelectPhoto3PathImage.Image = global::FentaNia.LanvaRio.Properties.Resources.Barcode;
            this.gcSelectPhoto3PathImage.Name = "gcSelectPhoto3PathImage";
            // 
            // gcSelectPhoto4PathImage
            // 
            this.gcSelectPhoto4PathImage.HeaderText = "Image 4";
            this.gcSelectPhoto4PathImage.Image = global::FentaNia.LanvaRio.Properties.Resources.Barcode;
            this.gcSelectPhoto4PathImage.Name = "gcSelectPhoto4PathImage";
            // 
            // frmRptCatalogImageUpload
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1079, 675);
            this.Controls.Add(this.btnPrint);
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
            this.Name = "frmRptCatalogImageUpload";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmRptCatalogImageUploadMgmt";
            this.Load += new System.EventHandler(this.frmRptCatalogImageUploadMgmt_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmRptCatalogImageUpload_KeyDown);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCategory)).EndInit();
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
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnAddNew;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.DataGridView grdCategory;
        private System.Windows.Forms.ComboBox cmbCategory;
        private System.Windows.Forms.Label lblCategory;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.DataGridView grdItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcSrNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCatID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCatName;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCategoryPhotoFullPath;
        private System.Windows.Forms.DataGridViewImageColumn gcCateImage;
        private System.Windows.Forms.Label lblItem;
        private System.Windows.Forms.ComboBox cmbItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcSrNo2;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcItemID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcItemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcSelectPhoto1Path;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcThumbnailPhoto1Path;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcSelectPhoto2Path;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcThumbnailPhoto2Path;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcSelectPhoto3Path;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcThumbnailPhoto3Path;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcSelectPhoto4Path;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcThumbnailPhoto4Path;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCatItemMasterItemID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcItemSaleRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcSalePackUnitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcMUName;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCatID2;
        private System.Windows.Forms.DataGridViewTextBoxColumn gccategoryName;
        private System.Windows.Forms.DataGridViewImageColumn gcSelectPhoto1PathImage;
        private System.Windows.Forms.DataGridViewImageColumn gcSelectPhoto2PathImage;
        private System.Windows.Forms.DataGridViewImageColumn gcSelectPhoto3PathImage;
        private System.Windows.Forms.DataGridViewImageColumn gcSelectPhoto4PathImage;
    }
}
