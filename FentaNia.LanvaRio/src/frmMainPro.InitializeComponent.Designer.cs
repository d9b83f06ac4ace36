namespace FentaNia.LanvaRio
{
    partial class frmMainPro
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
            this.components = new System.ComponentModel.Container();
            this.mnuMasters = new System.Windows.Forms.ToolStripMenuItem();
            this.sendNotificationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuUserMaster = new System.Windows.Forms.ToolStripMenuItem();
            this.companyMasterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.inquiryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTransactions = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReports = new System.Windows.Forms.ToolStripMenuItem();
            this.itemStockSummeryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cashBookToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rateCutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.accountDetailToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.profitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.accountToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.itemRegisterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dayBookToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gcAccountIDCustPrint = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AccountName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cylinders = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Days = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStripPurchase = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.purchaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saleReturnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.jobWorkReceiptToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStripCustomer = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemCustomer = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemSupplier = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemAngadiya = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemTouchLab = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemAccountLedger = new System.Windows.Forms.ToolStripMenuItem();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.ContextAccount = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.DateWiseAccountSummary = new System.Windows.Forms.ToolStripMenuItem();
            this.withSubtotalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.withoutSubtotalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.UpDownWiseAccountSummary = new System.Windows.Forms.ToolStripMenuItem();
            this.allToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.onlyJamaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.onlyUdharToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.accountCompactToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.viewSupplierKarigar = new System.Windows.Forms.ToolStripMenuItem();
            this.viewCustomer = new System.Windows.Forms.ToolStripMenuItem();
            this.viewItemStock = new System.Windows.Forms.ToolStripMenuItem();
            this.viewPendingOrderforJWI = new System.Windows.Forms.ToolStripMenuItem();
            this.viewPendingOrderforJWR = new System.Windows.Forms.ToolStripMenuItem();
            this.viewTodaysPayment = new System.Windows.Forms.ToolStripMenuItem();
            this.viewTodaysReceipt = new System.Windows.Forms.ToolStripMenuItem();
            this.viewTodaysSalesBills = new System.Windows.Forms.ToolStripMenuItem();
            this.viewTodaysPurchaseBills = new System.Windows.Forms.ToolStripMenuItem();
            this.viewAccountSummary = new System.Windows.Forms.ToolStripMenuItem();
            this.ViewshowAll = new System.Windows.Forms.ToolStripMenuItem();
            this.viewHideAll = new System.Windows.Forms.ToolStripMenuItem();
            this.tmrPnlRateRefresh = new System.Windows.Forms.Timer(this.components);
            this.pnlSubBranchTransfer = new System.Windows.Forms.Panel();
            this.grdBranchTransfer = new System.Windows.Forms.DataGridView();
            this.gcBillID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBillType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcGross = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBTUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBTQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBTAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCustID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlBranchTransfer = new System.Windows.Forms.Panel();
            this.imgBranchTransfer = new System.Windows.Forms.PictureBox();
            this.lblBranchTransfer = new System.Windows.Forms.Label();
            this.grdTodayPurchase = new System.Windows.Forms.DataGridView();
            this.gcPurWhatsApp = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcPurchasePrint = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcPurchaseRecID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcOrderNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPurchaseGross = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTodayPurchaseBox = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTodayPurchasePkgUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPurchaseNet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPurchaseFine = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPurchaseAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPurchaseBillType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcIsRawMaterialPurchaseP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PJangad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlTodayPurchase = new System.Windows.Forms.Panel();
            this.imgTodaysPurchase = new System.Windows.Forms.PictureBox();
            this.lblTodaysEstimate = new System.Windows.Forms.Label();
            this.grdTodaySale = new System.Windows.Forms.DataGridView();
            this.gcBillWhatsapp = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcBillPrint = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcSaleRecID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDebitorsPayRecNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDebitorsCustName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBillGross = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcSUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcSQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTodaySaleBox = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTodaySalePkgUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBillNet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBillFine = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBillAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBillBillType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcIsRawMaterialPurchaseS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Jangad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlTodaysSell = new System.Windows.Forms.Panel();
            this.imgTodaysSales = new System.Windows.Forms.PictureBox();
            this.lblCustomer = new System.Windows.Forms.Label();
            this.grdTodaysJamas = new System.Windows.Forms.DataGridView();
            this.gcReceiptPrint = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcReceiptRecID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBillNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBillName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcReceiptFine = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcReceiptAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcParticular = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlTodaysJamas = new System.Windows.Forms.Panel();
            this.imgTodaysJamas = new System.Windows.Forms.PictureBox();
            this.lblTodaysJamas = new System.Windows.Forms.Label();
            this.pnlSubAccountSummary = new System.Windows.Forms.Panel();
            this.btnAddCustomer = new System.Windows.Forms.Button();
            this.grdAccountReminder = new System.Windows.Forms.DataGridView();
            this.gcReminderAddA = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcReminderIDA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcReminderCustIDA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcReminderDateA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcReminderNameA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcReminderReminderA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnAccountCasting = new System.Windows.Forms.Button();
            this.btnShowAccount = new System.Windows.Forms.Button();
            this.btnAddAccountSearch = new System.Windows.Forms.Button();
            this.gbRunning = new System.Windows.Forms.GroupBox();
            this.lblRunningBankCrDb = new System.Windows.Forms.Label();
            this.lblRunningBank = new System.Windows.Forms.Label();
            this.lblRunningCashCrDb = new System.Windows.Forms.Label();
            this.lblRunningCash = new System.Windows.Forms.Label();
            this.btnAccountPrint = new System.Windows.Forms.Button();
            this.lblAccountName = new System.Windows.Forms.Label();
            this.btnAccountBill = new System.Windows.Forms.Button();
            this.cmbAccountName = new System.Windows.Forms.ComboBox();
            this.btnAccountUdhar = new System.Windows.Forms.Button();
            this.btnAccountJama = new System.Windows.Forms.Button();
            this.btnAccountPurchase = new System.Windows.Forms.Button();
            this.pnlAccountSummary = new System.Windows.Forms.Panel();
            this.imgAccountSummary = new System.Windows.Forms.PictureBox();
            this.lblAccountSummary = new System.Windows.Forms.Label();
            this.grdTodayUdhars = new System.Windows.Forms.DataGridView();
            this.gcPaymentPrint = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcPaymentRecID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcMetalFine = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPaymentFine = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPaymentAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcParticular1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlTodayUdhars = new System.Windows.Forms.Panel();
            this.imgTodayUdhars = new System.Windows.Forms.PictureBox();
            this.lblTodayUdhars = new System.Windows.Forms.Label();
            this.pnlSubStockSummary = new System.Windows.Forms.Panel();
            this.grdStockSummary = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Bank = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlStockSummary = new System.Windows.Forms.Panel();
            this.imgStockSummary = new System.Windows.Forms.PictureBox();
            this.lblStockSummary = new System.Windows.Forms.Label();
            this.pnlSubKarigar = new System.Windows.Forms.Panel();
            this.btnKarigarReminder = new System.Windows.Forms.Button();
            this.btnKarigarJobIssue = new System.Windows.Forms.Button();
            this.btnAddKarigarAccount = new System.Windows.Forms.Button();
            this.chkIncludeCompleted = new System.Windows.Forms.CheckBox();
            this.lblProcess = new System.Windows.Forms.Label();
            this.cmbProcess = new System.Windows.Forms.ComboBox();
            this.grdKarigarIssueReceipt = new System.Windows.Forms.DataGridView();
            this.gcKarigarIRID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRefType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcLotNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LotNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcIssueDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcIssueQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NetWt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRecDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRecQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RNetWt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcQtyDiff = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DiffNet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcKarigarTypeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnKarigarPrint = new System.Windows.Forms.Button();
            this.btnKarigarJobReceipt = new System.Windows.Forms.Button();
            this.lblKarigarName = new System.Windows.Forms.Label();
            this.btnKarigarUdhar = new System.Windows.Forms.Button();
            this.btnKarigarJama = new System.Windows.Forms.Button();
            this.cmbKarigarName = new System.Windows.Forms.ComboBox();
            this.pnlKarigarIssue = new System.Windows.Forms.Panel();
            this.imgKarigarIssue = new System.Windows.Forms.PictureBox();
            this.lblProcessIssueReceipt = new System.Windows.Forms.Label();
            this.pnlSubNotes = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.pnlNotes = new System.Windows.Forms.Panel();
            this.imgNotes = new System.Windows.Forms.PictureBox();
            this.lblNotes = new System.Windows.Forms.Label();
            this.pnlReminder = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.tabReminder = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.grdReminder = new System.Windows.Forms.DataGridView();
            this.gcReminderAdd = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcReminderID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcReminderCustID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcReminderDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcReminderName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcReminderReminder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRReftype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.grdReminderProc = new System.Windows.Forms.DataGridView();
            this.gcPReminderAdd = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcPReminderID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPReminderCustID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPReminderDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPReminderName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPReminderReminder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPReftype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabCatalog = new System.Windows.Forms.TabPage();
            this.pbRefreshgrdCatalog = new System.Windows.Forms.PictureBox();
            this.grdCatalogReminder = new System.Windows.Forms.DataGridView();
            this.gcEdit = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcDeleteS = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcPrint = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcOrderIDS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcOrderNoS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcOrderDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcNameS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTotalPack = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTotalQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTotalAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcIsDelete = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.imgReminder = new System.Windows.Forms.PictureBox();
            this.lblReminder = new System.Windows.Forms.Label();
            this.pnlSearchAccount = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.lblNameSrch = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblContactPersonSrch = new System.Windows.Forms.Label();
            this.cmbCity = new System.Windows.Forms.ComboBox();
            this.txtContact = new System.Windows.Forms.TextBox();
            this.lblCitySrch = new System.Windows.Forms.Label();
            this.lblMobileSrch = new System.Windows.Forms.Label();
            this.txtMobile = new System.Windows.Forms.TextBox();
            this.imgClosePnlAccount = new System.Windows.Forms.PictureBox();
            this.lblAccountSearch = new System.Windows.Forms.Label();
            this.grdAccountSearch = new System.Windows.Forms.DataGridView();
            this.gcAccountID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemNoSearch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemNameSearch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRateSearch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcShortCutKeySearch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mnuJobWorkReceipt = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.vibratoreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuKarigarCasting = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAccountCasting = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuJobWorkIssue = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem16 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem18 = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlDueList = new System.Windows.Forms.Panel();
            this.grdDueList = new System.Windows.Forms.DataGridView();
            this.gcNameA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcAge30 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcAge45 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCBal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.imgDueList = new System.Windows.Forms.PictureBox();
            this.lblDueList = new System.Windows.Forms.Label();
            this.pnlKarigarReminderPopup = new System.Windows.Forms.Panel();
            this.imgKarigarReminderPopup = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.grdKarigarReminder = new System.Windows.Forms.DataGridView();
            this.gcPReminderAddNew = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcPReminderIDNew = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPReminderCustIDNew = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPReminderDateNew = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPReminderNameNew = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPReminderReminderNew = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPReftypeNew = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblKarigarReminder = new System.Windows.Forms.Label();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripMenuItem();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn3 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn4 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn5 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn6 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn7 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn8 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn9 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn10 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn11 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn12 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn13 = new System.Windows.Forms.DataGridViewImageColumn();
            this.mnuProductDetail = new System.Windows.Forms.MenuStrip();
            this.mnuCompCode = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMainMenu = new System.Windows.Forms.MenuStrip();
            this.mnuMaster = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuContact = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemType = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemCategory = new System.Windows.Forms.ToolStripMenuItem();
            this.packingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.priceListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.processToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.processRecipeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.updateSpecialRateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.updateSpecialRateByContactToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.taxGroupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripMenuItem();
            this.hintTextMasterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.voucherTaxAccountMappingToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLocation = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
            this.preCostingMasterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.accountSubGroupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hUIDMastersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sizeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.colourToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.master4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.master5ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.master6ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.multipleItemCreationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuUpdateCatalogImage = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuInward = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPurchaseOrderAnalysis = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPurchaseOrder = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReceipt = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPurchase = new System.Windows.Forms.ToolStripMenuItem();
            this.branchPurchaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSalesReturn = new System.Windows.Forms.ToolStripMenuItem();
            this.mnPaymentReceipt = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAmountReceipt = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPurchaseInvoice = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPurchaseTravellingInvoice = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSalesReturnE = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOtherGSTPurchase = new System.Windows.Forms.ToolStripMenuItem();
            this.castingReceiptToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rawToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.packingToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.costingPurchaseOrderAnalysisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOutward = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSalesOrder = new System.Windows.Forms.ToolStripMenuItem();
            this.salesEstimateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSale = new System.Windows.Forms.ToolStripMenuItem();
            this.branchTransferToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPayment = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPurchaseReturn = new System.Windows.Forms.ToolStripMenuItem();
            this.vibratorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAmountPayment = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSalesInvoice = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTravellingInvoice = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPurchaseReturnE = new System.Windows.Forms.ToolStripMenuItem();
            this.purchaseWithWeightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.castingIssueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAccount = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGeneralAccount = new System.Windows.Forms.ToolStripMenuItem();
            this.karigarAccountToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAccountLedger = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBankVoucher = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuJournalVoucher = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuClosingVoucher = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTradingAccount = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuProfitLoss = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBalanceSheet = new System.Windows.Forms.ToolStripMenuItem();
            this.interestVoucherToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.depreciationVoucherToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAccountStatement = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAccountCompact = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCFAccountStatement = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSummary = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuAllSummary = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCustomerSummary = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSupplier = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuKarigar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBullion = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFactoryExpenceSummary = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDueList = new System.Windows.Forms.ToolStripMenuItem();
            this.ageWiseDueListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.booksToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDayBook = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCashBook = new System.Windows.Forms.ToolStripMenuItem();
            this.bankBookToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOranamentBook = new System.Windows.Forms.ToolStripMenuItem();
            this.registerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSalesRegister = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPurchaseRegister = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemRegister = new System.Windows.Forms.ToolStripMenuItem();
            this.branchTransferReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.branchPurchaseReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.itemRegisterToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.itemWiseSaleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.parttWiseSaleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.partyItemWiseIssueDetailToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.partyWiseIssueToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.partyWiseGroupWiseSalesToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.partyWiseMonthWiseToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.itemPurchaseAnalyticToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.itemWisePurchaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.partyWisePurchaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.partyItemWisePurchaseDetailToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.partyWiseReceiptToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.partyWiseGroupWisePurchaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.partyWiseMonthWisePurchaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.voucherRegisterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTransporterRegister = new System.Windows.Forms.ToolStripMenuItem();
            this.itemTransactionReportsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStockSummary = new System.Windows.Forms.ToolStripMenuItem();
            this.nonMovingItemToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.salesAnalyticReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.purchaseAnalyticReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.karigarStockSummaryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.KarigarIssue = new System.Windows.Forms.ToolStripMenuItem();
            this.itemWiseKarigarSummaryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.itemTransactionSummaryToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.minimumStockLevelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.itemWiseKarigarStockToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.kasarReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.logReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sMSReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mISReportsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.accountSummaryToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.branchWiseToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.customerWiseToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.stockSummaryToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.dayBookToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.cashBookToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.bankBookToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.salesRegisterToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.purchaseRegisterToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.branchPurchaseReportToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.branchTransferReportToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.lotWiseLossReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dueReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.profitReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.transpoterReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.salesDetailsReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gSTReportsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gSTR1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gSTR1ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.gSTR1ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.gSTR1ToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.gSTR1ToolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.gSTR1CDNRToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gSTR1CDNURToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gSTR2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gSTR2ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.gSTR2ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.gSTR2ToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.gSTR2ToolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.gSTR2ToolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.gSTR3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gSTR3BToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gSTR4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.iTC4MFGTOJBToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.iTC4JBTOMFGToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gSTR9ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gSTR9ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.hSNToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hSNSaleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuKarigarAcTFormat = new System.Windows.Forms.ToolStripMenuItem();
            this.creditReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.paymentAnalysisReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.karigarItemStockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCompanyPositionReport = new System.Windows.Forms.ToolStripMenuItem();
            this.catalogCategoryToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuUtility = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReminder = new System.Windows.Forms.ToolStripMenuItem();
            this.mergeCategoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMergeItems = new System.Windows.Forms.ToolStripMenuItem();
            this.mergeItemStockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStockReconciliation = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMergeAccounts = new System.Windows.Forms.ToolStripMenuItem();
            this.accountOpeningStockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openingStockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCarryForwardAll = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAppItemMapping = new System.Windows.Forms.ToolStripMenuItem();
            this.appContactMappingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backUpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPoojan = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.refToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCompany = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCompanySetting = new System.Windows.Forms.ToolStripMenuItem();
            this.companyYearToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuUser = new System.Windows.Forms.ToolStripMenuItem();
            this.catalogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.companySettingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.oTPRequestToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLoginInfo = new System.Windows.Forms.MenuStrip();
            this.mnuCompName = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuUserName = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuChangeUser = new System.Windows.Forms.ToolStripMenuItem();
            this.logoutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAskSilverRate = new System.Windows.Forms.ToolStripMenuItem();
            this.fToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pnlButton = new System.Windows.Forms.Panel();
            this.btnKarigarAccount = new System.Windows.Forms.Button();
            this.btnPurchase = new System.Windows.Forms.Button();
            this.btnPayment = new System.Windows.Forms.Button();
            this.btnCustomer = new System.Windows.Forms.Button();
            this.btnItem = new System.Windows.Forms.Button();
            this.btnSale = new System.Windows.Forms.Button();
            this.btnReceipt = new System.Windows.Forms.Button();
            this.btnAccount = new System.Windows.Forms.Button();
            this.btnReport = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.imgMain = new System.Windows.Forms.PictureBox();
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
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.sbContact = new System.Windows.Forms.ToolStripSplitButton();
            this.customerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.supplierToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.angadiyaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.touchLabToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.accountLedgerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.sbItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnPay = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRec = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.sbOrder = new System.Windows.Forms.ToolStripSplitButton();
            this.saleOrderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.jobWorkIssueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.sbPurchase = new System.Windows.Forms.ToolStripSplitButton();
            this.purchaseToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.SaleReturnToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.jobWorkReceiptToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.sbEmployee = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.sbBill = new System.Windows.Forms.ToolStripSplitButton();
            this.saleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.purchaseReturnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.sbLabTouch = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.sbAngadiyaBill = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.sbAccount = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.sbReport = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.sbExit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripSplitButton1 = new System.Windows.Forms.ToolStripSplitButton();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.supplierToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripSplitButton();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSplitButton3 = new System.Windows.Forms.ToolStripSplitButton();
            this.paymentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.receiptToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStripPurchase.SuspendLayout();
            this.contextMenuStripCustomer.SuspendLayout();
            this.ContextAccount.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            this.pnlSubBranchTransfer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdBranchTransfer)).BeginInit();
            this.pnlBranchTransfer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgBranchTransfer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTodayPurchase)).BeginInit();
            this.pnlTodayPurchase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgTodaysPurchase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTodaySale)).BeginInit();
            this.pnlTodaysSell.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgTodaysSales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTodaysJamas)).BeginInit();
            this.pnlTodaysJamas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgTodaysJamas)).BeginInit();
            this.pnlSubAccountSummary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdAccountReminder)).BeginInit();
            this.gbRunning.SuspendLayout();
            this.pnlAccountSummary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgAccountSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTodayUdhars)).BeginInit();
            this.pnlTodayUdhars.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgTodayUdhars)).BeginInit();
            this.pnlSubStockSummary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdStockSummary)).BeginInit();
            this.pnlStockSummary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgStockSummary)).BeginInit();
            this.pnlSubKarigar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdKarigarIssueReceipt)).BeginInit();
            this.pnlKarigarIssue.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgKarigarIssue)).BeginInit();
            this.pnlSubNotes.SuspendLayout();
            this.pnlNotes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgNotes)).BeginInit();
            this.pnlReminder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.tabReminder.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdReminder)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdReminderProc)).BeginInit();
            this.tabCatalog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbRefreshgrdCatalog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCatalogReminder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgReminder)).BeginInit();
            this.pnlSearchAccount.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgClosePnlAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAccountSearch)).BeginInit();
            this.mnuJobWorkReceipt.SuspendLayout();
            this.mnuKarigarCasting.SuspendLayout();
            this.mnuAccountCasting.SuspendLayout();
            this.mnuJobWorkIssue.SuspendLayout();
            this.pnlDueList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDueList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgDueList)).BeginInit();
            this.pnlKarigarReminderPopup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgKarigarReminderPopup)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdKarigarReminder)).BeginInit();
            this.mnuProductDetail.SuspendLayout();
            this.mnuMainMenu.SuspendLayout();
            this.mnuLoginInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pnlButton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgRightLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomRightCorner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLeftCorner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTitle)).BeginInit();
            this.toolStrip2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mnuMasters
            // 
            this.mnuMasters.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sendNotificationToolStripMenuItem,
            this.mnuUserMaster,
            this.companyMasterToolStripMenuItem,
            this.inquiryToolStripMenuItem});
            this.mnuMasters.Name = "mnuMasters";
            this.mnuMasters.Size = new System.Drawing.Size(70, 20);
            this.mnuMasters.Text = "&Master";
            // 
            // sendNotificationToolStripMenuItem
            // 
            this.sendNotificationToolStripMenuItem.Name = "sendNotificationToolStripMenuItem";
            this.sendNotificationToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.sendNotificationToolStripMenuItem.Text = "&Send Notification";
            this.sendNotificationToolStripMenuItem.Click += new System.EventHandler(this.sendNotificationToolStripMenuItem_Click);
            // 
            // mnuUserMaster
            // 
            this.mnuUserMaster.Name = "mnuUserMaster";
            this.mnuUserMaster.Size = new System.Drawing.Size(166, 22);
            this.mnuUserMaster.Text = "&User Master";
            this.mnuUserMaster.Click += new System.EventHandler(this.mnuUserMaster_Click);
            // 
            // companyMasterToolStripMenuItem
            // 
            this.companyMasterToolStripMenuItem.Name = "companyMasterToolStripMenuItem";
            this.companyMasterToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.companyMasterToolStripMenuItem.Text = "&Company Master";
            this.companyMasterToolStripMenuItem.Click += new System.EventHandler(this.mnuCompanyMaster_Click);
            // 
            // inquiryToolStripMenuItem
            // 
            this.inquiryToolStripMenuItem.Name = "inquiryToolStripMenuItem";
            this.inquiryToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.inquiryToolStripMenuItem.Text = "&Inquiry";
            this.inquiryToolStripMenuItem.Click += new System.EventHandler(this.mnuInquiry_Click);
            // 
            // mnuTransactions
            // 
            this.mnuTransactions.Name = "mnuTransactions";
            this.mnuTransactions.Size = new System.Drawing.Size(105, 20);
            this.mnuTransactions.Text = "&Transaction";
            // 
            // mnuReports
            // 
            this.mnuReports.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.itemStockSummeryToolStripMenuItem,
            this.cashBookToolStripMenuItem,
            this.rateCutToolStripMenuItem,
            this.accountDetailToolStripMenuItem,
            this.profitToolStripMenuItem,
            this.accountToolStripMenuItem,
            this.itemRegisterToolStripMenuItem,
            this.dayBookToolStripMenuItem});
            this.mnuReports.Name = "mnuReports";
            this.mnuReports.Size = new System.Drawing.Size(76, 20);
            this.mnuReports.Text = "&Reports";
            // 
            // itemStockSummeryToolStripMenuItem
            // 
            this.itemStockSummeryToolStripMenuItem.Name = "itemStockSummeryToolStripMenuItem";
            this.itemStockSummeryToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.itemStockSummeryToolStripMenuItem.Text = "Item Stock Summary";
            this.itemStockSummeryToolStripMenuItem.Click += new System.EventHandler(this.itemStockSummeryToolStripMenuItem_Click);
            // 
            // cashBookToolStripMenuItem
            // 
            this.cashBookToolStripMenuItem.Name = "cashBookToolStripMenuItem";
            this.cashBookToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.cashBookToolStripMenuItem.Text = "Cash Book";
            this.cashBookToolStripMenuItem.Click += new System.EventHandler(this.cashBookToolStripMenuItem_Click);
            // 
            // rateCutToolStripMenuItem
            // 
            this.rateCutToolStripMenuItem.Name = "rateCutToolStripMenuItem";
            this.rateCutToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.rateCutToolStripMenuItem.Text = "Rate Cut";
            this.rateCutToolStripMenuItem.Click += new System.EventHandler(this.rateCutToolStripMenuItem_Click);
            // 
            // accountDetailToolStripMenuItem
            // 
            this.accountDetailToolStripMenuItem.Name = "accountDetailToolStripMenuItem";
            this.accountDetailToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.accountDetailToolStripMenuItem.Text = "Account Detail";
            this.accountDetailToolStripMenuItem.Click += new System.EventHandler(this.accountDetailToolStripMenuItem_Click);
            // 
            // profitToolStripMenuItem
            // 
            this.profitToolStripMenuItem.Name = "profitToolStripMenuItem";
            this.profitToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.profitToolStripMenuItem.Text = "Profit";
            this.profitToolStripMenuItem.Click += new System.EventHandler(this.profitToolStripMenuItem_Click);
            // 
            // accountToolStripMenuItem
            // 
            this.accountToolStripMenuItem.Name = "accountToolStripMenuItem";
            this.accountToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.accountToolStripMenuItem.Text = "Account Summary";
            this.accountToolStripMenuItem.Click += new System.EventHandler(this.accountToolStripMenuItem_Click_1);
            // 
            // itemRegisterToolStripMenuItem
            // 
            this.itemRegisterToolStripMenuItem.Name = "itemRegisterToolStripMenuItem";
            this.itemRegisterToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.itemRegisterToolStripMenuItem.Text = "Item Register";
            this.itemRegisterToolStripMenuItem.Click += new System.EventHandler(this.itemRegisterToolStripMenuItem_Click);
            // 
            // dayBookToolStripMenuItem
            // 
            this.dayBookToolStripMenuItem.Name = "dayBookToolStripMenuItem";
            this.dayBookToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.dayBookToolStripMenuItem.Text = "Day Book";
            this.dayBookToolStripMenuItem.Click += new System.EventHandler(this.dayBookToolStripMenuItem_Click);
            // 
            // gcAccountIDCustPrint
            // 
            this.gcAccountIDCustPrint.DataPropertyName = "AccountID";
            this.gcAccountIDCustPrint.HeaderText = "AccountIDCustPrint";
            this.gcAccountIDCustPrint.Name = "gcAccountIDCustPrint";
            this.gcAccountIDCustPrint.ReadOnly = true;
            this.gcAccountIDCustPrint.Visible = false;
            // 
            // AccountName
            // 
            this.AccountName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.AccountName.DataPropertyName = "AccountName";
            this.AccountName.HeaderText = "Name";
            this.AccountName.Name = "AccountName";
            this.AccountName.ReadOnly = true;
            // 
            // Cylinders
            // 
            this.Cylinders.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Cylinders.DataPropertyName = "Cylinders";
            this.Cylinders.HeaderText = "Cylinders";
            this.Cylinders.Name = "Cylinders";
            this.Cylinders.ReadOnly = true;
            this.Cylinders.Width = 80;
            // 
            // Days
            // 
            this.Days.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Days.DataPropertyName = "AllDays";
            this.Days.HeaderText = "Days";
            this.Days.Name = "Days";
            this.Days.ReadOnly = true;
            this.Days.Width = 60;
            // 
            // contextMenuStripPurchase
            // 
            this.contextMenuStripPurchase.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.purchaseToolStripMenuItem,
            this.saleReturnToolStripMenuItem,
            this.jobWorkReceiptToolStripMenuItem});
            this.contextMenuStripPurchase.Name = "contextMenuStripPurchase";
            this.contextMenuStripPurchase.Size = new System.Drawing.Size(166, 70);
            // 
            // purchaseToolStripMenuItem
            // 
            this.purchaseToolStripMenuItem.Name = "purchaseToolStripMenuItem";
            this.purchaseToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.purchaseToolStripMenuItem.Text = "Purchase";
            this.purchaseToolStripMenuItem.Click += new System.EventHandler(this.purchaseToolStripMenuItem_Click);
            // 
            // saleReturnToolStripMenuItem
            // 
            this.saleReturnToolStripMenuItem.Name = "saleReturnToolStripMenuItem";
            this.saleReturnToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.saleReturnToolStripMenuItem.Text = "Sale Return";
            this.saleReturnToolStripMenuItem.Click += new System.EventHandler(this.saleReturnToolStripMenuItem_Click);
            // 
            // jobWorkReceiptToolStripMenuItem
            // 
            this.jobWorkReceiptToolStripMenuItem.Name = "jobWorkReceiptToolStripMenuItem";
            this.jobWorkReceiptToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.jobWorkReceiptToolStripMenuItem.Text = "Job Work Receipt";
            this.jobWorkReceiptToolStripMenuItem.Click += new System.EventHandler(this.jobWorkReceiptToolStripMenuItem_Click);
            // 
            // contextMenuStripCustomer
            // 
            this.contextMenuStripCustomer.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemCustomer,
            this.toolStripMenuItemSupplier,
            this.toolStripMenuItemAngadiya,
            this.toolStripMenuItemTouchLab,
            this.toolStripMenuItemAccountLedger});
            this.contextMenuStripCustomer.Name = "contextMenuStripPurchase";
            this.contextMenuStripCustomer.Size = new System.Drawing.Size(159, 114);
            // 
            // toolStripMenuItemCustomer
            // 
            this.toolStripMenuItemCustomer.Name = "toolStripMenuItemCustomer";
            this.toolStripMenuItemCustomer.Size = new System.Drawing.Size(158, 22);
            this.toolStripMenuItemCustomer.Text = "Customer";
            this.toolStripMenuItemCustomer.Click += new System.EventHandler(this.toolStripMenuItemCustomer_Click);
            // 
            // toolStripMenuItemSupplier
            // 
            this.toolStripMenuItemSupplier.Name = "toolStripMenuItemSupplier";
            this.toolStripMenuItemSupplier.Size = new System.Drawing.Size(158, 22);
            this.toolStripMenuItemSupplier.Text = "Supplier";
            this.toolStripMenuItemSupplier.Click += new System.EventHandler(this.toolStripMenuItemSupplier_Click);
            // 
            // toolStripMenuItemAngadiya
            // 
            this.toolStripMenuItemAngadiya.Name = "toolStripMenuItemAngadiya";
            this.toolStripMenuItemAngadiya.Size = new System.Drawing.Size(158, 22);
            this.toolStripMenuItemAngadiya.Text = "Angadiya";
            this.toolStripMenuItemAngadiya.Click += new System.EventHandler(this.toolStripMenuItemAngadiya_Click);
            // 
            // toolStripMenuItemTouchLab
            // 
            this.toolStripMenuItemTouchLab.Name = "toolStripMenuItemTouchLab";
            this.toolStripMenuItemTouchLab.Size = new System.Drawing.Size(158, 22);
            this.toolStripMenuItemTouchLab.Text = "Touch Lab";
            this.toolStripMenuItemTouchLab.Click += new System.EventHandler(this.toolStripMenuItemTouchLab_Click);
            // 
            // toolStripMenuItemAccountLedger
            // 
            this.toolStripMenuItemAccountLedger.Name = "toolStripMenuItemAccountLedger";
            this.toolStripMenuItemAccountLedger.Size = new System.Drawing.Size(158, 22);
            this.toolStripMenuItemAccountLedger.Text = "Account Ledger";
            this.toolStripMenuItemAccountLedger.Click += new System.EventHandler(this.toolStripMenuItemAccountLedger_Click);
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(0, 0);
            this.splitter1.Name = "splitter1";
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
            this.InitializeComponentPart7();
        }

        #endregion
    }
}
