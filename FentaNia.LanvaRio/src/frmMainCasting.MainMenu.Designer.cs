#pragma warning disable 1591

namespace FentaNia.LanvaRio
{
    public partial class frmMainCasting : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMainCasting));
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
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn3 = new System.Windows.Forms.DataGridViewImageColumn();
            this.mnuMainMenu = new System.Windows.Forms.MenuStrip();
            this.mnuMaster = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuContact = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemCategory = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuProcess = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPriceList = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAccountSubGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.tourToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.designMasterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.orderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.designOrderToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuInward = new System.Windows.Forms.ToolStripMenuItem();
            this.purchaseToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReceipt = new System.Windows.Forms.ToolStripMenuItem();
            this.mnPaymentReceipt = new System.Windows.Forms.ToolStripMenuItem();
            this.tourReceiptToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOutward = new System.Windows.Forms.ToolStripMenuItem();
            this.saleToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPayment = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuKarigarJobWorkIssue = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMelting = new System.Windows.Forms.ToolStripMenuItem();
            this.tourIssueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAccount = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGeneralAccount = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuKarigarAccount = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReportsHome = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAccountSummary = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDueList = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSummary = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuAllSummary = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCustomerSummary = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSupplier = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuKarigar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBullion = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFactoryExpenceSummary = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStockSummary = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDayBook = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCashBook = new System.Windows.Forms.ToolStripMenuItem();
            this.bankBookToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMetalBook = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuProfit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOranamentBook = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRateCut = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSalesRegister = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPurchaseRegister = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemRegister = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBalanceSheet = new System.Windows.Forms.ToolStripMenuItem();
            this.kasarReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.logReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sMSReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuUtility = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReminder = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMergeItems = new System.Windows.Forms.ToolStripMenuItem();
            this.mergeItemStockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStockReconciliation = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMergeAccounts = new System.Windows.Forms.ToolStripMenuItem();
            this.accountOpeningBalanceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCarryForwardAll = new System.Windows.Forms.ToolStripMenuItem();
            this.backUpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPoojan = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCompany = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCompanySetting = new System.Windows.Forms.ToolStripMenuItem();
            this.companyYearToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.userToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlButton = new System.Windows.Forms.Panel();
            this.btnOrder = new System.Windows.Forms.Button();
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
            this.lblRateCutAverages = new System.Windows.Forms.Label();
            this.pnlSubRateCutAverages = new System.Windows.Forms.Panel();
            this.lblShowAvgBasedOnLastMonthTras = new System.Windows.Forms.Label();
            this.lblNarration = new System.Windows.Forms.Label();
            this.imgRateCutAverages = new System.Windows.Forms.PictureBox();
            this.pnlRateCutAverages = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblTodaysEstimate = new System.Windows.Forms.Label();
            this.imgTodaysPurchase = new System.Windows.Forms.PictureBox();
            this.grdTodayPurchase = new System.Windows.Forms.DataGridView();
            this.gcPurchasePrint = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcPurchaseRecID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcOrderNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPurchaseGross = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPurchaseNet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPurchaseFine = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPurchaseAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPurchaseBillType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlTodayPurchase = new System.Windows.Forms.Panel();
            this.lblCustomer = new System.Windows.Forms.Label();
            this.imgTodaysSales = new System.Windows.Forms.PictureBox();
            this.grdTodaySale = new System.Windows.Forms.DataGridView();
            this.gcBillPrint = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcSaleRecID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDebitorsPayRecNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDebitorsCustName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBillGross = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBillNet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBillFine = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBillAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBillBillType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlTodaysSell = new System.Windows.Forms.Panel();
            this.lblTodaysJamas = new System.Windows.Forms.Label();
            this.imgTodaysJamas = new System.Windows.Forms.PictureBox();
            this.grdTodaysJamas = new System.Windows.Forms.DataGridView();
            this.gcReceiptPrint = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcReceiptRecID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBillNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBillName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcReceiptFine = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcReceiptAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcParticular = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlTodaysJamas = new System.Windows.Forms.Panel();
            this.pnlSubAccountSummary = new System.Windows.Forms.Panel();
            this.btnAccountCasting = new System.Windows.Forms.Button();
            this.btnShowAccount = new System.Windows.Forms.Button();
            this.btnAddAccountSearch = new System.Windows.Forms.Button();
            this.gbRunning = new System.Windows.Forms.GroupBox();
            this.lblRunningCashCrDb = new System.Windows.Forms.Label();
            this.lblRunningFine = new System.Windows.Forms.Label();
            this.lblRunningCash = new System.Windows.Forms.Label();
            this.lblRunningFineCrDb = new System.Windows.Forms.Label();
            this.btnAccountPrint = new System.Windows.Forms.Button();
            this.lblAccountName = new System.Windows.Forms.Label();
            this.btnAccountBill = new System.Windows.Forms.Button();
            this.cmbAccountName = new System.Windows.Forms.ComboBox();
            this.btnAccountUdhar = new System.Windows.Forms.Button();
            this.btnAccountJama = new System.Windows.Forms.Button();
            this.btnAccountPurchase = new System.Windows.Forms.Button();
            this.lblAccountSummary = new System.Windows.Forms.Label();
            this.imgAccountSummary = new System.Windows.Forms.PictureBox();
            this.pnlAccountSummary = new System.Windows.Forms.Panel();
            this.lblTodayUdhars = new System.Windows.Forms.Label();
            this.imgTodayUdhars = new System.Windows.Forms.PictureBox();
            this.grdTodayUdhars = new System.Windows.Forms.DataGridView();
            this.gcPaymentPrint = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcPaymentRecID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcMetalFine = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPaymentFine = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPaymentAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcParticular1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlTodayUdhars = new System.Windows.Forms.Panel();
            this.lblStockSummary = new System.Windows.Forms.Label();
            this.pnlSubStockSummary = new System.Windows.Forms.Panel();
            this.grdStockSummary = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Bank = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcSilverWt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcSilverFine = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcOrnamentsWt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcOrnamentsFine = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTotalWt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTotalFine = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.imgStockSummary = new System.Windows.Forms.PictureBox();
            this.pnlStockSummary = new System.Windows.Forms.Panel();
            this.lblKarigarIssueReceipt = new System.Windows.Forms.Label();
            this.pnlSubKarigar = new System.Windows.Forms.Panel();
            this.btnAddKarigarAccount = new System.Windows.Forms.Button();
            this.btnKarigarCasting = new System.Windows.Forms.Button();
            this.chkIncludeCompleted = new System.Windows.Forms.CheckBox();
            this.lblProcess = new System.Windows.Forms.Label();
            this.cmbProcess = new System.Windows.Forms.ComboBox();
            this.grdKarigarIssueReceipt = new System.Windows.Forms.DataGridView();
            this.gcKarigarIRID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRefType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcLotNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcIssueDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcIssueWeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcIssueFine = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRecDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRecWeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRecFine = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcWeightDiff = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnKarigarPrint = new System.Windows.Forms.Button();
            this.btnKarigarJobIssue = new System.Windows.Forms.Button();
            this.lblKarigarName = new System.Windows.Forms.Label();
            this.btnKarigarUdhar = new System.Windows.Forms.Button();
            this.btnKarigarJama = new System.Windows.Forms.Button();
            this.cmbKarigarName = new System.Windows.Forms.ComboBox();
            this.imgKarigarIssue = new System.Windows.Forms.PictureBox();
            this.pnlKarigarIssue = new System.Windows.Forms.Panel();
            this.lblNotes = new System.Windows.Forms.Label();
            this.pnlSubNotes = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.imgNotes = new System.Windows.Forms.PictureBox();
            this.pnlNotes = new System.Windows.Forms.Panel();
            this.lblReminder = new System.Windows.Forms.Label();
            this.grdReminder = new System.Windows.Forms.DataGridView();
            this.gcReminderAdd = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcReminderID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcReminderCustID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcReminderDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcReminderName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcReminderReminder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlReminder = new System.Windows.Forms.Panel();
            this.imgReminder = new System.Windows.Forms.PictureBox();
            this.mnuLoginInfo = new System.Windows.Forms.MenuStrip();
            this.mnuCompName = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuUserName = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuChangeUser = new System.Windows.Forms.ToolStripMenuItem();
            this.logoutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAskSilverRate = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlSearchAccount = new System.Windows.Forms.Panel();
            this.imgClosePnlAccount = new System.Windows.Forms.PictureBox();
            this.lblAccountSearch = new System.Windows.Forms.Label();
            this.cmbCity = new System.Windows.Forms.ComboBox();
            this.lblCitySrch = new System.Windows.Forms.Label();
            this.txtMobile = new System.Windows.Forms.TextBox();
            this.lblMobileSrch = new System.Windows.Forms.Label();
            this.txtContact = new System.Windows.Forms.TextBox();
            this.lblContactPersonSrch = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.grdAccountSearch = new System.Windows.Forms.DataGridView();
            this.gcAccountID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemNoSearch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemNameSearch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRateSearch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcShortCutKeySearch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblNameSrch = new System.Windows.Forms.Label();
            this.mnuJobWork = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuKarigarCasting = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAccountCasting = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStripPurchase.SuspendLayout();
            this.contextMenuStripCustomer.SuspendLayout();
            this.mnuMainMenu.SuspendLayout();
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
            this.ContextAccount.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            this.pnlSubRateCutAverages.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRateCutAverages)).BeginInit();
            this.pnlRateCutAverages.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTodaysPurchase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTodayPurchase)).BeginInit();
            this.pnlTodayPurchase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgTodaysSales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTodaySale)).BeginInit();
            this.pnlTodaysSell.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgTodaysJamas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTodaysJamas)).BeginInit();
            this.pnlTodaysJamas.SuspendLayout();
            this.pnlSubAccountSummary.SuspendLayout();
            this.gbRunning.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgAccountSummary)).BeginInit();
            this.pnlAccountSummary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgTodayUdhars)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTodayUdhars)).BeginInit();
            this.pnlTodayUdhars.SuspendLayout();
            this.pnlSubStockSummary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdStockSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgStockSummary)).BeginInit();
            this.pnlStockSummary.SuspendLayout();
            this.pnlSubKarigar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdKarigarIssueReceipt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgKarigarIssue)).BeginInit();
            this.pnlKarigarIssue.SuspendLayout();
            this.pnlSubNotes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgNotes)).BeginInit();
            this.pnlNotes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdReminder)).BeginInit();
            this.pnlReminder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgReminder)).BeginInit();
            this.mnuLoginInfo.SuspendLayout();
            this.pnlSearchAccount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgClosePnlAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAccountSearch)).BeginInit();
            this.mnuJobWork.SuspendLayout();
            this.mnuKarigarCasting.SuspendLayout();
            this.mnuAccountCasting.SuspendLayout();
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
            this.splitter1.Size = new System.Drawing.Size(3, 762);
            this.splitter1.TabIndex = 101;
            this.splitter1.TabStop = false;
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.HeaderText = "";
            this.dataGridViewImageColumn1.Image = global::FentaNia.LanvaRio.Properties.Resources.print;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.ReadOnly = true;
            this.dataGridViewImageColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewImageColumn1.Width = 25;
            // 
            // dataGridViewImageColumn2
            // 
            this.dataGridViewImageColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewImageColumn2.HeaderText = "";
            this.dataGridViewImageColumn2.Image = global::FentaNia.LanvaRio.Properties.Resources.print;
            this.dataGridViewImageColumn2.Name = "dataGridViewImageColumn2";
            this.dataGridViewImageColumn2.ReadOnly = true;
            this.dataGridViewImageColumn2.Width = 25;
            // 
            // dataGridViewImageColumn3
            // 
            this.dataGridViewImageColumn3.HeaderText = "";
            this.dataGridViewImageColumn3.Image = global::FentaNia.LanvaRio.Properties.Resources.print;
            this.dataGridViewImageColumn3.Name = "dataGridViewImageColumn3";
            this.dataGridViewImageColumn3.ReadOnly = true;
            this.dataGridViewImageColumn3.Width = 25;
            // 
            // mnuMainMenu
            // 
            this.mnuMainMenu.AutoSize = false;
            this.mnuMainMenu.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mnuMainMenu.BackgroundImage")));
            this.mnuMainMenu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.mnuMainMenu.Dock = System.Windows.Forms.DockStyle.None;
            this.mnuMainMenu.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mnuMainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuMaster,
            this.orderToolStripMenuItem,
            this.mnuInward,
            this.mnuOutward,
            this.mnuAccount,
            this.mnuReport,
            this.mnuUtility,
            this.mnuSettings});
            this.mnuMainMenu.Location = new System.Drawing.Point(2, 100);
            this.mnuMainMenu.Name = "mnuMainMenu";
            this.mnuMainMenu.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.mnuMainMenu.Size = new System.Drawing.Size(888, 24);
            this.mnuMainMenu.Stretch = false;
            this.mnuMainMenu.TabIndex = 106;
            this.mnuMainMenu.Text = "Main Menu";
            // 
            // mnuMaster
            // 
            this.mnuMaster.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuContact,
            this.mnuItem,
            this.mnuItemCategory,
            this.mnuProcess,
            this.mnuPriceList,
            this.mnuAccountSubGroup,
            this.tourToolStripMenuItem,
            this.designMasterToolStripMenuItem});
            this.mnuMaster.Name = "mnuMaster";
            this.mnuMaster.Size = new System.Drawing.Size(70, 24);
            this.mnuMaster.Tag = "1";
            this.mnuMaster.Text = "&Master";
            // 
            // mnuContact
            // 
            this.mnuContact.Name = "mnuContact";
            this.mnuContact.Size = new System.Drawing.Size(213, 22);
            this.mnuContact.Tag = "2";
            this.mnuContact.Text = "Contact";
            this.mnuContact.Click += new System.EventHandler(this.mnuCustomerMaster_Click);
            // 
            // mnuItem
            // 
            this.mnuItem.Name = "mnuItem";
            this.mnuItem.Size = new System.Drawing.Size(213, 22);
            this.mnuItem.Tag = "3";
            this.mnuItem.Text = "Item";
            this.mnuItem.Click += new System.EventHandler(this.mnuSupplier_Click);
            // 
            // mnuItemCategory
            // 
            this.mnuItemCategory.Name = "mnuItemCategory";
            this.mnuItemCategory.Size = new System.Drawing.Size(213, 22);
            this.mnuItemCategory.Tag = "4";
            this.mnuItemCategory.Text = "Item Category";
            this.mnuItemCategory.Click += new System.EventHandler(this.mnuItemMaster_Click);
            // 
            // mnuProcess
            // 
            this.mnuProcess.Name = "mnuProcess";
            this.mnuProcess.Size = new System.Drawing.Size(213, 22);
            this.mnuProcess.Tag = "5";
            this.mnuProcess.Text = "Process";
            this.mnuProcess.Click += new System.EventHandler(this.mnuAngadiya_Click);
            // 
            // mnuPriceList
            // 
            this.mnuPriceList.Name = "mnuPriceList";
            this.mnuPriceList.Size = new System.Drawing.Size(213, 22);
            this.mnuPriceList.Tag = "10";
            this.mnuPriceList.Text = "Price List";
            this.mnuPriceList.Click += new System.EventHandler(this.priceListToolStripMenuItem_Click);
            // 
            // mnuAccountSubGroup
            // 
            this.mnuAccountSubGroup.Name = "mnuAccountSubGroup";
            this.mnuAccountSubGroup.Size = new System.Drawing.Size(213, 22);
            this.mnuAccountSubGroup.Tag = "";
            this.mnuAccountSubGroup.Text = "Account Sub Group";
            this.mnuAccountSubGroup.Click += new System.EventHandler(this.mnuAccountSubGroup_Click);
            // 
            // tourToolStripMenuItem
            // 
            this.tourToolStripMenuItem.Name = "tourToolStripMenuItem";
            this.tourToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.tourToolStripMenuItem.Tag = "10";
            this.tourToolStripMenuItem.Text = "Tour";
            this.tourToolStripMenuItem.Click += new System.EventHandler(this.tourToolStripMenuItem_Click);
            // 
            // designMasterToolStripMenuItem
            // 
            this.designMasterToolStripMenuItem.Name = "designMasterToolStripMenuItem";
            this.designMasterToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.designMasterToolStripMenuItem.Tag = "172";
            this.designMasterToolStripMenuItem.Text = "Print Barcode";
            this.designMasterToolStripMenuItem.Click += new System.EventHandler(this.designMasterToolStripMenuItem_Click);
            // 
            // orderToolStripMenuItem
            // 
            this.orderToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.designOrderToolStripMenuItem1});
            this.orderToolStripMenuItem.Name = "orderToolStripMenuItem";
            this.orderToolStripMenuItem.Size = new System.Drawing.Size(61, 24);
            this.orderToolStripMenuItem.Tag = "140";
            this.orderToolStripMenuItem.Text = "Order";
            // 
            // designOrderToolStripMenuItem1
            // 
            this.designOrderToolStripMenuItem1.Name = "designOrderToolStripMenuItem1";
            this.designOrderToolStripMenuItem1.Size = new System.Drawing.Size(170, 22);
            this.designOrderToolStripMenuItem1.Tag = "141";
            this.designOrderToolStripMenuItem1.Text = "Design Order";
            this.designOrderToolStripMenuItem1.Click += new System.EventHandler(this.designOrderToolStripMenuItem1_Click);
            // 
            // mnuInward
            // 
            this.mnuInward.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.purchaseToolStripMenuItem2,
            this.mnuReceipt,
            this.mnPaymentReceipt,
            this.tourReceiptToolStripMenuItem});
            this.mnuInward.Name = "mnuInward";
            this.mnuInward.Size = new System.Drawing.Size(71, 24);
            this.mnuInward.Tag = "11";
            this.mnuInward.Text = "&Inward";
            // 
            // purchaseToolStripMenuItem2
            // 
            this.purchaseToolStripMenuItem2.Name = "purchaseToolStripMenuItem2";
            this.purchaseToolStripMenuItem2.Size = new System.Drawing.Size(202, 22);
            this.purchaseToolStripMenuItem2.Tag = "13";
            this.purchaseToolStripMenuItem2.Text = "P&urchase";
            this.purchaseToolStripMenuItem2.Click += new System.EventHandler(this.purchaseToolStripMenuItem2_Click);
            // 
            // mnuReceipt
            // 
            this.mnuReceipt.Name = "mnuReceipt";
            this.mnuReceipt.Size = new System.Drawing.Size(202, 22);
            this.mnuReceipt.Tag = "12";
            this.mnuReceipt.Text = "&Receipt";
            this.mnuReceipt.Click += new System.EventHandler(this.btnReceipt_Click);
            // 
            // mnPaymentReceipt
            // 
            this.mnPaymentReceipt.Name = "mnPaymentReceipt";
            this.mnPaymentReceipt.Size = new System.Drawing.Size(202, 22);
            this.mnPaymentReceipt.Tag = "16";
            this.mnPaymentReceipt.Text = "Payment-Receipt";
            this.mnPaymentReceipt.Click += new System.EventHandler(this.mnPaymentReceipt_Click);
            // 
            // tourReceiptToolStripMenuItem
            // 
            this.tourReceiptToolStripMenuItem.Name = "tourReceiptToolStripMenuItem";
            this.tourReceiptToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.tourReceiptToolStripMenuItem.Tag = "18";
            this.tourReceiptToolStripMenuItem.Text = "Tour Receipt";
            this.tourReceiptToolStripMenuItem.Click += new System.EventHandler(this.tourReceiptToolStripMenuItem_Click);
            // 
            // mnuOutward
            // 
            this.mnuOutward.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saleToolStripMenuItem1,
            this.mnuPayment,
            this.mnuKarigarJobWorkIssue,
            this.mnuMelting,
            this.tourIssueToolStripMenuItem});
            this.mnuOutward.Name = "mnuOutward";
            this.mnuOutward.Size = new System.Drawing.Size(82, 24);
            this.mnuOutward.Tag = "21";
            this.mnuOutward.Text = "&Outward";
            // 
            // saleToolStripMenuItem1
            // 
            this.saleToolStripMenuItem1.Name = "saleToolStripMenuItem1";
            this.saleToolStripMenuItem1.Size = new System.Drawing.Size(221, 22);
            this.saleToolStripMenuItem1.Tag = "22";
            this.saleToolStripMenuItem1.Text = "&Sale";
            this.saleToolStripMenuItem1.Click += new System.EventHandler(this.saleToolStripMenuItem1_Click);
            // 
            // mnuPayment
            // 
            this.mnuPayment.Name = "mnuPayment";
            this.mnuPayment.Size = new System.Drawing.Size(221, 22);
            this.mnuPayment.Tag = "23";
            this.mnuPayment.Text = "&Payment";
            this.mnuPayment.Click += new System.EventHandler(this.btnPayment_Click);
            // 
            // mnuKarigarJobWorkIssue
            // 
            this.mnuKarigarJobWorkIssue.Name = "mnuKarigarJobWorkIssue";
            this.mnuKarigarJobWorkIssue.Size = new System.Drawing.Size(221, 22);
            this.mnuKarigarJobWorkIssue.Tag = "25";
            this.mnuKarigarJobWorkIssue.Text = "&Karigar Jama-Udhar";
            this.mnuKarigarJobWorkIssue.Click += new System.EventHandler(this.mnuKarigarJobWorkIssue_Click);
            // 
            // mnuMelting
            // 
            this.mnuMelting.Name = "mnuMelting";
            this.mnuMelting.Size = new System.Drawing.Size(221, 22);
            this.mnuMelting.Tag = "26";
            this.mnuMelting.Text = "Melting";
            this.mnuMelting.Click += new System.EventHandler(this.mnuLabOut_Click);
            // 
            // tourIssueToolStripMenuItem
            // 
            this.tourIssueToolStripMenuItem.Name = "tourIssueToolStripMenuItem";
            this.tourIssueToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.tourIssueToolStripMenuItem.Tag = "29";
            this.tourIssueToolStripMenuItem.Text = "Tour Issue";
            this.tourIssueToolStripMenuItem.Click += new System.EventHandler(this.tourIssueToolStripMenuItem_Click);
            // 
            // mnuAccount
            // 
            this.mnuAccount.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuGeneralAccount,
            this.mnuKarigarAccount});
            this.mnuAccount.Name = "mnuAccount";
            this.mnuAccount.Size = new System.Drawing.Size(79, 24);
            this.mnuAccount.Tag = "31";
            this.mnuAccount.Text = "&Account";
            // 
            // mnuGeneralAccount
            // 
            this.mnuGeneralAccount.Name = "mnuGeneralAccount";
            this.mnuGeneralAccount.Size = new System.Drawing.Size(195, 22);
            this.mnuGeneralAccount.Tag = "32";
            this.mnuGeneralAccount.Text = "General Account";
            this.mnuGeneralAccount.Click += new System.EventHandler(this.generalAccountToolStripMenuItem_Click);
            // 
            // mnuKarigarAccount
            // 
            this.mnuKarigarAccount.Name = "mnuKarigarAccount";
            this.mnuKarigarAccount.Size = new System.Drawing.Size(195, 22);
            this.mnuKarigarAccount.Tag = "32";
            this.mnuKarigarAccount.Text = "Karigar Account";
            this.mnuKarigarAccount.Click += new System.EventHandler(this.karigarAccountToolStripMenuItem_Click);
            // 
            // mnuReport
            // 
            this.mnuReport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuReportsHome,
            this.mnuAccountSummary,
            this.mnuDueList,
            this.mnuSummary,
            this.mnuStockSummary,
            this.mnuDayBook,
            this.mnuCashBook,
            this.bankBookToolStripMenuItem,
            this.mnuMetalBook,
            this.mnuProfit,
            this.mnuOranamentBook,
            this.mnuRateCut,
            this.mnuSalesRegister,
            this.mnuPurchaseRegister,
            this.mnuItemRegister,
            this.mnuBalanceSheet,
            this.kasarReportToolStripMenuItem,
            this.logReportToolStripMenuItem,
            this.sMSReportToolStripMenuItem});
            this.mnuReport.Name = "mnuReport";
            this.mnuReport.Size = new System.Drawing.Size(68, 24);
            this.mnuReport.Tag = "41";
            this.mnuReport.Text = "&Report";
            this.mnuReport.Click += new System.EventHandler(this.mnuReport_Click);
            // 
            // mnuReportsHome
            // 
            this.mnuReportsHome.Name = "mnuReportsHome";
            this.mnuReportsHome.Size = new System.Drawing.Size(209, 22);
            this.mnuReportsHome.Tag = "42";
            this.mnuReportsHome.Text = "Reports Home...";
            this.mnuReportsHome.Click += new System.EventHandler(this.mnuAccountDetail_Click);
            // 
            // mnuAccountSummary
            // 
            this.mnuAccountSummary.Name = "mnuAccountSummary";
            this.mnuAccountSummary.Size = new System.Drawing.Size(209, 22);
            this.mnuAccountSummary.Tag = "43";
            this.mnuAccountSummary.Text = "&Account Compact";
            this.mnuAccountSummary.Visible = false;
            this.mnuAccountSummary.Click += new System.EventHandler(this.mnuAccountSummary_Click);
            // 
            // mnuDueList
            // 
            this.mnuDueList.Name = "mnuDueList";
            this.mnuDueList.Size = new System.Drawing.Size(209, 22);
            this.mnuDueList.Tag = "44";
            this.mnuDueList.Text = "Due List";
            this.mnuDueList.Click += new System.EventHandler(this.mnuItemStockSummary_Click);
            // 
            // mnuSummary
            // 
            this.mnuSummary.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MnuAllSummary,
            this.mnuCustomerSummary,
            this.mnuSupplier,
            this.mnuKarigar,
            this.mnuBullion,
            this.mnuFactoryExpenceSummary});
            this.mnuSummary.Name = "mnuSummary";
            this.mnuSummary.Size = new System.Drawing.Size(209, 22);
            this.mnuSummary.Tag = "45";
            this.mnuSummary.Text = "Account &Summary";
            this.mnuSummary.Click += new System.EventHandler(this.mnuItemMetalRegister_Click);
            // 
            // MnuAllSummary
            // 
            this.MnuAllSummary.Name = "MnuAllSummary";
            this.MnuAllSummary.Size = new System.Drawing.Size(198, 22);
            this.MnuAllSummary.Tag = "41";
            this.MnuAllSummary.Text = "All";
            this.MnuAllSummary.Click += new System.EventHandler(this.MnuAllSummary_Click);
            // 
            // mnuCustomerSummary
            // 
            this.mnuCustomerSummary.Name = "mnuCustomerSummary";
            this.mnuCustomerSummary.Size = new System.Drawing.Size(198, 22);
            this.mnuCustomerSummary.Tag = "42";
            this.mnuCustomerSummary.Text = "Customer";
            this.mnuCustomerSummary.Click += new System.EventHandler(this.mnuCustomerSummary_Click);
            // 
            // mnuSupplier
            // 
            this.mnuSupplier.Name = "mnuSupplier";
            this.mnuSupplier.Size = new System.Drawing.Size(198, 22);
            this.mnuSupplier.Tag = "43";
            this.mnuSupplier.Text = "Supplier";
            this.mnuSupplier.Click += new System.EventHandler(this.mnuSupplier_Click_1);
            // 
            // mnuKarigar
            // 
            this.mnuKarigar.Name = "mnuKarigar";
            this.mnuKarigar.Size = new System.Drawing.Size(198, 22);
            this.mnuKarigar.Tag = "44";
            this.mnuKarigar.Text = "Karigar";
            this.mnuKarigar.Click += new System.EventHandler(this.mnuKarigar_Click);
            // 
            // mnuBullion
            // 
            this.mnuBullion.Name = "mnuBullion";
            this.mnuBullion.Size = new System.Drawing.Size(198, 22);
            this.mnuBullion.Tag = "44";
            this.mnuBullion.Text = "Bullion";
            this.mnuBullion.Click += new System.EventHandler(this.mnuBullion_Click);
            // 
            // mnuFactoryExpenceSummary
            // 
            this.mnuFactoryExpenceSummary.Name = "mnuFactoryExpenceSummary";
            this.mnuFactoryExpenceSummary.Size = new System.Drawing.Size(198, 22);
            this.mnuFactoryExpenceSummary.Tag = "45";
            this.mnuFactoryExpenceSummary.Text = "Factory Expence";
            this.mnuFactoryExpenceSummary.Click += new System.EventHandler(this.mnuFactoryExpenceSummary_Click);
            // 
            // mnuStockSummary
            // 
            this.mnuStockSummary.Name = "mnuStockSummary";
            this.mnuStockSummary.Size = new System.Drawing.Size(209, 22);
            this.mnuStockSummary.Tag = "46";
            this.mnuStockSummary.Text = "Stock Summary";
            this.mnuStockSummary.Click += new System.EventHandler(this.mnuStockSummary_Click);
            // 
            // mnuDayBook
            // 
            this.mnuDayBook.Name = "mnuDayBook";
            this.mnuDayBook.Size = new System.Drawing.Size(209, 22);
            this.mnuDayBook.Tag = "47";
            this.mnuDayBook.Text = "&Day Book";
            this.mnuDayBook.Click += new System.EventHandler(this.mnuDayBook_Click_1);
            // 
            // mnuCashBook
            // 
            this.mnuCashBook.Name = "mnuCashBook";
            this.mnuCashBook.Size = new System.Drawing.Size(209, 22);
            this.mnuCashBook.Tag = "48";
            this.mnuCashBook.Text = "&Cash Book";
            this.mnuCashBook.Click += new System.EventHandler(this.mnuCashBook_Click_1);
            // 
            // bankBookToolStripMenuItem
            // 
            this.bankBookToolStripMenuItem.Name = "bankBookToolStripMenuItem";
            this.bankBookToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.bankBookToolStripMenuItem.Tag = "157";
            this.bankBookToolStripMenuItem.Text = "Bank Book";
            this.bankBookToolStripMenuItem.Click += new System.EventHandler(this.bankBookToolStripMenuItem_Click);
            // 
            // mnuMetalBook
            // 
            this.mnuMetalBook.Name = "mnuMetalBook";
            this.mnuMetalBook.Size = new System.Drawing.Size(209, 22);
            this.mnuMetalBook.Tag = "49";
            this.mnuMetalBook.Text = "&Metal Book";
            this.mnuMetalBook.Click += new System.EventHandler(this.mnuMetalBook_Click_1);
            // 
            // mnuProfit
            // 
            this.mnuProfit.Name = "mnuProfit";
            this.mnuProfit.Size = new System.Drawing.Size(209, 22);
            this.mnuProfit.Tag = "51";
            this.mnuProfit.Text = "Profit ";
            this.mnuProfit.Click += new System.EventHandler(this.mnuProfit_Click_1);
            // 
            // mnuOranamentBook
            // 
            this.mnuOranamentBook.Name = "mnuOranamentBook";
            this.mnuOranamentBook.Size = new System.Drawing.Size(209, 22);
            this.mnuOranamentBook.Tag = "50";
            this.mnuOranamentBook.Text = "&Ornaments Book";
            this.mnuOranamentBook.Click += new System.EventHandler(this.mnuOranamentBook_Click);
            // 
            // mnuRateCut
            // 
            this.mnuRateCut.Name = "mnuRateCut";
            this.mnuRateCut.Size = new System.Drawing.Size(209, 22);
            this.mnuRateCut.Tag = "52";
            this.mnuRateCut.Text = "Rate Cut";
            this.mnuRateCut.Click += new System.EventHandler(this.mnuSalesRegister_Click);
            // 
            // mnuSalesRegister
            // 
            this.mnuSalesRegister.Name = "mnuSalesRegister";
            this.mnuSalesRegister.Size = new System.Drawing.Size(209, 22);
            this.mnuSalesRegister.Tag = "53";
            this.mnuSalesRegister.Text = "Sa&les Register";
            this.mnuSalesRegister.Click += new System.EventHandler(this.mnuPurchaseRegister_Click);
            // 
            // mnuPurchaseRegister
            // 
            this.mnuPurchaseRegister.Name = "mnuPurchaseRegister";
            this.mnuPurchaseRegister.Size = new System.Drawing.Size(209, 22);
            this.mnuPurchaseRegister.Tag = "54";
            this.mnuPurchaseRegister.Text = "P&urchase Register";
            this.mnuPurchaseRegister.Click += new System.EventHandler(this.sampleToolStripMenuItem_Click);
            // 
            // mnuItemRegister
            // 
            this.mnuItemRegister.Name = "mnuItemRegister";
            this.mnuItemRegister.Size = new System.Drawing.Size(209, 22);
            this.mnuItemRegister.Tag = "55";
            this.mnuItemRegister.Text = "Item Register";
            this.mnuItemRegister.Click += new System.EventHandler(this.mnuBalanceSheet_Click);
            // 
            // mnuBalanceSheet
            // 
            this.mnuBalanceSheet.Name = "mnuBalanceSheet";
            this.mnuBalanceSheet.Size = new System.Drawing.Size(209, 22);
            this.mnuBalanceSheet.Tag = "56";
            this.mnuBalanceSheet.Text = "Balance Sheet";
            this.mnuBalanceSheet.Click += new System.EventHandler(this.balanceSheetToolStripMenuItem_Click_1);
            // 
            // kasarReportToolStripMenuItem
            // 
            this.kasarReportToolStripMenuItem.Name = "kasarReportToolStripMenuItem";
            this.kasarReportToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.kasarReportToolStripMenuItem.Tag = "154";
            this.kasarReportToolStripMenuItem.Text = "Kasar Report";
            this.kasarReportToolStripMenuItem.Click += new System.EventHandler(this.kasarReportToolStripMenuItem_Click);
            // 
            // logReportToolStripMenuItem
            // 
            this.logReportToolStripMenuItem.Name = "logReportToolStripMenuItem";
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }

        #endregion
    }
}
