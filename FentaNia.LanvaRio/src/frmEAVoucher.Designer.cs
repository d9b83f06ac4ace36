namespace FentaNia.LanvaRio
{
    partial class frmEAVoucher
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEAVoucher));
            this.pnlSearch = new FentaNia.CollapsiblePanel.CollapsiblePanel();
            this.btnLoadMore = new System.Windows.Forms.Button();
            this.cmbVoucherNoSearch = new System.Windows.Forms.ComboBox();
            this.grdSearch = new System.Windows.Forms.DataGridView();
            this.gcID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcEdit = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcDel = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcVoucherNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcAccount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcVoucherDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcAmmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcNote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPrint = new System.Windows.Forms.DataGridViewImageColumn();
            this.btnSearch = new System.Windows.Forms.Button();
            this.lblVoucherNoSearch = new System.Windows.Forms.Label();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlHint = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbHintList = new System.Windows.Forms.ComboBox();
            this.btnHint = new System.Windows.Forms.Button();
            this.pnlPayMode = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtBank = new System.Windows.Forms.TextBox();
            this.txtPayDetails = new System.Windows.Forms.TextBox();
            this.cmbPayMode = new System.Windows.Forms.ComboBox();
            this.lblResLastBal = new System.Windows.Forms.Label();
            this.grpDetail = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.btnNewAccount = new System.Windows.Forms.Button();
            this.lblAmount = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnAddDetail = new System.Windows.Forms.Button();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.cmbAccount = new System.Windows.Forms.ComboBox();
            this.cmbCrDb = new System.Windows.Forms.ComboBox();
            this.txtNarration = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.pnlTotalCrDb = new System.Windows.Forms.Panel();
            this.txtTotalCreditAmount = new System.Windows.Forms.TextBox();
            this.lblTotal = new System.Windows.Forms.Label();
            this.txtTotalDebitAmount = new System.Windows.Forms.TextBox();
            this.pnlCashBank = new System.Windows.Forms.Panel();
            this.cmbCashBankAccount = new System.Windows.Forms.ComboBox();
            this.rbBank = new System.Windows.Forms.RadioButton();
            this.rbCash = new System.Windows.Forms.RadioButton();
            this.grdDetail = new System.Windows.Forms.DataGridView();
            this.gcCreditDebit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcAccountName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcAccountID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCrAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDbAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcNoteD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDelete = new System.Windows.Forms.DataGridViewImageColumn();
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
            this.pnlHint.SuspendLayout();
            this.pnlPayMode.SuspendLayout();
            this.grpDetail.SuspendLayout();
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
            this.pnlSearch.Controls.Add(this.btnLoadMore);
            this.pnlSearch.Controls.Add(this.cmbVoucherNoSearch);
            this.pnlSearch.Controls.Add(this.grdSearch);
            this.pnlSearch.Controls.Add(this.btnSearch);
            this.pnlSearch.Controls.Add(this.lblVoucherNoSearch);
            this.pnlSearch.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.pnlSearch.HeaderImage = null;
            this.pnlSearch.HeaderText = "Search";
            this.pnlSearch.HeaderTextColor = System.Drawing.Color.Black;
            this.pnlSearch.Location = new System.Drawing.Point(3, 27);
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.Size = new System.Drawing.Size(787, 25);
            this.pnlSearch.TabIndex = 3;
            // 
            // btnLoadMore
            // 
            this.btnLoadMore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLoadMore.Location = new System.Drawing.Point(655, -4);
            this.btnLoadMore.Name = "btnLoadMore";
            this.btnLoadMore.Size = new System.Drawing.Size(121, 26);
            this.btnLoadMore.TabIndex = 298;
            this.btnLoadMore.Tag = "";
            this.btnLoadMore.Text = "Load More";
            this.btnLoadMore.UseVisualStyleBackColor = true;
            this.btnLoadMore.Visible = false;
            this.btnLoadMore.Click += new System.EventHandler(this.btnLoadMore_Click);
            // 
            // cmbVoucherNoSearch
            // 
            this.cmbVoucherNoSearch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbVoucherNoSearch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbVoucherNoSearch.FormattingEnabled = true;
            this.cmbVoucherNoSearch.Location = new System.Drawing.Point(152, 33);
            this.cmbVoucherNoSearch.Name = "cmbVoucherNoSearch";
            this.cmbVoucherNoSearch.Size = new System.Drawing.Size(282, 21);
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
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.gcAccount,
            this.gcVoucherDate,
            this.gcAmmount,
            this.gcNote,
            this.gcPrint});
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
            this.grdSearch.Size = new System.Drawing.Size(766, 331);
            this.grdSearch.TabIndex = 0;
            this.grdSearch.TabStop = false;
            this.grdSearch.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdSearch_CellDoubleClick);
            this.grdSearch.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.grdSearch_CellFormatting);
            this.grdSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdSearch_KeyDown);
            // 
            // gcID
            // 
            this.gcID.DataPropertyName = "VoucherID";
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
            this.gcVoucherNo.DataPropertyName = "VoucherNo";
            this.gcVoucherNo.HeaderText = "Voucher No";
            this.gcVoucherNo.Name = "gcVoucherNo";
            this.gcVoucherNo.ReadOnly = true;
            this.gcVoucherNo.Width = 90;
            // 
            // gcAccount
            // 
            this.gcAccount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcAccount.DataPropertyName = "AccountName";
            this.gcAccount.HeaderText = "Account";
            this.gcAccount.Name = "gcAccount";
            this.gcAccount.ReadOnly = true;
            // 
            // gcVoucherDate
            // 
            this.gcVoucherDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcVoucherDate.DataPropertyName = "VoucherDate";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.Format = "dd/MM/yyyy";
            this.gcVoucherDate.DefaultCellStyle = dataGridViewCellStyle5;
            this.gcVoucherDate.HeaderText = " Date";
            this.gcVoucherDate.Name = "gcVoucherDate";
            this.gcVoucherDate.ReadOnly = true;
            this.gcVoucherDate.Width = 90;
            // 
            // gcAmmount
            // 
            this.gcAmmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcAmmount.DataPropertyName = "Amount";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            this.gcAmmount.DefaultCellStyle = dataGridViewCellStyle6;
            this.gcAmmount.HeaderText = "Amount";
            this.gcAmmount.Name = "gcAmmount";
            this.gcAmmount.ReadOnly = true;
            this.gcAmmount.Width = 90;
            // 
            // gcNote
            // 
            this.gcNote.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcNote.DataPropertyName = "Narration";
            this.gcNote.HeaderText = "Note";
            this.gcNote.Name = "gcNote";
            this.gcNote.ReadOnly = true;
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
            this.btnSearch.Location = new System.Drawing.Point(562, 32);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 1;
            this.btnSearch.Tag = "3";
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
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
            this.pnlMain.Controls.Add(this.pnlHint);
            this.pnlMain.Controls.Add(this.btnHint);
            this.pnlMain.Controls.Add(this.pnlPayMode);
            this.pnlMain.Controls.Add(this.lblResLastBal);
            this.pnlMain.Controls.Add(this.grpDetail);
            this.pnlMain.Controls.Add(this.txtNarration);
            this.pnlMain.Controls.Add(this.label4);
            this.pnlMain.Controls.Add(this.pnlTotalCrDb);
            this.pnlMain.Controls.Add(this.pnlCashBank);
            this.pnlMain.Controls.Add(this.grdDetail);
            this.pnlMain.Controls.Add(this.dtpVoucherDate);
            this.pnlMain.Controls.Add(this.label3);
            this.pnlMain.Controls.Add(this.lblProductID);
            this.pnlMain.Controls.Add(this.txtVoucherNo);
            this.pnlMain.Controls.Add(this.btnCancel);
            this.pnlMain.Controls.Add(this.btnSave);
            this.pnlMain.Location = new System.Drawing.Point(3, 55);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(787, 492);
            this.pnlMain.TabIndex = 1;
            this.pnlMain.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMain_Paint);
            // 
            // pnlHint
            // 
            this.pnlHint.BackColor = System.Drawing.Color.Gray;
            this.pnlHint.Controls.Add(this.label8);
            this.pnlHint.Controls.Add(this.cmbHintList);
            this.pnlHint.Location = new System.Drawing.Point(196, 290);
            this.pnlHint.Name = "pnlHint";
            this.pnlHint.Size = new System.Drawing.Size(514, 46);
            this.pnlHint.TabIndex = 6;
            this.pnlHint.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(17, 17);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(26, 13);
            this.label8.TabIndex = 317;
            this.label8.Text = "Hint";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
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
            // btnHint
            // 
            this.btnHint.BackgroundImage = global::FentaNia.LanvaRio.Properties.Resources.AddOnTheFly_Icon;
            this.btnHint.Location = new System.Drawing.Point(696, 390);
            this.btnHint.Name = "btnHint";
            this.btnHint.Size = new System.Drawing.Size(27, 28);
            this.btnHint.TabIndex = 310;
            this.btnHint.TabStop = false;
            this.btnHint.UseVisualStyleBackColor = true;
            this.btnHint.Click += new System.EventHandler(this.btnPopUpAddHint_Click);
            // 
            // pnlPayMode
            // 
            this.pnlPayMode.Controls.Add(this.label6);
            this.pnlPayMode.Controls.Add(this.label2);
            this.pnlPayMode.Controls.Add(this.txtBank);
            this.pnlPayMode.Controls.Add(this.txtPayDetails);
            this.pnlPayMode.Controls.Add(this.cmbPayMode);
            this.pnlPayMode.Location = new System.Drawing.Point(28, 339);
            this.pnlPayMode.Name = "pnlPayMode";
            this.pnlPayMode.Size = new System.Drawing.Size(547, 31);
            this.pnlPayMode.TabIndex = 6;
            this.pnlPayMode.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(354, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(44, 13);
            this.label6.TabIndex = 316;
            this.label6.Text = "Cheque";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(165, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(32, 13);
            this.label2.TabIndex = 314;
            this.label2.Text = "Bank";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtBank
            // 
            this.txtBank.Location = new System.Drawing.Point(220, 5);
            this.txtBank.MaxLength = 10;
            this.txtBank.Name = "txtBank";
            this.txtBank.Size = new System.Drawing.Size(121, 20);
            this.txtBank.TabIndex = 315;
            this.txtBank.Leave += new System.EventHandler(this.txtBank_Leave);
            // 
            // txtPayDetails
            // 
            this.txtPayDetails.Location = new System.Drawing.Point(418, 5);
            this.txtPayDetails.MaxLength = 10;
            this.txtPayDetails.Name = "txtPayDetails";
            this.txtPayDetails.Size = new System.Drawing.Size(121, 20);
            this.txtPayDetails.TabIndex = 314;
            this.txtPayDetails.Leave += new System.EventHandler(this.txtPayDetails_Leave);
            // 
            // cmbPayMode
            // 
            this.cmbPayMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPayMode.FormattingEnabled = true;
            this.cmbPayMode.Items.AddRange(new object[] {
            "Cheque",
            "DD",
            "RTGS"});
            this.cmbPayMode.Location = new System.Drawing.Point(13, 5);
            this.cmbPayMode.Name = "cmbPayMode";
            this.cmbPayMode.Size = new System.Drawing.Size(131, 21);
            this.cmbPayMode.TabIndex = 3;
            this.cmbPayMode.Leave += new System.EventHandler(this.cmbPayMode_Leave);
            // 
            // lblResLastBal
            // 
            this.lblResLastBal.AutoSize = true;
            this.lblResLastBal.Location = new System.Drawing.Point(410, 45);
            this.lblResLastBal.Name = "lblResLastBal";
            this.lblResLastBal.Size = new System.Drawing.Size(52, 13);
            this.lblResLastBal.TabIndex = 310;
            this.lblResLastBal.Text = "lblLastBal";
            this.lblResLastBal.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblResLastBal.Visible = false;
            // 
            // grpDetail
            // 
            this.grpDetail.Controls.Add(this.label7);
            this.grpDetail.Controls.Add(this.txtNote);
            this.grpDetail.Controls.Add(this.btnNewAccount);
            this.grpDetail.Controls.Add(this.lblAmount);
            this.grpDetail.Controls.Add(this.label5);
            this.grpDetail.Controls.Add(this.label1);
            this.grpDetail.Controls.Add(this.btnAddDetail);
            this.grpDetail.Controls.Add(this.txtAmount);
            this.grpDetail.Controls.Add(this.cmbAccount);
            this.grpDetail.Controls.Add(this.cmbCrDb);
            this.grpDetail.Location = new System.Drawing.Point(9, 74);
            this.grpDetail.Name = "grpDetail";
            this.grpDetail.Size = new System.Drawing.Size(767, 66);
            this.grpDetail.TabIndex = 2;
            this.grpDetail.TabStop = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(625, 16);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(30, 13);
            this.label7.TabIndex = 318;
            this.label7.Text = "Note";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtNote
            // 
            this.txtNote.Location = new System.Drawing.Point(553, 36);
            this.txtNote.MaxLength = 50;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(174, 20);
            this.txtNote.TabIndex = 317;
            this.txtNote.Leave += new System.EventHandler(this.txtNote_Leave);
            // 
            // btnNewAccount
            // 
            this.btnNewAccount.Location = new System.Drawing.Point(415, 33);
            this.btnNewAccount.Name = "btnNewAccount";
            this.btnNewAccount.Size = new System.Drawing.Size(27, 23);
            this.btnNewAccount.TabIndex = 2;
            this.btnNewAccount.TabStop = false;
            this.btnNewAccount.Tag = "*";
            this.btnNewAccount.Text = "...";
            this.btnNewAccount.UseVisualStyleBackColor = true;
            this.btnNewAccount.Click += new System.EventHandler(this.btnNewAccount_Click);
            // 
            // lblAmount
            // 
            this.lblAmount.AutoSize = true;
            this.lblAmount.Location = new System.Drawing.Point(477, 12);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(43, 13);
            this.lblAmount.TabIndex = 313;
            this.lblAmount.Text = "Amount";
            this.lblAmount.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(216, 11);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(50, 13);
            this.label5.TabIndex = 312;
            this.label5.Text = "Account ";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(35, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(36, 13);
            this.label1.TabIndex = 311;
            this.label1.Text = "Cr/Db";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnAddDetail
            // 
            this.btnAddDetail.Location = new System.Drawing.Point(735, 34);
            this.btnAddDetail.Name = "btnAddDetail";
            this.btnAddDetail.Size = new System.Drawing.Size(25, 23);
            this.btnAddDetail.TabIndex = 4;
            this.btnAddDetail.UseVisualStyleBackColor = true;
            this.btnAddDetail.Click += new System.EventHandler(this.btnAddDetail_Click);
            // 
            // txtAmount
            // 
            this.txtAmount.Location = new System.Drawing.Point(445, 36);
            this.txtAmount.MaxLength = 10;
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(103, 20);
            this.txtAmount.TabIndex = 3;
            this.txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForTwoDigit);
            this.txtAmount.Leave += new System.EventHandler(this.TextBox_LeaveForTwoDecimalPoint);
            // 
            // cmbAccount
            // 
            this.cmbAccount.FormattingEnabled = true;
            this.cmbAccount.Location = new System.Drawing.Point(95, 35);
            this.cmbAccount.Name = "cmbAccount";
            this.cmbAccount.Size = new System.Drawing.Size(314, 21);
            this.cmbAccount.TabIndex = 1;
            this.cmbAccount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbAccount_KeyPress);
            this.cmbAccount.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbAccountGroup_KeyUp);
            this.cmbAccount.Leave += new System.EventHandler(this.cmbAccount_Leave);
            // 
            // cmbCrDb
            // 
            this.cmbCrDb.FormattingEnabled = true;
            this.cmbCrDb.Items.AddRange(new object[] {
            "Credit",
            "Debit"});
            this.cmbCrDb.Location = new System.Drawing.Point(6, 35);
            this.cmbCrDb.Name = "cmbCrDb";
            this.cmbCrDb.Size = new System.Drawing.Size(86, 21);
            this.cmbCrDb.TabIndex = 0;
            this.cmbCrDb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbCrDb_KeyPress);
            // 
            // txtNarration
            // 
            this.txtNarration.Location = new System.Drawing.Point(107, 380);
            this.txtNarration.Multiline = true;
            this.txtNarration.Name = "txtNarration";
            this.txtNarration.Size = new System.Drawing.Size(583, 50);
            this.txtNarration.TabIndex = 6;
            this.txtNarration.Enter += new System.EventHandler(this.txtNarration_Enter);
            this.txtNarration.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNarration_KeyDown);
            this.txtNarration.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNarration_KeyPress);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(9, 380);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 13);
            this.label4.TabIndex = 308;
            this.label4.Text = "Narration :";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pnlTotalCrDb
            // 
            this.pnlTotalCrDb.Controls.Add(this.txtTotalCreditAmount);
            this.pnlTotalCrDb.Controls.Add(this.lblTotal);
            this.pnlTotalCrDb.Controls.Add(this.txtTotalDebitAmount);
            this.pnlTotalCrDb.Location = new System.Drawing.Point(458, 261);
            this.pnlTotalCrDb.Name = "pnlTotalCrDb";
            this.pnlTotalCrDb.Size = new System.Drawing.Size(309, 31);
            this.pnlTotalCrDb.TabIndex = 4;
            // 
            // txtTotalCreditAmount
            // 
            this.txtTotalCreditAmount.Enabled = false;
            this.txtTotalCreditAmount.Location = new System.Drawing.Point(65, 5);
            this.txtTotalCreditAmount.Name = "txtTotalCreditAmount";
            this.txtTotalCreditAmount.ReadOnly = true;
            this.txtTotalCreditAmount.Size = new System.Drawing.Size(108, 20);
            this.txtTotalCreditAmount.TabIndex = 0;
            this.txtTotalCreditAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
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
            // txtTotalDebitAmount
            // 
            this.txtTotalDebitAmount.Enabled = false;
            this.txtTotalDebitAmount.Location = new System.Drawing.Point(179, 5);
            this.txtTotalDebitAmount.Name = "txtTotalDebitAmount";
            this.txtTotalDebitAmount.ReadOnly = true;
            this.txtTotalDebitAmount.Size = new System.Drawing.Size(112, 20);
            this.txtTotalDebitAmount.TabIndex = 1;
            this.txtTotalDebitAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // pnlCashBank
            // 
            this.pnlCashBank.Controls.Add(this.cmbCashBankAccount);
            this.pnlCashBank.Controls.Add(this.rbBank);
            this.pnlCashBank.Controls.Add(this.rbCash);
            this.pnlCashBank.Location = new System.Drawing.Point(13, 302);
            this.pnlCashBank.Name = "pnlCashBank";
            this.pnlCashBank.Size = new System.Drawing.Size(563, 31);
            this.pnlCashBank.TabIndex = 5;
            // 
            // cmbCashBankAccount
            // 
            this.cmbCashBankAccount.FormattingEnabled = true;
            this.cmbCashBankAccount.Location = new System.Drawing.Point(204, 5);
            this.cmbCashBankAccount.Name = "cmbCashBankAccount";
            this.cmbCashBankAccount.Size = new System.Drawing.Size(305, 21);
            this.cmbCashBankAccount.TabIndex = 2;
            this.cmbCashBankAccount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbCashBankAccount_KeyDown);
            this.cmbCashBankAccount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbCashBankAccount_KeyPress);
            this.cmbCashBankAccount.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ComboSearch_KeyUp);
            this.cmbCashBankAccount.Leave += new System.EventHandler(this.cmbCashBankAccount_Leave);
            // 
            // rbBank
            // 
            this.rbBank.AutoSize = true;
            this.rbBank.Location = new System.Drawing.Point(106, 5);
            this.rbBank.Name = "rbBank";
            this.rbBank.Size = new System.Drawing.Size(50, 17);
            this.rbBank.TabIndex = 1;
            this.rbBank.Text = "Bank";
            this.rbBank.UseVisualStyleBackColor = true;
            this.rbBank.CheckedChanged += new System.EventHandler(this.rbCash_CheckedChanged);
            this.rbBank.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.rbCash_KeyPress);
            // 
            // rbCash
            // 
            this.rbCash.AutoSize = true;
            this.rbCash.Location = new System.Drawing.Point(14, 5);
            this.rbCash.Name = "rbCash";
            this.rbCash.Size = new System.Drawing.Size(49, 17);
            this.rbCash.TabIndex = 0;
            this.rbCash.Text = "Cash";
            this.rbCash.UseVisualStyleBackColor = true;
            this.rbCash.CheckedChanged += new System.EventHandler(this.rbCash_CheckedChanged);
            this.rbCash.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.rbCash_KeyPress);
            // 
            // grdDetail
            // 
            this.grdDetail.AllowUserToAddRows = false;
            this.grdDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcCreditDebit,
            this.gcAccountName,
            this.gcAccountID,
            this.gcCrAmount,
            this.gcDbAmount,
            this.gcNoteD,
            this.gcDelete});
            this.grdDetail.Location = new System.Drawing.Point(10, 141);
            this.grdDetail.Name = "grdDetail";
            this.grdDetail.ReadOnly = true;
            this.grdDetail.RowHeadersVisible = false;
            this.grdDetail.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.grdDetail.Size = new System.Drawing.Size(766, 117);
            this.grdDetail.TabIndex = 3;
            this.grdDetail.TabStop = false;
            this.grdDetail.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetail_CellDoubleClick);
            // 
            // gcCreditDebit
            // 
            this.gcCreditDebit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcCreditDebit.DataPropertyName = "CrDb";
            this.gcCreditDebit.HeaderText = "CrDb";
            this.gcCreditDebit.Name = "gcCreditDebit";
            this.gcCreditDebit.ReadOnly = true;
            this.gcCreditDebit.Width = 90;
            // 
            // gcAccountName
            // 
            this.gcAccountName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcAccountName.DataPropertyName = "AccountName";
            this.gcAccountName.HeaderText = "Account Name";
            this.gcAccountName.Name = "gcAccountName";
            this.gcAccountName.ReadOnly = true;
            // 
            // gcAccountID
            // 
            this.gcAccountID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcAccountID.DataPropertyName = "AccountID";
            this.gcAccountID.HeaderText = "Account  ID";
            this.gcAccountID.Name = "gcAccountID";
            this.gcAccountID.ReadOnly = true;
            this.gcAccountID.Visible = false;
            this.gcAccountID.Width = 20;
            // 
            // gcCrAmount
            // 
            this.gcCrAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcCrAmount.DataPropertyName = "CrAmount";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = null;
            this.gcCrAmount.DefaultCellStyle = dataGridViewCellStyle7;
            this.gcCrAmount.HeaderText = "Cr Amount";
            this.gcCrAmount.Name = "gcCrAmount";
            this.gcCrAmount.ReadOnly = true;
            this.gcCrAmount.Width = 95;
            // 
            // gcDbAmount
            // 
            this.gcDbAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDbAmount.DataPropertyName = "DbAmount";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcDbAmount.DefaultCellStyle = dataGridViewCellStyle8;
            this.gcDbAmount.HeaderText = "Db Amount";
            this.gcDbAmount.Name = "gcDbAmount";
            this.gcDbAmount.ReadOnly = true;
            this.gcDbAmount.Width = 95;
            // 
            // gcNoteD
            // 
            this.gcNoteD.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcNoteD.DataPropertyName = "Note";
            this.gcNoteD.HeaderText = "Note";
            this.gcNoteD.Name = "gcNoteD";
            this.gcNoteD.ReadOnly = true;
            // 
            // gcDelete
            // 
            this.gcDelete.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDelete.HeaderText = "";
            this.gcDelete.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.gcDelete.Name = "gcDelete";
            this.gcDelete.ReadOnly = true;
            this.gcDelete.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.gcDelete.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.gcDelete.Width = 25;
            // 
            // dtpVoucherDate
            // 
            this.dtpVoucherDate.CustomFormat = "dd/MM/yyyy";
            this.dtpVoucherDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpVoucherDate.Location = new System.Drawing.Point(145, 41);
            this.dtpVoucherDate.Name = "dtpVoucherDate";
            this.dtpVoucherDate.Size = new System.Drawing.Size(123, 20);
            this.dtpVoucherDate.TabIndex = 1;
            this.dtpVoucherDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpVoucherDate_KeyPress);
            this.dtpVoucherDate.Leave += new System.EventHandler(this.dtpVoucherDate_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 45);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(79, 13);
            this.label3.TabIndex = 303;
            this.label3.Text = "Voucher Date :";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblProductID
            // 
            this.lblProductID.AutoSize = true;
            this.lblProductID.Location = new System.Drawing.Point(9, 14);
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
            this.txtVoucherNo.Size = new System.Drawing.Size(126, 20);
            this.txtVoucherNo.TabIndex = 0;
            this.txtVoucherNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtVoucherNo_KeyPress);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(550, 453);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(95, 23);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(438, 457);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(95, 23);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnAddNew
            // 
            this.btnAddNew.Location = new System.Drawing.Point(31, 513);
            this.btnAddNew.Name = "btnAddNew";
            this.btnAddNew.Size = new System.Drawing.Size(95, 21);
            this.btnAddNew.TabIndex = 0;
            this.btnAddNew.Text = "Add New";
            this.btnAddNew.UseVisualStyleBackColor = true;
            this.btnAddNew.Click += new System.EventHandler(this.btnAddNew_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(264, 517);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(95, 21);
            this.btnExit.TabIndex = 2;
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
            this.btnPrint.Location = new System.Drawing.Point(148, 516);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 309;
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
            // frmEAVoucher
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(802, 559);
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
            this.Name = "frmEAVoucher";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmEAVoucherMgmt";
            this.Load += new System.EventHandler(this.frmEAVoucherMgmt_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmEAVoucher_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmEAVoucher_KeyPress);
            this.pnlSearch.ResumeLayout(false);
            this.pnlSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSearch)).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.pnlHint.ResumeLayout(false);
            this.pnlHint.PerformLayout();
            this.pnlPayMode.ResumeLayout(false);
            this.pnlPayMode.PerformLayout();
            this.grpDetail.ResumeLayout(false);
            this.grpDetail.PerformLayout();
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
        private System.Windows.Forms.TextBox txtTotalCreditAmount;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.TextBox txtTotalDebitAmount;
        private System.Windows.Forms.Panel pnlCashBank;
        private System.Windows.Forms.ComboBox cmbCashBankAccount;
        private System.Windows.Forms.RadioButton rbBank;
        private System.Windows.Forms.RadioButton rbCash;
        private System.Windows.Forms.DataGridView grdDetail;
        private System.Windows.Forms.DateTimePicker dtpVoucherDate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblProductID;
        private System.Windows.Forms.TextBox txtVoucherNo;
        private System.Windows.Forms.GroupBox grpDetail;
        private System.Windows.Forms.ComboBox cmbAccount;
        private System.Windows.Forms.ComboBox cmbCrDb;
        private System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.Label lblAmount;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnAddDetail;
        private System.Windows.Forms.Button btnNewAccount;
        private System.Windows.Forms.ContextMenuStrip mnuPopAddAccount;
        private System.Windows.Forms.ToolStripMenuItem mnuPopCustomer;
        private System.Windows.Forms.ToolStripMenuItem mnuPopSupplier;
        private System.Windows.Forms.ToolStripMenuItem mnuPopLedger;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn2;
        private System.Windows.Forms.Button btnLoadMore;
        private System.Windows.Forms.Label lblResLastBal;
        private System.Windows.Forms.ContextMenuStrip cmPrint;
        private System.Windows.Forms.ToolStripMenuItem cmPrintAll;
        private System.Windows.Forms.ToolStripMenuItem cmPrintThisKOT;
        private System.Windows.Forms.Panel pnlPayMode;
        private System.Windows.Forms.TextBox txtPayDetails;
        private System.Windows.Forms.ComboBox cmbPayMode;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtBank;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtNote;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCreditDebit;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcAccountName;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcAccountID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCrAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcDbAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcNoteD;
        private System.Windows.Forms.DataGridViewImageColumn gcDelete;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcID;
        private System.Windows.Forms.DataGridViewImageColumn gcEdit;
        private System.Windows.Forms.DataGridViewImageColumn gcDel;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcVoucherNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcAccount;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcVoucherDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcAmmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcNote;
        private System.Windows.Forms.DataGridViewImageColumn gcPrint;
        private System.Windows.Forms.Button btnHint;
        private System.Windows.Forms.Panel pnlHint;
        private System.Windows.Forms.ComboBox cmbHintList;
        private System.Windows.Forms.Label label8;
    }
}
