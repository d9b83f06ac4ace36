namespace FentaNia.LanvaRio
{
    partial class frmInterestVoucher
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        


        #region Windows Form Designer generated code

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInterestVoucher));
            this.pnlSearch = new FentaNia.CollapsiblePanel.CollapsiblePanel();
            this.dtpToDateSearch = new System.Windows.Forms.DateTimePicker();
            this.label11 = new System.Windows.Forms.Label();
            this.dtpFromDateSearch = new System.Windows.Forms.DateTimePicker();
            this.label12 = new System.Windows.Forms.Label();
            this.cmbAccountSearch = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cmbVoucherNoSearch = new System.Windows.Forms.ComboBox();
            this.grdSearch = new System.Windows.Forms.DataGridView();
            this.gcID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcEdit = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcDel = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcVoucherNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcVoucherDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcAccountName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcAmmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPrint = new System.Windows.Forms.DataGridViewImageColumn();
            this.btnSearch = new System.Windows.Forms.Button();
            this.lblVoucherNoSearch = new System.Windows.Forms.Label();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.chkCompooundInt = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.dtpUpToDate = new System.Windows.Forms.DateTimePicker();
            this.label8 = new System.Windows.Forms.Label();
            this.dtpFromDate = new System.Windows.Forms.DateTimePicker();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtRateofInterest = new System.Windows.Forms.TextBox();
            this.lblResLastBal = new System.Windows.Forms.Label();
            this.lblAccount = new System.Windows.Forms.Label();
            this.txtNarration = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.pnlTotalCrDb = new System.Windows.Forms.Panel();
            this.txtTotalAmount = new System.Windows.Forms.TextBox();
            this.lblTotal = new System.Windows.Forms.Label();
            this.txtTotalInterestAmount = new System.Windows.Forms.TextBox();
            this.pnlCashBank = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbOnAccount = new System.Windows.Forms.ComboBox();
            this.cmbAccount = new System.Windows.Forms.ComboBox();
            this.grdDetail = new System.Windows.Forms.DataGridView();
            this.gcSrNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCrAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDbAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTotalAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcFromDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcToDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDays = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcInterestAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtpVoucherDate = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.lblProductID = new System.Windows.Forms.Label();
            this.txtVoucherNo = new System.Windows.Forms.TextBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnAddNew = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.mnuPopAddAccount = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuPopCustomer = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPopSupplier = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPopLedger = new System.Windows.Forms.ToolStripMenuItem();
            this.btnPrint = new System.Windows.Forms.Button();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn2 = new System.Windows.Forms.DataGridViewImageColumn();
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
            this.cmPrint = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmPrintAll = new System.Windows.Forms.ToolStripMenuItem();
            this.cmPrintThisKOT = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSearch)).BeginInit();
            this.pnlMain.SuspendLayout();
            this.pnlTotalCrDb.SuspendLayout();
            this.pnlCashBank.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).BeginInit();
            this.mnuPopAddAccount.SuspendLayout();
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
            this.pnlSearch.Controls.Add(this.dtpToDateSearch);
            this.pnlSearch.Controls.Add(this.label11);
            this.pnlSearch.Controls.Add(this.dtpFromDateSearch);
            this.pnlSearch.Controls.Add(this.label12);
            this.pnlSearch.Controls.Add(this.cmbAccountSearch);
            this.pnlSearch.Controls.Add(this.label10);
            this.pnlSearch.Controls.Add(this.cmbVoucherNoSearch);
            this.pnlSearch.Controls.Add(this.grdSearch);
            this.pnlSearch.Controls.Add(this.btnSearch);
            this.pnlSearch.Controls.Add(this.lblVoucherNoSearch);
            this.pnlSearch.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.pnlSearch.HeaderImage = null;
            this.pnlSearch.HeaderText = "Search";
            this.pnlSearch.HeaderTextColor = System.Drawing.Color.Black;
            this.pnlSearch.Location = new System.Drawing.Point(3, 26);
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.Size = new System.Drawing.Size(682, 25);
            this.pnlSearch.TabIndex = 0;
            this.pnlSearch.Leave += new System.EventHandler(this.pnlSearch_Leave);
            // 
            // dtpToDateSearch
            // 
            this.dtpToDateSearch.CustomFormat = "dd/MM/yyyy";
            this.dtpToDateSearch.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDateSearch.Location = new System.Drawing.Point(413, 63);
            this.dtpToDateSearch.Name = "dtpToDateSearch";
            this.dtpToDateSearch.Size = new System.Drawing.Size(134, 20);
            this.dtpToDateSearch.TabIndex = 3;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(311, 67);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(52, 13);
            this.label11.TabIndex = 324;
            this.label11.Text = "To Date :";
            this.label11.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // dtpFromDateSearch
            // 
            this.dtpFromDateSearch.CustomFormat = "dd/MM/yyyy";
            this.dtpFromDateSearch.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDateSearch.Location = new System.Drawing.Point(115, 63);
            this.dtpFromDateSearch.Name = "dtpFromDateSearch";
            this.dtpFromDateSearch.Size = new System.Drawing.Size(134, 20);
            this.dtpFromDateSearch.TabIndex = 2;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(13, 67);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(62, 13);
            this.label12.TabIndex = 323;
            this.label12.Text = "From Date :";
            this.label12.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbAccountSearch
            // 
            this.cmbAccountSearch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbAccountSearch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAccountSearch.FormattingEnabled = true;
            this.cmbAccountSearch.Location = new System.Drawing.Point(413, 32);
            this.cmbAccountSearch.Name = "cmbAccountSearch";
            this.cmbAccountSearch.Size = new System.Drawing.Size(218, 21);
            this.cmbAccountSearch.TabIndex = 1;
            this.cmbAccountSearch.Tag = "1";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(311, 36);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(47, 13);
            this.label10.TabIndex = 300;
            this.label10.Tag = "";
            this.label10.Text = "Account";
            this.label10.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbVoucherNoSearch
            // 
            this.cmbVoucherNoSearch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbVoucherNoSearch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbVoucherNoSearch.FormattingEnabled = true;
            this.cmbVoucherNoSearch.Location = new System.Drawing.Point(115, 33);
            this.cmbVoucherNoSearch.Name = "cmbVoucherNoSearch";
            this.cmbVoucherNoSearch.Size = new System.Drawing.Size(134, 21);
            this.cmbVoucherNoSearch.TabIndex = 0;
            this.cmbVoucherNoSearch.Tag = "1";
            this.cmbVoucherNoSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbVoucherNoSearch_KeyDown);
            this.cmbVoucherNoSearch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbVoucherNoSearch_KeyUp);
            this.cmbVoucherNoSearch.Leave += new System.EventHandler(this.ComboSerch_KeyLeave);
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
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdSearch.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grdSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdSearch.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcID,
            this.gcEdit,
            this.gcDel,
            this.gcVoucherNo,
            this.gcVoucherDate,
            this.gcAccountName,
            this.gcAmmount,
            this.gcPrint});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdSearch.DefaultCellStyle = dataGridViewCellStyle3;
            this.grdSearch.Location = new System.Drawing.Point(10, 96);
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
            this.grdSearch.Size = new System.Drawing.Size(661, 284);
            this.grdSearch.TabIndex = 5;
            this.grdSearch.TabStop = false;
            this.grdSearch.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdSearch_CellDoubleClick);
            this.grdSearch.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.grdSearch_CellFormatting);
            this.grdSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdSearch_KeyDown);
            // 
            // gcID
            // 
            this.gcID.DataPropertyName = "IntVoucherID";
            this.gcID.HeaderText = "VoucherID";
            this.gcID.Name = "gcID";
            this.gcID.ReadOnly = true;
            this.gcID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.gcID.Visible = false;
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
            // gcDel
            // 
            this.gcDel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDel.HeaderText = "";
            this.gcDel.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.gcDel.Name = "gcDel";
            this.gcDel.ReadOnly = true;
            this.gcDel.Width = 25;
            // 
            // gcVoucherNo
            // 
            this.gcVoucherNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcVoucherNo.DataPropertyName = "IntVoucherNo";
            this.gcVoucherNo.HeaderText = "Voucher No";
            this.gcVoucherNo.Name = "gcVoucherNo";
            this.gcVoucherNo.ReadOnly = true;
            this.gcVoucherNo.Width = 120;
            // 
            // gcVoucherDate
            // 
            this.gcVoucherDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcVoucherDate.DataPropertyName = "IntVoucherDate";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.Format = "dd/MM/yyyy";
            this.gcVoucherDate.DefaultCellStyle = dataGridViewCellStyle5;
            this.gcVoucherDate.HeaderText = "Voucher Date";
            this.gcVoucherDate.Name = "gcVoucherDate";
            this.gcVoucherDate.ReadOnly = true;
            this.gcVoucherDate.Width = 150;
            // 
            // gcAccountName
            // 
            this.gcAccountName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcAccountName.DataPropertyName = "AccountName";
            this.gcAccountName.HeaderText = "Account";
            this.gcAccountName.Name = "gcAccountName";
            this.gcAccountName.ReadOnly = true;
            // 
            // gcAmmount
            // 
            this.gcAmmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcAmmount.DataPropertyName = "Amount";
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            this.gcAmmount.DefaultCellStyle = dataGridViewCellStyle6;
            this.gcAmmount.HeaderText = "Amount";
            this.gcAmmount.Name = "gcAmmount";
            this.gcAmmount.ReadOnly = true;
            // 
            // gcPrint
            // 
            this.gcPrint.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPrint.HeaderText = "";
            this.gcPrint.Image = global::FentaNia.LanvaRio.Properties.Resources.print;
            this.gcPrint.Name = "gcPrint";
            this.gcPrint.ReadOnly = true;
            this.gcPrint.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.gcPrint.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.gcPrint.Width = 25;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(574, 62);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 4;
            this.btnSearch.Tag = "3";
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.btnSearch.Leave += new System.EventHandler(this.btnSearch_Leave);
            // 
            // lblVoucherNoSearch
            // 
            this.lblVoucherNoSearch.AutoSize = true;
            this.lblVoucherNoSearch.Location = new System.Drawing.Point(13, 37);
            this.lblVoucherNoSearch.Name = "lblVoucherNoSearch";
            this.lblVoucherNoSearch.Size = new System.Drawing.Size(64, 13);
            this.lblVoucherNoSearch.TabIndex = 106;
            this.lblVoucherNoSearch.Tag = "";
            this.lblVoucherNoSearch.Text = "Voucher No";
            this.lblVoucherNoSearch.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.chkCompooundInt);
            this.pnlMain.Controls.Add(this.label9);
            this.pnlMain.Controls.Add(this.txtAmount);
            this.pnlMain.Controls.Add(this.dtpUpToDate);
            this.pnlMain.Controls.Add(this.label8);
            this.pnlMain.Controls.Add(this.dtpFromDate);
            this.pnlMain.Controls.Add(this.label7);
            this.pnlMain.Controls.Add(this.label6);
            this.pnlMain.Controls.Add(this.label2);
            this.pnlMain.Controls.Add(this.txtRateofInterest);
            this.pnlMain.Controls.Add(this.lblResLastBal);
            this.pnlMain.Controls.Add(this.lblAccount);
            this.pnlMain.Controls.Add(this.txtNarration);
            this.pnlMain.Controls.Add(this.label4);
            this.pnlMain.Controls.Add(this.pnlTotalCrDb);
            this.pnlMain.Controls.Add(this.pnlCashBank);
            this.pnlMain.Controls.Add(this.cmbAccount);
            this.pnlMain.Controls.Add(this.grdDetail);
            this.pnlMain.Controls.Add(this.dtpVoucherDate);
            this.pnlMain.Controls.Add(this.label3);
            this.pnlMain.Controls.Add(this.lblProductID);
            this.pnlMain.Controls.Add(this.txtVoucherNo);
            this.pnlMain.Controls.Add(this.btnCancel);
            this.pnlMain.Controls.Add(this.btnSave);
            this.pnlMain.Location = new System.Drawing.Point(3, 55);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(682, 522);
            this.pnlMain.TabIndex = 1;
            this.pnlMain.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMain_Paint);
            // 
            // chkCompooundInt
            // 
            this.chkCompooundInt.AutoSize = true;
            this.chkCompooundInt.Location = new System.Drawing.Point(375, 128);
            this.chkCompooundInt.Margin = new System.Windows.Forms.Padding(2);
            this.chkCompooundInt.Name = "chkCompooundInt";
            this.chkCompooundInt.Size = new System.Drawing.Size(140, 17);
            this.chkCompooundInt.TabIndex = 6;
            this.chkCompooundInt.Text = "With Compound Interest";
            this.chkCompooundInt.UseVisualStyleBackColor = true;
            this.chkCompooundInt.Visible = false;
            this.chkCompooundInt.CheckedChanged += new System.EventHandler(this.cbCompooundInt_CheckedChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(17, 130);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(89, 13);
            this.label9.TabIndex = 322;
            this.label9.Text = "Opening Amount:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label9.Visible = false;
            // 
            // txtAmount
            // 
            this.txtAmount.Enabled = false;
            this.txtAmount.Location = new System.Drawing.Point(145, 123);
            this.txtAmount.MaxLength = 10;
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.ReadOnly = true;
            this.txtAmount.Size = new System.Drawing.Size(123, 20);
            this.txtAmount.TabIndex = 5;
            this.txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAmount.Visible = false;
            this.txtAmount.Leave += new System.EventHandler(this.TextBox_LeaveForTwoDigit);
            // 
            // dtpUpToDate
            // 
            this.dtpUpToDate.CustomFormat = "dd/MM/yyyy";
            this.dtpUpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpUpToDate.Location = new System.Drawing.Point(508, 98);
            this.dtpUpToDate.Name = "dtpUpToDate";
            this.dtpUpToDate.Size = new System.Drawing.Size(123, 20);
            this.dtpUpToDate.TabIndex = 4;
            this.dtpUpToDate.Leave += new System.EventHandler(this.dtpUpToDate_Leave);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(372, 102);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(52, 13);
            this.label8.TabIndex = 320;
            this.label8.Text = "To Date :";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.CustomFormat = "dd/MM/yyyy";
            this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDate.Location = new System.Drawing.Point(145, 95);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new System.Drawing.Size(123, 20);
            this.dtpFromDate.TabIndex = 3;
            this.dtpFromDate.Leave += new System.EventHandler(this.dtpFromDate_Leave);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(17, 102);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(62, 13);
            this.label7.TabIndex = 318;
            this.label7.Text = "From Date :";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(274, 71);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(37, 13);
            this.label6.TabIndex = 316;
            this.label6.Text = "/ Year";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(17, 72);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(86, 13);
            this.label2.TabIndex = 315;
            this.label2.Text = "Rate of Interest :";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtRateofInterest
            // 
            this.txtRateofInterest.Location = new System.Drawing.Point(145, 67);
            this.txtRateofInterest.MaxLength = 10;
            this.txtRateofInterest.Name = "txtRateofInterest";
            this.txtRateofInterest.Size = new System.Drawing.Size(123, 20);
            this.txtRateofInterest.TabIndex = 2;
            this.txtRateofInterest.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRateofInterest.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForTwoDigit);
            this.txtRateofInterest.Leave += new System.EventHandler(this.txtRateofInterest_Leave);
            // 
            // lblResLastBal
            // 
            this.lblResLastBal.AutoSize = true;
            this.lblResLastBal.Location = new System.Drawing.Point(372, 44);
            this.lblResLastBal.Name = "lblResLastBal";
            this.lblResLastBal.Size = new System.Drawing.Size(52, 13);
            this.lblResLastBal.TabIndex = 310;
            this.lblResLastBal.Text = "lblLastBal";
            this.lblResLastBal.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblResLastBal.Visible = false;
            // 
            // lblAccount
            // 
            this.lblAccount.AutoSize = true;
            this.lblAccount.Location = new System.Drawing.Point(17, 42);
            this.lblAccount.Name = "lblAccount";
            this.lblAccount.Size = new System.Drawing.Size(78, 13);
            this.lblAccount.TabIndex = 312;
            this.lblAccount.Text = "Account Name";
            this.lblAccount.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtNarration
            // 
            this.txtNarration.Location = new System.Drawing.Point(107, 383);
            this.txtNarration.Multiline = true;
            this.txtNarration.Name = "txtNarration";
            this.txtNarration.Size = new System.Drawing.Size(478, 50);
            this.txtNarration.TabIndex = 6;
            this.txtNarration.Enter += new System.EventHandler(this.txtNarration_Enter);
            this.txtNarration.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNarration_KeyDown);
            this.txtNarration.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNarration_KeyPress);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(9, 383);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 13);
            this.label4.TabIndex = 308;
            this.label4.Text = "Narration :";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pnlTotalCrDb
            // 
            this.pnlTotalCrDb.Controls.Add(this.txtTotalAmount);
            this.pnlTotalCrDb.Controls.Add(this.lblTotal);
            this.pnlTotalCrDb.Controls.Add(this.txtTotalInterestAmount);
            this.pnlTotalCrDb.Location = new System.Drawing.Point(188, 300);
            this.pnlTotalCrDb.Name = "pnlTotalCrDb";
            this.pnlTotalCrDb.Size = new System.Drawing.Size(483, 31);
            this.pnlTotalCrDb.TabIndex = 4;
            // 
            // txtTotalAmount
            // 
            this.txtTotalAmount.Enabled = false;
            this.txtTotalAmount.Location = new System.Drawing.Point(65, 5);
            this.txtTotalAmount.Name = "txtTotalAmount";
            this.txtTotalAmount.ReadOnly = true;
            this.txtTotalAmount.Size = new System.Drawing.Size(108, 20);
            this.txtTotalAmount.TabIndex = 0;
            this.txtTotalAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Location = new System.Drawing.Point(8, 9);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(37, 13);
            this.lblTotal.TabIndex = 291;
            this.lblTotal.Text = "Total :";
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtTotalInterestAmount
            // 
            this.txtTotalInterestAmount.Enabled = false;
            this.txtTotalInterestAmount.Location = new System.Drawing.Point(362, 5);
            this.txtTotalInterestAmount.Name = "txtTotalInterestAmount";
            this.txtTotalInterestAmount.ReadOnly = true;
            this.txtTotalInterestAmount.Size = new System.Drawing.Size(112, 20);
            this.txtTotalInterestAmount.TabIndex = 1;
            this.txtTotalInterestAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // pnlCashBank
            // 
            this.pnlCashBank.Controls.Add(this.label1);
            this.pnlCashBank.Controls.Add(this.cmbOnAccount);
            this.pnlCashBank.Location = new System.Drawing.Point(13, 337);
            this.pnlCashBank.Name = "pnlCashBank";
            this.pnlCashBank.Size = new System.Drawing.Size(485, 31);
            this.pnlCashBank.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(46, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 13);
            this.label1.TabIndex = 323;
            this.label1.Text = "On Account:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbOnAccount
            // 
            this.cmbOnAccount.FormattingEnabled = true;
            this.cmbOnAccount.Location = new System.Drawing.Point(174, 5);
            this.cmbOnAccount.Name = "cmbOnAccount";
            this.cmbOnAccount.Size = new System.Drawing.Size(305, 21);
            this.cmbOnAccount.TabIndex = 1;
            this.cmbOnAccount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbCashBankAccount_KeyDown);
            this.cmbOnAccount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbCashBankAccount_KeyPress);
            this.cmbOnAccount.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ComboSearch_KeyUp);
            this.cmbOnAccount.Layout += new System.Windows.Forms.LayoutEventHandler(this.cmbCashBankAccount_Layout);
            this.cmbOnAccount.Leave += new System.EventHandler(this.ComboSerch_KeyLeave);
            // 
            // cmbAccount
            // 
            this.cmbAccount.FormattingEnabled = true;
            this.cmbAccount.Location = new System.Drawing.Point(145, 38);
            this.cmbAccount.Name = "cmbAccount";
            this.cmbAccount.Size = new System.Drawing.Size(218, 21);
            this.cmbAccount.TabIndex = 1;
            this.cmbAccount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbAccount_KeyPress);
            this.cmbAccount.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbAccountGroup_KeyUp);
            this.cmbAccount.Leave += new System.EventHandler(this.cmbAccount_Leave);
            // 
            // grdDetail
            // 
            this.grdDetail.AllowUserToAddRows = false;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdDetail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.grdDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcSrNo,
            this.gcCrAmount,
            this.gcDbAmount,
            this.gcTotalAmount,
            this.gcFromDate,
            this.gcToDate,
            this.gcDays,
            this.gcInterestAmount});
            this.grdDetail.Location = new System.Drawing.Point(10, 151);
            this.grdDetail.Name = "grdDetail";
            this.grdDetail.ReadOnly = true;
            this.grdDetail.RowHeadersVisible = false;
            this.grdDetail.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.grdDetail.Size = new System.Drawing.Size(661, 142);
            this.grdDetail.TabIndex = 3;
            this.grdDetail.TabStop = false;
            this.grdDetail.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetail_CellDoubleClick);
            // 
            // gcSrNo
            // 
            this.gcSrNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcSrNo.DataPropertyName = "SrNo";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.gcSrNo.DefaultCellStyle = dataGridViewCellStyle8;
            this.gcSrNo.HeaderText = "SrNo";
            this.gcSrNo.Name = "gcSrNo";
            this.gcSrNo.ReadOnly = true;
            this.gcSrNo.Width = 35;
            // 
            // gcCrAmount
            // 
            this.gcCrAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcCrAmount.DataPropertyName = "CrAmount";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            dataGridViewCellStyle9.NullValue = null;
            this.gcCrAmount.DefaultCellStyle = dataGridViewCellStyle9;
            this.gcCrAmount.HeaderText = "Cr Amount";
            this.gcCrAmount.Name = "gcCrAmount";
            this.gcCrAmount.ReadOnly = true;
            // 
            // gcDbAmount
            // 
            this.gcDbAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDbAmount.DataPropertyName = "DbAmount";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            dataGridViewCellStyle10.NullValue = null;
            this.gcDbAmount.DefaultCellStyle = dataGridViewCellStyle10;
            this.gcDbAmount.HeaderText = "Db Amount";
            this.gcDbAmount.Name = "gcDbAmount";
            this.gcDbAmount.ReadOnly = true;
            // 
            // gcTotalAmount
            // 
            this.gcTotalAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcTotalAmount.DataPropertyName = "TotalAmount";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            dataGridViewCellStyle11.NullValue = null;
            this.gcTotalAmount.DefaultCellStyle = dataGridViewCellStyle11;
            this.gcTotalAmount.HeaderText = "Principal";
            this.gcTotalAmount.Name = "gcTotalAmount";
            this.gcTotalAmount.ReadOnly = true;
            // 
            // gcFromDate
            // 
            this.gcFromDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcFromDate.DataPropertyName = "FromDate";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.Format = "dd/MM/yyyy";
            dataGridViewCellStyle12.NullValue = null;
            this.gcFromDate.DefaultCellStyle = dataGridViewCellStyle12;
            this.gcFromDate.HeaderText = "From Date";
            this.gcFromDate.Name = "gcFromDate";
            this.gcFromDate.ReadOnly = true;
            // 
            // gcToDate
            // 
            this.gcToDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcToDate.DataPropertyName = "ToDate";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.Format = "dd/MM/yyyy";
            dataGridViewCellStyle13.NullValue = null;
            this.gcToDate.DefaultCellStyle = dataGridViewCellStyle13;
            this.gcToDate.HeaderText = "To Date";
            this.gcToDate.Name = "gcToDate";
            this.gcToDate.ReadOnly = true;
            // 
            // gcDays
            // 
            this.gcDays.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDays.DataPropertyName = "Days";
            this.gcDays.HeaderText = "Days";
            this.gcDays.Name = "gcDays";
            this.gcDays.ReadOnly = true;
            this.gcDays.Width = 40;
            // 
            // gcInterestAmount
            // 
            this.gcInterestAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcInterestAmount.DataPropertyName = "Interest";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N2";
            dataGridViewCellStyle14.NullValue = null;
            this.gcInterestAmount.DefaultCellStyle = dataGridViewCellStyle14;
            this.gcInterestAmount.HeaderText = "Interest";
            this.gcInterestAmount.Name = "gcInterestAmount";
            this.gcInterestAmount.ReadOnly = true;
            // 
            // dtpVoucherDate
            // 
            this.dtpVoucherDate.CustomFormat = "dd/MM/yyyy hh:mm tt";
            this.dtpVoucherDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpVoucherDate.Location = new System.Drawing.Point(508, 10);
            this.dtpVoucherDate.Name = "dtpVoucherDate";
            this.dtpVoucherDate.Size = new System.Drawing.Size(163, 20);
            this.dtpVoucherDate.TabIndex = 0;
            this.dtpVoucherDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpVoucherDate_KeyPress);
            this.dtpVoucherDate.Leave += new System.EventHandler(this.dtpVoucherDate_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(372, 14);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(79, 13);
            this.label3.TabIndex = 303;
            this.label3.Text = "Voucher Date :";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblProductID
            // 
            this.lblProductID.AutoSize = true;
            this.lblProductID.Location = new System.Drawing.Point(17, 14);
            this.lblProductID.Name = "lblProductID";
            this.lblProductID.Size = new System.Drawing.Size(73, 13);
            this.lblProductID.TabIndex = 302;
            this.lblProductID.Text = "Voucher No. :";
            this.lblProductID.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtVoucherNo
            // 
            this.txtVoucherNo.Enabled = false;
            this.txtVoucherNo.Location = new System.Drawing.Point(145, 10);
            this.txtVoucherNo.MaxLength = 50;
            this.txtVoucherNo.Name = "txtVoucherNo";
            this.txtVoucherNo.ReadOnly = true;
            this.txtVoucherNo.Size = new System.Drawing.Size(123, 20);
            this.txtVoucherNo.TabIndex = 0;
            this.txtVoucherNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtVoucherNo_KeyPress);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(550, 452);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(95, 23);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(438, 456);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(95, 23);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnAddNew
            // 
            this.btnAddNew.Location = new System.Drawing.Point(31, 512);
            this.btnAddNew.Name = "btnAddNew";
            this.btnAddNew.Size = new System.Drawing.Size(95, 21);
            this.btnAddNew.TabIndex = 0;
            this.btnAddNew.Text = "Add New";
            this.btnAddNew.UseVisualStyleBackColor = true;
            this.btnAddNew.Click += new System.EventHandler(this.btnAddNew_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(264, 516);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(95, 21);
            this.btnExit.TabIndex = 3;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.imgClose_Click);
            // 
            // mnuPopAddAccount
            // 
            this.mnuPopAddAccount.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuPopCustomer,
            this.mnuPopSupplier,
            this.mnuPopLedger});
            this.mnuPopAddAccount.Name = "mnuPopAddAccount";
            this.mnuPopAddAccount.Size = new System.Drawing.Size(159, 70);
            // 
            // mnuPopCustomer
            // 
            this.mnuPopCustomer.Name = "mnuPopCustomer";
            this.mnuPopCustomer.Size = new System.Drawing.Size(158, 22);
            this.mnuPopCustomer.Text = "Customer";
            this.mnuPopCustomer.Click += new System.EventHandler(this.mnuPopCustomer_Click);
            // 
            // mnuPopSupplier
            // 
            this.mnuPopSupplier.Name = "mnuPopSupplier";
            this.mnuPopSupplier.Size = new System.Drawing.Size(158, 22);
            this.mnuPopSupplier.Text = "Supplier";
            this.mnuPopSupplier.Click += new System.EventHandler(this.mnuPopSupplier_Click);
            // 
            // mnuPopLedger
            // 
            this.mnuPopLedger.Name = "mnuPopLedger";
            this.mnuPopLedger.Size = new System.Drawing.Size(158, 22);
            this.mnuPopLedger.Text = "Account Ledger";
            this.mnuPopLedger.Click += new System.EventHandler(this.mnuPopLedger_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(148, 515);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 2;
            this.btnPrint.Tag = "";
            this.btnPrint.Text = "Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewImageColumn1.FillWeight = 20F;
            this.dataGridViewImageColumn1.HeaderText = "";
            this.dataGridViewImageColumn1.Image = global::FentaNia.LanvaRio.Properties.Resources.Edit;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewImageColumn1.Width = 74;
            // 
            // dataGridViewImageColumn2
            // 
            this.dataGridViewImageColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewImageColumn2.FillWeight = 20F;
            this.dataGridViewImageColumn2.HeaderText = "";
            this.dataGridViewImageColumn2.Image = global::FentaNia.LanvaRio.Properties.Resources.Edit;
            this.dataGridViewImageColumn2.Name = "dataGridViewImageColumn2";
            this.dataGridViewImageColumn2.Width = 25;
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
            // cmPrint
            // 
            this.cmPrint.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmPrintAll,
            this.cmPrintThisKOT});
            this.cmPrint.Name = "contextMenuStrip1";
            this.cmPrint.Size = new System.Drawing.Size(125, 48);
            // 
            // cmPrintAll
            // 
            this.cmPrintAll.Name = "cmPrintAll";
            this.cmPrintAll.Size = new System.Drawing.Size(124, 22);
            this.cmPrintAll.Text = "Original";
            this.cmPrintAll.Click += new System.EventHandler(this.cmPrintAll_Click);
            // 
            // cmPrintThisKOT
            // 
            this.cmPrintThisKOT.Name = "cmPrintThisKOT";
            this.cmPrintThisKOT.Size = new System.Drawing.Size(124, 22);
            this.cmPrintThisKOT.Text = "Duplicate";
            this.cmPrintThisKOT.Click += new System.EventHandler(this.cmPrintThisKOT_Click_1);
            // 
            // frmInterestVoucher
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(698, 581);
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
            this.Name = "frmInterestVoucher";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmEAInterestVoucherMgmt";
            this.Load += new System.EventHandler(this.frmInterestVoucherMgmt_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmInterestVoucher_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmInterestVoucher_KeyPress);
            this.pnlSearch.ResumeLayout(false);
            this.pnlSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSearch)).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.pnlTotalCrDb.ResumeLayout(false);
            this.pnlTotalCrDb.PerformLayout();
            this.pnlCashBank.ResumeLayout(false);
            this.pnlCashBank.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).EndInit();
            this.mnuPopAddAccount.ResumeLayout(false);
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
        private System.Windows.Forms.Label lblVoucherNoSearch;
        private System.Windows.Forms.DataGridView grdSearch;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnAddNew;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ComboBox cmbVoucherNoSearch;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.TextBox txtNarration;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel pnlTotalCrDb;
        private System.Windows.Forms.TextBox txtTotalAmount;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.TextBox txtTotalInterestAmount;
        private System.Windows.Forms.Panel pnlCashBank;
        private System.Windows.Forms.ComboBox cmbOnAccount;
        private System.Windows.Forms.DataGridView grdDetail;
        private System.Windows.Forms.DateTimePicker dtpVoucherDate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblProductID;
        private System.Windows.Forms.TextBox txtVoucherNo;
        private System.Windows.Forms.ComboBox cmbAccount;
        private System.Windows.Forms.Label lblAccount;
        private System.Windows.Forms.ContextMenuStrip mnuPopAddAccount;
        private System.Windows.Forms.ToolStripMenuItem mnuPopCustomer;
        private System.Windows.Forms.ToolStripMenuItem mnuPopSupplier;
        private System.Windows.Forms.ToolStripMenuItem mnuPopLedger;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn2;
        private System.Windows.Forms.Label lblResLastBal;
        private System.Windows.Forms.ContextMenuStrip cmPrint;
        private System.Windows.Forms.ToolStripMenuItem cmPrintAll;
        private System.Windows.Forms.ToolStripMenuItem cmPrintThisKOT;
        private System.Windows.Forms.DateTimePicker dtpFromDate;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtRateofInterest;
        private System.Windows.Forms.DateTimePicker dtpUpToDate;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtpToDateSearch;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.DateTimePicker dtpFromDateSearch;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cmbAccountSearch;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcID;
        private System.Windows.Forms.DataGridViewImageColumn gcEdit;
        private System.Windows.Forms.DataGridViewImageColumn gcDel;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcVoucherNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcVoucherDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcAccountName;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcAmmount;
        private System.Windows.Forms.DataGridViewImageColumn gcPrint;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcSrNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCrAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcDbAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcTotalAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcFromDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcToDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcDays;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcInterestAmount;
        private System.Windows.Forms.CheckBox chkCompooundInt;
        #endregion
        #endregion
    }
}
