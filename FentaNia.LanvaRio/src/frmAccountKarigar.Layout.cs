/*
 * Lays out an account list beside receipt and payment grids, a totals row and context menus.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FentaNia.LanvaRio
{
    public partial class frmAccountKarigar : Form
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle45 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle48 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle49 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle50 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle51 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle52 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle53 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle54 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle55 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle56 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle57 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle58 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle59 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle60 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle61 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle62 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle63 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle64 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle67 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle68 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle69 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle70 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle71 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle72 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle73 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle74 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle75 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle78 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle79 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle91 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle92 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle93 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle94 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle95 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle96 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle97 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle98 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle99 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle100 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle101 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle102 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle103 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle104 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle105 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle106 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle107 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle108 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle109 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle110 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle111 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle112 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle113 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle114 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAccountKarigar));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle131 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.chkIncludingZero = new System.Windows.Forms.CheckBox();
            this.pnlTotal = new System.Windows.Forms.Panel();
            this.txtJamaCash = new System.Windows.Forms.TextBox();
            this.txtUdharCash = new System.Windows.Forms.TextBox();
            this.txtJamaBank = new System.Windows.Forms.TextBox();
            this.txtUdharBank = new System.Windows.Forms.TextBox();
            this.txtJamaNet = new System.Windows.Forms.TextBox();
            this.txtUdharNet = new System.Windows.Forms.TextBox();
            this.txtJamaQty = new System.Windows.Forms.TextBox();
            this.txtJamaAmt = new System.Windows.Forms.TextBox();
            this.txtUdharQty = new System.Windows.Forms.TextBox();
            this.txtUdharAmt = new System.Windows.Forms.TextBox();
            this.lblTotals = new System.Windows.Forms.Label();
            this.pnlReceipt = new System.Windows.Forms.Panel();
            this.lblReceiptJama = new System.Windows.Forms.Label();
            this.grdReceipt = new System.Windows.Forms.DataGridView();
            this.gcRRecDt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRNet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRCash = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRBank = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRNarration = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRRecNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRPRTypeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRRecID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRRefType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRPrint = new System.Windows.Forms.DataGridViewImageColumn();
            this.pnlReceiptDetail = new System.Windows.Forms.Panel();
            this.lblReceipt = new System.Windows.Forms.Label();
            this.grdReceiptDetail = new System.Windows.Forms.DataGridView();
            this.gcRecDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPayModeLabel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcGross = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcLess = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcNet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcLabour = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCash = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBank = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcNarration = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPayMode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRecNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPRTypeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRecID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDRefType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRDataType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcIsOrnament = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRDPrint = new System.Windows.Forms.DataGridViewImageColumn();
            this.pnlPayment = new System.Windows.Forms.Panel();
            this.grdPayment = new System.Windows.Forms.DataGridView();
            this.gcPRecDt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPNet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPCash = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPBank = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPNarration = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPRecNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPPRTypeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPRecID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPRefType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPPrint = new System.Windows.Forms.DataGridViewImageColumn();
            this.lblPaymentUdhar = new System.Windows.Forms.Label();
            this.pnlPaymentDetail = new System.Windows.Forms.Panel();
            this.grdPaymentDetail = new System.Windows.Forms.DataGridView();
            this.gcRecDt1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPayMode1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcGross1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcLess1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcNet1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcQty1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcLabour1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPer1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPayCash = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPayBank = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPayAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcNarration1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRecNo1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPrTypeID1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDRecID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDRefType1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPDataType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcIsOrnamentI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPDPrint = new System.Windows.Forms.DataGridViewImageColumn();
            this.lblPayment = new System.Windows.Forms.Label();
            this.chkShowDetail = new System.Windows.Forms.CheckBox();
            this.lblAccount = new System.Windows.Forms.Label();
            this.pnlSearch = new System.Windows.Forms.Panel();
            this.lblSubType = new System.Windows.Forms.Label();
            this.cmbSubType = new System.Windows.Forms.ComboBox();
            this.cmbAccountSearch = new System.Windows.Forms.ComboBox();
            this.lblSearch = new System.Windows.Forms.Label();
            this.lblAc = new System.Windows.Forms.Label();
            this.cmbType = new System.Windows.Forms.ComboBox();
            this.pnlDate = new System.Windows.Forms.Panel();
            this.chkIncludeOpening = new System.Windows.Forms.CheckBox();
            this.lblToDate = new System.Windows.Forms.Label();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.dtpFromDate = new System.Windows.Forms.DateTimePicker();
            this.dtpToDate = new System.Windows.Forms.DateTimePicker();
            this.grdCustomer = new System.Windows.Forms.DataGridView();
            this.gcAccTypeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcAccTypeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCustNet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcNetUdhar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcNetJama = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCustQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcQtyUdhar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcQtyJama = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCustBank = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCustBankUdhar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCustBankJama = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCustCash1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCash1Udhar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCash1Jama = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCustCash = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCashUdhar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCashJama = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcIsShow = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cmAddNew = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.paymentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.receiptToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.billToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.purchaseReturnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.purchaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.salesReturnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.purchaseReturnToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmDelete = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.deleteSettleAccountToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteWithCarryForwardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnAddNew = new System.Windows.Forms.Button();
            this.cmRightClick = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.viewModifyEnterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.paymentF1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.receiptF2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.billF7ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.jobWorkReceiptToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.purchaseF8ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteF3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printDetailF4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmPrint = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.summaryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectedAccountCompactToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.allAccountsCompactToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectedAccountToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.allToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dateWisePrintAllAccount = new System.Windows.Forms.ToolStripMenuItem();
            this.UpDownWisePrintAllAccount = new System.Windows.Forms.ToolStripMenuItem();
            this.onlyUdharToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.itemWiseSummaryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnPreview = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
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
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.chkWithSubTotal = new System.Windows.Forms.CheckBox();
            this.grdAccountReminder = new System.Windows.Forms.DataGridView();
            this.gcReminderAddA = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcReminderIDA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcReminderCustIDA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcReminderDateA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcReminderNameA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcReminderReminderA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnWhatsapp = new System.Windows.Forms.Button();
            this.cmWhatsapp = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.gbRunning = new System.Windows.Forms.GroupBox();
            this.lblRunningCash1CrDb = new System.Windows.Forms.Label();
            this.lblRunningCash1 = new System.Windows.Forms.Label();
            this.lblRunningQtyCrDb = new System.Windows.Forms.Label();
            this.lblRunningQty = new System.Windows.Forms.Label();
            this.lblRunningNetCrDb = new System.Windows.Forms.Label();
            this.lblRunningNet = new System.Windows.Forms.Label();
            this.lblRunningBankCrDb = new System.Windows.Forms.Label();
            this.lblRunningBank = new System.Windows.Forms.Label();
            this.lblRunningCashCrDb = new System.Windows.Forms.Label();
            this.lblRunningCash = new System.Windows.Forms.Label();
            this.pnlMain.SuspendLayout();
            this.pnlTotal.SuspendLayout();
            this.pnlReceipt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdReceipt)).BeginInit();
            this.pnlReceiptDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdReceiptDetail)).BeginInit();
            this.pnlPayment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPayment)).BeginInit();
            this.pnlPaymentDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPaymentDetail)).BeginInit();
            this.pnlSearch.SuspendLayout();
            this.pnlDate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCustomer)).BeginInit();
            this.cmAddNew.SuspendLayout();
            this.cmDelete.SuspendLayout();
            this.cmRightClick.SuspendLayout();
            this.cmPrint.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgRightLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomRightCorner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLeftCorner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAccountReminder)).BeginInit();
            this.cmWhatsapp.SuspendLayout();
            this.gbRunning.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.chkIncludingZero);
            this.pnlMain.Controls.Add(this.pnlTotal);
            this.pnlMain.Controls.Add(this.pnlReceipt);
            this.pnlMain.Controls.Add(this.pnlReceiptDetail);
            this.pnlMain.Controls.Add(this.pnlPayment);
            this.pnlMain.Controls.Add(this.pnlPaymentDetail);
            this.pnlMain.Controls.Add(this.chkShowDetail);
            this.pnlMain.Controls.Add(this.lblAccount);
            this.pnlMain.Controls.Add(this.pnlSearch);
            this.pnlMain.Controls.Add(this.pnlDate);
            this.pnlMain.Controls.Add(this.grdCustomer);
            this.pnlMain.Location = new System.Drawing.Point(12, 27);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1076, 567);
            this.pnlMain.TabIndex = 0;
            this.pnlMain.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMain_Paint);
            // 
            // chkIncludingZero
            // 
            this.chkIncludingZero.AutoSize = true;
            this.chkIncludingZero.Location = new System.Drawing.Point(359, 39);
            this.chkIncludingZero.Name = "chkIncludingZero";
            this.chkIncludingZero.Size = new System.Drawing.Size(94, 17);
            this.chkIncludingZero.TabIndex = 126;
            this.chkIncludingZero.Text = "Including Zero";
            this.chkIncludingZero.UseVisualStyleBackColor = true;
            this.chkIncludingZero.CheckedChanged += new System.EventHandler(this.chkIncludingZero_CheckedChanged);
            // 
            // pnlTotal
            // 
            this.pnlTotal.Controls.Add(this.txtJamaCash);
            this.pnlTotal.Controls.Add(this.txtUdharCash);
            this.pnlTotal.Controls.Add(this.txtJamaBank);
            this.pnlTotal.Controls.Add(this.txtUdharBank);
            this.pnlTotal.Controls.Add(this.txtJamaNet);
            this.pnlTotal.Controls.Add(this.txtUdharNet);
            this.pnlTotal.Controls.Add(this.txtJamaQty);
            this.pnlTotal.Controls.Add(this.txtJamaAmt);
            this.pnlTotal.Controls.Add(this.txtUdharQty);
            this.pnlTotal.Controls.Add(this.txtUdharAmt);
            this.pnlTotal.Controls.Add(this.lblTotals);
            this.pnlTotal.Location = new System.Drawing.Point(11, 461);
            this.pnlTotal.Name = "pnlTotal";
            this.pnlTotal.Size = new System.Drawing.Size(1013, 32);
            this.pnlTotal.TabIndex = 125;
            // 
            // txtJamaCash
            // 
            this.txtJamaCash.Enabled = false;
            this.txtJamaCash.Location = new System.Drawing.Point(568, 3);
            this.txtJamaCash.Name = "txtJamaCash";
            this.txtJamaCash.ReadOnly = true;
            this.txtJamaCash.Size = new System.Drawing.Size(80, 20);
            this.txtJamaCash.TabIndex = 237;
            this.txtJamaCash.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtUdharCash
            // 
            this.txtUdharCash.Enabled = false;
            this.txtUdharCash.Location = new System.Drawing.Point(486, 3);
            this.txtUdharCash.Name = "txtUdharCash";
            this.txtUdharCash.ReadOnly = true;
            this.txtUdharCash.Size = new System.Drawing.Size(80, 20);
            this.txtUdharCash.TabIndex = 236;
            this.txtUdharCash.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtJamaBank
            // 
            this.txtJamaBank.Enabled = false;
            this.txtJamaBank.Location = new System.Drawing.Point(732, 3);
            this.txtJamaBank.Name = "txtJamaBank";
            this.txtJamaBank.ReadOnly = true;
            this.txtJamaBank.Size = new System.Drawing.Size(80, 20);
            this.txtJamaBank.TabIndex = 233;
            this.txtJamaBank.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtUdharBank
            // 
            this.txtUdharBank.Enabled = false;
            this.txtUdharBank.Location = new System.Drawing.Point(650, 3);
            this.txtUdharBank.Name = "txtUdharBank";
            this.txtUdharBank.ReadOnly = true;
            this.txtUdharBank.Size = new System.Drawing.Size(80, 20);
            this.txtUdharBank.TabIndex = 232;
            this.txtUdharBank.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtJamaNet
            // 
            this.txtJamaNet.Enabled = false;
            this.txtJamaNet.Location = new System.Drawing.Point(240, 3);
            this.txtJamaNet.Name = "txtJamaNet";
            this.txtJamaNet.ReadOnly = true;
            this.txtJamaNet.Size = new System.Drawing.Size(80, 20);
            this.txtJamaNet.TabIndex = 231;
            this.txtJamaNet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtUdharNet
            // 
            this.txtUdharNet.Enabled = false;
            this.txtUdharNet.Location = new System.Drawing.Point(158, 3);
            this.txtUdharNet.Name = "txtUdharNet";
            this.txtUdharNet.ReadOnly = true;
            this.txtUdharNet.Size = new System.Drawing.Size(80, 20);
            this.txtUdharNet.TabIndex = 230;
            this.txtUdharNet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtJamaQty
            // 
            this.txtJamaQty.Enabled = false;
            this.txtJamaQty.Location = new System.Drawing.Point(404, 3);
            this.txtJamaQty.Name = "txtJamaQty";
            this.txtJamaQty.ReadOnly = true;
            this.txtJamaQty.Size = new System.Drawing.Size(80, 20);
            this.txtJamaQty.TabIndex = 229;
            this.txtJamaQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtJamaAmt
            // 
            this.txtJamaAmt.Enabled = false;
            this.txtJamaAmt.Location = new System.Drawing.Point(896, 3);
            this.txtJamaAmt.Name = "txtJamaAmt";
            this.txtJamaAmt.ReadOnly = true;
            this.txtJamaAmt.Size = new System.Drawing.Size(80, 20);
            this.txtJamaAmt.TabIndex = 4;
            this.txtJamaAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtUdharQty
            // 
            this.txtUdharQty.Enabled = false;
            this.txtUdharQty.Location = new System.Drawing.Point(322, 3);
            this.txtUdharQty.Name = "txtUdharQty";
            this.txtUdharQty.ReadOnly = true;
            this.txtUdharQty.Size = new System.Drawing.Size(80, 20);
            this.txtUdharQty.TabIndex = 228;
            this.txtUdharQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtUdharAmt
            // 
            this.txtUdharAmt.Enabled = false;
            this.txtUdharAmt.Location = new System.Drawing.Point(814, 3);
            this.txtUdharAmt.Name = "txtUdharAmt";
            this.txtUdharAmt.ReadOnly = true;
            this.txtUdharAmt.Size = new System.Drawing.Size(80, 20);
            this.txtUdharAmt.TabIndex = 3;
            this.txtUdharAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTotals
            // 
            this.lblTotals.AutoSize = true;
            this.lblTotals.Location = new System.Drawing.Point(28, 5);
            this.lblTotals.Name = "lblTotals";
            this.lblTotals.Size = new System.Drawing.Size(37, 13);
            this.lblTotals.TabIndex = 2;
            this.lblTotals.Text = "Total :";
            // 
            // pnlReceipt
            // 
            this.pnlReceipt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlReceipt.Controls.Add(this.lblReceiptJama);
            this.pnlReceipt.Controls.Add(this.grdReceipt);
            this.pnlReceipt.Location = new System.Drawing.Point(33, 57);
            this.pnlReceipt.Name = "pnlReceipt";
            this.pnlReceipt.Size = new System.Drawing.Size(498, 257);
            this.pnlReceipt.TabIndex = 6;
            this.pnlReceipt.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlReceipt_Paint);
            // 
            // lblReceiptJama
            // 
            this.lblReceiptJama.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReceiptJama.Location = new System.Drawing.Point(178, 7);
            this.lblReceiptJama.Name = "lblReceiptJama";
            this.lblReceiptJama.Size = new System.Drawing.Size(139, 20);
            this.lblReceiptJama.TabIndex = 123;
            this.lblReceiptJama.Text = "Receipt-Jama";
            // 
            // grdReceipt
            // 
            this.grdReceipt.AllowUserToAddRows = false;
            this.grdReceipt.AllowUserToDeleteRows = false;
            this.grdReceipt.AllowUserToResizeColumns = false;
            this.grdReceipt.AllowUserToResizeRows = false;
            this.grdReceipt.BackgroundColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.grdReceipt.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.grdReceipt.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(205)))), ((int)(((byte)(188)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdReceipt.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdReceipt.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdReceipt.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcRRecDt,
            this.gcRNet,
            this.gcRQty,
            this.gcRCash,
            this.gcRBank,
            this.gcRAmount,
            this.gcRNarration,
            this.gcRRecNo,
            this.gcRPRTypeID,
            this.gcRRecID,
            this.gcRRefType,
            this.gcRPrint});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdReceipt.DefaultCellStyle = dataGridViewCellStyle4;
            this.grdReceipt.EnableHeadersVisualStyles = false;
            this.grdReceipt.Location = new System.Drawing.Point(2, 31);
            this.grdReceipt.MultiSelect = false;
            this.grdReceipt.Name = "grdReceipt";
            this.grdReceipt.ReadOnly = true;
            this.grdReceipt.RowHeadersVisible = false;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            this.grdReceipt.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.grdReceipt.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdReceipt.Size = new System.Drawing.Size(521, 472);
            this.grdReceipt.TabIndex = 122;
            this.grdReceipt.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdReceipt_CellClick);
            this.grdReceipt.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdReceipt_CellContentClick);
            this.grdReceipt.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdReceipt_CellDoubleClick);
            this.grdReceipt.Click += new System.EventHandler(this.grdReceipt_Click);
            this.grdReceipt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdReceipt_KeyDown);
            this.grdReceipt.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grdReceipt_MouseClick);
            // 
            // gcRRecDt
            // 
            this.gcRRecDt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcRRecDt.DataPropertyName = "RecDt";
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.Format = "dd/MM/yyyy";
            this.gcRRecDt.DefaultCellStyle = dataGridViewCellStyle7;
            this.gcRRecDt.HeaderText = "Date";
            this.gcRRecDt.Name = "gcRRecDt";
            this.gcRRecDt.ReadOnly = true;
            this.gcRRecDt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.gcRRecDt.Width = 80;
            // 
            // gcRNet
            // 
            this.gcRNet.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcRNet.DataPropertyName = "Net";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcRNet.DefaultCellStyle = dataGridViewCellStyle11;
            this.gcRNet.HeaderText = "Net";
            this.gcRNet.Name = "gcRNet";
            this.gcRNet.ReadOnly = true;
            // 
            // gcRQty
            // 
            this.gcRQty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcRQty.DataPropertyName = "Qty";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcRQty.DefaultCellStyle = dataGridViewCellStyle13;
            this.gcRQty.HeaderText = "Qty";
            this.gcRQty.Name = "gcRQty";
            this.gcRQty.ReadOnly = true;
            // 
            // gcRCash
            // 
            this.gcRCash.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcRCash.DataPropertyName = "Cash";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcRCash.DefaultCellStyle = dataGridViewCellStyle14;
            this.gcRCash.HeaderText = "Cash";
            this.gcRCash.Name = "gcRCash";
            this.gcRCash.ReadOnly = true;
            this.gcRCash.Width = 80;
            // 
            // gcRBank
            // 
            this.gcRBank.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcRBank.DataPropertyName = "Bank";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcRBank.DefaultCellStyle = dataGridViewCellStyle15;
            this.gcRBank.HeaderText = "Bank";
            this.gcRBank.Name = "gcRBank";
            this.gcRBank.ReadOnly = true;
            this.gcRBank.Width = 80;
            // 
            // gcRAmount
            // 
            this.gcRAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcRAmount.DataPropertyName = "Amount";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.NullValue = null;
            this.gcRAmount.DefaultCellStyle = dataGridViewCellStyle17;
            this.gcRAmount.HeaderText = "Amount";
            this.gcRAmount.Name = "gcRAmount";
            this.gcRAmount.ReadOnly = true;
            this.gcRAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.gcRAmount.Width = 80;
            // 
            // gcRNarration
            // 
            this.gcRNarration.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcRNarration.DataPropertyName = "Narration";
            this.gcRNarration.HeaderText = "Narration";
            this.gcRNarration.Name = "gcRNarration";
            this.gcRNarration.ReadOnly = true;
            // 
            // gcRRecNo
            // 
            this.gcRRecNo.DataPropertyName = "RecNo";
            this.gcRRecNo.HeaderText = "RecNo";
            this.gcRRecNo.Name = "gcRRecNo";
            this.gcRRecNo.ReadOnly = true;
            this.gcRRecNo.Visible = false;
            // 
            // gcRPRTypeID
            // 
            this.gcRPRTypeID.DataPropertyName = "PRTypeID";
            this.gcRPRTypeID.HeaderText = "PRTypeID";
            this.gcRPRTypeID.Name = "gcRPRTypeID";
            this.gcRPRTypeID.ReadOnly = true;
            this.gcRPRTypeID.Visible = false;
            // 
            // gcRRecID
            // 
            this.gcRRecID.DataPropertyName = "RecID";
            this.gcRRecID.HeaderText = "RecID";
            this.gcRRecID.Name = "gcRRecID";
            this.gcRRecID.ReadOnly = true;
            this.gcRRecID.Visible = false;
            // 
            // gcRRefType
            // 
            this.gcRRefType.DataPropertyName = "RefType";
            this.gcRRefType.HeaderText = "RefType";
            this.gcRRefType.Name = "gcRRefType";
            this.gcRRefType.ReadOnly = true;
            this.gcRRefType.Visible = false;
            // 
            // gcRPrint
            // 
            this.gcRPrint.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcRPrint.HeaderText = "";
            this.gcRPrint.Image = global::FentaNia.LanvaRio.Properties.Resources.print;
            this.gcRPrint.Name = "gcRPrint";
            this.gcRPrint.ReadOnly = true;
            this.gcRPrint.Width = 25;
            // 
            // pnlReceiptDetail
            // 
            this.pnlReceiptDetail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlReceiptDetail.Controls.Add(this.lblReceipt);
            this.pnlReceiptDetail.Controls.Add(this.grdReceiptDetail);
            this.pnlReceiptDetail.Location = new System.Drawing.Point(15, 61);
            this.pnlReceiptDetail.Name = "pnlReceiptDetail";
            this.pnlReceiptDetail.Size = new System.Drawing.Size(527, 509);
            this.pnlReceiptDetail.TabIndex = 8;
            this.pnlReceiptDetail.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlReceiptDetail_Paint);
            // 
            // lblReceipt
            // 
            this.lblReceipt.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReceipt.Location = new System.Drawing.Point(192, 7);
            this.lblReceipt.Name = "lblReceipt";
            this.lblReceipt.Size = new System.Drawing.Size(139, 20);
            this.lblReceipt.TabIndex = 123;
            this.lblReceipt.Text = "Receipt-Jama";
            // 
            // grdReceiptDetail
            // 
            this.grdReceiptDetail.AllowUserToAddRows = false;
            this.grdReceiptDetail.AllowUserToDeleteRows = false;
            this.grdReceiptDetail.AllowUserToResizeColumns = false;
            this.grdReceiptDetail.AllowUserToResizeRows = false;
            this.grdReceiptDetail.BackgroundColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.grdReceiptDetail.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.grdReceiptDetail.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(205)))), ((int)(((byte)(188)))));
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle20.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdReceiptDetail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle20;
            this.grdReceiptDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdReceiptDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcRecDate,
            this.gcPayModeLabel,
            this.gcGross,
            this.gcLess,
            this.gcNet,
            this.gcQty,
            this.gcLabour,
            this.gcPer,
            this.gcCash,
            this.gcBank,
            this.gcAmount,
            this.gcNarration,
            this.gcPayMode,
            this.gcRecNo,
            this.gcPRTypeID,
            this.gcRecID,
            this.gcDRefType,
            this.gcRDataType,
            this.gcIsOrnament,
            this.gcRDPrint});
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(167)))), ((int)(((byte)(167)))));
            dataGridViewCellStyle21.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle21.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle21.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle21.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdReceiptDetail.DefaultCellStyle = dataGridViewCellStyle21;
            this.grdReceiptDetail.EnableHeadersVisualStyles = false;
            this.grdReceiptDetail.Location = new System.Drawing.Point(2, 31);
            this.grdReceiptDetail.MultiSelect = false;
            this.grdReceiptDetail.Name = "grdReceiptDetail";
            this.grdReceiptDetail.ReadOnly = true;
            this.grdReceiptDetail.RowHeadersVisible = false;
            dataGridViewCellStyle24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle24.ForeColor = System.Drawing.Color.Black;
            this.grdReceiptDetail.RowsDefaultCellStyle = dataGridViewCellStyle24;
            this.grdReceiptDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdReceiptDetail.Size = new System.Drawing.Size(521, 472);
            this.grdReceiptDetail.TabIndex = 6;
            this.grdReceiptDetail.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdReceiptDetail_CellContentClick);
            this.grdReceiptDetail.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdReceiptDetail_CellDoubleClick);
            this.grdReceiptDetail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdReceiptDetail_KeyDown);
            this.grdReceiptDetail.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grdReceiptDetail_MouseClick);
            // 
            // gcRecDate
            // 
            this.gcRecDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcRecDate.DataPropertyName = "RecDt";
            dataGridViewCellStyle45.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle45.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle45.Format = "dd/MM/yyyy";
            this.gcRecDate.DefaultCellStyle = dataGridViewCellStyle45;
            this.gcRecDate.Frozen = true;
            this.gcRecDate.HeaderText = "Date";
            this.gcRecDate.Name = "gcRecDate";
            this.gcRecDate.ReadOnly = true;
            this.gcRecDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.gcRecDate.Width = 80;
            // 
            // gcPayModeLabel
            // 
            this.gcPayModeLabel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPayModeLabel.DataPropertyName = "PayModeLabel";
            dataGridViewCellStyle25.BackColor = System.Drawing.Color.MediumSeaGreen;
            this.gcPayModeLabel.DefaultCellStyle = dataGridViewCellStyle25;
            this.gcPayModeLabel.Frozen = true;
            this.gcPayModeLabel.HeaderText = "Item  Name";
            this.gcPayModeLabel.Name = "gcPayModeLabel";
            this.gcPayModeLabel.ReadOnly = true;
            this.gcPayModeLabel.Width = 120;
            // 
            // gcGross
            // 
            this.gcGross.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcGross.DataPropertyName = "Gross";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcGross.DefaultCellStyle = dataGridViewCellStyle26;
            this.gcGross.HeaderText = "Gross";
            this.gcGross.Name = "gcGross";
            this.gcGross.ReadOnly = true;
            // 
            // gcLess
            // 
            this.gcLess.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcLess.DataPropertyName = "Less";
            dataGridViewCellStyle48.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcLess.DefaultCellStyle = dataGridViewCellStyle48;
            this.gcLess.HeaderText = "Less";
            this.gcLess.Name = "gcLess";
            this.gcLess.ReadOnly = true;
            // 
            // gcNet
            // 
            this.gcNet.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcNet.DataPropertyName = "Net";
            dataGridViewCellStyle49.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcNet.DefaultCellStyle = dataGridViewCellStyle49;
            this.gcNet.HeaderText = "Net";
            this.gcNet.Name = "gcNet";
            this.gcNet.ReadOnly = true;
            // 
            // gcQty
            // 
            this.gcQty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcQty.DataPropertyName = "Qty";
            dataGridViewCellStyle50.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle50.BackColor = System.Drawing.Color.MediumSeaGreen;
            dataGridViewCellStyle50.NullValue = null;
            this.gcQty.DefaultCellStyle = dataGridViewCellStyle50;
            this.gcQty.HeaderText = "Qty";
            this.gcQty.Name = "gcQty";
            this.gcQty.ReadOnly = true;
            // 
            // gcLabour
            // 
            this.gcLabour.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcLabour.DataPropertyName = "Labour";
            dataGridViewCellStyle51.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle51.BackColor = System.Drawing.Color.MediumSeaGreen;
            dataGridViewCellStyle51.NullValue = null;
            this.gcLabour.DefaultCellStyle = dataGridViewCellStyle51;
            this.gcLabour.HeaderText = "Rate";
            this.gcLabour.Name = "gcLabour";
            this.gcLabour.ReadOnly = true;
            this.gcLabour.Width = 80;
            // 
            // gcPer
            // 
            this.gcPer.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPer.DataPropertyName = "Per";
            dataGridViewCellStyle52.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle52.BackColor = System.Drawing.Color.MediumSeaGreen;
            this.gcPer.DefaultCellStyle = dataGridViewCellStyle52;
            this.gcPer.HeaderText = "Per";
            this.gcPer.Name = "gcPer";
            this.gcPer.ReadOnly = true;
            this.gcPer.Width = 50;
            // 
            // gcCash
            // 
            this.gcCash.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcCash.DataPropertyName = "Cash";
            dataGridViewCellStyle53.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcCash.DefaultCellStyle = dataGridViewCellStyle53;
            this.gcCash.HeaderText = "Cash";
            this.gcCash.Name = "gcCash";
            this.gcCash.ReadOnly = true;
            this.gcCash.Width = 80;
            // 
            // gcBank
            // 
            this.gcBank.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcBank.DataPropertyName = "Bank";
            dataGridViewCellStyle54.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcBank.DefaultCellStyle = dataGridViewCellStyle54;
            this.gcBank.HeaderText = "Bank";
            this.gcBank.Name = "gcBank";
            this.gcBank.ReadOnly = true;
            this.gcBank.Width = 80;
            // 
            // gcAmount
            // 
            this.gcAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcAmount.DataPropertyName = "Amount";
            dataGridViewCellStyle55.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle55.BackColor = System.Drawing.Color.MediumSeaGreen;
            dataGridViewCellStyle55.NullValue = null;
            this.gcAmount.DefaultCellStyle = dataGridViewCellStyle55;
            this.gcAmount.HeaderText = "Amount";
            this.gcAmount.Name = "gcAmount";
            this.gcAmount.ReadOnly = true;
            this.gcAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.gcAmount.Width = 90;
            // 
            // gcNarration
            // 
            this.gcNarration.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcNarration.DataPropertyName = "Narration";
            dataGridViewCellStyle56.BackColor = System.Drawing.Color.MediumSeaGreen;
            this.gcNarration.DefaultCellStyle = dataGridViewCellStyle56;
            this.gcNarration.HeaderText = "Narration";
            this.gcNarration.Name = "gcNarration";
            this.gcNarration.ReadOnly = true;
            // 
            // gcPayMode
            // 
            this.gcPayMode.DataPropertyName = "PayMode";
            dataGridViewCellStyle57.BackColor = System.Drawing.Color.MediumSeaGreen;
            this.gcPayMode.DefaultCellStyle = dataGridViewCellStyle57;
            this.gcPayMode.HeaderText = "PayMode";
            this.gcPayMode.Name = "gcPayMode";
            this.gcPayMode.ReadOnly = true;
            this.gcPayMode.Visible = false;
            // 
            // gcRecNo
            // 
            this.gcRecNo.DataPropertyName = "RecNo";
            dataGridViewCellStyle58.BackColor = System.Drawing.Color.MediumSeaGreen;
            this.gcRecNo.DefaultCellStyle = dataGridViewCellStyle58;
            this.gcRecNo.HeaderText = "RecNo";
            this.gcRecNo.Name = "gcRecNo";
            this.gcRecNo.ReadOnly = true;
            this.gcRecNo.Visible = false;
            // 
            // gcPRTypeID
            // 
            this.gcPRTypeID.DataPropertyName = "PRTypeID";
            dataGridViewCellStyle59.BackColor = System.Drawing.Color.MediumSeaGreen;
            this.gcPRTypeID.DefaultCellStyle = dataGridViewCellStyle59;
            this.gcPRTypeID.HeaderText = "PRTypeID";
            this.gcPRTypeID.Name = "gcPRTypeID";
            this.gcPRTypeID.ReadOnly = true;
            this.gcPRTypeID.Visible = false;
            // 
            // gcRecID
            // 
            this.gcRecID.DataPropertyName = "RecID";
            dataGridViewCellStyle60.BackColor = System.Drawing.Color.MediumSeaGreen;
            this.gcRecID.DefaultCellStyle = dataGridViewCellStyle60;
            this.gcRecID.HeaderText = "RecID";
            this.gcRecID.Name = "gcRecID";
            this.gcRecID.ReadOnly = true;
            this.gcRecID.Visible = false;
            // 
            // gcDRefType
            // 
            this.gcDRefType.DataPropertyName = "RefType";
            dataGridViewCellStyle61.BackColor = System.Drawing.Color.MediumSeaGreen;
            this.gcDRefType.DefaultCellStyle = dataGridViewCellStyle61;
            this.gcDRefType.HeaderText = "RefType";
            this.gcDRefType.Name = "gcDRefType";
            this.gcDRefType.ReadOnly = true;
            this.gcDRefType.Visible = false;
            // 
            // gcRDataType
            // 
            this.gcRDataType.DataPropertyName = "DataType";
            this.gcRDataType.HeaderText = "DataType";
            this.gcRDataType.Name = "gcRDataType";
            this.gcRDataType.ReadOnly = true;
            this.gcRDataType.Visible = false;
            // 
            // gcIsOrnament
            // 
            this.gcIsOrnament.DataPropertyName = "IsOrnament";
            this.gcIsOrnament.HeaderText = "IsOrnament";
            this.gcIsOrnament.Name = "gcIsOrnament";
            this.gcIsOrnament.ReadOnly = true;
            this.gcIsOrnament.Visible = false;
            // 
            // gcRDPrint
            // 
            this.gcRDPrint.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcRDPrint.HeaderText = "";
            this.gcRDPrint.Image = global::FentaNia.LanvaRio.Properties.Resources.print;
            this.gcRDPrint.Name = "gcRDPrint";
            this.gcRDPrint.ReadOnly = true;
            this.gcRDPrint.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.gcRDPrint.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.gcRDPrint.Width = 25;
            // 
            // pnlPayment
            // 
            this.pnlPayment.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPayment.Controls.Add(this.grdPayment);
            this.pnlPayment.Controls.Add(this.lblPaymentUdhar);
            this.pnlPayment.Location = new System.Drawing.Point(549, 57);
            this.pnlPayment.Name = "pnlPayment";
            this.pnlPayment.Size = new System.Drawing.Size(498, 257);
            this.pnlPayment.TabIndex = 7;
            this.pnlPayment.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlPayment_Paint);
            // 
            // grdPayment
            // 
            this.grdPayment.AllowUserToAddRows = false;
            this.grdPayment.AllowUserToDeleteRows = false;
            this.grdPayment.AllowUserToResizeColumns = false;
            this.grdPayment.AllowUserToResizeRows = false;
            this.grdPayment.BackgroundColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.grdPayment.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.grdPayment.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle62.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle62.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(205)))), ((int)(((byte)(188)))));
            dataGridViewCellStyle62.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle62.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle62.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle62.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle62.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdPayment.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle62;
            this.grdPayment.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdPayment.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcPRecDt,
            this.gcPNet,
            this.gcPQty,
            this.gcPCash,
            this.gcPBank,
            this.gcPAmount,
            this.gcPNarration,
            this.gcPRecNo,
            this.gcPPRTypeID,
            this.gcPRecID,
            this.gcPRefType,
            this.gcPPrint});
            dataGridViewCellStyle63.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle63.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(167)))), ((int)(((byte)(167)))));
            dataGridViewCellStyle63.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle63.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle63.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle63.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle63.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdPayment.DefaultCellStyle = dataGridViewCellStyle63;
            this.grdPayment.EnableHeadersVisualStyles = false;
            this.grdPayment.Location = new System.Drawing.Point(1, 30);
            this.grdPayment.MultiSelect = false;
            this.grdPayment.Name = "grdPayment";
            this.grdPayment.ReadOnly = true;
            this.grdPayment.RowHeadersVisible = false;
            dataGridViewCellStyle64.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle64.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdPayment.RowsDefaultCellStyle = dataGridViewCellStyle64;
            this.grdPayment.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdPayment.Size = new System.Drawing.Size(521, 476);
            this.grdPayment.TabIndex = 5;
            this.grdPayment.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdPayment_CellDoubleClick);
            this.grdPayment.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdPayment_KeyDown);
            this.grdPayment.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grdPayment_MouseClick);
            // 
            // gcPRecDt
            // 
            this.gcPRecDt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPRecDt.DataPropertyName = "RecDt";
            dataGridViewCellStyle67.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle67.Format = "dd/MM/yyyy";
            this.gcPRecDt.DefaultCellStyle = dataGridViewCellStyle67;
            this.gcPRecDt.HeaderText = "Date";
            this.gcPRecDt.Name = "gcPRecDt";
            this.gcPRecDt.ReadOnly = true;
            this.gcPRecDt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.gcPRecDt.Width = 80;
            // 
            // gcPNet
            // 
            this.gcPNet.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPNet.DataPropertyName = "Net";
            dataGridViewCellStyle68.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcPNet.DefaultCellStyle = dataGridViewCellStyle68;
            this.gcPNet.HeaderText = "Net";
            this.gcPNet.Name = "gcPNet";
            this.gcPNet.ReadOnly = true;
            // 
            // gcPQty
            // 
            this.gcPQty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPQty.DataPropertyName = "Qty";
            dataGridViewCellStyle69.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcPQty.DefaultCellStyle = dataGridViewCellStyle69;
            this.gcPQty.HeaderText = "Qty";
            this.gcPQty.Name = "gcPQty";
            this.gcPQty.ReadOnly = true;
            // 
            // gcPCash
            // 
            this.gcPCash.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPCash.DataPropertyName = "Cash";
            dataGridViewCellStyle70.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcPCash.DefaultCellStyle = dataGridViewCellStyle70;
            this.gcPCash.HeaderText = "Cash";
            this.gcPCash.Name = "gcPCash";
            this.gcPCash.ReadOnly = true;
            this.gcPCash.Width = 80;
            // 
            // gcPBank
            // 
            this.gcPBank.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPBank.DataPropertyName = "Bank";
            dataGridViewCellStyle71.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcPBank.DefaultCellStyle = dataGridViewCellStyle71;
            this.gcPBank.HeaderText = "Bank";
            this.gcPBank.Name = "gcPBank";
            this.gcPBank.ReadOnly = true;
            this.gcPBank.Width = 80;
            // 
            // gcPAmount
            // 
            this.gcPAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPAmount.DataPropertyName = "Amount";
            dataGridViewCellStyle72.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle72.NullValue = null;
            this.gcPAmount.DefaultCellStyle = dataGridViewCellStyle72;
            this.gcPAmount.HeaderText = "Amount";
            this.gcPAmount.Name = "gcPAmount";
            this.gcPAmount.ReadOnly = true;
            this.gcPAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.gcPAmount.Width = 80;
            // 
            // gcPNarration
            // 
            this.gcPNarration.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcPNarration.DataPropertyName = "Narration";
            this.gcPNarration.HeaderText = "Narration";
            this.gcPNarration.Name = "gcPNarration";
            this.gcPNarration.ReadOnly = true;
            // 
            // gcPRecNo
            // 
            this.gcPRecNo.DataPropertyName = "RecNo";
            this.gcPRecNo.HeaderText = "RecNo";
            this.gcPRecNo.Name = "gcPRecNo";
            this.gcPRecNo.ReadOnly = true;
            this.gcPRecNo.Visible = false;
            // 
            // gcPPRTypeID
            // 
            this.gcPPRTypeID.DataPropertyName = "PRTypeID";
            this.gcPPRTypeID.HeaderText = "PRTypeID";
            this.gcPPRTypeID.Name = "gcPPRTypeID";
            this.gcPPRTypeID.ReadOnly = true;
            this.gcPPRTypeID.Visible = false;
            // 
            // gcPRecID
            // 
            this.gcPRecID.DataPropertyName = "RecID";
            this.gcPRecID.HeaderText = "RecID";
            this.gcPRecID.Name = "gcPRecID";
            this.gcPRecID.ReadOnly = true;
            this.gcPRecID.Visible = false;
            // 
            // gcPRefType
            // 
            this.gcPRefType.DataPropertyName = "RefType";
            this.gcPRefType.HeaderText = "RefType";
            this.gcPRefType.Name = "gcPRefType";
            this.gcPRefType.ReadOnly = true;
            this.gcPRefType.Visible = false;
            // 
            // gcPPrint
            // 
            this.gcPPrint.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPPrint.HeaderText = "";
            this.gcPPrint.Image = global::FentaNia.LanvaRio.Properties.Resources.print;
            this.gcPPrint.Name = "gcPPrint";
            this.gcPPrint.ReadOnly = true;
            this.gcPPrint.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.gcPPrint.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.gcPPrint.Width = 25;
            // 
            // lblPaymentUdhar
            // 
            this.lblPaymentUdhar.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPaymentUdhar.Location = new System.Drawing.Point(229, 7);
            this.lblPaymentUdhar.Name = "lblPaymentUdhar";
            this.lblPaymentUdhar.Size = new System.Drawing.Size(152, 20);
            this.lblPaymentUdhar.TabIndex = 123;
            this.lblPaymentUdhar.Text = "Payment-Udhar";
            // 
            // pnlPaymentDetail
            // 
            this.pnlPaymentDetail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPaymentDetail.Controls.Add(this.grdPaymentDetail);
            this.pnlPaymentDetail.Controls.Add(this.lblPayment);
            this.pnlPaymentDetail.Location = new System.Drawing.Point(546, 61);
            this.pnlPaymentDetail.Name = "pnlPaymentDetail";
            this.pnlPaymentDetail.Size = new System.Drawing.Size(527, 503);
            this.pnlPaymentDetail.TabIndex = 9;
            // 
            // grdPaymentDetail
            // 
            this.grdPaymentDetail.AllowUserToAddRows = false;
            this.grdPaymentDetail.AllowUserToDeleteRows = false;
            this.grdPaymentDetail.AllowUserToResizeColumns = false;
            this.grdPaymentDetail.AllowUserToResizeRows = false;
            this.grdPaymentDetail.BackgroundColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.grdPaymentDetail.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.grdPaymentDetail.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle73.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle73.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(205)))), ((int)(((byte)(188)))));
            dataGridViewCellStyle73.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle73.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle73.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle73.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle73.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdPaymentDetail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle73;
            this.grdPaymentDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdPaymentDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcRecDt1,
            this.gcPayMode1,
            this.gcGross1,
            this.gcLess1,
            this.gcNet1,
            this.gcQty1,
            this.gcLabour1,
            this.gcPer1,
            this.gcPayCash,
            this.gcPayBank,
            this.gcPayAmount,
            this.gcNarration1,
            this.gcPay,
            this.gcRecNo1,
            this.gcPrTypeID1,
            this.gcDRecID,
            this.gcDRefType1,
            this.gcPDataType,
            this.gcIsOrnamentI,
            this.gcPDPrint});
            dataGridViewCellStyle74.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle74.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(167)))), ((int)(((byte)(167)))));
            dataGridViewCellStyle74.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle74.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle74.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle74.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle74.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdPaymentDetail.DefaultCellStyle = dataGridViewCellStyle74;
            this.grdPaymentDetail.EnableHeadersVisualStyles = false;
            this.grdPaymentDetail.Location = new System.Drawing.Point(1, 30);
            this.grdPaymentDetail.MultiSelect = false;
            this.grdPaymentDetail.Name = "grdPaymentDetail";
            this.grdPaymentDetail.ReadOnly = true;
            this.grdPaymentDetail.RowHeadersVisible = false;
            dataGridViewCellStyle75.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle75.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdPaymentDetail.RowsDefaultCellStyle = dataGridViewCellStyle75;
            this.grdPaymentDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdPaymentDetail.Size = new System.Drawing.Size(521, 476);
            this.grdPaymentDetail.TabIndex = 7;
            this.grdPaymentDetail.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdPaymentDetail_CellDoubleClick);
            this.grdPaymentDetail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdPaymentDetail_KeyDown);
            this.grdPaymentDetail.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grdPaymentDetail_MouseClick);
            // 
            // gcRecDt1
            // 
            this.gcRecDt1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcRecDt1.DataPropertyName = "RecDt";
            dataGridViewCellStyle78.BackColor = System.Drawing.Color.IndianRed;
            dataGridViewCellStyle78.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle78.Format = "dd/MM/yyyy";
            this.gcRecDt1.DefaultCellStyle = dataGridViewCellStyle78;
            this.gcRecDt1.HeaderText = "Date";
            this.gcRecDt1.Name = "gcRecDt1";
            this.gcRecDt1.ReadOnly = true;
            this.gcRecDt1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.gcRecDt1.Width = 80;
            // 
            // gcPayMode1
            // 
            this.gcPayMode1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPayMode1.DataPropertyName = "PayModeLabel";
            dataGridViewCellStyle79.BackColor = System.Drawing.Color.IndianRed;
            this.gcPayMode1.DefaultCellStyle = dataGridViewCellStyle79;
            this.gcPayMode1.HeaderText = "Item Name";
            this.gcPayMode1.Name = "gcPayMode1";
            this.gcPayMode1.ReadOnly = true;
            this.gcPayMode1.Width = 120;
            // 
            // gcGross1
            // 
            this.gcGross1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcGross1.DataPropertyName = "Gross";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcGross1.DefaultCellStyle = dataGridViewCellStyle22;
            this.gcGross1.HeaderText = "Gross";
            this.gcGross1.Name = "gcGross1";
            this.gcGross1.ReadOnly = true;
            // 
            // gcLess1
            // 
            this.gcLess1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcLess1.DataPropertyName = "Less";
            dataGridViewCellStyle80.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcLess1.DefaultCellStyle = dataGridViewCellStyle80;
            this.gcLess1.HeaderText = "Less";
            this.gcLess1.Name = "gcLess1";
            this.gcLess1.ReadOnly = true;
            // 
            // gcNet1
            // 
            this.gcNet1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcNet1.DataPropertyName = "Net";
            dataGridViewCellStyle81.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcNet1.DefaultCellStyle = dataGridViewCellStyle81;
            this.gcNet1.HeaderText = "Net";
            this.gcNet1.Name = "gcNet1";
            this.gcNet1.ReadOnly = true;
            // 
            // gcQty1
            // 
            this.gcQty1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcQty1.DataPropertyName = "Qty";
            dataGridViewCellStyle82.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle82.BackColor = System.Drawing.Color.IndianRed;
            dataGridViewCellStyle82.NullValue = null;
            this.gcQty1.DefaultCellStyle = dataGridViewCellStyle82;
            this.gcQty1.HeaderText = "Qty";
            this.gcQty1.Name = "gcQty1";
            this.gcQty1.ReadOnly = true;
            // 
            // gcLabour1
            // 
            this.gcLabour1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcLabour1.DataPropertyName = "Labour";
            dataGridViewCellStyle83.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle83.BackColor = System.Drawing.Color.IndianRed;
            dataGridViewCellStyle83.NullValue = null;
            this.gcLabour1.DefaultCellStyle = dataGridViewCellStyle83;
            this.gcLabour1.HeaderText = "Rate";
            this.gcLabour1.Name = "gcLabour1";
            this.gcLabour1.ReadOnly = true;
            this.gcLabour1.Width = 80;
            // 
            // gcPer1
            // 
            this.gcPer1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPer1.DataPropertyName = "Per";
            dataGridViewCellStyle84.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle84.BackColor = System.Drawing.Color.IndianRed;
            this.gcPer1.DefaultCellStyle = dataGridViewCellStyle84;
            this.gcPer1.HeaderText = "Per";
            this.gcPer1.Name = "gcPer1";
            this.gcPer1.ReadOnly = true;
            this.gcPer1.Width = 50;
            // 
            // gcPayCash
            // 
            this.gcPayCash.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPayCash.DataPropertyName = "Cash";
            dataGridViewCellStyle85.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcPayCash.DefaultCellStyle = dataGridViewCellStyle85;
            this.gcPayCash.HeaderText = "Cash";
            this.gcPayCash.Name = "gcPayCash";
            this.gcPayCash.ReadOnly = true;
            this.gcPayCash.Width = 80;
            // 
            // gcPayBank
            // 
            this.gcPayBank.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPayBank.DataPropertyName = "Bank";
            dataGridViewCellStyle86.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcPayBank.DefaultCellStyle = dataGridViewCellStyle86;
            this.gcPayBank.HeaderText = "Bank";
            this.gcPayBank.Name = "gcPayBank";
            this.gcPayBank.ReadOnly = true;
            this.gcPayBank.Width = 80;
            // 
            // gcPayAmount
            // 
            this.gcPayAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPayAmount.DataPropertyName = "Amount";
            dataGridViewCellStyle87.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle87.BackColor = System.Drawing.Color.IndianRed;
            dataGridViewCellStyle87.NullValue = null;
            this.gcPayAmount.DefaultCellStyle = dataGridViewCellStyle87;
            this.gcPayAmount.HeaderText = "Amount";
            this.gcPayAmount.Name = "gcPayAmount";
            this.gcPayAmount.ReadOnly = true;
            this.gcPayAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.gcPayAmount.Width = 90;
            // 
            // gcNarration1
            // 
            this.gcNarration1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcNarration1.DataPropertyName = "Narration";
            dataGridViewCellStyle88.BackColor = System.Drawing.Color.IndianRed;
            this.gcNarration1.DefaultCellStyle = dataGridViewCellStyle88;
            this.gcNarration1.HeaderText = "Narration";
            this.gcNarration1.Name = "gcNarration1";
            this.gcNarration1.ReadOnly = true;
            // 
            // gcPay
            // 
            this.gcPay.DataPropertyName = "PayMode";
            dataGridViewCellStyle89.BackColor = System.Drawing.Color.IndianRed;
            this.gcPay.DefaultCellStyle = dataGridViewCellStyle89;
            this.gcPay.HeaderText = "PayMode";
            this.gcPay.Name = "gcPay";
            this.gcPay.ReadOnly = true;
            this.gcPay.Visible = false;
            // 
            // gcRecNo1
            // 
            this.gcRecNo1.DataPropertyName = "RecNo";
            dataGridViewCellStyle90.BackColor = System.Drawing.Color.IndianRed;
            this.gcRecNo1.DefaultCellStyle = dataGridViewCellStyle90;
            this.gcRecNo1.HeaderText = "RecNo";
            this.gcRecNo1.Name = "gcRecNo1";
            this.gcRecNo1.ReadOnly = true;
            this.gcRecNo1.Visible = false;
            // 
            // gcPrTypeID1
            // 
            this.gcPrTypeID1.DataPropertyName = "PRTypeID";
            dataGridViewCellStyle91.BackColor = System.Drawing.Color.IndianRed;
            this.gcPrTypeID1.DefaultCellStyle = dataGridViewCellStyle91;
            this.gcPrTypeID1.HeaderText = "PRTypeID";
            this.gcPrTypeID1.Name = "gcPrTypeID1";
            this.gcPrTypeID1.ReadOnly = true;
            this.gcPrTypeID1.Visible = false;
            // 
            // gcDRecID
            // 
            this.gcDRecID.DataPropertyName = "RecID";
            dataGridViewCellStyle92.BackColor = System.Drawing.Color.IndianRed;
            this.gcDRecID.DefaultCellStyle = dataGridViewCellStyle92;
            this.gcDRecID.HeaderText = "RecID";
            this.gcDRecID.Name = "gcDRecID";
            this.gcDRecID.ReadOnly = true;
            this.gcDRecID.Visible = false;
            // 
            // gcDRefType1
            // 
            this.gcDRefType1.DataPropertyName = "RefType";
            dataGridViewCellStyle93.BackColor = System.Drawing.Color.IndianRed;
            this.gcDRefType1.DefaultCellStyle = dataGridViewCellStyle93;
            this.gcDRefType1.HeaderText = "RefType";
            this.gcDRefType1.Name = "gcDRefType1";
            this.gcDRefType1.ReadOnly = true;
            this.gcDRefType1.Visible = false;
            // 
            // gcPDataType
            // 
            this.gcPDataType.DataPropertyName = "DataType";
            this.gcPDataType.HeaderText = "DataType";
            this.gcPDataType.Name = "gcPDataType";
            this.gcPDataType.ReadOnly = true;
            this.gcPDataType.Visible = false;
            // 
            // gcIsOrnamentI
            // 
            this.gcIsOrnamentI.DataPropertyName = "IsOrnament";
            this.gcIsOrnamentI.HeaderText = "IsOrnament";
            this.gcIsOrnamentI.Name = "gcIsOrnamentI";
            this.gcIsOrnamentI.ReadOnly = true;
            this.gcIsOrnamentI.Visible = false;
            // 
            // gcPDPrint
            // 
            this.gcPDPrint.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPDPrint.HeaderText = "";
            this.gcPDPrint.Image = global::FentaNia.LanvaRio.Properties.Resources.print;
            this.gcPDPrint.Name = "gcPDPrint";
            this.gcPDPrint.ReadOnly = true;
            this.gcPDPrint.Width = 25;
            // 
            // lblPayment
            // 
            this.lblPayment.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPayment.Location = new System.Drawing.Point(229, 7);
            this.lblPayment.Name = "lblPayment";
            this.lblPayment.Size = new System.Drawing.Size(152, 20);
            this.lblPayment.TabIndex = 123;
            this.lblPayment.Text = "Payment-Udhar";
            // 
            // chkShowDetail
            // 
            this.chkShowDetail.AutoSize = true;
            this.chkShowDetail.Location = new System.Drawing.Point(255, 39);
            this.chkShowDetail.Name = "chkShowDetail";
            this.chkShowDetail.Size = new System.Drawing.Size(83, 17);
            this.chkShowDetail.TabIndex = 4;
            this.chkShowDetail.Text = "Show Detail";
            this.chkShowDetail.UseVisualStyleBackColor = true;
            this.chkShowDetail.CheckedChanged += new System.EventHandler(this.chkShowDetail_CheckedChanged);
            this.chkShowDetail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkShowDetail_KeyDown);
            // 
            // lblAccount
            // 
            this.lblAccount.AutoSize = true;
            this.lblAccount.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccount.Location = new System.Drawing.Point(430, 8);
            this.lblAccount.Name = "lblAccount";
            this.lblAccount.Size = new System.Drawing.Size(94, 25);
            this.lblAccount.TabIndex = 122;
            this.lblAccount.Text = " A/c of :";
            this.lblAccount.Click += new System.EventHandler(this.lblAccount_Click);
            this.lblAccount.DoubleClick += new System.EventHandler(this.lblAccount_DoubleClick);
            // 
            // pnlSearch
            // 
            this.pnlSearch.Controls.Add(this.lblSubType);
            this.pnlSearch.Controls.Add(this.cmbSubType);
            this.pnlSearch.Controls.Add(this.cmbAccountSearch);
            this.pnlSearch.Controls.Add(this.lblSearch);
            this.pnlSearch.Controls.Add(this.lblAc);
            this.pnlSearch.Controls.Add(this.cmbType);
            this.pnlSearch.Location = new System.Drawing.Point(5, 3);
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.Size = new System.Drawing.Size(621, 30);
            this.pnlSearch.TabIndex = 1;
            // 
            // lblSubType
            // 
            this.lblSubType.AutoSize = true;
            this.lblSubType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubType.Location = new System.Drawing.Point(207, 5);
            this.lblSubType.Name = "lblSubType";
            this.lblSubType.Size = new System.Drawing.Size(61, 13);
            this.lblSubType.TabIndex = 118;
            this.lblSubType.Text = "Sub Type";
            this.lblSubType.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblSubType.Visible = false;
            // 
            // cmbSubType
            // 
            this.cmbSubType.FormattingEnabled = true;
            this.cmbSubType.Location = new System.Drawing.Point(270, 5);
            this.cmbSubType.Name = "cmbSubType";
            this.cmbSubType.Size = new System.Drawing.Size(141, 21);
            this.cmbSubType.TabIndex = 117;
            this.cmbSubType.Visible = false;
            this.cmbSubType.SelectedIndexChanged += new System.EventHandler(this.cmbSubType_SelectedIndexChanged);
            this.cmbSubType.Enter += new System.EventHandler(this.cmbSubType_Enter);
            this.cmbSubType.Leave += new System.EventHandler(this.cmbSubType_Leave);
            // 
            // cmbAccountSearch
            // 
            this.cmbAccountSearch.FormattingEnabled = true;
            this.cmbAccountSearch.Location = new System.Drawing.Point(466, 3);
            this.cmbAccountSearch.Name = "cmbAccountSearch";
            this.cmbAccountSearch.Size = new System.Drawing.Size(151, 21);
            this.cmbAccountSearch.TabIndex = 0;
            this.cmbAccountSearch.SelectedIndexChanged += new System.EventHandler(this.cmbAccountSearch_SelectedIndexChanged);
            this.cmbAccountSearch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbAccountSearch_KeyUp);
            this.cmbAccountSearch.Leave += new System.EventHandler(this.cmbAccountSearch_Leave);
            // 
            // lblSearch
            // 
            this.lblSearch.AutoSize = true;
            this.lblSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSearch.Location = new System.Drawing.Point(414, 3);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(47, 13);
            this.lblSearch.TabIndex = 115;
            this.lblSearch.Text = "Search";
            this.lblSearch.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblAc
            // 
            this.lblAc.AutoSize = true;
            this.lblAc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAc.Location = new System.Drawing.Point(3, 3);
            this.lblAc.Name = "lblAc";
            this.lblAc.Size = new System.Drawing.Size(60, 13);
            this.lblAc.TabIndex = 113;
            this.lblAc.Text = "A/c Type";
            this.lblAc.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbType
            // 
            this.cmbType.FormattingEnabled = true;
            this.cmbType.Location = new System.Drawing.Point(65, 3);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(139, 21);
            this.cmbType.TabIndex = 1;
            this.cmbType.SelectedIndexChanged += new System.EventHandler(this.cmbType_SelectedIndexChanged);
            this.cmbType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbType_KeyDown);
            this.cmbType.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbType_KeyUp);
            this.cmbType.Layout += new System.Windows.Forms.LayoutEventHandler(this.cmbType_Layout);
            this.cmbType.Leave += new System.EventHandler(this.cmbType_Leave);
            // 
            // pnlDate
            // 
            this.pnlDate.Controls.Add(this.chkIncludeOpening);
            this.pnlDate.Controls.Add(this.lblToDate);
            this.pnlDate.Controls.Add(this.lblFromDate);
            this.pnlDate.Controls.Add(this.dtpFromDate);
            this.pnlDate.Controls.Add(this.dtpToDate);
            this.pnlDate.Location = new System.Drawing.Point(630, 3);
            this.pnlDate.Name = "pnlDate";
            this.pnlDate.Size = new System.Drawing.Size(404, 45);
            this.pnlDate.TabIndex = 5;
            this.pnlDate.TabStop = true;
            this.pnlDate.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlDate_Paint);
            // 
            // chkIncludeOpening
            // 
            this.chkIncludeOpening.AutoSize = true;
            this.chkIncludeOpening.Location = new System.Drawing.Point(87, 22);
            this.chkIncludeOpening.Name = "chkIncludeOpening";
            this.chkIncludeOpening.Size = new System.Drawing.Size(104, 17);
            this.chkIncludeOpening.TabIndex = 213;
            this.chkIncludeOpening.Text = "Include Opening";
            this.chkIncludeOpening.UseVisualStyleBackColor = true;
            this.chkIncludeOpening.Visible = false;
            this.chkIncludeOpening.CheckedChanged += new System.EventHandler(this.chkIncludeOpening_CheckedChanged);
            this.chkIncludeOpening.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkIncludeOpening_KeyDown);
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.Location = new System.Drawing.Point(204, 4);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(49, 13);
            this.lblToDate.TabIndex = 212;
            this.lblToDate.Text = "To Date:";
            this.lblToDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.Location = new System.Drawing.Point(5, 4);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(36, 13);
            this.lblFromDate.TabIndex = 211;
            this.lblFromDate.Text = "From :";
            this.lblFromDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.Checked = false;
            this.dtpFromDate.CustomFormat = "dd/MM/yyyy";
            this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDate.Location = new System.Drawing.Point(84, 2);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.ShowCheckBox = true;
            this.dtpFromDate.Size = new System.Drawing.Size(117, 20);
            this.dtpFromDate.TabIndex = 3;
            this.dtpFromDate.Tag = "";
            this.dtpFromDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtpFromDate_KeyDown);
            this.dtpFromDate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtpFromDate_KeyUp);
            this.dtpFromDate.Leave += new System.EventHandler(this.dtpFromDate_Leave);
            // 
            // dtpToDate
            // 
            this.dtpToDate.Checked = false;
            this.dtpToDate.CustomFormat = "dd/MM/yyyy";
            this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDate.Location = new System.Drawing.Point(279, 2);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.ShowCheckBox = true;
            this.dtpToDate.Size = new System.Drawing.Size(117, 20);
            this.dtpToDate.TabIndex = 4;
            this.dtpToDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtpToDate_KeyDown);
            this.dtpToDate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtpToDate_KeyUp);
            this.dtpToDate.Leave += new System.EventHandler(this.dtpFromDate_Leave);
            // 
            // grdCustomer
            // 
            this.grdCustomer.AllowUserToAddRows = false;
            this.grdCustomer.AllowUserToDeleteRows = false;
            this.grdCustomer.AllowUserToResizeColumns = false;
            this.grdCustomer.AllowUserToResizeRows = false;
            dataGridViewCellStyle114.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle114.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle114.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle114.NullValue = null;
            dataGridViewCellStyle114.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle114.SelectionForeColor = System.Drawing.Color.White;
            this.grdCustomer.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle114;
            this.grdCustomer.BackgroundColor = System.Drawing.Color.White;
            this.grdCustomer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.grdCustomer.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle94.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle94.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(205)))), ((int)(((byte)(188)))));
            dataGridViewCellStyle94.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle94.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle94.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle94.SelectionForeColor = System.Drawing.Color.Transparent;
            dataGridViewCellStyle94.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdCustomer.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle94;
            this.grdCustomer.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdCustomer.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcAccTypeID,
            this.gcID,
            this.gcAccTypeName,
            this.gcName,
            this.gcCustNet,
            this.gcNetUdhar,
            this.gcNetJama,
            this.gcCustQty,
            this.gcQtyUdhar,
            this.gcQtyJama,
            this.gcCustBank,
            this.gcCustBankUdhar,
            this.gcCustBankJama,
            this.gcCustCash1,
            this.gcCash1Udhar,
            this.gcCash1Jama,
            this.gcCustCash,
            this.gcCashUdhar,
            this.gcCashJama,
            this.gcIsShow});
            dataGridViewCellStyle95.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle95.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle95.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle95.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle95.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle95.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle95.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdCustomer.DefaultCellStyle = dataGridViewCellStyle95;
            this.grdCustomer.EnableHeadersVisualStyles = false;
            this.grdCustomer.Location = new System.Drawing.Point(0, 39);
            this.grdCustomer.MultiSelect = false;
            this.grdCustomer.Name = "grdCustomer";
            this.grdCustomer.ReadOnly = true;
            dataGridViewCellStyle96.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle96.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle96.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle96.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle96.SelectionBackColor = System.Drawing.SystemColors.ActiveBorder;
            dataGridViewCellStyle96.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle96.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdCustomer.RowHeadersDefaultCellStyle = dataGridViewCellStyle96;
            this.grdCustomer.RowHeadersVisible = false;
            this.grdCustomer.RowHeadersWidth = 20;
            dataGridViewCellStyle97.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle97.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle97.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle97.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle97.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle97.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdCustomer.RowsDefaultCellStyle = dataGridViewCellStyle97;
            this.grdCustomer.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdCustomer.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdCustomer.Size = new System.Drawing.Size(624, 501);
            this.grdCustomer.TabIndex = 3;
            this.grdCustomer.TabStop = false;
            this.grdCustomer.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdCustomer_CellDoubleClick);
            this.grdCustomer.SelectionChanged += new System.EventHandler(this.grdCustomer_SelectionChanged);
            this.grdCustomer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdCustomer_KeyDown);
            this.grdCustomer.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grdCustomer_MouseClick);
            // 
            // gcAccTypeID
            // 
            this.gcAccTypeID.DataPropertyName = "AccTypeID";
            this.gcAccTypeID.HeaderText = "AccTypeID";
            this.gcAccTypeID.Name = "gcAccTypeID";
            this.gcAccTypeID.ReadOnly = true;
            this.gcAccTypeID.Visible = false;
            // 
            // gcID
            // 
            this.gcID.DataPropertyName = "CustID";
            this.gcID.HeaderText = "ID";
            this.gcID.Name = "gcID";
            this.gcID.ReadOnly = true;
            this.gcID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.gcID.Visible = false;
            // 
            // gcAccTypeName
            // 
            this.gcAccTypeName.DataPropertyName = "AccTypeName";
            this.gcAccTypeName.HeaderText = "AccTypeName";
            this.gcAccTypeName.Name = "gcAccTypeName";
            this.gcAccTypeName.ReadOnly = true;
            this.gcAccTypeName.Visible = false;
            // 
            // gcName
            // 
            this.gcName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcName.DataPropertyName = "CustName";
            dataGridViewCellStyle98.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(205)))), ((int)(((byte)(188)))));
            dataGridViewCellStyle98.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle98.ForeColor = System.Drawing.Color.Gray;
            this.gcName.DefaultCellStyle = dataGridViewCellStyle98;
            this.gcName.HeaderText = "Customer/Karigar Name";
            this.gcName.Name = "gcName";
            this.gcName.ReadOnly = true;
            this.gcName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // gcCustNet
            // 
            this.gcCustNet.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcCustNet.DataPropertyName = "Net";
            dataGridViewCellStyle99.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle99.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gcCustNet.DefaultCellStyle = dataGridViewCellStyle99;
            this.gcCustNet.HeaderText = "Net Wt";
            this.gcCustNet.Name = "gcCustNet";
            this.gcCustNet.ReadOnly = true;
            this.gcCustNet.Visible = false;
            // 
            // gcNetUdhar
            // 
            this.gcNetUdhar.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcNetUdhar.DataPropertyName = "NetUdhar";
            this.gcNetUdhar.HeaderText = "Udhar Net";
            this.gcNetUdhar.Name = "gcNetUdhar";
            this.gcNetUdhar.ReadOnly = true;
            this.gcNetUdhar.Width = 80;
            // 
            // gcNetJama
            // 
            this.gcNetJama.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcNetJama.DataPropertyName = "NetJama";
            this.gcNetJama.HeaderText = "Jama Net";
            this.gcNetJama.Name = "gcNetJama";
            this.gcNetJama.ReadOnly = true;
            this.gcNetJama.Width = 80;
            // 
            // gcCustQty
            // 
            this.gcCustQty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcCustQty.DataPropertyName = "Qty";
            dataGridViewCellStyle100.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcCustQty.DefaultCellStyle = dataGridViewCellStyle100;
            this.gcCustQty.HeaderText = "Qty";
            this.gcCustQty.Name = "gcCustQty";
            this.gcCustQty.ReadOnly = true;
            this.gcCustQty.Visible = false;
            // 
            // gcQtyUdhar
            // 
            this.gcQtyUdhar.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcQtyUdhar.DataPropertyName = "QtyUdhar";
            dataGridViewCellStyle101.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcQtyUdhar.DefaultCellStyle = dataGridViewCellStyle101;
            this.gcQtyUdhar.HeaderText = "QtyUdhar";
            this.gcQtyUdhar.Name = "gcQtyUdhar";
            this.gcQtyUdhar.ReadOnly = true;
            this.gcQtyUdhar.Width = 80;
            // 
            // gcQtyJama
            // 
            this.gcQtyJama.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcQtyJama.DataPropertyName = "QtyJama";
            dataGridViewCellStyle102.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcQtyJama.DefaultCellStyle = dataGridViewCellStyle102;
            this.gcQtyJama.HeaderText = "QtyJama";
            this.gcQtyJama.Name = "gcQtyJama";
            this.gcQtyJama.ReadOnly = true;
            this.gcQtyJama.Width = 80;
            // 
            // gcCustBank
            // 
            this.gcCustBank.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcCustBank.DataPropertyName = "Bank";
            this.gcCustBank.HeaderText = "Bank";
            this.gcCustBank.Name = "gcCustBank";
            this.gcCustBank.ReadOnly = true;
            this.gcCustBank.Visible = false;
            this.gcCustBank.Width = 80;
            // 
            // gcCustBankUdhar
            // 
            this.gcCustBankUdhar.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcCustBankUdhar.DataPropertyName = "BankUdhar";
            dataGridViewCellStyle103.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcCustBankUdhar.DefaultCellStyle = dataGridViewCellStyle103;
            this.gcCustBankUdhar.HeaderText = "Bank Udhar";
            this.gcCustBankUdhar.Name = "gcCustBankUdhar";
            this.gcCustBankUdhar.ReadOnly = true;
            this.gcCustBankUdhar.Width = 80;
            // 
            // gcCustBankJama
            // 
            this.gcCustBankJama.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcCustBankJama.DataPropertyName = "BankJama";
            dataGridViewCellStyle104.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcCustBankJama.DefaultCellStyle = dataGridViewCellStyle104;
            this.gcCustBankJama.HeaderText = "Bank Jama";
            this.gcCustBankJama.Name = "gcCustBankJama";
            this.gcCustBankJama.ReadOnly = true;
            this.gcCustBankJama.Width = 80;
            // 
            // gcCustCash1
            // 
            this.gcCustCash1.DataPropertyName = "Cash1";
            this.gcCustCash1.HeaderText = "Cash";
            this.gcCustCash1.Name = "gcCustCash1";
            this.gcCustCash1.ReadOnly = true;
            this.gcCustCash1.Visible = false;
            // 
            // gcCash1Udhar
            // 
            this.gcCash1Udhar.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcCash1Udhar.DataPropertyName = "Cash1Udhar";
            dataGridViewCellStyle105.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcCash1Udhar.DefaultCellStyle = dataGridViewCellStyle105;
            this.gcCash1Udhar.HeaderText = "Cash Udhar";
            this.gcCash1Udhar.Name = "gcCash1Udhar";
            this.gcCash1Udhar.ReadOnly = true;
            this.gcCash1Udhar.Width = 80;
            // 
            // gcCash1Jama
            // 
            this.gcCash1Jama.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcCash1Jama.DataPropertyName = "Cash1Jama";
            dataGridViewCellStyle106.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcCash1Jama.DefaultCellStyle = dataGridViewCellStyle106;
            this.gcCash1Jama.HeaderText = "Cash Jama";
            this.gcCash1Jama.Name = "gcCash1Jama";
            this.gcCash1Jama.ReadOnly = true;
            this.gcCash1Jama.Width = 80;
            // 
            // gcCustCash
            // 
            this.gcCustCash.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcCustCash.DataPropertyName = "Cash";
            dataGridViewCellStyle107.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle107.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gcCustCash.DefaultCellStyle = dataGridViewCellStyle107;
            this.gcCustCash.HeaderText = "Amount";
            this.gcCustCash.Name = "gcCustCash";
            this.gcCustCash.ReadOnly = true;
            this.gcCustCash.Visible = false;
            this.gcCustCash.Width = 80;
            // 
            // gcCashUdhar
            // 
            this.gcCashUdhar.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcCashUdhar.DataPropertyName = "CashUdhar";
            dataGridViewCellStyle108.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle108.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle108.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.gcCashUdhar.DefaultCellStyle = dataGridViewCellStyle108;
            this.gcCashUdhar.HeaderText = "Udhar Amount";
            this.gcCashUdhar.Name = "gcCashUdhar";
            this.gcCashUdhar.ReadOnly = true;
            this.gcCashUdhar.Width = 80;
            // 
            // gcCashJama
            // 
            this.gcCashJama.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcCashJama.DataPropertyName = "CashJama";
            dataGridViewCellStyle109.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle109.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle109.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.gcCashJama.DefaultCellStyle = dataGridViewCellStyle109;
            this.gcCashJama.HeaderText = "Jama Amount";
            this.gcCashJama.Name = "gcCashJama";
            this.gcCashJama.ReadOnly = true;
            this.gcCashJama.Width = 80;
            // 
            // gcIsShow
            // 
            this.gcIsShow.DataPropertyName = "IsShow";
            this.gcIsShow.FalseValue = "0";
            this.gcIsShow.HeaderText = "IsShow";
            this.gcIsShow.Name = "gcIsShow";
            this.gcIsShow.ReadOnly = true;
            this.gcIsShow.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.gcIsShow.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.gcIsShow.TrueValue = "1";
            this.gcIsShow.Visible = false;
            // 
            // cmAddNew
            // 
            this.cmAddNew.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.paymentToolStripMenuItem,
            this.receiptToolStripMenuItem,
            this.billToolStripMenuItem,
            this.purchaseReturnToolStripMenuItem,
            this.purchaseToolStripMenuItem,
            this.salesReturnToolStripMenuItem,
            this.purchaseReturnToolStripMenuItem1});
            this.cmAddNew.Name = "contextMenuStripAdd";
            this.cmAddNew.Size = new System.Drawing.Size(177, 158);
            // 
            // paymentToolStripMenuItem
            // 
            this.paymentToolStripMenuItem.Name = "paymentToolStripMenuItem";
            this.paymentToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.paymentToolStripMenuItem.Text = "Payment";
            this.paymentToolStripMenuItem.Click += new System.EventHandler(this.paymentToolStripMenuItem_Click);
            // 
            // receiptToolStripMenuItem
            // 
            this.receiptToolStripMenuItem.Name = "receiptToolStripMenuItem";
            this.receiptToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.receiptToolStripMenuItem.Text = "Receipt";
            this.receiptToolStripMenuItem.Click += new System.EventHandler(this.receiptToolStripMenuItem_Click);
            // 
            // billToolStripMenuItem
            // 
            this.billToolStripMenuItem.Name = "billToolStripMenuItem";
            this.billToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.billToolStripMenuItem.Text = "Bill                      F6";
            this.billToolStripMenuItem.Click += new System.EventHandler(this.billToolStripMenuItem_Click);
            // 
            // purchaseReturnToolStripMenuItem
            // 
            this.purchaseReturnToolStripMenuItem.Name = "purchaseReturnToolStripMenuItem";
            this.purchaseReturnToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.purchaseReturnToolStripMenuItem.Text = "Karigar               F9";
            this.purchaseReturnToolStripMenuItem.Click += new System.EventHandler(this.purchaseReturnToolStripMenuItem_Click);
            // 
            // purchaseToolStripMenuItem
            // 
            this.purchaseToolStripMenuItem.Name = "purchaseToolStripMenuItem";
            this.purchaseToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.purchaseToolStripMenuItem.Text = "Purchase            F10";
            this.purchaseToolStripMenuItem.Click += new System.EventHandler(this.purchaseToolStripMenuItem_Click);
            // 
            // salesReturnToolStripMenuItem
            // 
            this.salesReturnToolStripMenuItem.Name = "salesReturnToolStripMenuItem";
            this.salesReturnToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.salesReturnToolStripMenuItem.Text = "Sales Return     ";
            this.salesReturnToolStripMenuItem.Click += new System.EventHandler(this.salesReturnToolStripMenuItem_Click);
            // 
            // purchaseReturnToolStripMenuItem1
            // 
            this.purchaseReturnToolStripMenuItem1.Name = "purchaseReturnToolStripMenuItem1";
            this.purchaseReturnToolStripMenuItem1.Size = new System.Drawing.Size(176, 22);
            this.purchaseReturnToolStripMenuItem1.Text = "Purchase Return  ";
            this.purchaseReturnToolStripMenuItem1.Click += new System.EventHandler(this.purchaseReturnToolStripMenuItem1_Click);
            // 
            // cmDelete
            // 
            this.cmDelete.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deleteSettleAccountToolStripMenuItem,
            this.deleteWithCarryForwardToolStripMenuItem});
            this.cmDelete.Name = "contextMenuStripDelete";
            this.cmDelete.Size = new System.Drawing.Size(211, 48);
            this.cmDelete.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStripDelete_Opening);
            // 
            // deleteSettleAccountToolStripMenuItem
            // 
            this.deleteSettleAccountToolStripMenuItem.Name = "deleteSettleAccountToolStripMenuItem";
            this.deleteSettleAccountToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.deleteSettleAccountToolStripMenuItem.Text = "Clear Account";
            this.deleteSettleAccountToolStripMenuItem.Click += new System.EventHandler(this.deleteSettleAccountToolStripMenuItem_Click);
            // 
            // deleteWithCarryForwardToolStripMenuItem
            // 
            this.deleteWithCarryForwardToolStripMenuItem.Name = "deleteWithCarryForwardToolStripMenuItem";
            this.deleteWithCarryForwardToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.deleteWithCarryForwardToolStripMenuItem.Text = "Delete with Carry Forward";
            this.deleteWithCarryForwardToolStripMenuItem.Click += new System.EventHandler(this.deleteWithCarryForwardToolStripMenuItem_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(864, 654);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(98, 28);
            this.btnExit.TabIndex = 53;
            this.btnExit.Tag = "";
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            this.btnExit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnExit_KeyDown);
            // 
            // btnAddNew
            // 
            this.btnAddNew.ContextMenuStrip = this.cmAddNew;
            this.btnAddNew.Image = global::FentaNia.LanvaRio.Properties.Resources.add_new;
            this.btnAddNew.Location = new System.Drawing.Point(670, 659);
            this.btnAddNew.Name = "btnAddNew";
            this.btnAddNew.Size = new System.Drawing.Size(98, 28);
            this.btnAddNew.TabIndex = 51;
            this.btnAddNew.Tag = "";
            this.btnAddNew.UseVisualStyleBackColor = true;
            this.btnAddNew.Click += new System.EventHandler(this.btnAddNew_Click);
            this.btnAddNew.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnAddNew_KeyDown);
            // 
            // cmRightClick
            // 
            this.cmRightClick.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewModifyEnterToolStripMenuItem,
            this.paymentF1ToolStripMenuItem,
            this.receiptF2ToolStripMenuItem,
            this.billF7ToolStripMenuItem,
            this.jobWorkReceiptToolStripMenuItem,
            this.purchaseF8ToolStripMenuItem,
            this.deleteF3ToolStripMenuItem,
            this.printDetailF4ToolStripMenuItem});
            this.cmRightClick.Name = "contextMenuStrip";
            this.cmRightClick.Size = new System.Drawing.Size(186, 180);
            // 
            // viewModifyEnterToolStripMenuItem
            // 
            this.viewModifyEnterToolStripMenuItem.Name = "viewModifyEnterToolStripMenuItem";
            this.viewModifyEnterToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.viewModifyEnterToolStripMenuItem.Text = "View/Modify     Enter";
            this.viewModifyEnterToolStripMenuItem.Click += new System.EventHandler(this.viewModifyEnterToolStripMenuItem_Click);
            // 
            // paymentF1ToolStripMenuItem
            // 
            this.paymentF1ToolStripMenuItem.Name = "paymentF1ToolStripMenuItem";
            this.paymentF1ToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.paymentF1ToolStripMenuItem.Text = "Payment                F4";
            this.paymentF1ToolStripMenuItem.Click += new System.EventHandler(this.paymentF1ToolStripMenuItem_Click);
            // 
            // receiptF2ToolStripMenuItem
            // 
            this.receiptF2ToolStripMenuItem.Name = "receiptF2ToolStripMenuItem";
            this.receiptF2ToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.receiptF2ToolStripMenuItem.Text = "Receipt                    F5";
            this.receiptF2ToolStripMenuItem.Click += new System.EventHandler(this.receiptF2ToolStripMenuItem_Click);
            // 
            // billF7ToolStripMenuItem
            // 
            this.billF7ToolStripMenuItem.Name = "billF7ToolStripMenuItem";
            this.billF7ToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.billF7ToolStripMenuItem.Text = "Bill                      F6";
            this.billF7ToolStripMenuItem.Click += new System.EventHandler(this.billF7ToolStripMenuItem_Click);
            // 
            // jobWorkReceiptToolStripMenuItem
            // 
            this.jobWorkReceiptToolStripMenuItem.Name = "jobWorkReceiptToolStripMenuItem";
            this.jobWorkReceiptToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.jobWorkReceiptToolStripMenuItem.Text = "Karigar               F9";
            this.jobWorkReceiptToolStripMenuItem.Click += new System.EventHandler(this.jobWorkReceiptToolStripMenuItem_Click);
            // 
            // purchaseF8ToolStripMenuItem
            // 
            this.purchaseF8ToolStripMenuItem.Name = "purchaseF8ToolStripMenuItem";
            this.purchaseF8ToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.purchaseF8ToolStripMenuItem.Text = "Purchase           F10 ";
            this.purchaseF8ToolStripMenuItem.Click += new System.EventHandler(this.purchaseF8ToolStripMenuItem_Click);
            // 
            // deleteF3ToolStripMenuItem
            // 
            this.deleteF3ToolStripMenuItem.Name = "deleteF3ToolStripMenuItem";
            this.deleteF3ToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.deleteF3ToolStripMenuItem.Text = "Delete                F11";
            this.deleteF3ToolStripMenuItem.Click += new System.EventHandler(this.deleteF3ToolStripMenuItem_Click);
            // 
            // printDetailF4ToolStripMenuItem
            // 
            this.printDetailF4ToolStripMenuItem.Name = "printDetailF4ToolStripMenuItem";
            this.printDetailF4ToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.printDetailF4ToolStripMenuItem.Text = "Print Detail        F12";
            this.printDetailF4ToolStripMenuItem.Click += new System.EventHandler(this.printDetailF4ToolStripMenuItem_Click);
            // 
            // cmPrint
            // 
            this.cmPrint.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.summaryToolStripMenuItem,
            this.selectedAccountCompactToolStripMenuItem,
            this.allAccountsCompactToolStripMenuItem,
            this.selectedAccountToolStripMenuItem,
            this.allToolStripMenuItem,
            this.itemWiseSummaryToolStripMenuItem});
            this.cmPrint.Name = "contextMenuStripPrint";
            this.cmPrint.Size = new System.Drawing.Size(224, 136);
            this.cmPrint.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStripPrint_Opening);
            // 
            // summaryToolStripMenuItem
            // 
            this.summaryToolStripMenuItem.Name = "summaryToolStripMenuItem";
            this.summaryToolStripMenuItem.Size = new System.Drawing.Size(223, 22);
            this.summaryToolStripMenuItem.Text = "Account Summary";
            this.summaryToolStripMenuItem.Click += new System.EventHandler(this.summaryToolStripMenuItem_Click);
            // 
            // selectedAccountCompactToolStripMenuItem
            // 
            this.selectedAccountCompactToolStripMenuItem.Name = "selectedAccountCompactToolStripMenuItem";
            this.selectedAccountCompactToolStripMenuItem.Size = new System.Drawing.Size(223, 22);
            this.selectedAccountCompactToolStripMenuItem.Text = "Selected Account- Compact";
            this.selectedAccountCompactToolStripMenuItem.Click += new System.EventHandler(this.selectedAccountCompactToolStripMenuItem_Click);
            // 
            // allAccountsCompactToolStripMenuItem
            // 
            this.allAccountsCompactToolStripMenuItem.Name = "allAccountsCompactToolStripMenuItem";
            this.allAccountsCompactToolStripMenuItem.Size = new System.Drawing.Size(223, 22);
            this.allAccountsCompactToolStripMenuItem.Text = "All Accounts- Compact";
            this.allAccountsCompactToolStripMenuItem.Click += new System.EventHandler(this.allAccountsCompactToolStripMenuItem_Click);
            // 
            // selectedAccountToolStripMenuItem
            // 
            this.selectedAccountToolStripMenuItem.Name = "selectedAccountToolStripMenuItem";
            this.selectedAccountToolStripMenuItem.Size = new System.Drawing.Size(223, 22);
            this.selectedAccountToolStripMenuItem.Text = "Detail- DateWise";
            this.selectedAccountToolStripMenuItem.Click += new System.EventHandler(this.selectedAccountToolStripMenuItem_Click);
            // 
            // allToolStripMenuItem
            // 
            this.allToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dateWisePrintAllAccount,
            this.UpDownWisePrintAllAccount,
            this.onlyUdharToolStripMenuItem});
            this.allToolStripMenuItem.Name = "allToolStripMenuItem";
            this.allToolStripMenuItem.Size = new System.Drawing.Size(223, 22);
            this.allToolStripMenuItem.Text = "Detail- Up/Down";
            // 
            // dateWisePrintAllAccount
            // 
            this.dateWisePrintAllAccount.Name = "dateWisePrintAllAccount";
            this.dateWisePrintAllAccount.Size = new System.Drawing.Size(134, 22);
            this.dateWisePrintAllAccount.Text = "All";
            this.dateWisePrintAllAccount.Click += new System.EventHandler(this.dateWisePrintAllAccount_Click);
            // 
            // UpDownWisePrintAllAccount
            // 
            this.UpDownWisePrintAllAccount.Name = "UpDownWisePrintAllAccount";
            this.UpDownWisePrintAllAccount.Size = new System.Drawing.Size(134, 22);
            this.UpDownWisePrintAllAccount.Text = "Only Jama";
            this.UpDownWisePrintAllAccount.Click += new System.EventHandler(this.UpDownWisePrintAllAccount_Click);
            // 
            // onlyUdharToolStripMenuItem
            // 
            this.onlyUdharToolStripMenuItem.Name = "onlyUdharToolStripMenuItem";
            this.onlyUdharToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.onlyUdharToolStripMenuItem.Text = "Only Udhar";
            this.onlyUdharToolStripMenuItem.Click += new System.EventHandler(this.onlyUdharToolStripMenuItem_Click);
            // 
            // itemWiseSummaryToolStripMenuItem
            // 
            this.itemWiseSummaryToolStripMenuItem.Name = "itemWiseSummaryToolStripMenuItem";
            this.itemWiseSummaryToolStripMenuItem.Size = new System.Drawing.Size(223, 22);
            this.itemWiseSummaryToolStripMenuItem.Text = "Item Wise Summary";
            this.itemWiseSummaryToolStripMenuItem.Click += new System.EventHandler(this.itemWiseSummaryToolStripMenuItem_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.Image = global::FentaNia.LanvaRio.Properties.Resources.btn_preview;
            this.btnPreview.Location = new System.Drawing.Point(558, 656);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(92, 27);
            this.btnPreview.TabIndex = 50;
            this.btnPreview.Tag = "*";
            this.btnPreview.UseVisualStyleBackColor = true;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            this.btnPreview.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnPreview_KeyDown);
            // 
            // btnDelete
            // 
            this.btnDelete.Image = global::FentaNia.LanvaRio.Properties.Resources.btn_Delete;
            this.btnDelete.Location = new System.Drawing.Point(774, 656);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(79, 26);
            this.btnDelete.TabIndex = 52;
            this.btnDelete.Tag = "*";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnDelete.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnDelete_KeyDown);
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
            this.imgClose.Click += new System.EventHandler(this.btnExit_Click);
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
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewImageColumn1.FillWeight = 20F;
            this.dataGridViewImageColumn1.HeaderText = "";
            this.dataGridViewImageColumn1.Image = global::FentaNia.LanvaRio.Properties.Resources.Edit;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.Width = 74;
            // 
            // chkWithSubTotal
            // 
            this.chkWithSubTotal.AutoSize = true;
            this.chkWithSubTotal.Checked = true;
            this.chkWithSubTotal.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkWithSubTotal.Location = new System.Drawing.Point(447, 662);
            this.chkWithSubTotal.Name = "chkWithSubTotal";
            this.chkWithSubTotal.Size = new System.Drawing.Size(94, 17);
            this.chkWithSubTotal.TabIndex = 159;
            this.chkWithSubTotal.Text = "With SubTotal";
            this.chkWithSubTotal.UseVisualStyleBackColor = true;
            // 
            // grdAccountReminder
            // 
            this.grdAccountReminder.AllowUserToAddRows = false;
            this.grdAccountReminder.AllowUserToDeleteRows = false;
            dataGridViewCellStyle110.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle110.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle110.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle110.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.grdAccountReminder.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle110;
            this.grdAccountReminder.Anchor = System.Windows.Forms.AnchorStyles.None;
            dataGridViewCellStyle111.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle111.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(235)))), ((int)(((byte)(238)))));
            dataGridViewCellStyle111.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle111.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle111.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle111.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle111.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdAccountReminder.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle111;
            this.grdAccountReminder.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdAccountReminder.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcReminderAddA,
            this.gcReminderIDA,
            this.gcReminderCustIDA,
            this.gcReminderDateA,
            this.gcReminderNameA,
            this.gcReminderReminderA});
            dataGridViewCellStyle112.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle112.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle112.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle112.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle112.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle112.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle112.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdAccountReminder.DefaultCellStyle = dataGridViewCellStyle112;
            this.grdAccountReminder.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.grdAccountReminder.EnableHeadersVisualStyles = false;
            this.grdAccountReminder.Location = new System.Drawing.Point(432, 596);
            this.grdAccountReminder.Name = "grdAccountReminder";
            dataGridViewCellStyle113.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle113.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle113.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle113.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle113.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle113.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle113.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdAccountReminder.RowHeadersDefaultCellStyle = dataGridViewCellStyle113;
            this.grdAccountReminder.RowHeadersVisible = false;
            this.grdAccountReminder.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdAccountReminder.Size = new System.Drawing.Size(414, 58);
            this.grdAccountReminder.TabIndex = 227;
            this.grdAccountReminder.Visible = false;
            this.grdAccountReminder.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdAccountReminder_CellDoubleClick);
            // 
            // gcReminderAddA
            // 
            this.gcReminderAddA.HeaderText = "";
            this.gcReminderAddA.Image = global::FentaNia.LanvaRio.Properties.Resources.AddOnTheFly_Icon;
            this.gcReminderAddA.Name = "gcReminderAddA";
            this.gcReminderAddA.ToolTipText = "Add Reminder";
            this.gcReminderAddA.Width = 25;
            // 
            // gcReminderIDA
            // 
            this.gcReminderIDA.DataPropertyName = "RemID";
            this.gcReminderIDA.HeaderText = "ReminderID";
            this.gcReminderIDA.Name = "gcReminderIDA";
            this.gcReminderIDA.Visible = false;
            // 
            // gcReminderCustIDA
            // 
            this.gcReminderCustIDA.DataPropertyName = "CustID";
            this.gcReminderCustIDA.HeaderText = "CustID";
            this.gcReminderCustIDA.Name = "gcReminderCustIDA";
            this.gcReminderCustIDA.Visible = false;
            // 
            // gcReminderDateA
            // 
            this.gcReminderDateA.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcReminderDateA.DataPropertyName = "Date";
            dataGridViewCellStyle131.Format = "dd/MM/yyyy";
            dataGridViewCellStyle131.NullValue = null;
            this.gcReminderDateA.DefaultCellStyle = dataGridViewCellStyle131;
            this.gcReminderDateA.HeaderText = "Date";
            this.gcReminderDateA.Name = "gcReminderDateA";
            this.gcReminderDateA.Width = 80;
            // 
            // gcReminderNameA
            // 
            this.gcReminderNameA.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcReminderNameA.DataPropertyName = "Name";
            this.gcReminderNameA.HeaderText = "Name";
            this.gcReminderNameA.Name = "gcReminderNameA";
            this.gcReminderNameA.Visible = false;
            // 
            // gcReminderReminderA
            // 
            this.gcReminderReminderA.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcReminderReminderA.DataPropertyName = "Reminder";
            this.gcReminderReminderA.HeaderText = "Reminder";
            this.gcReminderReminderA.Name = "gcReminderReminderA";
            // 
            // btnWhatsapp
            // 
            this.btnWhatsapp.Image = ((System.Drawing.Image)(resources.GetObject("btnWhatsapp.Image")));
            this.btnWhatsapp.Location = new System.Drawing.Point(970, 656);
            this.btnWhatsapp.Name = "btnWhatsapp";
            this.btnWhatsapp.Size = new System.Drawing.Size(95, 25);
            this.btnWhatsapp.TabIndex = 242;
            this.btnWhatsapp.Tag = "*";
            this.btnWhatsapp.UseVisualStyleBackColor = true;
            this.btnWhatsapp.Visible = false;
            this.btnWhatsapp.Click += new System.EventHandler(this.btnWhatsapp_Click);
            // 
            // cmWhatsapp
            // 
            this.cmWhatsapp.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2,
            this.toolStripMenuItem4,
            this.toolStripMenuItem5,
            this.toolStripMenuItem1});
            this.cmWhatsapp.Name = "contextMenuStripPrint";
            this.cmWhatsapp.Size = new System.Drawing.Size(224, 92);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(223, 22);
            this.toolStripMenuItem2.Text = "Selected Account- Compact";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(223, 22);
            this.toolStripMenuItem4.Text = "Detail- DateWise";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem6,
            this.toolStripMenuItem7,
            this.toolStripMenuItem8});
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(223, 22);
            this.toolStripMenuItem5.Text = "Detail- Up/Down";
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(134, 22);
            this.toolStripMenuItem6.Text = "All";
            this.toolStripMenuItem6.Click += new System.EventHandler(this.toolStripMenuItem6_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(134, 22);
            this.toolStripMenuItem7.Text = "Only Jama";
            this.toolStripMenuItem7.Click += new System.EventHandler(this.toolStripMenuItem7_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(134, 22);
            this.toolStripMenuItem8.Text = "Only Udhar";
            this.toolStripMenuItem8.Click += new System.EventHandler(this.toolStripMenuItem8_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(223, 22);
            this.toolStripMenuItem1.Text = "Item Wise Summary";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // gbRunning
            // 
            this.gbRunning.Controls.Add(this.lblRunningCash1CrDb);
            this.gbRunning.Controls.Add(this.lblRunningCash1);
            this.gbRunning.Controls.Add(this.lblRunningQtyCrDb);
            this.gbRunning.Controls.Add(this.lblRunningQty);
            this.gbRunning.Controls.Add(this.lblRunningNetCrDb);
            this.gbRunning.Controls.Add(this.lblRunningNet);
            this.gbRunning.Controls.Add(this.lblRunningBankCrDb);
            this.gbRunning.Controls.Add(this.lblRunningBank);
            this.gbRunning.Controls.Add(this.lblRunningCashCrDb);
            this.gbRunning.Controls.Add(this.lblRunningCash);
            this.gbRunning.Location = new System.Drawing.Point(17, 605);
            this.gbRunning.Name = "gbRunning";
            this.gbRunning.Size = new System.Drawing.Size(205, 113);
            this.gbRunning.TabIndex = 243;
            this.gbRunning.TabStop = false;
            this.gbRunning.Text = "groupBox1";
            this.gbRunning.Visible = false;
            // 
            // lblRunningCash1CrDb
            // 
            this.lblRunningCash1CrDb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRunningCash1CrDb.Location = new System.Drawing.Point(59, 54);
            this.lblRunningCash1CrDb.Name = "lblRunningCash1CrDb";
            this.lblRunningCash1CrDb.Size = new System.Drawing.Size(140, 15);
            this.lblRunningCash1CrDb.TabIndex = 159;
            this.lblRunningCash1CrDb.Text = "CrDb";
            this.lblRunningCash1CrDb.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRunningCash1
            // 
            this.lblRunningCash1.AutoSize = true;
            this.lblRunningCash1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRunningCash1.Location = new System.Drawing.Point(6, 54);
            this.lblRunningCash1.Name = "lblRunningCash1";
            this.lblRunningCash1.Size = new System.Drawing.Size(35, 13);
            this.lblRunningCash1.TabIndex = 158;
            this.lblRunningCash1.Text = "Cash";
            this.lblRunningCash1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblRunningQtyCrDb
            // 
            this.lblRunningQtyCrDb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRunningQtyCrDb.Location = new System.Drawing.Point(59, 36);
            this.lblRunningQtyCrDb.Name = "lblRunningQtyCrDb";
            this.lblRunningQtyCrDb.Size = new System.Drawing.Size(140, 15);
            this.lblRunningQtyCrDb.TabIndex = 157;
            this.lblRunningQtyCrDb.Text = "CrDb";
            this.lblRunningQtyCrDb.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRunningQty
            // 
            this.lblRunningQty.AutoSize = true;
            this.lblRunningQty.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRunningQty.Location = new System.Drawing.Point(6, 36);
            this.lblRunningQty.Name = "lblRunningQty";
            this.lblRunningQty.Size = new System.Drawing.Size(26, 13);
            this.lblRunningQty.TabIndex = 156;
            this.lblRunningQty.Text = "Qty";
            this.lblRunningQty.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblRunningNetCrDb
            // 
            this.lblRunningNetCrDb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRunningNetCrDb.Location = new System.Drawing.Point(59, 18);
            this.lblRunningNetCrDb.Name = "lblRunningNetCrDb";
            this.lblRunningNetCrDb.Size = new System.Drawing.Size(140, 15);
            this.lblRunningNetCrDb.TabIndex = 155;
            this.lblRunningNetCrDb.Text = "CrDb";
            this.lblRunningNetCrDb.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRunningNet
            // 
            this.lblRunningNet.AutoSize = true;
            this.lblRunningNet.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRunningNet.Location = new System.Drawing.Point(6, 18);
            this.lblRunningNet.Name = "lblRunningNet";
            this.lblRunningNet.Size = new System.Drawing.Size(27, 13);
            this.lblRunningNet.TabIndex = 154;
            this.lblRunningNet.Text = "Net";
            this.lblRunningNet.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblRunningBankCrDb
            // 
            this.lblRunningBankCrDb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRunningBankCrDb.Location = new System.Drawing.Point(59, 72);
            this.lblRunningBankCrDb.Name = "lblRunningBankCrDb";
            this.lblRunningBankCrDb.Size = new System.Drawing.Size(140, 15);
            this.lblRunningBankCrDb.TabIndex = 153;
            this.lblRunningBankCrDb.Text = "CrDb";
            this.lblRunningBankCrDb.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRunningBank
            // 
            this.lblRunningBank.AutoSize = true;
            this.lblRunningBank.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRunningBank.Location = new System.Drawing.Point(6, 72);
            this.lblRunningBank.Name = "lblRunningBank";
            this.lblRunningBank.Size = new System.Drawing.Size(36, 13);
            this.lblRunningBank.TabIndex = 152;
            this.lblRunningBank.Text = "Bank";
            this.lblRunningBank.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblRunningCashCrDb
            // 
            this.lblRunningCashCrDb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRunningCashCrDb.Location = new System.Drawing.Point(66, 90);
            this.lblRunningCashCrDb.Name = "lblRunningCashCrDb";
            this.lblRunningCashCrDb.Size = new System.Drawing.Size(133, 15);
            this.lblRunningCashCrDb.TabIndex = 151;
            this.lblRunningCashCrDb.Text = "CrDb";
            this.lblRunningCashCrDb.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRunningCash
            // 
            this.lblRunningCash.AutoSize = true;
            this.lblRunningCash.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRunningCash.Location = new System.Drawing.Point(6, 90);
            this.lblRunningCash.Name = "lblRunningCash";
            this.lblRunningCash.Size = new System.Drawing.Size(65, 13);
            this.lblRunningCash.TabIndex = 149;
            this.lblRunningCash.Text = "Amount    ";
            this.lblRunningCash.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // frmAccountKarigar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1120, 724);
            this.Controls.Add(this.gbRunning);
            this.Controls.Add(this.btnWhatsapp);
            this.Controls.Add(this.grdAccountReminder);
            this.Controls.Add(this.chkWithSubTotal);
            this.Controls.Add(this.btnPreview);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnDelete);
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
            this.Name = "frmAccountKarigar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "";
            this.Text = "frmAccountKarigarMgmt";
            this.Activated += new System.EventHandler(this.frmAccountKarigar_Activated);
            this.Load += new System.EventHandler(this.frmAccountKarigarMgmt_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAccountKarigar_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmAccountKarigar_KeyPress);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.pnlTotal.ResumeLayout(false);
            this.pnlTotal.PerformLayout();
            this.pnlReceipt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdReceipt)).EndInit();
            this.pnlReceiptDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdReceiptDetail)).EndInit();
            this.pnlPayment.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdPayment)).EndInit();
            this.pnlPaymentDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdPaymentDetail)).EndInit();
            this.pnlSearch.ResumeLayout(false);
            this.pnlSearch.PerformLayout();
            this.pnlDate.ResumeLayout(false);
            this.pnlDate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCustomer)).EndInit();
            this.cmAddNew.ResumeLayout(false);
            this.cmDelete.ResumeLayout(false);
            this.cmRightClick.ResumeLayout(false);
            this.cmPrint.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgRightLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomRightCorner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLeftCorner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAccountReminder)).EndInit();
            this.cmWhatsapp.ResumeLayout(false);
            this.gbRunning.ResumeLayout(false);
            this.gbRunning.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
