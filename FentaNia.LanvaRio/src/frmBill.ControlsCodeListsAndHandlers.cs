/*
 * Builds the controls of the bill form and wires their handlers, keeps the code lists the form
 * compares against, and handles the search grid, the detail grid and the pop-up shown after a
 * save. InitializeComponent creates every control, suspends layout and begins grid and picture
 * initialisation, then hands off to the numbered parts that place and configure them. The handlers
 * share form state: ID (the bill being edited), dtDetails (the detail lines bound to grdDetails),
 * and IsEditDetails with GridDetailsIndex (which line, if any, the entry fields are replacing).
 * Double-clicking a search row prints, deletes or opens a bill; double-clicking a detail row
 * deletes that line or loads it into the entry fields.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FentaNiaLib.Utilities;

namespace FentaNia.LanvaRio
{
    // frmBill's InitializeComponent (the controls are created here and InitializeComponentPart2-4 and 6 lay them out),
    // InitializeComponentPart5 (the search panel and its grid's columns; the controls the other parts do not place, on the
    // panel they belong to: the amounts column, the remarks tabs, the closing balances and the pop-ups of the amounts; the
    // handlers the other parts do not wire), the code lists and the handlers the designer parts wire.
    public partial class frmBill
    {
        /// <summary>
        /// Every control is created before any part runs, because the parts set properties on one
        /// another's controls and would meet null fields if called earlier; layout and grid
        /// initialisation are suspended first so the parts' many property changes are not laid out
        /// one by one.
        /// </summary>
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

        /// <summary>
        /// The search grid's DataPropertyName values bind its columns to the BillID, BillNo,
        /// BillDate, CustID, Name, TotalAmount, TotalQty, IsEdit, IRNNo, IsGenerateIRN and SignedQR
        /// fields of the search result. The ID and flag columns are hidden but kept, because
        /// grdSearch_CellDoubleClick reads gcBillID, gcBillDate, gcNameSearch and gcQtyTotal from
        /// them. The AddRange order is the column order shown.
        /// </summary>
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
            this.gcTotalAmountSearch.HeaderText = "Total Amount";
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
            // captions of the other parts' buttons whose image is the blank placeholder
            this.gbDetails.Text = "Details";
            this.btnAddCustomer.Text = "+";
            this.btnAddItem.Text = "+";
            this.btnAdd.Text = "+";
            this.btnAddMulLab.Text = "+";
            this.btnAddLWT.Text = "+";
            this.btnAddML.Text = "+";
            this.btnAddPR.Text = "+";
            this.btnAddOrderDetails.Text = "+";
            this.btnDoneLWT.Text = "Done";
            this.btnDone.Text = "Done";
            this.btnDoneNew.Text = "Done";
            this.btnCancleNew.Text = "Cancel";
            this.btnOrder.Text = "&Order";
            this.btnWhatsapp.Text = "WhatsApp";
            this.btnWhatsapp1.Text = "WhatsApp";
            this.gcEdit.Image = global::FentaNia.LanvaRio.Properties.Resources.Edit;
            this.gcEdit.Width = 50;
            this.gcDeleteSearch.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.gcDeleteSearch.Width = 50;
            this.gcPrint.Image = global::FentaNia.LanvaRio.Properties.Resources.print;
            this.gcPrint.Width = 50;
            this.gcPRDelete.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.gcBillID.Visible = false;
            this.gcAccID.Visible = false;
            this.gcIsEditS.Visible = false;
            this.IsGenerateIRN.Visible = false;
            this.gcSignedQR.Visible = false;
            // pnlSearch, collapsed under the title; its size is the opened one (F3 or a click on its header)
            this.pnlSearch.Controls.Add(this.lblGroupSearch);
            this.pnlSearch.Controls.Add(this.cmbAccTypeSearch);
            this.pnlSearch.Controls.Add(this.lblNameSrch);
            this.pnlSearch.Controls.Add(this.cmbNameSearch);
            this.pnlSearch.Controls.Add(this.lblNoSrch);
            this.pnlSearch.Controls.Add(this.cmbNoSearch);
            this.pnlSearch.Controls.Add(this.lblFromDateSrch);
            this.pnlSearch.Controls.Add(this.dtpFromDate);
            this.pnlSearch.Controls.Add(this.lblToDateSrch);
            this.pnlSearch.Controls.Add(this.dtpToDate);
            this.pnlSearch.Controls.Add(this.btnSearch);
            this.pnlSearch.Controls.Add(this.grdSearch);
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.Collapse = true;
            this.pnlSearch.HeaderText = "Search";
            this.pnlSearch.Location = new System.Drawing.Point(5, 26);
            this.pnlSearch.Size = new System.Drawing.Size(1348, 400);
            this.lblGroupSearch.Name = "lblGroupSearch";
            this.lblGroupSearch.AutoSize = true;
            this.lblGroupSearch.Location = new System.Drawing.Point(17, 31);
            this.lblGroupSearch.Text = "Group :";
            this.cmbAccTypeSearch.Name = "cmbAccTypeSearch";
            this.cmbAccTypeSearch.Location = new System.Drawing.Point(92, 28);
            this.cmbAccTypeSearch.Size = new System.Drawing.Size(153, 21);
            this.lblNameSrch.Name = "lblNameSrch";
            this.lblNameSrch.AutoSize = true;
            this.lblNameSrch.Location = new System.Drawing.Point(276, 31);
            this.lblNameSrch.Text = "Name :";
            this.cmbNameSearch.Name = "cmbNameSearch";
            this.cmbNameSearch.Location = new System.Drawing.Point(354, 28);
            this.cmbNameSearch.Size = new System.Drawing.Size(338, 21);
            this.lblNoSrch.Name = "lblNoSrch";
            this.lblNoSrch.AutoSize = true;
            this.lblNoSrch.Location = new System.Drawing.Point(710, 31);
            this.lblNoSrch.Text = "No :";
            this.cmbNoSearch.Name = "cmbNoSearch";
            this.cmbNoSearch.Location = new System.Drawing.Point(745, 28);
            this.cmbNoSearch.Size = new System.Drawing.Size(65, 21);
            this.lblFromDateSrch.Name = "lblFromDateSrch";
            this.lblFromDateSrch.AutoSize = true;
            this.lblFromDateSrch.Location = new System.Drawing.Point(17, 58);
            this.lblFromDateSrch.Text = "From :";
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Location = new System.Drawing.Point(92, 55);
            this.dtpFromDate.Size = new System.Drawing.Size(153, 20);
            this.dtpFromDate.CustomFormat = "dd/MM/yyyy";
            this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDate.ShowCheckBox = true;
            this.lblToDateSrch.Name = "lblToDateSrch";
            this.lblToDateSrch.AutoSize = true;
            this.lblToDateSrch.Location = new System.Drawing.Point(276, 58);
            this.lblToDateSrch.Text = "To :";
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Location = new System.Drawing.Point(354, 55);
            this.dtpToDate.Size = new System.Drawing.Size(153, 20);
            this.dtpToDate.CustomFormat = "dd/MM/yyyy";
            this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDate.ShowCheckBox = true;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Location = new System.Drawing.Point(1032, 50);
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.Text = "Search";
            this.grdSearch.Name = "grdSearch";
            this.grdSearch.Location = new System.Drawing.Point(10, 87);
            this.grdSearch.Size = new System.Drawing.Size(1328, 306);
            // the head of pnlMain (the other parts place these)
            this.pnlMain.Controls.Add(this.lblName);
            this.pnlMain.Controls.Add(this.lblGroup);
            this.pnlMain.Controls.Add(this.lblDate);
            this.pnlMain.Controls.Add(this.cmbAccountType);
            this.pnlMain.Controls.Add(this.txtNo);
            this.pnlMain.Controls.Add(this.cmbName);
            this.pnlMain.Controls.Add(this.dtpDate);
            this.pnlMain.Controls.Add(this.btnAddCustomer);
            this.pnlMain.Controls.Add(this.lblDueDays);
            this.pnlMain.Controls.Add(this.txtCreditDays);
            this.pnlMain.Controls.Add(this.lblRefNo);
            this.pnlMain.Controls.Add(this.txtRefNo);
            this.pnlMain.Controls.Add(this.dtpRefDate);
            this.pnlMain.Controls.Add(this.label3);
            this.pnlMain.Controls.Add(this.tbAccDetails);
            this.pnlMain.Controls.Add(this.cmbNoPrefix);
            this.pnlMain.Controls.Add(this.cmbSalesManMain);
            this.pnlMain.Controls.Add(this.lblSalesManMain);
            this.pnlMain.Controls.Add(this.pnlBranchTransfer);
            this.pnlMain.Controls.Add(this.chkJangad);
            this.pnlMain.Controls.Add(this.txtPhone);
            this.pnlMain.Controls.Add(this.lblPhone);
            this.pnlMain.Controls.Add(this.txtPan);
            this.pnlMain.Controls.Add(this.lblPan);
            this.pnlMain.Controls.Add(this.txtGst);
            this.pnlMain.Controls.Add(this.lblGSTNo);
            this.pnlMain.Controls.Add(this.gbRunning);
            this.pnlMain.Controls.Add(this.cmbLocationMain);
            this.pnlMain.Controls.Add(this.lblLocationMain);
            this.pnlMain.Controls.Add(this.pnlLWT);
            this.pnlMain.Controls.Add(this.pnlLabourMultiple);
            this.pnlMain.Controls.Add(this.chkGenerateIRN);
            this.pnlMain.Controls.Add(this.chkGenerateEWayBill);
            this.pnlMain.Controls.Add(this.btnOrder);
            this.pnlMain.Controls.Add(this.pnlOrder);
            this.pnlMain.Controls.Add(this.pnlMultipleItemSearch);
            this.pnlMain.Controls.Add(this.pnlSearchItem);
            // pnlPaidReceived, the amounts column at the right of pnlPaidReceivedSilver: a label, the amount and its + button a row
            // (SetEntryFieldLayout sets each row's Top); the pop-ups open at its left (their Left is its Left less their width)
            this.pnlPaidReceived.Controls.Add(this.lblDiscountMain);
            this.pnlPaidReceived.Controls.Add(this.txtDiscPerMain);
            this.pnlPaidReceived.Controls.Add(this.txtDiscountAmtMain);
            this.pnlPaidReceived.Controls.Add(this.btnDiscountAmt);
            this.pnlPaidReceived.Controls.Add(this.lblGSTAmount);
            this.pnlPaidReceived.Controls.Add(this.btnTaxAmount);
            this.pnlPaidReceived.Controls.Add(this.txtGSTAmountMain);
            this.pnlPaidReceived.Controls.Add(this.btnGSTAmt);
            this.pnlPaidReceived.Controls.Add(this.lblTCSAmount);
            this.pnlPaidReceived.Controls.Add(this.txtTCSAmount);
            this.pnlPaidReceived.Controls.Add(this.btnTCSAmt);
            this.pnlPaidReceived.Controls.Add(this.lblTransportAmount);
            this.pnlPaidReceived.Controls.Add(this.txtTrasportAmount);
            this.pnlPaidReceived.Controls.Add(this.btnTransportAdd);
            this.pnlPaidReceived.Controls.Add(this.lblReceivedAmount);
            this.pnlPaidReceived.Controls.Add(this.txtReceivedAmount);
            this.pnlPaidReceived.Controls.Add(this.btnRecAmtAdd);
            this.pnlPaidReceived.Controls.Add(this.lblKasarAmount);
            this.pnlPaidReceived.Controls.Add(this.txtKasarAmount);
            this.pnlPaidReceived.Controls.Add(this.btnKasarAmt);
            this.pnlPaidReceived.Controls.Add(this.lblBalanceAmt);
            this.pnlPaidReceived.Controls.Add(this.txtBalanceAmount);
            this.pnlPaidReceived.Controls.Add(this.btnBalance);
            this.pnlPaidReceived.Name = "pnlPaidReceived";
            this.pnlPaidReceived.Location = new System.Drawing.Point(1088, 0);
            this.pnlPaidReceived.Size = new System.Drawing.Size(250, 219);
            this.lblDiscountMain.Name = "lblDiscountMain";
            this.lblDiscountMain.AutoSize = true;
            this.lblDiscountMain.Location = new System.Drawing.Point(11, 6);
            this.txtDiscountAmtMain.Name = "txtDiscountAmtMain";
            this.txtDiscountAmtMain.Location = new System.Drawing.Point(137, 3);
            this.txtDiscountAmtMain.Size = new System.Drawing.Size(82, 20);
            this.txtDiscountAmtMain.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.btnDiscountAmt.Name = "btnDiscountAmt";
            this.btnDiscountAmt.Location = new System.Drawing.Point(222, 3);
            this.btnDiscountAmt.Size = new System.Drawing.Size(25, 20);
            this.btnDiscountAmt.Text = "+";
            this.txtDiscPerMain.Name = "txtDiscPerMain";
            this.txtDiscPerMain.Location = new System.Drawing.Point(95, 3);
            this.txtDiscPerMain.Size = new System.Drawing.Size(40, 20);
            this.txtDiscPerMain.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lblGSTAmount.Name = "lblGSTAmount";
            this.lblGSTAmount.AutoSize = true;
            this.lblGSTAmount.Location = new System.Drawing.Point(11, 31);
            this.lblGSTAmount.Text = "GST Amount";
            this.txtGSTAmountMain.Name = "txtGSTAmountMain";
            this.txtGSTAmountMain.Location = new System.Drawing.Point(137, 28);
            this.txtGSTAmountMain.Size = new System.Drawing.Size(82, 20);
            this.txtGSTAmountMain.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.btnGSTAmt.Name = "btnGSTAmt";
            this.btnGSTAmt.Location = new System.Drawing.Point(222, 28);
            this.btnGSTAmt.Size = new System.Drawing.Size(25, 20);
            this.btnGSTAmt.Text = "+";
            this.btnTaxAmount.Name = "btnTaxAmount";
            this.btnTaxAmount.Location = new System.Drawing.Point(95, 28);
            this.btnTaxAmount.Size = new System.Drawing.Size(40, 20);
            this.btnTaxAmount.Text = "Tax";
            this.lblTCSAmount.Name = "lblTCSAmount";
            this.lblTCSAmount.AutoSize = true;
            this.lblTCSAmount.Location = new System.Drawing.Point(11, 56);
            this.lblTCSAmount.Text = "TCS Amount";
            this.txtTCSAmount.Name = "txtTCSAmount";
            this.txtTCSAmount.Location = new System.Drawing.Point(137, 53);
            this.txtTCSAmount.Size = new System.Drawing.Size(82, 20);
            this.txtTCSAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.btnTCSAmt.Name = "btnTCSAmt";
            this.btnTCSAmt.Location = new System.Drawing.Point(222, 53);
            this.btnTCSAmt.Size = new System.Drawing.Size(25, 20);
            this.btnTCSAmt.Text = "+";
            this.lblTransportAmount.Name = "lblTransportAmount";
            this.lblTransportAmount.AutoSize = true;
            this.lblTransportAmount.Location = new System.Drawing.Point(11, 81);
            this.lblTransportAmount.Text = "Transport";
            this.btnTransportAdd.Name = "btnTransportAdd";
            this.btnTransportAdd.Location = new System.Drawing.Point(222, 78);
            this.btnTransportAdd.Size = new System.Drawing.Size(25, 20);
            this.btnTransportAdd.Text = "+";
            this.lblReceivedAmount.Name = "lblReceivedAmount";
            this.lblReceivedAmount.AutoSize = true;
            this.lblReceivedAmount.Location = new System.Drawing.Point(11, 106);
            this.lblReceivedAmount.Text = "Received Amt";
            this.txtReceivedAmount.Name = "txtReceivedAmount";
            this.txtReceivedAmount.Location = new System.Drawing.Point(137, 103);
            this.txtReceivedAmount.Size = new System.Drawing.Size(82, 20);
            this.txtReceivedAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.btnRecAmtAdd.Name = "btnRecAmtAdd";
            this.btnRecAmtAdd.Location = new System.Drawing.Point(222, 103);
            this.btnRecAmtAdd.Size = new System.Drawing.Size(25, 20);
            this.btnRecAmtAdd.Text = "+";
            this.lblKasarAmount.Name = "lblKasarAmount";
            this.lblKasarAmount.AutoSize = true;
            this.lblKasarAmount.Location = new System.Drawing.Point(11, 131);
            this.txtKasarAmount.Name = "txtKasarAmount";
            this.txtKasarAmount.Location = new System.Drawing.Point(137, 128);
            this.txtKasarAmount.Size = new System.Drawing.Size(82, 20);
            this.txtKasarAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.btnKasarAmt.Name = "btnKasarAmt";
            this.btnKasarAmt.Location = new System.Drawing.Point(222, 128);
            this.btnKasarAmt.Size = new System.Drawing.Size(25, 20);
            this.btnKasarAmt.Text = "+";
            this.txtBalanceAmount.Name = "txtBalanceAmount";
            this.txtBalanceAmount.Location = new System.Drawing.Point(137, 153);
            this.txtBalanceAmount.Size = new System.Drawing.Size(82, 20);
            this.txtBalanceAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.btnBalance.Name = "btnBalance";
            this.btnBalance.Location = new System.Drawing.Point(222, 153);
            this.btnBalance.Size = new System.Drawing.Size(25, 20);
            this.btnBalance.Text = "+";
            // tabDetails: remarks, delivery address and the extra fields; the hint button beside it opens pnlHint below it
            this.tabDetails.Controls.Add(this.tabRemarks);
            this.tabDetails.Controls.Add(this.tabDelivery);
            this.tabDetails.Controls.Add(this.tabExtra);
            this.tabDetails.Name = "tabDetails";
            this.tabDetails.Location = new System.Drawing.Point(0, 0);
            this.tabDetails.Size = new System.Drawing.Size(400, 150);
            this.tabRemarks.Controls.Add(this.txtRemarks);
            this.tabRemarks.Name = "tabRemarks";
            this.tabRemarks.Text = "Remarks";
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRemarks.Multiline = true;
            this.tabDelivery.Controls.Add(this.txtDeliveryAddress);
            this.tabDelivery.Name = "tabDelivery";
            this.tabDelivery.Text = "Delivery Address";
            this.txtDeliveryAddress.Name = "txtDeliveryAddress";
            this.txtDeliveryAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDeliveryAddress.Multiline = true;
            this.tabExtra.Controls.Add(this.lblExFld1);
            this.tabExtra.Controls.Add(this.txtExFld1);
            this.tabExtra.Controls.Add(this.lblExFld2);
            this.tabExtra.Controls.Add(this.txtExFld2);
            this.tabExtra.Name = "tabExtra";
            this.tabExtra.Text = "Extra";
            this.lblExFld1.Name = "lblExFld1";
            this.lblExFld1.AutoSize = true;
            this.lblExFld1.Location = new System.Drawing.Point(3, 6);
            this.txtExFld1.Name = "txtExFld1";
            this.txtExFld1.Location = new System.Drawing.Point(100, 3);
            this.txtExFld1.Size = new System.Drawing.Size(150, 20);
            this.lblExFld2.Name = "lblExFld2";
            this.lblExFld2.AutoSize = true;
            this.lblExFld2.Location = new System.Drawing.Point(3, 33);
            this.txtExFld2.Name = "txtExFld2";
            this.txtExFld2.Location = new System.Drawing.Point(100, 30);
            this.txtExFld2.Size = new System.Drawing.Size(150, 20);
            this.pnlPaidReceivedSilver.Controls.Add(this.btnHint);
            this.btnHint.Name = "btnHint";
            this.btnHint.Location = new System.Drawing.Point(403, 22);
            this.btnHint.Size = new System.Drawing.Size(27, 28);
            this.btnHint.Text = "+";
            this.btnHint.TabStop = false;
            this.pnlHint.Controls.Add(this.label2);
            this.pnlHint.Controls.Add(this.cmbHintList);
            this.pnlHint.Name = "pnlHint";
            this.pnlHint.Location = new System.Drawing.Point(0, 155);
            this.pnlHint.Size = new System.Drawing.Size(514, 46);
            this.pnlHint.BackColor = System.Drawing.Color.Gray;
            this.pnlHint.Visible = false;
            this.label2.Name = "label2";
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(17, 17);
            this.label2.Text = "Hint";
            this.cmbHintList.Name = "cmbHintList";
            this.cmbHintList.Location = new System.Drawing.Point(72, 14);
            this.cmbHintList.Size = new System.Drawing.Size(426, 21);
            // gbClosing: the balances after this bill (frmHelp.SetColsingBalanceControlsInPanel writes the ...CRDB labels), as gbRunning
            this.gbClosing.Controls.Add(this.LBLCLOSINGCASH);
            this.gbClosing.Controls.Add(this.LBLCLOSINGCASHCRDB);
            this.gbClosing.Controls.Add(this.LBLCLOSINGBANK);
            this.gbClosing.Controls.Add(this.LBLCLOSINGBANKCRDB);
            this.gbClosing.Controls.Add(this.LBLCLOSINGAMOUNT);
            this.gbClosing.Controls.Add(this.LBLCLOSINGAMOUNTCRDB);
            this.gbClosing.Name = "gbClosing";
            this.gbClosing.Location = new System.Drawing.Point(440, 0);
            this.gbClosing.Size = new System.Drawing.Size(261, 82);
            this.LBLCLOSINGCASH.Name = "LBLCLOSINGCASH";
            this.LBLCLOSINGCASH.AutoSize = true;
            this.LBLCLOSINGCASH.Location = new System.Drawing.Point(8, 17);
            this.LBLCLOSINGCASH.Text = "Cash";
            this.LBLCLOSINGCASHCRDB.Name = "LBLCLOSINGCASHCRDB";
            this.LBLCLOSINGCASHCRDB.Location = new System.Drawing.Point(74, 17);
            this.LBLCLOSINGCASHCRDB.Size = new System.Drawing.Size(178, 19);
            this.LBLCLOSINGBANK.Name = "LBLCLOSINGBANK";
            this.LBLCLOSINGBANK.AutoSize = true;
            this.LBLCLOSINGBANK.Location = new System.Drawing.Point(8, 38);
            this.LBLCLOSINGBANK.Text = "Bank";
            this.LBLCLOSINGBANKCRDB.Name = "LBLCLOSINGBANKCRDB";
            this.LBLCLOSINGBANKCRDB.Location = new System.Drawing.Point(74, 38);
            this.LBLCLOSINGBANKCRDB.Size = new System.Drawing.Size(178, 19);
            this.LBLCLOSINGAMOUNT.Name = "LBLCLOSINGAMOUNT";
            this.LBLCLOSINGAMOUNT.AutoSize = true;
            this.LBLCLOSINGAMOUNT.Location = new System.Drawing.Point(8, 60);
            this.LBLCLOSINGAMOUNT.Text = "Amount";
            this.LBLCLOSINGAMOUNTCRDB.Name = "LBLCLOSINGAMOUNTCRDB";
            this.LBLCLOSINGAMOUNTCRDB.Location = new System.Drawing.Point(74, 60);
            this.LBLCLOSINGAMOUNTCRDB.Size = new System.Drawing.Size(178, 19);
            // the pop-ups of the amounts column (each opened by its + button; the code sizes each, e.g. 385 x 90): a title, then
            // label and box pairs; the pair of each that no code reads (label22/textBox6, label21/textBox4, label5/textBox2,
            // label7/textBox1, label16/textBox9) stays hidden
            this.pnlGST.Controls.Add(this.imgGST);
            this.pnlGST.Controls.Add(this.lblGST);
            this.pnlGST.Controls.Add(this.cmbGSTMain);
            this.pnlGST.Controls.Add(this.txtGSTPerMain);
            this.pnlGST.Controls.Add(this.label19);
            this.pnlGST.Controls.Add(this.label6);
            this.pnlGST.Controls.Add(this.txtGSTBaseAmount);
            this.pnlGST.Controls.Add(this.label5);
            this.pnlGST.Controls.Add(this.textBox2);
            this.pnlGST.Name = "pnlGST";
            this.pnlGST.Location = new System.Drawing.Point(705, 0);
            this.pnlGST.Size = new System.Drawing.Size(385, 90);
            this.pnlGST.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlGST.Visible = false;
            this.imgGST.Name = "imgGST";
            this.imgGST.Text = "GST Detail";
            this.imgGST.Dock = System.Windows.Forms.DockStyle.Top;
            this.imgGST.Size = new System.Drawing.Size(385, 23);
            this.imgGST.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblGST.Name = "lblGST";
            this.lblGST.AutoSize = true;
            this.lblGST.Location = new System.Drawing.Point(5, 32);
            this.lblGST.Text = "GST";
            this.cmbGSTMain.Name = "cmbGSTMain";
            this.cmbGSTMain.Location = new System.Drawing.Point(80, 29);
            this.cmbGSTMain.Size = new System.Drawing.Size(170, 21);
            this.txtGSTPerMain.Name = "txtGSTPerMain";
            this.txtGSTPerMain.Location = new System.Drawing.Point(255, 29);
            this.txtGSTPerMain.Size = new System.Drawing.Size(50, 20);
            this.label19.Name = "label19";
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(308, 32);
            this.label19.Text = "%";
            this.label6.Name = "label6";
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(5, 58);
            this.label6.Text = "Base Amount";
            this.txtGSTBaseAmount.Name = "txtGSTBaseAmount";
            this.txtGSTBaseAmount.Location = new System.Drawing.Point(80, 55);
            this.txtGSTBaseAmount.Size = new System.Drawing.Size(100, 20);
            this.label5.Name = "label5";
            this.label5.Location = new System.Drawing.Point(185, 58);
            this.label5.Visible = false;
            this.textBox2.Name = "textBox2";
            this.textBox2.Location = new System.Drawing.Point(230, 55);
            this.textBox2.Size = new System.Drawing.Size(75, 20);
            this.textBox2.Visible = false;
            this.pnlTCS.Controls.Add(this.imgTCS);
            this.pnlTCS.Controls.Add(this.chkIsTCS);
            this.pnlTCS.Controls.Add(this.cmbTCS);
            this.pnlTCS.Controls.Add(this.txtTCSPer);
            this.pnlTCS.Controls.Add(this.label13);
            this.pnlTCS.Controls.Add(this.lblTCSBaseAmt);
            this.pnlTCS.Controls.Add(this.txtTCSBaseAmount);
            this.pnlTCS.Controls.Add(this.label21);
            this.pnlTCS.Controls.Add(this.textBox4);
            this.pnlTCS.Name = "pnlTCS";
            this.pnlTCS.Location = new System.Drawing.Point(705, 0);
            this.pnlTCS.Size = new System.Drawing.Size(385, 90);
            this.pnlTCS.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlTCS.Visible = false;
            this.imgTCS.Name = "imgTCS";
            this.imgTCS.Text = "TCS Detail";
            this.imgTCS.Dock = System.Windows.Forms.DockStyle.Top;
            this.imgTCS.Size = new System.Drawing.Size(385, 23);
            this.imgTCS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkIsTCS.Name = "chkIsTCS";
            this.chkIsTCS.AutoSize = true;
            this.chkIsTCS.Location = new System.Drawing.Point(5, 31);
            this.chkIsTCS.Text = "TCS";
            this.cmbTCS.Name = "cmbTCS";
            this.cmbTCS.Location = new System.Drawing.Point(80, 29);
            this.cmbTCS.Size = new System.Drawing.Size(170, 21);
            this.txtTCSPer.Name = "txtTCSPer";
            this.txtTCSPer.Location = new System.Drawing.Point(255, 29);
            this.txtTCSPer.Size = new System.Drawing.Size(50, 20);
            this.label13.Name = "label13";
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(308, 32);
            this.label13.Text = "%";
            this.lblTCSBaseAmt.Name = "lblTCSBaseAmt";
            this.lblTCSBaseAmt.AutoSize = true;
            this.lblTCSBaseAmt.Location = new System.Drawing.Point(5, 58);
            this.lblTCSBaseAmt.Text = "Base Amount";
            this.txtTCSBaseAmount.Name = "txtTCSBaseAmount";
            this.txtTCSBaseAmount.Location = new System.Drawing.Point(80, 55);
            this.txtTCSBaseAmount.Size = new System.Drawing.Size(100, 20);
            this.label21.Name = "label21";
            this.label21.Location = new System.Drawing.Point(185, 58);
            this.label21.Visible = false;
            this.textBox4.Name = "textBox4";
            this.textBox4.Location = new System.Drawing.Point(230, 55);
            this.textBox4.Size = new System.Drawing.Size(75, 20);
            this.textBox4.Visible = false;
            this.pnlBalance.Controls.Add(this.ImgBalance);
            this.pnlBalance.Controls.Add(this.lblCash);
            this.pnlBalance.Controls.Add(this.txtCashBal);
            this.pnlBalance.Controls.Add(this.lblBalAccount);
            this.pnlBalance.Controls.Add(this.cmbCashAccount);
            this.pnlBalance.Controls.Add(this.lblBank);
            this.pnlBalance.Controls.Add(this.txtBankBal);
            this.pnlBalance.Controls.Add(this.cmbBankAccount);
            this.pnlBalance.Controls.Add(this.label22);
            this.pnlBalance.Controls.Add(this.textBox6);
            this.pnlBalance.Name = "pnlBalance";
            this.pnlBalance.Location = new System.Drawing.Point(705, 0);
            this.pnlBalance.Size = new System.Drawing.Size(385, 105);
            this.pnlBalance.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlBalance.Visible = false;
            this.ImgBalance.Name = "ImgBalance";
            this.ImgBalance.Text = "Balance Detail";
            this.ImgBalance.Dock = System.Windows.Forms.DockStyle.Top;
            this.ImgBalance.Size = new System.Drawing.Size(385, 23);
            this.ImgBalance.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCash.Name = "lblCash";
            this.lblCash.AutoSize = true;
            this.lblCash.Location = new System.Drawing.Point(5, 32);
            this.lblCash.Text = "Cash";
            this.txtCashBal.Name = "txtCashBal";
            this.txtCashBal.Location = new System.Drawing.Point(40, 29);
            this.txtCashBal.Size = new System.Drawing.Size(75, 20);
            this.lblBalAccount.Name = "lblBalAccount";
            this.lblBalAccount.AutoSize = true;
            this.lblBalAccount.Location = new System.Drawing.Point(120, 32);
            this.lblBalAccount.Text = "A/c";
            this.cmbCashAccount.Name = "cmbCashAccount";
            this.cmbCashAccount.Location = new System.Drawing.Point(145, 29);
            this.cmbCashAccount.Size = new System.Drawing.Size(180, 21);
            this.lblBank.Name = "lblBank";
            this.lblBank.AutoSize = true;
            this.lblBank.Location = new System.Drawing.Point(5, 57);
            this.lblBank.Text = "Bank";
            this.txtBankBal.Name = "txtBankBal";
            this.txtBankBal.Location = new System.Drawing.Point(40, 54);
            this.txtBankBal.Size = new System.Drawing.Size(75, 20);
            this.cmbBankAccount.Name = "cmbBankAccount";
            this.cmbBankAccount.Location = new System.Drawing.Point(145, 54);
            this.cmbBankAccount.Size = new System.Drawing.Size(180, 21);
            this.label22.Name = "label22";
            this.label22.Location = new System.Drawing.Point(5, 82);
            this.label22.Visible = false;
            this.textBox6.Name = "textBox6";
            this.textBox6.Location = new System.Drawing.Point(40, 79);
            this.textBox6.Size = new System.Drawing.Size(75, 20);
            this.textBox6.Visible = false;
            this.pnlTransport.Controls.Add(this.panel2);
            this.pnlTransport.Controls.Add(this.imgClosepnlTransport);
            this.pnlTransport.Controls.Add(this.imgTransport);
            this.pnlTransport.Name = "pnlTransport";
            this.pnlTransport.Location = new System.Drawing.Point(705, 0);
            this.pnlTransport.Size = new System.Drawing.Size(245, 220);
            this.pnlTransport.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlTransport.Visible = false;
            this.imgTransport.Name = "imgTransport";
            this.imgTransport.Text = "Transport Detail";
            this.imgTransport.Dock = System.Windows.Forms.DockStyle.Top;
            this.imgTransport.Size = new System.Drawing.Size(245, 23);
            this.imgTransport.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.imgClosepnlTransport.Name = "imgClosepnlTransport";
            this.imgClosepnlTransport.Location = new System.Drawing.Point(186, 1);
            this.imgClosepnlTransport.Size = new System.Drawing.Size(20, 20);
            this.panel2.Controls.Add(this.lblTranpoterName);
            this.panel2.Controls.Add(this.cmbTransporterName);
            this.panel2.Controls.Add(this.lblParcelWeight);
            this.panel2.Controls.Add(this.txtParcelWt);
            this.panel2.Controls.Add(this.cmbUnitP);
            this.panel2.Controls.Add(this.lblParcelWt);
            this.panel2.Controls.Add(this.txtParcelQty);
            this.panel2.Controls.Add(this.lblParcelRate);
            this.panel2.Controls.Add(this.txtParcelRate);
            this.panel2.Controls.Add(this.lblParcelCharge);
            this.panel2.Controls.Add(this.txtParcelChargeP);
            this.panel2.Controls.Add(this.chkAddToBilled);
            this.panel2.Controls.Add(this.cmbPayMode);
            this.panel2.Controls.Add(this.btnParcelSave);
            this.panel2.Name = "panel2";
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTranpoterName.Name = "lblTranpoterName";
            this.lblTranpoterName.AutoSize = true;
            this.lblTranpoterName.Location = new System.Drawing.Point(3, 6);
            this.lblTranpoterName.Text = "Transporter";
            this.cmbTransporterName.Name = "cmbTransporterName";
            this.cmbTransporterName.Location = new System.Drawing.Point(72, 3);
            this.cmbTransporterName.Size = new System.Drawing.Size(133, 21);
            this.lblParcelWeight.Name = "lblParcelWeight";
            this.lblParcelWeight.AutoSize = true;
            this.lblParcelWeight.Location = new System.Drawing.Point(3, 31);
            this.lblParcelWeight.Text = "Weight";
            this.txtParcelWt.Name = "txtParcelWt";
            this.txtParcelWt.Location = new System.Drawing.Point(72, 28);
            this.txtParcelWt.Size = new System.Drawing.Size(60, 20);
            this.cmbUnitP.Name = "cmbUnitP";
            this.cmbUnitP.Location = new System.Drawing.Point(135, 28);
            this.cmbUnitP.Size = new System.Drawing.Size(70, 21);
            this.cmbUnitP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUnitP.Items.AddRange(new object[] { "Wt", "Qty" });
            this.lblParcelWt.Name = "lblParcelWt";
            this.lblParcelWt.AutoSize = true;
            this.lblParcelWt.Location = new System.Drawing.Point(3, 56);
            this.lblParcelWt.Text = "Qty";
            this.txtParcelQty.Name = "txtParcelQty";
            this.txtParcelQty.Location = new System.Drawing.Point(72, 53);
            this.txtParcelQty.Size = new System.Drawing.Size(60, 20);
            this.lblParcelRate.Name = "lblParcelRate";
            this.lblParcelRate.AutoSize = true;
            this.lblParcelRate.Location = new System.Drawing.Point(3, 81);
            this.lblParcelRate.Text = "Rate";
            this.txtParcelRate.Name = "txtParcelRate";
            this.txtParcelRate.Location = new System.Drawing.Point(72, 78);
            this.txtParcelRate.Size = new System.Drawing.Size(60, 20);
            this.lblParcelCharge.Name = "lblParcelCharge";
            this.lblParcelCharge.AutoSize = true;
            this.lblParcelCharge.Location = new System.Drawing.Point(3, 106);
            this.lblParcelCharge.Text = "Charge";
            this.txtParcelChargeP.Name = "txtParcelChargeP";
            this.txtParcelChargeP.Location = new System.Drawing.Point(72, 103);
            this.txtParcelChargeP.Size = new System.Drawing.Size(60, 20);
            this.chkAddToBilled.Name = "chkAddToBilled";
            this.chkAddToBilled.AutoSize = true;
            this.chkAddToBilled.Location = new System.Drawing.Point(3, 129);
            this.chkAddToBilled.Text = "Add To Bill";
            this.cmbPayMode.Name = "cmbPayMode";
            this.cmbPayMode.Location = new System.Drawing.Point(100, 127);
            this.cmbPayMode.Size = new System.Drawing.Size(105, 21);
            this.cmbPayMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPayMode.Items.AddRange(new object[] { "-", "Cash", "Cr To Transporter" });
            this.btnParcelSave.Name = "btnParcelSave";
            this.btnParcelSave.Location = new System.Drawing.Point(72, 152);
            this.btnParcelSave.Size = new System.Drawing.Size(75, 23);
            this.btnParcelSave.Text = "Save";
            this.pnlKasar.Controls.Add(this.imgKasar);
            this.pnlKasar.Controls.Add(this.label4);
            this.pnlKasar.Controls.Add(this.cmbKasar);
            this.pnlKasar.Controls.Add(this.label7);
            this.pnlKasar.Controls.Add(this.textBox1);
            this.pnlKasar.Name = "pnlKasar";
            this.pnlKasar.Location = new System.Drawing.Point(705, 0);
            this.pnlKasar.Size = new System.Drawing.Size(385, 70);
            this.pnlKasar.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlKasar.Visible = false;
            this.imgKasar.Name = "imgKasar";
            this.imgKasar.Text = "Kasar Detail";
            this.imgKasar.Dock = System.Windows.Forms.DockStyle.Top;
            this.imgKasar.Size = new System.Drawing.Size(385, 23);
            this.imgKasar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label4.Name = "label4";
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(5, 36);
            this.label4.Text = "Kasar A/c";
            this.cmbKasar.Name = "cmbKasar";
            this.cmbKasar.Location = new System.Drawing.Point(80, 33);
            this.cmbKasar.Size = new System.Drawing.Size(240, 21);
            this.label7.Name = "label7";
            this.label7.Location = new System.Drawing.Point(5, 60);
            this.label7.Visible = false;
            this.textBox1.Name = "textBox1";
            this.textBox1.Location = new System.Drawing.Point(80, 57);
            this.textBox1.Size = new System.Drawing.Size(95, 20);
            this.textBox1.Visible = false;
            this.pnlDiscount.Controls.Add(this.imgDiscount);
            this.pnlDiscount.Controls.Add(this.label14);
            this.pnlDiscount.Controls.Add(this.cmbDiscountMain);
            this.pnlDiscount.Controls.Add(this.label16);
            this.pnlDiscount.Controls.Add(this.textBox9);
            this.pnlDiscount.Name = "pnlDiscount";
            this.pnlDiscount.Location = new System.Drawing.Point(705, 0);
            this.pnlDiscount.Size = new System.Drawing.Size(385, 70);
            this.pnlDiscount.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlDiscount.Visible = false;
            this.imgDiscount.Name = "imgDiscount";
            this.imgDiscount.Text = "Discount Detail";
            this.imgDiscount.Dock = System.Windows.Forms.DockStyle.Top;
            this.imgDiscount.Size = new System.Drawing.Size(385, 23);
            this.imgDiscount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label14.Name = "label14";
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(5, 36);
            this.label14.Text = "Discount A/c";
            this.cmbDiscountMain.Name = "cmbDiscountMain";
            this.cmbDiscountMain.Location = new System.Drawing.Point(80, 33);
            this.cmbDiscountMain.Size = new System.Drawing.Size(240, 21);
            this.label16.Name = "label16";
            this.label16.Location = new System.Drawing.Point(5, 60);
            this.label16.Visible = false;
            this.textBox9.Name = "textBox9";
            this.textBox9.Location = new System.Drawing.Point(80, 57);
            this.textBox9.Size = new System.Drawing.Size(95, 20);
            this.textBox9.Visible = false;
            // pnlTaxCharge, the tax pop-up (no handler of the form opens it)
            this.pnlTaxCharge.Controls.Add(this.label31);
            this.pnlTaxCharge.Controls.Add(this.imgTaxCharge);
            this.pnlTaxCharge.Controls.Add(this.pnlTax);
            this.pnlTaxCharge.Name = "pnlTaxCharge";
            this.pnlTaxCharge.Location = new System.Drawing.Point(705, 0);
            this.pnlTaxCharge.Size = new System.Drawing.Size(385, 110);
            this.pnlTaxCharge.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlTaxCharge.Visible = false;
            this.label31.Name = "label31";
            this.label31.Location = new System.Drawing.Point(0, 0);
            this.label31.Size = new System.Drawing.Size(358, 23);
            this.label31.Text = "Tax Detail";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.imgTaxCharge.Name = "imgTaxCharge";
            this.imgTaxCharge.Location = new System.Drawing.Point(358, 0);
            this.imgTaxCharge.Size = new System.Drawing.Size(23, 23);
            this.pnlTax.Controls.Add(this.label32);
            this.pnlTax.Controls.Add(this.txtTaxbleAmt);
            this.pnlTax.Controls.Add(this.label33);
            this.pnlTax.Controls.Add(this.txtTaxPer);
            this.pnlTax.Controls.Add(this.label34);
            this.pnlTax.Controls.Add(this.txtTotalTaxAmt);
            this.pnlTax.Controls.Add(this.btnTaxSave);
            this.pnlTax.Controls.Add(this.btnTaxClose);
            this.pnlTax.Name = "pnlTax";
            this.pnlTax.Location = new System.Drawing.Point(0, 23);
            this.pnlTax.Size = new System.Drawing.Size(381, 83);
            this.label32.Name = "label32";
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(5, 6);
            this.label32.Text = "Taxable Amount";
            this.txtTaxbleAmt.Name = "txtTaxbleAmt";
            this.txtTaxbleAmt.Location = new System.Drawing.Point(110, 3);
            this.txtTaxbleAmt.Size = new System.Drawing.Size(90, 20);
            this.label33.Name = "label33";
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(210, 6);
            this.label33.Text = "Tax %";
            this.txtTaxPer.Name = "txtTaxPer";
            this.txtTaxPer.Location = new System.Drawing.Point(260, 3);
            this.txtTaxPer.Size = new System.Drawing.Size(60, 20);
            this.label34.Name = "label34";
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(5, 33);
            this.label34.Text = "Tax Amount";
            this.txtTotalTaxAmt.Name = "txtTotalTaxAmt";
            this.txtTotalTaxAmt.Location = new System.Drawing.Point(110, 30);
            this.txtTotalTaxAmt.Size = new System.Drawing.Size(90, 20);
            this.btnTaxSave.Name = "btnTaxSave";
            this.btnTaxSave.Location = new System.Drawing.Point(110, 56);
            this.btnTaxSave.Size = new System.Drawing.Size(75, 23);
            this.btnTaxSave.Text = "Save";
            this.btnTaxClose.Name = "btnTaxClose";
            this.btnTaxClose.Location = new System.Drawing.Point(190, 56);
            this.btnTaxClose.Size = new System.Drawing.Size(75, 23);
            this.btnTaxClose.Text = "Close";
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
            this.btnGSTAmt.Click += new System.EventHandler(this.btnTaxAmt_Click);
            this.btnBalance.Click += new System.EventHandler(this.btnGTot_Click);
            this.txtDiscPerMain.Leave += new System.EventHandler(this.txtDiscPer_Leave);
            this.txtDiscountAmtMain.Leave += new System.EventHandler(this.txtDiscount_Leave);
            this.txtGSTAmountMain.Leave += new System.EventHandler(this.txtTaxtAmount_Leave);
            this.txtReceivedAmount.Enter += new System.EventHandler(this.txtPaidAmount_Enter);
        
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

        /// <summary>
        /// Sums the pack, quantity, gross, less, net and amount columns over every grdDetails row
        /// and writes the totals boxes. Grid rows and dtDetails rows are matched by index, so the
        /// grid must be bound to dtDetails unsorted.
        /// </summary>
        private void CalculateTotal()
        {
            decimal Box = 0, Qty = 0, Gross = 0, Less = 0, Net = 0, Amount = 0;
            for (int i = 0; i <= grdDetails.Rows.Count - 1; i++)
            {
                DataGridViewRow row = grdDetails.Rows[i];
                // An empty or null cell counts as 0. Any other text must parse as a decimal, or
                // Convert.ToDecimal throws.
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
            // Quantity shows three decimals when either setting is on, otherwise a whole number:
            // 12.4 shows as "12.400" or "12".
            txtTotalQtyy.Text = Qty.ToString(GV.WithLengthWidthThickness || GV.QtyIn3Digit ? "0.000" : "0");
            txtTotalGross.Text = Gross.ToString("0.000");
            txtTotalLess.Text = Less.ToString("0.000");
            txtTotalNet.Text = Net.ToString("0.000");
            txtTotalAmt.Text = Amount.ToString("0.00");
            // Called last, once the totals boxes hold the new sums.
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
                // The header row reports index -1 and is ignored.
                if (e.RowIndex < 0)
                    return;
                // The clicked bill; the form's ID (what Save writes) becomes it only when it is printed or
                // opened, so a delete declined, refused or of another bill leaves the bill being edited.
                long SearchID = Convert.ToInt64(grdSearch.CurrentRow.Cells["gcBillID"].Value.ToString());
                if (grdSearch.Columns[e.ColumnIndex].Name == "gcPrint")
                {
                    ID = SearchID;
                    IsGridToReport = true;
                    btnPrint_Click_1(sender, e);
                }
                else if (grdSearch.Columns[e.ColumnIndex].Name == "gcDeleteSearch")
                {
                    // Without the delete right (ButtonUserRights[2]), the click does nothing and
                    // shows no message.
                    if (!ButtonUserRights[2])
                        return;
                    // The bill is reloaded to check its IsEdit flag. If no row comes back, the
                    // check is skipped and the confirmation still appears.
                    DataSet dsResult = new FentaNia.BLL.Bill().GetBillByID(SearchID, GV.RoundOffBase, false);
                    if (dsResult.Tables[0].Rows.Count > 0 && !Convert.ToBoolean(dsResult.Tables[0].Rows[0]["IsEdit"]))
                    {
                        MessageBox.Show("You can not delete this record.", GV.MsgTitle, MessageBoxButtons.OK);
                        return;
                    }
                    if (MessageBox.Show((AreYouSurePrefix + "  " + youwanttoDelete + " " + BillNoDisplay + " " + grdSearch.CurrentRow.Cells["gcBillNoSearch"].Value.ToString() + " " + QuestionMark), GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        DateTime BillDate = Convert.ToDateTime(grdSearch.CurrentRow.Cells["gcBillDate"].Value);
                        new FentaNia.BLL.Bill().DeleteBill(SearchID, BillType, grdSearch.CurrentRow.Cells["gcBillNoSearch"].Value.ToString(), BillDate,
                            "Delete " + grdSearch.CurrentRow.Cells["gcBillNoSearch"].Value.ToString(), grdSearch.CurrentRow.Cells["gcNameSearch"].Value.ToString(), BillDate,
                            Convert.ToDecimal(grdSearch.CurrentRow.Cells["gcQtyTotal"].Value), GV.UserFullName, GV.CompanyID, GV.StockOnlyInPcAndGm);
                        // If the deleted bill is the one open, ID goes back to 0, so the form no
                        // longer refers to a removed record.
                        if (ID == SearchID)
                            ID = 0;
                        RefreshGrid();
                        GV.IsChangeSales = GV.IsChangePurchase = GV.IsChangeReminder = GV.IsChangeStock = true;
                    }
                }
                else
                {
                    // The order matters: clear the fields, apply defaults, then set ID and fill.
                    // Filling before SetInitialValues would let the defaults overwrite the loaded
                    // bill.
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

        /// <summary>
        /// A click in the delete column removes that line. A click anywhere else copies the line
        /// into the entry fields and marks it as the line being edited.
        /// </summary>
        private void grdDetails_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            if (grdDetails.Columns[e.ColumnIndex].Name == "gcDelete")
            {
                dtDetails.Rows.RemoveAt(e.RowIndex);
                if (IsEditDetails && e.RowIndex < GridDetailsIndex)
                    GridDetailsIndex--;
                else if (IsEditDetails && e.RowIndex == GridDetailsIndex)
                    IsEditDetails = false;
                // Rebinding and CalculateTotal renumber SrNo and refresh the totals after the
                // removal.
                grdDetails.DataSource = dtDetails;
                CalculateTotal();
                if (dtDetails.Rows.Count == 0)
                    IsEditDetails = false;
                return;
            }
            DataGridViewRow row = grdDetails.Rows[e.RowIndex];
            Func<string, string> text = c => Convert.ToString(row.Cells[c].Value);
            Func<string, decimal> num = c => text(c) == "" ? 0 : Convert.ToDecimal(row.Cells[c].Value);
            // OldBarcode, OldItemID and OldBox keep the line's values as they were before the user
            // changes the fields.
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
            // The pack count is shown with no decimals.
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
            // The cell may hold a boolean or a number, so both "True" and "1" count as editable.
            IsEditOld = text("gcIsEdit") == "True" || text("gcIsEdit") == "1";
            IsEditDetails = true;
            // Records which row a later add replaces.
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
            // Only index 1 enables the bank list. Index 0 also clears it. Any other index disables
            // it but keeps its selection.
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

        /// <summary>
        /// Runs both easy-print items, the first before the second.
        /// </summary>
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
            // The flag is set only for this print and cleared afterwards, so later prints are
            // single copies.
            PrintOriginalWithDuplicateAndTriplicate = true;
            PrintEasy();
            PrintOriginalWithDuplicateAndTriplicate = false;
        }

        // The buttons of the popup shown after a save: each does its action, hides the popup and closes editing.
        private void btnPrint1_Click(object sender, EventArgs e)
        {
            // After the action, the add-new choice is stored in GV, and a new bill is started if
            // it is checked.
            btnPrint_Click_1(null, null);
            pnlSave.Hide();
            FormNavigation.EnableEditing(this, false, ButtonUserRights, ID);
            GV.IsCheckedForClickAddNewButtonAfterSavePopup = chkAddNew.Checked;
            if (chkAddNew.Checked)
                btnAddNew_Click(null, null);
        }

        private void btnWhatsAppAndPrint_Click(object sender, EventArgs e)
        {
            // Sets AddNewFromPopup instead of starting a new bill itself, unlike the print and SMS
            // popup buttons.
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

        /// <summary>
        /// Closing the popup without an action still starts a new bill if add-new is checked. It
        /// changes neither the editing state nor the stored GV choice.
        /// </summary>
        private void pictureBox2_Click_1(object sender, EventArgs e)
        {
            pnlSave.Visible = false;
            if (chkAddNew.Checked)
                btnAddNew_Click(null, null);
        }
    }
}
