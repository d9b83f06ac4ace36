namespace FentaNia.LanvaRio
{
    partial class frmCompanySetting
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.cmbCopyCompSetFrom = new System.Windows.Forms.ComboBox();
            this.label63 = new System.Windows.Forms.Label();
            this.txtFooter = new System.Windows.Forms.TextBox();
            this.lblFooter = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtBillTitle2 = new System.Windows.Forms.TextBox();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabSetting = new System.Windows.Forms.TabPage();
            this.cmbScrap2 = new System.Windows.Forms.ComboBox();
            this.label47 = new System.Windows.Forms.Label();
            this.cmbWax = new System.Windows.Forms.ComboBox();
            this.lblWax = new System.Windows.Forms.Label();
            this.cmbRubber = new System.Windows.Forms.ComboBox();
            this.lblRubber = new System.Windows.Forms.Label();
            this.cmbRoopu = new System.Windows.Forms.ComboBox();
            this.label31 = new System.Windows.Forms.Label();
            this.cmbCadium = new System.Windows.Forms.ComboBox();
            this.label28 = new System.Windows.Forms.Label();
            this.cmbKatodo = new System.Windows.Forms.ComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.cmbZinc = new System.Windows.Forms.ComboBox();
            this.label30 = new System.Windows.Forms.Label();
            this.cmbCopper = new System.Windows.Forms.ComboBox();
            this.label43 = new System.Windows.Forms.Label();
            this.cmbScrap = new System.Windows.Forms.ComboBox();
            this.label44 = new System.Windows.Forms.Label();
            this.cmbSilver = new System.Windows.Forms.ComboBox();
            this.label45 = new System.Windows.Forms.Label();
            this.pnlSetting = new System.Windows.Forms.Panel();
            this.cmbWhatsAppMessageType = new System.Windows.Forms.ComboBox();
            this.lblWhatsApp = new System.Windows.Forms.Label();
            this.txtUniqueNo = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.cmbAfterBarcodeScanStopIn = new System.Windows.Forms.ComboBox();
            this.label51 = new System.Windows.Forms.Label();
            this.cmbRoundOff = new System.Windows.Forms.ComboBox();
            this.lblRoundOffMethod = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.txtKarigarSMSTemplate = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.txtBillSMSTemplate = new System.Windows.Forms.TextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.txtPSMSTemplate = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.txtRSMSTemplate = new System.Windows.Forms.TextBox();
            this.cmbLabourUnit = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.lblSearch = new System.Windows.Forms.Label();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.grdCompanyFetures = new System.Windows.Forms.DataGridView();
            this.gcIsSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.gcIsSelectForSalesCompany = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.gcIsSelectForCompanyAdmin = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.gcCFID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCFName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDispSeq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcInPro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcInProEasy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcInLite = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcInLiteEasy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcInUlti = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcInUltiEasy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Discription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDescription = new System.Windows.Forms.DataGridViewImageColumn();
            this.tabReportSetting = new System.Windows.Forms.TabPage();
            this.txtPayRec = new System.Windows.Forms.TextBox();
            this.txtStockSummary = new System.Windows.Forms.TextBox();
            this.btnReportFormat = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabBill = new System.Windows.Forms.TabPage();
            this.chkBillReportList = new System.Windows.Forms.CheckedListBox();
            this.txtSearchForBillReport = new System.Windows.Forms.TextBox();
            this.tabPurchase = new System.Windows.Forms.TabPage();
            this.chkPurchaseReportList = new System.Windows.Forms.CheckedListBox();
            this.txtSearchForPurchaseReport = new System.Windows.Forms.TextBox();
            this.tabRawMaterial = new System.Windows.Forms.TabPage();
            this.chkRawMaterialReportList = new System.Windows.Forms.CheckedListBox();
            this.lblReportFormatGoldBill = new System.Windows.Forms.Label();
            this.cmbRawMaterial = new System.Windows.Forms.ComboBox();
            this.label55 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.cmbBarcodeFormate = new System.Windows.Forms.ComboBox();
            this.cmbRoundOffMethod = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.cmbPurchase = new System.Windows.Forms.ComboBox();
            this.label35 = new System.Windows.Forms.Label();
            this.cmbProfit = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.cmbStockSummary = new System.Windows.Forms.ComboBox();
            this.cmbRegisterSummory = new System.Windows.Forms.ComboBox();
            this.cmbRegisterDetails = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.cmbDayBook = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbPayReceipt = new System.Windows.Forms.ComboBox();
            this.cmbOrnamentBook = new System.Windows.Forms.ComboBox();
            this.cmbMetalBook = new System.Windows.Forms.ComboBox();
            this.cmbKarigarIssueReceipt = new System.Windows.Forms.ComboBox();
            this.cmbKarigarAccountSummary = new System.Windows.Forms.ComboBox();
            this.cmbKarigarAccountCompact = new System.Windows.Forms.ComboBox();
            this.cmbItemRegister = new System.Windows.Forms.ComboBox();
            this.cmbItemList = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.cmbAccountDetailsCompact = new System.Windows.Forms.ComboBox();
            this.label42 = new System.Windows.Forms.Label();
            this.cmbContactList = new System.Windows.Forms.ComboBox();
            this.cmbCashBook = new System.Windows.Forms.ComboBox();
            this.cmbBill = new System.Windows.Forms.ComboBox();
            this.cmbAddress = new System.Windows.Forms.ComboBox();
            this.cmbAccountSummary = new System.Windows.Forms.ComboBox();
            this.cmbAccountDetailStatementCrDb = new System.Windows.Forms.ComboBox();
            this.cmbAccountDetailsForAccountDateWise = new System.Windows.Forms.ComboBox();
            this.label39 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.tabAdminSetting = new System.Windows.Forms.TabPage();
            this.cmbEntryTypeInCatalogApp = new System.Windows.Forms.ComboBox();
            this.lblEntryTypeInCatalogApp = new System.Windows.Forms.Label();
            this.cmbItemRateRoundOffMethod = new System.Windows.Forms.ComboBox();
            this.label62 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.txtQtyPerPackSeparator = new System.Windows.Forms.TextBox();
            this.label59 = new System.Windows.Forms.Label();
            this.txtItemCodeLength = new System.Windows.Forms.TextBox();
            this.cmbPackDigit = new System.Windows.Forms.ComboBox();
            this.lblPackDigit = new System.Windows.Forms.Label();
            this.grbPaidFeatures = new System.Windows.Forms.GroupBox();
            this.grdPaidFeatures = new System.Windows.Forms.DataGridView();
            this.gcPFID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPFName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcStartDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPFDelete = new System.Windows.Forms.DataGridViewImageColumn();
            this.btnAddPF = new System.Windows.Forms.Button();
            this.cmbPFName = new System.Windows.Forms.ComboBox();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.dtpStartDate = new System.Windows.Forms.DateTimePicker();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.label57 = new System.Windows.Forms.Label();
            this.cmbBoxPreFixLegth = new System.Windows.Forms.ComboBox();
            this.label58 = new System.Windows.Forms.Label();
            this.cmbBoxNoLength = new System.Windows.Forms.ComboBox();
            this.gbWhatsapp = new System.Windows.Forms.GroupBox();
            this.button3 = new System.Windows.Forms.Button();
            this.btnInfoMaxContact = new System.Windows.Forms.Button();
            this.txtIntervalBetweenWhatsappMsgInDueList = new System.Windows.Forms.TextBox();
            this.txtWhatsappMaximumMsgLimitInDueList = new System.Windows.Forms.TextBox();
            this.lblInterval = new System.Windows.Forms.Label();
            this.lblMaxcontact = new System.Windows.Forms.Label();
            this.cmbPreCostingRateDigit = new System.Windows.Forms.ComboBox();
            this.lblSaleRateDigitType = new System.Windows.Forms.Label();
            this.gbDeactivation = new System.Windows.Forms.GroupBox();
            this.txtRefreshTime = new System.Windows.Forms.TextBox();
            this.cmbAction = new System.Windows.Forms.ComboBox();
            this.lblRefreshTime = new System.Windows.Forms.Label();
            this.lblAction = new System.Windows.Forms.Label();
            this.pnlSuperAdmin = new System.Windows.Forms.Panel();
            this.txtTaxPer = new System.Windows.Forms.TextBox();
            this.lblTaxPer = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.cmbKarToProcessFilter = new System.Windows.Forms.ComboBox();
            this.cmbLabour = new System.Windows.Forms.ComboBox();
            this.cmbAmount = new System.Windows.Forms.ComboBox();
            this.cmbRate = new System.Windows.Forms.ComboBox();
            this.lblabour = new System.Windows.Forms.Label();
            this.lblAmount = new System.Windows.Forms.Label();
            this.lblRate = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.cmbBarcodePrefixType = new System.Windows.Forms.ComboBox();
            this.label46 = new System.Windows.Forms.Label();
            this.cmbCastingOrderCategoryID = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtRemainingMsgForAdmin = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.txtAmountDivideBy = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.txtAmountPer = new System.Windows.Forms.TextBox();
            this.lblPrintAmount = new System.Windows.Forms.Label();
            this.cmbPrintAmount = new System.Windows.Forms.ComboBox();
            this.txtCostPer = new System.Windows.Forms.TextBox();
            this.label53 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.cmbCastingDefaultGroupTypeID = new System.Windows.Forms.ComboBox();
            this.txtRemainingMsg = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.txtSaleRatePer = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtPrefix = new System.Windows.Forms.TextBox();
            this.tabTerminology = new System.Windows.Forms.TabPage();
            this.grdDetails = new System.Windows.Forms.DataGridView();
            this.gcTermID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTermType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTermName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTermNameGuj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTermNameHindi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTermNameMarathi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCompID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabFileUpload = new System.Windows.Forms.TabPage();
            this.txtImageBaseUrl = new System.Windows.Forms.TextBox();
            this.lblImageBaseUrl = new System.Windows.Forms.Label();
            this.txtFTPPWD = new System.Windows.Forms.TextBox();
            this.lblFTPPWD = new System.Windows.Forms.Label();
            this.txtFTPUN = new System.Windows.Forms.TextBox();
            this.lblFTPUN = new System.Windows.Forms.Label();
            this.txtFTPURL = new System.Windows.Forms.TextBox();
            this.lblFTPURL = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtRoundOffBase = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtPayButTitle = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtRecButTitle = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtDbTerm = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtCrTerm = new System.Windows.Forms.TextBox();
            this.cmbCompanyName = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtBillTitle1 = new System.Windows.Forms.TextBox();
            this.lblItemGroupName = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnAddNew = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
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
            this.pnlMain.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabSetting.SuspendLayout();
            this.pnlSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCompanyFetures)).BeginInit();
            this.tabReportSetting.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabBill.SuspendLayout();
            this.tabPurchase.SuspendLayout();
            this.tabRawMaterial.SuspendLayout();
            this.tabAdminSetting.SuspendLayout();
            this.grbPaidFeatures.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPaidFeatures)).BeginInit();
            this.gbWhatsapp.SuspendLayout();
            this.gbDeactivation.SuspendLayout();
            this.pnlSuperAdmin.SuspendLayout();
            this.tabTerminology.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetails)).BeginInit();
            this.tabFileUpload.SuspendLayout();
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
            this.pnlMain.Controls.Add(this.cmbCopyCompSetFrom);
            this.pnlMain.Controls.Add(this.label63);
            this.pnlMain.Controls.Add(this.txtFooter);
            this.pnlMain.Controls.Add(this.lblFooter);
            this.pnlMain.Controls.Add(this.label2);
            this.pnlMain.Controls.Add(this.txtBillTitle2);
            this.pnlMain.Controls.Add(this.tabControl);
            this.pnlMain.Controls.Add(this.label7);
            this.pnlMain.Controls.Add(this.txtRoundOffBase);
            this.pnlMain.Controls.Add(this.label6);
            this.pnlMain.Controls.Add(this.txtPayButTitle);
            this.pnlMain.Controls.Add(this.label5);
            this.pnlMain.Controls.Add(this.txtRecButTitle);
            this.pnlMain.Controls.Add(this.label4);
            this.pnlMain.Controls.Add(this.txtDbTerm);
            this.pnlMain.Controls.Add(this.label3);
            this.pnlMain.Controls.Add(this.txtCrTerm);
            this.pnlMain.Controls.Add(this.cmbCompanyName);
            this.pnlMain.Controls.Add(this.label1);
            this.pnlMain.Controls.Add(this.txtBillTitle1);
            this.pnlMain.Controls.Add(this.lblItemGroupName);
            this.pnlMain.Controls.Add(this.btnCancel);
            this.pnlMain.Controls.Add(this.btnSave);
            this.pnlMain.Location = new System.Drawing.Point(3, 27);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1378, 650);
            this.pnlMain.TabIndex = 1;
            this.pnlMain.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMain_Paint);
            // 
            // cmbCopyCompSetFrom
            // 
            this.cmbCopyCompSetFrom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCopyCompSetFrom.DropDownWidth = 500;
            this.cmbCopyCompSetFrom.FormattingEnabled = true;
            this.cmbCopyCompSetFrom.Items.AddRange(new object[] {
            "Process To Karigar",
            "Karigar To Process",
            "Both"});
            this.cmbCopyCompSetFrom.Location = new System.Drawing.Point(569, 4);
            this.cmbCopyCompSetFrom.Name = "cmbCopyCompSetFrom";
            this.cmbCopyCompSetFrom.Size = new System.Drawing.Size(174, 21);
            this.cmbCopyCompSetFrom.TabIndex = 577;
            this.cmbCopyCompSetFrom.Leave += new System.EventHandler(this.cmbCopyCompSetFrom_Leave);
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(388, 8);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(140, 13);
            this.label63.TabIndex = 576;
            this.label63.Text = "Copy Setting From Company";
            // 
            // txtFooter
            // 
            this.txtFooter.Location = new System.Drawing.Point(152, 84);
            this.txtFooter.MaxLength = 1000;
            this.txtFooter.Name = "txtFooter";
            this.txtFooter.Size = new System.Drawing.Size(906, 20);
            this.txtFooter.TabIndex = 56;
            this.txtFooter.Tag = "*";
            // 
            // lblFooter
            // 
            this.lblFooter.AutoSize = true;
            this.lblFooter.Location = new System.Drawing.Point(20, 88);
            this.lblFooter.Name = "lblFooter";
            this.lblFooter.Size = new System.Drawing.Size(53, 13);
            this.lblFooter.TabIndex = 55;
            this.lblFooter.Text = "Bill Footer";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 61);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 13);
            this.label2.TabIndex = 53;
            this.label2.Text = "Bill Title 2";
            // 
            // txtBillTitle2
            // 
            this.txtBillTitle2.Location = new System.Drawing.Point(152, 57);
            this.txtBillTitle2.MaxLength = 1000;
            this.txtBillTitle2.Name = "txtBillTitle2";
            this.txtBillTitle2.Size = new System.Drawing.Size(906, 20);
            this.txtBillTitle2.TabIndex = 52;
            this.txtBillTitle2.Tag = "*";
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabSetting);
            this.tabControl.Controls.Add(this.tabReportSetting);
            this.tabControl.Controls.Add(this.tabAdminSetting);
            this.tabControl.Controls.Add(this.tabTerminology);
            this.tabControl.Controls.Add(this.tabFileUpload);
            this.tabControl.Location = new System.Drawing.Point(23, 118);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(1333, 504);
            this.tabControl.TabIndex = 51;
            // 
            // tabSetting
            // 
            this.tabSetting.Controls.Add(this.cmbScrap2);
            this.tabSetting.Controls.Add(this.label47);
            this.tabSetting.Controls.Add(this.cmbWax);
            this.tabSetting.Controls.Add(this.lblWax);
            this.tabSetting.Controls.Add(this.cmbRubber);
            this.tabSetting.Controls.Add(this.lblRubber);
            this.tabSetting.Controls.Add(this.cmbRoopu);
            this.tabSetting.Controls.Add(this.label31);
            this.tabSetting.Controls.Add(this.cmbCadium);
            this.tabSetting.Controls.Add(this.label28);
            this.tabSetting.Controls.Add(this.cmbKatodo);
            this.tabSetting.Controls.Add(this.label27);
            this.tabSetting.Controls.Add(this.cmbZinc);
            this.tabSetting.Controls.Add(this.label30);
            this.tabSetting.Controls.Add(this.cmbCopper);
            this.tabSetting.Controls.Add(this.label43);
            this.tabSetting.Controls.Add(this.cmbScrap);
            this.tabSetting.Controls.Add(this.label44);
            this.tabSetting.Controls.Add(this.cmbSilver);
            this.tabSetting.Controls.Add(this.label45);
            this.tabSetting.Controls.Add(this.pnlSetting);
            this.tabSetting.Controls.Add(this.lblSearch);
            this.tabSetting.Controls.Add(this.txtSearch);
            this.tabSetting.Controls.Add(this.grdCompanyFetures);
            this.tabSetting.Location = new System.Drawing.Point(4, 22);
            this.tabSetting.Name = "tabSetting";
            this.tabSetting.Padding = new System.Windows.Forms.Padding(3);
            this.tabSetting.Size = new System.Drawing.Size(1325, 478);
            this.tabSetting.TabIndex = 0;
            this.tabSetting.Text = "Setting";
            this.tabSetting.UseVisualStyleBackColor = true;
            // 
            // cmbScrap2
            // 
            this.cmbScrap2.FormattingEnabled = true;
            this.cmbScrap2.Location = new System.Drawing.Point(1172, 100);
            this.cmbScrap2.Name = "cmbScrap2";
            this.cmbScrap2.Size = new System.Drawing.Size(140, 21);
            this.cmbScrap2.TabIndex = 530;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(1098, 105);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(44, 13);
            this.label47.TabIndex = 529;
            this.label47.Text = "Scrap 2";
            // 
            // cmbWax
            // 
            this.cmbWax.FormattingEnabled = true;
            this.cmbWax.Location = new System.Drawing.Point(1172, 42);
            this.cmbWax.Name = "cmbWax";
            this.cmbWax.Size = new System.Drawing.Size(140, 21);
            this.cmbWax.TabIndex = 525;
            // 
            // lblWax
            // 
            this.lblWax.AutoSize = true;
            this.lblWax.Location = new System.Drawing.Point(1098, 47);
            this.lblWax.Name = "lblWax";
            this.lblWax.Size = new System.Drawing.Size(29, 13);
            this.lblWax.TabIndex = 526;
            this.lblWax.Text = "Wax";
            // 
            // cmbRubber
            // 
            this.cmbRubber.FormattingEnabled = true;
            this.cmbRubber.Location = new System.Drawing.Point(1172, 13);
            this.cmbRubber.Name = "cmbRubber";
            this.cmbRubber.Size = new System.Drawing.Size(140, 21);
            this.cmbRubber.TabIndex = 521;
            // 
            // lblRubber
            // 
            this.lblRubber.AutoSize = true;
            this.lblRubber.Location = new System.Drawing.Point(1098, 17);
            this.lblRubber.Name = "lblRubber";
            this.lblRubber.Size = new System.Drawing.Size(42, 13);
            this.lblRubber.TabIndex = 522;
            this.lblRubber.Text = "Rubber";
            // 
            // cmbRoopu
            // 
            this.cmbRoopu.FormattingEnabled = true;
            this.cmbRoopu.Location = new System.Drawing.Point(1172, 272);
            this.cmbRoopu.Name = "cmbRoopu";
            this.cmbRoopu.Size = new System.Drawing.Size(140, 21);
            this.cmbRoopu.TabIndex = 509;
            this.cmbRoopu.Visible = false;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(1098, 277);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(39, 13);
            this.label31.TabIndex = 520;
            this.label31.Text = "Roopu";
            this.label31.Visible = false;
            // 
            // cmbCadium
            // 
            this.cmbCadium.FormattingEnabled = true;
            this.cmbCadium.Location = new System.Drawing.Point(1172, 214);
            this.cmbCadium.Name = "cmbCadium";
            this.cmbCadium.Size = new System.Drawing.Size(140, 21);
            this.cmbCadium.TabIndex = 517;
            this.cmbCadium.Visible = false;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(1098, 219);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(42, 13);
            this.label28.TabIndex = 519;
            this.label28.Text = "Cadium";
            this.label28.Visible = false;
            // 
            // cmbKatodo
            // 
            this.cmbKatodo.FormattingEnabled = true;
            this.cmbKatodo.Location = new System.Drawing.Point(1172, 185);
            this.cmbKatodo.Name = "cmbKatodo";
            this.cmbKatodo.Size = new System.Drawing.Size(140, 21);
            this.cmbKatodo.TabIndex = 515;
            this.cmbKatodo.Visible = false;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(1098, 190);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(41, 13);
            this.label27.TabIndex = 518;
            this.label27.Text = "Katodo";
            this.label27.Visible = false;
            // 
            // cmbZinc
            // 
            this.cmbZinc.FormattingEnabled = true;
            this.cmbZinc.Location = new System.Drawing.Point(1172, 156);
            this.cmbZinc.Name = "cmbZinc";
            this.cmbZinc.Size = new System.Drawing.Size(140, 21);
            this.cmbZinc.TabIndex = 514;
            this.cmbZinc.Visible = false;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(1098, 161);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(28, 13);
            this.label30.TabIndex = 516;
            this.label30.Text = "Zinc";
            this.label30.Visible = false;
            // 
            // cmbCopper
            // 
            this.cmbCopper.FormattingEnabled = true;
            this.cmbCopper.Location = new System.Drawing.Point(1172, 127);
            this.cmbCopper.Name = "cmbCopper";
            this.cmbCopper.Size = new System.Drawing.Size(140, 21);
            this.cmbCopper.TabIndex = 512;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(1098, 132);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(41, 13);
            this.label43.TabIndex = 513;
            this.label43.Text = "Copper";
            // 
            // cmbScrap
            // 
            this.cmbScrap.FormattingEnabled = true;
            this.cmbScrap.Location = new System.Drawing.Point(1172, 73);
            this.cmbScrap.Name = "cmbScrap";
            this.cmbScrap.Size = new System.Drawing.Size(140, 21);
            this.cmbScrap.TabIndex = 511;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(1098, 78);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(44, 13);
            this.label44.TabIndex = 510;
            this.label44.Text = "Scrap 1";
            // 
            // cmbSilver
            // 
            this.cmbSilver.FormattingEnabled = true;
            this.cmbSilver.Location = new System.Drawing.Point(1172, 243);
            this.cmbSilver.Name = "cmbSilver";
            this.cmbSilver.Size = new System.Drawing.Size(140, 21);
            this.cmbSilver.TabIndex = 508;
            this.cmbSilver.Visible = false;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(1098, 248);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(33, 13);
            this.label45.TabIndex = 507;
            this.label45.Text = "Silver";
            this.label45.Visible = false;
            // 
            // pnlSetting
            // 
            this.pnlSetting.AutoScroll = true;
            this.pnlSetting.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSetting.Controls.Add(this.cmbWhatsAppMessageType);
            this.pnlSetting.Controls.Add(this.lblWhatsApp);
            this.pnlSetting.Controls.Add(this.txtUniqueNo);
            this.pnlSetting.Controls.Add(this.label25);
            this.pnlSetting.Controls.Add(this.cmbAfterBarcodeScanStopIn);
            this.pnlSetting.Controls.Add(this.label51);
            this.pnlSetting.Controls.Add(this.cmbRoundOff);
            this.pnlSetting.Controls.Add(this.lblRoundOffMethod);
            this.pnlSetting.Controls.Add(this.label52);
            this.pnlSetting.Controls.Add(this.txtKarigarSMSTemplate);
            this.pnlSetting.Controls.Add(this.label50);
            this.pnlSetting.Controls.Add(this.txtBillSMSTemplate);
            this.pnlSetting.Controls.Add(this.label49);
            this.pnlSetting.Controls.Add(this.txtPSMSTemplate);
            this.pnlSetting.Controls.Add(this.label48);
            this.pnlSetting.Controls.Add(this.txtRSMSTemplate);
            this.pnlSetting.Controls.Add(this.cmbLabourUnit);
            this.pnlSetting.Controls.Add(this.label18);
            this.pnlSetting.Location = new System.Drawing.Point(517, 7);
            this.pnlSetting.Name = "pnlSetting";
            this.pnlSetting.Size = new System.Drawing.Size(473, 466);
            this.pnlSetting.TabIndex = 475;
            // 
            // cmbWhatsAppMessageType
            // 
            this.cmbWhatsAppMessageType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWhatsAppMessageType.FormattingEnabled = true;
            this.cmbWhatsAppMessageType.Items.AddRange(new object[] {
            "Both",
            "Only Message",
            "Only PDF"});
            this.cmbWhatsAppMessageType.Location = new System.Drawing.Point(199, 122);
            this.cmbWhatsAppMessageType.Name = "cmbWhatsAppMessageType";
            this.cmbWhatsAppMessageType.Size = new System.Drawing.Size(132, 21);
            this.cmbWhatsAppMessageType.TabIndex = 537;
            // 
            // lblWhatsApp
            // 
            this.lblWhatsApp.AutoSize = true;
            this.lblWhatsApp.Location = new System.Drawing.Point(10, 127);
            this.lblWhatsApp.Name = "lblWhatsApp";
            this.lblWhatsApp.Size = new System.Drawing.Size(130, 13);
            this.lblWhatsApp.TabIndex = 536;
            this.lblWhatsApp.Text = "WhatsApp Message Type";
            // 
            // txtUniqueNo
            // 
            this.txtUniqueNo.Location = new System.Drawing.Point(199, 7);
            this.txtUniqueNo.MaxLength = 1000;
            this.txtUniqueNo.Name = "txtUniqueNo";
            this.txtUniqueNo.Size = new System.Drawing.Size(132, 20);
            this.txtUniqueNo.TabIndex = 535;
            this.txtUniqueNo.Tag = "*";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(10, 11);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(61, 13);
            this.label25.TabIndex = 534;
            this.label25.Text = "Unique No.";
            // 
            // cmbAfterBarcodeScanStopIn
            // 
            this.cmbAfterBarcodeScanStopIn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAfterBarcodeScanStopIn.FormattingEnabled = true;
            this.cmbAfterBarcodeScanStopIn.Items.AddRange(new object[] {
            "Packet",
            "Rate"});
            this.cmbAfterBarcodeScanStopIn.Location = new System.Drawing.Point(199, 93);
            this.cmbAfterBarcodeScanStopIn.Name = "cmbAfterBarcodeScanStopIn";
            this.cmbAfterBarcodeScanStopIn.Size = new System.Drawing.Size(132, 21);
            this.cmbAfterBarcodeScanStopIn.TabIndex = 533;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(10, 98);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(137, 13);
            this.label51.TabIndex = 532;
            this.label51.Text = "After Barcode Scan Stop In";
            // 
            // cmbRoundOff
            // 
            this.cmbRoundOff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRoundOff.FormattingEnabled = true;
            this.cmbRoundOff.Items.AddRange(new object[] {
            "None",
            "25%",
            "50%"});
            this.cmbRoundOff.Location = new System.Drawing.Point(199, 64);
            this.cmbRoundOff.Name = "cmbRoundOff";
            this.cmbRoundOff.Size = new System.Drawing.Size(132, 21);
            this.cmbRoundOff.TabIndex = 531;
            // 
            // lblRoundOffMethod
            // 
            this.lblRoundOffMethod.AutoSize = true;
            this.lblRoundOffMethod.Location = new System.Drawing.Point(10, 67);
            this.lblRoundOffMethod.Name = "lblRoundOffMethod";
            this.lblRoundOffMethod.Size = new System.Drawing.Size(95, 13);
            this.lblRoundOffMethod.TabIndex = 530;
            this.lblRoundOffMethod.Text = "Round Off Method";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(10, 253);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(113, 13);
            this.label52.TabIndex = 528;
            this.label52.Text = "Karigar SMS Template";
            // 
            // txtKarigarSMSTemplate
            // 
            this.txtKarigarSMSTemplate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtKarigarSMSTemplate.Location = new System.Drawing.Point(199, 218);
            this.txtKarigarSMSTemplate.Multiline = true;
            this.txtKarigarSMSTemplate.Name = "txtKarigarSMSTemplate";
            this.txtKarigarSMSTemplate.Size = new System.Drawing.Size(244, 77);
            this.txtKarigarSMSTemplate.TabIndex = 529;
            this.txtKarigarSMSTemplate.Tag = "*";
            this.txtKarigarSMSTemplate.Text = "A Karigar <Receipt> No:<Num> generated from <Company> Net:<NetWt> Qty:<Qty> Amoun" +
    "t: <Amount>";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(10, 406);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(93, 13);
            this.label50.TabIndex = 526;
            this.label50.Text = "Bill SMS Template";
            // 
            // txtBillSMSTemplate
            // 
            this.txtBillSMSTemplate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBillSMSTemplate.Location = new System.Drawing.Point(199, 368);
            this.txtBillSMSTemplate.Multiline = true;
            this.txtBillSMSTemplate.Name = "txtBillSMSTemplate";
            this.txtBillSMSTemplate.Size = new System.Drawing.Size(244, 77);
            this.txtBillSMSTemplate.TabIndex = 527;
            this.txtBillSMSTemplate.Tag = "*";
            this.txtBillSMSTemplate.Text = "Dear Sir,By your order,goods as per bill of Rs.<Amount> has been dispatched on <D" +
    "ate> in,<Company>, Mo. <Mob>";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(10, 336);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(121, 13);
            this.label49.TabIndex = 524;
            this.label49.Text = "Payment SMS Template";
            // 
            // txtPSMSTemplate
            // 
            this.txtPSMSTemplate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPSMSTemplate.Location = new System.Drawing.Point(199, 300);
            this.txtPSMSTemplate.Multiline = true;
            this.txtPSMSTemplate.Name = "txtPSMSTemplate";
            this.txtPSMSTemplate.Size = new System.Drawing.Size(244, 63);
            this.txtPSMSTemplate.TabIndex = 525;
            this.txtPSMSTemplate.Tag = "*";
            this.txtPSMSTemplate.Text = "Dear Sir,Cash Payment,of Rs.<Amount>is Paid from <Date>Dt.<Company>,Mo.<Mob>";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(10, 176);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(117, 13);
            this.label48.TabIndex = 520;
            this.label48.Text = "Receipt SMS Template";
            // 
            // txtRSMSTemplate
            // 
            this.txtRSMSTemplate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRSMSTemplate.Location = new System.Drawing.Point(199, 150);
            this.txtRSMSTemplate.Multiline = true;
            this.txtRSMSTemplate.Name = "txtRSMSTemplate";
            this.txtRSMSTemplate.Size = new System.Drawing.Size(244, 63);
            this.txtRSMSTemplate.TabIndex = 523;
            this.txtRSMSTemplate.Tag = "*";
            this.txtRSMSTemplate.Text = "Dear Sir,Cash Receipt,of Rs.<Amount>is received from <Date>Dt.<Company>,Mo.<Mob>";
            // 
            // cmbLabourUnit
            // 
            this.cmbLabourUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLabourUnit.FormattingEnabled = true;
            this.cmbLabourUnit.Location = new System.Drawing.Point(199, 35);
            this.cmbLabourUnit.Name = "cmbLabourUnit";
            this.cmbLabourUnit.Size = new System.Drawing.Size(132, 21);
            this.cmbLabourUnit.TabIndex = 522;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(10, 39);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(99, 13);
            this.label18.TabIndex = 521;
            this.label18.Text = "Default Labour Unit";
            // 
            // lblSearch
            // 
            this.lblSearch.AutoSize = true;
            this.lblSearch.Location = new System.Drawing.Point(10, 12);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(41, 13);
            this.lblSearch.TabIndex = 474;
            this.lblSearch.Text = "Search";
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(191, 7);
            this.txtSearch.MaxLength = 200;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(308, 20);
            this.txtSearch.TabIndex = 473;
            this.txtSearch.Tag = "*";
            this.txtSearch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyUp);
            this.txtSearch.Leave += new System.EventHandler(this.txtSearch_Leave);
            // 
            // grdCompanyFetures
            // 
            this.grdCompanyFetures.AllowUserToAddRows = false;
            this.grdCompanyFetures.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdCompanyFetures.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdCompanyFetures.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.grdCompanyFetures.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdCompanyFetures.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcIsSelect,
            this.gcIsSelectForSalesCompany,
            this.gcIsSelectForCompanyAdmin,
            this.gcCFID,
            this.gcCFName,
            this.gcDispSeq,
            this.gcInPro,
            this.gcInProEasy,
            this.gcInLite,
            this.gcInLiteEasy,
            this.gcInUlti,
            this.gcInUltiEasy,
            this.Discription,
            this.gcDescription});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdCompanyFetures.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdCompanyFetures.Location = new System.Drawing.Point(10, 36);
            this.grdCompanyFetures.Name = "grdCompanyFetures";
            this.grdCompanyFetures.RowHeadersVisible = false;
            this.grdCompanyFetures.Size = new System.Drawing.Size(491, 436);
            this.grdCompanyFetures.TabIndex = 472;
            this.grdCompanyFetures.TabStop = false;
            this.grdCompanyFetures.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdCompanyFetures_CellClick);
            this.grdCompanyFetures.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.grdCompanyFetures_CellFormatting);
            // 
            // gcIsSelect
            // 
            this.gcIsSelect.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcIsSelect.DataPropertyName = "IsSelectForSuperAdmin";
            this.gcIsSelect.FalseValue = "0";
            this.gcIsSelect.HeaderText = "Super Admin";
            this.gcIsSelect.Name = "gcIsSelect";
            this.gcIsSelect.TrueValue = "1";
            this.gcIsSelect.Visible = false;
            this.gcIsSelect.Width = 75;
            // 
            // gcIsSelectForSalesCompany
            // 
            this.gcIsSelectForSalesCompany.DataPropertyName = "IsSelectForSalesCompany";
            this.gcIsSelectForSalesCompany.FalseValue = "0";
            this.gcIsSelectForSalesCompany.HeaderText = "Sales Admin";
            this.gcIsSelectForSalesCompany.Name = "gcIsSelectForSalesCompany";
            this.gcIsSelectForSalesCompany.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.gcIsSelectForSalesCompany.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.gcIsSelectForSalesCompany.TrueValue = "1";
            this.gcIsSelectForSalesCompany.Visible = false;
            this.gcIsSelectForSalesCompany.Width = 75;
            // 
            // gcIsSelectForCompanyAdmin
            // 
            this.gcIsSelectForCompanyAdmin.DataPropertyName = "IsSelectForCompanyAdmin";
            this.gcIsSelectForCompanyAdmin.FalseValue = "0";
            this.gcIsSelectForCompanyAdmin.HeaderText = "Company Admin";
            this.gcIsSelectForCompanyAdmin.Name = "gcIsSelectForCompanyAdmin";
            this.gcIsSelectForCompanyAdmin.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.gcIsSelectForCompanyAdmin.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.gcIsSelectForCompanyAdmin.TrueValue = "1";
            this.gcIsSelectForCompanyAdmin.Visible = false;
            this.gcIsSelectForCompanyAdmin.Width = 75;
            // 
            // gcCFID
            // 
            this.gcCFID.DataPropertyName = "CFID";
            this.gcCFID.HeaderText = "CFID";
            this.gcCFID.Name = "gcCFID";
            this.gcCFID.Visible = false;
            // 
            // gcCFName
            // 
            this.gcCFName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcCFName.DataPropertyName = "CFName";
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcCFName.DefaultCellStyle = dataGridViewCellStyle3;
            this.gcCFName.HeaderText = "Company Feature";
            this.gcCFName.MinimumWidth = 60;
            this.gcCFName.Name = "gcCFName";
            this.gcCFName.ReadOnly = true;
            // 
            // gcDispSeq
            // 
            this.gcDispSeq.DataPropertyName = "DispSeq";
            this.gcDispSeq.HeaderText = "DispSeq";
            this.gcDispSeq.Name = "gcDispSeq";
            this.gcDispSeq.Visible = false;
            // 
            // gcInPro
            // 
            this.gcInPro.DataPropertyName = "InPro";
            this.gcInPro.HeaderText = "InPro";
            this.gcInPro.Name = "gcInPro";
            this.gcInPro.Visible = false;
            // 
            // gcInProEasy
            // 
            this.gcInProEasy.DataPropertyName = "InProEasy";
            this.gcInProEasy.HeaderText = "InProEasy";
            this.gcInProEasy.Name = "gcInProEasy";
            this.gcInProEasy.Visible = false;
            // 
            // gcInLite
            // 
            this.gcInLite.DataPropertyName = "InLite";
            this.gcInLite.HeaderText = "InLite";
            this.gcInLite.Name = "gcInLite";
            this.gcInLite.Visible = false;
            // 
            // gcInLiteEasy
            // 
            this.gcInLiteEasy.DataPropertyName = "InLiteEasy";
            this.gcInLiteEasy.HeaderText = "InLiteEasy";
            this.gcInLiteEasy.Name = "gcInLiteEasy";
            this.gcInLiteEasy.Visible = false;
            // 
            // gcInUlti
            // 
            this.gcInUlti.DataPropertyName = "InUlti";
            this.gcInUlti.HeaderText = "InUlti";
            this.gcInUlti.Name = "gcInUlti";
            this.gcInUlti.Visible = false;
            // 
            // gcInUltiEasy
            // 
            this.gcInUltiEasy.DataPropertyName = "InUltiEasy";
            this.gcInUltiEasy.HeaderText = "InUltiEasy";
            this.gcInUltiEasy.Name = "gcInUltiEasy";
            this.gcInUltiEasy.Visible = false;
            // 
            // Discription
            // 
            this.Discription.DataPropertyName = "Description";
            this.Discription.HeaderText = "Description";
            this.Discription.Name = "Discription";
            this.Discription.Visible = false;
            // 
            // gcDescription
            // 
            this.gcDescription.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDescription.HeaderText = "";
            this.gcDescription.Image = global::FentaNia.LanvaRio.Properties.Resources.Info_Button;
            this.gcDescription.Name = "gcDescription";
            this.gcDescription.Width = 35;
            // 
            // tabReportSetting
            // 
            this.tabReportSetting.Controls.Add(this.txtPayRec);
            this.tabReportSetting.Controls.Add(this.txtStockSummary);
            this.tabReportSetting.Controls.Add(this.btnReportFormat);
            this.tabReportSetting.Controls.Add(this.tabControl1);
            this.tabReportSetting.Controls.Add(this.cmbRawMaterial);
            this.tabReportSetting.Controls.Add(this.label55);
            this.tabReportSetting.Controls.Add(this.label26);
            this.tabReportSetting.Controls.Add(this.cmbBarcodeFormate);
            this.tabReportSetting.Controls.Add(this.cmbRoundOffMethod);
            this.tabReportSetting.Controls.Add(this.label21);
            this.tabReportSetting.Controls.Add(this.cmbPurchase);
            this.tabReportSetting.Controls.Add(this.label35);
            this.tabReportSetting.Controls.Add(this.cmbProfit);
            this.tabReportSetting.Controls.Add(this.label17);
            this.tabReportSetting.Controls.Add(this.cmbStockSummary);
            this.tabReportSetting.Controls.Add(this.cmbRegisterSummory);
            this.tabReportSetting.Controls.Add(this.cmbRegisterDetails);
            this.tabReportSetting.Controls.Add(this.label22);
            this.tabReportSetting.Controls.Add(this.label23);
            this.tabReportSetting.Controls.Add(this.label24);
            this.tabReportSetting.Controls.Add(this.cmbDayBook);
            this.tabReportSetting.Controls.Add(this.label8);
            this.tabReportSetting.Controls.Add(this.cmbPayReceipt);
            this.tabReportSetting.Controls.Add(this.cmbOrnamentBook);
            this.tabReportSetting.Controls.Add(this.cmbMetalBook);
            this.tabReportSetting.Controls.Add(this.cmbKarigarIssueReceipt);
            this.tabReportSetting.Controls.Add(this.cmbKarigarAccountSummary);
            this.tabReportSetting.Controls.Add(this.cmbKarigarAccountCompact);
            this.tabReportSetting.Controls.Add(this.cmbItemRegister);
            this.tabReportSetting.Controls.Add(this.cmbItemList);
            this.tabReportSetting.Controls.Add(this.label9);
            this.tabReportSetting.Controls.Add(this.label10);
            this.tabReportSetting.Controls.Add(this.label11);
            this.tabReportSetting.Controls.Add(this.label12);
            this.tabReportSetting.Controls.Add(this.label13);
            this.tabReportSetting.Controls.Add(this.label14);
            this.tabReportSetting.Controls.Add(this.label15);
            this.tabReportSetting.Controls.Add(this.label16);
            this.tabReportSetting.Controls.Add(this.cmbAccountDetailsCompact);
            this.tabReportSetting.Controls.Add(this.label42);
            this.tabReportSetting.Controls.Add(this.cmbContactList);
            this.tabReportSetting.Controls.Add(this.cmbCashBook);
            this.tabReportSetting.Controls.Add(this.cmbBill);
            this.tabReportSetting.Controls.Add(this.cmbAddress);
            this.tabReportSetting.Controls.Add(this.cmbAccountSummary);
            this.tabReportSetting.Controls.Add(this.cmbAccountDetailStatementCrDb);
            this.tabReportSetting.Controls.Add(this.cmbAccountDetailsForAccountDateWise);
            this.tabReportSetting.Controls.Add(this.label39);
            this.tabReportSetting.Controls.Add(this.label40);
            this.tabReportSetting.Controls.Add(this.label41);
            this.tabReportSetting.Controls.Add(this.label32);
            this.tabReportSetting.Controls.Add(this.label36);
            this.tabReportSetting.Controls.Add(this.label37);
            this.tabReportSetting.Controls.Add(this.label38);
            this.tabReportSetting.Location = new System.Drawing.Point(4, 22);
            this.tabReportSetting.Name = "tabReportSetting";
            this.tabReportSetting.Padding = new System.Windows.Forms.Padding(3);
            this.tabReportSetting.Size = new System.Drawing.Size(1325, 478);
            this.tabReportSetting.TabIndex = 1;
            this.tabReportSetting.Text = "Report Setting";
            this.tabReportSetting.UseVisualStyleBackColor = true;
            // 
            // txtPayRec
            // 
            this.txtPayRec.Location = new System.Drawing.Point(371, 392);
            this.txtPayRec.MaxLength = 100;
            this.txtPayRec.Name = "txtPayRec";
            this.txtPayRec.Size = new System.Drawing.Size(265, 20);
            this.txtPayRec.TabIndex = 492;
            this.txtPayRec.Tag = "*";
            // 
            // txtStockSummary
            // 
            this.txtStockSummary.Location = new System.Drawing.Point(371, 116);
            this.txtStockSummary.MaxLength = 100;
            this.txtStockSummary.Name = "txtStockSummary";
            this.txtStockSummary.Size = new System.Drawing.Size(265, 20);
            this.txtStockSummary.TabIndex = 491;
            this.txtStockSummary.Tag = "*";
            // 
            // btnReportFormat
            // 
            this.btnReportFormat.Location = new System.Drawing.Point(724, 448);
            this.btnReportFormat.Name = "btnReportFormat";
            this.btnReportFormat.Size = new System.Drawing.Size(126, 24);
            this.btnReportFormat.TabIndex = 490;
            this.btnReportFormat.Tag = "*";
            this.btnReportFormat.Text = "Add New Format";
            this.btnReportFormat.UseVisualStyleBackColor = true;
            this.btnReportFormat.Click += new System.EventHandler(this.btnReportFormat_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabBill);
            this.tabControl1.Controls.Add(this.tabPurchase);
            this.tabControl1.Controls.Add(this.tabRawMaterial);
            this.tabControl1.Location = new System.Drawing.Point(720, 223);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(350, 221);
            this.tabControl1.TabIndex = 489;
            // 
            // tabBill
            // 
            this.tabBill.Controls.Add(this.chkBillReportList);
            this.tabBill.Controls.Add(this.txtSearchForBillReport);
            this.tabBill.Location = new System.Drawing.Point(4, 22);
            this.tabBill.Name = "tabBill";
            this.tabBill.Padding = new System.Windows.Forms.Padding(3);
            this.tabBill.Size = new System.Drawing.Size(342, 195);
            this.tabBill.TabIndex = 0;
            this.tabBill.Text = "Bill";
            this.tabBill.UseVisualStyleBackColor = true;
            // 
            // chkBillReportList
            // 
            this.chkBillReportList.AllowDrop = true;
            this.chkBillReportList.ColumnWidth = 160;
            this.chkBillReportList.FormattingEnabled = true;
            this.chkBillReportList.HorizontalScrollbar = true;
            this.chkBillReportList.Location = new System.Drawing.Point(8, 8);
            this.chkBillReportList.MultiColumn = true;
            this.chkBillReportList.Name = "chkBillReportList";
            this.chkBillReportList.ScrollAlwaysVisible = true;
            this.chkBillReportList.Size = new System.Drawing.Size(327, 184);
            this.chkBillReportList.TabIndex = 412;
            // 
            // txtSearchForBillReport
            // 
            this.txtSearchForBillReport.Location = new System.Drawing.Point(13, 28);
            this.txtSearchForBillReport.MaxLength = 200;
            this.txtSearchForBillReport.Name = "txtSearchForBillReport";
            this.txtSearchForBillReport.Size = new System.Drawing.Size(325, 20);
            this.txtSearchForBillReport.TabIndex = 486;
            this.txtSearchForBillReport.Tag = "*";
            this.txtSearchForBillReport.Visible = false;
            // 
            // tabPurchase
            // 
            this.tabPurchase.Controls.Add(this.chkPurchaseReportList);
            this.tabPurchase.Controls.Add(this.txtSearchForPurchaseReport);
            this.tabPurchase.Location = new System.Drawing.Point(4, 22);
            this.tabPurchase.Name = "tabPurchase";
            this.tabPurchase.Padding = new System.Windows.Forms.Padding(3);
            this.tabPurchase.Size = new System.Drawing.Size(342, 195);
            this.tabPurchase.TabIndex = 1;
            this.tabPurchase.Text = "Purchase";
            this.tabPurchase.UseVisualStyleBackColor = true;
            // 
            // chkPurchaseReportList
            // 
            this.chkPurchaseReportList.AllowDrop = true;
            this.chkPurchaseReportList.ColumnWidth = 160;
            this.chkPurchaseReportList.FormattingEnabled = true;
            this.chkPurchaseReportList.HorizontalScrollbar = true;
            this.chkPurchaseReportList.Location = new System.Drawing.Point(8, 10);
            this.chkPurchaseReportList.MultiColumn = true;
            this.chkPurchaseReportList.Name = "chkPurchaseReportList";
            this.chkPurchaseReportList.ScrollAlwaysVisible = true;
            this.chkPurchaseReportList.Size = new System.Drawing.Size(327, 184);
            this.chkPurchaseReportList.TabIndex = 413;
            // 
            // txtSearchForPurchaseReport
            // 
            this.txtSearchForPurchaseReport.Location = new System.Drawing.Point(54, 205);
            this.txtSearchForPurchaseReport.MaxLength = 200;
            this.txtSearchForPurchaseReport.Name = "txtSearchForPurchaseReport";
            this.txtSearchForPurchaseReport.Size = new System.Drawing.Size(266, 20);
            this.txtSearchForPurchaseReport.TabIndex = 487;
            this.txtSearchForPurchaseReport.Tag = "*";
            this.txtSearchForPurchaseReport.Visible = false;
            // 
            // tabRawMaterial
            // 
            this.tabRawMaterial.Controls.Add(this.chkRawMaterialReportList);
            this.tabRawMaterial.Controls.Add(this.lblReportFormatGoldBill);
            this.tabRawMaterial.Location = new System.Drawing.Point(4, 22);
            this.tabRawMaterial.Name = "tabRawMaterial";
            this.tabRawMaterial.Size = new System.Drawing.Size(342, 195);
            this.tabRawMaterial.TabIndex = 2;
            this.tabRawMaterial.Text = "RawMaterial";
            this.tabRawMaterial.UseVisualStyleBackColor = true;
            // 
            // chkRawMaterialReportList
            // 
            this.chkRawMaterialReportList.AllowDrop = true;
            this.chkRawMaterialReportList.ColumnWidth = 200;
            this.chkRawMaterialReportList.FormattingEnabled = true;
            this.chkRawMaterialReportList.HorizontalScrollbar = true;
            this.chkRawMaterialReportList.Location = new System.Drawing.Point(8, 9);
            this.chkRawMaterialReportList.MultiColumn = true;
            this.chkRawMaterialReportList.Name = "chkRawMaterialReportList";
            this.chkRawMaterialReportList.ScrollAlwaysVisible = true;
            this.chkRawMaterialReportList.Size = new System.Drawing.Size(327, 184);
            this.chkRawMaterialReportList.TabIndex = 418;
            // 
            // lblReportFormatGoldBill
            // 
            this.lblReportFormatGoldBill.AutoSize = true;
            this.lblReportFormatGoldBill.Location = new System.Drawing.Point(116, 198);
            this.lblReportFormatGoldBill.Name = "lblReportFormatGoldBill";
            this.lblReportFormatGoldBill.Size = new System.Drawing.Size(133, 13);
            this.lblReportFormatGoldBill.TabIndex = 417;
            this.lblReportFormatGoldBill.Text = "Report Format For Gold Bill";
            this.lblReportFormatGoldBill.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblReportFormatGoldBill.Visible = false;
            // 
            // cmbRawMaterial
            // 
            this.cmbRawMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRawMaterial.DropDownWidth = 200;
            this.cmbRawMaterial.FormattingEnabled = true;
            this.cmbRawMaterial.Items.AddRange(new object[] {
            "RawMaterial",
            "RawMaterialForVelveTia",
            "RowMatrialForVelveTiaBeta"});
            this.cmbRawMaterial.Location = new System.Drawing.Point(888, 198);
            this.cmbRawMaterial.Name = "cmbRawMaterial";
            this.cmbRawMaterial.Size = new System.Drawing.Size(182, 21);
            this.cmbRawMaterial.TabIndex = 397;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(718, 202);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(72, 13);
            this.label55.TabIndex = 396;
            this.label55.Text = "Raw Material ";
            this.label55.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(4, 450);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(47, 13);
            this.label26.TabIndex = 395;
            this.label26.Text = "Barcode";
            // 
            // cmbBarcodeFormate
            // 
            this.cmbBarcodeFormate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBarcodeFormate.FormattingEnabled = true;
            this.cmbBarcodeFormate.Items.AddRange(new object[] {
            "IxsaTo",
            "FENSAREX",
            "VelveTia",
            "VI",
            "Alriren",
            "SelvoDor",
            "FENSAREXHeadOffice",
            "DravatroSales",
            "TelbeTia",
            "CommonBarcode"});
            this.cmbBarcodeFormate.Location = new System.Drawing.Point(182, 446);
            this.cmbBarcodeFormate.Name = "cmbBarcodeFormate";
            this.cmbBarcodeFormate.Size = new System.Drawing.Size(182, 21);
            this.cmbBarcodeFormate.TabIndex = 394;
            // 
            // cmbRoundOffMethod
            // 
            this.cmbRoundOffMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRoundOffMethod.FormattingEnabled = true;
            this.cmbRoundOffMethod.Items.AddRange(new object[] {
            "IxsaTo"});
            this.cmbRoundOffMethod.Location = new System.Drawing.Point(182, 419);
            this.cmbRoundOffMethod.Name = "cmbRoundOffMethod";
            this.cmbRoundOffMethod.Size = new System.Drawing.Size(182, 21);
            this.cmbRoundOffMethod.TabIndex = 393;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(4, 423);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(95, 13);
            this.label21.TabIndex = 392;
            this.label21.Text = "Round Off Method";
            // 
            // cmbPurchase
            // 
            this.cmbPurchase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPurchase.DropDownWidth = 200;
            this.cmbPurchase.FormattingEnabled = true;
            this.cmbPurchase.Items.AddRange(new object[] {
            "A4_Half_Vertical",
            "A4_Half_Horizontal",
            "A4_Half_Vertical_Packet",
            "BillForVelveTia",
            "BillForDelta",
            "BillForObdeDor",
            "BillForSelvoDor",
            "BillForVelveTiaBeta",
            "BillForDravatro",
            "BillForFENSAREX",
            "BillForVelveTiaGamma"});
            this.cmbPurchase.Location = new System.Drawing.Point(888, 171);
            this.cmbPurchase.Name = "cmbPurchase";
            this.cmbPurchase.Size = new System.Drawing.Size(182, 21);
            this.cmbPurchase.TabIndex = 391;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(718, 173);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(52, 13);
            this.label35.TabIndex = 390;
            this.label35.Text = "Purchase";
            this.label35.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbProfit
            // 
            this.cmbProfit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProfit.DropDownWidth = 200;
            this.cmbProfit.FormattingEnabled = true;
            this.cmbProfit.Items.AddRange(new object[] {
            "Profit"});
            this.cmbProfit.Location = new System.Drawing.Point(183, 254);
            this.cmbProfit.Name = "cmbProfit";
            this.cmbProfit.Size = new System.Drawing.Size(182, 21);
            this.cmbProfit.TabIndex = 387;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(4, 258);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(31, 13);
            this.label17.TabIndex = 386;
            this.label17.Text = "Profit";
            this.label17.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbStockSummary
            // 
            this.cmbStockSummary.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStockSummary.DropDownWidth = 200;
            this.cmbStockSummary.FormattingEnabled = true;
            this.cmbStockSummary.Items.AddRange(new object[] {
            "StockSummary",
            "StockInDoz",
            "CommonStockSummary"});
            this.cmbStockSummary.Location = new System.Drawing.Point(183, 115);
            this.cmbStockSummary.Name = "cmbStockSummary";
            this.cmbStockSummary.Size = new System.Drawing.Size(182, 21);
            this.cmbStockSummary.TabIndex = 381;
            // 
            // cmbRegisterSummory
            // 
            this.cmbRegisterSummory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRegisterSummory.DropDownWidth = 200;
            this.cmbRegisterSummory.FormattingEnabled = true;
            this.cmbRegisterSummory.Items.AddRange(new object[] {
            "RegisterSummory"});
            this.cmbRegisterSummory.Location = new System.Drawing.Point(183, 309);
            this.cmbRegisterSummory.Name = "cmbRegisterSummory";
            this.cmbRegisterSummory.Size = new System.Drawing.Size(182, 21);
            this.cmbRegisterSummory.TabIndex = 380;
            // 
            // cmbRegisterDetails
            // 
            this.cmbRegisterDetails.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRegisterDetails.DropDownWidth = 200;
            this.cmbRegisterDetails.FormattingEnabled = true;
            this.cmbRegisterDetails.Items.AddRange(new object[] {
            "RegisterDetails"});
            this.cmbRegisterDetails.Location = new System.Drawing.Point(183, 282);
            this.cmbRegisterDetails.Name = "cmbRegisterDetails";
            this.cmbRegisterDetails.Size = new System.Drawing.Size(182, 21);
            this.cmbRegisterDetails.TabIndex = 379;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(4, 119);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(81, 13);
            this.label22.TabIndex = 373;
            this.label22.Text = "Stock Summary";
            this.label22.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(4, 313);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(92, 13);
            this.label23.TabIndex = 372;
            this.label23.Text = "Register Summory";
            this.label23.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(4, 286);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(81, 13);
            this.label24.TabIndex = 371;
            this.label24.Text = "Register Details";
            this.label24.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbDayBook
            // 
            this.cmbDayBook.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDayBook.DropDownWidth = 200;
            this.cmbDayBook.FormattingEnabled = true;
            this.cmbDayBook.Items.AddRange(new object[] {
            "DayBook"});
            this.cmbDayBook.Location = new System.Drawing.Point(887, 5);
            this.cmbDayBook.Name = "cmbDayBook";
            this.cmbDayBook.Size = new System.Drawing.Size(182, 21);
            this.cmbDayBook.TabIndex = 369;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(717, 9);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(54, 13);
            this.label8.TabIndex = 368;
            this.label8.Text = "Day Book";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbPayReceipt
            // 
            this.cmbPayReceipt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPayReceipt.DropDownWidth = 200;
            this.cmbPayReceipt.FormattingEnabled = true;
            this.cmbPayReceipt.Items.AddRange(new object[] {
            "PayReceipt",
            "PayReceiptForVelveTia",
            "CommonPayReceipt"});
            this.cmbPayReceipt.Location = new System.Drawing.Point(182, 392);
            this.cmbPayReceipt.Name = "cmbPayReceipt";
            this.cmbPayReceipt.Size = new System.Drawing.Size(182, 21);
            this.cmbPayReceipt.TabIndex = 367;
            // 
            // cmbOrnamentBook
            // 
            this.cmbOrnamentBook.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOrnamentBook.DropDownWidth = 200;
            this.cmbOrnamentBook.FormattingEnabled = true;
            this.cmbOrnamentBook.Items.AddRange(new object[] {
            "OrnamentBook"});
            this.cmbOrnamentBook.Location = new System.Drawing.Point(888, 116);
            this.cmbOrnamentBook.Name = "cmbOrnamentBook";
            this.cmbOrnamentBook.Size = new System.Drawing.Size(182, 21);
            this.cmbOrnamentBook.TabIndex = 366;
            // 
            // cmbMetalBook
            // 
            this.cmbMetalBook.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMetalBook.DropDownWidth = 200;
            this.cmbMetalBook.FormattingEnabled = true;
            this.cmbMetalBook.Items.AddRange(new object[] {
            "MetalBook"});
            this.cmbMetalBook.Location = new System.Drawing.Point(888, 89);
            this.cmbMetalBook.Name = "cmbMetalBook";
            this.cmbMetalBook.Size = new System.Drawing.Size(182, 21);
            this.cmbMetalBook.TabIndex = 365;
            // 
            // cmbKarigarIssueReceipt
            // 
            this.cmbKarigarIssueReceipt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKarigarIssueReceipt.DropDownWidth = 200;
            this.cmbKarigarIssueReceipt.FormattingEnabled = true;
            this.cmbKarigarIssueReceipt.Items.AddRange(new object[] {
            "KarigarIssueReceipt",
            "KarigarIssueReceiptForVelveTia",
            "KarigarIssueReceiptWihMultipleLabor",
            "KarigarIssueReceiptWihQtyUnit",
            "Common Format"});
            this.cmbKarigarIssueReceipt.Location = new System.Drawing.Point(183, 225);
            this.cmbKarigarIssueReceipt.Name = "cmbKarigarIssueReceipt";
            this.cmbKarigarIssueReceipt.Size = new System.Drawing.Size(182, 21);
            this.cmbKarigarIssueReceipt.TabIndex = 364;
            // 
            // cmbKarigarAccountSummary
            // 
            this.cmbKarigarAccountSummary.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKarigarAccountSummary.DropDownWidth = 200;
            this.cmbKarigarAccountSummary.FormattingEnabled = true;
            this.cmbKarigarAccountSummary.Items.AddRange(new object[] {
            "KarigarAccountSummary"});
            this.cmbKarigarAccountSummary.Location = new System.Drawing.Point(183, 198);
            this.cmbKarigarAccountSummary.Name = "cmbKarigarAccountSummary";
            this.cmbKarigarAccountSummary.Size = new System.Drawing.Size(182, 21);
            this.cmbKarigarAccountSummary.TabIndex = 363;
            // 
            // cmbKarigarAccountCompact
            // 
            this.cmbKarigarAccountCompact.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKarigarAccountCompact.DropDownWidth = 200;
            this.cmbKarigarAccountCompact.FormattingEnabled = true;
            this.cmbKarigarAccountCompact.Items.AddRange(new object[] {
            "KarigarAccountCompact"});
            this.cmbKarigarAccountCompact.Location = new System.Drawing.Point(183, 171);
            this.cmbKarigarAccountCompact.Name = "cmbKarigarAccountCompact";
            this.cmbKarigarAccountCompact.Size = new System.Drawing.Size(182, 21);
            this.cmbKarigarAccountCompact.TabIndex = 362;
            // 
            // cmbItemRegister
            // 
            this.cmbItemRegister.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbItemRegister.DropDownWidth = 200;
            this.cmbItemRegister.FormattingEnabled = true;
            this.cmbItemRegister.Items.AddRange(new object[] {
            "ItemRegister"});
            this.cmbItemRegister.Location = new System.Drawing.Point(887, 61);
            this.cmbItemRegister.Name = "cmbItemRegister";
            this.cmbItemRegister.Size = new System.Drawing.Size(182, 21);
            this.cmbItemRegister.TabIndex = 361;
            // 
            // cmbItemList
            // 
            this.cmbItemList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbItemList.DropDownWidth = 200;
            this.cmbItemList.FormattingEnabled = true;
            this.cmbItemList.Items.AddRange(new object[] {
            "ItemList"});
            this.cmbItemList.Location = new System.Drawing.Point(887, 33);
            this.cmbItemList.Name = "cmbItemList";
            this.cmbItemList.Size = new System.Drawing.Size(182, 21);
            this.cmbItemList.TabIndex = 360;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(4, 396);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(88, 13);
            this.label9.TabIndex = 359;
            this.label9.Text = "Payment Receipt";
            this.label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(718, 120);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(81, 13);
            this.label10.TabIndex = 358;
            this.label10.Text = "Ornament Book";
            this.label10.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(718, 93);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(61, 13);
            this.label11.TabIndex = 357;
            this.label11.Text = "Metal Book";
            this.label11.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(4, 229);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(108, 13);
            this.label12.TabIndex = 356;
            this.label12.Text = "Karigar Issue Receipt";
            this.label12.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(4, 202);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(129, 13);
            this.label13.TabIndex = 355;
            this.label13.Text = "Karigar Account Summary";
            this.label13.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(4, 175);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(128, 13);
            this.label14.TabIndex = 354;
            this.label14.Text = "Karigar Account Compact";
            this.label14.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(717, 65);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(69, 13);
            this.label15.TabIndex = 353;
            this.label15.Text = "Item Register";
            this.label15.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(717, 37);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(46, 13);
            this.label16.TabIndex = 352;
            this.label16.Text = "Item List";
            this.label16.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbAccountDetailsCompact
            // 
            this.cmbAccountDetailsCompact.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAccountDetailsCompact.DropDownWidth = 200;
            this.cmbAccountDetailsCompact.FormattingEnabled = true;
            this.cmbAccountDetailsCompact.Items.AddRange(new object[] {
            "AccountDetailsCompact",
            "AccountDetailsCompactAlpha",
            "AccountDetailsCompactForVelveTia"});
            this.cmbAccountDetailsCompact.Location = new System.Drawing.Point(183, 5);
            this.cmbAccountDetailsCompact.Name = "cmbAccountDetailsCompact";
            this.cmbAccountDetailsCompact.Size = new System.Drawing.Size(182, 21);
            this.cmbAccountDetailsCompact.TabIndex = 351;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(4, 9);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(127, 13);
            this.label42.TabIndex = 350;
            this.label42.Text = "Account Details Compact";
            this.label42.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbContactList
            // 
            this.cmbContactList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbContactList.DropDownWidth = 200;
            this.cmbContactList.FormattingEnabled = true;
            this.cmbContactList.Items.AddRange(new object[] {
            "ContactList"});
            this.cmbContactList.Location = new System.Drawing.Point(182, 365);
            this.cmbContactList.Name = "cmbContactList";
            this.cmbContactList.Size = new System.Drawing.Size(182, 21);
            this.cmbContactList.TabIndex = 349;
            // 
            // cmbCashBook
            // 
            this.cmbCashBook.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCashBook.DropDownWidth = 200;
            this.cmbCashBook.FormattingEnabled = true;
            this.cmbCashBook.Items.AddRange(new object[] {
            "CashBook"});
            this.cmbCashBook.Location = new System.Drawing.Point(183, 337);
            this.cmbCashBook.Name = "cmbCashBook";
            this.cmbCashBook.Size = new System.Drawing.Size(182, 21);
            this.cmbCashBook.TabIndex = 348;
            // 
            // cmbBill
            // 
            this.cmbBill.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBill.DropDownWidth = 200;
            this.cmbBill.FormattingEnabled = true;
            this.cmbBill.Items.AddRange(new object[] {
            "A4_Half_Vertical",
            "A4_Half_Horizontal",
            "A4_Half_Vertical_Packet",
            "BillForVelveTia",
            "BillForDelta",
            "BillForObdeDor",
            "BillForSelvoDor",
            "BillForVelveTiaBeta",
            "BillForDravatro",
            "BillForFENSAREX",
            "BillForVelveTiaGamma"});
            this.cmbBill.Location = new System.Drawing.Point(888, 143);
            this.cmbBill.Name = "cmbBill";
            this.cmbBill.Size = new System.Drawing.Size(182, 21);
            this.cmbBill.TabIndex = 347;
            // 
            // cmbAddress
            // 
            this.cmbAddress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAddress.DropDownWidth = 200;
            this.cmbAddress.FormattingEnabled = true;
            this.cmbAddress.Items.AddRange(new object[] {
            "Address"});
            this.cmbAddress.Location = new System.Drawing.Point(183, 143);
            this.cmbAddress.Name = "cmbAddress";
            this.cmbAddress.Size = new System.Drawing.Size(182, 21);
            this.cmbAddress.TabIndex = 346;
            // 
            // cmbAccountSummary
            // 
            this.cmbAccountSummary.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAccountSummary.DropDownWidth = 200;
            this.cmbAccountSummary.FormattingEnabled = true;
            this.cmbAccountSummary.Items.AddRange(new object[] {
            "AccountSummary"});
            this.cmbAccountSummary.Location = new System.Drawing.Point(183, 88);
            this.cmbAccountSummary.Name = "cmbAccountSummary";
            this.cmbAccountSummary.Size = new System.Drawing.Size(182, 21);
            this.cmbAccountSummary.TabIndex = 344;
            // 
            // cmbAccountDetailStatementCrDb
            // 
            this.cmbAccountDetailStatementCrDb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAccountDetailStatementCrDb.DropDownWidth = 200;
            this.cmbAccountDetailStatementCrDb.FormattingEnabled = true;
            this.cmbAccountDetailStatementCrDb.Items.AddRange(new object[] {
            "AccountDetailStatementCrDb",
            "AccountDetailStatementCrDbAlpha"});
            this.cmbAccountDetailStatementCrDb.Location = new System.Drawing.Point(183, 61);
            this.cmbAccountDetailStatementCrDb.Name = "cmbAccountDetailStatementCrDb";
            this.cmbAccountDetailStatementCrDb.Size = new System.Drawing.Size(182, 21);
            this.cmbAccountDetailStatementCrDb.TabIndex = 343;
            // 
            // cmbAccountDetailsForAccountDateWise
            // 
            this.cmbAccountDetailsForAccountDateWise.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAccountDetailsForAccountDateWise.DropDownWidth = 300;
            this.cmbAccountDetailsForAccountDateWise.FormattingEnabled = true;
            this.cmbAccountDetailsForAccountDateWise.Items.AddRange(new object[] {
            "AccountDetailsForAccountDateWise",
            "AccountDetailsForAccountDateWiseAlpha",
            "AccountDetailsDateWiseForTorsaBexWt"});
            this.cmbAccountDetailsForAccountDateWise.Location = new System.Drawing.Point(183, 33);
            this.cmbAccountDetailsForAccountDateWise.Name = "cmbAccountDetailsForAccountDateWise";
            this.cmbAccountDetailsForAccountDateWise.Size = new System.Drawing.Size(182, 21);
            this.cmbAccountDetailsForAccountDateWise.TabIndex = 342;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(4, 369);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(63, 13);
            this.label39.TabIndex = 341;
            this.label39.Text = "Contact List";
            this.label39.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(4, 341);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(59, 13);
            this.label40.TabIndex = 340;
            this.label40.Text = "Cash Book";
            this.label40.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(718, 146);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(20, 13);
            this.label41.TabIndex = 339;
            this.label41.Text = "Bill";
            this.label41.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(4, 147);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(45, 13);
            this.label32.TabIndex = 338;
            this.label32.Text = "Address";
            this.label32.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(4, 92);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(93, 13);
            this.label36.TabIndex = 336;
            this.label36.Text = "Account Summary";
            this.label36.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(4, 65);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(133, 13);
            this.label37.TabIndex = 335;
            this.label37.Text = "Account Details CrDbWise";
            this.label37.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(4, 37);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(132, 13);
            this.label38.TabIndex = 334;
            this.label38.Text = "Account Details DateWise";
            this.label38.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tabAdminSetting
            // 
            this.tabAdminSetting.Controls.Add(this.cmbEntryTypeInCatalogApp);
            this.tabAdminSetting.Controls.Add(this.lblEntryTypeInCatalogApp);
            this.tabAdminSetting.Controls.Add(this.cmbItemRateRoundOffMethod);
            this.tabAdminSetting.Controls.Add(this.label62);
            this.tabAdminSetting.Controls.Add(this.label61);
            this.tabAdminSetting.Controls.Add(this.txtQtyPerPackSeparator);
            this.tabAdminSetting.Controls.Add(this.label59);
            this.tabAdminSetting.Controls.Add(this.txtItemCodeLength);
            this.tabAdminSetting.Controls.Add(this.cmbPackDigit);
            this.tabAdminSetting.Controls.Add(this.lblPackDigit);
            this.tabAdminSetting.Controls.Add(this.grbPaidFeatures);
            this.tabAdminSetting.Controls.Add(this.label57);
            this.tabAdminSetting.Controls.Add(this.cmbBoxPreFixLegth);
            this.tabAdminSetting.Controls.Add(this.label58);
            this.tabAdminSetting.Controls.Add(this.cmbBoxNoLength);
            this.tabAdminSetting.Controls.Add(this.gbWhatsapp);
            this.tabAdminSetting.Controls.Add(this.cmbPreCostingRateDigit);
            this.tabAdminSetting.Controls.Add(this.lblSaleRateDigitType);
            this.tabAdminSetting.Controls.Add(this.gbDeactivation);
            this.tabAdminSetting.Controls.Add(this.pnlSuperAdmin);
            this.tabAdminSetting.Location = new System.Drawing.Point(4, 22);
            this.tabAdminSetting.Name = "tabAdminSetting";
            this.tabAdminSetting.Padding = new System.Windows.Forms.Padding(3);
            this.tabAdminSetting.Size = new System.Drawing.Size(1325, 478);
            this.tabAdminSetting.TabIndex = 2;
            this.tabAdminSetting.Text = "Super Admin";
            this.tabAdminSetting.UseVisualStyleBackColor = true;
            // 
            // cmbEntryTypeInCatalogApp
            // 
            this.cmbEntryTypeInCatalogApp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEntryTypeInCatalogApp.FormattingEnabled = true;
            this.cmbEntryTypeInCatalogApp.Items.AddRange(new object[] {
            "Pack",
            "Qty"});
            this.cmbEntryTypeInCatalogApp.Location = new System.Drawing.Point(1040, 260);
            this.cmbEntryTypeInCatalogApp.Name = "cmbEntryTypeInCatalogApp";
            this.cmbEntryTypeInCatalogApp.Size = new System.Drawing.Size(132, 21);
            this.cmbEntryTypeInCatalogApp.TabIndex = 608;
            // 
            // lblEntryTypeInCatalogApp
            // 
            this.lblEntryTypeInCatalogApp.AutoSize = true;
            this.lblEntryTypeInCatalogApp.Location = new System.Drawing.Point(833, 263);
            this.lblEntryTypeInCatalogApp.Name = "lblEntryTypeInCatalogApp";
            this.lblEntryTypeInCatalogApp.Size = new System.Drawing.Size(131, 13);
            this.lblEntryTypeInCatalogApp.TabIndex = 607;
            this.lblEntryTypeInCatalogApp.Text = "Entry Type In Catalog App";
            // 
            // cmbItemRateRoundOffMethod
            // 
            this.cmbItemRateRoundOffMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbItemRateRoundOffMethod.FormattingEnabled = true;
            this.cmbItemRateRoundOffMethod.Items.AddRange(new object[] {
            "None",
            "0.10",
            "0.25",
            "0.50",
            "1.00"});
            this.cmbItemRateRoundOffMethod.Location = new System.Drawing.Point(505, 257);
            this.cmbItemRateRoundOffMethod.Name = "cmbItemRateRoundOffMethod";
            this.cmbItemRateRoundOffMethod.Size = new System.Drawing.Size(132, 21);
            this.cmbItemRateRoundOffMethod.TabIndex = 606;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(369, 260);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(95, 13);
            this.label62.TabIndex = 605;
            this.label62.Text = "Round Off Method";
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(364, 230);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(113, 13);
            this.label61.TabIndex = 603;
            this.label61.Text = "QtyPerPack Separator";
            // 
            // txtQtyPerPackSeparator
            // 
            this.txtQtyPerPackSeparator.Location = new System.Drawing.Point(575, 226);
            this.txtQtyPerPackSeparator.MaxLength = 3;
            this.txtQtyPerPackSeparator.Name = "txtQtyPerPackSeparator";
            this.txtQtyPerPackSeparator.Size = new System.Drawing.Size(51, 20);
            this.txtQtyPerPackSeparator.TabIndex = 604;
            this.txtQtyPerPackSeparator.Tag = "";
            this.txtQtyPerPackSeparator.Text = "-";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(364, 197);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(91, 13);
            this.label59.TabIndex = 601;
            this.label59.Text = "Item Code Length";
            // 
            // txtItemCodeLength
            // 
            this.txtItemCodeLength.Location = new System.Drawing.Point(575, 193);
            this.txtItemCodeLength.MaxLength = 3;
            this.txtItemCodeLength.Name = "txtItemCodeLength";
            this.txtItemCodeLength.Size = new System.Drawing.Size(51, 20);
            this.txtItemCodeLength.TabIndex = 602;
            this.txtItemCodeLength.Tag = "";
            this.txtItemCodeLength.Text = "4";
            this.txtItemCodeLength.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForInt);
            // 
            // cmbPackDigit
            // 
            this.cmbPackDigit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPackDigit.FormattingEnabled = true;
            this.cmbPackDigit.Items.AddRange(new object[] {
            "0",
            "0.0",
            "0.00",
            "0.000"});
            this.cmbPackDigit.Location = new System.Drawing.Point(505, 150);
            this.cmbPackDigit.Name = "cmbPackDigit";
            this.cmbPackDigit.Size = new System.Drawing.Size(121, 21);
            this.cmbPackDigit.TabIndex = 577;
            // 
            // lblPackDigit
            // 
            this.lblPackDigit.AutoSize = true;
            this.lblPackDigit.Location = new System.Drawing.Point(364, 150);
            this.lblPackDigit.Name = "lblPackDigit";
            this.lblPackDigit.Size = new System.Drawing.Size(56, 13);
            this.lblPackDigit.TabIndex = 576;
            this.lblPackDigit.Text = "Pack Digit";
            // 
            // grbPaidFeatures
            // 
            this.grbPaidFeatures.BackColor = System.Drawing.Color.White;
            this.grbPaidFeatures.Controls.Add(this.grdPaidFeatures);
            this.grbPaidFeatures.Controls.Add(this.btnAddPF);
            this.grbPaidFeatures.Controls.Add(this.cmbPFName);
            this.grbPaidFeatures.Controls.Add(this.txtRemark);
            this.grbPaidFeatures.Controls.Add(this.dtpStartDate);
            this.grbPaidFeatures.Controls.Add(this.txtAmount);
            this.grbPaidFeatures.Location = new System.Drawing.Point(727, 18);
            this.grbPaidFeatures.Name = "grbPaidFeatures";
            this.grbPaidFeatures.Size = new System.Drawing.Size(575, 234);
            this.grbPaidFeatures.TabIndex = 600;
            this.grbPaidFeatures.TabStop = false;
            this.grbPaidFeatures.Text = "Paid Features";
            // 
            // grdPaidFeatures
            // 
            this.grdPaidFeatures.AllowUserToAddRows = false;
            this.grdPaidFeatures.AllowUserToDeleteRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdPaidFeatures.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.grdPaidFeatures.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdPaidFeatures.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.grdPaidFeatures.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdPaidFeatures.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcPFID,
            this.gcPFName,
            this.gcStartDate,
            this.gcAmount,
            this.gcRemark,
            this.gcPFDelete});
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdPaidFeatures.DefaultCellStyle = dataGridViewCellStyle7;
            this.grdPaidFeatures.Location = new System.Drawing.Point(6, 48);
            this.grdPaidFeatures.MultiSelect = false;
            this.grdPaidFeatures.Name = "grdPaidFeatures";
            this.grdPaidFeatures.ReadOnly = true;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdPaidFeatures.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.grdPaidFeatures.RowHeadersVisible = false;
            this.grdPaidFeatures.RowHeadersWidth = 10;
            this.grdPaidFeatures.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grdPaidFeatures.Size = new System.Drawing.Size(561, 177);
            this.grdPaidFeatures.TabIndex = 592;
            this.grdPaidFeatures.TabStop = false;
            this.grdPaidFeatures.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdPaidFeatures_CellDoubleClick);
            // 
            // gcPFID
            // 
            this.gcPFID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPFID.DataPropertyName = "PFID";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gcPFID.DefaultCellStyle = dataGridViewCellStyle4;
            this.gcPFID.HeaderText = "PFID";
            this.gcPFID.Name = "gcPFID";
            this.gcPFID.ReadOnly = true;
            this.gcPFID.Visible = false;
            // 
            // gcPFName
            // 
            this.gcPFName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPFName.DataPropertyName = "PFName";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gcPFName.DefaultCellStyle = dataGridViewCellStyle9;
            this.gcPFName.HeaderText = "Features Name";
            this.gcPFName.Name = "gcPFName";
            this.gcPFName.ReadOnly = true;
            this.gcPFName.Width = 150;
            // 
            // gcStartDate
            // 
            this.gcStartDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcStartDate.DataPropertyName = "StartDate";
            dataGridViewCellStyle10.Format = "dd/MM/yyyy";
            this.gcStartDate.DefaultCellStyle = dataGridViewCellStyle10;
            this.gcStartDate.HeaderText = "Expiry Date";
            this.gcStartDate.Name = "gcStartDate";
            this.gcStartDate.ReadOnly = true;
            this.gcStartDate.Width = 120;
            // 
            // gcAmount
            // 
            this.gcAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcAmount.DataPropertyName = "Amount";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcAmount.DefaultCellStyle = dataGridViewCellStyle11;
            this.gcAmount.HeaderText = "Amount";
            this.gcAmount.Name = "gcAmount";
            this.gcAmount.ReadOnly = true;
            // 
            // gcRemark
            // 
            this.gcRemark.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcRemark.DataPropertyName = "Remark";
            this.gcRemark.HeaderText = "Remark";
            this.gcRemark.Name = "gcRemark";
            this.gcRemark.ReadOnly = true;
            // 
            // gcPFDelete
            // 
            this.gcPFDelete.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPFDelete.HeaderText = "";
            this.gcPFDelete.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.gcPFDelete.Name = "gcPFDelete";
            this.gcPFDelete.ReadOnly = true;
            this.gcPFDelete.Width = 25;
            // 
            // btnAddPF
            // 
            this.btnAddPF.Location = new System.Drawing.Point(541, 21);
            this.btnAddPF.Name = "btnAddPF";
            this.btnAddPF.Size = new System.Drawing.Size(24, 21);
            this.btnAddPF.TabIndex = 5;
            this.btnAddPF.UseVisualStyleBackColor = true;
            this.btnAddPF.Click += new System.EventHandler(this.btnAddPF_Click);
            // 
            // cmbPFName
            // 
            this.cmbPFName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPFName.DropDownWidth = 300;
            this.cmbPFName.FormattingEnabled = true;
            this.cmbPFName.Location = new System.Drawing.Point(6, 21);
            this.cmbPFName.Name = "cmbPFName";
            this.cmbPFName.Size = new System.Drawing.Size(150, 21);
            this.cmbPFName.TabIndex = 1;
            this.cmbPFName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbPFName_KeyUp);
            this.cmbPFName.Leave += new System.EventHandler(this.cmbPFName_Leave);
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(376, 21);
            this.txtRemark.MaxLength = 1000;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(162, 20);
            this.txtRemark.TabIndex = 4;
            this.txtRemark.Tag = "*";
            // 
            // dtpStartDate
            // 
            this.dtpStartDate.CustomFormat = "dd/MM/yyyy";
            this.dtpStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpStartDate.Location = new System.Drawing.Point(158, 21);
            this.dtpStartDate.Name = "dtpStartDate";
            this.dtpStartDate.Size = new System.Drawing.Size(117, 20);
            this.dtpStartDate.TabIndex = 2;
            this.dtpStartDate.Value = new System.DateTime(2001, 1, 1, 0, 0, 0, 0);
            // 
            // txtAmount
            // 
            this.txtAmount.Location = new System.Drawing.Point(277, 21);
            this.txtAmount.MaxLength = 20;
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(97, 20);
            this.txtAmount.TabIndex = 3;
            this.txtAmount.Tag = "*";
            this.txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(363, 447);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(125, 13);
            this.label57.TabIndex = 599;
            this.label57.Text = "Design No  Prefix Length";
            // 
            // cmbBoxPreFixLegth
            // 
            this.cmbBoxPreFixLegth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBoxPreFixLegth.DropDownWidth = 300;
            this.cmbBoxPreFixLegth.FormattingEnabled = true;
            this.cmbBoxPreFixLegth.Items.AddRange(new object[] {
            "3",
            "4",
            "5",
            "2",
            "1",
            "0"});
            this.cmbBoxPreFixLegth.Location = new System.Drawing.Point(545, 442);
            this.cmbBoxPreFixLegth.Name = "cmbBoxPreFixLegth";
            this.cmbBoxPreFixLegth.Size = new System.Drawing.Size(173, 21);
            this.cmbBoxPreFixLegth.TabIndex = 598;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(363, 418);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(93, 13);
            this.label58.TabIndex = 597;
            this.label58.Text = "Design No Length";
            // 
            // cmbBoxNoLength
            // 
            this.cmbBoxNoLength.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBoxNoLength.DropDownWidth = 300;
            this.cmbBoxNoLength.FormattingEnabled = true;
            this.cmbBoxNoLength.Items.AddRange(new object[] {
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.cmbBoxNoLength.Location = new System.Drawing.Point(545, 413);
            this.cmbBoxNoLength.Name = "cmbBoxNoLength";
            this.cmbBoxNoLength.Size = new System.Drawing.Size(173, 21);
            this.cmbBoxNoLength.TabIndex = 596;
            // 
            // gbWhatsapp
            // 
            this.gbWhatsapp.BackColor = System.Drawing.Color.White;
            this.gbWhatsapp.Controls.Add(this.button3);
            this.gbWhatsapp.Controls.Add(this.btnInfoMaxContact);
            this.gbWhatsapp.Controls.Add(this.txtIntervalBetweenWhatsappMsgInDueList);
            this.gbWhatsapp.Controls.Add(this.txtWhatsappMaximumMsgLimitInDueList);
            this.gbWhatsapp.Controls.Add(this.lblInterval);
            this.gbWhatsapp.Controls.Add(this.lblMaxcontact);
            this.gbWhatsapp.Location = new System.Drawing.Point(359, 309);
            this.gbWhatsapp.Name = "gbWhatsapp";
            this.gbWhatsapp.Size = new System.Drawing.Size(405, 96);
            this.gbWhatsapp.TabIndex = 595;
            this.gbWhatsapp.TabStop = false;
            this.gbWhatsapp.Text = "DueList Whatsapp";
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(155, 58);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(28, 24);
            this.button3.TabIndex = 597;
            this.button3.Tag = "*";
            this.button3.UseVisualStyleBackColor = true;
            // 
            // btnInfoMaxContact
            // 
            this.btnInfoMaxContact.Location = new System.Drawing.Point(155, 23);
            this.btnInfoMaxContact.Name = "btnInfoMaxContact";
            this.btnInfoMaxContact.Size = new System.Drawing.Size(28, 24);
            this.btnInfoMaxContact.TabIndex = 596;
            this.btnInfoMaxContact.Tag = "*";
            this.btnInfoMaxContact.UseVisualStyleBackColor = true;
            // 
            // txtIntervalBetweenWhatsappMsgInDueList
            // 
            this.txtIntervalBetweenWhatsappMsgInDueList.Location = new System.Drawing.Point(216, 60);
            this.txtIntervalBetweenWhatsappMsgInDueList.MaxLength = 15;
            this.txtIntervalBetweenWhatsappMsgInDueList.Name = "txtIntervalBetweenWhatsappMsgInDueList";
            this.txtIntervalBetweenWhatsappMsgInDueList.Size = new System.Drawing.Size(173, 20);
            this.txtIntervalBetweenWhatsappMsgInDueList.TabIndex = 590;
            this.txtIntervalBetweenWhatsappMsgInDueList.Tag = "*";
            this.txtIntervalBetweenWhatsappMsgInDueList.Text = "30";
            this.txtIntervalBetweenWhatsappMsgInDueList.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtWhatsappMaximumMsgLimitInDueList
            // 
            this.txtWhatsappMaximumMsgLimitInDueList.Location = new System.Drawing.Point(216, 25);
            this.txtWhatsappMaximumMsgLimitInDueList.MaxLength = 15;
            this.txtWhatsappMaximumMsgLimitInDueList.Name = "txtWhatsappMaximumMsgLimitInDueList";
            this.txtWhatsappMaximumMsgLimitInDueList.Size = new System.Drawing.Size(173, 20);
            this.txtWhatsappMaximumMsgLimitInDueList.TabIndex = 589;
            this.txtWhatsappMaximumMsgLimitInDueList.Tag = "*";
            this.txtWhatsappMaximumMsgLimitInDueList.Text = "30";
            this.txtWhatsappMaximumMsgLimitInDueList.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblInterval
            // 
            this.lblInterval.AutoSize = true;
            this.lblInterval.Location = new System.Drawing.Point(17, 64);
            this.lblInterval.Name = "lblInterval";
            this.lblInterval.Size = new System.Drawing.Size(103, 13);
            this.lblInterval.TabIndex = 588;
            this.lblInterval.Text = "Interval (In Minutes )";
            // 
            // lblMaxcontact
            // 
            this.lblMaxcontact.AutoSize = true;
            this.lblMaxcontact.Location = new System.Drawing.Point(17, 29);
            this.lblMaxcontact.Name = "lblMaxcontact";
            this.lblMaxcontact.Size = new System.Drawing.Size(103, 13);
            this.lblMaxcontact.TabIndex = 587;
            this.lblMaxcontact.Text = "Max. Contact Select";
            // 
            // cmbPreCostingRateDigit
            // 
            this.cmbPreCostingRateDigit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPreCostingRateDigit.FormattingEnabled = true;
            this.cmbPreCostingRateDigit.Items.AddRange(new object[] {
            "0.00",
            "0.000",
            "0.0000"});
            this.cmbPreCostingRateDigit.Location = new System.Drawing.Point(508, 118);
            this.cmbPreCostingRateDigit.Name = "cmbPreCostingRateDigit";
            this.cmbPreCostingRateDigit.Size = new System.Drawing.Size(173, 21);
            this.cmbPreCostingRateDigit.TabIndex = 580;
            // 
            // lblSaleRateDigitType
            // 
            this.lblSaleRateDigitType.AutoSize = true;
            this.lblSaleRateDigitType.Location = new System.Drawing.Point(364, 122);
            this.lblSaleRateDigitType.Name = "lblSaleRateDigitType";
            this.lblSaleRateDigitType.Size = new System.Drawing.Size(111, 13);
            this.lblSaleRateDigitType.TabIndex = 579;
            this.lblSaleRateDigitType.Text = "Pre Costing Rate Digit";
            // 
            // gbDeactivation
            // 
            this.gbDeactivation.BackColor = System.Drawing.Color.White;
            this.gbDeactivation.Controls.Add(this.txtRefreshTime);
            this.gbDeactivation.Controls.Add(this.cmbAction);
            this.gbDeactivation.Controls.Add(this.lblRefreshTime);
            this.gbDeactivation.Controls.Add(this.lblAction);
            this.gbDeactivation.Location = new System.Drawing.Point(358, 6);
            this.gbDeactivation.Name = "gbDeactivation";
            this.gbDeactivation.Size = new System.Drawing.Size(338, 107);
            this.gbDeactivation.TabIndex = 577;
            this.gbDeactivation.TabStop = false;
            this.gbDeactivation.Text = "Deactivation";
            // 
            // txtRefreshTime
            // 
            this.txtRefreshTime.Location = new System.Drawing.Point(150, 58);
            this.txtRefreshTime.MaxLength = 15;
            this.txtRefreshTime.Name = "txtRefreshTime";
            this.txtRefreshTime.Size = new System.Drawing.Size(173, 20);
            this.txtRefreshTime.TabIndex = 577;
            this.txtRefreshTime.Tag = "*";
            this.txtRefreshTime.Text = "60";
            this.txtRefreshTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cmbAction
            // 
            this.cmbAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAction.DropDownWidth = 300;
            this.cmbAction.FormattingEnabled = true;
            this.cmbAction.Items.AddRange(new object[] {
            "Do Nothing",
            "Shut Down",
            "Restart",
            "Shut Down With Clear Directory",
            "Restart With Clear Directory"});
            this.cmbAction.Location = new System.Drawing.Point(150, 23);
            this.cmbAction.Name = "cmbAction";
            this.cmbAction.Size = new System.Drawing.Size(173, 21);
            this.cmbAction.TabIndex = 577;
            // 
            // lblRefreshTime
            // 
            this.lblRefreshTime.AutoSize = true;
            this.lblRefreshTime.Location = new System.Drawing.Point(5, 62);
            this.lblRefreshTime.Name = "lblRefreshTime";
            this.lblRefreshTime.Size = new System.Drawing.Size(101, 13);
            this.lblRefreshTime.TabIndex = 578;
            this.lblRefreshTime.Text = "Refresh Time (Sec.)";
            // 
            // lblAction
            // 
            this.lblAction.AutoSize = true;
            this.lblAction.Location = new System.Drawing.Point(5, 27);
            this.lblAction.Name = "lblAction";
            this.lblAction.Size = new System.Drawing.Size(37, 13);
            this.lblAction.TabIndex = 577;
            this.lblAction.Text = "Action";
            // 
            // pnlSuperAdmin
            // 
            this.pnlSuperAdmin.Controls.Add(this.txtTaxPer);
            this.pnlSuperAdmin.Controls.Add(this.lblTaxPer);
            this.pnlSuperAdmin.Controls.Add(this.label60);
            this.pnlSuperAdmin.Controls.Add(this.cmbKarToProcessFilter);
            this.pnlSuperAdmin.Controls.Add(this.cmbLabour);
            this.pnlSuperAdmin.Controls.Add(this.cmbAmount);
            this.pnlSuperAdmin.Controls.Add(this.cmbRate);
            this.pnlSuperAdmin.Controls.Add(this.lblabour);
            this.pnlSuperAdmin.Controls.Add(this.lblAmount);
            this.pnlSuperAdmin.Controls.Add(this.lblRate);
            this.pnlSuperAdmin.Controls.Add(this.label56);
            this.pnlSuperAdmin.Controls.Add(this.cmbBarcodePrefixType);
            this.pnlSuperAdmin.Controls.Add(this.label46);
            this.pnlSuperAdmin.Controls.Add(this.cmbCastingOrderCategoryID);
            this.pnlSuperAdmin.Controls.Add(this.label20);
            this.pnlSuperAdmin.Controls.Add(this.txtRemainingMsgForAdmin);
            this.pnlSuperAdmin.Controls.Add(this.label34);
            this.pnlSuperAdmin.Controls.Add(this.txtAmountDivideBy);
            this.pnlSuperAdmin.Controls.Add(this.label54);
            this.pnlSuperAdmin.Controls.Add(this.txtAmountPer);
            this.pnlSuperAdmin.Controls.Add(this.lblPrintAmount);
            this.pnlSuperAdmin.Controls.Add(this.cmbPrintAmount);
            this.pnlSuperAdmin.Controls.Add(this.txtCostPer);
            this.pnlSuperAdmin.Controls.Add(this.label53);
            this.pnlSuperAdmin.Controls.Add(this.label29);
            this.pnlSuperAdmin.Controls.Add(this.cmbCastingDefaultGroupTypeID);
            this.pnlSuperAdmin.Controls.Add(this.txtRemainingMsg);
            this.pnlSuperAdmin.Controls.Add(this.label33);
            this.pnlSuperAdmin.Controls.Add(this.txtSaleRatePer);
            this.pnlSuperAdmin.Controls.Add(this.label19);
            this.pnlSuperAdmin.Controls.Add(this.txtPrefix);
            this.pnlSuperAdmin.Location = new System.Drawing.Point(6, 6);
            this.pnlSuperAdmin.Name = "pnlSuperAdmin";
            this.pnlSuperAdmin.Size = new System.Drawing.Size(345, 455);
            this.pnlSuperAdmin.TabIndex = 520;
            // 
            // txtTaxPer
            // 
            this.txtTaxPer.Location = new System.Drawing.Point(184, 415);
            this.txtTaxPer.MaxLength = 15;
            this.txtTaxPer.Name = "txtTaxPer";
            this.txtTaxPer.Size = new System.Drawing.Size(87, 20);
            this.txtTaxPer.TabIndex = 574;
            this.txtTaxPer.Tag = "*";
            this.txtTaxPer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTaxPer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForTwoDigit);
            // 
            // lblTaxPer
            // 
            this.lblTaxPer.AutoSize = true;
            this.lblTaxPer.Location = new System.Drawing.Point(9, 418);
            this.lblTaxPer.Name = "lblTaxPer";
            this.lblTaxPer.Size = new System.Drawing.Size(83, 13);
            this.lblTaxPer.TabIndex = 575;
            this.lblTaxPer.Text = "Tax Percentage";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(9, 393);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(106, 13);
            this.label60.TabIndex = 573;
            this.label60.Text = "Process Karigar Filter";
            // 
            // cmbKarToProcessFilter
            // 
            this.cmbKarToProcessFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKarToProcessFilter.DropDownWidth = 300;
            this.cmbKarToProcessFilter.FormattingEnabled = true;
            this.cmbKarToProcessFilter.Items.AddRange(new object[] {
            "Process To Karigar",
            "Karigar To Process",
            "Both"});
            this.cmbKarToProcessFilter.Location = new System.Drawing.Point(184, 385);
            this.cmbKarToProcessFilter.Name = "cmbKarToProcessFilter";
            this.cmbKarToProcessFilter.Size = new System.Drawing.Size(121, 21);
            this.cmbKarToProcessFilter.TabIndex = 572;
            // 
            // cmbLabour
            // 
            this.cmbLabour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLabour.FormattingEnabled = true;
            this.cmbLabour.Items.AddRange(new object[] {
            "0",
            "0.00",
            "0.000"});
            this.cmbLabour.Location = new System.Drawing.Point(184, 357);
            this.cmbLabour.Name = "cmbLabour";
            this.cmbLabour.Size = new System.Drawing.Size(121, 21);
            this.cmbLabour.TabIndex = 492;
            // 
            // cmbAmount
            // 
            this.cmbAmount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAmount.FormattingEnabled = true;
            this.cmbAmount.Items.AddRange(new object[] {
            "0",
            "0.00"});
            this.cmbAmount.Location = new System.Drawing.Point(184, 331);
            this.cmbAmount.Name = "cmbAmount";
            this.cmbAmount.Size = new System.Drawing.Size(121, 21);
            this.cmbAmount.TabIndex = 491;
            // 
            // cmbRate
            // 
            this.cmbRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRate.FormattingEnabled = true;
            this.cmbRate.Items.AddRange(new object[] {
            "0",
            "0.00",
            "0.000",
            "0.0000"});
            this.cmbRate.Location = new System.Drawing.Point(184, 303);
            this.cmbRate.Name = "cmbRate";
            this.cmbRate.Size = new System.Drawing.Size(121, 21);
            this.cmbRate.TabIndex = 490;
            // 
            // lblabour
            // 
            this.lblabour.AutoSize = true;
            this.lblabour.Location = new System.Drawing.Point(9, 365);
            this.lblabour.Name = "lblabour";
            this.lblabour.Size = new System.Drawing.Size(40, 13);
            this.lblabour.TabIndex = 489;
            this.lblabour.Text = "Labour";
            // 
            // lblAmount
            // 
            this.lblAmount.AutoSize = true;
            this.lblAmount.Location = new System.Drawing.Point(9, 336);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(43, 13);
            this.lblAmount.TabIndex = 488;
            this.lblAmount.Text = "Amount";
            // 
            // lblRate
            // 
            this.lblRate.AutoSize = true;
            this.lblRate.Location = new System.Drawing.Point(9, 307);
            this.lblRate.Name = "lblRate";
            this.lblRate.Size = new System.Drawing.Size(30, 13);
            this.lblRate.TabIndex = 487;
            this.lblRate.Text = "Rate";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(9, 73);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(103, 13);
            this.label56.TabIndex = 485;
            this.label56.Text = "Barcode Prefix Type";
            // 
            // cmbBarcodePrefixType
            // 
            this.cmbBarcodePrefixType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBarcodePrefixType.FormattingEnabled = true;
            this.cmbBarcodePrefixType.Items.AddRange(new object[] {
            "Manual",
            "Barcode Prefix",
            "Category\'s First 3 Character",
            "Item\'s First 3 Character"});
            this.cmbBarcodePrefixType.Location = new System.Drawing.Point(184, 73);
            this.cmbBarcodePrefixType.Name = "cmbBarcodePrefixType";
            this.cmbBarcodePrefixType.Size = new System.Drawing.Size(155, 21);
            this.cmbBarcodePrefixType.TabIndex = 486;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(9, 280);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(116, 13);
            this.label46.TabIndex = 483;
            this.label46.Text = "Casting Order Category";
            // 
            // cmbCastingOrderCategoryID
            // 
            this.cmbCastingOrderCategoryID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCastingOrderCategoryID.FormattingEnabled = true;
            this.cmbCastingOrderCategoryID.Location = new System.Drawing.Point(184, 275);
            this.cmbCastingOrderCategoryID.Name = "cmbCastingOrderCategoryID";
            this.cmbCastingOrderCategoryID.Size = new System.Drawing.Size(132, 21);
            this.cmbCastingOrderCategoryID.TabIndex = 484;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(9, 13);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(69, 13);
            this.label20.TabIndex = 479;
            this.label20.Text = "Sale Profit(%)";
            // 
            // txtRemainingMsgForAdmin
            // 
            this.txtRemainingMsgForAdmin.Location = new System.Drawing.Point(184, 132);
            this.txtRemainingMsgForAdmin.MaxLength = 15;
            this.txtRemainingMsgForAdmin.Name = "txtRemainingMsgForAdmin";
            this.txtRemainingMsgForAdmin.Size = new System.Drawing.Size(87, 20);
            this.txtRemainingMsgForAdmin.TabIndex = 121;
            this.txtRemainingMsgForAdmin.Tag = "*";
            this.txtRemainingMsgForAdmin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(9, 135);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(80, 13);
            this.label34.TabIndex = 122;
            this.label34.Text = "Remaining Msg";
            // 
            // txtAmountDivideBy
            // 
            this.txtAmountDivideBy.Location = new System.Drawing.Point(184, 160);
            this.txtAmountDivideBy.MaxLength = 15;
            this.txtAmountDivideBy.Name = "txtAmountDivideBy";
            this.txtAmountDivideBy.Size = new System.Drawing.Size(87, 20);
            this.txtAmountDivideBy.TabIndex = 417;
            this.txtAmountDivideBy.Tag = "*";
            this.txtAmountDivideBy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(9, 164);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(91, 13);
            this.label54.TabIndex = 418;
            this.label54.Tag = "*";
            this.label54.Text = "Amount Divide By";
            // 
            // txtAmountPer
            // 
            this.txtAmountPer.Location = new System.Drawing.Point(184, 216);
            this.txtAmountPer.MaxLength = 3;
            this.txtAmountPer.Name = "txtAmountPer";
            this.txtAmountPer.Size = new System.Drawing.Size(39, 20);
            this.txtAmountPer.TabIndex = 419;
            this.txtAmountPer.Tag = "*";
            this.txtAmountPer.Text = "100";
            // 
            // lblPrintAmount
            // 
            this.lblPrintAmount.AutoSize = true;
            this.lblPrintAmount.Location = new System.Drawing.Point(9, 222);
            this.lblPrintAmount.Name = "lblPrintAmount";
            this.lblPrintAmount.Size = new System.Drawing.Size(81, 13);
            this.lblPrintAmount.TabIndex = 420;
            this.lblPrintAmount.Text = "Print Amount(%)";
            // 
            // cmbPrintAmount
            // 
            this.cmbPrintAmount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrintAmount.FormattingEnabled = true;
            this.cmbPrintAmount.Items.AddRange(new object[] {
            "1%",
            "10%",
            "100%"});
            this.cmbPrintAmount.Location = new System.Drawing.Point(231, 216);
            this.cmbPrintAmount.Name = "cmbPrintAmount";
            this.cmbPrintAmount.Size = new System.Drawing.Size(85, 21);
            this.cmbPrintAmount.TabIndex = 421;
            // 
            // txtCostPer
            // 
            this.txtCostPer.Location = new System.Drawing.Point(184, 104);
            this.txtCostPer.MaxLength = 15;
            this.txtCostPer.Name = "txtCostPer";
            this.txtCostPer.Size = new System.Drawing.Size(87, 20);
            this.txtCostPer.TabIndex = 426;
            this.txtCostPer.Tag = "*";
            this.txtCostPer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(9, 106);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(39, 13);
            this.label53.TabIndex = 427;
            this.label53.Text = "Cost %";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(9, 251);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(138, 13);
            this.label29.TabIndex = 475;
            this.label29.Text = "Casting Default Group Type";
            this.label29.Visible = false;
            // 
            // cmbCastingDefaultGroupTypeID
            // 
            this.cmbCastingDefaultGroupTypeID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCastingDefaultGroupTypeID.FormattingEnabled = true;
            this.cmbCastingDefaultGroupTypeID.Location = new System.Drawing.Point(184, 244);
            this.cmbCastingDefaultGroupTypeID.Name = "cmbCastingDefaultGroupTypeID";
            this.cmbCastingDefaultGroupTypeID.Size = new System.Drawing.Size(132, 21);
            this.cmbCastingDefaultGroupTypeID.TabIndex = 476;
            this.cmbCastingDefaultGroupTypeID.Visible = false;
            // 
            // txtRemainingMsg
            // 
            this.txtRemainingMsg.Enabled = false;
            this.txtRemainingMsg.Location = new System.Drawing.Point(184, 188);
            this.txtRemainingMsg.MaxLength = 15;
            this.txtRemainingMsg.Name = "txtRemainingMsg";
            this.txtRemainingMsg.ReadOnly = true;
            this.txtRemainingMsg.Size = new System.Drawing.Size(87, 20);
            this.txtRemainingMsg.TabIndex = 477;
            this.txtRemainingMsg.Tag = "*";
            this.txtRemainingMsg.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(9, 193);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(80, 13);
            this.label33.TabIndex = 478;
            this.label33.Text = "Remaining Msg";
            // 
            // txtSaleRatePer
            // 
            this.txtSaleRatePer.Location = new System.Drawing.Point(184, 13);
            this.txtSaleRatePer.MaxLength = 3;
            this.txtSaleRatePer.Name = "txtSaleRatePer";
            this.txtSaleRatePer.Size = new System.Drawing.Size(87, 20);
            this.txtSaleRatePer.TabIndex = 480;
            this.txtSaleRatePer.Tag = "*";
            this.txtSaleRatePer.Text = "0";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(9, 42);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(76, 13);
            this.label19.TabIndex = 481;
            this.label19.Text = "Barcode Prefix";
            // 
            // txtPrefix
            // 
            this.txtPrefix.Location = new System.Drawing.Point(184, 41);
            this.txtPrefix.MaxLength = 3;
            this.txtPrefix.Name = "txtPrefix";
            this.txtPrefix.Size = new System.Drawing.Size(87, 20);
            this.txtPrefix.TabIndex = 482;
            this.txtPrefix.Tag = "";
            // 
            // tabTerminology
            // 
            this.tabTerminology.Controls.Add(this.grdDetails);
            this.tabTerminology.Location = new System.Drawing.Point(4, 22);
            this.tabTerminology.Name = "tabTerminology";
            this.tabTerminology.Padding = new System.Windows.Forms.Padding(3);
            this.tabTerminology.Size = new System.Drawing.Size(1325, 478);
            this.tabTerminology.TabIndex = 3;
            this.tabTerminology.Text = "Terminology";
            this.tabTerminology.UseVisualStyleBackColor = true;
            // 
            // grdDetails
            // 
            this.grdDetails.AllowUserToAddRows = false;
            this.grdDetails.AllowUserToDeleteRows = false;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdDetails.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.grdDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdDetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcTermID,
            this.gcTermType,
            this.gcTermName,
            this.gcTermNameGuj,
            this.gcTermNameHindi,
            this.gcTermNameMarathi,
            this.gcCompID});
            this.grdDetails.Location = new System.Drawing.Point(6, 3);
            this.grdDetails.Name = "grdDetails";
            this.grdDetails.Size = new System.Drawing.Size(1313, 469);
            this.grdDetails.TabIndex = 210;
            // 
            // gcTermID
            // 
            this.gcTermID.DataPropertyName = "TermID";
            this.gcTermID.HeaderText = "TermID";
            this.gcTermID.Name = "gcTermID";
            this.gcTermID.ReadOnly = true;
            this.gcTermID.Visible = false;
            // 
            // gcTermType
            // 
            this.gcTermType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcTermType.DataPropertyName = "TermType";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gcTermType.DefaultCellStyle = dataGridViewCellStyle13;
            this.gcTermType.HeaderText = "Term Type";
            this.gcTermType.Name = "gcTermType";
            this.gcTermType.ReadOnly = true;
            // 
            // gcTermName
            // 
            this.gcTermName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcTermName.DataPropertyName = "TermName";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gcTermName.DefaultCellStyle = dataGridViewCellStyle14;
            this.gcTermName.FillWeight = 12.98701F;
            this.gcTermName.HeaderText = "Term Name Eng.";
            this.gcTermName.Name = "gcTermName";
            this.gcTermName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.gcTermName.Width = 280;
            // 
            // gcTermNameGuj
            // 
            this.gcTermNameGuj.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcTermNameGuj.DataPropertyName = "TermNameGuj";
            this.gcTermNameGuj.HeaderText = "Term Name Guj";
            this.gcTermNameGuj.Name = "gcTermNameGuj";
            this.gcTermNameGuj.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.gcTermNameGuj.Width = 280;
            // 
            // gcTermNameHindi
            // 
            this.gcTermNameHindi.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcTermNameHindi.DataPropertyName = "TermNameHindi";
            this.gcTermNameHindi.HeaderText = "Term Name Hindi";
            this.gcTermNameHindi.Name = "gcTermNameHindi";
            this.gcTermNameHindi.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.gcTermNameHindi.Width = 280;
            // 
            // gcTermNameMarathi
            // 
            this.gcTermNameMarathi.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcTermNameMarathi.DataPropertyName = "TermNameMarathi";
            this.gcTermNameMarathi.HeaderText = "Term Name Marathi";
            this.gcTermNameMarathi.Name = "gcTermNameMarathi";
            this.gcTermNameMarathi.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.gcTermNameMarathi.Width = 280;
            // 
            // gcCompID
            // 
            this.gcCompID.DataPropertyName = "CompID";
            this.gcCompID.HeaderText = "CompID";
            this.gcCompID.Name = "gcCompID";
            this.gcCompID.Visible = false;
            // 
            // tabFileUpload
            // 
            this.tabFileUpload.Controls.Add(this.txtImageBaseUrl);
            this.tabFileUpload.Controls.Add(this.lblImageBaseUrl);
            this.tabFileUpload.Controls.Add(this.txtFTPPWD);
            this.tabFileUpload.Controls.Add(this.lblFTPPWD);
            this.tabFileUpload.Controls.Add(this.txtFTPUN);
            this.tabFileUpload.Controls.Add(this.lblFTPUN);
            this.tabFileUpload.Controls.Add(this.txtFTPURL);
            this.tabFileUpload.Controls.Add(this.lblFTPURL);
            this.tabFileUpload.Location = new System.Drawing.Point(4, 22);
            this.tabFileUpload.Name = "tabFileUpload";
            this.tabFileUpload.Padding = new System.Windows.Forms.Padding(3);
            this.tabFileUpload.Size = new System.Drawing.Size(1325, 478);
            this.tabFileUpload.TabIndex = 4;
            this.tabFileUpload.Text = "File Upload";
            this.tabFileUpload.UseVisualStyleBackColor = true;
            // 
            // txtImageBaseUrl
            // 
            this.txtImageBaseUrl.Location = new System.Drawing.Point(162, 20);
            this.txtImageBaseUrl.MaxLength = 500;
            this.txtImageBaseUrl.Name = "txtImageBaseUrl";
            this.txtImageBaseUrl.Size = new System.Drawing.Size(323, 20);
            this.txtImageBaseUrl.TabIndex = 402;
            this.txtImageBaseUrl.Tag = "*";
            // 
            // lblImageBaseUrl
            // 
            this.lblImageBaseUrl.AutoSize = true;
            this.lblImageBaseUrl.Location = new System.Drawing.Point(20, 27);
            this.lblImageBaseUrl.Name = "lblImageBaseUrl";
            this.lblImageBaseUrl.Size = new System.Drawing.Size(88, 13);
            this.lblImageBaseUrl.TabIndex = 401;
            this.lblImageBaseUrl.Text = "Image Base URL";
            this.lblImageBaseUrl.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtFTPPWD
            // 
            this.txtFTPPWD.Location = new System.Drawing.Point(162, 142);
            this.txtFTPPWD.MaxLength = 50;
            this.txtFTPPWD.Name = "txtFTPPWD";
            this.txtFTPPWD.Size = new System.Drawing.Size(323, 20);
            this.txtFTPPWD.TabIndex = 400;
            this.txtFTPPWD.Tag = "*";
            // 
            // lblFTPPWD
            // 
            this.lblFTPPWD.AutoSize = true;
            this.lblFTPPWD.Location = new System.Drawing.Point(20, 149);
            this.lblFTPPWD.Name = "lblFTPPWD";
            this.lblFTPPWD.Size = new System.Drawing.Size(76, 13);
            this.lblFTPPWD.TabIndex = 399;
            this.lblFTPPWD.Text = "FTP Password";
            this.lblFTPPWD.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtFTPUN
            // 
            this.txtFTPUN.Location = new System.Drawing.Point(162, 104);
            this.txtFTPUN.MaxLength = 50;
            this.txtFTPUN.Name = "txtFTPUN";
            this.txtFTPUN.Size = new System.Drawing.Size(323, 20);
            this.txtFTPUN.TabIndex = 398;
            this.txtFTPUN.Tag = "*";
            // 
            // lblFTPUN
            // 
            this.lblFTPUN.AutoSize = true;
            this.lblFTPUN.Location = new System.Drawing.Point(20, 111);
            this.lblFTPUN.Name = "lblFTPUN";
            this.lblFTPUN.Size = new System.Drawing.Size(83, 13);
            this.lblFTPUN.TabIndex = 397;
            this.lblFTPUN.Text = "FTP User Name";
            this.lblFTPUN.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtFTPURL
            // 
            this.txtFTPURL.Location = new System.Drawing.Point(162, 62);
            this.txtFTPURL.MaxLength = 50;
            this.txtFTPURL.Name = "txtFTPURL";
            this.txtFTPURL.Size = new System.Drawing.Size(323, 20);
            this.txtFTPURL.TabIndex = 396;
            this.txtFTPURL.Tag = "*";
            // 
            // lblFTPURL
            // 
            this.lblFTPURL.AutoSize = true;
            this.lblFTPURL.Location = new System.Drawing.Point(20, 69);
            this.lblFTPURL.Name = "lblFTPURL";
            this.lblFTPURL.Size = new System.Drawing.Size(52, 13);
            this.lblFTPURL.TabIndex = 395;
            this.lblFTPURL.Text = "FTP URL";
            this.lblFTPURL.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(749, 9);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(83, 13);
            this.label7.TabIndex = 31;
            this.label7.Text = "Round Off Base";
            // 
            // txtRoundOffBase
            // 
            this.txtRoundOffBase.Location = new System.Drawing.Point(881, 5);
            this.txtRoundOffBase.MaxLength = 15;
            this.txtRoundOffBase.Name = "txtRoundOffBase";
            this.txtRoundOffBase.Size = new System.Drawing.Size(176, 20);
            this.txtRoundOffBase.TabIndex = 30;
            this.txtRoundOffBase.Tag = "*";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(1064, 91);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(67, 13);
            this.label6.TabIndex = 29;
            this.label6.Text = "Pay But Title";
            // 
            // txtPayButTitle
            // 
            this.txtPayButTitle.Location = new System.Drawing.Point(1196, 86);
            this.txtPayButTitle.MaxLength = 15;
            this.txtPayButTitle.Name = "txtPayButTitle";
            this.txtPayButTitle.Size = new System.Drawing.Size(220, 20);
            this.txtPayButTitle.TabIndex = 28;
            this.txtPayButTitle.Tag = "*";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(1064, 38);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(69, 13);
            this.label5.TabIndex = 27;
            this.label5.Text = "Rec But Title";
            // 
            // txtRecButTitle
            // 
            this.txtRecButTitle.Location = new System.Drawing.Point(1196, 34);
            this.txtRecButTitle.MaxLength = 15;
            this.txtRecButTitle.Name = "txtRecButTitle";
            this.txtRecButTitle.Size = new System.Drawing.Size(220, 20);
            this.txtRecButTitle.TabIndex = 26;
            this.txtRecButTitle.Tag = "*";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(1064, 64);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(48, 13);
            this.label4.TabIndex = 25;
            this.label4.Text = "Db Term";
            // 
            // txtDbTerm
            // 
            this.txtDbTerm.Location = new System.Drawing.Point(1196, 60);
            this.txtDbTerm.MaxLength = 10;
            this.txtDbTerm.Name = "txtDbTerm";
            this.txtDbTerm.Size = new System.Drawing.Size(220, 20);
            this.txtDbTerm.TabIndex = 24;
            this.txtDbTerm.Tag = "*";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(1064, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 13);
            this.label3.TabIndex = 23;
            this.label3.Text = "Cr Term";
            // 
            // txtCrTerm
            // 
            this.txtCrTerm.Location = new System.Drawing.Point(1196, 8);
            this.txtCrTerm.MaxLength = 10;
            this.txtCrTerm.Name = "txtCrTerm";
            this.txtCrTerm.Size = new System.Drawing.Size(220, 20);
            this.txtCrTerm.TabIndex = 22;
            this.txtCrTerm.Tag = "*";
            // 
            // cmbCompanyName
            // 
            this.cmbCompanyName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCompanyName.FormattingEnabled = true;
            this.cmbCompanyName.Location = new System.Drawing.Point(152, 4);
            this.cmbCompanyName.Name = "cmbCompanyName";
            this.cmbCompanyName.Size = new System.Drawing.Size(220, 21);
            this.cmbCompanyName.TabIndex = 2;
            this.cmbCompanyName.Leave += new System.EventHandler(this.cmbCompanyName_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 13);
            this.label1.TabIndex = 21;
            this.label1.Text = "Bill Title 1";
            // 
            // txtBillTitle1
            // 
            this.txtBillTitle1.Location = new System.Drawing.Point(152, 31);
            this.txtBillTitle1.MaxLength = 1000;
            this.txtBillTitle1.Name = "txtBillTitle1";
            this.txtBillTitle1.Size = new System.Drawing.Size(906, 20);
            this.txtBillTitle1.TabIndex = 1;
            this.txtBillTitle1.Tag = "*";
            // 
            // lblItemGroupName
            // 
            this.lblItemGroupName.AutoSize = true;
            this.lblItemGroupName.Location = new System.Drawing.Point(20, 8);
            this.lblItemGroupName.Name = "lblItemGroupName";
            this.lblItemGroupName.Size = new System.Drawing.Size(82, 13);
            this.lblItemGroupName.TabIndex = 20;
            this.lblItemGroupName.Text = "Company Name";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(477, 624);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(95, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.MouseHover += new System.EventHandler(this.btnCancel_MouseHover);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(365, 628);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(95, 23);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.MouseHover += new System.EventHandler(this.btnSave_MouseHover);
            // 
            // btnAddNew
            // 
            this.btnAddNew.Location = new System.Drawing.Point(31, 654);
            this.btnAddNew.Name = "btnAddNew";
            this.btnAddNew.Size = new System.Drawing.Size(95, 21);
            this.btnAddNew.TabIndex = 0;
            this.btnAddNew.Text = "Add New";
            this.btnAddNew.UseVisualStyleBackColor = true;
            this.btnAddNew.Click += new System.EventHandler(this.btnAddNew_Click);
            this.btnAddNew.MouseHover += new System.EventHandler(this.btnAddNew_MouseHover);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(140, 658);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(95, 21);
            this.btnExit.TabIndex = 2;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.imgClose_Click);
            this.btnExit.MouseHover += new System.EventHandler(this.btnExit_MouseHover);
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
            // frmCompanySetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1370, 672);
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
            this.Name = "frmCompanySetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmItem2GroupMgmt";
            this.Load += new System.EventHandler(this.frmCompanySettingGroupMgmt_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmCompanySetting_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmCompanySetting_KeyPress);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.tabSetting.ResumeLayout(false);
            this.tabSetting.PerformLayout();
            this.pnlSetting.ResumeLayout(false);
            this.pnlSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCompanyFetures)).EndInit();
            this.tabReportSetting.ResumeLayout(false);
            this.tabReportSetting.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabBill.ResumeLayout(false);
            this.tabBill.PerformLayout();
            this.tabPurchase.ResumeLayout(false);
            this.tabPurchase.PerformLayout();
            this.tabRawMaterial.ResumeLayout(false);
            this.tabRawMaterial.PerformLayout();
            this.tabAdminSetting.ResumeLayout(false);
            this.tabAdminSetting.PerformLayout();
            this.grbPaidFeatures.ResumeLayout(false);
            this.grbPaidFeatures.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPaidFeatures)).EndInit();
            this.gbWhatsapp.ResumeLayout(false);
            this.gbWhatsapp.PerformLayout();
            this.gbDeactivation.ResumeLayout(false);
            this.gbDeactivation.PerformLayout();
            this.pnlSuperAdmin.ResumeLayout(false);
            this.pnlSuperAdmin.PerformLayout();
            this.tabTerminology.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdDetails)).EndInit();
            this.tabFileUpload.ResumeLayout(false);
            this.tabFileUpload.PerformLayout();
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
    }
}
