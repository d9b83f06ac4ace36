using System;
using System.Runtime.Versioning;

namespace FentaNia.LanvaRio
{
    public partial class frmMainEasyLite : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMainEasyLite));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.contextMenuStripCustomer = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemCustomer = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemSupplier = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemAngadiya = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemTouchLab = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemAccountLedger = new System.Windows.Forms.ToolStripMenuItem();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.ContextMenuStripAccountSummaryReport = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.DateWiseAccountSummary = new System.Windows.Forms.ToolStripMenuItem();
            this.UpDownWiseAccountSummary = new System.Windows.Forms.ToolStripMenuItem();
            this.grdStockSummary = new System.Windows.Forms.DataGridView();
            this.gcTitle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcMetal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcMetalFine = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcOrnaments = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcOrnamentsFine = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlCashSummary = new System.Windows.Forms.Panel();
            this.imgCashSummary = new System.Windows.Forms.PictureBox();
            this.pnlSubCashSummary = new System.Windows.Forms.Panel();
            this.lblClosingCash2 = new System.Windows.Forms.Label();
            this.lblOpeningCash = new System.Windows.Forms.Label();
            this.lblOutCash2 = new System.Windows.Forms.Label();
            this.lblInCash = new System.Windows.Forms.Label();
            this.lblInCash2 = new System.Windows.Forms.Label();
            this.lblOutCash = new System.Windows.Forms.Label();
            this.lblOpeningCash2 = new System.Windows.Forms.Label();
            this.lblClosingCash = new System.Windows.Forms.Label();
            this.lblCashSummary = new System.Windows.Forms.Label();
            this.pnlLiveRates = new System.Windows.Forms.Panel();
            this.pnlSubLiveRates = new System.Windows.Forms.Panel();
            this.grdLiveRates = new System.Windows.Forms.DataGridView();
            this.gcMetalName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcMetalRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.imgLiveRates = new System.Windows.Forms.PictureBox();
            this.lblLiveRates = new System.Windows.Forms.Label();
            this.pnlDeadStock = new System.Windows.Forms.Panel();
            this.imgDeadStock = new System.Windows.Forms.PictureBox();
            this.pnlSubDeadStock = new System.Windows.Forms.Panel();
            this.grdNotRunningItem = new System.Windows.Forms.DataGridView();
            this.gcWidgetItemID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcWidgetItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcWidgetLastSaleDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblDays = new System.Windows.Forms.Label();
            this.btnNotRunningItem = new System.Windows.Forms.Button();
            this.txtNotRunningItem = new System.Windows.Forms.TextBox();
            this.lblDeadStock = new System.Windows.Forms.Label();
            this.pnlMetalStock = new System.Windows.Forms.Panel();
            this.imgMetalStock = new System.Windows.Forms.PictureBox();
            this.lblMetalStock = new System.Windows.Forms.Label();
            this.pnlAccountSummary = new System.Windows.Forms.Panel();
            this.imgAccountSummary = new System.Windows.Forms.PictureBox();
            this.lblAccountSummary = new System.Windows.Forms.Label();
            this.pnlSubAccountSummary = new System.Windows.Forms.Panel();
            this.lblName = new System.Windows.Forms.Label();
            this.btnAccountDetail = new System.Windows.Forms.Button();
            this.btnAccountPrint = new System.Windows.Forms.Button();
            this.btnAccountBill = new System.Windows.Forms.Button();
            this.cmbName = new System.Windows.Forms.ComboBox();
            this.btnAccountPurchase = new System.Windows.Forms.Button();
            this.lblRunningFineCrDb = new System.Windows.Forms.Label();
            this.btnAccountPurchaseReturn = new System.Windows.Forms.Button();
            this.lblRunningCash = new System.Windows.Forms.Label();
            this.btnAccountSaleReturn = new System.Windows.Forms.Button();
            this.lblRunningFine = new System.Windows.Forms.Label();
            this.lblRunningCashCrDb = new System.Windows.Forms.Label();
            this.pnlTodaysPurchaseBill = new System.Windows.Forms.Panel();
            this.grdTodaysPurchaseBill = new System.Windows.Forms.DataGridView();
            this.gcJWID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTodaysPurchaseBillPrint = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcJWNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcJWDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcJWName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcGrossRecieptBill = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcJWFine = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcJWCash = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcJWIsActive = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.imgTodaysPurchaseBill = new System.Windows.Forms.PictureBox();
            this.lblTodaysPurchaseBill = new System.Windows.Forms.Label();
            this.pnlTodaysReceipts = new System.Windows.Forms.Panel();
            this.grdTodaysReceipt = new System.Windows.Forms.DataGridView();
            this.gcRecRecID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTodaysReceiptPrint = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcRecNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRecRecDt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRecDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRecCustName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRecFine = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRecCash = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRecIsActive = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRecCompID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.imgTodaysReceipt = new System.Windows.Forms.PictureBox();
            this.lblTodaysReceipts = new System.Windows.Forms.Label();
            this.pnlTodaysPayment = new System.Windows.Forms.Panel();
            this.grdTodaysPayment = new System.Windows.Forms.DataGridView();
            this.gcPayRecID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTodaysPaymentPrint = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcPayNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPayRecDt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPayDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPayCustName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPayFine = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPayCash = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPayIsActive = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCompID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.imgTodaysPayment = new System.Windows.Forms.PictureBox();
            this.lblTodaysPayment = new System.Windows.Forms.Label();
            this.pnlTodaysSalesBill = new System.Windows.Forms.Panel();
            this.grdTodaysSalesBill = new System.Windows.Forms.DataGridView();
            this.gcBillID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTodaysSalesBillPrint = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcBillNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBillDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBillName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcGrossBill = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBillFine = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBillCash = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBillIsActive = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.imgTodaysSalesBill = new System.Windows.Forms.PictureBox();
            this.lblTodaysSalesBill = new System.Windows.Forms.Label();
            this.pnlItemStock = new System.Windows.Forms.Panel();
            this.grdItemStock = new System.Windows.Forms.DataGridView();
            this.gcPrint = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcItemID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcStock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcInWardDt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcOutWardDt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.imgItemStock = new System.Windows.Forms.PictureBox();
            this.lblItemStock = new System.Windows.Forms.Label();
            this.pnlJWReturn = new System.Windows.Forms.Panel();
            this.grdJWR = new System.Windows.Forms.DataGridView();
            this.gcJWOID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcJWRPrint = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcJWOrderNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcJWOrderDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcJWOrderName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcJWOItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcJWOrderGross = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcJWOrderFine = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcJWOCash = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcJWRIsActive = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.imgJWR = new System.Windows.Forms.PictureBox();
            this.lblJWR = new System.Windows.Forms.Label();
            this.pnlCustomer = new System.Windows.Forms.Panel();
            this.grdCustomer = new System.Windows.Forms.DataGridView();
            this.gcDebitorsReport = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcDebitorsCustID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDebitorsCustName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDebitorsMobile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDebitorsCity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDebitorsFine = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDebitorsFineCrDb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDebitorsDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDebitorsPayRecNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDebCash = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDebCashCrDB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.imgCustomer = new System.Windows.Forms.PictureBox();
            this.lblCustomer = new System.Windows.Forms.Label();
            this.pnlJWIssue = new System.Windows.Forms.Panel();
            this.grdJWI = new System.Windows.Forms.DataGridView();
            this.gcOrderID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcJWIPrint = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcOrderNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcOrderDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcOrderItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcGross = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPendingFine = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcOrderCash = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.imgJWI = new System.Windows.Forms.PictureBox();
            this.lblJWI = new System.Windows.Forms.Label();
            this.pnlSupplier = new System.Windows.Forms.Panel();
            this.grdSupplier = new System.Windows.Forms.DataGridView();
            this.gcReport = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcCustID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCustName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcMobile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcFine = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcFineCrDb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPayRecNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCash = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCashCrDb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.imgSupplier = new System.Windows.Forms.PictureBox();
            this.lblSupplier = new System.Windows.Forms.Label();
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
            this.viewMetalStock = new System.Windows.Forms.ToolStripMenuItem();
            this.ViewDeadStock = new System.Windows.Forms.ToolStripMenuItem();
            this.viewCashSummary = new System.Windows.Forms.ToolStripMenuItem();
            this.ViewliveRates = new System.Windows.Forms.ToolStripMenuItem();
            this.ViewshowAll = new System.Windows.Forms.ToolStripMenuItem();
            this.viewHideAll = new System.Windows.Forms.ToolStripMenuItem();
            this.tmrPnlRateRefresh = new System.Windows.Forms.Timer(this.components);
            this.contextMenuSale = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.salesTaxInvoiceToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn3 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn4 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn5 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn6 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn7 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn8 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn9 = new System.Windows.Forms.DataGridViewImageColumn();
            this.mnuMainMenu = new System.Windows.Forms.MenuStrip();
            this.mnuMaster = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCustomerMaster = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSupplier = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAccountLedger = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemMaster = new System.Windows.Forms.ToolStripMenuItem();
            this.taxGroupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.voucherTaxAccountMappingToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.hintTextMasterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuInward = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPurchase = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReceipt = new System.Windows.Forms.ToolStripMenuItem();
            this.otherGSTPurchaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOutward = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSale = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPayment = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAccount = new System.Windows.Forms.ToolStripMenuItem();
            this.accountsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bankVoucherToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.journalVoucherToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReport = new System.Windows.Forms.ToolStripMenuItem();
            this.dayBookToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.cashBookToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.bankBookToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ledgerPrintToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.accountStatementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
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
            this.contextMenuStripPurchase.SuspendLayout();
            this.contextMenuStripCustomer.SuspendLayout();
            this.ContextMenuStripAccountSummaryReport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdStockSummary)).BeginInit();
            this.pnlCashSummary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgCashSummary)).BeginInit();
            this.pnlSubCashSummary.SuspendLayout();
            this.pnlLiveRates.SuspendLayout();
            this.pnlSubLiveRates.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdLiveRates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLiveRates)).BeginInit();
            this.pnlDeadStock.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgDeadStock)).BeginInit();
            this.pnlSubDeadStock.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdNotRunningItem)).BeginInit();
            this.pnlMetalStock.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgMetalStock)).BeginInit();
            this.pnlAccountSummary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgAccountSummary)).BeginInit();
            this.pnlSubAccountSummary.SuspendLayout();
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
            this.pnlJWReturn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdJWR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgJWR)).BeginInit();
            this.pnlCustomer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCustomer)).BeginInit();
            this.pnlJWIssue.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdJWI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgJWI)).BeginInit();
            this.pnlSupplier.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSupplier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSupplier)).BeginInit();
            this.contextMenuStrip.SuspendLayout();
            this.contextMenuSale.SuspendLayout();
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
            this.toolStrip2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.contexMenuReport.SuspendLayout();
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
            this.purchaseToolStripMenuItem});
            this.contextMenuStripPurchase.Name = "contextMenuStripPurchase";
            this.contextMenuStripPurchase.Size = new System.Drawing.Size(164, 26);
            // 
            // purchaseToolStripMenuItem
            // 
            this.purchaseToolStripMenuItem.Name = "purchaseToolStripMenuItem";
            this.purchaseToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.purchaseToolStripMenuItem.Text = "Purchase Invoice";
            this.purchaseToolStripMenuItem.Click += new System.EventHandler(this.purchaseToolStripMenuItem_Click);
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
            this.splitter1.Size = new System.Drawing.Size(3, 743);
            this.splitter1.TabIndex = 101;
            this.splitter1.TabStop = false;
            // 
            // ContextMenuStripAccountSummaryReport
            // 
            this.ContextMenuStripAccountSummaryReport.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DateWiseAccountSummary,
            this.UpDownWiseAccountSummary});
            this.ContextMenuStripAccountSummaryReport.Name = "ContextMenuStripAccountSummaryReport";
            this.ContextMenuStripAccountSummaryReport.Size = new System.Drawing.Size(124, 48);
            // 
            // DateWiseAccountSummary
            // 
            this.DateWiseAccountSummary.Name = "DateWiseAccountSummary";
            this.DateWiseAccountSummary.Size = new System.Drawing.Size(123, 22);
            this.DateWiseAccountSummary.Text = "DateWise";
            this.DateWiseAccountSummary.Click += new System.EventHandler(this.DateWiseAccountSummary_Click);
            // 
            // UpDownWiseAccountSummary
            // 
            this.UpDownWiseAccountSummary.Name = "UpDownWiseAccountSummary";
            this.UpDownWiseAccountSummary.Size = new System.Drawing.Size(123, 22);
            this.UpDownWiseAccountSummary.Text = "UpDown";
            this.UpDownWiseAccountSummary.Click += new System.EventHandler(this.UpDownWiseAccountSummary_Click);
            // 
            // grdStockSummary
            // 
            this.grdStockSummary.AllowUserToAddRows = false;
            this.grdStockSummary.AllowUserToDeleteRows = false;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.grdStockSummary.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.grdStockSummary.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(235)))), ((int)(((byte)(238)))));
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdStockSummary.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.grdStockSummary.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdStockSummary.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcTitle,
            this.gcMetal,
            this.gcMetalFine,
            this.gcOrnaments,
            this.gcOrnamentsFine});
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdStockSummary.DefaultCellStyle = dataGridViewCellStyle9;
            this.grdStockSummary.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.grdStockSummary.EnableHeadersVisualStyles = false;
            this.grdStockSummary.Location = new System.Drawing.Point(0, 20);
            this.grdStockSummary.Name = "grdStockSummary";
            this.grdStockSummary.ReadOnly = true;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdStockSummary.RowHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.grdStockSummary.RowHeadersVisible = false;
            this.grdStockSummary.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdStockSummary.Size = new System.Drawing.Size(345, 129);
            this.grdStockSummary.TabIndex = 77;
            this.grdStockSummary.MouseClick += new System.Windows.Forms.MouseEventHandler(this.frmMasterPage_MouseClick);
            // 
            // gcTitle
            // 
            this.gcTitle.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcTitle.DataPropertyName = "Title";
            this.gcTitle.HeaderText = "";
            this.gcTitle.Name = "gcTitle";
            this.gcTitle.ReadOnly = true;
            // 
            // gcMetal
            // 
            this.gcMetal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcMetal.DataPropertyName = "Metal";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N3";
            dataGridViewCellStyle11.NullValue = null;
            this.gcMetal.DefaultCellStyle = dataGridViewCellStyle11;
            this.gcMetal.HeaderText = "Metal Weight";
            this.gcMetal.Name = "gcMetal";
            this.gcMetal.ReadOnly = true;
            // 
            // gcMetalFine
            // 
            this.gcMetalFine.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcMetalFine.DataPropertyName = "MetalFine";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N3";
            dataGridViewCellStyle12.NullValue = null;
            this.gcMetalFine.DefaultCellStyle = dataGridViewCellStyle12;
            this.gcMetalFine.HeaderText = "Metal Fine";
            this.gcMetalFine.Name = "gcMetalFine";
            this.gcMetalFine.ReadOnly = true;
            // 
            // gcOrnaments
            // 
            this.gcOrnaments.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcOrnaments.DataPropertyName = "Ornaments";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N3";
            dataGridViewCellStyle13.NullValue = null;
            this.gcOrnaments.DefaultCellStyle = dataGridViewCellStyle13;
            this.gcOrnaments.HeaderText = "Ornaments Weight";
            this.gcOrnaments.Name = "gcOrnaments";
            this.gcOrnaments.ReadOnly = true;
            // 
            // gcOrnamentsFine
            // 
            this.gcOrnamentsFine.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcOrnamentsFine.DataPropertyName = "OrnamentsFine";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N3";
            dataGridViewCellStyle14.NullValue = null;
            this.gcOrnamentsFine.DefaultCellStyle = dataGridViewCellStyle14;
            this.gcOrnamentsFine.HeaderText = "Ornaments Fine";
            this.gcOrnamentsFine.Name = "gcOrnamentsFine";
            this.gcOrnamentsFine.ReadOnly = true;
            // 
            // pnlCashSummary
            // 
            this.pnlCashSummary.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCashSummary.Controls.Add(this.imgCashSummary);
            this.pnlCashSummary.Controls.Add(this.pnlSubCashSummary);
            this.pnlCashSummary.Controls.Add(this.lblCashSummary);
            this.pnlCashSummary.Location = new System.Drawing.Point(698, 591);
            this.pnlCashSummary.Name = "pnlCashSummary";
            this.pnlCashSummary.Size = new System.Drawing.Size(342, 34);
            this.pnlCashSummary.TabIndex = 133;
            this.pnlCashSummary.Tag = "88";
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
            this.pnlSubCashSummary.Controls.Add(this.lblClosingCash2);
            this.pnlSubCashSummary.Controls.Add(this.lblOpeningCash);
            this.pnlSubCashSummary.Controls.Add(this.lblOutCash2);
            this.pnlSubCashSummary.Controls.Add(this.lblInCash);
            this.pnlSubCashSummary.Controls.Add(this.lblInCash2);
            this.pnlSubCashSummary.Controls.Add(this.lblOutCash);
            this.pnlSubCashSummary.Controls.Add(this.lblOpeningCash2);
            this.pnlSubCashSummary.Controls.Add(this.lblClosingCash);
            this.pnlSubCashSummary.Location = new System.Drawing.Point(0, 23);
            this.pnlSubCashSummary.Name = "pnlSubCashSummary";
            this.pnlSubCashSummary.Size = new System.Drawing.Size(340, 111);
            this.pnlSubCashSummary.TabIndex = 136;
            this.pnlSubCashSummary.MouseClick += new System.Windows.Forms.MouseEventHandler(this.frmMasterPage_MouseClick);
            // 
            // lblClosingCash2
            // 
            this.lblClosingCash2.Location = new System.Drawing.Point(133, 85);
            this.lblClosingCash2.Name = "lblClosingCash2";
            this.lblClosingCash2.Size = new System.Drawing.Size(100, 23);
            this.lblClosingCash2.TabIndex = 7;
            this.lblClosingCash2.Text = "Closing :";
            // 
            // lblOpeningCash
            // 
            this.lblOpeningCash.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOpeningCash.Location = new System.Drawing.Point(15, 7);
            this.lblOpeningCash.Name = "lblOpeningCash";
            this.lblOpeningCash.Size = new System.Drawing.Size(100, 23);
            this.lblOpeningCash.TabIndex = 0;
            this.lblOpeningCash.Text = "Opening :";
            this.lblOpeningCash.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblOutCash2
            // 
            this.lblOutCash2.Location = new System.Drawing.Point(133, 59);
            this.lblOutCash2.Name = "lblOutCash2";
            this.lblOutCash2.Size = new System.Drawing.Size(100, 23);
            this.lblOutCash2.TabIndex = 6;
            this.lblOutCash2.Text = "Out :";
            // 
            // lblInCash
            // 
            this.lblInCash.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInCash.Location = new System.Drawing.Point(15, 33);
            this.lblInCash.Name = "lblInCash";
            this.lblInCash.Size = new System.Drawing.Size(100, 23);
            this.lblInCash.TabIndex = 1;
            this.lblInCash.Text = "In :";
            this.lblInCash.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblInCash2
            // 
            this.lblInCash2.Location = new System.Drawing.Point(133, 33);
            this.lblInCash2.Name = "lblInCash2";
            this.lblInCash2.Size = new System.Drawing.Size(100, 23);
            this.lblInCash2.TabIndex = 5;
            this.lblInCash2.Text = "In :";
            // 
            // lblOutCash
            // 
            this.lblOutCash.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOutCash.Location = new System.Drawing.Point(15, 59);
            this.lblOutCash.Name = "lblOutCash";
            this.lblOutCash.Size = new System.Drawing.Size(100, 23);
            this.lblOutCash.TabIndex = 2;
            this.lblOutCash.Text = "Out :";
            this.lblOutCash.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblOpeningCash2
            // 
            this.lblOpeningCash2.Location = new System.Drawing.Point(133, 7);
            this.lblOpeningCash2.Name = "lblOpeningCash2";
            this.lblOpeningCash2.Size = new System.Drawing.Size(100, 23);
            this.lblOpeningCash2.TabIndex = 4;
            this.lblOpeningCash2.Text = "Opening :";
            // 
            // lblClosingCash
            // 
            this.lblClosingCash.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClosingCash.Location = new System.Drawing.Point(15, 85);
            this.lblClosingCash.Name = "lblClosingCash";
            this.lblClosingCash.Size = new System.Drawing.Size(100, 23);
            this.lblClosingCash.TabIndex = 3;
            this.lblClosingCash.Text = "Closing :";
            this.lblClosingCash.TextAlign = System.Drawing.ContentAlignment.TopRight;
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
            // pnlLiveRates
            // 
            this.pnlLiveRates.AccessibleRole = System.Windows.Forms.AccessibleRole.ScrollBar;
            this.pnlLiveRates.Controls.Add(this.pnlSubLiveRates);
            this.pnlLiveRates.Controls.Add(this.imgLiveRates);
            this.pnlLiveRates.Controls.Add(this.lblLiveRates);
            this.pnlLiveRates.Location = new System.Drawing.Point(356, 528);
            this.pnlLiveRates.Name = "pnlLiveRates";
            this.pnlLiveRates.Size = new System.Drawing.Size(339, 143);
            this.pnlLiveRates.TabIndex = 87;
            this.pnlLiveRates.Tag = "87";
            // 
            // pnlSubLiveRates
            // 
            this.pnlSubLiveRates.Controls.Add(this.grdLiveRates);
            this.pnlSubLiveRates.Location = new System.Drawing.Point(3, 25);
            this.pnlSubLiveRates.Name = "pnlSubLiveRates";
            this.pnlSubLiveRates.Size = new System.Drawing.Size(332, 115);
            this.pnlSubLiveRates.TabIndex = 80;
            // 
            // grdLiveRates
            // 
            this.grdLiveRates.AllowUserToAddRows = false;
            this.grdLiveRates.AllowUserToDeleteRows = false;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle15.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.grdLiveRates.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle15;
            this.grdLiveRates.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(235)))), ((int)(((byte)(238)))));
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdLiveRates.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.grdLiveRates.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdLiveRates.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcMetalName,
            this.gcMetalRate});
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdLiveRates.DefaultCellStyle = dataGridViewCellStyle17;
            this.grdLiveRates.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
    }
}
