namespace FentaNia.LanvaRio
{
    partial class frmEAInterestVoucher
    {
        private System.ComponentModel.IContainer components;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEAInterestVoucher));
            pnlSearch = new FentaNia.CollapsiblePanel.CollapsiblePanel();
            dtpToDateSearch = new System.Windows.Forms.DateTimePicker();
            label11 = new System.Windows.Forms.Label();
            dtpFromDateSearch = new System.Windows.Forms.DateTimePicker();
            label12 = new System.Windows.Forms.Label();
            cmbAccountSearch = new System.Windows.Forms.ComboBox();
            label10 = new System.Windows.Forms.Label();
            cmbVoucherNoSearch = new System.Windows.Forms.ComboBox();
            grdSearch = new System.Windows.Forms.DataGridView();
            gcID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            gcEdit = new System.Windows.Forms.DataGridViewImageColumn();
            gcDel = new System.Windows.Forms.DataGridViewImageColumn();
            gcVoucherNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            gcVoucherDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            gcAccountName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            gcAmmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            gcPrint = new System.Windows.Forms.DataGridViewImageColumn();
            btnSearch = new System.Windows.Forms.Button();
            lblVoucherNoSearch = new System.Windows.Forms.Label();
            pnlMain = new System.Windows.Forms.Panel();
            label9 = new System.Windows.Forms.Label();
            txtAmount = new System.Windows.Forms.TextBox();
            dtpUpToDate = new System.Windows.Forms.DateTimePicker();
            label8 = new System.Windows.Forms.Label();
            dtpFromDate = new System.Windows.Forms.DateTimePicker();
            label7 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            txtRateofInterest = new System.Windows.Forms.TextBox();
            lblResLastBal = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            txtNarration = new System.Windows.Forms.TextBox();
            label4 = new System.Windows.Forms.Label();
            pnlTotalCrDb = new System.Windows.Forms.Panel();
            txtTotalAmount = new System.Windows.Forms.TextBox();
            lblTotal = new System.Windows.Forms.Label();
            txtTotalInterestAmount = new System.Windows.Forms.TextBox();
            pnlCashBank = new System.Windows.Forms.Panel();
            label1 = new System.Windows.Forms.Label();
            cmbOnAccount = new System.Windows.Forms.ComboBox();
            cmbAccount = new System.Windows.Forms.ComboBox();
            grdDetail = new System.Windows.Forms.DataGridView();
            gcSrNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            gcCrAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            gcDbAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            gcTotalAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            gcFromDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            gcToDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            gcInterestAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dtpVoucherDate = new System.Windows.Forms.DateTimePicker();
            label3 = new System.Windows.Forms.Label();
            lblProductID = new System.Windows.Forms.Label();
            txtVoucherNo = new System.Windows.Forms.TextBox();
            btnCancel = new System.Windows.Forms.Button();
            btnSave = new System.Windows.Forms.Button();
            btnAddNew = new System.Windows.Forms.Button();
            btnExit = new System.Windows.Forms.Button();
            mnuPopAddAccount = new System.Windows.Forms.ContextMenuStrip(components);
            mnuPopCustomer = new System.Windows.Forms.ToolStripMenuItem();
            mnuPopSupplier = new System.Windows.Forms.ToolStripMenuItem();
            mnuPopLedger = new System.Windows.Forms.ToolStripMenuItem();
            btnPrint = new System.Windows.Forms.Button();
            dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            dataGridViewImageColumn2 = new System.Windows.Forms.DataGridViewImageColumn();
            imgMin = new System.Windows.Forms.PictureBox();
            imgIcon = new System.Windows.Forms.PictureBox();
            lblFormCaption = new System.Windows.Forms.Label();
            imgBottomLine = new System.Windows.Forms.PictureBox();
            imgRightLine = new System.Windows.Forms.PictureBox();
            imgBottomRightCorner = new System.Windows.Forms.PictureBox();
            imgBottomLeftCorner = new System.Windows.Forms.PictureBox();
            imgLeftLine = new System.Windows.Forms.PictureBox();
            imgClose = new System.Windows.Forms.PictureBox();
            imgTitle = new System.Windows.Forms.PictureBox();
            cmPrint = new System.Windows.Forms.ContextMenuStrip(components);
            cmPrintAll = new System.Windows.Forms.ToolStripMenuItem();
            cmPrintThisKOT = new System.Windows.Forms.ToolStripMenuItem();
            pnlSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(grdSearch)).BeginInit();
            pnlMain.SuspendLayout();
            pnlTotalCrDb.SuspendLayout();
            pnlCashBank.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(grdDetail)).BeginInit();
            mnuPopAddAccount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(imgMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(imgIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(imgBottomLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(imgRightLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(imgBottomRightCorner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(imgBottomLeftCorner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(imgLeftLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(imgClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(imgTitle)).BeginInit();
            cmPrint.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlSearch
            // 
            pnlSearch.BackColor = System.Drawing.Color.Transparent;
            pnlSearch.Collapse = true;
            pnlSearch.Controls.Add(dtpToDateSearch);
            pnlSearch.Controls.Add(label11);
            pnlSearch.Controls.Add(dtpFromDateSearch);
            pnlSearch.Controls.Add(label12);
            pnlSearch.Controls.Add(cmbAccountSearch);
            pnlSearch.Controls.Add(label10);
            pnlSearch.Controls.Add(cmbVoucherNoSearch);
            pnlSearch.Controls.Add(grdSearch);
            pnlSearch.Controls.Add(btnSearch);
            pnlSearch.Controls.Add(lblVoucherNoSearch);
            pnlSearch.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            pnlSearch.HeaderImage = null;
            pnlSearch.HeaderText = "Search";
            pnlSearch.HeaderTextColor = System.Drawing.Color.Black;
            pnlSearch.Location = new System.Drawing.Point(3, 27);
            pnlSearch.Name = "pnlSearch";
            pnlSearch.Size = new System.Drawing.Size(682, 25);
            pnlSearch.TabIndex = 4;
            // 
            // dtpToDateSearch
            // 
            dtpToDateSearch.CustomFormat = "dd/MM/yyyy";
            dtpToDateSearch.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpToDateSearch.Location = new System.Drawing.Point(413, 63);
            dtpToDateSearch.Name = "dtpToDateSearch";
            dtpToDateSearch.Size = new System.Drawing.Size(123, 20);
            dtpToDateSearch.TabIndex = 322;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new System.Drawing.Point(311, 67);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(52, 13);
            label11.TabIndex = 324;
            label11.Text = "To Date :";
            label11.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // dtpFromDateSearch
            // 
            dtpFromDateSearch.CustomFormat = "dd/MM/yyyy";
            dtpFromDateSearch.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpFromDateSearch.Location = new System.Drawing.Point(115, 63);
            dtpFromDateSearch.Name = "dtpFromDateSearch";
            dtpFromDateSearch.Size = new System.Drawing.Size(123, 20);
            dtpFromDateSearch.TabIndex = 321;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new System.Drawing.Point(13, 67);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(62, 13);
            label12.TabIndex = 323;
            label12.Text = "From Date :";
            label12.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbAccountSearch
            // 
            cmbAccountSearch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            cmbAccountSearch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cmbAccountSearch.FormattingEnabled = true;
            cmbAccountSearch.Location = new System.Drawing.Point(413, 32);
            cmbAccountSearch.Name = "cmbAccountSearch";
            cmbAccountSearch.Size = new System.Drawing.Size(134, 21);
            cmbAccountSearch.TabIndex = 299;
            cmbAccountSearch.Tag = "1";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(311, 36);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(47, 13);
            label10.TabIndex = 300;
            label10.Tag = "";
            label10.Text = "Account";
            label10.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbVoucherNoSearch
            // 
            cmbVoucherNoSearch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            cmbVoucherNoSearch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cmbVoucherNoSearch.FormattingEnabled = true;
            cmbVoucherNoSearch.Location = new System.Drawing.Point(115, 33);
            cmbVoucherNoSearch.Name = "cmbVoucherNoSearch";
            cmbVoucherNoSearch.Size = new System.Drawing.Size(134, 21);
            cmbVoucherNoSearch.TabIndex = 0;
            cmbVoucherNoSearch.Tag = "1";
            cmbVoucherNoSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(cmbVoucherNoSearch_KeyDown);
            cmbVoucherNoSearch.KeyUp += new System.Windows.Forms.KeyEventHandler(cmbVoucherNoSearch_KeyUp);
            cmbVoucherNoSearch.Leave += new System.EventHandler(ComboSerch_KeyLeave);
            // 
            // grdSearch
            // 
            grdSearch.AllowUserToAddRows = false;
            grdSearch.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            grdSearch.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            grdSearch.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            grdSearch.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            grdSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            grdSearch.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            gcID,
            gcEdit,
            gcDel,
            gcVoucherNo,
            gcVoucherDate,
            gcAccountName,
            gcAmmount,
            gcPrint});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            grdSearch.DefaultCellStyle = dataGridViewCellStyle3;
            grdSearch.Location = new System.Drawing.Point(10, 96);
            grdSearch.MultiSelect = false;
            grdSearch.Name = "grdSearch";
            grdSearch.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            grdSearch.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            grdSearch.RowHeadersVisible = false;
            grdSearch.RowHeadersWidth = 20;
            grdSearch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            grdSearch.Size = new System.Drawing.Size(661, 365);
            grdSearch.TabIndex = 0;
            grdSearch.TabStop = false;
            grdSearch.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(grdSearch_CellDoubleClick);
            grdSearch.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(grdSearch_CellFormatting);
            grdSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(grdSearch_KeyDown);
            // 
            // gcID
            // 
            gcID.DataPropertyName = "IntVoucherID";
            gcID.HeaderText = "VoucherID";
            gcID.Name = "gcID";
            gcID.ReadOnly = true;
            gcID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            gcID.Visible = false;
            // 
            // gcEdit
            // 
            gcEdit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            gcEdit.FillWeight = 20F;
            gcEdit.HeaderText = "";
            gcEdit.Image = Properties.Resources.Edit;
            gcEdit.Name = "gcEdit";
            gcEdit.ReadOnly = true;
            gcEdit.Width = 25;
            // 
            // gcDel
            // 
            gcDel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            gcDel.HeaderText = "";
            gcDel.Image = Properties.Resources.Inactive;
            gcDel.Name = "gcDel";
            gcDel.ReadOnly = true;
            gcDel.Width = 25;
            // 
            // gcVoucherNo
            // 
            gcVoucherNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            gcVoucherNo.DataPropertyName = "IntVoucherNo";
            gcVoucherNo.HeaderText = "Voucher No";
            gcVoucherNo.Name = "gcVoucherNo";
            gcVoucherNo.ReadOnly = true;
            gcVoucherNo.Width = 120;
            // 
            // gcVoucherDate
            // 
            gcVoucherDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            gcVoucherDate.DataPropertyName = "IntVoucherDate";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.Format = "dd/MM/yyyy";
            gcVoucherDate.DefaultCellStyle = dataGridViewCellStyle5;
            gcVoucherDate.HeaderText = "Voucher Date";
            gcVoucherDate.Name = "gcVoucherDate";
            gcVoucherDate.ReadOnly = true;
            gcVoucherDate.Width = 150;
            // 
            // gcAccountName
            // 
            gcAccountName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            gcAccountName.DataPropertyName = "AccountName";
            gcAccountName.HeaderText = "Account";
            gcAccountName.Name = "gcAccountName";
            gcAccountName.ReadOnly = true;
            // 
            // gcAmmount
            // 
            gcAmmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            gcAmmount.DataPropertyName = "Amount";
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            gcAmmount.DefaultCellStyle = dataGridViewCellStyle6;
            gcAmmount.HeaderText = "Amount";
            gcAmmount.Name = "gcAmmount";
            gcAmmount.ReadOnly = true;
            // 
            // gcPrint
            // 
            gcPrint.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            gcPrint.HeaderText = "";
            gcPrint.Image = Properties.Resources.print;
            gcPrint.Name = "gcPrint";
            gcPrint.ReadOnly = true;
            gcPrint.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            gcPrint.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            gcPrint.Width = 25;
            // 
            // btnSearch
            // 
            btnSearch.Location = new System.Drawing.Point(582, 62);
            btnSearch.Name = "btnSearch";
            btnSearch.Size = new System.Drawing.Size(75, 23);
            btnSearch.TabIndex = 1;
            btnSearch.Tag = "3";
            btnSearch.Text = "Search";
            btnSearch.UseVisualStyleBackColor = true;
            btnSearch.Click += new System.EventHandler(btnSearch_Click);
            // 
            // lblVoucherNoSearch
            // 
            lblVoucherNoSearch.AutoSize = true;
            lblVoucherNoSearch.Location = new System.Drawing.Point(13, 37);
            lblVoucherNoSearch.Name = "lblVoucherNoSearch";
            lblVoucherNoSearch.Size = new System.Drawing.Size(64, 13);
            lblVoucherNoSearch.TabIndex = 106;
            lblVoucherNoSearch.Tag = "";
            lblVoucherNoSearch.Text = "Voucher No";
            lblVoucherNoSearch.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pnlMain
            // 
            pnlMain.Controls.Add(label9);
            pnlMain.Controls.Add(txtAmount);
            pnlMain.Controls.Add(dtpUpToDate);
            pnlMain.Controls.Add(label8);
            pnlMain.Controls.Add(dtpFromDate);
            pnlMain.Controls.Add(label7);
            pnlMain.Controls.Add(label6);
            pnlMain.Controls.Add(label2);
            pnlMain.Controls.Add(txtRateofInterest);
            pnlMain.Controls.Add(lblResLastBal);
            pnlMain.Controls.Add(label5);
            pnlMain.Controls.Add(txtNarration);
            pnlMain.Controls.Add(label4);
            pnlMain.Controls.Add(pnlTotalCrDb);
            pnlMain.Controls.Add(pnlCashBank);
            pnlMain.Controls.Add(cmbAccount);
            pnlMain.Controls.Add(grdDetail);
            pnlMain.Controls.Add(dtpVoucherDate);
            pnlMain.Controls.Add(label3);
            pnlMain.Controls.Add(lblProductID);
            pnlMain.Controls.Add(txtVoucherNo);
            pnlMain.Controls.Add(btnCancel);
            pnlMain.Controls.Add(btnSave);
            pnlMain.Location = new System.Drawing.Point(3, 55);
            pnlMain.Name = "pnlMain";
            pnlMain.Size = new System.Drawing.Size(682, 522);
            pnlMain.TabIndex = 1;
            pnlMain.Paint += new System.Windows.Forms.PaintEventHandler(pnlMain_Paint);
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(23, 130);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(43, 13);
            label9.TabIndex = 322;
            label9.Text = "Amount";
            label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtAmount
            // 
            txtAmount.Location = new System.Drawing.Point(145, 123);
            txtAmount.MaxLength = 10;
            txtAmount.Name = "txtAmount";
            txtAmount.Size = new System.Drawing.Size(103, 20);
            txtAmount.TabIndex = 5;
            txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtAmount.Leave += new System.EventHandler(TextBox_LeaveForTwoDigit);
            // 
            // dtpUpToDate
            // 
            dtpUpToDate.CustomFormat = "dd/MM/yyyy";
            dtpUpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpUpToDate.Location = new System.Drawing.Point(491, 98);
            dtpUpToDate.Name = "dtpUpToDate";
            dtpUpToDate.Size = new System.Drawing.Size(123, 20);
            dtpUpToDate.TabIndex = 4;
            dtpUpToDate.Leave += new System.EventHandler(dtpFromDate_Leave);
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(355, 102);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(52, 13);
            label8.TabIndex = 320;
            label8.Text = "To Date :";
            label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // dtpFromDate
            // 
            dtpFromDate.CustomFormat = "dd/MM/yyyy";
            dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpFromDate.Location = new System.Drawing.Point(145, 95);
            dtpFromDate.Name = "dtpFromDate";
            dtpFromDate.Size = new System.Drawing.Size(123, 20);
            dtpFromDate.TabIndex = 3;
            dtpFromDate.Leave += new System.EventHandler(dtpFromDate_Leave);
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(23, 102);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(62, 13);
            label7.TabIndex = 318;
            label7.Text = "From Date :";
            label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(271, 71);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(37, 13);
            label6.TabIndex = 316;
            label6.Text = "/ Year";
            label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(23, 72);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(80, 13);
            label2.TabIndex = 315;
            label2.Text = "Rate of Interest";
            label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtRateofInterest
            // 
            txtRateofInterest.Location = new System.Drawing.Point(145, 67);
            txtRateofInterest.MaxLength = 10;
            txtRateofInterest.Name = "txtRateofInterest";
            txtRateofInterest.Size = new System.Drawing.Size(103, 20);
            txtRateofInterest.TabIndex = 2;
            txtRateofInterest.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtRateofInterest.KeyPress += new System.Windows.Forms.KeyPressEventHandler(TextBox_KeyPressForTwoDigit);
            txtRateofInterest.Leave += new System.EventHandler(txtRateofInterest_Leave);
            // 
            // lblResLastBal
            // 
            lblResLastBal.AutoSize = true;
            lblResLastBal.Location = new System.Drawing.Point(468, 44);
            lblResLastBal.Name = "lblResLastBal";
            lblResLastBal.Size = new System.Drawing.Size(52, 13);
            lblResLastBal.TabIndex = 310;
            lblResLastBal.Text = "lblLastBal";
            lblResLastBal.TextAlign = System.Drawing.ContentAlignment.TopRight;
            lblResLastBal.Visible = false;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(23, 42);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(78, 13);
            label5.TabIndex = 312;
            label5.Text = "Account Name";
            label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtNarration
            // 
            txtNarration.Location = new System.Drawing.Point(107, 383);
            txtNarration.Multiline = true;
            txtNarration.Name = "txtNarration";
            txtNarration.Size = new System.Drawing.Size(478, 50);
            txtNarration.TabIndex = 6;
            txtNarration.Enter += new System.EventHandler(txtNarration_Enter);
            txtNarration.KeyDown += new System.Windows.Forms.KeyEventHandler(txtNarration_KeyDown);
            txtNarration.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtNarration_KeyPress);
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(9, 383);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(56, 13);
            label4.TabIndex = 308;
            label4.Text = "Narration :";
            label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pnlTotalCrDb
            // 
            pnlTotalCrDb.Controls.Add(txtTotalAmount);
            pnlTotalCrDb.Controls.Add(lblTotal);
            pnlTotalCrDb.Controls.Add(txtTotalInterestAmount);
            pnlTotalCrDb.Location = new System.Drawing.Point(188, 300);
            pnlTotalCrDb.Name = "pnlTotalCrDb";
            pnlTotalCrDb.Size = new System.Drawing.Size(483, 31);
            pnlTotalCrDb.TabIndex = 4;
            // 
            // txtTotalAmount
            // 
            txtTotalAmount.Enabled = false;
            txtTotalAmount.Location = new System.Drawing.Point(65, 5);
            txtTotalAmount.Name = "txtTotalAmount";
            txtTotalAmount.ReadOnly = true;
            txtTotalAmount.Size = new System.Drawing.Size(108, 20);
            txtTotalAmount.TabIndex = 0;
            txtTotalAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTotal
            // 
            lblTotal.AutoSize = true;
            lblTotal.Location = new System.Drawing.Point(8, 9);
            lblTotal.Name = "lblTotal";
            lblTotal.Size = new System.Drawing.Size(37, 13);
            lblTotal.TabIndex = 291;
            lblTotal.Text = "Total :";
            lblTotal.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtTotalInterestAmount
            // 
            txtTotalInterestAmount.Enabled = false;
            txtTotalInterestAmount.Location = new System.Drawing.Point(362, 5);
            txtTotalInterestAmount.Name = "txtTotalInterestAmount";
            txtTotalInterestAmount.ReadOnly = true;
            txtTotalInterestAmount.Size = new System.Drawing.Size(112, 20);
            txtTotalInterestAmount.TabIndex = 1;
            txtTotalInterestAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // pnlCashBank
            // 
            pnlCashBank.Controls.Add(label1);
            pnlCashBank.Controls.Add(cmbOnAccount);
            pnlCashBank.Location = new System.Drawing.Point(13, 337);
            pnlCashBank.Name = "pnlCashBank";
            pnlCashBank.Size = new System.Drawing.Size(485, 31);
            pnlCashBank.TabIndex = 5;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(46, 8);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(67, 13);
            label1.TabIndex = 323;
            label1.Text = "On Account:";
            label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbOnAccount
            // 
            cmbOnAccount.FormattingEnabled = true;
            cmbOnAccount.Location = new System.Drawing.Point(174, 5);
            cmbOnAccount.Name = "cmbOnAccount";
            cmbOnAccount.Size = new System.Drawing.Size(305, 21);
            cmbOnAccount.TabIndex = 1;
            cmbOnAccount.KeyDown += new System.Windows.Forms.KeyEventHandler(cmbCashBankAccount_KeyDown);
            cmbOnAccount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(cmbCashBankAccount_KeyPress);
            cmbOnAccount.KeyUp += new System.Windows.Forms.KeyEventHandler(ComboSearch_KeyUp);
            cmbOnAccount.Layout += new System.Windows.Forms.LayoutEventHandler(cmbCashBankAccount_Layout);
            cmbOnAccount.Leave += new System.EventHandler(ComboSerch_KeyLeave);
            // 
            // cmbAccount
            // 
            cmbAccount.FormattingEnabled = true;
            cmbAccount.Location = new System.Drawing.Point(145, 38);
            cmbAccount.Name = "cmbAccount";
            cmbAccount.Size = new System.Drawing.Size(262, 21);
            cmbAccount.TabIndex = 1;
            cmbAccount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(cmbAccount_KeyPress);
            cmbAccount.KeyUp += new System.Windows.Forms.KeyEventHandler(cmbAccountGroup_KeyUp);
            cmbAccount.Leave += new System.EventHandler(cmbAccount_Leave);
            // 
            // grdDetail
            // 
            grdDetail.AllowUserToAddRows = false;
            grdDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            grdDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            gcSrNo,
            gcCrAmount,
            gcDbAmount,
            gcTotalAmount,
            gcFromDate,
            gcToDate,
            gcInterestAmount});
            grdDetail.Location = new System.Drawing.Point(10, 151);
            grdDetail.Name = "grdDetail";
            grdDetail.ReadOnly = true;
            grdDetail.RowHeadersVisible = false;
            grdDetail.ScrollBars = System.Windows.Forms.ScrollBars.None;
            grdDetail.Size = new System.Drawing.Size(661, 142);
            grdDetail.TabIndex = 3;
            grdDetail.TabStop = false;
            grdDetail.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(grdDetail_CellDoubleClick);
            // 
            // gcSrNo
            // 
            gcSrNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            gcSrNo.DataPropertyName = "SrNo";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            gcSrNo.DefaultCellStyle = dataGridViewCellStyle7;
            gcSrNo.HeaderText = "SrNo";
            gcSrNo.Name = "gcSrNo";
            gcSrNo.ReadOnly = true;
            gcSrNo.Width = 35;
            // 
            // gcCrAmount
            // 
            gcCrAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            gcCrAmount.DataPropertyName = "CrAmount";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = null;
            gcCrAmount.DefaultCellStyle = dataGridViewCellStyle8;
            gcCrAmount.HeaderText = "Cr Amount";
            gcCrAmount.Name = "gcCrAmount";
            gcCrAmount.ReadOnly = true;
            gcCrAmount.Width = 110;
            // 
            // gcDbAmount
            // 
            gcDbAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            gcDbAmount.DataPropertyName = "DbAmount";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            dataGridViewCellStyle9.NullValue = null;
            gcDbAmount.DefaultCellStyle = dataGridViewCellStyle9;
            gcDbAmount.HeaderText = "Db Amount";
            gcDbAmount.Name = "gcDbAmount";
            gcDbAmount.ReadOnly = true;
            gcDbAmount.Width = 110;
            // 
            // gcTotalAmount
            // 
            gcTotalAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            gcTotalAmount.DataPropertyName = "TotalAmount";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            dataGridViewCellStyle10.NullValue = null;
            gcTotalAmount.DefaultCellStyle = dataGridViewCellStyle10;
            gcTotalAmount.HeaderText = "Total ";
            gcTotalAmount.Name = "gcTotalAmount";
            gcTotalAmount.ReadOnly = true;
            // 
            // gcFromDate
            // 
            gcFromDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            gcFromDate.DataPropertyName = "FromDate";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.Format = "d";
            dataGridViewCellStyle11.NullValue = null;
            gcFromDate.DefaultCellStyle = dataGridViewCellStyle11;
            gcFromDate.HeaderText = "From Date";
            gcFromDate.Name = "gcFromDate";
            gcFromDate.ReadOnly = true;
            // 
            // gcToDate
            // 
            gcToDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            gcToDate.DataPropertyName = "ToDate";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.Format = "d";
            dataGridViewCellStyle12.NullValue = null;
            gcToDate.DefaultCellStyle = dataGridViewCellStyle12;
            gcToDate.HeaderText = "To Date";
            gcToDate.Name = "gcToDate";
            gcToDate.ReadOnly = true;
            // 
            // gcInterestAmount
            // 
            gcInterestAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            gcInterestAmount.DataPropertyName = "Interest";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N2";
            dataGridViewCellStyle13.NullValue = null;
            gcInterestAmount.DefaultCellStyle = dataGridViewCellStyle13;
            gcInterestAmount.HeaderText = "Interest";
            gcInterestAmount.Name = "gcInterestAmount";
            gcInterestAmount.ReadOnly = true;
            // 
            // dtpVoucherDate
            // 
            dtpVoucherDate.CustomFormat = "dd/MM/yyyy";
            dtpVoucherDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpVoucherDate.Location = new System.Drawing.Point(491, 10);
            dtpVoucherDate.Name = "dtpVoucherDate";
            dtpVoucherDate.Size = new System.Drawing.Size(123, 20);
            dtpVoucherDate.TabIndex = 0;
            dtpVoucherDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(dtpVoucherDate_KeyPress);
            dtpVoucherDate.Leave += new System.EventHandler(dtpVoucherDate_Leave);
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(355, 14);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(79, 13);
            label3.TabIndex = 303;
            label3.Text = "Voucher Date :";
            label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblProductID
            // 
            lblProductID.AutoSize = true;
            lblProductID.Location = new System.Drawing.Point(23, 14);
            lblProductID.Name = "lblProductID";
            lblProductID.Size = new System.Drawing.Size(73, 13);
            lblProductID.TabIndex = 302;
            lblProductID.Text = "Voucher No. :";
            lblProductID.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtVoucherNo
            // 
            txtVoucherNo.Enabled = false;
            txtVoucherNo.Location = new System.Drawing.Point(145, 10);
            txtVoucherNo.MaxLength = 50;
            txtVoucherNo.Name = "txtVoucherNo";
            txtVoucherNo.ReadOnly = true;
            txtVoucherNo.Size = new System.Drawing.Size(126, 20);
            txtVoucherNo.TabIndex = 0;
            txtVoucherNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtVoucherNo_KeyPress);
            // 
            // btnCancel
            // 
            btnCancel.Location = new System.Drawing.Point(550, 452);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(95, 23);
            btnCancel.TabIndex = 8;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += new System.EventHandler(btnCancel_Click);
            // 
            // btnSave
            // 
            btnSave.Location = new System.Drawing.Point(438, 456);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(95, 23);
            btnSave.TabIndex = 7;
            btnSave.Text = "Save";
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += new System.EventHandler(btnSave_Click);
            // 
            // btnAddNew
            // 
            btnAddNew.Location = new System.Drawing.Point(31, 512);
            btnAddNew.Name = "btnAddNew";
            btnAddNew.Size = new System.Drawing.Size(95, 21);
            btnAddNew.TabIndex = 0;
            btnAddNew.Text = "Add New";
            btnAddNew.UseVisualStyleBackColor = true;
            btnAddNew.Click += new System.EventHandler(btnAddNew_Click);
            // 
            // btnExit
            // 
            btnExit.Location = new System.Drawing.Point(264, 516);
            btnExit.Name = "btnExit";
            btnExit.Size = new System.Drawing.Size(95, 21);
            btnExit.TabIndex = 3;
            btnExit.Text = "Exit";
            btnExit.UseVisualStyleBackColor = true;
            btnExit.Click += new System.EventHandler(imgClose_Click);
            // 
            // mnuPopAddAccount
            // 
            mnuPopAddAccount.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            mnuPopCustomer,
            mnuPopSupplier,
            mnuPopLedger});
            mnuPopAddAccount.Name = "mnuPopAddAccount";
            mnuPopAddAccount.Size = new System.Drawing.Size(159, 70);
            // 
            // mnuPopCustomer
            // 
            mnuPopCustomer.Name = "mnuPopCustomer";
            mnuPopCustomer.Size = new System.Drawing.Size(158, 22);
            mnuPopCustomer.Text = "Customer";
            mnuPopCustomer.Click += new System.EventHandler(mnuPopCustomer_Click);
            // 
            // mnuPopSupplier
            // 
            mnuPopSupplier.Name = "mnuPopSupplier";
            mnuPopSupplier.Size = new System.Drawing.Size(158, 22);
            mnuPopSupplier.Text = "Supplier";
            mnuPopSupplier.Click += new System.EventHandler(mnuPopSupplier_Click);
            // 
            // mnuPopLedger
            // 
            mnuPopLedger.Name = "mnuPopLedger";
            mnuPopLedger.Size = new System.Drawing.Size(158, 22);
            mnuPopLedger.Text = "Account Ledger";
            mnuPopLedger.Click += new System.EventHandler(mnuPopLedger_Click);
            // 
            // btnPrint
            // 
            btnPrint.Location = new System.Drawing.Point(148, 515);
            btnPrint.Name = "btnPrint";
            btnPrint.Size = new System.Drawing.Size(75, 23);
            btnPrint.TabIndex = 2;
            btnPrint.Tag = "";
            btnPrint.Text = "Print";
            btnPrint.UseVisualStyleBackColor = true;
            btnPrint.Click += new System.EventHandler(btnPrint_Click);
            // 
            // dataGridViewImageColumn1
            // 
            dataGridViewImageColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewImageColumn1.FillWeight = 20F;
            dataGridViewImageColumn1.HeaderText = "";
            dataGridViewImageColumn1.Image = Properties.Resources.Edit;
            dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            dataGridViewImageColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            dataGridViewImageColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            dataGridViewImageColumn1.Width = 74;
            // 
            // dataGridViewImageColumn2
            // 
            dataGridViewImageColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewImageColumn2.FillWeight = 20F;
            dataGridViewImageColumn2.HeaderText = "";
            dataGridViewImageColumn2.Image = Properties.Resources.Edit;
            dataGridViewImageColumn2.Name = "dataGridViewImageColumn2";
            dataGridViewImageColumn2.Width = 25;
            // 
            // imgMin
            // 
            imgMin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            imgMin.Location = new System.Drawing.Point(74, 0);
            imgMin.Margin = new System.Windows.Forms.Padding(0);
            imgMin.Name = "imgMin";
            imgMin.Size = new System.Drawing.Size(23, 23);
            imgMin.TabIndex = 58;
            imgMin.TabStop = false;
            imgMin.Click += new System.EventHandler(imgMin_Click);
            // 
            // imgIcon
            // 
            imgIcon.Image = Properties.Resources.Icon;
            imgIcon.Location = new System.Drawing.Point(1, 0);
            imgIcon.Margin = new System.Windows.Forms.Padding(0);
            imgIcon.Name = "imgIcon";
            imgIcon.Size = new System.Drawing.Size(23, 23);
            imgIcon.TabIndex = 55;
            imgIcon.TabStop = false;
            // 
            // lblFormCaption
            // 
            lblFormCaption.AutoSize = true;
            lblFormCaption.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblFormCaption.ForeColor = System.Drawing.Color.White;
            lblFormCaption.Image = Properties.Resources.TitleBar;
            lblFormCaption.Location = new System.Drawing.Point(28, 4);
            lblFormCaption.Name = "lblFormCaption";
            lblFormCaption.Size = new System.Drawing.Size(52, 16);
            lblFormCaption.TabIndex = 64;
            lblFormCaption.Text = "label8";
            lblFormCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // imgBottomLine
            // 
            imgBottomLine.Location = new System.Drawing.Point(10, 11);
            imgBottomLine.Margin = new System.Windows.Forms.Padding(0);
            imgBottomLine.Name = "imgBottomLine";
            imgBottomLine.Size = new System.Drawing.Size(5, 5);
            imgBottomLine.TabIndex = 63;
            imgBottomLine.TabStop = false;
            // 
            // imgRightLine
            // 
            imgRightLine.Location = new System.Drawing.Point(13, 1);
            imgRightLine.Margin = new System.Windows.Forms.Padding(0);
            imgRightLine.Name = "imgRightLine";
            imgRightLine.Size = new System.Drawing.Size(5, 23);
            imgRightLine.TabIndex = 62;
            imgRightLine.TabStop = false;
            // 
            // imgBottomRightCorner
            // 
            imgBottomRightCorner.Location = new System.Drawing.Point(24, 11);
            imgBottomRightCorner.Margin = new System.Windows.Forms.Padding(0);
            imgBottomRightCorner.Name = "imgBottomRightCorner";
            imgBottomRightCorner.Size = new System.Drawing.Size(5, 5);
            imgBottomRightCorner.TabIndex = 61;
            imgBottomRightCorner.TabStop = false;
            // 
            // imgBottomLeftCorner
            // 
            imgBottomLeftCorner.Location = new System.Drawing.Point(1, 11);
            imgBottomLeftCorner.Margin = new System.Windows.Forms.Padding(0);
            imgBottomLeftCorner.Name = "imgBottomLeftCorner";
            imgBottomLeftCorner.Size = new System.Drawing.Size(5, 5);
            imgBottomLeftCorner.TabIndex = 60;
            imgBottomLeftCorner.TabStop = false;
            // 
            // imgLeftLine
            // 
            imgLeftLine.Location = new System.Drawing.Point(1, 1);
            imgLeftLine.Margin = new System.Windows.Forms.Padding(0);
            imgLeftLine.Name = "imgLeftLine";
            imgLeftLine.Size = new System.Drawing.Size(5, 23);
            imgLeftLine.TabIndex = 59;
            imgLeftLine.TabStop = false;
            // 
            // imgClose
            // 
            imgClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            imgClose.Location = new System.Drawing.Point(95, 0);
            imgClose.Margin = new System.Windows.Forms.Padding(0);
            imgClose.Name = "imgClose";
            imgClose.Size = new System.Drawing.Size(23, 23);
            imgClose.TabIndex = 57;
            imgClose.TabStop = false;
            imgClose.Click += new System.EventHandler(imgClose_Click);
            // 
            // imgTitle
            // 
            imgTitle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            imgTitle.ErrorImage = ((System.Drawing.Image)(resources.GetObject("imgTitle.ErrorImage")));
            imgTitle.Location = new System.Drawing.Point(24, 0);
            imgTitle.Margin = new System.Windows.Forms.Padding(0);
            imgTitle.Name = "imgTitle";
            imgTitle.Size = new System.Drawing.Size(335, 23);
            imgTitle.TabIndex = 56;
            imgTitle.TabStop = false;
            // 
            // cmPrint
            // 
            cmPrint.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            cmPrintAll,
            cmPrintThisKOT});
            cmPrint.Name = "contextMenuStrip1";
            cmPrint.Size = new System.Drawing.Size(125, 48);
            // 
            // cmPrintAll
            // 
            cmPrintAll.Name = "cmPrintAll";
            cmPrintAll.Size = new System.Drawing.Size(124, 22);
            cmPrintAll.Text = "Original";
            cmPrintAll.Click += new System.EventHandler(cmPrintAll_Click);
            // 
            // cmPrintThisKOT
            // 
            cmPrintThisKOT.Name = "cmPrintThisKOT";
            cmPrintThisKOT.Size = new System.Drawing.Size(124, 22);
            cmPrintThisKOT.Text = "Duplicate";
            cmPrintThisKOT.Click += new System.EventHandler(cmPrintThisKOT_Click_1);
            // 
            // frmEAInterestVoucher
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(698, 581);
            this.Controls.Add(btnPrint);
            this.Controls.Add(pnlSearch);
            this.Controls.Add(btnExit);
            this.Controls.Add(btnAddNew);
            this.Controls.Add(pnlMain);
            this.Controls.Add(imgMin);
            this.Controls.Add(imgIcon);
            this.Controls.Add(lblFormCaption);
            this.Controls.Add(imgBottomLine);
            this.Controls.Add(imgRightLine);
            this.Controls.Add(imgBottomRightCorner);
            this.Controls.Add(imgBottomLeftCorner);
            this.Controls.Add(imgLeftLine);
            this.Controls.Add(imgClose);
            this.Controls.Add(imgTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "frmEAInterestVoucher";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmEAInterestVoucherMgmt";
            this.Load += new System.EventHandler(frmEAInterestVoucherMgmt_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(frmEAInterestVoucher_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(frmEAInterestVoucher_KeyPress);
            pnlSearch.ResumeLayout(false);
            pnlSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(grdSearch)).EndInit();
            pnlMain.ResumeLayout(false);
            pnlMain.PerformLayout();
            pnlTotalCrDb.ResumeLayout(false);
            pnlTotalCrDb.PerformLayout();
            pnlCashBank.ResumeLayout(false);
            pnlCashBank.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(grdDetail)).EndInit();
            mnuPopAddAccount.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(imgMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(imgIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(imgBottomLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(imgRightLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(imgBottomRightCorner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(imgBottomLeftCorner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(imgLeftLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(imgClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(imgTitle)).EndInit();
            cmPrint.ResumeLayout(false);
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
        private System.Windows.Forms.Label label5;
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
        private System.Windows.Forms.DataGridViewTextBoxColumn gcSrNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCrAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcDbAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcTotalAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcFromDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcToDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcInterestAmount;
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
    }
}
