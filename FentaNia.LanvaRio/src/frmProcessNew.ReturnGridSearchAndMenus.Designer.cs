namespace FentaNia.LanvaRio
{
    public partial class frmProcessNew
    {
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProcessNew));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle108 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle109 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle110 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle111 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle112 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle113 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle114 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle115 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle116 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle117 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle118 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle119 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle120 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle121 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle122 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle123 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle124 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle125 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle126 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle127 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle128 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle129 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle130 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle131 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle132 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle133 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gcSRNoR.Name = "gcSRNoR";
            this.gcSRNoR.Width = 25;
            this.gcIRDateR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcIRDateR.DataPropertyName = "IRDate";
            dataGridViewCellStyle108.Format = "dd/MM/yyyy";
            this.gcIRDateR.DefaultCellStyle = dataGridViewCellStyle108;
            this.gcIRDateR.HeaderText = "Date";
            this.gcIRDateR.MinimumWidth = 75;
            this.gcIRDateR.Name = "gcIRDateR";
            this.gcIRDateR.Width = 75;
            this.gcRetTypeIDR.DataPropertyName = "RetTypeID";
            this.gcRetTypeIDR.HeaderText = "RetTypeID";
            this.gcRetTypeIDR.Name = "gcRetTypeIDR";
            this.gcRetTypeIDR.Visible = false;
            this.gcISIDR.DataPropertyName = "ISID";
            this.gcISIDR.HeaderText = "ISID";
            this.gcISIDR.Name = "gcISIDR";
            this.gcISIDR.Visible = false;
            this.gcRetTypeNameR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcRetTypeNameR.DataPropertyName = "RetTypeName";
            this.gcRetTypeNameR.HeaderText = "Type";
            this.gcRetTypeNameR.Name = "gcRetTypeNameR";
            this.gcRetTypeNameR.Width = 85;
            this.gcItemIDR.DataPropertyName = "ItemID";
            this.gcItemIDR.HeaderText = "ItemID";
            this.gcItemIDR.Name = "gcItemIDR";
            this.gcItemIDR.ReadOnly = true;
            this.gcItemIDR.Visible = false;
            this.gcItemNameR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcItemNameR.DataPropertyName = "ItemName";
            this.gcItemNameR.FillWeight = 80F;
            this.gcItemNameR.HeaderText = "Item Name";
            this.gcItemNameR.MinimumWidth = 120;
            this.gcItemNameR.Name = "gcItemNameR";
            this.gcItemNameR.ReadOnly = true;
            this.gcGrossR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcGrossR.DataPropertyName = "Gross";
            dataGridViewCellStyle109.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcGrossR.DefaultCellStyle = dataGridViewCellStyle109;
            this.gcGrossR.HeaderText = "Gross";
            this.gcGrossR.MinimumWidth = 100;
            this.gcGrossR.Name = "gcGrossR";
            this.gcLessR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcLessR.DataPropertyName = "Less";
            dataGridViewCellStyle110.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcLessR.DefaultCellStyle = dataGridViewCellStyle110;
            this.gcLessR.HeaderText = "Less";
            this.gcLessR.Name = "gcLessR";
            this.gcLessR.Width = 80;
            this.gcLessStringR.DataPropertyName = "LessString";
            this.gcLessStringR.HeaderText = "LessString";
            this.gcLessStringR.Name = "gcLessStringR";
            this.gcLessStringR.ReadOnly = true;
            this.gcLessStringR.Visible = false;
            this.gcNetR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcNetR.DataPropertyName = "Net";
            dataGridViewCellStyle111.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcNetR.DefaultCellStyle = dataGridViewCellStyle111;
            this.gcNetR.HeaderText = "Net";
            this.gcNetR.Name = "gcNetR";
            this.gcNetR.Width = 80;
            this.gcPack.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPack.DataPropertyName = "Pack";
            dataGridViewCellStyle112.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcPack.DefaultCellStyle = dataGridViewCellStyle112;
            this.gcPack.HeaderText = "Pack";
            this.gcPack.Name = "gcPack";
            this.gcPack.Visible = false;
            this.gcPack.Width = 60;
            this.gcPkgUnit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPkgUnit.DataPropertyName = "PkgUnit";
            dataGridViewCellStyle113.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcPkgUnit.DefaultCellStyle = dataGridViewCellStyle113;
            this.gcPkgUnit.HeaderText = "Unit";
            this.gcPkgUnit.Name = "gcPkgUnit";
            this.gcPkgUnit.Visible = false;
            this.gcPkgUnit.Width = 60;
            this.gcPkgUnitID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPkgUnitID.DataPropertyName = "PkgUnitID";
            this.gcPkgUnitID.HeaderText = "PkgUnitID";
            this.gcPkgUnitID.Name = "gcPkgUnitID";
            this.gcPkgUnitID.Visible = false;
            this.gcQtyPerPack.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcQtyPerPack.DataPropertyName = "QtyPerPack";
            dataGridViewCellStyle114.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcQtyPerPack.DefaultCellStyle = dataGridViewCellStyle114;
            this.gcQtyPerPack.HeaderText = "Q/P";
            this.gcQtyPerPack.Name = "gcQtyPerPack";
            this.gcQtyPerPack.Visible = false;
            this.gcQtyPerPack.Width = 60;
            this.gcPcsR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPcsR.DataPropertyName = "Pcs";
            dataGridViewCellStyle115.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcPcsR.DefaultCellStyle = dataGridViewCellStyle115;
            this.gcPcsR.HeaderText = "Qty";
            this.gcPcsR.MinimumWidth = 2;
            this.gcPcsR.Name = "gcPcsR";
            this.gcPcsR.Width = 70;
            this.gcAPcsR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcAPcsR.DataPropertyName = "APcs";
            dataGridViewCellStyle116.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcAPcsR.DefaultCellStyle = dataGridViewCellStyle116;
            this.gcAPcsR.HeaderText = "A.Pc";
            this.gcAPcsR.Name = "gcAPcsR";
            this.gcAPcsR.Visible = false;
            this.gcAPcsR.Width = 80;
            this.gcCostUnitIDR.DataPropertyName = "CostUnitID";
            this.gcCostUnitIDR.HeaderText = "CostUnitID";
            this.gcCostUnitIDR.Name = "gcCostUnitIDR";
            this.gcCostUnitIDR.Visible = false;
            this.gcCostUnitR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcCostUnitR.DataPropertyName = "CostUnit";
            this.gcCostUnitR.HeaderText = "Unit";
            this.gcCostUnitR.Name = "gcCostUnitR";
            this.gcCostUnitR.Width = 57;
            this.gcGhatInMLR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcGhatInMLR.DataPropertyName = "GhatInML";
            dataGridViewCellStyle117.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcGhatInMLR.DefaultCellStyle = dataGridViewCellStyle117;
            this.gcGhatInMLR.HeaderText = "Ghat";
            this.gcGhatInMLR.MinimumWidth = 70;
            this.gcGhatInMLR.Name = "gcGhatInMLR";
            this.gcGhatInMLR.Width = 70;
            this.gcUnitIDR.DataPropertyName = "UnitID";
            this.gcUnitIDR.HeaderText = "UnitID";
            this.gcUnitIDR.Name = "gcUnitIDR";
            this.gcUnitIDR.ReadOnly = true;
            this.gcUnitIDR.Visible = false;
            this.gcUnitR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcUnitR.DataPropertyName = "Unit";
            this.gcUnitR.HeaderText = "Unit";
            this.gcUnitR.MinimumWidth = 93;
            this.gcUnitR.Name = "gcUnitR";
            this.gcUnitR.ReadOnly = true;
            this.gcUnitR.Width = 93;
            this.gcGhatR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcGhatR.DataPropertyName = "Ghat";
            dataGridViewCellStyle118.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcGhatR.DefaultCellStyle = dataGridViewCellStyle118;
            this.gcGhatR.HeaderText = "T.Gh";
            this.gcGhatR.MinimumWidth = 70;
            this.gcGhatR.Name = "gcGhatR";
            this.gcGhatR.Width = 70;
            this.gcLabourR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcLabourR.DataPropertyName = "Labour";
            dataGridViewCellStyle119.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcLabourR.DefaultCellStyle = dataGridViewCellStyle119;
            this.gcLabourR.HeaderText = "Labour";
            this.gcLabourR.Name = "gcLabourR";
            this.gcLabourR.Width = 70;
            this.gcLabourPerIDR.DataPropertyName = "LabourPerID";
            this.gcLabourPerIDR.HeaderText = "LabourPerID";
            this.gcLabourPerIDR.Name = "gcLabourPerIDR";
            this.gcLabourPerIDR.Visible = false;
            this.gcLabourPerR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcLabourPerR.DataPropertyName = "LabourPer";
            this.gcLabourPerR.HeaderText = "Per";
            this.gcLabourPerR.Name = "gcLabourPerR";
            this.gcLabourPerR.Width = 90;
            this.gcAmountR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcAmountR.DataPropertyName = "Amount";
            dataGridViewCellStyle120.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcAmountR.DefaultCellStyle = dataGridViewCellStyle120;
            this.gcAmountR.HeaderText = "Amount";
            this.gcAmountR.Name = "gcAmountR";
            this.gcAmountR.Width = 80;
            this.gcCPGR.DataPropertyName = "CPG";
            dataGridViewCellStyle121.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcCPGR.DefaultCellStyle = dataGridViewCellStyle121;
            this.gcCPGR.HeaderText = "CPG";
            this.gcCPGR.Name = "gcCPGR";
            this.gcCPGR.Visible = false;
            this.gcCatIDR.DataPropertyName = "CatID";
            this.gcCatIDR.HeaderText = "CatID";
            this.gcCatIDR.Name = "gcCatIDR";
            this.gcCatIDR.Visible = false;
            this.gcMetalTypeIDR.DataPropertyName = "MetalTypeID";
            this.gcMetalTypeIDR.HeaderText = "MetalTypeID";
            this.gcMetalTypeIDR.Name = "gcMetalTypeIDR";
            this.gcMetalTypeIDR.Visible = false;
            this.gcUsedWtR.DataPropertyName = "UsedWt";
            this.gcUsedWtR.HeaderText = "UsedWt";
            this.gcUsedWtR.Name = "gcUsedWtR";
            this.gcUsedWtR.Visible = false;
            this.gcStockValueR.DataPropertyName = "StockValue";
            this.gcStockValueR.HeaderText = "StockValue";
            this.gcStockValueR.Name = "gcStockValueR";
            this.gcStockValueR.Visible = false;
            this.gcStockMUIDR.DataPropertyName = "StockMUID";
            this.gcStockMUIDR.HeaderText = "StockMUID";
            this.gcStockMUIDR.Name = "gcStockMUIDR";
            this.gcStockMUIDR.Visible = false;
            this.gcSrNoBarcode.DataPropertyName = "SrNoBarcode";
            this.gcSrNoBarcode.HeaderText = "SrNoBarcode";
            this.gcSrNoBarcode.Name = "gcSrNoBarcode";
            this.gcSrNoBarcode.Visible = false;
            this.gcMulLabourStringR.DataPropertyName = "MulLabourString";
            this.gcMulLabourStringR.HeaderText = "MulLabourString";
            this.gcMulLabourStringR.Name = "gcMulLabourStringR";
            this.gcMulLabourStringR.Visible = false;
            this.gcOrderDetailsR.DataPropertyName = "OrderDetails";
            this.gcOrderDetailsR.HeaderText = "OrderDetails";
            this.gcOrderDetailsR.Name = "gcOrderDetailsR";
            this.gcOrderDetailsR.Visible = false;
            this.gcRecipeSrNoR.DataPropertyName = "RecipeSrNo";
            this.gcRecipeSrNoR.HeaderText = "RecipeSrNo";
            this.gcRecipeSrNoR.Name = "gcRecipeSrNoR";
            this.gcRecipeSrNoR.Visible = false;
            this.gcRecipeTypeIDR.DataPropertyName = "RecipeTypeID";
            this.gcRecipeTypeIDR.HeaderText = "RecipeTypeID";
            this.gcRecipeTypeIDR.Name = "gcRecipeTypeIDR";
            this.gcRecipeTypeIDR.Visible = false;
            this.gcRecipeItemIDR.DataPropertyName = "RecipeItemID";
            this.gcRecipeItemIDR.HeaderText = "RecipeItemID";
            this.gcRecipeItemIDR.Name = "gcRecipeItemIDR";
            this.gcRecipeItemIDR.Visible = false;
            this.gcRecipePcR.DataPropertyName = "RecipePc";
            this.gcRecipePcR.HeaderText = "RecipePc";
            this.gcRecipePcR.Name = "gcRecipePcR";
            this.gcRecipePcR.Visible = false;
            this.gcRecipeWtR.DataPropertyName = "RecipeWt";
            this.gcRecipeWtR.HeaderText = "RecipeWt";
            this.gcRecipeWtR.Name = "gcRecipeWtR";
            this.gcRecipeWtR.Visible = false;
            this.gcIssueRecipeOnR.DataPropertyName = "IssueRecipeOn";
            this.gcIssueRecipeOnR.HeaderText = "IssueRecipeOn";
            this.gcIssueRecipeOnR.Name = "gcIssueRecipeOnR";
            this.gcIssueRecipeOnR.Visible = false;
            this.gcReturnItemIDR.DataPropertyName = "ReturnItemID";
            this.gcReturnItemIDR.HeaderText = "ReturnItemID";
            this.gcReturnItemIDR.Name = "gcReturnItemIDR";
            this.gcReturnItemIDR.Visible = false;
            this.gcReturnPcR.DataPropertyName = "ReturnPc";
            this.gcReturnPcR.HeaderText = "ReturnPc";
            this.gcReturnPcR.Name = "gcReturnPcR";
            this.gcReturnPcR.Visible = false;
            this.gcReturnWtR.DataPropertyName = "ReturnWt";
            this.gcReturnWtR.HeaderText = "ReturnWt";
            this.gcReturnWtR.Name = "gcReturnWtR";
            this.gcReturnWtR.Visible = false;
            this.gcReturnRecipeOnR.DataPropertyName = "ReturnRecipeOn";
            this.gcReturnRecipeOnR.HeaderText = "ReturnRecipeOn";
            this.gcReturnRecipeOnR.Name = "gcReturnRecipeOnR";
            this.gcReturnRecipeOnR.Visible = false;
            this.gcOrderR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcOrderR.HeaderText = "";
            this.gcOrderR.Image = global::FentaNia.LanvaRio.Properties.Resources.Info_Button;
            this.gcOrderR.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Stretch;
            this.gcOrderR.Name = "gcOrderR";
            this.gcOrderR.Width = 25;
            this.gcPrintBarcode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPrintBarcode.HeaderText = "";
            this.gcPrintBarcode.Image = global::FentaNia.LanvaRio.Properties.Resources.Barcode;
            this.gcPrintBarcode.Name = "gcPrintBarcode";
            this.gcPrintBarcode.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.gcPrintBarcode.Visible = false;
            this.gcPrintBarcode.Width = 25;
            this.gcDeleteR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDeleteR.HeaderText = "";
            this.gcDeleteR.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.gcDeleteR.MinimumWidth = 25;
            this.gcDeleteR.Name = "gcDeleteR";
            this.gcDeleteR.Width = 25;
            this.lblRecDate.AutoSize = true;
            this.lblRecDate.Location = new System.Drawing.Point(28, 17);
            this.lblRecDate.Name = "lblRecDate";
            this.lblRecDate.Size = new System.Drawing.Size(30, 13);
            this.lblRecDate.TabIndex = 59;
            this.lblRecDate.Text = "Date";
            this.txtGrossR.Location = new System.Drawing.Point(443, 38);
            this.txtGrossR.Name = "txtGrossR";
            this.txtGrossR.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtGrossR.Size = new System.Drawing.Size(66, 20);
            this.txtGrossR.TabIndex = 3;
            this.txtGrossR.Tag = "*";
            this.txtGrossR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGrossR.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForThreeDigit);
            this.txtGrossR.Leave += new System.EventHandler(this.txtGrossR_Leave);
            this.lblRetWeight.AutoSize = true;
            this.lblRetWeight.Location = new System.Drawing.Point(460, 16);
            this.lblRetWeight.Name = "lblRetWeight";
            this.lblRetWeight.Size = new System.Drawing.Size(34, 13);
            this.lblRetWeight.TabIndex = 28;
            this.lblRetWeight.Text = "Gross";
            this.cmbKarigar.FormattingEnabled = true;
            this.cmbKarigar.Location = new System.Drawing.Point(435, 4);
            this.cmbKarigar.Name = "cmbKarigar";
            this.cmbKarigar.Size = new System.Drawing.Size(178, 21);
            this.cmbKarigar.TabIndex = 2;
            this.cmbKarigar.Tag = "*";
            this.cmbKarigar.Enter += new System.EventHandler(this.cmbKarigar_Enter);
            this.cmbKarigar.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbKarigar_KeyUp);
            this.cmbKarigar.Leave += new System.EventHandler(this.cmbKarigar_Leave);
            this.dtpDate.CustomFormat = "dd/MM/yyyy hh:mm tt";
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDate.Location = new System.Drawing.Point(221, 7);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(149, 20);
            this.dtpDate.TabIndex = 1;
            this.txtProcessNo.Enabled = false;
            this.txtProcessNo.Location = new System.Drawing.Point(88, 7);
            this.txtProcessNo.Name = "txtProcessNo";
            this.txtProcessNo.ReadOnly = true;
            this.txtProcessNo.Size = new System.Drawing.Size(89, 20);
            this.txtProcessNo.TabIndex = 0;
            this.txtProcessNo.TabStop = false;
            this.txtProcessNo.Tag = "*";
            this.lblKarigar.AutoSize = true;
            this.lblKarigar.Location = new System.Drawing.Point(376, 7);
            this.lblKarigar.Name = "lblKarigar";
            this.lblKarigar.Size = new System.Drawing.Size(40, 13);
            this.lblKarigar.TabIndex = 0;
            this.lblKarigar.Text = "Karigar";
            this.lblLotDate.AutoSize = true;
            this.lblLotDate.Location = new System.Drawing.Point(179, 10);
            this.lblLotDate.Name = "lblLotDate";
            this.lblLotDate.Size = new System.Drawing.Size(30, 13);
            this.lblLotDate.TabIndex = 29;
            this.lblLotDate.Text = "Date";
            this.lblLotNo.AutoSize = true;
            this.lblLotNo.Location = new System.Drawing.Point(9, 10);
            this.lblLotNo.Name = "lblLotNo";
            this.lblLotNo.Size = new System.Drawing.Size(65, 13);
            this.lblLotNo.TabIndex = 28;
            this.lblLotNo.Text = "Process No.";
            this.lblRemarks.AutoSize = true;
            this.lblRemarks.Location = new System.Drawing.Point(923, 535);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Size = new System.Drawing.Size(49, 13);
            this.lblRemarks.TabIndex = 58;
            this.lblRemarks.Text = "Remarks";
            this.btnCancel.Location = new System.Drawing.Point(1147, 643);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(95, 23);
            this.btnCancel.TabIndex = 17;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnSave.Location = new System.Drawing.Point(1021, 644);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(95, 23);
            this.btnSave.TabIndex = 16;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnPrint.Location = new System.Drawing.Point(142, 695);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(95, 21);
            this.btnPrint.TabIndex = 18;
            this.btnPrint.Text = "Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnAddNew.Location = new System.Drawing.Point(29, 696);
            this.btnAddNew.Name = "btnAddNew";
            this.btnAddNew.Size = new System.Drawing.Size(95, 21);
            this.btnAddNew.TabIndex = 0;
            this.btnAddNew.Text = "Add New";
            this.btnAddNew.UseVisualStyleBackColor = true;
            this.btnAddNew.Click += new System.EventHandler(this.btnAddNew_Click);
            this.btnExit.Location = new System.Drawing.Point(1259, 697);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(95, 21);
            this.btnExit.TabIndex = 72;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // cmReceiptGridMenu
            // 
            this.cmReceiptGridMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmMelting,
            this.cmCutting,
            this.cmManualCasting,
            this.cmWaxCasting,
            this.cmFiling,
            this.cmBuffing,
            this.cmSoldering,
            this.cmMeena,
            this.cmMagnet,
            this.cmPolish,
            this.cmMachineCut,
            this.cmSetting,
            this.cmRepolish,
            this.cmAccesaryWork,
            this.cmGilding,
            this.cmAcid,
            this.cmTar,
            this.cmRhodium});
            this.cmReceiptGridMenu.Name = "cmGridMenu";
            this.cmReceiptGridMenu.Size = new System.Drawing.Size(158, 400);
            // 
            // cmMelting
            // 
            this.cmMelting.Name = "cmMelting";
            this.cmMelting.Size = new System.Drawing.Size(157, 22);
            this.cmMelting.Text = "Melting";
            // 
            // cmCutting
            // 
            this.cmCutting.Name = "cmCutting";
            this.cmCutting.Size = new System.Drawing.Size(157, 22);
            this.cmCutting.Text = "Cutting";
            // 
            // cmManualCasting
            // 
            this.cmManualCasting.Name = "cmManualCasting";
            this.cmManualCasting.Size = new System.Drawing.Size(157, 22);
            this.cmManualCasting.Text = "Manual Casting";
            // 
            // cmWaxCasting
            // 
            this.cmWaxCasting.Name = "cmWaxCasting";
            this.cmWaxCasting.Size = new System.Drawing.Size(157, 22);
            this.cmWaxCasting.Text = "Wax Casting";
            // 
            // cmFiling
            // 
            this.cmFiling.Name = "cmFiling";
            this.cmFiling.Size = new System.Drawing.Size(157, 22);
            this.cmFiling.Text = "Filing";
            // 
            // cmBuffing
            // 
            this.cmBuffing.Name = "cmBuffing";
            this.cmBuffing.Size = new System.Drawing.Size(157, 22);
            this.cmBuffing.Text = "Buffing";
            // 
            // cmSoldering
            // 
            this.cmSoldering.Name = "cmSoldering";
            this.cmSoldering.Size = new System.Drawing.Size(157, 22);
            this.cmSoldering.Text = "Soldering";
            // 
            // cmMeena
            // 
            this.cmMeena.Name = "cmMeena";
            this.cmMeena.Size = new System.Drawing.Size(157, 22);
            this.cmMeena.Text = "Meena";
            // 
            // cmMagnet
            // 
            this.cmMagnet.Name = "cmMagnet";
            this.cmMagnet.Size = new System.Drawing.Size(157, 22);
            this.cmMagnet.Text = "Magnet";
            // 
            // cmPolish
            // 
            this.cmPolish.Name = "cmPolish";
            this.cmPolish.Size = new System.Drawing.Size(157, 22);
            this.cmPolish.Text = "Polish";
            // 
            // cmMachineCut
            // 
            this.cmMachineCut.Name = "cmMachineCut";
            this.cmMachineCut.Size = new System.Drawing.Size(157, 22);
            this.cmMachineCut.Text = "Machine Cut";
            // 
            // cmSetting
            // 
            this.cmSetting.Name = "cmSetting";
            this.cmSetting.Size = new System.Drawing.Size(157, 22);
            this.cmSetting.Text = "Setting";
            // 
            // cmRepolish
            // 
            this.cmRepolish.Name = "cmRepolish";
            this.cmRepolish.Size = new System.Drawing.Size(157, 22);
            this.cmRepolish.Text = "Repolish";
            // 
            // cmAccesaryWork
            // 
            this.cmAccesaryWork.Name = "cmAccesaryWork";
            this.cmAccesaryWork.Size = new System.Drawing.Size(157, 22);
            this.cmAccesaryWork.Text = "Accessary Work";
            // 
            // cmGilding
            // 
            this.cmGilding.Name = "cmGilding";
            this.cmGilding.Size = new System.Drawing.Size(157, 22);
            this.cmGilding.Text = "Gilding";
            // 
            // cmAcid
            // 
            this.cmAcid.Name = "cmAcid";
            this.cmAcid.Size = new System.Drawing.Size(157, 22);
            this.cmAcid.Text = "Acid";
            // 
            // cmTar
            // 
            this.cmTar.Name = "cmTar";
            this.cmTar.Size = new System.Drawing.Size(157, 22);
            this.cmTar.Text = "Tar";
            // 
            // cmRhodium
            // 
            this.cmRhodium.Name = "cmRhodium";
            this.cmRhodium.Size = new System.Drawing.Size(157, 22);
            this.cmRhodium.Text = "Rhodium";
            // 
            // pnlSearch
            // 
            this.pnlSearch.BackColor = System.Drawing.Color.Transparent;
            this.pnlSearch.Collapse = true;
            this.pnlSearch.Controls.Add(this.lblSearchLot);
            this.pnlSearch.Controls.Add(this.cmbSearchLotNo);
            this.pnlSearch.Controls.Add(this.grdSearch);
            this.pnlSearch.Controls.Add(this.dtpToDateSearch);
            this.pnlSearch.Controls.Add(this.lblToDateSearch);
            this.pnlSearch.Controls.Add(this.dtpFromDateSearch);
            this.pnlSearch.Controls.Add(this.lblFromDateSearch);
            this.pnlSearch.Controls.Add(this.cmbKarigarSearch);
            this.pnlSearch.Controls.Add(this.lblKarigarSearch);
            this.pnlSearch.Controls.Add(this.cmbProcessNoSearch);
            this.pnlSearch.Controls.Add(this.btnSearch);
            this.pnlSearch.Controls.Add(this.lblLotNoSearch);
            this.pnlSearch.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.pnlSearch.HeaderImage = null;
            this.pnlSearch.HeaderText = "Search";
            this.pnlSearch.HeaderTextColor = System.Drawing.Color.Black;
            this.pnlSearch.Location = new System.Drawing.Point(6, 25);
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.Size = new System.Drawing.Size(1366, 27);
            this.pnlSearch.TabIndex = 74;
            this.lblSearchLot.AutoSize = true;
            this.lblSearchLot.Location = new System.Drawing.Point(660, 37);
            this.lblSearchLot.Name = "lblSearchLot";
            this.lblSearchLot.Size = new System.Drawing.Size(42, 13);
            this.lblSearchLot.TabIndex = 209;
            this.lblSearchLot.Text = "Lot No.";
            this.cmbSearchLotNo.DropDownHeight = 500;
            this.cmbSearchLotNo.DropDownWidth = 100;
            this.cmbSearchLotNo.FormattingEnabled = true;
            this.cmbSearchLotNo.IntegralHeight = false;
            this.cmbSearchLotNo.Location = new System.Drawing.Point(719, 34);
            this.cmbSearchLotNo.Name = "cmbSearchLotNo";
            this.cmbSearchLotNo.Size = new System.Drawing.Size(110, 21);
            this.cmbSearchLotNo.TabIndex = 210;
            this.grdSearch.AllowUserToAddRows = false;
            this.grdSearch.AllowUserToDeleteRows = false;
            dataGridViewCellStyle122.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdSearch.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle122;
            this.grdSearch.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle123.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle123.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle123.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle123.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle123.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle123.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle123.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdSearch.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle123;
            this.grdSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdSearch.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcEdit,
            this.gcDeleteSearch,
            this.gcProcessID,
            this.gcProcessDate,
            this.gcProcessNo,
            this.gcLotNo,
            this.gcName,
            this.gcTotalIssueWt,
            this.gcTotalRetWt,
            this.gcTotalAmount,
            this.gcReqTouch,
            this.gcReqWeight,
            this.gcStatus,
            this.gcStatusID,
            this.gcPrint});
            dataGridViewCellStyle125.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle125.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle125.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle125.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle125.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle125.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle125.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdSearch.DefaultCellStyle = dataGridViewCellStyle125;
            this.grdSearch.Location = new System.Drawing.Point(10, 95);
            this.grdSearch.MultiSelect = false;
            this.grdSearch.Name = "grdSearch";
            this.grdSearch.ReadOnly = true;
            dataGridViewCellStyle126.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle126.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle126.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle126.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle126.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle126.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle126.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdSearch.RowHeadersDefaultCellStyle = dataGridViewCellStyle126;
            this.grdSearch.RowHeadersVisible = false;
            this.grdSearch.RowHeadersWidth = 20;
            this.grdSearch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdSearch.Size = new System.Drawing.Size(1327, 295);
            this.grdSearch.TabIndex = 3;
            this.grdSearch.TabStop = false;
            this.grdSearch.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdSearch_CellDoubleClick);
            this.gcEdit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcEdit.FillWeight = 20F;
            this.gcEdit.HeaderText = "";
            this.gcEdit.Image = global::FentaNia.LanvaRio.Properties.Resources.Edit;
            this.gcEdit.Name = "gcEdit";
            this.gcEdit.ReadOnly = true;
            this.gcEdit.Width = 25;
            this.gcDeleteSearch.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDeleteSearch.HeaderText = "";
            this.gcDeleteSearch.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.gcDeleteSearch.Name = "gcDeleteSearch";
            this.gcDeleteSearch.ReadOnly = true;
            this.gcDeleteSearch.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.gcDeleteSearch.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.gcDeleteSearch.Width = 25;
            this.gcProcessID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcProcessID.DataPropertyName = "ProcessID";
            this.gcProcessID.HeaderText = "ProcessID";
            this.gcProcessID.Name = "gcProcessID";
            this.gcProcessID.ReadOnly = true;
            this.gcProcessID.Visible = false;
            this.gcProcessDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcProcessDate.DataPropertyName = "ProcessDate";
            dataGridViewCellStyle124.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle124.Format = "dd/MM/yyyy";
            this.gcProcessDate.DefaultCellStyle = dataGridViewCellStyle124;
            this.gcProcessDate.HeaderText = "Date";
            this.gcProcessDate.Name = "gcProcessDate";
            this.gcProcessDate.ReadOnly = true;
            this.gcProcessNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcProcessNo.DataPropertyName = "ProcessNo";
            dataGridViewCellStyle127.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gcProcessNo.DefaultCellStyle = dataGridViewCellStyle127;
            this.gcProcessNo.HeaderText = "Proc. No";
            this.gcProcessNo.Name = "gcProcessNo";
            this.gcProcessNo.ReadOnly = true;
            this.gcProcessNo.Width = 80;
            this.gcLotNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcLotNo.DataPropertyName = "LotNo";
            dataGridViewCellStyle128.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gcLotNo.DefaultCellStyle = dataGridViewCellStyle128;
            this.gcLotNo.HeaderText = "Lot No";
            this.gcLotNo.MinimumWidth = 80;
            this.gcLotNo.Name = "gcLotNo";
            this.gcLotNo.ReadOnly = true;
            this.gcLotNo.Width = 80;
            this.gcName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcName.DataPropertyName = "Name";
            dataGridViewCellStyle129.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gcName.DefaultCellStyle = dataGridViewCellStyle129;
            this.gcName.HeaderText = "Karigar";
            this.gcName.Name = "gcName";
            this.gcName.ReadOnly = true;
            this.gcTotalIssueWt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcTotalIssueWt.DataPropertyName = "TotalIssueWt";
            dataGridViewCellStyle130.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcTotalIssueWt.DefaultCellStyle = dataGridViewCellStyle130;
            this.gcTotalIssueWt.HeaderText = "Issue Wt";
            this.gcTotalIssueWt.Name = "gcTotalIssueWt";
            this.gcTotalIssueWt.ReadOnly = true;
            this.gcTotalRetWt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcTotalRetWt.DataPropertyName = "TotalRetWt";
            dataGridViewCellStyle131.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcTotalRetWt.DefaultCellStyle = dataGridViewCellStyle131;
            this.gcTotalRetWt.HeaderText = "Ret. Wt";
            this.gcTotalRetWt.Name = "gcTotalRetWt";
            this.gcTotalRetWt.ReadOnly = true;
            this.gcTotalAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcTotalAmount.DataPropertyName = "TotalAmount";
            dataGridViewCellStyle132.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcTotalAmount.DefaultCellStyle = dataGridViewCellStyle132;
            this.gcTotalAmount.HeaderText = "Amount";
            this.gcTotalAmount.Name = "gcTotalAmount";
            this.gcTotalAmount.ReadOnly = true;
            this.gcReqTouch.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcReqTouch.DataPropertyName = "ReqTouch";
            this.gcReqTouch.HeaderText = "ReqTouch";
            this.gcReqTouch.Name = "gcReqTouch";
            this.gcReqTouch.ReadOnly = true;
            this.gcReqTouch.Visible = false;
            this.gcReqWeight.DataPropertyName = "ReqWeight";
            this.gcReqWeight.HeaderText = "ReqWeight";
            this.gcReqWeight.Name = "gcReqWeight";
            this.gcReqWeight.ReadOnly = true;
            this.gcReqWeight.Visible = false;
            this.gcStatus.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcStatus.DataPropertyName = "Status";
            dataGridViewCellStyle133.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.gcStatus.DefaultCellStyle = dataGridViewCellStyle133;
            this.gcStatus.HeaderText = "Status";
            this.gcStatus.Name = "gcStatus";
            this.gcStatus.ReadOnly = true;
            this.gcStatus.Width = 200;
            this.gcStatusID.DataPropertyName = "StatusID";
            this.gcStatusID.HeaderText = "StatusID";
            this.gcStatusID.Name = "gcStatusID";
            this.gcStatusID.ReadOnly = true;
            this.gcStatusID.Visible = false;
            this.gcPrint.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPrint.HeaderText = "";
            this.gcPrint.Image = global::FentaNia.LanvaRio.Properties.Resources.print;
            this.gcPrint.Name = "gcPrint";
            this.gcPrint.ReadOnly = true;
            this.gcPrint.Width = 25;
            this.dtpToDateSearch.Checked = false;
            this.dtpToDateSearch.CustomFormat = "dd/MM/yyyy";
            this.dtpToDateSearch.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDateSearch.Location = new System.Drawing.Point(362, 65);
            this.dtpToDateSearch.Name = "dtpToDateSearch";
            this.dtpToDateSearch.Size = new System.Drawing.Size(100, 20);
            this.dtpToDateSearch.TabIndex = 3;
            this.lblToDateSearch.AutoSize = true;
            this.lblToDateSearch.Location = new System.Drawing.Point(284, 69);
            this.lblToDateSearch.Name = "lblToDateSearch";
            this.lblToDateSearch.Size = new System.Drawing.Size(46, 13);
            this.lblToDateSearch.TabIndex = 208;
            this.lblToDateSearch.Text = "To Date";
            this.dtpFromDateSearch.Checked = false;
            this.dtpFromDateSearch.CustomFormat = "dd/MM/yyyy";
            this.dtpFromDateSearch.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDateSearch.Location = new System.Drawing.Point(88, 65);
            this.dtpFromDateSearch.Name = "dtpFromDateSearch";
            this.dtpFromDateSearch.Size = new System.Drawing.Size(100, 20);
            this.dtpFromDateSearch.TabIndex = 2;
            this.lblFromDateSearch.AutoSize = true;
            this.lblFromDateSearch.Location = new System.Drawing.Point(10, 69);
            this.lblFromDateSearch.Name = "lblFromDateSearch";
            this.lblFromDateSearch.Size = new System.Drawing.Size(56, 13);
            this.lblFromDateSearch.TabIndex = 0;
            this.lblFromDateSearch.Text = "From Date";
            this.cmbKarigarSearch.FormattingEnabled = true;
            this.cmbKarigarSearch.Location = new System.Drawing.Point(362, 33);
            this.cmbKarigarSearch.Name = "cmbKarigarSearch";
            this.cmbKarigarSearch.Size = new System.Drawing.Size(282, 21);
            this.cmbKarigarSearch.TabIndex = 1;
            this.cmbKarigarSearch.Tag = "*";
            this.lblKarigarSearch.AutoSize = true;
            this.lblKarigarSearch.Location = new System.Drawing.Point(284, 36);
            this.lblKarigarSearch.Name = "lblKarigarSearch";
            this.lblKarigarSearch.Size = new System.Drawing.Size(40, 13);
            this.lblKarigarSearch.TabIndex = 108;
            this.lblKarigarSearch.Text = "Karigar";
            this.cmbProcessNoSearch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbProcessNoSearch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbProcessNoSearch.FormattingEnabled = true;
            this.cmbProcessNoSearch.Location = new System.Drawing.Point(88, 33);
            this.cmbProcessNoSearch.Name = "cmbProcessNoSearch";
            this.cmbProcessNoSearch.Size = new System.Drawing.Size(100, 21);
            this.cmbProcessNoSearch.TabIndex = 0;
            this.cmbProcessNoSearch.Tag = "";
            this.btnSearch.Location = new System.Drawing.Point(1229, 65);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(109, 23);
            this.btnSearch.TabIndex = 3;
            this.btnSearch.Tag = "";
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.lblLotNoSearch.AutoSize = true;
            this.lblLotNoSearch.Location = new System.Drawing.Point(10, 36);
            this.lblLotNoSearch.Name = "lblLotNoSearch";
            this.lblLotNoSearch.Size = new System.Drawing.Size(65, 13);
            this.lblLotNoSearch.TabIndex = 106;
            this.lblLotNoSearch.Tag = "";
            this.lblLotNoSearch.Text = "Process No.";
            this.lblLotNoSearch.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmSMS
            // 
            this.cmSMS.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmOnlyIssue,
            this.cmOnlyReceipt,
            this.forParcelToolStripMenuItem});
            this.cmSMS.Name = "contextMenuStrip1";
            this.cmSMS.Size = new System.Drawing.Size(142, 70);
            // 
            // cmOnlyIssue
            // 
            this.cmOnlyIssue.Name = "cmOnlyIssue";
            this.cmOnlyIssue.Size = new System.Drawing.Size(141, 22);
            this.cmOnlyIssue.Text = "Only Issue";
            this.cmOnlyIssue.Click += new System.EventHandler(this.cmOnlyIssue_Click);
            // 
            // cmOnlyReceipt
            // 
            this.cmOnlyReceipt.Name = "cmOnlyReceipt";
            this.cmOnlyReceipt.Size = new System.Drawing.Size(141, 22);
            this.cmOnlyReceipt.Text = "Only Receipt";
            this.cmOnlyReceipt.Click += new System.EventHandler(this.cmOnlyReceipt_Click);
            // 
            // forParcelToolStripMenuItem
            // 
            this.forParcelToolStripMenuItem.Name = "forParcelToolStripMenuItem";
            this.forParcelToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.forParcelToolStripMenuItem.Text = "Both";
            this.forParcelToolStripMenuItem.Click += new System.EventHandler(this.forParcelToolStripMenuItem_Click);
            // 
            // btnSendSMS
            // 
            this.btnSendSMS.Location = new System.Drawing.Point(250, 695);
            this.btnSendSMS.Name = "btnSendSMS";
            this.btnSendSMS.Size = new System.Drawing.Size(95, 25);
            this.btnSendSMS.TabIndex = 231;
            this.btnSendSMS.Tag = "*";
            this.btnSendSMS.Text = "Send SMS";
            this.btnSendSMS.UseVisualStyleBackColor = true;
            this.btnSendSMS.Visible = false;
            this.btnSendSMS.Click += new System.EventHandler(this.btnSendSMS_Click);
            // 
            // cmSendWhatsApp
            // 
            this.cmSendWhatsApp.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.onlyIssueToolStripMenuItem,
            this.onlyReceiptToolStripMenuItem,
            this.bothToolStripMenuItem,
            this.toolStripMenuPDF});
            this.cmSendWhatsApp.Name = "contextMenuStrip1";
            this.cmSendWhatsApp.Size = new System.Drawing.Size(142, 92);
            // 
            // onlyIssueToolStripMenuItem
            // 
            this.onlyIssueToolStripMenuItem.Name = "onlyIssueToolStripMenuItem";
            this.onlyIssueToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.onlyIssueToolStripMenuItem.Text = "Only Issue";
            this.onlyIssueToolStripMenuItem.Click += new System.EventHandler(this.onlyIssueToolStripMenuItem_Click);
            // 
            // onlyReceiptToolStripMenuItem
            // 
            this.onlyReceiptToolStripMenuItem.Name = "onlyReceiptToolStripMenuItem";
            this.onlyReceiptToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.onlyReceiptToolStripMenuItem.Text = "Only Receipt";
            this.onlyReceiptToolStripMenuItem.Click += new System.EventHandler(this.onlyReceiptToolStripMenuItem_Click);
            // 
            // bothToolStripMenuItem
            // 
            this.bothToolStripMenuItem.Name = "bothToolStripMenuItem";
            this.bothToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.bothToolStripMenuItem.Text = "Both";
            this.bothToolStripMenuItem.Click += new System.EventHandler(this.bothToolStripMenuItem_Click);
            // 
            // toolStripMenuPDF
            // 
            this.toolStripMenuPDF.Name = "toolStripMenuPDF";
            this.toolStripMenuPDF.Size = new System.Drawing.Size(141, 22);
            this.toolStripMenuPDF.Text = "Send File";
            this.toolStripMenuPDF.Click += new System.EventHandler(this.toolStripMenuPDF_Click);
            // 
            // btnWhatsapp
            // 
            this.btnWhatsapp.Enabled = false;
            this.btnWhatsapp.Image = ((System.Drawing.Image)(resources.GetObject("btnWhatsapp.Image")));
            this.btnWhatsapp.Location = new System.Drawing.Point(638, 691);
            this.btnWhatsapp.Name = "btnWhatsapp";
            this.btnWhatsapp.Size = new System.Drawing.Size(95, 24);
            this.btnWhatsapp.TabIndex = 243;
            this.btnWhatsapp.UseVisualStyleBackColor = true;
            this.btnWhatsapp.Click += new System.EventHandler(this.btnWhatsapp_Click);
            // 
            // frmProcessNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1370, 740);
            this.Controls.Add(this.btnWhatsapp);
            this.Controls.Add(this.btnSendSMS);
            this.Controls.Add(this.pnlSearch);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnPrint);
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
            this.Name = "frmProcessNew";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmItem2GroupMgmt";
            this.Activated += new System.EventHandler(this.frmProcessNew_Activated);
            this.Load += new System.EventHandler(this.frmProcessNewMgmt_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmItem2Group_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmItem2Group_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.imgMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgRightLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomRightCorner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLeftCorner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTitle)).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.pnlReceipe.ResumeLayout(false);
            this.pnlReceipe.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgItemStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdRecipe)).EndInit();
            this.pnlOrder.ResumeLayout(false);
            this.pnlOrder.PerformLayout();
            this.grbRecipeCalc.ResumeLayout(false);
            this.grbRecipeCalc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdOrder)).EndInit();
            this.grbIssue.ResumeLayout(false);
            this.grbIssue.PerformLayout();
            this.pnlLot.ResumeLayout(false);
            this.pnlLot.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgLot)).EndInit();
            this.pnlIssueAD.ResumeLayout(false);
            this.panelIssueADItem.ResumeLayout(false);
            this.panelIssueADItem.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdIssueAD)).EndInit();
            this.pnlIssueBagWt.ResumeLayout(false);
            this.panelIssueLessItem.ResumeLayout(false);
            this.panelIssueLessItem.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdIssueLess)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdIssue)).EndInit();
            this.grbTotalSummary.ResumeLayout(false);
            this.grbTotalSummary.PerformLayout();
            this.grbReturn.ResumeLayout(false);
            this.grbReturn.PerformLayout();
            this.pnlPack.ResumeLayout(false);
            this.pnlPack.PerformLayout();
            this.pnlMulLabour.ResumeLayout(false);
            this.pnlMulLabour.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMulLabour)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.pnlReturnLess.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdReturnLess)).EndInit();
            this.panelReturnLessItem.ResumeLayout(false);
            this.panelReturnLessItem.PerformLayout();
            this.pnlReturnAD.ResumeLayout(false);
            this.panelReturnADItem.ResumeLayout(false);
            this.panelReturnADItem.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdReturnAD)).EndInit();
            this.pnlExternal.ResumeLayout(false);
            this.pnlExternal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdReturn)).EndInit();
            this.cmReceiptGridMenu.ResumeLayout(false);
            this.pnlSearch.ResumeLayout(false);
            this.pnlSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSearch)).EndInit();
            this.cmSMS.ResumeLayout(false);
            this.cmSendWhatsApp.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
