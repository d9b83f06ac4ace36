namespace FentaNia.LanvaRio
{
    partial class frmBill2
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.gbRunning = new System.Windows.Forms.GroupBox();
            this.lblRunningBankCrDb = new System.Windows.Forms.Label();
            this.lblRunningBank = new System.Windows.Forms.Label();
            this.lblRunningCashCrDb = new System.Windows.Forms.Label();
            this.LBLRUNNINGCASH = new System.Windows.Forms.Label();
            this.cmbSalesMan = new System.Windows.Forms.ComboBox();
            this.lblSalesMan = new System.Windows.Forms.Label();
            this.cmbNoPrefix = new System.Windows.Forms.ComboBox();
            this.grbOrderDetail = new System.Windows.Forms.GroupBox();
            this.grdOrderDetails = new System.Windows.Forms.DataGridView();
            this.gcItemIDO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcWeightO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPWeightO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcQtyO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPQtyO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRemarksO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblDueDays = new System.Windows.Forms.Label();
            this.txtCreditDays = new System.Windows.Forms.TextBox();
            this.btnBarcode = new System.Windows.Forms.Button();
            this.pnlBranchTransfer = new System.Windows.Forms.Panel();
            this.lblBtNo = new System.Windows.Forms.Label();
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
            this.lblTotalDisc = new System.Windows.Forms.Label();
            this.txtTotalDisc = new System.Windows.Forms.TextBox();
            this.pnlItemStock = new System.Windows.Forms.Panel();
            this.grdItemStock = new System.Windows.Forms.DataGridView();
            this.gcItemTouch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemGross = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemStockColor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label17 = new System.Windows.Forms.Label();
            this.txtItemStockTotal = new System.Windows.Forms.TextBox();
            this.lblTotalQty = new System.Windows.Forms.Label();
            this.txtTotalQty = new System.Windows.Forms.TextBox();
            this.lblTotalPacket = new System.Windows.Forms.Label();
            this.txtTotalPacket = new System.Windows.Forms.TextBox();
            this.lblTotalAmount = new System.Windows.Forms.Label();
            this.txtTotalAmt = new System.Windows.Forms.TextBox();
            this.pnlDetail = new System.Windows.Forms.Panel();
            this.cmbLocation = new System.Windows.Forms.ComboBox();
            this.lblTaxGroup = new System.Windows.Forms.Label();
            this.cmbTaxDetail = new System.Windows.Forms.ComboBox();
            this.txtTaxPerDetail = new System.Windows.Forms.TextBox();
            this.lblTaxPer = new System.Windows.Forms.Label();
            this.txtTaxAmtDetail = new System.Windows.Forms.TextBox();
            this.lblTaxAmount = new System.Windows.Forms.Label();
            this.lblExFld3Detail = new System.Windows.Forms.Label();
            this.txtExFld3Detail = new System.Windows.Forms.TextBox();
            this.lblExFld2Detail = new System.Windows.Forms.Label();
            this.txtExFld2Detail = new System.Windows.Forms.TextBox();
            this.lblExFld1Detail = new System.Windows.Forms.Label();
            this.txtExFld1Detail = new System.Windows.Forms.TextBox();
            this.txtMRP = new System.Windows.Forms.TextBox();
            this.lblMRP = new System.Windows.Forms.Label();
            this.dtpExpiryDate = new System.Windows.Forms.DateTimePicker();
            this.lblExpDate = new System.Windows.Forms.Label();
            this.lblBatchNo = new System.Windows.Forms.Label();
            this.txtBatchNo = new System.Windows.Forms.TextBox();
            this.lblSerialNo = new System.Windows.Forms.Label();
            this.txtSerialNo = new System.Windows.Forms.TextBox();
            this.lblLocation = new System.Windows.Forms.Label();
            this.txtDiscAmtDet = new System.Windows.Forms.TextBox();
            this.lblDiscAmt = new System.Windows.Forms.Label();
            this.txtDescPerDet = new System.Windows.Forms.TextBox();
            this.lblDiscPer = new System.Windows.Forms.Label();
            this.lblPktUnit = new System.Windows.Forms.Label();
            this.cmbPkgUnit = new System.Windows.Forms.ComboBox();
            this.lblOrderNo = new System.Windows.Forms.Label();
            this.lblAmtInWord = new System.Windows.Forms.Label();
            this.cmbOrderNo = new System.Windows.Forms.ComboBox();
            this.lblRatePer = new System.Windows.Forms.Label();
            this.cmbRateUnit = new System.Windows.Forms.ComboBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnAddItem = new System.Windows.Forms.Button();
            this.lblItemName = new System.Windows.Forms.Label();
            this.cmbItemName = new System.Windows.Forms.ComboBox();
            this.chkDirectEntry = new System.Windows.Forms.CheckBox();
            this.txtSaleRate = new System.Windows.Forms.TextBox();
            this.lblSaleRate = new System.Windows.Forms.Label();
            this.lblQty = new System.Windows.Forms.Label();
            this.txtQty = new System.Windows.Forms.TextBox();
            this.txtPacket = new System.Windows.Forms.TextBox();
            this.lblPacket = new System.Windows.Forms.Label();
            this.lblAmount = new System.Windows.Forms.Label();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.cmbBarcode = new System.Windows.Forms.ComboBox();
            this.chkIsBarcode = new System.Windows.Forms.CheckBox();
            this.lblLastSale = new System.Windows.Forms.Label();
            this.lblCategory = new System.Windows.Forms.Label();
            this.cmbCategory = new System.Windows.Forms.ComboBox();
            this.lblNarration = new System.Windows.Forms.Label();
            this.txtNarration = new System.Windows.Forms.TextBox();
            this.txtQtyPerPkt = new System.Windows.Forms.TextBox();
            this.lblQtyUnit = new System.Windows.Forms.Label();
            this.cmbQtyUnit = new System.Windows.Forms.ComboBox();
            this.lblQtyPerPkt = new System.Windows.Forms.Label();
            this.txtRate = new System.Windows.Forms.TextBox();
            this.lblRate = new System.Windows.Forms.Label();
            this.grdDetails = new System.Windows.Forms.DataGridView();
            this.gcSrNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcSrNoBarcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcSrNoItemWise = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPackingID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPackingNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCategory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemNameID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPacket = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPktUnitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPktUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcNewBox = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcIsEdit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcQtyPerPkt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTotalQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcMUID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcLabor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPerID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDiscPer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDiscAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTaxGroupID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTaxGroup = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTaxPer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTaxAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcStockValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcSaleRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcNarration = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcOrderID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcLocationID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcLocation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcSerialNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBatchNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcExpDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcMRP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcExFld1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcExFld2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcExFld3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPrintBarcode = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcDelete = new System.Windows.Forms.DataGridViewImageColumn();
            this.pnlPaidReceivedSilver = new System.Windows.Forms.Panel();
            this.tabControlPayment = new System.Windows.Forms.TabControl();
            this.tabGST = new System.Windows.Forms.TabPage();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.textBox13 = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.textBox15 = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.textBox16 = new System.Windows.Forms.TextBox();
            this.tabTCS = new System.Windows.Forms.TabPage();
            this.label39 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.textBox17 = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.textBox21 = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.textBox22 = new System.Windows.Forms.TextBox();
            this.TabTransport = new System.Windows.Forms.TabPage();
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
            this.tabPayRec = new System.Windows.Forms.TabPage();
            this.comboBox8 = new System.Windows.Forms.ComboBox();
            this.comboBox9 = new System.Windows.Forms.ComboBox();
            this.comboBox10 = new System.Windows.Forms.ComboBox();
            this.textBox27 = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.textBox28 = new System.Windows.Forms.TextBox();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn24 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn25 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn26 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn27 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn28 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn29 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewImageColumn2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.txbBalance = new System.Windows.Forms.TabPage();
            this.label32 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.tabControlSubDetails = new System.Windows.Forms.TabControl();
            this.tabUpdateRate = new System.Windows.Forms.TabPage();
            this.grdUpdateRate = new System.Windows.Forms.DataGridView();
            this.gcSrNoItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBoxR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabRemarks = new System.Windows.Forms.TabPage();
            this.txtRemarks = new System.Windows.Forms.TextBox();
            this.tabExtra = new System.Windows.Forms.TabPage();
            this.txtRefNo = new System.Windows.Forms.TextBox();
            this.lblExFld2 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtExFld2 = new System.Windows.Forms.TextBox();
            this.txtExFld1 = new System.Windows.Forms.TextBox();
            this.lblExFld1 = new System.Windows.Forms.Label();
            this.chkPrintClosingBalance = new System.Windows.Forms.CheckBox();
            this.pnlPaidReceived = new System.Windows.Forms.Panel();
            this.btnBalAdd = new System.Windows.Forms.Button();
            this.btnRecAmtAdd = new System.Windows.Forms.Button();
            this.btnTCSAdd = new System.Windows.Forms.Button();
            this.btnGSTAdd = new System.Windows.Forms.Button();
            this.txtTCSAmount = new System.Windows.Forms.TextBox();
            this.txtDiscPer = new System.Windows.Forms.TextBox();
            this.lblDiscount = new System.Windows.Forms.Label();
            this.txtDiscount = new System.Windows.Forms.TextBox();
            this.lblGST = new System.Windows.Forms.Label();
            this.txtGSTAmount = new System.Windows.Forms.TextBox();
            this.btnTransportAdd = new System.Windows.Forms.Button();
            this.lblKasarAmount = new System.Windows.Forms.Label();
            this.txtKasarAmount = new System.Windows.Forms.TextBox();
            this.txtReceivedAmount = new System.Windows.Forms.TextBox();
            this.lblReceivedAmount = new System.Windows.Forms.Label();
            this.txtBalanceAmount = new System.Windows.Forms.TextBox();
            this.lblTransportAmt = new System.Windows.Forms.Label();
            this.lblTCSAmt = new System.Windows.Forms.Label();
            this.lblBalanceAmt = new System.Windows.Forms.Label();
            this.txtTransportAmt = new System.Windows.Forms.TextBox();
            this.gbClosing = new System.Windows.Forms.GroupBox();
            this.LBLCLOSINGBANKCRDB = new System.Windows.Forms.Label();
            this.LBLCLOSINGBANK = new System.Windows.Forms.Label();
            this.LBLCLOSINGCASHCRDB = new System.Windows.Forms.Label();
            this.LBLCLOSINGCASH = new System.Windows.Forms.Label();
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
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.btnSendSMS = new System.Windows.Forms.Button();
            this.cmPrint = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmPrintAll = new System.Windows.Forms.ToolStripMenuItem();
            this.cmPrintThisKOT = new System.Windows.Forms.ToolStripMenuItem();
            this.printWithBarcodeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlBarcode = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.txtBarcodeNew = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtTotalQtyBarcode = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtRateBarcode = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtInfoBarcode = new System.Windows.Forms.TextBox();
            this.cmbUnitBarcode = new System.Windows.Forms.ComboBox();
            this.lblTouch = new System.Windows.Forms.Label();
            this.txtQtyBarcode = new System.Windows.Forms.TextBox();
            this.lblFine = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbItemNameBarcode = new System.Windows.Forms.ComboBox();
            this.imgBarcode = new System.Windows.Forms.PictureBox();
            this.lblBarcode1 = new System.Windows.Forms.Label();
            this.btnBarcodeSave = new System.Windows.Forms.Button();
            this.btnBarcodeClose = new System.Windows.Forms.Button();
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
            this.pnlBarcodeDetail = new System.Windows.Forms.Panel();
            this.label15 = new System.Windows.Forms.Label();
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
            this.gcPerIDB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPerB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcAmountB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDeleteS = new System.Windows.Forms.DataGridViewImageColumn();
            this.imgSubDetail = new System.Windows.Forms.PictureBox();
            this.lblSubDetail = new System.Windows.Forms.Label();
            this.cmPrintBarcode = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmPrintSrNo = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmPrintA4 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.printSrNoWiseStickerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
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
            this.pnlSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSearch)).BeginInit();
            this.pnlMain.SuspendLayout();
            this.gbRunning.SuspendLayout();
            this.grbOrderDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdOrderDetails)).BeginInit();
            this.pnlBranchTransfer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdHistory)).BeginInit();
            this.gbDetails.SuspendLayout();
            this.pnlItemStock.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdItemStock)).BeginInit();
            this.pnlDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetails)).BeginInit();
            this.pnlPaidReceivedSilver.SuspendLayout();
            this.tabControlPayment.SuspendLayout();
            this.tabGST.SuspendLayout();
            this.tabTCS.SuspendLayout();
            this.TabTransport.SuspendLayout();
            this.tabPayRec.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.txbBalance.SuspendLayout();
            this.tabControlSubDetails.SuspendLayout();
            this.tabUpdateRate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdUpdateRate)).BeginInit();
            this.tabRemarks.SuspendLayout();
            this.tabExtra.SuspendLayout();
            this.pnlPaidReceived.SuspendLayout();
            this.gbClosing.SuspendLayout();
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
            this.pnlBarcode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgBarcode)).BeginInit();
            this.pnlSearchItem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgClosePnlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdItemSearch)).BeginInit();
            this.pnlBarcodeDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdBarcode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSubDetail)).BeginInit();
            this.cmPrintBarcode.SuspendLayout();
            this.cmPrintSrNo.SuspendLayout();
            this.cmPrintA4.SuspendLayout();
            this.cmPrintPurchase.SuspendLayout();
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
            this.pnlSearch.Size = new System.Drawing.Size(1186, 28);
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
            this.dtpFromDate.TabIndex = 1;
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
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.grdSearch.Size = new System.Drawing.Size(1166, 306);
            this.grdSearch.TabIndex = 4;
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
            this.btnSearch.Location = new System.Drawing.Point(1032, 50);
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
            this.pnlMain.Controls.Add(this.gbRunning);
            this.pnlMain.Controls.Add(this.cmbSalesMan);
            this.pnlMain.Controls.Add(this.lblSalesMan);
            this.pnlMain.Controls.Add(this.cmbNoPrefix);
            this.pnlMain.Controls.Add(this.grbOrderDetail);
            this.pnlMain.Controls.Add(this.lblDueDays);
            this.pnlMain.Controls.Add(this.txtCreditDays);
            this.pnlMain.Controls.Add(this.btnBarcode);
            this.pnlMain.Controls.Add(this.pnlBranchTransfer);
            this.pnlMain.Controls.Add(this.chkJangad);
            this.pnlMain.Controls.Add(this.grdHistory);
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
            this.pnlMain.Location = new System.Drawing.Point(7, 55);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1182, 665);
            this.pnlMain.TabIndex = 1;
            this.pnlMain.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMain_Paint);
            // 
            // gbRunning
            // 
            this.gbRunning.Controls.Add(this.lblRunningBankCrDb);
            this.gbRunning.Controls.Add(this.lblRunningBank);
            this.gbRunning.Controls.Add(this.lblRunningCashCrDb);
            this.gbRunning.Controls.Add(this.LBLRUNNINGCASH);
            this.gbRunning.Location = new System.Drawing.Point(374, 30);
            this.gbRunning.Name = "gbRunning";
            this.gbRunning.Size = new System.Drawing.Size(190, 56);
            this.gbRunning.TabIndex = 247;
            this.gbRunning.TabStop = false;
            this.gbRunning.Text = "groupBox1";
            this.gbRunning.Visible = false;
            // 
            // lblRunningBankCrDb
            // 
            this.lblRunningBankCrDb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRunningBankCrDb.Location = new System.Drawing.Point(44, 36);
            this.lblRunningBankCrDb.Name = "lblRunningBankCrDb";
            this.lblRunningBankCrDb.Size = new System.Drawing.Size(140, 18);
            this.lblRunningBankCrDb.TabIndex = 153;
            this.lblRunningBankCrDb.Text = "CrDb";
            this.lblRunningBankCrDb.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRunningBank
            // 
            this.lblRunningBank.AutoSize = true;
            this.lblRunningBank.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRunningBank.Location = new System.Drawing.Point(6, 36);
            this.lblRunningBank.Name = "lblRunningBank";
            this.lblRunningBank.Size = new System.Drawing.Size(36, 13);
            this.lblRunningBank.TabIndex = 152;
            this.lblRunningBank.Text = "Bank";
            // 
            // lblRunningCashCrDb
            // 
            this.lblRunningCashCrDb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRunningCashCrDb.Location = new System.Drawing.Point(44, 16);
            this.lblRunningCashCrDb.Name = "lblRunningCashCrDb";
            this.lblRunningCashCrDb.Size = new System.Drawing.Size(140, 18);
            this.lblRunningCashCrDb.TabIndex = 151;
            this.lblRunningCashCrDb.Text = "CrDb";
            this.lblRunningCashCrDb.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LBLRUNNINGCASH
            // 
            this.LBLRUNNINGCASH.AutoSize = true;
            this.LBLRUNNINGCASH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBLRUNNINGCASH.Location = new System.Drawing.Point(6, 16);
            this.LBLRUNNINGCASH.Name = "LBLRUNNINGCASH";
            this.LBLRUNNINGCASH.Size = new System.Drawing.Size(35, 13);
            this.LBLRUNNINGCASH.TabIndex = 149;
            this.LBLRUNNINGCASH.Text = "Cash";
            // 
            // cmbSalesMan
            // 
            this.cmbSalesMan.FormattingEnabled = true;
            this.cmbSalesMan.Location = new System.Drawing.Point(96, 84);
            this.cmbSalesMan.Name = "cmbSalesMan";
            this.cmbSalesMan.Size = new System.Drawing.Size(189, 21);
            this.cmbSalesMan.TabIndex = 5;
            this.cmbSalesMan.Tag = "!";
            // 
            // lblSalesMan
            // 
            this.lblSalesMan.AutoSize = true;
            this.lblSalesMan.Location = new System.Drawing.Point(9, 88);
            this.lblSalesMan.Name = "lblSalesMan";
            this.lblSalesMan.Size = new System.Drawing.Size(54, 13);
            this.lblSalesMan.TabIndex = 246;
            this.lblSalesMan.Text = "SalesMan";
            this.lblSalesMan.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbNoPrefix
            // 
            this.cmbNoPrefix.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNoPrefix.FormattingEnabled = true;
            this.cmbNoPrefix.Location = new System.Drawing.Point(48, 1);
            this.cmbNoPrefix.Name = "cmbNoPrefix";
            this.cmbNoPrefix.Size = new System.Drawing.Size(71, 21);
            this.cmbNoPrefix.TabIndex = 0;
            this.cmbNoPrefix.Tag = "!";
            this.cmbNoPrefix.Visible = false;
            // 
            // grbOrderDetail
            // 
            this.grbOrderDetail.Controls.Add(this.grdOrderDetails);
            this.grbOrderDetail.Location = new System.Drawing.Point(593, -2);
            this.grbOrderDetail.Name = "grbOrderDetail";
            this.grbOrderDetail.Size = new System.Drawing.Size(514, 132);
            this.grbOrderDetail.TabIndex = 243;
            this.grbOrderDetail.TabStop = false;
            this.grbOrderDetail.Text = "Order Details";
            this.grbOrderDetail.Visible = false;
            // 
            // grdOrderDetails
            // 
            this.grdOrderDetails.AllowUserToAddRows = false;
            this.grdOrderDetails.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdOrderDetails.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.grdOrderDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdOrderDetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcItemIDO,
            this.dataGridViewTextBoxColumn5,
            this.gcWeightO,
            this.gcPWeightO,
            this.gcQtyO,
            this.gcPQtyO,
            this.gcRemarksO});
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdOrderDetails.DefaultCellStyle = dataGridViewCellStyle10;
            this.grdOrderDetails.Location = new System.Drawing.Point(7, 19);
            this.grdOrderDetails.Name = "grdOrderDetails";
            this.grdOrderDetails.ReadOnly = true;
            this.grdOrderDetails.RowHeadersVisible = false;
            this.grdOrderDetails.Size = new System.Drawing.Size(498, 106);
            this.grdOrderDetails.TabIndex = 243;
            this.grdOrderDetails.TabStop = false;
            this.grdOrderDetails.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdOrderDetails_CellDoubleClick);
            // 
            // gcItemIDO
            // 
            this.gcItemIDO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcItemIDO.DataPropertyName = "ItemID";
            this.gcItemIDO.HeaderText = "ItemID";
            this.gcItemIDO.Name = "gcItemIDO";
            this.gcItemIDO.ReadOnly = true;
            this.gcItemIDO.Visible = false;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn5.DataPropertyName = "ItemName";
            this.dataGridViewTextBoxColumn5.HeaderText = "Item Name";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            // 
            // gcWeightO
            // 
            this.gcWeightO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcWeightO.DataPropertyName = "Weight";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcWeightO.DefaultCellStyle = dataGridViewCellStyle11;
            this.gcWeightO.HeaderText = "Wt/Box";
            this.gcWeightO.Name = "gcWeightO";
            this.gcWeightO.ReadOnly = true;
            // 
            // gcPWeightO
            // 
            this.gcPWeightO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPWeightO.DataPropertyName = "PWeight";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcPWeightO.DefaultCellStyle = dataGridViewCellStyle12;
            this.gcPWeightO.HeaderText = "Pending Wt/Box";
            this.gcPWeightO.Name = "gcPWeightO";
            this.gcPWeightO.ReadOnly = true;
            // 
            // gcQtyO
            // 
            this.gcQtyO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcQtyO.DataPropertyName = "Qty";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcQtyO.DefaultCellStyle = dataGridViewCellStyle13;
            this.gcQtyO.HeaderText = "Qty/Box";
            this.gcQtyO.MinimumWidth = 56;
            this.gcQtyO.Name = "gcQtyO";
            this.gcQtyO.ReadOnly = true;
            this.gcQtyO.Width = 70;
            // 
            // gcPQtyO
            // 
            this.gcPQtyO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPQtyO.DataPropertyName = "PQty";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcPQtyO.DefaultCellStyle = dataGridViewCellStyle14;
            this.gcPQtyO.HeaderText = "Pending Qty/Box";
            this.gcPQtyO.Name = "gcPQtyO";
            this.gcPQtyO.ReadOnly = true;
            this.gcPQtyO.Width = 70;
            // 
            // gcRemarksO
            // 
            this.gcRemarksO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcRemarksO.DataPropertyName = "Remarks";
            this.gcRemarksO.HeaderText = "Remarks";
            this.gcRemarksO.Name = "gcRemarksO";
            this.gcRemarksO.ReadOnly = true;
            this.gcRemarksO.Visible = false;
            // 
            // lblDueDays
            // 
            this.lblDueDays.AutoSize = true;
            this.lblDueDays.Location = new System.Drawing.Point(339, 9);
            this.lblDueDays.Name = "lblDueDays";
            this.lblDueDays.Size = new System.Drawing.Size(61, 13);
            this.lblDueDays.TabIndex = 241;
            this.lblDueDays.Text = "Credit Days";
            // 
            // txtCreditDays
            // 
            this.txtCreditDays.Location = new System.Drawing.Point(441, 5);
            this.txtCreditDays.Name = "txtCreditDays";
            this.txtCreditDays.Size = new System.Drawing.Size(41, 20);
            this.txtCreditDays.TabIndex = 240;
            this.txtCreditDays.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnBarcode
            // 
            this.btnBarcode.BackgroundImage = global::FentaNia.LanvaRio.Properties.Resources.ItemMaster;
            this.btnBarcode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBarcode.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnBarcode.Location = new System.Drawing.Point(373, 86);
            this.btnBarcode.Name = "btnBarcode";
            this.btnBarcode.Size = new System.Drawing.Size(71, 55);
            this.btnBarcode.TabIndex = 239;
            this.btnBarcode.Text = "Barcode";
            this.btnBarcode.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnBarcode.UseVisualStyleBackColor = true;
            this.btnBarcode.Visible = false;
            this.btnBarcode.Click += new System.EventHandler(this.btnDetails_Click);
            // 
            // pnlBranchTransfer
            // 
            this.pnlBranchTransfer.Controls.Add(this.lblBtNo);
            this.pnlBranchTransfer.Controls.Add(this.cmbBTNo);
            this.pnlBranchTransfer.Location = new System.Drawing.Point(213, 109);
            this.pnlBranchTransfer.Name = "pnlBranchTransfer";
            this.pnlBranchTransfer.Size = new System.Drawing.Size(120, 26);
            this.pnlBranchTransfer.TabIndex = 225;
            this.pnlBranchTransfer.Visible = false;
            // 
            // lblBtNo
            // 
            this.lblBtNo.AutoSize = true;
            this.lblBtNo.Location = new System.Drawing.Point(3, 5);
            this.lblBtNo.Name = "lblBtNo";
            this.lblBtNo.Size = new System.Drawing.Size(38, 13);
            this.lblBtNo.TabIndex = 113;
            this.lblBtNo.Text = "BT No";
            this.lblBtNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbBTNo
            // 
            this.cmbBTNo.DropDownHeight = 150;
            this.cmbBTNo.FormattingEnabled = true;
            this.cmbBTNo.IntegralHeight = false;
            this.cmbBTNo.Location = new System.Drawing.Point(63, 1);
            this.cmbBTNo.Name = "cmbBTNo";
            this.cmbBTNo.Size = new System.Drawing.Size(53, 21);
            this.cmbBTNo.TabIndex = 0;
            this.cmbBTNo.Tag = "!";
            this.cmbBTNo.Leave += new System.EventHandler(this.cmbBTNo_Leave);
            // 
            // chkJangad
            // 
            this.chkJangad.AutoSize = true;
            this.chkJangad.Location = new System.Drawing.Point(289, 86);
            this.chkJangad.Name = "chkJangad";
            this.chkJangad.Size = new System.Drawing.Size(61, 17);
            this.chkJangad.TabIndex = 6;
            this.chkJangad.Text = "Jangad";
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
    }
}
