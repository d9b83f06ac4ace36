using System;
using System.Data;
using System.Windows.Forms;
using FentaNiaLib.Utilities;

namespace FentaNia.LanvaRio
{
    // What frmBill lost of its designer and code: InitializeComponent (the controls are created here and the
    // surviving InitializeComponentPart2-4 and 6 lay them out), InitializeComponentPart5 in plainest form (the
    // controls no surviving part places go on the panel they belong to; the search grid's columns; the handlers
    // no surviving part wires), the code lists and the handlers the designer parts wire.
    public partial class frmBill
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            this.pnlSearch = new FentaNia.CollapsiblePanel.CollapsiblePanel();
            this.btnSearch = new System.Windows.Forms.Button();
            this.grdSearch = new System.Windows.Forms.DataGridView();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnAddNew = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.btnExit = new System.Windows.Forms.Button();
            this.lblName = new System.Windows.Forms.Label();
            this.lblGroup = new System.Windows.Forms.Label();
            this.lblNo = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.cmbAccountType = new System.Windows.Forms.ComboBox();
            this.txtNo = new System.Windows.Forms.TextBox();
            this.cmbName = new System.Windows.Forms.ComboBox();
            this.grdDetails = new System.Windows.Forms.DataGridView();
            this.pnlDetail = new System.Windows.Forms.Panel();
            this.txtRate = new System.Windows.Forms.TextBox();
            this.lblRate = new System.Windows.Forms.Label();
            this.gbDetails = new System.Windows.Forms.GroupBox();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.cmbQtyPerPackUnit = new System.Windows.Forms.ComboBox();
            this.btnPrint = new System.Windows.Forms.Button();
            this.txtQtyPerPack = new System.Windows.Forms.TextBox();
            this.lblQtyPerPack = new System.Windows.Forms.Label();
            this.lblNarration = new System.Windows.Forms.Label();
            this.txtNarration = new System.Windows.Forms.TextBox();
            this.btnAddCustomer = new System.Windows.Forms.Button();
            this.lblLastSale = new System.Windows.Forms.Label();
            this.lblCategory = new System.Windows.Forms.Label();
            this.cmbCategory = new System.Windows.Forms.ComboBox();
            this.lblNameSrch = new System.Windows.Forms.Label();
            this.lblToDateSrch = new System.Windows.Forms.Label();
            this.lblFromDateSrch = new System.Windows.Forms.Label();
            this.dtpFromDate = new System.Windows.Forms.DateTimePicker();
            this.cmbAccTypeSearch = new System.Windows.Forms.ComboBox();
            this.lblGroupSearch = new System.Windows.Forms.Label();
            this.dtpToDate = new System.Windows.Forms.DateTimePicker();
            this.cmbNameSearch = new System.Windows.Forms.ComboBox();
            this.cmbNoSearch = new System.Windows.Forms.ComboBox();
            this.lblNoSrch = new System.Windows.Forms.Label();
            this.lblQtyPerPackUnit = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.chkIsBarcode = new System.Windows.Forms.CheckBox();
            this.btnSendSMS = new System.Windows.Forms.Button();
            this.cmbBarcode = new System.Windows.Forms.ComboBox();
            this.lblAmount = new System.Windows.Forms.Label();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.txtTotalAmt = new System.Windows.Forms.TextBox();
            this.lblTotalQty = new System.Windows.Forms.Label();
            this.txtTotalQty = new System.Windows.Forms.TextBox();
            this.txtPack = new System.Windows.Forms.TextBox();
            this.lblPack = new System.Windows.Forms.Label();
            this.cmPrint = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmPrintAll = new System.Windows.Forms.ToolStripMenuItem();
            this.cmPrintThisKOT = new System.Windows.Forms.ToolStripMenuItem();
            this.txtTotalQtyy = new System.Windows.Forms.TextBox();
            this.lblTotal = new System.Windows.Forms.Label();
            this.txtTotalBox = new System.Windows.Forms.TextBox();
            this.chkDirectEntry = new System.Windows.Forms.CheckBox();
            this.lblBarcode = new System.Windows.Forms.Label();
            this.lblItemName = new System.Windows.Forms.Label();
            this.cmbItemName = new System.Windows.Forms.ComboBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnAddItem = new System.Windows.Forms.Button();
            this.lblRatePer = new System.Windows.Forms.Label();
            this.cmPrintBarcode = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.printWithBarcodeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lblAmtInWord = new System.Windows.Forms.Label();
            this.cmPrintSrNo = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.lblDueDays = new System.Windows.Forms.Label();
            this.txtCreditDays = new System.Windows.Forms.TextBox();
            this.cmPrintA4 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.printA42ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.printWithBarcodeA42ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmPrintPurchase = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.printWithBarcodeA4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printWithBarcodeA42ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.printSrNoWiseStickerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlPaidReceivedSilver = new System.Windows.Forms.Panel();
            this.pnlPaidReceived = new System.Windows.Forms.Panel();
            this.txtDiscPerMain = new System.Windows.Forms.TextBox();
            this.lblDiscountMain = new System.Windows.Forms.Label();
            this.txtDiscountAmtMain = new System.Windows.Forms.TextBox();
            this.lblGSTAmount = new System.Windows.Forms.Label();
            this.txtGSTAmountMain = new System.Windows.Forms.TextBox();
            this.lblKasarAmount = new System.Windows.Forms.Label();
            this.txtKasarAmount = new System.Windows.Forms.TextBox();
            this.txtReceivedAmount = new System.Windows.Forms.TextBox();
            this.lblReceivedAmount = new System.Windows.Forms.Label();
            this.txtBalanceAmount = new System.Windows.Forms.TextBox();
            this.lblTransportAmount = new System.Windows.Forms.Label();
            this.lblBalanceAmt = new System.Windows.Forms.Label();
            this.txtTrasportAmount = new System.Windows.Forms.TextBox();
            this.lblPackUnit = new System.Windows.Forms.Label();
            this.cmbPackUnit = new System.Windows.Forms.ComboBox();
            this.cmbRatePer = new System.Windows.Forms.ComboBox();
            this.btnWhatsapp = new System.Windows.Forms.Button();
            this.cmSendWhatsApp = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuSMS = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuPDF = new System.Windows.Forms.ToolStripMenuItem();
            this.lblRefNo = new System.Windows.Forms.Label();
            this.txtRefNo = new System.Windows.Forms.TextBox();
            this.dtpRefDate = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.tbAccDetails = new System.Windows.Forms.TabControl();
            this.tabHistory = new System.Windows.Forms.TabPage();
            this.grdHistory = new System.Windows.Forms.DataGridView();
            this.gcRefID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRefType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcColor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPrintHistory = new System.Windows.Forms.DataGridViewImageColumn();
            this.tabDetails = new System.Windows.Forms.TabControl();
            this.tabRemarks = new System.Windows.Forms.TabPage();
            this.txtRemarks = new System.Windows.Forms.TextBox();
            this.tabDelivery = new System.Windows.Forms.TabPage();
            this.txtDeliveryAddress = new System.Windows.Forms.TextBox();
            this.btnTCSAmt = new System.Windows.Forms.Button();
            this.txtTCSAmount = new System.Windows.Forms.TextBox();
            this.lblTCSAmount = new System.Windows.Forms.Label();
            this.btnGSTAmt = new System.Windows.Forms.Button();
            this.btnBalance = new System.Windows.Forms.Button();
            this.pnlBalance = new System.Windows.Forms.Panel();
            this.label22 = new System.Windows.Forms.Label();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.pnlTCS = new System.Windows.Forms.Panel();
            this.txtTCSBaseAmount = new System.Windows.Forms.TextBox();
            this.lblTCSBaseAmt = new System.Windows.Forms.Label();
            this.chkIsTCS = new System.Windows.Forms.CheckBox();
            this.cmbTCS = new System.Windows.Forms.ComboBox();
            this.txtTCSPer = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.pnlGST = new System.Windows.Forms.Panel();
            this.lblGST = new System.Windows.Forms.Label();
            this.cmbGSTMain = new System.Windows.Forms.ComboBox();
            this.txtGSTPerMain = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.cmbNoPrefix = new System.Windows.Forms.ComboBox();
            this.cmbSalesManMain = new System.Windows.Forms.ComboBox();
            this.lblSalesManMain = new System.Windows.Forms.Label();
            this.pnlBranchTransfer = new System.Windows.Forms.Panel();
            this.lblBtNo = new System.Windows.Forms.Label();
            this.cmbBTNo = new System.Windows.Forms.ComboBox();
            this.chkJangad = new System.Windows.Forms.CheckBox();
            this.txtPhone = new System.Windows.Forms.TextBox();
            this.lblPhone = new System.Windows.Forms.Label();
            this.txtGSTBaseAmount = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tabExtra = new System.Windows.Forms.TabPage();
            this.lblExFld2 = new System.Windows.Forms.Label();
            this.txtExFld2 = new System.Windows.Forms.TextBox();
            this.txtExFld1 = new System.Windows.Forms.TextBox();
            this.lblExFld1 = new System.Windows.Forms.Label();
            this.pnlPayRec = new System.Windows.Forms.Panel();
            this.cmbPRAccount = new System.Windows.Forms.ComboBox();
            this.cmbPRBy = new System.Windows.Forms.ComboBox();
            this.cmbPRType = new System.Windows.Forms.ComboBox();
            this.txtPRAmount = new System.Windows.Forms.TextBox();
            this.btnAddPR = new System.Windows.Forms.Button();
            this.txtPRNarration = new System.Windows.Forms.TextBox();
            this.grdPRDetails = new System.Windows.Forms.DataGridView();
            this.pnlTransport = new System.Windows.Forms.Panel();
            this.imgTransport = new System.Windows.Forms.Label();
            this.btnParcelSave = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.chkAddToBilled = new System.Windows.Forms.CheckBox();
            this.cmbUnitP = new System.Windows.Forms.ComboBox();
            this.cmbPayMode = new System.Windows.Forms.ComboBox();
            this.txtParcelQty = new System.Windows.Forms.TextBox();
            this.lblParcelWt = new System.Windows.Forms.Label();
            this.cmbTransporterName = new System.Windows.Forms.ComboBox();
            this.lblTranpoterName = new System.Windows.Forms.Label();
            this.lblParcelCharge = new System.Windows.Forms.Label();
            this.lblParcelRate = new System.Windows.Forms.Label();
            this.lblParcelWeight = new System.Windows.Forms.Label();
            this.txtParcelChargeP = new System.Windows.Forms.TextBox();
            this.txtParcelWt = new System.Windows.Forms.TextBox();
            this.txtParcelRate = new System.Windows.Forms.TextBox();
            this.btnTransportAdd = new System.Windows.Forms.Button();
            this.btnRecAmtAdd = new System.Windows.Forms.Button();
            this.imgPayRec = new System.Windows.Forms.Label();
            this.ImgBalance = new System.Windows.Forms.Label();
            this.imgTCS = new System.Windows.Forms.Label();
            this.imgGST = new System.Windows.Forms.Label();
            this.txtPan = new System.Windows.Forms.TextBox();
            this.lblPan = new System.Windows.Forms.Label();
            this.txtGst = new System.Windows.Forms.TextBox();
            this.lblGSTNo = new System.Windows.Forms.Label();
            this.gbRunning = new System.Windows.Forms.GroupBox();
            this.lblRunningAmountCrDb = new System.Windows.Forms.Label();
            this.LBLRUNNINGAMOUNT = new System.Windows.Forms.Label();
            this.lblRunningBankCrDb = new System.Windows.Forms.Label();
            this.lblRunningBank = new System.Windows.Forms.Label();
            this.lblRunningCashCrDb = new System.Windows.Forms.Label();
            this.LBLRUNNINGCASH = new System.Windows.Forms.Label();
            this.gbClosing = new System.Windows.Forms.GroupBox();
            this.LBLCLOSINGAMOUNTCRDB = new System.Windows.Forms.Label();
            this.LBLCLOSINGAMOUNT = new System.Windows.Forms.Label();
            this.LBLCLOSINGBANKCRDB = new System.Windows.Forms.Label();
            this.LBLCLOSINGBANK = new System.Windows.Forms.Label();
            this.LBLCLOSINGCASHCRDB = new System.Windows.Forms.Label();
            this.LBLCLOSINGCASH = new System.Windows.Forms.Label();
            this.chkPrintClosingBalance = new System.Windows.Forms.CheckBox();
            this.txtBankBal = new System.Windows.Forms.TextBox();
            this.cmbBankAccount = new System.Windows.Forms.ComboBox();
            this.txtCashBal = new System.Windows.Forms.TextBox();
            this.lblBank = new System.Windows.Forms.Label();
            this.lblCash = new System.Windows.Forms.Label();
            this.cmbCashAccount = new System.Windows.Forms.ComboBox();
            this.lblBalAccount = new System.Windows.Forms.Label();
            this.cmbLocationMain = new System.Windows.Forms.ComboBox();
            this.lblLocationMain = new System.Windows.Forms.Label();
            this.pnlKasar = new System.Windows.Forms.Panel();
            this.imgKasar = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbKasar = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.pnlDiscount = new System.Windows.Forms.Panel();
            this.imgDiscount = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.cmbDiscountMain = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.textBox9 = new System.Windows.Forms.TextBox();
            this.btnKasarAmt = new System.Windows.Forms.Button();
            this.btnDiscountAmt = new System.Windows.Forms.Button();
            this.cmbSPAccID = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblLess = new System.Windows.Forms.Label();
            this.txtLess = new System.Windows.Forms.TextBox();
            this.lblGross = new System.Windows.Forms.Label();
            this.txtGross = new System.Windows.Forms.TextBox();
            this.txtNet = new System.Windows.Forms.TextBox();
            this.lblNet = new System.Windows.Forms.Label();
            this.txtTotalNet = new System.Windows.Forms.TextBox();
            this.txtTotalLess = new System.Windows.Forms.TextBox();
            this.txtTotalGross = new System.Windows.Forms.TextBox();
            this.pnlHint = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbHintList = new System.Windows.Forms.ComboBox();
            this.btnHint = new System.Windows.Forms.Button();
            this.grdItemMultipleStock = new System.Windows.Forms.DataGridView();
            this.dataGridViewImageColumn2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCatName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPack = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPackUnitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPackUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcQtyPerPack = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcQtyPerPackUnitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcQtyPerPackUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcQty1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRate1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRateUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRateUnitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcLocationID1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcLocation1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlItemStock = new System.Windows.Forms.Panel();
            this.grdItemStock = new System.Windows.Forms.DataGridView();
            this.label17 = new System.Windows.Forms.Label();
            this.txtItemStockTotal = new System.Windows.Forms.TextBox();
            this.cmPrintEasy = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnAddMulLab = new System.Windows.Forms.Button();
            this.btnAddLWT = new System.Windows.Forms.Button();
            this.pnlLWT = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtThickness = new System.Windows.Forms.TextBox();
            this.txtWidth = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txtLenght = new System.Windows.Forms.TextBox();
            this.btnDoneLWT = new System.Windows.Forms.Button();
            this.pnlLabourMultiple = new System.Windows.Forms.Panel();
            this.txtTotalLabourL = new System.Windows.Forms.TextBox();
            this.grdLabourMultiple = new System.Windows.Forms.DataGridView();
            this.gcRemarksL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcQtyL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRateL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPerIDL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPerL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcAmountL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDeleteMulLabour = new System.Windows.Forms.DataGridViewImageColumn();
            this.btnDone = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmbPerL = new System.Windows.Forms.ComboBox();
            this.cmbRemarksL = new System.Windows.Forms.ComboBox();
            this.txtQtyL = new System.Windows.Forms.TextBox();
            this.btnAddML = new System.Windows.Forms.Button();
            this.txtRateL = new System.Windows.Forms.TextBox();
            this.txtAmountL = new System.Windows.Forms.TextBox();
            this.chkGenerateIRN = new System.Windows.Forms.CheckBox();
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
            this.gcIRNNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsGenerateIRN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcSignedQR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPrint = new System.Windows.Forms.DataGridViewImageColumn();
            this.chkGenerateEWayBill = new System.Windows.Forms.CheckBox();
            this.txtItemStockQtyTotal = new System.Windows.Forms.TextBox();
            this.btnOrder = new System.Windows.Forms.Button();
            this.pnlOrder = new System.Windows.Forms.Panel();
            this.label18 = new System.Windows.Forms.Label();
            this.grdOrderDetailsNew = new System.Windows.Forms.DataGridView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmbOrderCategory = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.dtpToDateOrder = new System.Windows.Forms.DateTimePicker();
            this.label26 = new System.Windows.Forms.Label();
            this.dtpFromDateOrder = new System.Windows.Forms.DateTimePicker();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.cmbOrderNoNew = new System.Windows.Forms.ComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.cmbOrderItemName = new System.Windows.Forms.ComboBox();
            this.btnDoneNew = new System.Windows.Forms.Button();
            this.btnCancleNew = new System.Windows.Forms.Button();
            this.label28 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnAddOrderDetails = new System.Windows.Forms.Button();
            this.btnSearchOrder = new System.Windows.Forms.Button();
            this.gcSrNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcSrNoBarcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcSrNoItemWise = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPackingID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPackingNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcMark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemNameID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcGross = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcLess = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcNet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcLength = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcWidth = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcThickness = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBox = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPkgUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPkgUnitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcNewBox = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcIsEdit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcMUID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTotalQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcLabor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPerID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDiscPer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDiscAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTaxGroupID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTaxGroup = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTaxPer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTaxAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcStockValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcNarration = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcOrderID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcOrderSrNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRatePer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcLocationID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcLocation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcSerialNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBatchNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcExpDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcMRP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcExFld1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcExFld2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcExFld3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcSalesManID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcSalesMan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcMulLabourString = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcIsCloseOrder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDelete = new System.Windows.Forms.DataGridViewImageColumn();
            this.chkSelectAll = new System.Windows.Forms.CheckBox();
            this.pnlMultipleItemSearch = new System.Windows.Forms.Panel();
            this.imgCloseMultipleItemSearch = new System.Windows.Forms.PictureBox();
            this.label29 = new System.Windows.Forms.Label();
            this.grdMultipleItemSearch = new System.Windows.Forms.DataGridView();
            this.lblCategoryMultipleItemSearch = new System.Windows.Forms.Label();
            this.cmbCategoryMultipleItemSearch = new System.Windows.Forms.ComboBox();
            this.cmbMaster1 = new System.Windows.Forms.ComboBox();
            this.lblMaster1 = new System.Windows.Forms.Label();
            this.cmbMaster2 = new System.Windows.Forms.ComboBox();
            this.lblMaster2 = new System.Windows.Forms.Label();
            this.cmbMaster6 = new System.Windows.Forms.ComboBox();
            this.lblMaster6 = new System.Windows.Forms.Label();
            this.cmbMaster5 = new System.Windows.Forms.ComboBox();
            this.lblMaster5 = new System.Windows.Forms.Label();
            this.cmbMaster4 = new System.Windows.Forms.ComboBox();
            this.lblMaster4 = new System.Windows.Forms.Label();
            this.cmbMaster3 = new System.Windows.Forms.ComboBox();
            this.lblMaster3 = new System.Windows.Forms.Label();
            this.gcMultipleItemSearchItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcMultipleItemSearchCatName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcMultipleItemSearchItemID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcMultipleItemSearchCatID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcMultipleItemSearchMaster1ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcMultipleItemSearchMaster2ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcMultipleItemSearchMaster3ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcMultipleItemSearchMaster4ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcMultipleItemSearchMaster5ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcMultipleItemSearchMaster6ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.txtItemNameMultipleItemSearch = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.imgClosepnlTransport = new System.Windows.Forms.PictureBox();
            this.btnTaxAmount = new System.Windows.Forms.Button();
            this.pnlTaxCharge = new System.Windows.Forms.Panel();
            this.btnTaxSave = new System.Windows.Forms.Button();
            this.label31 = new System.Windows.Forms.Label();
            this.pnlTax = new System.Windows.Forms.Panel();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.txtTaxbleAmt = new System.Windows.Forms.TextBox();
            this.txtTotalTaxAmt = new System.Windows.Forms.TextBox();
            this.txtTaxPer = new System.Windows.Forms.TextBox();
            this.btnTaxClose = new System.Windows.Forms.Button();
            this.imgTaxCharge = new System.Windows.Forms.PictureBox();
            this.pnlSave = new System.Windows.Forms.Panel();
            this.chkAddNew = new System.Windows.Forms.CheckBox();
            this.btnWhatsAppAndPrint = new System.Windows.Forms.Button();
            this.btnSendPdf = new System.Windows.Forms.Button();
            this.btnSendSMS2 = new System.Windows.Forms.Button();
            this.btnWhatsapp1 = new System.Windows.Forms.Button();
            this.btnPrint1 = new System.Windows.Forms.Button();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label35 = new System.Windows.Forms.Label();
            this.cmbBank = new System.Windows.Forms.ComboBox();
            this.gcPRPayRecID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPRPayRec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPRAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPRByID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPRBy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPRAccID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPRAccountName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBankAccName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPRNarration = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBankAccIDP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPRDelete = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcItemTouch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemGross = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QtyPerPack = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemStockColor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcISSelct = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.gcOrderIDNew = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcSrNoNew = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcOrderSrNoNew = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemIDNew = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemNameNew = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCategoryNew = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcOrderPackNew = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcOrderPackUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcOrderQtyNew = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcOrderQtyUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcOrderNet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcOrderNetUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPendingPack = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPPackUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPendingQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPQtyUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPendingNet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPNetUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBillPack = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBillPackUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBillPackUnitName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBillQtyPerPack = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBillQtyPerPackUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBillQtyPerPackUnitName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBillQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBillQtyUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBillQtyUnitName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBillNet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBillNetUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBillNetUnitName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRatePerID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRateUnitName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDiffPack = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDiffQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDiffNet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcIsClose = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.gcLengthOrder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcWidthOrder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcThicknessOrder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcOrderTypeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDeleteOrder = new System.Windows.Forms.DataGridViewImageColumn();
            this.bothToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.triplicateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.allToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlSearch.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.pnlOrder.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.pnlSearchItem.SuspendLayout();
            this.pnlMultipleItemSearch.SuspendLayout();
            this.pnlLWT.SuspendLayout();
            this.pnlLabourMultiple.SuspendLayout();
            this.panel1.SuspendLayout();
            this.gbRunning.SuspendLayout();
            this.pnlBranchTransfer.SuspendLayout();
            this.tbAccDetails.SuspendLayout();
            this.tabHistory.SuspendLayout();
            this.gbDetails.SuspendLayout();
            this.pnlItemStock.SuspendLayout();
            this.pnlDetail.SuspendLayout();
            this.pnlPaidReceivedSilver.SuspendLayout();
            this.pnlPayRec.SuspendLayout();
            this.pnlTaxCharge.SuspendLayout();
            this.pnlTax.SuspendLayout();
            this.pnlHint.SuspendLayout();
            this.pnlKasar.SuspendLayout();
            this.pnlDiscount.SuspendLayout();
            this.gbClosing.SuspendLayout();
            this.pnlTransport.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnlBalance.SuspendLayout();
            this.pnlTCS.SuspendLayout();
            this.pnlGST.SuspendLayout();
            this.tabDetails.SuspendLayout();
            this.tabRemarks.SuspendLayout();
            this.tabDelivery.SuspendLayout();
            this.tabExtra.SuspendLayout();
            this.pnlPaidReceived.SuspendLayout();
            this.cmPrint.SuspendLayout();
            this.cmPrintBarcode.SuspendLayout();
            this.cmPrintSrNo.SuspendLayout();
            this.cmPrintA4.SuspendLayout();
            this.cmPrintPurchase.SuspendLayout();
            this.cmSendWhatsApp.SuspendLayout();
            this.cmPrintEasy.SuspendLayout();
            this.pnlSave.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdOrderDetailsNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgClosePnlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdItemSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCloseMultipleItemSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMultipleItemSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdLabourMultiple)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdItemMultipleStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdItemStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPRDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTaxCharge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgClosepnlTransport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgRightLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomRightCorner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLeftCorner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
        }

        private void InitializeComponentPart5()
        {
            this.gcEdit.Name = "gcEdit";
            this.gcEdit.HeaderText = "Edit";
            this.gcDeleteSearch.Name = "gcDeleteSearch";
            this.gcDeleteSearch.HeaderText = "Delete";
            this.gcBillID.Name = "gcBillID";
            this.gcBillID.DataPropertyName = "BillID";
            this.gcBillID.HeaderText = "BillID";
            this.gcBillNoSearch.Name = "gcBillNoSearch";
            this.gcBillNoSearch.DataPropertyName = "BillNo";
            this.gcBillNoSearch.HeaderText = "BillNo";
            this.gcBillDate.Name = "gcBillDate";
            this.gcBillDate.DataPropertyName = "BillDate";
            this.gcBillDate.HeaderText = "BillDate";
            this.gcAccID.Name = "gcAccID";
            this.gcAccID.DataPropertyName = "CustID";
            this.gcAccID.HeaderText = "CustID";
            this.gcNameSearch.Name = "gcNameSearch";
            this.gcNameSearch.DataPropertyName = "Name";
            this.gcNameSearch.HeaderText = "Name";
            this.gcTotalAmountSearch.Name = "gcTotalAmountSearch";
            this.gcTotalAmountSearch.DataPropertyName = "TotalAmount";
            this.gcTotalAmountSearch.HeaderText = "TotalAmount";
            this.gcQtyTotal.Name = "gcQtyTotal";
            this.gcQtyTotal.DataPropertyName = "TotalQty";
            this.gcQtyTotal.HeaderText = "TotalQty";
            this.gcIsEditS.Name = "gcIsEditS";
            this.gcIsEditS.DataPropertyName = "IsEdit";
            this.gcIsEditS.HeaderText = "IsEdit";
            this.gcIRNNo.Name = "gcIRNNo";
            this.gcIRNNo.DataPropertyName = "IRNNo";
            this.gcIRNNo.HeaderText = "IRNNo";
            this.IsGenerateIRN.Name = "IsGenerateIRN";
            this.IsGenerateIRN.DataPropertyName = "IsGenerateIRN";
            this.IsGenerateIRN.HeaderText = "IsGenerateIRN";
            this.gcSignedQR.Name = "gcSignedQR";
            this.gcSignedQR.DataPropertyName = "SignedQR";
            this.gcSignedQR.HeaderText = "SignedQR";
            this.gcPrint.Name = "gcPrint";
            this.gcPrint.HeaderText = "Print";
            this.gcPRAccountName.Name = "gcPRAccountName";
            this.gcPRAccountName.DataPropertyName = "AccountName";
            this.gcPRAccountName.HeaderText = "Account";
            this.gcPRAccountName.ReadOnly = true;
            this.gcBankAccName.Name = "gcBankAccName";
            this.gcBankAccName.DataPropertyName = "BankAccName";
            this.gcBankAccName.HeaderText = "Bank";
            this.gcBankAccName.ReadOnly = true;
            this.gcBankAccName.Visible = false;
            this.gcPRNarration.Name = "gcPRNarration";
            this.gcPRNarration.DataPropertyName = "Narration";
            this.gcPRNarration.HeaderText = "Narration";
            this.gcPRNarration.ReadOnly = true;
            this.gcBankAccIDP.Name = "gcBankAccIDP";
            this.gcBankAccIDP.DataPropertyName = "BankAccID";
            this.gcBankAccIDP.HeaderText = "BankAccID";
            this.gcBankAccIDP.Visible = false;
            this.gcPRDelete.Name = "gcPRDelete";
            this.gcPRDelete.HeaderText = "";
            this.gcPRDelete.ReadOnly = true;
            this.gcPRDelete.Width = 25;
            this.grdSearch.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.gcEdit, this.gcDeleteSearch, this.gcBillID, this.gcBillNoSearch, this.gcBillDate, this.gcAccID, this.gcNameSearch, this.gcTotalAmountSearch, this.gcQtyTotal, this.gcIsEditS, this.gcIRNNo, this.IsGenerateIRN, this.gcSignedQR, this.gcPrint });
            this.pnlSearch.Name = "pnlSearch";
            this.btnSearch.Name = "btnSearch";
            this.pnlSearch.Controls.Add(this.btnSearch);
            this.grdSearch.Name = "grdSearch";
            this.pnlSearch.Controls.Add(this.grdSearch);
            this.pnlMain.Controls.Add(this.lblName);
            this.pnlMain.Controls.Add(this.lblGroup);
            this.pnlMain.Controls.Add(this.lblDate);
            this.pnlMain.Controls.Add(this.cmbAccountType);
            this.pnlMain.Controls.Add(this.txtNo);
            this.pnlMain.Controls.Add(this.cmbName);
            this.pnlMain.Controls.Add(this.dtpDate);
            this.pnlMain.Controls.Add(this.btnAddCustomer);
            this.lblNameSrch.Name = "lblNameSrch";
            this.pnlSearch.Controls.Add(this.lblNameSrch);
            this.lblToDateSrch.Name = "lblToDateSrch";
            this.pnlSearch.Controls.Add(this.lblToDateSrch);
            this.lblFromDateSrch.Name = "lblFromDateSrch";
            this.pnlSearch.Controls.Add(this.lblFromDateSrch);
            this.dtpFromDate.Name = "dtpFromDate";
            this.pnlSearch.Controls.Add(this.dtpFromDate);
            this.cmbAccTypeSearch.Name = "cmbAccTypeSearch";
            this.pnlSearch.Controls.Add(this.cmbAccTypeSearch);
            this.lblGroupSearch.Name = "lblGroupSearch";
            this.pnlSearch.Controls.Add(this.lblGroupSearch);
            this.dtpToDate.Name = "dtpToDate";
            this.pnlSearch.Controls.Add(this.dtpToDate);
            this.cmbNameSearch.Name = "cmbNameSearch";
            this.pnlSearch.Controls.Add(this.cmbNameSearch);
            this.cmbNoSearch.Name = "cmbNoSearch";
            this.pnlSearch.Controls.Add(this.cmbNoSearch);
            this.lblNoSrch.Name = "lblNoSrch";
            this.pnlSearch.Controls.Add(this.lblNoSrch);
            this.pnlMain.Controls.Add(this.lblDueDays);
            this.pnlMain.Controls.Add(this.txtCreditDays);
            this.pnlPaidReceived.Name = "pnlPaidReceived";
            this.txtDiscPerMain.Name = "txtDiscPerMain";
            this.pnlMain.Controls.Add(this.txtDiscPerMain);
            this.lblDiscountMain.Name = "lblDiscountMain";
            this.pnlMain.Controls.Add(this.lblDiscountMain);
            this.txtDiscountAmtMain.Name = "txtDiscountAmtMain";
            this.pnlMain.Controls.Add(this.txtDiscountAmtMain);
            this.lblGSTAmount.Name = "lblGSTAmount";
            this.pnlMain.Controls.Add(this.lblGSTAmount);
            this.txtGSTAmountMain.Name = "txtGSTAmountMain";
            this.pnlMain.Controls.Add(this.txtGSTAmountMain);
            this.lblKasarAmount.Name = "lblKasarAmount";
            this.pnlMain.Controls.Add(this.lblKasarAmount);
            this.txtKasarAmount.Name = "txtKasarAmount";
            this.pnlMain.Controls.Add(this.txtKasarAmount);
            this.txtReceivedAmount.Name = "txtReceivedAmount";
            this.pnlMain.Controls.Add(this.txtReceivedAmount);
            this.lblReceivedAmount.Name = "lblReceivedAmount";
            this.pnlMain.Controls.Add(this.lblReceivedAmount);
            this.txtBalanceAmount.Name = "txtBalanceAmount";
            this.pnlMain.Controls.Add(this.txtBalanceAmount);
            this.lblTransportAmount.Name = "lblTransportAmount";
            this.pnlMain.Controls.Add(this.lblTransportAmount);
            this.pnlMain.Controls.Add(this.lblBalanceAmt);
            this.pnlMain.Controls.Add(this.txtTrasportAmount);
            this.pnlMain.Controls.Add(this.lblRefNo);
            this.pnlMain.Controls.Add(this.txtRefNo);
            this.pnlMain.Controls.Add(this.dtpRefDate);
            this.pnlMain.Controls.Add(this.label3);
            this.pnlMain.Controls.Add(this.tbAccDetails);
            this.tabDetails.Name = "tabDetails";
            this.tabRemarks.Name = "tabRemarks";
            this.tabDetails.Controls.Add(this.tabRemarks);
            this.txtRemarks.Name = "txtRemarks";
            this.pnlMain.Controls.Add(this.txtRemarks);
            this.tabDelivery.Name = "tabDelivery";
            this.tabDetails.Controls.Add(this.tabDelivery);
            this.txtDeliveryAddress.Name = "txtDeliveryAddress";
            this.pnlMain.Controls.Add(this.txtDeliveryAddress);
            this.btnTCSAmt.Name = "btnTCSAmt";
            this.pnlMain.Controls.Add(this.btnTCSAmt);
            this.txtTCSAmount.Name = "txtTCSAmount";
            this.pnlMain.Controls.Add(this.txtTCSAmount);
            this.lblTCSAmount.Name = "lblTCSAmount";
            this.pnlMain.Controls.Add(this.lblTCSAmount);
            this.btnGSTAmt.Name = "btnGSTAmt";
            this.pnlMain.Controls.Add(this.btnGSTAmt);
            this.btnBalance.Name = "btnBalance";
            this.pnlMain.Controls.Add(this.btnBalance);
            this.pnlBalance.Name = "pnlBalance";
            this.label22.Name = "label22";
            this.pnlMain.Controls.Add(this.label22);
            this.textBox6.Name = "textBox6";
            this.pnlMain.Controls.Add(this.textBox6);
            this.pnlTCS.Name = "pnlTCS";
            this.txtTCSBaseAmount.Name = "txtTCSBaseAmount";
            this.pnlMain.Controls.Add(this.txtTCSBaseAmount);
            this.lblTCSBaseAmt.Name = "lblTCSBaseAmt";
            this.pnlMain.Controls.Add(this.lblTCSBaseAmt);
            this.chkIsTCS.Name = "chkIsTCS";
            this.pnlMain.Controls.Add(this.chkIsTCS);
            this.cmbTCS.Name = "cmbTCS";
            this.pnlMain.Controls.Add(this.cmbTCS);
            this.txtTCSPer.Name = "txtTCSPer";
            this.pnlMain.Controls.Add(this.txtTCSPer);
            this.label13.Name = "label13";
            this.pnlMain.Controls.Add(this.label13);
            this.label21.Name = "label21";
            this.pnlMain.Controls.Add(this.label21);
            this.textBox4.Name = "textBox4";
            this.pnlMain.Controls.Add(this.textBox4);
            this.pnlGST.Name = "pnlGST";
            this.lblGST.Name = "lblGST";
            this.pnlMain.Controls.Add(this.lblGST);
            this.cmbGSTMain.Name = "cmbGSTMain";
            this.pnlMain.Controls.Add(this.cmbGSTMain);
            this.txtGSTPerMain.Name = "txtGSTPerMain";
            this.pnlMain.Controls.Add(this.txtGSTPerMain);
            this.label19.Name = "label19";
            this.pnlMain.Controls.Add(this.label19);
            this.label5.Name = "label5";
            this.pnlMain.Controls.Add(this.label5);
            this.textBox2.Name = "textBox2";
            this.pnlMain.Controls.Add(this.textBox2);
            this.pnlMain.Controls.Add(this.cmbNoPrefix);
            this.pnlMain.Controls.Add(this.cmbSalesManMain);
            this.pnlMain.Controls.Add(this.lblSalesManMain);
            this.pnlMain.Controls.Add(this.pnlBranchTransfer);
            this.pnlMain.Controls.Add(this.chkJangad);
            this.pnlMain.Controls.Add(this.txtPhone);
            this.pnlMain.Controls.Add(this.lblPhone);
            this.txtGSTBaseAmount.Name = "txtGSTBaseAmount";
            this.pnlMain.Controls.Add(this.txtGSTBaseAmount);
            this.label6.Name = "label6";
            this.pnlMain.Controls.Add(this.label6);
            this.tabExtra.Name = "tabExtra";
            this.tabDetails.Controls.Add(this.tabExtra);
            this.lblExFld2.Name = "lblExFld2";
            this.pnlMain.Controls.Add(this.lblExFld2);
            this.txtExFld2.Name = "txtExFld2";
            this.pnlMain.Controls.Add(this.txtExFld2);
            this.txtExFld1.Name = "txtExFld1";
            this.pnlMain.Controls.Add(this.txtExFld1);
            this.lblExFld1.Name = "lblExFld1";
            this.pnlMain.Controls.Add(this.lblExFld1);
            this.pnlTransport.Name = "pnlTransport";
            this.imgTransport.Name = "imgTransport";
            this.pnlMain.Controls.Add(this.imgTransport);
            this.btnParcelSave.Name = "btnParcelSave";
            this.pnlMain.Controls.Add(this.btnParcelSave);
            this.panel2.Name = "panel2";
            this.pnlMain.Controls.Add(this.panel2);
            this.chkAddToBilled.Name = "chkAddToBilled";
            this.pnlMain.Controls.Add(this.chkAddToBilled);
            this.cmbUnitP.Name = "cmbUnitP";
            this.cmbUnitP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUnitP.Items.AddRange(new object[] { "Wt", "Qty" });
            this.pnlMain.Controls.Add(this.cmbUnitP);
            this.cmbPayMode.Name = "cmbPayMode";
            this.cmbPayMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPayMode.Items.AddRange(new object[] { "-", "Cash", "Cr To Transporter" });
            this.pnlMain.Controls.Add(this.cmbPayMode);
            this.txtParcelQty.Name = "txtParcelQty";
            this.pnlMain.Controls.Add(this.txtParcelQty);
            this.lblParcelWt.Name = "lblParcelWt";
            this.pnlMain.Controls.Add(this.lblParcelWt);
            this.cmbTransporterName.Name = "cmbTransporterName";
            this.pnlMain.Controls.Add(this.cmbTransporterName);
            this.lblTranpoterName.Name = "lblTranpoterName";
            this.pnlMain.Controls.Add(this.lblTranpoterName);
            this.lblParcelCharge.Name = "lblParcelCharge";
            this.pnlMain.Controls.Add(this.lblParcelCharge);
            this.lblParcelRate.Name = "lblParcelRate";
            this.pnlMain.Controls.Add(this.lblParcelRate);
            this.lblParcelWeight.Name = "lblParcelWeight";
            this.pnlMain.Controls.Add(this.lblParcelWeight);
            this.txtParcelChargeP.Name = "txtParcelChargeP";
            this.pnlMain.Controls.Add(this.txtParcelChargeP);
            this.txtParcelWt.Name = "txtParcelWt";
            this.pnlMain.Controls.Add(this.txtParcelWt);
            this.txtParcelRate.Name = "txtParcelRate";
            this.pnlMain.Controls.Add(this.txtParcelRate);
            this.btnTransportAdd.Name = "btnTransportAdd";
            this.pnlMain.Controls.Add(this.btnTransportAdd);
            this.btnRecAmtAdd.Name = "btnRecAmtAdd";
            this.pnlMain.Controls.Add(this.btnRecAmtAdd);
            this.ImgBalance.Name = "ImgBalance";
            this.pnlMain.Controls.Add(this.ImgBalance);
            this.imgTCS.Name = "imgTCS";
            this.pnlMain.Controls.Add(this.imgTCS);
            this.imgGST.Name = "imgGST";
            this.pnlMain.Controls.Add(this.imgGST);
            this.pnlMain.Controls.Add(this.txtPan);
            this.pnlMain.Controls.Add(this.lblPan);
            this.pnlMain.Controls.Add(this.txtGst);
            this.pnlMain.Controls.Add(this.lblGSTNo);
            this.pnlMain.Controls.Add(this.gbRunning);
            this.gbClosing.Name = "gbClosing";
            this.LBLCLOSINGAMOUNTCRDB.Name = "LBLCLOSINGAMOUNTCRDB";
            this.pnlMain.Controls.Add(this.LBLCLOSINGAMOUNTCRDB);
            this.LBLCLOSINGAMOUNT.Name = "LBLCLOSINGAMOUNT";
            this.pnlMain.Controls.Add(this.LBLCLOSINGAMOUNT);
            this.LBLCLOSINGBANKCRDB.Name = "LBLCLOSINGBANKCRDB";
            this.pnlMain.Controls.Add(this.LBLCLOSINGBANKCRDB);
            this.LBLCLOSINGBANK.Name = "LBLCLOSINGBANK";
            this.pnlMain.Controls.Add(this.LBLCLOSINGBANK);
            this.LBLCLOSINGCASHCRDB.Name = "LBLCLOSINGCASHCRDB";
            this.pnlMain.Controls.Add(this.LBLCLOSINGCASHCRDB);
            this.LBLCLOSINGCASH.Name = "LBLCLOSINGCASH";
            this.pnlMain.Controls.Add(this.LBLCLOSINGCASH);
            this.txtBankBal.Name = "txtBankBal";
            this.pnlMain.Controls.Add(this.txtBankBal);
            this.cmbBankAccount.Name = "cmbBankAccount";
            this.pnlMain.Controls.Add(this.cmbBankAccount);
            this.txtCashBal.Name = "txtCashBal";
            this.pnlMain.Controls.Add(this.txtCashBal);
            this.lblBank.Name = "lblBank";
            this.pnlMain.Controls.Add(this.lblBank);
            this.lblCash.Name = "lblCash";
            this.pnlMain.Controls.Add(this.lblCash);
            this.cmbCashAccount.Name = "cmbCashAccount";
            this.pnlMain.Controls.Add(this.cmbCashAccount);
            this.lblBalAccount.Name = "lblBalAccount";
            this.pnlMain.Controls.Add(this.lblBalAccount);
            this.pnlMain.Controls.Add(this.cmbLocationMain);
            this.pnlMain.Controls.Add(this.lblLocationMain);
            this.pnlKasar.Name = "pnlKasar";
            this.imgKasar.Name = "imgKasar";
            this.pnlMain.Controls.Add(this.imgKasar);
            this.label4.Name = "label4";
            this.pnlMain.Controls.Add(this.label4);
            this.cmbKasar.Name = "cmbKasar";
            this.pnlMain.Controls.Add(this.cmbKasar);
            this.label7.Name = "label7";
            this.pnlMain.Controls.Add(this.label7);
            this.textBox1.Name = "textBox1";
            this.pnlMain.Controls.Add(this.textBox1);
            this.pnlDiscount.Name = "pnlDiscount";
            this.imgDiscount.Name = "imgDiscount";
            this.pnlMain.Controls.Add(this.imgDiscount);
            this.label14.Name = "label14";
            this.pnlMain.Controls.Add(this.label14);
            this.cmbDiscountMain.Name = "cmbDiscountMain";
            this.pnlMain.Controls.Add(this.cmbDiscountMain);
            this.label16.Name = "label16";
            this.pnlMain.Controls.Add(this.label16);
            this.textBox9.Name = "textBox9";
            this.pnlMain.Controls.Add(this.textBox9);
            this.btnKasarAmt.Name = "btnKasarAmt";
            this.pnlMain.Controls.Add(this.btnKasarAmt);
            this.btnDiscountAmt.Name = "btnDiscountAmt";
            this.pnlMain.Controls.Add(this.btnDiscountAmt);
            this.pnlHint.Name = "pnlHint";
            this.label2.Name = "label2";
            this.pnlMain.Controls.Add(this.label2);
            this.cmbHintList.Name = "cmbHintList";
            this.pnlMain.Controls.Add(this.cmbHintList);
            this.btnHint.Name = "btnHint";
            this.pnlMain.Controls.Add(this.btnHint);
            this.pnlMain.Controls.Add(this.pnlLWT);
            this.pnlMain.Controls.Add(this.pnlLabourMultiple);
            this.pnlMain.Controls.Add(this.chkGenerateIRN);
            this.pnlMain.Controls.Add(this.chkGenerateEWayBill);
            this.pnlMain.Controls.Add(this.btnOrder);
            this.pnlMain.Controls.Add(this.pnlOrder);
            this.pnlMain.Controls.Add(this.pnlMultipleItemSearch);
            this.pnlMain.Controls.Add(this.pnlSearchItem);
            this.imgClosepnlTransport.Name = "imgClosepnlTransport";
            this.pnlMain.Controls.Add(this.imgClosepnlTransport);
            this.btnTaxAmount.Name = "btnTaxAmount";
            this.pnlMain.Controls.Add(this.btnTaxAmount);
            this.pnlTaxCharge.Name = "pnlTaxCharge";
            this.btnTaxSave.Name = "btnTaxSave";
            this.pnlMain.Controls.Add(this.btnTaxSave);
            this.label31.Name = "label31";
            this.pnlMain.Controls.Add(this.label31);
            this.pnlTax.Name = "pnlTax";
            this.pnlMain.Controls.Add(this.pnlTax);
            this.label32.Name = "label32";
            this.pnlMain.Controls.Add(this.label32);
            this.label33.Name = "label33";
            this.pnlMain.Controls.Add(this.label33);
            this.label34.Name = "label34";
            this.pnlMain.Controls.Add(this.label34);
            this.txtTaxbleAmt.Name = "txtTaxbleAmt";
            this.pnlMain.Controls.Add(this.txtTaxbleAmt);
            this.txtTotalTaxAmt.Name = "txtTotalTaxAmt";
            this.pnlMain.Controls.Add(this.txtTotalTaxAmt);
            this.txtTaxPer.Name = "txtTaxPer";
            this.pnlMain.Controls.Add(this.txtTaxPer);
            this.btnTaxClose.Name = "btnTaxClose";
            this.pnlMain.Controls.Add(this.btnTaxClose);
            this.imgTaxCharge.Name = "imgTaxCharge";
            this.pnlMain.Controls.Add(this.imgTaxCharge);
            this.txtRemarks.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRemarks_KeyDown);
            this.cmbNameSearch.Leave += new System.EventHandler(this.cmbNameSearch_Leave);
            this.cmbNameSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbNameSearch_KeyDown);
            this.txtKasarAmount.Leave += new System.EventHandler(this.txtKasarAmount_Leave);
            this.pnlSearch.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlSearch_Paint);
            this.txtParcelWt.Leave += new System.EventHandler(this.txtParcelWt_Leave);
            this.txtParcelRate.TextChanged += new System.EventHandler(this.txtParcelRate_TextChanged);
            this.txtParcelRate.Leave += new System.EventHandler(this.txtParcelRate_Leave);
            this.btnSearch.MouseHover += new System.EventHandler(this.btnSearch_MouseHover);
            this.txtRemarks.Enter += new System.EventHandler(this.txtRemarks_Enter);
            this.txtKasarAmount.Enter += new System.EventHandler(this.txtKasarAmount_Enter);
            this.txtRemarks.Leave += new System.EventHandler(this.txtRemarks_Leave);
            this.txtParcelWt.Enter += new System.EventHandler(this.txtParcelWt_Enter);
            this.txtParcelRate.Enter += new System.EventHandler(this.txtParcelRate_Enter);
            this.txtParcelWt.TextChanged += new System.EventHandler(this.txtParcelWt_TextChanged);
            this.cmbUnitP.SelectedIndexChanged += new System.EventHandler(this.cmbUnitP_SelectedIndexChanged);
            this.cmbPayMode.SelectedIndexChanged += new System.EventHandler(this.cmbPayMode_SelectedIndexChanged);
            this.btnTCSAmt.Click += new System.EventHandler(this.btnTCSAmt_Click);
            this.btnTransportAdd.Click += new System.EventHandler(this.btnTransportAdd_Click);
            this.btnRecAmtAdd.Click += new System.EventHandler(this.btnRecAmtAdd_Click);
            this.btnParcelSave.Click += new System.EventHandler(this.btnParcelSave_Click);
            this.txtTCSAmount.Leave += new System.EventHandler(this.txtTCSAmount_Leave);
            this.cmbGSTMain.Leave += new System.EventHandler(this.cmbGSTMain_Leave);
            this.txtGSTBaseAmount.Leave += new System.EventHandler(this.txtGSTBaseAmount_Leave);
            this.cmbTCS.Leave += new System.EventHandler(this.cmbTCS_Leave);
            this.chkIsTCS.CheckedChanged += new System.EventHandler(this.chkIsTCS_CheckedChanged);
            this.txtTCSBaseAmount.Leave += new System.EventHandler(this.txtTCSBaseAmount_Leave);
            this.txtCashBal.Leave += new System.EventHandler(this.txtCashBal_Leave);
            this.txtBankBal.Leave += new System.EventHandler(this.txtBankBal_Leave);
            this.pnlTransport.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlTransport_Paint);
            this.txtParcelQty.Leave += new System.EventHandler(this.txtParcelQty_Leave);
            this.cmbCashAccount.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbCashAccount_KeyUp);
            this.btnDiscountAmt.Click += new System.EventHandler(this.btnDiscountAmt_Click);
            this.btnKasarAmt.Click += new System.EventHandler(this.btnKasarAmt_Click);
            this.btnHint.Click += new System.EventHandler(this.btnHint_Click);
            this.cmbHintList.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbHintList_KeyPress);
            this.cmbHintList.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbHintList_KeyUp);
            this.grdSearch.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.grdSearch_CellFormatting);
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.cmbAccTypeSearch.Leave += new System.EventHandler(this.cmbAccTypeSearch_Leave);
            this.txtDeliveryAddress.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDeliveryAddress_KeyDown);
            this.txtTaxPer.Leave += new System.EventHandler(this.txtTaxPer_Leave);
            this.txtTaxPer.Enter += new System.EventHandler(this.txtTaxPer_Enter);
        
            this.grdSearch.AllowUserToAddRows = false;
            this.grdSearch.ReadOnly = true;
            this.grdSearch.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdSearch_CellDoubleClick);
        }

        // Bill types as the code compares them (21 purchase, 22 purchase return, 23 branch transfer, 24 branch
        // purchase, 25 sale, 26 sale return, 45 sale estimate: FentaNia.BLL.Enumerations.ReferenceType; 5 and 6
        // payment and receipt, 13 account opening). Kinds no bill of this program has take numbers no bill uses.
        private enum ELanguage { Gujarati = 0, English = 1, Hindi = 2 }
        private enum EBillType { Purchase = 21, Sale = 25, SaleReturn = 26, TravellingSale = 63, NewPurchase = 71, StockDeletion = 72, StockPack = 73 }
        private enum AE_TRAN_TYPE { PU = 21, SL = 25, DN = 55, CRN = 56, BARTER = 57, BARTERREVERSAL = 58, DNREVERSAL = 59 }
        // Account types as Database/seed.sql numbers them (33 supplier, 34 customer).
        private enum AE_PARTY_TYPE { SUPPLIER = 33, CUSTOMER = 34 }
        private enum EnItemType { gfPurchase = 21, gfSale = 25, gfSaleEstimate = 45, gfPurchaseEstimate = 46, gfSaleChallan = 57, gfPurchaseChallan = 58 }
        private enum FormName
        {
            frmPaymentReceipt = 5, frmPaymentReceiptEntryOrder = 6, frmCustomer = 13, frmPurchase = 21, frmPurchaseReturn = 22,
            frmBranchTransfer = 23, frmBranchTransferReturn = 24, frmSalesBill = 25, frmSalesReturn = 26, frmEstimate = 45
        }
        // Item entry types as GM.GetItemEntryTypeByItemID gives them (GV.ItemEntryTypeD).
        private enum ItemEntryTypeNLP { WithNet = 2, WithNetLaborPcs = 3, WithNetLabor = 4 }

        private void CalculateTotal()
        {
            decimal Box = 0, Qty = 0, Gross = 0, Less = 0, Net = 0, Amount = 0;
            for (int i = 0; i <= grdDetails.Rows.Count - 1; i++)
            {
                DataGridViewRow row = grdDetails.Rows[i];
                Func<string, decimal> num = c => Convert.ToString(row.Cells[c].Value) == "" ? 0 : Convert.ToDecimal(row.Cells[c].Value);
                dtDetails.Rows[i]["SrNo"] = i + 1;
                Box += num("gcBox");
                Qty += num("gcTotalQty");
                Gross += num("gcGross");
                Less += num("gcLess");
                Net += num("gcNet");
                Amount += num("gcAmount");
            }
            txtTotalBox.Text = Box.ToString("0");
            txtTotalQtyy.Text = Qty.ToString(GV.WithLengthWidthThickness || GV.QtyIn3Digit ? "0.000" : "0");
            txtTotalGross.Text = Gross.ToString("0.000");
            txtTotalLess.Text = Less.ToString("0.000");
            txtTotalNet.Text = Net.ToString("0.000");
            txtTotalAmt.Text = Amount.ToString("0.00");
            CalculateFinalTotal();
        }

        // A bill with an e-invoice number (IRN) keeps its lines: the detail entry is closed.
        private void DisableControls()
        {
            cmbBarcode.Enabled = cmbItemName.Enabled = btnAddItem.Enabled = cmbCategory.Enabled = false;
            txtGross.Enabled = txtLess.Enabled = txtPack.Enabled = txtQtyPerPack.Enabled = txtRate.Enabled = txtNarration.Enabled = false;
            cmbPackUnit.Enabled = cmbQtyPerPackUnit.Enabled = cmbRatePer.Enabled = false;
            grdDetails.Enabled = false;
        }

        private void grdSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex < 0)
                    return;
                ID = Convert.ToInt64(grdSearch.CurrentRow.Cells["gcBillID"].Value.ToString());
                if (grdSearch.Columns[e.ColumnIndex].Name == "gcPrint")
                {
                    IsGridToReport = true;
                    btnPrint_Click_1(sender, e);
                }
                else if (grdSearch.Columns[e.ColumnIndex].Name == "gcDeleteSearch")
                {
                    if (!ButtonUserRights[2])
                        return;
                    DataSet dsResult = new FentaNia.BLL.Bill().GetBillByID(ID, GV.RoundOffBase, false);
                    if (dsResult.Tables[0].Rows.Count > 0 && !Convert.ToBoolean(dsResult.Tables[0].Rows[0]["IsEdit"]))
                    {
                        MessageBox.Show("You can not delete this record.", GV.MsgTitle, MessageBoxButtons.OK);
                        return;
                    }
                    if (MessageBox.Show((AreYouSurePrefix + "  " + youwanttoDelete + " " + BillNoDisplay + " " + grdSearch.CurrentRow.Cells["gcBillNoSearch"].Value.ToString() + " " + QuestionMark), GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        DateTime BillDate = Convert.ToDateTime(grdSearch.CurrentRow.Cells["gcBillDate"].Value);
                        new FentaNia.BLL.Bill().DeleteBill(ID, BillType, grdSearch.CurrentRow.Cells["gcBillNoSearch"].Value.ToString(), BillDate,
                            "Delete " + grdSearch.CurrentRow.Cells["gcBillNoSearch"].Value.ToString(), grdSearch.CurrentRow.Cells["gcNameSearch"].Value.ToString(), BillDate,
                            Convert.ToDecimal(grdSearch.CurrentRow.Cells["gcQtyTotal"].Value), GV.UserFullName, GV.CompanyID, GV.StockOnlyInPcAndGm);
                        ID = 0;
                        RefreshGrid();
                        GV.IsChangeSales = GV.IsChangePurchase = GV.IsChangeReminder = GV.IsChangeStock = true;
                    }
                }
                else
                {
                    FormNavigation.ClearControls(pnlMain.Controls);
                    SetInitialValues();
                    ID = Convert.ToInt64(grdSearch.CurrentRow.Cells["gcBillID"].Value.ToString());
                    FillControls();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
        }

        private void grdDetails_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            if (grdDetails.Columns[e.ColumnIndex].Name == "gcDelete")
            {
                dtDetails.Rows.RemoveAt(e.RowIndex);
                grdDetails.DataSource = dtDetails;
                CalculateTotal();
                if (dtDetails.Rows.Count == 0)
                    IsEditDetails = false;
                return;
            }
            DataGridViewRow row = grdDetails.Rows[e.RowIndex];
            Func<string, string> text = c => Convert.ToString(row.Cells[c].Value);
            Func<string, decimal> num = c => text(c) == "" ? 0 : Convert.ToDecimal(row.Cells[c].Value);
            cmbBarcode.Text = OldBarcode = text("gcPackingNo");
            OldItemID = (long)num("gcItemNameID");
            cmbItemName.SelectedValue = OldItemID;
            cmbCategory.Text = text("gcMark");
            txtGross.Text = text("gcGross");
            txtLess.Text = text("gcLess");
            txtNet.Text = text("gcNet");
            txtLenght.Text = text("gcLength");
            txtWidth.Text = text("gcWidth");
            txtThickness.Text = text("gcThickness");
            txtPack.Text = NumChecking.GetFormattedValue(num("gcBox"), 0);
            cmbPackUnit.SelectedValue = (int)num("gcPkgUnitID");
            txtQtyPerPack.Text = text("gcQty");
            cmbQtyPerPackUnit.SelectedValue = (int)num("gcMUID");
            txtTotalQty.Text = text("gcTotalQty");
            txtRate.Text = text("gcLabor");
            cmbRatePer.SelectedValue = (int)num("gcRatePer");
            txtAmount.Text = text("gcAmount");
            txtNarration.Text = text("gcNarration");
            OrderID = (long)num("gcOrderID");
            OrderSrNo = (int)num("gcOrderSrNo");
            LaborString = text("gcMulLabourString");
            StockValue = num("gcStockValue");
            OldBox = (long)num("gcBox");
            IsEditOld = text("gcIsEdit") == "True" || text("gcIsEdit") == "1";
            IsEditDetails = true;
            GridDetailsIndex = e.RowIndex;
        }

        private void txtPack_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox_KeyPressForInt(sender, e);
        }

        private void txtQty_Leave(object sender, EventArgs e)
        {
            CalTotalQty();
            CalculateAmount();
        }

        private void cmbUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            CalculateAmount();
        }

        private void cmbUnit_Leave(object sender, EventArgs e)
        {
            CalTotalQty();
            CalculateAmount();
        }

        private void txtParcelCharge_Leave(object sender, EventArgs e)
        {
            CalculateFinalTotal();
        }

        // Cash needs no bank account; a bank payment names one.
        private void cmbPRBy_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbBank.Enabled = cmbPRBy.SelectedIndex == 1;
            if (cmbPRBy.SelectedIndex == 0)
                cmbBank.SelectedIndex = -1;
        }

        private void imgTitle_Click(object sender, EventArgs e)
        {
        }

        private void btnCancleNew_Click(object sender, EventArgs e)
        {
            pictureBox1_Click(sender, e);
        }

        private void bothToolStripMenuItem_Click(object sender, EventArgs e)
        {
            toolStripMenuItem10_Click(sender, e);
            toolStripMenuItem11_Click(sender, e);
        }

        private void triplicateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ReportType = "Triplicate";
            PrintEasy();
        }

        // Original, duplicate and triplicate in one PDF (frmRptBill.PrintOriginalWithDuplicateAndTriplicate).
        private void allToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintOriginalWithDuplicateAndTriplicate = true;
            PrintEasy();
            PrintOriginalWithDuplicateAndTriplicate = false;
        }

        // The buttons of the popup shown after a save: each does its action, hides the popup and closes editing.
        private void btnPrint1_Click(object sender, EventArgs e)
        {
            btnPrint_Click_1(null, null);
            pnlSave.Hide();
            FormNavigation.EnableEditing(this, false, ButtonUserRights, ID);
            GV.IsCheckedForClickAddNewButtonAfterSavePopup = chkAddNew.Checked;
            if (chkAddNew.Checked)
                btnAddNew_Click(null, null);
        }

        private void btnWhatsAppAndPrint_Click(object sender, EventArgs e)
        {
            AddNewFromPopup = true;
            btnPrint_Click_1(null, null);
            toolStripMenuSMS_Click(null, null);
            pnlSave.Hide();
            FormNavigation.EnableEditing(this, false, ButtonUserRights, ID);
        }

        private void btnSendSMS2_Click(object sender, EventArgs e)
        {
            btnSendSMS_Click(null, null);
            pnlSave.Hide();
            FormNavigation.EnableEditing(this, false, ButtonUserRights, ID);
            GV.IsCheckedForClickAddNewButtonAfterSavePopup = chkAddNew.Checked;
            if (chkAddNew.Checked)
                btnAddNew_Click(null, null);
        }

        private void btnSendPdf_Click(object sender, EventArgs e)
        {
            AddNewFromPopup = true;
            toolStripMenuPDF_Click(null, null);
            pnlSave.Hide();
            FormNavigation.EnableEditing(this, false, ButtonUserRights, ID);
        }

        private void btnWhatsapp1_Click(object sender, EventArgs e)
        {
            AddNewFromPopup = true;
            btnWhatsapp_Click(null, null);
            pnlSave.Hide();
            FormNavigation.EnableEditing(this, false, ButtonUserRights, ID);
        }

        private void pictureBox2_Click_1(object sender, EventArgs e)
        {
            pnlSave.Visible = false;
            if (chkAddNew.Checked)
                btnAddNew_Click(null, null);
        }
    }
}
