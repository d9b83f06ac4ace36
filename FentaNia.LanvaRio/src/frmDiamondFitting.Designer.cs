namespace FentaNia.LanvaRio
{
    partial class frmDiamondFitting
    {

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDiamondFitting));
            this.pnlSearch = new FentaNia.CollapsiblePanel.CollapsiblePanel();
            this.dtpToDateSearch = new System.Windows.Forms.DateTimePicker();
            this.lblToDateSearch = new System.Windows.Forms.Label();
            this.dtpFromDateSearch = new System.Windows.Forms.DateTimePicker();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.cmbPartySearch = new System.Windows.Forms.ComboBox();
            this.lblPartySearch = new System.Windows.Forms.Label();
            this.cmbLotSrch = new System.Windows.Forms.ComboBox();
            this.lblLotForSearch = new System.Windows.Forms.Label();
            this.grdSearch = new System.Windows.Forms.DataGridView();
            this.gcEdit = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcDel = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcDiaFittingID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcLot = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcParty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcNote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPrintSearch = new System.Windows.Forms.DataGridViewImageColumn();
            this.btnSearch = new System.Windows.Forms.Button();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.lblDueDays = new System.Windows.Forms.Label();
            this.txtDueDays = new System.Windows.Forms.TextBox();
            this.btnAddKarigar = new System.Windows.Forms.Button();
            this.txtCostUnitID = new System.Windows.Forms.TextBox();
            this.txtCatIDR = new System.Windows.Forms.TextBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.cmbStatus = new System.Windows.Forms.ComboBox();
            this.lblProcessLotNo = new System.Windows.Forms.Label();
            this.cmbLotNo = new System.Windows.Forms.ComboBox();
            this.txtTotDiaBagWt = new System.Windows.Forms.TextBox();
            this.lblReceivedTotal = new System.Windows.Forms.Label();
            this.txtTotDiamSummEPcs = new System.Windows.Forms.TextBox();
            this.txtTotDiamSummEWt = new System.Windows.Forms.TextBox();
            this.lblNote = new System.Windows.Forms.Label();
            this.txtNarration = new System.Windows.Forms.TextBox();
            this.txtTotDiamSummTotalWt = new System.Windows.Forms.TextBox();
            this.gbReceived = new System.Windows.Forms.GroupBox();
            this.cmbAmountPer = new System.Windows.Forms.ComboBox();
            this.cmbItemNameR = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblRejectionPcs = new System.Windows.Forms.Label();
            this.txtRejectionPcs = new System.Windows.Forms.TextBox();
            this.lblTotalLabour = new System.Windows.Forms.Label();
            this.txtTotalLabor = new System.Windows.Forms.TextBox();
            this.lblLabourPerDiam = new System.Windows.Forms.Label();
            this.txtLaborPerPiece = new System.Windows.Forms.TextBox();
            this.lblChotadelaDiamond = new System.Windows.Forms.Label();
            this.txtChotadelaDiamond = new System.Windows.Forms.TextBox();
            this.lblReturnPcsWt = new System.Windows.Forms.Label();
            this.txtReturnPcsWt = new System.Windows.Forms.TextBox();
            this.lbl1KgVadharo = new System.Windows.Forms.Label();
            this.txtMinaNoVadaroPerKg = new System.Windows.Forms.TextBox();
            this.lblTotalVadharo = new System.Windows.Forms.Label();
            this.txtTotalVadharo = new System.Windows.Forms.TextBox();
            this.lblDiamondVadharo = new System.Windows.Forms.Label();
            this.txtDiamondVadharo = new System.Windows.Forms.TextBox();
            this.lblMinanoVdharo = new System.Windows.Forms.Label();
            this.txtMinanoVadharo = new System.Windows.Forms.TextBox();
            this.lblVadhGhatPcs = new System.Windows.Forms.Label();
            this.txtVadhGhatPcs = new System.Windows.Forms.TextBox();
            this.lblReturnPcs = new System.Windows.Forms.Label();
            this.txtReturnPcs = new System.Windows.Forms.TextBox();
            this.lblNetJamaWt = new System.Windows.Forms.Label();
            this.txtNetJamaWt = new System.Windows.Forms.TextBox();
            this.lblReturnDiaWt = new System.Windows.Forms.Label();
            this.txtReturnDiaWt = new System.Windows.Forms.TextBox();
            this.lblJamaWt = new System.Windows.Forms.Label();
            this.txtJamaWt = new System.Windows.Forms.TextBox();
            this.gbIssue = new System.Windows.Forms.GroupBox();
            this.txtTotalWeight = new System.Windows.Forms.TextBox();
            this.lblPcsDiamond = new System.Windows.Forms.Label();
            this.txtTotalPcsDiamond = new System.Windows.Forms.TextBox();
            this.lblPcsItem = new System.Windows.Forms.Label();
            this.txtTotalItemPcs = new System.Windows.Forms.TextBox();
            this.lblPcs = new System.Windows.Forms.Label();
            this.lblWeightTotal = new System.Windows.Forms.Label();
            this.lblWeightDiamond = new System.Windows.Forms.Label();
            this.txtDiamondsWeight = new System.Windows.Forms.TextBox();
            this.lblItem = new System.Windows.Forms.Label();
            this.lblWeight = new System.Windows.Forms.Label();
            this.txtItemWeight = new System.Windows.Forms.TextBox();
            this.txtTotDiamSummIP = new System.Windows.Forms.TextBox();
            this.txtTotDiamSummIW = new System.Windows.Forms.TextBox();
            this.txtTotDiamSummRW = new System.Windows.Forms.TextBox();
            this.txtTotDiamSummRP = new System.Windows.Forms.TextBox();
            this.grdDiaIR = new System.Windows.Forms.DataGridView();
            this.gcDiamISID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcSizeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcIssueWt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcIssuePcs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DiamWt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExtraWt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExtraPcs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDiamBagWt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcReceiptWt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcReceiptPcs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TotalWt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDiamCatID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDiamCUI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtTotalBag = new System.Windows.Forms.TextBox();
            this.cmbCast = new System.Windows.Forms.ComboBox();
            this.lblCast = new System.Windows.Forms.Label();
            this.cmbMarko = new System.Windows.Forms.ComboBox();
            this.lblDate = new System.Windows.Forms.Label();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.lblParty = new System.Windows.Forms.Label();
            this.txtProcessNo = new System.Windows.Forms.TextBox();
            this.lblTotal = new System.Windows.Forms.Label();
            this.lblMarko = new System.Windows.Forms.Label();
            this.cmbKarigar = new System.Windows.Forms.ComboBox();
            this.lblLot = new System.Windows.Forms.Label();
            this.pnlDetails = new System.Windows.Forms.GroupBox();
            this.txtCatIDI = new System.Windows.Forms.TextBox();
            this.txtItemIDI = new System.Windows.Forms.TextBox();
            this.txtCpgI = new System.Windows.Forms.TextBox();
            this.txtHiddenDiamPiece = new System.Windows.Forms.TextBox();
            this.lblDiamonds = new System.Windows.Forms.Label();
            this.txtDiaWt = new System.Windows.Forms.TextBox();
            this.btnpopupDiaWt = new System.Windows.Forms.Button();
            this.lblRemarks = new System.Windows.Forms.Label();
            this.txtRemarks = new System.Windows.Forms.TextBox();
            this.lblIssuePcs = new System.Windows.Forms.Label();
            this.txtPcs = new System.Windows.Forms.TextBox();
            this.lblBag = new System.Windows.Forms.Label();
            this.txtBag = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.pnlDiaWt = new System.Windows.Forms.Panel();
            this.txtDiaItemID = new System.Windows.Forms.TextBox();
            this.btnDiaWtSave = new System.Windows.Forms.Button();
            this.pnlDiaWtEntry = new System.Windows.Forms.Panel();
            this.txtDiaBagWt = new System.Windows.Forms.TextBox();
            this.txtSizeWt = new System.Windows.Forms.TextBox();
            this.cmbDiaMina = new System.Windows.Forms.ComboBox();
            this.cmbDiaSize = new System.Windows.Forms.ComboBox();
            this.btnAddDetail = new System.Windows.Forms.Button();
            this.txtDiaPiece = new System.Windows.Forms.TextBox();
            this.txtDiaWeight = new System.Windows.Forms.TextBox();
            this.grdDiaWt = new System.Windows.Forms.DataGridView();
            this.gcDiaIItemID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDiaSizeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Size = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HiddenSizeWt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Weight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDiaBagWt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcMeenaID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcMeena = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDiaCatID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDiaCostUnitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDiaWtDel = new System.Windows.Forms.DataGridViewImageColumn();
            this.btnDiaWtClose = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.grdIssue = new System.Windows.Forms.DataGridView();
            this.gcDetailsItemID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcSrNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcGross = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcNet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPcs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcUnitName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDiamPc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDiamonds = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRemarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDiaWtString = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDetailsCatID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDetailsCostUnitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDelete = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcPrint = new System.Windows.Forms.DataGridViewImageColumn();
            this.cmbItemNameI = new System.Windows.Forms.ComboBox();
            this.lblItemName = new System.Windows.Forms.Label();
            this.lblUnit = new System.Windows.Forms.Label();
            this.cmbUnit = new System.Windows.Forms.ComboBox();
            this.lblGross = new System.Windows.Forms.Label();
            this.txtGross = new System.Windows.Forms.TextBox();
            this.lblNet = new System.Windows.Forms.Label();
            this.txtNet = new System.Windows.Forms.TextBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.txtTotalGross = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.txtTotalNet = new System.Windows.Forms.TextBox();
            this.txtTotalPcs = new System.Windows.Forms.TextBox();
            this.chkReturn = new System.Windows.Forms.CheckBox();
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
            this.withSummaryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.withDiamondSummaryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmSMS = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmOnlyIssue = new System.Windows.Forms.ToolStripMenuItem();
            this.cmOnlyReceipt = new System.Windows.Forms.ToolStripMenuItem();
            this.forParcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSendSMS = new System.Windows.Forms.Button();
            this.btnWhatsapp = new System.Windows.Forms.Button();
            this.cmSendWhatsApp = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.onlyIssueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.onlyReceiptToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bothToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuPDF = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSearch)).BeginInit();
            this.pnlMain.SuspendLayout();
            this.gbReceived.SuspendLayout();
            this.gbIssue.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDiaIR)).BeginInit();
            this.pnlDetails.SuspendLayout();
            this.pnlDiaWt.SuspendLayout();
            this.pnlDiaWtEntry.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDiaWt)).BeginInit();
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
            this.cmSMS.SuspendLayout();
            this.cmSendWhatsApp.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlSearch
            // 
            this.pnlSearch.BackColor = System.Drawing.Color.Transparent;
            this.pnlSearch.Collapse = true;
            this.pnlSearch.Controls.Add(this.dtpToDateSearch);
            this.pnlSearch.Controls.Add(this.lblToDateSearch);
            this.pnlSearch.Controls.Add(this.dtpFromDateSearch);
            this.pnlSearch.Controls.Add(this.lblFromDate);
            this.pnlSearch.Controls.Add(this.cmbPartySearch);
            this.pnlSearch.Controls.Add(this.lblPartySearch);
            this.pnlSearch.Controls.Add(this.cmbLotSrch);
            this.pnlSearch.Controls.Add(this.lblLotForSearch);
            this.pnlSearch.Controls.Add(this.grdSearch);
            this.pnlSearch.Controls.Add(this.btnSearch);
            this.pnlSearch.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.pnlSearch.HeaderImage = null;
            this.pnlSearch.HeaderText = "Search";
            this.pnlSearch.HeaderTextColor = System.Drawing.Color.Black;
            this.pnlSearch.Location = new System.Drawing.Point(3, 27);
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.Size = new System.Drawing.Size(1361, 24);
            this.pnlSearch.TabIndex = 3;
            // 
            // dtpToDateSearch
            // 
            this.dtpToDateSearch.CustomFormat = "dd/MM/yyyy";
            this.dtpToDateSearch.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDateSearch.Location = new System.Drawing.Point(790, 35);
            this.dtpToDateSearch.Name = "dtpToDateSearch";
            this.dtpToDateSearch.Size = new System.Drawing.Size(105, 20);
            this.dtpToDateSearch.TabIndex = 114;
            // 
            // lblToDateSearch
            // 
            this.lblToDateSearch.AutoSize = true;
            this.lblToDateSearch.Location = new System.Drawing.Point(700, 38);
            this.lblToDateSearch.Name = "lblToDateSearch";
            this.lblToDateSearch.Size = new System.Drawing.Size(46, 13);
            this.lblToDateSearch.TabIndex = 113;
            this.lblToDateSearch.Tag = "";
            this.lblToDateSearch.Text = "To Date";
            this.lblToDateSearch.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // dtpFromDateSearch
            // 
            this.dtpFromDateSearch.CustomFormat = "dd/MM/yyyy";
            this.dtpFromDateSearch.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDateSearch.Location = new System.Drawing.Point(587, 35);
            this.dtpFromDateSearch.Name = "dtpFromDateSearch";
            this.dtpFromDateSearch.Size = new System.Drawing.Size(105, 20);
            this.dtpFromDateSearch.TabIndex = 0;
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.Location = new System.Drawing.Point(493, 38);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(56, 13);
            this.lblFromDate.TabIndex = 111;
            this.lblFromDate.Tag = "";
            this.lblFromDate.Text = "From Date";
            this.lblFromDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbPartySearch
            // 
            this.cmbPartySearch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbPartySearch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbPartySearch.FormattingEnabled = true;
            this.cmbPartySearch.Location = new System.Drawing.Point(286, 35);
            this.cmbPartySearch.Name = "cmbPartySearch";
            this.cmbPartySearch.Size = new System.Drawing.Size(201, 21);
            this.cmbPartySearch.TabIndex = 109;
            this.cmbPartySearch.Tag = "1";
            // 
            // lblPartySearch
            // 
            this.lblPartySearch.AutoSize = true;
            this.lblPartySearch.Location = new System.Drawing.Point(225, 38);
            this.lblPartySearch.Name = "lblPartySearch";
            this.lblPartySearch.Size = new System.Drawing.Size(40, 13);
            this.lblPartySearch.TabIndex = 110;
            this.lblPartySearch.Tag = "";
            this.lblPartySearch.Text = "Karigar";
            this.lblPartySearch.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbLotSrch
            // 
            this.cmbLotSrch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbLotSrch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbLotSrch.FormattingEnabled = true;
            this.cmbLotSrch.Location = new System.Drawing.Point(104, 35);
            this.cmbLotSrch.Name = "cmbLotSrch";
            this.cmbLotSrch.Size = new System.Drawing.Size(109, 21);
            this.cmbLotSrch.TabIndex = 0;
            this.cmbLotSrch.Tag = "1";
            this.cmbLotSrch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbBoxNoSrch_KeyDown);
            // 
            // lblLotForSearch
            // 
            this.lblLotForSearch.AutoSize = true;
            this.lblLotForSearch.Location = new System.Drawing.Point(13, 38);
            this.lblLotForSearch.Name = "lblLotForSearch";
            this.lblLotForSearch.Size = new System.Drawing.Size(62, 13);
            this.lblLotForSearch.TabIndex = 108;
            this.lblLotForSearch.Tag = "";
            this.lblLotForSearch.Text = "Process No";
            this.lblLotForSearch.TextAlign = System.Drawing.ContentAlignment.TopRight;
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
            this.gcDiaFittingID,
            this.gcLot,
            this.gcDate,
            this.gcParty,
            this.gcItemName,
            this.gcNote,
            this.gcPrintSearch});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdSearch.DefaultCellStyle = dataGridViewCellStyle3;
            this.grdSearch.Location = new System.Drawing.Point(14, 70);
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
            this.grdSearch.Size = new System.Drawing.Size(1319, 313);
            this.grdSearch.TabIndex = 0;
            this.grdSearch.TabStop = false;
            this.grdSearch.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdSearch_CellDoubleClick);
            this.grdSearch.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.grdSearch_CellFormatting);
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
            // gcDiaFittingID
            // 
            this.gcDiaFittingID.DataPropertyName = "DiaFittingID";
            this.gcDiaFittingID.HeaderText = "ID";
            this.gcDiaFittingID.Name = "gcDiaFittingID";
            this.gcDiaFittingID.ReadOnly = true;
            this.gcDiaFittingID.Visible = false;
            // 
            // gcLot
            // 
            this.gcLot.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcLot.DataPropertyName = "LotNo";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gcLot.DefaultCellStyle = dataGridViewCellStyle5;
            this.gcLot.HeaderText = "Process No";
            this.gcLot.MinimumWidth = 100;
            this.gcLot.Name = "gcLot";
            this.gcLot.ReadOnly = true;
            // 
            // gcDate
            // 
            this.gcDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDate.DataPropertyName = "Date";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.Format = "dd/MM/yyyy";
            dataGridViewCellStyle6.NullValue = null;
            this.gcDate.DefaultCellStyle = dataGridViewCellStyle6;
            this.gcDate.HeaderText = "Date";
            this.gcDate.MinimumWidth = 110;
            this.gcDate.Name = "gcDate";
            this.gcDate.ReadOnly = true;
            this.gcDate.Width = 110;
            // 
            // gcParty
            // 
            this.gcParty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcParty.DataPropertyName = "CustName";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.NullValue = null;
            this.gcParty.DefaultCellStyle = dataGridViewCellStyle7;
            this.gcParty.HeaderText = "Karigar";
            this.gcParty.MinimumWidth = 100;
            this.gcParty.Name = "gcParty";
            this.gcParty.ReadOnly = true;
            this.gcParty.Width = 200;
            // 
            // gcItemName
            // 
            this.gcItemName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcItemName.DataPropertyName = "ItemName";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.NullValue = null;
            this.gcItemName.DefaultCellStyle = dataGridViewCellStyle8;
            this.gcItemName.HeaderText = "Item Name";
            this.gcItemName.MinimumWidth = 120;
            this.gcItemName.Name = "gcItemName";
            this.gcItemName.ReadOnly = true;
            this.gcItemName.Width = 300;
            // 
            // gcNote
            // 
            this.gcNote.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcNote.DataPropertyName = "Note";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gcNote.DefaultCellStyle = dataGridViewCellStyle9;
            this.gcNote.HeaderText = "Remarks";
            this.gcNote.Name = "gcNote";
            this.gcNote.ReadOnly = true;
            // 
            // gcPrintSearch
            // 
            this.gcPrintSearch.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPrintSearch.HeaderText = "";
            this.gcPrintSearch.Image = global::FentaNia.LanvaRio.Properties.Resources.print;
            this.gcPrintSearch.Name = "gcPrintSearch";
            this.gcPrintSearch.ReadOnly = true;
            this.gcPrintSearch.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.gcPrintSearch.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.gcPrintSearch.Width = 25;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(1218, 39);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.Tag = "3";
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.btnSearch.Leave += new System.EventHandler(this.btnSearch_Leave);
            this.btnSearch.MouseHover += new System.EventHandler(this.btnSearch_MouseHover);
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.lblDueDays);
            this.pnlMain.Controls.Add(this.txtDueDays);
            this.pnlMain.Controls.Add(this.btnAddKarigar);
            this.pnlMain.Controls.Add(this.txtCostUnitID);
            this.pnlMain.Controls.Add(this.txtCatIDR);
            this.pnlMain.Controls.Add(this.lblStatus);
            this.pnlMain.Controls.Add(this.cmbStatus);
            this.pnlMain.Controls.Add(this.lblProcessLotNo);
            this.pnlMain.Controls.Add(this.cmbLotNo);
            this.pnlMain.Controls.Add(this.txtTotDiaBagWt);
            this.pnlMain.Controls.Add(this.lblReceivedTotal);
            this.pnlMain.Controls.Add(this.txtTotDiamSummEPcs);
            this.pnlMain.Controls.Add(this.txtTotDiamSummEWt);
            this.pnlMain.Controls.Add(this.lblNote);
            this.pnlMain.Controls.Add(this.txtNarration);
            this.pnlMain.Controls.Add(this.txtTotDiamSummTotalWt);
            this.pnlMain.Controls.Add(this.gbReceived);
            this.pnlMain.Controls.Add(this.gbIssue);
            this.pnlMain.Controls.Add(this.txtTotDiamSummIP);
            this.pnlMain.Controls.Add(this.txtTotDiamSummIW);
            this.pnlMain.Controls.Add(this.txtTotDiamSummRW);
            this.pnlMain.Controls.Add(this.txtTotDiamSummRP);
            this.pnlMain.Controls.Add(this.grdDiaIR);
            this.pnlMain.Controls.Add(this.txtTotalBag);
            this.pnlMain.Controls.Add(this.cmbCast);
            this.pnlMain.Controls.Add(this.lblCast);
            this.pnlMain.Controls.Add(this.cmbMarko);
            this.pnlMain.Controls.Add(this.lblDate);
            this.pnlMain.Controls.Add(this.dtpDate);
            this.pnlMain.Controls.Add(this.lblParty);
            this.pnlMain.Controls.Add(this.txtProcessNo);
            this.pnlMain.Controls.Add(this.lblTotal);
            this.pnlMain.Controls.Add(this.lblMarko);
            this.pnlMain.Controls.Add(this.cmbKarigar);
            this.pnlMain.Controls.Add(this.lblLot);
            this.pnlMain.Controls.Add(this.pnlDetails);
            this.pnlMain.Controls.Add(this.btnCancel);
            this.pnlMain.Controls.Add(this.txtTotalGross);
            this.pnlMain.Controls.Add(this.btnSave);
            this.pnlMain.Controls.Add(this.txtTotalNet);
            this.pnlMain.Controls.Add(this.txtTotalPcs);
            this.pnlMain.Controls.Add(this.chkReturn);
            this.pnlMain.Location = new System.Drawing.Point(3, 54);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1361, 660);
            this.pnlMain.TabIndex = 1;
            this.pnlMain.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMain_Paint);
            // 
            // lblDueDays
            // 
            this.lblDueDays.AutoSize = true;
            this.lblDueDays.Location = new System.Drawing.Point(431, 12);
            this.lblDueDays.Name = "lblDueDays";
            this.lblDueDays.Size = new System.Drawing.Size(54, 13);
            this.lblDueDays.TabIndex = 541;
            this.lblDueDays.Text = "Due Days";
            // 
            // txtDueDays
            // 
            this.txtDueDays.Location = new System.Drawing.Point(498, 8);
            this.txtDueDays.Name = "txtDueDays";
            this.txtDueDays.Size = new System.Drawing.Size(66, 20);
            this.txtDueDays.TabIndex = 2;
            this.txtDueDays.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnAddKarigar
            // 
            this.btnAddKarigar.Image = global::FentaNia.LanvaRio.Properties.Resources.AddOnTheFly_Icon;
            this.btnAddKarigar.Location = new System.Drawing.Point(573, 40);
            this.btnAddKarigar.Name = "btnAddKarigar";
            this.btnAddKarigar.Size = new System.Drawing.Size(28, 24);
            this.btnAddKarigar.TabIndex = 523;
            this.btnAddKarigar.TabStop = false;
            this.btnAddKarigar.Tag = "*";
            this.btnAddKarigar.UseVisualStyleBackColor = true;
            this.btnAddKarigar.Click += new System.EventHandler(this.btnAddKarigar_Click);
            // 
            // txtCostUnitID
            // 
            this.txtCostUnitID.Enabled = false;
            this.txtCostUnitID.Location = new System.Drawing.Point(354, 527);
            this.txtCostUnitID.Name = "txtCostUnitID";
            this.txtCostUnitID.ReadOnly = true;
            this.txtCostUnitID.Size = new System.Drawing.Size(65, 20);
            this.txtCostUnitID.TabIndex = 522;
            this.txtCostUnitID.TabStop = false;
            this.txtCostUnitID.Tag = "*";
            this.txtCostUnitID.Text = "CostUnitID";
            this.txtCostUnitID.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCostUnitID.Visible = false;
            // 
            // txtCatIDR
            // 
            this.txtCatIDR.Enabled = false;
            this.txtCatIDR.Location = new System.Drawing.Point(289, 527);
            this.txtCatIDR.Name = "txtCatIDR";
            this.txtCatIDR.ReadOnly = true;
            this.txtCatIDR.Size = new System.Drawing.Size(50, 20);
            this.txtCatIDR.TabIndex = 521;
            this.txtCatIDR.TabStop = false;
            this.txtCatIDR.Tag = "*";
            this.txtCatIDR.Text = "CatID";
            this.txtCatIDR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCatIDR.Visible = false;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(663, 587);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(37, 13);
            this.lblStatus.TabIndex = 265;
            this.lblStatus.Text = "Status";
            // 
            // cmbStatus
            // 
            this.cmbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStatus.FormattingEnabled = true;
            this.cmbStatus.Location = new System.Drawing.Point(739, 586);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Size = new System.Drawing.Size(266, 21);
            this.cmbStatus.TabIndex = 264;
            // 
            // lblProcessLotNo
            // 
            this.lblProcessLotNo.AutoSize = true;
            this.lblProcessLotNo.Location = new System.Drawing.Point(9, 43);
            this.lblProcessLotNo.Name = "lblProcessLotNo";
            this.lblProcessLotNo.Size = new System.Drawing.Size(39, 13);
            this.lblProcessLotNo.TabIndex = 263;
            this.lblProcessLotNo.Text = "Lot No";
            // 
            // cmbLotNo
            // 
            this.cmbLotNo.FormattingEnabled = true;
            this.cmbLotNo.Location = new System.Drawing.Point(88, 39);
            this.cmbLotNo.MaxLength = 4;
            this.cmbLotNo.Name = "cmbLotNo";
            this.cmbLotNo.Size = new System.Drawing.Size(117, 21);
            this.cmbLotNo.TabIndex = 5;
            // 
            // txtTotDiaBagWt
            // 
            this.txtTotDiaBagWt.BackColor = System.Drawing.SystemColors.Window;
            this.txtTotDiaBagWt.Enabled = false;
            this.txtTotDiaBagWt.Location = new System.Drawing.Point(357, 501);
            this.txtTotDiaBagWt.Name = "txtTotDiaBagWt";
            this.txtTotDiaBagWt.ReadOnly = true;
            this.txtTotDiaBagWt.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTotDiaBagWt.Size = new System.Drawing.Size(57, 20);
            this.txtTotDiaBagWt.TabIndex = 259;
            this.txtTotDiaBagWt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblReceivedTotal
            // 
            this.lblReceivedTotal.AutoSize = true;
            this.lblReceivedTotal.Location = new System.Drawing.Point(13, 504);
            this.lblReceivedTotal.Name = "lblReceivedTotal";
            this.lblReceivedTotal.Size = new System.Drawing.Size(31, 13);
            this.lblReceivedTotal.TabIndex = 258;
            this.lblReceivedTotal.Text = "Total";
            this.lblReceivedTotal.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtTotDiamSummEPcs
            // 
            this.txtTotDiamSummEPcs.BackColor = System.Drawing.SystemColors.Window;
            this.txtTotDiamSummEPcs.Enabled = false;
            this.txtTotDiamSummEPcs.Location = new System.Drawing.Point(297, 501);
            this.txtTotDiamSummEPcs.Name = "txtTotDiamSummEPcs";
            this.txtTotDiamSummEPcs.ReadOnly = true;
            this.txtTotDiamSummEPcs.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTotDiamSummEPcs.Size = new System.Drawing.Size(58, 20);
            this.txtTotDiamSummEPcs.TabIndex = 257;
            this.txtTotDiamSummEPcs.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTotDiamSummEWt
            // 
            this.txtTotDiamSummEWt.BackColor = System.Drawing.SystemColors.Window;
            this.txtTotDiamSummEWt.Enabled = false;
            this.txtTotDiamSummEWt.Location = new System.Drawing.Point(238, 501);
            this.txtTotDiamSummEWt.Name = "txtTotDiamSummEWt";
            this.txtTotDiamSummEWt.ReadOnly = true;
            this.txtTotDiamSummEWt.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTotDiamSummEWt.Size = new System.Drawing.Size(57, 20);
            this.txtTotDiamSummEWt.TabIndex = 256;
            this.txtTotDiamSummEWt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Location = new System.Drawing.Point(30, 567);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(49, 13);
            this.lblNote.TabIndex = 255;
            this.lblNote.Text = "Remarks";
            this.lblNote.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtNarration
            // 
            this.txtNarration.Location = new System.Drawing.Point(106, 564);
            this.txtNarration.Multiline = true;
            this.txtNarration.Name = "txtNarration";
            this.txtNarration.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtNarration.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNarration.Size = new System.Drawing.Size(506, 57);
            this.txtNarration.TabIndex = 254;
            this.txtNarration.Tag = "*";
            // 
            // txtTotDiamSummTotalWt
            // 
            this.txtTotDiamSummTotalWt.BackColor = System.Drawing.SystemColors.Window;
            this.txtTotDiamSummTotalWt.Location = new System.Drawing.Point(536, 501);
            this.txtTotDiamSummTotalWt.Name = "txtTotDiamSummTotalWt";
            this.txtTotDiamSummTotalWt.Size = new System.Drawing.Size(79, 20);
            this.txtTotDiamSummTotalWt.TabIndex = 253;
            this.txtTotDiamSummTotalWt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // gbReceived
            // 
            this.gbReceived.Controls.Add(this.cmbAmountPer);
            this.gbReceived.Controls.Add(this.cmbItemNameR);
            this.gbReceived.Controls.Add(this.label1);
            this.gbReceived.Controls.Add(this.lblRejectionPcs);
            this.gbReceived.Controls.Add(this.txtRejectionPcs);
            this.gbReceived.Controls.Add(this.lblTotalLabour);
            this.gbReceived.Controls.Add(this.txtTotalLabor);
            this.gbReceived.Controls.Add(this.lblLabourPerDiam);
            this.gbReceived.Controls.Add(this.txtLaborPerPiece);
            this.gbReceived.Controls.Add(this.lblChotadelaDiamond);
            this.gbReceived.Controls.Add(this.txtChotadelaDiamond);
            this.gbReceived.Controls.Add(this.lblReturnPcsWt);
            this.gbReceived.Controls.Add(this.txtReturnPcsWt);
            this.gbReceived.Controls.Add(this.lbl1KgVadharo);
            this.gbReceived.Controls.Add(this.txtMinaNoVadaroPerKg);
            this.gbReceived.Controls.Add(this.lblTotalVadharo);
            this.gbReceived.Controls.Add(this.txtTotalVadharo);
            this.gbReceived.Controls.Add(this.lblDiamondVadharo);
            this.gbReceived.Controls.Add(this.txtDiamondVadharo);
            this.gbReceived.Controls.Add(this.lblMinanoVdharo);
            this.gbReceived.Controls.Add(this.txtMinanoVadharo);
            this.gbReceived.Controls.Add(this.lblVadhGhatPcs);
            this.gbReceived.Controls.Add(this.txtVadhGhatPcs);
            this.gbReceived.Controls.Add(this.lblReturnPcs);
            this.gbReceived.Controls.Add(this.txtReturnPcs);
            this.gbReceived.Controls.Add(this.lblNetJamaWt);
            this.gbReceived.Controls.Add(this.txtNetJamaWt);
            this.gbReceived.Controls.Add(this.lblReturnDiaWt);
            this.gbReceived.Controls.Add(this.txtReturnDiaWt);
            this.gbReceived.Controls.Add(this.lblJamaWt);
            this.gbReceived.Controls.Add(this.txtJamaWt);
            this.gbReceived.Location = new System.Drawing.Point(619, 422);
            this.gbReceived.Name = "gbReceived";
            this.gbReceived.Size = new System.Drawing.Size(708, 149);
            this.gbReceived.TabIndex = 10;
            this.gbReceived.TabStop = false;
            // 
            // cmbAmountPer
            // 
            this.cmbAmountPer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAmountPer.FormattingEnabled = true;
            this.cmbAmountPer.Items.AddRange(new object[] {
            "Credit",
            "Paid"});
            this.cmbAmountPer.Location = new System.Drawing.Point(460, 123);
            this.cmbAmountPer.Name = "cmbAmountPer";
            this.cmbAmountPer.Size = new System.Drawing.Size(68, 21);
            this.cmbAmountPer.TabIndex = 277;
            // 
            // cmbItemNameR
            // 
            this.cmbItemNameR.FormattingEnabled = true;
            this.cmbItemNameR.Location = new System.Drawing.Point(106, 12);
            this.cmbItemNameR.Name = "cmbItemNameR";
            this.cmbItemNameR.Size = new System.Drawing.Size(235, 21);
            this.cmbItemNameR.TabIndex = 171;
            this.cmbItemNameR.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbReturnableItem_KeyUp);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 13);
            this.label1.TabIndex = 172;
            this.label1.Text = "Item Name";
            // 
            // lblRejectionPcs
            // 
            this.lblRejectionPcs.AutoSize = true;
            this.lblRejectionPcs.Location = new System.Drawing.Point(177, 44);
            this.lblRejectionPcs.Name = "lblRejectionPcs";
            this.lblRejectionPcs.Size = new System.Drawing.Size(73, 13);
            this.lblRejectionPcs.TabIndex = 203;
            this.lblRejectionPcs.Text = "Rejection Pcs";
            // 
            // txtRejectionPcs
            // 
            this.txtRejectionPcs.Location = new System.Drawing.Point(280, 40);
            this.txtRejectionPcs.Name = "txtRejectionPcs";
            this.txtRejectionPcs.Size = new System.Drawing.Size(61, 20);
            this.txtRejectionPcs.TabIndex = 4;
            this.txtRejectionPcs.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRejectionPcs.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForInt);
            this.txtRejectionPcs.Leave += new System.EventHandler(this.txtRejectionPcs_Leave);
            // 
            // lblTotalLabour
            // 
            this.lblTotalLabour.AutoSize = true;
            this.lblTotalLabour.Location = new System.Drawing.Point(534, 126);
            this.lblTotalLabour.Name = "lblTotalLabour";
            this.lblTotalLabour.Size = new System.Drawing.Size(67, 13);
            this.lblTotalLabour.TabIndex = 201;
            this.lblTotalLabour.Text = "Total Labour";
            // 
            // txtTotalLabor
            // 
            this.txtTotalLabor.Enabled = false;
            this.txtTotalLabor.Location = new System.Drawing.Point(644, 123);
            this.txtTotalLabor.Name = "txtTotalLabor";
            this.txtTotalLabor.Size = new System.Drawing.Size(61, 20);
            this.txtTotalLabor.TabIndex = 13;
            this.txtTotalLabor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalLabor.Leave += new System.EventHandler(this.TextBoxZeroDigit_Leave);
            // 
            // lblLabourPerDiam
            // 
            this.lblLabourPerDiam.AutoSize = true;
            this.lblLabourPerDiam.Location = new System.Drawing.Point(533, 99);
            this.lblLabourPerDiam.Name = "lblLabourPerDiam";
            this.lblLabourPerDiam.Size = new System.Drawing.Size(86, 13);
            this.lblLabourPerDiam.TabIndex = 199;
            this.lblLabourPerDiam.Text = "Labour Per Diam";
            // 
            // txtLaborPerPiece
            // 
            this.txtLaborPerPiece.Location = new System.Drawing.Point(644, 96);
            this.txtLaborPerPiece.Name = "txtLaborPerPiece";
            this.txtLaborPerPiece.Size = new System.Drawing.Size(61, 20);
            this.txtLaborPerPiece.TabIndex = 12;
            this.txtLaborPerPiece.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLaborPerPiece.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForThreeDigit);
            this.txtLaborPerPiece.Leave += new System.EventHandler(this.txtLaborPerPiece_Leave);
            // 
            // lblChotadelaDiamond
            // 
            this.lblChotadelaDiamond.AutoSize = true;
            this.lblChotadelaDiamond.Location = new System.Drawing.Point(534, 73);
            this.lblChotadelaDiamond.Name = "lblChotadelaDiamond";
            this.lblChotadelaDiamond.Size = new System.Drawing.Size(74, 13);
            this.lblChotadelaDiamond.TabIndex = 197;
            this.lblChotadelaDiamond.Text = "Chotadela Dia";
            // 
            // txtChotadelaDiamond
            // 
            this.txtChotadelaDiamond.Location = new System.Drawing.Point(644, 70);
            this.txtChotadelaDiamond.Name = "txtChotadelaDiamond";
            this.txtChotadelaDiamond.Size = new System.Drawing.Size(61, 20);
            this.txtChotadelaDiamond.TabIndex = 11;
            this.txtChotadelaDiamond.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtChotadelaDiamond.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForThreeDigit);
            this.txtChotadelaDiamond.Leave += new System.EventHandler(this.txtChotadelaDiamond_Leave);
            // 
            // lblReturnPcsWt
            // 
            this.lblReturnPcsWt.AutoSize = true;
            this.lblReturnPcsWt.Location = new System.Drawing.Point(6, 98);
            this.lblReturnPcsWt.Name = "lblReturnPcsWt";
            this.lblReturnPcsWt.Size = new System.Drawing.Size(77, 13);
            this.lblReturnPcsWt.TabIndex = 196;
            this.lblReturnPcsWt.Text = "Return Pcs Wt";
            // 
            // txtReturnPcsWt
            // 
            this.txtReturnPcsWt.Location = new System.Drawing.Point(106, 96);
            this.txtReturnPcsWt.Name = "txtReturnPcsWt";
            this.txtReturnPcsWt.Size = new System.Drawing.Size(61, 20);
            this.txtReturnPcsWt.TabIndex = 2;
            this.txtReturnPcsWt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtReturnPcsWt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForThreeDigit);
            this.txtReturnPcsWt.Leave += new System.EventHandler(this.TextBoxThreeDigit_Leave);
            // 
            // lbl1KgVadharo
            // 
            this.lbl1KgVadharo.AutoSize = true;
            this.lbl1KgVadharo.Location = new System.Drawing.Point(533, 45);
            this.lbl1KgVadharo.Name = "lbl1KgVadharo";
            this.lbl1KgVadharo.Size = new System.Drawing.Size(90, 13);
            this.lbl1KgVadharo.TabIndex = 193;
            this.lbl1KgVadharo.Text = "/ Per Kg Vadharo";
            this.lbl1KgVadharo.Visible = false;
            // 
            // txtMinaNoVadaroPerKg
            // 
            this.txtMinaNoVadaroPerKg.Location = new System.Drawing.Point(644, 41);
            this.txtMinaNoVadaroPerKg.Name = "txtMinaNoVadaroPerKg";
            this.txtMinaNoVadaroPerKg.Size = new System.Drawing.Size(61, 20);
            this.txtMinaNoVadaroPerKg.TabIndex = 10;
            this.txtMinaNoVadaroPerKg.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMinaNoVadaroPerKg.Visible = false;
            this.txtMinaNoVadaroPerKg.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForThreeDigit);
            this.txtMinaNoVadaroPerKg.Leave += new System.EventHandler(this.TextBoxThreeDigit_Leave);
            // 
            // lblTotalVadharo
            // 
            this.lblTotalVadharo.AutoSize = true;
            this.lblTotalVadharo.Location = new System.Drawing.Point(350, 101);
            this.lblTotalVadharo.Name = "lblTotalVadharo";
            this.lblTotalVadharo.Size = new System.Drawing.Size(74, 13);
            this.lblTotalVadharo.TabIndex = 192;
            this.lblTotalVadharo.Text = "Total Vadharo";
            // 
            // txtTotalVadharo
            // 
            this.txtTotalVadharo.Enabled = false;
            this.txtTotalVadharo.Location = new System.Drawing.Point(467, 97);
            this.txtTotalVadharo.Name = "txtTotalVadharo";
            this.txtTotalVadharo.Size = new System.Drawing.Size(61, 20);
            this.txtTotalVadharo.TabIndex = 9;
            this.txtTotalVadharo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalVadharo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForThreeDigit);
            this.txtTotalVadharo.Leave += new System.EventHandler(this.TextBoxThreeDigit_Leave);
            // 
            // lblDiamondVadharo
            // 
            this.lblDiamondVadharo.AutoSize = true;
            this.lblDiamondVadharo.Location = new System.Drawing.Point(350, 73);
            this.lblDiamondVadharo.Name = "lblDiamondVadharo";
            this.lblDiamondVadharo.Size = new System.Drawing.Size(74, 13);
            this.lblDiamondVadharo.TabIndex = 191;
            this.lblDiamondVadharo.Text = "Diam Vadharo";
            this.lblDiamondVadharo.Visible = false;
            // 
            // txtDiamondVadharo
            // 
            this.txtDiamondVadharo.Location = new System.Drawing.Point(467, 69);
            this.txtDiamondVadharo.Name = "txtDiamondVadharo";
            this.txtDiamondVadharo.Size = new System.Drawing.Size(61, 20);
            this.txtDiamondVadharo.TabIndex = 8;
            this.txtDiamondVadharo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDiamondVadharo.Visible = false;
            this.txtDiamondVadharo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForThreeDigit);
            this.txtDiamondVadharo.Leave += new System.EventHandler(this.txtMinanoVadharo_Leave);
            // 
            // lblMinanoVdharo
            // 
            this.lblMinanoVdharo.AutoSize = true;
            this.lblMinanoVdharo.Location = new System.Drawing.Point(350, 46);
            this.lblMinanoVdharo.Name = "lblMinanoVdharo";
            this.lblMinanoVdharo.Size = new System.Drawing.Size(88, 13);
            this.lblMinanoVdharo.TabIndex = 190;
            this.lblMinanoVdharo.Text = "Mina no Vadharo";
            this.lblMinanoVdharo.Visible = false;
            // 
            // txtMinanoVadharo
            // 
            this.txtMinanoVadharo.Location = new System.Drawing.Point(467, 42);
            this.txtMinanoVadharo.Name = "txtMinanoVadharo";
            this.txtMinanoVadharo.Size = new System.Drawing.Size(61, 20);
            this.txtMinanoVadharo.TabIndex = 7;
            this.txtMinanoVadharo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMinanoVadharo.Visible = false;
            this.txtMinanoVadharo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForThreeDigit);
            this.txtMinanoVadharo.Leave += new System.EventHandler(this.txtMinanoVadharo_Leave);
            // 
            // lblVadhGhatPcs
            // 
            this.lblVadhGhatPcs.AutoSize = true;
            this.lblVadhGhatPcs.Location = new System.Drawing.Point(178, 101);
            this.lblVadhGhatPcs.Name = "lblVadhGhatPcs";
            this.lblVadhGhatPcs.Size = new System.Drawing.Size(81, 13);
            this.lblVadhGhatPcs.TabIndex = 175;
            this.lblVadhGhatPcs.Text = "Vadh/Ghat Pcs";
            // 
            // txtVadhGhatPcs
            // 
            this.txtVadhGhatPcs.Location = new System.Drawing.Point(280, 97);
            this.txtVadhGhatPcs.Name = "txtVadhGhatPcs";
            this.txtVadhGhatPcs.Size = new System.Drawing.Size(61, 20);
            this.txtVadhGhatPcs.TabIndex = 6;
            this.txtVadhGhatPcs.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVadhGhatPcs.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForInt);
            this.txtVadhGhatPcs.Leave += new System.EventHandler(this.TextBoxZeroDigit_Leave);
            // 
            // lblReturnPcs
            // 
            this.lblReturnPcs.AutoSize = true;
            this.lblReturnPcs.Location = new System.Drawing.Point(178, 72);
            this.lblReturnPcs.Name = "lblReturnPcs";
            this.lblReturnPcs.Size = new System.Drawing.Size(60, 13);
            this.lblReturnPcs.TabIndex = 173;
            this.lblReturnPcs.Text = "Return Pcs";
            this.lblReturnPcs.Click += new System.EventHandler(this.lblReturnPcs_Click);
            // 
            // txtReturnPcs
            // 
            this.txtReturnPcs.Location = new System.Drawing.Point(280, 68);
            this.txtReturnPcs.Name = "txtReturnPcs";
            this.txtReturnPcs.Size = new System.Drawing.Size(61, 20);
            this.txtReturnPcs.TabIndex = 5;
            this.txtReturnPcs.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtReturnPcs.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForInt);
            this.txtReturnPcs.Leave += new System.EventHandler(this.txtRejectionPcs_Leave);
            // 
            // lblNetJamaWt
            // 
            this.lblNetJamaWt.AutoSize = true;
            this.lblNetJamaWt.Location = new System.Drawing.Point(6, 127);
            this.lblNetJamaWt.Name = "lblNetJamaWt";
            this.lblNetJamaWt.Size = new System.Drawing.Size(69, 13);
            this.lblNetJamaWt.TabIndex = 171;
            this.lblNetJamaWt.Text = "Net Jama Wt";
            // 
            // txtNetJamaWt
            // 
            this.txtNetJamaWt.Enabled = false;
            this.txtNetJamaWt.Location = new System.Drawing.Point(106, 123);
            this.txtNetJamaWt.Name = "txtNetJamaWt";
            this.txtNetJamaWt.Size = new System.Drawing.Size(61, 20);
            this.txtNetJamaWt.TabIndex = 3;
            this.txtNetJamaWt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNetJamaWt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForThreeDigit);
            // 
            // lblReturnDiaWt
            // 
            this.lblReturnDiaWt.AutoSize = true;
            this.lblReturnDiaWt.Location = new System.Drawing.Point(6, 71);
            this.lblReturnDiaWt.Name = "lblReturnDiaWt";
            this.lblReturnDiaWt.Size = new System.Drawing.Size(78, 13);
            this.lblReturnDiaWt.TabIndex = 167;
            this.lblReturnDiaWt.Text = "Return Dia. Wt";
            // 
            // txtReturnDiaWt
            // 
            this.txtReturnDiaWt.Location = new System.Drawing.Point(106, 69);
            this.txtReturnDiaWt.Name = "txtReturnDiaWt";
            this.txtReturnDiaWt.Size = new System.Drawing.Size(61, 20);
            this.txtReturnDiaWt.TabIndex = 1;
            this.txtReturnDiaWt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtReturnDiaWt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForThreeDigit);
            this.txtReturnDiaWt.Leave += new System.EventHandler(this.txtJamaWt_Leave);
            // 
            // lblJamaWt
            // 
            this.lblJamaWt.AutoSize = true;
            this.lblJamaWt.Location = new System.Drawing.Point(6, 45);
            this.lblJamaWt.Name = "lblJamaWt";
            this.lblJamaWt.Size = new System.Drawing.Size(76, 13);
            this.lblJamaWt.TabIndex = 165;
            this.lblJamaWt.Text = "Total Jama Wt";
            // 
            // txtJamaWt
            // 
            this.txtJamaWt.Location = new System.Drawing.Point(106, 41);
            this.txtJamaWt.Name = "txtJamaWt";
            this.txtJamaWt.Size = new System.Drawing.Size(61, 20);
            this.txtJamaWt.TabIndex = 0;
            this.txtJamaWt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtJamaWt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForThreeDigit);
            this.txtJamaWt.Leave += new System.EventHandler(this.txtJamaWt_Leave);
            // 
            // gbIssue
            // 
            this.gbIssue.Controls.Add(this.txtTotalWeight);
            this.gbIssue.Controls.Add(this.lblPcsDiamond);
            this.gbIssue.Controls.Add(this.txtTotalPcsDiamond);
            this.gbIssue.Controls.Add(this.lblPcsItem);
            this.gbIssue.Controls.Add(this.txtTotalItemPcs);
            this.gbIssue.Controls.Add(this.lblPcs);
            this.gbIssue.Controls.Add(this.lblWeightTotal);
            this.gbIssue.Controls.Add(this.lblWeightDiamond);
            this.gbIssue.Controls.Add(this.txtDiamondsWeight);
            this.gbIssue.Controls.Add(this.lblItem);
            this.gbIssue.Controls.Add(this.lblWeight);
            this.gbIssue.Controls.Add(this.txtItemWeight);
            this.gbIssue.Location = new System.Drawing.Point(656, 327);
            this.gbIssue.Name = "gbIssue";
            this.gbIssue.Size = new System.Drawing.Size(539, 70);
            this.gbIssue.TabIndex = 7;
            this.gbIssue.TabStop = false;
            // 
            // txtTotalWeight
            // 
            this.txtTotalWeight.Enabled = false;
            this.txtTotalWeight.Location = new System.Drawing.Point(448, 19);
            this.txtTotalWeight.Name = "txtTotalWeight";
            this.txtTotalWeight.Size = new System.Drawing.Size(79, 20);
            this.txtTotalWeight.TabIndex = 2;
            this.txtTotalWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalWeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForThreeDigit);
            this.txtTotalWeight.Leave += new System.EventHandler(this.TextBoxThreeDigit_Leave);
            // 
            // lblPcsDiamond
            // 
            this.lblPcsDiamond.AutoSize = true;
            this.lblPcsDiamond.Location = new System.Drawing.Point(234, 49);
            this.lblPcsDiamond.Name = "lblPcsDiamond";
            this.lblPcsDiamond.Size = new System.Drawing.Size(54, 13);
            this.lblPcsDiamond.TabIndex = 276;
            this.lblPcsDiamond.Text = "Diamonds";
            // 
            // txtTotalPcsDiamond
            // 
            this.txtTotalPcsDiamond.Enabled = false;
            this.txtTotalPcsDiamond.Location = new System.Drawing.Point(311, 45);
            this.txtTotalPcsDiamond.Name = "txtTotalPcsDiamond";
            this.txtTotalPcsDiamond.Size = new System.Drawing.Size(79, 20);
            this.txtTotalPcsDiamond.TabIndex = 4;
            this.txtTotalPcsDiamond.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalPcsDiamond.Leave += new System.EventHandler(this.TextBoxZeroDigit_Leave);
            // 
            // lblPcsItem
            // 
            this.lblPcsItem.AutoSize = true;
            this.lblPcsItem.Location = new System.Drawing.Point(86, 49);
            this.lblPcsItem.Name = "lblPcsItem";
            this.lblPcsItem.Size = new System.Drawing.Size(27, 13);
            this.lblPcsItem.TabIndex = 274;
            this.lblPcsItem.Text = "Item";
            // 
            // txtTotalItemPcs
            // 
            this.txtTotalItemPcs.Enabled = false;
            this.txtTotalItemPcs.Location = new System.Drawing.Point(139, 45);
            this.txtTotalItemPcs.Name = "txtTotalItemPcs";
            this.txtTotalItemPcs.Size = new System.Drawing.Size(79, 20);
            this.txtTotalItemPcs.TabIndex = 3;
            this.txtTotalItemPcs.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalItemPcs.Leave += new System.EventHandler(this.TextBoxZeroDigit_Leave);
            // 
            // lblPcs
            // 
            this.lblPcs.AutoSize = true;
            this.lblPcs.Location = new System.Drawing.Point(20, 49);
            this.lblPcs.Name = "lblPcs";
            this.lblPcs.Size = new System.Drawing.Size(28, 13);
            this.lblPcs.TabIndex = 272;
            this.lblPcs.Text = "Pcs:";
            // 
            // lblWeightTotal
            // 
            this.lblWeightTotal.AutoSize = true;
            this.lblWeightTotal.Location = new System.Drawing.Point(405, 23);
            this.lblWeightTotal.Name = "lblWeightTotal";
            this.lblWeightTotal.Size = new System.Drawing.Size(31, 13);
            this.lblWeightTotal.TabIndex = 271;
            this.lblWeightTotal.Text = "Total";
            // 
            // lblWeightDiamond
            // 
            this.lblWeightDiamond.AutoSize = true;
            this.lblWeightDiamond.Location = new System.Drawing.Point(234, 23);
            this.lblWeightDiamond.Name = "lblWeightDiamond";
            this.lblWeightDiamond.Size = new System.Drawing.Size(54, 13);
            this.lblWeightDiamond.TabIndex = 270;
            this.lblWeightDiamond.Text = "Diamonds";
            // 
            // txtDiamondsWeight
            // 
            this.txtDiamondsWeight.Enabled = false;
            this.txtDiamondsWeight.Location = new System.Drawing.Point(311, 19);
            this.txtDiamondsWeight.Name = "txtDiamondsWeight";
            this.txtDiamondsWeight.Size = new System.Drawing.Size(79, 20);
            this.txtDiamondsWeight.TabIndex = 1;
            this.txtDiamondsWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDiamondsWeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForThreeDigit);
            this.txtDiamondsWeight.Leave += new System.EventHandler(this.TextBoxThreeDigit_Leave);
            // 
            // lblItem
            // 
            this.lblItem.AutoSize = true;
            this.lblItem.Location = new System.Drawing.Point(86, 23);
            this.lblItem.Name = "lblItem";
            this.lblItem.Size = new System.Drawing.Size(27, 13);
            this.lblItem.TabIndex = 268;
            this.lblItem.Text = "Item";
            // 
            // lblWeight
            // 
            this.lblWeight.AutoSize = true;
            this.lblWeight.Location = new System.Drawing.Point(17, 23);
            this.lblWeight.Name = "lblWeight";
            this.lblWeight.Size = new System.Drawing.Size(44, 13);
            this.lblWeight.TabIndex = 267;
            this.lblWeight.Text = "Weight:";
            // 
            // txtItemWeight
            // 
            this.txtItemWeight.Enabled = false;
            this.txtItemWeight.Location = new System.Drawing.Point(139, 19);
            this.txtItemWeight.Name = "txtItemWeight";
            this.txtItemWeight.Size = new System.Drawing.Size(79, 20);
            this.txtItemWeight.TabIndex = 0;
            this.txtItemWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtItemWeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForThreeDigit);
            this.txtItemWeight.Leave += new System.EventHandler(this.TextBoxThreeDigit_Leave);
            // 
            // txtTotDiamSummIP
            // 
            this.txtTotDiamSummIP.BackColor = System.Drawing.SystemColors.Window;
            this.txtTotDiamSummIP.Location = new System.Drawing.Point(140, 529);
            this.txtTotDiamSummIP.Name = "txtTotDiamSummIP";
            this.txtTotDiamSummIP.Size = new System.Drawing.Size(70, 20);
            this.txtTotDiamSummIP.TabIndex = 11;
            this.txtTotDiamSummIP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotDiamSummIP.Visible = false;
            // 
            // txtTotDiamSummIW
            // 
            this.txtTotDiamSummIW.BackColor = System.Drawing.SystemColors.Window;
            this.txtTotDiamSummIW.Enabled = false;
            this.txtTotDiamSummIW.Location = new System.Drawing.Point(91, 501);
            this.txtTotDiamSummIW.Name = "txtTotDiamSummIW";
            this.txtTotDiamSummIW.ReadOnly = true;
            this.txtTotDiamSummIW.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTotDiamSummIW.Size = new System.Drawing.Size(83, 20);
            this.txtTotDiamSummIW.TabIndex = 10;
            this.txtTotDiamSummIW.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTotDiamSummRW
            // 
            this.txtTotDiamSummRW.BackColor = System.Drawing.SystemColors.Window;
            this.txtTotDiamSummRW.Enabled = false;
            this.txtTotDiamSummRW.Location = new System.Drawing.Point(415, 501);
            this.txtTotDiamSummRW.Name = "txtTotDiamSummRW";
            this.txtTotDiamSummRW.ReadOnly = true;
            this.txtTotDiamSummRW.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTotDiamSummRW.Size = new System.Drawing.Size(62, 20);
            this.txtTotDiamSummRW.TabIndex = 12;
            this.txtTotDiamSummRW.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTotDiamSummRP
            // 
            this.txtTotDiamSummRP.BackColor = System.Drawing.SystemColors.Window;
            this.txtTotDiamSummRP.Enabled = false;
            this.txtTotDiamSummRP.Location = new System.Drawing.Point(480, 501);
            this.txtTotDiamSummRP.Name = "txtTotDiamSummRP";
            this.txtTotDiamSummRP.ReadOnly = true;
            this.txtTotDiamSummRP.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTotDiamSummRP.Size = new System.Drawing.Size(54, 20);
            this.txtTotDiamSummRP.TabIndex = 13;
            this.txtTotDiamSummRP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // grdDiaIR
            // 
            this.grdDiaIR.AllowUserToAddRows = false;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdDiaIR.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.grdDiaIR.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdDiaIR.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcDiamISID,
            this.gcSizeID,
            this.gcSize,
            this.gcIssueWt,
            this.gcIssuePcs,
            this.DiamWt,
            this.ExtraWt,
            this.ExtraPcs,
            this.gcDiamBagWt,
            this.gcReceiptWt,
            this.gcReceiptPcs,
            this.TotalWt,
            this.gcDiamCatID,
            this.gcDiamCUI});
            this.grdDiaIR.Location = new System.Drawing.Point(8, 334);
            this.grdDiaIR.Name = "grdDiaIR";
            this.grdDiaIR.RowHeadersVisible = false;
            this.grdDiaIR.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdDiaIR.Size = new System.Drawing.Size(608, 162);
            this.grdDiaIR.TabIndex = 6;
            this.grdDiaIR.TabStop = false;
            this.grdDiaIR.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDiamondSummary_CellContentClick);
            this.grdDiaIR.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDiamondSummary_CellEndEdit);
            this.grdDiaIR.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grdDiamondSummary_DataError);
            // 
            // gcDiamISID
            // 
            this.gcDiamISID.DataPropertyName = "ISID";
            this.gcDiamISID.HeaderText = "ISID";
            this.gcDiamISID.Name = "gcDiamISID";
            this.gcDiamISID.Visible = false;
            // 
            // gcSizeID
            // 
            this.gcSizeID.DataPropertyName = "SizeID";
            this.gcSizeID.HeaderText = "SizeID";
            this.gcSizeID.Name = "gcSizeID";
            this.gcSizeID.Visible = false;
            // 
            // gcSize
            // 
            this.gcSize.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcSize.DataPropertyName = "Size";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gcSize.DefaultCellStyle = dataGridViewCellStyle11;
            this.gcSize.HeaderText = "Size";
            this.gcSize.MinimumWidth = 70;
            this.gcSize.Name = "gcSize";
            this.gcSize.ReadOnly = true;
            // 
            // gcIssueWt
            // 
            this.gcIssueWt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcIssueWt.DataPropertyName = "IssueWt";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.NullValue = null;
            this.gcIssueWt.DefaultCellStyle = dataGridViewCellStyle12;
            this.gcIssueWt.HeaderText = "Cho. Dia";
            this.gcIssueWt.MinimumWidth = 60;
            this.gcIssueWt.Name = "gcIssueWt";
            this.gcIssueWt.ReadOnly = true;
            this.gcIssueWt.Width = 60;
            // 
            // gcIssuePcs
            // 
            this.gcIssuePcs.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcIssuePcs.DataPropertyName = "IssuePcs";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.NullValue = null;
            this.gcIssuePcs.DefaultCellStyle = dataGridViewCellStyle13;
            this.gcIssuePcs.HeaderText = "Issue Pcs";
            this.gcIssuePcs.MinimumWidth = 80;
            this.gcIssuePcs.Name = "gcIssuePcs";
            this.gcIssuePcs.ReadOnly = true;
            this.gcIssuePcs.Visible = false;
            this.gcIssuePcs.Width = 80;
            // 
            // DiamWt
            // 
            this.DiamWt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.DiamWt.DataPropertyName = "HiddenSizeWt";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.NullValue = "0";
            this.DiamWt.DefaultCellStyle = dataGridViewCellStyle14;
            this.DiamWt.HeaderText = "Wt Per Dia";
            this.DiamWt.Name = "DiamWt";
            this.DiamWt.ReadOnly = true;
            this.DiamWt.Width = 60;
            // 
            // ExtraWt
            // 
            this.ExtraWt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ExtraWt.DataPropertyName = "ExtraWt";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.NullValue = "0";
            this.ExtraWt.DefaultCellStyle = dataGridViewCellStyle15;
            this.ExtraWt.HeaderText = "Exta Weight";
            this.ExtraWt.Name = "ExtraWt";
            this.ExtraWt.Width = 60;
            // 
            // ExtraPcs
            // 
            this.ExtraPcs.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ExtraPcs.DataPropertyName = "ExtraPcs";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.NullValue = "0";
            this.ExtraPcs.DefaultCellStyle = dataGridViewCellStyle16;
            this.ExtraPcs.HeaderText = "Extra Pcs";
            this.ExtraPcs.Name = "ExtraPcs";
            this.ExtraPcs.Width = 60;
            // 
            // gcDiamBagWt
            // 
            this.gcDiamBagWt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDiamBagWt.DataPropertyName = "DiaBagWt";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.NullValue = "0";
            this.gcDiamBagWt.DefaultCellStyle = dataGridViewCellStyle17;
            this.gcDiamBagWt.HeaderText = "Dia Bag";
            this.gcDiamBagWt.Name = "gcDiamBagWt";
            this.gcDiamBagWt.Width = 60;
            // 
            // gcReceiptWt
            // 
            this.gcReceiptWt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcReceiptWt.DataPropertyName = "ReturnWt";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.NullValue = "0.0000";
            this.gcReceiptWt.DefaultCellStyle = dataGridViewCellStyle18;
            this.gcReceiptWt.HeaderText = "Ret Wt";
            this.gcReceiptWt.MinimumWidth = 50;
            this.gcReceiptWt.Name = "gcReceiptWt";
            this.gcReceiptWt.Width = 60;
            // 
            // gcReceiptPcs
            // 
            this.gcReceiptPcs.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcReceiptPcs.DataPropertyName = "ReturnPcs";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.NullValue = "0";
            this.gcReceiptPcs.DefaultCellStyle = dataGridViewCellStyle19;
            this.gcReceiptPcs.HeaderText = "Ret Pcs";
            this.gcReceiptPcs.MinimumWidth = 50;
            this.gcReceiptPcs.Name = "gcReceiptPcs";
            this.gcReceiptPcs.Width = 60;
            // 
            // TotalWt
            // 
            this.TotalWt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.TotalWt.DataPropertyName = "TotalWt";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.NullValue = "0";
            this.TotalWt.DefaultCellStyle = dataGridViewCellStyle20;
            this.TotalWt.HeaderText = "Total Pcs";
            this.TotalWt.Name = "TotalWt";
            this.TotalWt.ReadOnly = true;
            this.TotalWt.Width = 80;
            // 
            // gcDiamCatID
            // 
            this.gcDiamCatID.DataPropertyName = "CatID";
            this.gcDiamCatID.HeaderText = "CatID";
            this.gcDiamCatID.Name = "gcDiamCatID";
            this.gcDiamCatID.Visible = false;
            // 
            // gcDiamCUI
            // 
            this.gcDiamCUI.DataPropertyName = "CostUnitID";
            this.gcDiamCUI.HeaderText = "CUI";
            this.gcDiamCUI.Name = "gcDiamCUI";
            this.gcDiamCUI.Visible = false;
            // 
            // txtTotalBag
            // 
            this.txtTotalBag.Enabled = false;
            this.txtTotalBag.Location = new System.Drawing.Point(509, 301);
            this.txtTotalBag.Name = "txtTotalBag";
            this.txtTotalBag.Size = new System.Drawing.Size(78, 20);
            this.txtTotalBag.TabIndex = 7;
            this.txtTotalBag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalBag.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForThreeDigit);
            this.txtTotalBag.Leave += new System.EventHandler(this.TextBox_LeaveForThreeDigit);
            // 
            // cmbCast
            // 
            this.cmbCast.FormattingEnabled = true;
            this.cmbCast.Location = new System.Drawing.Point(648, 9);
            this.cmbCast.MaxLength = 10;
            this.cmbCast.Name = "cmbCast";
            this.cmbCast.Size = new System.Drawing.Size(117, 21);
            this.cmbCast.TabIndex = 3;
            this.cmbCast.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ComboSearch_KeyUp);
            // 
            // lblCast
            // 
            this.lblCast.AutoSize = true;
            this.lblCast.Location = new System.Drawing.Point(600, 13);
            this.lblCast.Name = "lblCast";
            this.lblCast.Size = new System.Drawing.Size(28, 13);
            this.lblCast.TabIndex = 245;
            this.lblCast.Text = "Cast";
            // 
            // cmbMarko
            // 
            this.cmbMarko.FormattingEnabled = true;
            this.cmbMarko.Location = new System.Drawing.Point(860, 10);
            this.cmbMarko.MaxLength = 10;
            this.cmbMarko.Name = "cmbMarko";
            this.cmbMarko.Size = new System.Drawing.Size(117, 21);
            this.cmbMarko.TabIndex = 4;
            this.cmbMarko.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ComboSearch_KeyUp);
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(244, 12);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(30, 13);
            this.lblDate.TabIndex = 243;
            this.lblDate.Text = "Date";
            this.lblDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dtpDate
            // 
            this.dtpDate.CustomFormat = "dd/MM/yyyy hh:mm tt";
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDate.Location = new System.Drawing.Point(308, 9);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(117, 20);
            this.dtpDate.TabIndex = 1;
            // 
            // lblParty
            // 
            this.lblParty.AutoSize = true;
            this.lblParty.Location = new System.Drawing.Point(242, 43);
            this.lblParty.Name = "lblParty";
            this.lblParty.Size = new System.Drawing.Size(40, 13);
            this.lblParty.TabIndex = 165;
            this.lblParty.Text = "Karigar";
            // 
            // txtProcessNo
            // 
            this.txtProcessNo.Enabled = false;
            this.txtProcessNo.Location = new System.Drawing.Point(88, 9);
            this.txtProcessNo.Name = "txtProcessNo";
            this.txtProcessNo.ReadOnly = true;
            this.txtProcessNo.Size = new System.Drawing.Size(117, 20);
            this.txtProcessNo.TabIndex = 0;
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Location = new System.Drawing.Point(22, 305);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(34, 13);
            this.lblTotal.TabIndex = 159;
            this.lblTotal.Text = "Total:";
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblMarko
            // 
            this.lblMarko.AutoSize = true;
            this.lblMarko.Location = new System.Drawing.Point(794, 14);
            this.lblMarko.Name = "lblMarko";
            this.lblMarko.Size = new System.Drawing.Size(37, 13);
            this.lblMarko.TabIndex = 157;
            this.lblMarko.Text = "Marko";
            //
            // cmbKarigar
            //
            this.cmbKarigar.FormattingEnabled = true;
            this.cmbKarigar.Location = new System.Drawing.Point(303, 39);
            this.cmbKarigar.MaxLength = 32767;
            this.cmbKarigar.Name = "cmbKarigar";
            this.cmbKarigar.Size = new System.Drawing.Size(262, 21);
            this.cmbKarigar.TabIndex = 6;
            this.cmbKarigar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbBoxNo_KeyPress_2);
            this.cmbKarigar.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ComboSearch_KeyUp);
            this.cmbKarigar.Leave += new System.EventHandler(this.cmbKarigar_Leave);
            //
            // lblLot
            //
            this.lblLot.AutoSize = true;
            this.lblLot.Location = new System.Drawing.Point(9, 12);
            this.lblLot.Name = "lblLot";
            this.lblLot.Size = new System.Drawing.Size(62, 13);
            this.lblLot.TabIndex = 155;
            this.lblLot.Text = "Process No";
            //
            // pnlDetails
            //
            this.pnlDetails.Controls.Add(this.txtCatIDI);
            this.pnlDetails.Controls.Add(this.txtItemIDI);
            this.pnlDetails.Controls.Add(this.txtCpgI);
            this.pnlDetails.Controls.Add(this.txtHiddenDiamPiece);
            this.pnlDetails.Controls.Add(this.lblDiamonds);
            this.pnlDetails.Controls.Add(this.txtDiaWt);
            this.pnlDetails.Controls.Add(this.btnpopupDiaWt);
            this.pnlDetails.Controls.Add(this.lblRemarks);
            this.pnlDetails.Controls.Add(this.txtRemarks);
            this.pnlDetails.Controls.Add(this.lblIssuePcs);
            this.pnlDetails.Controls.Add(this.txtPcs);
            this.pnlDetails.Controls.Add(this.lblBag);
            this.pnlDetails.Controls.Add(this.txtBag);
            this.pnlDetails.Controls.Add(this.label10);
            this.pnlDetails.Controls.Add(this.pnlDiaWt);
            this.pnlDetails.Controls.Add(this.btnAdd);
            this.pnlDetails.Controls.Add(this.grdIssue);
            this.pnlDetails.Controls.Add(this.cmbItemNameI);
            this.pnlDetails.Controls.Add(this.lblItemName);
            this.pnlDetails.Controls.Add(this.lblUnit);
            this.pnlDetails.Controls.Add(this.cmbUnit);
            this.pnlDetails.Controls.Add(this.lblGross);
            this.pnlDetails.Controls.Add(this.txtGross);
            this.pnlDetails.Controls.Add(this.lblNet);
            this.pnlDetails.Controls.Add(this.txtNet);
            this.pnlDetails.Location = new System.Drawing.Point(21, 65);
            this.pnlDetails.Name = "pnlDetails";
            this.pnlDetails.Size = new System.Drawing.Size(1302, 230);
            this.pnlDetails.TabIndex = 5;
            this.pnlDetails.TabStop = false;
            this.pnlDetails.Enter += new System.EventHandler(this.pnlDetails_Enter);
            // 
            // txtCatIDI
            // 
            this.txtCatIDI.Enabled = false;
            this.txtCatIDI.Location = new System.Drawing.Point(150, 203);
            this.txtCatIDI.Name = "txtCatIDI";
            this.txtCatIDI.ReadOnly = true;
            this.txtCatIDI.Size = new System.Drawing.Size(50, 20);
            this.txtCatIDI.TabIndex = 261;
            this.txtCatIDI.TabStop = false;
            this.txtCatIDI.Tag = "*";
            this.txtCatIDI.Text = "CatID";
            this.txtCatIDI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCatIDI.Visible = false;
            // 
            // txtItemIDI
            // 
            this.txtItemIDI.Enabled = false;
            this.txtItemIDI.Location = new System.Drawing.Point(94, 203);
            this.txtItemIDI.Name = "txtItemIDI";
            this.txtItemIDI.ReadOnly = true;
            this.txtItemIDI.Size = new System.Drawing.Size(50, 20);
            this.txtItemIDI.TabIndex = 260;
            this.txtItemIDI.TabStop = false;
            this.txtItemIDI.Tag = "*";
            this.txtItemIDI.Text = "ItemIDI";
            this.txtItemIDI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtItemIDI.Visible = false;
            //
            // txtCpgI
            // 
            this.txtCpgI.Enabled = false;
            this.txtCpgI.Location = new System.Drawing.Point(30, 204);
            this.txtCpgI.Name = "txtCpgI";
            this.txtCpgI.ReadOnly = true;
            this.txtCpgI.Size = new System.Drawing.Size(50, 20);
            this.txtCpgI.TabIndex = 259;
            this.txtCpgI.TabStop = false;
            this.txtCpgI.Tag = "*";
            this.txtCpgI.Text = "CPGI";
            this.txtCpgI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCpgI.Visible = false;
            // 
            // txtHiddenDiamPiece
            // 
            this.txtHiddenDiamPiece.Location = new System.Drawing.Point(900, 11);
            this.txtHiddenDiamPiece.Name = "txtHiddenDiamPiece";
            this.txtHiddenDiamPiece.Size = new System.Drawing.Size(38, 20);
            this.txtHiddenDiamPiece.TabIndex = 170;
            this.txtHiddenDiamPiece.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtHiddenDiamPiece.Visible = false;
            this.txtHiddenDiamPiece.Leave += new System.EventHandler(this.TextBoxZeroDigit_Leave);
            // 
            // lblDiamonds
            // 
            this.lblDiamonds.AutoSize = true;
            this.lblDiamonds.Location = new System.Drawing.Point(812, 13);
            this.lblDiamonds.Name = "lblDiamonds";
            this.lblDiamonds.Size = new System.Drawing.Size(54, 13);
            this.lblDiamonds.TabIndex = 169;
            this.lblDiamonds.Text = "Diamonds";
            // 
            // txtDiaWt
            // 
            this.txtDiaWt.Enabled = false;
            this.txtDiaWt.Location = new System.Drawing.Point(798, 37);
            this.txtDiaWt.Name = "txtDiaWt";
            this.txtDiaWt.Size = new System.Drawing.Size(78, 20);
            this.txtDiaWt.TabIndex = 6;
            this.txtDiaWt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnpopupDiaWt
            // 
            this.btnpopupDiaWt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnpopupDiaWt.Location = new System.Drawing.Point(879, 38);
            this.btnpopupDiaWt.Name = "btnpopupDiaWt";
            this.btnpopupDiaWt.Size = new System.Drawing.Size(18, 20);
            this.btnpopupDiaWt.TabIndex = 7;
            this.btnpopupDiaWt.UseVisualStyleBackColor = true;
            this.btnpopupDiaWt.Click += new System.EventHandler(this.btnpopupLesswt_Click);
            // 
            // lblRemarks
            // 
            this.lblRemarks.AutoSize = true;
            this.lblRemarks.Location = new System.Drawing.Point(973, 14);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Size = new System.Drawing.Size(49, 13);
            this.lblRemarks.TabIndex = 164;
            this.lblRemarks.Text = "Remarks";
            // 
            // txtRemarks
            // 
            this.txtRemarks.Enabled = false;
            this.txtRemarks.Location = new System.Drawing.Point(900, 38);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(358, 20);
            this.txtRemarks.TabIndex = 8;
            this.txtRemarks.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblIssuePcs
            // 
            this.lblIssuePcs.AutoSize = true;
            this.lblIssuePcs.Location = new System.Drawing.Point(676, 16);
            this.lblIssuePcs.Name = "lblIssuePcs";
            this.lblIssuePcs.Size = new System.Drawing.Size(25, 13);
            this.lblIssuePcs.TabIndex = 162;
            this.lblIssuePcs.Text = "Pcs";
            // 
            // txtPcs
            // 
            this.txtPcs.Location = new System.Drawing.Point(652, 38);
            this.txtPcs.Name = "txtPcs";
            this.txtPcs.Size = new System.Drawing.Size(78, 20);
            this.txtPcs.TabIndex = 4;
            this.txtPcs.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPcs.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForInt);
            this.txtPcs.Leave += new System.EventHandler(this.txtPcs_Leave);
            // 
            // lblBag
            // 
            this.lblBag.AutoSize = true;
            this.lblBag.Location = new System.Drawing.Point(514, 14);
            this.lblBag.Name = "lblBag";
            this.lblBag.Size = new System.Drawing.Size(26, 13);
            this.lblBag.TabIndex = 160;
            this.lblBag.Text = "Bag";
            // 
            // txtBag
            // 
            this.txtBag.Location = new System.Drawing.Point(490, 38);
            this.txtBag.Name = "txtBag";
            this.txtBag.Size = new System.Drawing.Size(78, 20);
            this.txtBag.TabIndex = 2;
            this.txtBag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBag.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForThreeDigit);
            this.txtBag.Leave += new System.EventHandler(this.txtPlastic_Leave);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(22, 203);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(0, 13);
            this.label10.TabIndex = 158;
            this.label10.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pnlDiaWt
            // 
            this.pnlDiaWt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDiaWt.Controls.Add(this.txtDiaItemID);
            this.pnlDiaWt.Controls.Add(this.btnDiaWtSave);
            this.pnlDiaWt.Controls.Add(this.pnlDiaWtEntry);
            this.pnlDiaWt.Controls.Add(this.grdDiaWt);
            this.pnlDiaWt.Controls.Add(this.btnDiaWtClose);
            this.pnlDiaWt.Location = new System.Drawing.Point(201, 97);
            this.pnlDiaWt.Name = "pnlDiaWt";
            this.pnlDiaWt.Size = new System.Drawing.Size(655, 159);
            this.pnlDiaWt.TabIndex = 10;
            this.pnlDiaWt.Visible = false;
            // 
            // txtDiaItemID
            // 
            this.txtDiaItemID.Enabled = false;
            this.txtDiaItemID.Location = new System.Drawing.Point(328, 132);
            this.txtDiaItemID.Name = "txtDiaItemID";
            this.txtDiaItemID.ReadOnly = true;
            this.txtDiaItemID.Size = new System.Drawing.Size(50, 20);
            this.txtDiaItemID.TabIndex = 261;
            this.txtDiaItemID.TabStop = false;
            this.txtDiaItemID.Tag = "*";
            this.txtDiaItemID.Text = "ItemIDI";
            this.txtDiaItemID.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDiaItemID.Visible = false;
            //
            // btnDiaWtSave
            // 
            this.btnDiaWtSave.Location = new System.Drawing.Point(74, 132);
            this.btnDiaWtSave.Name = "btnDiaWtSave";
            this.btnDiaWtSave.Size = new System.Drawing.Size(95, 23);
            this.btnDiaWtSave.TabIndex = 0;
            this.btnDiaWtSave.Tag = "*";
            this.btnDiaWtSave.Text = "Save";
            this.btnDiaWtSave.UseVisualStyleBackColor = true;
            this.btnDiaWtSave.Click += new System.EventHandler(this.btnDiaWtSave_Click);
            // 
            // pnlDiaWtEntry
            // 
            this.pnlDiaWtEntry.Controls.Add(this.txtDiaBagWt);
            this.pnlDiaWtEntry.Controls.Add(this.txtSizeWt);
            this.pnlDiaWtEntry.Controls.Add(this.cmbDiaMina);
            this.pnlDiaWtEntry.Controls.Add(this.cmbDiaSize);
            this.pnlDiaWtEntry.Controls.Add(this.btnAddDetail);
            this.pnlDiaWtEntry.Controls.Add(this.txtDiaPiece);
            this.pnlDiaWtEntry.Controls.Add(this.txtDiaWeight);
            this.pnlDiaWtEntry.Location = new System.Drawing.Point(2, 4);
            this.pnlDiaWtEntry.Name = "pnlDiaWtEntry";
            this.pnlDiaWtEntry.Size = new System.Drawing.Size(650, 34);
            this.pnlDiaWtEntry.TabIndex = 1;
            // 
            // txtDiaBagWt
            // 
            this.txtDiaBagWt.Location = new System.Drawing.Point(472, 7);
            this.txtDiaBagWt.Name = "txtDiaBagWt";
            this.txtDiaBagWt.Size = new System.Drawing.Size(58, 20);
            this.txtDiaBagWt.TabIndex = 7;
            this.txtDiaBagWt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDiaBagWt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForThreeDigit);
            this.txtDiaBagWt.Leave += new System.EventHandler(this.txtDiaBagWt_Leave);
            // 
            // txtSizeWt
            // 
            this.txtSizeWt.Location = new System.Drawing.Point(298, 7);
            this.txtSizeWt.Name = "txtSizeWt";
            this.txtSizeWt.Size = new System.Drawing.Size(51, 20);
            this.txtSizeWt.TabIndex = 1;
            this.txtSizeWt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSizeWt.Leave += new System.EventHandler(this.txtSizeWt_Leave);
            // 
            // cmbDiaMina
            // 
            this.cmbDiaMina.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDiaMina.FormattingEnabled = true;
            this.cmbDiaMina.Items.AddRange(new object[] {
            "White",
            "Black",
            "Color",
            "None"});
            this.cmbDiaMina.Location = new System.Drawing.Point(533, 7);
            this.cmbDiaMina.Name = "cmbDiaMina";
            this.cmbDiaMina.Size = new System.Drawing.Size(85, 21);
            this.cmbDiaMina.TabIndex = 4;
            this.cmbDiaMina.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ComboSearch_KeyUp);
            this.cmbDiaMina.Leave += new System.EventHandler(this.cmbDiaMina_Leave);
            // 
            // cmbDiaSize
            // 
            this.cmbDiaSize.FormattingEnabled = true;
            this.cmbDiaSize.Location = new System.Drawing.Point(3, 6);
            this.cmbDiaSize.Name = "cmbDiaSize";
            this.cmbDiaSize.Size = new System.Drawing.Size(292, 21);
            this.cmbDiaSize.TabIndex = 0;
            this.cmbDiaSize.SelectedIndexChanged += new System.EventHandler(this.cmbDiaSize_SelectedIndexChanged);
            this.cmbDiaSize.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ComboSearch_KeyUp);
            this.cmbDiaSize.Leave += new System.EventHandler(this.cmbDiaWt_Leave);
            // 
            // btnAddDetail
            // 
            this.btnAddDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddDetail.Location = new System.Drawing.Point(622, 7);
            this.btnAddDetail.Name = "btnAddDetail";
            this.btnAddDetail.Size = new System.Drawing.Size(25, 21);
            this.btnAddDetail.TabIndex = 6;
            this.btnAddDetail.UseVisualStyleBackColor = true;
            this.btnAddDetail.Click += new System.EventHandler(this.btnAddDetail_Click);
            // 
            // txtDiaPiece
            // 
            this.txtDiaPiece.Location = new System.Drawing.Point(354, 7);
            this.txtDiaPiece.Name = "txtDiaPiece";
            this.txtDiaPiece.Size = new System.Drawing.Size(52, 20);
            this.txtDiaPiece.TabIndex = 2;
            this.txtDiaPiece.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDiaPiece.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForInt);
            this.txtDiaPiece.Leave += new System.EventHandler(this.txtDiaPiece_Leave);
            // 
            // txtDiaWeight
            // 
            this.txtDiaWeight.Enabled = false;
            this.txtDiaWeight.Location = new System.Drawing.Point(409, 7);
            this.txtDiaWeight.Name = "txtDiaWeight";
            this.txtDiaWeight.Size = new System.Drawing.Size(58, 20);
            this.txtDiaWeight.TabIndex = 3;
            this.txtDiaWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDiaWeight.TextChanged += new System.EventHandler(this.txtDiaWeight_TextChanged);
            this.txtDiaWeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForThreeDigit);
            this.txtDiaWeight.Leave += new System.EventHandler(this.TextBoxThreeDigit_Leave);
            // 
            // grdDiaWt
            // 
            this.grdDiaWt.AllowUserToAddRows = false;
            this.grdDiaWt.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdDiaWt.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcDiaIItemID,
            this.gcDiaSizeID,
            this.Size,
            this.HiddenSizeWt,
            this.No,
            this.Weight,
            this.gcDiaBagWt,
            this.gcMeenaID,
            this.gcMeena,
            this.gcDiaCatID,
            this.gcDiaCostUnitID,
            this.gcDiaWtDel});
            this.grdDiaWt.Location = new System.Drawing.Point(6, 40);
            this.grdDiaWt.Name = "grdDiaWt";
            this.grdDiaWt.ReadOnly = true;
            this.grdDiaWt.RowHeadersVisible = false;
            this.grdDiaWt.Size = new System.Drawing.Size(642, 90);
            this.grdDiaWt.TabIndex = 2;
            this.grdDiaWt.TabStop = false;
            this.grdDiaWt.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDiaWt_CellDoubleClick);
            // 
            // gcDiaIItemID
            // 
            this.gcDiaIItemID.DataPropertyName = "ISID";
            this.gcDiaIItemID.HeaderText = "ISID";
            this.gcDiaIItemID.Name = "gcDiaIItemID";
            this.gcDiaIItemID.ReadOnly = true;
            this.gcDiaIItemID.Visible = false;
            // 
            // gcDiaSizeID
            // 
            this.gcDiaSizeID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDiaSizeID.DataPropertyName = "SizeID";
            this.gcDiaSizeID.HeaderText = "SizeID";
            this.gcDiaSizeID.MinimumWidth = 2;
            this.gcDiaSizeID.Name = "gcDiaSizeID";
            this.gcDiaSizeID.ReadOnly = true;
            this.gcDiaSizeID.Visible = false;
            this.gcDiaSizeID.Width = 2;
            // 
            // Size
            // 
            this.Size.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Size.DataPropertyName = "Size";
            this.Size.HeaderText = "Size";
            this.Size.Name = "Size";
            this.Size.ReadOnly = true;
            // 
            // HiddenSizeWt
            // 
            this.HiddenSizeWt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.HiddenSizeWt.DataPropertyName = "HiddenSizeWt";
            this.HiddenSizeWt.HeaderText = "SizeWt";
            this.HiddenSizeWt.Name = "HiddenSizeWt";
            this.HiddenSizeWt.ReadOnly = true;
            this.HiddenSizeWt.Width = 60;
            // 
            // No
            // 
            this.No.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.No.DataPropertyName = "Piece";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle21.Format = "N0";
            dataGridViewCellStyle21.NullValue = null;
            this.No.DefaultCellStyle = dataGridViewCellStyle21;
            this.No.HeaderText = "Piece";
            this.No.Name = "No";
            this.No.ReadOnly = true;
            this.No.Width = 60;
            // 
            // Weight
            // 
            this.Weight.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Weight.DataPropertyName = "Weight";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle22.NullValue = null;
            this.Weight.DefaultCellStyle = dataGridViewCellStyle22;
            this.Weight.HeaderText = "Total";
            this.Weight.Name = "Weight";
            this.Weight.ReadOnly = true;
            this.Weight.Width = 60;
            // 
            // gcDiaBagWt
            // 
            this.gcDiaBagWt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDiaBagWt.DataPropertyName = "DiaBagWt";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle23.NullValue = "0";
            this.gcDiaBagWt.DefaultCellStyle = dataGridViewCellStyle23;
            this.gcDiaBagWt.HeaderText = "DiaBagWt";
            this.gcDiaBagWt.Name = "gcDiaBagWt";
            this.gcDiaBagWt.ReadOnly = true;
            this.gcDiaBagWt.Width = 65;
            // 
            // gcMeenaID
            // 
            this.gcMeenaID.DataPropertyName = "MeenaID";
            this.gcMeenaID.HeaderText = "MeenaID";
            this.gcMeenaID.Name = "gcMeenaID";
            this.gcMeenaID.ReadOnly = true;
            this.gcMeenaID.Visible = false;
            // 
            // gcMeena
            // 
            this.gcMeena.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcMeena.DataPropertyName = "Meena";
            this.gcMeena.HeaderText = "Meena";
            this.gcMeena.Name = "gcMeena";
            this.gcMeena.ReadOnly = true;
            this.gcMeena.Width = 80;
            // 
            // gcDiaCatID
            // 
            this.gcDiaCatID.DataPropertyName = "CatID";
            this.gcDiaCatID.HeaderText = "CatID";
            this.gcDiaCatID.Name = "gcDiaCatID";
            this.gcDiaCatID.ReadOnly = true;
            this.gcDiaCatID.Visible = false;
            // 
            // gcDiaCostUnitID
            // 
            this.gcDiaCostUnitID.DataPropertyName = "CostUnitID";
            this.gcDiaCostUnitID.HeaderText = "CUI";
            this.gcDiaCostUnitID.Name = "gcDiaCostUnitID";
            this.gcDiaCostUnitID.ReadOnly = true;
            this.gcDiaCostUnitID.Visible = false;
            // 
            // gcDiaWtDel
            // 
            this.gcDiaWtDel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDiaWtDel.HeaderText = "";
            this.gcDiaWtDel.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.gcDiaWtDel.Name = "gcDiaWtDel";
            this.gcDiaWtDel.ReadOnly = true;
            this.gcDiaWtDel.Width = 30;
            // 
            // btnDiaWtClose
            // 
            this.btnDiaWtClose.Location = new System.Drawing.Point(197, 133);
            this.btnDiaWtClose.Name = "btnDiaWtClose";
            this.btnDiaWtClose.Size = new System.Drawing.Size(95, 22);
            this.btnDiaWtClose.TabIndex = 1;
            this.btnDiaWtClose.Tag = "*";
            this.btnDiaWtClose.Text = "Close";
            this.btnDiaWtClose.UseVisualStyleBackColor = true;
            this.btnDiaWtClose.Click += new System.EventHandler(this.btnDiaWtClose_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(1260, 38);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(27, 21);
            this.btnAdd.TabIndex = 9;
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // grdIssue
            // 
            this.grdIssue.AllowUserToAddRows = false;
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle24.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle24.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle24.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle24.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle24.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle24.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdIssue.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle24;
            this.grdIssue.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdIssue.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcDetailsItemID,
            this.gcSrNo,
            this.gcItemID,
            this.gcItem,
            this.gcGross,
            this.gcBag,
            this.gcNet,
            this.gcPcs,
            this.gcUnit,
            this.gcUnitName,
            this.gcDiamPc,
            this.gcDiamonds,
            this.gcRemarks,
            this.gcDiaWtString,
            this.gcDetailsCatID,
            this.gcDetailsCostUnitID,
            this.gcDelete,
            this.gcPrint});
            this.grdIssue.Location = new System.Drawing.Point(12, 65);
            this.grdIssue.Name = "grdIssue";
            this.grdIssue.ReadOnly = true;
            this.grdIssue.RowHeadersVisible = false;
            this.grdIssue.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdIssue.Size = new System.Drawing.Size(1277, 161);
            this.grdIssue.TabIndex = 10;
            this.grdIssue.TabStop = false;
            this.grdIssue.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetail_CellDoubleClick);
            this.grdIssue.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetail_CellDoubleClick);
            // 
            // gcDetailsItemID
            // 
            this.gcDetailsItemID.DataPropertyName = "ISID";
            this.gcDetailsItemID.HeaderText = "ISID";
            this.gcDetailsItemID.Name = "gcDetailsItemID";
            this.gcDetailsItemID.ReadOnly = true;
            this.gcDetailsItemID.Visible = false;
            // 
            // gcSrNo
            // 
            this.gcSrNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcSrNo.DataPropertyName = "SrNo";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.gcSrNo.DefaultCellStyle = dataGridViewCellStyle25;
            this.gcSrNo.HeaderText = "No";
            this.gcSrNo.Name = "gcSrNo";
            this.gcSrNo.ReadOnly = true;
            this.gcSrNo.Width = 50;
            // 
            // gcItemID
            // 
            this.gcItemID.DataPropertyName = "ItemID";
            this.gcItemID.HeaderText = "ItemID";
            this.gcItemID.Name = "gcItemID";
            this.gcItemID.ReadOnly = true;
            this.gcItemID.Visible = false;
            // 
            // gcItem
            // 
            this.gcItem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcItem.DataPropertyName = "ItemName";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gcItem.DefaultCellStyle = dataGridViewCellStyle26;
            this.gcItem.HeaderText = "Item Name";
            this.gcItem.MinimumWidth = 187;
            this.gcItem.Name = "gcItem";
            this.gcItem.ReadOnly = true;
            this.gcItem.Width = 325;
            // 
            // gcGross
            // 
            this.gcGross.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcGross.DataPropertyName = "GrossWt";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle27.NullValue = null;
            this.gcGross.DefaultCellStyle = dataGridViewCellStyle27;
            this.gcGross.HeaderText = "Gross";
            this.gcGross.MinimumWidth = 100;
            this.gcGross.Name = "gcGross";
            this.gcGross.ReadOnly = true;
            // 
            // gcBag
            // 
            this.gcBag.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcBag.DataPropertyName = "BagWt";
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle28.NullValue = null;
            this.gcBag.DefaultCellStyle = dataGridViewCellStyle28;
            this.gcBag.HeaderText = "Bag";
            this.gcBag.MinimumWidth = 85;
            this.gcBag.Name = "gcBag";
            this.gcBag.ReadOnly = true;
            this.gcBag.Width = 85;
            // 
            // gcNet
            // 
            this.gcNet.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcNet.DataPropertyName = "NetWt";
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle29.NullValue = null;
            this.gcNet.DefaultCellStyle = dataGridViewCellStyle29;
            this.gcNet.HeaderText = "Net";
            this.gcNet.MinimumWidth = 80;
            this.gcNet.Name = "gcNet";
            this.gcNet.ReadOnly = true;
            this.gcNet.Width = 80;
            // 
            // gcPcs
            // 
            this.gcPcs.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPcs.DataPropertyName = "Qty";
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle30.NullValue = null;
            this.gcPcs.DefaultCellStyle = dataGridViewCellStyle30;
            this.gcPcs.HeaderText = "Pcs";
            this.gcPcs.MinimumWidth = 80;
            this.gcPcs.Name = "gcPcs";
            this.gcPcs.ReadOnly = true;
            this.gcPcs.Width = 80;
            // 
            // gcUnit
            // 
            this.gcUnit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcUnit.DataPropertyName = "UnitID";
            this.gcUnit.HeaderText = "UnitID";
            this.gcUnit.Name = "gcUnit";
            this.gcUnit.ReadOnly = true;
            this.gcUnit.Visible = false;
            this.gcUnit.Width = 55;
            // 
            // gcUnitName
            // 
            this.gcUnitName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcUnitName.DataPropertyName = "MUName";
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gcUnitName.DefaultCellStyle = dataGridViewCellStyle31;
            this.gcUnitName.HeaderText = "Unit";
            this.gcUnitName.MinimumWidth = 75;
            this.gcUnitName.Name = "gcUnitName";
            this.gcUnitName.ReadOnly = true;
            this.gcUnitName.Width = 75;
            // 
            // gcDiamPc
            // 
            this.gcDiamPc.DataPropertyName = "DiamPc";
            this.gcDiamPc.HeaderText = "DiamPc";
            this.gcDiamPc.Name = "gcDiamPc";
            this.gcDiamPc.ReadOnly = true;
            this.gcDiamPc.Visible = false;
            // 
            // gcDiamonds
            // 
            this.gcDiamonds.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDiamonds.DataPropertyName = "DiamWt";
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle32.NullValue = null;
            this.gcDiamonds.DefaultCellStyle = dataGridViewCellStyle32;
            this.gcDiamonds.HeaderText = "Diamonds";
            this.gcDiamonds.MinimumWidth = 90;
            this.gcDiamonds.Name = "gcDiamonds";
            this.gcDiamonds.ReadOnly = true;
            this.gcDiamonds.Width = 90;
            // 
            // gcRemarks
            // 
            this.gcRemarks.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcRemarks.DataPropertyName = "Remarks";
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gcRemarks.DefaultCellStyle = dataGridViewCellStyle33;
            this.gcRemarks.HeaderText = "Remarks";
            this.gcRemarks.MinimumWidth = 150;
            this.gcRemarks.Name = "gcRemarks";
            this.gcRemarks.ReadOnly = true;
            // 
            // gcDiaWtString
            // 
            this.gcDiaWtString.DataPropertyName = "DiaWtString";
            this.gcDiaWtString.HeaderText = "DiaWtString";
            this.gcDiaWtString.Name = "gcDiaWtString";
            this.gcDiaWtString.ReadOnly = true;
            this.gcDiaWtString.Visible = false;
            // 
            // gcDetailsCatID
            // 
            this.gcDetailsCatID.DataPropertyName = "CatID";
            this.gcDetailsCatID.HeaderText = "CatID";
            this.gcDetailsCatID.Name = "gcDetailsCatID";
            this.gcDetailsCatID.ReadOnly = true;
            this.gcDetailsCatID.Visible = false;
            // 
            // gcDetailsCostUnitID
            // 
            this.gcDetailsCostUnitID.DataPropertyName = "CostUnitID";
            this.gcDetailsCostUnitID.HeaderText = "CUI";
            this.gcDetailsCostUnitID.Name = "gcDetailsCostUnitID";
            this.gcDetailsCostUnitID.ReadOnly = true;
            this.gcDetailsCostUnitID.Visible = false;
            // 
            // gcDelete
            // 
            this.gcDelete.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDelete.HeaderText = "";
            this.gcDelete.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.gcDelete.MinimumWidth = 25;
            this.gcDelete.Name = "gcDelete";
            this.gcDelete.ReadOnly = true;
            this.gcDelete.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.gcDelete.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.gcDelete.Width = 25;
            // 
            // gcPrint
            // 
            this.gcPrint.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPrint.HeaderText = "";
            this.gcPrint.Image = global::FentaNia.LanvaRio.Properties.Resources.print;
            this.gcPrint.MinimumWidth = 25;
            this.gcPrint.Name = "gcPrint";
            this.gcPrint.ReadOnly = true;
            this.gcPrint.Width = 25;
            // 
            // cmbItemNameI
            // 
            this.cmbItemNameI.FormattingEnabled = true;
            this.cmbItemNameI.Location = new System.Drawing.Point(14, 38);
            this.cmbItemNameI.Name = "cmbItemNameI";
            this.cmbItemNameI.Size = new System.Drawing.Size(375, 21);
            this.cmbItemNameI.TabIndex = 0;
            this.cmbItemNameI.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbItemNameI_KeyUp);
            this.cmbItemNameI.Leave += new System.EventHandler(this.cmbItemName_Leave);
            // 
            // lblItemName
            // 
            this.lblItemName.AutoSize = true;
            this.lblItemName.Location = new System.Drawing.Point(148, 14);
            this.lblItemName.Name = "lblItemName";
            this.lblItemName.Size = new System.Drawing.Size(58, 13);
            this.lblItemName.TabIndex = 17;
            this.lblItemName.Text = "Item Name";
            // 
            // lblUnit
            // 
            this.lblUnit.AutoSize = true;
            this.lblUnit.Location = new System.Drawing.Point(752, 14);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Size = new System.Drawing.Size(26, 13);
            this.lblUnit.TabIndex = 20;
            this.lblUnit.Text = "Unit";
            // 
            // cmbUnit
            // 
            this.cmbUnit.FormattingEnabled = true;
            this.cmbUnit.Location = new System.Drawing.Point(734, 37);
            this.cmbUnit.Name = "cmbUnit";
            this.cmbUnit.Size = new System.Drawing.Size(60, 21);
            this.cmbUnit.TabIndex = 5;
            this.cmbUnit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ComboSearch_KeyUp);
            // 
            // lblGross
            // 
            this.lblGross.AutoSize = true;
            this.lblGross.Location = new System.Drawing.Point(429, 14);
            this.lblGross.Name = "lblGross";
            this.lblGross.Size = new System.Drawing.Size(34, 13);
            this.lblGross.TabIndex = 22;
            this.lblGross.Text = "Gross";
            // 
            // txtGross
            // 
            this.txtGross.Location = new System.Drawing.Point(392, 38);
            this.txtGross.Name = "txtGross";
            this.txtGross.Size = new System.Drawing.Size(95, 20);
            this.txtGross.TabIndex = 1;
            this.txtGross.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGross.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForThreeDigit);
            this.txtGross.Leave += new System.EventHandler(this.txtGross_Leave);
            // 
            // lblNet
            // 
            this.lblNet.AutoSize = true;
            this.lblNet.Location = new System.Drawing.Point(601, 16);
            this.lblNet.Name = "lblNet";
            this.lblNet.Size = new System.Drawing.Size(27, 13);
            this.lblNet.TabIndex = 26;
            this.lblNet.Text = "Net ";
            // 
            // txtNet
            // 
            this.txtNet.Enabled = false;
            this.txtNet.Location = new System.Drawing.Point(572, 38);
            this.txtNet.Name = "txtNet";
            this.txtNet.ReadOnly = true;
            this.txtNet.Size = new System.Drawing.Size(78, 20);
            this.txtNet.TabIndex = 3;
            this.txtNet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNet.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForThreeDigit);
            this.txtNet.Leave += new System.EventHandler(this.TextBoxThreeDigit_Leave);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(663, 624);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(95, 23);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // txtTotalGross
            // 
            this.txtTotalGross.BackColor = System.Drawing.SystemColors.Window;
            this.txtTotalGross.Enabled = false;
            this.txtTotalGross.Location = new System.Drawing.Point(411, 301);
            this.txtTotalGross.Name = "txtTotalGross";
            this.txtTotalGross.ReadOnly = true;
            this.txtTotalGross.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTotalGross.Size = new System.Drawing.Size(95, 20);
            this.txtTotalGross.TabIndex = 6;
            this.txtTotalGross.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalGross.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForThreeDigit);
            this.txtTotalGross.Leave += new System.EventHandler(this.TextBoxThreeDigit_Leave);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(551, 628);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(95, 23);
            this.btnSave.TabIndex = 11;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtTotalNet
            // 
            this.txtTotalNet.BackColor = System.Drawing.SystemColors.Window;
            this.txtTotalNet.Enabled = false;
            this.txtTotalNet.Location = new System.Drawing.Point(591, 301);
            this.txtTotalNet.Name = "txtTotalNet";
            this.txtTotalNet.ReadOnly = true;
            this.txtTotalNet.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTotalNet.Size = new System.Drawing.Size(78, 20);
            this.txtTotalNet.TabIndex = 8;
            this.txtTotalNet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalNet.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForThreeDigit);
            this.txtTotalNet.Leave += new System.EventHandler(this.TextBoxThreeDigit_Leave);
            // 
            // txtTotalPcs
            // 
            this.txtTotalPcs.BackColor = System.Drawing.SystemColors.Window;
            this.txtTotalPcs.Enabled = false;
            this.txtTotalPcs.Location = new System.Drawing.Point(671, 301);
            this.txtTotalPcs.Name = "txtTotalPcs";
            this.txtTotalPcs.ReadOnly = true;
            this.txtTotalPcs.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTotalPcs.Size = new System.Drawing.Size(78, 20);
            this.txtTotalPcs.TabIndex = 9;
            this.txtTotalPcs.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // chkReturn
            // 
            this.chkReturn.AutoSize = true;
            this.chkReturn.Location = new System.Drawing.Point(626, 405);
            this.chkReturn.Name = "chkReturn";
            this.chkReturn.Size = new System.Drawing.Size(72, 17);
            this.chkReturn.TabIndex = 8;
            this.chkReturn.Text = "Received";
            this.chkReturn.UseVisualStyleBackColor = true;
            this.chkReturn.CheckedChanged += new System.EventHandler(this.chkReceived_CheckedChanged);
            // 
            // btnAddNew
            // 
            this.btnAddNew.Location = new System.Drawing.Point(31, 684);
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
            this.btnExit.Location = new System.Drawing.Point(364, 688);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(95, 21);
            this.btnExit.TabIndex = 2;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.imgClose_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(132, 684);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(95, 21);
            this.btnPrint.TabIndex = 254;
            this.btnPrint.Text = "Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // cmPrint
            // 
            this.cmPrint.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.withSummaryToolStripMenuItem,
            this.withDiamondSummaryToolStripMenuItem});
            this.cmPrint.Name = "cmPrint";
            this.cmPrint.Size = new System.Drawing.Size(206, 48);
            // 
            // withSummaryToolStripMenuItem
            // 
            this.withSummaryToolStripMenuItem.Name = "withSummaryToolStripMenuItem";
            this.withSummaryToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.withSummaryToolStripMenuItem.Text = "With Summary";
            this.withSummaryToolStripMenuItem.Click += new System.EventHandler(this.withSummaryToolStripMenuItem_Click);
            // 
            // withDiamondSummaryToolStripMenuItem
            // 
            this.withDiamondSummaryToolStripMenuItem.Name = "withDiamondSummaryToolStripMenuItem";
            this.withDiamondSummaryToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.withDiamondSummaryToolStripMenuItem.Text = "With Diamond Summary";
            this.withDiamondSummaryToolStripMenuItem.Click += new System.EventHandler(this.withDiamondSummaryToolStripMenuItem_Click);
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
            this.btnSendSMS.Location = new System.Drawing.Point(232, 681);
            this.btnSendSMS.Name = "btnSendSMS";
            this.btnSendSMS.Size = new System.Drawing.Size(95, 25);
            this.btnSendSMS.TabIndex = 256;
            this.btnSendSMS.Tag = "*";
            this.btnSendSMS.Text = "Send SMS";
            this.btnSendSMS.UseVisualStyleBackColor = true;
            this.btnSendSMS.Visible = false;
            this.btnSendSMS.Click += new System.EventHandler(this.btnSendSMS_Click);
            // 
            // btnWhatsapp
            // 
            this.btnWhatsapp.Enabled = false;
            this.btnWhatsapp.Image = ((System.Drawing.Image)(resources.GetObject("btnWhatsapp.Image")));
            this.btnWhatsapp.Location = new System.Drawing.Point(466, 685);
            this.btnWhatsapp.Name = "btnWhatsapp";
            this.btnWhatsapp.Size = new System.Drawing.Size(95, 24);
            this.btnWhatsapp.TabIndex = 258;
            this.btnWhatsapp.UseVisualStyleBackColor = true;
            this.btnWhatsapp.Click += new System.EventHandler(this.btnWhatsapp_Click);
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
            // frmDiamondFitting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1370, 726);
            this.Controls.Add(this.btnWhatsapp);
            this.Controls.Add(this.btnSendSMS);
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
            this.Name = "frmDiamondFitting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmBarcodeMasterMgmt";
            this.Load += new System.EventHandler(this.frmBarcodeMasterMgmt_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmDiamondFitting_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmDiamondFitting_KeyPress);
            this.pnlSearch.ResumeLayout(false);
            this.pnlSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSearch)).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.gbReceived.ResumeLayout(false);
            this.gbReceived.PerformLayout();
            this.gbIssue.ResumeLayout(false);
            this.gbIssue.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDiaIR)).EndInit();
            this.pnlDetails.ResumeLayout(false);
            this.pnlDetails.PerformLayout();
            this.pnlDiaWt.ResumeLayout(false);
            this.pnlDiaWt.PerformLayout();
            this.pnlDiaWtEntry.ResumeLayout(false);
            this.pnlDiaWtEntry.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDiaWt)).EndInit();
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
            this.cmSMS.ResumeLayout(false);
            this.cmSendWhatsApp.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
