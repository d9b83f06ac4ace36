namespace FentaNia.LanvaRio
{
    public partial class frmEAInvoice
    {
        #region Windows Form Designer generated code
        
        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;
        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlSearch = new FentaNia.CollapsiblePanel.CollapsiblePanel();
            this.dtpToDate = new System.Windows.Forms.DateTimePicker();
            this.dtpFromDate = new System.Windows.Forms.DateTimePicker();
            this.cmbNameSearch = new System.Windows.Forms.ComboBox();
            this.lblToDate = new System.Windows.Forms.Label();
            this.lblFromDateSearch = new System.Windows.Forms.Label();
            this.lblNameSearch = new System.Windows.Forms.Label();
            this.cmbInvoiceNoSearch = new System.Windows.Forms.ComboBox();
            this.lblDepRecNoSearch = new System.Windows.Forms.Label();
            this.btnLoadMore = new System.Windows.Forms.Button();
            this.grdSearch = new System.Windows.Forms.DataGridView();
            this.gcEdit = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcDelete = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcInvoiceID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcInvoiceNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTotalFine = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcGrandTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPrint = new System.Windows.Forms.DataGridViewImageColumn();
            this.btnSearch = new System.Windows.Forms.Button();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.cmbUnderGroup = new System.Windows.Forms.ComboBox();
            this.pnlNoTouch = new System.Windows.Forms.Panel();
            this.lblTouch = new System.Windows.Forms.Label();
            this.txtTouch = new System.Windows.Forms.TextBox();
            this.lblFine = new System.Windows.Forms.Label();
            this.txtFine = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.txtStockValue = new System.Windows.Forms.TextBox();
            this.txtInvoiceType = new System.Windows.Forms.TextBox();
            this.gbOpening = new System.Windows.Forms.GroupBox();
            this.lblOpeningCashCrDb = new System.Windows.Forms.Label();
            this.lblOpeningCash = new System.Windows.Forms.Label();
            this.pnlPaymentRelated = new System.Windows.Forms.Panel();
            this.chkReverseCharge = new System.Windows.Forms.CheckBox();
            this.tabDetails = new System.Windows.Forms.TabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.txtNarration = new System.Windows.Forms.TextBox();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label6 = new System.Windows.Forms.Label();
            this.txtLRNo = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbPlaceOfSup = new System.Windows.Forms.ComboBox();
            this.txtVehicleNo = new System.Windows.Forms.TextBox();
            this.cmbTransporter = new System.Windows.Forms.ComboBox();
            this.cmbMode = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmbAccount = new System.Windows.Forms.ComboBox();
            this.rbOnAcc = new System.Windows.Forms.RadioButton();
            this.rbBank = new System.Windows.Forms.RadioButton();
            this.rbCash = new System.Windows.Forms.RadioButton();
            this.lblTotalAmount = new System.Windows.Forms.Label();
            this.txtGrandTotal = new System.Windows.Forms.TextBox();
            this.txtTotalAmount = new System.Windows.Forms.TextBox();
            this.lblGrandTotal = new System.Windows.Forms.Label();
            this.lblTax = new System.Windows.Forms.Label();
            this.txtRoundOffAmount = new System.Windows.Forms.TextBox();
            this.cmbTax = new System.Windows.Forms.ComboBox();
            this.lblRoundOffAmount = new System.Windows.Forms.Label();
            this.txtTaxPer = new System.Windows.Forms.TextBox();
            this.txtVATAmount = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.lblVATAmount = new System.Windows.Forms.Label();
            this.gbReceived = new System.Windows.Forms.GroupBox();
            this.txtBalanceWeight = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtReceivedWeight = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.btnNewDeposit = new System.Windows.Forms.Button();
            this.rbOnAccount = new System.Windows.Forms.RadioButton();
            this.rbReturned = new System.Windows.Forms.RadioButton();
            this.txtBalanceFine = new System.Windows.Forms.TextBox();
            this.lblBalancedFine = new System.Windows.Forms.Label();
            this.txtReceivedFine = new System.Windows.Forms.TextBox();
            this.lblReceivedFine = new System.Windows.Forms.Label();
            this.grdDeposit = new System.Windows.Forms.DataGridView();
            this.gcRecChk = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.gcDepositID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDepositNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDepositDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcFDItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRemainWeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRemainFine = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRemarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcMinusWt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcMinusFine = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcFDStockValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbDetails = new System.Windows.Forms.GroupBox();
            this.pnlRate = new System.Windows.Forms.Panel();
            this.btnPopUpAddNewRateCalc = new System.Windows.Forms.Button();
            this.cmbPer = new System.Windows.Forms.ComboBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.lblAmount = new System.Windows.Forms.Label();
            this.lblPer = new System.Windows.Forms.Label();
            this.lblLabor = new System.Windows.Forms.Label();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.txtLabor = new System.Windows.Forms.TextBox();
            this.lblTotalLabor = new System.Windows.Forms.Label();
            this.txtTotalLabor = new System.Windows.Forms.TextBox();
            this.txtTotalWeight = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.lblItemName = new System.Windows.Forms.Label();
            this.cmbItemName = new System.Windows.Forms.ComboBox();
            this.grdInvoiceDetails = new System.Windows.Forms.DataGridView();
            this.gcSrNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPairs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcWeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBagWt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTouch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcFine = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcLabor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcMUName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTaxID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTaxper = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcStockValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcInvoiceDelete = new System.Windows.Forms.DataGridViewImageColumn();
            this.pnlWeight = new System.Windows.Forms.Panel();
            this.btnPopUpAddNewItem = new System.Windows.Forms.Button();
            this.lblWeight = new System.Windows.Forms.Label();
            this.lblPairs = new System.Windows.Forms.Label();
            this.txtWeight = new System.Windows.Forms.TextBox();
            this.txtPairs = new System.Windows.Forms.TextBox();
            this.dtpRefDate = new System.Windows.Forms.DateTimePicker();
            this.txtReferenceNo = new System.Windows.Forms.TextBox();
            this.txtCstTin = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.lblRefDate = new System.Windows.Forms.Label();
            this.lblCSTTIN = new System.Windows.Forms.Label();
            this.btnPopUpAddNewAccount = new System.Windows.Forms.Button();
            this.txtVatTin = new System.Windows.Forms.TextBox();
            this.lblRefNo = new System.Windows.Forms.Label();
            this.lblVATTINAndGSTTIN = new System.Windows.Forms.Label();
            this.txtInvoiceNo = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.cmbName = new System.Windows.Forms.ComboBox();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.lblInvoiceNo = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.lblType = new System.Windows.Forms.Label();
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
            this.forParcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.forEnvelopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSearch)).BeginInit();
            this.pnlMain.SuspendLayout();
            this.pnlNoTouch.SuspendLayout();
            this.gbOpening.SuspendLayout();
            this.pnlPaymentRelated.SuspendLayout();
            this.tabDetails.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.gbReceived.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDeposit)).BeginInit();
            this.gbDetails.SuspendLayout();
            this.pnlRate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdInvoiceDetails)).BeginInit();
            this.pnlWeight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.imgMin).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.imgIcon).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.imgBottomLine).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.imgRightLine).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.imgBottomRightCorner).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.imgBottomLeftCorner).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.imgLeftLine).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.imgClose).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.imgTitle).BeginInit();
            this.cmPrint.SuspendLayout();
            this.SuspendLayout();
            //
            //pnlSearch
            //
            this.pnlSearch.BackColor = System.Drawing.Color.Transparent;
            this.pnlSearch.Collapse = true;
            this.pnlSearch.Controls.Add(this.dtpToDate);
            this.pnlSearch.Controls.Add(this.dtpFromDate);
            this.pnlSearch.Controls.Add(this.cmbNameSearch);
            this.pnlSearch.Controls.Add(this.lblToDate);
            this.pnlSearch.Controls.Add(this.lblFromDateSearch);
            this.pnlSearch.Controls.Add(this.lblNameSearch);
            this.pnlSearch.Controls.Add(this.cmbInvoiceNoSearch);
            this.pnlSearch.Controls.Add(this.lblDepRecNoSearch);
            this.pnlSearch.Controls.Add(this.btnLoadMore);
            this.pnlSearch.Controls.Add(this.grdSearch);
            this.pnlSearch.Controls.Add(this.btnSearch);
            this.pnlSearch.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold);
            this.pnlSearch.HeaderImage = null;
            this.pnlSearch.HeaderText = "Search";
            this.pnlSearch.HeaderTextColor = System.Drawing.Color.Black;
            this.pnlSearch.Location = new System.Drawing.Point(3, 26);
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.Size = new System.Drawing.Size(918, 27);
            this.pnlSearch.TabIndex = 3;
            this.pnlSearch.Enter += new System.EventHandler(pnlSearch_Enter);
            this.pnlSearch.Leave += new System.EventHandler(pnlSearch_Leave);
            //
            //dtpToDate
            //
            this.dtpToDate.CustomFormat = "dd/MM/yyyy";
            this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDate.Location = new System.Drawing.Point(406, 62);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new System.Drawing.Size(115, 20);
            this.dtpToDate.TabIndex = 3;
            this.dtpToDate.KeyDown += new System.Windows.Forms.KeyEventHandler(CmbNameSrch_KeyDown);
            this.dtpToDate.Leave += new System.EventHandler(dtpFromDate_Leave);
            //
            //dtpFromDate
            //
            this.dtpFromDate.CustomFormat = "dd/MM/yyyy";
            this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDate.Location = new System.Drawing.Point(131, 62);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new System.Drawing.Size(128, 20);
            this.dtpFromDate.TabIndex = 2;
            this.dtpFromDate.KeyDown += new System.Windows.Forms.KeyEventHandler(CmbNameSrch_KeyDown);
            this.dtpFromDate.Leave += new System.EventHandler(dtpFromDate_Leave);
            //
            //cmbNameSearch
            //
            this.cmbNameSearch.FormattingEnabled = true;
            this.cmbNameSearch.Location = new System.Drawing.Point(406, 31);
            this.cmbNameSearch.Name = "cmbNameSearch";
            this.cmbNameSearch.Size = new System.Drawing.Size(215, 21);
            this.cmbNameSearch.TabIndex = 1;
            this.cmbNameSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(cmbNameSearch_KeyDown);
            this.cmbNameSearch.KeyUp += new System.Windows.Forms.KeyEventHandler(cmbNameSearch_KeyUp);
            //
            //lblToDate
            //
            this.lblToDate.AutoSize = true;
            this.lblToDate.Location = new System.Drawing.Point(330, 66);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(46, 13);
            this.lblToDate.TabIndex = 304;
            this.lblToDate.Text = "To Date";
            //
            //lblFromDateSearch
            //
            this.lblFromDateSearch.AutoSize = true;
            this.lblFromDateSearch.Location = new System.Drawing.Point(6, 66);
            this.lblFromDateSearch.Name = "lblFromDateSearch";
            this.lblFromDateSearch.Size = new System.Drawing.Size(56, 13);
            this.lblFromDateSearch.TabIndex = 10;
            this.lblFromDateSearch.Text = "From Date";
            //
            //lblNameSearch
            //
            this.lblNameSearch.AutoSize = true;
            this.lblNameSearch.Location = new System.Drawing.Point(330, 35);
            this.lblNameSearch.Name = "lblNameSearch";
            this.lblNameSearch.Size = new System.Drawing.Size(35, 13);
            this.lblNameSearch.TabIndex = 302;
            this.lblNameSearch.Text = "Name";
            //
            //cmbInvoiceNoSearch
            //
            this.cmbInvoiceNoSearch.FormattingEnabled = true;
            this.cmbInvoiceNoSearch.Location = new System.Drawing.Point(131, 31);
            this.cmbInvoiceNoSearch.Name = "cmbInvoiceNoSearch";
            this.cmbInvoiceNoSearch.Size = new System.Drawing.Size(128, 21);
            this.cmbInvoiceNoSearch.TabIndex = 0;
            this.cmbInvoiceNoSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(cmbInvoiceNoSearch_KeyDown);
            this.cmbInvoiceNoSearch.KeyUp += new System.Windows.Forms.KeyEventHandler(cmbName_KeyUp);
            //
            //lblDepRecNoSearch
            //
            this.lblDepRecNoSearch.AutoSize = true;
            this.lblDepRecNoSearch.Location = new System.Drawing.Point(6, 35);
            this.lblDepRecNoSearch.Name = "lblDepRecNoSearch";
            this.lblDepRecNoSearch.Size = new System.Drawing.Size(59, 13);
            this.lblDepRecNoSearch.TabIndex = 9;
            this.lblDepRecNoSearch.Text = "Invoice No";
            //
            //btnLoadMore
            //
            this.btnLoadMore.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.btnLoadMore.Location = new System.Drawing.Point(780, -2);
            this.btnLoadMore.Name = "btnLoadMore";
            this.btnLoadMore.Size = new System.Drawing.Size(121, 26);
            this.btnLoadMore.TabIndex = 299;
            this.btnLoadMore.Tag = "";
            this.btnLoadMore.Text = "Load More";
            this.btnLoadMore.UseVisualStyleBackColor = true;
            this.btnLoadMore.Visible = false;
            //
            //grdSearch
            //
            this.grdSearch.AllowUserToAddRows = false;
            this.grdSearch.AllowUserToDeleteRows = false;
            DataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.grdSearch.AlternatingRowsDefaultCellStyle = DataGridViewCellStyle1;
            this.grdSearch.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            DataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            DataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            DataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            DataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            DataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            DataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            DataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdSearch.ColumnHeadersDefaultCellStyle = DataGridViewCellStyle2;
            this.grdSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdSearch.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.gcEdit,
			this.gcDelete,
			this.gcInvoiceID,
			this.gcDate,
			this.gcInvoiceNo,
			this.gcName,
			this.gcTotalFine,
			this.gcGrandTotal,
			this.gcPrint});
            DataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            DataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            DataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            DataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            DataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            DataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            DataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdSearch.DefaultCellStyle = DataGridViewCellStyle3;
            this.grdSearch.Location = new System.Drawing.Point(6, 99);
            this.grdSearch.MultiSelect = false;
            this.grdSearch.Name = "grdSearch";
            this.grdSearch.ReadOnly = true;
            DataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            DataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            DataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            DataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            DataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            DataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            DataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdSearch.RowHeadersDefaultCellStyle = DataGridViewCellStyle4;
            this.grdSearch.RowHeadersVisible = false;
            this.grdSearch.RowHeadersWidth = 20;
            this.grdSearch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdSearch.Size = new System.Drawing.Size(897, 296);
            this.grdSearch.TabIndex = 10;
            this.grdSearch.TabStop = false;
            this.grdSearch.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(grdSearch_CellDoubleClick);
            this.grdSearch.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(grdSearch_CellFormatting);
            //
            //gcEdit
            //
            this.gcEdit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcEdit.FillWeight = 20;
            this.gcEdit.HeaderText = "";
            this.gcEdit.Image = FentaNia.LanvaRio.Properties.Resources.Edit;
            this.gcEdit.Name = "gcEdit";
            this.gcEdit.ReadOnly = true;
            this.gcEdit.Width = 25;
            //
            //gcDelete
            //
            this.gcDelete.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDelete.HeaderText = "";
            this.gcDelete.Image = FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.gcDelete.Name = "gcDelete";
            this.gcDelete.ReadOnly = true;
            this.gcDelete.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.gcDelete.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.gcDelete.Width = 25;
            //
            //gcInvoiceID
            //
            this.gcInvoiceID.DataPropertyName = "InvoiceID";
            this.gcInvoiceID.HeaderText = "InvoiceID";
            this.gcInvoiceID.Name = "gcInvoiceID";
            this.gcInvoiceID.ReadOnly = true;
            this.gcInvoiceID.Visible = false;
            //
            //gcDate
            //
            this.gcDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDate.DataPropertyName = "InvoiceDate";
            DataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            DataGridViewCellStyle5.Format = "dd/MM/yyyy";
            DataGridViewCellStyle5.NullValue = null;
            this.gcDate.DefaultCellStyle = DataGridViewCellStyle5;
            this.gcDate.HeaderText = "Date";
            this.gcDate.MinimumWidth = 60;
            this.gcDate.Name = "gcDate";
            this.gcDate.ReadOnly = true;
            this.gcDate.Width = 80;
            //
            //gcInvoiceNo
            //
            this.gcInvoiceNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcInvoiceNo.DataPropertyName = "InvoiceNo";
            this.gcInvoiceNo.HeaderText = "Invoice No.";
            this.gcInvoiceNo.MinimumWidth = 50;
            this.gcInvoiceNo.Name = "gcInvoiceNo";
            this.gcInvoiceNo.ReadOnly = true;
            this.gcInvoiceNo.Width = 90;
            //
            //gcName
            //
            this.gcName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcName.DataPropertyName = "AccountName";
            DataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gcName.DefaultCellStyle = DataGridViewCellStyle6;
            this.gcName.HeaderText = "Name";
            this.gcName.MinimumWidth = 100;
            this.gcName.Name = "gcName";
            this.gcName.ReadOnly = true;
            //
            //gcTotalFine
            //
            this.gcTotalFine.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcTotalFine.DataPropertyName = "TotalFine";
            DataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcTotalFine.DefaultCellStyle = DataGridViewCellStyle7;
            this.gcTotalFine.HeaderText = "Total Fine";
            this.gcTotalFine.Name = "gcTotalFine";
            this.gcTotalFine.ReadOnly = true;
            this.gcTotalFine.Visible = false;
            //
            //gcGrandTotal
            //
            this.gcGrandTotal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcGrandTotal.DataPropertyName = "GrandTotal";
            DataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcGrandTotal.DefaultCellStyle = DataGridViewCellStyle8;
            this.gcGrandTotal.HeaderText = "Grand Total";
            this.gcGrandTotal.Name = "gcGrandTotal";
            this.gcGrandTotal.ReadOnly = true;
            this.gcGrandTotal.Width = 90;
            //
            //gcPrint
            //
            this.gcPrint.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPrint.HeaderText = "";
            this.gcPrint.Image = FentaNia.LanvaRio.Properties.Resources.print;
            this.gcPrint.Name = "gcPrint";
            this.gcPrint.ReadOnly = true;
            this.gcPrint.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.gcPrint.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.gcPrint.Width = 25;
            //
            //btnSearch
            //
            this.btnSearch.Location = new System.Drawing.Point(802, 61);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(105, 23);
            this.btnSearch.TabIndex = 4;
            this.btnSearch.Tag = "3";
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(btnSearch_Click);
            //
            //pnlMain
            //
            this.pnlMain.Controls.Add(this.cmbUnderGroup);
            this.pnlMain.Controls.Add(this.pnlNoTouch);
            this.pnlMain.Controls.Add(this.label54);
            this.pnlMain.Controls.Add(this.txtStockValue);
            this.pnlMain.Controls.Add(this.txtInvoiceType);
            this.pnlMain.Controls.Add(this.gbOpening);
            this.pnlMain.Controls.Add(this.pnlPaymentRelated);
            this.pnlMain.Controls.Add(this.gbReceived);
            this.pnlMain.Controls.Add(this.gbDetails);
            this.pnlMain.Controls.Add(this.dtpRefDate);
            this.pnlMain.Controls.Add(this.txtReferenceNo);
            this.pnlMain.Controls.Add(this.txtCstTin);
            this.pnlMain.Controls.Add(this.label3);
            this.pnlMain.Controls.Add(this.txtAddress);
            this.pnlMain.Controls.Add(this.lblRefDate);
            this.pnlMain.Controls.Add(this.lblCSTTIN);
            this.pnlMain.Controls.Add(this.btnPopUpAddNewAccount);
            this.pnlMain.Controls.Add(this.txtVatTin);
            this.pnlMain.Controls.Add(this.lblRefNo);
            this.pnlMain.Controls.Add(this.lblVATTINAndGSTTIN);
            this.pnlMain.Controls.Add(this.txtInvoiceNo);
            this.pnlMain.Controls.Add(this.lblName);
            this.pnlMain.Controls.Add(this.cmbName);
            this.pnlMain.Controls.Add(this.dtpDate);
            this.pnlMain.Controls.Add(this.lblInvoiceNo);
            this.pnlMain.Controls.Add(this.lblDate);
            this.pnlMain.Controls.Add(this.lblType);
            this.pnlMain.Controls.Add(this.btnCancel);
            this.pnlMain.Controls.Add(this.btnSave);
            this.pnlMain.Location = new System.Drawing.Point(3, 54);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(918, 680);
            this.pnlMain.TabIndex = 1;
            this.pnlMain.Paint += new System.Windows.Forms.PaintEventHandler(pnlMain_Paint);
            //
            //cmbUnderGroup
            //
            this.cmbUnderGroup.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbUnderGroup.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbUnderGroup.DropDownWidth = 300;
            this.cmbUnderGroup.FormattingEnabled = true;
            this.cmbUnderGroup.Location = new System.Drawing.Point(122, 58);
            this.cmbUnderGroup.Name = "cmbUnderGroup";
            this.cmbUnderGroup.Size = new System.Drawing.Size(218, 21);
            this.cmbUnderGroup.TabIndex = 397;
            this.cmbUnderGroup.Tag = "";
            this.cmbUnderGroup.Leave += new System.EventHandler(cmbUnderGroup_Leave);
            //
            //pnlNoTouch
            //
            this.pnlNoTouch.Controls.Add(this.lblTouch);
            this.pnlNoTouch.Controls.Add(this.txtTouch);
            this.pnlNoTouch.Controls.Add(this.lblFine);
            this.pnlNoTouch.Controls.Add(this.txtFine);
            this.pnlNoTouch.Location = new System.Drawing.Point(250, 111);
            this.pnlNoTouch.Name = "pnlNoTouch";
            this.pnlNoTouch.Size = new System.Drawing.Size(139, 59);
            this.pnlNoTouch.TabIndex = 3;
            this.pnlNoTouch.Visible = false;
            //
            //lblTouch
            //
            this.lblTouch.AutoSize = true;
            this.lblTouch.Location = new System.Drawing.Point(16, 7);
            this.lblTouch.Name = "lblTouch";
            this.lblTouch.Size = new System.Drawing.Size(38, 13);
            this.lblTouch.TabIndex = 97;
            this.lblTouch.Text = "Touch";
            //
            //txtTouch
            //
            this.txtTouch.Location = new System.Drawing.Point(1, 32);
            this.txtTouch.Name = "txtTouch";
            this.txtTouch.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTouch.Size = new System.Drawing.Size(68, 20);
            this.txtTouch.TabIndex = 94;
            this.txtTouch.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTouch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(TextBox_KeyPressForTwoDigit);
            this.txtTouch.Leave += new System.EventHandler(TextBox_LeaveForTwoDigit);
            //
            //lblFine
            //
            this.lblFine.AutoSize = true;
            this.lblFine.Location = new System.Drawing.Point(83, 7);
            this.lblFine.Name = "lblFine";
            this.lblFine.Size = new System.Drawing.Size(27, 13);
            this.lblFine.TabIndex = 96;
            this.lblFine.Text = "Fine";
            //
            //txtFine
            //
            this.txtFine.Enabled = false;
            this.txtFine.Location = new System.Drawing.Point(70, 32);
            this.txtFine.Name = "txtFine";
            this.txtFine.ReadOnly = true;
            this.txtFine.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtFine.Size = new System.Drawing.Size(68, 20);
            this.txtFine.TabIndex = 95;
            this.txtFine.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            //label54
            //
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(11, 63);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(74, 13);
            this.label54.TabIndex = 398;
            this.label54.Text = "Under Group :";
            this.label54.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            //txtStockValue
            //
            this.txtStockValue.Location = new System.Drawing.Point(435, 136);
            this.txtStockValue.Name = "txtStockValue";
            this.txtStockValue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtStockValue.Size = new System.Drawing.Size(68, 20);
            this.txtStockValue.TabIndex = 157;
            this.txtStockValue.Text = "Stock Value";
            this.txtStockValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtStockValue.Visible = false;
            //
            //txtInvoiceType
            //
            this.txtInvoiceType.Enabled = false;
            this.txtInvoiceType.Location = new System.Drawing.Point(122, 5);
            this.txtInvoiceType.Name = "txtInvoiceType";
            this.txtInvoiceType.ReadOnly = true;
            this.txtInvoiceType.Size = new System.Drawing.Size(218, 20);
            this.txtInvoiceType.TabIndex = 156;
            //
            //gbOpening
            //
            this.gbOpening.Controls.Add(this.lblOpeningCashCrDb);
            this.gbOpening.Controls.Add(this.lblOpeningCash);
            this.gbOpening.Location = new System.Drawing.Point(664, 5);
            this.gbOpening.Name = "gbOpening";
            this.gbOpening.Size = new System.Drawing.Size(208, 51);
            this.gbOpening.TabIndex = 155;
            this.gbOpening.TabStop = false;
            this.gbOpening.Text = "Opening Balance";
            //
            //lblOpeningCashCrDb
            //
            this.lblOpeningCashCrDb.AutoSize = true;
            this.lblOpeningCashCrDb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblOpeningCashCrDb.Location = new System.Drawing.Point(124, 25);
            this.lblOpeningCashCrDb.Name = "lblOpeningCashCrDb";
            this.lblOpeningCashCrDb.Size = new System.Drawing.Size(35, 13);
            this.lblOpeningCashCrDb.TabIndex = 111;
            this.lblOpeningCashCrDb.Text = "CrDb";
            this.lblOpeningCashCrDb.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            //lblOpeningCash
            //
            this.lblOpeningCash.AutoSize = true;
            this.lblOpeningCash.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblOpeningCash.Location = new System.Drawing.Point(12, 25);
            this.lblOpeningCash.Name = "lblOpeningCash";
            this.lblOpeningCash.Size = new System.Drawing.Size(35, 13);
            this.lblOpeningCash.TabIndex = 107;
            this.lblOpeningCash.Text = "Cash";
            this.lblOpeningCash.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            //pnlPaymentRelated
            //
            this.pnlPaymentRelated.Controls.Add(this.chkReverseCharge);
            this.pnlPaymentRelated.Controls.Add(this.tabDetails);
            this.pnlPaymentRelated.Controls.Add(this.groupBox1);
            this.pnlPaymentRelated.Controls.Add(this.lblTotalAmount);
            this.pnlPaymentRelated.Controls.Add(this.txtGrandTotal);
            this.pnlPaymentRelated.Controls.Add(this.txtTotalAmount);
            this.pnlPaymentRelated.Controls.Add(this.lblGrandTotal);
            this.pnlPaymentRelated.Controls.Add(this.lblTax);
            this.pnlPaymentRelated.Controls.Add(this.txtRoundOffAmount);
            this.pnlPaymentRelated.Controls.Add(this.cmbTax);
            this.pnlPaymentRelated.Controls.Add(this.lblRoundOffAmount);
            this.pnlPaymentRelated.Controls.Add(this.txtTaxPer);
            this.pnlPaymentRelated.Controls.Add(this.txtVATAmount);
            this.pnlPaymentRelated.Controls.Add(this.label19);
            this.pnlPaymentRelated.Controls.Add(this.lblVATAmount);
            this.pnlPaymentRelated.Location = new System.Drawing.Point(7, 479);
            this.pnlPaymentRelated.Name = "pnlPaymentRelated";
            this.pnlPaymentRelated.Size = new System.Drawing.Size(868, 157);
            this.pnlPaymentRelated.TabIndex = 13;
            //
            //chkReverseCharge
            //
            this.chkReverseCharge.AutoSize = true;
            this.chkReverseCharge.Location = new System.Drawing.Point(402, 27);
            this.chkReverseCharge.Name = "chkReverseCharge";
            this.chkReverseCharge.Size = new System.Drawing.Size(103, 17);
            this.chkReverseCharge.TabIndex = 112;
            this.chkReverseCharge.Tag = "C";
            this.chkReverseCharge.Text = "Reverse Charge";
            this.chkReverseCharge.UseVisualStyleBackColor = true;
            //
            //tabDetails
            //
            this.tabDetails.Controls.Add(this.tabPage2);
            this.tabDetails.Controls.Add(this.tabPage1);
            this.tabDetails.Location = new System.Drawing.Point(11, 4);
            this.tabDetails.Name = "tabDetails";
            this.tabDetails.SelectedIndex = 0;
            this.tabDetails.Size = new System.Drawing.Size(352, 137);
            this.tabDetails.TabIndex = 22;
            //
            //tabPage2
            //
            this.tabPage2.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tabPage2.Controls.Add(this.txtNarration);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(344, 111);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Narration";
            this.tabPage2.Click += new System.EventHandler(this.tabPage2_Click);
            //
            //txtNarration
            //
            this.txtNarration.Location = new System.Drawing.Point(3, 3);
            this.txtNarration.Multiline = true;
            this.txtNarration.Name = "txtNarration";
            this.txtNarration.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtNarration.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNarration.Size = new System.Drawing.Size(337, 104);
            this.txtNarration.TabIndex = 5;
            this.txtNarration.Tag = "*";
            this.txtNarration.Leave += new System.EventHandler(txtNarration_Leave);
            //
            //tabPage1
            //
            this.tabPage1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.txtLRNo);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.cmbPlaceOfSup);
            this.tabPage1.Controls.Add(this.txtVehicleNo);
            this.tabPage1.Controls.Add(this.cmbTransporter);
            this.tabPage1.Controls.Add(this.cmbMode);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(344, 111);
            this.tabPage1.TabIndex = 2;
            this.tabPage1.Text = "Transport Details";
            //
            //label6
            //
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 7f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label6.Location = new System.Drawing.Point(267, 53);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(36, 13);
            this.label6.TabIndex = 113;
            this.label6.Text = "LR No";
            //
            //txtLRNo
            //
            this.txtLRNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLRNo.Location = new System.Drawing.Point(249, 73);
            this.txtLRNo.Name = "txtLRNo";
            this.txtLRNo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtLRNo.Size = new System.Drawing.Size(91, 20);
            this.txtLRNo.TabIndex = 6;
            //
            //label5
            //
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label5.Location = new System.Drawing.Point(262, 5);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(57, 13);
            this.label5.TabIndex = 111;
            this.label5.Text = "Vehicle No";
            //
            //label4
            //
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(4, 78);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(73, 13);
            this.label4.TabIndex = 110;
            this.label4.Text = "Place Of Sup.";
            //
            //cmbPlaceOfSup
            //
            this.cmbPlaceOfSup.FormattingEnabled = true;
            this.cmbPlaceOfSup.Location = new System.Drawing.Point(98, 77);
            this.cmbPlaceOfSup.Name = "cmbPlaceOfSup";
            this.cmbPlaceOfSup.Size = new System.Drawing.Size(145, 21);
            this.cmbPlaceOfSup.TabIndex = 4;
            //
            //txtVehicleNo
            //
            this.txtVehicleNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVehicleNo.Location = new System.Drawing.Point(249, 28);
            this.txtVehicleNo.Name = "txtVehicleNo";
            this.txtVehicleNo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtVehicleNo.Size = new System.Drawing.Size(90, 20);
            this.txtVehicleNo.TabIndex = 5;
            //
            //cmbTransporter
            //
            this.cmbTransporter.FormattingEnabled = true;
            this.cmbTransporter.Location = new System.Drawing.Point(98, 41);
            this.cmbTransporter.Name = "cmbTransporter";
            this.cmbTransporter.Size = new System.Drawing.Size(145, 21);
            this.cmbTransporter.TabIndex = 3;
            //
            //cmbMode
            //
            this.cmbMode.FormattingEnabled = true;
            this.cmbMode.Location = new System.Drawing.Point(98, 4);
            this.cmbMode.Name = "cmbMode";
            this.cmbMode.Size = new System.Drawing.Size(145, 21);
            this.cmbMode.TabIndex = 2;
            //
            //label2
            //
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(4, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 13);
            this.label2.TabIndex = 105;
            this.label2.Text = "Transporter";
            //
            //label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(34, 13);
            this.label1.TabIndex = 104;
            this.label1.Text = "Mode";
            //
            //groupBox1
            //
            this.groupBox1.Controls.Add(this.cmbAccount);
            this.groupBox1.Controls.Add(this.rbOnAcc);
            this.groupBox1.Controls.Add(this.rbBank);
            this.groupBox1.Controls.Add(this.rbCash);
            this.groupBox1.Location = new System.Drawing.Point(362, 78);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(265, 63);
            this.groupBox1.TabIndex = 21;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "by";
            //
            //cmbAccount
            //
            this.cmbAccount.FormattingEnabled = true;
            this.cmbAccount.Location = new System.Drawing.Point(10, 35);
            this.cmbAccount.Name = "cmbAccount";
            this.cmbAccount.Size = new System.Drawing.Size(250, 21);
            this.cmbAccount.TabIndex = 3;
            this.cmbAccount.KeyUp += new System.Windows.Forms.KeyEventHandler(cmbAccount_KeyUp);
            //
            //rbOnAcc
            //
            this.rbOnAcc.AutoSize = true;
            this.rbOnAcc.Location = new System.Drawing.Point(148, 14);
            this.rbOnAcc.Name = "rbOnAcc";
            this.rbOnAcc.Size = new System.Drawing.Size(82, 17);
            this.rbOnAcc.TabIndex = 2;
            this.rbOnAcc.TabStop = true;
            this.rbOnAcc.Text = "On Account";
            this.rbOnAcc.UseVisualStyleBackColor = true;
            this.rbOnAcc.CheckedChanged += new System.EventHandler(rbCash_CheckedChanged);
            //
            //rbBank
            //
            this.rbBank.AutoSize = true;
            this.rbBank.Location = new System.Drawing.Point(84, 14);
            this.rbBank.Name = "rbBank";
            this.rbBank.Size = new System.Drawing.Size(50, 17);
            this.rbBank.TabIndex = 1;
            this.rbBank.TabStop = true;
            this.rbBank.Text = "Bank";
            this.rbBank.UseVisualStyleBackColor = true;
            this.rbBank.CheckedChanged += new System.EventHandler(rbCash_CheckedChanged);
            //
            //rbCash
            //
            this.rbCash.AutoSize = true;
            this.rbCash.Location = new System.Drawing.Point(15, 14);
            this.rbCash.Name = "rbCash";
            this.rbCash.Size = new System.Drawing.Size(49, 17);
            this.rbCash.TabIndex = 0;
            this.rbCash.TabStop = true;
            this.rbCash.Text = "Cash";
            this.rbCash.UseVisualStyleBackColor = true;
            this.rbCash.CheckedChanged += new System.EventHandler(rbCash_CheckedChanged);
            //
            //lblTotalAmount
            //
            this.lblTotalAmount.AutoSize = true;
            this.lblTotalAmount.Location = new System.Drawing.Point(628, 22);
            this.lblTotalAmount.Name = "lblTotalAmount";
            this.lblTotalAmount.Size = new System.Drawing.Size(70, 13);
            this.lblTotalAmount.TabIndex = 96;
            this.lblTotalAmount.Text = "Total Amount";
            this.lblTotalAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //txtGrandTotal
            //
            this.txtGrandTotal.Enabled = false;
            this.txtGrandTotal.Location = new System.Drawing.Point(757, 113);
            this.txtGrandTotal.Name = "txtGrandTotal";
            this.txtGrandTotal.ReadOnly = true;
            this.txtGrandTotal.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtGrandTotal.Size = new System.Drawing.Size(105, 20);
            this.txtGrandTotal.TabIndex = 19;
            this.txtGrandTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            //txtTotalAmount
            //
            this.txtTotalAmount.Enabled = false;
            this.txtTotalAmount.Location = new System.Drawing.Point(757, 18);
            this.txtTotalAmount.Name = "txtTotalAmount";
            this.txtTotalAmount.ReadOnly = true;
            this.txtTotalAmount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTotalAmount.Size = new System.Drawing.Size(105, 20);
            this.txtTotalAmount.TabIndex = 16;
            this.txtTotalAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            //lblGrandTotal
            //
            this.lblGrandTotal.AutoSize = true;
            this.lblGrandTotal.Location = new System.Drawing.Point(628, 117);
            this.lblGrandTotal.Name = "lblGrandTotal";
            this.lblGrandTotal.Size = new System.Drawing.Size(63, 13);
            this.lblGrandTotal.TabIndex = 110;
            this.lblGrandTotal.Text = "Grand Total";
            this.lblGrandTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //lblTax
            //
            this.lblTax.AutoSize = true;
            this.lblTax.Location = new System.Drawing.Point(362, 54);
            this.lblTax.Name = "lblTax";
            this.lblTax.Size = new System.Drawing.Size(25, 13);
            this.lblTax.TabIndex = 103;
            this.lblTax.Text = "Tax";
            //
            //txtRoundOffAmount
            //
            this.txtRoundOffAmount.Location = new System.Drawing.Point(757, 82);
            this.txtRoundOffAmount.Name = "txtRoundOffAmount";
            this.txtRoundOffAmount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtRoundOffAmount.Size = new System.Drawing.Size(105, 20);
            this.txtRoundOffAmount.TabIndex = 18;
            this.txtRoundOffAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRoundOffAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(TextBox_KeyPressForTwoDigit);
            this.txtRoundOffAmount.Leave += new System.EventHandler(TextBox_LeaveForTwoDigit);
            //
            //cmbTax
            //
            this.cmbTax.FormattingEnabled = true;
            this.cmbTax.Location = new System.Drawing.Point(402, 51);
            this.cmbTax.Name = "cmbTax";
            this.cmbTax.Size = new System.Drawing.Size(147, 21);
            this.cmbTax.TabIndex = 15;
            this.cmbTax.KeyUp += new System.Windows.Forms.KeyEventHandler(cmbTax_KeyUp);
            this.cmbTax.Leave += new System.EventHandler(cmbTax_Leave);
            //
            //lblRoundOffAmount
            //
            this.lblRoundOffAmount.AutoSize = true;
            this.lblRoundOffAmount.Location = new System.Drawing.Point(628, 86);
            this.lblRoundOffAmount.Name = "lblRoundOffAmount";
            this.lblRoundOffAmount.Size = new System.Drawing.Size(95, 13);
            this.lblRoundOffAmount.TabIndex = 108;
            this.lblRoundOffAmount.Text = "Round-Off Amount";
            this.lblRoundOffAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //txtTaxPer
            //
            this.txtTaxPer.Enabled = false;
            this.txtTaxPer.Location = new System.Drawing.Point(577, 51);
            this.txtTaxPer.Name = "txtTaxPer";
            this.txtTaxPer.ReadOnly = true;
            this.txtTaxPer.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTaxPer.Size = new System.Drawing.Size(46, 20);
            this.txtTaxPer.TabIndex = 16;
            this.txtTaxPer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTaxPer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(TextBox_KeyPressForTwoDigit);
            this.txtTaxPer.Leave += new System.EventHandler(TextBox_LeaveForTwoDigit);
            //
            //txtVATAmount
            //
            this.txtVATAmount.Enabled = false;
            this.txtVATAmount.Location = new System.Drawing.Point(757, 51);
            this.txtVATAmount.Name = "txtVATAmount";
            this.txtVATAmount.ReadOnly = true;
            this.txtVATAmount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtVATAmount.Size = new System.Drawing.Size(105, 20);
            this.txtVATAmount.TabIndex = 17;
            this.txtVATAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            //label19
            //
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label19.Location = new System.Drawing.Point(551, 55);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(24, 13);
            this.label19.TabIndex = 105;
            this.label19.Text = "(%)";
            //
            //lblVATAmount
            //
            this.lblVATAmount.AutoSize = true;
            this.lblVATAmount.Location = new System.Drawing.Point(628, 55);
            this.lblVATAmount.Name = "lblVATAmount";
            this.lblVATAmount.Size = new System.Drawing.Size(64, 13);
            this.lblVATAmount.TabIndex = 106;
            this.lblVATAmount.Text = "Tax Amount";
            this.lblVATAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //gbReceived
            //
            this.gbReceived.Controls.Add(this.txtBalanceWeight);
            this.gbReceived.Controls.Add(this.label8);
            this.gbReceived.Controls.Add(this.txtReceivedWeight);
            this.gbReceived.Controls.Add(this.label7);
            this.gbReceived.Controls.Add(this.btnNewDeposit);
            this.gbReceived.Controls.Add(this.rbOnAccount);
            this.gbReceived.Controls.Add(this.rbReturned);
            this.gbReceived.Controls.Add(this.txtBalanceFine);
            this.gbReceived.Controls.Add(this.lblBalancedFine);
            this.gbReceived.Controls.Add(this.txtReceivedFine);
            this.gbReceived.Controls.Add(this.lblReceivedFine);
            this.gbReceived.Controls.Add(this.grdDeposit);
            this.gbReceived.Location = new System.Drawing.Point(10, 372);
            this.gbReceived.Name = "gbReceived";
            this.gbReceived.Size = new System.Drawing.Size(893, 103);
            this.gbReceived.TabIndex = 11;
            this.gbReceived.TabStop = false;
            this.gbReceived.Text = "Fine Deposit";
            //
            //txtBalanceWeight
            //
            this.txtBalanceWeight.Enabled = false;
            this.txtBalanceWeight.Location = new System.Drawing.Point(683, 50);
            this.txtBalanceWeight.Name = "txtBalanceWeight";
            this.txtBalanceWeight.ReadOnly = true;
            this.txtBalanceWeight.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtBalanceWeight.Size = new System.Drawing.Size(68, 20);
            this.txtBalanceWeight.TabIndex = 101;
            this.txtBalanceWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            //label8
            //
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(623, 53);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(45, 13);
            this.label8.TabIndex = 102;
            this.label8.Text = "Bal. Wt.";
            //
            //txtReceivedWeight
            //
            this.txtReceivedWeight.Enabled = false;
            this.txtReceivedWeight.Location = new System.Drawing.Point(683, 20);
            this.txtReceivedWeight.Name = "txtReceivedWeight";
            this.txtReceivedWeight.ReadOnly = true;
            this.txtReceivedWeight.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtReceivedWeight.Size = new System.Drawing.Size(68, 20);
            this.txtReceivedWeight.TabIndex = 99;
            this.txtReceivedWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            //label7
            //
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(623, 23);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(50, 13);
            this.label7.TabIndex = 100;
            this.label7.Text = "Rec. Wt.";
            //
            //btnNewDeposit
            //
            this.btnNewDeposit.Location = new System.Drawing.Point(548, 18);
            this.btnNewDeposit.Name = "btnNewDeposit";
            this.btnNewDeposit.Size = new System.Drawing.Size(70, 49);
            this.btnNewDeposit.TabIndex = 0;
            this.btnNewDeposit.Tag = "*";
            this.btnNewDeposit.Text = "New Deposit";
            this.btnNewDeposit.UseVisualStyleBackColor = true;
            this.btnNewDeposit.Click += new System.EventHandler(btnNewDeposit_Click);
            //
            //rbOnAccount
            //
            this.rbOnAccount.AutoSize = true;
            this.rbOnAccount.Location = new System.Drawing.Point(728, 78);
            this.rbOnAccount.Name = "rbOnAccount";
            this.rbOnAccount.Size = new System.Drawing.Size(82, 17);
            this.rbOnAccount.TabIndex = 2;
            this.rbOnAccount.TabStop = true;
            this.rbOnAccount.Text = "On Account";
            this.rbOnAccount.UseVisualStyleBackColor = true;
            //
            //rbReturned
            //
            this.rbReturned.AutoSize = true;
            this.rbReturned.Location = new System.Drawing.Point(630, 78);
            this.rbReturned.Name = "rbReturned";
            this.rbReturned.Size = new System.Drawing.Size(69, 17);
            this.rbReturned.TabIndex = 1;
            this.rbReturned.TabStop = true;
            this.rbReturned.Text = "Returned";
            this.rbReturned.UseVisualStyleBackColor = true;
            //
            //txtBalanceFine
            //
            this.txtBalanceFine.Enabled = false;
            this.txtBalanceFine.Location = new System.Drawing.Point(790, 50);
            this.txtBalanceFine.Name = "txtBalanceFine";
            this.txtBalanceFine.ReadOnly = true;
            this.txtBalanceFine.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtBalanceFine.Size = new System.Drawing.Size(68, 20);
            this.txtBalanceFine.TabIndex = 4;
            this.txtBalanceFine.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBalanceFine.Visible = false;
            //
            //lblBalancedFine
            //
            this.lblBalancedFine.AutoSize = true;
            this.lblBalancedFine.Location = new System.Drawing.Point(757, 53);
            this.lblBalancedFine.Name = "lblBalancedFine";
            this.lblBalancedFine.Size = new System.Drawing.Size(27, 13);
            this.lblBalancedFine.TabIndex = 98;
            this.lblBalancedFine.Text = "Fine";
            this.lblBalancedFine.Visible = false;
            //
            //txtReceivedFine
            //
            this.txtReceivedFine.Enabled = false;
            this.txtReceivedFine.Location = new System.Drawing.Point(790, 20);
            this.txtReceivedFine.Name = "txtReceivedFine";
            this.txtReceivedFine.ReadOnly = true;
            this.txtReceivedFine.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtReceivedFine.Size = new System.Drawing.Size(68, 20);
            this.txtReceivedFine.TabIndex = 3;
            this.txtReceivedFine.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtReceivedFine.Visible = false;
            //
            //lblReceivedFine
            //
            this.lblReceivedFine.AutoSize = true;
            this.lblReceivedFine.Location = new System.Drawing.Point(757, 23);
            this.lblReceivedFine.Name = "lblReceivedFine";
            this.lblReceivedFine.Size = new System.Drawing.Size(27, 13);
            this.lblReceivedFine.TabIndex = 96;
            this.lblReceivedFine.Text = "Fine";
            this.lblReceivedFine.Visible = false;
            //
            //grdDeposit
            //
            this.grdDeposit.AllowUserToAddRows = false;
            this.grdDeposit.AllowUserToDeleteRows = false;
            DataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            DataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            DataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            DataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            DataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            DataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            DataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdDeposit.ColumnHeadersDefaultCellStyle = DataGridViewCellStyle9;
            this.grdDeposit.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdDeposit.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.gcRecChk,
			this.gcDepositID,
			this.gcDepositNo,
			this.gcDepositDate,
			this.gcFDItemName,
			this.gcRemainWeight,
			this.gcRemainFine,
			this.gcRemarks,
			this.gcMinusWt,
			this.gcMinusFine,
			this.gcFDStockValue});
            this.grdDeposit.Location = new System.Drawing.Point(12, 22);
            this.grdDeposit.MultiSelect = false;
            this.grdDeposit.Name = "grdDeposit";
            this.grdDeposit.RowHeadersVisible = false;
            this.grdDeposit.Size = new System.Drawing.Size(532, 75);
            this.grdDeposit.TabIndex = 0;
            this.grdDeposit.TabStop = false;
            this.grdDeposit.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(grdDeposit_CellValidated);
            //
            //gcRecChk
            //
            this.gcRecChk.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcRecChk.DataPropertyName = "Chk";
            this.gcRecChk.FalseValue = "False";
            this.gcRecChk.HeaderText = "";
            this.gcRecChk.Name = "gcRecChk";
            this.gcRecChk.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.gcRecChk.TrueValue = "True";
            this.gcRecChk.Width = 25;
            //
            //gcDepositID
            //
            this.gcDepositID.DataPropertyName = "DepositID";
            this.gcDepositID.HeaderText = "DepositID";
            this.gcDepositID.Name = "gcDepositID";
            this.gcDepositID.Visible = false;
            //
            //gcDepositNo
            //
            this.gcDepositNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDepositNo.DataPropertyName = "DepositNo";
            this.gcDepositNo.HeaderText = "No";
            this.gcDepositNo.Name = "gcDepositNo";
            this.gcDepositNo.ReadOnly = true;
            this.gcDepositNo.Width = 80;
            //
            //gcDepositDate
            //
            this.gcDepositDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDepositDate.DataPropertyName = "DepositDate";
            DataGridViewCellStyle10.Format = "dd/MM/yyyy";
            DataGridViewCellStyle10.NullValue = null;
            this.gcDepositDate.DefaultCellStyle = DataGridViewCellStyle10;
            this.gcDepositDate.HeaderText = "Date";
            this.gcDepositDate.Name = "gcDepositDate";
            this.gcDepositDate.ReadOnly = true;
            this.gcDepositDate.Width = 90;
            //
            //gcFDItemName
            //
            this.gcFDItemName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcFDItemName.DataPropertyName = "ItemName";
            this.gcFDItemName.HeaderText = "Item";
            this.gcFDItemName.Name = "gcFDItemName";
            this.gcFDItemName.ReadOnly = true;
            this.gcFDItemName.Visible = false;
            this.gcFDItemName.Width = 70;
            //
            //gcRemainWeight
            //
            this.gcRemainWeight.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcRemainWeight.DataPropertyName = "RemainWeight";
            DataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcRemainWeight.DefaultCellStyle = DataGridViewCellStyle11;
            this.gcRemainWeight.HeaderText = "Weight";
            this.gcRemainWeight.Name = "gcRemainWeight";
            this.gcRemainWeight.ReadOnly = true;
            this.gcRemainWeight.Width = 80;
            //
            //gcRemainFine
            //
            this.gcRemainFine.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcRemainFine.DataPropertyName = "RemainFine";
            DataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcRemainFine.DefaultCellStyle = DataGridViewCellStyle12;
            this.gcRemainFine.HeaderText = "Fine";
            this.gcRemainFine.Name = "gcRemainFine";
            this.gcRemainFine.ReadOnly = true;
            this.gcRemainFine.Visible = false;
            this.gcRemainFine.Width = 80;
            //
            //gcRemarks
            //
            this.gcRemarks.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcRemarks.DataPropertyName = "Remark";
            this.gcRemarks.HeaderText = "Remarks";
            this.gcRemarks.Name = "gcRemarks";
            this.gcRemarks.ReadOnly = true;
            //
            //gcMinusWt
            //
            this.gcMinusWt.DataPropertyName = "MinusWt";
            this.gcMinusWt.HeaderText = "MinusWt";
            this.gcMinusWt.Name = "gcMinusWt";
            this.gcMinusWt.ReadOnly = true;
            this.gcMinusWt.Visible = false;
            //
            //gcMinusFine
            //
            this.gcMinusFine.DataPropertyName = "MinusFine";
            this.gcMinusFine.HeaderText = "Minus Fine";
            this.gcMinusFine.Name = "gcMinusFine";
            this.gcMinusFine.Visible = false;
            //
            //gcFDStockValue
            //
            this.gcFDStockValue.DataPropertyName = "StockValue";
            this.gcFDStockValue.HeaderText = "StockValue";
            this.gcFDStockValue.Name = "gcFDStockValue";
            this.gcFDStockValue.Visible = false;
            //
            //gbDetails
            //
            this.gbDetails.Controls.Add(this.pnlRate);
            this.gbDetails.Controls.Add(this.lblTotalLabor);
            this.gbDetails.Controls.Add(this.txtTotalLabor);
            this.gbDetails.Controls.Add(this.txtTotalWeight);
            this.gbDetails.Controls.Add(this.label11);
            this.gbDetails.Controls.Add(this.lblItemName);
            this.gbDetails.Controls.Add(this.cmbItemName);
            this.gbDetails.Controls.Add(this.grdInvoiceDetails);
            this.gbDetails.Controls.Add(this.pnlWeight);
            this.gbDetails.Location = new System.Drawing.Point(10, 152);
            this.gbDetails.Name = "gbDetails";
            this.gbDetails.Size = new System.Drawing.Size(893, 220);
            this.gbDetails.TabIndex = 10;
            this.gbDetails.TabStop = false;
            //
            //pnlRate
            //
            this.pnlRate.Controls.Add(this.btnPopUpAddNewRateCalc);
            this.pnlRate.Controls.Add(this.cmbPer);
            this.pnlRate.Controls.Add(this.btnAdd);
            this.pnlRate.Controls.Add(this.lblAmount);
            this.pnlRate.Controls.Add(this.lblPer);
            this.pnlRate.Controls.Add(this.lblLabor);
            this.pnlRate.Controls.Add(this.txtAmount);
            this.pnlRate.Controls.Add(this.txtLabor);
            this.pnlRate.Location = new System.Drawing.Point(547, 11);
            this.pnlRate.Name = "pnlRate";
            this.pnlRate.Size = new System.Drawing.Size(335, 59);
            this.pnlRate.TabIndex = 4;
            //
            //btnPopUpAddNewRateCalc
            //
            this.btnPopUpAddNewRateCalc.Location = new System.Drawing.Point(99, 31);
            this.btnPopUpAddNewRateCalc.Name = "btnPopUpAddNewRateCalc";
            this.btnPopUpAddNewRateCalc.Size = new System.Drawing.Size(25, 23);
            this.btnPopUpAddNewRateCalc.TabIndex = 89;
            this.btnPopUpAddNewRateCalc.TabStop = false;
            this.btnPopUpAddNewRateCalc.UseVisualStyleBackColor = true;
            this.btnPopUpAddNewRateCalc.Click += new System.EventHandler(btnPopUpAddNewRateCalc_Click);
            //
            //cmbPer
            //
            this.cmbPer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPer.FormattingEnabled = true;
            this.cmbPer.Location = new System.Drawing.Point(127, 32);
            this.cmbPer.Name = "cmbPer";
            this.cmbPer.Size = new System.Drawing.Size(64, 21);
            this.cmbPer.TabIndex = 89;
            this.cmbPer.Leave += new System.EventHandler(cmbPer_Leave);
            //
            //btnAdd
            //
            this.btnAdd.Location = new System.Drawing.Point(302, 30);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(25, 23);
            this.btnAdd.TabIndex = 91;
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(btnAdd_Click);
            //
            //lblAmount
            //
            this.lblAmount.AutoSize = true;
            this.lblAmount.Location = new System.Drawing.Point(226, 7);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(43, 13);
            this.lblAmount.TabIndex = 94;
            this.lblAmount.Text = "Amount";
            //
            //lblPer
            //
            this.lblPer.AutoSize = true;
            this.lblPer.Location = new System.Drawing.Point(148, 8);
            this.lblPer.Name = "lblPer";
            this.lblPer.Size = new System.Drawing.Size(23, 13);
            this.lblPer.TabIndex = 93;
            this.lblPer.Text = "Per";
            //
            //lblLabor
            //
            this.lblLabor.AutoSize = true;
            this.lblLabor.Location = new System.Drawing.Point(35, 8);
            this.lblLabor.Name = "lblLabor";
            this.lblLabor.Size = new System.Drawing.Size(30, 13);
            this.lblLabor.TabIndex = 92;
            this.lblLabor.Text = "Rate";
            //
            //txtAmount
            //
            this.txtAmount.Enabled = false;
            this.txtAmount.Location = new System.Drawing.Point(198, 32);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.ReadOnly = true;
            this.txtAmount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtAmount.Size = new System.Drawing.Size(98, 20);
            this.txtAmount.TabIndex = 90;
            this.txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            //txtLabor
            //
            this.txtLabor.Location = new System.Drawing.Point(6, 32);
            this.txtLabor.Name = "txtLabor";
            this.txtLabor.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtLabor.Size = new System.Drawing.Size(89, 20);
            this.txtLabor.TabIndex = 88;
            this.txtLabor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLabor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(TextBox_KeyPressForTwoDigit);
            this.txtLabor.Leave += new System.EventHandler(TextBox_LeaveForTwoDigit);
            //
            //lblTotalLabor
            //
            this.lblTotalLabor.AutoSize = true;
            this.lblTotalLabor.Location = new System.Drawing.Point(632, 198);
            this.lblTotalLabor.Name = "lblTotalLabor";
            this.lblTotalLabor.Size = new System.Drawing.Size(70, 13);
            this.lblTotalLabor.TabIndex = 95;
            this.lblTotalLabor.Text = "Total Amount";
            //
            //txtTotalLabor
            //
            this.txtTotalLabor.Enabled = false;
            this.txtTotalLabor.Location = new System.Drawing.Point(736, 194);
            this.txtTotalLabor.Name = "txtTotalLabor";
            this.txtTotalLabor.ReadOnly = true;
            this.txtTotalLabor.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTotalLabor.Size = new System.Drawing.Size(122, 20);
            this.txtTotalLabor.TabIndex = 11;
            this.txtTotalLabor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            //txtTotalWeight
            //
            this.txtTotalWeight.Enabled = false;
            this.txtTotalWeight.Location = new System.Drawing.Point(455, 194);
            this.txtTotalWeight.Name = "txtTotalWeight";
            this.txtTotalWeight.ReadOnly = true;
            this.txtTotalWeight.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTotalWeight.Size = new System.Drawing.Size(105, 20);
            this.txtTotalWeight.TabIndex = 9;
            this.txtTotalWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            //label11
            //
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(345, 198);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(68, 13);
            this.label11.TabIndex = 88;
            this.label11.Text = "Total Weight";
            //
            //lblItemName
            //
            this.lblItemName.AutoSize = true;
            this.lblItemName.Location = new System.Drawing.Point(91, 18);
            this.lblItemName.Name = "lblItemName";
            this.lblItemName.Size = new System.Drawing.Size(58, 13);
            this.lblItemName.TabIndex = 76;
            this.lblItemName.Text = "Item Name";
            //
            //cmbItemName
            //
            this.cmbItemName.FormattingEnabled = true;
            this.cmbItemName.Location = new System.Drawing.Point(11, 43);
            this.cmbItemName.Name = "cmbItemName";
            this.cmbItemName.Size = new System.Drawing.Size(319, 21);
            this.cmbItemName.TabIndex = 0;
            this.cmbItemName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(cmbItemName_KeyPress);
            this.cmbItemName.KeyUp += new System.Windows.Forms.KeyEventHandler(cmbItemName_KeyUp);
            this.cmbItemName.Leave += new System.EventHandler(cmbItemName_Leave);
            //
            //grdInvoiceDetails
            //
            this.grdInvoiceDetails.AllowUserToAddRows = false;
            this.grdInvoiceDetails.AllowUserToDeleteRows = false;
            DataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            DataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
            DataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            DataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            DataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            DataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            DataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdInvoiceDetails.ColumnHeadersDefaultCellStyle = DataGridViewCellStyle13;
            this.grdInvoiceDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdInvoiceDetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.gcSrNo,
			this.gcItemID,
			this.gcItemName,
			this.gcPairs,
			this.gcWeight,
			this.gcBagWt,
			this.gcTouch,
			this.gcFine,
			this.gcLabor,
			this.gcPer,
			this.gcMUName,
			this.gcAmount,
			this.gcTaxID,
			this.gcTaxper,
			this.gcStockValue,
			this.gcInvoiceDelete});
            this.grdInvoiceDetails.Location = new System.Drawing.Point(10, 72);
            this.grdInvoiceDetails.MultiSelect = false;
            this.grdInvoiceDetails.Name = "grdInvoiceDetails";
            this.grdInvoiceDetails.ReadOnly = true;
            this.grdInvoiceDetails.RowHeadersVisible = false;
            this.grdInvoiceDetails.Size = new System.Drawing.Size(872, 119);
            this.grdInvoiceDetails.TabIndex = 80;
            this.grdInvoiceDetails.TabStop = false;
            this.grdInvoiceDetails.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(grdInvoiceDetails_CellDoubleClick);
            //
            //gcSrNo
            //
            this.gcSrNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcSrNo.DataPropertyName = "SrNo";
            this.gcSrNo.HeaderText = "SrNo";
            this.gcSrNo.Name = "gcSrNo";
            this.gcSrNo.ReadOnly = true;
            this.gcSrNo.Width = 50;
            //
            //gcItemID
            //
            this.gcItemID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcItemID.DataPropertyName = "ItemID";
            this.gcItemID.HeaderText = "ItemID";
            this.gcItemID.Name = "gcItemID";
            this.gcItemID.ReadOnly = true;
            this.gcItemID.Visible = false;
            //
            //gcItemName
            //
            this.gcItemName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcItemName.DataPropertyName = "ItemName";
            this.gcItemName.HeaderText = "Item Name";
            this.gcItemName.Name = "gcItemName";
            this.gcItemName.ReadOnly = true;
            //
            //gcPairs
            //
            this.gcPairs.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPairs.DataPropertyName = "Pairs";
            DataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcPairs.DefaultCellStyle = DataGridViewCellStyle14;
            this.gcPairs.HeaderText = "Pairs";
            this.gcPairs.Name = "gcPairs";
            this.gcPairs.ReadOnly = true;
            this.gcPairs.Width = 90;
            //
            //gcWeight
            //
            this.gcWeight.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcWeight.DataPropertyName = "Gross";
            DataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcWeight.DefaultCellStyle = DataGridViewCellStyle15;
            this.gcWeight.HeaderText = "Weight";
            this.gcWeight.Name = "gcWeight";
            this.gcWeight.ReadOnly = true;
            //
            //gcBagWt
            //
            this.gcBagWt.DataPropertyName = "BagWt";
            DataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcBagWt.DefaultCellStyle = DataGridViewCellStyle16;
            this.gcBagWt.HeaderText = "BagWt";
            this.gcBagWt.Name = "gcBagWt";
            this.gcBagWt.ReadOnly = true;
            this.gcBagWt.Visible = false;
            //
            //gcTouch
            //
            this.gcTouch.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcTouch.DataPropertyName = "Touch";
            DataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcTouch.DefaultCellStyle = DataGridViewCellStyle17;
            this.gcTouch.HeaderText = "Touch";
            this.gcTouch.Name = "gcTouch";
            this.gcTouch.ReadOnly = true;
            this.gcTouch.Visible = false;
            this.gcTouch.Width = 70;
            //
            //gcFine
            //
            this.gcFine.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcFine.DataPropertyName = "Fine";
            DataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcFine.DefaultCellStyle = DataGridViewCellStyle18;
            this.gcFine.HeaderText = "Fine";
            this.gcFine.Name = "gcFine";
            this.gcFine.ReadOnly = true;
            this.gcFine.Visible = false;
            this.gcFine.Width = 70;
            //
            //gcLabor
            //
            this.gcLabor.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcLabor.DataPropertyName = "Labor";
            DataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcLabor.DefaultCellStyle = DataGridViewCellStyle19;
            this.gcLabor.HeaderText = "Rate";
            this.gcLabor.MinimumWidth = 95;
            this.gcLabor.Name = "gcLabor";
            this.gcLabor.ReadOnly = true;
            //
            //gcPer
            //
            this.gcPer.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPer.DataPropertyName = "MUID";
            this.gcPer.HeaderText = "MUID";
            this.gcPer.Name = "gcPer";
            this.gcPer.ReadOnly = true;
            this.gcPer.Visible = false;
            this.gcPer.Width = 50;
            //
            //gcMUName
            //
            this.gcMUName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcMUName.DataPropertyName = "MUName";
            this.gcMUName.HeaderText = "Per";
            this.gcMUName.Name = "gcMUName";
            this.gcMUName.ReadOnly = true;
            this.gcMUName.Width = 80;
            //
            //gcAmount
            //
            this.gcAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcAmount.DataPropertyName = "Amount";
            DataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            DataGridViewCellStyle20.Format = "N2";
            DataGridViewCellStyle20.NullValue = null;
            this.gcAmount.DefaultCellStyle = DataGridViewCellStyle20;
            this.gcAmount.HeaderText = "Amount";
            this.gcAmount.Name = "gcAmount";
            this.gcAmount.ReadOnly = true;
            this.gcAmount.Width = 110;
            //
            //gcTaxID
            //
            this.gcTaxID.DataPropertyName = "TaxID";
            this.gcTaxID.HeaderText = "TaxID";
            this.gcTaxID.Name = "gcTaxID";
            this.gcTaxID.ReadOnly = true;
            this.gcTaxID.Visible = false;
            //
            //gcTaxper
            //
            this.gcTaxper.DataPropertyName = "Taxper";
            this.gcTaxper.HeaderText = "Taxper";
            this.gcTaxper.Name = "gcTaxper";
            this.gcTaxper.ReadOnly = true;
            this.gcTaxper.Visible = false;
            //
            //gcStockValue
            //
            this.gcStockValue.DataPropertyName = "StockValue";
            this.gcStockValue.HeaderText = "StockValue";
            this.gcStockValue.Name = "gcStockValue";
            this.gcStockValue.ReadOnly = true;
            this.gcStockValue.Visible = false;
            //
            //gcInvoiceDelete
            //
            this.gcInvoiceDelete.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcInvoiceDelete.HeaderText = "";
            this.gcInvoiceDelete.Image = FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.gcInvoiceDelete.Name = "gcInvoiceDelete";
            this.gcInvoiceDelete.ReadOnly = true;
            this.gcInvoiceDelete.Width = 35;
            //
            //pnlWeight
            //
            this.pnlWeight.Controls.Add(this.btnPopUpAddNewItem);
            this.pnlWeight.Controls.Add(this.lblWeight);
            this.pnlWeight.Controls.Add(this.lblPairs);
            this.pnlWeight.Controls.Add(this.txtWeight);
            this.pnlWeight.Controls.Add(this.txtPairs);
            this.pnlWeight.Location = new System.Drawing.Point(334, 11);
            this.pnlWeight.Name = "pnlWeight";
            this.pnlWeight.Size = new System.Drawing.Size(214, 59);
            this.pnlWeight.TabIndex = 1;
            //
            //btnPopUpAddNewItem
            //
            this.btnPopUpAddNewItem.Location = new System.Drawing.Point(5, 31);
            this.btnPopUpAddNewItem.Name = "btnPopUpAddNewItem";
            this.btnPopUpAddNewItem.Size = new System.Drawing.Size(25, 23);
            this.btnPopUpAddNewItem.TabIndex = 88;
            this.btnPopUpAddNewItem.TabStop = false;
            this.btnPopUpAddNewItem.UseVisualStyleBackColor = true;
            this.btnPopUpAddNewItem.Click += new System.EventHandler(btnPopUpAddNewItem_Click);
            //
            //lblWeight
            //
            this.lblWeight.AutoSize = true;
            this.lblWeight.Location = new System.Drawing.Point(139, 8);
            this.lblWeight.Name = "lblWeight";
            this.lblWeight.Size = new System.Drawing.Size(41, 13);
            this.lblWeight.TabIndex = 87;
            this.lblWeight.Text = "Weight";
            //
            //lblPairs
            //
            this.lblPairs.AutoSize = true;
            this.lblPairs.Location = new System.Drawing.Point(53, 9);
            this.lblPairs.Name = "lblPairs";
            this.lblPairs.Size = new System.Drawing.Size(48, 13);
            this.lblPairs.TabIndex = 86;
            this.lblPairs.Text = "Pc/Pairs";
            //
            //txtWeight
            //
            this.txtWeight.Location = new System.Drawing.Point(121, 32);
            this.txtWeight.Name = "txtWeight";
            this.txtWeight.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtWeight.Size = new System.Drawing.Size(86, 20);
            this.txtWeight.TabIndex = 85;
            this.txtWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtWeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(TextBox_KeyPressForThreeDigit);
            this.txtWeight.Leave += new System.EventHandler(TextBox_LeaveForThreeDigit);
            //
            //txtPairs
            //
            this.txtPairs.Location = new System.Drawing.Point(35, 32);
            this.txtPairs.Name = "txtPairs";
            this.txtPairs.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtPairs.Size = new System.Drawing.Size(80, 20);
            this.txtPairs.TabIndex = 84;
            this.txtPairs.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPairs.KeyPress += new System.Windows.Forms.KeyPressEventHandler(TextBox_KeyPressForInt);
            //
            //dtpRefDate
            //
            this.dtpRefDate.CustomFormat = "dd/MM/yyyy";
            this.dtpRefDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpRefDate.Location = new System.Drawing.Point(464, 111);
            this.dtpRefDate.Name = "dtpRefDate";
            this.dtpRefDate.Size = new System.Drawing.Size(122, 20);
            this.dtpRefDate.TabIndex = 4;
            this.dtpRefDate.Leave += new System.EventHandler(dtpDate_Leave);
            //
            //txtReferenceNo
            //
            this.txtReferenceNo.Location = new System.Drawing.Point(122, 111);
            this.txtReferenceNo.Name = "txtReferenceNo";
            this.txtReferenceNo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtReferenceNo.Size = new System.Drawing.Size(122, 20);
            this.txtReferenceNo.TabIndex = 3;
            //
            //txtCstTin
            //
            this.txtCstTin.Enabled = false;
            this.txtCstTin.Location = new System.Drawing.Point(464, 57);
            this.txtCstTin.Name = "txtCstTin";
            this.txtCstTin.ReadOnly = true;
            this.txtCstTin.Size = new System.Drawing.Size(122, 20);
            this.txtCstTin.TabIndex = 6;
            //
            //label3
            //
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(593, 118);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(45, 13);
            this.label3.TabIndex = 70;
            this.label3.Text = "Address";
            //
            //txtAddress
            //
            this.txtAddress.Enabled = false;
            this.txtAddress.Location = new System.Drawing.Point(664, 106);
            this.txtAddress.Multiline = true;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.ReadOnly = true;
            this.txtAddress.Size = new System.Drawing.Size(208, 45);
            this.txtAddress.TabIndex = 9;
            //
            //lblRefDate
            //
            this.lblRefDate.AutoSize = true;
            this.lblRefDate.Location = new System.Drawing.Point(377, 118);
            this.lblRefDate.Name = "lblRefDate";
            this.lblRefDate.Size = new System.Drawing.Size(53, 13);
            this.lblRefDate.TabIndex = 68;
            this.lblRefDate.Text = "Ref. Date";
            //
            //lblCSTTIN
            //
            this.lblCSTTIN.AutoSize = true;
            this.lblCSTTIN.Location = new System.Drawing.Point(377, 63);
            this.lblCSTTIN.Name = "lblCSTTIN";
            this.lblCSTTIN.Size = new System.Drawing.Size(29, 13);
            this.lblCSTTIN.TabIndex = 67;
            this.lblCSTTIN.Text = "PAN";
            //
            //btnPopUpAddNewAccount
            //
            this.btnPopUpAddNewAccount.Location = new System.Drawing.Point(345, 86);
            this.btnPopUpAddNewAccount.Name = "btnPopUpAddNewAccount";
            this.btnPopUpAddNewAccount.Size = new System.Drawing.Size(25, 23);
            this.btnPopUpAddNewAccount.TabIndex = 4;
            this.btnPopUpAddNewAccount.TabStop = false;
            this.btnPopUpAddNewAccount.UseVisualStyleBackColor = true;
            this.btnPopUpAddNewAccount.Click += new System.EventHandler(btnPopUpAddNewAccount_Click);
            //
            //txtVatTin
            //
            this.txtVatTin.Enabled = false;
            this.txtVatTin.Location = new System.Drawing.Point(464, 84);
            this.txtVatTin.Name = "txtVatTin";
            this.txtVatTin.ReadOnly = true;
            this.txtVatTin.Size = new System.Drawing.Size(122, 20);
            this.txtVatTin.TabIndex = 5;
            //
            //lblRefNo
            //
            this.lblRefNo.AutoSize = true;
            this.lblRefNo.Location = new System.Drawing.Point(11, 118);
            this.lblRefNo.Name = "lblRefNo";
            this.lblRefNo.Size = new System.Drawing.Size(44, 13);
            this.lblRefNo.TabIndex = 14;
            this.lblRefNo.Text = "Ref. No";
            //
            //lblVATTINAndGSTTIN
            //
            this.lblVATTINAndGSTTIN.AutoSize = true;
            this.lblVATTINAndGSTTIN.Location = new System.Drawing.Point(377, 91);
            this.lblVATTINAndGSTTIN.Name = "lblVATTINAndGSTTIN";
            this.lblVATTINAndGSTTIN.Size = new System.Drawing.Size(40, 13);
            this.lblVATTINAndGSTTIN.TabIndex = 12;
            this.lblVATTINAndGSTTIN.Text = "GSTIN";
            //
            //txtInvoiceNo
            //
            this.txtInvoiceNo.Enabled = false;
            this.txtInvoiceNo.Location = new System.Drawing.Point(122, 31);
            this.txtInvoiceNo.Name = "txtInvoiceNo";
            this.txtInvoiceNo.ReadOnly = true;
            this.txtInvoiceNo.Size = new System.Drawing.Size(218, 20);
            this.txtInvoiceNo.TabIndex = 2;
            //
            //lblName
            //
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(11, 91);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(35, 13);
            this.lblName.TabIndex = 10;
            this.lblName.Text = "Name";
            //
            //cmbName
            //
            this.cmbName.FormattingEnabled = true;
            this.cmbName.Location = new System.Drawing.Point(122, 84);
            this.cmbName.Name = "cmbName";
            this.cmbName.Size = new System.Drawing.Size(218, 21);
            this.cmbName.TabIndex = 2;
            this.cmbName.KeyUp += new System.Windows.Forms.KeyEventHandler(cmbName_KeyUp);
            this.cmbName.Leave += new System.EventHandler(cmbName_Leave);
            //
            //dtpDate
            //
            this.dtpDate.CustomFormat = "dd/MM/yyyy";
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDate.Location = new System.Drawing.Point(464, 5);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(122, 20);
            this.dtpDate.TabIndex = 1;
            this.dtpDate.Leave += new System.EventHandler(dtpDate_Leave);
            //
            //lblInvoiceNo
            //
            this.lblInvoiceNo.AutoSize = true;
            this.lblInvoiceNo.Location = new System.Drawing.Point(11, 35);
            this.lblInvoiceNo.Name = "lblInvoiceNo";
            this.lblInvoiceNo.Size = new System.Drawing.Size(59, 13);
            this.lblInvoiceNo.TabIndex = 4;
            this.lblInvoiceNo.Text = "Invoice No";
            //
            //lblDate
            //
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(377, 9);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(30, 13);
            this.lblDate.TabIndex = 6;
            this.lblDate.Text = "Date";
            //
            //lblType
            //
            this.lblType.AutoSize = true;
            this.lblType.Location = new System.Drawing.Point(11, 9);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(69, 13);
            this.lblType.TabIndex = 4;
            this.lblType.Text = "Invoice Type";
            //
            //btnCancel
            //
            this.btnCancel.Location = new System.Drawing.Point(411, 648);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(95, 23);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(btnCancel_Click);
            //
            //btnSave
            //
            this.btnSave.Location = new System.Drawing.Point(299, 647);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(95, 23);
            this.btnSave.TabIndex = 14;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(btnSave_Click);
            //
            //btnAddNew
            //
            this.btnAddNew.Location = new System.Drawing.Point(21, 704);
            this.btnAddNew.Name = "btnAddNew";
            this.btnAddNew.Size = new System.Drawing.Size(95, 21);
            this.btnAddNew.TabIndex = 0;
            this.btnAddNew.Text = "Add New";
            this.btnAddNew.UseVisualStyleBackColor = true;
            this.btnAddNew.Click += new System.EventHandler(btnAddNew_Click);
            //
            //dataGridViewImageColumn1
            //
            this.dataGridViewImageColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewImageColumn1.FillWeight = 20;
            this.dataGridViewImageColumn1.HeaderText = "";
            this.dataGridViewImageColumn1.Image = FentaNia.LanvaRio.Properties.Resources.Edit;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.Width = 74;
            //
            //imgMin
            //
            this.imgMin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgMin.Location = new System.Drawing.Point(74, 0);
            this.imgMin.Margin = new System.Windows.Forms.Padding(0);
            this.imgMin.Name = "imgMin";
            this.imgMin.Size = new System.Drawing.Size(23, 23);
            this.imgMin.TabIndex = 58;
            this.imgMin.TabStop = false;
            this.imgMin.Click += new System.EventHandler(imgMin_Click);
            //
            //imgIcon
            //
            this.imgIcon.Image = FentaNia.LanvaRio.Properties.Resources.Icon;
            this.imgIcon.Location = new System.Drawing.Point(1, 0);
            this.imgIcon.Margin = new System.Windows.Forms.Padding(0);
            this.imgIcon.Name = "imgIcon";
            this.imgIcon.Size = new System.Drawing.Size(23, 23);
            this.imgIcon.TabIndex = 55;
            this.imgIcon.TabStop = false;
            //
            //lblFormCaption
            //
            this.lblFormCaption.AutoSize = true;
            this.lblFormCaption.Font = new System.Drawing.Font("Verdana", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblFormCaption.ForeColor = System.Drawing.Color.White;
            this.lblFormCaption.Image = FentaNia.LanvaRio.Properties.Resources.TitleBar;
            this.lblFormCaption.Location = new System.Drawing.Point(28, 3);
            this.lblFormCaption.Name = "lblFormCaption";
            this.lblFormCaption.Size = new System.Drawing.Size(52, 16);
            this.lblFormCaption.TabIndex = 64;
            this.lblFormCaption.Text = "label8";
            this.lblFormCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //imgBottomLine
            //
            this.imgBottomLine.Location = new System.Drawing.Point(10, 11);
            this.imgBottomLine.Margin = new System.Windows.Forms.Padding(0);
            this.imgBottomLine.Name = "imgBottomLine";
            this.imgBottomLine.Size = new System.Drawing.Size(5, 5);
            this.imgBottomLine.TabIndex = 63;
            this.imgBottomLine.TabStop = false;
            //
            //imgRightLine
            //
            this.imgRightLine.Location = new System.Drawing.Point(13, 1);
            this.imgRightLine.Margin = new System.Windows.Forms.Padding(0);
            this.imgRightLine.Name = "imgRightLine";
            this.imgRightLine.Size = new System.Drawing.Size(5, 23);
            this.imgRightLine.TabIndex = 62;
            this.imgRightLine.TabStop = false;
            //
            //imgBottomRightCorner
            //
            this.imgBottomRightCorner.Location = new System.Drawing.Point(24, 11);
            this.imgBottomRightCorner.Margin = new System.Windows.Forms.Padding(0);
            this.imgBottomRightCorner.Name = "imgBottomRightCorner";
            this.imgBottomRightCorner.Size = new System.Drawing.Size(5, 5);
            this.imgBottomRightCorner.TabIndex = 61;
            this.imgBottomRightCorner.TabStop = false;
            //
            //imgBottomLeftCorner
            //
            this.imgBottomLeftCorner.Location = new System.Drawing.Point(1, 11);
            this.imgBottomLeftCorner.Margin = new System.Windows.Forms.Padding(0);
            this.imgBottomLeftCorner.Name = "imgBottomLeftCorner";
            this.imgBottomLeftCorner.Size = new System.Drawing.Size(5, 5);
            this.imgBottomLeftCorner.TabIndex = 60;
            this.imgBottomLeftCorner.TabStop = false;
            //
            //imgLeftLine
            //
            this.imgLeftLine.Location = new System.Drawing.Point(1, 1);
            this.imgLeftLine.Margin = new System.Windows.Forms.Padding(0);
            this.imgLeftLine.Name = "imgLeftLine";
            this.imgLeftLine.Size = new System.Drawing.Size(5, 23);
            this.imgLeftLine.TabIndex = 59;
            this.imgLeftLine.TabStop = false;
            //
            //imgClose
            //
            this.imgClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgClose.Location = new System.Drawing.Point(95, 0);
            this.imgClose.Margin = new System.Windows.Forms.Padding(0);
            this.imgClose.Name = "imgClose";
            this.imgClose.Size = new System.Drawing.Size(23, 23);
            this.imgClose.TabIndex = 57;
            this.imgClose.TabStop = false;
            this.imgClose.Click += new System.EventHandler(imgClose_Click);
            //
            //imgTitle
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
            //btnExit
            //
            this.btnExit.Location = new System.Drawing.Point(177, 706);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(95, 21);
            this.btnExit.TabIndex = 2;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(imgClose_Click);
            //
            //btnPrint
            //
            this.btnPrint.Location = new System.Drawing.Point(539, 703);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(89, 21);
            this.btnPrint.TabIndex = 65;
            this.btnPrint.Text = "Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(btnPrint_Click);
            //
            //cmPrint
            //
            this.cmPrint.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.cmPrintAll,
			this.cmPrintThisKOT,
			this.forParcelToolStripMenuItem,
			this.forEnvelopToolStripMenuItem});
            this.cmPrint.Name = "contextMenuStrip1";
            this.cmPrint.Size = new System.Drawing.Size(137, 92);
            //
            //cmPrintAll
            //
            this.cmPrintAll.Name = "cmPrintAll";
            this.cmPrintAll.Size = new System.Drawing.Size(136, 22);
            this.cmPrintAll.Text = "Original";
            this.cmPrintAll.Click += new System.EventHandler(this.cmPrintAll_Click);
            //
            //cmPrintThisKOT
            //
            this.cmPrintThisKOT.Name = "cmPrintThisKOT";
            this.cmPrintThisKOT.Size = new System.Drawing.Size(136, 22);
            this.cmPrintThisKOT.Text = "Duplicate";
            this.cmPrintThisKOT.Click += new System.EventHandler(this.cmPrintThisKOT_Click);
            //
            //forParcelToolStripMenuItem
            //
            this.forParcelToolStripMenuItem.Name = "forParcelToolStripMenuItem";
            this.forParcelToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.forParcelToolStripMenuItem.Text = "For Parcel";
            this.forParcelToolStripMenuItem.Click += new System.EventHandler(this.forParcelToolStripMenuItem_Click);
            //
            //forEnvelopToolStripMenuItem
            //
            this.forEnvelopToolStripMenuItem.Name = "forEnvelopToolStripMenuItem";
            this.forEnvelopToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.forEnvelopToolStripMenuItem.Text = "For Envelop";
            this.forEnvelopToolStripMenuItem.Click += new System.EventHandler(this.forEnvelopToolStripMenuItem_Click);
            //
            //frmEAInvoice
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(929, 738);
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
            this.Name = "frmEAInvoice";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Job Work Invoice";
            this.Load += new System.EventHandler(frmJobWorkInvoiceMgmt_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(frmJobWorkInvoice_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(frmJobWorkInvoice_KeyPress);
            this.pnlSearch.ResumeLayout(false);
            this.pnlSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSearch)).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.pnlNoTouch.ResumeLayout(false);
            this.pnlNoTouch.PerformLayout();
            this.gbOpening.ResumeLayout(false);
            this.gbOpening.PerformLayout();
            this.pnlPaymentRelated.ResumeLayout(false);
            this.pnlPaymentRelated.PerformLayout();
            this.tabDetails.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gbReceived.ResumeLayout(false);
            this.gbReceived.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDeposit)).EndInit();
            this.gbDetails.ResumeLayout(false);
            this.gbDetails.PerformLayout();
            this.pnlRate.ResumeLayout(false);
            this.pnlRate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdInvoiceDetails)).EndInit();
            this.pnlWeight.ResumeLayout(false);
            this.pnlWeight.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.imgMin).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.imgIcon).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.imgBottomLine).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.imgRightLine).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.imgBottomRightCorner).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.imgBottomLeftCorner).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.imgLeftLine).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.imgClose).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.imgTitle).EndInit();
            this.cmPrint.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
            
        }
        #endregion
    }
}
