namespace FentaNia.LanvaRio
{
    partial class frmEAFineDeposit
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
            this.pnlSearch = new global::FentaNia.CollapsiblePanel.CollapsiblePanel();
            this.dtpTo = new System.Windows.Forms.DateTimePicker();
            this.dtpFrom = new System.Windows.Forms.DateTimePicker();
            this.cmbNameSearch = new System.Windows.Forms.ComboBox();
            this.lblToDate = new System.Windows.Forms.Label();
            this.lblFromDateSearch = new System.Windows.Forms.Label();
            this.lblNameSearch = new System.Windows.Forms.Label();
            this.cmbDepositNo = new System.Windows.Forms.ComboBox();
            this.lblDepRecNoSearch = new System.Windows.Forms.Label();
            this.btnLoadMore = new System.Windows.Forms.Button();
            this.grdSearch = new System.Windows.Forms.DataGridView();
            this.gcEdit = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcDel = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcDepositID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDepositNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPrint = new System.Windows.Forms.DataGridViewImageColumn();
            this.btnSearch = new System.Windows.Forms.Button();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.grbReturned = new System.Windows.Forms.GroupBox();
            this.cmbRetPer = new System.Windows.Forms.ComboBox();
            this.lblPer = new System.Windows.Forms.Label();
            this.txtRetValue = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtRetFine = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtRetTouch = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbRetItem = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtRetWt = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.grbIssued = new System.Windows.Forms.GroupBox();
            this.cmbPer = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtValue = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.grdIssue = new System.Windows.Forms.DataGridView();
            this.btnAddDetails = new System.Windows.Forms.Button();
            this.txtFine = new System.Windows.Forms.TextBox();
            this.lblFine = new System.Windows.Forms.Label();
            this.txtTouch = new System.Windows.Forms.TextBox();
            this.lblTouch = new System.Windows.Forms.Label();
            this.cmbItemName = new System.Windows.Forms.ComboBox();
            this.lblItem = new System.Windows.Forms.Label();
            this.txtWeight = new System.Windows.Forms.TextBox();
            this.lblFineWt = new System.Windows.Forms.Label();
            this.btnPopUpAddNewGroup = new System.Windows.Forms.Button();
            this.txtNarration = new System.Windows.Forms.TextBox();
            this.lblNarration = new System.Windows.Forms.Label();
            this.cmbName = new System.Windows.Forms.ComboBox();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.lblName = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.txtDepositNo = new System.Windows.Forms.TextBox();
            this.lblDepRecNo = new System.Windows.Forms.Label();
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
            this.gcItemID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcGross = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTouch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcFine = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcStockValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPerID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDelete = new System.Windows.Forms.DataGridViewImageColumn();
            this.pnlSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSearch)).BeginInit();
            this.pnlMain.SuspendLayout();
            this.grbReturned.SuspendLayout();
            this.grbIssued.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdIssue)).BeginInit();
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
            this.pnlSearch.Controls.Add(this.dtpTo);
            this.pnlSearch.Controls.Add(this.dtpFrom);
            this.pnlSearch.Controls.Add(this.cmbNameSearch);
            this.pnlSearch.Controls.Add(this.lblToDate);
            this.pnlSearch.Controls.Add(this.lblFromDateSearch);
            this.pnlSearch.Controls.Add(this.lblNameSearch);
            this.pnlSearch.Controls.Add(this.cmbDepositNo);
            this.pnlSearch.Controls.Add(this.lblDepRecNoSearch);
            this.pnlSearch.Controls.Add(this.btnLoadMore);
            this.pnlSearch.Controls.Add(this.grdSearch);
            this.pnlSearch.Controls.Add(this.btnSearch);
            this.pnlSearch.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.pnlSearch.HeaderImage = null;
            this.pnlSearch.HeaderText = "Search";
            this.pnlSearch.HeaderTextColor = System.Drawing.Color.Black;
            this.pnlSearch.Location = new System.Drawing.Point(3, 23);
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.Size = new System.Drawing.Size(577, 27);
            this.pnlSearch.TabIndex = 4;
            // 
            // dtpTo
            // 
            this.dtpTo.CustomFormat = "dd/MM/yyyy";
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(338, 69);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(128, 20);
            this.dtpTo.TabIndex = 3;
            this.dtpTo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbDepositNo_KeyDown);
            this.dtpTo.Leave += new System.EventHandler(this.dtpFrom_Leave);
            // 
            // dtpFrom
            // 
            this.dtpFrom.CustomFormat = "dd/MM/yyyy";
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(126, 69);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(128, 20);
            this.dtpFrom.TabIndex = 2;
            this.dtpFrom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbDepositNo_KeyDown);
            this.dtpFrom.Leave += new System.EventHandler(this.dtpFrom_Leave);
            // 
            // cmbNameSearch
            // 
            this.cmbNameSearch.FormattingEnabled = true;
            this.cmbNameSearch.Location = new System.Drawing.Point(338, 34);
            this.cmbNameSearch.Name = "cmbNameSearch";
            this.cmbNameSearch.Size = new System.Drawing.Size(189, 21);
            this.cmbNameSearch.TabIndex = 1;
            this.cmbNameSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbDepositNo_KeyDown);
            this.cmbNameSearch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbNameSearch_KeyUp);
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.Location = new System.Drawing.Point(275, 73);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(46, 13);
            this.lblToDate.TabIndex = 304;
            this.lblToDate.Text = "To Date";
            // 
            // lblFromDateSearch
            // 
            this.lblFromDateSearch.AutoSize = true;
            this.lblFromDateSearch.Location = new System.Drawing.Point(6, 73);
            this.lblFromDateSearch.Name = "lblFromDateSearch";
            this.lblFromDateSearch.Size = new System.Drawing.Size(56, 13);
            this.lblFromDateSearch.TabIndex = 303;
            this.lblFromDateSearch.Text = "From Date";
            // 
            // lblNameSearch
            // 
            this.lblNameSearch.AutoSize = true;
            this.lblNameSearch.Location = new System.Drawing.Point(275, 38);
            this.lblNameSearch.Name = "lblNameSearch";
            this.lblNameSearch.Size = new System.Drawing.Size(35, 13);
            this.lblNameSearch.TabIndex = 302;
            this.lblNameSearch.Text = "Name";
            // 
            // cmbDepositNo
            // 
            this.cmbDepositNo.FormattingEnabled = true;
            this.cmbDepositNo.Location = new System.Drawing.Point(126, 34);
            this.cmbDepositNo.Name = "cmbDepositNo";
            this.cmbDepositNo.Size = new System.Drawing.Size(128, 21);
            this.cmbDepositNo.TabIndex = 0;
            this.cmbDepositNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbDepositNo_KeyDown);
            this.cmbDepositNo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbDepositNo_KeyUp);
            // 
            // lblDepRecNoSearch
            // 
            this.lblDepRecNoSearch.AutoSize = true;
            this.lblDepRecNoSearch.Location = new System.Drawing.Point(6, 38);
            this.lblDepRecNoSearch.Name = "lblDepRecNoSearch";
            this.lblDepRecNoSearch.Size = new System.Drawing.Size(63, 13);
            this.lblDepRecNoSearch.TabIndex = 300;
            this.lblDepRecNoSearch.Text = "Deposit No.";
            // 
            // btnLoadMore
            // 
            this.btnLoadMore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLoadMore.Location = new System.Drawing.Point(346, -2);
            this.btnLoadMore.Name = "btnLoadMore";
            this.btnLoadMore.Size = new System.Drawing.Size(83, 26);
            this.btnLoadMore.TabIndex = 299;
            this.btnLoadMore.Tag = "";
            this.btnLoadMore.Text = "Load More";
            this.btnLoadMore.UseVisualStyleBackColor = true;
            this.btnLoadMore.Visible = false;
            // 
            // grdSearch
            // 
            this.grdSearch.AllowUserToAddRows = false;
            this.grdSearch.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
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
            this.gcEdit,
            this.gcDel,
            this.gcDepositID,
            this.gcDepositNo,
            this.gcDate,
            this.gcName,
            this.gcPrint});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdSearch.DefaultCellStyle = dataGridViewCellStyle3;
            this.grdSearch.Location = new System.Drawing.Point(7, 99);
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
            this.grdSearch.Size = new System.Drawing.Size(556, 294);
            this.grdSearch.TabIndex = 1;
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
            this.gcEdit.Width = 25;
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
            // gcDepositID
            // 
            this.gcDepositID.DataPropertyName = "DepositID";
            this.gcDepositID.HeaderText = "DepositID";
            this.gcDepositID.Name = "gcDepositID";
            this.gcDepositID.ReadOnly = true;
            this.gcDepositID.Visible = false;
            // 
            // gcDepositNo
            // 
            this.gcDepositNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDepositNo.DataPropertyName = "DepositNo";
            this.gcDepositNo.HeaderText = "Deposit No";
            this.gcDepositNo.MinimumWidth = 50;
            this.gcDepositNo.Name = "gcDepositNo";
            this.gcDepositNo.ReadOnly = true;
            // 
            // gcDate
            // 
            this.gcDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDate.DataPropertyName = "DepositDate";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.Format = "dd/MM/yyyy";
            dataGridViewCellStyle5.NullValue = null;
            this.gcDate.DefaultCellStyle = dataGridViewCellStyle5;
            this.gcDate.HeaderText = "Deposit Date";
            this.gcDate.MinimumWidth = 60;
            this.gcDate.Name = "gcDate";
            this.gcDate.ReadOnly = true;
            this.gcDate.Width = 80;
            // 
            // gcName
            // 
            this.gcName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcName.DataPropertyName = "AccountName";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gcName.DefaultCellStyle = dataGridViewCellStyle6;
            this.gcName.HeaderText = "Name";
            this.gcName.MinimumWidth = 100;
            this.gcName.Name = "gcName";
            this.gcName.ReadOnly = true;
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
            this.btnSearch.Location = new System.Drawing.Point(473, 68);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 4;
            this.btnSearch.Tag = "3";
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.btnSearch.Leave += new System.EventHandler(this.btnSearch_Leave);
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.grbReturned);
            this.pnlMain.Controls.Add(this.grbIssued);
            this.pnlMain.Controls.Add(this.btnPopUpAddNewGroup);
            this.pnlMain.Controls.Add(this.txtNarration);
            this.pnlMain.Controls.Add(this.lblNarration);
            this.pnlMain.Controls.Add(this.cmbName);
            this.pnlMain.Controls.Add(this.dtpDate);
            this.pnlMain.Controls.Add(this.lblName);
            this.pnlMain.Controls.Add(this.lblDate);
            this.pnlMain.Controls.Add(this.txtDepositNo);
            this.pnlMain.Controls.Add(this.lblDepRecNo);
            this.pnlMain.Controls.Add(this.btnCancel);
            this.pnlMain.Controls.Add(this.btnSave);
            this.pnlMain.Location = new System.Drawing.Point(5, 51);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(575, 476);
            this.pnlMain.TabIndex = 1;
            this.pnlMain.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMain_Paint);
            // 
            // grbReturned
            // 
            this.grbReturned.Controls.Add(this.cmbRetPer);
            this.grbReturned.Controls.Add(this.lblPer);
            this.grbReturned.Controls.Add(this.txtRetValue);
            this.grbReturned.Controls.Add(this.label5);
            this.grbReturned.Controls.Add(this.txtRetFine);
            this.grbReturned.Controls.Add(this.label1);
            this.grbReturned.Controls.Add(this.txtRetTouch);
            this.grbReturned.Controls.Add(this.label2);
            this.grbReturned.Controls.Add(this.cmbRetItem);
            this.grbReturned.Controls.Add(this.label3);
            this.grbReturned.Controls.Add(this.txtRetWt);
            this.grbReturned.Controls.Add(this.label4);
            this.grbReturned.Location = new System.Drawing.Point(16, 270);
            this.grbReturned.Name = "grbReturned";
            this.grbReturned.Size = new System.Drawing.Size(542, 79);
            this.grbReturned.TabIndex = 4;
            this.grbReturned.TabStop = false;
            this.grbReturned.Text = "Returnable Item";
            // 
            // cmbRetPer
            // 
            this.cmbRetPer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRetPer.Enabled = false;
            this.cmbRetPer.FormattingEnabled = true;
            this.cmbRetPer.Location = new System.Drawing.Point(578, 46);
            this.cmbRetPer.Name = "cmbRetPer";
            this.cmbRetPer.Size = new System.Drawing.Size(49, 21);
            this.cmbRetPer.TabIndex = 5;
            this.cmbRetPer.Visible = false;
            // 
            // lblPer
            // 
            this.lblPer.AutoSize = true;
            this.lblPer.Location = new System.Drawing.Point(589, 26);
            this.lblPer.Name = "lblPer";
            this.lblPer.Size = new System.Drawing.Size(23, 13);
            this.lblPer.TabIndex = 107;
            this.lblPer.Text = "Per";
            this.lblPer.Visible = false;
            // 
            // txtRetValue
            // 
            this.txtRetValue.Enabled = false;
            this.txtRetValue.Location = new System.Drawing.Point(495, 46);
            this.txtRetValue.MaxLength = 10;
            this.txtRetValue.Name = "txtRetValue";
            this.txtRetValue.ReadOnly = true;
            this.txtRetValue.Size = new System.Drawing.Size(81, 20);
            this.txtRetValue.TabIndex = 4;
            this.txtRetValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRetValue.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(517, 26);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(34, 13);
            this.label5.TabIndex = 105;
            this.label5.Text = "Value";
            this.label5.Visible = false;
            // 
            // txtRetFine
            // 
            this.txtRetFine.Enabled = false;
            this.txtRetFine.Location = new System.Drawing.Point(407, 46);
            this.txtRetFine.Name = "txtRetFine";
            this.txtRetFine.ReadOnly = true;
            this.txtRetFine.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtRetFine.Size = new System.Drawing.Size(86, 20);
            this.txtRetFine.TabIndex = 3;
            this.txtRetFine.Tag = "*";
            this.txtRetFine.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRetFine.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(432, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(27, 13);
            this.label1.TabIndex = 103;
            this.label1.Text = "Fine";
            this.label1.Visible = false;
            // 
            // txtRetTouch
            // 
            this.txtRetTouch.Location = new System.Drawing.Point(238, 46);
            this.txtRetTouch.MaxLength = 10;
            this.txtRetTouch.Name = "txtRetTouch";
            this.txtRetTouch.Size = new System.Drawing.Size(68, 20);
            this.txtRetTouch.TabIndex = 2;
            this.txtRetTouch.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRetTouch.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(251, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(38, 13);
            this.label2.TabIndex = 102;
            this.label2.Text = "Touch";
            this.label2.Visible = false;
            // 
            // cmbRetItem
            // 
            this.cmbRetItem.FormattingEnabled = true;
            this.cmbRetItem.Location = new System.Drawing.Point(18, 46);
            this.cmbRetItem.Name = "cmbRetItem";
            this.cmbRetItem.Size = new System.Drawing.Size(218, 21);
            this.cmbRetItem.TabIndex = 0;
            this.cmbRetItem.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbName_KeyUp);
            this.cmbRetItem.Leave += new System.EventHandler(this.cmbRetItem_Leave_1);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(79, 26);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(58, 13);
            this.label3.TabIndex = 101;
            this.label3.Text = "Item Name";
            // 
            // txtRetWt
            // 
            this.txtRetWt.Enabled = false;
            this.txtRetWt.Location = new System.Drawing.Point(309, 46);
            this.txtRetWt.MaxLength = 10;
            this.txtRetWt.Name = "txtRetWt";
            this.txtRetWt.ReadOnly = true;
            this.txtRetWt.Size = new System.Drawing.Size(93, 20);
            this.txtRetWt.TabIndex = 1;
            this.txtRetWt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRetWt.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(327, 25);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(51, 13);
            this.label4.TabIndex = 100;
            this.label4.Text = "Gross Wt";
            this.label4.Visible = false;
            // 
            // grbIssued
            // 
            this.grbIssued.Controls.Add(this.cmbPer);
            this.grbIssued.Controls.Add(this.label7);
            this.grbIssued.Controls.Add(this.txtValue);
            this.grbIssued.Controls.Add(this.label6);
            this.grbIssued.Controls.Add(this.grdIssue);
            this.grbIssued.Controls.Add(this.btnAddDetails);
            this.grbIssued.Controls.Add(this.txtFine);
            this.grbIssued.Controls.Add(this.lblFine);
            this.grbIssued.Controls.Add(this.txtTouch);
            this.grbIssued.Controls.Add(this.lblTouch);
            this.grbIssued.Controls.Add(this.cmbItemName);
            this.grbIssued.Controls.Add(this.lblItem);
            this.grbIssued.Controls.Add(this.txtWeight);
            this.grbIssued.Controls.Add(this.lblFineWt);
            this.grbIssued.Location = new System.Drawing.Point(16, 68);
            this.grbIssued.Name = "grbIssued";
            this.grbIssued.Size = new System.Drawing.Size(543, 195);
            this.grbIssued.TabIndex = 3;
            this.grbIssued.TabStop = false;
            this.grbIssued.Text = "Issued Item(s)";
            // 
            // cmbPer
            // 
            this.cmbPer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPer.FormattingEnabled = true;
            this.cmbPer.Location = new System.Drawing.Point(452, 51);
            this.cmbPer.Name = "cmbPer";
            this.cmbPer.Size = new System.Drawing.Size(47, 21);
            this.cmbPer.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(463, 31);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(23, 13);
            this.label7.TabIndex = 109;
            this.label7.Text = "Per";
            // 
            // txtValue
            // 
            this.txtValue.Location = new System.Drawing.Point(369, 51);
            this.txtValue.MaxLength = 10;
            this.txtValue.Name = "txtValue";
            this.txtValue.Size = new System.Drawing.Size(81, 20);
            this.txtValue.TabIndex = 4;
            this.txtValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForTwoDigit);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(387, 31);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(34, 13);
            this.label6.TabIndex = 107;
            this.label6.Text = "Value";
            // 
            // grdIssue
            // 
            this.grdIssue.AllowUserToAddRows = false;
            this.grdIssue.AllowUserToDeleteRows = false;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdIssue.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.grdIssue.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdIssue.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcItemID,
            this.gcItemName,
            this.gcGross,
            this.gcTouch,
            this.gcFine,
            this.gcStockValue,
            this.gcPerID,
            this.gcPer,
            this.gcDelete});
            this.grdIssue.Location = new System.Drawing.Point(18, 83);
            this.grdIssue.MultiSelect = false;
            this.grdIssue.Name = "grdIssue";
            this.grdIssue.ReadOnly = true;
            this.grdIssue.RowHeadersVisible = false;
            this.grdIssue.Size = new System.Drawing.Size(508, 105);
            this.grdIssue.TabIndex = 103;
            this.grdIssue.TabStop = false;
            this.grdIssue.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdRet_CellDoubleClick);
            // 
            // btnAddDetails
            // 
            this.btnAddDetails.Location = new System.Drawing.Point(500, 50);
            this.btnAddDetails.Name = "btnAddDetails";
            this.btnAddDetails.Size = new System.Drawing.Size(25, 23);
            this.btnAddDetails.TabIndex = 6;
            this.btnAddDetails.UseVisualStyleBackColor = true;
            this.btnAddDetails.Click += new System.EventHandler(this.btnAddDetails_Click);
            // 
            // txtFine
            // 
            this.txtFine.Enabled = false;
            this.txtFine.Location = new System.Drawing.Point(565, 120);
            this.txtFine.Name = "txtFine";
            this.txtFine.ReadOnly = true;
            this.txtFine.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtFine.Size = new System.Drawing.Size(86, 20);
            this.txtFine.TabIndex = 3;
            this.txtFine.Tag = "*";
            this.txtFine.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFine.Visible = false;
            // 
            // lblFine
            // 
            this.lblFine.AutoSize = true;
            this.lblFine.Location = new System.Drawing.Point(587, 100);
            this.lblFine.Name = "lblFine";
            this.lblFine.Size = new System.Drawing.Size(27, 13);
            this.lblFine.TabIndex = 102;
            this.lblFine.Text = "Fine";
            this.lblFine.Visible = false;
            // 
            // txtTouch
            // 
            this.txtTouch.Location = new System.Drawing.Point(496, 120);
            this.txtTouch.MaxLength = 10;
            this.txtTouch.Name = "txtTouch";
            this.txtTouch.Size = new System.Drawing.Size(68, 20);
            this.txtTouch.TabIndex = 2;
            this.txtTouch.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTouch.Visible = false;
            this.txtTouch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForTwoDigit);
            this.txtTouch.Leave += new System.EventHandler(this.txtTouch_Leave);
            // 
            // lblTouch
            // 
            this.lblTouch.AutoSize = true;
            this.lblTouch.Location = new System.Drawing.Point(502, 100);
            this.lblTouch.Name = "lblTouch";
            this.lblTouch.Size = new System.Drawing.Size(38, 13);
            this.lblTouch.TabIndex = 101;
            this.lblTouch.Text = "Touch";
            this.lblTouch.Visible = false;
            // 
            // cmbItemName
            // 
            this.cmbItemName.FormattingEnabled = true;
            this.cmbItemName.Location = new System.Drawing.Point(18, 51);
            this.cmbItemName.Name = "cmbItemName";
            this.cmbItemName.Size = new System.Drawing.Size(247, 21);
            this.cmbItemName.TabIndex = 0;
            this.cmbItemName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbNameSearch_KeyUp);
            this.cmbItemName.Leave += new System.EventHandler(this.cmbIssuedItem_Leave);
            // 
            // lblItem
            // 
            this.lblItem.AutoSize = true;
            this.lblItem.Location = new System.Drawing.Point(79, 31);
            this.lblItem.Name = "lblItem";
            this.lblItem.Size = new System.Drawing.Size(58, 13);
            this.lblItem.TabIndex = 1;
            this.lblItem.Text = "Item Name";
            // 
            // txtWeight
            // 
            this.txtWeight.Location = new System.Drawing.Point(267, 51);
            this.txtWeight.MaxLength = 10;
            this.txtWeight.Name = "txtWeight";
            this.txtWeight.Size = new System.Drawing.Size(100, 20);
            this.txtWeight.TabIndex = 1;
            this.txtWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtWeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForThreeDigit);
            this.txtWeight.Leave += new System.EventHandler(this.txtRetWt_Leave);
            // 
            // lblFineWt
            // 
            this.lblFineWt.AutoSize = true;
            this.lblFineWt.Location = new System.Drawing.Point(286, 31);
            this.lblFineWt.Name = "lblFineWt";
            this.lblFineWt.Size = new System.Drawing.Size(41, 13);
            this.lblFineWt.TabIndex = 99;
            this.lblFineWt.Text = "Weight";
            // 
            // btnPopUpAddNewGroup
            // 
            this.btnPopUpAddNewGroup.Location = new System.Drawing.Point(345, 39);
            this.btnPopUpAddNewGroup.Name = "btnPopUpAddNewGroup";
            this.btnPopUpAddNewGroup.Size = new System.Drawing.Size(25, 23);
            this.btnPopUpAddNewGroup.TabIndex = 3;
            this.btnPopUpAddNewGroup.TabStop = false;
            this.btnPopUpAddNewGroup.UseVisualStyleBackColor = true;
            this.btnPopUpAddNewGroup.Click += new System.EventHandler(this.btnPopUpAddNewGroup_Click);
            // 
            // txtNarration
            // 
            this.txtNarration.Location = new System.Drawing.Point(124, 359);
            this.txtNarration.Multiline = true;
            this.txtNarration.Name = "txtNarration";
            this.txtNarration.Size = new System.Drawing.Size(345, 47);
            this.txtNarration.TabIndex = 5;
            // 
            // lblNarration
            // 
            this.lblNarration.AutoSize = true;
            this.lblNarration.Location = new System.Drawing.Point(13, 359);
            this.lblNarration.Name = "lblNarration";
            this.lblNarration.Size = new System.Drawing.Size(50, 13);
            this.lblNarration.TabIndex = 16;
            this.lblNarration.Text = "Narration";
            // 
            // cmbName
            // 
            this.cmbName.FormattingEnabled = true;
            this.cmbName.Location = new System.Drawing.Point(124, 40);
            this.cmbName.Name = "cmbName";
            this.cmbName.Size = new System.Drawing.Size(218, 21);
            this.cmbName.TabIndex = 2;
            this.cmbName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbName_KeyUp);
            // 
            // dtpDate
            // 
            this.dtpDate.CustomFormat = "dd/MM/yyyy";
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDate.Location = new System.Drawing.Point(448, 9);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(114, 20);
            this.dtpDate.TabIndex = 1;
            this.dtpDate.Leave += new System.EventHandler(this.dtpDate_Leave);
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(23, 44);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(35, 13);
            this.lblName.TabIndex = 7;
            this.lblName.Text = "Name";
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(392, 13);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(30, 13);
            this.lblDate.TabIndex = 6;
            this.lblDate.Text = "Date";
            // 
            // txtDepositNo
            // 
            this.txtDepositNo.Enabled = false;
            this.txtDepositNo.Location = new System.Drawing.Point(124, 9);
            this.txtDepositNo.Name = "txtDepositNo";
            this.txtDepositNo.ReadOnly = true;
            this.txtDepositNo.Size = new System.Drawing.Size(122, 20);
            this.txtDepositNo.TabIndex = 0;
            // 
            // lblDepRecNo
            // 
            this.lblDepRecNo.AutoSize = true;
            this.lblDepRecNo.Location = new System.Drawing.Point(23, 13);
            this.lblDepRecNo.Name = "lblDepRecNo";
            this.lblDepRecNo.Size = new System.Drawing.Size(60, 13);
            this.lblDepRecNo.TabIndex = 4;
            this.lblDepRecNo.Text = "Deposit No";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(457, 423);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(95, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(345, 427);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(95, 23);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnAddNew
            // 
            this.btnAddNew.Location = new System.Drawing.Point(16, 480);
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
            this.imgTitle.ErrorImage = null;
            this.imgTitle.Location = new System.Drawing.Point(24, 0);
            this.imgTitle.Margin = new System.Windows.Forms.Padding(0);
            this.imgTitle.Name = "imgTitle";
            this.imgTitle.Size = new System.Drawing.Size(335, 23);
            this.imgTitle.TabIndex = 56;
            this.imgTitle.TabStop = false;
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(239, 484);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(95, 21);
            this.btnExit.TabIndex = 3;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.imgClose_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(146, 484);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(89, 21);
            this.btnPrint.TabIndex = 2;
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
            this.cmPrintThisKOT.Click += new System.EventHandler(this.cmPrintThisKOT_Click);
            // 
            // gcItemID
            // 
            this.gcItemID.DataPropertyName = "ItemID";
            this.gcItemID.HeaderText = "Item ID";
            this.gcItemID.Name = "gcItemID";
            this.gcItemID.ReadOnly = true;
            this.gcItemID.Visible = false;
            // 
            // gcItemName
            // 
            this.gcItemName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcItemName.DataPropertyName = "ItemName";
            this.gcItemName.HeaderText = "Item Name";
            this.gcItemName.Name = "gcItemName";
            this.gcItemName.ReadOnly = true;
            // 
            // gcGross
            // 
            this.gcGross.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcGross.DataPropertyName = "Weight";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.NullValue = null;
            this.gcGross.DefaultCellStyle = dataGridViewCellStyle8;
            this.gcGross.HeaderText = "Weight";
            this.gcGross.Name = "gcGross";
            this.gcGross.ReadOnly = true;
            // 
            // gcTouch
            // 
            this.gcTouch.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcTouch.DataPropertyName = "Touch";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.NullValue = null;
            this.gcTouch.DefaultCellStyle = dataGridViewCellStyle9;
            this.gcTouch.HeaderText = "Touch";
            this.gcTouch.Name = "gcTouch";
            this.gcTouch.ReadOnly = true;
            this.gcTouch.Visible = false;
            this.gcTouch.Width = 70;
            // 
            // gcFine
            // 
            this.gcFine.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcFine.DataPropertyName = "Fine";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.NullValue = null;
            this.gcFine.DefaultCellStyle = dataGridViewCellStyle10;
            this.gcFine.HeaderText = "Fine";
            this.gcFine.Name = "gcFine";
            this.gcFine.ReadOnly = true;
            this.gcFine.Visible = false;
            this.gcFine.Width = 90;
            // 
            // gcStockValue
            // 
            this.gcStockValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcStockValue.DataPropertyName = "StockValue";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.NullValue = null;
            this.gcStockValue.DefaultCellStyle = dataGridViewCellStyle11;
            this.gcStockValue.HeaderText = "Value";
            this.gcStockValue.Name = "gcStockValue";
            this.gcStockValue.ReadOnly = true;
            this.gcStockValue.Width = 90;
            // 
            // gcPerID
            // 
            this.gcPerID.DataPropertyName = "PerID";
            this.gcPerID.HeaderText = "PerID";
            this.gcPerID.Name = "gcPerID";
            this.gcPerID.ReadOnly = true;
            this.gcPerID.Visible = false;
            // 
            // gcPer
            // 
            this.gcPer.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPer.DataPropertyName = "Per";
            this.gcPer.HeaderText = "Per";
            this.gcPer.Name = "gcPer";
            this.gcPer.ReadOnly = true;
            this.gcPer.Width = 42;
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
            // frmEAFineDeposit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(590, 531);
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
            this.Name = "frmEAFineDeposit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Fine Deposit Receipt";
            this.Load += new System.EventHandler(this.frmEAFineDepositReceiptMgmt_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmEAFineDepositReceipt_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmEAFineDepositReceipt_KeyPress);
            this.pnlSearch.ResumeLayout(false);
            this.pnlSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSearch)).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.grbReturned.ResumeLayout(false);
            this.grbReturned.PerformLayout();
            this.grbIssued.ResumeLayout(false);
            this.grbIssued.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdIssue)).EndInit();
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
        private global::FentaNia.CollapsiblePanel.CollapsiblePanel pnlSearch;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.DataGridView grdSearch;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnAddNew;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnLoadMore;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.TextBox txtDepositNo;
        private System.Windows.Forms.Label lblDepRecNo;
        private System.Windows.Forms.DateTimePicker dtpDate;
        private System.Windows.Forms.TextBox txtNarration;
        private System.Windows.Forms.Label lblNarration;
        private System.Windows.Forms.ComboBox cmbName;
        private System.Windows.Forms.DateTimePicker dtpTo;
        private System.Windows.Forms.DateTimePicker dtpFrom;
        private System.Windows.Forms.ComboBox cmbNameSearch;
        private System.Windows.Forms.Label lblToDate;
        private System.Windows.Forms.Label lblFromDateSearch;
        private System.Windows.Forms.Label lblNameSearch;
        private System.Windows.Forms.ComboBox cmbDepositNo;
        private System.Windows.Forms.Label lblDepRecNoSearch;
        private System.Windows.Forms.Button btnPopUpAddNewGroup;
        private System.Windows.Forms.GroupBox grbReturned;
        private System.Windows.Forms.GroupBox grbIssued;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.ContextMenuStrip cmPrint;
        private System.Windows.Forms.ToolStripMenuItem cmPrintAll;
        private System.Windows.Forms.ToolStripMenuItem cmPrintThisKOT;
        private System.Windows.Forms.DataGridViewImageColumn gcEdit;
        private System.Windows.Forms.DataGridViewImageColumn gcDel;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcDepositID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcDepositNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcName;
        private System.Windows.Forms.DataGridViewImageColumn gcPrint;
        private System.Windows.Forms.ComboBox cmbRetPer;
        private System.Windows.Forms.Label lblPer;
        private System.Windows.Forms.TextBox txtRetFine;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtRetTouch;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbRetItem;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtRetWt;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DataGridView grdIssue;
        private System.Windows.Forms.Button btnAddDetails;
        private System.Windows.Forms.TextBox txtFine;
        private System.Windows.Forms.Label lblFine;
        private System.Windows.Forms.TextBox txtTouch;
        private System.Windows.Forms.Label lblTouch;
        private System.Windows.Forms.ComboBox cmbItemName;
        private System.Windows.Forms.Label lblItem;
        private System.Windows.Forms.TextBox txtWeight;
        private System.Windows.Forms.Label lblFineWt;
        private System.Windows.Forms.TextBox txtRetValue;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbPer;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtValue;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcItemID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcItemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcGross;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcTouch;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcFine;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcStockValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPerID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPer;
        private System.Windows.Forms.DataGridViewImageColumn gcDelete;
    }
}
