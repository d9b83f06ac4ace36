namespace FentaNia.LanvaRio.EasyAccount
{
    partial class frmEAGSTPurchase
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
            components = new System.ComponentModel.Container();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEAGSTPurchase));
            this.pnlSearch = new FentaNia.CollapsiblePanel.CollapsiblePanel();
            this.cmbPurchaseNoSearch = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dtpToDateSearch = new System.Windows.Forms.DateTimePicker();
            this.dtpFromDateSearch = new System.Windows.Forms.DateTimePicker();
            this.lblToDate = new System.Windows.Forms.Label();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.cmbNameSearch = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.grdSearch = new System.Windows.Forms.DataGridView();
            this.gcPurchaseID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcEdit = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcDel = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcPurchaseNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTotalAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPrint = new System.Windows.Forms.DataGridViewImageColumn();
            this.btnSearch = new System.Windows.Forms.Button();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.cmbUnderGroup = new System.Windows.Forms.ComboBox();
            this.label54 = new System.Windows.Forms.Label();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbMUUnit = new System.Windows.Forms.ComboBox();
            this.cmbItemName = new System.Windows.Forms.ComboBox();
            this.lRepairNotes = new System.Windows.Forms.Label();
            this.txtNarration = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.cmbItcType = new System.Windows.Forms.ComboBox();
            this.dtpRefDate = new System.Windows.Forms.DateTimePicker();
            this.label12 = new System.Windows.Forms.Label();
            this.txtRefNo = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.btnPopUpAccount = new System.Windows.Forms.Button();
            this.txtRndoff = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.txtHSNCode = new System.Windows.Forms.TextBox();
            this.lblhsn = new System.Windows.Forms.Label();
            this.lblGst = new System.Windows.Forms.Label();
            this.chkReverseTax = new System.Windows.Forms.CheckBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtTotalAmount = new System.Windows.Forms.TextBox();
            this.lblTotalTax = new System.Windows.Forms.Label();
            this.txtTaxTotal = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbPurchaseAccount = new System.Windows.Forms.ComboBox();
            this.gbPayment = new System.Windows.Forms.GroupBox();
            this.lblAccount = new System.Windows.Forms.Label();
            this.cmbAccounts = new System.Windows.Forms.ComboBox();
            this.rbBank = new System.Windows.Forms.RadioButton();
            this.rbOnAccount = new System.Windows.Forms.RadioButton();
            this.rbCash = new System.Windows.Forms.RadioButton();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbTax = new System.Windows.Forms.ComboBox();
            this.txtDiscount = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtTaxAmount = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtTaxPer = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbName = new System.Windows.Forms.ComboBox();
            this.btnAddItem = new System.Windows.Forms.Button();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.txtRate = new System.Windows.Forms.TextBox();
            this.txtQuantity = new System.Windows.Forms.TextBox();
            this.lblAmount = new System.Windows.Forms.Label();
            this.lblQty = new System.Windows.Forms.Label();
            this.lblRate = new System.Windows.Forms.Label();
            this.lblItemName = new System.Windows.Forms.Label();
            this.lblTaxableAmt = new System.Windows.Forms.Label();
            this.txtItemTotalAmount = new System.Windows.Forms.TextBox();
            this.grdDetail = new System.Windows.Forms.DataGridView();
            this.gcItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcITCEligibilityID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcITCEligibility = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcHSNCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcMuUnitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcMUUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDiscount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTaxID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTaxPer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTaxAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcNote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDelete = new System.Windows.Forms.DataGridViewImageColumn();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.lblDate = new System.Windows.Forms.Label();
            this.txtPurchaseNo = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.lblBillNo = new System.Windows.Forms.Label();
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
            this.cmPrint = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmPrintAll = new System.Windows.Forms.ToolStripMenuItem();
            this.cmPrintThisKOT = new System.Windows.Forms.ToolStripMenuItem();
            this.btnHint = new System.Windows.Forms.Button();
            this.pnlHint = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.cmbHintList = new System.Windows.Forms.ComboBox();
            this.pnlSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSearch)).BeginInit();
            this.pnlMain.SuspendLayout();
            this.gbPayment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).BeginInit();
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
            this.pnlHint.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlSearch
            // 
            this.pnlSearch.BackColor = System.Drawing.Color.Transparent;
            this.pnlSearch.Collapse = true;
            this.pnlSearch.Controls.Add(this.cmbPurchaseNoSearch);
            this.pnlSearch.Controls.Add(this.label1);
            this.pnlSearch.Controls.Add(this.dtpToDateSearch);
            this.pnlSearch.Controls.Add(this.dtpFromDateSearch);
            this.pnlSearch.Controls.Add(this.lblToDate);
            this.pnlSearch.Controls.Add(this.lblFromDate);
            this.pnlSearch.Controls.Add(this.cmbNameSearch);
            this.pnlSearch.Controls.Add(this.label2);
            this.pnlSearch.Controls.Add(this.grdSearch);
            this.pnlSearch.Controls.Add(this.btnSearch);
            this.pnlSearch.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.pnlSearch.HeaderImage = null;
            this.pnlSearch.HeaderText = "Search";
            this.pnlSearch.HeaderTextColor = System.Drawing.Color.Black;
            this.pnlSearch.Location = new System.Drawing.Point(3, 26);
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.Size = new System.Drawing.Size(1196, 25);
            this.pnlSearch.TabIndex = 4;
            // 
            // cmbPurchaseNoSearch
            // 
            this.cmbPurchaseNoSearch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbPurchaseNoSearch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbPurchaseNoSearch.FormattingEnabled = true;
            this.cmbPurchaseNoSearch.Location = new System.Drawing.Point(108, 31);
            this.cmbPurchaseNoSearch.Name = "cmbPurchaseNoSearch";
            this.cmbPurchaseNoSearch.Size = new System.Drawing.Size(109, 21);
            this.cmbPurchaseNoSearch.TabIndex = 5;
            this.cmbPurchaseNoSearch.Tag = "1";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 13);
            this.label1.TabIndex = 0;
            this.label1.Tag = "";
            this.label1.Text = " Purchase No";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // dtpToDateSearch
            // 
            this.dtpToDateSearch.CustomFormat = "dd/MM/yyyy";
            this.dtpToDateSearch.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDateSearch.Location = new System.Drawing.Point(324, 59);
            this.dtpToDateSearch.Name = "dtpToDateSearch";
            this.dtpToDateSearch.Size = new System.Drawing.Size(109, 20);
            this.dtpToDateSearch.TabIndex = 114;
            // 
            // dtpFromDateSearch
            // 
            this.dtpFromDateSearch.CustomFormat = "dd/MM/yyyy";
            this.dtpFromDateSearch.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDateSearch.Location = new System.Drawing.Point(108, 59);
            this.dtpFromDateSearch.Name = "dtpFromDateSearch";
            this.dtpFromDateSearch.Size = new System.Drawing.Size(109, 20);
            this.dtpFromDateSearch.TabIndex = 0;
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.Location = new System.Drawing.Point(233, 63);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(46, 13);
            this.lblToDate.TabIndex = 112;
            this.lblToDate.Tag = "";
            this.lblToDate.Text = "To Date";
            this.lblToDate.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.Location = new System.Drawing.Point(8, 63);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(56, 13);
            this.lblFromDate.TabIndex = 111;
            this.lblFromDate.Tag = "";
            this.lblFromDate.Text = "From Date";
            this.lblFromDate.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cmbNameSearch
            // 
            this.cmbNameSearch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbNameSearch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbNameSearch.FormattingEnabled = true;
            this.cmbNameSearch.Location = new System.Drawing.Point(324, 31);
            this.cmbNameSearch.Name = "cmbNameSearch";
            this.cmbNameSearch.Size = new System.Drawing.Size(289, 21);
            this.cmbNameSearch.TabIndex = 0;
            this.cmbNameSearch.Tag = "1";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(233, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 13);
            this.label2.TabIndex = 109;
            this.label2.Tag = "";
            this.label2.Text = "Name";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // grdSearch
            // 
            this.grdSearch.AllowDrop = true;
            this.grdSearch.AllowUserToAddRows = false;
            this.grdSearch.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdSearch.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grdSearch.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdSearch.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grdSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdSearch.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcPurchaseID,
            this.gcEdit,
            this.gcDel,
            this.gcPurchaseNo,
            this.gcDate,
            this.gcName,
            this.gcTotalAmount,
            this.gcPrint});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdSearch.DefaultCellStyle = dataGridViewCellStyle3;
            this.grdSearch.Location = new System.Drawing.Point(9, 89);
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
            this.grdSearch.Size = new System.Drawing.Size(1176, 343);
            this.grdSearch.TabIndex = 3;
            this.grdSearch.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdSearch_CellDoubleClick);
            this.grdSearch.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.grdSearch_CellFormatting);
            // 
            // gcPurchaseID
            // 
            this.gcPurchaseID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPurchaseID.DataPropertyName = "PurchaseID";
            this.gcPurchaseID.HeaderText = "PurchaseID";
            this.gcPurchaseID.Name = "gcPurchaseID";
            this.gcPurchaseID.ReadOnly = true;
            this.gcPurchaseID.Visible = false;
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
            this.gcDel.FillWeight = 20F;
            this.gcDel.HeaderText = "";
            this.gcDel.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.gcDel.Name = "gcDel";
            this.gcDel.ReadOnly = true;
            this.gcDel.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.gcDel.Width = 20;
            // 
            // gcPurchaseNo
            // 
            this.gcPurchaseNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPurchaseNo.DataPropertyName = "PurchaseNo";
            this.gcPurchaseNo.HeaderText = "Purchase No";
            this.gcPurchaseNo.Name = "gcPurchaseNo";
            this.gcPurchaseNo.ReadOnly = true;
            this.gcPurchaseNo.Width = 120;
            // 
            // gcDate
            // 
            this.gcDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDate.DataPropertyName = "PurchaseDate";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "dd/MM/yyyy";
            dataGridViewCellStyle5.NullValue = null;
            this.gcDate.DefaultCellStyle = dataGridViewCellStyle5;
            this.gcDate.HeaderText = "Date";
            this.gcDate.Name = "gcDate";
            this.gcDate.ReadOnly = true;
            // 
            // gcName
            // 
            this.gcName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcName.DataPropertyName = "AccountName";
            this.gcName.HeaderText = "Name";
            this.gcName.Name = "gcName";
            this.gcName.ReadOnly = true;
            // 
            // gcTotalAmount
            // 
            this.gcTotalAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcTotalAmount.DataPropertyName = "TotalAmount";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcTotalAmount.DefaultCellStyle = dataGridViewCellStyle6;
            this.gcTotalAmount.HeaderText = "Total Amount";
            this.gcTotalAmount.Name = "gcTotalAmount";
            this.gcTotalAmount.ReadOnly = true;
            this.gcTotalAmount.Width = 120;
            // 
            // gcPrint
            // 
            this.gcPrint.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPrint.HeaderText = "";
            this.gcPrint.Image = global::FentaNia.LanvaRio.Properties.Resources.print;
            this.gcPrint.Name = "gcPrint";
            this.gcPrint.ReadOnly = true;
            this.gcPrint.Width = 25;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(762, 62);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 1;
            this.btnSearch.Tag = "3";
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.pnlHint);
            this.pnlMain.Controls.Add(this.btnHint);
            this.pnlMain.Controls.Add(this.cmbUnderGroup);
            this.pnlMain.Controls.Add(this.label54);
            this.pnlMain.Controls.Add(this.txtNote);
            this.pnlMain.Controls.Add(this.label9);
            this.pnlMain.Controls.Add(this.label7);
            this.pnlMain.Controls.Add(this.cmbMUUnit);
            this.pnlMain.Controls.Add(this.cmbItemName);
            this.pnlMain.Controls.Add(this.lRepairNotes);
            this.pnlMain.Controls.Add(this.txtNarration);
            this.pnlMain.Controls.Add(this.label14);
            this.pnlMain.Controls.Add(this.cmbItcType);
            this.pnlMain.Controls.Add(this.dtpRefDate);
            this.pnlMain.Controls.Add(this.label12);
            this.pnlMain.Controls.Add(this.txtRefNo);
            this.pnlMain.Controls.Add(this.label13);
            this.pnlMain.Controls.Add(this.btnPopUpAccount);
            this.pnlMain.Controls.Add(this.txtRndoff);
            this.pnlMain.Controls.Add(this.label37);
            this.pnlMain.Controls.Add(this.txtHSNCode);
            this.pnlMain.Controls.Add(this.lblhsn);
            this.pnlMain.Controls.Add(this.lblGst);
            this.pnlMain.Controls.Add(this.chkReverseTax);
            this.pnlMain.Controls.Add(this.label11);
            this.pnlMain.Controls.Add(this.txtTotalAmount);
            this.pnlMain.Controls.Add(this.lblTotalTax);
            this.pnlMain.Controls.Add(this.txtTaxTotal);
            this.pnlMain.Controls.Add(this.label8);
            this.pnlMain.Controls.Add(this.cmbPurchaseAccount);
            this.pnlMain.Controls.Add(this.gbPayment);
            this.pnlMain.Controls.Add(this.label6);
            this.pnlMain.Controls.Add(this.cmbTax);
            this.pnlMain.Controls.Add(this.txtDiscount);
            this.pnlMain.Controls.Add(this.label5);
            this.pnlMain.Controls.Add(this.txtTaxAmount);
            this.pnlMain.Controls.Add(this.label3);
            this.pnlMain.Controls.Add(this.txtTaxPer);
            this.pnlMain.Controls.Add(this.label4);
            this.pnlMain.Controls.Add(this.cmbName);
            this.pnlMain.Controls.Add(this.btnAddItem);
            this.pnlMain.Controls.Add(this.txtAmount);
            this.pnlMain.Controls.Add(this.txtRate);
            this.pnlMain.Controls.Add(this.txtQuantity);
            this.pnlMain.Controls.Add(this.lblAmount);
            this.pnlMain.Controls.Add(this.lblQty);
            this.pnlMain.Controls.Add(this.lblRate);
            this.pnlMain.Controls.Add(this.lblItemName);
            this.pnlMain.Controls.Add(this.lblTaxableAmt);
            this.pnlMain.Controls.Add(this.txtItemTotalAmount);
            this.pnlMain.Controls.Add(this.grdDetail);
            this.pnlMain.Controls.Add(this.dtpDate);
            this.pnlMain.Controls.Add(this.lblDate);
            this.pnlMain.Controls.Add(this.txtPurchaseNo);
            this.pnlMain.Controls.Add(this.lblName);
            this.pnlMain.Controls.Add(this.lblBillNo);
            this.pnlMain.Controls.Add(this.btnCancel);
            this.pnlMain.Controls.Add(this.btnSave);
            this.pnlMain.Location = new System.Drawing.Point(3, 51);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1196, 626);
            this.pnlMain.TabIndex = 1;
            this.pnlMain.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMain_Paint);
            // 
            // cmbUnderGroup
            // 
            this.cmbUnderGroup.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbUnderGroup.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbUnderGroup.DropDownWidth = 300;
            this.cmbUnderGroup.FormattingEnabled = true;
            this.cmbUnderGroup.Location = new System.Drawing.Point(123, 63);
            this.cmbUnderGroup.Name = "cmbUnderGroup";
            this.cmbUnderGroup.Size = new System.Drawing.Size(231, 21);
            this.cmbUnderGroup.TabIndex = 5;
            this.cmbUnderGroup.Tag = "!";
            this.cmbUnderGroup.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbUnderGroup_KeyUp);
            this.cmbUnderGroup.Leave += new System.EventHandler(this.cmbUnderGroup_Leave);
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(14, 68);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(74, 13);
            this.label54.TabIndex = 396;
            this.label54.Text = "Under Group :";
            this.label54.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtNote
            // 
            this.txtNote.Location = new System.Drawing.Point(82, 181);
            this.txtNote.MaxLength = 50;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(433, 20);
            this.txtNote.TabIndex = 19;
            this.txtNote.Tag = "*";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(13, 183);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(30, 13);
            this.label9.TabIndex = 393;
            this.label9.Text = "Note";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(478, 128);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(46, 13);
            this.label7.TabIndex = 391;
            this.label7.Text = "MU Unit";
            // 
            // cmbMUUnit
            // 
            this.cmbMUUnit.FormattingEnabled = true;
            this.cmbMUUnit.Location = new System.Drawing.Point(466, 147);
            this.cmbMUUnit.Name = "cmbMUUnit";
            this.cmbMUUnit.Size = new System.Drawing.Size(66, 21);
            this.cmbMUUnit.TabIndex = 12;
            this.cmbMUUnit.Leave += new System.EventHandler(this.cmbMUUnit_Leave);
            // 
            // cmbItemName
            // 
            this.cmbItemName.FormattingEnabled = true;
            this.cmbItemName.Location = new System.Drawing.Point(11, 147);
            this.cmbItemName.Name = "cmbItemName";
            this.cmbItemName.Size = new System.Drawing.Size(196, 21);
            this.cmbItemName.TabIndex = 8;
            this.cmbItemName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbAccounts_KeyUp);
            this.cmbItemName.Leave += new System.EventHandler(this.cmbItemName_Leave_1);
            // 
            // lRepairNotes
            // 
            this.lRepairNotes.AutoSize = true;
            this.lRepairNotes.Location = new System.Drawing.Point(30, 515);
            this.lRepairNotes.Name = "lRepairNotes";
            this.lRepairNotes.Size = new System.Drawing.Size(50, 13);
            this.lRepairNotes.TabIndex = 388;
            this.lRepairNotes.Text = "Narration";
            this.lRepairNotes.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtNarration
            // 
            this.txtNarration.Location = new System.Drawing.Point(216, 511);
            this.txtNarration.MaxLength = 500;
            this.txtNarration.Multiline = true;
            this.txtNarration.Name = "txtNarration";
            this.txtNarration.Size = new System.Drawing.Size(367, 55);
            this.txtNarration.TabIndex = 24;
            this.txtNarration.Tag = "*";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(241, 125);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(51, 13);
            this.label14.TabIndex = 386;
            this.label14.Text = "ITC Type";
            // 
            // cmbItcType
            // 
            this.cmbItcType.FormattingEnabled = true;
            this.cmbItcType.Items.AddRange(new object[] {
            "Inputs",
            "Capital Goods",
            "Input Services",
            "Ineligible"});
            this.cmbItcType.Location = new System.Drawing.Point(213, 147);
            this.cmbItcType.Name = "cmbItcType";
            this.cmbItcType.Size = new System.Drawing.Size(99, 21);
            this.cmbItcType.TabIndex = 9;
            this.cmbItcType.Tag = "*";
            this.cmbItcType.Leave += new System.EventHandler(this.cmbItcType_Leave);
            // 
            // dtpRefDate
            // 
            this.dtpRefDate.CustomFormat = "dd/MM/yyyy";
            this.dtpRefDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpRefDate.Location = new System.Drawing.Point(543, 33);
            this.dtpRefDate.Name = "dtpRefDate";
            this.dtpRefDate.Size = new System.Drawing.Size(122, 20);
            this.dtpRefDate.TabIndex = 4;
            this.dtpRefDate.TabStop = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(422, 37);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(50, 13);
            this.label12.TabIndex = 384;
            this.label12.Text = "Ref Date";
            // 
            // txtRefNo
            // 
            this.txtRefNo.Location = new System.Drawing.Point(123, 33);
            this.txtRefNo.Name = "txtRefNo";
            this.txtRefNo.Size = new System.Drawing.Size(148, 20);
            this.txtRefNo.TabIndex = 3;
            this.txtRefNo.Tag = "*!";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(14, 37);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(44, 13);
            this.label13.TabIndex = 383;
            this.label13.Text = "Ref No.";
            // 
            // btnPopUpAccount
            // 
            this.btnPopUpAccount.Location = new System.Drawing.Point(437, 89);
            this.btnPopUpAccount.Name = "btnPopUpAccount";
            this.btnPopUpAccount.Size = new System.Drawing.Size(27, 23);
            this.btnPopUpAccount.TabIndex = 7;
            this.btnPopUpAccount.TabStop = false;
            this.btnPopUpAccount.Tag = "*";
            this.btnPopUpAccount.Text = "...";
            this.btnPopUpAccount.UseVisualStyleBackColor = true;
            this.btnPopUpAccount.Click += new System.EventHandler(this.btnPopUpAccount_Click);
            // 
            // txtRndoff
            // 
            this.txtRndoff.Location = new System.Drawing.Point(1031, 458);
            this.txtRndoff.MaxLength = 10;
            this.txtRndoff.Name = "txtRndoff";
            this.txtRndoff.Size = new System.Drawing.Size(136, 20);
            this.txtRndoff.TabIndex = 22;
            this.txtRndoff.TabStop = false;
            this.txtRndoff.Tag = "*";
            this.txtRndoff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRndoff.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRndoff_KeyPress);
            this.txtRndoff.Leave += new System.EventHandler(this.txtRndoff_Leave);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(884, 463);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(90, 13);
            this.label37.TabIndex = 380;
            this.label37.Text = "Round of Amount";
            this.label37.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtHSNCode
            // 
            this.txtHSNCode.Location = new System.Drawing.Point(316, 148);
            this.txtHSNCode.MaxLength = 8;
            this.txtHSNCode.Name = "txtHSNCode";
            this.txtHSNCode.Size = new System.Drawing.Size(59, 20);
            this.txtHSNCode.TabIndex = 10;
            this.txtHSNCode.Tag = "*";
            // 
            // lblhsn
            // 
            this.lblhsn.AutoSize = true;
            this.lblhsn.Location = new System.Drawing.Point(329, 128);
            this.lblhsn.Name = "lblhsn";
            this.lblhsn.Size = new System.Drawing.Size(33, 13);
            this.lblhsn.TabIndex = 187;
            this.lblhsn.Text = "HSN ";
            // 
            // lblGst
            // 
            this.lblGst.AutoSize = true;
            this.lblGst.Location = new System.Drawing.Point(422, 70);
            this.lblGst.Name = "lblGst";
            this.lblGst.Size = new System.Drawing.Size(0, 13);
            this.lblGst.TabIndex = 3;
            this.lblGst.Click += new System.EventHandler(this.lblGst_Click);
            // 
            // chkReverseTax
            // 
            this.chkReverseTax.AutoSize = true;
            this.chkReverseTax.Location = new System.Drawing.Point(735, 430);
            this.chkReverseTax.Name = "chkReverseTax";
            this.chkReverseTax.Size = new System.Drawing.Size(87, 17);
            this.chkReverseTax.TabIndex = 4;
            this.chkReverseTax.Text = "Reverse Tax";
            this.chkReverseTax.UseVisualStyleBackColor = true;
            this.chkReverseTax.Visible = false;
            this.chkReverseTax.CheckedChanged += new System.EventHandler(this.chkReverseTax_CheckedChanged);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(883, 487);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(110, 20);
            this.label11.TabIndex = 183;
            this.label11.Text = "Total Amount";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtTotalAmount
            // 
            this.txtTotalAmount.Enabled = false;
            this.txtTotalAmount.Location = new System.Drawing.Point(1031, 487);
            this.txtTotalAmount.MaxLength = 20;
            this.txtTotalAmount.Name = "txtTotalAmount";
            this.txtTotalAmount.ReadOnly = true;
            this.txtTotalAmount.Size = new System.Drawing.Size(136, 20);
            this.txtTotalAmount.TabIndex = 23;
            this.txtTotalAmount.Tag = "*";
            this.txtTotalAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForTwoDigit);
            this.txtTotalAmount.Leave += new System.EventHandler(this.TextBox_LeaveForTwoDigit);
            // 
            // lblTotalTax
            // 
            this.lblTotalTax.Location = new System.Drawing.Point(883, 430);
            this.lblTotalTax.Name = "lblTotalTax";
            this.lblTotalTax.Size = new System.Drawing.Size(110, 20);
            this.lblTotalTax.TabIndex = 181;
            this.lblTotalTax.Text = "Total Tax";
            this.lblTotalTax.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtTaxTotal
            // 
            this.txtTaxTotal.Enabled = false;
            this.txtTaxTotal.Location = new System.Drawing.Point(1031, 430);
            this.txtTaxTotal.MaxLength = 20;
            this.txtTaxTotal.Name = "txtTaxTotal";
            this.txtTaxTotal.ReadOnly = true;
            this.txtTaxTotal.Size = new System.Drawing.Size(136, 20);
            this.txtTaxTotal.TabIndex = 21;
            this.txtTaxTotal.Tag = "*";
            this.txtTaxTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTaxTotal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForTwoDigit);
            this.txtTaxTotal.Leave += new System.EventHandler(this.TextBox_LeaveForTwoDigit);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(28, 483);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(146, 13);
            this.label8.TabIndex = 177;
            this.label8.Text = "Purchase/Expenses Account";
            // 
            // cmbPurchaseAccount
            // 
            this.cmbPurchaseAccount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPurchaseAccount.FormattingEnabled = true;
            this.cmbPurchaseAccount.Location = new System.Drawing.Point(216, 479);
            this.cmbPurchaseAccount.Name = "cmbPurchaseAccount";
            this.cmbPurchaseAccount.Size = new System.Drawing.Size(197, 21);
            this.cmbPurchaseAccount.TabIndex = 23;
            // 
            // gbPayment
            // 
            this.gbPayment.Controls.Add(this.lblAccount);
            this.gbPayment.Controls.Add(this.cmbAccounts);
            this.gbPayment.Controls.Add(this.rbBank);
            this.gbPayment.Controls.Add(this.rbOnAccount);
            this.gbPayment.Controls.Add(this.rbCash);
            this.gbPayment.Location = new System.Drawing.Point(22, 392);
            this.gbPayment.Name = "gbPayment";
            this.gbPayment.Size = new System.Drawing.Size(353, 81);
            this.gbPayment.TabIndex = 22;
            this.gbPayment.TabStop = false;
            this.gbPayment.Text = "Payment";
            // 
            // lblAccount
            // 
            this.lblAccount.AutoSize = true;
            this.lblAccount.Location = new System.Drawing.Point(6, 52);
            this.lblAccount.Name = "lblAccount";
            this.lblAccount.Size = new System.Drawing.Size(47, 13);
            this.lblAccount.TabIndex = 5;
            this.lblAccount.Text = "Account";
            // 
            // cmbAccounts
            // 
            this.cmbAccounts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAccounts.FormattingEnabled = true;
            this.cmbAccounts.Location = new System.Drawing.Point(106, 48);
            this.cmbAccounts.Name = "cmbAccounts";
            this.cmbAccounts.Size = new System.Drawing.Size(197, 21);
            this.cmbAccounts.TabIndex = 3;
            // 
            // rbBank
            // 
            this.rbBank.AutoSize = true;
            this.rbBank.Location = new System.Drawing.Point(111, 20);
            this.rbBank.Name = "rbBank";
            this.rbBank.Size = new System.Drawing.Size(50, 17);
            this.rbBank.TabIndex = 1;
            this.rbBank.TabStop = true;
            this.rbBank.Text = "Bank";
            this.rbBank.UseVisualStyleBackColor = true;
            this.rbBank.CheckedChanged += new System.EventHandler(this.rbCash_CheckedChanged);
            // 
            // rbOnAccount
            // 
            this.rbOnAccount.AutoSize = true;
            this.rbOnAccount.Location = new System.Drawing.Point(196, 21);
            this.rbOnAccount.Name = "rbOnAccount";
            this.rbOnAccount.Size = new System.Drawing.Size(82, 17);
            this.rbOnAccount.TabIndex = 2;
            this.rbOnAccount.TabStop = true;
            this.rbOnAccount.Text = "On Account";
            this.rbOnAccount.UseVisualStyleBackColor = true;
            this.rbOnAccount.CheckedChanged += new System.EventHandler(this.rbCash_CheckedChanged);
            // 
            // rbCash
            // 
            this.rbCash.AutoSize = true;
            this.rbCash.Location = new System.Drawing.Point(11, 19);
            this.rbCash.Name = "rbCash";
            this.rbCash.Size = new System.Drawing.Size(49, 17);
            this.rbCash.TabIndex = 0;
            this.rbCash.TabStop = true;
            this.rbCash.Text = "Cash";
            this.rbCash.UseVisualStyleBackColor = true;
            this.rbCash.CheckedChanged += new System.EventHandler(this.rbCash_CheckedChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(778, 128);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(25, 13);
            this.label6.TabIndex = 172;
            this.label6.Text = "Tax";
            // 
            // cmbTax
            // 
            this.cmbTax.FormattingEnabled = true;
            this.cmbTax.Location = new System.Drawing.Point(721, 148);
            this.cmbTax.Name = "cmbTax";
            this.cmbTax.Size = new System.Drawing.Size(143, 21);
            this.cmbTax.TabIndex = 15;
            this.cmbTax.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbUnderGroup_KeyUp);
            this.cmbTax.Leave += new System.EventHandler(this.cmbTax_Leave);
            // 
            // txtDiscount
            // 
            this.txtDiscount.Location = new System.Drawing.Point(639, 148);
            this.txtDiscount.MaxLength = 50;
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.Size = new System.Drawing.Size(77, 20);
            this.txtDiscount.TabIndex = 14;
            this.txtDiscount.Tag = "*";
            this.txtDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDiscount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForTwoDigit);
            this.txtDiscount.Leave += new System.EventHandler(this.TextBox_LeaveForTwoDigit);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(658, 128);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 13);
            this.label5.TabIndex = 170;
            this.label5.Text = "Discount";
            // 
            // txtTaxAmount
            // 
            this.txtTaxAmount.Enabled = false;
            this.txtTaxAmount.Location = new System.Drawing.Point(924, 148);
            this.txtTaxAmount.MaxLength = 4;
            this.txtTaxAmount.Name = "txtTaxAmount";
            this.txtTaxAmount.ReadOnly = true;
            this.txtTaxAmount.Size = new System.Drawing.Size(117, 20);
            this.txtTaxAmount.TabIndex = 17;
            this.txtTaxAmount.Tag = "*";
            this.txtTaxAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTaxAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForTwoDigit);
            this.txtTaxAmount.Leave += new System.EventHandler(this.TextBox_LeaveForTwoDigit);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(963, 128);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(46, 13);
            this.label3.TabIndex = 168;
            this.label3.Text = "Tax Amt";
            // 
            // txtTaxPer
            // 
            this.txtTaxPer.Enabled = false;
            this.txtTaxPer.Location = new System.Drawing.Point(870, 147);
            this.txtTaxPer.MaxLength = 4;
            this.txtTaxPer.Name = "txtTaxPer";
            this.txtTaxPer.ReadOnly = true;
            this.txtTaxPer.Size = new System.Drawing.Size(49, 20);
            this.txtTaxPer.TabIndex = 16;
            this.txtTaxPer.Tag = "*";
            this.txtTaxPer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTaxPer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForTwoDigit);
            this.txtTaxPer.Leave += new System.EventHandler(this.TextBox_LeaveForTwoDigit);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(882, 129);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(15, 13);
            this.label4.TabIndex = 166;
            this.label4.Text = "%";
            // 
            // cmbName
            // 
            this.cmbName.FormattingEnabled = true;
            this.cmbName.Location = new System.Drawing.Point(123, 91);
            this.cmbName.Name = "cmbName";
            this.cmbName.Size = new System.Drawing.Size(290, 21);
            this.cmbName.TabIndex = 6;
            this.cmbName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbItemName_KeyUp);
            this.cmbName.Leave += new System.EventHandler(this.cmbItemName_Leave);
            // 
            // btnAddItem
            // 
            this.btnAddItem.Location = new System.Drawing.Point(521, 179);
            this.btnAddItem.Name = "btnAddItem";
            this.btnAddItem.Size = new System.Drawing.Size(35, 20);
            this.btnAddItem.TabIndex = 20;
            this.btnAddItem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnAddItem.UseVisualStyleBackColor = true;
            this.btnAddItem.Click += new System.EventHandler(this.btnAddItem_Click);
            // 
            // txtAmount
            // 
            this.txtAmount.Enabled = false;
            this.txtAmount.Location = new System.Drawing.Point(1046, 148);
            this.txtAmount.MaxLength = 50;
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.ReadOnly = true;
            this.txtAmount.Size = new System.Drawing.Size(135, 20);
            this.txtAmount.TabIndex = 18;
            this.txtAmount.Tag = "*";
            this.txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForTwoDigit);
            this.txtAmount.Leave += new System.EventHandler(this.TextBox_LeaveForTwoDigit);
            // 
            // txtRate
            // 
            this.txtRate.Location = new System.Drawing.Point(538, 148);
            this.txtRate.MaxLength = 50;
            this.txtRate.Name = "txtRate";
            this.txtRate.Size = new System.Drawing.Size(97, 20);
            this.txtRate.TabIndex = 13;
            this.txtRate.Tag = "*";
            this.txtRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForTwoDigit);
            this.txtRate.Leave += new System.EventHandler(this.TextBox_LeaveForTwoDigit);
            // 
            // txtQuantity
            // 
            this.txtQuantity.Location = new System.Drawing.Point(379, 148);
            this.txtQuantity.MaxLength = 4;
            this.txtQuantity.Name = "txtQuantity";
            this.txtQuantity.Size = new System.Drawing.Size(81, 20);
            this.txtQuantity.TabIndex = 11;
            this.txtQuantity.Tag = "*";
            this.txtQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQuantity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForThreeDigit);
            this.txtQuantity.Leave += new System.EventHandler(this.txtQuantity_Leave);
            // 
            // lblAmount
            // 
            this.lblAmount.AutoSize = true;
            this.lblAmount.Location = new System.Drawing.Point(1089, 128);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(43, 13);
            this.lblAmount.TabIndex = 159;
            this.lblAmount.Text = "Amount";
            // 
            // lblQty
            // 
            this.lblQty.AutoSize = true;
            this.lblQty.Location = new System.Drawing.Point(410, 128);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(23, 13);
            this.lblQty.TabIndex = 158;
            this.lblQty.Text = "Qty";
            // 
            // lblRate
            // 
            this.lblRate.AutoSize = true;
            this.lblRate.Location = new System.Drawing.Point(574, 128);
            this.lblRate.Name = "lblRate";
            this.lblRate.Size = new System.Drawing.Size(30, 13);
            this.lblRate.TabIndex = 157;
            this.lblRate.Text = "Rate";
            // 
            // lblItemName
            // 
            this.lblItemName.AutoSize = true;
            this.lblItemName.Location = new System.Drawing.Point(76, 128);
            this.lblItemName.Name = "lblItemName";
            this.lblItemName.Size = new System.Drawing.Size(58, 13);
            this.lblItemName.TabIndex = 156;
            this.lblItemName.Text = "Item Name";
            // 
            // lblTaxableAmt
            // 
            this.lblTaxableAmt.Location = new System.Drawing.Point(883, 401);
            this.lblTaxableAmt.Name = "lblTaxableAmt";
            this.lblTaxableAmt.Size = new System.Drawing.Size(110, 20);
            this.lblTaxableAmt.TabIndex = 151;
            this.lblTaxableAmt.Text = "Taxable Amount";
            this.lblTaxableAmt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtItemTotalAmount
            // 
            this.txtItemTotalAmount.Enabled = false;
            this.txtItemTotalAmount.Location = new System.Drawing.Point(1031, 401);
            this.txtItemTotalAmount.MaxLength = 20;
            this.txtItemTotalAmount.Name = "txtItemTotalAmount";
            this.txtItemTotalAmount.ReadOnly = true;
            this.txtItemTotalAmount.Size = new System.Drawing.Size(136, 20);
            this.txtItemTotalAmount.TabIndex = 19;
            this.txtItemTotalAmount.Tag = "*";
            this.txtItemTotalAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtItemTotalAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForTwoDigit);
            this.txtItemTotalAmount.Leave += new System.EventHandler(this.TextBox_LeaveForTwoDigit);
            // 
            // grdDetail
            // 
            this.grdDetail.AllowUserToAddRows = false;
            this.grdDetail.AllowUserToDeleteRows = false;
            this.grdDetail.AllowUserToResizeColumns = false;
            this.grdDetail.AllowUserToResizeRows = false;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdDetail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.grdDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcItemName,
            this.gcITCEligibilityID,
            this.gcITCEligibility,
            this.gcHSNCode,
            this.gcQty,
            this.gcMuUnitID,
            this.gcMUUnit,
            this.gcRate,
            this.gcDiscount,
            this.gcTaxID,
            this.gcTax,
            this.gcTaxPer,
            this.gcTaxAmount,
            this.gcAmount,
            this.gcNote,
            this.gcDelete});
            this.grdDetail.Location = new System.Drawing.Point(10, 209);
            this.grdDetail.MultiSelect = false;
            this.grdDetail.Name = "grdDetail";
            this.grdDetail.ReadOnly = true;
            this.grdDetail.RowHeadersVisible = false;
            this.grdDetail.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.grdDetail.Size = new System.Drawing.Size(1175, 180);
            this.grdDetail.TabIndex = 21;
            this.grdDetail.TabStop = false;
            this.grdDetail.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetail_CellDoubleClick);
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
            // gcITCEligibilityID
            // 
            this.gcITCEligibilityID.DataPropertyName = "ITCEligibilityID";
            this.gcITCEligibilityID.HeaderText = "ITCEligibilityID";
            this.gcITCEligibilityID.Name = "gcITCEligibilityID";
            this.gcITCEligibilityID.ReadOnly = true;
            this.gcITCEligibilityID.Visible = false;
            // 
            // gcITCEligibility
            // 
            this.gcITCEligibility.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcITCEligibility.DataPropertyName = "ITCEligibility";
            this.gcITCEligibility.HeaderText = "ITCEligibility";
            this.gcITCEligibility.Name = "gcITCEligibility";
            this.gcITCEligibility.ReadOnly = true;
            this.gcITCEligibility.Width = 110;
            // 
            // gcHSNCode
            // 
            this.gcHSNCode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcHSNCode.DataPropertyName = "HSNCode";
            this.gcHSNCode.HeaderText = "HSN";
            this.gcHSNCode.Name = "gcHSNCode";
            this.gcHSNCode.ReadOnly = true;
            this.gcHSNCode.Width = 80;
            // 
            // gcQty
            // 
            this.gcQty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcQty.DataPropertyName = "Qty";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N0";
            dataGridViewCellStyle8.NullValue = null;
            this.gcQty.DefaultCellStyle = dataGridViewCellStyle8;
            this.gcQty.HeaderText = "Qty";
            this.gcQty.Name = "gcQty";
            this.gcQty.ReadOnly = true;
            this.gcQty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.gcQty.Width = 70;
            // 
            // gcMuUnitID
            // 
            this.gcMuUnitID.DataPropertyName = "MUUnitID";
            this.gcMuUnitID.HeaderText = "UnitID";
            this.gcMuUnitID.Name = "gcMuUnitID";
            this.gcMuUnitID.ReadOnly = true;
            this.gcMuUnitID.Visible = false;
            // 
            // gcMUUnit
            // 
            this.gcMUUnit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcMUUnit.DataPropertyName = "MUName";
            this.gcMUUnit.HeaderText = "Mu";
            this.gcMUUnit.Name = "gcMUUnit";
            this.gcMUUnit.ReadOnly = true;
            this.gcMUUnit.Width = 90;
            // 
            // gcRate
            // 
            this.gcRate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcRate.DataPropertyName = "Rate";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            dataGridViewCellStyle9.NullValue = null;
            this.gcRate.DefaultCellStyle = dataGridViewCellStyle9;
            this.gcRate.HeaderText = "Rate";
            this.gcRate.Name = "gcRate";
            this.gcRate.ReadOnly = true;
            this.gcRate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.gcRate.Width = 90;
            // 
            // gcDiscount
            // 
            this.gcDiscount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDiscount.DataPropertyName = "Discount";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            dataGridViewCellStyle10.NullValue = null;
            this.gcDiscount.DefaultCellStyle = dataGridViewCellStyle10;
            this.gcDiscount.HeaderText = "Disc";
            this.gcDiscount.Name = "gcDiscount";
            this.gcDiscount.ReadOnly = true;
            this.gcDiscount.Width = 90;
            // 
            // gcTaxID
            // 
            this.gcTaxID.DataPropertyName = "TaxID";
            this.gcTaxID.HeaderText = "TaxID";
            this.gcTaxID.Name = "gcTaxID";
            this.gcTaxID.ReadOnly = true;
            this.gcTaxID.Visible = false;
            // 
            // gcTax
            // 
            this.gcTax.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcTax.DataPropertyName = "Tax";
            this.gcTax.HeaderText = "Tax";
            this.gcTax.Name = "gcTax";
            this.gcTax.ReadOnly = true;
            this.gcTax.Visible = false;
            this.gcTax.Width = 120;
            // 
            // gcTaxPer
            // 
            this.gcTaxPer.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcTaxPer.DataPropertyName = "TaxPer";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            this.gcTaxPer.DefaultCellStyle = dataGridViewCellStyle11;
            this.gcTaxPer.HeaderText = "%";
            this.gcTaxPer.Name = "gcTaxPer";
            this.gcTaxPer.ReadOnly = true;
            this.gcTaxPer.Width = 70;
            // 
            // gcTaxAmount
            // 
            this.gcTaxAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcTaxAmount.DataPropertyName = "TaxAmount";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            dataGridViewCellStyle12.NullValue = null;
            this.gcTaxAmount.DefaultCellStyle = dataGridViewCellStyle12;
            this.gcTaxAmount.HeaderText = "Tax Amt";
            this.gcTaxAmount.Name = "gcTaxAmount";
            this.gcTaxAmount.ReadOnly = true;
            this.gcTaxAmount.Width = 110;
            // 
            // gcAmount
            // 
            this.gcAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcAmount.DataPropertyName = "Amount";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N2";
            dataGridViewCellStyle13.NullValue = null;
            this.gcAmount.DefaultCellStyle = dataGridViewCellStyle13;
            this.gcAmount.HeaderText = "Amount";
            this.gcAmount.Name = "gcAmount";
            this.gcAmount.ReadOnly = true;
            this.gcAmount.Width = 120;
            // 
            // gcNote
            // 
            this.gcNote.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcNote.DataPropertyName = "Note";
            this.gcNote.HeaderText = "Note";
            this.gcNote.Name = "gcNote";
            this.gcNote.ReadOnly = true;
            this.gcNote.Visible = false;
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
            // dtpDate
            // 
            this.dtpDate.CustomFormat = "dd/MM/yyyy";
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDate.Location = new System.Drawing.Point(543, 6);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(123, 20);
            this.dtpDate.TabIndex = 2;
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(422, 10);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(30, 13);
            this.lblDate.TabIndex = 113;
            this.lblDate.Text = "Date";
            this.lblDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPurchaseNo
            // 
            this.txtPurchaseNo.Enabled = false;
            this.txtPurchaseNo.Location = new System.Drawing.Point(123, 6);
            this.txtPurchaseNo.MaxLength = 50;
            this.txtPurchaseNo.Name = "txtPurchaseNo";
            this.txtPurchaseNo.ReadOnly = true;
            this.txtPurchaseNo.Size = new System.Drawing.Size(148, 20);
            this.txtPurchaseNo.TabIndex = 0;
            this.txtPurchaseNo.Tag = "*";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(14, 95);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(35, 13);
            this.lblName.TabIndex = 104;
            this.lblName.Text = "Name";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblBillNo
            // 
            this.lblBillNo.AutoSize = true;
            this.lblBillNo.Location = new System.Drawing.Point(14, 10);
            this.lblBillNo.Name = "lblBillNo";
            this.lblBillNo.Size = new System.Drawing.Size(69, 13);
            this.lblBillNo.TabIndex = 101;
            this.lblBillNo.Text = "Purchase No";
            this.lblBillNo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(343, 593);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(95, 23);
            this.btnCancel.TabIndex = 26;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.MouseHover += new System.EventHandler(this.btnCancel_MouseHover);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(247, 593);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(95, 23);
            this.btnSave.TabIndex = 25;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.MouseHover += new System.EventHandler(this.btnSave_MouseHover);
            // 
            // btnAddNew
            // 
            this.btnAddNew.Location = new System.Drawing.Point(31, 643);
            this.btnAddNew.Name = "btnAddNew";
            this.btnAddNew.Size = new System.Drawing.Size(95, 21);
            this.btnAddNew.TabIndex = 0;
            this.btnAddNew.Text = "Add New";
            this.btnAddNew.UseVisualStyleBackColor = true;
            this.btnAddNew.Click += new System.EventHandler(this.btnAddNew_Click);
            this.btnAddNew.MouseHover += new System.EventHandler(this.btnAddNew_MouseHover);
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
            this.lblFormCaption.Size = new System.Drawing.Size(75, 16);
            this.lblFormCaption.TabIndex = 64;
            this.lblFormCaption.Text = "Purchase";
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
            this.btnExit.Location = new System.Drawing.Point(464, 646);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(95, 21);
            this.btnExit.TabIndex = 3;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.imgClose_Click);
            this.btnExit.MouseHover += new System.EventHandler(this.btnExit_MouseHover);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(145, 644);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 2;
            this.btnPrint.Tag = "";
            this.btnPrint.Text = "Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // cmPrint
            // 
            this.cmPrint.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmPrintAll,
            this.cmPrintThisKOT});
            this.cmPrint.Name = "contextMenuStrip1";
            this.cmPrint.Size = new System.Drawing.Size(149, 48);
            // 
            // cmPrintAll
            // 
            this.cmPrintAll.Name = "cmPrintAll";
            this.cmPrintAll.Size = new System.Drawing.Size(148, 22);
            this.cmPrintAll.Text = "Print All";
            // 
            // cmPrintThisKOT
            // 
            this.cmPrintThisKOT.Name = "cmPrintThisKOT";
            this.cmPrintThisKOT.Size = new System.Drawing.Size(148, 22);
            this.cmPrintThisKOT.Text = "Print This KOT";
            // 
            // btnHint
            // 
            this.btnHint.BackgroundImage = global::FentaNia.LanvaRio.Properties.Resources.AddOnTheFly_Icon;
            this.btnHint.Location = new System.Drawing.Point(589, 524);
            this.btnHint.Name = "btnHint";
            this.btnHint.Size = new System.Drawing.Size(27, 28);
            this.btnHint.TabIndex = 397;
            this.btnHint.TabStop = false;
            this.btnHint.UseVisualStyleBackColor = true;
            this.btnHint.Click += new System.EventHandler(this.btnHint_Click);
            // 
            // pnlHint
            // 
            this.pnlHint.BackColor = System.Drawing.Color.Gray;
            this.pnlHint.Controls.Add(this.label10);
            this.pnlHint.Controls.Add(this.cmbHintList);
            this.pnlHint.Location = new System.Drawing.Point(661, 544);
            this.pnlHint.Name = "pnlHint";
            this.pnlHint.Size = new System.Drawing.Size(514, 46);
            this.pnlHint.TabIndex = 398;
            this.pnlHint.Visible = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(17, 17);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(26, 13);
            this.label10.TabIndex = 317;
            this.label10.Text = "Hint";
            this.label10.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbHintList
            // 
            this.cmbHintList.FormattingEnabled = true;
            this.cmbHintList.Location = new System.Drawing.Point(72, 14);
            this.cmbHintList.Name = "cmbHintList";
            this.cmbHintList.Size = new System.Drawing.Size(426, 21);
            this.cmbHintList.TabIndex = 2;
            this.cmbHintList.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbHintList_KeyPress);
            this.cmbHintList.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbHintList_KeyUp);
            // 
            // frmEAGSTPurchase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1211, 689);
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
            this.Name = "frmEAGSTPurchase";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "";
            this.Text = "frmEAGSTPurchaseMgmt";
            this.Load += new System.EventHandler(this.frmEAGSTPurchaseMgmt_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmEAGSTPurchase_KeyDown);
            this.pnlSearch.ResumeLayout(false);
            this.pnlSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSearch)).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.gbPayment.ResumeLayout(false);
            this.gbPayment.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).EndInit();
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
            this.pnlHint.ResumeLayout(false);
            this.pnlHint.PerformLayout();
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
        private System.Windows.Forms.Label lblBillNo;
        private System.Windows.Forms.TextBox txtPurchaseNo;
        private System.Windows.Forms.DateTimePicker dtpDate;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.DataGridView grdDetail;
        private System.Windows.Forms.Label lblTaxableAmt;
        private System.Windows.Forms.TextBox txtItemTotalAmount;
        private System.Windows.Forms.Label lblAmount;
        private System.Windows.Forms.Label lblQty;
        private System.Windows.Forms.Label lblRate;
        private System.Windows.Forms.Label lblItemName;
        private System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.TextBox txtRate;
        private System.Windows.Forms.TextBox txtQuantity;
        private System.Windows.Forms.Button btnAddItem;
        private System.Windows.Forms.DateTimePicker dtpToDateSearch;
        private System.Windows.Forms.DateTimePicker dtpFromDateSearch;
        private System.Windows.Forms.Label lblToDate;
        private System.Windows.Forms.Label lblFromDate;
        private System.Windows.Forms.ComboBox cmbNameSearch;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbPurchaseNoSearch;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.ContextMenuStrip cmPrint;
        private System.Windows.Forms.ToolStripMenuItem cmPrintAll;
        private System.Windows.Forms.ToolStripMenuItem cmPrintThisKOT;
        private System.Windows.Forms.TextBox txtTaxAmount;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtTaxPer;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbName;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbTax;
        private System.Windows.Forms.TextBox txtDiscount;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cmbPurchaseAccount;
        private System.Windows.Forms.GroupBox gbPayment;
        private System.Windows.Forms.Label lblAccount;
        private System.Windows.Forms.ComboBox cmbAccounts;
        private System.Windows.Forms.RadioButton rbBank;
        private System.Windows.Forms.RadioButton rbOnAccount;
        private System.Windows.Forms.RadioButton rbCash;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtTotalAmount;
        private System.Windows.Forms.Label lblTotalTax;
        private System.Windows.Forms.TextBox txtTaxTotal;
        private System.Windows.Forms.CheckBox chkReverseTax;
        private System.Windows.Forms.Label lblGst;
        private System.Windows.Forms.TextBox txtHSNCode;
        private System.Windows.Forms.Label lblhsn;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPurchaseID;
        private System.Windows.Forms.DataGridViewImageColumn gcEdit;
        private System.Windows.Forms.DataGridViewImageColumn gcDel;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPurchaseNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcName;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcTotalAmount;
        private System.Windows.Forms.DataGridViewImageColumn gcPrint;
        private System.Windows.Forms.TextBox txtRndoff;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Button btnPopUpAccount;
        private System.Windows.Forms.DateTimePicker dtpRefDate;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtRefNo;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cmbItcType;
        private System.Windows.Forms.Label lRepairNotes;
        private System.Windows.Forms.TextBox txtNarration;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cmbMUUnit;
        private System.Windows.Forms.ComboBox cmbItemName;
        private System.Windows.Forms.TextBox txtNote;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcItemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcITCEligibilityID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcITCEligibility;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcHSNCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcMuUnitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcMUUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcDiscount;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcTaxID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcTax;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcTaxPer;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcTaxAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcNote;
        private System.Windows.Forms.DataGridViewImageColumn gcDelete;
        private System.Windows.Forms.ComboBox cmbUnderGroup;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Button btnHint;
        private System.Windows.Forms.Panel pnlHint;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cmbHintList;
    }
}
