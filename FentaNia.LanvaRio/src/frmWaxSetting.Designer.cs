namespace FentaNia.LanvaRio
{
    partial class frmWaxSetting
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWaxSetting));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlReceipe = new System.Windows.Forms.Panel();
            this.btnItemStockSaveAndClose = new System.Windows.Forms.Button();
            this.txtDifferenceQty = new System.Windows.Forms.TextBox();
            this.txtTotalQty = new System.Windows.Forms.TextBox();
            this.txtDifferenceWt = new System.Windows.Forms.TextBox();
            this.txtTotalWeight = new System.Windows.Forms.TextBox();
            this.lblTotalIssueWt = new System.Windows.Forms.Label();
            this.lblDiffIssueWt = new System.Windows.Forms.Label();
            this.lblReqQtyText = new System.Windows.Forms.Label();
            this.lblReqWtText = new System.Windows.Forms.Label();
            this.lblReqQty = new System.Windows.Forms.Label();
            this.cmbItemStock = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.lblReqItem = new System.Windows.Forms.Label();
            this.lblLotQtyText = new System.Windows.Forms.Label();
            this.lblLotWeightText = new System.Windows.Forms.Label();
            this.lblLotQty = new System.Windows.Forms.Label();
            this.lblLotWeight = new System.Windows.Forms.Label();
            this.lblLotItem = new System.Windows.Forms.Label();
            this.lblMfg = new System.Windows.Forms.Label();
            this.btnItemStockSave = new System.Windows.Forms.Button();
            this.btnItemStockClose = new System.Windows.Forms.Button();
            this.imgItemStock = new System.Windows.Forms.PictureBox();
            this.lblItemStock = new System.Windows.Forms.Label();
            this.grdRecipe = new System.Windows.Forms.DataGridView();
            this.gcChk = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.gcISID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemGross = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcLess = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCatID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcGross1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcUsedQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcColor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcUnitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlOrder = new System.Windows.Forms.Panel();
            this.chkAutoExR = new System.Windows.Forms.CheckBox();
            this.btnAddIssueFromOrder = new System.Windows.Forms.Button();
            this.lblWeightOrderReturn = new System.Windows.Forms.Label();
            this.txtWeightOrderReturn = new System.Windows.Forms.TextBox();
            this.lblPcOrderReturn = new System.Windows.Forms.Label();
            this.txtPcOrderReturn = new System.Windows.Forms.TextBox();
            this.cmbRecipeOnReturn = new System.Windows.Forms.ComboBox();
            this.lblRecipeOnReturn = new System.Windows.Forms.Label();
            this.lblItemNameOrderReturn = new System.Windows.Forms.Label();
            this.cmbItemNameOrderReturn = new System.Windows.Forms.ComboBox();
            this.btnOrderUpdateAndSave = new System.Windows.Forms.Button();
            this.lblDetailO = new System.Windows.Forms.Label();
            this.lblIssueWeightO = new System.Windows.Forms.Label();
            this.lblIssuePcO = new System.Windows.Forms.Label();
            this.lblTotalQtyO = new System.Windows.Forms.Label();
            this.lblTotalWeightO = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.grbRecipeCalc = new System.Windows.Forms.GroupBox();
            this.cmbItemNameOrder = new System.Windows.Forms.ComboBox();
            this.label33 = new System.Windows.Forms.Label();
            this.txtWeightOrder = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.txtPcOrder = new System.Windows.Forms.TextBox();
            this.cmbRecipeOn = new System.Windows.Forms.ComboBox();
            this.label32 = new System.Windows.Forms.Label();
            this.rbSelectedItem = new System.Windows.Forms.RadioButton();
            this.rbLotItem = new System.Windows.Forms.RadioButton();
            this.btnLoadRecipe = new System.Windows.Forms.Button();
            this.cmbCategoryO = new System.Windows.Forms.ComboBox();
            this.txtIssueWeightO = new System.Windows.Forms.TextBox();
            this.txtIssuePcO = new System.Windows.Forms.TextBox();
            this.txtTotalWeightO = new System.Windows.Forms.TextBox();
            this.txtTotalPcO = new System.Windows.Forms.TextBox();
            this.btnDoneOrderSave = new System.Windows.Forms.Button();
            this.txtDetailO = new System.Windows.Forms.TextBox();
            this.cmbItemNameO = new System.Windows.Forms.ComboBox();
            this.btnAddDetail = new System.Windows.Forms.Button();
            this.grdOrder = new System.Windows.Forms.DataGridView();
            this.gcItemIDO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemNameO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPcO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcWeightO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTotalPcO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTotalWeightO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcIssuePcO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcIssueWeightO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDetailO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRecipeSrNoO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcIRTypeIDO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcQtyStockCO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcWeightStockCO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcWtPerQtyIDO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcWtPerQtyO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcExRQtyO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcExRWtO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcAutoExRO = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.gcAddO = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcDeleteO = new System.Windows.Forms.DataGridViewImageColumn();
            this.txtWeightO = new System.Windows.Forms.TextBox();
            this.txtPcO = new System.Windows.Forms.TextBox();
            this.chkIsProcessFinish = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtWeightLot = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cmbItemNameLot = new System.Windows.Forms.ComboBox();
            this.lblDueDays = new System.Windows.Forms.Label();
            this.txtDueDays = new System.Windows.Forms.TextBox();
            this.chkReturn = new System.Windows.Forms.CheckBox();
            this.btnAddLotNo = new System.Windows.Forms.Button();
            this.grbIssue = new System.Windows.Forms.GroupBox();
            this.btnAddRecipeI = new System.Windows.Forms.Button();
            this.pnlLot = new System.Windows.Forms.Panel();
            this.chkAuto = new System.Windows.Forms.CheckBox();
            this.lblOrderQty = new System.Windows.Forms.Label();
            this.txtQtyLotNew = new System.Windows.Forms.TextBox();
            this.dtpLotDate = new System.Windows.Forms.DateTimePicker();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.txtLotNo = new System.Windows.Forms.TextBox();
            this.lblOrderWeight = new System.Windows.Forms.Label();
            this.txtWeightLotNew = new System.Windows.Forms.TextBox();
            this.lblReqWeight = new System.Windows.Forms.Label();
            this.cmbItemNameNewLot = new System.Windows.Forms.ComboBox();
            this.btnAddItemNewLot = new System.Windows.Forms.Button();
            this.imgLot = new System.Windows.Forms.PictureBox();
            this.lblLot = new System.Windows.Forms.Label();
            this.btnLotSave = new System.Windows.Forms.Button();
            this.btnLotClose = new System.Windows.Forms.Button();
            this.btnIssuePopup = new System.Windows.Forms.Button();
            this.pnlIssueAD = new System.Windows.Forms.Panel();
            this.btnIssueADWtSave = new System.Windows.Forms.Button();
            this.panelIssueADItem = new System.Windows.Forms.Panel();
            this.cmbIssueADItem = new System.Windows.Forms.ComboBox();
            this.btnAddADIssue = new System.Windows.Forms.Button();
            this.txtIssueADWeight = new System.Windows.Forms.TextBox();
            this.txtIssueADPc = new System.Windows.Forms.TextBox();
            this.grdIssueAD = new System.Windows.Forms.DataGridView();
            this.gcItemIDLessIssue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemNameLessIssue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcWeightLessIssue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPcLessIssue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDeleteIssueAD = new System.Windows.Forms.DataGridViewImageColumn();
            this.btnIssueADWtClose = new System.Windows.Forms.Button();
            this.label22 = new System.Windows.Forms.Label();
            this.cmbUnitI = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtTotalAmountI = new System.Windows.Forms.TextBox();
            this.lblAmountI = new System.Windows.Forms.Label();
            this.lblStockValueI = new System.Windows.Forms.Label();
            this.txtStockValueI = new System.Windows.Forms.TextBox();
            this.txtTotalBags = new System.Windows.Forms.TextBox();
            this.pnlIssueBagWt = new System.Windows.Forms.Panel();
            this.btnIssueLessBagWtSave = new System.Windows.Forms.Button();
            this.panelIssueLessItem = new System.Windows.Forms.Panel();
            this.txtIssueBagsLess = new System.Windows.Forms.TextBox();
            this.btnAddLessIssue = new System.Windows.Forms.Button();
            this.txtIssueWtPerBagsLess = new System.Windows.Forms.TextBox();
            this.txtIssueBagWtLess = new System.Windows.Forms.TextBox();
            this.grdIssueLess = new System.Windows.Forms.DataGridView();
            this.gcBagsLessIssue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcWtPerBagLessIssue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBagWtLessIssue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDeleteIssueLess = new System.Windows.Forms.DataGridViewImageColumn();
            this.btnIssueLessBagWtClose = new System.Windows.Forms.Button();
            this.btnAddIssueWt = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.txtBagWtI = new System.Windows.Forms.TextBox();
            this.txtCatIDI = new System.Windows.Forms.TextBox();
            this.txtItemIDI = new System.Windows.Forms.TextBox();
            this.txtTotalNetI = new System.Windows.Forms.TextBox();
            this.btnAddWeightIssue = new System.Windows.Forms.Button();
            this.lblBagWt = new System.Windows.Forms.Label();
            this.txtLessI = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtNetI = new System.Windows.Forms.TextBox();
            this.txtCpgI = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtRemarkI = new System.Windows.Forms.TextBox();
            this.lblWeight = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.dtpDateI = new System.Windows.Forms.DateTimePicker();
            this.txtTotalPcI = new System.Windows.Forms.TextBox();
            this.btnAddDetails = new System.Windows.Forms.Button();
            this.txtGrossI = new System.Windows.Forms.TextBox();
            this.lblIssuePc = new System.Windows.Forms.Label();
            this.txtPcI = new System.Windows.Forms.TextBox();
            this.grdIssue = new System.Windows.Forms.DataGridView();
            this.gcSRNoI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcIRDateI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcISIDI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcIssueTypeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcIssueTypeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemIDI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemNameI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcGrossI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcLessI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBags = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcLessStringI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcNetI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPcsI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCostUnitIDI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCostUnitI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcAmountI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcOrderDetailsI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcNoteI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCPGI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCatIDI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcStockValueI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcStockMUIDI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRecipeSrNoI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRecipeTypeIDI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRecipeItemIDI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRecipePcI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRecipeWtI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcIssueRecipeOnI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcReturnItemIDI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcReturnPcI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcReturnWtI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcReturnRecipeOnI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRetI = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcOrderI = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcDeleteI = new System.Windows.Forms.DataGridViewImageColumn();
            this.cmbItemNameI = new System.Windows.Forms.ComboBox();
            this.txtTotalGrossI = new System.Windows.Forms.TextBox();
            this.lblMeltingMetal = new System.Windows.Forms.Label();
            this.txtAmountI = new System.Windows.Forms.TextBox();
            this.grbTotalSummary = new System.Windows.Forms.GroupBox();
            this.txtKasarQty = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.txtTotalReturnQty = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtTotalIssueQty = new System.Windows.Forms.TextBox();
            this.lblQtyDiff = new System.Windows.Forms.Label();
            this.txtQtyDiff = new System.Windows.Forms.TextBox();
            this.txtKasarWt = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.cmbAmountPer = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txtTotalAmount = new System.Windows.Forms.TextBox();
            this.txtTotalReturnWeight = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtTotalIssueWeight = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtWeightDiff = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtTotalADScrap = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtTotalScrap = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtTotalRepairWeight = new System.Windows.Forms.TextBox();
            this.lblTotalIssueTouch = new System.Windows.Forms.Label();
            this.txtTotalExReturnWeight = new System.Windows.Forms.TextBox();
            this.lblTotalReturnWeight = new System.Windows.Forms.Label();
            this.txtTotalLoss = new System.Windows.Forms.TextBox();
            this.lblTotalIssueWeight = new System.Windows.Forms.Label();
            this.txtTotalItemWeight = new System.Windows.Forms.TextBox();
            this.btnAddKarigar = new System.Windows.Forms.Button();
            this.lblStatus = new System.Windows.Forms.Label();
            this.cmbStatus = new System.Windows.Forms.ComboBox();
            this.txtRemarks = new System.Windows.Forms.TextBox();
            this.lblLotCmb = new System.Windows.Forms.Label();
            this.cmbLotNo = new System.Windows.Forms.ComboBox();
            this.grbReturn = new System.Windows.Forms.GroupBox();
            this.btnAddRecipeR = new System.Windows.Forms.Button();
            this.txtTotalPack = new System.Windows.Forms.TextBox();
            this.pnlPack = new System.Windows.Forms.Panel();
            this.lblPackUnit = new System.Windows.Forms.Label();
            this.cmbPackUnit = new System.Windows.Forms.ComboBox();
            this.txtPack = new System.Windows.Forms.TextBox();
            this.lblPack = new System.Windows.Forms.Label();
            this.txtQtyPerPack = new System.Windows.Forms.TextBox();
            this.lblQtyPerPack = new System.Windows.Forms.Label();
            this.txtTotalAPcR = new System.Windows.Forms.TextBox();
            this.txtAPcR = new System.Windows.Forms.TextBox();
            this.lblAPcR = new System.Windows.Forms.Label();
            this.pnlMulLabour = new System.Windows.Forms.Panel();
            this.txtMLTotalLabour = new System.Windows.Forms.TextBox();
            this.grdMulLabour = new System.Windows.Forms.DataGridView();
            this.gcItemIDLess = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcQtyL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPoint = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPerID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcMulLabAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDeleteMulLabour = new System.Windows.Forms.DataGridViewImageColumn();
            this.button1 = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cmbMLPer = new System.Windows.Forms.ComboBox();
            this.cmbMLItemName = new System.Windows.Forms.ComboBox();
            this.txtMLPoint = new System.Windows.Forms.TextBox();
            this.txtMLQty = new System.Windows.Forms.TextBox();
            this.btnAddML = new System.Windows.Forms.Button();
            this.txtMLRate = new System.Windows.Forms.TextBox();
            this.txtMLAmount = new System.Windows.Forms.TextBox();
            this.lblUnit = new System.Windows.Forms.Label();
            this.cmbUnitR = new System.Windows.Forms.ComboBox();
            this.txtItemIDR = new System.Windows.Forms.TextBox();
            this.pnlReturnLess = new System.Windows.Forms.Panel();
            this.grdReturnLess = new System.Windows.Forms.DataGridView();
            this.gcBagsLessReturn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcWtPerBagLessReturn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBagWtLessReturn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDeleteReturnLess = new System.Windows.Forms.DataGridViewImageColumn();
            this.btnReturnLessWtSave = new System.Windows.Forms.Button();
            this.panelReturnLessItem = new System.Windows.Forms.Panel();
            this.txtReturnBagsLess = new System.Windows.Forms.TextBox();
            this.btnAddLessReturn = new System.Windows.Forms.Button();
            this.txtReturnWtPerBagsLess = new System.Windows.Forms.TextBox();
            this.txtReturnBagWtLess = new System.Windows.Forms.TextBox();
            this.btnReturnLessWtClose = new System.Windows.Forms.Button();
            this.btnAddRetWt = new System.Windows.Forms.Button();
            this.lblRetBagWt = new System.Windows.Forms.Label();
            this.txtBagWtR = new System.Windows.Forms.TextBox();
            this.lblGhatSujj = new System.Windows.Forms.Label();
            this.pnlReturnAD = new System.Windows.Forms.Panel();
            this.btnReturnADWtSave = new System.Windows.Forms.Button();
            this.panelReturnADItem = new System.Windows.Forms.Panel();
            this.cmbReturnADItem = new System.Windows.Forms.ComboBox();
            this.txtReturnADWeight = new System.Windows.Forms.TextBox();
            this.txtReturnADPc = new System.Windows.Forms.TextBox();
            this.btnAddADReturn = new System.Windows.Forms.Button();
            this.grdReturnAD = new System.Windows.Forms.DataGridView();
            this.gcItemIDLessAD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemNameLessReturn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcWeightLessReturn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPcLessReturn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDeleteReturnAD = new System.Windows.Forms.DataGridViewImageColumn();
            this.btnReturnADWtClose = new System.Windows.Forms.Button();
            this.txtTotalNetR = new System.Windows.Forms.TextBox();
            this.btnAddWeightReturn = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.txtLessR = new System.Windows.Forms.TextBox();
            this.lblNet = new System.Windows.Forms.Label();
            this.txtNetR = new System.Windows.Forms.TextBox();
            this.txtCatIDR = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.dtpDateR = new System.Windows.Forms.DateTimePicker();
            this.txtTotalAmountR = new System.Windows.Forms.TextBox();
            this.txtTotalGhatR = new System.Windows.Forms.TextBox();
            this.txtTotalPcR = new System.Windows.Forms.TextBox();
            this.cmbTypeR = new System.Windows.Forms.ComboBox();
            this.lblItem = new System.Windows.Forms.Label();
            this.cmbItemNameR = new System.Windows.Forms.ComboBox();
            this.txtPcR = new System.Windows.Forms.TextBox();
            this.pnlExternal = new System.Windows.Forms.Panel();
            this.btnAddMulLab = new System.Windows.Forms.Button();
            this.lblPerLabor = new System.Windows.Forms.Label();
            this.txtAmountR = new System.Windows.Forms.TextBox();
            this.lblReceiptAmount = new System.Windows.Forms.Label();
            this.cmbLaborPerR = new System.Windows.Forms.ComboBox();
            this.txtLaborR = new System.Windows.Forms.TextBox();
            this.lblLabor = new System.Windows.Forms.Label();
            this.lblPcR = new System.Windows.Forms.Label();
            this.btnAddReturn = new System.Windows.Forms.Button();
            this.lblGhat = new System.Windows.Forms.Label();
            this.txtGhatR = new System.Windows.Forms.TextBox();
            this.lblGhatUnit = new System.Windows.Forms.Label();
            this.cmbGhatUnitR = new System.Windows.Forms.ComboBox();
            this.lblGhatMg = new System.Windows.Forms.Label();
            this.txtGhatInMgR = new System.Windows.Forms.TextBox();
            this.txtTotalGrossR = new System.Windows.Forms.TextBox();
            this.grdReturn = new System.Windows.Forms.DataGridView();
            this.gcSRNoR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcIRDateR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRetTypeIDR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcISIDR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRetTypeNameR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemIDR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemNameR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcGrossR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcLessR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcLessStringR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcNetR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPack = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPkgUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPkgUnitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcQtyPerPack = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPcsR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcAPcsR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCostUnitIDR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCostUnitR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcGhatInMLR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcUnitIDR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcUnitR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcGhatR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcLabourR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcLabourPerIDR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcLabourPerR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcAmountR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCPGR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCatIDR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcMetalTypeIDR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcUsedWtR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcStockValueR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcStockMUIDR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcSrNoBarcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcMulLabourStringR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcOrderDetailsR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRecipeSrNoR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRecipeTypeIDR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRecipeItemIDR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRecipePcR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRecipeWtR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcIssueRecipeOnR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcReturnItemIDR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcReturnPcR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcReturnWtR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcReturnRecipeOnR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcOrderR = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcPrintBarcode = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcDeleteR = new System.Windows.Forms.DataGridViewImageColumn();
            this.lblRecDate = new System.Windows.Forms.Label();
            this.txtGrossR = new System.Windows.Forms.TextBox();
            this.lblRetWeight = new System.Windows.Forms.Label();
            this.cmbKarigar = new System.Windows.Forms.ComboBox();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.txtProcessNo = new System.Windows.Forms.TextBox();
            this.lblKarigar = new System.Windows.Forms.Label();
            this.lblLotDate = new System.Windows.Forms.Label();
            this.lblLotNo = new System.Windows.Forms.Label();
            this.lblRemarks = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnAddNew = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.cmReceiptGridMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmMelting = new System.Windows.Forms.ToolStripMenuItem();
            this.cmCutting = new System.Windows.Forms.ToolStripMenuItem();
            this.cmManualCasting = new System.Windows.Forms.ToolStripMenuItem();
            this.cmWaxCasting = new System.Windows.Forms.ToolStripMenuItem();
            this.cmFiling = new System.Windows.Forms.ToolStripMenuItem();
            this.cmBuffing = new System.Windows.Forms.ToolStripMenuItem();
            this.cmSoldering = new System.Windows.Forms.ToolStripMenuItem();
            this.cmMeena = new System.Windows.Forms.ToolStripMenuItem();
            this.cmMagnet = new System.Windows.Forms.ToolStripMenuItem();
            this.cmPolish = new System.Windows.Forms.ToolStripMenuItem();
            this.cmMachineCut = new System.Windows.Forms.ToolStripMenuItem();
            this.cmSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.cmRepolish = new System.Windows.Forms.ToolStripMenuItem();
            this.cmAccesaryWork = new System.Windows.Forms.ToolStripMenuItem();
            this.cmGilding = new System.Windows.Forms.ToolStripMenuItem();
            this.cmAcid = new System.Windows.Forms.ToolStripMenuItem();
            this.cmTar = new System.Windows.Forms.ToolStripMenuItem();
            this.cmRhodium = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlSearch = new FentaNia.CollapsiblePanel.CollapsiblePanel();
            this.grdSearch = new System.Windows.Forms.DataGridView();
            this.gcEdit = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcDeleteSearch = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcProcessID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcProcessDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcProcessNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcLotNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTotalIssueWt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTotalRetWt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTotalAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcReqTouch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcReqWeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcStatusID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPrint = new System.Windows.Forms.DataGridViewImageColumn();
            this.dtpToDateSearch = new System.Windows.Forms.DateTimePicker();
            this.lblToDateSearch = new System.Windows.Forms.Label();
            this.dtpFromDateSearch = new System.Windows.Forms.DateTimePicker();
            this.lblFromDateSearch = new System.Windows.Forms.Label();
            this.cmbKarigarSearch = new System.Windows.Forms.ComboBox();
            this.lblKarigarSearch = new System.Windows.Forms.Label();
            this.cmbProcessNoSearch = new System.Windows.Forms.ComboBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.lblLotNoSearch = new System.Windows.Forms.Label();
            this.cmSMS = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmOnlyIssue = new System.Windows.Forms.ToolStripMenuItem();
            this.cmOnlyReceipt = new System.Windows.Forms.ToolStripMenuItem();
            this.forParcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSendSMS = new System.Windows.Forms.Button();
            this.cmSendWhatsApp = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.onlyIssueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.onlyReceiptToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bothToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuPDF = new System.Windows.Forms.ToolStripMenuItem();
            this.btnWhatsapp = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.imgMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgRightLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomRightCorner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLeftCorner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTitle)).BeginInit();
            this.pnlMain.SuspendLayout();
            this.pnlReceipe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgItemStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdRecipe)).BeginInit();
            this.pnlOrder.SuspendLayout();
            this.grbRecipeCalc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdOrder)).BeginInit();
            this.grbIssue.SuspendLayout();
            this.pnlLot.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgLot)).BeginInit();
            this.pnlIssueAD.SuspendLayout();
            this.panelIssueADItem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdIssueAD)).BeginInit();
            this.pnlIssueBagWt.SuspendLayout();
            this.panelIssueLessItem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdIssueLess)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdIssue)).BeginInit();
            this.grbTotalSummary.SuspendLayout();
            this.grbReturn.SuspendLayout();
            this.pnlPack.SuspendLayout();
            this.pnlMulLabour.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMulLabour)).BeginInit();
            this.panel2.SuspendLayout();
            this.pnlReturnLess.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdReturnLess)).BeginInit();
            this.panelReturnLessItem.SuspendLayout();
            this.pnlReturnAD.SuspendLayout();
            this.panelReturnADItem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdReturnAD)).BeginInit();
            this.pnlExternal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdReturn)).BeginInit();
            this.cmReceiptGridMenu.SuspendLayout();
            this.pnlSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSearch)).BeginInit();
            this.cmSMS.SuspendLayout();
            this.cmSendWhatsApp.SuspendLayout();
            this.SuspendLayout();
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
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.pnlReceipe);
            this.pnlMain.Controls.Add(this.pnlOrder);
            this.pnlMain.Controls.Add(this.chkIsProcessFinish);
            this.pnlMain.Controls.Add(this.label5);
            this.pnlMain.Controls.Add(this.txtWeightLot);
            this.pnlMain.Controls.Add(this.label10);
            this.pnlMain.Controls.Add(this.cmbItemNameLot);
            this.pnlMain.Controls.Add(this.lblDueDays);
            this.pnlMain.Controls.Add(this.txtDueDays);
            this.pnlMain.Controls.Add(this.chkReturn);
            this.pnlMain.Controls.Add(this.btnAddLotNo);
            this.pnlMain.Controls.Add(this.grbIssue);
            this.pnlMain.Controls.Add(this.grbTotalSummary);
            this.pnlMain.Controls.Add(this.btnAddKarigar);
            this.pnlMain.Controls.Add(this.lblStatus);
            this.pnlMain.Controls.Add(this.cmbStatus);
            this.pnlMain.Controls.Add(this.txtRemarks);
            this.pnlMain.Controls.Add(this.lblLotCmb);
            this.pnlMain.Controls.Add(this.cmbLotNo);
            this.pnlMain.Controls.Add(this.grbReturn);
            this.pnlMain.Controls.Add(this.cmbKarigar);
            this.pnlMain.Controls.Add(this.dtpDate);
            this.pnlMain.Controls.Add(this.txtProcessNo);
            this.pnlMain.Controls.Add(this.lblKarigar);
            this.pnlMain.Controls.Add(this.lblLotDate);
            this.pnlMain.Controls.Add(this.lblLotNo);
            this.pnlMain.Controls.Add(this.lblRemarks);
            this.pnlMain.Controls.Add(this.btnCancel);
            this.pnlMain.Controls.Add(this.btnSave);
            this.pnlMain.Location = new System.Drawing.Point(8, 55);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1362, 673);
            this.pnlMain.TabIndex = 1;
            this.pnlMain.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMain_Paint_1);
            // 
            // pnlReceipe
            // 
            this.pnlReceipe.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlReceipe.Controls.Add(this.btnItemStockSaveAndClose);
            this.pnlReceipe.Controls.Add(this.txtDifferenceQty);
            this.pnlReceipe.Controls.Add(this.txtTotalQty);
            this.pnlReceipe.Controls.Add(this.txtDifferenceWt);
            this.pnlReceipe.Controls.Add(this.txtTotalWeight);
            this.pnlReceipe.Controls.Add(this.lblTotalIssueWt);
            this.pnlReceipe.Controls.Add(this.lblDiffIssueWt);
            this.pnlReceipe.Controls.Add(this.lblReqQtyText);
            this.pnlReceipe.Controls.Add(this.lblReqWtText);
            this.pnlReceipe.Controls.Add(this.lblReqQty);
            this.pnlReceipe.Controls.Add(this.cmbItemStock);
            this.pnlReceipe.Controls.Add(this.label26);
            this.pnlReceipe.Controls.Add(this.lblReqItem);
            this.pnlReceipe.Controls.Add(this.lblLotQtyText);
            this.pnlReceipe.Controls.Add(this.lblLotWeightText);
            this.pnlReceipe.Controls.Add(this.lblLotQty);
            this.pnlReceipe.Controls.Add(this.lblLotWeight);
            this.pnlReceipe.Controls.Add(this.lblLotItem);
            this.pnlReceipe.Controls.Add(this.lblMfg);
            this.pnlReceipe.Controls.Add(this.btnItemStockSave);
            this.pnlReceipe.Controls.Add(this.btnItemStockClose);
            this.pnlReceipe.Controls.Add(this.imgItemStock);
            this.pnlReceipe.Controls.Add(this.lblItemStock);
            this.pnlReceipe.Controls.Add(this.grdRecipe);
            this.pnlReceipe.Location = new System.Drawing.Point(293, 94);
            this.pnlReceipe.Name = "pnlReceipe";
            this.pnlReceipe.Size = new System.Drawing.Size(512, 317);
            this.pnlReceipe.TabIndex = 520;
            this.pnlReceipe.Visible = false;
            // 
            // btnItemStockSaveAndClose
            // 
            this.btnItemStockSaveAndClose.Location = new System.Drawing.Point(130, 286);
            this.btnItemStockSaveAndClose.Name = "btnItemStockSaveAndClose";
            this.btnItemStockSaveAndClose.Size = new System.Drawing.Size(133, 23);
            this.btnItemStockSaveAndClose.TabIndex = 280;
            this.btnItemStockSaveAndClose.Tag = "*";
            this.btnItemStockSaveAndClose.Text = "Add And Close";
            this.btnItemStockSaveAndClose.UseVisualStyleBackColor = true;
            this.btnItemStockSaveAndClose.Click += new System.EventHandler(this.btnItemStockSaveAndClose_Click);
            // 
            // txtDifferenceQty
            // 
            this.txtDifferenceQty.Enabled = false;
            this.txtDifferenceQty.Location = new System.Drawing.Point(432, 260);
            this.txtDifferenceQty.Name = "txtDifferenceQty";
            this.txtDifferenceQty.ReadOnly = true;
            this.txtDifferenceQty.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDifferenceQty.Size = new System.Drawing.Size(73, 20);
            this.txtDifferenceQty.TabIndex = 279;
            this.txtDifferenceQty.Tag = "*";
            this.txtDifferenceQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTotalQty
            // 
            this.txtTotalQty.Enabled = false;
            this.txtTotalQty.Location = new System.Drawing.Point(432, 233);
            this.txtTotalQty.Name = "txtTotalQty";
            this.txtTotalQty.ReadOnly = true;
            this.txtTotalQty.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTotalQty.Size = new System.Drawing.Size(73, 20);
            this.txtTotalQty.TabIndex = 278;
            this.txtTotalQty.Tag = "*";
            this.txtTotalQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtDifferenceWt
            // 
            this.txtDifferenceWt.Enabled = false;
            this.txtDifferenceWt.Location = new System.Drawing.Point(353, 260);
            this.txtDifferenceWt.Name = "txtDifferenceWt";
            this.txtDifferenceWt.ReadOnly = true;
            this.txtDifferenceWt.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDifferenceWt.Size = new System.Drawing.Size(76, 20);
            this.txtDifferenceWt.TabIndex = 277;
            this.txtDifferenceWt.Tag = "*";
            this.txtDifferenceWt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTotalWeight
            // 
            this.txtTotalWeight.Enabled = false;
            this.txtTotalWeight.Location = new System.Drawing.Point(353, 233);
            this.txtTotalWeight.Name = "txtTotalWeight";
            this.txtTotalWeight.ReadOnly = true;
            this.txtTotalWeight.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTotalWeight.Size = new System.Drawing.Size(76, 20);
            this.txtTotalWeight.TabIndex = 276;
            this.txtTotalWeight.Tag = "*";
            this.txtTotalWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTotalIssueWt
            // 
            this.lblTotalIssueWt.AutoSize = true;
            this.lblTotalIssueWt.Location = new System.Drawing.Point(311, 238);
            this.lblTotalIssueWt.Name = "lblTotalIssueWt";
            this.lblTotalIssueWt.Size = new System.Drawing.Size(31, 13);
            this.lblTotalIssueWt.TabIndex = 275;
            this.lblTotalIssueWt.Text = "Total";
            this.lblTotalIssueWt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDiffIssueWt
            // 
            this.lblDiffIssueWt.AutoSize = true;
            this.lblDiffIssueWt.Location = new System.Drawing.Point(311, 264);
            this.lblDiffIssueWt.Name = "lblDiffIssueWt";
            this.lblDiffIssueWt.Size = new System.Drawing.Size(26, 13);
            this.lblDiffIssueWt.TabIndex = 274;
            this.lblDiffIssueWt.Text = "Diff.";
            this.lblDiffIssueWt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblReqQtyText
            // 
            this.lblReqQtyText.AutoSize = true;
            this.lblReqQtyText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReqQtyText.Location = new System.Drawing.Point(435, 62);
            this.lblReqQtyText.Name = "lblReqQtyText";
            this.lblReqQtyText.Size = new System.Drawing.Size(26, 13);
            this.lblReqQtyText.TabIndex = 273;
            this.lblReqQtyText.Text = "Qty";
            this.lblReqQtyText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblReqWtText
            // 
            this.lblReqWtText.AutoSize = true;
            this.lblReqWtText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReqWtText.Location = new System.Drawing.Point(272, 62);
            this.lblReqWtText.Name = "lblReqWtText";
            this.lblReqWtText.Size = new System.Drawing.Size(47, 13);
            this.lblReqWtText.TabIndex = 272;
            this.lblReqWtText.Text = "Weight";
            this.lblReqWtText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblReqQty
            // 
            this.lblReqQty.AutoSize = true;
            this.lblReqQty.Location = new System.Drawing.Point(357, 62);
            this.lblReqQty.Name = "lblReqQty";
            this.lblReqQty.Size = new System.Drawing.Size(52, 13);
            this.lblReqQty.TabIndex = 271;
            this.lblReqQty.Text = "Req Qty :";
            this.lblReqQty.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbItemStock
            // 
            this.cmbItemStock.DropDownHeight = 500;
            this.cmbItemStock.DropDownWidth = 194;
            this.cmbItemStock.FormattingEnabled = true;
            this.cmbItemStock.IntegralHeight = false;
            this.cmbItemStock.Location = new System.Drawing.Point(77, 57);
            this.cmbItemStock.Name = "cmbItemStock";
            this.cmbItemStock.Size = new System.Drawing.Size(124, 21);
            this.cmbItemStock.TabIndex = 270;
            this.cmbItemStock.SelectedValueChanged += new System.EventHandler(this.cmbItemStock_SelectedValueChanged);
            this.cmbItemStock.Leave += new System.EventHandler(this.cmbItemStock_Leave);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(206, 62);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(50, 13);
            this.label26.TabIndex = 269;
            this.label26.Text = "Req Wt :";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblReqItem
            // 
            this.lblReqItem.AutoSize = true;
            this.lblReqItem.Location = new System.Drawing.Point(11, 62);
            this.lblReqItem.Name = "lblReqItem";
            this.lblReqItem.Size = new System.Drawing.Size(50, 13);
            this.lblReqItem.TabIndex = 268;
            this.lblReqItem.Text = "Req.Item";
            this.lblReqItem.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLotQtyText
            // 
            this.lblLotQtyText.AutoSize = true;
            this.lblLotQtyText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLotQtyText.Location = new System.Drawing.Point(435, 34);
            this.lblLotQtyText.Name = "lblLotQtyText";
            this.lblLotQtyText.Size = new System.Drawing.Size(48, 13);
            this.lblLotQtyText.TabIndex = 267;
            this.lblLotQtyText.Text = "Lot Qty";
            this.lblLotQtyText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLotWeightText
            // 
            this.lblLotWeightText.AutoSize = true;
            this.lblLotWeightText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLotWeightText.Location = new System.Drawing.Point(272, 35);
            this.lblLotWeightText.Name = "lblLotWeightText";
            this.lblLotWeightText.Size = new System.Drawing.Size(69, 13);
            this.lblLotWeightText.TabIndex = 266;
            this.lblLotWeightText.Text = "Lot Weight";
            this.lblLotWeightText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLotQty
            // 
            this.lblLotQty.AutoSize = true;
            this.lblLotQty.Location = new System.Drawing.Point(357, 34);
            this.lblLotQty.Name = "lblLotQty";
            this.lblLotQty.Size = new System.Drawing.Size(29, 13);
            this.lblLotQty.TabIndex = 265;
            this.lblLotQty.Text = "Qty :";
            this.lblLotQty.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLotWeight
            // 
            this.lblLotWeight.AutoSize = true;
            this.lblLotWeight.Location = new System.Drawing.Point(206, 35);
            this.lblLotWeight.Name = "lblLotWeight";
            this.lblLotWeight.Size = new System.Drawing.Size(47, 13);
            this.lblLotWeight.TabIndex = 264;
            this.lblLotWeight.Text = "Weight :";
            this.lblLotWeight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLotItem
            // 
            this.lblLotItem.AutoSize = true;
            this.lblLotItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLotItem.Location = new System.Drawing.Point(77, 35);
            this.lblLotItem.Name = "lblLotItem";
            this.lblLotItem.Size = new System.Drawing.Size(53, 13);
            this.lblLotItem.TabIndex = 263;
            this.lblLotItem.Text = "Lot Item";
            this.lblLotItem.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMfg
            // 
            this.lblMfg.AutoSize = true;
            this.lblMfg.Location = new System.Drawing.Point(11, 35);
            this.lblMfg.Name = "lblMfg";
            this.lblMfg.Size = new System.Drawing.Size(31, 13);
            this.lblMfg.TabIndex = 262;
            this.lblMfg.Text = "Mfg :";
            this.lblMfg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnItemStockSave
            // 
            this.btnItemStockSave.Location = new System.Drawing.Point(22, 286);
            this.btnItemStockSave.Name = "btnItemStockSave";
            this.btnItemStockSave.Size = new System.Drawing.Size(95, 23);
            this.btnItemStockSave.TabIndex = 68;
            this.btnItemStockSave.Tag = "*";
            this.btnItemStockSave.Text = "Next";
            this.btnItemStockSave.UseVisualStyleBackColor = true;
            this.btnItemStockSave.Click += new System.EventHandler(this.btnItemStockSave_Click);
            // 
            // btnItemStockClose
            // 
            this.btnItemStockClose.Location = new System.Drawing.Point(277, 286);
            this.btnItemStockClose.Name = "btnItemStockClose";
            this.btnItemStockClose.Size = new System.Drawing.Size(95, 23);
            this.btnItemStockClose.TabIndex = 69;
            this.btnItemStockClose.Tag = "*";
            this.btnItemStockClose.Text = "Cancel";
            this.btnItemStockClose.UseVisualStyleBackColor = true;
            this.btnItemStockClose.Click += new System.EventHandler(this.btnItemStockClose_Click);
            // 
            // imgItemStock
            // 
            this.imgItemStock.BackgroundImage = global::FentaNia.LanvaRio.Properties.Resources.TitleBar;
            this.imgItemStock.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgItemStock.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.imgItemStock.Location = new System.Drawing.Point(488, 2);
            this.imgItemStock.Margin = new System.Windows.Forms.Padding(0);
            this.imgItemStock.Name = "imgItemStock";
            this.imgItemStock.Size = new System.Drawing.Size(23, 21);
            this.imgItemStock.TabIndex = 67;
            this.imgItemStock.TabStop = false;
            this.imgItemStock.Click += new System.EventHandler(this.imgItemStock_Click);
            // 
            // lblItemStock
            // 
            this.lblItemStock.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItemStock.ForeColor = System.Drawing.Color.White;
            this.lblItemStock.Image = ((System.Drawing.Image)(resources.GetObject("lblItemStock.Image")));
            this.lblItemStock.Location = new System.Drawing.Point(-2, 2);
            this.lblItemStock.Name = "lblItemStock";
            this.lblItemStock.Size = new System.Drawing.Size(514, 21);
            this.lblItemStock.TabIndex = 66;
            this.lblItemStock.Text = "Item Stock";
            this.lblItemStock.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grdRecipe
            // 
            this.grdRecipe.AllowUserToAddRows = false;
            this.grdRecipe.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdRecipe.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdRecipe.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdRecipe.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcChk,
            this.gcISID,
            this.gcItemID,
            this.gcItemName,
            this.gcItemGross,
            this.gcQty,
            this.gcLess,
            this.gcCatID,
            this.gcGross1,
            this.gcUsedQty,
            this.gcColor,
            this.gcUnitID});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdRecipe.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdRecipe.Location = new System.Drawing.Point(6, 92);
            this.grdRecipe.Name = "grdRecipe";
            this.grdRecipe.RowHeadersVisible = false;
            this.grdRecipe.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdRecipe.Size = new System.Drawing.Size(498, 136);
            this.grdRecipe.TabIndex = 1;
            this.grdRecipe.TabStop = false;
            this.grdRecipe.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdRecipe_CellClick);
            this.grdRecipe.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdRecipe_CellValueChanged);
            this.grdRecipe.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grdRecipe_DataError);
            this.grdRecipe.KeyUp += new System.Windows.Forms.KeyEventHandler(this.grdRecipe_KeyUp);
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }
    }
}
