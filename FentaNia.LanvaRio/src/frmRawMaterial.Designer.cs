using System;
using System.Windows.Forms;
using FentaNia;
using FentaNia.BOProperties;
using System.Collections.Generic;
using FentaNia.BLL;
using System.Drawing;
using System.Threading;

namespace FentaNia.LanvaRio
{
    public partial class frmRawMaterial : Form
    {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRawMaterial));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle40 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle41 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle42 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle43 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle44 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle45 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle46 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle47 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.pnlSearch = new FentaNia.CollapsiblePanel.CollapsiblePanel();
            this.cmbNoSearch = new System.Windows.Forms.ComboBox();
            this.lblNoSrch = new System.Windows.Forms.Label();
            this.lblNameSrch = new System.Windows.Forms.Label();
            this.lblToDateSrch = new System.Windows.Forms.Label();
            this.lblFromDateSrch = new System.Windows.Forms.Label();
            this.dtpFromDate = new System.Windows.Forms.DateTimePicker();
            this.cmbAccTypeSearch = new System.Windows.Forms.ComboBox();
            this.lblGroupSearch = new System.Windows.Forms.Label();
            this.dtpToDate = new System.Windows.Forms.DateTimePicker();
            this.cmbNameSearch = new System.Windows.Forms.ComboBox();
            this.grdSearch = new System.Windows.Forms.DataGridView();
            this.gcEdit = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcDeleteSearch = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcBillID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBillNoSearch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBillDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcAccID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcNameSearch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTotalAmountSearch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcQtyTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcIsEditS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPrint = new System.Windows.Forms.DataGridViewImageColumn();
            this.btnSearch = new System.Windows.Forms.Button();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlParcel = new System.Windows.Forms.Panel();
            this.imgParcelCharge = new System.Windows.Forms.PictureBox();
            this.lblParcelChargeTitle = new System.Windows.Forms.Label();
            this.btnParcelSave = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblParcelCharge = new System.Windows.Forms.Label();
            this.lblParcelRate = new System.Windows.Forms.Label();
            this.lblParcelWeight = new System.Windows.Forms.Label();
            this.txtParcelChargeP = new System.Windows.Forms.TextBox();
            this.txtParcelWt = new System.Windows.Forms.TextBox();
            this.txtParcelRate = new System.Windows.Forms.TextBox();
            this.btnParcelClose = new System.Windows.Forms.Button();
            this.pnlBranchTransfer = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbBTNo = new System.Windows.Forms.ComboBox();
            this.chkJangad = new System.Windows.Forms.CheckBox();
            this.grdHistory = new System.Windows.Forms.DataGridView();
            this.gcRefID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRefType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcColor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPrintHistory = new System.Windows.Forms.DataGridViewImageColumn();
            this.gbOpening = new System.Windows.Forms.GroupBox();
            this.lblOpeningCashCrDb = new System.Windows.Forms.Label();
            this.lblOpeningCash = new System.Windows.Forms.Label();
            this.btnAddCustomer = new System.Windows.Forms.Button();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.cmbName = new System.Windows.Forms.ComboBox();
            this.lblDate = new System.Windows.Forms.Label();
            this.txtPhone = new System.Windows.Forms.TextBox();
            this.cmbAccountType = new System.Windows.Forms.ComboBox();
            this.txtNo = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.lblPhone = new System.Windows.Forms.Label();
            this.lblGroup = new System.Windows.Forms.Label();
            this.lblNo = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.gbDetails = new System.Windows.Forms.GroupBox();
            this.txtTotalLess = new System.Windows.Forms.TextBox();
            this.txtTotalGross = new System.Windows.Forms.TextBox();
            this.pnlItemStock = new System.Windows.Forms.Panel();
            this.grdItemStock = new System.Windows.Forms.DataGridView();
            this.gcItemTouch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemGross = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemStockColor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label17 = new System.Windows.Forms.Label();
            this.txtItemStockTotal = new System.Windows.Forms.TextBox();
            this.pnlSearchItem = new System.Windows.Forms.Panel();
            this.imgClosePnlItem = new System.Windows.Forms.PictureBox();
            this.lblItemSearch = new System.Windows.Forms.Label();
            this.txtItemName = new System.Windows.Forms.TextBox();
            this.grdItemSearch = new System.Windows.Forms.DataGridView();
            this.gcItemNameSearch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCatID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCatType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label8 = new System.Windows.Forms.Label();
            this.txtTotalQty = new System.Windows.Forms.TextBox();
            this.lblTotalWeight = new System.Windows.Forms.Label();
            this.txtTotalNet = new System.Windows.Forms.TextBox();
            this.lblTotalAmount = new System.Windows.Forms.Label();
            this.txtTotalAmt = new System.Windows.Forms.TextBox();
            this.pnlDetail = new System.Windows.Forms.Panel();
            this.label18 = new System.Windows.Forms.Label();
            this.txtLess = new System.Windows.Forms.TextBox();
            this.lblWeight = new System.Windows.Forms.Label();
            this.txtGross = new System.Windows.Forms.TextBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnAddItem = new System.Windows.Forms.Button();
            this.lblDesignNo = new System.Windows.Forms.Label();
            this.cmbItemName = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtQty = new System.Windows.Forms.TextBox();
            this.txtNet = new System.Windows.Forms.TextBox();
            this.lblBox = new System.Windows.Forms.Label();
            this.lblAmount = new System.Windows.Forms.Label();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.lblLastSale = new System.Windows.Forms.Label();
            this.lblMark = new System.Windows.Forms.Label();
            this.cmbMark = new System.Windows.Forms.ComboBox();
            this.lblNarration = new System.Windows.Forms.Label();
            this.txtNarration = new System.Windows.Forms.TextBox();
            this.lblUnit = new System.Windows.Forms.Label();
            this.cmbPer = new System.Windows.Forms.ComboBox();
            this.txtLabor = new System.Windows.Forms.TextBox();
            this.lblLabor = new System.Windows.Forms.Label();
            this.grdDetails = new System.Windows.Forms.DataGridView();
            this.gcSrNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcSrNoBarcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcSrNoItemWise = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPackingID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPackingNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemNameID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcMark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcGross = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcLess = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcNet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBox = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcNewBox = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcIsEdit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTotalQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcLabor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPerID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcStockValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcSaleRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcNarration = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPrintBarcode = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcDelete = new System.Windows.Forms.DataGridViewImageColumn();
            this.pnlPaidReceivedSilver = new System.Windows.Forms.Panel();
            this.gbClosing = new System.Windows.Forms.GroupBox();
            this.lblClosingCashCrDb = new System.Windows.Forms.Label();
            this.lblClosingCash = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtRefNo = new System.Windows.Forms.TextBox();
            this.lblRemarks = new System.Windows.Forms.Label();
            this.pnlPaidReceived = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.txtTaxAmount = new System.Windows.Forms.TextBox();
            this.btnParcelAdd = new System.Windows.Forms.Button();
            this.lblKasarAmount = new System.Windows.Forms.Label();
            this.txtKasarAmount = new System.Windows.Forms.TextBox();
            this.txtPaidAmount = new System.Windows.Forms.TextBox();
            this.lblPaidAmount = new System.Windows.Forms.Label();
            this.txtBalanceAmount = new System.Windows.Forms.TextBox();
            this.lblParcelChg = new System.Windows.Forms.Label();
            this.lblTotalAmt = new System.Windows.Forms.Label();
            this.txtTotalAmount = new System.Windows.Forms.TextBox();
            this.lblBalanceAmt = new System.Windows.Forms.Label();
            this.txtParcelCharge = new System.Windows.Forms.TextBox();
            this.txtRemarks = new System.Windows.Forms.TextBox();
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
            this.chkPrintClosingBalance = new System.Windows.Forms.CheckBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.btnSendSMS = new System.Windows.Forms.Button();
            this.cmPrint = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmPrintAll = new System.Windows.Forms.ToolStripMenuItem();
            this.cmPrintThisKOT = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlBarcodeDetail = new System.Windows.Forms.Panel();
            this.label13 = new System.Windows.Forms.Label();
            this.txtTotalBarcode = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtTotalAmountB = new System.Windows.Forms.TextBox();
            this.txtTotalQtyB = new System.Windows.Forms.TextBox();
            this.txtTotalBoxB = new System.Windows.Forms.TextBox();
            this.txtItemNameFilter = new System.Windows.Forms.TextBox();
            this.txtDesignFilter = new System.Windows.Forms.TextBox();
            this.btnGetSubDetails = new System.Windows.Forms.Button();
            this.btnSubDetailsSave = new System.Windows.Forms.Button();
            this.btnSubDetailsClose = new System.Windows.Forms.Button();
            this.txtBarcode = new System.Windows.Forms.TextBox();
            this.grdBarcode = new System.Windows.Forms.DataGridView();
            this.gcNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcQtyB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTotalQtyB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcLaborB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcAmountB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDeleteS = new System.Windows.Forms.DataGridViewImageColumn();
            this.imgSubDetail = new System.Windows.Forms.PictureBox();
            this.lblSubDetail = new System.Windows.Forms.Label();
            this.cmSendWhatsApp = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuSMS = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuPDF = new System.Windows.Forms.ToolStripMenuItem();
            this.btnWhatsapp = new System.Windows.Forms.Button();
            this.pnlSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSearch)).BeginInit();
            this.pnlMain.SuspendLayout();
            this.pnlParcel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgParcelCharge)).BeginInit();
            this.panel2.SuspendLayout();
            this.pnlBranchTransfer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdHistory)).BeginInit();
            this.gbOpening.SuspendLayout();
            this.gbDetails.SuspendLayout();
            this.pnlItemStock.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdItemStock)).BeginInit();
            this.pnlSearchItem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgClosePnlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdItemSearch)).BeginInit();
            this.pnlDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetails)).BeginInit();
            this.pnlPaidReceivedSilver.SuspendLayout();
            this.gbClosing.SuspendLayout();
            this.pnlPaidReceived.SuspendLayout();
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
            this.pnlBarcodeDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdBarcode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSubDetail)).BeginInit();
            this.cmSendWhatsApp.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlSearch
            // 
            this.pnlSearch.BackColor = System.Drawing.Color.Transparent;
            this.pnlSearch.Collapse = true;
            this.pnlSearch.Controls.Add(this.cmbNoSearch);
            this.pnlSearch.Controls.Add(this.lblNoSrch);
            this.pnlSearch.Controls.Add(this.lblNameSrch);
            this.pnlSearch.Controls.Add(this.lblToDateSrch);
            this.pnlSearch.Controls.Add(this.lblFromDateSrch);
            this.pnlSearch.Controls.Add(this.dtpFromDate);
            this.pnlSearch.Controls.Add(this.cmbAccTypeSearch);
            this.pnlSearch.Controls.Add(this.lblGroupSearch);
            this.pnlSearch.Controls.Add(this.dtpToDate);
            this.pnlSearch.Controls.Add(this.cmbNameSearch);
            this.pnlSearch.Controls.Add(this.grdSearch);
            this.pnlSearch.Controls.Add(this.btnSearch);
            this.pnlSearch.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.pnlSearch.HeaderImage = null;
            this.pnlSearch.HeaderText = "Search";
            this.pnlSearch.HeaderTextColor = System.Drawing.Color.Black;
            this.pnlSearch.Location = new System.Drawing.Point(3, 26);
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.Size = new System.Drawing.Size(1156, 27);
            this.pnlSearch.TabIndex = 5;
            this.pnlSearch.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlSearch_Paint);
            // 
            // cmbNoSearch
            // 
            this.cmbNoSearch.FormattingEnabled = true;
            this.cmbNoSearch.Location = new System.Drawing.Point(745, 28);
            this.cmbNoSearch.Name = "cmbNoSearch";
            this.cmbNoSearch.Size = new System.Drawing.Size(65, 21);
            this.cmbNoSearch.TabIndex = 2;
            this.cmbNoSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbNameSearch_KeyDown);
            // 
            // lblNoSrch
            // 
            this.lblNoSrch.AutoSize = true;
            this.lblNoSrch.Location = new System.Drawing.Point(710, 31);
            this.lblNoSrch.Name = "lblNoSrch";
            this.lblNoSrch.Size = new System.Drawing.Size(27, 13);
            this.lblNoSrch.TabIndex = 223;
            this.lblNoSrch.Text = "No :";
            this.lblNoSrch.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblNameSrch
            // 
            this.lblNameSrch.AutoSize = true;
            this.lblNameSrch.Location = new System.Drawing.Point(276, 31);
            this.lblNameSrch.Name = "lblNameSrch";
            this.lblNameSrch.Size = new System.Drawing.Size(41, 13);
            this.lblNameSrch.TabIndex = 219;
            this.lblNameSrch.Text = "Name :";
            this.lblNameSrch.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblToDateSrch
            // 
            this.lblToDateSrch.AutoSize = true;
            this.lblToDateSrch.Location = new System.Drawing.Point(276, 58);
            this.lblToDateSrch.Name = "lblToDateSrch";
            this.lblToDateSrch.Size = new System.Drawing.Size(26, 13);
            this.lblToDateSrch.TabIndex = 218;
            this.lblToDateSrch.Text = "To :";
            this.lblToDateSrch.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblFromDateSrch
            // 
            this.lblFromDateSrch.AutoSize = true;
            this.lblFromDateSrch.Location = new System.Drawing.Point(17, 58);
            this.lblFromDateSrch.Name = "lblFromDateSrch";
            this.lblFromDateSrch.Size = new System.Drawing.Size(36, 13);
            this.lblFromDateSrch.TabIndex = 217;
            this.lblFromDateSrch.Text = "From :";
            this.lblFromDateSrch.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.CustomFormat = "dd/MM/yyyy";
            this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDate.Location = new System.Drawing.Point(92, 55);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.ShowCheckBox = true;
            this.dtpFromDate.Size = new System.Drawing.Size(153, 20);
            this.dtpFromDate.TabIndex = 3;
            this.dtpFromDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbNameSearch_KeyDown);
            // 
            // cmbAccTypeSearch
            // 
            this.cmbAccTypeSearch.FormattingEnabled = true;
            this.cmbAccTypeSearch.Location = new System.Drawing.Point(92, 28);
            this.cmbAccTypeSearch.Name = "cmbAccTypeSearch";
            this.cmbAccTypeSearch.Size = new System.Drawing.Size(153, 21);
            this.cmbAccTypeSearch.TabIndex = 0;
            this.cmbAccTypeSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbNameSearch_KeyDown);
            this.cmbAccTypeSearch.Leave += new System.EventHandler(this.cmbAccTypeSearch_Leave);
            // 
            // lblGroupSearch
            // 
            this.lblGroupSearch.AutoSize = true;
            this.lblGroupSearch.Location = new System.Drawing.Point(17, 31);
            this.lblGroupSearch.Name = "lblGroupSearch";
            this.lblGroupSearch.Size = new System.Drawing.Size(42, 13);
            this.lblGroupSearch.TabIndex = 216;
            this.lblGroupSearch.Text = "Group :";
            this.lblGroupSearch.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // dtpToDate
            // 
            this.dtpToDate.CustomFormat = "dd/MM/yyyy";
            this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDate.Location = new System.Drawing.Point(354, 55);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.ShowCheckBox = true;
            this.dtpToDate.Size = new System.Drawing.Size(153, 20);
            this.dtpToDate.TabIndex = 4;
            this.dtpToDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbNameSearch_KeyDown);
            // 
            // cmbNameSearch
            // 
            this.cmbNameSearch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbNameSearch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbNameSearch.FormattingEnabled = true;
            this.cmbNameSearch.Location = new System.Drawing.Point(354, 28);
            this.cmbNameSearch.Name = "cmbNameSearch";
            this.cmbNameSearch.Size = new System.Drawing.Size(338, 21);
            this.cmbNameSearch.TabIndex = 1;
            this.cmbNameSearch.Tag = "";
            this.cmbNameSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbNameSearch_KeyDown);
            this.cmbNameSearch.Leave += new System.EventHandler(this.cmbNameSearch_Leave);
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
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdSearch.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grdSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdSearch.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcEdit,
            this.gcDeleteSearch,
            this.gcBillID,
            this.gcBillNoSearch,
            this.gcBillDate,
            this.gcAccID,
            this.gcNameSearch,
            this.gcTotalAmountSearch,
            this.gcQtyTotal,
            this.gcIsEditS,
            this.gcPrint});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdSearch.DefaultCellStyle = dataGridViewCellStyle3;
            this.grdSearch.Location = new System.Drawing.Point(10, 87);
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
            this.grdSearch.Size = new System.Drawing.Size(1137, 306);
            this.grdSearch.TabIndex = 1;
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
            // gcDeleteSearch
            // 
            this.gcDeleteSearch.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDeleteSearch.FillWeight = 20F;
            this.gcDeleteSearch.HeaderText = "";
            this.gcDeleteSearch.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.gcDeleteSearch.Name = "gcDeleteSearch";
            this.gcDeleteSearch.ReadOnly = true;
            this.gcDeleteSearch.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.gcDeleteSearch.Width = 25;
            // 
            // gcBillID
            // 
            this.gcBillID.DataPropertyName = "BillID";
            this.gcBillID.HeaderText = "BillID";
            this.gcBillID.Name = "gcBillID";
            this.gcBillID.ReadOnly = true;
            this.gcBillID.Visible = false;
            // 
            // gcBillNoSearch
            // 
            this.gcBillNoSearch.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcBillNoSearch.DataPropertyName = "BillNo";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcBillNoSearch.DefaultCellStyle = dataGridViewCellStyle5;
            this.gcBillNoSearch.HeaderText = "Bill No";
            this.gcBillNoSearch.MinimumWidth = 80;
            this.gcBillNoSearch.Name = "gcBillNoSearch";
            this.gcBillNoSearch.ReadOnly = true;
            this.gcBillNoSearch.Width = 80;
            // 
            // gcBillDate
            // 
            this.gcBillDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcBillDate.DataPropertyName = "BillDate";
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle6.Format = "dd/MM/yyyy";
            dataGridViewCellStyle6.NullValue = null;
            this.gcBillDate.DefaultCellStyle = dataGridViewCellStyle6;
            this.gcBillDate.HeaderText = "BillDate";
            this.gcBillDate.Name = "gcBillDate";
            this.gcBillDate.ReadOnly = true;
            // 
            // gcAccID
            // 
            this.gcAccID.DataPropertyName = "AccID";
            this.gcAccID.HeaderText = "AccID";
            this.gcAccID.Name = "gcAccID";
            this.gcAccID.ReadOnly = true;
            this.gcAccID.Visible = false;
            // 
            // gcNameSearch
            // 
            this.gcNameSearch.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcNameSearch.DataPropertyName = "Name";
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcNameSearch.DefaultCellStyle = dataGridViewCellStyle7;
            this.gcNameSearch.HeaderText = "Name";
            this.gcNameSearch.MinimumWidth = 150;
            this.gcNameSearch.Name = "gcNameSearch";
            this.gcNameSearch.ReadOnly = true;
            // 
            // gcTotalAmountSearch
            // 
            this.gcTotalAmountSearch.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcTotalAmountSearch.DataPropertyName = "TotalAmount";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle8.NullValue = null;
            this.gcTotalAmountSearch.DefaultCellStyle = dataGridViewCellStyle8;
            this.gcTotalAmountSearch.HeaderText = "Total Amount";
            this.gcTotalAmountSearch.MinimumWidth = 50;
            this.gcTotalAmountSearch.Name = "gcTotalAmountSearch";
            this.gcTotalAmountSearch.ReadOnly = true;
            this.gcTotalAmountSearch.Width = 120;
            // 
            // gcQtyTotal
            // 
            this.gcQtyTotal.DataPropertyName = "TotalQty";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcQtyTotal.DefaultCellStyle = dataGridViewCellStyle9;
            this.gcQtyTotal.HeaderText = "TotalQty";
            this.gcQtyTotal.Name = "gcQtyTotal";
            this.gcQtyTotal.ReadOnly = true;
            // 
            // gcIsEditS
            // 
            this.gcIsEditS.DataPropertyName = "IsEdit";
            this.gcIsEditS.HeaderText = "IsEdit";
            this.gcIsEditS.Name = "gcIsEditS";
            this.gcIsEditS.ReadOnly = true;
            this.gcIsEditS.Visible = false;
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
            this.btnSearch.Location = new System.Drawing.Point(961, 50);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 5;
            this.btnSearch.Tag = "3";
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.btnSearch.MouseHover += new System.EventHandler(this.btnSearch_MouseHover);
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.pnlParcel);
            this.pnlMain.Controls.Add(this.pnlBranchTransfer);
            this.pnlMain.Controls.Add(this.chkJangad);
            this.pnlMain.Controls.Add(this.grdHistory);
            this.pnlMain.Controls.Add(this.gbOpening);
            this.pnlMain.Controls.Add(this.btnAddCustomer);
            this.pnlMain.Controls.Add(this.dtpDate);
            this.pnlMain.Controls.Add(this.cmbName);
            this.pnlMain.Controls.Add(this.lblDate);
            this.pnlMain.Controls.Add(this.txtPhone);
            this.pnlMain.Controls.Add(this.cmbAccountType);
            this.pnlMain.Controls.Add(this.txtNo);
            this.pnlMain.Controls.Add(this.lblName);
            this.pnlMain.Controls.Add(this.lblPhone);
            this.pnlMain.Controls.Add(this.lblGroup);
            this.pnlMain.Controls.Add(this.lblNo);
            this.pnlMain.Controls.Add(this.btnCancel);
            this.pnlMain.Controls.Add(this.btnSave);
            this.pnlMain.Controls.Add(this.gbDetails);
            this.pnlMain.Controls.Add(this.pnlPaidReceivedSilver);
            this.pnlMain.Location = new System.Drawing.Point(5, 55);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1154, 665);
            this.pnlMain.TabIndex = 1;
            this.pnlMain.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMain_Paint);
            // 
            // pnlParcel
            // 
            this.pnlParcel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlParcel.Controls.Add(this.imgParcelCharge);
            this.pnlParcel.Controls.Add(this.lblParcelChargeTitle);
            this.pnlParcel.Controls.Add(this.btnParcelSave);
            this.pnlParcel.Controls.Add(this.panel2);
            this.pnlParcel.Controls.Add(this.btnParcelClose);
            this.pnlParcel.Location = new System.Drawing.Point(337, 431);
            this.pnlParcel.Name = "pnlParcel";
            this.pnlParcel.Size = new System.Drawing.Size(243, 140);
            this.pnlParcel.TabIndex = 1;
            this.pnlParcel.Visible = false;
            // 
            // imgParcelCharge
            // 
            this.imgParcelCharge.BackgroundImage = global::FentaNia.LanvaRio.Properties.Resources.TitleBar;
            this.imgParcelCharge.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgParcelCharge.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.imgParcelCharge.Location = new System.Drawing.Point(214, 1);
            this.imgParcelCharge.Margin = new System.Windows.Forms.Padding(0);
            this.imgParcelCharge.Name = "imgParcelCharge";
            this.imgParcelCharge.Size = new System.Drawing.Size(23, 21);
            this.imgParcelCharge.TabIndex = 66;
            this.imgParcelCharge.TabStop = false;
            this.imgParcelCharge.Click += new System.EventHandler(this.imgParcelCharge_Click);
            // 
            // lblParcelChargeTitle
            // 
            this.lblParcelChargeTitle.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParcelChargeTitle.ForeColor = System.Drawing.Color.White;
            this.lblParcelChargeTitle.Image = ((System.Drawing.Image)(resources.GetObject("lblParcelChargeTitle.Image")));
            this.lblParcelChargeTitle.Location = new System.Drawing.Point(1, 1);
            this.lblParcelChargeTitle.Name = "lblParcelChargeTitle";
            this.lblParcelChargeTitle.Size = new System.Drawing.Size(240, 21);
            this.lblParcelChargeTitle.TabIndex = 65;
            this.lblParcelChargeTitle.Text = "Parcel Charge";
            this.lblParcelChargeTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnParcelSave
            // 
            this.btnParcelSave.Location = new System.Drawing.Point(13, 111);
            this.btnParcelSave.Name = "btnParcelSave";
            this.btnParcelSave.Size = new System.Drawing.Size(95, 23);
            this.btnParcelSave.TabIndex = 5;
            this.btnParcelSave.Tag = "*";
            this.btnParcelSave.Text = "Save";
            this.btnParcelSave.UseVisualStyleBackColor = true;
            this.btnParcelSave.Click += new System.EventHandler(this.btnParcelSave_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lblParcelCharge);
            this.panel2.Controls.Add(this.lblParcelRate);
            this.panel2.Controls.Add(this.lblParcelWeight);
            this.panel2.Controls.Add(this.txtParcelChargeP);
            this.panel2.Controls.Add(this.txtParcelWt);
            this.panel2.Controls.Add(this.txtParcelRate);
            this.panel2.Location = new System.Drawing.Point(6, 24);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(231, 81);
            this.panel2.TabIndex = 0;
            // 
            // lblParcelCharge
            // 
            this.lblParcelCharge.Location = new System.Drawing.Point(3, 55);
            this.lblParcelCharge.Name = "lblParcelCharge";
            this.lblParcelCharge.Size = new System.Drawing.Size(107, 20);
            this.lblParcelCharge.TabIndex = 148;
            this.lblParcelCharge.Text = "Parcel Charge";
            this.lblParcelCharge.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblParcelRate
            // 
            this.lblParcelRate.Location = new System.Drawing.Point(3, 29);
            this.lblParcelRate.Name = "lblParcelRate";
            this.lblParcelRate.Size = new System.Drawing.Size(120, 20);
            this.lblParcelRate.TabIndex = 147;
            this.lblParcelRate.Text = "Parcel Rate";
            this.lblParcelRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblParcelWeight
            // 
            this.lblParcelWeight.Location = new System.Drawing.Point(3, 3);
            this.lblParcelWeight.Name = "lblParcelWeight";
            this.lblParcelWeight.Size = new System.Drawing.Size(122, 20);
            this.lblParcelWeight.TabIndex = 145;
            this.lblParcelWeight.Text = "Parcel Qty";
            this.lblParcelWeight.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtParcelChargeP
            // 
            this.txtParcelChargeP.Enabled = false;
            this.txtParcelChargeP.Location = new System.Drawing.Point(129, 55);
            this.txtParcelChargeP.Name = "txtParcelChargeP";
            this.txtParcelChargeP.ReadOnly = true;
            this.txtParcelChargeP.Size = new System.Drawing.Size(78, 20);
            this.txtParcelChargeP.TabIndex = 3;
            this.txtParcelChargeP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtParcelWt
            // 
            this.txtParcelWt.Location = new System.Drawing.Point(129, 4);
            this.txtParcelWt.Name = "txtParcelWt";
            this.txtParcelWt.Size = new System.Drawing.Size(78, 20);
            this.txtParcelWt.TabIndex = 0;
            this.txtParcelWt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtParcelWt.TextChanged += new System.EventHandler(this.txtParcelWt_TextChanged);
            this.txtParcelWt.Enter += new System.EventHandler(this.txtParcelWt_Enter);
            this.txtParcelWt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForInt);
            this.txtParcelWt.Leave += new System.EventHandler(this.txtParcelWt_Leave);
            // 
            // txtParcelRate
            // 
            this.txtParcelRate.Location = new System.Drawing.Point(129, 29);
            this.txtParcelRate.Name = "txtParcelRate";
            this.txtParcelRate.Size = new System.Drawing.Size(78, 20);
            this.txtParcelRate.TabIndex = 1;
            this.txtParcelRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtParcelRate.TextChanged += new System.EventHandler(this.txtParcelRate_TextChanged);
            this.txtParcelRate.Enter += new System.EventHandler(this.txtParcelRate_Enter);
            this.txtParcelRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForTwoDigit);
            this.txtParcelRate.Leave += new System.EventHandler(this.txtParcelRate_Leave);
            // 
            // btnParcelClose
            // 
            this.btnParcelClose.Location = new System.Drawing.Point(136, 111);
            this.btnParcelClose.Name = "btnParcelClose";
            this.btnParcelClose.Size = new System.Drawing.Size(92, 23);
            this.btnParcelClose.TabIndex = 6;
            this.btnParcelClose.Tag = "*";
            this.btnParcelClose.Text = "Close";
            this.btnParcelClose.UseVisualStyleBackColor = true;
            this.btnParcelClose.Click += new System.EventHandler(this.button3_Click);
            // 
            // pnlBranchTransfer
            // 
            this.pnlBranchTransfer.Controls.Add(this.label3);
            this.pnlBranchTransfer.Controls.Add(this.cmbBTNo);
            this.pnlBranchTransfer.Location = new System.Drawing.Point(6, 85);
            this.pnlBranchTransfer.Name = "pnlBranchTransfer";
            this.pnlBranchTransfer.Size = new System.Drawing.Size(353, 46);
            this.pnlBranchTransfer.TabIndex = 4;
            this.pnlBranchTransfer.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(38, 13);
            this.label3.TabIndex = 113;
            this.label3.Text = "BT No";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbBTNo
            // 
            this.cmbBTNo.DropDownHeight = 150;
            this.cmbBTNo.FormattingEnabled = true;
            this.cmbBTNo.IntegralHeight = false;
            this.cmbBTNo.Location = new System.Drawing.Point(90, 4);
            this.cmbBTNo.Name = "cmbBTNo";
            this.cmbBTNo.Size = new System.Drawing.Size(149, 21);
            this.cmbBTNo.TabIndex = 0;
            this.cmbBTNo.Tag = "!";
            this.cmbBTNo.Leave += new System.EventHandler(this.cmbBTNo_Leave);
            // 
            // chkJangad
            // 
            this.chkJangad.AutoSize = true;
            this.chkJangad.Location = new System.Drawing.Point(98, 110);
            this.chkJangad.Name = "chkJangad";
            this.chkJangad.Size = new System.Drawing.Size(61, 17);
            this.chkJangad.TabIndex = 223;
            this.chkJangad.Text = "Jangad";
            this.chkJangad.UseVisualStyleBackColor = true;
            // 
            // grdHistory
            // 
            this.grdHistory.AllowUserToAddRows = false;
            this.grdHistory.AllowUserToDeleteRows = false;
            this.grdHistory.AllowUserToResizeColumns = false;
            this.grdHistory.AllowUserToResizeRows = false;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdHistory.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.grdHistory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdHistory.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcRefID,
            this.gcRefType,
            this.gcDate,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.gcColor,
            this.gcPrintHistory});
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdHistory.DefaultCellStyle = dataGridViewCellStyle12;
            this.grdHistory.Location = new System.Drawing.Point(594, 4);
            this.grdHistory.Name = "grdHistory";
            this.grdHistory.ReadOnly = true;
            this.grdHistory.RowHeadersVisible = false;
            this.grdHistory.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.grdHistory.Size = new System.Drawing.Size(425, 131);
            this.grdHistory.TabIndex = 5;
            this.grdHistory.TabStop = false;
            this.grdHistory.Visible = false;
            this.grdHistory.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdHistory_CellDoubleClick);
            // 
            // gcRefID
            // 
            this.gcRefID.DataPropertyName = "RefID";
            this.gcRefID.HeaderText = "RefID";
            this.gcRefID.Name = "gcRefID";
            this.gcRefID.ReadOnly = true;
            this.gcRefID.Visible = false;
            // 
            // gcRefType
            // 
            this.gcRefType.DataPropertyName = "RefType";
            this.gcRefType.HeaderText = "RefType";
            this.gcRefType.Name = "gcRefType";
            this.gcRefType.ReadOnly = true;
            this.gcRefType.Visible = false;
            // 
            // gcDate
            // 
            this.gcDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDate.DataPropertyName = "Date";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcDate.DefaultCellStyle = dataGridViewCellStyle13;
            this.gcDate.HeaderText = "Date";
            this.gcDate.Name = "gcDate";
            this.gcDate.ReadOnly = true;
            this.gcDate.Width = 90;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn2.DataPropertyName = "Cash";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle14.NullValue = null;
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle14;
            this.dataGridViewTextBoxColumn2.FillWeight = 181.8182F;
            this.dataGridViewTextBoxColumn2.HeaderText = "Amount";
            this.dataGridViewTextBoxColumn2.MinimumWidth = 56;
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 56;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn3.DataPropertyName = "Narration";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle15;
            this.dataGridViewTextBoxColumn3.FillWeight = 18.18182F;
            this.dataGridViewTextBoxColumn3.HeaderText = "Narration";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // gcColor
            // 
            this.gcColor.DataPropertyName = "Color";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            this.gcColor.DefaultCellStyle = dataGridViewCellStyle16;
            this.gcColor.HeaderText = "Color";
            this.gcColor.Name = "gcColor";
            this.gcColor.ReadOnly = true;
            this.gcColor.Visible = false;
            // 
            // gcPrintHistory
            // 
            this.gcPrintHistory.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPrintHistory.HeaderText = "";
            this.gcPrintHistory.Image = global::FentaNia.LanvaRio.Properties.Resources.print;
            this.gcPrintHistory.Name = "gcPrintHistory";
            this.gcPrintHistory.ReadOnly = true;
            this.gcPrintHistory.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.gcPrintHistory.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.gcPrintHistory.Width = 25;
            // 
            // gbOpening
            // 
            this.gbOpening.Controls.Add(this.lblOpeningCashCrDb);
            this.gbOpening.Controls.Add(this.lblOpeningCash);
            this.gbOpening.Location = new System.Drawing.Point(380, 48);
            this.gbOpening.Name = "gbOpening";
            this.gbOpening.Size = new System.Drawing.Size(205, 35);
            this.gbOpening.TabIndex = 221;
            this.gbOpening.TabStop = false;
            // 
            // lblOpeningCashCrDb
            // 
            this.lblOpeningCashCrDb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOpeningCashCrDb.Location = new System.Drawing.Point(48, 14);
            this.lblOpeningCashCrDb.Name = "lblOpeningCashCrDb";
            this.lblOpeningCashCrDb.Size = new System.Drawing.Size(151, 18);
            this.lblOpeningCashCrDb.TabIndex = 151;
            this.lblOpeningCashCrDb.Text = "CrDb";
            this.lblOpeningCashCrDb.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblOpeningCash
            // 
            this.lblOpeningCash.AutoSize = true;
            this.lblOpeningCash.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOpeningCash.Location = new System.Drawing.Point(7, 14);
            this.lblOpeningCash.Name = "lblOpeningCash";
            this.lblOpeningCash.Size = new System.Drawing.Size(35, 13);
            this.lblOpeningCash.TabIndex = 149;
            this.lblOpeningCash.Text = "Cash";
            // 
            // btnAddCustomer
            // 
            this.btnAddCustomer.Image = global::FentaNia.LanvaRio.Properties.Resources.AddOnTheFly_Icon;
            this.btnAddCustomer.Location = new System.Drawing.Point(335, 55);
            this.btnAddCustomer.Name = "btnAddCustomer";
            this.btnAddCustomer.Size = new System.Drawing.Size(24, 21);
            this.btnAddCustomer.TabIndex = 3;
            this.btnAddCustomer.TabStop = false;
            this.btnAddCustomer.UseVisualStyleBackColor = true;
            this.btnAddCustomer.Click += new System.EventHandler(this.btnAddCustomer_Click);
            // 
            // dtpDate
            // 
            this.dtpDate.CustomFormat = "dd/MM/yyyy hh:mm tt";
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDate.Location = new System.Drawing.Point(223, 2);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(178, 20);
            this.dtpDate.TabIndex = 0;
            this.dtpDate.Leave += new System.EventHandler(this.dtpDate_Leave);
            // 
            // cmbName
            // 
            this.cmbName.FormattingEnabled = true;
            this.cmbName.Location = new System.Drawing.Point(96, 56);
            this.cmbName.Name = "cmbName";
            this.cmbName.Size = new System.Drawing.Size(235, 21);
            this.cmbName.TabIndex = 2;
            this.cmbName.Tag = "!";
            this.cmbName.Enter += new System.EventHandler(this.cmbName_Enter);
            this.cmbName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbName_KeyUp);
            this.cmbName.Leave += new System.EventHandler(this.cmbName_Leave);
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(162, 5);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(30, 13);
            this.lblDate.TabIndex = 117;
            this.lblDate.Text = "Date";
            this.lblDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtPhone
            // 
            this.txtPhone.Enabled = false;
            this.txtPhone.Location = new System.Drawing.Point(96, 85);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.ReadOnly = true;
            this.txtPhone.Size = new System.Drawing.Size(234, 20);
            this.txtPhone.TabIndex = 5;
            // 
            // cmbAccountType
            // 
            this.cmbAccountType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAccountType.FormattingEnabled = true;
            this.cmbAccountType.Location = new System.Drawing.Point(96, 28);
            this.cmbAccountType.Name = "cmbAccountType";
            this.cmbAccountType.Size = new System.Drawing.Size(235, 21);
            this.cmbAccountType.TabIndex = 1;
            this.cmbAccountType.Tag = "!";
            this.cmbAccountType.Leave += new System.EventHandler(this.cmbAccountType_Leave);
            // 
            // txtNo
            // 
            this.txtNo.Enabled = false;
            this.txtNo.Location = new System.Drawing.Point(96, 2);
            this.txtNo.MaxLength = 10;
            this.txtNo.MinimumSize = new System.Drawing.Size(10, 4);
            this.txtNo.Name = "txtNo";
            this.txtNo.ReadOnly = true;
            this.txtNo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtNo.Size = new System.Drawing.Size(60, 20);
            this.txtNo.TabIndex = 0;
            this.txtNo.Tag = "!";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(9, 60);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(35, 13);
            this.lblName.TabIndex = 112;
            this.lblName.Text = "Name";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPhone
            // 
            this.lblPhone.AutoSize = true;
            this.lblPhone.Location = new System.Drawing.Point(9, 89);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(38, 13);
            this.lblPhone.TabIndex = 111;
            this.lblPhone.Text = "Phone";
            this.lblPhone.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblGroup
            // 
            this.lblGroup.AutoSize = true;
            this.lblGroup.Location = new System.Drawing.Point(9, 32);
            this.lblGroup.Name = "lblGroup";
            this.lblGroup.Size = new System.Drawing.Size(36, 13);
            this.lblGroup.TabIndex = 110;
            this.lblGroup.Text = "Group";
            this.lblGroup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblNo
            // 
            this.lblNo.AutoSize = true;
            this.lblNo.Location = new System.Drawing.Point(9, 6);
            this.lblNo.Name = "lblNo";
            this.lblNo.Size = new System.Drawing.Size(27, 13);
            this.lblNo.TabIndex = 0;
            this.lblNo.Text = " No.";
            this.lblNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnCancel
            // 
            this.btnCancel.CausesValidation = false;
            this.btnCancel.Location = new System.Drawing.Point(701, 634);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(95, 23);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(600, 634);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(95, 23);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // gbDetails
            // 
            this.gbDetails.Controls.Add(this.txtTotalLess);
            this.gbDetails.Controls.Add(this.txtTotalGross);
            this.gbDetails.Controls.Add(this.pnlItemStock);
            this.gbDetails.Controls.Add(this.pnlSearchItem);
            this.gbDetails.Controls.Add(this.txtTotalQty);
            this.gbDetails.Controls.Add(this.lblTotalWeight);
            this.gbDetails.Controls.Add(this.txtTotalNet);
            this.gbDetails.Controls.Add(this.lblTotalAmount);
            this.gbDetails.Controls.Add(this.txtTotalAmt);
            this.gbDetails.Controls.Add(this.pnlDetail);
            this.gbDetails.Controls.Add(this.grdDetails);
            this.gbDetails.Location = new System.Drawing.Point(6, 131);
            this.gbDetails.Name = "gbDetails";
            this.gbDetails.Size = new System.Drawing.Size(1139, 288);
            this.gbDetails.TabIndex = 5;
            this.gbDetails.TabStop = false;
            // 
            // txtTotalLess
            // 
            this.txtTotalLess.Enabled = false;
            this.txtTotalLess.Location = new System.Drawing.Point(419, 262);
            this.txtTotalLess.Name = "txtTotalLess";
            this.txtTotalLess.ReadOnly = true;
            this.txtTotalLess.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTotalLess.Size = new System.Drawing.Size(76, 20);
            this.txtTotalLess.TabIndex = 239;
            this.txtTotalLess.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTotalGross
            // 
            this.txtTotalGross.Enabled = false;
            this.txtTotalGross.Location = new System.Drawing.Point(341, 262);
            this.txtTotalGross.Name = "txtTotalGross";
            this.txtTotalGross.ReadOnly = true;
            this.txtTotalGross.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTotalGross.Size = new System.Drawing.Size(76, 20);
            this.txtTotalGross.TabIndex = 238;
            this.txtTotalGross.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // pnlItemStock
            // 
            this.pnlItemStock.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlItemStock.Controls.Add(this.grdItemStock);
            this.pnlItemStock.Controls.Add(this.label17);
            this.pnlItemStock.Controls.Add(this.txtItemStockTotal);
            this.pnlItemStock.Location = new System.Drawing.Point(6, 98);
            this.pnlItemStock.Name = "pnlItemStock";
            this.pnlItemStock.Size = new System.Drawing.Size(333, 136);
            this.pnlItemStock.TabIndex = 225;
            this.pnlItemStock.Visible = false;
            // 
            // grdItemStock
            // 
            this.grdItemStock.AllowUserToAddRows = false;
            this.grdItemStock.AllowUserToDeleteRows = false;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdItemStock.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle18;
            this.grdItemStock.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdItemStock.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcItemTouch,
            this.gcItemGross,
            this.Qty,
            this.gcItemStockColor});
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle21.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle21.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle21.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle21.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdItemStock.DefaultCellStyle = dataGridViewCellStyle21;
            this.grdItemStock.Location = new System.Drawing.Point(6, 5);
            this.grdItemStock.Name = "grdItemStock";
            this.grdItemStock.ReadOnly = true;
            this.grdItemStock.RowHeadersVisible = false;
            this.grdItemStock.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdItemStock.Size = new System.Drawing.Size(319, 125);
            this.grdItemStock.TabIndex = 1;
            this.grdItemStock.TabStop = false;
            // 
            // gcItemTouch
            // 
            this.gcItemTouch.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcItemTouch.DataPropertyName = "ItemName";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle24.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle24.Format = "N2";
            dataGridViewCellStyle24.NullValue = null;
            this.gcItemTouch.DefaultCellStyle = dataGridViewCellStyle24;
            this.gcItemTouch.HeaderText = "Item Name";
            this.gcItemTouch.Name = "gcItemTouch";
            this.gcItemTouch.ReadOnly = true;
            // 
            // gcItemGross
            // 
            this.gcItemGross.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcItemGross.DataPropertyName = "Gross";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle25.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle25.NullValue = null;
            this.gcItemGross.DefaultCellStyle = dataGridViewCellStyle25;
            this.gcItemGross.HeaderText = "Wt/Box";
            this.gcItemGross.MinimumWidth = 80;
            this.gcItemGross.Name = "gcItemGross";
            this.gcItemGross.ReadOnly = true;
            this.gcItemGross.Width = 80;
            // 
            // Qty
            // 
            this.Qty.DataPropertyName = "Qty";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Qty.DefaultCellStyle = dataGridViewCellStyle26;
            this.Qty.HeaderText = "Qty";
            this.Qty.Name = "Qty";
            this.Qty.ReadOnly = true;
            // 
            // gcItemStockColor
            // 
            this.gcItemStockColor.DataPropertyName = "Color";
            dataGridViewCellStyle27.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcItemStockColor.DefaultCellStyle = dataGridViewCellStyle27;
            this.gcItemStockColor.HeaderText = "Color";
            this.gcItemStockColor.Name = "gcItemStockColor";
            this.gcItemStockColor.ReadOnly = true;
            this.gcItemStockColor.Visible = false;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(17, 140);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(31, 13);
            this.label17.TabIndex = 3;
            this.label17.Text = "Total";
            // 
            // txtItemStockTotal
            // 
            this.txtItemStockTotal.Enabled = false;
            this.txtItemStockTotal.Location = new System.Drawing.Point(116, 137);
            this.txtItemStockTotal.Name = "txtItemStockTotal";
            this.txtItemStockTotal.ReadOnly = true;
            this.txtItemStockTotal.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtItemStockTotal.Size = new System.Drawing.Size(93, 20);
            this.txtItemStockTotal.TabIndex = 4;
            this.txtItemStockTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // pnlSearchItem
            // 
            this.pnlSearchItem.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlSearchItem.Controls.Add(this.imgClosePnlItem);
            this.pnlSearchItem.Controls.Add(this.lblItemSearch);
            this.pnlSearchItem.Controls.Add(this.txtItemName);
            this.pnlSearchItem.Controls.Add(this.grdItemSearch);
            this.pnlSearchItem.Controls.Add(this.label8);
            this.pnlSearchItem.Location = new System.Drawing.Point(344, 128);
            this.pnlSearchItem.Name = "pnlSearchItem";
            this.pnlSearchItem.Size = new System.Drawing.Size(401, 108);
            this.pnlSearchItem.TabIndex = 237;
            this.pnlSearchItem.Visible = false;
            // 
            // imgClosePnlItem
            // 
            this.imgClosePnlItem.BackgroundImage = global::FentaNia.LanvaRio.Properties.Resources.TitleBar;
            this.imgClosePnlItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgClosePnlItem.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.imgClosePnlItem.Location = new System.Drawing.Point(371, -1);
            this.imgClosePnlItem.Margin = new System.Windows.Forms.Padding(0);
            this.imgClosePnlItem.Name = "imgClosePnlItem";
            this.imgClosePnlItem.Size = new System.Drawing.Size(23, 21);
            this.imgClosePnlItem.TabIndex = 230;
            this.imgClosePnlItem.TabStop = false;
            // 
            // lblItemSearch
            // 
            this.lblItemSearch.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItemSearch.ForeColor = System.Drawing.Color.White;
            this.lblItemSearch.Image = ((System.Drawing.Image)(resources.GetObject("lblItemSearch.Image")));
            this.lblItemSearch.Location = new System.Drawing.Point(0, 0);
            this.lblItemSearch.Name = "lblItemSearch";
            this.lblItemSearch.Size = new System.Drawing.Size(432, 22);
            this.lblItemSearch.TabIndex = 181;
            this.lblItemSearch.Text = "Item Search";
            this.lblItemSearch.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtItemName
            // 
            this.txtItemName.Location = new System.Drawing.Point(86, 31);
            this.txtItemName.MaxLength = 12;
            this.txtItemName.Name = "txtItemName";
            this.txtItemName.Size = new System.Drawing.Size(306, 20);
            this.txtItemName.TabIndex = 1;
            this.txtItemName.Tag = "*";
            this.txtItemName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtItemName_KeyDown);
            this.txtItemName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtItemName_KeyPress);
            this.txtItemName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtItemName_KeyUp);
            // 
            // grdItemSearch
            // 
            this.grdItemSearch.AllowUserToAddRows = false;
            this.grdItemSearch.AllowUserToDeleteRows = false;
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle28.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle28.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle28.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle28.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle28.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.grdItemSearch.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle28;
            this.grdItemSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdItemSearch.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcItemNameSearch,
            this.gcItemID,
            this.gcCatID,
            this.gcCatType,
            this.dataGridViewTextBoxColumn1});
            this.grdItemSearch.Location = new System.Drawing.Point(6, 65);
            this.grdItemSearch.MultiSelect = false;
            this.grdItemSearch.Name = "grdItemSearch";
            this.grdItemSearch.ReadOnly = true;
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle29.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle29.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle29.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle29.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle29.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle29.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdItemSearch.RowHeadersDefaultCellStyle = dataGridViewCellStyle29;
            this.grdItemSearch.RowHeadersVisible = false;
            dataGridViewCellStyle32.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdItemSearch.RowsDefaultCellStyle = dataGridViewCellStyle32;
            this.grdItemSearch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdItemSearch.Size = new System.Drawing.Size(388, 176);
            this.grdItemSearch.TabIndex = 173;
            this.grdItemSearch.TabStop = false;
            this.grdItemSearch.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdItemSearch_CellDoubleClick);
            this.grdItemSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdItemSearch_KeyDown);
            // 
            // gcItemNameSearch
            // 
            this.gcItemNameSearch.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcItemNameSearch.DataPropertyName = "ItemName";
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle33.NullValue = null;
            this.gcItemNameSearch.DefaultCellStyle = dataGridViewCellStyle33;
            this.gcItemNameSearch.HeaderText = "Item Name";
            this.gcItemNameSearch.MinimumWidth = 30;
            this.gcItemNameSearch.Name = "gcItemNameSearch";
            this.gcItemNameSearch.ReadOnly = true;
            // 
            // gcItemID
            // 
            this.gcItemID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcItemID.DataPropertyName = "ItemID";
            this.gcItemID.HeaderText = "ItemID";
            this.gcItemID.Name = "gcItemID";
            this.gcItemID.ReadOnly = true;
            this.gcItemID.Visible = false;
            // 
            // gcCatID
            // 
            this.gcCatID.DataPropertyName = "CatID";
            this.gcCatID.HeaderText = "CatID";
            this.gcCatID.Name = "gcCatID";
            this.gcCatID.ReadOnly = true;
            this.gcCatID.Visible = false;
            // 
            // gcCatType
            // 
            this.gcCatType.DataPropertyName = "CatType";
            this.gcCatType.HeaderText = "CatType";
            this.gcCatType.Name = "gcCatType";
            this.gcCatType.ReadOnly = true;
            this.gcCatType.Visible = false;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "IsActive";
            this.dataGridViewTextBoxColumn1.HeaderText = "IsActive";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(11, 34);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(58, 13);
            this.label8.TabIndex = 173;
            this.label8.Text = "Item Name";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtTotalQty
            // 
            this.txtTotalQty.Enabled = false;
            this.txtTotalQty.Location = new System.Drawing.Point(575, 262);
            this.txtTotalQty.Name = "txtTotalQty";
            this.txtTotalQty.ReadOnly = true;
            this.txtTotalQty.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTotalQty.Size = new System.Drawing.Size(65, 20);
            this.txtTotalQty.TabIndex = 136;
            this.txtTotalQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTotalWeight
            // 
            this.lblTotalWeight.AutoSize = true;
            this.lblTotalWeight.Location = new System.Drawing.Point(286, 265);
            this.lblTotalWeight.Name = "lblTotalWeight";
            this.lblTotalWeight.Size = new System.Drawing.Size(31, 13);
            this.lblTotalWeight.TabIndex = 135;
            this.lblTotalWeight.Text = "Total";
            this.lblTotalWeight.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtTotalNet
            // 
            this.txtTotalNet.Enabled = false;
            this.txtTotalNet.Location = new System.Drawing.Point(498, 262);
            this.txtTotalNet.Name = "txtTotalNet";
            this.txtTotalNet.ReadOnly = true;
            this.txtTotalNet.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTotalNet.Size = new System.Drawing.Size(74, 20);
            this.txtTotalNet.TabIndex = 134;
            this.txtTotalNet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTotalAmount
            // 
            this.lblTotalAmount.AutoSize = true;
            this.lblTotalAmount.Location = new System.Drawing.Point(697, 265);
            this.lblTotalAmount.Name = "lblTotalAmount";
            this.lblTotalAmount.Size = new System.Drawing.Size(43, 13);
            this.lblTotalAmount.TabIndex = 133;
            this.lblTotalAmount.Text = "Amount";
            this.lblTotalAmount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtTotalAmt
            // 
            this.txtTotalAmt.Enabled = false;
            this.txtTotalAmt.Location = new System.Drawing.Point(765, 262);
            this.txtTotalAmt.Name = "txtTotalAmt";
            this.txtTotalAmt.ReadOnly = true;
            this.txtTotalAmt.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTotalAmt.Size = new System.Drawing.Size(61, 20);
            this.txtTotalAmt.TabIndex = 132;
            this.txtTotalAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // pnlDetail
            // 
            this.pnlDetail.Controls.Add(this.label18);
            this.pnlDetail.Controls.Add(this.txtLess);
            this.pnlDetail.Controls.Add(this.lblWeight);
            this.pnlDetail.Controls.Add(this.txtGross);
            this.pnlDetail.Controls.Add(this.btnAdd);
            this.pnlDetail.Controls.Add(this.btnAddItem);
            this.pnlDetail.Controls.Add(this.lblDesignNo);
            this.pnlDetail.Controls.Add(this.cmbItemName);
            this.pnlDetail.Controls.Add(this.label11);
            this.pnlDetail.Controls.Add(this.txtQty);
            this.pnlDetail.Controls.Add(this.txtNet);
            this.pnlDetail.Controls.Add(this.lblBox);
            this.pnlDetail.Controls.Add(this.lblAmount);
            this.pnlDetail.Controls.Add(this.txtAmount);
            this.pnlDetail.Controls.Add(this.lblLastSale);
            this.pnlDetail.Controls.Add(this.lblMark);
            this.pnlDetail.Controls.Add(this.cmbMark);
            this.pnlDetail.Controls.Add(this.lblNarration);
            this.pnlDetail.Controls.Add(this.txtNarration);
            this.pnlDetail.Controls.Add(this.lblUnit);
            this.pnlDetail.Controls.Add(this.cmbPer);
            this.pnlDetail.Controls.Add(this.txtLabor);
            this.pnlDetail.Controls.Add(this.lblLabor);
            this.pnlDetail.Location = new System.Drawing.Point(5, 12);
            this.pnlDetail.Name = "pnlDetail";
            this.pnlDetail.Size = new System.Drawing.Size(1128, 77);
            this.pnlDetail.TabIndex = 0;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(430, 28);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(29, 13);
            this.label18.TabIndex = 555;
            this.label18.Text = "Less";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtLess
            // 
            this.txtLess.Location = new System.Drawing.Point(419, 49);
            this.txtLess.MaxLength = 20;
            this.txtLess.Name = "txtLess";
            this.txtLess.Size = new System.Drawing.Size(76, 20);
            this.txtLess.TabIndex = 4;
            this.txtLess.Tag = "*";
            this.txtLess.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLess.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForInt);
            this.txtLess.Leave += new System.EventHandler(this.txtLess_Leave);
            // 
            // lblWeight
            // 
            this.lblWeight.AutoSize = true;
            this.lblWeight.Location = new System.Drawing.Point(358, 28);
            this.lblWeight.Name = "lblWeight";
            this.lblWeight.Size = new System.Drawing.Size(34, 13);
            this.lblWeight.TabIndex = 554;
            this.lblWeight.Text = "Gross";
            // 
            // txtGross
            // 
            this.txtGross.Location = new System.Drawing.Point(341, 49);
            this.txtGross.Name = "txtGross";
            this.txtGross.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtGross.Size = new System.Drawing.Size(76, 20);
            this.txtGross.TabIndex = 3;
            this.txtGross.Tag = "*";
            this.txtGross.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGross.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForInt);
            this.txtGross.Leave += new System.EventHandler(this.txtGross_Leave);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(1100, 44);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(25, 27);
            this.btnAdd.TabIndex = 11;
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnAddItem
            // 
            this.btnAddItem.Image = global::FentaNia.LanvaRio.Properties.Resources.AddOnTheFly_Icon;
            this.btnAddItem.Location = new System.Drawing.Point(231, 49);
            this.btnAddItem.Name = "btnAddItem";
            this.btnAddItem.Size = new System.Drawing.Size(25, 21);
            this.btnAddItem.TabIndex = 1;
            this.btnAddItem.TabStop = false;
            this.btnAddItem.UseVisualStyleBackColor = true;
            this.btnAddItem.Click += new System.EventHandler(this.btnAddItemName_Click);
            // 
            // lblDesignNo
            // 
            this.lblDesignNo.AutoSize = true;
            this.lblDesignNo.Location = new System.Drawing.Point(74, 28);
            this.lblDesignNo.Name = "lblDesignNo";
            this.lblDesignNo.Size = new System.Drawing.Size(58, 13);
            this.lblDesignNo.TabIndex = 248;
            this.lblDesignNo.Text = "Item Name";
            this.lblDesignNo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cmbItemName
            // 
            this.cmbItemName.DropDownHeight = 150;
            this.cmbItemName.DropDownWidth = 220;
            this.cmbItemName.FormattingEnabled = true;
            this.cmbItemName.IntegralHeight = false;
            this.cmbItemName.Location = new System.Drawing.Point(3, 49);
            this.cmbItemName.Name = "cmbItemName";
            this.cmbItemName.Size = new System.Drawing.Size(227, 21);
            this.cmbItemName.TabIndex = 0;
            this.cmbItemName.Tag = "!";
            this.cmbItemName.Enter += new System.EventHandler(this.cmbItemName_Enter_1);
            this.cmbItemName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbItemName_KeyPress);
            this.cmbItemName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbItemName_KeyUp);
            this.cmbItemName.Leave += new System.EventHandler(this.cmbItemName_Leave);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(592, 28);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(23, 13);
            this.label11.TabIndex = 242;
            this.label11.Text = "Qty";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtQty
            // 
            this.txtQty.Location = new System.Drawing.Point(575, 49);
            this.txtQty.Name = "txtQty";
            this.txtQty.Size = new System.Drawing.Size(65, 20);
            this.txtQty.TabIndex = 6;
            this.txtQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForInt);
            // 
            // txtNet
            // 
            this.txtNet.Enabled = false;
            this.txtNet.Location = new System.Drawing.Point(498, 49);
            this.txtNet.Name = "txtNet";
            this.txtNet.ReadOnly = true;
            this.txtNet.Size = new System.Drawing.Size(74, 20);
            this.txtNet.TabIndex = 5;
            this.txtNet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNet.Leave += new System.EventHandler(this.TextBox_LeaveForThreeDigit);
            // 
            // lblBox
            // 
            this.lblBox.AutoSize = true;
            this.lblBox.Location = new System.Drawing.Point(515, 28);
            this.lblBox.Name = "lblBox";
            this.lblBox.Size = new System.Drawing.Size(24, 13);
            this.lblBox.TabIndex = 240;
            this.lblBox.Text = "Net";
            this.lblBox.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblAmount
            // 
            this.lblAmount.AutoSize = true;
            this.lblAmount.Location = new System.Drawing.Point(769, 28);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(43, 13);
            this.lblAmount.TabIndex = 238;
            this.lblAmount.Text = "Amount";
            this.lblAmount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtAmount
            // 
            this.txtAmount.Enabled = false;
            this.txtAmount.Location = new System.Drawing.Point(765, 49);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.ReadOnly = true;
            this.txtAmount.Size = new System.Drawing.Size(61, 20);
            this.txtAmount.TabIndex = 9;
            this.txtAmount.TabStop = false;
            this.txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblLastSale
            // 
            this.lblLastSale.AutoSize = true;
            this.lblLastSale.Location = new System.Drawing.Point(447, 5);
            this.lblLastSale.Name = "lblLastSale";
            this.lblLastSale.Size = new System.Drawing.Size(30, 13);
            this.lblLastSale.TabIndex = 221;
            this.lblLastSale.Text = "Last:";
            // 
            // lblMark
            // 
            this.lblMark.AutoSize = true;
            this.lblMark.Location = new System.Drawing.Point(282, 28);
            this.lblMark.Name = "lblMark";
            this.lblMark.Size = new System.Drawing.Size(31, 13);
            this.lblMark.TabIndex = 236;
            this.lblMark.Text = "Mark";
            this.lblMark.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cmbMark
            // 
            this.cmbMark.FormattingEnabled = true;
            this.cmbMark.Location = new System.Drawing.Point(257, 49);
            this.cmbMark.Name = "cmbMark";
            this.cmbMark.Size = new System.Drawing.Size(81, 21);
            this.cmbMark.TabIndex = 2;
            this.cmbMark.Tag = "!";
            this.cmbMark.Enter += new System.EventHandler(this.cmbMark_Enter);
            this.cmbMark.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbMark_KeyUp);
            this.cmbMark.Leave += new System.EventHandler(this.cmbMark_Leave);
            // 
            // lblNarration
            // 
            this.lblNarration.AutoSize = true;
            this.lblNarration.Location = new System.Drawing.Point(910, 28);
            this.lblNarration.Name = "lblNarration";
            this.lblNarration.Size = new System.Drawing.Size(50, 13);
            this.lblNarration.TabIndex = 232;
            this.lblNarration.Text = "Narration";
            // 
            // txtNarration
            // 
            this.txtNarration.Location = new System.Drawing.Point(828, 49);
            this.txtNarration.Name = "txtNarration";
            this.txtNarration.Size = new System.Drawing.Size(270, 20);
            this.txtNarration.TabIndex = 10;
            this.txtNarration.Enter += new System.EventHandler(this.txtNarration_Enter);
            this.txtNarration.Leave += new System.EventHandler(this.txtNarration_Leave);
            // 
            // lblUnit
            // 
            this.lblUnit.AutoSize = true;
            this.lblUnit.Location = new System.Drawing.Point(718, 28);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Size = new System.Drawing.Size(23, 13);
            this.lblUnit.TabIndex = 171;
            this.lblUnit.Text = "Per";
            this.lblUnit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbPer
            // 
            this.cmbPer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPer.FormattingEnabled = true;
            this.cmbPer.Location = new System.Drawing.Point(707, 49);
            this.cmbPer.Name = "cmbPer";
            this.cmbPer.Size = new System.Drawing.Size(55, 21);
            this.cmbPer.TabIndex = 8;
            this.cmbPer.SelectedIndexChanged += new System.EventHandler(this.cmbUnit_SelectedIndexChanged);
            this.cmbPer.Enter += new System.EventHandler(this.cmbUnit_Enter);
            this.cmbPer.Leave += new System.EventHandler(this.cmbUnit_Leave);
            // 
            // txtLabor
            // 
            this.txtLabor.Location = new System.Drawing.Point(643, 49);
            this.txtLabor.Name = "txtLabor";
            this.txtLabor.Size = new System.Drawing.Size(61, 20);
            this.txtLabor.TabIndex = 7;
            this.txtLabor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLabor.TextChanged += new System.EventHandler(this.txtLabor_TextChanged);
            this.txtLabor.Enter += new System.EventHandler(this.txtLabor_Enter);
            this.txtLabor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLabor_KeyPress);
            this.txtLabor.Leave += new System.EventHandler(this.txtLabor_Leave_1);
            // 
            // lblLabor
            // 
            this.lblLabor.AutoSize = true;
            this.lblLabor.Location = new System.Drawing.Point(658, 28);
            this.lblLabor.Name = "lblLabor";
            this.lblLabor.Size = new System.Drawing.Size(30, 13);
            this.lblLabor.TabIndex = 122;
            this.lblLabor.Text = "Rate";
            this.lblLabor.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // grdDetails
            // 
            this.grdDetails.AllowUserToAddRows = false;
            this.grdDetails.AllowUserToDeleteRows = false;
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle34.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle34.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle34.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle34.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle34.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle34.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdDetails.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle34;
            this.grdDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdDetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcSrNo,
            this.gcSrNoBarcode,
            this.gcSrNoItemWise,
            this.gcPackingID,
            this.gcPackingNo,
            this.gcItemNameID,
            this.gcItemName,
            this.gcMark,
            this.gcGross,
            this.gcLess,
            this.gcNet,
            this.gcBox,
            this.gcNewBox,
            this.gcIsEdit,
            this.gcQty,
            this.gcTotalQty,
            this.gcLabor,
            this.gcPerID,
            this.gcPer,
            this.gcStockValue,
            this.gcAmount,
            this.gcSaleRate,
            this.gcNarration,
            this.gcPrintBarcode,
            this.gcDelete});
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle35.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle35.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle35.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle35.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle35.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle35.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdDetails.DefaultCellStyle = dataGridViewCellStyle35;
            this.grdDetails.Location = new System.Drawing.Point(5, 95);
            this.grdDetails.Name = "grdDetails";
            this.grdDetails.ReadOnly = true;
            this.grdDetails.RowHeadersVisible = false;
            this.grdDetails.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdDetails.Size = new System.Drawing.Size(1125, 161);
            this.grdDetails.TabIndex = 1;
            this.grdDetails.TabStop = false;
            this.grdDetails.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetails_CellContentClick);
            this.grdDetails.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetails_CellDoubleClick);
            // 
            // gcSrNo
            // 
            this.gcSrNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcSrNo.DataPropertyName = "SrNo";
            dataGridViewCellStyle36.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gcSrNo.DefaultCellStyle = dataGridViewCellStyle36;
            this.gcSrNo.HeaderText = "No";
            this.gcSrNo.MinimumWidth = 10;
            this.gcSrNo.Name = "gcSrNo";
            this.gcSrNo.ReadOnly = true;
            this.gcSrNo.Width = 30;
            // 
            // gcSrNoBarcode
            // 
            this.gcSrNoBarcode.DataPropertyName = "SrNoBarcode";
            this.gcSrNoBarcode.HeaderText = "SrNoBarcode";
            this.gcSrNoBarcode.Name = "gcSrNoBarcode";
            this.gcSrNoBarcode.ReadOnly = true;
            this.gcSrNoBarcode.Visible = false;
            // 
            // gcSrNoItemWise
            // 
            this.gcSrNoItemWise.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcSrNoItemWise.DataPropertyName = "SrNoItemWise";
            this.gcSrNoItemWise.HeaderText = "SrNoItemWise";
            this.gcSrNoItemWise.Name = "gcSrNoItemWise";
            this.gcSrNoItemWise.ReadOnly = true;
            this.gcSrNoItemWise.Visible = false;
            this.gcSrNoItemWise.Width = 30;
            // 
            // gcPackingID
            // 
            this.gcPackingID.DataPropertyName = "PackingID";
            this.gcPackingID.HeaderText = "PackingID";
            this.gcPackingID.Name = "gcPackingID";
            this.gcPackingID.ReadOnly = true;
            this.gcPackingID.Visible = false;
            // 
            // gcPackingNo
            // 
            this.gcPackingNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPackingNo.DataPropertyName = "PackingNo";
            this.gcPackingNo.HeaderText = "Barcode";
            this.gcPackingNo.Name = "gcPackingNo";
            this.gcPackingNo.ReadOnly = true;
            this.gcPackingNo.Visible = false;
            // 
            // gcItemNameID
            // 
            this.gcItemNameID.DataPropertyName = "ItemNameID";
            this.gcItemNameID.HeaderText = "ItemNameID";
            this.gcItemNameID.Name = "gcItemNameID";
            this.gcItemNameID.ReadOnly = true;
            this.gcItemNameID.Visible = false;
            // 
            // gcItemName
            // 
            this.gcItemName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcItemName.DataPropertyName = "ItemName";
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle37.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcItemName.DefaultCellStyle = dataGridViewCellStyle37;
            this.gcItemName.HeaderText = "Item Name";
            this.gcItemName.MinimumWidth = 50;
            this.gcItemName.Name = "gcItemName";
            this.gcItemName.ReadOnly = true;
            this.gcItemName.Width = 225;
            // 
            // gcMark
            // 
            this.gcMark.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcMark.DataPropertyName = "Mark";
            dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle38.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcMark.DefaultCellStyle = dataGridViewCellStyle38;
            this.gcMark.HeaderText = "Mark";
            this.gcMark.MinimumWidth = 10;
            this.gcMark.Name = "gcMark";
            this.gcMark.ReadOnly = true;
            this.gcMark.Width = 85;
            // 
            // gcGross
            // 
            this.gcGross.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcGross.DataPropertyName = "Gross";
            dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcGross.DefaultCellStyle = dataGridViewCellStyle39;
            this.gcGross.HeaderText = "Gross";
            this.gcGross.Name = "gcGross";
            this.gcGross.ReadOnly = true;
            this.gcGross.Width = 78;
            // 
            // gcLess
            // 
            this.gcLess.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcLess.DataPropertyName = "Less";
            dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcLess.DefaultCellStyle = dataGridViewCellStyle40;
            this.gcLess.HeaderText = "Less";
            this.gcLess.Name = "gcLess";
            this.gcLess.ReadOnly = true;
            this.gcLess.Width = 78;
            // 
            // gcNet
            // 
            this.gcNet.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcNet.DataPropertyName = "Net";
            dataGridViewCellStyle41.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcNet.DefaultCellStyle = dataGridViewCellStyle41;
            this.gcNet.HeaderText = "Net";
            this.gcNet.Name = "gcNet";
            this.gcNet.ReadOnly = true;
            this.gcNet.Width = 78;
            // 
            // gcBox
            // 
            this.gcBox.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcBox.DataPropertyName = "Box";
            dataGridViewCellStyle42.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcBox.DefaultCellStyle = dataGridViewCellStyle42;
            this.gcBox.HeaderText = "Box";
            this.gcBox.Name = "gcBox";
            this.gcBox.ReadOnly = true;
            this.gcBox.Visible = false;
            this.gcBox.Width = 52;
            // 
            // gcNewBox
            // 
            this.gcNewBox.DataPropertyName = "NewBox";
            this.gcNewBox.HeaderText = "NewBox";
            this.gcNewBox.Name = "gcNewBox";
            this.gcNewBox.ReadOnly = true;
            this.gcNewBox.Visible = false;
            // 
            // gcIsEdit
            // 
            this.gcIsEdit.DataPropertyName = "IsEdit";
            this.gcIsEdit.HeaderText = "IsEdit";
            this.gcIsEdit.Name = "gcIsEdit";
            this.gcIsEdit.ReadOnly = true;
            this.gcIsEdit.Visible = false;
            // 
            // gcQty
            // 
            this.gcQty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcQty.DataPropertyName = "Qty";
            dataGridViewCellStyle43.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle43.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle43.Format = "N0";
            dataGridViewCellStyle43.NullValue = null;
            this.gcQty.DefaultCellStyle = dataGridViewCellStyle43;
            this.gcQty.HeaderText = "Q/B";
            this.gcQty.MinimumWidth = 2;
            this.gcQty.Name = "gcQty";
            this.gcQty.ReadOnly = true;
            this.gcQty.Visible = false;
            this.gcQty.Width = 65;
            // 
            // gcTotalQty
            // 
            this.gcTotalQty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcTotalQty.DataPropertyName = "TotalQty";
            dataGridViewCellStyle44.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcTotalQty.DefaultCellStyle = dataGridViewCellStyle44;
            this.gcTotalQty.HeaderText = "Qty";
            this.gcTotalQty.Name = "gcTotalQty";
            this.gcTotalQty.ReadOnly = true;
            this.gcTotalQty.Width = 65;
            // 
            // gcLabor
            // 
            this.gcLabor.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcLabor.DataPropertyName = "Labor";
            dataGridViewCellStyle45.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle45.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle45.NullValue = null;
            this.gcLabor.DefaultCellStyle = dataGridViewCellStyle45;
            this.gcLabor.HeaderText = "Rate";
            this.gcLabor.Name = "gcLabor";
            this.gcLabor.ReadOnly = true;
            this.gcLabor.Width = 65;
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
            this.gcPer.Width = 60;
            // 
            // gcStockValue
            // 
            this.gcStockValue.DataPropertyName = "StockValue";
            this.gcStockValue.HeaderText = "StockValue";
            this.gcStockValue.Name = "gcStockValue";
            this.gcStockValue.ReadOnly = true;
            this.gcStockValue.Visible = false;
            // 
            // gcAmount
            // 
            this.gcAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcAmount.DataPropertyName = "Amount";
            dataGridViewCellStyle46.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle46.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle46.NullValue = null;
            this.gcAmount.DefaultCellStyle = dataGridViewCellStyle46;
            this.gcAmount.HeaderText = "Amount";
            this.gcAmount.MinimumWidth = 65;
            this.gcAmount.Name = "gcAmount";
            this.gcAmount.ReadOnly = true;
            this.gcAmount.Width = 65;
            // 
            // gcSaleRate
            // 
            this.gcSaleRate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcSaleRate.DataPropertyName = "SaleRate";
            dataGridViewCellStyle47.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcSaleRate.DefaultCellStyle = dataGridViewCellStyle47;
            this.gcSaleRate.HeaderText = "SaleRate";
            this.gcSaleRate.Name = "gcSaleRate";
            this.gcSaleRate.ReadOnly = true;
            this.gcSaleRate.Visible = false;
            this.gcSaleRate.Width = 65;
            // 
            // gcNarration
            // 
            this.gcNarration.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcNarration.DataPropertyName = "Narration";
            dataGridViewCellStyle48.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcNarration.DefaultCellStyle = dataGridViewCellStyle48;
            this.gcNarration.HeaderText = "Narration";
            this.gcNarration.Name = "gcNarration";
            this.gcNarration.ReadOnly = true;
            // 
            // gcPrintBarcode
            // 
            this.gcPrintBarcode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPrintBarcode.HeaderText = "";
            this.gcPrintBarcode.Image = global::FentaNia.LanvaRio.Properties.Resources.print;
            this.gcPrintBarcode.Name = "gcPrintBarcode";
            this.gcPrintBarcode.ReadOnly = true;
            this.gcPrintBarcode.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.gcPrintBarcode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.gcPrintBarcode.Visible = false;
            this.gcPrintBarcode.Width = 25;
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
            // pnlPaidReceivedSilver
            // 
            this.pnlPaidReceivedSilver.Controls.Add(this.gbClosing);
            this.pnlPaidReceivedSilver.Controls.Add(this.label2);
            this.pnlPaidReceivedSilver.Controls.Add(this.txtRefNo);
            this.pnlPaidReceivedSilver.Controls.Add(this.lblRemarks);
            this.pnlPaidReceivedSilver.Controls.Add(this.pnlPaidReceived);
            this.pnlPaidReceivedSilver.Controls.Add(this.txtRemarks);
            this.pnlPaidReceivedSilver.Location = new System.Drawing.Point(4, 426);
            this.pnlPaidReceivedSilver.Name = "pnlPaidReceivedSilver";
            this.pnlPaidReceivedSilver.Size = new System.Drawing.Size(1051, 194);
            this.pnlPaidReceivedSilver.TabIndex = 6;
            // 
            // gbClosing
            // 
            this.gbClosing.Controls.Add(this.lblClosingCashCrDb);
            this.gbClosing.Controls.Add(this.lblClosingCash);
            this.gbClosing.Location = new System.Drawing.Point(744, 141);
            this.gbClosing.Name = "gbClosing";
            this.gbClosing.Size = new System.Drawing.Size(205, 37);
            this.gbClosing.TabIndex = 4;
            this.gbClosing.TabStop = false;
            // 
            // lblClosingCashCrDb
            // 
            this.lblClosingCashCrDb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClosingCashCrDb.Location = new System.Drawing.Point(48, 13);
            this.lblClosingCashCrDb.Name = "lblClosingCashCrDb";
            this.lblClosingCashCrDb.Size = new System.Drawing.Size(151, 18);
            this.lblClosingCashCrDb.TabIndex = 151;
            this.lblClosingCashCrDb.Text = "CrDb";
            this.lblClosingCashCrDb.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblClosingCash
            // 
            this.lblClosingCash.AutoSize = true;
            this.lblClosingCash.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClosingCash.Location = new System.Drawing.Point(7, 13);
            this.lblClosingCash.Name = "lblClosingCash";
            this.lblClosingCash.Size = new System.Drawing.Size(35, 13);
            this.lblClosingCash.TabIndex = 149;
            this.lblClosingCash.Text = "Cash";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(325, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 13);
            this.label2.TabIndex = 229;
            this.label2.Text = "Ref. No";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtRefNo
            // 
            this.txtRefNo.Location = new System.Drawing.Point(402, 20);
            this.txtRefNo.Name = "txtRefNo";
            this.txtRefNo.Size = new System.Drawing.Size(82, 20);
            this.txtRefNo.TabIndex = 1;
            this.txtRefNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblRemarks
            // 
            this.lblRemarks.Location = new System.Drawing.Point(736, 2);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Size = new System.Drawing.Size(62, 20);
            this.lblRemarks.TabIndex = 146;
            this.lblRemarks.Text = "Remarks";
            this.lblRemarks.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlPaidReceived
            // 
            this.pnlPaidReceived.Controls.Add(this.label1);
            this.pnlPaidReceived.Controls.Add(this.txtTaxAmount);
            this.pnlPaidReceived.Controls.Add(this.btnParcelAdd);
            this.pnlPaidReceived.Controls.Add(this.lblKasarAmount);
            this.pnlPaidReceived.Controls.Add(this.txtKasarAmount);
            this.pnlPaidReceived.Controls.Add(this.txtPaidAmount);
            this.pnlPaidReceived.Controls.Add(this.lblPaidAmount);
            this.pnlPaidReceived.Controls.Add(this.txtBalanceAmount);
            this.pnlPaidReceived.Controls.Add(this.lblParcelChg);
            this.pnlPaidReceived.Controls.Add(this.lblTotalAmt);
            this.pnlPaidReceived.Controls.Add(this.txtTotalAmount);
            this.pnlPaidReceived.Controls.Add(this.lblBalanceAmt);
            this.pnlPaidReceived.Controls.Add(this.txtParcelCharge);
            this.pnlPaidReceived.Location = new System.Drawing.Point(487, 11);
            this.pnlPaidReceived.Name = "pnlPaidReceived";
            this.pnlPaidReceived.Size = new System.Drawing.Size(229, 176);
            this.pnlPaidReceived.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(7, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(107, 20);
            this.label1.TabIndex = 227;
            this.label1.Text = "Tax Amount";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtTaxAmount
            // 
            this.txtTaxAmount.Location = new System.Drawing.Point(114, 34);
            this.txtTaxAmount.Name = "txtTaxAmount";
            this.txtTaxAmount.Size = new System.Drawing.Size(82, 20);
            this.txtTaxAmount.TabIndex = 1;
            this.txtTaxAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTaxAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForTwoDigit);
            this.txtTaxAmount.Leave += new System.EventHandler(this.txtTaxtAmount_Leave);
            // 
            // btnParcelAdd
            // 
            this.btnParcelAdd.Image = global::FentaNia.LanvaRio.Properties.Resources.AddOnTheFly_Icon;
            this.btnParcelAdd.Location = new System.Drawing.Point(197, 8);
            this.btnParcelAdd.Name = "btnParcelAdd";
            this.btnParcelAdd.Size = new System.Drawing.Size(25, 24);
            this.btnParcelAdd.TabIndex = 225;
            this.btnParcelAdd.TabStop = false;
            this.btnParcelAdd.UseVisualStyleBackColor = true;
            this.btnParcelAdd.Click += new System.EventHandler(this.btnParcelAdd_Click);
            this.btnParcelAdd.Leave += new System.EventHandler(this.btnParcelAdd_Leave);
            // 
            // lblKasarAmount
            // 
            this.lblKasarAmount.Location = new System.Drawing.Point(7, 120);
            this.lblKasarAmount.Name = "lblKasarAmount";
            this.lblKasarAmount.Size = new System.Drawing.Size(107, 20);
            this.lblKasarAmount.TabIndex = 224;
            this.lblKasarAmount.Text = "Kasar Amount";
            this.lblKasarAmount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtKasarAmount
            // 
            this.txtKasarAmount.Location = new System.Drawing.Point(114, 120);
            this.txtKasarAmount.Name = "txtKasarAmount";
            this.txtKasarAmount.Size = new System.Drawing.Size(82, 20);
            this.txtKasarAmount.TabIndex = 4;
            this.txtKasarAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtKasarAmount.Enter += new System.EventHandler(this.txtKasarAmount_Enter);
            this.txtKasarAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForTwoDigit);
            this.txtKasarAmount.Leave += new System.EventHandler(this.txtKasarAmount_Leave);
            // 
            // txtPaidAmount
            // 
            this.txtPaidAmount.Location = new System.Drawing.Point(114, 90);
            this.txtPaidAmount.Name = "txtPaidAmount";
            this.txtPaidAmount.Size = new System.Drawing.Size(82, 20);
            this.txtPaidAmount.TabIndex = 3;
            this.txtPaidAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPaidAmount.Enter += new System.EventHandler(this.txtPaidAmount_Enter);
            this.txtPaidAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForTwoDigit);
            this.txtPaidAmount.Leave += new System.EventHandler(this.txtPaidAmount_Leave);
            // 
            // lblPaidAmount
            // 
            this.lblPaidAmount.Location = new System.Drawing.Point(7, 90);
            this.lblPaidAmount.Name = "lblPaidAmount";
            this.lblPaidAmount.Size = new System.Drawing.Size(107, 20);
            this.lblPaidAmount.TabIndex = 214;
            this.lblPaidAmount.Text = "Paid Amount";
            this.lblPaidAmount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtBalanceAmount
            // 
            this.txtBalanceAmount.Enabled = false;
            this.txtBalanceAmount.Location = new System.Drawing.Point(114, 150);
            this.txtBalanceAmount.Name = "txtBalanceAmount";
            this.txtBalanceAmount.ReadOnly = true;
            this.txtBalanceAmount.Size = new System.Drawing.Size(82, 20);
            this.txtBalanceAmount.TabIndex = 5;
            this.txtBalanceAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBalanceAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForTwoDigit);
            this.txtBalanceAmount.Leave += new System.EventHandler(this.TextBox_LeaveForTwoDigit);
            // 
            // lblParcelChg
            // 
            this.lblParcelChg.Location = new System.Drawing.Point(7, 8);
            this.lblParcelChg.Name = "lblParcelChg";
            this.lblParcelChg.Size = new System.Drawing.Size(107, 20);
            this.lblParcelChg.TabIndex = 144;
            this.lblParcelChg.Text = "Parcel Charge";
            this.lblParcelChg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTotalAmt
            // 
            this.lblTotalAmt.Location = new System.Drawing.Point(7, 61);
            this.lblTotalAmt.Name = "lblTotalAmt";
            this.lblTotalAmt.Size = new System.Drawing.Size(107, 20);
            this.lblTotalAmt.TabIndex = 146;
            this.lblTotalAmt.Text = "Total Amount";
            this.lblTotalAmt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtTotalAmount
            // 
            this.txtTotalAmount.Enabled = false;
            this.txtTotalAmount.Location = new System.Drawing.Point(114, 61);
            this.txtTotalAmount.Name = "txtTotalAmount";
            this.txtTotalAmount.ReadOnly = true;
            this.txtTotalAmount.Size = new System.Drawing.Size(82, 20);
            this.txtTotalAmount.TabIndex = 2;
            this.txtTotalAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForTwoDigit);
            this.txtTotalAmount.Leave += new System.EventHandler(this.TextBox_LeaveForTwoDigit);
            // 
            // lblBalanceAmt
            // 
            this.lblBalanceAmt.Location = new System.Drawing.Point(7, 148);
            this.lblBalanceAmt.Name = "lblBalanceAmt";
            this.lblBalanceAmt.Size = new System.Drawing.Size(110, 20);
            this.lblBalanceAmt.TabIndex = 147;
            this.lblBalanceAmt.Text = "Balance Amount";
            this.lblBalanceAmt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtParcelCharge
            // 
            this.txtParcelCharge.Location = new System.Drawing.Point(114, 8);
            this.txtParcelCharge.Name = "txtParcelCharge";
            this.txtParcelCharge.Size = new System.Drawing.Size(82, 20);
            this.txtParcelCharge.TabIndex = 0;
            this.txtParcelCharge.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtParcelCharge.Enter += new System.EventHandler(this.txtParcelCharge_Enter);
            this.txtParcelCharge.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForTwoDigit);
            this.txtParcelCharge.Leave += new System.EventHandler(this.txtParcelCharge_Leave);
            // 
            // txtRemarks
            // 
            this.txtRemarks.Location = new System.Drawing.Point(739, 25);
            this.txtRemarks.Multiline = true;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtRemarks.Size = new System.Drawing.Size(304, 95);
            this.txtRemarks.TabIndex = 3;
            this.txtRemarks.Enter += new System.EventHandler(this.txtRemarks_Enter);
            this.txtRemarks.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRemarks_KeyDown);
            this.txtRemarks.Leave += new System.EventHandler(this.txtRemarks_Leave);
            // 
            // btnAddNew
            // 
            this.btnAddNew.Location = new System.Drawing.Point(31, 692);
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
            this.imgTitle.ErrorImage = ((System.Drawing.Image)(resources.GetObject("imgTitle.ErrorImage")));
            this.imgTitle.Location = new System.Drawing.Point(24, 0);
            this.imgTitle.Margin = new System.Windows.Forms.Padding(0);
            this.imgTitle.Name = "imgTitle";
            this.imgTitle.Size = new System.Drawing.Size(335, 23);
            this.imgTitle.TabIndex = 56;
            this.imgTitle.TabStop = false;
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(364, 692);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(95, 21);
            this.btnExit.TabIndex = 3;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.imgClose_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(146, 692);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(95, 21);
            this.btnPrint.TabIndex = 2;
            this.btnPrint.Text = "Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // chkPrintClosingBalance
            // 
            this.chkPrintClosingBalance.AutoSize = true;
            this.chkPrintClosingBalance.Location = new System.Drawing.Point(889, 617);
            this.chkPrintClosingBalance.Name = "chkPrintClosingBalance";
            this.chkPrintClosingBalance.Size = new System.Drawing.Size(126, 17);
            this.chkPrintClosingBalance.TabIndex = 4;
            this.chkPrintClosingBalance.Text = "Print Closing Balance";
            this.chkPrintClosingBalance.UseVisualStyleBackColor = true;
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // btnSendSMS
            // 
            this.btnSendSMS.Location = new System.Drawing.Point(247, 691);
            this.btnSendSMS.Name = "btnSendSMS";
            this.btnSendSMS.Size = new System.Drawing.Size(95, 23);
            this.btnSendSMS.TabIndex = 4;
            this.btnSendSMS.Tag = "*";
            this.btnSendSMS.Text = "Send SMS";
            this.btnSendSMS.UseVisualStyleBackColor = true;
            this.btnSendSMS.Visible = false;
            this.btnSendSMS.Click += new System.EventHandler(this.btnSendSMS_Click);
            // 
            // cmPrint
            // 
            this.cmPrint.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmPrintAll,
            this.cmPrintThisKOT});
            this.cmPrint.Name = "contextMenuStrip1";
            this.cmPrint.Size = new System.Drawing.Size(123, 48);
            // 
            // cmPrintAll
            // 
            this.cmPrintAll.Name = "cmPrintAll";
            this.cmPrintAll.Size = new System.Drawing.Size(122, 22);
            this.cmPrintAll.Text = "Barcode";
            this.cmPrintAll.Click += new System.EventHandler(this.cmPrintAll_Click);
            // 
            // cmPrintThisKOT
            // 
            this.cmPrintThisKOT.Name = "cmPrintThisKOT";
            this.cmPrintThisKOT.Size = new System.Drawing.Size(122, 22);
            this.cmPrintThisKOT.Text = "Purchase";
            this.cmPrintThisKOT.Click += new System.EventHandler(this.cmPrintThisKOT_Click);
            // 
            // pnlBarcodeDetail
            // 
            this.pnlBarcodeDetail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBarcodeDetail.Controls.Add(this.label13);
            this.pnlBarcodeDetail.Controls.Add(this.txtTotalBarcode);
            this.pnlBarcodeDetail.Controls.Add(this.label12);
            this.pnlBarcodeDetail.Controls.Add(this.label10);
            this.pnlBarcodeDetail.Controls.Add(this.label9);
            this.pnlBarcodeDetail.Controls.Add(this.txtTotalAmountB);
            this.pnlBarcodeDetail.Controls.Add(this.txtTotalQtyB);
            this.pnlBarcodeDetail.Controls.Add(this.txtTotalBoxB);
            this.pnlBarcodeDetail.Controls.Add(this.txtItemNameFilter);
            this.pnlBarcodeDetail.Controls.Add(this.txtDesignFilter);
            this.pnlBarcodeDetail.Controls.Add(this.btnGetSubDetails);
            this.pnlBarcodeDetail.Controls.Add(this.btnSubDetailsSave);
            this.pnlBarcodeDetail.Controls.Add(this.btnSubDetailsClose);
            this.pnlBarcodeDetail.Controls.Add(this.txtBarcode);
            this.pnlBarcodeDetail.Controls.Add(this.grdBarcode);
            this.pnlBarcodeDetail.Controls.Add(this.imgSubDetail);
            this.pnlBarcodeDetail.Controls.Add(this.lblSubDetail);
            this.pnlBarcodeDetail.Location = new System.Drawing.Point(5, 126);
            this.pnlBarcodeDetail.Name = "pnlBarcodeDetail";
            this.pnlBarcodeDetail.Size = new System.Drawing.Size(10, 481);
            this.pnlBarcodeDetail.TabIndex = 238;
            this.pnlBarcodeDetail.Visible = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(10, 425);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(95, 13);
            this.label13.TabIndex = 263;
            this.label13.Text = "Total Barcode :";
            // 
            // txtTotalBarcode
            // 
            this.txtTotalBarcode.Enabled = false;
            this.txtTotalBarcode.Location = new System.Drawing.Point(111, 422);
            this.txtTotalBarcode.Name = "txtTotalBarcode";
            this.txtTotalBarcode.ReadOnly = true;
            this.txtTotalBarcode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTotalBarcode.Size = new System.Drawing.Size(61, 20);
            this.txtTotalBarcode.TabIndex = 262;
            this.txtTotalBarcode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(672, 424);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(57, 13);
            this.label12.TabIndex = 261;
            this.label12.Text = "Amount :";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(562, 424);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(34, 13);
            this.label10.TabIndex = 260;
            this.label10.Text = "Qty :";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(316, 424);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(69, 13);
            this.label9.TabIndex = 259;
            this.label9.Text = "Total Box :";
            // 
            // txtTotalAmountB
            // 
            this.txtTotalAmountB.Enabled = false;
            this.txtTotalAmountB.Location = new System.Drawing.Point(742, 420);
            this.txtTotalAmountB.Name = "txtTotalAmountB";
            this.txtTotalAmountB.ReadOnly = true;
            this.txtTotalAmountB.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTotalAmountB.Size = new System.Drawing.Size(90, 20);
            this.txtTotalAmountB.TabIndex = 258;
            this.txtTotalAmountB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTotalQtyB
            // 
            this.txtTotalQtyB.Enabled = false;
            this.txtTotalQtyB.Location = new System.Drawing.Point(608, 420);
            this.txtTotalQtyB.Name = "txtTotalQtyB";
            this.txtTotalQtyB.ReadOnly = true;
            this.txtTotalQtyB.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTotalQtyB.Size = new System.Drawing.Size(61, 20);
            this.txtTotalQtyB.TabIndex = 257;
            this.txtTotalQtyB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTotalBoxB
            // 
            this.txtTotalBoxB.Enabled = false;
            this.txtTotalBoxB.Location = new System.Drawing.Point(391, 421);
            this.txtTotalBoxB.Name = "txtTotalBoxB";
            this.txtTotalBoxB.ReadOnly = true;
            this.txtTotalBoxB.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTotalBoxB.Size = new System.Drawing.Size(61, 20);
            this.txtTotalBoxB.TabIndex = 256;
            this.txtTotalBoxB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtItemNameFilter
            // 
            this.txtItemNameFilter.Location = new System.Drawing.Point(291, 27);
            this.txtItemNameFilter.Name = "txtItemNameFilter";
            this.txtItemNameFilter.Size = new System.Drawing.Size(109, 20);
            this.txtItemNameFilter.TabIndex = 255;
            this.txtItemNameFilter.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtItemNameFilter_KeyUp);
            // 
            // txtDesignFilter
            // 
            this.txtDesignFilter.Location = new System.Drawing.Point(115, 27);
            this.txtDesignFilter.Name = "txtDesignFilter";
            this.txtDesignFilter.Size = new System.Drawing.Size(171, 20);
            this.txtDesignFilter.TabIndex = 254;
            this.txtDesignFilter.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtDesignFilter_KeyUp);
            // 
            // btnGetSubDetails
            // 
            this.btnGetSubDetails.Location = new System.Drawing.Point(306, 452);
            this.btnGetSubDetails.Name = "btnGetSubDetails";
            this.btnGetSubDetails.Size = new System.Drawing.Size(130, 23);
            this.btnGetSubDetails.TabIndex = 253;
            this.btnGetSubDetails.Tag = "*";
            this.btnGetSubDetails.Text = "Verify Barcodes";
            this.btnGetSubDetails.UseVisualStyleBackColor = true;
            this.btnGetSubDetails.Click += new System.EventHandler(this.btnGetSubDetails_Click);
            // 
            // btnSubDetailsSave
            // 
            this.btnSubDetailsSave.Location = new System.Drawing.Point(440, 452);
            this.btnSubDetailsSave.Name = "btnSubDetailsSave";
            this.btnSubDetailsSave.Size = new System.Drawing.Size(95, 23);
            this.btnSubDetailsSave.TabIndex = 251;
            this.btnSubDetailsSave.Tag = "*";
            this.btnSubDetailsSave.Text = "Done";
            this.btnSubDetailsSave.UseVisualStyleBackColor = true;
            this.btnSubDetailsSave.Click += new System.EventHandler(this.btnSubDetailsSave_Click);
            // 
            // btnSubDetailsClose
            // 
            this.btnSubDetailsClose.Location = new System.Drawing.Point(540, 452);
            this.btnSubDetailsClose.Name = "btnSubDetailsClose";
            this.btnSubDetailsClose.Size = new System.Drawing.Size(92, 23);
            this.btnSubDetailsClose.TabIndex = 252;
            this.btnSubDetailsClose.Tag = "*";
            this.btnSubDetailsClose.Text = "Close";
            this.btnSubDetailsClose.UseVisualStyleBackColor = true;
            this.btnSubDetailsClose.Visible = false;
            this.btnSubDetailsClose.Click += new System.EventHandler(this.btnSubDetailsClose_Click);
            // 
            // txtBarcode
            // 
            this.txtBarcode.Location = new System.Drawing.Point(10, 27);
            this.txtBarcode.MaxLength = 8;
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Size = new System.Drawing.Size(99, 20);
            this.txtBarcode.TabIndex = 250;
            this.txtBarcode.Leave += new System.EventHandler(this.txtBarcode_Leave);
            // 
            // grdBarcode
            // 
            this.grdBarcode.AllowUserToAddRows = false;
            this.grdBarcode.AllowUserToDeleteRows = false;
            dataGridViewCellStyle49.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle49.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle49.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle49.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle49.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle49.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle49.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdBarcode.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle49;
            this.grdBarcode.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdBarcode.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcNo,
            this.dataGridViewTextBoxColumn8,
            this.dataGridViewTextBoxColumn9,
            this.dataGridViewTextBoxColumn10,
            this.dataGridViewTextBoxColumn11,
            this.dataGridViewTextBoxColumn12,
            this.dataGridViewTextBoxColumn13,
            this.dataGridViewTextBoxColumn14,
            this.gcQtyB,
            this.dataGridViewTextBoxColumn17,
            this.dataGridViewTextBoxColumn18,
            this.gcTotalQtyB,
            this.gcLaborB,
            this.dataGridViewTextBoxColumn21,
            this.gcAmountB,
            this.dataGridViewTextBoxColumn23,
            this.gcDeleteS});
            dataGridViewCellStyle50.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle50.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle50.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle50.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle50.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle50.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle50.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdBarcode.DefaultCellStyle = dataGridViewCellStyle50;
            this.grdBarcode.Location = new System.Drawing.Point(7, 53);
            this.grdBarcode.Name = "grdBarcode";
            this.grdBarcode.ReadOnly = true;
            this.grdBarcode.RowHeadersVisible = false;
            this.grdBarcode.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdBarcode.Size = new System.Drawing.Size(852, 366);
            this.grdBarcode.TabIndex = 249;
            this.grdBarcode.TabStop = false;
            this.grdBarcode.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdSubDetails_CellDoubleClick);
            // 
            // gcNo
            // 
            this.gcNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcNo.DataPropertyName = "SrNo";
            this.gcNo.HeaderText = "No";
            this.gcNo.Name = "gcNo";
            this.gcNo.ReadOnly = true;
            this.gcNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.gcNo.Width = 30;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.DataPropertyName = "PackingID";
            this.dataGridViewTextBoxColumn8.HeaderText = "PackingID";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            this.dataGridViewTextBoxColumn8.Visible = false;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn9.DataPropertyName = "PackingNo";
            this.dataGridViewTextBoxColumn9.HeaderText = "Barcode";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            this.dataGridViewTextBoxColumn9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.DataPropertyName = "ItemNameID";
            this.dataGridViewTextBoxColumn10.HeaderText = "ItemNameID";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            this.dataGridViewTextBoxColumn10.Visible = false;
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn11.DataPropertyName = "ItemName";
            dataGridViewCellStyle51.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle51.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.dataGridViewTextBoxColumn11.DefaultCellStyle = dataGridViewCellStyle51;
            this.dataGridViewTextBoxColumn11.HeaderText = "Design No.";
            this.dataGridViewTextBoxColumn11.MinimumWidth = 50;
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.ReadOnly = true;
            this.dataGridViewTextBoxColumn11.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn12
            // 
            this.dataGridViewTextBoxColumn12.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn12.DataPropertyName = "Mark";
            dataGridViewCellStyle52.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle52.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.dataGridViewTextBoxColumn12.DefaultCellStyle = dataGridViewCellStyle52;
            this.dataGridViewTextBoxColumn12.HeaderText = "Item Name";
            this.dataGridViewTextBoxColumn12.MinimumWidth = 10;
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            this.dataGridViewTextBoxColumn12.ReadOnly = true;
            this.dataGridViewTextBoxColumn12.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn12.Width = 110;
            // 
            // dataGridViewTextBoxColumn13
            // 
            this.dataGridViewTextBoxColumn13.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn13.DataPropertyName = "Box";
            dataGridViewCellStyle53.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn13.DefaultCellStyle = dataGridViewCellStyle53;
            this.dataGridViewTextBoxColumn13.HeaderText = "Box";
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            this.dataGridViewTextBoxColumn13.ReadOnly = true;
            this.dataGridViewTextBoxColumn13.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn13.Width = 52;
            // 
            // dataGridViewTextBoxColumn14
            // 
            this.dataGridViewTextBoxColumn14.DataPropertyName = "NewBox";
            this.dataGridViewTextBoxColumn14.HeaderText = "NewBox";
            this.dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
            this.dataGridViewTextBoxColumn14.ReadOnly = true;
            this.dataGridViewTextBoxColumn14.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn14.Visible = false;
            // 
            // gcQtyB
            // 
            this.gcQtyB.DataPropertyName = "Qty";
            dataGridViewCellStyle54.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcQtyB.DefaultCellStyle = dataGridViewCellStyle54;
            this.gcQtyB.HeaderText = "Qty";
            this.gcQtyB.Name = "gcQtyB";
            this.gcQtyB.ReadOnly = true;
            this.gcQtyB.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn17
            // 
            this.dataGridViewTextBoxColumn17.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn17.DataPropertyName = "MUID";
            this.dataGridViewTextBoxColumn17.HeaderText = "MUID";
            this.dataGridViewTextBoxColumn17.Name = "dataGridViewTextBoxColumn17";
            this.dataGridViewTextBoxColumn17.ReadOnly = true;
            this.dataGridViewTextBoxColumn17.Visible = false;
            this.dataGridViewTextBoxColumn17.Width = 57;
            // 
            // dataGridViewTextBoxColumn18
            // 
            this.dataGridViewTextBoxColumn18.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn18.DataPropertyName = "Unit";
            dataGridViewCellStyle55.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle55.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.dataGridViewTextBoxColumn18.DefaultCellStyle = dataGridViewCellStyle55;
            this.dataGridViewTextBoxColumn18.HeaderText = "Unit";
            this.dataGridViewTextBoxColumn18.Name = "dataGridViewTextBoxColumn18";
            this.dataGridViewTextBoxColumn18.ReadOnly = true;
            this.dataGridViewTextBoxColumn18.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn18.Width = 57;
            // 
            // gcTotalQtyB
            // 
            this.gcTotalQtyB.DataPropertyName = "TotalQty";
            dataGridViewCellStyle56.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcTotalQtyB.DefaultCellStyle = dataGridViewCellStyle56;
            this.gcTotalQtyB.HeaderText = "T.Qty";
            this.gcTotalQtyB.Name = "gcTotalQtyB";
            this.gcTotalQtyB.ReadOnly = true;
            this.gcTotalQtyB.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.gcTotalQtyB.Width = 60;
            // 
            // gcLaborB
            // 
            this.gcLaborB.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcLaborB.DataPropertyName = "Labor";
            dataGridViewCellStyle57.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle57.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle57.NullValue = null;
            this.gcLaborB.DefaultCellStyle = dataGridViewCellStyle57;
            this.gcLaborB.HeaderText = "Rate";
            this.gcLaborB.Name = "gcLaborB";
            this.gcLaborB.ReadOnly = true;
            this.gcLaborB.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.gcLaborB.Width = 62;
            // 
            // dataGridViewTextBoxColumn21
            // 
            this.dataGridViewTextBoxColumn21.DataPropertyName = "StockValue";
            this.dataGridViewTextBoxColumn21.HeaderText = "StockValue";
            this.dataGridViewTextBoxColumn21.Name = "dataGridViewTextBoxColumn21";
            this.dataGridViewTextBoxColumn21.ReadOnly = true;
            this.dataGridViewTextBoxColumn21.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn21.Visible = false;
            // 
            // gcAmountB
            // 
            this.gcAmountB.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcAmountB.DataPropertyName = "Amount";
            dataGridViewCellStyle58.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle58.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle58.NullValue = null;
            this.gcAmountB.DefaultCellStyle = dataGridViewCellStyle58;
            this.gcAmountB.HeaderText = "Amount";
            this.gcAmountB.MinimumWidth = 100;
            this.gcAmountB.Name = "gcAmountB";
            this.gcAmountB.ReadOnly = true;
            this.gcAmountB.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn23
            // 
            this.dataGridViewTextBoxColumn23.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn23.DataPropertyName = "SaleRate";
            dataGridViewCellStyle59.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn23.DefaultCellStyle = dataGridViewCellStyle59;
            this.dataGridViewTextBoxColumn23.HeaderText = "SaleRate";
            this.dataGridViewTextBoxColumn23.Name = "dataGridViewTextBoxColumn23";
            this.dataGridViewTextBoxColumn23.ReadOnly = true;
            this.dataGridViewTextBoxColumn23.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn23.Visible = false;
            this.dataGridViewTextBoxColumn23.Width = 65;
            // 
            // gcDeleteS
            // 
            this.gcDeleteS.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDeleteS.HeaderText = "";
            this.gcDeleteS.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.gcDeleteS.Name = "gcDeleteS";
            this.gcDeleteS.ReadOnly = true;
            this.gcDeleteS.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.gcDeleteS.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.gcDeleteS.Width = 25;
            // 
            // imgSubDetail
            // 
            this.imgSubDetail.BackgroundImage = global::FentaNia.LanvaRio.Properties.Resources.TitleBar;
            this.imgSubDetail.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgSubDetail.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.imgSubDetail.Location = new System.Drawing.Point(841, 1);
            this.imgSubDetail.Margin = new System.Windows.Forms.Padding(0);
            this.imgSubDetail.Name = "imgSubDetail";
            this.imgSubDetail.Size = new System.Drawing.Size(23, 21);
            this.imgSubDetail.TabIndex = 246;
            this.imgSubDetail.TabStop = false;
            this.imgSubDetail.Visible = false;
            this.imgSubDetail.Click += new System.EventHandler(this.imgSubDetail_Click);
            // 
            // lblSubDetail
            // 
            this.lblSubDetail.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubDetail.ForeColor = System.Drawing.Color.White;
            this.lblSubDetail.Image = ((System.Drawing.Image)(resources.GetObject("lblSubDetail.Image")));
            this.lblSubDetail.Location = new System.Drawing.Point(1, 0);
            this.lblSubDetail.Name = "lblSubDetail";
            this.lblSubDetail.Size = new System.Drawing.Size(863, 22);
            this.lblSubDetail.TabIndex = 245;
            this.lblSubDetail.Text = "Barcode";
            this.lblSubDetail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmSendWhatsApp
            // 
            this.cmSendWhatsApp.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuSMS,
            this.toolStripMenuPDF});
            this.cmSendWhatsApp.Name = "contextMenuStrip1";
            this.cmSendWhatsApp.Size = new System.Drawing.Size(150, 48);
            // 
            // toolStripMenuSMS
            // 
            this.toolStripMenuSMS.Name = "toolStripMenuSMS";
            this.toolStripMenuSMS.Size = new System.Drawing.Size(149, 22);
            this.toolStripMenuSMS.Text = "Send Message";
            this.toolStripMenuSMS.Click += new System.EventHandler(this.toolStripMenuSMS_Click);
            // 
            // toolStripMenuPDF
            // 
            this.toolStripMenuPDF.Name = "toolStripMenuPDF";
            this.toolStripMenuPDF.Size = new System.Drawing.Size(149, 22);
            this.toolStripMenuPDF.Text = "Send File";
            this.toolStripMenuPDF.Click += new System.EventHandler(this.toolStripMenuPDF_Click);
            // 
            // btnWhatsapp
            // 
            this.btnWhatsapp.Enabled = false;
            this.btnWhatsapp.Image = ((System.Drawing.Image)(resources.GetObject("btnWhatsapp.Image")));
            this.btnWhatsapp.Location = new System.Drawing.Point(497, 689);
            this.btnWhatsapp.Name = "btnWhatsapp";
            this.btnWhatsapp.Size = new System.Drawing.Size(95, 24);
            this.btnWhatsapp.TabIndex = 242;
            this.btnWhatsapp.UseVisualStyleBackColor = true;
            this.btnWhatsapp.Click += new System.EventHandler(this.btnWhatsapp_Click);
            // 
            // frmRawMaterial
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1171, 733);
            this.Controls.Add(this.btnWhatsapp);
            this.Controls.Add(this.pnlBarcodeDetail);
            this.Controls.Add(this.btnSendSMS);
            this.Controls.Add(this.chkPrintClosingBalance);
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
            this.Name = "frmRawMaterial";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " ";
            this.Activated += new System.EventHandler(this.frmRawMaterial_Activated);
            this.Load += new System.EventHandler(this.frmRawMaterialMgmt_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmRawMaterial_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmRawMaterial_KeyPress);
            this.pnlSearch.ResumeLayout(false);
            this.pnlSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSearch)).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.pnlParcel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgParcelCharge)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.pnlBranchTransfer.ResumeLayout(false);
            this.pnlBranchTransfer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdHistory)).EndInit();
            this.gbOpening.ResumeLayout(false);
            this.gbOpening.PerformLayout();
            this.gbDetails.ResumeLayout(false);
            this.gbDetails.PerformLayout();
            this.pnlItemStock.ResumeLayout(false);
            this.pnlItemStock.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdItemStock)).EndInit();
            this.pnlSearchItem.ResumeLayout(false);
            this.pnlSearchItem.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgClosePnlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdItemSearch)).EndInit();
            this.pnlDetail.ResumeLayout(false);
            this.pnlDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetails)).EndInit();
            this.pnlPaidReceivedSilver.ResumeLayout(false);
            this.pnlPaidReceivedSilver.PerformLayout();
            this.gbClosing.ResumeLayout(false);
            this.gbClosing.PerformLayout();
            this.pnlPaidReceived.ResumeLayout(false);
            this.pnlPaidReceived.PerformLayout();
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
            this.pnlBarcodeDetail.ResumeLayout(false);
            this.pnlBarcodeDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdBarcode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSubDetail)).EndInit();
            this.cmSendWhatsApp.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
