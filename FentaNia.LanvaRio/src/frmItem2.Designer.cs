using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using FentaNia;
using FentaNia.CollapsiblePanel;
using FentaNia.LanvaRio;

namespace FentaNia.LanvaRio
{
    public partial class frmItem2 : Form
    {
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmItem2));
            this.pnlSearch = new FentaNia.CollapsiblePanel.CollapsiblePanel();
            this.cmbBarcodeSearch = new System.Windows.Forms.ComboBox();
            this.lblBarcodeSearch = new System.Windows.Forms.Label();
            this.cmbCategorySearch = new System.Windows.Forms.ComboBox();
            this.lblCategorySrch = new System.Windows.Forms.Label();
            this.cmbStatus = new System.Windows.Forms.ComboBox();
            this.lblStatusSrch = new System.Windows.Forms.Label();
            this.cmbItemSearch = new System.Windows.Forms.ComboBox();
            this.grdSearch = new System.Windows.Forms.DataGridView();
            this.gcEdit = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcDel = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcIsActive = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCategory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcSaleRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemRegister = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcPrint = new System.Windows.Forms.DataGridViewImageColumn();
            this.btnSearch = new System.Windows.Forms.Button();
            this.lblItemNameSrch = new System.Windows.Forms.Label();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbOrderType = new System.Windows.Forms.ComboBox();
            this.txtItemCode = new System.Windows.Forms.TextBox();
            this.lblItemCode = new System.Windows.Forms.Label();
            this.chkWithQtyOnly = new System.Windows.Forms.CheckBox();
            this.gbLWTCalculation = new System.Windows.Forms.GroupBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtThickness = new System.Windows.Forms.TextBox();
            this.txtWidth = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.txtLenght = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtPurLeadDays = new System.Windows.Forms.TextBox();
            this.gbStockConversion = new System.Windows.Forms.GroupBox();
            this.txtWtPerQty = new System.Windows.Forms.TextBox();
            this.cmbWtPerQty = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtWeightStockC = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtQtyStockC = new System.Windows.Forms.TextBox();
            this.chkWithLess = new System.Windows.Forms.CheckBox();
            this.chkWithWeight = new System.Windows.Forms.CheckBox();
            this.chkWithPack = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtMinimumStock = new System.Windows.Forms.TextBox();
            this.pnlAddButton = new System.Windows.Forms.Panel();
            this.btnOpeningBalance = new System.Windows.Forms.Button();
            this.txtMaximumStock = new System.Windows.Forms.TextBox();
            this.lblMinStock = new System.Windows.Forms.Label();
            this.lblMaxStock = new System.Windows.Forms.Label();
            this.cmbMinStock = new System.Windows.Forms.ComboBox();
            this.pnlPreCossting = new System.Windows.Forms.Panel();
            this.imgClosepnlPreCosting = new System.Windows.Forms.PictureBox();
            this.imgPreCosting = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.cmbPreCostCostUnit = new System.Windows.Forms.ComboBox();
            this.cmbPreCostLaborUnit = new System.Windows.Forms.ComboBox();
            this.txtPreCostCost = new System.Windows.Forms.TextBox();
            this.txtPreCostLabor = new System.Windows.Forms.TextBox();
            this.cmbPreCostRateUnit = new System.Windows.Forms.ComboBox();
            this.txtPreCostRate = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.cmbMaxStock = new System.Windows.Forms.ComboBox();
            this.lblStockType = new System.Windows.Forms.Label();
            this.cmbStockType = new System.Windows.Forms.ComboBox();
            this.btnPopUpAddNewItemType = new System.Windows.Forms.Button();
            this.gbRate = new System.Windows.Forms.GroupBox();
            this.cmbMinRate = new System.Windows.Forms.ComboBox();
            this.txtMinRate = new System.Windows.Forms.TextBox();
            this.lblMinRate = new System.Windows.Forms.Label();
            this.lblProfit = new System.Windows.Forms.Label();
            this.txtProfit = new System.Windows.Forms.TextBox();
            this.cmbprofit = new System.Windows.Forms.ComboBox();
            this.pnlBranch = new System.Windows.Forms.Panel();
            this.lblCompanyList = new System.Windows.Forms.Label();
            this.chkBranchList = new System.Windows.Forms.CheckedListBox();
            this.chkIsActive = new System.Windows.Forms.CheckBox();
            this.txtHSN = new System.Windows.Forms.TextBox();
            this.lblHSN = new System.Windows.Forms.Label();
            this.cmbSupplierID = new System.Windows.Forms.ComboBox();
            this.pnlExtraField = new System.Windows.Forms.Panel();
            this.lblExtraField4 = new System.Windows.Forms.Label();
            this.txtExtraField3 = new System.Windows.Forms.TextBox();
            this.lblExtraField3 = new System.Windows.Forms.Label();
            this.lblExtraField2 = new System.Windows.Forms.Label();
            this.txtExtraField2 = new System.Windows.Forms.TextBox();
            this.txtExtraField1 = new System.Windows.Forms.TextBox();
            this.lblExtraField1 = new System.Windows.Forms.Label();
            this.cmbItemType = new System.Windows.Forms.ComboBox();
            this.lblItemType = new System.Windows.Forms.Label();
            this.grbImg = new System.Windows.Forms.GroupBox();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnBrowser = new System.Windows.Forms.Button();
            this.pbItemImage = new System.Windows.Forms.PictureBox();
            this.gblegal = new System.Windows.Forms.GroupBox();
            this.cmbGstOs = new System.Windows.Forms.ComboBox();
            this.txtExtraField4 = new System.Windows.Forms.TextBox();
            this.lblGstOs = new System.Windows.Forms.Label();
            this.cmbGSTLocal = new System.Windows.Forms.ComboBox();
            this.txtQtyPerPack = new System.Windows.Forms.TextBox();
            this.lblQtyPerPack = new System.Windows.Forms.Label();
            this.lblLocation = new System.Windows.Forms.Label();
            this.lblGSTLocal = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbStockUnit = new System.Windows.Forms.ComboBox();
            this.lblOpeningPack = new System.Windows.Forms.Label();
            this.cmbLocation = new System.Windows.Forms.ComboBox();
            this.txtOpeningPack = new System.Windows.Forms.TextBox();
            this.lblSupplier = new System.Windows.Forms.Label();
            this.gbProfit = new System.Windows.Forms.GroupBox();
            this.btnCalculatePreCosing = new System.Windows.Forms.Button();
            this.btnCostingRate = new System.Windows.Forms.Button();
            this.txtPaidLabor = new System.Windows.Forms.TextBox();
            this.txtPcRate = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbPerchasePer = new System.Windows.Forms.ComboBox();
            this.lblQtyPack = new System.Windows.Forms.Label();
            this.btnUpdatePriceList = new System.Windows.Forms.Button();
            this.lblPer = new System.Windows.Forms.Label();
            this.lblRate = new System.Windows.Forms.Label();
            this.lblQtyUnit = new System.Windows.Forms.Label();
            this.lblPack = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtSaleRate = new System.Windows.Forms.TextBox();
            this.txtPurcahseRate = new System.Windows.Forms.TextBox();
            this.cmbSalePer = new System.Windows.Forms.ComboBox();
            this.cmbSaleQtyUnit = new System.Windows.Forms.ComboBox();
            this.cmbPurchaseQtyUnit = new System.Windows.Forms.ComboBox();
            this.txtSaleQtyPack = new System.Windows.Forms.TextBox();
            this.txtPurchaseQtyPack = new System.Windows.Forms.TextBox();
            this.cmbSalePack = new System.Windows.Forms.ComboBox();
            this.cmbPurchasePack = new System.Windows.Forms.ComboBox();
            this.lblSale = new System.Windows.Forms.Label();
            this.lblPurchase = new System.Windows.Forms.Label();
            this.gbOpening = new System.Windows.Forms.GroupBox();
            this.CmbOpeningQty = new System.Windows.Forms.ComboBox();
            this.txtQtyN = new System.Windows.Forms.TextBox();
            this.lblPC = new System.Windows.Forms.Label();
            this.txtAmt = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dtpOpeningDt = new System.Windows.Forms.DateTimePicker();
            this.lblOpeningDt = new System.Windows.Forms.Label();
            this.btnPopUpAddNewGroup = new System.Windows.Forms.Button();
            this.cmbCategory = new System.Windows.Forms.ComboBox();
            this.txtBarcode = new System.Windows.Forms.TextBox();
            this.lblItemCategory = new System.Windows.Forms.Label();
            this.txtItemName = new System.Windows.Forms.TextBox();
            this.lblBarcode = new System.Windows.Forms.Label();
            this.lblItemName = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCatalogItem = new System.Windows.Forms.Button();
            this.btnAddNew = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.btnExit = new System.Windows.Forms.Button();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn3 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn4 = new System.Windows.Forms.DataGridViewImageColumn();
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
            this.pnlSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSearch)).BeginInit();
            this.pnlMain.SuspendLayout();
            this.gbLWTCalculation.SuspendLayout();
            this.gbStockConversion.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.pnlAddButton.SuspendLayout();
            this.pnlPreCossting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgClosepnlPreCosting)).BeginInit();
            this.gbRate.SuspendLayout();
            this.pnlBranch.SuspendLayout();
            this.pnlExtraField.SuspendLayout();
            this.grbImg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbItemImage)).BeginInit();
            this.gblegal.SuspendLayout();
            this.gbProfit.SuspendLayout();
            this.gbOpening.SuspendLayout();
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
            this.pnlSearch.Controls.Add(this.cmbBarcodeSearch);
            this.pnlSearch.Controls.Add(this.lblBarcodeSearch);
            this.pnlSearch.Controls.Add(this.cmbCategorySearch);
            this.pnlSearch.Controls.Add(this.lblCategorySrch);
            this.pnlSearch.Controls.Add(this.cmbStatus);
            this.pnlSearch.Controls.Add(this.lblStatusSrch);
            this.pnlSearch.Controls.Add(this.cmbItemSearch);
            this.pnlSearch.Controls.Add(this.grdSearch);
            this.pnlSearch.Controls.Add(this.btnSearch);
            this.pnlSearch.Controls.Add(this.lblItemNameSrch);
            this.pnlSearch.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.pnlSearch.HeaderImage = null;
            this.pnlSearch.HeaderText = "Search";
            this.pnlSearch.HeaderTextColor = System.Drawing.Color.Black;
            this.pnlSearch.Location = new System.Drawing.Point(1, 25);
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.Size = new System.Drawing.Size(808, 28);
            this.pnlSearch.TabIndex = 3;
            this.pnlSearch.SizeChanged += new System.EventHandler(this.pnlSearch_SizeChanged);
            this.pnlSearch.Leave += new System.EventHandler(this.pnlSearch_Leave);
            // 
            // cmbBarcodeSearch
            // 
            this.cmbBarcodeSearch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbBarcodeSearch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbBarcodeSearch.FormattingEnabled = true;
            this.cmbBarcodeSearch.Location = new System.Drawing.Point(456, 68);
            this.cmbBarcodeSearch.Name = "cmbBarcodeSearch";
            this.cmbBarcodeSearch.Size = new System.Drawing.Size(206, 21);
            this.cmbBarcodeSearch.TabIndex = 199;
            this.cmbBarcodeSearch.Tag = "";
            // 
            // lblBarcodeSearch
            // 
            this.lblBarcodeSearch.AutoSize = true;
            this.lblBarcodeSearch.Location = new System.Drawing.Point(385, 74);
            this.lblBarcodeSearch.Name = "lblBarcodeSearch";
            this.lblBarcodeSearch.Size = new System.Drawing.Size(47, 13);
            this.lblBarcodeSearch.TabIndex = 198;
            this.lblBarcodeSearch.Text = "Barcode";
            this.lblBarcodeSearch.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbCategorySearch
            // 
            this.cmbCategorySearch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbCategorySearch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbCategorySearch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCategorySearch.FormattingEnabled = true;
            this.cmbCategorySearch.Location = new System.Drawing.Point(136, 67);
            this.cmbCategorySearch.Name = "cmbCategorySearch";
            this.cmbCategorySearch.Size = new System.Drawing.Size(206, 21);
            this.cmbCategorySearch.TabIndex = 1;
            this.cmbCategorySearch.Tag = "";
            // 
            // lblCategorySrch
            // 
            this.lblCategorySrch.AutoSize = true;
            this.lblCategorySrch.Location = new System.Drawing.Point(7, 71);
            this.lblCategorySrch.Name = "lblCategorySrch";
            this.lblCategorySrch.Size = new System.Drawing.Size(49, 13);
            this.lblCategorySrch.TabIndex = 3;
            this.lblCategorySrch.Tag = "";
            this.lblCategorySrch.Text = "Category";
            this.lblCategorySrch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbStatus
            // 
            this.cmbStatus.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.cmbStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStatus.FormattingEnabled = true;
            this.cmbStatus.Items.AddRange(new object[] {
            "Active",
            "Inactive",
            "All"});
            this.cmbStatus.Location = new System.Drawing.Point(456, 33);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Size = new System.Drawing.Size(87, 21);
            this.cmbStatus.TabIndex = 2;
            this.cmbStatus.Tag = "";
            // 
            // lblStatusSrch
            // 
            this.lblStatusSrch.AutoSize = true;
            this.lblStatusSrch.Location = new System.Drawing.Point(385, 37);
            this.lblStatusSrch.Name = "lblStatusSrch";
            this.lblStatusSrch.Size = new System.Drawing.Size(37, 13);
            this.lblStatusSrch.TabIndex = 197;
            this.lblStatusSrch.Text = "Status";
            this.lblStatusSrch.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbItemSearch
            // 
            this.cmbItemSearch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbItemSearch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbItemSearch.DropDownWidth = 500;
            this.cmbItemSearch.FormattingEnabled = true;
            this.cmbItemSearch.Location = new System.Drawing.Point(136, 33);
            this.cmbItemSearch.Name = "cmbItemSearch";
            this.cmbItemSearch.Size = new System.Drawing.Size(206, 21);
            this.cmbItemSearch.TabIndex = 0;
            this.cmbItemSearch.Tag = "";
            // 
            // grdSearch
            // 
            this.grdSearch.AllowUserToAddRows = false;
            this.grdSearch.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdSearch.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grdSearch.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdSearch.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grdSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdSearch.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcEdit,
            this.gcDel,
            this.gcIsActive,
            this.gcID,
            this.gcItemName,
            this.gcCategory,
            this.gcSaleRate,
            this.Qty,
            this.gcItemRegister,
            this.gcPrint});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdSearch.DefaultCellStyle = dataGridViewCellStyle3;
            this.grdSearch.Location = new System.Drawing.Point(7, 97);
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
            this.grdSearch.RowHeadersWidth = 10;
            this.grdSearch.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdSearch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdSearch.Size = new System.Drawing.Size(783, 301);
            this.grdSearch.TabIndex = 7;
            this.grdSearch.TabStop = false;
            this.grdSearch.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdSearch_CellDoubleClick);
            this.grdSearch.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.grdSearch_CellFormatting);
            this.grdSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdSearch_KeyDown);
            // 
            // gcEdit
            // 
            this.gcEdit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcEdit.FillWeight = 20F;
            this.gcEdit.HeaderText = "";
            this.gcEdit.Image = global::FentaNia.LanvaRio.Properties.Resources.Edit;
            this.gcEdit.Name = "gcEdit";
            this.gcEdit.ReadOnly = true;
            this.gcEdit.ToolTipText = "Edit";
            this.gcEdit.Width = 20;
            // 
            // gcDel
            // 
            this.gcDel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDel.HeaderText = "";
            this.gcDel.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.gcDel.Name = "gcDel";
            this.gcDel.ReadOnly = true;
            this.gcDel.Width = 25;
            // 
            // gcIsActive
            // 
            this.gcIsActive.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcIsActive.DataPropertyName = "IsActive";
            this.gcIsActive.FillWeight = 20F;
            this.gcIsActive.HeaderText = "";
            this.gcIsActive.Name = "gcIsActive";
            this.gcIsActive.ReadOnly = true;
            this.gcIsActive.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.gcIsActive.ToolTipText = "Active/Deactive";
            this.gcIsActive.Width = 20;
            // 
            // gcID
            // 
            this.gcID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcID.DataPropertyName = "ItemID";
            this.gcID.HeaderText = "ItemID";
            this.gcID.Name = "gcID";
            this.gcID.ReadOnly = true;
            this.gcID.Visible = false;
            // 
            // gcItemName
            // 
            this.gcItemName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcItemName.DataPropertyName = "ItemName";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcItemName.DefaultCellStyle = dataGridViewCellStyle5;
            this.gcItemName.HeaderText = "Item Name";
            this.gcItemName.MinimumWidth = 150;
            this.gcItemName.Name = "gcItemName";
            this.gcItemName.ReadOnly = true;
            // 
            // gcCategory
            // 
            this.gcCategory.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcCategory.DataPropertyName = "CatName";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcCategory.DefaultCellStyle = dataGridViewCellStyle6;
            this.gcCategory.HeaderText = "Category";
            this.gcCategory.Name = "gcCategory";
            this.gcCategory.ReadOnly = true;
            this.gcCategory.Width = 137;
            // 
            // gcSaleRate
            // 
            this.gcSaleRate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.gcSaleRate.DataPropertyName = "LaborRs";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcSaleRate.DefaultCellStyle = dataGridViewCellStyle7;
            this.gcSaleRate.HeaderText = "Labor";
            this.gcSaleRate.MinimumWidth = 50;
            this.gcSaleRate.Name = "gcSaleRate";
            this.gcSaleRate.ReadOnly = true;
            this.gcSaleRate.Width = 63;
            // 
            // Qty
            // 
            this.Qty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Qty.DataPropertyName = "Qty";
            this.Qty.HeaderText = "Qty";
            this.Qty.Name = "Qty";
            this.Qty.ReadOnly = true;
            this.Qty.Visible = false;
            this.Qty.Width = 50;
            // 
            // gcItemRegister
            // 
            this.gcItemRegister.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcItemRegister.HeaderText = "";
            this.gcItemRegister.Image = global::FentaNia.LanvaRio.Properties.Resources.print;
            this.gcItemRegister.Name = "gcItemRegister";
            this.gcItemRegister.ReadOnly = true;
            this.gcItemRegister.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.gcItemRegister.ToolTipText = "Item Register Report";
            this.gcItemRegister.Visible = false;
            this.gcItemRegister.Width = 20;
            // 
            // gcPrint
            // 
            this.gcPrint.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPrint.HeaderText = "";
            this.gcPrint.Image = global::FentaNia.LanvaRio.Properties.Resources.print;
            this.gcPrint.MinimumWidth = 15;
            this.gcPrint.Name = "gcPrint";
            this.gcPrint.ReadOnly = true;
            this.gcPrint.ToolTipText = "Item List";
            this.gcPrint.Visible = false;
            this.gcPrint.Width = 25;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(624, 31);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 3;
            this.btnSearch.Tag = "";
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // lblItemNameSrch
            // 
            this.lblItemNameSrch.AutoSize = true;
            this.lblItemNameSrch.Location = new System.Drawing.Point(7, 37);
            this.lblItemNameSrch.Name = "lblItemNameSrch";
            this.lblItemNameSrch.Size = new System.Drawing.Size(58, 13);
            this.lblItemNameSrch.TabIndex = 0;
            this.lblItemNameSrch.Tag = "";
            this.lblItemNameSrch.Text = "Item Name";
            this.lblItemNameSrch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.label8);
            this.pnlMain.Controls.Add(this.cmbOrderType);
            this.pnlMain.Controls.Add(this.txtItemCode);
            this.pnlMain.Controls.Add(this.lblItemCode);
            this.pnlMain.Controls.Add(this.chkWithQtyOnly);
            this.pnlMain.Controls.Add(this.gbLWTCalculation);
            this.pnlMain.Controls.Add(this.label11);
            this.pnlMain.Controls.Add(this.txtPurLeadDays);
            this.pnlMain.Controls.Add(this.gbStockConversion);
            this.pnlMain.Controls.Add(this.chkWithLess);
            this.pnlMain.Controls.Add(this.chkWithWeight);
            this.pnlMain.Controls.Add(this.chkWithPack);
            this.pnlMain.Controls.Add(this.groupBox1);
            this.pnlMain.Controls.Add(this.lblStockType);
            this.pnlMain.Controls.Add(this.cmbStockType);
            this.pnlMain.Controls.Add(this.btnPopUpAddNewItemType);
            this.pnlMain.Controls.Add(this.gbRate);
            this.pnlMain.Controls.Add(this.pnlBranch);
            this.pnlMain.Controls.Add(this.chkIsActive);
            this.pnlMain.Controls.Add(this.txtHSN);
            this.pnlMain.Controls.Add(this.lblHSN);
            this.pnlMain.Controls.Add(this.cmbSupplierID);
            this.pnlMain.Controls.Add(this.pnlExtraField);
            this.pnlMain.Controls.Add(this.cmbItemType);
            this.pnlMain.Controls.Add(this.lblItemType);
            this.pnlMain.Controls.Add(this.grbImg);
            this.pnlMain.Controls.Add(this.gblegal);
            this.pnlMain.Controls.Add(this.lblSupplier);
            this.pnlMain.Controls.Add(this.gbProfit);
            this.pnlMain.Controls.Add(this.gbOpening);
            this.pnlMain.Controls.Add(this.btnPopUpAddNewGroup);
            this.pnlMain.Controls.Add(this.cmbCategory);
            this.pnlMain.Controls.Add(this.txtBarcode);
            this.pnlMain.Controls.Add(this.lblItemCategory);
            this.pnlMain.Controls.Add(this.txtItemName);
            this.pnlMain.Controls.Add(this.lblBarcode);
            this.pnlMain.Controls.Add(this.lblItemName);
            this.pnlMain.Controls.Add(this.btnCancel);
            this.pnlMain.Controls.Add(this.btnSave);
            this.pnlMain.Location = new System.Drawing.Point(3, 54);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(807, 673);
            this.pnlMain.TabIndex = 1;
            this.pnlMain.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMain_Paint);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(428, 107);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(60, 13);
            this.label8.TabIndex = 536;
            this.label8.Text = "Order Type";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbOrderType
            // 
            this.cmbOrderType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOrderType.FormattingEnabled = true;
            this.cmbOrderType.Location = new System.Drawing.Point(420, 130);
            this.cmbOrderType.Margin = new System.Windows.Forms.Padding(2);
            this.cmbOrderType.Name = "cmbOrderType";
            this.cmbOrderType.Size = new System.Drawing.Size(94, 21);
            this.cmbOrderType.TabIndex = 535;
            // 
            // txtItemCode
            // 
            this.txtItemCode.Location = new System.Drawing.Point(463, 38);
            this.txtItemCode.MaxLength = 500;
            this.txtItemCode.Name = "txtItemCode";
            this.txtItemCode.Size = new System.Drawing.Size(148, 20);
            this.txtItemCode.TabIndex = 3;
            this.txtItemCode.Tag = "*";
            // 
            // lblItemCode
            // 
            this.lblItemCode.AutoSize = true;
            this.lblItemCode.Location = new System.Drawing.Point(388, 42);
            this.lblItemCode.Name = "lblItemCode";
            this.lblItemCode.Size = new System.Drawing.Size(55, 13);
            this.lblItemCode.TabIndex = 534;
            this.lblItemCode.Text = "Item Code";
            this.lblItemCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkWithQtyOnly
            // 
            this.chkWithQtyOnly.AutoSize = true;
            this.chkWithQtyOnly.Location = new System.Drawing.Point(289, 130);
            this.chkWithQtyOnly.Name = "chkWithQtyOnly";
            this.chkWithQtyOnly.Size = new System.Drawing.Size(91, 17);
            this.chkWithQtyOnly.TabIndex = 532;
            this.chkWithQtyOnly.Tag = "";
            this.chkWithQtyOnly.Text = "With Qty Only";
            this.chkWithQtyOnly.UseVisualStyleBackColor = true;
            this.chkWithQtyOnly.CheckedChanged += new System.EventHandler(this.chkWithQtyOnly_CheckedChanged);
            // 
            // gbLWTCalculation
            // 
            this.gbLWTCalculation.Controls.Add(this.label22);
            this.gbLWTCalculation.Controls.Add(this.txtThickness);
            this.gbLWTCalculation.Controls.Add(this.txtWidth);
            this.gbLWTCalculation.Controls.Add(this.label20);
            this.gbLWTCalculation.Controls.Add(this.label21);
            this.gbLWTCalculation.Controls.Add(this.txtLenght);
            this.gbLWTCalculation.Location = new System.Drawing.Point(13, 443);
            this.gbLWTCalculation.Name = "gbLWTCalculation";
            this.gbLWTCalculation.Size = new System.Drawing.Size(394, 73);
            this.gbLWTCalculation.TabIndex = 531;
            this.gbLWTCalculation.TabStop = false;
            this.gbLWTCalculation.Text = "LWT Calculation";
            this.gbLWTCalculation.Visible = false;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(312, 20);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(56, 13);
            this.label22.TabIndex = 442;
            this.label22.Text = "Thickness";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtThickness
            // 
            this.txtThickness.Location = new System.Drawing.Point(293, 44);
            this.txtThickness.MaxLength = 20;
            this.txtThickness.Name = "txtThickness";
            this.txtThickness.Size = new System.Drawing.Size(94, 20);
            this.txtThickness.TabIndex = 441;
            this.txtThickness.Tag = "*";
            this.txtThickness.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtThickness.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForTwoDigit);
            this.txtThickness.Leave += new System.EventHandler(this.TextBox_LeaveForTwoDigit);
            // 
            // txtWidth
            // 
            this.txtWidth.Location = new System.Drawing.Point(193, 44);
            this.txtWidth.MaxLength = 20;
            this.txtWidth.Name = "txtWidth";
            this.txtWidth.Size = new System.Drawing.Size(94, 20);
            this.txtWidth.TabIndex = 2;
            this.txtWidth.Tag = "*";
            this.txtWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtWidth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForTwoDigit);
            this.txtWidth.Leave += new System.EventHandler(this.TextBox_LeaveForTwoDigit);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(214, 20);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(35, 13);
            this.label20.TabIndex = 440;
            this.label20.Text = "Width";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(119, 20);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(40, 13);
            this.label21.TabIndex = 4;
            this.label21.Text = "Length";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtLenght
            // 
            this.txtLenght.Location = new System.Drawing.Point(92, 44);
            this.txtLenght.MaxLength = 20;
            this.txtLenght.Name = "txtLenght";
            this.txtLenght.Size = new System.Drawing.Size(94, 20);
            this.txtLenght.TabIndex = 0;
            this.txtLenght.Tag = "*";
            this.txtLenght.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLenght.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForTwoDigit);
            this.txtLenght.Leave += new System.EventHandler(this.TextBox_LeaveForTwoDigit);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(14, 124);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(58, 26);
            this.label11.TabIndex = 526;
            this.label11.Text = "MFG/Pur \r\nLead Days";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPurLeadDays
            // 
            this.txtPurLeadDays.Location = new System.Drawing.Point(100, 128);
            this.txtPurLeadDays.MaxLength = 10;
            this.txtPurLeadDays.Name = "txtPurLeadDays";
            this.txtPurLeadDays.Size = new System.Drawing.Size(94, 20);
            this.txtPurLeadDays.TabIndex = 7;
            this.txtPurLeadDays.Tag = "*";
            this.txtPurLeadDays.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPurLeadDays.Leave += new System.EventHandler(this.txtPurLeadDays_Leave);
            // 
            // gbStockConversion
            // 
            this.gbStockConversion.Controls.Add(this.txtWtPerQty);
            this.gbStockConversion.Controls.Add(this.cmbWtPerQty);
            this.gbStockConversion.Controls.Add(this.label10);
            this.gbStockConversion.Controls.Add(this.label9);
            this.gbStockConversion.Controls.Add(this.txtWeightStockC);
            this.gbStockConversion.Controls.Add(this.label5);
            this.gbStockConversion.Controls.Add(this.txtQtyStockC);
            this.gbStockConversion.Location = new System.Drawing.Point(523, 117);
            this.gbStockConversion.Name = "gbStockConversion";
            this.gbStockConversion.Size = new System.Drawing.Size(267, 66);
            this.gbStockConversion.TabIndex = 524;
            this.gbStockConversion.TabStop = false;
            this.gbStockConversion.Text = "Stock Conversion";
            // 
            // txtWtPerQty
            // 
            this.txtWtPerQty.Enabled = false;
            this.txtWtPerQty.Location = new System.Drawing.Point(192, 39);
            this.txtWtPerQty.MaxLength = 4;
            this.txtWtPerQty.Name = "txtWtPerQty";
            this.txtWtPerQty.ReadOnly = true;
            this.txtWtPerQty.Size = new System.Drawing.Size(60, 20);
            this.txtWtPerQty.TabIndex = 11;
            this.txtWtPerQty.Tag = "*";
            this.txtWtPerQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cmbWtPerQty
            // 
            this.cmbWtPerQty.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWtPerQty.FormattingEnabled = true;
            this.cmbWtPerQty.Items.AddRange(new object[] {
            "Wt/Qty",
            "Qty/Wt"});
            this.cmbWtPerQty.Location = new System.Drawing.Point(182, 13);
            this.cmbWtPerQty.Margin = new System.Windows.Forms.Padding(2);
            this.cmbWtPerQty.Name = "cmbWtPerQty";
            this.cmbWtPerQty.Size = new System.Drawing.Size(76, 21);
            this.cmbWtPerQty.TabIndex = 10;
            this.cmbWtPerQty.Tag = "";
            this.cmbWtPerQty.SelectedIndexChanged += new System.EventHandler(this.cmbWtPerPc_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(59, 42);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(36, 13);
            this.label10.TabIndex = 9;
            this.label10.Text = "< = >";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(104, 19);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(41, 13);
            this.label9.TabIndex = 8;
            this.label9.Text = "Weight";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtWeightStockC
            // 
            this.txtWeightStockC.Location = new System.Drawing.Point(99, 39);
            this.txtWeightStockC.MaxLength = 18;
            this.txtWeightStockC.Name = "txtWeightStockC";
            this.txtWeightStockC.Size = new System.Drawing.Size(60, 20);
            this.txtWeightStockC.TabIndex = 7;
            this.txtWeightStockC.Tag = "*";
            this.txtWeightStockC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtWeightStockC.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForThreeDigit);
            this.txtWeightStockC.Leave += new System.EventHandler(this.txtWeightStockC_Leave);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(18, 19);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(23, 13);
            this.label5.TabIndex = 6;
            this.label5.Text = "Qty";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtQtyStockC
            // 
            this.txtQtyStockC.Location = new System.Drawing.Point(7, 39);
            this.txtQtyStockC.MaxLength = 4;
            this.txtQtyStockC.Name = "txtQtyStockC";
            this.txtQtyStockC.Size = new System.Drawing.Size(50, 20);
            this.txtQtyStockC.TabIndex = 5;
            this.txtQtyStockC.Tag = "*";
            this.txtQtyStockC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQtyStockC.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForInt);
            this.txtQtyStockC.Leave += new System.EventHandler(this.txtQtyStockC_Leave);
            // 
            // chkWithLess
            // 
            this.chkWithLess.AutoSize = true;
            this.chkWithLess.Location = new System.Drawing.Point(399, 160);
            this.chkWithLess.Name = "chkWithLess";
            this.chkWithLess.Size = new System.Drawing.Size(73, 17);
            this.chkWithLess.TabIndex = 523;
            this.chkWithLess.Tag = "";
            this.chkWithLess.Text = "With Less";
            this.chkWithLess.UseVisualStyleBackColor = true;
            this.chkWithLess.CheckedChanged += new System.EventHandler(this.chkWithLess_CheckedChanged);
            // 
            // chkWithWeight
            // 
            this.chkWithWeight.AutoSize = true;
            this.chkWithWeight.Location = new System.Drawing.Point(289, 160);
            this.chkWithWeight.Name = "chkWithWeight";
            this.chkWithWeight.Size = new System.Drawing.Size(85, 17);
            this.chkWithWeight.TabIndex = 522;
            this.chkWithWeight.Tag = "";
            this.chkWithWeight.Text = "With Weight";
            this.chkWithWeight.UseVisualStyleBackColor = true;
            this.chkWithWeight.CheckedChanged += new System.EventHandler(this.chkWithWeight_CheckedChanged);
            // 
            // chkWithPack
            // 
            this.chkWithPack.AutoSize = true;
            this.chkWithPack.Location = new System.Drawing.Point(197, 160);
            this.chkWithPack.Name = "chkWithPack";
            this.chkWithPack.Size = new System.Drawing.Size(76, 17);
            this.chkWithPack.TabIndex = 521;
            this.chkWithPack.Tag = "";
            this.chkWithPack.Text = "With Pack";
            this.chkWithPack.UseVisualStyleBackColor = true;
            this.chkWithPack.CheckedChanged += new System.EventHandler(this.chkWithPack_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtMinimumStock);
            this.groupBox1.Controls.Add(this.pnlAddButton);
            this.groupBox1.Controls.Add(this.txtMaximumStock);
            this.groupBox1.Controls.Add(this.lblMinStock);
            this.groupBox1.Controls.Add(this.lblMaxStock);
            this.groupBox1.Controls.Add(this.cmbMinStock);
            this.groupBox1.Controls.Add(this.pnlPreCossting);
            this.groupBox1.Controls.Add(this.cmbMaxStock);
            this.groupBox1.Location = new System.Drawing.Point(8, 373);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(783, 51);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Stock Limit";
            // 
            // txtMinimumStock
            // 
            this.txtMinimumStock.Location = new System.Drawing.Point(92, 13);
            this.txtMinimumStock.MaxLength = 12;
            this.txtMinimumStock.Name = "txtMinimumStock";
            this.txtMinimumStock.Size = new System.Drawing.Size(94, 20);
            this.txtMinimumStock.TabIndex = 0;
            this.txtMinimumStock.Tag = "*";
            this.txtMinimumStock.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMinimumStock.Enter += new System.EventHandler(this.txtMinimumStock_Enter);
            this.txtMinimumStock.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForThreeDigit);
            this.txtMinimumStock.Leave += new System.EventHandler(this.txtMinimumStock_Leave);
            // 
            // pnlAddButton
            // 
            this.pnlAddButton.Controls.Add(this.btnOpeningBalance);
            this.pnlAddButton.Location = new System.Drawing.Point(620, 10);
            this.pnlAddButton.Name = "pnlAddButton";
            this.pnlAddButton.Size = new System.Drawing.Size(137, 36);
            this.pnlAddButton.TabIndex = 512;
            // 
            // btnOpeningBalance
            // 
            this.btnOpeningBalance.Image = ((System.Drawing.Image)(resources.GetObject("btnOpeningBalance.Image")));
            this.btnOpeningBalance.Location = new System.Drawing.Point(0, 3);
            this.btnOpeningBalance.Name = "btnOpeningBalance";
            this.btnOpeningBalance.Size = new System.Drawing.Size(135, 34);
            this.btnOpeningBalance.TabIndex = 510;
            this.btnOpeningBalance.TabStop = false;
            this.btnOpeningBalance.UseVisualStyleBackColor = true;
            this.btnOpeningBalance.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // txtMaximumStock
            // 
            this.txtMaximumStock.Location = new System.Drawing.Point(396, 13);
            this.txtMaximumStock.MaxLength = 12;
            this.txtMaximumStock.Name = "txtMaximumStock";
            this.txtMaximumStock.Size = new System.Drawing.Size(94, 20);
            this.txtMaximumStock.TabIndex = 2;
            this.txtMaximumStock.Tag = "*";
            this.txtMaximumStock.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblMinStock
            // 
            this.lblMinStock.AutoSize = true;
            this.lblMinStock.Location = new System.Drawing.Point(10, 16);
            this.lblMinStock.Name = "lblMinStock";
            this.lblMinStock.Size = new System.Drawing.Size(58, 13);
            this.lblMinStock.TabIndex = 451;
            this.lblMinStock.Text = "Min Stock ";
            this.lblMinStock.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMaxStock
            // 
            this.lblMaxStock.AutoSize = true;
            this.lblMaxStock.Location = new System.Drawing.Point(302, 17);
            this.lblMaxStock.Name = "lblMaxStock";
            this.lblMaxStock.Size = new System.Drawing.Size(61, 13);
            this.lblMaxStock.TabIndex = 514;
            this.lblMaxStock.Text = "Max Stock ";
            this.lblMaxStock.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbMinStock
            // 
            this.cmbMinStock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMinStock.FormattingEnabled = true;
            this.cmbMinStock.Location = new System.Drawing.Point(193, 13);
            this.cmbMinStock.Margin = new System.Windows.Forms.Padding(2);
            this.cmbMinStock.Name = "cmbMinStock";
            this.cmbMinStock.Size = new System.Drawing.Size(94, 21);
            this.cmbMinStock.TabIndex = 1;
            // 
            // pnlPreCossting
            // 
            this.pnlPreCossting.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlPreCossting.Controls.Add(this.imgClosepnlPreCosting);
            this.pnlPreCossting.Controls.Add(this.imgPreCosting);
            this.pnlPreCossting.Controls.Add(this.label17);
            this.pnlPreCossting.Controls.Add(this.label16);
            this.pnlPreCossting.Controls.Add(this.label15);
            this.pnlPreCossting.Controls.Add(this.label18);
            this.pnlPreCossting.Controls.Add(this.cmbPreCostCostUnit);
            this.pnlPreCossting.Controls.Add(this.cmbPreCostLaborUnit);
            this.pnlPreCossting.Controls.Add(this.txtPreCostCost);
            this.pnlPreCossting.Controls.Add(this.txtPreCostLabor);
            this.pnlPreCossting.Controls.Add(this.cmbPreCostRateUnit);
            this.pnlPreCossting.Controls.Add(this.txtPreCostRate);
            this.pnlPreCossting.Controls.Add(this.label14);
            this.pnlPreCossting.Controls.Add(this.label13);
            this.pnlPreCossting.Controls.Add(this.label12);
            this.pnlPreCossting.Location = new System.Drawing.Point(356, 16);
            this.pnlPreCossting.Margin = new System.Windows.Forms.Padding(2);
            this.pnlPreCossting.Name = "pnlPreCossting";
            this.pnlPreCossting.Size = new System.Drawing.Size(369, 127);
            this.pnlPreCossting.TabIndex = 525;
            this.pnlPreCossting.Visible = false;
            this.pnlPreCossting.Leave += new System.EventHandler(this.pnlPreCossting_Leave);
            // 
            // imgClosepnlPreCosting
            // 
            this.imgClosepnlPreCosting.BackgroundImage = global::FentaNia.LanvaRio.Properties.Resources.TitleBar;
            this.imgClosepnlPreCosting.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgClosepnlPreCosting.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.imgClosepnlPreCosting.Location = new System.Drawing.Point(342, 1);
            this.imgClosepnlPreCosting.Margin = new System.Windows.Forms.Padding(0);
            this.imgClosepnlPreCosting.Name = "imgClosepnlPreCosting";
            this.imgClosepnlPreCosting.Size = new System.Drawing.Size(23, 21);
            this.imgClosepnlPreCosting.TabIndex = 550;
            this.imgClosepnlPreCosting.TabStop = false;
            this.imgClosepnlPreCosting.Click += new System.EventHandler(this.imgClosepnlPreCosting_Click);
            // 
            // imgPreCosting
            // 
            this.imgPreCosting.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.imgPreCosting.ForeColor = System.Drawing.Color.White;
            this.imgPreCosting.Image = ((System.Drawing.Image)(resources.GetObject("imgPreCosting.Image")));
            this.imgPreCosting.Location = new System.Drawing.Point(-1, 1);
            this.imgPreCosting.Name = "imgPreCosting";
            this.imgPreCosting.Size = new System.Drawing.Size(369, 21);
            this.imgPreCosting.TabIndex = 548;
            this.imgPreCosting.Text = "Costing Rate";
            this.imgPreCosting.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(236, 87);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(21, 26);
            this.label17.TabIndex = 547;
            this.label17.Text = "/";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(236, 57);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(21, 26);
            this.label16.TabIndex = 546;
            this.label16.Text = "/";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(236, 27);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(21, 26);
            this.label15.TabIndex = 545;
            this.label15.Text = "/";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(6, 3);
            this.label18.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(61, 13);
            this.label18.TabIndex = 544;
            this.label18.Text = "Pre Costing";
            // 
            // cmbPreCostCostUnit
            // 
            this.cmbPreCostCostUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPreCostCostUnit.Enabled = false;
            this.cmbPreCostCostUnit.FormattingEnabled = true;
            this.cmbPreCostCostUnit.Items.AddRange(new object[] {
            "Pack",
            "Qty/Pack"});
            this.cmbPreCostCostUnit.Location = new System.Drawing.Point(264, 91);
            this.cmbPreCostCostUnit.Margin = new System.Windows.Forms.Padding(2);
            this.cmbPreCostCostUnit.Name = "cmbPreCostCostUnit";
            this.cmbPreCostCostUnit.Size = new System.Drawing.Size(94, 21);
            this.cmbPreCostCostUnit.TabIndex = 541;
            this.cmbPreCostCostUnit.Tag = "";
            // 
            // cmbPreCostLaborUnit
            // 
            this.cmbPreCostLaborUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPreCostLaborUnit.Enabled = false;
            this.cmbPreCostLaborUnit.FormattingEnabled = true;
            this.cmbPreCostLaborUnit.Items.AddRange(new object[] {
            "Pack",
            "Qty/Pack"});
            this.cmbPreCostLaborUnit.Location = new System.Drawing.Point(264, 61);
            this.cmbPreCostLaborUnit.Margin = new System.Windows.Forms.Padding(2);
            this.cmbPreCostLaborUnit.Name = "cmbPreCostLaborUnit";
            this.cmbPreCostLaborUnit.Size = new System.Drawing.Size(94, 21);
            this.cmbPreCostLaborUnit.TabIndex = 540;
            this.cmbPreCostLaborUnit.Tag = "";
            // 
            // txtPreCostCost
            // 
            this.txtPreCostCost.Enabled = false;
            this.txtPreCostCost.Location = new System.Drawing.Point(104, 91);
            this.txtPreCostCost.MaxLength = 12;
            this.txtPreCostCost.Name = "txtPreCostCost";
            this.txtPreCostCost.ReadOnly = true;
            this.txtPreCostCost.Size = new System.Drawing.Size(121, 20);
            this.txtPreCostCost.TabIndex = 17;
            this.txtPreCostCost.Tag = "*";
            this.txtPreCostCost.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPreCostCost.Enter += new System.EventHandler(this.txtPreCostCost_Enter);
            this.txtPreCostCost.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPreCostRate_KeyPress);
            this.txtPreCostCost.Leave += new System.EventHandler(this.txtPreCostCost_Leave);
            // 
            // txtPreCostLabor
            // 
            this.txtPreCostLabor.Location = new System.Drawing.Point(104, 61);
            this.txtPreCostLabor.MaxLength = 12;
            this.txtPreCostLabor.Name = "txtPreCostLabor";
            this.txtPreCostLabor.Size = new System.Drawing.Size(121, 20);
            this.txtPreCostLabor.TabIndex = 16;
            this.txtPreCostLabor.Tag = "*";
            this.txtPreCostLabor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPreCostLabor.Enter += new System.EventHandler(this.txtPreCostLabor_Enter);
            this.txtPreCostLabor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPreCostLabor_KeyDown);
            this.txtPreCostLabor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPreCostRate_KeyPress);
            this.txtPreCostLabor.Leave += new System.EventHandler(this.txtPreCostLabor_Leave);
            // 
            // cmbPreCostRateUnit
            // 
            this.cmbPreCostRateUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPreCostRateUnit.FormattingEnabled = true;
            this.cmbPreCostRateUnit.Items.AddRange(new object[] {
            "Pack",
            "Qty/Pack"});
            this.cmbPreCostRateUnit.Location = new System.Drawing.Point(264, 31);
            this.cmbPreCostRateUnit.Margin = new System.Windows.Forms.Padding(2);
            this.cmbPreCostRateUnit.Name = "cmbPreCostRateUnit";
            this.cmbPreCostRateUnit.Size = new System.Drawing.Size(94, 21);
            this.cmbPreCostRateUnit.TabIndex = 15;
            this.cmbPreCostRateUnit.Tag = "";
            this.cmbPreCostRateUnit.SelectedIndexChanged += new System.EventHandler(this.cmbPreCostRateUnit_SelectedIndexChanged);
            // 
            // txtPreCostRate
            // 
            this.txtPreCostRate.Location = new System.Drawing.Point(104, 31);
            this.txtPreCostRate.MaxLength = 12;
            this.txtPreCostRate.Name = "txtPreCostRate";
            this.txtPreCostRate.Size = new System.Drawing.Size(121, 20);
            this.txtPreCostRate.TabIndex = 13;
            this.txtPreCostRate.Tag = "*";
            this.txtPreCostRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPreCostRate.Enter += new System.EventHandler(this.txtPreCostRate_Enter);
            this.txtPreCostRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPreCostRate_KeyPress);
            this.txtPreCostRate.Leave += new System.EventHandler(this.txtPreCostRate_Leave);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(28, 94);
            this.label14.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(28, 13);
            this.label14.TabIndex = 535;
            this.label14.Text = "Cost";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(28, 64);
            this.label13.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(34, 13);
            this.label13.TabIndex = 534;
            this.label13.Text = "Labor";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(28, 34);
            this.label12.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(30, 13);
            this.label12.TabIndex = 533;
            this.label12.Text = "Rate";
            // 
            // cmbMaxStock
            // 
            this.cmbMaxStock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMaxStock.FormattingEnabled = true;
            this.cmbMaxStock.Location = new System.Drawing.Point(520, 13);
            this.cmbMaxStock.Margin = new System.Windows.Forms.Padding(2);
            this.cmbMaxStock.Name = "cmbMaxStock";
            this.cmbMaxStock.Size = new System.Drawing.Size(94, 21);
            this.cmbMaxStock.TabIndex = 3;
            // 
            // lblStockType
            // 
            this.lblStockType.AutoSize = true;
            this.lblStockType.Location = new System.Drawing.Point(14, 161);
            this.lblStockType.Name = "lblStockType";
            this.lblStockType.Size = new System.Drawing.Size(62, 13);
            this.lblStockType.TabIndex = 520;
            this.lblStockType.Text = "Stock Type";
            this.lblStockType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbStockType
            // 
            this.cmbStockType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStockType.FormattingEnabled = true;
            this.cmbStockType.Items.AddRange(new object[] {
            "Qty",
            "Weight",
            "Other"});
            this.cmbStockType.Location = new System.Drawing.Point(100, 157);
            this.cmbStockType.Margin = new System.Windows.Forms.Padding(2);
            this.cmbStockType.Name = "cmbStockType";
            this.cmbStockType.Size = new System.Drawing.Size(94, 21);
            this.cmbStockType.TabIndex = 9;
            this.cmbStockType.Leave += new System.EventHandler(this.cmbStockType_Leave);
            // 
            // btnPopUpAddNewItemType
            // 
            this.btnPopUpAddNewItemType.Image = global::FentaNia.LanvaRio.Properties.Resources.AddOnTheFly_Icon;
            this.btnPopUpAddNewItemType.Location = new System.Drawing.Point(355, 97);
            this.btnPopUpAddNewItemType.Name = "btnPopUpAddNewItemType";
            this.btnPopUpAddNewItemType.Size = new System.Drawing.Size(27, 22);
            this.btnPopUpAddNewItemType.TabIndex = 6;
            this.btnPopUpAddNewItemType.TabStop = false;
            this.btnPopUpAddNewItemType.UseVisualStyleBackColor = true;
            this.btnPopUpAddNewItemType.Click += new System.EventHandler(this.btnPopUpAddNewItemType_Click);
            // 
            // gbRate
            // 
            this.gbRate.Controls.Add(this.cmbMinRate);
            this.gbRate.Controls.Add(this.txtMinRate);
            this.gbRate.Controls.Add(this.lblMinRate);
            this.gbRate.Controls.Add(this.lblProfit);
            this.gbRate.Controls.Add(this.txtProfit);
            this.gbRate.Controls.Add(this.cmbprofit);
            this.gbRate.Location = new System.Drawing.Point(9, 183);
            this.gbRate.Name = "gbRate";
            this.gbRate.Size = new System.Drawing.Size(780, 53);
            this.gbRate.TabIndex = 9;
            this.gbRate.TabStop = false;
            this.gbRate.Text = "Rate Limit";
            this.gbRate.Enter += new System.EventHandler(this.gbRate_Enter);
            // 
            // cmbMinRate
            // 
            this.cmbMinRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMinRate.FormattingEnabled = true;
            this.cmbMinRate.Items.AddRange(new object[] {
            "%",
            "Amount"});
            this.cmbMinRate.Location = new System.Drawing.Point(520, 19);
            this.cmbMinRate.Margin = new System.Windows.Forms.Padding(2);
            this.cmbMinRate.Name = "cmbMinRate";
            this.cmbMinRate.Size = new System.Drawing.Size(94, 21);
            this.cmbMinRate.TabIndex = 3;
            this.cmbMinRate.Tag = "";
            // 
            // txtMinRate
            // 
            this.txtMinRate.Location = new System.Drawing.Point(395, 19);
            this.txtMinRate.MaxLength = 10;
            this.txtMinRate.Name = "txtMinRate";
            this.txtMinRate.Size = new System.Drawing.Size(94, 20);
            this.txtMinRate.TabIndex = 2;
            this.txtMinRate.Tag = "*";
            this.txtMinRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMinRate.Leave += new System.EventHandler(this.txtMinRate_Leave);
            // 
            // lblMinRate
            // 
            this.lblMinRate.AutoSize = true;
            this.lblMinRate.Location = new System.Drawing.Point(313, 23);
            this.lblMinRate.Name = "lblMinRate";
            this.lblMinRate.Size = new System.Drawing.Size(59, 13);
            this.lblMinRate.TabIndex = 440;
            this.lblMinRate.Text = "Min Margin";
            this.lblMinRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblProfit
            // 
            this.lblProfit.AutoSize = true;
            this.lblProfit.Location = new System.Drawing.Point(14, 22);
            this.lblProfit.Name = "lblProfit";
            this.lblProfit.Size = new System.Drawing.Size(34, 13);
            this.lblProfit.TabIndex = 4;
            this.lblProfit.Text = "Profit ";
            this.lblProfit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtProfit
            // 
            this.txtProfit.Location = new System.Drawing.Point(92, 19);
            this.txtProfit.MaxLength = 4;
            this.txtProfit.Name = "txtProfit";
            this.txtProfit.Size = new System.Drawing.Size(94, 20);
            this.txtProfit.TabIndex = 0;
            this.txtProfit.Tag = "*";
            this.txtProfit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtProfit.Enter += new System.EventHandler(this.txtProfit_Enter);
            this.txtProfit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForTwoDigit);
            this.txtProfit.Leave += new System.EventHandler(this.txtProfit_Leave);
            // 
            // cmbprofit
            // 
            this.cmbprofit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbprofit.FormattingEnabled = true;
            this.cmbprofit.Items.AddRange(new object[] {
            "%",
            "Amount"});
            this.cmbprofit.Location = new System.Drawing.Point(193, 19);
            this.cmbprofit.Margin = new System.Windows.Forms.Padding(2);
            this.cmbprofit.Name = "cmbprofit";
            this.cmbprofit.Size = new System.Drawing.Size(94, 21);
            this.cmbprofit.TabIndex = 1;
            this.cmbprofit.Tag = "";
            // 
            // pnlBranch
            // 
            this.pnlBranch.Controls.Add(this.lblCompanyList);
            this.pnlBranch.Controls.Add(this.chkBranchList);
            this.pnlBranch.Location = new System.Drawing.Point(633, 9);
            this.pnlBranch.Name = "pnlBranch";
            this.pnlBranch.Size = new System.Drawing.Size(155, 95);
            this.pnlBranch.TabIndex = 509;
            this.pnlBranch.Visible = false;
            // 
            // lblCompanyList
            // 
            this.lblCompanyList.Location = new System.Drawing.Point(3, 4);
            this.lblCompanyList.Name = "lblCompanyList";
            this.lblCompanyList.Size = new System.Drawing.Size(125, 18);
            this.lblCompanyList.TabIndex = 503;
            this.lblCompanyList.Text = "Branch List";
            this.lblCompanyList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkBranchList
            // 
            this.chkBranchList.FormattingEnabled = true;
            this.chkBranchList.Location = new System.Drawing.Point(3, 26);
            this.chkBranchList.Name = "chkBranchList";
            this.chkBranchList.Size = new System.Drawing.Size(149, 64);
            this.chkBranchList.TabIndex = 0;
            // 
            // chkIsActive
            // 
            this.chkIsActive.AutoSize = true;
            this.chkIsActive.Checked = true;
            this.chkIsActive.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIsActive.Location = new System.Drawing.Point(101, 424);
            this.chkIsActive.Name = "chkIsActive";
            this.chkIsActive.Size = new System.Drawing.Size(67, 17);
            this.chkIsActive.TabIndex = 12;
            this.chkIsActive.Text = "Is Active";
            this.chkIsActive.UseVisualStyleBackColor = true;
            this.chkIsActive.Leave += new System.EventHandler(this.chkIsActive_Leave);
            // 
            // txtHSN
            // 
            this.txtHSN.Location = new System.Drawing.Point(227, 127);
            this.txtHSN.MaxLength = 10;
            this.txtHSN.Name = "txtHSN";
            this.txtHSN.Size = new System.Drawing.Size(59, 20);
            this.txtHSN.TabIndex = 8;
            this.txtHSN.Tag = "*";
            this.txtHSN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtHSN.Visible = false;
            this.txtHSN.Enter += new System.EventHandler(this.txtHSN_Enter);
            this.txtHSN.Leave += new System.EventHandler(this.txtHSN_Leave);
            // 
            // lblHSN
            // 
            this.lblHSN.AutoSize = true;
            this.lblHSN.Location = new System.Drawing.Point(197, 130);
            this.lblHSN.Name = "lblHSN";
            this.lblHSN.Size = new System.Drawing.Size(33, 13);
            this.lblHSN.TabIndex = 0;
            this.lblHSN.Text = "HSN ";
            this.lblHSN.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblHSN.Visible = false;
            // 
            // cmbSupplierID
            // 
            this.cmbSupplierID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbSupplierID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSupplierID.FormattingEnabled = true;
            this.cmbSupplierID.Location = new System.Drawing.Point(100, 68);
            this.cmbSupplierID.Margin = new System.Windows.Forms.Padding(2);
            this.cmbSupplierID.Name = "cmbSupplierID";
            this.cmbSupplierID.Size = new System.Drawing.Size(250, 21);
            this.cmbSupplierID.TabIndex = 4;
            this.cmbSupplierID.Tag = "";
            this.cmbSupplierID.Enter += new System.EventHandler(this.cmbSupplierID_Enter);
            this.cmbSupplierID.Leave += new System.EventHandler(this.cmbSupplierID_Leave);
            // 
            // pnlExtraField
            // 
            this.pnlExtraField.Controls.Add(this.lblExtraField4);
            this.pnlExtraField.Controls.Add(this.txtExtraField3);
            this.pnlExtraField.Controls.Add(this.lblExtraField3);
            this.pnlExtraField.Controls.Add(this.lblExtraField2);
            this.pnlExtraField.Controls.Add(this.txtExtraField2);
            this.pnlExtraField.Controls.Add(this.txtExtraField1);
            this.pnlExtraField.Controls.Add(this.lblExtraField1);
            this.pnlExtraField.Location = new System.Drawing.Point(9, 529);
            this.pnlExtraField.Margin = new System.Windows.Forms.Padding(2);
            this.pnlExtraField.Name = "pnlExtraField";
            this.pnlExtraField.Size = new System.Drawing.Size(506, 69);
            this.pnlExtraField.TabIndex = 7;
            this.pnlExtraField.Visible = false;
            // 
            // lblExtraField4
            // 
            this.lblExtraField4.Location = new System.Drawing.Point(276, 43);
            this.lblExtraField4.Name = "lblExtraField4";
            this.lblExtraField4.Size = new System.Drawing.Size(85, 20);
            this.lblExtraField4.TabIndex = 524;
            this.lblExtraField4.Text = "Extra Field4 ";
            this.lblExtraField4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtExtraField3
            // 
            this.txtExtraField3.Location = new System.Drawing.Point(380, 10);
            this.txtExtraField3.MaxLength = 10;
            this.txtExtraField3.Name = "txtExtraField3";
            this.txtExtraField3.Size = new System.Drawing.Size(115, 20);
            this.txtExtraField3.TabIndex = 2;
            this.txtExtraField3.Tag = "*";
            this.txtExtraField3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtExtraField3.Enter += new System.EventHandler(this.txtExtraField3_Enter);
            this.txtExtraField3.Leave += new System.EventHandler(this.txtExtraField3_Leave);
            // 
            // lblExtraField3
            // 
            this.lblExtraField3.Location = new System.Drawing.Point(275, 11);
            this.lblExtraField3.Name = "lblExtraField3";
            this.lblExtraField3.Size = new System.Drawing.Size(85, 18);
            this.lblExtraField3.TabIndex = 523;
            this.lblExtraField3.Text = "Extra Field3 ";
            this.lblExtraField3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblExtraField2
            // 
            this.lblExtraField2.Location = new System.Drawing.Point(7, 44);
            this.lblExtraField2.Name = "lblExtraField2";
            this.lblExtraField2.Size = new System.Drawing.Size(86, 18);
            this.lblExtraField2.TabIndex = 517;
            this.lblExtraField2.Text = "Extra Field2 ";
            this.lblExtraField2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtExtraField2
            // 
            this.txtExtraField2.Location = new System.Drawing.Point(122, 43);
            this.txtExtraField2.MaxLength = 10;
            this.txtExtraField2.Name = "txtExtraField2";
            this.txtExtraField2.Size = new System.Drawing.Size(120, 20);
            this.txtExtraField2.TabIndex = 1;
            this.txtExtraField2.Tag = "*";
            this.txtExtraField2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtExtraField2.Enter += new System.EventHandler(this.txtExtraField2_Enter);
            this.txtExtraField2.Leave += new System.EventHandler(this.txtExtraField2_Leave);
            // 
            // txtExtraField1
            // 
            this.txtExtraField1.Location = new System.Drawing.Point(122, 10);
            this.txtExtraField1.MaxLength = 10;
            this.txtExtraField1.Name = "txtExtraField1";
            this.txtExtraField1.Size = new System.Drawing.Size(120, 20);
            this.txtExtraField1.TabIndex = 0;
            this.txtExtraField1.Tag = "*";
            this.txtExtraField1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtExtraField1.Enter += new System.EventHandler(this.txtExtraField1_Enter);
            this.txtExtraField1.Leave += new System.EventHandler(this.txtExtraField1_Leave);
            // 
            // lblExtraField1
            // 
            this.lblExtraField1.Location = new System.Drawing.Point(7, 11);
            this.lblExtraField1.Name = "lblExtraField1";
            this.lblExtraField1.Size = new System.Drawing.Size(86, 18);
            this.lblExtraField1.TabIndex = 518;
            this.lblExtraField1.Text = "Extra Field1 ";
            this.lblExtraField1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbItemType
            // 
            this.cmbItemType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbItemType.DropDownWidth = 150;
            this.cmbItemType.FormattingEnabled = true;
            this.cmbItemType.Location = new System.Drawing.Point(100, 97);
            this.cmbItemType.Margin = new System.Windows.Forms.Padding(2);
            this.cmbItemType.Name = "cmbItemType";
            this.cmbItemType.Size = new System.Drawing.Size(250, 21);
            this.cmbItemType.TabIndex = 5;
            this.cmbItemType.Tag = "";
            this.cmbItemType.Enter += new System.EventHandler(this.cmbItemType_Enter);
            this.cmbItemType.Leave += new System.EventHandler(this.cmbItemType_Leave);
            // 
            // lblItemType
            // 
            this.lblItemType.AutoSize = true;
            this.lblItemType.Location = new System.Drawing.Point(14, 101);
            this.lblItemType.Name = "lblItemType";
            this.lblItemType.Size = new System.Drawing.Size(57, 13);
            this.lblItemType.TabIndex = 507;
            this.lblItemType.Text = "Item Type ";
            this.lblItemType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grbImg
            // 
            this.grbImg.Controls.Add(this.btnClear);
            this.grbImg.Controls.Add(this.btnBrowser);
            this.grbImg.Controls.Add(this.pbItemImage);
            this.grbImg.Location = new System.Drawing.Point(523, 473);
            this.grbImg.Name = "grbImg";
            this.grbImg.Size = new System.Drawing.Size(268, 142);
            this.grbImg.TabIndex = 13;
            this.grbImg.TabStop = false;
            this.grbImg.Text = "Image";
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(148, 111);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(115, 26);
            this.btnClear.TabIndex = 1;
            this.btnClear.Tag = "*";
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnBrowser
            // 
            this.btnBrowser.Location = new System.Drawing.Point(8, 111);
            this.btnBrowser.Name = "btnBrowser";
            this.btnBrowser.Size = new System.Drawing.Size(124, 26);
            this.btnBrowser.TabIndex = 0;
            this.btnBrowser.Tag = "*";
            this.btnBrowser.Text = "Browse...";
            this.btnBrowser.UseVisualStyleBackColor = true;
            this.btnBrowser.Click += new System.EventHandler(this.btnBrowser_Click);
            // 
            // pbItemImage
            // 
            this.pbItemImage.Location = new System.Drawing.Point(5, 17);
            this.pbItemImage.Name = "pbItemImage";
            this.pbItemImage.Size = new System.Drawing.Size(259, 90);
            this.pbItemImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbItemImage.TabIndex = 0;
            this.pbItemImage.TabStop = false;
            // 
            // gblegal
            // 
            this.gblegal.Controls.Add(this.cmbGstOs);
            this.gblegal.Controls.Add(this.txtExtraField4);
            this.gblegal.Controls.Add(this.lblGstOs);
            this.gblegal.Controls.Add(this.cmbGSTLocal);
            this.gblegal.Controls.Add(this.txtQtyPerPack);
            this.gblegal.Controls.Add(this.lblQtyPerPack);
            this.gblegal.Controls.Add(this.lblLocation);
            this.gblegal.Controls.Add(this.lblGSTLocal);
            this.gblegal.Controls.Add(this.label7);
            this.gblegal.Controls.Add(this.cmbStockUnit);
            this.gblegal.Controls.Add(this.lblOpeningPack);
            this.gblegal.Controls.Add(this.cmbLocation);
            this.gblegal.Controls.Add(this.txtOpeningPack);
            this.gblegal.Location = new System.Drawing.Point(8, 544);
            this.gblegal.Name = "gblegal";
            this.gblegal.Size = new System.Drawing.Size(504, 84);
            this.gblegal.TabIndex = 8;
            this.gblegal.TabStop = false;
            this.gblegal.Text = "Legal";
            this.gblegal.Visible = false;
            // 
            // cmbGstOs
            // 
            this.cmbGstOs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGstOs.FormattingEnabled = true;
            this.cmbGstOs.Location = new System.Drawing.Point(356, 51);
            this.cmbGstOs.Margin = new System.Windows.Forms.Padding(2);
            this.cmbGstOs.Name = "cmbGstOs";
            this.cmbGstOs.Size = new System.Drawing.Size(138, 21);
            this.cmbGstOs.TabIndex = 2;
            this.cmbGstOs.Visible = false;
            // 
            // txtExtraField4
            // 
            this.txtExtraField4.Location = new System.Drawing.Point(258, 26);
            this.txtExtraField4.MaxLength = 10;
            this.txtExtraField4.Name = "txtExtraField4";
            this.txtExtraField4.Size = new System.Drawing.Size(115, 20);
            this.txtExtraField4.TabIndex = 3;
            this.txtExtraField4.Tag = "*";
            this.txtExtraField4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtExtraField4.Enter += new System.EventHandler(this.txtExtraField4_Enter);
            this.txtExtraField4.Leave += new System.EventHandler(this.txtExtraField4_Leave);
            // 
            // lblGstOs
            // 
            this.lblGstOs.Location = new System.Drawing.Point(275, 53);
            this.lblGstOs.Name = "lblGstOs";
            this.lblGstOs.Size = new System.Drawing.Size(63, 16);
            this.lblGstOs.TabIndex = 453;
            this.lblGstOs.Text = "GST OS ";
            this.lblGstOs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblGstOs.Visible = false;
            // 
            // cmbGSTLocal
            // 
            this.cmbGSTLocal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGSTLocal.FormattingEnabled = true;
            this.cmbGSTLocal.Location = new System.Drawing.Point(122, 51);
            this.cmbGSTLocal.Margin = new System.Windows.Forms.Padding(2);
            this.cmbGSTLocal.Name = "cmbGSTLocal";
            this.cmbGSTLocal.Size = new System.Drawing.Size(134, 21);
            this.cmbGSTLocal.TabIndex = 1;
            this.cmbGSTLocal.Visible = false;
            // 
            // txtQtyPerPack
            // 
            this.txtQtyPerPack.Location = new System.Drawing.Point(293, 30);
            this.txtQtyPerPack.MaxLength = 6;
            this.txtQtyPerPack.Name = "txtQtyPerPack";
            this.txtQtyPerPack.Size = new System.Drawing.Size(94, 20);
            this.txtQtyPerPack.TabIndex = 2;
            this.txtQtyPerPack.Tag = "*";
            this.txtQtyPerPack.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQtyPerPack.Enter += new System.EventHandler(this.txtQtyPerPack_Enter);
            this.txtQtyPerPack.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForThreeDigit);
            this.txtQtyPerPack.Leave += new System.EventHandler(this.txtQtyPerPack_Leave);
            // 
            // lblQtyPerPack
            // 
            this.lblQtyPerPack.AutoSize = true;
            this.lblQtyPerPack.Location = new System.Drawing.Point(310, 5);
            this.lblQtyPerPack.Name = "lblQtyPerPack";
            this.lblQtyPerPack.Size = new System.Drawing.Size(56, 13);
            this.lblQtyPerPack.TabIndex = 454;
            this.lblQtyPerPack.Text = "Qty/Pack ";
            this.lblQtyPerPack.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblLocation
            // 
            this.lblLocation.AutoSize = true;
            this.lblLocation.Location = new System.Drawing.Point(263, 52);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(51, 13);
            this.lblLocation.TabIndex = 449;
            this.lblLocation.Text = "Location ";
            this.lblLocation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblGSTLocal
            // 
            this.lblGSTLocal.Location = new System.Drawing.Point(7, 52);
            this.lblGSTLocal.Name = "lblGSTLocal";
            this.lblGSTLocal.Size = new System.Drawing.Size(89, 18);
            this.lblGSTLocal.TabIndex = 1;
            this.lblGSTLocal.Text = "GST Local ";
            this.lblGSTLocal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblGSTLocal.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(11, 38);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(60, 13);
            this.label7.TabIndex = 3;
            this.label7.Text = "Stock Unit ";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbStockUnit
            // 
            this.cmbStockUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStockUnit.FormattingEnabled = true;
            this.cmbStockUnit.Location = new System.Drawing.Point(126, 17);
            this.cmbStockUnit.Margin = new System.Windows.Forms.Padding(2);
            this.cmbStockUnit.Name = "cmbStockUnit";
            this.cmbStockUnit.Size = new System.Drawing.Size(94, 21);
            this.cmbStockUnit.TabIndex = 0;
            // 
            // lblOpeningPack
            // 
            this.lblOpeningPack.AutoSize = true;
            this.lblOpeningPack.Location = new System.Drawing.Point(-6, 7);
            this.lblOpeningPack.Name = "lblOpeningPack";
            this.lblOpeningPack.Size = new System.Drawing.Size(35, 13);
            this.lblOpeningPack.TabIndex = 435;
            this.lblOpeningPack.Text = "Pack ";
            this.lblOpeningPack.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbLocation
            // 
            this.cmbLocation.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbLocation.FormattingEnabled = true;
            this.cmbLocation.Location = new System.Drawing.Point(332, 48);
            this.cmbLocation.Margin = new System.Windows.Forms.Padding(2);
            this.cmbLocation.Name = "cmbLocation";
            this.cmbLocation.Size = new System.Drawing.Size(94, 21);
            this.cmbLocation.TabIndex = 6;
            this.cmbLocation.Enter += new System.EventHandler(this.cmbLocation_Enter);
            this.cmbLocation.Leave += new System.EventHandler(this.cmbLocation_Leave);
            // 
            // txtOpeningPack
            // 
            this.txtOpeningPack.Location = new System.Drawing.Point(81, -3);
            this.txtOpeningPack.MaxLength = 10;
            this.txtOpeningPack.Name = "txtOpeningPack";
            this.txtOpeningPack.Size = new System.Drawing.Size(94, 20);
            this.txtOpeningPack.TabIndex = 1;
            this.txtOpeningPack.Tag = "*";
            this.txtOpeningPack.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOpeningPack.Enter += new System.EventHandler(this.txtOpeningPack_Enter);
            this.txtOpeningPack.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForThreeDigit);
            this.txtOpeningPack.Leave += new System.EventHandler(this.txtOpeningPack_Leave);
            // 
            // lblSupplier
            // 
            this.lblSupplier.AutoSize = true;
            this.lblSupplier.Location = new System.Drawing.Point(14, 72);
            this.lblSupplier.Name = "lblSupplier";
            this.lblSupplier.Size = new System.Drawing.Size(48, 13);
            this.lblSupplier.TabIndex = 6;
            this.lblSupplier.Text = "Supplier ";
            this.lblSupplier.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbProfit
            // 
            this.gbProfit.Controls.Add(this.btnCalculatePreCosing);
            this.gbProfit.Controls.Add(this.btnCostingRate);
            this.gbProfit.Controls.Add(this.txtPaidLabor);
            this.gbProfit.Controls.Add(this.txtPcRate);
            this.gbProfit.Controls.Add(this.label2);
            this.gbProfit.Controls.Add(this.label3);
            this.gbProfit.Controls.Add(this.cmbPerchasePer);
            this.gbProfit.Controls.Add(this.lblQtyPack);
            this.gbProfit.Controls.Add(this.btnUpdatePriceList);
            this.gbProfit.Controls.Add(this.lblPer);
            this.gbProfit.Controls.Add(this.lblRate);
            this.gbProfit.Controls.Add(this.lblQtyUnit);
            this.gbProfit.Controls.Add(this.lblPack);
            this.gbProfit.Controls.Add(this.label6);
            this.gbProfit.Controls.Add(this.label4);
            this.gbProfit.Controls.Add(this.txtSaleRate);
            this.gbProfit.Controls.Add(this.txtPurcahseRate);
            this.gbProfit.Controls.Add(this.cmbSalePer);
            this.gbProfit.Controls.Add(this.cmbSaleQtyUnit);
            this.gbProfit.Controls.Add(this.cmbPurchaseQtyUnit);
            this.gbProfit.Controls.Add(this.txtSaleQtyPack);
            this.gbProfit.Controls.Add(this.txtPurchaseQtyPack);
            this.gbProfit.Controls.Add(this.cmbSalePack);
            this.gbProfit.Controls.Add(this.cmbPurchasePack);
            this.gbProfit.Controls.Add(this.lblSale);
            this.gbProfit.Controls.Add(this.lblPurchase);
            this.gbProfit.Location = new System.Drawing.Point(8, 242);
            this.gbProfit.Name = "gbProfit";
            this.gbProfit.Size = new System.Drawing.Size(783, 125);
            this.gbProfit.TabIndex = 10;
            this.gbProfit.TabStop = false;
            this.gbProfit.Text = "Packet and Rate";
            // 
            // btnCalculatePreCosing
            // 
            this.btnCalculatePreCosing.Location = new System.Drawing.Point(627, 63);
            this.btnCalculatePreCosing.Name = "btnCalculatePreCosing";
            this.btnCalculatePreCosing.Size = new System.Drawing.Size(151, 23);
            this.btnCalculatePreCosing.TabIndex = 14;
            this.btnCalculatePreCosing.Tag = "*";
            this.btnCalculatePreCosing.Text = "Calculate Pre Costing";
            this.btnCalculatePreCosing.UseVisualStyleBackColor = true;
            this.btnCalculatePreCosing.Visible = false;
            this.btnCalculatePreCosing.Click += new System.EventHandler(this.btnCalculatePreCosing_Click);
            // 
            // btnCostingRate
            // 
            this.btnCostingRate.Location = new System.Drawing.Point(627, 31);
            this.btnCostingRate.Name = "btnCostingRate";
            this.btnCostingRate.Size = new System.Drawing.Size(151, 23);
            this.btnCostingRate.TabIndex = 13;
            this.btnCostingRate.Tag = "*";
            this.btnCostingRate.Text = "Costing Rate";
            this.btnCostingRate.UseVisualStyleBackColor = true;
            this.btnCostingRate.Visible = false;
            this.btnCostingRate.Click += new System.EventHandler(this.button2_Click);
            // 
            // txtPaidLabor
            // 
            this.txtPaidLabor.Location = new System.Drawing.Point(194, 94);
            this.txtPaidLabor.MaxLength = 4;
            this.txtPaidLabor.Name = "txtPaidLabor";
            this.txtPaidLabor.Size = new System.Drawing.Size(106, 20);
            this.txtPaidLabor.TabIndex = 532;
            this.txtPaidLabor.Tag = "*";
            this.txtPaidLabor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPaidLabor.Visible = false;
            // 
            // txtPcRate
            // 
            this.txtPcRate.Location = new System.Drawing.Point(396, 94);
            this.txtPcRate.MaxLength = 10;
            this.txtPcRate.Name = "txtPcRate";
            this.txtPcRate.Size = new System.Drawing.Size(94, 20);
            this.txtPcRate.TabIndex = 10;
            this.txtPcRate.Tag = "*";
            this.txtPcRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPcRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPcRate_KeyPress);
            this.txtPcRate.Leave += new System.EventHandler(this.txtPcRate_Leave);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(78, 95);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(97, 18);
            this.label2.TabIndex = 531;
            this.label2.Text = "Paid Labor";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(313, 95);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(50, 13);
            this.label3.TabIndex = 442;
            this.label3.Text = "Min Rate";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbPerchasePer
            // 
            this.cmbPerchasePer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPerchasePer.FormattingEnabled = true;
            this.cmbPerchasePer.Items.AddRange(new object[] {
            "Pack",
            "Qty/Pack"});
            this.cmbPerchasePer.Location = new System.Drawing.Point(520, 34);
            this.cmbPerchasePer.Margin = new System.Windows.Forms.Padding(2);
            this.cmbPerchasePer.Name = "cmbPerchasePer";
            this.cmbPerchasePer.Size = new System.Drawing.Size(94, 21);
            this.cmbPerchasePer.TabIndex = 4;
            this.cmbPerchasePer.Tag = "";
            this.cmbPerchasePer.Leave += new System.EventHandler(this.cmbPerchasePer_Leave);
            // 
            // lblQtyPack
            // 
            this.lblQtyPack.AutoSize = true;
            this.lblQtyPack.Location = new System.Drawing.Point(212, 15);
            this.lblQtyPack.Name = "lblQtyPack";
            this.lblQtyPack.Size = new System.Drawing.Size(56, 13);
            this.lblQtyPack.TabIndex = 530;
            this.lblQtyPack.Text = "Qty/Pack ";
            this.lblQtyPack.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnUpdatePriceList
            // 
            this.btnUpdatePriceList.Location = new System.Drawing.Point(571, 94);
            this.btnUpdatePriceList.Name = "btnUpdatePriceList";
            this.btnUpdatePriceList.Size = new System.Drawing.Size(206, 23);
            this.btnUpdatePriceList.TabIndex = 12;
            this.btnUpdatePriceList.TabStop = false;
            this.btnUpdatePriceList.Tag = "*";
            this.btnUpdatePriceList.Text = "Update Price List";
            this.btnUpdatePriceList.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnUpdatePriceList.UseVisualStyleBackColor = true;
            this.btnUpdatePriceList.Visible = false;
            // 
            // lblPer
            // 
            this.lblPer.AutoSize = true;
            this.lblPer.Location = new System.Drawing.Point(556, 17);
            this.lblPer.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblPer.Name = "lblPer";
            this.lblPer.Size = new System.Drawing.Size(23, 13);
            this.lblPer.TabIndex = 528;
            this.lblPer.Text = "Per";
            // 
            // lblRate
            // 
            this.lblRate.AutoSize = true;
            this.lblRate.Location = new System.Drawing.Point(427, 16);
            this.lblRate.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblRate.Name = "lblRate";
            this.lblRate.Size = new System.Drawing.Size(30, 13);
            this.lblRate.TabIndex = 527;
            this.lblRate.Text = "Rate";
            // 
            // lblQtyUnit
            // 
            this.lblQtyUnit.AutoSize = true;
            this.lblQtyUnit.Location = new System.Drawing.Point(329, 16);
            this.lblQtyUnit.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblQtyUnit.Name = "lblQtyUnit";
            this.lblQtyUnit.Size = new System.Drawing.Size(23, 13);
            this.lblQtyUnit.TabIndex = 526;
            this.lblQtyUnit.Text = "Qty";
            // 
            // lblPack
            // 
            this.lblPack.AutoSize = true;
            this.lblPack.Location = new System.Drawing.Point(123, 16);
            this.lblPack.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblPack.Name = "lblPack";
            this.lblPack.Size = new System.Drawing.Size(32, 13);
            this.lblPack.TabIndex = 524;
            this.lblPack.Text = "Pack";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(495, 63);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(23, 26);
            this.label6.TabIndex = 523;
            this.label6.Text = "/";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(496, 34);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(21, 26);
            this.label4.TabIndex = 522;
            this.label4.Text = "/";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtSaleRate
            // 
            this.txtSaleRate.Location = new System.Drawing.Point(395, 63);
            this.txtSaleRate.MaxLength = 10;
            this.txtSaleRate.Name = "txtSaleRate";
            this.txtSaleRate.Size = new System.Drawing.Size(94, 20);
            this.txtSaleRate.TabIndex = 8;
            this.txtSaleRate.Tag = "*";
            this.txtSaleRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSaleRate.Enter += new System.EventHandler(this.txtSaleRate_Enter);
            this.txtSaleRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForThreeDigit);
            this.txtSaleRate.Leave += new System.EventHandler(this.txtSaleRate_Leave);
            // 
            // txtPurcahseRate
            // 
            this.txtPurcahseRate.Location = new System.Drawing.Point(395, 34);
            this.txtPurcahseRate.MaxLength = 10;
            this.txtPurcahseRate.Name = "txtPurcahseRate";
            this.txtPurcahseRate.Size = new System.Drawing.Size(94, 20);
            this.txtPurcahseRate.TabIndex = 3;
            this.txtPurcahseRate.Tag = "*";
            this.txtPurcahseRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPurcahseRate.Enter += new System.EventHandler(this.txtPurcahseRate_Enter);
            this.txtPurcahseRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForThreeDigit);
            this.txtPurcahseRate.Leave += new System.EventHandler(this.txtPurcahseRate_Leave);
            // 
            // cmbSalePer
            // 
            this.cmbSalePer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSalePer.FormattingEnabled = true;
            this.cmbSalePer.Items.AddRange(new object[] {
            "Pack",
            "Qty/Pack"});
            this.cmbSalePer.Location = new System.Drawing.Point(520, 63);
            this.cmbSalePer.Margin = new System.Windows.Forms.Padding(2);
            this.cmbSalePer.Name = "cmbSalePer";
            this.cmbSalePer.Size = new System.Drawing.Size(94, 21);
            this.cmbSalePer.TabIndex = 9;
            this.cmbSalePer.Tag = "";
            // 
            // cmbSaleQtyUnit
            // 
            this.cmbSaleQtyUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSaleQtyUnit.FormattingEnabled = true;
            this.cmbSaleQtyUnit.Location = new System.Drawing.Point(293, 63);
            this.cmbSaleQtyUnit.Margin = new System.Windows.Forms.Padding(2);
            this.cmbSaleQtyUnit.Name = "cmbSaleQtyUnit";
            this.cmbSaleQtyUnit.Size = new System.Drawing.Size(94, 21);
            this.cmbSaleQtyUnit.TabIndex = 7;
            this.cmbSaleQtyUnit.Tag = "";
            this.cmbSaleQtyUnit.Leave += new System.EventHandler(this.cmbSaleQtyUnit_Leave);
            // 
            // cmbPurchaseQtyUnit
            // 
            this.cmbPurchaseQtyUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPurchaseQtyUnit.FormattingEnabled = true;
            this.cmbPurchaseQtyUnit.Location = new System.Drawing.Point(293, 34);
            this.cmbPurchaseQtyUnit.Margin = new System.Windows.Forms.Padding(2);
            this.cmbPurchaseQtyUnit.Name = "cmbPurchaseQtyUnit";
            this.cmbPurchaseQtyUnit.Size = new System.Drawing.Size(94, 21);
            this.cmbPurchaseQtyUnit.TabIndex = 2;
            this.cmbPurchaseQtyUnit.Tag = "";
            this.cmbPurchaseQtyUnit.SelectedIndexChanged += new System.EventHandler(this.cmbPurchaseQtyUnit_SelectedIndexChanged);
            this.cmbPurchaseQtyUnit.Leave += new System.EventHandler(this.cmbPurchaseQtyUnit_Leave);
            // 
            // txtSaleQtyPack
            // 
            this.txtSaleQtyPack.Location = new System.Drawing.Point(193, 63);
            this.txtSaleQtyPack.MaxLength = 6;
            this.txtSaleQtyPack.Name = "txtSaleQtyPack";
            this.txtSaleQtyPack.Size = new System.Drawing.Size(94, 20);
            this.txtSaleQtyPack.TabIndex = 6;
            this.txtSaleQtyPack.Tag = "*";
            this.txtSaleQtyPack.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSaleQtyPack.Enter += new System.EventHandler(this.txtSaleQtyPack_Enter);
            this.txtSaleQtyPack.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForInt);
            this.txtSaleQtyPack.Leave += new System.EventHandler(this.txtSaleQtyPack_Leave);
            // 
            // txtPurchaseQtyPack
            // 
            this.txtPurchaseQtyPack.Location = new System.Drawing.Point(193, 34);
            this.txtPurchaseQtyPack.MaxLength = 6;
            this.txtPurchaseQtyPack.Name = "txtPurchaseQtyPack";
            this.txtPurchaseQtyPack.Size = new System.Drawing.Size(94, 20);
            this.txtPurchaseQtyPack.TabIndex = 1;
            this.txtPurchaseQtyPack.Tag = "*";
            this.txtPurchaseQtyPack.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPurchaseQtyPack.Enter += new System.EventHandler(this.txtPurchaseQtyPack_Enter);
            this.txtPurchaseQtyPack.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForInt);
            this.txtPurchaseQtyPack.Leave += new System.EventHandler(this.txtPurchaseQtyPack_Leave);
            // 
            // cmbSalePack
            // 
            this.cmbSalePack.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSalePack.FormattingEnabled = true;
            this.cmbSalePack.Location = new System.Drawing.Point(92, 63);
            this.cmbSalePack.Margin = new System.Windows.Forms.Padding(2);
            this.cmbSalePack.Name = "cmbSalePack";
            this.cmbSalePack.Size = new System.Drawing.Size(94, 21);
            this.cmbSalePack.TabIndex = 5;
            this.cmbSalePack.Tag = "";
            this.cmbSalePack.Leave += new System.EventHandler(this.cmbSalePack_Leave);
            // 
            // cmbPurchasePack
            // 
            this.cmbPurchasePack.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPurchasePack.FormattingEnabled = true;
            this.cmbPurchasePack.Location = new System.Drawing.Point(92, 34);
            this.cmbPurchasePack.Margin = new System.Windows.Forms.Padding(2);
            this.cmbPurchasePack.Name = "cmbPurchasePack";
            this.cmbPurchasePack.Size = new System.Drawing.Size(94, 21);
            this.cmbPurchasePack.TabIndex = 0;
            this.cmbPurchasePack.Tag = "";
            this.cmbPurchasePack.Leave += new System.EventHandler(this.cmbPurchasePack_Leave);
            // 
            // lblSale
            // 
            this.lblSale.AutoSize = true;
            this.lblSale.Location = new System.Drawing.Point(7, 71);
            this.lblSale.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblSale.Name = "lblSale";
            this.lblSale.Size = new System.Drawing.Size(31, 13);
            this.lblSale.TabIndex = 0;
            this.lblSale.Text = "Sale ";
            // 
            // lblPurchase
            // 
            this.lblPurchase.AutoSize = true;
            this.lblPurchase.Location = new System.Drawing.Point(7, 42);
            this.lblPurchase.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblPurchase.Name = "lblPurchase";
            this.lblPurchase.Size = new System.Drawing.Size(55, 13);
            this.lblPurchase.TabIndex = 1;
            this.lblPurchase.Text = "Purchase ";
            // 
            // gbOpening
            // 
            this.gbOpening.Controls.Add(this.CmbOpeningQty);
            this.gbOpening.Controls.Add(this.txtQtyN);
            this.gbOpening.Controls.Add(this.lblPC);
            this.gbOpening.Controls.Add(this.txtAmt);
            this.gbOpening.Controls.Add(this.label1);
            this.gbOpening.Controls.Add(this.dtpOpeningDt);
            this.gbOpening.Controls.Add(this.lblOpeningDt);
            this.gbOpening.Location = new System.Drawing.Point(8, 514);
            this.gbOpening.Name = "gbOpening";
            this.gbOpening.Size = new System.Drawing.Size(783, 74);
            this.gbOpening.TabIndex = 10;
            this.gbOpening.TabStop = false;
            this.gbOpening.Text = "Opening Stock";
            this.gbOpening.Visible = false;
            // 
            // CmbOpeningQty
            // 
            this.CmbOpeningQty.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbOpeningQty.FormattingEnabled = true;
            this.CmbOpeningQty.Location = new System.Drawing.Point(193, 19);
            this.CmbOpeningQty.Margin = new System.Windows.Forms.Padding(2);
            this.CmbOpeningQty.Name = "CmbOpeningQty";
            this.CmbOpeningQty.Size = new System.Drawing.Size(94, 21);
            this.CmbOpeningQty.TabIndex = 1;
            this.CmbOpeningQty.Tag = "";
            this.CmbOpeningQty.Leave += new System.EventHandler(this.CmbOpeningQty_Leave);
            // 
            // txtQtyN
            // 
            this.txtQtyN.Location = new System.Drawing.Point(92, 19);
            this.txtQtyN.MaxLength = 10;
            this.txtQtyN.Name = "txtQtyN";
            this.txtQtyN.Size = new System.Drawing.Size(94, 20);
            this.txtQtyN.TabIndex = 0;
            this.txtQtyN.Tag = "*";
            this.txtQtyN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQtyN.Enter += new System.EventHandler(this.txtPc_Enter);
            this.txtQtyN.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForThreeDigit);
            this.txtQtyN.Leave += new System.EventHandler(this.txtPc_Leave);
            // 
            // lblPC
            // 
            this.lblPC.AutoSize = true;
            this.lblPC.Location = new System.Drawing.Point(10, 23);
            this.lblPC.Name = "lblPC";
            this.lblPC.Size = new System.Drawing.Size(23, 13);
            this.lblPC.TabIndex = 439;
            this.lblPC.Text = "Qty";
            this.lblPC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAmt
            // 
            this.txtAmt.Location = new System.Drawing.Point(396, 19);
            this.txtAmt.MaxLength = 10;
            this.txtAmt.Name = "txtAmt";
            this.txtAmt.Size = new System.Drawing.Size(94, 20);
            this.txtAmt.TabIndex = 2;
            this.txtAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAmt.Enter += new System.EventHandler(this.txtAmt_Enter);
            this.txtAmt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForThreeDigit);
            this.txtAmt.Leave += new System.EventHandler(this.txtAmt_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(317, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 13);
            this.label1.TabIndex = 437;
            this.label1.Text = "Amount ";
            // 
            // dtpOpeningDt
            // 
            this.dtpOpeningDt.CustomFormat = "dd/MM/yyyy";
            this.dtpOpeningDt.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpOpeningDt.Location = new System.Drawing.Point(92, 46);
            this.dtpOpeningDt.Name = "dtpOpeningDt";
            this.dtpOpeningDt.Size = new System.Drawing.Size(94, 20);
            this.dtpOpeningDt.TabIndex = 3;
            this.dtpOpeningDt.Enter += new System.EventHandler(this.dtpOpeningDt_Enter);
            this.dtpOpeningDt.Leave += new System.EventHandler(this.dtpOpeningDt_Leave);
            // 
            // lblOpeningDt
            // 
            this.lblOpeningDt.AutoSize = true;
            this.lblOpeningDt.Location = new System.Drawing.Point(10, 50);
            this.lblOpeningDt.Name = "lblOpeningDt";
            this.lblOpeningDt.Size = new System.Drawing.Size(33, 13);
            this.lblOpeningDt.TabIndex = 432;
            this.lblOpeningDt.Text = "Date ";
            this.lblOpeningDt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnPopUpAddNewGroup
            // 
            this.btnPopUpAddNewGroup.Image = global::FentaNia.LanvaRio.Properties.Resources.AddOnTheFly_Icon;
            this.btnPopUpAddNewGroup.Location = new System.Drawing.Point(355, 8);
            this.btnPopUpAddNewGroup.Name = "btnPopUpAddNewGroup";
            this.btnPopUpAddNewGroup.Size = new System.Drawing.Size(27, 22);
            this.btnPopUpAddNewGroup.TabIndex = 1;
            this.btnPopUpAddNewGroup.TabStop = false;
            this.btnPopUpAddNewGroup.UseVisualStyleBackColor = true;
            this.btnPopUpAddNewGroup.Click += new System.EventHandler(this.btnPopUpAddNewGroup_Click);
            // 
            // cmbCategory
            // 
            this.cmbCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbCategory.FormattingEnabled = true;
            this.cmbCategory.Location = new System.Drawing.Point(100, 9);
            this.cmbCategory.Margin = new System.Windows.Forms.Padding(2);
            this.cmbCategory.Name = "cmbCategory";
            this.cmbCategory.Size = new System.Drawing.Size(250, 21);
            this.cmbCategory.TabIndex = 0;
            this.cmbCategory.Tag = "";
            this.cmbCategory.SelectedIndexChanged += new System.EventHandler(this.cmbCategory_SelectedIndexChanged);
            this.cmbCategory.Enter += new System.EventHandler(this.cmbCategory_Enter);
            this.cmbCategory.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbCategory_KeyUp);
            this.cmbCategory.Leave += new System.EventHandler(this.cmbCategory_Leave);
            // 
            // txtBarcode
            // 
            this.txtBarcode.Location = new System.Drawing.Point(463, 10);
            this.txtBarcode.MaxLength = 15;
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Size = new System.Drawing.Size(148, 20);
            this.txtBarcode.TabIndex = 3;
            this.txtBarcode.Tag = "*";
            this.txtBarcode.Enter += new System.EventHandler(this.txtBarcode_Enter);
            this.txtBarcode.Leave += new System.EventHandler(this.txtBarcode_Leave);
            // 
            // lblItemCategory
            // 
            this.lblItemCategory.AutoSize = true;
            this.lblItemCategory.Location = new System.Drawing.Point(14, 13);
            this.lblItemCategory.Name = "lblItemCategory";
            this.lblItemCategory.Size = new System.Drawing.Size(52, 13);
            this.lblItemCategory.TabIndex = 8;
            this.lblItemCategory.Text = "Category ";
            this.lblItemCategory.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtItemName
            // 
            this.txtItemName.Location = new System.Drawing.Point(101, 38);
            this.txtItemName.MaxLength = 100;
            this.txtItemName.Name = "txtItemName";
            this.txtItemName.Size = new System.Drawing.Size(250, 20);
            this.txtItemName.TabIndex = 2;
            this.txtItemName.Tag = "";
            this.txtItemName.Enter += new System.EventHandler(this.txtItemName_Enter);
            this.txtItemName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtItemName_KeyPress);
            this.txtItemName.Leave += new System.EventHandler(this.txtItemName_Leave);
            // 
            // lblBarcode
            // 
            this.lblBarcode.AutoSize = true;
            this.lblBarcode.Location = new System.Drawing.Point(388, 14);
            this.lblBarcode.Name = "lblBarcode";
            this.lblBarcode.Size = new System.Drawing.Size(50, 13);
            this.lblBarcode.TabIndex = 498;
            this.lblBarcode.Text = "Barcode ";
            this.lblBarcode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblItemName
            // 
            this.lblItemName.AutoSize = true;
            this.lblItemName.Location = new System.Drawing.Point(15, 42);
            this.lblItemName.Name = "lblItemName";
            this.lblItemName.Size = new System.Drawing.Size(61, 13);
            this.lblItemName.TabIndex = 7;
            this.lblItemName.Text = "Item Name ";
            this.lblItemName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnCancel
            // 
            this.btnCancel.CausesValidation = false;
            this.btnCancel.Location = new System.Drawing.Point(671, 636);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(103, 23);
            this.btnCancel.TabIndex = 18;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.btnCancel_KeyPress);
            this.btnCancel.MouseHover += new System.EventHandler(this.btnCancel_MouseHover);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(552, 636);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(103, 23);
            this.btnSave.TabIndex = 15;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.MouseHover += new System.EventHandler(this.btnSave_MouseHover);
            // 
            // btnCatalogItem
            // 
            this.btnCatalogItem.CausesValidation = false;
            this.btnCatalogItem.Location = new System.Drawing.Point(652, 270);
            this.btnCatalogItem.Name = "btnCatalogItem";
            this.btnCatalogItem.Size = new System.Drawing.Size(103, 23);
            this.btnCatalogItem.TabIndex = 537;
            this.btnCatalogItem.Tag = "*";
            this.btnCatalogItem.Text = "CatalogItem";
            this.btnCatalogItem.UseVisualStyleBackColor = true;
            this.btnCatalogItem.Visible = false;
            this.btnCatalogItem.Click += new System.EventHandler(this.btnCatalogItem_Click);
            // 
            // btnAddNew
            // 
            this.btnAddNew.Location = new System.Drawing.Point(17, 690);
            this.btnAddNew.Name = "btnAddNew";
            this.btnAddNew.Size = new System.Drawing.Size(95, 21);
            this.btnAddNew.TabIndex = 0;
            this.btnAddNew.Tag = "";
            this.btnAddNew.Text = "Add New";
            this.btnAddNew.UseVisualStyleBackColor = true;
            this.btnAddNew.Click += new System.EventHandler(this.btnAddNew_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(264, 687);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(95, 21);
            this.btnPrint.TabIndex = 5;
            this.btnPrint.Text = "Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(142, 690);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(95, 21);
            this.btnExit.TabIndex = 119;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.button1_Click);
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewImageColumn1.FillWeight = 20F;
            this.dataGridViewImageColumn1.HeaderText = "";
            this.dataGridViewImageColumn1.Image = global::FentaNia.LanvaRio.Properties.Resources.Edit;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.ToolTipText = "Edit";
            this.dataGridViewImageColumn1.Width = 74;
            // 
            // dataGridViewImageColumn2
            // 
            this.dataGridViewImageColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewImageColumn2.HeaderText = "";
            this.dataGridViewImageColumn2.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.dataGridViewImageColumn2.Name = "dataGridViewImageColumn2";
            this.dataGridViewImageColumn2.Width = 25;
            // 
            // dataGridViewImageColumn3
            // 
            this.dataGridViewImageColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewImageColumn3.HeaderText = "";
            this.dataGridViewImageColumn3.Image = global::FentaNia.LanvaRio.Properties.Resources.print;
            this.dataGridViewImageColumn3.Name = "dataGridViewImageColumn3";
            this.dataGridViewImageColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn3.ToolTipText = "Item Register Report";
            this.dataGridViewImageColumn3.Visible = false;
            this.dataGridViewImageColumn3.Width = 20;
            // 
            // dataGridViewImageColumn4
            // 
            this.dataGridViewImageColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewImageColumn4.HeaderText = "";
            this.dataGridViewImageColumn4.Image = global::FentaNia.LanvaRio.Properties.Resources.print;
            this.dataGridViewImageColumn4.MinimumWidth = 15;
            this.dataGridViewImageColumn4.Name = "dataGridViewImageColumn4";
            this.dataGridViewImageColumn4.ToolTipText = "Item List";
            this.dataGridViewImageColumn4.Visible = false;
            this.dataGridViewImageColumn4.Width = 25;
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
            // frmItem2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(816, 733);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnCatalogItem);
            this.Controls.Add(this.pnlSearch);
            this.Controls.Add(this.btnAddNew);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.btnPrint);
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
            this.Name = "frmItem2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "";
            this.Text = "0";
            this.Activated += new System.EventHandler(this.frmItem2_Activated);
            this.Load += new System.EventHandler(this.frmItem21_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmItem21_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmItem21_KeyPress);
            this.pnlSearch.ResumeLayout(false);
            this.pnlSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSearch)).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.gbLWTCalculation.ResumeLayout(false);
            this.gbLWTCalculation.PerformLayout();
            this.gbStockConversion.ResumeLayout(false);
            this.gbStockConversion.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.pnlAddButton.ResumeLayout(false);
            this.pnlPreCossting.ResumeLayout(false);
            this.pnlPreCossting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgClosepnlPreCosting)).EndInit();
            this.gbRate.ResumeLayout(false);
            this.gbRate.PerformLayout();
            this.pnlBranch.ResumeLayout(false);
            this.pnlExtraField.ResumeLayout(false);
            this.pnlExtraField.PerformLayout();
            this.grbImg.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbItemImage)).EndInit();
            this.gblegal.ResumeLayout(false);
            this.gblegal.PerformLayout();
            this.gbProfit.ResumeLayout(false);
            this.gbProfit.PerformLayout();
            this.gbOpening.ResumeLayout(false);
            this.gbOpening.PerformLayout();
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
    }
}
