namespace FentaNia.LanvaRio
{
    partial class frmMainEasy
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMainEasy));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle40 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle41 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle42 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle43 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle44 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle45 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle49 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle50 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle51 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle52 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle53 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle54 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle59 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle60 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle61 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle62 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle63 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle64 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle65 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle66 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle69 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle70 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle71 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle72 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle73 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle74 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle75 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle76 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle77 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle79 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle80 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle81 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle82 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle83 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle84 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle85 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle86 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle87 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle88 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle89 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle90 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.jobWorkReceiptToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.pnlCashSummary = new System.Windows.Forms.Panel();
            this.imgCashSummary = new System.Windows.Forms.PictureBox();
            this.pnlSubCashSummary = new System.Windows.Forms.Panel();
            this.lblCashSummary = new System.Windows.Forms.Label();
            this.pnlAccountSummary = new System.Windows.Forms.Panel();
            this.imgAccountSummary = new System.Windows.Forms.PictureBox();
            this.lblAccountSummary = new System.Windows.Forms.Label();
            this.pnlSubAccountSummary = new System.Windows.Forms.Panel();
            this.gbRunning = new System.Windows.Forms.GroupBox();
            this.lblRunningCashCrDb = new System.Windows.Forms.Label();
            this.lblRunningFine = new System.Windows.Forms.Label();
            this.lblRunningCash = new System.Windows.Forms.Label();
            this.lblRunningFineCrDb = new System.Windows.Forms.Label();
            this.btnPurchases = new System.Windows.Forms.Button();
            this.btnPayments = new System.Windows.Forms.Button();
            this.btnSales = new System.Windows.Forms.Button();
            this.lblName = new System.Windows.Forms.Label();
            this.btnReceipts = new System.Windows.Forms.Button();
            this.btnAccountDetail = new System.Windows.Forms.Button();
            this.cmbName = new System.Windows.Forms.ComboBox();
            this.pnlTodaysPurchaseBill = new System.Windows.Forms.Panel();
            this.grdTodaysPurchaseBill = new System.Windows.Forms.DataGridView();
            this.gcTodaysPurchaseInvoiceID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTodaysPurchaseBillPrint = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcTodaysPurchaseInvoiceNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTodaysPurchaseInvoiceDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTodaysPurchaseAccountName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTodaysPurchaseTotalFine = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTodaysPurchaseGrandTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.imgTodaysPurchaseBill = new System.Windows.Forms.PictureBox();
            this.lblTodaysPurchaseBill = new System.Windows.Forms.Label();
            this.pnlTodaysReceipts = new System.Windows.Forms.Panel();
            this.grdTodaysReceipt = new System.Windows.Forms.DataGridView();
            this.gcTodaysReceiptVoucherID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTodaysReceiptPrint = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcRecNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRecCustName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTodaysPaymentTotalAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.imgTodaysReceipt = new System.Windows.Forms.PictureBox();
            this.lblTodaysReceipts = new System.Windows.Forms.Label();
            this.pnlTodaysPayment = new System.Windows.Forms.Panel();
            this.grdTodaysPayment = new System.Windows.Forms.DataGridView();
            this.gcTodaysPaymentVoucherID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTodaysPaymentPrint = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcTodaysPaymentVoucherNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTodaysPaymentName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTodaysPaymentTotalPayment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.imgTodaysPayment = new System.Windows.Forms.PictureBox();
            this.lblTodaysPayment = new System.Windows.Forms.Label();
            this.pnlTodaysSalesBill = new System.Windows.Forms.Panel();
            this.grdTodaysSalesBill = new System.Windows.Forms.DataGridView();
            this.gcTodaysSalesWidgetInvoiceID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTodaysSalesBillPrint = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcTodaysSalesWidgetInvoiceNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTodaysSalesWidgetInvoiceDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTodaysSalesWidgetCustomer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTodaysSalesWidgetTotalFine = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTodaysSalesWidgetTotalAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.imgTodaysSalesBill = new System.Windows.Forms.PictureBox();
            this.lblTodaysSalesBill = new System.Windows.Forms.Label();
            this.pnlItemStock = new System.Windows.Forms.Panel();
            this.grdItemStock = new System.Windows.Forms.DataGridView();
            this.gcPrint = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcItemID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTouch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcStockQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcStock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcGroupName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcFine = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.imgItemStock = new System.Windows.Forms.PictureBox();
            this.lblItemStock = new System.Windows.Forms.Label();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.viewAccountSummary = new System.Windows.Forms.ToolStripMenuItem();
            this.viewTodaysSalesBills = new System.Windows.Forms.ToolStripMenuItem();
            this.viewTodaysPurchaseBills = new System.Windows.Forms.ToolStripMenuItem();
            this.viewStockSummary = new System.Windows.Forms.ToolStripMenuItem();
            this.viewTodaysPayment = new System.Windows.Forms.ToolStripMenuItem();
            this.viewTodaysReceipt = new System.Windows.Forms.ToolStripMenuItem();
            this.viewCashSummary = new System.Windows.Forms.ToolStripMenuItem();
            this.viewNotesSummary = new System.Windows.Forms.ToolStripMenuItem();
            this.viewReminderSummary = new System.Windows.Forms.ToolStripMenuItem();
            this.ViewshowAll = new System.Windows.Forms.ToolStripMenuItem();
            this.viewHideAll = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuSale = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.salesTaxInvoiceToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.salesJobworkInvoiceToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.contexMenuReport = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.stockToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.salesRegisterToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.purchaseRegisterToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.itemRegisterToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlReminder = new System.Windows.Forms.Panel();
            this.grdReminder = new System.Windows.Forms.DataGridView();
            this.gcReminderAdd = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcReminderID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcReminderCustID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcReminderDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcReminderName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcReminderReminder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.imgReminder = new System.Windows.Forms.PictureBox();
            this.lblReminder = new System.Windows.Forms.Label();
            this.pnlNotes = new System.Windows.Forms.Panel();
            this.imgNotes = new System.Windows.Forms.PictureBox();
            this.pnlSubNotes = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.lblNotes = new System.Windows.Forms.Label();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn3 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn4 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn5 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn6 = new System.Windows.Forms.DataGridViewImageColumn();
            this.mnuMainMenu = new System.Windows.Forms.MenuStrip();
            this.mnuMaster = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCustomerMaster = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSupplier = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAccountLedger = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemMaster = new System.Windows.Forms.ToolStripMenuItem();
            this.taxGroupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.voucherTaxAccountMappingToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.rateCalculatorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.preToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hintTextMasterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuInward = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPurchase = new System.Windows.Forms.ToolStripMenuItem();
            this.jobworkInvoiceToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReceipt = new System.Windows.Forms.ToolStripMenuItem();
            this.otherGSTPurchaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSalesReturn = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFineDepositReceipt = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOutward = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSale = new System.Windows.Forms.ToolStripMenuItem();
            this.jobworkInvoiceToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPayment = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPurchaseReturn = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFineDepositIssue = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAccount = new System.Windows.Forms.ToolStripMenuItem();
            this.accountsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bankVoucherToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.journalVoucherToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tredingAccountToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.profitLossToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.balanceSheetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.interestVoucherToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReport = new System.Windows.Forms.ToolStripMenuItem();
            this.dayBookToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.cashBookToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.bankBookToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ledgerPrintToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.accountStatementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.salesRegisterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.purchaseRegisterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.itemRegisterToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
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
            this.salesRegisterDetailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCompany = new System.Windows.Forms.ToolStripMenuItem();
            this.companyYearToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuUser = new System.Windows.Forms.ToolStripMenuItem();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.mnuLoginInfo = new System.Windows.Forms.MenuStrip();
            this.mnuCompName = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuUserName = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuChangeUser = new System.Windows.Forms.ToolStripMenuItem();
            this.logoutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlButton = new System.Windows.Forms.Panel();
            this.btnCustomer = new System.Windows.Forms.Button();
            this.btnPurchase = new System.Windows.Forms.Button();
            this.btnPayment = new System.Windows.Forms.Button();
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
            this.dataGridViewImageColumn7 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn8 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn9 = new System.Windows.Forms.DataGridViewImageColumn();
            this.cmPrint = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmPrintAll = new System.Windows.Forms.ToolStripMenuItem();
            this.cmPrintThisKOT = new System.Windows.Forms.ToolStripMenuItem();
            this.forParcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.forEnvelopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.grdStockSummary = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Bank = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStripPurchase.SuspendLayout();
            this.pnlCashSummary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgCashSummary)).BeginInit();
            this.pnlSubCashSummary.SuspendLayout();
            this.pnlAccountSummary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgAccountSummary)).BeginInit();
            this.pnlSubAccountSummary.SuspendLayout();
            this.gbRunning.SuspendLayout();
            this.pnlTodaysPurchaseBill.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdTodaysPurchaseBill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTodaysPurchaseBill)).BeginInit();
            this.pnlTodaysReceipts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdTodaysReceipt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTodaysReceipt)).BeginInit();
            this.pnlTodaysPayment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdTodaysPayment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTodaysPayment)).BeginInit();
            this.pnlTodaysSalesBill.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdTodaysSalesBill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTodaysSalesBill)).BeginInit();
            this.pnlItemStock.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdItemStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgItemStock)).BeginInit();
            this.contextMenuStrip.SuspendLayout();
            this.contextMenuSale.SuspendLayout();
            this.contexMenuReport.SuspendLayout();
            this.pnlReminder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdReminder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgReminder)).BeginInit();
            this.pnlNotes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgNotes)).BeginInit();
            this.pnlSubNotes.SuspendLayout();
            this.mnuMainMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.mnuLoginInfo.SuspendLayout();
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
            this.cmPrint.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdStockSummary)).BeginInit();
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
            // 
            // cashBookToolStripMenuItem
            // 
            this.cashBookToolStripMenuItem.Name = "cashBookToolStripMenuItem";
            this.cashBookToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.cashBookToolStripMenuItem.Text = "Cash Book";
            // 
            // rateCutToolStripMenuItem
            // 
            this.rateCutToolStripMenuItem.Name = "rateCutToolStripMenuItem";
            this.rateCutToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.rateCutToolStripMenuItem.Text = "Rate Cut";
            // 
            // accountDetailToolStripMenuItem
            // 
            this.accountDetailToolStripMenuItem.Name = "accountDetailToolStripMenuItem";
            this.accountDetailToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.accountDetailToolStripMenuItem.Text = "Account Detail";
            // 
            // profitToolStripMenuItem
            // 
            this.profitToolStripMenuItem.Name = "profitToolStripMenuItem";
            this.profitToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.profitToolStripMenuItem.Text = "Profit";
            // 
            // accountToolStripMenuItem
            // 
            this.accountToolStripMenuItem.Name = "accountToolStripMenuItem";
            this.accountToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.accountToolStripMenuItem.Text = "Account Summary";
            // 
            // itemRegisterToolStripMenuItem
            // 
            this.itemRegisterToolStripMenuItem.Name = "itemRegisterToolStripMenuItem";
            this.itemRegisterToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.itemRegisterToolStripMenuItem.Text = "Item Register";
            // 
            // dayBookToolStripMenuItem
            // 
            this.dayBookToolStripMenuItem.Name = "dayBookToolStripMenuItem";
            this.dayBookToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.dayBookToolStripMenuItem.Text = "Day Book";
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
            this.jobWorkReceiptToolStripMenuItem});
            this.contextMenuStripPurchase.Name = "contextMenuStripPurchase";
            this.contextMenuStripPurchase.Size = new System.Drawing.Size(164, 48);
            // 
            // purchaseToolStripMenuItem
            // 
            this.purchaseToolStripMenuItem.Name = "purchaseToolStripMenuItem";
            this.purchaseToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.purchaseToolStripMenuItem.Text = "Purchase Invoice";
            this.purchaseToolStripMenuItem.Click += new System.EventHandler(this.purchaseToolStripMenuItem_Click);
            // 
            // jobWorkReceiptToolStripMenuItem
            // 
            this.jobWorkReceiptToolStripMenuItem.Name = "jobWorkReceiptToolStripMenuItem";
            this.jobWorkReceiptToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.jobWorkReceiptToolStripMenuItem.Text = "Jobwork Receipt";
            this.jobWorkReceiptToolStripMenuItem.Click += new System.EventHandler(this.jobWorkReceiptToolStripMenuItem_Click);
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(0, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 743);
            this.splitter1.TabIndex = 101;
            this.splitter1.TabStop = false;
            // 
            // pnlCashSummary
            // 
            this.pnlCashSummary.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCashSummary.Controls.Add(this.imgCashSummary);
            this.pnlCashSummary.Controls.Add(this.pnlSubCashSummary);
            this.pnlCashSummary.Controls.Add(this.lblCashSummary);
            this.pnlCashSummary.Location = new System.Drawing.Point(692, 130);
            this.pnlCashSummary.Name = "pnlCashSummary";
            this.pnlCashSummary.Size = new System.Drawing.Size(342, 177);
            this.pnlCashSummary.TabIndex = 133;
            this.pnlCashSummary.Tag = "1019";
            this.pnlCashSummary.Visible = false;
            this.pnlCashSummary.MouseClick += new System.Windows.Forms.MouseEventHandler(this.frmMasterPage_MouseClick);
            // 
            // imgCashSummary
            // 
            this.imgCashSummary.BackgroundImage = global::FentaNia.LanvaRio.Properties.Resources.TitleBar;
            this.imgCashSummary.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgCashSummary.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.imgCashSummary.Location = new System.Drawing.Point(320, 0);
            this.imgCashSummary.Margin = new System.Windows.Forms.Padding(0);
            this.imgCashSummary.Name = "imgCashSummary";
            this.imgCashSummary.Size = new System.Drawing.Size(23, 19);
            this.imgCashSummary.TabIndex = 58;
            this.imgCashSummary.TabStop = false;
            this.imgCashSummary.Click += new System.EventHandler(this.imgCashSummary_Click);
            // 
            // pnlSubCashSummary
            // 
            this.pnlSubCashSummary.AutoScroll = true;
            this.pnlSubCashSummary.Controls.Add(this.grdStockSummary);
            this.pnlSubCashSummary.Location = new System.Drawing.Point(0, 23);
            this.pnlSubCashSummary.Name = "pnlSubCashSummary";
            this.pnlSubCashSummary.Size = new System.Drawing.Size(340, 99);
            this.pnlSubCashSummary.TabIndex = 136;
            this.pnlSubCashSummary.MouseClick += new System.Windows.Forms.MouseEventHandler(this.frmMasterPage_MouseClick);
            // 
            // lblCashSummary
            // 
            this.lblCashSummary.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCashSummary.ForeColor = System.Drawing.Color.White;
            this.lblCashSummary.Image = ((System.Drawing.Image)(resources.GetObject("lblCashSummary.Image")));
            this.lblCashSummary.Location = new System.Drawing.Point(0, 0);
            this.lblCashSummary.Name = "lblCashSummary";
            this.lblCashSummary.Size = new System.Drawing.Size(345, 20);
            this.lblCashSummary.TabIndex = 64;
            this.lblCashSummary.Text = "Cash Summary";
            this.lblCashSummary.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlAccountSummary
            // 
            this.pnlAccountSummary.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlAccountSummary.Controls.Add(this.imgAccountSummary);
            this.pnlAccountSummary.Controls.Add(this.lblAccountSummary);
            this.pnlAccountSummary.Controls.Add(this.pnlSubAccountSummary);
            this.pnlAccountSummary.Location = new System.Drawing.Point(5, 129);
            this.pnlAccountSummary.Name = "pnlAccountSummary";
            this.pnlAccountSummary.Size = new System.Drawing.Size(342, 218);
            this.pnlAccountSummary.TabIndex = 130;
            this.pnlAccountSummary.Tag = "1018";
            this.pnlAccountSummary.Visible = false;
            this.pnlAccountSummary.MouseClick += new System.Windows.Forms.MouseEventHandler(this.frmMasterPage_MouseClick);
            // 
            // imgAccountSummary
            // 
            this.imgAccountSummary.BackgroundImage = global::FentaNia.LanvaRio.Properties.Resources.TitleBar;
            this.imgAccountSummary.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgAccountSummary.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.imgAccountSummary.Location = new System.Drawing.Point(320, 0);
            this.imgAccountSummary.Margin = new System.Windows.Forms.Padding(0);
            this.imgAccountSummary.Name = "imgAccountSummary";
            this.imgAccountSummary.Size = new System.Drawing.Size(23, 19);
            this.imgAccountSummary.TabIndex = 58;
            this.imgAccountSummary.TabStop = false;
            this.imgAccountSummary.Click += new System.EventHandler(this.imgAccountSummary_Click);
            // 
            // lblAccountSummary
            // 
            this.lblAccountSummary.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccountSummary.ForeColor = System.Drawing.Color.White;
            this.lblAccountSummary.Image = ((System.Drawing.Image)(resources.GetObject("lblAccountSummary.Image")));
            this.lblAccountSummary.Location = new System.Drawing.Point(0, 0);
            this.lblAccountSummary.Name = "lblAccountSummary";
            this.lblAccountSummary.Size = new System.Drawing.Size(345, 20);
            this.lblAccountSummary.TabIndex = 64;
            this.lblAccountSummary.Text = "Account Summary";
            this.lblAccountSummary.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlSubAccountSummary
            // 
            this.pnlSubAccountSummary.AutoScroll = true;
            this.pnlSubAccountSummary.Controls.Add(this.gbRunning);
            this.pnlSubAccountSummary.Controls.Add(this.btnPurchases);
            this.pnlSubAccountSummary.Controls.Add(this.btnPayments);
            this.pnlSubAccountSummary.Controls.Add(this.btnSales);
            this.pnlSubAccountSummary.Controls.Add(this.lblName);
            this.pnlSubAccountSummary.Controls.Add(this.btnReceipts);
            this.pnlSubAccountSummary.Controls.Add(this.btnAccountDetail);
            this.pnlSubAccountSummary.Controls.Add(this.cmbName);
            this.pnlSubAccountSummary.Location = new System.Drawing.Point(0, 20);
            this.pnlSubAccountSummary.Name = "pnlSubAccountSummary";
            this.pnlSubAccountSummary.Size = new System.Drawing.Size(339, 191);
            this.pnlSubAccountSummary.TabIndex = 135;
            this.pnlSubAccountSummary.MouseClick += new System.Windows.Forms.MouseEventHandler(this.frmMasterPage_MouseClick);
            // 
            // gbRunning
            // 
            this.gbRunning.Controls.Add(this.lblRunningCashCrDb);
            this.gbRunning.Controls.Add(this.lblRunningFine);
            this.gbRunning.Controls.Add(this.lblRunningCash);
            this.gbRunning.Controls.Add(this.lblRunningFineCrDb);
            this.gbRunning.Location = new System.Drawing.Point(17, 31);
            this.gbRunning.Name = "gbRunning";
            this.gbRunning.Size = new System.Drawing.Size(205, 50);
            this.gbRunning.TabIndex = 224;
            this.gbRunning.TabStop = false;
            this.gbRunning.Text = "groupBox1";
            this.gbRunning.Visible = false;
            // 
            // lblRunningCashCrDb
            // 
            this.lblRunningCashCrDb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRunningCashCrDb.Location = new System.Drawing.Point(44, 15);
            this.lblRunningCashCrDb.Name = "lblRunningCashCrDb";
            this.lblRunningCashCrDb.Size = new System.Drawing.Size(155, 18);
            this.lblRunningCashCrDb.TabIndex = 151;
            this.lblRunningCashCrDb.Text = "CrDb";
            this.lblRunningCashCrDb.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRunningFine
            // 
            this.lblRunningFine.AutoSize = true;
            this.lblRunningFine.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRunningFine.Location = new System.Drawing.Point(7, 13);
            this.lblRunningFine.Name = "lblRunningFine";
            this.lblRunningFine.Size = new System.Drawing.Size(31, 13);
            this.lblRunningFine.TabIndex = 148;
            this.lblRunningFine.Text = "Fine";
            this.lblRunningFine.Visible = false;
            // 
            // lblRunningCash
            // 
            this.lblRunningCash.AutoSize = true;
            this.lblRunningCash.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRunningCash.Location = new System.Drawing.Point(7, 15);
            this.lblRunningCash.Name = "lblRunningCash";
            this.lblRunningCash.Size = new System.Drawing.Size(35, 13);
            this.lblRunningCash.TabIndex = 149;
            this.lblRunningCash.Text = "Cash";
            // 
            // lblRunningFineCrDb
            // 
            this.lblRunningFineCrDb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRunningFineCrDb.Location = new System.Drawing.Point(44, 13);
            this.lblRunningFineCrDb.Name = "lblRunningFineCrDb";
            this.lblRunningFineCrDb.Size = new System.Drawing.Size(155, 18);
            this.lblRunningFineCrDb.TabIndex = 150;
            this.lblRunningFineCrDb.Text = "CrDb";
            this.lblRunningFineCrDb.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblRunningFineCrDb.Visible = false;
            // 
            // btnPurchases
            // 
            this.btnPurchases.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.btnPurchases.BackColor = System.Drawing.Color.SteelBlue;
            this.btnPurchases.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPurchases.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPurchases.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPurchases.ForeColor = System.Drawing.Color.White;
            this.btnPurchases.Image = global::FentaNia.LanvaRio.Properties.Resources.Purchase;
            this.btnPurchases.Location = new System.Drawing.Point(256, 89);
            this.btnPurchases.Margin = new System.Windows.Forms.Padding(0);
            this.btnPurchases.Name = "btnPurchases";
            this.btnPurchases.Size = new System.Drawing.Size(73, 70);
            this.btnPurchases.TabIndex = 16;
            this.btnPurchases.Tag = "*";
            this.btnPurchases.Text = "Purchase";
            this.btnPurchases.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnPurchases.UseVisualStyleBackColor = false;
            this.btnPurchases.Click += new System.EventHandler(this.btnPurchases_Click);
            // 
            // btnPayments
            // 
            this.btnPayments.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.btnPayments.BackColor = System.Drawing.Color.SteelBlue;
            this.btnPayments.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPayments.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPayments.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPayments.ForeColor = System.Drawing.Color.White;
            this.btnPayments.Image = global::FentaNia.LanvaRio.Properties.Resources.Payment2;
            this.btnPayments.Location = new System.Drawing.Point(98, 89);
            this.btnPayments.Margin = new System.Windows.Forms.Padding(0);
            this.btnPayments.Name = "btnPayments";
            this.btnPayments.Size = new System.Drawing.Size(73, 70);
            this.btnPayments.TabIndex = 15;
            this.btnPayments.Tag = "*";
            this.btnPayments.Text = "Payment";
            this.btnPayments.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnPayments.UseVisualStyleBackColor = false;
            this.btnPayments.Click += new System.EventHandler(this.btnPayments_Click);
            // 
            // btnSales
            // 
            this.btnSales.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.btnSales.BackColor = System.Drawing.Color.SteelBlue;
            this.btnSales.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSales.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSales.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSales.ForeColor = System.Drawing.Color.White;
            this.btnSales.Image = ((System.Drawing.Image)(resources.GetObject("btnSales.Image")));
            this.btnSales.Location = new System.Drawing.Point(17, 89);
            this.btnSales.Margin = new System.Windows.Forms.Padding(0);
            this.btnSales.Name = "btnSales";
            this.btnSales.Size = new System.Drawing.Size(73, 70);
            this.btnSales.TabIndex = 14;
            this.btnSales.Tag = "*";
            this.btnSales.Text = "Sale";
            this.btnSales.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnSales.UseVisualStyleBackColor = false;
            this.btnSales.Click += new System.EventHandler(this.btnSales_Click);
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(3, 5);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(50, 23);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "Name";
            // 
            // btnReceipts
            // 
            this.btnReceipts.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.btnReceipts.BackColor = System.Drawing.Color.SteelBlue;
            this.btnReceipts.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnReceipts.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReceipts.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReceipts.ForeColor = System.Drawing.Color.White;
            this.btnReceipts.Image = ((System.Drawing.Image)(resources.GetObject("btnReceipts.Image")));
            this.btnReceipts.Location = new System.Drawing.Point(177, 89);
            this.btnReceipts.Margin = new System.Windows.Forms.Padding(0);
            this.btnReceipts.Name = "btnReceipts";
            this.btnReceipts.Size = new System.Drawing.Size(73, 70);
            this.btnReceipts.TabIndex = 13;
            this.btnReceipts.Tag = "*";
            this.btnReceipts.Text = "Receipt";
            this.btnReceipts.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnReceipts.UseVisualStyleBackColor = false;
            this.btnReceipts.Click += new System.EventHandler(this.btnReceipts_Click);
            // 
            // btnAccountDetail
            // 
            this.btnAccountDetail.Location = new System.Drawing.Point(237, 32);
            this.btnAccountDetail.Name = "btnAccountDetail";
            this.btnAccountDetail.Size = new System.Drawing.Size(91, 25);
            this.btnAccountDetail.TabIndex = 2;
            this.btnAccountDetail.Tag = "*";
            this.btnAccountDetail.Text = "Detail";
            this.btnAccountDetail.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnAccountDetail.UseVisualStyleBackColor = true;
            this.btnAccountDetail.Click += new System.EventHandler(this.btnAccountDetail_Click);
            // 
            // cmbName
            // 
            this.cmbName.FormattingEnabled = true;
            this.cmbName.Location = new System.Drawing.Point(60, 5);
            this.cmbName.Name = "cmbName";
            this.cmbName.Size = new System.Drawing.Size(268, 21);
            this.cmbName.TabIndex = 1;
            this.cmbName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbName_KeyPress);
            this.cmbName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbName_KeyUp);
            this.cmbName.Leave += new System.EventHandler(this.cmbName_Leave);
            // 
            // pnlTodaysPurchaseBill
            // 
            this.pnlTodaysPurchaseBill.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTodaysPurchaseBill.Controls.Add(this.grdTodaysPurchaseBill);
            this.pnlTodaysPurchaseBill.Controls.Add(this.imgTodaysPurchaseBill);
            this.pnlTodaysPurchaseBill.Controls.Add(this.lblTodaysPurchaseBill);
            this.pnlTodaysPurchaseBill.Location = new System.Drawing.Point(9, 534);
            this.pnlTodaysPurchaseBill.Name = "pnlTodaysPurchaseBill";
            this.pnlTodaysPurchaseBill.Size = new System.Drawing.Size(342, 181);
            this.pnlTodaysPurchaseBill.TabIndex = 129;
            this.pnlTodaysPurchaseBill.Tag = "1022";
            this.pnlTodaysPurchaseBill.Visible = false;
            this.pnlTodaysPurchaseBill.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.frmMasterPage_MouseClick);
            // 
            // grdTodaysPurchaseBill
            // 
            this.grdTodaysPurchaseBill.AllowUserToAddRows = false;
            this.grdTodaysPurchaseBill.AllowUserToDeleteRows = false;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.grdTodaysPurchaseBill.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.grdTodaysPurchaseBill.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(230, 235, 238);
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdTodaysPurchaseBill.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.grdTodaysPurchaseBill.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdTodaysPurchaseBill.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcTodaysPurchaseInvoiceID,
            this.gcTodaysPurchaseBillPrint,
            this.gcTodaysPurchaseInvoiceNo,
            this.gcTodaysPurchaseInvoiceDate,
            this.gcTodaysPurchaseAccountName,
            this.gcTodaysPurchaseTotalFine,
            this.gcTodaysPurchaseGrandTotal});
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdTodaysPurchaseBill.DefaultCellStyle = dataGridViewCellStyle9;
            this.grdTodaysPurchaseBill.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.grdTodaysPurchaseBill.EnableHeadersVisualStyles = false;
            this.grdTodaysPurchaseBill.Location = new System.Drawing.Point(0, 18);
            this.grdTodaysPurchaseBill.Name = "grdTodaysPurchaseBill";
            this.grdTodaysPurchaseBill.ReadOnly = true;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdTodaysPurchaseBill.RowHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.grdTodaysPurchaseBill.RowHeadersVisible = false;
            this.grdTodaysPurchaseBill.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdTodaysPurchaseBill.Size = new System.Drawing.Size(341, 162);
            this.grdTodaysPurchaseBill.TabIndex = 85;
            this.grdTodaysPurchaseBill.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdTodaysPurchaseBill_CellDoubleClick);
            this.grdTodaysPurchaseBill.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdTodaysPurchaseBill_KeyDown);
            this.grdTodaysPurchaseBill.MouseClick += new System.Windows.Forms.MouseEventHandler(this.frmMasterPage_MouseClick);
            // 
            // gcTodaysPurchaseInvoiceID
            // 
            this.gcTodaysPurchaseInvoiceID.DataPropertyName = "InvoiceID";
            this.gcTodaysPurchaseInvoiceID.HeaderText = "InvoiceID";
            this.gcTodaysPurchaseInvoiceID.Name = "gcTodaysPurchaseInvoiceID";
            this.gcTodaysPurchaseInvoiceID.ReadOnly = true;
            this.gcTodaysPurchaseInvoiceID.Visible = false;
            // 
            // gcTodaysPurchaseBillPrint
            // 
            this.gcTodaysPurchaseBillPrint.HeaderText = "";
            this.gcTodaysPurchaseBillPrint.Image = global::FentaNia.LanvaRio.Properties.Resources.print;
            this.gcTodaysPurchaseBillPrint.Name = "gcTodaysPurchaseBillPrint";
            this.gcTodaysPurchaseBillPrint.ReadOnly = true;
            this.gcTodaysPurchaseBillPrint.Width = 25;
            // 
            // gcTodaysPurchaseInvoiceNo
            // 
            this.gcTodaysPurchaseInvoiceNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcTodaysPurchaseInvoiceNo.DataPropertyName = "InvoiceNo";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.NullValue = null;
            this.gcTodaysPurchaseInvoiceNo.DefaultCellStyle = dataGridViewCellStyle11;
            this.gcTodaysPurchaseInvoiceNo.HeaderText = "No";
            this.gcTodaysPurchaseInvoiceNo.Name = "gcTodaysPurchaseInvoiceNo";
            this.gcTodaysPurchaseInvoiceNo.ReadOnly = true;
            this.gcTodaysPurchaseInvoiceNo.Width = 90;
            // 
            // gcTodaysPurchaseInvoiceDate
            // 
            this.gcTodaysPurchaseInvoiceDate.DataPropertyName = "InvoiceDate";
            this.gcTodaysPurchaseInvoiceDate.HeaderText = "InvoiceDate";
            this.gcTodaysPurchaseInvoiceDate.Name = "gcTodaysPurchaseInvoiceDate";
            this.gcTodaysPurchaseInvoiceDate.ReadOnly = true;
            this.gcTodaysPurchaseInvoiceDate.Visible = false;
            this.gcTodaysPurchaseInvoiceDate.Width = 80;
            // 
            // gcTodaysPurchaseAccountName
            // 
            this.gcTodaysPurchaseAccountName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcTodaysPurchaseAccountName.DataPropertyName = "AccountName";
            this.gcTodaysPurchaseAccountName.HeaderText = "Name";
            this.gcTodaysPurchaseAccountName.Name = "gcTodaysPurchaseAccountName";
            this.gcTodaysPurchaseAccountName.ReadOnly = true;
            // 
            // gcTodaysPurchaseTotalFine
            // 
            this.gcTodaysPurchaseTotalFine.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcTodaysPurchaseTotalFine.DataPropertyName = "Fine";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N3";
            dataGridViewCellStyle12.NullValue = null;
            this.gcTodaysPurchaseTotalFine.DefaultCellStyle = dataGridViewCellStyle12;
            this.gcTodaysPurchaseTotalFine.HeaderText = "Weight";
            this.gcTodaysPurchaseTotalFine.Name = "gcTodaysPurchaseTotalFine";
            this.gcTodaysPurchaseTotalFine.ReadOnly = true;
            this.gcTodaysPurchaseTotalFine.Width = 80;
            // 
            // gcTodaysPurchaseGrandTotal
            // 
            this.gcTodaysPurchaseGrandTotal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcTodaysPurchaseGrandTotal.DataPropertyName = "GrandTotal";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N2";
            dataGridViewCellStyle13.NullValue = null;
            this.gcTodaysPurchaseGrandTotal.DefaultCellStyle = dataGridViewCellStyle13;
            this.gcTodaysPurchaseGrandTotal.HeaderText = "Total";
            this.gcTodaysPurchaseGrandTotal.Name = "gcTodaysPurchaseGrandTotal";
            this.gcTodaysPurchaseGrandTotal.ReadOnly = true;
            this.gcTodaysPurchaseGrandTotal.Width = 80;
            // 
            // imgTodaysPurchaseBill
            // 
            this.imgTodaysPurchaseBill.BackgroundImage = global::FentaNia.LanvaRio.Properties.Resources.TitleBar;
            this.imgTodaysPurchaseBill.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgTodaysPurchaseBill.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.imgTodaysPurchaseBill.Location = new System.Drawing.Point(320, 0);
            this.imgTodaysPurchaseBill.Margin = new System.Windows.Forms.Padding(0);
            this.imgTodaysPurchaseBill.Name = "imgTodaysPurchaseBill";
            this.imgTodaysPurchaseBill.Size = new System.Drawing.Size(23, 19);
            this.imgTodaysPurchaseBill.TabIndex = 58;
            this.imgTodaysPurchaseBill.TabStop = false;
            this.imgTodaysPurchaseBill.Click += new System.EventHandler(this.imgTodaysPurchaseBill_Click);
            // 
            // lblTodaysPurchaseBill
            // 
            this.lblTodaysPurchaseBill.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTodaysPurchaseBill.ForeColor = System.Drawing.Color.White;
            this.lblTodaysPurchaseBill.Image = ((System.Drawing.Image)(resources.GetObject("lblTodaysPurchaseBill.Image")));
            this.lblTodaysPurchaseBill.Location = new System.Drawing.Point(0, 0);
            this.lblTodaysPurchaseBill.Name = "lblTodaysPurchaseBill";
            this.lblTodaysPurchaseBill.Size = new System.Drawing.Size(345, 20);
            this.lblTodaysPurchaseBill.TabIndex = 64;
            this.lblTodaysPurchaseBill.Text = "Today\'s Purchase Bill";
            this.lblTodaysPurchaseBill.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlTodaysReceipts
            // 
            this.pnlTodaysReceipts.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTodaysReceipts.Controls.Add(this.grdTodaysReceipt);
            this.pnlTodaysReceipts.Controls.Add(this.imgTodaysReceipt);
            this.pnlTodaysReceipts.Controls.Add(this.lblTodaysReceipts);
            this.pnlTodaysReceipts.Location = new System.Drawing.Point(353, 534);
            this.pnlTodaysReceipts.Name = "pnlTodaysReceipts";
            this.pnlTodaysReceipts.Size = new System.Drawing.Size(343, 180);
            this.pnlTodaysReceipts.TabIndex = 122;
            this.pnlTodaysReceipts.Tag = "1024";
            this.pnlTodaysReceipts.Visible = false;
            this.pnlTodaysReceipts.MouseClick += new System.Windows.Forms.MouseEventHandler(this.frmMasterPage_MouseClick);
            // 
            // grdTodaysReceipt
            // 
            this.grdTodaysReceipt.AllowUserToAddRows = false;
            this.grdTodaysReceipt.AllowUserToDeleteRows = false;
            dataGridViewCellStyle39.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            dataGridViewCellStyle39.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle39.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle39.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.grdTodaysReceipt.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle39;
            this.grdTodaysReceipt.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle40.BackColor = System.Drawing.Color.FromArgb(230, 235, 238);
            dataGridViewCellStyle40.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle40.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle40.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle40.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle40.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdTodaysReceipt.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle40;
            this.grdTodaysReceipt.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdTodaysReceipt.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcTodaysReceiptVoucherID,
            this.gcTodaysReceiptPrint,
            this.gcRecNo,
            this.gcRecCustName,
            this.gcTodaysPaymentTotalAmt});
            dataGridViewCellStyle41.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle41.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle41.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle41.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle41.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle41.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle41.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdTodaysReceipt.DefaultCellStyle = dataGridViewCellStyle41;
            this.grdTodaysReceipt.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.grdTodaysReceipt.EnableHeadersVisualStyles = false;
            this.grdTodaysReceipt.Location = new System.Drawing.Point(0, 19);
            this.grdTodaysReceipt.Name = "grdTodaysReceipt";
            this.grdTodaysReceipt.ReadOnly = true;
            dataGridViewCellStyle42.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle42.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle42.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle42.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle42.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle42.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle42.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdTodaysReceipt.RowHeadersDefaultCellStyle = dataGridViewCellStyle42;
            this.grdTodaysReceipt.RowHeadersVisible = false;
            this.grdTodaysReceipt.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdTodaysReceipt.Size = new System.Drawing.Size(341, 159);
            this.grdTodaysReceipt.TabIndex = 81;
            this.grdTodaysReceipt.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdTodaysReceipt_CellDoubleClick);
            this.grdTodaysReceipt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdTodaysReceipt_KeyDown);
            this.grdTodaysReceipt.MouseClick += new System.Windows.Forms.MouseEventHandler(this.frmMasterPage_MouseClick);
            // 
            // gcTodaysReceiptVoucherID
            // 
            this.gcTodaysReceiptVoucherID.DataPropertyName = "VoucherID";
            this.gcTodaysReceiptVoucherID.HeaderText = "VoucherID";
            this.gcTodaysReceiptVoucherID.Name = "gcTodaysReceiptVoucherID";
            this.gcTodaysReceiptVoucherID.ReadOnly = true;
            this.gcTodaysReceiptVoucherID.Visible = false;
            // 
            // gcTodaysReceiptPrint
            // 
            this.gcTodaysReceiptPrint.HeaderText = "";
            this.gcTodaysReceiptPrint.Image = global::FentaNia.LanvaRio.Properties.Resources.print;
            this.gcTodaysReceiptPrint.Name = "gcTodaysReceiptPrint";
            this.gcTodaysReceiptPrint.ReadOnly = true;
            this.gcTodaysReceiptPrint.Width = 25;
            // 
            // gcRecNo
            // 
            this.gcRecNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcRecNo.DataPropertyName = "No";
            dataGridViewCellStyle43.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gcRecNo.DefaultCellStyle = dataGridViewCellStyle43;
            this.gcRecNo.HeaderText = "No";
            this.gcRecNo.Name = "gcRecNo";
            this.gcRecNo.ReadOnly = true;
            this.gcRecNo.Width = 90;
            // 
            // gcRecCustName
            // 
            this.gcRecCustName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcRecCustName.DataPropertyName = "AccountName";
            dataGridViewCellStyle44.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gcRecCustName.DefaultCellStyle = dataGridViewCellStyle44;
            this.gcRecCustName.HeaderText = "Name";
            this.gcRecCustName.Name = "gcRecCustName";
            this.gcRecCustName.ReadOnly = true;
            // 
            // gcTodaysPaymentTotalAmt
            // 
            this.gcTodaysPaymentTotalAmt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcTodaysPaymentTotalAmt.DataPropertyName = "Amount";
            dataGridViewCellStyle45.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcTodaysPaymentTotalAmt.DefaultCellStyle = dataGridViewCellStyle45;
            this.gcTodaysPaymentTotalAmt.HeaderText = "Amount";
            this.gcTodaysPaymentTotalAmt.Name = "gcTodaysPaymentTotalAmt";
            this.gcTodaysPaymentTotalAmt.ReadOnly = true;
            this.gcTodaysPaymentTotalAmt.Width = 80;
            // 
            // imgTodaysReceipt
            // 
            this.imgTodaysReceipt.BackgroundImage = global::FentaNia.LanvaRio.Properties.Resources.TitleBar;
            this.imgTodaysReceipt.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgTodaysReceipt.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.imgTodaysReceipt.Location = new System.Drawing.Point(320, 0);
            this.imgTodaysReceipt.Margin = new System.Windows.Forms.Padding(0);
            this.imgTodaysReceipt.Name = "imgTodaysReceipt";
            this.imgTodaysReceipt.Size = new System.Drawing.Size(23, 19);
            this.imgTodaysReceipt.TabIndex = 58;
            this.imgTodaysReceipt.TabStop = false;
            this.imgTodaysReceipt.Click += new System.EventHandler(this.imgTodaysReceipt_Click);
            // 
            // lblTodaysReceipts
            // 
            this.lblTodaysReceipts.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTodaysReceipts.ForeColor = System.Drawing.Color.White;
            this.lblTodaysReceipts.Image = ((System.Drawing.Image)(resources.GetObject("lblTodaysReceipts.Image")));
            this.lblTodaysReceipts.Location = new System.Drawing.Point(0, 0);
            this.lblTodaysReceipts.Name = "lblTodaysReceipts";
            this.lblTodaysReceipts.Size = new System.Drawing.Size(345, 20);
            this.lblTodaysReceipts.TabIndex = 64;
            this.lblTodaysReceipts.Text = "Today\'s Receipts";
            this.lblTodaysReceipts.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlTodaysPayment
            // 
            this.pnlTodaysPayment.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTodaysPayment.Controls.Add(this.grdTodaysPayment);
            this.pnlTodaysPayment.Controls.Add(this.imgTodaysPayment);
            this.pnlTodaysPayment.Controls.Add(this.lblTodaysPayment);
            this.pnlTodaysPayment.Location = new System.Drawing.Point(349, 349);
            this.pnlTodaysPayment.Name = "pnlTodaysPayment";
            this.pnlTodaysPayment.Size = new System.Drawing.Size(342, 184);
            this.pnlTodaysPayment.TabIndex = 123;
            this.pnlTodaysPayment.Tag = "1023";
            this.pnlTodaysPayment.Visible = false;
            this.pnlTodaysPayment.MouseClick += new System.Windows.Forms.MouseEventHandler(this.frmMasterPage_MouseClick);
            // 
            // grdTodaysPayment
            // 
            this.grdTodaysPayment.AllowUserToAddRows = false;
            this.grdTodaysPayment.AllowUserToDeleteRows = false;
            dataGridViewCellStyle49.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            dataGridViewCellStyle49.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle49.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle49.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.grdTodaysPayment.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle49;
            this.grdTodaysPayment.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle50.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle50.BackColor = System.Drawing.Color.FromArgb(230, 235, 238);
            dataGridViewCellStyle50.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle50.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle50.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle50.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle50.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdTodaysPayment.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle50;
            this.grdTodaysPayment.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdTodaysPayment.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcTodaysPaymentVoucherID,
            this.gcTodaysPaymentPrint,
            this.gcTodaysPaymentVoucherNo,
            this.gcTodaysPaymentName,
            this.gcTodaysPaymentTotalPayment});
            dataGridViewCellStyle51.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle51.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle51.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle51.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle51.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle51.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle51.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdTodaysPayment.DefaultCellStyle = dataGridViewCellStyle51;
            this.grdTodaysPayment.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.grdTodaysPayment.EnableHeadersVisualStyles = false;
            this.grdTodaysPayment.Location = new System.Drawing.Point(1, 20);
            this.grdTodaysPayment.Name = "grdTodaysPayment";
            this.grdTodaysPayment.ReadOnly = true;
            dataGridViewCellStyle52.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle52.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle52.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle52.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle52.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle52.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle52.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdTodaysPayment.RowHeadersDefaultCellStyle = dataGridViewCellStyle52;
            this.grdTodaysPayment.RowHeadersVisible = false;
            this.grdTodaysPayment.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdTodaysPayment.Size = new System.Drawing.Size(338, 161);
            this.grdTodaysPayment.TabIndex = 80;
            this.grdTodaysPayment.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdTodaysPayment_CellDoubleClick);
            this.grdTodaysPayment.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdTodaysPayment_KeyDown);
            this.grdTodaysPayment.MouseClick += new System.Windows.Forms.MouseEventHandler(this.frmMasterPage_MouseClick);
            // 
            // gcTodaysPaymentVoucherID
            // 
            this.gcTodaysPaymentVoucherID.DataPropertyName = "VoucherID";
            this.gcTodaysPaymentVoucherID.HeaderText = "VoucherID";
            this.gcTodaysPaymentVoucherID.Name = "gcTodaysPaymentVoucherID";
            this.gcTodaysPaymentVoucherID.ReadOnly = true;
            this.gcTodaysPaymentVoucherID.Visible = false;
            // 
            // gcTodaysPaymentPrint
            // 
            this.gcTodaysPaymentPrint.HeaderText = "";
            this.gcTodaysPaymentPrint.Image = global::FentaNia.LanvaRio.Properties.Resources.print;
            this.gcTodaysPaymentPrint.Name = "gcTodaysPaymentPrint";
            this.gcTodaysPaymentPrint.ReadOnly = true;
            this.gcTodaysPaymentPrint.Width = 25;
            // 
            // gcTodaysPaymentVoucherNo
            // 
            this.gcTodaysPaymentVoucherNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcTodaysPaymentVoucherNo.DataPropertyName = "No";
            dataGridViewCellStyle53.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gcTodaysPaymentVoucherNo.DefaultCellStyle = dataGridViewCellStyle53;
            this.gcTodaysPaymentVoucherNo.HeaderText = "No";
            this.gcTodaysPaymentVoucherNo.Name = "gcTodaysPaymentVoucherNo";
            this.gcTodaysPaymentVoucherNo.ReadOnly = true;
            // 
            // gcTodaysPaymentName
            // 
            this.gcTodaysPaymentName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcTodaysPaymentName.DataPropertyName = "AccountName";
            this.gcTodaysPaymentName.HeaderText = "Name";
            this.gcTodaysPaymentName.Name = "gcTodaysPaymentName";
            this.gcTodaysPaymentName.ReadOnly = true;
            // 
            // gcTodaysPaymentTotalPayment
            // 
            this.gcTodaysPaymentTotalPayment.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcTodaysPaymentTotalPayment.DataPropertyName = "Amount";
            dataGridViewCellStyle54.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle54.Format = "N2";
            dataGridViewCellStyle54.NullValue = null;
            this.gcTodaysPaymentTotalPayment.DefaultCellStyle = dataGridViewCellStyle54;
            this.gcTodaysPaymentTotalPayment.HeaderText = "Amount";
            this.gcTodaysPaymentTotalPayment.Name = "gcTodaysPaymentTotalPayment";
            this.gcTodaysPaymentTotalPayment.ReadOnly = true;
            this.gcTodaysPaymentTotalPayment.Width = 80;
            // 
            // imgTodaysPayment
            // 
            this.imgTodaysPayment.BackgroundImage = global::FentaNia.LanvaRio.Properties.Resources.TitleBar;
            this.imgTodaysPayment.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgTodaysPayment.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.imgTodaysPayment.Location = new System.Drawing.Point(315, -1);
            this.imgTodaysPayment.Margin = new System.Windows.Forms.Padding(0);
            this.imgTodaysPayment.Name = "imgTodaysPayment";
            this.imgTodaysPayment.Size = new System.Drawing.Size(23, 19);
            this.imgTodaysPayment.TabIndex = 58;
            this.imgTodaysPayment.TabStop = false;
            this.imgTodaysPayment.Click += new System.EventHandler(this.imgTodaysPayment_Click);
            // 
            // lblTodaysPayment
            // 
            this.lblTodaysPayment.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTodaysPayment.ForeColor = System.Drawing.Color.White;
            this.lblTodaysPayment.Image = global::FentaNia.LanvaRio.Properties.Resources.TitleBar;
            this.lblTodaysPayment.Location = new System.Drawing.Point(0, 0);
            this.lblTodaysPayment.Name = "lblTodaysPayment";
            this.lblTodaysPayment.Size = new System.Drawing.Size(345, 20);
            this.lblTodaysPayment.TabIndex = 64;
            this.lblTodaysPayment.Text = "Today\'s Payment";
            this.lblTodaysPayment.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlTodaysSalesBill
            // 
            this.pnlTodaysSalesBill.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTodaysSalesBill.Controls.Add(this.grdTodaysSalesBill);
            this.pnlTodaysSalesBill.Controls.Add(this.imgTodaysSalesBill);
            this.pnlTodaysSalesBill.Controls.Add(this.lblTodaysSalesBill);
            this.pnlTodaysSalesBill.Location = new System.Drawing.Point(8, 349);
            this.pnlTodaysSalesBill.Name = "pnlTodaysSalesBill";
            this.pnlTodaysSalesBill.Size = new System.Drawing.Size(342, 184);
            this.pnlTodaysSalesBill.TabIndex = 128;
            this.pnlTodaysSalesBill.Tag = "1021";
            this.pnlTodaysSalesBill.Visible = false;
            this.pnlTodaysSalesBill.MouseClick += new System.Windows.Forms.MouseEventHandler(this.frmMasterPage_MouseClick);
            // 
            // grdTodaysSalesBill
            // 
            this.grdTodaysSalesBill.AllowUserToAddRows = false;
            this.grdTodaysSalesBill.AllowUserToDeleteRows = false;
            dataGridViewCellStyle59.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            dataGridViewCellStyle59.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle59.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle59.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.grdTodaysSalesBill.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle59;
            this.grdTodaysSalesBill.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle60.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle60.BackColor = System.Drawing.Color.FromArgb(230, 235, 238);
            dataGridViewCellStyle60.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle60.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle60.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle60.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle60.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdTodaysSalesBill.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle60;
            this.grdTodaysSalesBill.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdTodaysSalesBill.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcTodaysSalesWidgetInvoiceID,
            this.gcTodaysSalesBillPrint,
            this.gcTodaysSalesWidgetInvoiceNo,
            this.gcTodaysSalesWidgetInvoiceDate,
            this.gcTodaysSalesWidgetCustomer,
            this.gcTodaysSalesWidgetTotalFine,
            this.gcTodaysSalesWidgetTotalAmount});
            dataGridViewCellStyle61.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle61.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle61.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle61.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle61.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle61.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle61.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdTodaysSalesBill.DefaultCellStyle = dataGridViewCellStyle61;
            this.grdTodaysSalesBill.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.grdTodaysSalesBill.EnableHeadersVisualStyles = false;
            this.grdTodaysSalesBill.Location = new System.Drawing.Point(0, 20);
            this.grdTodaysSalesBill.Name = "grdTodaysSalesBill";
            dataGridViewCellStyle62.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle62.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle62.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle62.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle62.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle62.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle62.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdTodaysSalesBill.RowHeadersDefaultCellStyle = dataGridViewCellStyle62;
            this.grdTodaysSalesBill.RowHeadersVisible = false;
            this.grdTodaysSalesBill.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdTodaysSalesBill.Size = new System.Drawing.Size(341, 162);
            this.grdTodaysSalesBill.TabIndex = 83;
            this.grdTodaysSalesBill.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdTodaysSalesBill_CellDoubleClick);
            this.grdTodaysSalesBill.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdTodaysSalesBill_KeyDown);
            this.grdTodaysSalesBill.MouseClick += new System.Windows.Forms.MouseEventHandler(this.frmMasterPage_MouseClick);
            // 
            // gcTodaysSalesWidgetInvoiceID
            // 
            this.gcTodaysSalesWidgetInvoiceID.DataPropertyName = "InvoiceID";
            this.gcTodaysSalesWidgetInvoiceID.HeaderText = "InvoiceID";
            this.gcTodaysSalesWidgetInvoiceID.Name = "gcTodaysSalesWidgetInvoiceID";
            this.gcTodaysSalesWidgetInvoiceID.Visible = false;
            // 
            // gcTodaysSalesBillPrint
            // 
            this.gcTodaysSalesBillPrint.HeaderText = "";
            this.gcTodaysSalesBillPrint.Image = global::FentaNia.LanvaRio.Properties.Resources.print;
            this.gcTodaysSalesBillPrint.Name = "gcTodaysSalesBillPrint";
            this.gcTodaysSalesBillPrint.Width = 25;
            // 
            // gcTodaysSalesWidgetInvoiceNo
            // 
            this.gcTodaysSalesWidgetInvoiceNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcTodaysSalesWidgetInvoiceNo.DataPropertyName = "InvoiceNo";
            dataGridViewCellStyle63.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gcTodaysSalesWidgetInvoiceNo.DefaultCellStyle = dataGridViewCellStyle63;
            this.gcTodaysSalesWidgetInvoiceNo.HeaderText = "No";
            this.gcTodaysSalesWidgetInvoiceNo.Name = "gcTodaysSalesWidgetInvoiceNo";
            this.gcTodaysSalesWidgetInvoiceNo.Width = 90;
            // 
            // gcTodaysSalesWidgetInvoiceDate
            // 
            this.gcTodaysSalesWidgetInvoiceDate.DataPropertyName = "InvoiceDate";
            this.gcTodaysSalesWidgetInvoiceDate.HeaderText = "Date";
            this.gcTodaysSalesWidgetInvoiceDate.Name = "gcTodaysSalesWidgetInvoiceDate";
            this.gcTodaysSalesWidgetInvoiceDate.Visible = false;
            this.gcTodaysSalesWidgetInvoiceDate.Width = 90;
            // 
            // gcTodaysSalesWidgetCustomer
            // 
            this.gcTodaysSalesWidgetCustomer.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcTodaysSalesWidgetCustomer.DataPropertyName = "AccountName";
            dataGridViewCellStyle64.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gcTodaysSalesWidgetCustomer.DefaultCellStyle = dataGridViewCellStyle64;
            this.gcTodaysSalesWidgetCustomer.HeaderText = "Name";
            this.gcTodaysSalesWidgetCustomer.Name = "gcTodaysSalesWidgetCustomer";
            // 
            // gcTodaysSalesWidgetTotalFine
            // 
            this.gcTodaysSalesWidgetTotalFine.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcTodaysSalesWidgetTotalFine.DataPropertyName = "Fine";
            dataGridViewCellStyle65.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle65.Format = "N3";
            dataGridViewCellStyle65.NullValue = null;
            this.gcTodaysSalesWidgetTotalFine.DefaultCellStyle = dataGridViewCellStyle65;
            this.gcTodaysSalesWidgetTotalFine.FillWeight = 60F;
            this.gcTodaysSalesWidgetTotalFine.HeaderText = "Weight";
            this.gcTodaysSalesWidgetTotalFine.Name = "gcTodaysSalesWidgetTotalFine";
            this.gcTodaysSalesWidgetTotalFine.Width = 80;
            // 
            // gcTodaysSalesWidgetTotalAmount
            // 
            this.gcTodaysSalesWidgetTotalAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcTodaysSalesWidgetTotalAmount.DataPropertyName = "GrandTotal";
            dataGridViewCellStyle66.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle66.Format = "N2";
            dataGridViewCellStyle66.NullValue = null;
            this.gcTodaysSalesWidgetTotalAmount.DefaultCellStyle = dataGridViewCellStyle66;
            this.gcTodaysSalesWidgetTotalAmount.HeaderText = "Total";
            this.gcTodaysSalesWidgetTotalAmount.Name = "gcTodaysSalesWidgetTotalAmount";
            this.gcTodaysSalesWidgetTotalAmount.Width = 80;
            // 
            // imgTodaysSalesBill
            // 
            this.imgTodaysSalesBill.BackgroundImage = global::FentaNia.LanvaRio.Properties.Resources.TitleBar;
            this.imgTodaysSalesBill.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgTodaysSalesBill.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.imgTodaysSalesBill.Location = new System.Drawing.Point(320, 0);
            this.imgTodaysSalesBill.Margin = new System.Windows.Forms.Padding(0);
            this.imgTodaysSalesBill.Name = "imgTodaysSalesBill";
            this.imgTodaysSalesBill.Size = new System.Drawing.Size(23, 19);
            this.imgTodaysSalesBill.TabIndex = 58;
            this.imgTodaysSalesBill.TabStop = false;
            this.imgTodaysSalesBill.Click += new System.EventHandler(this.imgTodaysSalesBill_Click);
            // 
            // lblTodaysSalesBill
            // 
            this.lblTodaysSalesBill.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTodaysSalesBill.ForeColor = System.Drawing.Color.White;
            this.lblTodaysSalesBill.Image = ((System.Drawing.Image)(resources.GetObject("lblTodaysSalesBill.Image")));
            this.lblTodaysSalesBill.Location = new System.Drawing.Point(0, 0);
            this.lblTodaysSalesBill.Name = "lblTodaysSalesBill";
            this.lblTodaysSalesBill.Size = new System.Drawing.Size(345, 20);
            this.lblTodaysSalesBill.TabIndex = 64;
            this.lblTodaysSalesBill.Text = "Today\'s Sales Bill";
            this.lblTodaysSalesBill.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlItemStock
            // 
            this.pnlItemStock.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlItemStock.Controls.Add(this.grdItemStock);
            this.pnlItemStock.Controls.Add(this.imgItemStock);
            this.pnlItemStock.Controls.Add(this.lblItemStock);
            this.pnlItemStock.Location = new System.Drawing.Point(349, 129);
            this.pnlItemStock.Name = "pnlItemStock";
            this.pnlItemStock.Size = new System.Drawing.Size(342, 217);
            this.pnlItemStock.TabIndex = 127;
            this.pnlItemStock.Tag = "1020";
            this.pnlItemStock.Visible = false;
            this.pnlItemStock.MouseClick += new System.Windows.Forms.MouseEventHandler(this.frmMasterPage_MouseClick);
            // 
            // grdItemStock
            // 
            this.grdItemStock.AllowUserToAddRows = false;
            this.grdItemStock.AllowUserToDeleteRows = false;
            dataGridViewCellStyle69.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            dataGridViewCellStyle69.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle69.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle69.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.grdItemStock.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle69;
            this.grdItemStock.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle70.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle70.BackColor = System.Drawing.Color.FromArgb(230, 235, 238);
            dataGridViewCellStyle70.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle70.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle70.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle70.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle70.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdItemStock.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle70;
            this.grdItemStock.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdItemStock.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcPrint,
            this.gcItemID,
            this.gcItemName,
            this.gcTouch,
            this.gcStockQty,
            this.gcStock,
            this.gcGroupName,
            this.gcFine});
            dataGridViewCellStyle71.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle71.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle71.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle71.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle71.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle71.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle71.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdItemStock.DefaultCellStyle = dataGridViewCellStyle71;
            this.grdItemStock.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.grdItemStock.EnableHeadersVisualStyles = false;
            this.grdItemStock.Location = new System.Drawing.Point(1, 21);
            this.grdItemStock.Name = "grdItemStock";
            this.grdItemStock.ReadOnly = true;
            dataGridViewCellStyle72.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle72.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle72.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle72.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle72.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle72.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle72.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdItemStock.RowHeadersDefaultCellStyle = dataGridViewCellStyle72;
            this.grdItemStock.RowHeadersVisible = false;
            this.grdItemStock.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdItemStock.Size = new System.Drawing.Size(340, 190);
            this.grdItemStock.TabIndex = 76;
            this.grdItemStock.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdItemStock_CellDoubleClick);
            this.grdItemStock.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdItemStock_KeyDown);
            this.grdItemStock.MouseClick += new System.Windows.Forms.MouseEventHandler(this.frmMasterPage_MouseClick);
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
            // gcItemID
            // 
            this.gcItemID.DataPropertyName = "ItemID";
            this.gcItemID.HeaderText = "ItemID";
            this.gcItemID.Name = "gcItemID";
            this.gcItemID.ReadOnly = true;
            this.gcItemID.Visible = false;
            // 
            // gcItemName
            // 
            this.gcItemName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcItemName.DataPropertyName = "ItemName";
            dataGridViewCellStyle73.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gcItemName.DefaultCellStyle = dataGridViewCellStyle73;
            this.gcItemName.HeaderText = "Item ";
            this.gcItemName.Name = "gcItemName";
            this.gcItemName.ReadOnly = true;
            // 
            // gcTouch
            // 
            this.gcTouch.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcTouch.DataPropertyName = "Touch";
            dataGridViewCellStyle74.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle74.Format = "N2";
            dataGridViewCellStyle74.NullValue = null;
            this.gcTouch.DefaultCellStyle = dataGridViewCellStyle74;
            this.gcTouch.HeaderText = "Touch";
            this.gcTouch.Name = "gcTouch";
            this.gcTouch.ReadOnly = true;
            this.gcTouch.Width = 60;
            // 
            // gcStockQty
            // 
            this.gcStockQty.DataPropertyName = "StockQty";
            dataGridViewCellStyle75.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle75.Format = "N3";
            dataGridViewCellStyle75.NullValue = null;
            this.gcStockQty.DefaultCellStyle = dataGridViewCellStyle75;
            this.gcStockQty.HeaderText = "Qty";
            this.gcStockQty.Name = "gcStockQty";
            this.gcStockQty.ReadOnly = true;
            this.gcStockQty.Visible = false;
            this.gcStockQty.Width = 80;
            // 
            // gcStock
            // 
            this.gcStock.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcStock.DataPropertyName = "CreditStock";
            dataGridViewCellStyle76.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle76.Format = "N3";
            dataGridViewCellStyle76.NullValue = "0";
            this.gcStock.DefaultCellStyle = dataGridViewCellStyle76;
            this.gcStock.FillWeight = 70F;
            this.gcStock.HeaderText = "Stock";
            this.gcStock.Name = "gcStock";
            this.gcStock.ReadOnly = true;
            this.gcStock.Width = 90;
            // 
            // gcGroupName
            // 
            this.gcGroupName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcGroupName.DataPropertyName = "GroupName";
            this.gcGroupName.FillWeight = 70F;
            this.gcGroupName.HeaderText = "GroupName";
            this.gcGroupName.Name = "gcGroupName";
            this.gcGroupName.ReadOnly = true;
            this.gcGroupName.Visible = false;
            this.gcGroupName.Width = 70;
            // 
            // gcFine
            // 
            this.gcFine.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcFine.DataPropertyName = "Fine";
            dataGridViewCellStyle77.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle77.Format = "N3";
            dataGridViewCellStyle77.NullValue = null;
            this.gcFine.DefaultCellStyle = dataGridViewCellStyle77;
            this.gcFine.FillWeight = 70F;
            this.gcFine.HeaderText = "Fine";
            this.gcFine.Name = "gcFine";
            this.gcFine.ReadOnly = true;
            this.gcFine.Width = 90;
            // 
            // imgItemStock
            // 
            this.imgItemStock.BackgroundImage = global::FentaNia.LanvaRio.Properties.Resources.TitleBar;
            this.imgItemStock.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgItemStock.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.imgItemStock.Location = new System.Drawing.Point(320, 0);
            this.imgItemStock.Margin = new System.Windows.Forms.Padding(0);
            this.imgItemStock.Name = "imgItemStock";
            this.imgItemStock.Size = new System.Drawing.Size(23, 19);
            this.imgItemStock.TabIndex = 58;
            this.imgItemStock.TabStop = false;
            this.imgItemStock.Click += new System.EventHandler(this.imgItemStock_Click);
            // 
            // lblItemStock
            // 
            this.lblItemStock.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItemStock.ForeColor = System.Drawing.Color.White;
            this.lblItemStock.Image = ((System.Drawing.Image)(resources.GetObject("lblItemStock.Image")));
            this.lblItemStock.Location = new System.Drawing.Point(0, 0);
            this.lblItemStock.Name = "lblItemStock";
            this.lblItemStock.Size = new System.Drawing.Size(345, 20);
            this.lblItemStock.TabIndex = 64;
            this.lblItemStock.Text = "ItemStock";
            this.lblItemStock.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewAccountSummary,
            this.viewTodaysSalesBills,
            this.viewTodaysPurchaseBills,
            this.viewStockSummary,
            this.viewTodaysPayment,
            this.viewTodaysReceipt,
            this.viewCashSummary,
            this.viewNotesSummary,
            this.viewReminderSummary,
            this.ViewshowAll,
            this.viewHideAll});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(191, 246);
            // 
            // viewAccountSummary
            // 
            this.viewAccountSummary.Name = "viewAccountSummary";
            this.viewAccountSummary.Size = new System.Drawing.Size(190, 22);
            this.viewAccountSummary.Tag = "85";
            this.viewAccountSummary.Text = "Account Summary";
            this.viewAccountSummary.Click += new System.EventHandler(this.viewAccountSummary_Click);
            // 
            // viewTodaysSalesBills
            // 
            this.viewTodaysSalesBills.Name = "viewTodaysSalesBills";
            this.viewTodaysSalesBills.Size = new System.Drawing.Size(190, 22);
            this.viewTodaysSalesBills.Tag = "81";
            this.viewTodaysSalesBills.Text = "Today\'s Sales Bills";
            this.viewTodaysSalesBills.Click += new System.EventHandler(this.viewTodaysSalesBills_Click);
            // 
            // viewTodaysPurchaseBills
            // 
            this.viewTodaysPurchaseBills.Name = "viewTodaysPurchaseBills";
            this.viewTodaysPurchaseBills.Size = new System.Drawing.Size(190, 22);
            this.viewTodaysPurchaseBills.Tag = "82";
            this.viewTodaysPurchaseBills.Text = "Today\'s Purchase Bills";
            this.viewTodaysPurchaseBills.Click += new System.EventHandler(this.viewTodaysPurchaseBills_Click);
            // 
            // viewStockSummary
            // 
            this.viewStockSummary.Name = "viewStockSummary";
            this.viewStockSummary.Size = new System.Drawing.Size(190, 22);
            this.viewStockSummary.Tag = "86";
            this.viewStockSummary.Text = "Stock Summary";
            this.viewStockSummary.Click += new System.EventHandler(this.viewStockSummary_Click);
            // 
            // viewTodaysPayment
            // 
            this.viewTodaysPayment.Name = "viewTodaysPayment";
            this.viewTodaysPayment.Size = new System.Drawing.Size(190, 22);
            this.viewTodaysPayment.Tag = "79";
            this.viewTodaysPayment.Text = "Today\'s Payment";
            this.viewTodaysPayment.Click += new System.EventHandler(this.viewTodaysPayment_Click);
            // 
            // viewTodaysReceipt
            // 
            this.viewTodaysReceipt.Name = "viewTodaysReceipt";
            this.viewTodaysReceipt.Size = new System.Drawing.Size(190, 22);
            this.viewTodaysReceipt.Tag = "80";
            this.viewTodaysReceipt.Text = "Today\'s Receipt";
            this.viewTodaysReceipt.Click += new System.EventHandler(this.viewTodaysReceipt_Click);
            // 
            // viewCashSummary
            // 
            this.viewCashSummary.Name = "viewCashSummary";
            this.viewCashSummary.Size = new System.Drawing.Size(190, 22);
            this.viewCashSummary.Tag = "88";
            this.viewCashSummary.Text = "Cash Summary";
            this.viewCashSummary.Click += new System.EventHandler(this.viewCashSummary_Click);
            // 
            // viewNotesSummary
            // 
            this.viewNotesSummary.Name = "viewNotesSummary";
            this.viewNotesSummary.Size = new System.Drawing.Size(190, 22);
            this.viewNotesSummary.Text = "Notes";
            this.viewNotesSummary.Click += new System.EventHandler(this.viewNotesSummary_Click);
            // 
            // viewReminderSummary
            // 
            this.viewReminderSummary.Name = "viewReminderSummary";
            this.viewReminderSummary.Size = new System.Drawing.Size(190, 22);
            this.viewReminderSummary.Text = "Reminder";
            this.viewReminderSummary.Click += new System.EventHandler(this.viewReminderSummary_Click);
            // 
            // ViewshowAll
            // 
            this.ViewshowAll.Name = "ViewshowAll";
            this.ViewshowAll.Size = new System.Drawing.Size(190, 22);
            this.ViewshowAll.Text = "Show All";
            this.ViewshowAll.Click += new System.EventHandler(this.showAllToolStripMenuItem_Click);
            // 
            // viewHideAll
            // 
            this.viewHideAll.Name = "viewHideAll";
            this.viewHideAll.Size = new System.Drawing.Size(190, 22);
            this.viewHideAll.Text = "Hide All";
            this.viewHideAll.Click += new System.EventHandler(this.hideAllToolStripMenuItem_Click);
            // 
            // contextMenuSale
            // 
            this.contextMenuSale.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.salesTaxInvoiceToolStripMenuItem1,
            this.salesJobworkInvoiceToolStripMenuItem1});
            this.contextMenuSale.Name = "contextMenuSale";
            this.contextMenuSale.Size = new System.Drawing.Size(160, 48);
            // 
            // salesTaxInvoiceToolStripMenuItem1
            // 
            this.salesTaxInvoiceToolStripMenuItem1.Name = "salesTaxInvoiceToolStripMenuItem1";
            this.salesTaxInvoiceToolStripMenuItem1.Size = new System.Drawing.Size(159, 22);
            this.salesTaxInvoiceToolStripMenuItem1.Text = "Sales Invoice";
            this.salesTaxInvoiceToolStripMenuItem1.Click += new System.EventHandler(this.salesTaxInvoiceToolStripMenuItem1_Click);
            // 
            // salesJobworkInvoiceToolStripMenuItem1
            // 
            this.salesJobworkInvoiceToolStripMenuItem1.Name = "salesJobworkInvoiceToolStripMenuItem1";
            this.salesJobworkInvoiceToolStripMenuItem1.Size = new System.Drawing.Size(159, 22);
            this.salesJobworkInvoiceToolStripMenuItem1.Text = "Jobwork Invoice";
            this.salesJobworkInvoiceToolStripMenuItem1.Click += new System.EventHandler(this.salesJobworkInvoiceToolStripMenuItem1_Click);
            // 
            // contexMenuReport
            // 
            this.contexMenuReport.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem5,
            this.toolStripMenuItem6,
            this.toolStripMenuItem7,
            this.toolStripMenuItem8,
            this.stockToolStripMenuItem1,
            this.salesRegisterToolStripMenuItem1,
            this.purchaseRegisterToolStripMenuItem1,
            this.itemRegisterToolStripMenuItem2});
            this.contexMenuReport.Name = "contextMenuStripPurchase";
            this.contexMenuReport.Size = new System.Drawing.Size(177, 202);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(176, 22);
            this.toolStripMenuItem1.Text = "Day Book";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click_1);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(176, 22);
            this.toolStripMenuItem5.Text = "Cash Book";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click_1);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(176, 22);
            this.toolStripMenuItem6.Text = "Bank Book";
            this.toolStripMenuItem6.Click += new System.EventHandler(this.toolStripMenuItem6_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(176, 22);
            this.toolStripMenuItem7.Text = "Ledger Print";
            this.toolStripMenuItem7.Click += new System.EventHandler(this.toolStripMenuItem7_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(176, 22);
            this.toolStripMenuItem8.Text = "Account Statement";
            this.toolStripMenuItem8.Click += new System.EventHandler(this.toolStripMenuItem8_Click);
            // 
            // stockToolStripMenuItem1
            // 
            this.stockToolStripMenuItem1.Name = "stockToolStripMenuItem1";
            this.stockToolStripMenuItem1.Size = new System.Drawing.Size(176, 22);
            this.stockToolStripMenuItem1.Text = "Stock";
            this.stockToolStripMenuItem1.Click += new System.EventHandler(this.stockToolStripMenuItem1_Click);
            // 
            // salesRegisterToolStripMenuItem1
            // 
            this.salesRegisterToolStripMenuItem1.Name = "salesRegisterToolStripMenuItem1";
            this.salesRegisterToolStripMenuItem1.Size = new System.Drawing.Size(176, 22);
            this.salesRegisterToolStripMenuItem1.Text = "Sales Register";
            this.salesRegisterToolStripMenuItem1.Click += new System.EventHandler(this.salesRegisterToolStripMenuItem1_Click);
            // 
            // purchaseRegisterToolStripMenuItem1
            // 
            this.purchaseRegisterToolStripMenuItem1.Name = "purchaseRegisterToolStripMenuItem1";
            this.purchaseRegisterToolStripMenuItem1.Size = new System.Drawing.Size(176, 22);
            this.purchaseRegisterToolStripMenuItem1.Text = "Purchase Register";
            this.purchaseRegisterToolStripMenuItem1.Click += new System.EventHandler(this.purchaseRegisterToolStripMenuItem1_Click);
            // 
            // itemRegisterToolStripMenuItem2
            // 
            this.itemRegisterToolStripMenuItem2.Name = "itemRegisterToolStripMenuItem2";
            this.itemRegisterToolStripMenuItem2.Size = new System.Drawing.Size(176, 22);
            this.itemRegisterToolStripMenuItem2.Text = "Item Register";
            this.itemRegisterToolStripMenuItem2.Click += new System.EventHandler(this.itemRegisterToolStripMenuItem2_Click);
            // 
            // pnlReminder
            // 
            this.pnlReminder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlReminder.Controls.Add(this.grdReminder);
            this.pnlReminder.Controls.Add(this.imgReminder);
            this.pnlReminder.Controls.Add(this.lblReminder);
            this.pnlReminder.Location = new System.Drawing.Point(698, 494);
            this.pnlReminder.Name = "pnlReminder";
            this.pnlReminder.Size = new System.Drawing.Size(342, 179);
            this.pnlReminder.TabIndex = 139;
            this.pnlReminder.Tag = "1026";
            this.pnlReminder.Visible = false;
            // 
            // grdReminder
            // 
            this.grdReminder.AllowUserToAddRows = false;
            this.grdReminder.AllowUserToDeleteRows = false;
            dataGridViewCellStyle79.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            dataGridViewCellStyle79.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle79.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle79.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.grdReminder.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle79;
            this.grdReminder.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle80.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle80.BackColor = System.Drawing.Color.FromArgb(230, 235, 238);
            dataGridViewCellStyle80.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle80.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle80.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle80.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle80.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdReminder.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle80;
            this.grdReminder.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdReminder.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcReminderAdd,
            this.gcReminderID,
            this.gcReminderCustID,
            this.gcReminderDate,
            this.gcReminderName,
            this.gcReminderReminder});
            dataGridViewCellStyle81.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle81.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle81.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle81.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle81.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle81.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle81.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdReminder.DefaultCellStyle = dataGridViewCellStyle81;
            this.grdReminder.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.grdReminder.EnableHeadersVisualStyles = false;
            this.grdReminder.Location = new System.Drawing.Point(0, 20);
            this.grdReminder.Name = "grdReminder";
            dataGridViewCellStyle82.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle82.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle82.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle82.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle82.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle82.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle82.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdReminder.RowHeadersDefaultCellStyle = dataGridViewCellStyle82;
            this.grdReminder.RowHeadersVisible = false;
            this.grdReminder.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdReminder.Size = new System.Drawing.Size(341, 154);
            this.grdReminder.TabIndex = 83;
            this.grdReminder.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdReminder_CellDoubleClick);
            // 
            // gcReminderAdd
            // 
            this.gcReminderAdd.HeaderText = "";
            this.gcReminderAdd.Image = global::FentaNia.LanvaRio.Properties.Resources.AddOnTheFly_Icon;
            this.gcReminderAdd.Name = "gcReminderAdd";
            this.gcReminderAdd.ToolTipText = "Add Reminder";
            this.gcReminderAdd.Width = 25;
            // 
            // gcReminderID
            // 
            this.gcReminderID.DataPropertyName = "RemID";
            this.gcReminderID.HeaderText = "ReminderID";
            this.gcReminderID.Name = "gcReminderID";
            this.gcReminderID.Visible = false;
            // 
            // gcReminderCustID
            // 
            this.gcReminderCustID.DataPropertyName = "CustID";
            this.gcReminderCustID.HeaderText = "CustID";
            this.gcReminderCustID.Name = "gcReminderCustID";
            this.gcReminderCustID.Visible = false;
            // 
            // gcReminderDate
            // 
            this.gcReminderDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcReminderDate.DataPropertyName = "Date";
            dataGridViewCellStyle83.Format = "dd/MM/yyyy";
            dataGridViewCellStyle83.NullValue = null;
            this.gcReminderDate.DefaultCellStyle = dataGridViewCellStyle83;
            this.gcReminderDate.HeaderText = "Date";
            this.gcReminderDate.Name = "gcReminderDate";
            // 
            // gcReminderName
            // 
            this.gcReminderName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcReminderName.DataPropertyName = "Name";
            this.gcReminderName.HeaderText = "Name";
            this.gcReminderName.Name = "gcReminderName";
            // 
            // gcReminderReminder
            // 
            this.gcReminderReminder.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcReminderReminder.DataPropertyName = "Reminder";
            this.gcReminderReminder.HeaderText = "Reminder";
            this.gcReminderReminder.Name = "gcReminderReminder";
            // 
            // imgReminder
            // 
            this.imgReminder.BackgroundImage = global::FentaNia.LanvaRio.Properties.Resources.TitleBar;
            this.imgReminder.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgReminder.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.imgReminder.Location = new System.Drawing.Point(320, 0);
            this.imgReminder.Margin = new System.Windows.Forms.Padding(0);
            this.imgReminder.Name = "imgReminder";
            this.imgReminder.Size = new System.Drawing.Size(23, 19);
            this.imgReminder.TabIndex = 58;
            this.imgReminder.TabStop = false;
            this.imgReminder.Click += new System.EventHandler(this.imgReminder_Click);
            // 
            // lblReminder
            // 
            this.lblReminder.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReminder.ForeColor = System.Drawing.Color.White;
            this.lblReminder.Image = ((System.Drawing.Image)(resources.GetObject("lblReminder.Image")));
            this.lblReminder.Location = new System.Drawing.Point(0, 0);
            this.lblReminder.Name = "lblReminder";
            this.lblReminder.Size = new System.Drawing.Size(345, 20);
            this.lblReminder.TabIndex = 64;
            this.lblReminder.Text = "Reminder";
            this.lblReminder.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlNotes
            // 
            this.pnlNotes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlNotes.Controls.Add(this.imgNotes);
            this.pnlNotes.Controls.Add(this.pnlSubNotes);
            this.pnlNotes.Controls.Add(this.lblNotes);
            this.pnlNotes.Location = new System.Drawing.Point(695, 313);
            this.pnlNotes.Name = "pnlNotes";
            this.pnlNotes.Size = new System.Drawing.Size(341, 178);
            this.pnlNotes.TabIndex = 140;
            this.pnlNotes.Tag = "1025";
            this.pnlNotes.Visible = false;
            // 
            // imgNotes
            // 
            this.imgNotes.BackgroundImage = global::FentaNia.LanvaRio.Properties.Resources.TitleBar;
            this.imgNotes.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgNotes.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.imgNotes.Location = new System.Drawing.Point(320, 0);
            this.imgNotes.Margin = new System.Windows.Forms.Padding(0);
            this.imgNotes.Name = "imgNotes";
            this.imgNotes.Size = new System.Drawing.Size(23, 19);
            this.imgNotes.TabIndex = 58;
            this.imgNotes.TabStop = false;
            this.imgNotes.Click += new System.EventHandler(this.imgNotes_Click);
            // 
            // pnlSubNotes
            // 
            this.pnlSubNotes.AccessibleRole = System.Windows.Forms.AccessibleRole.ScrollBar;
            this.pnlSubNotes.AutoScroll = true;
            this.pnlSubNotes.Controls.Add(this.btnCancel);
            this.pnlSubNotes.Controls.Add(this.btnSave);
            this.pnlSubNotes.Controls.Add(this.txtNote);
            this.pnlSubNotes.Location = new System.Drawing.Point(1, 22);
            this.pnlSubNotes.Name = "pnlSubNotes";
            this.pnlSubNotes.Size = new System.Drawing.Size(337, 155);
            this.pnlSubNotes.TabIndex = 136;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(242, 127);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(22, 23);
            this.btnCancel.TabIndex = 227;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(126, 127);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(22, 23);
            this.btnSave.TabIndex = 226;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtNote
            // 
            this.txtNote.BackColor = System.Drawing.SystemColors.HighlightText;
            this.txtNote.Location = new System.Drawing.Point(7, 12);
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(323, 109);
            this.txtNote.TabIndex = 6;
            this.txtNote.Tag = "*";
            // 
            // lblNotes
            // 
            this.lblNotes.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNotes.ForeColor = System.Drawing.Color.White;
            this.lblNotes.Image = ((System.Drawing.Image)(resources.GetObject("lblNotes.Image")));
            this.lblNotes.Location = new System.Drawing.Point(0, 0);
            this.lblNotes.Name = "lblNotes";
            this.lblNotes.Size = new System.Drawing.Size(345, 20);
            this.lblNotes.TabIndex = 64;
            this.lblNotes.Text = "Notes";
            this.lblNotes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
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
            this.dataGridViewImageColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewImageColumn3.Width = 25;
            // 
            // dataGridViewImageColumn4
            // 
            this.dataGridViewImageColumn4.HeaderText = "";
            this.dataGridViewImageColumn4.Image = global::FentaNia.LanvaRio.Properties.Resources.print;
            this.dataGridViewImageColumn4.Name = "dataGridViewImageColumn4";
            this.dataGridViewImageColumn4.ReadOnly = true;
            this.dataGridViewImageColumn4.Width = 20;
            // 
            // dataGridViewImageColumn5
            // 
            this.dataGridViewImageColumn5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewImageColumn5.HeaderText = "";
            this.dataGridViewImageColumn5.Image = global::FentaNia.LanvaRio.Properties.Resources.print;
            this.dataGridViewImageColumn5.Name = "dataGridViewImageColumn5";
            this.dataGridViewImageColumn5.ReadOnly = true;
            this.dataGridViewImageColumn5.Width = 25;
            // 
            // dataGridViewImageColumn6
            // 
            this.dataGridViewImageColumn6.HeaderText = "";
            this.dataGridViewImageColumn6.Image = global::FentaNia.LanvaRio.Properties.Resources.print;
            this.dataGridViewImageColumn6.Name = "dataGridViewImageColumn6";
            this.dataGridViewImageColumn6.ToolTipText = "Add Reminder";
            this.dataGridViewImageColumn6.Width = 25;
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
            this.mnuInward,
            this.mnuOutward,
            this.mnuAccount,
            this.mnuReport,
            this.mnuSettings});
            this.mnuMainMenu.Location = new System.Drawing.Point(2, 100);
            this.mnuMainMenu.Name = "mnuMainMenu";
            this.mnuMainMenu.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.mnuMainMenu.Size = new System.Drawing.Size(888, 24);
            this.mnuMainMenu.Stretch = false;
            this.mnuMainMenu.TabIndex = 106;
            this.mnuMainMenu.Text = "Main Menu";
            this.mnuMainMenu.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.mnuMainMenu_ItemClicked);
            // 
            // mnuMaster
            // 
            this.mnuMaster.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCustomerMaster,
            this.mnuSupplier,
            this.mnuAccountLedger,
            this.mnuItemMaster,
            this.taxGroupToolStripMenuItem,
            this.voucherTaxAccountMappingToolStripMenuItem1,
            this.rateCalculatorToolStripMenuItem,
            this.preToolStripMenuItem,
            this.hintTextMasterToolStripMenuItem,
            this.toolStripMenuItem2});
            this.mnuMaster.Name = "mnuMaster";
            this.mnuMaster.Size = new System.Drawing.Size(70, 24);
            this.mnuMaster.Tag = "1";
            this.mnuMaster.Text = "&Master";
            // 
            // mnuCustomerMaster
            // 
            this.mnuCustomerMaster.Name = "mnuCustomerMaster";
            this.mnuCustomerMaster.Size = new System.Drawing.Size(262, 22);
            this.mnuCustomerMaster.Tag = "2";
            this.mnuCustomerMaster.Text = "&Customer";
            this.mnuCustomerMaster.Click += new System.EventHandler(this.mnuCustomerMaster_Click);
            // 
            // mnuSupplier
            // 
            this.mnuSupplier.Name = "mnuSupplier";
            this.mnuSupplier.Size = new System.Drawing.Size(262, 22);
            this.mnuSupplier.Tag = "3";
            this.mnuSupplier.Text = "&Supplier";
            this.mnuSupplier.Click += new System.EventHandler(this.mnuSupplier_Click);
            // 
            // mnuAccountLedger
            // 
            this.mnuAccountLedger.Name = "mnuAccountLedger";
            this.mnuAccountLedger.Size = new System.Drawing.Size(262, 22);
            this.mnuAccountLedger.Tag = "4";
            this.mnuAccountLedger.Text = "Account Ledger";
            this.mnuAccountLedger.Click += new System.EventHandler(this.mnuAccountLedger_Click);
            // 
            // mnuItemMaster
            // 
            this.mnuItemMaster.Name = "mnuItemMaster";
            this.mnuItemMaster.Size = new System.Drawing.Size(262, 22);
            this.mnuItemMaster.Tag = "5";
            this.mnuItemMaster.Text = "&Item";
            this.mnuItemMaster.Click += new System.EventHandler(this.mnuItemMaster_Click);
            // 
            // taxGroupToolStripMenuItem
            // 
            this.taxGroupToolStripMenuItem.Name = "taxGroupToolStripMenuItem";
            this.taxGroupToolStripMenuItem.Size = new System.Drawing.Size(262, 22);
            this.taxGroupToolStripMenuItem.Tag = "6";
            this.taxGroupToolStripMenuItem.Text = "Tax Group";
            this.taxGroupToolStripMenuItem.Click += new System.EventHandler(this.taxGroupToolStripMenuItem_Click);
            // 
            // voucherTaxAccountMappingToolStripMenuItem1
            // 
            this.voucherTaxAccountMappingToolStripMenuItem1.Name = "voucherTaxAccountMappingToolStripMenuItem1";
            this.voucherTaxAccountMappingToolStripMenuItem1.Size = new System.Drawing.Size(262, 22);
            this.voucherTaxAccountMappingToolStripMenuItem1.Tag = "7";
            this.voucherTaxAccountMappingToolStripMenuItem1.Text = "Voucher A/c Tax Mapping";
            this.voucherTaxAccountMappingToolStripMenuItem1.Click += new System.EventHandler(this.voucherTaxAccountMappingToolStripMenuItem1_Click);
            // 
            // rateCalculatorToolStripMenuItem
            // 
            this.rateCalculatorToolStripMenuItem.Name = "rateCalculatorToolStripMenuItem";
            this.rateCalculatorToolStripMenuItem.Size = new System.Drawing.Size(262, 22);
            this.rateCalculatorToolStripMenuItem.Tag = "8";
            this.rateCalculatorToolStripMenuItem.Text = "Rate Calculator";
            this.rateCalculatorToolStripMenuItem.Click += new System.EventHandler(this.rateCalculatorToolStripMenuItem_Click);
            // 
            // preToolStripMenuItem
            // 
            this.preToolStripMenuItem.Name = "preToolStripMenuItem";
            this.preToolStripMenuItem.Size = new System.Drawing.Size(262, 22);
            this.preToolStripMenuItem.Tag = "9";
            this.preToolStripMenuItem.Text = "Prefix Master";
            this.preToolStripMenuItem.Click += new System.EventHandler(this.preToolStripMenuItem_Click);
            // 
            // hintTextMasterToolStripMenuItem
            // 
            this.hintTextMasterToolStripMenuItem.Name = "hintTextMasterToolStripMenuItem";
            this.hintTextMasterToolStripMenuItem.Size = new System.Drawing.Size(262, 22);
            this.hintTextMasterToolStripMenuItem.Tag = "10";
            this.hintTextMasterToolStripMenuItem.Text = "Hint Text Master";
            this.hintTextMasterToolStripMenuItem.Click += new System.EventHandler(this.hintTextMasterToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(262, 22);
            this.toolStripMenuItem2.Tag = "12";
            this.toolStripMenuItem2.Text = "Reminder";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // mnuInward
            // 
            this.mnuInward.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuPurchase,
            this.jobworkInvoiceToolStripMenuItem3,
            this.mnuReceipt,
            this.otherGSTPurchaseToolStripMenuItem,
            this.mnuSalesReturn,
            this.mnuFineDepositReceipt});
            this.mnuInward.Name = "mnuInward";
            this.mnuInward.Size = new System.Drawing.Size(71, 24);
            this.mnuInward.Tag = "21";
            this.mnuInward.Text = "&Inward";
            // 
            // mnuPurchase
            // 
            this.mnuPurchase.Name = "mnuPurchase";
            this.mnuPurchase.Size = new System.Drawing.Size(224, 22);
            this.mnuPurchase.Tag = "22";
            this.mnuPurchase.Text = "&Purchase Invoice";
            this.mnuPurchase.Click += new System.EventHandler(this.mnuPurchase_Click);
            // 
            // jobworkInvoiceToolStripMenuItem3
            // 
            this.jobworkInvoiceToolStripMenuItem3.Name = "jobworkInvoiceToolStripMenuItem3";
            this.jobworkInvoiceToolStripMenuItem3.Size = new System.Drawing.Size(224, 22);
            this.jobworkInvoiceToolStripMenuItem3.Tag = "23";
            this.jobworkInvoiceToolStripMenuItem3.Text = "Jobwork Receipt";
            this.jobworkInvoiceToolStripMenuItem3.Click += new System.EventHandler(this.jobworkInvoiceToolStripMenuItem3_Click);
            // 
            // mnuReceipt
            // 
            this.mnuReceipt.Name = "mnuReceipt";
            this.mnuReceipt.Size = new System.Drawing.Size(224, 22);
            this.mnuReceipt.Tag = "24";
            this.mnuReceipt.Text = "Amount Receipt";
            this.mnuReceipt.Click += new System.EventHandler(this.btnReceipt_Click);
            // 
            // otherGSTPurchaseToolStripMenuItem
            // 
            this.otherGSTPurchaseToolStripMenuItem.Name = "otherGSTPurchaseToolStripMenuItem";
            this.otherGSTPurchaseToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.otherGSTPurchaseToolStripMenuItem.Tag = "25";
            this.otherGSTPurchaseToolStripMenuItem.Text = "Other GST Purchase";
            this.otherGSTPurchaseToolStripMenuItem.Click += new System.EventHandler(this.otherGSTPurchaseToolStripMenuItem_Click);
            // 
            // mnuSalesReturn
            // 
            this.mnuSalesReturn.Name = "mnuSalesReturn";
            this.mnuSalesReturn.Size = new System.Drawing.Size(224, 22);
            this.mnuSalesReturn.Tag = "26";
            this.mnuSalesReturn.Text = "&Sales Return";
            this.mnuSalesReturn.Click += new System.EventHandler(this.mnuSalesReturn_Click);
            // 
            // mnuFineDepositReceipt
            // 
            this.mnuFineDepositReceipt.Name = "mnuFineDepositReceipt";
            this.mnuFineDepositReceipt.Size = new System.Drawing.Size(224, 22);
            this.mnuFineDepositReceipt.Tag = "27";
            this.mnuFineDepositReceipt.Text = "Fine Deposit Receipt";
            this.mnuFineDepositReceipt.Click += new System.EventHandler(this.mnuJobWorkReceipt_Click);
            // 
            // mnuOutward
            // 
            this.mnuOutward.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSale,
            this.jobworkInvoiceToolStripMenuItem1,
            this.mnuPayment,
            this.mnuPurchaseReturn,
            this.mnuFineDepositIssue});
            this.mnuOutward.Name = "mnuOutward";
            this.mnuOutward.Size = new System.Drawing.Size(82, 24);
            this.mnuOutward.Tag = "41";
            this.mnuOutward.Text = "&Outward";
            this.mnuOutward.Click += new System.EventHandler(this.mnuOutward_Click);
            // 
            // mnuSale
            // 
            this.mnuSale.Name = "mnuSale";
            this.mnuSale.Size = new System.Drawing.Size(210, 22);
            this.mnuSale.Tag = "42";
            this.mnuSale.Text = "&Sales Invoice";
            this.mnuSale.Click += new System.EventHandler(this.mnuSale_Click);
            // 
            // jobworkInvoiceToolStripMenuItem1
            // 
            this.jobworkInvoiceToolStripMenuItem1.Name = "jobworkInvoiceToolStripMenuItem1";
            this.jobworkInvoiceToolStripMenuItem1.Size = new System.Drawing.Size(210, 22);
            this.jobworkInvoiceToolStripMenuItem1.Tag = "43";
            this.jobworkInvoiceToolStripMenuItem1.Text = "Jobwork Invoice";
            this.jobworkInvoiceToolStripMenuItem1.Click += new System.EventHandler(this.jobworkInvoiceToolStripMenuItem1_Click_1);
            // 
            // mnuPayment
            // 
            this.mnuPayment.Name = "mnuPayment";
            this.mnuPayment.Size = new System.Drawing.Size(210, 22);
            this.mnuPayment.Tag = "44";
            this.mnuPayment.Text = "Amount Payment";
            this.mnuPayment.Click += new System.EventHandler(this.btnPayment_Click);
            // 
            // mnuPurchaseReturn
            // 
            this.mnuPurchaseReturn.Name = "mnuPurchaseReturn";
            this.mnuPurchaseReturn.Size = new System.Drawing.Size(210, 22);
            this.mnuPurchaseReturn.Tag = "45";
            this.mnuPurchaseReturn.Text = "Purchase &Return";
            this.mnuPurchaseReturn.Click += new System.EventHandler(this.mnuPurchaseReturn_Click);
            // 
            // mnuFineDepositIssue
            // 
            this.mnuFineDepositIssue.Name = "mnuFineDepositIssue";
            this.mnuFineDepositIssue.Size = new System.Drawing.Size(210, 22);
            this.mnuFineDepositIssue.Tag = "46";
            this.mnuFineDepositIssue.Text = "Fine Deposit Issue";
            this.mnuFineDepositIssue.Click += new System.EventHandler(this.mnuKarigarJobWorkIssue_Click);
            // 
            // mnuAccount
            // 
            this.mnuAccount.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.accountsToolStripMenuItem,
            this.bankVoucherToolStripMenuItem,
            this.journalVoucherToolStripMenuItem,
            this.tredingAccountToolStripMenuItem,
            this.profitLossToolStripMenuItem,
            this.balanceSheetToolStripMenuItem,
            this.interestVoucherToolStripMenuItem,
            this.deToolStripMenuItem});
            this.mnuAccount.Name = "mnuAccount";
            this.mnuAccount.Size = new System.Drawing.Size(79, 24);
            this.mnuAccount.Tag = "61";
            this.mnuAccount.Text = "&Account";
            // 
            // accountsToolStripMenuItem
            // 
            this.accountsToolStripMenuItem.Name = "accountsToolStripMenuItem";
            this.accountsToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.accountsToolStripMenuItem.Tag = "62";
            this.accountsToolStripMenuItem.Text = "Account Ledger";
            this.accountsToolStripMenuItem.Click += new System.EventHandler(this.accountsToolStripMenuItem_Click_1);
            // 
            // bankVoucherToolStripMenuItem
            // 
            this.bankVoucherToolStripMenuItem.Name = "bankVoucherToolStripMenuItem";
            this.bankVoucherToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.bankVoucherToolStripMenuItem.Tag = "63";
            this.bankVoucherToolStripMenuItem.Text = "Bank Voucher";
            this.bankVoucherToolStripMenuItem.Click += new System.EventHandler(this.bankVoucherToolStripMenuItem_Click);
            // 
            // journalVoucherToolStripMenuItem
            // 
            this.journalVoucherToolStripMenuItem.Name = "journalVoucherToolStripMenuItem";
            this.journalVoucherToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.journalVoucherToolStripMenuItem.Tag = "64";
            this.journalVoucherToolStripMenuItem.Text = "Journal Voucher";
            this.journalVoucherToolStripMenuItem.Click += new System.EventHandler(this.journalVoucherToolStripMenuItem_Click);
            // 
            // tredingAccountToolStripMenuItem
            // 
            this.tredingAccountToolStripMenuItem.Name = "tredingAccountToolStripMenuItem";
            this.tredingAccountToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.tredingAccountToolStripMenuItem.Tag = "65";
            this.tredingAccountToolStripMenuItem.Text = "Trading Account";
            this.tredingAccountToolStripMenuItem.Click += new System.EventHandler(this.tredingAccountToolStripMenuItem_Click);
            // 
            // profitLossToolStripMenuItem
            // 
            this.profitLossToolStripMenuItem.Name = "profitLossToolStripMenuItem";
            this.profitLossToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.profitLossToolStripMenuItem.Tag = "66";
            this.profitLossToolStripMenuItem.Text = "Profit Loss";
            this.profitLossToolStripMenuItem.Click += new System.EventHandler(this.profitLossToolStripMenuItem_Click);
            // 
            // balanceSheetToolStripMenuItem
            // 
            this.balanceSheetToolStripMenuItem.Name = "balanceSheetToolStripMenuItem";
            this.balanceSheetToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.balanceSheetToolStripMenuItem.Tag = "67";
            this.balanceSheetToolStripMenuItem.Text = "Balance Sheet";
            this.balanceSheetToolStripMenuItem.Click += new System.EventHandler(this.balanceSheetToolStripMenuItem_Click);
            // 
            // interestVoucherToolStripMenuItem
            // 
            this.interestVoucherToolStripMenuItem.Name = "interestVoucherToolStripMenuItem";
            this.interestVoucherToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.interestVoucherToolStripMenuItem.Tag = "68";
            this.interestVoucherToolStripMenuItem.Text = "Interest Voucher";
            this.interestVoucherToolStripMenuItem.Click += new System.EventHandler(this.interestVoucherToolStripMenuItem_Click);
            // 
            // deToolStripMenuItem
            // 
            this.deToolStripMenuItem.Name = "deToolStripMenuItem";
            this.deToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.deToolStripMenuItem.Tag = "69";
            this.deToolStripMenuItem.Text = "Depreciation Voucher";
            this.deToolStripMenuItem.Click += new System.EventHandler(this.deToolStripMenuItem_Click);
            // 
            // mnuReport
            // 
            this.mnuReport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dayBookToolStripMenuItem1,
            this.cashBookToolStripMenuItem1,
            this.bankBookToolStripMenuItem,
            this.ledgerPrintToolStripMenuItem,
            this.accountStatementToolStripMenuItem,
            this.stockToolStripMenuItem,
            this.salesRegisterToolStripMenuItem,
            this.purchaseRegisterToolStripMenuItem,
            this.itemRegisterToolStripMenuItem1,
            this.gSTReportsToolStripMenuItem,
            this.salesRegisterDetailsToolStripMenuItem});
            this.mnuReport.Name = "mnuReport";
            this.mnuReport.Size = new System.Drawing.Size(68, 24);
            this.mnuReport.Tag = "81";
            this.mnuReport.Text = "&Report";
            // 
            // dayBookToolStripMenuItem1
            // 
            this.dayBookToolStripMenuItem1.Name = "dayBookToolStripMenuItem1";
            this.dayBookToolStripMenuItem1.Size = new System.Drawing.Size(233, 22);
            this.dayBookToolStripMenuItem1.Tag = "82";
            this.dayBookToolStripMenuItem1.Text = "Day Book";
            this.dayBookToolStripMenuItem1.Click += new System.EventHandler(this.dayBookToolStripMenuItem1_Click);
            // 
            // cashBookToolStripMenuItem1
            // 
            this.cashBookToolStripMenuItem1.Name = "cashBookToolStripMenuItem1";
            this.cashBookToolStripMenuItem1.Size = new System.Drawing.Size(233, 22);
            this.cashBookToolStripMenuItem1.Tag = "83";
            this.cashBookToolStripMenuItem1.Text = "Cash Book";
            this.cashBookToolStripMenuItem1.Click += new System.EventHandler(this.cashBookToolStripMenuItem1_Click);
            // 
            // bankBookToolStripMenuItem
            // 
            this.bankBookToolStripMenuItem.Name = "bankBookToolStripMenuItem";
            this.bankBookToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
            this.bankBookToolStripMenuItem.Tag = "84";
            this.bankBookToolStripMenuItem.Text = "Bank Book";
            this.bankBookToolStripMenuItem.Click += new System.EventHandler(this.bankBookToolStripMenuItem_Click);
            // 
            // ledgerPrintToolStripMenuItem
            // 
            this.ledgerPrintToolStripMenuItem.Name = "ledgerPrintToolStripMenuItem";
            this.ledgerPrintToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
            this.ledgerPrintToolStripMenuItem.Tag = "85";
            this.ledgerPrintToolStripMenuItem.Text = "Ledger Print";
            this.ledgerPrintToolStripMenuItem.Click += new System.EventHandler(this.ledgerPrintToolStripMenuItem_Click);
            // 
            // accountStatementToolStripMenuItem
            // 
            this.accountStatementToolStripMenuItem.Name = "accountStatementToolStripMenuItem";
            this.accountStatementToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
            this.accountStatementToolStripMenuItem.Tag = "86";
            this.accountStatementToolStripMenuItem.Text = "Account Statement";
            this.accountStatementToolStripMenuItem.Click += new System.EventHandler(this.accountStatementToolStripMenuItem_Click);
            // 
            // stockToolStripMenuItem
            // 
            this.stockToolStripMenuItem.Name = "stockToolStripMenuItem";
            this.stockToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
            this.stockToolStripMenuItem.Tag = "87";
            this.stockToolStripMenuItem.Text = "Stock";
            this.stockToolStripMenuItem.Click += new System.EventHandler(this.stockToolStripMenuItem_Click);
            // 
            // salesRegisterToolStripMenuItem
            // 
            this.salesRegisterToolStripMenuItem.Name = "salesRegisterToolStripMenuItem";
            this.salesRegisterToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
            this.salesRegisterToolStripMenuItem.Tag = "88";
            this.salesRegisterToolStripMenuItem.Text = "Sales Register";
            this.salesRegisterToolStripMenuItem.Click += new System.EventHandler(this.salesRegisterToolStripMenuItem_Click);
            // 
            // purchaseRegisterToolStripMenuItem
            // 
            this.purchaseRegisterToolStripMenuItem.Name = "purchaseRegisterToolStripMenuItem";
            this.purchaseRegisterToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
            this.purchaseRegisterToolStripMenuItem.Tag = "89";
            this.purchaseRegisterToolStripMenuItem.Text = "Purchase Register";
            this.purchaseRegisterToolStripMenuItem.Click += new System.EventHandler(this.purchaseRegisterToolStripMenuItem_Click);
            // 
            // itemRegisterToolStripMenuItem1
            // 
            this.itemRegisterToolStripMenuItem1.Name = "itemRegisterToolStripMenuItem1";
            this.itemRegisterToolStripMenuItem1.Size = new System.Drawing.Size(233, 22);
            this.itemRegisterToolStripMenuItem1.Tag = "90";
            this.itemRegisterToolStripMenuItem1.Text = "Item Register";
            this.itemRegisterToolStripMenuItem1.Click += new System.EventHandler(this.itemRegisterToolStripMenuItem1_Click);
            // 
            // gSTReportsToolStripMenuItem
            // 
            this.gSTReportsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gSTR1ToolStripMenuItem,
            this.gSTR2ToolStripMenuItem,
            this.gSTR3ToolStripMenuItem,
            this.gSTR4ToolStripMenuItem});
            this.gSTReportsToolStripMenuItem.Name = "gSTReportsToolStripMenuItem";
            this.gSTReportsToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
            this.gSTReportsToolStripMenuItem.Tag = "91";
            this.gSTReportsToolStripMenuItem.Text = "GST Reports";
            // 
            // gSTR1ToolStripMenuItem
            // 
            this.gSTR1ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gSTR1ToolStripMenuItem1,
            this.gSTR1ToolStripMenuItem2,
            this.gSTR1ToolStripMenuItem3,
            this.gSTR1ToolStripMenuItem4,
            this.gSTR1CDNRToolStripMenuItem,
            this.gSTR1CDNURToolStripMenuItem});
            this.gSTR1ToolStripMenuItem.Name = "gSTR1ToolStripMenuItem";
            this.gSTR1ToolStripMenuItem.Size = new System.Drawing.Size(121, 22);
            this.gSTR1ToolStripMenuItem.Tag = "92";
            this.gSTR1ToolStripMenuItem.Text = "GSTR1";
            // 
            // gSTR1ToolStripMenuItem1
            // 
            this.gSTR1ToolStripMenuItem1.Name = "gSTR1ToolStripMenuItem1";
            this.gSTR1ToolStripMenuItem1.Size = new System.Drawing.Size(181, 22);
            this.gSTR1ToolStripMenuItem1.Tag = "92";
            this.gSTR1ToolStripMenuItem1.Text = "GSTR1-B2B";
            this.gSTR1ToolStripMenuItem1.Click += new System.EventHandler(this.gSTR1ToolStripMenuItem1_Click);
            // 
            // gSTR1ToolStripMenuItem2
            // 
            this.gSTR1ToolStripMenuItem2.Name = "gSTR1ToolStripMenuItem2";
            this.gSTR1ToolStripMenuItem2.Size = new System.Drawing.Size(181, 22);
            this.gSTR1ToolStripMenuItem2.Tag = "92";
            this.gSTR1ToolStripMenuItem2.Text = "GSTR1-B2CL";
            this.gSTR1ToolStripMenuItem2.Click += new System.EventHandler(this.gSTR1ToolStripMenuItem2_Click);
            // 
            // gSTR1ToolStripMenuItem3
            // 
            this.gSTR1ToolStripMenuItem3.Name = "gSTR1ToolStripMenuItem3";
            this.gSTR1ToolStripMenuItem3.Size = new System.Drawing.Size(181, 22);
            this.gSTR1ToolStripMenuItem3.Tag = "92";
            this.gSTR1ToolStripMenuItem3.Text = "GSTR1-B2CS";
            this.gSTR1ToolStripMenuItem3.Click += new System.EventHandler(this.gSTR1ToolStripMenuItem3_Click);
            // 
            // gSTR1ToolStripMenuItem4
            // 
            this.gSTR1ToolStripMenuItem4.Name = "gSTR1ToolStripMenuItem4";
            this.gSTR1ToolStripMenuItem4.Size = new System.Drawing.Size(181, 22);
            this.gSTR1ToolStripMenuItem4.Tag = "92";
            this.gSTR1ToolStripMenuItem4.Text = "GSTR1-HSN";
            this.gSTR1ToolStripMenuItem4.Click += new System.EventHandler(this.gSTR1ToolStripMenuItem4_Click);
            // 
            // gSTR1CDNRToolStripMenuItem
            // 
            this.gSTR1CDNRToolStripMenuItem.Name = "gSTR1CDNRToolStripMenuItem";
            this.gSTR1CDNRToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.gSTR1CDNRToolStripMenuItem.Tag = "92";
            this.gSTR1CDNRToolStripMenuItem.Text = "GSTR1 - CDNR";
            this.gSTR1CDNRToolStripMenuItem.Click += new System.EventHandler(this.gSTR1CDNRToolStripMenuItem_Click);
            // 
            // gSTR1CDNURToolStripMenuItem
            // 
            this.gSTR1CDNURToolStripMenuItem.Name = "gSTR1CDNURToolStripMenuItem";
            this.gSTR1CDNURToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.gSTR1CDNURToolStripMenuItem.Tag = "92";
            this.gSTR1CDNURToolStripMenuItem.Text = "GSTR1 -CDNUR";
            this.gSTR1CDNURToolStripMenuItem.Click += new System.EventHandler(this.gSTR1CDNURToolStripMenuItem_Click);
            // 
            // gSTR2ToolStripMenuItem
            // 
            this.gSTR2ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gSTR2ToolStripMenuItem1,
            this.gSTR2ToolStripMenuItem2,
            this.gSTR2ToolStripMenuItem3,
            this.gSTR2ToolStripMenuItem4,
            this.gSTR2ToolStripMenuItem5});
            this.gSTR2ToolStripMenuItem.Name = "gSTR2ToolStripMenuItem";
            this.gSTR2ToolStripMenuItem.Size = new System.Drawing.Size(121, 22);
            this.gSTR2ToolStripMenuItem.Tag = "97";
            this.gSTR2ToolStripMenuItem.Text = "GSTR2";
            // 
            // gSTR2ToolStripMenuItem1
            // 
            this.gSTR2ToolStripMenuItem1.Name = "gSTR2ToolStripMenuItem1";
            this.gSTR2ToolStripMenuItem1.Size = new System.Drawing.Size(232, 22);
            this.gSTR2ToolStripMenuItem1.Tag = "97";
            this.gSTR2ToolStripMenuItem1.Text = "GSTR2-B2B";
            this.gSTR2ToolStripMenuItem1.Click += new System.EventHandler(this.gSTR2ToolStripMenuItem1_Click);
            // 
            // gSTR2ToolStripMenuItem2
            // 
            this.gSTR2ToolStripMenuItem2.Name = "gSTR2ToolStripMenuItem2";
            this.gSTR2ToolStripMenuItem2.Size = new System.Drawing.Size(232, 22);
            this.gSTR2ToolStripMenuItem2.Tag = "97";
            this.gSTR2ToolStripMenuItem2.Text = "GSTR2-B2BUR";
            this.gSTR2ToolStripMenuItem2.Click += new System.EventHandler(this.gSTR2ToolStripMenuItem2_Click);
            // 
            // gSTR2ToolStripMenuItem3
            // 
            this.gSTR2ToolStripMenuItem3.Name = "gSTR2ToolStripMenuItem3";
            this.gSTR2ToolStripMenuItem3.Size = new System.Drawing.Size(232, 22);
            this.gSTR2ToolStripMenuItem3.Tag = "97";
            this.gSTR2ToolStripMenuItem3.Text = "GSTR2-Exemp";
            this.gSTR2ToolStripMenuItem3.Click += new System.EventHandler(this.gSTR2ToolStripMenuItem3_Click);
            // 
            // gSTR2ToolStripMenuItem4
            // 
            this.gSTR2ToolStripMenuItem4.Name = "gSTR2ToolStripMenuItem4";
            this.gSTR2ToolStripMenuItem4.Size = new System.Drawing.Size(232, 22);
            this.gSTR2ToolStripMenuItem4.Tag = "97";
            this.gSTR2ToolStripMenuItem4.Text = "GSTR2-ITCR";
            this.gSTR2ToolStripMenuItem4.Click += new System.EventHandler(this.gSTR2ToolStripMenuItem4_Click);
            // 
            // gSTR2ToolStripMenuItem5
            // 
            this.gSTR2ToolStripMenuItem5.Name = "gSTR2ToolStripMenuItem5";
            this.gSTR2ToolStripMenuItem5.Size = new System.Drawing.Size(232, 22);
            this.gSTR2ToolStripMenuItem5.Tag = "97";
            this.gSTR2ToolStripMenuItem5.Text = "GSTR2-HSN Summary";
            this.gSTR2ToolStripMenuItem5.Click += new System.EventHandler(this.gSTR2ToolStripMenuItem5_Click);
            // 
            // gSTR3ToolStripMenuItem
            // 
            this.gSTR3ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gSTR3BToolStripMenuItem});
            this.gSTR3ToolStripMenuItem.Name = "gSTR3ToolStripMenuItem";
            this.gSTR3ToolStripMenuItem.Size = new System.Drawing.Size(121, 22);
            this.gSTR3ToolStripMenuItem.Tag = "103";
            this.gSTR3ToolStripMenuItem.Text = "GSTR3";
            this.gSTR3ToolStripMenuItem.Click += new System.EventHandler(this.gSTR3ToolStripMenuItem_Click);
            // 
            // gSTR3BToolStripMenuItem
            // 
            this.gSTR3BToolStripMenuItem.Name = "gSTR3BToolStripMenuItem";
            this.gSTR3BToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.gSTR3BToolStripMenuItem.Tag = "103";
            this.gSTR3BToolStripMenuItem.Text = "GSTR3-B";
            this.gSTR3BToolStripMenuItem.Click += new System.EventHandler(this.gSTR3BToolStripMenuItem_Click);
            // 
            // gSTR4ToolStripMenuItem
            // 
            this.gSTR4ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.iTC4MFGTOJBToolStripMenuItem,
            this.iTC4JBTOMFGToolStripMenuItem});
            this.gSTR4ToolStripMenuItem.Name = "gSTR4ToolStripMenuItem";
            this.gSTR4ToolStripMenuItem.Size = new System.Drawing.Size(121, 22);
            this.gSTR4ToolStripMenuItem.Tag = "105";
            this.gSTR4ToolStripMenuItem.Text = "GSTR4";
            // 
            // iTC4MFGTOJBToolStripMenuItem
            // 
            this.iTC4MFGTOJBToolStripMenuItem.Name = "iTC4MFGTOJBToolStripMenuItem";
            this.iTC4MFGTOJBToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.iTC4MFGTOJBToolStripMenuItem.Tag = "105";
            this.iTC4MFGTOJBToolStripMenuItem.Text = "ITC4 MFG TO JB";
            this.iTC4MFGTOJBToolStripMenuItem.Click += new System.EventHandler(this.iTC4MFGTOJBToolStripMenuItem_Click);
            // 
            // iTC4JBTOMFGToolStripMenuItem
            // 
            this.iTC4JBTOMFGToolStripMenuItem.Name = "iTC4JBTOMFGToolStripMenuItem";
            this.iTC4JBTOMFGToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.iTC4JBTOMFGToolStripMenuItem.Tag = "105";
            this.iTC4JBTOMFGToolStripMenuItem.Text = "ITC4 JB TO MFG";
            this.iTC4JBTOMFGToolStripMenuItem.Click += new System.EventHandler(this.iTC4JBTOMFGToolStripMenuItem_Click);
            // 
            // salesRegisterDetailsToolStripMenuItem
            // 
            this.salesRegisterDetailsToolStripMenuItem.Name = "salesRegisterDetailsToolStripMenuItem";
            this.salesRegisterDetailsToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
            this.salesRegisterDetailsToolStripMenuItem.Tag = "108";
            this.salesRegisterDetailsToolStripMenuItem.Text = "Sales Register Details";
            this.salesRegisterDetailsToolStripMenuItem.Click += new System.EventHandler(this.salesRegisterDetailsToolStripMenuItem_Click);
            // 
            // mnuSettings
            // 
            this.mnuSettings.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCompany,
            this.companyYearToolStripMenuItem,
            this.mnuUser});
            this.mnuSettings.Name = "mnuSettings";
            this.mnuSettings.Size = new System.Drawing.Size(80, 24);
            this.mnuSettings.Tag = "121";
            this.mnuSettings.Text = "Se&ttings";
            // 
            // mnuCompany
            // 
            this.mnuCompany.Name = "mnuCompany";
            this.mnuCompany.Size = new System.Drawing.Size(183, 22);
            this.mnuCompany.Tag = "122";
            this.mnuCompany.Text = "C&ompany";
            this.mnuCompany.Click += new System.EventHandler(this.mnuCompanyMaster_Click);
            // 
            // companyYearToolStripMenuItem
            // 
            this.companyYearToolStripMenuItem.Name = "companyYearToolStripMenuItem";
            this.companyYearToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.companyYearToolStripMenuItem.Tag = "123";
            this.companyYearToolStripMenuItem.Text = "Company Year";
            this.companyYearToolStripMenuItem.Click += new System.EventHandler(this.companyYearToolStripMenuItem_Click_1);
            // 
            // mnuUser
            // 
            this.mnuUser.Name = "mnuUser";
            this.mnuUser.Size = new System.Drawing.Size(183, 22);
            this.mnuUser.Tag = "124";
            this.mnuUser.Text = "&User";
            this.mnuUser.Click += new System.EventHandler(this.mnuUserMaster_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::FentaNia.LanvaRio.Properties.Resources.FentaNia_LogoNew_Title;
            this.pictureBox1.Location = new System.Drawing.Point(836, 679);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(163, 73);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 79;
            this.pictureBox1.TabStop = false;
            // 
            // mnuLoginInfo
            // 
            this.mnuLoginInfo.AutoSize = false;
            this.mnuLoginInfo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mnuLoginInfo.BackgroundImage")));
            this.mnuLoginInfo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.mnuLoginInfo.Dock = System.Windows.Forms.DockStyle.None;
            this.mnuLoginInfo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mnuLoginInfo.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCompName,
            this.mnuUserName,
            this.mnuChangeUser,
            this.logoutToolStripMenuItem,
            this.fToolStripMenuItem});
            this.mnuLoginInfo.Location = new System.Drawing.Point(-1, 718);
            this.mnuLoginInfo.Name = "mnuLoginInfo";
            this.mnuLoginInfo.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.mnuLoginInfo.Size = new System.Drawing.Size(815, 24);
            this.mnuLoginInfo.Stretch = false;
            this.mnuLoginInfo.TabIndex = 78;
            this.mnuLoginInfo.Text = "Main Menu";
            // 
            // mnuCompName
            // 
            this.mnuCompName.Name = "mnuCompName";
            this.mnuCompName.Size = new System.Drawing.Size(135, 24);
            this.mnuCompName.Tag = "*";
            this.mnuCompName.Text = "Company Name";
            this.mnuCompName.Click += new System.EventHandler(this.mnuCompName_Click);
            // 
            // mnuUserName
            // 
            this.mnuUserName.Name = "mnuUserName";
            this.mnuUserName.Size = new System.Drawing.Size(95, 24);
            this.mnuUserName.Tag = "*";
            this.mnuUserName.Text = "UserName";
            this.mnuUserName.Click += new System.EventHandler(this.mnuUserName_Click);
            // 
            // mnuChangeUser
            // 
            this.mnuChangeUser.Name = "mnuChangeUser";
            this.mnuChangeUser.Size = new System.Drawing.Size(149, 24);
            this.mnuChangeUser.Tag = "16";
            this.mnuChangeUser.Text = "C&hange Password";
            this.mnuChangeUser.Click += new System.EventHandler(this.mnuChangeUser_Click);
            this.mnuChangeUser.MouseHover += new System.EventHandler(this.mnuChangeUser_MouseHover);
            // 
            // logoutToolStripMenuItem
            // 
            this.logoutToolStripMenuItem.Name = "logoutToolStripMenuItem";
            this.logoutToolStripMenuItem.Size = new System.Drawing.Size(112, 24);
            this.logoutToolStripMenuItem.Text = "Change &User";
            this.logoutToolStripMenuItem.Click += new System.EventHandler(this.logoutToolStripMenuItem_Click);
            this.logoutToolStripMenuItem.MouseHover += new System.EventHandler(this.logoutToolStripMenuItem_MouseHover);
            // 
            // fToolStripMenuItem
            // 
            this.fToolStripMenuItem.Name = "fToolStripMenuItem";
            this.fToolStripMenuItem.Size = new System.Drawing.Size(123, 24);
            this.fToolStripMenuItem.Text = "Financial Year";
            this.fToolStripMenuItem.Click += new System.EventHandler(this.fToolStripMenuItem_Click);
            // 
            // pnlButton
            // 
            this.pnlButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlButton.BackgroundImage")));
            this.pnlButton.Controls.Add(this.btnCustomer);
            this.pnlButton.Controls.Add(this.btnPurchase);
            this.pnlButton.Controls.Add(this.btnPayment);
            this.pnlButton.Controls.Add(this.btnItem);
            this.pnlButton.Controls.Add(this.btnSale);
            this.pnlButton.Controls.Add(this.btnReceipt);
            this.pnlButton.Controls.Add(this.btnAccount);
            this.pnlButton.Controls.Add(this.btnReport);
            this.pnlButton.Controls.Add(this.btnExit);
            this.pnlButton.Location = new System.Drawing.Point(292, 23);
            this.pnlButton.Name = "pnlButton";
            this.pnlButton.Size = new System.Drawing.Size(707, 71);
            this.pnlButton.TabIndex = 72;
            // 
            // btnCustomer
            // 
            this.btnCustomer.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.btnCustomer.BackColor = System.Drawing.Color.SteelBlue;
            this.btnCustomer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCustomer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCustomer.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCustomer.ForeColor = System.Drawing.Color.White;
            this.btnCustomer.Image = ((System.Drawing.Image)(resources.GetObject("btnCustomer.Image")));
            this.btnCustomer.Location = new System.Drawing.Point(1, 0);
            this.btnCustomer.Margin = new System.Windows.Forms.Padding(0);
            this.btnCustomer.Name = "btnCustomer";
            this.btnCustomer.Size = new System.Drawing.Size(73, 70);
            this.btnCustomer.TabIndex = 12;
            this.btnCustomer.Tag = "2";
            this.btnCustomer.Text = "&Customer";
            this.btnCustomer.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnCustomer.UseVisualStyleBackColor = false;
            this.btnCustomer.Click += new System.EventHandler(this.btnCustomer_Click);
            this.btnCustomer.MouseHover += new System.EventHandler(this.btnContacts_MouseHover);
            // 
            // btnPurchase
            // 
            this.btnPurchase.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.btnPurchase.BackColor = System.Drawing.Color.SteelBlue;
            this.btnPurchase.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPurchase.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPurchase.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPurchase.ForeColor = System.Drawing.Color.White;
            this.btnPurchase.Image = global::FentaNia.LanvaRio.Properties.Resources.Purchase;
            this.btnPurchase.Location = new System.Drawing.Point(367, 1);
            this.btnPurchase.Margin = new System.Windows.Forms.Padding(0);
            this.btnPurchase.Name = "btnPurchase";
            this.btnPurchase.Size = new System.Drawing.Size(73, 70);
            this.btnPurchase.TabIndex = 11;
            this.btnPurchase.Tag = "45";
            this.btnPurchase.Text = "P&urchase";
            this.btnPurchase.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnPurchase.UseVisualStyleBackColor = false;
            this.btnPurchase.Click += new System.EventHandler(this.btnPurchase_Click);
            this.btnPurchase.MouseHover += new System.EventHandler(this.btnPurchase_MouseHover);
            // 
            // btnPayment
            // 
            this.btnPayment.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.btnPayment.BackColor = System.Drawing.Color.SteelBlue;
            this.btnPayment.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPayment.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPayment.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPayment.ForeColor = System.Drawing.Color.White;
            this.btnPayment.Image = global::FentaNia.LanvaRio.Properties.Resources.Payment2;
            this.btnPayment.Location = new System.Drawing.Point(221, 1);
            this.btnPayment.Margin = new System.Windows.Forms.Padding(0);
            this.btnPayment.Name = "btnPayment";
            this.btnPayment.Size = new System.Drawing.Size(73, 70);
            this.btnPayment.TabIndex = 10;
            this.btnPayment.Tag = "44";
            this.btnPayment.Text = "&Payment";
            this.btnPayment.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnPayment.UseVisualStyleBackColor = false;
            this.btnPayment.Click += new System.EventHandler(this.btnPayment_Click);
            this.btnPayment.MouseHover += new System.EventHandler(this.btnPayment_MouseHover);
            // 
            // btnItem
            // 
            this.btnItem.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.btnItem.BackColor = System.Drawing.Color.SteelBlue;
            this.btnItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnItem.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnItem.ForeColor = System.Drawing.Color.White;
            this.btnItem.Image = ((System.Drawing.Image)(resources.GetObject("btnItem.Image")));
            this.btnItem.Location = new System.Drawing.Point(75, 1);
            this.btnItem.Margin = new System.Windows.Forms.Padding(0);
            this.btnItem.Name = "btnItem";
            this.btnItem.Size = new System.Drawing.Size(73, 70);
            this.btnItem.TabIndex = 1;
            this.btnItem.Tag = "5";
            this.btnItem.Text = "&Items";
            this.btnItem.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnItem.UseVisualStyleBackColor = false;
            this.btnItem.Click += new System.EventHandler(this.btnItem_Click);
            this.btnItem.MouseHover += new System.EventHandler(this.btnItem_MouseHover);
            // 
            // btnSale
            // 
            this.btnSale.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.btnSale.BackColor = System.Drawing.Color.SteelBlue;
            this.btnSale.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSale.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSale.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSale.ForeColor = System.Drawing.Color.White;
            this.btnSale.Image = ((System.Drawing.Image)(resources.GetObject("btnSale.Image")));
            this.btnSale.Location = new System.Drawing.Point(148, 1);
            this.btnSale.Margin = new System.Windows.Forms.Padding(0);
            this.btnSale.Name = "btnSale";
            this.btnSale.Size = new System.Drawing.Size(73, 70);
            this.btnSale.TabIndex = 9;
            this.btnSale.Tag = "42";
            this.btnSale.Text = "&Sale";
            this.btnSale.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnSale.UseVisualStyleBackColor = false;
            this.btnSale.Click += new System.EventHandler(this.btnSale_Click);
            this.btnSale.MouseHover += new System.EventHandler(this.btnSale_MouseHover);
            // 
            // btnReceipt
            // 
            this.btnReceipt.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.btnReceipt.BackColor = System.Drawing.Color.SteelBlue;
            this.btnReceipt.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnReceipt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReceipt.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReceipt.ForeColor = System.Drawing.Color.White;
            this.btnReceipt.Image = ((System.Drawing.Image)(resources.GetObject("btnReceipt.Image")));
            this.btnReceipt.Location = new System.Drawing.Point(294, 1);
            this.btnReceipt.Margin = new System.Windows.Forms.Padding(0);
            this.btnReceipt.Name = "btnReceipt";
            this.btnReceipt.Size = new System.Drawing.Size(73, 70);
            this.btnReceipt.TabIndex = 3;
            this.btnReceipt.Tag = "24";
            this.btnReceipt.Text = "&Receipt";
            this.btnReceipt.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnReceipt.UseVisualStyleBackColor = false;
            this.btnReceipt.Click += new System.EventHandler(this.btnReceipt_Click);
            this.btnReceipt.MouseHover += new System.EventHandler(this.btnReceipt_MouseHover);
            // 
            // btnAccount
            // 
            this.btnAccount.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.btnAccount.BackColor = System.Drawing.Color.SteelBlue;
            this.btnAccount.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAccount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAccount.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAccount.ForeColor = System.Drawing.Color.White;
            this.btnAccount.Image = ((System.Drawing.Image)(resources.GetObject("btnAccount.Image")));
            this.btnAccount.Location = new System.Drawing.Point(440, 1);
            this.btnAccount.Margin = new System.Windows.Forms.Padding(0);
            this.btnAccount.Name = "btnAccount";
            this.btnAccount.Size = new System.Drawing.Size(73, 70);
            this.btnAccount.TabIndex = 4;
            this.btnAccount.Tag = "61";
            this.btnAccount.Text = "&Account";
            this.btnAccount.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnAccount.UseVisualStyleBackColor = false;
            this.btnAccount.Click += new System.EventHandler(this.btnAccount_Click_1);
            this.btnAccount.MouseHover += new System.EventHandler(this.btnAccount_MouseHover);
            // 
            // btnReport
            // 
            this.btnReport.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.btnReport.BackColor = System.Drawing.Color.SteelBlue;
            this.btnReport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnReport.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReport.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReport.ForeColor = System.Drawing.Color.White;
            this.btnReport.Image = ((System.Drawing.Image)(resources.GetObject("btnReport.Image")));
            this.btnReport.Location = new System.Drawing.Point(513, 1);
            this.btnReport.Margin = new System.Windows.Forms.Padding(0);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(73, 70);
            this.btnReport.TabIndex = 7;
            this.btnReport.Tag = "81";
            this.btnReport.Text = "&Reports";
            this.btnReport.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnReport.UseVisualStyleBackColor = false;
            this.btnReport.Click += new System.EventHandler(this.btnReport_Click);
            this.btnReport.MouseHover += new System.EventHandler(this.btnReport_MouseHover);
            // 
            // btnExit
            // 
            this.btnExit.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.btnExit.BackColor = System.Drawing.Color.SteelBlue;
            this.btnExit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnExit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExit.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExit.ForeColor = System.Drawing.Color.White;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.Location = new System.Drawing.Point(586, 1);
            this.btnExit.Margin = new System.Windows.Forms.Padding(0);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(73, 70);
            this.btnExit.TabIndex = 6;
            this.btnExit.Tag = "";
            this.btnExit.Text = "&Exit";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            this.btnExit.MouseHover += new System.EventHandler(this.btnExit_MouseHover);
            // 
            // imgMain
            // 
            this.imgMain.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("imgMain.BackgroundImage")));
            this.imgMain.ErrorImage = null;
            this.imgMain.Image = global::FentaNia.LanvaRio.Properties.Resources.AEasy_Title2;
            this.imgMain.Location = new System.Drawing.Point(2, 23);
            this.imgMain.Name = "imgMain";
            this.imgMain.Size = new System.Drawing.Size(1014, 74);
            this.imgMain.TabIndex = 64;
            this.imgMain.TabStop = false;
            this.imgMain.Click += new System.EventHandler(this.imgMain_Click);
            // 
            // imgMin
            // 
            this.imgMin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgMin.Location = new System.Drawing.Point(81, 1);
            this.imgMin.Margin = new System.Windows.Forms.Padding(0);
            this.imgMin.Name = "imgMin";
            this.imgMin.Size = new System.Drawing.Size(23, 23);
            this.imgMin.TabIndex = 57;
            this.imgMin.TabStop = false;
            this.imgMin.Click += new System.EventHandler(this.imgMin_Click);
            // 
            // imgIcon
            // 
            this.imgIcon.Image = ((System.Drawing.Image)(resources.GetObject("imgIcon.Image")));
            this.imgIcon.Location = new System.Drawing.Point(-1, 0);
            this.imgIcon.Margin = new System.Windows.Forms.Padding(0);
            this.imgIcon.Name = "imgIcon";
            this.imgIcon.Size = new System.Drawing.Size(23, 23);
            this.imgIcon.TabIndex = 54;
            this.imgIcon.TabStop = false;
            // 
            // lblFormCaption
            // 
            this.lblFormCaption.AutoSize = true;
            this.lblFormCaption.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFormCaption.ForeColor = System.Drawing.Color.White;
            this.lblFormCaption.Image = ((System.Drawing.Image)(resources.GetObject("lblFormCaption.Image")));
            this.lblFormCaption.Location = new System.Drawing.Point(26, 4);
            this.lblFormCaption.Name = "lblFormCaption";
            this.lblFormCaption.Size = new System.Drawing.Size(52, 16);
            this.lblFormCaption.TabIndex = 63;
            this.lblFormCaption.Text = "label8";
            this.lblFormCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // imgBottomLine
            // 
            this.imgBottomLine.Location = new System.Drawing.Point(8, 11);
            this.imgBottomLine.Margin = new System.Windows.Forms.Padding(0);
            this.imgBottomLine.Name = "imgBottomLine";
            this.imgBottomLine.Size = new System.Drawing.Size(5, 5);
            this.imgBottomLine.TabIndex = 62;
            this.imgBottomLine.TabStop = false;
            // 
            // imgRightLine
            // 
            this.imgRightLine.Location = new System.Drawing.Point(11, 1);
            this.imgRightLine.Margin = new System.Windows.Forms.Padding(0);
            this.imgRightLine.Name = "imgRightLine";
            this.imgRightLine.Size = new System.Drawing.Size(5, 23);
            this.imgRightLine.TabIndex = 61;
            this.imgRightLine.TabStop = false;
            // 
            // imgBottomRightCorner
            // 
            this.imgBottomRightCorner.Location = new System.Drawing.Point(22, 11);
            this.imgBottomRightCorner.Margin = new System.Windows.Forms.Padding(0);
            this.imgBottomRightCorner.Name = "imgBottomRightCorner";
            this.imgBottomRightCorner.Size = new System.Drawing.Size(5, 5);
            this.imgBottomRightCorner.TabIndex = 60;
            this.imgBottomRightCorner.TabStop = false;
            // 
            // imgBottomLeftCorner
            // 
            this.imgBottomLeftCorner.Location = new System.Drawing.Point(-1, 11);
            this.imgBottomLeftCorner.Margin = new System.Windows.Forms.Padding(0);
            this.imgBottomLeftCorner.Name = "imgBottomLeftCorner";
            this.imgBottomLeftCorner.Size = new System.Drawing.Size(5, 5);
            this.imgBottomLeftCorner.TabIndex = 59;
            this.imgBottomLeftCorner.TabStop = false;
            // 
            // imgLeftLine
            // 
            this.imgLeftLine.Location = new System.Drawing.Point(-1, 1);
            this.imgLeftLine.Margin = new System.Windows.Forms.Padding(0);
            this.imgLeftLine.Name = "imgLeftLine";
            this.imgLeftLine.Size = new System.Drawing.Size(5, 23);
            this.imgLeftLine.TabIndex = 58;
            this.imgLeftLine.TabStop = false;
            // 
            // imgClose
            // 
            this.imgClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgClose.ErrorImage = ((System.Drawing.Image)(resources.GetObject("imgClose.ErrorImage")));
            this.imgClose.Location = new System.Drawing.Point(93, 0);
            this.imgClose.Margin = new System.Windows.Forms.Padding(0);
            this.imgClose.Name = "imgClose";
            this.imgClose.Size = new System.Drawing.Size(23, 23);
            this.imgClose.TabIndex = 56;
            this.imgClose.TabStop = false;
            this.imgClose.Click += new System.EventHandler(this.imgClose_Click);
            // 
            // imgTitle
            // 
            this.imgTitle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.imgTitle.ErrorImage = null;
            this.imgTitle.Location = new System.Drawing.Point(22, 0);
            this.imgTitle.Margin = new System.Windows.Forms.Padding(0);
            this.imgTitle.Name = "imgTitle";
            this.imgTitle.Size = new System.Drawing.Size(335, 23);
            this.imgTitle.TabIndex = 55;
            this.imgTitle.TabStop = false;
            // 
            // dataGridViewImageColumn7
            // 
            this.dataGridViewImageColumn7.HeaderText = "";
            this.dataGridViewImageColumn7.Image = global::FentaNia.LanvaRio.Properties.Resources.print;
            this.dataGridViewImageColumn7.Name = "dataGridViewImageColumn7";
            this.dataGridViewImageColumn7.ReadOnly = true;
            this.dataGridViewImageColumn7.Width = 25;
            // 
            // dataGridViewImageColumn8
            // 
            this.dataGridViewImageColumn8.HeaderText = "";
            this.dataGridViewImageColumn8.Image = global::FentaNia.LanvaRio.Properties.Resources.print;
            this.dataGridViewImageColumn8.Name = "dataGridViewImageColumn8";
            this.dataGridViewImageColumn8.ReadOnly = true;
            this.dataGridViewImageColumn8.Width = 25;
            // 
            // dataGridViewImageColumn9
            // 
            this.dataGridViewImageColumn9.HeaderText = "";
            this.dataGridViewImageColumn9.Image = global::FentaNia.LanvaRio.Properties.Resources.print;
            this.dataGridViewImageColumn9.Name = "dataGridViewImageColumn9";
            this.dataGridViewImageColumn9.ReadOnly = true;
            this.dataGridViewImageColumn9.Width = 25;
            // 
            // cmPrint
            // 
            this.cmPrint.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmPrintAll,
            this.cmPrintThisKOT,
            this.forParcelToolStripMenuItem,
            this.forEnvelopToolStripMenuItem});
            this.cmPrint.Name = "contextMenuStrip1";
            this.cmPrint.Size = new System.Drawing.Size(137, 92);
            // 
            // cmPrintAll
            // 
            this.cmPrintAll.Name = "cmPrintAll";
            this.cmPrintAll.Size = new System.Drawing.Size(136, 22);
            this.cmPrintAll.Text = "Original";
            this.cmPrintAll.Click += new System.EventHandler(this.cmPrintAll_Click);
            // 
            // cmPrintThisKOT
            // 
            this.cmPrintThisKOT.Name = "cmPrintThisKOT";
            this.cmPrintThisKOT.Size = new System.Drawing.Size(136, 22);
            this.cmPrintThisKOT.Text = "Duplicate";
            this.cmPrintThisKOT.Click += new System.EventHandler(this.cmPrintThisKOT_Click);
            // 
            // forParcelToolStripMenuItem
            // 
            this.forParcelToolStripMenuItem.Name = "forParcelToolStripMenuItem";
            this.forParcelToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.forParcelToolStripMenuItem.Text = "For Parcel";
            this.forParcelToolStripMenuItem.Click += new System.EventHandler(this.forParcelToolStripMenuItem_Click);
            // 
            // forEnvelopToolStripMenuItem
            // 
            this.forEnvelopToolStripMenuItem.Name = "forEnvelopToolStripMenuItem";
            this.forEnvelopToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.forEnvelopToolStripMenuItem.Text = "For Envelop";
            this.forEnvelopToolStripMenuItem.Click += new System.EventHandler(this.forEnvelopToolStripMenuItem_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem3,
            this.toolStripMenuItem4});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(125, 48);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(124, 22);
            this.toolStripMenuItem3.Text = "Original";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(124, 22);
            this.toolStripMenuItem4.Text = "Duplicate";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // grdStockSummary
            // 
            this.grdStockSummary.AllowUserToAddRows = false;
            this.grdStockSummary.AllowUserToDeleteRows = false;
            dataGridViewCellStyle84.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            dataGridViewCellStyle84.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle84.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle84.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.grdStockSummary.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle84;
            this.grdStockSummary.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle85.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle85.BackColor = System.Drawing.Color.FromArgb(230, 235, 238);
            dataGridViewCellStyle85.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle85.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle85.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle85.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle85.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdStockSummary.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle85;
            this.grdStockSummary.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdStockSummary.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.gcAmount,
            this.Bank});
            dataGridViewCellStyle86.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle86.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle86.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle86.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle86.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle86.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle86.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdStockSummary.DefaultCellStyle = dataGridViewCellStyle86;
            this.grdStockSummary.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.grdStockSummary.EnableHeadersVisualStyles = false;
            this.grdStockSummary.Location = new System.Drawing.Point(3, 3);
            this.grdStockSummary.MultiSelect = false;
            this.grdStockSummary.Name = "grdStockSummary";
            this.grdStockSummary.ReadOnly = true;
            dataGridViewCellStyle87.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle87.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle87.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle87.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle87.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle87.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle87.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdStockSummary.RowHeadersDefaultCellStyle = dataGridViewCellStyle87;
            this.grdStockSummary.RowHeadersVisible = false;
            dataGridViewCellStyle88.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdStockSummary.RowsDefaultCellStyle = dataGridViewCellStyle88;
            this.grdStockSummary.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.grdStockSummary.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grdStockSummary.Size = new System.Drawing.Size(335, 92);
            this.grdStockSummary.TabIndex = 80;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Title";
            this.dataGridViewTextBoxColumn1.HeaderText = "";
            this.dataGridViewTextBoxColumn1.MinimumWidth = 20;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // gcAmount
            // 
            this.gcAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcAmount.DataPropertyName = "Amount";
            dataGridViewCellStyle89.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcAmount.DefaultCellStyle = dataGridViewCellStyle89;
            this.gcAmount.HeaderText = "Amount";
            this.gcAmount.Name = "gcAmount";
            this.gcAmount.ReadOnly = true;
            this.gcAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.gcAmount.Width = 110;
            // 
            // Bank
            // 
            this.Bank.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Bank.DataPropertyName = "Bank";
            dataGridViewCellStyle90.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Bank.DefaultCellStyle = dataGridViewCellStyle90;
            this.Bank.HeaderText = "Bank";
            this.Bank.Name = "Bank";
            this.Bank.ReadOnly = true;
            this.Bank.Width = 110;
            // 
            // frmMainEasy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1052, 743);
            this.Controls.Add(this.pnlReminder);
            this.Controls.Add(this.pnlNotes);
            this.Controls.Add(this.pnlCashSummary);
            this.Controls.Add(this.pnlAccountSummary);
            this.Controls.Add(this.pnlTodaysPurchaseBill);
            this.Controls.Add(this.pnlTodaysReceipts);
            this.Controls.Add(this.pnlTodaysPayment);
            this.Controls.Add(this.pnlTodaysSalesBill);
            this.Controls.Add(this.pnlItemStock);
            this.Controls.Add(this.mnuMainMenu);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.mnuLoginInfo);
            this.Controls.Add(this.pnlButton);
            this.Controls.Add(this.imgMain);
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
            this.Name = "frmMainEasy";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " ";
            this.Activated += new System.EventHandler(this.frmMainEasy_Activated);
            this.Load += new System.EventHandler(this.frmMainEasy_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMainEasy_KeyDown);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.frmMasterPage_MouseClick);
            this.contextMenuStripPurchase.ResumeLayout(false);
            this.pnlCashSummary.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgCashSummary)).EndInit();
            this.pnlSubCashSummary.ResumeLayout(false);
            this.pnlAccountSummary.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgAccountSummary)).EndInit();
            this.pnlSubAccountSummary.ResumeLayout(false);
            this.gbRunning.ResumeLayout(false);
            this.gbRunning.PerformLayout();
            this.pnlTodaysPurchaseBill.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdTodaysPurchaseBill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTodaysPurchaseBill)).EndInit();
            this.pnlTodaysReceipts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdTodaysReceipt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTodaysReceipt)).EndInit();
            this.pnlTodaysPayment.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdTodaysPayment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTodaysPayment)).EndInit();
            this.pnlTodaysSalesBill.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdTodaysSalesBill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTodaysSalesBill)).EndInit();
            this.pnlItemStock.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdItemStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgItemStock)).EndInit();
            this.contextMenuStrip.ResumeLayout(false);
            this.contextMenuSale.ResumeLayout(false);
            this.contexMenuReport.ResumeLayout(false);
            this.pnlReminder.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdReminder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgReminder)).EndInit();
            this.pnlNotes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgNotes)).EndInit();
            this.pnlSubNotes.ResumeLayout(false);
            this.pnlSubNotes.PerformLayout();
            this.mnuMainMenu.ResumeLayout(false);
            this.mnuMainMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.mnuLoginInfo.ResumeLayout(false);
            this.mnuLoginInfo.PerformLayout();
            this.pnlButton.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgMain)).EndInit();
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
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdStockSummary)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
